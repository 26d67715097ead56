using System;

namespace DRATEREX.Tools
{
    /// <summary>
    /// One log message raised by DPLogger.LogEvent for listeners that show it.
    /// </summary>
    public class LogEventArgs : EventArgs
    {
        public enum LogLevel
        {
            Debug,
            Info,
            Warn,
            Error,
            Fatal
        }

        public string timestamp { get; set; }
        public string logname { get; set; }
        public string threadID { get; set; }
        public LogLevel loglevel { get; set; }
        public object logmsg { get; set; }
    }
}
