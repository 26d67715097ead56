/*
 * MLS 4K test patterns with display labels; all values are implicit, 0 to 15 in listed order, so
 * inserting or reordering members renumbers every member after it. Unlike TestPattern3, ColorBar
 * here is 8 and AspectRatio is 9, with no gaps, so a cast between the two enums picks another
 * pattern: TestPattern3.ColorBar, 11, becomes USER1.
 */
namespace DRATEREX.Tools
{
    /// <summary>
    /// TestPattern MLS 4K.
    /// </summary>
    public enum TestPatternMLS4K
    {
        [ParamAttr(Label = "Off")]
        Off,
        [ParamAttr(Label = "Native White")]
        NativeWhite,
        [ParamAttr(Label = "Native Black")]
        NativeBlack,
        [ParamAttr(Label = "Native Red")]
        NativeRed,
        [ParamAttr(Label = "Native Green")]
        NativeGreen,
        [ParamAttr(Label = "Native Blue")]
        NativeBlue,
        [ParamAttr(Label = "CheckerBoard")]
        CheckerBoard,
        [ParamAttr(Label = "CrossHatch")]
        CrossHatch,
        [ParamAttr(Label = "Colour Bar")]
        ColorBar,
        [ParamAttr(Label = "Aspect Ratio")]
        AspectRatio,
        [ParamAttr(Label = "Greyscale")]
        Greyscale,
        /// <summary>
        /// USER1 to USER5 take values 11 to 15.
        /// </summary>
        [ParamAttr(Label = "USER1")]
        USER1,
        [ParamAttr(Label = "USER2")]
        USER2,
        [ParamAttr(Label = "USER3")]
        USER3,
        [ParamAttr(Label = "USER4")]
        USER4,
        [ParamAttr(Label = "USER5")]
        USER5
    }

}
