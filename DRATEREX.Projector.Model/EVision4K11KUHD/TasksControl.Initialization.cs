/*
 * Sets up the task-pane side of the projector control and keeps it matched to the projector's
 * power state. InitializeControl gives each task pane a title and puts a CommandCategory in its
 * Tag. It then selects the home pane and wires each parameter control's ValueChanged event. Most
 * controls go to the shared Parameter_ValueChanged handler, and a few also or only to their own
 * handler. PowerStatusViewUpdate reads the power state from _projector on the calling thread, then
 * posts the enabling or disabling of the pane container to the control's UI thread.
 * InitializeControl adds handlers with +=, so it is meant to run once per control instance.
 */
namespace DRATEREX.Projector.Model.EVision4K11KUHD
{
    public partial class TasksControl : ITasksControl
    {
        /// <summary>
        /// Initialize the component
        /// </summary>
        internal void InitializeControl()
        {
            // The home pane is the starting selection and carries CommandCategory.None rather than
            // the category of any command group.
            this.taskPaneHome.Text = "Select Task";
            this.taskPaneHome.Tag = DRATEREX.Tools.CommandCategory.None;
            // Check3DSettings runs before the selection handler is attached and before the home
            // pane is selected, so whatever it changes is already in place when the first
            // selection is handled.
            this.Check3DSettings();
            // The handler is attached before SelectedPanel is assigned. If the container raises
            // SelectedPanelChanged on that assignment, the handler sees the initial home
            // selection. Swapping these two lines would make that first event go unheard.
            this.panelGroupContainer.SelectedPanelChanged += panelGroupContainer_SelectedPanelChanged;
            // Selecting the home pane here leaves _selectedcategory untouched, because
            // SelectedPanel is set directly on the container and not through the SelectedCategory
            // property.
            this.panelGroupContainer.SelectedPanel = this.taskPaneHome;
            // 
            // taskPane3D
            // 
            this.taskPane3D.Text = "3D Settings";
            // From here on each pane gets a display title and, in Tag, the CommandCategory it is
            // matched with. Titles and category names often differ, so code that finds a pane by
            // category has to compare against these Tag values, not the titles.
            this.taskPane3D.Tag = DRATEREX.Tools.CommandCategory.View3D;
            // 
            // taskPaneGeometry
            // 
            this.taskPaneGeometry.Text = "Geometry";
            // Geometry is keyed to CommandCategory.Image, not to a category named after geometry.
            this.taskPaneGeometry.Tag = DRATEREX.Tools.CommandCategory.Image;
            // 
            // taskPaneImage
            // 
            this.taskPaneImage.Text = "Image";
            // The pane titled Image is keyed to PicMode. The title "Image" and the category Image
            // therefore belong to two different panes: Image (PicMode) and Geometry (Image).
            this.taskPaneImage.Tag = DRATEREX.Tools.CommandCategory.PicMode;
            // 
            // taskPaneSetup
            // 
            this.taskPaneSetup.Text = "Setup";
            this.taskPaneSetup.Tag = DRATEREX.Tools.CommandCategory.ProjectorSettings;
            // 
            // taskPaneOSD
            // 
            this.taskPaneOSD.Text = "OSD";
            this.taskPaneOSD.Tag = DRATEREX.Tools.CommandCategory.OSD;
            // 
            // taskPaneNetworkSetup
            // 
            this.taskPaneNetworkSetup.Text = "Network";
            this.taskPaneNetworkSetup.Tag = DRATEREX.Tools.CommandCategory.Network;
            // 
            // taskPaneVGASetup
            // 
            this.taskPaneVGASetup.Text = "VGA Setup";
            // VGA Setup is keyed to CommandCategory.Picture.
            this.taskPaneVGASetup.Tag = DRATEREX.Tools.CommandCategory.Picture;
            // 
            // taskPaneVideoFilters
            // 
            this.taskPaneVideoFilters.Text = "Video Filters";
            // Video Filters is keyed to CommandCategory.Detail.
            this.taskPaneVideoFilters.Tag = DRATEREX.Tools.CommandCategory.Detail;
            // 
            // taskPaneWarp
            // 
            this.taskPaneWarp.Text = "Warp";
            this.taskPaneWarp.Tag = DRATEREX.Tools.CommandCategory.Warp;
            // 
            // taskPaneColor
            // 
            this.taskPaneColor.Text = "Color";
            this.taskPaneColor.Tag = DRATEREX.Tools.CommandCategory.Color;
            // 
            // taskPaneColorMax
            // 
            this.taskPaneColorMax.Text = "ColorMax Settings";
            this.taskPaneColorMax.Tag = DRATEREX.Tools.CommandCategory.ColorMax;
            // 
            // taskPaneColorMaxMCGD
            // 
            this.taskPaneColorMaxMCGD.Text = "MCGD";
            // The three ColorMax sub-panes are keyed to MCGD_LIUST, TCGD_X1_SEL and TCGD_X1_CHART.
            // The plain MCGD category goes to Manual Color Matching below, not to the pane titled
            // MCGD.
            this.taskPaneColorMaxMCGD.Tag = DRATEREX.Tools.CommandCategory.MCGD_LIUST;
            // 
            // taskPaneColorMaxTCGD1
            // 
            this.taskPaneColorMaxTCGD1.Text = "TCGD1";
            // TCGD1 and TCGD2 get two distinct categories, so the two TCGD sets can be selected
            // separately even though their edit controls share limits.
            this.taskPaneColorMaxTCGD1.Tag = DRATEREX.Tools.CommandCategory.TCGD_X1_SEL;
            // 
            // taskPaneColorMaxTCGD2
            // 
            this.taskPaneColorMaxTCGD2.Text = "TCGD2";
            this.taskPaneColorMaxTCGD2.Tag = DRATEREX.Tools.CommandCategory.TCGD_X1_CHART;


            // 
            // taskPaneManualColorMatching
            // 
            this.taskPaneManualColorMatching.Text = "Manual Color Matching";
            // Manual Color Matching takes CommandCategory.MCGD, which is distinct from the
            // MCGD_LIUST used by the ColorMax pane titled MCGD.
            this.taskPaneManualColorMatching.Tag = DRATEREX.Tools.CommandCategory.MCGD;
            //	
            // taskPaneLiftsAndGains
            //
            this.taskPaneLiftsAndGains.Text = "Lifts and Gains";
            // The whole Lifts and Gains pane is keyed to one category, PICMODE_RGAIN_100, even
            // though it covers red, green and blue lifts and gains.
            this.taskPaneLiftsAndGains.Tag = DRATEREX.Tools.CommandCategory.PICMODE_RGAIN_100;
            // 
            // taskPaneEB
            // 
            this.taskPaneEB.Text = "Edge Blend";
            // Edge Blend is keyed to ExclZone, while Blanking further down uses ProjectorExZone.
            // The two similar names belong to different panes.
            this.taskPaneEB.Tag = DRATEREX.Tools.CommandCategory.ExclZone;
            // 
            // taskPaneInput
            // 
            this.taskPaneInput.Text = "Input Source";
            this.taskPaneInput.Tag = DRATEREX.Tools.CommandCategory.Input;
            // 
            // taskPaneInformation
            // 
            this.taskPaneInformation.Text = "Information";
            // Information uses SystemInfo, while System Information below uses System. Keep the
            // two apart when matching panes by Tag.
            this.taskPaneInformation.Tag = DRATEREX.Tools.CommandCategory.SystemInfo;
            // 
            // taskPanePresets
            // 
            this.taskPanePresets.Text = "Memory Presets";
            this.taskPanePresets.Tag = DRATEREX.Tools.CommandCategory.Preset;
            // 
            // taskPaneLens
            // 
            this.taskPaneLens.Text = "Lens";
            this.taskPaneLens.Tag = DRATEREX.Tools.CommandCategory.Lens;
            // 
            // taskPaneLaser
            // 
            this.taskPaneLaser.Text = "Laser";
            this.taskPaneLaser.Tag = DRATEREX.Tools.CommandCategory.Laser;
            // 
            // taskPaneSizePos
            // 
            this.taskPaneSizePos.Text = "Size and Position";
            // Size and Position is keyed to CommandCategory.CatDigital.
            this.taskPaneSizePos.Tag = DRATEREX.Tools.CommandCategory.CatDigital;
            // 
            // taskPaneBlanking
            // 
            this.taskPaneBlanking.Text = "Blanking";
            // Blanking is keyed to ProjectorExZone, not the ExclZone used by Edge Blend.
            this.taskPaneBlanking.Tag = DRATEREX.Tools.CommandCategory.ProjectorExZone;
            // 
            // taskPaneIR
            // 
            this.taskPaneIR.Text = "Infrared";
            this.taskPaneIR.Tag = DRATEREX.Tools.CommandCategory.IR;
            // 
            // taskPanePIP
            // 
            this.taskPanePIP.Text = "PIP";
            // The PIP pane is keyed to PIP_PIP.
            this.taskPanePIP.Tag = DRATEREX.Tools.CommandCategory.PIP_PIP;
            // 
            // taskPaneSystemInformation
            // 
            this.taskPaneSystemInformation.Text = "System Information";
            this.taskPaneSystemInformation.Tag = DRATEREX.Tools.CommandCategory.System;
            // 
            // taskPaneThermalInformation
            // 
            this.taskPaneThermalInformation.Text = "Thermal Information";
            this.taskPaneThermalInformation.Tag = DRATEREX.Tools.CommandCategory.Temperature;
            // 
            // taskPaneErrorInformation
            // 
            this.taskPaneErrorInformation.Text = "Error Information";
            this.taskPaneErrorInformation.Tag = DRATEREX.Tools.CommandCategory.Error;
            // 
            // taskPaneClockAdjust
            // 
            this.taskPaneClockAdjust.Text = "Clock Adjust";
            this.taskPaneClockAdjust.Tag = DRATEREX.Tools.CommandCategory.ClockInfo;
            // 
            // taskPanePower
            // 
            this.taskPanePower.Text = "Power";
            // The Power pane is keyed to CommandCategory.Scheduling.
            this.taskPanePower.Tag = DRATEREX.Tools.CommandCategory.Scheduling;

            // Setup the Parameter Value Changed events
            this.paramInput.ValueChanged += new System.EventHandler(this.paramInput_ValueChanged);
            // These lines and the paramInput line above attach dedicated handlers to eleven
            // controls, from paramInput to paramPIPMode. Each of the eleven is subscribed again to
            // Parameter_ValueChanged further down. An event calls its handlers in the order they
            // were added, so for these controls the dedicated handler runs before the shared one.
            this.param3DFormat.ValueChanged += new System.EventHandler(this.param3DFormat_ValueChanged);
            this.paramEBStatus.ValueChanged += new System.EventHandler(this.paramEBStatus_ValueChanged);
            this.paramEBWidthT.ValueChanged += new System.EventHandler(this.paramEBWidthT_ValueChanged);
            this.paramEBWidthB.ValueChanged += new System.EventHandler(this.paramEBWidthB_ValueChanged);
            this.paramEBWidthL.ValueChanged += new System.EventHandler(this.paramEBWidthL_ValueChanged);
            this.paramEBWidthR.ValueChanged += new System.EventHandler(this.paramEBWidthR_ValueChanged);
            this.paramLaserMode.ValueChanged += new System.EventHandler(this.paramLaserMode_ValueChanged);
            this.paramColorMode.ValueChanged += new System.EventHandler(this.paramColorMode_ValueChanged);
            this.paramColorMax.ValueChanged += new System.EventHandler(this.paramColorMax_ValueChanged);
            this.paramPIPMode.ValueChanged += new System.EventHandler(this.paramPIPMode_ValueChanged);
            // From here on, most parameter controls share Parameter_ValueChanged. paramInput is
            // listed both above and here, so one change of input fires both handlers: first
            // paramInput_ValueChanged, then this one.
            paramInput.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramTestPattern.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramLensLock.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramLensType.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramColorSpace.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramColorTemp.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            // paramColorMode and paramColorMax each get their second handler here, after the
            // dedicated ones added above.
            paramColorMode.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramColorMax.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramRedLift.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramGreenLift.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramBlueLift.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramRedGain.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramGreenGain.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramBlueGain.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramAutoTestPattern.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramColorBlueGain.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramColorBlueHue.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramColorBlueSaturation.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramColorCyanGain.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramColorCyanHue.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramColorCyanSaturation.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramColorGreenGain.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramColorGreenHue.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramColorGreenSaturation.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramColorMagentaGain.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramColorMagentaHue.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramColorMagentaSaturation.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramColorRedGain.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramColorRedHue.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramColorRedSaturation.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramColorYellowGain.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramColorYellowHue.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramColorYellowSaturation.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramColorWBBlue.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramColorWBGreen.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramColorWBRed.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramBrightness.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramContrast.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramGamma.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramHdr.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramHue.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramSaturation.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramFreeze.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramPictureMode.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramDynamicBlack.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramSmoothPicture.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramLightOffTimer.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            // paramLaserMode's shared handler is added here, so a laser-mode change runs
            // paramLaserMode_ValueChanged first, then Parameter_ValueChanged.
            paramLaserMode.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramLaserPower.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramConstantBrightness.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramOverscan.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramAspectRatio.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramDigitalZoom.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            // paramDigitalZoom reverses the usual order. Its dedicated handler is added after the
            // shared one, so Parameter_ValueChanged runs first for a zoom change.
            paramDigitalZoom.ValueChanged += new System.EventHandler(this.paramDigitalZoom_ValueChanged);
            paramDigitalPan.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramDigitalScan.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramVGATracking.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramVGASyncLevel.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramVGAPhase.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramCustomWarp.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramHKeystone.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramVKeystone.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramRotation.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramHorzPinBarrel.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramVertPinBarrel.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            param4CornerULX.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            param4CornerULY.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            param4CornerURX.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            param4CornerURY.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            param4CornerLLX.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            param4CornerLLY.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            param4CornerLRX.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            param4CornerLRY.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramArcTop.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramArcBottom.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramArcLeft.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramArcRight.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramKeystoneRotation.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramPinBarrelKeystoneH.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramPinBarrelKeystoneV.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramPinBarrelRotation.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            // param3DFormat now has both handlers; its dedicated one, added above, still runs
            // first.
            param3DFormat.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            param3DDarktime.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            param3DEyeSwap.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            param3DSyncDelay.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            param3DEmitterOutControl.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            param3DDLPLink.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            // The edge-blend status and the four width controls receive their shared handler here.
            // Their dedicated handlers, added earlier, run before it.
            paramEBStatus.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramEBAlignPattern.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramEBWidthL.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramEBWidthT.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramEBWidthR.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramEBWidthB.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramEBBLUT.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramEBBLUB.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramEBBLUL.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramEBBLUR.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramEBBLURed.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramEBBLUGreen.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramEBBLUBlue.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramSharpness.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramNoiseReductionLevel.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramBlankingL.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramBlankingT.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramBlankingR.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramBlankingB.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramSetupOrientation.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramStartupLogo.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramBlankScreen.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramTrigger1.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramTrigger2.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramAutoSourceInput.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramCoolingCondition.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramScreenSetting.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramHighAltitude.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramStandbyPowerSetup.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramStandbyPeriod.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramInstantStartup.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramOSDLanguage.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramOSDMenuPos.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramOSDTransparency.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramOSDTimer.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramOSDMessageBox.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramLanIP.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramLanSubnet.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramLanDNS.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramLanGateway.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            // paramLanDHCP is wired only to its own handler and not to Parameter_ValueChanged in
            // this method, so the shared handler is not called for DHCP changes.
            paramLanDHCP.ValueChanged += new System.EventHandler(this.ParamLanDHCP_ValueChanged);
            paramLanAmxControl.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramLanMac.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramStandbyPowerNetwork.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            // this.Parameter_ValueChanged names the same method as the plain
            // Parameter_ValueChanged used on the neighbouring lines.
            paramInfraredEnable.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            paramInfraredCode.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            paramPIPMode.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramPIPInput.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramPIPPosition.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramAutoPowerOn.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramAutoPowerOff.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramSchedulePower.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramSchedule1OnDay.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramSchedule1OnTime.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramSchedule1OffDay.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramSchedule1OffTime.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramSchedule2OnDay.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramSchedule2OnTime.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramSchedule2OffDay.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramSchedule2OffTime.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramClockDate.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramClockTime.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            // Each += adds to the existing subscriptions and never replaces them. Calling
            // InitializeControl a second time would make every handler run twice per value change.
            paramClockTimeZone.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
        }

