/*
 * Declares the event through which ReceiveData_Buffer hands out complete frames.
 */
namespace TmsConvertInterface
{
    public interface IO_Buffer_receive
    {
        event ReceiveData_Buffer.BufferReceiveDELE BufferReceiveEVENT;
    }
}
