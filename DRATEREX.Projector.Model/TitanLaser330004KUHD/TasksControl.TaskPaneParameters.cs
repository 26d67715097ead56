/*
 * Copies the projector's cached values into the task-pane controls for a single command category,
 * one switch case per category. Most cases simply assign properties; a few derive their display,
 * for example by clamping colour-gamut floats into their NumericUpDown ranges, turning status
 * codes into text, or enabling and disabling controls from other settings. The input-source and
 * PIP panes are handed to the list builders in the other partial file. _internalChanging is raised
 * for the whole refresh and lowered only at the end, so the refresh must run to completion. A
 * category with no case changes no control.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DRATEREX.Tools;
using DRATEREX.Controls;

namespace DRATEREX.Projector.Model.TitanLaser330004KUHD
{
	public partial class TasksControl : UserControl, ITasksControl
	{
		/// <summary>
		/// Does nothing when no projector is attached. In that case _internalChanging is never
		/// touched.
		/// </summary>
		internal void DisplayTaskPaneParameters(CommandCategory category)
		{
			if (_projector == null)
				return;
			// Set before any control is written and cleared only after the switch, so it stays
			// true during every assignment below.
			_internalChanging = true;
			switch (category)
			{
				case CommandCategory.InputSources:
					{
						// Rebuilds the main-input list so that it leaves out the active PIP
						// source.
						UpdateSourceInputList();
						break;
					}
				case CommandCategory.Throw:
					{
						// The lock state drives every lens control below. When LensLock is true,
						// focus, zoom, centering, all four shift buttons, the lens type and the
						// throw editor are all disabled.
						paramLensLock.Value = _projector.LensLock;
						paramLensType.Value = (int)_projector.LensType;

						// Called after paramLensType is set, so the throw ratio follows the
						// projector's lens type.
						this.UpdateLensThrowRatio(_projector.LensType);

						this.panelLensFocus.Enabled = !_projector.LensLock;
						this.panelLensZoom.Enabled = !_projector.LensLock;
						this.buttonLensCenter.Enabled = !_projector.LensLock;

						this.buttonLensDown.Enabled = !_projector.LensLock;
						this.buttonLensUp.Enabled = !_projector.LensLock;
						this.buttonLensLeft.Enabled = !_projector.LensLock;
						this.buttonLensRight.Enabled = !_projector.LensLock;

						this.paramLensType.Enabled = !_projector.LensLock;
						this.labelLensThrow.Enabled = !_projector.LensLock;
						this.nudLensThrow.Enabled = !_projector.LensLock;

						break;
					}
				case CommandCategory.Color:
					{
						paramColorSpace.Value = (int)_projector.ColorSpace;
						paramColorTemp.Value = (int)_projector.ColorTemp;
						paramColorMode.Value = (int)_projector.ColorMode;
						break;
					}
				case CommandCategory.ColorBalance:
					{
						// Only the maximum-colour setting is shown for this category.
						paramColorMax.Value = (int)_projector.ColorMax;
						break;
					}
				case CommandCategory.McgdCtrl:
					{
						// Each gamut value is limited by Math.Min to the box's Maximum, then by
						// Math.Max to its Minimum, before the conversion to decimal. A
						// NumericUpDown throws if Value falls outside its range. For example, 1.3
						// with a maximum of 1.0 becomes 1.0. McgdData entries 0 to 7 are used,
						// taken as X/Y pairs for G, R, B and W.
						nudMCGDGX.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[0], (float)nudMCGDGX.Maximum), (float)nudMCGDGX.Minimum);
						nudMCGDGY.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[1], (float)nudMCGDGY.Maximum), (float)nudMCGDGY.Minimum);
						nudMCGDRX.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[2], (float)nudMCGDRX.Maximum), (float)nudMCGDRX.Minimum);
						nudMCGDRY.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[3], (float)nudMCGDRY.Maximum), (float)nudMCGDRY.Minimum);
						nudMCGDBX.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[4], (float)nudMCGDBX.Maximum), (float)nudMCGDBX.Minimum);
						nudMCGDBY.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[5], (float)nudMCGDBY.Maximum), (float)nudMCGDBY.Minimum);
						nudMCGDWX.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[6], (float)nudMCGDWX.Maximum), (float)nudMCGDWX.Minimum);
						nudMCGDWY.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[7], (float)nudMCGDWY.Maximum), (float)nudMCGDWY.Minimum);

						break;
					}
				// Uses the same clamping as the MCGD block, but over fourteen Tcgd1Data entries.
				// Indices 0 to 7 fill the G, R, B and W X/Y boxes, and 8 to 13 fill the M, Y and C
				// pairs.
				case CommandCategory.TcgdCtrl1:
					{
						// checking min max as offset may not have the correct range.
						nudTCGDGX1.Value = (decimal)Math.Max(Math.Min(_projector.Tcgd1Data[0], (float)nudTCGDGX1.Maximum), (float)nudTCGDGX1.Minimum);
						nudTCGDGY1.Value = (decimal)Math.Max(Math.Min(_projector.Tcgd1Data[1], (float)nudTCGDGY1.Maximum), (float)nudTCGDGY1.Minimum);
						nudTCGDRX1.Value = (decimal)Math.Max(Math.Min(_projector.Tcgd1Data[2], (float)nudTCGDRX1.Maximum), (float)nudTCGDRX1.Minimum);
						nudTCGDRY1.Value = (decimal)Math.Max(Math.Min(_projector.Tcgd1Data[3], (float)nudTCGDRY1.Maximum), (float)nudTCGDRY1.Minimum);
						nudTCGDBX1.Value = (decimal)Math.Max(Math.Min(_projector.Tcgd1Data[4], (float)nudTCGDBX1.Maximum), (float)nudTCGDBX1.Minimum);
						nudTCGDBY1.Value = (decimal)Math.Max(Math.Min(_projector.Tcgd1Data[5], (float)nudTCGDBY1.Maximum), (float)nudTCGDBY1.Minimum);
						nudTCGDWX1.Value = (decimal)Math.Max(Math.Min(_projector.Tcgd1Data[6], (float)nudTCGDWX1.Maximum), (float)nudTCGDWX1.Minimum);
						nudTCGDWY1.Value = (decimal)Math.Max(Math.Min(_projector.Tcgd1Data[7], (float)nudTCGDWY1.Maximum), (float)nudTCGDWY1.Minimum);

						nudTCGDMX1.Value = (decimal)Math.Max(Math.Min(_projector.Tcgd1Data[8],  (float)nudTCGDMX1.Maximum), (float)nudTCGDMX1.Minimum);
						nudTCGDMY1.Value = (decimal)Math.Max(Math.Min(_projector.Tcgd1Data[9],  (float)nudTCGDMY1.Maximum), (float)nudTCGDMY1.Minimum);
						nudTCGDYX1.Value = (decimal)Math.Max(Math.Min(_projector.Tcgd1Data[10], (float)nudTCGDYX1.Maximum), (float)nudTCGDYX1.Minimum);
						nudTCGDYY1.Value = (decimal)Math.Max(Math.Min(_projector.Tcgd1Data[11], (float)nudTCGDYY1.Maximum), (float)nudTCGDYY1.Minimum);
						nudTCGDCX1.Value = (decimal)Math.Max(Math.Min(_projector.Tcgd1Data[12], (float)nudTCGDCX1.Maximum), (float)nudTCGDCX1.Minimum);
						nudTCGDCY1.Value = (decimal)Math.Max(Math.Min(_projector.Tcgd1Data[13], (float)nudTCGDCY1.Maximum), (float)nudTCGDCY1.Minimum);

						break;
					}
				case CommandCategory.TcgdCtrl2:
					{
						// Mirrors the TcgdCtrl1 case for the second set, reading Tcgd2Data indices
						// 0 to 13 into the boxes ending in 2, with the same min/max clamp.
						nudTCGDGX2.Value = (decimal)Math.Max(Math.Min(_projector.Tcgd2Data[0], (float)nudTCGDGX2.Maximum), (float)nudTCGDGX2.Minimum);
						nudTCGDGY2.Value = (decimal)Math.Max(Math.Min(_projector.Tcgd2Data[1], (float)nudTCGDGY2.Maximum), (float)nudTCGDGY2.Minimum);
						nudTCGDRX2.Value = (decimal)Math.Max(Math.Min(_projector.Tcgd2Data[2], (float)nudTCGDRX2.Maximum), (float)nudTCGDRX2.Minimum);
						nudTCGDRY2.Value = (decimal)Math.Max(Math.Min(_projector.Tcgd2Data[3], (float)nudTCGDRY2.Maximum), (float)nudTCGDRY2.Minimum);
						nudTCGDBX2.Value = (decimal)Math.Max(Math.Min(_projector.Tcgd2Data[4], (float)nudTCGDBX2.Maximum), (float)nudTCGDBX2.Minimum);
						nudTCGDBY2.Value = (decimal)Math.Max(Math.Min(_projector.Tcgd2Data[5], (float)nudTCGDBY2.Maximum), (float)nudTCGDBY2.Minimum);
						nudTCGDWX2.Value = (decimal)Math.Max(Math.Min(_projector.Tcgd2Data[6], (float)nudTCGDWX2.Maximum), (float)nudTCGDWX2.Minimum);
						nudTCGDWY2.Value = (decimal)Math.Max(Math.Min(_projector.Tcgd2Data[7], (float)nudTCGDWY2.Maximum), (float)nudTCGDWY2.Minimum);

						nudTCGDMX2.Value = (decimal)Math.Max(Math.Min(_projector.Tcgd2Data[8],  (float)nudTCGDMX2.Maximum), (float)nudTCGDMX2.Minimum);
						nudTCGDMY2.Value = (decimal)Math.Max(Math.Min(_projector.Tcgd2Data[9],  (float)nudTCGDMY2.Maximum), (float)nudTCGDMY2.Minimum);
						nudTCGDYX2.Value = (decimal)Math.Max(Math.Min(_projector.Tcgd2Data[10], (float)nudTCGDYX2.Maximum), (float)nudTCGDYX2.Minimum);
						nudTCGDYY2.Value = (decimal)Math.Max(Math.Min(_projector.Tcgd2Data[11], (float)nudTCGDYY2.Maximum), (float)nudTCGDYY2.Minimum);
						nudTCGDCX2.Value = (decimal)Math.Max(Math.Min(_projector.Tcgd2Data[12], (float)nudTCGDCX2.Maximum), (float)nudTCGDCX2.Minimum);
						nudTCGDCY2.Value = (decimal)Math.Max(Math.Min(_projector.Tcgd2Data[13], (float)nudTCGDCY2.Maximum), (float)nudTCGDCY2.Minimum);

						break;
					}
				case CommandCategory.Advanced:
					{
						// Fills hue, saturation and gain for six colours, plus white-balance
						// values for red, green and blue, straight from the projector's HSG
						// properties.
						paramAutoTestPattern.Value = _projector.AutoTestPattern;

						paramColorBlueGain.Value  = _projector.HSGGainBlue;
						paramColorBlueHue.Value = _projector.HSGHueBlue;
						paramColorBlueSaturation.Value  = _projector.HSGSaturationBlue;

						paramColorCyanGain.Value  = _projector.HSGGainCyan;
						paramColorCyanHue.Value = _projector.HSGHueCyan;
						paramColorCyanSaturation.Value  = _projector.HSGSaturationCyan;

						paramColorGreenGain.Value  = _projector.HSGGainGreen;
						paramColorGreenHue.Value= _projector.HSGHueGreen;
						paramColorGreenSaturation.Value  = _projector.HSGSaturationGreen;

						paramColorMagentaGain.Value  = _projector.HSGGainMagenta;
						paramColorMagentaHue.Value= _projector.HSGHueMagenta;
						paramColorMagentaSaturation.Value  =_projector.HSGSaturationMagenta;

						paramColorRedGain.Value  = _projector.HSGGainRed;
						paramColorRedHue.Value = _projector.HSGHueRed;
						paramColorRedSaturation.Value  = _projector.HSGSaturationRed;

						paramColorYellowGain.Value  = _projector.HSGGainYellow;
						paramColorYellowHue.Value = _projector.HSGHueYellow;
						paramColorYellowSaturation.Value  = _projector.HSGSaturationYellow;

						paramColorWBBlue.Value = _projector.HSGWhiteBalanceBlue;
						paramColorWBGreen.Value = _projector.HSGWhiteBalanceGreen;
						paramColorWBRed.Value = _projector.HSGWhiteBalanceRed;

						break;
					}
				case CommandCategory.CustomAdjustmentR:
					{
						// Gain and lift for each primary are copied without conversion.
						paramRedGain.Value = _projector.RedGain;
						paramGreenGain.Value = _projector.GreenGain;
						paramBlueGain.Value = _projector.BlueGain;
						paramRedLift.Value = _projector.RedLift;
						paramGreenLift.Value = _projector.GreenLift;
						paramBlueLift.Value = _projector.BlueLift;

						break;
					}

				case CommandCategory.Image:
					{
						paramBrightness.Value = _projector.Brightness;
						paramContrast.Value = _projector.Contrast;
						// Enum-backed settings are cast to int because those controls hold the
						// numeric value of the option.
						paramGamma.Value = (int)_projector.Gamma;
						paramHdr.Value = (int)_projector.Hdr;
						paramBrightnessCorrection.Value = (int)_projector.BrightnessCorrection;
						paramHue.Value = _projector.Hue;
						paramSaturation.Value = _projector.Saturation;
						paramFreeze.Value = _projector.Freeze;
						paramDynamicBlack.Value = _projector.DynamicBlack;
						paramSmoothPicture.Value = (int)_projector.SmoothPicture;
						paramLightOffTimer.Value = (int)_projector.LightOffTimer;

						// The light-off timer can be edited only while dynamic black is on. It
						// reads the control value just written from _projector.DynamicBlack.
						paramLightOffTimer.Enabled = paramDynamicBlack.Value ? true : false;
						break;
					}
				// Both categories show the same laser and light controls.
				case CommandCategory.LightSetting:
				case CommandCategory.LampControl:
					{
						paramLaserMode.Value = (int)_projector.LaserMode;
						paramLaserPower.Value = _projector.LaserPower;
						paramHighAltitude.Value = (int)_projector.HighAltitude;
						paramLaserHours.Value = _projector.LaserHours;
						// LaserStatus is a bit flag - this is just a rough interpretation.
						paramLaserStatus.Value = (_projector.LaserStatus == 0) ? "Off" : "On";  
						// The checkbox is ticked only for exactly 1, while the state text below
						// treats any nonzero value as operating. With a value of 2, for example,
						// the box is unticked but the text reads "CBC is operating".
						paramConstantBrightness.Value = (_projector.ConstantBrightness == 1) ? true : false;
						paramConstantBrightnessState.Value = (_projector.ConstantBrightness != 0) ? "CBC is operating": "Out of the controllable condition";

						paramConstantBrightnessTarget.Value =  _projector.ConstantBrightnessTarget;

						// MubcEnable is cast to int for the control, while group and refresh time
						// are copied directly.
						paramMubcEnable.Value = (int)_projector.MubcEnable;
						paramMubcGroup.Value = _projector.MubcGroup;
						paramMubcRefreshTime.Value = _projector.MubcRefreshTime;

						break;
					}

				case CommandCategory.Positioning:
					{
						// Overscan and aspect ratio are enum-backed and cast to int; the zoom, pan
						// and scan values are copied as is.
						paramOverscan.Value = (int)_projector.OverScan;
						paramAspectRatio.Value = (int)_projector.AspectRatio;
						paramDigitalZoom.Value = _projector.DigitalZoom;
						paramDigitalPan.Value = _projector.DigitalZoomPan;
						paramDigitalScan.Value = _projector.DigitalZoomScan;

						break;
					}
				case CommandCategory.GraphicsSettings:
					{
						// The three VGA signal adjustments are copied without conversion.
						paramVGATracking.Value = _projector.VGATracking;
						paramVGASyncLevel.Value = _projector.VGASyncLevel;
						paramVGAPhase.Value = _projector.VGAPhase;

						break;
					}
				case CommandCategory.Keystone:
					{
						// The ActiveWarp enum value is used directly as the combo's SelectedIndex,
						// so the combo's items must follow the enum's numeric order.
						cboWarpMode.SelectedIndex= (int)_projector.ActiveWarp;
						paramCustomWarp.Value = (int)_projector.WarpCustomModeEx;
						paramHKeystone.Value = _projector.HorzKeystone;
						paramVKeystone.Value = _projector.VertKeystone;
						paramRotation.Value = _projector.Rotation;

						paramHorzPinBarrel.Value = _projector.HorzPinBarrel;
						paramVertPinBarrel.Value = _projector.VertPinBarrel;
						// Each corner point is split into separate X and Y controls.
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

						// Custom warp settings are editable only in Custom mode, while the reset
						// button is enabled in every other mode.
						paramCustomWarp.Enabled = (_projector.ActiveWarp == WarpMode.Custom) ? true : false;
						buttonResetWarp.Enabled = (_projector.ActiveWarp == WarpMode.Custom) ? false : true;

						// recall current lens throw into the numeric up down box
						string lensthrowstring = string.Empty;
						// LensThrow is stored with one implied decimal digit. A point is inserted
						// before its last character and the result parsed with invariant culture.
						// For example, 15 becomes "1.5" and then 1.5, and 8 becomes ".8" and then
						// 0.8. If parsing fails, TryParse leaves parsedValue at 0.
						int strlen = -1;
						decimal parsedValue = decimal.MinusOne;
						// The mode comes from GetWarpMode() rather than ActiveWarp. For any mode
						// other than Keystone or PinBarrel, neither throw box is updated.
						switch(_projector.GetWarpMode())
						{
							case WarpMode.Keystone:
								lensthrowstring = _projector.LensThrow.ToString();
								strlen = lensthrowstring.Length;
								lensthrowstring = lensthrowstring.Insert(strlen-1, ".");
								decimal.TryParse(lensthrowstring, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out parsedValue);
								nudKeystoneLensThrow.Value = parsedValue;
								break;
							case WarpMode.PinBarrel:
								lensthrowstring = _projector.LensThrow.ToString();
								strlen = lensthrowstring.Length;
								lensthrowstring = lensthrowstring.Insert(strlen-1, ".");
								decimal.TryParse(lensthrowstring, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out parsedValue);
								nudPinBarrelLensThrow.Value = parsedValue;
								break;
						}

						// Set only after the keystone and warp controls have been filled.
						warpTaskPaneLoaded = true;
						break;
					}
				case CommandCategory.EdgeBlending3D:
					{
						// Format, dark time and eye dominance are enum-backed and cast to int; the
						// sync delay is copied as is.
						param3DFormat.Value = (int)_projector.Format3D;
						param3DDarktime.Value = (int)_projector.DarkTime3D;
						param3DEyeSwap.Value = (int)_projector.Dominance3D;
						param3DSyncDelay.Value = _projector.SynchOffset3D;
						param3DEmitterOutControl.Value = (int)_projector.SyncRef3D;
						// Any positive SyncRefStatus3D shows the "existing" text; zero or negative
						// shows the "no detect" text.
						param3DSyncRefStatus.Value = (_projector.SyncRefStatus3D > 0 )? "External reference signal existing ( >= 10Hz)" : " No detect the external reference signal (< 10Hz)";
						break;
					}
				case CommandCategory.OSD:
					{
						paramEBStatus.Value = _projector.EdgeBlendStatus;
						paramEBAlignPattern.Value = _projector.EdgeBlendAlignPattern;
						// A width of 0 is displayed as EB_WIDTH_OFF instead of the number. The
						// same rule applies to all four edges.
						paramEBWidthT.Value = (_projector.EdgeBlendTop == 0) ? EB_WIDTH_OFF : _projector.EdgeBlendTop;
						paramEBWidthB.Value = (_projector.EdgeBlendBottom == 0) ? EB_WIDTH_OFF : _projector.EdgeBlendBottom;
						paramEBWidthL.Value = (_projector.EdgeBlendLeft == 0) ? EB_WIDTH_OFF : _projector.EdgeBlendLeft;
						paramEBWidthR.Value = (_projector.EdgeBlendRight == 0) ? EB_WIDTH_OFF : _projector.EdgeBlendRight;
						// Black-level uplift values for each edge and colour, and the start
						// positions, are copied without the zero substitution.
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
				case CommandCategory.VideoSetting:
					{
						paramSharpness.Value = _projector.Sharpness;
						// NoiseReductionLevel is enum-backed and cast to int; sharpness is copied
						// as is.
						paramNoiseReductionLevel.Value = (int)_projector.NoiseReductionLevel;
						break;
					}
				case CommandCategory.BlankingM2:
					{
						// Blanking for each edge is copied directly.
						paramBlankingT.Value = _projector.BlankingTop;
						paramBlankingB.Value = _projector.BlankingBottom;
						paramBlankingL.Value = _projector.BlankingLeft;
						paramBlankingR.Value = _projector.BlankingRight;

						break;
					}
				case CommandCategory.OtherSettings:
					{
						paramSetupOrientation.Value = (int)_projector.Orientation;
						paramStartupLogo.Value =   (int)_projector.StartupLogo;
						paramBlankScreen.Value = (int)_projector.BlankScreen;
						paramTrigger1.Value = (int)_projector.Trigger1;
						paramTrigger2.Value =   (int)_projector.Trigger2;
						paramAutoSourceInput.Value = _projector.AutoSource;
						paramScreenSetting.Value = (int)_projector.ScreenSetting;
						// paramHighAltitude is also written by the LightSetting/LampControl case,
						// so both panes show the same projector value.
						paramHighAltitude.Value = (int)_projector.HighAltitude;
						paramStandbyPowerSetup.Value = (int)_projector.StandbyPower;
						paramStandbyPeriod.Value = (int)_projector.StandbyPeriod;
						paramInstantStartup.Value = _projector.InstantStartup;
						paramKeyBacklight.Value = _projector.KeyBacklight;
						paramSmearReduction.Value = (int)_projector.SmearReduction;
						paramOutputFramerate.Value = (int)_projector.OutputFramerate;
						
						// Depends on param3DFormat's current value, which only the EdgeBlending3D
						// case sets from the projector. Smear reduction is disabled whenever that
						// control holds a nonzero format.
						paramSmearReduction.Enabled = (param3DFormat.Value != 0) ? false : true;
						break;
					}
				case CommandCategory.UserDefinedKeys:
					{
						// The three hotkey assignments are enum-backed and cast to int.
						paramHotkey1.Value = (int)_projector.Hotkey1;
						paramHotkey2.Value = (int)_projector.Hotkey2;
						paramHotkey3.Value = (int)_projector.Hotkey3;

						break;
					}
				case CommandCategory.MuteSettings:
					{
						// Mute configuration and fade timings are cast to int for their controls.
						paramPicMuteConfig.Value = (int)_projector.PicMuteConfig;
						paramPicMuteFadeIn.Value = (int)_projector.PicMuteFadeIn;
						paramPicMuteFadeOut.Value = (int)_projector.PicMuteFadeOut;
						break;
					}
				case CommandCategory.EdidMode:
					{
						// One EDID mode is shown for each of the four HDMI ports, HDBaseT and
						// DisplayPort, each cast to int.
						paramEdidModeHdmi1.Value = (int)_projector.EdidModeHdmi1;
						paramEdidModeHdmi2.Value = (int)_projector.EdidModeHdmi2;
						paramEdidModeHdmi3.Value = (int)_projector.EdidModeHdmi3;
						paramEdidModeHdmi4.Value = (int)_projector.EdidModeHdmi4;
						paramEdidModeHdbt.Value = (int)_projector.EdidModeHdbt;
						paramEdidModeDp.Value = (int)_projector.EdidModeDp;
						break;
					}
				case CommandCategory.Preset:
					{
						// Shows the preset number held by RecallPreset.
						paramMemoryPreset.Value = (int)_projector.RecallPreset;
						break;
					}
				case CommandCategory.Diagnostics:
					{
						paramLanIP.Value = _projector.LanIP;
						paramLanSubnet.Value = _projector.LanSubnet;
						paramLanGateway.Value = _projector.LanGateway;
						paramLanDNS.Value = _projector.LanDNS;
						paramLanDHCP.Value = _projector.LanDHCP;
						paramLanAmxControl.Value = _projector.LanAmxControl;
						paramLanMac.Value = _projector.LanMac;
						// StandbyPower also feeds paramStandbyPowerSetup in OtherSettings, so two
						// controls show the same value.
						paramStandbyPowerNetwork.Value = (int)_projector.StandbyPower;

						break;
					}
				case CommandCategory.Version:
					{
						paramSoftVersion.Value = _projector.SoftVersion;
						paramProjectorSerial.Value = _projector.SerialNo;
						paramProjectorModel.Value = _projector.ModelName;
						// ActiveSource and TotalHours are turned into text with ToString(); the
						// other values are assigned directly.
						paramActiveSource.Value = _projector.ActiveSource.ToString();
						paramSignalInfo.Value = _projector.Signal;
						paramHRefresh.Value = _projector.HRefresh;
						paramVRefresh.Value = _projector.VRefresh;
						paramPixelClock.Value = _projector.PixelClock;
						paramTotalHours.Value = _projector.TotalHours.ToString();

						break;
					}
				case CommandCategory.AirPressure:
					{
						paramACVoltage.Value = _projector.ACVoltage;
						paramAtmosAltitude.Value = _projector.AtmosAltitude;
						paramAtmosPressure.Value = _projector.AtmosPressure;

						// The altitude and laser-power information are converted to strings for
						// display.
						paramAltitudeInfo.Value = _projector.AltitudeInfo.ToString();
						paramLaserPowerInfo.Value = _projector.LaserPowerInfo.ToString();

						break;
					}
				case CommandCategory.Temperature:
					{
						// Every temperature and the pump speed are shown as text from ToString().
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
						// The code is shown as four-digit lowercase hex, so 26 becomes "001a".
						paramErrorCode.Value = _projector.ErrorCode.ToString("x4");
						break;
					}
				case CommandCategory.AvMute:
					{
						// This also updates the edge-blend status control. The shutter state is
						// copied into SelectedView before RaiseStatusChangedEvent, so the event
						// sees the new value.
						paramEBStatus.Value = _projector.EdgeBlendStatus;
						SelectedView.Shutter = _projector.Shutter;
						SelectedView.RaiseStatusChangedEvent();
						break;
					}
				case CommandCategory.OutputSettings:
					{
						// OSD settings are enum-backed and cast to int, apart from the message box
						// flag, which is copied directly.
						paramOSDLanguage.Value = (int)_projector.OSDLanguage;
						paramOSDMenuPos.Value = (int)_projector.OSDMenuPos;
						paramOSDTransparency.Value = (int)_projector.OSDTransparency;
						paramOSDTimer.Value = (int)_projector.OSDTimer;
						paramOSDMessageBox.Value = _projector.OSDMessageBox;
						paramOSDRotation.Value = (int)_projector.OSDRotation;
						break;
					}
				case CommandCategory.IR:
					{
						// The enable flag and IR code are copied directly.
						paramInfraredEnable.Value = _projector.IREnable;
						paramInfraredCode.Value = _projector.IRCode;
						break;
					}
				case CommandCategory.PIP:
					{
						// Rebuilds the PIP list so that it leaves out the current main input, and
						// refreshes the PIP mode and position.
						UpdatePIPInputList();
						break;
					}
				case CommandCategory.AutoPower:
					{
						// Auto power settings and both on/off schedules are copied without
						// conversion.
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
				case CommandCategory.Clock:
					{
						// Date, time and time zone are copied directly from the projector.
						paramClockDate.Value = _projector.Date;
						paramClockTime.Value = _projector.Time;
						paramClockTimeZone.Value = _projector.TimeZone;
						break;
					}
			}
			// Cleared only when the switch completes.
			_internalChanging = false;
		}
	}
}
