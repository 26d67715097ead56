using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;


using DRATEREX.Tools;
using System.IO.Compression;
using System.Collections.ObjectModel;

namespace DRATEREX.Tools
{
	public class FileHelper
    {
        /// <summary>
        /// GetWarpExePath and GetWarpPath test the current directory for this text to choose
        /// between the installed location and a build folder.
        /// </summary>
        public const string InstallDir = "Contoso Imaging";
        public const string WarpEditorDir = @"Contoso Imaging\WarpEditor\";
        public const string DPWarpEditorV3Dir = @"Contoso Imaging\Warp Generator V3\";

        public const string ZipExt = "zip";
        public const string TxtExt = "txt";
        public const string TxtFilter = "*.txt";
        public const char SEPARATOR = ',';
        public const char DELIMITER = ' ';
        public const char NEWLINE = '\n';

        /// <summary>
        /// These already contain ".txt", so appending them after a dot gives names such as
        /// "run.dump.txt".
        /// </summary>
        public const string FmtExt = "fmt.txt";
        public const string DumpExt = "dump.txt";
        public const string PadExt = "pad.txt";
        public const string WarpEditorExe = "WarpEditor.exe";

        public const string DPWFileXmlExt = "xml";
        public const string WARPEXE = "DRATEREX.Warp.exe";

        public const string DPWFileBinExt = "dpw";
        public const string DPWFileJsonExt = "dpwj";
        public const string DPWLoadFilter = "DRATEREX Warp Files (*.dpwj;*.dpw)|*.dpwj;*.dpw";
        public const string DPWSaveFilter = "DRATEREX Warp Files (*.dpwj)|*.dpwj";

        public const string TmpCMD = "cmd_dpw.";
        /// <summary>
        /// Evaluates to "cmd_dpw.txt".
        /// </summary>
        public const string TmpCMDFile = TmpCMD + TxtExt;

        public const string DPMFileBinExt = "dpm";
        public const string DPMFileJsonExt = "dpmj";
        public const string DPMLoadFilter = "DRATEREX Mask Files (*.dpmj;*.dpm)|*.dpmj;*.dpm";
        public const string DPMSaveFilter = "DRATEREX Mask Files (*.dpmj)|*.dpmj";

        public const string TmpBMPFile = "cmd_dpm.bmp";

        /// <summary>
        /// Shared by all static helpers below; its name in LogEvent payloads is "FileHelper".
        /// </summary>
        private static readonly DPLogger log = DPLogger.GetLogger(typeof(FileHelper));

        /// Workspace Warp File
        public static string GetWarpRecallFile(int slot)
        {
            // Name only, no folder: slot 3 gives "DPF3.txt".
            return "DPF" + slot.ToString() + "." + TxtExt;
        }

        /// <summary>
        /// SD slot 
        /// </summary>
        /// <param name="slot"></param> cant be 0
        /// <returns></returns>
        public static string GetMaskRecallFile(int slot)
        {
            // Name only, no folder: slot 2 gives "DPM2.txt".
            return "DPM" + slot.ToString() + "." + TxtExt;
        }

        /// <summary>
        /// ChangeExtension replaces only the part after the last dot, so a random "abcd1234.xyz"
        /// with ext "dump.txt" becomes "abcd1234.dump.txt" in the temp folder. The file is not
        /// created.
        /// </summary>
        public static string GetTmpFileName(string ext = TxtExt)
        {
            string fn = Path.GetRandomFileName();
            fn = Path.ChangeExtension(fn, ext);
            fn = Path.Combine(FileHelper.GetTempDataPath(), fn);
            return fn;
        }

        public static string GetWarpFTPFileName(string mac, int slot)
        {
            string path = GetTempDataPath(); // this is proper place for ftp temp files
            // Built in the system temp folder, e.g. mac "00:11:22" and slot 0 give
            // "DRATEREX.Warp.00_11_22.0.txt".
            return GetFileName("DRATEREX.Warp.", path, mac, slot);
        }

        /// <summary>
        /// Formatted path file name in C:/Users/<currnt user>/AppData/Local/Temp/DRATEREX.Warp.<mac>.0.txt
        /// </summary>
        /// <param name="mac"></param>
        /// <param name="slot"></param>
        /// <returns></returns>
        private static string GetFileName(string append, string path, string mac, int slot)
        {
            // Nulls and blanks collapse to "", so an empty path makes Path.Combine return the bare
            // name.
            if (path != null)
                path = path.Trim();
            if (mac != null)
                mac = mac.Trim();

            if (path == null || path == string.Empty)
                path = "";
            if (mac == null || mac == string.Empty)
                mac = "";

            // Projector needs temp file with format:DRATEREX.Warp *123-456-789-123.Slot.* if file is not zip
            string name = append + mac.Replace(':', '_') + "." + slot.ToString() + "." + TxtExt;
            name = Path.Combine(path, name);
            log.Debug(name);
            return name;
        }

