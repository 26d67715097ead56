/*
 * Labelled trigger settings, numbered implicitly 0 to 13 in listed order; the aspect members do
 * not share values with ScreenSetting, since A43 is 3 here but 2 there.
 */
namespace DRATEREX.Tools
{
    public enum Trigger
    {
        [ParamAttr(Label = "Off")] Off,
        [ParamAttr(Label = "Screen")] Screen,
        [ParamAttr(Label = "5:4")] A54,
        [ParamAttr(Label = "4:3")] A43,
        [ParamAttr(Label = "16:10")] A1610,
        [ParamAttr(Label = "16:9")] A169,
        [ParamAttr(Label = "1.88")] A188,
        [ParamAttr(Label = "2.35")] A235,
        [ParamAttr(Label = "Theaterscope")] Theaterscope,
        [ParamAttr(Label = "Source")] Source,
        [ParamAttr(Label = "Unscaled")] Unscaled,
        /// <summary>
        /// The three RS-232 members take values 11 to 13.
        /// </summary>
        [ParamAttr(Label = "RS-232")] RS232,
        [ParamAttr(Label = "RS-232 On")] RS232On,
        [ParamAttr(Label = "RS-232 Off")] RS232Off
    }

}
