/*
 * Sets up the task-pane navigation of a projector control panel and connects its parameter editors
 * to their change handlers. InitializeControl gives each task pane a caption and a CommandCategory
 * tag, hooks the container's panel-selection event, and then subscribes the ValueChanged events of
 * the parameter editors. Several editors get both a specific handler and the shared
 * Parameter_ValueChanged, and the order in which they are added decides the order in which they
 * run. PowerStatusViewUpdate enables or disables the pane container from the selected projector's
 * power state, queuing the change onto the control's UI thread. The properties expose the selected
 * category, pane and view, and their setters act only when the value actually changes.
 */
#region Using Directives

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DRATEREX.Tools;

#endregion

#pragma warning disable 618
#pragma warning disable 612

namespace DRATEREX.Projector.Model.MVisionLaser21K
{
    public partial class TasksControl : UserControl, ITasksControl
	{

        #region Private methods

        /// <summary>
        /// Fills in every task pane's caption and category tag, then subscribes all parameter
        /// editors to their handlers. Each call adds new delegates and nothing removes earlier
        /// ones, so a second call would make every handler run twice per change. The Tag set on
        /// each pane is the CommandCategory that stands for that pane, so code that maps a selected
        /// panel back to a category depends on these assignments.
        /// </summary>
        internal void InitializeControl()
        {
            // The home pane is tagged CommandCategory.None because it is the starting pane for
            // choosing a task rather than a settings page.
            this.taskPaneHome.Text = "Select Task";
            this.taskPaneHome.Tag = CommandCategory.None;

            // The selection handler is attached before the home pane is selected below, so that
            // first selection passes through panelGroupContainer_SelectedPanelChanged like any
            // later one, provided the container raises the event for it.
            this.panelGroupContainer.SelectedPanelChanged +=
                new EventHandler(
                    this.panelGroupContainer_SelectedPanelChanged
                );

            // Making the home pane the current panel here means SelectedPanel is non-null from
            // this point, which PowerStatusViewUpdate and SelectedTaskPane rely on.
            this.panelGroupContainer.SelectedPanel = this.taskPaneHome;

            this.taskPane3D.Text = "3D Settings";
            this.taskPane3D.Tag = CommandCategory.Settings3D;

            this.taskPaneGeometry.Text = "Geometry";
            this.taskPaneGeometry.Tag = CommandCategory.Geometry;

            this.taskPaneImage.Text = "Image";
            this.taskPaneImage.Tag = CommandCategory.ImageAdjustment;

            this.taskPaneSetup.Text = "Setup";
            this.taskPaneSetup.Tag = CommandCategory.Setup;

            this.taskPaneOSD.Text = "OSD";
            this.taskPaneOSD.Tag = CommandCategory.OSD;

            this.taskPaneNetworkSetup.Text = "Network";
            this.taskPaneNetworkSetup.Tag = CommandCategory.NetworkSetup;

            this.taskPaneVGASetup.Text = "VGA Setup";
            this.taskPaneVGASetup.Tag = CommandCategory.VGASetup;

            this.taskPaneVideoFilters.Text = "Video Filters";
            // The caption and the tag differ here: the "Video Filters" pane is tagged
            // NoiseReduction, so a search for a VideoFilters category will not find it.
            this.taskPaneVideoFilters.Tag = CommandCategory.NoiseReduction;

            this.taskPaneWarp.Text = "Warp";
            this.taskPaneWarp.Tag = CommandCategory.Warp;

            this.taskPaneColor.Text = "Color";
            this.taskPaneColor.Tag = CommandCategory.ColorManagement;
            
            this.taskPaneColorMax.Text = "ColorMax Settings";
            // Four ColorMax panes follow, each with its own category (ColorMax, ColorMaxMCGD,
            // ColorMaxTCGD1, ColorMaxTCGD2), so each can be selected separately by category.
            this.taskPaneColorMax.Tag = CommandCategory.ColorMax;
            
            this.taskPaneColorMaxMCGD.Text = "MCGD";
            this.taskPaneColorMaxMCGD.Tag = CommandCategory.ColorMaxMCGD;

            this.taskPaneColorMaxTCGD1.Text = "TCGD1";
            this.taskPaneColorMaxTCGD1.Tag = CommandCategory.ColorMaxTCGD1;

            this.taskPaneColorMaxTCGD2.Text = "TCGD2";
            this.taskPaneColorMaxTCGD2.Tag = CommandCategory.ColorMaxTCGD2;
            
            this.taskPaneManualColorMatching.Text = "Manual Color Matching";
            // "Manual Color Matching" carries the ImageControl category, not a color-matching one.
            this.taskPaneManualColorMatching.Tag = CommandCategory.ImageControl;
                                    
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
            // The "Laser" pane is tagged LightControl.
            this.taskPaneLaser.Tag = CommandCategory.LightControl;

            this.taskPaneSizePos.Text = "Size and Position";
            this.taskPaneSizePos.Tag = CommandCategory.SizeAndPosition;

            this.taskPaneBlanking.Text = "Blanking";
            // The "Blanking" pane is tagged Screen, and "Thermal Information" below is tagged
            // Temperatures; changing either tag changes which pane those categories select.
            this.taskPaneBlanking.Tag = CommandCategory.Screen;

            this.taskPaneIR.Text = "Infrared";
            this.taskPaneIR.Tag = CommandCategory.IR;

            this.taskPanePIP.Text = "PIP";
            this.taskPanePIP.Tag = CommandCategory.PIP;
            
            this.taskPaneSystemInformation.Text = "System Information";
            this.taskPaneSystemInformation.Tag = CommandCategory.SystemInformation;

            this.taskPaneThermalInformation.Text = "Thermal Information";
            this.taskPaneThermalInformation.Tag = CommandCategory.Temperatures;

            this.taskPaneErrorInformation.Text = "Error Information";
            this.taskPaneErrorInformation.Tag = CommandCategory.ErrorInformation;

            this.taskPaneClockAdjust.Text = "Clock Adjust";
            // "Clock Adjust" uses the DateTime category.
            this.taskPaneClockAdjust.Tag = CommandCategory.DateTime;

            this.taskPanePower.Text = "Power";
            this.taskPanePower.Tag = CommandCategory.Power;

            this.taskPaneMaskSetup.Text = "Mask";
            this.taskPaneMaskSetup.Tag = CommandCategory.Mask;

            this.taskPaneEdid.Text = "EDID Mode";
            this.taskPaneEdid.Tag = CommandCategory.Edid;

            this.taskPaneShutter.Text = "Shutter";
            this.taskPaneShutter.Tag = CommandCategory.Shutter;

            // The specific handlers in this first group are added before the shared
            // Parameter_ValueChanged subscriptions further down. A multicast event calls its
            // delegates in the order they were added, so for paramInput the input-specific handler
            // runs before the shared one.
            this.paramInput.ValueChanged +=
                new EventHandler(this.paramInput_ValueChanged);

            // The edge-blend status and the four width editors get their own handlers here and get
            // Parameter_ValueChanged again further down, so each change to them runs two handlers,
            // the specific one first.
            this.paramEBStatus.ValueChanged +=
                new EventHandler(this.paramEBStatus_ValueChanged);

            this.paramEBWidthT.ValueChanged +=
                new EventHandler(this.paramEBWidthT_ValueChanged);

            this.paramEBWidthB.ValueChanged +=
                new EventHandler(this.paramEBWidthB_ValueChanged);

            this.paramEBWidthL.ValueChanged +=
                new EventHandler(this.paramEBWidthL_ValueChanged);

            this.paramEBWidthR.ValueChanged +=
                new EventHandler(this.paramEBWidthR_ValueChanged);
             
            // Laser mode, color mode, ColorMax and PIP mode also get the shared handler later in
            // this method, so the specific handler runs first for each of them too.
            this.paramLaserMode.ValueChanged +=
                new EventHandler(this.paramLaserMode_ValueChanged);

            this.paramColorMode.ValueChanged +=
                new EventHandler(this.paramColorMode_ValueChanged);
            
            this.paramColorMax.ValueChanged +=
                new EventHandler(this.paramColorMax_ValueChanged);

            this.paramPIPMode.ValueChanged +=
                new EventHandler(this.paramPIPMode_ValueChanged);
            
            // From here on, most editors are wired to the one shared Parameter_ValueChanged
            // handler, which tells them apart by its sender argument.
            this.paramInput.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);

