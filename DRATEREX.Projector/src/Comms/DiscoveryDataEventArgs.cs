/*
 * Handler signature for discovery data events: sender plus data arguments.
 */
namespace DRATEREX.Tools.Comms
{
    public delegate void DiscoveryDataEventHandler(object sender, DiscoveryDataEventArgs e);
}
