/*
 * Colour temperature choices for a projector group, numbered 0 (Native) through 8.
 */
namespace DRATEREX.Projector.Groups
{
    public enum GroupColorTemp
    {
        Native,
        C3200K,
        C5400K,
        C5500K,
        C6500K,
        C7500K,
        C8000K,
        C9000K,
        C9300K
    }
}
