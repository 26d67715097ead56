/*
 * Sets up this projector model's task-pane control. It gives each task pane a caption and a
 * CommandCategory tag, and attaches ValueChanged handlers to the parameter controls, most of them
 * to the shared Parameter_ValueChanged. UpdateWarpControl copies the projector's warp settings
 * into the warp controls and switches between custom-warp editing and reset. PowerStatusViewUpdate
 * enables or disables the pane container on the UI thread, based on the projector's power state
 * and the selected category. The public properties expose the selected category, pane and view,
 * passing real changes on to SelectTaskPane and SelectTaskView. The helpers turn scaled integers
 * into decimals and find where a gamut edge crosses the line from the opposite primary through
 * white, to place yellow, cyan or magenta.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Threading.Tasks;
using System.Windows.Forms;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.EVisionLaser15KWU
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        /// <summary>
        /// Run this once, after the child controls exist. Each += adds one more delegate, so a
        /// second call would attach every handler again and each change would then be handled
        /// twice. Pane captions and tags come first, then the control-specific handlers, then the
        /// shared Parameter_ValueChanged wiring grouped by pane.
        /// </summary>
        internal void InitializeControl()
        {
            //Taskpane: Home

            taskPaneHome.Text = "Select Task";
            // Each pane's Tag holds the CommandCategory it stands for, and its Text is the caption
            // shown for it; the panes below follow the same pattern.
            taskPaneHome.Tag = CommandCategory.Home;

            //% CONTAINER
            panelGroupContainer.SelectedPanelChanged += panelGroupContainer_SelectedPanelChanged;

            // The SelectedPanelChanged handler is attached on the line before, so it is already in
            // place when the home pane is made the selected panel here.
            panelGroupContainer.SelectedPanel = taskPaneHome;

            taskPane3D.Text = "3D Settings";
            taskPane3D.Tag = CommandCategory.TP3D;

            taskPaneGeometry.Text = "Geometry";
            taskPaneGeometry.Tag = CommandCategory.Geometry;

            taskPaneImage.Text = "Image";
            taskPaneImage.Tag = CommandCategory.TPImage;

            taskPaneSetup.Text = "Setup";
            // The Setup pane is tagged CommandCategory.Utilities rather than a value named after
            // its caption, so selecting this pane by category means using Utilities.
            taskPaneSetup.Tag = CommandCategory.Utilities;

            taskPaneOSD.Text = "OSD";
            taskPaneOSD.Tag = CommandCategory.OSD;

            taskPaneNetworkSetup.Text = "Network";
            taskPaneNetworkSetup.Tag = CommandCategory.Networking;

            taskPaneVGASetup.Text = "VGA Setup";
            taskPaneVGASetup.Tag = CommandCategory.VGA;

            taskPaneVideoFilters.Text = "Video Filters";
            taskPaneVideoFilters.Tag = CommandCategory.VideoFilters;

            taskPaneWarp.Text = "Warp";
            taskPaneWarp.Tag = CommandCategory.Warp;

            taskPaneColor.Text = "Color";
            taskPaneColor.Tag = CommandCategory.Color;

            // ColorMax has a settings pane plus three sub-panes, MCGD, TCGD1 and TCGD2, and each
            // has its own category value.
            taskPaneColorMax.Text = "ColorMax Settings";
            taskPaneColorMax.Tag = CommandCategory.ColorMax;

            taskPaneColorMaxMCGD.Text = "MCGD";
            taskPaneColorMaxMCGD.Tag = CommandCategory.ColorMaxMCGD;

            taskPaneColorMaxTCGD1.Text = "TCGD1";
            taskPaneColorMaxTCGD1.Tag = CommandCategory.ColorMaxTCGD1;

            taskPaneColorMaxTCGD2.Text = "TCGD2";
            taskPaneColorMaxTCGD2.Tag = CommandCategory.ColorMaxTCGD2;

            taskPaneManualColorMatching.Text = "Manual Color Matching";
            taskPaneManualColorMatching.Tag = CommandCategory.MCM;

            taskPaneLiftsAndGains.Text = "Lifts and Gains";
            taskPaneLiftsAndGains.Tag = CommandCategory.LiftsAndGains;

            taskPaneEB.Text = "Edge Blend";
            taskPaneEB.Tag = CommandCategory.TPEdgeBlend;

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
            taskPaneSizePos.Tag = CommandCategory.TPSizePos;

            taskPaneBlanking.Text = "Blanking";
            taskPaneBlanking.Tag = CommandCategory.TPBlanking;

            taskPaneIR.Text = "Infrared";
            taskPaneIR.Tag = CommandCategory.InfraredRemote;

            taskPanePIP.Text = "PIP";
            taskPanePIP.Tag = CommandCategory.TPPIP;

            taskPaneSystemInformation.Text = "System Information";
            // These three information panes carry InformationSET, InformationThermal and
            // InformationError, which are separate from the general Information pane above.
            taskPaneSystemInformation.Tag = CommandCategory.InformationSET;

            taskPaneThermalInformation.Text = "Thermal Information";
            taskPaneThermalInformation.Tag = CommandCategory.InformationThermal;

            taskPaneErrorInformation.Text = "Error Information";
            taskPaneErrorInformation.Tag = CommandCategory.InformationError;

            taskPaneClockAdjust.Text = "Clock Adjust";
            taskPaneClockAdjust.Tag = CommandCategory.ClockAdjust;

            taskPanePower.Text = "Power";
            taskPanePower.Tag = CommandCategory.Power;


            // paramInput gets this specific handler here and also the shared
            // Parameter_ValueChanged further down, so it has two subscribers. The same double
            // wiring applies to edge-blend status and widths, laser mode, color mode, ColorMax,
            // PIP mode, digital zoom and 3D format.
            paramInput.ValueChanged += paramInput_ValueChanged;

            // EdgeBlend 
            paramEBStatus.ValueChanged += paramEBStatus_ValueChanged;
            // Each edge width, top, bottom, left and right, has its own handler in addition to the
            // shared one attached in the Edge Blend group below.
            paramEBWidthT.ValueChanged += paramEBWidthT_ValueChanged;
            paramEBWidthB.ValueChanged += paramEBWidthB_ValueChanged;
            paramEBWidthL.ValueChanged += paramEBWidthL_ValueChanged;
            paramEBWidthR.ValueChanged += paramEBWidthR_ValueChanged;

            // LASER
            paramLaserMode.ValueChanged += paramLaserMode_ValueChanged;

            //ColorMode - ColorMax 
            paramColorMode.ValueChanged += paramColorMode_ValueChanged;
            paramColorMax.ValueChanged += paramColorMax_ValueChanged;

            paramPIPMode.ValueChanged += paramPIPMode_ValueChanged;

            //
            // Input Source
            //
            paramInput.ValueChanged += Parameter_ValueChanged;

            //
            // Test Pattern
            //
            paramTestPattern.ValueChanged += Parameter_ValueChanged;

            //
            // Lens
            //
            paramLensLock.ValueChanged += Parameter_ValueChanged;
            paramLensType.ValueChanged += Parameter_ValueChanged;

            //
            // Color
            //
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

            // Gain, hue and saturation for each of the six primary and secondary colours, followed
            // by the three white-balance channels, all go to the shared handler.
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

            //
            // Image
            //
            paramBrightness.ValueChanged += Parameter_ValueChanged;
            paramContrast.ValueChanged += Parameter_ValueChanged;
            paramGamma.ValueChanged += Parameter_ValueChanged;
            paramHue.ValueChanged += Parameter_ValueChanged;
            paramSaturation.ValueChanged += Parameter_ValueChanged;
            paramFreeze.ValueChanged += Parameter_ValueChanged;
            paramPictureMode.ValueChanged += Parameter_ValueChanged;
            paramDynamicBlack.ValueChanged += Parameter_ValueChanged;

            //
            // Laser
            //
            paramLightOffTimer.ValueChanged += Parameter_ValueChanged;
            paramLaserMode.ValueChanged += Parameter_ValueChanged;
            paramLaserPower.ValueChanged += Parameter_ValueChanged;
            paramConstantBrightness.ValueChanged += Parameter_ValueChanged;

            //
            // Position
            //
            paramOverscan.ValueChanged += Parameter_ValueChanged;
            paramAspectRatio.ValueChanged += Parameter_ValueChanged;
            paramDigitalZoom.ValueChanged += Parameter_ValueChanged;
            // For digital zoom the shared handler is attached before the zoom-specific one. This
            // is the reverse of the order used for the other doubly wired controls.
            paramDigitalZoom.ValueChanged += paramDigitalZoom_ValueChanged;
            paramDigitalPan.ValueChanged += Parameter_ValueChanged;
            paramDigitalScan.ValueChanged += Parameter_ValueChanged;
            paramHPos.ValueChanged += Parameter_ValueChanged;
            paramVPos.ValueChanged += Parameter_ValueChanged;

            //
            // VGA
            //
            paramVGATracking.ValueChanged += Parameter_ValueChanged;
            paramVGASyncLevel.ValueChanged += Parameter_ValueChanged;
            paramVGAPhase.ValueChanged += Parameter_ValueChanged;

            //
            // Warp
            //
            InitWarpControl();

            //
            // 3D
            //
            param3DFormat.ValueChanged += param3DFormat_ValueChanged;
            // The 3D format control gets its own handler first (the line above) and then the
            // shared one.
            param3DFormat.ValueChanged += Parameter_ValueChanged;
            param3DDarktime.ValueChanged += Parameter_ValueChanged;
            param3DEyeSwap.ValueChanged += Parameter_ValueChanged;
            param3DSyncDelay.ValueChanged += Parameter_ValueChanged;
            paramSyncRef3D.ValueChanged += Parameter_ValueChanged;
            param3DDLPLink.ValueChanged += Parameter_ValueChanged;

            //
            // Edge Blend 
            //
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

            //
            // Video Filters
            //
            paramSharpness.ValueChanged += Parameter_ValueChanged;
            paramNoiseReduction.ValueChanged += Parameter_ValueChanged;

            //
            // Blanking
            //
            paramBlankingL.ValueChanged += Parameter_ValueChanged;
            paramBlankingT.ValueChanged += Parameter_ValueChanged;
            paramBlankingR.ValueChanged += Parameter_ValueChanged;
            paramBlankingB.ValueChanged += Parameter_ValueChanged;

            //
            // System Setup
            //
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

            //
            // OSD
            //
            paramOSDLanguage.ValueChanged += Parameter_ValueChanged;
            paramOSDMenuPos.ValueChanged += Parameter_ValueChanged;
            paramOSDTransparency.ValueChanged += Parameter_ValueChanged;
            paramOSDTimer.ValueChanged += Parameter_ValueChanged;
            paramOSDMessageBox.ValueChanged += Parameter_ValueChanged;

            //
            // LAN
            //
            paramLanMode.ValueChanged += ParamLanMode_ValueChanged;
            // paramLanMode, just above, and paramLanDHCP below are the only controls in this
            // method wired to a specific handler without the shared Parameter_ValueChanged. The
            // other LAN fields use only the shared handler.
            paramLanIP.ValueChanged += Parameter_ValueChanged;
            paramLanSubnet.ValueChanged += Parameter_ValueChanged;
            paramLanDNS.ValueChanged += Parameter_ValueChanged;
            paramLanGateway.ValueChanged += Parameter_ValueChanged;
            paramLanDHCP.ValueChanged += ParamLanDHCP_ValueChanged;
            paramLanAmxControl.ValueChanged += Parameter_ValueChanged;
            paramLanMac.ValueChanged += Parameter_ValueChanged;

            //
            // Remote / Infrared
            //
            paramInfraredEnable.ValueChanged += Parameter_ValueChanged;
            paramInfraredCode.ValueChanged += Parameter_ValueChanged;

            //
            // Picture In Picture
            //
            paramPIPMode.ValueChanged += Parameter_ValueChanged;
            paramPIPInput.ValueChanged += Parameter_ValueChanged;
            paramPIPPosition.ValueChanged += Parameter_ValueChanged;

            //
            // Power
            //
            paramAutoPowerOn.ValueChanged += Parameter_ValueChanged;
            paramAutoPowerOff.ValueChanged += Parameter_ValueChanged;
            paramSchedulePower.ValueChanged += Parameter_ValueChanged;
            // Each of the two power schedules has separate on-day, on-time, off-day and off-time
            // controls.
            paramSchedule1OnDay.ValueChanged += Parameter_ValueChanged;
            paramSchedule1OnTime.ValueChanged += Parameter_ValueChanged;
            paramSchedule1OffDay.ValueChanged += Parameter_ValueChanged;
            paramSchedule1OffTime.ValueChanged += Parameter_ValueChanged;
            paramSchedule2OnDay.ValueChanged += Parameter_ValueChanged;
            paramSchedule2OnTime.ValueChanged += Parameter_ValueChanged;
            paramSchedule2OffDay.ValueChanged += Parameter_ValueChanged;
            paramSchedule2OffTime.ValueChanged += Parameter_ValueChanged;

            //
            // Clock Adjust
            //
            paramClockDate.ValueChanged += Parameter_ValueChanged;
            paramClockTime.ValueChanged += Parameter_ValueChanged;
            paramClockTimeZone.ValueChanged += Parameter_ValueChanged;
        }


        /// <summary>
        /// Called from InitializeControl between the VGA and 3D groups. It attaches the shared
        /// handler to each warp control listed: keystone, rotation, pin/barrel, the four corner X/Y
        /// pairs, the four arcs and the warp filter settings. Like InitializeControl, it must run
        /// only once per instance.
        /// </summary>
        private void InitWarpControl()
        {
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
            paramWarpFilter.ValueChanged += Parameter_ValueChanged;
            paramSliderWarpH.ValueChanged += Parameter_ValueChanged;
            paramSliderWarpV.ValueChanged += Parameter_ValueChanged;
        }

        private void UpdateWarpControl()
        {
            // With no projector attached this returns without touching any control, so the
            // controls keep the values they last showed.
            if (_projector == null) return;
            // Update the warp parameters
            cboWarpMode.Value = (int)_projector.ActiveWarp;
            // Enum-typed projector properties (ActiveWarp above, WarpCustomMode here, WarpFilter
            // below) are cast to int because the controls hold numeric values.
            paramCustomWarp.Value = (int)_projector.WarpCustomMode;
            paramHKeystone.Value = _projector.HorzKeystone;
            paramVKeystone.Value = _projector.VertKeystone;
            paramRotation.Value = _projector.Rotation;
            paramHorzPinBarrel.Value = _projector.HorzPinBarrel;
            paramVertPinBarrel.Value = _projector.VertPinBarrel;
            // Each corner point is split into separate X and Y controls, with the same Corner4
            // property read once for each coordinate.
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

            // Custom-warp selection is enabled only in Custom mode, and the reset button only
            // outside it, so exactly one of the two is enabled after each update. For example,
            // ActiveWarp == WarpMode.Custom enables paramCustomWarp and disables buttonResetWarp.
            paramCustomWarp.Enabled = _projector.ActiveWarp == WarpMode.Custom;
            buttonResetWarp.Enabled = (_projector.ActiveWarp != WarpMode.Custom);

        }

        /// <summary>
        /// The power query runs on the caller's thread, but both branches post their control
        /// changes with BeginInvoke. BeginInvoke needs the control's window handle to exist and
        /// returns without waiting for the change to be applied.
        /// </summary>
        public void PowerStatusViewUpdate()
        {
            // Enable or disable the tasks on the control on the UI thread
            if (_projector.GetPowerStatus())
            {
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    // _selectedcategory is read when the UI thread runs this delegate, not when
                    // PowerStatusViewUpdate was called, so a category change made in between is
                    // used. The selected panel and the container get the same flag.
                    bool status = IsTaskPaneEnabled(_selectedcategory);
                    panelGroupContainer.SelectedPanel.Enabled = status;
                    panelGroupContainer.Enabled = status;
                }));
            }
            else
            {
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    // With power off, both the selected panel and the whole container are
                    // disabled, whatever category is selected.
                    panelGroupContainer.SelectedPanel.Enabled = false;
                    panelGroupContainer.Enabled = false;
                }));
            }
        }

        #region Public Methods
        /// <summary>
        /// Write-only: the settings object is kept in _appSettings and there is no getter.
        /// Browsable(false) keeps it out of the designer's property grid.
        /// </summary>
        [Browsable(false)]
        public IAppSettings ApplicationSettings
        {
            set
            {
                _appSettings = value;
            }
        }

        [Browsable(false)]
        public Control HostControl
        {
            // Returns this UserControl itself, so a host working through ITasksControl can place
            // the control directly.
            get { return this; }
        }

        [Browsable(false)]
        public CommandCategory SelectedCategory
        {
            get { return _selectedcategory; }
            set
            {
                // Assigning the current category does nothing. A different value first updates the
                // field and then calls SelectTaskPane, so the field already holds the new category
                // during that call.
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
                // Returns whichever panel the container has selected at the moment of the call;
                // nothing is cached here.
                return panelGroupContainer.SelectedPanel;
            }
        }


        /// <summary>
        /// Hidden keeps the Windows Forms designer from writing this property into generated
        /// initialization code.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ProjectorViewElement SelectedView
        {
            get { return _selectedView; }
            set
            {
                // Casting both sides to object forces a reference comparison, bypassing any ==
                // operator ProjectorViewElement may define. Assigning the same instance is
                // ignored; any other value, including null while a view is held, goes to
                // SelectTaskView.
                if ((object)value != (object)_selectedView)
                    SelectTaskView(value);
            }
        }

        #endregion

        #region Helper Methods

        /// <summary>
        /// Turns a fixed-point integer into a decimal by dividing by decimalPlaces, which acts as a
        /// divisor and not a digit count. ItoD(3127) gives 3.127 and ItoD(3127, 100) gives 31.27; a
        /// divisor of 0 makes the decimal division throw DivideByZeroException.
        /// </summary>
        private decimal ItoD(int value, int decimalPlaces = 1000)
        {
            return Convert.ToDecimal(value) / decimalPlaces;
        }

        /// <summary>
        /// Finds the chromaticity of a secondary colour as the crossing of two straight lines in
        /// the x,y plane. One is the gamut edge between the two primaries that form it; the other
        /// is the line from the remaining primary through the white point. The result goes to
        /// cmyValueX and cmyValueY; a cmy value other than Yellow, Cyan or Magenta leaves them as
        /// passed in.
        /// </summary>
        private void TCGDCalculateCMY(decimal targetRedX, decimal targetRedY, decimal targetBlueX, decimal targetBlueY, decimal targetGreenX, decimal targetGreenY, decimal whiteX, decimal whiteY, ref decimal cmyValueX, ref decimal cmyValueY, TCGDSupportedColours cmy = default(TCGDSupportedColours))
        {
            switch (cmy)
            {
                // Yellow: the red-green edge crossed with the line from blue through white.
                case TCGDSupportedColours.Yellow:             
                    // a0 is the slope of the red-green edge and d0 its intercept, taken through
                    // the green point. b0 = -a0 and c0 = 1 restate y = a0·x + d0 as b0·x + c0·y =
                    // d0, the form CalculateCMY solves.
                    decimal a0 = CalculateSpecialColourRGB(targetRedX, targetRedY, targetGreenX, targetGreenY);
                    decimal b0 = InvertSpecialColour(a0);
                    decimal c0 = 1.0m;
                    decimal d0 = CalculateColourRGB(targetGreenX, targetGreenY, a0);
                    // e0 is the slope from blue to white and h0 the intercept through blue, giving
                    // the second line f0·x + g0·y = h0.
                    decimal e0 = CalculateSpecialWhiteRGB(targetBlueX, targetBlueY, whiteX, whiteY);
                    decimal f0 = InvertSpecialWhite(e0);
                    decimal g0 = 1.0m;
                    decimal h0 = CalculateWhiteRGB(targetBlueX, targetBlueY, e0);
                    // Example: red (0.6, 0.3), green (0.3, 0.6), blue (0.1, 0.1) and white (0.3,
                    // 0.3) give a0 = -1, d0 = 0.9, e0 = 1 and h0 = 0. CalculateCMY then returns
                    // (0.45, 0.45), where y = -x + 0.9 meets y = x.
                    CalculateCMY(b0, c0, d0, f0, g0, h0, ref cmyValueX, ref cmyValueY);
                    break;
                // Cyan: the blue-green edge, with its intercept taken through green, crossed with
                // the line from red through white.
                case TCGDSupportedColours.Cyan:
                    decimal a1 = CalculateSpecialColourRGB(targetBlueX, targetBlueY, targetGreenX, targetGreenY);
                    decimal b1 = InvertSpecialColour(a1);
                    decimal c1 = 1.0m;
                    decimal d1 = CalculateColourRGB(targetGreenX, targetGreenY, a1);
                    decimal e1 = CalculateSpecialWhiteRGB(targetRedX, targetRedY, whiteX, whiteY);
                    decimal f1 = InvertSpecialWhite(e1);
                    decimal g1 = 1.0m;
                    decimal h1 = CalculateWhiteRGB(targetRedX, targetRedY, e1);
                    CalculateCMY(b1, c1, d1, f1, g1, h1, ref cmyValueX, ref cmyValueY);
                    break;
                // Magenta: the red-blue edge, with its intercept taken through blue, crossed with
                // the line from green through white.
                case TCGDSupportedColours.Magenta:
                    decimal a2 = CalculateSpecialColourRGB(targetRedX, targetRedY, targetBlueX, targetBlueY);
                    decimal b2 = InvertSpecialColour(a2);
                    decimal c2 = 1.0m;
                    decimal d2 = CalculateColourRGB(targetBlueX, targetBlueY, a2);
                    decimal e2 = CalculateSpecialWhiteRGB(targetGreenX, targetGreenY, whiteX, whiteY);
                    decimal f2 = InvertSpecialWhite(e2);
                    decimal g2 = 1.0m;
                    decimal h2 = CalculateWhiteRGB(targetGreenX, targetGreenY, e2);
                    CalculateCMY(b2, c2, d2, f2, g2, h2, ref cmyValueX, ref cmyValueY);
                    break;
            }
        }

        /// <summary>
        /// Slope of the line through two points; swapping the points gives the same result. Two
        /// points with equal x make the decimal division throw DivideByZeroException.
        /// </summary>
        private decimal CalculateSpecialColourRGB(decimal aX, decimal aY, decimal bX, decimal bY)
        {
            return (aY - bY) / (aX - bX);
        }

        /// <summary>
        /// Negates a slope so that y = s·x + k can be written as (-s)·x + 1·y = k.
        /// </summary>
        private decimal InvertSpecialColour(decimal value)
        {
            return -value;
        }

        /// <summary>
        /// Intercept of the line with slope s through (x, y), computed as k = y - s·x. For example,
        /// (0.3, 0.6) with s = -1 gives 0.9.
        /// </summary>
        private decimal CalculateColourRGB(decimal x, decimal y, decimal s)
        {
            return y - (x * s);
        }

        /// <summary>
        /// Slope from a primary to the white point; it throws DivideByZeroException when both have
        /// the same x.
        /// </summary>
        private decimal CalculateSpecialWhiteRGB(decimal targetX, decimal targetY, decimal whiteX, decimal whiteY)
        {
            return (whiteY - targetY) / (whiteX - targetX);
        }

        /// <summary>
        /// Same negation as InvertSpecialColour, applied to the white-line slope.
        /// </summary>
        private decimal InvertSpecialWhite(decimal value)
        {
            return -value;
        }

        /// <summary>
        /// Same intercept formula as CalculateColourRGB, used for the line through the primary and
        /// the white point.
        /// </summary>
        private decimal CalculateWhiteRGB(decimal x, decimal y, decimal s)
        {
            return y - (x * s);
        }

        /// <summary>
        /// Solves a·x + b·y = c and d·x + e·y = f by Cramer's rule, storing x in cmyX and y in
        /// cmyY. Parallel lines give det = 0, and the first division then throws
        /// DivideByZeroException before either output is written.
        /// </summary>
        private void CalculateCMY(decimal a, decimal b, decimal c, decimal d, decimal e, decimal f, ref decimal cmyX, ref decimal cmyY)
        {
            // Example: -x + y = 0 and x + y = 2 (a = -1, b = 1, c = 0, d = 1, e = 1, f = 2) give
            // det = -2, cmy1 = -2 and cmy2 = -2, so the crossing is (1, 1).
            decimal det = (a * e) - (d * b);
            decimal cmy1 = (c * e) - (f * b);
            decimal cmy2 = (a * f) - (d * c);
            cmyX = cmy1 / det;
            cmyY = cmy2 / det;
        }

        

        /// <summary>
        /// Copies the all-channel blend value into the blue, red and green controls, so one setting
        /// moves all three channels together. Every assignment reads the same source value, so
        /// their order does not change the result.
        /// </summary>
        private void paramEBBLUAll_ValueChanged(object sender, EventArgs e)
        {
            paramEBBLUBlue.Value = paramEBBLUAll.Value;
            paramEBBLURed.Value = paramEBBLUAll.Value;
            paramEBBLUGreen.Value = paramEBBLUAll.Value;
        }

        #endregion

    }
}
