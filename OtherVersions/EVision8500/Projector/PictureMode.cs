namespace DRATEREX.Projector.EVision8500
{
	/// <summary>
	/// Lists the picture modes; values count up from Bright at 0, so Video is 2.
	/// </summary>
	public enum PictureMode
	{
		Bright = 0,
		Presentation,
		Video
	}
}
