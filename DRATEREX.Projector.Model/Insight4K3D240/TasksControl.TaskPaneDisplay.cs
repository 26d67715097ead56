using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using DRATEREX.Tools;
namespace DRATEREX.Projector.Model.Insight4K3D240
{
	public partial class TasksControl : System.Windows.Forms.UserControl, ITasksControl
	{
		/// <summary>
		/// Selects the view whose projector is shown in the task panes.
		/// </summary>
		internal void SelectTaskView(ProjectorViewElement viewElement)
		{
			if ((viewElement == null) || (viewElement.Projector == null))
			{
				_selectedView = null;
				// Unhook the previous projector's events before dropping it, so a deselected
				// projector no longer raises updates into this control.
				if (_selectedProjector != null)
				{
					_selectedProjector.VideoSoftwareVersionChanged -= _selectedProjector_VideoSoftwareVersionChanged;
					_selectedProjector.VideoBoardIdChanged -= _selectedProjector_VideoBoardIdChanged;
				}
				_selectedProjector = null;
				// With no projector, the home pane is shown disabled.
				panelGroupContainer.SelectedPanel = taskPaneHome;
				panelGroupContainer.SelectedPanel.Enabled = false;
				return;
			}
		
			_selectedView = viewElement;
			if (_selectedProjector != null)
			{
				_selectedProjector.VideoSoftwareVersionChanged -= _selectedProjector_VideoSoftwareVersionChanged;
				_selectedProjector.VideoBoardIdChanged -= _selectedProjector_VideoBoardIdChanged;
			}
			_selectedProjector = viewElement.Projector as Projector;
			
			// Handlers of the previously selected projector are removed before these are added,
			// so selecting the same projector twice subscribes only once.
			_selectedProjector.VideoSoftwareVersionChanged += _selectedProjector_VideoSoftwareVersionChanged;
			_selectedProjector.VideoBoardIdChanged += _selectedProjector_VideoBoardIdChanged;

			panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);

			// Settings are only read from a projector that is connected and not locked; otherwise
			// the current pane is only enabled or disabled.
			if (viewElement.IsProjectorConnected && !viewElement.Locked)
			{
				ReadVideoSoftwareVersionAndBoardId();

				InitializeTaskPanes(viewElement);

				// The home pane has no settings to read, so only other panes are re-read for the
				// new projector.
				if (panelGroupContainer.SelectedPanel != taskPaneHome)
					DisplayTaskPane(panelGroupContainer.SelectedPanel);
			}
		}

		void panelGroupContainer_SelectedPanelChanged(object sender, EventArgs e)
		{
			// Panes without a Tag keep the previously selected category for the enable check.
			if (panelGroupContainer.SelectedPanel.Tag != null)
				_selectedcategory = (CommandCategory)panelGroupContainer.SelectedPanel.Tag;
			
			panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
		}
		
		/// <summary>
		/// Reads the projector configuration.
		/// </summary>
		internal void ReadProjectorConfiguration()
		{
			// Check we have a projector.
			if (_selectedProjector == null)
				return;

			AsyncStateData state = new AsyncStateData(CommandCategory.SystemConfig, _selectedView, null);

			// Get the configuration category parameters.
			if (_selectedProjector.BeginReadCategorySettings(
				CommandCategory.SystemConfig,
				Projector_ReadCategoryAsyncCallback, state))
			{
				DisplayTaskPaneParameters(CommandCategory.SystemConfig);
				UpdateTaskPaneUI(CommandCategory.SystemConfig);
			}
		}
		
		/// <summary>
		/// Reads the video software version and board id.
		/// </summary>
		private void ReadVideoSoftwareVersionAndBoardId()
		{
			// Check we have a projector.
			if (_selectedProjector == null)
				return;

			// If either video identifier is still empty the cached SystemConfig category is reset,
			// so the read below fetches it from the projector instead of reusing stale values.
			if (_selectedProjector.VideoSoftwareVersion == string.Empty ||
				_selectedProjector.VideoBoardId == string.Empty)
				_selectedProjector.ResetCategorySettings(CommandCategory.SystemConfig);
			
			AsyncStateData state = new AsyncStateData(CommandCategory.SystemConfig, _selectedView, null);

			// Get the configuration category parameters.
			if (_selectedProjector.BeginReadCategorySettings(
				CommandCategory.SystemConfig,
				Projector_ReadCategoryAsyncCallback, state))
			{
				DisplayTaskPaneParameters(CommandCategory.SystemConfig);
				UpdateTaskPaneUI(CommandCategory.SystemConfig);
			}
		}

