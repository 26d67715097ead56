/*
 * Copies the selected projector's settings into the task pane controls one command category at a
 * time, then turns controls and links on or off to match the values those controls hold.
 * DisplayTaskPaneParameters reads from _selectedProjector and writes control values while
 * _internalChanging is raised for the whole switch. UpdateTaskPaneUI routes a category to a
 * refresher, and the refreshers shown here read only control values and set Enabled flags. Because
 * they read the controls rather than the projector, they reflect whatever was last loaded or
 * typed, so they agree with the projector only after the matching display call. Some controls are
 * written by more than one category, such as the 3D format and edge blend status, and the color
 * pane's rules read the 3D format control.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using System.Xml.XPath;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.HIGHliteLaser2
{
	/// <summary>
	/// The control for editing a selected Projector's properties and properties of it's subordinates
	/// </summary>
	public partial class TasksControl : UserControl, ITasksControl
	{
		/// <summary>
		/// Loads one category's values from the selected projector into its controls. Enum-typed
		/// settings are cast to int for the parameter controls, and other values are assigned as
		/// they are. A category with no case leaves every control untouched.
		/// </summary>
		internal void DisplayTaskPaneParameters(CommandCategory category)
		{
			// With no projector selected nothing is written, and _internalChanging is left as it
			// was.
			if (_selectedProjector == null)
				return;

			// The flag stays true across every assignment in the switch and is cleared only after
			// it. Any handler that fires from these Value setters therefore sees it set.
			_internalChanging = true;

			switch (category)
			{
				case CommandCategory.Input:
					// Input and test pattern load together, so showing either one refreshes both.
					paramInput.Value = (int)_selectedProjector.Input;
					paramTestPattern.Value = (int)_selectedProjector.TestPattern;
					break;
				case CommandCategory.LensLock:
					paramLensLock.Value = _selectedProjector.LensLock;
					// Every lens movement, zoom, focus and save/recall control is enabled only
					// while the lock is off. A locked lens leaves only the lock itself editable.
					panelLensFocus.Enabled = _selectedProjector.LensLock == false;
					panelLensSaveRecall.Enabled = _selectedProjector.LensLock == false;
					panelLensZoom.Enabled = _selectedProjector.LensLock == false;
					buttonLensCenter.Enabled = _selectedProjector.LensLock == false;
					buttonLensDown.Enabled = _selectedProjector.LensLock == false;
					buttonLensUp.Enabled = _selectedProjector.LensLock == false;
					buttonLensLeft.Enabled = _selectedProjector.LensLock == false;
					buttonLensRight.Enabled = _selectedProjector.LensLock == false;
					break;
				case CommandCategory.Color:
					paramColorSpace.Value = (int)_selectedProjector.ColorSpace;
					paramColorTemp.Value = (int)_selectedProjector.ColorTemp;
					paramColorMode.Value = (int)_selectedProjector.ColorMode;
					break;
				case CommandCategory.ColorMax:
					// Only the preset selection loads here; the MCGD and TCGD coordinate values
					// load under their own categories.
					paramColorMax.Value = (int)_selectedProjector.ColorMax;
					break;
				case CommandCategory.ColorMaxMCGD:
					// Each float is clamped into the control's own Minimum..Maximum before the
					// decimal cast, because NumericUpDown.Value throws ArgumentOutOfRangeException
					// outside that range. If a control allowed 0 to 1, a stored 1.2 gives Min(1.2,
					// 1) = 1 and then Max(1, 0) = 1; a stored -0.3 ends at 0. McgdData is read at
					// indices 0 to 7, two per X/Y control pair, in the order shown.
					nudMCGDGX.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[0], (float)nudMCGDGX.Maximum), (float)nudMCGDGX.Minimum);
					nudMCGDGY.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[1], (float)nudMCGDGY.Maximum), (float)nudMCGDGY.Minimum);
					nudMCGDRX.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[2], (float)nudMCGDRX.Maximum), (float)nudMCGDRX.Minimum);
					nudMCGDRY.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[3], (float)nudMCGDRY.Maximum), (float)nudMCGDRY.Minimum);
					nudMCGDBX.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[4], (float)nudMCGDBX.Maximum), (float)nudMCGDBX.Minimum);
					nudMCGDBY.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[5], (float)nudMCGDBY.Maximum), (float)nudMCGDBY.Minimum);
					nudMCGDWX.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[6], (float)nudMCGDWX.Maximum), (float)nudMCGDWX.Minimum);
					nudMCGDWY.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[7], (float)nudMCGDWY.Maximum), (float)nudMCGDWY.Minimum);
					break;
				case CommandCategory.ColorMaxTCGD1:
					// Uses the same clamping over indices 0 to 13, so Tcgd1Data must hold at least
					// 14 values. Each pair of entries feeds the X and Y controls ending in 1.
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
				case CommandCategory.ColorMaxTCGD2:
					// Uses the same layout and clamping as the first TCGD set, reading Tcgd2Data
					// into the controls ending in 2.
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
				case CommandCategory.ColorHSG:
					// HSG gains, hues, saturations and white balance values are copied without
					// conversion or clamping.
					paramColorBlueGain.Value =  _selectedProjector.HSGGainBlue;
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
				case CommandCategory.ManualColor:
					paramRedGain.Value = _selectedProjector.RedGain;
					paramGreenGain.Value = _selectedProjector.GreenGain;
					paramBlueGain.Value = _selectedProjector.BlueGain;
					paramRedLift.Value = _selectedProjector.RedLift;
					paramGreenLift.Value = _selectedProjector.GreenLift;
					paramBlueLift.Value = _selectedProjector.BlueLift;
					break;
				case CommandCategory.Image:
					paramBrightness.Value = _selectedProjector.Brightness;
					paramContrast.Value = _selectedProjector.Contrast;
					paramGamma.Value = (int)_selectedProjector.Gamma;
					paramHue.Value = _selectedProjector.Hue;
					paramSaturation.Value = _selectedProjector.Saturation;
					paramFreeze.Value = _selectedProjector.Freeze;
					paramDynamicBlack.Value = _selectedProjector.DynamicBlack;
					break;
				// Laser and LaserPower share this loader, so either category refreshes mode,
				// power, high altitude and hours together.
				case CommandCategory.Laser:
				case CommandCategory.LaserPower:
					paramLaserMode.Value = (int)_selectedProjector.LaserMode;
					paramLaserPower.Value = _selectedProjector.LaserPower;
					paramHighAltitude.Value = (int)_selectedProjector.HighAltitude;
					paramLaserHours.Value = _selectedProjector.LaserHours;
					break;
				case CommandCategory.Image2:
					// Pan is clamped into its bounds before it is used as the limit value. With
					// bounds -50..100, a pan of 120 gives Min(120, 100) = 100 and then Max(100,
					// -50) = 100, while -80 gives -50.
					int digitalPanValueConstrained = Math.Max(Math.Min(_selectedProjector.DigitalZoomPan, _selectedProjector.DigitalZoomPanBoundsHigh), _selectedProjector.DigitalZoomPanBoundsLow);
					// The scan is clamped the same way, against its low bound as is.
					int digitalScanValueConstrained = Math.Max(Math.Min(_selectedProjector.DigitalZoomScan, _selectedProjector.DigitalZoomScanBoundsHigh), _selectedProjector.DigitalZoomScanBoundsLow);

					// The limits are set before the Value assignments below, so the new bounds are
					// in place when the values are written. The clamped values are passed only
					// here; the later Value lines use the raw projector values.
					paramDigitalPan.SetUnboundLimits(_selectedProjector.DigitalZoomPanBoundsLow, _selectedProjector.DigitalZoomPanBoundsHigh, digitalPanValueConstrained);
					paramDigitalScan.SetUnboundLimits(_selectedProjector.DigitalZoomScanBoundsLow, _selectedProjector.DigitalZoomScanBoundsHigh, digitalScanValueConstrained);

					// Overscan and aspect ratio are enums cast to int. Zoom, pan and scan are
					// integers assigned directly.
					paramOverscan.Value = (int)_selectedProjector.OverScan;
					paramAspectRatio.Value = (int)_selectedProjector.AspectRatio;
					paramDigitalZoom.Value = _selectedProjector.DigitalZoom;
					paramDigitalPan.Value = _selectedProjector.DigitalZoomPan;
					paramDigitalScan.Value = _selectedProjector.DigitalZoomScan;

					break;
				case CommandCategory.VGASetup:
					paramVGATracking.Value = _selectedProjector.VGATracking;
					paramVGASyncLevel.Value = _selectedProjector.VGASyncLevel;
					paramVGAPhase.Value = _selectedProjector.VGAPhase;
					break;
				case CommandCategory.HVPosition:
					paramHPos.Value = _selectedProjector.HorzPosition;
					paramVPos.Value = _selectedProjector.VertPosition;
					break;
				case CommandCategory.Warp:
					// SelectedIndex takes the WarpMode's integer value, so the combo's item order
					// must follow the enum's order. A value with no matching item makes the setter
					// throw ArgumentOutOfRangeException.
					cboWarpMode.SelectedIndex = (int)_selectedProjector.ActiveWarp;
					paramCustomWarp.Value = (int)_selectedProjector.WarpCustomMode;

					paramHKeystone.Value = _selectedProjector.HorzKeystone;
					paramVKeystone.Value = _selectedProjector.VertKeystone;
					paramRotation.Value = _selectedProjector.Rotation;
					paramHorzPinBarrel.Value = _selectedProjector.HorzPinBarrel;
					paramVertPinBarrel.Value = _selectedProjector.VertPinBarrel;

					// Each corner point is split into separate X and Y controls, upper-left,
					// upper-right, lower-left and lower-right.
					param4CornerULX.Value = _selectedProjector.Corner4UL.X;
					param4CornerULY.Value = _selectedProjector.Corner4UL.Y;
					param4CornerURX.Value = _selectedProjector.Corner4UR.X;
					param4CornerURY.Value = _selectedProjector.Corner4UR.Y;
					param4CornerLLX.Value = _selectedProjector.Corner4LL.X;
					param4CornerLLY.Value = _selectedProjector.Corner4LL.Y;
					param4CornerLRX.Value = _selectedProjector.Corner4LR.X;
					param4CornerLRY.Value = _selectedProjector.Corner4LR.Y;

					// The custom warp selector and the reset button are mutually exclusive: for
					// any warp mode exactly one of the two is enabled.
					paramCustomWarp.Enabled = _selectedProjector.ActiveWarp == WarpMode.Custom;
					buttonResetWarp.Enabled = _selectedProjector.ActiveWarp != WarpMode.Custom;

					break;
				case CommandCategory.Setting3D:
					param3DFormat.Value = (int)_selectedProjector.Format3D;
					param3DDarktime.Value = (int)_selectedProjector.DarkTime3D;
					// The eye swap control shows Dominance3D, and the emitter output control shows
					// SyncRef3D.
					param3DEyeSwap.Value = (int)_selectedProjector.Dominance3D;
					param3DSyncDelay.Value = _selectedProjector.SynchOffset3D;
					param3DEmitterOutControl.Value = (int)_selectedProjector.SyncRef3D;
					break;
				case CommandCategory.EdgeBlending:
					paramEBStatus.Value = _selectedProjector.EdgeBlendStatus;
					paramEBAlignPattern.Value = _selectedProjector.EdgeBlendAlignPattern;

					// A width of zero from the projector is shown as EB_WIDTH_OFF instead of 0.
					// Any nonzero width is shown as it is.
					paramEBWidthT.Value = _selectedProjector.EdgeBlendTop == 0 ? EB_WIDTH_OFF : _selectedProjector.EdgeBlendTop;
					paramEBWidthB.Value = _selectedProjector.EdgeBlendBottom == 0 ? EB_WIDTH_OFF : _selectedProjector.EdgeBlendBottom;
					paramEBWidthL.Value = _selectedProjector.EdgeBlendLeft == 0 ? EB_WIDTH_OFF : _selectedProjector.EdgeBlendLeft;
					paramEBWidthR.Value = _selectedProjector.EdgeBlendRight == 0 ? EB_WIDTH_OFF : _selectedProjector.EdgeBlendRight;

					// The BLU values carry no zero mapping, unlike the widths above, and are
					// copied as they are.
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

				case CommandCategory.Image3:
					paramSharpness.Value = _selectedProjector.Sharpness;
					paramTemporalNoiseReduction.Value = (int)_selectedProjector.TemporalNoiseReduction;
					paramBlockNoiseReduction.Value = (int)_selectedProjector.BlockNoiseReduction;
					paramMosquitoNoiseReduction.Value = (int)_selectedProjector.MosquitoNoiseReduction;
					paramHorzNoiseReduction.Value = (int)_selectedProjector.HorizontalNoiseReduction;
					paramVertNoiseReduction.Value = (int)_selectedProjector.VerticalNoiseReduction;
					break;

				case CommandCategory.Blanking:
					paramBlankingT.Value = _selectedProjector.BlankingTop;
					paramBlankingB.Value = _selectedProjector.BlankingBottom;
					paramBlankingL.Value = _selectedProjector.BlankingLeft;
					paramBlankingR.Value = _selectedProjector.BlankingRight;
					break;

				case CommandCategory.SetupOrientation:
					// Orientation, blank screen, triggers and screen setting are enums cast to
					// int; logo and auto source are assigned directly.
					paramSetupOrientation.Value = (int)_selectedProjector.Orientation;
					paramStartupLogo.Value = _selectedProjector.StartupLogo;
					paramBlankScreen.Value = (int)_selectedProjector.BlankScreen;
					paramTrigger1.Value = (int)_selectedProjector.Trigger1;
					paramTrigger2.Value = (int)_selectedProjector.Trigger2;
					paramAutoSourceInput.Value = _selectedProjector.AutoSource;
					paramScreenSetting.Value = (int)_selectedProjector.ScreenSetting;
					break;

				case CommandCategory.MemoryPreset:
					paramMemoryPreset.Value = (int)_selectedProjector.RecallPreset;
					break;

				case CommandCategory.Network:
					paramLanMode.Value = (int)_selectedProjector.NetworkMode;
					// The LAN address fields and MAC are assigned directly, and only the network
					// mode goes through an int cast.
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
					// Source, hours and the laser, temperature and error values below go through
					// ToString, because these controls take text.
					paramActiveSource.Value = _selectedProjector.ActiveSource.ToString();
					paramSignalInfo.Value = _selectedProjector.Signal;
					paramHRefresh.Value = _selectedProjector.HRefresh;
					paramVRefresh.Value = _selectedProjector.VRefresh;
					paramPixelClock.Value = _selectedProjector.PixelClock;
					paramTotalHours.Value = _selectedProjector.TotalHours.ToString();
					break;

				case CommandCategory.InformationLaser:
					paramACVoltage.Value = _selectedProjector.ACVoltage;
					paramAtmosAltitude.Value = _selectedProjector.AtmosAltitude;
					paramAtmosPressure.Value = _selectedProjector.AtmosPressure;
					paramAltitudeInfo.Value = _selectedProjector.AltitudeInfo.ToString();
					paramLaserPowerInfo.Value = _selectedProjector.LaserPowerInfo.ToString();
					break;

				case CommandCategory.InformationPwrDMDTemp:
					paramPowerInTemp.Value = _selectedProjector.PowerInTemp.ToString();
					paramDmdTemp.Value = _selectedProjector.DMDTemp.ToString();
					break;

				case CommandCategory.InformationErrorStatus:
					paramErrorStatus.Value = _selectedProjector.ErrorStatus.ToString();
					paramErrorCode.Value = _selectedProjector.ErrorCode.ToString();
					break;

				case CommandCategory.SystemConfig:
					// Writes into the same controls as the EdgeBlending and Setting3D cases.
					// Loading this category also updates the 3D format value that
					// UpdateColorTaskPaneUI reads.
					paramEBStatus.Value = _selectedProjector.EdgeBlendStatus;
					param3DFormat.Value = (int)_selectedProjector.Format3D;
					break;

				case CommandCategory.OSDSetting:
					paramOSDLanguage.Value = (int)_selectedProjector.OSDLanguage;
					paramOSDMenuPos.Value = (int)_selectedProjector.OSDMenuPos;
					paramOSDTransparency.Value = (int)_selectedProjector.OSDTransparency;
					paramOSDTimer.Value = (int)_selectedProjector.OSDTimer;
					paramOSDMessageBox.Value = _selectedProjector.OSDMessageBox;
					break;

				case CommandCategory.InfraredControl:
					paramInfraredEnable.Value = _selectedProjector.IREnable;
					paramInfraredCode.Value = _selectedProjector.IRCode;
					break;

				case CommandCategory.PIP:
					paramPIPMode.Value = _selectedProjector.PipMode;
					paramPIPInput.Value = (int)_selectedProjector.PipInput;
					paramPIPPosition.Value = (int)_selectedProjector.PipPosition;
					break;

				case CommandCategory.Schedule:
					// Schedule values are copied without conversion. Each of the two schedules has
					// its own on day, on time, off day and off time.
					paramAutoPowerOn.Value = _selectedProjector.AutoPowerOn;
					paramAutoPowerOff.Value = _selectedProjector.AutoPowerOff;
					paramSchedulePower.Value = _selectedProjector.SchedulePower;
					paramSchedule1OnDay.Value = _selectedProjector.Schedule1OnDay;
					paramSchedule1OnTime.Value = _selectedProjector.Schedule1OnTime;
					paramSchedule1OffDay.Value = _selectedProjector.Schedule1OffDay;
					paramSchedule1OffTime.Value = _selectedProjector.Schedule1OffTime;
					paramSchedule2OnDay.Value = _selectedProjector.Schedule2OnDay;
					paramSchedule2OnTime.Value = _selectedProjector.Schedule2OnTime;
					paramSchedule2OffDay.Value = _selectedProjector.Schedule2OffDay;
					paramSchedule2OffTime.Value = _selectedProjector.Schedule2OffTime;
					break;

				case CommandCategory.SystemClock:
					// Date, time and time zone are assigned exactly as the projector holds them.
					paramClockDate.Value = _selectedProjector.Date;
					paramClockTime.Value = _selectedProjector.Time;
					paramClockTimeZone.Value = _selectedProjector.TimeZone;
					break;

				case CommandCategory.CustomMask:
					paramCustomMask.Value = (int)_selectedProjector.CustomMask;
					break;

			}

			// The flag is cleared after the switch, including when the category matched no case.
			_internalChanging = false;
		}

		/// <summary>
		/// Routes a category to its enable-state refresher; categories without a case, Laser among
		/// them, do nothing. No selection check is made here, and the refreshers shown read control
		/// values rather than _selectedProjector.
		/// </summary>
		internal void UpdateTaskPaneUI(CommandCategory category)
		{
			switch (category)
			{
				case CommandCategory.LaserPower:
					this.UpdateLaserTaskPaneUI();
					break;

				case CommandCategory.Input:
					this.UpdateInputTaskPaneUI();
					break;

				case CommandCategory.Color:
					this.UpdateColorTaskPaneUI();
					break;

				case CommandCategory.ColorMax:
					this.UpdateColorMaxTaskPaneUI();
					break;

				case CommandCategory.Warp:
					this.UpdateWarpTaskPaneUI();
					break;


				case CommandCategory.EdgeBlending:
					this.UpdateEdgeBlendTaskPaneUI();
					break;

				case CommandCategory.Blanking:
					this.UpdateBlankingTaskPaneUI();
					break;

				case CommandCategory.Setting3D:
					this.UpdateSettings3DTaskPaneUI();
					break;
				case CommandCategory.SystemConfig:
					this.UpdateSystemConfigTaskPaneUI();
					break;
				case CommandCategory.InformationErrorStatus:
					this.UpdateErrorInformationTaskPaneUI();
					break;
				case CommandCategory.PIP:
					this.UpdatePIPTaskPaneUI();
					break;

				case CommandCategory.Network:
					UpdateNetworkPanelUI();
					break;
			}
		}

		/// <summary>
		/// Refreshes only the laser power control. Its enabled state follows the mode control's
		/// current value.
		/// </summary>
		internal void UpdateLaserTaskPaneUI()
		{
			LaserMode laserMode = (LaserMode)paramLaserMode.Value;

			// Laser power can be edited only in Eco mode, and every other mode disables it. The
			// comparison uses the mode control's raw int value.
			paramLaserPower.Enabled = paramLaserMode.Value == (int)LaserMode.Eco;
		}

		internal void UpdateInputTaskPaneUI()
		{
			InputHL input = (InputHL)paramInput.Value;
			// VGA and Component inputs enable all four VGA setup links and the VGA setup pane, and
			// any other input disables all five. Both branches set the same members, so no earlier
			// state carries over.
			if (input == InputHL.VGA || input == InputHL.Component)
			{
				linkVGASetup.Enabled = true;
				linkInputVGASetup.Enabled = true;
				linkImageVGASetup.Enabled = true;

				linkSetupVGA.Enabled = true;
				taskPaneVGASetup.Enabled = true;
			}
			else
			{
				linkVGASetup.Enabled = false;
				linkInputVGASetup.Enabled = false;
				linkImageVGASetup.Enabled = false;

				linkSetupVGA.Enabled = false;
				taskPaneVGASetup.Enabled = false;
			}
		}

		internal void UpdateColorTaskPaneUI()
		{
			// The 3D format comes from the 3D settings control, not the projector. The color
			// pane's state depends on what the Setting3D or SystemConfig load, or the user, last
			// put there.
			Format3D x3DFormat = (Format3D)param3DFormat.Value;

			// Outside the two frame-sequential formats, color mode, color temperature and all
			// three color links are disabled whatever mode is selected.
			if (x3DFormat != Format3D.FrameSequential && x3DFormat != Format3D.DualPipe)
			{
				paramColorTemp.Enabled = false;
				paramColorMode.Enabled = false;
				linkColorColorMax.Enabled = false;
				linkColorManualColorMatching.Enabled = false;
				linkColorLiftsAndGains.Enabled = false;
			}
			else
			{
				paramColorMode.Enabled = true;

				// Each mode enables exactly one of color temperature and the three links. ColorMax
				// enables only the manual color matching link, and GainsAndLifts enables only
				// color temperature. A mode value with no case leaves the previous enable states
				// unchanged.
				switch (paramColorMode.Value)
				{
					case (int)ColorMode.ColorTemperature:
						paramColorTemp.Enabled = false;
						linkColorColorMax.Enabled = true;
						linkColorManualColorMatching.Enabled = false;
						linkColorLiftsAndGains.Enabled = false;
						break;

					case (int)ColorMode.ColorMax:
						paramColorTemp.Enabled = false;
						linkColorColorMax.Enabled = false;
						linkColorManualColorMatching.Enabled = true;
						linkColorLiftsAndGains.Enabled = false;
						break;

					case (int)ColorMode.GainsAndLifts:
						paramColorTemp.Enabled = true;
						linkColorColorMax.Enabled = false;
						linkColorManualColorMatching.Enabled = false;
						linkColorLiftsAndGains.Enabled = false;
						break;

					case (int)ColorMode.ManualColorMatching:
						paramColorTemp.Enabled = false;
						linkColorColorMax.Enabled = false;
						linkColorManualColorMatching.Enabled = false;
						linkColorLiftsAndGains.Enabled = true;
						break;
				}
			}
		}

		internal void UpdateColorMaxTaskPaneUI()
		{
			ColorMax1 colorMax1 = (ColorMax1)paramColorMax.Value;

			// Every listed preset enables the MCGD link; User1 also enables only the first TCGD
			// link, and User2 only the second. A value not listed leaves all three links as they
			// were.
			switch (colorMax1)
			{
				case ColorMax1.REC709:
				case ColorMax1.EBU:
				case ColorMax1.SMPTE:
				case ColorMax1.Peak:
					linkColorMaxMCGD.Enabled = true;
					linkColorMaxTCGD1.Enabled = false;
					linkColorMaxTCGD2.Enabled = false;
					break;

				case ColorMax1.User1:
					linkColorMaxMCGD.Enabled = true;
					linkColorMaxTCGD1.Enabled = true;
					linkColorMaxTCGD2.Enabled = false;
					break;

				case ColorMax1.User2:
					linkColorMaxMCGD.Enabled = true;
					linkColorMaxTCGD1.Enabled = false;
					linkColorMaxTCGD2.Enabled = true;
					break;
			}

		}

		/// <summary>
		/// The frame-sequential formats disable the dependent 3D controls. Other formats re-enable
		/// dark time, eye swap, sync delay and the emitter output control.
		/// </summary>
		internal void UpdateSettings3DTaskPaneUI()
		{
			Format3D format3D = (Format3D)param3DFormat.Value;

			// These are the same two formats that make UpdateColorTaskPaneUI enable its color
			// controls. On a single format value, the 3D pane and the color pane therefore switch
			// in opposite directions.
			if (format3D == Format3D.FrameSequential || format3D == Format3D.DualPipe)
			{
				param3DDarktime.Enabled = false;
				param3DEyeSwap.Enabled = false;
				param3DSyncDelay.Enabled = false;
				param3DEmitterOutControl.Enabled = false;
			}
			else
			{
				param3DDarktime.Enabled = true;
				param3DEyeSwap.Enabled = true;
				param3DSyncDelay.Enabled = true;
				param3DEmitterOutControl.Enabled = true;
			}
		}

		internal void UpdateBlankingTaskPaneUI()
		{
			// Enables all four blanking sides unconditionally, with no dependency on other
			// controls or on the projector.
			paramBlankingT.Enabled = true;
			paramBlankingB.Enabled = true;
			paramBlankingL.Enabled = true;
			paramBlankingR.Enabled = true;
		}
	}
}
