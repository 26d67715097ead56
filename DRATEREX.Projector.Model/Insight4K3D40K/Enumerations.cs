/*
 * Declares the numbered test patterns and vertical modes for the 3D40K model, each member with an
 * explicit value so a stored number maps to one name.
 */
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Insight4K3D40K
{
    public enum TestPattern
    {
        GreyVBars = 0,
        GreyHBars = 1,
        AspectTest = 2,
        AlignmentGrid = 3,
        WarpAdjust = 4,
        SMPTE = 5,
        CheckerBoard = 6,
        WhiteField = 7,
        BlackField = 8,
        ScreenLayout = 9
    }

    public enum VerticalMode
    {
        Vertical = 0,
        Normal = 1
    }
}
