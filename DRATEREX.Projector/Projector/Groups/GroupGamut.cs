/*
 * Gamut choices for a group, numbered from Auto at 0 to REC601 at 18.
 */
namespace DRATEREX.Projector.Groups
{
    public enum GroupGamut
    {
        Auto,
        Native,
        REC709,
        SMPTE_C,
        EBU,
        Peak,
        HDTV,
        SDTV,
        /// <summary>
        /// The colour temperature names here carry different ordinals from GroupColorTemp: C3200K
        /// is 8 here but 1 there, so don't cast between the two.
        /// </summary>
        C3200K,
        C5400K,
        C5500K,
        C6500K,
        C7500K,
        C8000K,
        C9000K,
        C9300K,
        User1,
        User2,
        REC601
    }
}
