/*
 * Smoothing modes; only the first three, values 0 to 2, carry ParamAttr labels.
 */
namespace DRATEREX.Tools
{
    public enum SmoothPicture
    {
        [ParamAttr(Label = "Off")]
        Off     = 0,
        [ParamAttr(Label = "On")]
        On      = 1,
        [ParamAttr(Label = "Auto")]
        Auto    = 2,
        HQ60HzOFF = 3,
        Auto4KVideo = 4,
    }
}
