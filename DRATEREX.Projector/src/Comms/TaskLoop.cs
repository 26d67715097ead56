using System.Threading;
using System.Threading.Tasks;

namespace DRATEREX.Tools.Comms
{
    /// <summary>
    /// Runs DoTaskEvent over and over on a long-running task, waiting up to TaskWait milliseconds
    /// between runs, until Stop is called.
    /// </summary>
    public class TaskLoop : System.IDisposable
    {
        static readonly DPLogger log = DPLogger.GetLogger(typeof(TaskLoop));

        //The event is raised at the thread where it is invoked
        public event DoTaskLoopEventHandler DoTaskEvent;
        public event EndTaskLoopEventHandler EndTaskEvent;

        /// <summary>
        /// The Name of Loop Task
        /// </summary>
        public string DebugName { get; internal set; } = string.Empty;

        /// <summary>
        /// The loop wating time
        /// </summary>
        public int TaskWait { get; set; } = 5000;

        #region Fields

        private CancellationTokenSource CancelTaskToken;
        private ManualResetEvent WaitEvent = new ManualResetEvent(false);

        #endregion

        #region Methods

        private void Wait()
        {
            try
            {
                // Returns early when WaitRelease sets the event, which lets Stop or an outside
                // caller cut the wait short.
                WaitEvent.WaitOne(TaskWait, false);
            }
            catch { }
        }

        public void WaitRelease()
        {
            try
            {
                WaitEvent.Set();
            }
            catch { }
        }

        private void WaitBlock()
        {
            try
            {
                WaitEvent.Reset();
            }
            catch { }
        }
        #endregion

        #region Constructors

        public TaskLoop()
        {
        }

        #endregion

        #region Properties

        protected bool IsDisposed { get; private set; } = false;

        private object _syncObject = new object();

        #endregion

        #region Methods

        /// <summary>
        /// Stops the loop, but the wait handle is never disposed.
        /// </summary>
        public void Dispose()
        {
            if (!IsDisposed)
                Stop();

            IsDisposed = true;
        }

        public void Stop()
        {
            lock (_syncObject)
            {
                CancelTaskToken?.Cancel();
                // Setting the source to null lets Start begin a new loop afterwards. The old task
                // still sees its own cancelled token and ends.
                CancelTaskToken = null;

                //Incase this is blocked
                WaitRelease();
            }
        }

        public void Start()
        {
            lock (_syncObject)
            {
                if (CancelTaskToken != null)
                {
                    //AlreadyRunning
                    log.Debug(DebugName + "LoopTask already running: abort start");
                    return;
                }

                CancelTaskToken = new CancellationTokenSource();

                CancellationToken token = CancelTaskToken.Token;
                // The task's own token is checked at the top of every pass, so an ongoing
                // DoTaskEvent handler finishes before the loop ends.
                new Task(() => CreateLoopTask(token), token, TaskCreationOptions.LongRunning).Start();
            }
        }

        private void CreateLoopTask(CancellationToken token)
        {
            while (!token.IsCancellationRequested)
            {
                BaseTask();
                //Actual working task first

                //Wait
                Wait();
            }

            DoEndTask();
        }

        private void DoEndTask()
        {
            // Raise EndTaskEvent
            if (EndTaskEvent != null)
                EndTaskEvent(this, null);
        }

        /// <summary>
        /// Any exception from a handler is swallowed and the loop is stopped. It still runs one
        /// more Wait and then raises EndTaskEvent.
        /// </summary>
        private void BaseTask()
        {
            try
            {
                DoTask();
            }
            catch
            {
                Stop();
            }
        }

        private void DoTask()
        {
            // Raise DoTaskEvent
            if (DoTaskEvent != null)
                DoTaskEvent(this, null);

            //Reset It
            WaitBlock();
        }

        #endregion
    }
}
