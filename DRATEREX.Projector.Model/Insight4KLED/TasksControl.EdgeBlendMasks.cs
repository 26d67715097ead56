/*
 * Names that GetEdgeBlendMask uses for the lettered EBMASK codes, by the array position they stand
 * for: end tiles of a row or column, corners, edge tiles and interior tiles.
 */
namespace DRATEREX.Projector.Model.Insight4KLED
{
    public partial class TasksControl
    {
        private const int EBMASK_LT = EBMASK_A;
        private const int EBMASK_RT = EBMASK_B;
        private const int EBMASK_CT = EBMASK_C;
        private const int EBMASK_TL = EBMASK_D;
        private const int EBMASK_BL = EBMASK_E;
        private const int EBMASK_LT_BL = EBMASK_F;
        private const int EBMASK_TL_LT = EBMASK_G;
        private const int EBMASK_TR_RT = EBMASK_H;
        private const int EBMASK_BL_LB = EBMASK_I;
        private const int EBMASK_BR_RB = EBMASK_J;
        private const int EBMASK_BL_LT_BL_LB = EBMASK_K;
        private const int EBMASK_TL_TR_LT_RT_BL_BR_LB_RB = EBMASK_L;
        private const int EBMASK_TR_LT_BR_RT_LB_RB = EBMASK_M;
        private const int EBMASK_TL_TR_LT_RT = EBMASK_N;
        private const int EBMASK_BL_BR_LB_RB = EBMASK_O;
    }
}
