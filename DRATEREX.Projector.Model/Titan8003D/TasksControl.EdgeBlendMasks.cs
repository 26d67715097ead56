/*
 * Edge-blend mask codes under the edge names that GetEdgeBlendMask and EnableEdgeBlendControl use
 * (R right, L left, T top, B bottom). The values are the lettered EBMASK_A to EBMASK_O codes,
 * EBMASK_ALL and EBMASK_NONE. Left alone and bottom alone are EBMASK_B and EBMASK_D, because
 * EBMASK_L and EBMASK_B already name the lettered codes 11 and 1.
 */
namespace DRATEREX.Projector.Model.Titan8003D
{
    public partial class TasksControl
    {
        private const int EBMASK_R = EBMASK_A;
        private const int EBMASK_RL = EBMASK_C;
        private const int EBMASK_T = EBMASK_E;
        private const int EBMASK_BT = EBMASK_F;
        private const int EBMASK_RB = EBMASK_G;
        private const int EBMASK_LB = EBMASK_H;
        private const int EBMASK_RT = EBMASK_I;
        private const int EBMASK_LT = EBMASK_J;
        private const int EBMASK_BTR = EBMASK_K;
        private const int EBMASK_BTRL = EBMASK_L;
        private const int EBMASK_BTL = EBMASK_M;
        private const int EBMASK_RLB = EBMASK_N;
        private const int EBMASK_RLT = EBMASK_O;
    }

    internal enum EdgeBlendMask
    {
        Right = 0, Left = 1, LeftRight = 2, Bottom = 3, Top = 4, TopBottom = 5,
        BottomRight = 6, BottomLeft = 7, TopRight = 8, TopLeft = 9,
        TopBottomRight = 10, TopBottomLeftRight = 11, TopBottomLeft = 12, BottomLeftRight = 13, TopLeftRight = 14,
        All = 15, None = 16
    }
}
