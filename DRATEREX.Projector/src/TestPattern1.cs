/*
 * Defines test pattern numbers as explicit integers, where only members 0 to 11 carry a ParamAttr
 * label and members 12 to 28 have none.
 */
namespace DRATEREX.Tools
{
    /// <summary>
    /// Test Pattern 1 (non-4K models).
    /// </summary>
    public enum TestPattern1
    {
        /// <summary>
        /// Values run 0 to 11 with no gaps. Keep new patterns at the end so stored numbers stay
        /// valid.
        /// </summary>
        [ParamAttr(Label = "Off")]
        Off                 = 0,
        [ParamAttr(Label = "White")]
        White               = 1,
        [ParamAttr(Label = "Black")]
        Black               = 2,
        [ParamAttr(Label = "Red")]
        Red                 = 3,
        [ParamAttr(Label = "Green")]
        Green               = 4,
        [ParamAttr(Label = "Blue")]
        Blue                = 5,
        [ParamAttr(Label = "Checker Board")]
        ANSICheckBoard      = 6,
        [ParamAttr(Label = "Cross Hatch")]
        Crosshatch          = 7,
        [ParamAttr(Label = "V Burst")]
        VBurst              = 8,
        [ParamAttr(Label = "H Burst")]
        HBurst              = 9,
        [ParamAttr(Label = "Color Bar")]
        ColorBar            = 10,
        [ParamAttr(Label = "Plunge")]
        Plunge              = 11,
        /// <summary>
        /// No member from here on has a ParamAttr label, so a label lookup finds none for values 12
        /// and above.
        /// </summary>
        GrayFullHorizontal = 12,
        GrayFullVertical = 13,
        GrayHorizontal = 14,
        GrayVertical = 15,
        AlignmentGrid = 16,
        /// <summary>
        /// BlackWhiteCheckerboard 17 is its own value, separate from ANSICheckBoard 6.
        /// </summary>
        BlackWhiteCheckerboard = 17,
        ColorBarHorz = 18,
        GrayScaleHorz = 19,
        GrayScaleVert = 20,
        /// <summary>
        /// ColourBar 21 is a distinct number from ColorBar 10, not an alias of it.
        /// </summary>
        ColourBar = 21,
        /// <summary>
        /// The Grey members (22, 23, 25, 27, 28) are separate values from the Gray members at 12 to
        /// 15, not aliases.
        /// </summary>
        GreyHorizontal = 22,
        GreyVertical = 23,
        ColorBand = 24,
        Grey = 25,
        Noise = 26,
        GreyRampH = 27,
        GreyRampV = 28,
    }
}
