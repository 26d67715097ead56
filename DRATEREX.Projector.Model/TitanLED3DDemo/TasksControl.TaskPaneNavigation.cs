/*
 * Drives the projector settings pages: choosing a projector view stores the view and its
 * projector, turns each category page on or off from the unit's capabilities and connection state,
 * and asks the projector to read that category's settings. When a read finishes at once, the page
 * controls are filled from the projector's properties and the page's own UI updater runs.
 * Otherwise the page is disabled, a busy message is shown, and the read callback is left to
 * finish. All page switches go through panelGroupContainer, whose change handler takes the current
 * category from the panel's Tag, and _internalChanging is held true during every programmatic
 * write to the parameter controls.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using DRATEREX.Controls;
using DRATEREX.Tools;
using DRATEREX.Projector.Model;
using DRATEREX.Projector;

namespace DRATEREX.Projector.Model.TitanLED3DDemo
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region ITasksControl Members

        /// <summary>
        /// PIP mode and PIP position both re-run the whole PIP page updater, so controls that
        /// depend on either choice follow the new value.
        /// </summary>
        private void paramPIPMode_ValueChanged(object sender, System.EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.PIP);
        }

        private void paramPIPPosition_ValueChanged(object sender, System.EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.PIP);
        }

        /// <summary>
        /// Goes straight to the edge-blend updater, the same one UpdateTaskPaneUI uses for all four
        /// edge-blend categories.
        /// </summary>
        private void paramEBMode_ValueChanged(object sender, System.EventArgs e)
        {
            UpdateEdgeBlendTaskPaneUI();
        }

        /// <summary>
        /// Turning blanking on or off re-runs the blanking updater so the dependent controls follow
        /// the enable switch.
        /// </summary>
        private void paramBlankingEnable_ValueChanged(object sender, System.EventArgs e)
        {
            UpdateBlankingTaskPaneUI();
        }

        /// <summary>
        /// Walks the control tree depth-first from parent and gives every ParameterControl it
        /// finds, however deeply nested, the same ProjectorParameters.Parameters list.
        /// </summary>
        internal void BindParameterControls(System.Windows.Forms.Control parent)
        {
            int i;
            Control control;

            for (i = 0; i < parent.Controls.Count; i++)
            {
                control = parent.Controls[i];

                // Only ParameterControl instances receive the list; other controls are simply
                // walked through, which includes containers that hold parameter controls.
                if (control is ParameterControl)
                {
                    ((ParameterControl)control).ParametersList = ProjectorParameters.Parameters;
                }

                // Recurses into any control with children, so parameter controls inside group
                // boxes and nested panels are bound as well.
                if (control.Controls.Count > 0)
                {
                    BindParameterControls(control);
                }
            }
        }

        /// <summary>
        /// Clears the selected view, projector and category together so IsTaskPaneEnabled returns
        /// false for every category until a new view is chosen.
        /// </summary>
        public void Reset()
        {

            this._selectedView = null;
            this._selectedProjector = null;
            this._selectedcategory = CommandCategory.None;
            this.panelGroupContainer.SelectedPanel = this.taskPaneHome;
            // The home page is left disabled because there is no projector to act on.
            this.panelGroupContainer.SelectedPanel.Enabled = false;
        }


        /// <summary>
        /// Re-reads the current page from the device, but only when a real category is showing; the
        /// home page (category None) and a missing panel are skipped.
        /// </summary>
        public override void Refresh()
        {

            if ((this.panelGroupContainer.SelectedPanel != null) && (this._selectedcategory != CommandCategory.None))
            {
                this.RefreshTaskPane(this.panelGroupContainer.SelectedPanel);
            }
        }

        public void SelectHomeTaskPane()
        {
            this.panelGroupContainer.SelectedPanel = this.taskPaneHome;
        }

        /// <summary>
        /// Goes back to the remembered page when there is one and it differs from the page now
        /// shown; in every other case it goes to the home page.
        /// </summary>
        public void SelectPreviousTaskPane()
        {
            if ((this._previousTaskPane != null) &&
                (this._previousTaskPane != this.panelGroupContainer.SelectedPanel))
                this.panelGroupContainer.SelectedPanel = this._previousTaskPane;
            else
                this.panelGroupContainer.SelectedPanel = this.taskPaneHome;

            // Cleared after use, so a second call falls back to the home page instead of switching
            // back and forth.
            this._previousTaskPane = null;
        }

        /// <summary>
        /// Maps a category to its page and shows it, sending the user to the home page whenever
        /// IsTaskPaneEnabled rejects the category.
        /// </summary>
        public void SelectTaskPane(CommandCategory category)
        {
            System.Windows.Forms.Panel p = null;

            // A category without a case here (SystemConfig, for example) leaves
            // p null; if that category is still enabled, nothing is shown, and otherwise the home
            // page is used.
            switch (category)
            {
                case CommandCategory.None: p = this.taskPaneHome; break;
                case CommandCategory.Input: p = this.taskPaneInput; break;
                case CommandCategory.Lens: p = this.taskPaneLens; break;
                case CommandCategory.Image: p = this.taskPaneImage; break;
                case CommandCategory.Color: p = this.taskPaneColor; break;
                case CommandCategory.ColorMax: p = this.taskPaneColorMax; break;
                case CommandCategory.Geometry: p = this.taskPaneGeometry; break;
                case CommandCategory.SizePosition: p = this.taskPaneSizePos; break;
                case CommandCategory.Blanking: p = this.taskPaneBlanking; break;
                case CommandCategory.EdgeBlend: p = this.taskPaneEB; break;
                case CommandCategory.EdgeBlendWidth: p = this.taskPaneEBWidth; break;
                case CommandCategory.EdgeBlendBLU: p = this.taskPaneEBBLU; break;
                case CommandCategory.EdgeBlendBLUR: p = this.taskPaneEBBLUR; break;
                case CommandCategory.Warp: p = this.taskPaneWarp; break;
                case CommandCategory.PIP: p = this.taskPanePIP; break;
                case CommandCategory.Settings3D: p = this.taskPane3D; break;
                case CommandCategory.Lamps: p = this.taskPaneLamps; break;
                case CommandCategory.VideoFilters: p = this.taskPaneVideoFilters; break;
                case CommandCategory.InputConfig: p = this.taskPaneInputConfig; break;
                case CommandCategory.Information: p = this.taskPaneInformation; break;
                case CommandCategory.VGASetup: p = this.taskPaneVGASetup; break;
                case CommandCategory.Diagnostics: p = this.taskPaneDiagnostics; break;
                case CommandCategory.Setup: p = this.taskPaneSetup; break;
                case CommandCategory.Network: p = this.taskPaneNetworkSetup; break;
            }

            // Runs after the switch so it also overrides a mapped page; with no projector selected
            // every category, None included, lands on the home page.
            if (!this.IsTaskPaneEnabled(category))
                p = this.taskPaneHome;

            if (p != null)
            {
                // A direct selection drops any remembered previous page, so SelectPreviousTaskPane
                // then returns home.
                this._previousTaskPane = null;
                this.DisplayTaskPane(p);
            }
        }

        /// <summary>
        /// Status updates for any view other than the selected one are ignored.
        /// </summary>
        public void UpdateStatus(ProjectorViewElement viewElement)
        {
        	if (viewElement == this._selectedView)
        	{
                if (viewElement.IsProjectorConnected && !viewElement.Locked)
                {
                    // Power and shutter are written only while the unit is connected and unlocked;
                    // the flag marks these as device-side writes for the length of the two
                    // assignments.
                    this._internalChanging = true;

                    this.paramPower.Value = viewElement.Power;
                    this.paramPicMute.Value = viewElement.Shutter;

                    this._internalChanging = false;
                }
                // Runs whether or not the values were written, so a page is disabled as soon as
                // its unit disconnects or locks.
                this.panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
            }
        }

        #endregion

        /// <summary>
        /// Redraws the lamp compensation control whenever the lamp page's enabled state changes, so
        /// its look follows the page.
        /// </summary>
        private void taskPaneLamps_EnabledChanged(object sender, EventArgs e)
        {
            paramLampCompLevel.Refresh();
        }

        /// <summary>
        /// Makes a view current; a null view or one without a projector clears the selection and
        /// parks the control on a disabled home page.
        /// </summary>
        internal void SelectTaskView(ProjectorViewElement viewElement)
        {
            if ((viewElement == null) || (viewElement.Projector == null))
            {
                this._selectedView = null;
                this._selectedProjector = null;

                this.panelGroupContainer.SelectedPanel = this.taskPaneHome;
                this.panelGroupContainer.SelectedPanel.Enabled = false;
                return;
            }

            this._selectedView = viewElement;
            this._selectedProjector = viewElement.Projector as Projector;

            // Also runs for a disconnected or locked unit, which leaves the current page disabled.
            this.panelGroupContainer.SelectedPanel.Enabled = this.IsTaskPaneEnabled(this._selectedcategory);

            if ((viewElement.IsProjectorConnected) && !viewElement.Locked)
            {
                // The system configuration read comes first because InitializeTaskPanes decides
                // between PIP and edge blending from paramSystemConfig, which that read fills when
                // it completes at once.
                this.ReadProjectorConfiguration();
                this.InitializeTaskPanes(viewElement);

                // Re-reads the page that was already open, so switching projectors keeps the user
                // on the same category with the new unit's values; the home page needs no read.
                if (this.panelGroupContainer.SelectedPanel != this.taskPaneHome && _selectedProjector != null)
                    this.DisplayTaskPane(this.panelGroupContainer.SelectedPanel);
            }
        }

        #region Event Handling

        /// <summary>
        /// A panel without a Tag keeps the previous category, so the enabled check below then uses
        /// that older category.
        /// </summary>
        private void panelGroupContainer_SelectedPanelChanged(object sender, EventArgs e)
        {
            if (this.panelGroupContainer.SelectedPanel.Tag != null)
                this._selectedcategory = (CommandCategory)panelGroupContainer.SelectedPanel.Tag;

            this.panelGroupContainer.SelectedPanel.Enabled = this.IsTaskPaneEnabled(this._selectedcategory);
        }
       
        #endregion

        /// <summary>
        /// Starts a read of the SystemConfig category for the selected projector; without a
        /// projector it does nothing.
        /// </summary>
        internal void ReadProjectorConfiguration()
        {
            if (_selectedProjector == null)
                return;

            AsyncStateData state = new AsyncStateData(CommandCategory.SystemConfig, _selectedView, null);

            // A true result is treated as the settings being available now, so the SystemConfig
            // control and its updater run at once; otherwise only the callback, with state naming
            // SystemConfig and no panel, is left to handle the result.
            if (_selectedProjector.BeginReadCategorySettings(CommandCategory.SystemConfig,
                new AsyncCallback(Projector_ReadCategoryAsyncCallback), state))
            {
                this.DisplayTaskPaneParameters(CommandCategory.SystemConfig);
                this.UpdateTaskPaneUI(CommandCategory.SystemConfig);
            }
        }

        /// <summary>
        /// Shows a page and loads its category; every panel passed here must carry a boxed
        /// CommandCategory in Tag, as the unboxing cast fails on null or on any other type.
        /// </summary>
        internal void DisplayTaskPane(Panel taskPane)
        {
            CommandCategory category = (CommandCategory)taskPane.Tag;
            this.panelGroupContainer.SelectedPanel = taskPane;

            // The home page (category None) is shown without any device read, so it needs no
            // selected projector.
            if (category != CommandCategory.None)
            {
                AsyncStateData state = new AsyncStateData(category, _selectedView, taskPane);

                // A false result means the read is still pending: the page is disabled and the
                // busy text names the category, e.g. "Reading Lamps...", until the callback
                // receives the state holding this panel.
                if (!_selectedProjector.BeginReadCategorySettings(category,
                    new AsyncCallback(Projector_ReadCategoryAsyncCallback), state))
                {
                    _selectedView.BusyText = "Reading " + category.ToString() + "...";
                    taskPane.Enabled = false;
                }

                else
                {
                    // A completed read fills the controls first and then runs the page updater,
                    // because the updaters work from the values just written.
                    this.DisplayTaskPaneParameters(category);
                    this.UpdateTaskPaneUI(category);

                    taskPane.Enabled = IsTaskPaneEnabled(category);
                }
            }
        }

        /// <summary>
        /// Forces a fresh read of a page's category, unlike DisplayTaskPane which may be satisfied
        /// at once; it needs a selected projector and a CommandCategory in the panel's Tag.
        /// </summary>
        internal void RefreshTaskPane(Panel taskPane)
        {
            if (this._selectedProjector == null)
                return;

            CommandCategory category = (CommandCategory)taskPane.Tag;
            this.panelGroupContainer.SelectedPanel = taskPane;

            // The page is always disabled with busy text before the refresh starts, and only the
            // callback given the state can bring it back.
            _selectedView.BusyText = "Reading " + category.ToString() + "...";
            taskPane.Enabled = false;

            AsyncStateData state = new AsyncStateData(category, _selectedView, taskPane);

            _selectedProjector.RefreshCategorySettings(category,
                new AsyncCallback(Projector_ReadCategoryAsyncCallback), state);
        }

        /// <summary>
        /// Adjusts pages and links to the projector's model: 3D support, PIP against edge blending,
        /// blanking, lamp compensation and the number of lamps.
        /// </summary>
        private void InitializeTaskPanes(ProjectorViewElement viewElement)
        {
            bool is3D = viewElement.Projector.Is3DProjector;

            this.taskPane3D.Enabled = is3D;
            this.link3DSettings.Enabled = is3D;

            if (is3D)
            {
                // 3D units bind the input control to the 3D input command and other units to the
                // 2D one; entry 5 of the item list is set to the same text in both cases.
                this.paramInput.Parameter = ProjectorCommand.Input3D;
                this.paramInput.Items[5] = "3G-SDI";
            }
            else
            {
                this.paramInput.Parameter = ProjectorCommand.Input2D;
                this.paramInput.Items[5] = "3G-SDI";
            }

            // paramSystemConfig holds (int)SystemConfig as written by DisplayTaskPaneParameters,
            // so this compares against the SystemConfig member whose value is 0; a stale control
            // value gives a stale result.
            bool pipCapable = (this.paramSystemConfig.Value == 0);
            this.linkPIPMode.Enabled = pipCapable;
            this.taskPanePIP.Enabled = pipCapable;

            // PIP and edge blending exclude each other, so every edge-blend page and its link take
            // the opposite state of the PIP page.
            this.linkEdgeBlend.Enabled = !pipCapable;
            this.taskPaneEB.Enabled = !pipCapable;
            this.taskPaneEBBLU.Enabled = !pipCapable;
            this.taskPaneEBBLUR.Enabled = !pipCapable;
            this.taskPaneEBWidth.Enabled = !pipCapable;
            
            this.linkGeometryBlanking.Enabled = viewElement.Projector.SupportsBlanking;

            // The advanced lamp group appears only on units that support lamp compensation, and
            // only then is the conditioning control checked.
            bool supportsLampCompensation = viewElement.Projector.SupportsLampCompensation;
            this.groupLampAdvanced.Visible = supportsLampCompensation;

            if (supportsLampCompensation)
            {
                // Among compensating units, conditioning is editable only on the SuperQuad model.
                bool isSuperQuad = (viewElement.Projector.Information.ModelID == ModelType.SuperQuad);
                this.paramLampConditioning.Enabled = isSuperQuad;
            }

            int lampCount = viewElement.Projector.LampCount;

            // Layout is suspended while many visibility flags change and resumed with a layout
            // pass at the end, so the lamp group is arranged once.
            this.groupLamps.SuspendLayout();

            // Four lamps use the four-lamp mode command and show all four serial numbers and lamp
            // groups 2 to 4.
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
                // Two lamps use the two-lamp mode command, show serial numbers 1 and 2, and leave
                // only lamp group 2 visible after groups 2 to 4 are hidden.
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
                // Any other lamp count, zero included, disables the lamp mode and shows only lamp
                // 1; the mode control keeps whatever command it had before.
                this.paramLampMode.Enabled = false;
                this.paramLamp1Serial.Visible = true;
                this.paramLamp2Serial.Visible = false;
                this.paramLamp3Serial.Visible = false;
                this.paramLamp4Serial.Visible = false;
                this.groupLamp2.Visible = false;
                this.groupLamp3.Visible = false;
                this.groupLamp4.Visible = false;
            }

            // Passing true makes the resumed layout run the pending layout at once.
            this.groupLamps.ResumeLayout(true);
        }

        /// <summary>
        /// A panel without a Tag is judged as category None, which passes every capability check
        /// and so depends only on the selection and the connection state.
        /// </summary>
        internal bool IsTaskPaneEnabled(Panel taskPane)
        {
            if (taskPane.Tag == null)
                return IsTaskPaneEnabled(CommandCategory.None);

            CommandCategory category = (CommandCategory)taskPane.Tag;
            return IsTaskPaneEnabled(category);
        }

        /// <summary>
        /// Checks run from cheapest to most specific; a category passes only if a view and
        /// projector are selected, the unit supports it in its present configuration, and it is
        /// connected and unlocked.
        /// </summary>
        public bool IsTaskPaneEnabled(CommandCategory category)
        {
            if ((_selectedView == null) || (_selectedProjector == null))
                return false;

            // Blanking needs projector support and 3D settings need a 3D unit, whatever the
            // connection state.
            if ((category == CommandCategory.Blanking) && !_selectedProjector.SupportsBlanking)
                return false;

            if ((category == CommandCategory.Settings3D) && !_selectedProjector.Is3DProjector)
                return false;

            // The current system configuration excludes one side: edge-blend mode hides PIP, and
            // PIP mode hides all four edge-blend categories.
            if ((category == CommandCategory.PIP) && (_selectedProjector.SystemConfig == SystemConfig.EdgeBlend))
                return false;

            if (((category == CommandCategory.EdgeBlend) ||
                (category == CommandCategory.EdgeBlendWidth) ||
                (category == CommandCategory.EdgeBlendBLU) ||
                (category == CommandCategory.EdgeBlendBLUR)) &&
                (_selectedProjector.SystemConfig == SystemConfig.PIP))
            {
                return false;
            }

            // Capability checks come first, but a disconnected or locked unit still disables every
            // category, None included.
            if (!_selectedView.IsProjectorConnected || _selectedView.Locked)
                return false;

            return true;
        }

        /// <summary>
        /// Copies the projector's cached values for one category into its page controls; categories
        /// without a case write nothing, and with no projector the method returns at once.
        /// </summary>
        internal void DisplayTaskPaneParameters(CommandCategory category)
        {
            if (_selectedProjector == null)
                return;

            // Held true for the whole switch and cleared at the end, so every write below counts
            // as coming from the device; an exception in the switch would leave it set.
            _internalChanging = true;

            switch (category)
            {
                case CommandCategory.Input:
                    this.paramInput.Value = _selectedProjector.Input;
                    this.paramTestPattern.Value = (int)_selectedProjector.TestPattern;
                    break;

                // The lens page holds no values here; it only enables calibration, which is turned
                // off for the Lightning family and UltraMag models and on for all others.
                case CommandCategory.Lens:
                    ModelType model = _selectedProjector.Information.ModelID;

                    if ((model == ModelType.Lightning2D) || (model == ModelType.Lightning3D))
                    {
                        buttonLensCalibrate.Enabled = false;
                    }
                    else
                        buttonLensCalibrate.Enabled = true;
                    break;

                case CommandCategory.Image:
                    this.paramBrightness.Value = _selectedProjector.Brightness;
                    this.paramContrast.Value = _selectedProjector.Contrast;
                    this.paramGamma.Value = (int)_selectedProjector.Gamma;
                    this.paramHue.Value = _selectedProjector.Hue;
                    this.paramSaturation.Value = _selectedProjector.Saturation;
                    this.paramBlackLevelOffset.Value = (int)_selectedProjector.BlackLevelOffset;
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

                // Each chromaticity value is clamped to 0..1 before the decimal cast, e.g. 1.25
                // becomes 1.0 and -0.1 becomes 0.0; indices 0..7 fill the G, R, B and W x/y pairs
                // for table 1, table 2 and manual matching.
                case CommandCategory.ColorMax:

                    // Table 1

                    this.nudTCGDGX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[0], 1.0f), 0.0f);
                    this.nudTCGDGY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[1], 1.0f), 0.0f);

                    this.nudTCGDRX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[2], 1.0f), 0.0f);
                    this.nudTCGDRY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[3], 1.0f), 0.0f);

                    this.nudTCGDBX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[4], 1.0f), 0.0f);
                    this.nudTCGDBY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[5], 1.0f), 0.0f);

                    this.nudTCGDWX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[6], 1.0f), 0.0f);
                    this.nudTCGDWY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[7], 1.0f), 0.0f);

                    // Table 2

                    this.nudTCGDGX2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[0], 1.0f), 0.0f);
                    this.nudTCGDGY2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[1], 1.0f), 0.0f);

                    this.nudTCGDRX2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[2], 1.0f), 0.0f);
                    this.nudTCGDRY2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[3], 1.0f), 0.0f);

                    this.nudTCGDBX2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[4], 1.0f), 0.0f);
                    this.nudTCGDBY2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[5], 1.0f), 0.0f);

                    this.nudTCGDWX2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[6], 1.0f), 0.0f);
                    this.nudTCGDWY2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[7], 1.0f), 0.0f);

                    // ManualColorMatching

                    this.nudMCGDGX.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[0], 1.0f), 0.0f);
                    this.nudMCGDGY.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[1], 1.0f), 0.0f);
                    this.nudMCGDRX.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[2], 1.0f), 0.0f);
                    this.nudMCGDRY.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[3], 1.0f), 0.0f);
                    this.nudMCGDBX.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[4], 1.0f), 0.0f);
                    this.nudMCGDBY.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[5], 1.0f), 0.0f);
                    this.nudMCGDWX.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[6], 1.0f), 0.0f);
                    this.nudMCGDWY.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[7], 1.0f), 0.0f);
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

                // EdgeBlend and its Width, BLU and BLUR variants all rewrite the shared array size
                // and position controls, so whichever page loads last sets them.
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
                    // Each reduced black-level corner is a point whose X and Y go to separate
                    // controls, top-left through bottom-right.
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
                    this.paramWarpMode.Value = (int)_selectedProjector.GeometryEngine;
                    this.paramWarpMap.Value = (int)_selectedProjector.WarpSlot;
                    this.paramHKeyStone.Value = _selectedProjector.HorzKeystone;
                    this.paramVKeystone.Value = _selectedProjector.VertKeystone;
                    this.paramRotation.Value = _selectedProjector.Rotation;
                    this.paramPincushion.Value = _selectedProjector.PinBarrel;
                    // The four-corner warp points are split the same way, one control per X and Y.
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
                    // The frame-rate control is zero-based against the multiplier, e.g. a
                    // multiplier of 2 selects item 1.
                    this.param3DFrameRate.Value = (int)_selectedProjector.FrameMultiplier3D - 1;
                    this.param3DFormat.Value = (int)_selectedProjector.Format3D;
                    this.param3DDarktime.Value = (int)_selectedProjector.DarkTime3D;
                    this.param3DSyncOffset.Value = _selectedProjector.SynchOffset3D;
                    this.param3DSyncPolarity.Value = (int)_selectedProjector.SynchPolarity3D;
                    this.param3DSourceDominance.Value = (int)_selectedProjector.Dominance3D;
                    break;

                case CommandCategory.Lamps:
                    // Units with two or fewer lamps fill lamps 1 and 2 only; larger units also
                    // fill lamps 3 and 4, whose controls InitializeTaskPanes makes visible.
                    if (_selectedProjector.LampCount <= 2)
                    {
                        this.paramLampMode.Value = _selectedProjector.LampMode;
                        this.paramLampCompMode.Value = (int)_selectedProjector.CompensationMode;
                        this.paramLampCompLevel.Value = _selectedProjector.Compensation;
                        this.paramLampConditioning.Value = _selectedProjector.Conditioning;
                        this.paramLamp1Hours.Value = _selectedProjector.Lamp1Hours;
                        // Start counts are shown as text using the general "G" format.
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

                    // Lamp power shown is never below a model floor: 60 for Lightning2D and
                    // Lightning3D and 85 for the rest, e.g. a reported 40 shows as 60 on a
                    // Lightning2D and 85 elsewhere.
                    if ((_selectedProjector.Information.ModelID == ModelType.Lightning2D) ||
                        (_selectedProjector.Information.ModelID == ModelType.Lightning3D))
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
                    // All four lamp serial numbers are written whatever the lamp count;
                    // InitializeTaskPanes decides which of them are visible.
                    this.paramLamp1Serial.Value = _selectedProjector.Lamp1SerialNo;
                    this.paramLamp2Serial.Value = _selectedProjector.Lamp2SerialNo;
                    this.paramLamp3Serial.Value = _selectedProjector.Lamp3SerialNo;
                    this.paramLamp4Serial.Value = _selectedProjector.Lamp4SerialNo;

                    // The 3D firmware and board fields are written only for 3D units, so other
                    // units keep whatever those controls already held.
                    if (_selectedProjector.Is3DProjector)
                    {
                        this.param3DFirmwareVer.Value = _selectedProjector.FirmwareVersion3D;
                        this.param3DBoardID.Value = _selectedProjector.BoardID3D;
                    }
                    break;

                case CommandCategory.VGASetup:
                    this.paramVGAPhase.Value = _selectedProjector.VGAPhase;
                    this.paramHSamples.Value = _selectedProjector.VGASamples;
                    break;

                case CommandCategory.Diagnostics:
                    // Temperatures are shown as text with a degree-Celsius suffix, e.g. 42 becomes
                    // "42 °C".
                    this.paramInletTemp.Value = string.Format("{0} °C", _selectedProjector.InletTemp);
                    this.paramDMDTemp.Value = string.Format("{0} °C", _selectedProjector.DmdTemp);
                    break;
                    
                // The setup page also refreshes the system configuration, power and shutter
                // controls, the last two of which UpdateStatus writes as well.
                case CommandCategory.Setup:
                    this.paramSetupOrientation.Value = (int)_selectedProjector.Orientation;
                    this.paramSetupDisplayMode.Value = (int)_selectedProjector.Latency;
                    this.paramSystemConfig.Value = (int)_selectedProjector.SystemConfig;
                    this.paramPower.Value = _selectedProjector.Power;
                    this.paramPicMute.Value = _selectedProjector.Shutter;
                    this.paramIRAddress.Value = _selectedProjector.IrAddress;
                    break;

                // Used by ReadProjectorConfiguration; writes only the system configuration control
                // that InitializeTaskPanes reads.
                case CommandCategory.SystemConfig:
                    this.paramSystemConfig.Value = (int)_selectedProjector.SystemConfig;
                    break;
            }

            _internalChanging = false;
        }

        /// <summary>
        /// Runs the page-specific updater after controls are filled; categories without a case need
        /// no extra work.
        /// </summary>
        internal void UpdateTaskPaneUI(CommandCategory category)
        {
            switch (category)
            {
                case CommandCategory.Input:
                    UpdateInputTaskPaneUI();
                    break;

                case CommandCategory.Color:
                    UpdateColorTaskPaneUI();
                    break;

                case CommandCategory.Lamps:
                    UpdateLampTaskPaneUI();
                    break;

                case CommandCategory.Warp:
                    UpdateWarpTaskPaneUI();
                    break;

                case CommandCategory.PIP:
                    UpdatePIPTaskPaneUI();
                    break;

                case CommandCategory.SizePosition:
                    UpdateSizePositionTaskPaneUI();
                    break;

                case CommandCategory.Blanking:
                    UpdateBlankingTaskPaneUI();
                    break;

                // The four edge-blend categories share one updater because they share the array
                // size and position controls.
                case CommandCategory.EdgeBlend:
                case CommandCategory.EdgeBlendBLU:
                case CommandCategory.EdgeBlendBLUR:
                case CommandCategory.EdgeBlendWidth:
                    UpdateEdgeBlendTaskPaneUI();
                    break;

                case CommandCategory.SystemConfig:
                    UpdateSystemConfigTaskPaneUI();
                    break;
            }
        }
    }
}
