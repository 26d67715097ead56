/*
 * Models a single parameter inside a parameter group. It mirrors the value, value type and range
 * of a ParamElement and exposes a command for user edits. User edits do not set Value directly:
 * OnCmd_ChangedValue normalizes the text and sends it to DllProxy, while Value itself changes only
 * through its setter, e.g. from the ParamElement callbacks. Visibility and enablement come from
 * the parent group's settings flags. Clear unsubscribes from the ViewModel's ParamElement and
 * removes that element once it has no subscriptions left.
 */
using CommonHelper_UI;
using CommonViewModel;
using PDProxy;
using System;

namespace ProjectDesignViewModel
{
    public class ViewModel_NodeElement_Param : ViewModel_NodeElement
    {
        /// <summary>
        /// Shared placeholder built without a ViewModel, ident or parent, so its ID is -1.
        /// </summary>
        public static readonly ViewModel_NodeElement_Param Empty = new ViewModel_NodeElement_Param(null, null, null);

        private string _Value = string.Empty;
        private ParamValTyp _tValue;
        private CommonValue_RangeInfo _ValueRangeI = CommonValue_RangeInfo.Empty;

        private readonly DelegateCommand_OneParam<string> _Cmd_OnChangedValue;

        public ViewModel_NodeElement_Param (ViewModel viewModel, ParamElement param, ExtendedNotifyPropertyChanged parent)
            : base(viewModel, param, parent)
        {
            // Without a ParamElement, the value type keeps its default and the range stays Empty.
            if(param != null)
            {
                _tValue = param.ValueTyp;
                _ValueRangeI = param.ValueRangeInfo;
            }
            _Cmd_OnChangedValue = new DelegateCommand_OneParam<string>(OnCmd_ChangedValue);
        }

        public DelegateCommand_OneParam<string> Cmd_OnChangedValue
        {
            get { return _Cmd_OnChangedValue; }
        }

        public ViewModel_NodeElement_ParamGroup ParamGroup
        {
            get { return _Parent as ViewModel_NodeElement_ParamGroup; }
        }

        public ParamValTyp ValueTyp
        {
            get { return _tValue; }
        }
        public CommonValue_RangeInfo ValueRangeInfo
        {
            get { return _ValueRangeI; }
        }

        public string Value
        {
            get { return _Value; }
            set
            {
                if(_Value != value)
                {
                    lock (LockObject)
                    {
                        _Value = value;
                    }
                    OnPropertyChanged("Value");
                }
            }
        }
        public string Name
        {
            get { return ParamHlp.GetStdDesc((ParamTyp)_tSemantic); }
        }

        public override PreferedElementViewTyp PreferedElementView
        {
            get { return PreferedElementViewTyp.As_Param; }
        }

        public override bool IsEnabled
        {
            get
            {
                // Enabled and shown are both derived from the parent group's flags; without a
                // ParamGroup parent, both are false.
                ViewModel_NodeElement_ParamGroup _paramGr = (Parent as ViewModel_NodeElement_ParamGroup);
                if(_paramGr == null)
                {
                    return false;
                }
                return ParamGroupHlp.IsEnabled(_paramGr.SettingsFlag);
            }
        }
        public override bool IsShown
        {
            get
            {
                ViewModel_NodeElement_ParamGroup _paramGr = (Parent as ViewModel_NodeElement_ParamGroup);
                if(_paramGr == null)
                {
                    return false;
                }
                else
                {
                    return !ParamGroupHlp.IsHidden(_paramGr.SettingsFlag);
                }
            }
        }

        public override void Clear ()
        {
            // The ParamElement must be fetched before base.Clear resets _ID to -1.
            ParamElement param = ViewModel?.GetParamElement_ByID(_ID);
            if(param != null)
            {
                param.Unsubscribe(ParamGroup, this);
                if(param.HasNoSubscriptions())
                {
                    ViewModel.RemoveParamEl(param);
                }
            }
            Value = string.Empty;
            base.Clear();
        }

        public void OnParamElement_ValueChanged (ParamElement sender)
        {
            // Notifications from a null sender or from a ParamElement with another ID leave this
            // parameter untouched.
            if(sender == null || sender.ID != ID)
            {
                return;
            }
            Value = sender.Value;
        }
        public void OnParamElement_SettingsChanged (ParamElement sender)
        {
            if(sender == null || sender.ID != ID)
            {
                return;
            }
            SettingsFlag = sender.SettingsFlag;
        }

