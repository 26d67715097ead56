/*
 * The edge-blend mask codes that GetEdgeBlendMask returns for the outer and corner units of an
 * array, under the names it uses. They share the integer space of the lettered EBMASK_A to
 * EBMASK_J codes (0 to 9); the inner units use EBMASK_K to EBMASK_O directly.
 */
namespace DRATEREX.Projector.Model.Titan3302DLandscape
{
    internal enum EBMask
    {
        Mask_RightEdgeOnly = 0, Mask_LeftEdgeOnly = 1, Mask_L_R = 2,
        Mask_TopEdgeOnly = 3, Mask_BottomEdgeOnly = 4, Mask_T_B = 5,
        Mask_NoCornerNxN = 6, Mask_TopRightCornerNxN = 7, Mask_BottomLeftCornerNxN = 8, Mask_BottomRightCornerNxN = 9
    }
}
