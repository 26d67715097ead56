/*
 * A delegate taking a sender and a ProjectorDiagnosticEventArgs; it is multicast, so several
 * handlers can subscribe.
 */
namespace DRATEREX.Projector
{
    public delegate void ProjectorDiagnosticsEventHandler(
                          object sender, ProjectorDiagnosticEventArgs e);
}
