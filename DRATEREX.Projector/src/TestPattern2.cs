namespace DRATEREX.Tools
{
    /// <summary>
    /// Test Pattern 2 (4K models and AUI-C1).
    /// </summary>
    public enum TestPattern2
    {
        /// <summary>
        /// Values are implicit and run 0 to 12 in declaration order. Unlike TestPattern1, members 8
        /// to 10 are coloured cross hatches, so equal numbers do not mean the same pattern across
        /// the two enums.
        /// </summary>
        Off,
        White,
        Black,
        Red,
        Green,
        Blue,
        ANSICheckBoard,
        Crosshatch,
        CrosshatchRed,
        CrosshatchGreen,
        CrosshatchBlue,
        ColorBar,
        AspectRatioPlunge
    }
}
