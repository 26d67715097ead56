/*
 * Sets up the projector task control. InitializeControl gives each task pane a caption and a
 * CommandCategory tag, and selects the home pane first. It then wires each listed parameter
 * editor's ValueChanged to the shared Parameter_ValueChanged handler, and some editors also get,
 * or only get, a dedicated handler. PowerStatusViewUpdate enables or disables the shown pane from
 * the projector's power state and the pane's configured availability, posting the change to the UI
 * thread. The public properties expose the host control and the current pane, and change the
 * category or view only when the new value differs. The TCGD handlers clamp colour-coordinate
 * spinners to ranges that ItoD builds from stored integer limits, while letting zero through.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DRATEREX.Projector.Model;
using DRATEREX.Tools;
namespace DRATEREX.Projector.Model.TitanLaser260004KUHD
{
    /// <summary>
    /// Provides a simple user control which enumerates the commands for a <see cref="IProjector"/>, and allows selection and execution of any supplied command.
    /// </summary>
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region UI State Control

        /// <summary>
        /// Each call adds every subscription again, so calling this a second time would make each
        /// handler run twice per value change. The handler-less Text/Tag assignments are harmless
        /// to repeat, but the event wiring is not.
        /// </summary>
        internal void InitializeControl()
        {
            taskPaneHome.Text = "Select Task";
            // The home pane is tagged CommandCategory.None, so it stands for "no category
            // selected" rather than for any command group.
            taskPaneHome.Tag = CommandCategory.None;
            // The selection handler is attached before the home pane is assigned on the next line.
            // If the container raises SelectedPanelChanged on assignment, that first selection
            // already goes through panelGroupContainer_SelectedPanelChanged.
            panelGroupContainer.SelectedPanelChanged += panelGroupContainer_SelectedPanelChanged;
            panelGroupContainer.SelectedPanel = taskPaneHome;

            #region Left Panel

            // Every pane follows the same pattern: Text is the caption the user sees, and Tag is
            // the CommandCategory the pane represents. The tag, not the caption, is what ties a
            // pane to a category.
            taskPane3D.Text = "3D Settings";
            taskPane3D.Tag = CommandCategory.ThreeDOptions;

            taskPaneGeometry.Text = "Geometry";
            taskPaneGeometry.Tag = CommandCategory.Geometry;

            taskPaneImage.Text = "Image";
            taskPaneImage.Tag = CommandCategory.ImageControls;

            taskPaneSetup.Text = "Setup";
            taskPaneSetup.Tag = CommandCategory.Setup;

            taskPaneOSD.Text = "OSD";
            taskPaneOSD.Tag = CommandCategory.OSD;

            taskPaneNetworkSetup.Text = "Network";
            taskPaneNetworkSetup.Tag = CommandCategory.Network;

            taskPaneVGASetup.Text = "VGA Setup";
            taskPaneVGASetup.Tag = CommandCategory.VGASetup;

            taskPaneVideoFilters.Text = "Video Filters";
            taskPaneVideoFilters.Tag = CommandCategory.VideoFilters;

            taskPaneWarp.Text = "Warp";
            taskPaneWarp.Tag = CommandCategory.Warping;

            #endregion

            taskPaneColor.Text = "Color";
            taskPaneColor.Tag = CommandCategory.Color;

            taskPaneColorMax.Text = "ColorMax Settings";
            // The caption and the tag name differ here ("ColorMax" against ColorMat). Changing the
            // caption has no effect on which category the pane carries.
            taskPaneColorMax.Tag = CommandCategory.ColorMat;

            taskPaneColorMaxMCGD.Text = "MCGD";
            taskPaneColorMaxMCGD.Tag = CommandCategory.ColorMatMCGD;

            taskPaneColorMaxTCGD1.Text = "TCGD1";
            taskPaneColorMaxTCGD1.Tag = CommandCategory.ColorMatTCGD1;

            taskPaneColorMaxTCGD2.Text = "TCGD2";
            taskPaneColorMaxTCGD2.Tag = CommandCategory.ColorMatTCGD2;

            taskPaneManualColorMatching.Text = "Manual Color Matching";
            taskPaneManualColorMatching.Tag = CommandCategory.ManualColorMatching;

            taskPaneLiftsAndGains.Text = "Lifts and Gains";
            taskPaneLiftsAndGains.Tag = CommandCategory.LiftsAndGains;

            taskPaneEB.Text = "Edge Blend";
            taskPaneEB.Tag = CommandCategory.EdgeBlend;

            taskPaneInput.Text = "Input Source";
            taskPaneInput.Tag = CommandCategory.InputSource;

            taskPaneInformation.Text = "Information";
            taskPaneInformation.Tag = CommandCategory.Information;

            taskPanePresets.Text = "Memory Presets";
            taskPanePresets.Tag = CommandCategory.Memory;

            taskPaneLens.Text = "Lens";
            taskPaneLens.Tag = CommandCategory.LensMemory;

            taskPaneLaser.Text = "Laser";
            // The caption says "Laser" but the pane is tagged ProjectorLightSource. Code that
            // looks panes up by category must use that tag value.
            taskPaneLaser.Tag = CommandCategory.ProjectorLightSource;

            taskPaneSizePos.Text = "Size and Position";
            // "Size and Position" maps to CommandCategory.DigitalImageSetup, another pane whose
            // caption and category name do not match.
            taskPaneSizePos.Tag = CommandCategory.DigitalImageSetup;

            taskPaneBlanking.Text = "Blanking";
            taskPaneBlanking.Tag = CommandCategory.Blanking;
            
            taskPaneIR.Text = "Infrared";
            taskPaneIR.Tag = CommandCategory.InfraredIn;

            taskPanePIP.Text = "PIP";
            taskPanePIP.Tag = CommandCategory.PIP;

            taskPaneSystemInformation.Text = "System Information";
            taskPaneSystemInformation.Tag = CommandCategory.SystemInfo;

            taskPaneThermalInformation.Text = "Thermal Information";
            taskPaneThermalInformation.Tag = CommandCategory.ThermalInfo;

            taskPaneErrorInformation.Text = "Error Information";
            taskPaneErrorInformation.Tag = CommandCategory.ErrorInfo;

            taskPaneClockAdjust.Text = "Clock Adjust";
            taskPaneClockAdjust.Tag = CommandCategory.ClockAdjust;

            taskPanePower.Text = "Power";
            taskPanePower.Tag = CommandCategory.PowerSetup;

            taskPaneHotkey.Text = "Hotkey Settings";
            taskPaneHotkey.Tag = CommandCategory.Hotkey;

            taskPanePicMuteSettings.Text = "Pic Mute Settings";
            taskPanePicMuteSettings.Tag = CommandCategory.PicMute;

            taskPaneEdidMode.Text = "EDID Mode";
            taskPaneEdidMode.Tag = CommandCategory.EdidMode;

            #region Event Handlers

            // These dedicated handlers are added before the shared ones further down. For
            // paramInput, param3DFormat, paramEBStatus, the four edge-blend widths,
            // paramLaserMode, paramColorMode, paramColorMax and paramPIPMode, a change runs the
            // dedicated handler first and Parameter_ValueChanged second, because event delegates
            // run in subscription order.
            paramInput.ValueChanged += new EventHandler(paramInput_ValueChanged);
            param3DFormat.ValueChanged += new EventHandler(param3DFormat_ValueChanged);
            paramEBStatus.ValueChanged += new EventHandler(paramEBStatus_ValueChanged);
            paramEBWidthT.ValueChanged += new EventHandler(paramEBWidthT_ValueChanged);
            paramEBWidthB.ValueChanged += new EventHandler(paramEBWidthB_ValueChanged);
            paramEBWidthL.ValueChanged += new EventHandler(paramEBWidthL_ValueChanged);
            paramEBWidthR.ValueChanged += new EventHandler(paramEBWidthR_ValueChanged);
            paramLaserMode.ValueChanged += new EventHandler(paramLaserMode_ValueChanged);
            paramColorMode.ValueChanged += new EventHandler(paramColorMode_ValueChanged);
            paramColorMax.ValueChanged += new EventHandler(paramColorMax_ValueChanged);
            paramPIPMode.ValueChanged += new EventHandler(paramPIPMode_ValueChanged);
            // The hotkey, picture-mute and EDID editors are subscribed only here, and only to the
            // shared handler. Each change on them therefore triggers Parameter_ValueChanged
            // exactly once.
            paramHotkey1.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramHotkey2.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramHotkey3.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramPicMuteConfig.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramPicMuteFadeIn.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramPicMuteFadeOut.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramEdidModeHdmi1.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramEdidModeHdmi2.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramEdidModeHdmi3.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramEdidModeHdmi4.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramEdidModeHdbt.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramEdidModeDp.ValueChanged += new EventHandler(Parameter_ValueChanged);

            #endregion

            // Event handlers
            paramInput.ValueChanged += new EventHandler(Parameter_ValueChanged);  // Input
            paramTestPattern.ValueChanged += new EventHandler(Parameter_ValueChanged); // Test Pattern

            paramLensLock.ValueChanged += new EventHandler(Parameter_ValueChanged);
            // paramLensType gets only ParamLensType_ValueChanged and never the shared handler. Any
            // work the shared handler does for other editors happens for this one only if the
            // dedicated handler does it.
            paramLensType.ValueChanged += new EventHandler(ParamLensType_ValueChanged);

            paramColorSpace.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramColorTemp.ValueChanged += new EventHandler(Parameter_ValueChanged);
            // This is the second subscription for paramColorMode; paramColorMax on the next line
            // is subscribed twice in the same way. Both run after their dedicated handlers
            // attached earlier.
            paramColorMode.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramColorMax.ValueChanged += new EventHandler(Parameter_ValueChanged);

            // The lift and gain editors share one handler, so each red, green and blue channel
            // goes through the same path as every other plain parameter.
            paramRedLift.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramGreenLift.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramBlueLift.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramRedGain.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramGreenGain.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramBlueGain.ValueChanged += new EventHandler(Parameter_ValueChanged);


            paramAutoTestPattern.ValueChanged += new EventHandler(Parameter_ValueChanged);

            // The six colour groups (blue, cyan, green, magenta, red, yellow) each wire gain, hue
            // and saturation to the shared handler. A new colour would need all three lines.
            paramColorBlueGain.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramColorBlueHue.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramColorBlueSaturation.ValueChanged += new EventHandler(Parameter_ValueChanged);

            paramColorCyanGain.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramColorCyanHue.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramColorCyanSaturation.ValueChanged += new EventHandler(Parameter_ValueChanged);

            paramColorGreenGain.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramColorGreenHue.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramColorGreenSaturation.ValueChanged += new EventHandler(Parameter_ValueChanged);

            paramColorMagentaGain.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramColorMagentaHue.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramColorMagentaSaturation.ValueChanged += new EventHandler(Parameter_ValueChanged);

            paramColorRedGain.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramColorRedHue.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramColorRedSaturation.ValueChanged += new EventHandler(Parameter_ValueChanged);

            paramColorYellowGain.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramColorYellowHue.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramColorYellowSaturation.ValueChanged += new EventHandler(Parameter_ValueChanged);

            paramColorWBBlue.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramColorWBGreen.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramColorWBRed.ValueChanged += new EventHandler(Parameter_ValueChanged);

            paramBrightness.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramContrast.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramGamma.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramHdr.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramBrightnessCorrection.ValueChanged += new EventHandler(Parameter_ValueChanged);

            paramHue.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramSaturation.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramFreeze.ValueChanged += new EventHandler(Parameter_ValueChanged);
            // paramDynamicBlack is wired only to its dedicated handler, like paramLensType and
            // paramLanDHCP.
            paramDynamicBlack.ValueChanged += new EventHandler(ParamDynamicBlack_ValueChanged);
            paramSmoothPicture.ValueChanged += new EventHandler(Parameter_ValueChanged);

            paramLightOffTimer.ValueChanged += new EventHandler(Parameter_ValueChanged);

            // paramLaserMode already has paramLaserMode_ValueChanged from the region above, so
            // this makes it the second handler to run.
            paramLaserMode.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramLaserPower.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramConstantBrightness.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramConstantBrightnessState.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramConstantBrightnessTarget.ValueChanged += new EventHandler(Parameter_ValueChanged);

            paramMubcEnable.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramMubcGroup.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramMubcRefreshTime.ValueChanged += new EventHandler(Parameter_ValueChanged);

            paramOverscan.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramAspectRatio.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramDigitalZoom.ValueChanged += new EventHandler(Parameter_ValueChanged);
            // paramDigitalZoom is subscribed in the opposite order from the editors in the region
            // above. The shared handler runs first and paramDigitalZoom_ValueChanged second.
            paramDigitalZoom.ValueChanged += new EventHandler(paramDigitalZoom_ValueChanged);
            paramDigitalPan.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramDigitalScan.ValueChanged += new EventHandler(Parameter_ValueChanged);

            paramVGATracking.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramVGASyncLevel.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramVGAPhase.ValueChanged += new EventHandler(Parameter_ValueChanged);

            paramCustomWarp.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramHKeystone.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramVKeystone.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramRotation.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramHorzPinBarrel.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramVertPinBarrel.ValueChanged += new EventHandler(Parameter_ValueChanged);
            // The eight four-corner editors are separate X and Y values for the upper-left,
            // upper-right, lower-left and lower-right corners. Each is wired on its own, so one
            // corner can change without raising events for the others.
            param4CornerULX.ValueChanged += new EventHandler(Parameter_ValueChanged);
            param4CornerULY.ValueChanged += new EventHandler(Parameter_ValueChanged);
            param4CornerURX.ValueChanged += new EventHandler(Parameter_ValueChanged);
            param4CornerURY.ValueChanged += new EventHandler(Parameter_ValueChanged);
            param4CornerLLX.ValueChanged += new EventHandler(Parameter_ValueChanged);
            param4CornerLLY.ValueChanged += new EventHandler(Parameter_ValueChanged);
            param4CornerLRX.ValueChanged += new EventHandler(Parameter_ValueChanged);
            param4CornerLRY.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramArcTop.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramArcBottom.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramArcLeft.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramArcRight.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramKeystoneRotation.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramPinBarrelKeystoneH.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramPinBarrelKeystoneV.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramPinBarrelRotation.ValueChanged += new EventHandler(Parameter_ValueChanged);

            // param3DFormat is the only 3D editor with a dedicated handler as well. The darktime,
            // eye-swap, sync and emitter editors use only the shared path.
            param3DFormat.ValueChanged += new EventHandler(Parameter_ValueChanged);
            param3DDarktime.ValueChanged += new EventHandler(Parameter_ValueChanged);
            param3DEyeSwap.ValueChanged += new EventHandler(Parameter_ValueChanged);
            param3DSyncDelay.ValueChanged += new EventHandler(Parameter_ValueChanged);
            param3DEmitterOutControl.ValueChanged += new EventHandler(Parameter_ValueChanged);
            param3DSyncRefStatus.ValueChanged += new EventHandler(Parameter_ValueChanged);

            // The edge-blend status and width editors get their second handler here. The align
            // pattern, BLU and start editors get only this shared one.
            paramEBStatus.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramEBAlignPattern.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramEBWidthL.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramEBWidthT.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramEBWidthR.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramEBWidthB.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramEBBLUT.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramEBBLUB.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramEBBLUL.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramEBBLUR.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramEBBLURed.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramEBBLUGreen.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramEBBLUBlue.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramEBStartL.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramEBStartR.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramEBStartT.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramEBStartB.ValueChanged += new EventHandler(Parameter_ValueChanged);

            paramSharpness.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramNoiseReductionLevel.ValueChanged += new EventHandler(Parameter_ValueChanged);

            paramBlankingL.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramBlankingT.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramBlankingR.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramBlankingB.ValueChanged += new EventHandler(Parameter_ValueChanged);

            // The trailing markers on the next lines group editors by menu. They do not affect
            // wiring; all of these use the shared handler.
            paramSetupOrientation.ValueChanged += new EventHandler(Parameter_ValueChanged); // Orientation
            paramStartupLogo.ValueChanged += new EventHandler(Parameter_ValueChanged); // OSD
            paramBlankScreen.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramTrigger1.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramTrigger2.ValueChanged += new EventHandler(Parameter_ValueChanged);

            paramAutoSourceInput.ValueChanged += new EventHandler(Parameter_ValueChanged); // OSD
            paramScreenSetting.ValueChanged += new EventHandler(Parameter_ValueChanged); // OSD
            paramHighAltitude.ValueChanged += new EventHandler(Parameter_ValueChanged); // OSD
            paramStandbyPowerSetup.ValueChanged += new EventHandler(Parameter_ValueChanged); // OSD
            paramStandbyPeriod.ValueChanged += new EventHandler(Parameter_ValueChanged); // OSD
            paramInstantStartup.ValueChanged += new EventHandler(Parameter_ValueChanged); // OSD

            paramKeyBacklight.ValueChanged += new EventHandler(Parameter_ValueChanged); // OSD
            paramSmearReduction.ValueChanged += new EventHandler(Parameter_ValueChanged); // OSD

            paramOutputFramerate.ValueChanged += new EventHandler(Parameter_ValueChanged); // OSD

            // OSD
            paramOSDLanguage.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramOSDMenuPos.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramOSDTransparency.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramOSDTimer.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramOSDMessageBox.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramOSDRotation.ValueChanged += new EventHandler(Parameter_ValueChanged);

            // Lan
            paramLanIP.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramLanSubnet.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramLanDNS.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramLanGateway.ValueChanged += new EventHandler(Parameter_ValueChanged);
            // paramLanDHCP is the only LAN editor without the shared handler. The IP, subnet, DNS
            // and gateway editors next to it all use Parameter_ValueChanged.
            paramLanDHCP.ValueChanged += new EventHandler(ParamLanDHCP_ValueChanged);

            paramLanAmxControl.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramLanMac.ValueChanged += new EventHandler(Parameter_ValueChanged);

            paramStandbyPowerNetwork.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramInfraredEnable.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramInfraredCode.ValueChanged += new EventHandler(Parameter_ValueChanged);

            // paramPIPMode is also subscribed to paramPIPMode_ValueChanged, which runs first. The
            // PIP input and position editors get only the shared handler.
            paramPIPMode.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramPIPInput.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramPIPPosition.ValueChanged += new EventHandler(Parameter_ValueChanged);

            paramAutoPowerOn.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramAutoPowerOff.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramSchedulePower.ValueChanged += new EventHandler(Parameter_ValueChanged);
            // Two schedules each have an on day/time and an off day/time, giving eight separate
            // editors. Each change fires the shared handler independently.
            paramSchedule1OnDay.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramSchedule1OnTime.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramSchedule1OffDay.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramSchedule1OffTime.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramSchedule2OnDay.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramSchedule2OnTime.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramSchedule2OffDay.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramSchedule2OffTime.ValueChanged += new EventHandler(Parameter_ValueChanged);

            // The clock date, time and time-zone editors are the last subscriptions. They fire
            // separately, so changing date and time means two handler calls.
            paramClockDate.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramClockTime.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramClockTimeZone.ValueChanged += new EventHandler(Parameter_ValueChanged);
        }

        /// <summary>
        /// The power query runs on the caller's thread. Only the control updates are posted to the
        /// UI thread through BeginInvoke, which returns at once without waiting for them.
        /// BeginInvoke throws InvalidOperationException if the control's window handle has not been
        /// created yet.
        /// </summary>
        public void PowerStatusViewUpdate()
        {
            if (_projector.GetPowerStatus())
            {
                // The lambda reads _selectedcategory when it runs on the UI thread, not when it is
                // posted. A category change queued in between therefore decides the result.
                BeginInvoke(
                (MethodInvoker)
                (() =>
                {
                    // Enabled only if the tab is enabled in the configurator 
                    var paneEnabled = IsTaskPaneEnabled(_selectedcategory);

                    // Both the pane and the container get the same flag. This restores the pane
                    // after an earlier power-off left both disabled, but only when the
                    // configurator allows the category.
                    panelGroupContainer.SelectedPanel.Enabled = paneEnabled;
                    panelGroupContainer.Enabled = paneEnabled;
                }));
            }
            else
            {
                BeginInvoke(
                (MethodInvoker)
                delegate()
                {
                    // With power off, both the pane and the container are disabled whatever the
                    // configurator allows for the category.
                    panelGroupContainer.SelectedPanel.Enabled = false;
                    panelGroupContainer.Enabled = false;
                });
            }
        }
        #endregion
        #region Public interface

        /// <summary>
        /// This property is write-only and has no getter. The host can inject settings, but they
        /// cannot be read back through it; Browsable(false) keeps it out of the designer's property
        /// grid.
        /// </summary>
        [Browsable(false)]
        public IAppSettings ApplicationSettings
        {
            set
            { _appSettings = value; }
        }

        [Browsable(false)]
        public Control HostControl
        {
            // Returns the control itself, so a host can add it to its own Controls collection.
            get { return this; }
        }

        [Browsable(false)]
        public CommandCategory SelectedCategory
        {
            set
            {
                // Assigning the category that is already selected does nothing, so SelectTaskPane
                // is not called again.
                if (value != _selectedcategory)
                {
                    // The field is stored before SelectTaskPane runs, so that method and anything
                    // it triggers already see the new category through _selectedcategory.
                    _selectedcategory = value;
                    SelectTaskPane(_selectedcategory);
                }
            }
            get { return _selectedcategory; }
        }

        [Browsable(false)]
        public Panel SelectedTaskPane
        {
            // This reads the container directly, so it reflects whatever pane the container shows,
            // including the home pane.
            get { return panelGroupContainer.SelectedPanel; }
        }

        /// <summary>
        /// Hidden serialization stops the Windows Forms designer from writing this value into
        /// generated code, and Browsable(false) hides it from the property grid.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ProjectorViewElement SelectedView
        {
            set
            {
                // The setter does not store value itself. _selectedView changes here only if
                // SelectTaskView assigns it.
                if (value != _selectedView)
                    SelectTaskView(value);
            }
            get { return _selectedView; }
        }
        #endregion
        #region local methods and functions

        /// <summary>
        /// Converts a stored int value to a decimal value
        /// </summary>
        /// <param name="value">inetger value retrieved from the projector</param>
        /// <param name="decimalPlaces">number of decimal places to use, for example 123 at 10.0 returns 12.3</param>
        /// <returns>decimal version of the stored int based on the number of decimal places</returns>
        private decimal ItoD(int value, int decimalPlaces = 1000)
        {
            // The int converts to decimal exactly, and decimal division keeps the fraction. For
            // example, 12345 with the default divisor of 1000 gives 12.345, and 123 with a divisor
            // of 10 gives 12.3. The second parameter is a divisor, not a count of places, and
            // passing 0 throws DivideByZeroException.
            return Convert.ToDecimal(value) / decimalPlaces;
        }
        #endregion
        /// <summary>
        /// Ensures that if TCGDCX Hex value is sent is within the range dictated by TCGDCX_MINIMUM and TCGDCX_MAXIMUM
        /// </summary>
        private void HandleTCGDOneCyanX_ValueChanged(object sender, EventArgs e)
        {
            // Zero is allowed as is. Only values strictly between zero and the minimum are raised
            // to the minimum. For instance, with a stored minimum of 200, ItoD gives 0.2, so 0.1
            // becomes 0.2 while 0 stays 0. Values above the maximum are lowered, and negatives
            // become zero; the order of the checks matters because a negative value fails the
            // first test and reaches the last one.
            if (nudTCGDCX1.Value > decimal.Zero && nudTCGDCX1.Value < ItoD(TCGDCX_MINIMUM))
            {
                // Assigning Value inside its own ValueChanged raises the event again when the
                // value changes. On that second pass the value is in range, no branch matches, and
                // the recursion stops.
                nudTCGDCX1.Value = ItoD(TCGDCX_MINIMUM);
            }
            else if (nudTCGDCX1.Value > ItoD(TCGDCX_MAXIMUM))
            {
                nudTCGDCX1.Value = ItoD(TCGDCX_MAXIMUM);
            }
            else if (nudTCGDCX1.Value < decimal.Zero)
            {
                // A negative entry becomes zero rather than the minimum, which matches the zero
                // exemption in the first test.
                nudTCGDCX1.Value = decimal.Zero;
            }
        }

        /// <summary>
        /// Ensures that if TCGDCY Hex value is sent is within the range dictated by TCGDCY_MINIMUM and TCGDCY_MAXIMUM
        /// </summary>
        private void HandleTCGDOneCyanY_ValueChanged(object sender, EventArgs e)
        {
            // This is the same rule for the cyan Y coordinate of set one, bounded by the TCGDCY
            // limits, which ItoD scales down by 1000.
            if (nudTCGDCY1.Value > decimal.Zero && nudTCGDCY1.Value < ItoD(TCGDCY_MINIMUM))
            {
                nudTCGDCY1.Value = ItoD(TCGDCY_MINIMUM);
            }
            else if (nudTCGDCY1.Value > ItoD(TCGDCY_MAXIMUM))
            {
                // An oversized entry is lowered to the scaled maximum, and the re-raised
                // ValueChanged then finds it in range.
                nudTCGDCY1.Value = ItoD(TCGDCY_MAXIMUM);
            }
            else if (nudTCGDCY1.Value < decimal.Zero)
            {
                nudTCGDCY1.Value = decimal.Zero;
            }
        }

        /// <summary>
        /// Ensures that if TCGDYX Hex value is sent is within the range dictated by TCGDYX_MINIMUM and TCGDYX_MAXIMUM
        /// </summary>
        private void HandleTCGDOneYellowX_ValueChanged(object sender, EventArgs e)
        {
            // Yellow X for set one: zero passes, values between zero and the scaled minimum are
            // raised, values above the scaled maximum are lowered, and negatives become zero.
            if (nudTCGDYX1.Value > decimal.Zero && nudTCGDYX1.Value < ItoD(TCGDYX_MINIMUM))
            {
                nudTCGDYX1.Value = ItoD(TCGDYX_MINIMUM);
            }
            else if (nudTCGDYX1.Value > ItoD(TCGDYX_MAXIMUM))
            {
                // The limit is converted by ItoD on every event rather than cached, so a change to
                // the stored constant takes effect without other updates.
                nudTCGDYX1.Value = ItoD(TCGDYX_MAXIMUM);
            }
            else if (nudTCGDYX1.Value < decimal.Zero)
            {
                nudTCGDYX1.Value = decimal.Zero;
            }
        }

        /// <summary>
        /// Ensures that if TCGDYY Hex value is sent is within the range dictated by TCGDYY_MINIMUM and TCGDYY_MAXIMUM
        /// </summary>
        private void HandleTCGDOneYellowY_ValueChanged(object sender, EventArgs e)
        {
            // This applies the same clamp to the first yellow Y coordinate, using its own minimum
            // and maximum.
            if (nudTCGDYY1.Value > decimal.Zero && nudTCGDYY1.Value < ItoD(TCGDYY_MINIMUM))
            {
                // A value such as half the scaled minimum jumps straight to the scaled minimum,
                // not to zero.
                nudTCGDYY1.Value = ItoD(TCGDYY_MINIMUM);
            }
            else if (nudTCGDYY1.Value > ItoD(TCGDYY_MAXIMUM))
            {
                nudTCGDYY1.Value = ItoD(TCGDYY_MAXIMUM);
            }
            else if (nudTCGDYY1.Value < decimal.Zero)
            {
                nudTCGDYY1.Value = decimal.Zero;
            }
        }

        /// <summary>
        /// Ensures that if TCGDMX Hex value is sent is within the range dictated by TCGDMX_MINIMUM and TCGDMX_MAXIMUM
        /// </summary>
        private void HandleTCGDOneMagentaX_ValueChanged(object sender, EventArgs e)
        {
            // This applies the same clamp to the first magenta X coordinate, using its own minimum
            // and maximum.
            if (nudTCGDMX1.Value > decimal.Zero && nudTCGDMX1.Value < ItoD(TCGDMX_MINIMUM))
            {
                // As with the other coordinates, exactly zero is left untouched by all three
                // branches.
                nudTCGDMX1.Value = ItoD(TCGDMX_MINIMUM);
            }
            else if (nudTCGDMX1.Value > ItoD(TCGDMX_MAXIMUM))
            {
                nudTCGDMX1.Value = ItoD(TCGDMX_MAXIMUM);
            }
            else if (nudTCGDMX1.Value < decimal.Zero)
            {
                nudTCGDMX1.Value = decimal.Zero;
            }
        }

        /// <summary>
        /// Ensures that if TCGDMY Hex value is sent is within the range dictated by TCGDMY_MINIMUM and TCGDMY_MAXIMUM
        /// </summary>
        private void HandleTCGDOneMagentaY_ValueChanged(object sender, EventArgs e)
        {
            // Magenta Y for set one uses the TCGDMY limits. An entry above the maximum is lowered,
            // and a negative one is set to zero.
            if (nudTCGDMY1.Value > decimal.Zero && nudTCGDMY1.Value < ItoD(TCGDMY_MINIMUM))
            {
                nudTCGDMY1.Value = ItoD(TCGDMY_MINIMUM);
            }
            else if (nudTCGDMY1.Value > ItoD(TCGDMY_MAXIMUM))
            {
                nudTCGDMY1.Value = ItoD(TCGDMY_MAXIMUM);
            }
            else if (nudTCGDMY1.Value < decimal.Zero)
            {
                nudTCGDMY1.Value = decimal.Zero;
            }
        }

        /// <summary>
        /// Ensures that if TCGDCX Hex value is sent is within the range dictated by TCGDCX_MINIMUM and TCGDCX_MAXIMUM
        /// </summary>
        private void HandleTCGDTwoCyanX_ValueChanged(object sender, EventArgs e)
        {
            // Set two uses the same TCGDCX constants as set one, so both cyan X spinners share one
            // range, and changing a constant moves both.
            if (nudTCGDCX2.Value > decimal.Zero && nudTCGDCX2.Value < ItoD(TCGDCX_MINIMUM))
            {
                nudTCGDCX2.Value = ItoD(TCGDCX_MINIMUM);
            }
            else if (nudTCGDCX2.Value > ItoD(TCGDCX_MAXIMUM))
            {
                nudTCGDCX2.Value = ItoD(TCGDCX_MAXIMUM);
            }
            else if (nudTCGDCX2.Value < decimal.Zero)
            {
                nudTCGDCX2.Value = decimal.Zero;
            }
        }

        /// <summary>
        /// Ensures that if TCGDCY Hex value is sent is within the range dictated by TCGDCY_MINIMUM and TCGDCY_MAXIMUM
        /// </summary>
        private void HandleTCGDTwoCyanY_ValueChanged(object sender, EventArgs e)
        {
            // Cyan Y for set two uses the same TCGDCY range as set one, with zero allowed and
            // negatives set to zero.
            if (nudTCGDCY2.Value > decimal.Zero && nudTCGDCY2.Value < ItoD(TCGDCY_MINIMUM))
            {
                nudTCGDCY2.Value = ItoD(TCGDCY_MINIMUM);
            }
            else if (nudTCGDCY2.Value > ItoD(TCGDCY_MAXIMUM))
            {
                nudTCGDCY2.Value = ItoD(TCGDCY_MAXIMUM);
            }
            else if (nudTCGDCY2.Value < decimal.Zero)
            {
                nudTCGDCY2.Value = decimal.Zero;
            }
        }

        /// <summary>
        /// Ensures that if TCGDYX Hex value is sent is within the range dictated by TCGDYX_MINIMUM and TCGDYX_MAXIMUM
        /// </summary>
        private void HandleTCGDTwoYellowX_ValueChanged(object sender, EventArgs e)
        {
            // Yellow X for set two shares the TCGDYX limits with set one, so both sets follow the
            // same clamp rule.
            if (nudTCGDYX2.Value > decimal.Zero && nudTCGDYX2.Value < ItoD(TCGDYX_MINIMUM))
            {
                nudTCGDYX2.Value = ItoD(TCGDYX_MINIMUM);
            }
            else if (nudTCGDYX2.Value > ItoD(TCGDYX_MAXIMUM))
            {
                nudTCGDYX2.Value = ItoD(TCGDYX_MAXIMUM);
            }
            else if (nudTCGDYX2.Value < decimal.Zero)
            {
                // A negative yellow X entry is set to zero here. The re-raised event then leaves
                // it as is, because zero passes all three tests.
                nudTCGDYX2.Value = decimal.Zero;
            }
        }
    }
}
