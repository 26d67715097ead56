/*
 * Lists the aspect ratios as codes 0 to 8, ending with the Source and Unscaled choices.
 */
namespace DRATEREX.Projector.EVision8500
{
    public enum AspectRatio
    {
        A54      = 0,
        A43      = 1,
		A1610    = 2,
        A169     = 3,
        A1_88    = 4,
		A2_35    = 5,
		TheatreScope = 6,
		Source	= 7,
		Unscaled = 8
    }
}
