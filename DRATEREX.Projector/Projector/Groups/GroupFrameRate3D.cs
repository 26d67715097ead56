/*
 * 3D frame rate multiplier choices: X1 is 0, X2 is 1, X3 is 2.
 */
namespace DRATEREX.Projector.Groups
{
    public enum GroupFrameRate3D
    {
        X1,
        X2,
        X3
    }
}
