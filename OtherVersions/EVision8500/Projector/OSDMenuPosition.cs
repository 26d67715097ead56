namespace DRATEREX.Projector.EVision8500
{
	/// <summary>
	/// Lists the menu positions; values count up from TopLeft at 0, so Center is 4.
	/// </summary>
	public enum OSDMenuPosition
	{
		TopLeft = 0,
		TopRight,
		BottomLeft,
		BottomRight,
		Center
	}
}
