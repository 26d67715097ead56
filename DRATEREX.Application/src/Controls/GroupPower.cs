/*
 * The power values a group task sends to every projector of the group; On must stay 1, as the
 * group task compares the value against (int)GroupPower.On.
 */
namespace DRATEREX.Application.Controls
{
    public enum GroupPower
    {
        Off,
        On
    }
}
