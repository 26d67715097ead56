namespace DRATEREX.Tools
{
    /// <summary>
    /// A Watchdog is used to reset the parser in cases when it goes out of sync.
    /// </summary>
    public interface IWatchDogListener
    {
        /// <summary>
        /// This is invoked by the watchdog timer when it expires.
        /// </summary>
        void WatchDog();
    }
}
