/*
 * The same seven warp modes as WarpMode's first members, with explicit values 0 to 6.
 */
namespace DRATEREX.Tools
{
// ReSharper disable InconsistentNaming
    public enum WarpMode1
    {
        Off             = 0,
        Keystone        = 1,
        Cornerstone     = 2,
        Rotation        = 3,
        Pincushion      = 4,
        Arc             = 5,
        CustomWarp      = 6,
    }
}
