/*
 * Models a parameter group: a lazily created collection of parameters, lookups by ID and by
 * semantic type, and the operations for a desktop display group. Settings changes are passed on to
 * the parameters, which derive IsShown and IsEnabled from this group's flags. Desktop display
 * operations either route a single parameter edit through that parameter's OnCmd_ChangedValue or
 * call DllProxy directly. Those that need the owning node take it as the parent of this group's
 * parent. The string and Param_ accessors look parameters up by type on every call, and the string
 * getters fall back to fixed defaults.
 */
using CommonViewModel;
using PDProxy;
using CommonHelper_UI;
using System.Windows;

namespace ProjectDesignViewModel
{
    public class ViewModel_NodeElement_ParamGroup : ViewModel_NodeElement
    {
        private LockableObservableCollection<ViewModel_NodeElement_Param> _Params;

        public ViewModel_NodeElement_ParamGroup (ViewModel viewModel, IElementIdent ident, ExtendedNotifyPropertyChanged parent)
            : base(viewModel, ident, parent)
        {
            
        }

        public string Name
        {
            get { return ((ParamGroupTyp)SemanticTyp).ToString(); }
        }

        /// <summary>
        /// Created on first access without a collection handler, unlike the area's collections;
        /// this group's visibility depends only on its settings flags.
        /// </summary>
        public LockableObservableCollection<ViewModel_NodeElement_Param> NodeElements
        {
            get
            {
                if(_Params == null)
                {
                    LockableObservableCollection<ViewModel_NodeElement_Param> _Params = new LockableObservableCollection<ViewModel_NodeElement_Param>(ViewModel?.DispatcherUI);
                    lock (LockObject)
                    {
                        this._Params = _Params;
                    }
                    OnPropertyChanged("Params");
                }
                return _Params;
            }
        }

        public ViewModel_NodeElement_Area Area
        {
            // Null when the parent is not an area.
            get { return (Parent as ViewModel_NodeElement_Area); }
        }

        public override PreferedElementViewTyp PreferedElementView
        {
            get { return PreferedElementViewTyp.As_ParamGroup; }
        }

        public override int SettingsFlag
        {
            get { return _fSettings; }
            set
            {
                if(_fSettings != value)
                {
                    // XOR keeps only the changed bits, e.g. old 1 and new 3 give 2. bWasHidden is
                    // therefore true exactly when the hidden bit differs between the old and new
                    // value, in either direction.
                    int hlpChange = _fSettings ^ value;
                    bool bWasHidden = ParamGroupHlp.IsHidden(hlpChange);

                    lock (LockObject)
                    {
                        _fSettings = value;
                    }
                    OnPropertyChanged("SettingsFlag", true);

                    if(bWasHidden)
                    {
                        IsVisible = !ParamGroupHlp.IsHidden(value);
                    }
                    // Parameters compute IsShown and IsEnabled from this group's flags on every
                    // read, so they are told to re-read only when the matching bit changed.
                    // Nothing is sent if the collection was never created.
                    if(_Params != null)
                    {
                        if(bWasHidden)
                        {
                            foreach(var param in _Params)
                            {
                                param.NotifyExternPropertyChanged("IsShown");
                            }
                        }
                        if(ParamGroupHlp.IsEnabled(hlpChange))
                        {
                            foreach(var param in _Params)
                            {
                                param.NotifyExternPropertyChanged("IsEnabled");
                            }
                        }
                    }
                }
            }
        }

        public override void Clear ()
        {
            if(_Params != null)
            {
                // Each parameter is cleared first so that it unsubscribes from its ParamElement
                // before the collection is emptied.
                foreach(var param in _Params)
                {
                    param.Clear();
                }
                _Params.Clear_Locked();
            }
            base.Clear();
        }

