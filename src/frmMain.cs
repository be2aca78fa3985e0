/*
 * Declares the main form's fixed values and its state. The fixed values are a frame header byte, a
 * command word split into two bytes, device-type codes with display names, interface label
 * strings, and enums for carriages, running mode and door side. A table pairs emergency broadcast
 * codes with descriptions. Instance fields hold the network endpoints, the UDP sender and
 * receiver, a data converter, an INI reader built from the file name in the application settings,
 * and a 120-byte buffer. Further integer fields hold automatic and manual running values,
 * broadcast triggers and equipment tests. All these fields are per-form state except the COM
 * status, which is static.
 */
using System.Windows.Forms;
using System.Net;
using TmsConvertInterface.Class;

namespace TmsConvertInterface
{
    public partial class frmMain : Form
    {
        #region Constant 常量

        //停车命令置位次数(停车命令需要置位N次后才可以停车)
        private const int STOP_TIMES = 20;

        //开门指令置位次数(开门指令置位N次后列车才可以开门)
        private const int OPEN_DOOR_TIMES = 3;

        //关门指令置位次数(关门指令置位15次后列车才可以关门)
        private const int CLOSE_DOOR_TIMES = 15;

        private const byte HEAD = 0x7e;                 //帧头

        /// <summary>
        /// The command word is kept as two separate bytes. Read as a 16-bit value with HIGH above
        /// LOW, 0x00 and 0x01 give 0x0001.
        /// </summary>
        private const byte COMMAND_PROCESS_LOW = 0x01;  //命令字的低位
        private const byte COMMAND_PROCESS_HIGH = 0x00; //命令字的高位

        /// <summary>
        /// This is a time in seconds. It shares the value 15 with CLOSE_DOOR_TIMES, but that
        /// constant is a count of set commands, not a duration.
        /// </summary>
        private const int TRAIN_STOP_TIME = 15;         //停车时间15s

        //设备类型
        private const byte PISC_TYPE = 1;              //PISC                       保留
        /// <summary>
        /// The type codes are not contiguous. They run from 0 to 13, with 0 used for the spare type
        /// and 6 never assigned, so a range check on 0..13 alone would accept a code with no
        /// meaning here.
        /// </summary>
        private const byte DCP_TYPE = 2;               //广播控制盒                 保留
        private const byte TRAIN_INTERFACE_TYPE = 3;   //车辆接口单元（ITU)          T
        private const byte CONNECTION_CONTROL_TYPE = 4;//重联接口单元（CMU60供应商提供）
        private const byte RECORDING_TYPE = 5;         //录音单元
        private const byte SPARE_TYPE = 0;             //备用
        private const byte MAP_TYPE = 7;               //动态地图（MMI60供应商提供）
        private const byte ALERTOR_TYPE = 8;           //警报器                     保留
        private const byte PASSENGER_LED_TYPE = 9;     //乘客信息LED               保留
        private const byte DESTINATION_LED_TYPE = 10;  //目的地LED                 保留
        private const byte AMPLIFIER_TYPE = 11;        //扬声器                     保留
        private const byte SWITCHBOARD_TYPE = 12;      //交换机                     保留
        private const byte PTU_TYPE = 13;              //PTU                        保留

        /// <summary>
        /// The names cannot be indexed by type code. There are fourteen names but only thirteen
        /// type codes, and the LCU and noise-detector names have no matching type constant in this
        /// list.
        /// </summary>
        private const string DEVICE_NAME_PISC = "中央控制器";
        private const string DEVICE_NAME_DCP = "广播控制盒";
        private const string DEVICE_NAME_INTERFACE = "车辆接口单元";
        private const string DEVICE_NAME_LCU = "客室控制器";
        private const string DEVICE_NAME_CONNECTION_CONTROL = "重联接口";
        private const string DEVICE_NAME_RECORDING = "录音单元";
        private const string DEVICE_NAME_MAP = "动态地图";
        private const string DEVICE_NAME_ALERTOR = "紧急报警器";
        private const string DEVICE_NAME_PASSENGER_LED = "乘客信息显示屏";
        private const string DEVICE_NAME_DESTINATION_LED = "目的信息显示屏";
        private const string DEVICE_NAME_NOISE_DETECTOR = "噪检";
        private const string DEVICE_NAME_AMPLIFIER = "功率放大器";
        private const string DEVICE_NAME_SWITCHBOARD = "交换机";
        private const string DEVICE_NAME_PTU = "PTU";

