/*
 * Switches between the projector's setting pages and fills each page's controls from the selected
 * projector. SelectTaskView records the chosen view and projector. When the projector is connected
 * and unlocked, it reads the system configuration first and then sets up the pages for that
 * projector's abilities. SelectTaskPane and DisplayTaskPane then start a category read through
 * BeginReadCategorySettings, passing Projector_ReadCategoryAsyncCallback with an AsyncStateData.
 * When that call returns true, the values are copied into the controls at once by
 * DisplayTaskPaneParameters and UpdateTaskPaneUI. Every path ends by asking IsTaskPaneEnabled,
 * which reads the shared _selectedView, _selectedProjector and _selectedcategory fields to decide
 * whether the visible page may be edited.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DRATEREX.Controls;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.SuperQuadQuaralin
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region InitializeControls

        /// <summary>
        /// Binds the parameter controls to the parameters list.
        /// </summary>
        internal void BindParameterControls(Control parent)
        {
            // Walks the control tree depth first by index and gives every ParameterControl found
            // the same ProjectorParameters.Parameters list, so a single call on the root reaches
            // controls nested at any depth inside panels and group boxes.
            for (int i = 0; i < parent.Controls.Count; i++)
            {
                Control control = parent.Controls[i];
                if (control is ParameterControl)
                {
                    ((ParameterControl)control).ParametersList = ProjectorParameters.Parameters;
                }
                // Recursion covers any control that has children, including a ParameterControl
                // that itself contains controls, so nested parameter controls are bound too.
                if (control.Controls.Count > 0)
                {
                    BindParameterControls(control);
                }
            }
        }

        /// <summary>
        /// Updates the state of the view.
        /// </summary>
        /// <param name="viewElement">The view element.</param>
        public void UpdateStatus(ProjectorViewElement viewElement)
        {
            // Only the view currently shown in this panel is acted on; status updates for any
            // other view are ignored entirely.
            if (viewElement == _selectedView)
            {
                // Power and shutter are copied only while the projector is connected and unlocked,
                // and _internalChanging is raised around the two writes so anything reading it
                // sees them as coming from this code rather than from the user.
                if (viewElement.IsProjectorConnected == true && viewElement.Locked == false)
                {
                    _internalChanging = true;
                    this.paramPower.Value = viewElement.Power;
                    this.paramPicMute.Value = viewElement.Shutter;
                    _internalChanging = false;
                }
                // Runs even when the projector is offline or locked, so the visible page becomes
                // disabled as soon as the view reports either state.
                panelGroupContainer.SelectedPanel.Enabled = this.IsTaskPaneEnabled(_selectedcategory);
            }
        }

        /// <summary>
        /// Resets this object to its natural state.
        /// </summary>
        public void Reset()
        {
            // Clearing both selections makes IsTaskPaneEnabled return false for every category
            // until SelectTaskView is called again.
            _selectedView = null;
            _selectedProjector = null;
            _selectedcategory = CommandCategory.None;

            // The home page is shown and explicitly disabled, matching what SelectTaskView does
            // when it is given a null view or projector.
            this.panelGroupContainer.SelectedPanel = this.taskPaneHome;
            this.panelGroupContainer.SelectedPanel.Enabled = false;
        }

        private void taskPaneLamps_EnabledChanged(object sender, EventArgs e)
        {
            // Calls Refresh on the lamp compensation level control each time the lamps page
            // changes its Enabled state.
            this.paramLampCompLevel.Refresh();
        }

        public override void Refresh()
        {
            // Re-reads the visible page only when a category has been recorded; with
            // CommandCategory.None nothing is read, so the home page is never refreshed from the
            // projector.
            if (this.panelGroupContainer.SelectedPanel != null && _selectedcategory != CommandCategory.None)
            {
                RefreshTaskPane(this.panelGroupContainer.SelectedPanel);
            }
        }
        #endregion

        #region SummaryPage Methods

        /// <summary>
        /// Selects the home task pane.
        /// </summary>
        public void SelectHomeTaskPane()
        {
            this.panelGroupContainer.SelectedPanel = this.taskPaneHome;
        }

        /// <summary>
        /// Selects the previous task pane.
        /// </summary>
        public void SelectPreviousTaskPane()
        {
            // Returns to the remembered page only when one is stored and it differs from the
            // current page; otherwise it falls back to home. Either way the memory is cleared, so
            // a second call always lands on home.
            if (_previousTaskPane != null && _previousTaskPane != this.panelGroupContainer.SelectedPanel)
            {
                this.panelGroupContainer.SelectedPanel = _previousTaskPane;
            }
            else
            {
                this.panelGroupContainer.SelectedPanel = this.taskPaneHome;
            }
            _previousTaskPane = null;
        }

        /// <summary>
        /// Selects the task pane.
        /// </summary>
        /// <param name="category">The category.</param>
        public void SelectTaskPane(CommandCategory category)
        {
            Panel taskPane = null;
            // Maps a category to its page; categories with no case here (for example
            // SystemConfig) leave taskPane null.
            switch (category)
            {
                case CommandCategory.None:
                    taskPane = this.taskPaneHome;
                    break;
                case CommandCategory.Input:
                    taskPane = this.taskPaneInput;
                    break;
                case CommandCategory.Lens:
                    taskPane = this.taskPaneLens;
                    break;
                case CommandCategory.Image:
                    taskPane = this.taskPaneImage;
                    break;
                case CommandCategory.Color:
                    taskPane = this.taskPaneColor;
                    break;
                case CommandCategory.ColorMax:
                    taskPane = this.taskPaneColorMax;
                    break;
                case CommandCategory.Geometry:
                    taskPane = this.taskPaneGeometry;
                    break;
                case CommandCategory.SizePosition:
                    taskPane = this.taskPaneSizePos;
                    break;
                case CommandCategory.Blanking:
                    taskPane = this.taskPaneBlanking;
                    break;
                case CommandCategory.EdgeBlend:
                    taskPane = this.taskPaneEB;
                    break;
                case CommandCategory.EdgeBlendWidth:
                    taskPane = this.taskPaneEBWidth;
                    break;
                case CommandCategory.EdgeBlendBLU:
                    taskPane = this.taskPaneEBBLU;
                    break;
                case CommandCategory.EdgeBlendBLUR:
                    taskPane = this.taskPaneEBBLUR;
                    break;
                case CommandCategory.Warp:
                    taskPane = this.taskPaneWarp;
                    break;
                case CommandCategory.PIP:
                    taskPane = this.taskPanePIP;
                    break;
                case CommandCategory.Settings3D:
                    taskPane = this.taskPane3D;
                    break;
                case CommandCategory.Lamps:
                    taskPane = this.taskPaneLamps;
                    break;
                case CommandCategory.VideoFilters:
                    taskPane = this.taskPaneVideoFilters;
                    break;
                case CommandCategory.InputConfig:
                    taskPane = this.taskPaneInputConfig;
                    break;
                case CommandCategory.Information:
                    taskPane = this.taskPaneInformation;
                    break;
                case CommandCategory.VGASetup:
                    taskPane = this.taskPaneVGASetup;
                    break;
                case CommandCategory.Diagnostics:
                    taskPane = this.taskPaneDiagnostics;
                    break;
                case CommandCategory.Setup:
                    taskPane = this.taskPaneSetup;
                    break;
                case CommandCategory.Network:
                    taskPane = this.taskPaneNetworkSetup;
                    break;
            }

            // A page that may not be used is replaced by home. For example, EdgeBlendWidth with
            // SystemConfig 0 is disabled and goes to home, while with any other SystemConfig it is
            // enabled and its page is shown.
            if (!this.IsTaskPaneEnabled(category))
            {
                taskPane = this.taskPaneHome;
            }

            // For any category other than None, a page reaches DisplayTaskPane only after
            // IsTaskPaneEnabled returned true, which guarantees that _selectedView and
            // _selectedProjector are set before DisplayTaskPane uses them.
            if (taskPane != null)
            {
                // Choosing a page directly discards any remembered previous page, so
                // SelectPreviousTaskPane afterwards goes to home.
                _previousTaskPane = null;
                DisplayTaskPane(taskPane);
            }
        }
        #endregion

        #region Private Methods

        internal void SelectTaskView(ProjectorViewElement viewElement)
        {
            // A missing view or projector clears the selection and leaves the home page shown but
            // disabled.
            if (viewElement == null || viewElement.Projector == null)
            {
                _selectedView = null;
                _selectedProjector = null;

                this.panelGroupContainer.SelectedPanel = this.taskPaneHome;
                this.panelGroupContainer.SelectedPanel.Enabled = false;
                return;
            }

            _selectedView = viewElement;
            // The as cast leaves _selectedProjector null when the view's projector is not a
            // Projector, and IsTaskPaneEnabled then returns false for every page.
            _selectedProjector = viewElement.Projector as Projector;
            // Uses the stored category rather than the page's Tag, so the result follows the last
            // category recorded by panelGroupContainer_SelectedPanelChanged.
            this.panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
            if (viewElement.IsProjectorConnected == true && viewElement.Locked == false)
            {
                // Must run before InitializeTaskPanes, which decides between PIP and edge blend
                // from paramSystemConfig.Value. That control is only updated here when
                // BeginReadCategorySettings returns true; otherwise it keeps the value from the
                // previous read.
                ReadProjectorConfiguration();

                // Page availability is set up only for a connected, unlocked projector; otherwise
                // the pages keep their settings from the last projector that was set up.
                InitializeTaskPanes(viewElement);
                // A non-home page already on screen is read again for the newly selected
                // projector, so it does not go on showing the previous projector's values.
                if (this.panelGroupContainer.SelectedPanel != taskPaneHome)
                {
                    DisplayTaskPane(this.panelGroupContainer.SelectedPanel);
                }
            }
        }

        private void panelGroupContainer_SelectedPanelChanged(object sender, EventArgs e)
        {
            // Pages without a Tag keep the previously recorded category, so enabling then follows
            // whichever tagged page was shown before.
            if (this.panelGroupContainer.SelectedPanel.Tag != null)
            {
                _selectedcategory = (CommandCategory)this.panelGroupContainer.SelectedPanel.Tag;
            }
            // Re-evaluated on every page switch, so an offline or locked projector disables
            // whichever page becomes visible.
            this.panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
        }

        /// <summary>
        /// Reads the device configuration.
        /// </summary>
        internal void ReadProjectorConfiguration()
        {
            if (_selectedProjector == null)
            {
                return;
            }

            // The null page in the state data sets this read apart from page reads, which pass the
            // page they should fill.
            AsyncStateData data = new AsyncStateData(CommandCategory.SystemConfig, _selectedView, null);
            // Only when the call returns true are the system configuration values shown at once.
            // When it returns false, nothing here updates paramSystemConfig.
            if (_selectedProjector.BeginReadCategorySettings(CommandCategory.SystemConfig, new AsyncCallback(Projector_ReadCategoryAsyncCallback), data))
            {
                DisplayTaskPaneParameters(CommandCategory.SystemConfig);
                UpdateTaskPaneUI(CommandCategory.SystemConfig);
            }
        }

        /// <summary>
        /// Shows the task pane and refreshes its values.
        /// </summary>
        internal void DisplayTaskPane(Panel taskPane)
        {
            // The Tag is unboxed without a check, so every page passed in must carry a
            // CommandCategory Tag.
            CommandCategory category = (CommandCategory)taskPane.Tag;
            this.panelGroupContainer.SelectedPanel = taskPane;

            // The home page (category None) is shown without any read from the projector.
            if (category != CommandCategory.None && _selectedProjector != null)
            {
                AsyncStateData data = new AsyncStateData(category, _selectedView, taskPane);
                // On false the page is disabled and the view shows a busy text such as "Reading
                // Lamps..."; the page is still disabled when this method returns.
                if (!_selectedProjector.BeginReadCategorySettings(category, new AsyncCallback(Projector_ReadCategoryAsyncCallback), data))
                {
                    // The category's enum name is used in the text, so CommandCategory.EdgeBlend
                    // produces "Reading EdgeBlend...".
                    _selectedView.BusyText = "Reading " + category.ToString() + "...";
                    taskPane.Enabled = false;
                }
                else
                {
                    DisplayTaskPaneParameters(category);
                    UpdateTaskPaneUI(category);

                    // On true the values are written first and the page is enabled only
                    // afterwards, and only if IsTaskPaneEnabled still allows its category.
                    taskPane.Enabled = IsTaskPaneEnabled(category);
                }
            }
        }

        /// <summary>
        /// Refreshes the task pane.
        /// </summary>
        internal void RefreshTaskPane(Panel taskPane)
        {
            if (_selectedProjector == null)
            {
                return;
            }

            CommandCategory category = (CommandCategory)taskPane.Tag;
            this.panelGroupContainer.SelectedPanel = taskPane;

            // Unlike DisplayTaskPane, a refresh always disables the page and shows the busy text
            // before the request is made, whatever the projector returns. The Tag is unboxed here
            // as well, so the page must carry a category.
            _selectedView.BusyText = "Reading " + category.ToString() + "...";
            taskPane.Enabled = false;

            AsyncStateData data = new AsyncStateData(category, _selectedView, taskPane);
            // The result of RefreshCategorySettings is not checked, and no values are written
            // here; the page stays disabled when this method returns.
            _selectedProjector.RefreshCategorySettings(category, new AsyncCallback(Projector_ReadCategoryAsyncCallback), data);
        }

        /// <summary>
        /// Initializes the task pages.
        /// </summary>
        private void InitializeTaskPanes(ProjectorViewElement viewElement)
        {
            // 3D Page...
            bool supports3D = viewElement.Projector.Is3DProjector;
            // The 3D page and its link follow the projector's Is3DProjector flag.
            this.taskPane3D.Enabled = supports3D;
            this.link3DSettings.Enabled = supports3D;

            // The input control is bound to the 3D or the 2D input command according to the same
            // flag. In both cases its sixth item (index 5) is set to "3G-SDI", so the list needs
            // at least six items.
            if (supports3D)
            {
                this.paramInput.Parameter = ProjectorCommand.Input3D;
                this.paramInput.Items[5] = "3G-SDI";
            }
            else
            {
                this.paramInput.Parameter = ProjectorCommand.Input2D;
                this.paramInput.Items[5] = "3G-SDI";
            }

            // A system configuration value of 0 turns PIP on and every edge-blend page off; any
            // other value reverses this. For example, 0 enables linkPIPMode and taskPanePIP and
            // disables taskPaneEB, taskPaneEBBLU, taskPaneEBBLUR and taskPaneEBWidth.
            bool isPIPEnabled = this.paramSystemConfig.Value == 0;
            this.linkPIPMode.Enabled = isPIPEnabled;
            this.taskPanePIP.Enabled = isPIPEnabled;

            this.linkEdgeBlend.Enabled = !isPIPEnabled;
            this.taskPaneEB.Enabled = !isPIPEnabled;
            this.taskPaneEBBLU.Enabled = !isPIPEnabled;
            this.taskPaneEBBLUR.Enabled = !isPIPEnabled;
            this.taskPaneEBWidth.Enabled = !isPIPEnabled;

            // Blanking support controls only the link here; IsTaskPaneEnabled checks the same
            // SupportsBlanking flag for the blanking page itself.
            this.linkGeometryBlanking.Enabled = viewElement.Projector.SupportsBlanking;
            // The advanced lamp group appears only for projectors that support lamp compensation.
            this.groupLampAdvanced.Visible = viewElement.Projector.SupportsLampCompensation;
            if (viewElement.Projector.SupportsLampCompensation)
            {
                // Inside that group, lamp conditioning can be edited only when the model ID is
                // SuperQuad.
                this.paramLampConditioning.Enabled = viewElement.Projector.Information.ModelID == ModelType.SuperQuad;
            }
            int lampCount;
            lampCount = viewElement.Projector.LampCount;

            // Layout of the lamp group is suspended while many Visible flags change and resumed
            // once at the end with an immediate layout pass.
            this.groupLamps.SuspendLayout();
            // Exactly 4 lamps binds lamp mode to the four-lamp command and shows all four serial
            // fields and all lamp groups.
            if (lampCount == 4)
            {
                this.paramLampMode.Parameter = ProjectorCommand.Lamp4Mode;
                this.paramLampMode.Enabled = true;

                this.paramLamp1Serial.Visible = true;

                this.paramLamp2Serial.Visible = true;

                this.paramLamp3Serial.Visible = true;

                this.paramLamp4Serial.Visible = true;

                this.groupLamp2.Visible = false;
                this.groupLamp3.Visible = false;
                this.groupLamp4.Visible = false;
                this.groupLamp2.Visible = true;
                this.groupLamp3.Visible = true;
                this.groupLamp4.Visible = true;
            }
            else if (lampCount == 2)
            {
                // Exactly 2 lamps binds lamp mode to the two-lamp command and shows only the lamp
                // 1 and 2 serial fields and the lamp 2 group.
                this.paramLampMode.Parameter = ProjectorCommand.Lamp2Mode;
                this.paramLampMode.Enabled = true;

                this.paramLamp1Serial.Visible = true;

                this.paramLamp2Serial.Visible = true;

                this.paramLamp3Serial.Visible = false;

                this.paramLamp4Serial.Visible = false;

                this.groupLamp2.Visible = false;
                this.groupLamp3.Visible = false;
                this.groupLamp4.Visible = false;
                this.groupLamp2.Visible = true;
            }
            else
            {
                // Any other count, such as 1, 3 or 0, disables lamp mode and shows only lamp 1.
                // Lamp mode keeps whatever Parameter it was bound to before.
                this.paramLampMode.Enabled = false; 
                
                this.paramLamp1Serial.Visible = true;
                
                this.paramLamp2Serial.Visible = false;
                
                this.paramLamp3Serial.Visible = false;
                
                this.paramLamp4Serial.Visible = false;
                
                this.groupLamp2.Visible = false;
                this.groupLamp3.Visible = false;
                this.groupLamp4.Visible = false;
            }
            // Passing true makes the group lay out its children straight away, so the new
            // visibility takes effect in one pass.
            this.groupLamps.ResumeLayout(true);
        }

        internal bool IsTaskPaneEnabled(Panel taskPane)
        {
            // A page without a Tag is judged as CommandCategory.None, so only the selection,
            // connection and lock checks apply to it.
            if (taskPane.Tag == null)
            {
                return IsTaskPaneEnabled(CommandCategory.None);
            }
            CommandCategory category = (CommandCategory)taskPane.Tag;
            return IsTaskPaneEnabled(category);
        }

        public bool IsTaskPaneEnabled(CommandCategory category)
        {
            // Both the view and the projector must be selected; a null in either disables every
            // page.
            if (_selectedView == null || _selectedProjector == null)
            {
                return false;
            }

            // An offline or locked projector disables every page, home included.
            if (_selectedView.IsProjectorConnected == false || _selectedView.Locked == true)
            {
                return false;
            }

            // None passes after the connection checks. The category rules below only remove
            // access, so any category they do not mention is allowed.
            if (category != CommandCategory.None)
            {
                // The blanking page needs SupportsBlanking.
                if (category == CommandCategory.Blanking && _selectedProjector.SupportsBlanking == false)
                {
                    return false;
                }

                if (category == CommandCategory.Settings3D)
                {
                    if (_selectedProjector.Is3DProjector == false)
                    {
                        return false;
                    }
                }

                // PIP is refused only when SystemConfig is exactly EdgeBlend, while the edge-blend
                // family below is refused only when SystemConfig is the enum's zero value.
                if (category == CommandCategory.PIP)
                {
                    if (_selectedProjector.SystemConfig == SystemConfig.EdgeBlend)
                    {
                        return false;
                    }
                }

                // All four edge-blend categories share one rule, so the width, BLU and BLUR pages
                // are enabled or disabled together with the main edge-blend page.
                if (category == CommandCategory.EdgeBlend  || category == CommandCategory.EdgeBlendWidth || category == CommandCategory.EdgeBlendBLU || category == CommandCategory.EdgeBlendBLUR)
                {
                    if (_selectedProjector.SystemConfig == 0)
                    {
                        return false;
                    }
                }
            }
            // Reached only when no rule above refused the category.
            return true;
        }

        #endregion

        #region UpdateTaskPanesFromProjector

        /// <summary>
        /// Sets the parameter values of the specifies task pane category.
        /// </summary>
        internal void DisplayTaskPaneParameters(CommandCategory category)
        {
            if (_selectedProjector == null)
            {
                return;
            }

            // _internalChanging brackets every write below. A category with no case copies nothing
            // and just toggles the flag.
            _internalChanging = true;
            switch (category)
            {
                case CommandCategory.Input:
                    this.paramInput.Value = _selectedProjector.Input;
                    this.paramTestPattern.Value = (int)_selectedProjector.TestPattern;
                    break;
                case CommandCategory.Lens:
                    ModelType model = _selectedProjector.Information.ModelID;
                    int modelId = (int)model;

                    // The model ID is compared as a number. IDs 0 through 4, 21 and 22 disable the
                    // calibrate button, and every other ID enables it; for example, 3 disables it
                    // and 5 enables it.
                    if ((modelId >= 0 && modelId <= 4) || modelId == 21 || modelId == 22)
                    {
                        buttonLensCalibrate.Enabled = false;
                    }
                    else
                    {
                        buttonLensCalibrate.Enabled = true;
                    }
                    break;
                case CommandCategory.Image:
                    this.paramBrightness.Value = _selectedProjector.Brightness;
                    this.paramContrast.Value = _selectedProjector.Contrast;
                    this.paramGamma.Value = (int)_selectedProjector.Gamma;
                    this.paramHue.Value = _selectedProjector.Hue;
                    this.paramSaturation.Value = _selectedProjector.Saturation;
                    this.paramBlackLevelOffset.Value = (int)_selectedProjector.BlackLevelOffset;
                    this.paramFreeze.Value = _selectedProjector.Freeze;
                    break;
                case CommandCategory.Color:
                    this.paramGamutTable.Value = (int)_selectedProjector.GamutTable;
                    
                    this.paramRedLift.Value = _selectedProjector.RedLift;
                    this.paramGreenLift.Value = _selectedProjector.GreenLift;
                    this.paramBlueLift.Value = _selectedProjector.BlueLift;
                    
                    this.paramRedGain.Value = _selectedProjector.RedGain;
                    this.paramGreenGain.Value = _selectedProjector.GreenGain;
                    this.paramBlueGain.Value = _selectedProjector.BlueGain;

                    this.paramRedDMD.Value = _selectedProjector.RedDMD;
                    this.paramGreenDMD.Value = _selectedProjector.GreenDMD;
                    this.paramBlueDMD.Value = _selectedProjector.BlueDMD;     
                    break;
                case CommandCategory.ColorMax:
                    // Each value is clamped to the range 0 to 1 before conversion to decimal, so
                    // 1.2 is shown as 1 and -0.05 as 0. The source arrays must hold at least eight
                    // entries, read in the order G x/y, R x/y, B x/y, W x/y as the control names
                    // give them.
                    this.nudTCGDGX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[0], 1f), 0f);
                    this.nudTCGDGY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[1], 1f), 0f);
                    this.nudTCGDRX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[2], 1f), 0f);
                    this.nudTCGDRY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[3], 1f), 0f);
                    this.nudTCGDBX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[4], 1f), 0f);
                    this.nudTCGDBY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[5], 1f), 0f);
                    this.nudTCGDWX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[6], 1f), 0f);
                    this.nudTCGDWY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[7], 1f), 0f);
                    
                    // The second Tcgd set fills its own row of eight controls with the same
                    // clamping and index order.
                    this.nudTCGDGX2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[0], 1f), 0f);
                    this.nudTCGDGY2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[1], 1f), 0f);
                    this.nudTCGDRX2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[2], 1f), 0f);
                    this.nudTCGDRY2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[3], 1f), 0f);
                    this.nudTCGDBX2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[4], 1f), 0f);
                    this.nudTCGDBY2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[5], 1f), 0f);
                    this.nudTCGDWX2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[6], 1f), 0f);
                    this.nudTCGDWY2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[7], 1f), 0f);

                    // The Mcgd set follows the same clamping and eight-entry layout as the two
                    // Tcgd sets.
                    this.nudMCGDGX.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[0], 1f), 0f);
                    this.nudMCGDGY.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[1], 1f), 0f);
                    this.nudMCGDRX.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[2], 1f), 0f);
                    this.nudMCGDRY.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[3], 1f), 0f);
                    this.nudMCGDBX.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[4], 1f), 0f);
                    this.nudMCGDBY.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[5], 1f), 0f);
                    this.nudMCGDWX.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[6], 1f), 0f);
                    this.nudMCGDWY.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[7], 1f), 0f);
                    break;
                case CommandCategory.Geometry:
                    this.paramAspectRatio.Value = (int)_selectedProjector.AspectRatio;
                    this.paramOverscan.Value = (int)_selectedProjector.OverScan;
                    break;
                case CommandCategory.Blanking:
                    this.paramBlankingEnable.Value = _selectedProjector.EnableBlanking;
                    this.paramBlankingL.Value = _selectedProjector.BlankingL;
                    this.paramBlankingT.Value = _selectedProjector.BlankingT;
                    this.paramBlankingR.Value = _selectedProjector.BlankingR;
                    this.paramBlankingB.Value = _selectedProjector.BlankingB;
                    break;
                case CommandCategory.SizePosition:
                    this.paramHPos.Value = _selectedProjector.HorzPosition;
                    this.paramVPos.Value = _selectedProjector.VertPosition;
                    this.paramHSize.Value = _selectedProjector.HorzSize;
                    this.paramVSize.Value = _selectedProjector.VertSize;
                    this.paramSizePosEnable.Value = _selectedProjector.SizePosistionEnable;
                    this.paramSizePosScope.Value = (int)_selectedProjector.SizePositionScope;
                    this.paramAspectLock.Value = _selectedProjector.SizePositionAspectLock;
                    break;
                case CommandCategory.EdgeBlend:
                    this.paramEBMode.Value = (int)_selectedProjector.EdgeBlendBlending;
                    this.paramEBSCurveLevel.Value = _selectedProjector.ScurvePower;
                    this.paramEBSegmentation.Value = _selectedProjector.Segmentation;
                    this.paramEBArrayWidth.Value = _selectedProjector.ArrayWidth;
                    this.paramEBArrayHeight.Value = _selectedProjector.ArrayHeight;
                    this.paramEBHPosition.Value = _selectedProjector.ArrayHSet;
                    this.paramEBVPosition.Value = _selectedProjector.ArrayVSet;
                    break;
                case CommandCategory.EdgeBlendWidth:
                    // The array width, height and position controls are filled by every edge-blend
                    // category, so whichever edge-blend page is read also updates these shared
                    // fields.
                    this.paramEBArrayWidth.Value = _selectedProjector.ArrayWidth;
                    this.paramEBArrayHeight.Value = _selectedProjector.ArrayHeight;
                    this.paramEBHPosition.Value = _selectedProjector.ArrayHSet;
                    this.paramEBVPosition.Value = _selectedProjector.ArrayVSet;
                    this.paramEBWidthL.Value = _selectedProjector.EdgeBlendL;
                    this.paramEBWidthT.Value = _selectedProjector.EdgeBlendT;
                    this.paramEBWidthR.Value = _selectedProjector.EdgeBlendR;
                    this.paramEBWidthB.Value = _selectedProjector.EdgeBlendB;
                    break;
                case CommandCategory.EdgeBlendBLU:
                    this.paramEBArrayWidth.Value = _selectedProjector.ArrayWidth;
                    this.paramEBArrayHeight.Value = _selectedProjector.ArrayHeight;
                    this.paramEBHPosition.Value = _selectedProjector.ArrayHSet;
                    this.paramEBVPosition.Value = _selectedProjector.ArrayVSet;
                    this.paramEBBLUT.Value = _selectedProjector.EdgeBlendBluT;
                    this.paramEBBLUTL.Value = _selectedProjector.EdgeBlendBluTL;
                    this.paramEBBLUTR.Value = _selectedProjector.EdgeBlendBluTR;
                    this.paramEBBLUUnBlended.Value = _selectedProjector.EdgeBlendBluUnblended;
                    this.paramEBBLUML.Value = _selectedProjector.EdgeBlendBluMiddleL;
                    this.paramEBBLUMR.Value = _selectedProjector.EdgeBlendBluMiddleR;
                    this.paramEBBLUB.Value = _selectedProjector.EdgeBlendBluB;
                    this.paramEBBLUBL.Value = _selectedProjector.EdgeBlendBluBL;
                    this.paramEBBLUBR.Value = _selectedProjector.EdgeBlendBluBR;
                    break;
                case CommandCategory.EdgeBlendBLUR:
                    this.paramEBArrayWidth.Value = _selectedProjector.ArrayWidth;
                    this.paramEBArrayHeight.Value = _selectedProjector.ArrayHeight;
                    this.paramEBHPosition.Value = _selectedProjector.ArrayHSet;
                    this.paramEBVPosition.Value = _selectedProjector.ArrayVSet;

                    // Each reduced-BLU corner point is split into its X and Y parts across two
                    // controls.
                    this.paramEBBLURTLX1.Value = _selectedProjector.EdgeBlendBluReducedTLXY1.X;
                    this.paramEBBLURTLY1.Value = _selectedProjector.EdgeBlendBluReducedTLXY1.Y;

                    this.paramEBBLURTRX2.Value = _selectedProjector.EdgeBlendBluReducedTRXY2.X;
                    this.paramEBBLURTRY2.Value = _selectedProjector.EdgeBlendBluReducedTRXY2.Y;

                    this.paramEBBLURBLX3.Value = _selectedProjector.EdgeBlendBluReducedBLXY3.X;
                    this.paramEBBLURBLY3.Value = _selectedProjector.EdgeBlendBluReducedBLXY3.Y;

                    this.paramEBBLURBRX4.Value = _selectedProjector.EdgeBlendBluReducedBRXY4.X;
                    this.paramEBBLURBRY4.Value = _selectedProjector.EdgeBlendBluReducedBRXY4.Y;
                    break;

                case CommandCategory.Warp:
                    // Warp mode and warp map are enum values cast to int, and the four corner
                    // points are split into X and Y controls the same way as the BLU corners.
                    this.paramWarpMode.Value = (int)_selectedProjector.GeometryEngine;
                    this.paramWarpMap.Value = (int)_selectedProjector.WarpSlot;
                    this.paramHKeyStone.Value = _selectedProjector.HorzKeystone;
                    this.paramVKeystone.Value = _selectedProjector.VertKeystone;
                    this.paramRotation.Value = _selectedProjector.Rotation;
                    this.paramPincushion.Value = _selectedProjector.PinBarrel;

                    this.param4CornerULX.Value = _selectedProjector.Corner4UL.X;
                    this.param4CornerULY.Value = _selectedProjector.Corner4UL.Y;
                    this.param4CornerURX.Value = _selectedProjector.Corner4UR.X;
                    this.param4CornerURY.Value = _selectedProjector.Corner4UR.Y;
                    this.param4CornerLLX.Value = _selectedProjector.Corner4LL.X;
                    this.param4CornerLLY.Value = _selectedProjector.Corner4LL.Y;
                    this.param4CornerLRX.Value = _selectedProjector.Corner4LR.X;
                    this.param4CornerLRY.Value = _selectedProjector.Corner4LR.Y;
                    break;
                case CommandCategory.PIP:
                    this.paramPIPMode.Value = (int)_selectedProjector.PipMode;
                    this.paramPIPInput.Value = (int)_selectedProjector.PipInput;
                    this.paramPIPSize.Value = (int)_selectedProjector.PipSize;
                    this.paramPIPPosition.Value = (int)_selectedProjector.PipPosition;
                    this.paramPIPCustomHPosition.Value = _selectedProjector.PipHposition;
                    this.paramPIPCustomVPosition.Value = _selectedProjector.PipVposition;
                    break;
                case CommandCategory.Settings3D:
                    this.param3DEnable.Value = _selectedProjector.Enable3D;
                    // The frame multiplier is shown shifted down by one, so a multiplier of 2
                    // appears as 1. A multiplier of 0 would give -1.
                    this.param3DFrameRate.Value = (int)_selectedProjector.FrameMultiplier3D - 1;
                    this.param3DFormat.Value = (int)_selectedProjector.Format3D;
                    this.param3DDarktime.Value = (int)_selectedProjector.DarkTime3D;
                    this.param3DSyncOffset.Value = _selectedProjector.SynchOffset3D;
                    this.param3DSyncPolarity.Value = (int)_selectedProjector.SynchPolarity3D;
                    this.param3DSourceDominance.Value = (int)_selectedProjector.Dominance3D;
                    break;
                case CommandCategory.Lamps:
                    // Lamps...
                    if (_selectedProjector.LampCount <= 2)
                    {
                        // Two lamps or fewer copies mode, compensation, conditioning and lamps 1
                        // and 2. More than two lamps copies the same values plus lamps 3 and 4.
                        // Start counts are written as text with the "G" format.
                        this.paramLampMode.Value = _selectedProjector.LampMode;
                        
                        this.paramLampCompMode.Value = (int)_selectedProjector.CompensationMode;
                        this.paramLampCompLevel.Value = _selectedProjector.Compensation;
                        this.paramLampConditioning.Value = _selectedProjector.Conditioning;
                        this.paramLamp1Hours.Value = _selectedProjector.Lamp1Hours;
                        this.paramLamp1Starts.Value = _selectedProjector.Lamp1Starts.ToString("G");

                        this.paramLamp2Hours.Value = _selectedProjector.Lamp2Hours;
                        this.paramLamp2Starts.Value = _selectedProjector.Lamp2Starts.ToString("G");
                    }
                    else
                    {
                        this.paramLampMode.Value = _selectedProjector.LampMode;
                        
                        this.paramLampCompMode.Value = (int)_selectedProjector.CompensationMode;
                        this.paramLampCompLevel.Value = _selectedProjector.Compensation;
                        this.paramLampConditioning.Value = _selectedProjector.Conditioning;
                        this.paramLamp1Hours.Value = _selectedProjector.Lamp1Hours;
                        this.paramLamp1Starts.Value = _selectedProjector.Lamp1Starts.ToString("G");

                        this.paramLamp2Hours.Value = _selectedProjector.Lamp2Hours;
                        this.paramLamp2Starts.Value = _selectedProjector.Lamp2Starts.ToString("G");

                        this.paramLamp3Hours.Value = _selectedProjector.Lamp3Hours;
                        this.paramLamp3Starts.Value = _selectedProjector.Lamp3Starts.ToString("G");

                        this.paramLamp4Hours.Value = _selectedProjector.Lamp4Hours;
                        this.paramLamp4Starts.Value = _selectedProjector.Lamp4Starts.ToString("G");
                    }

                    // The lamp power shown has a floor: 60 on the Lightning2D and Lightning3D
                    // models and 85 on all others. For example, a reported 50 is shown as 60 or
                    // 85, and a reported 90 is shown as 90.
                    if (_selectedProjector.Information.ModelID == ModelType.Lightning2D || _selectedProjector.Information.ModelID == ModelType.Lightning3D)
                    {
                        this.paramLampPower.Value = Math.Max(_selectedProjector.LampPower, 60);
                    }
                    else
                    {
                        this.paramLampPower.Value = Math.Max(_selectedProjector.LampPower, 85);
                    }
                    break;
                case CommandCategory.VideoFilters:
                    this.paramSharpness.Value = _selectedProjector.Sharpness;
                    this.paramDetail.Value = _selectedProjector.Detail;
                    this.paramLumaFilter.Value = (int)_selectedProjector.LtiLevel;
                    this.paramChromaFilter.Value = (int)_selectedProjector.CtiLevel;
                    this.paramRecursiveNR.Value = (int)_selectedProjector.TrnrLevel;
                    this.paramMpegNR.Value = (int)_selectedProjector.MnrLevel;
                    this.paramCCS.Value = _selectedProjector.CcsEnabled;
                    break;
                case CommandCategory.InputConfig:
                    this.paramDigitalColorSpace.Value = (int)_selectedProjector.DigitalColorSpace;
                    this.paramDigitalRange.Value = (int)_selectedProjector.DigitalRange;
                    this.paramDVIPort.Value = (int)_selectedProjector.DviPort;
                    this.paramDVIBoostEQ.Value = _selectedProjector.DviBoostEq;
                    this.paramCompColorSpace.Value = (int)_selectedProjector.ComponentColorSpace;
                    this.paramCompSyncType.Value = (int)_selectedProjector.ComponentSyncType;
                    this.param3GSDI.Value = (int)_selectedProjector.Stream3GSDI;
                    break;
                case CommandCategory.Network:
                    this.paramLanIP.Value = _selectedProjector.LanIP;
                    this.paramLanSubnet.Value = _selectedProjector.LanSubnet;
                    this.paramLanDHCP.Value = _selectedProjector.LanDHCP;
                    this.paramControlIP.Value = _selectedProjector.ControlIP;
                    this.paramControlSubnet.Value = _selectedProjector.ControlSubnet;
                    this.paramControlDHCP.Value = _selectedProjector.ControlDHCP;
                    break;
                case CommandCategory.Information:
                    this.paramProjectorModel.Value = _selectedProjector.ModelName;
                    this.paramProjectorSerial.Value = _selectedProjector.SerialNo;
                    this.paramSoftwareVer.Value = _selectedProjector.SoftwareVersion;
                    this.paramFirmwareVer.Value = _selectedProjector.FirmwareVersion;
                    this.paramFactoryROM.Value = _selectedProjector.ROMVersion;
                    this.paramBoardID.Value = _selectedProjector.BoardID;
                    this.paramLensVer.Value = _selectedProjector.LensVersion;
                    this.paramSeqVer.Value = _selectedProjector.SequenceVersion;
                    // All four lamp serial numbers are copied whatever the lamp count;
                    // InitializeTaskPanes controls which of these fields are visible.
                    this.paramLamp1Serial.Value = _selectedProjector.Lamp1SerialNo;
                    this.paramLamp2Serial.Value = _selectedProjector.Lamp2SerialNo;
                    this.paramLamp3Serial.Value = _selectedProjector.Lamp3SerialNo;
                    this.paramLamp4Serial.Value = _selectedProjector.Lamp4SerialNo;
                    // The 3D firmware and board ID fields are written only for 3D projectors;
                    // otherwise they keep their previous contents.
                    if (_selectedProjector.Is3DProjector)
                    {
                        this.param3DFirmwareVer.Value = _selectedProjector.FirmwareVersion3D;
                        this.param3DBoardID.Value = _selectedProjector.BoardID3D;
                    }
                    break;
                case CommandCategory.VGASetup:
                    this.paramVGAPhase.Value = _selectedProjector.VGAPhase;
                    // Phase and horizontal samples are copied as read, with no range adjustment.
                    int samples = _selectedProjector.VGASamples;
                    this.paramHSamples.Value = samples;
                    break;
                case CommandCategory.Diagnostics:
                    // Temperatures are formatted as text with a degree suffix, so an inlet reading
                    // of 35 is shown as "35 °C".
                    this.paramInletTemp.Value = string.Format("{0} °C", _selectedProjector.InletTemp);
                    this.paramDMDTemp.Value = string.Format("{0} °C", _selectedProjector.DmdTemp);
                    break;
                case CommandCategory.Setup:
                    this.paramSetupOrientation.Value = (int)_selectedProjector.Orientation;
                    this.paramSetupDisplayMode.Value = (int)_selectedProjector.Latency;
                    // The Setup page also refreshes paramSystemConfig, power and shutter, the same
                    // controls that the SystemConfig case and UpdateStatus write.
                    this.paramSystemConfig.Value = (int)_selectedProjector.SystemConfig;
                    this.paramPower.Value = _selectedProjector.Power;
                    this.paramPicMute.Value = _selectedProjector.Shutter;
                    this.paramIRAddress.Value = _selectedProjector.IrAddress;
                    break;                
                case CommandCategory.SystemConfig:
                    // Used by ReadProjectorConfiguration; this is the value InitializeTaskPanes
                    // tests against 0 to choose between PIP and edge blend.
                    this.paramSystemConfig.Value = (int)_selectedProjector.SystemConfig;
                    break;
            }
            // Lowered only after every write in the chosen case has run.
            _internalChanging = false;
        }

        internal void paramGamut_ValueChanged(object sender, EventArgs e)
        {
            // Each of these handlers passes the category of the page that holds the changed
            // control to UpdateTaskPaneUI, the same call DisplayTaskPane makes after loading
            // values, so a user edit and a fresh read take the same path.
            UpdateTaskPaneUI(CommandCategory.Color);
        }

        internal void paramEBCurveType_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.EdgeBlend);
        }

        private void paramSizePosEnable_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.SizePosition);
        }

        private void paramLampCompMode_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.Lamps);
        }

        private void paramAspectLock_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.SizePosition);
        }

        private void paramPIPMode_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.PIP);
        }

        private void paramPIPPosition_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.PIP);
        }

        private void paramEBMode_ValueChanged(object sender, EventArgs e)
        {
            // Edge-blend mode changes go to the dedicated UpdateEdgeBlendTaskPaneUI rather than
            // through UpdateTaskPaneUI, unlike paramEBCurveType_ValueChanged, which passes the
            // EdgeBlend category.
            this.UpdateEdgeBlendTaskPaneUI();
        }

        private void paramBlankingEnable_ValueChanged(object sender, EventArgs e)
        {
            // Blanking enable changes also go to their own method, UpdateBlankingTaskPaneUI,
            // instead of UpdateTaskPaneUI with the Blanking category.
            UpdateBlankingTaskPaneUI();
        }
        #endregion
    }
}
