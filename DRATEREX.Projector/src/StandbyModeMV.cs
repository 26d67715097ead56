namespace DRATEREX.Tools
{
// ReSharper disable InconsistentNaming
    public enum StandbyModeMV
    {
        /// <summary>
        /// Implicit values: SuperEco 0, Eco 1, Normal 2. These are the same numbers as
        /// StandbyPower.
        /// </summary>
        SuperEco,
        Eco,
        Normal
    }

}
