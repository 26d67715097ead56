namespace DRATEREX.Projector.EVision8500
{
    /// <summary>
    /// Lists the lens moves as codes 0 to 5, with Stop at 5.
    /// </summary>
    public enum LensAction
    {
        Up		= 0,
        Down	= 1,
        Left	= 2,
        Right	= 3,
        Centre	= 4,
        Stop	= 5
    }
}
