namespace DRATEREX.Projector.EVision8500
{
    /// <summary>
    /// Lists the noise reduction levels NR_0 to NR_3 as codes 0 to 3.
    /// </summary>
    public enum NoiseReduction
    {
        NR_0 = 0,
        NR_1 = 1,
        NR_2 = 2,
        NR_3 = 3
    }
}
