/*
 * Lists the blank screen fills, Logo, Black, Blue and White, as codes 0 to 3.
 */
namespace DRATEREX.Projector.EVision8500
{
	public enum BlankScreen
	{
		Logo = 0,
		Black = 1,
		Blue = 2,
		White = 3
	}
}
