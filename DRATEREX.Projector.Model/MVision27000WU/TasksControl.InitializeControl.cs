using System;
using System.Diagnostics;
using System.Windows.Forms;
using System.ComponentModel;
using DRATEREX.Tools;
using System.Drawing;

namespace DRATEREX.Projector.Model.MVision27000WU
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        /// <summary>
        /// Gives each task pane its caption and tags it with its CommandCategory, then hooks every
        /// parameter's ValueChanged event. Call it only once: calling it again would attach every
        /// handler a second time, so each change would be handled twice.
        /// </summary>
        internal void InitializeControl()
        {
            // The home pane is tagged CommandCategory.None because it shows a task chooser, not a
            // group of projector settings.
            this.taskPaneHome.Text = "Select Task";
            this.taskPaneHome.Tag = CommandCategory.None;

            // The handler is attached before the home pane is selected on the next line. If the
            // container raises SelectedPanelChanged on that assignment, the handler runs for the
            // starting page too. Swapping these two lines would skip that first notification.
            panelGroupContainer.SelectedPanelChanged += new EventHandler(this.panelGroupContainer_SelectedPanelChanged);
            panelGroupContainer.SelectedPanel = this.taskPaneHome;

            // The Tag on each pane is its CommandCategory, which ties the pane to a category. A
            // new pane needs both a caption and a distinct category tag here.
            this.taskPane3D.Text = "3D Settings";
            this.taskPane3D.Tag = CommandCategory.Settings3D;

            this.taskPaneGeometry.Text = "Geometry";
            this.taskPaneGeometry.Tag = CommandCategory.Geometry;

            this.taskPaneImage.Text = "Image";
            this.taskPaneImage.Tag = CommandCategory.Image;

            this.taskPaneSetup.Text = "Setup";
            this.taskPaneSetup.Tag = CommandCategory.Setup;

            this.taskPaneOSD.Text = "OSD";
            this.taskPaneOSD.Tag = CommandCategory.OSDMenu;

            this.taskPaneNetworkSetup.Text = "Network";
            this.taskPaneNetworkSetup.Tag = CommandCategory.NetworkSetup;

            this.taskPaneVGASetup.Text = "VGA Setup";
            this.taskPaneVGASetup.Tag = CommandCategory.VGASetup;

            this.taskPaneVideoFilters.Text = "Video Filters";
            this.taskPaneVideoFilters.Tag = CommandCategory.VideoFilters;

            this.taskPaneWarp.Text = "Warp";
            this.taskPaneWarp.Tag = CommandCategory.Warp;

            this.taskPaneColor.Text = "Color";
            this.taskPaneColor.Tag = CommandCategory.Color;

            this.taskPaneColorMax.Text = "ColorMax Settings";
            this.taskPaneColorMax.Tag = CommandCategory.ColorMax;

            this.taskPaneColorMaxMCGD.Text = "MCGD";
            this.taskPaneColorMaxMCGD.Tag = CommandCategory.ColorMaxMCGD;

            this.taskPaneColorMaxTCGD1.Text = "TCGD1";
            this.taskPaneColorMaxTCGD1.Tag = CommandCategory.ColorMaxTCGD1;

            this.taskPaneColorMaxTCGD2.Text = "TCGD2";
            this.taskPaneColorMaxTCGD2.Tag = CommandCategory.ColorMaxTCGD2;

            this.taskPaneManualColorMatching.Text = "Manual Color Matching";
            this.taskPaneManualColorMatching.Tag = CommandCategory.PictureAdjust;

            this.taskPaneLiftsAndGains.Text = "Lifts and Gains";
            this.taskPaneLiftsAndGains.Tag = CommandCategory.ColorLiftsAndGains;

            this.taskPaneEB.Text = "Edge Blend";
            this.taskPaneEB.Tag = CommandCategory.EdgeBlend;

            this.taskPaneInput.Text = "Input Source";
            this.taskPaneInput.Tag = CommandCategory.Input;

            this.taskPaneInformation.Text = "Information";
            this.taskPaneInformation.Tag = CommandCategory.Information;

            this.taskPanePresets.Text = "Memory Presets";
            this.taskPanePresets.Tag = CommandCategory.Presets;

            this.taskPaneLens.Text = "Lens";
            this.taskPaneLens.Tag = CommandCategory.Lens;

            this.taskPaneLaser.Text = "Laser";
            this.taskPaneLaser.Tag = CommandCategory.Laser;

            this.taskPaneSizePos.Text = "Size and Position";
            this.taskPaneSizePos.Tag = CommandCategory.SizeAndPosition;

            this.taskPaneBlanking.Text = "Blanking";
            this.taskPaneBlanking.Tag = CommandCategory.Blanking;

            this.taskPaneIR.Text = "Infrared";
            this.taskPaneIR.Tag = CommandCategory.IR;

            this.taskPanePIP.Text = "PIP";
            this.taskPanePIP.Tag = CommandCategory.PIP;

            this.taskPaneSystemInformation.Text = "System Information";
            this.taskPaneSystemInformation.Tag = CommandCategory.ProjectorStatus;

            this.taskPaneThermalInformation.Text = "Thermal Information";
            this.taskPaneThermalInformation.Tag = CommandCategory.ThermalInformation;

            this.taskPaneErrorInformation.Text = "Error Information";
            this.taskPaneErrorInformation.Tag = CommandCategory.ErrorInformation;

            this.taskPaneClockAdjust.Text = "Clock Adjust";
            this.taskPaneClockAdjust.Tag = CommandCategory.ClockAdjust;

            this.taskPanePower.Text = "Power";
            this.taskPanePower.Tag = CommandCategory.Power;

            this.taskPaneMaskSetup.Text = "Mask";
            this.taskPaneMaskSetup.Tag = CommandCategory.MaskSetup;

            this.taskPaneEdid.Text = "EDID Mode";
            this.taskPaneEdid.Tag = CommandCategory.Edid;

            this.taskPaneShutter.Text = "Shutter";
            this.taskPaneShutter.Tag = CommandCategory.Timer;

            // Some parameters get a specific handler and also the shared Parameter_ValueChanged. A
            // multicast delegate calls its handlers in the order they were added, so for these the
            // specific handler runs first. Keep that order when adding or moving lines.
            this.paramInput.ValueChanged += new EventHandler(this.paramInput_ValueChanged);
            this.paramEBStatus.ValueChanged += new EventHandler(this.paramEBStatus_ValueChanged);
            this.paramEBWidthT.ValueChanged += new EventHandler(this.paramEBWidthT_ValueChanged);
            this.paramEBWidthB.ValueChanged += new EventHandler(this.paramEBWidthB_ValueChanged);
            this.paramEBWidthL.ValueChanged += new EventHandler(this.paramEBWidthL_ValueChanged);
            this.paramEBWidthR.ValueChanged += new EventHandler(this.paramEBWidthR_ValueChanged);
            this.paramLaserMode.ValueChanged += new EventHandler(this.paramLaserMode_ValueChanged);
            this.paramColorMode.ValueChanged += new EventHandler(this.paramColorMode_ValueChanged);
            this.paramColorMax.ValueChanged += new EventHandler(this.paramColorMax_ValueChanged);
            this.paramPIPMode.ValueChanged += new EventHandler(this.paramPIPMode_ValueChanged);
            // Most parameters are routed only through the shared Parameter_ValueChanged handler. A
            // new setting needs a line here, or its changes are never picked up.
            this.paramInput.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramTestPattern.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramLensLock.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramLensType.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramColorSpace.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramColorTemp.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramColorMode.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramColorMax.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramRedLift.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramGreenLift.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramBlueLift.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramRedGain.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramGreenGain.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramBlueGain.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramAutoTestPattern.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramColorBlueGain.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramColorBlueHue.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramColorBlueSaturation.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramColorCyanGain.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramColorCyanHue.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramColorCyanSaturation.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramColorGreenGain.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramColorGreenHue.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramColorGreenSaturation.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramColorMagentaGain.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramColorMagentaHue.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramColorMagentaSaturation.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramColorRedGain.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramColorRedHue.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramColorRedSaturation.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramColorYellowGain.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramColorYellowHue.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramColorYellowSaturation.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramColorWBBlue.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramColorWBGreen.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramColorWBRed.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramBrightness.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramContrast.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramGamma.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramHue.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramSaturation.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramFreeze.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramPictureMode.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramDynamicBlack.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramLightOffTimer.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramLaserMode.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramLaserPower.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramConstantBrightness.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramOverscan.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramAspectRatio.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramDigitalZoom.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            // paramDigitalZoom is the one case where the shared handler is added first and the
            // specific handler second, so here the shared handler runs before
            // paramDigitalZoom_ValueChanged.
            this.paramDigitalZoom.ValueChanged += new EventHandler(this.paramDigitalZoom_ValueChanged);
            this.paramDigitalPan.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramDigitalScan.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramEdidModeHdmi.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramEdidModeHdmi2.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramEdidModeDp.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramEdidModeHdbt.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramShutterActive.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramVGATracking.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramVGASyncLevel.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramVGAPhase.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramHKeystone.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramVKeystone.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramRotation.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramHorzPinBarrel.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramVertPinBarrel.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.param4CornerULX.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.param4CornerULY.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.param4CornerURX.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.param4CornerURY.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.param4CornerLLX.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.param4CornerLLY.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.param4CornerLRX.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.param4CornerLRY.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramArcTop.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramArcBottom.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramArcLeft.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramArcRight.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramCustomWarp.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramWarpFilter.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramSliderWarpH.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramSliderWarpV.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            // param3DFormat has its specific handler added before the shared one, so the specific
            // handler runs first.
            this.param3DFormat.ValueChanged += new EventHandler(this.param3DFormat_ValueChanged);
            this.param3DFormat.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.param3DDarktime.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.param3DEyeSwap.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.param3DSyncDelay.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramSyncRef3D.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.param3DDLPLink.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramEBStatus.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramEBAlignPattern.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramEBWidthL.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramEBWidthT.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramEBWidthR.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramEBWidthB.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramEBBLUT.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramEBBLUB.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramEBBLUL.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramEBBLUR.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramEBBLURed.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramEBBLUGreen.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramEBBLUBlue.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramEBBLUAll.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramEBStartL.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramEBStartR.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramEBStartT.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramEBStartB.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramSharpness.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramNoiseReduction.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramBlankingL.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramBlankingT.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramBlankingR.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramBlankingB.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramSetupOrientation.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramStartupLogo.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramBlankScreen.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramTrigger1.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramTrigger2.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramAutoSourceInput.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramScreenSetting.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramHighAltitude.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramStandbyModeSetup.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramImageLatency.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramPicMuteConfig.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramNoSignalLightOff.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramOSDLanguage.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramOSDMenuPos.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramOSDTransparency.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramOSDTimer.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramOSDRotation.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramOSDMessageBox.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            // paramLanMode gets only its own handler and is not hooked to Parameter_ValueChanged,
            // unlike the other LAN fields below.
            this.paramLanMode.ValueChanged += new EventHandler(this.ParamLanMode_ValueChanged);
            this.paramLanIP.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramLanSubnet.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramLanDNS.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramLanGateway.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            // paramLanDHCP likewise gets only its own handler and no shared handler.
            this.paramLanDHCP.ValueChanged += new EventHandler(this.ParamLanDHCP_ValueChanged);
            this.paramLanAmxControl.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramLanMac.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramInfraredEnable.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramInfraredCode.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramPIPMode.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramPIPInput.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramPIPPosition.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramAutoPowerOn.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramAutoPowerOff.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramSchedulePower.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramSchedule1OnDay.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramSchedule1OnTime.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramSchedule1OffDay.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramSchedule1OffTime.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramSchedule2OnDay.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramSchedule2OnTime.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramSchedule2OffDay.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramSchedule2OffTime.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramClockDate.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramClockTime.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramClockTimeZone.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramCustomMask.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
        }

        /// <summary>
        /// Reads the power state on the calling thread, then queues the UI changes with
        /// BeginInvoke. This lets the method be called from a thread other than the UI thread.
        /// BeginInvoke needs the control's window handle to exist already, and the update runs
        /// later and asynchronously, not before this method returns.
        /// </summary>
        public void PowerStatusViewUpdate()
        {
            // While the projector is on, whether the panes are enabled depends on the selected
            // category. While it is off, they are always disabled, whatever the category.
            if (_selectedProjector.GetPowerStatus())
            {
                this.BeginInvoke((MethodInvoker)(() => {
                    // _selectedcategory is read when the queued delegate runs, not when it is
                    // queued. A category change in between is therefore reflected in the result.
                    bool enable = IsTaskPaneEnabled(_selectedcategory);
                    // The selected panel and the container get the same value. Disabling the
                    // container alone would also block input to its children, but the panel's own
                    // Enabled flag is set as well so it stays consistent.
                    panelGroupContainer.SelectedPanel.Enabled = enable;
                    panelGroupContainer.Enabled = enable;
                    log.Debug("PowerStatusViewUpdate true enable=" + panelGroupContainer.SelectedPanel.Enabled.ToString());
                }));
            }
            else
            {
                this.BeginInvoke((MethodInvoker)(() => {
                    // Power off disables both the selected panel and the container, whatever
                    // IsTaskPaneEnabled would return for the current category.
                    panelGroupContainer.SelectedPanel.Enabled = false;
                    panelGroupContainer.Enabled = false;
                    log.Debug("PowerStatusViewUpdate false enable=" + panelGroupContainer.SelectedPanel.Enabled.ToString());
                }));
            }
        }


        /// <summary>
        /// Copies the combined value to the red, green and blue channels, so all three end up equal
        /// to the "All" value. Each of those three parameters is hooked to Parameter_ValueChanged.
        /// If assigning Value raises ValueChanged, one change here produces three further
        /// shared-handler calls, in the order blue, red, green.
        /// </summary>
        private void paramEBBLUAll_ValueChanged(object sender, EventArgs e)
        {
            this.paramEBBLUBlue.Value = this.paramEBBLUAll.Value;
            this.paramEBBLURed.Value  = this.paramEBBLUAll.Value;
            this.paramEBBLUGreen.Value= this.paramEBBLUAll.Value;
        }
    }
}