            this.paramTestPattern.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);

            this.paramLensLock.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);

            this.paramColorSpace.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);
            
            this.paramColorTemp.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);

            this.paramColorMode.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);

            this.paramColorMax.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);

            // The three lift and three gain editors are separate parameters, each raising its own
            // change.
            this.paramRedLift.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);

            this.paramGreenLift.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);

            this.paramBlueLift.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);

            this.paramRedGain.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);

            this.paramGreenGain.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);

            this.paramBlueGain.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);

            this.paramAutoTestPattern.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);

            // Each primary and secondary color has separate gain, hue and saturation editors,
            // eighteen in all, each wired on its own.
            this.paramColorBlueGain.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);
            
            this.paramColorBlueHue.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);
           
            this.paramColorBlueSaturation.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);
            
            this.paramColorCyanGain.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);
            
            this.paramColorCyanHue.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);
            
            this.paramColorCyanSaturation.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);
            
            this.paramColorGreenGain.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);
            
            this.paramColorGreenHue.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);
            
            this.paramColorGreenSaturation.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);
            
            this.paramColorMagentaGain.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);
            
            this.paramColorMagentaHue.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);
            
            this.paramColorMagentaSaturation.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);
            
            this.paramColorRedGain.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);
            
            this.paramColorRedHue.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);
            
            this.paramColorRedSaturation.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);
            
            this.paramColorYellowGain.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);
            
            this.paramColorYellowHue.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);
            
            this.paramColorYellowSaturation.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);
            
            // The white-balance editors for blue, green and red follow the same pattern.
            this.paramColorWBBlue.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);
            
            this.paramColorWBGreen.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);
            
            this.paramColorWBRed.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);

            this.paramBrightness.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);

            this.paramContrast.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);

            this.paramGamma.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);

            this.paramHue.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);

            this.paramSaturation.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);

            this.paramFreeze.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);

            this.paramPictureMode.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);

            this.paramDynamicBlack.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);

            this.paramLightOffTimer.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);

            this.paramLaserMode.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);

            this.paramLaserPower.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);

            this.paramConstantBrightness.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);
            
            this.paramOverscan.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);
            
            this.paramAspectRatio.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);
            
            // The order is reversed for digital zoom: the shared handler is added first and
            // paramDigitalZoom_ValueChanged second, so the shared handler runs first. Swapping
            // these two lines changes which handler sees the new value first.
            this.paramDigitalZoom.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);

            this.paramDigitalZoom.ValueChanged +=
                new EventHandler(this.paramDigitalZoom_ValueChanged);
            
            this.paramDigitalPan.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);
            
            this.paramDigitalScan.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);
            
            this.paramEdidModeHdmi.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);

            this.paramEdidModeHdmi2.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);

            this.paramEdidModeDp.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);

            this.paramEdidModeHdbt.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);

            this.paramShutterActive.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);
            
            this.paramVGATracking.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);
            
            this.paramVGASyncLevel.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);
            
            this.paramVGAPhase.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);
            
            // The warp and geometry editors (custom warp, keystone, rotation, pin/barrel) are
            // wired only to the shared handler.
            this.paramCustomWarp.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);
            
            this.paramHKeystone.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);
            
            this.paramVKeystone.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);
            
            this.paramRotation.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);
            
            this.paramHorzPinBarrel.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);
            
            this.paramVertPinBarrel.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);
            
            // The four-corner correction uses eight editors, one X and one Y for each corner, so
            // moving one corner diagonally raises two separate changes.
            this.param4CornerULX.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);
            
            this.param4CornerULY.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);
            
            this.param4CornerURX.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);
            
            this.param4CornerURY.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);
            
            this.param4CornerLLX.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);
            
            this.param4CornerLLY.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);
            
            this.param4CornerLRX.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);
            
            this.param4CornerLRY.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);
            
            // The four arc editors, one per edge, are also separate parameters.
            this.paramArcTop.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);
            
            this.paramArcBottom.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);
            
            this.paramArcLeft.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);
            
            this.paramArcRight.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);
            
            // The 3D format's own handler is added before the shared one, so it runs first when
            // the format changes.
            this.param3DFormat.ValueChanged +=
                new EventHandler(this.param3DFormat_ValueChanged);

            this.param3DFormat.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);
            
            this.param3DDarktime.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);

            this.param3DEyeSwap.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);

            this.param3DSyncDelay.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);

            this.param3DDLPLink.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);
            
            // This is the second subscription for the edge-blend status and the four widths, added
            // after their specific handlers above.
            this.paramEBStatus.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);

            this.paramEBAlignPattern.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);
            
            this.paramEBWidthL.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);
            
            this.paramEBWidthT.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);
            
            this.paramEBWidthR.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);
            
            this.paramEBWidthB.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);
            
            // The edge-blend black-level editors are wired only to the shared handler here.
            // paramEBBLUAll_ValueChanged at the end of this file is not subscribed in this method.
            this.paramEBBLUT.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);
            
            this.paramEBBLUB.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);
            
            this.paramEBBLUL.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);
            
            this.paramEBBLUR.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);
            
            this.paramEBBLURed.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);
            
            this.paramEBBLUGreen.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);
            
            this.paramEBBLUBlue.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);
            
            this.paramEBBLUAll.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);
            
            this.paramEBStartL.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);
            
            this.paramEBStartR.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);
            
            this.paramEBStartT.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);

            this.paramEBStartB.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);

            this.paramEBGammaAdjust.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);

            this.paramEBBLUGammaAdjust.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);

            // Sharpness and noise reduction belong to the pane tagged NoiseReduction ("Video
            // Filters") above.
            this.paramSharpness.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);

            this.paramNoiseReduction.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);

            // The four blanking edges are separate editors on the pane tagged Screen.
            this.paramBlankingL.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);

            this.paramBlankingT.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);

            this.paramBlankingR.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);

            this.paramBlankingB.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);
            
            this.paramSetupOrientation.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);
            
            this.paramStartupLogo.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);
            
            this.paramBlankScreen.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);
            
            this.paramTrigger1.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);
            
            this.paramTrigger2.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);
            
            this.paramAutoSourceInput.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);
            
            this.paramScreenSetting.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);
            
            this.paramHighAltitude.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);

            this.paramStandbyModeSetup.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);

            this.paramImageLatency.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);

            this.paramPicMuteConfig.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);

            this.paramProjectorColor.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);
            
            this.paramOSDLanguage.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);
            
            this.paramOSDMenuPos.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);
            
            this.paramOSDTransparency.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);
            
            this.paramOSDTimer.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);
            
            this.paramOSDRotation.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);
            
            this.paramOSDMessageBox.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);
            
            // Unlike its neighbours, the LAN mode editor is wired only to
            // ParamLanMode_ValueChanged, so Parameter_ValueChanged does not run for it through
            // this method.
            this.paramLanMode.ValueChanged +=
                new EventHandler(this.ParamLanMode_ValueChanged);
            
            this.paramLanIP.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);
            
            this.paramLanSubnet.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);
            
            this.paramLanDNS.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);
            
            this.paramLanGateway.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);
            
            // DHCP is the second LAN editor wired only to its own handler and not to
            // Parameter_ValueChanged.
            this.paramLanDHCP.ValueChanged +=
                new EventHandler(this.ParamLanDHCP_ValueChanged);
            
            this.paramLanAmxControl.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);
            
            this.paramLanMac.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);
            
            this.paramInfraredEnable.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);

            this.paramInfraredCode.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);

            this.paramPIPMode.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);
           
            this.paramPIPInput.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);
            
            this.paramPIPPosition.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);

            this.paramAutoPowerOn.ValueChanged +=
               new EventHandler(this.Parameter_ValueChanged);

            this.paramAutoPowerOff.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);

            // The schedule settings are split into eight editors, a day and a time for switching
            // on and for switching off in each of two schedules.
            this.paramSchedulePower.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);
            
            this.paramSchedule1OnDay.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);

            this.paramSchedule1OnTime.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);

            this.paramSchedule1OffDay.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);

            this.paramSchedule1OffTime.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);

            this.paramSchedule2OnDay.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);

            this.paramSchedule2OnTime.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);

            this.paramSchedule2OffDay.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);

            this.paramSchedule2OffTime.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);
 
 
            // Date, time and time zone are separate editors, so setting the clock can raise up to
            // three changes.
            this.paramClockDate.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);
            
            this.paramClockTime.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);

            this.paramClockTimeZone.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);

            this.paramCustomMask.ValueChanged +=
                new EventHandler(this.Parameter_ValueChanged);
        }


        /// <summary>
        /// Updates the enabled state of the pane container from the selected projector's power
        /// status. It can be called from any thread: GetPowerStatus runs on the caller's thread,
        /// and the UI change is queued with BeginInvoke, which returns without waiting. BeginInvoke
        /// needs the control's window handle to exist, and _selectedProjector must be set before
        /// this method is called.
        /// </summary>
        public void PowerStatusViewUpdate()
        {
            if (_selectedProjector.GetPowerStatus())
            {
                // The category is read inside the queued delegate, so the enabled state follows
                // the category selected when the delegate runs, not when the power status was
                // read.
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    // When the projector is on, the current pane and the whole container are
                    // enabled only if IsTaskPaneEnabled allows the selected category. Both are
                    // set, so a pane whose category is not allowed also blocks switching to other
                    // panes.
                    Boolean enbl = this.IsTaskPaneEnabled(this._selectedcategory);
                    this.panelGroupContainer.SelectedPanel.Enabled = enbl;
                    this.panelGroupContainer.Enabled = enbl;
                }));
            }
            else
            {
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    // When the projector is off, the current pane and the container are disabled
                    // whatever category is selected.
                    this.panelGroupContainer.SelectedPanel.Enabled = false;
                    this.panelGroupContainer.Enabled = false;
                }));
            }
        }

        #endregion

        #region Properties


        /// <summary>
        /// This property is write-only; the settings object is only stored in _appSettings here for
        /// use by other members of the class.
        /// </summary>
        [Browsable(false)]
        public IAppSettings ApplicationSettings
        {
            set
            {
                this._appSettings = value;
            }
        }
        
        
        /// <summary>
        /// Returns the control itself, so code that holds only the ITasksControl interface can
        /// place it inside a form or container.
        /// </summary>
        [Browsable(false)]
        public System.Windows.Forms.Control HostControl
        {
            get
            {
                return this;
            }            
        }
       
        
        /// <summary>
        /// Selecting a category through this property moves the visible task pane to match it.
        /// </summary>
        [Browsable(false)]
        public CommandCategory SelectedCategory
        {
            
            get            
            {
                return this._selectedcategory;
            }
            
            set            
            {
                // Assigning the current category again does nothing, so SelectTaskPane does not
                // run again for a repeated assignment.
                if (value != this._selectedcategory)
                {
                    this._selectedcategory = value;
                    SelectTaskPane(this._selectedcategory);
                }                
            }
        }
        
        
        /// <summary>
        /// Reads the container's current panel every time and keeps no copy of its own, so it
        /// reflects selections made by clicking as well as through SelectedCategory.
        /// </summary>
        [Browsable(false)]
        public System.Windows.Forms.Panel SelectedTaskPane
        {
            get
            {
                return this.panelGroupContainer.SelectedPanel;
            }
        }
       
        
        /// <summary>
        /// Hidden from the designer and from designer serialization, so the selected view is never
        /// saved into form designer code.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ProjectorViewElement SelectedView 
        {
            get
            {
                return this._selectedView;
            }

            set
            {
                // The setter does not store the value itself; _selectedView changes only if
                // SelectTaskView assigns it. Assigning the current view again skips the call.
                if (value != this._selectedView)
                    this.SelectTaskView(value);
            }
        }


        #endregion

        /// <summary>
        /// Copies the combined black-level value to the blue, red and green editors, in that order.
        /// If these editors raise ValueChanged when Value is set in code, each of the three also
        /// reaches Parameter_ValueChanged through the subscriptions above, giving three separate
        /// changes for one adjustment of the combined value.
        /// </summary>
        private void paramEBBLUAll_ValueChanged(Object sender, EventArgs e)
        {
            this.paramEBBLUBlue.Value = this.paramEBBLUAll.Value;
            this.paramEBBLURed.Value = this.paramEBBLUAll.Value;
            this.paramEBBLUGreen.Value = this.paramEBBLUAll.Value;
        }      
	}
}
