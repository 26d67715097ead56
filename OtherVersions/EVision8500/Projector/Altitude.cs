/*
 * Lists the altitude settings Off, On and Auto as codes 0 to 2.
 */
namespace DRATEREX.Projector.EVision8500
{
    public enum Altitude
    {
        Off = 0,
        On  = 1,
        Auto = 2
    }
}
