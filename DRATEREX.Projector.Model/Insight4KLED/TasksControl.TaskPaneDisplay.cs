/*
 * Loads each group of projector settings into its pane and controls which panes and options the
 * user can reach. DisplayTaskPane and RefreshTaskPane start a background read for the category
 * stored in a pane's Tag. They pass an AsyncStateData holding the category, view and pane to
 * Projector_ReadCategoryAsyncCallback. DisplayTaskPaneParameters copies the projector's current
 * values into the controls, and UpdateTaskPaneUI then adjusts controls that depend on those
 * values. IsTaskPaneEnabled decides whether a pane may be used, and InitializeTaskPanes and
 * InitializeInput shape the panes and the input list to the projector's lamp count, 3D support and
 * video version.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DRATEREX.Tools;
using static DRATEREX.Projector.ProjectorCommands;

namespace DRATEREX.Projector.Model.Insight4KLED
{
    public partial class TasksControl : UserControl, ITasksControl
    {
		#region Panel Tasks

		/// <summary>
		/// Reads the video software version and board identifier.
		/// </summary>
		private void ReadVideoSoftwareVersionAndBoardId()
		{
			// Without a selected projector there is nothing to read, so no request is made and no
			// control is touched.
			if (_selectedProjector == null)
			{
				return;
			}
			// InitializeInput relies on the video software version and board identifier. When
			// either is still an empty string, the SystemConfig category is reset before the read
			// starts.
			if (_selectedProjector.VideoSoftwareVersion == string.Empty
				|| _selectedProjector.VideoBoardId == string.Empty)
			{
				_selectedProjector.ResetCategorySettings(CommandCategory.SystemConfig);
			}

			// The pane slot is null because this read is not tied to a visible pane. The callback
			// still receives the category and the view.
			var stateData = new AsyncStateData(
				CommandCategory.SystemConfig,
				_selectedView,
				null
			);

			// The same callback serves every category. The category travels both as an argument
			// and inside stateData.
			var begin = _selectedProjector.BeginReadCategorySettings(
				CommandCategory.SystemConfig,
				new AsyncCallback(this.Projector_ReadCategoryAsyncCallback),
				stateData);

			// A false result from BeginReadCategorySettings stops here. When the read starts, the
			// values the projector holds now are shown at once.
			if (begin == false)
			{
				return;
			}

			// Values are written before UpdateTaskPaneUI runs, because the dependent-control logic
			// reads the freshly set control values.
			DisplayTaskPaneParameters(CommandCategory.SystemConfig);
			UpdateTaskPaneUI(CommandCategory.SystemConfig);
		}

		/// <summary>
		/// Displays the task pane.
		/// </summary>
		/// <param name="taskPane">The task pane.</param>
		internal void DisplayTaskPane(Panel taskPane)
		{
			// Tag must hold a boxed CommandCategory. A null or differently typed Tag throws here,
			// whereas IsTaskPaneEnabled(Panel) maps a null Tag to None.
			var category = (CommandCategory)taskPane.Tag;
			// The pane is selected before the None check, so a pane with no category is still
			// shown but never triggers a read.
			panelGroupContainer.SelectedPanel = taskPane;
			// None has no settings behind it, so no read is started and the pane's Enabled state
			// is left unchanged.
			if (category == CommandCategory.None)
			{
				return;
			}
			var stateData = new AsyncStateData(
				category,
				_selectedView,
				taskPane
			);

			// There is no null guard here, unlike RefreshTaskPane, so callers must have a
			// projector selected.
			var begin = _selectedProjector.BeginReadCategorySettings(
				category,
				new AsyncCallback(this.Projector_ReadCategoryAsyncCallback),
				stateData
			);

			// The None test repeats the earlier return, so in practice the result rests on begin
			// alone.
			bool isValidTask = (begin == true && category != CommandCategory.None);
			
			// When the read does not start, the pane shows busy text and stays disabled. The pane
			// is also passed in stateData to the callback, and this method does not re-enable it.
			if (isValidTask == false)
			{
				_selectedView.BusyText = "Reading " + category.ToString() + "...";
				taskPane.Enabled = false;
				return;
			}
			
			// HAVE TO DEFAULT THE CURRENT STATE OBJECT DISPLAY VALUES EVEN IF CACHE SAYS NO DATA
			// We need to clear out 'last projector viewed' values in our control.
			DisplayTaskPaneParameters(category);

			// Enabling happens last, after values and dependent controls are set.
			// IsTaskPaneEnabled also re-checks the connection, the lock and the per-category
			// rules.
			UpdateTaskPaneUI(category);
			taskPane.Enabled = IsTaskPaneEnabled(category);
		}

		/// <summary>
		/// Refreshes the task pane.
		/// </summary>
		/// <param name="taskPane">The task pane.</param>
		internal void RefreshTaskPane(Panel taskPane)
		{
			// Unlike DisplayTaskPane, this method guards against a missing projector before it
			// touches the pane.
			if (_selectedProjector == null)
			{
				return;
			}

			var category = (CommandCategory)taskPane.Tag;

			panelGroupContainer.SelectedPanel = taskPane; 
			
			// A refresh always shows busy text and disables the pane before it sends the request,
			// and this method never re-enables the pane. The pane travels in stateData to
			// Projector_ReadCategoryAsyncCallback.
			_selectedView.BusyText = "Reading " + category.ToString() + "...";
			taskPane.Enabled = false;

			var stateData = new AsyncStateData(
				category,
				_selectedView,
				taskPane
			);

			// Send the request asynchronously
			_selectedProjector.RefreshCategorySettings(
				category,
				new AsyncCallback(this.Projector_ReadCategoryAsyncCallback),
				stateData
			);
		}
		


		/// <summary>
		/// Initializes the task panes.
		/// </summary>
		/// <param name="viewElement">The view element.</param>
		private void InitializeTaskPanes(ProjectorViewElement viewElement)
		{
			// The 3D pane and its link follow the projector's 3D capability. IsTaskPaneEnabled
			// applies the same rule to Settings3D.
			bool is3DProjector = viewElement.Projector.Is3DProjector;
			taskPane3D.Enabled = is3DProjector;
			link3DSettings.Enabled = is3DProjector;
			// InitializeInput reads the version and board identifier from _selectedProjector, not
			// from viewElement.Projector, so the two are expected to be the same projector.
			InitializeInput(viewElement);

			// pipAvailable is a constant false. As a result, the PIP link and pane are always
			// disabled here, while the edge-blend link and its four panes are always enabled.
			// IsTaskPaneEnabled still returns false for all edge-blend categories, and
			// DisplayTaskPane applies that result.
			bool pipAvailable = false; // PIP not supported
			linkPIPMode.Enabled = pipAvailable;
			taskPanePIP.Enabled = pipAvailable;
			linkEdgeBlend.Enabled = !pipAvailable;
			taskPaneEB.Enabled = !pipAvailable;
			taskPaneEBBLU.Enabled = !pipAvailable;
			taskPaneEBBLUR.Enabled = !pipAvailable;
			taskPaneEBWidth.Enabled = !pipAvailable;

			// The link follows SupportsBlanking, matching the Blanking check in IsTaskPaneEnabled.
			linkGeometryBlanking.Enabled = viewElement.Projector.SupportsBlanking;
			// When the advanced lamp group is hidden, paramLampConditioning keeps whatever Enabled
			// state it had before. Only the SuperQuad model enables it when the group is shown.
			groupLampAdvanced.Visible = viewElement.Projector.SupportsLampCompensation;
			if (viewElement.Projector.SupportsLampCompensation)
			{
				paramLampConditioning.Enabled = (viewElement.Projector.Information.ModelID == ModelType.SuperQuad);
			}

			// The lamp count picks the layout. With 4 lamps, Lamp4Mode is used and all four
			// serials and lamp groups are shown. With 2 lamps, Lamp2Mode is used, serials 1 and 2
			// are shown, and only group 2 is added. Any other count, for example 0, 1 or 3,
			// disables lamp mode, leaves its Parameter as it was, and shows only serial 1.
			int lampCount = viewElement.Projector.LampCount;
			// Layout is suspended so the many visibility changes lead to a single layout pass at
			// ResumeLayout(true).
			groupLamps.SuspendLayout();
			if (lampCount == 4)
			{
				paramLampMode.Parameter = ProjectorCommand.Lamp4Mode;
				paramLampMode.Enabled = true;
				paramLamp1Serial.Visible = true;
				paramLamp2Serial.Visible = true;
				paramLamp3Serial.Visible = true;
				paramLamp4Serial.Visible = true;
				// Groups 2 to 4 end up visible in this branch. The hide-then-show sequence happens
				// inside the suspended layout.
				groupLamp2.Visible = false;
				groupLamp3.Visible = false;
				groupLamp4.Visible = false;
				groupLamp2.Visible = true;
				groupLamp3.Visible = true;
				groupLamp4.Visible = true;
			}
			else if (lampCount == 2)
			{
				paramLampMode.Parameter = ProjectorCommand.Lamp2Mode;
				paramLampMode.Enabled = true;
				paramLamp1Serial.Visible = true;
				paramLamp2Serial.Visible = true;
				paramLamp3Serial.Visible = false;
				paramLamp4Serial.Visible = false;
				groupLamp2.Visible = false;
				groupLamp3.Visible = false;
				groupLamp4.Visible = false;
				groupLamp2.Visible = true;
			}
			else
			{
				paramLampMode.Enabled = false;
				paramLamp1Serial.Visible = true;
				paramLamp2Serial.Visible = false;
				paramLamp3Serial.Visible = false;
				paramLamp4Serial.Visible = false;
				groupLamp2.Visible = false;
				groupLamp3.Visible = false;
				groupLamp4.Visible = false;
			}
			groupLamps.ResumeLayout(true);
			// The gamut table starts at 8. A Color read later replaces this through
			// DisplayTaskPaneParameters, which writes GamutTable.
			paramGamutTable.Value = 8;
		}

		/// <summary>
		/// Initializes the input.
		/// </summary>
		/// <param name="viewElement">The view element.</param>
		private void InitializeInput(ProjectorViewElement viewElement)
		{
			// The two extra inputs are added and removed by exact text, so these strings must
			// match the entries in both DisplayNames and Items.
			const string displayPortDualPipeEW = "Display Port DualPipe EW";
			const string hdmiDualPipeLR = "HDMI DualPipe LR";
			bool is3DProjector = viewElement.Projector.Is3DProjector;
			// This is true when the video software version is at least 29 or the board identifier
			// sorts at or after "D". For example, board "E" with version 20 gives true, and board
			// "C" with version 20 gives false.
			bool port1To6Idx48AppliedToAll = _selectedProjector.GetVideoSoftwareVersion() >= 29 || _selectedProjector.GetVideoBoardId().CompareTo("D") >= 0;
			// Dual pipe needs both conditions at once: a version of at least EBMASK_L and a board
			// identifier of at least "D". This branch is tested first, so it wins when both flags
			// are true.
			bool dualPipeAvailable = _selectedProjector.GetVideoSoftwareVersion() >= EBMASK_L && _selectedProjector.GetVideoBoardId().CompareTo("D") >= 0;
			// ugh, all this hardcoding
			if (dualPipeAvailable)
			{
				// In the dual-pipe and extended branches the generic Input command is used,
				// whatever the projector's 3D capability.
				paramInput.Parameter = ProjectorCommand.Input;
				// rebuild it because this list has been modified
				List<string> newNames = new List<string>(paramInput.DisplayNames);
				// The count checks assume a base list of 7 names, with the EW entry always added
				// before the LR entry. From 7 names, the EW entry is added to make 8, then the LR
				// entry to make 9. On a second call with 9 names, neither test passes, so repeated
				// calls add nothing. DisplayNames and Items are updated together so their indexes
				// stay aligned.
				if (newNames.Count <= 7)
				{
					newNames.Add(displayPortDualPipeEW);
					paramInput.DisplayNames = newNames.ToArray();
					paramInput.Items.Add(displayPortDualPipeEW);
				}
				if (newNames.Count <= 8)
				{
					newNames.Add(hdmiDualPipeLR);
					paramInput.DisplayNames = newNames.ToArray();
					paramInput.Items.Add(hdmiDualPipeLR);
				}
			}
			else if (port1To6Idx48AppliedToAll)
			{
				paramInput.Parameter = ProjectorCommand.Input;
				// rebuild it because this list has been modified
				List<string> newNames = new List<string>(paramInput.DisplayNames);
				// Starting from 7 names, the EW entry is added to make 8, and the removal below
				// does not run. Starting from 9 names left by the dual-pipe branch, nothing is
				// added and the LR entry is removed, leaving 8.
				if (newNames.Count <= 7)
				{
					newNames.Add(displayPortDualPipeEW);
					paramInput.DisplayNames = newNames.ToArray();
					paramInput.Items.Add(displayPortDualPipeEW);
				}
				// Remove anything there
				if (newNames.Count > 8)
				{
					newNames.Remove(hdmiDualPipeLR);
					paramInput.DisplayNames = newNames.ToArray();
					paramInput.Items.Remove(hdmiDualPipeLR);
				}
			}
			else
			{
				// Remove anything there (should always be 1 more than "min supported")
				List<string> newNames = new List<string>(paramInput.DisplayNames);
				// Both names are removed whenever more than 7 are present. List.Remove of a name
				// that is absent leaves the list unchanged. When 7 or fewer names are present,
				// DisplayNames is not reassigned.
				if (newNames.Count > 7)
				{
					newNames.Remove(displayPortDualPipeEW);
					newNames.Remove(hdmiDualPipeLR);
					paramInput.DisplayNames = newNames.ToArray();
					paramInput.Items.Remove(displayPortDualPipeEW);
					paramInput.Items.Remove(hdmiDualPipeLR);
				}

				// Only this branch chooses a 2D- or 3D-specific input command.
				if (is3DProjector)
				{
					paramInput.Parameter = ProjectorCommand.Input3D;
				}
				else
				{
					paramInput.Parameter = ProjectorCommand.Input2D;
				}
			}

		}

		/// <summary>
		/// Determines whether a task pane is enabled.
		/// </summary>
		/// <param name="taskPane">Panel to determine.</param>
		/// <returns></returns>
		internal bool IsTaskPaneEnabled(Panel taskPane)
		{
			// A pane without a Tag is judged as None, which passes every category rule. Such a
			// pane is therefore enabled whenever a connected, unlocked projector is selected.
			if (taskPane.Tag == null)
			{
				return IsTaskPaneEnabled(CommandCategory.None);
			}

			// A non-null Tag that is not a CommandCategory throws on this unbox.
			var category = (CommandCategory)taskPane.Tag;

			return IsTaskPaneEnabled(category);
		}

		/// <summary>
		/// Determines whether a task pane is enabled.
		/// </summary>
		/// <param name="category">Category to determine.</param>
		/// <returns>bool.</returns>
		public bool IsTaskPaneEnabled(CommandCategory category)
		{
			if (_selectedView == null || _selectedProjector == null)
			{
				return false;
			}
			// A disconnected or locked view disables every pane, whatever the category.
			if (_selectedView.IsProjectorConnected == false || _selectedView.Locked)
			{
				return false;
			}

			// This first switch applies capability rules. A category passes it unless the
			// projector lacks blanking or 3D.
			switch (category)
			{
				case CommandCategory.Blanking:
					if (_selectedProjector.SupportsBlanking == false) return false;
					break;
				case CommandCategory.Settings3D:
					if (_selectedProjector.Is3DProjector == false) return false;
					break;
				default:
					break;
			}

			// These categories are always disabled for this model, whatever the projector's
			// capabilities. Every other category returns true. For example, Image on a connected,
			// unlocked projector is enabled, and Warp never is.
			switch (category)
			{
				case CommandCategory.TestPattern:
					return false;
				case CommandCategory.EdgeBlend:
				case CommandCategory.EdgeBlendWidth:
				case CommandCategory.EdgeBlendBLU:
				case CommandCategory.EdgeBlendBLUR:
					return false;
				case CommandCategory.Warp:
					return false;
				case CommandCategory.PIP:
					return false;
				case CommandCategory.Laser:
					return false;
				case CommandCategory.VideoFilters:
					return false;
				case CommandCategory.InputConfig:
					return false;
				case CommandCategory.Diagnostics:
					return false;
				case CommandCategory.SizePosition:
					return false;
				case CommandCategory.Presets:
					return false;
			}
			
			return true;
		}

		/// <summary>
		/// Initializes the task pane parameters.
		/// </summary>
		/// <param name="category">The category.</param>
		internal void DisplayTaskPaneParameters(CommandCategory category)
		{
			if (_selectedProjector == null)
			{
				return;
			}

			// The flag stays true across every programmatic control write in the switch and is
			// cleared after it. A category with no case, such as None, only toggles it.
			_internalChanging = true;

			switch (category)
			{
				case CommandCategory.Input:
					{
						// The input list is rebuilt before its value is set. This way the list
						// length matches the current video version and board when the index is
						// applied.
						InitializeInput(SelectedView);
						paramInput.Value = _selectedProjector.Input;
						paramTestPattern.Value = (int)_selectedProjector.TestPattern;

						// The formatter pattern maps to control indexes 0 to 5: white, black,
						// green, red, blue, then off. Any other value leaves the control
						// unchanged.
						switch (_selectedProjector.FormatterPattern)
						{
							case FormatterPattern.NativeWhite:
								paramFormatterPattern.Value = 0;
								break;

							case FormatterPattern.NativeBlack:
								paramFormatterPattern.Value = 1;
								break;

							case FormatterPattern.NativeGreen:
								paramFormatterPattern.Value = 2;
								break;

							case FormatterPattern.NativeRed:
								paramFormatterPattern.Value = 3;
								break;

							case FormatterPattern.NativeBlue:
								paramFormatterPattern.Value = 4;
								break;

							case FormatterPattern.Off:
								paramFormatterPattern.Value = 5;
								break;
						}
						break;
					}

				case CommandCategory.Lens:
					{
						var modelId = _selectedProjector.Information.ModelID;
						// No values are read for Lens. Only the calibrate button is set, disabled
						// for the listed models and enabled for all others.
						if (
							modelId == ModelType.Lightning2D ||
							modelId == ModelType.Lightning3D
						)
						{
							buttonLensCalibrate.Enabled = false;
						}
						else
						{
							buttonLensCalibrate.Enabled = true;
						}
						break;
					}

				case CommandCategory.Image:
					{
						// When brightness or contrast is disabled on the projector, the control
						// shows that parameter's default from the ProjectorParameters table
						// instead of the cached value. UpdateImageTaskPaneUI repeats this rule
						// when it is called afterwards through UpdateTaskPaneUI.
						if (_selectedProjector.IsBrightnessEnabled)
						{
							paramBrightness.Value = _selectedProjector.Brightness;
						}
						else
						{
							paramBrightness.Value = ProjectorParameters.Parameters[ProjectorCommand.Brightness].Default;
						}

						if (_selectedProjector.IsContrastEnabled)
						{
							paramContrast.Value = _selectedProjector.Contrast;
						}
						else
						{
							paramContrast.Value = ProjectorParameters.Parameters[ProjectorCommand.Contrast].Default;
						}

						paramGamma.Value = _selectedProjector.Gamma;
						paramHue.Value = _selectedProjector.Hue;
						paramSaturation.Value = _selectedProjector.Saturation;
						paramBlackLevelOffset.Value = (int)_selectedProjector.BlackLevelOffset;
						break;
					}

				case CommandCategory.Color:
					{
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
						// Min/Max for now is hardcoded
						nudCSC1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.CSCMatrix[0], 3.9999f), -4f);
						nudCSC2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.CSCMatrix[1], 3.9999f), -4f);
						nudCSC3.Value = (decimal)Math.Max(Math.Min(_selectedProjector.CSCMatrix[2], 3.9999f), -4f);
						nudCSC4.Value = (decimal)Math.Max(Math.Min(_selectedProjector.CSCMatrix[3], 3.9999f), -4f);
						nudCSC5.Value = (decimal)Math.Max(Math.Min(_selectedProjector.CSCMatrix[4], 3.9999f), -4f);
						nudCSC6.Value = (decimal)Math.Max(Math.Min(_selectedProjector.CSCMatrix[5], 3.9999f), -4f);
						nudCSC7.Value = (decimal)Math.Max(Math.Min(_selectedProjector.CSCMatrix[6], 3.9999f), -4f);
						nudCSC8.Value = (decimal)Math.Max(Math.Min(_selectedProjector.CSCMatrix[7], 3.9999f), -4f);
						nudCSC9.Value = (decimal)Math.Max(Math.Min(_selectedProjector.CSCMatrix[8], 3.9999f), -4f);
						// Entry 9 and the entries at EBMASK_K and EBMASK_L are limited to the
						// range 0 to 255. For example, 300 shows as 255 and -1 shows as 0.
						// CSCMatrix must be long enough for every index used here.
						nudCSy.Value = (decimal)Math.Max(Math.Min(_selectedProjector.CSCMatrix[9], 255f), 0f);
						nudCSCb.Value = (decimal)Math.Max(Math.Min(_selectedProjector.CSCMatrix[EBMASK_K], 255f), 0f);
						nudCSCr.Value = (decimal)Math.Max(Math.Min(_selectedProjector.CSCMatrix[EBMASK_L], 255f), 0f);
						break;
					}

				case CommandCategory.ColorMax:
					{
						// Min/Max of 1.0 / 0.0
						nudTCGDGX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[0], 1f), 0f);
						nudTCGDGY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[1], 1f), 0f);
						nudTCGDRX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[2], 1f), 0f);
						nudTCGDRY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[3], 1f), 0f);
						nudTCGDBX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[4], 1f), 0f);
						nudTCGDBY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[5], 1f), 0f);
						nudTCGDWX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[6], 1f), 0f);
						nudTCGDWY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[7], 1f), 0f);
						nudMCGDGX.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[0], 1f), 0f);
						nudMCGDGY.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[1], 1f), 0f);
						nudMCGDRX.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[2], 1f), 0f);
						nudMCGDRY.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[3], 1f), 0f);
						nudMCGDBX.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[4], 1f), 0f);
						nudMCGDBY.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[5], 1f), 0f);
						nudMCGDWX.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[6], 1f), 0f);
						nudMCGDWY.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[7], 1f), 0f);
						break;
					}

				case CommandCategory.TimeOffDay:
					{
						paramTODGlobal.Value = _selectedProjector.TodGlobal;
						paramTODRed.Value = _selectedProjector.TodRed;
						paramTODGreen.Value = _selectedProjector.TodGreen;
						paramTODBlue.Value = _selectedProjector.TodBlue;
						paramTODIR.Value = _selectedProjector.TodIR;
						break;
					}

				case CommandCategory.Geometry:
					{
						paramAspectRatio.Value = (int)_selectedProjector.AspectRatio;
						paramOverscan.Value = (int)_selectedProjector.OverScan;
						paramScalerEnabled.Value = _selectedProjector.ScalerEnabled;
						paramScalerCoords.Value = _selectedProjector.ScalerCoordinates;
						break;
					}

				case CommandCategory.Blanking:
					{
						paramBlankingCoords.Value = _selectedProjector.BlankingCoordinates;
						break;
					}

				case CommandCategory.SizePosition:
					{
						paramHPos.Value = _selectedProjector.HorzPosition;
						paramVPos.Value = _selectedProjector.VertPosition;
						paramHSize.Value = _selectedProjector.HorzSize;
						paramVSize.Value = _selectedProjector.VertSize;
						paramSizePosEnable.Value = _selectedProjector.SizePosistionEnable;
						paramSizePosScope.Value = (int)_selectedProjector.SizePositionScope;
						paramAspectLock.Value = _selectedProjector.SizePositionAspectLock;
						break;
					}

				case CommandCategory.EdgeBlend:
					{
						paramEBMode.Value = (int)_selectedProjector.EdgeBlendBlending;
						paramEBSCurveLevel.Value = _selectedProjector.ScurvePower;
						paramEBSegmentation.Value = _selectedProjector.Segmentation;
						paramEBArrayWidth.Value = _selectedProjector.ArrayWidth;
						paramEBArrayHeight.Value = _selectedProjector.ArrayHeight;
						paramEBHPosition.Value = _selectedProjector.ArrayHSet;
						paramEBVPosition.Value = _selectedProjector.ArrayVSet;
						break;
					}

				case CommandCategory.EdgeBlendWidth:
					{
						// Array width, height and position are shared by all four edge-blend
						// categories, so each of these cases writes them again.
						paramEBArrayWidth.Value = _selectedProjector.ArrayWidth;
						paramEBArrayHeight.Value = _selectedProjector.ArrayHeight;
						paramEBHPosition.Value = _selectedProjector.ArrayHSet;
						paramEBVPosition.Value = _selectedProjector.ArrayVSet;
						paramEBWidthL.Value = _selectedProjector.EdgeBlendL;
						paramEBWidthT.Value = _selectedProjector.EdgeBlendT;
						paramEBWidthR.Value = _selectedProjector.EdgeBlendR;
						paramEBWidthB.Value = _selectedProjector.EdgeBlendB;
						break;
					}

				case CommandCategory.EdgeBlendBLU:
					{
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
					}

				case CommandCategory.EdgeBlendBLUR:
					{
						paramEBArrayWidth.Value = _selectedProjector.ArrayWidth;
						paramEBArrayHeight.Value = _selectedProjector.ArrayHeight;
						paramEBHPosition.Value = _selectedProjector.ArrayHSet;
						paramEBVPosition.Value = _selectedProjector.ArrayVSet;
						paramEBBLURTLX1.Value = _selectedProjector.EdgeBlendBluReducedTLXY1.X;
						paramEBBLURTLY1.Value = _selectedProjector.EdgeBlendBluReducedTLXY1.Y;
						paramEBBLURTRX2.Value = _selectedProjector.EdgeBlendBluReducedTRXY2.X;
						paramEBBLURTRY2.Value = _selectedProjector.EdgeBlendBluReducedTRXY2.Y;
						paramEBBLURBLX3.Value = _selectedProjector.EdgeBlendBluReducedBLXY3.X;
						paramEBBLURBLY3.Value = _selectedProjector.EdgeBlendBluReducedBLXY3.Y;
						paramEBBLURBRX4.Value = _selectedProjector.EdgeBlendBluReducedBRXY4.X;
						paramEBBLURBRY4.Value = _selectedProjector.EdgeBlendBluReducedBRXY4.Y;
						break;
					}

				case CommandCategory.Warp:
					{
						paramHKeyStone.Value = _selectedProjector.HorzKeystone;
						paramVKeystone.Value = _selectedProjector.VertKeystone;
						paramRotation.Value = _selectedProjector.Rotation;
						paramPincushion.Value = _selectedProjector.PinBarrel;
						param4CornerULX.Value = _selectedProjector.Corner4UL.X;
						param4CornerULY.Value = _selectedProjector.Corner4UL.Y;
						param4CornerURX.Value = _selectedProjector.Corner4UR.X;
						param4CornerURY.Value = _selectedProjector.Corner4UR.Y;
						param4CornerLLX.Value = _selectedProjector.Corner4LL.X;
						param4CornerLLY.Value = _selectedProjector.Corner4LL.Y;
						param4CornerLRX.Value = _selectedProjector.Corner4LR.X;
						param4CornerLRY.Value = _selectedProjector.Corner4LR.Y;
						break;
					}

				case CommandCategory.PIP:
					{
						paramPIPMode.Value = (int)_selectedProjector.PipMode;
						paramPIPInput.Value = (int)_selectedProjector.PipInput;
						paramPIPSize.Value = (int)_selectedProjector.PipSize;
						paramPIPPosition.Value = (int)_selectedProjector.PipPosition;
						paramPIPCustomHPosition.Value = _selectedProjector.PipHposition;
						paramPIPCustomVPosition.Value = _selectedProjector.PipVposition;
						break;
					}

				case CommandCategory.Settings3D:
					{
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
					}

				case CommandCategory.Lamps:
					{
						// With 2 or fewer lamps, only the lamp 1 and lamp 2 fields are written,
						// even on a single-lamp projector whose lamp 2 group is hidden. With more
						// lamps, all four are written. Start counts are shown with the "G" format.
						if (_selectedProjector.LampCount <= 2)
						{
							paramLampMode.Value = _selectedProjector.LampMode;
							paramLampCompMode.Value = (int)_selectedProjector.CompensationMode;
							paramLampCompLevel.Value = _selectedProjector.Compensation;
							paramLampConditioning.Value = _selectedProjector.Conditioning;
							paramLamp1Hours.Value = _selectedProjector.Lamp1Hours;
							paramLamp1Starts.Value = _selectedProjector.Lamp1Starts.ToString("G");
							paramLamp2Hours.Value = _selectedProjector.Lamp2Hours;
							paramLamp2Starts.Value = _selectedProjector.Lamp2Starts.ToString("G");
						}
						else
						{
							paramLampMode.Value = _selectedProjector.LampMode;
							paramLampCompMode.Value = (int)_selectedProjector.CompensationMode;
							paramLampCompLevel.Value = _selectedProjector.Compensation;
							paramLampConditioning.Value = _selectedProjector.Conditioning;
							paramLamp1Hours.Value = _selectedProjector.Lamp1Hours;
							paramLamp1Starts.Value = _selectedProjector.Lamp1Starts.ToString("G");
							paramLamp2Hours.Value = _selectedProjector.Lamp2Hours;
							paramLamp2Starts.Value = _selectedProjector.Lamp2Starts.ToString("G");
							paramLamp3Hours.Value = _selectedProjector.Lamp3Hours;
							paramLamp3Starts.Value = _selectedProjector.Lamp3Starts.ToString("G");
							paramLamp4Hours.Value = _selectedProjector.Lamp4Hours;
							paramLamp4Starts.Value = _selectedProjector.Lamp4Starts.ToString("G");
						}
						// Lamp power is raised to a minimum value: 60 on Lightning2D and
						// Lightning3D, 85 on other models. For example, a cached 40 shows as 60 or
						// 85, while a cached 90 stays 90.
						if (_selectedProjector.Information.ModelID == ModelType.Lightning2D
							|| _selectedProjector.Information.ModelID == ModelType.Lightning3D)
						{
							paramLampPower.Value = Math.Max(_selectedProjector.LampPower, 60);
						}
						else
						{
							paramLampPower.Value = Math.Max(_selectedProjector.LampPower, 85);
						}

						break;
					}

				case CommandCategory.VideoFilters:
					{
						paramSharpness.Value = _selectedProjector.Sharpness;
						paramDetail.Value = _selectedProjector.Detail;
						paramLumaFilter.Value = (int)_selectedProjector.LtiLevel;
						paramChromaFilter.Value = (int)_selectedProjector.CtiLevel;
						paramRecursiveNR.Value = (int)_selectedProjector.TrnrLevel;
						paramMpegNR.Value = (int)_selectedProjector.MnrLevel;
						paramCCS.Value = _selectedProjector.CcsEnabled;
						break;
					}

				case CommandCategory.InputConfig:
					{
						paramDigitalColorSpace.Value = (int)_selectedProjector.DigitalColorSpace;
						paramDigitalRange.Value = (int)_selectedProjector.DigitalRange;
						paramDVIPort.Value = (int)_selectedProjector.DviPort;
						paramDVIBoostEQ.Value = _selectedProjector.DviBoostEq;
						paramCompColorSpace.Value = (int)_selectedProjector.ComponentColorSpace;
						paramCompSyncType.Value = (int)_selectedProjector.ComponentSyncType;
						param3GSDI.Value = (int)_selectedProjector.Stream3GSDI;
						break;
					}

				case CommandCategory.Network:
					{
						paramLanIP.Value = _selectedProjector.LanIP;
						paramLanSubnet.Value = _selectedProjector.LanSubnet;
						paramLanDHCP.Value = _selectedProjector.LanDHCP;
						paramControlIP.Value = _selectedProjector.ControlIP;
						paramControlSubnet.Value = _selectedProjector.ControlSubnet;
						paramControlDHCP.Value = _selectedProjector.ControlDHCP;
						break;
					}

				case CommandCategory.Information:
					{
						paramProjectorModel.Value = _selectedProjector.ModelName;
						paramProjectorSerial.Value = _selectedProjector.SerialNo;
						paramSoftwareVer.Value = _selectedProjector.SoftwareVersion;
						paramFirmwareVer.Value = _selectedProjector.FirmwareVersion;
						paramFactoryROM.Value = _selectedProjector.ROMVersion;
						paramBoardID.Value = _selectedProjector.BoardID;
						paramLensVer.Value = _selectedProjector.LensVersion;
						paramSeqVer.Value = _selectedProjector.SequenceVersion;
						paramLamp1Serial.Value = _selectedProjector.Lamp1SerialNo;
						paramLamp2Serial.Value = _selectedProjector.Lamp2SerialNo;
						paramLamp3Serial.Value = _selectedProjector.Lamp3SerialNo;
						paramLamp4Serial.Value = _selectedProjector.Lamp4SerialNo;
						paramVideoSoftwareVersion.Value = _selectedProjector.VideoSoftwareVersion;
						paramVideoBoardId.Value = _selectedProjector.VideoBoardId;
						// The 3D firmware and board fields are written only on 3D projectors.
						// Otherwise they keep their earlier contents.
						if (_selectedProjector.Is3DProjector)
						{
							param3DFirmwareVer.Value = _selectedProjector.FirmwareVersion3D;
							param3DBoardID.Value = _selectedProjector.BoardID3D;
						}
						break;
					}

				case CommandCategory.VGASetup:
					{
						paramVGAPhase.Value = _selectedProjector.VGAPhase;
						paramHSamples.Value = _selectedProjector.VGASamples;
						break;
					}

				case CommandCategory.Diagnostics:
					{
						// Temperatures are shown as text, with the value followed by " °C".
						paramInletTemp.Value = string.Format("{0} °C", _selectedProjector.InletTemp);
						paramDMDTemp.Value = string.Format("{0} °C", _selectedProjector.DmdTemp);
						break;
					}

				case CommandCategory.Setup:
					{
						paramSetupOrientation.Value = (int)_selectedProjector.Orientation;
						paramSetupDisplayMode.Value = (int)_selectedProjector.Latency;
						// Setup writes the system configuration too, which the SystemConfig case
						// otherwise writes on its own.
						paramSystemConfig.Value = (int)_selectedProjector.SystemConfig;
						paramPower.Value = _selectedProjector.Power;
						paramPicMute.Value = _selectedProjector.Shutter;
						paramIRAddress.Value = _selectedProjector.IrAddress;
						break;
					}

				case CommandCategory.SystemConfig:
					{
						paramSystemConfig.Value = (int)_selectedProjector.SystemConfig;
						break;
					}
			}

			_internalChanging = false;
		}

		/// <summary>
		/// Updates the user interface elements in the Task Pane.
		/// </summary>
		/// <param name="category">The category.</param>
		internal void UpdateTaskPaneUI(CommandCategory category)
		{
			// Only the listed categories have dependent-control logic. ColorMax,
			// ManualColorMatching, Settings3D and any category not listed leave the controls as
			// DisplayTaskPaneParameters set them.
			switch (category)
			{
				case CommandCategory.Image:
					UpdateImageTaskPaneUI();
					break;

				case CommandCategory.Color:
					UpdateColorTaskPaneUI();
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

				case CommandCategory.Geometry:
					UpdateGeometryConfigTaskPaneUI();
					break;

				case CommandCategory.ColorMax:
				case CommandCategory.ManualColorMatching:
				case CommandCategory.Settings3D:
					return;
			}
		}

		/// <summary>
		/// Updates the Image task pane user interface.
		/// </summary>
		internal void UpdateImageTaskPaneUI()
		{
			// Each write is wrapped on its own in the internal-change flag, because this method
			// can also run outside DisplayTaskPaneParameters.
			if (_selectedProjector.IsBrightnessEnabled)
			{
				_internalChanging = true;
				paramBrightness.Value = _selectedProjector.Brightness;
				_internalChanging = false;
			}
			else
			{
				_internalChanging = true;
				paramBrightness.Value = ProjectorParameters.Parameters[ProjectorCommand.Brightness].Default;
				_internalChanging = false;
			}

			if (_selectedProjector.IsContrastEnabled)
			{
				_internalChanging = true;
				paramContrast.Value = _selectedProjector.Contrast;
				_internalChanging = false;
			}
			else
			{
				_internalChanging = true;
				paramContrast.Value = ProjectorParameters.Parameters[ProjectorCommand.Contrast].Default;
				_internalChanging = false;
			}
		}

		/// <summary>
		/// Updates the Colors task pane user interface.
		/// </summary>
		internal void UpdateColorTaskPaneUI()
		{
			// Updating the Color pane always enables the ColorMax link, with no condition.
			linkColorColorMax.Enabled = true;
		}

		/// <summary>
		/// Updates the PIP task pane user interface.
		/// </summary>
		internal void UpdatePIPTaskPaneUI()
		{
			// The PIP controls are adjusted only when the system configuration is PIP. In other
			// configurations their Enabled states are left unchanged.
			if (_selectedProjector.SystemConfig == SystemConfig.PIP)
			{
				// A PIP mode of 0 disables the other PIP controls, and the custom positions also
				// need a position value of 4. For example, mode 2 with position 4 enables
				// everything, while mode 2 with position 1 leaves both custom positions disabled.
				var pipEnabled = paramPIPMode.Value != 0;

				paramPIPInput.Enabled = pipEnabled;
				paramPIPSize.Enabled = pipEnabled;
				paramPIPPosition.Enabled = pipEnabled;
				paramPIPCustomHPosition.Enabled = (pipEnabled && paramPIPPosition.Value == 4);
				paramPIPCustomVPosition.Enabled = (pipEnabled && paramPIPPosition.Value == 4);
			}
		}

		/// <summary>
		/// Updates the Lamp task pane user interface.
		/// </summary>
		internal void UpdateLampTaskPaneUI()
		{
			// The compensation level can be edited only while the compensation mode value is 1.
			// Any other mode disables it.
			if (paramLampCompMode.Value == 1)
			{
				paramLampCompLevel.Enabled = true;
			}
			else
			{
				paramLampCompLevel.Enabled = false;
			}
			// The control is repainted at once, so the new Enabled state shows without waiting for
			// the next paint.
			paramLampCompLevel.Refresh();
		}
		#endregion
	}
}
