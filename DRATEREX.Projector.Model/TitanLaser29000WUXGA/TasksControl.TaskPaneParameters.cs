/*
 * Copies the projector model's current settings into the task pane controls, one command category
 * at a time, and then works out which dependent controls should be enabled.
 * DisplayTaskPaneParameters reads from _projector and writes into the param*, nud* and other
 * controls, with _internalChanging set to true for the whole run of writes and cleared at the end.
 * UpdateTaskPaneUI maps a category to a per-pane routine that enables or disables controls from
 * values already on screen or from the model. A pane's values are therefore normally displayed
 * first, and its enable state is refreshed afterwards. Two of those routines, for the laser and
 * input panes, are defined here.
 */
#region using statements

using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

#endregion

namespace DRATEREX.Projector.Model.TitanLaser29000WUXGA
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region Private Methods
        
        /// <summary>
        /// Fills the controls for one category from _projector. If _projector is null it returns at
        /// once, so no control changes and _internalChanging is not touched. Otherwise
        /// _internalChanging is true from the first write to the last, so any code that reads the
        /// flag during these assignments sees true.
        /// </summary>
        internal void DisplayTaskPaneParameters(DRATEREX.Tools.CommandCategory category)
        {
            if (_projector == null) return;
            _internalChanging = true;
            

            // Each case writes only its own pane's controls. A category with no case here, such as
            // one that only has an enable routine below, writes nothing and simply clears the
            // flag.
            switch (category)
            {
                
                case DRATEREX.Tools.CommandCategory.Input:
                    // The enum values are cast to int because these param controls take an integer
                    // selection, so the enum's numeric values must line up with the choices the
                    // control offers.
                    paramInput.Value = (int)_projector.Input;
                    paramTestPattern.Value = (int)_projector.TestPattern;
                    break;

                case DRATEREX.Tools.CommandCategory.Lens:
                    // The lock state is shown first and then used as the enable condition for
                    // every lens motion, focus, zoom, type and throw control, so nothing can move
                    // the lens while it is locked.
                    paramLensLock.Value = _projector.LensLock;
                    paramLensType.Value = (int)_projector.LensType;
                    // Receives the lens type just read from the model, so the throw ratio shown
                    // belongs to the lens currently reported.
                    UpdateLensThrowRatio(_projector.LensType);
                    panelLensFocus.Enabled = !_projector.LensLock;
                    panelLensZoom.Enabled = !_projector.LensLock;
                    buttonLensCenter.Enabled = !_projector.LensLock;
                    buttonLensDown.Enabled = !_projector.LensLock;
                    buttonLensUp.Enabled = !_projector.LensLock;
                    buttonLensLeft.Enabled = !_projector.LensLock;
                    buttonLensRight.Enabled = !_projector.LensLock;
                    paramLensType.Enabled = !_projector.LensLock;
                    labelLensThrow.Enabled = !_projector.LensLock;
                    nudLensThrow.Enabled = !_projector.LensLock;
                    break;

                case DRATEREX.Tools.CommandCategory.Color:
                    paramColorSpace.Value = (int)_projector.ColorSpace;
                    paramColorTemp.Value = (int)_projector.ColorTemp;
                    paramColorMode.Value = (int)_projector.ColorMode;
                    break;

                case DRATEREX.Tools.CommandCategory.ColorMax:
                    paramColorMax.Value = (int)_projector.ColorMax;
                    break;

                case DRATEREX.Tools.CommandCategory.MCGD:
                    // Each of the eight values is clamped into its NumericUpDown's range before
                    // the assignment, because setting Value outside Minimum..Maximum throws.
                    // Math.Min caps at Maximum and Math.Max then raises to Minimum. For example,
                    // with a range of 0 to 1, the value 1.2 becomes 1 and -0.1 becomes 0. McgdData
                    // indices 0 to 7 feed the controls in the order written here.
                    nudMCGDGX.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[0], (float)nudMCGDGX.Maximum), (float)nudMCGDGX.Minimum);
                    nudMCGDGY.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[1], (float)nudMCGDGY.Maximum), (float)nudMCGDGY.Minimum);
                    nudMCGDRX.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[2], (float)nudMCGDRX.Maximum), (float)nudMCGDRX.Minimum);
                    nudMCGDRY.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[3], (float)nudMCGDRY.Maximum), (float)nudMCGDRY.Minimum);
                    nudMCGDBX.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[4], (float)nudMCGDBX.Maximum), (float)nudMCGDBX.Minimum);
                    nudMCGDBY.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[5], (float)nudMCGDBY.Maximum), (float)nudMCGDBY.Minimum);
                    nudMCGDWX.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[6], (float)nudMCGDWX.Maximum), (float)nudMCGDWX.Minimum);
                    nudMCGDWY.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[7], (float)nudMCGDWY.Maximum), (float)nudMCGDWY.Minimum);
                    break;

                case DRATEREX.Tools.CommandCategory.TCGD1:
                    // Same clamping as the MCGD block, here over fourteen values: Tcgd1Data
                    // indices 0 to 13 go, in order, to the controls ending in 1.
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

                case DRATEREX.Tools.CommandCategory.TCGD2:
                    // Identical to the TCGD1 block, but reads Tcgd2Data and writes the controls
                    // ending in 2, again indices 0 to 13 in order.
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

                case DRATEREX.Tools.CommandCategory.HSG:
                    // The HSG pane takes the auto test pattern flag, then gain, hue and saturation
                    // for each of six colours, then three white balance values, all assigned
                    // directly without casting.
                    paramAutoTestPattern.Value = _projector.AutoTestPattern;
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

                case DRATEREX.Tools.CommandCategory.Settings:
                    // The gain and lift values for each primary are copied straight from the model
                    // with no conversion.
                    paramRedGain.Value = _projector.RedGain;
                    paramGreenGain.Value = _projector.GreenGain;
                    paramBlueGain.Value = _projector.BlueGain;
                    paramRedLift.Value = _projector.RedLift;
                    paramGreenLift.Value = _projector.GreenLift;
                    paramBlueLift.Value = _projector.BlueLift;
                    break;

                case DRATEREX.Tools.CommandCategory.Picture:
                    paramBrightness.Value = _projector.Brightness;
                    paramContrast.Value = _projector.Contrast;
                    paramGamma.Value = (int)_projector.Gamma;
                    paramHdr.Value = (int)_projector.Hdr;
                    paramBrightnessCorrection.Value = (int)_projector.BrightnessCorrection;
                    paramHue.Value = _projector.Hue;
                    paramSaturation.Value = _projector.Saturation;
                    paramFreeze.Value = _projector.Freeze;
                    paramDynamicBlack.Value = _projector.DynamicBlack;
                    paramSmoothPicture.Value = (int)_projector.SmoothPicture;
                    paramLightOffTimer.Value = (int)_projector.LightOffTimer;
                    // Reads back the DynamicBlack value written a few lines earlier, so the
                    // light-off timer can be edited only while dynamic black is on.
                    paramLightOffTimer.Enabled = paramDynamicBlack.Value;
                    break;

                // LaserSetup has no statements of its own, so it falls into the Laser case and
                // both categories fill the same controls.
                case DRATEREX.Tools.CommandCategory.LaserSetup:
                case DRATEREX.Tools.CommandCategory.Laser:
                    paramLaserMode.Value = (int)_projector.LaserMode;
                    paramLaserPower.Value = _projector.LaserPower;
                    // The same paramHighAltitude control is also written by the SystemConfig case,
                    // so whichever category was displayed last sets it.
                    paramHighAltitude.Value = (int)_projector.HighAltitude;//High Altitude Mode
                    paramLaserHours.Value = _projector.LaserHours;
                    // Any nonzero LaserStatus is shown as "On"; only 0 is shown as "Off".
                    paramLaserStatus.Value = _projector.LaserStatus == 0 ? "Off" : "On";
                    // The checkbox is set only when ConstantBrightness is exactly 1, while the
                    // state text on the next line uses any nonzero value. A value of 2, for
                    // instance, leaves the box unchecked but shows "CBC is operating".
                    paramConstantBrightness.Value = _projector.ConstantBrightness == 1;//CBC Operation
                    paramConstantBrightnessState.Value = _projector.ConstantBrightness != 0 ? "CBC is operating" : "Out of the controllable condition";
                    paramConstantBrightnessTarget.Value = _projector.ConstantBrightnessTarget;//CBC Target Brightness (%)
                    paramMubcEnable.Value = (int)_projector.MubcEnable;
                    paramMubcGroup.Value = _projector.MubcGroup;
                    paramMubcRefreshTime.Value = _projector.MubcRefreshTime;
                    break;

                case DRATEREX.Tools.CommandCategory.Geometry:
                    paramOverscan.Value = (int)_projector.OverScan;
                    paramAspectRatio.Value = (int)_projector.AspectRatio;
                    paramDigitalZoom.Value = _projector.DigitalZoom;
                    paramDigitalPan.Value = _projector.DigitalZoomPan;
                    paramDigitalScan.Value = _projector.DigitalZoomScan;
                    break;

                case DRATEREX.Tools.CommandCategory.VGASetup:
                    paramVGATracking.Value = _projector.VGATracking;
                    paramVGASyncLevel.Value = _projector.VGASyncLevel;
                    paramVGAPhase.Value = _projector.VGAPhase;
                    break;

                case DRATEREX.Tools.CommandCategory.Keystone:
                    // The enum value is used directly as a combo box index, so the WarpMode
                    // numbering must match the order of the items in cboWarpMode. An index beyond
                    // the item count throws.
                    cboWarpMode.SelectedIndex = (int)_projector.ActiveWarp;
                    paramCustomWarp.Value = (int)_projector.WarpCustomModeEx;
                    paramHKeystone.Value = _projector.HorzKeystone;
                    paramVKeystone.Value = _projector.VertKeystone;
                    paramRotation.Value = _projector.Rotation;
                    paramHorzPinBarrel.Value = _projector.HorzPinBarrel;
                    paramVertPinBarrel.Value = _projector.VertPinBarrel;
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
                    paramKeystoneRotation.Value = _projector.KeystoneRotation;
                    paramPinBarrelKeystoneH.Value = _projector.PinBarrelKeystoneH;
                    paramPinBarrelKeystoneV.Value = _projector.PinBarrelKeystoneV;
                    paramPinBarrelRotation.Value = _projector.PinBarrelRotation;
                    
                    // The custom warp selector is usable only in Custom mode, and the reset button
                    // is usable in every other mode, so at most one of the two is enabled at a
                    // time.
                    paramCustomWarp.Enabled = _projector.ActiveWarp == WarpMode.Custom;
                    buttonResetWarp.Enabled = _projector.ActiveWarp != WarpMode.Custom;
                    //LensThrow
                    string colDecimal = string.Empty;
                    // These starting values are placeholders: di and colDecimal are reassigned
                    // before use, and decimal.TryParse always overwrites decTemp, setting it to 0
                    // when parsing fails.
                    int di = -1;
                    decimal decTemp = -1;
                    // The lens throw source is GetWarpMode() here, not ActiveWarp. Only Keystone
                    // and PinBarrel load a throw value; in any other mode both throw controls keep
                    // whatever they showed before.
                    switch (_projector.GetWarpMode())
                    {
                        case WarpMode.Keystone:
                            // Strips any "." from the text form of LensThrow and inserts one
                            // before the last digit, so the digits are read as tenths. For
                            // example, 15 becomes "15" and then "1.5"; 1.5 becomes "15" and then
                            // "1.5"; 20 becomes "2.0".
                            colDecimal = _projector.LensThrow.ToString();
                            colDecimal = colDecimal.Contains(".") ? colDecimal.Replace(".", string.Empty) : colDecimal;
                            di = colDecimal.Length;
                            colDecimal = colDecimal.Insert(di - 1, ".");
                            // InvariantCulture makes "." the decimal separator whatever the
                            // machine's locale, which matters because the point was inserted as a
                            // literal "." above.
                            decimal.TryParse(colDecimal, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decTemp);
                            // The value is assigned only when it falls inside the control's range,
                            // which avoids the exception an out-of-range NumericUpDown value would
                            // raise. An out-of-range or unparsable throw leaves the previous value
                            // on screen.
                            if (nudKeystoneLensThrow.Minimum <= decTemp && nudKeystoneLensThrow.Maximum >= decTemp)
                                nudKeystoneLensThrow.Value = decTemp;
                            break;
                        case WarpMode.PinBarrel:
                            // Same tenths conversion as the Keystone branch, but the result goes
                            // to the pin-barrel throw control and is checked against that
                            // control's own range.
                            colDecimal = _projector.LensThrow.ToString();
                            colDecimal = colDecimal.Contains(".") ? colDecimal.Replace(".", string.Empty) : colDecimal;
                            di = colDecimal.Length;
                            colDecimal = colDecimal.Insert(di - 1, ".");
                            decimal.TryParse(colDecimal, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decTemp);
                            if (nudPinBarrelLensThrow.Minimum <= decTemp && nudPinBarrelLensThrow.Maximum >= decTemp)
                                nudPinBarrelLensThrow.Value = decTemp;
                            break;
                    }
                    // Set after every warp control has been filled, including the throw values, to
                    // record that the Keystone pane has been loaded.
                    warpTaskPaneLoaded = true;
                break;

                case DRATEREX.Tools.CommandCategory.Settings3D:
                    param3DFormat.Value = (int)_projector.Format3D;
                    param3DDarktime.Value = (int)_projector.DarkTime3D;
                    param3DEyeSwap.Value = (int)_projector.Dominance3D;
                    param3DSyncDelay.Value = _projector.SynchOffset3D;
                    param3DEmitterOutControl.Value = (int)_projector.SyncRef3D;
                    // A SyncRefStatus3D above 0 selects the "signal existing" text; 0 or a
                    // negative value selects the "no detect" text.
                    param3DSyncRefStatus.Value = _projector.SyncRefStatus3D > 0 ? "External reference signal existing ( >= 10Hz)" : " No detect the external reference signal (< 10Hz)";
                    break;

                case DRATEREX.Tools.CommandCategory.EdgeBlend:
                    paramEBStatus.Value = _projector.EdgeBlendStatus;
                    paramEBAlignPattern.Value = _projector.EdgeBlendAlignPattern;
                    // A width of 0 is shown as the EB_WIDTH_OFF constant instead of 0. The same
                    // substitution is applied to all four edges; any nonzero width is passed
                    // through unchanged.
                    paramEBWidthT.Value = _projector.EdgeBlendTop == 0 ? EB_WIDTH_OFF : _projector.EdgeBlendTop;
                    paramEBWidthB.Value = _projector.EdgeBlendBottom == 0 ? EB_WIDTH_OFF : _projector.EdgeBlendBottom;
                    paramEBWidthL.Value = _projector.EdgeBlendLeft == 0 ? EB_WIDTH_OFF : _projector.EdgeBlendLeft;
                    paramEBWidthR.Value = _projector.EdgeBlendRight == 0 ? EB_WIDTH_OFF : _projector.EdgeBlendRight;
                    // The BLU values for the four edges and the three colour channels, and the
                    // four start positions below, are copied with no substitution.
                    paramEBBLUT.Value = _projector.EdgeBlendBluTop;
                    paramEBBLUB.Value = _projector.EdgeBlendBluBottom;
                    paramEBBLUL.Value = _projector.EdgeBlendBluLeft;
                    paramEBBLUR.Value = _projector.EdgeBlendBluRight;
                    paramEBBLURed.Value = _projector.EdgeBlendBluRed;
                    paramEBBLUGreen.Value = _projector.EdgeBlendBluGreen;
                    paramEBBLUBlue.Value = _projector.EdgeBlendBluBlue;
                    paramEBStartL.Value = _projector.EdgeBlendLeftStart;
                    paramEBStartR.Value = _projector.EdgeBlendRightStart;
                    paramEBStartT.Value = _projector.EdgeBlendTopStart;
                    paramEBStartB.Value = _projector.EdgeBlendBottomStart;
                    break;

                case DRATEREX.Tools.CommandCategory.ImageAdjust:
                    paramSharpness.Value = _projector.Sharpness;
                    paramNoiseReductionLevel.Value = (int)_projector.NoiseReductionLevel;
                    break;

                case DRATEREX.Tools.CommandCategory.Blanking:
                    paramBlankingT.Value = _projector.BlankingTop;
                    paramBlankingB.Value = _projector.BlankingBottom;
                    paramBlankingL.Value = _projector.BlankingLeft;
                    paramBlankingR.Value = _projector.BlankingRight;
                    break;

                case DRATEREX.Tools.CommandCategory.SystemConfig:
                    paramSetupOrientation.Value = (int)_projector.Orientation;
                    paramStartupLogo.Value = (int)_projector.StartupLogo;
                    paramBlankScreen.Value = (int)_projector.BlankScreen;
                    paramTrigger1.Value = (int)_projector.Trigger1;
                    paramTrigger2.Value = (int)_projector.Trigger2;
                    paramAutoSourceInput.Value = _projector.AutoSource;
                    paramScreenSetting.Value = (int)_projector.ScreenSetting;
                    // This is the same control the Laser case writes, so both panes show the same
                    // altitude setting.
                    paramHighAltitude.Value = (int)_projector.HighAltitude;
                    paramStandbyPowerSetup.Value = (int)_projector.StandbyPower;
                    paramStandbyPeriod.Value = (int)_projector.StandbyPeriod;
                    paramInstantStartup.Value = _projector.InstantStartup;
                    paramKeyBacklight.Value = _projector.KeyBacklight;
                    paramSmearReduction.Value = (int)_projector.SmearReduction;
                    paramOutputFramerate.Value = (int)_projector.OutputFramerate;
                    // Reads the 3D format control as it was last filled by the Settings3D case,
                    // not from the model, so smear reduction is editable only while that control
                    // holds 0. If Settings3D has not been displayed yet, the control's own current
                    // value decides.
                    paramSmearReduction.Enabled = param3DFormat.Value == 0;   
                    break;

                case DRATEREX.Tools.CommandCategory.Macro:
                    paramHotkey1.Value = (int)_projector.Hotkey1;
                    paramHotkey2.Value = (int)_projector.Hotkey2;
                    paramHotkey3.Value = (int)_projector.Hotkey3;
                    break;

                case DRATEREX.Tools.CommandCategory.PicMute:
                    paramPicMuteConfig.Value = (int)_projector.PicMuteConfig;
                    paramPicMuteFadeIn.Value = (int)_projector.PicMuteFadeIn;
                    paramPicMuteFadeOut.Value = (int)_projector.PicMuteFadeOut;
                    break;

                case DRATEREX.Tools.CommandCategory.EdidMode:
                    paramEdidModeHdmi1.Value = (int)_projector.EdidModeHdmi1;
                    paramEdidModeHdmi2.Value = (int)_projector.EdidModeHdmi2;
                    paramEdidModeHdmi3.Value = (int)_projector.EdidModeHdmi3;
                    paramEdidModeHdmi4.Value = (int)_projector.EdidModeHdmi4;
                    paramEdidModeHdbt.Value = (int)_projector.EdidModeHdbt;
                    paramEdidModeDp.Value = (int)_projector.EdidModeDp;
                    break;

                case DRATEREX.Tools.CommandCategory.Memory:
                    // The model's RecallPreset value is what the memory pane shows as its selected
                    // preset.
                    paramMemoryPreset.Value = (int)_projector.RecallPreset;
                    break;

                case DRATEREX.Tools.CommandCategory.Lan:
                    paramLanIP.Value = _projector.LanIP;
                    paramLanSubnet.Value = _projector.LanSubnet;
                    paramLanGateway.Value = _projector.LanGateway;
                    paramLanDNS.Value = _projector.LanDNS;
                    paramLanDHCP.Value = _projector.LanDHCP;
                    paramLanAmxControl.Value = _projector.LanAmxControl;
                    paramLanMac.Value = _projector.LanMac;
                    // StandbyPower is written both here and to paramStandbyPowerSetup in the
                    // SystemConfig case, so the network pane and the setup pane each carry their
                    // own copy of the same model value.
                    paramStandbyPowerNetwork.Value = (int)_projector.StandbyPower;
                    break;

                case DRATEREX.Tools.CommandCategory.Information:
                    paramSoftVersion.Value = _projector.SoftVersion;
                    paramProjectorSerial.Value = _projector.SerialNo;
                    paramProjectorModel.Value = _projector.ModelName;
                    // These fields are shown as text; ActiveSource and TotalHours are converted
                    // with ToString, while the rest are assigned as they are.
                    paramActiveSource.Value = _projector.ActiveSource.ToString();
                    paramSignalInfo.Value = _projector.Signal;
                    paramHRefresh.Value = _projector.HRefresh;
                    paramVRefresh.Value = _projector.VRefresh;
                    paramPixelClock.Value = _projector.PixelClock;
                    paramTotalHours.Value = _projector.TotalHours.ToString();
                    break;

                case DRATEREX.Tools.CommandCategory.Information2:
                    paramACVoltage.Value = _projector.ACVoltage;
                    paramAtmosAltitude.Value = _projector.AtmosAltitude;
                    paramAtmosPressure.Value = _projector.AtmosPressure;
                    // AltitudeInfo and LaserPowerInfo are converted to text with ToString before
                    // they are shown.
                    paramAltitudeInfo.Value = _projector.AltitudeInfo.ToString();
                    paramLaserPowerInfo.Value = _projector.LaserPowerInfo.ToString();
                    break;

                case DRATEREX.Tools.CommandCategory.Information3:
                    // Each temperature and the pump speed are shown as their plain ToString text,
                    // with no units or formatting added.
                    paramPowerInTemp.Value = _projector.PowerInTemp.ToString();
                    paramRadiatorInTemp.Value = _projector.RadiatorInTemp.ToString();
                    paramDmdTemp.Value = _projector.DMDTemp.ToString();
                    paramLaserBank1Temp.Value = _projector.LaserBank1Temp.ToString();
                    paramLaserBank2Temp.Value = _projector.LaserBank2Temp.ToString();
                    paramWaterPumpSpeed.Value = _projector.WaterPumpSpeed.ToString();
                    break;

                case DRATEREX.Tools.CommandCategory.Information4:
                    paramErrorStatus.Value = _projector.ErrorStatus.ToString();
                    // The "x4" format gives lowercase hexadecimal padded to at least four digits,
                    // for example 26 becomes "001a" and 4660 becomes "1234".
                    paramErrorCode.Value = _projector.ErrorCode.ToString("x4");
                    break;

                case DRATEREX.Tools.CommandCategory.SystemConfig2:
                    // This category refreshes the edge-blend status control already filled by
                    // EdgeBlend and copies the shutter state to SelectedView. The event is raised
                    // only after Shutter is assigned, so handlers see the new value.
                    paramEBStatus.Value = _projector.EdgeBlendStatus;
                    SelectedView.Shutter = _projector.Shutter;
                    SelectedView.RaiseStatusChangedEvent();
                    break;

                case DRATEREX.Tools.CommandCategory.OSD:
                    // Most OSD settings are cast from enums to int for their controls; the
                    // message-box flag is assigned directly.
                    paramOSDLanguage.Value = (int)_projector.OSDLanguage;
                    paramOSDMenuPos.Value = (int)_projector.OSDMenuPos;
                    paramOSDTransparency.Value = (int)_projector.OSDTransparency;
                    paramOSDTimer.Value = (int)_projector.OSDTimer;
                    paramOSDMessageBox.Value = _projector.OSDMessageBox;
                    paramOSDRotation.Value = (int)_projector.OSDRotation;
                    break;

                case DRATEREX.Tools.CommandCategory.IRReceiver:
                    paramInfraredEnable.Value = _projector.IREnable;
                    paramInfraredCode.Value = _projector.IRCode;
                    break;

                case DRATEREX.Tools.CommandCategory.PIP:
                    // PipMode is assigned directly, while the input and position enums are cast to
                    // int.
                    paramPIPMode.Value = _projector.PipMode;
                    paramPIPInput.Value = (int)_projector.PipInput;
                    paramPIPPosition.Value = (int)_projector.PipPosition;
                    break;

                case DRATEREX.Tools.CommandCategory.SchedulePower:
                    paramAutoPowerOn.Value = _projector.AutoPowerOn;
                    paramAutoPowerOff.Value = _projector.AutoPowerOff;
                    paramSchedulePower.Value = _projector.SchedulePower;
                    // Each of the two schedules has an on day, on time, off day and off time,
                    // copied in that order after the auto-power flags.
                    paramSchedule1OnDay.Value = _projector.Schedule1OnDay;
                    paramSchedule1OnTime.Value = _projector.Schedule1OnTime;
                    paramSchedule1OffDay.Value = _projector.Schedule1OffDay;
                    paramSchedule1OffTime.Value = _projector.Schedule1OffTime;
                    paramSchedule2OnDay.Value = _projector.Schedule2OnDay;
                    paramSchedule2OnTime.Value = _projector.Schedule2OnTime;
                    paramSchedule2OffDay.Value = _projector.Schedule2OffDay;
                    paramSchedule2OffTime.Value = _projector.Schedule2OffTime;
                    break;

                case DRATEREX.Tools.CommandCategory.ScheduleClock:
                    // Date, time and time zone are copied from the model as they are, with no
                    // conversion.
                    paramClockDate.Value = _projector.Date;
                    paramClockTime.Value = _projector.Time;
                    paramClockTimeZone.Value = _projector.TimeZone;
                    break;
            }

            _internalChanging = false;
        }

        /// <summary>
        /// Applies enable and disable rules for one category by calling that pane's routine. Unlike
        /// DisplayTaskPaneParameters it neither checks _projector for null nor sets
        /// _internalChanging. Only Laser is handled here, not LaserSetup, and categories with no
        /// case, such as Lens or Picture, do nothing.
        /// </summary>
        internal void UpdateTaskPaneUI(DRATEREX.Tools.CommandCategory category)
        {
            switch (category)
            {
                case DRATEREX.Tools.CommandCategory.Laser:
                    UpdateLaserTaskPaneUI();
                    break;
                
                case DRATEREX.Tools.CommandCategory.Input:
                    UpdateInputTaskPaneUI();
                break;

                case DRATEREX.Tools.CommandCategory.Color:
                    UpdateColorTaskPaneUI();
                break;
                
                case DRATEREX.Tools.CommandCategory.ColorMax:
                    UpdateColorMaxTaskPaneUI();
                break;
                
                case DRATEREX.Tools.CommandCategory.Keystone:
                    UpdateWarpTaskPaneUI();
                break;

                case DRATEREX.Tools.CommandCategory.EdgeBlend:
                    UpdateEdgeBlendTaskPaneUI();
                break;
                
                case DRATEREX.Tools.CommandCategory.Blanking:
                    UpdateBlankingTaskPaneUI();
                break;

                case DRATEREX.Tools.CommandCategory.Settings3D:
                    UpdateSettings3DTaskPaneUI();
                break;

                case DRATEREX.Tools.CommandCategory.SystemConfig2:
                    UpdateSystemConfigTaskPaneUI();
                    break;

                case DRATEREX.Tools.CommandCategory.Information4:
                    UpdateErrorInformationTaskPaneUI();
                    break;

                case DRATEREX.Tools.CommandCategory.PIP:
                    UpdatePIPTaskPaneUI();
                    break;
                
                case DRATEREX.Tools.CommandCategory.Lan:
                    UpdateNetworkPanelUI();
                    break;

                case DRATEREX.Tools.CommandCategory.Geometry:
                    UpdateGeometryPanelUI();
                    break;

                case DRATEREX.Tools.CommandCategory.SchedulePower:
                    UpdateSchedulePowerDayTime();
                    break;
            }
        }
        /// <summary>
        /// Derives the laser pane's enable states mostly from what the controls currently hold, so
        /// it reflects user edits as well as values loaded by DisplayTaskPaneParameters. The CBC
        /// state text and the MUBC settings, however, are read from _projector.
        /// </summary>
        internal void UpdateLaserTaskPaneUI()
        {
            // The integer in paramLaserMode is cast back to LaserMode, reversing the int cast used
            // when the pane was filled.
            LaserMode selectedLaserMode = (LaserMode)paramLaserMode.Value;
            bool cbcEnabled = paramConstantBrightness.Value;
            // Manual laser power can be edited only in High mode with constant brightness control
            // off. For example, High with CBC checked disables it, because CBC is then controlling
            // the output.
            paramLaserPower.Enabled = selectedLaserMode == LaserMode.High && !cbcEnabled;
            // The CBC checkbox can be changed only in High mode, but the state and target controls
            // below follow the checkbox alone. A box left checked in another mode therefore keeps
            // them enabled.
            paramConstantBrightness.Enabled = (selectedLaserMode == LaserMode.High);
            paramConstantBrightnessState.Enabled = paramConstantBrightness.Value;
            paramConstantBrightnessTarget.Enabled = paramConstantBrightness.Value;
            // Same rule as in the Laser display: any nonzero ConstantBrightness shows "CBC is
            // operating".
            paramConstantBrightnessState.Value = _projector.ConstantBrightness != 0 ? "CBC is operating" : "Out of the controllable condition";
            // The MUBC selection is refreshed from the model here, so it replaces whatever the
            // control held before the two checks below.
            paramMubcEnable.Value = (int)_projector.MubcEnable;
            // The refresh time applies only to Attach, while the group setting is also editable
            // for AttachR. Any other MubcEnable value disables both.
            paramMubcRefreshTime.Enabled = _projector.MubcEnable == MubcEnable.Attach;
            paramMubcGroup.Enabled = _projector.MubcEnable == MubcEnable.Attach || _projector.MubcEnable == MubcEnable.AttachR;
        }

        /// <summary>
        /// Disables every VGA setup link and the VGA setup task pane, whatever the input settings
        /// are, so no path to that pane stays available from the input, image or setup areas.
        /// </summary>
        internal void UpdateInputTaskPaneUI()
        {
            linkVGASetup.Enabled = false;
            linkInputVGASetup.Enabled = false;
            linkImageVGASetup.Enabled = false;
            linkSetupVGA.Enabled = false;
            taskPaneVGASetup.Enabled = false;
        }
        #endregion
    }
}