        /// <summary>
        /// Name the single entry stored inside each archive that Zip builds.
        /// </summary>
        static string GetDelatWarpZipEntry()
        {
            return "dpwarpentry." + DPWFileXmlExt;
        }
        static string GetWarpZipEntry()
        {
            return "dpwarpentry." + DPWFileJsonExt;
        }
        static string GetMaskZipEntry()
        {
            return "dpmaskentry." + DPMFileJsonExt;
        }

        public static bool DoDelatZipWarpFile(string filename, out string newfilename)
        {
            return Zip(filename, GetDelatWarpZipEntry(), out newfilename);
        }
        public static bool DoZipWarpFile(string filename, out string newfilename)
        {
            return Zip(filename, GetWarpZipEntry(), out newfilename);
        }
        public static bool DoZipMaskFile(string filename, out string newfilename)
        {
            return Zip(filename, GetMaskZipEntry(), out newfilename);
        }
        /// <summary>
        /// The archive path is always filename + ".zip", e.g. "C:\t\a.txt" gives "C:\t\a.txt.zip";
        /// on failure newfilename still holds that path, but false is returned.
        /// </summary>
        static bool Zip(string filename, string zipfile, out string newfilename)
        {
            bool zipped = false;
            newfilename = filename + "." + ZipExt;
            log.Debug("Zip: " + filename + "-->" + newfilename);
            try
            {
                // ZipFile.Open in Create mode throws when the file already exists, so a leftover
                // archive from an earlier call is removed first.
                if (File.Exists(newfilename))
                {
                    log.Debug("delete existing temporary zip: " + newfilename);
                    File.Delete(newfilename);
                }
                using (ZipArchive ziparchive = ZipFile.Open(newfilename, ZipArchiveMode.Create))
                {
                    log.Debug("create temp zip file: " + zipfile);
                    ziparchive.CreateEntryFromFile(filename, zipfile);   // one entry per whole file
                }
                zipped = true;
            }
            catch (Exception e)
            {
                log.Error("DoZipFile failed: " + e.Message);
                zipped = false;
            }
            return zipped;
        }

        public static bool DoUnZipWarpFile(string filename, out string newfilename)
        {
            return UnZip(filename, GetWarpZipEntry(), out newfilename);
        }
        public static bool DoUnZipMaskFile(string filename, out string newfilename)
        {
            return UnZip(filename, GetMaskZipEntry(), out newfilename);
        }

        /// <summary>
        /// Extracts every entry into the archive's own folder; newfilename becomes that folder plus
        /// the first entry's name, or stays "" for an archive with no entries.
        /// </summary>
        static bool UnZip(string filename, string zipfile, out string newfilename)
        {
            bool unzipped = false;
            newfilename = "";
            try
            {
                // get dir
                string path = Path.GetDirectoryName(filename);
                // unzip entries
                using (ZipArchive ziparchive = ZipFile.OpenRead(filename))
                {
                    //get list of entries
                    ReadOnlyCollection<ZipArchiveEntry> entries = ziparchive.Entries;
                    if (entries.Count > 0)
                    {
                        // there should be just one
                        string entryname = entries[0].Name;
                        newfilename = Path.Combine(path, entryname);
                        log.Debug("Remove any old entries : " + entryname);
                        // ExtractToDirectory without an overwrite flag throws when a target file
                        // exists, so an earlier copy of the first entry is removed beforehand.
                        if (File.Exists(newfilename))
                        {
                            log.Debug("delete existing zip entries: " + newfilename);
                            File.Delete(newfilename);
                        }
                    }
                    ziparchive.ExtractToDirectory(path);
                }
                log.Debug("DoUnZipFile : " + filename + "-->" + newfilename);
                // Reached for an empty archive as well, which returns true with newfilename still
                // "".
                unzipped = true;
            }
            catch (Exception e)
            {
                log.Debug("DoUnZipFile may not be a zipped file: " + e.Message);
                unzipped = false;
            }
            return unzipped;
        }

        public static string GetWorkspacePath()
        {
            // No trailing separator, e.g. "<Documents>\Contoso Imaging\Projector
            // Controller\Workspaces".
            return GetStorageFolder() + "Workspaces";
        }
        public static string GetBackupPath()
        {
            return GetStorageFolder() + "Backup";
        }
        public static string GetLogPath()
        {
            return GetStorageFolder() + "Log";
        }

