/*
 * Lens actions for a group: zoom calibration 0, focus calibration 1, recentring 2.
 */
namespace DRATEREX.Projector.Groups
{
    public enum GroupLens
    {
        CalibrateZoom,
        CalibrateFocus,
        CentreLens,
    }
}
