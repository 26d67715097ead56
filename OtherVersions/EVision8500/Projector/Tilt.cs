namespace DRATEREX.Projector.EVision8500
{
	/// <summary>
	/// Lists the tilt choices; values count up from Table at 0, so Ceiling is 1.
	/// </summary>
	public enum Tilt
	{
		Table = 0,
		Ceiling
	}
}
