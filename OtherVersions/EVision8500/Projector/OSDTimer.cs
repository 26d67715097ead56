namespace DRATEREX.Projector.EVision8500
{
	/// <summary>
	/// Lists the menu timer choices; values count up from On at 0, so T60 is 3.
	/// </summary>
	public enum OSDTimer
	{
		On = 0,
		T10,
		T30,
		T60
	}
}