        static string GetStorageFolder()
        {
            // Ends with a backslash so the callers above can append a folder name directly.
            return Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\"
            + @"Contoso Imaging" + @"\"
            + @"Projector Controller" + @"\";
        }
        static string GetInstallationFolder()
        {
            return Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles);
        }

        /// <summary>
        /// DRATEREX needs temp file to be placed in Overall Temp Folder
        /// </summary>
        /// <returns></returns>
        public static string GetTempDataPath()
        {
            // Path.GetTempPath returns the user's temp folder with a trailing separator.
            return Path.GetTempPath();
        }

        /// <summary>
        /// get list of files
        /// </summary>
        /// <param name="path"></param> if null, get current directory. cant be position relative
        /// <param name="ext"></param> ex, *.dxt
        /// <returns></returns>
        public static String[] GetFileNameList(string path, string ext = TxtFilter)
        {
            // A null path means the current directory and a null pattern means "*.txt"; only the
            // top folder is searched, and null is returned after a logged failure.
            if (path == null)
                path = ".";
            if (ext == null)
                ext = TxtFilter;
            String[] lstfileName = null;
            try
            {
                lstfileName = Directory.GetFiles(path, ext, SearchOption.TopDirectoryOnly);
            }
            catch (Exception e)
            {
                log.Warn(e.Message);
            }

            return lstfileName;
        }

        public static bool DeleteFile(string fullpath)
        {
            // False both when the file is missing and when deleting throws; true only after a
            // successful delete.
            if (!File.Exists(fullpath))
                return false;
            try
            {
                File.Delete(fullpath);
                return true;
            }
            catch (Exception e)
            {
                log.Warn(e.Message);
            }
            return false;
        }

        /// <summary>
        /// Path to WarpEditor
        /// </summary>
        /// <returns></returns> ex. C:\Program Files\<install dir>\WarpEditor\
        public static string GetWarpExePath()
        {
            // Stays empty if reading the directories throws.
            string workpath = string.Empty;
            try
            {
                // dll always loaded from ..\build\<type>\ 
                // WarpEditor.exe is either in ProgramFiles or build dir
                string currentdir = Environment.CurrentDirectory;
                // An installed run gives "<Program Files>\Contoso Imaging\WarpEditor\"; otherwise
                // four build-relative folders are probed in order and, if none exists, the last
                // candidate is returned unchecked and without a trailing separator.
                if (currentdir.Contains(InstallDir))
                    workpath = Path.Combine(GetInstallationFolder(), WarpEditorDir);
                else
                {
                    currentdir = AppDomain.CurrentDomain.BaseDirectory;
                    workpath = currentdir + @"..\..\..\WarpEditor\build\debug-pub";
                    if (!Directory.Exists(workpath))
                        workpath = currentdir + @"..\..\..\WarpEditor\build\release-pub";
                    if (!Directory.Exists(workpath))
                        workpath = currentdir + @"..\..\..\..\WarpEditor\build\debug-pub";
                    if (!Directory.Exists(workpath))
                        workpath = currentdir + @"..\..\..\..\WarpEditor\build\release-pub";
                }
            }
            catch (Exception e)
            {
                log.Warn(e.Message);
            }
            return workpath;
        }

        /// <summary>
        /// Path to DRATEREX.Warp.exe
        /// </summary>
        /// <returns></returns> ex. C:\Program Files\<install dir>\Warp Generator V3\
        public static string GetWarpPath()
        {
            string workpath = string.Empty;
            try
            {
                // DRATEREX.Warp.exe is either in ProgramFiles or current dir
                string currentdir = Environment.CurrentDirectory;
                // An installed run gives "<Program Files>\Contoso Imaging\Warp Generator V3\",
                // otherwise the current directory with a trailing backslash.
                if (currentdir.Contains(InstallDir))
                    workpath = Path.Combine(GetInstallationFolder(), DPWarpEditorV3Dir);
                else
                {
                    workpath = Environment.CurrentDirectory + @"\";
                }
            }
            catch (Exception e)
            {
                log.Warn(e.Message);
            }
            return workpath;
        }