        #region "Power Status function"
        /// <summary>
        /// Updates the GUI elements based on the power status of the projector model device
        /// </summary>
        public void PowerStatusViewUpdate()
        {

            // GetPowerStatus is called on whatever thread calls this method. Only the UI changes
            // below are moved, through BeginInvoke, which posts them to the control's thread and
            // returns without waiting. BeginInvoke needs the control's window handle, so a call
            // made before that handle exists throws.
            if (_projector.GetPowerStatus())
            {
                // The lambda reads this._selectedcategory when it runs on the UI thread, not when
                // it is queued. A category change made in between is the one that counts.
                this.BeginInvoke(new System.Windows.Forms.MethodInvoker(() =>
                {
                    // While powered, IsTaskPaneEnabled decides from the current category whether
                    // the pane may be used.
                    bool isEnabled = IsTaskPaneEnabled(this._selectedcategory);
                    this.panelGroupContainer.SelectedPanel.Enabled = isEnabled;
                    // The same flag goes to the selected pane and to the container, so the two
                    // always agree after this update.
                    this.panelGroupContainer.Enabled = isEnabled;
                }));
            }
            else
            {
                // While off, both are disabled whatever the category, so no pane can be used while
                // GetPowerStatus reports false.
                this.BeginInvoke(new System.Windows.Forms.MethodInvoker(() =>
                {
                    this.panelGroupContainer.SelectedPanel.Enabled = false;
                    this.panelGroupContainer.Enabled = false;

                }));
            }
        }
        #endregion
    }
}
