/*
 * Fills the settings panel's task panes from the selected projector's stored values and decides
 * which panes and controls can be used. Reads start through BeginReadCategorySettings or
 * RefreshCategorySettings. Each passes an AsyncStateData holding the category, the view and, for
 * pane reads, the pane, and names Projector_ReadCategoryAsyncCallback for completion. When a begin
 * call returns true, DisplayTaskPaneParameters copies values into controls and UpdateTaskPaneUI
 * sets the enabled states that depend on them; otherwise the pane is disabled behind a busy
 * message. Every method works from the shared _selectedProjector and _selectedView, and value
 * copying runs with _internalChanging raised.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DRATEREX.Controls;
using DRATEREX.Projector.Properties;
using DRATEREX.Projector.Warp;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.SatelliteInsightHead4K3D360 {
	public partial class TasksControl : UserControl, ITasksControl {
		#region ITasksControl Interface
		/// <summary>
		/// Starts a SystemConfig read with no pane in the state, so only the system configuration
		/// control is refreshed. Does nothing when no projector is selected.
		/// </summary>
		internal void ReadProjectorConfiguration() {
			if (_selectedProjector == null) return;

			// The null pane marks this as a configuration read rather than one tied to a visible
			// task pane.
			AsyncStateData state = new AsyncStateData(CommandCategory.SystemConfig, _selectedView, null);
			// A true result is treated as values being ready now, so they are shown at once; on
			// false the callback is left to show them when the read completes.
			if (_selectedProjector.BeginReadCategorySettings(
					CommandCategory.SystemConfig,
					Projector_ReadCategoryAsyncCallback,
					state)) {
				DisplayTaskPaneParameters(CommandCategory.SystemConfig);
				UpdateTaskPaneUI(CommandCategory.SystemConfig);
			}
		}

		/// <summary>
		/// Same SystemConfig read as ReadProjectorConfiguration, but first clears the category when
		/// the video software version or video board id has not been filled in, so those two values
		/// get read again.
		/// </summary>
		private void ReadVideoSoftwareVersionAndBoardId() {
			if (_selectedProjector == null) return;

			// The test is against string.Empty, so a null version or id does not equal it and does
			// not trigger the reset.
			if (_selectedProjector.VideoSoftwareVersion == string.Empty ||
				_selectedProjector.VideoBoardId == string.Empty) {
				// ResetCategorySettings runs before BeginReadCategorySettings; reversing the order
				// would reset after the read had already been started.
				_selectedProjector.ResetCategorySettings(CommandCategory.SystemConfig);
			}

			AsyncStateData state = new AsyncStateData(CommandCategory.SystemConfig, _selectedView, null);
			if (_selectedProjector.BeginReadCategorySettings(
					CommandCategory.SystemConfig,
					Projector_ReadCategoryAsyncCallback,
					state)) {
				DisplayTaskPaneParameters(CommandCategory.SystemConfig);
				UpdateTaskPaneUI(CommandCategory.SystemConfig);
			}
		}

		/// <summary>
		/// Makes the given pane the visible one and reads its category, taken from the pane's Tag.
		/// A pane tagged None is shown without any read. Unlike the other read methods, this one
		/// has no null check on _selectedProjector.
		/// </summary>
		internal void DisplayTaskPane(Panel taskPane) {
			CommandCategory category = (CommandCategory)taskPane.Tag;
			panelGroupContainer.SelectedPanel = taskPane;
			if (category != CommandCategory.None) {
				// The pane goes into the state so the completion callback can find the pane it
				// must update.
				AsyncStateData state = new AsyncStateData(category, _selectedView, taskPane);
				if (_selectedProjector.BeginReadCategorySettings(
						category,
						Projector_ReadCategoryAsyncCallback,
						state)) {
					DisplayTaskPaneParameters(category);
					UpdateTaskPaneUI(category);
					// Enabling follows the model, connection and lock rules in IsTaskPaneEnabled,
					// not merely the fact that the read succeeded.
					taskPane.Enabled = IsTaskPaneEnabled(category);
				} else {
					// The category name goes into the message, so a Lamps read shows "Reading
					// Lamps...". The pane stays disabled until the read finishes elsewhere.
					_selectedView.BusyText = "Reading " + category + "...";
					taskPane.Enabled = false;
				}
			}
		}

		/// <summary>
		/// Forces a fresh read of the pane's category. It always disables the pane and shows the
		/// busy text first, and ignores any result from RefreshCategorySettings, so the callback
		/// alone restores the pane.
		/// </summary>
		internal void RefreshTaskPane(Panel taskPane) {
			if (_selectedProjector == null) return;

			CommandCategory category = (CommandCategory)taskPane.Tag;
			panelGroupContainer.SelectedPanel = taskPane;
			_selectedView.BusyText = "Reading " + category + "...";
			taskPane.Enabled = false;

			AsyncStateData state = new AsyncStateData(category, _selectedView, taskPane);
			_selectedProjector.RefreshCategorySettings(category, Projector_ReadCategoryAsyncCallback, state);
		}

		/// <summary>
		/// Sets the one-time enabled state of feature panes and links for the connected model. It
		/// also extends the input list and puts the gamut table control at Full until a Color read
		/// replaces it.
		/// </summary>
		private void InitializeTaskPanes(ProjectorViewElement viewElement) {
			#region Projector 3D Support
			bool is3DProjector = viewElement.Projector.Is3DProjector;
			// The 3D pane and its link follow the projector's Is3DProjector flag together,
			// matching the Settings3D rule in IsTaskPaneEnabled.
			taskPane3D.Enabled = is3DProjector;
			link3DSettings.Enabled = is3DProjector;
			#endregion

			InitializeInput(viewElement);

			#region Projector PIP Support
			// hasPIP is a constant false here, so the PIP link and pane are always disabled for
			// this model.
			bool hasPIP = false;
			linkPIPMode.Enabled = hasPIP;
			taskPanePIP.Enabled = hasPIP;
			#endregion

			#region Projector EB Support
			// Edge blending is the inverse of PIP support; because hasPIP is false, all four edge
			// blend panes and the link are always enabled.
			bool hasBLU = !hasPIP;

			linkEdgeBlend.Enabled = hasBLU;
			taskPaneEB.Enabled = hasBLU;
			taskPaneEBBLU.Enabled = hasBLU;
			taskPaneEBBLUR.Enabled = hasBLU;
			taskPaneEBWidth.Enabled = hasBLU;
			#endregion

			#region Projector Blanking Support
			// disable blanking task if not supported
			linkGeometryBlanking.Enabled = viewElement.Projector.SupportsBlanking;
			#endregion

			#region Projector Lamps
			// Suspending layout around the visibility change lets the lamp group lay itself out
			// once, on ResumeLayout(true).
			groupLamps.SuspendLayout();
			paramLamp1Serial.Visible = true;
			groupLamps.ResumeLayout(true);
			#endregion

			// This starting value stays until a Color read, which overwrites it from the
			// projector's GamutTable.
			paramGamutTable.Value = (int) Gamut.Empty;
		}

		/// <summary>
		/// Adds the two dual-pipe inputs to the input selector when its list is short. The list is
		/// built from paramInput.DisplayNames after the parameter is bound to
		/// ProjectorCommand.Input. Each extra name goes to both DisplayNames and Items so the two
		/// stay in step.
		/// </summary>
		private void InitializeInput(ProjectorViewElement viewElement) {
			string displayPortDualPipe = "Display Port DualPipe EW";
			string hdmiDualPipe = "HDMI DualPipe LR";
			paramInput.Parameter = ProjectorCommand.Input;
			List<string> inputs = new List<string>(paramInput.DisplayNames);
			// The count checks make repeat calls harmless. With 4 names, both entries are added to
			// reach 6; with 5, only the HDMI entry is added; with 6 or more, nothing changes.
			if (inputs.Count < 5) {
				inputs.Add(displayPortDualPipe);
				paramInput.DisplayNames = inputs.ToArray();
				paramInput.Items.Add(displayPortDualPipe);
			}
			if (inputs.Count < 6) {
				inputs.Add(hdmiDualPipe);
				paramInput.DisplayNames = inputs.ToArray();
				paramInput.Items.Add(hdmiDualPipe);
			}
		}

		/// <summary>
		/// Panel version of the enable check. A pane with no Tag is judged as category None, which
		/// passes the connection and lock checks and then falls to the default case.
		/// </summary>
		internal bool IsTaskPaneEnabled(Panel taskPane) {
			if (taskPane.Tag == null) return IsTaskPaneEnabled(CommandCategory.None);
			CommandCategory category = (CommandCategory)taskPane.Tag;
			return IsTaskPaneEnabled(category);
		}

		/// <summary>
		/// The rules run in this order: no view or projector, disconnected, or locked means false;
		/// Blanking needs blanking support; Settings3D needs a 3D projector. A fixed list of
		/// categories is never enabled on this model, and every other category is enabled.
		/// </summary>
		public bool IsTaskPaneEnabled(CommandCategory category) {
			if (_selectedView == null || _selectedProjector == null) return false;
			if (!_selectedView.IsProjectorConnected) return false;
			if (_selectedView.Locked) return false;

			switch (category) {
				case CommandCategory.Blanking:
					if (!_selectedProjector.SupportsBlanking) return false;
					break;
				case CommandCategory.Settings3D:
					if (!_selectedProjector.Is3DProjector) return false;
					break;
				// These categories return false before any projector check, so their panes stay
				// disabled even though DisplayTaskPaneParameters still has cases that fill some of
				// them.
				case CommandCategory.TestPattern:
				case CommandCategory.EdgeBlend:
				case CommandCategory.EdgeBlendWidth:
				case CommandCategory.EdgeBlendBLU:
				case CommandCategory.EdgeBlendBLUR:
				case CommandCategory.Warp:
				case CommandCategory.PIP:
				case CommandCategory.Laser:
				case CommandCategory.VideoFilters:
				case CommandCategory.InputConfig:
				case CommandCategory.Diagnostics:
				case CommandCategory.SizePosition:
				case CommandCategory.Presets:
					return false;
				default:
					break;
			}
			return true;
		}

		/// <summary>
		/// Copies the projector's current values for one category into that pane's controls.
		/// Unknown categories do nothing. No device command is sent here; all values come from
		/// properties on _selectedProjector.
		/// </summary>
		internal void DisplayTaskPaneParameters(CommandCategory category) {
			if (_selectedProjector == null) return;

			// _internalChanging stays raised for the whole switch and is cleared at the end, so
			// code reading it can tell these value changes from user edits.
			_internalChanging = true;

			switch (category) {
				case CommandCategory.Input:
					// Re-running the input setup makes sure the two extra entries exist before an
					// index up to 6 is assigned.
					InitializeInput(SelectedView);

					// Maps device input codes to list positions: 0 to 3 map to themselves, and 6,
					// 7 and 8 map to 4, 5 and 6. Codes 4, 5 or any other value leave the selection
					// as it was.
					switch (_selectedProjector.Input) {
						case 0:
							paramInput.Value = 0;
							break;
						case 1:
							paramInput.Value = 1;
							break;
						case 2:
							paramInput.Value = 2;
							break;
						case 3:
							paramInput.Value = 3;
							break;
						case 6:
							paramInput.Value = 4;
							break;
						case 7:
							paramInput.Value = 5;
							break;
						case 8:
							paramInput.Value = 6;
							break;
						default:
							break;
					}
					paramTestPattern.Value = (int)_selectedProjector.TestPattern;
					// White through NativeWhite map to positions 0 to 9; the remaining patterns
					// map to the EBMASK_K to EBMASK_O constants. An unlisted pattern leaves the
					// control unchanged.
					switch (_selectedProjector.FormatterPattern) {
						case FormatterPattern.White:
							paramFormatterPattern.Value = 0;
							break;
						case FormatterPattern.Black:
							paramFormatterPattern.Value = 1;
							break;
						case FormatterPattern.Green:
							paramFormatterPattern.Value = 2;
							break;
						case FormatterPattern.Red:
							paramFormatterPattern.Value = 3;
							break;
						case FormatterPattern.Blue:
							paramFormatterPattern.Value = 4;
							break;
						case FormatterPattern.Checker:
							paramFormatterPattern.Value = 5;
							break;
						case FormatterPattern.Align:
							paramFormatterPattern.Value = 6;
							break;
						case FormatterPattern.hRamp:
							paramFormatterPattern.Value = 7;
							break;
						case FormatterPattern.VRamp:
							paramFormatterPattern.Value = 8;
							break;
						case FormatterPattern.NativeWhite:
							paramFormatterPattern.Value = 9;
							break;
						case FormatterPattern.NativeBlack:
							paramFormatterPattern.Value = EBMASK_K;
							break;
						case FormatterPattern.NativeGreen:
							paramFormatterPattern.Value = EBMASK_L;
							break;
						case FormatterPattern.NativeRed:
							paramFormatterPattern.Value = EBMASK_M;
							break;
						case FormatterPattern.NativeBlue:
							paramFormatterPattern.Value = EBMASK_N;
							break;
						case FormatterPattern.Off:
							paramFormatterPattern.Value = EBMASK_O;
							break;
						default:
							break;
					}
					break;
				case CommandCategory.Lens:
					// Lens calibration is turned off for model ids 0 to 4 and for 21 and 22. For
					// example, id 3 disables the button and id 5 enables it.
					ModelType type = _selectedProjector.Information.ModelID;
					int modelId = (int)type;
					if ((modelId >= 0 && modelId <= 4) || modelId == 21 || modelId == 22) {
						buttonLensCalibrate.Enabled = false;
					} else {
						buttonLensCalibrate.Enabled = true;
					}
					break;
				case CommandCategory.Image:
					// When brightness is not enabled on the projector, the control shows the
					// parameter table's default rather than the stored value; contrast follows the
					// same rule just below.
					if (_selectedProjector.IsBrightnessEnabled) {
						paramBrightness.Value = _selectedProjector.Brightness;
					} else {
						paramBrightness.Value = ProjectorParameters.Parameters[ProjectorCommand.Brightness].Default;
					}
					if (_selectedProjector.IsContrastEnabled) {
						paramContrast.Value = _selectedProjector.Contrast;
					} else {
						paramContrast.Value = ProjectorParameters.Parameters[ProjectorCommand.Contrast].Default;
					}

					paramGamma.Value = _selectedProjector.Gamma;
					paramHue.Value = _selectedProjector.Hue;
					paramSaturation.Value = _selectedProjector.Saturation;
					paramBlackLevelOffset.Value = (int)_selectedProjector.BlackLevelOffset;
					break;
				case CommandCategory.Color:
					paramGamutTable.Value = (int)_selectedProjector.GamutTable;
					paramRedLift.Value = _selectedProjector.RedLift;
					paramGreenLift.Value = _selectedProjector.GreenLift;
					paramBlueLift.Value = _selectedProjector.BlueLift;
					paramRedGain.Value = _selectedProjector.RedGain;
					paramGreenGain.Value = _selectedProjector.GreenGain;
					paramBlueGain.Value = _selectedProjector.BlueGain;
					paramRedDMD.Value = _selectedProjector.RedDMD;
					paramGreenDMD.Value = _selectedProjector.GreenDMD;
					paramBlueDMD.Value = _selectedProjector.BlueDMD;
					// Each CSC coefficient is clamped to the range -4 to 3.9999 before the decimal
					// conversion. A stored 5.2 shows as 3.9999, -7 shows as -4, and 1.5 passes
					// through unchanged.
					nudCSC1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.CSCMatrix[0], 3.9999f), -4);
					nudCSC2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.CSCMatrix[1], 3.9999f), -4);
					nudCSC3.Value = (decimal)Math.Max(Math.Min(_selectedProjector.CSCMatrix[2], 3.9999f), -4);
					nudCSC4.Value = (decimal)Math.Max(Math.Min(_selectedProjector.CSCMatrix[3], 3.9999f), -4);
					nudCSC5.Value = (decimal)Math.Max(Math.Min(_selectedProjector.CSCMatrix[4], 3.9999f), -4);
					nudCSC6.Value = (decimal)Math.Max(Math.Min(_selectedProjector.CSCMatrix[5], 3.9999f), -4);
					nudCSC7.Value = (decimal)Math.Max(Math.Min(_selectedProjector.CSCMatrix[6], 3.9999f), -4);
					nudCSC8.Value = (decimal)Math.Max(Math.Min(_selectedProjector.CSCMatrix[7], 3.9999f), -4);
					nudCSC9.Value = (decimal)Math.Max(Math.Min(_selectedProjector.CSCMatrix[8], 3.9999f), -4);
					// The last three CSC entries use a separate 0 to 255 range, so 300 shows as
					// 255 and -3 as 0.
					nudCSy.Value = (decimal)Math.Max(Math.Min(_selectedProjector.CSCMatrix[9], 255), 0);
					nudCSCb.Value = (decimal)Math.Max(Math.Min(_selectedProjector.CSCMatrix[EBMASK_K], 255), 0);
					nudCSCr.Value = (decimal)Math.Max(Math.Min(_selectedProjector.CSCMatrix[EBMASK_L], 255), 0);
					break;
				case CommandCategory.ColorMax:
					// Every TCGD and MCGD value is clamped to 0 to 1 before display; 1.2 shows as
					// 1 and -0.1 as 0.
					nudTCGDGX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[0], 1), 0);
					nudTCGDGY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[1], 1), 0);
					nudTCGDRX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[2], 1), 0);
					nudTCGDRY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[3], 1), 0);
					nudTCGDBX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[4], 1), 0);
					nudTCGDBY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[5], 1), 0);
					nudTCGDWX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[6], 1), 0);
					nudTCGDWY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[7], 1), 0);
					nudMCGDGX.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[0], 1), 0);
					nudMCGDGY.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[1], 1), 0);
					nudMCGDRX.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[2], 1), 0);
					nudMCGDRY.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[3], 1), 0);
					nudMCGDBX.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[4], 1), 0);
					nudMCGDBY.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[5], 1), 0);
					nudMCGDWX.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[6], 1), 0);
					nudMCGDWY.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[7], 1), 0);
					break;
				case CommandCategory.TimeOffDay:
					paramTODGlobal.Value = _selectedProjector.TodGlobal;
					paramTODRed.Value = _selectedProjector.TodRed;
					paramTODGreen.Value = _selectedProjector.TodGreen;
					paramTODBlue.Value = _selectedProjector.TodBlue;
					paramTODIR.Value = _selectedProjector.TodIR;
					break;
				case CommandCategory.Geometry:
					paramAspectRatio.Value = (int)_selectedProjector.AspectRatio;
					paramOverscan.Value = (int)_selectedProjector.OverScan;
					paramScalerEnabled.Value = _selectedProjector.ScalerEnabled;
					paramScalerCoords.Value = _selectedProjector.ScalerCoordinates;
					break;
				case CommandCategory.Blanking:
					paramBlankingCoords.Value = _selectedProjector.BlankingCoordinates;
					break;
				// This case still fills the size and position controls, although IsTaskPaneEnabled
				// keeps that pane disabled.
				case CommandCategory.SizePosition:
					paramHPos.Value = _selectedProjector.HorzPosition;
					paramVPos.Value = _selectedProjector.VertPosition;
					paramHSize.Value = _selectedProjector.HorzSize;
					paramVSize.Value = _selectedProjector.VertSize;
					paramSizePosEnable.Value = _selectedProjector.SizePositionEnable;
					paramSizePosScope.Value = (int)_selectedProjector.SizePositionScope;
					paramAspectLock.Value = _selectedProjector.SizePositionAspectLock;
					break;
				case CommandCategory.EdgeBlend:
					paramEBMode.Value = (int)_selectedProjector.EdgeBlendBlending;
					paramEBSCurveLevel.Value = _selectedProjector.ScurvePower;
					paramEBSegmentation.Value = _selectedProjector.Segmentation;

					// Array size and position are refilled by every edge blend category, because
					// the four edge blend panes share these controls.
					paramEBArrayWidth.Value = _selectedProjector.ArrayWidth;
					paramEBArrayHeight.Value = _selectedProjector.ArrayHeight;
					paramEBHPosition.Value = _selectedProjector.ArrayHSet;
					paramEBVPosition.Value = _selectedProjector.ArrayVSet;
					break;

				case CommandCategory.EdgeBlendWidth:
					paramEBArrayWidth.Value = _selectedProjector.ArrayWidth;
					paramEBArrayHeight.Value = _selectedProjector.ArrayHeight;
					paramEBHPosition.Value = _selectedProjector.ArrayHSet;
					paramEBVPosition.Value = _selectedProjector.ArrayVSet;

					paramEBWidthL.Value = _selectedProjector.EdgeBlendL;
					paramEBWidthT.Value = _selectedProjector.EdgeBlendT;
					paramEBWidthR.Value = _selectedProjector.EdgeBlendR;
					paramEBWidthB.Value = _selectedProjector.EdgeBlendB;
					break;

				case CommandCategory.EdgeBlendBLU:
					paramEBArrayWidth.Value = _selectedProjector.ArrayWidth;
					paramEBArrayHeight.Value = _selectedProjector.ArrayHeight;
					paramEBHPosition.Value = _selectedProjector.ArrayHSet;
					paramEBVPosition.Value = _selectedProjector.ArrayVSet;

					paramEBBLUT.Value = _selectedProjector.EdgeBlendBluT;
					paramEBBLUTL.Value = _selectedProjector.EdgeBlendBluTL;
					paramEBBLUTR.Value = _selectedProjector.EdgeBlendBluTR;
					paramEBBLUUnBlended.Value = _selectedProjector.EdgeBlendBluUnblended;
					paramEBBLUML.Value = _selectedProjector.EdgeBlendBluMiddleL;
					paramEBBLUMR.Value = _selectedProjector.EdgeBlendBluMiddleR;
					paramEBBLUB.Value = _selectedProjector.EdgeBlendBluB;
					paramEBBLUBL.Value = _selectedProjector.EdgeBlendBluBL;
					paramEBBLUBR.Value = _selectedProjector.EdgeBlendBluBR;
					break;

				case CommandCategory.EdgeBlendBLUR:
					paramEBArrayWidth.Value = _selectedProjector.ArrayWidth;
					paramEBArrayHeight.Value = _selectedProjector.ArrayHeight;
					paramEBHPosition.Value = _selectedProjector.ArrayHSet;
					paramEBVPosition.Value = _selectedProjector.ArrayVSet;

					// The reduced blend corners are points, each split into separate X and Y
					// controls.
					paramEBBLURTLX1.Value = _selectedProjector.EdgeBlendBluReducedTLXY1.X;
					paramEBBLURTLY1.Value = _selectedProjector.EdgeBlendBluReducedTLXY1.Y;
					paramEBBLURTRX2.Value = _selectedProjector.EdgeBlendBluReducedTRXY2.X;
					paramEBBLURTRY2.Value = _selectedProjector.EdgeBlendBluReducedTRXY2.Y;
					paramEBBLURBLX3.Value = _selectedProjector.EdgeBlendBluReducedBLXY3.X;
					paramEBBLURBLY3.Value = _selectedProjector.EdgeBlendBluReducedBLXY3.Y;
					paramEBBLURBRX4.Value = _selectedProjector.EdgeBlendBluReducedBRXY4.X;
					paramEBBLURBRY4.Value = _selectedProjector.EdgeBlendBluReducedBRXY4.Y;
					break;

				case CommandCategory.Warp:
					paramHKeyStone.Value = _selectedProjector.HorzKeystone;
					paramVKeystone.Value = _selectedProjector.VertKeystone;
					paramRotation.Value = _selectedProjector.Rotation;
					paramPincushion.Value = _selectedProjector.PinBarrel;
					// Each four-corner point is likewise shown as separate X and Y controls.
					param4CornerULX.Value = _selectedProjector.Corner4UL.X;
					param4CornerULY.Value = _selectedProjector.Corner4UL.Y;
					param4CornerURX.Value = _selectedProjector.Corner4UR.X;
					param4CornerURY.Value = _selectedProjector.Corner4UR.Y;
					param4CornerLLX.Value = _selectedProjector.Corner4LL.X;
					param4CornerLLY.Value = _selectedProjector.Corner4LL.Y;
					param4CornerLRX.Value = _selectedProjector.Corner4LR.X;
					param4CornerLRY.Value = _selectedProjector.Corner4LR.Y;
					break;

				case CommandCategory.PIP:
					paramPIPMode.Value = (int)_selectedProjector.PipMode;
					paramPIPInput.Value = (int)_selectedProjector.PipInput;
					paramPIPSize.Value = (int)_selectedProjector.PipSize;
					paramPIPPosition.Value = (int)_selectedProjector.PipPosition;
					paramPIPCustomHPosition.Value = _selectedProjector.PipHposition;
					paramPIPCustomVPosition.Value = _selectedProjector.PipVposition;
					break;

				case CommandCategory.Settings3D:
					param3DEnable.Value = _selectedProjector.Enable3D;
					param3DFormat.Value = (int)_selectedProjector.Format3D;
					param3DFrameRate.Value = (int)_selectedProjector.FrameMultiplier3D;
					param3DDarktime.Value = _selectedProjector.DarkTime3D;
					param3DSyncOffset.Value = _selectedProjector.SynchOffset3D;
					param3DSourceDominance.Value = (int)_selectedProjector.Dominance3D;
					param3DSyncOutEnable.Value = _selectedProjector.SyncOutEnable3D;
					param3DSyncOutPolarity.Value = (int)_selectedProjector.SyncOutPolarity3D;
					param3DSyncInEnable.Value = _selectedProjector.SyncInEnable3D;
					param3DSyncInPolarity.Value = (int)_selectedProjector.SyncInPolarity3D;
					break;

				case CommandCategory.Lamps:
					paramLamp1Hours.Value = _selectedProjector.Lamp1Hours;
					// The lamp start count is shown as text formatted with "G", not as a number.
					paramLamp1Starts.Value = _selectedProjector.Lamp1Starts.ToString("G");
					// Lamp power is raised to at least 30 for display: a stored 20 shows as 30 and
					// 45 shows as 45.
					paramLampPower.Value = Math.Max(_selectedProjector.LampPower, 30);
					break;

				case CommandCategory.VideoFilters:
					paramSharpness.Value = _selectedProjector.Sharpness;
					paramDetail.Value = _selectedProjector.Detail;

					paramLumaFilter.Value = (int)_selectedProjector.LtiLevel;
					paramChromaFilter.Value = (int)_selectedProjector.CtiLevel;
					paramRecursiveNR.Value = (int)_selectedProjector.TrnrLevel;
					paramMpegNR.Value = (int)_selectedProjector.MnrLevel;
					paramCCS.Value = _selectedProjector.CcsEnabled;
					break;
				case CommandCategory.InputConfig:
					paramDigitalColorSpace.Value = (int)_selectedProjector.DigitalColorSpace;
					paramDigitalRange.Value = (int)_selectedProjector.DigitalRange;
					paramDVIPort.Value = (int)_selectedProjector.DviPort;
					paramDVIBoostEQ.Value = _selectedProjector.DviBoostEq;

					paramCompColorSpace.Value = (int)_selectedProjector.ComponentColorSpace;
					paramCompSyncType.Value = (int)_selectedProjector.ComponentSyncType;

					param3GSDI.Value = (int)_selectedProjector.Stream3GSDI;
					break;
				case CommandCategory.Network:
					paramLanIP.Value = _selectedProjector.LanIP;
					paramLanSubnet.Value = _selectedProjector.LanSubnet;
					paramLanDHCP.Value = _selectedProjector.LanDHCP;
					paramControlIP.Value = _selectedProjector.ControlIP;
					paramControlSubnet.Value = _selectedProjector.ControlSubnet;
					paramControlDHCP.Value = _selectedProjector.ControlDHCP;
					break;
				case CommandCategory.Information:
					paramProjectorModel.Value = _selectedProjector.ModelName;
					paramProjectorSerial.Value = _selectedProjector.SerialNo;
					paramSoftwareVer.Value = _selectedProjector.SoftwareVersion;
					paramFirmwareVer.Value = _selectedProjector.FirmwareVersion;
					paramFactoryROM.Value = _selectedProjector.ROMVersion;
					paramBoardID.Value = _selectedProjector.BoardID;
					paramLensVer.Value = _selectedProjector.LensVersion;
					paramSeqVer.Value = _selectedProjector.SequenceVersion;
					paramLamp1Serial.Value = _selectedProjector.Lamp1SerialNo;
					paramVideoSoftwareVersion.Value = _selectedProjector.VideoSoftwareVersion;
					paramVideoBoardId.Value = _selectedProjector.VideoBoardId;

					// The 3D firmware and board id are filled only for 3D projectors; on other
					// models those controls keep whatever they held before.
					if (_selectedProjector.Is3DProjector) {
						param3DFirmwareVer.Value = _selectedProjector.FirmwareVersion3D;
						param3DBoardID.Value = _selectedProjector.BoardID3D;
					}
					break;
				case CommandCategory.VGASetup:
					paramVGAPhase.Value = _selectedProjector.VGAPhase;
					paramHSamples.Value = _selectedProjector.VGASamples;
					break;
				case CommandCategory.Diagnostics:
					// Both temperatures are shown as text with " °C" appended, for example 41
					// becomes "41 °C".
					paramInletTemp.Value = $"{_selectedProjector.InletTemp} °C";
					paramDMDTemp.Value = $"{_selectedProjector.DmdTemp} °C";
					break;
				case CommandCategory.Setup:
					paramSetupOrientation.Value = (int)_selectedProjector.Orientation;
					paramSetupDisplayMode.Value = (int)_selectedProjector.Latency;
					paramSystemConfig.Value = (int)_selectedProjector.SystemConfig;
					paramPower.Value = _selectedProjector.Power;
					paramPicMute.Value = _selectedProjector.Shutter;
					paramIRAddress.Value = _selectedProjector.IrAddress;
					break;
				// A SystemConfig read refreshes only this one control, which the Setup case also
				// fills.
				case CommandCategory.SystemConfig:
					paramSystemConfig.Value = (int)_selectedProjector.SystemConfig;
					break;
				default:
					break;
			}

			_internalChanging = false;
		}

		/// <summary>
		/// Sets the enabled states that depend on values already shown, so it runs after
		/// DisplayTaskPaneParameters. Color, ColorMax, ManualColorMatching and Settings3D have no
		/// dependent controls. The four edge blend categories share one updater, and any other
		/// category does nothing.
		/// </summary>
		internal void UpdateTaskPaneUI(CommandCategory category) {
			switch (category) {
				case CommandCategory.Color:
				case CommandCategory.ColorMax:
				case CommandCategory.ManualColorMatching:
				case CommandCategory.Settings3D:
					break;

				case CommandCategory.Geometry:
					UpdateGeometryConfigTaskPaneUI();
					break;

				case CommandCategory.Image:
					UpdateImageTaskPaneUI();
					break;
				case CommandCategory.Lamps:
					UpdateLampTaskPaneUI();
					break;
				case CommandCategory.Warp:
					UpdateWarpTaskPaneUI();
					break;

				case CommandCategory.PIP:
					UpdatePIPTaskPaneUI();
					break;

				case CommandCategory.SizePosition:
					UpdateSizePositionTaskPaneUI();
					break;
				case CommandCategory.EdgeBlend:
				case CommandCategory.EdgeBlendWidth:
				case CommandCategory.EdgeBlendBLU:
				case CommandCategory.EdgeBlendBLUR:
					UpdateEdgeBlendTaskPaneUI();
					break;

				case CommandCategory.SystemConfig:
					UpdateSystemConfigTaskPaneUI();
					break;
				default:
					break;
			}
		}

		/// <summary>
		/// Refreshes the brightness and contrast controls using the same enabled-or-default rule as
		/// the Image case. Each assignment is wrapped in its own _internalChanging set and clear.
		/// </summary>
		internal void UpdateImageTaskPaneUI() {
			if (_selectedProjector.IsBrightnessEnabled) {
				_internalChanging = true;
				paramBrightness.Value = _selectedProjector.Brightness;
				_internalChanging = false;
			} else {
				_internalChanging = true;
				paramBrightness.Value = ProjectorParameters.Parameters[ProjectorCommand.Brightness].Default;
				_internalChanging = false;
			}
			if (_selectedProjector.IsContrastEnabled) {
				_internalChanging = true;
				paramContrast.Value = _selectedProjector.Contrast;
				_internalChanging = false;
			} else {
				_internalChanging = true;
				paramContrast.Value = ProjectorParameters.Parameters[ProjectorCommand.Contrast].Default;
				_internalChanging = false;
			}
		}

		/// <summary>
		/// Enables PIP controls only when the system config is PIP; in any other config,
		/// their enabled states are left as they were.
		/// </summary>
		internal void UpdatePIPTaskPaneUI() {
			if (_selectedProjector.SystemConfig == SystemConfig.PIP) {
				// Reads the control values rather than the projector, so the states follow what
				// the user has selected on screen.
				bool pipEnabled = paramPIPMode.Value != (int)PipMode.Off;
				paramPIPInput.Enabled = pipEnabled;
				paramPIPSize.Enabled = pipEnabled;
				paramPIPPosition.Enabled = pipEnabled;
				// The custom position fields need both PIP turned on and the position set to
				// FreeHV.
				paramPIPCustomHPosition.Enabled = pipEnabled && paramPIPPosition.Value == (int)PipPosition.FreeHV;
				paramPIPCustomVPosition.Enabled = pipEnabled && paramPIPPosition.Value == (int)PipPosition.FreeHV;
			}
		}


		internal void UpdateLampTaskPaneUI() {
		}

		/// <summary>
		/// Enables the control group that belongs to the geometry engine selected in paramWarpMode.
		/// Every case sets all sixteen controls, so no state is left over from the previous mode.
		/// </summary>
		internal void UpdateWarpTaskPaneUI() {
			switch ((GeometryEngine)paramWarpMode.Value) {
				// Rotation enables rotation and pincushion; keystone, four-corner and the warp map
				// are disabled.
				case GeometryEngine.Rotation:
					paramWarpMap.Enabled = false;
					headingKeystone.Enabled = false;
					paramHKeyStone.Enabled = false;
					paramVKeystone.Enabled = false;
					headingRotation.Enabled = true;
					paramRotation.Enabled = true;
					paramPincushion.Enabled = true;
					headingCornerstone.Enabled = false;
					param4CornerULX.Enabled = false;
					param4CornerULY.Enabled = false;
					param4CornerURX.Enabled = false;
					param4CornerURY.Enabled = false;
					param4CornerLLX.Enabled = false;
					param4CornerLLY.Enabled = false;
					param4CornerLRX.Enabled = false;
					param4CornerLRY.Enabled = false;
					break;
				// Keystone enables both keystone fields and pincushion; the rotation heading stays
				// on but the rotation value itself is disabled.
				case GeometryEngine.Keystone:
					paramWarpMap.Enabled = false;
					headingKeystone.Enabled = true;
					paramHKeyStone.Enabled = true;
					paramVKeystone.Enabled = true;
					headingRotation.Enabled = true;
					paramRotation.Enabled = false;
					paramPincushion.Enabled = true;
					headingCornerstone.Enabled = false;
					param4CornerULX.Enabled = false;
					param4CornerULY.Enabled = false;
					param4CornerURX.Enabled = false;
					param4CornerURY.Enabled = false;
					param4CornerLLX.Enabled = false;
					param4CornerLLY.Enabled = false;
					param4CornerLRX.Enabled = false;
					param4CornerLRY.Enabled = false;
					break;
				// Four-corner mode enables only the corner heading and the eight corner
				// coordinates.
				case GeometryEngine.Corner4:
					paramWarpMap.Enabled = false;
					headingKeystone.Enabled = false;
					paramHKeyStone.Enabled = false;
					paramVKeystone.Enabled = false;
					headingRotation.Enabled = false;
					paramRotation.Enabled = false;
					paramPincushion.Enabled = false;
					headingCornerstone.Enabled = true;
					param4CornerULX.Enabled = true;
					param4CornerULY.Enabled = true;
					param4CornerURX.Enabled = true;
					param4CornerURY.Enabled = true;
					param4CornerLLX.Enabled = true;
					param4CornerLLY.Enabled = true;
					param4CornerLRX.Enabled = true;
					param4CornerLRY.Enabled = true;
					break;
				// Warp mode enables only the warp map selector.
				case GeometryEngine.Warp:
					paramWarpMap.Enabled = true;
					headingKeystone.Enabled = false;
					paramHKeyStone.Enabled = false;
					paramVKeystone.Enabled = false;
					headingRotation.Enabled = false;
					paramRotation.Enabled = false;
					paramPincushion.Enabled = false;
					headingCornerstone.Enabled = false;
					param4CornerULX.Enabled = false;
					param4CornerULY.Enabled = false;
					param4CornerURX.Enabled = false;
					param4CornerURY.Enabled = false;
					param4CornerLLX.Enabled = false;
					param4CornerLLY.Enabled = false;
					param4CornerLRX.Enabled = false;
					param4CornerLRY.Enabled = false;
					break;
				// Any other engine value turns every control in the group off.
				default:
					paramWarpMap.Enabled = false;
					headingKeystone.Enabled = false;
					paramHKeyStone.Enabled = false;
					paramVKeystone.Enabled = false;
					headingRotation.Enabled = false;
					paramRotation.Enabled = false;
					paramPincushion.Enabled = false;
					headingCornerstone.Enabled = false;
					param4CornerULX.Enabled = false;
					param4CornerULY.Enabled = false;
					param4CornerURX.Enabled = false;
					param4CornerURY.Enabled = false;
					param4CornerLLX.Enabled = false;
					param4CornerLLY.Enabled = false;
					param4CornerLRX.Enabled = false;
					param4CornerLRY.Enabled = false;
					break;
			}
		}
		#endregion
	}
}
