/*
 * Sets up a projector task-selection control and exposes its selection state. InitializeControl
 * gives each task pane a caption and a CommandCategory tag, selects the home pane, and subscribes
 * change handlers to the parameter editors. PowerStatusViewUpdate reads the projector power state
 * and then enables or disables the pane container on the UI thread. The ITasksControl members
 * expose the settings, host control, selected category, pane and view. The category and view
 * setters pass a new value on to SelectTaskPane or SelectTaskView, and do nothing when the value
 * is unchanged.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DRATEREX.Controls;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.HIGHliteLaser4K
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        /// <summary>
        /// Each pane gets a display caption and a Tag holding the CommandCategory it stands for.
        /// The caption and the category name need not match: the Color pane carries
        /// CommandCategory.Image, ColorMax Settings carries CommandCategory.Color, and Power
        /// carries CommandCategory.WOL. Handlers are only added here and never removed, so running
        /// this method a second time on the same instance would subscribe every handler again, and
        /// each value change would then reach each handler twice.
        /// </summary>
        internal void InitializeControl()
        {
            // The home pane is the landing page whose caption asks the user to pick a task, and it
            // is tagged CommandCategory.Home.
            taskPaneHome.Text = "Select Task";
            taskPaneHome.Tag = CommandCategory.Home;
            // The handler is attached before the home pane is assigned as the selection. If the
            // container raises SelectedPanelChanged on that assignment, the handler sees the
            // initial selection. It also means a panel is selected from this point on, which
            // PowerStatusViewUpdate relies on when it reads SelectedPanel.
            panelGroupContainer.SelectedPanelChanged += panelGroupContainer_SelectedPanelChanged;
            panelGroupContainer.SelectedPanel = taskPaneHome;
            
            // The remaining panes are only captioned and tagged here; none of them is selected, so
            // the home pane stays the visible one after initialization.
            taskPane3D.Text = "3D Settings";
            taskPane3D.Tag = CommandCategory.MenuThreeDee;
            taskPaneGeometry.Text = "Geometry";
            taskPaneGeometry.Tag = CommandCategory.DisplayMode;
            taskPaneImage.Text = "Image";
            taskPaneImage.Tag = CommandCategory.ImageAdjust;
            taskPaneSetup.Text = "Setup";
            taskPaneSetup.Tag = CommandCategory.Function;
            taskPaneOSD.Text = "OSD";
            taskPaneOSD.Tag = CommandCategory.Option;
            taskPaneNetworkSetup.Text = "Network";
            taskPaneNetworkSetup.Tag = CommandCategory.Network;
            taskPaneVGASetup.Text = "VGA Setup";
            taskPaneVGASetup.Tag = CommandCategory.VGASetup;
            taskPaneVideoFilters.Text = "Video Filters";
            taskPaneVideoFilters.Tag = CommandCategory.Sharpness;
            taskPaneWarp.Text = "Warp";
            taskPaneWarp.Tag = CommandCategory.Geometric;
            taskPaneColor.Text = "Color";
            taskPaneColor.Tag = CommandCategory.Image;
            taskPaneColorMax.Text = "ColorMax Settings";
            taskPaneColorMax.Tag = CommandCategory.Color;
            taskPaneColorMaxMCGD.Text = "MCGD";
            taskPaneColorMaxMCGD.Tag = CommandCategory.MCGD;
            taskPaneColorMaxTCGD1.Text = "TCGD1";
            taskPaneColorMaxTCGD1.Tag = CommandCategory.TCGDR1;
            taskPaneColorMaxTCGD2.Text = "TCGD2";
            taskPaneColorMaxTCGD2.Tag = CommandCategory.TCGDR2;
            taskPaneManualColorMatching.Text = "Manual Color Matching";
            taskPaneManualColorMatching.Tag = CommandCategory.Adjust;
            taskPaneLiftsAndGains.Text = "Lifts and Gains";
            taskPaneLiftsAndGains.Tag = CommandCategory.Cinema;
            taskPaneEB.Text = "Edge Blend";
            taskPaneEB.Tag = CommandCategory.Patch;
            taskPaneInput.Text = "Input Source";
            taskPaneInput.Tag = CommandCategory.Range;
            taskPaneInformation.Text = "Information";
            taskPaneInformation.Tag = CommandCategory.Information;
            taskPanePresets.Text = "Memory Presets";
            taskPanePresets.Tag = CommandCategory.Memory;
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
            taskPaneSystemInformation.Tag = CommandCategory.Sensor;
            taskPaneThermalInformation.Text = "Thermal Information";
            taskPaneThermalInformation.Tag = CommandCategory.Temperature;
            taskPaneErrorInformation.Text = "Error Information";
            taskPaneErrorInformation.Tag = CommandCategory.Status;
            taskPaneClockAdjust.Text = "Clock Adjust";
            taskPaneClockAdjust.Tag = CommandCategory.RTC;
            taskPanePower.Text = "Power";
            taskPanePower.Tag = CommandCategory.WOL;

            // These parameters get a dedicated handler for work beyond the shared one. Each of
            // them is also subscribed to Parameter_ValueChanged further down, so one change runs
            // two handlers. With a standard event, handlers run in subscription order, so here the
            // dedicated handler runs before the shared one.
            paramInput.ValueChanged += paramInput_ValueChanged;
            paramEBStatus.ValueChanged += paramEBStatus_ValueChanged;
            paramEBWidthT.ValueChanged += paramEBWidthT_ValueChanged;
            paramEBWidthB.ValueChanged += paramEBWidthB_ValueChanged;
            paramEBWidthL.ValueChanged += paramEBWidthL_ValueChanged;
            paramEBWidthR.ValueChanged += paramEBWidthR_ValueChanged;
            paramLaserMode.ValueChanged += paramLaserMode_ValueChanged;
            paramColorMode.ValueChanged += paramColorMode_ValueChanged;
            paramColorMax.ValueChanged += paramColorMax_ValueChanged;
            paramPIPMode.ValueChanged += paramPIPMode_ValueChanged;

            // Parameter_ValueChanged is the common handler that every listed parameter editor
            // feeds into. A parameter left out of this list would not reach it when its value
            // changes. Adding one twice would make it fire twice per change.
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
            paramDynamicBlack.ValueChanged += Parameter_ValueChanged;
            paramLightOffTimer.ValueChanged += Parameter_ValueChanged;
            paramLaserMode.ValueChanged += Parameter_ValueChanged;
            paramLaserPower.ValueChanged += Parameter_ValueChanged;
            paramOverscan.ValueChanged += Parameter_ValueChanged;
            paramAspectRatio.ValueChanged += Parameter_ValueChanged;
            paramDigitalZoom.ValueChanged += Parameter_ValueChanged;
            // Digital zoom is the one case where the dedicated handler is added after the shared
            // one. With a standard event, Parameter_ValueChanged therefore runs first for zoom,
            // the reverse of the order used for the parameters wired above.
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
            paramLanIP.ValueChanged += Parameter_ValueChanged;
            paramLanSubnet.ValueChanged += Parameter_ValueChanged;
            paramLanDNS.ValueChanged += Parameter_ValueChanged;
            paramLanGateway.ValueChanged += Parameter_ValueChanged;
            paramLanDHCP.ValueChanged += Parameter_ValueChanged;
            paramLanAmxControl.ValueChanged += Parameter_ValueChanged;
            paramLanMac.ValueChanged += Parameter_ValueChanged;
            paramStandbyPowerNetwork.ValueChanged += Parameter_ValueChanged;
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
        /// The power state is read on the calling thread, and only the control changes are queued
        /// to the UI thread through BeginInvoke. This makes the method callable from a worker
        /// thread. BeginInvoke needs the control's window handle to exist and returns without
        /// waiting, so the enable state may change after this method has already returned.
        /// </summary>
        public void PowerStatusViewUpdate()
        {
            if (_projector.GetPowerStatus())
            {
                // When the projector is on, whether the panes are usable depends on the selected
                // category. The lambda reads _selectedcategory when it runs on the UI thread, not
                // when it is queued, so a category change made in between is the one that counts.
                BeginInvoke(new MethodInvoker(() =>
                {
                    bool enabled = IsTaskPaneEnabled(_selectedcategory);
                    // The selected pane and the whole container get the same flag. Both are set so
                    // that neither stays enabled while the other is disabled.
                    panelGroupContainer.SelectedPanel.Enabled = enabled;
                    panelGroupContainer.Enabled = enabled;
                }));
                // Returning here stops the powered-off branch from also being queued. Without it,
                // every power-on update would be followed by a disable.
                return;
            }
            // When the projector is off, the selected pane and the container are disabled whatever
            // category is selected.
            BeginInvoke(new MethodInvoker(() =>
            {
                panelGroupContainer.SelectedPanel.Enabled = false;
                panelGroupContainer.Enabled = false;
            }));
        }

        #region ITasksControl Members

        /// <summary>
        /// Browsable(false) hides this property and the ones below from the designer's property
        /// grid. This property is write-only: it stores the settings object in _appSettings for the
        /// rest of the class to use.
        /// </summary>
        [Browsable(false)]
        public IAppSettings ApplicationSettings
        {
            set { _appSettings = value; }
        }

        /// <summary>
        /// Returns the control itself, so code that works through ITasksControl can place it in a
        /// form or container.
        /// </summary>
        [Browsable(false)]
        public Control HostControl
        {
            get { return this; }
        }
        /// <summary>
        /// Setting the category drives which task pane is shown. Reading it returns the last value
        /// set, or the field's initial value if nothing has been set yet.
        /// </summary>
        [Browsable(false)]
        public CommandCategory SelectedCategory
        {
            get { return _selectedcategory; }
            set {
                // Assigning the category that is already selected returns early. This means it
                // does not re-run SelectTaskPane, so it cannot be used to refresh the current
                // pane.
                if (value == _selectedcategory) return;
                // The field is updated before SelectTaskPane runs. Code that reads
                // _selectedcategory while the pane switches, such as the lambda in
                // PowerStatusViewUpdate, therefore sees the new category.
                _selectedcategory = value;
                SelectTaskPane(_selectedcategory);
            }
        }
       
        /// <summary>
        /// Returns whatever panel the container currently has selected, which is the home pane
        /// right after InitializeControl.
        /// </summary>
        [Browsable(false)]
        public Panel SelectedTaskPane
        {
            get { return panelGroupContainer.SelectedPanel; }
        }

        /// <summary>
        /// Hidden serialization keeps the designer from writing this value into generated
        /// initialization code, so a view is only chosen at run time.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        
        public ProjectorViewElement SelectedView
        {
            get
            {
                return _selectedView;
            }
            // The setter never assigns _selectedView itself; it only calls SelectTaskView. The
            // stored view, and so the value the getter returns, changes only if that method
            // updates it.
            set
            {
                // A value equal to the current view is ignored, so SelectTaskView runs only on a
                // real change.
                if (value == _selectedView)
                    return;

                SelectTaskView(value);
            }
        }
        #endregion
    }
}
