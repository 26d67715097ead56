/*
 * 3D dark time choices; ordinals 0 to 8, not the microsecond amounts.
 */
namespace DRATEREX.Projector.Groups
{
    public enum GroupDarkTime3D
    {
        t0µs,
        t650µs,
        t1000µs,
        t1300µs,
        t1500µs,
        t1950µs,
        t2000µs,
        t2500µs,
        t7500µs
    }
}
