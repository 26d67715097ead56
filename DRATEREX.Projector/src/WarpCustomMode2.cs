/*
 * Custom warp modes: Off is 0 and user slots 1 and 2 are labelled; Custom1, value 3, is not.
 */
namespace DRATEREX.Tools
{
// ReSharper disable InconsistentNaming
    public enum WarpCustomMode2
    {
        [ParamAttr(Label = "Off")]
        Off      = 0,
        [ParamAttr(Label = "User(slot) 1")]
        User1    = 1,
        [ParamAttr(Label = "User(slot) 2")]
        User2    = 2,
        Custom1 = 3,
    }
}
