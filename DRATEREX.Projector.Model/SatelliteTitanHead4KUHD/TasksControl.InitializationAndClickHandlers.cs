/*
 * Sets up the projector task panes and turns their button clicks into projector commands.
 * InitializeControl gives each pane a caption and a CommandCategory tag, selects the home pane,
 * and routes the change events of the setting controls to their handlers. Lens zoom, focus and
 * shift start on mouse-down and end when mouse-up sends LensStop, while nudges send one step sized
 * by the app settings. The TCGD, MCGD and LAN sends copy control values into the projector object
 * first, then pass the list of commands to write. Most resets send their command and then refresh
 * the affected pane; the factory and blanking resets first lock the selected view with a busy
 * text, an interval and a start timestamp.
 */
#region Using Directives

using System;
using System.Net;
using System.Windows.Forms;
using DRATEREX.Tools;
using DRATEREX.Controls;

#endregion

namespace DRATEREX.Projector.Model.SatelliteTitanHead4KUHD
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region Initialisation

        /// <summary>
        /// Gives each task pane its caption and the CommandCategory tag that DisplayTaskPane and
        /// DisplayTaskPaneParameters switch on, then subscribes the setting controls to their change
        /// handlers. Called once from the constructor.
        /// </summary>
        internal void InitializeControl()
        {
            this.taskPaneHome.Text = "Select Task";
            this.taskPaneHome.Tag = CommandCategory.Home;
            // The handler is attached before SelectedPanel is first assigned, so if the container
            // raises the event on that assignment, the home pane goes through the same handler as
            // every later switch; swapping these two lines would let that first selection pass
            // unhandled.
            this.panelGroupContainer.SelectedPanelChanged += new System.EventHandler(this.PanelGroupContainer_SelectedPanelChanged);
            this.panelGroupContainer.SelectedPanel = this.taskPaneHome;

            // The panes below only get a caption and a tag. The tag, not the caption or the field
            // name, is the key, so the pairs need not match by name: Lens carries Video_Format,
            // Hotkeys carries USB and Setup carries Installation_Option. Two panes given the same
            // tag could not be told apart by code that switches on Tag.
            this.taskPaneInput.Text = "Input Source";
            this.taskPaneInput.Tag = CommandCategory.Control;
            this.taskPaneEdid.Text = "EDID Mode";
            this.taskPaneEdid.Tag = CommandCategory.Edid;
            this.taskPaneLens.Text = "Lens";
            this.taskPaneLens.Tag = CommandCategory.Video_Format;
            this.taskPaneImage.Text = "Image";
            this.taskPaneImage.Tag = CommandCategory.Image;
            this.taskPaneColor.Text = "Color";
            this.taskPaneColor.Tag = CommandCategory.Color;
            // The ColorMax parent and its MCGD, TCGD1 and TCGD2 sub-panes each get their own
            // category, separate from the Color pane's.
            this.taskPaneColorMax.Text = "ColorMax Settings";
            this.taskPaneColorMax.Tag = CommandCategory.Color_Advanced;
            this.taskPaneColorMaxMCGD.Text = "MCGD";
            this.taskPaneColorMaxMCGD.Tag = CommandCategory.ColorMaxMCGD;
            this.taskPaneColorMaxTCGD1.Text = "TCGD1";
            this.taskPaneColorMaxTCGD1.Tag = CommandCategory.ColorMaxTCGD1;
            this.taskPaneColorMaxTCGD2.Text = "TCGD2";
            this.taskPaneColorMaxTCGD2.Tag = CommandCategory.ColorMaxTCGD2;
            this.taskPaneLiftsAndGains.Text = "Lifts and Gains";
            this.taskPaneLiftsAndGains.Tag = CommandCategory.Color_RGB_Setting;
            this.taskPaneManColorMatch.Text = "Manual Color Matching";
            this.taskPaneManColorMatch.Tag = CommandCategory.CMS;
            this.taskPaneGeometry.Text = "Geometry";
            this.taskPaneGeometry.Tag = CommandCategory.Display;
            this.taskPaneBlanking.Text = "Blanking";
            this.taskPaneBlanking.Tag = CommandCategory.Image_Area_Adjust;
            this.taskPane3D.Text = "3D";
            this.taskPane3D.Tag = CommandCategory.Projector3D;
            this.taskPaneLaser.Text = "Laser";
            this.taskPaneLaser.Tag = CommandCategory.Laser;
            this.taskPaneSetup.Text = "Setup";
            this.taskPaneSetup.Tag = CommandCategory.Installation_Option;
            this.taskPaneOSD.Text = "OSD";
            this.taskPaneOSD.Tag = CommandCategory.User_Interface;
            this.taskPaneIR.Text = "Infrared";
            this.taskPaneIR.Tag = CommandCategory.IR_Setting;
            this.taskPaneClockAdjust.Text = "Clock Adjust";
            this.taskPaneClockAdjust.Tag = CommandCategory.Date_Time;
            this.taskPanePower.Text = "Power";
            this.taskPanePower.Tag = CommandCategory.Power;
            this.taskPaneHotkey.Text = "Hotkeys";
            this.taskPaneHotkey.Tag = CommandCategory.USB;
            this.taskPaneMemPresets.Text = "Memory Presets";
            this.taskPaneMemPresets.Tag = CommandCategory.Memory;
            this.taskPaneNetworkSetup.Text = "Network";
            this.taskPaneNetworkSetup.Tag = CommandCategory.Network;
            // Information and its System, Thermal and Error sub-panes likewise use four separate
            // categories; the error pane is the one refreshed after ErrorReset at the end of this
            // file.
            this.taskPaneInformation.Text = "Information";
            this.taskPaneInformation.Tag = CommandCategory.Information;
            this.taskPaneSystemInformation.Text = "System Information";
            this.taskPaneSystemInformation.Tag = CommandCategory.Status;
            this.taskPaneThermalInformation.Text = "Thermal Information";
            this.taskPaneThermalInformation.Tag = CommandCategory.Sensor;
            this.taskPaneErrorInformation.Text = "Error Information";
            this.taskPaneErrorInformation.Tag = CommandCategory.Error_Status;
            this.taskPaneDiagnostics.Text = "Diagnostics";
            this.taskPaneDiagnostics.Tag = CommandCategory.DiagnosticsExtras;

            // Every setting control in this list except paramMemoryPreset shares
            // Parameter_ValueChanged, which receives the changed control as sender. A new setting
            // control has to be added here to be routed by this method. The LAN IP, subnet and
            // DHCP controls are not in the list; their values are read only when Apply is clicked.
            this.paramInput.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramTestPattern.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramAutoSourceInput.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramEdidModeHdmi.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramEdidModeDp.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramEdidModeHdbt.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramLensLock.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramGamma.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramHdr.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramBrightness.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramContrast.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramSaturation.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramHue.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramSharpness.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramNoiseReduction.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramControlFreeze.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramBrightnessCorrection.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramDynamicBlack.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramLightOffTimer.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramColorSpace.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramColorMode.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramColorMax.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramColorTemp.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramRedLift.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramGreenLift.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramBlueLift.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramRedGain.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramGreenGain.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramBlueGain.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramColorBlueGain.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramColorBlueHue.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramColorBlueSaturation.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramColorCyanGain.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramColorCyanHue.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramColorCyanSaturation.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramColorGreenGain.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramColorGreenHue.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramColorGreenSaturation.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramColorMagentaGain.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramColorMagentaHue.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramColorMagentaSaturation.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramColorRedGain.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramColorRedHue.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramColorRedSaturation.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramColorYellowGain.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramColorYellowHue.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramColorYellowSaturation.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramColorWBBlue.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramColorWBGreen.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramColorWBRed.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramAspectRatio.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramOverscan.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramDigitalZoom.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramDigitalPan.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramDigitalScan.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramBlankingL.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramBlankingT.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramBlankingR.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramBlankingB.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.param3DEnable.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.param3DFormat.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.param3DFrameRate.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.param3DDarktime.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.param3DSyncOffset.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.param3DSyncOutEnable.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.param3DSyncOutPolarity.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.param3DSyncInEnable.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.param3DSyncInPolarity.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.param3DSourceDominance.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramSetupOrientation.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramHighAltitude.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramStartupLogo.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramBlankScreen.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramSmearReduction.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramOutputFramerate.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramScreenSetting.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramScreenPosition.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramHdmiEQ.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramLaserCal.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramInfraredEnable.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramInfraredCode.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramAutoPowerOn.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramAutoPowerOff.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramStandbyPeriod.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramStandByMode.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramInstantStartup.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramSchedulePower.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            // Each of the two power schedules has separate on-day, on-time, off-day and off-time
            // controls, all sent to the shared handler.
            this.paramSchedule1OnDay.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramSchedule1OnTime.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramSchedule1OffDay.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramSchedule1OffTime.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramSchedule2OnDay.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramSchedule2OnTime.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramSchedule2OffDay.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramSchedule2OffTime.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramClockDate.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramClockTime.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramClockTimeZone.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramKeyBacklight.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramHotkey1.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramHotkey2.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramHotkey3.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramOSDLanguage.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramOSDMenuPos.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramOSDTimer.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramOSDRotation.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            // The memory preset selector is the one exception: its handler records the chosen
            // preset and sets the Save button's state.
            this.paramMemoryPreset.ValueChanged += new System.EventHandler(this.ParamMemoryPreset_ValueChanged);
            this.paramPicMuteConfig.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramPicMute.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramPower.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramLaserPower.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramLaserMode.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramProjectorColor.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
        }

        #endregion

        #region Label events

        /// <summary>
        /// Pane links set _previousTaskPane to the pane holding the link before switching, so the
        /// field already names the origin when DisplayTaskPane runs. This link leads from Geometry
        /// to Blanking.
        /// </summary>
        private void linkGeometryBlanking_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneGeometry;
            DisplayTaskPane(taskPaneBlanking);
        }

        /// <summary>
        /// Same pattern: the Setup pane's link opens Memory Presets with Setup recorded as the
        /// previous pane.
        /// </summary>
        private void linkSetupMemoryPresets_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneSetup;
            DisplayTaskPane(taskPaneMemPresets);
        }

        #endregion

        #region IMAGE tab click events

        /// <summary>
        /// Zoom, focus and lens moves start on MouseDown and run until the matching MouseUp sends
        /// LensStop. Removing the MouseUp handler would leave the motion running.
        /// </summary>
        private void buttonZoomIn_MouseDown(object sender, MouseEventArgs e)
        {
            // Only the command is passed, with no step size, unlike the nudge buttons; how far the
            // zoom travels depends on how long the button is held.
            ExecuteMouseCommand(ProjectorCommand.ZOOM_IN);
        }

        private void buttonZoomOut_MouseDown(object sender, MouseEventArgs e)
        {
            ExecuteMouseCommand(ProjectorCommand.ZOOM_OUT);
        }

        /// <summary>
        /// One MouseUp handler serves both zoom buttons and sends the same LensStop whichever
        /// direction was running.
        /// </summary>
        private void buttonZoom_MouseUp(object sender, MouseEventArgs e)
        {
            _projector.SendCommand(ProjectorCommand.LensStop);
        }

        private void buttonFocusNear_MouseDown(object sender, MouseEventArgs e)
        {
            ExecuteMouseCommand(ProjectorCommand.FOCUS_NEAR);
        }

        private void buttonFocusFar_MouseDown(object sender, MouseEventArgs e)
        {
            ExecuteMouseCommand(ProjectorCommand.FOCUS_FAR);
        }

        /// <summary>
        /// Shared by both focus buttons, in the same way as the zoom stop.
        /// </summary>
        private void buttonFocus_MouseUp(object sender, MouseEventArgs e)
        {
            _projector.SendCommand(ProjectorCommand.LensStop);
        }

        /// <summary>
        /// Nudges are single-click steps: each click sends one step of _appSettings.LensNudgeSize,
        /// read at click time, so a size changed in the lens settings applies to the next click. No
        /// stop command follows a nudge.
        /// </summary>
        private void buttonNudgeLeft_Click(object sender, EventArgs e)
        {
            _projector.SendCommand(ProjectorCommand.NudgeLeft, _appSettings.LensNudgeSize);
        }

        /// <summary>
        /// Same as the left nudge, with the same step size.
        /// </summary>
        private void buttonNudgeRight_Click(object sender, EventArgs e)
        {
            _projector.SendCommand(ProjectorCommand.NudgeRight, _appSettings.LensNudgeSize);
        }

        private void buttonNudgeUp_Click(object sender, EventArgs e)
        {
            _projector.SendCommand(ProjectorCommand.NudgeUp, _appSettings.LensNudgeSize);
        }

        private void buttonNudgeDown_Click(object sender, EventArgs e)
        {
            _projector.SendCommand(ProjectorCommand.NudgeDown, _appSettings.LensNudgeSize);
        }

        private void buttonLensCentre_Click(object sender, EventArgs e)
        {
            // Centring is started without waiting here; the Stop button sends LensStop.
            _projector.BeginSendCommand(ProjectorCommand.LensShiftCentre, true, true);
        }

        /// <summary>
        /// Lens shift follows the zoom and focus pattern: the move begins here and the shared
        /// buttonLens_MouseUp stops it.
        /// </summary>
        private void buttonLensLeft_MouseDown(object sender, MouseEventArgs e)
        {
            ExecuteMouseCommand(ProjectorCommand.LensShiftLeft);
        }

        private void buttonLensRight_MouseDown(object sender, MouseEventArgs e)
        {
            ExecuteMouseCommand(ProjectorCommand.LensShiftRight);
        }

        private void buttonLensUp_MouseDown(object sender, MouseEventArgs e)
        {
            ExecuteMouseCommand(ProjectorCommand.LensShiftUp);
        }

        private void buttonLensDown_MouseDown(object sender, MouseEventArgs e)
        {
            ExecuteMouseCommand(ProjectorCommand.LensShiftDown);
        }

        /// <summary>
        /// Shared by all four shift buttons.
        /// </summary>
        private void buttonLens_MouseUp(object sender, MouseEventArgs e)
        {
            _projector.SendCommand(ProjectorCommand.LensStop);
        }

        /// <summary>
        /// Sends the same LensStop as the MouseUp handlers; this is the explicit stop for motion
        /// started by buttonLensCentre_Click or by the calibration commands.
        /// </summary>
        private void buttonLensStop_Click(object sender, EventArgs e)
        {
            _projector.SendCommand(ProjectorCommand.LensStop);
        }

        /// <summary>
        /// Opens the lens settings held by _appSettings, the same object that supplies the nudge
        /// size and the three calibration flags used in this region.
        /// </summary>
        private void buttonLensSettings_Click(object sender, EventArgs e)
        {
            _appSettings.DisplayLensSettings();
        }

        /// <summary>
        /// Each enabled flag begins its own command, in the order focus, zoom, centre. With no flag
        /// set the click sends nothing; with all three set, three commands are begun one after
        /// another within this single click.
        /// </summary>
        private void buttonLensCalibrate_Click(object sender, EventArgs e)
        {
            if (_appSettings.LensCalibrateFocus) _projector.BeginSendCommand(ProjectorCommand.CalibrateFocus);
            if (_appSettings.LensCalibrateZoom) _projector.BeginSendCommand(ProjectorCommand.CalibrateZoom);
            // Centre calibration reuses LensShiftCentre, here without the two extra arguments that
            // buttonLensCentre_Click passes.
            if (_appSettings.LensCalibrateCentre) _projector.BeginSendCommand(ProjectorCommand.LensShiftCentre);
        }

        /// <summary>
        /// Save, recall and clear all read the slot number from nudLensMemory at click time, so the
        /// three buttons always act on the slot currently shown.
        /// </summary>
        private void buttonLensSave_Click(object sender, EventArgs e)
        {
            // Casting decimal to int truncates toward zero, so 3.0 becomes 3 and 3.9 would become
            // 3. The range is bounded by the control's Minimum and Maximum.
            int memory = (int)nudLensMemory.Value;
            _projector.SendCommand(ProjectorCommand.LensSave, memory);
        }

        private void buttonLensRecall_Click(object sender, EventArgs e)
        {
            int memory = (int)nudLensMemory.Value;
            _projector.SendCommand(ProjectorCommand.LensRecall, memory);
        }

        private void buttonLensClear_Click(object sender, EventArgs e)
        {
            int memory = (int)nudLensMemory.Value;
            _projector.SendCommand(ProjectorCommand.LensMemoryClear, memory);
        }

        #endregion

        #region SETUP tab click events

        private void buttonApplyLan_Clicked(object sender, EventArgs e)
        {
            // Validation
            if (!IPAddress.TryParse(paramLanIP.Value, out IPAddress ipAddress) || paramLanIP.Value.Split('.').Length != 4)
            {
                // A failed IP check shows its message and returns before the subnet is examined,
                // so only the first problem is reported per click.
                MessageBox.Show
                    (
                        "Lan IP address is invalid, please re-enter.",
                        "Error",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Exclamation
                    );
                return;
            }
            else if (!IPAddress.TryParse(paramLanSubnet.Value, out ipAddress) || paramLanSubnet.Value.Split('.').Length != 4)
            {
                // The subnet goes through the same TryParse and four-part checks as the IP.
                MessageBox.Show
                    (
                        "Lan Subnet is invalid, please re-enter.",
                        "Error",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Exclamation
                    );
                return;
            }
            // Store values
            _projector.LanIP = paramLanIP.Value;
            _projector.LanSubnet = paramLanSubnet.Value;
            _projector.LanDHCP = paramLanDHCP.Value;
            // Write
            ProjectorCommand[] listCommands = new ProjectorCommand[]
            {
                ProjectorCommand.LanIP,
                ProjectorCommand.LanSubnet,
                ProjectorCommand.LanDHCP
            };
            // The IP, subnet and DHCP values are assigned to the projector object before the write
            // is begun, and the array names the three matching commands. Input that fails
            // validation never reaches this point, so the projector's LAN properties keep their
            // earlier values.
            _projector.BeginWriteParameter(listCommands);
        }

        #endregion

        #region INPUTS tab click events

        /// <summary>
        /// Resync goes through ExecuteCommand, the same helper the TCGD, MCGD and blanking resets
        /// use, rather than BeginSendCommand.
        /// </summary>
        private void buttonInputReSync_Clicked(object sender, EventArgs e)
        {
            ExecuteCommand(ProjectorCommand.INPUT_RESYNC);
        }

        #endregion

        #region COLOR tab click events

        /// <summary>
        /// The primaries and white are always sent as entered. Magenta, yellow and cyan are sent as
        /// entered only when both their x and y are non-zero; otherwise they are derived from the
        /// primaries and white.
        /// </summary>
        private void buttonSendTCGD1_Click(object sender, EventArgs e)
        {
            // Tcgd1Data slots run green, red, blue and white (0-7), then magenta (8-9), yellow
            // (10-11) and cyan (12-13). Each slot lines up with the fourteen commands below in the same
            // order, so reordering either side mismatches the values and the commands.
            _projector.Tcgd1Data[0] = (float)nudTCGDGX1.Value;
            _projector.Tcgd1Data[1] = (float)nudTCGDGY1.Value;
            _projector.Tcgd1Data[2] = (float)nudTCGDRX1.Value;
            _projector.Tcgd1Data[3] = (float)nudTCGDRY1.Value;
            _projector.Tcgd1Data[4] = (float)nudTCGDBX1.Value;
            _projector.Tcgd1Data[5] = (float)nudTCGDBY1.Value;
            _projector.Tcgd1Data[6] = (float)nudTCGDWX1.Value;
            _projector.Tcgd1Data[7] = (float)nudTCGDWY1.Value;
            // A zero in either coordinate counts as not entered, and both coordinates are
            // replaced. Both are passed by ref and both are written back, so with MX 0.320 and MY
            // 0, whatever the helper leaves in mx takes the place of the entered 0.320.
            if (nudTCGDMX1.Value == 0 || nudTCGDMY1.Value == 0)
            {
                // calculate it with these values
                decimal mx = nudTCGDMX1.Value;
                decimal my = nudTCGDMY1.Value;
                // The helper takes the primaries in red, blue, green, white order, not the green,
                // red, blue, white order of the slots. Its last argument picks which secondary
                // point to compute.
                ColorMaxHelper.TCGDCalculateCMY(nudTCGDRX1.Value, nudTCGDRY1.Value, nudTCGDBX1.Value,
                    nudTCGDBY1.Value, nudTCGDGX1.Value, nudTCGDGY1.Value,
                    nudTCGDWX1.Value, nudTCGDWY1.Value, ref mx, ref my, TCGDSupportedColours.Magenta);
                // The result is made positive and rounded to three places with ties away from
                // zero, so -0.3125 becomes 0.313 and 0.31249 becomes 0.312. Writing it back shows
                // the derived value and makes the slot copy below read the rounded figure.
                // NumericUpDown.Value throws ArgumentOutOfRangeException for a figure outside the
                // control's Minimum and Maximum.
                nudTCGDMX1.Value = decimal.Round(Math.Abs(mx), 3, MidpointRounding.AwayFromZero);
                nudTCGDMY1.Value = decimal.Round(Math.Abs(my), 3, MidpointRounding.AwayFromZero);
            }
            // The copy happens after any recalculation, so the slot holds what the control now
            // shows, converted from decimal to float.
            _projector.Tcgd1Data[8] = (float)nudTCGDMX1.Value;
            _projector.Tcgd1Data[9] = (float)nudTCGDMY1.Value;
            // Yellow follows the same rule as magenta, with its own zero test on its own pair.
            if (nudTCGDYX1.Value == 0 || nudTCGDYY1.Value == 0)
            {
                // calculate it with these values
                decimal yx = nudTCGDYX1.Value;
                decimal yy = nudTCGDYY1.Value;
                ColorMaxHelper.TCGDCalculateCMY(nudTCGDRX1.Value, nudTCGDRY1.Value, nudTCGDBX1.Value,
                    nudTCGDBY1.Value, nudTCGDGX1.Value, nudTCGDGY1.Value,
                    nudTCGDWX1.Value, nudTCGDWY1.Value, ref yx, ref yy, TCGDSupportedColours.Yellow);
                nudTCGDYX1.Value = decimal.Round(Math.Abs(yx), 3, MidpointRounding.AwayFromZero);
                nudTCGDYY1.Value = decimal.Round(Math.Abs(yy), 3, MidpointRounding.AwayFromZero);
            }
            _projector.Tcgd1Data[10] = (float)nudTCGDYX1.Value;
            _projector.Tcgd1Data[11] = (float)nudTCGDYY1.Value;
            // Cyan is the last derived pair; its test does not depend on whether magenta or yellow
            // were derived.
            if (nudTCGDCX1.Value == 0 || nudTCGDCY1.Value == 0)
            {
                // calculate it with these values
                decimal cx = nudTCGDCX1.Value;
                decimal cy = nudTCGDCY1.Value;
                ColorMaxHelper.TCGDCalculateCMY(nudTCGDRX1.Value, nudTCGDRY1.Value, nudTCGDBX1.Value,
                    nudTCGDBY1.Value, nudTCGDGX1.Value, nudTCGDGY1.Value,
                    nudTCGDWX1.Value, nudTCGDWY1.Value, ref cx, ref cy, TCGDSupportedColours.Cyan);
                nudTCGDCX1.Value = decimal.Round(Math.Abs(cx), 3, MidpointRounding.AwayFromZero);
                nudTCGDCY1.Value = decimal.Round(Math.Abs(cy), 3, MidpointRounding.AwayFromZero);
            }
            _projector.Tcgd1Data[12] = (float)nudTCGDCX1.Value;
            _projector.Tcgd1Data[13] = (float)nudTCGDCY1.Value;
            ProjectorCommand[] listCommands = new ProjectorCommand[]
            {
                ProjectorCommand.UserTCGDRX,
                ProjectorCommand.UserTCGDRY,
                ProjectorCommand.UserTCGDGX,
                ProjectorCommand.UserTCGDGY,
                ProjectorCommand.UserTCGDBX,
                ProjectorCommand.UserTCGDBY,
                ProjectorCommand.UserTCGDCX,
                ProjectorCommand.UserTCGDCY,
                ProjectorCommand.UserTCGDMX,
                ProjectorCommand.UserTCGDMY,
                ProjectorCommand.UserTCGDYX,
                ProjectorCommand.UserTCGDYY,
                ProjectorCommand.UserTCGDWX,
                ProjectorCommand.UserTCGDWY
            };
            // The call comes only after every slot, including any derived ones, has been filled.
            _projector.BeginWriteParameter(listCommands);
        }

        /// <summary>
        /// Mirrors buttonSendTCGD1_Click for the second gamut: the second set of controls fills
        /// Tcgd2Data in the same slot layout, zero secondaries are derived the same way, and the
        /// second command set is written. A change to the layout or the derivation has to be made
        /// in both methods.
        /// </summary>
        private void buttonSendTCGD2_Click(object sender, EventArgs e)
        {
            _projector.Tcgd2Data[0] = (float)nudTCGDGX2.Value;
            _projector.Tcgd2Data[1] = (float)nudTCGDGY2.Value;
            _projector.Tcgd2Data[2] = (float)nudTCGDRX2.Value;
            _projector.Tcgd2Data[3] = (float)nudTCGDRY2.Value;
            _projector.Tcgd2Data[4] = (float)nudTCGDBX2.Value;
            _projector.Tcgd2Data[5] = (float)nudTCGDBY2.Value;
            _projector.Tcgd2Data[6] = (float)nudTCGDWX2.Value;
            _projector.Tcgd2Data[7] = (float)nudTCGDWY2.Value;
            // As for the first gamut, a zero in x or y replaces both coordinates of magenta.
            if (nudTCGDMX2.Value == 0 || nudTCGDMY2.Value == 0)
            {
                // calculate it with these values
                decimal mx = nudTCGDMX2.Value;
                decimal my = nudTCGDMY2.Value;
                ColorMaxHelper.TCGDCalculateCMY(nudTCGDRX2.Value, nudTCGDRY2.Value, nudTCGDBX2.Value,
                    nudTCGDBY2.Value, nudTCGDGX2.Value, nudTCGDGY2.Value,
                    nudTCGDWX2.Value, nudTCGDWY2.Value, ref mx, ref my, TCGDSupportedColours.Magenta);
                // Same rounding: absolute value, three places, ties away from zero.
                nudTCGDMX2.Value = decimal.Round(Math.Abs(mx), 3, MidpointRounding.AwayFromZero);
                nudTCGDMY2.Value = decimal.Round(Math.Abs(my), 3, MidpointRounding.AwayFromZero);
            }
            _projector.Tcgd2Data[8] = (float)nudTCGDMX2.Value;
            _projector.Tcgd2Data[9] = (float)nudTCGDMY2.Value;
            // Yellow for the second gamut, tested and derived independently of magenta.
            if (nudTCGDYX2.Value == 0 || nudTCGDYY2.Value == 0)
            {
                // calculate it with these values
                decimal yx = nudTCGDYX2.Value;
                decimal yy = nudTCGDYY2.Value;
                ColorMaxHelper.TCGDCalculateCMY(nudTCGDRX2.Value, nudTCGDRY2.Value, nudTCGDBX2.Value,
                    nudTCGDBY2.Value, nudTCGDGX2.Value, nudTCGDGY2.Value,
                    nudTCGDWX2.Value, nudTCGDWY2.Value, ref yx, ref yy, TCGDSupportedColours.Yellow);
                nudTCGDYX2.Value = decimal.Round(Math.Abs(yx), 3, MidpointRounding.AwayFromZero);
                nudTCGDYY2.Value = decimal.Round(Math.Abs(yy), 3, MidpointRounding.AwayFromZero);
            }
            _projector.Tcgd2Data[10] = (float)nudTCGDYX2.Value;
            _projector.Tcgd2Data[11] = (float)nudTCGDYY2.Value;
            // Cyan for the second gamut, with the same zero test and rounding.
            if (nudTCGDCX2.Value == 0 || nudTCGDCY2.Value == 0)
            {
                // calculate it with these values
                decimal cx = nudTCGDCX2.Value;
                decimal cy = nudTCGDCY2.Value;
                ColorMaxHelper.TCGDCalculateCMY(nudTCGDRX2.Value, nudTCGDRY2.Value, nudTCGDBX2.Value,
                    nudTCGDBY2.Value, nudTCGDGX2.Value, nudTCGDGY2.Value,
                    nudTCGDWX2.Value, nudTCGDWY2.Value, ref cx, ref cy, TCGDSupportedColours.Cyan);
                nudTCGDCX2.Value = decimal.Round(Math.Abs(cx), 3, MidpointRounding.AwayFromZero);
                nudTCGDCY2.Value = decimal.Round(Math.Abs(cy), 3, MidpointRounding.AwayFromZero);
            }
            _projector.Tcgd2Data[12] = (float)nudTCGDCX2.Value;
            _projector.Tcgd2Data[13] = (float)nudTCGDCY2.Value;
            ProjectorCommand[] listCommands = new ProjectorCommand[]
            {
                ProjectorCommand.UserTCGDRX2,
                ProjectorCommand.UserTCGDRY2,
                ProjectorCommand.UserTCGDGX2,
                ProjectorCommand.UserTCGDGY2,
                ProjectorCommand.UserTCGDBX2,
                ProjectorCommand.UserTCGDBY2,
                ProjectorCommand.UserTCGDCX2,
                ProjectorCommand.UserTCGDCY2,
                ProjectorCommand.UserTCGDMX2,
                ProjectorCommand.UserTCGDMY2,
                ProjectorCommand.UserTCGDYX2,
                ProjectorCommand.UserTCGDYY2,
                ProjectorCommand.UserTCGDWX2,
                ProjectorCommand.UserTCGDWY2
            };
            _projector.BeginWriteParameter(listCommands);
        }

        /// <summary>
        /// Reset, then refresh: the pane is reloaded after the reset command has been issued, not
        /// before it.
        /// </summary>
        private void buttonResetTCGD1_Click(object sender, EventArgs e)
        {
            ExecuteCommand(ProjectorCommand.UserTCGDReset);
            RefreshTaskPane(taskPaneColorMaxTCGD1);
        }

        /// <summary>
        /// Same order for the second gamut; only its own pane is refreshed.
        /// </summary>
        private void buttonResetTCGD2_Click(object sender, EventArgs e)
        {
            ExecuteCommand(ProjectorCommand.UserTCGD2Reset);
            RefreshTaskPane(taskPaneColorMaxTCGD2);
        }

        /// <summary>
        /// Any answer other than Yes returns before a slot is touched, so McgdData keeps its
        /// previous contents.
        /// </summary>
        private void buttonSendMCGD_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Are you sure you want to modify the MCGD for this projector?", "Modify MCGD", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                return;
            // Unlike the TCGD sends, MCGD carries only the red, green, blue and white primaries,
            // with no derived points. Slot order matches the command list below.
            _projector.McgdData[0] = (float)nudMCGDGX.Value;
            _projector.McgdData[1] = (float)nudMCGDGY.Value;
            _projector.McgdData[2] = (float)nudMCGDRX.Value;
            _projector.McgdData[3] = (float)nudMCGDRY.Value;
            _projector.McgdData[4] = (float)nudMCGDBX.Value;
            _projector.McgdData[5] = (float)nudMCGDBY.Value;
            _projector.McgdData[6] = (float)nudMCGDWX.Value;
            _projector.McgdData[7] = (float)nudMCGDWY.Value;
            ProjectorCommand[] listCommands = new ProjectorCommand[]
            {
                ProjectorCommand.McgdRedX,
                ProjectorCommand.McgdRedY,
                ProjectorCommand.McgdGreenX,
                ProjectorCommand.McgdGreenY,
                ProjectorCommand.McgdBlueX,
                ProjectorCommand.McgdBlueY,
                ProjectorCommand.McgdWhiteX,
                ProjectorCommand.McgdWhiteY
            };
            // Eight commands, one per slot, handed over in a single call after all eight slots are
            // set.
            _projector.BeginWriteParameter(listCommands);
        }

        /// <summary>
        /// The reset asks the same question with the same title as the send, and only Yes reaches
        /// the reset and the refresh.
        /// </summary>
        private void buttonResetMCGD_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Are you sure you want to modify the MCGD for this projector?", "Modify MCGD", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                return;
            ExecuteCommand(ProjectorCommand.UserMCGDReset);
            RefreshTaskPane(taskPaneColorMaxMCGD);
        }


        #endregion
       
        #region COLOR MATCH tab click events

        /// <summary>
        /// The colour-match reset is begun through BeginSendCommand, and then the Manual Color
        /// Matching pane is refreshed.
        /// </summary>
        private void buttonResetManualColorMatch_Clicked(object sender, EventArgs e)
        {
            _projector.BeginSendCommand(ProjectorCommand.HSGReset);
            RefreshTaskPane(taskPaneManColorMatch);
        }

        #endregion

        #region OPTIONS tab click events

        /// <summary>
        /// Only Yes proceeds; No and Cancel both leave the projector and the view untouched.
        /// </summary>
        private void buttonResetDefaults_Clicked(object sender, EventArgs e)
        {
            if (MessageBox.Show("Proceed to reset projector factory defaults, are you sure?", "Reset Defaults", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Information) == DialogResult.Yes)
            {
                // The view is locked before the command is begun. The busy text, lock flag,
                // LockInterval and start TimeStamp are set together; the interval of 300 is sixty
                // times the 5 used by the blanking reset.
                _selectedView.BusyText = "Factory Reset...";
                _selectedView.Locked = true;
                _selectedView.LockInterval = 300;
                // TimeStamp marks when the lock started, taken in local time from DateTime.Now.
                _selectedView.TimeStamp = DateTime.Now;
                // The current pane is disabled only when the selected category is OPTIONS; in any
                // other category the pane stays enabled and only the view lock applies.
                if (_selectedcategory == CommandCategory.OPTIONS)
                    panelGroupContainer.SelectedPanel.Enabled = false;
                // Uses the same two true arguments as the lens centre command. Unlike the other
                // resets, no pane refresh follows here.
                _projector.BeginSendCommand(ProjectorCommand.FactoryReset, true, true);
            }
        }

        #endregion

        #region LIFTS AND GAINS tab click events

        /// <summary>
        /// The lifts and gains reset is begun, then the Lifts and Gains pane is refreshed.
        /// </summary>
        private void buttonLiftsGainsReset_Clicked(object sender, EventArgs e)
        {
            _projector.BeginSendCommand(ProjectorCommand.ColorLiftsGainsReset);
            RefreshTaskPane(taskPaneLiftsAndGains);
        }

        #endregion

        #region GEOMETRY tab click events

        /// <summary>
        /// The reset concerns the digital zoom, but the whole Geometry pane is refreshed
        /// afterwards.
        /// </summary>
        private void buttonResetDigitalZoom_Click(object sender, EventArgs e)
        {
            _projector.BeginSendCommand(ProjectorCommand.DigitalZoomReset);
            RefreshTaskPane(taskPaneGeometry);
        }

        #endregion

        #region BLANKING tab click events

        /// <summary>
        /// The view is locked briefly, with LockInterval 5, before the reset goes out through
        /// ResetBlankingSettings and the pane is refreshed. The lock fields are set first so the
        /// view is already busy when the command is sent.
        /// </summary>
        private void buttonBlankingReset_Clicked(object sender, EventArgs e)
        {
            _selectedView.BusyText = "Blanking reset...";
            _selectedView.Locked = true;
            _selectedView.LockInterval = 5;
            _selectedView.TimeStamp = DateTime.Now;
            ResetBlankingSettings();
            RefreshTaskPane(taskPaneBlanking);
        }

        /// <summary>
        /// Internal, so other code in the assembly can send the blanking reset without the view
        /// lock and pane refresh that the click handler adds.
        /// </summary>
        internal void ResetBlankingSettings()
        {
            ExecuteCommand(ProjectorCommand.BlankingReset);
        }

        #endregion

        #region INFRARED tab click events

        /// <summary>
        /// The infrared reset is begun, then the Infrared pane is refreshed.
        /// </summary>
        private void buttonInfraredReset_Clicked(object sender, EventArgs e)
        {
            _projector.BeginSendCommand(ProjectorCommand.IrReset);
            RefreshTaskPane(taskPaneIR);
        }

        #endregion

        #region SETUP tab click events

        /// <summary>
        /// Recall writes the Load parameter. The preset it uses is the RecallPreset stored by
        /// ParamMemoryPreset_ValueChanged on the last selection; nothing is read from the control
        /// here.
        /// </summary>
        private void buttonRecallPreset_Clicked(object sender, EventArgs e)
        {
            _projector.BeginWriteParameter(ProjectorCommand.Load);
        }

        /// <summary>
        /// Each change stores the selection as RecallPreset and sets Save's enabled state from it:
        /// None disables Save, and any other MemoryPreset enables it.
        /// </summary>
        private void ParamMemoryPreset_ValueChanged(object sender, EventArgs e)
        {
            // The control value is cast straight to MemoryPreset, so the control's values have to
            // match that enum's values.
            _projector.RecallPreset = (MemoryPreset)paramMemoryPreset.Value;
            buttonSavePreset.Enabled = (_projector.RecallPreset != MemoryPreset.None);
        }

        /// <summary>
        /// Save reads the control at click time into SavePreset, which is separate from
        /// RecallPreset. SavePreset is set before the Save write is begun.
        /// </summary>
        private void buttonSavePreset_Clicked(object sender, EventArgs e)
        {
            _projector.SavePreset = (MemoryPreset)paramMemoryPreset.Value;
            _projector.BeginWriteParameter(ProjectorCommand.Save);
        }

        #endregion
       
        /// <summary>
        /// The error reset is begun, then the Error Information pane is refreshed so it is reloaded
        /// after the reset.
        /// </summary>
        private void paramResetErrorInfo_Clicked(object sender, EventArgs e)
        {
            _projector.BeginSendCommand(ProjectorCommand.ErrorReset);
            RefreshTaskPane(taskPaneErrorInformation);
        }

    }
}
