/*
 * Copies the current state of the projector model object into the controls of a task pane, one
 * command category at a time, and sets which of those controls are enabled from the values
 * involved. DisplayTaskPaneParameters writes the values for a category and holds the shared
 * _internalChanging flag true only while it writes. UpdateTaskPaneUI is a separate step that
 * recomputes the enabled state for the three categories that have dependent controls, so a caller
 * that needs both fresh values and fresh enabled states calls both. ThreadSafeCallback lets code
 * running on other threads run a delegate on the control's own UI thread.
 */
using DRATEREX.Controls;
using DRATEREX.Tools;
using System;
using System.Linq;
using System.Windows.Forms;

namespace DRATEREX.Projector.Model.SatelliteHIGHliteHead4KUHD
{
	/// <summary>Описание элементов управления проектором</summary>
	public partial class TasksControl : UserControl, ITasksControl
	{
		/// <summary>
		/// Does nothing if no projector is attached. Otherwise it runs only the switch case for the
		/// given category and touches only that category's controls. Enum-typed projector
		/// properties are cast to int before being stored, into ValueEnum on some controls and
		/// Value on others. Categories with no case here, and Power, whose case is empty, leave
		/// every control unchanged.
		/// </summary>
		internal void DisplayTaskPaneParameters(CommandCategory category)
		{
			if (_projector == null) { return; }
			// Raised before any control is written and cleared after the switch, so the flag reads
			// true only while these model-to-control assignments are in progress.
			_internalChanging = true;
			switch ( category )
			{
				case CommandCategory.VideoInput:
					paramInput.ValueEnum = (int)_projector.Input;
					paramTestPattern.ValueEnum = (int)_projector.TestPattern;
					paramAutoSourceInput.Value = _projector.AutoSource;
					break;

				case CommandCategory.Network:
					paramEdidModeHdmi.ValueEnum = (int)_projector.EdidModeHdmi;
					paramEdidModeDp.ValueEnum = (int)_projector.EdidModeDp;
					paramEdidModeHdbt.ValueEnum = (int)_projector.EdidModeHdbt;
					break;

				case CommandCategory.Lens:
					paramLensLock.Value = _projector.LensLock;
					LensButton();
					break;

				case CommandCategory.VideoProcessing:
					paramGamma.ValueEnum = (int)_projector.Gamma;
					paramHdr.ValueEnum = (int)_projector.Hdr;
					paramBrightness.Value = _projector.Brightness;
					paramContrast.Value = _projector.Contrast;
					paramSaturation.Value = _projector.Saturation;
					paramHue.Value = _projector.Hue;
					paramSharpness.Value = _projector.Sharpness;
					paramNoiseReduction.Value = (int)_projector.NoiseReductionLevel;
					paramControlFreeze.Value = _projector.Freeze;
					paramSmoothPicture.ValueEnum = (int)_projector.SmoothPicture;
					paramBrightnessCorrection.ValueEnum = (int)_projector.BrightCorrection;
					paramDynamicBlack.Value = _projector.DynamicBlack;
					paramLightOffTimer.ValueEnum = (int)_projector.LightOffTimer;
					break;

				case CommandCategory.Color:
					paramColorSpace.ValueEnum = (int)_projector.ColorSpace;
					paramColorMode.ValueEnum = (int)_projector.ColorMode;
					paramColorTemp.ValueEnum = (int)_projector.ColorTemp;
					// The temperature selector is usable only in ColorTemperature mode, and
					// Refresh repaints it at once so the new enabled state shows without waiting
					// for a later paint.
					paramColorTemp.Enabled = _projector.ColorMode == ColorMode.ColorTemperature;
					paramColorTemp.Refresh();
					break;

				case CommandCategory.Colorbalance3:
					paramRedLift.Value = _projector.RedLift;
					paramGreenLift.Value = _projector.GreenLift;
					paramBlueLift.Value = _projector.BlueLift;
					paramRedGain.Value = _projector.RedGain;
					paramGreenGain.Value = _projector.GreenGain;
					paramBlueGain.Value = _projector.BlueGain;
					break;

				case CommandCategory.ColorEffect:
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

				case CommandCategory.ColorMethod:
					paramColorMax.Value = (int)_projector.ColorMax;
					break;

				case CommandCategory.ColorMCGainDim:
					// Each value is pinned into the control's own range before it is assigned:
					// Math.Min caps it at Maximum, then Math.Max raises it to Minimum. For
					// example, with a range of 0 to 1, a stored 1.2 becomes 1.0 and -0.3 becomes
					// 0.0. The bounds are decimal, so they are cast to float for the comparison,
					// and the result is cast back to Decimal. McgdData must hold at least eight
					// entries, read at indices 0 to 7 in the same order as these controls.
					nudMCGDGX.Value = (Decimal)Math.Max(Math.Min(_projector.McgdData[0], (float)nudMCGDGX.Maximum), (float)nudMCGDGX.Minimum);
					nudMCGDGY.Value = (Decimal)Math.Max(Math.Min(_projector.McgdData[1], (float)nudMCGDGY.Maximum), (float)nudMCGDGY.Minimum);
					nudMCGDRX.Value = (Decimal)Math.Max(Math.Min(_projector.McgdData[2], (float)nudMCGDRX.Maximum), (float)nudMCGDRX.Minimum);
					nudMCGDRY.Value = (Decimal)Math.Max(Math.Min(_projector.McgdData[3], (float)nudMCGDRY.Maximum), (float)nudMCGDRY.Minimum);
					nudMCGDBX.Value = (Decimal)Math.Max(Math.Min(_projector.McgdData[4], (float)nudMCGDBX.Maximum), (float)nudMCGDBX.Minimum);
					nudMCGDBY.Value = (Decimal)Math.Max(Math.Min(_projector.McgdData[5], (float)nudMCGDBY.Maximum), (float)nudMCGDBY.Minimum);
					nudMCGDWX.Value = (Decimal)Math.Max(Math.Min(_projector.McgdData[6], (float)nudMCGDWX.Maximum), (float)nudMCGDWX.Minimum);
					nudMCGDWY.Value = (Decimal)Math.Max(Math.Min(_projector.McgdData[7], (float)nudMCGDWY.Maximum), (float)nudMCGDWY.Minimum);
					break;

				case CommandCategory.ColorTCGainDim1:
					// Uses the same clamp-then-assign pattern as the McgdData block. Tcgd1Data
					// must hold at least fourteen entries, read at indices 0 to 13 in control
					// order.
					nudTCGDGX1.Value = (Decimal)Math.Max(Math.Min(_projector.Tcgd1Data[0], (float)nudTCGDGX1.Maximum), (float)nudTCGDGX1.Minimum);
					nudTCGDGY1.Value = (Decimal)Math.Max(Math.Min(_projector.Tcgd1Data[1], (float)nudTCGDGY1.Maximum), (float)nudTCGDGY1.Minimum);
					nudTCGDRX1.Value = (Decimal)Math.Max(Math.Min(_projector.Tcgd1Data[2], (float)nudTCGDRX1.Maximum), (float)nudTCGDRX1.Minimum);
					nudTCGDRY1.Value = (Decimal)Math.Max(Math.Min(_projector.Tcgd1Data[3], (float)nudTCGDRY1.Maximum), (float)nudTCGDRY1.Minimum);
					nudTCGDBX1.Value = (Decimal)Math.Max(Math.Min(_projector.Tcgd1Data[4], (float)nudTCGDBX1.Maximum), (float)nudTCGDBX1.Minimum);
					nudTCGDBY1.Value = (Decimal)Math.Max(Math.Min(_projector.Tcgd1Data[5], (float)nudTCGDBY1.Maximum), (float)nudTCGDBY1.Minimum);
					nudTCGDWX1.Value = (Decimal)Math.Max(Math.Min(_projector.Tcgd1Data[6], (float)nudTCGDWX1.Maximum), (float)nudTCGDWX1.Minimum);
					nudTCGDWY1.Value = (Decimal)Math.Max(Math.Min(_projector.Tcgd1Data[7], (float)nudTCGDWY1.Maximum), (float)nudTCGDWY1.Minimum);
					nudTCGDMX1.Value = (Decimal)Math.Max(Math.Min(_projector.Tcgd1Data[8], (float)nudTCGDMX1.Maximum), (float)nudTCGDMX1.Minimum);
					nudTCGDMY1.Value = (Decimal)Math.Max(Math.Min(_projector.Tcgd1Data[9], (float)nudTCGDMY1.Maximum), (float)nudTCGDMY1.Minimum);
					nudTCGDYX1.Value = (Decimal)Math.Max(Math.Min(_projector.Tcgd1Data[10], (float)nudTCGDYX1.Maximum), (float)nudTCGDYX1.Minimum);
					nudTCGDYY1.Value = (Decimal)Math.Max(Math.Min(_projector.Tcgd1Data[11], (float)nudTCGDYY1.Maximum), (float)nudTCGDYY1.Minimum);
					nudTCGDCX1.Value = (Decimal)Math.Max(Math.Min(_projector.Tcgd1Data[12], (float)nudTCGDCX1.Maximum), (float)nudTCGDCX1.Minimum);
					nudTCGDCY1.Value = (Decimal)Math.Max(Math.Min(_projector.Tcgd1Data[13], (float)nudTCGDCY1.Maximum), (float)nudTCGDCY1.Minimum);
					break;

				case CommandCategory.ColorTCGainDim2:
					// Mirrors the previous case for the second table. Tcgd2Data also needs at
					// least fourteen entries, indices 0 to 13.
					nudTCGDGX2.Value = (Decimal)Math.Max(Math.Min(_projector.Tcgd2Data[0], (float)nudTCGDGX2.Maximum), (float)nudTCGDGX2.Minimum);
					nudTCGDGY2.Value = (Decimal)Math.Max(Math.Min(_projector.Tcgd2Data[1], (float)nudTCGDGY2.Maximum), (float)nudTCGDGY2.Minimum);
					nudTCGDRX2.Value = (Decimal)Math.Max(Math.Min(_projector.Tcgd2Data[2], (float)nudTCGDRX2.Maximum), (float)nudTCGDRX2.Minimum);
					nudTCGDRY2.Value = (Decimal)Math.Max(Math.Min(_projector.Tcgd2Data[3], (float)nudTCGDRY2.Maximum), (float)nudTCGDRY2.Minimum);
					nudTCGDBX2.Value = (Decimal)Math.Max(Math.Min(_projector.Tcgd2Data[4], (float)nudTCGDBX2.Maximum), (float)nudTCGDBX2.Minimum);
					nudTCGDBY2.Value = (Decimal)Math.Max(Math.Min(_projector.Tcgd2Data[5], (float)nudTCGDBY2.Maximum), (float)nudTCGDBY2.Minimum);
					nudTCGDWX2.Value = (Decimal)Math.Max(Math.Min(_projector.Tcgd2Data[6], (float)nudTCGDWX2.Maximum), (float)nudTCGDWX2.Minimum);
					nudTCGDWY2.Value = (Decimal)Math.Max(Math.Min(_projector.Tcgd2Data[7], (float)nudTCGDWY2.Maximum), (float)nudTCGDWY2.Minimum);
					nudTCGDMX2.Value = (Decimal)Math.Max(Math.Min(_projector.Tcgd2Data[8], (float)nudTCGDMX2.Maximum), (float)nudTCGDMX2.Minimum);
					nudTCGDMY2.Value = (Decimal)Math.Max(Math.Min(_projector.Tcgd2Data[9], (float)nudTCGDMY2.Maximum), (float)nudTCGDMY2.Minimum);
					nudTCGDYX2.Value = (Decimal)Math.Max(Math.Min(_projector.Tcgd2Data[10], (float)nudTCGDYX2.Maximum), (float)nudTCGDYX2.Minimum);
					nudTCGDYY2.Value = (Decimal)Math.Max(Math.Min(_projector.Tcgd2Data[11], (float)nudTCGDYY2.Maximum), (float)nudTCGDYY2.Minimum);
					nudTCGDCX2.Value = (Decimal)Math.Max(Math.Min(_projector.Tcgd2Data[12], (float)nudTCGDCX2.Maximum), (float)nudTCGDCX2.Minimum);
					nudTCGDCY2.Value = (Decimal)Math.Max(Math.Min(_projector.Tcgd2Data[13], (float)nudTCGDCY2.Maximum), (float)nudTCGDCY2.Minimum);
					break;

				case CommandCategory.ImageCorrect:
					paramAspectRatio.Value = (int)_projector.AspectRatio;
					paramOverscan.Value = (int)_projector.Overscan;
					paramDigitalZoom.Value = _projector.DigitalZoom;
					paramDigitalPan.Value = _projector.DigitalZoomPan;
					paramDigitalScan.Value = _projector.DigitalZoomScan;
					break;

				case CommandCategory.ImageCorrect2:
					paramBlankingT.Value = _projector.BlankingT;
					paramBlankingB.Value = _projector.BlankingB;
					paramBlankingL.Value = _projector.BlankingL;
					paramBlankingR.Value = _projector.BlankingR;
					break;

				// Writes nothing, but the flag is still raised and cleared around this empty case.
				case CommandCategory.Power:
					break;

				case CommandCategory.Device:
					paramProjectorModel.Value = _projector.ModelName;
					paramProjectorSerial.Value = _projector.SerialNo;
					paramSoftwareVer.Value = _projector.SoftwareVer;
					paramSoftwareVer1.Value = _projector.SoftwareVer1;
					paramSoftwareVer2.Value = _projector.SoftwareVer2;
					paramSoftwareVer3.Value = _projector.SoftwareVer3;
					paramActiveSource.Value = _projector.ActiveSource;
					paramSignalInfo.Value = _projector.Signal;
					paramHRefresh.Value = _projector.HRefresh;
					paramVRefresh.Value = _projector.VRefresh;
					paramPixelClock.Value = _projector.PixelClock;
					paramColorFormat.Value = _projector.ColorFormat;
					paramHdrFormat.Value = _projector.HdrFormat;
					break;

				case CommandCategory.System:
					paramSetupOrientation.Value = (int)_projector.Orientation;
					paramHighAltitude.Value = (int)_projector.Altitude;
					paramStartupLogo.Value = (int)_projector.StartupLogo;
					paramBlankScreen.Value = (int)_projector.BlankScreen;
					paramSmearReduction.Value = (int)_projector.SmearReduction;
					paramOutputFramerate.Value = (int)_projector.OutputFramerate;
					paramHdmiEQ.ValueEnum = (int)_projector.HdmiEQ;
					paramScreenSetting.Value = (int)_projector.ScreenSetting;
					paramStandbyPeriod.Value = (int)_projector.StandbyPeriod;
					paramInstantStartup.Value = _projector.InstantStartup;
					paramKeyBacklight.Value = _projector.KeyBacklight;
					paramProjectorColor.Value = (int)_projector.ProjectorColor;
					paramPower.Value = _projector.Power;
					paramPicMute.Value = _projector.Shutter;
					break;

				case CommandCategory.Networking:
					paramAutoPowerOn.Value = _projector.AutoPowerOn;
					paramAutoPowerOff.Value = (int)_projector.AutoPowerOff;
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

				case CommandCategory.Timer:
					paramClockDate.Value = _projector.Date;
					paramClockTime.Value = _projector.Time;
					paramClockTimeZone.Value = _projector.TimeZone;
					break;

				case CommandCategory.IR:
					paramInfraredEnable.Value = _projector.IREnable;
					paramInfraredCode.Value = _projector.IRCode;
					break;

				case CommandCategory.Hotkey:
					paramHotkey1.Value = (int)_projector.HotKey1;
					paramHotkey2.Value = (int)_projector.HotKey2;
					paramHotkey3.Value = (int)_projector.HotKey3;
					break;

				case CommandCategory.OSD:
					paramOSDLanguage.ValueEnum = (int)_projector.OSDLanguageUFT;
					paramOSDMenuPos.Value = (int)_projector.OSDMenuPosition;
					paramOSDTimer.Value = (int)_projector.OSDTimer;
					paramOSDRotation.Value = (int)_projector.OSDRotation;
					break;

				case CommandCategory.Memory:
					paramMemoryPreset.Value = (int)_projector.RecallPreset;
					break;

				case CommandCategory.Network1:
					paramLanDHCP.Value = _projector.LanDHCP;
					paramLanIP.Value = _projector.LanIP;
					paramLanSubnet.Value = _projector.LanSubnet;
					paramLanGateway.Value = _projector.LanGateway;
					paramLanDNS.Value = _projector.LanDNS;
					paramLanMac.Value = _projector.MAC;
					break;

				case CommandCategory.Status1:
					paramAtmosAltitude.Value = _projector.AtmosAltitude;
					paramAtmosPressure.Value = _projector.AtmosPressure;
					// AltitudeInfo is turned into text with ToString before display, unlike the
					// neighbouring values, which are assigned as they are.
					paramAltitudeInfo.Value = _projector.AltitudeInfo.ToString();
					paramLaserPowerInfo.Value = _projector.LaserPowerInfo;
					paramResolutionX.Value = _projector.ResolutionX;
					paramResolutionY.Value = _projector.ResolutionY;
					break;

				case CommandCategory.Status3:
					paramPowerInTemp.Value = _projector.PowerInTemp;
					paramDmdTemp.Value = _projector.DmdTemp;
					paramPumpSpeed1.Value = _projector.Pump1Speed;
					paramPumpSpeed2.Value = _projector.Pump2Speed;
					paramPumpSpeed3.Value = _projector.Pump3Speed;
					break;

				case CommandCategory.Status:
					// Both status values are shown as their ToString text, so an enum shows its
					// member name and a number shows its digits.
					paramErrorStatus.Value = _projector.ErrorStatus.ToString();
					paramErrorCode.Value = _projector.ErrorCode.ToString();
					break;
			}
			// Cleared only when the switch finishes normally, after the last assignment of the
			// chosen case.
			_internalChanging = false;
		}

