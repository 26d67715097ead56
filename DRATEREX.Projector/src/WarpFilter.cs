/*
 * Warp filter mode with explicit values: Manual is 0, Auto is 1.
 */
namespace DRATEREX.Tools
{
    public enum WarpFilter
    {
        Manual = 0,
        Auto = 1
    }
}
