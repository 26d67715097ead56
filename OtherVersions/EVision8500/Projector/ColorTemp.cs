/*
 * Lists the color temperature presets as codes 0 to 5, with Native last.
 */
namespace DRATEREX.Projector.EVision8500
{
    public enum ColorTemp
    {
        C3200K  = 0,
        C5400K  = 1,
        C6500K  = 2,
        C7500K  = 3,
		C9300K	= 4,
		Native	= 5
    }
}
