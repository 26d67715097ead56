/*
 * Sets up and refreshes the projector task panel: it labels each task pane and ties it to a
 * command category, hooks every parameter control's change event, mirrors the projector's warp
 * state into the warp controls, and enables or disables the panes by power state.
 * InitializeControl tags each pane with a CommandCategory so a category can be matched to a pane,
 * then subscribes the controls; many get both a dedicated handler and the shared
 * Parameter_ValueChanged, and multicast delegates run them in the order they were added.
 * PowerStatusViewUpdate reads the power state on the calling thread and applies the result on the
 * UI thread through BeginInvoke. The TCGD helpers find where two straight lines in x/y
 * chromaticity space cross, solving the 2x2 system with Cramer's rule.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.EVision13000WU
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        /// <summary>
        /// Runs once to give every task pane its caption and category Tag and to attach all
        /// ValueChanged handlers; running it a second time would attach every handler again, so
        /// each change would reach the handlers twice.
        /// </summary>
        internal void InitializeControl()
        {
            // The home pane is tagged with CommandCategory.Error, so that value stands for the
            // start pane in code that maps a Tag back to a category.
            taskPaneHome.Text = "Select Task";
            taskPaneHome.Tag = CommandCategory.Error;
            // The SelectedPanelChanged handler is attached before the home pane is selected, so it
            // is already in place when that first selection is made.
            panelGroupContainer.SelectedPanelChanged += panelGroupContainer_SelectedPanelChanged;
            panelGroupContainer.SelectedPanel = taskPaneHome;

            // Each pane gets a display caption and a CommandCategory in its Tag; the Tag need not
            // match the caption, for example Geometry carries Display, Manual Color Matching
            // carries MCNR and Power carries Schedule.
            taskPane3D.Text = "3D Settings";
            taskPane3D.Tag = CommandCategory._3D;

            taskPaneGeometry.Text = "Geometry";
            taskPaneGeometry.Tag = CommandCategory.Display;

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
            taskPaneColorMaxMCGD.Tag = CommandCategory.MCGD;

            taskPaneColorMaxTCGD1.Text = "TCGD1";
            taskPaneColorMaxTCGD1.Tag = CommandCategory.TCGD1;

            taskPaneColorMaxTCGD2.Text = "TCGD2";
            taskPaneColorMaxTCGD2.Tag = CommandCategory.TCGD2;

            taskPaneManualColorMatching.Text = "Manual Color Matching";
            taskPaneManualColorMatching.Tag = CommandCategory.MCNR;

            taskPaneLiftsAndGains.Text = "Lifts and Gains";
            taskPaneLiftsAndGains.Tag = CommandCategory.LiftsAndGains;

            taskPaneEB.Text = "Edge Blend";
            taskPaneEB.Tag = CommandCategory.EdgeBlend;

            taskPaneInput.Text = "Input Source";
            taskPaneInput.Tag = CommandCategory.Input;

            taskPaneInformation.Text = "Information";
            taskPaneInformation.Tag = CommandCategory.Information;

            taskPanePresets.Text = "Memory Presets";
            taskPanePresets.Tag = CommandCategory.Memory;

            taskPaneLens.Text = "Lens";
            taskPaneLens.Tag = CommandCategory.Lens;

            taskPaneLaser.Text = "Laser";
            taskPaneLaser.Tag = CommandCategory.Laser;

            taskPaneSizePos.Text = "Size and Position";
            taskPaneSizePos.Tag = CommandCategory.SizeAndPos;

            taskPaneBlanking.Text = "Blanking";
            taskPaneBlanking.Tag = CommandCategory.Blanking;

            taskPaneIR.Text = "Infrared";
            taskPaneIR.Tag = CommandCategory.Infrared;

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
            taskPanePower.Tag = CommandCategory.Schedule;

            // These controls get a dedicated handler first and Parameter_ValueChanged further
            // down; because delegates run in subscription order, the dedicated handler runs before
            // the shared one on each change.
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

            // Parameter_ValueChanged is the common handler shared by most parameter controls;
            // paramInput reaches it after paramInput_ValueChanged, which was added above.
            paramInput.ValueChanged += Parameter_ValueChanged;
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
            paramPictureMode.ValueChanged += Parameter_ValueChanged;
            paramDynamicBlack.ValueChanged += Parameter_ValueChanged;
            paramLightOffTimer.ValueChanged += Parameter_ValueChanged;
            paramLaserMode.ValueChanged += Parameter_ValueChanged;
            paramLaserPower.ValueChanged += Parameter_ValueChanged;
            paramConstantBrightness.ValueChanged += Parameter_ValueChanged;
            paramOverscan.ValueChanged += Parameter_ValueChanged;
            paramAspectRatio.ValueChanged += Parameter_ValueChanged;
            paramDigitalZoom.ValueChanged += Parameter_ValueChanged;
            // paramDigitalZoom is the reverse case: the shared handler was added on the previous
            // line, so it runs before paramDigitalZoom_ValueChanged.
            paramDigitalZoom.ValueChanged += paramDigitalZoom_ValueChanged;
            paramDigitalPan.ValueChanged += Parameter_ValueChanged;
            paramDigitalScan.ValueChanged += Parameter_ValueChanged;
            paramHPos.ValueChanged += Parameter_ValueChanged;
            paramVPos.ValueChanged += Parameter_ValueChanged;
            paramVGATracking.ValueChanged += Parameter_ValueChanged;
            paramVGASyncLevel.ValueChanged += Parameter_ValueChanged;
            paramVGAPhase.ValueChanged += Parameter_ValueChanged;

            // The warp controls are subscribed in InitWarpControl; cboWarpMode is not among them,
            // so it gets no handler from this method.
            InitWarpControl();

            // param3DFormat_ValueChanged is added before the shared handler, so it runs first on
            // each 3D format change.
            param3DFormat.ValueChanged += param3DFormat_ValueChanged;
            param3DFormat.ValueChanged += Parameter_ValueChanged;
            param3DDarktime.ValueChanged += Parameter_ValueChanged;
            param3DEyeSwap.ValueChanged += Parameter_ValueChanged;
            param3DSyncDelay.ValueChanged += Parameter_ValueChanged;
            paramSyncRef3D.ValueChanged += Parameter_ValueChanged;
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
            paramEBBLUAll.ValueChanged += Parameter_ValueChanged;
            paramEBStartL.ValueChanged += Parameter_ValueChanged;
            paramEBStartR.ValueChanged += Parameter_ValueChanged;
            paramEBStartT.ValueChanged += Parameter_ValueChanged;
            paramEBStartB.ValueChanged += Parameter_ValueChanged;
            paramSharpness.ValueChanged += Parameter_ValueChanged;
            paramNoiseReduction.ValueChanged += Parameter_ValueChanged;
            paramBlankingL.ValueChanged += Parameter_ValueChanged;
            paramBlankingT.ValueChanged += Parameter_ValueChanged;
            paramBlankingR.ValueChanged += Parameter_ValueChanged;
            paramBlankingB.ValueChanged += Parameter_ValueChanged;
            paramSetupOrientation.ValueChanged += Parameter_ValueChanged;
            paramStartupLogo.ValueChanged += Parameter_ValueChanged;
            paramBlankScreen.ValueChanged += Parameter_ValueChanged;
            paramStandbyModeSetup.ValueChanged += Parameter_ValueChanged;
            paramImageLatency.ValueChanged += Parameter_ValueChanged;
            paramTrigger1.ValueChanged += Parameter_ValueChanged;
            paramAutoSourceInput.ValueChanged += Parameter_ValueChanged;
            paramScreenSetting.ValueChanged += Parameter_ValueChanged;
            paramHighAltitude.ValueChanged += Parameter_ValueChanged;
            paramPicMuteConfig.ValueChanged += Parameter_ValueChanged;
            paramNoSignalLightOff.ValueChanged += Parameter_ValueChanged;
            paramOSDLanguage.ValueChanged += Parameter_ValueChanged;
            paramOSDMenuPos.ValueChanged += Parameter_ValueChanged;
            paramOSDTransparency.ValueChanged += Parameter_ValueChanged;
            paramOSDTimer.ValueChanged += Parameter_ValueChanged;
            paramOSDMessageBox.ValueChanged += Parameter_ValueChanged;
            // The LAN mode control gets only ParamLanMode_ValueChanged and is not connected to the
            // shared Parameter_ValueChanged here.
            paramLanMode.ValueChanged += ParamLanMode_ValueChanged;
            paramLanIP.ValueChanged += Parameter_ValueChanged;
            paramLanSubnet.ValueChanged += Parameter_ValueChanged;
            paramLanDNS.ValueChanged += Parameter_ValueChanged;
            paramLanGateway.ValueChanged += Parameter_ValueChanged;
            // The DHCP control, like LAN mode, is wired only to its own handler, not to
            // Parameter_ValueChanged.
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
        }
        /// <summary>
        /// Updates the warp control.
        /// </summary>
        private void UpdateWarpControl()
        {
            // With no projector attached the controls keep their current values; every later line
            // dereferences _projector.
            if (_projector == null) return;

            // Warp mode and custom warp mode are enums on the projector and are cast to int
            // because the controls hold integer values.
            cboWarpMode.Value = (int)_projector.ActiveWarp;
            paramCustomWarp.Value = (int)_projector.WarpCustomMode;
            paramHKeystone.Value = _projector.HorzKeystone;
            paramVKeystone.Value = _projector.VertKeystone;
            paramRotation.Value = _projector.Rotation;
            paramHorzPinBarrel.Value = _projector.HorzPinBarrel;
            paramVertPinBarrel.Value = _projector.VertPinBarrel;
            // Each 4-corner point is split into separate X and Y controls, two per corner, eight
            // in all.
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
            paramWarpFilter.Value = (int)_projector.WarpFilter;
            paramSliderWarpH.Value = _projector.WarpHFilter;
            paramSliderWarpV.Value = _projector.WarpVFilter;
            // The custom warp editor is usable only in Custom mode and the reset button only
            // outside it, so exactly one of the two is enabled at any time.
            paramCustomWarp.Enabled = _projector.ActiveWarp == WarpMode.Custom;
            buttonResetWarp.Enabled = !(_projector.ActiveWarp == WarpMode.Custom);
        }

        /// <summary>
        /// Subscribes every warp parameter control to the shared Parameter_ValueChanged, so warp
        /// edits reach the same handler as the other parameters; it is called partway through
        /// InitializeControl.
        /// </summary>
        private void InitWarpControl()
        {
            paramCustomWarp.ValueChanged += Parameter_ValueChanged;             // custom warp mode
            paramHKeystone.ValueChanged += Parameter_ValueChanged;              // horz keystone
            paramVKeystone.ValueChanged += Parameter_ValueChanged;              // vert keystone
            paramRotation.ValueChanged += Parameter_ValueChanged;               // rotation
            paramHorzPinBarrel.ValueChanged += Parameter_ValueChanged;          // horz barrel
            paramVertPinBarrel.ValueChanged += Parameter_ValueChanged;          // vert barrel
            param4CornerULX.ValueChanged += Parameter_ValueChanged;             // 4corner upper left x
            param4CornerULY.ValueChanged += Parameter_ValueChanged;             // 4corner upper left y
            param4CornerURX.ValueChanged += Parameter_ValueChanged;             // 4corner upper right x
            param4CornerURY.ValueChanged += Parameter_ValueChanged;             // 4corner upper right y
            param4CornerLLX.ValueChanged += Parameter_ValueChanged;             // 4corner lower left x
            param4CornerLLY.ValueChanged += Parameter_ValueChanged;             // 4corner lower left y
            param4CornerLRX.ValueChanged += Parameter_ValueChanged;             // 4corner lower right x
            param4CornerLRY.ValueChanged += Parameter_ValueChanged;             // 4corner lower right y
            paramArcTop.ValueChanged += Parameter_ValueChanged;                 // arc top
            paramArcBottom.ValueChanged += Parameter_ValueChanged;              // arc bottom
            paramArcLeft.ValueChanged += Parameter_ValueChanged;                // arc left
            paramArcRight.ValueChanged += Parameter_ValueChanged;               // arc right
            paramCustomWarp.ValueChanged += Parameter_ValueChanged;             // custom warp mode
            paramWarpFilter.ValueChanged += Parameter_ValueChanged;             // warp filter
            paramSliderWarpH.ValueChanged += Parameter_ValueChanged;            // warp horizontal filter
            paramSliderWarpV.ValueChanged += Parameter_ValueChanged;            // warp vertical filter
        }

        /// <summary>
        /// Enables or disables the task panes according to the power status.
        /// </summary>
        public void PowerStatusViewUpdate()
        {
            // The power status is queried on the calling thread before anything is marshalled;
            // _projector is not checked for null here, unlike in UpdateWarpControl.
            if (_projector.GetPowerStatus())
            {
                // BeginInvoke queues the UI update on the thread that owns the control and returns
                // at once, so the panes change after this method returns; it needs the control's
                // window handle to already exist.
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    // The selected category is read when the queued delegate runs, not when
                    // PowerStatusViewUpdate was called, so a category change in between is taken
                    // into account.
                    bool tasksEnabled = IsTaskPaneEnabled(_selectedcategory);

                    // The selected pane and its container are both set, so with power on the
                    // pane's own Enabled flag follows IsTaskPaneEnabled as well as its parent's.
                    panelGroupContainer.SelectedPanel.Enabled = tasksEnabled;
                    panelGroupContainer.Enabled = tasksEnabled;
                }));
            }
            else
            {
                // With power off all task panes are disabled regardless of the selected category.
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    panelGroupContainer.SelectedPanel.Enabled = false;
                    panelGroupContainer.Enabled = false;
                }));
            }
        }

        #region ITasksControl Members

        /// <summary>
        /// Sets the application settings.
        /// </summary>
        /// <value>The application settings.</value>
        [Browsable(false)]
        public IAppSettings ApplicationSettings
        {
            // The property has only a setter; the settings are kept in _appSettings for use by
            // other members of the class.
            set { _appSettings = value; }
        }

        /// <summary>
        /// Gets the host control.
        /// </summary>
        /// <value>The host control.</value>
        [Browsable(false)]
        public Control HostControl { get { return this; } }

        /// <summary>
        /// Gets or sets the selected category.
        /// </summary>
        /// <value>The selected category.</value>
        [Browsable(false)]
        public CommandCategory SelectedCategory
        {
            get { return _selectedcategory; }
            // Assigning the current category again does nothing, so SelectTaskPane runs only when
            // the category really changes.
            set
            {
                if (value != _selectedcategory)
                {
                    // The field is updated before SelectTaskPane runs, so code reached from it
                    // already sees the new category.
                    _selectedcategory = value;
                    SelectTaskPane(_selectedcategory);
                }
            }
        }

        /// <summary>
        /// Gets the selected task pane.
        /// </summary>
        /// <value>The selected task pane.</value>
        [Browsable(false)]
        public Panel SelectedTaskPane
        {
            get { return panelGroupContainer.SelectedPanel; }
        }

        /// <summary>
        /// Gets or sets the selected view.
        /// </summary>
        /// <value>The selected view.</value>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ProjectorViewElement SelectedView
        {
            get
            {
                // Returns the stored field; the Hidden serialization attribute keeps the designer
                // from writing this value into form code.
                return _selectedView;
            }
            set
            {
                // The setter does not assign _selectedView itself, so the getter reports the new
                // view only if SelectTaskView stores it; an equal value skips the call.
                if (value != _selectedView)
                    SelectTaskView(value);
            }
        }

        #endregion
        /// <summary>
        /// Converts an integer to a decimal by dividing it by the given scale.
        /// </summary>
        /// <param name="value">The integer value to convert.</param>
        /// <param name="decimalPlaces">The divisor that restores the decimal places.</param>
        /// <returns>Returns the scaled value as decimal type.</returns>
        private Decimal ItoD(Int32 value, Int32 decimalPlaces = 1000)
        {
            // Divides by decimalPlaces (the division by 1 leaves it unchanged), so with the
            // default 1000 a value of 1234 becomes 1.234 and -500 becomes -0.5; a divisor of 0
            // throws DivideByZeroException.
            return Convert.ToDecimal(value) / (decimalPlaces / 1);
        }
        #region TCGD Functions
        /// <summary>
        /// Calculates the cmy.
        /// </summary>
        /// <param name="targetRedX">The target red X.</param>
        /// <param name="targetRedY">The target red Y.</param>
        /// <param name="targetBlueX">The target blue X.</param>
        /// <param name="targetBlueY">The target blue Y.</param>
        /// <param name="targetGreenX">The target green X.</param>
        /// <param name="targetGreenY">The target green Y.</param>
        /// <param name="whiteX">The white X.</param>
        /// <param name="whiteY">The white Y.</param>
        /// <param name="cmyValueX">The cmy value X.</param>
        /// <param name="cmyValueY">The cmy value Y.</param>
        /// <param name="cmy">The cmy.</param>
        private void TCGDCalculateCMY(Decimal targetRedX, Decimal targetRedY, Decimal targetBlueX, Decimal targetBlueY, 
                            Decimal targetGreenX, Decimal targetGreenY, Decimal whiteX, Decimal whiteY,
                            ref Decimal cmyValueX, ref Decimal cmyValueY, TCGDSupportedColours cmy = TCGDSupportedColours.Red)
        {
            // Only Yellow, Cyan and Magenta have cases; for Red, the default, or any other value
            // nothing runs and cmyValueX and cmyValueY keep the values passed in.
            switch (cmy)
            {
                // Yellow is the point where the line through the red and green targets meets the
                // line through the blue target and white, the same opposite-primary-to-white
                // pattern the Cyan and Magenta cases follow.
                case TCGDSupportedColours.Yellow:
                    // Slope of the red-green line; the ...Inverted value and Decimal.One become
                    // the x and y coefficients of the equation -slope*x + 1*y = intercept passed
                    // to CalculateCMY.
                    var redSpecialClrRGB = CalculateSpecialColourRGB(targetRedX, targetRedY, targetGreenX, targetGreenY);
                    var redSpecialClrRGBInverted = InvertSpecialColour(redSpecialClrRGB);
                    var redClrRGB = Decimal.One;

                    // Intercept of the red-green line, taken from the green target, which lies on
                    // that line.
                    var redRedClrRGB = CalculateColourRGB(targetGreenX, targetGreenY, redSpecialClrRGB);

                    // Slope of the line from the blue target to the white point, which forms the
                    // second equation.
                    var redSpecialWhiteRGB = CalculateSpecialWhiteRGB(targetBlueX, targetBlueY, whiteX, whiteY);
                    var redSpecialWhiteRGBInverted = InvertSpecialWhite(redSpecialWhiteRGB);
                    var redWhiteRGB = Decimal.One;

                    var redRedWhiteRGB = CalculateWhiteRGB(targetBlueX, targetBlueY, redSpecialWhiteRGB);
                    // Both lines are passed as coefficient triples (a, b, c) and (d, e, f) for a*x
                    // + b*y = c and d*x + e*y = f; the crossing point is written into the ref
                    // outputs.
                    CalculateCMY(redSpecialClrRGBInverted, redClrRGB, redRedClrRGB, redSpecialWhiteRGBInverted, redWhiteRGB, redRedWhiteRGB, ref cmyValueX, ref cmyValueY);
                    break;

                // Cyan uses the blue-green line, with its intercept from the green target, and the
                // line from the red target to white.
                case TCGDSupportedColours.Cyan:
                    var greenSpecialClrRGB = CalculateSpecialColourRGB(targetBlueX, targetBlueY, targetGreenX, targetGreenY);
                    var greenSpecialClrRGBInverted = InvertSpecialColour(greenSpecialClrRGB);
                    var greenClrRGB = Decimal.One;

                    var greenRedClrRGB = CalculateColourRGB(targetGreenX, targetGreenY, greenSpecialClrRGB);

                    var greenSpecialWhiteRGB = CalculateSpecialWhiteRGB(targetRedX, targetRedY, whiteX, whiteY);
                    var greenSpecialWhiteRGBInverted = InvertSpecialWhite(greenSpecialWhiteRGB);
                    var greenWhiteRGB = Decimal.One;

                    var greenRedWhiteRGB = CalculateWhiteRGB(targetRedX, targetRedY, greenSpecialWhiteRGB);

                    CalculateCMY(greenSpecialClrRGBInverted, greenClrRGB, greenRedClrRGB, greenSpecialWhiteRGBInverted, greenWhiteRGB, greenRedWhiteRGB, ref cmyValueX, ref cmyValueY);
                    break;

                // Magenta uses the red-blue line, with its intercept from the blue target, and the
                // line from the green target to white.
                case TCGDSupportedColours.Magenta:
                    var blueSpecialClrRGB = CalculateSpecialColourRGB(targetRedX, targetRedY, targetBlueX, targetBlueY);
                    var blueSpecialClrRGBInverted = InvertSpecialColour(blueSpecialClrRGB);
                    var blueClrRGB = Decimal.One;

                    var blueRedClrRGB = CalculateColourRGB(targetBlueX, targetBlueY, blueSpecialClrRGB);

                    var blueSpecialWhiteRGB = CalculateSpecialWhiteRGB(targetGreenX, targetGreenY, whiteX, whiteY);
                    var blueSpecialWhiteRGBInverted = InvertSpecialWhite(blueSpecialWhiteRGB);
                    var blueWhiteRGB = Decimal.One;

                    var blueRedWhiteRGB = CalculateWhiteRGB(targetGreenX, targetGreenY, blueSpecialWhiteRGB);

                    CalculateCMY(blueSpecialClrRGBInverted, blueClrRGB, blueRedClrRGB, blueSpecialWhiteRGBInverted, blueWhiteRGB, blueRedWhiteRGB, ref cmyValueX, ref cmyValueY);
                    break;
            }
        }
        /// <summary>
        /// Slope of the line through points A and B; when both have the same X the line is vertical
        /// and Decimal division throws DivideByZeroException.
        /// </summary>
        private Decimal CalculateSpecialColourRGB(Decimal aX, Decimal aY, Decimal bX, Decimal bY)
        {
            return (aY - bY) / (aX - bX);
        }

        private Decimal InvertSpecialColour(Decimal value)
        {
            return -value;
        }

        /// <summary>
        /// Intercept of the line with slope s through (x, y): for s = -0.5 and the point (0.3, 0.6)
        /// it gives 0.6 - 0.3 * -0.5 = 0.75.
        /// </summary>
        private Decimal CalculateColourRGB(Decimal x, Decimal y, Decimal s)
        {
            return y - x * s;
        }

        /// <summary>
        /// Slope of the line from the target primary to the white point; a target with the same X
        /// as white throws DivideByZeroException.
        /// </summary>
        private Decimal CalculateSpecialWhiteRGB(Decimal targetX, Decimal targetY, Decimal whiteX, Decimal whiteY)
        {
            return (whiteY - targetY) / (whiteX - targetX);
        }

        private Decimal InvertSpecialWhite(Decimal value)
        {
            return -value;
        }

        /// <summary>
        /// Same intercept formula as CalculateColourRGB, applied to the target-to-white line.
        /// </summary>
        private Decimal CalculateWhiteRGB(Decimal x, Decimal y, Decimal s)
        {
            return y - x * s;
        }

        private void CalculateCMY(Decimal a, Decimal b, Decimal c,
                                                Decimal d, Decimal e, Decimal f, ref Decimal cmyX, ref Decimal cmyY)
        {
            // Cramer's rule: the denominator is the system's determinant and the two numerators
            // replace the x and y columns with the constants c and f.
            var determinantInitial = a * e - d * b;
            var determinantCMYx = c * e - f * b;
            var determinantCMYy = a * f - d * c;

            // For y = x (a=-1, b=1, c=0) and y = -x + 1 (d=1, e=1, f=1) the determinant is -2, the
            // numerators are -1 and -1, giving (0.5, 0.5); parallel lines give a zero determinant
            // and the division throws.
            cmyX = determinantCMYx / determinantInitial;
            cmyY = determinantCMYy / determinantInitial;
        }
        #endregion
        /// <summary>
        /// Handles the ValueChanged event of the paramEBBLUAll control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void paramEBBLUAll_ValueChanged(object sender, EventArgs e)
        {
            // Copies the combined value into the blue, red and green controls; each of those three
            // is subscribed to Parameter_ValueChanged in InitializeControl.
            paramEBBLUBlue.Value = paramEBBLUAll.Value;
            paramEBBLURed.Value = paramEBBLUAll.Value;
            paramEBBLUGreen.Value = paramEBBLUAll.Value;
        }
    }
}
