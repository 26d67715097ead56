/*
 * Part of a projector settings control that sets up its task panes and parameter controls, updates
 * the panel's enabled state from the power status, exposes the current category, pane and view,
 * and keeps gamut coordinate inputs within bounds. InitializeControl gives each pane a caption and
 * a CommandCategory tag, then subscribes parameter controls' ValueChanged events. Most controls
 * get only the shared Parameter_ValueChanged handler; a few also get their own, and multicast
 * events run handlers in the order they were attached. PowerStatusViewUpdate reads the power state
 * and, through BeginInvoke, enables or disables the selected pane using the category stored by
 * SelectedCategory. The TCGD handlers use ItoD to turn integer bounds into decimals and clamp each
 * numeric field to zero or to the range between those bounds.
 */
using DRATEREX.Tools;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DRATEREX.Projector.Model.TitanLaser330004KUHD
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region Control Initialization
        /// <summary>
        /// Every += here adds another subscription, so calling this a second time on the same
        /// instance would make each handler run twice per change. The pane tags and the first panel
        /// selection are also set here, so this has to run before any code that depends on them.
        /// </summary>
        internal void InitializeControl()
        {
            // Home gets its caption and tag before it becomes the selected panel below, so its Tag
            // is already in place when the selection changes.
            taskPaneHome.Text = "Select Task";
            taskPaneHome.Tag = CommandCategory.Home;

            // The selection handler is attached before the first SelectedPanel assignment, so it
            // receives any change event that assignment raises. If the two lines were swapped, the
            // initial selection of the home pane would reach no handler.
            panelGroupContainer.SelectedPanelChanged += panelGroupContainer_SelectedPanelChanged;
            panelGroupContainer.SelectedPanel = taskPaneHome;

            // Each of the remaining panes gets a caption in Text and a CommandCategory in Tag. The
            // pairing of a pane with its category is set only here, so making a pane stand for a
            // different category means changing its Tag.
            taskPane3D.Text = "3D Settings";
            taskPane3D.Tag = CommandCategory.EdgeBlending3D;

            taskPaneGeometry.Text = "Geometry";
            taskPaneGeometry.Tag = CommandCategory.Positioning;

            taskPaneImage.Text = "Image";
            taskPaneImage.Tag = CommandCategory.Image;

            taskPaneSetup.Text = "Setup";
            taskPaneSetup.Tag = CommandCategory.Setup;

            taskPaneOSD.Text = "OSD";
            taskPaneOSD.Tag = CommandCategory.OutputSettings;

            taskPaneNetworkSetup.Text = "Network";
            taskPaneNetworkSetup.Tag = CommandCategory.Diagnostics;

            taskPaneVGASetup.Text = "VGA Setup";
            taskPaneVGASetup.Tag = CommandCategory.GraphicsSettings;

            taskPaneVideoFilters.Text = "Video Filters";
            taskPaneVideoFilters.Tag = CommandCategory.VideoSetting;

            taskPaneWarp.Text = "Warp";
            taskPaneWarp.Tag = CommandCategory.Keystone;

            taskPaneColor.Text = "Color";
            taskPaneColor.Tag = CommandCategory.Color;

            taskPaneColorMax.Text = "ColorMax Settings";
            taskPaneColorMax.Tag = CommandCategory.ColorBalance;

            taskPaneColorMaxMCGD.Text = "MCGD";
            taskPaneColorMaxMCGD.Tag = CommandCategory.TCGD;

            taskPaneColorMaxTCGD1.Text = "TCGD1";
            taskPaneColorMaxTCGD1.Tag = CommandCategory.TCGD1;

            taskPaneColorMaxTCGD2.Text = "TCGD2";
            taskPaneColorMaxTCGD2.Tag = CommandCategory.TCGD2;

            taskPaneManualColorMatching.Text = "Manual Color Matching";
            taskPaneManualColorMatching.Tag = CommandCategory.Advanced;

            taskPaneLiftsAndGains.Text = "Lifts and Gains";
            taskPaneLiftsAndGains.Tag = CommandCategory.CustomAdjustmentR;

            taskPaneEB.Text = "Edge Blend";
            taskPaneEB.Tag = CommandCategory.OSD;

            taskPaneInput.Text = "Input Source";
            taskPaneInput.Tag = CommandCategory.Source;

            taskPaneInformation.Text = "Information";
            taskPaneInformation.Tag = CommandCategory.Version;

            taskPanePresets.Text = "Memory Presets";
            taskPanePresets.Tag = CommandCategory.Preset;

            taskPaneLens.Text = "Lens";
            taskPaneLens.Tag = CommandCategory.Throw;

            taskPaneLaser.Text = "Laser";
            taskPaneLaser.Tag = CommandCategory.LightSetting;

            taskPaneSizePos.Text = "Size and Position";
            taskPaneSizePos.Tag = CommandCategory.SizePosition;

            taskPaneBlanking.Text = "Blanking";
            taskPaneBlanking.Tag = CommandCategory.BlankingM2;

            taskPaneIR.Text = "Infrared";
            taskPaneIR.Tag = CommandCategory.IR;

            taskPanePIP.Text = "PIP";
            taskPanePIP.Tag = CommandCategory.PIP;

            taskPaneSystemInformation.Text = "System Information";
            taskPaneSystemInformation.Tag = CommandCategory.AirPressure;

            taskPaneThermalInformation.Text = "Thermal Information";
            taskPaneThermalInformation.Tag = CommandCategory.Temperature;

            taskPaneErrorInformation.Text = "Error Information";
            taskPaneErrorInformation.Tag = CommandCategory.Error;

            taskPaneClockAdjust.Text = "Clock Adjust";
            taskPaneClockAdjust.Tag = CommandCategory.Clock;

            taskPanePower.Text = "Power";
            taskPanePower.Tag = CommandCategory.AutoPower;

            taskPaneHotkey.Text = "Hotkey Settings";
            taskPaneHotkey.Tag = CommandCategory.UserDefinedKeys;

            taskPanePicMuteSettings.Text = "Pic Mute Settings";
            taskPanePicMuteSettings.Tag = CommandCategory.MuteSettings;

            taskPaneEdidMode.Text = "EDID Mode";
            taskPaneEdidMode.Tag = CommandCategory.EdidMode;

            #region Value Changed Events

            // These dedicated handlers are attached before the shared Parameter_ValueChanged that
            // the same controls receive further down. Because event handlers run in the order they
            // were attached, each of these runs first on every change.
            param3DFormat.ValueChanged += param3DFormat_ValueChanged;

            paramEBStatus.ValueChanged += paramEBStatus_ValueChanged;
            paramEBWidthT.ValueChanged += paramEBWidthT_ValueChanged;
            paramEBWidthB.ValueChanged += paramEBWidthB_ValueChanged;
            paramEBWidthL.ValueChanged += paramEBWidthL_ValueChanged;
            paramEBWidthR.ValueChanged += paramEBWidthR_ValueChanged;

            paramLaserMode.ValueChanged += paramLaserMode_ValueChanged;
            paramColorMode.ValueChanged += paramColorMode_ValueChanged;
            paramColorMax.ValueChanged += paramColorMax_ValueChanged;

            #region Hotkeys
            // Hotkey, picture-mute and EDID controls have no dedicated handler, so only the shared
            // Parameter_ValueChanged responds to them.
            paramHotkey1.ValueChanged += Parameter_ValueChanged;
            paramHotkey2.ValueChanged += Parameter_ValueChanged;
            paramHotkey3.ValueChanged += Parameter_ValueChanged;
            #endregion
            
            #region Pic Mute
            paramPicMuteConfig.ValueChanged += Parameter_ValueChanged;
            paramPicMuteFadeIn.ValueChanged += Parameter_ValueChanged;
            paramPicMuteFadeOut.ValueChanged += Parameter_ValueChanged;
            #endregion

            #region EDID Mode
            paramEdidModeHdmi1.ValueChanged += Parameter_ValueChanged;
            paramEdidModeHdmi2.ValueChanged += Parameter_ValueChanged;
            paramEdidModeHdmi3.ValueChanged += Parameter_ValueChanged;
            paramEdidModeHdmi4.ValueChanged += Parameter_ValueChanged;
            paramEdidModeHdbt.ValueChanged += Parameter_ValueChanged;
            paramEdidModeDp.ValueChanged += Parameter_ValueChanged;
            #endregion

            // Input source wiring is done in a helper, which attaches both handlers and the combo
            // box data source for paramInput.
            InitInputSourceControl();

            paramTestPattern.ValueChanged += Parameter_ValueChanged;

            paramLensLock.ValueChanged += Parameter_ValueChanged;
            // Lens type gets only its own handler. The shared Parameter_ValueChanged is not
            // attached to it.
            paramLensType.ValueChanged += ParamLensType_ValueChanged;

            paramColorSpace.ValueChanged += Parameter_ValueChanged;
            paramColorTemp.ValueChanged += Parameter_ValueChanged;
            // Colour mode and ColorMax already have dedicated handlers attached above, so the
            // shared handler attached here runs after them.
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
            // Dynamic black gets only its own handler. Parameter_ValueChanged is not attached to
            // it.
            paramDynamicBlack.ValueChanged += ParamDynamicBlack_ValueChanged;
            paramSmoothPicture.ValueChanged += Parameter_ValueChanged;

            paramLightOffTimer.ValueChanged += Parameter_ValueChanged;
            // Laser mode's dedicated handler was attached earlier, so this shared subscription
            // runs second.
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
            // For digital zoom the shared handler is attached first, so Parameter_ValueChanged
            // runs before paramDigitalZoom_ValueChanged. This is the reverse of the order used for
            // the other controls that have two handlers.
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
            
            #region 3D
            // The 3D format already has param3DFormat_ValueChanged attached, so the shared handler
            // added here runs after it. The other 3D controls get only the shared handler.
            param3DFormat.ValueChanged += Parameter_ValueChanged;
            param3DDarktime.ValueChanged += Parameter_ValueChanged;
            param3DEyeSwap.ValueChanged += Parameter_ValueChanged;
            param3DSyncDelay.ValueChanged += Parameter_ValueChanged;
            param3DEmitterOutControl.ValueChanged += Parameter_ValueChanged;
            param3DSyncRefStatus.ValueChanged += Parameter_ValueChanged;
            #endregion
            
            #region Edge Blend
            // Edge blend status and the four widths already have dedicated handlers from above.
            // The shared handler attached here runs after them, and the remaining edge blend
            // controls get only this one.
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
            #endregion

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
            // DHCP gets only its own handler, unlike the other LAN fields, which all use the
            // shared one.
            paramLanDHCP.ValueChanged += ParamLanDHCP_ValueChanged;
            paramLanAmxControl.ValueChanged += Parameter_ValueChanged;
            paramLanMac.ValueChanged += Parameter_ValueChanged;
            paramStandbyPowerNetwork.ValueChanged += Parameter_ValueChanged;

            paramInfraredEnable.ValueChanged += Parameter_ValueChanged;
            paramInfraredCode.ValueChanged += Parameter_ValueChanged;

            // PIP wiring is done in a helper that attaches the mode handlers and sets the PIP
            // input's data source.
            InitPipControl();
            
            // Every power, schedule and clock control is attached only to the shared handler.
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
        #endregion

        #region Subcontrol Initializations

        /// <summary>
        /// Attaches paramInput_ValueChanged before Parameter_ValueChanged, so the dedicated handler
        /// runs first. The data source is assigned last, so any ValueChanged the assignment raises
        /// reaches both handlers.
        /// </summary>
        private void InitInputSourceControl()
        {
            paramInput.ValueChanged += paramInput_ValueChanged;
            paramInput.ValueChanged += Parameter_ValueChanged;
            paramInput.ComboBoxDataSource = InputSources;
        }

        /// <summary>
        /// PIP mode gets its own handler followed by the shared one. PIP input and position get
        /// only the shared handler.
        /// </summary>
        private void InitPipControl()
        {
            paramPIPMode.ValueChanged += paramPIPMode_ValueChanged;
            paramPIPMode.ValueChanged += Parameter_ValueChanged;

            paramPIPInput.ValueChanged += Parameter_ValueChanged;
            paramPIPPosition.ValueChanged += Parameter_ValueChanged;
            
            // The data source is assigned after the handlers are attached, so a value change
            // raised by filling the list reaches Parameter_ValueChanged.
            paramPIPInput.ComboBoxDataSource = PipSources;
        }
        #endregion

        /// <summary>
        /// Reads the power state on the calling thread, which may be a non-UI thread, and posts the
        /// enable or disable work to the UI thread with BeginInvoke. BeginInvoke returns without
        /// waiting, and it needs the control's window handle to have been created.
        /// </summary>
        public void PowerStatusViewUpdate()
        {
            bool sysOn = _projector.GetPowerStatus();

            #region Change panel enabled

            if (sysOn)
            {
                // The enabled flag is computed inside the posted delegate, so it uses
                // _selectedcategory as it stands when the delegate runs on the UI thread. Any
                // change to the category made between posting and running is therefore reflected.
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    bool taskpaneEnabled = IsTaskPaneEnabled(_selectedcategory);

                    // The selected panel and the whole container receive the same flag. In
                    // WinForms a disabled container also leaves its child controls unusable.
                    panelGroupContainer.SelectedPanel.Enabled = taskpaneEnabled;
                    panelGroupContainer.Enabled = taskpaneEnabled;
                }));
            }
            else
            {
                // With the power off, the panel and the container are disabled whatever category
                // is selected.
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    panelGroupContainer.SelectedPanel.Enabled = false;
                    panelGroupContainer.Enabled = false;
                }));
            }
            #endregion
        }

        /// <summary>
        /// Write-only: the setter only stores the value in _appSettings for use elsewhere in the
        /// class. Browsable(false) keeps the property out of the designer's property grid.
        /// </summary>
        [Browsable(false)]
        public IAppSettings ApplicationSettings
        {
            set { _appSettings = value; }
        }

        /// <summary>
        /// Returns the control itself, so callers that only hold the ITasksControl interface can
        /// still place or reach it as a Control.
        /// </summary>
        [Browsable(false)]
        public Control HostControl
        {
            get { return this; }
        }

        [Browsable(false)]
        public CommandCategory SelectedCategory
        {
            get { return _selectedcategory; }
            set
            {
                // Assigning the current category again does nothing, so SelectTaskPane runs only
                // on a real change. The field is updated before the call, so anything that reads
                // _selectedcategory during or after SelectTaskPane sees the new value.
                if (value != _selectedcategory)
                {
                    _selectedcategory = value;
                    SelectTaskPane(_selectedcategory);
                }
            }
        }

        /// <summary>
        /// Returns the container's current selection each time it is read. Nothing is cached here.
        /// </summary>
        [Browsable(false)]
        public System.Windows.Forms.Panel SelectedTaskPane
        {
            get { return panelGroupContainer.SelectedPanel; }
        }

        /// <summary>
        /// Hidden keeps the designer from writing this property into generated initialization code,
        /// in addition to hiding it from the property grid.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ProjectorViewElement SelectedView
        {
            get { return _selectedView; }
            // The setter does not assign _selectedView itself; it only forwards a different value
            // to SelectTaskView. The getter therefore returns whatever _selectedView holds after
            // that call.
            set
            {
                if (value != _selectedView)
                    SelectTaskView(value);
            }
        }
        #region TCGD Validations

        /// <summary>
        /// Converts an integer to a decimal and divides it by the given divisor. For example, with
        /// the default divisor, ItoD(400) gives 400 / 1000 = 0.4. A divisor of 0 throws
        /// DivideByZeroException.
        /// </summary>
        private decimal ItoD(int value, int decimalPlaces = 1000)
        {
            return Convert.ToDecimal(value) / decimalPlaces;
        }

        #region TCGD 1
        /// <summary>
        /// Clamps the first set's cyan X field. A value above zero but below the scaled minimum is
        /// raised to that minimum, and a value above the scaled maximum is lowered to it. A
        /// negative value becomes 0, while exactly 0 and values within the range are left as they
        /// are. If setting Value raises ValueChanged again, the second pass finds the value in
        /// range and makes no further change.
        /// </summary>
        private void HandleTCGDOneCyanX_ValueChanged(object sender, EventArgs e)
        {
            // The > 0 test keeps exactly zero out of this branch, so zero is the only value below
            // the minimum that is kept. The divisor used for the bounds is WRITE_BUSY_DELAY, not
            // ItoD's default.
            if (this.nudTCGDCX1.Value > 0 && this.nudTCGDCX1.Value < ItoD(TCGDCX_MINIMUM, WRITE_BUSY_DELAY))
                this.nudTCGDCX1.Value = ItoD(TCGDCX_MINIMUM, WRITE_BUSY_DELAY);
            else if (this.nudTCGDCX1.Value > ItoD(TCGDCX_MAXIMUM, WRITE_BUSY_DELAY))
                this.nudTCGDCX1.Value = ItoD(TCGDCX_MAXIMUM, WRITE_BUSY_DELAY);
            else if (this.nudTCGDCX1.Value < 0)
                this.nudTCGDCX1.Value = 0;
        }

        /// <summary>
        /// Same clamping rule as cyan X, applied to the first set's cyan Y field with the cyan Y
        /// minimum and maximum.
        /// </summary>
        private void HandleTCGDOneCyanY_ValueChanged(object sender, EventArgs e)
        {
            if (this.nudTCGDCY1.Value > 0 && this.nudTCGDCY1.Value < ItoD(TCGDCY_MINIMUM, WRITE_BUSY_DELAY))
                this.nudTCGDCY1.Value = ItoD(TCGDCY_MINIMUM, WRITE_BUSY_DELAY);
            else if (this.nudTCGDCY1.Value > ItoD(TCGDCY_MAXIMUM, WRITE_BUSY_DELAY))
                this.nudTCGDCY1.Value = ItoD(TCGDCY_MAXIMUM, WRITE_BUSY_DELAY);
            else if (this.nudTCGDCY1.Value < 0)
                this.nudTCGDCY1.Value = 0;
        }

        /// <summary>
        /// Same clamping rule, applied to the first set's yellow X field with the yellow X bounds.
        /// </summary>
        private void HandleTCGDOneYellowX_ValueChanged(object sender, EventArgs e)
        {
            if (this.nudTCGDYX1.Value > 0 && this.nudTCGDYX1.Value < ItoD(TCGDYX_MINIMUM, WRITE_BUSY_DELAY))
                this.nudTCGDYX1.Value = ItoD(TCGDYX_MINIMUM, WRITE_BUSY_DELAY);
            else if (this.nudTCGDYX1.Value > ItoD(TCGDYX_MAXIMUM, WRITE_BUSY_DELAY))
                this.nudTCGDYX1.Value = ItoD(TCGDYX_MAXIMUM, WRITE_BUSY_DELAY);
            else if (this.nudTCGDYX1.Value < 0)
                this.nudTCGDYX1.Value = 0;
        }

        /// <summary>
        /// Same clamping rule for the first set's yellow Y field. Here the lower bound comes from
        /// the literal 400 scaled by the same divisor, while the upper bound uses the yellow Y
        /// maximum constant.
        /// </summary>
        private void HandleTCGDOneYellowY_ValueChanged(object sender, EventArgs e)
        {
            if (this.nudTCGDYY1.Value > 0 && this.nudTCGDYY1.Value < ItoD(400, WRITE_BUSY_DELAY))
                this.nudTCGDYY1.Value = ItoD(400, WRITE_BUSY_DELAY);
            else if (this.nudTCGDYY1.Value > ItoD(TCGDYY_MAXIMUM, WRITE_BUSY_DELAY))
                this.nudTCGDYY1.Value = ItoD(TCGDYY_MAXIMUM, WRITE_BUSY_DELAY);
            else if (this.nudTCGDYY1.Value < 0)
                this.nudTCGDYY1.Value = 0;
        }

        /// <summary>
        /// Same clamping rule for the first set's magenta X field. Here the upper bound is the
        /// literal 400 scaled by the same divisor, while the lower bound uses the magenta X minimum
        /// constant.
        /// </summary>
        private void HandleTCGDOneMagentaX_ValueChanged(object sender, EventArgs e)
        {
            if (this.nudTCGDMX1.Value > 0 && this.nudTCGDMX1.Value < ItoD(TCGDMX_MINIMUM, WRITE_BUSY_DELAY))
                this.nudTCGDMX1.Value = ItoD(TCGDMX_MINIMUM, WRITE_BUSY_DELAY);
            else if (this.nudTCGDMX1.Value > ItoD(400, WRITE_BUSY_DELAY))
                this.nudTCGDMX1.Value = ItoD(400, WRITE_BUSY_DELAY);
            else if (this.nudTCGDMX1.Value < 0)
                this.nudTCGDMX1.Value = 0;
        }

        /// <summary>
        /// Same clamping rule, applied to the first set's magenta Y field with the magenta Y
        /// bounds.
        /// </summary>
        private void HandleTCGDOneMagentaY_ValueChanged(object sender, EventArgs e)
        {
            if (this.nudTCGDMY1.Value > 0 && this.nudTCGDMY1.Value < ItoD(TCGDMY_MINIMUM, WRITE_BUSY_DELAY))
                this.nudTCGDMY1.Value = ItoD(TCGDMY_MINIMUM, WRITE_BUSY_DELAY);
            else if (this.nudTCGDMY1.Value > ItoD(TCGDMY_MAXIMUM, WRITE_BUSY_DELAY))
                this.nudTCGDMY1.Value = ItoD(TCGDMY_MAXIMUM, WRITE_BUSY_DELAY);
            else if (this.nudTCGDMY1.Value < 0)
                this.nudTCGDMY1.Value = 0;
        }
        #endregion

        #region TCGD 2
        /// <summary>
        /// Clamps the second set's cyan X field with the same constants and branch order as its
        /// first-set counterpart. Zero stays, values between zero and the minimum are raised to it,
        /// values above the maximum are lowered to it, and negatives become 0.
        /// </summary>
        private void HandleTCGDTwoCyanX_ValueChanged(object sender, EventArgs e)
        {
            if (this.nudTCGDCX2.Value > 0 && this.nudTCGDCX2.Value < ItoD(TCGDCX_MINIMUM, WRITE_BUSY_DELAY))
                this.nudTCGDCX2.Value = ItoD(TCGDCX_MINIMUM, WRITE_BUSY_DELAY);
            else if (this.nudTCGDCX2.Value > ItoD(TCGDCX_MAXIMUM, WRITE_BUSY_DELAY))
                this.nudTCGDCX2.Value = ItoD(TCGDCX_MAXIMUM, WRITE_BUSY_DELAY);
            else if (this.nudTCGDCX2.Value < 0)
                this.nudTCGDCX2.Value = 0;
        }

        /// <summary>
        /// Same rule and the same cyan Y bounds as the first set, applied to the second set's cyan
        /// Y field.
        /// </summary>
        private void HandleTCGDTwoCyanY_ValueChanged(object sender, EventArgs e)
        {
            if (this.nudTCGDCY2.Value > 0 && this.nudTCGDCY2.Value < ItoD(TCGDCY_MINIMUM, WRITE_BUSY_DELAY))
                this.nudTCGDCY2.Value = ItoD(TCGDCY_MINIMUM, WRITE_BUSY_DELAY);
            else if (this.nudTCGDCY2.Value > ItoD(TCGDCY_MAXIMUM, WRITE_BUSY_DELAY))
                this.nudTCGDCY2.Value = ItoD(TCGDCY_MAXIMUM, WRITE_BUSY_DELAY);
            else if (this.nudTCGDCY2.Value < 0)
                this.nudTCGDCY2.Value = 0;
        }

        /// <summary>
        /// Same rule and the same yellow X bounds as the first set, applied to the second set's
        /// yellow X field.
        /// </summary>
        private void HandleTCGDTwoYellowX_ValueChanged(object sender, EventArgs e)
        {
            if (this.nudTCGDYX2.Value > 0 && this.nudTCGDYX2.Value < ItoD(TCGDYX_MINIMUM, WRITE_BUSY_DELAY))
                this.nudTCGDYX2.Value = ItoD(TCGDYX_MINIMUM, WRITE_BUSY_DELAY);
            else if (this.nudTCGDYX2.Value > ItoD(TCGDYX_MAXIMUM, WRITE_BUSY_DELAY))
                this.nudTCGDYX2.Value = ItoD(TCGDYX_MAXIMUM, WRITE_BUSY_DELAY);
            else if (this.nudTCGDYX2.Value < 0)
                this.nudTCGDYX2.Value = 0;
        }
        #endregion

        #endregion
    }
}
