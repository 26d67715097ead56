namespace DRATEREX.Projector.EVision8500
{
    /// <summary>
    /// Lists the test patterns as codes 0 to 11.
    /// </summary>
    public enum TestPattern
    {
        /// <summary>
        /// Off takes 0, and the named patterns are numbered from 1 upward, so Plunge ends the list
        /// at 11.
        /// </summary>
        Off             = 0,
        White           = 1,
        Black           = 2,
        Red             = 3,
        Green           = 4,
        Blue            = 5,
        ANSICheckBoard  = 6,
        Crosshatch      = 7,
        VBurst          = 8,
        HBurst          = 9,
        ColorBar        = 10,
        Plunge          = 11
    }
}
