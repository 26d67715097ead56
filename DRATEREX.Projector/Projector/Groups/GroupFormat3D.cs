/*
 * 3D input format choices for a group, from Auto at 0 to DualPipe at 5.
 */
namespace DRATEREX.Projector.Groups
{
    public enum GroupFormat3D
    {
        Auto,
        Sequential,
        FramePack,
        TopAndBottom,
        SideBySide,
        DualPipe
    }
}