		/// <summary>
		/// Displays the task pane with the specified identifer.
		/// </summary>
		internal void DisplayTaskPane(Panel taskPane)
		{
			// Every pane passed here must carry a CommandCategory in its Tag, or the unboxing
			// throws.
			CommandCategory cat = (CommandCategory)taskPane.Tag;
			// Display the task pane using the current category.
			panelGroupContainer.SelectedPanel = taskPane;

			if (cat != CommandCategory.None)
			{
				AsyncStateData state = new AsyncStateData(cat, _selectedView, taskPane);
				// Get the category parameters.
				if (!_selectedProjector.BeginReadCategorySettings(
					cat, Projector_ReadCategoryAsyncCallback, state))
				{
					_selectedView.BusyText = "Reading " + cat + "...";
					taskPane.Enabled = false;
				}
				else
				{
					DisplayTaskPaneParameters(cat);
					UpdateTaskPaneUI(cat);
					// Only re-enabled when the category is allowed for this projector and
					// connection state.
					taskPane.Enabled = IsTaskPaneEnabled(cat);
				}
			}
		}

		/// <summary>
		/// Refreshes the task pane with the specified identifier.
		/// </summary>
		internal void RefreshTaskPane(Panel taskPane)
		{
			// Check the projector.
			if (_selectedProjector == null)
				return;

			// Unlike DisplayTaskPane, this always disables the pane and forces a fresh read; the
			// callback is expected to restore it.
			CommandCategory cat = (CommandCategory)taskPane.Tag;
			// Set the selected task page.
			panelGroupContainer.SelectedPanel = taskPane;

			// Set the busy text in the selected view.
			_selectedView.BusyText = "Reading " + cat.ToString() + "...";

			// Disable the panel.
			taskPane.Enabled = false;

			AsyncStateData state = new AsyncStateData(cat, _selectedView,
				taskPane);

			// Refresh the category parameters.
			_selectedProjector.RefreshCategorySettings(
				cat, Projector_ReadCategoryAsyncCallback, state);
		}

		/// <summary>
		/// Initializes the task panes.
		/// </summary>
		/// <param name="viewElement">The view element.</param>
		private void InitializeTaskPanes(ProjectorViewElement viewElement)
		{
			// 3D settings are only enabled for 3D projectors.
			bool b = viewElement.Projector.Is3DProjector;

			taskPane3D.Enabled = b;
			link3DSettings.Enabled = b;
			InitializeInput(viewElement);

			// Picture-in-picture is always disabled and edge blend always enabled by the fixed
			// value below.
			b = false;

			linkPIPMode.Enabled = b;
			taskPanePIP.Enabled = b;
			linkEdgeBlend.Enabled = !b;
			taskPaneEB.Enabled = !b;
			taskPaneEBBLU.Enabled = !b;
			taskPaneEBBLUR.Enabled = !b;
			taskPaneEBWidth.Enabled = !b;
				linkGeometryBlanking.Enabled = viewElement.Projector.SupportsBlanking;
			
			groupLamps.SuspendLayout();
			paramLamp1Serial.Visible = true;
			groupLamps.ResumeLayout(true);

			// Default gamut table position before the Colorimetry category is read.
			paramGamutTable.Value = 8;
		}
		
		private void InitializeInput(ProjectorViewElement viewElement)
		{
			const string displayPort = "Display Port DualPipe EW";
			const string hdmi = "HDMI DualPipe LR";

			paramInput.Parameter = ProjectorCommand.Input;

			List<string> names = new List<string>(paramInput.DisplayNames);
			// With five or fewer names the DisplayPort entry goes in as the next index; after that
			// the list has at least six, so the HDMI guard below is checked against the updated
			// count.
			if (names.Count <= 5)
			{
				names.Add(displayPort);
				paramInput.DisplayNames = names.ToArray();
				paramInput.Items.Add(displayPort);
			}

			// A list that started with exactly five names reaches six after the first add and so
			// also gets HDMI; one that started with seven or more gets neither entry.
			if (names.Count <= 6)
			{
				names.Add(hdmi);
				paramInput.DisplayNames = names.ToArray();
				paramInput.Items.Add(hdmi);
			}
		}