		/// <summary>
		/// Only Color, Networking and ImageCorrect have enabling rules, so any other category is a
		/// no-op. This method never writes values; it relies on the controls or the projector
		/// already holding the state that the helpers inspect.
		/// </summary>
		internal void UpdateTaskPaneUI(CommandCategory category)
		{
			switch ( category )
			{
				case CommandCategory.Color: UpdateColorTaskPaneUI(); break;
				case CommandCategory.Networking: UpdateSchedulePowerDayTime(); break;
				case CommandCategory.ImageCorrect: UpdateGeometryTaskPaneUI(); break;
			}
		}

		/// <summary>
		/// First disables all four mode-dependent controls, then enables at most one of them, so no
		/// stale enabled state survives a mode change. It reads the mode from paramColorMode.Value
		/// rather than from the projector, so it follows what the control currently shows. The
		/// Color case of DisplayTaskPaneParameters, by contrast, enables the temperature selector
		/// from _projector.ColorMode.
		/// </summary>
		internal void UpdateColorTaskPaneUI()
		{
			paramColorTemp.Enabled = false;
			linkColorColorMax.Enabled = false;
			linkColorManualColorMatching.Enabled = false;
			linkColorLiftsAndGains.Enabled = false;

			// Example: if the control holds (int)ColorMode.GainsAndLifts, only
			// linkColorLiftsAndGains ends up enabled. A value that matches none of the cases
			// leaves all four disabled.
			switch ( paramColorMode.Value )
			{
				case 0: linkColorColorMax.Enabled = true; break;      //CMaximum Color
				case (int)ColorMode.ColorTemperature: { paramColorTemp.Enabled = true; } break;
				case (int)ColorMode.GainsAndLifts: linkColorLiftsAndGains.Enabled = true; break;
				case (int)ColorMode.ManualColorMatching: linkColorManualColorMatching.Enabled = true; break;
			}
		}

