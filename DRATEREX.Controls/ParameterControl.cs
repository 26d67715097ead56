using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms;
using DRATEREX.Tools;

namespace DRATEREX.Controls
{
    public partial class ParameterControl : UserControl
    {
        /// <summary>
        /// Binds one ProjectorCommand to its ParameterInfo from a shared list and raises
        /// ValueChanged and CaptionChanged, which subclasses can mute through EventsEnabled.
        /// </summary>
        private Dictionary<ProjectorCommand, ParameterInfo> _parameterList;
        private IDesignerHost _designerHost;
        private ProjectorCommand _parameter;
        private ParameterInfo _paramInfo;
        private string _caption;
        private int _indent1;
        private int _indent2;
        private bool _eventsEnabled;

        /// <summary>
        /// Create an instance of a constant size user control supporting incorporation of an array of ParameterInfo
        /// for instances where the parameter definition is fixed to a designated control configuration.
        /// </summary>
        public ParameterControl()
        {
            InitializeComponent();
            // Events are live from construction. Subclasses clear this flag around their own
            // programmatic updates so those updates raise no events.
            _eventsEnabled = true;
            // None means no parameter is bound, and ParametersList then skips the lookup.
            _parameter = ProjectorCommand.None;
        }

        /// <summary> 
        /// Adds the Move Up and Move Down designer verbs when hosted in a designer.
        /// </summary>
        /// <param name="e">An EventArgs that contains the event data.</param>
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);

            // Verbs are only added inside the designer. At run time no designer host is queried.
            if (DesignMode)
            {
                // Get a reference to the IDesignerHost interface.
                _designerHost = GetService(typeof(IDesignerHost)) as IDesignerHost;

                if (_designerHost != null)
                {
                    // Get a reference to the IDesigner interface.
                    System.ComponentModel.Design.IDesigner designer =
                        _designerHost.GetDesigner(this);

                    if (designer != null)
                    {
                        // Add your verbs to the verbs collection.
                        designer.Verbs.Add(new DesignerVerb("Move Up", new EventHandler(OnMoveUp)));
                        designer.Verbs.Add(new DesignerVerb("Move Down", new EventHandler(OnMoveDown)));
                    }
                }
            }
        }

        #region Methods

        private void OnMoveDown(object sender, EventArgs args)
        {
            // With throwException false, GetChildIndex returns -1 when this control is not in
            // Parent.Controls, so the move is skipped.
            int i = Parent.Controls.GetChildIndex(this, false);
            if (i >= 0)
                Parent.Controls.SetChildIndex(this, Math.Max(i - 1, 0));
        }

        /// <summary>
        /// Raises the child index by one, capped at Controls.Count. The index is never lowered
        /// here.
        /// </summary>
        private void OnMoveUp(object sender, EventArgs args)
        {
            int i = Parent.Controls.GetChildIndex(this, false);
            if (i >= 0)
                Parent.Controls.SetChildIndex(this, Math.Min(i + 1, Parent.Controls.Count));
        }

        /// <summary>
        /// Called after _paramInfo has been refreshed from the list. The base version does nothing.
        /// </summary>
        protected virtual void DisplayParameter(ParameterInfo parameter)
        {
            // Override to update user interface with parameter data
        }

        /// <summary>
        /// Raises the ValueChanged event after the Value has been changed.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        protected virtual void OnValueChanged(object sender, EventArgs args)
        {
            // While EventsEnabled is false the event is dropped, not queued, so callers that mute
            // it raise one event themselves afterwards.
            if (ValueChanged != null && _eventsEnabled) ValueChanged(sender, args);
        }

        /// <summary>
        /// Raises the CaptionChanged event after the Caption value has been changed.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        protected virtual void OnCaptionChanged(object sender, EventArgs args)
        {
            if (CaptionChanged != null && _eventsEnabled) CaptionChanged(sender, args);
        }

        #endregion

        #region Public properties

        /// <summary>
        /// Gets the associated ParameterInfo instance.
        /// </summary>
        public ParameterInfo ParameterInfo
        {
            get { return _paramInfo; }
        }

        /// <summary>
        /// Set access to the full list of ProjectionParameterInfo
        /// </summary>
        [Browsable(false)]
        public virtual Dictionary<ProjectorCommand, ParameterInfo> ParametersList
        {
            set
            {
                _parameterList = value;
                // A key missing from the list leaves _paramInfo and the display as they were.
                if (_parameter != ProjectorCommand.None)
                {
                    if (_parameterList.ContainsKey(_parameter))
                    {
                        _paramInfo = _parameterList[_parameter];
                        DisplayParameter(_paramInfo);
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the parameter type.
        /// </summary>
        [Category("Appearance"), Browsable(true), DefaultValue(ProjectorCommand.None),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public virtual ProjectorCommand Parameter
        {
            get { return _parameter; }
            set
            {
                if (_parameter == value) return;

                _parameter = value;
                // Outside the designer, once a list is set, value must be one of its keys, because
                // the indexer throws KeyNotFoundException otherwise.
                if (!DesignMode && _parameterList != null)
                {
                    _paramInfo = _parameterList[value];
                    DisplayParameter(_paramInfo);
                }
            }
        }

        /// <summary>
        /// Gets or sets the parameter caption.
        /// </summary>
        [Category("Appearance"), DefaultValue((string)null)]
        public string Caption
        {
            get { return _caption; }
            set
            {
                // Case-sensitive, so changing only letter case stores the caption and
                // raises CaptionChanged. Two nulls compare equal.
                if (string.Compare(value, _caption, StringComparison.Ordinal) != 0)
                {
                    _caption = value;
                    OnCaptionChanged(this, EventArgs.Empty);
                    PerformLayout();
                }
            }
        }

        #endregion

        #region Protected Properties

        /// <summary>
        /// Gets or sets a value to allow enabling and disabling events independent of the Control settings
        /// </summary>
        protected virtual bool EventsEnabled
        {
            get { return _eventsEnabled; }
            set { _eventsEnabled = value; }
        }

        #endregion

        #region Layout Settings

        /// <summary>
        /// Left indent for user interface controls
        /// </summary>
        [Category("Layout")]
        public int Indent1
        {
            get { return _indent1; }
            set
            {
                // Subclasses read the indents in OnLayout, so a change has to relayout.
                if(_indent1 == value) return;

                _indent1 = value;
                PerformLayout();
            }
        }

        /// <summary>
        /// Second indent for user interface controls
        /// </summary>
        [Category("Layout")]
        public int Indent2
        {
            get { return _indent2; }
            set
            {
                if(_indent2 == value) return;

                _indent2 = value;
                PerformLayout();
            }
        }

        #endregion

        #region Common Properties

        /// <summary>
        /// Defaults to a boxed int 0. Subclasses override or hide it with their own representation.
        /// </summary>
        [Category("Behavior")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual object Value { get; set; } = 0;

        [Browsable(false)]
        public virtual int ValueEnum { get; set; } = 0;
        

        #endregion

        #region Events

        public event EventHandler ValueChanged;

        public event EventHandler CaptionChanged;

        #endregion
    }
}
