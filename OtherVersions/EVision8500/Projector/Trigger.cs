namespace DRATEREX.Projector.EVision8500
{
    /// <summary>
    /// Lists the trigger choices; values count up from Off at 0, so RS232Off is 13.
    /// </summary>
    public enum Trigger
    {
        Off	= 0,
		Screen,
		A54,
		A43,
		A1610,
		A169,
		A188,
		A235,
		Theaterscope,
		Source,
		Unscaled,
		RS232,
		RS232On,
		RS232Off
    }
}
