namespace DRATEREX.Projector.EVision8500
{
    /// <summary>
    /// Lists the picture-in-picture positions as codes 0 to 4, with PBP last.
    /// </summary>
    public enum PipPosition
    {
        TopLeft		= 0,
        TopRight	= 1,
        BottomLeft	= 2,
        BottomRight	= 3,
        PBP         = 4
    }
}
