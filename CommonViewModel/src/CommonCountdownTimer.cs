using System;
using System.Threading.Tasks;
using System.ComponentModel;

namespace CommonViewModel
{
    /// <summary>
    /// A class that manages the timing of a delay using asynchronous task delays, with a loop, using millisecond granularity
    /// </summary>
    public class CommonCountdownTimer : System.ComponentModel.INotifyPropertyChanged
    {
        private int _DurationMS = 10000;
        private int _IntervalMS = 1000;
        private bool _bIsActive;
        private readonly DelegateCommand_NoParam _StartCommand;
        private DateTime? _StartTime;
        private TimeSpan _RemainingTime = TimeSpan.Zero;
        private int _LoopGeneration;

        /// <summary>
        /// A constructor that will just create the object, without any actual timing of anything (waiting for a start command).
        /// </summary>
        /// <param name="durationMS">The duration to loop for</param>
        /// <param name="intervalMS">The minimum duration of each loop</param>
        public CommonCountdownTimer(int durationMS, int intervalMS)
        {
            _DurationMS = durationMS;
            _IntervalMS = intervalMS;
            _StartCommand = new DelegateCommand_NoParam(() => Loop(), () => !_bIsActive);
        }

        ~CommonCountdownTimer()
        {
            _bIsActive = false;
        }

        /// <summary>
        /// A command that when executed can call the Start method of this object
        /// </summary>
        public System.Windows.Input.ICommand StartCommand
        {
            get { return _StartCommand; }
        }

        public TimeSpan Duration
        {
            get { return TimeSpan.FromMilliseconds(_DurationMS); }
        }
        
        public int DurationMS
        {
            get { return _DurationMS; }
            set
            {
                if (_DurationMS != value)
                {
                    _DurationMS = value;
                    OnPropertyChanged(nameof(DurationMS));
                    OnPropertyChanged(nameof(Duration));
                }
            }
        }

        public bool IsActive
        {
            get { return _bIsActive; }
            set
            {
                if (_bIsActive != value)
                {
                    _bIsActive = value;
                    // Lets the bound start control re-query CanExecute, which is false while
                    // active.
                    _StartCommand.OnCanExecuteChanged();
                    OnPropertyChanged(nameof(IsActive));
                }
            }
        }

        public DateTime? StartTime
        {
            get { return _StartTime; }
            set
            {
                if (_StartTime != value)
                {
                    _StartTime = value;
                    OnPropertyChanged(nameof(StartTime));
                }
            }
        }

        public TimeSpan RemainingTime
        {
            get { return _RemainingTime; }
            set
            {
                if (_RemainingTime != value)
                {
                    _RemainingTime = value;
                    OnPropertyChanged(nameof(RemainingTime));
                    OnPropertyChanged(nameof(RemainingSecondsString));
                }
            }
        }

        public string RemainingSecondsString
        {
            get { return _RemainingTime.TotalSeconds.ToString("0"); }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// This method acts on my "start command" - it starts the delay process, if we are not already started
        /// </summary>
        public bool Start()
        {
            if (_bIsActive)
                return false;

            Loop();
            return true;
        }

        /// <summary>
        /// This method is called to stop the delay, if it's active... if not, false is returned, which means the "click" did not register as being on an active timer
        /// </summary>
        public bool Stop()
        {
            if (!_bIsActive)
                return false;

            IsActive = false;
            return true;
        }

        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        /// Returns to the caller at the first await, so Start returns true while the countdown is
        /// still running.
        /// </summary>
        protected async void Loop()
        {
            int loopGeneration = ++_LoopGeneration;
            IsActive = true;

            int tmInterval = _IntervalMS;
            DateTime tmStart = DateTime.UtcNow;
            // The end time is fixed at start, so changing DurationMS during a run does not change
            // this countdown.
            DateTime tmEnd = tmStart + TimeSpan.FromMilliseconds(_DurationMS);
            int tmRemaining = _DurationMS;
            StartTime = tmStart;

            // Stop only clears the flag, so the loop ends after the current delay finishes.
            while (tmRemaining > 0 && _bIsActive && loopGeneration == _LoopGeneration)
            {
                int msTime = tmRemaining;

                // _IntervalMS must be nonzero; zero throws a divide-by-zero here.
                int msIntervals = msTime / _IntervalMS;
                // Rounds the time left up to whole intervals, so the display never shows less than
                // is left. With a 1000 ms interval, 3400 ms left gives 3 intervals plus a
                // remainder, so 4000 ms is shown.
                RemainingTime = TimeSpan.FromMilliseconds((msTime % _IntervalMS > 0 ? msIntervals + 1 : msIntervals) * _IntervalMS);

                // Shortens the last wait so the loop does not sleep past the end time.
                if (tmRemaining < tmInterval)
                    tmInterval = tmRemaining;

                await Task.Delay(tmInterval);
                // Measures from the fixed end time instead of subtracting the interval, so time
                // lost beyond each delay does not add up over the run.
                tmRemaining = (int)(tmEnd - DateTime.UtcNow).TotalMilliseconds;
            }

            if (loopGeneration != _LoopGeneration)
                return;

            RemainingTime = TimeSpan.Zero;
            StartTime = null;
            IsActive = false;
        }
    }
}
