/*
 * Mounting orientation choices for a group, from DesktopFront at 0 to CeilingRear at 3.
 */
namespace DRATEREX.Projector.Groups
{
    public enum GroupOrientation
    {
        DesktopFront,
        CeilingFront,
        DesktopRear,
        CeilingRear
    }
}