        public ViewModel_NodeElement_Param GetParam_ByID (int id)
        {
            if(_Params != null)
            {
                foreach(var param in _Params)
                {
                    if(param.ID == id)
                    {
                        return param;
                    }
                }
            }
            return null;
        }
        public ViewModel_NodeElement_Param GetParam_ByTyp (int tParam)
        {
            if(_Params != null)
            {
                foreach(var param in _Params)
                {
                    if(param.SemanticTyp == tParam)
                    {
                        return param;
                    }
                }
            }
            return null;
        }

        public void OnParamElement_Destroyed (ParamElement sender)
        {
            if(sender == null)
            {
                return;
            }
            // Unknown IDs are ignored. A match implies _Params exists, so Remove_Locked below
            // always has a collection.
            ViewModel_NodeElement_Param toRemove = GetParam_ByID(sender.ID);
            if(toRemove == null)
            {
                return;
            }
            // Clear runs before removal; it unsubscribes the parameter and may remove the
            // ParamElement from the ViewModel.
            toRemove.Clear();
            _Params.Remove_Locked(toRemove);
        }
        public bool DesktopDisplay_Create ()
        {
            int negot = -1;
            int idNewDesktopDisplay = -1;
            // The owning node is taken as the parent of this group's parent; without one, nothing
            // is requested.
            ViewModel_Node viewModel_Node = (this.Parent?.Parent as ViewModel_Node);
            if (viewModel_Node == null)
                return false;
            // Only CommonState.Ok counts as success.
            return (DllProxy.Instance.CreateParamGroup_DesktopDisplay (ref negot, viewModel_Node.GUID, ref idNewDesktopDisplay) == CommonState.Ok);
        }
        public bool DesktopDisplay_Delete ()
        {
            int negot = -1;
            // Any state other than Error counts as success here, unlike Create, which requires Ok.
            return DllProxy.Instance.DeleteParamGroup_DesktopDisplay(this.ID, ref negot) != CommonState.Error;
        }
        public bool DesktopDisplay_ChangeRows(int qNewRows)
        {
            // Counts below 1 are rejected before anything is sent, e.g. 0 rows returns false.
            if (qNewRows < 1)
            {
                return false;
            }
            ViewModel_NodeElement_Param paramQNewRows = this.Param_DesktopDisplayRows;
            if (paramQNewRows == null)
            {
                return false;
            }
            // The count is formatted with the default number format and sent as a normal edit. A
            // true result only means the edit was sent, not that the proxy accepted it.
            paramQNewRows.OnCmd_ChangedValue(qNewRows.ToString(CommonHlp.cDefaultNumberFormat));
            return true;
        }
        public bool DesktopDisplay_ChangeCols(int qNewCols)
        {
            if (qNewCols < 1)
            {
                return false;
            }
            ViewModel_NodeElement_Param paramQNewCols = this.Param_DesktopDisplayCols;
            if (paramQNewCols == null)
            {
                return false;
            }
            paramQNewCols.OnCmd_ChangedValue(qNewCols.ToString(CommonHlp.cDefaultNumberFormat));
            return true;
        }
        public bool DesktopDisplay_SetPrimary()
        {
            int negot = -1;
            return DllProxy.Instance.DesktopDisplay_SetPrimary(this.ID, ref negot) != CommonState.Error;
        }
        public bool DesktopDisplay_NewWidth(string newWidth)
        {
            ViewModel_NodeElement_Param paramNewWidth = this.Param_DesktopDisplayWidth;
            if (paramNewWidth == null)
            {
                return false;
            }
            // A null width is sent as "0". As in the other single-value setters, true means the
            // parameter exists and the edit was sent.
            paramNewWidth.OnCmd_ChangedValue(newWidth ?? "0");
            return true;
        }
        public bool DesktopDisplay_NewHeight(string newHeight)
        {
            ViewModel_NodeElement_Param paramNewHeight = this.Param_DesktopDisplayHeight;
            if (paramNewHeight == null)
            {
                return false;
            }
            paramNewHeight.OnCmd_ChangedValue(newHeight ?? "0");
            return true;
        }
        public bool DesktopDisplay_NewPositionX(string newPosX)
        {
            ViewModel_NodeElement_Param paramNewPosX = this.Param_DesktopDisplayPosX;
            if (paramNewPosX == null)
            {
                return false;
            }
            paramNewPosX.OnCmd_ChangedValue(newPosX ?? "0");
            return true;
        }
        public bool DesktopDisplay_NewPositionY(string newPosY)
        {
            ViewModel_NodeElement_Param paramNewPosY = this.Param_DesktopDisplayPosY;
            if (paramNewPosY == null)
            {
                return false;
            }
            paramNewPosY.OnCmd_ChangedValue(newPosY ?? "0");
            return true;
        }
        public bool DesktopDisplay_NewPosition(int newPosX, int newPosY)
        {
            int negot = -1;
            string paramOrgX = string.Empty, paramOrgY = string.Empty;
            // Both position parameters are written directly before the proxy call. Each flag
            // records whether that parameter existed and its old value was captured.
            bool bSetParamPosXOk = Param_DesktopDisplayPosX?.SetParamElementValue_Explizit(ref paramOrgX, newPosX.ToString(CommonHlp.cDefaultNumberFormat)) ?? false;
            bool bSetParamPosYOk = Param_DesktopDisplayPosY?.SetParamElementValue_Explizit(ref paramOrgY, newPosY.ToString(CommonHlp.cDefaultNumberFormat)) ?? false;
            // On any state other than Ok, each parameter that was written gets its captured value
            // back, e.g. X set from "100" to "250" returns to "100".
            if (PDProxy.DllProxy.Instance.DesktopDisplay_NewPosition(newPosX, newPosY, this.ID, ref negot) == CommonState.Ok)
            {
                return true;
            }
            //Param PosXY wurde im Voraus auf Verdacht gesetzt, dieser Wert war aber nicht erfolgreich, also aulassen in den alten Zustand zurückversetzen!
            if (bSetParamPosXOk)
                Param_DesktopDisplayPosX?.SetParamElementValue_Explizit(paramOrgX);
            if (bSetParamPosYOk)
                Param_DesktopDisplayPosY?.SetParamElementValue_Explizit(paramOrgY);
            return false;
        }
        public bool DesktopDisplay_NewName(string newName)
        {
            ViewModel_NodeElement_Param paramNewName = this.Param_DesktopDisplayName;
            if (paramNewName == null)
            {
                return false;
            }
            // A null name is sent as the text "Empty".
            paramNewName.OnCmd_ChangedValue(newName ?? "Empty");
            return true;
        }
        public bool DesktopDisplay_Ident (Rect rDesktop, string strID, string strDesc)
        {
            int netOrder = -1;
            ViewModel_Node viewModel_Node = (this.Parent?.Parent as ViewModel_Node);
            if (viewModel_Node == null)
                return false;
            // The node's GUID selects its network client. That client's IP receives the identify
            // request with the given rectangle, ID and description.
            ViewModel_NetClientInfo view_NetClientInfo = this.ViewModel?.GetNetClientInfo_ByGUID(viewModel_Node.GUID);
            if (view_NetClientInfo == null)
                return false;
            return (DllProxy.Instance.SendRequestTCP_DeskPartIdent(rDesktop.Left, rDesktop.Top, rDesktop.Width, rDesktop.Height, strID, strDesc, view_NetClientInfo.IP, ref netOrder) == CommonState.Ok);
        }

