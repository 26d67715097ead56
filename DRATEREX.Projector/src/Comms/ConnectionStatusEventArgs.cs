/*
 * Handler signature for connection status events: sender plus status arguments.
 */
namespace DRATEREX.Tools.Comms
{
    public delegate void ConnectionStatusEventHandler(object sender, ConnectionStatusEventArgs e);
}
