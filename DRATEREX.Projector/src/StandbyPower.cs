

/*
 * Standby power levels 0 to 2 carry labels; Off, value 3, has none.
 */
namespace DRATEREX.Tools
{
    public enum StandbyPower
    {
        [ParamAttr(Label = "Super ECO")]
        SuperEco = 0,
        [ParamAttr(Label = "ECO")]
        Eco = 1,
        [ParamAttr(Label = "Normal")]
        Normal = 2,
        Off = 3,
    }

}
