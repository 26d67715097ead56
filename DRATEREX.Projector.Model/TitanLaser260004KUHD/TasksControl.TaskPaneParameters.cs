/*
 * Fills the projector task panes from a connected projector model and decides which of their
 * controls can be used. DisplayTaskPaneParameters takes one CommandCategory, reads the matching
 * _projector properties and writes them into that pane's parameter controls. Along the way it
 * clamps colour gamut floats to each numeric box's range and turns some status numbers into text.
 * UpdateTaskPaneUI passes a category to a helper that enables or disables controls from values
 * already in the controls and from the projector. Some rules read another pane's control, such as
 * the 3D format, so their result depends on which pane was refreshed last.
 */
using DRATEREX.Controls;
using DRATEREX.Tools;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DRATEREX.Projector.Model.TitanLaser260004KUHD
{
	public partial class TasksControl : UserControl, ITasksControl
	{
		#region Task Pane Updates

        /// <summary>
        /// Display all the parameters in the display panel based on the category.
        /// </summary>
        internal void DisplayTaskPaneParameters(CommandCategory category)
        {
            // With no projector attached nothing is written and the pane keeps what it showed. The
            // return comes before the flag below is raised, so the flag is never left set on this
            // path.
            if (_projector == null) return;

            // _internalChanging stays true while the chosen branch assigns its controls and is
            // cleared at the end. Code of this class that checks it can therefore tell these
            // programmatic writes apart from user edits. Any new category branch must sit between
            // the two assignments.
            _internalChanging = true;

            // At most one branch runs per call; a category with no branch only toggles the flag.
            // Enum properties are cast to int for the parameter controls, so each enum's numeric
            // values must match the order its control expects.
            if (category == CommandCategory.Input)
            {
                paramInput.Value = (int)_projector.Input;
                paramTestPattern.Value = (int)_projector.TestPattern;
            }

            else if (category == CommandCategory.Lens)
            {
                paramLensLock.Value = _projector.LensLock;
                paramLensType.Value = (int)_projector.LensType;
                // UpdateLensThrowRatio is given the projector's lens type directly, not the value
                // now held by paramLensType.
                UpdateLensThrowRatio(_projector.LensType);

                // While the lens is locked, all ten lens controls here are disabled: focus and
                // zoom panels, the five move buttons, the lens type selector, and the throw label
                // and box. paramLensLock itself is not touched, so the lock can still be changed.
                // LensLock false enables all ten again.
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

            }

            else if (category == CommandCategory.ColorManagementHSG)
            {
                paramColorSpace.Value = (int)_projector.ColorSpace;
                paramColorTemp.Value = (int)_projector.ColorTemp;
                paramColorMode.Value = (int)_projector.ColorMode;
            }

            else if (category == CommandCategory.DynamicColorManagementControl)
            {
                paramColorMax.Value = (int)_projector.ColorMax;
            }
            else if (category == CommandCategory.ColorManagementMCGD)
            {
                // Each McgdData float is clamped into the box's own range before the decimal cast:
                // Math.Min caps it at Maximum, then Math.Max raises it to Minimum. Example: with a
                // box range of 0 to 0.8, a stored 0.95 shows as 0.8 and -0.1 shows as 0. Indices 0
                // to 7 pair with the X and Y boxes in the G, R, B, W order given by the control
                // names.
                nudMCGDGX.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[0], (float)nudMCGDGX.Maximum), (float)nudMCGDGX.Minimum);
                nudMCGDGY.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[1], (float)nudMCGDGY.Maximum), (float)nudMCGDGY.Minimum);
                nudMCGDRX.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[2], (float)nudMCGDRX.Maximum), (float)nudMCGDRX.Minimum);
                nudMCGDRY.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[3], (float)nudMCGDRY.Maximum), (float)nudMCGDRY.Minimum);
                nudMCGDBX.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[4], (float)nudMCGDBX.Maximum), (float)nudMCGDBX.Minimum);
                nudMCGDBY.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[5], (float)nudMCGDBY.Maximum), (float)nudMCGDBY.Minimum);
                nudMCGDWX.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[6], (float)nudMCGDWX.Maximum), (float)nudMCGDWX.Minimum);
                nudMCGDWY.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[7], (float)nudMCGDWY.Maximum), (float)nudMCGDWY.Minimum);
            }
            else if (category == CommandCategory.ColorManagementTCGD1)
            {
                // Same clamping as the MCGD boxes, over fourteen Tcgd1Data entries read as X/Y
                // pairs in the control-name order G, R, B, W, M, Y, C. The array must hold at
                // least 14 items or the indexing throws.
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
            }
            else if (category == CommandCategory.ColorManagementTCGD2)
            {
                // Same as the TCGD1 block for the second set: Tcgd2Data indices 0 to 13 go into
                // the boxes whose names end in 2.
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
            }
            else if (category == CommandCategory.ManualColorMatching)
            {
                // Manual colour matching copies the auto test pattern flag, hue, saturation and
                // gain for six colours, and three white-balance values straight from the
                // projector, with no clamping.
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
            }

            else if (category == CommandCategory.ColorLiftsAndGains)
            {
                paramRedGain.Value = _projector.RedGain;
                paramGreenGain.Value = _projector.GreenGain;
                paramBlueGain.Value = _projector.BlueGain;

                paramRedLift.Value = _projector.RedLift;
                paramGreenLift.Value = _projector.GreenLift;
                paramBlueLift.Value = _projector.BlueLift;
            }

            else if (category == CommandCategory.ImageSettings)
            {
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

                // The light-off timer is usable only while dynamic black is on. The check reads
                // the control's value, which was set from the projector a few statements earlier,
                // so both controls reflect the same projector state.
                paramLightOffTimer.Enabled = paramDynamicBlack.Value;
            }

            else if (category == CommandCategory.Laser || category == CommandCategory.LedLaserStatus)
            {
                // This branch serves both the Laser and LedLaserStatus categories, so either
                // refresh rewrites the same controls.
                paramLaserMode.Value = (int)_projector.LaserMode;
                paramLaserPower.Value = _projector.LaserPower;
                paramHighAltitude.Value = (int)_projector.HighAltitude;
                paramLaserHours.Value = _projector.LaserHours;

                // A LaserStatus of 0 shows Off; any other value shows On.
                paramLaserStatus.Value = _projector.LaserStatus == 0 ? "Off" : "On";
                // The toggle is checked only when ConstantBrightness is exactly 1, but the state
                // text below reports operation for any nonzero value. For example, a value of 2
                // leaves the toggle cleared yet shows the operating text.
                paramConstantBrightness.Value = _projector.ConstantBrightness == 1;
                paramConstantBrightnessState.Value = _projector.ConstantBrightness != 0 ? "CBC is operating" : "Out of the controllable condition";
                paramConstantBrightnessTarget.Value = _projector.ConstantBrightnessTarget;

                paramMubcEnable.Value = (int)_projector.MubcEnable;
                paramMubcGroup.Value = _projector.MubcGroup;
                paramMubcRefreshTime.Value = _projector.MubcRefreshTime;
            }

            else if (category == CommandCategory.ImageGeometry)
            {
                paramOverscan.Value = (int)_projector.OverScan;
                paramAspectRatio.Value = (int)_projector.AspectRatio;
                paramDigitalZoom.Value = _projector.DigitalZoom;
                paramDigitalPan.Value = _projector.DigitalZoomPan;
                paramDigitalScan.Value = _projector.DigitalZoomScan;
            }

            else if (category == CommandCategory.VGA)
            {
                paramVGATracking.Value = _projector.VGATracking;
                paramVGASyncLevel.Value = _projector.VGASyncLevel;
                paramVGAPhase.Value = _projector.VGAPhase;
            }

            else if (category == CommandCategory.Geometry)
            {
                // SelectedIndex takes ActiveWarp's numeric value, so the combo's items must follow
                // WarpMode's value order. A value beyond the item count makes this assignment
                // throw.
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

                // Custom warp is editable only in Auto3H3V mode, and the reset button is enabled
                // in exactly the other case, so one of the two is always usable.
                paramCustomWarp.Enabled = (_projector.ActiveWarp == WarpMode.Auto3H3V);
                buttonResetWarp.Enabled = !(_projector.ActiveWarp == WarpMode.Auto3H3V);

                // Lens throw is held as a number with no decimal point, and its text gets a point
                // inserted before the last character. Example: LensThrow 125 gives "125", then
                // "12.5", which the invariant culture parses to 12.5. A single digit such as 7
                // becomes ".7", which parses to 0.7. If parsing fails, TryParse sets throwDecimal
                // to 0, replacing the -1 start value.
                string throwString = string.Empty;
                int periodIndex = -1;
                decimal throwDecimal = -1;

                // The switch asks GetWarpMode() rather than reading ActiveWarp. Only the 16-corner
                // keystone and 4-point pin/barrel modes write a throw box; in every other mode
                // both throw boxes keep their previous values.
                switch (_projector.GetWarpMode())
                {
                    case WarpMode._16Corners_Keystone:
                        throwString = _projector.LensThrow.ToString();
                        periodIndex = throwString.Length;

                        throwString = throwString.Insert(periodIndex - 1, ".");
                        decimal.TryParse(throwString, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out throwDecimal);
                        nudKeystoneLensThrow.Value = throwDecimal;
                        break;
                    case WarpMode._4Points_PinBarrel:
                        throwString = _projector.LensThrow.ToString();
                        periodIndex = throwString.Length;

                        throwString = throwString.Insert(periodIndex - 1, ".");
                        decimal.TryParse(throwString, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out throwDecimal);
                        nudPinBarrelLensThrow.Value = throwDecimal;
                        break;
                }

                // Set on every geometry refresh and never cleared in this method, so once true it
                // records that the geometry pane has been filled from the projector at least once.
                warpTaskPaneLoaded = true;
            }

            else if (category == CommandCategory.Settings3D)
            {
                param3DFormat.Value = (int)_projector.Format3D;
                param3DDarktime.Value = (int)_projector.DarkTime3D;
                param3DEyeSwap.Value = (int)_projector.Dominance3D;
                param3DSyncDelay.Value = _projector.SynchOffset3D;
                param3DEmitterOutControl.Value = (int)_projector.SyncRef3D;
                // A SyncRefStatus3D above 0 selects the first message; 0 or below selects the
                // second.
                param3DSyncRefStatus.Value = (_projector.SyncRefStatus3D > 0 ? "External reference signal existing ( >= 10Hz)" : " No detect the external reference signal (< 10Hz)");
            }

            else if (category == CommandCategory.EdgeBlend)
            {
                // paramEBStatus is also written by the ImageActive branch, so either refresh
                // updates it.
                paramEBStatus.Value = _projector.EdgeBlendStatus;
                paramEBAlignPattern.Value = _projector.EdgeBlendAlignPattern;

                // A width of 0 is shown as EB_WIDTH_OFF instead of 0; any other width is shown as
                // stored. All four sides use the same mapping.
                paramEBWidthT.Value = _projector.EdgeBlendTop == 0 ? EB_WIDTH_OFF : _projector.EdgeBlendTop;
                paramEBWidthB.Value = _projector.EdgeBlendBottom == 0 ? EB_WIDTH_OFF : _projector.EdgeBlendBottom;
                paramEBWidthL.Value = _projector.EdgeBlendLeft == 0 ? EB_WIDTH_OFF : _projector.EdgeBlendLeft;
                paramEBWidthR.Value = _projector.EdgeBlendRight == 0 ? EB_WIDTH_OFF : _projector.EdgeBlendRight;

                paramEBBLUT.Value = _projector.EdgeBlendBluTop;
                paramEBBLUB.Value = _projector.EdgeBlendBluBottom;
                paramEBBLUL.Value = _projector.EdgeBlendBluLeft;
                paramEBBLUR.Value = _projector.EdgeBlendBluRight;

                paramEBBLURed.Value = _projector.EdgeBlendBluRed;
                paramEBBLUGreen.Value = _projector.EdgeBlendBluGreen;
                paramEBBLUBlue.Value = _projector.EdgeBlendBluBlue;

                // Start positions for each edge are copied unchanged; unlike the widths, 0 gets no
                // special mapping.
                paramEBStartL.Value = _projector.EdgeBlendLeftStart;
                paramEBStartR.Value = _projector.EdgeBlendRightStart;
                paramEBStartT.Value = _projector.EdgeBlendTopStart;
                paramEBStartB.Value = _projector.EdgeBlendBottomStart;

            }

            else if (category == CommandCategory.ImageEnhancement)
            {
                paramSharpness.Value = _projector.Sharpness;
                paramNoiseReductionLevel.Value = (int)_projector.NoiseReductionLevel;
            }

            else if (category == CommandCategory.Blanking)
            {
                paramBlankingT.Value = _projector.BlankingTop;
                paramBlankingB.Value = _projector.BlankingBottom;
                paramBlankingL.Value = _projector.BlankingLeft;
                paramBlankingR.Value = _projector.BlankingRight;
            }

            else if (category == CommandCategory.SystemConfiguration)
            {
                paramSetupOrientation.Value = (int)_projector.Orientation;
                paramStartupLogo.Value = (int)_projector.StartupLogo;
                paramBlankScreen.Value = (int)_projector.BlankScreen;
                paramTrigger1.Value = (int)_projector.Trigger1;
                paramTrigger2.Value = (int)_projector.Trigger2;
                paramAutoSourceInput.Value = _projector.AutoSource;
                paramScreenSetting.Value = (int)_projector.ScreenSetting;
                // paramHighAltitude is also written by the laser branch from the same property, so
                // refreshing either category updates it.
                paramHighAltitude.Value = (int)_projector.HighAltitude;
                // StandbyPower feeds this control and also paramStandbyPowerNetwork in the network
                // branch, so the two panes show the same value after their refreshes.
                paramStandbyPowerSetup.Value = (int)_projector.StandbyPower;
                paramStandbyPeriod.Value = (int)_projector.StandbyPeriod;
                paramInstantStartup.Value = _projector.InstantStartup;
                paramKeyBacklight.Value = _projector.KeyBacklight;
                paramSmearReduction.Value = (int)_projector.SmearReduction;
                paramOutputFramerate.Value = (int)_projector.OutputFramerate;

                // Smear reduction depends on the 3D format control, not on the projector. It reads
                // whatever the Settings3D refresh last put in param3DFormat and is enabled only
                // when that value is 0.
                paramSmearReduction.Enabled = (param3DFormat.Value == 0);
            }

            else if (category == CommandCategory.QuickKey)
            {
                paramHotkey1.Value = (int)_projector.Hotkey1;
                paramHotkey2.Value = (int)_projector.Hotkey2;
                paramHotkey3.Value = (int)_projector.Hotkey3;
            }

            else if (category == CommandCategory.ImageMute)
            {
                paramPicMuteConfig.Value = (int)_projector.PicMuteConfig;
                paramPicMuteFadeIn.Value = (int)_projector.PicMuteFadeIn;
                paramPicMuteFadeOut.Value = (int)_projector.PicMuteFadeOut;
            }

            else if (category == CommandCategory.EdidMode)
            {
                paramEdidModeHdmi1.Value = (int)_projector.EdidModeHdmi1;
                paramEdidModeHdmi2.Value = (int)_projector.EdidModeHdmi2;
                paramEdidModeHdmi3.Value = (int)_projector.EdidModeHdmi3;
                paramEdidModeHdmi4.Value = (int)_projector.EdidModeHdmi4;
                paramEdidModeHdbt.Value = (int)_projector.EdidModeHdbt;
                paramEdidModeDp.Value = (int)_projector.EdidModeDp;
            }

            else if (category == CommandCategory.System_Config_Commands)
            {
                paramMemoryPreset.Value = (int)_projector.RecallPreset;
            }

            else if (category == CommandCategory.Network)
            {
                paramLanIP.Value = _projector.LanIP;
                paramLanSubnet.Value = _projector.LanSubnet;
                paramLanGateway.Value = _projector.LanGateway;
                paramLanDNS.Value = _projector.LanDNS;
                paramLanDHCP.Value = _projector.LanDHCP;
                paramLanAmxControl.Value = _projector.LanAmxControl;
                paramLanMac.Value = _projector.LanMac;
                paramStandbyPowerNetwork.Value = (int)_projector.StandbyPower;
            }

            else if (category == CommandCategory.SignalInformation)
            {
                paramSoftVersion.Value = _projector.SoftVersion;
                paramProjectorSerial.Value = _projector.SerialNo;
                paramProjectorModel.Value = _projector.ModelName;
                // ActiveSource and TotalHours go through ToString, so these controls receive text
                // rather than numbers.
                paramActiveSource.Value = _projector.ActiveSource.ToString();
                paramSignalInfo.Value = _projector.Signal;
                paramHRefresh.Value = _projector.HRefresh;
                paramVRefresh.Value = _projector.VRefresh;
                paramPixelClock.Value = _projector.PixelClock;
                paramTotalHours.Value = _projector.TotalHours.ToString();
            }

            else if (category == CommandCategory.SystemInformation)
            {
                paramACVoltage.Value = _projector.ACVoltage;
                paramAtmosAltitude.Value = _projector.AtmosAltitude;
                paramAtmosPressure.Value = _projector.AtmosPressure;
                paramAltitudeInfo.Value = _projector.AltitudeInfo.ToString();
                paramLaserPowerInfo.Value = _projector.LaserPowerInfo.ToString();
            }

            else if (category == CommandCategory.InternalTemperature)
            {
                // Temperatures and pump speed are shown as their ToString text, with no unit or
                // rounding added here.
                paramPowerInTemp.Value = _projector.PowerInTemp.ToString();
                paramRadiatorInTemp.Value = _projector.RadiatorInTemp.ToString();
                paramDmdTemp.Value = _projector.DMDTemp.ToString();
                paramLaserBank1Temp.Value = _projector.LaserBank1Temp.ToString();
                paramLaserBank2Temp.Value = _projector.LaserBank2Temp.ToString();
                paramWaterPumpSpeed.Value = _projector.WaterPumpSpeed.ToString();
            }

            else if (category == CommandCategory.ErrorInformation)
            {
                paramErrorStatus.Value = _projector.ErrorStatus.ToString();
                // The error code is shown as lowercase hexadecimal padded to at least four digits:
                // 255 becomes 00ff and 4660 becomes 1234.
                paramErrorCode.Value = _projector.ErrorCode.ToString("x4");
            }

            else if (category == CommandCategory.ImageActive)
            {
                paramEBStatus.Value = _projector.EdgeBlendStatus;

                // The shutter state is stored on SelectedView before its status-changed event is
                // raised, so listeners reading the view during the event see the new value.
                // Swapping the two lines would raise the event while the old value is still held.
                SelectedView.Shutter = _projector.Shutter;
                SelectedView.RaiseStatusChangedEvent();
            }

            else if (category == CommandCategory.OSD)
            {
                paramOSDLanguage.Value = (int)_projector.OSDLanguage;
                paramOSDMenuPos.Value = (int)_projector.OSDMenuPos;
                paramOSDTransparency.Value = (int)_projector.OSDTransparency;
                paramOSDTimer.Value = (int)_projector.OSDTimer;
                paramOSDMessageBox.Value = _projector.OSDMessageBox;
                paramOSDRotation.Value = (int)_projector.OSDRotation;
            }

            else if (category == CommandCategory.Infrared)
            {
                paramInfraredEnable.Value = _projector.IREnable;
                paramInfraredCode.Value = _projector.IRCode;
            }

            else if (category == CommandCategory.PicInPic)
            {
                paramPIPMode.Value = _projector.PipMode;
                paramPIPInput.Value = (int)_projector.PipInput;
                paramPIPPosition.Value = (int)_projector.PipPosition;
            }

            else if (category == CommandCategory.PowerSchedule)
            {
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
            }

            else if (category == CommandCategory.SystemClock)
            {
                paramClockDate.Value = _projector.Date;
                paramClockTime.Value = _projector.Time;
                paramClockTimeZone.Value = _projector.TimeZone;
            }

            // Lowered once the chosen branch has written all its controls, which ends the window
            // in which control writes count as internal.
            _internalChanging = false;
        }

        /// <summary>
        /// Update panel controls based upon the category.
        /// </summary>
        /// <param name="category">The category to update the UI for.</param>
        internal void UpdateTaskPaneUI(CommandCategory category)
        {
            // Runs one helper per category; a category with no branch changes nothing, and
            // LedLaserStatus is one of those. ImageActive maps to UpdateSystemConfigTaskPaneUI and
            // PowerSchedule to UpdateSchedulePowerDayTime, so helper names do not always match
            // their category.
            if (category == CommandCategory.Laser)
            {
                UpdateLaserTaskPaneUI();
            }
            else if (category == CommandCategory.Input)
            {
                UpdateInputTaskPaneUI();
            }
            else if (category == CommandCategory.ColorManagementHSG)
            {
                UpdateColorTaskPaneUI();
            }
            else if (category == CommandCategory.DynamicColorManagementControl)
            {
                UpdateColorMaxTaskPaneUI();
            }
            else if (category == CommandCategory.Geometry)
            {
                UpdateWarpTaskPaneUI();
            }
            else if (category == CommandCategory.EdgeBlend)
            {
                UpdateEdgeBlendTaskPaneUI();
            }
            else if (category == CommandCategory.Blanking)
            {
                UpdateBlankingTaskPaneUI();
            }
            else if (category == CommandCategory.Settings3D)
            {
                UpdateSettings3DTaskPaneUI();
            }
            else if (category == CommandCategory.ImageActive)
            {
                UpdateSystemConfigTaskPaneUI();
            }
            else if (category == CommandCategory.ErrorInformation)
            {
                UpdateErrorInformationTaskPaneUI();
            }
            else if (category == CommandCategory.PicInPic)
            {
                UpdatePIPTaskPaneUI();
            }
            else if (category == CommandCategory.Network)
            {
                UpdateNetworkPanelUI();
            }
            else if (category == CommandCategory.ImageGeometry)
            {
                UpdateGeometryPanelUI();
            }
            else if (category == CommandCategory.PowerSchedule)
            {
                UpdateSchedulePowerDayTime();
            }
        }

        /// <summary>
        /// Update laser control panel.
        /// </summary>
        internal void UpdateLaserTaskPaneUI()
        {
            // Laser mode and the constant-brightness toggle are read from the controls, so the
            // rules follow the last DisplayTaskPaneParameters write or whatever the user has
            // chosen since. Unlike DisplayTaskPaneParameters, this method reads _projector without
            // a null check, so a projector must be attached.
            LaserMode currentMode = (LaserMode)paramLaserMode.Value;
            bool constantBrightness = paramConstantBrightness.Value;

            // Manual laser power is editable only in CBC mode with constant brightness off.
            // Example: CBC with the toggle on disables power, and any mode other than CBC disables
            // it as well.
            paramLaserPower.Enabled = (currentMode == LaserMode.CBC && !constantBrightness);

            // The toggle is usable only in CBC mode, while the state and target controls follow
            // the toggle's value whatever the mode is.
            paramConstantBrightness.Enabled = (currentMode == LaserMode.CBC);
            paramConstantBrightnessState.Enabled = paramConstantBrightness.Value;
            paramConstantBrightnessTarget.Enabled = paramConstantBrightness.Value;
            // The state text is refreshed from the projector using the same nonzero rule as in
            // DisplayTaskPaneParameters.
            paramConstantBrightnessState.Value = (_projector.ConstantBrightness != 0 ? "CBC is operating" : "Out of the controllable condition");


            // MUBC enable is rewritten from the projector. Refresh time is then enabled only for
            // On, and group for On or Auto; any other value disables both.
            paramMubcEnable.Value = (int)_projector.MubcEnable;
            paramMubcRefreshTime.Enabled = (_projector.MubcEnable == MubcEnable.On);
            paramMubcGroup.Enabled = (_projector.MubcEnable == MubcEnable.On || _projector.MubcEnable == MubcEnable.Auto);
        }

        /// <summary>
        /// Update VGA controls.
        /// </summary>
        internal void UpdateInputTaskPaneUI()
        {
            //VGA links
            linkVGASetup.Enabled = false;
            // All four VGA links and the VGA task pane are disabled on every call, whatever the
            // input or projector state, so nothing here ever makes them available.
            linkInputVGASetup.Enabled = false;
            linkImageVGASetup.Enabled = false;
            linkSetupVGA.Enabled = false;

            //VGA Task Pane
            taskPaneVGASetup.Enabled = false;
        }

        /// <summary>
        /// Update Color Panel based upon project # color information.
        /// </summary>
        internal void UpdateColorTaskPaneUI()
        {
            //Color Panel
            Format3D4K format3D = (Format3D4K)param3DFormat.Value;
            // The 3D format comes from param3DFormat's current value cast to Format3D4K, not from
            // the projector. Any format other than None disables colour temperature, colour mode,
            // the three colour sub-pane links and the auto test pattern.
            if (format3D != Format3D4K.None)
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
                // With no 3D format, colour mode is re-enabled and its index chooses what else is
                // enabled. 0 enables only the ColorMax link; 1 the manual matching link and the
                // auto test pattern; 2 only the colour temperature selector; 3 only the
                // lifts/gains link. Example: index 2 leaves all three links disabled. An index
                // outside 0 to 3 matches no case and leaves those Enabled states as they were.
                paramColorMode.Enabled = true;
                switch (paramColorMode.Value)
                {
                    case 0: //CineCurv
                        paramColorTemp.Enabled = false;
                        linkColorColorMax.Enabled = true;
                        linkColorManualColorMatching.Enabled = false;
                        linkColorLiftsAndGains.Enabled = false;

                        paramAutoTestPattern.Enabled = false;

                        break;
                    case 1: //True Color
                        paramColorTemp.Enabled = false;
                        linkColorColorMax.Enabled = false;
                        linkColorManualColorMatching.Enabled = true;
                        linkColorLiftsAndGains.Enabled = false;

                        paramAutoTestPattern.Enabled = true;
                        break;

                    case 2: //ColorTemp
                        paramColorTemp.Enabled = true;
                        linkColorColorMax.Enabled = false;
                        linkColorManualColorMatching.Enabled = false;
                        linkColorLiftsAndGains.Enabled = false;

                        paramAutoTestPattern.Enabled = false;
                        break;
                    case 3: //Lifts/Gains
                        paramColorTemp.Enabled = false;
                        linkColorColorMax.Enabled = false;
                        linkColorManualColorMatching.Enabled = false;
                        linkColorLiftsAndGains.Enabled = true;

                        paramAutoTestPattern.Enabled = false;
                        break;
                }
            }
        }
		#endregion
	}
}
