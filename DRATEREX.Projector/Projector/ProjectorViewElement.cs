/*
 * Wraps a Projector for display and grouping, re-raising its status and disposal events and
 * exposing its state with safe defaults when no projector is attached. Name, model, serial, MAC
 * and a sequential view ID are captured when the element is built. Setters for name, model, locks,
 * busy state and the projector raise change events only when the value actually changes. Power and
 * Shutter setters update the projector's value and start a write, but only while the element is
 * not Locked. Equality and hashing rely solely on the MAC.
 */
using DRATEREX.Tools;
using System;
using System.Windows;
using System.Windows.Forms;

namespace DRATEREX.Projector
{
    public sealed class ProjectorViewElement : IDisposable
    {
        private static readonly DPLogger log = DPLogger.GetLogger(typeof(ProjectorViewElement));

        private Projector _projector;
        /// <summary>
        /// Static across all elements, so view IDs and default names keep counting up for the
        /// lifetime of the process.
        /// </summary>
        private static int NextProjectorID = 1;
        private string _name;
        private bool _locked;
        private bool _uiLocked;
        private bool _busy;
        private bool _disposed;
        public int LockInterval { get; set; }
        public bool CanCut { get; set; }
        public DateTime TimeStamp { get; set; }
        public string ProjectorViewID { get; }
        public event EventHandler BusyChanged;
        public event EventHandler LockChanged;
        public event EventHandler StatusChanged;
        public event EventHandler VisibleChanged;
        public event EventHandler ProjectorChanged;
        public event EventHandler ModelNameChanged;
        public DRATEREX.Tools.ModelType ModelType { get; private set; } = DRATEREX.Tools.ModelType.Unknown;
        public event EventHandler NameChanged;
        public string Serial { get; private set; } = string.Empty;
        public string MAC { get; private set; } = string.Empty;
        private string _model = string.Empty;

        private string _busyText = string.Empty;

        public ProjectorViewElement(Projector projector)
        {
            // Without a projector or its Information, only ProjectorViewID is set; Name stays null
            // and no events are hooked.
            if (projector != null && projector.Information != null)
            {
                // The model enum name is preferred and the reported ModelName is used only while
                // the model is Unknown.
                if (projector.Information.ModelID != DRATEREX.Tools.ModelType.Unknown)
                    this._model = projector.Information.ModelID.ToString();
                else
                    this._model = projector.ModelName;

                ModelType = projector.Information.ModelID;                
                Serial = projector.SerialNo;
                MAC = projector.Information.MAC;

                _busyText = string.Empty;
                // Name is assigned before any handlers can be attached, so the NameChanged raised
                // here reaches no subscriber. With counter 7 the default is "Projector007"; the D3
                // format pads to three digits but does not truncate, so 1234 gives
                // "Projector1234".
                Name = string.IsNullOrEmpty(projector.ProjectorName) ?
                    string.Format("Projector{0:D3}", NextProjectorID) : projector.ProjectorName;

                _projector = projector;
                _projector.StatusChanged += Projector_StatusChanged;
                _projector.Disposed += Projector_Disposed;
            }

            // The default name and this ID share one counter value, so "Projector007" pairs with
            // "P7".
            ProjectorViewID = "P" + NextProjectorID;
            NextProjectorID++;
        }

        public void Dispose()
        {
            if (!_disposed)
            {
                // Unhooking both handlers stops the projector from keeping this element alive and
                // from calling back into it.
                if (_projector != null)
                {
                    _projector.StatusChanged -= Projector_StatusChanged;
                    _projector.Disposed -= Projector_Disposed;

                    _projector = null;
                    _disposed = true;
                }
            }
        }

        private void Projector_StatusChanged(object sender, EventArgs e)
        {
            log.Debug("Projector_StatusChanged");
            this.OnStatusChanged(this, e);
        }

        /// <summary>
        /// Runs when the wrapped projector is disposed; it detaches and clears the reference so
        /// that every projector-backed property falls back to its default.
        /// </summary>
        private void Projector_Disposed(object sender, EventArgs e)
        {
            _projector.StatusChanged -= Projector_StatusChanged;
            _projector.Disposed -= Projector_Disposed;
            _projector = null;
        }


