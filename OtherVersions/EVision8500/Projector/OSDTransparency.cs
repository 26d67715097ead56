namespace DRATEREX.Projector.EVision8500
{
	/// <summary>
	/// Lists the menu transparency steps; values count up from P00 at 0, so P75 is 3.
	/// </summary>
	public enum OSDTransparency
	{
		P00 = 0,	// 0%
		P25,		// 25%
		P50,		// 50%
		P75			// 75%
	}
}
