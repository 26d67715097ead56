/*
 * Two-value enum with implicit values: Fixed is 0, Variable is 1.
 */
namespace DRATEREX.Tools
{
    public enum ScreenResolutionType
    {
        Fixed,
        Variable
    }
}
