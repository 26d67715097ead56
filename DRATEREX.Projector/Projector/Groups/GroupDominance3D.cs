/*
 * 3D eye dominance choice for a group: Left is 0, Right is 1.
 */
namespace DRATEREX.Projector.Groups
{
    public enum GroupDominance3D
    {
        Left,
        Right
    }
}
