/*
 * Lists the two altitude info levels, Low and High, as codes 0 and 1.
 */
namespace DRATEREX.Projector.EVision8500
{
	public enum AltitudeInfo
	{
		Low = 0,
		High = 1
	}
}
