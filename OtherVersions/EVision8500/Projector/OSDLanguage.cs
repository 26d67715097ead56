namespace DRATEREX.Projector.EVision8500
{
	/// <summary>
	/// Lists the menu languages; values count up from English at 0, so SimplifiedChinese is 4.
	/// </summary>
	public enum OSDLanguage
	{
		English = 0,
		French,
		German,
		Spanish,
		SimplifiedChinese
	}
}
