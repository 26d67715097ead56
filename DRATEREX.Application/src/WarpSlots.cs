/*
 * Warp slot numbers as Projector.WarpSlotID gives them: None (0, the Off slot) means no warp slot
 * is assigned.
 */
namespace DRATEREX.Application
{
    internal static class WarpSlots
    {
        public const int None = (int)DRATEREX.Projector.Warp.WarpSlot.Off;
    }
}
