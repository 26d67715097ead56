/*
 * Event delegate in sender-plus-arguments form, carrying a ProjectorDataEventArgs payload.
 */
namespace DRATEREX.Projector
{
    public delegate void ProjectorDataEventHandler(object sender, ProjectorDataEventArgs e);
}
