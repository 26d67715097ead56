namespace DRATEREX.Projector.EVision8500
{
	/// <summary>
	/// Lists the laser power modes Eco, Normal and Custom as codes 0 to 2.
	/// </summary>
	public enum LaserMode
	{
		Eco		= 0,	// ECO mode
		Normal	= 1,	// NORMAL mode
		Custom	= 2		// CUSTOM mode
	}
}
