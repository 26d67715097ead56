/*
 * Wraps one network client record for data binding. Init copies its ID, IP and assigned node GUID
 * from a PD_NetClient_Info, and Update refreshes only the GUID. Both go through the
 * AssignedNodeGUID setter, which writes under a caller-supplied lock and raises change events.
 */
using System;
using System.ComponentModel;

using PDProxy;


namespace ProjectDesignViewModel
{
    public class ViewModel_NetClientInfo : INotifyPropertyChanged
    {
        private readonly object _LockObject;

        public ViewModel_NetClientInfo(object lockObject)
        {
            _LockObject = lockObject;
        }


        #region Source Data
        /// <summary>
        /// Stays uint.MaxValue until Init runs.
        /// </summary>
        public uint _ID = uint.MaxValue;
        public uint ID { get { return _ID; } }

        public string _IP = string.Empty;
        public string IP { get { return _IP; } }

        public Guid _AssignedNodeGUID = Guid.Empty;
        public Guid AssignedNodeGUID
        {
            get { return _AssignedNodeGUID; }
            set
            {
                // Assigning an equal value takes no lock and raises no events. The events are
                // raised after the lock is released.
                if (_AssignedNodeGUID != value)
                {
                    lock (_LockObject)
                        _AssignedNodeGUID = value;
                    OnPropertyChanged(nameof(AssignedNodeGUID));
                    OnPropertyChanged(nameof(IsAssigned));
                }
            }
        }
        #endregion

        #region Calculated Properties
        /// <summary>
        /// IsAssigned has no backing field, so the AssignedNodeGUID setter raises its change event.
        /// </summary>
        public bool IsAssigned { get { return _AssignedNodeGUID != Guid.Empty; } }
        #endregion

        #region Actions
        public void Init(ref PD_NetClient_Info src)
        {
            // ID and IP are written straight to their fields, so no PropertyChanged fires for
            // them.
            _ID = src.ID;
            _IP = src.IP;
            AssignedNodeGUID = src.AssignedItemGUID.GUID;
        }

        /// <summary>
        /// ID and IP keep the values Init gave them.
        /// </summary>
        public void Update(ref PD_NetClient_Info src)
        {
            AssignedNodeGUID = src.AssignedItemGUID.GUID;
        }
        #endregion



        #region INotify
        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion
    }
}
