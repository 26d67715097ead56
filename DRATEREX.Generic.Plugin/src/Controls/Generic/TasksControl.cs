/*
 * Turns a selected projector's page definitions into WinForms parameter controls, shows the
 * projector's current values in them and sends user edits back as commands. SelectTaskView
 * subscribes to the chosen projector's events. It then either reads the projector's configuration
 * or reuses the panels already built for its MAC address. The page-list path builds one panel per
 * page, each nested as Panel, PanelGroupContainer and ParameterGroup. Asynchronous reads finish on
 * the UI thread through ThreadSafeCallback; DisplayTaskPaneParameters then copies the projector's
 * Values into every control, and UpdateConditionalAvailability enables or disables controls from
 * the projector's conditions. Edits flow back through ValueChanged handlers to BeginSendCommand,
 * and _internalChanging mutes those handlers whenever this code writes into the controls itself.
 */
using DRATEREX.Controls.Generic;
using DRATEREX.Creator.Backend;
using DRATEREX.Creator.Backend.Model;
using DRATEREX.Creator.Backend.Type.Data;
using DRATEREX.Creator.Backend.Type.Projector.Page;
using DRATEREX.Projector.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DRATEREX.Tools;
using System;
using System.Collections.Generic;
using System.IO;
using SystemIcons = System.Drawing.SystemIcons;
using DRATEREX.Projector;
using DRATEREX.Controls;
using ProjectorParameters = DRATEREX.Projector.Generic.ProjectorParameters;

namespace DRATEREX.Controls.Generic
{
    /// <summary>
    /// Provides the main user interface for selecting and providing settings to commands.
    /// </summary>
    [ToolboxItem(false)]
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region --- Constructors ---

        /// <summary>
        /// Initializes a new instance of the <see cref="TasksControl"/> class.
        /// </summary>
        public TasksControl()
        {
            // Must run first, because every later step reads panelGroupContainer and the designer
            // panes it creates.
            InitializeComponent();

            if (!DesignMode)
            {
                // Walks the whole designer control tree, so it needs InitializeComponent to have
                // built that tree already.
                BindParameterControls(this);

                // Hooks SelectedPanelChanged before Reset switches the selected panel, so a change
                // raised by Reset already reaches the handler.
                InitializeControl();
            }

            // The list of MACs whose panels are built stays null until SelectTaskView first runs
            // and creates it.
            _projectorsSelected = null;

            // Initialize the primary state.
            Reset();
        }

        #endregion

        #region --- Overrides ---

        /// <summary>
        /// Releases the unmanaged resources used by the <see cref="T:System.Windows.Forms.UserControl" /> and optionally releases the managed resources.
        /// </summary>
        /// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            // Control.Dispose also disposes child controls, so the panels built at run time go
            // with panelGroupContainer through base.Dispose.
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        #endregion

        #region --- Events ---

        #region --- Projector Instance ---

        /// <summary>
        /// Runs on whatever thread completes the projector read. ThreadSafeCallback moves the
        /// completion onto the UI thread with a blocking Invoke, passing the IAsyncResult as its
        /// only argument.
        /// </summary>
        private void Projector_ReadTaskPaneAsyncCallback(IAsyncResult asyncResult)
        {
            ThreadSafeCallback(new AsyncCallback(OnProjectorReadCategoryCompleted), new object[] { asyncResult });
        }

        /// <summary>
        /// Finishes a category or panel read on the UI thread. The End call runs for every
        /// completed read, but the screen is updated only when the read belongs to the view that is
        /// still selected. Results for a projector the user has since left are ended and not shown.
        /// </summary>
        private void OnProjectorReadCategoryCompleted(IAsyncResult asyncResult)
        {
            // The state is the AsyncStateData given to the Begin call: DisplayTaskPane and
            // RefreshTaskPane pass Category Unknown, and ReadProjectorConfiguration passes
            // Information.
            var state = asyncResult.AsyncState as AsyncStateData;

            state.ViewElement.Projector.EndReadCategorySettings(asyncResult);

            // Information reads only refresh the shown values. Every other category, including the
            // Unknown used by pane reads, also clears Busy and re-evaluates whether the selected
            // pane accepts input.
            if (state.Category != CommandCategory.Information)
            {
                // Clear the busy flag on the view element for the corresponding control and remove the excuting state.
                state.ViewElement.Busy = false;

                if (state.ViewElement == _selectedView)
                {
                    DisplayTaskPaneParameters(state.Category);
                    // The pane enabled here is the one selected now, which can differ from the
                    // pane the read started for if the user moved on meanwhile.
                    panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(state.Category);
                }
            }
            else
            {
                if (state.ViewElement == _selectedView)
                    DisplayTaskPaneParameters(state.Category);
            }
        }

        private void Projector_ReadParameterAsyncCallback(IAsyncResult asyncResult)
        {
            ThreadSafeCallback(new AsyncCallback(OnProjectorReadParameterCompleted), new object[] { asyncResult });
        }

        /// <summary>
        /// Unlike the category path, values are redisplayed whichever view is currently selected.
        /// </summary>
        private void OnProjectorReadParameterCompleted(IAsyncResult asyncResult)
        {
            var state = asyncResult.AsyncState as AsyncStateData;

            state.ViewElement.Projector.EndReadParameter(asyncResult);

            DisplayTaskPaneParameters(state.Category);
        }

        #endregion

        /// <summary>
        /// id is the link's TargetPageId, taken from ProjectorPageGuidToId. An unmatched page Guid
        /// yields Pages.Count, which fails the bounds check, so the click is ignored. Example:
        /// three pages and a link to the second gives id 1 and panelList[1].
        /// </summary>
        void Link_Clicked(int id, LinkLabel.Link link)
        {
            if (id < panelList.Count)
            {
                // Saved so SelectPreviousTaskPane can step back one pane.
                _previousTaskPane = panelGroupContainer.SelectedPanel;
                // The chained assignment both shows the panel and records it for this projector's
                // MAC through CurrentSelectedPanel, so the pane comes back when the projector is
                // selected again.
                CurrentSelectedPanel = panelGroupContainer.SelectedPanel = panelList[id];
                DisplayTaskPane(panelGroupContainer.SelectedPanel);
            }
        }

        void Button_Clicked(string format)
        {
            // Plain buttons send their stored format, taken from control.Parameter.Format, with no
            // value.
            _selectedProjector.BeginSendCommand(format);
        }

        void ButtonScreenEditor_Clicked(string format)
        {
            var form = new ScalerForm();

            // The editor opens preloaded with the projector's stored value for this format when
            // Values has one; otherwise it opens with the form's own defaults.
            if (_selectedProjector.Values.ContainsKey(format))
                form.SetPoints(_selectedProjector.Values[format]);

            if (form.ShowDialog() == DialogResult.OK)
            {
                // Textboxes bound to the same format are updated first under _internalChanging, so
                // their ValueChanged handlers stay silent. The single send below then carries the
                // edited points.
                LocalTextboxUpdate(format, form.GetPoints());
                _selectedProjector.BeginSendCommand(format, form.GetPoints());
            }

            // Disposed after ShowDialog returns, whichever way the dialog closed.
            form.Dispose();
        }

        void ButtonMaskEditor_Clicked(string format)
        {
            // The format here is the button's ControlData read as an integer mask mode. Text that
            // is not an integer makes Convert.ToInt32 throw before the mask editor starts.
            _selectedProjector.GenericMaskMode = Convert.ToInt32(format);
            _selectedProjector.DoLaunchMask();
        }

