namespace ProjectDesignViewModel
{

    /// <summary>
    /// Corresponding Type to cLogEntry.LogEntryLevel_Typ.
    /// </summary>
    public enum LogEntryLevelTyp
    {
        Info,
        Warning,
        Error,
        /// <summary>
        /// Undef is last, so the values keep the order Info 0, Warning 1, Error 2.
        /// </summary>
        Undef
    }
}