        private const string LABEL_TITLE = "示例地铁2号线 TMS接口转换模拟程序";
        private const string LABEL_AUTO_RUNNING_MODE = "自动行车模式";
        private const string LABEL_MANUAL_MODE = "手动模式";

        /// <summary>
        /// Each prefix ends in a colon and a space so a value string can follow it directly. For
        /// example, LABEL_TRAIN_STATUS followed by LABEL_RUNNING reads "列车状态: 运行".
        /// </summary>
        private const string LABEL_TRAIN_STATUS = "列车状态: ";
        private const string LABEL_RUNNING = "运行";
        private const string LABEL_STOP = "停止";
        private const string LABEL_START_STATION = "起始站: ";
        private const string LABEL_TERMINAL_STATION = "终点站: ";
        private const string LABEL_LINE_ID = "线号: ";
        private const string LABEL_CURRENT_SETTINGS = "当前设定: ";
        private const string LABEL_UP_DIRECTION = "上行方向";
        private const string LABEL_DOWN_DIRECTION = "下行方向";
        private const string LABEL_NEXT_STATION_OPEN_DOOR_SIDE = "下一站开门侧: ";
        private const string LABEL_OPEN_DOOR_LEFT_SIDE = "开左侧";
        private const string LABEL_OPEN_DOOR_RIGHT_SIDE = "开右侧";
        private const string LABEL_OPEN_BOTH_DOOR = "两侧开";
        private const string LABEL_CLOSE_BOTH_DOOR = "两侧关";
        private const string LABEL_OPEN_DOOR = "打开车门";
        private const string LABEL_CLOSE_DOOR = "关闭车门";
        #endregion

        #region Global field value 全局变量source

        #region 自定义结构类型
        /// <summary>
        /// Each entry pairs a numeric code with display text. The text begins with the code written
        /// in decimal, so 0x0a appears as "10" and 0x66 as "102". The table is not in code order,
        /// since 0x66 comes before 0x13.
        /// </summary>
        public struct EmergencyBroadcast
        {
            public string _emergencyDescription;
            public int _emergencyCode;
        }

        /// <summary>
        /// Numbering starts at 1, so TC1 is 1 and the twelfth member, TC4, is 12. A zero value,
        /// such as default(Carriages), names no member.
        /// </summary>
        public enum Carriages : int
        {
            TC1 = 1,     // TC1
            MP1,         // MP1
            M1,          // M1
            M2,          // M2
            MP2,         // MP2
            TC2,         // TC2
            TC3,         // TC3
            MP3,         // MP3
            M3,          // M3
            M4,          // M4
            MP4,         // MP4
            TC4          // TC4
        };

        /// <summary>
        /// ManualMode = 1 and AutoRunningMode = 2. Any code that stores or sends the numeric value
        /// depends on this order.
        /// </summary>
        public enum RunningMode : int
        {
            /// <summary>
            /// The field enumCarriage starts at TC1 and enumRunningMode starts at ManualMode. A
            /// RunningMode value that was never assigned would be 0, which matches neither member.
            /// </summary>
            ManualMode = 1,  //手动模式
            AutoRunningMode  //自动模式
        }

        /// <summary>
        /// 下一站开门侧编码(与DataConversion.OpenDoorSideDescribe一致)
        /// </summary>
        public enum OpenDoorSide : int
        {
            /// <summary>
            /// The codes fit in two bits, and BothOpen equals RightSide | LeftSide (1 | 2 = 3). A
            /// value outside 0..3 names no side.
            /// </summary>
            BothClose = 0,   //两侧关
            RightSide = 1,   //开右侧
            LeftSide = 2,    //开左侧
            BothOpen = 3     //两侧开
        }

        #endregion

        #region 定义一些数组

        /// <summary>
        /// The designer declares ten carriage group boxes and ten checked lists for door unlocking.
        /// These arrays have no initializer, so they stay null until something assigns them.
        /// </summary>
        private GroupBox[] grpDoorUnlock;
        private CheckedListBox[] clbDoorUnlock;

        /// <summary>
        /// The designer provides eight smoke-alarm group boxes and eight checked lists. Like the
        /// door arrays, these start as null.
        /// </summary>
        private GroupBox[] grpSmokeAlarm;
        private CheckedListBox[] clbSmokeAlarm;

