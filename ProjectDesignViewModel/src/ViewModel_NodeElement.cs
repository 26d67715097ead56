/*
 * Base element of a node's view-model tree. It holds the numeric ID, semantic type and settings
 * flags taken from an ident, shares the owning ViewModel's lock, and raises change notifications.
 * Setters write their field under that lock and notify outside it. Clear returns the element to
 * the ID -1 state. Subclasses override SettingsFlag and PreferedElementView.
 */
using CommonHelper_UI;
using CommonViewModel;
using PDProxy;

namespace ProjectDesignViewModel
{
    public class ViewModel_NodeElement : ExtendedNotifyPropertyChanged, IElementIdent, IPreferedElementViewTyp
    {
        /// <summary>
        /// -1 marks an element without an ident, both after construction from a null ident and
        /// after Clear.
        /// </summary>
        protected int _ID = -1;
        protected int _tSemantic;
        protected int _fSettings;
        protected ViewModel _ViewModel;

        public ViewModel_NodeElement (ViewModel viewModel, int id, int tSemantic, int fSettings, ExtendedNotifyPropertyChanged parent)
            : base(parent)
        {
            _ViewModel = viewModel;
            _ID = id;
            _tSemantic = tSemantic;
            // SettingsFlag is virtual, so a subclass override already runs here, before the
            // subclass constructor body.
            SettingsFlag = fSettings;
        }
        public ViewModel_NodeElement (ViewModel viewModel, IElementIdent ident, ExtendedNotifyPropertyChanged parent)
            : base(parent)
        {
            _ViewModel = viewModel;
            if(ident == null)
            {
                _ID = -1;
                _tSemantic = default(int);
                SettingsFlag = default(int);
            }
            else
            {
                _ID = ident.ID;
                _tSemantic = ident.SemanticTyp;
                SettingsFlag = ident.SettingsFlag;
            }
        }

        public int ID
        {
            get { return _ID; }
        }
        public int SemanticTyp
        {
            get { return _tSemantic; }
        }
        public ViewModel ViewModel
        {
            get { return _ViewModel; }
        }

        /// <summary>
        /// All elements of one ViewModel lock on this same object, so the setters below serialize
        /// with the rest of that ViewModel.
        /// </summary>
        public override object LockObject
        {
            get { return _ViewModel.LockObject; }
        }

        public override bool IsVisible
        {
            get { return _bVisible; }
            set
            {
                if(_bVisible != value)
                {
                    lock (LockObject)
                    {
                        _bVisible = value;
                    }
                    OnPropertyChanged("IsVisible");
                    // IsShown is updated with every visibility change, so bindings to either
                    // property see the same state.
                    IsShown = _bVisible;
                }
            }
        }

        public virtual PreferedElementViewTyp PreferedElementView
        {
            get { return PreferedElementViewTyp.Unspecific; }
        }

        public virtual int SettingsFlag
        {
            get { return _fSettings; }
            set
            {
                if(_fSettings != value)
                {
                    lock (LockObject)
                    {
                        _fSettings = value;
                    }
                    OnPropertyChanged("SettingsFlag");
                }
            }
        }

        public override void Clear ()
        {
            _ID = -1;
            _tSemantic = default(int);
            // This goes through the SettingsFlag setter, so subclass overrides also react to the
            // reset to 0.
            SettingsFlag = default(int);
            base.Clear();
        }
    }
}
