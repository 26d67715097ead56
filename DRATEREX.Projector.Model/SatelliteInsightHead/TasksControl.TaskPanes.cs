/*
 * Links a set of task panes, each tagged with a CommandCategory, to the projector behind the
 * selected view element. Selecting a pane starts an asynchronous category read on the projector
 * and then copies the projector's current values into that pane's parameter controls. Edits in
 * those controls come back through Parameter_ValueChanged, which sets the matching projector
 * property and starts a parameter write. The _internalChanging flag is raised while code fills
 * controls, so those fills are not written back. Pane enablement is worked out again from
 * connection, lock state and projector capabilities whenever the pane, the status or the view
 * changes, and InitializeControl must run first because it assigns the Tag category that every
 * pane lookup casts.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DRATEREX.Tools;

using DRATEREX.Controls;

namespace DRATEREX.Projector.Model.SatelliteInsightHead
{
    /// <summary>
    /// This user control used as container for Task pane panels.
    /// </summary>
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region Event Handler for parameters controls
        /// <summary>
        /// Shared ValueChanged handler for the parameter controls wired in the Init methods. It
        /// maps the control's ProjectorCommand to one property of the selected projector, converts
        /// and assigns the control's value, and then asks the projector to write that parameter. It
        /// does nothing while _internalChanging is set or when no projector is selected.
        /// </summary>
        private void Parameter_ValueChanged(object sender, EventArgs e)
        {
            // Set while DisplayTaskPaneParameters or UpdateStatus fills controls from the
            // projector, so values that came from the device are not sent straight back to it.
            if (_internalChanging) return;

            if (_projector != null)
            {
                // Starts true so that every handled case leads to a write. Only the default case
                // and the gamut case can clear it.
                bool modified = true;
                // A sender that is not a ParameterControl gives null here. The switch below then
                // throws inside the try, so that error also ends in the message box.
                ParameterControl paramControl = sender as ParameterControl;

                // Exceptions from the casts, the setters or the write start all end in the catch,
                // which shows the error. The control keeps the user's value.
                try
                {
                    switch (paramControl.Parameter)
                    {
                        // Input source, test pattern and orientation read ValueEnum rather than
                        // Value, the same property DisplayTaskPaneParameters uses to fill those
                        // three controls.
                        case ProjectorCommand.INPUT_SRC: _projector.InputSrc = (InputMLS)paramControl.ValueEnum; break;
                        case ProjectorCommand.TestPattern: _projector.TestPattern = (FormatterPatternMLS)paramControl.ValueEnum; break;
                        case ProjectorCommand.TOP_MLS_COUNT:_projector.NumberOfMLS = (int)paramControl.Value;break;

                        case ProjectorCommand.IMAGE_BRIGHTNESS: _projector.Brightness = (int)paramControl.Value; break;
                        case ProjectorCommand.IMAGE_CONTRAST: _projector.Contrast = (int)paramControl.Value; break;
                        case ProjectorCommand.IMAGE_GAMMA: _projector.Gamma = (int)paramControl.Value; break;
                        case ProjectorCommand.IMAGE_FREEZE: _projector.Freeze = (bool)paramControl.Value; break;

                        // UpdateCSPreset receives the preset as the projector now holds it, read
                        // back from the property, not the raw control value.
                        case ProjectorCommand.COLOR_PRESET: _projector.CSCPreset = (CSCPresetMLS)paramControl.Value; UpdateCSPreset(_projector.CSCPreset); break;
                        // Choosing Auto still stores the value on the projector but clears
                        // modified, so neither the write nor the triangle read-back follows.
                        // Example: Auto gives modified false; any other table gives true, and
                        // below both a write and a read of the triangle data are started.
                        case ProjectorCommand.GAMUT_TABLE: _projector.GamutTable = (GamutMLS)paramControl.Value; modified = _projector.GamutTable != GamutMLS.Auto; break;
                        case ProjectorCommand.ColorRedGain: _projector.RedGain = (int)paramControl.Value; break;
                        case ProjectorCommand.ColorGreenGain: _projector.GreenGain = (int)paramControl.Value; break;
                        case ProjectorCommand.ColorBlueGain: _projector.BlueGain = (int)paramControl.Value; break;

                        //----- Geometry ------
                        case ProjectorCommand.BLANKING_COORD: _projector.BlankingCoord = (string)paramControl.Value; break;
                        case ProjectorCommand.ScalerEnabled:
                            _projector.ScalarEnable = (bool)paramControl.Value;
                            break;
                        case ProjectorCommand.SCALER_COORDS:
                            _projector.ScalarCoord = (string)paramControl.Value;
                            break;

                        //------- 3D ------
                        case ProjectorCommand.ENABLE_3D_OP: _projector.Enable3D = (bool)paramControl.Value; break;
                        case ProjectorCommand.FORMAT_3D: _projector.Format3D = (Format3DMLS)paramControl.Value; break;
                        case ProjectorCommand.FrameMultiplier3D: _projector.FrameMultiplier3D = (FrameMultiplier3D)paramControl.Value; break;
                        case ProjectorCommand.DOMINANCE_3D: _projector.Dominance3D = (Dominance3DMLS)paramControl.Value; break;
                        case ProjectorCommand.DARK_TIME_3D: _projector.DarkTime3D = (DarkTime3DMLS)paramControl.Value; break;
                        case ProjectorCommand.SyncOffset3D: _projector.SynchOffset3D = (int)paramControl.Value; break;
                        case ProjectorCommand.SyncInPolarity3D: _projector.SyncInPolarity3D = (SyncPolarity3D)paramControl.Value; break;
                        case ProjectorCommand.SyncOutPolarity3D: _projector.SyncOutPolarity3D = (SyncPolarity3D)paramControl.Value; break;
                        case ProjectorCommand.SYNC_IN_ENABLE_3D: _projector.SyncInEnable3D = (bool)paramControl.Value; break;
                        case ProjectorCommand.SYNC_OUT_ENABLE_3D: _projector.SyncOutEnable3D = (bool)paramControl.Value; break;

                        case ProjectorCommand.LaserPower: _projector.LaserPower = (int)paramControl.Value; break;

                        case ProjectorCommand.OSDMenuPos: _projector.OSDMenuPosition = (OSDMenuPositionMLS)paramControl.Value; break;

                        case ProjectorCommand.Orientation: _projector.Orientation = (Orientation1)paramControl.ValueEnum; break;
                        case ProjectorCommand.HighAltitude: _projector.HighAltitude = (bool)paramControl.Value; break;
                        // Changing the infrared setting also updates the Setup pane layout at
                        // once, before the write is started.
                        case ProjectorCommand.IR_ENABLED: _projector.IREnable = (bool)paramControl.Value; UpdateSetupTaskPaneUI(); break;
                        case ProjectorCommand.IRAddress: _projector.IRAddress = (int)paramControl.Value; break;

                        case ProjectorCommand.SHUTTER:

                            // The shutter property is assigned only when the control differs from
                            // the projector's current value. modified stays true either way, so
                            // the write below still starts even when the property was left as it
                            // was.
                            bool shutter = (bool)paramControl.Value;
                            if (shutter != _projector.Shutter) _projector.Shutter = shutter;
                            break;

                        case ProjectorCommand.POWER:

                            bool power = (bool)paramControl.Value;
                            // Same rule as the shutter: assign on a real change only, but write in
                            // both cases.
                            if (power != _projector.Power) _projector.Power = power;
                            break;

                        case ProjectorCommand.LAN_NET_IP_ORG: _projector.LanIP = (string)paramControl.Value; break;
                        case ProjectorCommand.LAN_CURRENT_IP: _projector.LanSubnet = (string)paramControl.Value; break;
                        case ProjectorCommand.LAN_DHCP_ENABLE: _projector.LanDHCP = (bool)paramControl.Value; break;

                        //----- information ------
                        case ProjectorCommand.SystemConfig: _projector.ProjectorName = (string)paramControl.Value; break;


                        // Commands without a case, whatever control raised them, end here. The
                        // control keeps the user's value, but the projector is neither changed nor
                        // written.
                        default:
                            modified = false;
                            break;
                    }

                    if (modified)
                    {
                        // The write is started only after the property above holds the new value,
                        // and no callback is passed for it.
                        _projector.BeginWriteParameter(paramControl.Parameter);

                        // Read back CMS triangle values
                        if (paramControl.Parameter == ProjectorCommand.GAMUT_TABLE)
                        {
                            // The state object names COLOR_MAX, the current view and the ColorMax
                            // pane, so the shared read callback can treat the answer as belonging
                            // to that pane.
                            AsyncStateData asyncState = new AsyncStateData(CommandCategory.COLOR_MAX, _selectedView, taskPaneColorMax);
                            _projector.BeginReadParameter(ProjectorCommand.CMS_TRIANGLE_DEFINITION_DATA, new AsyncCallback(Projector_ReadParameterAsyncCallback), asyncState);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Shows only the exception's message and passes this control as the owner of
                    // the box.
                    MessageBox.Show(this, ex.Message);
                }
            }
        }

        /// <summary>
        /// Makes the IP and subnet fields read-only only while the DHCP control is both enabled and
        /// checked. If the DHCP control is disabled, both fields stay editable whatever its value.
        /// </summary>
        private void ParamLanDHCP_ValueChanged(object sender, EventArgs e)
        {
            bool dhcpEnabled = paramLanDHCP.Enabled && paramLanDHCP.Value==true;
            paramLanIP.ReadOnly = dhcpEnabled;
            paramLanSubnet.ReadOnly = dhcpEnabled;
        }
       
        #endregion

        /// <summary>
        /// Walks the control tree depth-first and gives the shared ProjectorParameters.Parameters
        /// list to every ParameterControl at any depth. The children of a ParameterControl are
        /// visited as well, because the recursion test does not depend on the control's type.
        /// </summary>
        internal void BindParameterControls(Control parent)
        {
            for (int i = 0; i < parent.Controls.Count; i++)
            {
                Control control = parent.Controls[i];

                if (control is ParameterControl)
                    (control as ParameterControl).ParametersList=ProjectorParameters.Parameters;
                if (control.Controls.Count > 0)
                    BindParameterControls(control);
            }
        }

        #region Public methods

        /// <summary>
        /// Clears the selected projector and returns to the Home task pane.
        /// </summary>
        public void Reset()
        {
            _selectedView = null;
            if (_projector != null)
            {
                // Removing a newly created delegate works because delegates compare equal by
                // target and method, so this drops the handlers that SelectTaskView attached.
                _projector.VideoSoftwareVersionChanged -= new Projector.VideoSoftwareVersionChangedEventHandler(_selectedProjector_VideoSoftwareVersionChanged);
                _projector.VideoBoardIdChanged -= new Projector.VideoBoardIdChangedEventHandler(_selectedProjector_VideoBoardIdChanged);
            }
            _projector = null;
            _selectedcategory= CommandCategory.HOME;
            panelGroupContainer.SelectedPanel = taskPaneHome;
            // The Home pane is disabled explicitly, so no task can be opened until SelectTaskView
            // supplies a new projector.
            panelGroupContainer.SelectedPanel.Enabled = false;
        }

        /// <summary>
        /// Reads the video software version and board id again, then re-reads the pane on show
        /// unless the current category is HOME. With no projector selected, both helpers return
        /// without doing anything.
        /// </summary>
        public override void Refresh()
        {
            ReadVideoSoftwareVersionAndBoardId();
            if (panelGroupContainer.SelectedPanel != null && _selectedcategory!=CommandCategory.HOME)
                RefreshTaskPane(panelGroupContainer.SelectedPanel);

        }

        /// <summary>
        /// Selects the Home task pane.
        /// </summary>
        public void SelectHomeTaskPane()
        {
            panelGroupContainer.SelectedPanel = taskPaneHome;
        }

        /// <summary>
        /// Selects the previously selected task pane.
        /// </summary>
        public void SelectPreviousTaskPane()
        {
            // Falls back to Home when no previous pane is stored or the stored one is already on
            // show. The stored pane is cleared in every case, so a second call in a row always
            // lands on Home.
            if (_previousTaskPane != null && _previousTaskPane != panelGroupContainer.SelectedPanel)
                panelGroupContainer.SelectedPanel = _previousTaskPane;
            else
                panelGroupContainer.SelectedPanel = taskPaneHome;
            // Clear previous one selected
            _previousTaskPane = null;
        }

        /// <summary>
        /// Selects the particular task pane according to the category.
        /// </summary>
        /// <param name="category">PacketCategory of projector.</param>
        public void SelectTaskPane(CommandCategory category)
        {
            // Stays null for categories with no pane in this switch, such as SYSTEM_CONFIG. Such a
            // call changes nothing while the category counts as enabled, and shows Home when it
            // does not.
            Panel taskPane = null;

            switch (category)
            {
                case CommandCategory.HOME: taskPane = taskPaneHome; break;
                case CommandCategory.INPUT: taskPane = taskPaneInput; break;
                case CommandCategory.LENS: taskPane = taskPaneLens; break;
                case CommandCategory.IMAGE: taskPane = taskPaneImage; break;
                case CommandCategory.COLOR: taskPane = taskPaneColor; break;
                case CommandCategory.COLOR_MAX: taskPane = taskPaneColorMax; break;
                case CommandCategory.MANUAL_COLOR_MATCH: taskPane = taskPaneManualColorMatching; break;
                case CommandCategory.GEOMETRY: taskPane = taskPaneGeometry; break;
                case CommandCategory.BLANKING: taskPane = taskPaneBlanking; break;
                // The category used for the 3D pane is the one that IsTaskPaneEnabled checks
                // against Is3DProjector.
                case CommandCategory.EPSON_PROJECTOR_CLASSIFICATION: taskPane = taskPane3D; break;
                case CommandCategory.PJ_LASER_POWER: taskPane = taskPaneLaser; break;
                case CommandCategory.PJ_INFORMATION: taskPane = taskPaneInformation; break;
                case CommandCategory.SETUP: taskPane = taskPaneSetup; break;
                case CommandCategory.NETWORK: taskPane = taskPaneNetworkSetup; break;
            }

            // If the task pane isn't enabled because of No power or connection we shouldn't allow to open task pane
            if (!IsTaskPaneEnabled(category))
                taskPane = taskPaneHome;

            // The stored previous pane is cleared before the new pane is displayed, so a following
            // SelectPreviousTaskPane goes to Home unless a pane is stored again in the meantime.
            if (taskPane != null)
            {
                _previousTaskPane = null;
                DisplayTaskPane(taskPane);
            }
        }

        /// <summary>
        /// Updates the Power and Shutter controls for the selected view only; status reports for
        /// other views are ignored. The controls are updated only while the projector is connected
        /// and unlocked, but the Enabled state of the pane on show is worked out again in every
        /// case.
        /// </summary>
        public void UpdateStatus(ProjectorViewElement viewElement)
        {
            if (viewElement == _selectedView)
            {
                if (viewElement.IsProjectorConnected && !viewElement.Locked)
                {

                    // Guards both assignments so that Parameter_ValueChanged skips them and the
                    // reported state is not written back to the projector.
                    _internalChanging = true;

                    paramPower.Value=viewElement.Power;
                    paramShutter.Value = viewElement.Shutter;

                    _internalChanging = false;
                }

                panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
            }
        }

        /// <summary>
        /// One time call to initialise or update task pane according
        /// to the selected projector view element.
        /// </summary>
        /// <param name="viewElement">Selected projector view element.</param>
        internal void SelectTaskView(ProjectorViewElement viewElement)
        {
            // detach event hanlder
            if (_projector != null)
            {
                _projector.VideoSoftwareVersionChanged -= new Projector.VideoSoftwareVersionChangedEventHandler(_selectedProjector_VideoSoftwareVersionChanged);
                _projector.VideoBoardIdChanged -= new Projector.VideoBoardIdChangedEventHandler(_selectedProjector_VideoBoardIdChanged);
            }

            // A view without a projector is handled like no view at all: the selection is cleared
            // and Home is shown disabled.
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
                _projector = (viewElement.Projector as Projector);

                // attach event hanlder
                _projector.VideoSoftwareVersionChanged += new Projector.VideoSoftwareVersionChangedEventHandler(_selectedProjector_VideoSoftwareVersionChanged);
                _projector.VideoBoardIdChanged += new Projector.VideoBoardIdChangedEventHandler(_selectedProjector_VideoBoardIdChanged);

                // Enabled is worked out for the category already selected, so after switching
                // projectors the same pane stays on show if the new projector allows it.
                panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
                // initialize
                if (viewElement.IsProjectorConnected && !viewElement.Locked)
                {
                    // Read Video Software Version and Board Id
                    ReadVideoSoftwareVersionAndBoardId();

                    // Capability links are set before the current pane is read again, so the
                    // Blanking link matches the newly selected projector.
                    InitializeTaskPanes(viewElement);

                    // Displaying the current pane again starts its category read for the new
                    // projector. Home has nothing to read, so it is skipped.
                    if (panelGroupContainer.SelectedPanel != taskPaneHome)
                        DisplayTaskPane(panelGroupContainer.SelectedPanel);
                }
            }
        }

        #endregion

        #region Event handlers
        /// <summary>
        /// Takes the category from the newly selected pane's Tag. An untagged panel leaves
        /// _selectedcategory unchanged but still gets its Enabled state from that category.
        /// </summary>
        private void panelGroupContainer_SelectedPanelChanged(object sender, EventArgs e)
        {
            if (panelGroupContainer.SelectedPanel.Tag!=null)
                _selectedcategory = (CommandCategory)panelGroupContainer.SelectedPanel.Tag;

            panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
        }
        #endregion

        #region Main internal methods

        /// <summary>
        /// Starts a SYSTEM_CONFIG read with no target pane in its state object.
        /// DisplayTaskPaneParameters has no SYSTEM_CONFIG case, so on a true return only
        /// UpdateTaskPaneUI does visible work, through UpdateSystemConfigTaskPaneUI. A false return
        /// does nothing here.
        /// </summary>
        internal void ReadProjectorConfiguration()
        {
            if (_projector == null)
                return;

            AsyncStateData asyncState = new AsyncStateData(CommandCategory.SYSTEM_CONFIG, _selectedView, null);

            if (_projector.BeginReadCategorySettings(CommandCategory.SYSTEM_CONFIG,
                new AsyncCallback(Projector_ReadCategoryAsyncCallback), asyncState))
            {
                DisplayTaskPaneParameters(CommandCategory.SYSTEM_CONFIG);
                UpdateTaskPaneUI(CommandCategory.SYSTEM_CONFIG);
            }
        }

        /// <summary>
        /// Reads the video software version and board id.
        /// </summary>
        private void ReadVideoSoftwareVersionAndBoardId()
        {
            if (_projector == null)
                return;

            // if video software version or board id are blank, then refresh whole configuration settings.
            if (_projector.VideoSoftwareVersion == string.Empty || _projector.VideoBoardId == string.Empty)
                _projector.ResetCategorySettings(CommandCategory.SYSTEM_CONFIG);

            // Same read-and-show sequence as ReadProjectorConfiguration, started after the
            // optional reset above.
            AsyncStateData asyncState = new AsyncStateData(CommandCategory.SYSTEM_CONFIG, _selectedView, null);

            // Read Video Software Version and Board Id
            if (_projector.BeginReadCategorySettings(CommandCategory.SYSTEM_CONFIG,
                new AsyncCallback(Projector_ReadCategoryAsyncCallback), asyncState))
            {
                DisplayTaskPaneParameters(CommandCategory.SYSTEM_CONFIG);
                UpdateTaskPaneUI(CommandCategory.SYSTEM_CONFIG);
            }
        }

        /// <summary>
        /// Displays the specified task pane.
        /// </summary>
        /// <param name="taskPane">Task pane to display.</param>
        internal void DisplayTaskPane(Panel taskPane)
        {
            // A pane without a Tag makes this cast throw, so every pane passed in must have been
            // tagged by InitializeControl.
            CommandCategory category = (CommandCategory)taskPane.Tag;

            // Display the task pane with existing parameter values
            panelGroupContainer.SelectedPanel = taskPane;

            // For any pane other than Home, _projector and _selectedView are used without a null
            // check, so callers must have a projector selected.
            if (category != CommandCategory.HOME)
            {
                AsyncStateData asyncState = new AsyncStateData(category, _selectedView, taskPane);

                // A false return leaves the pane disabled under a busy text such as "Reading
                // IMAGE...", and this method does nothing else to it. A true return shows the
                // values the projector already holds and enables the pane by the usual rules.
                if (!_projector.BeginReadCategorySettings(category, new AsyncCallback(Projector_ReadCategoryAsyncCallback), asyncState))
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

                // The pane name and the word enable are joined with no space, so a pane named X
                // that ends disabled gives "Taskpane :Xenable=False".
                _projector.DiagnoticsMessage("Taskpane :" + taskPane.Name + "enable=" + taskPane.Enabled.ToString());
            }
        }

        /// <summary>
        /// Refreshes the specified task pane.
        /// </summary>
        /// <param name="taskPane">Task pane to refresh.</param>
        internal void RefreshTaskPane(Panel taskPane)
        {
            if (_projector == null)
                return;

            // Same Tag rule as DisplayTaskPane: an untagged pane makes this cast throw.
            CommandCategory category = (CommandCategory)taskPane.Tag;

            panelGroupContainer.SelectedPanel = taskPane;

            // Unlike DisplayTaskPane, this always disables the pane and sets the busy text before
            // the request, whatever the projector answers. Only the read callback passed below is
            // given the pane to work with afterwards.
            _selectedView.BusyText = "Reading " + category.ToString() + "...";
            taskPane.Enabled = false;

            AsyncStateData asyncState = new AsyncStateData(category, _selectedView, taskPane);

            _projector.RefreshCategorySettings(category, new AsyncCallback(Projector_ReadCategoryAsyncCallback), asyncState);
        }

        /// <summary>
        /// Initalizes the task panes according to the capacities of input projector.
        /// </summary>
        /// <param name="viewElement">Seelcted projector view element.</param>
        private void InitializeTaskPanes(ProjectorViewElement viewElement)
        {
            // Only the Blanking link depends on projector capabilities here; the pane itself is
            // also checked in IsTaskPaneEnabled.
            linkGeometryBlanking.Enabled = viewElement.Projector.SupportsBlanking;
        }

        /// <summary>
        /// Determines whether the specified task pane is enabled.
        /// </summary>
        /// <param name="taskPane">Task pane to check.</param>
        /// <returns>true if the specified task pane is enabled; otherwise, false.</returns>
        internal bool IsTaskPaneEnabled(Panel taskPane)
        {
            // Untagged panes follow the HOME rules, which come down to the projector, connection
            // and lock checks.
            if (taskPane.Tag == null)
            {
                return IsTaskPaneEnabled(CommandCategory.HOME);
            }
            else
            {
                CommandCategory category = (CommandCategory)taskPane.Tag;
                return IsTaskPaneEnabled(category);
            }
        }

        /// <summary>
        /// Determines whether the task pane for specified category is enabled.
        /// </summary>
        /// <param name="category">Category to check.</param>
        /// <returns>true if the specified task pane is enabled; otherwise, false.</returns>
        public bool IsTaskPaneEnabled(CommandCategory category)
        {
            // Without a view and a projector, or while the projector is disconnected or locked,
            // every category, Home included, is disabled.
            if (_selectedView == null || _projector == null)
                return false;

            if (!_selectedView.IsProjectorConnected || _selectedView.Locked)
                return false;

            // Example: a connected, unlocked projector whose SupportsBlanking is false disables
            // BLANKING only; HOME, LENS and any category not listed here return true.
            switch (category)
            {
                case CommandCategory.BLANKING:
                    if (!_projector.SupportsBlanking)
                        return false;
                    break;

                case CommandCategory.EPSON_PROJECTOR_CLASSIFICATION:
                    if (!_projector.Is3DProjector)
                        return false;
                    break;

                case CommandCategory.WW_NOT_USED:
                case CommandCategory.PJ_PARAMS_1:
                case CommandCategory.PJ_PARAMS_2:
                case CommandCategory.PJ_PARAMS_3:
                // These categories are disabled in every case, even with a connected, unlocked
                // projector.
                case CommandCategory.FLASH: return false;

                // Laser power and the park category are listed but add no condition, so they
                // follow the general rule.
                case CommandCategory.PJ_LASER_POWER:
                    break;
                case CommandCategory.WW_INITIALISE_DMD_PARK:
                    break;
            }

            return true;
        }

        /// <summary>
        /// Displays the current parameters within task pane for specified category.
        /// </summary>
        /// <param name="category">PacketCategory whose parameters needs to display.</param>
        internal void DisplayTaskPaneParameters(CommandCategory category)
        {
            if (_projector == null)
                return;

            // Raised for the whole switch, so each control assignment below is ignored by
            // Parameter_ValueChanged.
            _internalChanging = true;

            switch (category)
            {
                case CommandCategory.INPUT:
                    paramInput.ValueEnum = (int)_projector.InputSrc;
                    paramTestPattern.ValueEnum = (int)_projector.TestPattern;
                    paramSliderTopMLSCount.Value = _projector.NumberOfMLS;
                    break;

                // LENS, the park category and any category without a case copy nothing; the flag
                // is still raised and cleared.
                case CommandCategory.LENS:
                    break;

                case CommandCategory.IMAGE:
                    paramControlFreeze.Value = _projector.Freeze;
                    paramBrightness.Value = _projector.Brightness;
                    paramContrast.Value = _projector.Contrast;
                    paramGamma.Value = _projector.Gamma;
                    break;

                case CommandCategory.COLOR:
                    paramCSPresets.Value = (int)_projector.CSCPreset;
                    paramGamutTable.Value = (int)_projector.GamutTable;
                    paramRedGain.Value = _projector.RedGain;
                    paramGreenGain.Value = _projector.GreenGain;
                    paramBlueGain.Value = _projector.BlueGain;
                    break;
                case CommandCategory.COLOR_MAX:
                    // NumericUpDown rejects a Value outside Minimum to Maximum with
                    // ArgumentOutOfRangeException. Clamping each value to 0 through 1 first, for
                    // example 1.2 to 1 and -0.05 to 0, keeps these assignments within range as
                    // long as the controls allow that span. Both arrays must hold at least eight
                    // entries.
                    nudTCGDGX1.Value = (decimal)Math.Max(Math.Min(_projector.Tcgd1Data[0], 1), 0);
                    nudTCGDGY1.Value = (decimal)Math.Max(Math.Min(_projector.Tcgd1Data[1], 1), 0);
                    nudTCGDRX1.Value = (decimal)Math.Max(Math.Min(_projector.Tcgd1Data[2], 1), 0);
                    nudTCGDRY1.Value = (decimal)Math.Max(Math.Min(_projector.Tcgd1Data[3], 1), 0);
                    nudTCGDBX1.Value = (decimal)Math.Max(Math.Min(_projector.Tcgd1Data[4], 1), 0);
                    nudTCGDBY1.Value = (decimal)Math.Max(Math.Min(_projector.Tcgd1Data[5], 1), 0);
                    nudTCGDWX1.Value = (decimal)Math.Max(Math.Min(_projector.Tcgd1Data[6], 1), 0);
                    nudTCGDWY1.Value = (decimal)Math.Max(Math.Min(_projector.Tcgd1Data[7], 1), 0);
                    nudMCGDGX.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[0], 1), 0);
                    nudMCGDGY.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[1], 1), 0);
                    nudMCGDRX.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[2], 1), 0);
                    nudMCGDRY.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[3], 1), 0);
                    nudMCGDBX.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[4], 1), 0);
                    nudMCGDBY.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[5], 1), 0);
                    nudMCGDWX.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[6], 1), 0);
                    nudMCGDWY.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[7], 1), 0);
                    break;
                case CommandCategory.MANUAL_COLOR_MATCH_DATA:
                    // Here the range is read from nudMCGDGX and applied to all eight controls, so
                    // they must share its limits. Example with Minimum 0 and Maximum 0.8: a stored
                    // 0.9 shows as 0.8.
                    float max = (float)nudMCGDGX.Maximum;
                    float min = (float)nudMCGDGX.Minimum;
                    nudMCGDGX.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[0], max), min);
                    nudMCGDGY.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[1], max), min);
                    nudMCGDRX.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[2], max), min);
                    nudMCGDRY.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[3], max), min);
                    nudMCGDBX.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[4], max), min);
                    nudMCGDBY.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[5], max), min);
                    nudMCGDWX.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[6], max), min);
                    nudMCGDWY.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[7], max), min);
                    break;
                case CommandCategory.GEOMETRY:
                    paramScalerEnabled.Value = _projector.ScalarEnable;
                    paramScalerCoords.Value = _projector.ScalarCoord;
                    break;

                case CommandCategory.BLANKING:
                    paramBlankingT.Value = _projector.BlankingT;
                    paramBlankingB.Value = _projector.BlankingB;
                    paramBlankingL.Value = _projector.BlankingL;
                    paramBlankingR.Value = _projector.BlankingR;
                    paramBlankingCoords.Value = _projector.BlankingCoord;
                    break;

                case CommandCategory.EPSON_PROJECTOR_CLASSIFICATION:
                    param3DEnable.Value = _projector.Enable3D;
                    // Enum properties are converted to int because the controls take the numeric
                    // value, and Parameter_ValueChanged converts them back with the matching cast.
                    param3DFormat.Value = (int)_projector.Format3D;
                    param3DFrameRate.Value = (int)_projector.FrameMultiplier3D;
                    param3DDarktime.Value = (int)_projector.DarkTime3D;
                    param3DSyncOffset.Value = _projector.SynchOffset3D;
                    param3DSourceDominance.Value = (int)_projector.Dominance3D;
                    param3DSyncOutEnable.Value = _projector.SyncOutEnable3D;
                    param3DSyncOutPolarity.Value = (int)_projector.SyncOutPolarity3D;
                    param3DSyncInEnable.Value = _projector.SyncInEnable3D;
                    param3DSyncInPolarity.Value = (int)_projector.SyncInPolarity3D;
                    break;

                case CommandCategory.PJ_LASER_POWER:
                    paramLaserPower.Value = _projector.LaserPower;
                    break;

                // The OSD menu position is filled for the category that InitializeControl tags on
                // taskPaneOSD.
                case CommandCategory.VOLTAGE:
                    paramOSDMenuPos.Value = (int)_projector.OSDMenuPosition;
                    break;

                case CommandCategory.WW_INITIALISE_DMD_PARK:
                    break;
                
               

                case CommandCategory.NETWORK:
                    // Setting the DHCP control here may raise its ValueChanged, which keeps the IP
                    // and subnet fields' read-only state in step through ParamLanDHCP_ValueChanged
                    // if that handler is attached to it.
                    paramLanDHCP.Value = _projector.LanDHCP;
                    paramLanIP.Value = _projector.LanIP;
                    paramLanSubnet.Value = _projector.LanSubnet;
                    break;

                case CommandCategory.PJ_INFORMATION:
                    paramProjectorName.Value = _projector.ProjectorName;

                    // Projector Information
                    paramProjectorModel.Value = _projector.ModelName;
                    paramProjectorSerial.Value = _projector.SerialNo;
                    paramSoftVersion.Value =_projector.SoftwareVer ;
                    paramFirmwareVer.Value = _projector.FirmwareVer;
                    paramFactoryROM.Value = _projector.FactoryROM;
                    paramRouterVer.Value = _projector.RouterVer;

                    // The video board id and video software version shown here are the two values
                    // ReadVideoSoftwareVersionAndBoardId checks for blanks.
                    paramVideoBoardId.Value = _projector.VideoBoardId;
                    paramVideoSoftwareVersion.Value =  _projector.VideoSoftwareVersion;
                    
                    paramBoardID.Value = _projector.BoardId;

                    // Get the lens and sequence versions
                    paramLensVer.Value = _projector.LensVer;
                    paramSeqVer.Value = _projector.SeqsVer;

                    // Set usages statistics
                    paramStandbyHours.Value = _projector.StandbyHours;
                    paramInterlockStatus.Value = _projector.InterlockStatus;
                    paramPowerCycles.Value = _projector.PowerCycles;

                    paramInletTemp.Value = _projector.InletTemp;
                    paramExhaustTemp.Value = _projector.ExhaustTemp;
                    paramDMDTemp.Value = _projector.DmdTemp;
                    break;

                // Setup also refreshes power and shutter, the same two controls that UpdateStatus
                // keeps in step.
                case CommandCategory.SETUP:
                    paramSetupOrientation.ValueEnum = (int)_projector.Orientation;
                    paramHighAltitude.Value = _projector.HighAltitude;
                    paramInfraredEnable.Value = _projector.IREnable;
                    paramIRAddress.Value = _projector.IRAddress;
                    paramPower.Value = _projector.Power;
                    paramShutter.Value = _projector.Shutter;
                    break;
            }
            _internalChanging = false;
        }

        /// <summary>
        /// Updates the task pane user interface for the specified category
        /// </summary>
        /// <param name="category">PacketCategory whose task pane need to update.</param>
        internal void UpdateTaskPaneUI(CommandCategory category)
        {
            // Only Setup, Geometry and SYSTEM_CONFIG have extra layout work; every other category
            // leaves the UI as it is.
            switch (category)
            {
                case CommandCategory.SETUP:
                    UpdateSetupTaskPaneUI();
                    break;

                case CommandCategory.GEOMETRY:
                    UpdateGeometryConfigTaskPaneUI();
                    break;

                case CommandCategory.SYSTEM_CONFIG:
                    UpdateSystemConfigTaskPaneUI();
                    break;
            }
        }
        #endregion

        /// <summary>
        /// Threads the safe callback.
        /// </summary>
        /// <param name="callBack">The call back.</param>
        /// <param name="args">The args.</param>
        internal void ThreadSafeCallback(Delegate callBack, object[] args)
        {
            // If thread is not disposed and not disposing. 
            if (IsHandleCreated && !IsDisposed && !Disposing)
                Invoke(callBack, args);
        }

        #region Initialization

        /// <summary>
        /// Must run before any pane is selected, because the Tag set here is the category that
        /// DisplayTaskPane, RefreshTaskPane and the SelectedPanelChanged handler cast.
        /// </summary>
        internal void InitializeControl()
        {
            taskPaneHome.Text = "Select Task";
            taskPaneHome.Tag = CommandCategory.HOME;

            // The handler is attached before Home is selected, so a change event raised by that
            // first selection already reaches it.
            panelGroupContainer.SelectedPanelChanged += new EventHandler(panelGroupContainer_SelectedPanelChanged);
            panelGroupContainer.SelectedPanel = taskPaneHome;

            taskPane3D.Text = "3D Settings";
            taskPane3D.Tag = CommandCategory.EPSON_PROJECTOR_CLASSIFICATION;
            taskPaneGeometry.Text = "Geometry";
            taskPaneGeometry.Tag = CommandCategory.GEOMETRY;
            taskPaneImage.Text = "Image";
            taskPaneImage.Tag = CommandCategory.IMAGE;

            taskPaneSetup.Text = "Setup";
            taskPaneSetup.Tag = CommandCategory.SETUP;
            taskPaneOSD.Text = "OSD";
            taskPaneOSD.Tag = CommandCategory.VOLTAGE;
            
            taskPaneNetworkSetup.Text = "Network";
            taskPaneNetworkSetup.Tag = CommandCategory.NETWORK;
            
            taskPaneColor.Text = "Color";
            taskPaneColor.Tag = CommandCategory.COLOR;

            taskPaneInput.Text = "Input Source";
            taskPaneInput.Tag = CommandCategory.INPUT;
            taskPaneInformation.Text = "Information";
            taskPaneInformation.Tag = CommandCategory.PJ_INFORMATION;

            taskPaneLens.Text = "Lens";
            taskPaneLens.Tag = CommandCategory.LENS;

            taskPaneLaser.Text = "Laser";
            taskPaneLaser.Tag = CommandCategory.PJ_LASER_POWER;

            taskPaneColorMax.Text = "ColorMax Configuration";
            taskPaneColorMax.Tag = CommandCategory.COLOR_MAX;

            taskPaneManualColorMatching.Text = "Manual Color Matching";
            taskPaneManualColorMatching.Tag = CommandCategory.MANUAL_COLOR_MATCH;

            taskPaneBlanking.Text = "Blanking";
            taskPaneBlanking.Tag = CommandCategory.BLANKING;
            
            // Each Init method wires the ValueChanged events of its own pane; InitLensControl
            // wires nothing.
            InitInputSourceControl();
            InitLensControl();
            InitImageControl();
            InitColorControl();
            InitGeometryControl();
            Init3DControl();
            InitLaserControl();
            InitSetupControl();
            InitNetworkSetup();
            InitOSDSetup();
            InitInfoSetup();
        }

        private void InitInputSourceControl()
        {
            paramInput.ValueChanged += Parameter_ValueChanged;
            paramTestPattern.ValueChanged += Parameter_ValueChanged;
            paramSliderTopMLSCount.ValueChanged += Parameter_ValueChanged;
        }

        private void InitLensControl()
        {
        }

        void InitImageControl()
        {
            paramControlFreeze.ValueChanged += Parameter_ValueChanged;
            paramBrightness.ValueChanged += Parameter_ValueChanged;
            paramContrast.ValueChanged += Parameter_ValueChanged;
            paramGamma.ValueChanged += Parameter_ValueChanged;
        }

        private void InitColorControl()
        {
            // --- CS matrix presets

            paramCSPresets.ValueChanged += Parameter_ValueChanged;
            // Every control listed here shares Parameter_ValueChanged. Those whose command has a
            // case there reach the projector; the rest are only kept on screen.
            paramGamutTable.ValueChanged += Parameter_ValueChanged;
            paramRedGain.ValueChanged += Parameter_ValueChanged;
            paramGreenGain.ValueChanged += Parameter_ValueChanged;
            paramBlueGain.ValueChanged += Parameter_ValueChanged;
            paramColorBlueGain.ValueChanged += Parameter_ValueChanged;
            paramColorBlueHue.ValueChanged += Parameter_ValueChanged;
            paramColorBlueSaturation.ValueChanged += Parameter_ValueChanged;
            paramColorCyanGain.ValueChanged += Parameter_ValueChanged;
            paramColorCyanHue.ValueChanged += Parameter_ValueChanged;
            paramColorCyanSaturation.ValueChanged += Parameter_ValueChanged;
            paramColorGreenGain.ValueChanged += Parameter_ValueChanged;
            paramColorGreenHue.ValueChanged += Parameter_ValueChanged;
            paramColorGreenSaturation.ValueChanged += Parameter_ValueChanged;
            paramColorMagentaGain.ValueChanged += Parameter_ValueChanged;
            paramColorMagentaHue.ValueChanged += Parameter_ValueChanged;
            paramColorMagentaSaturation.ValueChanged += Parameter_ValueChanged;
            paramColorRedGain.ValueChanged += Parameter_ValueChanged;
            paramColorRedHue.ValueChanged += Parameter_ValueChanged;
            paramColorRedSaturation.ValueChanged += Parameter_ValueChanged;
            paramColorYellowGain.ValueChanged += Parameter_ValueChanged;
            paramColorYellowHue.ValueChanged += Parameter_ValueChanged;
            paramColorYellowSaturation.ValueChanged += Parameter_ValueChanged;
            paramColorWBBlue.ValueChanged += Parameter_ValueChanged;
            paramColorWBGreen.ValueChanged += Parameter_ValueChanged;
            paramColorWBRed.ValueChanged += Parameter_ValueChanged;
        }

        #endregion
            #region ITasksControl Members

        /// <summary>
        /// Browsable(false) keeps these members out of the designer's property grid.
        /// </summary>
        [Browsable(false)]
        public IAppSettings ApplicationSettings
        {
            // Write-only: the settings are stored in _appSettings.
            set { _appSettings = value; }
        }

        [Browsable(false)]
        public Control HostControl
        {
            get { return this; }
        }

        [Browsable(false)]
        public CommandCategory SelectedCategory
        {
            get { return _selectedcategory; }
            set
            {
                // Assigning the current category again does nothing. A new category is stored
                // first; SelectTaskPane may then show Home instead when that category is disabled.
                if (value != _selectedcategory)
                {
                    _selectedcategory = value;
                    SelectTaskPane(_selectedcategory);
                }
            }
        }

        [Browsable(false)]
        public Panel SelectedTaskPane
        {
            get { return panelGroupContainer.SelectedPanel; }
        }

        /// <summary>
        /// DesignerSerializationVisibility.Hidden stops the designer from writing this property
        /// into generated code.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ProjectorViewElement SelectedView
        {
            get { return _selectedView; }
            set
            {
                // Setting the same view again is ignored, so SelectTaskView's handler changes and
                // re-reads run only when the view actually changes.
                if (value != _selectedView)
                    SelectTaskView(value);
            }
        }

        #endregion
    }
}
