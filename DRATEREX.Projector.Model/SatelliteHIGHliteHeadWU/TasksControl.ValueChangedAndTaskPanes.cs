/*
 * Connects the task-pane UI to the selected projector object. An edit in a ParameterControl is
 * copied onto the matching projector property and then written with BeginWriteParameter. Selecting
 * a pane maps a CommandCategory to a panel and starts reading that category's settings. The fields
 * _projector, _selectedView, _selectedcategory and _previousTaskPane hold the selection between
 * calls, and _internalChanging stops writes while the control assigns values itself. Until
 * SelectTaskView sets _projector, value changes are ignored and pane switches read nothing.
 * IsTaskPaneEnabled decides in most paths whether a pane may be used, and projector status changes
 * reach the UI thread through BeginInvoke.
 */
using DRATEREX.Controls;
using DRATEREX.Tools;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace DRATEREX.Projector.Model.SatelliteHIGHliteHeadWU
{
    public partial class TasksControl : UserControl, ITasksControl
    {

        /// <summary>
        /// Shared ValueChanged handler for the ParameterControls. It copies the control's value
        /// onto the projector property selected by pc.Parameter, then starts a write for that one
        /// parameter. A sender that is not a ParameterControl leaves pc null, and the exception
        /// this causes ends up in the message box at the end.
        /// </summary>
        private void Parameter_ValueChanged(object sender, EventArgs e)
        {
            // UpdateStatus sets this flag while it assigns paramPower and paramPicMute in code.
            // Returning here keeps those assignments from being written straight back to the
            // device.
            if (_internalChanging) return;
            // With no projector selected there is nothing to write to, so the edit is dropped
            // without a message.
            if (_projector == null) return;

            // Stays true for every handled case. Only the default branch clears it, so a parameter
            // with no matching case changes nothing and sends nothing.
            bool doCommand = true;
            ParameterControl pc = sender as ParameterControl;
            try
            {
                // Most enum settings are read through ValueEnum and plain values through Value.
                // The casts are unboxing casts, so Value must hold exactly the target type (a
                // boxed int for an int property). Any other type throws InvalidCastException,
                // which is shown in the message box below.
                switch (pc.Parameter)
                {

                    case ProjectorCommand.Input:
                        _projector.Input = (InputMLS4K)pc.ValueEnum;
                        break;

                    case ProjectorCommand.TestPattern:
                        _projector.TestPattern = (TestPatternMLS4K)pc.ValueEnum;
                        break;

                    case ProjectorCommand.AutoSource:
                        _projector.AutoSource = (bool)pc.Value;
                        break;

                    case ProjectorCommand.EdidModeHdmi:
                        _projector.EdidModeHdmi = (EdidModeHdmi)pc.ValueEnum;
                        break;

                    case ProjectorCommand.EdidModeDp:
                        _projector.EdidModeDp = (EdidModeHdmi)pc.ValueEnum;
                        break;

                    case ProjectorCommand.EdidModeHdbt:
                        _projector.EdidModeHdbt = (EdidModeHdbt)pc.ValueEnum;
                        break;

                    // After the lock state is stored, LensButton reads it back from the projector
                    // and enables or disables the lens controls to match.
                    case ProjectorCommand.LensLock:
                        _projector.LensLock = (bool)pc.Value;
                        LensButton();
                        break;

                    case ProjectorCommand.GAMMA:
                        _projector.Gamma = (Gamma2)pc.ValueEnum;
                        break;

                    case ProjectorCommand.Hdr:
                        _projector.Hdr = (Hdr)pc.ValueEnum;
                        break;

                    // Numeric settings pass through unchanged; this code applies no clamping or
                    // scaling, so any range rules belong to the control or to the projector
                    // property.
                    case ProjectorCommand.Brightness: 
                        _projector.Brightness = (int)pc.Value;
                        break;

                    case ProjectorCommand.Contrast:
                        _projector.Contrast = (int)pc.Value;
                        break;

                    case ProjectorCommand.Saturation:
                        _projector.Saturation = (int)pc.Value;
                        break;

                    case ProjectorCommand.Hue:
                        _projector.Hue = (int)pc.Value;
                        break;

                    case ProjectorCommand.Sharpness:
                        _projector.Sharpness = (int)pc.Value;
                        break;

                    case ProjectorCommand.NoiseReductionLevel:
                        _projector.NoiseReductionLevel = (NoiseReduction)pc.ValueEnum;
                        break;

                    case ProjectorCommand.Freeze:
                        _projector.Freeze = (bool)pc.Value;
                        break;

                    case ProjectorCommand.BrightnessCorrection:
                        _projector.BrightCorrection = (BrightnessCorrection)pc.ValueEnum;
                        break;

                    case ProjectorCommand.DynamicBlack:
                        _projector.DynamicBlack = (bool)pc.Value;
                        break;

                    case ProjectorCommand.LightOffTimer:
                        _projector.LightOffTimer = (LightOffTimer)pc.ValueEnum;
                        break;

                    case ProjectorCommand.ColorSpace:
                        _projector.ColorSpace = (ColorSpace)pc.ValueEnum;
                        break;

                    // A new colour mode also redraws the ColorMatrix pane's UI, because that
                    // pane's layout depends on the mode just set.
                    case ProjectorCommand.ColorMode:
                        _projector.ColorMode = (ColorMode)pc.ValueEnum;
                        UpdateTaskPaneUI(CommandCategory.ColorMatrix);
                        break;

                    case ProjectorCommand.ColorMax:
                        _projector.ColorMax = (ColorMax2)pc.ValueEnum;
                        break;

                    case ProjectorCommand.ColorTemp:
                        _projector.ColorTemp = (ColorTemp)pc.ValueEnum;
                        break;

                    case ProjectorCommand.LiftRed:
                        _projector.RedLift = (int)pc.Value;
                        break;

                    case ProjectorCommand.LiftGreen:
                        _projector.GreenLift = (int)pc.Value;
                        break;

                    case ProjectorCommand.LiftBlue:
                        _projector.BlueLift = (int)pc.Value;
                        break;

                    case ProjectorCommand.GainRed:
                        _projector.RedGain = (int)pc.Value;
                        break;

                    case ProjectorCommand.GainGreen:
                        _projector.GreenGain = (int)pc.Value;
                        break;

                    case ProjectorCommand.GainBlue:
                        _projector.BlueGain = (int)pc.Value;
                        break;

                    case ProjectorCommand.HSGHueRed:
                        _projector.HSGHueRed = (int)pc.Value;
                        break;

                    case ProjectorCommand.HSGHueGreen:
                        _projector.HSGHueGreen = (int)pc.Value;
                        break;

                    case ProjectorCommand.HSGHueBlue:
                        _projector.HSGHueBlue = (int)pc.Value;
                        break;

                    case ProjectorCommand.HSGHueCyan:
                        _projector.HSGHueCyan = (int)pc.Value;
                        break;

                    case ProjectorCommand.HSGHueMagenta:
                        _projector.HSGHueMagenta = (int)pc.Value;
                        break;

                    case ProjectorCommand.HSGHueYellow:
                        _projector.HSGHueYellow = (int)pc.Value;
                        break;

                    case ProjectorCommand.HSGSaturationRed:
                        _projector.HSGSaturationRed = (int)pc.Value;
                        break;

                    case ProjectorCommand.HSGSaturationGreen:
                        _projector.HSGSaturationGreen = (int)pc.Value;
                        break;

                    case ProjectorCommand.HSGSaturationBlue:
                        _projector.HSGSaturationBlue = (int)pc.Value;
                        break;

                    case ProjectorCommand.HSGSaturationCyan:
                        _projector.HSGSaturationCyan = (int)pc.Value;
                        break;

                    case ProjectorCommand.HSGSaturationMagenta:
                        _projector.HSGSaturationMagenta = (int)pc.Value;
                        break;

                    case ProjectorCommand.HSGSaturationYellow:
                        _projector.HSGSaturationYellow = (int)pc.Value;
                        break;

                    case ProjectorCommand.HSGGainRed:
                        _projector.HSGGainRed = (int)pc.Value;
                        break;

                    case ProjectorCommand.HSGGainGreen:
                        _projector.HSGGainGreen = (int)pc.Value;
                        break;

                    case ProjectorCommand.HSGGainBlue:
                        _projector.HSGGainBlue = (int)pc.Value;
                        break;

                    case ProjectorCommand.HSGGainCyan:
                        _projector.HSGGainCyan = (int)pc.Value;
                        break;

                    case ProjectorCommand.HSGGainMagenta:
                        _projector.HSGGainMagenta = (int)pc.Value;
                        break;

                    case ProjectorCommand.HSGGainYellow:
                        _projector.HSGGainYellow = (int)pc.Value;
                        break;

                    case ProjectorCommand.HSGWhiteBalanceRed:
                        _projector.HSGWhiteBalanceRed = (int)pc.Value;
                        break;

                    case ProjectorCommand.HSGWhiteBalanceGreen:
                        _projector.HSGWhiteBalanceGreen = (int)pc.Value;
                        break;

                    case ProjectorCommand.HSGWhiteBalanceBlue:
                        _projector.HSGWhiteBalanceBlue = (int)pc.Value;
                        break;

                    case ProjectorCommand.AspectRatio:
                        _projector.AspectRatio = (AspectRatio)pc.ValueEnum;
                        break;

                    case ProjectorCommand.Overscan:
                        _projector.Overscan = (Overscan)pc.ValueEnum;
                        break;

                    case ProjectorCommand.DigitalZoom:
                        _projector.DigitalZoom = (int)pc.Value;
                        break;

                    case ProjectorCommand.DigZoomPan:
                        _projector.DigitalZoomPan = (int)pc.Value;
                        break;

                    case ProjectorCommand.DigZoomScan:
                        _projector.DigitalZoomScan = (int)pc.Value;
                        break;

                    case ProjectorCommand.BlankingTop:
                        _projector.BlankingT = (int)pc.Value;
                        break;

                    case ProjectorCommand.BlankingBottom:
                        _projector.BlankingB = (int)pc.Value;
                        break;

                    case ProjectorCommand.BlankingLeft:
                        _projector.BlankingL = (int)pc.Value;
                        break;

                    case ProjectorCommand.BlankingRight:
                        _projector.BlankingR = (int)pc.Value;
                        break;

                    case ProjectorCommand.Orientation:
                        // The namespace is spelled out because System.Windows.Forms, imported
                        // above, also declares an Orientation type, and the short name would be
                        // ambiguous.
                        _projector.Orientation = (DRATEREX.Tools.Orientation)pc.Value;
                        break;

                    case ProjectorCommand.HighAltitude:
                        _projector.Altitude = (Altitude3)pc.Value;
                        break;

                    case ProjectorCommand.StartupLogo:
                        _projector.StartupLogo = (StartupLogo)pc.Value;
                        break;

                    case ProjectorCommand.BlankScreen:
                        _projector.BlankScreen = (BlankScreen1)pc.Value;
                        break;

                    case ProjectorCommand.SmearReduction:
                        _projector.SmearReduction = (SmearReduction)pc.Value;
                        break;

                    case ProjectorCommand.Framerate:
                        _projector.OutputFramerate = (OutputFramerate)pc.Value;
                        break;

                    case ProjectorCommand.HdmiEQ:
                        _projector.HdmiEQ = (HdmiEQ)pc.ValueEnum;
                        break;

                    case ProjectorCommand.ScreenSetting:
                        _projector.ScreenSetting = (ScreenSetting)pc.Value;
                        break;

                    case ProjectorCommand.StandbyPeriod:
                        _projector.StandbyPeriod = (StandbyPeriod)pc.Value;
                        break;

                    case ProjectorCommand.InstantStartup:
                        _projector.InstantStartup = (bool)pc.Value;
                        break;

                    case ProjectorCommand.KeyBacklight:
                        _projector.KeyBacklight = (bool)pc.Value;
                        break;

                    case ProjectorCommand.ProjectorColor:
                        _projector.ProjectorColor = (ProjectorColor)pc.Value;
                        break;

                    case ProjectorCommand.Power:
                        _projector.Power = (bool)pc.Value;
                        break;

                    case ProjectorCommand.PictureMute:
                        _projector.PictureMute = (bool)pc.Value;
                        break;

                    case ProjectorCommand.PicMuteConfig:
                        _projector.PicMuteConfig = (PicMuteConfig)pc.Value;
                        break;

                    case ProjectorCommand.AutoPowerOn:
                        _projector.AutoPowerOn = (bool)pc.Value;
                        break;

                    case ProjectorCommand.AutoPowerOff:
                        _projector.AutoPowerOff = (AutoPowerOff)pc.Value;
                        break;

                    // After the schedule switch is stored, UpdateSchedulePowerDayTime refreshes
                    // the dependent day and time controls.
                    case ProjectorCommand.SchedulePower:
                        _projector.SchedulePower = (bool)pc.Value;
                        UpdateSchedulePowerDayTime();
                        break;

                    case ProjectorCommand.Schedule1OnDay:
                        // Schedule, date, time and network values are passed on as the strings the
                        // control holds; nothing here parses or checks their format.
                        _projector.Schedule1OnDay = (string)pc.Value;
                        break;

                    case ProjectorCommand.Schedule1OnTime:
                        _projector.Schedule1OnTime = (string)pc.Value;
                        break;

                    case ProjectorCommand.Schedule1OffDay:
                        _projector.Schedule1OffDay = (string)pc.Value;
                        break;

                    case ProjectorCommand.Schedule1OffTime:
                        _projector.Schedule1OffTime = (string)pc.Value;
                        break;

                    case ProjectorCommand.Schedule2OnDay:
                        _projector.Schedule2OnDay = (string)pc.Value;
                        break;

                    case ProjectorCommand.Schedule2OnTime:
                        _projector.Schedule2OnTime = (string)pc.Value;
                        break;

                    case ProjectorCommand.Schedule2OffDay:
                        _projector.Schedule2OffDay = (string)pc.Value;
                        break;

                    case ProjectorCommand.Schedule2OffTime:
                        _projector.Schedule2OffTime = (string)pc.Value;
                        break;

                    case ProjectorCommand.Date:
                        _projector.Date = (string)pc.Value;
                        break;

                    case ProjectorCommand.Time:
                        _projector.Time = (string)pc.Value;
                        break;

                    case ProjectorCommand.TimeZone:
                        _projector.TimeZone = (int)pc.Value;
                        break;

                    case ProjectorCommand.IREnable:
                        _projector.IREnable = (bool)pc.Value;
                        break;

                    case ProjectorCommand.IRCode:
                        _projector.IRCode = (int)pc.Value;
                        break;

                    case ProjectorCommand.Hotkey1:
                        _projector.HotKey1 = (HotKey)pc.Value;
                        break;

                    case ProjectorCommand.Hotkey2:
                        _projector.HotKey2 = (HotKey)pc.Value;
                        break;

                    case ProjectorCommand.Hotkey3:
                        _projector.HotKey3 = (HotKey)pc.Value;
                        break;

                    case ProjectorCommand.OSDLanguage:
                        _projector.OSDLanguageUFT = (OSDLanguageUFT)pc.ValueEnum;
                        break;

                    case ProjectorCommand.OSDMenuPos:
                        _projector.OSDMenuPosition = (OSDMenuPosition)pc.Value;
                        break;

                    case ProjectorCommand.OSDTimer:
                        _projector.OSDTimer = (OSDTimer)pc.Value;
                        break;

                    case ProjectorCommand.OSDRotation:
                        _projector.OSDRotation = (OSDRotation)pc.Value;
                        break;

                    case ProjectorCommand.LanDHCP:
                        _projector.LanDHCP = (bool)pc.Value;
                        break;

                    case ProjectorCommand.LanIP:
                        _projector.LanIP = (string)pc.Value;
                        break;

                    case ProjectorCommand.LanSubnet:
                        _projector.LanSubnet = (string)pc.Value;
                        break;
                    case ProjectorCommand.LanGateway:
                        _projector.LanGateway = (string)pc.Value;
                        break;

                    case ProjectorCommand.LanDNS:
                        _projector.LanDNS = (string)pc.Value;
                        break;

                    // Parameters without a case are ignored rather than reported, so adding a new
                    // ProjectorCommand needs a case here before its edits reach the device.
                    default:
                        doCommand = false;
                        break;
                }
                if (doCommand)
                {
                    // Only the command identifier is passed, so the new value has to be stored on
                    // the projector object by the switch above before this call. Reversing the
                    // order would start a write before the property changes.
                    _projector.BeginWriteParameter(pc.Parameter);
                }

            }
            catch (Exception ex) { MessageBox.Show(this, ex.Message); }
        }

        /// <summary>
        /// Sets every lens control to the opposite of the projector's LensLock state: when the lens
        /// is locked, all eight panels and buttons are disabled.
        /// </summary>
        private void LensButton()
        {
            // The value is read from the projector, not from the control, so the buttons follow
            // the stored state whichever code path set it.
            bool enable = !_projector.LensLock;
            panelLensFocus.Enabled = enable;
            panelLensSaveRecall.Enabled = enable;
            panelLensZoom.Enabled = enable;
            buttonLensDown.Enabled = enable;
            buttonLensUp.Enabled = enable;
            buttonLensLeft.Enabled = enable;
            buttonLensRight.Enabled = enable;
            buttonLensCentre2.Enabled = enable;
        }

        /// <summary>
        /// Walks the control tree depth first and gives each ParameterControl, at any depth, the
        /// shared ProjectorParameters.Parameters list. Calling it on the root control reaches every
        /// nested pane.
        /// </summary>
        internal void BindParameterControls(Control parent)
        {
            for (int i = 0; i < parent.Controls.Count; i++)
            {
                Control c = parent.Controls[i];
                if (c is ParameterControl) ((ParameterControl)c).ParametersList = ProjectorParameters.Parameters;
                // The recursion also descends into a ParameterControl's own children, so nested
                // ParameterControls are bound as well.
                if (c.Controls.Count > 0) BindParameterControls(c);
            }
        }

        #region ITaskPaneControl members

        /// <summary>
        /// Restes the task pane to default settings and deselects any selected task view.
        /// </summary>
        public void Reset()
        {
            // Clears the selection so IsTaskPaneEnabled returns false from now on, whatever the
            // category.
            _selectedView = null;
            // Unsubscribing before the reference is dropped stops the old projector's status
            // events from calling PowerStatusViewUpdate, which would then find _projector null.
            if (_projector != null)
                _projector.StatusChanged -= _selectedProjector_StatusChanged;
            _projector = null;
            _selectedcategory = CommandCategory.None;
            // The home pane is selected first and then disabled, so the control ends on a visible
            // but inactive home pane.
            panelGroupContainer.SelectedPanel = taskPaneHome;
            panelGroupContainer.SelectedPanel.Enabled = false;
        }

        /// <summary>
        /// Redisplays the settings for the selected projector and selected task pane.
        /// </summary>
        public override void Refresh()
        {
            // This Refresh rereads settings from the device instead of only repainting. It does
            // nothing while no panel is shown or while the category is None, which is the home
            // pane after Reset.
            if (panelGroupContainer.SelectedPanel != null
                && _selectedcategory != CommandCategory.None)
                RefreshTaskPane(panelGroupContainer.SelectedPanel);
        }

        /// <summary>
        /// For the currently selected projector, Sends a command to the projector.
        /// </summary>
        /// <param name="command">Command identifier.</param>
        internal void ExecuteCommand(ProjectorCommand command)
        {
            // Fire-and-forget send. The wait cursor covers only the call that starts the command,
            // not its completion, and any exception that starts it is shown to the user.
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                _projector.BeginSendCommand(command);
            }
            catch (Exception ex) { MessageBox.Show(this, ex.Message); }
            finally
            {
                // Restoring the cursor in finally keeps the wait cursor from sticking after an
                // exception.
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// For the currently selected projector, Sends a command to the projector repeatedly, until the left mouse click is released.
        /// </summary>
        /// <param name="command">Command identifier.</param>
        internal void ExecuteMouseCommand(ProjectorCommand command)
        {
            // Capturing the mouse keeps button-up and movement events on this control even when
            // the pointer leaves the button that was pressed.
            Capture = true;
            try
            {
                // Control.MouseButtons reads the live button state, so the loop runs while the
                // left button is held. If the button is already up when the method starts, no
                // command is sent at all.
                while ((Control.MouseButtons & MouseButtons.Left) != 0)
                {
                    // Unlike ExecuteCommand, this send is synchronous and has no catch, so an
                    // exception leaves the loop and reaches the caller after finally releases the
                    // capture.
                    _projector.SendCommand(command);
                    // The loop runs on the UI thread, so DoEvents pumps messages to keep the
                    // window responsive while the button is held.
                    Application.DoEvents();
                    // Spaces the commands about 100 ms apart plus the send time. Holding the
                    // button for one second therefore sends roughly ten or fewer commands.
                    Thread.Sleep(100);
                }
            }
            finally
            {
                // Released in finally so a failed send cannot leave the control holding the mouse.
                Capture = false;
            }
        }

        /// <summary>
        /// Selects the Home task pane to return to the top level menu.
        /// </summary>
        public void SelectHomeTaskPane()
        {
            // Only switches the visible panel: no settings read starts and _previousTaskPane is
            // not changed.
            panelGroupContainer.SelectedPanel = taskPaneHome;
        }

        /// <summary>
        /// Selects the previously displayed task pane, or the home task per when there is no previous task pane.
        /// </summary>
        public void SelectPreviousTaskPane()
        {
            // Goes back only when a previous pane is recorded and differs from the one shown.
            // Otherwise, including when the previous pane is the current one, it goes to the home
            // pane.
            if (_previousTaskPane != null
                && _previousTaskPane != panelGroupContainer.SelectedPanel)
                panelGroupContainer.SelectedPanel = _previousTaskPane;
            else
                panelGroupContainer.SelectedPanel = taskPaneHome;

            // Cleared after one use, so a second call in a row always lands on the home pane.
            _previousTaskPane = null;
        }

        /// <summary>
        /// Selects the task pane for the specified category.
        /// </summary>
        /// <param name="category">The command categoy.</param>
        public void SelectTaskPane(CommandCategory category)
        {
            // Stays null for any category the switch does not list (for example ScalerMask or the
            // ColorCal categories). In that case nothing is displayed unless the enable check
            // below redirects to home.
            Panel panel = null;

            switch (category)
            {
                case CommandCategory.None:
                    panel = taskPaneHome;
                    break;
                case CommandCategory.Input:
                    panel = taskPaneInput;
                    break;
                case CommandCategory.EDIDMode:
                    panel = taskPaneEdid;
                    break;
                case CommandCategory.Lens:
                    panel = taskPaneLens;
                    break;
                case CommandCategory.Image:
                    panel = taskPaneImage;
                    break;
                case CommandCategory.Color:
                    panel = taskPaneColor;
                    break;
                case CommandCategory.ColorMax:
                    panel = taskPaneColorMax;
                    break;

                case CommandCategory.ManualColorMatching:
                    panel = taskPaneManColorMatch;
                    break;

                case CommandCategory.ColorManager5Adjust:
                    panel = taskPaneLiftsAndGains;
                    break;

                case CommandCategory.Geometry:
                    panel = taskPaneGeometry;
                    break;
                case CommandCategory.Blanking:
                    panel = taskPaneBlanking;
                    break;
                case CommandCategory.Setup:
                    panel = taskPaneSetup;
                    break;
                case CommandCategory.IR:
                    panel = taskPaneIR;
                    break;
                case CommandCategory.ClockAdjust:
                    panel = taskPaneClockAdjust;
                    break;
                case CommandCategory.HotKey:
                    panel = taskPaneHotkey;
                    break;
                case CommandCategory.Power:
                    panel = taskPanePower;
                    break;
                case CommandCategory.OSD:
                    panel = taskPaneOSD;
                    break;
                case CommandCategory.MemPresetSetting:
                    panel = taskPaneMemPresets;
                    break;
                case CommandCategory.NetworkSetting:
                    panel = taskPaneNetworkSetup;
                    break;
                case CommandCategory.ThreeD:
                    panel = taskPane3D;
                    break;
                case CommandCategory.Information:
                    panel = taskPaneInformation;
                    break;
                case CommandCategory.SystemInformation:
                    panel = taskPaneSystemInformation;
                    break;
                case CommandCategory.ThermalInformation:
                    panel = taskPaneThermalInformation;
                    break;
                case CommandCategory.ErrorInformation:
                    panel = taskPaneErrorInformation;
                    break;
                case CommandCategory.Diagnostics:
                    panel = taskPaneDiagnostics;
                    break;
            }
            // The enable check overrides the mapping. With no projector selected, or with a
            // disconnected or locked one, every category leads to home. Diagnostics maps to
            // taskPaneDiagnostics here but is always disabled, so it also lands on home.
            if (!IsTaskPaneEnabled(category))
                panel = taskPaneHome;

            // A null panel means an unmapped category that passed the enable check; the current
            // pane is then left unchanged.
            if (panel != null)
            {
                // Explicit selection discards any back target, so SelectPreviousTaskPane
                // afterwards returns home.
                _previousTaskPane = null;
                DisplayTaskPane(panel);
            }
        }

        /// <summary>
        /// Updates the power and picture mute status buttons to reflect the status of the currently selectected projector.
        /// </summary>
        /// <param name="viewElement"></param>
        public void UpdateStatus(ProjectorViewElement viewElement)
        {
            // Status updates for views other than the selected one are ignored, because the power
            // and mute controls show only the selected projector.
            if (viewElement == _selectedView)
            {
                // The controls are updated only for a connected, unlocked projector, so a lost
                // connection leaves the last known power and shutter values on screen.
                if (viewElement.IsProjectorConnected && !viewElement.Locked)
                {
                    // Set around the two assignments so Parameter_ValueChanged returns early.
                    // Without it, showing the status would send Power and PictureMute commands
                    // back to the device.
                    _internalChanging = true;
                    paramPower.Value = viewElement.Power;
                    paramPicMute.Value = viewElement.Shutter;
                    _internalChanging = false;
                }
                // Runs whether or not the values were copied, so a disconnect or lock disables the
                // current pane at once.
                panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
            }
        }

        /// <summary>
        /// The projector raises StatusChanged; the handler only passes it on to
        /// PowerStatusViewUpdate, which moves the UI work to the UI thread.
        /// </summary>
        private void _selectedProjector_StatusChanged(object sender, EventArgs e)
        {
            PowerStatusViewUpdate();
        }

        /// <summary>
        /// Updates the controls to display tyhe settings for the selected projector.
        /// </summary>
        /// <param name="viewElement">The projector to be displayed.</param>
        internal void SelectTaskView(ProjectorViewElement viewElement)
        {
            // Detach from the old projector first so that at most one projector's status events
            // drive this control at a time.
            if (_projector != null)
                _projector.StatusChanged -= _selectedProjector_StatusChanged;

            // A view without a projector is treated like no view: selection cleared, home pane
            // shown and disabled.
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
                // The interface reference is cast to this model's Projector type, which the switch
                // in Parameter_ValueChanged and the settings calls depend on.
                _projector = _selectedView.Projector as Projector;
                _projector.StatusChanged += _selectedProjector_StatusChanged;
                // The enabled state uses the category of the pane already shown, so switching
                // projectors keeps the same pane and only rechecks whether it is usable.
                panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
                if (viewElement.IsProjectorConnected && !viewElement.Locked)
                {
                    // Panes are set up only for a connected, unlocked device. Otherwise the
                    // current pane is left as it is and disabled above.
                    InitializeTaskPanes(viewElement);
                    // Redisplaying the current pane starts a settings read for the new projector.
                    // The home pane has no settings, so it is skipped.
                    if (panelGroupContainer.SelectedPanel != taskPaneHome)
                        DisplayTaskPane(panelGroupContainer.SelectedPanel);
                }
            }
        }

        /// <summary>
        /// Thread-safe, non-blocking update of the task panes for the projector power status.
        /// </summary>
        public void PowerStatusViewUpdate()
        {
            // The power state is read on the calling thread. Only the UI changes are queued to the
            // control's thread.
            if (_projector.Power == true)
            {
                // BeginInvoke returns at once and runs the lambda later on the UI thread. This
                // lets StatusChanged be raised from a worker thread without touching controls
                // off-thread.
                BeginInvoke(new MethodInvoker(() =>
                {
                    // When power is on, both the pane and the whole container follow the same
                    // enable rule. When power is off, both are disabled without condition.
                    bool enable = IsTaskPaneEnabled(_selectedcategory);
                    panelGroupContainer.SelectedPanel.Enabled = enable;
                    panelGroupContainer.Enabled = enable;
                }));
            }
            else
            {
                BeginInvoke(new MethodInvoker(() =>
                {
                    panelGroupContainer.SelectedPanel.Enabled = false;
                    panelGroupContainer.Enabled = false;
                }));
            }
        }

        private void PanelGroupContainer_SelectedPanelChanged(object sender, EventArgs e)
        {
            // Keeps _selectedcategory matched to the shown pane's Tag. A pane with no Tag keeps
            // the previous category, and the enable check below then uses that category.
            if (panelGroupContainer.SelectedPanel.Tag != null)
                _selectedcategory = (CommandCategory)panelGroupContainer.SelectedPanel.Tag;
            // Re-evaluated on every switch, so a pane selected while the projector is busy or
            // locked comes up disabled.
            panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
        }

        /// <summary>
        /// Displays the associated categroty task pane for the projector and method task pane allowing asynchronous reading of settings.
        /// </summary>
        /// <param name="taskPane">The task pane to be displayed.</param>
        internal void DisplayTaskPane(Panel taskPane)
        {
            // The pane's Tag must hold a CommandCategory; a null Tag throws here when it is
            // unboxed. IsTaskPaneEnabled(Panel) is the overload that accepts a null Tag.
            CommandCategory category = (CommandCategory)taskPane.Tag;
            // The panel is shown before any read starts, so the user sees the pane at once even
            // when its values are still loading.
            panelGroupContainer.SelectedPanel = taskPane;
            // For the home category None, or with no projector, the method only switches panels.
            if (category != CommandCategory.None && _projector != null)
            {
                AsyncStateData state = new AsyncStateData(category, _selectedView, taskPane);
                // A false result is handled as a pending read: the busy text is shown and the pane
                // stays disabled until Projector_ReadCategoryAsyncCallback gets the state object.
                // A true result is handled as settings ready now.
                if (!_projector.BeginReadCategorySettings(category, Projector_ReadCategoryAsyncCallback, state))
                {
                    // For example, category Lens gives the busy text "Reading Lens...".
                    _selectedView.BusyText = "Reading " + category.ToString() + "...";
                    taskPane.Enabled = false;
                }
                else
                {
                    // Order matters: parameter values are filled in first, then the category's UI
                    // is adjusted to them, and only then is the pane enabled.
                    DisplayTaskPaneParameters(category);
                    UpdateTaskPaneUI(category);
                    taskPane.Enabled = IsTaskPaneEnabled(category);
                }
            }
        }

        /// <summary>
        /// Refreshes the display of the current task pane for the currently selected projectors power status.
        /// </summary>
        /// <param name="taskPane">The taks pane to be refreshed.</param>
        internal void RefreshTaskPane(Panel taskPane)
        {
            // The projector is checked here, but _selectedView is then used without a check; both
            // are set and cleared together in SelectTaskView and Reset.
            if (_projector == null) return;
            // Unlike DisplayTaskPane, this path always disables the pane and shows the busy text
            // before asking the projector to refresh. That forces a fresh read even when the
            // settings could already be displayed.
            CommandCategory category = (CommandCategory)taskPane.Tag;
            panelGroupContainer.SelectedPanel = taskPane;
            _selectedView.BusyText = "Reading " + category.ToString() + "...";
            taskPane.Enabled = false;
            AsyncStateData state = new AsyncStateData(category, _selectedView, taskPane);
            // Uses the same callback and state shape as DisplayTaskPane, so both paths finish in
            // one place.
            _projector.RefreshCategorySettings(category, Projector_ReadCategoryAsyncCallback, state);
        }

        /// <summary>
        /// Enables the task panes supported by the selected projector and calls InitColor.
        /// </summary>
        /// <param name="viewElement">The selected projector view.</param>
        private void InitializeTaskPanes(ProjectorViewElement viewElement)
        {
            // Pane and link are enabled only for 3D-capable projectors, so a 3D pane left over
            // from a previous projector is disabled.
            bool disable3D = !viewElement.Projector.Is3DProjector;
            taskPane3D.Enabled = !disable3D;
            link3DSettings.Enabled = !disable3D;

            // The blanking link follows the same feature flag that IsTaskPaneEnabled checks for
            // ScalerMask.
            linkGeometryBlanking.Enabled = viewElement.Projector.SupportsBlanking;
            InitColor();
        }

        #endregion

        /// <summary>
        /// Called when selecting a projector; sets the ranges of the color gamut definition controls.
        /// </summary>
        private void InitColor()
        {
            if (_projector == null) return;

            // The dictionary indexer throws KeyNotFoundException if any of the three gamut keys
            // below is missing, which would stop InitColor partway through.
            Dictionary<ProjectorCommand, ParameterInfo> _commands = _projector.GetParameterDictionary();

            // The limits of the single RX parameter are used for all eight import-preset boxes (R,
            // G, B and W, each x and y), which all share one range.
            ParameterInfo mcgd = (ParameterInfo)_commands[ProjectorCommand.MCGD_RX];
            // Casting to decimal before dividing keeps the fractional part that NumericUpDown can
            // show: 7 divided by 2 gives 3.5 instead of the 3 integer division would give.
            decimal importPresetXmin = (decimal)mcgd.Minimum / WRITE_BUSY_DELAY;
            decimal importPresetXmax = (decimal)mcgd.Maximum / WRITE_BUSY_DELAY;
            // Minimum is set before Maximum for each box. NumericUpDown adjusts Maximum, and the
            // current Value, when a new Minimum lies beyond them, so the box always ends in the
            // new range.
            nudMCGDGX.Minimum = importPresetXmin;
            nudMCGDGX.Maximum = importPresetXmax;
            nudMCGDGY.Minimum = importPresetXmin;
            nudMCGDGY.Maximum = importPresetXmax;
            nudMCGDRX.Minimum = importPresetXmin;
            nudMCGDRX.Maximum = importPresetXmax;
            nudMCGDRY.Minimum = importPresetXmin;
            nudMCGDRY.Maximum = importPresetXmax;
            nudMCGDBX.Minimum = importPresetXmin;
            nudMCGDBX.Maximum = importPresetXmax;
            nudMCGDBY.Minimum = importPresetXmin;
            nudMCGDBY.Maximum = importPresetXmax;
            nudMCGDWX.Minimum = importPresetXmin;
            nudMCGDWX.Maximum = importPresetXmax;
            nudMCGDWY.Minimum = importPresetXmin;
            nudMCGDWY.Maximum = importPresetXmax;

            // The first three-colour gamut set takes its range from TcgdRX1 and applies it to all
            // twelve boxes: six colours, each with x and y.
            ParameterInfo tcgd1 = (ParameterInfo)_commands[ProjectorCommand.TcgdRX1];
            decimal threecolorgamutX1min = (decimal)tcgd1.Minimum / WRITE_BUSY_DELAY;
            decimal threecolorgamutX1max = (decimal)tcgd1.Maximum / WRITE_BUSY_DELAY;
            nudTCGDGX1.Minimum = threecolorgamutX1min;
            nudTCGDGX1.Maximum = threecolorgamutX1max;
            nudTCGDGY1.Minimum = threecolorgamutX1min;
            nudTCGDGY1.Maximum = threecolorgamutX1max;
            nudTCGDRX1.Minimum = threecolorgamutX1min;
            nudTCGDRX1.Maximum = threecolorgamutX1max;
            nudTCGDRY1.Minimum = threecolorgamutX1min;
            nudTCGDRY1.Maximum = threecolorgamutX1max;
            nudTCGDBX1.Minimum = threecolorgamutX1min;
            nudTCGDBX1.Maximum = threecolorgamutX1max;
            nudTCGDBY1.Minimum = threecolorgamutX1min;
            nudTCGDBY1.Maximum = threecolorgamutX1max;
            nudTCGDWX1.Minimum = threecolorgamutX1min;
            nudTCGDWX1.Maximum = threecolorgamutX1max;
            nudTCGDWY1.Minimum = threecolorgamutX1min;
            nudTCGDWY1.Maximum = threecolorgamutX1max;
            nudTCGDMX1.Minimum = threecolorgamutX1min;
            nudTCGDMX1.Maximum = threecolorgamutX1max;
            nudTCGDMY1.Minimum = threecolorgamutX1min;
            nudTCGDMY1.Maximum = threecolorgamutX1max;
            nudTCGDYX1.Minimum = threecolorgamutX1min;
            nudTCGDYX1.Maximum = threecolorgamutX1max;
            nudTCGDYY1.Minimum = threecolorgamutX1min;
            nudTCGDYY1.Maximum = threecolorgamutX1max;
            nudTCGDCX1.Minimum = threecolorgamutX1min;
            nudTCGDCX1.Maximum = threecolorgamutX1max;
            nudTCGDCY1.Minimum = threecolorgamutX1min;
            nudTCGDCY1.Maximum = threecolorgamutX1max;

            // The second set is handled the same way with the limits of TcgdRx2, so the two sets
            // can have different ranges.
            ParameterInfo tcgd2 = (ParameterInfo)_commands[ProjectorCommand.TcgdRx2];
            decimal threecolorgamutX2min = (decimal)tcgd2.Minimum / WRITE_BUSY_DELAY;
            decimal threecolorgamutX2max = (decimal)tcgd2.Maximum / WRITE_BUSY_DELAY;
            nudTCGDGX2.Minimum = threecolorgamutX2min;
            nudTCGDGX2.Maximum = threecolorgamutX2max;
            nudTCGDGY2.Minimum = threecolorgamutX2min;
            nudTCGDGY2.Maximum = threecolorgamutX2max;
            nudTCGDRX2.Minimum = threecolorgamutX2min;
            nudTCGDRX2.Maximum = threecolorgamutX2max;
            nudTCGDRY2.Minimum = threecolorgamutX2min;
            nudTCGDRY2.Maximum = threecolorgamutX2max;
            nudTCGDBX2.Minimum = threecolorgamutX2min;
            nudTCGDBX2.Maximum = threecolorgamutX2max;
            nudTCGDBY2.Minimum = threecolorgamutX2min;
            nudTCGDBY2.Maximum = threecolorgamutX2max;
            nudTCGDWX2.Minimum = threecolorgamutX2min;
            nudTCGDWX2.Maximum = threecolorgamutX2max;
            nudTCGDWY2.Minimum = threecolorgamutX2min;
            nudTCGDWY2.Maximum = threecolorgamutX2max;
            nudTCGDMX2.Minimum = threecolorgamutX2min;
            nudTCGDMX2.Maximum = threecolorgamutX2max;
            nudTCGDMY2.Minimum = threecolorgamutX2min;
            nudTCGDMY2.Maximum = threecolorgamutX2max;
            nudTCGDYX2.Minimum = threecolorgamutX2min;
            nudTCGDYX2.Maximum = threecolorgamutX2max;
            nudTCGDYY2.Minimum = threecolorgamutX2min;
            nudTCGDYY2.Maximum = threecolorgamutX2max;
            nudTCGDCX2.Minimum = threecolorgamutX2min;
            nudTCGDCX2.Maximum = threecolorgamutX2max;
            nudTCGDCY2.Minimum = threecolorgamutX2min;
            nudTCGDCY2.Maximum = threecolorgamutX2max;
        }

        /// <summary>
        /// Tests to see if the specified task pane is enabled based on wheter or not the selecred projector is busy or not busy.
        /// </summary>
        /// <param name="taskPane">Task pane to test.</param>
        /// <returns>True if enabled, false otherwise.</returns>
        internal bool IsTaskPaneEnabled(Panel taskPane)
        {
            // A pane without a Tag is judged as category None, so its result depends only on
            // whether the selected projector is connected and unlocked.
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
        /// Tests to see if the specified task pane category is enabled based on wheter or not the selected projector is busy or not busy.
        /// </summary>
        /// <param name="category">Task pane category to enable or disable.</param>
        /// <returns>True if enabled, false otherwise.</returns>
        public bool IsTaskPaneEnabled(CommandCategory category)
        {
            // Gates shared by every category: with no selection, a disconnected projector or a
            // locked view, nothing is enabled, not even the home pane.
            if (_selectedView == null || _projector == null) return false;
            if (!_selectedView.IsProjectorConnected || _selectedView.Locked) return false;
            // Feature checks follow. ScalerMask needs blanking support and ThreeD needs a 3D
            // projector. Any category not listed here is enabled once the gates above pass.
            switch (category)
            {
                case CommandCategory.ScalerMask:
                    if (!_projector.SupportsBlanking) return false;
                    break;
                case CommandCategory.ThreeD:
                    if (!_projector.Is3DProjector) return false;
                    break;
                // These five categories return false whatever the projector reports, so their
                // panes can never be used. SelectTaskPane sends requests for them to the home
                // pane.
                case CommandCategory.ColorCalBT709:
                case CommandCategory.ColorCalBT2020:
                case CommandCategory.ColorCalAdobeRGB:
                case CommandCategory.Calibrate:
                case CommandCategory.Diagnostics:
                    return false;
            }
            return true;
        }
    }
}
