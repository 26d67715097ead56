/*
 * Holds pending CommandQueueItem objects in first-in, first-out order behind one lock, with an
 * optional size limit. Producers call Enqueue and check its result. A consumer calls Dequeue,
 * which also records the item as CurrentQueueItem, so other threads can see what is running
 * without taking the lock. Clear cancels the waiting items but leaves them in the queue, so the
 * consumer still dequeues them and should skip those with Cancelled set.
 */
using System;
using System.Collections.Generic;

namespace DRATEREX.Projector
{
	/// <summary>
	/// Synchronized command queue implemented as a queue of <see cref="CommandQueueItem"/>.
	/// </summary>
    public sealed class CommandQueue
    {
        /// <summary>
        /// The queued command items
        /// </summary>
        private Queue<CommandQueueItem> _queue = new Queue<CommandQueueItem>();

        /// <summary>
        /// The synchronization object
        /// </summary>
        private Object _synchObject = new Object();

        /// <summary>
        /// Must be volatile to allow client service instance to retrieve current command without being blocked on the SynchObject
        /// </summary>
        private volatile CommandQueueItem _currentItem;

        #region Constructor

        /// <summary>
		/// Create a new synchronized message queue
		/// </summary>
		public CommandQueue()
		{
		}
		#endregion

        #region Interface

        /// <summary>
        /// Adds a command item to the queue.
        /// </summary>
        /// <param name="commandItem">The command item.</param>
        /// <returns><c>true</c> if the item was queued; otherwise, <c>false</c>.</returns>
        public Boolean Enqueue(CommandQueueItem commandItem)
        {
            lock (_synchObject)
            {
                //
            	// Only enqueue data if we have not set a maximum count or the current size is less than the maximum size
            	//
                if (MaxCount == 0 || _queue.Count < MaxCount)
                {
                    // MaxCount 0 means no limit. With MaxCount 3 and three items waiting, a fourth
                    // call returns false and that item is neither queued nor completed. A negative
                    // MaxCount refuses every item.
                    _queue.Enqueue(commandItem);
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Retrieve a message from the queue.
        /// </summary>
        /// <returns>Returns null if the queue is empty</returns>
        public CommandQueueItem Dequeue()
        {
            lock (_synchObject)
            {
                if (_queue.Count > 0)
                {
                    // The current item changes only here. It keeps pointing at the last dequeued
                    // item after that item completes, and an empty queue leaves it unchanged.
                    _currentItem = _queue.Dequeue();
                    return _currentItem;
                }
                return null;
            }
        }

        /// <summary>
        /// Cancels all queued items.
        /// </summary>
        public void Clear()
        {
            lock (_synchObject)
            {
                foreach (var qItem in _queue)
                {
                    // Each item's callback runs inside the lock on this thread; an item that is
                    // already cancelled is skipped by Cancel, so calling Clear twice is harmless.
                    qItem.Cancel();
                }
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets the current queue item.
        /// </summary>
        /// <value>The current queue item.</value>
        public CommandQueueItem CurrentQueueItem
        {
            get
            {
                // Read without the lock; the field is volatile, so the latest Dequeue is seen. The
                // value is null until the first item is dequeued.
                return _currentItem;
            }
        }

        /// <summary>
        /// Gets the count of unprocessed queue items.
        /// </summary>
        /// <value>The count.</value>
        public Int32 Count
        {
            get
            {
                lock (_synchObject)
                {
                    // Counts only waiting items, including cancelled ones still in the queue; the
                    // item taken by the last Dequeue is no longer counted.
                    return (_queue.Count);
                }
            }
        }

        /// <summary>
        /// Gets or sets the maximum number of items allowed
        /// </summary>
        /// <value>The maximum count.</value>
        public Int32 MaxCount { get; set; }

        /// <summary>
        /// True when no item has been taken yet or the item taken last has completed.
        /// </summary>
        public Boolean IsCurrentQueueItemCompleted
        {
            get
            {
                CommandQueueItem item = _currentItem;
                return item == null || item.IsCompleted;
            }
        }

        #endregion
    }
}