        /// <summary>
        /// Submit button of a group page. Group controls get no ValueChanged handler, so nothing is
        /// sent until this walks the selected page's ParameterGroup and sends each control's
        /// current value in collection order.
        /// </summary>
        void GroupButton_Clicked(string empty)
        {
            // Does nothing with no projector, no built panels or no selected pane.
            if (_selectedProjector == null || panelList == null || panelGroupContainer.SelectedPanel == null) return;

            _internalChanging = true;
            // Relies on the Panel, PanelGroupContainer, ParameterGroup nesting built in
            // _selectedProjector_PageListChanged to reach the parameter controls.
            foreach (Control c in panelGroupContainer.SelectedPanel.Controls[0].Controls[0].Controls)
            {
                // A checked box sends its DataTrue string and an unchecked one its DataFalse
                // string.
                if (c is GenericParameterCheckBox)
                    _selectedProjector.BeginSendCommand(((GenericParameterCheckBox)c).ParameterFormat, ((GenericParameterCheckBox)c).Value ? ((GenericParameterCheckBox)c).DataTrue : ((GenericParameterCheckBox)c).DataFalse);
                else if (c is GenericParameterSlider)
                    _selectedProjector.BeginSendCommand(((GenericParameterSlider)c).ParameterFormat, ((GenericParameterSlider)c).Value.ToString());
                else if (c is GenericParameterTextBox)
                {
                    // Read-only boxes, made for output and status textboxes, only display values
                    // and are skipped.
                    if (!((GenericParameterTextBox)c).ReadOnly)
                        _selectedProjector.BeginSendCommand(((GenericParameterTextBox)c).ParameterFormat, ((GenericParameterTextBox)c).Value.ToString());
                }
                else if (c is GenericParameterComboBox)
                {
                    // Data holds the Guid of a custom type whose Items supply the strings that are
                    // sent; a combobox with empty Data sends nothing.
                    if (!string.IsNullOrEmpty(((GenericParameterComboBox)c).Data))
                    {
                        // SingleOrDefault gives null when no custom type has this Guid, and throws
                        // when more than one does.
                        var pct = _selectedProjector.CustomTypes.CustomTypes.Where(ct => ct.Guid == ((GenericParameterComboBox)c).Data).SingleOrDefault();
                        if (pct != null)
                        {
                            var items = new List<string>();
                            foreach (var item in pct.Items)
                                items.Add(item.Value);

                            // The index is bounded by zero and the item count. Items are looked up by
                            // Value, the string sent to the projector, not by DisplayName.
                            if (((GenericParameterComboBox)c).Value >= 0 && ((GenericParameterComboBox)c).Value < items.Count)
                                _selectedProjector.BeginSendCommand(((GenericParameterComboBox)c).ParameterFormat, items[((GenericParameterComboBox)c).Value]);
                        }
                    }
                }
                else if (c is GenericParameterDatePicker)
                    _selectedProjector.BeginSendCommand(((GenericParameterDatePicker)c).ParameterFormat, ((GenericParameterDatePicker)c).Value);
                else if (c is GenericParameterDayPicker)
                    _selectedProjector.BeginSendCommand(((GenericParameterDayPicker)c).ParameterFormat, ((GenericParameterDayPicker)c).Value);
                else if (c is GenericParameterTimePicker)
                    _selectedProjector.BeginSendCommand(((GenericParameterTimePicker)c).ParameterFormat, ((GenericParameterTimePicker)c).Value);
            }

            _internalChanging = false;
        }

        void checkbox_ValueChanged(object sender, EventArgs e)
        {
            // Each ValueChanged handler returns at once while _internalChanging is set, so values
            // written by DisplayTaskPaneParameters or LocalTextboxUpdate are not echoed back to
            // the projector. Only controls on non-group pages are subscribed.
            if (_internalChanging) return;

            GenericParameterCheckBox cb = sender as GenericParameterCheckBox;
            _selectedProjector.BeginSendCommand(cb.ParameterFormat, cb.Value ? cb.DataTrue : cb.DataFalse);
        }

        void Slider_ValueChanged(object sender, EventArgs e)
        {
            if (_internalChanging) return;

            GenericParameterSlider slider = sender as GenericParameterSlider;
            // The slider's integer value is sent as its decimal text, so 50 sends "50".
            _selectedProjector.BeginSendCommand(slider.ParameterFormat, slider.Value.ToString());
        }

        void Textbox_ValueChanged(object sender, EventArgs e)
        {
            if (_internalChanging) return;

            GenericParameterTextBox tb = sender as GenericParameterTextBox;
            // Editable textboxes send every change, because read-only ones are built with the same
            // handler but only the user can change an editable one.
            _selectedProjector.BeginSendCommand(tb.ParameterFormat, tb.Value.ToString());
        }

        void Combobox_ValueChanged(object sender, EventArgs e)
        {
            if (_internalChanging) return;

            // Value is an index into the custom type's Items in stored order, the same order
            // AddList used for DisplayNames. Picking the third shown name (index 2) sends the
            // third item's Value.
            GenericParameterComboBox combobox = sender as GenericParameterComboBox;
            if (!string.IsNullOrEmpty(combobox.Data))
            {
                var pct = _selectedProjector.CustomTypes.CustomTypes.Where(ct => ct.Guid == combobox.Data).SingleOrDefault();
                if (pct != null)
                {
                    var items = new List<string>();
                    foreach (var item in pct.Items)
                        items.Add(item.Value);

                    // An index at or past the item count sends nothing.
                    if (combobox.Value < items.Count)
                        _selectedProjector.BeginSendCommand(combobox.ParameterFormat, items[combobox.Value]);
                }
            }
        }

        void DatePicker_ValueChanged(object sender, EventArgs e)
        {
            if (_internalChanging) return;

            GenericParameterDatePicker dp = sender as GenericParameterDatePicker;
            // Date, day and time pickers pass their Value to BeginSendCommand unchanged.
            _selectedProjector.BeginSendCommand(dp.ParameterFormat, dp.Value);
        }

        void DayOfWeekPicker_ValueChanged(object sender, EventArgs e)
        {
            if (_internalChanging) return;

            GenericParameterDayPicker dowp = sender as GenericParameterDayPicker;
            _selectedProjector.BeginSendCommand(dowp.ParameterFormat, dowp.Value);
        }

        void TimePicker_ValueChanged(object sender, EventArgs e)
        {
            if (_internalChanging) return;

            GenericParameterTimePicker tp = sender as GenericParameterTimePicker;
            _selectedProjector.BeginSendCommand(tp.ParameterFormat, tp.Value);
        }

        void _selectedProjector_StatusChanged(object sender, EventArgs e)
        {
            // Status changes re-evaluate pane enablement, marshalled to the UI thread inside
            // PowerStatusViewUpdate.
            PowerStatusViewUpdate();
        }

        void _selectedProjector_PageListChanged(object sender, PageListCompletedEventArgs e)
        {
            // Builds the panels for the selected projector, one per page. Nothing is built when
            // the projector has no pages or panelList is already set; SelectTaskView clears
            // panelList first so that a build can start.
            if (_selectedProjector.Pages.Pages.Count == 0 || panelList != null) return;

            // The event can be raised off the UI thread, so the build is queued onto it. The
            // checks above run on the calling thread.
            this.BeginInvoke((MethodInvoker)delegate { 

                // Checked again on the UI thread because another projector may have been selected
                // between queuing and running this delegate.
                if (_selectedProjector == null || _selectedProjector.MAC != e.MAC) return;

                // Both dictionaries are created on first use and stay for the control's lifetime,
                // keyed by MAC.
                panelList = new List<Panel>();
                if (displayPanelLists == null)
                    displayPanelLists = new Dictionary<string, List<Panel>>();

                if (currentSelectedPanels == null)
                    currentSelectedPanels = new Dictionary<string, Panel>();

                foreach (ProjectorPage page in _selectedProjector.Pages.Pages)
                { 
                    // The Panel, PanelGroupContainer, ParameterGroup nesting is what every
                    // Controls[0].Controls[0].Controls walk in this class expects. Changing it
                    // breaks display, conditions, group submit and local textbox updates.
                    Panel panel = new Panel();
                    panel.Dock = DockStyle.Fill;

                    PanelGroupContainer container = new PanelGroupContainer();
                    container.Margin = new Padding(3, 3, 3, 3);
                    container.Dock = DockStyle.Fill;
                    panel.Controls.Add(container);

                    ParameterGroup parameterGroup = new ParameterGroup();
                    parameterGroup.Padding = new Padding(2, 12, 2, 2);
                    parameterGroup.Dock = DockStyle.Fill;
                    container.Controls.Add(parameterGroup);

                    // Each Add method moves its control to child index 0. WinForms docks Top
                    // controls starting from the end of the collection, so the header added first
                    // ends up at the top and the rest follow in the order they were added.
                    AddHeader(page.Title, parameterGroup);

                    foreach (ProjectorPageControl control in page.Controls)
                    {
                        // Only controls targeted at the internal P1 or P2 areas are placed; all
                        // others on the page are skipped.
                        if (control.Target == Creator.Backend.Type.ParameterControl.ControlTarget.ParameterControlInternalP1 || control.Target == Creator.Backend.Type.ParameterControl.ControlTarget.ParameterControlInternalP2)
                        {
                            // The control type is compared as int against the ControlType values;
                            // types not listed fall through to a placeholder textbox.
                            switch ((int)control.Control.Type)
                            {
                                case (int)Creator.Backend.Type.ParameterControl.ControlType.ControlLink:
                                    AddLink(control, parameterGroup);
                                    break;

                                case (int)Creator.Backend.Type.ParameterControl.ControlType.Button:
                                    // Only these three button variants produce a button; any other
                                    // variant adds nothing to the page.
                                    if ((Creator.Backend.Type.ParameterControl.ButtonType)control.Control.TypeVariant == Creator.Backend.Type.ParameterControl.ButtonType.ControlButton ||
                                        (Creator.Backend.Type.ParameterControl.ButtonType)control.Control.TypeVariant == Creator.Backend.Type.ParameterControl.ButtonType.ControlButtonScreenEditor ||
                                        (Creator.Backend.Type.ParameterControl.ButtonType)control.Control.TypeVariant == Creator.Backend.Type.ParameterControl.ButtonType.ControlButtonMaskEditor)
                                        AddButton(control, parameterGroup, page.IsGroup);
                                    break;

                                case (int)Creator.Backend.Type.ParameterControl.ControlType.Checkbox:
                                    AddCheckbox(control, parameterGroup, page.IsGroup);
                                    break;

                                case (int)Creator.Backend.Type.ParameterControl.ControlType.Range:
                                    AddRange(control, parameterGroup, page.IsGroup);
                                    break;

                                case (int)Creator.Backend.Type.ParameterControl.ControlType.Textbox:
                                    // Output and status textboxes are read-only, while input and
                                    // regex textboxes are editable; other textbox variants add
                                    // nothing.
                                    switch ((Creator.Backend.Type.ParameterControl.TextBoxType)control.Control.TypeVariant)
                                    {
                                        case Creator.Backend.Type.ParameterControl.TextBoxType.ControlOutputTextbox:
                                        case Creator.Backend.Type.ParameterControl.TextBoxType.ControlStatusTextbox:
                                            AddText(control, parameterGroup, true, page.IsGroup);
                                            break;

                                        case Creator.Backend.Type.ParameterControl.TextBoxType.ControlInputTextbox:
                                        case Creator.Backend.Type.ParameterControl.TextBoxType.ControlRegexTextbox:
                                            AddText(control, parameterGroup, false, page.IsGroup);
                                            break;
                                    }
                                    break;

                                case (int)Creator.Backend.Type.ParameterControl.ControlType.List:
                                    AddList(control, parameterGroup, page.IsGroup);
                                    break;

                                case (int)Creator.Backend.Type.ParameterControl.ControlType.DatePicker:
                                    AddDatePicker(control, parameterGroup, page.IsGroup);
                                    break;

                                case (int)Creator.Backend.Type.ParameterControl.ControlType.DayOfWeekPicker:
                                    AddDayOfWeekPicker(control, parameterGroup, page.IsGroup);
                                    break;

                                case (int)Creator.Backend.Type.ParameterControl.ControlType.Label:
                                    // Labels reuse an editable generic textbox.
                                    AddText(control, parameterGroup, false, page.IsGroup);
                                    break;

                                case (int)Creator.Backend.Type.ParameterControl.ControlType.TimePicker:
                                    AddTimePicker(control, parameterGroup, page.IsGroup);
                                    break;
                                    
                                case (int)Creator.Backend.Type.ParameterControl.ControlType.PdfLink:
                                    AddPdfLinkLabel(control, parameterGroup, page.IsGroup);
                                    break;

                                default:
                                    AddPlaceholder(control, parameterGroup);
                                    break;
                            }
                        }
                    }

                    // A group page gets one Submit button, which sends all of its controls at
                    // once.
                    if (page.IsGroup)
                        AddGroupButton(parameterGroup);

                    panelList.Add(panel);
                }

                // Every built panel joins panelGroupContainer and stays there. Panels of earlier
                // projectors remain children too, and switching projectors only changes
                // SelectedPanel.
                foreach (Panel panel in panelList)
                        panelGroupContainer.Controls.Add(panel);

                // The first page becomes the visible pane; this index needs at least one page,
                // which the Count check above required.
                CurrentSelectedPanel = panelGroupContainer.SelectedPanel = panelList[0];

                // Caching the list by MAC lets SelectTaskView reuse these panels instead of
                // rebuilding them; a MAC already present keeps its first list.
                if (!_projectorsSelected.Contains(e.MAC))
                {
                    _projectorsSelected.Add(e.MAC);
                    displayPanelLists[e.MAC] = panelList;
                }

        // The view shows the model name only once the panels have been built.
        _selectedView.Model = _selectedProjector.ModelName;

        } ) ;
            

        }

