/*
 * Drives the projector settings side panel. It picks which task pane to show, starts a background
 * read of that pane's category from the selected projector, copies the values into the pane's
 * controls and decides which panes may be used. SelectTaskView stores the chosen view and
 * projector, reads the system configuration first and then shapes the panes for that model: 3D,
 * lamp count, blanking, and full-frame versus edge-blend layout. SelectTaskPane, DisplayTaskPane
 * and RefreshTaskPane start a category read and, when the begin call returns true, fill the
 * controls through DisplayTaskPaneParameters and UpdateTaskPaneUI. IsTaskPaneEnabled is the one
 * rule for whether a pane is usable, and it is reapplied whenever the selection, the status or the
 * visible pane changes. The fields _selectedView, _selectedProjector, _selectedcategory and
 * _internalChanging are shared by all of these methods.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DRATEREX.Controls;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.QuadTitan3DHDBaseT
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        /// <summary>
        /// The ValueChanged handlers below re-run the pane UI update for the category their control
        /// belongs to. Aspect lock and size/position enable both map to SizePosition, and both PIP
        /// controls map to PIP. Edge blend mode and blanking enable use their own updaters instead
        /// of UpdateTaskPaneUI.
        /// </summary>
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
            UpdateEdgeBlendTaskPaneUI();
        }

        private void paramBlankingEnable_ValueChanged(object sender, EventArgs e)
        {
            UpdateBlankingTaskPaneUI();
        }

        /// <summary>
        /// Walks the control tree depth first, starting at parent's direct children, and gives
        /// every ParameterControl it finds the shared ProjectorParameters.Parameters list. A
        /// ParameterControl that has children of its own is also descended into, so parameter
        /// controls nested at any depth are bound.
        /// </summary>
        internal void BindParameterControls(Control parent)
        {
            for (int i = 0; i < parent.Controls.Count; i++)
            {
                Control c = parent.Controls[i];
                if (c is ParameterControl)
                {
                    ((ParameterControl) c).ParametersList = ProjectorParameters.Parameters;
                }
                if (c.Controls.Count > 0)
                {
                    BindParameterControls(c);
                }
            }
        }

        /// <summary>
        /// Returns the control to its no-selection state. With _selectedcategory at None, Refresh
        /// does nothing, and the home pane stays disabled until SelectTaskView picks a usable view.
        /// </summary>
        public void Reset()
        {
            _selectedView = null;
            _selectedProjector = null;
            _selectedcategory = CommandCategory.None;
            panelGroupContainer.SelectedPanel = taskPaneHome;
            panelGroupContainer.SelectedPanel.Enabled = false;
        }

        /// <summary>
        /// Re-reads the visible pane's category from the device rather than only repainting it. The
        /// home pane and the state after Reset are skipped because their category is None, which
        /// DisplayTaskPane also never reads.
        /// </summary>
        public override void Refresh()
        {
            if (panelGroupContainer.SelectedPanel != null && _selectedcategory != CommandCategory.None)
            {
                RefreshTaskPane(panelGroupContainer.SelectedPanel);
            }
        }

        /// <summary>
        /// Switches to home without clearing _previousTaskPane, so a later SelectPreviousTaskPane
        /// can still return to its target.
        /// </summary>
        public void SelectHomeTaskPane()
        {
            panelGroupContainer.SelectedPanel = taskPaneHome;
        }

        public void SelectPreviousTaskPane()
        {
            // Goes back only when a target exists and differs from the pane now shown; otherwise
            // it falls back to home. The target is cleared either way, so a second call in a row
            // always lands on home and back-navigation is one step deep.
            if (_previousTaskPane != null && _previousTaskPane != panelGroupContainer.SelectedPanel)
            {
                panelGroupContainer.SelectedPanel = _previousTaskPane;
            }
            else
            {
                panelGroupContainer.SelectedPanel = taskPaneHome;
            }
            _previousTaskPane = null;
        }

        /// <summary>
        /// Maps a category to its pane, then lets IsTaskPaneEnabled override that choice with the
        /// home pane. Categories with no case here (such as
        /// SystemConfig) leave selectedPanel null. If such a category is disabled the call still
        /// ends on home; otherwise nothing changes. For example, EdgeBlendWidth on a FullFrame
        /// projector goes home, while on an EdgeBlend projector taskPaneEBWidth is shown.
        /// </summary>
        public void SelectTaskPane(CommandCategory category)
        {
            Panel selectedPanel = null;
            switch (category)
            {
                case CommandCategory.None:
                    selectedPanel = taskPaneHome;
                    break;
                case CommandCategory.Input:
                    selectedPanel = taskPaneInput;
                    break;
                case CommandCategory.Lens:
                    selectedPanel = taskPaneLens;
                    break;
                case CommandCategory.Image:
                    selectedPanel = taskPaneImage;
                    break;
                case CommandCategory.Color:
                    selectedPanel = taskPaneColor;
                    break;
                case CommandCategory.ColorMax:
                    selectedPanel = taskPaneColorMax;
                    break;
                case CommandCategory.Geometry:
                    selectedPanel = taskPaneGeometry;
                    break;
                case CommandCategory.SizePosition:
                    selectedPanel = taskPaneSizePos;
                    break;
                case CommandCategory.Blanking:
                    selectedPanel = taskPaneBlanking;
                    break;
                case CommandCategory.EdgeBlend:
                    selectedPanel = taskPaneEB;
                    break;
                case CommandCategory.EdgeBlendWidth:
                    selectedPanel = taskPaneEBWidth;
                    break;
                case CommandCategory.EdgeBlendBLU:
                    selectedPanel = taskPaneEBBLU;
                    break;
                case CommandCategory.EdgeBlendBLUR:
                    selectedPanel = taskPaneEBBLUR;
                    break;
                case CommandCategory.Warp:
                    selectedPanel = taskPaneWarp;
                    break;
                case CommandCategory.PIP:
                    selectedPanel = taskPanePIP;
                    break;
                case CommandCategory.Settings3D:
                    selectedPanel = taskPane3D;
                    break;
                case CommandCategory.Lamps:
                    selectedPanel = taskPaneLamps;
                    break;
                case CommandCategory.VideoFilters:
                    selectedPanel = taskPaneVideoFilters;
                    break;
                case CommandCategory.InputConfig:
                    selectedPanel = taskPaneInputConfig;
                    break;
                case CommandCategory.Information:
                    selectedPanel = taskPaneInformation;
                    break;
                case CommandCategory.VGASetup:
                    selectedPanel = taskPaneVGASetup;
                    break;
                case CommandCategory.Diagnostics:
                    selectedPanel = taskPaneDiagnostics;
                    break;
                case CommandCategory.Setup:
                    selectedPanel = taskPaneSetup;
                    break;
                case CommandCategory.Network:
                    selectedPanel = taskPaneNetworkSetup;
                    break;
            }
            // This also catches every category while no connected, unlocked projector is selected,
            // because IsTaskPaneEnabled is false then.
            if (!IsTaskPaneEnabled(category))
            {
                selectedPanel = taskPaneHome;
            }
            if (selectedPanel != null)
            {
                // A direct selection clears the back-navigation target, so SelectPreviousTaskPane
                // after this goes to home unless something sets the target again.
                _previousTaskPane = null;
                DisplayTaskPane(selectedPanel);
            }
        }

        /// <summary>
        /// Applies a status update only when it is for the view currently shown; updates for other
        /// views are ignored.
        /// </summary>
        public void UpdateStatus(ProjectorViewElement viewElement)
        {
            if (viewElement == _selectedView)
            {
                if (viewElement.IsProjectorConnected && !viewElement.Locked)
                {
                    // Power and shutter are copied only while the projector can be controlled. The
                    // flag is raised around the writes, as in DisplayTaskPaneParameters, so they
                    // count as internal changes.
                    _internalChanging = true;
                    paramPower.Value = viewElement.Power;
                    paramPicMute.Value = viewElement.Shutter;
                    _internalChanging = false;
                }
                // Runs even when the projector is disconnected or locked, which is how the current
                // pane becomes disabled when the projector drops out or is locked.
                panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
            }
        }

        /// <summary>
        /// The compensation level control is redrawn whenever the lamps pane is enabled or
        /// disabled.
        /// </summary>
        private void taskPaneLamps_EnabledChanged(object sender, EventArgs e)
        {
            paramLampCompLevel.Refresh();
        }

        /// <summary>
        /// Switches the panel to another projector view: it stores the view and projector, reads
        /// the configuration, reshapes the panes and re-reads the open pane for the new device.
        /// </summary>
        internal void SelectTaskView(ProjectorViewElement viewElement)
        {
            // A view without a projector is treated like no view: the selection is cleared and the
            // home pane is shown disabled.
            if (viewElement == null || viewElement.Projector == null)
            {
                _selectedView = null;
                _selectedProjector = null;
                panelGroupContainer.SelectedPanel = taskPaneHome;
                panelGroupContainer.SelectedPanel.Enabled = false;
                return;
            }
            _selectedView = viewElement;
            // The as cast yields null when the device object is not this model's Projector type.
            // IsTaskPaneEnabled then reports every pane disabled, and ReadProjectorConfiguration
            // returns at once.
            _selectedProjector = viewElement.Projector as Projector;

            panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
            if (viewElement.IsProjectorConnected && !viewElement.Locked)
            {
                // Order matters here. InitializeTaskPanes reads paramSystemConfig.Value, which
                // ReadProjectorConfiguration fills only when BeginReadCategorySettings returns
                // true; otherwise the layout is decided from the control's earlier value.
                ReadProjectorConfiguration();
                InitializeTaskPanes(viewElement);
                // A non-home pane left open from the previous view is read again for the new
                // projector; the home pane needs no read.
                if (panelGroupContainer.SelectedPanel != taskPaneHome)
                {
                    DisplayTaskPane(panelGroupContainer.SelectedPanel);
                }
            }
        }

        /// <summary>
        /// Tracks the category of whichever pane is now shown. A pane with a null Tag leaves
        /// _selectedcategory unchanged, so its enabled state is judged by the previous pane's
        /// category.
        /// </summary>
        private void panelGroupContainer_SelectedPanelChanged(object sender, EventArgs e)
        {
            if (panelGroupContainer.SelectedPanel.Tag != null)
            {
                _selectedcategory = (CommandCategory) panelGroupContainer.SelectedPanel.Tag;
            }
            panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
        }

        /// <summary>
        /// Starts a read of the system configuration only. Its state object has no pane (null),
        /// because the result feeds paramSystemConfig rather than a visible pane.
        /// </summary>
        internal void ReadProjectorConfiguration()
        {
            if (_selectedProjector == null) return;
            var stateData = new AsyncStateData(CommandCategory.SystemConfig, _selectedView, null);
            // On true, the configuration is copied into paramSystemConfig and the UI is updated
            // right away. On false, the method ends with nothing displayed.
            if (_selectedProjector.BeginReadCategorySettings(CommandCategory.SystemConfig, Projector_ReadCategoryAsyncCallback, stateData))
            {
                DisplayTaskPaneParameters(CommandCategory.SystemConfig);
                UpdateTaskPaneUI(CommandCategory.SystemConfig);
            }
        }

        /// <summary>
        /// Shows a pane and starts reading its category. taskPane.Tag must hold a CommandCategory,
        /// since unboxing a null Tag throws. For any category other than None, _selectedView must
        /// be set.
        /// </summary>
        internal void DisplayTaskPane(Panel taskPane)
        {
            var category = (CommandCategory) taskPane.Tag;
            panelGroupContainer.SelectedPanel = taskPane;
            if (category != CommandCategory.None && _selectedProjector != null)
            {
                var stateData = new AsyncStateData(category, _selectedView, taskPane);
                // When the begin call returns false, the pane is disabled under a busy message
                // that names the category (for example "Reading Lens...") and no values are
                // copied.
                if (!_selectedProjector.BeginReadCategorySettings(category, Projector_ReadCategoryAsyncCallback, stateData))
                {
                    _selectedView.BusyText = "Reading " + category + "...";
                    taskPane.Enabled = false;
                    return;
                }
                DisplayTaskPaneParameters(category);
                UpdateTaskPaneUI(category);
                // Enabled is recomputed last, so a pane for an unsupported feature stays disabled
                // even after its values are shown.
                taskPane.Enabled = IsTaskPaneEnabled(category);
            }
        }

        /// <summary>
        /// Unlike DisplayTaskPane, this never copies values itself. It always disables the pane
        /// under a busy message and passes the read to RefreshCategorySettings with the same
        /// callback and state shape as a normal read. It needs _selectedView to be set whenever
        /// _selectedProjector is, which SelectTaskView ensures.
        /// </summary>
        internal void RefreshTaskPane(Panel taskPane)
        {
            if (_selectedProjector == null) return;
            var category = (CommandCategory)taskPane.Tag;
            panelGroupContainer.SelectedPanel = taskPane;
            _selectedView.BusyText = "Reading " + category + "...";
            taskPane.Enabled = false;
            var stateData = new AsyncStateData(category, _selectedView, taskPane);
            _selectedProjector.RefreshCategorySettings(category, Projector_ReadCategoryAsyncCallback, stateData);
        }

        /// <summary>
        /// Shapes the panes for the selected model: 3D availability and the input command,
        /// full-frame versus edge-blend layout, blanking and lamp compensation support, and how
        /// many lamps are shown.
        /// </summary>
        private void InitializeTaskPanes(ProjectorViewElement viewElement)
        {
            // Disable 3D panel in all 2D projectors
            bool is3D = viewElement.Projector.Is3DProjector;
            taskPane3D.Enabled = is3D;
            link3DSettings.Enabled = is3D;
            if (is3D)
            {
                // The input selector is rebound to the 3D or the 2D input command, depending on
                // the model.
                paramInput.Parameter = ProjectorCommand.Input3D;
                paramInput.Items[5] = "3G-SDI";
            }
            else
            {
                paramInput.Parameter = ProjectorCommand.Input2D;
                paramInput.Items[5] = "3G-SDI";
            }

            // The layout follows the system-config control rather than the projector object, so it
            // relies on that control already holding the device's value. Full frame enables PIP
            // and disables all four edge-blend panes; any other config does the reverse.
            // IsTaskPaneEnabled judges PIP separately from the projector object, blocking it only
            // for EdgeBlend.
            bool isFullFrame = paramSystemConfig.Value == (int)SystemConfig.PIP;

            linkPIPMode.Enabled = isFullFrame;
            taskPanePIP.Enabled = isFullFrame;
            linkEdgeBlend.Enabled = !isFullFrame;
            taskPaneEB.Enabled = !isFullFrame;
            taskPaneEBBLU.Enabled = !isFullFrame;
            taskPaneEBBLUR.Enabled = !isFullFrame;
            taskPaneEBWidth.Enabled = !isFullFrame;
            linkGeometryBlanking.Enabled = viewElement.Projector.SupportsBlanking;

            groupLampAdvanced.Visible = viewElement.Projector.SupportsLampCompensation;
            // Lamp conditioning is offered only on the SuperQuad model, and it is set only when
            // the advanced group is shown.
            if (viewElement.Projector.SupportsLampCompensation)
            {
                paramLampConditioning.Enabled = viewElement.Projector.Information.ModelID == ModelType.SuperQuad;
            }

            // Lamps
            int lampCount = viewElement.Projector.LampCount;
            // Layout is suspended so that the batch of visibility changes below is laid out once,
            // at ResumeLayout(true).
            groupLamps.SuspendLayout();
            // Four lamps use the four-lamp mode command and show all serials and groups. Two lamps
            // use the two-lamp command and show lamps 1 and 2. Any other count, such as 1 or 3,
            // disables the mode selector, keeps its previous command binding and shows lamp 1
            // only.
            if (lampCount == 4)
            {
                paramLampMode.Parameter = ProjectorCommand.Lamp4Mode;
                paramLampMode.Enabled = true;
                paramLamp1Serial.Visible = true;
                paramLamp2Serial.Visible = true;
                paramLamp3Serial.Visible = true;
                paramLamp4Serial.Visible = true;
                groupLamp2.Visible = false;
                groupLamp3.Visible = false;
                groupLamp4.Visible = false;
                groupLamp2.Visible = true;
                groupLamp3.Visible = true;
                groupLamp4.Visible = true;
            }
            else if (lampCount == 2)
            {
                paramLampMode.Parameter = ProjectorCommand.Lamp2Mode;
                paramLampMode.Enabled = true;
                paramLamp1Serial.Visible = true;
                paramLamp2Serial.Visible = true;
                paramLamp3Serial.Visible = false;
                paramLamp4Serial.Visible = false;
                groupLamp2.Visible = false;
                groupLamp3.Visible = false;
                groupLamp4.Visible = false;
                groupLamp2.Visible = true;
            }
            else
            {
                paramLampMode.Enabled = false;
                paramLamp1Serial.Visible = true;
                paramLamp2Serial.Visible = false;
                paramLamp3Serial.Visible = false;
                paramLamp4Serial.Visible = false;
                groupLamp2.Visible = false;
                groupLamp3.Visible = false;
                groupLamp4.Visible = false;
            }

            groupLamps.ResumeLayout(true);
        }

        /// <summary>
        /// Panel overload. A pane with no Tag is judged as category None, which passes whenever a
        /// connected, unlocked projector is selected.
        /// </summary>
        internal bool IsTaskPaneEnabled(Panel taskPane)
        {
            if (taskPane.Tag == null)
            {
                return IsTaskPaneEnabled(CommandCategory.None);
            }
            var category = (CommandCategory)taskPane.Tag;
            return IsTaskPaneEnabled(category);
        }

        /// <summary>
        /// The single rule for pane availability. Nothing is enabled without a selected, connected
        /// and unlocked projector. Beyond that, four rules apply: blanking needs SupportsBlanking,
        /// 3D needs a 3D projector, PIP is off in the EdgeBlend system config, and all edge-blend
        /// categories are off in FullFrame. Every other category, None included, is enabled.
        /// </summary>
        public bool IsTaskPaneEnabled(CommandCategory category)
        {
            if (_selectedView == null || _selectedProjector == null) return false;
            if (!_selectedView.IsProjectorConnected || _selectedView.Locked) return false;

            switch (category)
            {
                case CommandCategory.Blanking:
                    if (!_selectedProjector.SupportsBlanking)
                    {
                        return false;
                    }
                    break;
                case CommandCategory.Settings3D:
                    if (!_selectedProjector.Is3DProjector)
                    {
                        return false;
                    }
                    break;
                case CommandCategory.PIP:
                    if (_selectedProjector.SystemConfig == SystemConfig.EdgeBlend)
                    {
                        return false;
                    }
                    break;
                case CommandCategory.EdgeBlend:
                case CommandCategory.EdgeBlendWidth:
                case CommandCategory.EdgeBlendBLU:
                case CommandCategory.EdgeBlendBLUR:
                    if (_selectedProjector.SystemConfig == SystemConfig.PIP)
                    {
                        return false;
                    }
                    break;
            }
            return true;
        }

        /// <summary>
        /// Copies the projector's current property values for one category into that pane's
        /// controls, with _internalChanging raised for the whole copy. It does nothing when no
        /// projector is selected. Categories without a case, such as None, change no control.
        /// </summary>
        internal void DisplayTaskPaneParameters(CommandCategory category)
        {
            if (_selectedProjector == null) return;
            _internalChanging = true;
            switch (category)
            {
                case CommandCategory.Input:
                    paramInput.Value = _selectedProjector.Input;
                    paramTestPattern.Value = (int)_selectedProjector.TestPattern;
                    break;
                case CommandCategory.Lens:
                    // The lens pane shows no values. Only its calibrate button changes: it is
                    // disabled for the three listed models and enabled for all others.
                    var model = _selectedProjector.Information.ModelID;
                    if (model == ModelType.Lightning2D ||
                        model == ModelType.SuperQuad || model == ModelType.Lightning3D)
                    {
                        buttonLensCalibrate.Enabled = false;
                    } else
                    {
                        buttonLensCalibrate.Enabled = true;
                    }
                    break;
                case CommandCategory.Image:
                    paramBrightness.Value  = _selectedProjector.Brightness;
                    paramContrast.Value    = _selectedProjector.Contrast;
                    paramGamma.Value       = (int)_selectedProjector.Gamma;
                    paramHue.Value         = _selectedProjector.Hue;
                    paramSaturation.Value  = _selectedProjector.Saturation;
                    paramBlackLevelOffset.Value = (int)_selectedProjector.BlackLevelOffset;
                    break;
                case CommandCategory.Color:
                    paramGamutTable.Value  = (int)_selectedProjector.GamutTable;
                    paramRedLift.Value     = _selectedProjector.RedLift;
                    paramGreenLift.Value   = _selectedProjector.GreenLift;
                    paramBlueLift.Value    = _selectedProjector.BlueLift;
                    paramRedGain.Value     = _selectedProjector.RedGain;
                    paramGreenGain.Value   = _selectedProjector.GreenGain;
                    paramBlueGain.Value    = _selectedProjector.BlueGain;
                    paramRedDMD.Value      = _selectedProjector.RedDMD;
                    paramGreenDMD.Value    = _selectedProjector.GreenDMD;
                    paramBlueDMD.Value     = _selectedProjector.BlueDMD;
                    break;
                case CommandCategory.ColorMax:
                    // Each coordinate is clamped to 0..1 before it is converted to decimal; for
                    // example, 1.2 shows as 1.0, -0.05 as 0.0 and 0.31 as 0.31. Indices 0 to 7
                    // fill the GX, GY, RX, RY, BX, BY, WX and WY controls in that order, so each
                    // array needs at least eight elements.
                    nudTCGDGX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[0], 1.0f), 0.0f);
                    nudTCGDGY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[1], 1.0f), 0.0f);
                    nudTCGDRX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[2], 1.0f), 0.0f);
                    nudTCGDRY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[3], 1.0f), 0.0f);
                    nudTCGDBX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[4], 1.0f), 0.0f);
                    nudTCGDBY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[5], 1.0f), 0.0f);
                    nudTCGDWX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[6], 1.0f), 0.0f);
                    nudTCGDWY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[7], 1.0f), 0.0f);

                    // Same clamping and index order for Tcgd2Data.
                    nudTCGDGX2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[0], 1.0f), 0.0f);
                    nudTCGDGY2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[1], 1.0f), 0.0f);
                    nudTCGDRX2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[2], 1.0f), 0.0f);
                    nudTCGDRY2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[3], 1.0f), 0.0f);
                    nudTCGDBX2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[4], 1.0f), 0.0f);
                    nudTCGDBY2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[5], 1.0f), 0.0f);
                    nudTCGDWX2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[6], 1.0f), 0.0f);
                    nudTCGDWY2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[7], 1.0f), 0.0f);

                    // Same clamping and index order for McgdData.
                    nudMCGDGX.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[0], 1.0f), 0.0f);
                    nudMCGDGY.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[1], 1.0f), 0.0f);
                    nudMCGDRX.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[2], 1.0f), 0.0f);
                    nudMCGDRY.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[3], 1.0f), 0.0f);
                    nudMCGDBX.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[4], 1.0f), 0.0f);
                    nudMCGDBY.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[5], 1.0f), 0.0f);
                    nudMCGDWX.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[6], 1.0f), 0.0f);
                    nudMCGDWY.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[7], 1.0f), 0.0f);

                    break;
                case CommandCategory.Geometry:
                    paramAspectRatio.Value = (int) _selectedProjector.AspectRatio; 
                    paramOverscan.Value    = (int) _selectedProjector.OverScan; 
                    break;
                case CommandCategory.Blanking:
                    paramBlankingEnable.Value  = _selectedProjector.EnableBlanking;
                    paramBlankingL.Value       = _selectedProjector.BlankingL;
                    paramBlankingT.Value       = _selectedProjector.BlankingT;
                    paramBlankingR.Value       = _selectedProjector.BlankingR;
                    paramBlankingB.Value       = _selectedProjector.BlankingB;
                    break;
                case CommandCategory.SizePosition:
                    paramHPos.Value = _selectedProjector.HorzPosition;
                    paramVPos.Value = _selectedProjector.VertPosition;
                    paramHSize.Value = _selectedProjector.HorzSize;
                    paramVSize.Value = _selectedProjector.VertSize;
                    paramSizePosEnable.Value = _selectedProjector.SizePosistionEnable;
                    paramSizePosScope.Value = (int) _selectedProjector.SizePositionScope;
                    paramAspectLock.Value = _selectedProjector.SizePositionAspectLock;
                    break;
                // Every edge-blend category reloads the array width, height and H/V position, so
                // these shared controls are current whichever edge-blend pane was read last.
                case CommandCategory.EdgeBlend:
                    paramEBMode.Value = (int) _selectedProjector.EdgeBlendBlending;
                    paramEBSCurveLevel.Value = _selectedProjector.ScurvePower;
                    paramEBSegmentation.Value = _selectedProjector.Segmentation;
                    paramEBArrayWidth.Value = _selectedProjector.ArrayWidth; 
                    paramEBArrayHeight.Value = _selectedProjector.ArrayHeight;
                    paramEBHPosition.Value = _selectedProjector.ArrayHSet; 
                    paramEBVPosition.Value = _selectedProjector.ArrayVSet;
                    break;
                case CommandCategory.EdgeBlendWidth:
                    paramEBArrayWidth.Value = _selectedProjector.ArrayWidth;
                    paramEBArrayHeight.Value = _selectedProjector.ArrayHeight;
                    paramEBHPosition.Value = _selectedProjector.ArrayHSet;
                    paramEBVPosition.Value = _selectedProjector.ArrayVSet;
                    paramEBWidthL.Value = _selectedProjector.EdgeBlendL;
                    paramEBWidthT.Value = _selectedProjector.EdgeBlendT;
                    paramEBWidthR.Value = _selectedProjector.EdgeBlendR;
                    paramEBWidthB.Value = _selectedProjector.EdgeBlendB;
                    break;
                case CommandCategory.EdgeBlendBLU:
                    paramEBArrayWidth.Value = _selectedProjector.ArrayWidth;
                    paramEBArrayHeight.Value = _selectedProjector.ArrayHeight;
                    paramEBHPosition.Value = _selectedProjector.ArrayHSet;
                    paramEBVPosition.Value = _selectedProjector.ArrayVSet;

                    // T
                    paramEBBLUT.Value = _selectedProjector.EdgeBlendBluT;
                    paramEBBLUTL.Value = _selectedProjector.EdgeBlendBluTL;
                    paramEBBLUTR.Value = _selectedProjector.EdgeBlendBluTR;

                    // M
                    paramEBBLUUnBlended.Value = _selectedProjector.EdgeBlendBluUnblended;
                    paramEBBLUML.Value = _selectedProjector.EdgeBlendBluMiddleL;
                    paramEBBLUMR.Value = _selectedProjector.EdgeBlendBluMiddleR;

                    // B
                    paramEBBLUB.Value = _selectedProjector.EdgeBlendBluB;
                    paramEBBLUBL.Value = _selectedProjector.EdgeBlendBluBL;
                    paramEBBLUBR.Value = _selectedProjector.EdgeBlendBluBR;

                    break;
                case CommandCategory.EdgeBlendBLUR:
                    paramEBArrayWidth.Value = _selectedProjector.ArrayWidth;
                    paramEBArrayHeight.Value = _selectedProjector.ArrayHeight;
                    paramEBHPosition.Value = _selectedProjector.ArrayHSet;
                    paramEBVPosition.Value = _selectedProjector.ArrayVSet;

                    // Each of the four corner points is split into its X and Y controls.
                    paramEBBLURTLX1.Value = _selectedProjector.EdgeBlendBluReducedTLXY1.X;
                    paramEBBLURTLY1.Value = _selectedProjector.EdgeBlendBluReducedTLXY1.Y;
                    paramEBBLURTRX2.Value = _selectedProjector.EdgeBlendBluReducedTRXY2.X;
                    paramEBBLURTRY2.Value = _selectedProjector.EdgeBlendBluReducedTRXY2.Y;
                    paramEBBLURBLX3.Value = _selectedProjector.EdgeBlendBluReducedBLXY3.X;
                    paramEBBLURBLY3.Value = _selectedProjector.EdgeBlendBluReducedBLXY3.Y;
                    paramEBBLURBRX4.Value = _selectedProjector.EdgeBlendBluReducedBRXY4.X;
                    paramEBBLURBRY4.Value = _selectedProjector.EdgeBlendBluReducedBRXY4.Y;

                    break;
                case CommandCategory.Warp:
                    paramWarpMode.Value = (int) _selectedProjector.GeometryEngine;
                    paramWarpMap.Value = (int) _selectedProjector.WarpSlot;
                    paramHKeyStone.Value = _selectedProjector.HorzKeystone;
                    paramVKeystone.Value = _selectedProjector.VertKeystone;
                    paramRotation.Value = _selectedProjector.Rotation;     
                    paramPincushion.Value = _selectedProjector.PinBarrel;
                    // The four warp corners are likewise split into X and Y per corner.
                    param4CornerULX.Value = _selectedProjector.Corner4UL.X;
                    param4CornerULY.Value = _selectedProjector.Corner4UL.Y;
                    param4CornerURX.Value = _selectedProjector.Corner4UR.X;
                    param4CornerURY.Value = _selectedProjector.Corner4UR.Y;
                    param4CornerLLX.Value = _selectedProjector.Corner4LL.X;
                    param4CornerLLY.Value = _selectedProjector.Corner4LL.Y;
                    param4CornerLRX.Value = _selectedProjector.Corner4LR.X;
                    param4CornerLRY.Value = _selectedProjector.Corner4LR.Y;
                    break;
                case CommandCategory.PIP:
                    paramPIPMode.Value = (int)_selectedProjector.PipMode;
                    paramPIPInput.Value = (int)_selectedProjector.PipInput;
                    paramPIPSize.Value = (int)_selectedProjector.PipSize;
                    paramPIPPosition.Value = (int)_selectedProjector.PipPosition;
                    paramPIPCustomHPosition.Value = _selectedProjector.PipHposition;
                    paramPIPCustomVPosition.Value = _selectedProjector.PipVposition;
                    break;
                case CommandCategory.Settings3D:
                    param3DEnable.Value         = _selectedProjector.Enable3D;
                    // The control is set one lower than the frame multiplier's numeric value, so a
                    // multiplier whose value is 2 sets the control to 1.
                    param3DFrameRate.Value      = ((int)_selectedProjector.FrameMultiplier3D) - 1;
                    param3DFormat.Value         = (int)_selectedProjector.Format3D;
                    param3DDarktime.Value       = (int)_selectedProjector.DarkTime3D;
                    param3DSyncOffset.Value     = _selectedProjector.SynchOffset3D;
                    param3DSyncPolarity.Value   = (int)_selectedProjector.SynchPolarity3D;
                    param3DSourceDominance.Value = (int)_selectedProjector.Dominance3D;
                    break;
                case CommandCategory.Lamps:
                    // For up to two lamps, only lamps 1 and 2 are read. Any larger count, such as
                    // 3, reads hours and starts for all four lamps.
                    if (_selectedProjector.LampCount <= 2)
                    {
                        paramLampMode.Value = _selectedProjector.LampMode;
                        paramLampCompMode.Value = (int) _selectedProjector.CompensationMode;
                        paramLampCompLevel.Value = _selectedProjector.Compensation; 
                        paramLampConditioning.Value = _selectedProjector.Conditioning;
                        paramLamp1Hours.Value = _selectedProjector.Lamp1Hours;
                        // Start counts are shown as text in the general "G" format; for example,
                        // 1234 becomes "1234".
                        paramLamp1Starts.Value = _selectedProjector.Lamp1Starts.ToString("G");
                        paramLamp2Hours.Value = _selectedProjector.Lamp2Hours;
                        paramLamp2Starts.Value = _selectedProjector.Lamp2Starts.ToString("G");
                    }
                    else
                    {
                        paramLampMode.Value = _selectedProjector.LampMode;
                        paramLampCompMode.Value = (int) _selectedProjector.CompensationMode;
                        paramLampCompLevel.Value = _selectedProjector.Compensation; 
                        paramLampConditioning.Value = _selectedProjector.Conditioning;
                        paramLamp1Hours.Value = _selectedProjector.Lamp1Hours;
                        paramLamp1Starts.Value = _selectedProjector.Lamp1Starts.ToString("G");
                        paramLamp2Hours.Value = _selectedProjector.Lamp2Hours;
                        paramLamp2Starts.Value = _selectedProjector.Lamp2Starts.ToString("G");
                        paramLamp3Hours.Value = _selectedProjector.Lamp3Hours;
                        paramLamp3Starts.Value = _selectedProjector.Lamp3Starts.ToString("G");
                        paramLamp4Hours.Value = _selectedProjector.Lamp4Hours;
                        paramLamp4Starts.Value = _selectedProjector.Lamp4Starts.ToString("G");
                    }
                    // Lamp power is never shown below a floor: 60 on the Lightning models and 85
                    // on all others. For example, a reading of 40 shows as 60 or 85, while 95
                    // shows unchanged.
                    if (_selectedProjector.Information.ModelID == ModelType.Lightning2D ||
                        _selectedProjector.Information.ModelID == ModelType.Lightning3D)
                    {
                        paramLampPower.Value = Math.Max(_selectedProjector.LampPower, 60);
                    }
                    else
                    {
                        paramLampPower.Value = Math.Max(_selectedProjector.LampPower, 85);
                    }
                    break;
                case CommandCategory.VideoFilters:
                    paramSharpness.Value        = _selectedProjector.Sharpness;
                    paramDetail.Value           = _selectedProjector.Detail;
                    paramLumaFilter.Value       = (int) _selectedProjector.LtiLevel;
                    paramChromaFilter.Value     = (int) _selectedProjector.CtiLevel;
                    paramRecursiveNR.Value      = (int) _selectedProjector.TrnrLevel;
                    paramMpegNR.Value           = (int) _selectedProjector.MnrLevel;
                    paramCCS.Value              = _selectedProjector.CcsEnabled;
                    break;
                case CommandCategory.InputConfig:
                    paramDigitalColorSpace.Value = (int)_selectedProjector.DigitalColorSpace;
                    paramDigitalRange.Value      = (int)_selectedProjector.DigitalRange;
                    paramDVIPort.Value           = (int)_selectedProjector.DviPort;
                    paramDVIBoostEQ.Value        = _selectedProjector.DviBoostEq;
                    paramCompColorSpace.Value    = (int)_selectedProjector.ComponentColorSpace;
                    paramCompSyncType.Value      = (int)_selectedProjector.ComponentSyncType;
                    param3GSDI.Value             = (int)_selectedProjector.Stream3GSDI;
                    break;
                case CommandCategory.Network:
                    paramLanIP.Value          = _selectedProjector.LanIP;
                    paramLanSubnet.Value      = _selectedProjector.LanSubnet;
                    paramLanDHCP.Value        = _selectedProjector.LanDHCP;
                    paramControlIP.Value      = _selectedProjector.ControlIP;
                    paramControlSubnet.Value  = _selectedProjector.ControlSubnet;
                    paramControlDHCP.Value    = _selectedProjector.ControlDHCP;
                    break;
                case CommandCategory.Information:
                    paramProjectorModel.Value = _selectedProjector.ModelName;
                    paramProjectorSerial.Value = _selectedProjector.SerialNo;
                    paramSoftwareVer.Value = _selectedProjector.SoftwareVersion;
                    paramFirmwareVer.Value = _selectedProjector.FirmwareVersion;
                    paramFactoryROM.Value = _selectedProjector.ROMVersion;
                    paramBoardID.Value = _selectedProjector.BoardID;
                    paramLensVer.Value = _selectedProjector.LensVersion;
                    paramSeqVer.Value = _selectedProjector.SequenceVersion;
                    paramLamp1Serial.Value = _selectedProjector.Lamp1SerialNo;
                    paramLamp2Serial.Value = _selectedProjector.Lamp2SerialNo;
                    paramLamp3Serial.Value = _selectedProjector.Lamp3SerialNo;
                    paramLamp4Serial.Value = _selectedProjector.Lamp4SerialNo;
                    // The 3D firmware and board fields are filled only on 3D projectors; on 2D
                    // projectors they keep whatever they held before.
                    if (_selectedProjector.Is3DProjector)
                    {
                        param3DFirmwareVer.Value = _selectedProjector.FirmwareVersion3D;
                        param3DBoardID.Value = _selectedProjector.BoardID3D;
                    }
                    break;
                case CommandCategory.VGASetup:
                    paramVGAPhase.Value = _selectedProjector.VGAPhase;
                    paramHSamples.Value = _selectedProjector.VGASamples;
                    break;
                case CommandCategory.Diagnostics:
                    // Temperatures are shown as text with a degree suffix; for example, 42 becomes
                    // "42 °C".
                    paramInletTemp.Value = string.Format("{0} °C", _selectedProjector.InletTemp);
                    paramDMDTemp.Value = string.Format("{0} °C", _selectedProjector.DmdTemp);
                    break;
                case CommandCategory.Setup:
                    // Setup also refreshes system config, power and shutter, the same controls
                    // written by the SystemConfig case and by UpdateStatus.
                    paramSetupOrientation.Value     = (int) _selectedProjector.Orientation;
                    paramSetupDisplayMode.Value     = (int) _selectedProjector.Latency;
                    paramSystemConfig.Value         = (int) _selectedProjector.SystemConfig;
                    paramPower.Value                = _selectedProjector.Power;
                    paramPicMute.Value              = _selectedProjector.Shutter;
                    paramIRAddress.Value            = _selectedProjector.IrAddress;
                    break;
                case CommandCategory.SystemConfig:
                    // This is the category ReadProjectorConfiguration reads. It updates only the
                    // system-config control that InitializeTaskPanes reads afterwards.
                    paramSystemConfig.Value = (int)_selectedProjector.SystemConfig;
                    break;
            }
            // Lowered only after every write, so the whole copy counts as one internal change.
            _internalChanging = false;
        }
    }
}