		/// <summary>
		/// Enabled if projector is connected and not locked.
		/// </summary>
		internal bool IsTaskPaneEnabled(Panel taskPane)
		{
			// An untagged pane is judged as category None, which passes the connection and lock
			// checks only.
			if (taskPane.Tag == null)
			{
				return IsTaskPaneEnabled(CommandCategory.None);
			}

			CommandCategory category = (CommandCategory)taskPane.Tag;

			return IsTaskPaneEnabled(category);
		}

		/// <summary>
		/// Determines whether [is task pane enabled] [the specified category].
		/// </summary>
		/// <param name="category">The category.</param>
		/// <returns>
		/// 	<c>true</c> if [is task pane enabled] [the specified category]; otherwise, <c>false</c>.
		/// </returns>
		public bool IsTaskPaneEnabled(CommandCategory category)
		{
			// All panes are disabled without a selected view and projector, or when it is
			// disconnected or locked.
			if (_selectedView == null || _selectedProjector == null)
				return false;

			// Check view is connected and not locked.
			if (!_selectedView.IsProjectorConnected || _selectedView.Locked)
				return false;

			// Blanking and 3D depend on model capabilities; the categories listed after them are
			// never enabled.
			switch (category)
			{
				case CommandCategory.Blanking:
						if (!_selectedProjector.SupportsBlanking)
							return false;
						break;
				case CommandCategory.Settings3D:
						if (!_selectedProjector.Is3DProjector)
							return false;
						break;
				case CommandCategory.EdgeBlendWidth:
				case CommandCategory.EdgeBlend:
				case CommandCategory.EdgeBlendBLU:
				case CommandCategory.EdgeBlendBLUR:
				case CommandCategory.Warp:
				case CommandCategory.PIP:
				case CommandCategory.Lamp:
				case CommandCategory.Sharpness:
				case CommandCategory.InputConfig:
				case CommandCategory.Temperature:
				case CommandCategory.SizePosition:
				case CommandCategory.Setup:
					return false;
			}

			// Projector connected and online.
			return true;
		}

