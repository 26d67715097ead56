/*
 * Copies projector state into the task pane controls one command category at a time, and keeps the
 * main input list and the picture-in-picture input list from offering the same source.
 * DisplayTaskPaneParameters is the entry point: it reads _projector properties into the param and
 * numeric controls, clamps colour gamut coordinates to each control's range, turns integer lens
 * throw values into decimals, and enables or disables dependent controls while _internalChanging
 * is held true. The Input and PIP categories hand off to UpdateSourceInputList and
 * UpdatePIPInputList. Those two methods use the enum mapping helpers to drop the source already
 * used by the other path, then select the current entry by its position in the filtered list.
 * ResetDefaultPipInput sends the source chosen in the GUI back to the projector when PIP is
 * switched on.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DRATEREX.Controls;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Titan410004KUHD
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        /// <summary>
        /// Fills only the controls of the given category from the current _projector values and
        /// changes nothing on the other panes. A category with no case here just sets and clears
        /// _internalChanging.
        /// </summary>
        internal void DisplayTaskPaneParameters(CommandCategory category)
        {
            // With no projector attached, the method returns before _internalChanging is touched,
            // so no control changes.
            if (_projector == null) return;

            // Set for the whole fill so the rest of the control can tell these values came from
            // the projector and not from the user. It is cleared when the method ends, even if a
            // case throws.
            _internalChanging = true;
            try
            {
            switch (category)
            {
                case CommandCategory.Input:
                    // The input pane needs the filtered source list rebuilt, not just a value
                    // copied, so it is handled in a separate method.
                    UpdateSourceInputList();
                    break;
                case CommandCategory.Lens:
                    // The lock checkbox is filled first and is left out of the Enabled list below,
                    // so the user can always clear the lock again.
                    paramLensLock.Value = _projector.LensLock;
                    paramLensType.Value = (int)_projector.LensType;
                    // The throw ratio display depends on the lens type, so it is refreshed from
                    // the same LensType value that was just shown.
                    UpdateLensThrowRatio(_projector.LensType);
                    // While LensLock is true, every focus, zoom, shift, lens type and throw
                    // control is disabled. Each line repeats the same negated flag.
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
                case CommandCategory.ColorManagement:
                    // Enum-backed parameters are passed as their integer values, so each list
                    // control's values must match the enum's numbering.
                    paramColorSpace.Value = (int)_projector.ColorSpace;
                    paramColorTemp.Value = (int)_projector.ColorTemp;
                    paramColorMode.Value = (int)_projector.ColorMode;
                    break;
                case CommandCategory.ColorMax:
                    paramColorMax.Value = (int)_projector.ColorMax;
                    break;
                case CommandCategory.MCGDColorSpace:

                    // Each coordinate is clamped before the decimal cast, so the control's Value
                    // setter never receives an out-of-range number. For example, with Minimum 0
                    // and Maximum 0.7, a value of 0.75 becomes 0.7 and a value of -0.1 becomes 0.
                    // McgdData must have at least eight entries, and entry i goes to the i-th
                    // control in this block.
                    nudMCGDGX.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[0],(float)nudMCGDGX.Maximum),(float)nudMCGDGX.Minimum);
                    nudMCGDGY.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[1], (float)nudMCGDGY.Maximum), (float)nudMCGDGY.Minimum);
                    nudMCGDRX.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[2], (float)nudMCGDRX.Maximum), (float)nudMCGDRX.Minimum);
                    nudMCGDRY.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[3], (float)nudMCGDRY.Maximum), (float)nudMCGDRY.Minimum);
                    nudMCGDBX.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[4], (float)nudMCGDBX.Maximum), (float)nudMCGDBX.Minimum);
                    nudMCGDBY.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[5], (float)nudMCGDBY.Maximum), (float)nudMCGDBY.Minimum);
                    nudMCGDWX.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[6], (float)nudMCGDWX.Maximum), (float)nudMCGDWX.Minimum);
                    nudMCGDWY.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[7], (float)nudMCGDWY.Maximum), (float)nudMCGDWY.Minimum);

                    break;
                case CommandCategory.TCGD1ColorSpace:
                    // Same clamping as the MCGD block, but Tcgd1Data must have at least fourteen
                    // entries, indexed 0 to 13 in the order of these controls.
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
                case CommandCategory.TCGD2ColorSpace:
                    // Same fourteen-entry layout and clamping as the first TCGD block, read from
                    // Tcgd2Data into the second set of controls.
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
                case CommandCategory.EasyMatch:
                    // Unlike the gamut cases, these hue, saturation, gain and white balance values
                    // are assigned without clamping.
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
                case CommandCategory.LiftsAndGains:
                    // Gains are filled before lifts. Each value is copied straight from the
                    // projector.
                    paramRedGain.Value = _projector.RedGain;
                    paramGreenGain.Value = _projector.GreenGain;
                    paramBlueGain.Value = _projector.BlueGain;
                    paramRedLift.Value = _projector.RedLift;
                    paramGreenLift.Value = _projector.GreenLift;
                    paramBlueLift.Value = _projector.BlueLift;
                    break;
                case CommandCategory.Image:
                    // Brightness through smooth picture are plain copies, with enum-backed values
                    // cast to int.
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
                    // The light-off timer is enabled only when dynamic black is on. It reads the
                    // paramDynamicBlack control set a few lines above, so that assignment must
                    // stay first.
                    paramLightOffTimer.Enabled = paramDynamicBlack.Value ? true : false;
                    break;
                case CommandCategory.Laser:
                // Laser and LampMode fall through to the same fill, so both categories refresh the
                // same set of controls.
                case CommandCategory.LampMode:
                    paramLaserMode.Value = (int)_projector.LaserMode;
                    paramLaserPower.Value = _projector.LaserPower;
                    paramHighAltitude.Value = (int)_projector.HighAltitude;
                    paramLaserHours.Value = _projector.LaserHours;
                    // A LaserStatus of 0 shows "Off", and any other value, including negatives,
                    // shows "On".
                    paramLaserStatus.Value = (_projector.LaserStatus == 0) ? "Off" : "On";
                    paramConstantBrightness.Value = _projector.ConstantBrightness;
                    // The flag reads inverted: false shows that CBC is operating, and true shows
                    // that it is outside its controllable condition.
                    paramConstantBrightnessState.Value = (!_projector.ConstantBrightnessState) ? "CBC is operating" : "Out of the controllable condition";
                    paramConstantBrightnessTarget.Value = _projector.ConstantBrightnessTarget;
                    paramMubcEnable.Value = (int)_projector.MubcEnable;
                    paramMubcGroup.Value = _projector.MubcGroup;
                    paramMubcRefreshTime.Value = _projector.MubcRefreshTime;
                    break;
                case CommandCategory.ImageAdjustment:
                    // Overscan and aspect ratio are enum values shown as ints. The three digital
                    // zoom values are copied as they are.
                    paramOverscan.Value = (int)_projector.OverScan;
                    paramAspectRatio.Value = (int)_projector.AspectRatio;
                    paramDigitalZoom.Value = _projector.DigitalZoom;
                    paramDigitalPan.Value = _projector.DigitalZoomPan;
                    paramDigitalScan.Value = _projector.DigitalZoomScan;
                    break;
                case CommandCategory.VgaAdjust:
                    // The three VGA adjustments are plain copies.
                    paramVGATracking.Value = _projector.VGATracking;
                    paramVGASyncLevel.Value = _projector.VGASyncLevel;
                    paramVGAPhase.Value = _projector.VGAPhase;
                    break;
                case CommandCategory.Warp:
                    // The warp mode combo is driven by SelectedIndex, so its item order must match
                    // the integer values of WarpMode.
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
                    // Custom warp settings are editable only in Custom mode, and the reset button
                    // is disabled in exactly that mode, so the two controls always have opposite
                    // Enabled states.
                    paramCustomWarp.Enabled = (_projector.ActiveWarp == WarpMode.Custom) ? true : false;
                    buttonResetWarp.Enabled = (_projector.ActiveWarp == WarpMode.Custom) ? false : true;
                    string s = string.Empty;
                    int len = -1;
                    decimal result = -1;
                    // This second switch uses GetWarpMode() rather than ActiveWarp. Only Ceiling
                    // and SlantVertical fill a lens throw control; any other mode leaves both
                    // throw controls unchanged. The initial values of s, len and result are
                    // overwritten in both cases that use them.
                    switch (_projector.GetWarpMode())
                    {
                        case WarpMode.Ceiling:
                            // The throw is stored as an integer with one implied decimal place,
                            // and a point is inserted before its last character. A value formatted
                            // as "15" becomes "1.5", which parses to 1.5. A one-digit "8" becomes
                            // ".8", which parses to 0.8.
                            s = _projector.LensThrow.ToString();
                            len = s.Length;
                            s = s.Insert(len - 1, ".");
                            // If parsing fails, TryParse sets result to 0 and the return value is
                            // ignored, so the control shows 0. The parse uses the invariant culture.
                            // The control's Value setter still throws if the number is outside its
                            // range.
                            decimal.TryParse(s, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out result);
                            nudKeystoneLensThrow.Value = result;
                            break;
                        case WarpMode.SlantVertical:
                            // Same conversion as the Ceiling case, but the result goes to the
                            // pin-barrel lens throw control.
                            s = _projector.LensThrow.ToString();
                            len = s.Length;
                            s = s.Insert(len - 1, ".");
                            decimal.TryParse(s, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out result);
                            // As in the Ceiling case, the TryParse return value is ignored, and
                            // the control's Value setter applies its own range.
                            nudPinBarrelLensThrow.Value = result;
                            break;
                    }
                    // The flag is set only after every warp control has been filled, so an
                    // exception earlier in this case leaves it unchanged.
                    warpTaskPaneLoaded = true;
                    break;
                case CommandCategory.D3:

                    // The 3D format value filled here is also read by the Setup case to decide
                    // whether smear reduction is enabled.
                    param3DFormat.Value = (int)_projector.Format3D;
                    param3DDarktime.Value = (int)_projector.DarkTime3D;
                    param3DEyeSwap.Value = (int)_projector.Dominance3D;
                    param3DSyncDelay.Value = _projector.SynchOffset3D;
                    param3DEmitterOutControl.Value = (int)_projector.SyncRef3D;
                    // Any positive SyncRefStatus3D reports that an external reference is present.
                    // Zero or a negative value shows the no-detect text.
                    param3DSyncRefStatus.Value = (_projector.SyncRefStatus3D > 0) ? "External reference signal existing ( >= 10Hz)" : " No detect the external reference signal (< 10Hz)";
                    break;
                case CommandCategory.LampBlending:
                    paramEBStatus.Value = _projector.EdgeBlendStatus;
                    paramEBAlignPattern.Value = _projector.EdgeBlendAlignPattern;
                    // A width of 0 is shown as EB_WIDTH_OFF rather than 0, and any other width is
                    // shown as it is. The same rule applies to all four edges.
                    paramEBWidthT.Value = (_projector.EdgeBlendTop == 0) ? EB_WIDTH_OFF : _projector.EdgeBlendTop;
                    paramEBWidthB.Value = (_projector.EdgeBlendBottom == 0) ? EB_WIDTH_OFF : _projector.EdgeBlendBottom;
                    paramEBWidthL.Value = (_projector.EdgeBlendLeft == 0) ? EB_WIDTH_OFF : _projector.EdgeBlendLeft;
                    paramEBWidthR.Value = (_projector.EdgeBlendRight == 0) ? EB_WIDTH_OFF : _projector.EdgeBlendRight;
                    // The remaining blend values are copied without conversion.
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
                case CommandCategory.ProjectorParameters:
                    // Noise reduction is an enum cast to int, while sharpness is copied as it is.
                    paramSharpness.Value = _projector.Sharpness;
                    paramNoiseReductionLevel.Value = (int)_projector.NoiseReductionLevel;
                    break;
                case CommandCategory.Service:
                    // The four blanking margins are plain copies.
                    paramBlankingT.Value = _projector.BlankingTop;
                    paramBlankingB.Value = _projector.BlankingBottom;
                    paramBlankingL.Value = _projector.BlankingLeft;
                    paramBlankingR.Value = _projector.BlankingRight;
                    break;
                case CommandCategory.Setup:
                    // Most setup values are enums shown as ints. Auto source, instant startup and
                    // key backlight are assigned directly.
                    paramSetupOrientation.Value = (int)_projector.Orientation;
                    paramStartupLogo.Value = (int)_projector.StartupLogo;
                    paramBlankScreen.Value = (int)_projector.BlankScreen;
                    paramTrigger1.Value = (int)_projector.Trigger1;
                    paramTrigger2.Value = (int)_projector.Trigger2;
                    paramAutoSourceInput.Value = _projector.AutoSource;
                    paramScreenSetting.Value = (int)_projector.ScreenSetting;
                    // HighAltitude is also filled by the Laser case, so both panes show the same
                    // projector value.
                    paramHighAltitude.Value = (int)_projector.HighAltitude;
                    paramStandbyPowerSetup.Value = (int)_projector.StandbyPower;
                    paramStandbyPeriod.Value = (int)_projector.StandbyPeriod;
                    paramInstantStartup.Value = _projector.InstantStartup;
                    paramKeyBacklight.Value = _projector.KeyBacklight;
                    paramSmearReduction.Value = (int)_projector.SmearReduction;
                    paramOutputFramerate.Value = (int)_projector.OutputFramerate;
                    // This reads the param3DFormat control, not _projector, so it reflects the
                    // last D3 fill, or the control's initial value if that pane was never filled.
                    paramSmearReduction.Enabled = (param3DFormat.Value == 0) ? true : false;
                    break;
                case CommandCategory.HotKeys:
                    // Each hotkey assignment is an enum shown as its integer value.
                    paramHotkey1.Value = (int)_projector.Hotkey1;
                    paramHotkey2.Value = (int)_projector.Hotkey2;
                    paramHotkey3.Value = (int)_projector.Hotkey3;
                    break;
                case CommandCategory.Conceal:
                    // The picture mute configuration and its fade times are enums cast to int.
                    paramPicMuteConfig.Value = (int)_projector.PicMuteConfig;
                    paramPicMuteFadeIn.Value = (int)_projector.PicMuteFadeIn;
                    paramPicMuteFadeOut.Value = (int)_projector.PicMuteFadeOut;
                    break;
                case CommandCategory.Edid:

                    // There is one EDID mode control per physical input, each filled from its own
                    // property.
                    paramEdidModeHdmi1.Value = (int)_projector.EdidModeHdmi1;
                    paramEdidModeHdmi2.Value = (int)_projector.EdidModeHdmi2;
                    paramEdidModeHdmi3.Value = (int)_projector.EdidModeHdmi3;
                    paramEdidModeHdmi4.Value = (int)_projector.EdidModeHdmi4;
                    paramEdidModeHdbt.Value = (int)_projector.EdidModeHdbt;
                    paramEdidModeDp.Value = (int)_projector.EdidModeDp;

                    break;
                case CommandCategory.Settings:
                    // The preset control shows RecallPreset as an int.
                    paramMemoryPreset.Value = (int)_projector.RecallPreset;
                    break;
                case CommandCategory.Network:
                    // The LAN values are assigned to the controls directly, without conversion.
                    paramLanIP.Value = _projector.LanIP;
                    paramLanSubnet.Value = _projector.LanSubnet;
                    paramLanGateway.Value = _projector.LanGateway;
                    paramLanDNS.Value = _projector.LanDNS;
                    paramLanDHCP.Value = _projector.LanDHCP;
                    paramLanAmxControl.Value = _projector.LanAmxControl;
                    paramLanMac.Value = _projector.LanMac;
                    // StandbyPower also feeds paramStandbyPowerSetup in the Setup case, so the
                    // same value appears on two panes.
                    paramStandbyPowerNetwork.Value = (int)_projector.StandbyPower;
                    break;
                case CommandCategory.Details:
                    paramSoftVersion.Value = _projector.SoftVersion;
                    paramProjectorSerial.Value = _projector.SerialNo;
                    paramProjectorModel.Value = _projector.ModelName;
                    // The active source and total hours are converted with ToString() before
                    // assignment. The other details are copied directly.
                    paramActiveSource.Value = _projector.ActiveSource.ToString();
                    paramSignalInfo.Value = _projector.Signal;
                    paramHRefresh.Value = _projector.HRefresh;
                    paramVRefresh.Value = _projector.VRefresh;
                    paramPixelClock.Value = _projector.PixelClock;
                    paramTotalHours.Value = _projector.TotalHours.ToString();
                    break;
                case CommandCategory.Sensors:
                    // Voltage, altitude and pressure are copied directly, while the two info
                    // values are turned into strings.
                    paramACVoltage.Value = _projector.ACVoltage;
                    paramAtmosAltitude.Value = _projector.AtmosAltitude;
                    paramAtmosPressure.Value = _projector.AtmosPressure;
                    paramAltitudeInfo.Value = _projector.AltitudeInfo.ToString();
                    paramLaserPowerInfo.Value = _projector.LaserPowerInfo.ToString();
                    break;
                case CommandCategory.Temperature:
                    // Every temperature and the pump speed are shown as text from ToString().
                    paramPowerInTemp.Value = _projector.PowerInTemp.ToString();
                    paramRadiatorInTemp.Value = _projector.RadiatorInTemp.ToString();
                    paramDmdTemp.Value = _projector.DMDTemp.ToString();
                    paramLaserBank1Temp.Value = _projector.LaserBank1Temp.ToString();
                    paramLaserBank2Temp.Value = _projector.LaserBank2Temp.ToString();
                    paramWaterPumpSpeed.Value = _projector.WaterPumpSpeed.ToString();
                    break;
                case CommandCategory.ErrorList:
                    paramErrorStatus.Value = _projector.ErrorStatus.ToString();
                    // The error code is shown as lowercase hex padded to at least four digits; for
                    // example, 26 becomes "001a".
                    paramErrorCode.Value = _projector.ErrorCode.ToString("x4");
                    break;
                case CommandCategory.Shutter:
                    // The Shutter category also refreshes the edge blend status control.
                    paramEBStatus.Value = _projector.EdgeBlendStatus;
                    // raise the status changed event on the selected view
                    // this event is not automatically raised along with the shutter property change
                    SelectedView.Shutter = _projector.Shutter;
                    SelectedView.RaiseStatusChangedEvent();
                    break;
                case CommandCategory.Options:
                    // All OSD settings except the message box flag are enums cast to int.
                    paramOSDLanguage.Value = (int)_projector.OSDLanguage;
                    paramOSDMenuPos.Value = (int)_projector.OSDMenuPos;
                    paramOSDTransparency.Value = (int)_projector.OSDTransparency;
                    paramOSDTimer.Value = (int)_projector.OSDTimer;
                    paramOSDMessageBox.Value = _projector.OSDMessageBox;
                    paramOSDRotation.Value = (int)_projector.OSDRotation;
                    break;
                case CommandCategory.IR:
                    // Both infrared values are copied as they are.
                    paramInfraredEnable.Value = _projector.IREnable;
                    paramInfraredCode.Value = _projector.IRCode;
                    break;
                case CommandCategory.PIP:
                    // Like the Input case, the PIP pane needs a filtered list rebuilt, so it has
                    // its own method.
                    UpdatePIPInputList();
                    break;
                case CommandCategory.Schedule:
                    // The auto power flags and both schedules' on/off days and times are plain
                    // copies.
                    paramAutoPowerOn.Value = _projector.AutoPowerOn;
                    paramAutoPowerOff.Value = _projector.AutoPowerOff;
                    paramSchedulePower.Value = _projector.SchedulePower;
                    paramSchedule1OnDay.Value = _projector.Schedule1OnDay;
                    paramSchedule1OnTime.Value = _projector.Schedule1OnTime;
                    paramSchedule1OffDay.Value = _projector.Schedule1OffDay;
                    paramSchedule1OffTime.Value = _projector.Schedule1OffTime;
                    paramSchedule2OnDay.Value = _projector.Schedule2OnDay;
                    paramSchedule2OnTime.Value = _projector.Schedule2OnTime;
                    paramSchedule2OffDay.Value = _projector.Schedule2OffDay;
                    paramSchedule2OffTime.Value = _projector.Schedule2OffTime;
                    break;
                case CommandCategory.DateTime:
                    // Date, time and time zone are copied directly from the projector.
                    paramClockDate.Value = _projector.Date;
                    paramClockTime.Value = _projector.Time;
                    paramClockTimeZone.Value = _projector.TimeZone;
                    break;

            }
            }
            finally
            {
                // Runs on normal exit and when any case throws, so the control never stays in the
                // internal-change state.
                _internalChanging = false;
            }
        }

        /// <summary>
        /// Only acts when PIP is being turned on. It makes the projector's PIP source match the
        /// entry currently selected in paramPIPInput, then starts writing that parameter. Unlike
        /// the display methods, it does not check _projector for null.
        /// </summary>
        private void ResetDefaultPipInput(bool pipon)
        {
            if (!pipon) return;
            // paramPIPInput.Value is turned into a PipInput by GetPipSourceInputIndex. That result
            // is stored on the projector before the write begins, so the write uses the new
            // source.
            PipInput pipsource = GetPipSourceInputIndex(paramPIPInput.Value);
            _projector.PipInput = pipsource;
            _projector.DiagnoticsMessage("Pipmode being Enabled; setting GUI selected source as pip source="+pipsource.ToString());
            // The write is started for the parameter bound to paramPIPInput, which is the one
            // whose value was just set.
            _projector.BeginWriteParameter(paramPIPInput.Parameter);
        }

        /// <summary>
        /// Converts a PIP source to the main input with the same name, for the five sources the two
        /// enums share.
        /// </summary>
        private InputTitan MapInputSource(PipInput inputSource)
        {
            // Any PipInput not listed below falls back to HDMI1.
            InputTitan res = InputTitan.HDMI1;
            switch (inputSource)
            {
                case PipInput.HDMI1:
                    res = InputTitan.HDMI1;
                    break;
                case PipInput.HDMI2:
                    res = InputTitan.HDMI2;
                    break;
                case PipInput.DisplayPort:
                    res = InputTitan.DisplayPort;
                    break;
                case PipInput.HDBaseT:
                    res = InputTitan.HDBaseT;
                    break;
                case PipInput.Analog:
                    res = InputTitan.Analog;
                    break;
            }
            return res;
        }

        /// <summary>
        /// Converts a main input to the PIP source with the same name. This is the reverse of
        /// MapInputSource for the five shared sources.
        /// </summary>
        private PipInput MapPIPInputSource(InputTitan inputSource)
        {
            // A main input with no PIP counterpart maps to HDMI1. UpdatePIPInputList then drops
            // HDMI1 from the PIP list in that case.
            PipInput res = PipInput.HDMI1;
            switch (inputSource)
            {
                case InputTitan.HDMI1:
                    res = PipInput.HDMI1;
                    break;
                case InputTitan.HDMI2:
                    res = PipInput.HDMI2;
                    break;
                case InputTitan.DisplayPort:
                    res = PipInput.DisplayPort;
                    break;
                case InputTitan.HDBaseT:
                    res = PipInput.HDBaseT;
                    break;
                case InputTitan.Analog:
                    res = PipInput.Analog;
                    break;
            }
            return res;
        }

        /// <summary>
        /// Rebuilds the main input list, selects the current input in it, and refreshes the test
        /// pattern and PIP info. It returns early with no projector attached.
        /// </summary>
        private void UpdateSourceInputList()
        {
            if (_projector == null) return;

            List<KeyValuePair<int, string>> slist = InputSources;
            // When PIP is on, the source used for PIP is removed from the main list, so the main
            // and PIP pictures cannot be picked from the same input. When PIP is off, the full
            // InputSources list is used.
            if (_projector.PipMode)
            {
                InputTitan src = MapInputSource(_projector.PipInput);
                // This matches list keys against InputTitan integer values, so the keys of
                // InputSources must be those values.
                slist = InputSources.Where(x => x.Key != (int)src).ToList();
            }
            // The data source is set and redrawn before Value, because Value is a position in this
            // new list. Setting it earlier would select against the old list.
            paramInput.ComboBoxDataSource = slist;
            paramInput.RedrawList();
            // For example, if the filtered keys are HDMI1, DisplayPort and HDBaseT and the input
            // is DisplayPort, position 1 is selected. If the current input was filtered out,
            // NextInput returns -1.
            paramInput.Value = NextInput(_projector.Input, slist);
            paramTestPattern.Value = (int)_projector.TestPattern;
            // The PIP source info is refreshed on every main list rebuild, whether or not PIP is
            // on.
            UpdatePipInputSourceInfo();
            if (!_projector.PipMode)
                _projector.DiagnoticsMessage("current PIP input mode is OFF");
            _projector.DiagnoticsMessage("current PIP input source=" + _projector.PipInput.ToString());
        }

        /// <summary>
        /// Mirrors UpdateSourceInputList for the PIP pane: the PIP list never contains the current
        /// main input. It returns early with no projector attached.
        /// </summary>
        private void UpdatePIPInputList()
        {
            if (_projector == null) return;

            // The main input is mapped into PipInput terms so it can be compared with the PIP
            // list's keys.
            PipInput src = MapPIPInputSource(_projector.Input);
            // Unlike the main list, this filter is applied whether or not PIP mode is on.
            List<KeyValuePair<int, string>> slist = PipSources.Where(x => x.Key != (int)src).ToList();
            paramPIPInput.ComboBoxDataSource = slist;
            paramPIPInput.RedrawList();
            // The PIP mode flag is set after the list is rebuilt and before the PIP input
            // selection.
            paramPIPMode.Value = _projector.PipMode;
            // NextPipInput receives the excluded main source, the projector's current PIP source
            // and the filtered list, and its result becomes the selected entry.
            paramPIPInput.Value = NextPipInput(src, _projector.PipInput, slist);
            paramPIPPosition.Value = (int)_projector.PipPosition;
            _projector.DiagnoticsMessage("current primary input source=" + _projector.Input.ToString());
        }

        /// <summary>
        /// Returns the zero-based position in slist of the entry whose key equals curr, or -1 if
        /// there is none. For example, with keys [0, 2, 3] and curr equal to 2, the result is 1.
        /// </summary>
        private int NextInput(InputTitan curr, List<KeyValuePair<int, string>> slist)
        {
            return slist.FindIndex(y => y.Key == (int)curr);
        }
    }
}
