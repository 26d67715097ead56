/*
 * Wraps a log4net logger so that each message goes to log4net and, when anything subscribes to the
 * static LogEvent, is also raised as a LogEventArgs event. Instances come only from the GetLogger
 * factories, which bind to a log4net logger by type or by name. The level methods write to log4net
 * first and then call View, which builds the event payload. The event is static, so one subscriber
 * receives messages from every DPLogger. The array helpers write each element as its own Debug
 * line to log4net only and never raise LogEvent.
 */
using System;
using DRATEREX.Tools;
using log4net;
using log4net.Appender;
using log4net.Core;
using log4net.Layout;
using log4net.Repository.Hierarchy;

namespace DRATEREX.Tools
{
	public sealed class DPLogger
    {
        /// <summary>
        /// Shared by every DPLogger instance and raised with a null sender, so a handler tells
        /// loggers apart only by LogEventArgs.logname.
        /// </summary>
        public static event EventHandler<LogEventArgs> LogEvent;
        private readonly ILog log4;
        private DPLogger()
		{ }
        private DPLogger(Type name)
        {
            this.log4 = LogManager.GetLogger(name);
        }
        private DPLogger(string name)
        {
            this.log4 = LogManager.GetLogger(name);
        }
        public static DPLogger GetLogger(Type name)
        {
            return new DPLogger(name);
        }
        public static DPLogger GetLogger(string name)
        {
            return new DPLogger(name);
        }

        /// <summary>
        /// Raises LogEvent with a 12-hour clock time and only the last dotted part of the logger
        /// name, e.g. "DRATEREX.Tools.FileHelper" gives "FileHelper".
        /// </summary>
        public void View(LogEventArgs.LogLevel lvl, object msg)
        {
            // "hh" has no AM/PM marker, so 01:00 and 13:00 both print as "01:00:00.000".
            string timestamp = DateTime.Now.ToString("hh:mm:ss.fff");

            string[] nameParts = this.log4.Logger.Name.Split(new char[] { '.' });
            string loggerName = nameParts[nameParts.Length - 1];

            // The id of the thread that logged, passed to subscribers as text.
            int threadId = System.Threading.Thread.CurrentThread.ManagedThreadId;
            LogEvent?.Invoke(null, new LogEventArgs() { timestamp = timestamp, logname = loggerName, threadID = threadId + "", loglevel = lvl, logmsg = msg });
        }
        public void Debug(string msg)
        {
            this.log4.Debug(msg);
            // Skips building the timestamp and payload when nobody listens; View still uses
            // ?.Invoke in case the last handler detaches in between.
            if (LogEvent != null)
                View(LogEventArgs.LogLevel.Debug, msg);
        }

        public void Info(string msg)
        {
            this.log4.Info(msg);
            if (LogEvent != null)
                View(LogEventArgs.LogLevel.Info, msg);
        }
        public void Warn(object msg)
        {
            this.log4.Warn(msg);
            if (LogEvent != null)
                View(LogEventArgs.LogLevel.Warn, msg);
        }
        public void Error(object msg)
        {
            this.log4.Error(msg);
            if (LogEvent != null)
                View(LogEventArgs.LogLevel.Error, msg);
        }
        public void Fatal(object msg)
        {
            this.log4.Fatal(msg);
            if (LogEvent != null)
                View(LogEventArgs.LogLevel.Fatal, msg);
        }

        /// <summary>
        /// Writes one Debug line per point as "prefix : [x,y] value", row by row; with skipzero,
        /// points whose X and Y are both 0 are left out.
        /// </summary>
        public void DebugPointF(System.Drawing.PointF[,] arr, string msg = null, bool skipzero = false)
        {
            msg = msg == null ? "" : msg + " : ";
            if (arr == null || !arr.GetType().IsArray)
                return;
            int lenx = arr.GetLength(0);
            int leny = arr.GetLength(1);
            for (int x = 0; x < lenx; x++)
            {
                for (int y = 0; y < leny; y++)
                {
                    if (skipzero && (arr[x, y].X == 0 && arr[x, y].Y == 0))
                    {
                        continue;   // just skip it
                    }
                    string si = "[" + x.ToString() + "," + y.ToString() + "] ";
                    object m = arr[x, y];
                    if (m == null)
                        this.log4.Debug(msg + si + "null");
                    else
                        this.log4.Debug(msg + si + arr[x, y].ToString());
                }
            }
        }
        /// <summary>
        /// Same layout as DebugPointF, with no skipping and "null" for null elements.
        /// </summary>
        public void DebugArray<T>(T[,] arr, string msg = null)
        {
            msg = msg == null ? "" : msg + " : ";
            if (arr == null || !arr.GetType().IsArray)
                return;
            int lenx = arr.GetLength(0);
            int leny = arr.GetLength(1);
            for (int x = 0; x < lenx; x++)
            {
                for (int y = 0; y < leny; y++)
                {
                    string si = "[" + x.ToString() + "," + y.ToString() + "] ";
                    if (arr[x, y] == null)
                        this.log4.Debug(msg + si + "null");
                    else
                        this.log4.Debug(msg + si + arr[x, y].ToString());
                }
            }
        }
        /// <summary>
        /// Unlike the 2D overloads, each line gets an extra " : " after the prefix; a null
        /// element prints as "null".
        /// </summary>
        public void DebugArray<T>(T[] arr, string msg = null)
        {
            msg = msg == null ? "" : msg + " : ";
            if (arr == null || !arr.GetType().IsArray)
                return;
            // An empty array gives this one line; the loop below then writes nothing.
            if (arr.Length == 0)
                this.log4.Debug(msg + " array is empty");
            foreach (T z in arr)
            {
                this.log4.Debug(msg + " : " + (z == null ? "null" : z.ToString()));
            }
        }

        /// <summary>
        /// Logs the inclusive block istart..iend by jstart..jend as "prefix : [i,j]=value"; an end
        /// of -1, or one below its start, means up to the last index. Example: on a 4x3 array,
        /// istart=1 and iend=2 with other defaults log rows 1 and 2, all three columns.
        /// </summary>
        public void Array<T>(T[,] arr, string msg = null, int istart = 0, int jstart = 0, int iend = -1, int jend = -1)
        {
            msg = msg == null ? "" : msg + " : ";
            if (arr == null || !arr.GetType().IsArray)
                return;

            int imax = arr.GetLength(0);
            int jmax = arr.GetLength(1);

            if (iend < istart)
                iend = -1;

            if (jend < jstart)
                jend = -1;

            for (int i = istart; i < imax; i++)
            {
                // Past the last wanted row nothing more is logged, so the method returns instead
                // of scanning the remaining rows.
                if (iend >= 0 && i > iend)
                    return;
                for (int j = jstart; j < jmax; j++)
                {
                    if (jend >= 0 && j > jend)
                        break;
                    // A null element leaves nothing after "=".
                    var string_info = msg + "[" + i.ToString() + "," + j.ToString() + "]=" + arr[i, j]?.ToString();
                    this.log4.Debug(string_info);
                }
            }
        }
    }
}