        void _selectedProjector_UnknownProjector(object sender, EventArgs e)
        {
            this.BeginInvoke((MethodInvoker)delegate {

                // Marked as unknown on the UI thread, because the event may arrive from another
                // thread.
                _selectedView.Model = "UNKNOWN";

            });
        }

        void _selectedProjector_MessageReceived(object sender, EventArgs e)
        {
            this.BeginInvoke((MethodInvoker)delegate {

                // A received message can change stored values, so the conditional enablement of
                // dependent controls is re-run.
                UpdateConditionalAvailability();

            });
        }

        /// <summary>
        /// Handles PagesCompleted, and SelectTaskView also calls it directly when the pages are
        /// already read. When it is raised off the UI thread it re-posts itself there and returns.
        /// </summary>
        public void HandlePagesCompleted(object sender, PageListCompletedEventArgs e)
        {
            if (InvokeRequired)
            {
                BeginInvoke((MethodInvoker)delegate { HandlePagesCompleted(sender, e); });
                return;
            }

            // Only the first PagesCompleted for the selected projector's MAC builds panels, and a
            // null argument is ignored.
            if (e != null && _selectedProjector != null && e.MAC == _selectedProjector.MAC && !_projectorsSelected.Contains(e.MAC))
            {
                // PageListChanged only queues the build with BeginInvoke. panelList = null
                // therefore runs before the queued build, which then assigns the new list, so the
                // build's result is kept.
                _selectedProjector_PageListChanged(this, e);
                panelList = null;
            }
        }

        private void panelGroupContainer_SelectedPanelChanged(object sender, EventArgs e)
        {
            // A panel with a Tag must hold a CommandCategory, or the cast throws. Panels built per
            // page have no Tag, so selecting them keeps the current category.
            if (panelGroupContainer.SelectedPanel.Tag != null)
                _selectedcategory = (CommandCategory)panelGroupContainer.SelectedPanel.Tag;

            // Whatever the selection, the new pane accepts input only when IsTaskPaneEnabled
            // allows it for the current category.
            panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
        }

        #endregion

        #region --- Methods ---

        /// <summary>
        /// Creates the page title heading. It is inserted at index 0 like every other control, so
        /// docking puts it above everything added later.
        /// </summary>
        public void AddHeader(string title, ParameterGroup group)
        {
            GenericParameterHeading heading = new GenericParameterHeading();
            heading.Caption = title;
            heading.Indent1 = 13;
            heading.Dock = DockStyle.Top;

            group.Controls.Add(heading);
            group.Controls.SetChildIndex(heading, 0);
        }

        public void AddLink(ProjectorPageControl control, ParameterGroup group)
        {
            GenericParameterLink link = new GenericParameterLink();

            string imgpath = string.Empty;

            // A non-empty ImageSource keeps only its file name under the temp Images folder:
            // "icons\power.png" becomes the temp folder plus "Images/power.png".
            if (control.Image != null && control.Image.ImageSource != null && (control.Image.ImageSource).Length > 0)
            {
                imgpath = string.Format("{0}{1}{2}", FilePaths.GENERIC_PROJECTOR_TEMP_FOLDER, "Images/", Path.GetFileName(control.Image.ImageSource));
            }
            else if (control.Image != null)
            if ((control.Image != null && control.Image.ImageSource != null && (control.Image.ImageSource).Length == 0) || (control.Image != null && control.Image.ImageSource == null))
            { 
               // An image with an empty or null source is looked up by its Guid as a .png file in
               // the same folder.
               imgpath = string.Format("{0}{1}{2}.png", FilePaths.GENERIC_PROJECTOR_TEMP_FOLDER, "Images/", control.Image.Guid);
            }

            link.Caption = control.DisplayName;
            // The link's page index comes from the page Guid in ControlData; Link_Clicked uses it
            // to pick the panel.
            link.TargetPageId = ProjectorPageGuidToId(control.ControlData);

            link.Clicked += new GenericParameterLink.GenericLinkClickedEventHandler(Link_Clicked);

            link.Indent1 = 13;
            link.Dock = DockStyle.Top;

            // With no Image at all the path stays empty, File.Exists returns false and the link
            // shows no icon.
            if (File.Exists(imgpath))
            {
                link.Image = ResizeTaskPaneIcons(imgpath);
            }

            group.Controls.Add(link);
            group.Controls.SetChildIndex(link, 0);
        }

        /// <summary>
        /// Returns a 16 by 16 PNG copy of the image file, drawn with high-quality smoothing and
        /// interpolation.
        /// </summary>
        public Image ResizeTaskPaneIcons(string imgSource)
        {
            // Reading the bytes first means the file itself is closed as soon as ReadAllBytes
            // returns, and only memory is kept.
            MemoryStream sourceImg = new MemoryStream(File.ReadAllBytes(imgSource));
            Bitmap duplicateImg = null;
            using (System.Drawing.Image imgFromFile = System.Drawing.Image.FromStream(sourceImg))
            {
                int heightWidth = 16;

                // The output is square whatever the source aspect: a 32 by 16 image is drawn into
                // 16 by 16, halving its width and keeping its height.
                using (duplicateImg = new Bitmap(heightWidth, heightWidth))
                {

                    using (System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(duplicateImg))
                    {
                        graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                        graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                        graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
                        graphics.DrawImage(imgFromFile, new System.Drawing.Rectangle(0, 0, heightWidth, heightWidth));

                        // The variable is replaced by a new stream holding the resized PNG, so the
                        // returned image does not read from the original bytes.
                        sourceImg = new MemoryStream();
                        duplicateImg.Save(sourceImg, System.Drawing.Imaging.ImageFormat.Png);

                    }
                }
            }

            // The returned image is decoded from that PNG stream, which stays open. GDI+ needs the
            // source stream to stay open for as long as an image read from it is used.
            return System.Drawing.Image.FromStream(sourceImg);
        }

