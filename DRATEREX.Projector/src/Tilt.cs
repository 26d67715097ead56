/*
 * Mounting orientation with explicit values: Table is 0, Ceiling is 1.
 */
namespace DRATEREX.Tools
{
    public enum Tilt
    {
        Table = 0,
        Ceiling = 1
    }

}
