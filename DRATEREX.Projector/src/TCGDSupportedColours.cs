/*
 * Colours numbered implicitly 0 to 7, with None first at 0.
 */
namespace DRATEREX.Tools
{
    public enum TCGDSupportedColours
    {
        None,
        Red,
        Green,
        Blue,
        White,
        Cyan,
        Yellow,
        Magenta
    }

}
