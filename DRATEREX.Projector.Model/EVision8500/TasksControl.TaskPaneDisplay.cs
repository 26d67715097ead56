/*
 * Fills the EVision8500 task panes with projector settings and sets which of their controls are
 * enabled. DisplayTaskPane selects a panel and asks the projector to read that panel's category.
 * If the read is accepted, DisplayTaskPaneParameters copies the projector's current values into
 * the controls, and UpdateTaskPaneUI then enables or disables controls based on those control
 * values. That order matters because most UpdateTaskPaneUI helpers read controls rather than the
 * projector. RefreshTaskPane forces a re-read, disables the pane and leaves the rest to
 * Projector_ReadCategoryAsyncCallback. The methods share _projector and _selectedView, and set
 * _internalChanging while they write control values.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.EVision8500
{
  public partial class TasksControl : UserControl, ITasksControl
  {
    /// <summary>
    /// Shows a task pane and starts reading its category from the projector. The panel's Tag must
    /// hold a CommandCategory. A category of 0 only selects the panel and sends no read. Either
    /// Projector_ReadCategoryAsyncCallback finishes the update later, or the accepted branch fills
    /// the pane at once from the values the projector already holds.
    /// </summary>
    internal void DisplayTaskPane(Panel taskPane)
    {
      var category = (CommandCategory)taskPane.Tag;
      // The panel is selected before the read, so it becomes visible whatever the read returns.
      panelGroupContainer.SelectedPanel = taskPane;
      if (category != 0)
      {
        // NOTE: The category will get processed when the response comes back from the ProjectorView class.
        var state = new AsyncStateData(category, _selectedView, taskPane);
        if (!_projector.BeginReadCategorySettings(category, Projector_ReadCategoryAsyncCallback, state))
        {
          // NOTE: Request was already being processed - send temp busy response.
          _selectedView.BusyText = "Reading " + category + "...";
          // While the earlier request is still running, the pane stays disabled under the busy
          // text instead of showing values that may be stale.
          taskPane.Enabled = false;
        }
        else
        {
          // NOTE: returned true if request for reading was accepted and passed
          // on to the Projector class.
          // set controls based on the supported parameters and enable/
          // disable controls.
          DisplayTaskPaneParameters(category);
          // Update spin edits and any other controls that may not
          // be updated by the above function due to them being disabled there.
          UpdateTaskPaneUI(category);
          // This comes last so the pane's final enabled state follows the connection, lock and 3D
          // rules, whatever the controls above set.
          taskPane.Enabled = IsTaskPaneEnabled(category);
        }
      }
    }

    /// <summary>
    /// Forces a re-read of the panel's category. Unlike DisplayTaskPane, it always shows busy text
    /// and disables the pane, and it ignores what RefreshCategorySettings returns. The pane stays
    /// disabled until the callback passed here runs. Category 0 is not skipped.
    /// </summary>
    internal void RefreshTaskPane(Panel taskPane)
    {
      if (_projector == null) return;

      var category = (CommandCategory)taskPane.Tag;
      panelGroupContainer.SelectedPanel = taskPane;
      _selectedView.BusyText = "Reading " + category + "...";
      taskPane.Enabled = false;
      // The state carries the category, view and pane to Projector_ReadCategoryAsyncCallback, in
      // the same shape DisplayTaskPane uses.
      var state = new AsyncStateData(category, _selectedView, taskPane);
      _projector.RefreshCategorySettings(category, Projector_ReadCategoryAsyncCallback, state);
    }

    /// <summary>
    /// Only the 3D pane and its link depend on the view element here. Both are enabled exactly when
    /// that element's projector reports Is3DProjector, and no other pane is touched.
    /// </summary>
    private void InitializeTaskPanes(ProjectorViewElement viewElement)
    {
      var is3D = viewElement.Projector.Is3DProjector;
      taskPane3D.Enabled = is3D;
      link3DSettings.Enabled = is3D;
    }

	/// <summary>
	/// Overload for a panel. A null Tag becomes category 0, which matches no case in the switch
	/// below. Such a pane is therefore enabled whenever a view and projector exist, the projector
	/// is connected and the view is unlocked.
	/// </summary>
	internal bool IsTaskPaneEnabled(Panel taskPane)
	{
      // NOTE: The Tag for the taskPane is the category it was displaying.
      if (taskPane.Tag == null)
      {
          return IsTaskPaneEnabled(0);
      }
      var category = (CommandCategory)taskPane.Tag;
      return IsTaskPaneEnabled(category);
	}
	/// <summary>
	/// Returns false if there is no view or projector, the projector is disconnected, or the view
	/// is locked. Otherwise Settings3D also needs Is3DProjector, and every other category,
	/// EdgeBlend included, returns true. Example: a connected, unlocked view with a non-3D
	/// projector gives false for Settings3D and true for Image.
	/// </summary>
	public bool IsTaskPaneEnabled(CommandCategory category)
	{
      if (_selectedView == null || _projector == null ) return false;
      if (!_selectedView.IsProjectorConnected || _selectedView.Locked ) return false;
      switch (category)
      {
        case CommandCategory.Settings3D:
          if (!_projector.Is3DProjector) return false;
          break;
        case CommandCategory.EdgeBlend:
          break;
      }
      return true;
	}

		#region Task Pane Control Settings...
		/// <summary>
		/// Copies the projector's values for one category into that category's controls.
		/// Enum-backed settings are cast to int for list controls. A category with no case writes
		/// nothing. _internalChanging stays true for all the writes and is cleared after the
		/// switch.
		/// </summary>
		internal void DisplayTaskPaneParameters(CommandCategory category)
		{
			if (_projector == null) return;
			_internalChanging = true;
			switch (category)
			{
				case CommandCategory.Source:
					paramInput.Value = (int)_projector.Input;
					paramTestPattern.Value = (int)_projector.TestPattern;
					break;
				case CommandCategory.ImageLens:
					paramLensLock.Value = _projector.LensLock;
					paramLensType.Value = (int)_projector.LensType;
					// Lens lock works as a master switch. When LensLock is true, every movement,
					// focus, zoom, save/recall and lens-type control is disabled, and when it is
					// false they are all enabled. Each ternary is simply !LensLock.
					panelLensFocus.Enabled = ((_projector.LensLock) ? false : true);
					panelLensSaveRecall.Enabled = ((_projector.LensLock) ? false : true);
					panelLensZoom.Enabled = ((_projector.LensLock) ? false : true);
					buttonLensCenter.Enabled = ((_projector.LensLock) ? false : true);
					buttonLensDown.Enabled = ((_projector.LensLock) ? false : true);
					buttonLensUp.Enabled = ((_projector.LensLock) ? false : true);
					buttonLensLeft.Enabled = ((_projector.LensLock) ? false : true);
					buttonLensRight.Enabled = ((_projector.LensLock) ? false : true);
					paramLensType.Enabled = ((_projector.LensLock) ? false : true);
					break;
				case CommandCategory.Colour:
					paramColorSpace.Value = (int)_projector.ColorSpace;
					paramColorTemp.Value = (int)_projector.ColorTemp;
					paramColorMode.Value = (int)_projector.ColorMode;
					break;
				case CommandCategory.ColourMax:
					paramColorMax.Value = (int)_projector.ColorMax;
					break;
				case CommandCategory.MCGD:
					// Each float is clamped into its spin edit's range before conversion, because
					// NumericUpDown.Value throws ArgumentOutOfRangeException outside Minimum and
					// Maximum. Example with range 0 to 1: a reading of 1.2 gives Min(1.2, 1) = 1
					// and then Max(1, 0) = 1. Indices 0 to 7 feed the eight controls in order, so
					// McgdData needs at least eight entries.
					nudMCGDGX.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[0], (float)nudMCGDGX.Maximum), (float)nudMCGDGX.Minimum);
					nudMCGDGY.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[1], (float)nudMCGDGY.Maximum), (float)nudMCGDGY.Minimum);
					nudMCGDRX.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[2], (float)nudMCGDRX.Maximum), (float)nudMCGDRX.Minimum);
					nudMCGDRY.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[3], (float)nudMCGDRY.Maximum), (float)nudMCGDRY.Minimum);
					nudMCGDBX.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[4], (float)nudMCGDBX.Maximum), (float)nudMCGDBX.Minimum);
					nudMCGDBY.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[5], (float)nudMCGDBY.Maximum), (float)nudMCGDBY.Minimum);
					nudMCGDWX.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[6], (float)nudMCGDWX.Maximum), (float)nudMCGDWX.Minimum);
					nudMCGDWY.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[7], (float)nudMCGDWY.Maximum), (float)nudMCGDWY.Minimum);
					break;
				case CommandCategory.TCGD1:
					// Same clamping as MCGD, over fourteen values. Tcgd1Data indices 0 to 13 map
					// in order to these controls, so it needs at least fourteen entries.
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
				case CommandCategory.TCGD2:
					// Mirror of the TCGD1 case for the second set. Tcgd2Data needs at least
					// fourteen entries, with indices 0 to 13 mapped in order.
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
				case CommandCategory.ColorMatching:
					// These param controls, unlike the spin edits above, receive the projector
					// values directly with no clamping.
					paramAutoTestPattern.Value = _projector.AutoTestPattern;
					// HSG Controls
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
				case CommandCategory.ColorRGB:
					// Lifts & Gains Controls
					paramRedGain.Value = _projector.RedGain;
					paramGreenGain.Value = _projector.GreenGain;
					paramBlueGain.Value = _projector.BlueGain;
					paramRedLift.Value = _projector.RedLift;
					paramGreenLift.Value = _projector.GreenLift;
					paramBlueLift.Value = _projector.BlueLift;
					break;
				case CommandCategory.Image:
					paramBrightness.Value = _projector.Brightness;
					paramContrast.Value = _projector.Contrast;
					paramGamma.Value = (int)_projector.Gamma;
					paramHue.Value = _projector.Hue;
					paramSaturation.Value = _projector.Saturation;
					paramFreeze.Value = _projector.Freeze;
					paramPictureMode.Value = (int)_projector.PictureMode;
					paramDynamicBlack.Value = _projector.DynamicBlack;
					break;
				// ImageLaser shares this case, so reading either category refreshes all four laser
				// controls.
				case CommandCategory.LaserSettings:
				case CommandCategory.ImageLaser:
					paramLaserMode.Value = (int)_projector.LaserMode;
					paramLaserPower.Value = _projector.LaserPower;
					// paramHighAltitude is also written in the Setup case, so the same control
					// shows whichever of these reads ran last.
					paramHighAltitude.Value = (int)_projector.HighAltitude;
					paramLaserHours.Value = _projector.LaserHours;
					break;
				case CommandCategory.Geometry:
					// NOTE: Force the parameter bounds and set the final result.
					int dzpanVal = Math.Max(Math.Min(_projector.DigitalZoomPan, _projector.DigitalZoomPanBoundsHigh), _projector.DigitalZoomPanBoundsLow);
					// The scan value is clamped the same way as pan, between the low and high
					// bounds that SetUnboundLimits receives on the next lines.
					int dzscanVal = Math.Max(Math.Min(_projector.DigitalZoomScan, _projector.DigitalZoomScanBoundsHigh), _projector.DigitalZoomScanBoundsLow);
					// The limits are set before Value is assigned below. Clamping example with low
					// -100 and high 100: a pan of 120 gives Min(120, 100) = 100, then Max(100,
					// -100) = 100, so 100 is passed here.
					paramDigitalPan.SetUnboundLimits(_projector.DigitalZoomPanBoundsLow, _projector.DigitalZoomPanBoundsHigh, dzpanVal);
					paramDigitalScan.SetUnboundLimits(_projector.DigitalZoomScanBoundsLow, _projector.DigitalZoomScanBoundsHigh, dzscanVal);
					paramOverscan.Value = (int)_projector.OverScan;
					paramAspectRatio.Value = (int)_projector.AspectRatio;
					paramDigitalZoom.Value = _projector.DigitalZoom;
					paramDigitalPan.Value = _projector.DigitalZoomPan;
					paramDigitalScan.Value = _projector.DigitalZoomScan;
					break;
				case CommandCategory.VGASetup:
					paramVGATracking.Value = _projector.VGATracking;
					paramVGASyncLevel.Value = _projector.VGASyncLevel;
					paramVGAPhase.Value = _projector.VGAPhase;
					break;
				case CommandCategory.GeomSizePos:
					paramHPos.Value = _projector.HorzPosition;
					paramVPos.Value = _projector.VertPosition;
					break;
				case CommandCategory.Warp:
					UpdateWarpControl();
					break;
				case CommandCategory.Settings3D:
					param3DFormat.Value = (int)_projector.Format3D;
					param3DDarktime.Value = (int)_projector.DarkTime3D;
					param3DEyeSwap.Value = (int)_projector.Dominance3D;
					param3DSyncDelay.Value = _projector.SynchOffset3D;
					param3DEmitterOutControl.Value = (int)_projector.SyncRef3D;
					param3DDLPLink.Value = _projector.DLPlink3D;
					break;
				case CommandCategory.EdgeBlend:
					paramEBStatus.Value = _projector.EdgeBlendStatus;
					paramEBAlignPattern.Value = _projector.EdgeBlendAlignPattern;
					// A width of 0 is shown as EB_WIDTH_OFF, and any other width passes through
					// unchanged. Example: EdgeBlendTop 0 shows EB_WIDTH_OFF, and 24 shows 24. The
					// same rule applies to all four edges.
					paramEBWidthT.Value = (_projector.EdgeBlendTop == 0) ? EB_WIDTH_OFF : _projector.EdgeBlendTop;
					paramEBWidthB.Value = (_projector.EdgeBlendBottom == 0) ? EB_WIDTH_OFF : _projector.EdgeBlendBottom;
					paramEBWidthL.Value = (_projector.EdgeBlendLeft == 0) ? EB_WIDTH_OFF : _projector.EdgeBlendLeft;
					paramEBWidthR.Value = (_projector.EdgeBlendRight == 0) ? EB_WIDTH_OFF : _projector.EdgeBlendRight;
					paramEBBLUT.Value = _projector.EdgeBlendBluTop;
					paramEBBLUB.Value = _projector.EdgeBlendBluBottom;
					paramEBBLUL.Value = _projector.EdgeBlendBluLeft;
					paramEBBLUR.Value = _projector.EdgeBlendBluRight;
					paramEBBLURed.Value = _projector.EdgeBlendBluRed;
					paramEBBLUGreen.Value = _projector.EdgeBlendBluGreen;
					paramEBBLUBlue.Value = _projector.EdgeBlendBluBlue;
					break;
				case CommandCategory.VFilterSetup:
					paramSharpness.Value = _projector.Sharpness;
					paramTemporalNoiseReduction.Value = (int)_projector.TemporalNoiseReduction;
					paramBlockNoiseReduction.Value = (int)_projector.BlockNoiseReduction;
					paramMosquitoNoiseReduction.Value = (int)_projector.MosquitoNoiseReduction;
					paramHorzNoiseReduction.Value = (int)_projector.HorizontalNoiseReduction;
					paramVertNoiseReduction.Value = (int)_projector.VerticalNoiseReduction;
					break;
				case CommandCategory.GeomBlanking:
					paramBlankingT.Value = _projector.BlankingTop;
					paramBlankingB.Value = _projector.BlankingBottom;
					paramBlankingL.Value = _projector.BlankingLeft;
					paramBlankingR.Value = _projector.BlankingRight;
					break;
				case CommandCategory.Setup:
					paramSetupOrientation.Value = (int)_projector.Orientation;
					paramStartupLogo.Value = _projector.StartupLogo;
					paramBlankScreen.Value = (int)_projector.BlankScreen;
					paramTrigger1.Value = (int)_projector.Trigger1;
					paramTrigger2.Value = (int)_projector.Trigger2;
					paramAutoSourceInput.Value = _projector.AutoSource;
					paramCoolingCondition.Value = (int)_projector.CoolingCondition;
					paramScreenSetting.Value = (int)_projector.ScreenSetting;
					paramHighAltitude.Value = (int)_projector.HighAltitude;
					break;
				case CommandCategory.Presets:
					paramMemoryPreset.Value = (int)_projector.RecallPreset;
					break;
				case CommandCategory.Network:
					paramLanMode.Value = (int)_projector.NetworkMode;
					paramLanIP.Value = _projector.LanIP;
					paramLanSubnet.Value = _projector.LanSubnet;
					paramLanGateway.Value = _projector.LanGateway;
					paramLanDNS.Value = _projector.LanDNS;
					paramLanDHCP.Value = _projector.LanDHCP;
					paramLanAmxControl.Value = _projector.LanAmxControl;
					paramLanMac.Value = _projector.MAC;
					break;
				case CommandCategory.DeviceInfo:
					paramSoftVersion.Value = _projector.SoftVersion;
					paramProjectorSerial.Value = _projector.SerialNo;
					paramProjectorModel.Value = _projector.ModelName;
					// The information controls on this and the next panes take strings, so
					// non-string readings are converted with ToString.
					paramActiveSource.Value = _projector.ActiveSource.ToString();
					paramSignalInfo.Value = _projector.Signal;
					paramHRefresh.Value = _projector.HRefresh;
					paramVRefresh.Value = _projector.VRefresh;
					paramPixelClock.Value = _projector.PixelClock;
					paramTotalHours.Value = _projector.TotalHours.ToString();
					break;
				case CommandCategory.SysInfoSystem:
					paramACVoltage.Value = _projector.ACVoltage;
					paramAtmosAltitude.Value = _projector.AtmosAltitude;
					paramAtmosPressure.Value = _projector.AtmosPressure;
					paramTiltDegree.Value = _projector.TiltDegree.ToString();
					paramPortraitDegree.Value = _projector.PortraitDegree.ToString();
					paramTilt.Value = _projector.Tilt.ToString();
					paramAltitudeInfo.Value = _projector.AltitudeInfo.ToString();
					paramLaserPowerInfo.Value = _projector.LaserPowerInfo.ToString();
					break;
				case CommandCategory.SysInfoThermal:
					paramPowerInTemp.Value = _projector.PowerInTemp.ToString();
					paramRadiatorInTemp.Value = _projector.RadiatorInTemp.ToString();
					paramDmdTemp.Value = _projector.DMDTemp.ToString();
					paramLaserBank1Temp.Value = _projector.LaserBank1Temp.ToString();
					paramLaserBank2Temp.Value = _projector.LaserBank2Temp.ToString();
					paramWaterPumpSpeed.Value = _projector.WaterPumpSpeed.ToString();
					break;
				case CommandCategory.SysInfoErrors:
					paramErrorStatus.Value = _projector.ErrorStatus.ToString();
					paramErrorCode.Value = _projector.ErrorCode.ToString();
					break;
				case CommandCategory.SystemConfiguration:
					// This case writes the same controls as the EdgeBlend and Settings3D cases.
					// Those controls therefore hold the value from the latest of the three reads,
					// and UpdateColorTaskPaneUI later depends on param3DFormat.
					paramEBStatus.Value = _projector.EdgeBlendStatus;
					param3DFormat.Value = (int)_projector.Format3D;
					break;
				case CommandCategory.OSD:
					paramOSDLanguage.Value = (int)_projector.OSDLanguage;
					paramOSDMenuPos.Value = (int)_projector.OSDMenuPos;
					paramOSDTransparency.Value = (int)_projector.OSDTransparency;
					paramOSDTimer.Value = (int)_projector.OSDTimer;
					paramOSDMessageBox.Value = _projector.OSDMessageBox;
					break;
				case CommandCategory.SetupInfrared:
					paramInfraredEnable.Value = _projector.IREnable;
					paramInfraredCode.Value = _projector.IRCode;
					break;
				case CommandCategory.PIP:
					paramPIPMode.Value = _projector.PipMode;
					paramPIPInput.Value = (int)_projector.PipInput;
					paramPIPPosition.Value = (int)_projector.PipPosition;
					break;
				case CommandCategory.PowerControl:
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
				case CommandCategory.ClockSetup:
					paramClockDate.Value = _projector.Date;
					paramClockTime.Value = _projector.Time;
					paramClockTimeZone.Value = _projector.TimeZone;
					break;
			}
			// Cleared only after every write in the chosen case has finished.
			_internalChanging = false;
		}

		#endregion

		#region Update Task Pane specific controls based on spin edit values...
		/// <summary>
		/// Adjusts enabled states for one category, mostly from values already in the controls, so
		/// DisplayTaskPaneParameters must run first. Warp is the exception and reads the projector
		/// directly. Laser and Input have cases here but not in DisplayTaskPaneParameters. A
		/// category with no case changes nothing.
		/// </summary>
		internal void UpdateTaskPaneUI(CommandCategory category)
		{
			switch (category)
			{
				case CommandCategory.Laser:
				case CommandCategory.LaserSettings:
				case CommandCategory.ImageLaser:
					UpdateLaserTaskPaneUI();
					break;
				case CommandCategory.Input:
				case CommandCategory.Source:
					UpdateInputTaskPaneUI();
					break;
				case CommandCategory.Colour:
					UpdateColorTaskPaneUI();
					break;
				case CommandCategory.ColourMax:
					UpdateColorMaxTaskPaneUI();
					break;
				case CommandCategory.Warp:
					UpdateWarpTaskPaneUI();
					break;
				case CommandCategory.EdgeBlend:
					UpdateEdgeBlendTaskPaneUI();
					break;
				case CommandCategory.GeomBlanking:
					UpdateBlankingTaskPaneUI();
					break;
				case CommandCategory.Settings3D:
					UpdateSettings3DTaskPaneUI();
					break;
				case CommandCategory.SystemConfiguration:
					UpdateSystemConfigTaskPaneUI();
					break;
				case CommandCategory.SysInfoErrors:
					UpdateErrorInformationTaskPaneUI();
					break;
				case CommandCategory.PIP:
					UpdatePIPTaskPaneUI();
					break;
				case CommandCategory.Network:
					UpdateNetworkPanelUI();
					break;
			}
		}

		internal void UpdateLaserTaskPaneUI()
		{
			var laserMode = (LaserMode)paramLaserMode.Value;
			// Laser power can be edited only in Eco mode. Example: Eco enables paramLaserPower,
			// and any other mode disables it.
			paramLaserPower.Enabled = (paramLaserMode.Value == (int)LaserMode.Eco) ? true : false;
		}
		internal void UpdateInputTaskPaneUI()
		{
			// A VGA input enables the VGA setup pane and all four links to it. Any other input
			// disables all five, so the VGA pane is reachable only while VGA is selected.
			var input = (InputEV)paramInput.Value;
			if (input == InputEV.VGA)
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
			// The 3D format comes from param3DFormat, which the Settings3D and SystemConfiguration
			// reads fill. Any format other than Off or Auto counts as 3D mode here, and
			// paramColorSpace is never disabled.
			var format3d = (Format3D)param3DFormat.Value;
			if (format3d != Format3D.Off && format3d != Format3D.Auto)
			{
                // NOTE: when the projector is in 3D mode, the specification says that
                // all of the settings below are automatically set to a specific value
                // and cannot be changed.
				paramColorTemp.Enabled = false;
				paramColorMode.Enabled = false;
				linkColorColorMax.Enabled = false;
				linkColorManualColorMatching.Enabled = false;
				linkColorLiftsAndGains.Enabled = false;
				paramAutoTestPattern.Enabled = false;
			}
			else
			{
				// Leaving 3D mode re-enables the mode selector, which the branch above disabled.
				paramColorMode.Enabled = true;
				// Each colour mode enables at most one dependent control, and the test pattern is
				// enabled only in ManualColorMatching. A value with no case leaves the dependent
				// controls as they were.
				switch (paramColorMode.Value)
				{
					case (int)ColorMode.ColorMax:
						// color temp & manual converging off
						paramColorTemp.Enabled = false;
						linkColorColorMax.Enabled = true;
						linkColorManualColorMatching.Enabled = false;
						linkColorLiftsAndGains.Enabled = false;
						paramAutoTestPattern.Enabled = false;
						break;
					case (int)ColorMode.ColorTemperature:
						// color max & manual converging off
						paramColorTemp.Enabled = true;
						linkColorColorMax.Enabled = false;
						linkColorManualColorMatching.Enabled = false;
						linkColorLiftsAndGains.Enabled = false;
						paramAutoTestPattern.Enabled = false;
						break;
					case (int)ColorMode.GainsAndLifts:
						// color temp & color max off
						paramColorTemp.Enabled = false;
						linkColorColorMax.Enabled = false;
						linkColorManualColorMatching.Enabled = false;
						linkColorLiftsAndGains.Enabled = true;
						paramAutoTestPattern.Enabled = false;
						break;
					case (int)ColorMode.ManualColorMatching:
						// color temp & color max off
						paramColorTemp.Enabled = false;
						linkColorColorMax.Enabled = false;
						linkColorManualColorMatching.Enabled = true;
						linkColorLiftsAndGains.Enabled = false;
						paramAutoTestPattern.Enabled = true;
						break;
				}
			}

		}
		internal void UpdateColorMaxTaskPaneUI()
		{
			// The MCGD link is enabled in every listed case. User1 adds TCGD1 and User2 adds
			// TCGD2, so at most one TCGD pane is reachable. Any other value leaves all three links
			// unchanged.
			var colorMax = (ColorMax)paramColorMax.Value;
			switch (colorMax)
			{
				case ColorMax.HDTV:
				case ColorMax.Peak:
					linkColorMaxMCGD.Enabled = true;
					linkColorMaxTCGD1.Enabled = false;
					linkColorMaxTCGD2.Enabled = false;
					break;
				case ColorMax.User1:
					linkColorMaxMCGD.Enabled = true;
					linkColorMaxTCGD1.Enabled = true;
					linkColorMaxTCGD2.Enabled = false;
					break;
				case ColorMax.User2:
					linkColorMaxMCGD.Enabled = true;
					linkColorMaxTCGD1.Enabled = false;
					linkColorMaxTCGD2.Enabled = true;
					break;
			}
		}
		internal void UpdateSettings3DTaskPaneUI()
		{
			// Only Off disables the five dependent 3D controls. Auto enables them, unlike the
			// colour pane, where Auto does not count as 3D.
			var format3d = (Format3D)param3DFormat.Value;
			if (format3d == Format3D.Off)
			{
				param3DDarktime.Enabled = false;
				param3DEyeSwap.Enabled = false;
				param3DSyncDelay.Enabled = false;
				param3DEmitterOutControl.Enabled = false;
				param3DDLPLink.Enabled = false;
			}
			else
			{
				param3DDarktime.Enabled = true;
				param3DEyeSwap.Enabled = true;
				param3DSyncDelay.Enabled = true;
				param3DEmitterOutControl.Enabled = true;
				param3DDLPLink.Enabled = true;
			}
		}
		/// <summary>
		/// The blanking controls are enabled unconditionally, regardless of any value.
		/// </summary>
		internal void UpdateBlankingTaskPaneUI()
		{
			paramBlankingT.Enabled = true;
			paramBlankingB.Enabled = true;
			paramBlankingL.Enabled = true;
			paramBlankingR.Enabled = true;
		}

		/// <summary>
		/// Reads ActiveWarp from _projector, so _projector must be set before this runs. The combo
		/// index is the WarpMode's integer value, so the combo's item order must match the enum's
		/// numbering. _internalChanging brackets the combo change and the container updates.
		/// </summary>
		internal void UpdateWarpTaskPaneUI()
		{
			_internalChanging = true;
			var warpMode = _projector.ActiveWarp;
			cboWarpMode.SelectedIndex = (int)warpMode;
			switch (warpMode)
			{
				case WarpMode.Keystone:
					// Only Keystone and Pincushion also switch other containers off. Keystone
					// turns off Rotation, and Pincushion turns off Keystone and Rotation. The
					// other modes only enable their own container.
					EnableWarpSettings(expandableContainerKeystone, true, true);
					EnableWarpSettings(expandableContainerRotation, false, false);
					break;
				case WarpMode.Rotation:
					EnableWarpSettings(expandableContainerRotation, true, true);
					break;
				case WarpMode.Cornerstone:
					EnableWarpSettings(expandableContainerCornerstone, true, true);
					break;
				case WarpMode.Pincushion:
					EnableWarpSettings(expandableContainerPincushion, true, true);
					EnableWarpSettings(expandableContainerKeystone, false, false);
					EnableWarpSettings(expandableContainerRotation, false, false);
					break;
				case WarpMode.Arc:
					EnableWarpSettings(expandableContainerArc, true, true);
					break;
				case WarpMode.Off:
					// NOTE: No warp settings necessary for twinkle.
					break;
				default:
					// Any WarpMode with no case passes a null container.
					EnableWarpSettings(null, true, true);
					break;
			}
			// Cleared after the combo and containers are updated.
			_internalChanging = false;
		}
		#endregion
	}
}
