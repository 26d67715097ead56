/*
 * Test pattern choices for a group; Off is 0, AlignmentGrid is 7.
 */
namespace DRATEREX.Projector.Groups
{
    public enum GroupTestPattern
    {
        Off,
        White,
        Black,
        CheckerBoard,
        GreyVertical,
        GreyHorizontal,
        ColourBar,
        AlignmentGrid,
    }
}
