/*
 * Link kinds 0 to 2, with alias names sharing those values, plus a data-event handler signature.
 */
namespace DRATEREX.Tools.Comms
{
    public enum ConnectionType
    {
        Udp = 0, 
        TcpIP , 
        Serial ,
        UDP = Udp,
        TCP = TcpIP,
        RS232 = Serial,
        COM = Serial,
        SerialPort = Serial,
    }
    public delegate void DataEventHandler(object sender, DataEventArgs e);
}
