/*
 * Base user control shared by the parameter editors. It holds the ProjectorParameter being shown,
 * the metadata dictionary, the caption, an untyped value and two layout indents. Metadata is
 * resolved only when both a Parameter and a ParametersList are present. Whichever of the two is
 * assigned second does the dictionary lookup and calls the virtual DisplayParameter hook, which
 * subclasses override to fill their widgets. Subclasses mute ValueChanged and CaptionChanged by
 * toggling EventsEnabled around programmatic updates. In the designer, the control adds Move Up
 * and Move Down verbs that shift its child index within its parent.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms;
using System.Collections.Generic;
using DRATEREX.Projector;

namespace DRATEREX.Controls
{
    /// <summary>
    /// A control to display a parameter
    /// </summary>
    public class ParameterControl : UserControl
    {
        /// <summary>
        /// Supplied through ParametersList and never read except for key lookups. The Dictionary
        /// indexer throws KeyNotFoundException for a parameter that is not in the map.
        /// </summary>
        Dictionary<ProjectorParameter, ParameterInfo> _parameterList;
        IDesignerHost _designerHost;
        /// <summary>
        /// The ParametersList setter treats 0 as no parameter and skips the lookup.
        /// </summary>
        ProjectorParameter _parameter;
        /// <summary>
        /// Null until a lookup has run; the subclasses check it before using its Description.
        /// </summary>
        ParameterInfo _paramInfo;
        string _caption;
        /// <summary>
        /// Untyped: it starts as a boxed int 0, and subclasses later store an int index or a bool.
        /// </summary>
        object _value;
        int _indent1;
        int _indent2;
        /// <summary>
        /// Read directly by both event raisers below, so muting it silences ValueChanged and
        /// CaptionChanged together.
        /// </summary>
        bool _eventsEnabled;
        private IContainer components;

        /// <summary>
        /// Implements the ValueChanged event
        /// </summary>
        public event EventHandler ValueChanged;

        /// <summary>
        /// Implements the CaptionChanged event
        /// </summary>
        public event EventHandler CaptionChanged;

		/// <summary>
		/// Initializes a new instance of the ParameterControl class
		/// </summary>
        public ParameterControl()
        {
            InitializeComponent();
            _value = 0;
            _eventsEnabled = true;
            _parameter = 0;
        }

        #region Protected Methods

        /// <summary>
        /// Raises the HandleCreated event (Initialize right-click menu on parameter control placed in a container)
        /// </summary>
        /// <param name="e">An EventArgs that contains the event data</param>
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);

            // The verbs are added only in the designer, when an IDesignerHost service is
            // available; at run time nothing happens here.
            if (this.DesignMode)
            {
                _designerHost = GetService(typeof(IDesignerHost)) as IDesignerHost;
                if (_designerHost != null)
                {
                    IDesigner controlDesigner = _designerHost.GetDesigner(this as IComponent);
                    if (controlDesigner != null) 
                    {
                        controlDesigner.Verbs.Add(new DesignerVerb("Move Up",  new EventHandler(OnMoveUp)));
                        controlDesigner.Verbs.Add(new DesignerVerb("Move Down", new EventHandler(OnMoveDown)));
                    }
                }
            }
        }

        void OnMoveDown(object sender, EventArgs args)
        {
            // Passing false makes GetChildIndex return -1 instead of throwing when the control is
            // not in the collection. The index is lowered by one but never below 0.
            int i = Parent.Controls.GetChildIndex(this, false);
            if (i >= 0)
                Parent.Controls.SetChildIndex(this, Math.Max(i - 1, 0));
        }

        void OnMoveUp(object sender, EventArgs args)
        {
            // Raises the child index by one, capped at the collection's Count.
            int i = Parent.Controls.GetChildIndex(this, false);
            if (i >= 0)
                Parent.Controls.SetChildIndex(this, Math.Min(i + 1, Parent.Controls.Count));
        }

        /// <summary>
        /// Initialize control appropriately according to the parameter display state
        /// </summary>
        /// <param name="parameter">The parameter a control displays</param>
        protected virtual void DisplayParameter(ParameterInfo parameter)
        {
        }

        /// <summary>
        /// Raises the ValueChanged event. Override to set a custom value
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="args">EventArgs that contain the event data</param>
        protected virtual void OnValueChanged(object sender, EventArgs args)
        {
            // Forwards the caller's sender. The subclasses call this only after they have updated
            // base Value, so handlers already see the new value.
            if (ValueChanged != null && _eventsEnabled)
                ValueChanged(sender, args);
        }

        /// <summary>
        /// Raises the CaptionChanged event. Override to change the default behavior
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="args">EventArgs that contain the event data</param>
        protected virtual void OnCaptionChanged(object sender, EventArgs args)
        {
            // The subclasses call this first and then set their own caption text, so the text
            // updates even while the event is muted.
            if (CaptionChanged != null && _eventsEnabled)
                CaptionChanged(sender, args);
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets a reference to parameter info on the displayed parameter
        /// </summary>
        public ParameterInfo ParameterInfo
        {
            get { return _paramInfo; }
        }

        /// <summary>
        /// Sets a reference to a ParameterInfo object
        /// </summary>
        [Browsable(false)]
        public virtual Dictionary<ProjectorParameter, ParameterInfo> ParametersList
        {
            set 
            {
                _parameterList = value;
                // This lookup ignores DesignMode, unlike the Parameter setter, and every
                // assignment of a list runs DisplayParameter again.
                if (_parameter != 0)
                {
                    _paramInfo = (_parameterList as Dictionary<ProjectorParameter, ParameterInfo>)[_parameter] as ParameterInfo;
                    DisplayParameter(_paramInfo);
                }
            }
        }

        /// <summary>
        /// Gets or sets the parameter this ParameterControl displays
        /// </summary>
        [Category("Appearance")]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [DefaultValue(ProjectorParameter.Invalid)]
        public virtual ProjectorParameter Parameter
        {
            set 
            {
                if (_parameter != value)
                {
                    _parameter = value;
                    // In the designer the parameter is only recorded. At run time, if a list is
                    // already present, the metadata is fetched and displayed now; otherwise the
                    // later ParametersList assignment does it.
                    if (!this.DesignMode && _parameterList != null)
                    {
                        _paramInfo = (_parameterList as Dictionary<ProjectorParameter, ParameterInfo>)[_parameter] as ParameterInfo;
                        DisplayParameter(_paramInfo);
                    }
                }
            }
            get { return _parameter; }
        }

        /// <summary>
        /// Gets or sets the control caption
        /// </summary>
        [Category("Appearance"), DefaultValue(null)]
        public string Caption
        {
            set 
            {
                // The comparison is ordinal and case-sensitive, so changing only the letter case
                // (for example "Lamp" to "LAMP") stores the new text. Null compared with null is
                // treated as no change.
                if (string.Compare(value, _caption, StringComparison.Ordinal) != 0)
                {
                    _caption = value;
                    // The caption handlers update the subclasses' text before the re-layout runs.
                    OnCaptionChanged(this, EventArgs.Empty);
                    PerformLayout();
                }
            }
            get { return _caption; }
        }

        /// <summary>
        /// Gets of sets the EventsEnable flag to enable/disable control events during some operations
        /// </summary>
        protected virtual bool EventsEnabled
        {
            set { _eventsEnabled = value; }
            get { return _eventsEnabled; }
        }

        /// <summary>
        /// Gets or sets the value of the current control
        /// </summary>
        [Category("Behavior")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual object Value
        {
            // No type check is made; each subclass decides what it stores here.
            set { _value = value; }
            get { return _value; }
        }

        /// <summary>
        /// Gets or sets the control first indent
        /// </summary>
        [Category("Layout")]
        public int Indent1
        {
            set 
            {
                // Layout is requested only on a real change. What each indent means depends on the
                // subclass's OnLayout.
                if (value != _indent1)
                {
                    _indent1 = value;
                    PerformLayout();
                }
            }
            get { return _indent1; }
        }

        /// <summary>
        /// Gets or sets the control second indent
        /// </summary>
        [Category("Layout")]
        public int Indent2
        {
            set 
            {
                if (value != _indent2)
                {
                    // Only the combo boxes read this second indent, as the left edge of their
                    // list.
                    _indent2 = value;
                    PerformLayout();
                }
            }
            get { return _indent2; }
        }

        #endregion

        #region Overrides

        /// <summary>
        /// Clean up any resources being used
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        #endregion

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ParameterControl
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.Name = "ParameterControl";
            this.ResumeLayout(false);
        }
    }
}
