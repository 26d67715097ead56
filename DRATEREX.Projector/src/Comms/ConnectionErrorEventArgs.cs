/*
 * Handler signature for connection error events: sender plus error arguments.
 */
namespace DRATEREX.Tools.Comms
{
    public delegate void ConnectionErrorEventHandler(object sender, ConnectionErrorEventArgs e);
}
