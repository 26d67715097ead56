using log4net.Appender;
using log4net.Core;
using System;
namespace DRATEREX.Tools.GUI
{
    /// <summary>
    /// log4net appender that republishes every logged event to subscribers of the static OnLog
    /// event, so a form can show log output without reading a file.
    /// </summary>
    public class Log4NetCodeAppender : AppenderSkeleton
    {
        public static event EventHandler<OnLog4NetLogEventArgs> OnLog;
        private object _syncRoot = new object();

        public Log4NetCodeAppender():base() 
        {
        }

        protected override void Append(LoggingEvent logEvent)
        {
            // Subscribers run on the logging thread under the lock, so a handler that blocks
            // stalls the caller that logged; the sender passed is always null.
            var handler = OnLog;
            if (handler != null)
            {
                lock (_syncRoot)
                {
                    handler(null, new OnLog4NetLogEventArgs(logEvent));
                }
            }
        }
    }

    public class OnLog4NetLogEventArgs : EventArgs
    {
        public LoggingEvent LoggingEvent { get; private set; }
        public OnLog4NetLogEventArgs(LoggingEvent logevent)
        {
            LoggingEvent = logevent;
        }
    }
}
