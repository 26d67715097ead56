/*
 * Sets up the task panes and parameter controls of a user control for one projector model, and
 * keeps the panes' enabled state in line with the projector's power. InitializeControl gives each
 * task pane a title and a CommandCategory tag, selects the home pane, and connects every parameter
 * control's ValueChanged to handlers, mostly the shared Parameter_ValueChanged.
 * PowerStatusViewUpdate reads the power state and posts the enable or disable to the UI thread.
 * The interface properties expose the selected category, pane and view; setting a new category or
 * view passes it on to SelectTaskPane or SelectTaskView. A set of numeric handlers keeps each TCGD
 * chromaticity entry either at zero or inside a fixed minimum and maximum.
 */
#region using

using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using DRATEREX.Projector.Model;
using DRATEREX.Tools;

#endregion

namespace DRATEREX.Projector.Model.Titan47000WU
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        

        /// <summary>
        /// Wires up the panes and parameters; it should run once, because each call adds every
        /// handler again and the handlers would then fire once per call.
        /// </summary>
        internal void InitializeControl()
        {
            #region Tasks

            taskPaneHome.Text = "Select Task";
            taskPaneHome.Tag = CommandCategory.TaskPanePrograms;
            // The handler is attached before the home pane is selected on the next line, so a
            // SelectedPanelChanged raised by that assignment is handled as well.
            panelGroupContainer.SelectedPanelChanged += panelGroupContainer_SelectedPanelChanged;
            panelGroupContainer.SelectedPanel = taskPaneHome;

            // Each remaining pane gets a display title and a CommandCategory in its Tag; several
            // tags differ in name from the title, for example Lens carries AspectRatio and Power
            // carries Timers, and they are kept exactly as written.
            taskPane3D.Text = "3D Settings";
            taskPane3D.Tag = CommandCategory.Stereo3D;

            taskPaneGeometry.Text = "Geometry";
            taskPaneGeometry.Tag = CommandCategory.Zoom;

            taskPaneImage.Text = "Image";
            taskPaneImage.Tag = CommandCategory.ColourAdjustment;

            taskPaneSetup.Text = "Setup";
            taskPaneSetup.Tag = CommandCategory.ProjectorSettings;

            taskPaneOSD.Text = "OSD";
            taskPaneOSD.Tag = CommandCategory.OSDSetting;

            taskPaneNetworkSetup.Text = "Network";
            taskPaneNetworkSetup.Tag = CommandCategory.NetworkStatus;

            taskPaneVGASetup.Text = "VGA Setup";
            taskPaneVGASetup.Tag = CommandCategory.VGA;

            taskPaneVideoFilters.Text = "Video Filters";
            taskPaneVideoFilters.Tag = CommandCategory.Sharpness;

            taskPaneWarp.Text = "Warp";
            taskPaneWarp.Tag = CommandCategory.Geometry;

            taskPaneColor.Text = "Color";
            taskPaneColor.Tag = CommandCategory.ColourManagement;

            taskPaneColorMax.Text = "ColorMax Settings";
            taskPaneColorMax.Tag = CommandCategory.ColorMax;

            taskPaneColorMaxMCGD.Text = "MCGD";
            taskPaneColorMaxMCGD.Tag = CommandCategory.TaskColorMaxMCGD;

            taskPaneColorMaxTCGD1.Text = "TCGD1";
            taskPaneColorMaxTCGD1.Tag = CommandCategory.TaskColorMaxTCGD1;

            taskPaneColorMaxTCGD2.Text = "TCGD2";
            taskPaneColorMaxTCGD2.Tag = CommandCategory.TaskColorMaxTCGD2;

            taskPaneManualColorMatching.Text = "Manual Color Matching";
            taskPaneManualColorMatching.Tag = CommandCategory.HueSatGainWB;

            taskPaneLiftsAndGains.Text = "Lifts and Gains";
            taskPaneLiftsAndGains.Tag = CommandCategory.LampMIX;

            taskPaneEB.Text = "Edge Blend";
            taskPaneEB.Tag = CommandCategory.BlankingAndEB;

            taskPaneInput.Text = "Input Source";
            taskPaneInput.Tag = CommandCategory.ImageSetting;

            taskPaneInformation.Text = "Information";
            taskPaneInformation.Tag = CommandCategory.Information;

            taskPanePresets.Text = "Memory Presets";
            taskPanePresets.Tag = CommandCategory.Presets;

            taskPaneLens.Text = "Lens";
            taskPaneLens.Tag = CommandCategory.AspectRatio;

            taskPaneLaser.Text = "Laser";
            taskPaneLaser.Tag = CommandCategory.LaserLamp;

            taskPaneSizePos.Text = "Size and Position";
            taskPaneSizePos.Tag = CommandCategory.TaskSizePos;

            taskPaneBlanking.Text = "Blanking";
            taskPaneBlanking.Tag = CommandCategory.AnalogBlanking;

            taskPaneIR.Text = "Infrared";
            taskPaneIR.Tag = CommandCategory.IR;

            taskPanePIP.Text = "PIP";
            taskPanePIP.Tag = CommandCategory.PIP;

            taskPaneSystemInformation.Text = "System Information";
            taskPaneSystemInformation.Tag = CommandCategory.Ambience;

            taskPaneThermalInformation.Text = "Thermal Information";
            taskPaneThermalInformation.Tag = CommandCategory.Statistics;

            taskPaneErrorInformation.Text = "Error Information";
            taskPaneErrorInformation.Tag = CommandCategory.Errors;

            taskPaneClockAdjust.Text = "Clock Adjust";
            taskPaneClockAdjust.Tag = CommandCategory.Clock;

            taskPanePower.Text = "Power";
            taskPanePower.Tag = CommandCategory.Timers;

            taskPaneHotkey.Text = "Hotkey Settings";
            taskPaneHotkey.Tag = CommandCategory.HotKeys;

            taskPanePicMuteSettings.Text = "Pic Mute Settings";
            taskPanePicMuteSettings.Tag = CommandCategory.PicMute;

            taskPaneEdidMode.Text = "EDID Mode";
            taskPaneEdidMode.Tag = CommandCategory.EdidStatus;

            #endregion

            #region Params (point to methods)

            // These controls get their own handler first; most are given Parameter_ValueChanged
            // again further down, and because a field-like event calls its handlers in the order
            // they were added, the specific handler runs before the shared one.
            param3DFormat.ValueChanged += param3DFormat_ValueChanged;
            paramEBStatus.ValueChanged += paramEBStatus_ValueChanged;
            paramEBWidthT.ValueChanged += paramEBWidthT_ValueChanged;
            paramEBWidthB.ValueChanged += paramEBWidthB_ValueChanged;
            paramEBWidthL.ValueChanged += paramEBWidthL_ValueChanged;
            paramEBWidthR.ValueChanged += paramEBWidthR_ValueChanged;
            paramLaserMode.ValueChanged += paramLaserMode_ValueChanged;
            paramColorMode.ValueChanged += paramColorMode_ValueChanged;
            paramColorMax.ValueChanged += paramColorMax_ValueChanged;
            // From here on most controls report through the shared Parameter_ValueChanged alone,
            // which receives the changed control as sender.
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

            // The input selector is set up in its own method, which also gives it its list of
            // sources.
            InitInputSourceControl();

            paramTestPattern.ValueChanged += Parameter_ValueChanged;
            paramLensLock.ValueChanged += Parameter_ValueChanged;
            // In this method paramLensType is connected only to its own handler, not to
            // Parameter_ValueChanged; paramDynamicBlack and paramLanDHCP below are set up the same
            // way.
            paramLensType.ValueChanged += ParamLensType_ValueChanged;
            paramColorSpace.ValueChanged += Parameter_ValueChanged;
            paramColorTemp.ValueChanged += Parameter_ValueChanged;
            // paramColorMode and paramColorMax already have their own handlers from above, so on a
            // change they run those first and then this shared one.
            paramColorMode.ValueChanged += Parameter_ValueChanged;
            paramColorMax.ValueChanged += Parameter_ValueChanged;
            paramRedLift.ValueChanged += Parameter_ValueChanged;
            paramGreenLift.ValueChanged += Parameter_ValueChanged;
            paramBlueLift.ValueChanged += Parameter_ValueChanged;
            paramRedGain.ValueChanged += Parameter_ValueChanged;
            paramGreenGain.ValueChanged += Parameter_ValueChanged;
            paramBlueGain.ValueChanged += Parameter_ValueChanged;
            paramAutoTestPattern.ValueChanged += Parameter_ValueChanged;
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
            paramBrightness.ValueChanged += Parameter_ValueChanged;
            paramContrast.ValueChanged += Parameter_ValueChanged;
            paramGamma.ValueChanged += Parameter_ValueChanged;
            paramHdr.ValueChanged += Parameter_ValueChanged;
            paramBrightnessCorrection.ValueChanged += Parameter_ValueChanged;
            paramHue.ValueChanged += Parameter_ValueChanged;
            paramSaturation.ValueChanged += Parameter_ValueChanged;
            paramFreeze.ValueChanged += Parameter_ValueChanged;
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
            // Here the order is the other way round: paramDigitalZoom runs the shared handler
            // first and paramDigitalZoom_ValueChanged after it.
            paramDigitalZoom.ValueChanged += paramDigitalZoom_ValueChanged;
            paramDigitalPan.ValueChanged += Parameter_ValueChanged;
            paramDigitalScan.ValueChanged += Parameter_ValueChanged;
            paramVGATracking.ValueChanged += Parameter_ValueChanged;
            paramVGASyncLevel.ValueChanged += Parameter_ValueChanged;
            paramVGAPhase.ValueChanged += Parameter_ValueChanged;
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
            // The 3D format, edge-blend status and edge-blend width controls already have specific
            // handlers above; the shared handler added here runs after them.
            param3DFormat.ValueChanged += Parameter_ValueChanged;
            param3DDarktime.ValueChanged += Parameter_ValueChanged;
            param3DEyeSwap.ValueChanged += Parameter_ValueChanged;
            param3DSyncDelay.ValueChanged += Parameter_ValueChanged;
            param3DEmitterOutControl.ValueChanged += Parameter_ValueChanged;
            param3DSyncRefStatus.ValueChanged += Parameter_ValueChanged;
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
            paramSharpness.ValueChanged += Parameter_ValueChanged;
            paramNoiseReductionLevel.ValueChanged += Parameter_ValueChanged;
            paramBlankingL.ValueChanged += Parameter_ValueChanged;
            paramBlankingT.ValueChanged += Parameter_ValueChanged;
            paramBlankingR.ValueChanged += Parameter_ValueChanged;
            paramBlankingB.ValueChanged += Parameter_ValueChanged;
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
            paramOSDLanguage.ValueChanged += Parameter_ValueChanged;
            paramOSDMenuPos.ValueChanged += Parameter_ValueChanged;
            paramOSDTransparency.ValueChanged += Parameter_ValueChanged;
            paramOSDTimer.ValueChanged += Parameter_ValueChanged;
            paramOSDMessageBox.ValueChanged += Parameter_ValueChanged;
            paramOSDRotation.ValueChanged += Parameter_ValueChanged;
            paramLanIP.ValueChanged += Parameter_ValueChanged;
            paramLanSubnet.ValueChanged += Parameter_ValueChanged;
            paramLanDNS.ValueChanged += Parameter_ValueChanged;
            paramLanGateway.ValueChanged += Parameter_ValueChanged;
            paramLanDHCP.ValueChanged += ParamLanDHCP_ValueChanged;
            paramLanAmxControl.ValueChanged += Parameter_ValueChanged;
            paramLanMac.ValueChanged += Parameter_ValueChanged;
            paramStandbyPowerNetwork.ValueChanged += Parameter_ValueChanged;
            paramInfraredEnable.ValueChanged += Parameter_ValueChanged;
            paramInfraredCode.ValueChanged += Parameter_ValueChanged;

            // The PIP controls are set up in their own method, which also fills the PIP input
            // list.
            InitPipControl();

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
            paramClockDate.ValueChanged += Parameter_ValueChanged;
            paramClockTime.ValueChanged += Parameter_ValueChanged;
            paramClockTimeZone.ValueChanged += Parameter_ValueChanged;
            #endregion
        }

        /// <summary>
        /// Adds the input-specific handler before the shared one, so on a change
        /// paramInput_ValueChanged runs first.
        /// </summary>
        void InitInputSourceControl()
        {
            paramInput.ValueChanged += paramInput_ValueChanged;
            paramInput.ValueChanged += Parameter_ValueChanged;
            // The data source is assigned after both handlers are attached, so any ValueChanged
            // raised while the list is bound reaches them.
            paramInput.ComboBoxDataSource = InputSources;
        }

        /// <summary>
        /// Attaches the PIP handlers; paramPIPMode runs its own handler before the shared one, and
        /// the input and position controls use only the shared handler.
        /// </summary>
        void InitPipControl()
        {
            paramPIPMode.ValueChanged += paramPIPMode_ValueChanged;
            paramPIPMode.ValueChanged += Parameter_ValueChanged;
            paramPIPInput.ValueChanged += Parameter_ValueChanged;
            paramPIPPosition.ValueChanged += Parameter_ValueChanged;
            // The source list is bound after the handlers are attached, in the same way as the
            // input selector.
            paramPIPInput.ComboBoxDataSource = PipSources;
        }

        /// <summary>
        /// Enables the task panes only while the projector reports power on; the power query runs
        /// on the calling thread and only the control changes are posted to the UI thread.
        /// </summary>
        public void PowerStatusViewUpdate()
        {
            if(_projector.GetPowerStatus())
            {
                // BeginInvoke queues the delegate and returns at once, so the calling thread may
                // be a worker thread; it needs the control's window handle to exist, which is why
                // a call made before the handle is created throws.
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    // _selectedcategory is read when the queued delegate runs, not when the power
                    // query was made, so a category change that happens in between is taken into
                    // account.
                    bool enabled = IsTaskPaneEnabled(_selectedcategory);
                    panelGroupContainer.SelectedPanel.Enabled = enabled;
                    panelGroupContainer.Enabled = enabled;
                }));
            }
            else
            {
                // When power is off, both the selected pane and the whole container are disabled
                // whatever category is selected.
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    panelGroupContainer.SelectedPanel.Enabled = false;
                    panelGroupContainer.Enabled = false;
                }));
            }
        }

        #region ITasksViewUi

        /// <summary>
        /// Browsable(false) hides these members from the designer's property grid.
        /// </summary>
        [Browsable(false)]
        public IAppSettings ApplicationSettings
        {
            // Write-only: the settings are kept in _appSettings for other parts of the class, and
            // there is no getter.
            set { _appSettings = value; }
        }
        
        [Browsable(false)]
        public Control HostControl
        {
            // Returns the control itself, so callers can host it as a plain Control.
            get { return this; }
        }

        [Browsable(false)]
        public CommandCategory SelectedCategory
        {
            get { return _selectedcategory; }
            set
            {
                // Assigning the category that is already selected does nothing, so the pane is not
                // selected again.
                if (value != _selectedcategory)
                {
                    // The field is updated before SelectTaskPane runs, so that method and
                    // IsTaskPaneEnabled see the new category.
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
        /// Hidden keeps the designer from writing this value into generated initialization code.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ProjectorViewElement SelectedView
        {
            get { return _selectedView; }
            // The setter does not write _selectedView itself; the getter returns whatever
            // SelectTaskView has left in that field.
            set { if (value != _selectedView) SelectTaskView(value); }
        }

        #endregion

        #region TCGD Saturation region

        /// <summary>
        /// Convert an integer to a decimal by dividing it by decimalPlaces
        ///
        /// eg. ItoD(50, 10) = 5.0
        /// </summary>
        private decimal ItoD(int value, int decimalPlaces = 1000)
        {
            // The second argument is used directly as the divisor, so the default of 1000 gives
            // thousandths: ItoD(400) = 0.4 and ItoD(TCGDCX_MINIMUM) is that constant divided by
            // 1000; a divisor of zero throws DivideByZeroException.
            return Convert.ToDecimal(value) / decimalPlaces;
        }

        /// <summary>
        /// Each TCGD handler works on one fixed control and ignores sender; together they allow
        /// either 0 or a value between the minimum and maximum.
        /// </summary>
        private void HandleTCGDOneCyanX_ValueChanged(object sender, EventArgs e)
        {
            // The order of the checks matters: a positive value below the minimum is raised to the
            // minimum, a value above the maximum is lowered to the maximum, a negative value
            // becomes 0, and 0 itself is left as it is. Assigning Value inside its own handler can
            // raise the event again, but the new value is then in range, so the second pass
            // changes nothing.
            if (nudTCGDCX1.Value > 0 && nudTCGDCX1.Value < ItoD(TCGDCX_MINIMUM))
                nudTCGDCX1.Value = ItoD(TCGDCX_MINIMUM);
            else if (nudTCGDCX1.Value > ItoD(TCGDCX_MAXIMUM))
                nudTCGDCX1.Value = ItoD(TCGDCX_MAXIMUM);
            else if (nudTCGDCX1.Value < 0)
                nudTCGDCX1.Value = 0;
        }

        /// <summary>
        /// Same rule as the cyan X entry, using the cyan Y constants.
        /// </summary>
        private void HandleTCGDOneCyanY_ValueChanged(object sender, EventArgs e)
        {
            if (nudTCGDCY1.Value > 0 && nudTCGDCY1.Value < ItoD(TCGDCY_MINIMUM))
                nudTCGDCY1.Value = ItoD(TCGDCY_MINIMUM);
            else if (nudTCGDCY1.Value > ItoD(TCGDCY_MAXIMUM))
                nudTCGDCY1.Value = ItoD(TCGDCY_MAXIMUM);
            else if (nudTCGDCY1.Value < 0)
                nudTCGDCY1.Value = 0;
        }

        /// <summary>
        /// Same rule, using the yellow X constants.
        /// </summary>
        private void HandleTCGDOneYellowX_ValueChanged(object sender, EventArgs e)
        {
            if (nudTCGDYX1.Value > 0 && nudTCGDYX1.Value < ItoD(TCGDYX_MINIMUM))
                nudTCGDYX1.Value = ItoD(TCGDYX_MINIMUM);
            else if (nudTCGDYX1.Value > ItoD(TCGDYX_MAXIMUM))
                nudTCGDYX1.Value = ItoD(TCGDYX_MAXIMUM);
            else if (nudTCGDYX1.Value < 0)
                nudTCGDYX1.Value = 0;
        }

        /// <summary>
        /// The lower bound here is the literal 400 rather than a named constant: ItoD(400) = 0.4,
        /// so 0.25 becomes 0.4, 0 stays 0, and anything above ItoD(TCGDYY_MAXIMUM) is lowered to
        /// that value.
        /// </summary>
        private void HandleTCGDOneYellowY_ValueChanged(object sender, EventArgs e)
        {
            if (nudTCGDYY1.Value > 0 && nudTCGDYY1.Value < ItoD(400))
                nudTCGDYY1.Value = ItoD(400);
            else if (nudTCGDYY1.Value > ItoD(TCGDYY_MAXIMUM))
                nudTCGDYY1.Value = ItoD(TCGDYY_MAXIMUM);
            else if (nudTCGDYY1.Value < 0)
                nudTCGDYY1.Value = 0;
        }

        /// <summary>
        /// The minimum comes from TCGDMX_MINIMUM, but the maximum is the literal 400, so any value
        /// above 0.4 is set to 0.4.
        /// </summary>
        private void HandleTCGDOneMagentaX_ValueChanged(object sender, EventArgs e)
        {
            if (nudTCGDMX1.Value > 0 && nudTCGDMX1.Value < ItoD(TCGDMX_MINIMUM))
                nudTCGDMX1.Value = ItoD(TCGDMX_MINIMUM);
            else if (nudTCGDMX1.Value > ItoD(400))
                nudTCGDMX1.Value = ItoD(400);
            else if (nudTCGDMX1.Value < 0)
                nudTCGDMX1.Value = 0;
        }

        /// <summary>
        /// Same rule, using the magenta Y constants.
        /// </summary>
        private void HandleTCGDOneMagentaY_ValueChanged(object sender, EventArgs e)
        {
            if (nudTCGDMY1.Value > 0 && nudTCGDMY1.Value < ItoD(TCGDMY_MINIMUM))
                nudTCGDMY1.Value = ItoD(TCGDMY_MINIMUM);
            else if (nudTCGDMY1.Value > ItoD(TCGDMY_MAXIMUM))
                nudTCGDMY1.Value = ItoD(TCGDMY_MAXIMUM);
            else if (nudTCGDMY1.Value < 0)
                nudTCGDMY1.Value = 0;
        }

        /// <summary>
        /// The second TCGD set reuses the first set's cyan X limits, so both sets accept the same
        /// range.
        /// </summary>
        private void HandleTCGDTwoCyanX_ValueChanged(object sender, EventArgs e)
        {
            if (nudTCGDCX2.Value > 0 && nudTCGDCX2.Value < ItoD(TCGDCX_MINIMUM))
                nudTCGDCX2.Value = ItoD(TCGDCX_MINIMUM);
            else if (nudTCGDCX2.Value > ItoD(TCGDCX_MAXIMUM))
                nudTCGDCX2.Value = ItoD(TCGDCX_MAXIMUM);
            else if (nudTCGDCX2.Value < 0)
                nudTCGDCX2.Value = 0;
        }

        /// <summary>
        /// Second-set cyan Y, using the same constants as the first set.
        /// </summary>
        private void HandleTCGDTwoCyanY_ValueChanged(object sender, EventArgs e)
        {
            if (nudTCGDCY2.Value > 0 && nudTCGDCY2.Value < ItoD(TCGDCY_MINIMUM))
                nudTCGDCY2.Value = ItoD(TCGDCY_MINIMUM);
            else if (nudTCGDCY2.Value > ItoD(TCGDCY_MAXIMUM))
                nudTCGDCY2.Value = ItoD(TCGDCY_MAXIMUM);
            else if (nudTCGDCY2.Value < 0)
                nudTCGDCY2.Value = 0;
        }

        /// <summary>
        /// Second-set yellow X, using the same limits as the first set's yellow X.
        /// </summary>
        private void HandleTCGDTwoYellowX_ValueChanged(object sender, EventArgs e)
        {
            if (nudTCGDYX2.Value > 0 && nudTCGDYX2.Value < ItoD(TCGDYX_MINIMUM))
                nudTCGDYX2.Value = ItoD(TCGDYX_MINIMUM);
            else if (nudTCGDYX2.Value > ItoD(TCGDYX_MAXIMUM))
                nudTCGDYX2.Value = ItoD(TCGDYX_MAXIMUM);
            else if (nudTCGDYX2.Value < 0)
                nudTCGDYX2.Value = 0;
        }

        #endregion
    }
}
