/*
 * Shows one settings pane per command category for the selected projector, loads each pane's
 * values from that projector, and decides which panes may be used. Selecting a view or a pane
 * starts BeginReadCategorySettings or RefreshCategorySettings, and
 * Projector_ReadCategoryAsyncCallback receives an AsyncStateData that carries the category, view
 * and pane. When settings are available, DisplayTaskPaneParameters copies projector properties
 * into the parameter controls, and UpdateTaskPaneUI then runs the per-category layout step.
 * IsTaskPaneEnabled is the single gate for every pane: it needs a connected, unlocked view, and it
 * also applies model and SystemConfig rules. The shared state is the selected view, the selected
 * projector, the selected category, the previous pane and the _internalChanging flag.
 */
using System;
using System.Drawing;
using System.ComponentModel;

using DRATEREX.Controls;
using DRATEREX.Tools;


namespace DRATEREX.Projector.Model.Lightning2D
{
    /// <summary>
    /// Task pane setup control
    /// </summary>
    public partial class TasksControl : System.Windows.Forms.UserControl, ITasksControl
    {
        //#####################################################################################################################


        #region Control Event Handlers

        private void paramPIPPosition_ValueChanged(object sender, EventArgs e)
        {
            // A new PIP position goes through the general dispatcher, so it runs the same PIP
            // update that follows a settings read.
            this.UpdateTaskPaneUI(CommandCategory.PIP);
        }
        /// <summary>
        /// A change of edge blend mode re-runs the edge blend layout step directly, without any
        /// projector read.
        /// </summary>
        private void paramEBMode_ValueChanged(object sender, EventArgs e)
        {
            this.UpdateEdgeBlendTaskPaneUI();
        }
        /// <summary>
        /// Switching blanking on or off re-runs the blanking layout step so the pane matches the
        /// new value.
        /// </summary>
        private void paramBlankingEnable_ValueChanged(object sender, EventArgs e)
        {
            this.UpdateBlankingTaskPaneUI();
        }

        #endregion

        //#####################################################################################################################

        #region Initialization

        /// <summary>
        /// Bind the parameter controls to the parameters list.
        /// </summary>
        internal void BindParameterControls(System.Windows.Forms.Control parent)
        {
            for (int i = 0; i < parent.Controls.Count; i++)
            {
                System.Windows.Forms.Control control = parent.Controls[i];

                if (control is ParameterControl)
                {
                    ((ParameterControl)control).ParametersList = ProjectorParameters.Parameters;
                }
                // The recursion goes only into controls that have children, so leaf controls end
                // the walk.
                if (control.Controls.Count > 0)
                {
                    BindParameterControls(control);
                }
            }
        }

        #endregion

        //#####################################################################################################################

        #region Task Selection

        /// <summary>
        /// Clear the task pane to no projector selected.
        /// </summary>
        public void Reset()
        {
            _selectedView = null;
            _selectedProjector = null;
            this._selectedcategory = CommandCategory.None;
            this.panelGroupContainer.SelectedPanel = this.taskPaneHome;
            // The home pane is disabled here explicitly, because with no view the enabled check
            // would return false anyway and no later event may re-evaluate it.
            this.panelGroupContainer.SelectedPanel.Enabled = false;
        }


        /// <summary>
        /// Display the currently selected task pane again.
        /// </summary>
        public override void Refresh()
        {
            if ((this.panelGroupContainer.SelectedPanel != null)
            && (this._selectedcategory != CommandCategory.None))
            {
                // RefreshTaskPane forces a fresh read, and it returns at once when no projector is
                // selected.
                RefreshTaskPane(this.panelGroupContainer.SelectedPanel);
            }
        }

        /// <summary>
        /// Restores the four-button control panel
        /// </summary>
        public void SelectHomeTaskPane()
        {
            this.panelGroupContainer.SelectedPanel = this.taskPaneHome;
        }
        /// <summary>
        /// Selects the task pane that was open before the taskpane hub was brought up
        /// </summary>
        public void SelectPreviousTaskPane()
        {
            if ((_previousTaskPane != null) && (_previousTaskPane != this.panelGroupContainer.SelectedPanel))
            {
                this.panelGroupContainer.SelectedPanel = _previousTaskPane;
            }
            else
            {
                this.panelGroupContainer.SelectedPanel = this.taskPaneHome;
            }
            // Clearing the field after every call means a second call always lands on the home
            // pane.
            _previousTaskPane = null;
        }
        /// <summary>
        /// Selects and displays the specified command category settings task pane.
        /// </summary>
        /// <param name="category">Category of settings to display</param>
        public void SelectTaskPane(CommandCategory category)
        {
            System.Windows.Forms.Panel taskPane = null;

            switch (category)
            {
                case CommandCategory.None: taskPane = this.taskPaneHome; break;
                case CommandCategory.Input: taskPane = this.taskPaneInput; break;
                case CommandCategory.Lens: taskPane = this.taskPaneLens; break;
                case CommandCategory.Image: taskPane = this.taskPaneImage; break;
                case CommandCategory.Color: taskPane = this.taskPaneColor; break;
                case CommandCategory.ColorMax: taskPane = this.taskPaneColorMax; break;
                case CommandCategory.Geometry: taskPane = this.taskPaneGeometry; break;
                case CommandCategory.SizePosition: taskPane = this.taskPaneSizePos; break;
                case CommandCategory.Blanking: taskPane = this.taskPaneBlanking; break;

                case CommandCategory.EdgeBlend: taskPane = this.taskPaneEB; break;
                case CommandCategory.EdgeBlendWidth: taskPane = this.taskPaneEBWidth; break;
                case CommandCategory.EdgeBlendBLU: taskPane = this.taskPaneEBBLU; break;
                case CommandCategory.EdgeBlendBLUR: taskPane = this.taskPaneEBBLUR; break;
                case CommandCategory.Warp: taskPane = this.taskPaneWarp; break;
                case CommandCategory.PIP: taskPane = this.taskPanePIP; break;
                case CommandCategory.Settings3D: taskPane = this.taskPane3D; break;
                case CommandCategory.Lamps: taskPane = this.taskPaneLamps; break;
                case CommandCategory.VideoFilters: taskPane = this.taskPaneVideoFilters; break;
                case CommandCategory.InputConfig: taskPane = this.taskPaneInputConfig; break;
                case CommandCategory.Information: taskPane = this.taskPaneInformation; break;
                case CommandCategory.VGASetup: taskPane = this.taskPaneVGASetup; break;
                case CommandCategory.Diagnostics: taskPane = this.taskPaneDiagnostics; break;
                case CommandCategory.Setup: taskPane = this.taskPaneSetup; break;
                case CommandCategory.Network: taskPane = this.taskPaneNetworkSetup; break;
            }
            // With no projector, or a disconnected or locked one, every category is refused here,
            // so the home pane is shown. For example, PIP on a projector whose SystemConfig is
            // EdgeBlend also ends on the home pane.
            if (!IsTaskPaneEnabled(category)) { taskPane = this.taskPaneHome; }

            if (taskPane != null)
            {
                // An explicit selection discards any stored previous pane, so a later
                // SelectPreviousTaskPane goes to the home pane.
                _previousTaskPane = null;
                DisplayTaskPane(taskPane);
            }
        }

