/*
 * Copies a networked projector's settings into this control's task panes and keeps each pane's
 * enabled state in line with the connection. Showing a pane selects it and asks the selected
 * projector to read that category's settings. If the read is still pending, the pane is disabled
 * and busy text is shown. Otherwise DisplayTaskPaneParameters writes the projector's values into
 * the controls, UpdateTaskPaneUI adjusts the controls that depend on them, and IsTaskPaneEnabled
 * decides whether the pane can be used. RefreshTaskPane always takes the pending route through
 * RefreshCategorySettings. All of these share _selectedProjector, _selectedView and
 * _selectedcategory, and _internalChanging is held up while the controls are filled.
 */
using System; using System.ComponentModel; using System.Drawing; using System.Windows.Forms;
using DRATEREX.Tools;
namespace DRATEREX.Projector.Model.MercuryQuad
{
	public partial class TasksControl : UserControl, ITasksControl
	{
		/// <summary>
		/// Runs each time the container's selected panel changes. A panel whose Tag is null leaves
		/// _selectedcategory at its previous value, so the enable check below then uses the
		/// category of the last tagged panel, not None.
		/// </summary>
		private void panelGroupContainer_SelectedPanelChanged(object sender, EventArgs e)
		{
			if (this.panelGroupContainer.SelectedPanel.Tag != null)
			{
				this._selectedcategory = (CommandCategory)this.panelGroupContainer.SelectedPanel.Tag;
			}
			// Enabled is recomputed on every switch, so returning to a pane picks up any change in
			// connection, lock or 3D support since it was last shown.
			this.panelGroupContainer.SelectedPanel.Enabled = this.IsTaskPaneEnabled(this._selectedcategory);
		}
		/// <summary>
		/// Selects taskPane and fills it with the projector's values for the category held in its
		/// Tag. Tag must hold a boxed CommandCategory, because unboxing a null Tag throws. This
		/// method does not test _selectedProjector for null, so a projector must be selected before
		/// any pane not tagged None is shown.
		/// </summary>
		internal void DisplayTaskPane(Panel taskPane)
		{
			CommandCategory cmdCategory = (CommandCategory)taskPane.Tag;
			// The pane is selected before the None check, so a pane tagged None is still shown,
			// just without a read or any value update.
			this.panelGroupContainer.SelectedPanel = taskPane;
			if (cmdCategory == CommandCategory.None || this._selectedProjector == null)
			{
				return;
			}
			// Category, view and pane are bundled into the state object passed with the callback
			// of the asynchronous read.
			AsyncStateData data = new AsyncStateData(cmdCategory, this._selectedView, taskPane);
			// A false return from BeginReadCategorySettings is treated as a read still in
			// progress. A true return means the projector's values can be shown at once.
			bool readPending = !this._selectedProjector.BeginReadCategorySettings(cmdCategory, new AsyncCallback(this.Projector_ReadCategoryAsyncCallback), data);
			if (readPending)
			{
				// While pending, the view shows text naming the category, for example "Reading
				// Lens..." for CommandCategory.Lens, and the pane is disabled. Nothing in this
				// method enables it again.
				this._selectedView.BusyText = "Reading " + cmdCategory.ToString() + "...";
				taskPane.Enabled = false;
				return;
			}
			// Values must go into the controls first, because the UpdateTaskPaneUI helpers read
			// control values such as paramInput.Value to decide what else to enable.
			this.DisplayTaskPaneParameters(cmdCategory);
			this.UpdateTaskPaneUI(cmdCategory);
			taskPane.Enabled = this.IsTaskPaneEnabled(cmdCategory);
		}
		/// <summary>
		/// Forces a fresh read of the pane's category through RefreshCategorySettings, with the
		/// same callback and state shape as DisplayTaskPane. It returns early only when no
		/// projector is selected. Unlike DisplayTaskPane it has no None shortcut, and it disables
		/// the pane and sets the busy text before the request, whatever the request returns.
		/// </summary>
		internal void RefreshTaskPane(Panel taskPane)
		{
			if (this._selectedProjector == null)
			{
				return;
			}
			// Same precondition as DisplayTaskPane: Tag must hold a CommandCategory.
			CommandCategory cmdCategory = (CommandCategory)taskPane.Tag;
			this.panelGroupContainer.SelectedPanel = taskPane;
			this._selectedView.BusyText = "Reading " + cmdCategory.ToString() + "...";
			taskPane.Enabled = false;
			AsyncStateData data = new AsyncStateData(cmdCategory, this._selectedView, taskPane);
			this._selectedProjector.RefreshCategorySettings(cmdCategory, new AsyncCallback(this.Projector_ReadCategoryAsyncCallback), data);
		}
		/// <summary>
		/// Enables the 3D pane and its link only when the view's projector reports 3D support.
		/// IsTaskPaneEnabled applies the same test to Settings3D whenever a pane is selected.
		/// </summary>
		private void InitializeTaskPanes(ProjectorViewElement viewElement)
		{
			bool is3DProjector = viewElement.Projector.Is3DProjector;
			this.taskPane3D.Enabled = is3DProjector;
			this.link3DSettings.Enabled = is3DProjector;
		}
		/// <summary>
		/// Panel overload. A null Tag is treated as CommandCategory.None, so an untagged pane
		/// follows the same connection and lock rules as any category other than Settings3D.
		/// </summary>
		internal bool IsTaskPaneEnabled(Panel taskPane)
		{
			if (taskPane.Tag == null)
			{
				return this.IsTaskPaneEnabled(CommandCategory.None);
			}
			CommandCategory category = (CommandCategory)taskPane.Tag;
			return this.IsTaskPaneEnabled(category);
		}
		/// <summary>
		/// Traced result: no view or no projector gives false, and a disconnected or locked view
		/// gives false. Settings3D on a projector whose Is3DProjector is false gives false. Every
		/// other case, EdgeBlend and None included, gives true. For example, a connected, unlocked
		/// projector without 3D gets true for Lens and false for Settings3D.
		/// </summary>
		public bool IsTaskPaneEnabled(CommandCategory category)
		{
			if (this._selectedView == null || this._selectedProjector == null)
			{
				return false;
			}
			bool unavailable = !this._selectedView.IsProjectorConnected || this._selectedView.Locked;
			bool result;
			if (unavailable)
			{
				result = false;
			}
			else
			{
				bool isEdgeBlend = category == CommandCategory.EdgeBlend;
				if (isEdgeBlend)
				{
					result = true;
				}
				else
				{
					bool is3DUnsupported = category == CommandCategory.Settings3D && !this._selectedProjector.Is3DProjector;
					if (is3DUnsupported)
					{
						result = false;
					}
					else
					{
						result = true;
					}
				}
			}
			return result;
		}
		/// <summary>
		/// Copies the selected projector's current property values into the controls of one
		/// category's pane. Categories the switch does not handle, such as None, leave every
		/// control untouched. Some controls are shared: SystemConfig writes paramEBStatus and
		/// param3DFormat, the same controls filled by the EdgeBlend and Settings3D cases.
		/// </summary>
		internal void DisplayTaskPaneParameters(CommandCategory category)
		{
			if (this._selectedProjector == null)
			{
				return;
			}
			// The flag is raised for the whole switch, so any code that checks it during these
			// writes sees it set.
			this._internalChanging = true;
			switch (category)
			{
			case CommandCategory.Input:
				// Enum-typed projector properties are written as their underlying integer values.
				this.paramInput.Value = (int)this._selectedProjector.Input;
				this.paramTestPattern.Value = (int)this._selectedProjector.TestPattern;
				break;
			case CommandCategory.Lens:
				// A locked lens disables the focus, save/recall and zoom panels and all five
				// movement buttons. An unlocked lens enables them again, so the lock state fully
				// decides these controls on each fill.
				this.paramLensLock.Value = this._selectedProjector.LensLock;
				this.panelLensFocus.Enabled = !this._selectedProjector.LensLock;
				this.panelLensSaveRecall.Enabled = !this._selectedProjector.LensLock;
				this.panelLensZoom.Enabled = !this._selectedProjector.LensLock;
				this.buttonLensCenter.Enabled = !this._selectedProjector.LensLock;
				this.buttonLensDown.Enabled = !this._selectedProjector.LensLock;
				this.buttonLensUp.Enabled = !this._selectedProjector.LensLock;
				this.buttonLensLeft.Enabled = !this._selectedProjector.LensLock;
				this.buttonLensRight.Enabled = !this._selectedProjector.LensLock;
				break;
			case CommandCategory.Color:
				this.paramColorSpace.Value = (int)this._selectedProjector.ColorSpace;
				this.paramColorTemp.Value = (int)this._selectedProjector.ColorTemp;
				this.paramColorMode.Value = (int)this._selectedProjector.ColorMode;
				break;
			case CommandCategory.ColorMax:
				this.paramColorMax.Value = (int)this._selectedProjector.ColorMax;
				break;
			case CommandCategory.ColorMaxMCGD:
				// Each gamut value is clamped into its NumericUpDown's Minimum to Maximum range
				// before the decimal conversion, because setting NumericUpDown.Value outside that
				// range throws ArgumentOutOfRangeException. Min takes the smaller of the value and
				// Maximum, then Max takes the larger of that and Minimum. With a range of 0 to
				// 0.8, a reading of 1.2 becomes 0.8 and -0.1 becomes 0. McgdData must hold at
				// least 8 entries, indices 0 to 7.
				this.nudMCGDGX.Value = (decimal)Math.Max(Math.Min(this._selectedProjector.McgdData[0], (float)this.nudMCGDGX.Maximum), (float)this.nudMCGDGX.Minimum);
				this.nudMCGDGY.Value = (decimal)Math.Max(Math.Min(this._selectedProjector.McgdData[1], (float)this.nudMCGDGY.Maximum), (float)this.nudMCGDGY.Minimum);
				this.nudMCGDRX.Value = (decimal)Math.Max(Math.Min(this._selectedProjector.McgdData[2], (float)this.nudMCGDRX.Maximum), (float)this.nudMCGDRX.Minimum);
				this.nudMCGDRY.Value = (decimal)Math.Max(Math.Min(this._selectedProjector.McgdData[3], (float)this.nudMCGDRY.Maximum), (float)this.nudMCGDRY.Minimum);
				this.nudMCGDBX.Value = (decimal)Math.Max(Math.Min(this._selectedProjector.McgdData[4], (float)this.nudMCGDBX.Maximum), (float)this.nudMCGDBX.Minimum);
				this.nudMCGDBY.Value = (decimal)Math.Max(Math.Min(this._selectedProjector.McgdData[5], (float)this.nudMCGDBY.Maximum), (float)this.nudMCGDBY.Minimum);
				this.nudMCGDWX.Value = (decimal)Math.Max(Math.Min(this._selectedProjector.McgdData[6], (float)this.nudMCGDWX.Maximum), (float)this.nudMCGDWX.Minimum);
				this.nudMCGDWY.Value = (decimal)Math.Max(Math.Min(this._selectedProjector.McgdData[7], (float)this.nudMCGDWY.Maximum), (float)this.nudMCGDWY.Minimum);
				break;
			case CommandCategory.ColorMaxTCGD1:
				// Same clamp as the McgdData case. Tcgd1Data must hold at least 14 entries, read
				// from index 0 to 13, each even index going to a control ending in X and the next
				// odd index to the matching control ending in Y.
				this.nudTCGDGX1.Value = (decimal)Math.Max(Math.Min(this._selectedProjector.Tcgd1Data[0], (float)this.nudTCGDGX1.Maximum), (float)this.nudTCGDGX1.Minimum);
				this.nudTCGDGY1.Value = (decimal)Math.Max(Math.Min(this._selectedProjector.Tcgd1Data[1], (float)this.nudTCGDGY1.Maximum), (float)this.nudTCGDGY1.Minimum);
				this.nudTCGDRX1.Value = (decimal)Math.Max(Math.Min(this._selectedProjector.Tcgd1Data[2], (float)this.nudTCGDRX1.Maximum), (float)this.nudTCGDRX1.Minimum);
				this.nudTCGDRY1.Value = (decimal)Math.Max(Math.Min(this._selectedProjector.Tcgd1Data[3], (float)this.nudTCGDRY1.Maximum), (float)this.nudTCGDRY1.Minimum);
				this.nudTCGDBX1.Value = (decimal)Math.Max(Math.Min(this._selectedProjector.Tcgd1Data[4], (float)this.nudTCGDBX1.Maximum), (float)this.nudTCGDBX1.Minimum);
				this.nudTCGDBY1.Value = (decimal)Math.Max(Math.Min(this._selectedProjector.Tcgd1Data[5], (float)this.nudTCGDBY1.Maximum), (float)this.nudTCGDBY1.Minimum);
				this.nudTCGDWX1.Value = (decimal)Math.Max(Math.Min(this._selectedProjector.Tcgd1Data[6], (float)this.nudTCGDWX1.Maximum), (float)this.nudTCGDWX1.Minimum);
				this.nudTCGDWY1.Value = (decimal)Math.Max(Math.Min(this._selectedProjector.Tcgd1Data[7], (float)this.nudTCGDWY1.Maximum), (float)this.nudTCGDWY1.Minimum);
				this.nudTCGDMX1.Value = (decimal)Math.Max(Math.Min(this._selectedProjector.Tcgd1Data[8], (float)this.nudTCGDMX1.Maximum), (float)this.nudTCGDMX1.Minimum);
				this.nudTCGDMY1.Value = (decimal)Math.Max(Math.Min(this._selectedProjector.Tcgd1Data[9], (float)this.nudTCGDMY1.Maximum), (float)this.nudTCGDMY1.Minimum);
				this.nudTCGDYX1.Value = (decimal)Math.Max(Math.Min(this._selectedProjector.Tcgd1Data[10], (float)this.nudTCGDYX1.Maximum), (float)this.nudTCGDYX1.Minimum);
				this.nudTCGDYY1.Value = (decimal)Math.Max(Math.Min(this._selectedProjector.Tcgd1Data[11], (float)this.nudTCGDYY1.Maximum), (float)this.nudTCGDYY1.Minimum);
				this.nudTCGDCX1.Value = (decimal)Math.Max(Math.Min(this._selectedProjector.Tcgd1Data[12], (float)this.nudTCGDCX1.Maximum), (float)this.nudTCGDCX1.Minimum);
				this.nudTCGDCY1.Value = (decimal)Math.Max(Math.Min(this._selectedProjector.Tcgd1Data[13], (float)this.nudTCGDCY1.Maximum), (float)this.nudTCGDCY1.Minimum);
				break;
			case CommandCategory.ColorMaxTCGD2:
				// Mirrors the Tcgd1 case for Tcgd2Data and the controls ending in 2, with the same
				// 14 indices in the same order.
				this.nudTCGDGX2.Value = (decimal)Math.Max(Math.Min(this._selectedProjector.Tcgd2Data[0], (float)this.nudTCGDGX2.Maximum), (float)this.nudTCGDGX2.Minimum);
				this.nudTCGDGY2.Value = (decimal)Math.Max(Math.Min(this._selectedProjector.Tcgd2Data[1], (float)this.nudTCGDGY2.Maximum), (float)this.nudTCGDGY2.Minimum);
				this.nudTCGDRX2.Value = (decimal)Math.Max(Math.Min(this._selectedProjector.Tcgd2Data[2], (float)this.nudTCGDRX2.Maximum), (float)this.nudTCGDRX2.Minimum);
				this.nudTCGDRY2.Value = (decimal)Math.Max(Math.Min(this._selectedProjector.Tcgd2Data[3], (float)this.nudTCGDRY2.Maximum), (float)this.nudTCGDRY2.Minimum);
				this.nudTCGDBX2.Value = (decimal)Math.Max(Math.Min(this._selectedProjector.Tcgd2Data[4], (float)this.nudTCGDBX2.Maximum), (float)this.nudTCGDBX2.Minimum);
				this.nudTCGDBY2.Value = (decimal)Math.Max(Math.Min(this._selectedProjector.Tcgd2Data[5], (float)this.nudTCGDBY2.Maximum), (float)this.nudTCGDBY2.Minimum);
				this.nudTCGDWX2.Value = (decimal)Math.Max(Math.Min(this._selectedProjector.Tcgd2Data[6], (float)this.nudTCGDWX2.Maximum), (float)this.nudTCGDWX2.Minimum);
				this.nudTCGDWY2.Value = (decimal)Math.Max(Math.Min(this._selectedProjector.Tcgd2Data[7], (float)this.nudTCGDWY2.Maximum), (float)this.nudTCGDWY2.Minimum);
				this.nudTCGDMX2.Value = (decimal)Math.Max(Math.Min(this._selectedProjector.Tcgd2Data[8], (float)this.nudTCGDMX2.Maximum), (float)this.nudTCGDMX2.Minimum);
				this.nudTCGDMY2.Value = (decimal)Math.Max(Math.Min(this._selectedProjector.Tcgd2Data[9], (float)this.nudTCGDMY2.Maximum), (float)this.nudTCGDMY2.Minimum);
				this.nudTCGDYX2.Value = (decimal)Math.Max(Math.Min(this._selectedProjector.Tcgd2Data[10], (float)this.nudTCGDYX2.Maximum), (float)this.nudTCGDYX2.Minimum);
				this.nudTCGDYY2.Value = (decimal)Math.Max(Math.Min(this._selectedProjector.Tcgd2Data[11], (float)this.nudTCGDYY2.Maximum), (float)this.nudTCGDYY2.Minimum);
				this.nudTCGDCX2.Value = (decimal)Math.Max(Math.Min(this._selectedProjector.Tcgd2Data[12], (float)this.nudTCGDCX2.Maximum), (float)this.nudTCGDCX2.Minimum);
				this.nudTCGDCY2.Value = (decimal)Math.Max(Math.Min(this._selectedProjector.Tcgd2Data[13], (float)this.nudTCGDCY2.Maximum), (float)this.nudTCGDCY2.Minimum);
				break;
			case CommandCategory.ManualColorMatching:
				// Each of the six colours gets gain, hue and saturation, plus three white balance
				// values. These are written directly, with none of the clamping used in the gamut
				// cases.
				this.paramAutoTestPattern.Value = this._selectedProjector.AutoTestPattern;
				this.paramColorBlueGain.Value = this._selectedProjector.HSGGainBlue;
				this.paramColorBlueHue.Value = this._selectedProjector.HSGHueBlue;
				this.paramColorBlueSaturation.Value = this._selectedProjector.HSGSaturationBlue;
				this.paramColorCyanGain.Value = this._selectedProjector.HSGGainCyan;
				this.paramColorCyanHue.Value = this._selectedProjector.HSGHueCyan;
				this.paramColorCyanSaturation.Value = this._selectedProjector.HSGSaturationCyan;
				this.paramColorGreenGain.Value = this._selectedProjector.HSGGainGreen;
				this.paramColorGreenHue.Value = this._selectedProjector.HSGHueGreen;
				this.paramColorGreenSaturation.Value = this._selectedProjector.HSGSaturationGreen;
				this.paramColorMagentaGain.Value = this._selectedProjector.HSGGainMagenta;
				this.paramColorMagentaHue.Value = this._selectedProjector.HSGHueMagenta;
				this.paramColorMagentaSaturation.Value = this._selectedProjector.HSGSaturationMagenta;
				this.paramColorRedGain.Value = this._selectedProjector.HSGGainRed;
				this.paramColorRedHue.Value = this._selectedProjector.HSGHueRed;
				this.paramColorRedSaturation.Value = this._selectedProjector.HSGSaturationRed;
				this.paramColorYellowGain.Value = this._selectedProjector.HSGGainYellow;
				this.paramColorYellowHue.Value = this._selectedProjector.HSGHueYellow;
				this.paramColorYellowSaturation.Value = this._selectedProjector.HSGSaturationYellow;
				this.paramColorWBBlue.Value = this._selectedProjector.HSGWhiteBalanceBlue;
				this.paramColorWBGreen.Value = this._selectedProjector.HSGWhiteBalanceGreen;
				this.paramColorWBRed.Value = this._selectedProjector.HSGWhiteBalanceRed;
				break;
			case CommandCategory.ColorLiftsAndGains:
				this.paramRedGain.Value = this._selectedProjector.RedGain;
				this.paramGreenGain.Value = this._selectedProjector.GreenGain;
				this.paramBlueGain.Value = this._selectedProjector.BlueGain;
				this.paramRedLift.Value = this._selectedProjector.RedLift;
				this.paramGreenLift.Value = this._selectedProjector.GreenLift;
				this.paramBlueLift.Value = this._selectedProjector.BlueLift;
				break;
			case CommandCategory.Image:
				this.paramBrightness.Value = this._selectedProjector.Brightness;
				this.paramContrast.Value = this._selectedProjector.Contrast;
				this.paramGamma.Value = this._selectedProjector.Gamma;
				this.paramHue.Value = this._selectedProjector.Hue;
				this.paramSaturation.Value = this._selectedProjector.Saturation;
				this.paramFreeze.Value = this._selectedProjector.Freeze;
				break;
			case CommandCategory.Laser:
				this.paramLaserMode.Value = (int)this._selectedProjector.LaserMode;
				this.paramLaserPower.Value = this._selectedProjector.LaserPower;
				this.paramHighAltitude.Value = (int)this._selectedProjector.HighAltitude;
				this.paramLaserHours.Value = this._selectedProjector.LaserHours;
				// LaserStatus is shown as text: 0 gives "Off", and any other value, such as 1 or
				// 3, gives "On".
				this.paramLaserStatus.Value = ((this._selectedProjector.LaserStatus == 0) ? "Off" : "On");
				break;
			case CommandCategory.Lamps:
				this.paramLampMode.Value = (int)this._selectedProjector.LampMode;
				this.paramLampCount.Value = (int)this._selectedProjector.LampCountEx;
				this.paramLampPower.Value = this._selectedProjector.LampPower;
				break;
			case CommandCategory.Geometry:
			{
				// Pan is clamped into the projector's reported bounds with the same Min-then-Max
				// pattern: with bounds of -100 to 100, a pan of 150 becomes 100. The clamped
				// values are passed to SetUnboundLimits together with the bounds, before any Value
				// is written below.
				int clampedPan = Math.Max(Math.Min(this._selectedProjector.DigitalZoomPan, this._selectedProjector.DigitalZoomPanBoundsHigh), this._selectedProjector.DigitalZoomPanBoundsLow);
				int clampedScan = Math.Max(Math.Min(this._selectedProjector.DigitalZoomScan, this._selectedProjector.DigitalZoomScanBoundsHigh), this._selectedProjector.DigitalZoomScanBoundsLow);
				this.paramDigitalPan.SetUnboundLimits(this._selectedProjector.DigitalZoomPanBoundsLow, this._selectedProjector.DigitalZoomPanBoundsHigh, clampedPan);
				this.paramDigitalScan.SetUnboundLimits(this._selectedProjector.DigitalZoomScanBoundsLow, this._selectedProjector.DigitalZoomScanBoundsHigh, clampedScan);
				this.paramOverscan.Value = (int)this._selectedProjector.OverScan;
				this.paramAspectRatio.Value = (int)this._selectedProjector.AspectRatio;
				this.paramDigitalZoom.Value = this._selectedProjector.DigitalZoom;
				// Pan and scan are assigned from the projector's own properties only after the
				// limits above are set. Moving these lines earlier would write the values before
				// those limits exist.
				this.paramDigitalPan.Value = this._selectedProjector.DigitalZoomPan;
				this.paramDigitalScan.Value = this._selectedProjector.DigitalZoomScan;
				break;
			}
			case CommandCategory.VGASetup:
				this.paramVGATracking.Value = this._selectedProjector.VGATracking;
				this.paramVGASyncLevel.Value = this._selectedProjector.VGASyncLevel;
				this.paramVGAPhase.Value = this._selectedProjector.VGAPhase;
				break;
			case CommandCategory.SizePosition:
				this.paramHPos.Value = this._selectedProjector.HorzPosition;
				this.paramVPos.Value = this._selectedProjector.VertPosition;
				break;
			case CommandCategory.Warp:
				// ActiveWarp's integer value is used directly as the combo box index, so the order
				// of cboWarpMode's items must match the enum's numbering. An index past the last
				// item throws ArgumentOutOfRangeException.
				this.cboWarpMode.SelectedIndex = (int)this._selectedProjector.ActiveWarp;
				this.paramCustomWarp.Value = (int)this._selectedProjector.WarpCustomModeEx;
				this.paramHKeystone.Value = this._selectedProjector.HorzKeystone;
				this.paramVKeystone.Value = this._selectedProjector.VertKeystone;
				this.paramRotation.Value = this._selectedProjector.Rotation;
				this.paramHorzPinBarrel.Value = this._selectedProjector.HorzPinBarrel;
				this.paramVertPinBarrel.Value = this._selectedProjector.VertPinBarrel;
				// Each of the four corner points is split into separate X and Y controls.
				this.param4CornerULX.Value = this._selectedProjector.Corner4UL.X;
				this.param4CornerULY.Value = this._selectedProjector.Corner4UL.Y;
				this.param4CornerURX.Value = this._selectedProjector.Corner4UR.X;
				this.param4CornerURY.Value = this._selectedProjector.Corner4UR.Y;
				this.param4CornerLLX.Value = this._selectedProjector.Corner4LL.X;
				this.param4CornerLLY.Value = this._selectedProjector.Corner4LL.Y;
				this.param4CornerLRX.Value = this._selectedProjector.Corner4LR.X;
				this.param4CornerLRY.Value = this._selectedProjector.Corner4LR.Y;
				this.paramArcTop.Value = this._selectedProjector.ArcTop;
				this.paramArcBottom.Value = this._selectedProjector.ArcBottom;
				this.paramArcLeft.Value = this._selectedProjector.ArcLeft;
				this.paramArcRight.Value = this._selectedProjector.ArcRight;
				break;
			case CommandCategory.Settings3D:
				// Filled even when the projector lacks 3D support. Whether the pane can be used is
				// decided separately by IsTaskPaneEnabled and InitializeTaskPanes.
				this.param3DFormat.Value = (int)this._selectedProjector.Format3D;
				this.param3DDarktime.Value = (int)this._selectedProjector.DarkTime3D;
				this.param3DEyeSwap.Value = (int)this._selectedProjector.Dominance3D;
				this.param3DSyncDelay.Value = this._selectedProjector.SynchOffset3D;
				this.param3DEmitterOutControl.Value = (int)this._selectedProjector.SyncRef3D;
				this.param3DDLPLink.Value = this._selectedProjector.DLPLink3D;
				break;
			case CommandCategory.EdgeBlend:
				// EdgeBlendStatus is a bool, shown as 1 for true and 0 for false.
				this.paramEBStatus.Value = (this._selectedProjector.EdgeBlendStatus ? 1 : 0);
				this.paramEBAlignPattern.Value = this._selectedProjector.EdgeBlendAlignPattern;
				// A width of 0 from the projector is shown as EB_WIDTH_OFF instead of 0. Any other
				// width, such as 12, is shown unchanged. The same mapping applies to all four
				// sides.
				this.paramEBWidthT.Value = ((this._selectedProjector.EdgeBlendTop == 0) ? TasksControl.EB_WIDTH_OFF : this._selectedProjector.EdgeBlendTop);
				this.paramEBWidthB.Value = ((this._selectedProjector.EdgeBlendBottom == 0) ? TasksControl.EB_WIDTH_OFF : this._selectedProjector.EdgeBlendBottom);
				this.paramEBWidthL.Value = ((this._selectedProjector.EdgeBlendLeft == 0) ? TasksControl.EB_WIDTH_OFF : this._selectedProjector.EdgeBlendLeft);
				this.paramEBWidthR.Value = ((this._selectedProjector.EdgeBlendRight == 0) ? TasksControl.EB_WIDTH_OFF : this._selectedProjector.EdgeBlendRight);
				this.paramEBBLUT.Value = this._selectedProjector.EdgeBlendBluTop;
				this.paramEBBLUB.Value = this._selectedProjector.EdgeBlendBluBottom;
				this.paramEBBLUL.Value = this._selectedProjector.EdgeBlendBluLeft;
				this.paramEBBLUR.Value = this._selectedProjector.EdgeBlendBluRight;
				this.paramEBBLURed.Value = this._selectedProjector.EdgeBlendBluRed;
				this.paramEBBLUGreen.Value = this._selectedProjector.EdgeBlendBluGreen;
				this.paramEBBLUBlue.Value = this._selectedProjector.EdgeBlendBluBlue;
				break;
			case CommandCategory.VideoFilters:
				this.paramSharpness.Value = this._selectedProjector.Sharpness;
				this.paramTemporalNoiseReduction.Value = (int)this._selectedProjector.TemporalNoiseReduction;
				this.paramBlockNoiseReduction.Value = (int)this._selectedProjector.BlockNoiseReduction;
				this.paramMosquitoNoiseReduction.Value = (int)this._selectedProjector.MosquitoNoiseReduction;
				this.paramHorzNoiseReduction.Value = (int)this._selectedProjector.HorizontalNoiseReduction;
				this.paramVertNoiseReduction.Value = (int)this._selectedProjector.VerticalNoiseReduction;
				break;
			case CommandCategory.Blanking:
				this.paramBlankingT.Value = this._selectedProjector.BlankingTop;
				this.paramBlankingB.Value = this._selectedProjector.BlankingBottom;
				this.paramBlankingL.Value = this._selectedProjector.BlankingLeft;
				this.paramBlankingR.Value = this._selectedProjector.BlankingRight;
				break;
			case CommandCategory.Setup:
				this.paramSetupOrientation.Value = (int)this._selectedProjector.Orientation;
				this.paramStartupLogo.Value = this._selectedProjector.StartupLogo;
				this.paramBlankScreen.Value = (int)this._selectedProjector.BlankScreen;
				this.paramTrigger1.Value = (int)this._selectedProjector.Trigger1;
				this.paramTrigger2.Value = (int)this._selectedProjector.Trigger2;
				this.paramAutoSourceInput.Value = this._selectedProjector.AutoSource;
				this.paramScreenSetting.Value = (int)this._selectedProjector.ScreenSetting;
				this.paramHighAltitude.Value = (int)this._selectedProjector.HighAltitude;
				break;
			case CommandCategory.Presets:
				this.paramMemoryPreset.Value = (int)this._selectedProjector.RecallPreset;
				break;
			case CommandCategory.Network:
				this.paramLanMode.Value = (int)this._selectedProjector.NetworkMode;
				// Address values are copied as the projector reports them. NetworkMode is the only
				// value here cast to int.
				this.paramLanIP.Value = this._selectedProjector.LanIP;
				this.paramLanSubnet.Value = this._selectedProjector.LanSubnet;
				this.paramLanGateway.Value = this._selectedProjector.LanGateway;
				this.paramLanDNS.Value = this._selectedProjector.LanDNS;
				this.paramLanDHCP.Value = this._selectedProjector.LanDHCP;
				this.paramLanAmxControl.Value = this._selectedProjector.LanAmxControl;
				this.paramLanMac.Value = this._selectedProjector.LanMac;
				break;
			case CommandCategory.Information:
				this.paramSoftVersion.Value = this._selectedProjector.SoftVersion;
				this.paramProjectorSerial.Value = this._selectedProjector.SerialNo;
				this.paramProjectorModel.Value = this._selectedProjector.ModelName;
				// Values that the text controls take as strings are converted with ToString before
				// display. The same applies to TotalHours, AltitudeInfo, the temperatures and the
				// error fields below.
				this.paramActiveSource.Value = this._selectedProjector.ActiveSource.ToString();
				this.paramSignalInfo.Value = this._selectedProjector.Signal;
				this.paramHRefresh.Value = this._selectedProjector.HRefresh;
				this.paramVRefresh.Value = this._selectedProjector.VRefresh;
				this.paramPixelClock.Value = this._selectedProjector.PixelClock;
				this.paramTotalHours.Value = this._selectedProjector.TotalHours.ToString();
				break;
			case CommandCategory.SystemInformation:
				this.paramACVoltage.Value = this._selectedProjector.ACVoltage;
				this.paramAtmosAltitude.Value = this._selectedProjector.AtmosAltitude;
				this.paramAtmosPressure.Value = this._selectedProjector.AtmosPressure;
				this.paramAltitudeInfo.Value = this._selectedProjector.AltitudeInfo.ToString();
				break;
			case CommandCategory.ThermalInformation:
				this.paramPowerInTemp.Value = this._selectedProjector.PowerInTemp.ToString();
				this.paramDmdTemp.Value = this._selectedProjector.DMDTemp.ToString();
				break;
			case CommandCategory.ErrorInformation:
				this.paramErrorStatus.Value = this._selectedProjector.ErrorStatus.ToString();
				this.paramErrorCode.Value = this._selectedProjector.ErrorCode.ToString();
				break;
			case CommandCategory.LampInformation:
				this.paramLamp1Hours.Value = this._selectedProjector.Lamp1Hours;
				this.paramLamp2Hours.Value = this._selectedProjector.Lamp2Hours;
				this.paramLamp3Hours.Value = this._selectedProjector.Lamp3Hours;
				this.paramLamp4Hours.Value = this._selectedProjector.Lamp4Hours;
				break;
			case CommandCategory.SystemConfig:
				// Convert.ToInt32 on the bool EdgeBlendStatus gives the same 1 or 0 as the
				// EdgeBlend case, so paramEBStatus reads the same whichever of the two panes
				// filled it last.
				this.paramEBStatus.Value = Convert.ToInt32(this._selectedProjector.EdgeBlendStatus);
				this.param3DFormat.Value = (int)this._selectedProjector.Format3D;
				break;
			case CommandCategory.OSD:
				this.paramOSDLanguage.Value = (int)this._selectedProjector.OSDLanguage;
				this.paramOSDMenuPos.Value = (int)this._selectedProjector.OSDMenuPos;
				this.paramOSDTransparency.Value = (int)this._selectedProjector.OSDTransparency;
				this.paramOSDTimer.Value = (int)this._selectedProjector.OSDTimer;
				this.paramOSDMessageBox.Value = this._selectedProjector.OSDMessageBox;
				break;
			case CommandCategory.IR:
				this.paramInfraredEnable.Value = this._selectedProjector.IREnable;
				this.paramInfraredCode.Value = this._selectedProjector.IRCode;
				break;
			case CommandCategory.PIP:
				this.paramPIPMode.Value = this._selectedProjector.PipMode;
				this.paramPIPInput.Value = (int)this._selectedProjector.PipInput;
				this.paramPIPPosition.Value = (int)this._selectedProjector.PipPosition;
				break;
			case CommandCategory.Power:
				this.paramAutoPowerOn.Value = this._selectedProjector.AutoPowerOn;
				this.paramAutoPowerOff.Value = this._selectedProjector.AutoPowerOff;
				this.paramSchedulePower.Value = Convert.ToInt32(this._selectedProjector.SchedulePower);
				this.paramSchedule1OnDay.Value = this._selectedProjector.Schedule1OnDay;
				this.paramSchedule1OnTime.Value = this._selectedProjector.Schedule1OnTime;
				this.paramSchedule1OffDay.Value = this._selectedProjector.Schedule1OffDay;
				this.paramSchedule1OffTime.Value = this._selectedProjector.Schedule1OffTime;
				this.paramSchedule2OnDay.Value = this._selectedProjector.Schedule2OnDay;
				this.paramSchedule2OnTime.Value = this._selectedProjector.Schedule2OnTime;
				this.paramSchedule2OffDay.Value = this._selectedProjector.Schedule2OffDay;
				this.paramSchedule2OffTime.Value = this._selectedProjector.Schedule2OffTime;
				break;
			case CommandCategory.ClockAdjust:
				this.paramClockDate.Value = this._selectedProjector.Date;
				this.paramClockTime.Value = this._selectedProjector.Time;
				this.paramClockTimeZone.Value = this._selectedProjector.TimeZone;
				break;
			}
			// The flag is lowered only here, after the switch. A return added inside a case would
			// leave it set.
			this._internalChanging = false;
		}
		/// <summary>
		/// Adjusts controls whose enabled state depends on values that DisplayTaskPaneParameters
		/// has just written, so it must run after that method. Only the listed categories have such
		/// rules; Lens, Image, Geometry and the rest match no case and nothing changes. Each case
		/// returns straight after its helper, so at most one helper runs per call.
		/// </summary>
		internal void UpdateTaskPaneUI(CommandCategory category)
		{
			switch (category)
			{
			case CommandCategory.Input:
				this.UpdateInputTaskPaneUI();
				return;
			case CommandCategory.Color:
				this.UpdateColorTaskPaneUI();
				return;
			case CommandCategory.ColorMax:
				this.UpdateColorMaxTaskPaneUI();
				return;
			case CommandCategory.Laser:
				this.UpdateLaserTaskPaneUI();
				return;
			case CommandCategory.Lamps:
				this.UpdateLampsTaskPaneUI();
				return;
			case CommandCategory.Warp:
				this.UpdateWarpTaskPaneUI();
				return;
			case CommandCategory.EdgeBlend:
				this.UpdateEdgeBlendTaskPaneUI();
				return;
			case CommandCategory.Blanking:
				this.UpdateBlankingTaskPaneUI();
				return;
			case CommandCategory.Settings3D:
				this.UpdateSettings3DTaskPaneUI();
				return;
			case CommandCategory.PIP:
				this.UpdatePIPTaskPaneUI();
				return;
			case CommandCategory.SystemConfig:
				this.UpdateSystemConfigTaskPaneUI();
				return;
			case CommandCategory.Network:
				this.UpdateNetworkPanelUI();
				return;
			case CommandCategory.ErrorInformation:
				this.UpdateErrorInformationTaskPaneUI();
				return;
			}
		}
		/// <summary>
		/// Laser power can be changed only while the laser mode control holds 2. Any other mode
		/// value, such as 0 or 1, disables it. This reads the control's current value, not the
		/// projector property.
		/// </summary>
		internal void UpdateLaserTaskPaneUI()
		{
			this.paramLaserPower.Enabled = (this.paramLaserMode.Value == 2);
		}
		/// <summary>
		/// Enables the four VGA setup links and the VGA setup pane together when the input control
		/// holds 4. Any other value, for example 3, disables all five. The pane's Enabled is set
		/// directly here, without IsTaskPaneEnabled, so its state follows the Input pane's value
		/// alone.
		/// </summary>
		internal void UpdateInputTaskPaneUI()
		{
			bool isVgaInput = this.paramInput.Value == 4;
			if (isVgaInput)
			{
				this.linkVGASetup.Enabled = true;
				this.linkInputVGASetup.Enabled = true;
				this.linkImageVGASetup.Enabled = true;
				this.linkSetupVGA.Enabled = true;
				this.taskPaneVGASetup.Enabled = true;
				return;
			}
			this.linkVGASetup.Enabled = false;
			this.linkInputVGASetup.Enabled = false;
			this.linkImageVGASetup.Enabled = false;
			this.linkSetupVGA.Enabled = false;
			this.taskPaneVGASetup.Enabled = false;
		}
	}
}
