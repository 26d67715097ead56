/*
 * Lists the two 24P 3D display modes, M96HZ and M144HZ, as codes 0 and 1.
 */
namespace DRATEREX.Projector.EVision8500
{
    public enum Display24P3DMode
    {
        M96HZ = 0,
        M144HZ = 1
    }
}
