namespace DRATEREX.Application.Controls
{
    /// <summary>
    /// The warp layout tab's view: the projectors added for warping, shown as tiles like the other
    /// projector views.
    /// </summary>
    public class ProjectorWarpView : ProjectorTileView
    {
    }
}
