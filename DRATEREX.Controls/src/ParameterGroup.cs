/*
 * Holds parameter controls in a scrolling, double-buffered panel that accepts child controls in
 * the forms designer through ParentControlDesigner. When its window handle is created in design
 * mode, it fetches the designer host and adds one designer verb for each kind of control. Each
 * verb handler has the host create the control, sets its Dock to Top through its property
 * descriptor, adds it, and moves it to child index 0, so new items stack downward. Outside design
 * mode no verbs are added and _designerHost stays null, so the handlers can only be reached from
 * the designer.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms;

namespace DRATEREX.Controls
{
    /// <summary>
    /// This custom control displays a group of parameters.
    /// </summary>
    [Designer("System.Windows.Forms.Design.ParentControlDesigner, System.Design, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    public class ParameterGroup : UserControl
    {
        //--------------------------------------------------------------
        #region ### Properties ###
        private IDesignerHost _designerHost;
        private bool _verbsAdded;
        private System.ComponentModel.IContainer components;
        //--------------------------------------------------------------
        #endregion
        //--------------------------------------------------------------
        #region ## Constructor ##
        /// <summary>
        /// The constructor for the ParameterGroup control.
        /// </summary>
        public ParameterGroup()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }
        #endregion
        //--------------------------------------------------------------
        #region # - OnHandleCreated Method -
        /// <summary>
        /// This method is raised when the window handle for the control is created.
        /// </summary>
        /// <param name="e">The event args for the event.</param>
        protected override void OnHandleCreated(EventArgs e)
        {
            // Pass it up
            base.OnHandleCreated(e);
            // Attach design host verbs
            if (this.DesignMode == true)
            {
                // The host is offered only while the control is sited in a designer; every OnAdd
                // handler calls through this field, so they all depend on this lookup having
                // succeeded.
                this._designerHost = GetService(typeof(IDesignerHost)) as IDesignerHost;
                if (this._designerHost != null)
                {
                    // Returns the designer created for this control from its Designer attribute;
                    // that designer's Verbs collection holds the commands shown for the group.
                    IDesigner designer = this._designerHost.GetDesigner(this);
                    if (designer != null && !_verbsAdded)
                    {
                        _verbsAdded = true;
                        // Each verb pairs the command text with the handler that creates that kind
                        // of control, and the commands are listed in the order they are added
                        // here.
                        designer.Verbs.Add(new DesignerVerb("Add Heading", new EventHandler(OnAddHeadingItem)));
                        designer.Verbs.Add(new DesignerVerb("Add Separator", new EventHandler(OnAddSeperatorItem)));
                        designer.Verbs.Add(new DesignerVerb("Add Button", new EventHandler(OnAddButtonItem)));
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
        #endregion
        //--------------------------------------------------------------
        #region # - OnAdd Event's -
        private void OnAddHeadingItem(object sender, EventArgs args)
        {
            // Create a heading control
            ParameterHeading head = (ParameterHeading)this._designerHost.CreateComponent(typeof(ParameterHeading));
            // Set dock
            TypeDescriptor.GetProperties(head)["Dock"].SetValue(head, DockStyle.Top);
            // Add to controls
            this.Controls.Add(head);
            // Controls.Add puts the new control at the end of the collection, and docking lays
            // controls out from the highest index down to 0. Moving it to index 0 makes it the
            // last one docked, so it sits under every other top-docked control and new items land
            // at the bottom of the group.
            this.Controls.SetChildIndex(head, 0);
        }
        /// <summary>
        /// Dock is set through the property descriptor rather than directly so the designer is told
        /// of the change and writes it into the form's code; the separator created here is 10
        /// pixels high with a 1-pixel line.
        /// </summary>
        private void OnAddSeperatorItem(object sender, EventArgs args)
        {
            // Create a seperator control
            ParameterSeperator seperator = (ParameterSeperator)this._designerHost.CreateComponent(typeof(ParameterSeperator));
            // Set dock
            TypeDescriptor.GetProperties(seperator)["Dock"].SetValue(seperator, DockStyle.Top);
            // Add to controls
            this.Controls.Add(seperator);
            // Because each new control goes to index 0, reordering items later means changing
            // child indexes, where a higher index places a control higher in the stack.
            this.Controls.SetChildIndex(seperator, 0);
        }
        /// <summary>
        /// Creating the control through the designer host gives it a site and a unique name, so the
        /// designer records it and generates code for it; constructing it with new would not.
        /// </summary>
        private void OnAddButtonItem(object sender, EventArgs args)
        {
            // Create a button control
            ParameterButton button = (ParameterButton)this._designerHost.CreateComponent(typeof(ParameterButton));
            // Set dock
            TypeDescriptor.GetProperties(button)["Dock"].SetValue(button, DockStyle.Top);
            // Add to controls
            this.Controls.Add(button);
            this.Controls.SetChildIndex(button, 0);
        }
		/// <summary>
		/// Links, like headings and separators, hold no parameter, so once added they only need
		/// their caption, image or colour set.
		/// </summary>
		private void OnAddLinkItem(object sender, EventArgs args)
		{
			// Create a link control
			ParameterLink link = (ParameterLink)this._designerHost.CreateComponent(typeof(ParameterLink));
			// Set dock
			TypeDescriptor.GetProperties(link)["Dock"].SetValue(link, DockStyle.Top);
			// Add to controls
			this.Controls.Add(link);
			this.Controls.SetChildIndex(link, 0);
		}
        private void OnAddTextBoxItem(object sender, EventArgs args)
        {
            // Create a text box control
            ParameterTextBox text = (ParameterTextBox)this._designerHost.CreateComponent(typeof(ParameterTextBox));
            // Set dock
            TypeDescriptor.GetProperties(text)["Dock"].SetValue(text, DockStyle.Top);
            // Add to controls
            this.Controls.Add(text);
            // Heights differ by kind of control, and each item keeps its own height when docked
            // Top; only its width follows the group.
            this.Controls.SetChildIndex(text, 0);
        }
        private void OnAddComboBoxItem(object sender, EventArgs args)
        {
            // Create a combo box control
            ParameterComboBox combo = (ParameterComboBox)this._designerHost.CreateComponent(typeof(ParameterComboBox));
            // Set dock
            TypeDescriptor.GetProperties(combo)["Dock"].SetValue(combo, DockStyle.Top);
            // Add to controls
            this.Controls.Add(combo);
            this.Controls.SetChildIndex(combo, 0);
        }
        private void OnAddCheckBoxItem(object sender, EventArgs args)
        {
            // Create a check box control
            ParameterCheckBox check = (ParameterCheckBox)this._designerHost.CreateComponent(typeof(ParameterCheckBox));
            // Set dock
            TypeDescriptor.GetProperties(check)["Dock"].SetValue(check, DockStyle.Top);
            // Add to controls
            this.Controls.Add(check);
            this.Controls.SetChildIndex(check, 0);
        }
        /// <summary>
        /// "Add Slider + Left Caption" creates a ParameterSlider; the top-caption variant below
        /// creates a ParameterSliderTop.
        /// </summary>
        private void OnAddSlider1Item(object sender, EventArgs args)
        {
            // Create a slider control
            ParameterSlider slide = (ParameterSlider)this._designerHost.CreateComponent(typeof(ParameterSlider));
            // Set dock
            TypeDescriptor.GetProperties(slide)["Dock"].SetValue(slide, DockStyle.Top);
            // Add to controls
            this.Controls.Add(slide);
            this.Controls.SetChildIndex(slide, 0);
        }
        private void OnAddSlider2Item(object sender, EventArgs args)
        {
            // Create a top caption slider control
            ParameterSliderTop slide = (ParameterSliderTop)this._designerHost.CreateComponent(typeof(ParameterSliderTop));
            // Set dock
            TypeDescriptor.GetProperties(slide)["Dock"].SetValue(slide, DockStyle.Top);
            // Add to controls
            this.Controls.Add(slide);
            this.Controls.SetChildIndex(slide, 0);
        }
        /// <summary>
        /// The date, time and day-of-week pickers are created the same way; only the type passed to
        /// CreateComponent and the cast differ.
        /// </summary>
        private void OnAddDatePicker(object sender, EventArgs args)
        {
            // Create a date picker control
            ParameterDatePicker date = (ParameterDatePicker)this._designerHost.CreateComponent(typeof(ParameterDatePicker));
            // Set dock
            TypeDescriptor.GetProperties(date)["Dock"].SetValue(date, DockStyle.Top);
            // Add to controls
            this.Controls.Add(date);
            this.Controls.SetChildIndex(date, 0);
        }
        /// <summary>
        /// The time picker arrives with its own defaults of 251 by 25 pixels, with the caption at
        /// 12 and the picker at 84; docking then sets its width to the group's client width.
        /// </summary>
        private void OnAddTimePicker(object sender, EventArgs args)
        {
            // Create a time picker control
            ParameterTimePicker time = (ParameterTimePicker)this._designerHost.CreateComponent(typeof(ParameterTimePicker));
            // Set dock
            TypeDescriptor.GetProperties(time)["Dock"].SetValue(time, DockStyle.Top);
            // Add to controls
            this.Controls.Add(time);
            this.Controls.SetChildIndex(time, 0);
        }
        private void OnAddDayPicker(object sender, EventArgs args)
        {
            // Create a day picker control
            ParameterDayPicker day = (ParameterDayPicker)this._designerHost.CreateComponent(typeof(ParameterDayPicker));
            // Set dock
            TypeDescriptor.GetProperties(day)["Dock"].SetValue(day, DockStyle.Top);
            // Add to controls
            this.Controls.Add(day);
            this.Controls.SetChildIndex(day, 0);
        }
        private void OnCoordsPicker(object sender, EventArgs args)
        {
            // Create a coords control
            ParameterCoords coord = (ParameterCoords)this._designerHost.CreateComponent(typeof(ParameterCoords));
            // Set dock
            TypeDescriptor.GetProperties(coord)["Dock"].SetValue(coord, DockStyle.Top);
            // Add to controls
            this.Controls.Add(coord);
            // With AutoScroll on, a scroll bar appears once the stacked items are taller than the
            // group.
            this.Controls.SetChildIndex(coord, 0);
        }
        #endregion
        //--------------------------------------------------------------
        #region ## Private Methods ##
        /// <summary><para>
        /// Clean up any resources being used.
        /// </para></summary>
        /// <param name="disposing">False if called from constructor</param>
        protected override void Dispose(bool disposing)
        {
            // Dispose of the component container
            if (disposing && components != null)
                components.Dispose();
            // Pass up the chain
            base.Dispose(disposing);
        }
        /// <summary>
        /// This is the designer created code that initializes the control.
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
        #endregion
    }
}