        //#####################################################################################################################

        /// <summary>
        /// Called when the task explorer panel is selected in the display.
        /// </summary>
        /// <param name="viewElement"></param>
        public void UpdateStatus(ProjectorViewElement viewElement)
        {
            if (viewElement == _selectedView)
            {
                // Power and shutter are copied only while the projector can be talked to.
                // _internalChanging is raised around the writes so that handlers which check it
                // can tell these updates apart from user edits.
                if (viewElement.IsProjectorConnected && !viewElement.Locked)
                {
                    _internalChanging = true;
                    this.paramPower.Value = viewElement.Power;
                    this.paramPicMute.Value = viewElement.Shutter;
                    _internalChanging = false;
                }

                // The shown pane's enabled state is re-evaluated on every status update, so a
                // disconnect or a lock greys it out, and a reconnect makes it usable again.
                this.panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
            }
        }

        /// <summary>
        /// Redraws the compensation level control whenever the lamps pane's enabled state changes,
        /// so the control is painted in the new state.
        /// </summary>
        private void taskPaneLamps_EnabledChanged(object sender, System.EventArgs e)
        {
            paramLampCompLevel.Refresh();
        }

        /// <summary>
        /// Makes a view the current selection. A null view, or a view without a projector, drops
        /// back to a disabled home pane. Otherwise the view is stored, and a connected, unlocked
        /// projector is read in this order: system configuration, pane availability, then the pane
        /// that is showing.
        /// </summary>
        internal void SelectTaskView(ProjectorViewElement viewElement)
        {
            if ((viewElement == null) || (viewElement.Projector == null))
            {
                _selectedView = null;
                _selectedProjector = null;
                this.panelGroupContainer.SelectedPanel = this.taskPaneHome;
                this.panelGroupContainer.SelectedPanel.Enabled = false;
                return;
            }
            else
            {
                _selectedView = viewElement;
                // The as-cast yields null when the view's projector is a different model type. The
                // methods below then stop at their null check, and IsTaskPaneEnabled refuses every
                // pane.
                _selectedProjector = viewElement.Projector as Lightning2D.Projector;
            }

            // This line runs for connected and disconnected views alike, so a locked or offline
            // projector leaves the current pane disabled. A pane whose read is queued below stays
            // disabled until the read completes.
            this.panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);

            if ((viewElement.IsProjectorConnected) && (!viewElement.Locked))
            {
                // SystemConfig is read first because InitializeTaskPanes decides between PIP and
                // edge blend from paramSystemConfig, which that read fills in.
                ReadProjectorConfiguration();

                InitializeTaskPanes(viewElement);
                // The home pane has no settings to read, so only a category pane is reloaded for
                // the new projector.
                if (this.panelGroupContainer.SelectedPanel != this.taskPaneHome)
                {
                    DisplayTaskPane(this.panelGroupContainer.SelectedPanel);
                }
            }
        }

        /// <summary>
        /// Tracks the category of the newly shown pane from its Tag. A pane without a Tag keeps the
        /// previous category. The enabled state is then set from that category.
        /// </summary>
        private void panelGroupContainer_SelectedPanelChanged(object sender, System.EventArgs e)
        {
            if (this.panelGroupContainer.SelectedPanel.Tag != null)
            {
                _selectedcategory = (CommandCategory)this.panelGroupContainer.SelectedPanel.Tag;
            }

            this.panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
        }

