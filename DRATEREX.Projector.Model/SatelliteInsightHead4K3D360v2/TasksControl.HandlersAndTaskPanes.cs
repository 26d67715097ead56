using System;
using System.Windows.Forms;
using DRATEREX.Controls;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.SatelliteInsightHead4K3D360v2
{
    /// <summary>
    /// Tasks Control for Satellite Insight Head 4K 3D 360
    /// </summary>
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region Control Event Handlers
        private void Parameter_ValueChanged(object sender, EventArgs e)
        {
            // Set while pages are filled from the device, so values loaded into controls are not
            // echoed back to the projector as writes.
            if (_internalChanging) return;
            if (_projector == null) return;
            // Set false by cases that change local state only and by the default case, so that no
            // write is queued for commands this method does not map to a projector property.
            bool cmdSent = true;

            // A sender that is not a ParameterControl leaves this null, and the switch then throws
            // into the catch, which shows the error, so nothing is sent.
            var paramControl = sender as ParameterControl;
            try
            {
                switch (paramControl.Parameter)
                {
                    case ProjectorCommand.InputSelect:
                        _projector.Input = (InputMLS360)paramControl.ValueEnum;
                        break;
                    case ProjectorCommand.TestPattern:
                        _projector.TestPattern = (FormatterPatternMLS)paramControl.ValueEnum;
                        break;
                    case ProjectorCommand.NumberOfMLS:
                        _projector.NumberOfMLS = (int)paramControl.Value;
                        break;
                    case ProjectorCommand.Brightness:
                        _projector.Brightness = (int)paramControl.Value;
                        break;
                    case ProjectorCommand.Contrast:
                        _projector.Contrast = (int)paramControl.Value;
                        break;
                    case ProjectorCommand.Gamma:
                        _projector.Gamma = (int)paramControl.Value;
                        break;
                    case ProjectorCommand.Hue:
                        _projector.Hue = (int)paramControl.Value;
                        break;
                    case ProjectorCommand.Saturation:
                        _projector.Saturation = (int)paramControl.Value;
                        break;
                    case ProjectorCommand.Freeze:
                        _projector.Freeze = (bool)paramControl.Value;
                        break;
                    case ProjectorCommand.ColorspacePresets:
                        _projector.CSCPreset = (CSCPresetMLS)paramControl.Value;
                        UpdateCSPreset();
                        break;
                    case ProjectorCommand.Gamut:
                        _projector.GamutTable = (GamutMLS4k)paramControl.ValueEnum;
                        // The property is still assigned locally, but with LBCPrimariesAndWhite
                        // selected no write is queued and no colour gamut read-back follows.
                        cmdSent = !(_projector.GamutTable == GamutMLS4k.LBCPrimariesAndWhite); // If LBC Primaries and White then don't send gamut table!
                        break;
                    case ProjectorCommand.ColorSamplingFormat:
                        _projector.SamplingFormat = (ColorSamplingFormat)paramControl.ValueEnum;
                        break;
                    case ProjectorCommand.RedLift:
                        _projector.RedLift = (int)paramControl.Value;
                        break;
                    case ProjectorCommand.GreenLift:
                        _projector.GreenLift = (int)paramControl.Value;
                        break;
                    case ProjectorCommand.BlueLift:
                        _projector.BlueLift = (int)paramControl.Value;
                        break;
                    case ProjectorCommand.RedGain:
                        _projector.RedGain = (int)paramControl.Value;
                        break;
                    case ProjectorCommand.GreenGain:
                        _projector.GreenGain = (int)paramControl.Value;
                        break;
                    case ProjectorCommand.BlueGain:
                        _projector.BlueGain = (int)paramControl.Value;
                        break;
                    case ProjectorCommand.ScalerEnabled:
                        _projector.ScalerEnabled = (bool)paramControl.Value;
                        break;
                    case ProjectorCommand.ScalerCoordinates:
                        _projector.ScalerCoord = (string)paramControl.Value;
                        break;
                    case ProjectorCommand.BlankingEnable:
                        _projector.EnableBlanking = (bool)paramControl.Value;
                        break;
                    case ProjectorCommand.BlankingT:
                        _projector.BlankingT = (int)paramControl.Value;
                        break;
                    case ProjectorCommand.BlankingB:
                        _projector.BlankingB = (int)paramControl.Value;
                        break;
                    case ProjectorCommand.BlankingL:
                        _projector.BlankingL = (int)paramControl.Value;
                        break;
                    case ProjectorCommand.BlankingR:
                        _projector.BlankingR = (int)paramControl.Value;
                        break;
                    case ProjectorCommand.BlankingCoordinates:
                        _projector.BlankingCoord = (string)paramControl.Value;
                        break;
                    case ProjectorCommand.Enable3D:
                        _projector.Enable3D = (bool)paramControl.Value;
                        break;
                    case ProjectorCommand.Format3D:
                        _projector.Format3D = (Format3DMLS)paramControl.ValueEnum;
                        break;
                    case ProjectorCommand.DarkTime3D:
                        _projector.DarkTime3D = (DarkTime3DMLS)paramControl.ValueEnum;
                        break;
                    case ProjectorCommand.SynchOffset3D:
                        _projector.SynchOffset3D = (int)paramControl.Value;
                        break;
                    case ProjectorCommand.SyncOutEnabled3D:
                        _projector.SyncOutEnable3D = (bool)paramControl.Value;
                        break;
                    case ProjectorCommand.SyncOutPolarity3D:
                        _projector.SyncOutPolarity3D = (SyncPolarity3D)paramControl.Value;
                        break;
                    case ProjectorCommand.SyncInEnabled3D:
                        _projector.SyncInEnable3D = (bool)paramControl.Value;
                        break;
                    case ProjectorCommand.SyncInPolarity3D:
                        _projector.SyncInPolarity3D = (SyncPolarity3D)paramControl.Value;
                        break;
                    case ProjectorCommand.Dominance3D:
                        _projector.Dominance3D = (Dominance3DMLS)paramControl.Value;
                        break;
                    case ProjectorCommand.FrameMultiplier3D:
                        _projector.FrameMultiplier3D = (FrameMultiplier3D)paramControl.Value;
                        break;
                    case ProjectorCommand.Orientation:
                        _projector.Orientation = (Orientation1)paramControl.ValueEnum;
                        break;
                    case ProjectorCommand.PicMute:
                        _projector.PicMute = (bool)paramControl.Value;
                        break;
                    case ProjectorCommand.Power://--------------------Power---------
                        // Only send the power command if the power state is different.
                        bool newPowerState = (bool)paramControl.Value;
                        if (newPowerState != _projector.Power)
                            _projector.Power = newPowerState;
                        break;
                    case ProjectorCommand.Segmentation:
                        _projector.Segmentation = (bool)paramControl.Value;
                        break;
                    case ProjectorCommand.SCurvePower:
                        _projector.ScurvePower = (int)paramControl.Value;
                        break;
                    case ProjectorCommand.Reboot:
                        // Reboot only locks the view for 40 and stamps the time. No property is
                        // set here, and the write below still sends the SystemReboot parameter.
                        _selectedView.BusyText = "Rebooting...";
                        _selectedView.Locked = true;
                        _selectedView.LockInterval = 40;
                        _selectedView.TimeStamp = DateTime.Now;
                        // Only the Setup page is disabled, since that is where the reboot is
                        // started. Other pages keep their state until the view unlocks.
                        if (_selectedcategory == CommandCategory.Operation)
                            panelGroupContainer.SelectedPanel.Enabled = false;
                        break;
                    case ProjectorCommand.HighAltitude:
                        _projector.HighAltitude = (bool)paramControl.Value;
                        break;
                    case ProjectorCommand.IRAddress:
                        _projector.IRAddress = (int)paramControl.Value;
                        break;
                    case ProjectorCommand.IREnable:
                        _projector.IREnable = (bool)paramControl.Value;
                        break;
                    case ProjectorCommand.Compensation:
                        _projector.Compensation = (int)paramControl.Value;
                        break;
                    case ProjectorCommand.Conditioning:
                        _projector.Conditioning = (bool)paramControl.Value;
                        break;
                    case ProjectorCommand.LaserPower:
                        _projector.LaserPower = (int)paramControl.Value;
                        break;
                    case ProjectorCommand.OSDMenuPos:
                        _projector.OSDMenuPosition = (OSDMenuPositionMLS)paramControl.Value;
                        break;

                    default:
                        cmdSent = false;
                        break;
                }
                if (cmdSent)
                {
                    // Every write is sent through BeginWriteParameter. The setters above only
                    // update the projector object's cached values.
                    _projector.BeginWriteParameter(paramControl.Parameter);
                    //If Gamut Tables is changed, we need to read back the LUT matrix values.
                    if (paramControl.Parameter == ProjectorCommand.Gamut)
                    {
                        // Changing the gamut alters the colour maximizer values on the device, so
                        // they are read back into taskPaneColorMax through the category read
                        // callback.
                        AsyncStateData state = new AsyncStateData(CommandCategory.ColorMaximizer, _selectedView, taskPaneColorMax);
                        _projector.BeginReadParameter(ProjectorCommand.MCGDData,
                            new AsyncCallback(Projector_ReadParameterAsyncCallback), state);
                    }
                }
            }
            catch (Exception ex) { MessageBox.Show(this, ex.Message); }
        }
        private void paramEBHPosition_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.EdgeBlending);
        }
        private void paramEBVPosition_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.EdgeBlending);
        }
        private void paramEBArrayHeight_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.EdgeBlending);
        }
        private void paramEBArrayWidth_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.EdgeBlending);
        }
        internal void paramSystemConfig_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.SystemConfig);
        }
        internal void paramEBCurveType_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.EdgeBlending);
        }
        private void paramSizePosEnable_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.SizePosition);
        }
        private void paramAspectLock_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.SizePosition);
        }
        private void paramScalerEnabled_ValueChanged(object sender, EventArgs e)
        {
            UpdateGeometryConfigTaskPaneUI(); // Update Geometry Config pane
        }
        private void UpdateCSPreset()
        {
            switch (_projector.CSCPreset)
            {
                case CSCPresetMLS.Off: // disable the UI
                    tableLayoutCSCMatrix.Enabled = false;
                    buttonApplyCSC.Enabled = false;
                    break;
                case CSCPresetMLS.user:
                    tableLayoutCSCMatrix.Enabled = true;
                    buttonApplyCSC.Enabled = true;
                    break;
                case CSCPresetMLS.MLSActual:
                    LoadCSPreset(CSCPresetHelper.CSPreset1);
                    tableLayoutCSCMatrix.Enabled = false;
                    buttonApplyCSC.Enabled = false;
                    break;
                case CSCPresetMLS.Nominal:
                    LoadCSPreset(CSCPresetHelper.CSPreset3);
                    tableLayoutCSCMatrix.Enabled = false;
                    buttonApplyCSC.Enabled = false;
                    break;
                case CSCPresetMLS.Vivid:
                    LoadCSPreset(CSCPresetHelper.CSPreset4);
                    tableLayoutCSCMatrix.Enabled = false;
                    buttonApplyCSC.Enabled = false;
                    break;
            }
        }
        internal void LoadCSPreset(float[] cspreset)
        {
            nudCSC1.Value = (decimal)cspreset[0];
            nudCSC2.Value = (decimal)cspreset[1];
            nudCSC3.Value = (decimal)cspreset[2];
            nudCSC4.Value = (decimal)cspreset[3];
            nudCSC5.Value = (decimal)cspreset[4];
            nudCSC6.Value = (decimal)cspreset[5];
            nudCSC7.Value = (decimal)cspreset[6];
            nudCSC8.Value = (decimal)cspreset[7];
            nudCSC9.Value = (decimal)cspreset[8];
            nudCSy.Value = (decimal)cspreset[9];
            nudCSCb.Value = (decimal)cspreset[10];
            nudCSCr.Value = (decimal)cspreset[11];
        }
        internal void BindParameterControls(Control parent)
        {
            for (int i = 0; i < parent.Controls.Count; i++)
            {
                var child = parent.Controls[i];
                if (child is ParameterControl)
                    ((ParameterControl)child).ParametersList = ProjectorParameters.Parameters;
                if (child.Controls.Count > 0)
                    BindParameterControls(child);
            }
        }
        #endregion


        #region ITasksControl Members
        /// <summary>
        /// Resets the tasks control to its initial state.
        /// </summary>
        public void Reset()
        {
            // The view and projector are dropped after unsubscribing the version and board id
            // events, as SelectTaskView with null does.
            _selectedView = null;
            if (_projector != null)
            {
                _projector.VideoSoftwareVersionChanged -= _selectedProjector_VideoSoftwareVersionChanged;
                _projector.VideoBoardIdChanged -= _selectedProjector_VideoBoardIdChanged;
            }
            _projector = null;
            _selectedcategory = CommandCategory.None;
            panelGroupContainer.SelectedPanel = taskPaneHome;
            panelGroupContainer.SelectedPanel.Enabled = false;
        }
        /// <summary>
        /// Refreshes settings of the task pane(s).
        /// </summary>
        public override void Refresh()
        {
            // Version and board id are read on every refresh, even on the home page. A selected
            // page is re-read only when a category is set.
            ReadVideoSoftwareVersionAndBoardId();
            if (panelGroupContainer.SelectedPanel != null && _selectedcategory != CommandCategory.None)
                RefreshTaskPane(panelGroupContainer.SelectedPanel);
        }
        #endregion

        #region Blanking
        /// <summary>
        /// Blanking reset button clicked
        /// </summary>
        private void buttonBlankingReset_Clicked(object sender, EventArgs e)
        {
            // The view is locked for 5 before the reset is sent, so status updates leave the page
            // alone while the device applies it.
            _selectedView.BusyText = "Blanking reset...";
            _selectedView.Locked = true;
            _selectedView.LockInterval = 5;
            _selectedView.TimeStamp = DateTime.Now;
            ResetBlankingSettings();
            // The blanking page is re-read right after the reset so it shows the device's new
            // values and not the old edits.
            RefreshTaskPane(taskPaneBlanking);
        }

        /// <summary>
        /// Resets blanking settings
        /// </summary>
        internal void ResetBlankingSettings()
        {
            ExecuteCommand(ProjectorCommand.BlankingReset);
        }

        /// <summary>
        /// Executes a projector command
        /// </summary>
        internal void ExecuteCommand(ProjectorCommand command)
        {
            try
            {
                // The cursor only covers starting the asynchronous send. It goes back to default
                // before the command completes.
                Cursor.Current = Cursors.WaitCursor;
                _projector.BeginSendCommand(command);
            }
            catch (Exception ex) { MessageBox.Show(this, ex.Message); }
            finally { Cursor.Current = Cursors.Default; }
        }
        #endregion

        #region TaskPane Management
        /// <summary>
        /// Selects the Home Task Pane
        /// </summary>
        public void SelectHomeTaskPane()
        {
            panelGroupContainer.SelectedPanel = taskPaneHome;
        }
        /// <summary>
        /// Displays the previously selected Task Pane
        /// </summary>
        public void SelectPreviousTaskPane()
        {
            // The previous page is used only once. It is cleared afterwards, and if it is null or
            // already showing, the home page is used.
            if (_previousTaskPane != null && _previousTaskPane != panelGroupContainer.SelectedPanel)
                panelGroupContainer.SelectedPanel = _previousTaskPane;
            else
                //Default to Display tasks if unknown task pane
                panelGroupContainer.SelectedPanel = taskPaneHome;
            _previousTaskPane = null;
        }
        /// <summary>
        /// Selects the specified Task Pane
        /// </summary>
        public void SelectTaskPane(CommandCategory category)
        {
            Panel taskPane = null;
            switch (category)
            {
                case CommandCategory.None:
                    taskPane = taskPaneHome;
                    break;
                case CommandCategory.Input:
                    taskPane = taskPaneInput;
                    break;
                case CommandCategory.Lens:
                    taskPane = taskPaneLens;
                    break;
                case CommandCategory.Image:
                    taskPane = taskPaneImage;
                    break;
                case CommandCategory.Color:
                    taskPane = taskPaneColor;
                    break;
                case CommandCategory.ColorCoefficients:
                    taskPane = taskPaneColorCoeff;
                    break;
                case CommandCategory.ColorMaximizer:
                    taskPane = taskPaneColorMax;
                    break;
                case CommandCategory.Geometry:
                    taskPane = taskPaneGeometry;
                    break;
                case CommandCategory.Blanking:
                    taskPane = taskPaneBlanking;
                    break;
                case CommandCategory.Settings3D:
                    taskPane = taskPane3D;
                    break;
                case CommandCategory.Information:
                    taskPane = taskPaneInformation;
                    break;
                case CommandCategory.Diagnostics:
                    taskPane = taskPaneDiagnostics;
                    break;
                case CommandCategory.Setup:
                    taskPane = taskPaneSetup;
                    break;
                case CommandCategory.OSDMenuPosition:
                    taskPane = taskPaneOSD;
                    break;
                case CommandCategory.LampControl: // Not Supported
                case CommandCategory.EdgeBlending: // Not Supported
                case CommandCategory.Sensors: // Not Supported
                case CommandCategory.FilterMaintenance: // Not Supported
                case CommandCategory.ImbCalibration: // Not Supported
                case CommandCategory.WarpEngine: // Not Supported
                case CommandCategory.Miscellaneous:
                case CommandCategory.User1: // Not Supported
                case CommandCategory.User2: // Not Supported
                case CommandCategory.SizePosition: // Not Supported
                    break;
            }
            // A category that cannot be shown right now, such as 3D on a non-3D model or any page
            // while disconnected or locked, goes to home. Unsupported categories leave taskPane
            // null and are ignored unless disabled, which also sends them home.
            if (!IsTaskPaneEnabled(category))
                taskPane = taskPaneHome;
            if (taskPane != null)
            {
                // A direct selection clears the stored previous page, so SelectPreviousTaskPane
                // then falls back to home.
                _previousTaskPane = null;
                DisplayTaskPane(taskPane);
            }
        }
        /// <summary>
        /// Updates the status of the control.
        /// </summary>
        /// <param name="viewElement">The projector view element to update</param>
        public void UpdateStatus(ProjectorViewElement viewElement)
        {
            if (viewElement == _selectedView)
            {
                // The power toggle is set only while connected and unlocked. _internalChanging
                // stops the echo back to Parameter_ValueChanged.
                if (viewElement.IsProjectorConnected && !viewElement.Locked)
                {
                    _internalChanging = true;
                    paramPower.Value = viewElement.Power;
                    _internalChanging = false;
                }
                // Run on every status update so the page turns on or off as connection and lock
                // state change.
                panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
            }
        }
        #endregion

        #region Internal Implementation
        internal void SelectTaskView(ProjectorViewElement viewElement)
        {
            if (_projector != null)
            {
                _projector.VideoSoftwareVersionChanged -= _selectedProjector_VideoSoftwareVersionChanged;
                _projector.VideoBoardIdChanged -= _selectedProjector_VideoBoardIdChanged;
            }

            // The handlers are removed before _projector is cleared. Otherwise the old projector
            // would keep calling into this control.
            if ((viewElement == null) || (viewElement.Projector == null))
            {
                _selectedView = null;
                _projector = null;
                panelGroupContainer.SelectedPanel = taskPaneHome;
                panelGroupContainer.SelectedPanel.Enabled = false;
            }
            else
            {
                _selectedView = viewElement;
                // The as-cast gives null for other projector types, and the event subscription
                // below would then throw.
                _projector = viewElement.Projector as Projector;
                _projector.VideoSoftwareVersionChanged += _selectedProjector_VideoSoftwareVersionChanged;
                _projector.VideoBoardIdChanged += _selectedProjector_VideoBoardIdChanged;
                panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
                // The device is read only when it can answer. Otherwise the page stays as it is,
                // and the Enabled line above turns it off. A page whose read is queued stays
                // disabled until it completes.
                if (viewElement.IsProjectorConnected && !viewElement.Locked)
                {
                    ReadVideoSoftwareVersionAndBoardId();
                    InitializeTaskPanes(viewElement);
                    // The home page has no category to read, so only the other pages are re-read
                    // for the new projector.
                    if (panelGroupContainer.SelectedPanel != taskPaneHome)
                        DisplayTaskPane(panelGroupContainer.SelectedPanel);
                }
            }
        }
        private void panelGroupContainer_SelectedPanelChanged(object sender, EventArgs e)
        {
            if (panelGroupContainer.SelectedPanel.Tag != null)
                _selectedcategory = (CommandCategory)panelGroupContainer.SelectedPanel.Tag;
            panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
        }
        private void ReadVideoSoftwareVersionAndBoardId()
        {
            if (_projector == null)
                return;
            // An empty version or board id forces the SystemConfig cache to reset, so the read
            // below fetches fresh values from the device.
            if (_projector.VideoSoftwareVersion == String.Empty || _projector.VideoBoardId == String.Empty)
                _projector.ResetCategorySettings(CommandCategory.SystemConfig);

            AsyncStateData state = new AsyncStateData(CommandCategory.SystemConfig, _selectedView, null);
            // A true result means the settings are already cached, so the page is filled now.
            // Otherwise the callback fills it later.
            if (_projector.BeginReadCategorySettings(CommandCategory.SystemConfig, new AsyncCallback(Projector_ReadCategoryAsyncCallback), state))
            {
                DisplayTaskPaneParameters(CommandCategory.SystemConfig);
                UpdateTaskPaneUI(CommandCategory.SystemConfig);
            }
        }
        internal void DisplayTaskPane(Panel taskPane)
        {
            // Every page passed in must have a CommandCategory in Tag. A null Tag throws on
            // unboxing.
            CommandCategory category = (CommandCategory)taskPane.Tag;
            panelGroupContainer.SelectedPanel = taskPane;
            if (category != CommandCategory.None)
            {
                AsyncStateData state = new AsyncStateData(category, _selectedView, taskPane);

                // False means the read is still pending. The page stays disabled with a busy text
                // until the callback brings the data.
                if (!_projector.BeginReadCategorySettings(category, new AsyncCallback(Projector_ReadCategoryAsyncCallback), state))
                {
                    _selectedView.BusyText = "Reading " + category.ToString() + "...";
                    taskPane.Enabled = false;
                }
                else
                {
                    DisplayTaskPaneParameters(category);
                    UpdateTaskPaneUI(category);
                    taskPane.Enabled = IsTaskPaneEnabled(category);
                }
            }
        }
        internal void RefreshTaskPane(Panel taskPane)
        {
            if (_projector == null)
                return;
            CommandCategory category = (CommandCategory)taskPane.Tag;
            panelGroupContainer.SelectedPanel = taskPane;

            // Unlike DisplayTaskPane, this always forces a device read and disables the page until
            // the callback runs.
            _selectedView.BusyText = "Reading " + category.ToString() + "...";
            taskPane.Enabled = false;
            AsyncStateData state = new AsyncStateData(category, _selectedView, taskPane);
            _projector.RefreshCategorySettings(category, new AsyncCallback(Projector_ReadCategoryAsyncCallback), state);
        }
        private void InitializeTaskPanes(ProjectorViewElement viewElement)
        {
            // Turns the 3D page and its link, and the blanking link, on or off to match what the
            // model supports.
            bool is3D = viewElement.Projector.Is3DProjector;
            taskPane3D.Enabled = is3D;
            link3DSettings.Enabled = is3D;
            linkGeometryBlanking.Enabled = viewElement.Projector.SupportsBlanking;
        }
        internal bool IsTaskPaneEnabled(Panel taskPane)
        {
            // A page with no Tag is judged as the home category, which is on whenever a connected,
            // unlocked projector is selected.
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
        public bool IsTaskPaneEnabled(CommandCategory category)
        {
            if (_selectedView == null || _projector == null)
                return false;
            // A disconnected or locked view, for example during a reboot or blanking reset,
            // disables every page.
            if (!_selectedView.IsProjectorConnected || _selectedView.Locked)
                return false;
            switch (category)
            {
                case CommandCategory.Installation:
                    if (!_projector.SupportsBlanking)
                        return false;
                    break;
                case CommandCategory.ThreeD:
                    if (!_projector.Is3DProjector)
                        return false;
                    break;
                case CommandCategory.EdgeBlending:
                case CommandCategory.Sensors:
                case CommandCategory.FilterMaintenance:
                case CommandCategory.ImbCalibration:
                case CommandCategory.Diagnostics:
                    // These categories are always off for this model, whatever the connection
                    // state.
                    return false;
            }
            return true;
        }
        internal void DisplayTaskPaneParameters(CommandCategory category)
        {
            if (_projector == null)
                return;
            // Set for the whole fill so that each control assignment skips the write path in
            // Parameter_ValueChanged.
            _internalChanging = true;
            switch (category)
            {
                case CommandCategory.Input:
                    paramInput.ValueEnum = (int)_projector.Input;
                    paramFormatterPattern.ValueEnum = (int)_projector.TestPattern;
                    paramSliderTopMLSCount.Value = _projector.NumberOfMLS;
                    break;
                case CommandCategory.Lens:
                    switch (_projector.Information.ModelID)
                    {
#if false
                        case ModelType._3006U:
                        case ModelType.CP2000:
                        case ModelType.CP2000VR:
                        case ModelType.CP2000ED2:
                        case ModelType.CP2000LG3:
                        case ModelType.CP2000SB:
                        case ModelType.CP2000ZX:
                            buttonLensCalibrate.Enabled = false;
                            break;
#endif
                        default:
                            buttonLensCalibrate.Enabled = true;
                            break;
                    }
                    break;
                case CommandCategory.Picture:
                    paramControlFreeze.Value = _projector.Freeze;
                    if (_projector.IsBrightnessEnabled)
                        paramBrightness.Value = _projector.Brightness;
                    else
                        paramBrightness.Value = ProjectorParameters.Parameters[ProjectorCommand.Brightness].Default;
                    if (_projector.IsContrastEnabled)
                        paramContrast.Value = _projector.Contrast;
                    else
                        paramContrast.Value = ProjectorParameters.Parameters[ProjectorCommand.Contrast].Default;
                    paramGamma.Value = _projector.Gamma;
                    paramHue.Value = _projector.Hue;
                    paramSaturation.Value = _projector.Saturation;
                    break;
                case CommandCategory.ColorTarget:
                    paramGamutTable.ValueEnum = (int)(_projector.GamutTable);
                    paramColorSamplingFormat.ValueEnum = (int)_projector.SamplingFormat;
                    paramRedLift.Value = _projector.RedLift;
                    paramGreenLift.Value = _projector.GreenLift;
                    paramBlueLift.Value = _projector.BlueLift;
                    paramRedGain.Value = _projector.RedGain;
                    paramGreenGain.Value = _projector.GreenGain;
                    paramBlueGain.Value = _projector.BlueGain;
                    break;
                case CommandCategory.ColorSpace:
                    // Make sure the NUD doesn't get a value it can't respond to.
                    nudCSC1.Value = (decimal)(Math.Max(Math.Min(_projector.CSCMatrix[0], 3.9999f), -4));
                    nudCSC2.Value = (decimal)(Math.Max(Math.Min(_projector.CSCMatrix[1], 3.9999f), -4));
                    nudCSC3.Value = (decimal)(Math.Max(Math.Min(_projector.CSCMatrix[2], 3.9999f), -4));
                    nudCSC4.Value = (decimal)(Math.Max(Math.Min(_projector.CSCMatrix[3], 3.9999f), -4));
                    nudCSC5.Value = (decimal)(Math.Max(Math.Min(_projector.CSCMatrix[4], 3.9999f), -4));
                    nudCSC6.Value = (decimal)(Math.Max(Math.Min(_projector.CSCMatrix[5], 3.9999f), -4));
                    nudCSC7.Value = (decimal)(Math.Max(Math.Min(_projector.CSCMatrix[6], 3.9999f), -4));
                    nudCSC8.Value = (decimal)(Math.Max(Math.Min(_projector.CSCMatrix[7], 3.9999f), -4));
                    nudCSC9.Value = (decimal)(Math.Max(Math.Min(_projector.CSCMatrix[8], 3.9999f), -4));
                    nudCSy.Value = (decimal)(Math.Max(Math.Min(_projector.CSCMatrix[9], 255f), 0));
                    nudCSCb.Value = (decimal)(Math.Max(Math.Min(_projector.CSCMatrix[10], 255f), 0));
                    nudCSCr.Value = (decimal)(Math.Max(Math.Min(_projector.CSCMatrix[11], 255f), 0));
                    paramCSPresets.Value = (int)_projector.CSCPreset;
                    UpdateCSPreset();
                    break;
                case CommandCategory.ColorMaximizer:
                    // Chromaticity coordinates are clamped to 0 to 1 before they are assigned to
                    // the NumericUpDowns. For example, 1.02 shows as 1.
                    nudTCGDGX1.Value = (decimal)(Math.Max(Math.Min(_projector.Tcgd1Data[0], 1f), 0f));
                    nudTCGDGY1.Value = (decimal)(Math.Max(Math.Min(_projector.Tcgd1Data[1], 1f), 0f));
                    nudTCGDRX1.Value = (decimal)(Math.Max(Math.Min(_projector.Tcgd1Data[2], 1f), 0f));
                    nudTCGDRY1.Value = (decimal)(Math.Max(Math.Min(_projector.Tcgd1Data[3], 1f), 0f));
                    nudTCGDBX1.Value = (decimal)(Math.Max(Math.Min(_projector.Tcgd1Data[4], 1f), 0f));
                    nudTCGDBY1.Value = (decimal)(Math.Max(Math.Min(_projector.Tcgd1Data[5], 1f), 0f));
                    nudTCGDWX1.Value = (decimal)(Math.Max(Math.Min(_projector.Tcgd1Data[6], 1f), 0f));
                    nudTCGDWY1.Value = (decimal)(Math.Max(Math.Min(_projector.Tcgd1Data[7], 1f), 0f));
                    nudMCGDGX.Value = (decimal)(Math.Max(Math.Min(_projector.McgdData[0], 1f), 0f));
                    nudMCGDGY.Value = (decimal)(Math.Max(Math.Min(_projector.McgdData[1], 1f), 0f));
                    nudMCGDRX.Value = (decimal)(Math.Max(Math.Min(_projector.McgdData[2], 1f), 0f));
                    nudMCGDRY.Value = (decimal)(Math.Max(Math.Min(_projector.McgdData[3], 1f), 0f));
                    nudMCGDBX.Value = (decimal)(Math.Max(Math.Min(_projector.McgdData[4], 1f), 0f));
                    nudMCGDBY.Value = (decimal)(Math.Max(Math.Min(_projector.McgdData[5], 1f), 0f));
                    nudMCGDWX.Value = (decimal)(Math.Max(Math.Min(_projector.McgdData[6], 1f), 0f));
                    nudMCGDWY.Value = (decimal)(Math.Max(Math.Min(_projector.McgdData[7], 1f), 0f));
                    break;
                case CommandCategory.Scaler:
                    paramScalerEnabled.Value = _projector.ScalerEnabled;
                    paramScalerCoords.Value = _projector.ScalerCoord;
                    break;
                case CommandCategory.Installation:
                    paramBlankingT.Value = _projector.BlankingT;
                    paramBlankingB.Value = _projector.BlankingB;
                    paramBlankingL.Value = _projector.BlankingL;
                    paramBlankingR.Value = _projector.BlankingR;
                    paramBlankingCoords.Value = _projector.BlankingCoord;
                    break;
                case CommandCategory.ThreeD:
                    param3DEnable.Value = _projector.Enable3D;
                    param3DFormat.ValueEnum = (int)_projector.Format3D;
                    param3DFrameRate.Value = (int)_projector.FrameMultiplier3D;
                    param3DDarktime.ValueEnum = (int)_projector.DarkTime3D;
                    param3DSyncOffset.Value = _projector.SynchOffset3D;
                    param3DSourceDominance.Value = (int)_projector.Dominance3D;
                    param3DSyncOutEnable.Value = _projector.SyncOutEnable3D;
                    param3DSyncOutPolarity.Value = (int)_projector.SyncOutPolarity3D;
                    param3DSyncInEnable.Value = _projector.SyncInEnable3D;
                    param3DSyncInPolarity.Value = (int)_projector.SyncInPolarity3D;
                    break;
                case CommandCategory.Information:
                    paramProjectorName.Value = _projector.ProjectorName;
                    paramProjectorModel.Value = _projector.ModelName;
                    paramProjectorSerial.Value = _projector.SerialNo;
                    paramSoftwareVer.Value = _projector.SoftwareVer;
                    paramFirmwareVer.Value = _projector.FirmwareVer;
                    paramFactoryROM.Value = _projector.FactoryROM;
                    paramRouterVer.Value = _projector.RouterVer;
                    paramVideoBoardId.Value = _projector.VideoBoardId;
                    paramVideoSoftwareVersion.Value = _projector.VideoSoftwareVersion;
                    paramBoardID.Value = _projector.BoardID;
                    paramLensVer.Value = _projector.LensVer;
                    paramSeqVer.Value = _projector.SeqsVer;
                    paramStandbyHours.Value = _projector.StandbyHours;
                    paramInterlockStatus.Value = _projector.InterlockStatus;
                    paramPowerCycles.Value = _projector.PowerCycles;
                    paramExhaustTemp.Value = _projector.ExhaustTemp;
                    paramInletTemp.Value = _projector.InletTemp;
                    paramDMDTemp.Value = _projector.DmdTemp;
                    break;
                case CommandCategory.Operation:
                    paramSetupOrientation.ValueEnum = (int)_projector.Orientation;
                    paramHighAltitude.Value = _projector.HighAltitude;
                    paramPower.Value = _projector.Power;
                    paramPicMute.Value = _projector.PicMute;
                    paramIRAddress.Value = _projector.IRAddress;
                    paramInfraredEnable.Value = _projector.IREnable;
                    break;
                case CommandCategory.Laser:
                    paramLaserPower.Value = _projector.LaserPower;
                    break;
                case CommandCategory.Menu:
                    paramOSDMenuPos.Value = (int)_projector.OSDMenuPosition;
                    break;
            }
            // If any assignment above throws, this reset is skipped and later operator edits would
            // stop being sent.
            _internalChanging = false;
        }
        internal void UpdateTaskPaneUI(CommandCategory category)
        {
            switch (category)
            {
                case CommandCategory.Picture:
                    UpdateImageTaskPaneUI();
                    break;
                case CommandCategory.SystemConfig:
                    UpdateSystemConfigTaskPaneUI();
                    break;
                case CommandCategory.Scaler:
                    UpdateGeometryConfigTaskPaneUI();
                    break;
            }
        }
        #endregion
    }
}
