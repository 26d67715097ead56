/*
 * The edge-blend mask codes that EnableEdgeBlendControl switches on, under the names its cases use.
 * The values are the EBMASK_A to EBMASK_O, EBMASK_ALL and EBMASK_NONE codes that GetEdgeBlendMask
 * returns.
 */
namespace DRATEREX.Projector.Model.Titan3303DLandscape
{
    internal enum EdgeBlendControlEnabler
    {
        LeftRegion = 0, RightRegion = 1, ThreeRegion = 2, BottomRegion = 3, TopRegion = 4, NinthRegion = 5,
        FourthRegion = 6, SixthRegion = 7, SeventhRegin = 8, EighthRegion = 9,
        ThreeFourRegion = 10, ThreeNineRegion = 11, ThreeSixRegion = 12, ThreeThreeRegion = 13, ThreeTwoRegion = 14,
        ThreeSevenRegion = 15, NonEdgeBlended = 16
    }
}
