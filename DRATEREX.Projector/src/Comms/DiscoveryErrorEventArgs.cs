/*
 * Handler signature for discovery error events: sender plus error arguments.
 */
namespace DRATEREX.Tools.Comms
{
    public delegate void DiscoveryErrorEventHandler(object sender, DiscoveryErrorEventArgs e);
}