        /// <summary>
        /// Buttons on group pages get a label only, with no caption, format or click handler, so
        /// they send nothing themselves.
        /// </summary>
        public void AddButton(ProjectorPageControl control, ParameterGroup group, bool isGroup = false)
        {
            GenericParameterButton button = new GenericParameterButton();
            button.Label = control.DisplayName;

            if (!isGroup)
            {
                switch ((Creator.Backend.Type.ParameterControl.ButtonType)control.Control.TypeVariant)
                {
                    case Creator.Backend.Type.ParameterControl.ButtonType.ControlButtonScreenEditor:
                        // The screen editor button keeps the parameter format, which
                        // ButtonScreenEditor_Clicked uses both to preload and to send.
                        button.Caption = "EDIT";
                        button.Clicked += new GenericParameterButton.GenericButtonClickedEventHandler(ButtonScreenEditor_Clicked);
                        button.ParameterFormat = control.Parameter.Format;
                        break;

                    case Creator.Backend.Type.ParameterControl.ButtonType.ControlButtonMaskEditor:
                        button.Caption = "EDIT";
                        button.Clicked += new GenericParameterButton.GenericButtonClickedEventHandler(ButtonMaskEditor_Clicked);
                        // For the mask editor the format field carries ControlData, later parsed
                        // as the integer mask mode.
                        button.ParameterFormat = control.ControlData;
                        break;
                        
                    default: //ControlButton
                        // Every other variant reaching here is a plain command button that sends
                        // its parameter format.
                        button.Caption = "OK";
                        button.Clicked += new GenericParameterButton.GenericButtonClickedEventHandler(Button_Clicked);
                        button.ParameterFormat = control.Parameter.Format;
                        break;
                }
            }

            button.Indent1 = button.Indent2 = 13;
            button.Dock = DockStyle.Top;

            group.Controls.Add(button);
            group.Controls.SetChildIndex(button, 0);
        }

        /// <summary>
        /// Places the Submit button directly after the last link in the collection order. Example:
        /// header, link A and text B added in that order give [B, A, H]. The last link is at index
        /// 1, so the button goes to index 2, giving [B, A, Button, H]. On screen, top to bottom,
        /// that is H, Button, A, B.
        /// </summary>
        public void AddGroupButton(ParameterGroup group)
        {
            GenericParameterButton button = new GenericParameterButton();
            button.Label = "Submit";
            button.Caption = "OK";
            button.Clicked += new GenericParameterButton.GenericButtonClickedEventHandler(GroupButton_Clicked);

            button.Indent1 = button.Indent2 = 13;
            button.Dock = DockStyle.Top;

            // With no link found, lastIndex stays 0 and the button goes to index 1.
            int i = 0;
            int lastIndex = 0;
            foreach (Control c in group.Controls)
            {
                if (c is GenericParameterLink)
                    lastIndex = i;

                i++;
            }

            group.Controls.Add(button);
            group.Controls.SetChildIndex(button, lastIndex + 1);
        }

        public void AddCheckbox(ProjectorPageControl control, ParameterGroup group, bool isGroup = false)
        {
            GenericParameterCheckBox checkbox = new GenericParameterCheckBox();
            checkbox.Caption = control.DisplayName;
            checkbox.ParameterFormat = control.Parameter.Format;
            // TypeData is handed to the checkbox as its Data; DataTrue and DataFalse, used when
            // sending and displaying, are read back from the checkbox.
            checkbox.Data = control.Control.TypeData;
            if (!isGroup) checkbox.ValueChanged += new EventHandler(checkbox_ValueChanged);

            checkbox.Indent1 = 15;
            checkbox.Dock = DockStyle.Top;

            group.Controls.Add(checkbox);
            group.Controls.SetChildIndex(checkbox, 0);
        }

        public void AddRange(ProjectorPageControl control, ParameterGroup group, bool isGroup = false)
        {
            GenericParameterSlider slider = new GenericParameterSlider();
            slider.Caption = control.DisplayName;
            slider.ParameterFormat = control.Parameter.Format;

            // ControlData is "min,max" or "min,max,increment,scale". Fewer than two parts makes
            // vals[1] throw, and text that is not an integer makes Convert.ToInt32 throw.
            string[] vals = control.ControlData.Split(',');
            // The start value halves each bound before adding, which cannot overflow int, and
            // integer division truncates. So 0 and 100 give 50, -5 and 5 give -2 + 2 = 0, and 1
            // and 3 give 0 + 1 = 1.
            slider.SetUnboundLimits(
                Convert.ToInt32(vals[0]),
                Convert.ToInt32(vals[1]),
                (Convert.ToInt32(vals[0]) / 2) + (Convert.ToInt32(vals[1]) / 2)
                );
            
            //If Range contains extra properties for Increment and Scale, set those as well...
            //min, max, increment multiplier and this plugins scale factor.

            if (vals.Length == 4)
            {
                // The extra values apply only with exactly four parts; three parts leave the
                // increment and scale at the slider's defaults.
                slider.NUDIncrement = Convert.ToInt32(vals[2]);

                double scaler = 1;
                // A scale that does not parse leaves ScaleFactor as it was, because the assignment
                // happens only on success.
                if (double.TryParse(vals[3], out scaler))
                    slider.ScaleFactor = scaler;
            }

            // Group-page sliders get no handler; their value is sent by the Submit button instead.
            if (!isGroup) slider.ValueChanged += new EventHandler(Slider_ValueChanged);

            slider.Indent1 = 12;
            slider.Indent2 = 100;
            slider.Indent3 = 230;
            slider.Dock = DockStyle.Top;

            group.Controls.Add(slider);
            group.Controls.SetChildIndex(slider, 0);
        }

        public void AddText(ProjectorPageControl control, ParameterGroup group, bool readOnly, bool isGroup = false)
        {
            GenericParameterTextBox textbox = new GenericParameterTextBox();
            textbox.Caption = control.DisplayName;

            textbox.ReadOnly = readOnly;
            textbox.ParameterFormat = control.Parameter.Format;
            // readOnly decides only whether the box can be edited; the handler is attached on
            // non-group pages for both kinds.
            if (!isGroup) textbox.ValueChanged += new EventHandler(Textbox_ValueChanged);

                textbox.Indent1 = 13;
            textbox.Indent2 = 110;
            textbox.Dock = DockStyle.Top;

            group.Controls.Add(textbox);
            group.Controls.SetChildIndex(textbox, 0);
        }

        public void AddList(ProjectorPageControl control, ParameterGroup group, bool isGroup = false)
        {
            GenericParameterComboBox combobox = new GenericParameterComboBox();
            combobox.Caption = control.DisplayName;
            combobox.ParameterFormat = control.Parameter.Format;
            if (!isGroup) combobox.ValueChanged += new EventHandler(Combobox_ValueChanged);
            // The custom type Guid is stored on the combobox so the send and display paths can
            // find the same Items list later.
            combobox.Data = control.ControlData;

            combobox.Indent1 = 12;
            combobox.Indent2 = 110;
            combobox.Dock = DockStyle.Top;

            if (!string.IsNullOrEmpty(control.ControlData))
            {
                // Custom type Guids must be unique: SingleOrDefault throws when two custom types
                // share one.
                var pct = _selectedProjector.CustomTypes.CustomTypes.Where(ct => ct.Guid == control.ControlData).SingleOrDefault();
                if (pct != null)
                {
                    var items = new List<string>();
                    foreach (var item in pct.Items)
                        items.Add(item.DisplayName);

                    // Display names come from Items in stored order. Their indexes match the Value
                    // strings that the send and display paths build from the same list.
                    combobox.DisplayNames = items.ToArray();
                }

            }

            // When no names were loaded, whether because ControlData is empty or no custom type
            // matches, the combobox is disabled.
            if (combobox.DisplayNames.Length == 0)
                combobox.Enabled = false;

            group.Controls.Add(combobox);
            group.Controls.SetChildIndex(combobox, 0);
        }

        public void AddDatePicker(ProjectorPageControl control, ParameterGroup group, bool isGroup = false)
        {
            GenericParameterDatePicker datepicker = new GenericParameterDatePicker();
            datepicker.Caption = control.DisplayName;
            datepicker.ParameterFormat = control.Parameter.Format;
            // Date, day and time pickers follow the same pattern: format from the parameter, and a
            // ValueChanged handler only outside group pages.
            if (!isGroup) datepicker.ValueChanged += new EventHandler(DatePicker_ValueChanged);

            datepicker.Indent1 = 13;
            datepicker.Indent2 = 110;
            datepicker.Dock = DockStyle.Top;

            group.Controls.Add(datepicker);
            group.Controls.SetChildIndex(datepicker, 0);
        }