        /// <summary>
        /// Asks the projector for its system configuration. When the read returns true, the value
        /// is written to paramSystemConfig at once and the SystemConfig layout step runs. When it
        /// returns false, only the callback receives the state, and this pane is not passed in it.
        /// </summary>
        internal void ReadProjectorConfiguration()
        {
            if (_selectedProjector == null)
            {
                return;
            }

            // The pane argument is null because this read updates shared state and no particular
            // pane.
            AsyncStateData state = new AsyncStateData(CommandCategory.SystemConfig, _selectedView, null);

            if (_selectedProjector.BeginReadCategorySettings(CommandCategory.SystemConfig,
                                                             Projector_ReadCategoryAsyncCallback, state))
            {
                this.DisplayTaskPaneParameters(CommandCategory.SystemConfig);
                this.UpdateTaskPaneUI(CommandCategory.SystemConfig);
            }
        }

        /// <summary>
        /// Shows a pane and loads its category. A false return from BeginReadCategorySettings is
        /// treated as a read still running: the pane is disabled and the view shows a busy text
        /// such as "Reading Lamps...". A true return means the settings can be shown now, so the
        /// values are copied, the layout step runs, and the pane is enabled by the usual rules. The
        /// pane's Tag must hold a CommandCategory, and a projector must be selected before any
        /// non-None category is displayed.
        /// </summary>
        internal void DisplayTaskPane(System.Windows.Forms.Panel taskPane)
        {
            CommandCategory category = (CommandCategory)taskPane.Tag;
            this.panelGroupContainer.SelectedPanel = taskPane;

            // For a None category, such as the home pane, no read takes place. The pane is only
            // made current.
            if ((category != CommandCategory.None) && (_selectedProjector != null))
            {
                // The state object carries the pane, so the callback can finish the work for this
                // exact pane even if another pane is selected meanwhile.
                AsyncStateData state = new AsyncStateData(category, _selectedView, taskPane);

                if (!_selectedProjector.BeginReadCategorySettings(category, Projector_ReadCategoryAsyncCallback, state))
                {
                    _selectedView.BusyText = "Reading " + category.ToString() + "...";
                    taskPane.Enabled = false;
                }
                else
                {
                    this.DisplayTaskPaneParameters(category);
                    this.UpdateTaskPaneUI(category);
                    taskPane.Enabled = IsTaskPaneEnabled(category);
                }
            }
        }

        /// <summary>
        /// Forces a re-read of a pane's category. Unlike DisplayTaskPane it always disables the
        /// pane and shows the busy text first, so the pane stays unusable until
        /// Projector_ReadCategoryAsyncCallback handles the result.
        /// </summary>
        internal void RefreshTaskPane(System.Windows.Forms.Panel taskPane)
        {
            if (_selectedProjector == null)
            {
                return;
            }

            CommandCategory category = (CommandCategory)taskPane.Tag;
            this.panelGroupContainer.SelectedPanel = taskPane;

            _selectedView.BusyText = "Reading " + category.ToString() + "...";
            taskPane.Enabled = false;

            AsyncStateData state = new AsyncStateData(category, _selectedView, taskPane);
            _selectedProjector.RefreshCategorySettings(category, Projector_ReadCategoryAsyncCallback, state);
        }

        //#####################################################################################################################

        /// <summary>
        /// Initializes the userfull visibility state of taskpanes.
        /// </summary>
        private void InitializeTaskPanes(ProjectorViewElement viewElement)
        {
            bool is3D = viewElement.Projector.Is3DProjector;

            this.taskPane3D.Enabled = is3D;
            this.link3DSettings.Enabled = is3D;

            if (is3D)
            {
                // 3D and 2D projectors use different input commands, so the same input control is
                // pointed at the matching parameter. Item 5 is set to "3G-SDI" in either case,
                // which requires the list to hold at least six items.
                this.paramInput.Parameter = ProjectorCommand.Input3D;
                this.paramInput.Items[5] = "3G-SDI";
            }
            else
            {
                this.paramInput.Parameter = ProjectorCommand.Input2D;
                this.paramInput.Items[5] = "3G-SDI";
            }

            // A SystemConfig value of 0 enables the PIP link and pane and disables all four edge
            // blend panes and their link. Any other value does the reverse, so the two groups are
            // never enabled together by this step.
            bool pipsupport = (paramSystemConfig.Value == 0);
            this.linkPIPMode.Enabled = pipsupport;
            this.taskPanePIP.Enabled = pipsupport;

            this.linkEdgeBlend.Enabled = !pipsupport;
            this.taskPaneEB.Enabled = !pipsupport;
            this.taskPaneEBBLU.Enabled = !pipsupport;
            this.taskPaneEBBLUR.Enabled = !pipsupport;
            this.taskPaneEBWidth.Enabled = !pipsupport;

            this.linkGeometryBlanking.Enabled = viewElement.Projector.SupportsBlanking;

            // The advanced lamp group is shown only for models that support lamp compensation.
            // Conditioning inside it is enabled only for the SuperQuad model.
            groupLampAdvanced.Visible = viewElement.Projector.SupportsLampCompensation;
            if (viewElement.Projector.SupportsLampCompensation)
            {
                paramLampConditioning.Enabled = (viewElement.Projector.Information.ModelID == ModelType.SuperQuad);
            }

            int serialCount = viewElement.Projector.LampCount;
            // Layout of the lamp group is suspended while several Visible flags change, and
            // ResumeLayout(true) then performs a single layout pass at the end.
            this.groupLamps.SuspendLayout();
            // Four lamps select the Lamp4Mode command and show all four serial fields and groups 2
            // to 4. Two lamps select Lamp2Mode and show serials 1 and 2 and only group 2. Any
            // other count disables the lamp mode control, shows serial 1 only, and hides groups 2
            // to 4.
            if (serialCount == 4)
            {
                this.paramLampMode.Parameter = ProjectorCommand.Lamp4Mode;
                this.paramLampMode.Enabled = true;
                this.paramLamp1Serial.Visible = true;
                this.paramLamp2Serial.Visible = true;
                this.paramLamp3Serial.Visible = true;
                this.paramLamp4Serial.Visible = true;

                // Each group is first hidden and then shown again, so its Visible change is raised
                // even when it was already visible. The end state is all three groups shown.
                this.groupLamp2.Visible = false;
                this.groupLamp3.Visible = false;
                this.groupLamp4.Visible = false;
                this.groupLamp2.Visible = true;
                this.groupLamp3.Visible = true;
                this.groupLamp4.Visible = true;
            }
            else if (serialCount == 2)
            {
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
                // The lamp mode Parameter is not reassigned for this count, so it keeps the
                // command that an earlier projector set, but the control is disabled.
                this.paramLampMode.Enabled = false;
                this.paramLamp1Serial.Visible = true;
                this.paramLamp2Serial.Visible = false;
                this.paramLamp3Serial.Visible = false;
                this.paramLamp4Serial.Visible = false;

                this.groupLamp2.Visible = false;
                this.groupLamp3.Visible = false;
                this.groupLamp4.Visible = false;
            }
            this.groupLamps.ResumeLayout(true);

        }

