/*
 * Connects the projector task panes to one selected Projector. Each pane's Tag holds a
 * CommandCategory, and that tag decides what is read and whether the pane is enabled. Showing a
 * pane starts an asynchronous category read, or copies values straight into the parameter controls
 * when BeginReadCategorySettings returns true. Values are copied into controls while
 * _internalChanging is set, so their change events are not sent back to the projector. User edits
 * go through Parameter_ValueChanged to a projector property setter and then to
 * BeginWriteParameter. SelectTaskView and Reset move the version and board-id event subscriptions
 * when the selected projector changes.
 */
namespace DRATEREX.Projector.Model.SatelliteInsightHead8K120
{
    using System;
    using System.Drawing;
    using DRATEREX.Tools;
    using System.Windows.Forms;

    public partial class TasksControl : UserControl, ITasksControl
    {
        #region Private Methods

        /// <summary>
        /// Shared ValueChanged handler for the parameter controls wired in the Init methods. The
        /// sender's Parameter picks the projector property. The control's value is stored through
        /// that property, and then a write of that single command is started.
        /// </summary>
        private void Parameter_ValueChanged(object sender, EventArgs e)
        {
            // Set while code copies projector values into the controls. Without this check, each
            // such copy would be written straight back to the projector.
            if (_internalChanging) return;

            if (_projector != null)
            {
                // Starts true, so any case that sets a property also causes a write. Only the
                // default case and a Gamut change to User clear it.
                bool writeCommand = true;
                DRATEREX.Controls.ParameterControl paramControl = sender as DRATEREX.Controls.ParameterControl;
                // Any exception here is shown to the user, whether from an unboxing cast whose type
                // doesn't match the control's value or from the projector. A setter that already
                // ran is not rolled back.
                try
                {
                    switch (paramControl.Parameter)
                    {
                        case ProjectorCommand.Input: _projector.InputSrc = (InputInsight8K)paramControl.ValueEnum; break;
                        case ProjectorCommand.FormatterPattern: _projector.TestPattern = (FormatterPatternMLS)paramControl.ValueEnum; break;
                        case ProjectorCommand.NumberOfMLS: _projector.NumberOfMLS = (int)paramControl.Value; break;
                        case ProjectorCommand.Brightness: _projector.Brightness = (int)paramControl.Value; break;
                        case ProjectorCommand.Contrast: _projector.Contrast = (int)paramControl.Value; break;
                        case ProjectorCommand.Gamma: _projector.Gamma = (int)paramControl.Value; break;
                        case ProjectorCommand.Freeze: _projector.Freeze = (bool)paramControl.Value; break;
                        // UpdateCSPreset runs after the setter, so anything it reads from the
                        // projector already holds the new preset.
                        case ProjectorCommand.ColorspacePresets: _projector.CSCPreset = (CSCPresetMLS)paramControl.Value; UpdateCSPreset(); break;
                        // Selecting User only updates the cached value and sends nothing,
                        // because writeCommand is false. Any other table is written, and then the
                        // ColorMax values are read again below.
                        case ProjectorCommand.Gamut: _projector.GamutTable = (GamutMLS)paramControl.ValueEnum; writeCommand = (_projector.GamutTable != GamutMLS.User); break;
                        case ProjectorCommand.ColorSamplingFormat: _projector.SamplingFormat = (ColorSamplingFormat)paramControl.Value; break;
                        case ProjectorCommand.RedGain: _projector.RedGain = (int)paramControl.Value; break;
                        case ProjectorCommand.GreenGain: _projector.GreenGain = (int)paramControl.Value; break;
                        case ProjectorCommand.BlueGain: _projector.BlueGain = (int)paramControl.Value; break;
                        case ProjectorCommand.BlankingT: _projector.BlankingT = (int)paramControl.Value; break;
                        case ProjectorCommand.BlankingB: _projector.BlankingB = (int)paramControl.Value; break;
                        case ProjectorCommand.BlankingL: _projector.BlankingL = (int)paramControl.Value; break;
                        case ProjectorCommand.BlankingR: _projector.BlankingR = (int)paramControl.Value; break;
                        case ProjectorCommand.BlankingCoordinates: _projector.BlankingCoord = (string)paramControl.Value; break;
                        case ProjectorCommand.ScalerEnabled: _projector.ScalarEnable = (bool)paramControl.Value; break;
                        case ProjectorCommand.ScalerCoordinates: _projector.ScalarCoord = (string)paramControl.Value; break;
                        case ProjectorCommand.Enable3D: _projector.Enable3D = (bool)paramControl.Value; break;
                        case ProjectorCommand.Format3D: _projector.Format3D = (Format3DMLS)paramControl.ValueEnum; break;
                        case ProjectorCommand.FrameMultiplier3D: _projector.FrameMultiplier3D = (FrameMultiplier3D)paramControl.Value; break;
                        case ProjectorCommand.Dominance3D: _projector.Dominance3D = (Dominance3DMLS)paramControl.Value; break;
                        case ProjectorCommand.DarkTime3D: _projector.DarkTime3D = (DarkTime3DMLS)paramControl.ValueEnum; break;
                        case ProjectorCommand.SynchOffset3D: _projector.SynchOffset3D = (int)paramControl.Value; break;
                        case ProjectorCommand.SyncInPolarity3D: _projector.SyncInPolarity3D = (SyncPolarity3D)paramControl.Value; break;
                        case ProjectorCommand.SyncOutPolarity3D: _projector.SyncOutPolarity3D = (SyncPolarity3D)paramControl.Value; break;
                        case ProjectorCommand.SyncInEnabled3D: _projector.SyncInEnable3D = (bool)paramControl.Value; break;
                        case ProjectorCommand.SyncOutEnabled3D: _projector.SyncOutEnable3D = (bool)paramControl.Value; break;
                        case ProjectorCommand.LaserPower: _projector.LaserPower = (int)paramControl.Value; break;
                        case ProjectorCommand.OSDMenuDisplay: _projector.OSDEnable = (bool)paramControl.Value; break;
                        case ProjectorCommand.OSDMenuPos: _projector.OSDPosition = (OSDMenuPositionMLS)paramControl.Value; break;
                        case ProjectorCommand.OSDTimer: _projector.OSDTimeout = (int)paramControl.Value; break;
                        case ProjectorCommand.OSDMessageBox: _projector.OSDNotifications = (bool)paramControl.Value; break;
                        case ProjectorCommand.EsaystartSettings: _projector.OSDInputSource = (bool)paramControl.Value; break;
                        case ProjectorCommand.DigtialZoomer: _projector.OSDZoom = (bool)paramControl.Value; break;
                        case ProjectorCommand.Orientation: _projector.Orientation = (Orientation1)paramControl.ValueEnum; break;
                        case ProjectorCommand.HighAltitude: _projector.HighAltitude = (bool)paramControl.Value; break;
                        case ProjectorCommand.IREnable:
                            _projector.IREnable = (bool)paramControl.Value;
                            // Switching IR on or off refreshes the Setup pane so that controls
                            // depending on IR state follow the new value.
                            UpdateSetupTaskPaneUI();
                            break;
                        case ProjectorCommand.IRAddress: _projector.IRAddress = (int)paramControl.Value; break;
                        case ProjectorCommand.Shutter:
                            // The setter runs only when the state really changes. writeCommand
                            // stays true either way, so BeginWriteParameter is still called for an
                            // unchanged shutter.
                            bool shutter = (bool)paramControl.Value;
                            if (shutter != _projector.Shutter) _projector.Shutter = shutter;
                            break;
                        case ProjectorCommand.Power:
                            // Same pattern as Shutter: the property is assigned only on a change,
                            // but the write is still started.
                            bool power = (bool)paramControl.Value;
                            if (power != _projector.Power) _projector.Power = power;
                            break;
                        case ProjectorCommand.ProjectorName: _projector.ProjectorName = (string)paramControl.Value; break;
                        // Commands with no case here are ignored, and nothing is sent.
                        default: writeCommand = false; break;
                    }

                    if (writeCommand)
                    {
                        // BeginWriteParameter is given only the command and no value, so the
                        // property setter above must run before it.
                        _projector.BeginWriteParameter(paramControl.Parameter);

                        if (paramControl.Parameter == ProjectorCommand.Gamut)
                        {
                            // After a non-User gamut table is written, the ColorMax MCGD data is
                            // read again. The COLOR_MAX category, the current view and
                            // taskPaneColorMax go along as state for
                            // Projector_ReadParameterAsyncCallback.
                            AsyncStateData asyncData = new AsyncStateData(CommandCategory.COLOR_MAX, _selectedView, taskPaneColorMax);
                            _projector.BeginReadParameter(ProjectorCommand.MCGDData, Projector_ReadParameterAsyncCallback, asyncData);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // The control is passed as the owner, so the message box stays in front of
                    // this window.
                    MessageBox.Show(this, ex.Message);
                }
            }
        }
        /// <summary>
        /// Walks the whole control tree depth first and gives every ParameterControl, at any depth,
        /// the shared ProjectorParameters.Parameters list. It also recurses into a
        /// ParameterControl's own children.
        /// </summary>
        internal void BindParameterControls(Control parent)
        {
            for (int n = 0; n < parent.Controls.Count; n++)
            {
                Control ctrl = parent.Controls[n];

                if (ctrl is DRATEREX.Controls.ParameterControl) (ctrl as DRATEREX.Controls.ParameterControl).ParametersList = ProjectorParameters.Parameters;

                // A container with no children ends the recursion.
                if (ctrl.Controls.Count > 0) BindParameterControls(ctrl);
            }
        }
        #endregion

        #region ITasksControl Implementation

        /// <summary>
        /// Detaches from the current projector and returns to a disabled home pane with no category
        /// selected.
        /// </summary>
        public void Reset()
        {
            log.Debug("Reset");
            _selectedView = null;
            if (_projector != null)
            {
                // Handlers are removed before _projector is cleared, so the old projector holds no
                // reference to this control and its events stop arriving here.
                _projector.VideoSoftwareVersionChanged -= _selectedProjector_VideoSoftwareVersionChanged;
                _projector.VideoBoardIdChanged -= _selectedProjector_VideoBoardIdChanged;
            }
            _projector = null;
            _selectedcategory = CommandCategory.Unknown;
            panelGroupContainer.SelectedPanel = taskPaneHome;
            // Disabled explicitly here. The home pane stays inactive until a projector is selected
            // again.
            panelGroupContainer.SelectedPanel.Enabled = false;
        }

        /// <summary>
        /// Overrides Control.Refresh to also re-read from the projector. Version and board id are
        /// always requested, and the visible pane is re-read only when a real category is selected.
        /// </summary>
        public override void Refresh()
        {
            log.Debug("Refresh");
            ReadVideoSoftwareVersionAndBoardId();
            // With category Unknown (the home pane) there is nothing to re-read, so only the
            // version request is made.
            if (panelGroupContainer.SelectedPanel != null && _selectedcategory != CommandCategory.Unknown)
                RefreshTaskPane(panelGroupContainer.SelectedPanel);
        }

        /// <summary>
        /// Only switches the visible pane. Nothing is read, and _previousTaskPane is left as it is.
        /// </summary>
        public void SelectHomeTaskPane()
        {
            panelGroupContainer.SelectedPanel = taskPaneHome;
        }
        /// <summary>
        /// Goes back to the stored previous pane when there is one and it is not already shown;
        /// otherwise goes home. Clearing the field afterwards means a second call always lands on
        /// home.
        /// </summary>
        public void SelectPreviousTaskPane()
        {
            if (_previousTaskPane != null && _previousTaskPane != panelGroupContainer.SelectedPanel)
                panelGroupContainer.SelectedPanel = _previousTaskPane;
            else
                panelGroupContainer.SelectedPanel = taskPaneHome;
            _previousTaskPane = null;
        }

        /// <summary>
        /// Maps a category to its pane and shows it through DisplayTaskPane, which reads using the
        /// pane's own Tag, not this argument. Enablement here is checked with the argument. For
        /// example, Settings3D is not a case in IsTaskPaneEnabled, so it passes; DisplayTaskPane
        /// then reads and checks ThreeD, the Tag of taskPane3D.
        /// </summary>
        public void SelectTaskPane(CommandCategory category)
        {
            Panel taskpane = null;
            switch (category)
            {
                case CommandCategory.Unknown: taskpane = taskPaneHome; break;
                case CommandCategory.INPUT_SOURCE: taskpane = taskPaneInput; break;
                case CommandCategory.Lens: taskpane = taskPaneLens; break;
                case CommandCategory.Image: taskpane = taskPaneImage; break;
                case CommandCategory.COLOR: taskpane = taskPaneColor; break;
                case CommandCategory.COLOR_SPACE_COEFF: taskpane = taskPaneColorCoeff; break;
                case CommandCategory.COLOR_MAX: taskpane = taskPaneColorMax; break;
                case CommandCategory.COLOR_MATCH_CAL: taskpane = taskPaneManualColorMatching; break;
                case CommandCategory.GEOMETRY: taskpane = taskPaneGeometry; break;
                case CommandCategory.BLANKING: taskpane = taskPaneBlanking; break;
                case CommandCategory.Settings3D: taskpane = taskPane3D; break;
                case CommandCategory.LASER: taskpane = taskPaneLaser; break;
                case CommandCategory.Information: taskpane = taskPaneInformation; break;
                case CommandCategory.Setup: taskpane = taskPaneSetup; break;
            }
            // A disabled category sends the user home instead. This also gives a pane for
            // categories with no case above, as long as they are disabled; an enabled unmapped
            // category leaves taskpane null and nothing changes.
            if (!IsTaskPaneEnabled(category)) taskpane = taskPaneHome;

            if (taskpane != null)
            {
                // An explicit selection discards any stored previous pane, so a later
                // SelectPreviousTaskPane goes home.
                _previousTaskPane = null;
                DisplayTaskPane(taskpane);
            }
        }

        /// <summary>
        /// Status changes from views other than the selected one are ignored.
        /// </summary>
        public void UpdateStatus(ProjectorViewElement viewElement)
        {
            log.Debug("UpdateStatus");
            if (viewElement == _selectedView)
            {
                if (viewElement.IsProjectorConnected && !viewElement.Locked)
                {
                    // Power and shutter are mirrored into the controls under the flag, so
                    // Parameter_ValueChanged does not send them back as new commands.
                    _internalChanging = true;
                    paramPower.Value = viewElement.Power;
                    paramShutter.Value = viewElement.Shutter;
                    _internalChanging = false;
                }
                // Connection or lock state may have changed, so the current pane's enabled state
                // is worked out again.
                panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
            }
        }

        /// <summary>
        /// Makes viewElement the current target. Events from the previous projector are always
        /// dropped first. A null view or a view with no projector leaves a disabled home pane.
        /// </summary>
        internal void SelectTaskView(ProjectorViewElement viewElement)
        {
            log.Debug("SelectTaskView");
            if (_projector != null)
            {
                // Done before _projector is replaced, because afterwards the old instance can no
                // longer be reached to detach from.
                _projector.VideoSoftwareVersionChanged -= _selectedProjector_VideoSoftwareVersionChanged;
                _projector.VideoBoardIdChanged -= _selectedProjector_VideoBoardIdChanged;
            }

            if (viewElement == null || viewElement.Projector == null)
            {
                _selectedView = null;
                _projector = null;
                panelGroupContainer.SelectedPanel = taskPaneHome;
                panelGroupContainer.SelectedPanel.Enabled = false;
            }
            else
            {
                _selectedView = viewElement;
                // From here on, every method in this control talks to this instance.
                _projector = viewElement.Projector as Projector;
                _projector.VideoSoftwareVersionChanged += _selectedProjector_VideoSoftwareVersionChanged;
                _projector.VideoBoardIdChanged += _selectedProjector_VideoBoardIdChanged;

                // Worked out before any read, so a locked or disconnected projector leaves the
                // current pane disabled.
                panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
                // Nothing is read from a disconnected or locked projector; the page is only
                // disabled above. A page whose read is queued stays disabled until it completes.
                if (viewElement.IsProjectorConnected && !viewElement.Locked)
                {
                    ReadVideoSoftwareVersionAndBoardId();
                    InitializeTaskPanes(viewElement);
                    // The current pane is shown again for the new projector, which reads its
                    // category. The home pane needs no read.
                    if (panelGroupContainer.SelectedPanel != taskPaneHome)
                        DisplayTaskPane(panelGroupContainer.SelectedPanel);
                }
            }
        }

        /// <summary>
        /// Keeps _selectedcategory in step with the visible pane. A pane whose Tag is null leaves
        /// the previous category in place.
        /// </summary>
        private void panelGroupContainer_SelectedPanelChanged(object sender, EventArgs e)
        {
            if (panelGroupContainer.SelectedPanel.Tag != null)
                _selectedcategory = (CommandCategory)panelGroupContainer.SelectedPanel.Tag;
            panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
        }

        /// <summary>
        /// Requests the HOME category, which carries the video software version and board id. It
        /// does nothing without a projector.
        /// </summary>
        private void ReadVideoSoftwareVersionAndBoardId()
        {
            if (_projector == null) return;

            // "reset' the version and id so they will be read
            if (_projector.VideoSoftwareVersion == string.Empty || _projector.VideoBoardId == string.Empty)
                _projector.ResetCategorySettings(CommandCategory.HOME);

            // No pane is passed as state, because this read belongs to no task pane.
            AsyncStateData asyncData = new AsyncStateData(CommandCategory.HOME, _selectedView, null);
            // A true result means the values can be shown now: DisplayTaskPaneParameters has no
            // HOME case, so only UpdateSystemConfigTaskPaneUI does visible work. On false,
            // Projector_ReadCategoryAsyncCallback receives the result later.
            if (_projector.BeginReadCategorySettings(CommandCategory.HOME, Projector_ReadCategoryAsyncCallback, asyncData))
            {
                DisplayTaskPaneParameters(CommandCategory.HOME);
                UpdateTaskPaneUI(CommandCategory.HOME);
            }
        }

        /// <summary>
        /// Selects taskPane and loads its category, which is taken from the pane's Tag. The Tag
        /// must hold a CommandCategory, as InitializeControl sets for each pane. For any category
        /// other than Unknown a projector must already be selected.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", MessageId = "0", Justification = "Validate internal method in debug build")]
        internal void DisplayTaskPane(Panel taskPane)
        {
            log.Debug("DisplayTaskPane");
            CommandCategory category = (CommandCategory)taskPane.Tag;
            panelGroupContainer.SelectedPanel = taskPane;
            if (category != CommandCategory.Unknown)
            {
                AsyncStateData asyncData = new AsyncStateData(category, _selectedView, taskPane);
                // A false result means the read was queued. The pane shows a busy text and stays
                // disabled until the asynchronous callback handles it.
                if (!_projector.BeginReadCategorySettings(category, Projector_ReadCategoryAsyncCallback, asyncData))
                {
                    _selectedView.BusyText = "Reading " + category.ToString() + "...";
                    taskPane.Enabled = false;
                }
                else
                {
                    // The values are already available, so they are copied into the controls and
                    // the pane is enabled according to the category rules.
                    DisplayTaskPaneParameters(category);
                    UpdateTaskPaneUI(category);
                    taskPane.Enabled = IsTaskPaneEnabled(category);
                }
                // Logs the pane name and its final enabled state to the projector's diagnostics.
                _projector.DiagnoticsMessage("Taskpane :" + taskPane.Name + " enable=" + taskPane.Enabled.ToString());
            }
        }

        /// <summary>
        /// Forces a fresh read of the pane's category through RefreshCategorySettings. Unlike
        /// DisplayTaskPane there is no branch that shows values at once: the pane is always
        /// disabled and marked busy here, and nothing in this method enables it again.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", MessageId = "0", Justification = "Validate internal method in debug build")]
        internal void RefreshTaskPane(Panel taskPane)
        {
            if (_projector == null) return;

            log.Debug("Refresh TaskPane");
            CommandCategory category = (CommandCategory)taskPane.Tag;
            panelGroupContainer.SelectedPanel = taskPane;
            _selectedView.BusyText = "Reading " + category.ToString() + "...";
            taskPane.Enabled = false;
            AsyncStateData asyncData = new AsyncStateData(category, _selectedView, taskPane);
            _projector.RefreshCategorySettings(category, Projector_ReadCategoryAsyncCallback, asyncData);
        }

        /// <summary>
        /// The geometry-to-blanking link is usable only on projectors that report blanking support.
        /// </summary>
        private void InitializeTaskPanes(ProjectorViewElement viewElement)
        {
            linkGeometryBlanking.Enabled = viewElement.Projector.SupportsBlanking;
        }

        /// <summary>
        /// Decides whether a pane for category may be used. A missing view or projector, a
        /// disconnected projector, or a locked view disables every category. After that only the
        /// cases below can refuse.
        /// </summary>
        public bool IsTaskPaneEnabled(CommandCategory category)
        {
            log.Debug("IsTaskPaneEnabled");
            if (_selectedView == null || _projector == null)
                return false;
            if (!_selectedView.IsProjectorConnected || _selectedView.Locked)
                return false;
            switch (category)
            {
                // NewFunctions is the blanking pane's Tag, so that pane depends on
                // SupportsBlanking.
                case CommandCategory.NewFunctions:
                    if (!_projector.SupportsBlanking)
                        return false;
                    break;
                // ThreeD is the 3D pane's Tag. For example, a connected, unlocked projector
                // without 3D gets false here but true for Image.
                case CommandCategory.ThreeD:
                    if (!_projector.Is3DProjector)
                        return false;
                    break;
                case CommandCategory.MENU:// Do not use
                case CommandCategory.SLIDESHOW:// Do not use
                case CommandCategory.TEST:// Do not use
                case CommandCategory.UTILITY:// Do not use
                    return false;
                case CommandCategory.Laser:
                    break;
                case CommandCategory.Config:
                    break;
                case CommandCategory.Model:
                    break;
            }

            // Every category not refused above is enabled, Unknown included.
            return true;
        }

        /// <summary>
        /// Copies the projector's cached values for one category into that pane's controls. The
        /// whole copy is wrapped in _internalChanging so the controls' change events are not
        /// written back to the projector. Categories with an empty case, or with no case, only
        /// toggle the flag.
        /// </summary>
        internal void DisplayTaskPaneParameters(CommandCategory category)
        {
            if (_projector == null) return;

            _internalChanging = true;
            switch (category)
            {
                case CommandCategory.INPUT_SOURCE:
                    // Enum-backed selectors take the value through ValueEnum as an int. Plain
                    // values go through Value.
                    paramInput.ValueEnum = (int)_projector.InputSrc;
                    paramTestPattern.ValueEnum = (int)_projector.TestPattern;
                    paramSliderTopMLSCount.Value = _projector.NumberOfMLS;
                    break;
                case CommandCategory.LENS:
                    break;
                case CommandCategory.Image:
                    paramControlFreeze.Value = _projector.Freeze;
                    paramBrightness.Value = _projector.Brightness;
                    paramContrast.Value = _projector.Contrast;
                    paramGamma.Value = _projector.Gamma;
                    break;
                case CommandCategory.ImageProcessing:
                    paramGamutTable.ValueEnum = (int)_projector.GamutTable;
                    paramColorSamplingFormat.Value = (int)_projector.SamplingFormat;
                    paramRedGain.Value = _projector.RedGain;
                    paramGreenGain.Value = _projector.GreenGain;
                    paramBlueGain.Value = _projector.BlueGain;
                    break;
                // The first nine matrix entries are clamped to -4.0..3.9999, so 5.2 shows as
                // 3.9999 and -7 as -4.0. Entries 9 to 11 go to the three offset controls, clamped
                // to 0..255.
                case CommandCategory.ColorSpace:
                    // limit CSC values in case they are out of bounds
                    nudCSC1.Value = (Decimal)System.Math.Max(System.Math.Min(_projector.CSCMatrix[0], 3.9999f), -4.0000f);
                    nudCSC2.Value = (Decimal)System.Math.Max(System.Math.Min(_projector.CSCMatrix[1], 3.9999f), -4.0000f);
                    nudCSC3.Value = (Decimal)System.Math.Max(System.Math.Min(_projector.CSCMatrix[2], 3.9999f), -4.0000f);
                    nudCSC4.Value = (Decimal)System.Math.Max(System.Math.Min(_projector.CSCMatrix[3], 3.9999f), -4.0000f);
                    nudCSC5.Value = (Decimal)System.Math.Max(System.Math.Min(_projector.CSCMatrix[4], 3.9999f), -4.0000f);
                    nudCSC6.Value = (Decimal)System.Math.Max(System.Math.Min(_projector.CSCMatrix[5], 3.9999f), -4.0000f);
                    nudCSC7.Value = (Decimal)System.Math.Max(System.Math.Min(_projector.CSCMatrix[6], 3.9999f), -4.0000f);
                    nudCSC8.Value = (Decimal)System.Math.Max(System.Math.Min(_projector.CSCMatrix[7], 3.9999f), -4.0000f);
                    nudCSC9.Value = (Decimal)System.Math.Max(System.Math.Min(_projector.CSCMatrix[8], 3.9999f), -4.0000f);
                    nudCSy.Value = (Decimal)System.Math.Max(System.Math.Min(_projector.CSCMatrix[9], 255.0f), 0.0f);
                    nudCSCb.Value = (Decimal)System.Math.Max(System.Math.Min(_projector.CSCMatrix[10], 255.0f), 0.0f);
                    nudCSCr.Value = (Decimal)System.Math.Max(System.Math.Min(_projector.CSCMatrix[11], 255.0f), 0.0f);
                    // The preset is shown after the matrix, and then UpdateCSPreset runs with the
                    // new values in place.
                    paramCSPresets.Value = (int)_projector.CSCPreset;
                    UpdateCSPreset();
                    break;
                case CommandCategory.COLOR_MAX:
                    // Indexes 0 to 7 of each array fill the GX, GY, RX, RY, BX, BY, WX and WY
                    // controls in that order, and each value is clamped to 0..1. For example, 1.2
                    // shows as 1.0 and -0.1 as 0.0. Tcgd1Data and McgdData go to separate control
                    // sets.
                    nudTCGDGX1.Value = (Decimal)System.Math.Max(System.Math.Min(_projector.Tcgd1Data[0], 1.0f), 0.0f);
                    nudTCGDGY1.Value = (Decimal)System.Math.Max(System.Math.Min(_projector.Tcgd1Data[1], 1.0f), 0.0f);
                    nudTCGDRX1.Value = (Decimal)System.Math.Max(System.Math.Min(_projector.Tcgd1Data[2], 1.0f), 0.0f);
                    nudTCGDRY1.Value = (Decimal)System.Math.Max(System.Math.Min(_projector.Tcgd1Data[3], 1.0f), 0.0f);
                    nudTCGDBX1.Value = (Decimal)System.Math.Max(System.Math.Min(_projector.Tcgd1Data[4], 1.0f), 0.0f);
                    nudTCGDBY1.Value = (Decimal)System.Math.Max(System.Math.Min(_projector.Tcgd1Data[5], 1.0f), 0.0f);
                    nudTCGDWX1.Value = (Decimal)System.Math.Max(System.Math.Min(_projector.Tcgd1Data[6], 1.0f), 0.0f);
                    nudTCGDWY1.Value = (Decimal)System.Math.Max(System.Math.Min(_projector.Tcgd1Data[7], 1.0f), 0.0f);
                    nudMCGDGX.Value = (Decimal)System.Math.Max(System.Math.Min(_projector.McgdData[0], 1.0f), 0.0f);
                    nudMCGDGY.Value = (Decimal)System.Math.Max(System.Math.Min(_projector.McgdData[1], 1.0f), 0.0f);
                    nudMCGDRX.Value = (Decimal)System.Math.Max(System.Math.Min(_projector.McgdData[2], 1.0f), 0.0f);
                    nudMCGDRY.Value = (Decimal)System.Math.Max(System.Math.Min(_projector.McgdData[3], 1.0f), 0.0f);
                    nudMCGDBX.Value = (Decimal)System.Math.Max(System.Math.Min(_projector.McgdData[4], 1.0f), 0.0f);
                    nudMCGDBY.Value = (Decimal)System.Math.Max(System.Math.Min(_projector.McgdData[5], 1.0f), 0.0f);
                    nudMCGDWX.Value = (Decimal)System.Math.Max(System.Math.Min(_projector.McgdData[6], 1.0f), 0.0f);
                    nudMCGDWY.Value = (Decimal)System.Math.Max(System.Math.Min(_projector.McgdData[7], 1.0f), 0.0f);
                    break;
                // Fills the same MCGD controls as COLOR_MAX, but clamps to the limits configured
                // on nudMCGDGX and uses them for all eight values. For example, with limits 0..0.8
                // a value of 0.95 shows as 0.8.
                case CommandCategory.COLOR_MATCH:
                    {
                        float maximum = (float)(float)nudMCGDGX.Maximum;
                        float minimum = (float)(float)nudMCGDGX.Minimum;
                        nudMCGDGX.Value = (Decimal)System.Math.Max(System.Math.Min(_projector.McgdData[0], maximum), minimum);
                        nudMCGDGY.Value = (Decimal)System.Math.Max(System.Math.Min(_projector.McgdData[1], maximum), minimum);
                        nudMCGDRX.Value = (Decimal)System.Math.Max(System.Math.Min(_projector.McgdData[2], maximum), minimum);
                        nudMCGDRY.Value = (Decimal)System.Math.Max(System.Math.Min(_projector.McgdData[3], maximum), minimum);
                        nudMCGDBX.Value = (Decimal)System.Math.Max(System.Math.Min(_projector.McgdData[4], maximum), minimum);
                        nudMCGDBY.Value = (Decimal)System.Math.Max(System.Math.Min(_projector.McgdData[5], maximum), minimum);
                        nudMCGDWX.Value = (Decimal)System.Math.Max(System.Math.Min(_projector.McgdData[6], maximum), minimum);
                        nudMCGDWY.Value = (Decimal)System.Math.Max(System.Math.Min(_projector.McgdData[7], maximum), minimum);
                        break;
                    }
                case CommandCategory.Scaling:
                    paramScalerEnabled.Value = _projector.ScalarEnable;
                    paramScalerCoords.Value = _projector.ScalarCoord;
                    break;
                case CommandCategory.NewFunctions:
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
                case CommandCategory.Laser:
                    paramLaserPower.Value = _projector.LaserPower;
                    break;
                case CommandCategory.OSD:
                    parameterOSDEnable.Value = _projector.OSDEnable;
                    parameterOSDPos.Value = (int)_projector.OSDPosition;
                    parameterOSDTimeout.Value = _projector.OSDTimeout;
                    parameterOSDNotification.Value = _projector.OSDNotifications;
                    parameterOSDInputSource.Value = _projector.OSDInputSource;
                    parameterOSDZoom.Value = _projector.OSDZoom;
                    parameterOSDVersion.Value = _projector.OSDVersion;
                    break;
                case CommandCategory.SLIDESHOW:
                    break;
                // Information pane: this case fills the identity fields and the counters and
                // temperatures.
                case CommandCategory.Model:
                    paramProjectorName.Value = _projector.ProjectorName;
                    paramProjectorModel.Value = _projector.ModelName;
                    paramProjectorSerial.Value = _projector.SerialNo;
                    paramSoftVersion.Value = _projector.SoftwareVer;
                    paramFirmwareVer.Value = _projector.FirmwareVer;
                    paramFactoryROM.Value = _projector.FactoryROM;
                    paramRouterVer.Value = _projector.RouterVer;
                    paramVideoBoardId.Value = _projector.VideoBoardId;
                    paramVideoSoftwareVersion.Value = _projector.VideoSoftwareVersion;
                    paramBoardID.Value = _projector.BoardId;
                    paramLensVer.Value = _projector.LensVer;
                    paramSeqVer.Value = _projector.SeqsVer;
                    paramStandbyHours.Value = _projector.StandbyHours;
                    paramInterlockStatus.Value = _projector.InterlockStatus;
                    paramPowerCycles.Value = _projector.PowerCycles;
                    paramInletTemp.Value = _projector.InletTemp;
                    paramExhaustTemp.Value = _projector.ExhaustTemp;
                    paramDMDTemp.Value = _projector.DmdTemp;
                    paramICPTemp.Value = _projector.ICPTemp;
                    break;
                case CommandCategory.MENU:
                    break;
                case CommandCategory.TEST:
                    break;
                case CommandCategory.UTILITY:
                    break;
                case CommandCategory.Config:
                    // The Setup pane also carries the power and shutter controls, which
                    // UpdateStatus updates too.
                    paramSetupOrientation.ValueEnum = (int)_projector.Orientation;
                    paramHighAltitude.Value = _projector.HighAltitude;
                    paramInfraredEnable.Value = _projector.IREnable;
                    paramIRAddress.Value = _projector.IRAddress;
                    paramPower.Value = _projector.Power;
                    paramShutter.Value = _projector.Shutter;
                    break;
            }
            // Cleared only after every assignment, so later user edits reach the projector again.
            _internalChanging = false;
        }

        /// <summary>
        /// Only the Setup, Geometry and HOME categories have extra UI logic; any other category
        /// does nothing here.
        /// </summary>
        internal void UpdateTaskPaneUI(CommandCategory category)
        {
            log.Debug("Update TaskPane UI");
            switch (category)
            {
                case CommandCategory.Config:
                    UpdateSetupTaskPaneUI();
                    break;
                case CommandCategory.Scaling:
                    UpdateGeometryConfigTaskPaneUI();
                    break;
                case CommandCategory.HOME:
                    UpdateSystemConfigTaskPaneUI();
                    break;
            }
        }

        /// <summary>
        /// Runs callBack on the UI thread through Control.Invoke and waits for it to finish. Calls
        /// that arrive before the handle exists, or while or after the control is disposed, are
        /// dropped and nothing is run.
        /// </summary>
        internal void ThreadSafeCallback(Delegate callBack, object[] args)
        {
            if (IsHandleCreated && !IsDisposed && !Disposing) Invoke(callBack, args);
        }

        /// <summary>
        /// Gives each pane its title and the CommandCategory Tag that the navigation, read and
        /// enable logic relies on, then wires the parameter controls. It must run before any pane
        /// is displayed, because DisplayTaskPane unboxes these Tags.
        /// </summary>
        internal void InitializeControl()
        {
            // Setup Navigation

            //Select Task
            taskPaneHome.Text = "Select Task";
            taskPaneHome.Tag = CommandCategory.Unknown;
            // Subscribed before the first selection, so that selection can already go through
            // panelGroupContainer_SelectedPanelChanged if the container raises it.
            panelGroupContainer.SelectedPanelChanged += new EventHandler(panelGroupContainer_SelectedPanelChanged);
            panelGroupContainer.SelectedPanel = taskPaneHome;

            //3D Settings
            taskPane3D.Text = "3D Settings";
            taskPane3D.Tag = CommandCategory.ThreeD;

            //Geometry
            taskPaneGeometry.Text = "Geometry";
            taskPaneGeometry.Tag = CommandCategory.Scaling;

            //Image
            taskPaneImage.Text = "Image";
            taskPaneImage.Tag = CommandCategory.Image;

            //Setup
            taskPaneSetup.Text = "Setup";
            taskPaneSetup.Tag = CommandCategory.Config;

            //OSD
            taskPaneOSD.Text = "OSD";
            taskPaneOSD.Tag = CommandCategory.OSD;

            //Color
            taskPaneColor.Text = "Color";
            taskPaneColor.Tag = CommandCategory.ImageProcessing;

            //Color Space Coefficients
            taskPaneColorCoeff.Text = "Color Space Coefficients";
            taskPaneColorCoeff.Tag = CommandCategory.ColorSpace;

            //Input Source
            taskPaneInput.Text = "Input Source";
            taskPaneInput.Tag = CommandCategory.INPUT_SOURCE;

            //Information
            taskPaneInformation.Text = "Information";
            taskPaneInformation.Tag = CommandCategory.Model;

            //Lens
            taskPaneLens.Text = "Lens";
            taskPaneLens.Tag = CommandCategory.LENS;

            //Laser
            taskPaneLaser.Text = "Laser";
            taskPaneLaser.Tag = CommandCategory.Laser;

            //ColorMax Configuration
            taskPaneColorMax.Text = "ColorMax Configuration";
            taskPaneColorMax.Tag = CommandCategory.COLOR_MAX;

            //Manual Color Matching
            taskPaneManualColorMatching.Text = "Manual Color Matching";
            taskPaneManualColorMatching.Tag = CommandCategory.COLOR_MATCH_CAL;

            //Blanking
            taskPaneBlanking.Text = "Blanking";
            taskPaneBlanking.Tag = CommandCategory.NewFunctions;

            // Each Init method connects the controls of one pane to Parameter_ValueChanged.
            InitInputSourceControl();
            InitLensControl();
            InitImageControl();
            InitColorControl();
            InitGeometryControl();
            Init3DControl();
            InitLaserControl();
            InitSetupControl();
            InitOSDSetup();
            InitInfoSetup();
        }

        /// <summary>
        /// Only the input and test-pattern selectors are connected here. Their ValueChanged events
        /// reach the shared handler, which sends commands by each control's Parameter.
        /// </summary>
        private void InitInputSourceControl()
        {
            paramInput.ValueChanged += Parameter_ValueChanged;
            paramTestPattern.ValueChanged += Parameter_ValueChanged;
        }
        private void InitLensControl()
        {
        }
        /// <summary>
        /// Connects the four Image pane controls to the shared handler. Each edit then becomes a
        /// setter call on the projector followed by BeginWriteParameter for that control's command.
        /// </summary>
        private void InitImageControl()
        {
            paramControlFreeze.ValueChanged += Parameter_ValueChanged;
            paramBrightness.ValueChanged += Parameter_ValueChanged;
            paramContrast.ValueChanged += Parameter_ValueChanged;
            paramGamma.ValueChanged += Parameter_ValueChanged;
        }

        #endregion
    }
}
