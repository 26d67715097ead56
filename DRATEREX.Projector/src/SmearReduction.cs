/*
 * Off is 0; 6ms to 10ms are 1 to 5, so adding 5 to the value gives the milliseconds (ms8 is 3).
 */
namespace DRATEREX.Tools
{
    public enum SmearReduction
    {
        [ParamAttr(Label = "Off")]
        Off     = 0,
        [ParamAttr(Label = "6ms")]
        ms6     = 1,
        [ParamAttr(Label = "7ms")]
        ms7     = 2,
        [ParamAttr(Label = "8ms")]
        ms8     = 3,
        [ParamAttr(Label = "9ms")]
        ms9     = 4,
        [ParamAttr(Label = "10ms")]
        ms10    = 5,
    }
}
