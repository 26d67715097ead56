/*
 * Sets up a projector settings control: each task pane gets a caption and a CommandCategory in its
 * Tag, and the ValueChanged events of the parameter controls are subscribed to handlers. Most
 * parameters feed only the shared Parameter_ValueChanged handler. Input, edge blend status and
 * widths, laser mode, color mode, ColorMax, PIP mode, digital zoom and 3D format also get their
 * own handler. LAN mode and DHCP use only their own handler. PowerStatusViewUpdate enables or
 * disables the pane container from the projector's power state. The ITasksControl properties
 * expose the host, the selected category, the selected pane and the selected view.
 */
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Serialization;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.MVision24000WU {
    public partial class TasksControl : UserControl, ITasksControl {
        #region Initialization
        /// <summary>
        /// Call this once, after the child panes and parameter controls exist. Each call runs every
        /// += again, and += does not check for an existing subscription, so a second call would
        /// make every handler run twice per change.
        /// </summary>
        internal void InitializeControl() {
            // The home pane is the entry point for choosing a task, so its category is Main rather
            // than a settings group.
            this.taskPaneHome.Text = "Select Task";
            // Every pane is paired the same way: a caption shown to the user and a CommandCategory
            // stored in Tag. Adding a pane means setting both, or the pane has no category to
            // match against.
            this.taskPaneHome.Tag = CommandCategory.Main;
            // The handler is attached before the home pane is selected, so a change event raised
            // by the next assignment already reaches it.
            this.panelGroupContainer.SelectedPanelChanged += new System.EventHandler(this.panelGroupContainer_SelectedPanelChanged);
            // The home pane is selected here, before the other panes get their captions and tags,
            // so nothing in this method depends on those panes being labelled first.
            this.panelGroupContainer.SelectedPanel = this.taskPaneHome;
            this.taskPane3D.Text = "3D Settings";
            this.taskPane3D.Tag = CommandCategory.Settings3D;
            this.taskPaneGeometry.Text = "Geometry";
            this.taskPaneGeometry.Tag = CommandCategory.Geometry;
            this.taskPaneImage.Text = "Image";
            this.taskPaneImage.Tag = CommandCategory.Image;
            this.taskPaneSetup.Text = "Setup";
            // CommandCategory.setup is lower-case, unlike most members; it is used as it stands.
            this.taskPaneSetup.Tag = CommandCategory.setup;
            this.taskPaneOSD.Text = "OSD";
            this.taskPaneOSD.Tag = CommandCategory.OSD;
            this.taskPaneNetworkSetup.Text = "Network";
            this.taskPaneNetworkSetup.Tag = CommandCategory.Network;
            this.taskPaneVGASetup.Text = "VGA Setup";
            // The VGA Setup pane is tagged with CommandCategory.advanced, not a VGA-named member,
            // so code looking up this pane by category must use advanced.
            this.taskPaneVGASetup.Tag = CommandCategory.advanced;
            this.taskPaneVideoFilters.Text = "Video Filters";
            // The tag assignment is split across two lines but is the same caption-and-tag pairing
            // as the other panes.
            this.taskPaneVideoFilters.Tag =
                CommandCategory.VideoFilters;
            this.taskPaneWarp.Text = "Warp";
            this.taskPaneWarp.Tag = CommandCategory.Warp;
            this.taskPaneColor.Text = "Color";
            this.taskPaneColor.Tag = CommandCategory.Color;
            this.taskPaneColorMax.Text = "ColorMax Settings";
            this.taskPaneColorMax.Tag = CommandCategory.ColorMax;
            // The three ColorMax sub-panes (MCGD, TCGD1, TCGD2) each have their own category,
            // separate from the ColorMax settings pane above them.
            this.taskPaneColorMaxMCGD.Text = "MCGD";
            this.taskPaneColorMaxMCGD.Tag = CommandCategory.ColorMaxMCGD;
            this.taskPaneColorMaxTCGD1.Text = "TCGD1";
            this.taskPaneColorMaxTCGD1.Tag = CommandCategory.ColorMaxTCGD1;
            this.taskPaneColorMaxTCGD2.Text = "TCGD2";
            this.taskPaneColorMaxTCGD2.Tag = CommandCategory.ColorMaxTCGD2;
            // The caption is split over two lines; the string itself is one literal.
            this.taskPaneManualColorMatching.Text =
                "Manual Color Matching";
            this.taskPaneManualColorMatching.Tag = CommandCategory.ManualColorMatching;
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
            this.taskPaneSizePos.Tag = CommandCategory.SizePosition;
            this.taskPaneBlanking.Text = "Blanking";
            this.taskPaneBlanking.Tag = CommandCategory.Blanking;
            this.taskPaneIR.Text = "Infrared";
            this.taskPaneIR.Tag = CommandCategory.IR;
            this.taskPanePIP.Text = "PIP";
            this.taskPanePIP.Tag = CommandCategory.PIP;
            this.taskPaneSystemInformation.Text = "System Information";
            this.taskPaneSystemInformation.Tag = CommandCategory.SystemInformation;
            this.taskPaneThermalInformation.Text = "Thermal Information";
            this.taskPaneThermalInformation.Tag = CommandCategory.ThermalInformation;
            this.taskPaneErrorInformation.Text = "Error Information";
            this.taskPaneErrorInformation.Tag = CommandCategory.ErrorInfo;
            this.taskPaneClockAdjust.Text = "Clock Adjust";
            this.taskPaneClockAdjust.Tag = CommandCategory.ClockAdjust;
            this.taskPanePower.Text = "Power";
            this.taskPanePower.Tag = CommandCategory.Power;
            this.taskPaneMaskSetup.Text = "Mask";
            this.taskPaneMaskSetup.Tag = CommandCategory.Mask;
            this.taskPaneEdid.Text = "EDID Mode";
            this.taskPaneEdid.Tag = CommandCategory.Edid;
            this.taskPaneShutter.Text = "Shutter";
            this.taskPaneShutter.Tag = CommandCategory.Shutter;

			//************for query options**********

			//input
			this.paramInput.ValueChanged += new System.EventHandler(this.paramInput_ValueChanged);
			//Edge Blend
			this.paramEBStatus.ValueChanged += new System.EventHandler(this.paramEBStatus_ValueChanged);
            // The four edge blend widths each get their own handler here and are also subscribed
            // to Parameter_ValueChanged further down. With an ordinary event, handlers run in the
            // order they were added, so these specific handlers run first.
            this.paramEBWidthT.ValueChanged += new System.EventHandler(this.paramEBWidthT_ValueChanged);
            this.paramEBWidthB.ValueChanged += new System.EventHandler(this.paramEBWidthB_ValueChanged);
            this.paramEBWidthL.ValueChanged += new System.EventHandler(this.paramEBWidthL_ValueChanged);
            this.paramEBWidthR.ValueChanged += new System.EventHandler(this.paramEBWidthR_ValueChanged);
			// Painless
            this.paramLaserMode.ValueChanged += new System.EventHandler(this.paramLaserMode_ValueChanged);
			// Color
			this.paramColorMode.ValueChanged += new System.EventHandler(this.paramColorMode_ValueChanged);
            // ColorMax, like color mode just above, has a specific handler here and a second
            // subscription to the shared handler in the general section.
            this.paramColorMax.ValueChanged += new System.EventHandler(this.paramColorMax_ValueChanged);
			//PIP
            this.paramPIPMode.ValueChanged += new System.EventHandler(this.paramPIPMode_ValueChanged);

			//********for general options*********
			//INPUT
			this.paramInput.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			// paramInput was already given paramInput_ValueChanged at the top. This shared
			// subscription is its second one, so a single input change reaches both handlers.
			this.paramTestPattern.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);

			//LENS
			this.paramLensLock.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramLensType.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);

			//Color
			this.paramColorSpace.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramColorTemp.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            // Second subscriber for paramColorMode, added after paramColorMode_ValueChanged. A
            // change runs the specific handler and then the shared one.
            this.paramColorMode.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            // Same pairing for paramColorMax: its specific handler was added earlier, so it runs
            // before this shared one.
            this.paramColorMax.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramRedLift.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramGreenLift.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramBlueLift.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramRedGain.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramGreenGain.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            // All six lift and gain parameters share one handler, which receives the changed
            // control as sender.
            this.paramBlueGain.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);

			//COLOR MAX
			this.paramAutoTestPattern.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);

			//COLOR MAX MCGD
			this.paramColorBlueGain.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			// The MCGD hue, gain and saturation values for each of the six colors, plus white
			// balance, all route to the shared handler with no per-color logic here.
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
			// Brightness, contrast, gamma, hue and saturation are placed under the ColorMax MCGD
			// heading but are wired exactly like the others, to the shared handler only.
			this.paramBrightness.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.paramContrast.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.paramGamma.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramHue.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramSaturation.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);

			//Video Filters
			this.paramFreeze.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.paramPictureMode.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.paramDynamicBlack.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);

			//Setup
			this.paramLightOffTimer.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);

			//Painless
			this.paramLaserMode.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			// paramLaserMode is subscribed just above as its second subscription. Laser power and
			// constant brightness have only the shared handler.
			this.paramLaserPower.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.paramConstantBrightness.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);

			//Size&Pos
			this.paramOverscan.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			// Overscan and aspect ratio have only the shared handler.
			this.paramAspectRatio.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            // paramDigitalZoom is subscribed to the shared handler first.
            this.paramDigitalZoom.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            // The specific zoom handler is added after the shared one, so it runs second. This is
            // the reverse of the laser, color and edge blend parameters, where the specific
            // handler comes first.
            this.paramDigitalZoom.ValueChanged += new System.EventHandler(this.paramDigitalZoom_ValueChanged);
            this.paramDigitalPan.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            // Pan and scan have no handler of their own, unlike zoom.
            this.paramDigitalScan.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);

			//Edid Mode
			this.paramEdidModeHdmi.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			// Each EDID input (HDMI, second HDMI, DisplayPort, HDBaseT) is a separate parameter
			// feeding the same shared handler.
			this.paramEdidModeHdmi2.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.paramEdidModeDp.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.paramEdidModeHdbt.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);

			//Shutter
			this.paramShutterActive.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);

			//VGA
			this.paramVGATracking.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			// The three VGA parameters have only the shared handler and belong to the pane tagged
			// CommandCategory.advanced.
			this.paramVGASyncLevel.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.paramVGAPhase.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);

			//Warp & ImageGeom
			this.paramHKeystone.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.paramVKeystone.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.paramRotation.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.paramHorzPinBarrel.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.paramVertPinBarrel.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			// Each corner of the four-corner correction has separate X and Y parameters, eight in
			// all, each wired to the shared handler.
			this.param4CornerULX.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.param4CornerULY.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.param4CornerURX.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.param4CornerURY.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.param4CornerLLX.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.param4CornerLLY.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.param4CornerLRX.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.param4CornerLRY.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.paramArcTop.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.paramArcBottom.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.paramArcLeft.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.paramArcRight.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			// Custom warp, warp filter and the two warp sliders are wired the same way as the
			// geometry parameters above.
			this.paramCustomWarp.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.paramWarpFilter.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.paramSliderWarpH.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.paramSliderWarpV.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);

			//3D
            this.param3DFormat.ValueChanged += new System.EventHandler(this.param3DFormat_ValueChanged);
			// param3DFormat gets param3DFormat_ValueChanged on the line above and this shared
			// subscription second, so a 3D format change runs the specific handler first.
			this.param3DFormat.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.param3DDarktime.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.param3DEyeSwap.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.param3DSyncDelay.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.paramSyncRef3D.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			// The remaining 3D parameters, from dark time to DLP link, have only the shared
			// handler.
			this.param3DDLPLink.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);

			//Edge Blend
			this.paramEBStatus.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			// paramEBStatus got paramEBStatus_ValueChanged earlier, so this shared subscription is
			// its second handler. The alignment pattern has only this one.
			this.paramEBAlignPattern.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			// These four width subscriptions are the second handler for each width; their specific
			// handlers were added in the query section.
			this.paramEBWidthL.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.paramEBWidthT.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramEBWidthR.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramEBWidthB.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            // The four BLU edge parameters (top, bottom, left, right) have only the shared
            // handler.
            this.paramEBBLUT.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.paramEBBLUB.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramEBBLUL.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramEBBLUR.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            // The red, green and blue BLU values can also be set in code by
            // paramEBBLUAll_ValueChanged at the end of this file, not only by the user.
            this.paramEBBLURed.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramEBBLUGreen.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramEBBLUBlue.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            // paramEBBLUAll is wired here only to the shared handler; this method does not
            // subscribe paramEBBLUAll_ValueChanged.
            this.paramEBBLUAll.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramEBStartL.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramEBStartR.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.paramEBStartT.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.paramEBStartB.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);

			//Image Adj
			this.paramSharpness.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            // Sharpness and noise reduction belong to the image adjustment group and use only the
            // shared handler.
            this.paramNoiseReduction.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);

			//Blanking
			this.paramBlankingL.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			// The four blanking edges are independent parameters with the same shared handler.
			this.paramBlankingT.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.paramBlankingR.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.paramBlankingB.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);

			//Setup
			this.paramSetupOrientation.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			// Each setup option from startup logo to no-signal light-off has only the shared
			// handler. The light-off timer under the earlier Setup heading is wired the same way.
			this.paramStartupLogo.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.paramBlankScreen.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.paramTrigger1.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.paramTrigger2.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.paramAutoSourceInput.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.paramScreenSetting.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.paramHighAltitude.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.paramStandbyModeSetup.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.paramImageLatency.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.paramPicMuteConfig.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.paramNoSignalLightOff.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);

			//OSD
			this.paramOSDLanguage.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			// The OSD parameters have only the shared handler.
			this.paramOSDMenuPos.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.paramOSDTransparency.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.paramOSDTimer.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.paramOSDRotation.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.paramOSDMessageBox.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);

			//Network
			this.paramLanMode.ValueChanged += new System.EventHandler(this.ParamLanMode_ValueChanged);
			// paramLanMode on the line above goes to ParamLanMode_ValueChanged only, not to the
			// shared handler. The address fields below use the shared handler.
			this.paramLanIP.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.paramLanSubnet.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.paramLanDNS.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.paramLanGateway.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			// DHCP, like LAN mode, is subscribed only to its own handler. A DHCP change does not
			// reach Parameter_ValueChanged through this wiring.
			this.paramLanDHCP.ValueChanged += new System.EventHandler(this.ParamLanDHCP_ValueChanged);
			this.paramLanAmxControl.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			// The MAC parameter is wired to the shared handler like the editable LAN fields.
			this.paramLanMac.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);

			//Infra Red Control
			this.paramInfraredEnable.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			// The infrared enable and code parameters have only the shared handler.
			this.paramInfraredCode.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);

			//PIP
			this.paramPIPMode.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			// paramPIPMode on the line above is its second subscription, after
			// paramPIPMode_ValueChanged. PIP input and position have only the shared handler.
			this.paramPIPInput.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.paramPIPPosition.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);

			//Power
			this.paramAutoPowerOn.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			// Auto power on and off and the schedule switch have only the shared handler.
			this.paramAutoPowerOff.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.paramSchedulePower.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			// Two schedules, each with on day, on time, off day and off time: eight parameters,
			// all routed to the shared handler.
			this.paramSchedule1OnDay.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.paramSchedule1OnTime.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.paramSchedule1OffDay.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.paramSchedule1OffTime.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.paramSchedule2OnDay.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.paramSchedule2OnTime.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.paramSchedule2OffDay.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.paramSchedule2OffTime.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			// Clock date, time and time zone are wired the same way, though they sit under the
			// Power heading.
			this.paramClockDate.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.paramClockTime.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.paramClockTimeZone.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);

			//Mask
			this.paramCustomMask.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
        }

        #endregion

        /// <summary>
        /// The power status is read on the calling thread, and the control changes are queued to
        /// the UI thread. Callers on other threads can use this, but it needs the control's window
        /// handle, because BeginInvoke throws InvalidOperationException when no handle has been
        /// created.
        /// </summary>
        public void PowerStatusViewUpdate() {
            // GetPowerStatus runs before any marshalling, so its cost falls on the caller, not the
            // UI thread.
            if (_selectedProjector.GetPowerStatus())
            {
                // BeginInvoke returns at once. The lambda runs later on the UI thread, so the
                // caller does not wait for the enable state to change.
                this.BeginInvoke((System.Windows.Forms.MethodInvoker)(() =>
                {
                    // _selectedcategory is read when the lambda runs, not when
                    // PowerStatusViewUpdate is called. A category change in between decides the
                    // result. Example: the projector is on and the category is Lens; if
                    // IsTaskPaneEnabled(Lens) returns false, both the pane and the container are
                    // disabled.
                    bool bRet = IsTaskPaneEnabled(_selectedcategory);
                    this.panelGroupContainer.SelectedPanel.Enabled = bRet;
                    // The container is set too, because disabling only the selected pane would
                    // leave the rest of the container usable.
                    panelGroupContainer.Enabled = bRet;
                    log.Debug("PowerStatusViewUpdate true enable=" + panelGroupContainer.SelectedPanel.Enabled.ToString());
                }
                ));
            }                
            else
            {
                // When power is off, the category is not checked: the selected pane and the
                // container are always disabled.
                this.BeginInvoke((System.Windows.Forms.MethodInvoker)(() =>
                {
                    panelGroupContainer.SelectedPanel.Enabled = false;
                    panelGroupContainer.Enabled = false;
                    // The logged value is read back after both assignments, so it shows the pane's
                    // Enabled state once the container has changed too.
                    log.Debug("PowerStatusViewUpdate false enable=" + panelGroupContainer.SelectedPanel.Enabled.ToString());
                }
                ));
            }        
        }

        #region ITasksControl Implementation

        /// <summary>
        /// Browsable(false) hides the property from the designer's property grid. The property is
        /// write-only: it only stores the value in _appSettings.
        /// </summary>
        [Browsable(false)]
        public IAppSettings ApplicationSettings {
            set { _appSettings = value; }
        }

        /// <summary>
        /// The control itself is returned as the host, so callers place this UserControl directly
        /// rather than a wrapper.
        /// </summary>
        [Browsable(false)]
        public System.Windows.Forms.Control HostControl {
            get {
                return this;
            }
        }

        /// <summary>
        /// Reading returns the stored category. Writing switches the visible pane only when the
        /// value differs.
        /// </summary>
        [Browsable(false)]
        public CommandCategory SelectedCategory {
            get {
                return _selectedcategory;
            }
            set {
                // Assigning the current category does nothing, so it does not select the pane
                // again. Example: with Lens selected, setting Lens skips SelectTaskPane; setting
                // Power stores Power and then calls SelectTaskPane(Power).
                if (value != _selectedcategory) {
                    _selectedcategory = value;
                    // The field is updated before SelectTaskPane runs, so code reached from that
                    // call sees the new category in _selectedcategory.
                    SelectTaskPane(_selectedcategory);
                }
            }
        }

        /// <summary>
        /// Returns whichever panel the container currently shows, which may differ from the pane
        /// for SelectedCategory if the container was switched directly.
        /// </summary>
        [Browsable(false)]
        public Panel SelectedTaskPane {
            get {
                return this.panelGroupContainer.SelectedPanel;
            }
        }

        /// <summary>
        /// DesignerSerializationVisibility.Hidden keeps the designer from writing this property
        /// into generated code, along with hiding it from the property grid.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ProjectorViewElement SelectedView {
            get {
                return _selectedView;
            }
            set {
                // The comparison is by reference, so an equal but distinct view object still
                // triggers SelectTaskView. This setter does not write _selectedView itself.
                if (!ReferenceEquals(value, _selectedView))
                    SelectTaskView(value);
            }
        }

        #endregion

        /// <summary>
        /// One master value drives the blue, red and green BLU values; after it runs, all three
        /// equal paramEBBLUAll.Value.
        /// </summary>
        private void paramEBBLUAll_ValueChanged(object sender, System.EventArgs e) {
            // If these setters raise ValueChanged when the value changes, each assignment reaches
            // Parameter_ValueChanged through the subscriptions in InitializeControl. One master
            // change can then trigger up to three shared-handler calls, in blue, red, green order.
            paramEBBLUBlue.Value = paramEBBLUAll.Value;
            paramEBBLURed.Value = paramEBBLUAll.Value;
            paramEBBLUGreen.Value = paramEBBLUAll.Value;
        }
    }
}
