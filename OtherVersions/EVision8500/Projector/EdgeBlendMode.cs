/*
 * Lists the edge blend modes as codes 0 to 3, with Off at 0.
 */
namespace DRATEREX.Projector.EVision8500
{
    public enum EdgeBlendMode
    {
        Off = 0,
        TwoSide = 1,
        FourSide = 2,
        BlackLevel = 3
    }
}
