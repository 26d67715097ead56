using System.ComponentModel;

namespace ProjectDesignViewModel
{
    //ein Logeintrag der LoggingPanels
    public class ViewModel_CommonLogEntry : INotifyPropertyChanged
    {
        private readonly object _LockObject;
        protected int _tLevel = 0;
        protected string _strSrc = string.Empty;
        protected string _strMsg = string.Empty;

        /// <summary>
        /// a log entry for the logging panels
        /// </summary>
        /// <param name="lockObject"></param>
        public ViewModel_CommonLogEntry(
            object lockObject
            )
        {
            // The lock object is shared between entries. If it is null, every setter that changes
            // a value throws when it tries to lock.
            this._LockObject = lockObject;
        }

        /// <summary>
        /// level of the log entry
        /// </summary>
        public int LevelTyp {
            get { return _tLevel; }
            set {
                // Assigning an equal value raises no notification.
                if (_tLevel != value) {
                    lock(_LockObject) { _tLevel = value; }
                    // The notification is raised only after the lock is released, so handlers
                    // never run while holding the shared lock.
                    OnPropertyChanged("LevelTyp");
                }
            }
        }

        /// <summary>
        /// strings where the log entry is logged, such as path of the source file
        /// </summary>
        public string SrcString { 
            get { return _strSrc; }
            set {
                if (_strSrc != value) {
                    lock (_LockObject) { _strSrc = value; }
                    OnPropertyChanged("SrcString");
                }
            }
        }

        /// <summary>
        /// log message
        /// </summary>
        public string MsgString { 
            get { return _strMsg; }
            set {
                if (_strMsg != value) {
                    lock (_LockObject) { _strMsg = value; }
                    OnPropertyChanged("MsgString");
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // With no subscribers, nothing is raised.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