        public override bool Equals(object obj)
        {
            if (obj is ProjectorViewElement)
            {
                // Two elements are equal when their MAC strings match ignoring case, regardless of
                // name or projector.
                return string.Compare(this.MAC, ((ProjectorViewElement)obj).MAC, StringComparison.OrdinalIgnoreCase) == 0;
            }

            return base.Equals(obj);
        }
        public override int GetHashCode()
        {
            // Uses the same case-insensitive comparer as Equals, so equal elements hash alike; a
            // null MAC is hashed as empty.
            return StringComparer.OrdinalIgnoreCase.GetHashCode(this.MAC ?? string.Empty);
        }
        public override string ToString()
        {
            return String.Format("{0} - {1} - {2}", _name, _model, Serial);
        }
        internal void OnStatusChanged(object sender, EventArgs args)
        {
            StatusChanged?.Invoke(sender, args);
        }

        public void RaiseStatusChangedEvent()
        {
            log.Debug("RaiseStatusChangedEvent");
            StatusChanged?.Invoke(this, EventArgs.Empty);
        }

        internal void OnNameChanged(object sender, EventArgs args)
        {
            NameChanged?.Invoke(sender, args);
        }
        internal void OnVisibleChanged(object sender, EventArgs args)
        {
            VisibleChanged?.Invoke(sender, args);
        }
        internal void OnLockChanged(object sender, EventArgs args)
        {
            LockChanged?.Invoke(sender, args);
        }
        internal void OnBusyChanged(object sender, EventArgs args)
        {
            BusyChanged?.Invoke(sender, args);
        }
        internal void OnProjectorChanged(object sender, EventArgs args)
        {
            ProjectorChanged?.Invoke(sender, args);
        }
        internal void OnModelNameChanged(object sender, EventArgs args)
        {
            ModelNameChanged?.Invoke(sender, args);
        }

        /// <summary>
        /// Replacing the projector moves both event subscriptions from the old instance to the new
        /// one and raises ProjectorChanged; assigning the current instance again does nothing.
        /// </summary>
        public Projector Projector
        {
            get
            {
                if (_projector == null)
                    return null;

                return _projector;
            }
            set
            {
                if (value != _projector)
                {
                    if (_projector != null)
                    {
                        // The old projector is only unsubscribed here, not disposed.
                        log.Warn("Previous projector != null; disposing " + _projector.MAC);

                        _projector.StatusChanged -= Projector_StatusChanged;
                        _projector.Disposed -= Projector_Disposed;
                    }

                    _projector = value;
                    if (_projector != null)
                    {
                        _projector.StatusChanged += Projector_StatusChanged;
                        _projector.Disposed += Projector_Disposed;
                    }

                    OnProjectorChanged(this, EventArgs.Empty);
                }
            }
        }
        /// <summary>
        /// When true, the Power and Shutter setters ignore writes.
        /// </summary>
        public bool Locked
        {
            get { return _locked; }
            set
            {
                if (value != _locked)
                {
                    _locked = value;
                    OnLockChanged(this, EventArgs.Empty);
                }
            }
        }
        /// <summary>
        /// Unlike Locked, this is not checked by the Power or Shutter setters; a change raises both
        /// LockChanged and StatusChanged.
        /// </summary>
        public bool UILocked
        {
            get { return _uiLocked; }
            set
            {
                if (value != _uiLocked)
                {
                    _uiLocked = value;
                    OnLockChanged(this, EventArgs.Empty);
                    this.RaiseStatusChangedEvent();
                }
            }
        }
        public bool IsProjectorConnected
        {
            get { return _projector != null ? _projector.IsConnected : false; }
        }
        public bool IsProjectorBusy
        {
            // A projector that reports busy while disconnected is treated as not busy.
            get { return _projector != null ? _projector.IsConnected && _projector.IsBusy : false; }
        }
        public bool IsProjectorActive
        {
            get
            {
                if (_projector == null) return false;

                // On softEdge class projector becomes false first, and controller true. 
                // This leaves a period of time when all are false and screws up grouping recall and batch operations

                if (_projector.InMLSControllerGroup) return _projector.IsActive;
                return _projector.IsConnected && _projector.IsActive;
            }
        }
        public bool IsMLSHeadProjector
        { get { return _projector != null ? _projector.IsMLSHeadProjector : false; } }

        public bool IsMLSSourceProjector
        { get { return _projector != null ? _projector.IsMLSSourceProjector : false; } }

