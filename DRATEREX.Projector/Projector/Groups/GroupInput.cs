/*
 * Input source choices for a group, numbered from CVBS1 at 0 to TestPattern at 16.
 */
namespace DRATEREX.Projector.Groups
{
    public enum GroupInput
    {
        CVBS1,
        CVBS2,
        SVideo,
        Component1,
        Component2,
        VGA,
        SDI3G,
        DVI,
        HDMI1,
        HDMI2,
        MainDVI,
        SubHDMI,
        DualPipe,
        HDBaseT,
        DisplayPort1,
        DisplayPort2,
        /// <summary>
        /// Inserting a member above shifts every later ordinal, so stored or compared numbers
        /// change with it.
        /// </summary>
        TestPattern,
    }
}