        /// <summary>
        /// Resolves a pane to its category. A pane without a Tag is judged as None, which is
        /// allowed whenever the projector is connected and unlocked.
        /// </summary>
        internal bool IsTaskPaneEnabled(System.Windows.Forms.Panel taskPane)
        {
            if (taskPane.Tag == null)
            {
                return IsTaskPaneEnabled(CommandCategory.None);
            }
            else
            {
                CommandCategory category = (CommandCategory)taskPane.Tag;
                return IsTaskPaneEnabled(category);
            }
        }

        /// <summary>
        /// Returns true only when a view and a projector are selected, the projector is connected,
        /// the view is not locked, and the category's own rule holds. Checks run in this order, so
        /// a disconnected or locked projector refuses every category before any model rule is
        /// tested. Categories without a case, such as Input or Lamps, are allowed as soon as the
        /// connection checks pass.
        /// </summary>
        public bool IsTaskPaneEnabled(CommandCategory category)
        {
            if ((_selectedView == null) || (_selectedProjector == null))
            {
                return false;
            }

            if ((!_selectedView.IsProjectorConnected) || (_selectedView.Locked))
            {
                return false;
            }

            switch (category)
            {
                case CommandCategory.Settings3D:      // Must support 3D
                    {
                        if (!_selectedProjector.Is3DProjector)
                        {
                            return false;
                        }
                        break;
                    }

                // PIP is refused only when SystemConfig is EdgeBlend. Every other configuration
                // value allows it.
                case CommandCategory.PIP:             // No PIP for warpblend model
                    {
                        if (_selectedProjector.SystemConfig == Lightning2D.SystemConfig.EdgeBlend)
                        {
                            return false;
                        }
                        break;
                    }

                // All four edge blend categories share one rule: they are refused only when
                // SystemConfig is PIP. For example, the projector's SystemConfig set to EdgeBlend
                // allows EdgeBlendBLU and refuses PIP.
                case CommandCategory.EdgeBlend:       // Warpblend model only
                case CommandCategory.EdgeBlendWidth:  // Warpblend model only
                case CommandCategory.EdgeBlendBLU:    // Warpblend model only
                case CommandCategory.EdgeBlendBLUR:   // Warpblend model only
                    {
                        if (_selectedProjector.SystemConfig == SystemConfig.PIP)
                        {
                            return false;
                        }
                        break;
                    }

                case CommandCategory.Warp:            // All models can use Warp
                    {
                        break;
                    }

                // Blanking depends only on the projector reporting SupportsBlanking, which also
                // drives the blanking link in InitializeTaskPanes.
                case CommandCategory.Blanking:        // Only some models have blanking
                    {
                        if (!_selectedProjector.SupportsBlanking)
                        {
                            return false;
                        }
                        break;
                    }

                default:
                    {
                        break;
                    }
            }

            return true;
        }

        //#####################################################################################################################