        public string DesktopDisplayPosX
        {
            // Each getter looks the parameter up by type on every call and falls back to a default
            // when it is absent: position 0, size 1920 by 1080, empty name, one row and one
            // column.
            get { return (GetParam_ByTyp((int)ParamTyp.DesktopDisplay_PosX)?.Value ?? "0"); }
        }
        public string DesktopDisplayPosY
        {
            get { return (GetParam_ByTyp((int)ParamTyp.DesktopDisplay_PosY)?.Value ?? "0"); }
        }
        public string DesktopDisplayWidth
        {
            get { return (GetParam_ByTyp((int)ParamTyp.DesktopDisplay_Width)?.Value ?? "1920"); }
        }
        public string DesktopDisplayHeight
        {
            get { return (GetParam_ByTyp((int)ParamTyp.DesktopDisplay_Height)?.Value ?? "1080"); }
        }
        public string DesktopDisplayName
        {
            get { return (GetParam_ByTyp((int)ParamTyp.DesktopDisplay_Name)?.Value ?? ""); }
        }
        public string DesktopDisplayRows
        {
            get { return (GetParam_ByTyp((int)ParamTyp.DesktopDisplay_Rows)?.Value ?? "1"); }
        }
        public string DesktopDisplayCols
        {
            get { return (GetParam_ByTyp((int)ParamTyp.DesktopDisplay_Cols)?.Value ?? "1"); }
        }