		#region DisplayTaskPaneParameters
		/// <summary>
		/// Displays the task pane parameters.
		/// </summary>
		/// <param name="category">The category.</param>
		internal void DisplayTaskPaneParameters(CommandCategory category)
		{
			if (_selectedProjector == null)
				return;

			// Suppresses change handlers while values are pushed from the projector into the
			// controls, so displaying a read does not send the same values back as user edits; it
			// must be cleared at the end of the method.
			_internalChanging = true;

			switch (category)
			{
				case CommandCategory.Input:
					{
						InitializeInput(SelectedView);
						// Projector input numbers 4 and 5 have no list entry, so inputs 6, 7 and 8
						// map to list positions 4, 5 and 6; any unlisted input leaves the previous
						// selection showing.
						switch (_selectedProjector.Input)
						{
							case 0: paramInput.Value = 0; break;
							case 1: paramInput.Value = 1; break;
							case 2: paramInput.Value = 2; break;
							case 3: paramInput.Value = 3; break;
							case 6: paramInput.Value = 4; break;
							case 7: paramInput.Value = 5; break;
							case 8: paramInput.Value = 6; break;
						}

						paramTestPattern.Value = (int)_selectedProjector.TestPattern;

						switch (_selectedProjector.FormatterPattern)
						{
							case FormatterPattern.White: paramFormatterPattern.Value = 0; break;
							case FormatterPattern.Black: paramFormatterPattern.Value = 1; break;
							case FormatterPattern.Green: paramFormatterPattern.Value = 2; break;
							case FormatterPattern.Red: paramFormatterPattern.Value = 3; break;
							case FormatterPattern.Blue: paramFormatterPattern.Value = 4; break;
							case FormatterPattern.Checker: paramFormatterPattern.Value = 5; break;
							case FormatterPattern.Align: paramFormatterPattern.Value = 6; break;
							case FormatterPattern.hRamp: paramFormatterPattern.Value = 7; break;
							case FormatterPattern.VRamp: paramFormatterPattern.Value = 8; break;
							case FormatterPattern.NativeWhite: paramFormatterPattern.Value = 9; break;
							case FormatterPattern.NativeBlack: paramFormatterPattern.Value = 10; break;
							case FormatterPattern.NativeGreen: paramFormatterPattern.Value = 11; break;
							case FormatterPattern.NativeRed: paramFormatterPattern.Value = 12; break;
							case FormatterPattern.NativeBlue: paramFormatterPattern.Value = 13; break;
							case FormatterPattern.Off: paramFormatterPattern.Value = 14; break;
						}
					}
					break;
				case CommandCategory.Registration:
					{
						// Lens calibration is not available on some models.
						switch (_selectedProjector.Information.ModelID)
						{
#if false
							case ModelType.Trip3D:
							case ModelType.TripL3D:
							case ModelType.TripRemote:
							case ModelType.InsRemote:
							case ModelType.RemoteDesk:
							case ModelType.InsRemote4K:
							case ModelType.RemoteDesk4K:
								buttonLensCalibrate.Enabled = false;
								break;
#endif
							default:
								buttonLensCalibrate.Enabled = true;
								break;
						}
					}
					break;
				case CommandCategory.ImageAdjust:
					// Brightness is not available in 4k, set default value
					if (_selectedProjector.IsBrightnessEnabled)
						paramBrightness.Value = _selectedProjector.Brightness;
					else
						paramBrightness.Value = ProjectorParameters.Parameters[ProjectorCommand.Brightness].Default;

					// Contrast is not available in 4k, set default value
					if (_selectedProjector.IsContrastEnabled)
						paramContrast.Value = _selectedProjector.Contrast;
					else
						paramContrast.Value = ProjectorParameters.Parameters[ProjectorCommand.Contrast].Default;
					
					paramGamma.Value = _selectedProjector.Gamma;
					paramHue.Value = _selectedProjector.Hue;
					paramSaturation.Value = _selectedProjector.Saturation;
					paramBlackLevelOffset.Value = (int)_selectedProjector.BlackLevelOffset;
					break;

				case CommandCategory.Color:
					// Gamut table preset postions.
					paramGamutTable.Value = (int)_selectedProjector.GamutTable;

					// First display lift/gain/dmd.
					paramRedLift.Value = _selectedProjector.RedLift;
					paramGreenLift.Value = _selectedProjector.GreenLift;
					paramBlueLift.Value = _selectedProjector.BlueLift;
					paramRedGain.Value = _selectedProjector.RedGain;
					paramGreenGain.Value = _selectedProjector.GreenGain;
					paramBlueGain.Value = _selectedProjector.BlueGain;
					paramRedDMD.Value = _selectedProjector.RedDMD;
					paramGreenDMD.Value = _selectedProjector.GreenDMD;
					paramBlueDMD.Value = _selectedProjector.BlueDMD;

					// CSC parameters, level adjustments and matrix elements.
					nudCSC1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.CSCMatrix[0], 3.9999f), -4.0f);
					nudCSC2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.CSCMatrix[1], 3.9999f), -4.0f);
					nudCSC3.Value = (decimal)Math.Max(Math.Min(_selectedProjector.CSCMatrix[2], 3.9999f), -4.0f);
					nudCSC4.Value = (decimal)Math.Max(Math.Min(_selectedProjector.CSCMatrix[3], 3.9999f), -4.0f);
					nudCSC5.Value = (decimal)Math.Max(Math.Min(_selectedProjector.CSCMatrix[4], 3.9999f), -4.0f);
					nudCSC6.Value = (decimal)Math.Max(Math.Min(_selectedProjector.CSCMatrix[5], 3.9999f), -4.0f);
					nudCSC7.Value = (decimal)Math.Max(Math.Min(_selectedProjector.CSCMatrix[6], 3.9999f), -4.0f);
					nudCSC8.Value = (decimal)Math.Max(Math.Min(_selectedProjector.CSCMatrix[7], 3.9999f), -4.0f);
					nudCSC9.Value = (decimal)Math.Max(Math.Min(_selectedProjector.CSCMatrix[8], 3.9999f), -4.0f);
					// Elements 9 to 11 are level offsets held in 0 to 255, clamped the same way;
					// the array must hold at least twelve entries.
					nudCSy.Value = (decimal)Math.Max(Math.Min(_selectedProjector.CSCMatrix[9], 255.0f), 0.0f);
					nudCSCb.Value = (decimal)Math.Max(Math.Min(_selectedProjector.CSCMatrix[10], 255.0f), 0.0f);
					nudCSCr.Value = (decimal)Math.Max(Math.Min(_selectedProjector.CSCMatrix[11], 255.0f), 0.0f);
					break;

				case CommandCategory.ColorMaxTCGD1:
					// TCGD 1.
					nudTCGDGX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[0], 1.0f), 0.0f);
					nudTCGDGY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[1], 1.0f), 0.0f);
					nudTCGDRX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[2], 1.0f), 0.0f);
					nudTCGDRY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[3], 1.0f), 0.0f);
					nudTCGDBX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[4], 1.0f), 0.0f);
					nudTCGDBY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[5], 1.0f), 0.0f);
					nudTCGDWX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[6], 1.0f), 0.0f);
					nudTCGDWY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[7], 1.0f), 0.0f);

					// MCGD data.
					nudMCGDGX.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[0], 1.0f), 0.0f);
					nudMCGDGY.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[1], 1.0f), 0.0f);
					nudMCGDRX.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[2], 1.0f), 0.0f);
					nudMCGDRY.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[3], 1.0f), 0.0f);
					nudMCGDBX.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[4], 1.0f), 0.0f);
					nudMCGDBY.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[5], 1.0f), 0.0f);
					nudMCGDWX.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[6], 1.0f), 0.0f);
					nudMCGDWY.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[7], 1.0f), 0.0f);
					break;

				case CommandCategory.TimeOffDay:
					// Todc parameters.
					paramTODGlobal.Value = _selectedProjector.TodGlobal;
					paramTODRed.Value = _selectedProjector.TodRed;
					paramTODGreen.Value = _selectedProjector.TodGreen;
					paramTODBlue.Value = _selectedProjector.TodBlue;
					paramTODIR.Value = _selectedProjector.TodIR;
					break;

				case CommandCategory.Geometry:
					// Aspect ratio, overscan and scaler parameters.
					paramAspectRatio.Value = (int)_selectedProjector.AspectRatio;
					paramOverscan.Value = (int)_selectedProjector.OverScan;
					paramScalerEnabled.Value = _selectedProjector.ScalerEnabled;
					paramScalerCoords.Value = _selectedProjector.ScalerCoordinates;
					break;

				case CommandCategory.Blanking:
					// Blanking parameters.
					paramBlankingCoords.Value = _selectedProjector.BlankingCoordinates;
					break;

				case CommandCategory.SizePosition:
					// Size and Position parameters.
					paramHPos.Value = _selectedProjector.HorzPosition;
					paramVPos.Value = _selectedProjector.VertPosition;
					paramHSize.Value = _selectedProjector.HorzSize;
					paramVSize.Value = _selectedProjector.VertSize;
					paramSizePosEnable.Value = _selectedProjector.SizePosistionEnable;
					paramSizePosScope.Value = (int)_selectedProjector.SizePositionScope;
					paramAspectLock.Value = _selectedProjector.SizePositionAspectLock;
					break;

				case CommandCategory.EdgeBlendWidth:
					// Edge blend blending mode and properties.
					paramEBMode.Value = (int)_selectedProjector.EdgeBlendBlending;
					paramEBSCurveLevel.Value = _selectedProjector.ScurvePower;
					paramEBSegmentation.Value = _selectedProjector.Segmentation;

					// Horizontal/Vertical array size and position.
					paramEBArrayWidth.Value = _selectedProjector.ArrayWidth;
					paramEBArrayHeight.Value = _selectedProjector.ArrayHeight;
					paramEBHPosition.Value = _selectedProjector.ArrayHSet;
					paramEBVPosition.Value = _selectedProjector.ArrayVSet;
					break;

				case CommandCategory.EdgeBlend:
					// Horizontal/Vertical array size and position.
					paramEBArrayWidth.Value = _selectedProjector.ArrayWidth;
					paramEBArrayHeight.Value = _selectedProjector.ArrayHeight;
					paramEBHPosition.Value = _selectedProjector.ArrayHSet;
					paramEBVPosition.Value = _selectedProjector.ArrayVSet;

					// Blending widths.
					paramEBWidthL.Value = _selectedProjector.EdgeBlendL;
					paramEBWidthT.Value = _selectedProjector.EdgeBlendT;
					paramEBWidthR.Value = _selectedProjector.EdgeBlendR;
					paramEBWidthB.Value = _selectedProjector.EdgeBlendB;
					break;

				case CommandCategory.EdgeBlendBLU:
					// Horizontal/Vertical array size and position.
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
					// Horizontal/Vertical array size and position.
					paramEBArrayWidth.Value = _selectedProjector.ArrayWidth;
					paramEBArrayHeight.Value = _selectedProjector.ArrayHeight;
					paramEBHPosition.Value = _selectedProjector.ArrayHSet;
					paramEBVPosition.Value = _selectedProjector.ArrayVSet;

					// Reduced region corners.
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
					// Keystone and rotation adjustment values.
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

				case CommandCategory.PIP:
					// PIP parameters.
					paramPIPMode.Value = (int)_selectedProjector.PipMode;
					paramPIPInput.Value = (int)_selectedProjector.PipInput;
					paramPIPSize.Value = (int)_selectedProjector.PipSize;
					paramPIPPosition.Value = (int)_selectedProjector.PipPosition;
					paramPIPCustomHPosition.Value = _selectedProjector.PipHposition;
					paramPIPCustomVPosition.Value = _selectedProjector.PipVposition;
					break;

				case CommandCategory.Settings3D:
					// 3D parameters.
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
					paramLamp1Starts.Value = _selectedProjector.Lamp1Starts.ToString("G");

					// Lamp power is shown as at least 30, so a lower reported value such as 0
					// displays as 30.
					paramLampPower.Value = Math.Max(_selectedProjector.LampPower, 30);
					break;

				case CommandCategory.Sharpness:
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

				case CommandCategory.Panel:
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
					// 3D versions are only refreshed on 3D projectors; otherwise those controls
					// keep their previous values.
					if (_selectedProjector.Is3DProjector)
					{
						param3DFirmwareVer.Value = _selectedProjector.FirmwareVersion3D;
						param3DBoardID.Value = _selectedProjector.BoardID3D;
					}
					break;

				case CommandCategory.VGA:
					paramVGAPhase.Value = _selectedProjector.VGAPhase;
					paramHSamples.Value = _selectedProjector.VGASamples;
					break;

				case CommandCategory.Temperature:
					paramInletTemp.Value = string.Format("{0} °C", _selectedProjector.InletTemp);
					paramDMDTemp.Value = string.Format("{0} °C", _selectedProjector.DmdTemp);
					break;

				case CommandCategory.Setup:
					paramSetupOrientation.Value = (int)_selectedProjector.Orientation;
					paramSetupDisplayMode.Value = (int)_selectedProjector.Latency;
					paramSystemConfig.Value = (int)_selectedProjector.SystemConfig;
					paramPower.Value = _selectedProjector.Power;
					paramPicMute.Value = _selectedProjector.Shutter;
					paramIRAddress.Value = _selectedProjector.IrAddress;
					break;

				case CommandCategory.SystemConfig:
					paramSystemConfig.Value = (int)_selectedProjector.SystemConfig;
					break;
			}

			// Reset only here, so an exception thrown while filling a control leaves the flag set
			// and later user edits suppressed.
			_internalChanging = false;
		}

		#endregion DisplayTaskPaneParameters

		internal void UpdateTaskPaneUI(CommandCategory category)
		{
			switch (category)
			{
				case CommandCategory.ImageAdjust:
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
				case CommandCategory.EdgeBlendWidth:
				case CommandCategory.EdgeBlend:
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

				case CommandCategory.Color:
					break;
				case CommandCategory.ColorMaxTCGD1:
					break;
				case CommandCategory.ColorMaxTCGD2:
					break;
				case CommandCategory.ColorMaxMCGD:
					break;
				case CommandCategory.Settings3D:
					break;
			}
		}


		/// <summary>
		/// Same values as the ImageAdjust case of DisplayTaskPaneParameters, with the suppression flag
		/// set around each assignment.
		/// </summary>
		internal void UpdateImageTaskPaneUI()
		{
			// Brightness is not available in 4k, set default value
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

			// Contrast is not available in 4k, set default value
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

		internal void UpdatePIPTaskPaneUI()
		{
			// The PIP controls are only updated when the system configuration is PIP; otherwise
			// their enabled states are left as they are.
			if (_selectedProjector.SystemConfig == SystemConfig.PIP)
			{
				bool enable = paramPIPMode.Value != 0 /* Off */;

				paramPIPInput.Enabled = enable;
				paramPIPSize.Enabled = enable;
				paramPIPPosition.Enabled = enable;
				// Custom position fields are only editable when PIP is on and position 4 (Custom)
				// is chosen.
				paramPIPCustomHPosition.Enabled = enable && paramPIPPosition.Value == 4 /* Custom */;
				paramPIPCustomVPosition.Enabled = enable && paramPIPPosition.Value == 4 /* Custom */;
			}
		}

		internal void UpdateLampTaskPaneUI()
		{
		}
	}
}