        internal void DisplayTaskPaneParameters(CommandCategory category)
        {
            if (_selectedProjector == null)
            {
                return;
            }

            _internalChanging = true;
            switch (category)
            {
                #region Display Available Input Command Parameters

                case CommandCategory.Input:
                    {
                        this.paramInput.Value = _selectedProjector.Input;
                        this.paramTestPattern.Value = (int)_selectedProjector.TestPattern;
                        break;
                    }

                #endregion

                #region Display Available Lens Command Parameters

                // Lens calibration is enabled for this model.
                case CommandCategory.Lens:
                    {
                        this.buttonLensCalibrate.Enabled = true;

                        break;
                    }

                #endregion

                #region Display Available Image Command Parameters

                case CommandCategory.Image:
                    {
                        this.paramBrightness.Value = _selectedProjector.Brightness;
                        this.paramContrast.Value = _selectedProjector.Contrast;
                        this.paramGamma.Value = (int)_selectedProjector.Gamma;
                        this.paramHue.Value = _selectedProjector.Hue;
                        this.paramSaturation.Value = _selectedProjector.Saturation;
                        this.paramBlackLevelOffset.Value = (int)_selectedProjector.BlackLevelOffset;

                        break;
                    }

                #endregion

                #region Display Available Color Command Parameters

                case CommandCategory.Color:
                    {
                        this.paramGamutTable.Value = (int)_selectedProjector.GamutTable;
                        this.paramRedLift.Value = (int)_selectedProjector.RedLift;
                        this.paramGreenLift.Value = (int)_selectedProjector.GreenLift;
                        this.paramBlueLift.Value = (int)_selectedProjector.BlueLift;

                        this.paramRedGain.Value = (int)_selectedProjector.RedGain;
                        this.paramGreenGain.Value = (int)_selectedProjector.GreenGain;
                        this.paramBlueGain.Value = (int)_selectedProjector.BlueGain;

                        this.paramRedDMD.Value = _selectedProjector.RedDMD;
                        this.paramGreenDMD.Value = _selectedProjector.GreenDMD;
                        this.paramBlueDMD.Value = _selectedProjector.BlueDMD;

                        break;
                    }

                #endregion

                #region Display Available ColorMax Command Parameters

                // Each chromaticity value is clamped to the range 0 to 1 before it is converted to
                // decimal, so 1.2 is shown as 1 and -0.05 as 0. Each eight-entry array fills the
                // controls in G, R, B, W order, with X before Y, at indexes 0 to 7. Each array
                // must therefore hold at least eight entries.
                case CommandCategory.ColorMax:
                    {
                        this.nudTCGDGX1.Value = (decimal)(Math.Max(Math.Min(_selectedProjector.Tcgd1Data[0],1f),0f));
                        this.nudTCGDGY1.Value = (decimal)(Math.Max(Math.Min(_selectedProjector.Tcgd1Data[1],1f),0f));
                        this.nudTCGDRX1.Value = (decimal)(Math.Max(Math.Min(_selectedProjector.Tcgd1Data[2],1f),0f));
                        this.nudTCGDRY1.Value = (decimal)(Math.Max(Math.Min(_selectedProjector.Tcgd1Data[3],1f),0f));
                        this.nudTCGDBX1.Value = (decimal)(Math.Max(Math.Min(_selectedProjector.Tcgd1Data[4],1f),0f));
                        this.nudTCGDBY1.Value = (decimal)(Math.Max(Math.Min(_selectedProjector.Tcgd1Data[5],1f),0f));
                        this.nudTCGDWX1.Value = (decimal)(Math.Max(Math.Min(_selectedProjector.Tcgd1Data[6],1f),0f));
                        this.nudTCGDWY1.Value = (decimal)(Math.Max(Math.Min(_selectedProjector.Tcgd1Data[7],1f),0f));

                        this.nudTCGDGX2.Value = (decimal)(Math.Max(Math.Min(_selectedProjector.Tcgd2Data[0],1f),0f));
                        this.nudTCGDGY2.Value = (decimal)(Math.Max(Math.Min(_selectedProjector.Tcgd2Data[1],1f),0f));
                        this.nudTCGDRX2.Value = (decimal)(Math.Max(Math.Min(_selectedProjector.Tcgd2Data[2],1f),0f));
                        this.nudTCGDRY2.Value = (decimal)(Math.Max(Math.Min(_selectedProjector.Tcgd2Data[3],1f),0f));
                        this.nudTCGDBX2.Value = (decimal)(Math.Max(Math.Min(_selectedProjector.Tcgd2Data[4],1f),0f));
                        this.nudTCGDBY2.Value = (decimal)(Math.Max(Math.Min(_selectedProjector.Tcgd2Data[5],1f),0f));
                        this.nudTCGDWX2.Value = (decimal)(Math.Max(Math.Min(_selectedProjector.Tcgd2Data[6],1f),0f));
                        this.nudTCGDWY2.Value = (decimal)(Math.Max(Math.Min(_selectedProjector.Tcgd2Data[7],1f),0f));


                        this.nudMCGDGX.Value = (decimal)(Math.Max(Math.Min(_selectedProjector.McgdData[0],1f),0f));
                        this.nudMCGDGY.Value = (decimal)(Math.Max(Math.Min(_selectedProjector.McgdData[1],1f),0f));
                        this.nudMCGDRX.Value = (decimal)(Math.Max(Math.Min(_selectedProjector.McgdData[2],1f),0f));
                        this.nudMCGDRY.Value = (decimal)(Math.Max(Math.Min(_selectedProjector.McgdData[3],1f),0f));
                        this.nudMCGDBX.Value = (decimal)(Math.Max(Math.Min(_selectedProjector.McgdData[4],1f),0f));
                        this.nudMCGDBY.Value = (decimal)(Math.Max(Math.Min(_selectedProjector.McgdData[5],1f),0f));
                        this.nudMCGDWX.Value = (decimal)(Math.Max(Math.Min(_selectedProjector.McgdData[6],1f),0f));
                        this.nudMCGDWY.Value = (decimal)(Math.Max(Math.Min(_selectedProjector.McgdData[7],1f),0f));



                        break;
                    }

                #endregion

                #region Display Available Geometry Command Parameters

                case CommandCategory.Geometry:
                    {
                        this.paramAspectRatio.Value = (int)_selectedProjector.AspectRatio;
                        this.paramOverscan.Value = (int)_selectedProjector.OverScan;

                        break;
                    }

                #endregion

                #region Display Available Blanking Command Parameters

                case CommandCategory.Blanking:
                    {
                        this.paramBlankingEnable.Value = _selectedProjector.EnableBlanking;
                        this.paramBlankingL.Value = _selectedProjector.BlankingL;
                        this.paramBlankingT.Value = _selectedProjector.BlankingT;
                        this.paramBlankingR.Value = _selectedProjector.BlankingR;
                        this.paramBlankingB.Value = _selectedProjector.BlankingB;

                        break;
                    }

                #endregion

                #region Display Available SizePosition Command Parameters

                // The size and position values, the enable flag, the scope and the aspect lock are
                // copied together, so the later layout step sees one consistent state.
                case CommandCategory.SizePosition:
                    {
                        this.paramHPos.Value = _selectedProjector.HorzPosition;
                        this.paramVPos.Value = _selectedProjector.VertPosition;
                        this.paramHSize.Value = _selectedProjector.HorzSize;
                        this.paramVSize.Value = _selectedProjector.VertSize;

                        this.paramSizePosEnable.Value = _selectedProjector.SizePosistionEnable;
                        this.paramSizePosScope.Value = (int)_selectedProjector.SizePositionScope;
                        this.paramAspectLock.Value = _selectedProjector.SizePositionAspectLock;

                        break;
                    }

                #endregion

                #region Display Available EdgeBlend Command Parameters

                // The main edge blend pane shows the blend mode, the S-curve level, the
                // segmentation, and the array size and position.
                case CommandCategory.EdgeBlend:
                    {
                        this.paramEBMode.Value = (int)_selectedProjector.EdgeBlendBlending;
                        this.paramEBSCurveLevel.Value = _selectedProjector.ScurvePower;
                        this.paramEBSegmentation.Value = _selectedProjector.Segmentation;
                        this.paramEBArrayWidth.Value = (int)_selectedProjector.ArrayWidth;
                        this.paramEBArrayHeight.Value = (int)_selectedProjector.ArrayHeight;
                        this.paramEBHPosition.Value = _selectedProjector.ArrayHSet;
                        this.paramEBVPosition.Value = _selectedProjector.ArrayVSet;


                        break;
                    }

                // Each edge blend sub-pane writes the shared array width, height and position
                // controls again, so whichever one is loaded shows the current array values.
                case CommandCategory.EdgeBlendWidth:
                    {
                        this.paramEBArrayWidth.Value = (int)_selectedProjector.ArrayWidth;
                        this.paramEBArrayHeight.Value = (int)_selectedProjector.ArrayHeight;
                        this.paramEBHPosition.Value = _selectedProjector.ArrayHSet;
                        this.paramEBVPosition.Value = _selectedProjector.ArrayVSet;
                        this.paramEBWidthL.Value = (int)_selectedProjector.EdgeBlendL;
                        this.paramEBWidthT.Value = (int)_selectedProjector.EdgeBlendT;
                        this.paramEBWidthR.Value = (int)_selectedProjector.EdgeBlendR;
                        this.paramEBWidthB.Value = (int)_selectedProjector.EdgeBlendB;

                        break;
                    }

                case CommandCategory.EdgeBlendBLU:
                    {
                        this.paramEBArrayWidth.Value = (int)_selectedProjector.ArrayWidth;
                        this.paramEBArrayHeight.Value = (int)_selectedProjector.ArrayHeight;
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
                    }

                case CommandCategory.EdgeBlendBLUR:
                    {
                        this.paramEBArrayWidth.Value = (int)_selectedProjector.ArrayWidth;
                        this.paramEBArrayHeight.Value = (int)_selectedProjector.ArrayHeight;
                        this.paramEBHPosition.Value = _selectedProjector.ArrayHSet;
                        this.paramEBVPosition.Value = _selectedProjector.ArrayVSet;

                        // Each reduced black-level corner point is split into two controls, X
                        // first and then Y.
                        this.paramEBBLURTLX1.Value = _selectedProjector.EdgeBlendBluReducedTLXY1.X;
                        this.paramEBBLURTLY1.Value = _selectedProjector.EdgeBlendBluReducedTLXY1.Y;
                        this.paramEBBLURTRX2.Value = _selectedProjector.EdgeBlendBluReducedTRXY2.X;
                        this.paramEBBLURTRY2.Value = _selectedProjector.EdgeBlendBluReducedTRXY2.Y;
                        this.paramEBBLURBLX3.Value = _selectedProjector.EdgeBlendBluReducedBLXY3.X;
                        this.paramEBBLURBLY3.Value = _selectedProjector.EdgeBlendBluReducedBLXY3.Y;
                        this.paramEBBLURBRX4.Value = _selectedProjector.EdgeBlendBluReducedBRXY4.X;
                        this.paramEBBLURBRY4.Value = _selectedProjector.EdgeBlendBluReducedBRXY4.Y;

                        break;
                    }

                #endregion

                #region Display Available Warp Command Parameters

                case CommandCategory.Warp:
                    {
                        this.paramWarpMode.Value = (int)_selectedProjector.GeometryEngine;
                        this.paramWarpMap.Value = (int)_selectedProjector.WarpSlot;

                        this.paramHKeyStone.Value = _selectedProjector.HorzKeystone;
                        this.paramVKeystone.Value = _selectedProjector.VertKeystone;
                        this.paramRotation.Value = _selectedProjector.Rotation;
                        this.paramPincushion.Value = _selectedProjector.PinBarrel;

                        // The four warp corners are split into X and Y controls, in the order
                        // upper left, upper right, lower left, lower right.
                        this.param4CornerULX.Value = _selectedProjector.Corner4UL.X;
                        this.param4CornerULY.Value = _selectedProjector.Corner4UL.Y;
                        this.param4CornerURX.Value = _selectedProjector.Corner4UR.X;
                        this.param4CornerURY.Value = _selectedProjector.Corner4UR.Y;
                        this.param4CornerLLX.Value = _selectedProjector.Corner4LL.X;
                        this.param4CornerLLY.Value = _selectedProjector.Corner4LL.Y;
                        this.param4CornerLRX.Value = _selectedProjector.Corner4LR.X;
                        this.param4CornerLRY.Value = _selectedProjector.Corner4LR.Y;
                        break;
                    }

                #endregion

                #region Display Available PIP Command Parameters

                case CommandCategory.PIP:
                    {
                        this.paramPIPMode.Value = (int)_selectedProjector.PipMode;
                        this.paramPIPInput.Value = (int)_selectedProjector.PipInput;
                        this.paramPIPSize.Value = (int)_selectedProjector.PipSize;
                        this.paramPIPPosition.Value = (int)_selectedProjector.PipPosition;
                        this.paramPIPCustomHPosition.Value = _selectedProjector.PipHposition;
                        this.paramPIPCustomVPosition.Value = _selectedProjector.PipVposition;
                        break;
                    }

                #endregion

                #region Display Available 3D Command Parameters

                case CommandCategory.Settings3D:
                    {
                        this.param3DEnable.Value = _selectedProjector.Enable3D;
                        // The frame-rate list is zero-based, so one is taken from the multiplier:
                        // a multiplier of 2 selects item 1.
                        this.param3DFrameRate.Value = (int)_selectedProjector.FrameMultiplier3D - 1;
                        this.param3DFormat.Value = (int)_selectedProjector.Format3D;

                        this.param3DDarktime.Value = (int)_selectedProjector.DarkTime3D;
                        this.param3DSyncOffset.Value = _selectedProjector.SynchOffset3D;
                        this.param3DSyncPolarity.Value = (int)_selectedProjector.SynchPolarity3D;
                        this.param3DSourceDominance.Value = (int)_selectedProjector.Dominance3D;

                        break;
                    }

                #endregion

                #region Display Available Lamp Command Parameters

                case CommandCategory.Lamps:
                    {
                        // Projectors with two or fewer lamps fill in the hours and starts of lamps
                        // 1 and 2 only. Lamp 3 and 4 fields keep whatever they showed before.
                        // Start counts are formatted with "G", so 1234 is shown as "1234".
                        if (_selectedProjector.LampCount <= 2)
                        {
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
                        // Lamp power is shown with a lower bound that depends on the model: at
                        // least 60 for the Lightning2D and Lightning3D models, at least 85
                        // otherwise. A reading of 50 therefore shows as 60 or 85.
                        if ((_selectedProjector.Information.ModelID == ModelType.Lightning2D) || (_selectedProjector.Information.ModelID == ModelType.Lightning3D))
                        {
                            paramLampPower.Value = Math.Max(_selectedProjector.LampPower, 60);
                        }
                        else
                        {
                            paramLampPower.Value = Math.Max(_selectedProjector.LampPower, 85);
                        }

                        break;
                    }

                #endregion

                #region Display Available VideoFilters Command Parameters

                case CommandCategory.VideoFilters:
                    {
                        this.paramSharpness.Value = _selectedProjector.Sharpness;
                        this.paramDetail.Value = _selectedProjector.Detail;

                        this.paramLumaFilter.Value = (int)_selectedProjector.LtiLevel;
                        this.paramChromaFilter.Value = (int)_selectedProjector.CtiLevel;
                        this.paramRecursiveNR.Value = (int)_selectedProjector.TrnrLevel;
                        this.paramMpegNR.Value = (int)_selectedProjector.MnrLevel;

                        this.paramCCS.Value = _selectedProjector.CcsEnabled;

                        break;
                    }

                #endregion

                #region Display Available InputConfig Command Parameters

                case CommandCategory.InputConfig:
                    {
                        this.paramDigitalColorSpace.Value = (int)_selectedProjector.DigitalColorSpace;
                        this.paramDigitalRange.Value = (int)_selectedProjector.DigitalRange;
                        this.paramDVIPort.Value = (int)_selectedProjector.DviPort;
                        this.paramDVIBoostEQ.Value = _selectedProjector.DviBoostEq;

                        this.paramCompColorSpace.Value = (int)_selectedProjector.ComponentColorSpace;
                        this.paramCompSyncType.Value = (int)_selectedProjector.ComponentSyncType;

                        this.param3GSDI.Value = (int)_selectedProjector.Stream3GSDI;

                        break;
                    }

                #endregion

                #region Display Available Network Command Parameters

                case CommandCategory.Network:
                    {
                        this.paramLanIP.Value = _selectedProjector.LanIP;
                        this.paramLanSubnet.Value = _selectedProjector.LanSubnet;
                        this.paramLanDHCP.Value = _selectedProjector.LanDHCP;
                        this.paramControlIP.Value = _selectedProjector.ControlIP;
                        this.paramControlSubnet.Value = _selectedProjector.ControlSubnet;
                        this.paramControlDHCP.Value = _selectedProjector.ControlDHCP;

                        break;
                    }

                #endregion

                #region Display Available Information Command Parameters

                // The 3D firmware version and board ID are written only for 3D projectors. On
                // other models those controls keep their previous values.
                case CommandCategory.Information:
                    {
                        this.paramProjectorModel.Value = _selectedProjector.ModelName;
                        this.paramProjectorSerial.Value = _selectedProjector.SerialNo;
                        this.paramSoftwareVer.Value = _selectedProjector.SoftwareVersion;
                        this.paramFirmwareVer.Value = _selectedProjector.FirmwareVersion;
                        this.paramFactoryROM.Value = _selectedProjector.ROMVersion;
                        this.paramBoardID.Value = _selectedProjector.BoardID;
                        this.paramLensVer.Value = _selectedProjector.LensVersion;
                        this.paramSeqVer.Value = _selectedProjector.SequenceVersion;
                        this.paramLamp1Serial.Value = _selectedProjector.Lamp1SerialNo;
                        this.paramLamp2Serial.Value = _selectedProjector.Lamp2SerialNo;
                        this.paramLamp3Serial.Value = _selectedProjector.Lamp3SerialNo;
                        this.paramLamp4Serial.Value = _selectedProjector.Lamp4SerialNo;

                        if (_selectedProjector.Is3DProjector)
                        {
                            this.param3DFirmwareVer.Value = _selectedProjector.FirmwareVersion3D;
                            this.param3DBoardID.Value = _selectedProjector.BoardID3D;
                        }
                        break;
                    }

                #endregion

                #region Display Available VGASetup Command Parameters

                case CommandCategory.VGASetup:
                    {
                        this.paramVGAPhase.Value = _selectedProjector.VGAPhase;
                        this.paramHSamples.Value = _selectedProjector.VGASamples;
                        break;
                    }

                #endregion

                #region Display Available Diagnostics Command Parameters

                case CommandCategory.Diagnostics:
                    {
                        // Temperatures are shown as text with a unit, so an inlet reading of 42
                        // appears as "42 °C".
                        this.paramInletTemp.Value = string.Format("{0} °C", _selectedProjector.InletTemp);
                        this.paramDMDTemp.Value = string.Format("{0} °C", _selectedProjector.DmdTemp);
                        break; 
                    }

                #endregion

                #region Display Available Setup Command Parameters
                // Setup writes the same SystemConfig control as the SystemConfig case, and it also
                // writes power and shutter, which UpdateStatus later keeps current.
                case CommandCategory.Setup:
                    {

                        this.paramSetupOrientation.Value = (int)_selectedProjector.Orientation;
                        this.paramSetupDisplayMode.Value = (int)_selectedProjector.Latency;
                        this.paramSystemConfig.Value = (int)_selectedProjector.SystemConfig;
                        this.paramPower.Value = _selectedProjector.Power;
                        this.paramPicMute.Value = _selectedProjector.Shutter;
                        this.paramIRAddress.Value = _selectedProjector.IrAddress;
                        break;
                    }

                #region SystemConfig

                // SystemConfig alone refreshes only paramSystemConfig. InitializeTaskPanes reads
                // that control to split PIP from edge blend.
                case CommandCategory.SystemConfig:
                    {
                        this.paramSystemConfig.Value = (int)_selectedProjector.SystemConfig;
                        break;
                    }

                #endregion

                #endregion

                default: break;
            }
            _internalChanging = false;
        }

        /// <summary>
        /// Runs the layout step for a category after its values are shown, or after a control
        /// changes. Categories with an empty case, and all unlisted ones, need no extra step. The
        /// four edge blend categories share one step.
        /// </summary>
        internal void UpdateTaskPaneUI(CommandCategory category)
        {
            switch (category)
            {
                #region Update Input Task Pane

                case CommandCategory.Input:
                    {
                        this.UpdateInputTaskPaneUI();
                        
                        break;
                    }

                // TestPattern has no step of its own. Input's step covers that pane.
                case CommandCategory.TestPattern:
                    break;

                #endregion

                #region Update Lens Task Pane

                case CommandCategory.Lens:
                    break;

                #endregion

                #region Update Image Task Pane

                case CommandCategory.Image:
                    break;

                #endregion

                #region Update Color Task Pane

                case CommandCategory.Color:
                    {
                        this.UpdateColorTaskPaneUI();
                        break; 
                    }

                #endregion

                #region Update ColorMax Task Pane

                case CommandCategory.ColorMax:
                    break;

                #endregion

                #region Update ManualColorMatching Task Pane

                case CommandCategory.ManualColorMatching:
                    break;

                #endregion

                #region Update Geometry Task Pane

                case CommandCategory.Geometry:
                    break;

                #endregion

                #region Update Lamp Task Pane

                case CommandCategory.Lamps:
                    {
                        this.UpdateLampTaskPaneUI();
                        break;
                    }

                #endregion

                #region Update Blanking and SizePositionScope Task Pane

                case CommandCategory.Blanking:
                    {
                        this.UpdateBlankingTaskPaneUI();
                        break;
                    }

                case CommandCategory.SizePosition:
                    {
                        this.UpdateSizePositionTaskPaneUI();
                        break;
                    }

                #endregion

                #region Update PIP Task Pane

                case CommandCategory.PIP:
                    {
                        this.UpdatePIPTaskPaneUI();
                        break;
                    }

                #endregion

                #region Update 3D Task Pane

                case CommandCategory.Settings3D:
                    break;

                #endregion

                #region Update Warp Task Pane

                case CommandCategory.Warp:
                    {
                        this.UpdateWarpTaskPaneUI();
                        break;
                    }

                #endregion

                #region Update EdgeBlend Task Pane

                case CommandCategory.EdgeBlend:
                case CommandCategory.EdgeBlendWidth:
                case CommandCategory.EdgeBlendBLU:
                case CommandCategory.EdgeBlendBLUR:
                    {
                        this.UpdateEdgeBlendTaskPaneUI();
                        break;
                    }

                #endregion

                #region Update SystemConfig

                // SystemConfig gets its own step because ReadProjectorConfiguration calls this
                // method directly after it reads the configuration.
                case CommandCategory.SystemConfig:
                    {
                        this.UpdateSystemConfigTaskPaneUI();
                        break;
                    }

                #endregion

                default: break;

            }
        }

        #endregion

        //#####################################################################################################################
    }
}
