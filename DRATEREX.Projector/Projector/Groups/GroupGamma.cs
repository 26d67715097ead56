/*
 * Gamma curve choices for a group; G235 is ordinal 4 and SCurve is 9.
 */
namespace DRATEREX.Projector.Groups
{
    public enum GroupGamma
    {
        G10,
        G18,
        G20,
        G22,
        G235,
        G24,
        G25,
        G26,
        G28,
        SCurve
    }
}
