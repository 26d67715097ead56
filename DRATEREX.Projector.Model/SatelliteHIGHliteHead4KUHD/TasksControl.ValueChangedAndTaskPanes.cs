/*
 * Carries edits made in the parameter controls to the selected projector, and manages which task
 * pane is shown and whether it can be used. Parameter_ValueChanged picks a projector property from
 * the control's command and assigns it, then starts a write for that command. It is muted by
 * _internalChanging while UpdateStatus copies device state back into controls. SelectTaskView and
 * Reset set _selectedView and _projector and attach or detach the StatusChanged handler, and
 * IsTaskPaneEnabled reads both fields for every enable decision. SelectTaskPane, DisplayTaskPane
 * and RefreshTaskPane find a pane's category in its Tag and start a category read, passing an
 * AsyncStateData to Projector_ReadCategoryAsyncCallback.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Timers;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Collections.Generic;
using System.Threading;
using DRATEREX.Controls;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.SatelliteHIGHliteHead4KUHD
{
    [ToolboxItem(false)]
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region Control Events
        /// <summary>
        /// Shared ValueChanged handler for every bound ParameterControl; the control's Parameter
        /// picks the property, and one successful assignment is followed by one write request.
        /// </summary>
        private void Parameter_ValueChanged(object sender, EventArgs e)
        {
            // Set while this class writes into controls itself (see UpdateStatus), so those
            // changes that only mirror the device are not sent back to it.
            if (_internalChanging)
                return;

            // With no projector selected, after Reset or an empty SelectTaskView, there is nowhere
            // to write and the change stays in the control only.
            if (_projector == null)
                return;

            // Cleared only by the default case, so a command with no mapping below changes no
            // property and starts no write.
            bool write = true;

            ParameterControl param = sender as ParameterControl;

            try
            {
                // Each case sets exactly one projector property from the control's value; a few
                // also refresh dependent UI right after the assignment.
                switch (param.Parameter)
                {
                    // Input specific
                    case ProjectorCommand.Input:
                        // Enum-backed controls are read through ValueEnum, while plain numeric,
                        // boolean, string and some enum settings are unboxed from Value. The cast
                        // must match the boxed type, or an InvalidCastException is raised and
                        // shown below, so nothing is written.
                        _projector.Input = (InputMLS4K)param.ValueEnum;
                        break;
                    case ProjectorCommand.TestPattern:
                        _projector.TestPattern = (TestPatternMLS4K)param.ValueEnum;
                        break;

                    // Input/HDMI specific
                    case ProjectorCommand.AutoSource:
                        _projector.AutoSource = (bool)param.Value;
                        break;
                    case ProjectorCommand.EdidModeHdmi:
                        _projector.EdidModeHdmi = (EdidModeHdmi)param.ValueEnum;
                        break;

                    // Input/DisplayPort specific
                    case ProjectorCommand.EdidModeDp:
                        _projector.EdidModeDp = (EdidModeHdmi)param.ValueEnum;
                        break;

                    // Input/HDBaseT specific
                    case ProjectorCommand.EdidModeHdbt:
                        _projector.EdidModeHdbt = (EdidModeHdbt)param.ValueEnum;
                        break;

                    // Lens specific
                    case ProjectorCommand.LensLock:
                        _projector.LensLock = (bool)param.Value;
                        // LensButton reads back the lock state just assigned and enables the lens
                        // movement controls only while the lock is off.
                        LensButton();
                        break;

                    // Image specific
                    case ProjectorCommand.GAMMA:
                        _projector.Gamma = (Gamma2)param.ValueEnum;
                        break;
                    case ProjectorCommand.Hdr:
                        _projector.Hdr = (Hdr)param.ValueEnum;
                        break;
                    case ProjectorCommand.Brightness:
                        _projector.Brightness = (int)param.Value;
                        break;
                    case ProjectorCommand.Contrast:
                        _projector.Contrast = (int)param.Value;
                        break;
                    case ProjectorCommand.Saturation:
                        _projector.Saturation = (int)param.Value;
                        break;
                    case ProjectorCommand.Hue:
                        _projector.Hue = (int)param.Value;
                        break;
                    case ProjectorCommand.Sharpness:
                        _projector.Sharpness = (int)param.Value;
                        break;

                    // Image/Noise Reduction specific
                    case ProjectorCommand.NoiseReductionLevel:
                        _projector.NoiseReductionLevel = (NoiseReduction)param.ValueEnum;
                        break;

                    // Image/Setting specific
                    case ProjectorCommand.Freeze:
                        _projector.Freeze = (bool)param.Value;
                        break;
                    case ProjectorCommand.SmoothPicture:
                        _projector.SmoothPicture = (SmoothPicture)param.ValueEnum;
                        break;
                    case ProjectorCommand.BrightnessCorrection:
                        _projector.BrightCorrection = (BrightnessCorrection)param.ValueEnum;
                        break;
                    case ProjectorCommand.DynamicBlack:
                        _projector.DynamicBlack = (bool)param.Value;
                        break;
                    case ProjectorCommand.LightOffTimer:
                        _projector.LightOffTimer = (LightOffTimer)param.ValueEnum;
                        break;

                    // Color specific
                    case ProjectorCommand.ColorSpace:
                        _projector.ColorSpace = (ColorSpace)param.ValueEnum;
                        break;
                    case ProjectorCommand.ColorMode:
                        _projector.ColorMode = (ColorMode)param.ValueEnum;
                        // The Color pane's UI is updated right after the mode is assigned and
                        // before the write starts, so anything it derives from the mode uses the
                        // new value.
                        UpdateTaskPaneUI(CommandCategory.Color);
                        break;

                    // Color/Gamut specific
                    case ProjectorCommand.ColorMax:
                        _projector.ColorMax = (ColorMax2)param.ValueEnum;
                        break;

                    // Color/Balance specific
                    case ProjectorCommand.ColorTemp:
                        _projector.ColorTemp = (ColorTemp)param.ValueEnum;
                        break;

                    // Color/Balance/CST specific
                    case ProjectorCommand.RedLift:
                        _projector.RedLift = (int)param.Value;
                        break;
                    case ProjectorCommand.GreenLift:
                        _projector.GreenLift = (int)param.Value;
                        break;
                    case ProjectorCommand.BlueLift:
                        _projector.BlueLift = (int)param.Value;
                        break;
                    case ProjectorCommand.RedGain:
                        _projector.RedGain = (int)param.Value;
                        break;
                    case ProjectorCommand.GreenGain:
                        _projector.GreenGain = (int)param.Value;
                        break;
                    case ProjectorCommand.BlueGain:
                        _projector.BlueGain = (int)param.Value;
                        break;

                    // Color/Balance/HSG specific
                    case ProjectorCommand.HSGHueRed:
                        _projector.HSGHueRed = (int)param.Value;
                        break;
                    case ProjectorCommand.HSGHueGreen:
                        _projector.HSGHueGreen = (int)param.Value;
                        break;
                    case ProjectorCommand.HSGHueBlue:
                        _projector.HSGHueBlue = (int)param.Value;
                        break;
                    case ProjectorCommand.HSGHueCyan:
                        _projector.HSGHueCyan = (int)param.Value;
                        break;
                    case ProjectorCommand.HSGHueMagenta:
                        _projector.HSGHueMagenta = (int)param.Value;
                        break;
                    case ProjectorCommand.HSGHueYellow:
                        _projector.HSGHueYellow = (int)param.Value;
                        break;
                    case ProjectorCommand.HSGSaturationRed:
                        _projector.HSGSaturationRed = (int)param.Value;
                        break;
                    case ProjectorCommand.HSGSaturationGreen:
                        _projector.HSGSaturationGreen = (int)param.Value;
                        break;
                    case ProjectorCommand.HSGSaturationBlue:
                        _projector.HSGSaturationBlue = (int)param.Value;
                        break;
                    case ProjectorCommand.HSGSaturationCyan:
                        _projector.HSGSaturationCyan = (int)param.Value;
                        break;
                    case ProjectorCommand.HSGSaturationMagenta:
                        _projector.HSGSaturationMagenta = (int)param.Value;
                        break;
                    case ProjectorCommand.HSGSaturationYellow:
                        _projector.HSGSaturationYellow = (int)param.Value;
                        break;
                    case ProjectorCommand.HSGGainRed:
                        _projector.HSGGainRed = (int)param.Value;
                        break;
                    case ProjectorCommand.HSGGainGreen:
                        _projector.HSGGainGreen = (int)param.Value;
                        break;
                    case ProjectorCommand.HSGGainBlue:
                        _projector.HSGGainBlue = (int)param.Value;
                        break;
                    case ProjectorCommand.HSGGainCyan:
                        _projector.HSGGainCyan = (int)param.Value;
                        break;
                    case ProjectorCommand.HSGGainMagenta:
                        _projector.HSGGainMagenta = (int)param.Value;
                        break;
                    case ProjectorCommand.HSGGainYellow:
                        _projector.HSGGainYellow = (int)param.Value;
                        break;
                    case ProjectorCommand.HSGWhiteBalanceRed:
                        _projector.HSGWhiteBalanceRed = (int)param.Value;
                        break;
                    case ProjectorCommand.HSGWhiteBalanceGreen:
                        _projector.HSGWhiteBalanceGreen = (int)param.Value;
                        break;
                    case ProjectorCommand.HSGWhiteBalanceBlue:
                        _projector.HSGWhiteBalanceBlue = (int)param.Value;
                        break;

                    // Geometry specific
                    case ProjectorCommand.AspectRatio:
                        _projector.AspectRatio = (AspectRatio)param.ValueEnum;
                        break;
                    case ProjectorCommand.Overscan:
                        _projector.Overscan = (Overscan)param.ValueEnum;
                        break;

                    // Geometry/Digipan specific
                    case ProjectorCommand.DigitalZoom:
                        _projector.DigitalZoom = (int)param.Value;
                        break;
                    case ProjectorCommand.DigitalZoomPan:
                        _projector.DigitalZoomPan = (int)param.Value;
                        break;
                    case ProjectorCommand.DigitalZoomScan:
                        _projector.DigitalZoomScan = (int)param.Value;
                        break;

                    // Blanking
                    case ProjectorCommand.BlankingT:
                        _projector.BlankingT = (int)param.Value;
                        break;
                    case ProjectorCommand.BlankingB:
                        _projector.BlankingB = (int)param.Value;
                        break;
                    case ProjectorCommand.BlankingL:
                        _projector.BlankingL = (int)param.Value;
                        break;
                    case ProjectorCommand.BlankingR:
                        _projector.BlankingR = (int)param.Value;
                        break;

                    // Setup specific
                    case ProjectorCommand.Orientation:
                        _projector.Orientation = (DRATEREX.Tools.Orientation)param.Value;
                        break;
                    case ProjectorCommand.AltitudeSetting:
                        _projector.Altitude = (Altitude3)param.Value;
                        break;
                    case ProjectorCommand.StartupLogo:
                        _projector.StartupLogo = (StartupLogo)param.Value;
                        break;
                    case ProjectorCommand.BlankScreen:
                        _projector.BlankScreen = (BlankScreen1)param.Value;
                        break;
                    case ProjectorCommand.SmearReduction:
                        _projector.SmearReduction = (SmearReduction)param.Value;
                        break;
                    case ProjectorCommand.OutputFramerate:
                        _projector.OutputFramerate = (OutputFramerate)param.Value;
                        break;

                    // Setup/HDMI specific
                    case ProjectorCommand.HdmiEQ:
                        _projector.HdmiEQ = (HdmiEQ)param.ValueEnum;
                        break;

                    // Setup/Screen specific
                    case ProjectorCommand.SET_SCREEN_SETTING:
                        _projector.ScreenSetting = (ScreenSetting)param.Value;
                        break;

                    // Setup/Eco Mode specific
                    case ProjectorCommand.StandbyPeriod:
                        _projector.StandbyPeriod = (StandbyPeriod)param.Value;
                        break;
                    case ProjectorCommand.InstantStartup:
                        _projector.InstantStartup = (bool)param.Value;
                        break;

                    // Setup/Operation specific
                    case ProjectorCommand.KeyBacklight:
                        _projector.KeyBacklight = (bool)param.Value;
                        break;

                    // Setup/Preferences specific
                    case ProjectorCommand.ProjectorColor:
                        _projector.ProjectorColor = (ProjectorColor)param.Value;
                        break;

                    // Power specific
                    case ProjectorCommand.POWER:
                        // Power and PictureMute are also pushed into paramPower and paramPicMute
                        // by UpdateStatus, which sets _internalChanging so those updates don't
                        // come back through here.
                        _projector.Power = (bool)param.Value;
                        break;
                    case ProjectorCommand.PictureMute:
                        _projector.PictureMute = (bool)param.Value;
                        break;
                    case ProjectorCommand.PicMuteConfig:
                        _projector.PicMuteConfig = (PicMuteConfig)param.Value;
                        break;

                    // Power/Auto specific
                    case ProjectorCommand.AutoPowerOn:
                        _projector.AutoPowerOn = (bool)param.Value;
                        break;
                    case ProjectorCommand.AutoPowerOff:
                        _projector.AutoPowerOff = (AutoPowerOff)param.Value;
                        break;

                    // Power/Schedule specific
                    case ProjectorCommand.SchedulePower:
                        _projector.SchedulePower = (bool)param.Value;
                        // The schedule day and time controls are updated as soon as the schedule
                        // switch changes, before its write is started.
                        UpdateSchedulePowerDayTime();
                        break;
                    case ProjectorCommand.Schedule1OnDay:
                        // Schedule, date, time and LAN address values are passed on as the
                        // control's string, with no parsing or format check here.
                        _projector.Schedule1OnDay = (string)param.Value;
                        break;
                    case ProjectorCommand.Schedule1OnTime:
                        _projector.Schedule1OnTime = (string)param.Value;
                        break;
                    case ProjectorCommand.Schedule1OffDay:
                        _projector.Schedule1OffDay = (string)param.Value;
                        break;
                    case ProjectorCommand.Schedule1OffTime:
                        _projector.Schedule1OffTime = (string)param.Value;
                        break;
                    case ProjectorCommand.Schedule2OnDay:
                        _projector.Schedule2OnDay = (string)param.Value;
                        break;
                    case ProjectorCommand.Schedule2OnTime:
                        _projector.Schedule2OnTime = (string)param.Value;
                        break;
                    case ProjectorCommand.Schedule2OffDay:
                        _projector.Schedule2OffDay = (string)param.Value;
                        break;
                    case ProjectorCommand.Schedule2OffTime:
                        _projector.Schedule2OffTime = (string)param.Value;
                        break;

                    // Power/Clock Adjust specific
                    case ProjectorCommand.Date:
                        _projector.Date = (string)param.Value;
                        break;
                    case ProjectorCommand.Time:
                        _projector.Time = (string)param.Value;
                        break;
                    case ProjectorCommand.TimeZone:
                        _projector.TimeZone = (int)param.Value;
                        break;

                    // IR Setup specific
                    case ProjectorCommand.IREnable:
                        _projector.IREnable = (bool)param.Value;
                        break;
                    case ProjectorCommand.IRCode:
                        _projector.IRCode = (int)param.Value;
                        break;

                    // Hotkey specific
                    case ProjectorCommand.SET_HOTKEY_1:
                        _projector.HotKey1 = (HotKey)param.Value;
                        break;
                    case ProjectorCommand.SET_HOTKEY_2:
                        _projector.HotKey2 = (HotKey)param.Value;
                        break;
                    case ProjectorCommand.SET_HOTKEY_3:
                        _projector.HotKey3 = (HotKey)param.Value;
                        break;

                    // OSD specific
                    case ProjectorCommand.OSDLanguage:
                        _projector.OSDLanguageUFT = (OSDLanguageUFT)param.ValueEnum;
                        break;
                    case ProjectorCommand.OSDMenuPos:
                        _projector.OSDMenuPosition = (OSDMenuPosition)param.Value;
                        break;
                    case ProjectorCommand.OSDTimer:
                        _projector.OSDTimer = (OSDTimer)param.Value;
                        break;
                    case ProjectorCommand.OSDRotation:
                        _projector.OSDRotation = (OSDRotation)param.Value;
                        break;

                    // Network Setup specific
                    case ProjectorCommand.LanDHCP:
                        _projector.LanDHCP = (bool)param.Value;
                        break;
                    case ProjectorCommand.LanIP:
                        _projector.LanIP = (string)param.Value;
                        break;
                    case ProjectorCommand.LanSubnet:
                        _projector.LanSubnet = (string)param.Value;
                        break;
                    case ProjectorCommand.LanGateway:
                        _projector.LanGateway = (string)param.Value;
                        break;
                    case ProjectorCommand.LanDNS:
                        _projector.LanDNS = (string)param.Value;
                        break;
                    // Unmapped commands fall here; the control keeps the new value but the device
                    // is not touched.
                    default:
                        write = false;
                        break;

                }

                // Reached only after a case has assigned its property, so the write for
                // param.Parameter is started right after the new value is set.
                if (write)
                {
                    _projector.BeginWriteParameter(param.Parameter);
                }
            }
            catch (Exception ex)
            {
                // A failed cast, a throwing property setter or a failure to start the write is
                // shown as a modal message over this control; the control keeps the value the user
                // entered.
                MessageBox.Show(this, ex.Message);
            }

        }
        #endregion

        #region Control Methods
        /// <summary>
        /// Enables the lens focus, save/recall and zoom panels and the five move buttons only when
        /// the projector reports the lens unlocked; with LensLock true, all eight are disabled.
        /// </summary>
        private void LensButton()
        {
            bool b = !_projector.LensLock;
            this.panelLensFocus.Enabled = b;
            this.panelLensSaveRecall.Enabled = b;
            this.panelLensZoom.Enabled = b;
            this.buttonLensDown.Enabled = b;
            this.buttonLensUp.Enabled = b;
            this.buttonLensLeft.Enabled = b;
            this.buttonLensRight.Enabled = b;
            this.buttonLensCentre2.Enabled = b;
        }

        /// <summary>
        /// Walks the control tree depth first and gives every ParameterControl, at any depth, the
        /// same ProjectorParameters.Parameters list. Recursion stops at controls with no children;
        /// a ParameterControl that has children of its own is also descended into.
        /// </summary>
        internal void BindParameterControls(Control parent)
        {
            for (int i = 0; i < parent.Controls.Count; i++)
            {
                Control control = parent.Controls[i];

                if (control is ParameterControl)
                (control as ParameterControl).ParametersList = ProjectorParameters.Parameters;

                if (control.Controls.Count > 0)
                    BindParameterControls(control);
            }
        }
        #endregion

        #region ITasksControl Interface
        /// <summary>
        /// Returns the control to its no-projector state: no view, no projector, Home shown and
        /// disabled.
        /// </summary>
        public void Reset()
        {
            _selectedView = null;
            if (_projector != null)
            {
                // A new delegate for the same target and method removes the subscription made in
                // SelectTaskView, because delegates compare by target and method.
                _projector.StatusChanged -= new EventHandler(_selectedProjector_StatusChanged);
            }
            _projector = null;
            // Home becomes the remembered category, so Refresh does nothing until another pane is
            // picked.
            _selectedcategory = CommandCategory.Home;

            panelGroupContainer.SelectedPanel = taskPaneHome;
            // With no projector, IsTaskPaneEnabled would return false for any category, so the
            // pane is disabled directly.
            panelGroupContainer.SelectedPanel.Enabled = false;
        }

        /// <summary>
        /// Re-reads the visible pane's settings from the device; Home has no category settings, so
        /// nothing is read while Home, or no pane, is shown.
        /// </summary>
        public override void Refresh()
        {
            if (panelGroupContainer.SelectedPanel != null && _selectedcategory != CommandCategory.Home)
            {
                RefreshTaskPane(panelGroupContainer.SelectedPanel);
            }
        }

        /// <summary>
        /// Fire-and-forget send; the wait cursor only covers starting the send, and a failure to
        /// start it is shown to the user.
        /// </summary>
        internal void ExecuteCommand(ProjectorCommand command)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                _projector.BeginSendCommand(command);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message);
            }
            finally
            {
                // Restored in finally, so the wait cursor is cleared even when BeginSendCommand
                // throws.
                Cursor.Current = Cursors.Default;
            }

        }

        /// <summary>
        /// Sends a command over and over while the left mouse button is held, roughly every 100 ms
        /// plus the time each send takes. Holding the button for one second therefore gives at most
        /// about ten sends. If the button is already up when this is called, nothing is sent.
        /// </summary>
        internal void ExecuteMouseCommand(ProjectorCommand command)
        {
            // Mouse capture keeps mouse input routed to this control while the loop runs, even if
            // the pointer leaves the button.
            this.Capture = true;

            try
            {
                // MouseButtons is the live button state, so the loop ends on the first check after
                // the left button is released.
                while ((MouseButtons & MouseButtons.Left) != 0)
                {
                    // A blocking send: each pass waits for it to return, and an exception ends the
                    // loop through the finally below with no message box, unlike ExecuteCommand.
                    _projector.SendCommand(command);
                    // Pumps pending window messages so the UI keeps painting and responding while
                    // this loop holds the calling thread.
                    Application.DoEvents();
                    Thread.Sleep(100);
                }
            }
            finally
            {
                // Released in finally, so capture is dropped even when SendCommand throws.
                this.Capture = false;
            }
        }

        /// <summary>
        /// Shows Home directly, without starting a read and without touching _previousTaskPane.
        /// </summary>
        public void SelectHomeTaskPane()
        {
            panelGroupContainer.SelectedPanel = taskPaneHome;
        }

        /// <summary>
        /// _previousTaskPane is used once. It is shown if it is set and not already selected,
        /// otherwise Home is shown, and either way it is cleared so a second call goes to Home.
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
        /// Maps a category to its pane and shows it through DisplayTaskPane, which also starts the
        /// read of that category's settings.
        /// </summary>
        public void SelectTaskPane(CommandCategory category)
        {
            Panel taskpane = null;

            // A category with no case here leaves taskpane null.
            switch (category)
            {
                case CommandCategory.Home:
                    taskpane = taskPaneHome;
                    break;
                case CommandCategory.Input:
                    taskpane = taskPaneInput;
                    break;
                case CommandCategory.EdidHdr:
                    taskpane = taskPaneEdid;
                    break;
                case CommandCategory.Lens:
                    taskpane = taskPaneLens;
                    break;
                case CommandCategory.Image:
                    taskpane = taskPaneImage;
                    break;
                case CommandCategory.Color:
                    taskpane = taskPaneColor;
                    break;
                case CommandCategory.Gamut:
                    taskpane = taskPaneColorMax;
                    break;
                case CommandCategory.MCGD:
                    taskpane = taskPaneManColorMatch;
                    break;
                case CommandCategory.Colorimetry:
                    taskpane = taskPaneLiftsAndGains;
                    break;
                case CommandCategory.Geometry:
                    taskpane = taskPaneGeometry;
                    break;
                case CommandCategory.Blanking:
                    taskpane = taskPaneBlanking;
                    break;
                case CommandCategory.Setup:
                    taskpane = taskPaneSetup;
                    break;
                case CommandCategory.IRSetup:
                    taskpane = taskPaneIR;
                    break;
                case CommandCategory.ClockAdjust:
                    taskpane = taskPaneClockAdjust;
                    break;
                case CommandCategory.HotKey:
                    taskpane = taskPaneHotkey;
                    break;
                case CommandCategory.Power:
                    taskpane = taskPanePower;
                    break;
                case CommandCategory.OSD:
                    taskpane = taskPaneOSD;
                    break;
                case CommandCategory.MemPreset:
                    taskpane = taskPaneMemPresets;
                    break;
                case CommandCategory.NetworkSetup:
                    taskpane = taskPaneNetworkSetup;
                    break;
                case CommandCategory.Settings3D:
                    taskpane = taskPane3D;
                    break;
                case CommandCategory.Information:
                    taskpane = taskPaneInformation;
                    break;
                case CommandCategory.System:
                    taskpane = taskPaneSystemInformation;
                    break;
                case CommandCategory.ThermalInfo:
                    taskpane = taskPaneThermalInformation;
                    break;
                case CommandCategory.ErrorInfo:
                    taskpane = taskPaneErrorInformation;
                    break;
                case CommandCategory.Diagnostics:
                    taskpane = taskPaneDiagnostics;
                    break;
            }

            // Any category that is not enabled falls back to Home, even one with no pane. For
            // example, Diagnostics maps to taskPaneDiagnostics, but IsTaskPaneEnabled always
            // returns false for it, so Home is shown; every category likewise goes to Home while
            // no projector is selected.
            if (!IsTaskPaneEnabled(category))
                taskpane = taskPaneHome;

            // Null only for an enabled category without a pane, for example ImageCorrect2 on a
            // connected projector that supports blanking; the current pane then stays as it is.
            if (taskpane != null)
            {
                // Cleared so that SelectPreviousTaskPane, called after a direct selection, goes to
                // Home.
                _previousTaskPane = null;
                DisplayTaskPane(taskpane);
            }
        }

        /// <summary>
        /// Status for any view other than the selected one is ignored.
        /// </summary>
        public void UpdateStatus(ProjectorViewElement viewElement)
        {
            if (viewElement == _selectedView)
            {
                if (viewElement.IsProjectorConnected && !viewElement.Locked)
                {
                    // Guards Parameter_ValueChanged so these assignments, which only mirror the
                    // device's current state, are not written back to it.
                    _internalChanging = true;
                    paramPower.Value = viewElement.Power;
                    paramPicMute.Value = viewElement.Shutter;
                    _internalChanging = false;
                }

                // The shown pane's enabled state is recomputed on every update for the selected
                // view, so a view that goes offline or becomes locked disables the pane even
                // though the control updates above were skipped.
                panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
            }
        }

        /// <summary>
        /// Receives StatusChanged from the selected projector only while SelectTaskView keeps it
        /// subscribed.
        /// </summary>
        void _selectedProjector_StatusChanged(object sender, EventArgs e)
        {
            PowerStatusViewUpdate();
        }

        /// <summary>
        /// Switches the control to a new projector view, or to the no-projector state when the view
        /// or its projector is null.
        /// </summary>
        internal void SelectTaskView(ProjectorViewElement viewElement)
        {
            // Detaches from the previous projector first, so only the newly selected one can drive
            // PowerStatusViewUpdate.
            if (_projector != null)
                _projector.StatusChanged -= new EventHandler(_selectedProjector_StatusChanged);

            // A view without a projector is treated the same as no selection.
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
                _projector = viewElement.Projector as Projector;
                // Subscribed after _projector is stored, so PowerStatusViewUpdate reads the new
                // projector.
                _projector.StatusChanged += new EventHandler(_selectedProjector_StatusChanged);

                // The check uses the category of the pane already shown, so switching projectors
                // keeps the same pane and re-evaluates it.
                panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
                // Page set-up and the first read-back are skipped while the device is offline or
                // locked; the page is just disabled above.
                if (viewElement.IsProjectorConnected && !viewElement.Locked)
                {
                    // Feature-dependent panes and the color spin box ranges are set up each time a
                    // connected, unlocked view is selected.
                    InitializeTaskPanes(viewElement);

                    // Showing the current non-Home pane again starts a read of its category from
                    // the newly selected projector.
                    if (panelGroupContainer.SelectedPanel != taskPaneHome)
                        DisplayTaskPane(panelGroupContainer.SelectedPanel);
                }
            }
        }

        /// <summary>
        /// Reads Power on the calling thread, then applies the enable state on the control's UI
        /// thread through BeginInvoke, so it can run from the StatusChanged handler whatever thread
        /// raises it. When the projector is on, the container and the shown pane follow
        /// IsTaskPaneEnabled; when it is off, both are disabled.
        /// </summary>
        public void PowerStatusViewUpdate()
        {
            if (_projector.Power)
            {
                this.BeginInvoke((MethodInvoker)(() => {
                    // The category is read when the queued delegate runs, not when it is queued,
                    // so a pane change in between is taken into account.
                    var b = IsTaskPaneEnabled(this._selectedcategory);
                    (this).panelGroupContainer.SelectedPanel.Enabled = b;
                    (this).panelGroupContainer.Enabled = b;
                }));
            }
            else
            {
                // Powered off: the whole container is disabled whatever the category.
                this.BeginInvoke((MethodInvoker)(() => {
                    (this).panelGroupContainer.SelectedPanel.Enabled = false;
                    (this).panelGroupContainer.Enabled = false;
                }));
            }
        }

        /// <summary>
        /// Keeps _selectedcategory in step with the shown pane; a pane without a Tag leaves the
        /// previous category in place, and that category is then used for the enable check.
        /// </summary>
        private void PanelGroupContainer_SelectedPanelChanged(object sender, EventArgs e)
        {
            if (panelGroupContainer.SelectedPanel.Tag != null)
                _selectedcategory = (CommandCategory)panelGroupContainer.SelectedPanel.Tag;

            panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
        }

        /// <summary>
        /// Shows a pane and, except for Home, starts reading its category's settings from the
        /// projector.
        /// </summary>
        internal void DisplayTaskPane(Panel taskPane)
        {
            // Every pane passed here must carry its CommandCategory in Tag, because unboxing a
            // null Tag throws.
            CommandCategory category = (CommandCategory)taskPane.Tag;
            panelGroupContainer.SelectedPanel = taskPane;

            // Home has no category settings, so it is shown without a read and its enabled state
            // is not changed here.
            if (category == CommandCategory.Home)
                return;

            // Bundles the category, the view and the pane as they are now, and is passed along
            // with the callback to the read.
            AsyncStateData state = new AsyncStateData(category, _selectedView, taskPane);

            // On a false return the pane stays disabled with busy text on the view, and the read
            // completes later through the callback. On a true return the controls are filled and
            // the UI updated at once, and the pane is enabled by the usual rules.
            if (!_projector.BeginReadCategorySettings(category, Projector_ReadCategoryAsyncCallback, state))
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

        /// <summary>
        /// Unlike DisplayTaskPane, always goes through the busy state and RefreshCategorySettings,
        /// with no immediate display and no Home check; Refresh calls it only for non-Home
        /// categories.
        /// </summary>
        internal void RefreshTaskPane(Panel taskPane)
        {
            // Without a projector it returns before touching the pane or the view.
            if (_projector == null) return;

            CommandCategory category = (CommandCategory)taskPane.Tag;
            panelGroupContainer.SelectedPanel = taskPane;

            // SelectTaskView and Reset set _selectedView and _projector together, so with
            // _projector non-null the view is set as well.
            _selectedView.BusyText = "Reading " + category.ToString() + "...";
            taskPane.Enabled = false;

            AsyncStateData state = new AsyncStateData(category, _selectedView, taskPane);
            _projector.RefreshCategorySettings(category, Projector_ReadCategoryAsyncCallback, state);
        }

        /// <summary>
        /// Enables the 3D pane and its link only for a 3D-capable projector and the blanking link
        /// only when blanking is supported, then sets the color spin box ranges.
        /// </summary>
        private void InitializeTaskPanes(ProjectorViewElement viewElement)
        {
            bool b = viewElement.Projector.Is3DProjector;
            taskPane3D.Enabled = b;
            link3DSettings.Enabled = b;
            linkGeometryBlanking.Enabled = viewElement.Projector.SupportsBlanking;

            InitColor();
        }
        #endregion

        /// <summary>
        /// Sets the ranges of three groups of coordinate spin boxes from the projector's parameter
        /// table. Each group takes one entry's Minimum and Maximum, scales them by the same divisor
        /// and applies them to every box in the group.
        /// </summary>
        private void InitColor()
        {
            if (_projector == null)
                return;

            // Indexing throws KeyNotFoundException if McgdData3, Tcgd1Data3 or Tcgd2Data3 is
            // missing from the dictionary.
            Dictionary<ProjectorCommand, ParameterInfo> pParameterInfo = _projector.GetParameterDictionary();

            // CGD-MCGD
            ParameterInfo pInfo365 = pParameterInfo[ProjectorCommand.McgdData3];
            // Minimum is converted to decimal before dividing, so the division is done in decimal
            // and keeps a fractional bound instead of truncating it.
            decimal minill365 = (decimal)pInfo365.Minimum / WRITE_BUSY_DELAY;
            decimal maxill365 = (decimal)pInfo365.Maximum / WRITE_BUSY_DELAY;
            // Minimum is set before Maximum. NumericUpDown raises Maximum to meet a new Minimum
            // that exceeds it, and the Maximum line that follows then sets the final bound. All
            // eight boxes of this group share these bounds.
            nudMCGDGX.Minimum = minill365;
            nudMCGDGX.Maximum = maxill365;
            nudMCGDGY.Minimum = minill365;
            nudMCGDGY.Maximum = maxill365;
            nudMCGDRX.Minimum = minill365;
            nudMCGDRX.Maximum = maxill365;
            nudMCGDRY.Minimum = minill365;
            nudMCGDRY.Maximum = maxill365;
            nudMCGDBX.Minimum = minill365;
            nudMCGDBX.Maximum = maxill365;
            nudMCGDBY.Minimum = minill365;
            nudMCGDBY.Maximum = maxill365;
            nudMCGDWX.Minimum = minill365;
            nudMCGDWX.Maximum = maxill365;
            nudMCGDWY.Minimum = minill365;
            nudMCGDWY.Maximum = maxill365;

            // TCGD-MCGD-A (Mode1)
            ParameterInfo pInfo371 = pParameterInfo[ProjectorCommand.Tcgd1Data3];
            decimal minill371 = (decimal)pInfo371.Minimum / WRITE_BUSY_DELAY;
            decimal maxill371 = (decimal)pInfo371.Maximum / WRITE_BUSY_DELAY;
            // All fourteen boxes of Mode1 share the bounds taken from Tcgd1Data3.
            nudTCGDGX1.Minimum = minill371;
            nudTCGDGX1.Maximum = maxill371;
            nudTCGDGY1.Minimum = minill371;
            nudTCGDGY1.Maximum = maxill371;
            nudTCGDRX1.Minimum = minill371;
            nudTCGDRX1.Maximum = maxill371;
            nudTCGDRY1.Minimum = minill371;
            nudTCGDRY1.Maximum = maxill371;
            nudTCGDBX1.Minimum = minill371;
            nudTCGDBX1.Maximum = maxill371;
            nudTCGDBY1.Minimum = minill371;
            nudTCGDBY1.Maximum = maxill371;
            nudTCGDWX1.Minimum = minill371;
            nudTCGDWX1.Maximum = maxill371;
            nudTCGDWY1.Minimum = minill371;
            nudTCGDWY1.Maximum = maxill371;
            nudTCGDMX1.Minimum = minill371;
            nudTCGDMX1.Maximum = maxill371;
            nudTCGDMY1.Minimum = minill371;
            nudTCGDMY1.Maximum = maxill371;
            nudTCGDYX1.Minimum = minill371;
            nudTCGDYX1.Maximum = maxill371;
            nudTCGDYY1.Minimum = minill371;
            nudTCGDYY1.Maximum = maxill371;
            nudTCGDCX1.Minimum = minill371;
            nudTCGDCX1.Maximum = maxill371;
            nudTCGDCY1.Minimum = minill371;
            nudTCGDCY1.Maximum = maxill371;

            // TCGD-MCGD-B (Mode2)
            ParameterInfo pInfo386 = pParameterInfo[ProjectorCommand.Tcgd2Data3];
            decimal minill386 = (decimal)pInfo386.Minimum / WRITE_BUSY_DELAY;
            decimal maxill386 = (decimal)pInfo386.Maximum / WRITE_BUSY_DELAY;
            // All fourteen boxes of Mode2 share the bounds taken from Tcgd2Data3.
            nudTCGDGX2.Minimum = minill386;
            nudTCGDGX2.Maximum = maxill386;
            nudTCGDGY2.Minimum = minill386;
            nudTCGDGY2.Maximum = maxill386;
            nudTCGDRX2.Minimum = minill386;
            nudTCGDRX2.Maximum = maxill386;
            nudTCGDRY2.Minimum = minill386;
            nudTCGDRY2.Maximum = maxill386;
            nudTCGDBX2.Minimum = minill386;
            nudTCGDBX2.Maximum = maxill386;
            nudTCGDBY2.Minimum = minill386;
            nudTCGDBY2.Maximum = maxill386;
            nudTCGDWX2.Minimum = minill386;
            nudTCGDWX2.Maximum = maxill386;
            nudTCGDWY2.Minimum = minill386;
            nudTCGDWY2.Maximum = maxill386;
            nudTCGDMX2.Minimum = minill386;
            nudTCGDMX2.Maximum = maxill386;
            nudTCGDMY2.Minimum = minill386;
            nudTCGDMY2.Maximum = maxill386;
            nudTCGDYX2.Minimum = minill386;
            nudTCGDYX2.Maximum = maxill386;
            nudTCGDYY2.Minimum = minill386;
            nudTCGDYY2.Maximum = maxill386;
            nudTCGDCX2.Minimum = minill386;
            nudTCGDCX2.Maximum = maxill386;
            nudTCGDCY2.Minimum = minill386;
            nudTCGDCY2.Maximum = maxill386;
        }

        /// <summary>
        /// A pane without a Tag is judged as Home, so it is enabled under the same connection rules
        /// as any ordinary category.
        /// </summary>
        internal bool IsTaskPaneEnabled(Panel taskPane)
        {
            if (taskPane.Tag == null)
            {
                return IsTaskPaneEnabled(CommandCategory.Home);
            }
            else
            {
                CommandCategory category = (CommandCategory)taskPane.Tag;
                return IsTaskPaneEnabled(category);
            }
        }

        /// <summary>
        /// The checks run in order: a missing view or projector, then a disconnected or locked
        /// view, each make every category disabled before any feature check runs. For example, a
        /// connected, unlocked projector without blanking support gives false for ImageCorrect2 but
        /// true for Color.
        /// </summary>
        public bool IsTaskPaneEnabled(CommandCategory category)
        {
            if (_selectedView == null || _projector == null)
                return false;

            if (!_selectedView.IsProjectorConnected || _selectedView.Locked)
                return false;

            // Categories not listed here fall through to true.
            switch (category)
            {
                case CommandCategory.ImageCorrect2:
                    if (!_projector.SupportsBlanking)
                        return false;
                    break;

                case CommandCategory.D3D:
                    if (!_projector.Is3DProjector)
                        return false;
                    break;

                // These five categories are disabled for every projector.
                case CommandCategory.Household:
                case CommandCategory.Cameras:
                case CommandCategory.ImageEnhancement:
                case CommandCategory.Explorer:
                case CommandCategory.Diagnostics:
                    return false;
            }

            return true;
        }
    }
}
