/*
 * Copies the projector model's state into the task-pane controls, one command category at a time,
 * and then adjusts which of those controls are enabled. DisplayTaskPaneParameters reads the
 * properties of _projector for the requested category and writes them into the matching param and
 * nud controls, with _internalChanging held true while it does so. UpdateTaskPaneUI sends a
 * category to one of several Update helpers, two of which are defined here. The laser helper works
 * partly from values already in the controls, so it reflects the device only after the display
 * step has run for that category.
 */
using DRATEREX.Controls;
using DRATEREX.Tools;
using System;
using System.Linq;
using System.Windows.Forms;

namespace DRATEREX.Projector.Model.TitanLaserWUXGA
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        /// <summary>
        /// Set to parameters on the taskpane for specified category the values from the communication port
        /// </summary>
        /// <param name="category">Requested category</param>
        internal void DisplayTaskPaneParameters(CommandCategory category)
        {
            // With no projector model attached nothing is read. The method returns before
            // _internalChanging is touched, so the flag keeps whatever value it already had.
            if (_projector == null)
                return;

            // _internalChanging stays true for every control assignment below and is set back to
            // false at the end. No try/finally surrounds the switch, so if any assignment throws,
            // the flag is left true.
            _internalChanging = true;
            // Each case fills only the controls of its own category. A category with no case here
            // still passes through the flag set and reset but changes no control.
            switch (category)
            {
                case CommandCategory.Input:
                    {
						// Enum-valued properties are cast to int before being given to Value. The
						// number a control receives is therefore the enum's underlying value, not
						// a position computed here.
						paramInput.Value = (int)_projector.Input;
                        paramTestPattern.Value = (int)_projector.TestPattern;
						break;
                    }
                case CommandCategory.Lens:
                    {
						// LensLock is read once per assignment below. When it is true, every lens
						// movement, zoom, focus, lens-type and throw control in this case is
						// disabled. When it is false, all of them are enabled.
						paramLensLock.Value = _projector.LensLock;
                        paramLensType.Value = (int)_projector.LensType;
                        // UpdateLensThrowRatio is passed the lens type just read from the model,
                        // not the value stored in paramLensType, so the throw ratio follows the
                        // device even if the control would map the number differently.
                        UpdateLensThrowRatio(_projector.LensType);
                        // The lock state is applied after the values are written. A locked lens
                        // still shows its current type and throw ratio, only greyed out.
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
                    }
                case CommandCategory.Color:
                    {
                        // The color space, color temperature and color mode controls are set
                        // through ValueEnum rather than Value. paramGamma and paramLaserMode are
                        // set the same way further down.
                        paramColorSpace.ValueEnum = (int)_projector.ColorSpace;
                        paramColorTemp.ValueEnum = (int)_projector.ColorTemp;
                        paramColorMode.ValueEnum = (int)_projector.ColorMode;
                        break;
                    }
                case CommandCategory.CMS:
                    {
                        paramColorMax.Value = (int)_projector.ColorMax;
                        break;
                    }
                case CommandCategory.ColorMCGD:
                    {
						// Each of the eight McgdData entries is clamped into its control's range
						// before assignment. Min caps it at Maximum and Max lifts it to Minimum.
						// For example, with a range of 0 to 0.8, a reading of 0.85 shows as 0.8
						// and -0.1 shows as 0. Indices 0 to 7 go pairwise to the X and Y controls
						// in the order G, R, B, W. Clamping happens in float and the result is
						// cast to decimal, so the control's own range check does not reject an
						// out-of-range device value.
						nudMCGDGX.Value = (decimal)System.Math.Max(System.Math.Min(_projector.McgdData[0], (float)nudMCGDGX.Maximum), (float)nudMCGDGX.Minimum);
                        nudMCGDGY.Value = (decimal)System.Math.Max(System.Math.Min(_projector.McgdData[1], (float)nudMCGDGY.Maximum), (float)nudMCGDGY.Minimum);
                        nudMCGDRX.Value = (decimal)System.Math.Max(System.Math.Min(_projector.McgdData[2], (float)nudMCGDRX.Maximum), (float)nudMCGDRX.Minimum);
                        nudMCGDRY.Value = (decimal)System.Math.Max(System.Math.Min(_projector.McgdData[3], (float)nudMCGDRY.Maximum), (float)nudMCGDRY.Minimum);
                        nudMCGDBX.Value = (decimal)System.Math.Max(System.Math.Min(_projector.McgdData[4], (float)nudMCGDBX.Maximum), (float)nudMCGDBX.Minimum);
                        nudMCGDBY.Value = (decimal)System.Math.Max(System.Math.Min(_projector.McgdData[5], (float)nudMCGDBY.Maximum), (float)nudMCGDBY.Minimum);
                        nudMCGDWX.Value = (decimal)System.Math.Max(System.Math.Min(_projector.McgdData[6], (float)nudMCGDWX.Maximum), (float)nudMCGDWX.Minimum);
                        nudMCGDWY.Value = (decimal)System.Math.Max(System.Math.Min(_projector.McgdData[7], (float)nudMCGDWY.Maximum), (float)nudMCGDWY.Minimum);
						break;
                    }
                case CommandCategory.ColorTCGD1:
                    {
                        // The same float clamp is applied to Tcgd1Data indices 0 to 13. The
                        // fourteen values fill seven X/Y pairs in the order G, R, B, W, M, Y, C,
                        // as the control name suffixes run. The array therefore needs at least
                        // fourteen entries.
                        nudTCGDGX1.Value = (decimal)System.Math.Max(System.Math.Min(_projector.Tcgd1Data[0], (float)nudTCGDGX1.Maximum), (float)nudTCGDGX1.Minimum);
                        nudTCGDGY1.Value = (decimal)System.Math.Max(System.Math.Min(_projector.Tcgd1Data[1], (float)nudTCGDGY1.Maximum), (float)nudTCGDGY1.Minimum);
                        nudTCGDRX1.Value = (decimal)System.Math.Max(System.Math.Min(_projector.Tcgd1Data[2], (float)nudTCGDRX1.Maximum), (float)nudTCGDRX1.Minimum);
                        nudTCGDRY1.Value = (decimal)System.Math.Max(System.Math.Min(_projector.Tcgd1Data[3], (float)nudTCGDRY1.Maximum), (float)nudTCGDRY1.Minimum);
                        nudTCGDBX1.Value = (decimal)System.Math.Max(System.Math.Min(_projector.Tcgd1Data[4], (float)nudTCGDBX1.Maximum), (float)nudTCGDBX1.Minimum);
                        nudTCGDBY1.Value = (decimal)System.Math.Max(System.Math.Min(_projector.Tcgd1Data[5], (float)nudTCGDBY1.Maximum), (float)nudTCGDBY1.Minimum);
                        nudTCGDWX1.Value = (decimal)System.Math.Max(System.Math.Min(_projector.Tcgd1Data[6], (float)nudTCGDWX1.Maximum), (float)nudTCGDWX1.Minimum);
                        nudTCGDWY1.Value = (decimal)System.Math.Max(System.Math.Min(_projector.Tcgd1Data[7], (float)nudTCGDWY1.Maximum), (float)nudTCGDWY1.Minimum);
                        nudTCGDMX1.Value = (decimal)System.Math.Max(System.Math.Min(_projector.Tcgd1Data[8], (float)nudTCGDMX1.Maximum), (float)nudTCGDMX1.Minimum);
                        nudTCGDMY1.Value = (decimal)System.Math.Max(System.Math.Min(_projector.Tcgd1Data[9], (float)nudTCGDMY1.Maximum), (float)nudTCGDMY1.Minimum);
                        nudTCGDYX1.Value = (decimal)System.Math.Max(System.Math.Min(_projector.Tcgd1Data[10], (float)nudTCGDYX1.Maximum), (float)nudTCGDYX1.Minimum);
                        nudTCGDYY1.Value = (decimal)System.Math.Max(System.Math.Min(_projector.Tcgd1Data[11], (float)nudTCGDYY1.Maximum), (float)nudTCGDYY1.Minimum);
                        nudTCGDCX1.Value = (decimal)System.Math.Max(System.Math.Min(_projector.Tcgd1Data[12], (float)nudTCGDCX1.Maximum), (float)nudTCGDCX1.Minimum);
                        nudTCGDCY1.Value = (decimal)System.Math.Max(System.Math.Min(_projector.Tcgd1Data[13], (float)nudTCGDCY1.Maximum), (float)nudTCGDCY1.Minimum);
                        break;
                    }
                case CommandCategory.ColorTCGD2:
                    {
                        // The second set uses the same fourteen-entry layout, read from Tcgd2Data
                        // and written into the controls ending in 2. It is clamped the same way as
                        // the first set.
                        nudTCGDGX2.Value = (decimal)System.Math.Max(System.Math.Min(_projector.Tcgd2Data[0], (float)nudTCGDGX2.Maximum), (float)nudTCGDGX2.Minimum);
                        nudTCGDGY2.Value = (decimal)System.Math.Max(System.Math.Min(_projector.Tcgd2Data[1], (float)nudTCGDGY2.Maximum), (float)nudTCGDGY2.Minimum);
                        nudTCGDRX2.Value = (decimal)System.Math.Max(System.Math.Min(_projector.Tcgd2Data[2], (float)nudTCGDRX2.Maximum), (float)nudTCGDRX2.Minimum);
                        nudTCGDRY2.Value = (decimal)System.Math.Max(System.Math.Min(_projector.Tcgd2Data[3], (float)nudTCGDRY2.Maximum), (float)nudTCGDRY2.Minimum);
                        nudTCGDBX2.Value = (decimal)System.Math.Max(System.Math.Min(_projector.Tcgd2Data[4], (float)nudTCGDBX2.Maximum), (float)nudTCGDBX2.Minimum);
                        nudTCGDBY2.Value = (decimal)System.Math.Max(System.Math.Min(_projector.Tcgd2Data[5], (float)nudTCGDBY2.Maximum), (float)nudTCGDBY2.Minimum);
                        nudTCGDWX2.Value = (decimal)System.Math.Max(System.Math.Min(_projector.Tcgd2Data[6], (float)nudTCGDWX2.Maximum), (float)nudTCGDWX2.Minimum);
                        nudTCGDWY2.Value = (decimal)System.Math.Max(System.Math.Min(_projector.Tcgd2Data[7], (float)nudTCGDWY2.Maximum), (float)nudTCGDWY2.Minimum);
                        nudTCGDMX2.Value = (decimal)System.Math.Max(System.Math.Min(_projector.Tcgd2Data[8], (float)nudTCGDMX2.Maximum), (float)nudTCGDMX2.Minimum);
                        nudTCGDMY2.Value = (decimal)System.Math.Max(System.Math.Min(_projector.Tcgd2Data[9], (float)nudTCGDMY2.Maximum), (float)nudTCGDMY2.Minimum);
                        nudTCGDYX2.Value = (decimal)System.Math.Max(System.Math.Min(_projector.Tcgd2Data[10], (float)nudTCGDYX2.Maximum), (float)nudTCGDYX2.Minimum);
                        nudTCGDYY2.Value = (decimal)System.Math.Max(System.Math.Min(_projector.Tcgd2Data[11], (float)nudTCGDYY2.Maximum), (float)nudTCGDYY2.Minimum);
                        nudTCGDCX2.Value = (decimal)System.Math.Max(System.Math.Min(_projector.Tcgd2Data[12], (float)nudTCGDCX2.Maximum), (float)nudTCGDCX2.Minimum);
                        nudTCGDCY2.Value = (decimal)System.Math.Max(System.Math.Min(_projector.Tcgd2Data[13], (float)nudTCGDCY2.Maximum), (float)nudTCGDCY2.Minimum);
                        break;
                    }
                case CommandCategory.Advanced_CMS:
                    {
						// paramAutoTestPattern is filled in this category even though the Input
						// case fills the separate paramTestPattern control.
						paramAutoTestPattern.Value = _projector.AutoTestPattern;

                        // For each of the six hues, gain, hue and saturation are written as a
                        // triple straight from the model with no clamping or casting. The three
                        // white-balance values follow at the end.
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
                    }
                case CommandCategory.AdvancedColorMatching:
                    {
                        // The gain and lift values for the three primaries are copied as they are,
                        // with no range adjustment.
                        paramRedGain.Value = _projector.RedGain;
                        paramGreenGain.Value = _projector.GreenGain;
                        paramBlueGain.Value = _projector.BlueGain;
                        paramRedLift.Value = _projector.RedLift;
                        paramGreenLift.Value = _projector.GreenLift;
                        paramBlueLift.Value = _projector.BlueLift;
                        break;
                    }
                case CommandCategory.CatImage:
                    {
                        // The image properties are copied directly or, where they are enums, cast
                        // to int.
                        paramBrightness.Value = _projector.Brightness;
                        paramContrast.Value = _projector.Contrast;
                        paramGamma.ValueEnum = (int)_projector.Gamma;
                        paramHdr.Value = (int)_projector.Hdr;
                        paramBrightnessCorrection.Value = (int)_projector.BrightnessCorrection;
                        paramHue.Value = _projector.Hue;
                        paramSaturation.Value = _projector.Saturation;
                        paramFreeze.Value = _projector.Freeze;
                        paramDynamicBlack.Value = _projector.DynamicBlack;
                        paramSmoothPicture.Value = (int)_projector.SmoothPicture;
                        paramLightOffTimer.Value = (int)_projector.LightOffTimer;
                        // This line must come after paramDynamicBlack is set. It reads that
                        // control back, so the light-off timer is enabled only when dynamic black
                        // is on for the value just loaded.
                        paramLightOffTimer.Enabled = paramDynamicBlack.Value;
                        break;
                    }
                // LightEngine and Laser share one block, so both refresh the same set of laser,
                // constant-brightness and MUBC controls.
                case CommandCategory.LightEngine:
                case CommandCategory.Laser:
					{
						paramLaserMode.ValueEnum = (int)_projector.LaserMode;
						paramLaserPower.Value = _projector.LaserPower;
						// paramHighAltitude is also written in the Setup case from the same
						// property. Refreshing either category overwrites the value the other one
						// showed.
						paramHighAltitude.Value = (int)_projector.HighAltitude;
						paramLaserHours.Value = _projector.LaserHours;
						// Any nonzero LaserStatus is shown as On. Only zero gives Off.
						paramLaserStatus.Value = _projector.LaserStatus == 0 ? "Off" : "On";
						// The checkbox is ticked only when ConstantBrightness equals 1, but the
						// state text on the next line tests for nonzero. A reading of 2 would
						// therefore show an unticked box with the text "CBC is operating".
						paramConstantBrightness.Value = _projector.ConstantBrightness == 1;
                        paramConstantBrightnessState.Value = _projector.ConstantBrightness != 0 ? "CBC is operating" : "Out of the controllable condition";
                        paramConstantBrightnessTarget.Value = _projector.ConstantBrightnessTarget;
                        paramMubcEnable.Value = (int)_projector.MubcEnable;
                        paramMubcGroup.Value = _projector.MubcGroup;
                        paramMubcRefreshTime.Value = _projector.MubcRefreshTime;
						break;
					}
                case CommandCategory.ScreenSizeAdjust:
                    {
						paramOverscan.Value = (int)_projector.OverScan;
                        paramAspectRatio.Value = (int)_projector.AspectRatio;
                        paramDigitalZoom.Value = _projector.DigitalZoom;
                        paramDigitalPan.Value = _projector.DigitalZoomPan;
                        paramDigitalScan.Value = _projector.DigitalZoomScan;
						break;
                    }
                case CommandCategory.PCInput:
                    {
						paramVGATracking.Value = _projector.VGATracking;
                        paramVGASyncLevel.Value = _projector.VGASyncLevel;
                        paramVGAPhase.Value = _projector.VGAPhase;
						break;
                    }
                case CommandCategory.ScreenOptions:
                    {
                        // The ActiveWarp enum value is used directly as the combo box index, so
                        // the item order in cboWarpMode has to match the enum's numbering. A value
                        // past the last item makes SelectedIndex throw
                        // ArgumentOutOfRangeException.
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
                        // Exactly one of these two controls is enabled. Custom warp editing is
                        // available only in Custom mode, and the reset button is available only
                        // outside it.
                        paramCustomWarp.Enabled = _projector.ActiveWarp == WarpMode.Custom;
                        buttonResetWarp.Enabled = _projector.ActiveWarp != WarpMode.Custom;
                        // These start as placeholders so that a warp mode other than Keystone or
                        // PinBarrel leaves both throw spinners untouched.
                        string curThrowHex = string.Empty;
                        int insertion = -1;
                        decimal curThrow = -1;
                        // The throw-ratio spinner to update is chosen by GetWarpMode() rather than
                        // the ActiveWarp property used above. Only the Keystone and PinBarrel
                        // modes write a value.
                        switch (_projector.GetWarpMode())
                        {
                            case WarpMode.Keystone:
                                //Read the current throw ratio
                                curThrowHex = _projector.LensThrow.ToString();
                                // Any decimal point already present in the text is removed first.
                                // This leaves only the digits, so the next steps can rebuild the
                                // number with exactly one decimal place.
                                curThrowHex = (curThrowHex.Contains(".")) ? curThrowHex.Replace(".", string.Empty) : curThrowHex;
                                insertion = curThrowHex.Length;
                                // A point is inserted before the last digit, so the digit string
                                // is read as tenths. For example, LensThrow 12 gives "12", then
                                // "1.2", then 1.2. A LensThrow of 1.25 gives "125", then "12.5".
                                curThrowHex = curThrowHex.Insert(insertion - 1, ".");
                                // Parsing uses the invariant culture so that the inserted "." is
                                // read as the decimal separator. If parsing fails, the out value
                                // becomes 0, which then goes through the range check below.
                                decimal.TryParse(curThrowHex, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out curThrow);
                                // The spinner is updated only when the parsed ratio lies within
                                // its Minimum..Maximum. Otherwise it keeps its previous value
                                // rather than throwing.
                                if ((nudKeystoneLensThrow.Minimum <= curThrow) && (nudKeystoneLensThrow.Maximum >= curThrow))
                                    //Assign the current throw
                                    nudKeystoneLensThrow.Value = curThrow;
                                break;
                            case WarpMode.PinBarrel:
                                //Read the current throw ratio
                                curThrowHex = _projector.LensThrow.ToString();
                                // The PinBarrel branch repeats the same digit-string conversion,
                                // but writes to the pin/barrel throw spinner and checks against
                                // that spinner's own range.
                                curThrowHex = (curThrowHex.Contains(".")) ? curThrowHex.Replace(".", string.Empty) : curThrowHex;
                                insertion = curThrowHex.Length;
                                curThrowHex = curThrowHex.Insert(insertion - 1, ".");
                                decimal.TryParse(curThrowHex, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out curThrow);
                                if ((nudPinBarrelLensThrow.Minimum <= curThrow) && (nudPinBarrelLensThrow.Maximum >= curThrow))
                                    //Assign the current throw
                                    nudPinBarrelLensThrow.Value = curThrow;
                                break;
                        }

                        // warpTaskPaneLoaded is set only after all warp and throw values have been
                        // written. It is set whichever warp mode was found, including modes that
                        // skipped the throw update.
                        warpTaskPaneLoaded = true;
                        break;
                    }
                case CommandCategory.Threed:
                    {
                        param3DFormat.Value = (int)_projector.Format3D;
                        param3DDarktime.Value = (int)_projector.DarkTime3D;
                        param3DEyeSwap.Value = (int)_projector.Dominance3D;
						param3DSyncDelay.Value = _projector.SynchOffset3D;
                        param3DEmitterOutControl.Value = (int)_projector.SyncRef3D;
                        // Any SyncRefStatus3D above zero shows the text reporting a reference
                        // signal. Zero or a negative value shows the no-detection text.
                        param3DSyncRefStatus.Value = _projector.SyncRefStatus3D > 0 ? "External reference signal existing ( >= 10Hz)" : " No detect the external reference signal (< 10Hz)";
                        break;
                    }
                case CommandCategory.EdgeBlend_Blanking:
                    {
                        paramEBStatus.Value = _projector.EdgeBlendStatus;
						paramEBAlignPattern.Value = _projector.EdgeBlendAlignPattern;
                        // An edge-blend width of 0 is shown as EB_WIDTH_OFF rather than as 0. Any
                        // other width is passed through unchanged, and the same mapping is
                        // repeated for all four sides.
                        paramEBWidthT.Value = _projector.EdgeBlendTop == 0 ? EB_WIDTH_OFF : _projector.EdgeBlendTop;
                        paramEBWidthB.Value = _projector.EdgeBlendBottom == 0 ? EB_WIDTH_OFF : _projector.EdgeBlendBottom;
                        paramEBWidthL.Value = _projector.EdgeBlendLeft == 0 ? EB_WIDTH_OFF : _projector.EdgeBlendLeft;
                        paramEBWidthR.Value = _projector.EdgeBlendRight == 0 ? EB_WIDTH_OFF : _projector.EdgeBlendRight;
                        // The remaining edge-blend values, meaning the per-side values, the red,
                        // green and blue values and the four start positions, are copied with no
                        // zero mapping.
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
                    }
                case CommandCategory.Sharpness:
                    {
						paramSharpness.Value = _projector.Sharpness;
                        paramNoiseReductionLevel.Value = (int)_projector.NoiseReductionLevel;
                        break;
                    }
                case CommandCategory.ThreedBlanking:
                    {
                        // The four blanking margins are copied straight from the model for this
                        // category.
                        paramBlankingT.Value = _projector.BlankingTop;
                        paramBlankingB.Value = _projector.BlankingBottom;
                        paramBlankingL.Value = _projector.BlankingLeft;
                        paramBlankingR.Value = _projector.BlankingRight;
                        break;
                    }
                case CommandCategory.Setup:
                    {
						// Setup shares paramHighAltitude with the laser category, and the network
						// category reads the same StandbyPower property as paramStandbyPowerSetup.
						paramSetupOrientation.Value = (int)_projector.Orientation;
                        paramStartupLogo.Value = (int)_projector.StartupLogo;
                        paramBlankScreen.Value = (int)_projector.BlankScreen;
                        paramTrigger1.Value = (int)_projector.Trigger1;
                        paramTrigger2.Value = (int)_projector.Trigger2;
                        paramAutoSourceInput.Value = _projector.AutoSource;
                        paramScreenSetting.Value = (int)_projector.ScreenSetting;
						paramHighAltitude.Value = (int)_projector.HighAltitude;
                        paramStandbyPowerSetup.Value = (int)_projector.StandbyPower;
                        paramStandbyPeriod.Value = (int)_projector.StandbyPeriod;
                        paramInstantStartup.Value = _projector.InstantStartup;
                        paramKeyBacklight.Value = _projector.KeyBacklight;
                        paramSmearReduction.Value = (int)_projector.SmearReduction;
                        paramOutputFramerate.Value = (int)_projector.OutputFramerate;
                        // The smear-reduction control's enabled state comes from param3DFormat's
                        // current value, not from the model. That control is filled only by the
                        // Threed case, so the result depends on when 3D settings were last
                        // displayed. It is enabled only while that control holds 0.
                        paramSmearReduction.Enabled = param3DFormat.Value == 0x00;
						break;
                    }
                case CommandCategory.HotKeys:
                    {
                        // Each hotkey enum is cast to int for its control. The picture-mute and
                        // EDID cases below follow the same pattern.
                        paramHotkey1.Value = (int)_projector.Hotkey1;
                        paramHotkey2.Value = (int)_projector.Hotkey2;
                        paramHotkey3.Value = (int)_projector.Hotkey3;
                        break;
                    }
                case CommandCategory.HotkeySettings:
                    {
                        paramPicMuteConfig.Value = (int)_projector.PicMuteConfig;
                        paramPicMuteFadeIn.Value = (int)_projector.PicMuteFadeIn;
                        paramPicMuteFadeOut.Value = (int)_projector.PicMuteFadeOut;
                        break;
                    }
                case CommandCategory.Edid:
                    {
                        paramEdidModeHdmi1.Value = (int)_projector.EdidModeHdmi1;
                        paramEdidModeHdmi2.Value = (int)_projector.EdidModeHdmi2;
                        paramEdidModeHdmi3.Value = (int)_projector.EdidModeHdmi3;
                        paramEdidModeHdmi4.Value = (int)_projector.EdidModeHdmi4;
                        paramEdidModeHdbt.Value = (int)_projector.EdidModeHdbt;
                        paramEdidModeDp.Value = (int)_projector.EdidModeDp;
                        break;
                    }
                case CommandCategory.Memory:
                    {
                        // The memory control shows the model's RecallPreset value cast to int.
                        paramMemoryPreset.Value = (int)_projector.RecallPreset;
                        break;
                    }
                case CommandCategory.NetworkSetup:
                    {
						// The LAN values are copied as the model holds them, with no formatting or
						// parsing here.
						paramLanIP.Value = _projector.LanIP;
                        paramLanSubnet.Value = _projector.LanSubnet;
                        paramLanGateway.Value = _projector.LanGateway;
                        paramLanDNS.Value = _projector.LanDNS;
                        paramLanDHCP.Value = _projector.LanDHCP;
                        paramLanAmxControl.Value = _projector.LanAmxControl;
                        paramLanMac.Value = _projector.LanMac;
                        // The same StandbyPower value also feeds paramStandbyPowerSetup in the
                        // Setup case, so both panes show one device setting.
                        paramStandbyPowerNetwork.Value = (int)_projector.StandbyPower;
                        break;
                    }
                case CommandCategory.Info:
                    {
						paramSoftVersion.Value = _projector.SoftVersion;
                        paramProjectorSerial.Value = _projector.SerialNo;
                        paramProjectorModel.Value = _projector.ModelName;
                        // ActiveSource and TotalHours are turned into text with ToString, while
                        // the other information values are assigned as they are.
                        paramActiveSource.Value = _projector.ActiveSource.ToString();
                        paramSignalInfo.Value = _projector.Signal;
                        paramHRefresh.Value = _projector.HRefresh;
                        paramVRefresh.Value = _projector.VRefresh;
                        paramPixelClock.Value = _projector.PixelClock;
                        paramTotalHours.Value =_projector.TotalHours.ToString();
						break;
                    }
                case CommandCategory.ProjectorStatus:
                    {
						paramACVoltage.Value = _projector.ACVoltage;
                        paramAtmosAltitude.Value = _projector.AtmosAltitude;
                        paramAtmosPressure.Value = _projector.AtmosPressure;
                        paramAltitudeInfo.Value = _projector.AltitudeInfo.ToString();
                        paramLaserPowerInfo.Value = _projector.LaserPowerInfo.ToString();
						break;
                    }
                case CommandCategory.Temperature:
                    {
                        // Each temperature and the pump speed are shown as text made by ToString,
                        // with no unit or scaling added here.
                        paramPowerInTemp.Value = _projector.PowerInTemp.ToString();
                        paramRadiatorInTemp.Value = _projector.RadiatorInTemp.ToString();
                        paramDmdTemp.Value = _projector.DMDTemp.ToString();
                        paramLaserBank1Temp.Value = _projector.LaserBank1Temp.ToString();
                        paramLaserBank2Temp.Value = _projector.LaserBank2Temp.ToString();
                        paramWaterPumpSpeed.Value = _projector.WaterPumpSpeed.ToString();
                        break;
                    }
                case CommandCategory.Error:
                    {
						paramErrorStatus.Value = _projector.ErrorStatus.ToString();
                        // The error code is formatted as lowercase hex padded to four digits. For
                        // example, 26 shows as "001a" and 0 shows as "0000".
                        paramErrorCode.Value = _projector.ErrorCode.ToString("x4");
                        break;
                    }
                case CommandCategory.SystemConfigurationstatus:
                    {
						// This category also refreshes the edge-blend status control. It then
						// pushes the model's shutter state into SelectedView and raises that
						// view's status-changed event, all while _internalChanging is still true.
						paramEBStatus.Value = _projector.EdgeBlendStatus;
                        SelectedView.Shutter = _projector.Shutter;
                        SelectedView.RaiseStatusChangedEvent();
						break;
                    }
                case CommandCategory.OSD:
                    {
                        // The OSD enums are cast to int, while the message-box setting is assigned
                        // as it is.
                        paramOSDLanguage.Value = (int)_projector.OSDLanguage;
                        paramOSDMenuPos.Value = (int)_projector.OSDMenuPos;
                        paramOSDTransparency.Value = (int)_projector.OSDTransparency;
                        paramOSDTimer.Value = (int)_projector.OSDTimer;
                        paramOSDMessageBox.Value = _projector.OSDMessageBox;
                        paramOSDRotation.Value = (int)_projector.OSDRotation;
                        break;
                    }
                case CommandCategory.RemoteControlFunction:
                    {
						// The infrared enable flag and code are copied unchanged.
						paramInfraredEnable.Value = _projector.IREnable;
                        paramInfraredCode.Value = _projector.IRCode;
						break;
                    }
                case CommandCategory.PIP:
                    {
						// The PIP mode is assigned as it is, while the input and position enums
						// are cast to int.
						paramPIPMode.Value = _projector.PipMode;
                        paramPIPInput.Value = (int)_projector.PipInput;
                        paramPIPPosition.Value = (int)_projector.PipPosition;
						break;
                    }
                case CommandCategory.ScheduleAdjust:
                    {
						// The schedule days and times are copied unchanged, with no validation
						// between the on and off entries.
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
                    }
                case CommandCategory.SetClock:
                    {
						// The date, time and time zone are copied as the model holds them.
						paramClockDate.Value = _projector.Date;
                        paramClockTime.Value = _projector.Time;
                        paramClockTimeZone.Value = _projector.TimeZone;
						break;
                    }
						
		}
			
			// The flag is cleared only on normal completion of the switch. It is reached for every
			// category, including ones with no case.
			_internalChanging = false;
		}

        /// <summary>
        /// Updates the UI dependant on param values
        /// </summary>
        /// <param name="category"></param>
        internal void UpdateTaskPaneUI(CommandCategory category)
        {
            // Unlike DisplayTaskPaneParameters, there is no null check on _projector here. The
            // laser helper reads _projector directly, so it needs a model to be attached.
            // Categories with no case here leave the enabled states as they are.
            switch (category)
            {
                // Only LightEngine goes to the laser helper. The Laser category, which shares a
                // display block with LightEngine above, has no case here, so refreshing it does
                // not recalculate the laser enabled states.
                case CommandCategory.LightEngine:
                    UpdateLaserTaskPaneUI();
                    break;
                case CommandCategory.Input:
                    UpdateInputTaskPaneUI();
                    break;
                case CommandCategory.Color:
                    UpdateColorTaskPaneUI();
                    break;
                case CommandCategory.CMS:
                    UpdateColorMaxTaskPaneUI();
                    break;
                case CommandCategory.ScreenOptions:
                    UpdateWarpTaskPaneUI();
                    break;
                case CommandCategory.EdgeBlend_Blanking:
                    UpdateEdgeBlendTaskPaneUI();
                    break;
                case CommandCategory.ThreedBlanking:
                    UpdateBlankingTaskPaneUI();
                    break;
                case CommandCategory.Threed:
                    UpdateSettings3DTaskPaneUI();
                    break;
                case CommandCategory.SystemConfigurationstatus:
                    UpdateSystemConfigTaskPaneUI();
                    break;
                case CommandCategory.Error:
                    UpdateErrorInformationTaskPaneUI();
                    break;
                case CommandCategory.PIP:
                    UpdatePIPTaskPaneUI();
                    break;
                case CommandCategory.NetworkSetup:
                    UpdateNetworkPanelUI();
                    break;
                case CommandCategory.ScreenSizeAdjust:
                    UpdateGeometryPanelUI();
                    break;
                case CommandCategory.ScheduleAdjust:
                    UpdateSchedulePowerDayTime();
                    break;
            }
        }

        /// <summary>
        /// Updates Laser Controls
        /// </summary>
        internal void UpdateLaserTaskPaneUI()
        {
            // The helper works from the values already shown in the controls for laser mode and
            // constant brightness. It should run after DisplayTaskPaneParameters has filled them.
            LaserMode lasermode = (LaserMode)paramLaserMode.ValueEnum;
            bool constant = paramConstantBrightness.Value;
            // Laser power is editable only in Eco mode with constant brightness unticked. For
            // example, Eco with the box ticked disables power, while any non-Eco mode disables it
            // whatever the box holds.
            paramLaserPower.Enabled = ((lasermode == LaserMode.Eco) && (!constant));
            paramConstantBrightness.Enabled = lasermode == LaserMode.Eco;
            // The state and target controls follow the checkbox, not the laser mode. In a non-Eco
            // mode they can stay enabled while the checkbox itself is disabled.
            paramConstantBrightnessState.Enabled = paramConstantBrightness.Value;
            paramConstantBrightnessTarget.Enabled = paramConstantBrightness.Value;
            // The state text and MUBC value are re-read from the model, using the same nonzero
            // test as the display step, so this helper also refreshes those values.
            paramConstantBrightnessState.Value = _projector.ConstantBrightness != 0 ? "CBC is operating" : "Out of the controllable condition";
            paramMubcEnable.Value = (int)_projector.MubcEnable;
            // The refresh time is editable only when MubcEnable is Mubc. The group is editable for
            // Mubc or MubcFlowControl, and any other MubcEnable value disables both.
            paramMubcRefreshTime.Enabled = (_projector.MubcEnable == MubcEnable.Mubc ? true : false);
            paramMubcGroup.Enabled = (_projector.MubcEnable == MubcEnable.Mubc || _projector.MubcEnable == MubcEnable.MubcFlowControl) ? true : false;
 
        }

        /// <summary>
        /// Updates the Input Page
        /// </summary>
        internal void UpdateInputTaskPaneUI()
        {
            //turn off the links that serve our invisible pages
            linkVGASetup.Enabled = false;
            // These four links and taskPaneVGASetup are disabled on every call, whatever the
            // projector reports. Nothing in this file enables them again.
            linkInputVGASetup.Enabled = false;
            linkImageVGASetup.Enabled = false;
			linkSetupVGA.Enabled = false;
            taskPaneVGASetup.Enabled = false;
        }
    }
}
