/*
 * Sends byte datagrams over one UdpClient and, when built from an IP and port, runs a background
 * loop that raises EventEquipmentStatus with each datagram received and its sender's address as
 * text. The receive loop and socket_close share the udp field. socket_close, also reached through
 * Dispose, stops the loop and then closes the client. The other constructors start no loop, so
 * they raise no events.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;

namespace TmsConvertInterface.Class
{
    public  class UDPSendData
    {
        static clsIniIO iniFile = new clsIniIO(System.IO.Directory.GetCurrentDirectory() + "\\set.ini");
        #region 设备状态

        public delegate void EquipmentStatus(byte[] data, string networkInfor);

        /// <summary>
        /// 设备状态数据接收事件
        /// </summary>
        public event EquipmentStatus EventEquipmentStatus;
        #endregion

        IPAddress ip;//接收IP

        UdpClient udp;

        IPEndPoint ipend;

        //线程：同步接收消息 
        Thread SyncReceiveThread;
        #region 方法

        //构造函数
        public UDPSendData(string receiveIP, int receivePort)//以ip、端口号为参数进行初始化
        {
            ip = IPAddress.Parse(receiveIP);
            // Binds the receive socket to receivePort on every local interface; IPAddress.Parse
            // above throws for text that is not an IP address.
            udp = new UdpClient(receivePort);

            //添加同步接收线程
            SyncReceiveThread = new Thread(SyncReceiveMethod);
            SyncReceiveThread.Name = "同步接收线程";
            // As a background thread, the loop does not keep the process alive.
            SyncReceiveThread.IsBackground = true;
            SyncReceiveThread.Start();
        }

        /// <summary>
        /// 通过本地端口发布消息
        /// </summary>
        /// <param name="iLocalPort"></param>
        public UDPSendData(int iLocalPort)
        {
            udp = new UdpClient(iLocalPort);
        }
        public UDPSendData()
        {
            udp = new UdpClient();
        }
        public void SendData(byte[] bData, IPEndPoint ipend)
        {
            try
            {
                udp.Send(bData, bData.Length, ipend);
            }
            catch (Exception err)
            {
                err.Message.ToString();
            }
        }
        #endregion

        #region 处理
        /// <summary>
        /// 同步接收消息
        /// </summary>
        void SyncReceiveMethod()
        {
            while (true)
            {
                // Receive is called only when data is already queued, so it does not block;
                // otherwise the loop sleeps 1 ms and checks again.
                if (udp.Available > 0)
                {
                    try
                    {
                        // Receive writes the sender's endpoint into ipend, replacing the previous
                        // one.
                        byte[] reDatagram = udp.Receive(ref ipend);
                        string strRecData = ipend.ToString();  // 接收到数据的ip和端口

                        if (EventEquipmentStatus != null)
                        {
                            // Subscribers run on the receive thread, not on the caller's thread.
                            EventEquipmentStatus(reDatagram, strRecData);
                        }

                    }
                    catch (Exception exc)
                    {
                        exc.Message.ToString();
                    }
                }
                else Thread.Sleep(1);//线程休眠1ms，降低CPU和内存的占用
            }
        }

        public void socket_close()
        {
            if (SyncReceiveThread != null)
            {
                // Stops the receive loop before the socket closes.
                SyncReceiveThread.Abort();
            }
            udp.Close();
        }
       
        #endregion
        
        public void Dispose()
        {
            socket_close();
        }
    }
}
