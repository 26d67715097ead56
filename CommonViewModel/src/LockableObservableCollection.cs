/*
 * An ObservableCollection that can register a lock object with WPF collection synchronization, so
 * that bindings can follow changes made on other threads. EnableLock creates a new lock object and
 * registers it on the given dispatcher's thread. The _Locked methods take that same lock around
 * the base operation and fall back to an unlocked call when no lock is set. DisableLock
 * unregisters the collection and clears the dispatcher and lock; the finalizer also calls it.
 */
using System.Windows.Automation;
using System.Windows;
using System.Windows.Data;
using System.Collections.ObjectModel;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Windows.Threading;



namespace CommonViewModel
{
    public class LockableObservableCollection<T_> : ObservableCollection<T_>
    {
        #region Private Fields

        private object _LockObject;
        private Dispatcher _Dispatcher;
        private bool _bLockEnabled;

        #endregion

        #region Constructor Destructor
        /// <summary>
        /// With the default null dispatcher, EnableLock returns false and the collection starts
        /// without a lock.
        /// </summary>
        public LockableObservableCollection(Dispatcher dispatcher = null)
        {
            EnableLock(dispatcher);
        }

        /// <summary>
        /// DisableLock skips the dispatcher call once that dispatcher's shutdown has started.
        /// </summary>
        ~LockableObservableCollection()
        {
            DisableLock();
        }
        #endregion

        #region public Properties

        public bool IsLockEnabled { get { return _bLockEnabled; } }

        public object LockObject { get { return _LockObject; } }

        public Dispatcher Dispatcher { get { return _Dispatcher; } }

        #endregion


        #region Special Collection Functions

        public void Add_Locked(T_ item)
        {
            // Reads the field once into a local, so the null check and the lock use the same
            // object even if DisableLock clears the field in between.
            object lockObject = _LockObject;
            if (lockObject != null)
            {
                lock (lockObject) { base.Add(item); }
            }
            else
            { base.Add(item); }
        }

        public void Clear_Locked()
        {
            object lockObject = _LockObject;
            if (lockObject != null)
            {
                lock (lockObject) { base.Clear(); }
            }
            else
            { base.Clear(); }
        }

        public bool Remove_Locked(T_ item)
        {
            object lockObject = _LockObject;
            if (lockObject != null)
            {
                lock (lockObject) { return base.Remove(item); }
            }
            else
            { return base.Remove(item); }
        }

        public void RemoveAt_Locked(int index)
        {
            object lockObject = _LockObject;
            if (lockObject != null)
            {
                lock (lockObject) { base.RemoveAt(index); }
            }
            else
            { base.RemoveAt(index); }
        }



        /// <summary>
        /// Returns false and changes nothing for a null dispatcher. Calling it again with the same
        /// dispatcher returns true and changes nothing. A different dispatcher first drops the old
        /// registration, then registers a new lock object.
        /// </summary>
        public bool EnableLock(Dispatcher dispatcher)
        {
            if (dispatcher != null)
            {
                if (_bLockEnabled)
                {
                    if (_Dispatcher == dispatcher)
                    { return true; }
                    else
                    { DisableLock(); }
                }
                _LockObject = new object();
                _Dispatcher = dispatcher;
                // Invoke runs synchronously on the dispatcher's thread, so registration is
                // complete before _bLockEnabled becomes true.
                _Dispatcher.Invoke(() =>
                {
                    BindingOperations.EnableCollectionSynchronization(this, _LockObject);
                });
                _bLockEnabled = true;
                return true;
            }
            else
            { return false; }
        }

        public void DisableLock()
        {
            // Unregistration is skipped when the lock was never enabled or the dispatcher is
            // shutting down. The fields are reset in either case.
            if ((_bLockEnabled) && (!_Dispatcher.HasShutdownStarted))
            {
                _Dispatcher.Invoke(() =>
                {
                    BindingOperations.DisableCollectionSynchronization(this);
                });
            }
            _Dispatcher = null;
            _LockObject = null;
            _bLockEnabled = false;
        }

        #endregion
    }
}