        public void AddDayOfWeekPicker(ProjectorPageControl control, ParameterGroup group, bool isGroup = false)
        {
            GenericParameterDayPicker day = new GenericParameterDayPicker();
            day.Caption = control.DisplayName;
            day.ParameterFormat = control.Parameter.Format;
            if (!isGroup) day.ValueChanged += new EventHandler(DayOfWeekPicker_ValueChanged);

            day.Indent1 = 13;
            day.Indent2 = 110;
            // The day picker also sets Spacing, which the date and time pickers do not use.
            day.Spacing = 26;
            day.Dock = DockStyle.Top;

            group.Controls.Add(day);
            group.Controls.SetChildIndex(day, 0);
        }

        public void AddTimePicker(ProjectorPageControl control, ParameterGroup group, bool isGroup = false)
        {
            GenericParameterTimePicker time = new GenericParameterTimePicker();
            time.Caption = control.DisplayName;
            time.ParameterFormat = control.Parameter.Format;
            if (!isGroup) time.ValueChanged += new EventHandler(TimePicker_ValueChanged);

            time.Indent1 = 13;
            time.Indent2 = 110;
            time.Dock = DockStyle.Top;

            group.Controls.Add(time);
            group.Controls.SetChildIndex(time, 0);
        }
        
        /// <summary>
        /// Builds a link with the same icon rules as AddLink. It gets no page-navigation handler;
        /// clicking opens a PDF only when one is found on disk.
        /// </summary>
        public void AddPdfLinkLabel(ProjectorPageControl control, ParameterGroup group, bool isGroup)
        {
            GenericParameterLink link = new GenericParameterLink();

            string imgpath = string.Empty;

            if (control.Image != null && control.Image.ImageSource != null && (control.Image.ImageSource).Length > 0)
            {
                imgpath = string.Format("{0}{1}{2}", FilePaths.GENERIC_PROJECTOR_TEMP_FOLDER, "Images/", Path.GetFileName(control.Image.ImageSource));
            }
            else if (control.Image != null)
            if ((control.Image != null && control.Image.ImageSource != null && (control.Image.ImageSource).Length == 0) || (control.Image != null && control.Image.ImageSource == null))
            {
                imgpath = string.Format("{0}{1}{2}.png", FilePaths.GENERIC_PROJECTOR_TEMP_FOLDER, "Images/", control.Image.Guid);
            }

            link.Caption = control.DisplayName;
            link.TargetPageId = ProjectorPageGuidToId(control.ControlData);

            link.Indent1 = 13;
            link.Dock = DockStyle.Top;

            if (File.Exists(imgpath))
            {
                link.Image = ResizeTaskPaneIcons(imgpath);
            }

            string pdfpath = string.Empty;

            if (control.Pdf != null && (control.Pdf.PdfSource) != null && (control.Pdf.PdfSource).Length > 0)
            {
                // A non-empty PdfSource keeps only its file name under the temp Pdfs folder; an
                // empty or null source falls back to the Guid plus ".pdf".
                pdfpath = string.Format("{0}{1}{2}", FilePaths.GENERIC_PROJECTOR_TEMP_FOLDER, "Pdfs/", Path.GetFileName(control.Pdf.PdfSource));
            }
            else if (control.Pdf != null)
            {
                if ((control.Pdf != null && control.Pdf.PdfSource != null && (control.Pdf.PdfSource).Length == 0) || (control.Pdf != null && control.Pdf.PdfSource == null))
                {
                    pdfpath = string.Format("{0}{1}{2}.pdf", FilePaths.GENERIC_PROJECTOR_TEMP_FOLDER, "Pdfs/", control.Pdf.Guid);
                }

            }

            // When no file exists at that path the link gets no click handler at all, so clicking
            // it does nothing.
            if (File.Exists(pdfpath))
            {
                LinkLabel.Link llink = new LinkLabel.Link();

                // The path travels in LinkData and comes back to PdfLinkLabelClicked through the
                // link argument.
                llink.LinkData = pdfpath;
                link.FileLinkData = llink;
                link.Clicked += new GenericParameterLink.GenericLinkClickedEventHandler(PdfLinkLabelClicked);
            }

            group.Controls.Add(link);
            group.Controls.SetChildIndex(link, 0);
        }

        void PdfLinkLabelClicked(int id, LinkLabel.Link link)
        {
            try
            {
                // Any exception from Process.Start, such as a missing or unopenable file, is
                // swallowed and nothing is reported.
                Process.Start(link.LinkData as string);
            }
            catch { }
        }

        public void AddPlaceholder(ProjectorPageControl control, ParameterGroup group)
        {
            TextBox tb = new TextBox();
            tb.Text = control.DisplayName;
            tb.Padding = new Padding(3, 3, 3, 3);
            tb.Dock = DockStyle.Top;

            group.Controls.Add(tb);
            group.Controls.SetChildIndex(tb, 0);
        }

        /// <summary>
        /// Returns the position of the first page whose Guid matches, or Pages.Count when none
        /// does. Pages [A, B, C] with B's Guid give 1, and an unknown Guid gives 3.
        /// </summary>
        private int ProjectorPageGuidToId(string guid)
        {
            int id = 0;
            foreach (ProjectorPage page in _selectedProjector.Pages.Pages)
            {
                if (page.Guid.Equals(guid))
                    break;

                id++;
            }
            return id;
        }

        /// <summary>
        /// Returns the panel's position in panelList. A panel not in the list, such as
        /// taskPaneGeneric, gives panelList.Count, and a null list gives 0.
        /// </summary>
        private int TaskPaneToId(Panel panel)
        {
            int id = 0;
            if (panelList != null)
            {
                foreach (Panel p in panelList)
                {
                    if (panel == p)
                        break;

                    id++;
                }
            }
            return id;
        }

        /// <summary>
        /// Binds controls to the master ParameterList.
        /// </summary>
        /// <param name="parent">The parent control whose child controls are to 
        /// bind to the master ParameterList.</param>
        internal void BindParameterControls(Control parent)
        {
            // Depth-first over the tree: every ParameterControl at any depth gets the shared list,
            // and containers are entered whether or not they are parameter controls themselves.
            for (var i = 0; i < parent.Controls.Count; i++)
            {
                var control = parent.Controls[i];

                // Check to see if this is a "bindable" parameter control.
                if (control is ParameterControl)
                {
                    // Attach to the running master parameter list.
                    ((ParameterControl)control).ParametersList = ProjectorParameters.Parameters;
                }

                // Recurse into any child controls.
                if (control.Controls.Count > 0) BindParameterControls(control);
            }
        }

        /// <summary>
        /// Resets the control and all connected control back to their default state.
        /// </summary>
        public void Reset()
        {
            // Clears the selection; the event handlers of the previous projector are not removed
            // here.
            _selectedView = null;
            _selectedProjector = null;
            _selectedcategory = CommandCategory.Unknown;

            // With the projector now null, the CurrentSelectedPanel setter ignores the value and
            // only the visible panel changes.
            CurrentSelectedPanel = panelGroupContainer.SelectedPanel = taskPaneGeneric;

            panelGroupContainer.SelectedPanel.Enabled = false;

            //Refresh Control Availability
            UpdateConditionalAvailability();
        }

        /// <summary>
        /// Replaces Control.Refresh without calling the base version: it re-reads the selected pane
        /// from the projector and re-applies the conditions.
        /// </summary>
        public override void Refresh()
        {
            if (panelGroupContainer.SelectedPanel != null)
            {
                RefreshTaskPane(panelGroupContainer.SelectedPanel);
                UpdateConditionalAvailability();
            }
        }

        public void SelectHomeTaskPane()
        {
            // Home is the first page's panel once panels are built; before that it is the generic
            // pane.
            CurrentSelectedPanel = panelGroupContainer.SelectedPanel = panelList != null ? panelList[0] : taskPaneGeneric;
        }

        public void SelectPreviousTaskPane()
        {
            // Goes back only one level. After one use _previousTaskPane is null, so a second call
            // falls back to the first page or the generic pane.
            if (_previousTaskPane != null && _previousTaskPane != panelGroupContainer.SelectedPanel)
                CurrentSelectedPanel = panelGroupContainer.SelectedPanel = _previousTaskPane;
            else if (panelList != null)
                CurrentSelectedPanel = panelGroupContainer.SelectedPanel = panelList[0];
            else
                CurrentSelectedPanel = panelGroupContainer.SelectedPanel = taskPaneGeneric;

            _previousTaskPane = null;
        }

