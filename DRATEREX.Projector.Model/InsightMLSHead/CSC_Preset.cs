/*
 * Colour-space presets, numbered in list order from 0 (auto) to 4 (yuvhd).
 */
namespace DRATEREX.Projector.Model.SatelliteInsightHead
{
    public enum CSC_Preset
    {
        auto,
        user,
        rgb,
        yuvsd,
        yuvhd
    }
}
