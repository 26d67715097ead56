namespace DRATEREX.Projector.SiliconOptix
{
    /// <summary>
    /// The type of command we are sending to the projector.
    /// Dictates how the HexString value is constructed.
    /// </summary>
    /// <remarks>
    /// These values MUST match the API type IDs on the projector
    /// </remarks>
    public enum ApiType
    {
        /// <summary>
        /// Explicit numbers are sent to the projector as API type IDs, so reordering or renumbering
        /// members breaks device communication.
        /// </summary>
        Function = 0,
        GetMulti = 1,
        GetInt = 2,
        GetWord = 3,
        SetInt = 4,
        SetWord = 5,
        Save = 6,
        Available = 7
    }
}
