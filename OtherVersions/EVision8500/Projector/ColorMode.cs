/*
 * Lists the four color modes as codes 0 to 3, starting with ColorMax.
 */
namespace DRATEREX.Projector.EVision8500
{
	public enum ColorMode
	{
		ColorMax = 0,
		ManualColorMatching = 1,
		ColorTemperature = 2,
		GainsAndLifts = 3
	}
}
