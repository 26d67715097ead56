/*
 * Warp modes; Off to CustomWarp take implicit values 0 to 6, matching WarpMode1, and later members
 * continue explicitly from 7 to 13.
 */
namespace DRATEREX.Tools
{
// ReSharper disable InconsistentNaming
    public enum WarpMode
    {
        Off,
        Keystone,
        Cornerstone,
        Rotation,
        Pincushion,
        Arc,
        CustomWarp,
        CornerstoneEx = 7,
        Custom = 8,
        PinBarrel = 9,
        Ceiling = 10,
        None = 11,
        SlantVertical = 12,
        UserDefine = 13,
    }

}
