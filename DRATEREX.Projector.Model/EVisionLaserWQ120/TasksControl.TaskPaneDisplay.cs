/*
 * Drives the task-pane area of the projector settings view. Choosing a pane selects it in the
 * group container and asks the selected projector for that pane's category of settings. The pane
 * is then either filled at once or shown busy and disabled while the read runs.
 * DisplayTaskPaneParameters copies projector values into the controls while _internalChanging is
 * raised, and UpdateTaskPaneUI then enables inner controls from those control values, so the two
 * must run in that order. IsTaskPaneEnabled decides whether a whole pane is usable from
 * connection, lock state, category and 3D support, reading the shared _selectedView and
 * _selectedProjector fields.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DRATEREX.Controls;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.EVisionLaserWQ120
{
	public partial class TasksControl : UserControl, ITasksControl
	{    
		/// <summary>
		/// Shows a pane and starts loading its category. The pane's Tag must hold a
		/// CommandCategory, because the unboxing cast fails on a null Tag or a value of another
		/// type. Unlike RefreshTaskPane, there is no guard here for a missing projector.
		/// </summary>
		internal void DisplayTaskPane(Panel taskPane)
		{
			CommandCategory category = (CommandCategory)taskPane.Tag;
            
			// The pane is selected before the category is checked, so a pane tagged None is still
			// shown but nothing is read for it and its enabled state is left as it was.
			this.panelGroupContainer.SelectedPanel = taskPane;
            
			if (category != CommandCategory.None)
			{
				// The state object carries the category, the view and the pane, so the read
				// callback can tell which pane and view a finished read belongs to.
				AsyncStateData stateData = new AsyncStateData(category, this._selectedView, taskPane);

				// A true result makes the pane fill straight away from the projector's current
				// property values. A false result leaves the pane disabled behind a busy message,
				// and finishing it is left to Projector_ReadCategoryAsyncCallback, which receives
				// stateData.
				if (_selectedProjector.BeginReadCategorySettings(category, Projector_ReadCategoryAsyncCallback, stateData))
				{
					// Parameters are copied first because UpdateTaskPaneUI reads the controls'
					// values, not the projector, when choosing which inner controls to enable.
					// Swapping these two calls would base the enabling rules on the previous pane
					// contents.
					this.DisplayTaskPaneParameters(category);
					this.UpdateTaskPaneUI(category);
					// The final enabled state comes from IsTaskPaneEnabled, so a Color or ColorMax
					// pane ends up disabled even after a successful fill.
					taskPane.Enabled = IsTaskPaneEnabled(category);
				}
				else
				{
					// The text is built from the enum name, so a Lens read shows "Reading
					// Lens...".
					this._selectedView.BusyText = "Reading " + category.ToString() + "...";
					taskPane.Enabled = false;
				}
			}
		}

	    /// <summary>
	    /// Forces a fresh read of a pane's category. It returns early when no projector is
	    /// selected. Otherwise it always shows the busy text and disables the pane before asking,
	    /// and it ignores what RefreshCategorySettings returns, so only the shared callback can
	    /// fill the pane and enable it again.
	    /// </summary>
	    internal void RefreshTaskPane(Panel taskPane)
	    {
	        if (_selectedProjector == null)
	            return;

	        // There is no None check here, unlike DisplayTaskPane, so a None-tagged pane is passed
	        // on to RefreshCategorySettings unchanged.
	        var category = (CommandCategory) taskPane.Tag;
	        panelGroupContainer.SelectedPanel = taskPane;
	        _selectedView.BusyText = "Reading " + category.ToString() + "...";
	        taskPane.Enabled = false;
	        var stateData = new AsyncStateData(category, _selectedView, taskPane);
	        _selectedProjector.RefreshCategorySettings(category, Projector_ReadCategoryAsyncCallback, stateData);
	    }

		/// <summary>
		/// Enables the 3D pane and its link from the projector's Is3DProjector flag.
		/// IsTaskPaneEnabled repeats the same check for Settings3D, so the pane stays disabled
		/// after later reads on a non-3D projector.
		/// </summary>
		private void InitializeTaskPanes(ProjectorViewElement viewElement)
		{
			bool is3D = viewElement.Projector.Is3DProjector;

			this.taskPane3D.Enabled = is3D;
			this.link3DSettings.Enabled = is3D;			
		}

		/// <summary>
		/// Overload for a pane. A null Tag is treated as CommandCategory.None, which passes the
		/// category switch and so is enabled whenever the view is connected and unlocked.
		/// </summary>
		internal bool IsTaskPaneEnabled(Panel taskPane)
		{
			if (taskPane.Tag == null)
				return IsTaskPaneEnabled(CommandCategory.None);
            
			CommandCategory category = (CommandCategory)taskPane.Tag;

			return IsTaskPaneEnabled(category);            
		}

		/// <summary>
		/// Decides whether a category's pane may be used. The checks run in a fixed order: a
		/// missing view or projector gives false, then a disconnected or locked view gives false,
		/// and only then is the category looked at.
		/// </summary>
		public bool IsTaskPaneEnabled(CommandCategory category)
		{
			if (_selectedView == null || _selectedProjector == null)
				return false;
            
			if (!_selectedView.IsProjectorConnected || _selectedView.Locked)
				return false;

			// Categories not named in this switch fall through to true. For example, Lens on a
			// connected, unlocked view returns true, while Settings3D on a projector whose
			// Is3DProjector is false returns false.
			switch (category)
			{
				// These six categories always return false once the connection and lock checks
				// pass, so their panes never become usable through this method.
				case CommandCategory.TestPattern:
				case CommandCategory.Color:
				case CommandCategory.ColorMax:
				case CommandCategory.ColorMaxMCGD:
				case CommandCategory.ColorMaxTCGD1:
				case CommandCategory.ColorMaxTCGD2:
					return false;
		
				// Settings3D is the only category that depends on a model feature. On a 3D
				// projector it breaks out of the switch and returns true like any other category.
				case CommandCategory.Settings3D:
					if (!_selectedProjector.Is3DProjector)
						return false;
					break;
			}

			return true;
		}

		/// <summary>
		/// Copies the projector's current property values for one category into that pane's
		/// controls. Enum values are cast to int for list-style parameters, and some numbers are
		/// turned into text for display-only fields. Categories without a case, including None,
		/// change no control. Nothing happens when no projector is selected.
		/// </summary>
		internal void DisplayTaskPaneParameters(CommandCategory category)
		{
			if (_selectedProjector == null)
				return;

			// The flag is raised for the whole copy and lowered only by the final statement, so it
			// stays raised if any assignment in the switch throws.
			this._internalChanging = true;

			switch (category)
			{
				// The test pattern is filled as part of the Input case, so it is refreshed with
				// every Input read even though the TestPattern category itself is never enabled.
				case CommandCategory.Input:
					this.paramInput.Value        = (int)_selectedProjector.Input;
					this.paramTestPattern.Value  = (int)_selectedProjector.TestPattern;
					break;

                case CommandCategory.Lens:
					// Each lens movement control is enabled only while LensLock is false. A locked
					// lens therefore disables lens type, focus, zoom, save/recall and the centre
					// and four direction buttons. The enabled state of paramLensLock is not
					// changed here.
					this.paramLensLock.Value     = _selectedProjector.LensLock;
					this.paramLensType.Value     = (int)_selectedProjector.LensType;
                    panelLensFocus.Enabled       = _selectedProjector.LensLock == false;
				    panelLensSaveRecall.Enabled  = _selectedProjector.LensLock == false;
				    panelLensZoom.Enabled        = _selectedProjector.LensLock == false;
				    buttonLensCenter.Enabled     = _selectedProjector.LensLock == false;
				    buttonLensDown.Enabled       = _selectedProjector.LensLock == false;
				    buttonLensUp.Enabled         = _selectedProjector.LensLock == false;
				    buttonLensLeft.Enabled       = _selectedProjector.LensLock == false;
				    buttonLensRight.Enabled      = _selectedProjector.LensLock == false;
					paramLensType.Enabled        = _selectedProjector.LensLock == false;
                    break;

				case CommandCategory.Color:
					this.paramColorSpace.Value   = (int)_selectedProjector.ColorSpace;
					this.paramColorTemp.Value    = (int)_selectedProjector.ColorTemp;
					this.paramColorMode.Value    = (int)_selectedProjector.ColorMode;
					break;

				case CommandCategory.ColorMax:
					this.paramColorMax.Value     = (int)_selectedProjector.ColorMax;
					break;

				case CommandCategory.ColorMaxMCGD:
					// Each coordinate is clamped to its control's own range before it is assigned,
					// because NumericUpDown.Value throws ArgumentOutOfRangeException outside
					// Minimum to Maximum. For example, with Minimum 0 and Maximum 1, a reading of
					// 1.2 gives Min(1.2, 1) = 1 and then Max(1, 0) = 1. McgdData must hold an
					// entry for every McgdIndex used.
					this.nudMCGDGX.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[(int)McgdIndex.GX], (float)this.nudMCGDGX.Maximum), (float)this.nudMCGDGX.Minimum);
					this.nudMCGDGY.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[(int)McgdIndex.GY], (float)this.nudMCGDGY.Maximum), (float)this.nudMCGDGY.Minimum);
					this.nudMCGDRX.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[(int)McgdIndex.RX], (float)this.nudMCGDRX.Maximum), (float)this.nudMCGDRX.Minimum);
					this.nudMCGDRY.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[(int)McgdIndex.RY], (float)this.nudMCGDRY.Maximum), (float)this.nudMCGDRY.Minimum);
					this.nudMCGDBX.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[(int)McgdIndex.BX], (float)this.nudMCGDBX.Maximum), (float)this.nudMCGDBX.Minimum);
					this.nudMCGDBY.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[(int)McgdIndex.BY], (float)this.nudMCGDBY.Maximum), (float)this.nudMCGDBY.Minimum);
					this.nudMCGDWX.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[(int)McgdIndex.WX], (float)this.nudMCGDWX.Maximum), (float)this.nudMCGDWX.Minimum);
					this.nudMCGDWY.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[(int)McgdIndex.WY], (float)this.nudMCGDWY.Maximum), (float)this.nudMCGDWY.Minimum);
					break;

				case CommandCategory.ColorMaxTCGD1:
					// Uses the same clamping as the MCGD case, reading fourteen entries of
					// Tcgd1Data by TcgdIndex instead of eight.
					this.nudTCGDGX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[(int)TcgdIndex.GX], (float)this.nudTCGDGX1.Maximum), (float)this.nudTCGDGX1.Minimum);
					this.nudTCGDGY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[(int)TcgdIndex.GY], (float)this.nudTCGDGY1.Maximum), (float)this.nudTCGDGY1.Minimum);
					this.nudTCGDRX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[(int)TcgdIndex.RX], (float)this.nudTCGDRX1.Maximum), (float)this.nudTCGDRX1.Minimum);
					this.nudTCGDRY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[(int)TcgdIndex.RY], (float)this.nudTCGDRY1.Maximum), (float)this.nudTCGDRY1.Minimum);
					this.nudTCGDBX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[(int)TcgdIndex.BX], (float)this.nudTCGDBX1.Maximum), (float)this.nudTCGDBX1.Minimum);
					this.nudTCGDBY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[(int)TcgdIndex.BY], (float)this.nudTCGDBY1.Maximum), (float)this.nudTCGDBY1.Minimum);
					this.nudTCGDWX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[(int)TcgdIndex.WX], (float)this.nudTCGDWX1.Maximum), (float)this.nudTCGDWX1.Minimum);
					this.nudTCGDWY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[(int)TcgdIndex.WY], (float)this.nudTCGDWY1.Maximum), (float)this.nudTCGDWY1.Minimum);
					this.nudTCGDMX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[(int)TcgdIndex.MX], (float)this.nudTCGDMX1.Maximum), (float)this.nudTCGDMX1.Minimum);
					this.nudTCGDMY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[(int)TcgdIndex.MY], (float)this.nudTCGDMY1.Maximum), (float)this.nudTCGDMY1.Minimum);
					this.nudTCGDYX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[(int)TcgdIndex.YX], (float)this.nudTCGDYX1.Maximum), (float)this.nudTCGDYX1.Minimum);
					this.nudTCGDYY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[(int)TcgdIndex.YY], (float)this.nudTCGDYY1.Maximum), (float)this.nudTCGDYY1.Minimum);
					this.nudTCGDCX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[(int)TcgdIndex.CX], (float)this.nudTCGDCX1.Maximum), (float)this.nudTCGDCX1.Minimum);
					this.nudTCGDCY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[(int)TcgdIndex.CY], (float)this.nudTCGDCY1.Maximum), (float)this.nudTCGDCY1.Minimum);
					break;

				case CommandCategory.ColorMaxTCGD2:
					// Works like the TCGD1 case but reads Tcgd2Data into the second set of
					// controls.
					this.nudTCGDGX2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[(int)TcgdIndex.GX], (float)this.nudTCGDGX2.Maximum), (float)this.nudTCGDGX2.Minimum);
					this.nudTCGDGY2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[(int)TcgdIndex.GY], (float)this.nudTCGDGY2.Maximum), (float)this.nudTCGDGY2.Minimum);
					this.nudTCGDRX2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[(int)TcgdIndex.RX], (float)this.nudTCGDRX2.Maximum), (float)this.nudTCGDRX2.Minimum);
					this.nudTCGDRY2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[(int)TcgdIndex.RY], (float)this.nudTCGDRY2.Maximum), (float)this.nudTCGDRY2.Minimum);
					this.nudTCGDBX2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[(int)TcgdIndex.BX], (float)this.nudTCGDBX2.Maximum), (float)this.nudTCGDBX2.Minimum);
					this.nudTCGDBY2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[(int)TcgdIndex.BY], (float)this.nudTCGDBY2.Maximum), (float)this.nudTCGDBY2.Minimum);
					this.nudTCGDWX2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[(int)TcgdIndex.WX], (float)this.nudTCGDWX2.Maximum), (float)this.nudTCGDWX2.Minimum);
					this.nudTCGDWY2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[(int)TcgdIndex.WY], (float)this.nudTCGDWY2.Maximum), (float)this.nudTCGDWY2.Minimum);
					this.nudTCGDMX2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[(int)TcgdIndex.MX], (float)this.nudTCGDMX2.Maximum), (float)this.nudTCGDMX2.Minimum);
					this.nudTCGDMY2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[(int)TcgdIndex.MY], (float)this.nudTCGDMY2.Maximum), (float)this.nudTCGDMY2.Minimum);
					this.nudTCGDYX2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[(int)TcgdIndex.YX], (float)this.nudTCGDYX2.Maximum), (float)this.nudTCGDYX2.Minimum);
					this.nudTCGDYY2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[(int)TcgdIndex.YY], (float)this.nudTCGDYY2.Maximum), (float)this.nudTCGDYY2.Minimum);
					this.nudTCGDCX2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[(int)TcgdIndex.CX], (float)this.nudTCGDCX2.Maximum), (float)this.nudTCGDCX2.Minimum);
					this.nudTCGDCY2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[(int)TcgdIndex.CY], (float)this.nudTCGDCY2.Maximum), (float)this.nudTCGDCY2.Minimum);
					break;

				// The auto test pattern and the hue, saturation and gain for six colours, plus
				// three white-balance channels, are copied without conversion or clamping.
				case CommandCategory.ManualColorMatching:
					this.paramAutoTestPattern.Value      = this._selectedProjector.AutoTestPattern;
					this.paramColorBlueGain.Value        = this._selectedProjector.HSGGainBlue;
					this.paramColorBlueHue.Value         = this._selectedProjector.HSGHueBlue;
					this.paramColorBlueSaturation.Value  = this._selectedProjector.HSGSaturationBlue;
					this.paramColorCyanGain.Value        = this._selectedProjector.HSGGainCyan;
					this.paramColorCyanHue.Value         = this._selectedProjector.HSGHueCyan;
					this.paramColorCyanSaturation.Value  = this._selectedProjector.HSGSaturationCyan;
					this.paramColorGreenGain.Value       = this._selectedProjector.HSGGainGreen;
					this.paramColorGreenHue.Value        = this._selectedProjector.HSGHueGreen;
					this.paramColorGreenSaturation.Value = this._selectedProjector.HSGSaturationGreen;
					this.paramColorMagentaGain.Value     = this._selectedProjector.HSGGainMagenta;
					this.paramColorMagentaHue.Value      = this._selectedProjector.HSGHueMagenta;
					this.paramColorMagentaSaturation.Value = this._selectedProjector.HSGSaturationMagenta;
					this.paramColorRedGain.Value         = this._selectedProjector.HSGGainRed;
					this.paramColorRedHue.Value          = this._selectedProjector.HSGHueRed;
					this.paramColorRedSaturation.Value   = this._selectedProjector.HSGSaturationRed;
					this.paramColorYellowGain.Value      = this._selectedProjector.HSGGainYellow;
					this.paramColorYellowHue.Value       = this._selectedProjector.HSGHueYellow;
					this.paramColorYellowSaturation.Value = this._selectedProjector.HSGSaturationYellow;
					this.paramColorWBBlue.Value          = this._selectedProjector.HSGWhiteBalanceBlue;
					this.paramColorWBGreen.Value         = this._selectedProjector.HSGWhiteBalanceGreen;
					this.paramColorWBRed.Value           = this._selectedProjector.HSGWhiteBalanceRed;
					
					break;

				case CommandCategory.ColorLiftsAndGains:
					this.paramRedGain.Value              = _selectedProjector.RedGain;
					this.paramGreenGain.Value            = _selectedProjector.GreenGain;
					this.paramBlueGain.Value             = _selectedProjector.BlueGain;
					this.paramRedLift.Value              = _selectedProjector.RedLift;
					this.paramGreenLift.Value            = _selectedProjector.GreenLift;
					this.paramBlueLift.Value             = _selectedProjector.BlueLift;
					break;

				case CommandCategory.Image:
					this.paramBrightness.Value           = _selectedProjector.Brightness;
					this.paramContrast.Value             = _selectedProjector.Contrast;
					this.paramGamma.Value                = _selectedProjector.Gamma;
					this.paramHue.Value                  = _selectedProjector.Hue;
					this.paramSaturation.Value           = _selectedProjector.Saturation;
					this.paramFreeze.Value               = _selectedProjector.Freeze;
					this.paramDarkTime.Value             = _selectedProjector.DarkTime;
					break;

				// Lamps and Laser share one case, so a read of either category fills the same
				// laser controls.
				case CommandCategory.Lamps:
				case CommandCategory.Laser:
					this.paramLaserMode.Value            = (int) _selectedProjector.LaserMode;
					this.paramLaserPower.Value           = _selectedProjector.LaserPower;
					// paramHighAltitude is also written by the Setup case, so it shows whichever
					// of the two categories was copied last.
					this.paramHighAltitude.Value         = (int)_selectedProjector.HighAltitude;
					this.paramLaserHours.Value           = _selectedProjector.LaserHours;
				    // Any nonzero LaserStatus shows "On"; only 0 shows "Off".
				    this.paramLaserStatus.Value          = _selectedProjector.LaserStatus == 0 ? "Off" : "On";
					this.paramConstantBrightness.Value   = _selectedProjector.ConstantBrightness;
					break;

				case CommandCategory.Geometry:
					this.paramOverscan.Value             = (int)_selectedProjector.OverScan;
					this.paramAspectRatio.Value          = (int)_selectedProjector.AspectRatio;
					this.paramDigitalZoom.Value          = _selectedProjector.DigitalZoom;
					this.paramDigitalPan.Value           = _selectedProjector.DigitalZoomPan;
					this.paramDigitalScan.Value          = _selectedProjector.DigitalZoomScan;
                    break;

				case CommandCategory.VGASetup:
					this.paramVGATracking.Value          = _selectedProjector.VGATracking;
					this.paramVGASyncLevel.Value         = _selectedProjector.VGASyncLevel;
					this.paramVGAPhase.Value             = _selectedProjector.VGAPhase;
					break;

				case CommandCategory.Warp:
					// The integer value of ActiveWarp is used directly as the combo item index. A
					// value of -1 or at least the item count makes the ComboBox throw
					// ArgumentOutOfRangeException.
					this.cboWarpMode.SelectedIndex       = (int)_selectedProjector.ActiveWarp;
					this.paramCustomWarp.Value           = (int)_selectedProjector.WarpCustomModeEx;
					this.paramHKeystone.Value            = _selectedProjector.HorzKeystone;
					this.paramVKeystone.Value            = _selectedProjector.VertKeystone;
					this.paramRotation.Value             = _selectedProjector.Rotation;
					this.paramHorzPinBarrel.Value        = _selectedProjector.HorzPinBarrel;
					this.paramVertPinBarrel.Value        = _selectedProjector.VertPinBarrel;
					// Each corner point is split into separate X and Y controls.
					this.param4CornerULX.Value           = _selectedProjector.Corner4UL.X;
					this.param4CornerULY.Value           = _selectedProjector.Corner4UL.Y;
					this.param4CornerURX.Value           = _selectedProjector.Corner4UR.X;
					this.param4CornerURY.Value           = _selectedProjector.Corner4UR.Y;
					this.param4CornerLLX.Value           = _selectedProjector.Corner4LL.X;
					this.param4CornerLLY.Value           = _selectedProjector.Corner4LL.Y;
					this.param4CornerLRX.Value           = _selectedProjector.Corner4LR.X;
                    this.param4CornerLRY.Value           = _selectedProjector.Corner4LR.Y;
					this.paramArcTop.Value               = _selectedProjector.ArcTop;
					this.paramArcBottom.Value            = _selectedProjector.ArcBottom;
					this.paramArcLeft.Value              = _selectedProjector.ArcLeft;
					this.paramArcRight.Value             = _selectedProjector.ArcRight;
					this.paramKeystoneRotation.Value     = _selectedProjector.KeystoneRotation;
					this.paramPinBarrelKeystoneH.Value   = _selectedProjector.PinBarrelKeystoneH;
					this.paramPinBarrelKeystoneV.Value   = _selectedProjector.PinBarrelKeystoneV;
					this.paramPinBarrelRotation.Value    = _selectedProjector.PinBarrelRotation;
					break;

				case CommandCategory.Settings3D:
					this.param3DFormat.Value             = (int)_selectedProjector.Format3D;
					this.param3DDarktime.Value           = (int)_selectedProjector.DarkTime3D;
					this.param3DEyeSwap.Value            = (int)_selectedProjector.Dominance3D;
					this.param3DSyncDelay.Value          = _selectedProjector.SynchOffset3D;
					this.param3DEmitterOutControl.Value  = (int)_selectedProjector.SyncRef3D;
					this.param3DDLPLink.Value            = _selectedProjector.DLPLink3D;
					break;

				case CommandCategory.EdgeBlend:
					// The boolean status becomes 1 or 0 for the integer-valued control.
					this.paramEBStatus.Value             = _selectedProjector.EdgeBlendStatus ? 1 : 0;
					this.paramEBAlignPattern.Value       = _selectedProjector.EdgeBlendAlignPattern;
					// A width of 0 from the projector is shown as EB_WIDTH_OFF, not as 0, and any
					// other width is shown unchanged. The same rule applies to all four edges.
					this.paramEBWidthT.Value             = _selectedProjector.EdgeBlendTop == 0 ? EB_WIDTH_OFF : _selectedProjector.EdgeBlendTop;
					this.paramEBWidthB.Value             = _selectedProjector.EdgeBlendBottom == 0 ? EB_WIDTH_OFF : _selectedProjector.EdgeBlendBottom;
					this.paramEBWidthL.Value             = _selectedProjector.EdgeBlendLeft == 0 ? EB_WIDTH_OFF : _selectedProjector.EdgeBlendLeft;
					this.paramEBWidthR.Value             = _selectedProjector.EdgeBlendRight == 0 ? EB_WIDTH_OFF : _selectedProjector.EdgeBlendRight;
					this.paramEBBLUT.Value               = _selectedProjector.EdgeBlendBluTop;
					this.paramEBBLUB.Value               = _selectedProjector.EdgeBlendBluBottom;
					this.paramEBBLUL.Value               = _selectedProjector.EdgeBlendBluLeft;
					this.paramEBBLUR.Value               = _selectedProjector.EdgeBlendBluRight;
					this.paramEBBLURed.Value             = _selectedProjector.EdgeBlendBluRed;
					this.paramEBBLUGreen.Value           = _selectedProjector.EdgeBlendBluGreen;
					this.paramEBBLUBlue.Value            = _selectedProjector.EdgeBlendBluBlue;
					break;

				case CommandCategory.VideoFilters:
					this.paramSharpness.Value            = _selectedProjector.Sharpness;
					this.paramNoiseReductionLevel.Value  = (int)_selectedProjector.NoiseReductionLevel;
					break;

				case CommandCategory.Blanking:
					this.paramBlankingT.Value            = this._selectedProjector.BlankingTop;
					this.paramBlankingB.Value            = this._selectedProjector.BlankingBottom;
					this.paramBlankingL.Value            = this._selectedProjector.BlankingLeft;
					this.paramBlankingR.Value            = this._selectedProjector.BlankingRight;
					break;

				case CommandCategory.Setup:
					this.paramSetupOrientation.Value     = (int)this._selectedProjector.Orientation;
					this.paramStartupLogo.Value          = this._selectedProjector.StartupLogo;
					this.paramBlankScreen.Value          = (int)this._selectedProjector.BlankScreen;
					this.paramTrigger1.Value             = (int)this._selectedProjector.Trigger1;
					this.paramTrigger2.Value             = (int)this._selectedProjector.Trigger2;
					this.paramAutoSourceInput.Value      = this._selectedProjector.AutoSource;
					this.paramCoolingCondition.Value     = (int)this._selectedProjector.CoolingCondition;
					this.paramScreenSetting.Value        = (int)this._selectedProjector.ScreenSetting;
					// This writes the same control as the Laser case.
					this.paramHighAltitude.Value         = (int)_selectedProjector.HighAltitude;
					this.paramStandbyPowerSetup.Value    = (int)this._selectedProjector.StandbyPower;
					this.paramStandbyPeriod.Value        = (int)this._selectedProjector.StandbyPeriod;
					this.paramInstantStartup.Value       = this._selectedProjector.InstantStartup;
					break;
				
				case CommandCategory.Presets:
					this.paramMemoryPreset.Value         = (int)_selectedProjector.RecallPreset;
					break;

				case CommandCategory.Network:
					this.paramLanIP.Value                = this._selectedProjector.LanIP;
					this.paramLanSubnet.Value            = this._selectedProjector.LanSubnet;
					this.paramLanGateway.Value           = this._selectedProjector.LanGateway;
					this.paramLanDNS.Value               = this._selectedProjector.LanDNS;
					this.paramLanDHCP.Value              = this._selectedProjector.LanDHCP;
					this.paramLanAmxControl.Value        = this._selectedProjector.LanAmxControl;
					this.paramLanMac.Value               = this._selectedProjector.LanMac;
					// StandbyPower appears in two controls: paramStandbyPowerSetup in the Setup
					// case and paramStandbyPowerNetwork here.
					this.paramStandbyPowerNetwork.Value  = (int)this._selectedProjector.StandbyPower;
					break;

				case CommandCategory.Information:
					this.paramSoftVersion.Value          = this._selectedProjector.SoftVersion;
					this.paramProjectorSerial.Value      = this._selectedProjector.SerialNo;
					this.paramProjectorModel.Value       = this._selectedProjector.ModelName;
					// ActiveSource and, below, TotalHours are shown through ToString, so these
					// fields display text rather than a selectable value.
					this.paramActiveSource.Value         = _selectedProjector.ActiveSource.ToString();
					this.paramSignalInfo.Value           = this._selectedProjector.Signal;
					this.paramHRefresh.Value             = this._selectedProjector.HRefresh;
					this.paramVRefresh.Value             = this._selectedProjector.VRefresh;
					this.paramPixelClock.Value           = this._selectedProjector.PixelClock;
					this.paramTotalHours.Value           = _selectedProjector.TotalHours.ToString();
					break;

				case CommandCategory.SystemInformation:
					this.paramACVoltage.Value            = this._selectedProjector.ACVoltage;
					this.paramAtmosAltitude.Value        = this._selectedProjector.AtmosAltitude;
					this.paramAtmosPressure.Value        = this._selectedProjector.AtmosPressure;
					// The tilt, portrait, altitude and laser power readings are all shown as text
					// through ToString.
					this.paramTiltDegree.Value           = this._selectedProjector.TiltDegree.ToString();
					this.paramPortraitDegree.Value       = this._selectedProjector.PortraitDegree.ToString();
					this.paramTilt.Value                 = this._selectedProjector.Tilt.ToString();
					this.paramAltitudeInfo.Value         = this._selectedProjector.AltitudeInfo.ToString();
					this.paramLaserPowerInfo.Value        = this._selectedProjector.LaserPowerInfo.ToString();
					break;

				case CommandCategory.ThermalInformation:
					// All thermal readings and the pump speed are shown as text through ToString.
					this.paramPowerInTemp.Value          = this._selectedProjector.PowerInTemp.ToString();
					this.paramRadiatorInTemp.Value       = this._selectedProjector.RadiatorInTemp.ToString();
					this.paramDmdTemp.Value              = this._selectedProjector.DMDTemp.ToString();
					this.paramLaserBank1Temp.Value     = this._selectedProjector.LaserBank1Temp.ToString();
					this.paramLaserBank2Temp.Value     = this._selectedProjector.LaserBank2Temp.ToString();
					this.paramWaterPumpSpeed.Value       = this._selectedProjector.WaterPumpSpeed.ToString();
					break;

				case CommandCategory.ErrorInformation:
					this.paramErrorStatus.Value          = this._selectedProjector.ErrorStatus.ToString();
					this.paramErrorCode.Value            = this._selectedProjector.ErrorCode.ToString();
					break;

				// SystemConfig refills paramEBStatus and param3DFormat, which the EdgeBlend and
				// Settings3D cases also fill. Convert.ToInt32 on the boolean status gives the same
				// 1 or 0 as the EdgeBlend case.
				case CommandCategory.SystemConfig:
					this.paramEBStatus.Value             = Convert.ToInt32(_selectedProjector.EdgeBlendStatus);
					this.param3DFormat.Value             = (int)this._selectedProjector.Format3D;
					break;

				case CommandCategory.OSD:
					this.paramOSDLanguage.Value          = (int)_selectedProjector.OSDLanguage;
					this.paramOSDMenuPos.Value           = (int)_selectedProjector.OSDMenuPos;
					this.paramOSDTransparency.Value      = (int)_selectedProjector.OSDTransparency;
					this.paramOSDTimer.Value             = (int)_selectedProjector.OSDTimer;
					this.paramOSDMessageBox.Value        = _selectedProjector.OSDMessageBox;
					break;

				case CommandCategory.IR:
					this.paramInfraredEnable.Value       = this._selectedProjector.IREnable;
					this.paramInfraredCode.Value         = this._selectedProjector.IRCode;
					break;

				case CommandCategory.PIP:
					this.paramPIPMode.Value              = this._selectedProjector.PipMode;
					this.paramPIPInput.Value             = (int)this._selectedProjector.PipInput;
					this.paramPIPPosition.Value          = (int)this._selectedProjector.PipPosition;
					break;
			
				case CommandCategory.Power:
					this.paramAutoPowerOn.Value          = this._selectedProjector.AutoPowerOn;
					this.paramAutoPowerOff.Value         = this._selectedProjector.AutoPowerOff;
					// SchedulePower goes through Convert.ToInt32 to suit the integer-valued
					// control. The two schedules' day and time values are copied as they are.
					this.paramSchedulePower.Value        = Convert.ToInt32(this._selectedProjector.SchedulePower);
					this.paramSchedule1OnDay.Value       = this._selectedProjector.Schedule1OnDay;
					this.paramSchedule1OnTime.Value      = this._selectedProjector.Schedule1OnTime;
					this.paramSchedule1OffDay.Value      = this._selectedProjector.Schedule1OffDay;
					this.paramSchedule1OffTime.Value     = this._selectedProjector.Schedule1OffTime;
					this.paramSchedule2OnDay.Value       = this._selectedProjector.Schedule2OnDay;
					this.paramSchedule2OnTime.Value      = this._selectedProjector.Schedule2OnTime;
					this.paramSchedule2OffDay.Value      = this._selectedProjector.Schedule2OffDay;
					this.paramSchedule2OffTime.Value     = this._selectedProjector.Schedule2OffTime;
				    break;

				case CommandCategory.ClockAdjust:
					this.paramClockDate.Value            = _selectedProjector.Date;
					this.paramClockTime.Value            = _selectedProjector.Time;
					this.paramClockTimeZone.Value        = _selectedProjector.TimeZone;
					break;
			}
            
			// The flag is lowered after every category, including those with no case.
			this._internalChanging = false;            
		}
		
		/// <summary>
		/// Applies per-pane enabling rules using values already in the controls. Categories not
		/// listed leave their inner controls as they were. Several branches read controls filled by
		/// DisplayTaskPaneParameters, so this should follow it.
		/// </summary>
		internal void UpdateTaskPaneUI(CommandCategory category)
		{
			switch (category)
			{
				case CommandCategory.Laser:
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

				case CommandCategory.EdgeBlend:
					this.UpdateEdgeBlendTaskPaneUI();
					break;

				case CommandCategory.Settings3D:
					this.UpdateSettings3DTaskPaneUI();
					break;

				case CommandCategory.PIP:
					this.UpdatePIPTaskPaneUI();
					break;

				case CommandCategory.Network:
					this.UpdateNetworkPanelUI();
				    break;

			    case CommandCategory.Geometry:
			        UpdateGeometryPanelUI();
			        break;

				case CommandCategory.Blanking:
					this.UpdateBlankingTaskPaneUI();
					break;

				case CommandCategory.SystemConfig:
					this.UpdateSystemConfigTaskPaneUI();
					break;

				case CommandCategory.ErrorInformation:
					this.UpdateErrorInformationTaskPaneUI();
					break;
			}			
		}

		/// <summary>
		/// Laser power is editable only in Custom mode with constant brightness off, and constant
		/// brightness is editable only in Custom mode. For example, Custom with constant brightness
		/// on disables power but keeps the checkbox enabled, while any other mode disables both.
		/// </summary>
		internal void UpdateLaserTaskPaneUI()
		{
			LaserMode mode = (LaserMode) this.paramLaserMode.Value;
			bool constantBrightness = this.paramConstantBrightness.Value;

			this.paramLaserPower.Enabled = ((mode == LaserMode.Custom) && !constantBrightness);
			this.paramConstantBrightness.Enabled = mode == LaserMode.Custom;
		}

		/// <summary>
		/// Disables every route into VGA setup, meaning the four links and the pane itself,
		/// whatever input is selected. Once this runs, the VGA pane cannot be reached from these
		/// links.
		/// </summary>
		internal void UpdateInputTaskPaneUI()
		{
			this.linkVGASetup.Enabled = false;
			this.linkInputVGASetup.Enabled = false;
			this.linkImageVGASetup.Enabled = false;
			this.linkSetupVGA.Enabled = false;
			this.taskPaneVGASetup.Enabled = false;
		}

        /// <summary>
        /// Enables colour controls from the 3D format and colour mode already held in the controls.
        /// param3DFormat is filled by Settings3D or SystemConfig reads, so this uses whichever of
        /// those was copied last. Any nonzero format disables colour temperature, the three
        /// sub-pane links and the auto test pattern.
        /// </summary>
        internal void UpdateColorTaskPaneUI()
        {
            if (this.param3DFormat.Value != 0)
            {
                this.paramColorTemp.Enabled = false;
                this.paramColorMode.Enabled = false;
                this.linkColorColorMax.Enabled = false;
                this.linkColorManualColorMatching.Enabled = false;
                this.linkColorLiftsAndGains.Enabled = false;
                this.paramAutoTestPattern.Enabled = false;
            }
            else
            {
                this.paramColorMode.Enabled = true;
                // Each known mode leaves at most one route usable. Mode 0 enables only the
                // ColorMax link, mode 1 enables the manual colour matching link together with the
                // auto test pattern, mode 2 enables only colour temperature, and mode 3 enables
                // only the lifts and gains link.
                switch ((int)this.paramColorMode.Value)
                {
                    case 0:
                        this.paramColorTemp.Enabled = false;
                        this.linkColorColorMax.Enabled = true;
                        this.linkColorManualColorMatching.Enabled = false;
                        this.linkColorLiftsAndGains.Enabled = false;
                        this.paramAutoTestPattern.Enabled = false;
                        break;

                    case 1:             // Manual Color Matching
                        this.paramColorTemp.Enabled = false;
                        this.linkColorColorMax.Enabled = false;
                        this.linkColorManualColorMatching.Enabled = true;
                        this.linkColorLiftsAndGains.Enabled = false;
                        this.paramAutoTestPattern.Enabled = true;
                        break;

                    case 2:
                        this.paramColorTemp.Enabled = true;
                        this.linkColorColorMax.Enabled = false;
                        this.linkColorManualColorMatching.Enabled = false;
                        this.linkColorLiftsAndGains.Enabled = false;
                        this.paramAutoTestPattern.Enabled = false;
                        break;

                    case 3:             // Lifts & Gains
                        this.paramColorTemp.Enabled = false;
                        this.linkColorColorMax.Enabled = false;
                        this.linkColorManualColorMatching.Enabled = false;
                        this.linkColorLiftsAndGains.Enabled = true;
                        this.paramAutoTestPattern.Enabled = false;
                        break;

                    // Any other mode value leaves every control's enabled state as the previous
                    // call set it.
                    default:        // Not Defined
                        break;
                }
            }
        }
    }
}
