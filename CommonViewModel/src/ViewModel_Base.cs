/*
 * Abstract base for view models that holds an integer ID, a Guid, and content geometry: scale,
 * offset, size and view size. Each setter compares against the stored value, writes under
 * LockObject from ExtendedNotifyPropertyChanged, and then raises OnPropertyChanged after the lock
 * is released. Assigning an unchanged value therefore raises no notification. Constructors either
 * draw an ID from CommonHelper_UI.SimpleID.NewID or take one explicitly. Clear resets ID and GUID
 * through their setters before calling the base Clear.
 */
using System;
using System.Windows;

namespace CommonViewModel
{
    /// <summary>
    /// Implementers also get LockObject and DependedPropertyChanged through
    /// IExtendedNotifyPropertyChanged.
    /// </summary>
    public interface IViewModel_BaseParam : IExtendedNotifyPropertyChanged
    {

        int ID { get; set; }
        Guid GUID { get; set; }

        double CntScale { get; set; }
        double CntOffsX { get; set; }
        double CntOffsY { get; set; }
        double CntWidth { get; set; }
        double CntHeight { get; set; }

        double CntViewWidth { get; set; }
        double CntViewHeight { get; set; }

    }

    public abstract class ViewModel_Base : ExtendedNotifyPropertyChanged, IViewModel_BaseParam
    {
        #region Fields
        /// <summary>
        /// -1 marks "no ID"; Clear restores it.
        /// </summary>
        protected int _ID = -1;
        protected  Guid _GUID = Guid.Empty;
        protected double _CntScale = 1;
        /// <summary>
        /// Offset and sizes are stored as WPF Point and Size structs. The X, Y, Width and Height
        /// properties each write one component of these fields.
        /// </summary>
        protected Point _CntOffsPt = new Point(0, 0);
        protected Size _CntSz = new Size(0, 0);
        protected Size _CntViewSz = new Size(0, 0);
        
        
        #endregion

        #region Constructor

        /// <summary>
        /// Draws a new ID; GUID stays Guid.Empty.
        /// </summary>
        public ViewModel_Base(ExtendedNotifyPropertyChanged parent = null) : base(parent)
        {
            _ID = CommonHelper_UI.SimpleID.NewID;
        }

        public ViewModel_Base(Guid guid, ExtendedNotifyPropertyChanged parent = null) : base(parent)
        {
            _ID = CommonHelper_UI.SimpleID.NewID;
            _GUID = guid;
        }


        /// <summary>
        /// Uses the given id as is; no ID is drawn.
        /// </summary>
        public ViewModel_Base(int id, Guid guid, ExtendedNotifyPropertyChanged parent = null) : base(parent)
        {
            _ID = id;
            _GUID = guid;
        }

        #endregion


        #region public Properties + Event

        public int ID
        {
            get { return _ID; }
            set
            {
                if (_ID != value)
                {
                    // The lock covers only the write, so PropertyChanged handlers run without
                    // holding LockObject.
                    lock (LockObject) { _ID = value; }
                    OnPropertyChanged();
                }
            }
        }

        public Guid GUID 
        {
            get { return _GUID; }
            set
            {
                if (_GUID != value)
                {
                    lock (LockObject) { _GUID = value; }
                    OnPropertyChanged();
                }
            }
        }

        public double CntScale
        {
            get { return _CntScale; }
            set
            {
                // For NaN, != is always true, so assigning NaN again still raises a notification
                // each time.
                if (_CntScale != value)
                {
                    lock (LockObject) { _CntScale = value; }
                    OnPropertyChanged();
                }
            }
        }

        public double CntOffsX
        {
            get { return _CntOffsPt.X; }
            set
            {
                if (_CntOffsPt.X != value)
                {
                    // _CntOffsPt is a field, so setting X changes the stored Point in place.
                    lock (LockObject) { _CntOffsPt.X = value; }
                    OnPropertyChanged();
                }
            }
        }

        public double CntOffsY
        {
            get { return _CntOffsPt.Y; }
            set
            {
                if (_CntOffsPt.Y != value)
                {
                    lock (LockObject) { _CntOffsPt.Y = value; }
                    OnPropertyChanged();
                }
            }
        }

        public double CntWidth
        {
            get { return _CntSz.Width; }
            set
            {
                if (_CntSz.Width != value)
                {
                    // Size throws ArgumentException for a negative width. The exception is raised
                    // inside the lock, and no notification is sent.
                    lock (LockObject) { _CntSz.Width = value; }
                    OnPropertyChanged();
                }
            }
        }

        public double CntHeight
        {
            get { return _CntSz.Height; }
            set
            {
                if (_CntSz.Height != value)
                {
                    lock (LockObject) { _CntSz.Height = value; }
                    OnPropertyChanged();
                }
            }
        }

        public double CntViewWidth
        {
            get { return _CntViewSz.Width; }
            set
            {
                if (_CntViewSz.Width != value)
                {
                    lock (LockObject) { _CntViewSz.Width = value; }
                    OnPropertyChanged();
                }
            }
        }

        public double CntViewHeight
        {
            get { return _CntViewSz.Height; }
            set
            {
                if (_CntViewSz.Height != value)
                {
                    lock (LockObject) { _CntViewSz.Height = value; }
                    OnPropertyChanged();
                }
            }
        }


        #endregion

        #region Public Helper Functions

        /// <summary>
        /// Going through the setters raises notifications for values that actually change. Scale,
        /// offset and sizes are not reset here.
        /// </summary>
        public override void Clear()
        {
            ID = -1;
            GUID = Guid.Empty;
            base.Clear();
        }
        #endregion
    }
}
