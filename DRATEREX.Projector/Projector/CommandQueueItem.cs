/*
 * Represents one queued projector command as an IAsyncResult, so a caller can wait on
 * AsyncWaitHandle, poll IsCompleted or receive a callback. The producer creates it with the
 * packets to send, CommandQueue hands it to the consumer, and the consumer ends it with Sent (which
 * completes it, an item with a callback once the handlers of its replies have run) or Cancel.
 * Completed and Cancel each set IsCompleted, signal the handle and call the callback.
 * Cancellation wins: after Cancel, Completed does nothing, so a caller that wakes must read
 * Cancelled to tell the two outcomes apart.
 */
using System;
using System.Threading;

namespace DRATEREX.Projector
{
    /// <summary>
    /// Asynchronous version Holds the command queue item details.
    /// </summary>
    public sealed class CommandQueueItem : IAsyncResult
    {
        /// <summary>
        /// The wait handle
        /// </summary>
        private ManualResetEvent _waitHandle;

        /// <summary>
        /// The asynchronous callback
        /// </summary>
        private AsyncCallback _asyncCallback;

        /// <summary>
        /// The data
        /// </summary>
        private DataPacket[] _data;

        /// <summary>
        /// The asynchronous progress
        /// </summary>
        private int _asyncProgress;

        /// <summary>
        /// The completion state
        /// </summary>
        private Boolean _isCompleted;

        /// <summary>
        /// The completed synchronously flag
        /// </summary>
        private Boolean _completedSync;

        /// <summary>
        /// The asynchronous state
        /// </summary>
        private Object _asyncState;

        /// <summary>
        /// Cancellation requested - Must be declared volatile to allow multiple servic instances to work correctly
        /// </summary>
        private volatile Boolean _cancelled;

        /// <summary>
        /// The reply handlers queued for this item's packets that have not run yet, plus one until its packets are sent
        /// </summary>
        private int _pending = 1;

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="CommandQueueItem"/> class.
        /// </summary>
        /// <param name="data">The packet.</param>
        public CommandQueueItem(DataPacket[] data)
        {
            // Only this constructor reports CompletedSynchronously as true; the two constructors
            // that take a callback leave it false.
            _data = data;
            _completedSync = true;
            // The event starts unsignalled and is never reset in this class, so once Completed or
            // Cancel sets it, every later wait returns at once.
            _waitHandle = new ManualResetEvent(false);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CommandQueueItem"/> class.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <param name="asyncState">State of the asynchronous.</param>
        /// <param name="asyncCallback">The asynchronous callback.</param>
        public CommandQueueItem(DataPacket[] data, Object asyncState, AsyncCallback asyncCallback)
        {
            _data = data;
            _asyncState = asyncState;
            _asyncCallback = asyncCallback;
            _waitHandle = new ManualResetEvent(false);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CommandQueueItem"/> class.
        /// </summary>
        /// <param name="asyncState">State of the asynchronous.</param>
        /// <param name="asyncCallback">The asynchronous callback.</param>
        public CommandQueueItem(Object asyncState, AsyncCallback asyncCallback)
        {
            // No packets are attached here; Data stays null until the setter assigns them.
            _asyncState = asyncState;
            _asyncCallback = asyncCallback;
            _waitHandle = new ManualResetEvent(false);
        }

        #endregion

        #region IAsyncResult Members

        /// <summary>
        /// A user-defined object that qualifies or contains information about an asynchronous operation.
        /// </summary>
        public Object AsyncState
        {
            get
            {
                return _asyncState;
            }
        }

        /// <summary>
        /// A <see cref="T:System.Threading.WaitHandle" /> that is used to wait for an asynchronous operation to complete.
        /// </summary>
        public WaitHandle AsyncWaitHandle
        {
            get
            {
                return _waitHandle;
            }
        }

        /// <summary>
        /// A Boolean value that indicates whether the asynchronous operation completed synchronously.
        /// </summary>
        public Boolean CompletedSynchronously
        {
            get
            {
                return _completedSync;
            }
        }

        /// <summary>
        /// A Boolean value that indicates whether the asynchronous operation has completed.
        /// </summary>
        public Boolean IsCompleted
        {
            get
            {
                return _isCompleted;
            }
        }

        /// <summary>
        /// Needed to set the completion status of the command queue item
        /// </summary>
        internal void Completed()
        {
            // A cancelled item already counts as completed, so a later call from the consumer
            // neither signals again nor calls the callback a second time.
            if (!_cancelled)
            {
                _isCompleted = true;
                // The flag is set before the handle is signalled, so a thread woken by the wait
                // sees IsCompleted as true; the callback runs last, on the thread that called
                // Completed.
                _waitHandle.Set();
                if (_asyncCallback != null) _asyncCallback(this);
            }
        }

        /// <summary>
        /// Counts a reply handler queued on the pool for one of the item's packets
        /// </summary>
        internal void ReplyQueued()
        {
            Interlocked.Increment(ref _pending);
        }

        /// <summary>
        /// Called by the consumer once the item's packets are sent. An item without a callback (a Send, whose waiter may be
        /// the UI thread that the reply handlers Invoke onto) completes now; one with a callback completes once the
        /// handlers queued for its replies have also run, so that the callback finds the values they stored.
        /// </summary>
        internal void Sent()
        {
            if (_asyncCallback == null)
                Completed();
            ReplyHandled();
        }

        /// <summary>
        /// Called by each queued reply handler once it has run; the last of these and Sent completes an item with a callback
        /// </summary>
        internal void ReplyHandled()
        {
            if (Interlocked.Decrement(ref _pending) == 0 && _asyncCallback != null)
                Completed();
        }

        /// <summary>
        /// Sets the command as cancelled and completes
        /// </summary>
        internal void Cancel()
        {
            if (!_cancelled)
            {
                // The volatile flag is set before the handle is signalled, so a waiter that wakes
                // can read Cancelled and know the command was not carried out.
                _cancelled = true;
                _isCompleted = true;
                _waitHandle.Set();
                // The callback runs on the calling thread; when CommandQueue.Clear is the caller,
                // that thread still holds the queue lock.
                if (_asyncCallback != null) _asyncCallback(this);
            }
        }

        #endregion

        #region Interface

        /// <summary>
        /// Gets the asynchronous callback.
        /// </summary>
        /// <value>The asynchronous callback.</value>
        public AsyncCallback AsyncCallback
        {
            get
            {
                return _asyncCallback;
            }
        }

        /// <summary>
        /// Gets or sets the asynchronous progress.
        /// </summary>
        public Int32 AsyncProgress
        {
            get
            {
                return _asyncProgress;
            }
            set
            {
                // Stored without synchronization and never read by this class; whoever sets it
                // decides what the number means.
                _asyncProgress = value;
            }
        }

        /// <summary>
        /// Gets a value indicating whether this <see cref="CommandQueueItem"/> is cancelled.
        /// </summary>
        /// <value><c>true</c> if cancelled; otherwise, <c>false</c>.</value>
        public Boolean Cancelled
        {
            get
            {
                // Reads the volatile field, so another thread sees a Cancel at once without taking
                // any lock.
                return _cancelled;
            }
        }

        /// <summary>
        /// Gets or sets the data.
        /// </summary>
        /// <value>The data.</value>
        public DataPacket[] Data
        {
            get
            {
                return _data;
            }
            set
            {
                _data = value;
            }
        }

        #endregion
    }
}
