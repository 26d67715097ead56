/*
 * Lists the ColorMax presets HDTV, Peak, User1 and User2 as codes 0 to 3.
 */
namespace DRATEREX.Projector.EVision8500
{
    public enum ColorMax
    {
        HDTV  = 0,
        Peak  = 1,
        User1 = 2,
		User2 = 3
    }
}
