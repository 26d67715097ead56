using System;
using System.ComponentModel;
using System.Windows.Forms;
using DRATEREX.Controls;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.SatelliteHIGHliteHead4KUHD
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        /// <summary>
        /// Write-only; the control keeps the settings object but never returns it.
        /// </summary>
        [Browsable(false)]
        public IAppSettings ApplicationSettings { set { _appSettings = value; } }

        /// <summary>
        /// Returns the control itself, so a host can place it without knowing the concrete type.
        /// </summary>
        [Browsable(false)]
        public Control HostControl { get { return this; } }

        [Browsable(false)]
        public CommandCategory SelectedCategory
        {
            // Setting this to the value it already holds does nothing, so the pane is not selected
            // again.
            get { return _selectedcategory; }
            set
            {
                if (value != _selectedcategory)
                {
                    _selectedcategory = value;
                    // The field is assigned before SelectTaskPane runs, so that method and
                    // anything it triggers see the new category.
                    SelectTaskPane(_selectedcategory);
                }
            }
        }

        /// <summary>
        /// Whatever panel the group container has open right now, which may be the home pane.
        /// </summary>
        [Browsable(false)]
        public Panel SelectedTaskPane { get { return panelGroupContainer.SelectedPanel; } }

        /// <summary>
        /// Hidden from the designer and left out of serialization, so it is set only at run time.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ProjectorViewElement SelectedView
        {
            get { return _selectedView; }
            set
            {
                // Unlike SelectedCategory, the setter does not store the value; SelectTaskView is
                // left to update _selectedView. Passing the current view does nothing.
                if (value != _selectedView)
                    SelectTaskView(value);
            }
        }

        private void buttonLaserColorCal_Clicked(object sender, EventArgs e)
        {
            // Only Yes sends the calibration.
            if (MessageBox.Show("Proceed to calibrate laser color, are you sure?", "Laser Color Cal", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Information) == DialogResult.Yes)
            {
                _selectedView.BusyText = "Laser Color Cal...";
                _selectedView.Locked = true;
                _selectedView.LockInterval = 300; // ms
                _selectedView.TimeStamp = DateTime.Now;

                // The calibration button sits on the Setup pane, which is disabled while it runs.
                if (_selectedcategory == CommandCategory.System)
                    panelGroupContainer.SelectedPanel.Enabled = false;

                // This overload passes an argument value of 1 ahead of the two flags.
                _projector.BeginSendCommand(ProjectorCommand.LaserColorCal, 1, true, true);
            }
        }
        
        /// <summary>
        /// Gives each task pane its caption and tags it with the CommandCategory that
        /// DisplayTaskPaneParameters fills it by, then routes every parameter's ValueChanged to the
        /// shared handler.
        /// </summary>
        internal void InitializeControl()
        {
            // Task Panes
            taskPaneHome.Text = "Select Task";
            taskPaneHome.Tag = CommandCategory.Home;

            panelGroupContainer.SelectedPanelChanged += PanelGroupContainer_SelectedPanelChanged;
            panelGroupContainer.SelectedPanel = taskPaneHome;

            taskPaneInput.Text = "Input Source";
            taskPaneInput.Tag = CommandCategory.VideoInput;

            taskPaneEdid.Text = "EDID Mode";
            taskPaneEdid.Tag = CommandCategory.Network;

            taskPaneLens.Text = "Lens";
            taskPaneLens.Tag = CommandCategory.Lens;

            taskPaneImage.Text = "Image";
            taskPaneImage.Tag = CommandCategory.VideoProcessing;

            taskPaneColor.Text = "Color";
            taskPaneColor.Tag = CommandCategory.Color;

            taskPaneColorMax.Text = "ColorMax Settings";
            taskPaneColorMax.Tag = CommandCategory.ColorMethod;

            taskPaneColorMaxMCGD.Text = "MCGD";
            taskPaneColorMaxMCGD.Tag = CommandCategory.ColorMCGainDim;

            taskPaneColorMaxTCGD1.Text = "TCGD1";
            taskPaneColorMaxTCGD1.Tag = CommandCategory.ColorTCGainDim1;

            taskPaneColorMaxTCGD2.Text = "TCGD2";
            taskPaneColorMaxTCGD2.Tag = CommandCategory.ColorTCGainDim2;

            taskPaneLiftsAndGains.Text = "Lifts and Gains";
            taskPaneLiftsAndGains.Tag = CommandCategory.Colorbalance3;

            taskPaneManColorMatch.Text = "Manual Color Matching";
            taskPaneManColorMatch.Tag = CommandCategory.ColorEffect;

            taskPaneGeometry.Text = "Geometry";
            taskPaneGeometry.Tag = CommandCategory.ImageCorrect;

            taskPaneBlanking.Text = "Blanking";
            taskPaneBlanking.Tag = CommandCategory.ImageCorrect2;

            taskPaneLaser.Text = "Laser";
            taskPaneLaser.Tag = CommandCategory.Laser;

            taskPane3D.Text = "3D Settings";
            taskPane3D.Tag = CommandCategory.D3D;

            taskPaneSetup.Text = "Setup";
            taskPaneSetup.Tag = CommandCategory.System;

            taskPaneOSD.Text = "OSD";
            taskPaneOSD.Tag = CommandCategory.OSD;

            taskPaneIR.Text = "Infrared";
            taskPaneIR.Tag = CommandCategory.IR;

            taskPaneClockAdjust.Text = "Clock Adjust";
            taskPaneClockAdjust.Tag = CommandCategory.Timer;

            taskPanePower.Text = "Power";
            taskPanePower.Tag = CommandCategory.Networking;

            taskPaneHotkey.Text = "Hotkeys";
            taskPaneHotkey.Tag = CommandCategory.Hotkey;

            taskPaneMemPresets.Text = "Memory Presets";
            taskPaneMemPresets.Tag = CommandCategory.Memory;

            taskPaneNetworkSetup.Text = "Network";
            taskPaneNetworkSetup.Tag = CommandCategory.Network1;

            taskPaneInformation.Text = "Information";
            taskPaneInformation.Tag = CommandCategory.Device;

            taskPaneSystemInformation.Text = "System Information";
            taskPaneSystemInformation.Tag = CommandCategory.Status1;

            taskPaneThermalInformation.Text = "Thermal Information";
            taskPaneThermalInformation.Tag = CommandCategory.Status3;

            taskPaneErrorInformation.Text = "Error Information";
            taskPaneErrorInformation.Tag = CommandCategory.Status;

            taskPaneDiagnostics.Text = "Diagnostics";
            taskPaneDiagnostics.Tag = CommandCategory.Diagnostics;

            paramInput.ValueChanged += Parameter_ValueChanged;
            paramTestPattern.ValueChanged += Parameter_ValueChanged;
            paramAutoSourceInput.ValueChanged += Parameter_ValueChanged;
            paramEdidModeHdmi.ValueChanged += Parameter_ValueChanged;
            paramEdidModeDp.ValueChanged += Parameter_ValueChanged;
            paramEdidModeHdbt.ValueChanged += Parameter_ValueChanged;
            paramLensLock.ValueChanged += Parameter_ValueChanged;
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
            paramSmoothPicture.ValueChanged += Parameter_ValueChanged;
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
            paramDigitalZoom.ValueChanged += Parameter_ValueChanged;
            paramDigitalZoom.ValueChanged += ParamDigitalZoom_ValueChanged;
            paramDigitalPan.ValueChanged += Parameter_ValueChanged;
            paramDigitalScan.ValueChanged += Parameter_ValueChanged;
            paramBlankingL.ValueChanged += Parameter_ValueChanged;
            paramBlankingT.ValueChanged += Parameter_ValueChanged;
            paramBlankingR.ValueChanged += Parameter_ValueChanged;
            paramBlankingB.ValueChanged += Parameter_ValueChanged;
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
            paramPicMuteConfig.ValueChanged += Parameter_ValueChanged;
            paramInfraredEnable.ValueChanged += Parameter_ValueChanged;
            paramInfraredCode.ValueChanged += Parameter_ValueChanged;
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
            paramHotkey1.ValueChanged += Parameter_ValueChanged;
            paramHotkey2.ValueChanged += Parameter_ValueChanged;
            paramHotkey3.ValueChanged += Parameter_ValueChanged;
            paramOSDLanguage.ValueChanged += Parameter_ValueChanged;
            paramOSDMenuPos.ValueChanged += Parameter_ValueChanged;
            paramOSDTimer.ValueChanged += Parameter_ValueChanged;
            paramOSDRotation.ValueChanged += Parameter_ValueChanged;
            paramPower.ValueChanged += Parameter_ValueChanged;
            paramPicMute.ValueChanged += Parameter_ValueChanged;
        }
    }
}
