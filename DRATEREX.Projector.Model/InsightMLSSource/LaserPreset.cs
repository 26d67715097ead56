/*
 * Laser presets in list order: AutoColor is 0, and Preset1 to Preset4 are 1 to 4.
 */
namespace DRATEREX.Projector.Model.InsightMLSSource
{
    public enum LaserPreset
    {
        AutoColor,
        Preset1,
        Preset2,
        Preset3,
        Preset4
    }
}
