/*
 * Wraps one parameter value with its ID, semantic type, settings flags, value type and range info,
 * and reports edits through three events. Clear fires Destroyed and then drops every handler.
 * Subscribe and Unsubscribe wire a param group to Destroyed and a param to ValueChanged and
 * SettingsChanged. Setters raise an event only when the new value differs: Value and ValueTyp
 * raise ValueChanged, while SettingsFlag, the four range limits and ValueRangeInfo raise
 * SettingsChanged.
 */
using System;
//
using CommonHelper_UI;
using System.Windows.Controls;

namespace ProjectDesignViewModel
{
    public class ParamElement : PDProxy.IElementIdent
    {
        protected Int32 _ID = -1;
        protected Int32 _tSemantic;
        protected Int32 _fSettings;
        protected String _Value = String.Empty;
        protected PDProxy.ParamValTyp _tValue;
        /// <summary>
        /// Starts as CommonValue_RangeInfo.Empty, and neither constructor replaces it.
        /// </summary>
        protected CommonViewModel.CommonValue_RangeInfo _ValueRangeI = CommonViewModel.CommonValue_RangeInfo.Empty;

        #region Constructors
        /// <summary>
        /// Only the ID and semantic type are set here; the value stays an empty string, the
        /// settings flag 0 and the value type its default.
        /// </summary>
        public ParamElement(Int32 id, Int32 tSemantic)
        {
            this._ID = id;
            this._tSemantic = tSemantic;
        }
        /// <summary>
        /// Copies the ID, semantic type, settings flag, value type and value from the proxy record;
        /// the range info keeps its Empty default.
        /// </summary>
        public ParamElement(PDProxy.PD_ParamValueStr paramVal)
        {
            this._ID = paramVal.ID;
            this._tSemantic = paramVal.SemanticTyp;
            this._fSettings = paramVal.SettingsFlag;
            this._tValue = paramVal.ParamValTyp;
            this._Value = paramVal.Value;
        }
        #endregion
        #region Events
        public event ParamElement_Destroyed_EventHandler Destroyed;
        public event ParamElement_ValueChanged_EventHandler ValueChanged;
        public event ParamElement_SettingsChanged_EventHandler SettingsChanged; 
        #endregion

        /// <summary>
        /// Destroyed fires at most once per call because its handlers are nulled right after.
        /// ValueChanged and SettingsChanged are dropped without firing, so HasNoSubscriptions
        /// returns true afterwards.
        /// </summary>
        public void Clear()
        {
            if (this.Destroyed != null)
            {
                this.Destroyed(this);
                this.Destroyed = null;
            }
            this.ValueChanged = null;
            this.SettingsChanged = null; 
        }
        /// <summary>
        /// Returns false and wires nothing if either argument is null, so no half-subscribed state
        /// arises. Calling it twice adds each handler twice, and each then runs twice per event.
        /// </summary>
        public Boolean Subscribe(ViewModel_NodeElement_ParamGroup paramGroup, ViewModel_NodeElement_Param param)
        {
            if (paramGroup == null || param == null)
            {
                return false;
            }

            this.Destroyed += paramGroup.OnParamElement_Destroyed;

            this.ValueChanged += param.OnParamElement_ValueChanged;
            this.SettingsChanged += param.OnParamElement_SettingsChanged;

            return true;
        }
        /// <summary>
        /// Each argument is handled on its own, so a null one skips only its own handlers. Removing
        /// a handler that was never added leaves a C# event unchanged.
        /// </summary>
        public void Unsubscribe(ViewModel_NodeElement_ParamGroup paramGroup, ViewModel_NodeElement_Param param)
        {
            if (paramGroup != null)
            {
                this.Destroyed -= paramGroup.OnParamElement_Destroyed;
            }

            if (param != null)
            {
                this.ValueChanged -= param.OnParamElement_ValueChanged;
                this.SettingsChanged -= param.OnParamElement_SettingsChanged;
            }
        }
        /// <summary>
        /// True only when all three events have no handlers, e.g. after Clear, or after Unsubscribe
        /// has undone every Subscribe.
        /// </summary>
        public Boolean HasNoSubscriptions()
        {
            return  this.Destroyed == null && this.ValueChanged == null && 
                    this.SettingsChanged == null;
        }

        #region Properties
        public Int32 ID
        {
            get { return this._ID; }
        }
        public Int32 SemanticTyp
        {
            get { return this._tSemantic; }
        }
        #region DataProperties
        public Int32 SettingsFlag
        {
            get { return this._fSettings; }
            set
            {
                // An unchanged assignment raises nothing, e.g. setting 4 when the flag is already
                // 4.
                if (this._fSettings != value)
                {
                    this._fSettings = value;
                    if (this.SettingsChanged != null)
                    { this.SettingsChanged(this); }
                }
            }
        }
        public String ValueMin
        {
            get { return this._ValueRangeI.Min; }
            set
            {
                // The limit is edited inside _ValueRangeI and reported through SettingsChanged,
                // the same as the flag.
                if (this._ValueRangeI.Min != value)
                {
                    this._ValueRangeI.Min = value;
                    if (this.SettingsChanged != null)
                    { this.SettingsChanged(this); }
                }
            }
        }
        public String ValueMax
        {
            get { return this._ValueRangeI.Max; }
            set
            {
                if (this._ValueRangeI.Max != value)
                {
                    this._ValueRangeI.Max = value;
                    if (this.SettingsChanged != null)
                    { this.SettingsChanged(this); }
                }
            }
        }
        public String ValueFirst
        {
            get { return this._ValueRangeI.First; }
            set
            {
                if (this._ValueRangeI.First != value)
                {
                    this._ValueRangeI.First = value;
                    if (this.SettingsChanged != null)
                    { this.SettingsChanged(this); }
                }
            }
        }
        public String ValueLast
        {
            get { return this._ValueRangeI.Last; }
            set
            {
                if (this._ValueRangeI.Last != value)
                {
                    this._ValueRangeI.Last = value;
                    if (this.SettingsChanged != null)
                    { this.SettingsChanged(this); }
                }
            }
        }
        public CommonViewModel.CommonValue_RangeInfo ValueRangeInfo
        {
            get { return this._ValueRangeI; }
            set
            {
                // Compares by reference identity rather than contents, so assigning a different
                // instance with equal limits still raises SettingsChanged.
                if (!Object.ReferenceEquals(this._ValueRangeI, value))
                {
                    this._ValueRangeI = value;
                    if (this.SettingsChanged != null)
                    { this.SettingsChanged(this); }
                }
            }
        }
        public String Value
        {
            get { return this._Value; }
            set
            {
                if (this._Value != value)
                {
                    this._Value = value;
                    if (this.ValueChanged != null)
                    { this.ValueChanged(this); }
                }
            }
        }
        public PDProxy.ParamValTyp ValueTyp
        {
            get { return this._tValue; }
            set
            {
                // A type change counts as a value change, so it reaches ValueChanged listeners
                // rather than SettingsChanged ones.
                if (this._tValue != value)
                {
                    this._tValue = value;
                    if (this.ValueChanged != null)
                    { this.ValueChanged(this); }
                }
            }
        }
        #endregion
        #endregion
    }
}
