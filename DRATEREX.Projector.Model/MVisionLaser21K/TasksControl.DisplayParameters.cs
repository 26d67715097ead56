/*
 * Copies the selected projector's cached state into the task-pane controls for one command
 * category, then decides which controls may be used from the values those controls now hold.
 * DisplayTaskPaneParameters reads _selectedProjector and writes control values while
 * _internalChanging is true. UpdateTaskPaneUI routes a category to a per-pane routine that reads
 * back control values, not projector properties, and turns controls and links on or off. Running
 * DisplayTaskPaneParameters before UpdateTaskPaneUI for the same category lets those rules see the
 * projector's current settings rather than whatever the controls held before.
 */
namespace DRATEREX.Projector.Model.MVisionLaser21K
{
#region Using Directives
using System;
using System.Drawing;
using System.Drawing.Design;
using System.Linq;
using System.Windows.Forms;
using DRATEREX.Controls;
using DRATEREX.Tools;
#endregion
  public partial class TasksControl : UserControl, ITasksControl
  {
    #region Core

    /// <summary>
    /// Fills the controls of one category's pane from _selectedProjector. Most values go in
    /// directly, with enums cast to int for list-style controls. The manual color-matching numeric
    /// boxes and the digital pan and scan limits are clamped first. Categories with no case, and
    /// VGAConfig and Video, change no controls.
    /// </summary>
    internal void DisplayTaskPaneParameters(CommandCategory category)
    {
      // With no projector selected, nothing is written and _internalChanging is left as it was, so
      // every control keeps its previous value.
      if (_selectedProjector == null) return;

      // Stays true across every assignment in the switch and is lowered only once the switch
      // completes, so all value changes made here happen with the flag raised.
      _internalChanging = true;

      switch (category)
      {
        case CommandCategory.Input:
          // The enum's numeric value becomes the control value, so the control's items must be in
          // the same order as the enum members.
          paramInput.Value = (int)_selectedProjector.Input;
          paramTestPattern.Value = (int)_selectedProjector.TestPattern;
          break;
        case CommandCategory.Lens:
          paramLensLock.Value = _selectedProjector.LensLock;
          // Every lens movement panel and button takes the negation of LensLock, so a locked lens
          // leaves only the lock control usable and an unlocked lens enables all nine.
          panelLensFocus.Enabled = !_selectedProjector.LensLock;
          panelLensSaveRecall.Enabled = !_selectedProjector.LensLock;
          panelLensZoom.Enabled = !_selectedProjector.LensLock;
          buttonLensCenter.Enabled = !_selectedProjector.LensLock;
          buttonLensDown.Enabled = !_selectedProjector.LensLock;
          buttonLensUp.Enabled = !_selectedProjector.LensLock;
          buttonLensLeft.Enabled =!_selectedProjector.LensLock;
          buttonLensRight.Enabled = !_selectedProjector.LensLock;
          break;
        case CommandCategory.ColorManagement:
          paramColorSpace.Value = (int)_selectedProjector.ColorSpace;
          paramColorTemp.Value = (int)_selectedProjector.ColorTemp;
          paramColorMode.Value = (int)_selectedProjector.ColorMode;
          break;
        case CommandCategory.ColorMax:
          paramColorMax.Value = (int)_selectedProjector.ColorMax;
          break;
        case CommandCategory.ManualColorMatchingMcgdConfig:
          // Each value is clamped in float to the box's range before the decimal cast: Min with
          // Maximum, then Max with Minimum. Setting a NumericUpDown Value outside its range
          // throws, so this keeps an out-of-range stored value from failing the whole pane. For
          // example, with a range of 0 to 1, a stored 1.2 shows as 1 and -0.1 shows as 0. McgdData
          // is read at indexes 0 through 7, so it needs at least eight entries.
          nudMCGDGX.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[0], (float)nudMCGDGX.Maximum), (float)nudMCGDGX.Minimum);
          nudMCGDGY.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[1], (float)nudMCGDGY.Maximum), (float)nudMCGDGY.Minimum);
          nudMCGDRX.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[2], (float)nudMCGDRX.Maximum), (float)nudMCGDRX.Minimum);
          nudMCGDRY.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[3], (float)nudMCGDRY.Maximum), (float)nudMCGDRY.Minimum);
          nudMCGDBX.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[4], (float)nudMCGDBX.Maximum), (float)nudMCGDBX.Minimum);
          nudMCGDBY.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[5], (float)nudMCGDBY.Maximum), (float)nudMCGDBY.Minimum);
          nudMCGDWX.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[6], (float)nudMCGDWX.Maximum), (float)nudMCGDWX.Minimum);
          nudMCGDWY.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[7], (float)nudMCGDWY.Maximum), (float)nudMCGDWY.Minimum);
          break;
        case CommandCategory.ManualColorMatchingTcgd1Config:
          // Same clamping as the Mcgd boxes, reading Tcgd1Data at indexes 0 through 13. The array
          // needs at least fourteen entries, taken as x and y pairs in the order of the boxes.
          nudTCGDGX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[0], (float)nudTCGDGX1.Maximum), (float)nudTCGDGX1.Minimum);
          nudTCGDGY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[1], (float)nudTCGDGY1.Maximum), (float)nudTCGDGY1.Minimum);
          nudTCGDRX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[2], (float)nudTCGDRX1.Maximum), (float)nudTCGDRX1.Minimum);
          nudTCGDRY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[3], (float)nudTCGDRY1.Maximum), (float)nudTCGDRY1.Minimum);
          nudTCGDBX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[4], (float)nudTCGDBX1.Maximum), (float)nudTCGDBX1.Minimum);
          nudTCGDBY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[5], (float)nudTCGDBY1.Maximum), (float)nudTCGDBY1.Minimum);
          nudTCGDWX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[6], (float)nudTCGDWX1.Maximum), (float)nudTCGDWX1.Minimum);
          nudTCGDWY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[7], (float)nudTCGDWY1.Maximum), (float)nudTCGDWY1.Minimum);
          nudTCGDMX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[8], (float)nudTCGDMX1.Maximum), (float)nudTCGDMX1.Minimum);
          nudTCGDMY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[9], (float)nudTCGDMY1.Maximum), (float)nudTCGDMY1.Minimum);
          nudTCGDYX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[10], (float)nudTCGDYX1.Maximum), (float)nudTCGDYX1.Minimum);
          nudTCGDYY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[11], (float)nudTCGDYY1.Maximum), (float)nudTCGDYY1.Minimum);
          nudTCGDCX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[12], (float)nudTCGDCX1.Maximum), (float)nudTCGDCX1.Minimum);
          nudTCGDCY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[13], (float)nudTCGDCY1.Maximum), (float)nudTCGDCY1.Minimum);
          break;
        case CommandCategory.ManualColorMatchingTcgd2Config:
          // The second set repeats the first set's fourteen-entry layout and clamping, reading
          // Tcgd2Data.
          nudTCGDGX2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[0], (float)nudTCGDGX2.Maximum), (float)nudTCGDGX2.Minimum);
          nudTCGDGY2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[1], (float)nudTCGDGY2.Maximum), (float)nudTCGDGY2.Minimum);
          nudTCGDRX2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[2], (float)nudTCGDRX2.Maximum), (float)nudTCGDRX2.Minimum);
          nudTCGDRY2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[3], (float)nudTCGDRY2.Maximum), (float)nudTCGDRY2.Minimum);
          nudTCGDBX2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[4], (float)nudTCGDBX2.Maximum), (float)nudTCGDBX2.Minimum);
          nudTCGDBY2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[5], (float)nudTCGDBY2.Maximum), (float)nudTCGDBY2.Minimum);
          nudTCGDWX2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[6], (float)nudTCGDWX2.Maximum), (float)nudTCGDWX2.Minimum);
          nudTCGDWY2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[7], (float)nudTCGDWY2.Maximum), (float)nudTCGDWY2.Minimum);
          nudTCGDMX2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[8], (float)nudTCGDMX2.Maximum), (float)nudTCGDMX2.Minimum);
          nudTCGDMY2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[9], (float)nudTCGDMY2.Maximum), (float)nudTCGDMY2.Minimum);
          nudTCGDYX2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[10], (float)nudTCGDYX2.Maximum), (float)nudTCGDYX2.Minimum);
          nudTCGDYY2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[11], (float)nudTCGDYY2.Maximum), (float)nudTCGDYY2.Minimum);
          nudTCGDCX2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[12], (float)nudTCGDCX2.Maximum), (float)nudTCGDCX2.Minimum);
          nudTCGDCY2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[13], (float)nudTCGDCY2.Maximum), (float)nudTCGDCY2.Minimum);
          break;
        case CommandCategory.ImageControl:
          // The hue, saturation, gain and white-balance values are written without clamping,
          // unlike the color-matching boxes above.
          paramAutoTestPattern.Value = _selectedProjector.AutoTestPattern;
          paramColorBlueGain.Value = _selectedProjector.HSGGainBlue;
          paramColorBlueHue.Value = _selectedProjector.HSGHueBlue;
          paramColorBlueSaturation.Value = _selectedProjector.HSGSaturationBlue;
          paramColorCyanGain.Value = _selectedProjector.HSGGainCyan;
          paramColorCyanHue.Value = _selectedProjector.HSGHueCyan;
          paramColorCyanSaturation.Value = _selectedProjector.HSGSaturationCyan;
          paramColorGreenGain.Value = _selectedProjector.HSGGainGreen;
          paramColorGreenHue.Value = _selectedProjector.HSGHueGreen;
          paramColorGreenSaturation.Value = _selectedProjector.HSGSaturationGreen;
          paramColorMagentaGain.Value = _selectedProjector.HSGGainMagenta;
          paramColorMagentaHue.Value = _selectedProjector.HSGHueMagenta;
          paramColorMagentaSaturation.Value = _selectedProjector.HSGSaturationMagenta;
          paramColorRedGain.Value = _selectedProjector.HSGGainRed;
          paramColorRedHue.Value = _selectedProjector.HSGHueRed;
          paramColorRedSaturation.Value = _selectedProjector.HSGSaturationRed;
          paramColorYellowGain.Value = _selectedProjector.HSGGainYellow;
          paramColorYellowHue.Value = _selectedProjector.HSGHueYellow;
          paramColorYellowSaturation.Value = _selectedProjector.HSGSaturationYellow;
          paramColorWBBlue.Value = _selectedProjector.HSGWhiteBalanceBlue;
          paramColorWBGreen.Value = _selectedProjector.HSGWhiteBalanceGreen;
          paramColorWBRed.Value = _selectedProjector.HSGWhiteBalanceRed;
          break;
        case CommandCategory.ColorLiftsAndGains:
          paramRedGain.Value = _selectedProjector.RedGain;
          paramGreenGain.Value = _selectedProjector.GreenGain;
          paramBlueGain.Value = _selectedProjector.BlueGain;
          paramRedLift.Value = _selectedProjector.RedLift;
          paramGreenLift.Value = _selectedProjector.GreenLift;
          paramBlueLift.Value = _selectedProjector.BlueLift;
          break;
        case CommandCategory.ImageAdjustment:
          paramBrightness.Value = _selectedProjector.Brightness;
          paramContrast.Value = _selectedProjector.Contrast;
          // Gamma is an enum shown by its numeric value, like the other int-cast list controls.
          paramGamma.Value = (int)_selectedProjector.Gamma;
          paramHue.Value = _selectedProjector.Hue;
          paramSaturation.Value = _selectedProjector.Saturation;
          paramFreeze.Value = _selectedProjector.Freeze;
          paramPictureMode.Value = (int)_selectedProjector.PictureMode;
          paramDynamicBlack.Value = _selectedProjector.DynamicBlack;
          paramLightOffTimer.Value = (int)_selectedProjector.LightOffTimer;
          break;
        // LightControl and Driver share one body, so either category fills the same five laser
        // controls.
        case CommandCategory.LightControl:
        case CommandCategory.Driver:
          paramLaserMode.Value = (int)_selectedProjector.LaserMode;
          paramLaserPower.Value = _selectedProjector.LaserPower;
          paramLaserHours.Value = _selectedProjector.LaserHours;
          // The control index is one less than the enum's numeric value, so an enum value of 1
          // shows as the first entry. The Setup case applies the same offset to the same control.
          paramHighAltitude.Value = (int)_selectedProjector.HighAltitude - 1;
          paramConstantBrightness.Value = _selectedProjector.ConstantBrightness;
          break;
        case CommandCategory.Geometry:
          // Clamps the pan to its bounds: Min with the high bound, then Max with the low bound.
          // With bounds -10 and 10, a pan of 15 gives 10 and -12 gives -10. If the low bound
          // exceeds the high one, the result is the low bound.
          int adjustedPan = Math.Max(Math.Min(_selectedProjector.DigitalZoomPan,
                    _selectedProjector.DigitalZoomPanBoundsHigh),
                    _selectedProjector.DigitalZoomPanBoundsLow);
          int adjustedScan = Math.Max(Math.Min(_selectedProjector.DigitalZoomScan,
             _selectedProjector.DigitalZoomScanBoundsHigh),
             _selectedProjector.DigitalZoomScanBoundsLow);
          // The limits and a starting value for both sliders are set from the projector's bounds
          // and the clamped values before the Value assignments further down.
          paramDigitalPan.SetUnboundLimits(_selectedProjector.DigitalZoomPanBoundsLow, 
              _selectedProjector.DigitalZoomPanBoundsHigh, adjustedPan);
          paramDigitalScan.SetUnboundLimits(_selectedProjector.DigitalZoomScanBoundsLow, 
              _selectedProjector.DigitalZoomScanBoundsHigh, adjustedScan);
          paramOverscan.Value = (int)_selectedProjector.OverScan;
          paramAspectRatio.Value = (int)_selectedProjector.AspectRatio;
          paramDigitalZoom.Value = _selectedProjector.DigitalZoom;
          // These assignments use the projector's unclamped pan and scan, coming after the limits
          // have been updated.
          paramDigitalPan.Value = _selectedProjector.DigitalZoomPan;
          paramDigitalScan.Value = _selectedProjector.DigitalZoomScan;
          break;
        case CommandCategory.Edid:
          paramEdidModeHdmi.Value = (int)_selectedProjector.EdidModeHdmi;
          paramEdidModeHdmi2.Value = (int)_selectedProjector.EdidModeHdmi2;
          paramEdidModeDp.Value = (int)_selectedProjector.EdidModeDp;
          paramEdidModeHdbt.Value = (int)_selectedProjector.EdidModeHdbt;
          break;
        // VGAConfig and Video have cases but write nothing, so their controls keep earlier values.
        case CommandCategory.VGAConfig:
          break;
        case CommandCategory.VGASetup:
          paramVGATracking.Value = _selectedProjector.VGATracking;
          paramVGASyncLevel.Value = _selectedProjector.VGASyncLevel;
          paramVGAPhase.Value = _selectedProjector.VGAPhase;
          break;
        case CommandCategory.Video:
          break;
        case CommandCategory.Warp:
          // The warp mode enum is used directly as the combo index, so the combo's items must
          // follow the enum's numeric order.
          cboWarpMode.SelectedIndex = (int)_selectedProjector.ActiveWarp;
          paramCustomWarp.Value = (int)_selectedProjector.WarpCustomMode;
          paramHKeystone.Value = _selectedProjector.HorzKeystone;
          paramVKeystone.Value = _selectedProjector.VertKeystone;
          paramRotation.Value = _selectedProjector.Rotation;
          paramHorzPinBarrel.Value = _selectedProjector.HorzPinBarrel;
          paramVertPinBarrel.Value = _selectedProjector.VertPinBarrel;
          param4CornerULX.Value = _selectedProjector.Corner4UL.X;
          param4CornerULY.Value = _selectedProjector.Corner4UL.Y;
          param4CornerURX.Value = _selectedProjector.Corner4UR.X;
          param4CornerURY.Value = _selectedProjector.Corner4UR.Y;
          param4CornerLLX.Value = _selectedProjector.Corner4LL.X;
          param4CornerLLY.Value = _selectedProjector.Corner4LL.Y;
          param4CornerLRX.Value = _selectedProjector.Corner4LR.X;
          param4CornerLRY.Value = _selectedProjector.Corner4LR.Y;
          paramArcTop.Value = _selectedProjector.ArcTop;
          paramArcBottom.Value = _selectedProjector.ArcBottom;
          paramArcLeft.Value = _selectedProjector.ArcLeft;
          paramArcRight.Value = _selectedProjector.ArcRight;
          // The custom warp selector and the reset button take opposite conditions on ActiveWarp,
          // so exactly one of the two is enabled.
          paramCustomWarp.Enabled = _selectedProjector.ActiveWarp == WarpMode.Custom;
          buttonResetWarp.Enabled = _selectedProjector.ActiveWarp != WarpMode.Custom;
          break;
        case CommandCategory.Settings3D:
          param3DFormat.Value = (int)_selectedProjector.Format3D;
          param3DDarktime.Value = (int)_selectedProjector.DarkTime3D;
          param3DEyeSwap.Value = (int)_selectedProjector.Dominance3D;
          param3DSyncDelay.Value = _selectedProjector.SynchOffset3D;
          param3DDLPLink.Value = _selectedProjector.DLPlink3D;
          break;
        case CommandCategory.EdgeBlend:
          paramEBStatus.Value = _selectedProjector.EdgeBlendStatus;
          paramEBAlignPattern.Value = _selectedProjector.EdgeBlendAlignPattern;
          // A zero edge-blend width is shown as EB_WIDTH_OFF rather than 0; any other width is
          // shown as stored. The same rule applies to all four edges.
          paramEBWidthT.Value = _selectedProjector.EdgeBlendTop == 0 ? EB_WIDTH_OFF : _selectedProjector.EdgeBlendTop;
          paramEBWidthB.Value = _selectedProjector.EdgeBlendBottom == 0 ? EB_WIDTH_OFF : _selectedProjector.EdgeBlendBottom;
          paramEBWidthL.Value = _selectedProjector.EdgeBlendLeft == 0 ? EB_WIDTH_OFF : _selectedProjector.EdgeBlendLeft;
          paramEBWidthR.Value = _selectedProjector.EdgeBlendRight == 0 ? EB_WIDTH_OFF : _selectedProjector.EdgeBlendRight;
          // The black-level and start values below are copied without the zero substitution used
          // for the widths.
          paramEBBLUT.Value = _selectedProjector.EdgeBlendBluTop;
          paramEBBLUB.Value = _selectedProjector.EdgeBlendBluBottom;
          paramEBBLUL.Value = _selectedProjector.EdgeBlendBluLeft;
          paramEBBLUR.Value = _selectedProjector.EdgeBlendBluRight;
          paramEBBLURed.Value = _selectedProjector.EdgeBlendBluRed;
          paramEBBLUGreen.Value = _selectedProjector.EdgeBlendBluGreen;
          paramEBBLUBlue.Value = _selectedProjector.EdgeBlendBluBlue;
          paramEBBLUAll.Value = _selectedProjector.EdgeBlendBluAll;
          paramEBStartL.Value = _selectedProjector.EdgeBlendLeftStart;
          paramEBStartR.Value = _selectedProjector.EdgeBlendRightStart;
          paramEBStartT.Value = _selectedProjector.EdgeBlendTopStart;
          paramEBStartB.Value = _selectedProjector.EdgeBlendBottomStart;
          paramEBGammaAdjust.Value = _selectedProjector.EdgeBlendGammaAdjust;
          paramEBBLUGammaAdjust.Value = _selectedProjector.EdgeBlendBluGammaAdjust;
          break;
        case CommandCategory.NoiseReduction:
          paramSharpness.Value = _selectedProjector.Sharpness;
          paramNoiseReduction.Value = _selectedProjector.NoiseReduction;
          break;
        case CommandCategory.Screen:
          paramBlankingT.Value = _selectedProjector.BlankingTop;
          paramBlankingB.Value = _selectedProjector.BlankingBottom;
          paramBlankingL.Value = _selectedProjector.BlankingLeft;
          paramBlankingR.Value = _selectedProjector.BlankingRight;
          break;
        case CommandCategory.Setup:
          // Most Setup values are enums shown by numeric value; AutoSource is passed through as
          // is.
          paramSetupOrientation.Value = (int)_selectedProjector.Orientation;
          paramStartupLogo.Value = (int)_selectedProjector.StartupLogo;
          paramBlankScreen.Value = (int)_selectedProjector.BlankScreen;
          paramTrigger1.Value = (int)_selectedProjector.Trigger1;
          paramTrigger2.Value = (int)_selectedProjector.Trigger2;
          paramAutoSourceInput.Value = _selectedProjector.AutoSource;
          paramScreenSetting.Value = (int)_selectedProjector.ScreenSetting;
          // Same minus-one offset as the laser case writes to this control.
          paramHighAltitude.Value = (int)_selectedProjector.HighAltitude - 1;
          paramStandbyModeSetup.Value = (int)_selectedProjector.StandbyMode;
          paramImageLatency.Value = (int)_selectedProjector.ImageLatency;
          paramPicMuteConfig.Value = (int)_selectedProjector.PicMuteConfig;
          paramProjectorColor.Value = (int)_selectedProjector.ProjectorColor;          
          break;
        case CommandCategory.Presets:
          paramMemoryPreset.Value = (int)_selectedProjector.RecallPreset;
          break;
        case CommandCategory.Network:
          paramLanMode.Value = (int)_selectedProjector.NetworkMode;
          // Network addresses and the MAC are assigned as stored, with no conversion.
          paramLanIP.Value = _selectedProjector.LanIP;
          paramLanSubnet.Value = _selectedProjector.LanSubnet;
          paramLanGateway.Value = _selectedProjector.LanGateway;
          paramLanDNS.Value = _selectedProjector.LanDNS;
          paramLanDHCP.Value = _selectedProjector.LanDHCP;
          paramLanAmxControl.Value = _selectedProjector.LanAmxControl;          
          paramLanMac.Value = _selectedProjector.MAC;
          break;
        case CommandCategory.Information:
          paramSoftVersion.Value = _selectedProjector.SoftVersion;
          paramProjectorSerial.Value = _selectedProjector.SerialNo;
          paramProjectorModel.Value = _selectedProjector.ModelName;
          // Information values that are not already text are turned to strings with ToString, so
          // these controls only display text.
          paramActiveSource.Value = _selectedProjector.ActiveSource.ToString();
          paramSignalInfo.Value = _selectedProjector.Signal;
          paramHRefresh.Value = _selectedProjector.HRefresh;
          paramVRefresh.Value = _selectedProjector.VRefresh;
          paramPixelClock.Value = _selectedProjector.PixelClock;          
          paramTotalHours.Value = _selectedProjector.TotalHours.ToString();
          break;
        case CommandCategory.SystemInformation:
          paramACVoltage.Value = _selectedProjector.ACVoltage;
          paramAtmosAltitude.Value = _selectedProjector.AtmosAltitude;
          paramAtmosPressure.Value = _selectedProjector.AtmosPressure;
          // Sensor readings here and in Temperatures are shown as their ToString text, while the
          // fan-speed groups are assigned directly.
          paramTiltDegree.Value = _selectedProjector.TiltDegree.ToString();
          paramPortraitDegree.Value = _selectedProjector.PortraitDegree.ToString();
          paramTilt.Value = _selectedProjector.Tilt.ToString();
          paramAltitudeInfo.Value = _selectedProjector.AltitudeInfo.ToString();
          paramLaserPowerInfo.Value = _selectedProjector.LaserPowerInfo.ToString();
          break;
        case CommandCategory.Temperatures:
          paramPowerInTemp.Value = _selectedProjector.PowerInTemp.ToString();
          paramRadiatorInTemp.Value = _selectedProjector.RadiatorInTemp.ToString();
          paramDmdTemp.Value = _selectedProjector.DMDTemp.ToString();
          paramLaserBank1Temp.Value = _selectedProjector.LaserBank1Temp.ToString();
          paramLaserBank2Temp.Value = _selectedProjector.LaserBank2Temp.ToString();
          paramWaterPumpSpeed.Value = _selectedProjector.WaterPumpSpeed.ToString();
          paramWaterPumpSpeed2.Value = _selectedProjector.WaterPumpSpeed2.ToString();
          paramFanSpeed1_4.Value = _selectedProjector.FanSpeed1_4;
          paramFanSpeed5_8.Value = _selectedProjector.FanSpeed5_8;
          paramFanSpeed9_12.Value = _selectedProjector.FanSpeed9_12;
          paramFanSpeed13_16.Value = _selectedProjector.FanSpeed13_16;
          paramFanSpeed17_20.Value = _selectedProjector.FanSpeed17_20;
          paramFanSpeed21_24.Value = _selectedProjector.FanSpeed21_24;
          break;
        case CommandCategory.ErrorInformation:
          // Error status and code are shown as text.
          paramErrorStatus.Value = _selectedProjector.ErrorStatus.ToString();
          paramErrorCode.Value = _selectedProjector.ErrorCode.ToString();
          break;
        case CommandCategory.OSD:
          paramOSDLanguage.Value = (int)_selectedProjector.OSDLanguage;
          paramOSDMenuPos.Value = (int)_selectedProjector.OSDMenuPos;
          paramOSDTransparency.Value = (int)_selectedProjector.OSDTransparency;
          paramOSDTimer.Value = (int)_selectedProjector.OSDTimer;
          paramOSDRotation.Value = (int)_selectedProjector.OSDRotation;
          paramOSDMessageBox.Value = _selectedProjector.OSDMessageBox;
          break;
        case CommandCategory.IR:
          paramInfraredEnable.Value = _selectedProjector.IREnable;
          paramInfraredCode.Value = _selectedProjector.IRCode;
          break;
        case CommandCategory.PIP:
          paramPIPMode.Value = _selectedProjector.PipMode;
          paramPIPInput.Value = (int)_selectedProjector.PipInput;
          paramPIPPosition.Value = (int)_selectedProjector.PipPosition;
          break;
        case CommandCategory.Power:
          paramAutoPowerOn.Value = _selectedProjector.AutoPowerOn;
          paramAutoPowerOff.Value = _selectedProjector.AutoPowerOff;
          paramSchedulePower.Value = _selectedProjector.SchedulePower;
          // Each schedule's days and times are copied separately for two on and off schedules.
          paramSchedule1OnDay.Value = _selectedProjector.Schedule1OnDay;
          paramSchedule1OnTime.Value = _selectedProjector.Schedule1OnTime;
          paramSchedule1OffDay.Value = _selectedProjector.Schedule1OffDay;
          paramSchedule1OffTime.Value = _selectedProjector.Schedule1OffTime;
          paramSchedule2OnDay.Value = _selectedProjector.Schedule2OnDay;
          paramSchedule2OnTime.Value = _selectedProjector.Schedule2OnTime;
          paramSchedule2OffDay.Value = _selectedProjector.Schedule2OffDay;
          paramSchedule2OffTime.Value = _selectedProjector.Schedule2OffTime;
          break;
        case CommandCategory.DateTime:
          paramClockDate.Value = _selectedProjector.Date;
          paramClockTime.Value = _selectedProjector.Time;
          paramClockTimeZone.Value = _selectedProjector.TimeZone;
          break;
        case CommandCategory.Mask:
          paramCustomMask.Value = (int)_selectedProjector.CustomMask;
          break;
      }
      // Cleared only after the switch runs for a selected projector.
      _internalChanging = false;
    }

    /// <summary>
    /// Applies the enable rules for one category's pane from the values its controls currently
    /// hold. Only LightControl, not Driver, runs the laser rules. Edid and VGAConfig have explicit
    /// cases that do nothing. Other categories, including most that DisplayTaskPaneParameters
    /// fills, change no enable states here.
    /// </summary>
    internal void UpdateTaskPaneUI(CommandCategory category)
    {
      switch (category)
      {
        case CommandCategory.LightControl:
          UpdateLaserTaskPaneUI();
          break;
        case CommandCategory.Input:
          UpdateInputTaskPaneUI();
          break;
        case CommandCategory.ColorManagement:
          UpdateColorTaskPaneUI();
          break;
        case CommandCategory.ColorMax:
          UpdateColorMaxTaskPaneUI();
          break;
        case CommandCategory.Warp:
          UpdateWarpTaskPaneUI();
          break;
        case CommandCategory.EdgeBlend:
          UpdateEdgeBlendTaskPaneUI();
          break;
        case CommandCategory.Screen:
          UpdateBlankingTaskPaneUI();
          break;
        case CommandCategory.Settings3D:
          UpdateSettings3DTaskPaneUI();
          break;
        case CommandCategory.SystemSetup:
          UpdateSystemConfigTaskPaneUI();
          break;
        case CommandCategory.ErrorInformation:
         UpdateErrorInformationTaskPaneUI();
          break;
        case CommandCategory.PIP:
          UpdatePIPTaskPaneUI();
          break;
        case CommandCategory.Network:
          UpdateNetworkPanelUI();
          break;
        case CommandCategory.Power:
          UpdateSchedulePowerDayTime();
          break;
        case CommandCategory.Edid:
          break;
        case CommandCategory.VGAConfig:
          break;
      }
    }
    
    /// <summary>
    /// Laser power can be edited only in Custom mode with constant brightness off, and constant
    /// brightness can be edited only in Custom mode. For example, Custom with constant brightness
    /// off enables both. Custom with it on enables only the constant-brightness control. Any other
    /// mode disables both.
    /// </summary>
    internal void UpdateLaserTaskPaneUI()
    {
      LaserMode laMode = (LaserMode)paramLaserMode.Value;
      // Reads the checkbox-style value as it is now, so the rule follows whatever
      // DisplayTaskPaneParameters or the user last set.
      bool constB = paramConstantBrightness.Value;

      paramLaserPower.Enabled = (laMode == LaserMode.Custom && !constB);
      paramConstantBrightness.Enabled = (laMode == LaserMode.Custom);
      
    }
    
    /// <summary>
    /// All VGA setup links and the VGA setup pane are disabled whatever input is selected, so the
    /// selected input does not change the outcome.
    /// </summary>
    internal void UpdateInputTaskPaneUI()
    {
      InputMV input = (InputMV)paramInput.Value;

      linkVGASetup.Enabled = false;
      linkInputVGASetup.Enabled = false;
      linkImageVGASetup.Enabled = false;
      linkSetupVGA.Enabled = false;
      taskPaneVGASetup.Enabled = false;

    }

    /// <summary>
    /// Sets which color controls can be used from the 3D format and color mode controls. The 3D
    /// format is read from the 3D pane's control, so that control must already hold the projector's
    /// value for the result to match the device.
    /// </summary>
    internal void UpdateColorTaskPaneUI()
    {
      Format3D mode3D = (Format3D)param3DFormat.Value;

      // Any 3D format other than Off or DualPipe disables color mode, color temperature, the three
      // color links and the auto test pattern, whatever color mode is selected.
      if (mode3D != Format3D.Off && mode3D != Format3D.DualPipe)
      {
        paramColorTemp.Enabled = false;
        paramColorMode.Enabled = false;
        linkColorColorMax.Enabled = false;
        linkColorManualColorMatching.Enabled = false;
        linkColorLiftsAndGains.Enabled = false;
        paramAutoTestPattern.Enabled = false;
      }
      else
      {
        // Color mode is re-enabled here, because the 3D branch above is the only place in this
        // routine that disables it.
        paramColorMode.Enabled = true;
        // Each color mode enables at most one of color temperature, the ColorMax link, the manual
        // color-matching link and the lifts-and-gains link. A value matching none of the cases
        // leaves every enable state as it was.
        switch (paramColorMode.Value)
        {
          case (int)ColorMode.ColorMax:
            paramColorTemp.Enabled = false;
            linkColorColorMax.Enabled = true;
            linkColorManualColorMatching.Enabled = false;
            linkColorLiftsAndGains.Enabled = false;
            paramAutoTestPattern.Enabled = false;
            break;
          case (int)ColorMode.ColorTemperature:
            paramColorTemp.Enabled = true;
            linkColorColorMax.Enabled = false;
            linkColorManualColorMatching.Enabled = false;
            linkColorLiftsAndGains.Enabled = false;
            paramAutoTestPattern.Enabled = false;
            break;
          // HSG is the only mode that enables the auto test pattern, together with the manual
          // color-matching link.
          case (int)ColorMode.HSG:
            paramColorTemp.Enabled = false;
            linkColorColorMax.Enabled = false;
            linkColorManualColorMatching.Enabled = true;
            linkColorLiftsAndGains.Enabled = false;
            paramAutoTestPattern.Enabled = true;
            break;
          // GainsAndLifts enables only the lifts-and-gains link, leaving color temperature, auto
          // test pattern and the other two links disabled.
          case (int)ColorMode.GainsAndLifts:
            paramColorTemp.Enabled = false;
            linkColorColorMax.Enabled = false;
            linkColorManualColorMatching.Enabled = false;
            linkColorLiftsAndGains.Enabled = true;
            paramAutoTestPattern.Enabled = false;
            break;
          default:
            break;
        }
      }
    }
    #endregion
  }
}
