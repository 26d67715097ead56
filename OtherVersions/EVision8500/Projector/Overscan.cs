namespace DRATEREX.Projector.EVision8500
{
    /// <summary>
    /// Lists the overscan choices Off, Crop and Zoom as codes 0 to 2.
    /// </summary>
    public enum Overscan
    {
        Off  = 0,
        Crop = 1,
        Zoom = 2
    }
}
