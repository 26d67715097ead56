/*
 * Two aspect enums: ScreenSetting holds four labelled ratios, 0 to 3; ScreenSetting1 shares the
 * first three values, then adds members 3 to 8.
 */
namespace DRATEREX.Tools
{
    public enum ScreenSetting
    {
        [ParamAttr(Label = "16:10")]
        A1610 = 0,
        [ParamAttr(Label = "16:9")]
        A169 = 1,
        [ParamAttr(Label = "4:3")]
        A43 = 2,
        [ParamAttr(Label = "2.35:1")]
        A2351 = 3,
    }
    public enum ScreenSetting1
    {
        [ParamAttr(Label = "16:10")]
        A1610 = 0,
        [ParamAttr(Label = "16:9")]
        A169 = 1,
        [ParamAttr(Label = "4:3")]
        A43 = 2,
        /// <summary>
        /// From here on the members carry no ParamAttr label.
        /// </summary>
        SCREENceiling = 3,
        Name1 = 4,
        FrontTable = 5,
        AutoRadiator = 6,
        Normal = 7,
        Cinema = 8,
    }
}
