/*
 * Names that the edge-blend code and the designer pieces use for the lettered EBMASK codes: the
 * inner-cell edge-blend masks that GetEdgeBlendMask returns, the BlendMask names that
 * EnableEdgeBlendControl switches on, and the layout numbers of the designer pieces.
 */
namespace DRATEREX.Projector.Model.Titan9303D
{
    public partial class TasksControl
    {
        private const int EBMASK_MIDDLE_L = EBMASK_K;
        private const int EBMASK_MIDDLE_C = EBMASK_L;
        private const int EBMASK_MIDDLE_R = EBMASK_M;
        private const int EBMASK_TOP = EBMASK_N;
        private const int EBMASK_BOTTOM = EBMASK_O;

        private const int LL = 11;
        private const int LH = 12;
        private const int LN = 13;
        private const int ICON_INDENT = 14;
        private const int LA = 15;
    }

    internal enum BlendMask
    {
        RightBlend = 0, LeftBlend = 1, LeftRightBlend = 2, BottomBlend = 3, TopBlend = 4, TopBottomBlend = 5,
        RightBottomBlend = 6, LeftBottomBlend = 7, TopRightBlend = 8, TopLeftBlend = 9,
        TopRightBottomBlend = 10, TopLeftRightBottomBlend = 11, TopLeftBottomBlend = 12, LeftRightBottomBlend = 13, TopRightLeftBlend = 14,
        PassThroughOff = 15, PassThroughOn = 16
    }
}
