/*
 * Standby periods of 30, 60 and 90 minutes are 0 to 2; the unlabelled Off is 3.
 */
namespace DRATEREX.Tools
{
    public enum StandbyPeriod
    {
        [ParamAttr(Label = "30 mins")]
        Mins30 = 0,
        [ParamAttr(Label = "60 mins")]
        Mins60 = 1,
        [ParamAttr(Label = "90 mins")]
        Mins90 = 2,
        Off = 3,
    }
}
