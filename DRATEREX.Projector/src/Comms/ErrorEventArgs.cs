/*
 * Handler signature for general error events: sender plus error arguments.
 */
namespace DRATEREX.Tools.Comms
{
    public delegate void ErrorEventHandler(object sender, ErrorEventArgs e);
}
