/*
 * Startup logo options 0 to 4; Off, Original and User are implicit.
 */
namespace DRATEREX.Tools
{
    public enum StartupLogo
    {
        Off,
        Original,
        User,
        Orange = 3,
        On = 4,
    }

}
