/*
 * Two standby modes with implicit values: Eco is 0, Normal is 1.
 */
namespace DRATEREX.Tools
{
    public enum StandbyModeEV
    {
        Eco,
        Normal
    }

}