        public void SelectTaskPane(CommandCategory category)
        {
            bool found = false;
            int index = 0;

            // With no projector, no pages or no built panels the category is reset to Unknown,
            // found stays false and the generic pane is shown.
            if (_selectedProjector == null || _selectedProjector.Pages == null || _selectedProjector.Pages.Pages == null || panelList == null)
            {
                _selectedcategory = CommandCategory.Unknown;
                _previousTaskPane = null;
            }
            else
            {
                // index counts pages up to the first one in the matching category. panelList holds
                // one panel per page in page order, so index is also the panel's position.
                // Example: pages [IMAGE, INPUT, SETUP] with Input give index 1.
                foreach (ProjectorPage page in _selectedProjector.Pages.Pages)
                {
                    // This category-to-page mapping must match the one in IsTaskPaneEnabled, or a
                    // pane could be selectable but disabled, or the reverse.
                    switch (category)
                    {
                        case CommandCategory.Input:

                            if (page.Category == ProjectorPageCategory.INPUT)
                                found = true;

                            break;

                        case CommandCategory.OutputControl:

                            if (page.Category == ProjectorPageCategory.Output)
                                found = true;

                            break;

                        case CommandCategory.Picture:

                            if (page.Category == ProjectorPageCategory.IMAGE)
                                found = true;

                            break;

                        case CommandCategory.Setup:

                            if (page.Category == ProjectorPageCategory.SETUP)
                                found = true;

                            break;

                        case CommandCategory.Adjustments:

                            if (page.Category == ProjectorPageCategory.GEOMETRY)
                                found = true;

                            break;

                        case CommandCategory.Schedules:

                            if (page.Category == ProjectorPageCategory.Schedules)
                                found = true;

                            break;

                        case CommandCategory.Status:

                            if (page.Category == ProjectorPageCategory.INFORMATION)
                                found = true;

                            break;

                        case CommandCategory.Test:

                            if (page.Category == ProjectorPageCategory.Test)
                                found = true;

                            break;

                        case CommandCategory.Emp:

                            if (page.Category == ProjectorPageCategory.Emp)
                                found = true;

                            break;
                    }
                    if (found) break;
                    index++;
                }
            }

            // The count check also guards against a page list that has grown past the panels
            // already built.
            if (found && index < panelList.Count)
            {
                _previousTaskPane = panelGroupContainer.SelectedPanel;
                CurrentSelectedPanel = panelGroupContainer.SelectedPanel = panelList[index];
                // DisplayTaskPane reads only while _selectedcategory is Unknown; the
                // SelectedCategory setter assigns that field before calling here.
                DisplayTaskPane(panelList[index]);
            }
            else
            {
                _previousTaskPane = null;
                DisplayTaskPane(taskPaneGeneric);
            }
        }

