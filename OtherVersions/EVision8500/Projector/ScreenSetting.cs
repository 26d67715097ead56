namespace DRATEREX.Projector.EVision8500
{
    /// <summary>
    /// Lists the screen aspect settings A1610, A169 and A43 as codes 0 to 2.
    /// </summary>
    public enum ScreenSetting
    {
        A1610	= 0,
        A169	= 1,
        A43		= 2
    }
}
