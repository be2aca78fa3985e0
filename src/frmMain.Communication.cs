/*
 * Loads the simulator's settings from set.ini at startup, fills the form's controls, and sets up a
 * UDP sender and receiver plus an optional serial port. InitailizeConfiguration must run first
 * because it creates iniTmsParam and dataConvert, which every later step reads. While the send
 * timer runs, each tick refreshes the door and smoke arrays, packs the train state into a 71-byte
 * body with BuildData, and hands it to StandardDataDeal. StandardDataDeal adds a 21-byte header
 * built from structNetworkAddress, sends the frame by UDP, also writes it to the serial port when
 * one is open, and logs it as hex. Choosing a port in the list closes the old port before opening
 * the new one, and closing the form stops every timer before it releases the sockets and the port.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Net;
using Microsoft.Win32;
using TmsConvertInterface.Class;
using ClassComm;

namespace TmsConvertInterface
{
    public partial class frmMain : System.Windows.Forms.Form
    {
        #region 全局变量定义区域
        /// <summary>
        /// Holds both ends of the link. GetEquipmentNetworkAddress fills it,
        /// btnSetTargetNetworkInfor_Click rewrites its target IP and port, and StandardDataDeal
        /// copies it into every frame header. It is a struct held in a field, so assigning a member
        /// such as structNetworkAddress.iTargetPort changes the stored value in place.
        /// </summary>
        NetworkAddress structNetworkAddress = new NetworkAddress();
        /// <summary>
        /// Header fields for the two ends of the link. The train IDs are sent as two bytes, low
        /// byte first. Type and ID are sent as one byte each, and each IP string is split on '.'
        /// into four bytes.
        /// </summary>
        public struct NetworkAddress
        {
            public int iTargetEquipmentTrainID;
            public int iTargetEquipmentType;
            public int iTargetEquipmentID;
            public string sTargetEquipmentIP;
            public int iTargetPort;
            public int iSourceEquipmentTrainID;
            public int iSourceEquipmentType;
            public int iSourceEquipmentID;
            public string sSourceEquipmentIP;
            public int iSourcePort;
        }

        public DriverCageEquipmentStatus[] structDriverCageEquipmentStatus = new DriverCageEquipmentStatus[2];
        public struct DriverCageEquipmentStatus
        {
            public int iTrainID;
            public string sEquipmentID;
            public int iEquipmentNumber;
            public int iStatus;
            public int iPiscStatus;
            public int iDcpStatus;
            public int iD_LedStatus;
            public int iRecordingUnitStatus;
            public int iConnectionInterfaceStatus;
        }
        public PassengerCarriageEquipmentStatus[] structPassengerCarriageEquipmentStatus = new PassengerCarriageEquipmentStatus[8];
        public struct PassengerCarriageEquipmentStatus
        {
            public int iTrainID;
            public string sEquipmentID;
            public int iEquipmentNumber;
            public int iStatus;
        }

        /// <summary>
        /// Eight values, copied one per byte into body bytes 40 to 47 in index order.
        /// </summary>
        int[] iStationSkipSign = new int[8];

        /// <summary>
        /// One row for each of the ten door-unlock carriage groups, with eight entries per row.
        /// BuildData turns each row into one of body bytes 48 to 57.
        /// </summary>
        int[,] iDoorUnlock = new int[10, 8];

        /// <summary>
        /// Eight rows of eight entries, one row for each smoke-alarm group. Each row is packed into
        /// one of body bytes 58 to 65.
        /// </summary>
        int[,] iSmokeAlarm = new int[8, 8];

        /// <summary>
        /// Sent as body byte 2 and shown on labRunLine. It must stay within 0 to 255, or
        /// Convert.ToByte throws an OverflowException.
        /// </summary>
        int iLineID = 1;
        string sStartingStation = string.Empty;
        string sTerminalStation = string.Empty;
        int iManualBroadcast = 1; //0-无效 1-有效

        /// <summary>
        /// Sent unchanged as body bytes 67 to 70, in array order.
        /// </summary>
        int[] iInterfaceSoftwareVersion = new int[4] { 1, 2, 8, 0 };
        /// <summary>
        /// These seven flags all start at 1 and are never changed in this file. BuildData packs
        /// them, together with iAtcValid, into body byte 12.
        /// </summary>
        int iSystemDateTimeValid = 1;
        int iCurrentStationIdValid = 1;
        int iNextStationIdValid = 1;
        int iStartingStationIdValid = 1;
        int iTerminalStationIdValid = 1;
        int iCurrentStationDistanceValid = 1;
        int iNextStationDistanceValid = 1;

        /// <summary>
        /// sSendDataLog keeps only the most recent sent frame line. Each call to StandardDataDeal
        /// overwrites it.
        /// </summary>
        string sReceiveDataLog = string.Empty;
        string sSendDataLog = string.Empty;

        /// <summary>
        /// When false, DealCommReceiveData drops received serial frames without logging them.
        /// </summary>
        bool bShowReceiveDataCheck = true; //是否显示接收数据

        
        #endregion

        #region 重要对象定义区域

        IO_ClassComm comm;                  //串口通信对象
        ReceiveData_Buffer rdbCommReceive;  //串口数据接收缓冲区

        public TextBox objReceiveData = new TextBox();
        public TextBox objSendData = new TextBox();
        #endregion

        readonly byte[] PROCESS_DATA = { 0x00, 0x01 };

        System.Windows.Forms.ToolTip ttTrainSpeed = new System.Windows.Forms.ToolTip();//列车运行速度ToolTip
        #region 窗口设计器代码
        public frmMain()
        {
            //
            // Windows 窗体设计器支持所需要的
            //
            InitializeComponent();
        }
        #endregion
        /// <summary>
        /// FORM加载过程
        /// </summary>
        private void frmMain_Load(object sender, System.EventArgs e)
        {
            // Order matters here. Configuration loads first because it creates iniTmsParam and
            // dataConvert, and the running-mode and network-address steps read iniTmsParam.
            this.Text = LABEL_TITLE;
            //初始化配置参数
            InitailizeConfiguration();
            //初始化运行模式
            InitailizeRunningMode();
            //获取通信地址列表
            GetEquipmentNetworkAddress();
            GetComList();
            tlpSetRunningArea.SetColumnSpan(labSkipStationTips, 2);
        }
        /// <summary>
        /// 界面参数初始化
        /// </summary>
        private void InitailizeConfiguration()
        {
            // Every setting below is read through this object from set.ini in the program's
            // start-up folder. Each Read call gives its third argument when the key is missing.
            iniTmsParam = new TmsConvertInterface.Class.clsIniIO(Application.StartupPath + "\\set.ini");
            dataConvert = new TmsConvertInterface.Class.DataConversion();
            // A missing key gives 100, the timer's own default interval.
            iSendDataInterval = iniTmsParam.ReadInt("SendInterval", "value", 100);
            // The combo box and the timer start with the same value, so the displayed interval
            // matches the real one.
            cmbSendInterval.Text = iSendDataInterval.ToString();
            tmrSendData.Interval = iSendDataInterval;
            labRunLine.Text = LABEL_LINE_ID + iLineID;
            iRunDirection = iniTmsParam.ReadInt("RunDirection", "value", 1);
            // 1 means up and 2 means down. Any other stored value leaves the radio buttons and the
            // direction label unchanged.
            if (iRunDirection == 1)
            {
                rdoUpStream.Checked = true;
                labRunDirection.Text = LABEL_UP_DIRECTION;
            }
            else if (iRunDirection == 2)
            {
                rdoDownStream.Checked = true;
                labRunDirection.Text = LABEL_DOWN_DIRECTION;
            }
            // The loop below reads the count again on each pass instead of using this stored
            // value. Each station's key is its 1-based position in the list.
            iStationCount = iniTmsParam.ReadInt("StationList", "count", 0);

            //静态车站列表
            clbStationList.Items.Clear();
            for (int i = 0; i < iniTmsParam.ReadInt("StationList", "count", 0); i++)
            {
                clbStationList.Items.Add(iniTmsParam.ReadString("StationList", (i + 1).ToString(), ""));
            }
            if (iRunDirection == 1)
            {
                // In the up direction the ini's StartingStation and TerminalStation are used as
                // they are.
                sStartingStation = iniTmsParam.ReadString("RunningArea", "StartingStation", "无效的起始站");
                sTerminalStation = iniTmsParam.ReadString("RunningArea", "TerminalStation", "无效的终点站");
                labStartingStation.Text = LABEL_START_STATION + sStartingStation;
                labTerminalStation.Text = LABEL_TERMINAL_STATION + sTerminalStation;
                labCurrentStartingStation.Text = sStartingStation;
                labCurrentTerminalStation.Text = sTerminalStation;
                iStartingStationId = iniTmsParam.ReadInt("RunningArea", "StartingStationID", 0);
                iTerminalStationId = iniTmsParam.ReadInt("RunningArea", "TerminalStationID", 0);

                // The spinners keep the start station below the terminal station. For example, ini
                // IDs 1 and 20 give a start range of 1 to 19 and a terminal range of 2 to 20.
                nudStartStation.Minimum = iStartingStationId;
                nudStartStation.Maximum = iTerminalStationId - 1;
                nudTerminalStation.Minimum = iStartingStationId + 1;
                nudTerminalStation.Maximum = iTerminalStationId;
                nudStartStation.Value = iStartingStationId;
                nudTerminalStation.Value = iTerminalStationId;

                // The train begins at the starting station with the next ID one higher. With the
                // example IDs, current is 1 and next is 2. Both spinners may range over the whole
                // run.
                iCurrentStationId = iStartingStationId;
                iNextStationId = iStartingStationId + 1;
                nudCurrentStation.Minimum = iStartingStationId;
                nudCurrentStation.Maximum = iTerminalStationId;
                nudNextStation.Minimum = iStartingStationId;
                nudNextStation.Maximum = iTerminalStationId;
                nudCurrentStation.Value = iCurrentStationId;
                nudNextStation.Value = iNextStationId;
            }
            else if (iRunDirection == 2)
            {
                // In the down direction the ini's starting and terminal entries are swapped. The
                // configured terminal becomes the start, and both names and IDs are swapped the
                // same way.
                sTerminalStation = iniTmsParam.ReadString("RunningArea", "StartingStation", "无效的起始站");
                sStartingStation = iniTmsParam.ReadString("RunningArea", "TerminalStation", "无效的终点站");
                labStartingStation.Text = LABEL_START_STATION + sStartingStation;
                labTerminalStation.Text = LABEL_TERMINAL_STATION + sTerminalStation;
                labCurrentStartingStation.Text = sStartingStation;
                labCurrentTerminalStation.Text = sTerminalStation;
                
                iTerminalStationId = iniTmsParam.ReadInt("RunningArea", "StartingStationID", 0);
                iStartingStationId = iniTmsParam.ReadInt("RunningArea", "TerminalStationID", 0);

                // With ini IDs 1 and 20, iStartingStationId becomes 20 and iTerminalStationId
                // becomes 1. That gives a start range of 2 to 20 and a terminal range of 1 to 19,
                // so start stays above terminal.
                nudStartStation.Minimum = iTerminalStationId + 1;
                nudStartStation.Maximum = iStartingStationId;
                nudTerminalStation.Minimum = iTerminalStationId;
                nudTerminalStation.Maximum = iStartingStationId - 1;
                nudStartStation.Value = iStartingStationId;
                nudTerminalStation.Value = iTerminalStationId;

                iCurrentStationId = iStartingStationId;
                iNextStationId = iStartingStationId - 1;
                nudCurrentStation.Minimum = iTerminalStationId;
                nudCurrentStation.Maximum = iStartingStationId;
                nudNextStation.Minimum = iTerminalStationId;
                nudNextStation.Maximum = iStartingStationId;
                nudCurrentStation.Value = iCurrentStationId;
                nudNextStation.Value = iNextStationId;
            }
            // Runs only after both direction branches have set the current and next IDs. If the
            // direction value is unknown, it gets the IDs' previous values.
            LoadStationRunningData(iCurrentStationId, iNextStationId);

            //紧急广播码
            string[] sEmergencyBroadcastTemp = null;
            // The array is sized from the same count the loop uses, so index i always fits.
            structEmergencyBroadcast = new EmergencyBroadcast[iniTmsParam.ReadInt("EmergencyBroadcast", "count", 0)];
            cmbEmergencyBroadcastList.Items.Clear();
            for (int i = 0; i < iniTmsParam.ReadInt("EmergencyBroadcast", "count", 0); i++)
            {
                // Each entry is "description:code". An entry with no ':' throws an
                // IndexOutOfRangeException at index 1, and a code that is not a number throws a
                // FormatException.
                sEmergencyBroadcastTemp = iniTmsParam.ReadString("EmergencyBroadcast", (i + 1).ToString(), "").Split(':');
                cmbEmergencyBroadcastList.Items.Add(sEmergencyBroadcastTemp[0]);
                structEmergencyBroadcast[i]._emergencyDescription = sEmergencyBroadcastTemp[0];
                structEmergencyBroadcast[i]._emergencyCode = Convert.ToInt32(sEmergencyBroadcastTemp[1]);
            }
            //获取参数中配置列车编组-计算车厢数
            iCarriageCount = iniTmsParam.ReadInt("CarriageCount", "value", 0);
            
            //非隔离端门解锁复选框应用取代
            grpDoorUnlock = new GroupBox[10];
            grpDoorUnlock[0] = grpCarriage01;
            grpDoorUnlock[1] = grpCarriage02;
            grpDoorUnlock[2] = grpCarriage03;
            grpDoorUnlock[3] = grpCarriage04;
            grpDoorUnlock[4] = grpCarriage05;
            grpDoorUnlock[5] = grpCarriage06;
            grpDoorUnlock[6] = grpCarriage07;
            grpDoorUnlock[7] = grpCarriage08;
            grpDoorUnlock[8] = grpCarriage09;
            grpDoorUnlock[9] = grpCarriage10;
            // Enables the first iCarriageCount of the ten carriage groups. Groups outside that
            // range keep the Enabled state set in the designer, and a count above 10 throws.
            for (int i = 0; i < iCarriageCount; i++)
            {
                grpDoorUnlock[i].Enabled = true;
            }
            //二维数组对调...(项目序号和列车车厢序号之间的对应关系)
            clbDoorUnlock = new CheckedListBox[10];
            // Maps carriage index 0 to 9 onto its checked list, in the same order as
            // grpDoorUnlock, so loops can reach each carriage's list by index.
            clbDoorUnlock[0] = clbCarriage01;
            clbDoorUnlock[1] = clbCarriage02;
            clbDoorUnlock[2] = clbCarriage03;
            clbDoorUnlock[3] = clbCarriage04;
            clbDoorUnlock[4] = clbCarriage05;
            clbDoorUnlock[5] = clbCarriage06;
            clbDoorUnlock[6] = clbCarriage07;
            clbDoorUnlock[7] = clbCarriage08;
            clbDoorUnlock[8] = clbCarriage09;
            clbDoorUnlock[9] = clbCarriage10;

            //车厢烟感告警
            grpSmokeAlarm = new GroupBox[8];
            grpSmokeAlarm[0] = grpSmokeAlarm01;
            grpSmokeAlarm[1] = grpSmokeAlarm02;
            grpSmokeAlarm[2] = grpSmokeAlarm03;
            grpSmokeAlarm[3] = grpSmokeAlarm04;
            grpSmokeAlarm[4] = grpSmokeAlarm05;
            grpSmokeAlarm[5] = grpSmokeAlarm06;
            grpSmokeAlarm[6] = grpSmokeAlarm07;
            grpSmokeAlarm[7] = grpSmokeAlarm08;
            // Two fewer smoke groups than carriages are enabled. For example, 6 carriages enable
            // groups 0 to 3, and a count of 2 or less enables none.
            for (int i = 0; i < iCarriageCount-2; i++)
            {
                grpSmokeAlarm[i].Enabled = true;
            }
            clbSmokeAlarm = new CheckedListBox[8];
            clbSmokeAlarm[0] = clbSmokeAlarm01;
            clbSmokeAlarm[1] = clbSmokeAlarm02;
            clbSmokeAlarm[2] = clbSmokeAlarm03;
            clbSmokeAlarm[3] = clbSmokeAlarm04;
            clbSmokeAlarm[4] = clbSmokeAlarm05;
            clbSmokeAlarm[5] = clbSmokeAlarm06;
            clbSmokeAlarm[6] = clbSmokeAlarm07;
            clbSmokeAlarm[7] = clbSmokeAlarm08;
        }
        /// <summary>
        /// 初始化运行模式
        /// </summary>
        private void InitailizeRunningMode()
        {
            // When the key is missing, the stored mode defaults to 1. A value that matches neither
            // enum member leaves all controls as they were.
            int iRunningMode = iniTmsParam.ReadInt("RunningMode", "mode", 1);
            // Manual mode turns on the trigger panel and the broadcast buttons and locks the speed
            // slider. It also sets iManualBroadcast to 1, which BuildData sends as byte 28.
            if (iRunningMode == (int)RunningMode.ManualMode)
            {
                rdoManualMode.Checked = true;
                enumRunningMode = RunningMode.ManualMode;
                iManualBroadcast = 1;
                labTrainStatus.Text = LABEL_MANUAL_MODE;
                tbrAdjustingSpeed.Enabled = false;
                grpTriggerPanel.Enabled = true;
                btnForecastingBroadcast.Enabled = true;
                btnArrivalBroadcast.Enabled = true;
                btnSkipStationBroadcast.Enabled = true;
                btnStopManualBroadcase.Enabled = true;
                btnOpenDoorTrigger.Enabled = true;
                ckbManualMode.Checked = true;
                // The progress bar is hidden in manual mode and shown again in the automatic branch.
                pbrRunningArea.Visible = false;
            }
            else if (iRunningMode == (int)RunningMode.AutoRunningMode)
            {
                // Automatic mode reverses every setting of the manual branch, and iManualBroadcast
                // becomes 0.
                rdoAutoMode.Checked = true;
                enumRunningMode = RunningMode.AutoRunningMode;
                iManualBroadcast = 0;
                labTrainStatus.Text = LABEL_AUTO_RUNNING_MODE;
                tbrAdjustingSpeed.Enabled = true;
                grpTriggerPanel.Enabled = false;
                btnForecastingBroadcast.Enabled = false;
                btnArrivalBroadcast.Enabled = false;
                btnSkipStationBroadcast.Enabled = false;
                btnStopManualBroadcase.Enabled = false;
                btnOpenDoorTrigger.Enabled = false;
                ckbManualMode.Checked = false;
                pbrRunningArea.Visible = true;
            }
        }
        /// <summary>
        /// 应用运行模式设定
        /// </summary>
        private void btnSetRunningMode_Click(object sender, EventArgs e)
        {
            // If neither radio button is checked, nothing is written and the stored mode is simply
            // applied again.
            if (rdoManualMode.Checked)
            {
                iniTmsParam.WriteInt("RunningMode", "mode", (int)RunningMode.ManualMode);
            }
            else if (rdoAutoMode.Checked)
            {
                iniTmsParam.WriteInt("RunningMode", "mode", (int)RunningMode.AutoRunningMode);
            }
            // The mode is re-read from the ini file right after it is written, so the screen
            // always shows what was saved.
            InitailizeRunningMode();
        }
        /// <summary>
        /// 获得可用端口号 
        /// </summary>
        public void GetComList()
        {
            // Each value under this Windows registry key maps a device to a port name such as
            // COM1. The list therefore shows only ports the system has registered.
            RegistryKey PKey = Registry.LocalMachine.OpenSubKey("Hardware\\DeviceMap\\SerialComm");
            if (PKey != null)   //预防串口COM未安装
            {
                string[] mPortList = PKey.GetValueNames();
                cmbCOMPortList.Items.Clear();
                foreach (string sPort in mPortList)
                {
                    // The value data, not the value name, is the port name that gets listed and
                    // later passed to comm.Initialize.
                    string sPortName = (string)PKey.GetValue(sPort);
                    cmbCOMPortList.Items.Add(sPortName);
                }
                PKey.Close();
            }
            else
            {
                cmbCOMPortList.Items.Clear();
            }
        }
        /// <summary>
        /// 初始化串口（请先调用途GetComList）
        /// </summary>
        private void COMMPortInitailize()
        {
            // Uses sComport, which cmbCOMPortList_SelectedIndexChanged sets just before calling
            // this method.
            comm = new ClassComm.ClassComm();
            string sBaudRate = iniTmsParam.ReadString("COM", "baudrate", "9600");
            string sBit = iniTmsParam.ReadString("COM", "bit", "8");
            // A return value of 0 is treated as success. On any other value comm is set back to
            // null, so COMMPortClose and StandardDataDeal skip the port.
            if (comm.Initialize(sComport, sBaudRate, sBit) == 0)
            {
                rdbCommReceive = new ReceiveData_Buffer(comm);
                rdbCommReceive.BufferReceiveEVENT += new ReceiveData_Buffer.BufferReceiveDELE(DealCommReceiveData);
                // While iCOMMStatus is 1, StandardDataDeal also writes every frame to this port.
                iCOMMStatus = 1;
                labComStatus.Text = sComport + " 已打开";
                labComStatus.Enabled = true;
            }
            else
            {
                comm = null;
                labComStatus.Text = sComport + " 打开失败";
                labComStatus.Enabled = false;
            }
        }
        /// <summary>
        /// 关闭串口
        /// </summary>
        private void COMMPortClose()
        {
            // Cleared before the port is closed, so StandardDataDeal stops writing to the serial
            // port. After a failed open comm is already null, and only this flag changes.
            iCOMMStatus = 0;
            if (comm != null)
            {
                comm.CloseComm();
                rdbCommReceive.Dispose();
                comm = null;
                labComStatus.Text = "端口状态";
                labComStatus.Enabled = false;
            }
        }
        /// <summary>
        /// 选择串口
        /// </summary>
        private void cmbCOMPortList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any open port is closed first, so only one port is ever open.
            COMMPortClose();
            // Clearing the list sets SelectedIndex to -1. In that case the port is only closed and
            // no new one is opened.
            if (cmbCOMPortList.SelectedIndex >= 0)
            {
                sComport = cmbCOMPortList.SelectedItem.ToString();
                COMMPortInitailize();
            }
        }
        /// <summary>
        /// 串口接收到完整数据帧(在串口接收线程中调用)
        /// </summary>
        private void DealCommReceiveData(byte[] receiveData)
        {
            // Each frame is shown as a time, the port name, and the bytes in hex.
            if (bShowReceiveDataCheck)
            {
                ShowReceiveDataLog(DateTime.Now.ToString("HH:mm:ss") + " [" + sComport + "]" + dataConvert.byteToHexStr(receiveData));
            }
        }
        /// <summary>
        /// 获得通道列表
        /// </summary>
        private void GetEquipmentNetworkAddress()
        {
            // Missing numeric keys read as 0 and missing IPs as an empty string. An empty IP fails
            // TryParse below.
            structNetworkAddress.iTargetEquipmentTrainID = iniTmsParam.ReadInt("NetworkAddress", "TargetEquipmentTrainID", 0);
            structNetworkAddress.iTargetEquipmentType = iniTmsParam.ReadInt("NetworkAddress", "TargetEquipmentType", 0);
            structNetworkAddress.iTargetEquipmentID = iniTmsParam.ReadInt("NetworkAddress", "TargetEquipmentID", 0);
            structNetworkAddress.sTargetEquipmentIP = iniTmsParam.ReadString("NetworkAddress", "TargetEquipmentIP", string.Empty);
            structNetworkAddress.iTargetPort = iniTmsParam.ReadInt("NetworkAddress", "TargetPort", 0);
            structNetworkAddress.iSourceEquipmentTrainID = iniTmsParam.ReadInt("NetworkAddress", "SourceEquipmentTrainID", 0);
            structNetworkAddress.iSourceEquipmentType = iniTmsParam.ReadInt("NetworkAddress", "SourceEquipmentType", 0);
            structNetworkAddress.iSourceEquipmentID = iniTmsParam.ReadInt("NetworkAddress", "SourceEquipmentID", 0);
            structNetworkAddress.sSourceEquipmentIP = iniTmsParam.ReadString("NetworkAddress", "SourceEquipmentIP", string.Empty);
            structNetworkAddress.iSourcePort = iniTmsParam.ReadInt("NetworkAddress", "SourcePort", 0);

            // Only a target IP that parses is shown on screen and turned into an endpoint.
            // targetIpLegal also lets btnRun_Click start the timers.
            if (System.Net.IPAddress.TryParse(structNetworkAddress.sTargetEquipmentIP, out ipaTargetEquipmentIP))
            {
                targetIpLegal = true;
                string sTargetIPTemp = string.Empty;
                string[] sTargetIPAddress = structNetworkAddress.sTargetEquipmentIP.Split('.');
                for (int i = 0; i < sTargetIPAddress.Length; i++)
                {

                    // Pads each part of the address to three characters with leading spaces. For
                    // example, a two-digit part gets one space and a one-digit part gets two.
                    // btnSetTargetNetworkInfor_Click strips these spaces again.
                    switch (sTargetIPAddress[i].Length)
                    {
                        case 0:
                            sTargetIPTemp = sTargetIPTemp + "   ";
                            break;
                        case 1:
                            sTargetIPTemp = sTargetIPTemp + "  " + sTargetIPAddress[i];
                            break;
                        case 2:
                            sTargetIPTemp = sTargetIPTemp + " " + sTargetIPAddress[i];
                            break;
                        default:
                            sTargetIPTemp = sTargetIPTemp + sTargetIPAddress[i];
                            break;
                    }
                    // A dot follows each of the first three parts only, so a four-part address
                    // ends without one.
                    if (i < 3)
                    {
                        sTargetIPTemp = sTargetIPTemp + ".";
                    }
                }
                // The port box is filled only in this branch. If the IP is invalid, it keeps its
                // designer text.
                mtbTargetIpAddress.Text = sTargetIPTemp;
                mtbTargetPort.Text = structNetworkAddress.iTargetPort.ToString();
            }
            else
            {
                targetIpLegal = false;
            }

            // sourceIpLegal is only set here. StandardDataDeal still splits the raw source string.
            if (System.Net.IPAddress.TryParse(structNetworkAddress.sSourceEquipmentIP, out ipaSourceEquipmentIP))
            {
                sourceIpLegal = true;
            }
            else
            {
                sourceIpLegal = false;
            }
            // The UDP sender binds to the source port from the ini file. If the target IP failed
            // to parse, the endpoint is left unset until a valid address is applied on the screen.
            udpSendData = new UDPSendData(structNetworkAddress.iSourcePort);
            udpReceiveData = new UDPReceiveData();
            // Equipment status reported by the UDP receiver is handed to DealEquipmentStatus.
            udpReceiveData.EventEquipmentStatus += new UDPReceiveData.EquipmentStatus(this.DealEquipmentStatus);
            if (targetIpLegal)
            {
                ipepTargetAddress = new IPEndPoint(ipaTargetEquipmentIP, structNetworkAddress.iTargetPort);
            }
        }
        /// <summary>
        /// 应用目标地址设定
        /// </summary>
        private void btnSetTargetNetworkInfor_Click(object sender, EventArgs e)
        {
            // Removes the padding spaces that GetEquipmentNetworkAddress adds for display.
            string sTargetIP = mtbTargetIpAddress.Text.Replace(" ", "");
            IPAddress ipaTargetIPTemp;
            // A failed parse also sets targetIpLegal to false. The old endpoint is kept, but
            // btnRun_Click then refuses to start.
            targetIpLegal = IPAddress.TryParse(sTargetIP, out ipaTargetIPTemp);
            if (!targetIpLegal)
            {
                MessageBox.Show("目标IP地址格式不正确。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            structNetworkAddress.sTargetEquipmentIP = sTargetIP;
            // A port box that is empty or not numeric throws a FormatException here. That happens
            // after the IP check and before anything is saved.
            structNetworkAddress.iTargetPort = Convert.ToInt32(mtbTargetPort.Text.Trim());
            iniTmsParam.WriteString("NetworkAddress", "TargetEquipmentIP", structNetworkAddress.sTargetEquipmentIP);
            iniTmsParam.WriteInt("NetworkAddress", "TargetPort", structNetworkAddress.iTargetPort);
            // The new endpoint is used from the next send tick. The UDP sender keeps its source
            // port.
            ipaTargetEquipmentIP = ipaTargetIPTemp;
            ipepTargetAddress = new IPEndPoint(ipaTargetEquipmentIP, structNetworkAddress.iTargetPort);
        }
        /// <summary>
        /// 目标IP地址输入框回车即应用设定
        /// </summary>
        private void mtbTargetIpAddress_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter in the IP box runs the same code as the Apply button.
            if (e.KeyCode == Keys.Enter)
            {
                btnSetTargetNetworkInfor_Click(sender, e);
            }
        }
        /// <summary>
        /// 发送数据计时器过程
        /// </summary>
        private void tmrSendData_Tick(object sender, System.EventArgs e)
        {
            // These must run before BuildData, because BuildData reads the iDoorUnlock and
            // iSmokeAlarm arrays they refresh.
            GetDoorUnlocked();
            GetSmokeAlarm();

            // BuildData replaces bData on each tick, so StandardDataDeal always wraps this tick's
            // body.
            BuildData();
            StandardDataDeal(bData, COMMAND_PROCESS_LOW, COMMAND_PROCESS_HIGH);
        }
        /// <summary>
        /// 创建网络发送的信息体
        /// </summary>
        private void BuildData()
        {
            // The body is always 71 bytes, index 0 to 70. Every index from 0 to 70 is written
            // below.
            bData = new byte[71];
            // Two-byte values are sent low byte first. For example, 0x0102 gives byte 0 = 0x02 and
            // byte 1 = 0x01. A value of 65536 or more makes the high byte go over 255, and
            // Convert.ToByte throws.
            bData[0] = Convert.ToByte(iTrainNumber & 0x00FF);
            bData[1] = Convert.ToByte(iTrainNumber >> 8);
            bData[2] = Convert.ToByte(iLineID);
            bData[3] = Convert.ToByte(iRunDirection);
            // Automatic mode sends the IDs kept in fields. Manual mode reads the four spinners
            // again on every tick, so changes there show up in the next frame.
            if (enumRunningMode == RunningMode.AutoRunningMode)//自动模式车站ID
            {
                bData[4] = Convert.ToByte(iCurrentStationId);
                bData[5] = Convert.ToByte(iNextStationId);
                bData[6] = Convert.ToByte(iStartingStationId);
                bData[7] = Convert.ToByte(iTerminalStationId);
            }
            else if (enumRunningMode == RunningMode.ManualMode)//手动模式车站ID
            {
                // The decimal spinner values go through Int16 and then to one byte. An ID above
                // 255 throws an OverflowException.
                iManualStartStationId = Convert.ToInt16(nudStartStation.Value);
                iManualTerminalStationId = Convert.ToInt16(nudTerminalStation.Value);
                iManualCurrentStationId = Convert.ToInt16(nudCurrentStation.Value);
                iManualNextStationId = Convert.ToInt16(nudNextStation.Value);
                bData[4] = Convert.ToByte(iManualCurrentStationId);
                bData[5] = Convert.ToByte(iManualNextStationId);
                bData[6] = Convert.ToByte(iManualStartStationId);
                bData[7] = Convert.ToByte(iManualTerminalStationId);
            }
            // Both distances are split into two bytes, low byte first, like the train number.
            bData[8] = Convert.ToByte(lCurrentStationDistance & 0x00FF);
            bData[9] = Convert.ToByte(lCurrentStationDistance >> 8);
            bData[10] = Convert.ToByte(lNextStationDistance & 0x00FF);
            bData[11] = Convert.ToByte(lNextStationDistance >> 8);
            // Passes eight values to Littlebag in this order to build byte 12. The first argument
            // is the date-time flag and the last is the current-station flag.
            bData[12] = dataConvert.Littlebag(iSystemDateTimeValid, iAtcValid, iNextStationDistanceValid, iCurrentStationDistanceValid, iTerminalStationIdValid, iStartingStationIdValid, iNextStationIdValid, iCurrentStationIdValid);
            // The year is split into its last two digits (iYear % 100) and its century digits
            // (iYear / 100). Both parts, and the fields below, go through ConvertToBCD before
            // being sent.
            bData[13] = Convert.ToByte(dataConvert.ConvertToBCD(iYear % 100));
            bData[14] = Convert.ToByte(dataConvert.ConvertToBCD(iYear / 100));
            bData[15] = Convert.ToByte(dataConvert.ConvertToBCD(iMonth));
            bData[16] = Convert.ToByte(dataConvert.ConvertToBCD(iDay));
            bData[17] = Convert.ToByte(dataConvert.ConvertToBCD(iHour));
            bData[18] = Convert.ToByte(dataConvert.ConvertToBCD(iMin));
            bData[19] = Convert.ToByte(dataConvert.ConvertToBCD(iSec));
            bData[20] = Convert.ToByte(iNextStationOpenDoorSide);
            bData[21] = Convert.ToByte(iOpenDoorTrigger);
            bData[22] = Convert.ToByte(iClosedDoor);
            bData[23] = Convert.ToByte(i30kmTrigger);
            bData[24] = Convert.ToByte(i5kmTrigger);
            bData[25] = Convert.ToByte(iTrainArrival);
            // Bytes 26 and 27 are always sent as 0.
            bData[26] = 0;
            bData[27] = 0;
            bData[28] = Convert.ToByte(iManualBroadcast);
            bData[29] = Convert.ToByte(iForecastingTrigger);
            bData[30] = Convert.ToByte(iArrivalTrigger);
            bData[31] = Convert.ToByte(iManualBroadcastStop);
            // The emergency code and the train speed are sent as two bytes each, low byte first.
            bData[32] = Convert.ToByte(iEmergencyCode & 0x00FF);
            bData[33] = Convert.ToByte(iEmergencyCode >> 8);
            bData[34] = Convert.ToByte(iEmergencyTrigger);
            bData[35] = Convert.ToByte(iTrainRunSpeed & 0x00FF);
            bData[36] = Convert.ToByte(iTrainRunSpeed >> 8);
            bData[37] = Convert.ToByte(iCircularBroadcast);
            bData[38] = Convert.ToByte(iProjectIdentifying);
            bData[39] = Convert.ToByte(iSkipStationBroadcastTrigger);
            // iStationSkipSign[0] to [7] fill bytes 40 to 47 in order. Each value must fit in one
            // byte.
            bData[40] = Convert.ToByte(iStationSkipSign[0]);
            bData[41] = Convert.ToByte(iStationSkipSign[1]);
            bData[42] = Convert.ToByte(iStationSkipSign[2]);
            bData[43] = Convert.ToByte(iStationSkipSign[3]);
            bData[44] = Convert.ToByte(iStationSkipSign[4]);
            bData[45] = Convert.ToByte(iStationSkipSign[5]);
            bData[46] = Convert.ToByte(iStationSkipSign[6]);
            bData[47] = Convert.ToByte(iStationSkipSign[7]);

            //车厢端门解锁 10行8列
            bData[48] = dataConvert.Littlebag(iDoorUnlock[0, 7], iDoorUnlock[0, 6], iDoorUnlock[0, 5], iDoorUnlock[0, 4], iDoorUnlock[0, 3], iDoorUnlock[0, 2], iDoorUnlock[0, 1], iDoorUnlock[0, 0]);
            // Byte 48 above and bytes 49 to 57 here each pack one iDoorUnlock row. Column 7 is
            // passed first and column 0 last, so row r goes to byte 48 + r.
            bData[49] = dataConvert.Littlebag(iDoorUnlock[1, 7], iDoorUnlock[1, 6], iDoorUnlock[1, 5], iDoorUnlock[1, 4], iDoorUnlock[1, 3], iDoorUnlock[1, 2], iDoorUnlock[1, 1], iDoorUnlock[1, 0]);
            bData[50] = dataConvert.Littlebag(iDoorUnlock[2, 7], iDoorUnlock[2, 6], iDoorUnlock[2, 5], iDoorUnlock[2, 4], iDoorUnlock[2, 3], iDoorUnlock[2, 2], iDoorUnlock[2, 1], iDoorUnlock[2, 0]);
            bData[51] = dataConvert.Littlebag(iDoorUnlock[3, 7], iDoorUnlock[3, 6], iDoorUnlock[3, 5], iDoorUnlock[3, 4], iDoorUnlock[3, 3], iDoorUnlock[3, 2], iDoorUnlock[3, 1], iDoorUnlock[3, 0]);
            bData[52] = dataConvert.Littlebag(iDoorUnlock[4, 7], iDoorUnlock[4, 6], iDoorUnlock[4, 5], iDoorUnlock[4, 4], iDoorUnlock[4, 3], iDoorUnlock[4, 2], iDoorUnlock[4, 1], iDoorUnlock[4, 0]);
            bData[53] = dataConvert.Littlebag(iDoorUnlock[5, 7], iDoorUnlock[5, 6], iDoorUnlock[5, 5], iDoorUnlock[5, 4], iDoorUnlock[5, 3], iDoorUnlock[5, 2], iDoorUnlock[5, 1], iDoorUnlock[5, 0]);
            bData[54] = dataConvert.Littlebag(iDoorUnlock[6, 7], iDoorUnlock[6, 6], iDoorUnlock[6, 5], iDoorUnlock[6, 4], iDoorUnlock[6, 3], iDoorUnlock[6, 2], iDoorUnlock[6, 1], iDoorUnlock[6, 0]);
            bData[55] = dataConvert.Littlebag(iDoorUnlock[7, 7], iDoorUnlock[7, 6], iDoorUnlock[7, 5], iDoorUnlock[7, 4], iDoorUnlock[7, 3], iDoorUnlock[7, 2], iDoorUnlock[7, 1], iDoorUnlock[7, 0]);
            bData[56] = dataConvert.Littlebag(iDoorUnlock[8, 7], iDoorUnlock[8, 6], iDoorUnlock[8, 5], iDoorUnlock[8, 4], iDoorUnlock[8, 3], iDoorUnlock[8, 2], iDoorUnlock[8, 1], iDoorUnlock[8, 0]);
            bData[57] = dataConvert.Littlebag(iDoorUnlock[9, 7], iDoorUnlock[9, 6], iDoorUnlock[9, 5], iDoorUnlock[9, 4], iDoorUnlock[9, 3], iDoorUnlock[9, 2], iDoorUnlock[9, 1], iDoorUnlock[9, 0]);

            //车厢烟感
            bData[58] = dataConvert.Littlebag(iSmokeAlarm[0, 7], iSmokeAlarm[0, 6], iSmokeAlarm[0, 5], iSmokeAlarm[0, 4], iSmokeAlarm[0, 3], iSmokeAlarm[0, 2], iSmokeAlarm[0, 1], iSmokeAlarm[0, 0]);
            // Bytes 58 to 65 pack iSmokeAlarm rows 0 to 7 in the same reversed column order as the
            // door-unlock bytes.
            bData[59] = dataConvert.Littlebag(iSmokeAlarm[1, 7], iSmokeAlarm[1, 6], iSmokeAlarm[1, 5], iSmokeAlarm[1, 4], iSmokeAlarm[1, 3], iSmokeAlarm[1, 2], iSmokeAlarm[1, 1], iSmokeAlarm[1, 0]);
            bData[60] = dataConvert.Littlebag(iSmokeAlarm[2, 7], iSmokeAlarm[2, 6], iSmokeAlarm[2, 5], iSmokeAlarm[2, 4], iSmokeAlarm[2, 3], iSmokeAlarm[2, 2], iSmokeAlarm[2, 1], iSmokeAlarm[2, 0]);
            bData[61] = dataConvert.Littlebag(iSmokeAlarm[3, 7], iSmokeAlarm[3, 6], iSmokeAlarm[3, 5], iSmokeAlarm[3, 4], iSmokeAlarm[3, 3], iSmokeAlarm[3, 2], iSmokeAlarm[3, 1], iSmokeAlarm[3, 0]);
            bData[62] = dataConvert.Littlebag(iSmokeAlarm[4, 7], iSmokeAlarm[4, 6], iSmokeAlarm[4, 5], iSmokeAlarm[4, 4], iSmokeAlarm[4, 3], iSmokeAlarm[4, 2], iSmokeAlarm[4, 1], iSmokeAlarm[4, 0]);
            bData[63] = dataConvert.Littlebag(iSmokeAlarm[5, 7], iSmokeAlarm[5, 6], iSmokeAlarm[5, 5], iSmokeAlarm[5, 4], iSmokeAlarm[5, 3], iSmokeAlarm[5, 2], iSmokeAlarm[5, 1], iSmokeAlarm[5, 0]);
            bData[64] = dataConvert.Littlebag(iSmokeAlarm[6, 7], iSmokeAlarm[6, 6], iSmokeAlarm[6, 5], iSmokeAlarm[6, 4], iSmokeAlarm[6, 3], iSmokeAlarm[6, 2], iSmokeAlarm[6, 1], iSmokeAlarm[6, 0]);
            bData[65] = dataConvert.Littlebag(iSmokeAlarm[7, 7], iSmokeAlarm[7, 6], iSmokeAlarm[7, 5], iSmokeAlarm[7, 4], iSmokeAlarm[7, 3], iSmokeAlarm[7, 2], iSmokeAlarm[7, 1], iSmokeAlarm[7, 0]);

            //系统测试控制:由原来车厢烟火改为test
            bData[66] = dataConvert.Littlebag(0, 0, 0, 0, iDynamicMapTest, iPassengerLedTest, iDirectionLedTest, iBroadcastTest);
            // Byte 66, just above, passes four zeros first and then the four test flags. The
            // version values then end the body at byte 70.
            bData[67] = Convert.ToByte(iInterfaceSoftwareVersion[0]);
            bData[68] = Convert.ToByte(iInterfaceSoftwareVersion[1]);
            bData[69] = Convert.ToByte(iInterfaceSoftwareVersion[2]);
            bData[70] = Convert.ToByte(iInterfaceSoftwareVersion[3]);
        }
        /// <summary>
        /// 创建网络通信格式标准信息体
        /// </summary>

        private void StandardDataDeal(byte[] data, byte command_Low, byte command_High)
        {
            // The header is 21 bytes: head 1, target train ID 2, type 1, ID 1, IP 4, the same 9
            // for the source less the head byte (8), command 2, and length 2. A 71-byte body gives
            // a 92-byte frame.
            byte[] bData_Temp = new byte[data.Length + 21];
            string[] sTargetIP = null;
            string[] sSourceIP = null;
            // Field order here must match the header layout described above.
            bData_Temp[0] = HEAD;
            bData_Temp[1] = Convert.ToByte(structNetworkAddress.iTargetEquipmentTrainID & 0x00FF);
            bData_Temp[2] = Convert.ToByte(structNetworkAddress.iTargetEquipmentTrainID >> 8);
            bData_Temp[3] = Convert.ToByte(structNetworkAddress.iTargetEquipmentType);
            bData_Temp[4] = Convert.ToByte(structNetworkAddress.iTargetEquipmentID);
            sTargetIP = structNetworkAddress.sTargetEquipmentIP.Split('.');
            // The IP goes in with its last part first. For an address a.b.c.d, d goes to byte 5
            // and a to byte 8. An address that does not split into four parts from 0 to 255 throws
            // here.
            bData_Temp[5] = Convert.ToByte(sTargetIP[3]);
            bData_Temp[6] = Convert.ToByte(sTargetIP[2]);
            bData_Temp[7] = Convert.ToByte(sTargetIP[1]);
            bData_Temp[8] = Convert.ToByte(sTargetIP[0]);
            bData_Temp[9] = Convert.ToByte(structNetworkAddress.iSourceEquipmentTrainID & 0x00FF);
            bData_Temp[10] = Convert.ToByte(structNetworkAddress.iSourceEquipmentTrainID >> 8);
            bData_Temp[11] = Convert.ToByte(structNetworkAddress.iSourceEquipmentType);
            bData_Temp[12] = Convert.ToByte(structNetworkAddress.iSourceEquipmentID);
            sSourceIP = structNetworkAddress.sSourceEquipmentIP.Split('.');
            bData_Temp[13] = Convert.ToByte(sSourceIP[3]);
            bData_Temp[14] = Convert.ToByte(sSourceIP[2]);
            bData_Temp[15] = Convert.ToByte(sSourceIP[1]);
            bData_Temp[16] = Convert.ToByte(sSourceIP[0]);
            // Callers choose the command word. The process-data tick passes COMMAND_PROCESS_LOW
            // and COMMAND_PROCESS_HIGH.
            bData_Temp[17] = command_Low;
            bData_Temp[18] = command_High;
            // Stores the body length, low byte first. For 71 bytes, byte 19 = 71 and byte 20 = 0.
            bData_Temp[19] = Convert.ToByte(data.Length & 0x00FF);
            bData_Temp[20] = Convert.ToByte(data.Length >> 8);
            for (int i = 0; i < data.Length; i++)
            {
                bData_Temp[i + 21] = data[i];
            }
            // Every frame goes out by UDP to the current target endpoint, whether or not a serial
            // port is open.
            udpSendData.SendData(bData_Temp, ipepTargetAddress);
            // The same bytes go to the serial port only while COMMPortInitailize's successful open
            // is in effect.
            if (iCOMMStatus == 1)
            {
                comm.SendData(bData_Temp);
            }
            // The newest frame is put at the top of the send log. txtSendData_TextChanged cuts the
            // oldest lines once the box passes its MaxLength.
            sSendDataLog = DateTime.Now.ToString("HH:mm:ss") + " [" + ipepTargetAddress.Address.ToString() + " / " + ipepTargetAddress.Port.ToString() + "]" + dataConvert.byteToHexStr(bData_Temp);
            txtSendData.Text = sSendDataLog + "\r\n" + txtSendData.Text;
            // These boxes show the endpoint that the frame just logged was sent to.
            txtSendIpAddress.Text = ipepTargetAddress.Address.ToString();
            txtSendPort.Text = ipepTargetAddress.Port.ToString();
        }
        /// <summary>
        /// 自动运行---RUN按钮处理过程
        /// </summary>
        private void btnRun_Click(object sender, System.EventArgs e)
        {
            // No timer starts while the target IP is invalid, because the send timer needs a
            // target endpoint.
            if (!targetIpLegal)
            {
                MessageBox.Show("目标IP地址格式不正确。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            //速度档计算
            tmrRunningControl.Interval = Math.Abs(1000 / (tbrAdjustingSpeed.Value * 1000 / 3600));
            // The interval computed just above converts the slider's km/h value to metres per
            // second with integer division, then gives milliseconds per metre. For example, 36
            // gives 10 m/s and a 100 ms interval, and 50 gives 13 m/s and 76 ms.
            if (enumRunningMode == RunningMode.ManualMode)
            {
                tmrRunningControl.Enabled = false;
            }
            else if (enumRunningMode == RunningMode.AutoRunningMode)
            {
                tmrRunningControl.Enabled = true;
            }
            // The send timer starts in both modes. Run is disabled until Stop, so it cannot be
            // started twice.
            tmrSendData.Enabled = true;
            btnRun.Enabled = false;
            btnStop.Enabled = true;
        }
        /// <summary>
        /// 自动运行---STOP按钮处理过程
        /// </summary>
        private void btnStop_Click(object sender, System.EventArgs e)
        {
            // Which timer is stopped depends on iTrainRunningStatus. A status of 1 stops the
            // running timer and 0 stops the stop timer.
            if (iTrainRunningStatus == 1)
            {
                tmrRunningControl.Enabled = false;
            }
            else if (iTrainRunningStatus == 0)
            {
                tmrStopRunning.Enabled = false;
            }
            // The status is reset and sending stops. Pressing Run again recomputes the speed
            // interval.
            iTrainRunningStatus = 0;
            tmrSendData.Enabled = false;
            btnRun.Enabled = true;
            btnStop.Enabled = false;
        }
        /// <summary>
        /// QUIT button
        /// </summary>
        private void btnQuit_Click(object sender, System.EventArgs e)
        {
            // Application.Exit raises FormClosing on the form, so the cleanup there also runs
            // after Quit.
            Application.Exit();
        }
        /// <summary>
        /// 关闭窗口:停止计时器,释放网络和串口
        /// </summary>
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // All five timers stop first, so no tick can run after the sockets and the port are
            // closed.
            tmrSendData.Enabled = false;
            tmrRunningControl.Enabled = false;
            tmrStopRunning.Enabled = false;
            tmrTriggerControl.Enabled = false;
            tmrSystemTime.Enabled = false;
            // If GetEquipmentNetworkAddress never ran, udpSendData is null and this call throws.
            udpSendData.socket_close();
            udpReceiveData.socket_close();
            COMMPortClose();
        }
    }
}
