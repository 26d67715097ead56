namespace DRATEREX.Controls.HighLiteLaser2 {
    using System;
    using System.Windows.Forms;
    using System.Drawing;
    using System.ComponentModel;
    using DRATEREX.Shared;
    using DRATEREX.Projector;

    public partial class TasksControl : UserControl, ITasksControl {
        #region Member Fields

        internal void ThreadSafeCallback(Delegate callBack, object[] args) {
            if (IsHandleCreated && !IsDisposed && !Disposing) {
                Invoke(callBack, args);
            }
        }

        #endregion

        #region Initialize

        internal void InitializeControl() {
            taskPaneHome.Text = "Select Task";
            taskPaneHome.Tag = ProjectorParameterCategory.None;
            panelGroupContainer.SelectedPanelChanged += new EventHandler(this.panelGroupContainer_SelectedPanelChanged);
            panelGroupContainer.SelectedPanel = taskPaneHome;

            taskPane3D.Text = "3D Settings";
            taskPane3D.Tag = ProjectorParameterCategory.ThreeD;

            taskPaneGeometry.Text = "Geometry";
            taskPaneGeometry.Tag = ProjectorParameterCategory.Geometry;

            taskPaneImage.Text = "Image";
            taskPaneImage.Tag = ProjectorParameterCategory.Image;

            taskPaneSetup.Text = "Setup";
            taskPaneSetup.Tag = ProjectorParameterCategory.Setup;

            taskPaneOSD.Text = "OSD";
            taskPaneOSD.Tag = ProjectorParameterCategory.Display;

            taskPaneNetworkSetup.Text = "Network";
            taskPaneNetworkSetup.Tag = ProjectorParameterCategory.Network;

            taskPaneVGASetup.Text = "VGA Setup";
            taskPaneVGASetup.Tag = ProjectorParameterCategory.Video;

            taskPaneVideoFilters.Text = "Video Filters";
            taskPaneVideoFilters.Tag = ProjectorParameterCategory.Processing;

            taskPaneWarp.Text = "Warp";
            taskPaneWarp.Tag = ProjectorParameterCategory.Warp;

            taskPaneColor.Text = "Color";
            taskPaneColor.Tag = ProjectorParameterCategory.Color;

            taskPaneColorMax.Text = "ColorMax Settings";
            taskPaneColorMax.Tag = ProjectorParameterCategory.ColorMax;

            taskPaneColorMaxMCGD.Text = "MCGD";
            taskPaneColorMaxMCGD.Tag = ProjectorParameterCategory.ColorMaxMCGD;

            taskPaneColorMaxTCGD1.Text = "TCGD1";
            taskPaneColorMaxTCGD1.Tag = ProjectorParameterCategory.ColorMaxTCGD1;

            taskPaneColorMaxTCGD2.Text = "TCGD2";
            taskPaneColorMaxTCGD2.Tag = ProjectorParameterCategory.ColorMaxTCGD2;

            taskPaneManualColorMatching.Text = "Manual Color Matching";
            taskPaneManualColorMatching.Tag = ProjectorParameterCategory.ColorMatching;

            taskPaneLiftsAndGains.Text = "Lifts and Gains";
            taskPaneLiftsAndGains.Tag = ProjectorParameterCategory.LiftAndGain;

            taskPaneEB.Text = "Edge Blend";
            taskPaneEB.Tag = ProjectorParameterCategory.EdgeBlend;

            taskPaneInput.Text = "Input Source";
            taskPaneInput.Tag = ProjectorParameterCategory.Input;

            taskPaneInformation.Text = "Information";
            taskPaneInformation.Tag = ProjectorParameterCategory.Information;

            taskPanePresets.Text = "Memory Presets";
            taskPanePresets.Tag = ProjectorParameterCategory.MemoryGroups;

            taskPaneLens.Text = "Lens";
            taskPaneLens.Tag = ProjectorParameterCategory.Lens;

            taskPaneLaser.Text = "Laser";
            taskPaneLaser.Tag = ProjectorParameterCategory.Laser;

            taskPaneSizePos.Text = "Size and Position";
            taskPaneSizePos.Tag = ProjectorParameterCategory.Resize;

            taskPaneBlanking.Text = "Blanking";
            taskPaneBlanking.Tag = ProjectorParameterCategory.Blanking;

            taskPaneIR.Text = "Infrared";
            taskPaneIR.Tag = ProjectorParameterCategory.Infrared;

            taskPanePIP.Text = "PIP";
            taskPanePIP.Tag = ProjectorParameterCategory.PXP;

            taskPaneSystemInformation.Text = "System Information";
            taskPaneSystemInformation.Tag = ProjectorParameterCategory.SystemInformation;

            taskPaneThermalInformation.Text = "Thermal Information";
            taskPaneThermalInformation.Tag = ProjectorParameterCategory.ThermalInformation;

            taskPaneErrorInformation.Text = "Error Information";
            taskPaneErrorInformation.Tag = ProjectorParameterCategory.ErrorInformation;

            taskPaneClockAdjust.Text = "Clock Adjust";
            taskPaneClockAdjust.Tag = ProjectorParameterCategory.ClockAdjust;

            taskPanePower.Text = "Power";
            taskPanePower.Tag = ProjectorParameterCategory.Power;

            // ValueChanged events
            this.paramInput.ValueChanged += new EventHandler(this.paramInput_ValueChanged);
            this.param3DFormat.ValueChanged += new EventHandler(this.param3DFormat_ValueChanged);
            this.paramEBStatus.ValueChanged += new EventHandler(this.paramEBStatus_ValueChanged);
            this.paramEBWidthT.ValueChanged += new EventHandler(this.paramEBWidthT_ValueChanged);
            this.paramEBWidthB.ValueChanged += new EventHandler(this.paramEBWidthB_ValueChanged);
            this.paramEBWidthL.ValueChanged += new EventHandler(this.paramEBWidthL_ValueChanged);
            this.paramEBWidthR.ValueChanged += new EventHandler(this.paramEBWidthR_ValueChanged);
            this.paramLaserMode.ValueChanged += new EventHandler(this.paramLaserMode_ValueChanged);
            this.paramColorMode.ValueChanged += new EventHandler(this.paramColorMode_ValueChanged);
            this.paramColorMax.ValueChanged += new EventHandler(this.paramColorMax_ValueChanged);
            this.paramPIPMode.ValueChanged += new EventHandler(this.paramPIPMode_ValueChanged);

            this.paramInput.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramTestPattern.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramLensLock.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramColorSpace.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramColorTemp.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramColorMode.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramColorMax.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramRedLift.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramGreenLift.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramBlueLift.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramRedGain.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramGreenGain.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramBlueGain.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramColorBlueGain.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramColorBlueHue.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramColorBlueSaturation.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramColorCyanGain.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramColorCyanHue.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramColorCyanSaturation.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramColorGreenGain.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramColorGreenHue.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramColorGreenSaturation.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramColorMagentaGain.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramColorMagentaHue.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramColorMagentaSaturation.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramColorRedGain.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramColorRedHue.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramColorRedSaturation.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramColorYellowGain.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramColorYellowHue.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramColorYellowSaturation.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramColorWBBlue.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramColorWBGreen.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramColorWBRed.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramBrightness.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramContrast.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramGamma.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramHue.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramSaturation.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramFreeze.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramDynamicBlack.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramLaserMode.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramLaserPower.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramOverscan.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramAspectRatio.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramDigitalZoom.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramDigitalZoom.ValueChanged += new EventHandler(this.paramDigitalZoom_ValueChanged);
            this.paramDigitalPan.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramDigitalScan.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramHPos.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramVPos.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramVGATracking.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramVGASyncLevel.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramVGAPhase.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramHKeystone.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramVKeystone.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramRotation.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramHorzPinBarrel.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramVertPinBarrel.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.param4CornerULX.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.param4CornerULY.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.param4CornerURX.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.param4CornerURY.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.param4CornerLLX.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.param4CornerLLY.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.param4CornerLRX.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.param4CornerLRY.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.param3DFormat.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.param3DDarktime.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.param3DEyeSwap.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.param3DSyncDelay.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.param3DEmitterOutControl.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramEBStatus.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramEBAlignPattern.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramEBWidthL.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramEBWidthT.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramEBWidthR.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramEBWidthB.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramEBBLUT.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramEBBLUB.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramEBBLUL.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramEBBLUR.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramEBBLURed.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramEBBLUGreen.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramEBBLUBlue.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramSharpness.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramTemporalNoiseReduction.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramBlockNoiseReduction.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramMosquitoNoiseReduction.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramHorzNoiseReduction.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramVertNoiseReduction.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramBlankingL.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramBlankingT.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramBlankingR.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramBlankingB.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramSetupOrientation.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramStartupLogo.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramBlankScreen.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramTrigger1.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramTrigger2.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramAutoSourceInput.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramScreenSetting.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramHighAltitude.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramOSDLanguage.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramOSDMenuPos.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramOSDTransparency.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramOSDTimer.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramOSDMessageBox.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramLanIP.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramLanSubnet.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramLanDNS.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramLanGateway.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramLanDHCP.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramLanAmxControl.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramLanMac.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramInfraredEnable.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramInfraredCode.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramPIPMode.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramPIPInput.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramPIPPosition.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramAutoPowerOn.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramAutoPowerOff.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramSchedulePower.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramSchedule1OnDay.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramSchedule1OnTime.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramSchedule1OffDay.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramSchedule1OffTime.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramSchedule2OnDay.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramSchedule2OnTime.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramSchedule2OffDay.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramSchedule2OffTime.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramClockDate.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramClockTime.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramClockTimeZone.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
        }

        #endregion
        #region Properties

        [Browsable(false)]
        public IAppSettings ApplicationSettings {
            set {
                _appSettings = value;
            }
        }

        [Browsable(false)]
        public Control HostControl {
            get { return this; }
        }

        [Browsable(false)]
        public ProjectorParameterCategory SelectedCategory {
            get { return _selectedcategory; }
            set {
                if (value != _selectedcategory) {
                    _selectedcategory = value;
                    SelectTaskPane(_selectedcategory);
                }
            }
        }

        [Browsable(false)]
        public Panel SelectedTaskPane {
            get { return panelGroupContainer.SelectedPanel; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ProjectorViewElement SelectedView {
            get { return _selectedView; }
            set {
                if (value != _selectedView) {
                    SelectTaskView(value);
                }
            }
        }

        #endregion

        #region Event Handlers

        public void PowerStatusViewUpdate() {
            
            if (_selectedProjector.GetPowerStatus())
            {
                
                this.BeginInvoke(new MethodInvoker(() => { bool isVisible = IsTaskPaneEnabled(_selectedcategory); 
                                                           SelectedTaskPane.Enabled  = isVisible; 
                                                           this.panelGroupContainer.Enabled = isVisible;}));        
            }
            else
            {
                this.BeginInvoke(new MethodInvoker(() => { SelectedTaskPane.Enabled = false; 
                                                          this.panelGroupContainer.Enabled = false; }));        
            }
        
        }

        #endregion
    }
}
