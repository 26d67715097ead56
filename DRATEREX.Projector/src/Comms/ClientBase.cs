/*
 * Runs one background loop task per client. Derived transports queue command packets, and the loop
 * wakes when a command arrives, when the task is stopped, or after TaskWait milliseconds. Replies
 * and errors reach subscribers as events raised on thread-pool threads with an en-GB culture, and
 * replies are dropped once the client is no longer connected. When the command queue is empty, a
 * single polling command, if one is set, is handed out once. StartLoopTask must run before
 * anything wakes the loop, and StopTask (also run by Dispose) disconnects and ends the loop.
 */
using System;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using System.Globalization;
using DRATEREX.Projector;

namespace DRATEREX.Tools.Comms
{
    public abstract class ClientBase : IDisposable
    {
        private static readonly DPLogger log = DPLogger.GetLogger(typeof(ClientBase));

        public const int MaxDataBufferSize = 65536;
        private const int SEND_ATTEMPTS = 3;


        /// <summary>
        /// These three callbacks are built once in the constructor so that derived classes can pass
        /// them to ThreadPool.QueueUserWorkItem together with their event-args objects.
        /// </summary>
        protected WaitCallback                                  _commandSentCallback;
        protected WaitCallback                                  _connectionErrorCallback;
        protected WaitCallback                                  _connectionStatusCallback;
        private CancellationTokenSource CancelTaskToken;
        public string DebugName                     { get; protected set; } = string.Empty;
        protected IPAddress LocalIPAddr             { get; set; } = null;
        protected IPAddress RemoteIPAddr            { get; set; } = null;
        protected int PortNo                        { get; set; } = 0;

        protected ManualResetEvent TaskEvent        = new ManualResetEvent(false);

        #region "Streaming Connection Mgmnt Data"
        //---------------------------------------------------------------------
        // Streaming socket connections (such as iscp) use a streaming command/response protocol
        //---------------------------------------------------------------------
        protected byte[] netBuffer = new byte[MaxDataBufferSize];
        private CommandQueue CmdQueue { get; set; } = new CommandQueue();
        /// <summary>
        /// Holds one polling command that Dequeue returns only when the queue is empty. It is
        /// cleared as it is taken, so each one that is set runs at most once.
        /// </summary>
        protected CommandQueueItem PollingCmd { get; set; } = null;
        protected int maxqueuedsize = 0;
        protected int maxqueueddump = 0;
        #endregion

        public string SerialNum                             { get; set; } = string.Empty;
        /// <summary>
        /// This is the number of extra send attempts. DoRetrySend sets it to SEND_ATTEMPTS (3) or
        /// to 0.
        /// </summary>
        protected int CommandRetry                          { get; set; } = SEND_ATTEMPTS;
        protected bool EnableLongRunningCommand             = false;

        protected bool IsDisposed                           { get; private set; } = false;
        public bool IsConnected                             { get; protected set; } = false;

        public abstract void Connect();
        public abstract void Disconnect();
        public abstract bool BeginSend(DataPacket[] commands, AsyncCallback completedCallback, object state);
        public abstract IAsyncResult BeginSendBulk(DataPacket[] commands, AsyncCallback completedCallback, object state);
        public abstract void EndSend(IAsyncResult asyncResult);
        public abstract bool Send(DataPacket[] commands);
        public abstract bool Send(DataPacket[] commands, Int32 timeOut, bool pollcmd = false);
        public abstract void CancelSend(IAsyncResult asyncResult);


        protected void SetLocalIP(string ip)
        {
            IPAddress result;
            // IPAddress.TryParse fails on null or unparseable text, so the address becomes null
            // rather than throwing.
            LocalIPAddr = IPAddress.TryParse(ip, out result) ? result : null;
        }

        protected void SetRemoteIP(string ip)
        {
            IPAddress result;
            RemoteIPAddr = IPAddress.TryParse(ip, out result) ? result : null;
        }

        protected object _syncPollingCmd = new object();

        private void Wait()
        {
            try
            {
                // The loop waits at most TaskWait ms (5000 by default). A timeout and a signal
                // both return, so DoTask runs again either way.
                TaskEvent.WaitOne(TaskWait, false);
            }
            catch
            {
                return;
            }
        }

        protected void WaitRelease()
        {
            try
            {
                TaskEvent.Set();
            }
            catch
            {
                return;
            }
        }

        private void WaitBlock()
        {
            try
            {
                TaskEvent.Reset();
            }
            catch
            {
                return;
            }
        }

        public int TaskWait            { get; set; } = 5000;
        public bool TaskRunning        { get; private set; } = false;
        public int TaskCount           { get; private set; } = 0;

        //==========================================================================
        //==========================================================================
        #region "Events"
        //==========================================================================
        //==========================================================================
        public event ConnectionDataEventHandler CommandSent;

        public event ConnectionErrorEventHandler ConnectionError;

        public event ConnectionStatusEventHandler ConnectionStatus;

        protected void OnCommandSentCallback(object data)
        {
            // Once the client is disconnected, reply events are not raised.
            if (!IsConnected)
                return;

            var args = data as ConnectionDataEventArgs;
            SetLocale("en-GB");
            CommandSent?.Invoke(this, args);
        }

        /// <summary>
        /// Raises CommandSent for a reply to one of the item's packets on a pool thread, counted by the item so that one
        /// with a callback completes only after the handler has run.
        /// </summary>
        protected void QueueCommandSent(CommandQueueItem item, ConnectionDataEventArgs args)
        {
            // The count is raised before the work item is queued, so ReplyHandled can never run
            // ahead of ReplyQueued.
            item.ReplyQueued();
            ThreadPool.QueueUserWorkItem(data => { _commandSentCallback(data); item.ReplyHandled(); }, args);
        }

