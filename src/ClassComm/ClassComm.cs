/*
 * Opens a serial port with no parity and one stop bit, then starts a background thread that polls
 * it and raises ReceiveEvent once per received byte. SendData writes to the same port. CloseComm
 * stops the thread and then closes the port. Initialize must succeed first: before that, or after
 * it returns 1, the port field is null. SendData then returns false, and CloseComm skips the
 * close.
 */
using System;
using System.IO.Ports;
using System.Threading;

namespace ClassComm
{
    /// <summary>
    /// 串口通信类
    /// </summary>
    public class ClassComm : IO_ClassComm
    {
        /// <summary>
        /// 串口接收到一个字节的委托
        /// </summary>
        public delegate void Com_Receive(byte bData);

        /// <summary>
        /// Raised on the receive thread, not on the caller's thread, so a handler that touches UI
        /// controls must marshal the call itself.
        /// </summary>
        public event Com_Receive ReceiveEvent;

        private SerialPort spComm;

        /// <summary>
        /// 串口接收线程(Mono不触发DataReceived,以BytesToRead轮询)
        /// </summary>
        private Thread ReceiveThread;

        /// <summary>
        /// Written by Initialize and CloseComm on the caller's thread and read in a loop by the
        /// receive thread; volatile makes sure the loop sees the false written by CloseComm.
        /// </summary>
        private volatile bool bReceiving = false;

        /// <summary>
        /// 打开串口
        /// </summary>
        /// <param name="sPortName">端口名</param>
        /// <param name="sBaudRate">波特率</param>
        /// <param name="sDataBits">数据位</param>
        /// <returns>0:打开成功 1:打开失败</returns>
        public int Initialize(string sPortName, string sBaudRate, string sDataBits)
        {
            try
            {
                // Convert.ToInt32 throws on a non-numeric baud rate or data bits string, so bad
                // settings reach the catch and give 1, just as a failed Open does.
                spComm = new SerialPort(sPortName, Convert.ToInt32(sBaudRate), Parity.None, Convert.ToInt32(sDataBits), StopBits.One);
                spComm.Open();
            }
            catch
            {
                spComm = null;
                return 1;
            }
            // Set before Start so the new thread's loop does not see false and exit at once.
            bReceiving = true;
            ReceiveThread = new Thread(ReceiveMethod);
            ReceiveThread.Name = "串口接收线程";
            // A background thread does not keep the process alive if CloseComm is never called.
            ReceiveThread.IsBackground = true;
            ReceiveThread.Start();
            return 0;
        }

        /// <summary>
        /// 轮询接收串口数据,每个字节触发一次ReceiveEvent
        /// </summary>
        private void ReceiveMethod()
        {
            byte[] bBuffer = new byte[1024];
            while (bReceiving)
            {
                try
                {
                    if (spComm.BytesToRead > 0)
                    {
                        // Math.Min caps each read at the 1024-byte buffer, so 3000 waiting bytes
                        // are taken in reads of 1024, 1024 and 952 on consecutive passes.
                        int iCount = spComm.Read(bBuffer, 0, Math.Min(bBuffer.Length, spComm.BytesToRead));
                        for (int i = 0; i < iCount; i++)
                        {
                            if (ReceiveEvent != null)
                            {
                                ReceiveEvent(bBuffer[i]);
                            }
                        }
                        // Skips the sleep while data keeps arriving, so a burst is drained without
                        // a 1 ms pause between reads; the sleep runs only when nothing is waiting
                        // or a read threw.
                        continue;
                    }
                }
                catch
                {
                }
                Thread.Sleep(1);
            }
        }

        /// <summary>
        /// 发送数据
        /// </summary>
        /// <param name="bParam">待发送的数据</param>
        /// <returns>是否发送成功</returns>
        public bool SendData(byte[] bParam)
        {
            try
            {
                spComm.Write(bParam, 0, bParam.Length);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 停止接收并关闭串口
        /// </summary>
        public void CloseComm()
        {
            bReceiving = false;
            if (ReceiveThread != null)
            {
                // Waits for the loop to see the cleared flag and return, so the port is not closed
                // while the thread is still inside Read.
                ReceiveThread.Join();
            }
            if (spComm != null)
            {
                spComm.Close();
            }
        }
    }
}
