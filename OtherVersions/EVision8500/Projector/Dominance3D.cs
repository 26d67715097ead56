/*
 * Lists the 3D dominance choices, Normal and Reverse, as codes 0 and 1.
 */
namespace DRATEREX.Projector.EVision8500
{
    public enum Dominance3D
    {
        Normal = 0,
        Reverse = 1
    }
}
