/*
 * Lists the aspect ratio choices; values run from A169 at 0 to Native at 6.
 */
namespace DRATEREX.Projector.Model.HIGHliteLaser
{
    public enum AspectRatio
    {
        A169,
        TheatreScope,
        A43,
        A43Narrow,
        A1610,
        A54,
        Native,
    }
}