        /// <summary>
        /// Get list of integers that j represents nth occurrence of char t in string dat
        /// </summary>
        /// <param name="dat"></param> string of data
        /// <param name="t"></param> char type
        /// <param name="nth"></param> set of integers
        /// <param name="list"></param>
        public static void GetNthIndex(string dat, char t, int nth, ref List<int> list)
        {
            // Adds to the caller's list without clearing it; the counter restarts after each hit,
            // so every nth match is recorded. Example: "1 2 3 4 5" with ' ' and nth 2 has spaces
            // at 1, 3, 5 and 7, and adds 3 and 7.
            if (dat == null || dat == string.Empty
                || nth <= 0 || list == null)
                return;
            int count = 0;
            for (int i = 0; i < dat.Length; i++)
            {
                if (dat[i] == t)
                {
                    count++;
                    if (count == nth)
                    {
                        list.Add(i);
                        count = 0;
                    }
                }
            }
        }
        /// <summary>
        /// return with starting line "CWF XXXX" and with following format
        /// "n,n,n splitcolumn n,n,n splitcolumn n,n,n\n"
        /// </summary>
        /// <param name="data"></param>
        /// <param name="splitcolumn"></param> each data splitter
        /// <param name="datacount"></param>
        /// <returns></returns>
        public static string InsertSpliter(ref string data, int splitcolumn, out int datacount)
        {
            // datacount counts the non-blank lines written as data, leaving out the first line
            // starting with "CWF"; non-blank lines before that header are treated as data too.
            datacount = 0;
            if (data == null || data.Length == 0)
                return string.Empty;
            // Splitting on '\n' leaves any '\r' in s; the trimmed copy t is used only for the
            // blank and header tests.
            string[] lines = data.Split(FileHelper.NEWLINE);
            if (lines == null || lines.Length == 0)
                return string.Empty;

            StringBuilder rt = new StringBuilder();
            bool cwf = false;

            StringBuilder sb = new StringBuilder();
            List<int> idx = new List<int>();
            // lines count may bigger than datacount.
            // last column may have more than 3 column.eg, n,n,n,\n
            foreach (string s in lines)
            {
                string t = s.Trim();
                if (t == null || t == string.Empty)
                {
                    continue; // last \n
                }
                if (!cwf)
                {
                    if (t.StartsWith("CWF"))
                    {
                        rt.Append(t + FileHelper.NEWLINE);
                        cwf = true;
                        continue;
                    }
                }
                idx.Clear();
                sb.Clear();
                // Indexes come from the untrimmed line, so they match this text; inserting from
                // the last index back keeps the earlier indexes valid.
                sb.Append(s + '\n');
                FileHelper.GetNthIndex(s, FileHelper.DELIMITER, splitcolumn, ref idx);
                foreach (int i in Enumerable.Reverse(idx))
                {
                    // Example: "1 2 3 4" with splitcolumn 2 gets "*\n" at index 3, giving "1 2*\n
                    // 3 4\n" followed by one more "\n" from the Append below.
                    sb.Insert(i, "*" + FileHelper.NEWLINE);
                }
                datacount += 1; // discovered one more
                rt.Append(sb.ToString() + FileHelper.NEWLINE);
            }
            return rt.ToString();
        }
        /// <summary>
        /// load data dumped to a file
        /// </summary>
        /// <param name="fullpath"></param> file to read
        /// <returns></returns> file content, empty on failure
        public static string LoadDumpFile(string fullpath)
        {
            // Returns "" after a logged failure, the same result as an empty file.
            try
            {
                using (StreamReader textReader = new StreamReader(fullpath))
                {
                    return textReader.ReadToEnd();
                }
            }
            catch (Exception e)
            {
                log.Error(e.Message);
            }
            return "";
        }
        /// <summary>
        /// Writes data as text and returns the written path: a given fullpath gets "." + ext
        /// appended, e.g. "C:\x\run" becomes "C:\x\run.dump.txt"; otherwise a random temp name is
        /// used. Returns "" when data is empty or writing fails; an existing file is overwritten.
        /// </summary>
        public static string DumpFile(StringBuilder data, string fullpath = null, string ext = FileHelper.DumpExt)
        {
            if (data == null || data.Length == 0)
                return "";

            if (ext == null || ext == string.Empty)
                ext = DumpExt;

            string name = fullpath == null ? FileHelper.GetTmpFileName(ext) : fullpath + "." + ext;

            try
            {
                using (StreamWriter rawDataFile = File.CreateText(name))
                {
                    rawDataFile.Write(data.ToString());
                }
                return name;
            }
            catch (Exception e)
            {
                log.Error(e.Message);
            }
            return "";
        }

        /// <summary>
        /// Creating a FileInfo does not check that the file exists; only an invalid name fails,
        /// giving null and the exception text in errmsg.
        /// </summary>
        public static FileInfo GetFile(string fullname, out string errmsg)
        {
            errmsg = string.Empty;
            try
            {
                return new FileInfo(fullname);
            }
            catch (Exception e)
            {
                errmsg = e.Message;
            }
            return null;
        }
    }

}