		internal void UpdateGeometryTaskPaneUI()
		{
			// Any non-zero zoom counts as zoomed. A zoom of 0 disables both pan and scan, and a
			// zoom of 3 enables both. The value is read from _projector with no null check, so a
			// projector must be attached before this runs.
			var isDigitalZoom = _projector.DigitalZoom != 0;
			paramDigitalPan.Enabled = isDigitalZoom;
			paramDigitalScan.Enabled = isDigitalZoom;
		}

		internal void UpdateSchedulePowerDayTime()
		{
			// The logic is inverted: when SchedulePower is true, all eight schedule day and time
			// controls are disabled, and they are editable only while it is false. This also needs
			// a non-null _projector.
			var ena = !_projector.SchedulePower;
			paramSchedule1OnDay.Enabled = ena;
			paramSchedule1OnTime.Enabled = ena;
			paramSchedule1OffDay.Enabled = ena;
			paramSchedule1OffTime.Enabled = ena;
			paramSchedule2OnDay.Enabled = ena;
			paramSchedule2OnTime.Enabled = ena;
			paramSchedule2OffDay.Enabled = ena;
			paramSchedule2OffTime.Enabled = ena;
		}

		/// <summary>
		/// Fires on every change to the digital zoom control, including changes written by
		/// DisplayTaskPaneParameters, and passes the geometry pane to RefreshTaskPane.
		/// </summary>
		private void ParamDigitalZoom_ValueChanged(object sender, EventArgs e)
		{
			RefreshTaskPane(taskPaneGeometry);
		}

		/// <summary>
		/// Control.Invoke runs callBack with args synchronously on the thread that owns the
		/// control's handle, and the caller blocks until it returns. The guard skips the call when
		/// no handle exists yet or the control is disposed or disposing, states in which Invoke
		/// would throw. In that case the callback is silently dropped rather than queued.
		/// </summary>
		internal void ThreadSafeCallback(Delegate callBack, Object[] args)
		{
			if ( IsHandleCreated && !IsDisposed && !Disposing ) { Invoke(callBack, args); }
		}
	}
}
