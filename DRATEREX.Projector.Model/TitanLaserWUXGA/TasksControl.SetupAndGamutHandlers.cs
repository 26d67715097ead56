/*
 * Builds the task-pane interface of a projector control panel and keeps it in step with the
 * projector. InitializeControl gives each task pane a caption and a CommandCategory tag, then
 * attaches change handlers to every parameter control. PowerStatusViewUpdate enables or disables
 * the pane container on the UI thread, using the power status and IsTaskPaneEnabled for the
 * current category. The public properties expose the selected category, pane and view, and route
 * changes through SelectTaskPane and SelectTaskView. A set of ValueChanged handlers clamps TCGD
 * chromaticity inputs into decimal ranges that ItoD builds from named integer limits.
 */
using DRATEREX.Tools;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Tools = DRATEREX.Tools;

namespace DRATEREX.Projector.Model.TitanLaserWUXGA
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        /// <summary>
        /// Captions and tags the panes, then subscribes handlers to each parameter control. C#
        /// events keep every += added, so a second call would attach each handler again and run it
        /// twice per change.
        /// </summary>
        internal void InitializeControl()
        {
            // The home pane is tagged CommandCategory.None, so it stands for "no task chosen"
            // among the tagged panes.
            taskPaneHome.Text = "Select Task";
            taskPaneHome.Tag = CommandCategory.None;
            // The handler is attached before the home pane is assigned below. If the container
            // raises SelectedPanelChanged for that assignment, the handler already receives it.
            panelGroupContainer.SelectedPanelChanged += panelGroupContainer_SelectedPanelChanged;
            panelGroupContainer.SelectedPanel = taskPaneHome;

            // Each remaining pane gets a caption and a distinct CommandCategory in its Tag. This
            // is what pairs a category value with the pane that shows it.
            taskPane3D.Text = "3D Settings";
            taskPane3D.Tag = CommandCategory.Threed;
            taskPaneGeometry.Text = "Geometry";
            taskPaneGeometry.Tag = CommandCategory.ScreenSizeAdjust;
            taskPaneImage.Text = "Image";
            taskPaneImage.Tag = CommandCategory.CatImage;
            taskPaneSetup.Text = "Setup";
            taskPaneSetup.Tag = CommandCategory.Setup;
            taskPaneOSD.Text = "OSD";
            taskPaneOSD.Tag = CommandCategory.OSD;
            taskPaneNetworkSetup.Text = "Network";
            taskPaneNetworkSetup.Tag = CommandCategory.Network;
            taskPaneVGASetup.Text = "VGA Setup";
            taskPaneVGASetup.Tag = CommandCategory.PCInput;
            taskPaneVideoFilters.Text = "Video Filters";
            taskPaneVideoFilters.Tag = CommandCategory.Sharpness;
            taskPaneWarp.Text = "Warp";
            taskPaneWarp.Tag = CommandCategory.ScreenOptions;
            taskPaneColor.Text = "Color";
            taskPaneColor.Tag = CommandCategory.Color;
            taskPaneColorMax.Text = "ColorMax Settings";
            taskPaneColorMax.Tag = CommandCategory.CMS;
            taskPaneColorMaxMCGD.Text = "MCGD";
            taskPaneColorMaxMCGD.Tag = CommandCategory.MCGDColorMatching;
            taskPaneColorMaxTCGD1.Text = "TCGD1";
            taskPaneColorMaxTCGD1.Tag = CommandCategory.TCGDColorMatchingOne;
            taskPaneColorMaxTCGD2.Text = "TCGD2";
            taskPaneColorMaxTCGD2.Tag = CommandCategory.TCGDColorMatchingTwo;
            taskPaneManualColorMatching.Text = "Manual Color Matching";
            taskPaneManualColorMatching.Tag = CommandCategory.Advanced_CMS;
            taskPaneLiftsAndGains.Text = "Lifts and Gains";
            taskPaneLiftsAndGains.Tag = CommandCategory.AdvancedColorMatching;
            taskPaneEB.Text = "Edge Blend";
            taskPaneEB.Tag = CommandCategory.EdgeBlend_Blanking;
            taskPaneInput.Text = "Input Source";
            taskPaneInput.Tag = CommandCategory.Input;
            taskPaneInformation.Text = "Information";
            taskPaneInformation.Tag = CommandCategory.Info;
            taskPanePresets.Text = "Memory Presets";
            taskPanePresets.Tag = CommandCategory.Memory;
            taskPaneLens.Text = "Lens";
            taskPaneLens.Tag = CommandCategory.Lens;
            taskPaneLaser.Text = "Laser";
            taskPaneLaser.Tag = CommandCategory.LightEngine;
            taskPaneSizePos.Text = "Size and Position";
            taskPaneSizePos.Tag = CommandCategory.CAT_SIZEPOSITION;
            taskPaneBlanking.Text = "Blanking";
            taskPaneBlanking.Tag = CommandCategory.ThreedBlanking;
            taskPaneIR.Text = "Infrared";
            taskPaneIR.Tag = CommandCategory.RemoteControlFunction;
            taskPanePIP.Text = "PIP";
            taskPanePIP.Tag = CommandCategory.PIP;
            taskPaneSystemInformation.Text = "System Information";
            taskPaneSystemInformation.Tag = CommandCategory.ProjectorStatus;
            taskPaneThermalInformation.Text = "Thermal Information";
            taskPaneThermalInformation.Tag = CommandCategory.Temperature;
            taskPaneErrorInformation.Text = "Error Information";
            taskPaneErrorInformation.Tag = CommandCategory.Error;
            taskPaneClockAdjust.Text = "Clock Adjust";
            taskPaneClockAdjust.Tag = CommandCategory.SetClock;
            taskPanePower.Text = "Power";
            taskPanePower.Tag = CommandCategory.ScheduleAdjust;
            taskPaneHotkey.Text = "Hotkey Settings";
            taskPaneHotkey.Tag = CommandCategory.HotKeys;
            taskPanePicMuteSettings.Text = "Pic Mute Settings";
            taskPanePicMuteSettings.Tag = CommandCategory.HotkeySettings;
            taskPaneEdidMode.Text = "EDID Mode";
            taskPaneEdidMode.Tag = CommandCategory.Edid;

            //// Events
            paramInput.ValueChanged += paramInput_ValueChanged;
            // These specific handlers go on before the shared Parameter_ValueChanged is added to
            // the same controls further down. Delegates run in subscription order, so for each of
            // these controls the specific handler runs first.
            param3DFormat.ValueChanged += param3DFormat_ValueChanged;
            paramEBStatus.ValueChanged += paramEBStatus_ValueChanged;
            paramEBWidthT.ValueChanged += paramEBWidthT_ValueChanged;
            paramEBWidthB.ValueChanged += paramEBWidthB_ValueChanged;
            paramEBWidthL.ValueChanged += paramEBWidthL_ValueChanged;
            paramEBWidthR.ValueChanged += paramEBWidthR_ValueChanged;
            paramLaserMode.ValueChanged += paramLaserMode_ValueChanged;
            paramColorMode.ValueChanged += paramColorMode_ValueChanged;
            paramColorMax.ValueChanged += paramColorMax_ValueChanged;
            paramPIPMode.ValueChanged += paramPIPMode_ValueChanged;
            // Many controls share Parameter_ValueChanged, so that handler has only the sender
            // argument to tell which control changed.
            paramHotkey1.ValueChanged += Parameter_ValueChanged;
            paramHotkey2.ValueChanged += Parameter_ValueChanged;
            paramHotkey3.ValueChanged += Parameter_ValueChanged;
            paramPicMuteConfig.ValueChanged += Parameter_ValueChanged;
            paramPicMuteFadeIn.ValueChanged += Parameter_ValueChanged;
            paramPicMuteFadeOut.ValueChanged += Parameter_ValueChanged;
            paramEdidModeHdmi1.ValueChanged += Parameter_ValueChanged;
            paramEdidModeHdmi2.ValueChanged += Parameter_ValueChanged;
            paramEdidModeHdmi3.ValueChanged += Parameter_ValueChanged;
            paramEdidModeHdmi4.ValueChanged += Parameter_ValueChanged;
            paramEdidModeHdbt.ValueChanged += Parameter_ValueChanged;
            paramEdidModeDp.ValueChanged += Parameter_ValueChanged;

            // paramInput now has two handlers: paramInput_ValueChanged, added above, runs before
            // this one on every change.
            paramInput.ValueChanged += Parameter_ValueChanged;
            paramTestPattern.ValueChanged += Parameter_ValueChanged;

            paramLensLock.ValueChanged += Parameter_ValueChanged;
            // paramLensType gets only its own handler in this method, not the shared
            // Parameter_ValueChanged that most other controls receive.
            paramLensType.ValueChanged += ParamLensType_ValueChanged;

            paramColorSpace.ValueChanged += Parameter_ValueChanged;
            paramColorTemp.ValueChanged += Parameter_ValueChanged;
            paramColorMode.ValueChanged += Parameter_ValueChanged;
            paramColorMax.ValueChanged += Parameter_ValueChanged;
            paramRedLift.ValueChanged += Parameter_ValueChanged;
            paramGreenLift.ValueChanged += Parameter_ValueChanged;
            paramBlueLift.ValueChanged += Parameter_ValueChanged;
            paramRedGain.ValueChanged += Parameter_ValueChanged;
            paramGreenGain.ValueChanged += Parameter_ValueChanged;
            paramBlueGain.ValueChanged += Parameter_ValueChanged;

            paramAutoTestPattern.ValueChanged += Parameter_ValueChanged;

            //// Color Matching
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


            //// Image
            paramBrightness.ValueChanged += Parameter_ValueChanged;
            paramContrast.ValueChanged += Parameter_ValueChanged;
            paramGamma.ValueChanged += Parameter_ValueChanged;
            paramHdr.ValueChanged += Parameter_ValueChanged;
            paramBrightnessCorrection.ValueChanged += Parameter_ValueChanged;
            paramHue.ValueChanged += Parameter_ValueChanged;
            paramSaturation.ValueChanged += Parameter_ValueChanged;
            paramFreeze.ValueChanged += Parameter_ValueChanged;
            // Like paramLensType, paramDynamicBlack is wired only to its own handler here.
            paramDynamicBlack.ValueChanged += ParamDynamicBlack_ValueChanged;
            paramSmoothPicture.ValueChanged += Parameter_ValueChanged;

            paramLightOffTimer.ValueChanged += Parameter_ValueChanged;
            paramLaserMode.ValueChanged += Parameter_ValueChanged;
            paramLaserPower.ValueChanged += Parameter_ValueChanged;
            paramConstantBrightness.ValueChanged += Parameter_ValueChanged;
            paramConstantBrightnessState.ValueChanged += Parameter_ValueChanged;
            paramConstantBrightnessTarget.ValueChanged += Parameter_ValueChanged;
            paramMubcEnable.ValueChanged += Parameter_ValueChanged;
            paramMubcGroup.ValueChanged += Parameter_ValueChanged;
            paramMubcRefreshTime.ValueChanged += Parameter_ValueChanged;
            paramOverscan.ValueChanged += Parameter_ValueChanged;
            paramAspectRatio.ValueChanged += Parameter_ValueChanged;
            paramDigitalZoom.ValueChanged += Parameter_ValueChanged;
            // Here the order is the reverse of the block above: the shared handler was added first
            // and runs before paramDigitalZoom_ValueChanged.
            paramDigitalZoom.ValueChanged += paramDigitalZoom_ValueChanged;
            paramDigitalPan.ValueChanged += Parameter_ValueChanged;
            paramDigitalScan.ValueChanged += Parameter_ValueChanged;
            paramVGATracking.ValueChanged += Parameter_ValueChanged;
            paramVGASyncLevel.ValueChanged += Parameter_ValueChanged;
            paramVGAPhase.ValueChanged += Parameter_ValueChanged;

            //// Warping
            paramCustomWarp.ValueChanged += Parameter_ValueChanged;
            paramHKeystone.ValueChanged += Parameter_ValueChanged;
            paramVKeystone.ValueChanged += Parameter_ValueChanged;
            paramRotation.ValueChanged += Parameter_ValueChanged;
            paramHorzPinBarrel.ValueChanged += Parameter_ValueChanged;
            paramVertPinBarrel.ValueChanged += Parameter_ValueChanged;
            param4CornerULX.ValueChanged += Parameter_ValueChanged;
            param4CornerULY.ValueChanged += Parameter_ValueChanged;
            param4CornerURX.ValueChanged += Parameter_ValueChanged;
            param4CornerURY.ValueChanged += Parameter_ValueChanged;
            param4CornerLLX.ValueChanged += Parameter_ValueChanged;
            param4CornerLLY.ValueChanged += Parameter_ValueChanged;
            param4CornerLRX.ValueChanged += Parameter_ValueChanged;
            param4CornerLRY.ValueChanged += Parameter_ValueChanged;
            paramArcTop.ValueChanged += Parameter_ValueChanged;
            paramArcBottom.ValueChanged += Parameter_ValueChanged;
            paramArcLeft.ValueChanged += Parameter_ValueChanged;
            paramArcRight.ValueChanged += Parameter_ValueChanged;
            paramKeystoneRotation.ValueChanged += Parameter_ValueChanged;
            paramPinBarrelKeystoneH.ValueChanged += Parameter_ValueChanged;
            paramPinBarrelKeystoneV.ValueChanged += Parameter_ValueChanged;
            paramPinBarrelRotation.ValueChanged += Parameter_ValueChanged;

            //// 3DSettings
            param3DFormat.ValueChanged += Parameter_ValueChanged;
            param3DDarktime.ValueChanged += Parameter_ValueChanged;
            param3DEyeSwap.ValueChanged += Parameter_ValueChanged;
            param3DSyncDelay.ValueChanged += Parameter_ValueChanged;
            param3DEmitterOutControl.ValueChanged += Parameter_ValueChanged;
            param3DSyncRefStatus.ValueChanged += Parameter_ValueChanged;

            //// Edgeblend
            paramEBStatus.ValueChanged += Parameter_ValueChanged;
            paramEBAlignPattern.ValueChanged += Parameter_ValueChanged;
            paramEBWidthL.ValueChanged += Parameter_ValueChanged;
            paramEBWidthT.ValueChanged += Parameter_ValueChanged;
            paramEBWidthR.ValueChanged += Parameter_ValueChanged;
            paramEBWidthB.ValueChanged += Parameter_ValueChanged;
            paramEBBLUT.ValueChanged += Parameter_ValueChanged;
            paramEBBLUB.ValueChanged += Parameter_ValueChanged;
            paramEBBLUL.ValueChanged += Parameter_ValueChanged;
            paramEBBLUR.ValueChanged += Parameter_ValueChanged;
            paramEBBLURed.ValueChanged += Parameter_ValueChanged;
            paramEBBLUGreen.ValueChanged += Parameter_ValueChanged;
            paramEBBLUBlue.ValueChanged += Parameter_ValueChanged;
            paramEBStartL.ValueChanged += Parameter_ValueChanged;
            paramEBStartR.ValueChanged += Parameter_ValueChanged;
            paramEBStartT.ValueChanged += Parameter_ValueChanged;
            paramEBStartB.ValueChanged += Parameter_ValueChanged;

            //// Advanced Scaling
            paramSharpness.ValueChanged += Parameter_ValueChanged;
            paramNoiseReductionLevel.ValueChanged += Parameter_ValueChanged;
            paramBlankingL.ValueChanged += Parameter_ValueChanged;
            paramBlankingT.ValueChanged += Parameter_ValueChanged;
            paramBlankingR.ValueChanged += Parameter_ValueChanged;
            paramBlankingB.ValueChanged += Parameter_ValueChanged;


            //// Setup
            paramSetupOrientation.ValueChanged += Parameter_ValueChanged;
            paramStartupLogo.ValueChanged += Parameter_ValueChanged;
            paramBlankScreen.ValueChanged += Parameter_ValueChanged;
            paramTrigger1.ValueChanged += Parameter_ValueChanged;
            paramTrigger2.ValueChanged += Parameter_ValueChanged;
            paramAutoSourceInput.ValueChanged += Parameter_ValueChanged;
            paramScreenSetting.ValueChanged += Parameter_ValueChanged;
            paramHighAltitude.ValueChanged += Parameter_ValueChanged;
            paramStandbyPowerSetup.ValueChanged += Parameter_ValueChanged;
            paramStandbyPeriod.ValueChanged += Parameter_ValueChanged;
            paramInstantStartup.ValueChanged += Parameter_ValueChanged;
            paramKeyBacklight.ValueChanged += Parameter_ValueChanged;
            paramSmearReduction.ValueChanged += Parameter_ValueChanged;
            paramOutputFramerate.ValueChanged += Parameter_ValueChanged;

            //// OSD
            paramOSDLanguage.ValueChanged += Parameter_ValueChanged;
            paramOSDMenuPos.ValueChanged += Parameter_ValueChanged;
            paramOSDTransparency.ValueChanged += Parameter_ValueChanged;
            paramOSDTimer.ValueChanged += Parameter_ValueChanged;
            paramOSDMessageBox.ValueChanged += Parameter_ValueChanged;
            paramOSDRotation.ValueChanged += Parameter_ValueChanged;


            //// Network
            paramLanIP.ValueChanged += Parameter_ValueChanged;
            paramLanSubnet.ValueChanged += Parameter_ValueChanged;
            paramLanDNS.ValueChanged += Parameter_ValueChanged;
            paramLanGateway.ValueChanged += Parameter_ValueChanged;
            // DHCP gets its own handler instead of the shared one.
            paramLanDHCP.ValueChanged += ParamLanDHCP_ValueChanged;
            paramLanAmxControl.ValueChanged += Parameter_ValueChanged;
            paramLanMac.ValueChanged += Parameter_ValueChanged;
            paramStandbyPowerNetwork.ValueChanged += Parameter_ValueChanged;

            //// IR
            paramInfraredEnable.ValueChanged += Parameter_ValueChanged;
            paramInfraredCode.ValueChanged += Parameter_ValueChanged;

            //// PIP
            paramPIPMode.ValueChanged += Parameter_ValueChanged;
            paramPIPInput.ValueChanged += Parameter_ValueChanged;
            paramPIPPosition.ValueChanged += Parameter_ValueChanged;

            //// Power
            paramAutoPowerOn.ValueChanged += Parameter_ValueChanged;
            paramAutoPowerOff.ValueChanged += Parameter_ValueChanged;
            paramSchedulePower.ValueChanged += Parameter_ValueChanged;
            paramSchedule1OnDay.ValueChanged += Parameter_ValueChanged;
            paramSchedule1OnTime.ValueChanged += Parameter_ValueChanged;
            paramSchedule1OffDay.ValueChanged += Parameter_ValueChanged;
            paramSchedule1OffTime.ValueChanged += Parameter_ValueChanged;
            paramSchedule2OnDay.ValueChanged += Parameter_ValueChanged;
            paramSchedule2OnTime.ValueChanged += Parameter_ValueChanged;
            paramSchedule2OffDay.ValueChanged += Parameter_ValueChanged;
            paramSchedule2OffTime.ValueChanged += Parameter_ValueChanged;

            //// Clock Settings
            paramClockDate.ValueChanged += Parameter_ValueChanged;
            paramClockTime.ValueChanged += Parameter_ValueChanged;
            paramClockTimeZone.ValueChanged += Parameter_ValueChanged;
        }

        /// <summary>
        /// May be called from a worker thread. It reads the power status on the calling thread and
        /// posts the UI change with BeginInvoke. BeginInvoke needs the control's window handle to
        /// exist already.
        /// </summary>
        public void PowerStatusViewUpdate()
        {
            // When power is on, the container's enabled state follows the selected category. When
            // power is off, the container is always disabled.
            if (_projector.GetPowerStatus())
            {
                // BeginInvoke queues the delegate and returns without waiting, so the UI may still
                // show the old state when this method returns.
                this.BeginInvoke(new MethodInvoker(delegate
                {
                    // _selectedcategory is read when the delegate runs on the UI thread, not when
                    // it was queued. A category change made in between is therefore taken into
                    // account.
                    bool state = IsTaskPaneEnabled(_selectedcategory);
                    // Both the selected panel and its container get the same state.
                    panelGroupContainer.SelectedPanel.Enabled = state;
                    panelGroupContainer.Enabled = state;
                }));
            }
            else
            {
                this.BeginInvoke(new MethodInvoker(delegate
                {
                    // Powered off: both are disabled whatever the category.
                    panelGroupContainer.SelectedPanel.Enabled = false;
                    panelGroupContainer.Enabled = false;
                }));
            }
        }

        /// <summary>
        /// Setter only; the value goes to _appSettings for use elsewhere in the class.
        /// </summary>
        [Browsable(false)]
        public IAppSettings ApplicationSettings { set { _appSettings = value; } }

        /// <summary>
        /// Returns this control itself, so callers can host it through the interface.
        /// </summary>
        [Browsable(false)]
        public Control HostControl => this;

        /// <summary>
        /// Setting the current value again does nothing, so SelectTaskPane is not re-run and a pane
        /// is not reselected for a repeated value.
        /// </summary>
        [Browsable(false)]
        public CommandCategory SelectedCategory
        {
            get => _selectedcategory;
            set
            {
                // The field is updated before SelectTaskPane is called, so SelectTaskPane and
                // anything it triggers see the new category.
                if (value != _selectedcategory)
                {
                    _selectedcategory = value;
                    SelectTaskPane(_selectedcategory);
                }
            }
        }

        /// <summary>
        /// Whatever panel the container currently shows, including the home pane.
        /// </summary>
        [Browsable(false)]
        public Panel SelectedTaskPane => panelGroupContainer.SelectedPanel;

        /// <summary>
        /// Hidden from the designer and not serialized, so the view is only set at run time.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ProjectorViewElement SelectedView
        {
            get => _selectedView;
            // Casting both sides to object makes this a reference comparison that ignores any ==
            // overload on ProjectorViewElement. The setter does not write _selectedView itself;
            // the getter returns whatever SelectTaskView leaves in that field.
            set { if ((object)value != (object)_selectedView) SelectTaskView(value); }
        }

        /// <summary>
        /// Divides the integer by the divisor in decimal arithmetic, so the result is exact. With
        /// the default divisor of 1000, 1234 becomes 1.234 and 400 becomes 0.4. A divisor of zero
        /// throws DivideByZeroException.
        /// </summary>
        decimal ItoD(int value, int decimalPlaces = 1000)
        {
            return Convert.ToDecimal(value) / decimalPlaces;
        }

        /// <summary>
        /// Clamps nudTCGDCX1 to zero or to the range ItoD(TCGDCX_MINIMUM, WRITE_BUSY_DELAY) to
        /// ItoD(TCGDCX_MAXIMUM, WRITE_BUSY_DELAY). The other TCGD handlers below follow the same
        /// pattern for their own control.
        /// </summary>
        private void HandleTCGDOneCyanX_ValueChanged(object sender, EventArgs e)
        {
            // The branches are checked in order. A positive value below the minimum snaps up to
            // the minimum, a value above the maximum snaps down to it, and a negative value
            // becomes 0. An exact 0 matches none of them and stays, so 0 is still allowed below
            // the minimum. A value written here lies in none of the branches, so if the assignment
            // raises ValueChanged again, the handler makes no further change.
            if (nudTCGDCX1.Value > 0 && nudTCGDCX1.Value < ItoD(TCGDCX_MINIMUM, WRITE_BUSY_DELAY))
                nudTCGDCX1.Value = ItoD(TCGDCX_MINIMUM, WRITE_BUSY_DELAY);
            else if (nudTCGDCX1.Value > ItoD(TCGDCX_MAXIMUM, WRITE_BUSY_DELAY))
                nudTCGDCX1.Value = ItoD(TCGDCX_MAXIMUM, WRITE_BUSY_DELAY);
            else if (nudTCGDCX1.Value < 0)
                nudTCGDCX1.Value = 0;
        }

        /// <summary>
        /// Same clamp for nudTCGDCY1, bounded by TCGDCY_MINIMUM and TCGDCY_MAXIMUM. Zero stays at
        /// zero.
        /// </summary>
        private void HandleTCGDOneCyanY_ValueChanged(object sender, EventArgs e)
        {
            if (nudTCGDCY1.Value > 0 && nudTCGDCY1.Value < ItoD(TCGDCY_MINIMUM, WRITE_BUSY_DELAY))
                nudTCGDCY1.Value = ItoD(TCGDCY_MINIMUM, WRITE_BUSY_DELAY);
            else if (nudTCGDCY1.Value > ItoD(TCGDCY_MAXIMUM, WRITE_BUSY_DELAY))
                nudTCGDCY1.Value = ItoD(TCGDCY_MAXIMUM, WRITE_BUSY_DELAY);
            else if (nudTCGDCY1.Value < 0)
                nudTCGDCY1.Value = 0;
        }

        /// <summary>
        /// Same clamp for nudTCGDYX1, bounded by TCGDYX_MINIMUM and TCGDYX_MAXIMUM.
        /// </summary>
        private void HandleTCGDOneYellowX_ValueChanged(object sender, EventArgs e)
        {
            if (nudTCGDYX1.Value > 0 && nudTCGDYX1.Value < ItoD(TCGDYX_MINIMUM, WRITE_BUSY_DELAY))
                nudTCGDYX1.Value = ItoD(TCGDYX_MINIMUM, WRITE_BUSY_DELAY);
            else if (nudTCGDYX1.Value > ItoD(TCGDYX_MAXIMUM, WRITE_BUSY_DELAY))
                nudTCGDYX1.Value = ItoD(TCGDYX_MAXIMUM, WRITE_BUSY_DELAY);
            else if (nudTCGDYX1.Value < 0)
                nudTCGDYX1.Value = 0;
        }

        /// <summary>
        /// Clamps nudTCGDYY1 with the same branch order; its upper bound comes from TCGDYY_MAXIMUM.
        /// </summary>
        private void HandleTCGDOneYellowY_ValueChanged(object sender, EventArgs e)
        {
            if (nudTCGDYY1.Value > 0 && nudTCGDYY1.Value < ItoD(400, WRITE_BUSY_DELAY))
                nudTCGDYY1.Value = ItoD(400, WRITE_BUSY_DELAY);
            else if (nudTCGDYY1.Value > ItoD(TCGDYY_MAXIMUM, WRITE_BUSY_DELAY))
                nudTCGDYY1.Value = ItoD(TCGDYY_MAXIMUM, WRITE_BUSY_DELAY);
            else if (nudTCGDYY1.Value < 0)
                nudTCGDYY1.Value = 0;
        }

        /// <summary>
        /// Clamps nudTCGDMX1 with the same branch order; its lower bound comes from TCGDMX_MINIMUM.
        /// </summary>
        private void HandleTCGDOneMagentaX_ValueChanged(object sender, EventArgs e)
        {
            if (nudTCGDMX1.Value > 0 && nudTCGDMX1.Value < ItoD(TCGDMX_MINIMUM, WRITE_BUSY_DELAY))
                nudTCGDMX1.Value = ItoD(TCGDMX_MINIMUM, WRITE_BUSY_DELAY);
            else if (nudTCGDMX1.Value > ItoD(400, WRITE_BUSY_DELAY))
                nudTCGDMX1.Value = ItoD(400, WRITE_BUSY_DELAY);
            else if (nudTCGDMX1.Value < 0)
                nudTCGDMX1.Value = 0;
        }

        /// <summary>
        /// Same clamp for nudTCGDMY1, bounded by TCGDMY_MINIMUM and TCGDMY_MAXIMUM.
        /// </summary>
        private void HandleTCGDOneMagentaY_ValueChanged(object sender, EventArgs e)
        {
            if (nudTCGDMY1.Value > 0 && nudTCGDMY1.Value < ItoD(TCGDMY_MINIMUM, WRITE_BUSY_DELAY))
                nudTCGDMY1.Value = ItoD(TCGDMY_MINIMUM, WRITE_BUSY_DELAY);
            else if (nudTCGDMY1.Value > ItoD(TCGDMY_MAXIMUM, WRITE_BUSY_DELAY))
                nudTCGDMY1.Value = ItoD(TCGDMY_MAXIMUM, WRITE_BUSY_DELAY);
            else if (nudTCGDMY1.Value < 0)
                nudTCGDMY1.Value = 0;
        }

        /// <summary>
        /// The second TCGD set reuses the cyan X limits of the first set, so nudTCGDCX2 accepts the
        /// same range as nudTCGDCX1.
        /// </summary>
        private void HandleTCGDTwoCyanX_ValueChanged(object sender, EventArgs e)
        {
            if (nudTCGDCX2.Value > 0 && nudTCGDCX2.Value < ItoD(TCGDCX_MINIMUM, WRITE_BUSY_DELAY))
                nudTCGDCX2.Value = ItoD(TCGDCX_MINIMUM, WRITE_BUSY_DELAY);
            else if (nudTCGDCX2.Value > ItoD(TCGDCX_MAXIMUM, WRITE_BUSY_DELAY))
                nudTCGDCX2.Value = ItoD(TCGDCX_MAXIMUM, WRITE_BUSY_DELAY);
            else if (nudTCGDCX2.Value < 0)
                nudTCGDCX2.Value = 0;
        }

        /// <summary>
        /// nudTCGDCY2 shares the TCGDCY limits with nudTCGDCY1.
        /// </summary>
        private void HandleTCGDTwoCyanY_ValueChanged(object sender, EventArgs e)
        {
            if (nudTCGDCY2.Value > 0 && nudTCGDCY2.Value < ItoD(TCGDCY_MINIMUM, WRITE_BUSY_DELAY))
                nudTCGDCY2.Value = ItoD(TCGDCY_MINIMUM, WRITE_BUSY_DELAY);
            else if (nudTCGDCY2.Value > ItoD(TCGDCY_MAXIMUM, WRITE_BUSY_DELAY))
                nudTCGDCY2.Value = ItoD(TCGDCY_MAXIMUM, WRITE_BUSY_DELAY);
            else if (nudTCGDCY2.Value < 0)
                nudTCGDCY2.Value = 0;
        }

        /// <summary>
        /// nudTCGDYX2 shares the TCGDYX limits with nudTCGDYX1.
        /// </summary>
        private void HandleTCGDTwoYellowX_ValueChanged(object sender, EventArgs e)
        {
            if (nudTCGDYX2.Value > 0 && nudTCGDYX2.Value < ItoD(TCGDYX_MINIMUM, WRITE_BUSY_DELAY))
                nudTCGDYX2.Value = ItoD(TCGDYX_MINIMUM, WRITE_BUSY_DELAY);
            else if (nudTCGDYX2.Value > ItoD(TCGDYX_MAXIMUM, WRITE_BUSY_DELAY))
                nudTCGDYX2.Value = ItoD(TCGDYX_MAXIMUM, WRITE_BUSY_DELAY);
            else if (nudTCGDYX2.Value < 0)
                nudTCGDYX2.Value = 0;
        }
    }
}
