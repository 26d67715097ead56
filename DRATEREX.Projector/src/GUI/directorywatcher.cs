/*
 * Watches one directory with a FileSystemWatcher and raises NewFileEvent the first time a Changed
 * notification arrives for a path that matches the filter. Every full path seen is kept in
 * FilePaths, so later changes to the same file raise nothing. A path whose FileInfo cannot be
 * resolved also stays in the set and is not retried. Close unhooks the handler and disposes the
 * watcher.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;

namespace DRATEREX.Tools.GUI
{
    // maintains list of files in current path
    public class DirectoryWatcher
    {
        public bool WatchingDir { get; private set; } = false;
        private FileSystemWatcher DirWatcher = new FileSystemWatcher();

        private ColumnSorter FileViewSorter = new ColumnSorter();
        /// <summary>
        /// Full paths already reported; HashSet.Add returning false is what suppresses repeat
        /// events for one file.
        /// </summary>
        private HashSet<String> FilePaths = new HashSet<String>();
        public DirectoryWatcher()
        {

        }
        public void Close() {
            DirWatcher.Changed -= OnDirectoryChanged;
            DirWatcher.Dispose();
        }

        public bool WatchDirectory(String path ,String filefilter) {
            // A missing or empty path falls back to the temp data path, or to "." if that is null,
            // so watching can still start.
            if (String.IsNullOrEmpty(path) || !System.IO.Directory.Exists(path))
                path = FileHelper.GetTempDataPath()??".";
            try {
                DirWatcher.Path = path;
                DirWatcher.Filter = filefilter;
                DirWatcher.Changed += new FileSystemEventHandler(OnDirectoryChanged);
                DirWatcher.EnableRaisingEvents = true;
                log.Debug("WatchDirectory starting");
                return true;
            } catch (Exception) {
                log.Error("Failed to start WatchDirectory");
            }
            return false;
        }

        public delegate void WatchDirectoryFileEventHandler(FileInfo filename);
        public event WatchDirectoryFileEventHandler NewFileEvent;

        private void OnDirectoryChanged(object source, FileSystemEventArgs e)
        {
            // Only the Changed event is subscribed, so a new file is reported on its first change
            // notification, not on creation.
            if (FilePaths.Add(e.FullPath)) { // new file added
                String errmsg = String.Empty;
                FileInfo finfo = FileHelper.GetFile(e.FullPath, out errmsg);
                if (finfo == null) {
                    log.Warn(errmsg);
                } else 
                    NewFileEvent?.Invoke(finfo);
            }
            return;
        }
        private static readonly DPLogger log = DPLogger.GetLogger(typeof(DirectoryWatcher));
    }
}
