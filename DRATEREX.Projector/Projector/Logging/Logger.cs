/*
 * Gates and writes diagnostic messages for the application. Command-line arguments (through
 * ParseCommands) and settings (through Selected) enable categories and levels in one shared
 * LoggerItem, and WriteLine checks that item before appending a timestamped line to the detailed
 * log. A message is written only when activateLogging and LoggingOptionsGui are both true and the
 * category and level pass the filter. The log writer is opened on the first message, guarded by a
 * lock, and stays open until CloseLogs. Every member is static, so all callers in the process
 * share one filter and one file, and most methods swallow their own exceptions so a logging
 * failure drops the message instead of reaching the caller.
 */
using System;
using System.Linq;
using System.Text;
using System.Diagnostics;
using System.Windows.Forms;
using System.IO;

namespace DRATEREX.Projector.Logging
{
    public sealed class Logger
    {
        /// <summary>
        /// Holds the category mask and the per-category level masks; every enable, disable and
        /// query in this class goes through it.
        /// </summary>
        private static LoggerItem item;
        /// <summary>
        /// First gate in WriteLine. Selected recomputes it from item, Parse sets it when a category
        /// switch matches, and IsLogging overwrites it directly.
        /// </summary>
        private static bool activateLogging = false;

        /// <summary>
        /// Opened on the first message written, in append mode, and shared by every caller under
        /// syncObject.
        /// </summary>
        private static StreamWriter _detailedLog;

        private static bool _statusLogDirty;
        private static bool _isInternal;
        /// <summary>
        /// Put in front of every detailed line. It stays null until SetInternalFlag runs, and
        /// string concatenation treats null as empty, so lines written before then carry no prefix.
        /// </summary>
        private static string _isInternalLogPrefix;
        private const string DETAILED_LOG_FILE = "DETAILED.LOG";

        /// <summary>
        /// Second gate in WriteLine: messages are written only when this and activateLogging are
        /// both true, so enabling a category without the LOGGING_GUI switch or this property writes
        /// nothing.
        /// </summary>
        private static bool _loggingOptionsGui = false;
        /// <summary>
        /// Copied into the writer's AutoFlush when the file is created and again before every
        /// write, so a change takes effect on the next message.
        /// </summary>
        private static bool _flushLogOften = false;

        static Logger()
        {
            // Runs before any static member is used, so no method has to check item for null.
            item = new LoggerItem();
        }

        /// <summary>
        /// Returns true only when a help switch is seen. Category and level switches never make it
        /// true.
        /// </summary>
        public static bool ParseCommands(String[] args)
        {
            bool commandFound = false;

            // A null or empty argument list enables nothing and returns false.
            if ((args == null) || (args.Count() == 0))
                return commandFound;

            foreach (String thiscommand in args.ToList())
            {
                String command = thiscommand;
                // Every argument is normalised before matching by removing spaces and
                // upper-casing, so an argument "comms = 1, 4" becomes "COMMS=1,4".
                command = command.Replace(" ", "").Trim().ToUpper();

                // A "CATEGORY=LEVELS" argument sets levels. Only the first two parts of the split
                // are used, so "UI=3=4" is read as UI with levels "3", and "COMMS=" parses to no
                // level and changes nothing.
                if (command.Contains("="))
                {
                    String[] categoryAndLevel = command.Split('=');
                    Parse(categoryAndLevel[0], categoryAndLevel[1]);
                }
                else if ((!command.Contains(",")) && (command.Length > 0))
                {
                    commandFound = Parse(command);

                    // Stops at the first help switch, so arguments after it are not parsed.
                    if (commandFound)
                        break;
                }
            }

            return commandFound;
        }

