/*
 * Event delegate in sender-plus-arguments form, carrying a ProjectorHostDataEventArgs payload.
 */
namespace DRATEREX.Projector
{
    public delegate void ProjectorHostDataEventHandler(object sender, ProjectorHostDataEventArgs e);
}
