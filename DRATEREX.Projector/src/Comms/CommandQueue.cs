/*
 * Provides a locked FIFO of text commands, optionally capped, whose items gather reply text and
 * invoke one callback on completion or cancellation. Callers enqueue items, and a consumer
 * dequeues them, which marks each as the active item. Clearing cancels every waiting item and, by
 * default, stops the queue accepting more.
 */
using System;
using System.Collections.Generic;

namespace DRATEREX.Tools.Comms
{
    public sealed class CmdQueueItem
    {
        private readonly CommsCallback CommsCallback;
        public string OutData { get; internal set; } = string.Empty;
        public string InData { get; internal set; } = string.Empty;

        public bool IsCompleted { get; private set; } = false;
        public bool IsCancelled { get; private set; } = false;            // Is this thread being cancelled


        /// <summary>
        /// Text is ignored once the item is cancelled or completed. Passing complete=false lets a
        /// reply arrive in parts. For example, "AB" with false and then "C" with true gives InData
        /// "ABC" and one callback.
        /// </summary>
        public void AppInData(string indata, bool complete = true)
        {
            if (indata == null || IsCancelled || IsCompleted)
                return;

            InData += indata;
            if (complete)
                Completed();
        }

        public void AppInData(byte[] indata, bool complete = true)
        {
            if (indata == null)
                return;

            string text;
            try
            {
                // Bytes are decoded as ASCII and then go through the string overload, so the same
                // cancel and complete checks apply.
                text = System.Text.Encoding.ASCII.GetString(indata);
            }
            catch
            {
                return;
            }
            AppInData(text, complete);
        }

        public CmdQueueItem(string outdata, CommsCallback callback)
        {
            OutData = outdata;
            CommsCallback = callback;
        }

        internal void Completed()
        {
            IsCompleted = true;
            if (CommsCallback != null)
                CommsCallback(this);
        }

        internal void Cancelled()
        {
            IsCancelled = true;
            if (CommsCallback != null)
                CommsCallback(this);
        }
    }

    public sealed class CmdQueue
    {
        public int Count
        {
            get
            {
                return Queue.Count;
            }
        }
        /// <summary>
        /// A value of 0 means no cap. The setter is private, so only a positive constructor
        /// argument sets a cap.
        /// </summary>
        int MaxCount { get; set; } = 0;

        readonly Queue<CmdQueueItem> Queue = new Queue<CmdQueueItem>();
        readonly object Object = new object();

        public CmdQueueItem ActiveQueueItem { get; set; } = null;
        bool IsStopped { get; set; } = false;

        public CmdQueue(int maxcount = 0)
        {
            if (maxcount > 0)
                MaxCount = maxcount;
        }

        public bool Enqueue(CmdQueueItem item)
        {
            lock (Object)
            {
                if (IsStopped)
                    return false;

                // With a cap of 2, a third Enqueue is refused while two items wait. A stopped
                // queue refuses everything.
                if (MaxCount == 0 || Queue.Count < MaxCount)
                {
                    Queue.Enqueue(item);
                    return true;
                }
                return false;
            }
        }

        public CmdQueueItem Dequeue()
        {
            lock (Object)
            {
                if (Queue.Count > 0)
                {
                    // The item stays the active item after this call until a later Dequeue
                    // replaces it.
                    ActiveQueueItem = Queue.Dequeue();
                    return ActiveQueueItem;
                }
                return null;
            }
        }

        public void Clear(bool stopqueue = true)
        {
            lock (Object)
            {
                // The default of true stops further enqueues. Clear(false) empties the queue and
                // lets it accept items again.
                IsStopped = stopqueue;
                var items = Queue.ToArray();
                Queue.Clear();
                foreach (var item in items)
                {
                    // The callbacks run while the lock is held, so other threads' Enqueue and
                    // Dequeue calls wait until every cancelled item's callback has returned.
                    item.Cancelled();
                }
            }
        }
    }
}
