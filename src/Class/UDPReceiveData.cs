/*
 * Binds a UDP socket to the port named in set.ini and starts a background thread that polls it.
 * Each datagram, along with the sender's endpoint text, is passed to EventEquipmentStatus. The
 * loop stores the sender in ipend, and SendData targets that endpoint, so sends go to the most
 * recent sender.
 */
using System;
using System.Windows.Forms;
using System.Net;
using System.Net.Sockets;
using System.Threading;
namespace TmsConvertInterface.Class
{
    public class UDPReceiveData
    {
        /// <summary>
        /// 配置文件
        /// </summary>
        private static clsIniIO iniFile = new clsIniIO(System.IO.Directory.GetCurrentDirectory() + "\\set.ini");
        /// <summary>
        /// 定义一个委托
        /// </summary>
        public delegate void EquipmentStatus(byte[] data, string networkInfor);

        private IPAddress ip;
        private UdpClient udp;
        private IPEndPoint ipend;
        /// <summary>
        /// 用于同步接收服务器数据的线程
        /// </summary>
        private Thread SyncReceiveThread;


        public event EquipmentStatus EventEquipmentStatus;

        public UDPReceiveData()
        {
            // Reads set.ini from the current directory. A missing or malformed SourceEquipmentIP
            // makes IPAddress.Parse throw, so construction fails. A missing TargetPort gives 0,
            // which lets the system pick the port.
            ip = IPAddress.Parse(iniFile.ReadString("NetworkAddress", "SourceEquipmentIP", "").Trim());//设备地址
            int Port = iniFile.ReadInt("NetworkAddress", "TargetPort", 0);//显控机的端口号
            udp = new UdpClient(Port);//接收设备状态信息的绑定
            SyncReceiveThread = new Thread(new ThreadStart(SyncReceiveMethod));
            SyncReceiveThread.Name = "同步接收线程";
            SyncReceiveThread.IsBackground = true;
            SyncReceiveThread.Start();
        }

        public void SendData(byte[] bData)
        {
            try
            {
                // ipend stays null until the first datagram arrives; until then the send fails and
                // the catch discards the error.
                udp.Send(bData, bData.Length, ipend);
            }
            catch
            {
                
            }
        }

        private void SyncReceiveMethod()
        {
            while (true)//循环接收数据
            {
                if (udp.Available > 0)
                {
                    try
                    {
                        byte[] receiveMessages = udp.Receive(ref ipend);//接收远程主机发送来的数据
                        string sNetworkInfor = ipend.ToString();//语句调试用-返回端点

                        if (null != EventEquipmentStatus)
                        {
                            // Handlers run on this background thread and must marshal to the UI
                            // thread before they touch controls.
                            EventEquipmentStatus(receiveMessages, sNetworkInfor);//触发委托
                        }
                        continue;
                    }
                    catch//侦测接收数据中的异常并处理
                    { 
                        continue;
                    }
                }
                Thread.Sleep(1);
            }
        }

        public void socket_close()
        {
            // The thread is stopped first because the loop reads udp.Available outside its try
            // block and would fail on a closed client.
            SyncReceiveThread.Abort();//关闭线程
            udp.Close();//关闭UDP
        }
    }
}
