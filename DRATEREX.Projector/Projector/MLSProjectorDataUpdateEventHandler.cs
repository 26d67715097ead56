/*
 * Event delegate in sender-plus-arguments form, carrying an MLSProjectorDataUpdateEventArgs
 * payload.
 */
namespace DRATEREX.Projector
{
    public delegate void MLSProjectorDataUpdateEventHandler(object sender, MLSProjectorDataUpdateEventArgs e);
}
