/*
 * Sets up the task panes and setting controls of a user control and exposes its selection state
 * through ITasksControl. InitializeControl gives each pane a caption and stores a CommandCategory
 * in its Tag. It then subscribes each setting control's ValueChanged event to the shared
 * Parameter_ValueChanged handler, and a few controls also get a dedicated handler.
 * PowerStatusViewUpdate reads the power state from _selectedProjector and queues enabling or
 * disabling of the pane container onto the UI thread. The interface properties read and write
 * _selectedcategory, _selectedView and _appSettings and pass selection changes to SelectTaskPane
 * and SelectTaskView.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DRATEREX.Controls;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.EVisionLaserWQ120
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region Public Methods

        /// <summary>
        /// Call this once, after the designer-created controls exist. Each call adds another set of
        /// subscriptions, so a second call would make every handler run twice for each change. It
        /// must also run before PowerStatusViewUpdate, which uses the selected panel set here.
        /// </summary>
        internal void InitializeControl()
        {
            // Each pane carries its CommandCategory in Tag. The home pane uses
            // CommandCategory.None, which is the state where no task is chosen.
            taskPaneHome.Text = "Select Task";
            taskPaneHome.Tag = CommandCategory.None;            
            // The handler is attached before the home pane is selected, so any
            // SelectedPanelChanged raised by the next assignment already reaches it.
            panelGroupContainer.SelectedPanelChanged += panelGroupContainer_SelectedPanelChanged;
            // This leaves a panel selected. PowerStatusViewUpdate dereferences SelectedPanel, and
            // SelectedTaskPane returns it.
            panelGroupContainer.SelectedPanel = taskPaneHome;

            // Text is the caption the user sees. Tag holds the category value, so a new pane needs
            // both set here.
            taskPane3D.Text = "3D Settings";
            taskPane3D.Tag = CommandCategory.Settings3D;

            taskPaneGeometry.Text = "Geometry";
            taskPaneGeometry.Tag = CommandCategory.Geometry;

            taskPaneImage.Text = "Image";
            taskPaneImage.Tag = CommandCategory.Image;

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
            taskPaneWarp.Tag = CommandCategory.Warp;

            taskPaneColor.Text = "Color";
            taskPaneColor.Tag = CommandCategory.Color;

            // ColorMax and its MCGD, TCGD1 and TCGD2 panes each get a separate category value
            // rather than sharing the ColorMax one.
            taskPaneColorMax.Text = "ColorMax Settings";
            taskPaneColorMax.Tag = CommandCategory.ColorMax;

            taskPaneColorMaxMCGD.Text = "MCGD";
            taskPaneColorMaxMCGD.Tag = CommandCategory.ColorMaxMCGD;

            taskPaneColorMaxTCGD1.Text = "TCGD1";
            taskPaneColorMaxTCGD1.Tag = CommandCategory.ColorMaxTCGD1;

            taskPaneColorMaxTCGD2.Text = "TCGD2";
            taskPaneColorMaxTCGD2.Tag = CommandCategory.ColorMaxTCGD2;

            taskPaneManualColorMatching.Text = "Manual Color Matching";
            taskPaneManualColorMatching.Tag = CommandCategory.ManualColorMatching;

            // The caption and the category name differ here; only the Tag holds the
            // CommandCategory.
            taskPaneLiftsAndGains.Text = "Lifts and Gains";
            taskPaneLiftsAndGains.Tag = CommandCategory.ColorLiftsAndGains;

            taskPaneEB.Text = "Edge Blend";
            taskPaneEB.Tag = CommandCategory.EdgeBlend;

            taskPaneInput.Text = "Input Source";
            taskPaneInput.Tag = CommandCategory.Input;

            taskPaneInformation.Text = "Information";
            taskPaneInformation.Tag = CommandCategory.Information;

            taskPanePresets.Text = "Memory Presets";
            taskPanePresets.Tag = CommandCategory.Presets;

            taskPaneLens.Text = "Lens";
            taskPaneLens.Tag = CommandCategory.Lens;

            taskPaneLaser.Text = "Laser";
            taskPaneLaser.Tag = CommandCategory.Laser;

            taskPaneSizePos.Text = "Size and Position";
            taskPaneSizePos.Tag = CommandCategory.SizePosition;

            taskPaneBlanking.Text = "Blanking";
            taskPaneBlanking.Tag = CommandCategory.Blanking;

            taskPaneIR.Text = "Infrared";
            taskPaneIR.Tag = CommandCategory.IR;

            taskPanePIP.Text = "PIP";
            taskPanePIP.Tag = CommandCategory.PIP;

            taskPaneSystemInformation.Text = "System Information";
            taskPaneSystemInformation.Tag = CommandCategory.SystemInformation;

            taskPaneThermalInformation.Text = "Thermal Information";
            taskPaneThermalInformation.Tag = CommandCategory.ThermalInformation;

            taskPaneErrorInformation.Text = "Error Information";
            taskPaneErrorInformation.Tag = CommandCategory.ErrorInformation;

            taskPaneClockAdjust.Text = "Clock Adjust";
            taskPaneClockAdjust.Tag = CommandCategory.ClockAdjust;

            taskPanePower.Text = "Power";
            taskPanePower.Tag = CommandCategory.Power;

            // These dedicated handlers are subscribed before the shared Parameter_ValueChanged
            // below. For a plain field-like event, handlers run in the order they were added, so a
            // change to paramInput runs paramInput_ValueChanged first and then
            // Parameter_ValueChanged.
            paramInput.ValueChanged += paramInput_ValueChanged;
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

            // Parameter Controls
            paramInput.ValueChanged += Parameter_ValueChanged;
            // Every control from here on sends its changes to the one shared handler. Controls
            // that already got a dedicated handler above, such as paramInput, paramColorMode and
            // paramColorMax, appear again, so one change reaches both handlers.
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
            paramDarkTime.ValueChanged += Parameter_ValueChanged;
            paramLaserMode.ValueChanged += Parameter_ValueChanged;
            paramLaserPower.ValueChanged += Parameter_ValueChanged;
            paramConstantBrightness.ValueChanged += Parameter_ValueChanged;
            paramOverscan.ValueChanged += Parameter_ValueChanged;
            paramAspectRatio.ValueChanged += Parameter_ValueChanged;
            paramDigitalZoom.ValueChanged += Parameter_ValueChanged;
            // paramDigitalZoom is the only control whose dedicated handler is added after the
            // shared one, so for it the shared handler runs first.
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
            // The 3D format control also has its dedicated handler from above, so it too reaches
            // both handlers.
            param3DFormat.ValueChanged += Parameter_ValueChanged;
            param3DDarktime.ValueChanged += Parameter_ValueChanged;
            param3DEyeSwap.ValueChanged += Parameter_ValueChanged;
            param3DSyncDelay.ValueChanged += Parameter_ValueChanged;
            param3DEmitterOutControl.ValueChanged += Parameter_ValueChanged;
            param3DDLPLink.ValueChanged += Parameter_ValueChanged;
            // Edge blend status and the four widths were given dedicated handlers earlier. Adding
            // the shared handler here makes it run after them for each of these controls.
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
            paramCoolingCondition.ValueChanged += Parameter_ValueChanged;
            paramScreenSetting.ValueChanged += Parameter_ValueChanged;
            paramHighAltitude.ValueChanged += Parameter_ValueChanged;
            paramStandbyPowerSetup.ValueChanged += Parameter_ValueChanged;
            paramStandbyPeriod.ValueChanged += Parameter_ValueChanged;
            paramInstantStartup.ValueChanged += Parameter_ValueChanged;
            paramOSDLanguage.ValueChanged += Parameter_ValueChanged;
            paramOSDMenuPos.ValueChanged += Parameter_ValueChanged;
            paramOSDTransparency.ValueChanged += Parameter_ValueChanged;
            paramOSDTimer.ValueChanged += Parameter_ValueChanged;
            paramOSDMessageBox.ValueChanged += Parameter_ValueChanged;
            // The LAN address, subnet, DNS and gateway fields go through the shared handler, but
            // the DHCP control two lines below does not.
            paramLanIP.ValueChanged += Parameter_ValueChanged;
            paramLanSubnet.ValueChanged += Parameter_ValueChanged;
            paramLanDNS.ValueChanged += Parameter_ValueChanged;
            paramLanGateway.ValueChanged += Parameter_ValueChanged;
            // paramLanDHCP is wired only to ParamLanDHCP_ValueChanged, so a DHCP change never
            // reaches Parameter_ValueChanged through this method.
            paramLanDHCP.ValueChanged += ParamLanDHCP_ValueChanged;
            paramLanAmxControl.ValueChanged += Parameter_ValueChanged;
            paramLanMac.ValueChanged += Parameter_ValueChanged;
            paramStandbyPowerNetwork.ValueChanged += Parameter_ValueChanged;
            paramInfraredEnable.ValueChanged += Parameter_ValueChanged;
            paramInfraredCode.ValueChanged += Parameter_ValueChanged;
            // The PIP mode control is also on paramPIPMode_ValueChanged from above, so one change
            // runs both handlers.
            paramPIPMode.ValueChanged += Parameter_ValueChanged;
            paramPIPInput.ValueChanged += Parameter_ValueChanged;
            paramPIPPosition.ValueChanged += Parameter_ValueChanged;
            // The power settings cover two schedules, each with an on day and time and an off day
            // and time. All of them report through the shared handler.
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
            // The clock date, time and time zone are wired last, also to the shared handler.
            paramClockDate.ValueChanged += Parameter_ValueChanged;
            paramClockTime.ValueChanged += Parameter_ValueChanged;
            paramClockTimeZone.ValueChanged += Parameter_ValueChanged;

        }

        /// <summary>
        /// The power query runs on the calling thread, while the control changes are queued to the
        /// UI thread with BeginInvoke. The method therefore returns before the panes change state.
        /// BeginInvoke needs this control's window handle to exist and throws
        /// InvalidOperationException otherwise.
        /// </summary>
        public void PowerStatusViewUpdate()
        {
            // The power state is read once, and the branch decides which update is queued.
            if (_selectedProjector.GetPowerStatus())
            {
                BeginInvoke(new MethodInvoker(() =>
                {
                    // _selectedcategory is read when the queued delegate runs, not when it was
                    // queued, so a category change in between is taken into account. The selected
                    // panel and the whole container follow the same flag.
                    bool enabled = IsTaskPaneEnabled(_selectedcategory);
                    panelGroupContainer.SelectedPanel.Enabled = enabled;
                    panelGroupContainer.Enabled = enabled;
                }));
            }
            else
            {
                // With power off, both are disabled whatever category is selected. No setting can
                // be changed until a later call sees power on.
                BeginInvoke(new MethodInvoker(() =>
                {
                    panelGroupContainer.SelectedPanel.Enabled = false;
                    panelGroupContainer.Enabled = false;
                }));
            }
        }

        #endregion

        #region Interface Implementation

        /// <summary>
        /// Browsable(false) keeps these interface properties out of the designer's Properties
        /// window.
        /// </summary>
        [Browsable(false)]
        public IAppSettings ApplicationSettings
        {
            // The property is write-only: the settings object is stored in _appSettings, and no
            // getter exposes it.
            set
            {
                _appSettings = value;
            }
        }

        [Browsable(false)]
        public Control HostControl
        {
            // This returns the control itself, so callers that hold only ITasksControl can reach
            // it as a Control.
            get
            {
                return this;
            }
        }

        [Browsable(false)]
        public CommandCategory SelectedCategory
        {
            get
            {
                return _selectedcategory;
            }
            set
            {
                // Assigning the current category again does nothing, so SelectTaskPane runs only
                // on a real change; assigning Color twice in a row calls it once. The field is
                // updated before the call, so SelectTaskPane already sees the new value.
                if (value != _selectedcategory)
                {
                    _selectedcategory = value;
                    SelectTaskPane(_selectedcategory);
                }
            }
        }

        [Browsable(false)]
        public Panel SelectedTaskPane
        {
            get
            {
                // The value is read from the container rather than a stored field, so it always
                // matches what the container shows, including the home pane after
                // InitializeControl.
                return panelGroupContainer.SelectedPanel;
            }
        }

        /// <summary>
        /// Hidden stops the designer from writing this value into its generated code.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ProjectorViewElement SelectedView
        {
            get
            {
                return _selectedView;
            }
            set
            {
                // Unlike SelectedCategory, this setter does not assign _selectedView itself. It
                // only passes the new value to SelectTaskView when it differs from what the getter
                // currently returns.
                if (value != _selectedView)
                {
                    SelectTaskView(value);
                }
            }
        }

        #endregion
    }
}
