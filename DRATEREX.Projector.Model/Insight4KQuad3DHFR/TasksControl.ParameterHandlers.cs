/*
 * Sends the user's edits from the parameter controls to the projector that is selected, and
 * decides which task pane is shown and whether it is enabled. SelectTaskView stores the chosen
 * view element and its projector, subscribes to that projector's version and board-id events and
 * fills the panes. Parameter_ValueChanged, and a few dedicated handlers, copy a control's value
 * into the matching projector property and then start an asynchronous write for that command.
 * UpdateStatus pushes device state back into the controls. While it does, the _internalChanging
 * flag stops those values from being sent straight back. The fields _selectedProjector,
 * _selectedView, _selectedcategory and _previousTaskPane are shared by all of these members.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DRATEREX.Controls;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Insight4KQuad3DHFR
{
	public partial class TasksControl : UserControl, ITasksControl
	{
		#region Events

		/// <summary>
		/// Shared handler for most parameter controls. It switches on the control's Parameter
		/// command, casts the control's boxed Value to the matching property type and assigns it.
		/// It then starts the write for that same command.
		/// </summary>
		private void Parameter_ValueChanged(object sender, EventArgs e)
		{
			// UpdateStatus sets this flag while it copies the device's power and shutter state
			// into the controls. Returning here keeps those programmatic changes from being
			// written back to the projector.
			if(_internalChanging)
				return;

			if(_selectedProjector!=null)
			{
				// Stays true when a case assigns a property. The default case and an empty gamut
				// set it to false, so no write is started for them.
				Boolean isWrite = true;
				// If the sender is not a ParameterControl, param is null. Reading param.Parameter
				// then throws, and the catch below shows it to the user, so nothing is sent.
				ParameterControl param = sender as ParameterControl;
				try
				{
					// Each cast must match the boxed type of the control's Value. A mismatch
					// throws InvalidCastException before anything is written, and the catch
					// shows it.
					switch(param.Parameter)
					{
						// All three input commands feed the one Input property, so the 2D, 3D and
						// plain input selectors set the same value.
						case ProjectorCommand.Input:
						case ProjectorCommand.Input2D:
						case ProjectorCommand.Input3D:
							_selectedProjector.Input = (Int32) param.Value;
							break;
						case ProjectorCommand.TestPattern:
							_selectedProjector.TestPattern = (TestPattern) param.Value;
							break;
						case ProjectorCommand.Brightness:
							_selectedProjector.Brightness = (Int32) param.Value;
							break;
						case ProjectorCommand.Contrast:
							_selectedProjector.Contrast = (Int32) param.Value;
							break;
						case ProjectorCommand.Gamma:
							_selectedProjector.Gamma = (Int32) param.Value;
							break;
						case ProjectorCommand.Hue:
							_selectedProjector.Hue = (Int32) param.Value;
							break;
						case ProjectorCommand.Saturation:
							_selectedProjector.Saturation = (Int32) param.Value;
							break;
						case ProjectorCommand.BlackLevelOffset:
							_selectedProjector.BlackLevelOffset = (BlackLevelOffset) param.Value;
							break;
						case ProjectorCommand.Sharpness:
							_selectedProjector.Sharpness = (Int32) param.Value;
							break;
						case ProjectorCommand.ColorTemp:
							_selectedProjector.ColorTemp = (ColorTemp) param.Value;
							break;
						case ProjectorCommand.RedLift:
							_selectedProjector.RedLift = (Int32) param.Value;
							break;
						case ProjectorCommand.GreenLift:
							_selectedProjector.GreenLift = (Int32) param.Value;
							break;
						case ProjectorCommand.BlueLift:
							_selectedProjector.BlueLift = (Int32) param.Value;
							break;
						case ProjectorCommand.RedGain:
							_selectedProjector.RedGain = (Int32) param.Value;
							break;
						case ProjectorCommand.GreenGain:
							_selectedProjector.GreenGain = (Int32) param.Value;
							break;
						case ProjectorCommand.BlueGain:
							_selectedProjector.BlueGain = (Int32) param.Value;
							break;
						case ProjectorCommand.RedDmd:
							_selectedProjector.RedDMD = (Boolean) param.Value;
							break;
						case ProjectorCommand.GreenDmd:
							_selectedProjector.GreenDMD = (Boolean) param.Value;
							break;
						case ProjectorCommand.BlueDmd:
							_selectedProjector.BlueDMD = (Boolean) param.Value;
							break;

						case ProjectorCommand.AspectRatio:
							_selectedProjector.AspectRatio = (AspectRatio) param.Value;
							break;
						case ProjectorCommand.HPosition:
							_selectedProjector.HorzPosition = (Int32) param.Value;
							break;
						case ProjectorCommand.VPosition:
							_selectedProjector.VertPosition = (Int32) param.Value;
							break;
						case ProjectorCommand.ScalerEnabled:
							_selectedProjector.ScalerEnabled = (Boolean) param.Value;
							break;
						case ProjectorCommand.ScalerCoordinates:
							_selectedProjector.ScalerCoordinates = (String) param.Value;
							break;
						case ProjectorCommand.BlankingCoordinates:
							_selectedProjector.BlankingCoordinates = (String) param.Value;
							break;

						case ProjectorCommand.HKeyStone:
							_selectedProjector.HorzKeystone = (Int32) param.Value;
							break;
						case ProjectorCommand.VKeyStone:
							_selectedProjector.VertKeystone = (Int32) param.Value;
							break;
						case ProjectorCommand.PinBarrel:
							_selectedProjector.PinBarrel = (Int32) param.Value;
							break;
						// Either axis of a corner rebuilds the whole Point from both X and Y
						// controls, so editing one axis also sends the other axis's current value.
						// Example: if X is changed to 12 while the Y control shows 5, Corner4UL
						// becomes (12, 5).
						case ProjectorCommand.Corner4ULX:
						case ProjectorCommand.Corner4ULY:
							_selectedProjector.Corner4UL = new Point(param4CornerULX.Value, param4CornerULY.Value);
							break;
						case ProjectorCommand.Corner4URX:
						case ProjectorCommand.Corner4URY:
							_selectedProjector.Corner4UR = new Point(param4CornerURX.Value, param4CornerURY.Value);
							break;
						case ProjectorCommand.Corner4LLX:
						case ProjectorCommand.Corner4LLY:
							_selectedProjector.Corner4LL = new Point(param4CornerLLX.Value, param4CornerLLY.Value);
							break;
						case ProjectorCommand.Corner4LRX:
						case ProjectorCommand.Corner4LRY:
							_selectedProjector.Corner4LR = new Point(param4CornerLRX.Value, param4CornerLRY.Value);
							break;
						case ProjectorCommand.Rotation:
							_selectedProjector.Rotation = (Int32) param.Value;
							break;
						case ProjectorCommand.Enable3D:
							_selectedProjector.Enable3D = (Boolean) param.Value;
							break;
						case ProjectorCommand.Format3D:
							_selectedProjector.Format3D = (Format3D) param.Value;
							break;
						case ProjectorCommand.FrameMultiplier3D:
							_selectedProjector.FrameMultiplier3D = (FrameMultiplier3D) param.Value;
							break;
						case ProjectorCommand.DarkTime3D:
							_selectedProjector.DarkTime3D = (Int32) param.Value;
							break;
						case ProjectorCommand.SynchOffset3D:
							_selectedProjector.SynchOffset3D = (Int32) param.Value;
							break;
						case ProjectorCommand.SyncOutEnabled3D:
							_selectedProjector.SyncOutEnable3D = (Boolean) param.Value;
							break;
						case ProjectorCommand.SyncOutPolarity3D:
							_selectedProjector.SyncOutPolarity3D = (SynchPolarity3D) param.Value;
							break;
						case ProjectorCommand.SyncInEnabled3D:
							_selectedProjector.SyncInEnable3D = (Boolean) param.Value;
							break;
						case ProjectorCommand.SyncInPolarity3D:
							_selectedProjector.SyncInPolarity3D = (SynchPolarity3D) param.Value;
							break;
						case ProjectorCommand.Dominance3D:
							_selectedProjector.Dominance3D = (Dominance3D) param.Value;
							break;
						case ProjectorCommand.SequenceSet3D:
							_selectedProjector.SequenceSet3D = (Int32) param.Value;
							break;

						// Both lamp-mode commands write the single LampMode property.
						case ProjectorCommand.Lamp2Mode:
						case ProjectorCommand.Lamp4Mode:
							_selectedProjector.LampMode = (Int32) param.Value;
							break;
						// A lower limit is applied before assignment. For Lightning2D and
						// Lightning3D a request of 50 becomes 60; on any other model it becomes
						// 85. A request of 90 passes through unchanged on both.
						case ProjectorCommand.LampPower:
							Int32 tmpPower = (Int32) param.Value;
							if(_selectedProjector.Information.ModelID==ModelType.Lightning2D || _selectedProjector.Information.ModelID==ModelType.Lightning3D)
								_selectedProjector.LampPower = Math.Max(tmpPower, 60);
							else
								_selectedProjector.LampPower = Math.Max(tmpPower, 85);
							break;

						case ProjectorCommand.Orientation:
							_selectedProjector.Orientation = (Orientation) param.Value;
							break;
						case ProjectorCommand.DviBoostEq:
							_selectedProjector.DviBoostEq = (Boolean) param.Value;
							break;
						case ProjectorCommand.DigitalColorSpace:
							_selectedProjector.DigitalColorSpace = (DigitalColorSpace) param.Value;
							break;
						case ProjectorCommand.DigitalRange:
							_selectedProjector.DigitalRange = (DigitalRange) param.Value;
							break;
						case ProjectorCommand.DviPort:
							_selectedProjector.DviPort = (DviPort) param.Value;
							break;
						case ProjectorCommand.ComponentColorSpace:
							_selectedProjector.ComponentColorSpace = (ComponentColorSpace) param.Value;
							break;
						case ProjectorCommand.ComponentSyncType:
							_selectedProjector.ComponentSyncType = (ComponentSyncType) param.Value;
							break;
						case ProjectorCommand.Stream3GSDI:
							_selectedProjector.Stream3GSDI = (Stream3GSDI) param.Value;
							break;

						// The property is assigned only when the requested state differs from the
						// projector's current Shutter value. isWrite stays true, though, so the
						// write below is started either way.
						case ProjectorCommand.Shutter:
							Boolean tmpShutter = (Boolean) param.Value;
							if(tmpShutter!=_selectedProjector.Shutter)
							{
								_selectedProjector.Shutter = tmpShutter;
							}
							break;
						// Power follows the same rule as Shutter: the property changes only on a
						// difference, but the write is still started.
						case ProjectorCommand.Power:
							Boolean tmpPower2 = (Boolean) param.Value;
							if(tmpPower2!=_selectedProjector.Power)
							{
								_selectedProjector.Power = tmpPower2;
							}
							break;
						// Gamut.Empty is never assigned and turns off the write. Only a real gamut
						// selection reaches the projector and triggers the read-back below.
						case ProjectorCommand.Gamut:
							if((Gamut) param.Value!=Gamut.Empty)
								_selectedProjector.GamutTable = (Gamut) param.Value;
							else
								isWrite = false;
							break;
						case ProjectorCommand.Freeze:
							_selectedProjector.Freeze = (Boolean) param.Value;
							break;
						case ProjectorCommand.EdgeBlendLeft:
							_selectedProjector.EdgeBlendL = (Int32) param.Value;
							break;
						case ProjectorCommand.EdgeBlendTop:
							_selectedProjector.EdgeBlendT = (Int32) param.Value;
							break;
						case ProjectorCommand.EdgeBlendRight:
							_selectedProjector.EdgeBlendR = (Int32) param.Value;
							break;
						case ProjectorCommand.EdgeBlendBottom:
							_selectedProjector.EdgeBlendB = (Int32) param.Value;
							break;
						case ProjectorCommand.EdgeBlendBLUBottom:
							_selectedProjector.EdgeBlendBluB = (Int32) param.Value;
							break;
						case ProjectorCommand.EdgeBlendBLUBottomLeft:
							_selectedProjector.EdgeBlendBluBL = (Int32) param.Value;
							break;
						case ProjectorCommand.EdgeBlendBLUBottomRight:
							_selectedProjector.EdgeBlendBluBR = (Int32) param.Value;
							break;
						case ProjectorCommand.EdgeBlendBLUUnBlended:
							_selectedProjector.EdgeBlendBluUnblended = (Int32) param.Value;
							break;
						case ProjectorCommand.EdgeBlendBLUMiddleLeft:
							_selectedProjector.EdgeBlendBluMiddleL = (Int32) param.Value;
							break;
						case ProjectorCommand.EdgeBlendBLUMiddleRight:
							_selectedProjector.EdgeBlendBluMiddleR = (Int32) param.Value;
							break;
						case ProjectorCommand.EdgeBlendBLUTop:
							_selectedProjector.EdgeBlendBluT = (Int32) param.Value;
							break;
						case ProjectorCommand.EdgeBlendBLUTopLeft:
							_selectedProjector.EdgeBlendBluTL = (Int32) param.Value;
							break;
						case ProjectorCommand.EdgeBlendBLUTopRight:
							_selectedProjector.EdgeBlendBluTR = (Int32) param.Value;
							break;
						// The reduced-area edge-blend points work like the corners. Either X or Y
						// rebuilds the Point from both paired controls.
						case ProjectorCommand.EdgeBlendBLUX1:
						case ProjectorCommand.EdgeBlendBLUY1:
							_selectedProjector.EdgeBlendBluReducedTLXY1 = new Point(paramEBBLURTLX1.Value, paramEBBLURTLY1.Value);
							break;
						case ProjectorCommand.EdgeBlendBLUX2:
						case ProjectorCommand.EdgeBlendBLUY2:
							_selectedProjector.EdgeBlendBluReducedTRXY2 = new Point(paramEBBLURTRX2.Value, paramEBBLURTRY2.Value);
							break;
						case ProjectorCommand.EdgeBlendBLUX3:
						case ProjectorCommand.EdgeBlendBLUY3:
							_selectedProjector.EdgeBlendBluReducedBLXY3 = new Point(paramEBBLURBLX3.Value, paramEBBLURBLY3.Value);
							break;
						case ProjectorCommand.EdgeBlendBLUX4:
						case ProjectorCommand.EdgeBlendBLUY4:
							_selectedProjector.EdgeBlendBluReducedBRXY4 = new Point(paramEBBLURBRX4.Value, paramEBBLURBRY4.Value);
							break;
						case ProjectorCommand.EdgeBlendBlending:
							_selectedProjector.EdgeBlendBlending = (EdgeBlendBlending) param.Value;
							break;
						case ProjectorCommand.Segmentation:
							_selectedProjector.Segmentation = (Boolean) param.Value;
							break;

						case ProjectorCommand.VGASamples:
							_selectedProjector.VGASamples = (Int32) param.Value;
							break;
						case ProjectorCommand.VGAPhase:
							_selectedProjector.VGAPhase = (Int32) param.Value;
							break;

						case ProjectorCommand.Overscan:
							_selectedProjector.OverScan = (Overscan) param.Value;
							break;
						case ProjectorCommand.PipInput:
							_selectedProjector.PipInput = (PipInput) param.Value;
							break;
						case ProjectorCommand.PipMode:
							_selectedProjector.PipMode = (PipMode) param.Value;
							break;
						case ProjectorCommand.PipSize:
							_selectedProjector.PipSize = (PipSize) param.Value;
							break;
						case ProjectorCommand.PipPosition:
							_selectedProjector.PipPosition = (PipPosition) param.Value;
							break;
						case ProjectorCommand.PipHPosition:
							_selectedProjector.PipHposition = (Int32) param.Value;
							break;
						case ProjectorCommand.PipVPosition:
							_selectedProjector.PipVposition = (Int32) param.Value;
							break;

						case ProjectorCommand.Detail:
							_selectedProjector.Detail = (Int32) param.Value;
							break;
						case ProjectorCommand.LumaSharpness:
							_selectedProjector.LtiLevel = (LumaSharpness) param.Value;
							break;
						case ProjectorCommand.ChromaSharpness:
							_selectedProjector.CtiLevel = (ChromaSharpness) param.Value;
							break;
						case ProjectorCommand.RecursiveNR:
							_selectedProjector.TrnrLevel = (RecursiveNR) param.Value;
							break;
						case ProjectorCommand.MosquitoNR:
							_selectedProjector.MnrLevel = (MosquitoNR) param.Value;
							break;

						case ProjectorCommand.CCSEnabled:
							_selectedProjector.CcsEnabled = (Boolean) param.Value;
							break;

						case ProjectorCommand.Latency:
							_selectedProjector.Latency = (Latency) param.Value;
							break;
						case ProjectorCommand.SCurvePower:
							_selectedProjector.ScurvePower = (Int32) param.Value;
							break;

						// After the configuration is set, the view is marked busy with
						// "Rebooting...", locked, given a LockInterval of 40 and stamped with the
						// current time. UpdateStatus and SelectTaskView skip device refreshes
						// while the view is locked.
						case ProjectorCommand.SystemConfig:
							_selectedProjector.SystemConfig = (SystemConfig) param.Value;
							_selectedView.BusyText			= "Rebooting...";
							_selectedView.Locked			= true;
							_selectedView.LockInterval		= 40;
							_selectedView.TimeStamp			= DateTime.Now;
							// Disables the Setup pane only when it is the one open, so its
							// controls cannot be edited while the view is locked.
							if(_selectedcategory==CommandCategory.Setup) 
								panelGroupContainer.SelectedPanel.Enabled = false;
							break;

						case ProjectorCommand.SizePosEnable:
							_selectedProjector.SizePosistionEnable = (Boolean) param.Value;
							break;
						case ProjectorCommand.SizePosScope:
							_selectedProjector.SizePositionScope = (SizePosScope) param.Value;
							break;
						case ProjectorCommand.SizePosAspectLock:
							_selectedProjector.SizePositionAspectLock = (Boolean) param.Value;
							break;
						case ProjectorCommand.HSize:
							_selectedProjector.HorzSize = (Int32) param.Value;
							break;
						case ProjectorCommand.VSize:
							_selectedProjector.VertSize = (Int32) param.Value;
							break;

						case ProjectorCommand.BlankingEnable:
							_selectedProjector.EnableBlanking = (Boolean) param.Value;
							break;
						case ProjectorCommand.BlankingTop:
							_selectedProjector.BlankingT = (Int32) param.Value;
							break;
						case ProjectorCommand.BlankingBottom:
							_selectedProjector.BlankingB = (Int32) param.Value;
							break;
						case ProjectorCommand.BlankingLeft:
							_selectedProjector.BlankingL = (Int32) param.Value;
							break;
						case ProjectorCommand.BlankingRight:
							_selectedProjector.BlankingR = (Int32) param.Value;
							break;
						case ProjectorCommand.IRAddress:
							_selectedProjector.IrAddress = (Int32) param.Value;
							break;
						case ProjectorCommand.CompensationMode:
							_selectedProjector.CompensationMode = (CompensationMode) param.Value;
							break;
						case ProjectorCommand.Compensation:
							_selectedProjector.Compensation = (Int32) param.Value;
							break;
						case ProjectorCommand.Conditioning:
							_selectedProjector.Conditioning = (Boolean) param.Value;
							break;
						// Any command without a case leaves the projector unchanged and starts no
						// write.
						default:
							isWrite = false;
							break;
					}
					// The write call takes only the command, so the new value must already be on
					// the projector object. That is why every case assigns its property before
					// this point.
					if(isWrite)
					{
						_selectedProjector.BeginWriteParameter(param.Parameter);
						// After a gamut change, TCGD1Data is read back from the device. The
						// ColorMax category, the view and taskPaneColorMax are passed as state to
						// Projector_ReadParameterAsyncCallback.
						if(param.Parameter==ProjectorCommand.Gamut)
						{
							AsyncStateData state = new AsyncStateData(CommandCategory.ColorMax, _selectedView, taskPaneColorMax);
							_selectedProjector.BeginReadParameter(ProjectorCommand.TCGD1Data, new AsyncCallback(this.Projector_ReadParameterAsyncCallback), state);
						}
					}
				}
				catch (Exception ex)
				{
					MessageBox.Show(this, ex.Message);
				}
			}
		}

		/// <summary>
		/// The IP and subnet fields become read-only only when the DHCP control is both enabled and
		/// checked. In any other case they stay editable.
		/// </summary>
		private void ParamLanDHCP_ValueChanged(Object sender, EventArgs e)
		{
			Boolean isEnabled = (paramLanDHCP.Enabled && paramLanDHCP.Value);
			paramLanIP.ReadOnly = isEnabled;
			paramLanSubnet.ReadOnly = isEnabled;
		}

		/// <summary>
		/// Maps the pattern index to a FormatterPattern: 0 white, 1 black, 2 green, 3 red, 4 blue,
		/// 5 off. Any other index leaves the previous pattern in place, but the write is still
		/// started. This handler does not check _internalChanging.
		/// </summary>
		private void paramFormatterPattern_ValueChanged(Object sender, EventArgs e)
		{
			if(_selectedProjector!=null)
			{
				ParameterControl param = sender as ParameterControl;
				switch(paramFormatterPattern.Value)
				{
					case 0: _selectedProjector.FormatterPattern = FormatterPattern.NativeWhite; break;
					case 1: _selectedProjector.FormatterPattern = FormatterPattern.NativeBlack; break;
					case 2: _selectedProjector.FormatterPattern = FormatterPattern.NativeGreen; break;
					case 3: _selectedProjector.FormatterPattern = FormatterPattern.NativeRed; break;
					case 4: _selectedProjector.FormatterPattern = FormatterPattern.NativeBlue; break;
					case 5: _selectedProjector.FormatterPattern = FormatterPattern.Off; break;
				}
				_selectedProjector.BeginWriteParameter(param.Parameter);
			}
		}

		/// <summary>
		/// Each of the five TOD handlers sets one component and then starts a write of the single
		/// TODSetting command, the same command for all five.
		/// </summary>
		private void paramTODGlobal_ValueChanged(Object sender, EventArgs e)
		{
			if(_selectedProjector!=null)
			{
				ParameterControl param = sender as ParameterControl;
				_selectedProjector.TodGlobal = (Int32) param.Value;
				_selectedProjector.BeginWriteParameter(ProjectorCommand.TODSetting);
			}
		}

		private void paramTODBlue_ValueChanged(Object sender, EventArgs e)
		{
			if(_selectedProjector!=null)
			{
				ParameterControl param = sender as ParameterControl;
				_selectedProjector.TodBlue = (Int32) param.Value;
				_selectedProjector.BeginWriteParameter(ProjectorCommand.TODSetting);
			}
		}

		private void paramTODGreen_ValueChanged(Object sender, EventArgs e)
		{
			if(_selectedProjector!=null)
			{
				ParameterControl param = sender as ParameterControl;
				_selectedProjector.TodGreen = (Int32) param.Value;
				_selectedProjector.BeginWriteParameter(ProjectorCommand.TODSetting);
			}
		}

		private void paramTODRed_ValueChanged(Object sender, EventArgs e)
		{
			if(_selectedProjector!=null)
			{
				ParameterControl param = sender as ParameterControl;
				_selectedProjector.TodRed = (Int32) param.Value;
				_selectedProjector.BeginWriteParameter(ProjectorCommand.TODSetting);
			}
		}

		private void paramTODIR_ValueChanged(Object sender, EventArgs e)
		{
			if(_selectedProjector!=null)
			{
				ParameterControl param = sender as ParameterControl;
				_selectedProjector.TodIR = (Int32) param.Value;
				_selectedProjector.BeginWriteParameter(ProjectorCommand.TODSetting);
			}
		}
		#endregion
		#region Events handlers

		/// <summary>
		/// Every contrast change calls ResetCategorySettings for the Color category. The brightness
		/// handler below does the same.
		/// </summary>
		private void paramContrast_ValueChanged(Object sender, EventArgs e)
		{
			_selectedProjector.ResetCategorySettings(CommandCategory.Color);
		}

		private void paramBrightness_ValueChanged(Object sender, EventArgs e)
		{
			_selectedProjector.ResetCategorySettings(CommandCategory.Color);
		}

		/// <summary>
		/// Changes to edge-blend position, array size and curve type all re-run UpdateTaskPaneUI
		/// for the EdgeBlend category, so dependent controls are refreshed.
		/// </summary>
		private void paramEBHPosition_ValueChanged(Object sender, EventArgs e)
		{
			UpdateTaskPaneUI(CommandCategory.EdgeBlend);
		}

		private void paramEBVPosition_ValueChanged(Object sender, EventArgs e)
		{
			UpdateTaskPaneUI(CommandCategory.EdgeBlend);
		}

		private void paramEBArrayHeight_ValueChanged(Object sender, EventArgs e)
		{
			UpdateTaskPaneUI(CommandCategory.EdgeBlend);
		}

		private void paramEBArrayWidth_ValueChanged(Object sender, EventArgs e)
		{
			UpdateTaskPaneUI(CommandCategory.EdgeBlend);
		}

		/// <summary>
		/// These internal handlers re-run the pane UI update for the category the changed control
		/// belongs to: Input, Warp, SystemConfig or Color.
		/// </summary>
		internal void paramInput_ValueChanged(Object sender, EventArgs e)
		{
			UpdateTaskPaneUI(CommandCategory.Input);
		}

		internal void paramWarpMode_ValueChanged(Object sender, EventArgs e)
		{
			UpdateTaskPaneUI(CommandCategory.Warp);
		}

		internal void paramSystemConfig_ValueChanged(Object sender, EventArgs e)
		{
			UpdateTaskPaneUI(CommandCategory.SystemConfig);
		}

		internal void paramGamut_ValueChanged(Object sender, EventArgs e)
		{
			UpdateTaskPaneUI(CommandCategory.Color);
		}

		internal void paramEBCurveType_ValueChanged(Object sender, EventArgs e)
		{
			UpdateTaskPaneUI(CommandCategory.EdgeBlend);
		}

		private void paramSizePosEnable_ValueChanged(Object sender, EventArgs e)
		{
			UpdateTaskPaneUI(CommandCategory.SizePosition);
		}

		private void paramLampCompMode_ValueChanged(Object sender, EventArgs e)
		{
			UpdateTaskPaneUI(CommandCategory.Lamps);
		}

		private void paramAspectLock_ValueChanged(Object sender, EventArgs e)
		{
			UpdateTaskPaneUI(CommandCategory.SizePosition);
		}

		private void paramPIPMode_ValueChanged(Object sender, EventArgs e)
		{
			UpdateTaskPaneUI(CommandCategory.PIP);
		}

		private void paramPIPPosition_ValueChanged(Object sender, EventArgs e)
		{
			UpdateTaskPaneUI(CommandCategory.PIP);
		}

		/// <summary>
		/// A change of edge-blend mode uses its own updater rather than the per-category
		/// UpdateTaskPaneUI.
		/// </summary>
		private void paramEBMode_ValueChanged(Object sender, EventArgs e)
		{
			UpdateEdgeBlendTaskPaneUI();
		}

		private void paramScalerEnabled_ValueChanged(Object sender, EventArgs e)
		{
			UpdateGeometryConfigTaskPaneUI();
		}

		/// <summary>
		/// Index 0 leaves the colour-space matrix editable. Indexes 1 to 4 load the matching preset
		/// into the spin boxes and lock the matrix. Any other index changes nothing.
		/// </summary>
		private void cboCSPresets_SelectedIndexChanged(Object sender, EventArgs e)
		{
			// The IsHandleCreated check ignores selection changes made before the combo box has a
			// window handle.
			if(cboCSPresets.IsHandleCreated)
			{
				switch(cboCSPresets.SelectedIndex)
				{
					case 0:
						tableLayoutCSCMatrix.Enabled = true;
						break;
					case 1:
						LoadCSPreset(_cspreset1);
						tableLayoutCSCMatrix.Enabled = false;
						break;
					case 2:
						LoadCSPreset(_cspreset2);
						tableLayoutCSCMatrix.Enabled = false;
						break;
					case 3:
						LoadCSPreset(_cspreset3);
						tableLayoutCSCMatrix.Enabled = false;
						break;
					case 4:
						LoadCSPreset(_cspreset4);
						tableLayoutCSCMatrix.Enabled = false;
						break;
				}
			}
		}
		#endregion
		#region Internal Methods

		/// <summary>
		/// Copies entries 0 to 9 and the entries at EBMASK_K and EBMASK_L from the array into the
		/// spin boxes, converting each Single to decimal. The array must reach all of those
		/// indexes. Setting NumericUpDown.Value outside its Minimum and Maximum throws
		/// ArgumentOutOfRangeException.
		/// </summary>
		internal void LoadCSPreset(Single[] csMatrix)
		{
			nudCSC1.Value = (decimal) csMatrix[0];
			nudCSC2.Value = (decimal) csMatrix[1];
			nudCSC3.Value = (decimal) csMatrix[2];
			nudCSC4.Value = (decimal) csMatrix[3];
			nudCSC5.Value = (decimal) csMatrix[4];
			nudCSC6.Value = (decimal) csMatrix[5];
			nudCSC7.Value = (decimal) csMatrix[6];
			nudCSC8.Value = (decimal) csMatrix[7];
			nudCSC9.Value = (decimal) csMatrix[8];
			nudCSy.Value = (decimal) csMatrix[9];
			nudCSCb.Value = (decimal) csMatrix[EBMASK_K];
			nudCSCr.Value = (decimal) csMatrix[EBMASK_L];
		}

		/// <summary>
		/// Walks the control tree depth-first. Every ParameterControl at any depth under parent
		/// receives the same ProjectorParameters.Parameters list.
		/// </summary>
		internal void BindParameterControls(Control parent)
		{
			for(Int32 idx=0;idx<parent.Controls.Count;idx++)
			{
				Control child = parent.Controls[idx];
				if(child is ParameterControl)
					((ParameterControl) child).ParametersList = ProjectorParameters.Parameters;

				// The recursion covers controls inside nested containers, not only the direct
				// children of parent.
				if(child.Controls.Count>0)
					this.BindParameterControls(child);
			}
		}
		#endregion
		#region ITasksControl Members

		/// <summary>
		/// Clears the selection and returns to the home pane disabled. Parameter_ValueChanged and
		/// the other handlers with a null check then do nothing.
		/// </summary>
		public void Reset()
		{
			_selectedView = null;
			if(_selectedProjector!=null)
			{
				_selectedProjector.VideoSoftwareVersionChanged -= new Projector.VideoSoftwareVersionChangedEventHandler(_selectedProjector_VideoSoftwareVersionChanged);
				_selectedProjector.VideoBoardIdChanged -= new Projector.VideoBoardIdChangedEventHandler(_selectedProjector_VideoBoardIdChanged);
			}
			_selectedProjector = null;
			_selectedcategory = CommandCategory.None;
			panelGroupContainer.SelectedPanel = taskPaneHome;
			panelGroupContainer.SelectedPanel.Enabled = false;
		}

		/// <summary>
		/// Overrides Control.Refresh. It reads the video software version and board id again, then
		/// refreshes the open pane unless no category is selected.
		/// </summary>
		public override void Refresh()
		{
			ReadVideoSoftwareVersionAndBoardId();

			if(panelGroupContainer.SelectedPanel!=null && _selectedcategory!=CommandCategory.None)
				RefreshTaskPane(panelGroupContainer.SelectedPanel);
		}

		public void SelectHomeTaskPane()
		{
			panelGroupContainer.SelectedPanel = taskPaneHome;
		}

		/// <summary>
		/// Returns to the stored previous pane only if it exists and is not already shown;
		/// otherwise it goes home. The stored pane is cleared afterwards, so it can be used only
		/// once.
		/// </summary>
		public void SelectPreviousTaskPane()
		{
			if(_previousTaskPane!=null && !ReferenceEquals(_previousTaskPane, panelGroupContainer.SelectedPanel))
				panelGroupContainer.SelectedPanel = _previousTaskPane;
			else
				panelGroupContainer.SelectedPanel = taskPaneHome;

			_previousTaskPane = null;
		}

		/// <summary>
		/// Maps a category to its pane. A category not listed leaves taskPane null, and then
		/// nothing is displayed unless the enabled check below replaces it with the home pane.
		/// </summary>
		public void SelectTaskPane(CommandCategory category)
		{
			Panel taskPane = null;
			switch(category)
			{
				case CommandCategory.None:				taskPane = taskPaneHome;				break;
				case CommandCategory.Input:				taskPane = taskPaneInput;				break;
				case CommandCategory.Lens:				taskPane = taskPaneLens;				break;
				case CommandCategory.Image:				taskPane = taskPaneImage;				break;
				case CommandCategory.Color:				taskPane = taskPaneColor;				break;
				case CommandCategory.ColorMax: 			taskPane = taskPaneColorMax;			break;
				case CommandCategory.Geometry:			taskPane = taskPaneGeometry;			break;
				case CommandCategory.SizePosition:		taskPane = taskPaneSizePos;				break;
				case CommandCategory.Blanking:			taskPane = taskPaneBlanking;			break;
				case CommandCategory.EdgeBlend:			taskPane = taskPaneEB;					break;
				case CommandCategory.EdgeBlendWidth:	taskPane = taskPaneEBWidth;				break;
				case CommandCategory.EdgeBlendBLU:		taskPane = taskPaneEBBLU;				break;
				case CommandCategory.EdgeBlendBLUR:		taskPane = taskPaneEBBLUR;				break;
				case CommandCategory.Warp:				taskPane = taskPaneWarp;				break;
				case CommandCategory.PIP:				taskPane = taskPanePIP;					break;
				case CommandCategory.Settings3D:		taskPane = taskPane3D;					break;
				case CommandCategory.Lamps:				taskPane = taskPaneLamps;				break;
				case CommandCategory.VideoFilters:		taskPane = taskPaneVideoFilters;		break;
				case CommandCategory.InputConfig:		taskPane = taskPaneInputConfig;			break;
				case CommandCategory.Information:		taskPane = taskPaneInformation;			break;
				case CommandCategory.VGASetup:			taskPane = taskPaneVGASetup;			break;
				case CommandCategory.Diagnostics:		taskPane = taskPaneDiagnostics;			break;
				case CommandCategory.Setup:				taskPane = taskPaneSetup;				break;
				case CommandCategory.Network:			taskPane = taskPaneNetworkSetup;		break;
			}

			// Verify task pane is enabled for the selected element
			if(!this.IsTaskPaneEnabled(category))
				taskPane = taskPaneHome;

			if(taskPane!=null)
			{
				_previousTaskPane = null; // in order to avoid switching back after execution
				DisplayTaskPane(taskPane);
			}
		}

		/// <summary>
		/// Acts only for the view that is currently selected. Power and shutter are copied into the
		/// controls only while the projector is connected and the view is not locked.
		/// </summary>
		public void UpdateStatus(ProjectorViewElement viewElement)
		{
			if(ReferenceEquals(viewElement, _selectedView))
			{
				if(viewElement.IsProjectorConnected && !viewElement.Locked)
				{
					// Setting the flag around these assignments makes Parameter_ValueChanged
					// return early, so updating the display does not send a write.
					_internalChanging = true;
					paramPower.Value = viewElement.Power;
					paramPicMute.Value = viewElement.Shutter;
					_internalChanging = false;
				}

				// The open pane's enabled state is checked again on every status update, even when
				// the controls were not refreshed.
				panelGroupContainer.SelectedPanel.Enabled = this.IsTaskPaneEnabled(_selectedcategory);
			}
		}

		/// <summary>
		/// Repaints the lamp compensation level control whenever the lamps pane is enabled or
		/// disabled.
		/// </summary>
		private void taskPaneLamps_EnabledChanged(object sender, EventArgs e)
		{
			this.paramLampCompLevel.Refresh();
		}
		#endregion
		#region Private Methods

		/// <summary>
		/// Switches the controls to a new view element. With no view or no projector it
		/// unsubscribes from the current projector's events, clears the selection and shows the
		/// home pane disabled.
		/// </summary>
		internal void SelectTaskView(ProjectorViewElement viewElement)
		{
			if(viewElement==null || viewElement.Projector==null)
			{
				_selectedView = null;
				if(_selectedProjector!=null)
				{
					_selectedProjector.VideoSoftwareVersionChanged -= new Projector.VideoSoftwareVersionChangedEventHandler(_selectedProjector_VideoSoftwareVersionChanged);
					_selectedProjector.VideoBoardIdChanged -= new Projector.VideoBoardIdChangedEventHandler(_selectedProjector_VideoBoardIdChanged);
				}
				_selectedProjector = null;
				panelGroupContainer.SelectedPanel = taskPaneHome;
				panelGroupContainer.SelectedPanel.Enabled = false;
			}
			else
			{
				_selectedView = viewElement;
				if(_selectedProjector!=null)
				{
					_selectedProjector.VideoSoftwareVersionChanged -= new Projector.VideoSoftwareVersionChangedEventHandler(_selectedProjector_VideoSoftwareVersionChanged);
					_selectedProjector.VideoBoardIdChanged -= new Projector.VideoBoardIdChangedEventHandler(_selectedProjector_VideoBoardIdChanged);
				}
				// The as cast gives null if the view's projector is not this model's Projector
				// type. The next line would then throw.
				_selectedProjector  = viewElement.Projector as Projector;
				// Subscribes to version and board-id change events. The -= above removes them with
				// new delegate instances, which works because delegates with the same target and
				// method compare equal.
				_selectedProjector.VideoSoftwareVersionChanged += new Projector.VideoSoftwareVersionChangedEventHandler(_selectedProjector_VideoSoftwareVersionChanged);
				_selectedProjector.VideoBoardIdChanged += new Projector.VideoBoardIdChangedEventHandler(_selectedProjector_VideoBoardIdChanged);

				panelGroupContainer.SelectedPanel.Enabled = this.IsTaskPaneEnabled(_selectedcategory);
				// The device is read and the panes filled only when the projector is connected and
				// the view is not locked. Otherwise the selection changes but the controls keep
				// their values.
				if(viewElement.IsProjectorConnected && !viewElement.Locked)
				{
					ReadVideoSoftwareVersionAndBoardId();

					InitializeTaskPanes(viewElement);

					// A pane other than home is shown again so that it shows the new projector's
					// values.
					if(panelGroupContainer.SelectedPanel!=taskPaneHome)
						DisplayTaskPane(panelGroupContainer.SelectedPanel);
				}
			}
		}

		/// <summary>
		/// Each pane's Tag holds its CommandCategory. A pane without a Tag keeps the previous
		/// category, and that category is then used for the enabled check.
		/// </summary>
		private void panelGroupContainer_SelectedPanelChanged(Object sender, EventArgs e)
		{
			if(panelGroupContainer.SelectedPanel.Tag!=null)
				_selectedcategory = (CommandCategory) panelGroupContainer.SelectedPanel.Tag;

			panelGroupContainer.SelectedPanel.Enabled = this.IsTaskPaneEnabled(_selectedcategory);
		}

		/// <summary>
		/// Starts an asynchronous read of the SystemConfig category, with
		/// Projector_ReadCategoryAsyncCallback as the callback. The SystemConfig parameters are
		/// displayed and the pane UI updated only if the read actually started.
		/// </summary>
		internal void ReadProjectorConfiguration()
		{
			if(_selectedProjector==null) return;

			AsyncStateData state = new AsyncStateData(CommandCategory.SystemConfig, _selectedView, null);
			Boolean started = _selectedProjector.BeginReadCategorySettings(CommandCategory.SystemConfig, new AsyncCallback(this.Projector_ReadCategoryAsyncCallback), state);
			if(started)
			{
				this.DisplayTaskPaneParameters(CommandCategory.SystemConfig);
				this.UpdateTaskPaneUI(CommandCategory.SystemConfig);
			}
		}
		#endregion
	}
}
