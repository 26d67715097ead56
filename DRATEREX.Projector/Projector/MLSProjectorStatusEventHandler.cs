/*
 * Event delegate in sender-plus-arguments form, carrying an MLSProjectorStatusEventArgs payload.
 */
namespace DRATEREX.Projector
{
    public delegate void MLSProjectorStatusEventHandler(object sender, MLSProjectorStatusEventArgs e);
}
