namespace DRATEREX.Projector.EVision8500
{
    /// <summary>
    /// Lists the warp modes as codes 0 to 4, with Off at 0.
    /// </summary>
    public enum WarpMode
    {
        Off = 0,
        Keystone = 1,
        Cornerstone = 2,
        Rotation = 3,
        Pincushion = 4
    }
}
