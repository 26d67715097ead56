/*
 * Lists the 3D emitter out sources, External and Internal, as codes 0 and 1.
 */
namespace DRATEREX.Projector.EVision8500
{
    public enum EmitterOutControl3D
    {
        External = 0,
        Internal = 1
    }
}
