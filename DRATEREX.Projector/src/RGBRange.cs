/*
 * RGB range choices with fixed values 0 to 2 and ParamAttr display labels.
 */
namespace DRATEREX.Tools
{
    public enum RGBRange
    {
        [ParamAttr(Label = "Auto")]
        Auto = 0,
        [ParamAttr(Label = "Full")]
        Full = 1,
        [ParamAttr(Label = "Limited")]
        Limited = 2,
    }
}
