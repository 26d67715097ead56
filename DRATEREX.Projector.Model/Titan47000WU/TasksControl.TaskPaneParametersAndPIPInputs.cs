/*
 * Copies the connected projector's current settings into the controls of one task pane at a time,
 * and keeps the main input list and the picture-in-picture input list from offering the same
 * source. DisplayTaskPaneParameters reads _projector and writes each pane's controls while
 * _internalChanging is held true. It hands the input-menu and PIP panes to UpdateSourceInputList
 * and UpdatePIPInputList. Those two methods use MapInputSource and MapPIPInputSource to turn the
 * other list's current source into a key, and drop that key from their own combo box.
 * ResetDefaultPipInput works the other way: it takes the GUI's PIP choice and writes it to the
 * projector.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

using DRATEREX.Tools;
using WarpMode = DRATEREX.Tools.WarpMode;
using DRATEREX.Controls;

namespace DRATEREX.Projector.Model.Titan47000WU
{
	public partial class TasksControl : UserControl, ITasksControl
	{
		/// <summary>
		/// Refreshes only the pane named by category, reading every value straight from _projector;
		/// a category with no case here changes no control and only toggles _internalChanging on
		/// and off.
		/// </summary>
		internal void DisplayTaskPaneParameters(CommandCategory category)
		{
			// With no projector the method returns before _internalChanging is touched, so the
			// flag keeps whatever value it had.
			if (_projector == null) return;
            // Held true for every control write below and cleared only after the switch, so the
            // whole refresh happens under the flag.
            _internalChanging = true;

			switch (category)
			{
				// The input menu has its own list handling, because its combo contents depend on
				// the PIP state and are rebuilt rather than just set.
				case CommandCategory.InputMenu:
                    {
                        UpdateSourceInputList();
                    }
					break;

				case CommandCategory.AspectRatio:
                    {
                        // Lens lock and lens type are shown first, then the throw-ratio display is
                        // updated for that lens type.
                        paramLensLock.Value = _projector.LensLock;
                        paramLensType.Value = (int)_projector.LensType;

                        UpdateLensThrowRatio(_projector.LensType);

                        // Every lens motion control, the lens type selector and the throw field
                        // are enabled exactly when LensLock is false, so a locked lens greys them
                        // all out together.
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
					break;

				case CommandCategory.ColourManagement:
                    {
                        // Enum settings are shown by their numeric value, so each combo's item
                        // positions have to follow the enum's order.
                        paramColorSpace.Value = (int)_projector.ColorSpace;
                        paramColorTemp.Value = (int)_projector.ColorTemp;
                        paramColorMode.Value = (int)_projector.ColorMode;
                    }
					break;

                case CommandCategory.ColorMax:
                    {
                        paramColorMax.Value = (int)_projector.ColorMax;
                    }
                    break;

				/* McGD */
				case CommandCategory.McGD:
					{
                        // Each reading is clamped into its control's range before it is assigned,
                        // because NumericUpDown.Value throws when given a value outside
                        // Minimum..Maximum. Example: with Maximum 1 and a reading of 1.2, Math.Min
                        // gives 1; with Minimum 0 and a reading of -0.1, Math.Max gives 0.
                        // McgdData entries 0 to 7 feed the controls in X/Y pairs.
                        nudMCGDGX.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[0], (float)nudMCGDGX.Maximum), (float)nudMCGDGX.Minimum);
                        nudMCGDGY.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[1], (float)nudMCGDGY.Maximum), (float)nudMCGDGY.Minimum);

                        nudMCGDRX.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[2], (float)nudMCGDRX.Maximum), (float)nudMCGDRX.Minimum);
                        nudMCGDRY.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[3], (float)nudMCGDRY.Maximum), (float)nudMCGDRY.Minimum);

                        nudMCGDBX.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[4], (float)nudMCGDBX.Maximum), (float)nudMCGDBX.Minimum);
                        nudMCGDBY.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[5], (float)nudMCGDBY.Maximum), (float)nudMCGDBY.Minimum);

                        nudMCGDWX.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[6], (float)nudMCGDWX.Maximum), (float)nudMCGDWX.Minimum);
                        nudMCGDWY.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[7], (float)nudMCGDWY.Maximum), (float)nudMCGDWY.Minimum);
					}
					break;

				/* TcGD1 */
				case CommandCategory.TCGD1:
					{
                        // Same clamping as the McGD pane, over fourteen entries of Tcgd1Data,
                        // indices 0 to 13, taken in X/Y pairs.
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
					break;

				/* TcGD2 */
				case CommandCategory.TCGD2:
					{
                        // Mirrors the TCGD1 block for the second data set, again reading indices 0
                        // to 13 into X/Y pairs.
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
					break;

				/* HSG */
                case CommandCategory.HueSatGainWB:
                    {
                        // Hue, saturation and gain for six colours, plus the white balance values,
                        // are copied with no conversion.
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
					break;

                case CommandCategory.LampMIX:
                    {
                        paramRedGain.Value = _projector.RedGain;
                        paramGreenGain.Value = _projector.GreenGain;
                        paramBlueGain.Value = _projector.BlueGain;

                        paramRedLift.Value = _projector.RedLift;
                        paramGreenLift.Value = _projector.GreenLift;
                        paramBlueLift.Value = _projector.BlueLift;
                    }
                    break;

				case CommandCategory.ColourAdjustment:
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
                        // Enabled only while the dynamic black control, written two lines above,
                        // is true.
                        paramLightOffTimer.Enabled = paramDynamicBlack.Value? true : false;
                    }
					break;

                // Both categories share one pane, so either of them refreshes the same laser,
                // constant-brightness and MUBC controls.
                case CommandCategory.LaserLamp:
				case CommandCategory.LightControl:
                    {
                        paramLaserMode.Value = (int)_projector.LaserMode;
                        paramLaserPower.Value = _projector.LaserPower;
                        paramHighAltitude.Value = (int)_projector.HighAltitude;
                        paramLaserHours.Value = _projector.LaserHours;
                        // A LaserStatus of 0 shows "Off"; any other value shows "On".
                        paramLaserStatus.Value = _projector.LaserStatus == 0 ? "Off" : "On";

                        paramConstantBrightness.Value = _projector.ConstantBrightness;
                        // The state text is chosen from the ConstantBrightnessState flag: false
                        // shows "CBC is operating" and true shows the out-of-range text.
                        paramConstantBrightnessState.Value = !_projector.ConstantBrightnessState ? "CBC is operating" : "Out of the controllable condition";
                        paramConstantBrightnessTarget.Value = _projector.ConstantBrightnessTarget;

                        paramMubcEnable.Value = (int)_projector.MubcEnable;
                        paramMubcGroup.Value = _projector.MubcGroup;
                        paramMubcRefreshTime.Value = _projector.MubcRefreshTime;
                    }
					break;

                case CommandCategory.Zoom:
					{
						paramOverscan.Value = (int)_projector.OverScan;
						paramAspectRatio.Value = (int)_projector.AspectRatio;
						paramDigitalZoom.Value = _projector.DigitalZoom;
						paramDigitalPan.Value = _projector.DigitalZoomPan;
						paramDigitalScan.Value = _projector.DigitalZoomScan;
					}
					break;

                case CommandCategory.VGA:
					{
						paramVGATracking.Value = _projector.VGATracking;
						paramVGASyncLevel.Value = _projector.VGASyncLevel;
						paramVGAPhase.Value = _projector.VGAPhase;
					}
					break;

				case CommandCategory.Geometry:
					{
                        // The warp enum's number is used directly as the combo index, so the
                        // cboWarpMode items must stay in enum order.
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

						// The custom warp selector and the reset button are opposites: custom mode
						// enables the selector and disables reset, and any other mode does the
						// reverse.
						paramCustomWarp.Enabled = _projector.ActiveWarp == WarpMode.Custom;
						buttonResetWarp.Enabled = !(_projector.ActiveWarp == WarpMode.Custom);

						// Start values only; each is overwritten in whichever branch runs.
						string lensThrow = string.Empty;
						int decimalOffset = -1;
						decimal decResult = -1;

						// The branch is chosen by GetWarpMode(), not ActiveWarp. Any mode other
						// than Keystone or PinBarrel leaves both lens-throw boxes as they were.
						switch (_projector.GetWarpMode())
						{
							case WarpMode.Keystone:

								// LensThrow is held as an integer with one implied decimal place.
								// A decimal point goes in before the last digit: 15 becomes "15",
								// then "1.5", then 1.5; a single digit such as 8 becomes ".8",
								// which is 0.8.
								lensThrow = _projector.LensThrow.ToString();
								decimalOffset = lensThrow.Length;
								lensThrow = lensThrow.Insert(decimalOffset - 1, ".");
								// The invariant culture makes "." the decimal separator whatever
								// the machine locale is. If parsing fails, decResult is set to 0
								// and the box shows 0.
								decimal.TryParse(lensThrow, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decResult);
								nudKeystoneLensThrow.Value = decResult;

								break;

							case WarpMode.PinBarrel:

								lensThrow = _projector.LensThrow.ToString();
								decimalOffset = lensThrow.Length;
								lensThrow = lensThrow.Insert(decimalOffset - 1, ".");
								decimal.TryParse(lensThrow, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decResult);
								nudPinBarrelLensThrow.Value = decResult;

								break;
						}

						// Raised only after the whole geometry pane has been filled.
						warpTaskPaneLoaded = true;
					}
					break;

				case CommandCategory.Stereo3D:
					{
						param3DFormat.Value = (int)_projector.Format3D;
						param3DDarktime.Value = (int)_projector.DarkTime3D;
						param3DEyeSwap.Value = (int)_projector.Dominance3D;
						param3DSyncDelay.Value = _projector.SynchOffset3D;
						param3DEmitterOutControl.Value = (int)_projector.SyncRef3D;
						// Any positive status picks the "existing" text, and zero or a negative
						// value picks the "no detect" text.
						param3DSyncRefStatus.Value = _projector.SyncRefStatus3D > 0 ? "External reference signal existing ( >= 10Hz)" : " No detect the external reference signal (< 10Hz)";
					}

					break;

				case CommandCategory.BlankingAndEB:
					{
						paramEBStatus.Value = _projector.EdgeBlendStatus;
						paramEBAlignPattern.Value = _projector.EdgeBlendAlignPattern;
						// A zero blend width is shown as EB_WIDTH_OFF rather than 0; any other
						// width is shown as is.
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
						paramEBStartL.Value = _projector.EdgeBlendLeftStart;
						paramEBStartR.Value = _projector.EdgeBlendRightStart;
						paramEBStartT.Value = _projector.EdgeBlendTopStart;
						paramEBStartB.Value = _projector.EdgeBlendBottomStart;
					}

					break;

                case CommandCategory.Sharpness:
					{
						paramSharpness.Value = _projector.Sharpness;
                        paramNoiseReductionLevel.Value = (int)_projector.NoiseReductionLevel;
					}
					break;

				case CommandCategory.AnalogBlanking:
					{
						paramBlankingT.Value = _projector.BlankingTop;
						paramBlankingB.Value = _projector.BlankingBottom;
						paramBlankingL.Value = _projector.BlankingLeft;
						paramBlankingR.Value = _projector.BlankingRight;
					}
					break;

				case CommandCategory.ProjectorSettings:
					{
                        paramSetupOrientation.Value = (int)_projector.Orientation;
						paramStartupLogo.Value = (int)_projector.StartupLogo;
						paramBlankScreen.Value = (int)_projector.BlankScreen;
						paramTrigger1.Value = (int)_projector.Trigger1;
						paramTrigger2.Value = (int)_projector.Trigger2;
						paramAutoSourceInput.Value = _projector.AutoSource;
						paramScreenSetting.Value = (int)_projector.ScreenSetting;
						// HighAltitude is also written by the light-control pane, so both panes
						// show the same projector value.
						paramHighAltitude.Value = (int)_projector.HighAltitude;
						paramStandbyPowerSetup.Value = (int)_projector.StandbyPower;
						paramStandbyPeriod.Value = (int)_projector.StandbyPeriod;

						paramInstantStartup.Value = _projector.InstantStartup;
						paramKeyBacklight.Value = _projector.KeyBacklight;
						paramSmearReduction.Value = (int)_projector.SmearReduction;
						paramOutputFramerate.Value = (int)_projector.OutputFramerate;

                        // SmearReduction is enabled only when the 3D format control reads 0. That
                        // control is filled by the Stereo3D case, so its value is whatever it last
                        // held, not one read in this pass.
                        paramSmearReduction.Enabled = param3DFormat.Value == 0 ? true : false;
					}
					break;

                case CommandCategory.HotKeys:
					{
						paramHotkey1.Value = (int)_projector.Hotkey1;
						paramHotkey2.Value = (int)_projector.Hotkey2;
						paramHotkey3.Value = (int)_projector.Hotkey3;
					}
					break;

				case CommandCategory.PicMute:
					{
						paramPicMuteConfig.Value = (int)_projector.PicMuteConfig;
						paramPicMuteFadeIn.Value = (int)_projector.PicMuteFadeIn;
						paramPicMuteFadeOut.Value = (int)_projector.PicMuteFadeOut;
					}

					break;

				case CommandCategory.EdidStatus:
					{
						paramEdidModeHdmi1.Value = (int)_projector.EdidModeHdmi1;
						paramEdidModeHdmi2.Value = (int)_projector.EdidModeHdmi2;
						paramEdidModeHdmi3.Value = (int)_projector.EdidModeHdmi3;
						paramEdidModeHdmi4.Value = (int)_projector.EdidModeHdmi4;
						paramEdidModeHdbt.Value = (int)_projector.EdidModeHdbt;
						paramEdidModeDp.Value = (int)_projector.EdidModeDp;
					}
					break;

				case CommandCategory.Presets:
					{
						paramMemoryPreset.Value = (int)_projector.RecallPreset;
					}
					break;

				case CommandCategory.NetworkStatus:
					{
						paramLanIP.Value = _projector.LanIP;
						paramLanSubnet.Value = _projector.LanSubnet;
						paramLanGateway.Value = _projector.LanGateway;
                        paramLanDNS.Value = _projector.LanDNS;
						paramLanDHCP.Value = _projector.LanDHCP;
						paramLanAmxControl.Value = _projector.LanAmxControl;
						paramLanMac.Value = _projector.LanMac;
                        // StandbyPower is shown here as well as in the projector settings pane,
                        // from the same property.
                        paramStandbyPowerNetwork.Value = (int)_projector.StandbyPower;
					}
					break;

				case CommandCategory.Information:
					{
						paramSoftVersion.Value = _projector.SoftVersion;
						paramProjectorSerial.Value = _projector.SerialNo;
						paramProjectorModel.Value = _projector.ModelName;
						// The active source and the hour counters are shown as text through
						// ToString.
						paramActiveSource.Value = _projector.ActiveSource.ToString();
						paramSignalInfo.Value = _projector.Signal;
						paramHRefresh.Value = _projector.HRefresh;
						paramVRefresh.Value = _projector.VRefresh;
						paramPixelClock.Value = _projector.PixelClock;
						paramTotalHours.Value = _projector.TotalHours.ToString();
					}
					break;

				case CommandCategory.Ambience:
					{
						paramACVoltage.Value = _projector.ACVoltage;
						paramAtmosAltitude.Value = _projector.AtmosAltitude;
						paramAtmosPressure.Value = _projector.AtmosPressure;
						paramAltitudeInfo.Value = _projector.AltitudeInfo.ToString();
						paramLaserPowerInfo.Value = _projector.LaserPowerInfo.ToString();
					}
					break;

				case CommandCategory.Statistics:
					{
						paramPowerInTemp.Value = _projector.PowerInTemp.ToString();
						paramRadiatorInTemp.Value = _projector.RadiatorInTemp.ToString();
						paramDmdTemp.Value = _projector.DMDTemp.ToString();
						paramLaserBank1Temp.Value = _projector.LaserBank1Temp.ToString();
						paramLaserBank2Temp.Value = _projector.LaserBank2Temp.ToString();
						paramWaterPumpSpeed.Value = _projector.WaterPumpSpeed.ToString();
					}
					break;

				case CommandCategory.Errors:
					{
						paramErrorStatus.Value = _projector.ErrorStatus.ToString();
						// "x4" gives at least four lowercase hex digits with leading zeros: a code
						// of 26 shows as "001a".
						paramErrorCode.Value = _projector.ErrorCode.ToString("x4");
					}
					break;

				case CommandCategory.OutputControl:
                    {
                        paramEBStatus.Value = _projector.EdgeBlendStatus;

                        // The shutter state goes to the selected view rather than to a pane
                        // control, and the status-changed event is raised right after so the
                        // view's listeners see the new value.
                        SelectedView.Shutter =_projector.Shutter; 
                        SelectedView.RaiseStatusChangedEvent();
                    }
					break;

				case CommandCategory.OSDSetting:
					{
						paramOSDLanguage.Value = (int)_projector.OSDLanguage;
						paramOSDMenuPos.Value = (int)_projector.OSDMenuPos;
						paramOSDTransparency.Value = (int)_projector.OSDTransparency;
						paramOSDTimer.Value = (int)_projector.OSDTimer;
						paramOSDMessageBox.Value = _projector.OSDMessageBox;
						paramOSDRotation.Value = (int)_projector.OSDRotation;
					}
					break;

				case CommandCategory.IR:
					{
						paramInfraredEnable.Value = _projector.IREnable;
						paramInfraredCode.Value = _projector.IRCode;
					}
					break;

				case CommandCategory.PIP:
					{
						// The PIP pane's combo contents depend on the main input, so it is rebuilt
						// rather than just set.
						UpdatePIPInputList();
					}
					break;

				case CommandCategory.Timers:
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
					break;

				case CommandCategory.Clock:
					{
						paramClockDate.Value = _projector.Date;
						paramClockTime.Value = _projector.Time;
						paramClockTimeZone.Value = _projector.TimeZone;
					}
					break;
			}

            // Cleared once every control for the category has been written.
            _internalChanging = false;
		}

        #region PIP

        /// <summary>
        /// Does nothing unless PIP is being turned on. When it is, the source selected in the PIP
        /// combo becomes the projector's PIP input and is then written out.
        /// </summary>
        void ResetDefaultPipInput(bool pipon)
        {
            if (!pipon)
                return;
            PipInput tcur = GetPipSourceInputIndex(paramPIPInput.Value);

            _projector.PipInput = tcur;
            _projector.DiagnoticsMessage("Pipmode being Enabled; setting GUI selected source as pip source=" + tcur.ToString());
            // The property is set before the write is started, so the write sends the newly chosen
            // source.
            _projector.BeginWriteParameter(paramPIPInput.Parameter);
        }

        /// <summary>
        /// Translates a PIP source into the matching main-input value for the five sources the two
        /// enums share. Any other value falls through to the Bnc1 default.
        /// </summary>
        InputTitan MapInputSource(PipInput inputSource)
        {
            InputTitan type = InputTitan.Bnc1;
            switch (inputSource)
            {
                case PipInput.Bnc1:
                    type = InputTitan.Bnc1;
                    break;
                case PipInput.Bnc2:
                    type = InputTitan.Bnc2;
                    break;
                case PipInput.DisplayPort:
                    type = InputTitan.DisplayPort;
                    break;
                case PipInput.HDMI1:
                    type = InputTitan.HDMI1;
                    break;
                case PipInput.HDMI2:
                    type = InputTitan.HDMI2;
                    break;
            }
            return type;
        }
        /// <summary>
        /// The reverse of MapInputSource for the same five sources; any main input outside them
        /// maps to PipInput.Bnc1.
        /// </summary>
        PipInput MapPIPInputSource(InputTitan inputSource)
        {
            PipInput type = PipInput.Bnc1;
            switch (inputSource)
            {
                case InputTitan.Bnc1:
                    type = PipInput.Bnc1;
                    break;
                case InputTitan.Bnc2:
                    type = PipInput.Bnc2;
                    break;
                case InputTitan.DisplayPort:
                    type = PipInput.DisplayPort;
                    break;
                case InputTitan.HDMI1:
                    type = PipInput.HDMI1;
                    break;
                case InputTitan.HDMI2:
                    type = PipInput.HDMI2;
                    break;

            }
            return type;
        }
        /// <summary>
        /// Rebuilds the main input combo. While PIP is on, the source used for PIP is left out, so
        /// the same source can't be chosen for both pictures.
        /// </summary>
        void UpdateSourceInputList()
        {
            if (_projector == null)
                return;
            List<KeyValuePair<int, string>> thelist = InputSources;
            // With PIP off, the full InputSources list is used unchanged.
            if (_projector.PipMode)
            {
                InputTitan src = MapInputSource(_projector.PipInput);
                // The PIP input is mapped to a main-input key first, then every entry with that
                // key is filtered out. Example: with PIP on HDMI2, HDMI2's key is removed from the
                // main list.
                thelist = InputSources.Where(x => x.Key != (int)src).ToList();
            }
            // The data source is replaced and redrawn before Value is set, so the value applies to
            // the new item list.
            paramInput.ComboBoxDataSource = thelist;
            paramInput.RedrawList();
            // Value gets a position in the filtered list, not an input key, and is -1 when the
            // current input is not in the list.
            paramInput.Value = NextInput(_projector.Input, thelist);
            paramTestPattern.Value = (int)_projector.TestPattern;
            // PIP
            UpdatePipInputSourceInfo();
            if (!_projector.PipMode)
                _projector.DiagnoticsMessage("current PIP input mode is OFF");

            // Logged every time, whether PIP is on or off.
            _projector.DiagnoticsMessage("current PIP input source=" + _projector.PipInput.ToString());
        }
        /// <summary>
        /// Rebuilds the PIP source combo so that the current main input is never offered as the PIP
        /// source. It then shows the mode, the chosen PIP input and the position.
        /// </summary>
        void UpdatePIPInputList()
        {
            if (_projector == null)
                return;
            // The main input is mapped to a PIP key. A main input outside the five shared sources
            // maps to Bnc1, so Bnc1 is the entry removed in that case.
            PipInput tcurrent = MapPIPInputSource(_projector.Input);
            List<KeyValuePair<int, string>> thelist = PipSources.Where(x => x.Key != (int)tcurrent).ToList();
            paramPIPInput.ComboBoxDataSource = thelist;
            paramPIPInput.RedrawList();
            paramPIPMode.Value = _projector.PipMode;
            // The selection is worked out from the filtered list, with the current main input
            // passed alongside the projector's PIP input.
            paramPIPInput.Value = NextPipInput(tcurrent, _projector.PipInput, thelist);
            paramPIPPosition.Value = (int)_projector.PipPosition;
            _projector.DiagnoticsMessage("current primary input source=" + _projector.Input.ToString());
        }

        /// <summary>
        /// Returns the position in slist of the entry whose key equals curr's numeric value. For a
        /// list keyed [3, 5, 7] and an input of 5 it returns 1; List.FindIndex returns -1 when
        /// there is no match.
        /// </summary>
        int NextInput(InputTitan curr, List<KeyValuePair<int, string>> slist)
        {
            int t1 = slist.FindIndex(y => y.Key == (int)curr);
            return t1;
        }
        #endregion
	}
}
