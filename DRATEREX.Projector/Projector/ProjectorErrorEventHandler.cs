/*
 * Event delegate in sender-plus-arguments form, carrying a ProjectorErrorEventArgs payload.
 */
namespace DRATEREX.Projector
{
    public delegate void ProjectorErrorEventHandler(object sender, ProjectorErrorEventArgs e);
}
