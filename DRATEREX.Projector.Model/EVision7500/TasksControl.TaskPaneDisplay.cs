/*
 * Loads the settings of one projector command category into the task panes of this EVision 7500
 * tasks control and then enables or disables the controls that depend on them. DisplayTaskPane and
 * RefreshTaskPane select a pane by the CommandCategory stored in its Tag and ask _projector to
 * read that category asynchronously, passing Projector_ReadCategoryAsyncCallback and an
 * AsyncStateData. DisplayTaskPaneParameters copies _projector property values into the pane's
 * parameter controls. UpdateTaskPaneUI then reads those control values back to decide what is
 * enabled, so it must run after the parameters are displayed. IsTaskPaneEnabled gates a pane on
 * the selected view being connected and unlocked, and on 3D capability where that applies.
 */
using System;
using System.Windows.Forms;

using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.EVision7500
{
	#region TasksControl

	/// <summary>
	/// EVision 7500 On-Screen-Display (OSD) -- Tasks Control
	/// </summary>
	public partial class TasksControl : System.Windows.Forms.UserControl, ITasksControl
	{
		#region Task Pane Control

		/// <summary>
		/// Display the task pane
		/// </summary>
		/// <param name="taskPane"></param>
		internal void DisplayTaskPane(Panel taskPane)
		{
			// The pane's Tag must hold a boxed CommandCategory, because the category decides both
			// which settings are read and which controls are filled.
			CommandCategory category = (CommandCategory)taskPane.Tag;

			// The pane is selected before any read starts, so the user sees it at once even while
			// it is still disabled and showing busy text.
			this.panelGroupContainer.SelectedPanel = taskPane;

			// Gets the parameter values for the task pane requested
			//
			// Retrieve the settings from the projector asynchronously.
			// Controls will be updated in the callback...
			//
			// This approach provides a smooth user interface experience,
			// especially for commanding over serial ports
			if (category != CommandCategory.None)
			{
				// The state object carries the category, the current view and the pane, so the
				// callback can find which pane to fill and enable once the read ends.
				AsyncStateData data = new AsyncStateData(category, this._selectedView, taskPane);
				// A false return takes the busy path, which leaves refilling and re-enabling the
				// pane to the callback. A true return fills the controls at once from the values
				// _projector already holds.
				if (!this._projector.BeginReadCategorySettings(category, new AsyncCallback(this.Projector_ReadCategoryAsyncCallback), data))
				{
					// The busy text is built from the enum name, so for the Lens category it reads
					// "Reading Lens...".
					_selectedView.BusyText = "Reading " + category.ToString() + "...";
					// The pane stays disabled until the callback runs, which stops the user from
					// editing values that are still being loaded.
					taskPane.Enabled = false;
				}
				else
				{
					// Parameters are written before UpdateTaskPaneUI runs, because the UI update
					// reads these same control values to choose what to enable.
					this.DisplayTaskPaneParameters(category);
					this.UpdateTaskPaneUI(category);
					// The enabled state is checked again here because the view may be disconnected
					// or locked, or the projector may lack 3D support.
					taskPane.Enabled = IsTaskPaneEnabled(category);
				}
			}
		}

		/// <summary>
		/// Refresh the task pane with information from the projector
		/// </summary>
		/// <param name="taskPane"></param>
		internal void RefreshTaskPane(Panel taskPane)
		{
			// Without a projector no read can be issued, so the method returns and the pane is
			// left as it is.
			if (_projector == null) return;
			// Unlike DisplayTaskPane, this method has no CommandCategory.None check, so a None
			// pane is still sent to RefreshCategorySettings.
			CommandCategory category = (CommandCategory)taskPane.Tag;
			
			this.panelGroupContainer.SelectedPanel = taskPane;
			// The pane is always marked busy and disabled before the refresh, whatever the
			// outcome, so the callback has to re-enable it.
			_selectedView.BusyText = "Reading " + category.ToString() + "...";
			taskPane.Enabled = false;

			AsyncStateData data = new AsyncStateData(category, this._selectedView, taskPane);
			// The return value of RefreshCategorySettings is not checked. The pane is only updated
			// when Projector_ReadCategoryAsyncCallback runs with this state.
			_projector.RefreshCategorySettings(category, new AsyncCallback(this.Projector_ReadCategoryAsyncCallback), data);
		}

		/// <summary>
		/// Sets up the 3D pane and its link from the view element's projector, which need not be
		/// the same object as _projector.
		/// </summary>
		private void InitializeTaskPanes(ProjectorViewElement viewElement)
		{
			bool isProjector3d = viewElement.Projector.Is3DProjector;
			// The 3D pane and its link are enabled only when the projector reports 3D capability.
			this.taskPane3D.Enabled = isProjector3d;
			this.link3DSettings.Enabled = isProjector3d;
		}

		#endregion

		#region Task Pane Enabled

		/// <summary>
		/// Helper method to determine if a task pane should be enabled
		/// </summary>
		/// <param name="taskPane"></param>
		/// <returns></returns>
		internal bool IsTaskPaneEnabled(Panel taskPane)
		{
            // A pane with no Tag is checked as CommandCategory.None. That category gets no extra
            // rule in the switch, so the result depends only on the view, the projector, the
            // connection and the lock.
            if (taskPane.Tag == null)
            {
                return IsTaskPaneEnabled(CommandCategory.None);
            }

			// A non-null Tag must be a boxed CommandCategory, or the unboxing cast throws.
			CommandCategory category = (CommandCategory)taskPane.Tag;
			return IsTaskPaneEnabled(category);
		}

		/// <summary>
		/// Helper method to determine if a task pane should be enabled
		/// </summary>
		/// <param name="category"></param>
		/// <returns></returns>
		public bool IsTaskPaneEnabled(CommandCategory category)
		{
			// With no selected view or no projector, every pane is disabled, including the None
			// case.
			if (this._selectedView == null || this._projector == null) return false;
			// A disconnected projector or a locked view disables every category, before any
			// category rule is checked.
			if (!this._selectedView.IsProjectorConnected || this._selectedView.Locked) return false;

			// Only the two 3D categories add a rule. EdgeBlend and all other categories fall
			// through to true once the checks above pass.
			switch (category)
			{
				// Cascade: 3D settings requires a 3D capable projector
				case CommandCategory.Settings3D:
				case CommandCategory.ThreeD:
					// For example, ThreeD on a connected, unlocked view with Is3DProjector false
					// gives false.
					if (!this._projector.Is3DProjector) return false;
					break;

				// EdgeBlend has its own case but adds no condition, so it behaves like any
				// unlisted category.
				case CommandCategory.EdgeBlend:
					break;
			}
			return true;
		}

		#endregion

		#region Parameter Controls and Task Pane UI

		/// <summary>
		/// Display the parameter values on the task pane
		/// </summary>
		/// <param name="category"></param>
		internal void DisplayTaskPaneParameters(DRATEREX.Tools.CommandCategory category)
		{
			// Nothing is displayed without a projector, and _internalChanging is not touched on
			// this path.
			if (_projector == null) return;

			// _internalChanging is true only while the controls below are written from projector
			// values, and it is cleared once the switch ends. Any categories not listed write
			// nothing.
			this._internalChanging = true;
			switch (category)
			{
				// Input and TestPattern are enums stored in the controls as their integer values,
				// so the control's value set must match the enum numbering.
				case CommandCategory.Source:

					this.paramInput.Value = (int)this._projector.Input;
					this.paramTestPattern.Value = (int)this._projector.TestPattern;
					break;

				case CommandCategory.Lens:

					// Every lens movement, zoom, focus, save/recall and lens type control is
					// enabled only when LensLock is false. A locked lens therefore leaves only the
					// lock control usable.
					this.paramLensLock.Value = this._projector.LensLock;
					this.paramLensType.Value = (int)this._projector.LensType;
					this.panelLensFocus.Enabled = !this._projector.LensLock;
					this.panelLensSaveRecall.Enabled = !this._projector.LensLock;
					this.panelLensZoom.Enabled = !this._projector.LensLock;
					this.buttonLensCenter.Enabled = !this._projector.LensLock;
					this.buttonLensDown.Enabled = !this._projector.LensLock;
					this.buttonLensUp.Enabled = !this._projector.LensLock;
					this.buttonLensLeft.Enabled = !this._projector.LensLock;
					this.buttonLensRight.Enabled = !this._projector.LensLock;
					this.paramLensType.Enabled = !this._projector.LensLock;
					break;

				case CommandCategory.Color:

					this.paramColorSpace.Value = (int)this._projector.ColorSpace;
					this.paramColorTemp.Value = (int)this._projector.ColorTemp;
					this.paramColorMode.Value = (int)this._projector.ColorMode;
					break;

				case CommandCategory.ColorMax:

					this.paramColorMax.Value = (int)this._projector.ColorMax;
					break;

				// Each float from McgdData is clamped into its control's Minimum to Maximum range
				// before the cast to decimal, because NumericUpDown.Value throws when set out of
				// range. For example, with a Maximum of 0.8 and a Minimum of 0, a value of 0.95
				// becomes 0.8.
				case CommandCategory.ColorMaxUser:

					// Indices 0 to 7 of McgdData map in order onto the eight controls, so McgdData
					// must hold at least eight entries.
					this.nudMCGDGX.Value = (decimal)Math.Max(Math.Min(this._projector.McgdData[0], (float)this.nudMCGDGX.Maximum), (float)this.nudMCGDGX.Minimum);
					this.nudMCGDGY.Value = (decimal)Math.Max(Math.Min(this._projector.McgdData[1], (float)this.nudMCGDGY.Maximum), (float)this.nudMCGDGY.Minimum);
					this.nudMCGDRX.Value = (decimal)Math.Max(Math.Min(this._projector.McgdData[2], (float)this.nudMCGDRX.Maximum), (float)this.nudMCGDRX.Minimum);
					this.nudMCGDRY.Value = (decimal)Math.Max(Math.Min(this._projector.McgdData[3], (float)this.nudMCGDRY.Maximum), (float)this.nudMCGDRY.Minimum);
					this.nudMCGDBX.Value = (decimal)Math.Max(Math.Min(this._projector.McgdData[4], (float)this.nudMCGDBX.Maximum), (float)this.nudMCGDBX.Minimum);
					this.nudMCGDBY.Value = (decimal)Math.Max(Math.Min(this._projector.McgdData[5], (float)this.nudMCGDBY.Maximum), (float)this.nudMCGDBY.Minimum);
					this.nudMCGDWX.Value = (decimal)Math.Max(Math.Min(this._projector.McgdData[6], (float)this.nudMCGDWX.Maximum), (float)this.nudMCGDWX.Minimum);
					this.nudMCGDWY.Value = (decimal)Math.Max(Math.Min(this._projector.McgdData[7], (float)this.nudMCGDWY.Maximum), (float)this.nudMCGDWY.Minimum);
					break;

				// The same clamping is applied to fourteen entries, indices 0 to 13 of Tcgd1Data,
				// one for each control with the suffix 1.
				case CommandCategory.MaxColorTemp6500:

					this.nudTCGDGX1.Value = (decimal)Math.Max(Math.Min(this._projector.Tcgd1Data[0], (float)this.nudTCGDGX1.Maximum), (float)this.nudTCGDGX1.Minimum);
					this.nudTCGDGY1.Value = (decimal)Math.Max(Math.Min(this._projector.Tcgd1Data[1], (float)this.nudTCGDGY1.Maximum), (float)this.nudTCGDGY1.Minimum);
					this.nudTCGDRX1.Value = (decimal)Math.Max(Math.Min(this._projector.Tcgd1Data[2], (float)this.nudTCGDRX1.Maximum), (float)this.nudTCGDRX1.Minimum);
					this.nudTCGDRY1.Value = (decimal)Math.Max(Math.Min(this._projector.Tcgd1Data[3], (float)this.nudTCGDRY1.Maximum), (float)this.nudTCGDRY1.Minimum);
					this.nudTCGDBX1.Value = (decimal)Math.Max(Math.Min(this._projector.Tcgd1Data[4], (float)this.nudTCGDBX1.Maximum), (float)this.nudTCGDBX1.Minimum);
					this.nudTCGDBY1.Value = (decimal)Math.Max(Math.Min(this._projector.Tcgd1Data[5], (float)this.nudTCGDBY1.Maximum), (float)this.nudTCGDBY1.Minimum);
					this.nudTCGDWX1.Value = (decimal)Math.Max(Math.Min(this._projector.Tcgd1Data[6], (float)this.nudTCGDWX1.Maximum), (float)this.nudTCGDWX1.Minimum);
					this.nudTCGDWY1.Value = (decimal)Math.Max(Math.Min(this._projector.Tcgd1Data[7], (float)this.nudTCGDWY1.Maximum), (float)this.nudTCGDWY1.Minimum);
					this.nudTCGDMX1.Value = (decimal)Math.Max(Math.Min(this._projector.Tcgd1Data[8], (float)this.nudTCGDMX1.Maximum), (float)this.nudTCGDMX1.Minimum);
					this.nudTCGDMY1.Value = (decimal)Math.Max(Math.Min(this._projector.Tcgd1Data[9], (float)this.nudTCGDMY1.Maximum), (float)this.nudTCGDMY1.Minimum);
					this.nudTCGDYX1.Value = (decimal)Math.Max(Math.Min(this._projector.Tcgd1Data[10], (float)this.nudTCGDYX1.Maximum), (float)this.nudTCGDYX1.Minimum);
					this.nudTCGDYY1.Value = (decimal)Math.Max(Math.Min(this._projector.Tcgd1Data[11], (float)this.nudTCGDYY1.Maximum), (float)this.nudTCGDYY1.Minimum);
					this.nudTCGDCX1.Value = (decimal)Math.Max(Math.Min(this._projector.Tcgd1Data[12], (float)this.nudTCGDCX1.Maximum), (float)this.nudTCGDCX1.Minimum);
					this.nudTCGDCY1.Value = (decimal)Math.Max(Math.Min(this._projector.Tcgd1Data[13], (float)this.nudTCGDCY1.Maximum), (float)this.nudTCGDCY1.Minimum);
					break;

				// This uses the same pattern as the 6500 case, but reads Tcgd2Data into the
				// controls with the suffix 2, and also needs fourteen entries.
				case CommandCategory.MaxColorTemp9300:

					this.nudTCGDGX2.Value = (decimal)Math.Max(Math.Min(this._projector.Tcgd2Data[0], (float)this.nudTCGDGX2.Maximum), (float)this.nudTCGDGX2.Minimum);
					this.nudTCGDGY2.Value = (decimal)Math.Max(Math.Min(this._projector.Tcgd2Data[1], (float)this.nudTCGDGY2.Maximum), (float)this.nudTCGDGY2.Minimum);
					this.nudTCGDRX2.Value = (decimal)Math.Max(Math.Min(this._projector.Tcgd2Data[2], (float)this.nudTCGDRX2.Maximum), (float)this.nudTCGDRX2.Minimum);
					this.nudTCGDRY2.Value = (decimal)Math.Max(Math.Min(this._projector.Tcgd2Data[3], (float)this.nudTCGDRY2.Maximum), (float)this.nudTCGDRY2.Minimum);
					this.nudTCGDBX2.Value = (decimal)Math.Max(Math.Min(this._projector.Tcgd2Data[4], (float)this.nudTCGDBX2.Maximum), (float)this.nudTCGDBX2.Minimum);
					this.nudTCGDBY2.Value = (decimal)Math.Max(Math.Min(this._projector.Tcgd2Data[5], (float)this.nudTCGDBY2.Maximum), (float)this.nudTCGDBY2.Minimum);
					this.nudTCGDWX2.Value = (decimal)Math.Max(Math.Min(this._projector.Tcgd2Data[6], (float)this.nudTCGDWX2.Maximum), (float)this.nudTCGDWX2.Minimum);
					this.nudTCGDWY2.Value = (decimal)Math.Max(Math.Min(this._projector.Tcgd2Data[7], (float)this.nudTCGDWY2.Maximum), (float)this.nudTCGDWY2.Minimum);
					this.nudTCGDMX2.Value = (decimal)Math.Max(Math.Min(this._projector.Tcgd2Data[8], (float)this.nudTCGDMX2.Maximum), (float)this.nudTCGDMX2.Minimum);
					this.nudTCGDMY2.Value = (decimal)Math.Max(Math.Min(this._projector.Tcgd2Data[9], (float)this.nudTCGDMY2.Maximum), (float)this.nudTCGDMY2.Minimum);
					this.nudTCGDYX2.Value = (decimal)Math.Max(Math.Min(this._projector.Tcgd2Data[10], (float)this.nudTCGDYX2.Maximum), (float)this.nudTCGDYX2.Minimum);
					this.nudTCGDYY2.Value = (decimal)Math.Max(Math.Min(this._projector.Tcgd2Data[11], (float)this.nudTCGDYY2.Maximum), (float)this.nudTCGDYY2.Minimum);
					this.nudTCGDCX2.Value = (decimal)Math.Max(Math.Min(this._projector.Tcgd2Data[12], (float)this.nudTCGDCX2.Maximum), (float)this.nudTCGDCX2.Minimum);
					this.nudTCGDCY2.Value = (decimal)Math.Max(Math.Min(this._projector.Tcgd2Data[13], (float)this.nudTCGDCY2.Maximum), (float)this.nudTCGDCY2.Minimum);
					break;

				// The HSG gains, hues, saturations and white balance values are assigned without
				// clamping, so their ranges rely on the controls accepting what the projector
				// returns.
				case CommandCategory.ExtWarping:

					this.paramAutoTestPattern.Value = this._projector.AutoTestPattern;
					this.paramColorBlueGain.Value = this._projector.HSGGainBlue;
					this.paramColorBlueHue.Value = this._projector.HSGHueBlue;
					this.paramColorBlueSaturation.Value = this._projector.HSGSaturationBlue;
					this.paramColorCyanGain.Value = this._projector.HSGGainCyan;
					this.paramColorCyanHue.Value = this._projector.HSGHueCyan;
					this.paramColorCyanSaturation.Value = this._projector.HSGSaturationCyan;
					this.paramColorGreenGain.Value = this._projector.HSGGainGreen;
					this.paramColorGreenHue.Value = this._projector.HSGHueGreen;
					this.paramColorGreenSaturation.Value = this._projector.HSGSaturationGreen;
					this.paramColorMagentaGain.Value = this._projector.HSGGainMagenta;
					this.paramColorMagentaHue.Value = this._projector.HSGHueMagenta;
					this.paramColorMagentaSaturation.Value = this._projector.HSGSaturationMagenta;
					this.paramColorRedGain.Value = this._projector.HSGGainRed;
					this.paramColorRedHue.Value = this._projector.HSGHueRed;
					this.paramColorRedSaturation.Value = this._projector.HSGSaturationRed;
					this.paramColorYellowGain.Value = this._projector.HSGGainYellow;
					this.paramColorYellowHue.Value = this._projector.HSGHueYellow;
					this.paramColorYellowSaturation.Value = this._projector.HSGSaturationYellow;
					this.paramColorWBBlue.Value = this._projector.HSGWhiteBalanceBlue;
					this.paramColorWBGreen.Value = this._projector.HSGWhiteBalanceGreen;
					this.paramColorWBRed.Value = this._projector.HSGWhiteBalanceRed;
					break;

				case CommandCategory.ColorMan:

					this.paramRedGain.Value = this._projector.RedGain;
					this.paramGreenGain.Value = this._projector.GreenGain;
					this.paramBlueGain.Value = this._projector.BlueGain;
					this.paramRedLift.Value = this._projector.RedLift;
					this.paramGreenLift.Value = this._projector.GreenLift;
					this.paramBlueLift.Value = this._projector.BlueLift;
					break;

				case CommandCategory.Image:

					this.paramBrightness.Value = this._projector.Brightness;
					this.paramContrast.Value = this._projector.Contrast;
					this.paramGamma.Value = (int)this._projector.Gamma;
					this.paramHue.Value = this._projector.Hue;
					this.paramSaturation.Value = this._projector.Saturation;
					this.paramFreeze.Value = this._projector.Freeze;
					this.paramPictureMode.Value = (int)this._projector.PictureMode;
					this.paramDynamicBlack.Value = this._projector.DynamicBlack;
					break;

				// LaserSettings and ExtLens fill the same four controls. paramHighAltitude is also
				// written by the Setup case, so both panes share one control.
				case CommandCategory.LaserSettings:
				case CommandCategory.ExtLens:

					this.paramLaserMode.Value = (int)this._projector.LaserMode;
					this.paramLaserPower.Value = this._projector.LaserPower;
					this.paramHighAltitude.Value = (int)this._projector.HighAltitude;
					this.paramLaserHours.Value = this._projector.LaserHours;
					break;

				// Pan and scan are clamped into the projector's current bounds. For example, with
				// bounds -100 to 100 and a pan of 150, zoomPan becomes 100.
				case CommandCategory.EdgeMask:

					int zoomPan = (int)Math.Max(Math.Min(this._projector.DigitalZoomPan, this._projector.DigitalZoomPanBoundsHigh), this._projector.DigitalZoomPanBoundsLow);
					int zoomScan = (int)Math.Max(Math.Min(this._projector.DigitalZoomScan , this._projector.DigitalZoomScanBoundsHigh), this._projector.DigitalZoomScanBoundsLow);

					// The limits are set on the pan and scan controls before their Value
					// assignments below, so those assignments are checked against the projector's
					// current range.
					this.paramDigitalPan.SetUnboundLimits(this._projector.DigitalZoomPanBoundsLow, this._projector.DigitalZoomPanBoundsHigh, zoomPan);
					this.paramDigitalScan.SetUnboundLimits(this._projector.DigitalZoomScanBoundsLow, this._projector.DigitalZoomScanBoundsHigh, zoomScan);
					this.paramOverscan.Value = (int)this._projector.OverScan;
					this.paramAspectRatio.Value = (int)this._projector.AspectRatio;
					this.paramDigitalZoom.Value = this._projector.DigitalZoom;
					// The unclamped DigitalZoomPan is assigned here, after SetUnboundLimits has
					// already received the clamped value.
					this.paramDigitalPan.Value = this._projector.DigitalZoomPan;
					this.paramDigitalScan.Value = this._projector.DigitalZoomScan;
					break;

				case CommandCategory.Timing:

					this.paramVGATracking.Value = this._projector.VGATracking;
					this.paramVGASyncLevel.Value = this._projector.VGASyncLevel;
					this.paramVGAPhase.Value = this._projector.VGAPhase;
					break;

				case CommandCategory.Position:

					this.paramHPos.Value = this._projector.HorzPosition;
					this.paramVPos.Value = this._projector.VertPosition;
					break;

				case CommandCategory.ExtGeometry:

					// The ExtGeometry values are filled by UpdateWarpControl rather than by direct
					// assignments.
					UpdateWarpControl();
					break;

				// The 3D format, dark time, eye swap and emitter values are stored as the integer
				// values of their enums.
				case CommandCategory.ThreeD:

					this.param3DFormat.Value = (int)this._projector.Format3D;
					this.param3DDarktime.Value = (int)this._projector.DarkTime3D;
					this.param3DEyeSwap.Value = (int)this._projector.Dominance3D;
					this.param3DSyncDelay.Value = this._projector.SynchOffset3D;
					this.param3DEmitterOutControl.Value = (int)this._projector.SyncRef3D;
					this.param3DDLPLink.Value = this._projector.DLPlink3D;
					break;

				case CommandCategory.EdgeBlend:

					this.paramEBStatus.Value = this._projector.EdgeBlendStatus;
					this.paramEBAlignPattern.Value = this._projector.EdgeBlendAlignPattern;
					// A projector blend width of 0 is shown as the EB_WIDTH_OFF constant. Any
					// other width is shown unchanged.
					this.paramEBWidthT.Value = _projector.EdgeBlendTop == 0 ? EB_WIDTH_OFF : _projector.EdgeBlendTop;
					this.paramEBWidthB.Value = _projector.EdgeBlendBottom == 0 ? EB_WIDTH_OFF : _projector.EdgeBlendBottom;
					this.paramEBWidthL.Value = _projector.EdgeBlendLeft == 0 ? EB_WIDTH_OFF : _projector.EdgeBlendLeft;
					this.paramEBWidthR.Value = _projector.EdgeBlendRight == 0 ? EB_WIDTH_OFF : _projector.EdgeBlendRight;
					// The BLU edge and color values are copied as they are, with no mapping for
					// zero.
					this.paramEBBLUT.Value = _projector.EdgeBlendBluTop;
					this.paramEBBLUB.Value = _projector.EdgeBlendBluBottom;
					this.paramEBBLUL.Value = _projector.EdgeBlendBluLeft;
					this.paramEBBLUR.Value = _projector.EdgeBlendBluRight;
					this.paramEBBLURed.Value = _projector.EdgeBlendBluRed;
					this.paramEBBLUGreen.Value = _projector.EdgeBlendBluGreen;
					this.paramEBBLUBlue.Value = _projector.EdgeBlendBluBlue;
					break;

				case CommandCategory.ExtDisplay:

					this.paramSharpness.Value = this._projector.Sharpness;
					this.paramTemporalNoiseReduction.Value = (int)this._projector.TemporalNoiseReduction;
					this.paramBlockNoiseReduction.Value = (int)this._projector.BlockNoiseReduction;
					this.paramMosquitoNoiseReduction.Value = (int)this._projector.MosquitoNoiseReduction;
					this.paramHorzNoiseReduction.Value = (int)this._projector.HorizontalNoiseReduction;
					this.paramVertNoiseReduction.Value = (int)this._projector.VerticalNoiseReduction;
					break;

				// Only the values are written here. UpdateBlankingTaskPaneUI makes all four
				// controls editable.
				case CommandCategory.EdgeBlanking:

					this.paramBlankingT.Value = this._projector.BlankingTop;
					this.paramBlankingB.Value = this._projector.BlankingBottom;
					this.paramBlankingL.Value = this._projector.BlankingLeft;
					this.paramBlankingR.Value = this._projector.BlankingRight;
					break;

				case CommandCategory.Setup:

					// paramHighAltitude is shared with the LaserSettings and ExtLens cases, so
					// whichever of those categories was loaded last sets the value shown.
					this.paramSetupOrientation.Value = (int)this._projector.Orientation;
					this.paramStartupLogo.Value = this._projector.StartupLogo;
					this.paramBlankScreen.Value = (int)this._projector.BlankScreen;
					this.paramTrigger1.Value = (int)this._projector.Trigger1;
					this.paramTrigger2.Value = (int)this._projector.Trigger2;
					this.paramAutoSourceInput.Value = this._projector.AutoSource;
					this.paramCoolingCondition.Value = (int)this._projector.CoolingCondition;
					this.paramScreenSetting.Value = (int)this._projector.ScreenSetting;
					this.paramHighAltitude.Value = (int)this._projector.HighAltitude;
					break;

				case CommandCategory.Memory:

					this.paramMemoryPreset.Value = (int)this._projector.RecallPreset;
					break;

				case CommandCategory.Network:

					// The LAN address fields and the MAC are copied from _projector as they are.
					this.paramLanMode.Value = (int)this._projector.NetworkMode;
					this.paramLanIP.Value = this._projector.LanIP;
					this.paramLanSubnet.Value = this._projector.LanSubnet;
					this.paramLanGateway.Value = this._projector.LanGateway;
					this.paramLanDNS.Value = this._projector.LanDNS;
					this.paramLanDHCP.Value = this._projector.LanDHCP;
					this.paramLanAmxControl.Value = this._projector.LanAmxControl;
					this.paramLanMac.Value = this._projector.MAC;
					break;

				// Status values are read-only details. ActiveSource and TotalHours are turned into
				// text with ToString.
				case CommandCategory.StatusMain:

					this.paramSoftVersion.Value = this._projector.SoftVersion;
					this.paramProjectorSerial.Value = this._projector.SerialNo;
					this.paramProjectorModel.Value = this._projector.ModelName;
					this.paramActiveSource.Value = this._projector.ActiveSource.ToString();
					this.paramSignalInfo.Value = this._projector.Signal;
					this.paramHRefresh.Value = this._projector.HRefresh;
					this.paramVRefresh.Value = this._projector.VRefresh;
					this.paramPixelClock.Value = this._projector.PixelClock;
					this.paramTotalHours.Value = this._projector.TotalHours.ToString();
					break;

				// The degree, tilt, altitude and laser power values are turned into strings for
				// display.
				case CommandCategory.StatusCond:

					this.paramACVoltage.Value = this._projector.ACVoltage;
					this.paramAtmosAltitude.Value = this._projector.AtmosAltitude;
					this.paramAtmosPressure.Value = this._projector.AtmosPressure;
					this.paramTiltDegree.Value = this._projector.TiltDegree.ToString();
					this.paramPortraitDegree.Value = this._projector.PortraitDegree.ToString();
					this.paramTilt.Value = this._projector.Tilt.ToString();
					this.paramAltitudeInfo.Value = this._projector.AltitudeInfo.ToString();
					this.paramLaserPowerInfo.Value = this._projector.LaserPowerInfo.ToString();
					break;

				// Every temperature and the pump speed are shown as text produced by ToString.
				case CommandCategory.StatusTemp:

					this.paramPowerInTemp.Value = this._projector.PowerInTemp.ToString();
					this.paramRadiatorInTemp.Value = this._projector.RadiatorInTemp.ToString();
					this.paramDmdTemp.Value = this._projector.DMDTemp.ToString();
					this.paramLaserBank1Temp.Value = this._projector.LaserBank1Temp.ToString();
					this.paramLaserBank2Temp.Value = this._projector.LaserBank2Temp.ToString();
					this.paramWaterPumpSpeed.Value = this._projector.WaterPumpSpeed.ToString();
					break;

				// Error status and error code are shown as text produced by ToString.
				case CommandCategory.StatusErr:

					this.paramErrorStatus.Value = this._projector.ErrorStatus.ToString();
					this.paramErrorCode.Value = this._projector.ErrorCode.ToString();
					break;

				// This case writes the same paramEBStatus and param3DFormat controls as the
				// EdgeBlend and ThreeD cases, so the system configuration view shares those two
				// controls.
				case CommandCategory.SystemConfiguration:

					this.paramEBStatus.Value = this._projector.EdgeBlendStatus;
					this.param3DFormat.Value = (int)this._projector.Format3D;
					break;

				// The OSD language, position, transparency and timer enums are stored as their
				// integer values.
				case CommandCategory.OsdSettings:

					this.paramOSDLanguage.Value = (int)this._projector.OSDLanguage;
					this.paramOSDMenuPos.Value = (int)this._projector.OSDMenuPos;
					this.paramOSDTransparency.Value = (int)this._projector.OSDTransparency;
					this.paramOSDTimer.Value = (int)this._projector.OSDTimer;
					this.paramOSDMessageBox.Value = this._projector.OSDMessageBox;
					break;

				case CommandCategory.SettingsIr:

					this.paramInfraredEnable.Value = this._projector.IREnable;
					this.paramInfraredCode.Value = this._projector.IRCode;
					break;

				// PipMode is assigned directly, while PipInput and PipPosition are cast to int.
				case CommandCategory.ExtPip:

					this.paramPIPMode.Value = this._projector.PipMode;
					this.paramPIPInput.Value = (int)this._projector.PipInput;
					this.paramPIPPosition.Value = (int)this._projector.PipPosition;
					break;

				// Both power schedules are copied field by field, with on and off days and times
				// for each.
				case CommandCategory.AutoPower:

					this.paramAutoPowerOn.Value = this._projector.AutoPowerOn;
					this.paramAutoPowerOff.Value = this._projector.AutoPowerOff;
					this.paramSchedulePower.Value = this._projector.SchedulePower;
					this.paramSchedule1OnDay.Value = this._projector.Schedule1OnDay;
					this.paramSchedule1OnTime.Value = this._projector.Schedule1OnTime;
					this.paramSchedule1OffDay.Value = this._projector.Schedule1OffDay;
					this.paramSchedule1OffTime.Value = this._projector.Schedule1OffTime;
					this.paramSchedule2OnDay.Value = this._projector.Schedule2OnDay;
					this.paramSchedule2OnTime.Value = this._projector.Schedule2OnTime;
					this.paramSchedule2OffDay.Value = this._projector.Schedule2OffDay;
					this.paramSchedule2OffTime.Value = this._projector.Schedule2OffTime;
					break;

				case CommandCategory.TimeClock:

					this.paramClockDate.Value = this._projector.Date;
					this.paramClockTime.Value = this._projector.Time;
					this.paramClockTimeZone.Value = this._projector.TimeZone;
					break;
			}
			// Cleared only after the last control write, so any value-changed handling during the
			// switch still sees the flag as set.
			this._internalChanging = false;
		}

		/// <summary>
		/// Update the UI of the task pane
		/// </summary>
		/// <param name="category"></param>
		internal void UpdateTaskPaneUI(DRATEREX.Tools.CommandCategory category)
		{
			// Only the categories listed here adjust enable states. Any other category leaves its
			// pane's controls as they are. LaserSettings, unlike ExtLens, does not call
			// UpdateLaserTaskPaneUI.
			switch (category)
			{
				case CommandCategory.ExtLens:

					UpdateLaserTaskPaneUI();
					break;

				case CommandCategory.Source:
					
					UpdateInputTaskPaneUI();
					break;

				case CommandCategory.Color:

					UpdateColorTaskPaneUI();
					break;

				case CommandCategory.ColorMax:

					UpdateColorMaxTaskPaneUI();
					break;

				case CommandCategory.ExtGeometry:

					UpdateWarpTaskPaneUI();
					break;

				case CommandCategory.EdgeBlend:

					UpdateEdgeBlendTaskPaneUI();
					break;

				case CommandCategory.EdgeBlanking:

					UpdateBlankingTaskPaneUI();
					break;

				case CommandCategory.Settings3D:
				// Both 3D categories share one enable rule based on the current 3D format control.
				case CommandCategory.ThreeD:

					UpdateSettings3DTaskPaneUI();
					break;

				// The body of UpdateSystemConfigTaskPaneUI, like UpdateErrorInformationTaskPaneUI,
				// UpdatePIPTaskPaneUI and UpdateNetworkPanelUI, is not part of this file.
				case CommandCategory.SystemConfiguration:

					UpdateSystemConfigTaskPaneUI();
					break;

				case CommandCategory.StatusErr:

					UpdateErrorInformationTaskPaneUI();
					break;

				case CommandCategory.ExtPip:

					UpdatePIPTaskPaneUI();
					break;

				case CommandCategory.Network:

					UpdateNetworkPanelUI();
					break;
			}
		}

		/// <summary>
		/// Update UI and default values for the task pane as necessary
		/// </summary>
		internal void UpdateLaserTaskPaneUI( )
		{
			LaserMode curMode = (LaserMode)this.paramLaserMode.Value;
			// Laser power can be edited only when the mode control holds LaserMode.Custom. Every
			// other mode disables it.
			this.paramLaserPower.Enabled = (this.paramLaserMode.Value == (int)LaserMode.Custom);
		}

		/// <summary>
		/// Update UI and default values for the task pane as necessary
		/// </summary>
		internal void UpdateInputTaskPaneUI( )
		{
			// The input is read from the control rather than from _projector, so the result
			// reflects what the control currently shows.
			InputEV curInput = (InputEV)this.paramInput.Value;
			switch (curInput)
			{
				// Only a VGA input enables the VGA setup pane and all four links leading to it.
				// Every other input disables all five.
				case InputEV.VGA:	
					this.linkVGASetup.Enabled = true;
					this.linkInputVGASetup.Enabled = true;
					this.linkImageVGASetup.Enabled = true;
					this.linkSetupVGA.Enabled = true;
					this.taskPaneVGASetup.Enabled = true;
					break;

				default:
					this.linkVGASetup.Enabled = false;
					this.linkInputVGASetup.Enabled = false;
					this.linkImageVGASetup.Enabled = false;
					this.linkSetupVGA.Enabled = false;
					this.taskPaneVGASetup.Enabled = false;
					break;
			}
		}

		/// <summary>
		/// Update UI and default values for the task pane as necessary
		/// </summary>
		internal void UpdateColorTaskPaneUI( )
		{
			// The color pane depends on param3DFormat, which is filled by the ThreeD or
			// SystemConfiguration categories and not by Color. Its state therefore reflects
			// whichever 3D format was loaded last.
			Format3D format = (Format3D)this.param3DFormat.Value;
			switch (format)
			{
				// Only Off and FrameSequential allow a color mode to be chosen. Any other 3D
				// format disables the mode control and everything that depends on it.
				case Format3D.Off:	
				case Format3D.FrameSequential:

					this.paramColorMode.Enabled = true;
					// A color mode value outside the four listed leaves the temperature control,
					// the three links and the test pattern control as they were.
					switch (this.paramColorMode.Value)
					{
						case (int)ColorMode.ColorMax:
							this.paramColorTemp.Enabled = false;
							this.linkColorColorMax.Enabled = true;
							this.linkColorManualColorMatching.Enabled = false;
							this.linkColorLiftsAndGains.Enabled = false;
							this.paramAutoTestPattern.Enabled = false;
							break;

						case (int)ColorMode.ColorTemperature:
							this.paramColorTemp.Enabled = true;
							this.linkColorColorMax.Enabled = false;
							this.linkColorManualColorMatching.Enabled = false;
							this.linkColorLiftsAndGains.Enabled = false;
							this.paramAutoTestPattern.Enabled = false;
							break;

						case (int)ColorMode.GainsAndLifts:
							this.paramColorTemp.Enabled = false;
							this.linkColorColorMax.Enabled = false;
							this.linkColorManualColorMatching.Enabled = false;
							this.linkColorLiftsAndGains.Enabled = true;
							this.paramAutoTestPattern.Enabled = false;
							break;

						case (int)ColorMode.ManualColorMatching:
							this.paramColorTemp.Enabled = false;
							this.linkColorColorMax.Enabled = false;
							this.linkColorManualColorMatching.Enabled = true;
							this.linkColorLiftsAndGains.Enabled = false;
							// The auto test pattern control is enabled only under manual color
							// matching.
							this.paramAutoTestPattern.Enabled = true;
							break;
					}
					break;

				default:

					this.paramColorTemp.Enabled = false;
					this.paramColorMode.Enabled = false;
					this.linkColorColorMax.Enabled = false;
					this.linkColorManualColorMatching.Enabled = false;
					this.linkColorLiftsAndGains.Enabled = false;
					this.paramAutoTestPattern.Enabled = false;
					break;
			}
		}

		/// <summary>
		/// Update UI and default values for the task pane as necessary
		/// </summary>
		internal void UpdateColorMaxTaskPaneUI( )
		{
			// This controls which detail links are reachable for the selected ColorMax preset.
			// Values other than the four listed leave the links unchanged.
			ColorMax curColorMax = (ColorMax)this.paramColorMax.Value;
			switch (curColorMax)
			{
				case ColorMax.HDTV:
				case ColorMax.Peak:

					// HDTV and Peak enable only the MCGD link. User1 adds the TCGD1 link and User2
					// adds the TCGD2 link, so at most one TCGD link is enabled at a time.
					this.linkColorMaxMCGD.Enabled = true;
					this.linkColorMaxTCGD1.Enabled = false;
					this.linkColorMaxTCGD2.Enabled = false;

					break;
				case ColorMax.User1:
					this.linkColorMaxMCGD.Enabled = true;
					this.linkColorMaxTCGD1.Enabled = true;
					this.linkColorMaxTCGD2.Enabled = false;
					break;

				case ColorMax.User2:
					this.linkColorMaxMCGD.Enabled = true;
					this.linkColorMaxTCGD1.Enabled = false;
					this.linkColorMaxTCGD2.Enabled = true;
					break;
			}
		}


		/// <summary>
		/// Update UI and default values for the task pane as necessary
		/// </summary>
		internal void UpdateSettings3DTaskPaneUI( )
		{
			// Any format other than Off enables all five 3D controls, and Off disables all five.
			Format3D format = (Format3D)this.param3DFormat.Value;

			// OFF
			if (format == Format3D.Off)
			{
				this.param3DDarktime.Enabled = false;
				this.param3DEyeSwap.Enabled = false;
				this.param3DSyncDelay.Enabled = false;
				this.param3DEmitterOutControl.Enabled = false;
				this.param3DDLPLink.Enabled = false;
			}
			else
			{
				this.param3DDarktime.Enabled = true;
				this.param3DEyeSwap.Enabled = true;
				this.param3DSyncDelay.Enabled = true;
				this.param3DEmitterOutControl.Enabled = true;
				this.param3DDLPLink.Enabled = true;
			}
		}


		/// <summary>
		/// Update UI and default values for the task pane as necessary
		/// </summary>
		internal void UpdateBlankingTaskPaneUI( )
		{
			// The four blanking controls are enabled unconditionally, with no dependence on any
			// other value.
			this.paramBlankingT.Enabled = true;
			this.paramBlankingB.Enabled = true;
			this.paramBlankingL.Enabled = true;
			this.paramBlankingR.Enabled = true;
		}

		#endregion
		
		#region Warp Task Pane UI

		/// <summary>
		/// Update UI and default values for the task pane as necessary
		/// </summary>
		internal void UpdateWarpTaskPaneUI( )
		{
			// _internalChanging is raised before the combo box index is set, so the selection
			// change made here is marked as coming from code.
			this._internalChanging = true;
			// The mode is read from _projector rather than from a control, and there is no null
			// check on _projector here.
			WarpMode mode = this._projector.ActiveWarp;

			// The combo box items must follow the numeric order of WarpMode, since the enum's
			// integer value is used directly as the index.
			this.cboWarpMode.SelectedIndex = (int)mode;
			switch (mode)
			{
				case WarpMode.Keystone:
					// Keystone enables its own container and explicitly disables the rotation
					// container.
					EnableWarpSettings(this.expandableContainerKeystone, true, true);
					EnableWarpSettings(this.expandableContainerRotation, false, false);
					break;

				case WarpMode.Rotation:
					// Rotation, Cornerstone and Arc enable only their own container, leaving the
					// others in whatever state they were left in before.
					EnableWarpSettings(this.expandableContainerRotation, true, true);
					break;

				case WarpMode.Cornerstone:
					EnableWarpSettings(this.expandableContainerCornerstone, true, true);
					break;

				case WarpMode.Pincushion:
					// Pincushion enables its own container and disables both the keystone and
					// rotation containers.
					EnableWarpSettings(this.expandableContainerPincushion, true, true);
					EnableWarpSettings(this.expandableContainerKeystone, false, false);
					EnableWarpSettings(this.expandableContainerRotation, false, false);
					break;

				case WarpMode.Arc:
					EnableWarpSettings(this.expandableContainerArc, true, true);
					break;

				case WarpMode.Off:
				case WarpMode.CustomWarp:
				default:
					// Off, CustomWarp and any unlisted mode pass null as the container, with both
					// flags true.
					EnableWarpSettings(null, true, true);
					break;
			}
			this._internalChanging = false;
		}

		#endregion
	}

	#endregion
}
