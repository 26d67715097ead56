/*
 * Event delegate in sender-plus-arguments form, carrying a ProjectorStatusEventArgs payload.
 */
namespace DRATEREX.Projector
{
    public delegate void ProjectorStatusEventHandler(object sender, ProjectorStatusEventArgs e);
}
