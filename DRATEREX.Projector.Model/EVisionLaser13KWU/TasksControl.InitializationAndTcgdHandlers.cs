/*
 * Sets up the task-pane tool window for one projector model. Each task pane gets a caption and a
 * CommandCategory tag, the parameter editors' ValueChanged events are subscribed, and the warp
 * mode lists are bound. Most editors go to the shared Parameter_ValueChanged handler; a few also
 * get a dedicated handler, added earlier, which runs first. UpdateWarpControl later copies the
 * projector's warp geometry into those editors, and PowerStatusViewUpdate enables or disables the
 * panes on the UI thread from the projector's power state. The ITasksControl members expose the
 * selected category, pane and view, and the TCGD handlers clamp twelve numeric fields into range,
 * with ItoD turning integer limits into decimals.
 */
namespace DRATEREX.Projector.Model.EVisionLaser13KWU
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using DRATEREX.Tools;

    /// <summary>
    /// Provides a Single tool window that is used with the task panes.
    /// </summary>
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region control

        /// <summary>
        /// Wires the whole control once. Every subscription uses += and none is ever removed, so a
        /// second call would make each handler run twice per change. Where an editor has both a
        /// dedicated handler and the shared Parameter_ValueChanged, the dedicated one is added
        /// earlier in this method. Handlers on one event are called in the order they were added,
        /// so the dedicated one runs first; paramDigitalZoom is the one exception.
        /// </summary>
        internal void InitializeControl()
        {

            // tool bar setup
            this.taskPaneHome.Text = "Select Task";
            // The home pane's Tag is set before the SelectedPanelChanged subscription below. If
            // selecting it raises that event, the handler already sees CommandCategory.Unknown on
            // it, while the other panes' captions and Tags are still unset at that moment.
            this.taskPaneHome.Tag = CommandCategory.Unknown;
            // Subscribing before SelectedPanel is assigned lets the selection of the home pane
            // reach panelGroupContainer_SelectedPanelChanged during setup; swapping these two
            // steps would skip that first notification.
            this.panelGroupContainer.SelectedPanelChanged +=
                new System.EventHandler(this.panelGroupContainer_SelectedPanelChanged);
            // The window starts on the home pane captioned Select Task rather than on any category
            // pane.
            this.panelGroupContainer.SelectedPanel = this.taskPaneHome;
            // Each pane's Tag holds the CommandCategory it stands for, and this method is the only
            // place the pairing is made. Several pairings differ from the caption: Setup is
            // Installation, Video Filters is VideoAdjust, Manual Color Matching is Chiometer, Size
            // and Position is WindowPosition, Blanking is AdvanceImage and Error Information is
            // ErrorCode. Look panes up by Tag value, not by caption.
            this.taskPane3D.Text = "3D Settings";
            this.taskPane3D.Tag = CommandCategory.Setup3D;
            this.taskPaneGeometry.Text = "Geometry";
            this.taskPaneGeometry.Tag = CommandCategory.Geometry;
            this.taskPaneImage.Text = "Image";
            this.taskPaneImage.Tag = CommandCategory.Image;
            this.taskPaneSetup.Text = "Setup";
            this.taskPaneSetup.Tag = CommandCategory.Installation;
            this.taskPaneOSD.Text = "OSD";
            this.taskPaneOSD.Tag = CommandCategory.OSD;
            this.taskPaneNetworkSetup.Text = "Network";
            this.taskPaneNetworkSetup.Tag = CommandCategory.Network;
            this.taskPaneVGASetup.Text = "VGA Setup";
            this.taskPaneVGASetup.Tag = CommandCategory.VGA;
            this.taskPaneVideoFilters.Text = "Video Filters";
            this.taskPaneVideoFilters.Tag = CommandCategory.VideoAdjust;
            this.taskPaneWarp.Text = "Warp";
            this.taskPaneWarp.Tag = CommandCategory.Warp;
            this.taskPaneColor.Text = "Color";
            this.taskPaneColor.Tag = CommandCategory.Color;
            this.taskPaneColorMax.Text = "ColorMax Settings";
            this.taskPaneColorMax.Tag = CommandCategory.ColorMax;
            this.taskPaneColorMaxMCGD.Text = "MCGD";
            this.taskPaneColorMaxMCGD.Tag = CommandCategory.MCGD;
            this.taskPaneColorMaxTCGD1.Text = "TCGD1";
            this.taskPaneColorMaxTCGD1.Tag = CommandCategory.TCGD1;
            this.taskPaneColorMaxTCGD2.Text = "TCGD2";
            this.taskPaneColorMaxTCGD2.Tag = CommandCategory.TCGD2;
            this.taskPaneManualColorMatching.Text = "Manual Color Matching";
            this.taskPaneManualColorMatching.Tag = CommandCategory.Chiometer;
            this.taskPaneLiftsAndGains.Text = "Lifts and Gains";
            this.taskPaneLiftsAndGains.Tag = CommandCategory.LiftsAndGains;
            this.taskPaneEB.Text = "Edge Blend";
            this.taskPaneEB.Tag = CommandCategory.EdgeBlend;
            this.taskPaneInput.Text = "Input Source";
            this.taskPaneInput.Tag = CommandCategory.Input;
            this.taskPaneInformation.Text = "Information";
            this.taskPaneInformation.Tag = CommandCategory.Information;
            this.taskPanePresets.Text = "Memory Presets";
            this.taskPanePresets.Tag = CommandCategory.Preset;
            this.taskPaneLens.Text = "Lens";
            this.taskPaneLens.Tag = CommandCategory.Lens;
            this.taskPaneLaser.Text = "Laser";
            this.taskPaneLaser.Tag = CommandCategory.Laser;
            this.taskPaneSizePos.Text = "Size and Position";
            this.taskPaneSizePos.Tag = CommandCategory.WindowPosition;
            this.taskPaneBlanking.Text = "Blanking";
            this.taskPaneBlanking.Tag = CommandCategory.AdvanceImage;
            this.taskPaneIR.Text = "Infrared";
            this.taskPaneIR.Tag = CommandCategory.IR;
            this.taskPanePIP.Text = "PIP";
            this.taskPanePIP.Tag = CommandCategory.PIP;
            this.taskPaneSystemInformation.Text = "System Information";
            this.taskPaneSystemInformation.Tag = CommandCategory.SystemInformation;
            this.taskPaneThermalInformation.Text = "Thermal Information";
            this.taskPaneThermalInformation.Tag = CommandCategory.ThermalInformation;
            this.taskPaneErrorInformation.Text = "Error Information";
            this.taskPaneErrorInformation.Tag = CommandCategory.ErrorCode;
            this.taskPaneClockAdjust.Text = "Clock Adjust";
            this.taskPaneClockAdjust.Tag = CommandCategory.ClockAdjust;
            this.taskPanePower.Text = "Power";
            this.taskPanePower.Tag = CommandCategory.Power;
            // Every editor that gets a dedicated handler in this block also gets
            // Parameter_ValueChanged further down. Because both sit on the same event, the
            // dedicated handler subscribed here runs before the shared one.
            this.paramInput.ValueChanged += new System.EventHandler(this.paramInput_ValueChanged);
            this.param3DFormat.ValueChanged +=
                new System.EventHandler(this.param3DFormat_ValueChanged);
            this.paramEBStatus.ValueChanged +=
                new System.EventHandler(this.paramEBStatus_ValueChanged);
            this.paramEBWidthT.ValueChanged +=
                new System.EventHandler(this.paramEBWidthT_ValueChanged);
            this.paramEBWidthB.ValueChanged +=
                new System.EventHandler(this.paramEBWidthB_ValueChanged);
            this.paramEBWidthL.ValueChanged +=
                new System.EventHandler(this.paramEBWidthL_ValueChanged);
            this.paramEBWidthR.ValueChanged +=
                new System.EventHandler(this.paramEBWidthR_ValueChanged);
            this.paramLaserMode.ValueChanged +=
                new System.EventHandler(this.paramLaserMode_ValueChanged);
            this.paramColorMode.ValueChanged +=
                new System.EventHandler(this.paramColorMode_ValueChanged);
            this.paramColorMax.ValueChanged +=
                new System.EventHandler(this.paramColorMax_ValueChanged);


            // Baseline event handlers
            this.paramPIPMode.ValueChanged +=
                new System.EventHandler(this.paramPIPMode_ValueChanged);

            #region wire handlers

            // From here on almost every editor feeds Parameter_ValueChanged, which receives the
            // editor as sender. An editor added to the form must be subscribed here or in
            // InitWarpControl, or this control's code never sees its changes.
            this.paramInput.ValueChanged +=
                new System.EventHandler(this.Parameter_ValueChanged);
            this.paramTestPattern.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramLensLock.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramLensType.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramColorSpace.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramColorTemp.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramColorMode.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramColorMax.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramRedLift.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramGreenLift.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramBlueLift.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramRedGain.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramGreenGain.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramBlueGain.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramAutoTestPattern.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramColorBlueGain.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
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

            // Image tab
            this.paramBrightness.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramContrast.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramGamma.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramHue.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramSaturation.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramFreeze.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramPictureMode.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramDynamicBlack.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);

            // Laser Power
            this.paramLightOffTimer.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramLaserMode.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramLaserPower.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramConstantBrightness.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);

            // Window
            this.paramOverscan.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramAspectRatio.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramDigitalZoom.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            // Zoom is the one case where the dedicated handler is added after the shared one, so
            // Parameter_ValueChanged runs first for a zoom change and
            // paramDigitalZoom_ValueChanged second.
            this.paramDigitalZoom.ValueChanged += new System.EventHandler(this.paramDigitalZoom_ValueChanged);
            this.paramDigitalPan.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramDigitalScan.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramHPos.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramVPos.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);

            // VGA
            this.paramVGATracking.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramVGASyncLevel.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramVGAPhase.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            // Warp editors are subscribed and the warp lists bound inside InitWarpControl. Calling
            // it in the middle of this method does not affect handler order, because none of its
            // editors is subscribed anywhere else here.
            InitWarpControl();

            //3D
            this.param3DFormat.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.param3DDarktime.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.param3DEyeSwap.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.param3DSyncDelay.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.param3DEmitterOutControl.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.param3DDLPLink.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);

            //EdgeBlend
            this.paramEBStatus.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramEBAlignPattern.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramEBWidthL.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramEBWidthT.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramEBWidthR.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramEBWidthB.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramEBBLUT.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramEBBLUB.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramEBBLUL.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramEBBLUR.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramEBBLURed.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramEBBLUGreen.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramEBBLUBlue.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramEBBLUAll.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramEBStartL.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramEBStartR.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramEBStartT.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramEBStartB.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);

            // Video Filters
            this.paramSharpness.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramNoiseReduction.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);

            // Blanking
            this.paramBlankingL.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramBlankingT.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramBlankingR.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramBlankingB.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);

            // Setup
            this.paramSetupOrientation.ValueChanged +=
            new System.EventHandler(this.Parameter_ValueChanged);
            this.paramStartupLogo.ValueChanged +=
                new System.EventHandler(this.Parameter_ValueChanged);
            this.paramBlankScreen.ValueChanged +=
                new System.EventHandler(this.Parameter_ValueChanged);
            this.paramStandbyModeSetup.ValueChanged +=
                new System.EventHandler(this.Parameter_ValueChanged);
            this.paramImageLatency.ValueChanged +=
                new System.EventHandler(this.Parameter_ValueChanged);
            this.paramTrigger1.ValueChanged +=
                new System.EventHandler(this.Parameter_ValueChanged);
            this.paramTrigger2.ValueChanged +=
                new System.EventHandler(this.Parameter_ValueChanged);
            this.paramAutoSourceInput.ValueChanged +=
                new System.EventHandler(this.Parameter_ValueChanged);
            this.paramScreenSetting.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramHighAltitude.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramPicMuteConfig.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);

            // OSD
            paramOSDLanguage.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramOSDMenuPos.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramOSDTransparency.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramOSDTimer.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramOSDMessageBox.ValueChanged += new System.EventHandler(Parameter_ValueChanged);

            // LAN settings
            this.paramLanMode.ValueChanged +=
                new System.EventHandler(this.ParamLanMode_ValueChanged);
            this.paramLanIP.ValueChanged +=
                new System.EventHandler(this.Parameter_ValueChanged);
            this.paramLanSubnet.ValueChanged +=
                new System.EventHandler(this.Parameter_ValueChanged);
            this.paramLanDNS.ValueChanged +=
                new System.EventHandler(this.Parameter_ValueChanged);
            this.paramLanGateway.ValueChanged +=
                new System.EventHandler(this.Parameter_ValueChanged);
            this.paramLanDHCP.ValueChanged +=
                new System.EventHandler(this.ParamLanDHCP_ValueChanged);
            this.paramLanAmxControl.ValueChanged +=
                new System.EventHandler(this.Parameter_ValueChanged);
            this.paramLanMac.ValueChanged +=
                new System.EventHandler(this.Parameter_ValueChanged);

            //IR
            this.paramInfraredEnable.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            this.paramInfraredCode.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
            //PIP
            this.paramPIPMode.ValueChanged +=
                new System.EventHandler(this.Parameter_ValueChanged);
            this.paramPIPInput.ValueChanged +=
                new System.EventHandler(this.Parameter_ValueChanged);
            this.paramPIPPosition.ValueChanged +=
                new System.EventHandler(this.Parameter_ValueChanged);

            // Power
            this.paramAutoPowerOn.ValueChanged +=
                new System.EventHandler(this.Parameter_ValueChanged);
            this.paramAutoPowerOff.ValueChanged +=
                new System.EventHandler(this.Parameter_ValueChanged);
            this.paramSchedulePower.ValueChanged +=
                new System.EventHandler(this.Parameter_ValueChanged);
            this.paramSchedule1OnDay.ValueChanged +=
                new System.EventHandler(this.Parameter_ValueChanged);
            this.paramSchedule1OnTime.ValueChanged +=
                new System.EventHandler(this.Parameter_ValueChanged);
            this.paramSchedule1OffDay.ValueChanged +=
                new System.EventHandler(this.Parameter_ValueChanged);
            this.paramSchedule1OffTime.ValueChanged +=
                new System.EventHandler(this.Parameter_ValueChanged);
            this.paramSchedule2OnDay.ValueChanged +=
                new System.EventHandler(this.Parameter_ValueChanged);
            this.paramSchedule2OnTime.ValueChanged +=
                new System.EventHandler(this.Parameter_ValueChanged);
            this.paramSchedule2OffDay.ValueChanged +=
                new System.EventHandler(this.Parameter_ValueChanged);
            this.paramSchedule2OffTime.ValueChanged +=
                new System.EventHandler(this.Parameter_ValueChanged);

            //Clock Settings
            this.paramClockDate.ValueChanged +=
                new System.EventHandler(this.Parameter_ValueChanged);
            this.paramClockTime.ValueChanged +=
                new System.EventHandler(this.Parameter_ValueChanged);
            this.paramClockTimeZone.ValueChanged +=
                new System.EventHandler(this.Parameter_ValueChanged);

            #endregion wire handlers

        }

        /// <summary>
        /// Subscribes every warp editor to the shared handler, then binds the warp mode combo box
        /// and the custom warp editor's list. It is called once from InitializeControl;
        /// UpdateWarpControl repeats the binding later together with the projector's current
        /// values.
        /// </summary>
        private void InitWarpControl()
        {
            this.paramCustomWarp.ValueChanged +=
                new System.EventHandler(this.Parameter_ValueChanged);
            this.paramHKeystone.ValueChanged +=
                new System.EventHandler(this.Parameter_ValueChanged);
            this.paramVKeystone.ValueChanged +=
                new System.EventHandler(this.Parameter_ValueChanged);
            this.paramRotation.ValueChanged +=
                new System.EventHandler(this.Parameter_ValueChanged);
            this.paramHorzPinBarrel.ValueChanged +=
                new System.EventHandler(this.Parameter_ValueChanged);
            this.paramVertPinBarrel.ValueChanged +=
                new System.EventHandler(this.Parameter_ValueChanged);
            this.param4CornerULX.ValueChanged +=
                new System.EventHandler(this.Parameter_ValueChanged);
            this.param4CornerULY.ValueChanged +=
                new System.EventHandler(this.Parameter_ValueChanged);
            this.param4CornerURX.ValueChanged +=
                new System.EventHandler(this.Parameter_ValueChanged);
            this.param4CornerURY.ValueChanged +=
                new System.EventHandler(this.Parameter_ValueChanged);
            this.param4CornerLLX.ValueChanged +=
                new System.EventHandler(this.Parameter_ValueChanged);
            this.param4CornerLLY.ValueChanged +=
                new System.EventHandler(this.Parameter_ValueChanged);
            this.param4CornerLRX.ValueChanged +=
                new System.EventHandler(this.Parameter_ValueChanged);
            this.param4CornerLRY.ValueChanged +=
                new System.EventHandler(this.Parameter_ValueChanged);
            this.paramArcTop.ValueChanged +=
                new System.EventHandler(this.Parameter_ValueChanged);
            this.paramArcBottom.ValueChanged +=
                new System.EventHandler(this.Parameter_ValueChanged);
            this.paramArcLeft.ValueChanged +=
                new System.EventHandler(this.Parameter_ValueChanged);
            this.paramArcRight.ValueChanged +=
                new System.EventHandler(this.Parameter_ValueChanged);

            // WarpModeList items must expose Key and Value properties: the combo box shows Value
            // and reports Key as the selected value. UpdateWarpControl, however, selects by list
            // position rather than by Key.
            this.cboWarpMode.DataSource = WarpModeList;
            this.cboWarpMode.DisplayMember = "Value";
            this.cboWarpMode.ValueMember = "Key";
            // The custom warp editor takes its own list through ComboBoxDataSource;
            // UpdateWarpControl reassigns it and then calls RedrawList, which this setup does not.
            this.paramCustomWarp.ComboBoxDataSource = CustWarpModeList;
        }

        /// <summary>
        /// Pushes the projector's warp state into the editors and does nothing until _projector is
        /// set. InitWarpControl subscribed all these editors, so each assignment below can raise
        /// ValueChanged and reach Parameter_ValueChanged.
        /// </summary>
        private void UpdateWarpControl()
        {
            if (_projector == null)
                return;
            // The lists are rebound before any selection is made, so the index and value assigned
            // below refer to the current list contents.
            cboWarpMode.DataSource = WarpModeList;
            cboWarpMode.DisplayMember = "Value";
            cboWarpMode.ValueMember = "Key";
            paramCustomWarp.ComboBoxDataSource = CustWarpModeList;
            paramCustomWarp.RedrawList();
            // The enum is cast to its integer and used as a list position, so WarpModeList must
            // list the modes in the order of WarpMode's numeric values; a mode whose value is 2
            // selects the third item.
            cboWarpMode.SelectedIndex = (int)_projector.ActiveWarp;
            // The custom warp mode is handed to its editor as the enum's integer value.
            paramCustomWarp.Value = (int)_projector.WarpCustomMode;
            paramHKeystone.Value = _projector.HorzKeystone;
            paramVKeystone.Value = _projector.VertKeystone;
            paramRotation.Value = _projector.Rotation;
            paramHorzPinBarrel.Value = _projector.HorzPinBarrel;
            paramVertPinBarrel.Value = _projector.VertPinBarrel;
            // Each corner point is split into separate X and Y editors; UL, UR, LL and LR fill two
            // fields each, eight in total.
            param4CornerULX.Value = _projector.Corner4UL.X;
            param4CornerULY.Value = _projector.Corner4UL.Y;
            param4CornerURX.Value = _projector.Corner4UR.X;
            param4CornerURY.Value = _projector.Corner4UR.Y;
            param4CornerLLX.Value = _projector.Corner4LL.X;
            param4CornerLLY.Value = _projector.Corner4LL.Y;
            param4CornerLRX.Value = _projector.Corner4LR.X;
            param4CornerLRY.Value = _projector.Corner4LR.Y;
            paramArcTop.Value = _projector.ArcTop;
            paramArcBottom.Value = _projector.ArcBottom;
            paramArcLeft.Value = _projector.ArcLeft;
            paramArcRight.Value = _projector.ArcRight;
            // The two flags are exact opposites: in Custom mode the custom warp editor is enabled
            // and the reset button disabled, and in every other mode the reverse.
            this.paramCustomWarp.Enabled = _projector.ActiveWarp == WarpMode.Custom;
            this.buttonResetWarp.Enabled = _projector.ActiveWarp != WarpMode.Custom;
        }

        #endregion control
        #region Interface implementations

        /// <summary>
        /// Notify the view that the power state of projector could have changed.
        /// </summary>
        public void PowerStatusViewUpdate()
        {
            // GetPowerStatus is called on the caller's thread; only the control updates are
            // marshalled to the UI thread. BeginInvoke queues the delegate and returns without
            // waiting, and it needs the control's window handle to exist.
            if (_projector.GetPowerStatus())
            {
                this.BeginInvoke((MethodInvoker)(delegate()
                {
                    // When powered, the panes follow IsTaskPaneEnabled for the category selected
                    // when the delegate runs, not when this method was called. The container and
                    // its selected panel get the same flag.
                    bool pwr = IsTaskPaneEnabled(_selectedcategory);
                    panelGroupContainer.SelectedPanel.Enabled = pwr;
                    panelGroupContainer.Enabled = pwr;
                }));
            }
            else
            {
                // Without power, the selected panel and the whole container are both disabled
                // whatever category is selected.
                this.BeginInvoke((MethodInvoker)(delegate()
                {
                    panelGroupContainer.SelectedPanel.Enabled = false;
                    panelGroupContainer.Enabled = false;
                }));
            }
        }

        /// <summary>
        /// Gets or sets the application settings instance.
        /// </summary>
        /// <propertygroup>Data</propertygroup>
        [Browsable(false)]
        public IAppSettings ApplicationSettings
        {
            // Only a set accessor exists: the instance is stored in _appSettings and cannot be
            // read back through this property.
            set { _appSettings = value; }
        }

        /// <summary>
        /// Gets the control instance that is hosting the control in the user interface..
        /// </summary>
        /// <value>A <see cref="Control"/>.</value>
        [Browsable(false)]
        public Control HostControl
        {
            // Returns the control itself, so a caller that places HostControl on a form places
            // this whole task window.
            get { return this; }
        }

        /// <summary>
        /// Gets or sets the tab of the task pane that is currently selected.
        /// </summary>
        /// <propertygroup>Appearance</propertygroup>
        [Browsable(false)]
        public CommandCategory SelectedCategory
        {
            get { return _selectedcategory; }
            set
            {
                // Assigning the current category again does nothing, so SelectTaskPane runs only
                // on a real change. The field is updated first so that anything SelectTaskPane
                // reads sees the new category.
                if (value != _selectedcategory)
                {
                    _selectedcategory = value;
                    SelectTaskPane(_selectedcategory);
                }
            }
        }

        /// <summary>
        /// Gets the task pane with in this tool's task panes collection
        /// that is currently selected.
        /// </summary>
        /// <propertygroup>Appearance</propertygroup>
        [Browsable(false)]
        public Panel SelectedTaskPane
        {
            // Reads straight from the panel container, so it reports whichever panel the container
            // currently has selected.
            get { return panelGroupContainer.SelectedPanel; }
        }

        /// <summary>
        /// Gets or sets the projector view element of the projector
        /// that is currently being displayed inside the tool's views window.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ProjectorViewElement SelectedView
        {
            get { return _selectedView; }
            set
            {
                // The comparison is by reference, so a different instance holding equal data still
                // calls SelectTaskView. The setter never assigns _selectedView itself.
                if (!ReferenceEquals(value, _selectedView))
                    SelectTaskView(value);
            }
        }

        /// <summary>
        /// Turns an integer in thousandths into a decimal by dividing by decimalPlaces, which
        /// defaults to 1000: 400 gives 0.4 and 1250 gives 1.25. The division is done in decimal, so
        /// nothing is truncated to an integer, and Convert.ToDecimal returns that decimal
        /// unchanged. A divisor of 0 throws DivideByZeroException.
        /// </summary>
        private decimal ItoD(int value, int decimalPlaces = 1000)
        {
            return Convert.ToDecimal((decimal)value / decimalPlaces);
        }
        #endregion Interface implementations

        /// <summary>
        /// Clamps the first set's cyan X field. A value strictly between 0 and the minimum rises to
        /// the minimum, a value above the maximum drops to the maximum, and a negative value
        /// becomes 0; exactly 0 is left alone. Limits are integers in thousandths passed through
        /// ItoD, so if TCGDCX_MINIMUM were 250 an entry of 0.1 would become 0.25. Assigning Value
        /// inside its own change handler can raise the event again, but the new value is already in
        /// range, so the second pass changes nothing.
        /// </summary>
        private void HandleTCGDOneCyanX_ValueChanged(object sender, System.EventArgs e)
        {
            if (nudTCGDCX1.Value > 0 && nudTCGDCX1.Value < ItoD(TCGDCX_MINIMUM))
                nudTCGDCX1.Value = ItoD(TCGDCX_MINIMUM);
            else if (nudTCGDCX1.Value > ItoD(TCGDCX_MAXIMUM))
                nudTCGDCX1.Value = ItoD(TCGDCX_MAXIMUM);
            else if (nudTCGDCX1.Value < 0)
                nudTCGDCX1.Value = 0;
        }
        /// <summary>
        /// Same three-step clamp as cyan X, using the TCGDCY limits on the first set's cyan Y
        /// field; zero stays allowed.
        /// </summary>
        private void HandleTCGDOneCyanY_ValueChanged(object sender, System.EventArgs e)
        {
            if (nudTCGDCY1.Value > 0 && nudTCGDCY1.Value < ItoD(TCGDCY_MINIMUM))
                nudTCGDCY1.Value = ItoD(TCGDCY_MINIMUM);
            else if (nudTCGDCY1.Value > ItoD(TCGDCY_MAXIMUM))
                nudTCGDCY1.Value = ItoD(TCGDCY_MAXIMUM);
            else if (nudTCGDCY1.Value < 0)
                nudTCGDCY1.Value = 0;
        }
        /// <summary>
        /// First set's yellow X field, clamped with the TCGDYX limits in the same order: raise to
        /// the minimum, cap at the maximum, then lift negatives to 0.
        /// </summary>
        private void HandleTCGDOneYellowX_ValueChanged(object sender, System.EventArgs e)
        {
            if (nudTCGDYX1.Value > 0 && nudTCGDYX1.Value < ItoD(TCGDYX_MINIMUM))
                nudTCGDYX1.Value = ItoD(TCGDYX_MINIMUM);
            else if (nudTCGDYX1.Value > ItoD(TCGDYX_MAXIMUM))
                nudTCGDYX1.Value = ItoD(TCGDYX_MAXIMUM);
            else if (nudTCGDYX1.Value < 0)
                nudTCGDYX1.Value = 0;
        }
        /// <summary>
        /// Yellow Y uses a literal 400 as its lower bound, which ItoD turns into 0.4, and
        /// TCGDYY_MAXIMUM as its upper bound. An entry of 0.2 therefore becomes 0.4, while 0 stays
        /// 0.
        /// </summary>
        private void HandleTCGDOneYellowY_ValueChanged(object sender, System.EventArgs e)
        {
            if (nudTCGDYY1.Value > 0 && nudTCGDYY1.Value < ItoD(400))
                nudTCGDYY1.Value = ItoD(400);
            else if (nudTCGDYY1.Value > ItoD(TCGDYY_MAXIMUM))
                nudTCGDYY1.Value = ItoD(TCGDYY_MAXIMUM);
            else if (nudTCGDYY1.Value < 0)
                nudTCGDYY1.Value = 0;
        }
        /// <summary>
        /// Magenta X takes its lower bound from TCGDMX_MINIMUM but uses a literal 400 as its upper
        /// bound, so an entry of 0.5 is pulled back to 0.4. A positive value below the minimum is
        /// handled first, since that branch is checked before the cap.
        /// </summary>
        private void HandleTCGDOneMagentaX_ValueChanged(object sender, System.EventArgs e)
        {
            if (nudTCGDMX1.Value > 0 && nudTCGDMX1.Value < ItoD(TCGDMX_MINIMUM))
                nudTCGDMX1.Value = ItoD(TCGDMX_MINIMUM);
            else if (nudTCGDMX1.Value > ItoD(400))
                nudTCGDMX1.Value = ItoD(400);
            else if (nudTCGDMX1.Value < 0)
                nudTCGDMX1.Value = 0;
        }
        /// <summary>
        /// First set's magenta Y field, clamped with the TCGDMY limits; a negative entry such as
        /// -0.1 falls through the first two checks and becomes 0.
        /// </summary>
        private void HandleTCGDOneMagentaY_ValueChanged(object sender, System.EventArgs e)
        {
            if (nudTCGDMY1.Value > 0 && nudTCGDMY1.Value < ItoD(TCGDMY_MINIMUM))
                nudTCGDMY1.Value = ItoD(TCGDMY_MINIMUM);
            else if (nudTCGDMY1.Value > ItoD(TCGDMY_MAXIMUM))
                nudTCGDMY1.Value = ItoD(TCGDMY_MAXIMUM);
            else if (nudTCGDMY1.Value < 0)
                nudTCGDMY1.Value = 0;
        }
        /// <summary>
        /// The second set mirrors the first field for field and shares the same limit constants, so
        /// both sets accept the same ranges. The handlers differ only in which nudTCGD field ending
        /// in 2 they read and write.
        /// </summary>
        private void HandleTCGDTwoCyanX_ValueChanged(object sender, System.EventArgs e)
        {
            if (nudTCGDCX2.Value > 0 && nudTCGDCX2.Value < ItoD(TCGDCX_MINIMUM))
                nudTCGDCX2.Value = ItoD(TCGDCX_MINIMUM);
            else if (nudTCGDCX2.Value > ItoD(TCGDCX_MAXIMUM))
                nudTCGDCX2.Value = ItoD(TCGDCX_MAXIMUM);
            else if (nudTCGDCX2.Value < 0)
                nudTCGDCX2.Value = 0;
        }
        /// <summary>
        /// Second set's cyan Y field, clamped with the TCGDCY limits exactly like the first set's.
        /// </summary>
        private void HandleTCGDTwoCyanY_ValueChanged(object sender, System.EventArgs e)
        {
            if (nudTCGDCY2.Value > 0 && nudTCGDCY2.Value < ItoD(TCGDCY_MINIMUM))
                nudTCGDCY2.Value = ItoD(TCGDCY_MINIMUM);
            else if (nudTCGDCY2.Value > ItoD(TCGDCY_MAXIMUM))
                nudTCGDCY2.Value = ItoD(TCGDCY_MAXIMUM);
            else if (nudTCGDCY2.Value < 0)
                nudTCGDCY2.Value = 0;
        }
        /// <summary>
        /// Second set's yellow X field, clamped with the TCGDYX limits exactly like the first
        /// set's.
        /// </summary>
        private void HandleTCGDTwoYellowX_ValueChanged(object sender, System.EventArgs e)
        {
            if (nudTCGDYX2.Value > 0 && nudTCGDYX2.Value < ItoD(TCGDYX_MINIMUM))
                nudTCGDYX2.Value = ItoD(TCGDYX_MINIMUM);
            else if (nudTCGDYX2.Value > ItoD(TCGDYX_MAXIMUM))
                nudTCGDYX2.Value = ItoD(TCGDYX_MAXIMUM);
            else if (nudTCGDYX2.Value < 0)
                nudTCGDYX2.Value = 0;
        }
        /// <summary>
        /// Second set's yellow Y field, with the same literal 400 lower bound as the first set, so
        /// an entry of 0.3 becomes 0.4.
        /// </summary>
        private void HandleTCGDTwoYellowY_ValueChanged(object sender, System.EventArgs e)
        {
            if (nudTCGDYY2.Value > 0 && nudTCGDYY2.Value < ItoD(400))
                nudTCGDYY2.Value = ItoD(400);
            else if (nudTCGDYY2.Value > ItoD(TCGDYY_MAXIMUM))
                nudTCGDYY2.Value = ItoD(TCGDYY_MAXIMUM);
            else if (nudTCGDYY2.Value < 0)
                nudTCGDYY2.Value = 0;
        }
        /// <summary>
        /// Second set's magenta X field, again capped by a literal 400, so anything above 0.4 is
        /// set to 0.4.
        /// </summary>
        private void HandleTCGDTwoMagentaX_ValueChanged(object sender, System.EventArgs e)
        {
            if (nudTCGDMX2.Value > 0 && nudTCGDMX2.Value < ItoD(TCGDMX_MINIMUM))
                nudTCGDMX2.Value = ItoD(TCGDMX_MINIMUM);
            else if (nudTCGDMX2.Value > ItoD(400))
                nudTCGDMX2.Value = ItoD(400);
            else if (nudTCGDMX2.Value < 0)
                nudTCGDMX2.Value = 0;
        }
        /// <summary>
        /// Second set's magenta Y field, clamped with the TCGDMY limits; zero passes through
        /// unchanged as in every TCGD handler.
        /// </summary>
        private void HandleTCGDTwoMagentaY_ValueChanged(object sender, System.EventArgs e)
        {
            if (nudTCGDMY2.Value > 0 && nudTCGDMY2.Value < ItoD(TCGDMY_MINIMUM))
                nudTCGDMY2.Value = ItoD(TCGDMY_MINIMUM);
            else if (nudTCGDMY2.Value > ItoD(TCGDMY_MAXIMUM))
                nudTCGDMY2.Value = ItoD(TCGDMY_MAXIMUM);
            else if (nudTCGDMY2.Value < 0)
                nudTCGDMY2.Value = 0;
        }
    }
}
