/*
 * Handles the task panes of this control. It copies edits made in the parameter controls onto the
 * selected projector and writes them out, and it chooses, fills and enables panes to match the
 * selected view. The fields _selectedView, _projector, _selectedcategory and _previousTaskPane are
 * shared by every handler here. SelectTaskView sets the view and projector, and the container's
 * selection-changed handler keeps _selectedcategory equal to the current pane's Tag. Showing or
 * refreshing a pane starts a category read, and its callback receives the category, view and pane
 * packed in an AsyncStateData. Each time this code gives a pane an enabled state other than a
 * plain false, IsTaskPaneEnabled supplies it.
 */
using System.Windows.Forms;
using DRATEREX.Projector.Properties;
using DRATEREX.Tools;
using System;
using DRATEREX.Controls;
using System.ComponentModel;

namespace DRATEREX.Projector.Model.InsightLaser8KG2
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region Private Events +++++

        /// <summary>
        /// Asks for confirmation and, only on Yes, locks the selected view and starts a factory
        /// reset; No and Cancel both leave everything untouched.
        /// </summary>
        private void buttonResetDefaults_Clicked(object sender, EventArgs e)
        {
            if (MessageBox.Show("Proceed to reset projector factory defaults, are you sure?", "Reset Defaults", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk) == DialogResult.Yes)
            {
                // The busy text, lock, interval and time stamp are all set before the command is
                // sent, so the view is already marked as locked when the reset begins. While
                // Locked is true, IsTaskPaneEnabled returns false for every category, so later
                // status updates keep the panes disabled.
                _selectedView.BusyText = "Factory Reset...";
                _selectedView.Locked = true;
                _selectedView.LockInterval = 300;
                _selectedView.TimeStamp = DateTime.Now;
                // Only the Setup pane is disabled here, at once; other panes are disabled on the
                // next UpdateStatus or pane change, through the lock check in IsTaskPaneEnabled.
                if (_selectedcategory == CommandCategory.Setup)
                    panelGroupContainer.SelectedPanel.Enabled = false;
                _projector.BeginSendCommand(ProjectorCommand.FactoryReset, true, true);
            }
        }

        /// <summary>
        /// Sends the manual colour matching reset and then re-reads that pane so its controls pick
        /// up the projector's values again.
        /// </summary>
        private void buttonResetManualColorMatch_Clicked(object sender, EventArgs e)
        {
            _projector.BeginSendCommand(ProjectorCommand.HSGReset);
            // The re-read starts right after the reset command is begun, without waiting for it to
            // finish; RefreshTaskPane also selects and disables the pane until its read callback
            // runs.
            RefreshTaskPane(taskPaneManualColorMatching);
        }

        /// <summary>
        /// Shared ValueChanged handler for every ParameterControl. It stores the control's value in
        /// the projector property named by control.Parameter, then asks the projector to write that
        /// one parameter.
        /// </summary>
        private void Parameter_ValueChanged(object sender, EventArgs e)
        {
            // UpdateStatus sets _internalChanging while it pushes the projector's power state into
            // paramPower. This return keeps that programmatic change from being written straight
            // back to the projector.
            if (_internalChanging)
                return;
            // With no projector selected (after Reset or SelectTaskView with null), edits are
            // ignored and nothing is written.
            if (_projector != null)
            {
                // Stays true for every parameter listed in the switch; the default case clears it,
                // so a control bound to an unlisted parameter changes nothing and triggers no
                // write.
                bool isvalid = true;
                ParameterControl control = sender as ParameterControl;
                // Any failure, such as a cast that does not fit the control's value type, is
                // shown to the user, so one bad control cannot break the panel and nothing is written for
                // it.
                try
                {
                    switch (control.Parameter)
                    {
                        // Choices are read from ValueEnum and cast to the matching enum type,
                        // while switches and numbers are read from Value; each cast must match
                        // what the control actually holds, or the catch below reports it.
                        case ProjectorCommand.Input:
                            _projector.InputSrc = (Input8k)control.ValueEnum;
                            // Called after InputSrc has been stored, so it works with the newly
                            // chosen source.
                            ParamCatInput();
                            break;
                        case ProjectorCommand.InputFormat:
                            _projector.InputFormat = (InputFormat)control.ValueEnum;
                            break;
                        case ProjectorCommand.InputTransFormat:
                            _projector.InputTransFormat = (InputTransFormat)control.ValueEnum;
                            break;
                        case ProjectorCommand.DigitalRange:
                            _projector.RGBRange = (RGBRange)control.ValueEnum;
                            break;
                        case ProjectorCommand.UpConvert:
                            _projector.UpConvert = (OnOff)control.ValueEnum;
                            break;
                        case ProjectorCommand.TestPatternIF:
                            _projector.PatternIF = (PatternIF)control.ValueEnum;
                            break;
                        case ProjectorCommand.PatternIF2:
                            _projector.TestPatternIF2 = (TestPattern8K)control.ValueEnum;
                            break;
                        // Storing the lock also turns the focus and zoom panels and the five lens
                        // move buttons off while locked, and back on when unlocked, all taken from
                        // the value just stored.
                        case ProjectorCommand.LensLock:
                            _projector.LensLock = (bool)control.Value;
                            panelLensFocus.Enabled = !_projector.LensLock;
                            panelLensZoom.Enabled = !_projector.LensLock;
                            buttonLensCentre2.Enabled = !_projector.LensLock;
                            buttonLensDown.Enabled = !_projector.LensLock;
                            buttonLensUp.Enabled = !_projector.LensLock;
                            buttonLensLeft.Enabled = !_projector.LensLock;
                            buttonLensRight.Enabled = !_projector.LensLock;
                            break;
                        case ProjectorCommand.DynamicBlack:
                            _projector.DynamicBlackOn = (bool)control.Value;
                            break;
                        case ProjectorCommand.Freeze:
                            _projector.Freeze = (bool)control.Value;
                            break;
                        case ProjectorCommand.P8Enable:
                            _projector.P8Enable = (bool)control.Value;
                            break;
                        case ProjectorCommand.Brightness:
                            _projector.Brightness = (int)control.Value;
                            break;
                        case ProjectorCommand.Contrast:
                            _projector.Contrast = (int)control.Value;
                            break;
                        case ProjectorCommand.Saturation:
                            _projector.Saturation = (int)control.Value;
                            break;
                        case ProjectorCommand.Hue:
                            _projector.Hue = (int)control.Value;
                            break;
                        case ProjectorCommand.Sharpness:
                            _projector.Sharpness = (int)control.Value;
                            break;
                        case ProjectorCommand.GammaSel:
                            _projector.GammaSel = (GammaSel)control.ValueEnum;
                            break;
                        case ProjectorCommand.GammaSDR:
                            _projector.GammaSDR = (GammaSDR)control.ValueEnum;
                            break;
                        case ProjectorCommand.GammaHdrEOTF:
                            _projector.GammaHDREOTF = (GammaHDREOTF)control.ValueEnum;
                            break;
                        case ProjectorCommand.GammaHlg:
                            _projector.GammaHLG = (GammaHLG)control.ValueEnum;
                            break;
                        case ProjectorCommand.GammaHdrRange:
                            _projector.GammaHDRRange = (GammaHDRRange)control.ValueEnum;
                            break;
                        case ProjectorCommand.KneeOn:
                            _projector.KneeOn = (bool)control.Value;
                            break;
                        case ProjectorCommand.KneePoint:
                            _projector.KneePoint = (int)control.Value;
                            break;
                        case ProjectorCommand.KneeSlope:
                            _projector.KneeSlope = (int)control.Value;
                            break;
                        case ProjectorCommand.KneeSmooth:
                            _projector.KneeSmooth = (int)control.Value;
                            break;
                        case ProjectorCommand.ColorTemp:
                            _projector.ColorTemp = (ColorTemp)control.Value;
                            break;
                        case ProjectorCommand.ColorSpace:
                            _projector.ColorSpace = (ColorSpace2)control.Value;
                            break;
                        case ProjectorCommand.ColorMode:
                            _projector.ColorMode = (ColorMode2)control.Value;
                            break;
                        case ProjectorCommand.ColorMax:
                            _projector.ColorMax = (ColorMax3)control.Value;
                            break;
                        case ProjectorCommand.RedLift:
                            _projector.RedLift = (int)control.Value;
                            break;
                        case ProjectorCommand.GreenLift:
                            _projector.GreenLift = (int)control.Value;
                            break;
                        case ProjectorCommand.BlueLift:
                            _projector.BlueLift = (int)control.Value;
                            break;
                        case ProjectorCommand.RedGain:
                            _projector.RedGain = (int)control.Value;
                            break;
                        case ProjectorCommand.GreenGain:
                            _projector.GreenGain = (int)control.Value;
                            break;
                        case ProjectorCommand.BlueGain:
                            _projector.BlueGain = (int)control.Value;
                            break;
                        case ProjectorCommand.BlankingT:
                            _projector.BlankingT = (int)control.Value;
                            break;
                        case ProjectorCommand.BlankingB:
                            _projector.BlankingB = (int)control.Value;
                            break;
                        case ProjectorCommand.BlankingL:
                            _projector.BlankingL = (int)control.Value;
                            break;
                        case ProjectorCommand.BlankingR:
                            _projector.BlankingR = (int)control.Value;
                            break;
                        case ProjectorCommand.HSGHueRed:
                            _projector.HSGHueRed = (int)control.Value;
                            break;
                        case ProjectorCommand.HSGHueGreen:
                            _projector.HSGHueGreen = (int)control.Value;
                            break;
                        case ProjectorCommand.HSGHueBlue:
                            _projector.HSGHueBlue = (int)control.Value;
                            break;
                        case ProjectorCommand.HSGHueCyan:
                            _projector.HSGHueCyan = (int)control.Value;
                            break;
                        case ProjectorCommand.HSGHueMagenta:
                            _projector.HSGHueMagenta = (int)control.Value;
                            break;
                        case ProjectorCommand.HSGHueYellow:
                            _projector.HSGHueYellow = (int)control.Value;
                            break;
                        case ProjectorCommand.HSGSaturationRed:
                            _projector.HSGSaturationRed = (int)control.Value;
                            break;
                        case ProjectorCommand.HSGSaturationGreen:
                            _projector.HSGSaturationGreen = (int)control.Value;
                            break;
                        case ProjectorCommand.HSGSaturationBlue:
                            _projector.HSGSaturationBlue = (int)control.Value;
                            break;
                        case ProjectorCommand.HSGSaturationCyan:
                            _projector.HSGSaturationCyan = (int)control.Value;
                            break;
                        case ProjectorCommand.HSGSaturationMagenta:
                            _projector.HSGSaturationMagenta = (int)control.Value;
                            break;
                        case ProjectorCommand.HSGSaturationYellow:
                            _projector.HSGSaturationYellow = (int)control.Value;
                            break;
                        case ProjectorCommand.HSGGainRed:
                            _projector.HSGGainRed = (int)control.Value;
                            break;
                        case ProjectorCommand.HSGGainGreen:
                            _projector.HSGGainGreen = (int)control.Value;
                            break;
                        case ProjectorCommand.HSGGainBlue:
                            _projector.HSGGainBlue = (int)control.Value;
                            break;
                        case ProjectorCommand.HSGGainCyan:
                            _projector.HSGGainCyan = (int)control.Value;
                            break;
                        case ProjectorCommand.HSGGainMagenta:
                            _projector.HSGGainMagenta = (int)control.Value;
                            break;
                        case ProjectorCommand.HSGGainYellow:
                            _projector.HSGGainYellow = (int)control.Value;
                            break;
                        case ProjectorCommand.HSGWhiteBalanceRed:
                            _projector.HSGWhiteBalanceRed = (int)control.Value;
                            break;
                        case ProjectorCommand.HSGWhiteBalanceGreen:
                            _projector.HSGWhiteBalanceGreen = (int)control.Value;
                            break;
                        case ProjectorCommand.HSGWhiteBalanceBlue:
                            _projector.HSGWhiteBalanceBlue = (int)control.Value;
                            break;
                        case ProjectorCommand.LaserMode:
                            _projector.LaserMode = (LaserMode)control.ValueEnum;
                            break;
                        case ProjectorCommand.LaserPower:
                            _projector.LaserPower = (int)control.Value;
                            break;
                        case ProjectorCommand.OSDMenuPos:
                            _projector.OSDMenuPosition = (OSDMenuPosition)control.ValueEnum;
                            break;
                        case ProjectorCommand.OSDTransparency:
                            _projector.OSDTransparency = (OSDTransparency)control.ValueEnum;
                            break;
                        case ProjectorCommand.OSDTimer:
                            _projector.OSDTimer = (OSDTimer)control.ValueEnum;
                            break;
                        case ProjectorCommand.Orientation:
                            _projector.Orientation = (Orientation1)control.ValueEnum;
                            break;
                        case ProjectorCommand.HighAltitude:
                            _projector.HighAltitude = (Altitude1)control.ValueEnum;
                            break;
                        case ProjectorCommand.BlankScreen:
                            _projector.BlankScreen = (BlankScreen1)control.ValueEnum;
                            break;
                        case ProjectorCommand.StartupLogo:
                            _projector.StartupLogo = (bool)control.Value;
                            break;
                        case ProjectorCommand.AutoPowerOff:
                            _projector.AutoPowerOff = (bool)control.Value;
                            break;
                        case ProjectorCommand.AutoPowerOn:
                            _projector.AutoPowerOn = (bool)control.Value;
                            break;
                        case ProjectorCommand.IREnable:
                            _projector.IREnable = (bool)control.Value;
                            break;
                        case ProjectorCommand.ErrorCode:
                            _projector.ErrorCode = (string)control.Value;
                            break;
                        case ProjectorCommand.ErrorStatus:
                            _projector.ErrorStatus = (ErrorStatus)control.ValueEnum;
                            break;
                        // The property is assigned only when the requested state differs from the
                        // current one; the write below still runs in both cases, because isvalid
                        // stays true.
                        case ProjectorCommand.Shutter:
                            bool shutter = (bool)control.Value;
                            if (shutter != _projector.Shutter)
                                _projector.Shutter = shutter;
                            break;
                        // Same pattern as the shutter: an unchanged power state leaves the
                        // property alone, but BeginWriteParameter is still called for Power.
                        case ProjectorCommand.Power:
                            bool power = (bool)control.Value;
                            if (power != _projector.Power)
                                _projector.Power = power;
                            break;
                        case ProjectorCommand.LanIP:
                            _projector.LanIP = (string)control.Value;
                            break;
                        case ProjectorCommand.LanSubnet:
                            _projector.LanSubnet = (string)control.Value;
                            break;
                        case ProjectorCommand.LanGateway:
                            _projector.LanGateway = (string)control.Value;
                            break;
                        case ProjectorCommand.LanDNS:
                            _projector.LanDNS = (string)control.Value;
                            break;
                        case ProjectorCommand.LanDHCP:
                            _projector.LanDHCP = (bool)control.Value;
                            break;
                        case ProjectorCommand.LanMac:
                            _projector.LanMac = (string)control.Value;
                            break;
                        case ProjectorCommand.LanAmxControl:
                            _projector.LanAmxControl = (bool)control.Value;
                            break;

                        // Any parameter not named above ends here; for example a control bound to
                        // a category-only command would fall through with isvalid set to false.
                        default:
                            isvalid = false;
                            break;
                    }
                    // The write is started only after the property has been set, so
                    // BeginWriteParameter sends the value just stored for control.Parameter.
                    if (isvalid)
                    {
                        _projector.BeginWriteParameter(control.Parameter);
                    }
                }
                catch (Exception ex)
                {
                    // Shows the exception message with this control as owner; the projector
                    // property may already have been changed before the failure.
                    MessageBox.Show(this, ex.Message);
                }
            }
        }

        /// <summary>
        /// When DHCP is on, the IP and subnet fields become read-only, because the address comes
        /// from DHCP; the gateway and DNS fields are not touched here.
        /// </summary>
        private void ParamLanDHCP_ValueChanged(object sender, EventArgs e)
        {
            // Both conditions must hold. For example, if paramLanDHCP is disabled, en is false and
            // the two fields stay editable even when its Value is true.
            bool en = paramLanDHCP.Enabled && paramLanDHCP.Value;
            paramLanIP.ReadOnly = en;
            paramLanSubnet.ReadOnly = en;
        }


        #endregion Private Events

        #region Private Functions +++++

        /// <summary>
        /// Walks the whole control tree below parent, depth first, and gives every ParameterControl
        /// at any depth the same ProjectorParameters.Parameters list.
        /// </summary>
        internal void BindParameterControls(Control parent)
        {
            for (int i = 0; i < parent.Controls.Count; i++)
            {
                Control control = parent.Controls[i];
                // A ParameterControl is bound first and then, if it has child controls, walked as
                // well, so nested ParameterControls are bound too.
                if (control is ParameterControl)
                    ((ParameterControl)control).ParametersList = ProjectorParameters.Parameters;
                if (control.Controls.Count > 0)
                    BindParameterControls(control);
            }
        }

        #endregion Private Functions

        #region ITasksControl Interface(8/9)

        /// <summary>
        /// Drops the selected view and projector and returns to the home pane with it disabled.
        /// Afterwards Parameter_ValueChanged ignores edits and IsTaskPaneEnabled returns false
        /// until SelectTaskView is called again.
        /// </summary>
        public void Reset()
        {
            _selectedView = null;
            _projector = null;
            // Cleared before the home pane is selected, so code that runs on the selection change
            // sees category None.
            _selectedcategory = CommandCategory.None;
            panelGroupContainer.SelectedPanel = taskPaneHome;
            panelGroupContainer.SelectedPanel.Enabled = false;
        }

        /// <summary>
        /// Re-reads the current pane only when a real category is shown; the home pane with
        /// category None is never refreshed.
        /// </summary>
        public override void Refresh()
        {
            if (panelGroupContainer.SelectedPanel != null && _selectedcategory != CommandCategory.None)
                RefreshTaskPane(panelGroupContainer.SelectedPanel);
        }

        /// <summary>
        /// Only switches the visible pane; _previousTaskPane is left as it is.
        /// </summary>
        public void SelectHomeTaskPane()
        {
            panelGroupContainer.SelectedPanel = taskPaneHome;
        }

        /// <summary>
        /// Returns to the remembered pane if there is one and it differs from the current pane;
        /// otherwise it goes home. In both cases the memory is cleared, so a second call always
        /// leads home.
        /// </summary>
        public void SelectPreviousTaskPane()
        {
            if (_previousTaskPane != null && !object.ReferenceEquals(_previousTaskPane, panelGroupContainer.SelectedPanel))
                panelGroupContainer.SelectedPanel = _previousTaskPane;
            else
                panelGroupContainer.SelectedPanel = taskPaneHome;
            _previousTaskPane = null;
        }

        /// <summary>
        /// Maps a category to its pane and shows it, or falls back to the home pane when
        /// IsTaskPaneEnabled rejects the category.
        /// </summary>
        public void SelectTaskPane(CommandCategory category)
        {
            Panel selectdpane = null;
            switch (category)
            {
                case CommandCategory.None:
                    selectdpane = taskPaneHome;
                    break;

                case CommandCategory.Input:
                    selectdpane = taskPaneInput;
                    break;

                case CommandCategory.Lens:
                    selectdpane = taskPaneLens;
                    break;

                case CommandCategory.Image:
                    selectdpane = taskPaneImage;
                    break;

                case CommandCategory.Color:
                    selectdpane = taskPaneColor;
                    break;

                case CommandCategory.ColorMax:
                    selectdpane = taskPaneColorMax;
                    break;

                case CommandCategory.ManualColorMatching:
                    selectdpane = taskPaneManualColorMatching;
                    break;

                case CommandCategory.Geometry:
                    selectdpane = taskPaneGeometry;
                    break;

                case CommandCategory.Blanking:
                    selectdpane = taskPaneBlanking;
                    break;

                case CommandCategory.Settings3D:
                    selectdpane = taskPane3D;
                    break;

                case CommandCategory.Laser:
                    selectdpane = taskPaneLaser;
                    break;

                case CommandCategory.Information:
                    selectdpane = taskPaneInformation;
                    break;

                case CommandCategory.Setup:
                    selectdpane = taskPaneSetup;
                    break;

                case CommandCategory.Network:
                    selectdpane = taskPaneNetworkSetup;
                    break;

                // These categories have no pane, so selectdpane stays null. If the category is
                // enabled, nothing changes; if it is not, the check below still sends the user
                // home.
                case CommandCategory.TestPattern:
                case CommandCategory.Picture:
                case CommandCategory.Custom:
                case CommandCategory.Test:
                case CommandCategory.GeometryConfig:
                    break;
            }
            // Example: Blanking on a projector with SupportsBlanking false gives false here, so
            // the home pane is shown instead of taskPaneBlanking. This check also means a category
            // other than None only reaches DisplayTaskPane when a view and projector are set.
            if (!IsTaskPaneEnabled(category))
                selectdpane = taskPaneHome;
            if (selectdpane != null)
            {
                // An explicit selection clears the remembered pane, so SelectPreviousTaskPane
                // cannot jump back past it.
                _previousTaskPane = null;
                DisplayTaskPane(selectdpane);
            }
        }

        /// <summary>
        /// Status updates for views other than the selected one are ignored. For the selected view,
        /// the power switch is refreshed and the current pane is enabled or disabled again.
        /// </summary>
        public void UpdateStatus(ProjectorViewElement viewElement)
        {
            if (object.ReferenceEquals(viewElement, _selectedView))
            {
                // The power switch is updated only while connected and unlocked. The
                // _internalChanging bracket keeps this assignment from reaching
                // Parameter_ValueChanged as a user edit.
                if (viewElement.IsProjectorConnected && !viewElement.Locked)
                {
                    _internalChanging = true;
                    paramPower.Value = viewElement.Power;
                    _internalChanging = false;
                }
                // Runs on every status update, so a disconnect or a lock, such as the factory
                // reset one, disables the current pane without any user action.
                panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
            }
        }

        #endregion ITasksControl Interface(8/9)

        #region Internal Functions +++++

        /// <summary>
        /// Makes viewElement the target of all panes. A missing view or projector clears the
        /// selection and disables the home pane. A connected, unlocked projector gets its panes set
        /// up and the current pane re-read.
        /// </summary>
        internal void SelectTaskView(ProjectorViewElement viewElement)
        {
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
                // The as cast gives null when the view's projector is of another type; _projector
                // is then null while _selectedView is set, and IsTaskPaneEnabled returns false for
                // every category.
                _projector = viewElement.Projector as Projector;
                panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
                if (viewElement.IsProjectorConnected && !viewElement.Locked)
                {
                    InitializeTaskPanes(viewElement);
                    // The home pane has nothing to read, so only a non-home pane is displayed
                    // again to load the new projector's settings.
                    if (!object.ReferenceEquals(panelGroupContainer.SelectedPanel, taskPaneHome))
                        DisplayTaskPane(panelGroupContainer.SelectedPanel);
                }
            }
        }

        /// <summary>
        /// Keeps _selectedcategory equal to the selected pane's Tag and sets the pane's enabled
        /// state from it. A pane whose Tag is null keeps the previous category.
        /// </summary>
        private void panelGroupContainer_SelectedPanelChanged(object sender, EventArgs e)
        {
            if (panelGroupContainer.SelectedPanel.Tag != null)
                _selectedcategory = (CommandCategory)panelGroupContainer.SelectedPanel.Tag;
            panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
        }

        /// <summary>
        /// Starts a read of the Configuration category with no pane in the state data. When
        /// BeginReadCategorySettings returns true, the parameters and UI for that category are
        /// filled in straight away.
        /// </summary>
        internal void ReadProjectorConfiguration()
        {
            // Nothing is read when no projector is selected.
            if (_projector == null) return;
            AsyncStateData stateData = new AsyncStateData(CommandCategory.Configuration, _selectedView, null);
            if (_projector.BeginReadCategorySettings(CommandCategory.Configuration, Projector_ReadCategoryAsyncCallback, stateData))
            {
                DisplayTaskPaneParameters(CommandCategory.Configuration);
                UpdateTaskPaneUI(CommandCategory.Configuration);
            }
        }

        /// <summary>
        /// Selects taskPane and, unless its category is None, starts a read of that category's
        /// settings. Tag is unboxed directly, so any pane passed in must carry a CommandCategory in
        /// its Tag.
        /// </summary>
        internal void DisplayTaskPane(Panel taskPane)
        {
            CommandCategory category = (CommandCategory)taskPane.Tag;
            panelGroupContainer.SelectedPanel = taskPane;
            if (category != CommandCategory.None)
            {
                AsyncStateData stateData = new AsyncStateData(category, _selectedView, taskPane);
                // A false return leaves the pane disabled with a busy text on the view; the pane
                // travels to Projector_ReadCategoryAsyncCallback inside stateData. A true return
                // fills the pane at once and sets its enabled state from IsTaskPaneEnabled.
                if (!_projector.BeginReadCategorySettings(category, Projector_ReadCategoryAsyncCallback, stateData))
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
                // Logs the pane's name and the enabled state it ended up with, for either branch
                // above.
                _projector.DiagnoticsMessage("Taskpane :" + taskPane.Name + "enable=" + taskPane.Enabled.ToString());
            }
        }

        /// <summary>
        /// Forces a re-read of the pane's category. Unlike DisplayTaskPane, it always shows the
        /// busy text and disables the pane, and leaves the rest to the read callback it passes.
        /// </summary>
        internal void RefreshTaskPane(Panel taskPane)
        {
            // Returns quietly when no projector is selected; _selectedView is used below without
            // its own check.
            if (_projector == null) return;
            CommandCategory category = (CommandCategory)taskPane.Tag;
            panelGroupContainer.SelectedPanel = taskPane;
            _selectedView.BusyText = "Reading " + category.ToString() + "...";
            taskPane.Enabled = false;
            AsyncStateData stateData = new AsyncStateData(category, _selectedView, taskPane);
            _projector.RefreshCategorySettings(category, Projector_ReadCategoryAsyncCallback, stateData);
        }

        /// <summary>
        /// Enables the geometry blanking link only for projectors that report blanking support, in
        /// line with the Blanking check in IsTaskPaneEnabled.
        /// </summary>
        private void InitializeTaskPanes(ProjectorViewElement viewElement)
        {
            linkGeometryBlanking.Enabled = viewElement.Projector.SupportsBlanking;
        }


        /// <summary>
        /// A pane without a Tag is judged as category None: enabled exactly when a view and
        /// projector are set, connected and unlocked.
        /// </summary>
        internal bool IsTaskPaneEnabled(Panel taskPane)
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
        /// The checks run in order. No view or projector gives false, then disconnected or locked
        /// gives false, then the category rules apply. For example, Settings3D on a connected,
        /// unlocked projector whose Is3DProjector is false gives false.
        /// </summary>
        public bool IsTaskPaneEnabled(CommandCategory category)
        {
            if (_selectedView == null || _projector == null) return false;
            if (!_selectedView.IsProjectorConnected || _selectedView.Locked)
                return false;
            switch (category)
            {
                case CommandCategory.Blanking:
                    if (!_projector.SupportsBlanking)
                        return false;
                    break;
                case CommandCategory.Settings3D:
                    if (!_projector.Is3DProjector)
                        return false;
                    break;
                case CommandCategory.Custom:
                // These categories return false whenever a view is selected, connected and
                // unlocked, so their panes are never enabled here.
                case CommandCategory.PaintProTaskPane:
                case CommandCategory.Filter:
                case CommandCategory.AdvColor:
                case CommandCategory.GammaSettings:
                    return false;
                // Listed with no extra condition, these behave like any category not named in the
                // switch: true once the connection and lock checks have passed.
                case CommandCategory.Test:
                case CommandCategory.GeometryConfig:
                case CommandCategory.Laser:
                case CommandCategory.Basic:
                    break;
            }
            return true;
        }

        #endregion Internal Functions

    }
}
