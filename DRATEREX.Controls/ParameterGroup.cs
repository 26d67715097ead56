/*
 * Acts as a design-time container that stacks parameter controls from top to bottom. In design
 * mode, once its handle exists, it looks up the designer host and adds verbs to its designer, one
 * for each kind of parameter control. Each verb handler asks the host to create the control, docks
 * it to the top, adds it to the group and moves it to child index 0. At run time no verbs are
 * registered, and the group is just an auto-scrolling, double-buffered panel for its children.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.ComponentModel.Design;

namespace DRATEREX.Controls
{
    /// <summary>
    /// ParentControlDesigner lets controls be dropped into and arranged inside the group on a
    /// design surface, and its Verbs collection is the one OnHandleCreated extends.
    /// </summary>
    [Designer("System.Windows.Forms.Design.ParentControlDesigner, System.Design, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    public class ParameterGroup : UserControl
    {
        #region Constructor

        public ParameterGroup()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The verbs are added here rather than in the constructor because the site, and with it
        /// GetService and DesignMode, is only available once the control has been placed on a
        /// design surface.
        /// </summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (DesignMode)
            {
                _designerHost = GetService(typeof(IDesignerHost)) as IDesignerHost;
                if (_designerHost != null)
                {
                    IDesigner designer = _designerHost.GetDesigner(this);
                    // A handle can be created more than once, for example when it is recreated, so
                    // _verbsAdded keeps the verbs from being added to the designer twice.
                    if (designer != null && !_verbsAdded)
                    {
                        _verbsAdded = true;
                        // The callbacks use _designerHost without a null check; they can only run
                        // from these verbs, which are registered only after the host was found.
                        designer.Verbs.Add(new DesignerVerb("Add Heading", new EventHandler(OnAddHeadingItem)));
                        designer.Verbs.Add(new DesignerVerb("Add Separator", new EventHandler(OnAddSeperatorItem)));
                        designer.Verbs.Add(new DesignerVerb("Add Button", new EventHandler(OnAddButtonItem)));
                        designer.Verbs.Add(new DesignerVerb("Add Button with Label", new EventHandler(OnAddButtonWithLabelItem)));
                        designer.Verbs.Add(new DesignerVerb("Add Link", new EventHandler(OnAddLinkItem)));
                        designer.Verbs.Add(new DesignerVerb("Add ComboBox", new EventHandler(OnAddComboBoxItem)));
                        designer.Verbs.Add(new DesignerVerb("Add CheckBox", new EventHandler(OnAddCheckBoxItem)));
                        designer.Verbs.Add(new DesignerVerb("Add TextBox", new EventHandler(OnAddTextBoxItem)));
                        designer.Verbs.Add(new DesignerVerb("Add Slider + Left Caption", new EventHandler(OnAddSlider1Item)));
                        designer.Verbs.Add(new DesignerVerb("Add Slider + Top Caption", new EventHandler(OnAddSlider2Item)));
                        designer.Verbs.Add(new DesignerVerb("Add Date Picker", new EventHandler(OnAddDatePicker)));
                        designer.Verbs.Add(new DesignerVerb("Add Time Picker", new EventHandler(OnAddTimePicker)));
                        designer.Verbs.Add(new DesignerVerb("Add Day of Week Picker", new EventHandler(OnAddDayPicker)));
                        designer.Verbs.Add(new DesignerVerb("Add Coords Picker", new EventHandler(OnCoordsPicker)));
                    }
                }
            }
        }

        #endregion Constructor

        #region Context menu callbacks

        /// <summary>
        /// Creating the control through the host rather than with new makes it a sited component of
        /// the design surface, so it is named and serialized like a control dropped from the
        /// toolbox.
        /// </summary>
        private void OnAddHeadingItem(object sender, EventArgs args)
        {
            ParameterHeading control = (ParameterHeading) _designerHost.CreateComponent(typeof(ParameterHeading));
            // Setting Dock through the property descriptor instead of assigning the property lets
            // the designer register it as a component change.
            TypeDescriptor.GetProperties(control)["Dock"].SetValue(control, DockStyle.Top);
            Controls.Add(control);
            // Docking is applied in reverse z-order, so moving the new control to index 0, the
            // front, docks it after every existing top-docked child and puts it at the bottom of
            // the stack.
            Controls.SetChildIndex(control, 0);
        }

        private void OnAddSeperatorItem(object sender, EventArgs args)
        {
            ParameterSeperator control = (ParameterSeperator)_designerHost.CreateComponent(typeof(ParameterSeperator));
            TypeDescriptor.GetProperties(control)["Dock"].SetValue(control, DockStyle.Top);
            Controls.Add(control);
            Controls.SetChildIndex(control, 0);
        }

        private void OnAddButtonItem(object sender, EventArgs args)
        {
            ParameterButton control = (ParameterButton) _designerHost.CreateComponent(typeof(ParameterButton));
            TypeDescriptor.GetProperties(control)["Dock"].SetValue(control, DockStyle.Top);
            Controls.Add(control);
            Controls.SetChildIndex(control, 0);
        }

        private void OnAddButtonWithLabelItem(object sender, EventArgs args)
        {
            ParameterButtonWithLabel control = (ParameterButtonWithLabel)_designerHost.CreateComponent(typeof(ParameterButtonWithLabel));
            TypeDescriptor.GetProperties(control)["Dock"].SetValue(control, DockStyle.Top);
            Controls.Add(control);
            Controls.SetChildIndex(control, 0);
        }

        private void OnAddLinkItem(object sender, EventArgs args)
        {
            ParameterLink control = (ParameterLink)_designerHost.CreateComponent(typeof(ParameterLink));
            TypeDescriptor.GetProperties(control)["Dock"].SetValue(control, DockStyle.Top);
            Controls.Add(control);
            Controls.SetChildIndex(control, 0);
        }

        private void OnAddTextBoxItem(object sender, EventArgs args)
        {
            ParameterTextBox control = (ParameterTextBox)_designerHost.CreateComponent(typeof(ParameterTextBox));
            TypeDescriptor.GetProperties(control)["Dock"].SetValue(control, DockStyle.Top);
            Controls.Add(control);
            Controls.SetChildIndex(control, 0);
        }

        private void OnAddComboBoxItem(object sender, EventArgs args)
        {
            ParameterComboBox control = (ParameterComboBox)_designerHost.CreateComponent(typeof(ParameterComboBox));
            TypeDescriptor.GetProperties(control)["Dock"].SetValue(control, DockStyle.Top);
            Controls.Add(control);
            Controls.SetChildIndex(control, 0);
        }

        private void OnAddCheckBoxItem(object sender, EventArgs args)
        {
            ParameterCheckBox control = (ParameterCheckBox)_designerHost.CreateComponent(typeof(ParameterCheckBox));
            TypeDescriptor.GetProperties(control)["Dock"].SetValue(control, DockStyle.Top);
            Controls.Add(control);
            Controls.SetChildIndex(control, 0);
        }

        /// <summary>
        /// This handler backs the "Slider + Left Caption" verb; the top-caption variant creates a
        /// ParameterSliderTop instead.
        /// </summary>
        private void OnAddSlider1Item(object sender, EventArgs args)
        {
            ParameterSlider control = (ParameterSlider)_designerHost.CreateComponent(typeof(ParameterSlider));
            TypeDescriptor.GetProperties(control)["Dock"].SetValue(control, DockStyle.Top);
            Controls.Add(control);
            Controls.SetChildIndex(control, 0);
        }

        private void OnAddSlider2Item(object sender, EventArgs args)
        {
            ParameterSliderTop control = (ParameterSliderTop)_designerHost.CreateComponent(typeof(ParameterSliderTop));
            TypeDescriptor.GetProperties(control)["Dock"].SetValue(control, DockStyle.Top);
            Controls.Add(control);
            Controls.SetChildIndex(control, 0);
        }

        private void OnAddDatePicker(object sender, EventArgs args)
        {
            ParameterDatePicker control = (ParameterDatePicker)_designerHost.CreateComponent(typeof(ParameterDatePicker));
            TypeDescriptor.GetProperties(control)["Dock"].SetValue(control, DockStyle.Top);
            Controls.Add(control);
            Controls.SetChildIndex(control, 0);
        }

        private void OnAddTimePicker(object sender, EventArgs args)
        {
            ParameterTimePicker control = (ParameterTimePicker)_designerHost.CreateComponent(typeof(ParameterTimePicker));
            TypeDescriptor.GetProperties(control)["Dock"].SetValue(control, DockStyle.Top);
            Controls.Add(control);
            Controls.SetChildIndex(control, 0);
        }

        private void OnAddDayPicker(object sender, EventArgs args)
        {
            ParameterDayPicker control = (ParameterDayPicker)_designerHost.CreateComponent(typeof(ParameterDayPicker));
            TypeDescriptor.GetProperties(control)["Dock"].SetValue(control, DockStyle.Top);
            Controls.Add(control);
            Controls.SetChildIndex(control, 0);
        }

        /// <summary>
        /// This handler backs "Add Coords Picker". Its name breaks the OnAdd pattern, but it
        /// follows the same create, dock, add and reorder steps.
        /// </summary>
        private void OnCoordsPicker(object sender, EventArgs args)
        {
            ParameterCoords control = (ParameterCoords)_designerHost.CreateComponent(typeof(ParameterCoords));
            TypeDescriptor.GetProperties(control)["Dock"].SetValue(control, DockStyle.Top);
            Controls.Add(control);
            Controls.SetChildIndex(control, 0);
        }

        #endregion Context menu callbacks

        #region Component Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// AutoScroll lets a stack taller than the group scroll, and DoubleBuffered reduces flicker
        /// while the children redraw.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ParameterGroup
            // 
            this.AutoScroll = true;
            this.DoubleBuffered = true;
            this.Name = "ParameterGroup";
            this.ResumeLayout(false);

        }

        #region Private Fields

        /// <summary>
        /// This is set only in design mode, and stays null at run time or when no host service is
        /// found.
        /// </summary>
        private IDesignerHost _designerHost;
        private bool _verbsAdded;
        private System.ComponentModel.IContainer components = null;

        #endregion Private Fields

        #endregion Component Designer generated code
    }
}
