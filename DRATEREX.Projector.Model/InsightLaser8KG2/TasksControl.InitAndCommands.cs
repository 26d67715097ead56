/*
 * Keeps the projector control panel in step with the projector object held in _projector.
 * InitializeControl runs once. It labels and tags the task panes and attaches value-changed
 * handlers to the editable parameter controls. DisplayTaskPaneParameters later copies the
 * projector's current values for one category into that pane's controls, with _internalChanging
 * raised around the copy. Controls that depend on the input are enabled or disabled from the
 * current input source. User actions leave through ExecuteCommand, which reports send failures in
 * a message box, or ExecuteMouseCommand, which repeats a command while the left mouse button is
 * held.
 */
using System;
using System.ComponentModel;
using System.IO.Ports;
using System.Threading;
using System.Timers;
using System.Net.Sockets;
using System.Windows.Forms;

using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.InsightLaser8KG2
{
    /// <summary>
    /// InsightLaserHD本地开发的控制器. 
    /// </summary>
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region Task Panes Parameters

        /// <summary>
        /// Copies the projector's current values for one category into that pane's controls. It
        /// returns without touching anything when no projector is attached. For categories with no
        /// case, and for the empty LampMode, Test and Advanced cases, it still raises and clears
        /// _internalChanging but changes no control.
        /// </summary>
        internal void DisplayTaskPaneParameters(CommandCategory category)
        {
            if (_projector == null)
                return;

            // Raised for the whole copy because each assignment below can fire the ValueChanged
            // events that the Init methods route to Parameter_ValueChanged or
            // ParamLanDHCP_ValueChanged.
            _internalChanging = true;
            switch (category)
            {
                //Input Source Settings
                #region case CommandCategory.Input:
                case CommandCategory.Input:
                    // The selector is written first, but the option helpers called next read
                    // _projector.InputSrc, not this control, to decide what to enable.
                    paramInput.ValueEnum = (int)_projector.InputSrc;
                    ParamCatInput();

                    break;
                //Lens Settings
                #endregion

                #region case CommandCategory.Lens
                case CommandCategory.Lens:
                    //do not need param to avoid editing
                    paramLensLock.Value = _projector.LensLock;
                    // While the lens is locked, the zoom and focus panels and the five shift
                    // buttons are disabled, so they accept input only when LensLock is false.
                    panelLensZoom.Enabled = !_projector.LensLock;
                    panelLensFocus.Enabled = !_projector.LensLock;
                    buttonLensLeft.Enabled = !_projector.LensLock;
                    buttonLensRight.Enabled = !_projector.LensLock;
                    buttonLensCentre2.Enabled = !_projector.LensLock;
                    buttonLensUp.Enabled = !_projector.LensLock;
                    buttonLensDown.Enabled = !_projector.LensLock;
                    break;
                //Image Settings
                #endregion

                #region case CommandCategory.Image
                case CommandCategory.Image:
                    paramDynamicBlack.Value = _projector.DynamicBlackOn;
                    paramFreeze.Value = _projector.Freeze;
                    paramP8.Value = _projector.P8Enable;

                    paramBrightness.Value = _projector.Brightness;
                    paramContrast.Value = _projector.Contrast;

                    // Gamma choices are enum selectors written through ValueEnum as int, while the
                    // knee, hue, saturation and sharpness controls take Value directly.
                    paramGammaSel.ValueEnum = (int)_projector.GammaSel;
                    paramGammaSDR.ValueEnum = (int)_projector.GammaSDR;
                    paramGammaHdrEOTF.ValueEnum = (int)_projector.GammaHDREOTF;
                    paramGammaHLG.ValueEnum = (int)_projector.GammaHLG;
                    paramGammaHdrRange.ValueEnum = (int)_projector.GammaHDRRange;

                    paramKneeOn.Value = _projector.KneeOn;
                    paramKneePoint.Value = _projector.KneePoint;
                    paramKneeSlope.Value = _projector.KneeSlope;
                    paramKneeSmooth.Value = _projector.KneeSmooth;

                    paramHue.Value = _projector.Hue;
                    paramSaturation.Value = _projector.Saturation;
                    paramSharpness.Value = _projector.Sharpness;
                    // Sharpness is loaded first and then enabled or disabled by input source, so
                    // the value is still shown when the control is disabled.
                    ParamImageSharpness();
                    break;
                //Color Settings
                #endregion

                #region case CommandCategory.Color
                case CommandCategory.Color:
                    paramColorSpace.ValueEnum = (int)_projector.ColorSpace;
                    paramColorTemp.ValueEnum = (int)_projector.ColorTemp;
                    paramColorMode.ValueEnum = (int)_projector.ColorMode;
                    
                    paramRedLift.Value = _projector.RedLift;
                    paramGreenLift.Value = _projector.GreenLift;
                    paramBlueLift.Value = _projector.BlueLift;
                    paramRedGain.Value = _projector.RedGain;
                    paramGreenGain.Value = _projector.GreenGain;
                    paramBlueGain.Value = _projector.BlueGain;
                    break;
                #endregion

                #region case CommandCategory.ColorMax
                case CommandCategory.ColorMax:
                    // ColorMax is cast to int for its parameter control; the coordinate fields
                    // below are plain numeric up-down controls with no handler wired in this
                    // class's Init methods.
                    paramColorMax.Value = (int)_projector.ColorMax;
                    // The bounds of the first control in each group are applied to every control
                    // in that group, so all eight MCGD fields are expected to share one range.
                    float percentLimit = (float)nudMCGDGX.Maximum;
                    float smallestPercent = (float)nudMCGDGX.Minimum;

                    // Each value is clamped into Minimum..Maximum before the float to decimal
                    // cast, because NumericUpDown.Value throws ArgumentOutOfRangeException outside
                    // that range. With a range of 0 to 1, 1.25 gives Min 1 then Max 1, and -0.05
                    // gives Min -0.05 then Max 0. McgdData must hold at least 8 entries: indexes 0
                    // to 7 fill the green, red, blue and white x and y fields in that order.
                    nudMCGDGX.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[0], percentLimit), smallestPercent);
                    nudMCGDGY.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[1], percentLimit), smallestPercent);
                    nudMCGDRX.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[2], percentLimit), smallestPercent);
                    nudMCGDRY.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[3], percentLimit), smallestPercent);
                    nudMCGDBX.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[4], percentLimit), smallestPercent);
                    nudMCGDBY.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[5], percentLimit), smallestPercent);
                    nudMCGDWX.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[6], percentLimit), smallestPercent);
                    nudMCGDWY.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[7], percentLimit), smallestPercent);

                    // The first TCGD set uses nudTCGDGX1's range for all fourteen fields.
                    // Tcgd1Data indexes 0 to 13 fill green, red, blue, white, magenta, yellow and
                    // cyan x and y in that order, so the array needs at least 14 entries.
                    percentLimit = (float)nudTCGDGX1.Maximum;
                    smallestPercent = (float)nudTCGDGX1.Minimum;
                    nudTCGDGX1.Value = (decimal)Math.Max(Math.Min(_projector.Tcgd1Data[0], percentLimit), smallestPercent);
                    nudTCGDGY1.Value = (decimal)Math.Max(Math.Min(_projector.Tcgd1Data[1], percentLimit), smallestPercent);
                    nudTCGDRX1.Value = (decimal)Math.Max(Math.Min(_projector.Tcgd1Data[2], percentLimit), smallestPercent);
                    nudTCGDRY1.Value = (decimal)Math.Max(Math.Min(_projector.Tcgd1Data[3], percentLimit), smallestPercent);
                    nudTCGDBX1.Value = (decimal)Math.Max(Math.Min(_projector.Tcgd1Data[4], percentLimit), smallestPercent);
                    nudTCGDBY1.Value = (decimal)Math.Max(Math.Min(_projector.Tcgd1Data[5], percentLimit), smallestPercent);
                    nudTCGDWX1.Value = (decimal)Math.Max(Math.Min(_projector.Tcgd1Data[6], percentLimit), smallestPercent);
                    nudTCGDWY1.Value = (decimal)Math.Max(Math.Min(_projector.Tcgd1Data[7], percentLimit), smallestPercent);
                    nudTCGDMX1.Value = (decimal)Math.Max(Math.Min(_projector.Tcgd1Data[8], percentLimit), smallestPercent);
                    nudTCGDMY1.Value = (decimal)Math.Max(Math.Min(_projector.Tcgd1Data[9], percentLimit), smallestPercent);
                    nudTCGDYX1.Value = (decimal)Math.Max(Math.Min(_projector.Tcgd1Data[10], percentLimit), smallestPercent);
                    nudTCGDYY1.Value = (decimal)Math.Max(Math.Min(_projector.Tcgd1Data[11], percentLimit), smallestPercent);
                    nudTCGDCX1.Value = (decimal)Math.Max(Math.Min(_projector.Tcgd1Data[12], percentLimit), smallestPercent);
                    nudTCGDCY1.Value = (decimal)Math.Max(Math.Min(_projector.Tcgd1Data[13], percentLimit), smallestPercent);

                    // Same mapping for the second TCGD set, clamped to nudTCGDGX2's range;
                    // Tcgd2Data also needs at least 14 entries.
                    percentLimit = (float)nudTCGDGX2.Maximum;
                    smallestPercent = (float)nudTCGDGX2.Minimum;
                    nudTCGDGX2.Value = (decimal)Math.Max(Math.Min(_projector.Tcgd2Data[0], percentLimit), smallestPercent);
                    nudTCGDGY2.Value = (decimal)Math.Max(Math.Min(_projector.Tcgd2Data[1], percentLimit), smallestPercent);
                    nudTCGDRX2.Value = (decimal)Math.Max(Math.Min(_projector.Tcgd2Data[2], percentLimit), smallestPercent);
                    nudTCGDRY2.Value = (decimal)Math.Max(Math.Min(_projector.Tcgd2Data[3], percentLimit), smallestPercent);
                    nudTCGDBX2.Value = (decimal)Math.Max(Math.Min(_projector.Tcgd2Data[4], percentLimit), smallestPercent);
                    nudTCGDBY2.Value = (decimal)Math.Max(Math.Min(_projector.Tcgd2Data[5], percentLimit), smallestPercent);
                    nudTCGDWX2.Value = (decimal)Math.Max(Math.Min(_projector.Tcgd2Data[6], percentLimit), smallestPercent);
                    nudTCGDWY2.Value = (decimal)Math.Max(Math.Min(_projector.Tcgd2Data[7], percentLimit), smallestPercent);
                    nudTCGDMX2.Value = (decimal)Math.Max(Math.Min(_projector.Tcgd2Data[8], percentLimit), smallestPercent);
                    nudTCGDMY2.Value = (decimal)Math.Max(Math.Min(_projector.Tcgd2Data[9], percentLimit), smallestPercent);
                    nudTCGDYX2.Value = (decimal)Math.Max(Math.Min(_projector.Tcgd2Data[10], percentLimit), smallestPercent);
                    nudTCGDYY2.Value = (decimal)Math.Max(Math.Min(_projector.Tcgd2Data[11], percentLimit), smallestPercent);
                    nudTCGDCX2.Value = (decimal)Math.Max(Math.Min(_projector.Tcgd2Data[12], percentLimit), smallestPercent);
                    nudTCGDCY2.Value = (decimal)Math.Max(Math.Min(_projector.Tcgd2Data[13], percentLimit), smallestPercent);
                    break;
                #endregion

                //Manual Color Matching Settings
                #region case CommandCategory.ManualColorMatching
                case CommandCategory.ManualColorMatching:
                    // Each of the six colors gets gain, hue and saturation, followed by the three
                    // white-balance values. The handlers for all of these are attached in
                    // InitColorControl, not in a separate method.
                    paramColorBlueGain.Value = _projector.HSGGainBlue;
                    paramColorBlueHue.Value = _projector.HSGHueBlue;
                    paramColorBlueSaturation.Value = _projector.HSGSaturationBlue;

                    paramColorCyanGain.Value = _projector.HSGGainCyan;
                    paramColorCyanHue.Value = _projector.HSGHueCyan;
                    paramColorCyanSaturation.Value = _projector.HSGSaturationCyan;

                    paramColorGreenGain.Value = _projector.HSGGainGreen;
                    paramColorGreenHue.Value = _projector.HSGHueGreen;
                    paramColorGreenSaturation.Value = _projector.HSGSaturationGreen;

                    paramColorMagentaGain.Value = _projector.HSGGainMagenta;
                    paramColorMagentaHue.Value = _projector.HSGHueMagenta;
                    paramColorMagentaSaturation.Value = _projector.HSGSaturationMagenta;

                    paramColorRedGain.Value = _projector.HSGGainRed;
                    paramColorRedHue.Value = _projector.HSGHueRed;
                    paramColorRedSaturation.Value = _projector.HSGSaturationRed;

                    paramColorYellowGain.Value = _projector.HSGGainYellow;
                    paramColorYellowHue.Value = _projector.HSGHueYellow;
                    paramColorYellowSaturation.Value = _projector.HSGSaturationYellow;

                    paramColorWBBlue.Value = _projector.HSGWhiteBalanceBlue;
                    paramColorWBGreen.Value = _projector.HSGWhiteBalanceGreen;
                    paramColorWBRed.Value = _projector.HSGWhiteBalanceRed;
                    break;
                #endregion

                #region case CommandCategory.Blanking
                case CommandCategory.Blanking:
                    // The four edges are refreshed here under Blanking, while their handlers are
                    // attached in InitGeometryControl.
                    paramBlankingT.Value = _projector.BlankingT;
                    paramBlankingB.Value = _projector.BlankingB;
                    paramBlankingL.Value = _projector.BlankingL;
                    paramBlankingR.Value = _projector.BlankingR;
                    break;
                #endregion

                #region case CommandCategory.Laser
                case CommandCategory.Laser:
                    paramLaserMode.ValueEnum = (int)_projector.LaserMode;
                    paramLaserPower.Value = _projector.LaserPower;
                    // Laser and filter hours are shown, but unlike mode and power they get no
                    // handler in InitLaserControl.
                    paramLaserHours.Value = _projector.LaserHours;
                    paramFilterHours.Value = _projector.FilterHours;
                    break;
                #endregion

                #region case CommandCategory.OSD
                case CommandCategory.OSD:
                    paramOSDMenuPos.ValueEnum = (int)_projector.OSDMenuPosition;
                    // The OSD settings are enum selectors, cast to int for ValueEnum.
                    paramOSDTransparency.ValueEnum = (int)_projector.OSDTransparency;
                    paramOSDTimer.ValueEnum = (int)_projector.OSDTimer;
                    break;
                #endregion

                #region case CommandCategory.LampMode
                // No controls are refreshed for LampMode.
                case CommandCategory.LampMode:
                    break;
                #endregion
                #region case CommandCategory.Network
                case CommandCategory.Network:
                    // DHCP is the only network control wired to ParamLanDHCP_ValueChanged rather
                    // than to the shared handler.
                    paramLanDHCP.Value = _projector.LanDHCP;
                    paramLanIP.Value = _projector.LanIP;
                    paramLanSubnet.Value = _projector.LanSubnet;
                    paramLanGateway.Value = _projector.LanGateway;
                    paramLanDNS.Value = _projector.LanDNS;
                    paramLanMac.Value = _projector.LanMac;
                    paramLanAmxControl.Value = _projector.LanAmxControl;
                    break;
                #endregion

                #region case CommandCategory.Information
                case CommandCategory.Information:

                    // The Information values are for display only: none of these controls gets a
                    // ValueChanged handler in the Init methods.
                    paramProjectorModel.Value = _projector.ModelName;
                    paramProjectorSerial.Value = _projector.SerialNo;
                    paramSoftVersion.Value = _projector.SoftwareVersion;
                    paramSignalInfo.Value = _projector.Signal;
                    paramInputChStatus.Value = _projector.InputChStatus;
                    paramAtmosAltitude.Value = _projector.AtmosAltitude;
                    paramPowerInTemp.Value = _projector.PowerInTemperature;
                    paramDMDTemp.Value = _projector.DmdTemp;
                    paramLaserTemp.Value = _projector.LaserTempInfo;
                    paramWheelSpeed.Value = _projector.WheelSpeedInfo;
                    paramFansSpeedInfo.Value = _projector.FansSpeedInfo;
                    paramPumpSpeed1.Value = _projector.Pump1Speed;
                    paramPumpSpeed2.Value = _projector.Pump2Speed;
                    paramPumpSpeed3.Value = _projector.Pump3Speed;
                    paramPumpSpeed4.Value = _projector.Pump4Speed;
                    paramPumpSpeed5.Value = _projector.Pump5Speed;
                    paramTotalHours.Value = _projector.TotalHours;
                    paramPower.Value = _projector.Power;
                    break;
                #endregion

                #region case CommandCategory.Setup
                case CommandCategory.Setup:
                    // HighAltitude, Orientation and BlankScreen are cast to int, and ErrorStatus
                    // is shown through ToString(). The error status and code fields get no handler
                    // in InitSetupControl.
                    paramHighAltitude.Value = (int)_projector.HighAltitude;
                    paramSetupOrientation.Value = (int)_projector.Orientation;
                    paramBlankScreen.Value = (int)_projector.BlankScreen;
                    paramStartupLogo.Value = _projector.StartupLogo;
                    paramAutoPowerOff.Value = _projector.AutoPowerOff;
                    paramAutoPowerON.Value = _projector.AutoPowerOn;
                    paramInfraredEnable.Value = _projector.IREnable;
                    paramErrorStatus.Value = _projector.ErrorStatus.ToString();
                    paramErrorCode.Value = _projector.ErrorCode;
                    break;
                #endregion

                case CommandCategory.Test:
                    break;
                case CommandCategory.Advanced:
                    break;
            }
            // Cleared only after the switch, so every control write above happens with the flag
            // raised.
            _internalChanging = false;
        }

        /// <summary>
        /// Refreshes the Input pane controls that depend on the input source, from _projector.
        /// Order matters for the format list. ParamInputFormatOption swaps the combo's data source
        /// between the SDI and HDMI lists before InputFormat is selected, so the enum value lands
        /// in the list that matches the current source.
        /// </summary>
        private void ParamCatInput()
        {
            if (_projector == null)
                return;

            paramRGBRange.ValueEnum = (int)_projector.RGBRange;
            ParamRGBRangeOption();
            ParamInputFormatOption();
            paramInputFormat.ValueEnum = (int)_projector.InputFormat;
            paramInputTransFormat.ValueEnum = (int)_projector.InputTransFormat;
            ParamInputTransFormatOption();
            paramUpconvert.ValueEnum = (int)_projector.UpConvert;
            ParamUpconvertOption();
            paramPattern.ValueEnum = (int)_projector.PatternIF;
            paramTestPattern2.ValueEnum = (int)_projector.TestPatternIF2;
            ParamImageSharpness();
        }

        /// <summary>
        /// Upconvert is editable only when the input source is SDI; every other source disables it.
        /// Like the other option helpers, it reads _projector without a null check, so callers must
        /// make sure a projector is attached.
        /// </summary>
        private void ParamUpconvertOption()
        {
            switch (_projector.InputSrc)
            {
                case Input8k.SDI:
                    paramUpconvert.Enabled = true;
                    break;
                default:
                    paramUpconvert.Enabled = false;
                    break;
            }
        }

        /// <summary>
        /// The input transport format is editable only for SDI; any other source disables it.
        /// </summary>
        private void ParamInputTransFormatOption()
        {
            switch (_projector.InputSrc)
            {
                case Input8k.SDI:
                    paramInputTransFormat.Enabled = true;
                    break;
                default:
                    paramInputTransFormat.Enabled = false;
                    break;
            }
        }

        /// <summary>
        /// RGB range is editable only for HDMI and DRATEREX inputs.
        /// </summary>
        private void ParamRGBRangeOption()
        {
            // Enables RGB range for HDMI and DisplayPort and disables it for every other source.
            switch (_projector.InputSrc)
            {
                case Input8k.HDMI:
                case Input8k.DisplayPort:
                    paramRGBRange.Enabled = true;
                    break;
                default:
                    paramRGBRange.Enabled = false;
                    break;
            }

        }

        /// <summary>
        /// For SDI and HDMI the format combo is enabled, given the list for that source, and
        /// RedrawList rebuilds its items. For any other source it is only disabled, so its data
        /// source stays whatever was last assigned.
        /// </summary>
        private void ParamInputFormatOption()
        {
            switch (_projector.InputSrc)
            {
                case Input8k.SDI:
                    paramInputFormat.Enabled = true;
                    paramInputFormat.ComboBoxDataSource = InputFormatSDI;
                    paramInputFormat.RedrawList();
                    break;
                case Input8k.HDMI:
                    paramInputFormat.Enabled = true;
                    paramInputFormat.ComboBoxDataSource = InputFormatHDMI;
                    paramInputFormat.RedrawList();
                    break;
                default:
                    paramInputFormat.Enabled = false;
                    break;
            }
        }
        /// <summary>
        /// Sharpness is editable only for SDI. It is called from both the Input and the Image
        /// refresh, so its state follows the source whichever pane is shown.
        /// </summary>
        private void ParamImageSharpness()
        {
            switch (_projector.InputSrc)
            {
                case Input8k.SDI:
                    paramSharpness.Enabled = true;
                    break;
                default:
                    paramSharpness.Enabled = false;
                    break;
            }
        }
        #endregion

        #region Helper Functions

        internal void UpdateTaskPaneUI(CommandCategory category)
        {
            switch (category)
            {
                default:
                    break;
            }
        }

        /// <summary>
        /// 线程安全  IsHandleCreated在那里创建
        /// </summary>
        /// <param name="callBack">目标委托</param>
        /// <param name="args">目标参数</param>
        internal void ThreadSafeCallback(Delegate callBack, object[] args)
        {
            // Invoke runs the delegate synchronously on the thread that owns the handle and blocks
            // the caller until it returns. Without a handle, or once disposal has begun, the call
            // is dropped silently instead of throwing.
            if (IsHandleCreated && (!IsDisposed && !Disposing))
                Invoke(callBack, args);
        }
        #endregion

        #region Command Initialization

        /// <summary>
        /// Called once, setup pane buttons to use properly
        /// </summary>
        internal void InitializeControl()
        {
            // Each pane's Text is its caption and its Tag holds the CommandCategory it stands for;
            // the home pane carries None.
            taskPaneHome.Text = "Select Task";
            taskPaneHome.Tag = CommandCategory.None;

            // The handler is attached before the home pane is selected, so a change event raised
            // by that selection reaches it.
            panelGroupContainer.SelectedPanelChanged += new EventHandler(panelGroupContainer_SelectedPanelChanged);
            panelGroupContainer.SelectedPanel = taskPaneHome;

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

            taskPaneColor.Text = "Color";
            taskPaneColor.Tag = CommandCategory.Color;

            taskPaneInput.Text = "Input Source";
            taskPaneInput.Tag = CommandCategory.Input;

            taskPaneInformation.Text = "Information";
            taskPaneInformation.Tag = CommandCategory.Information;

            taskPaneLens.Text = "Lens";
            taskPaneLens.Tag = CommandCategory.Lens;

            taskPaneLaser.Text = "Laser";
            taskPaneLaser.Tag = CommandCategory.Laser;

            taskPaneColorMax.Text = "ColorMax Configuration";
            taskPaneColorMax.Tag = CommandCategory.ColorMax;

            taskPaneManualColorMatching.Text = "Manual Color Matching";
            taskPaneManualColorMatching.Tag = CommandCategory.ManualColorMatching;

            taskPaneBlanking.Text = "Blanking";
            taskPaneBlanking.Tag = CommandCategory.Blanking;

            // The Init methods below attach handlers with +=. A second call to InitializeControl
            // would attach each handler again and make it run twice per change.
            InitInputSourceControl();
            InitLensControl();
            InitImageControl();
            InitColorControl();
            InitGeometryControl();
            InitLaserControl();
            InitSetupControl();
            InitNetworkSetup();
            InitOSDSetup();
        }

        private void InitInputSourceControl()
        {
            // Every input-source parameter goes through the shared Parameter_ValueChanged handler.
            paramInput.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramInputFormat.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramInputTransFormat.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramRGBRange.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramUpconvert.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramPattern.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramTestPattern2.ValueChanged += new EventHandler(Parameter_ValueChanged);
        }

        private void InitLensControl()
        {
            // Only the lock is wired here; the zoom, focus and shift controls get no ValueChanged
            // handler in this method.
            paramLensLock.ValueChanged += new EventHandler(Parameter_ValueChanged);
        }

        private void InitImageControl()
        {
            paramDynamicBlack.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramFreeze.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramP8.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramBrightness.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramContrast.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramGammaSel.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramGammaSDR.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramGammaHdrEOTF.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramGammaHLG.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramGammaHdrRange.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramKneeOn.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramKneePoint.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramKneeSlope.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramKneeSmooth.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramHue.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramSaturation.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramSharpness.ValueChanged += new EventHandler(Parameter_ValueChanged);
        }

        private void InitColorControl()
        {
            paramColorSpace.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramColorTemp.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramColorMode.ValueChanged += new EventHandler(Parameter_ValueChanged);
            // The ColorMax selector is wired here with the color controls, and the manual color
            // matching controls follow.
            paramColorMax.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramRedLift.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramGreenLift.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramBlueLift.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramRedGain.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramGreenGain.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramBlueGain.ValueChanged += new EventHandler(Parameter_ValueChanged);

            paramColorBlueGain.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramColorBlueHue.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramColorBlueSaturation.ValueChanged += new EventHandler(Parameter_ValueChanged);

            paramColorCyanGain.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramColorCyanHue.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramColorCyanSaturation.ValueChanged += new EventHandler(Parameter_ValueChanged);

            paramColorGreenGain.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramColorGreenHue.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramColorGreenSaturation.ValueChanged += new EventHandler(Parameter_ValueChanged);

            paramColorMagentaGain.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramColorMagentaHue.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramColorMagentaSaturation.ValueChanged += new EventHandler(Parameter_ValueChanged);

            paramColorRedGain.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramColorRedHue.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramColorRedSaturation.ValueChanged += new EventHandler(Parameter_ValueChanged);

            paramColorYellowGain.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramColorYellowHue.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramColorYellowSaturation.ValueChanged += new EventHandler(Parameter_ValueChanged);

            paramColorWBBlue.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramColorWBGreen.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramColorWBRed.ValueChanged += new EventHandler(Parameter_ValueChanged);

        }

        private void InitGeometryControl()
        {
            // The blanking edges are wired in the geometry method, although their display is
            // refreshed by the Blanking case.
            paramBlankingL.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramBlankingT.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramBlankingR.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramBlankingB.ValueChanged += new EventHandler(Parameter_ValueChanged);
        }

        private void InitLaserControl()
        {
            paramLaserPower.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramLaserMode.ValueChanged += new EventHandler(Parameter_ValueChanged);
        }

        private void InitSetupControl()
        {
            paramSetupOrientation.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramHighAltitude.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramBlankScreen.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramStartupLogo.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramAutoPowerOff.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramAutoPowerON.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramInfraredEnable.ValueChanged += new EventHandler(Parameter_ValueChanged);
        }

        private void InitNetworkSetup()
        {
            paramLanDHCP.ValueChanged += new EventHandler(ParamLanDHCP_ValueChanged);
            paramLanIP.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramLanSubnet.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramLanGateway.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramLanDNS.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramLanMac.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramLanAmxControl.ValueChanged += new EventHandler(Parameter_ValueChanged);
        }

        private void InitOSDSetup()
        {
            paramOSDMenuPos.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramOSDTransparency.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramOSDTimer.ValueChanged += new EventHandler(Parameter_ValueChanged);
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// 获取或设置IAppSettings
        /// </summary>
        [Browsable(false)]
        public IAppSettings ApplicationSettings
        {
            set
            {
                // Write-only: the settings are stored in _appSettings and the property has no
                // getter.
                _appSettings = value;
            }
        }

        /// <summary>
        /// 获取设备所用的UI
        /// </summary>
        [Browsable(false)]
        public Control HostControl
        {
            get
            {
                // Returns this user control itself, so a host can place it in its own layout.
                return this as Control;
            }
        }

        /// <summary>
        /// 设置或获取当前选中的类
        /// </summary>
        [Browsable(false)]
        public CommandCategory SelectedCategory
        {
            set
            {
                // Only a different category triggers SelectTaskPane, so assigning the current
                // value again neither reselects nor refreshes the pane.
                if (value != _selectedcategory)
                {
                    _selectedcategory = value;
                    SelectTaskPane(_selectedcategory);
                }
            }
            get
            {
                return _selectedcategory;
            }
        }

        /// <summary>
        /// Returns the current task pane
        /// </summary>
        [Browsable(false)]
        public Panel SelectedTaskPane
        {
            // Reads straight from the panel container, so it reflects the container's selection
            // even when SelectedCategory was not used to change it.
            get { return panelGroupContainer.SelectedPanel; }
        }

        /// <summary>
        /// 设置或获取当前选中的视图
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ProjectorViewElement SelectedView
        {
            // The casts to object force a reference comparison, bypassing any == operator the view
            // type defines. The setter does not store the value itself; it passes it to
            // SelectTaskView.
            set
            {
                // if the view passed in in not currently selected
                if ((object)value != (object)_selectedView)
                    SelectTaskView(value);
            }
            get
            {
                return _selectedView;
            }
        }
        #endregion

        #region Helpers

        /// <summary>
        /// 执行鼠标返回指令，是我们所需要的一个指令，指令在外壳界面和线程中执行
        /// </summary>
        /// <param name="command">发回给前端</param>
        internal void ExecuteMouseCommand(ProjectorCommand command)
        {
            Capture = true;  //获得鼠标的捕获
            try
            {
                // Control.MouseButtons reads the live button state, so the loop ends once the left
                // button is released. Capture keeps this control receiving mouse input even if the
                // pointer leaves it.
                while (MouseButtons.HasFlag(MouseButtons.Left))
                {
                    _projector.SendCommand(command);  //发送鼠标指令
                    // DoEvents lets the message loop run between sends so the UI stays responsive
                    // and the release is processed. The 100 ms sleep spaces the repeats to roughly
                    // ten per second while the button is held.
                    Application.DoEvents();
                    Thread.Sleep(100);
                }
            }
            finally
            {
                // Released in finally so an exception from SendCommand does not leave the mouse
                // captured.
                Capture = false;
            }
        }

        /// <summary>
        /// 提交指令
        /// </summary>
        /// <param name="command">指令</param>
        internal void ExecuteCommand(ProjectorCommand command)
        {
            try
            {
                // The wait cursor covers only the call to BeginSendCommand.
                Cursor.Current = Cursors.WaitCursor;

                _projector.BeginSendCommand(command);  //提交发送指令标志
            }
            catch (Exception ex)
            {
                // Restored before the message box so the dialog is not shown with the wait cursor;
                // finally restores it again on the success path too.
                Cursor.Current = Cursors.Default;
                // Any exception from BeginSendCommand is shown here and not rethrown, so the
                // button handlers that call this still go on to their refresh.
                MessageBox.Show(ex.Message, "Send Command", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        #region blanking control events
        private void buttonBlankingReset_Clicked(object sender, EventArgs e)
        {
            ExecuteCommand(ProjectorCommand.BlankingReset);
            // The pane is reread after the reset so the blanking fields show the projector's
            // values.
            RefreshTaskPane(taskPaneBlanking);
        }
        #endregion

        #region ColorMax Controls Events
        private void btnResetMCGD_Click(object sender, EventArgs e)
        {
            DialogResult dialog1;
            // Only the MCGD reset asks for confirmation; any answer other than Yes leaves the
            // projector unchanged.
            dialog1 = MessageBox.Show("Are you sure you want to modify the MCGD for this projector?", "Modify MCGD", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
            switch (dialog1)
            {
                case DialogResult.Yes:
                    ExecuteCommand(ProjectorCommand.ResetUserMcgd);
                    RefreshTaskPane(taskPaneColorMax);
                    break;
                case DialogResult.No:
                    break;
            }
        }

        private void btnResetTCGD1_Click(object sender, EventArgs e)
        {
            // The TCGD resets send without a confirmation prompt and then reread the ColorMax
            // pane, which repopulates all three coordinate groups.
            ExecuteCommand(ProjectorCommand.ResetUserTcgd1);
            RefreshTaskPane(taskPaneColorMax);
        }

        private void btnResetTCGD2_Click(object sender, EventArgs e)
        {
            ExecuteCommand(ProjectorCommand.ResetUserTcgd2);
            RefreshTaskPane(taskPaneColorMax);
        }
        #endregion
    #endregion
    }
}