        // 紧急报警代码
        private EmergencyBroadcast[] structEmergencyBroadcast = new EmergencyBroadcast[]
        {
           new EmergencyBroadcast() {_emergencyCode = 0x01, _emergencyDescription = "01 列车开始下客，乘客注意先下后上"},
           new EmergencyBroadcast() {_emergencyCode = 0x05, _emergencyDescription = "05 火灾，请有秩序疏散"},
           new EmergencyBroadcast() {_emergencyCode = 0x07, _emergencyDescription = "07 请使用手推报警器联系司机"},
           new EmergencyBroadcast() {_emergencyCode = 0x0a, _emergencyDescription = "10 7号车厢烟雾警报，乘客请移动到其他无烟雾车厢，并准备通过紧急出口疏散"},
           new EmergencyBroadcast() {_emergencyCode = 0x0d, _emergencyDescription = "13 请听从指挥，请勿恐慌"},
           new EmergencyBroadcast() {_emergencyCode = 0x66, _emergencyDescription = "102 列车因故障即将停止运行，请下车"},
           new EmergencyBroadcast() {_emergencyCode = 0x13, _emergencyDescription = "19 当前车厢已满，请往前续站"},
           new EmergencyBroadcast() {_emergencyCode = 0x17, _emergencyDescription = "23 车门故障，可通行的布洛克请移动到正确位置"},
           new EmergencyBroadcast() {_emergencyCode = 0x19, _emergencyDescription = "25 列车出现故障，请各位乘客相互照应，有序疏散"},
           new EmergencyBroadcast() {_emergencyCode = 0x1a, _emergencyDescription = "26 2号线接urgent broadcast01 urgent broadcast02 urgent broadcast03 urgent broadcast04 urgent broadcast05 urgent broadcast06 urgent broadcast09 urgent broadcast10 urgent broadcast11 urgent broadcast12 urgent broadcast13 urgent broadcast14 urgent broadcast2e "},
           new EmergencyBroadcast() {_emergencyCode = 0x1b, _emergencyDescription = "27 请听从指挥，在下一站避退地面"},
           new EmergencyBroadcast() {_emergencyCode = 0x1c, _emergencyDescription = "28 列车在区间出现故障，请勿在区间自己疏散"},
           new EmergencyBroadcast() {_emergencyCode = 0x21, _emergencyDescription = "33 列车即将到达终点站，请乘客下车，谢谢"},
           new EmergencyBroadcast() {_emergencyCode = 0x23, _emergencyDescription = "35 乘客请注意列车接近，不要拥挤，先下后上"},
           new EmergencyBroadcast() {_emergencyCode = 0x2e, _emergencyDescription = "46 乘客请往下站，后面有列车到达，紧急撤离/请勿随意打开车门，如有紧急情况，按下后席椅位置下方红色911按钮，联系司机."},
           new EmergencyBroadcast() {_emergencyCode = 0x39, _emergencyDescription = "57 列车载客已满，请往前进站，留出站立空间"},
           new EmergencyBroadcast() {_emergencyCode = 0x3b, _emergencyDescription = "59 列车被火烧坏，造成线路中断，请您撤离换乘其他线"},
           new EmergencyBroadcast() {_emergencyCode = 0x48, _emergencyDescription = "72 请保护好个人财物，谨防扒手"},
           new EmergencyBroadcast() {_emergencyCode = 0x49, _emergencyDescription = "73 请勿随地吐地，保持车厢清洁"},
           new EmergencyBroadcast() {_emergencyCode = 0x50, _emergencyDescription = "80 列车坏车，请乘客下车换乘"}
        };

        #endregion

        #region 全局变量
        //车辆编组
        private Carriages enumCarriage = Carriages.TC1;

        //定义列车运行模式：手动模式，自动模式
        private RunningMode enumRunningMode = RunningMode.ManualMode;

        //目标设备IP地址
        private System.Net.IPAddress ipaTargetEquipmentIP;

        //本机设备IP地址
        private System.Net.IPAddress ipaSourceEquipmentIP;

        //目标设备网络终端
        private IPEndPoint ipepTargetAddress;

        //UDP发送数据
        private UDPSendData udpSendData;

        //UDP接收数据
        private UDPReceiveData udpReceiveData;

        //数据转换
        private DataConversion dataConvert = new DataConversion();

        //文件操作
        private clsIniIO iniTmsParam = new clsIniIO(TmsConvertInterface.Properties.Settings.Default.TMS_INI_FILE_NAME);

        //目标IP地址是否符合格式
        private bool targetIpLegal = false;

        //源IP地址是否符合格式
        private bool sourceIpLegal = false;