        public bool IsMLSController
        { get { return _projector != null ? _projector.IsMLSController : false; } }
        public bool InMLSControllerGroup
        { get { return _projector != null ? _projector.InMLSControllerGroup : false; } }
        public bool IsVirtualProjector
        {
            get { return _projector != null ? _projector.IsVirtualProjector : false; }
        }
        public bool IsNetworkedProjector
        {
            get { return _projector != null ? _projector.IsNetworkedProjector : false; }
        }
        public bool IsGenericProjector
        {
            get { return _projector != null ? _projector.IsGenericProjector : false; }
        }

        public string IP
        {
            // Reads through Information, which is not checked for null here.
            get { return _projector != null ? _projector.Information.IpAddress : string.Empty; }
        }
        public int PortNo
        {
            get { return _projector != null ? _projector.Information.PortNo : 0; }
        }
        public string Name
        {
            get { return _name; }
            set
            {
                if (value != _name)
                {
                    _name = value;
                    OnNameChanged(this, EventArgs.Empty);
                }
            }
        }
        public string Model
        {
            get { return _model; }
            set
            {
                if (value != _model)
                {
                    _model = value;
                    OnModelNameChanged(this, EventArgs.Empty);
                }
            }
        }
        public bool Power
        {
            get { return _projector != null ? _projector.Power : false; }
            set
            {
                
                // Writes are silently dropped when there is no projector, the element is Locked,
                // or the value already matches.
                if (_projector != null && !_locked)
                {
                    if (value != _projector.Power)
                    {
                        _projector.Power = value;
                        // The command sent depends on whether the unit is an MLS controller:
                        // SetPower for a controller, GetPower otherwise.
                        ProjectorCommand cmd = _projector.IsMLSController ? ProjectorCommand.SetPower : ProjectorCommand.GetPower;
                        _projector.BeginWriteParameter(cmd);
                        OnStatusChanged(this, EventArgs.Empty);
                    }
                }
            }
        }
        public bool Shutter
        {
            get { return _projector != null ? _projector.Shutter : false; }
            set
            {
                if (_projector != null && !_locked)
                {
                    if (value != _projector.Shutter)
                    {
                        // Depending on how the unit handles shutter status,
                        // the picture mute status may also require updating.
                        if (_projector is IPicMuteProjector)
                        {
                            // Shutter and PictureMute are set to the same value so that both
                            // report a consistent state.
                            _projector.Shutter = ((IPicMuteProjector)_projector).PictureMute = value;
                            _projector.BeginWriteParameter(ProjectorCommand.GetPictureMuteStatus);
                            OnStatusChanged(this, EventArgs.Empty);
                        }
                        else
                        {
                            _projector.Shutter = value;
                            _projector.BeginWriteParameter(ProjectorCommand.GetShutter);
                            OnStatusChanged(this, EventArgs.Empty); 
                        }

                    }
                }
            }
        }
        public LampStatus Lamp1Status
        {
            // Without a projector each lamp reports Off rather than an unknown state.
            get { return _projector != null ? _projector.Status.GetLampStatus(1) : LampStatus.Off; }
        }
        public LampStatus Lamp2Status
        {
            get { return _projector != null ? _projector.Status.GetLampStatus(2) : LampStatus.Off; }
        }
        public LampStatus Lamp3Status
        {
            get { return _projector != null ? _projector.Status.GetLampStatus(3) : LampStatus.Off; }
        }
        public LampStatus Lamp4Status
        {
            get { return _projector != null ? _projector.Status.GetLampStatus(4) : LampStatus.Off; }
        }
        public bool Busy
        {
            get { return _busy; }
            set
            {
                if (value != _busy)
                {
                    _busy = value;
                    // Clearing busy also clears the text, so stale progress text is not shown next
                    // time.
                    if (!_busy)
                        _busyText = String.Empty;

                    OnBusyChanged(this, EventArgs.Empty);
                }
            }
        }
        public string BusyText
        {
            get { return _busyText; }
            set
            {
                if (value != _busyText)
                {
                    _busyText = value;
                    // Setting text marks the element busy directly, without the Busy setter; even
                    // assigning an empty string leaves it busy until Busy is set to false.
                    _busy = true;

                    OnBusyChanged(this, EventArgs.Empty);
                }

            }
        }

    }
}