        public void UpdateStatus(ProjectorViewElement viewElement)
        {
            // Only the selected view's status affects the visible pane.
            if (viewElement == _selectedView)
                panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);

        }

        /// <summary>
        /// Sets up various controls based upon the specified viewElement.
        /// </summary>
        /// <param name="viewElement">The viewElement that is to have it's settings show.</param>
        internal void SelectTaskView(ProjectorViewElement viewElement)
        {
            // Created on the first selection; the constructor leaves it null.
            if (_projectorsSelected == null)
                _projectorsSelected = new List<string>();

            if (_selectedProjector != null)
            {
                // Removing a new delegate instance works because delegates compare equal on target
                // and method. The old projector's events then stop reaching this control.
                _selectedProjector.StatusChanged -= new EventHandler(_selectedProjector_StatusChanged);
                _selectedProjector.UnknownProjector -= new EventHandler(_selectedProjector_UnknownProjector);
                _selectedProjector.MessageReceived -= new EventHandler(_selectedProjector_MessageReceived);
                _selectedProjector.PagesCompleted -= new EventHandler<PageListCompletedEventArgs>(HandlePagesCompleted);
            }

            // A missing view or projector shows the generic pane, disabled.
            if (viewElement == null || viewElement.Projector == null)
            {
                //Unknown projector is selected...
                _selectedView = null;
                _selectedProjector = null;
                CurrentSelectedPanel = panelGroupContainer.SelectedPanel = taskPaneGeneric;
                panelGroupContainer.SelectedPanel.Enabled = false;

            }
            else
            {
                _selectedView = viewElement;
                // The cast yields null for any other projector type, and the += below would then
                // throw.
                _selectedProjector = viewElement.Projector as DRATEREX.Projector.Generic.Projector;
                _selectedProjector.StatusChanged += new EventHandler(_selectedProjector_StatusChanged);
                _selectedProjector.UnknownProjector += new EventHandler(_selectedProjector_UnknownProjector);
                _selectedProjector.MessageReceived += new EventHandler(_selectedProjector_MessageReceived);

                // A projector whose panels were never built subscribes to PagesCompleted and
                // starts a read. If its pages are already loaded, the build runs at once through
                // HandlePagesCompleted.
                if (!_projectorsSelected.Contains(_selectedProjector.MAC))
                {
                    _selectedProjector.PagesCompleted += new EventHandler<PageListCompletedEventArgs>(HandlePagesCompleted);
                    // Cleared so that _selectedProjector_PageListChanged will build; the previous
                    // projector's list stays cached in displayPanelLists.
                    panelList = null;

                    if (!HasProjectorConfigurationBeenRead())
                        ReadProjectorConfiguration();
                    else
                        HandlePagesCompleted(this, new PageListCompletedEventArgs(_selectedProjector.MAC));

                    InitializeTaskPane(viewElement);
                }
                else
                {
                    // A MAC in _projectorsSelected always has a list, because both are recorded
                    // together in the build delegate.
                    panelList = displayPanelLists[_selectedProjector.MAC];
                    // Restores the pane this projector showed last, from the per-MAC map behind
                    // CurrentSelectedPanel.
                    panelGroupContainer.SelectedPanel = CurrentSelectedPanel;

                    // Values are re-read only when the projector is connected, unlocked and a page
                    // pane, not the generic one, is shown.
                    if (_selectedView.IsProjectorConnected && !_selectedView.Locked && panelGroupContainer.SelectedPanel != taskPaneGeneric)
                        DisplayTaskPane(panelGroupContainer.SelectedPanel);
                }
               
                PowerStatusViewUpdate();
            }
        }

        private bool HasProjectorConfigurationBeenRead()
        {
            // Pages is non-null once the configuration read has filled it.
            return _selectedProjector.Pages != null;
        }

        /// <summary>
        /// Reads and displays the settings of the supplied task pane.
        /// </summary>
        internal void DisplayTaskPane(Panel taskPane)
        {
            // Reads are issued only while a projector and no category is selected; otherwise this
            // method does nothing.
            if (_selectedcategory == CommandCategory.Unknown && _selectedProjector != null)
            {
                // The panel's index in panelList is the page id the projector reads;
                // taskPaneGeneric maps to panelList.Count.
                int id = TaskPaneToId(taskPane);
                AsyncStateData state = new AsyncStateData(CommandCategory.Unknown, _selectedView, taskPane);
                // A false return shows the busy text and disables the pane; the completion
                // callback later clears Busy and re-enables it. A true return shows the current
                // values right away.
                if (!_selectedProjector.BeginReadPanelSettings(id, new AsyncCallback(Projector_ReadTaskPaneAsyncCallback), state))
                {
                    // Show busy text.
                    _selectedView.BusyText = "Reading ...";
                    taskPane.Enabled = false;
                }
                else
                {
                    DisplayTaskPaneParameters(_selectedcategory);
                    taskPane.Enabled = IsTaskPaneEnabled(_selectedcategory);
                }
            }
        }

        internal void RefreshTaskPane(Panel taskPane)
        {
            if (_selectedProjector == null) return;

            int id = TaskPaneToId(taskPane);
            AsyncStateData state = new AsyncStateData(CommandCategory.Unknown, _selectedView, taskPane);
            // The pane stays usable only when RefreshPanelSettings returns true.
            taskPane.Enabled = _selectedProjector.RefreshPanelSettings(id, new AsyncCallback(Projector_ReadTaskPaneAsyncCallback), state);
        }

        #region --- Task Pane Panels ---

        /// <summary>
        /// Prepares the task panes for the supplied view element.
        /// </summary>
        /// <param name="viewElement">The ViewElement that is to be allocated the settings.</param>
        private void InitializeTaskPane(ProjectorViewElement viewElement)
        {
            var isThreeDProjector = viewElement.Projector.Is3DProjector;
        }

        #endregion

        /// <summary>
        /// Determines if the supplied status task pane is available, as in can accept user input.
        /// </summary>
        /// <param name="taskPane">The task pane  to be checked.</param>
        /// <returns>Returns true if the task pane is available on the selected projector for input otherwise returns false.</returns>
        internal bool IsTaskPaneEnabled(Panel taskPane)
        {
            // Panels with no Tag, which includes every panel built per page, are checked as
            // Unknown.
            if (taskPane.Tag == null)
            {
                return IsTaskPaneEnabled(CommandCategory.Unknown);
            }

            var commandCategory = (CommandCategory)taskPane.Tag;

            return IsTaskPaneEnabled(commandCategory);
        }

        public bool IsTaskPaneEnabled(CommandCategory category)
        {
            // Nothing can be edited without a selected view and projector.
            if (_selectedView == null || _selectedProjector == null) return false;

            // A disconnected or locked projector, or one whose pages are not read yet, disables
            // every pane.
            if (!_selectedView.IsProjectorConnected || _selectedView.Locked || _selectedProjector.Pages == null) return false;

            // A category is enabled when at least one page carries the matching page category: for
            // example Picture needs an IMAGE page and Status an INFORMATION page.
            switch (category)
            {
                case CommandCategory.Input:
                    return (from p in _selectedProjector.Pages.Pages where p.Category == ProjectorPageCategory.INPUT select p).Count() != 0;

                case CommandCategory.OutputControl:
                    return (from p in _selectedProjector.Pages.Pages where p.Category == ProjectorPageCategory.Output select p).Count() != 0;

                case CommandCategory.Picture:
                    return (from p in _selectedProjector.Pages.Pages where p.Category == ProjectorPageCategory.IMAGE select p).Count() != 0;

                case CommandCategory.Setup:
                    return (from p in _selectedProjector.Pages.Pages where p.Category == ProjectorPageCategory.SETUP select p).Count() != 0;

                case CommandCategory.Adjustments:
                    return (from p in _selectedProjector.Pages.Pages where p.Category == ProjectorPageCategory.GEOMETRY select p).Count() != 0;

                case CommandCategory.Schedules:
                    return (from p in _selectedProjector.Pages.Pages where p.Category == ProjectorPageCategory.Schedules select p).Count() != 0;

                case CommandCategory.Status:
                    return (from p in _selectedProjector.Pages.Pages where p.Category == ProjectorPageCategory.INFORMATION select p).Count() != 0;

                case CommandCategory.Test:
                    return (from p in _selectedProjector.Pages.Pages where p.Category == ProjectorPageCategory.Test select p).Count() != 0;

                case CommandCategory.Emp:
                    return (from p in _selectedProjector.Pages.Pages where p.Category == ProjectorPageCategory.Emp select p).Count() != 0;

                default:
                    // Unknown and any category not listed count as enabled once the general checks
                    // above pass.
                    return true;
            }
        }

        /// <summary>
        /// Displays the available settings for the supplied category to the ui.
        /// </summary>
        /// <param name="category">The Category to be displayed.</param>
        internal void DisplayTaskPaneParameters(CommandCategory category)
        {
            // Refreshes every built panel, not only the visible one, and does nothing until both
            // panels and conditions exist.
            if (_selectedProjector == null || panelList == null || _selectedProjector.Conditions == null) return;

            // Set for the whole pass so the ValueChanged handlers fired by these writes do not
            // send anything.
            _internalChanging = true;

            foreach (Panel _panel in panelList)
            {
                foreach (Control c in _panel.Controls[0].Controls[0].Controls)
                {
                    if (c is GenericParameterCheckBox)
                        DisplayCheckboxParameter(c as GenericParameterCheckBox);

                    else if (c is GenericParameterSlider)
                        DisplaySliderParameter(c as GenericParameterSlider);

                    else if (c is GenericParameterTextBox)
                        DisplayTextboxParameter(c as GenericParameterTextBox);

                    else if (c is GenericParameterComboBox)
                        DisplayComboboxParameter(c as GenericParameterComboBox);

                    else if (c is GenericParameterDatePicker)
                        DisplayDatePickerParameter(c as GenericParameterDatePicker);

                    else if (c is GenericParameterDayPicker)
                        DisplayDayOfWeekPickerParameter(c as GenericParameterDayPicker);

                    else if (c is GenericParameterTimePicker)
                        DisplayTimePickerParameter(c as GenericParameterTimePicker);
                }

            }

            //Stop, run conditionals now.
            UpdateConditionalAvailability();

            //Start again
            _internalChanging = false;
        }

        private void DisplayCheckboxParameter(GenericParameterCheckBox cb)
        {
            // Each Display method leaves its control unchanged when the projector holds no value
            // for its format.
            if (!_selectedProjector.Values.ContainsKey(cb.ParameterFormat)) return;

            // Checked only when the stored value equals DataTrue; any other value, including
            // DataFalse, unchecks the box.
            var value = _selectedProjector.Values[cb.ParameterFormat].Equals(cb.DataTrue);
            cb.Value = value;
        }

        private void DisplaySliderParameter(GenericParameterSlider slider)
        {
            if (!_selectedProjector.Values.ContainsKey(slider.ParameterFormat)) return;

            var value = _selectedProjector.Values[slider.ParameterFormat];
            // Convert.ToInt32 turns null into 0 and throws on text that is not an integer.
            slider.Value = Convert.ToInt32(value);
        }

        private void DisplayTextboxParameter(GenericParameterTextBox tb)
        {
            if (!_selectedProjector.Values.ContainsKey(tb.ParameterFormat)) return;

            var value = _selectedProjector.Values[tb.ParameterFormat];
            tb.Value = value;
        }

        private void DisplayComboboxParameter(GenericParameterComboBox combobox)
        {
            if (!_selectedProjector.Values.ContainsKey(combobox.ParameterFormat)) return;

            var parameterValue = _selectedProjector.Values[combobox.ParameterFormat];
            if (!string.IsNullOrEmpty(combobox.Data))
            {
                var pct = _selectedProjector.CustomTypes.CustomTypes.Where(ct => ct.Guid == combobox.Data).SingleOrDefault();
                if (pct != null)
                {
                    var items = new List<string>();
                    foreach (var item in pct.Items)
                        items.Add(item.Value);

                    // Maps the stored string back to the item's position. A value not in the list
                    // sets the index to -1.
                    int index = -1;
                    for (int i = 0; i < items.Count; i++)
                        if (items[i].Equals(parameterValue))
                        {
                            index = i;
                            break;
                        }

                    combobox.Value = index;
                }
            }
        }

        private void DisplayDatePickerParameter(GenericParameterDatePicker dp)
        {
            if (!_selectedProjector.Values.ContainsKey(dp.ParameterFormat)) return;

            var value = _selectedProjector.Values[dp.ParameterFormat];
            dp.Value = value;
        }

        private void DisplayDayOfWeekPickerParameter(GenericParameterDayPicker dowp)
        {
            if (!_selectedProjector.Values.ContainsKey(dowp.ParameterFormat)) return;

            var value = _selectedProjector.Values[dowp.ParameterFormat];
            dowp.Value = value;
        }

        private void DisplayTimePickerParameter(GenericParameterTimePicker tp)
        {
            if (!_selectedProjector.Values.ContainsKey(tp.ParameterFormat)) return;

            var value = _selectedProjector.Values[tp.ParameterFormat];
            tp.Value = value;
        }

        /// <summary>
        /// Updates the text boxes bound to the supplied format with the supplied value.
        /// </summary>
        private void LocalTextboxUpdate(string format, string value)
        {
            // Updates every textbox bound to the format, on every built panel; the flag is set
            // around each write so no send follows.
            foreach (Panel _panel in panelList)
            {
                foreach (Control c in _panel.Controls[0].Controls[0].Controls)
                {
                    if (c is GenericParameterTextBox)
                    {
                        GenericParameterTextBox s = c as GenericParameterTextBox;
                        if (s.ParameterFormat == format)
                        {
                            _internalChanging = true;
                            s.Value = value;
                            _internalChanging = false;
                        }
                    }
                }
            }
        }

        internal void ReadProjectorConfiguration()
        {
            if (_selectedProjector == null)
                return;

            // Reads the Information category with no task pane. The completion then displays
            // values for the selected view without touching Busy.
            var state = new AsyncStateData(CommandCategory.Information, _selectedView, null);

            if (_selectedProjector.BeginReadCategorySettings(CommandCategory.Information, new AsyncCallback(Projector_ReadTaskPaneAsyncCallback), state))
            {
                // A true return means the values can be shown right away; otherwise the callback
                // shows them when the read completes.
                DisplayTaskPaneParameters(CommandCategory.Information);
            }
        }

        internal void InitializeControl()
        {
            panelGroupContainer.SelectedPanelChanged += new EventHandler(panelGroupContainer_SelectedPanelChanged);
            // The CurrentSelectedPanel setter ignores this while no projector is selected, and
            // Reset in the constructor then switches to the generic pane.
            CurrentSelectedPanel = panelGroupContainer.SelectedPanel = taskPaneHome;
        }

        public void PowerStatusViewUpdate()
        {
            // Enables the container and sets the selected pane from the connection and lock state.
            // BeginInvoke needs the window handle to exist.
            this.BeginInvoke((MethodInvoker)delegate {

                // The container itself is always enabled; only the selected pane follows the
                // connection, lock and category checks.
                panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
                panelGroupContainer.Enabled = true;

            });
        }

        #region --- Conditions ---

        /// <summary>
        /// Re-applies every condition to the controls it targets, on all built panels.
        /// </summary>
        private void UpdateConditionalAvailability()
        {
            if (panelList == null || _selectedProjector == null || _selectedProjector.Conditions == null) return;

            foreach (Panel _panel in panelList)
            {
                foreach (Control c in _panel.Controls[0].Controls[0].Controls)
                {
                    GenericParameterControl parameterControl = c as GenericParameterControl;
                    if (parameterControl == null) continue;

                    // Conditions are applied in list order. When several target one control, the
                    // last one that sets Enabled decides; conditions whose value is missing leave
                    // it unchanged.
                    foreach (ProjectorCondition condition in _selectedProjector.Conditions.ProjectorConditions)
                    {
                        if (condition.Availability == Creator.Backend.Type.ParameterControl.ControlTarget.ParameterControlInternalP1 || condition.Availability == Creator.Backend.Type.ParameterControl.ControlTarget.ParameterControlInternalP2)
                        {
                            // A condition applies to a control whose format matches the
                            // condition's TargetParameter format.
                            if (parameterControl.ParameterFormat == condition.TargetParameter.Format)
                            {
                                switch (condition.ConditionType)
                                {
                                    case Creator.Backend.Type.Projector.ProjectorConditionType.PARAMETER_COMPARISON:
                                        ApplyConditionalParameterComparison(c, condition);
                                        break;

                                    case Creator.Backend.Type.Projector.ProjectorConditionType.TRUTH_COMPARISON:
                                        ApplyConditionalTruthComparison(c, condition);
                                        break;

                                    case Creator.Backend.Type.Projector.ProjectorConditionType.VALUE_COMPARISON:
                                        ApplyConditionalValueComparison(c, condition);
                                        break;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns the first matching control in panel order, or null. The Apply methods use it
        /// only to check that the condition parameter appears on some page.
        /// </summary>
        private GenericParameterControl GetGenericParameterControlFromFormat(string format)
        {
            foreach (Panel _panel in panelList)
            {
                foreach (Control c in _panel.Controls[0].Controls[0].Controls)
                {
                    if (c is GenericParameterControl && (c as GenericParameterControl).ParameterFormat == format)
                        return c as GenericParameterControl;
                }
            }
            return null;
        }

        /// <summary>
        /// The condition parameter must be shown as a checkbox. Its truth is whether the stored
        /// value equals that checkbox's DataTrue.
        /// </summary>
        private bool ApplyConditionalTruthComparison(Control control, ProjectorCondition condition)
        {
            GenericParameterControl conditionControl = GetGenericParameterControlFromFormat(condition.ConditionParameter.Format);
            if (conditionControl != null && conditionControl is GenericParameterCheckBox)
            {
                if (!_selectedProjector.Values.ContainsKey(condition.ConditionParameter.Format)) return false;

                // Example: DataTrue "1" and a stored "1" give true. An Equal condition then
                // enables the control and a NotEqual condition disables it.
                var value = _selectedProjector.Values[condition.ConditionParameter.Format].Equals((conditionControl as GenericParameterCheckBox).DataTrue);
                (control as GenericParameterControl).Enabled = condition.ConditionCompareType == Creator.Backend.Type.Projector.ProjectorConditionCompareType.NotEqual ? !value : value;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Compares two stored values. ConditionData holds the Guid of a second parameter whose
        /// stored value must equal the condition parameter's.
        /// </summary>
        private bool ApplyConditionalParameterComparison(Control control, ProjectorCondition condition)
        {
            if (GetGenericParameterControlFromFormat(condition.ConditionParameter.Format) != null)
            {
                if (!_selectedProjector.Values.ContainsKey(condition.ConditionParameter.Format)) return false;

                var conditionValue = _selectedProjector.Values[condition.ConditionParameter.Format];
                // No parameter with that Guid, or no stored value for it, returns false and leaves
                // Enabled unchanged.
                var parameter = _selectedProjector.Parameters.Parameters.Where(p => p.Guid == condition.ConditionData).SingleOrDefault();
                if (parameter != null)
                {
                    if (!_selectedProjector.Values.ContainsKey(parameter.Format)) return false;

                    var compareValue = _selectedProjector.Values[parameter.Format];
                    var equal = conditionValue.Equals(compareValue);
                    (control as GenericParameterControl).Enabled = condition.ConditionCompareType == Creator.Backend.Type.Projector.ProjectorConditionCompareType.NotEqual ? !equal : equal;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Compares the condition parameter's stored value with the literal in ConditionData; an
        /// empty ConditionData skips the condition.
        /// </summary>
        private bool ApplyConditionalValueComparison(Control control, ProjectorCondition condition)
        {
            if (GetGenericParameterControlFromFormat(condition.ConditionParameter.Format) != null && !string.IsNullOrEmpty(condition.ConditionData))
            {
                if (!_selectedProjector.Values.ContainsKey(condition.ConditionParameter.Format)) return false;

                // String equality only: stored "10" equals ConditionData "10" but not "10.0".
                var equal = _selectedProjector.Values[condition.ConditionParameter.Format].Equals(condition.ConditionData);
                (control as GenericParameterControl).Enabled = condition.ConditionCompareType == Creator.Backend.Type.Projector.ProjectorConditionCompareType.NotEqual ? !equal : equal;
                return true;
            }
            return false;
        }

        #endregion

        #region --- Command Processing ---

        /// <summary>
        /// Executes a supplied command.
        /// </summary>
        /// <param name="command">The ProjectorCommand to be processed.</param>
        internal void ExecuteCommand(ProjectorCommand command)
        {
            try
            {
                // A wait cursor is shown while the command is handed over. Exceptions from the
                // send are discarded, and finally restores the cursor either way.
                Cursor.Current = Cursors.WaitCursor;

                _selectedProjector.BeginSendCommand(command);
            }
            catch
            {
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        internal void ExecuteCommand(ProjectorCommand command, int timeOut)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Same as the overload above but calls SendCommandTimeOut with the given timeout.
                _selectedProjector.SendCommandTimeOut(command, timeOut);
            }
            catch
            {
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        #endregion

        #region --- Internal Support Methods ---

        /// <summary>
        /// Makes a thread safe call on the supplied delegate. The Control.Invoke method which is thread-safe is used for this purpose.
        /// </summary>
        /// <param name="callBack">The delegate to a method whose signature matches that of Control.Invoke method.</param>
        /// <param name="args">The arguments passed to the delegate.</param>
        internal void ThreadSafeCallback(Delegate callBack, object[] args)
        {
            // Skipped when the handle does not exist yet or the control is being disposed. In that
            // case neither the End call nor the display update for that read runs.
            if (IsHandleCreated && !IsDisposed && !Disposing)
                Invoke(callBack, args);
        }

        #endregion

        #endregion

        #region --- Properties ---

        [BrowsableAttribute(false)]
        public Projector.IAppSettings ApplicationSettings
        {
            set
            {
                // Write-only: the value is just stored.
                _appSettings = value;
            }
        }

        /// <summary>
        /// Gets the control instance that hosts the task panes.
        /// </summary>
        [Browsable(false)]
        public Control HostControl => this;

        /// <summary>
        /// Gets or sets a value specifying the currently selected category.
        /// </summary>
        [Browsable(false)]
        public CommandCategory SelectedCategory
        {
            get { return _selectedcategory; }
            set
            {
                // Only an actual change reselects; setting the same category again does nothing.
                if (value != _selectedcategory)
                {
                    _selectedcategory = value;

                    SelectTaskPane(_selectedcategory);
                }
            }
        }

        /// <summary>
        /// Gets the selected task pane.
        /// </summary>
        [Browsable(false)]
        public Panel SelectedTaskPane => panelGroupContainer.SelectedPanel;

        /// <summary>
        /// Gets or sets the selected iview element.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ProjectorViewElement SelectedView
        {
            get { return _selectedView; }
            set
            {
                // Only a different view triggers SelectTaskView; setting the current view again
                // does nothing.
                if (value != _selectedView)
                {
                    SelectTaskView(value);
                }
            }
        }

        [Browsable(false)]
        public Panel CurrentSelectedPanel
        {
            get
            {
                // The selected pane is remembered per projector MAC; there is none while no
                // projector is selected.
                if (_selectedProjector == null)
                    return null;

                else
                    return currentSelectedPanels[_selectedProjector.MAC];
            }
            set
            {
                // Ignored with no projector or a null panel.
                if (_selectedProjector != null && value != null && value != null)
                    currentSelectedPanels[_selectedProjector.MAC] = value;
            }
        }

        #endregion

        #region --- Private Members ---

        /// <summary>
        /// The view whose projector drives this control, or null.
        /// </summary>
        private ProjectorViewElement _selectedView;
        /// <summary>
        /// The active category. Unknown lets DisplayTaskPane issue reads.
        /// </summary>
        private CommandCategory _selectedcategory;
        /// <summary>
        /// The projector behind _selectedView, with this control's handlers attached.
        /// </summary>
        private DRATEREX.Projector.Generic.Projector _selectedProjector;
        private IAppSettings _appSettings;

        /// <summary>
        /// Single-step history used by SelectPreviousTaskPane.
        /// </summary>
        private Panel _previousTaskPane;
        /// <summary>
        /// Set while this code writes values into controls so the ValueChanged handlers do not send
        /// them.
        /// </summary>
        private bool _internalChanging;       // Hack Lock to prevent updates

        // Task pane members
        private List<string> _projectorsSelected;
        /// <summary>
        /// Panels of the selected projector, one per page in page order; null until built.
        /// </summary>
        private List<Panel> panelList;
        /// <summary>
        /// Built panel lists by MAC, reused when a projector is selected again.
        /// </summary>
        private Dictionary<string, List<Panel>> displayPanelLists;
        /// <summary>
        /// Last selected pane by MAC, read and written through CurrentSelectedPanel.
        /// </summary>
        private Dictionary<string, Panel> currentSelectedPanels;

        // Constants
        private const int WRITE_BUSY_DELAY = 1000;
        private const int EB_WIDTH_OFF = 199;

        #endregion
    }
}
