/*
 * Event delegate in sender-plus-arguments form, carrying a LongRunningTaskEventArgs payload.
 */
namespace DRATEREX.Projector
{
    public delegate void LongRunningTaskEventHandler(object sender, LongRunningTaskEventArgs e);
}