        /// <summary>
        /// Enables or disables a category from the settings and then recomputes activateLogging
        /// from whatever categories remain enabled.
        /// </summary>
        public static void Selected(bool selected, LoggingCategories category, String levels)
        {
            try
            {
                if (selected)
                {
                    // ALL is expanded into the five single categories, each with levels 1 to 10.
                    // The ALL value itself gets no entry in item here.
                    if (category == LoggingCategories.ALL)
                    {
                        String allLevels = "1,2,3,4,5,6,7,8,9,10";

                        item.EnableLevels(LoggingCategories.COMMS, allLevels);
                        item.EnableLevels(LoggingCategories.DEBUG, allLevels);
                        item.EnableLevels(LoggingCategories.EXCEPTIONS, allLevels);
                        item.EnableLevels(LoggingCategories.PLUGIN, allLevels);
                        item.EnableLevels(LoggingCategories.UI, allLevels);
                    }
                    else
                    {
                        // A levels string that parses to no level (empty, or only unknown numbers)
                        // leaves the category unchanged.
                        item.EnableLevels(category, levels);
                    }
                }
                else //disable
                {
                    // DisableCategory acts only when the category has its own entry in item, and
                    // it removes the category's levels along with it.
                    item.DisableCategory(category);
                }
            }
            catch
            {
            }
            finally
            {
                // Runs even if an enable or disable threw, so the gate always follows item's mask:
                // any enabled category bit turns logging on.
                activateLogging = item.IsCategoriesEnabled();
            }
        }

