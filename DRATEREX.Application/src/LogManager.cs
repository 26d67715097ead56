/*
 * Writes timestamped text logs into a fixed folder under the user's documents folder, and can
 * archive or email the status log. The status, comms and error writers are each opened in append
 * mode on first write and kept open. Comms and error lines are flushed on every write, while
 * status lines stay buffered until FlushLogs, CloseLogs or EmailStatusLog. StatusLogDirty links
 * LogStatus and EmailStatusLog, so the log is mailed only when something was written since the
 * last send. A failure to open a file is swallowed, leaving that log silent until a later call
 * succeeds.
 */
using System;
using System.IO;
using System.Net.Mail;
using DRATEREX.Application.Properties;
using DRATEREX.Tools.Comms;
using DRATEREX.Tools;
using DRATEREX.Projector;


namespace DRATEREX.Application
{
    public sealed class LogManager
    {
        static StreamWriter _statusLog;

        #region static const fields

        private const string STATUS_LOG_FILE = "STATUS.LOG";

        #endregion

        #region static properties

        /// <summary>
        /// Each path is the Personal special folder plus a fixed relative path with backslash
        /// separators. StatusLogPath names the same file LogStatus writes, because CreateLogFile
        /// builds the folder the same way.
        /// </summary>
        public static string DefaultLogFilePath
        {
            get
            {
                return Environment.GetFolderPath(Environment.SpecialFolder.Personal) +
                       "\\Lumaris\\Projector Controller\\Log\\";
            }
        }

        public static string ExceptionsLogPath
        {
            get
            {
                return Environment.GetFolderPath(Environment.SpecialFolder.Personal) +
                       "\\Lumaris\\Projector Controller\\Log\\EXCEPTIONS.LOG";
            }
        }

        public static string CommsLogPath
        {
            get
            {
                return Environment.GetFolderPath(Environment.SpecialFolder.Personal) +
                       "\\Lumaris\\Projector Controller\\Log\\COMMS.LOG";
            }
        }

        public static string ErrorLogPath
        {
            get
            {
                return Environment.GetFolderPath(Environment.SpecialFolder.Personal) +
                       "\\Lumaris\\Projector Controller\\Log\\ERROR.LOG";
            }
        }

        public static string StatusLogPath
        {
            get
            {
                return Environment.GetFolderPath(Environment.SpecialFolder.Personal) +
                       "\\Lumaris\\Projector Controller\\Log\\STATUS.LOG";
            }
        }

        /// <summary>
        /// Set by every status line that is written and cleared by EmailStatusLog before it sends.
        /// </summary>
        public static bool StatusLogDirty { get; set; }

        #endregion

        #region static methods

        /// <summary>
        /// Only the status writer is flushed and closed; any error is ignored.
        /// </summary>
        public static void CloseLogs()
        {
            try
            {
                if (_statusLog != null)
                {
                    _statusLog.Flush();
                    _statusLog.Close();
                }
            }
            catch
            {
            }
        }

        public static void FlushLogs()
        {
            if (_statusLog != null)
            {
                _statusLog.Flush();
            }
        }

        /// <summary>
        /// Moves STATUS.LOG into a dated subfolder when it was last written before today. Any
        /// exception, such as from a file still held open, is swallowed.
        /// </summary>
        public static void ArchiveLogs()
        {
            try
            {
                ArchiveLogFile(StatusLogPath);

            }
            catch (Exception)
            {
            }
        }



        /// <summary>
        /// Opens the status log on first use; if opening fails, the field stays null and the next
        /// call tries again. A null args writes a timestamp with an empty message.
        /// </summary>
        public static void LogStatus(ProjectorDiagnosticEventArgs args)
        {
            if (_statusLog == null)
            {
                _statusLog = CreateLogFile(STATUS_LOG_FILE);
            }

            if (_statusLog != null)
            {
                string msg = (args != null) ? args.Msg : "";

                // Short date and time, so entries carry minutes but not seconds; the line stays in
                // the writer's buffer until flushed.
                _statusLog.WriteLine(DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString() + ":    " + msg);

                StatusLogDirty = true;
            }
        }

        /// <summary>
        /// Creates the log folder if needed and by default opens the file for appending, so lines
        /// survive restarts; returns null on any failure.
        /// </summary>
        private static StreamWriter CreateLogFile(string fileName, bool append = true)
        {
            StreamWriter sw = null;

            try
            {
                var logFolder = Environment.GetFolderPath(Environment.SpecialFolder.Personal) +
                        "\\Lumaris\\Projector Controller\\Log\\";

                if (!Directory.Exists(logFolder))
                {
                    Directory.CreateDirectory(logFolder);
                }

                sw = new StreamWriter(logFolder + fileName, append);
            }
            catch
            {
            }

            return sw;
        }

