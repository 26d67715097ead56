/*
 * The edge-blend mask codes that EnableEdgeBlendControl compares against, named by the edges that
 * blend. The values are the EBMASK_A to EBMASK_O, EBMASK_ALL and EBMASK_NONE codes that
 * GetEdgeBlendMask returns.
 */
namespace DRATEREX.Projector.Model.Titan6603D
{
    internal enum GeometricMask
    {
        Right = 0, Left = 1, LeftRight = 2, Bottom = 3, Top = 4, TopBottom = 5,
        BottomRight = 6, BottomLeft = 7, TopRight = 8, TopLeft = 9,
        TopBottomRight = 10, AllEdges = 11, TopBottomLeft = 12, BottomLeftRight = 13, TopLeftRight = 14,
        UseSelectableEdge = 15, NoEdge = 16
    }
}
