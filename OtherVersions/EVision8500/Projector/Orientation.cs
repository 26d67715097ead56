namespace DRATEREX.Projector.EVision8500
{
    /// <summary>
    /// Lists the mounting orientations as codes 0 to 4, with FrontAuto last.
    /// </summary>
    public enum Orientation
    {
		FrontTableTop	= 0,
		FrontCeiling	= 1,
		RearTableTop	= 2,
		RearCeiling		= 3,
        FrontAuto		= 4
    }
}
