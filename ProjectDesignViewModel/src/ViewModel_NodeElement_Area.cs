/*
 * Models one item area of a node: an element that owns lazily created collections of parameter
 * groups and sub nodes, plus lookups over them. Callers do not set its visibility; it is derived.
 * The area is shown only when its hidden settings bit is clear and it holds at least one sub node
 * or parameter group. Visibility is recomputed whenever either collection changes or that bit
 * flips. Clear walks both collections and clears each child before emptying the collection and
 * resetting the base state.
 */
using System;
using System.Text;
using System.Collections.Specialized;
using CommonHelper_UI;
using CommonViewModel;
using PDProxy;

namespace ProjectDesignViewModel
{
    public class ViewModel_NodeElement_Area : ViewModel_NodeElement
    {
        private LockableObservableCollection<ViewModel_NodeElement_ParamGroup> _ParamGroups;
        private LockableObservableCollection<ViewModel_Node> _SubNodes;

        public ViewModel_NodeElement_Area (ViewModel viewModel, IElementIdent ident, ExtendedNotifyPropertyChanged parent)
            : base(viewModel, ident, parent)
        {
            // The area starts hidden; the collection handlers and the SettingsFlag setter later
            // recompute visibility through Visible().
            IsVisible = false;
        }

        public string Name
        {
            // The semantic type is read as an ItemAreaTyp, so the name is that enum member's text.
            get { return ((ItemAreaTyp)SemanticTyp).ToString(); }
        }

        public bool CanAddSubNodes
        {
            // Settings bit value 1 permits adding sub nodes and bit value 2 permits removing them;
            // e.g. flags 3 allow both, and 2 allows only removal.
            get { return (_fSettings & 1) != 0; }
        }
        public bool CanRemoveSubNodes
        {
            get { return (_fSettings & 2) != 0; }
        }

        public bool IsCanvas
        {
            get { return ((ItemAreaTyp)SemanticTyp == ItemAreaTyp.Canvas); }
        }

        public LockableObservableCollection<ViewModel_NodeElement_ParamGroup> NodeElements
        {
            get
            {
                // Created on first access. The change handler is attached under the lock together
                // with the field assignment, so every later collection change updates visibility.
                if(_ParamGroups == null)
                {
                    var _Params = new LockableObservableCollection<ViewModel_NodeElement_ParamGroup>(ViewModel?.DispatcherUI);
                    lock (LockObject)
                    {
                        this._ParamGroups = _Params;
                        _ParamGroups.CollectionChanged += OnParamGroupCollectionChangedEventHandler;
                    }
                    OnPropertyChanged("ParamGroups");
                }
                return _ParamGroups;
            }
        }

        public LockableObservableCollection<ViewModel_Node> SubNodes
        {
            get
            {
                if(_SubNodes == null)
                {
                    var _Nodes = new LockableObservableCollection<ViewModel_Node>(_ViewModel.DispatcherUI);
                    lock (LockObject)
                    {
                        this._SubNodes = _Nodes;
                        _SubNodes.CollectionChanged += OnNodeCollectionChangedEventHandler;
                    }
                    OnPropertyChanged("SubNodes");
                }
                return _SubNodes;
            }
        }
        public int SubNodesCount
        {
            // This does not create the collection; it returns 0 until SubNodes has been accessed.
            get { return _SubNodes?.Count ?? 0; }
        }

        public override PreferedElementViewTyp PreferedElementView
        {
            get
            {
                // Local display areas get the desktop configuration view; every other area type
                // gets the generic area view.
                if((ItemAreaTyp)SemanticTyp == ItemAreaTyp.LocalDisplay)
                {
                    return PreferedElementViewTyp.As_ItemArea_DesktopConfig;
                }
                else
                {
                    return PreferedElementViewTyp.As_ItemArea;
                }
            }
        }

        public override int SettingsFlag
        {
            get { return _fSettings; }
            set
            {
                if(_fSettings != value)
                {
                    // XOR leaves only the changed bits, e.g. old 1 and new 3 give 2, so visibility
                    // is recomputed only when the hidden bit itself changed.
                    int hlpChange = _fSettings ^ value;
                    lock (LockObject)
                    {
                        _fSettings = value;
                    }
                    OnPropertyChanged("SettingsFlag");
                    if(ItemAreaHlp.IsHidden(hlpChange))
                    {
                        IsVisible = Visible();
                    }
                }
            }
        }

