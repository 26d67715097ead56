/*
 * Lists the two focus distances, Near and Far, as codes 0 and 1.
 */
namespace DRATEREX.Projector.EVision8500
{
	public enum FocusDistance
	{
		Near	= 0,
		Far		= 1
	}
}
