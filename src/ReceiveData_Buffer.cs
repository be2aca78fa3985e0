/*
 * Rebuilds 67-byte frames from the single bytes that an IO_ClassComm raises through ReceiveEvent.
 * A 0xFE byte starts a frame and discards any partial one, and each following byte is appended.
 * When the 67th byte is 0xFF, the frame is copied out and passed to BufferReceiveEVENT. Otherwise
 * the frame is dropped and bytes are ignored until the next 0xFE. Dispose detaches from the serial
 * object.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using ClassComm;

namespace TmsConvertInterface
{
    public class ReceiveData_Buffer : IO_Buffer_receive, IDisposable
    {
        public delegate void BufferReceiveDELE(byte[] data);

        public event BufferReceiveDELE BufferReceiveEVENT;
        private Queue DataQueue = new Queue();
        private ArrayList DataArrayList = new ArrayList();

        /// <summary>
        /// iLength counts the bytes of the current frame, header included; 0 means the code is
        /// waiting for a header.
        /// </summary>
        private int iFlag, iLength;
        private int j;
        private byte[] data_send;

        private IO_ClassComm com;

        private bool m_Disposed = false;

        /// <summary>
        /// 绑定串口数据接收事件
        /// </summary>
        /// <param name="comm">串口通信对象</param>
        public ReceiveData_Buffer(IO_ClassComm comm)
        {
            com = comm;
            com.ReceiveEvent += new ClassComm.ClassComm.Com_Receive(Set_SendData);
        }

        /// <summary>
        /// 释放资源
        /// </summary>
        ~ReceiveData_Buffer()
        {
            if (!m_Disposed)
            {
                this.Dispose();
            }
        }

        /// <summary>
        /// 释放资源
        /// </summary>
        public void Dispose()
        {

            m_Disposed = true;
            try
            {
                if (null != com)
                {
                    // Removing a newly built delegate works because delegates for the same method
                    // and target compare equal.
                    com.ReceiveEvent -= new ClassComm.ClassComm.Com_Receive(Set_SendData);
                    com = null;
                    DataQueue = null;
                }
            }
            catch
            {
                MessageBox.Show("数据接收缓冲区释放资源失败!", "提示框");
            }
        }

        /// <summary>
        /// 数据处理
        /// </summary>
        /// <param name="bInput">接收到的字节</param>
        private void Set_SendData(byte bInput)
        {
            // Any 0xFE, even in the middle of a frame, restarts collection, so a frame's payload
            // cannot contain 0xFE.
            if (bInput == 0xFE) //接受到数据头
            {
                DataArrayList.Clear();
                DataArrayList.Add(bInput);
                iLength = 1;
                return;
            }

            // Bytes received before the first 0xFE, or after a dropped frame, are ignored.
            if (iLength == 0)
            {
                return;
            }
            DataArrayList.Add(bInput);
            iLength++;
            if (iLength == 67)
            {
                if (bInput == 0xFF)   //判断是否接受到数据尾
                {
                    // A fresh array is made per frame, and the event is raised synchronously
                    // within this byte handler.
                    data_send = new byte[iLength];
                    DataArrayList.CopyTo(0, data_send, 0, iLength);//这段程序作用是对ArrayList的指定索引范围的元素复制到指定的数组中的指定索引位置,从第0个开始到第iLength
                    //data_send为目标数组,即要复制到那个数组里.0为目标数组中从零开始的索引位.iLength为源中要复制的元素数目

                    if (BufferReceiveEVENT != null)
                    {
                        BufferReceiveEVENT(data_send);
                    }
                    // iLength stays at 67 after a delivered frame, so later bytes only accumulate
                    // until the next 0xFE resets the count.
                    data_send = null;
                }
                else
                {
                    iLength = 0;//清空数据的长度,重新接受数据头
                    DataArrayList.Clear();
                }
            }
        }
    }
}