        public ViewModel_NodeElement_ParamGroup GetParamGroup_ByTyp (int tParamGroup)
        {
            if(_ParamGroups != null)
            {
                foreach(var paramG in _ParamGroups)
                {
                    if(paramG.SemanticTyp == tParamGroup)
                    {
                        return paramG;
                    }
                }
            }
            return null;
        }
        public ViewModel_Node GetSubNode_ByGUID (Guid guid)
        {
            if(_SubNodes != null)
            {
                foreach(var subNode in _SubNodes)
                {
                    if(subNode.GUID == guid)
                    {
                        return subNode;
                    }
                }
            }
            return null;
        }
        public ViewModel_InterfaceNode GetSubNode_FirstUnconnected (int tPreferedInterface)
        {
            if(_SubNodes != null)
            {
                // The foreach casts every sub node to ViewModel_InterfaceNode. The first one with
                // no connected transfer node and the requested interface type is returned.
                foreach(ViewModel_InterfaceNode viewModel_InterfaceNode in _SubNodes)
                {
                    if(viewModel_InterfaceNode.ConnectedTransferNode == null && viewModel_InterfaceNode.NodeTyp == tPreferedInterface)
                    {
                        return viewModel_InterfaceNode;
                    }
                }
            }
            return null;
        }
        public ViewModel_NodeElement_ParamGroup GetParamGroup_ByID (int id)
        {
            if(_ParamGroups != null)
            {
                foreach(var paramG in _ParamGroups)
                {
                    if(paramG.ID == id)
                    {
                        return paramG;
                    }
                }
            }
            // When the ID is not among this area's own groups, each sub node is searched in
            // collection order and the first match wins.
            if(_SubNodes != null)
            {
                ViewModel_NodeElement_ParamGroup hlp;
                foreach(var node in _SubNodes)
                {
                    hlp = node.GetParamGroup_ByID(id);
                    if(hlp != null)
                    {
                        return hlp;
                    }
                }
            }
            return null;
        }

        public void RefreshSubNodesShortName ()
        {
            if(_SubNodes.Count == 0)
            {
                return;
            }
            int last;
            // Assigns decimal short names 1, 2, 3 and so on to the sub nodes in collection order
            // by incrementing this string in place.
            StringBuilder strShortName = new StringBuilder("1");
            foreach(ViewModel_Node node in _SubNodes)
            {
                node.ShortName = strShortName.ToString();
                last = strShortName.Length - 1;
                // Carry step: trailing 9s become 0, e.g. "19" becomes "20", while in "99" every
                // digit is consumed.
                while(last >= 0 && strShortName[last] == '9')
                {
                    strShortName[last] = '0';
                    --last;
                }
                if(last >= 0)
                {
                    ++strShortName[last];
                }
                else
                {
                    // Every digit was 9, so a leading 1 is added: "99" becomes "100".
                    strShortName.Insert(0, '1');
                }
            }
            return;
        }

        public override void Clear ()
        {
            // Children are cleared first, so nested groups, parameters and nodes reset their own
            // state before the collections are emptied.
            if(_ParamGroups != null)
            {
                foreach(var paramG in _ParamGroups)
                {
                    paramG.Clear();
                }
                _ParamGroups.Clear_Locked();
            }
            if(_SubNodes != null)
            {
                foreach (var node in _SubNodes)
                {
                    node.Clear();
                }
                _SubNodes.Clear_Locked();
            }
            base.Clear();
        }

        protected void OnParamGroupCollectionChangedEventHandler (object sender, NotifyCollectionChangedEventArgs args)
        {
            // Any add, remove or reset in either collection recomputes visibility.
            IsVisible = Visible();
        }
        protected void OnNodeCollectionChangedEventHandler (object sender, NotifyCollectionChangedEventArgs args)
        {
            IsVisible = Visible();
        }

        private bool Visible ()
        {
            // A set hidden bit overrides content; otherwise any sub node or parameter group makes
            // the area visible.
            if(ItemAreaHlp.IsHidden(SettingsFlag))
            {
                return false;
            }
            if((_SubNodes?.Count ?? 0) > 0)
            {
                return true;
            }
            if((_ParamGroups?.Count ?? 0) > 0)
            {
                return true;
            }
            return false;
        }
    }
}
