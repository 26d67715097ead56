/*
 * Handler signature for connection data events: sender plus data arguments.
 */
namespace DRATEREX.Tools.Comms
{
    public delegate void ConnectionDataEventHandler(object sender, ConnectionDataEventArgs e);
}
