/*
 * 3D sync polarity with display labels: positive is 0, negative is 1.
 */
namespace DRATEREX.Tools
{
    public enum SyncPolarity3D
    {
        [ParamAttr(Label = "Positive")]
        pos = 0,
        [ParamAttr(Label = "Negative")]
        neg = 1
    }
}