        protected void OnConnectionErrorCallback(object data)
        {
            if (!IsConnected)
                return;

            var args = data as ConnectionErrorEventArgs;
            SetLocale("en-GB");
            ConnectionError?.Invoke(this, args);
        }

        protected void OnConnectionStatusCallback(object data)
        {
            // Unlike the other two callbacks, this one is not gated on IsConnected, so status
            // changes such as a disconnect still reach subscribers.
            var args = data as ConnectionStatusEventArgs;
            SetLocale("en-GB");
            ConnectionStatus?.Invoke(this, args);
        }

        /// <summary>
        /// Sets the culture of the thread that raises the events, so that dates and
        /// decimal values (such as temperatures) are formatted consistently by the
        /// event handlers, whatever culture the thread pool thread had before.
        /// </summary>
        private void SetLocale(string locale)
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo(locale);
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(locale);
        }
        #endregion "Events"

        public void Dispose()
        {
            if (!IsDisposed)
            {
                // StopTask uses TaskEvent through WaitRelease, so it must run before the event is
                // disposed. The IsDisposed guard makes a second Dispose call do nothing.
                StopTask();
                TaskEvent.Dispose();
                CancelTaskToken?.Dispose();

                IsDisposed = true;
                GC.SuppressFinalize(this);
            }
        }

        public ClientBase()
        {
            _commandSentCallback = new WaitCallback(OnCommandSentCallback);
            _connectionErrorCallback = new WaitCallback(OnConnectionErrorCallback);
            _connectionStatusCallback = new WaitCallback(OnConnectionStatusCallback);
        }

        //--------------------------------------------------------------------
        // Basic Command Queue operations
        //--------------------------------------------------------------------
        public void ClearQueue()
        {
            CmdQueue.Clear();
        }

        public int MaxQueueCount
        {
            set
            {
                CmdQueue.MaxCount = value;
            }
        }

        public int QueueCount
        {
            get
            {
                return CmdQueue.Count;
            }
        }

        /// <summary>
        /// Returns false if the item could not be queued.
        /// </summary>
        /// <param name="item"></param>
        protected bool Enqueue(CommandQueueItem item)
        {
            // An item with no packets is rejected as well as a null item, and neither one wakes
            // the loop.
            if (item == null || item.Data == null)
            {
                log.Error("Enqueue null command item");
                return false;
            }

            var rc = CmdQueue.Enqueue(item);
            if (rc)
                WaitRelease();

            return rc;
        }

        protected CommandQueueItem Dequeue()
        {
            var item = CmdQueue.Dequeue();
            if (item == null)
            {
                // Reading and clearing under the lock means a concurrent writer of PollingCmd
                // cannot have its command lost or returned twice.
                lock (_syncPollingCmd)
                {
                    item = PollingCmd;
                    PollingCmd = null;
                }
            }
            return item;
        }

        protected CommandQueueItem NextInQueue()
        {
            var item = CmdQueue.CurrentQueueItem;
            // The current item is kept until it is cancelled or completed. Only then is the next
            // one taken, which may be the polling command.
            if (item == null || item.Cancelled || item.IsCompleted)
            {
                item = Dequeue();
            }

            return item;
        }

        public int AsyncProgress
        {
            get
            {
                // Returns 0 when no item is current.
                return (CmdQueue.CurrentQueueItem != null) ? CmdQueue.CurrentQueueItem.AsyncProgress : 0;
            }
        }

        public bool IsBusy
        {
            get
            {
                return !CmdQueue.IsCurrentQueueItemCompleted;
            }
        }

        public bool DoRetrySend
        {
            set
            {
                // For example, true gives 3 retries after the first attempt and false gives none.
                CommandRetry = (value ? SEND_ATTEMPTS : 0);
            }
        }

        public void StopTask()
        {
            // Disconnect comes first, and the loop is woken last. Cancelling the token and then
            // setting the event lets a loop blocked in Wait return at once, see the cancellation
            // and run DoEndTask.
            Disconnect();
            TaskRunning = false;
            CancelTaskToken?.Cancel();
            WaitRelease();
        }

        public void StartLoopTask()
        {
            // A second start while running is ignored, so there is only one loop per client at a
            // time.
            if (TaskRunning)
            {
                log.Debug(DebugName + "LoopTask already running: abort start");
                return;
            }

            TaskCount = 0;
            TaskRunning = true;

            CancelTaskToken = new CancellationTokenSource();
            // LongRunning asks the scheduler for a dedicated thread, since this loop blocks for
            // the client's whole life.
            new Task(() => CreateLoopTask(), CancelTaskToken.Token, TaskCreationOptions.LongRunning).Start();
        }

        private void CreateLoopTask()
        {
            // The token is read once here, so the loop follows the source created by the
            // StartLoopTask call that launched it.
            var token = CancelTaskToken.Token;
            while (!token.IsCancellationRequested)
            {
                TaskCount++;
                BaseTask();
                Wait();
            }

            // This runs after the loop has seen cancellation, on the loop's own thread.
            DoEndTask();
        }

        protected virtual void DoEndTask() { }

        private bool BaseTask()
        {
            try
            {
                return DoTask();
            }
            catch
            {
                // Any exception from DoTask ends the loop. StopTask disconnects and cancels the
                // token, so CreateLoopTask exits after its next Wait and then calls DoEndTask.
                StopTask();
            }
            return false;
        }

        protected virtual bool DoTask()
        {
            // By default the event is reset, so the following Wait blocks until Enqueue or
            // StopTask sets it again, or until TaskWait expires. Overrides that skip this keep the
            // event set and make the loop spin.
            WaitBlock();
            return true;
        }
    }
}
