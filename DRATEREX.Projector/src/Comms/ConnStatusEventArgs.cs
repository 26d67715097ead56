/*
 * Handler signature for connection status events: sender plus status arguments.
 */
namespace DRATEREX.Tools.Comms
{
    public delegate void ConnStatusEventHandler(object sender, ConnStatusEventArgs e);
}
