namespace DRATEREX.Projector.EVision8500
{
	/// <summary>
	/// Lists the gamma choices as codes 0 to 7, ending with SCurve and DICOM.
	/// </summary>
	public enum Gamma
	{
		G10 = 0,
		G18 = 1,
		G20 = 2,
		G22 = 3,
		G235 = 4,
		G25 = 5,
		SCurve = 6,
		DICOM = 7
	}
}
