/*
 * Lets a host switch which task pane and projector view the control shows, runs two
 * confirm-then-send actions (MCGD factory reset and laser color calibration), and wires up the
 * panes and parameter controls at setup. The SelectedCategory and SelectedView setters hand real
 * changes on to SelectTaskPane and SelectTaskView. InitializeControl gives each task pane a
 * caption and a CommandCategory in its Tag, selects the home pane, and routes every parameter
 * control's ValueChanged into one shared handler. Each button handler asks for a Yes, marks the
 * selected view busy and locked, may disable the active pane, then passes the command to
 * _projector.BeginSendCommand.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DRATEREX.Controls;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.SatelliteHIGHliteHeadWU
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        /// <summary>
        /// Browsable(false) hides this from the designer's property grid. The property is
        /// write-only and just stores the settings in _appSettings.
        /// </summary>
        [Browsable(false)]
        public IAppSettings ApplicationSettings { set { _appSettings = value; } }

        /// <summary>
        /// Returns the control itself, so code that holds only an ITasksControl can still reach the
        /// WinForms Control to host it.
        /// </summary>
        [Browsable(false)]
        public Control HostControl { get { return this; } }

        [Browsable(false)]
        public CommandCategory SelectedCategory
        {
            get { return _selectedcategory; }
            set
            {
                // Assigning the category that is already selected does nothing, so the pane is not
                // selected again.
                if (value != _selectedcategory)
                {
                    // The field is set before SelectTaskPane runs, so anything reading
                    // SelectedCategory during that call sees the new category.
                    _selectedcategory = value;
                    SelectTaskPane(_selectedcategory);
                }
            }
        }

        /// <summary>
        /// Has no backing field of its own: it returns whatever panel the group container currently
        /// shows.
        /// </summary>
        [Browsable(false)]
        public Panel SelectedTaskPane { get { return panelGroupContainer.SelectedPanel; } }

        /// <summary>
        /// Hidden serialization keeps the designer from writing this runtime-only value into
        /// generated setup code.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ProjectorViewElement SelectedView
        {
            get { return _selectedView; }
            set
            {
                // Unlike SelectedCategory, this setter never assigns _selectedView itself; storing
                // the new view is left to SelectTaskView. A value that compares equal to the
                // current one is ignored.
                if (value != _selectedView)
                    SelectTaskView(value);
            }
        }

        private void paramButtonMCGDFactoryReset_Clicked(object sender, EventArgs e)
        {
            // Only Yes goes ahead; No, Cancel or closing the box leaves the projector and the view
            // untouched.
            if (MessageBox.Show("Proceed to reset MCDG factory defaults, are you sure?", "Reset MCDG", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Information) == DialogResult.Yes)
            {
                // The handler assumes a view is selected. It marks that view busy with a caption,
                // lock, lock interval and start time before the command goes out.
                _selectedView.BusyText = "MCDG Factory Reset...";
                _selectedView.Locked = true;
                _selectedView.LockInterval = 300; // ms
                _selectedView.TimeStamp = DateTime.Now;

                // The open pane is disabled only when the ColorMax category is active. From any
                // other category the pane stays enabled, and this method never re-enables it.
                if (_selectedcategory == CommandCategory.ColorMax)
                    panelGroupContainer.SelectedPanel.Enabled = false;

                // Mcgdreset is sent with two true flags. The flags' meaning belongs to
                // BeginSendCommand.
                _projector.BeginSendCommand(ProjectorCommand.Mcgdreset, true, true);
            }
        }

        private void buttonLaserColorCal_Clicked(object sender, EventArgs e)
        {
            // Same confirm, lock and send sequence as the MCGD reset, but guarded by the System
            // category and sending LaserColorCal with an argument of 1.
            if (MessageBox.Show("Proceed to calibrate laser color, are you sure?", "Laser Color Cal", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Information) == DialogResult.Yes)
            {
                _selectedView.BusyText = "Laser Color Cal...";
                _selectedView.Locked = true;
                _selectedView.LockInterval = 300; // ms
                _selectedView.TimeStamp = DateTime.Now;

                // As with the reset, only the System pane is disabled here, and nothing in this
                // method enables it again.
                if (_selectedcategory == CommandCategory.System)
                    panelGroupContainer.SelectedPanel.Enabled = false;

                _projector.BeginSendCommand(ProjectorCommand.LaserColorCal, 1, true, true);
            }
        }
        
        /// <summary>
        /// Must run after the designer has created the task panes and parameter controls, because
        /// it uses them all. Each call adds handlers with +=, so calling it twice would deliver
        /// every value change twice.
        /// </summary>
        internal void InitializeControl()
        {
            // Task Panes
            taskPaneHome.Text = "Select Task";
            // The home pane and taskPaneInformation are both tagged CommandCategory.Status, so the
            // Tag alone does not tell these two panes apart.
            taskPaneHome.Tag = CommandCategory.Status;
            
            // The handler is subscribed before the home pane is assigned. If the container raises
            // SelectedPanelChanged when SelectedPanel is set, the handler then sees this first
            // selection.
            panelGroupContainer.SelectedPanelChanged += PanelGroupContainer_SelectedPanelChanged;
            // The home pane is selected while the panes below still have no caption or Tag.
            // Anything reacting to this selection sees them unset.
            panelGroupContainer.SelectedPanel = taskPaneHome;

            // Each remaining pane gets a caption and its CommandCategory. Captions and categories
            // do not always match by name: for example, Image maps to Picture, Geometry to Scaler,
            // Blanking to ScalerMask, Setup to System and Hotkeys to Customize.
            taskPaneInput.Text = "Input Source";
            taskPaneInput.Tag = CommandCategory.Input;

            taskPaneEdid.Text = "EDID Mode";
            taskPaneEdid.Tag = CommandCategory.EDID;

            taskPaneLens.Text = "Lens";
            taskPaneLens.Tag = CommandCategory.Lens;

            taskPaneImage.Text = "Image";
            taskPaneImage.Tag = CommandCategory.Picture;

            taskPaneColor.Text = "Color";
            // The Color pane carries ColorMatrix, while ColorMax below is a separate category. The
            // MCGD reset handler checks the ColorMax category, not this one.
            taskPaneColor.Tag = CommandCategory.ColorMatrix;

            taskPaneColorMax.Text = "ColorMax Settings";
            taskPaneColorMax.Tag = CommandCategory.ColorMax;

            taskPaneColorMaxMCGD.Text = "MCGD";
            taskPaneColorMaxMCGD.Tag = CommandCategory.ColorMaxMCGD;

            taskPaneColorMaxTCGD1.Text = "TCGD1";
            taskPaneColorMaxTCGD1.Tag = CommandCategory.ColorMaxTCGD1;

            taskPaneColorMaxTCGD2.Text = "TCGD2";
            taskPaneColorMaxTCGD2.Tag = CommandCategory.ColorMaxTCGD2;

            taskPaneLiftsAndGains.Text = "Lifts and Gains";
            taskPaneLiftsAndGains.Tag = CommandCategory.ColorCorrection;

            taskPaneManColorMatch.Text = "Manual Color Matching";
            taskPaneManColorMatch.Tag = CommandCategory.EasyColorAdjustment;

            taskPaneGeometry.Text = "Geometry";
            taskPaneGeometry.Tag = CommandCategory.Scaler;

            taskPaneBlanking.Text = "Blanking";
            taskPaneBlanking.Tag = CommandCategory.ScalerMask;

            taskPaneSetup.Text = "Setup";
            // System is the category that buttonLaserColorCal_Clicked checks before disabling the
            // open pane.
            taskPaneSetup.Tag = CommandCategory.System;

            taskPaneOSD.Text = "OSD";
            taskPaneOSD.Tag = CommandCategory.MenuPosition;

            taskPaneIR.Text = "Infrared";
            taskPaneIR.Tag = CommandCategory.Infrared;

            taskPaneClockAdjust.Text = "Clock Adjust";
            taskPaneClockAdjust.Tag = CommandCategory.Time;

            taskPanePower.Text = "Power";
            taskPanePower.Tag = CommandCategory.PowerManagement;

            taskPaneHotkey.Text = "Hotkeys";
            taskPaneHotkey.Tag = CommandCategory.Customize;

            taskPaneMemPresets.Text = "Memory Presets";
            taskPaneMemPresets.Tag = CommandCategory.Preset;

            taskPaneNetworkSetup.Text = "Network";
            taskPaneNetworkSetup.Tag = CommandCategory.Network;

            taskPaneInformation.Text = "Information";
            taskPaneInformation.Tag = CommandCategory.Status;

            taskPaneSystemInformation.Text = "System Information";
            taskPaneSystemInformation.Tag = CommandCategory.SettingInfo;

            taskPaneThermalInformation.Text = "Thermal Information";
            taskPaneThermalInformation.Tag = CommandCategory.Temperature;

            taskPaneErrorInformation.Text = "Error Information";
            taskPaneErrorInformation.Tag = CommandCategory.ErrorInformation;

            taskPaneDiagnostics.Text = "Diagnostics";
            taskPaneDiagnostics.Tag = CommandCategory.Diagnostics;

            // Every parameter control reports to the same Parameter_ValueChanged handler, so the
            // sender argument is the only thing that tells one parameter's change from another.
            paramInput.ValueChanged += Parameter_ValueChanged;
            paramTestPattern.ValueChanged += Parameter_ValueChanged;

            paramAutoSourceInput.ValueChanged += Parameter_ValueChanged;

            paramEdidModeHdmi.ValueChanged += Parameter_ValueChanged;
            paramEdidModeDp.ValueChanged += Parameter_ValueChanged;
            paramEdidModeHdbt.ValueChanged += Parameter_ValueChanged;

            paramLensLock.ValueChanged += Parameter_ValueChanged;

            // Image, color, lift/gain, per-hue and white balance parameters below follow the same
            // single-handler wiring. The pane a control sits on is not part of the subscription.
            paramGamma.ValueChanged += Parameter_ValueChanged;
            paramHdr.ValueChanged += Parameter_ValueChanged;

            paramBrightness.ValueChanged += Parameter_ValueChanged;
            paramContrast.ValueChanged += Parameter_ValueChanged;
            paramSaturation.ValueChanged += Parameter_ValueChanged;
            paramHue.ValueChanged += Parameter_ValueChanged;
            paramSharpness.ValueChanged += Parameter_ValueChanged;
            paramNoiseReduction.ValueChanged += Parameter_ValueChanged;
            paramControlFreeze.ValueChanged += Parameter_ValueChanged;
            paramBrightnessCorrection.ValueChanged += Parameter_ValueChanged;
            paramDynamicBlack.ValueChanged += Parameter_ValueChanged;

            paramLightOffTimer.ValueChanged += Parameter_ValueChanged;
            paramColorSpace.ValueChanged += Parameter_ValueChanged;
            paramColorMode.ValueChanged += Parameter_ValueChanged;
            paramColorMax.ValueChanged += Parameter_ValueChanged;
            paramColorTemp.ValueChanged += Parameter_ValueChanged;

            paramRedLift.ValueChanged += Parameter_ValueChanged;
            paramGreenLift.ValueChanged += Parameter_ValueChanged;
            paramBlueLift.ValueChanged += Parameter_ValueChanged;
            paramRedGain.ValueChanged += Parameter_ValueChanged;
            paramGreenGain.ValueChanged += Parameter_ValueChanged;
            paramBlueGain.ValueChanged += Parameter_ValueChanged;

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

            paramAspectRatio.ValueChanged += Parameter_ValueChanged;
            paramOverscan.ValueChanged += Parameter_ValueChanged;

            // Digital zoom is the only control here with a second handler. For a standard
            // multicast event, the handlers run in subscription order: Parameter_ValueChanged
            // first, then ParamDigitalZoom_ValueChanged.
            paramDigitalZoom.ValueChanged += Parameter_ValueChanged;
            paramDigitalZoom.ValueChanged += ParamDigitalZoom_ValueChanged;
            paramDigitalPan.ValueChanged += Parameter_ValueChanged;
            paramDigitalScan.ValueChanged += Parameter_ValueChanged;

            // The four blanking edges (L, T, R, B) are separate controls, so a change to one edge
            // reaches the handler on its own.
            paramBlankingL.ValueChanged += Parameter_ValueChanged;
            paramBlankingT.ValueChanged += Parameter_ValueChanged;
            paramBlankingR.ValueChanged += Parameter_ValueChanged;
            paramBlankingB.ValueChanged += Parameter_ValueChanged;

            // The 3D enable, format, frame rate, dark time and sync parameters are wired here,
            // although none of the task panes set up above has a 3D category.
            param3DEnable.ValueChanged += Parameter_ValueChanged;
            param3DFormat.ValueChanged += Parameter_ValueChanged;
            param3DFrameRate.ValueChanged += Parameter_ValueChanged;
            param3DDarktime.ValueChanged += Parameter_ValueChanged;

            param3DSyncOffset.ValueChanged += Parameter_ValueChanged;
            param3DSyncOutEnable.ValueChanged += Parameter_ValueChanged;
            param3DSyncOutPolarity.ValueChanged += Parameter_ValueChanged;
            param3DSyncInEnable.ValueChanged += Parameter_ValueChanged;
            param3DSyncInPolarity.ValueChanged += Parameter_ValueChanged;
            param3DSourceDominance.ValueChanged += Parameter_ValueChanged;

            paramSetupOrientation.ValueChanged += Parameter_ValueChanged;
            paramHighAltitude.ValueChanged += Parameter_ValueChanged;
            paramStartupLogo.ValueChanged += Parameter_ValueChanged;
            paramBlankScreen.ValueChanged += Parameter_ValueChanged;
            paramSmearReduction.ValueChanged += Parameter_ValueChanged;
            paramOutputFramerate.ValueChanged += Parameter_ValueChanged;
            paramHdmiEQ.ValueChanged += Parameter_ValueChanged;
            paramScreenSetting.ValueChanged += Parameter_ValueChanged;
            paramStandbyPeriod.ValueChanged += Parameter_ValueChanged;
            paramInstantStartup.ValueChanged += Parameter_ValueChanged;
            paramKeyBacklight.ValueChanged += Parameter_ValueChanged;
            paramProjectorColor.ValueChanged += Parameter_ValueChanged;

            paramInfraredEnable.ValueChanged += Parameter_ValueChanged;
            paramInfraredCode.ValueChanged += Parameter_ValueChanged;

            paramAutoPowerOn.ValueChanged += Parameter_ValueChanged;
            paramAutoPowerOff.ValueChanged += Parameter_ValueChanged;
            paramSchedulePower.ValueChanged += Parameter_ValueChanged;
            // Each schedule has separate on/off day and time controls, so editing a day and a time
            // raises two separate changes.
            paramSchedule1OnDay.ValueChanged += Parameter_ValueChanged;
            paramSchedule1OnTime.ValueChanged += Parameter_ValueChanged;
            paramSchedule1OffDay.ValueChanged += Parameter_ValueChanged;
            paramSchedule1OffTime.ValueChanged += Parameter_ValueChanged;
            paramSchedule2OnDay.ValueChanged += Parameter_ValueChanged;
            paramSchedule2OnTime.ValueChanged += Parameter_ValueChanged;
            paramSchedule2OffDay.ValueChanged += Parameter_ValueChanged;
            paramSchedule2OffTime.ValueChanged += Parameter_ValueChanged;

            // Date, time and time zone are independent controls, so changing the clock can raise
            // up to three notifications.
            paramClockDate.ValueChanged += Parameter_ValueChanged;
            paramClockTime.ValueChanged += Parameter_ValueChanged;
            paramClockTimeZone.ValueChanged += Parameter_ValueChanged;

            paramHotkey1.ValueChanged += Parameter_ValueChanged;
            paramHotkey2.ValueChanged += Parameter_ValueChanged;
            paramHotkey3.ValueChanged += Parameter_ValueChanged;

            paramOSDLanguage.ValueChanged += Parameter_ValueChanged;
            paramOSDMenuPos.ValueChanged += Parameter_ValueChanged;
            paramOSDTimer.ValueChanged += Parameter_ValueChanged;
            paramOSDRotation.ValueChanged += Parameter_ValueChanged;
            // Power, picture mute and the laser settings go through the same shared handler as
            // ordinary settings, with no dedicated handler or confirmation like the two button
            // actions above.
            paramPower.ValueChanged += Parameter_ValueChanged;
            paramPicMute.ValueChanged += Parameter_ValueChanged;
            paramLaserPower.ValueChanged += Parameter_ValueChanged;
            paramLaserMode.ValueChanged += Parameter_ValueChanged;
        }
    }
}