        public int DesktopDisplayRowsQ
        {
            // int.Parse uses the default number format. An absent parameter yields 1, while an
            // empty or non-numeric value throws FormatException.
            get { return int.Parse((GetParam_ByTyp((int)ParamTyp.DesktopDisplay_Rows)?.Value ?? "1"), CommonHlp.cDefaultNumberFormat); }
        }
        public int DesktopDisplayColsQ
        {
            get { return int.Parse((GetParam_ByTyp((int)ParamTyp.DesktopDisplay_Cols)?.Value ?? "1"), CommonHlp.cDefaultNumberFormat); }
        }

        public ViewModel_NodeElement_Param Param_DesktopDisplayPosX
        {
            // Returns null when the group holds no parameter of this type, which the
            // DesktopDisplay_ methods treat as failure.
            get { return GetParam_ByTyp((int)ParamTyp.DesktopDisplay_PosX); }
        }
        public ViewModel_NodeElement_Param Param_DesktopDisplayPosY
        {
            get { return GetParam_ByTyp((int)ParamTyp.DesktopDisplay_PosY); }
        }
        public ViewModel_NodeElement_Param Param_DesktopDisplayWidth
        {
            get { return GetParam_ByTyp((int)ParamTyp.DesktopDisplay_Width); }
        }
        public ViewModel_NodeElement_Param Param_DesktopDisplayHeight
        {
            get { return GetParam_ByTyp((int)ParamTyp.DesktopDisplay_Height); }
        }
        public ViewModel_NodeElement_Param Param_DesktopDisplayName
        {
            get { return GetParam_ByTyp((int)ParamTyp.DesktopDisplay_Name); }
        }
        public ViewModel_NodeElement_Param Param_DesktopDisplayRows
        {
            get { return GetParam_ByTyp((int)ParamTyp.DesktopDisplay_Rows); }
        }
        public ViewModel_NodeElement_Param Param_DesktopDisplayCols
        {
            get { return GetParam_ByTyp((int)ParamTyp.DesktopDisplay_Cols); }
        }
        public ViewModel_NodeElement_Param Param_DesktopDisplayNativeWarp
        {
            get { return GetParam_ByTyp((int)ParamTyp.DesktopDisplay_NativeWarp); }
        }
        public ViewModel_NodeElement_Param Param_DesktopDisplayCustomDimType
        {
            get { return GetParam_ByTyp((int)ParamTyp.DesktopDisplay_CustomDimType); }
        }
        public ViewModel_NodeElement_Param Param_DesktopDisplayCustomWidth
        {
            get { return GetParam_ByTyp((int)ParamTyp.DesktopDisplay_CustomWidth); }
        }
        public ViewModel_NodeElement_Param Param_DesktopDisplayCustomHeight
        {
            get { return GetParam_ByTyp((int)ParamTyp.DesktopDisplay_CustomHeight); }
        }
        public ViewModel_NodeElement_Param Param_DesktopDisplayTesselationQ
        {
            get { return GetParam_ByTyp((int)ParamTyp.DesktopDisplay_TesselationQ); }
        }
    }
}