        /// <summary>
        /// Gets the default log file path.
        /// </summary>
        public static String DefaultLogFilePath
        {
            // Folder under the user's Personal (My Documents) folder, ending in a backslash.
            // CreateLogFile and RemoveLogFileIfExists build the same path inline.
            get { return Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\" + "Brightwave Imaging" + "\\Projector Controller\\Log\\"; }
        }

        public static string DetailedLogPath
        {
            // The full path of the file that LogDetailed writes: DefaultLogFilePath plus
            // DETAILED_LOG_FILE.
            get { return Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\" + "Brightwave Imaging" + "\\Projector Controller\\Log\\" + DETAILED_LOG_FILE; }
        }

        public static bool StatusLogDirty
        {
            get { return _statusLogDirty; }
            set { _statusLogDirty = value; }
        }

        /// <summary>
        /// Sets the internal flag.
        /// </summary>
        /// <param name="b">if set to <c>true</c> [b].</param>
        public static void SetInternalFlag(bool b)
        {
            _isInternal = b;
            // GetInternalText returns this prefix for every later detailed line. Lines already
            // written keep whatever prefix they had.
            _isInternalLogPrefix = b ? ":!: DEV BUILD :!:   " : string.Empty;
        }

        /// <summary>
        /// Closes the logs.
        /// </summary>
        public static void CloseLogs()
        {
            try
            {
                if (_detailedLog != null)
                {
                    // Flushes before closing so buffered lines reach the file even when
                    // FlushLogOften is false. Errors are swallowed so shutdown continues.
                    _detailedLog.Flush();
                    _detailedLog.Close();
                }
            }
            catch
            {
            }
        }

        public static void FlushLogs()
        {
            // Does nothing until the first message has opened the file.
            if (_detailedLog != null)
            {
                _detailedLog.Flush();
            }
        }

        public static void DisplayHelp()
        {
            StringBuilder help = new StringBuilder();

            help.AppendLine();
            help.AppendLine("These are the available Debug Logging options for DRATEREX.ProjectorControll.exe");
            help.AppendLine();

            help.AppendLine("LOGGING_GUI : Enables the Debug Logging Tab Page within Advanced Settings");
            help.AppendLine("ALL         : Enables ALL logging categories. Messages for ALL logging categories will be outputted to DETAILED.log");
            help.AppendLine("UI          : Enables UI logging category. UI messages will be outputted to DETAILED.log");
            help.AppendLine("COMMS       : Enables COMMS logging category. COMMS messages will be outputted to DETAILED.log");
            help.AppendLine("PLUGIN      : Enables PLUGIN logging category. PLUGIN messages will be outputted to DETAILED.log");
            help.AppendLine("EXCEPTIONS  : Enables EXCEPTIONS logging category. EXCEPTIONS messages will be outputted to DETAILED.log");
            help.AppendLine();

            help.AppendLine("Examples: <exe> LOGGING_GUI : Just enables the Debug Logging Tab within Projector Controllers");
            help.AppendLine("          <exe> LOGGING_GUI COMMS=1,4 : Enables the Debug Logging Tab within Projector Controllers. Only messages relating to COMMS and Logging Levels 1 and 4 will be outputted.");
            help.AppendLine("          <exe> LOGGING_GUI COMMS=all UI=3 : Enables the Debug Logging Tab within Projector Controllers. Only messages relating to COMMS logging levels 1 -> 10 AND UI logging level 3 will be outputted.");

            // Writes to the console, so the text is seen only when the process has a console
            // attached.
            Console.WriteLine(help);
        }

        public static bool IsCategoryEnabled(LoggingCategories category)
        {
            return item.IsCategoryEnabled(category);
        }

        public static String GetCategoryLoggingLevels(LoggingCategories category)
        {
            // Returns the comma-separated level list such as "1,4", or an empty string when the
            // category is disabled or has no levels.
            return item.GetCategoryLoggingLevels(category);
        }

        /// <summary>
        /// Matches one normalised word against the known switches. A category word enables that
        /// category with no levels (NONE), so on its own it lets messages through WriteLine only
        /// via the ALL branch.
        /// </summary>
        private static bool Parse(String command)
        {
            bool commandFound = false;
            command = command.ToUpper();

            switch (command)
            {
                case "ALL":
                case "UI":
                case "COMMS":
                case "PLUGIN":
                case "EXCEPTIONS":
                    // Walks every enum value and enables the one whose upper-cased name equals the
                    // switch, so the enum's letter case does not matter. It also sets
                    // activateLogging directly instead of recomputing it the way Selected does.
                    foreach (object o in Enum.GetValues(typeof(LoggingCategories)))
                    {
                        String str = o.ToString();
                        if (str.ToUpper() == command)
                        {
                            activateLogging = true;

                            LoggingCategories category = EnumParse<LoggingCategories>(o.ToString(), true);
                            item.EnableCategory(category);
                        }
                    }

                    break;

                case "LOGGING_GUI":
                    // Opens the second gate in WriteLine. It returns false, so ParseCommands goes
                    // on parsing further arguments.
                    LoggingOptionsGui = true;
                    break;

                // Help switches only report that help was requested. This method prints nothing
                // itself.
                case "/?":
                case "/HELP":
                case "?":
                case "/H":
                case "HELP":
                    commandFound = true;
                    break;

                default:
                    break;
            }

            return commandFound;
        }

        /// <summary>
        /// Handles "CATEGORY=LEVELS" arguments. EnableLevels enables the category if needed and
        /// replaces any levels it had, and activateLogging is turned on once any category is enabled.
        /// An unknown category name is ignored.
        /// </summary>
        private static void Parse(String category, String levels)
        {
            LoggingCategories property;
            try
            {
                property = EnumParse<LoggingCategories>(category.ToString(), true);
            }
            catch (ArgumentException)
            {
                return;
            }
            item.EnableLevels(property, levels);
            if (item.IsCategoriesEnabled())
                activateLogging = true;
        }

        private static void LogDetailed(string message)
        {
            // Serialises all writers on syncObject, so lines from different threads do not
            // interleave and the file is opened only once.
            lock (syncObject)
            {
                // If opening fails, the field stays null and the open is retried on the next
                // message; any message that finds it still null is skipped.
                if (_detailedLog == null)
                {
                    _detailedLog = CreateLogFile(DETAILED_LOG_FILE, true);
                }

                if (_detailedLog != null)
                {
                    _detailedLog.AutoFlush = FlushLogOften;
                    _detailedLog.WriteLine(GetInternalText() + message);
                }
            }
        }

        /// <summary>
        /// A message passes when both gates are open and either its category is enabled with that
        /// level, or the ALL category is enabled, in which case the level is ignored. Example: with
        /// COMMS levels 1 and 4 enabled, COMMS at FOUR passes the filter and COMMS at TWO does not.
        /// </summary>
        public static void WriteLine(LoggingCategories logCategory, LoggingLevels logLevel, String message)
        {
            try
            {
                if (activateLogging && _loggingOptionsGui)
                {
                    // The timestamp uses local time to the millisecond. The string is built before
                    // the filter check, so it is formatted even for messages that are then
                    // discarded.
                    String strMessage = String.Format("{0} LOG_LEVEL={1} LOG_LEVEL={2} Message: {3}",
                                                      DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss.fff"),
                                                      logCategory.ToString(),
                                                      logLevel.ToString(),
                                                      message);

                    if ((item.IsCategoryEnabled(logCategory) && item.IsLevelEnabled(logCategory, logLevel)) ||
                        (item.IsCategoryEnabled(LoggingCategories.ALL)))
                    {
                        LogDetailed(strMessage);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Creates the log file.
        /// </summary>
        /// <param name="fileName">Name of the file.</param>
        /// <param name="append">if set to <c>true</c> [append].</param>
        /// <returns></returns>
        internal static StreamWriter CreateLogFile(string fileName, bool append = true)
        {
            // Returns null instead of throwing when the folder or file cannot be opened, so
            // callers must check the result.
            StreamWriter sw = null;

            try
            {
                string path = System.Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\" + "Brightwave Imaging" + "\\Projector Controller\\Log\\";
                if (!Directory.Exists(path))
                {
                    // CreateDirectory creates every missing folder in the chain, not just the last
                    // one.
                    Directory.CreateDirectory(path);
                }

                // If append is false, an existing file is truncated. LogDetailed always passes
                // true, so the detailed log grows across runs.
                sw = new StreamWriter(path + fileName, append);
                sw.AutoFlush = FlushLogOften;
            }
            catch
            {
            }

            return sw;
        }

        /// <summary>
        /// Removes the log file if exists.
        /// </summary>
        /// <param name="fileName">Name of the file.</param>
        internal static void RemoveLogFileIfExists(string fileName)
        {
            // Failures such as a file held open by a writer are swallowed, so the file may still
            // exist afterwards.
            try
            {
                string path = System.Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\" + "Brightwave Imaging" + "\\Projector Controller\\Log\\";
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }

                if (File.Exists(path + fileName))
                {
                    File.Delete(path + fileName);
                }
            }
            catch
            {
            }
        }

        internal static string GetLogText(string fileName)
        {
            // Takes a full path, unlike the two methods above, which take a bare file name.
            // FileShare.ReadWrite lets it read a file this process still has open for writing, and
            // open or read errors propagate to the caller.
            using (FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (StreamReader reader = new StreamReader(fs))
            {
                return reader.ReadToEnd();
            }
        }

        private static string GetInternalText()
        {
            return _isInternalLogPrefix;
        }

        private static T EnumParse<T>(string value, bool ignoreCase = true)
        {
            // Case-insensitive by default. Enum.Parse throws for a name that is not a member of T.
            return (T)Enum.Parse(typeof(T), value, ignoreCase);
        }

        /// <summary>
        /// Setting this bypasses item: true opens the first gate even when no category is enabled,
        /// though WriteLine still filters by category.
        /// </summary>
        public static bool IsLogging
        {
            get { return activateLogging; }
            set { activateLogging = value; }
        }

        public static bool LoggingOptionsGui
        {
            get { return _loggingOptionsGui; }
            set { _loggingOptionsGui = value; }
        }

        public static bool FlushLogOften
        {
            get { return _flushLogOften; }
            set { _flushLogOften = value; }
        }

        /// <summary>
        /// Guards the first-use open and each write in LogDetailed.
        /// </summary>
        static object syncObject = new object();
    }
}