        //发送数据间隔
        private int iSendDataInterval = 0;

        //声明一个二进制数组
        private byte[] bData = new byte[120];

        #region 发送数据需要用到的变量

        //试验参数保存------------------
        private long lRunDistanceUpstream;         //运行距离-上行方向
        /// <summary>
        /// Distances for the two directions are kept in separate long fields. Updating one
        /// direction therefore leaves the other direction's value unchanged.
        /// </summary>
        private long lRunDistanceDownstream;       //运行距离-下行方向
        private int iRunningSpeed;                 //运行速度
        private int iTrainRunningStatus;           //列车运行状态
        private int iTrainArrivalTime;             //列车到达终点站倒计时
        //不需要设置-----------------------------
        private int iCarriageCount = 4;            //编组车辆数量

        //自动运行模式----------------------------
        private int iStationCount;                 //车站数量
        private int iRunDirection = 0;             //列车运行方向
        private int iCurrentStationId;             //当前车站号
        private int iNextStationId;                //下一车站号
        private int iStartingStationId;            //起始站号
        private int iTerminalStationId;            //终点站号

        /// <summary>
        /// These distances use long, matching the run-distance fields, while the station ids and
        /// the speed use int.
        /// </summary>
        private long lCurrentStationDistance;           //列车距离当前站距离
        private long lNextStationDistance;              //列车距离下一站距离

        /// <summary>
        /// The date and time are held as six separate ints rather than one DateTime. Each part can
        /// be set on its own, and nothing here checks that the parts form a valid date.
        /// </summary>
        private int iYear;                         //年
        private int iMonth;                        //月
        private int iDay;                          //日
        private int iHour;                         //时
        private int iMin;                          //分
        private int iSec;                          //秒

        /// <summary>
        /// This field is stored as an int. Casting an OpenDoorSide value into it gives 0 to 3; for
        /// example, LeftSide becomes 2.
        /// </summary>
        private int iNextStationOpenDoorSide;      //下一站开门侧
        private int iCircularBroadcast = 0;        //自动循环广播控制

        //手动运行模式-----------------------------
        private int iManualBroadcastStop = 0;      //停止手动广播(0：正常广播 1：停止广播)
        /// <summary>
        /// The manual-mode station ids are separate fields from the automatic-mode ids above.
        /// Writing to one set never changes the other, so switching between modes does not carry
        /// station numbers across.
        /// </summary>
        private int iManualCurrentStationId;       //当前车站号
        private int iManualNextStationId;          //下一车站号
        private int iManualStartStationId;         //起始站号
        private int iManualTerminalStationId;      //终点站号

        //紧急报警
        private int iClosedDoor;                   //关门车厢数
        /// <summary>
        /// These fields have initializers only where an explicit 0 is written. The rest still start
        /// at 0, because unassigned int fields default to zero.
        /// </summary>
        private int iEmergencyCode;                //紧急广播代码
        private int iTrainNumber = 0;              //车次号
        private int iTrainArrival = 0;             //列车到达终点站时间
        private int iProjectIdentifying = 0;       //工程标识
        private int iTrainRunSpeed = 0;            //列车速度
        private int iBroadcastTest;                //广播测试
        private int iDirectionLedTest;             //方向LED测试
        private int iPassengerLedTest;             //乘客LED测试
        private int iDynamicMapTest;               //动态地图测
        private int iInterfaceHardwareVersion;     //接口软件版本
        private int iAtcValid;                     //ATC系统是否可用

        /// <summary>
        /// Each trigger is a separate int flag. With no initializer, every trigger starts at 0.
        /// </summary>
        private int iOpenDoorTrigger;              //开关门触发
        private int iForecastingTrigger;           //预报站触发
        private int iArrivalTrigger;               //到站触发
        private int iSkipStationBroadcastTrigger;  //扣站广播触发
        private int i30kmTrigger;                  //30公里限速触发
        private int i5kmTrigger;                   //5公里限速触发
        private int iEmergencyTrigger;             //紧急广播触发
        #endregion

        //串口名
        public string sComport;
        /// <summary>
        /// Because this field is static, its value is shared by every frmMain instance rather than
        /// kept per form. It starts at 0, which is not one of the states 1 to 4 listed beside it
        /// until it is first assigned.
        /// </summary>
        private static int iCOMMStatus; // 1表示空闲;2表示发送/接收数据中;3已经发送完成;4正在处理接收的数据
        #endregion

        #endregion
    }
}
