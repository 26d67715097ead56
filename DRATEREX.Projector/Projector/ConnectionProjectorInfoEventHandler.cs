/*
 * Event delegate in sender-plus-arguments form, carrying a ConnectionProjectorInfoEventArgs
 * payload.
 */
namespace DRATEREX.Projector
{
    public delegate void ConnectionProjectorInfoEventHandler(object sender, ConnectionProjectorInfoEventArgs e);
}
