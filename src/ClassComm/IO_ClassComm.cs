/*
 * Serial link contract: open a port, send bytes, raise received bytes, close.
 */
namespace ClassComm
{
    public interface IO_ClassComm
    {
        event ClassComm.Com_Receive ReceiveEvent;

        int Initialize(string sPortName, string sBaudRate, string sDataBits);

        bool SendData(byte[] bParam);

        void CloseComm();
    }
}
