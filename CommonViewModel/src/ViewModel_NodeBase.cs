/*
 * Abstract node view model that adds a node type, a Z order and view state to ViewModel_Base, and
 * keeps a reference to a ViewModel_Base given at construction. Setting IsSelected or IsVisible
 * recomputes IsShown through ShouldShow. ShouldShow requires the node to be visible and either
 * selected or attached to a Parent. Constructors store the initial result of ShouldShow directly
 * in _bShow, so no notification is raised for it.
 */
using System;
using System.Windows;

namespace CommonViewModel
{
    public interface ICommonViewState
    {
        bool IsSelected { get; set; }
        bool IsVisible { get; set; }
        bool IsShown { get; set; }
        bool IsEnabled { get; set; }
    }

    public interface IViewModel_NodeBaseParam : IViewModel_BaseParam
    {
        int NodeTyp { get; }
        int ZOrder { get; set; }

    }

    public abstract class ViewModel_NodeBase : ViewModel_Base, IViewModel_NodeBaseParam, ICommonViewState
    {

        #region Fields
        /// <summary>
        /// Node type as a plain int; Clear sets it back to 0.
        /// </summary>
        protected int _tNode = 0;
        protected int _ZOrder = 0;
        protected readonly ViewModel_Base _ViewModel;
       

        #endregion

        #region Constructor
        /// <summary>
        /// ShouldShow here reads the _bVisible and _bSelected values and the Parent that the base
        /// constructors left in place.
        /// </summary>
        public ViewModel_NodeBase(ViewModel_Base viewModel, int tNode, ExtendedNotifyPropertyChanged parent = null) : base(parent)
        {
            _ViewModel = viewModel;
            _tNode = tNode;
            _bShow = ShouldShow();
        }

        public ViewModel_NodeBase(ViewModel_Base viewModel, int tNode, Guid guid, ExtendedNotifyPropertyChanged parent = null)
            : base(guid, parent)
        {
            _ViewModel = viewModel;
            _tNode = tNode;
            _bShow = ShouldShow();
        }

        public ViewModel_NodeBase(ViewModel_Base viewModel, int tNode, int id, Guid guid, ExtendedNotifyPropertyChanged parent = null)
            : base(id, guid, parent)
        {
            _ViewModel = viewModel;
            _tNode = tNode;
            _bShow = ShouldShow();
        }
        #endregion

        #region Dependency-Properties
        public ViewModel_Base ViewModelBase { get { return _ViewModel; } }
        #endregion
        #region Properties


        public int NodeTyp
        {
            get { return _tNode; }
            // Private setter: within this class only Clear uses it, so the type otherwise stays as
            // constructed.
            private set
            {
                if (_tNode != value)
                {
                    lock (LockObject) { _tNode = value; }
                    OnPropertyChanged();
                }
            }
        }

        public int ZOrder
        {
            get { return _ZOrder; }
            set
            {
                if (_ZOrder != value)
                {
                    lock (LockObject) { _ZOrder = value; }
                    OnPropertyChanged();
                }
            }
        }


        public override bool IsSelected
        {
            get { return _bSelected; }
            set
            {
                if (_bSelected != value)
                {
                    lock (LockObject) { _bSelected = value; }
                    OnPropertyChanged();
                    // Runs after the IsSelected notification. Example: a visible node with no
                    // Parent becomes shown when selected and stops being shown when deselected.
                    IsShown = ShouldShow();
                }
            }
        }

        public override bool IsVisible
        {
            get { return _bVisible; }
            set
            {
                if (_bVisible != value)
                {
                    lock (LockObject) { _bVisible = value; }
                    OnPropertyChanged();
                    // Hiding always makes ShouldShow false, whatever the selection or Parent.
                    IsShown = ShouldShow();
                }
            }
        }



        #endregion

        #region Public Helper Functions

        public override void Clear()
        {
            // NodeTyp goes back to 0, with a notification if it was nonzero. ZOrder and the
            // view-state flags are left unchanged.
            NodeTyp = 0;
            base.Clear();
        }

        public virtual bool Init()
        { return true;  }

        #endregion

        #region Private Helper

        /// <summary>
        /// Visible and selected with no Parent gives true. Visible with a Parent gives true whether
        /// selected or not. Not visible always gives false.
        /// </summary>
        protected bool ShouldShow()
        {
            return ( (_bVisible) && ((_bSelected) || (Parent != null)) );
        }

        #endregion
    }
}
