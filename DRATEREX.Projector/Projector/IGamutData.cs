namespace DRATEREX.Projector
{
    /// <summary>
    /// Provides a common set of data members for gamut editing methods.
    /// </summary>
    public interface IGamutData
    {
        /// <summary>
        /// Gets the Main Colour Gamut Data.
        /// </summary>
        float[] McgdData { get;}
        /// <summary>
        /// Gets the Reference Colour Gamut Data 1.
        /// </summary>
        float[] Tcgd1Data { get;}
        /// <summary>
        /// Gets the Reference Colour Gamut Data 2.
        /// </summary>
        float[] Tcgd2Data { get;}
        /// <summary>
        /// Gets a count of the amount of data read.
        /// </summary>
        int TcgdCount { get;}
    }
}
