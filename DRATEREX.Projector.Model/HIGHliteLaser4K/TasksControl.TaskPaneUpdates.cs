/*
 * Copies projector state into the task pane controls, then sets which controls, links and
 * containers are enabled, one command category at a time. DisplayTaskPaneParameters reads
 * properties of the _projector field and writes them into controls while _internalChanging is held
 * true. The Update…UI methods, chosen through UpdateTaskPaneUI, then read either those control
 * values or the projector itself to set Enabled, IsExpanded, ReadOnly and caption states. Several
 * Update methods read control values rather than the projector, so they match the projector only
 * after DisplayTaskPaneParameters has run for the same category. The warp path shares
 * EnableWarpSettings, which can close all five warp containers and opens at most the one it is
 * given. The error path starts an asynchronous read instead of changing controls.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DRATEREX.Tools;
using DRATEREX.Controls;

namespace DRATEREX.Projector.Model.HIGHliteLaser4K
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region Internal Functions
        /// <summary>
        /// Writes the projector's current values for one category into that category's controls; a
        /// category with no case writes nothing. Enum properties are cast to int, so each such
        /// control receives the enum's numeric value.
        /// </summary>
        internal void DisplayTaskPaneParameters(CommandCategory category)
        {
            // With no projector attached there is nothing to read, and returning here leaves
            // _internalChanging untouched.
            if (_projector == null)
            {
                return;
            }
            // Raised for the whole switch so that code checking this flag can tell these
            // programmatic writes from user edits; it is cleared only after the switch completes.
            _internalChanging = true;
            switch (category)
            {
                // Range refreshes the input and test pattern selectors, and UpdateTaskPaneUI also
                // routes Range to the input pane.
                case CommandCategory.Range:
                    paramInput.Value                   = (int)_projector.Input;
                    paramTestPattern.Value             = (int)_projector.TestPattern;
                    break;
                case CommandCategory.Lens:
                   // Lens lock drives the lock control and every lens movement control. A locked
                   // lens (true) disables the focus, save/recall and zoom panels and the five
                   // centre and direction buttons, and unlocking enables them all again.
                   paramLensLock.Value                 = _projector.LensLock;
                    panelLensFocus.Enabled             = !_projector.LensLock;
                    panelLensSaveRecall.Enabled        = !_projector.LensLock;
                    panelLensZoom.Enabled              = !_projector.LensLock;
                    buttonLensCenter.Enabled           = !_projector.LensLock;
                    buttonLensDown.Enabled             = !_projector.LensLock;
                    buttonLensUp.Enabled               = !_projector.LensLock;
                    buttonLensLeft.Enabled             = !_projector.LensLock;
                    buttonLensRight.Enabled            = !_projector.LensLock;
                    break;
                case CommandCategory.Image:
                   // UpdateColorTaskPaneUI later reads paramColorMode, set here, to choose which
                   // colour links are usable.
                   paramColorSpace.Value               = (int)_projector.ColorSpace;
                    paramColorTemp.Value               = (int)_projector.ColorTemp;
                    paramColorMode.Value               = (int)_projector.ColorMode;
                    break;
                case CommandCategory.Color:
                    // UpdateColorMaxTaskPaneUI reads this value back as a ColorMax1 to choose
                    // which gamut-data links are enabled.
                    paramColorMax.Value                = (int)_projector.ColorMax;
                    break;
                case CommandCategory.MCGD:
                    // Each box gets its McgdData entry clamped to the box's own Minimum and
                    // Maximum: Math.Min caps the top and Math.Max lifts the bottom. With bounds 0
                    // and 1, a reading of 1.25 becomes 1 and -0.1 becomes 0, so an out-of-range
                    // reading appears at the nearest limit instead of being written outside it.
                    // Indices 0 to 7 are read, so the array needs at least eight entries, taken as
                    // X/Y pairs in the order G, R, B, W.
                    nudMCGDGX.Value    =(decimal)Math.Max(Math.Min(_projector.McgdData[0],(float)nudMCGDGX.Maximum), (float)nudMCGDGX.Minimum);         
                    nudMCGDGY.Value   =(decimal)Math.Max(Math.Min(_projector.McgdData[1], (float)nudMCGDGY.Maximum), (float)nudMCGDGY.Minimum);        
                    nudMCGDRX.Value   =(decimal)Math.Max(Math.Min(_projector.McgdData[2], (float)nudMCGDRX.Maximum), (float)nudMCGDRX.Minimum);        
                    nudMCGDRY.Value   =(decimal)Math.Max(Math.Min(_projector.McgdData[3], (float)nudMCGDRY.Maximum), (float)nudMCGDRY.Minimum);        
                    nudMCGDBX.Value   =(decimal)Math.Max(Math.Min(_projector.McgdData[4], (float)nudMCGDBX.Maximum), (float)nudMCGDBX.Minimum);        
                    nudMCGDBY.Value   =(decimal)Math.Max(Math.Min(_projector.McgdData[5], (float)nudMCGDBY.Maximum), (float)nudMCGDBY.Minimum);        
                    nudMCGDWX.Value   =(decimal)Math.Max(Math.Min(_projector.McgdData[6], (float)nudMCGDWX.Maximum), (float)nudMCGDWX.Minimum);        
                    nudMCGDWY.Value   =(decimal)Math.Max(Math.Min(_projector.McgdData[7], (float)nudMCGDWY.Maximum), (float)nudMCGDWY.Minimum);        
                    break;
                case CommandCategory.TCGDR1:
               // Uses the same clamping as the MCGD case over fourteen Tcgd1Data entries, indices
               // 0 to 13, taken as X/Y pairs in the order G, R, B, W, M, Y, C.
               nudTCGDGX1.Value = (decimal)Math.Max(Math.Min(_projector.Tcgd1Data[0], (float)nudTCGDGX1.Maximum), (float)nudTCGDGX1.Minimum);
                nudTCGDGY1.Value = (decimal)Math.Max(Math.Min(_projector.Tcgd1Data[1], (float)nudTCGDGY1.Maximum), (float)nudTCGDGY1.Minimum);
                nudTCGDRX1.Value = (decimal)Math.Max(Math.Min(_projector.Tcgd1Data[2], (float)nudTCGDRX1.Maximum), (float)nudTCGDRX1.Minimum);
                nudTCGDRY1.Value = (decimal)Math.Max(Math.Min(_projector.Tcgd1Data[3], (float)nudTCGDRY1.Maximum), (float)nudTCGDRY1.Minimum);
                nudTCGDBX1.Value = (decimal)Math.Max(Math.Min(_projector.Tcgd1Data[4], (float)nudTCGDBX1.Maximum), (float)nudTCGDBX1.Minimum);
                nudTCGDBY1.Value = (decimal)Math.Max(Math.Min(_projector.Tcgd1Data[5], (float)nudTCGDBY1.Maximum), (float)nudTCGDBY1.Minimum);
                nudTCGDWX1.Value = (decimal)Math.Max(Math.Min(_projector.Tcgd1Data[6], (float)nudTCGDWX1.Maximum), (float)nudTCGDWX1.Minimum);
                nudTCGDWY1.Value = (decimal)Math.Max(Math.Min(_projector.Tcgd1Data[7], (float)nudTCGDWY1.Maximum), (float)nudTCGDWY1.Minimum);
                nudTCGDMX1.Value = (decimal)Math.Max(Math.Min(_projector.Tcgd1Data[8], (float)nudTCGDMX1.Maximum), (float)nudTCGDMX1.Minimum);
                nudTCGDMY1.Value = (decimal)Math.Max(Math.Min(_projector.Tcgd1Data[9], (float)nudTCGDMY1.Maximum), (float)nudTCGDMY1.Minimum);
                nudTCGDYX1.Value = (decimal)Math.Max(Math.Min(_projector.Tcgd1Data[10], (float)nudTCGDYX1.Maximum), (float)nudTCGDYX1.Minimum);
                nudTCGDYY1.Value = (decimal)Math.Max(Math.Min(_projector.Tcgd1Data[11], (float)nudTCGDYY1.Maximum), (float)nudTCGDYY1.Minimum);
                nudTCGDCX1.Value = (decimal)Math.Max(Math.Min(_projector.Tcgd1Data[12], (float)nudTCGDCX1.Maximum), (float)nudTCGDCX1.Minimum);
                nudTCGDCY1.Value = (decimal)Math.Max(Math.Min(_projector.Tcgd1Data[13], (float)nudTCGDCY1.Maximum), (float)nudTCGDCY1.Minimum);
                    break;
                case CommandCategory.TCGDR2:
                   // Mirrors the TCGDR1 case for the second set, reading Tcgd2Data indices 0 to 13
                   // into the boxes suffixed 2.
                   nudTCGDGX2.Value = (decimal)Math.Max(Math.Min(_projector.Tcgd2Data[0], (float)nudTCGDGX2.Maximum), (float)nudTCGDGX2.Minimum);
                    nudTCGDGY2.Value = (decimal)Math.Max(Math.Min(_projector.Tcgd2Data[1], (float)nudTCGDGY2.Maximum), (float)nudTCGDGY2.Minimum);
                    nudTCGDRX2.Value = (decimal)Math.Max(Math.Min(_projector.Tcgd2Data[2], (float)nudTCGDRX2.Maximum), (float)nudTCGDRX2.Minimum);
                    nudTCGDRY2.Value = (decimal)Math.Max(Math.Min(_projector.Tcgd2Data[3], (float)nudTCGDRY2.Maximum), (float)nudTCGDRY2.Minimum);
                    nudTCGDBX2.Value = (decimal)Math.Max(Math.Min(_projector.Tcgd2Data[4], (float)nudTCGDBX2.Maximum), (float)nudTCGDBX2.Minimum);
                    nudTCGDBY2.Value = (decimal)Math.Max(Math.Min(_projector.Tcgd2Data[5], (float)nudTCGDBY2.Maximum), (float)nudTCGDBY2.Minimum);
                    nudTCGDWX2.Value = (decimal)Math.Max(Math.Min(_projector.Tcgd2Data[6], (float)nudTCGDWX2.Maximum), (float)nudTCGDWX2.Minimum);
                    nudTCGDWY2.Value = (decimal)Math.Max(Math.Min(_projector.Tcgd2Data[7], (float)nudTCGDWY2.Maximum), (float)nudTCGDWY2.Minimum);
                    nudTCGDMX2.Value = (decimal)Math.Max(Math.Min(_projector.Tcgd2Data[8], (float)nudTCGDMX2.Maximum), (float)nudTCGDMX2.Minimum);
                    nudTCGDMY2.Value = (decimal)Math.Max(Math.Min(_projector.Tcgd2Data[9], (float)nudTCGDMY2.Maximum), (float)nudTCGDMY2.Minimum);
                    nudTCGDYX2.Value = (decimal)Math.Max(Math.Min(_projector.Tcgd2Data[10], (float)nudTCGDYX2.Maximum), (float)nudTCGDYX2.Minimum);
                    nudTCGDYY2.Value = (decimal)Math.Max(Math.Min(_projector.Tcgd2Data[11], (float)nudTCGDYY2.Maximum), (float)nudTCGDYY2.Minimum);
                    nudTCGDCX2.Value = (decimal)Math.Max(Math.Min(_projector.Tcgd2Data[12], (float)nudTCGDCX2.Maximum), (float)nudTCGDCX2.Minimum);
                    nudTCGDCY2.Value = (decimal)Math.Max(Math.Min(_projector.Tcgd2Data[13], (float)nudTCGDCY2.Maximum), (float)nudTCGDCY2.Minimum);
                    break;
                case CommandCategory.Adjust:
                    // Adjust fills the auto test pattern switch, the gain, hue and saturation for
                    // six colours, and three white-balance values, all copied without conversion
                    // or clamping.
                    paramAutoTestPattern.Value         = _projector.AutoTestPattern;
                    paramColorBlueGain.Value           = _projector.HSGGainBlue;
                    paramColorBlueHue.Value            = _projector.HSGHueBlue;
                    paramColorBlueSaturation.Value     = _projector.HSGSaturationBlue;
                    paramColorCyanGain.Value           = _projector.HSGGainCyan;
                    paramColorCyanHue.Value            = _projector.HSGHueCyan;
                    paramColorCyanSaturation.Value     = _projector.HSGSaturationCyan;
                    paramColorGreenGain.Value          = _projector.HSGGainGreen;
                    paramColorGreenHue.Value           = _projector.HSGHueGreen;
                    paramColorGreenSaturation.Value    = _projector.HSGSaturationGreen;
                    paramColorMagentaGain.Value        = _projector.HSGGainMagenta;
                    paramColorMagentaHue.Value         = _projector.HSGHueMagenta;
                    paramColorMagentaSaturation.Value  = _projector.HSGSaturationMagenta;
                    paramColorRedGain.Value            = _projector.HSGGainRed;
                    paramColorRedHue.Value             = _projector.HSGHueRed;
                    paramColorRedSaturation.Value      = _projector.HSGSaturationRed;
                    paramColorYellowGain.Value         = _projector.HSGGainYellow;
                    paramColorYellowHue.Value          = _projector.HSGHueYellow;
                    paramColorYellowSaturation.Value   = _projector.HSGSaturationYellow;
                    paramColorWBBlue.Value             = _projector.HSGWhiteBalanceBlue;
                    paramColorWBGreen.Value            = _projector.HSGWhiteBalanceGreen;
                    paramColorWBRed.Value              = _projector.HSGWhiteBalanceRed;
                    break;
                case CommandCategory.Cinema:
                    // Gains and lifts for the three primaries are copied as they are, with no
                    // clamping.
                    paramRedGain.Value                 = _projector.RedGain;
                    paramGreenGain.Value               = _projector.GreenGain;
                    paramBlueGain.Value                = _projector.BlueGain;
                    paramRedLift.Value                 = _projector.RedLift;
                    paramGreenLift.Value               = _projector.GreenLift;
                    paramBlueLift.Value                = _projector.BlueLift;
                    break;
                case CommandCategory.ImageAdjust:
                    // Gamma and LightOffTimer are converted to int for their controls; the other
                    // six values are assigned directly.
                    paramBrightness.Value              = _projector.Brightness;
                    paramContrast.Value                = _projector.Contrast;
                    paramGamma.Value                   = (int)_projector.Gamma;
                    paramHue.Value                     = _projector.Hue;
                    paramSaturation.Value              = _projector.Saturation;
                    paramFreeze.Value                  = _projector.Freeze;
                    paramDynamicBlack.Value            = _projector.DynamicBlack;
                    paramLightOffTimer.Value           = (int)_projector.LightOffTimer;
                    break;
                case CommandCategory.Laser:
                // Laser and LaserSetup share one body, so either category refreshes the same five
                // controls.
                case CommandCategory.LaserSetup:
                    paramLaserMode.Value               = (int)_projector.LaserMode;
                    paramLaserPower.Value              = _projector.LaserPower;
                    // The Function case also writes paramHighAltitude, so the control shows the
                    // value from whichever of the two categories ran last.
                    paramHighAltitude.Value            = (int)_projector.HighAltitude;
                    paramLaserHours.Value              = _projector.LaserHours;
                    // A LaserStatus of 0 is shown as Off, and any other value, not only 1, is
                    // shown as On.
                    paramLaserStatus.Value             = (_projector.LaserStatus == 0) ? "Off" : "On";
                    break;
                case CommandCategory.DisplayMode:
                    // UpdateGeometryPanelUI re-reads DigitalZoom from the projector, not from this
                    // control, to decide whether pan and scan are usable.
                    paramOverscan.Value                = (int)_projector.OverScan;
                    paramAspectRatio.Value             = (int)_projector.AspectRatio;
                    paramDigitalZoom.Value             = _projector.DigitalZoom;
                    paramDigitalPan.Value              = _projector.DigitalZoomPan;
                    paramDigitalScan.Value             = _projector.DigitalZoomScan;
                    break;
                case CommandCategory.VGASetup:
                    paramVGATracking.Value             = _projector.VGATracking;
                    paramVGASyncLevel.Value            = _projector.VGASyncLevel;
                    paramVGAPhase.Value                = _projector.VGAPhase;
                    break;
                case CommandCategory.Geometric:
                    // The warp combo index is the numeric value of ActiveWarp, so its items must
                    // line up with that enum. EnableWarpSettings tests paramCustomWarp, set next,
                    // to decide whether the combo is locked.
                    cboWarpMode.SelectedIndex          = (int)_projector.ActiveWarp;
                    paramCustomWarp.Value              = (int)_projector.WarpCustomModeEx;
                    paramHKeystone.Value               = _projector.HorzKeystone;
                    paramVKeystone.Value               = _projector.VertKeystone;
                    paramRotation.Value                = _projector.Rotation;
                    paramHorzPinBarrel.Value           = _projector.HorzPinBarrel;
                    paramVertPinBarrel.Value           = _projector.VertPinBarrel;
                    // Each of the four corners is split into X and Y across eight controls.
                    param4CornerULX.Value              = _projector.Corner4UL.X;
                    param4CornerULY.Value              = _projector.Corner4UL.Y;
                    param4CornerURX.Value              = _projector.Corner4UR.X;
                    param4CornerURY.Value              = _projector.Corner4UR.Y;
                    param4CornerLLX.Value              = _projector.Corner4LL.X;
                    param4CornerLLY.Value              = _projector.Corner4LL.Y;
                    param4CornerLRX.Value              = _projector.Corner4LR.X;
                    param4CornerLRY.Value              = _projector.Corner4LR.Y;
                    paramArcTop.Value                  = _projector.ArcTop;
                    paramArcBottom.Value               = _projector.ArcBottom;
                    paramArcLeft.Value                 = _projector.ArcLeft;
                    paramArcRight.Value                = _projector.ArcRight;
                    paramKeystoneRotation.Value        = _projector.KeystoneRotation;
                    paramPinBarrelKeystoneH.Value      = _projector.PinBarrelKeystoneH;
                    paramPinBarrelKeystoneV.Value      = _projector.PinBarrelKeystoneV;
                    paramPinBarrelRotation.Value       = _projector.PinBarrelRotation;
                    break;
                case CommandCategory.Patch:
                    // UpdateEdgeBlendTaskPaneUI reads paramEBStatus to gate every edge blend
                    // control, while UpdatePIPTaskPaneUI reads the same status from the projector.
                    paramEBStatus.Value                = _projector.EdgeBlendStatus;
                    paramEBAlignPattern.Value          = _projector.EdgeBlendAlignPattern;
                    // A width of zero is shown as EB_WIDTH_OFF instead of 0, and any non-zero
                    // width is shown unchanged. For example, EdgeBlendTop 0 writes EB_WIDTH_OFF,
                    // while 120 writes 120.
                    paramEBWidthT.Value                = (_projector.EdgeBlendTop == 0) ? EB_WIDTH_OFF : _projector.EdgeBlendTop;
                    paramEBWidthB.Value                = (_projector.EdgeBlendBottom == 0) ? EB_WIDTH_OFF : _projector.EdgeBlendBottom;
                    paramEBWidthL.Value                = (_projector.EdgeBlendLeft == 0) ? EB_WIDTH_OFF : _projector.EdgeBlendLeft;
                    paramEBWidthR.Value                = (_projector.EdgeBlendRight == 0) ? EB_WIDTH_OFF : _projector.EdgeBlendRight;
                    paramEBBLUT.Value                  = _projector.EdgeBlendBluTop;
                    paramEBBLUB.Value                  = _projector.EdgeBlendBluBottom;
                    paramEBBLUL.Value                  = _projector.EdgeBlendBluLeft;
                    paramEBBLUR.Value                  = _projector.EdgeBlendBluRight;
                    paramEBBLURed.Value                = _projector.EdgeBlendBluRed;
                    paramEBBLUGreen.Value              = _projector.EdgeBlendBluGreen;
                    paramEBBLUBlue.Value               = _projector.EdgeBlendBluBlue;
                    break;
                 case CommandCategory.Sharpness:
                    // NoiseReductionLevel is cast to int for its control, while Sharpness is
                    // assigned directly.
                    paramSharpness.Value               = _projector.Sharpness;
                    paramNoiseReductionLevel.Value     = (int)_projector.NoiseReductionLevel;    
                   break;
                case CommandCategory.Blanking:
                    // The four blanking edges are copied directly; UpdateBlankingTaskPaneUI
                    // enables all four whatever these values are.
                    paramBlankingT.Value               = _projector.BlankingTop; 
                    paramBlankingB.Value               = _projector.BlankingBottom;
                    paramBlankingL.Value               = _projector.BlankingLeft;
                    paramBlankingR.Value               = _projector.BlankingRight;
                    break;
           case CommandCategory.Function:
                    // Function writes paramHighAltitude again (the Laser case also sets it). It
                    // also reads StandbyPower, which the Network case writes into a separate
                    // control.
                    paramSetupOrientation.Value        = (int)_projector.Orientation;                                                                                                                  
                    paramStartupLogo.Value             = _projector.StartupLogo;
                    paramBlankScreen.Value             = (int)_projector.BlankScreen;
                    paramTrigger1.Value                = (int)_projector.Trigger1;
                    paramTrigger2.Value                = (int)_projector.Trigger2;
                    paramAutoSourceInput.Value         = _projector.AutoSource;
                    paramScreenSetting.Value           = (int)_projector.ScreenSetting;
                    paramHighAltitude.Value            = (int)_projector.HighAltitude;
                    paramStandbyPowerSetup.Value       = (int)_projector.StandbyPower;
                    paramStandbyPeriod.Value           = (int)_projector.StandbyPeriod;
                    paramInstantStartup.Value          = _projector.InstantStartup;
                    break;
                case CommandCategory.Memory:
                    paramMemoryPreset.Value            = (int)_projector.RecallPreset;
                    break;
                case CommandCategory.Network:
                    // Address fields are copied as given. UpdateNetworkPanelUI makes paramLanMac
                    // read-only, and paramStandbyPowerNetwork mirrors the same StandbyPower value
                    // shown in the Function pane.
                    paramLanIP.Value                   = _projector.LanIP;
                    paramLanSubnet.Value               = _projector.LanSubnet;
                    paramLanGateway.Value              = _projector.LanGateway;
                    paramLanDNS.Value                  = _projector.LanDNS;
                    paramLanDHCP.Value                 = _projector.LanDHCP;
                    paramLanAmxControl.Value           = _projector.LanAmxControl;
                    paramLanMac.Value                  = _projector.LanMac;
                    paramStandbyPowerNetwork.Value     = (int)_projector.StandbyPower;
                    break;
                case CommandCategory.Information:
                    // Most values go in as read, while ActiveSource and TotalHours are first
                    // turned into strings with ToString.
                    paramSoftVersion.Value             = _projector.SoftVersion;
                    paramSoftVersion1.Value            = _projector.SoftVersion1;
                    paramSoftVersion2.Value            = _projector.SoftVersion2;
                    paramSoftVersion3.Value            = _projector.SoftVersion3;
                    paramProjectorSerial.Value         = _projector.SerialNo;
                    paramProjectorModel.Value          = _projector.ModelName;
                    paramActiveSource.Value            = _projector.ActiveSource.ToString();
                    paramSignalInfo.Value              = _projector.Signal;
                    paramHRefresh.Value                = _projector.HRefresh;
                    paramVRefresh.Value                = _projector.VRefresh;
                    paramPixelClock.Value              = _projector.PixelClock;
                    paramTotalHours.Value              = _projector.TotalHours.ToString();
                    paramWarpKey.Value                 = _projector.WarpKey;
                    break;
                case CommandCategory.Sensor:
                    // The first three sensor readings go in unchanged, and the remaining five are
                    // turned into strings with ToString.
                    paramACVoltage.Value               = _projector.ACVoltage;
                    paramAtmosAltitude.Value           = _projector.AtmosAltitude;
                    paramAtmosPressure.Value           = _projector.AtmosPressure;
                    paramTiltDegree.Value              = _projector.TiltDegree.ToString();
                    paramPortraitDegree.Value          = _projector.PortraitDegree.ToString();
                    paramTilt.Value                    = _projector.Tilt.ToString();
                    paramAltitudeInfo.Value            = _projector.AltitudeInfo.ToString();
                    paramLaserPowerInfo.Value          = _projector.LaserPowerInfo.ToString();
                    break;
                case CommandCategory.Temperature:
                    // Every reading in this category is passed through ToString before it is
                    // assigned.
                    paramPowerInTemp.Value             = _projector.PowerInTemp.ToString();
                    paramRadiatorInTemp.Value          = _projector.RadiatorInTemp.ToString();
                    paramDmdTemp.Value                 = _projector.DMDTemp.ToString();
                    paramLaserBank1Temp.Value          = _projector.LaserBank1Temp.ToString();
                    paramLaserBank2Temp.Value          = _projector.LaserBank2Temp.ToString();
                    paramWaterPumpSpeed.Value          = _projector.WaterPumpSpeed.ToString();
                    break;
                case CommandCategory.Status:
                    // Both status values are turned into strings; UpdateTaskPaneUI uses the
                    // projector's ErrorStatus for Status to decide whether to read error details.
                    paramErrorStatus.Value             = _projector.ErrorStatus.ToString();
                    paramErrorCode.Value               = _projector.ErrorCode.ToString();
                    break;
                case CommandCategory.SystemConfiguration:
                    // SystemConfiguration refreshes only the edge blend status, the same control
                    // the Patch case writes.
                    paramEBStatus.Value                = _projector.EdgeBlendStatus;
                    break;
                case CommandCategory.Option:
                    // The language, menu position, transparency and timer are cast to int, while
                    // the message box setting is assigned directly.
                    paramOSDLanguage.Value             = (int)_projector.OSDLanguage;
                    paramOSDMenuPos.Value              = (int)_projector.OSDMenuPos;
                    paramOSDTransparency.Value         = (int)_projector.OSDTransparency;
                    paramOSDTimer.Value                = (int)_projector.OSDTimer;
                    paramOSDMessageBox.Value           = _projector.OSDMessageBox;
                    break;
                case CommandCategory.IR:
                    // Both IR values are copied without conversion.
                    paramInfraredEnable.Value          = _projector.IREnable;
                    paramInfraredCode.Value            = _projector.IRCode;
                    break;
                case CommandCategory.PIP:
                    // PipMode is assigned without conversion, while input and position are cast to
                    // int. UpdatePIPTaskPaneUI then reads paramPIPMode back to enable the controls
                    // that depend on it.
                    paramPIPMode.Value                 = _projector.PipMode;
                    paramPIPInput.Value                = (int)_projector.PipInput;
                    paramPIPPosition.Value             = (int)_projector.PipPosition;
                    break;
                case CommandCategory.WOL:
                    // Power-on, power-off and schedule flags are copied, along with on and off day
                    // and time values for two schedules.
                    paramAutoPowerOn.Value             = _projector.AutoPowerOn;
                    paramAutoPowerOff.Value            = _projector.AutoPowerOff;
                    paramSchedulePower.Value           = _projector.SchedulePower;
                    paramSchedule1OnDay.Value          = _projector.Schedule1OnDay;
                    paramSchedule1OnTime.Value         = _projector.Schedule1OnTime;
                    paramSchedule1OffDay.Value         = _projector.Schedule1OffDay;
                    paramSchedule1OffTime.Value        = _projector.Schedule1OffTime;
                    paramSchedule2OnDay.Value          = _projector.Schedule2OnDay;
                    paramSchedule2OnTime.Value         = _projector.Schedule2OnTime;
                    paramSchedule2OffDay.Value         = _projector.Schedule2OffDay;
                    paramSchedule2OffTime.Value        = _projector.Schedule2OffTime;
                    break;
                case CommandCategory.RTC:
                    // Date, time and time zone are copied as the projector reports them.
                    paramClockDate.Value               = _projector.Date;
                    paramClockTime.Value               = _projector.Time;
                    paramClockTimeZone.Value           = _projector.TimeZone;
                    break;
            }
            // Cleared only on the normal path; the early return above never set the flag.
            _internalChanging = false;
        }

        /// <summary>
        /// Chooses the enabling routine for one category. Several categories share a routine (Input
        /// with Range, Warp with Geometric, EdgeBlend with Patch), and a category without a case
        /// changes nothing. Input, Warp and EdgeBlend have no case in DisplayTaskPaneParameters, so
        /// for them only the enabled state is refreshed.
        /// </summary>
        internal void UpdateTaskPaneUI(CommandCategory category)
        {
            switch (category)
            {
                case CommandCategory.Laser:
                    UpdateLaserTaskPaneUI();
                    break;
                case CommandCategory.Input:
                case CommandCategory.Range:
                    UpdateInputTaskPaneUI();
                    break;
                case CommandCategory.Image:
                    UpdateColorTaskPaneUI();
                    break;
                case CommandCategory.Color:
                    UpdateColorMaxTaskPaneUI();
                    break;
                case CommandCategory.Warp:
                case CommandCategory.Geometric:
                    UpdateWarpTaskPaneUI();
                    break;
                case CommandCategory.EdgeBlend:
                case CommandCategory.Patch:
                    UpdateEdgeBlendTaskPaneUI();
                    break;
                case CommandCategory.Blanking:
                    UpdateBlankingTaskPaneUI();
                    break;
                case CommandCategory.Picture3D:
                    UpdateSettings3DTaskPaneUI();
                    break;
                case CommandCategory.SystemConfiguration:
                    UpdateSystemConfigTaskPaneUI();
                    break;
               case CommandCategory.Status:
                    UpdateErrorInformationTaskPaneUI();
                    break;
                case CommandCategory.PIP:
                    UpdatePIPTaskPaneUI();
                    break;
                case CommandCategory.Network:
                    UpdateNetworkPanelUI();
                    break;
                case CommandCategory.DisplayMode:
                    // DisplayMode goes to UpdateGeometryPanelUI, which handles digital zoom, pan
                    // and scan rather than the warp containers.
                    UpdateGeometryPanelUI();
                    break;
            }
        }

        internal void UpdateLaserTaskPaneUI()
        {
            LaserMode mode;

            // The mode comes from paramLaserMode, so it matches the projector only after the Laser
            // or LaserSetup values have been displayed.
            mode = (LaserMode)paramLaserMode.Value;
            // Laser power is editable only in Custom laser mode; every other mode disables it.
            paramLaserPower.Enabled = (mode == LaserMode.Custom);
        }

        internal void UpdateInputTaskPaneUI()
        {
            // Every VGA setup entry point (four links and the task pane) is disabled
            // unconditionally, and nothing here reads the selected input.
            // UpdateSystemConfigTaskPaneUI applies the same set.
            linkVGASetup.Enabled = false;
            linkInputVGASetup.Enabled = false;
            linkImageVGASetup.Enabled = false;
            linkSetupVGA.Enabled = false;
            taskPaneVGASetup.Enabled = false;
        }

        internal void UpdateColorTaskPaneUI()
        {
            // The colour mode selector itself is always enabled. Each known mode value opens one
            // path: 0 enables the ColorMax link, 1 manual colour matching plus the auto test
            // pattern, 2 colour temperature, and 3 lifts and gains; every other control in the set
            // is disabled. A value outside 0 to 3 leaves all five controls as they were.
            paramColorMode.Enabled = true;
            switch (paramColorMode.Value)
            {
                case 0:
                    paramColorTemp.Enabled = false;
                    linkColorColorMax.Enabled = true;
                    linkColorManualColorMatching.Enabled = false;
                    linkColorLiftsAndGains.Enabled = false;
                    paramAutoTestPattern.Enabled = false;
                    break;
                case 2:
                    paramColorTemp.Enabled = true;
                    linkColorColorMax.Enabled = false;
                    linkColorManualColorMatching.Enabled = false;
                    linkColorLiftsAndGains.Enabled = false;
                    paramAutoTestPattern.Enabled = false;
                    break;
                case 3:
                    paramColorTemp.Enabled = false;
                    linkColorColorMax.Enabled = false;
                    linkColorManualColorMatching.Enabled = false;
                    linkColorLiftsAndGains.Enabled = true;
                    paramAutoTestPattern.Enabled = false;
                    break;
                case 1:
                    paramColorTemp.Enabled = false;
                    linkColorColorMax.Enabled = false;
                    linkColorManualColorMatching.Enabled = true;
                    linkColorLiftsAndGains.Enabled = false;
                    paramAutoTestPattern.Enabled = true;
                    break;
            }
        }

        internal void UpdateColorMaxTaskPaneUI()
        {
            ColorMax1 value;

            // The MCGD link is enabled for every listed value, TCGD set 1 only for REC709, and set
            // 2 only for Custom. A value not listed here leaves all three links in their previous
            // state.
            value = (ColorMax1)paramColorMax.Value;
            switch (value)
            {
                case ColorMax1.SMPTE:
                case ColorMax1.SMPTE_C:
                case ColorMax1.EBU:
                case ColorMax1.Peak:
                    linkColorMaxMCGD.Enabled = true;
                    linkColorMaxTCGD1.Enabled = false;
                    linkColorMaxTCGD2.Enabled = false;
                    break;
                case ColorMax1.REC709:
                    linkColorMaxMCGD.Enabled = true;
                    linkColorMaxTCGD1.Enabled = true;
                    linkColorMaxTCGD2.Enabled = false;
                    break;
                case ColorMax1.Custom:
                    linkColorMaxMCGD.Enabled = true;
                    linkColorMaxTCGD1.Enabled = false;
                    linkColorMaxTCGD2.Enabled = true;
                    break;
            }
        }

        internal void UpdateSettings3DTaskPaneUI()
        {
        }

        internal void UpdateBlankingTaskPaneUI()
        {
            // All four edges are enabled unconditionally, whatever the projector reports.
            paramBlankingT.Enabled = true;
            paramBlankingB.Enabled = true;
            paramBlankingL.Enabled = true;
            paramBlankingR.Enabled = true;
        }

        internal void UpdateWarpTaskPaneUI()
        {
            WarpMode1 mode;

            // The mode is read from the projector rather than from cboWarpMode. Callers need
            // _projector set, because this method uses it without the null check
            // DisplayTaskPaneParameters makes.
            mode = _projector.GetWarpMode();
            // The flag is held while the combo index changes, so handlers that check it can treat
            // the change as programmatic.
            _internalChanging = true;
            // The combo is enabled first, but EnableWarpSettings may disable it again if a custom
            // warp is active, so its final state depends on paramCustomWarp.
            cboWarpMode.Enabled = true;
            // The index is the enum's numeric value, so the combo items follow the WarpMode1
            // order.
            cboWarpMode.SelectedIndex = (int)mode;
            // _selectedWarp keeps the mode read from the projector in step with the combo.
            _selectedWarp = mode;
            // Both flags are true, so every container is first closed and then only the one for
            // the current mode is enabled and expanded. For example, Arc closes Keystone,
            // Rotation, Cornerstone and Pincushion and opens the Arc container.
            switch (mode)
            {
                case WarpMode1.Keystone:
                    EnableWarpSettings(expandableContainerKeystone, true, true);
                    break;
                case WarpMode1.Rotation:
                    EnableWarpSettings(expandableContainerRotation, true, true);
                    break;
                case WarpMode1.Cornerstone:
                    EnableWarpSettings(expandableContainerCornerstone, true, true);
                    break;
                case WarpMode1.Pincushion:
                    EnableWarpSettings(expandableContainerPincushion, true, true);
                    break;
                case WarpMode1.Arc:
                    EnableWarpSettings(expandableContainerArc, true, true);
                    break;
                default:
                    // Any other mode passes null: all containers stay closed and disabled, and the
                    // combo keeps the enabled state set above unless a custom warp locks it.
                    EnableWarpSettings(null, true, true);
                    break;
            }
            // Cleared after the combo and containers are set, ending the programmatic change.
            _internalChanging = false;
        }

        /// <summary>
        /// Every edge blend control follows paramEBStatus, so this must run after that control
        /// holds the current status, as set by the Patch or SystemConfiguration display.
        /// </summary>
        internal void UpdateEdgeBlendTaskPaneUI()
        {
            bool enabled;
            bool bl_t_dis, bl_b_dis, bl_l_dis, bl_r_dis;

            // Enable group if EB is on
            enabled = paramEBStatus.Value;
            paramEBAlignPattern.Enabled = enabled;
            // Collapsing before disabling means no container is left expanded while edge blending
            // is off.
            if (!enabled)
            {
                // Collapse expandablecontainers
                expandableContainerEBWidth.IsExpanded = false;
                expandableContainerEBBLU.IsExpanded = false;
                expandableContainerEBBLURGB.IsExpanded = false;
            }
            expandableContainerEBWidth.Enabled = enabled;
            expandableContainerEBBLU.Enabled = enabled;
            expandableContainerEBBLURGB.Enabled = enabled;
            // All four edge flags take the same value, so the four width captions switch to or
            // from the (Off) form together. With the status off, each caption gains (Off), such as
            // Top blend (Off).
            bl_t_dis = !enabled;
            bl_b_dis = !enabled;
            bl_l_dis = !enabled;
            bl_r_dis = !enabled;
            // Enable/Disable the BLU controls
            EnableEdgeBlendBLUMode(enabled);
            // The four per-edge BLU controls follow the same status; the RGB BLU controls are not
            // set one by one here and are governed only through their container above.
            paramEBBLUT.Enabled = enabled;
            paramEBBLUB.Enabled = enabled;
            paramEBBLUL.Enabled = enabled;
            paramEBBLUR.Enabled = enabled;
            if (bl_t_dis)
                paramEBWidthT.Caption = "Top blend (Off)";
            else
                paramEBWidthT.Caption = "Top blend";
            if (bl_b_dis)
                paramEBWidthB.Caption = "Bottom blend (Off)";
            else
                paramEBWidthB.Caption  = "Bottom blend";
            if (bl_l_dis)
                paramEBWidthL.Caption = "Left blend (Off)";
            else
                paramEBWidthL.Caption = "Left blend";
            if (bl_r_dis)
                paramEBWidthR.Caption = "Right blend (Off)";
            else
                paramEBWidthR.Caption = "Right blend";
        }

        internal void UpdateSystemConfigTaskPaneUI()
        {
            // Disables the same four VGA links and the VGA task pane as UpdateInputTaskPaneUI,
            // without reading any projector or control value.
            linkVGASetup.Enabled = false;
            linkInputVGASetup.Enabled = false;
            linkImageVGASetup.Enabled = false;
            linkSetupVGA.Enabled = false;
            taskPaneVGASetup.Enabled = false;
        }

        /// <summary>
        /// Only an Error status starts another read. That read fetches ProjectorCommand.ErrorStatus
        /// asynchronously, and its result arrives in Projector_ReadParameterAsyncCallback with this
        /// page's view and pane as state.
        /// </summary>
        internal void UpdateErrorInformationTaskPaneUI()
        {
            AsyncStateData data;

            if (_projector.ErrorStatus == ErrorStatus.Error)
            {
                // The state carries the ErrorInformation category rather than the Status category
                // that led here, so the callback sees the error pane's own category.
                data = new AsyncStateData(CommandCategory.ErrorInformation, _selectedView, taskPaneErrorInformation);
                _projector.BeginReadParameter(ProjectorCommand.ErrorStatus, new AsyncCallback(Projector_ReadParameterAsyncCallback), data);
            }
        }

        internal void UpdatePIPTaskPaneUI()
        {
            // PIP mode can be switched only while edge blending is off on the projector. Input,
            // position and swap follow paramPIPMode.Value even when the mode control is disabled:
            // with edge blending on and PIP mode already true, the mode switch is locked but those
            // three stay enabled.
            if (_projector.EdgeBlendStatus)
                paramPIPMode.Enabled = false;
            else
                paramPIPMode.Enabled = true;
            paramPIPInput.Enabled = paramPIPMode.Value;
            paramPIPPosition.Enabled = paramPIPMode.Value;
            buttonPIPSwap.Enabled = paramPIPMode.Value;
        }

        internal void UpdateNetworkPanelUI()
        {
            // The MAC field is set read-only on each Network refresh, so the address is only
            // displayed.
            paramLanMac.ReadOnly = true;
        }

        internal void UpdateGeometryPanelUI()
        {
            bool enabled;

            #region Comment
            // Disable digital pan and scan if zoom level = 0
            #endregion
            enabled = (_projector.DigitalZoom != 0);
            // For example, a DigitalZoom of 0 disables both controls, while any other value
            // enables both.
            paramDigitalPan.Enabled = enabled;
            paramDigitalScan.Enabled = enabled;
        }

        /// <summary>
        /// Closes the warp containers when forceClose is set and then opens at most the given
        /// container, but only while no custom warp is active. Both parameters default to true.
        /// With forceClose false, containers that are already open stay open, so more than one can
        /// be expanded at once.
        /// </summary>
        internal void EnableWarpSettings(ExpandableContainer container, bool forceExpand = true, bool forceClose = true)
        {
            // All five containers are disabled and collapsed, so a null container leaves none of
            // them usable.
            if (forceClose)
            {
                // Disable and collapse all expandablecontainers
                expandableContainerKeystone.Enabled = false;
                expandableContainerCornerstone.Enabled = false;
                expandableContainerRotation.Enabled = false;
                expandableContainerPincushion.Enabled = false;
                expandableContainerArc.Enabled = false;
                expandableContainerKeystone.IsExpanded = false;
                expandableContainerCornerstone.IsExpanded = false;
                expandableContainerRotation.IsExpanded = false;
                expandableContainerPincushion.IsExpanded = false;
                expandableContainerArc.IsExpanded = false;
            }
            // Warp mode selection only possible when Custom Warp = None
            if (paramCustomWarp.Value != (int)DRATEREX.Projector.Warp.WarpCustomMode.Disabled)
            {
                // With a custom warp active the combo is locked, and the given container is not
                // opened even when one is passed.
                cboWarpMode.Enabled = false;
            }
            else if (container != null)
            {
                // Reached only with no custom warp and a non-null container; a null container with
                // no custom warp leaves the combo's enabled state as it was.
                cboWarpMode.Enabled = true;
                container.Enabled = true;
                if (forceExpand)
                {
                    // Without forceExpand the container is enabled but keeps its current expanded
                    // state.
                    container.IsExpanded = true;
                }
            }
        }
        #endregion
    }
}
