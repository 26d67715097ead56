/*
 * Gives names and CommandCategory tags to the settings panes of a projector task panel, attaches
 * change handlers to every parameter control, and turns the shown pane on or off from the
 * projector's power state. InitializeControl has to run once before the rest is used. It selects
 * the home pane and adds every subscription, so a second call would attach each handler again and
 * run it twice per change. PowerStatusViewUpdate reads the power state on the calling thread and
 * posts the enable logic to the UI thread. The SelectedCategory and SelectedView setters act only
 * when the value changes, and they forward that value to SelectTaskPane and SelectTaskView.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DRATEREX.Projector.Properties;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.MercuryQuad
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        /// <summary>
        /// Every line here adds state or a subscription and nothing removes any, so this method
        /// must run only once per control. If it ran twice, each ValueChanged handler would fire
        /// twice for one edit.
        /// </summary>
        internal void InitializeControl()
        {
            // The home pane gets its Text and Tag before the SelectedPanelChanged subscription and
            // the selection below. So if the handler reads the new pane's Tag for that first
            // selection, CommandCategory.None is already set.
            taskPaneHome.Text = "Select Task";
            taskPaneHome.Tag = CommandCategory.None;
            // The subscription comes before the assignment on the next line, so
            // panelGroupContainer_SelectedPanelChanged also runs for the initial home selection if
            // the container raises the event on that change. Reversing the two lines would skip
            // that first call.
            panelGroupContainer.SelectedPanelChanged += panelGroupContainer_SelectedPanelChanged;
            panelGroupContainer.SelectedPanel = taskPaneHome;
            // From here on, each pane's Tag holds the CommandCategory it shows, and its Text holds
            // the caption. These panes are tagged after the home pane is selected, so they are set
            // before any user selection can reach them.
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
            taskPaneLamps.Text = "Lamps";
            taskPaneLamps.Tag = CommandCategory.Lamps;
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
            taskPaneLampInformation.Text = "Lamp Information";
            taskPaneLampInformation.Tag = CommandCategory.LampInformation;
            taskPaneClockAdjust.Text = "Clock Adjust";
            taskPaneClockAdjust.Tag = CommandCategory.ClockAdjust;
            taskPanePower.Text = "Power";
            taskPanePower.Tag = CommandCategory.Power;

            // These pane-specific handlers are attached before the shared Parameter_ValueChanged
            // subscriptions below. A .NET event calls handlers in the order they were added, so
            // for paramInput, paramInput_ValueChanged runs first and Parameter_ValueChanged
            // second.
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

            #region Event Handler Connections
            // Most controls route into the single Parameter_ValueChanged handler. paramInput,
            // param3DFormat, paramEB*, paramLaserMode, paramColorMode, paramColorMax and
            // paramPIPMode appear both above and here, so one change on any of them calls two
            // handlers.
            paramInput.ValueChanged += Parameter_ValueChanged;
            paramTestPattern.ValueChanged += Parameter_ValueChanged;
            paramLensLock.ValueChanged += Parameter_ValueChanged;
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
            paramLaserMode.ValueChanged += Parameter_ValueChanged;
            paramLaserPower.ValueChanged += Parameter_ValueChanged;
            paramLampMode.ValueChanged += Parameter_ValueChanged;
            paramLampCount.ValueChanged += Parameter_ValueChanged;
            paramLampPower.ValueChanged += Parameter_ValueChanged;
            paramOverscan.ValueChanged += Parameter_ValueChanged;
            paramAspectRatio.ValueChanged += Parameter_ValueChanged;
            paramDigitalZoom.ValueChanged += Parameter_ValueChanged;
            // For paramDigitalZoom the order is the reverse of the controls above:
            // Parameter_ValueChanged was added on the previous line, so it runs before
            // paramDigitalZoom_ValueChanged.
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
            paramTrigger1.ValueChanged += Parameter_ValueChanged;
            paramTrigger2.ValueChanged += Parameter_ValueChanged;
            paramAutoSourceInput.ValueChanged += Parameter_ValueChanged;
            paramScreenSetting.ValueChanged += Parameter_ValueChanged;
            paramHighAltitude.ValueChanged += Parameter_ValueChanged;
            paramOSDLanguage.ValueChanged += Parameter_ValueChanged;
            paramOSDMenuPos.ValueChanged += Parameter_ValueChanged;
            paramOSDTransparency.ValueChanged += Parameter_ValueChanged;
            paramOSDTimer.ValueChanged += Parameter_ValueChanged;
            paramOSDMessageBox.ValueChanged += Parameter_ValueChanged;
            // paramLanMode is subscribed only to its own handler in this method, not to
            // Parameter_ValueChanged. A change to it reaches only ParamLanMode_ValueChanged.
            paramLanMode.ValueChanged += ParamLanMode_ValueChanged;
            paramLanIP.ValueChanged += Parameter_ValueChanged;
            paramLanSubnet.ValueChanged += Parameter_ValueChanged;
            paramLanDNS.ValueChanged += Parameter_ValueChanged;
            paramLanGateway.ValueChanged += Parameter_ValueChanged;
            // paramLanDHCP also has only its own handler here. Its changes go through
            // ParamLanDHCP_ValueChanged alone.
            paramLanDHCP.ValueChanged += ParamLanDHCP_ValueChanged;
            paramLanAmxControl.ValueChanged += Parameter_ValueChanged;
            paramLanMac.ValueChanged += Parameter_ValueChanged;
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
            #endregion
        }

        /// <summary>
        /// The power status is queried on the caller's thread, and only the control updates are
        /// marshalled to the UI thread. This lets callers on a background thread use it.
        /// BeginInvoke posts without waiting and throws InvalidOperationException if the control's
        /// handle has not yet been created.
        /// </summary>
        public void PowerStatusViewUpdate()
        {
            // When the power query returns true, the enabled state depends on the current
            // category. Otherwise the pane and its container are both switched off, whatever the
            // category.
            if (_selectedProjector.GetPowerStatus())
            {
                // The lambda captures this instance, so _selectedcategory is read when the posted
                // delegate runs on the UI thread, not when it is queued. If SelectedCategory
                // changes in between, the newer category decides the result.
                BeginInvoke(new MethodInvoker(() =>
                  {
                      // For example, if IsTaskPaneEnabled returns false for the current category
                      // while the projector is on, the pane and the container are both disabled,
                      // just as when the projector is off.
                      var isEnabled = IsTaskPaneEnabled(_selectedcategory);
                      // Both the selected panel and the container are set. A disabled container
                      // already makes its children unusable, but the panel's own Enabled flag
                      // stays set after the container is turned back on. Writing both keeps the
                      // two flags in step.
                      panelGroupContainer.SelectedPanel.Enabled = isEnabled;
                      panelGroupContainer.Enabled = isEnabled;
                  }));
            }
            else
            {
                // This runs asynchronously as well, so a power-on update queued later can override
                // this one only after it has run, in posting order.
                BeginInvoke(new MethodInvoker(() =>
                {
                    // SelectedPanel is dereferenced directly. It is non-null here only because
                    // InitializeControl selected the home pane earlier, so this method depends on
                    // that call having been made first.
                    panelGroupContainer.SelectedPanel.Enabled = false;
                    panelGroupContainer.Enabled = false;
                }));
            }
        }

        /// <summary>
        /// Browsable(false) hides the property from the designer's property grid. The property is
        /// write-only: it only stores the reference in _appSettings and does nothing else on
        /// assignment.
        /// </summary>
        [Browsable(false)]
        public IAppSettings ApplicationSettings
        {
            set
            {
                _appSettings = value;
            }
        }

        /// <summary>
        /// Returns this same UserControl, so callers that hold only the ITasksControl interface
        /// have a Control to place in a form or container.
        /// </summary>
        [Browsable(false)]
        public Control HostControl
        {
            get { return this; }
        }

        /// <summary>
        /// The getter returns the stored field. The setter reselects a pane only when the category
        /// actually differs.
        /// </summary>
        [Browsable(false)]
        public CommandCategory SelectedCategory
        {
            get { return _selectedcategory; }
            set
            {
                // Assigning the current value is a no-op, so SelectTaskPane is not called again.
                // For example, with Color selected, setting Color does nothing, while setting Lens
                // stores Lens and then calls SelectTaskPane(Lens).
                if (value != _selectedcategory)
                {
                    // The field is written before SelectTaskPane runs. So anything inside that
                    // call, or a posted PowerStatusViewUpdate, that reads _selectedcategory
                    // already sees the new category.
                    _selectedcategory = value;
                    SelectTaskPane(_selectedcategory);
                }
            }
        }

        /// <summary>
        /// Reads straight through to the container, so it always reflects the panel currently
        /// shown, including a selection made in the container rather than through SelectedCategory.
        /// </summary>
        [Browsable(false)]
        public Panel SelectedTaskPane
        {
            get { return panelGroupContainer.SelectedPanel; }
        }
        /// <summary>
        /// DesignerSerializationVisibility.Hidden keeps the designer from writing this property
        /// into generated initialisation code. The setter therefore runs only from code at run
        /// time.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ProjectorViewElement SelectedView
        {
            // Returns the backing field _selectedView as it stands.
            get { return _selectedView; }
            // Unlike SelectedCategory, this setter never writes _selectedView itself. The getter
            // returns a new value only after SelectTaskView stores it.
            set
            {
                // The comparison uses != on ProjectorViewElement. Setting the value already held
                // skips SelectTaskView completely.
                if (value != _selectedView)
                    SelectTaskView(value);
            }
        }
    }
}
