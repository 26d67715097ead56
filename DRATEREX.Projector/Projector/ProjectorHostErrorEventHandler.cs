/*
 * Event delegate in sender-plus-arguments form, carrying a ProjectorHostErrorEventArgs payload.
 */
namespace DRATEREX.Projector
{
    public delegate void ProjectorHostErrorEventHandler(object sender, ProjectorHostErrorEventArgs e);
}
