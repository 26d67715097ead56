namespace DRATEREX.Projector.EVision8500
{
    /// <summary>
    /// Lists the two lens types, NonUST and UST, as codes 0 and 1.
    /// </summary>
    public enum LensType
    {
		NonUST	= 0,
		UST		= 1
    }
}
