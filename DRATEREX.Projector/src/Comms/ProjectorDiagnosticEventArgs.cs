/*
 * Handler signature for projector diagnostic events: sender plus diagnostic arguments.
 */
namespace DRATEREX.Tools.Comms
{
    public delegate void ProjectorDiagnosticsEventHandler(object sender, ProjectorDiagnosticEventArgs e);
}
