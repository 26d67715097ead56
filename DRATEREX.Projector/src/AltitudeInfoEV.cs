/*
 * Two-level altitude setting, with Low as 0 and High as 1.
 */
namespace DRATEREX.Tools
{
    public enum AltitudeInfoEV : int
    {
        Low,
        High,
    }
}
