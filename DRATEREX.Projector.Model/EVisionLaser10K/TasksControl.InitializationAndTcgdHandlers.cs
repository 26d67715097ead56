/*
 * Sets up the task panes and their parameter controls, keeps the pane container's enabled state in
 * step with projector power, implements the ITasksControl properties, and bounds the TCGD
 * coordinate spin boxes. InitializeControl gives each pane a caption and a CommandCategory tag,
 * selects the home pane, then attaches ValueChanged handlers. Several parameters get both their
 * own handler and the shared Parameter_ValueChanged. PowerStatusViewUpdate queries power on the
 * calling thread and applies enablement on the UI thread through BeginInvoke. The SelectedCategory
 * and SelectedView setters act only when the new value differs from the current one.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.EVisionLaser10K {
    public partial class TasksControl:UserControl, ITasksControl {
        /// <summary>
        /// Must run once, after the designer has created the panes and parameter controls. Every +=
        /// adds another subscription, so a second call would attach each handler again and every
        /// change would be handled twice.
        /// </summary>
        internal void InitializeControl() {
            taskPaneHome.Text = "Select Task";
            // The Tag ties the pane to the CommandCategory it represents, next to the caption the
            // user sees.
            taskPaneHome.Tag = CommandCategory.Home;
            // The handler is attached before the home pane is selected, so if assigning
            // SelectedPanel raises the event, the handler runs for this first selection. At that
            // point only the home pane has its Text and Tag. Every pane below is captioned and
            // tagged after the event can first fire.
            panelGroupContainer.SelectedPanelChanged += panelGroupContainer_SelectedPanelChanged;
            panelGroupContainer.SelectedPanel = taskPaneHome;
            // The remaining panes follow the same pattern: a user-visible caption and a
            // CommandCategory tag, one pair per pane.
            taskPane3D.Text = "3D Settings";
            taskPane3D.Tag = CommandCategory.Threed;
            taskPaneGeometry.Text = "Geometry";
            taskPaneGeometry.Tag = CommandCategory.ImageSizingFraming;
            taskPaneImage.Text = "Image";
            taskPaneImage.Tag = CommandCategory.PictureAndColorPicture;
            taskPaneSetup.Text = "Setup";
            taskPaneSetup.Tag = CommandCategory.OsdSetup;
            taskPaneOSD.Text = "OSD";
            taskPaneOSD.Tag = CommandCategory.OsdMenu;
            taskPaneNetworkSetup.Text = "Network";
            taskPaneNetworkSetup.Tag = CommandCategory.NetIpSettings;
            taskPaneVGASetup.Text = "VGA Setup";
            taskPaneVGASetup.Tag = CommandCategory.ImageSync;
            taskPaneVideoFilters.Text = "Video Filters";
            taskPaneVideoFilters.Tag = CommandCategory.ImageQuality;
            taskPaneWarp.Text = "Warp";
            taskPaneWarp.Tag = CommandCategory.ImageProcess;
            taskPaneColor.Text = "Color";
            taskPaneColor.Tag = CommandCategory.PictureAndColor;
            taskPaneColorMax.Text = "ColorMax Settings";
            taskPaneColorMax.Tag = CommandCategory.ColorMax;
            taskPaneColorMaxMCGD.Text = "MCGD";
            taskPaneColorMaxMCGD.Tag = CommandCategory.ColorMaxMCGD;
            taskPaneColorMaxTCGD1.Text = "TCGD1";
            taskPaneColorMaxTCGD1.Tag = CommandCategory.ColorMaxTCGD1;
            taskPaneColorMaxTCGD2.Text = "TCGD2";
            taskPaneColorMaxTCGD2.Tag = CommandCategory.ColorMaxTCGD2;
            taskPaneManualColorMatching.Text = "Manual Color Matching";
            taskPaneManualColorMatching.Tag = CommandCategory.PictureAndColorAdvanced;
            taskPaneLiftsAndGains.Text = "Lifts and Gains";
            taskPaneLiftsAndGains.Tag = CommandCategory.PictureAndColorColorBalance;
            taskPaneEB.Text = "Edge Blend";
            taskPaneEB.Tag = CommandCategory.Blanking;
            taskPaneInput.Text = "Input Source";
            taskPaneInput.Tag = CommandCategory.Input;
            taskPaneInformation.Text = "Information";
            taskPaneInformation.Tag = CommandCategory.Status;
            taskPanePresets.Text = "Memory Presets";
            taskPanePresets.Tag = CommandCategory.MemoryPreset;
            taskPaneLens.Text = "Lens";
            taskPaneLens.Tag = CommandCategory.Lens;
            taskPaneLaser.Text = "Laser";
            taskPaneLaser.Tag = CommandCategory.Laser;
            taskPaneSizePos.Text = "Size and Position";
            taskPaneSizePos.Tag = CommandCategory.ImagePosition;
            taskPaneBlanking.Text = "Blanking";
            taskPaneBlanking.Tag = CommandCategory.OsdBlanking;
            taskPaneIR.Text = "Infrared";
            taskPaneIR.Tag = CommandCategory.Ir;
            taskPanePIP.Text = "PIP";
            taskPanePIP.Tag = CommandCategory.PipPbp;
            taskPaneSystemInformation.Text = "System Information";
            taskPaneSystemInformation.Tag = CommandCategory.Sensor;
            taskPaneThermalInformation.Text = "Thermal Information";
            taskPaneThermalInformation.Tag = CommandCategory.SensorTemperature;
            taskPaneErrorInformation.Text = "Error Information";
            taskPaneErrorInformation.Tag = CommandCategory.Error;
            taskPaneClockAdjust.Text = "Clock Adjust";
            taskPaneClockAdjust.Tag = CommandCategory.RealTimeClock;
            taskPanePower.Text = "Power";
            taskPanePower.Tag = CommandCategory.PowerSchedule;
            // Hook up control actions.
            paramInput.ValueChanged += paramInput_ValueChanged;
            // A multicast event calls its handlers in the order they were added. So for
            // param3DFormat, paramEBStatus, the edge-blend widths, paramLaserMode, paramColorMode,
            // paramColorMax and paramPIPMode, the specific handler subscribed here runs before the
            // shared Parameter_ValueChanged added further down.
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
            // Every control from here on reports through the shared Parameter_ValueChanged. Some,
            // such as paramInput, were already given a specific handler above, so one change
            // reaches both handlers.
            paramInput.ValueChanged += Parameter_ValueChanged;
            paramTestPattern.ValueChanged += Parameter_ValueChanged;
            paramLensLock.ValueChanged += Parameter_ValueChanged;
            paramLensType.ValueChanged += Parameter_ValueChanged;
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
            paramHue.ValueChanged += Parameter_ValueChanged;
            paramSaturation.ValueChanged += Parameter_ValueChanged;
            paramFreeze.ValueChanged += Parameter_ValueChanged;
            paramPictureMode.ValueChanged += Parameter_ValueChanged;
            paramDynamicBlack.ValueChanged += Parameter_ValueChanged;
            paramLaserMode.ValueChanged += Parameter_ValueChanged;
            paramLaserPower.ValueChanged += Parameter_ValueChanged;
            paramConstantBrightness.ValueChanged += Parameter_ValueChanged;
            paramOverscan.ValueChanged += Parameter_ValueChanged;
            paramAspectRatio.ValueChanged += Parameter_ValueChanged;
            paramDigitalZoom.ValueChanged += Parameter_ValueChanged;
            // Here the order is reversed compared with the block above. Parameter_ValueChanged was
            // added first, so it runs before paramDigitalZoom_ValueChanged for each zoom change.
            paramDigitalZoom.ValueChanged += paramDigitalZoom_ValueChanged;
            paramDigitalPan.ValueChanged += Parameter_ValueChanged;
            paramDigitalScan.ValueChanged += Parameter_ValueChanged;
            paramHPos.ValueChanged += Parameter_ValueChanged;
            paramVPos.ValueChanged += Parameter_ValueChanged;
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
            param3DFormat.ValueChanged += Parameter_ValueChanged;
            param3DDarktime.ValueChanged += Parameter_ValueChanged;
            param3DEyeSwap.ValueChanged += Parameter_ValueChanged;
            param3DSyncDelay.ValueChanged += Parameter_ValueChanged;
            param3DEmitterOutControl.ValueChanged += Parameter_ValueChanged;
            param3DDLPLink.ValueChanged += Parameter_ValueChanged;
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
            paramSharpness.ValueChanged += Parameter_ValueChanged;
            paramTemporalNoiseReduction.ValueChanged += Parameter_ValueChanged;
            paramBlockNoiseReduction.ValueChanged += Parameter_ValueChanged;
            paramMosquitoNoiseReduction.ValueChanged += Parameter_ValueChanged;
            paramHorzNoiseReduction.ValueChanged += Parameter_ValueChanged;
            paramVertNoiseReduction.ValueChanged += Parameter_ValueChanged;
            paramBlankingL.ValueChanged += Parameter_ValueChanged;
            paramBlankingT.ValueChanged += Parameter_ValueChanged;
            paramBlankingR.ValueChanged += Parameter_ValueChanged;
            paramBlankingB.ValueChanged += Parameter_ValueChanged;
            paramSetupOrientation.ValueChanged += Parameter_ValueChanged;
            paramStartupLogo.ValueChanged += Parameter_ValueChanged;
            paramBlankScreen.ValueChanged += Parameter_ValueChanged;
            paramImageLatency.ValueChanged += Parameter_ValueChanged;
            paramTrigger1.ValueChanged += Parameter_ValueChanged;
            paramTrigger2.ValueChanged += Parameter_ValueChanged;
            paramAutoSourceInput.ValueChanged += Parameter_ValueChanged;
            paramCoolingCondition.ValueChanged += Parameter_ValueChanged;
            paramScreenSetting.ValueChanged += Parameter_ValueChanged;
            paramHighAltitude.ValueChanged += Parameter_ValueChanged;
            paramOSDLanguage.ValueChanged += Parameter_ValueChanged;
            paramOSDMenuPos.ValueChanged += Parameter_ValueChanged;
            paramOSDTransparency.ValueChanged += Parameter_ValueChanged;
            paramOSDTimer.ValueChanged += Parameter_ValueChanged;
            paramOSDMessageBox.ValueChanged += Parameter_ValueChanged;
            // paramLanMode is wired only to ParamLanMode_ValueChanged, not to the shared
            // Parameter_ValueChanged used by the neighbouring LAN fields.
            paramLanMode.ValueChanged += ParamLanMode_ValueChanged;
            paramLanIP.ValueChanged += Parameter_ValueChanged;
            paramLanSubnet.ValueChanged += Parameter_ValueChanged;
            paramLanDNS.ValueChanged += Parameter_ValueChanged;
            paramLanGateway.ValueChanged += Parameter_ValueChanged;
            // Like paramLanMode, paramLanDHCP gets only its own handler and does not go through
            // Parameter_ValueChanged.
            paramLanDHCP.ValueChanged += ParamLanDHCP_ValueChanged;
            paramLanAmxControl.ValueChanged += Parameter_ValueChanged;
            paramLanMac.ValueChanged += Parameter_ValueChanged;
            paramLanPower.ValueChanged += Parameter_ValueChanged;
            paramInfraredEnable.ValueChanged += Parameter_ValueChanged;
            paramInfraredCode.ValueChanged += Parameter_ValueChanged;
            paramPIPMode.ValueChanged += Parameter_ValueChanged;
            paramPIPInput.ValueChanged += Parameter_ValueChanged;
            paramPIPPosition.ValueChanged += Parameter_ValueChanged;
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
        }
        /// <summary>
        /// Calls GetPowerStatus on whatever thread invokes this method, then queues the UI change
        /// with BeginInvoke and returns without waiting. The control's window handle must already
        /// exist, or BeginInvoke throws. When powered, enablement depends on the current category.
        /// When not powered, everything is disabled.
        /// </summary>
        public void PowerStatusViewUpdate() {
            // _selectedProjector is dereferenced without a check, so a projector must be assigned
            // before this is called.
            if( _selectedProjector.GetPowerStatus() ) {
                BeginInvoke(new MethodInvoker(() => {
                    // _selectedcategory is read inside the lambda, so it is the category current
                    // when the queued delegate runs, not when this method was called.
                    var Active = IsTaskPaneEnabled(_selectedcategory);
                    // Both the selected pane and the whole container get the same flag. A disabled
                    // container disables every child, so the container setting decides what the
                    // user can reach.
                    panelGroupContainer.SelectedPanel.Enabled = Active;
                    panelGroupContainer.Enabled = Active;
                }));
            }
            else
                BeginInvoke(new MethodInvoker(() => {
                    // With the projector off, the category is not consulted and both the pane and
                    // the container are disabled.
                    panelGroupContainer.SelectedPanel.Enabled = false;
                    panelGroupContainer.Enabled = false;
                }));
        }
        #region ITasksControl
        /// <summary>
        /// Browsable(false) keeps these members out of the designer's property grid.
        /// ApplicationSettings is write-only and just stores the reference for later use.
        /// </summary>
        [Browsable( false )]
        public IAppSettings ApplicationSettings {
            set { _appSettings = value; }
        }
        [Browsable(false)]
        public Control HostControl {
            // Returns this control itself, so a caller holding only the ITasksControl interface
            // can place it in a parent layout.
            get { return this; }
        }
        [Browsable(false)]
        public CommandCategory SelectedCategory {
            get { return _selectedcategory; }
            // The new category is stored before SelectTaskPane runs, so that method and anything
            // it triggers see the new value.
            set {
                // Setting the same category again does nothing, so SelectTaskPane is not run again
                // for the pane already chosen.
                if( value != _selectedcategory ) {
                    _selectedcategory = value;
                    SelectTaskPane(_selectedcategory);
                }
            }
        }
        [Browsable(false)]
        public Panel SelectedTaskPane {
            // Returns whatever panel the container currently has selected. After InitializeControl
            // that is at least the home pane.
            get { return panelGroupContainer.SelectedPanel; }
        }
        /// <summary>
        /// DesignerSerializationVisibility.Hidden stops the designer from writing this value into
        /// generated initialization code. Browsable(false) also hides it from the property grid.
        /// </summary>
        [Browsable( false ), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ProjectorViewElement SelectedView {
            get { return _selectedView;  }
            set {
                // The casts force a reference comparison, so any == overload on
                // ProjectorViewElement is bypassed. Only a different instance reaches
                // SelectTaskView, and this setter itself does not assign _selectedView.
                if( (object)value != (object)_selectedView )
                    SelectTaskView(value);
            }
        }
        #endregion
        /// <summary>
        /// Turns a stored integer limit into the decimal scale of the spin boxes by dividing by the
        /// second argument, which defaults to 1000. For example, ItoD(400) is 400 / 1000 = 0.4.
        /// Despite its name, decimalPlaces is a divisor; passing 0 throws DivideByZeroException.
        /// </summary>
        private decimal ItoD(int value, int decimalPlaces = 1000) {
            return Convert.ToDecimal(value) / decimalPlaces;
        }

        /// <summary>
        /// Keeps the TCGD1 cyan X box either at exactly 0 or inside the scaled
        /// TCGDCX_MINIMUM..TCGDCX_MAXIMUM range. A positive value below the minimum is raised to
        /// it, one above the maximum is lowered to it, and a negative one becomes 0. Assigning
        /// Value here can raise this event again; the second pass finds the value acceptable and
        /// assigns nothing, so the recursion stops.
        /// </summary>
        private void HandleTCGDOneCyanX_ValueChanged(object sender, EventArgs e) {
            if(nudTCGDCX1.Value > 0 && nudTCGDCX1.Value < ItoD(TCGDCX_MINIMUM)) nudTCGDCX1.Value = ItoD(TCGDCX_MINIMUM);
            else if(nudTCGDCX1.Value > ItoD(TCGDCX_MAXIMUM)) nudTCGDCX1.Value = ItoD(TCGDCX_MAXIMUM);
            else if(nudTCGDCX1.Value < 0) nudTCGDCX1.Value = 0;
        }
        /// <summary>
        /// Same rule for cyan Y with the TCGDCY limits. The first test needs Value &gt; 0, so an
        /// entry of exactly 0 is left alone.
        /// </summary>
        private void HandleTCGDOneCyanY_ValueChanged(object sender, EventArgs e) {
            if(nudTCGDCY1.Value > 0 && nudTCGDCY1.Value < ItoD(TCGDCY_MINIMUM)) nudTCGDCY1.Value = ItoD(TCGDCY_MINIMUM);
            else if(nudTCGDCY1.Value > ItoD(TCGDCY_MAXIMUM)) nudTCGDCY1.Value = ItoD(TCGDCY_MAXIMUM);
            else if(nudTCGDCY1.Value < 0) nudTCGDCY1.Value = 0;
        }
        /// <summary>
        /// Same rule for yellow X with the TCGDYX limits. The checks are ordered, so a value is
        /// adjusted at most once per event.
        /// </summary>
        private void HandleTCGDOneYellowX_ValueChanged(object sender, EventArgs e) {
            if(nudTCGDYX1.Value > 0 && nudTCGDYX1.Value < ItoD(TCGDYX_MINIMUM)) nudTCGDYX1.Value = ItoD(TCGDYX_MINIMUM);
            else if(nudTCGDYX1.Value > ItoD(TCGDYX_MAXIMUM)) nudTCGDYX1.Value = ItoD(TCGDYX_MAXIMUM);
            else if(nudTCGDYX1.Value < 0) nudTCGDYX1.Value = 0;
        }
        /// <summary>
        /// For yellow Y the lower bound is the literal 400, i.e. 0.4. Tracing an entry of 0.25: it
        /// is above 0 and below 0.4, so it becomes 0.4. The upper bound still comes from
        /// TCGDYY_MAXIMUM.
        /// </summary>
        private void HandleTCGDOneYellowY_ValueChanged(object sender, EventArgs e) {
            if(nudTCGDYY1.Value > 0 && nudTCGDYY1.Value < ItoD(400)) nudTCGDYY1.Value = ItoD(400);
            else if(nudTCGDYY1.Value > ItoD(TCGDYY_MAXIMUM)) nudTCGDYY1.Value = ItoD(TCGDYY_MAXIMUM);
            else if(nudTCGDYY1.Value < 0) nudTCGDYY1.Value = 0;
        }
        /// <summary>
        /// For magenta X the upper bound is the literal 400, i.e. 0.4. An entry of 0.5 fails the
        /// first test, passes the second and is set to 0.4. The lower bound comes from
        /// TCGDMX_MINIMUM.
        /// </summary>
        private void HandleTCGDOneMagentaX_ValueChanged(object sender, EventArgs e) {
            if(nudTCGDMX1.Value > 0 && nudTCGDMX1.Value < ItoD(TCGDMX_MINIMUM)) nudTCGDMX1.Value = ItoD(TCGDMX_MINIMUM);
            else if(nudTCGDMX1.Value > ItoD(400)) nudTCGDMX1.Value = ItoD(400);
            else if(nudTCGDMX1.Value < 0) nudTCGDMX1.Value = 0;
        }
        /// <summary>
        /// Same rule for magenta Y with the TCGDMY limits. A negative entry skips the first test,
        /// which requires Value &gt; 0, and ends at 0 unless it exceeds the maximum.
        /// </summary>
        private void HandleTCGDOneMagentaY_ValueChanged(object sender, EventArgs e) {
            if(nudTCGDMY1.Value > 0 && nudTCGDMY1.Value < ItoD(TCGDMY_MINIMUM)) nudTCGDMY1.Value = ItoD(TCGDMY_MINIMUM);
            else if(nudTCGDMY1.Value > ItoD(TCGDMY_MAXIMUM)) nudTCGDMY1.Value = ItoD(TCGDMY_MAXIMUM);
            else if(nudTCGDMY1.Value < 0) nudTCGDMY1.Value = 0;
        }

        /// <summary>
        /// The TCGD2 handlers repeat the TCGD1 rules for the second set of boxes. They share the
        /// same constants and literals, so changing a limit moves both sets together.
        /// </summary>
        private void HandleTCGDTwoCyanX_ValueChanged(object sender, EventArgs e) {
            if(nudTCGDCX2.Value > 0 && nudTCGDCX2.Value < ItoD(TCGDCX_MINIMUM)) nudTCGDCX2.Value = ItoD(TCGDCX_MINIMUM);
            else if(nudTCGDCX2.Value > ItoD(TCGDCX_MAXIMUM)) nudTCGDCX2.Value = ItoD(TCGDCX_MAXIMUM);
            else if(nudTCGDCX2.Value < 0) nudTCGDCX2.Value = 0;
        }
        /// <summary>
        /// Cyan Y for set two, bounded by the same TCGDCY limits as set one.
        /// </summary>
        private void HandleTCGDTwoCyanY_ValueChanged(object sender, EventArgs e) {
            if(nudTCGDCY2.Value > 0 && nudTCGDCY2.Value < ItoD(TCGDCY_MINIMUM)) nudTCGDCY2.Value = ItoD(TCGDCY_MINIMUM);
            else if(nudTCGDCY2.Value > ItoD(TCGDCY_MAXIMUM)) nudTCGDCY2.Value = ItoD(TCGDCY_MAXIMUM);
            else if(nudTCGDCY2.Value < 0) nudTCGDCY2.Value = 0;
        }
        /// <summary>
        /// Yellow X for set two, with the same TCGDYX limits and ordering as its set-one
        /// counterpart.
        /// </summary>
        private void HandleTCGDTwoYellowX_ValueChanged(object sender, EventArgs e) {
            if(nudTCGDYX2.Value > 0 && nudTCGDYX2.Value < ItoD(TCGDYX_MINIMUM)) nudTCGDYX2.Value = ItoD(TCGDYX_MINIMUM);
            else if(nudTCGDYX2.Value > ItoD(TCGDYX_MAXIMUM)) nudTCGDYX2.Value = ItoD(TCGDYX_MAXIMUM);
            else if(nudTCGDYX2.Value < 0) nudTCGDYX2.Value = 0;
        }
        /// <summary>
        /// As in set one, yellow Y uses the literal 400 (0.4) as its lower bound, while the upper
        /// bound comes from TCGDYY_MAXIMUM.
        /// </summary>
        private void HandleTCGDTwoYellowY_ValueChanged(object sender, EventArgs e) {
            if(nudTCGDYY2.Value > 0 && nudTCGDYY2.Value < ItoD(400)) nudTCGDYY2.Value = ItoD(400);
            else if(nudTCGDYY2.Value > ItoD(TCGDYY_MAXIMUM)) nudTCGDYY2.Value = ItoD(TCGDYY_MAXIMUM);
            else if(nudTCGDYY2.Value < 0) nudTCGDYY2.Value = 0;
        }
        /// <summary>
        /// As in set one, magenta X caps at the literal 400 (0.4), while the lower bound comes from
        /// TCGDMX_MINIMUM.
        /// </summary>
        private void HandleTCGDTwoMagentaX_ValueChanged(object sender, EventArgs e) {
            if(nudTCGDMX2.Value > 0 && nudTCGDMX2.Value < ItoD(TCGDMX_MINIMUM)) nudTCGDMX2.Value = ItoD(TCGDMX_MINIMUM);
            else if(nudTCGDMX2.Value > ItoD(400)) nudTCGDMX2.Value = ItoD(400);
            else if(nudTCGDMX2.Value < 0) nudTCGDMX2.Value = 0;
        }
        /// <summary>
        /// Magenta Y for set two follows the same three-step check as set one: raise to the
        /// minimum, lower to the maximum, or reset negatives to 0.
        /// </summary>
        private void HandleTCGDTwoMagentaY_ValueChanged(object sender, EventArgs e) {
            if(nudTCGDMY2.Value > 0 && nudTCGDMY2.Value < ItoD(TCGDMY_MINIMUM)) nudTCGDMY2.Value = ItoD(TCGDMY_MINIMUM);
            else if(nudTCGDMY2.Value > ItoD(TCGDMY_MAXIMUM)) nudTCGDMY2.Value = ItoD(TCGDMY_MAXIMUM);
            else if(nudTCGDMY2.Value < 0) nudTCGDMY2.Value = 0;
        }
    }
}
