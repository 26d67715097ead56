/*
 * Relays edits from ParameterControl widgets to the selected projector, chooses and fills task
 * panels by command category, and decides which panels are enabled. SelectTaskView binds a
 * ProjectorViewElement and its Projector, subscribes to StatusChanged and prepares the panels.
 * SelectTaskPane and DisplayTaskPane pick a panel whose Tag holds its CommandCategory and start
 * reading that category from the projector. Parameter_ValueChanged copies a control's value into
 * the matching projector property and then starts the write. The members share _projector,
 * _selectedView, _selectedcategory, _previousTaskPane and the _internalChanging flag, and most
 * enable decisions go through IsTaskPaneEnabled.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Threading;
using System.Security;

using DRATEREX.Tools;
using DRATEREX.Controls;

#endregion

namespace DRATEREX.Projector.Model.SatelliteTitanHeadWU {
    public partial class TasksControl : UserControl, ITasksControl {
        /// <summary>
        /// Shared ValueChanged handler for the parameter controls: it maps the control's Parameter
        /// to one projector property setter, assigns the cast value, and then starts a write of
        /// that parameter.
        /// </summary>
        void Parameter_ValueChanged(object sender, EventArgs e) {
            // UpdateStatus raises this flag while it pushes projector state into the controls, so
            // those programmatic changes are not echoed back to the projector as writes.
            if (_internalChanging) return;
            // After Reset, or after SelectTaskView receives a view without a projector, there is
            // nothing to write to, so edits are dropped.
            if (_projector == null) return;

            // Stays true for every mapped case; only the default branch clears it, so a parameter
            // with no mapping never starts a write.
            bool sendCommand = true;
            ParameterControl pc = sender as ParameterControl;
            try {

                // Enum parameters read ValueEnum and the rest read Value with a direct cast; a
                // value of the wrong runtime type throws an InvalidCastException, which the catch
                // below shows in a message box.
                switch (pc.Parameter) {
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
                    case ProjectorCommand.LensLock:
                        _projector.LensLock = (bool)pc.Value;
                        // LensButton reads _projector.LensLock after the assignment above, so the
                        // lens controls follow the new lock state before the write starts.
                        LensButton();
                        break;
                    case ProjectorCommand.Gamma:
                        _projector.Gamma = (Gamma2)pc.ValueEnum;
                        break;
                    case ProjectorCommand.Hdr:
                        _projector.Hdr = (Hdr)pc.ValueEnum;
                        break;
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
                    case ProjectorCommand.NoiseReduction:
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
                        // The light-off timer control is usable only while dynamic black is on, so
                        // its Enabled state tracks the value that was just set.
                        paramLightOffTimer.Enabled = _projector.DynamicBlack;
                        break;
                    case ProjectorCommand.LightOffTimer:
                        _projector.LightOffTimer = (LightOffTimer0)pc.ValueEnum;
                        break;
                    case ProjectorCommand.ColorSpace:
                        _projector.ColorSpace = (ColorSpace)pc.ValueEnum;
                        break;
                    case ProjectorCommand.ColorMode:
                        _projector.ColorMode = (Tools.ColorMode)pc.ValueEnum;
                        // A colour mode change can affect the rest of the Color panel, so that
                        // panel's UI is updated straight away.
                        UpdateTaskPaneUI(CommandCategory.Color);
                        break;
                    case ProjectorCommand.ColorMax:
                        _projector.ColorMax = (ColorMax2)pc.ValueEnum;
                        // The ColorMax selection can alter the ColorMax adjustment controls, so
                        // that sub-category's UI is updated here.
                        UpdateTaskPaneUI(CommandCategory.Picture_ColorAdjustment_ColorMax);
                        break;
                    case ProjectorCommand.ColorTemp:
                        _projector.ColorTemp = (ColorTemp)pc.ValueEnum;
                        break;
                    case ProjectorCommand.RedLift:
                        _projector.RedLift = (int)pc.Value;
                        break;
                    case ProjectorCommand.GreenLift:
                        _projector.GreenLift = (int)pc.Value;
                        break;
                    case ProjectorCommand.BlueLift:
                        _projector.BlueLift = (int)pc.Value;
                        break;
                    case ProjectorCommand.RedGain:
                        _projector.RedGain = (int)pc.Value;
                        break;
                    case ProjectorCommand.GreenGain:
                        _projector.GreenGain = (int)pc.Value;
                        break;
                    case ProjectorCommand.BlueGain:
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
                        // Pan and scan only apply to a zoomed picture: a zoom of 0 disables both
                        // controls, and any positive value such as 1 enables them.
                        bool zoomEnable = _projector.DigitalZoom > 0;
                        paramDigitalPan.Enabled = zoomEnable;
                        paramDigitalScan.Enabled = zoomEnable;
                        break;
                    case ProjectorCommand.DigitalZoomPan:
                        _projector.DigitalZoomPan = (int)pc.Value;
                        break;
                    case ProjectorCommand.DigitalZoomScan:
                        _projector.DigitalZoomScan = (int)pc.Value;
                        break;
                    case ProjectorCommand.BlankingT:
                        _projector.BlankingT = (int)pc.Value;
                        break;
                    case ProjectorCommand.BlankingB:
                        _projector.BlankingB = (int)pc.Value;
                        break;
                    case ProjectorCommand.BlankingL:
                        _projector.BlankingL = (int)pc.Value;
                        break;
                    case ProjectorCommand.BlankingR:
                        _projector.BlankingR = (int)pc.Value;
                        break;
                    case ProjectorCommand.Orientation:
                        _projector.Orientation = (Tools.Orientation)pc.Value;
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
                    case ProjectorCommand.OutputFramerate:
                        _projector.OutputFramerate = (OutputFramerate)pc.Value;
                        break;
                    case ProjectorCommand.HdmiEQ:
                        _projector.HdmiEQ = (HdmiEQ)pc.ValueEnum;
                        break;
                    case ProjectorCommand.LaserCalibEnable:
                        _projector.LaserColourCal = (bool)pc.Value;
                        break;
                    case ProjectorCommand.ScreenSetting:
                        _projector.ScreenSetting = (ScreenSetting)pc.Value;
                        // The screen setting changes the valid range of the screen position
                        // control, so the range is recomputed straight after the new setting is
                        // stored.
                        UpdateScreenPositionRange();
                        break;
                    case ProjectorCommand.ScreenPosition:
                        // Screen position goes through SetScreenPosition rather than a plain
                        // property assignment; sendCommand stays true, so the write below still
                        // runs.
                        SetScreenPosition((int)pc.Value);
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
                    case ProjectorCommand.StandbyMode:
                        _projector.StandByMode = (StandbyModeMV)pc.Value;
                        break;
                    case ProjectorCommand.StandbyPeriod:
                        _projector.StandbyPeriod = (StandbyPeriod)pc.Value;
                        break;
                    case ProjectorCommand.InstantStartup:
                        _projector.InstantStartup = (bool)pc.Value;
                        break;
                    case ProjectorCommand.SchedulePower:
                        _projector.SchedulePower = (bool)pc.Value;
                        // Turning scheduled power on or off changes which schedule day and time
                        // controls apply, so they are updated straight away.
                        UpdateSchedulePowerDayTime();
                        break;
                    case ProjectorCommand.Schedule1OnDay:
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
                    case ProjectorCommand.KeyBacklight:
                        _projector.KeyBacklight = (bool)pc.Value;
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
                    case ProjectorCommand.MenuLanguage:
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
                    case ProjectorCommand.ProjectorColor:
                        _projector.ProjectorColor = (ProjectorColor)pc.Value;
                        break;
                    default:
                        // Parameters with no case here are left unchanged and no write is started
                        // for them.
                        sendCommand = false;
                        break;
                }
                // Write parameter
                if (sendCommand) {
                    // The property was assigned first, so the projector already holds the new
                    // value when the write of this parameter starts.
                    _projector.BeginWriteParameter(pc.Parameter);
                }
            } catch (Exception ex) { MessageBox.Show(this, ex.Message); }

        }
        /// <summary>
        /// Enables lens movement, zoom, focus and save/recall controls only while the lens is
        /// unlocked; the local variable named LensLock holds the inverse of the projector's lock
        /// flag.
        /// </summary>
        void LensButton() {
            bool LensLock = !_projector.LensLock;
            panelLensFocus.Enabled = LensLock;
            panelLensSaveRecall.Enabled = LensLock;
            panelLensZoom.Enabled = LensLock;
            buttonLensDown.Enabled = LensLock;
            buttonLensUp.Enabled = LensLock;
            buttonLensLeft.Enabled = LensLock;
            buttonLensRight.Enabled = LensLock;
            buttonLensCentre2.Enabled = LensLock;
        }
        /// <summary>
        /// Walks the control tree depth first and gives every ParameterControl the shared
        /// ProjectorParameters.Parameters list; any control with children, a ParameterControl
        /// included, is descended into, so nested panels are covered too.
        /// </summary>
        internal void BindParameterControls(Control parent) {
            for (int i = 0; i < parent.Controls.Count; i++) {
                Control control = parent.Controls[i];
                if (control is ParameterControl) ((ParameterControl)control).ParametersList = ProjectorParameters.Parameters;
                if (control.Controls.Count > 0) BindParameterControls(control);
            }
        }
        /// <summary>
        /// Returns the control to its unbound state. The handler is detached before _projector is
        /// cleared, because removing it needs the old reference; an equal new delegate removes the
        /// earlier one, since delegates compare by target and method.
        /// </summary>
        public void Reset() {
            _selectedView = null;
            if (_projector != null)
                _projector.StatusChanged -= new EventHandler(_selectedProjector_StatusChanged);
            _projector = null;
            // With the category at Unknown, Refresh does nothing until a panel with a category is
            // selected again.
            _selectedcategory = CommandCategory.Unknown;
            panelGroupContainer.SelectedPanel = taskPaneHome;
            // The Home panel is shown disabled; with no projector bound, IsTaskPaneEnabled would
            // return false anyway.
            panelGroupContainer.SelectedPanel.Enabled = false;
        }
        /// <summary>
        /// Overrides Control.Refresh without calling the base: instead of a repaint, it re-reads
        /// the current panel's category from the projector, and only when a real category is
        /// selected.
        /// </summary>
        public override void Refresh() {
            if (panelGroupContainer.SelectedPanel != null && _selectedcategory != CommandCategory.Unknown)
                RefreshTaskPane(panelGroupContainer.SelectedPanel);
        }
        /// <summary>
        /// Starts a single command with a wait cursor shown; the finally block restores the cursor
        /// even if starting the command throws, and the exception is shown in a message box.
        /// </summary>
        internal void ExecuteCommand(ProjectorCommand command) {
            try {
                Cursor.Current = Cursors.WaitCursor;
                _projector.BeginSendCommand(command);
            } catch (Exception ex) { MessageBox.Show(this, ex.Message); } finally {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Repeats a command for as long as the left mouse button is held, as with press-and-hold
        /// lens buttons. Capturing the mouse lets the release be seen even if the pointer leaves
        /// the control.
        /// </summary>
        internal void ExecuteMouseCommand(ProjectorCommand command) {

            // Capture mouse events.
            Capture = true;
            // Loop until a mouse button is release
            try {
                // Control.MouseButtons reads the live button state, and the check runs before the
                // first send, so a button that was already released sends nothing. Each pass sends
                // synchronously, pumps messages with DoEvents so the UI stays responsive and the
                // release can register, then waits about 100 ms.
                while (((MouseButtons & MouseButtons.Left) != 0)) {
                    _projector.SendCommand(command);
                    Application.DoEvents();
                    // Delay between commands
                    Thread.Sleep(100);
                }
            }
            finally {
                // Release the mouse
                Capture = false;
            }
        }
        /// <summary>
        /// Shows the Home panel directly, without starting a category read and without touching
        /// _previousTaskPane.
        /// </summary>
        public void SelectHomeTaskPane() {
            panelGroupContainer.SelectedPanel = taskPaneHome;
        }
        /// <summary>
        /// Goes back one step at most: if a previous panel was recorded and differs from the
        /// current one, it is shown; otherwise Home is shown.
        /// </summary>
        public void SelectPreviousTaskPane() {
            if (_previousTaskPane != null && _previousTaskPane != panelGroupContainer.SelectedPanel)
                panelGroupContainer.SelectedPanel = _previousTaskPane;
            else
                panelGroupContainer.SelectedPanel = taskPaneHome;

            // Cleared after use, so a second call in a row always lands on Home.
            _previousTaskPane = null;
        }
        /// <summary>
        /// Maps a category to its panel and shows it through DisplayTaskPane, which also starts the
        /// settings read.
        /// </summary>
        public void SelectTaskPane(CommandCategory category) {

            // Categories without a case leave this null. If IsTaskPaneEnabled then reports them
            // enabled, as for FavoriteInput1Regular on a projector with blanking support, nothing
            // changes on screen.
            Panel taskPane = null;
            switch (category) {
                case CommandCategory.Unknown: taskPane = taskPaneHome; break;
                case CommandCategory.Input: taskPane = taskPaneInput; break;
                case CommandCategory.Edid: taskPane = taskPaneEdid; break;
                case CommandCategory.Lens: taskPane = taskPaneLens; break;
                case CommandCategory.Image: taskPane = taskPaneImage; break;
                case CommandCategory.Color: taskPane = taskPaneColor; break;
                case CommandCategory.ColorMax: taskPane = taskPaneColorMax; break;
                case CommandCategory.ManColorMatch: taskPane = taskPaneManColorMatch; break;
                case CommandCategory.LiftsAndGains: taskPane = taskPaneLiftsAndGains; break;
                case CommandCategory.Geometry: taskPane = taskPaneGeometry; break;
                case CommandCategory.Blanking: taskPane = taskPaneBlanking; break;
                case CommandCategory.Setup: taskPane = taskPaneSetup; break;
                case CommandCategory.IR: taskPane = taskPaneIR; break;
                case CommandCategory.ClockAdjust: taskPane = taskPaneClockAdjust; break;
                case CommandCategory.Hotkey: taskPane = taskPaneHotkey; break;
                case CommandCategory.Power: taskPane = taskPanePower; break;
                case CommandCategory.OSD: taskPane = taskPaneOSD; break;
                case CommandCategory.Memory: taskPane = taskPaneMemPresets; break;
                case CommandCategory.NWSetup: taskPane = taskPaneNetworkSetup; break;
                case CommandCategory.Settings3D: taskPane = taskPane3D; break;
                case CommandCategory.Information: taskPane = taskPaneInformation; break;
                case CommandCategory.SystemInformation: taskPane = taskPaneSystemInformation; break;
                case CommandCategory.ThermalInformation: taskPane = taskPaneThermalInformation; break;
                case CommandCategory.ErrorInformation: taskPane = taskPaneErrorInformation; break;
                case CommandCategory.Diag: taskPane = taskPaneDiagnostics; break;
            }
            // Disabled categories fall back to Home; this covers Keystone, Warping, EdgeBlend,
            // BlackLevel and Diag, and every category when no projector is connected or the view
            // is locked.
            if (!IsTaskPaneEnabled(category)) taskPane = taskPaneHome;
            if (taskPane != null) {
                // An explicit selection discards any recorded previous panel.
                _previousTaskPane = null;
                DisplayTaskPane(taskPane);
            }
        }
        /// <summary>
        /// Status push for one view element, which is ignored unless it is the selected view.
        /// </summary>
        public void UpdateStatus(ProjectorViewElement viewElement) {
            if (viewElement == _selectedView) {

                // Power and shutter controls are only synchronised while the projector is
                // connected and the view is unlocked.
                if (viewElement.IsProjectorConnected && !viewElement.Locked) {
                    // Update power status buttons
                    _internalChanging = true;
                    // These assignments happen under _internalChanging, so Parameter_ValueChanged
                    // returns early and sends nothing back to the projector.
                    paramPower.Value = viewElement.Power;
                    paramPicMute.Value = viewElement.Shutter;
                    _internalChanging = false;
                }
                // Runs even when the view is disconnected or locked, so the current panel is
                // disabled in that case.
                panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
            }
        }
        /// <summary>
        /// StatusChanged handler for the bound projector; it defers to PowerStatusViewUpdate, which
        /// posts its UI work through BeginInvoke.
        /// </summary>
        void _selectedProjector_StatusChanged(object sender, EventArgs e) {
            PowerStatusViewUpdate();
        }

        /// <summary>
        /// Binds the control to a view element, or unbinds it when the element or its projector is
        /// null.
        /// </summary>
        internal void SelectTaskView(ProjectorViewElement viewElement) {
            // Always detaches from the old projector first, so switching views never leaves a
            // handler on a projector that is no longer shown.
            if (_projector != null)
                _projector.StatusChanged -= new EventHandler(_selectedProjector_StatusChanged);

            if (viewElement == null || viewElement.Projector == null) {
                _selectedView = null;
                _projector = null;
                panelGroupContainer.SelectedPanel = taskPaneHome;
                panelGroupContainer.SelectedPanel.Enabled = false;
            } else {

                _selectedView = viewElement;
                // The element's projector is cast with "as", and the concrete Projector type is
                // what is used from here on.
                _projector = viewElement.Projector as Projector;
                _projector.StatusChanged += new EventHandler(_selectedProjector_StatusChanged);
                // The current panel's enabled state is re-evaluated before any reading starts,
                // because connection and lock state may differ from the previous view's.
                panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
                if (viewElement.IsProjectorConnected && !viewElement.Locked) {
                    // Initialize task panes if necessary
                    InitializeTaskPanes(viewElement);
                    // Update the presently selected task pane
                    if (panelGroupContainer.SelectedPanel != taskPaneHome)
                        DisplayTaskPane(panelGroupContainer.SelectedPanel);
                }
            }
        }
        /// <summary>
        /// Reads Power on the calling thread, then posts the UI change with BeginInvoke so it runs
        /// on the control's thread. This needs a created window handle and a bound projector.
        /// </summary>
        public void PowerStatusViewUpdate() {
            if (_projector.Power) {
                // When power is on, the container and the current panel are both enabled according
                // to the usual category rules.
                this.BeginInvoke (new MethodInvoker (() => {
                    bool isEnabled = IsTaskPaneEnabled (_selectedcategory);
                    panelGroupContainer.SelectedPanel.Enabled = isEnabled;
                    panelGroupContainer.Enabled = isEnabled;
                }));
            } else {
                // When power is off, the whole container is disabled whatever the category rules
                // say.
                this.BeginInvoke (new MethodInvoker (() => {
                    panelGroupContainer.SelectedPanel.Enabled = false;
                    panelGroupContainer.Enabled = false;
                }));
            }
        }

        /// <summary>
        /// Keeps _selectedcategory in step with the shown panel. A panel with no Tag keeps the
        /// previous category, so the enable check below uses that category.
        /// </summary>
        void PanelGroupContainer_SelectedPanelChanged(object sender, EventArgs e) {

            if (panelGroupContainer.SelectedPanel.Tag != null) _selectedcategory = (CommandCategory)panelGroupContainer.SelectedPanel.Tag;
            panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
        }

        /// <summary>
        /// Shows a panel and loads its category. The panel's Tag must be a CommandCategory, because
        /// unboxing a null Tag throws.
        /// </summary>
        internal void DisplayTaskPane(Panel taskPane) {
            CommandCategory taskCategory = (CommandCategory)taskPane.Tag;
            panelGroupContainer.SelectedPanel = taskPane;
            // The Home panel is tagged Unknown and nothing is read for it; with no projector
            // bound, the panel is only selected.
            if (taskCategory != CommandCategory.Unknown && _projector != null) {
                AsyncStateData asyncStateData = new AsyncStateData(taskCategory, _selectedView, taskPane);
                // A false return is treated as a read in progress: a busy message is shown on the
                // view and the panel stays disabled until the read is handled in
                // Projector_ReadCategoryAsyncCallback. A true return is treated as settings
                // already being available, so they are displayed at once.
                if (!_projector.BeginReadCategorySettings(taskCategory, new AsyncCallback(Projector_ReadCategoryAsyncCallback), asyncStateData)) {
                    _selectedView.BusyText = "Reading " + taskCategory.ToString() + "...";
                    taskPane.Enabled = false;
                } else {
                    // Display the task pane contents
                    DisplayTaskPaneParameters(taskCategory);
                    // The parameter values are shown first, then the dependent UI state for the
                    // category is updated, and only after that is the panel enabled.
                    UpdateTaskPaneUI(taskCategory);
                    taskPane.Enabled = IsTaskPaneEnabled(taskCategory);
                }
            }
        }
        /// <summary>
        /// Forces a fresh read of a panel's category, even if settings were already available; it
        /// uses the same callback and state object as DisplayTaskPane.
        /// </summary>
        internal void RefreshTaskPane(Panel taskPane) {

            if (_projector == null) return;

            CommandCategory taskCategory = (CommandCategory)taskPane.Tag;
            panelGroupContainer.SelectedPanel = taskPane;

            // The busy text is set and the panel disabled before the request starts, so the user
            // cannot edit values that are about to be replaced.
            _selectedView.BusyText = "Reading " + taskCategory.ToString() + "...";
            taskPane.Enabled = false;

            AsyncStateData asyncStateData = new AsyncStateData(taskCategory, _selectedView, taskPane);
            _projector.RefreshCategorySettings (taskCategory, new AsyncCallback (Projector_ReadCategoryAsyncCallback), asyncStateData);
        }
        /// <summary>
        /// Enables the parts of the UI that depend on the projector's capabilities, then sets the
        /// colour-matching input limits.
        /// </summary>
        void InitializeTaskPanes(ProjectorViewElement viewElement) {
            // The 3D panel and its link both follow the projector's 3D capability.
            bool is3D = viewElement.Projector.Is3DProjector;
            taskPane3D.Enabled = is3D;
            link3DSettings.Enabled = is3D;
            
            // The blanking link follows blanking support, the same capability that
            // IsTaskPaneEnabled checks for FavoriteInput1Regular.
            linkGeometryBlanking.Enabled = viewElement.Projector.SupportsBlanking;

            InitColor ();

        }

        /// <summary>
        /// Sets the limits of the colour-matching numeric boxes from the projector's parameter
        /// information. For each group, one entry supplies the limits that apply to every box in
        /// that group.
        /// </summary>
        void InitColor() {

            if (_projector == null) return;

            // The dictionary indexer throws KeyNotFoundException if one of the three entries used
            // below is missing.
            Dictionary<ProjectorCommand, ParameterInfo> pi = _projector.GetParameterDictionary();

            // Color Matching (CM) Settings Min/Max Conversion
            ParameterInfo cmGD = pi [ProjectorCommand.MCGD_GX];
            // The raw limits are divided by 100 so the boxes show two-decimal values; for example,
            // a raw range of 0 to 100 becomes 0.00 to 1.00. Decimal division keeps these values
            // exact.
            decimal gdMin = (decimal)cmGD.Minimum / 100M;
            decimal gdMax = (decimal)cmGD.Maximum / 100M;
            nudMCGDGX.Minimum = gdMin;
            nudMCGDGX.Maximum = gdMax;
            nudMCGDGY.Minimum = gdMin;
            nudMCGDGY.Maximum = gdMax;
            nudMCGDRX.Minimum = gdMin;
            nudMCGDRX.Maximum = gdMax;
            nudMCGDRY.Minimum = gdMin;
            nudMCGDRY.Maximum = gdMax;
            nudMCGDBX.Minimum = gdMin;
            nudMCGDBX.Maximum = gdMax;
            nudMCGDBY.Minimum = gdMin;
            nudMCGDBY.Maximum = gdMax;
            nudMCGDWX.Minimum = gdMin;
            nudMCGDWX.Maximum = gdMax;
            nudMCGDWY.Minimum = gdMin;
            nudMCGDWY.Maximum = gdMax;


            // Color Matching (CM) Settings Coordinates Min/Max Conversion
            ParameterInfo cmTGD = pi [ProjectorCommand.UserTCGDGX];
            // The target coordinate limits come from the green X entry and apply to all fourteen
            // X/Y boxes for green, red, blue, white, magenta, yellow and cyan.
            decimal tgdMin = (decimal)cmTGD.Minimum / 100M;
            decimal tgdMax = (decimal)cmTGD.Maximum / 100M;
            nudTCGDGX1.Minimum = tgdMin;
            nudTCGDGX1.Maximum = tgdMax;
            nudTCGDGY1.Minimum = tgdMin;
            nudTCGDGY1.Maximum = tgdMax;
            nudTCGDRX1.Minimum = tgdMin;
            nudTCGDRX1.Maximum = tgdMax;
            nudTCGDRY1.Minimum = tgdMin;
            nudTCGDRY1.Maximum = tgdMax;
            nudTCGDBX1.Minimum = tgdMin;
            nudTCGDBX1.Maximum = tgdMax;
            nudTCGDBY1.Minimum = tgdMin;
            nudTCGDBY1.Maximum = tgdMax;
            nudTCGDWX1.Minimum = tgdMin;
            nudTCGDWX1.Maximum = tgdMax;
            nudTCGDWY1.Minimum = tgdMin;
            nudTCGDWY1.Maximum = tgdMax;
            nudTCGDMX1.Minimum = tgdMin;
            nudTCGDMX1.Maximum = tgdMax;
            nudTCGDMY1.Minimum = tgdMin;
            nudTCGDMY1.Maximum = tgdMax;
            nudTCGDYX1.Minimum = tgdMin;
            nudTCGDYX1.Maximum = tgdMax;
            nudTCGDYY1.Minimum = tgdMin;
            nudTCGDYY1.Maximum = tgdMax;
            nudTCGDCX1.Minimum = tgdMin;
            nudTCGDCX1.Maximum = tgdMax;
            nudTCGDCY1.Minimum = tgdMin;
            nudTCGDCY1.Maximum = tgdMax;

            // Color Matching (CM) Settings Coordinates Offset Min/Max Conversion
            ParameterInfo cmTGDO = pi [ProjectorCommand.UserTCGDGX2];
            // The offset limits come from the second green X entry and are scaled in the same way
            // across the fourteen offset boxes.
            decimal tgdOMin = (decimal)cmTGDO.Minimum / 100M;
            decimal tgdOMax = (decimal)cmTGDO.Maximum / 100M;
            nudTCGDGX2.Minimum = tgdOMin;
            nudTCGDGX2.Maximum = tgdOMax;
            nudTCGDGY2.Minimum = tgdOMin;
            nudTCGDGY2.Maximum = tgdOMax;
            nudTCGDRX2.Minimum = tgdOMin;
            nudTCGDRX2.Maximum = tgdOMax;
            nudTCGDRY2.Minimum = tgdOMin;
            nudTCGDRY2.Maximum = tgdOMax;
            nudTCGDBX2.Minimum = tgdOMin;
            nudTCGDBX2.Maximum = tgdOMax;
            nudTCGDBY2.Minimum = tgdOMin;
            nudTCGDBY2.Maximum = tgdOMax;
            nudTCGDWX2.Minimum = tgdOMin;
            nudTCGDWX2.Maximum = tgdOMax;
            nudTCGDWY2.Minimum = tgdOMin;
            nudTCGDWY2.Maximum = tgdOMax;
            nudTCGDMX2.Minimum = tgdOMin;
            nudTCGDMX2.Maximum = tgdOMax;
            nudTCGDMY2.Minimum = tgdOMin;
            nudTCGDMY2.Maximum = tgdOMax;
            nudTCGDYX2.Minimum = tgdOMin;
            nudTCGDYX2.Maximum = tgdOMax;
            nudTCGDYY2.Minimum = tgdOMin;
            nudTCGDYY2.Maximum = tgdOMax;
            nudTCGDCX2.Minimum = tgdOMin;
            nudTCGDCX2.Maximum = tgdOMax;
            nudTCGDCY2.Minimum = tgdOMin;
            nudTCGDCY2.Maximum = tgdOMax;
        }

        /// <summary>
        /// Panel overload: a panel without a Tag is judged as Unknown, which is enabled whenever a
        /// connected, unlocked projector is selected.
        /// </summary>
        internal bool IsTaskPaneEnabled(Panel taskPane) {
            if (taskPane.Tag == null)
                return IsTaskPaneEnabled(CommandCategory.Unknown);
            CommandCategory category = (CommandCategory)taskPane.Tag;
            return IsTaskPaneEnabled(category);
        }
        /// <summary>
        /// The rule behind most enable decisions. It returns false with no selected view or
        /// projector, or when the projector is disconnected or the view is locked. Otherwise it
        /// applies capability checks for some categories.
        /// </summary>
        public bool IsTaskPaneEnabled(CommandCategory category) {

            // Tasks disabled if projector is disconnected
            if (_selectedView == null || _projector == null) return false;
            if (!_selectedView.IsProjectorConnected || _selectedView.Locked) return false;

            switch (category) {
                // The listed categories are either gated on a capability or always disabled. Every
                // other category, Unknown included, is enabled once the connection checks above
                // pass; for example, Diag has a panel but always returns false, so SelectTaskPane
                // falls back to Home for it.
                case CommandCategory.FavoriteInput1Regular: if (!_projector.SupportsBlanking) return false; break;
                case CommandCategory.Settings3D: if (!_projector.Is3DProjector) return false; break;
                case CommandCategory.Keystone:
                case CommandCategory.Warping:
                case CommandCategory.EdgeBlend:
                case CommandCategory.BlackLevel:
                case CommandCategory.Diag: return false;
            }
            // Reached by every category that passed the checks above.
            return true;
        }
    }
}