        /// <summary>
        /// Copies and then deletes, and the copy overwrites a file of the same name. Example: a
        /// STATUS.LOG last written on an earlier day lands in Log\dd-MM-yyyy\STATUS.LOG named for
        /// that day; a file written today is left alone and false is returned.
        /// </summary>
        private static bool ArchiveLogFile(string logFile)
        {
            if (File.Exists(logFile))
            {
                DateTime fileDate = File.GetLastWriteTime(logFile).Date;
                if (fileDate != DateTime.Today)
                {
                    string path = Path.GetDirectoryName(logFile) + "\\" + fileDate.ToString("dd-MM-yyyy");

                    if (!Directory.Exists(path))
                    {
                        Directory.CreateDirectory(path);
                    }

                    File.Copy(logFile, path + "\\" + Path.GetFileName(logFile), true);
                    File.Delete(logFile);

                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Does nothing unless the file exists and a line was written since the last send. The
        /// writer is flushed first so buffered lines reach the file that GetLogText reads.
        /// </summary>
        public static void EmailStatusLog()
        {
            if (File.Exists(StatusLogPath) && StatusLogDirty)
            {
                if (_statusLog != null)
                {
                    _statusLog.Flush();
                }

                // Cleared before sending. If the send fails, the failure line written by LogStatus
                // sets the flag again, so the next call retries with that line included.
                StatusLogDirty = false;

                try
                {
                    string host = Settings.Default.SmtpServer;
                    string user = Settings.Default.SmtpEmail;
                    string password = Settings.Default.SmtpPassword;
                    string recipient = Settings.Default.RecipientEmail;
                    int port = Settings.Default.SmtpPort;

                    // SSL is always enabled; host, port and credentials come from settings, and
                    // the login address is also the sender.
                    using (SmtpClient client = new SmtpClient(host, port)
                    {
                        EnableSsl = true
                    })
                    {

                    var credentials = new System.Net.NetworkCredential(user, password);

                    client.Credentials = credentials;

                    string content = string.Format("Projector Controller Status Log\nDiagnostic information sent at {0}\n\n{1}", DateTime.Now.ToLongTimeString(), GetLogText(StatusLogPath));

                    using (MailMessage mailMessage = new MailMessage(user, recipient, "Lumaris Status Update", content))
                    {
                    
                        client.Send(mailMessage);
                    }
                    }
                }
                catch (Exception ex)
                {
                    LogStatus(new ProjectorDiagnosticEventArgs() { Msg = ("Failed to email status log: " + ex.Message) });
                }
            }
        }

        static StreamWriter _commsLog;
        static StreamWriter _errorLog;
        static bool _isInternalRelease;

        /// <summary>
        /// Records whether this is an internal release.
        /// </summary>
        public static void SetInternalFlag(bool isInternal)
        {
            _isInternalRelease = isInternal;
        }

        /// <summary>
        /// Commands and responses go to the comms log prefixed TX or RX; null packets are skipped.
        /// </summary>
        public static void LogCommand(DataPacket command)
        {
            if (command != null)
                WriteComms("TX: " + command.ToString());
        }

        public static void LogResponse(DataPacket response)
        {
            if (response != null)
                WriteComms("RX: " + response.ToString());
        }

        public static void LogLongRunningTask(LongRunningTaskEventArgs args)
        {
            if (args != null)
                WriteComms("TASK: " + args.Command + " " + args.Message);
        }

        /// <summary>
        /// Error lines are flushed at once, unlike status lines.
        /// </summary>
        public static void LogError(ProjectorErrorEventArgs args)
        {
            if (args == null) return;
            if (_errorLog == null)
                _errorLog = CreateLogFile("ERROR.LOG");
            if (_errorLog != null)
            {
                _errorLog.WriteLine(DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString() + ":    " + args.MAC + " " + args.ErrorCode + " " + args.Description + " " + args.Message);
                _errorLog.Flush();
            }
        }

        private static void WriteComms(string msg)
        {
            if (_commsLog == null)
                _commsLog = CreateLogFile("COMMS.LOG");
            if (_commsLog != null)
            {
                // Comms lines use the long time format, so they carry seconds.
                _commsLog.WriteLine(DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + ":    " + msg);
                _commsLog.Flush();
            }
        }

        /// <summary>
        /// Opens with FileShare.ReadWrite so the file can be read while a writer here still holds
        /// it open; a missing file throws to the caller.
        /// </summary>
        internal static string GetLogText(string fileName)
        {
            using (var fileStream = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                using (var reader = new StreamReader(fileStream))
                {
                    return reader.ReadToEnd();
                }
            }
        }

        #endregion
    }
}
