/*
 * Labelled test patterns; values 0 to 7 run consecutively, then ColorBar and AspectRatioPlunge
 * jump to 11 and 12, leaving 8 to 10 unused. Every shared pattern has the same value as in
 * TestPattern2, whose crosshatch colour variants fill 8 to 10.
 */
namespace DRATEREX.Tools
{
    /// <summary>
    /// Test Pattern 3 (all models).
    /// </summary>
    public enum TestPattern3
    {
        [ParamAttr(Label = "Off")]
        Off                     = 0,
        [ParamAttr(Label = "White")]
        White                   = 1,
        [ParamAttr(Label = "Black")]
        Black                   = 2,
        [ParamAttr(Label = "Red")]
        Red                     = 3,
        [ParamAttr(Label = "Green")]
        Green                   = 4,
        [ParamAttr(Label = "Blue")]
        Blue                    = 5,
        /// <summary>
        /// The label text differs from the member name here: CheckBoard stands for ANSICheckBoard.
        /// </summary>
        [ParamAttr(Label = "CheckBoard")]
        ANSICheckBoard          = 6,
        [ParamAttr(Label = "Cross Hatch")]
        CrossHatch              = 7,
        [ParamAttr(Label = "Color Bar")]
        ColorBar                = 11,
        [ParamAttr(Label = "Plunge")]
        AspectRatioPlunge       = 12
    }
}
