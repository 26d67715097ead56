namespace DRATEREX.Tools
{
// ReSharper disable InconsistentNaming
    public enum WarpMode
    {
        /// <summary>
        /// Implicit values give the same numbers as WarpMode1, 0 to 6.
        /// </summary>
        Off,
        Keystone,
        Cornerstone,
        Rotation,
        Pincushion,
        Arc,
        CustomWarp
    }

}