        public override void ReflectDependedProperty(object sender, DependedPropertyChangedEventArgs args)
        {
            if (args == null)
                return;
            ExtendedNotifyPropertyChanged _db = sender as ExtendedNotifyPropertyChanged;
            if (null == _db)
                return;
            // Only a dependency whose source is this parameter and which reports that it may
            // update is applied.
            DependedParameterPropertyIdent _depIdent = _db.GetDependedParamPropertyIdent_ByDstPropertyName(args.PropertyName);
            if (_depIdent == null || _depIdent.SrcObject != this || !_depIdent.CanUpdate())
                return;

            try
            {
                // Reads the changed destination property by reflection. A converter turns it back
                // into the parameter's text; otherwise the raw object is cast to string. A failing
                // cast or conversion is caught and ignored.
                object _newDstObj = sender.GetType().GetProperty(args.PropertyName)?.GetValue(sender);
                if (_newDstObj != null)
                    OnCmd_ChangedValue((string)(_depIdent.ValueConverter?.ConvertBack(_newDstObj, null, null, CommonHlp.cDefaultCultureInfo) ?? _newDstObj));
            }
            catch (Exception)
            {
                return;
            }
            finally
            {
                // Runs on every path once the try is entered, including the return from the catch,
                // so the dependency is marked finished whenever CanUpdate succeeded.
                _depIdent.UpdateFinished();
            }
        }

        public void OnCmd_ChangedValue (string newValue)
        {
            // Null or whitespace-only input becomes the empty string.
            if(string.IsNullOrWhiteSpace(newValue))
            {
                newValue = string.Empty;
            }
            if(_tValue == ParamValTyp.Float || _tValue == ParamValTyp.Double)
            {
                // Floating point values are sent with a dot separator, e.g. "1,5" is sent as
                // "1.5".
                newValue = newValue.Replace(',', '.');
            }
            // The comparison is against the current mirrored value, so resending an unchanged
            // value makes no proxy call.
            if(_Value == newValue)
            {
                return;
            }
            int negot = -1;
            // On success, Value is not changed here. On any non-Ok state, a Value notification
            // makes bindings re-read the unchanged value, which discards the rejected edit in the
            // UI.
            if(DllProxy.Instance.SetParamValue(newValue, ID, ref negot) != CommonState.Ok)
            {
                OnPropertyChanged("Value");
            }
        }

        public void NotifyExternPropertyChanged(string propertyName, bool bRaiseDependedProperty = true)
        {
            OnPropertyChanged(propertyName, bRaiseDependedProperty);
        }

        /// <summary>
        /// Setzen des zugrundeliegenden ParamElement, ohne Beachtung von Implicit / In- / Decrement etc., sondern explizit (direkt)
        /// </summary>
        /// <param name="newVal">
        /// neuer Wert
        /// </param>
        public bool SetParamElementValue_Explizit(string newVal)
        {
            // Writes straight to the ViewModel's ParamElement, bypassing DllProxy; returns false
            // when no element with this ID is registered.
            ParamElement param = _ViewModel?.GetParamElement_ByID(_ID);
            if (null != param)
            {
                param.Value = newVal;
                return true;
            }
            return false;
        }
        /// <summary>
        /// Setzen des zugrundeliegenden ParamElement, ohne Beachtung von Implicit / In- / Decrement etc., sondern explizit (direkt)
        /// </summary>
        /// <param name="orgVal">
        /// alter Wert des ParamElement, kann auch null sein, wenn kein ParamElement existiert, (OUTPUT)
        /// </param>
        /// <param name="newVal">
        /// neuer Wert (INPUT)
        /// </param>
        public bool SetParamElementValue_Explizit(ref string orgVal, string newVal)
        {
            ParamElement param = _ViewModel?.GetParamElement_ByID(_ID);
            if (null == param ) 
                return false;
            // The old value is captured before writing so that a caller can restore it; orgVal
            // keeps its passed value when false is returned.
            orgVal = param.Value;
            param.Value = newVal;
            return true;
        }
    }
}
