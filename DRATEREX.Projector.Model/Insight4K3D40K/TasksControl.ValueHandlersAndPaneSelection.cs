/*
 * Pushes edits from the parameter controls onto the currently selected projector object, and
 * manages which task pane is shown for which projector view. Parameter_ValueChanged is the shared
 * dispatcher: it reads the sender's command and value, assigns the matching projector property,
 * then starts an asynchronous write of that command. Several dedicated handlers either write on
 * their own (formatter pattern, TOD channels, input) or only re-run the pane layout through
 * UpdateTaskPaneUI and related routines. The fields _selectedProjector, _selectedView,
 * _selectedcategory, _previousTaskPane and _internalChanging are shared across all of these.
 * SelectTaskView must attach a projector before any write can happen; Reset or a null view
 * detaches it and leaves the home pane shown but disabled.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DRATEREX.Tools;
using DRATEREX.Controls;

using System.Security.AccessControl;

namespace DRATEREX.Projector.Model.Insight4K3D40K
{
	#region TasksControl
	public partial class TasksControl : UserControl, ITasksControl
	{
		#region Event Handlers
		/// <summary>
		/// Shared ValueChanged handler. The sender's Parameter chooses the property, and its Value
		/// is cast to that property's type, so a control must hold a value of the matching type.
		/// Any cast or projector failure goes to the catch block below. After the switch, the same
		/// command is written with BeginWriteParameter.
		/// </summary>
		private void Parameter_ValueChanged(object sender, EventArgs e)
		{
			// The flag is raised while code fills controls itself, as UpdateStatus does for power
			// and shutter. This return stops those programmatic changes from being echoed back to
			// the projector as writes.
			if (_internalChanging) return;

			if (_selectedProjector != null)
			{
				// Only the Gamut.Empty case and the default case clear this flag, so commands this
				// switch does not handle never cause a write.
				bool write = true;

				// The sender is expected to be a ParameterControl. Its Parameter picks the branch
				// and is also the command passed to BeginWriteParameter.
				DRATEREX.Controls.ParameterControl parameterControl = sender as DRATEREX.Controls.ParameterControl;
				try
				{
					switch (parameterControl.Parameter)
					{
						// All three input commands store into the same Input property. The write
						// below uses the control's own command, so the command sent follows
						// whichever control changed.
						case ProjectorCommand.Input:
						case ProjectorCommand.Input2D:
						case ProjectorCommand.Input3D:
							_selectedProjector.Input = (int)parameterControl.Value;
							break;

						case ProjectorCommand.TestPattern:
							_selectedProjector.TestPattern = (TestPattern)parameterControl.Value;
							break;

						case ProjectorCommand.Brightness:
							_selectedProjector.Brightness = (int)parameterControl.Value;
							break;

						case ProjectorCommand.Contrast:
							_selectedProjector.Contrast = (int)parameterControl.Value;
							break;

						case ProjectorCommand.Gamma:
							_selectedProjector.Gamma = (int)parameterControl.Value;
							break;

						case ProjectorCommand.Hue:
							_selectedProjector.Hue = (int)parameterControl.Value;
							break;

						case ProjectorCommand.Saturation:
							_selectedProjector.Saturation = (int)parameterControl.Value;
							break;

						case ProjectorCommand.BlackLevelOffset:
							_selectedProjector.BlackLevelOffset = (BlackLevelOffset)parameterControl.Value;
							break;

						case ProjectorCommand.Sharpness:
							_selectedProjector.Sharpness = (int)parameterControl.Value;
							break;

						case ProjectorCommand.ColorTemp:
							_selectedProjector.ColorTemp = (ColorTemp)parameterControl.Value;
							break;

						case ProjectorCommand.RedLift:
							_selectedProjector.RedLift = (int)parameterControl.Value;
							break;

						case ProjectorCommand.GreenLift:
							_selectedProjector.GreenLift = (int)parameterControl.Value;
							break;

						case ProjectorCommand.BlueLift:
							_selectedProjector.BlueLift = (int)parameterControl.Value;
							break;

						case ProjectorCommand.RedGain:
							_selectedProjector.RedGain = (int)parameterControl.Value;
							break;

						case ProjectorCommand.GreenGain:
							_selectedProjector.GreenGain = (int)parameterControl.Value;
							break;

						case ProjectorCommand.BlueGain:
							_selectedProjector.BlueGain = (int)parameterControl.Value;
							break;

						case ProjectorCommand.RedDmd:
							_selectedProjector.RedDMD = (bool)parameterControl.Value;
							break;

						case ProjectorCommand.GreenDmd:
							_selectedProjector.GreenDMD = (bool)parameterControl.Value;
							break;

						case ProjectorCommand.BlueDmd:
							_selectedProjector.BlueDMD = (bool)parameterControl.Value;
							break;

						case ProjectorCommand.AspectRatio:
							_selectedProjector.AspectRatio = (AspectRatio)parameterControl.Value;
							break;

						case ProjectorCommand.HPosition:
							_selectedProjector.HorzPosition = (int)parameterControl.Value;
							break;

						case ProjectorCommand.VPosition:
							_selectedProjector.VertPosition = (int)parameterControl.Value;
							break;

						case ProjectorCommand.ScalerEnabled:
							_selectedProjector.ScalerEnabled = (bool)parameterControl.Value;
							break;

						case ProjectorCommand.ScalerCoordinates:
							_selectedProjector.ScalerCoordinates = (string)parameterControl.Value;
							break;

						case ProjectorCommand.BlankingCoordinates:
							_selectedProjector.BlankingCoordinates = (string)parameterControl.Value;
							break;

						case ProjectorCommand.HorzKeystone:
							_selectedProjector.HorzKeystone = (int)parameterControl.Value;
							break;

						case ProjectorCommand.VertKeystone:
							_selectedProjector.VertKeystone = (int)parameterControl.Value;
							break;

						case ProjectorCommand.PinBarrel:
							_selectedProjector.PinBarrel = (int)parameterControl.Value;
							break;

						// Either axis control of a corner lands here. Both coordinates are read
						// from the paired controls by name, so the Point always carries the
						// current value of both. For example, changing X to 10 while Y shows 5
						// sets (10, 5).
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
							_selectedProjector.Rotation = (int)parameterControl.Value;
							break;

						case ProjectorCommand.Enable3D:
							_selectedProjector.Enable3D = (bool)parameterControl.Value;
							break;

						case ProjectorCommand.Format3D:
							_selectedProjector.Format3D = (Format3D)parameterControl.Value;
							break;

						case ProjectorCommand.FrameMultiplier3D:
							_selectedProjector.FrameMultiplier3D = (FrameMultiplier3D)parameterControl.Value;
							break;

						case ProjectorCommand.DarkTime3D:
							_selectedProjector.DarkTime3D = (int)parameterControl.Value;
							break;

						case ProjectorCommand.SynchOffset3D:
							_selectedProjector.SynchOffset3D = (int)parameterControl.Value;
							break;

						case ProjectorCommand.SyncOutEnabled3D:
							_selectedProjector.SyncOutEnable3D = (bool)parameterControl.Value;
							break;

						case ProjectorCommand.SyncOutPolarity3D:
							_selectedProjector.SyncOutPolarity3D = (SynchPolarity3D)parameterControl.Value;
							break;

						case ProjectorCommand.SyncInEnabled3D:
							_selectedProjector.SyncInEnable3D = (bool)parameterControl.Value;
							break;

						case ProjectorCommand.SyncInPolarity3D:
							_selectedProjector.SyncInPolarity3D = (SynchPolarity3D)parameterControl.Value;
							break;

						case ProjectorCommand.Dominance3D:
							_selectedProjector.Dominance3D = (Dominance3D)parameterControl.Value;
							break;


						// All three lamp commands share one property. A control value of 0 stores
						// 0 and any other value stores 3; for example, 1 or 2 both become 3.
						case ProjectorCommand.LampMode:
						case ProjectorCommand.Lamp2Mode:
						case ProjectorCommand.Lamp3Mode:
							_selectedProjector.LampMode = ((int)parameterControl.Value == 0 ? 0 : 3);
							break;

						case ProjectorCommand.LampPower:
							_selectedProjector.LampPower = (int)parameterControl.Value;
							break;

						case ProjectorCommand.Orientation:
							_selectedProjector.Orientation = (Orientation)parameterControl.Value;
							break;

						case ProjectorCommand.DviBoostEq:
							_selectedProjector.DviBoostEq = (bool)parameterControl.Value;
							break;

						case ProjectorCommand.DigitalColorSpace:
							_selectedProjector.DigitalColorSpace = (DigitalColorSpace)parameterControl.Value;
							break;

						case ProjectorCommand.DigitalRange:
							_selectedProjector.DigitalRange = (DigitalRange)parameterControl.Value;
							break;

						case ProjectorCommand.DviPort:
							_selectedProjector.DviPort = (DviPort)parameterControl.Value;
							break;

						case ProjectorCommand.ComponentColorSpace:
							_selectedProjector.ComponentColorSpace = (ComponentColorSpace)parameterControl.Value;
							break;

						case ProjectorCommand.ComponentSyncType:
							_selectedProjector.ComponentSyncType = (ComponentSyncType)parameterControl.Value;
							break;

						case ProjectorCommand.Stream3GSDI:
							_selectedProjector.Stream3GSDI = (Stream3GSDI)parameterControl.Value;
							break;

						// The property is assigned only when the value differs from the
						// projector's current Shutter. The write below is still requested in
						// either case, because write stays true.
						case ProjectorCommand.PicMute:
							bool shutter = (bool)parameterControl.Value;
							if (shutter != _selectedProjector.Shutter) _selectedProjector.Shutter = shutter;
							break;

						// Handled the same way as PicMute: the property is assigned only on a
						// change, and the write is requested regardless.
						case ProjectorCommand.Power:
							bool power = (bool)parameterControl.Value;
							if (power != _selectedProjector.Power) _selectedProjector.Power = power;
							break;

						// Gamut.Empty is treated as "no selection". Nothing is assigned, no write
						// is made, and the Gamut read-back below is skipped.
						case ProjectorCommand.Gamut:
							if ((Gamut)parameterControl.Value != Gamut.Empty) _selectedProjector.GamutTable = (Gamut)parameterControl.Value;
							else write = false;
							break;

						case ProjectorCommand.Freeze:
							_selectedProjector.Freeze = (bool)parameterControl.Value;
							break;

						case ProjectorCommand.EdgeBlendLeft:
							_selectedProjector.EdgeBlendL = (int)parameterControl.Value;
							break;

						case ProjectorCommand.EdgeBlendTop:
							_selectedProjector.EdgeBlendT = (int)parameterControl.Value;
							break;

						case ProjectorCommand.EdgeBlendRight:
							_selectedProjector.EdgeBlendR = (int)parameterControl.Value;
							break;

						case ProjectorCommand.EdgeBlendBottom:
							_selectedProjector.EdgeBlendB = (int)parameterControl.Value;
							break;

						case ProjectorCommand.EdgeBlendBLUBottom:
							_selectedProjector.EdgeBlendBluB = (int)parameterControl.Value;
							break;

						case ProjectorCommand.EdgeBlendBLUBottomLeft:
							_selectedProjector.EdgeBlendBluBL = (int)parameterControl.Value;
							break;

						case ProjectorCommand.EdgeBlendBLUBottomRight:
							_selectedProjector.EdgeBlendBluBR = (int)parameterControl.Value;
							break;

						case ProjectorCommand.EdgeBlendBLUUnBlended:
							_selectedProjector.EdgeBlendBluUnblended = (int)parameterControl.Value;
							break;

						case ProjectorCommand.EdgeBlendBLUMiddleLeft:
							_selectedProjector.EdgeBlendBluMiddleL = (int)parameterControl.Value;
							break;

						case ProjectorCommand.EdgeBlendBLUMiddleRight:
							_selectedProjector.EdgeBlendBluMiddleR = (int)parameterControl.Value;
							break;

						case ProjectorCommand.EdgeBlendBLUTop:
							_selectedProjector.EdgeBlendBluT = (int)parameterControl.Value;
							break;

						case ProjectorCommand.EdgeBlendBLUTopLeft:
							_selectedProjector.EdgeBlendBluTL = (int)parameterControl.Value;
							break;

						case ProjectorCommand.EdgeBlendBLUTopRight:
							_selectedProjector.EdgeBlendBluTR = (int)parameterControl.Value;
							break;

						// As with the corners, both X and Y of each reduced point are read from
						// their named controls, so either axis change sends the full Point.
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
							_selectedProjector.EdgeBlendBlending = (EdgeBlendBlending)parameterControl.Value;
							break;

						case ProjectorCommand.Segmentation:
							_selectedProjector.Segmentation = (bool)parameterControl.Value;
							break;

						case ProjectorCommand.VGASamples:
							_selectedProjector.VGASamples = (int)parameterControl.Value;
							break;

						case ProjectorCommand.VGAPhase:
							_selectedProjector.VGAPhase = (int)parameterControl.Value;
							break;

						case ProjectorCommand.Overscan:
							_selectedProjector.OverScan = (Overscan)parameterControl.Value;
							break;

						case ProjectorCommand.PipInput:
							_selectedProjector.PipInput = (PipInput)parameterControl.Value;
							break;

						case ProjectorCommand.PipMode:
							_selectedProjector.PipMode = (PipMode)parameterControl.Value;
							break;

						case ProjectorCommand.PipSize:
							_selectedProjector.PipSize = (PipSize)parameterControl.Value;
							break;

						case ProjectorCommand.PipPosition:
							_selectedProjector.PipPosition = (PipPosition)parameterControl.Value;
							break;

						case ProjectorCommand.PipHPosition:
							_selectedProjector.PipHposition = (int)parameterControl.Value;
							break;

						case ProjectorCommand.PipVPosition:
							_selectedProjector.PipVposition = (int)parameterControl.Value;
							break;

						case ProjectorCommand.Detail:
							_selectedProjector.Detail = (int)parameterControl.Value;
							break;

						case ProjectorCommand.LumaSharpness:
							_selectedProjector.LtiLevel = (LumaSharpness)parameterControl.Value;
							break;

						case ProjectorCommand.ChromaSharpness:
							_selectedProjector.CtiLevel = (ChromaSharpness)parameterControl.Value;
							break;

						case ProjectorCommand.RecursiveNR:
							_selectedProjector.TrnrLevel = (RecursiveNR)parameterControl.Value;
							break;

						case ProjectorCommand.MosquitoNR:
							_selectedProjector.MnrLevel = (MosquitoNR)parameterControl.Value;
							break;

						case ProjectorCommand.CCSEnabled:
							_selectedProjector.CcsEnabled = (bool)parameterControl.Value;
							break;

						case ProjectorCommand.Latency:
							_selectedProjector.Latency = (Latency)parameterControl.Value;
							break;

						case ProjectorCommand.SCurvePower:
							_selectedProjector.ScurvePower = (int)parameterControl.Value;
							break;

						// Besides storing the value, this marks the selected view busy with
						// "Rebooting..." and locks it with LockInterval 40 and the current time.
						// While the view is locked, UpdateStatus and SelectTaskView skip reading
						// from the projector. If the Setup pane is active, it is also disabled.
						case ProjectorCommand.SystemConfig:
							_selectedProjector.SystemConfig = (SystemConfig)parameterControl.Value;
							_selectedView.BusyText = "Rebooting...";
							_selectedView.Locked = true;
							_selectedView.LockInterval = 40;
							_selectedView.TimeStamp = DateTime.Now;

							if (_selectedcategory == CommandCategory.Setup) panelGroupContainer.SelectedPanel.Enabled = false;
							break;

						case ProjectorCommand.SizePosEnable:
							_selectedProjector.SizePosistionEnable = (bool)parameterControl.Value;
							break;

						case ProjectorCommand.SizePosScope:
							_selectedProjector.SizePositionScope = (SizePosScope)parameterControl.Value;
							break;

						case ProjectorCommand.SizePosAspectLock:
							_selectedProjector.SizePositionAspectLock = (bool)parameterControl.Value;
							break;

						case ProjectorCommand.HSize:
							_selectedProjector.HorzSize = (int)parameterControl.Value;
							break;

						case ProjectorCommand.VSize:
							_selectedProjector.VertSize = (int)parameterControl.Value;
							break;

						case ProjectorCommand.BlankingEnable:
							_selectedProjector.EnableBlanking = (bool)parameterControl.Value;
							break;

						case ProjectorCommand.BlankingTop:
							_selectedProjector.BlankingT = (int)parameterControl.Value;
							break;

						case ProjectorCommand.BlankingBottom:
							_selectedProjector.BlankingB = (int)parameterControl.Value;
							break;

						case ProjectorCommand.BlankingLeft:
							_selectedProjector.BlankingL = (int)parameterControl.Value;
							break;

						case ProjectorCommand.BlankingRight:
							_selectedProjector.BlankingR = (int)parameterControl.Value;
							break;

						case ProjectorCommand.IRAddress:
							_selectedProjector.IrAddress = (int)parameterControl.Value;
							break;

						case ProjectorCommand.CompensationMode:
							_selectedProjector.CompensationMode = (CompensationMode)parameterControl.Value;
							break;

						case ProjectorCommand.Compensation:
							_selectedProjector.Compensation = (int)parameterControl.Value;
							break;

						case ProjectorCommand.Conditioning:
							_selectedProjector.Conditioning = (bool)parameterControl.Value;
							break;

						default:
							write = false;
							break;
					}

					// The write is started before anything else. Only for Gamut does a read of the
					// same command follow, with state holding the ColorMaximizer category, the
					// current view and the colour maximizer pane.
					// Projector_ReadParameterAsyncCallback uses that state to refresh the pane.
					if (write)
					{
						_selectedProjector.BeginWriteParameter(parameterControl.Parameter);

						if (parameterControl.Parameter == ProjectorCommand.Gamut)
						{
							AsyncStateData asyncStateData = new AsyncStateData(CommandCategory.ColorMaximizer, _selectedView, taskPaneColorMax);
							_selectedProjector.BeginReadParameter(ProjectorCommand.Gamut, new AsyncCallback(Projector_ReadParameterAsyncCallback), asyncStateData);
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
		/// IP and subnet become read-only only when the DHCP control is both enabled and switched
		/// on. Nothing is written to the projector here.
		/// </summary>
		private void ParamLanDHCP_ValueChanged(object sender, System.EventArgs e)
		{
			bool dhcpActive = (paramLanDHCP.Enabled && paramLanDHCP.Value) ? true : false;
			paramLanIP.ReadOnly = dhcpActive;
			paramLanSubnet.ReadOnly = dhcpActive;
		}

		/// <summary>
		/// Maps the list index to a FormatterPattern: 0 is Align, 1 to 5 are the native colours,
		/// and 6 is Off. Any other index leaves the stored pattern unchanged, but the write is
		/// still sent. This handler does not consult _internalChanging.
		/// </summary>
		private void paramFormatterPattern_ValueChanged(object sender, EventArgs e)
		{
			if (_selectedProjector != null)
			{
				DRATEREX.Controls.ParameterControl parameterControl = sender as DRATEREX.Controls.ParameterControl;
				switch (paramFormatterPattern.Value)
				{
					case 0:
						_selectedProjector.FormatterPattern = FormatterPattern.Align;
						break;

					case 1:
						_selectedProjector.FormatterPattern = FormatterPattern.NativeWhite;
						break;

					case 2:
						_selectedProjector.FormatterPattern = FormatterPattern.NativeBlack;
						break;

					case 3:
						_selectedProjector.FormatterPattern = FormatterPattern.NativeGreen;
						break;

					case 4:
						_selectedProjector.FormatterPattern = FormatterPattern.NativeRed;
						break;

					case 5:
						_selectedProjector.FormatterPattern = FormatterPattern.NativeBlue;
						break;

					case 6:
						_selectedProjector.FormatterPattern = FormatterPattern.Off;
						break;
				}
				_selectedProjector.BeginWriteParameter(parameterControl.Parameter);
			}
		}

		/// <summary>
		/// Each of the five TOD handlers stores one channel value and then writes the same
		/// TODSetting command, whichever channel changed.
		/// </summary>
		private void paramTODGlobal_ValueChanged(object sender, EventArgs e)
		{
			if (_selectedProjector != null)
			{
				ParameterControl parameterControl = sender as ParameterControl;
				_selectedProjector.TodGlobal = (int)parameterControl.Value;
				_selectedProjector.BeginWriteParameter(ProjectorCommand.TODSetting);
			}
		}

		private void paramTODBlue_ValueChanged(object sender, EventArgs e)
		{
			if (_selectedProjector != null)
			{
				ParameterControl parameterControl = sender as ParameterControl;
				_selectedProjector.TodBlue = (int)parameterControl.Value;
				_selectedProjector.BeginWriteParameter(ProjectorCommand.TODSetting);
			}
		}

		private void paramTODGreen_ValueChanged(object sender, EventArgs e)
		{
			if (_selectedProjector != null)
			{
				ParameterControl parameterControl = sender as ParameterControl;
				_selectedProjector.TodGreen = (int)parameterControl.Value;
				_selectedProjector.BeginWriteParameter(ProjectorCommand.TODSetting);
			}
		}

		private void paramTODRed_ValueChanged(object sender, EventArgs e)
		{
			if (_selectedProjector != null)
			{
				ParameterControl parameterControl = sender as ParameterControl;
				_selectedProjector.TodRed = (int)parameterControl.Value;
				_selectedProjector.BeginWriteParameter(ProjectorCommand.TODSetting);
			}
		}

		private void paramTODIR_ValueChanged(object sender, EventArgs e)
		{
			if (_selectedProjector != null)
			{
				ParameterControl parameterControl = sender as ParameterControl;
				_selectedProjector.TodIR = (int)parameterControl.Value;
				_selectedProjector.BeginWriteParameter(ProjectorCommand.TODSetting);
			}
		}

		/// <summary>
		/// Brightness and contrast both reset the Color category settings on every change, without
		/// a null check on _selectedProjector or a test of _internalChanging.
		/// </summary>
		private void paramContrast_ValueChanged(object sender, EventArgs e)
		{
			// make colorset is custom
			_selectedProjector.ResetCategorySettings(CommandCategory.Color);
		}

		private void paramBrightness_ValueChanged(object sender, EventArgs e)
		{
			// make colorset is custom
			_selectedProjector.ResetCategorySettings(CommandCategory.Color);
		}

		/// <summary>
		/// The four edge-blend position and array handlers only re-run the Edgeblend pane layout.
		/// They write nothing to the projector.
		/// </summary>
		private void paramEBHPosition_ValueChanged(object sender, EventArgs e)
		{
			UpdateTaskPaneUI(CommandCategory.Edgeblend);
		}

		private void paramEBVPosition_ValueChanged(object sender, EventArgs e)
		{
			UpdateTaskPaneUI(CommandCategory.Edgeblend);
		}

		private void paramEBArrayHeight_ValueChanged(object sender, EventArgs e)
		{
			UpdateTaskPaneUI(CommandCategory.Edgeblend);
		}

		private void paramEBArrayWidth_ValueChanged(object sender, EventArgs e)
		{
			UpdateTaskPaneUI(CommandCategory.Edgeblend);
		}

		/// <summary>
		/// Maps the list index to a projector input number. Indexes 0 to 3 pass through unchanged,
		/// while 4, 5 and 6 become 6, 7 and 8, so inputs 4 and 5 are never chosen from here; for
		/// example, index 5 sends Input 7. The Input pane layout is refreshed even when no
		/// projector is selected.
		/// </summary>
		internal void paramInput_ValueChanged(object sender, EventArgs e)
		{
			if (_selectedProjector != null)
			{
				DRATEREX.Controls.ParameterControl parameterControl = sender as DRATEREX.Controls.ParameterControl;
				switch (paramInput.Value)
				{
					case 0:
						_selectedProjector.Input = 0;
						break;

					case 1:
						_selectedProjector.Input = 1;
						break;

					case 2:
						_selectedProjector.Input = 2;
						break;

					case 3:
						_selectedProjector.Input = 3;
						break;

					case 4:
						_selectedProjector.Input = 6;
						break;

					case 5:
						_selectedProjector.Input = 7;
						break;

					case 6:
						_selectedProjector.Input = 8;
						break;
				}
				_selectedProjector.BeginWriteParameter(parameterControl.Parameter);
			}

			UpdateTaskPaneUI(CommandCategory.Input);
		}

		/// <summary>
		/// The handlers from here down to paramPIPPosition only re-run UpdateTaskPaneUI for their
		/// own category, so dependent controls show or hide. They send no write themselves.
		/// </summary>
		internal void paramWarpMode_ValueChanged(object sender, EventArgs e)
		{
			UpdateTaskPaneUI(CommandCategory.Warp);
		}

		internal void paramSystemConfig_ValueChanged(System.Object sender, System.EventArgs e)
		{
			UpdateTaskPaneUI(CommandCategory.SystemConfiguration);
		}

		internal void paramGamut_ValueChanged(System.Object sender, System.EventArgs e)
		{
			UpdateTaskPaneUI(CommandCategory.Color);
		}

		internal void paramEBCurveType_ValueChanged(System.Object sender, System.EventArgs e)
		{
			UpdateTaskPaneUI(CommandCategory.Edgeblend);
		}

		private void paramSizePosEnable_ValueChanged(System.Object sender, System.EventArgs e)
		{
			UpdateTaskPaneUI(CommandCategory.SizePos);
		}

		private void paramLampCompMode_ValueChanged(System.Object sender, System.EventArgs e)
		{
			UpdateTaskPaneUI(CommandCategory.Lamps);
		}

		private void paramAspectLock_ValueChanged(System.Object sender, System.EventArgs e)
		{
			UpdateTaskPaneUI(CommandCategory.SizePos);
		}

		private void paramPIPMode_ValueChanged(object sender, EventArgs e)
		{
			UpdateTaskPaneUI(CommandCategory.PIP);
		}

		private void paramPIPPosition_ValueChanged(object sender, EventArgs e)
		{
			UpdateTaskPaneUI(CommandCategory.PIP);
		}

		/// <summary>
		/// Edge-blend mode and scaler enable use their own dedicated layout routines instead of
		/// UpdateTaskPaneUI.
		/// </summary>
		private void paramEBMode_ValueChanged(object sender, EventArgs e)
		{
			UpdateEdgeBlendTaskPaneUI();
		}

		private void paramScalerEnabled_ValueChanged(object sender, EventArgs e)
		{
			UpdateGeometryConfigTaskPaneUI();
		}

		/// <summary>
		/// Does nothing until the combo box has a window handle. Index 0 unlocks the matrix for
		/// manual entry, and indexes 1 to 4 load a preset and lock the matrix. Any other index,
		/// such as -1 for no selection, changes nothing.
		/// </summary>
		private void cboCSPresets_SelectedIndexChanged(System.Object sender, System.EventArgs e)
		{
			if (cboCSPresets.IsHandleCreated)
			{
				switch (cboCSPresets.SelectedIndex)
				{
					case 0:
						this.tableLayoutCSCMatrix.Enabled = true;
						break;

					case 1:
						this.LoadCSPreset(_cspreset1);
						this.tableLayoutCSCMatrix.Enabled = false;
						break;

					case 2:
						this.LoadCSPreset(_cspreset2);
						this.tableLayoutCSCMatrix.Enabled = false;
						break;

					case 3:
						this.LoadCSPreset(_cspreset3);
						this.tableLayoutCSCMatrix.Enabled = false;
						break;

					case 4:
						this.LoadCSPreset(_cspreset4);
						this.tableLayoutCSCMatrix.Enabled = false;
						break;
				}
			}
		}

		/// <summary>
		/// The array must have at least 12 entries. Entries 0 to 8 fill nudCSC1 to nudCSC9, and
		/// entries 9, 10 and 11 fill nudCSy, nudCSCb and nudCSCr. A value outside a NumericUpDown's
		/// Minimum to Maximum range throws ArgumentOutOfRangeException. A NaN or infinite float
		/// throws OverflowException when converted to decimal.
		/// </summary>
		internal void LoadCSPreset(float[] csMatrix)
		{
			this.nudCSC1.Value = (decimal)csMatrix[0];
			this.nudCSC2.Value = (decimal)csMatrix[1];
			this.nudCSC3.Value = (decimal)csMatrix[2];
			this.nudCSC4.Value = (decimal)csMatrix[3];
			this.nudCSC5.Value = (decimal)csMatrix[4];
			this.nudCSC6.Value = (decimal)csMatrix[5];
			this.nudCSC7.Value = (decimal)csMatrix[6];
			this.nudCSC8.Value = (decimal)csMatrix[7];
			this.nudCSC9.Value = (decimal)csMatrix[8];
			this.nudCSy.Value = (decimal)csMatrix[9];
			this.nudCSCb.Value = (decimal)csMatrix[10];
			this.nudCSCr.Value = (decimal)csMatrix[11];
		}
		#endregion

		#region Control Linking
		/// <summary>
		/// Walks the control tree depth-first and gives every ParameterControl the shared
		/// ProjectorParameters.Parameters list. Any control with children is descended into,
		/// ParameterControls included.
		/// </summary>
		internal void BindParameterControls(Control parent)
		{
			for (int index = 0; index < parent.Controls.Count; ++index)
			{
				Control control = (Control)parent.Controls[index];

				if (control is DRATEREX.Controls.ParameterControl) ((DRATEREX.Controls.ParameterControl)control).ParametersList = ProjectorParameters.Parameters;
				if (control.Controls.Count > 0) BindParameterControls(control);
			}
			return;
		}
		#endregion

		#region Update Functions
		/// <summary>
		/// Unsubscribes the version and board-id handlers before dropping the projector, so the old
		/// projector no longer calls into this control. Removal with a new delegate instance works
		/// because delegates compare equal by target and method. The home pane is left shown but
		/// disabled, with category None.
		/// </summary>
		public void Reset()
		{
			_selectedView = null;
			if (_selectedProjector != null)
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
		/// Always re-reads the video software version and board id. The current pane is refreshed
		/// only when a category is active, so after Reset only the version read happens.
		/// </summary>
		public override void Refresh()
		{
			ReadVideoSoftwareVersionAndBoardId();

			if (panelGroupContainer.SelectedPanel != null && _selectedcategory != CommandCategory.None) RefreshTaskPane(panelGroupContainer.SelectedPanel);
		}

		public void SelectHomeTaskPane()
		{
			panelGroupContainer.SelectedPanel = taskPaneHome;
		}

		/// <summary>
		/// Falls back to home when no previous pane is recorded or it is the pane already shown.
		/// The record is then cleared, so a second call always goes home.
		/// </summary>
		public void SelectPreviousTaskPane()
		{
			if (_previousTaskPane != null && _previousTaskPane != this.panelGroupContainer.SelectedPanel) panelGroupContainer.SelectedPanel = _previousTaskPane;
			else panelGroupContainer.SelectedPanel = taskPaneHome;
			_previousTaskPane = null;
		}

		/// <summary>
		/// Maps a category to its pane; a category not listed leaves the pane null. A category that
		/// IsTaskPaneEnabled rejects is redirected to home. If it is enabled but unmapped, nothing
		/// is displayed. Explicit selection clears _previousTaskPane, so SelectPreviousTaskPane
		/// then returns home.
		/// </summary>
		public void SelectTaskPane(CommandCategory category)
		{
			System.Windows.Forms.Panel panel = null;

			switch (category)
			{
				case CommandCategory.None:
					panel = taskPaneHome;
					break;

				case CommandCategory.Input:
					panel = taskPaneInput;
					break;

				case CommandCategory.Lens:
					panel = taskPaneLens;
					break;

				case CommandCategory.Image:
					panel = taskPaneImage;
					break;

				case CommandCategory.Color:
					panel = taskPaneColor;
					break;

				case CommandCategory.ColorMaximizer:
					panel = taskPaneColorMax;
					break;

				case CommandCategory.Geometry:
					panel = taskPaneGeometry;
					break;

				case CommandCategory.SizePos:
					panel = taskPaneSizePos;
					break;

				case CommandCategory.Blanking:
					panel = taskPaneBlanking;
					break;

				case CommandCategory.Edgeblend:
					panel = taskPaneEB;
					break;

				case CommandCategory.EdgeBlendWidth:
					panel = taskPaneEBWidth;
					break;

				case CommandCategory.EdgeBlendBLU:
					panel = taskPaneEBBLU;
					break;

				case CommandCategory.EdgeBlendBLUR:
					panel = taskPaneEBBLUR;
					break;

				case CommandCategory.Warp:
					panel = taskPaneWarp;
					break;

				case CommandCategory.PIP:
					panel = taskPanePIP;
					break;

				case CommandCategory.Stereoscopic:
					panel = taskPane3D;
					break;

				case CommandCategory.Lamps:
					panel = taskPaneLamps;
					break;

				case CommandCategory.VideoFilters:
					panel = taskPaneVideoFilters;
					break;

				case CommandCategory.InputConfig:
					panel = taskPaneInputConfig;
					break;

				case CommandCategory.Information:
					panel = taskPaneInformation;
					break;

				case CommandCategory.VGASetup:
					panel = taskPaneVGASetup;
					break;

				case CommandCategory.Diagnostics:
					panel = taskPaneDiagnostics;
					break;

				case CommandCategory.Setup:
					panel = taskPaneSetup;
					break;

				case CommandCategory.NetworkSetup:
					panel = taskPaneNetworkSetup;
					break;
			}

			if (!IsTaskPaneEnabled(category)) panel = taskPaneHome;

			if (panel != null)
			{
				_previousTaskPane = null;
				DisplayTaskPane(panel);
			}
		}

		/// <summary>
		/// Views other than the selected one are ignored. Power and shutter are copied into their
		/// controls under _internalChanging, so Parameter_ValueChanged returns early instead of
		/// writing them back. The copy happens only while the projector is connected and the view
		/// is not locked. The pane's enabled state is updated in every case.
		/// </summary>
		public void UpdateStatus(ProjectorViewElement viewElement)
		{
			if (viewElement == _selectedView)
			{
				if (viewElement.IsProjectorConnected && !viewElement.Locked)
				{
					_internalChanging = true;
					paramPower.Value = viewElement.Power;
					paramPicMute.Value = viewElement.Shutter;
					_internalChanging = false;
				}

				panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
			}
		}

		/// <summary>
		/// A null view, or one without a projector, detaches everything and shows the disabled home
		/// pane. Otherwise the event subscriptions move from the old projector to the new one
		/// before the field is overwritten. Reselecting the same projector first removes and then
		/// re-adds the handlers, so each stays subscribed once.
		/// </summary>
		internal void SelectTaskView(ProjectorViewElement viewElement)
		{
			if (viewElement == null || viewElement.Projector == null)
			{
				_selectedView = null;
				if (_selectedProjector != null)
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
				if (_selectedProjector != null)
				{
					_selectedProjector.VideoSoftwareVersionChanged -= new Projector.VideoSoftwareVersionChangedEventHandler(_selectedProjector_VideoSoftwareVersionChanged);
					_selectedProjector.VideoBoardIdChanged -= new Projector.VideoBoardIdChangedEventHandler(_selectedProjector_VideoBoardIdChanged);
				}
				// The new projector is subscribed only after the old one is released. Its version
				// and board-id changes then reach this control's handlers.
				_selectedProjector = viewElement.Projector as Projector;
				_selectedProjector.VideoSoftwareVersionChanged += new Projector.VideoSoftwareVersionChangedEventHandler(_selectedProjector_VideoSoftwareVersionChanged);
				_selectedProjector.VideoBoardIdChanged += new Projector.VideoBoardIdChangedEventHandler(_selectedProjector_VideoBoardIdChanged);

				panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
				// Reading from the projector and filling the panes happens only when it is
				// connected and not locked. Otherwise the panes keep their previous contents and
				// are enabled according to the category check above. A pane whose read is queued stays
				// disabled until it completes.
				if (viewElement.IsProjectorConnected && !viewElement.Locked)
				{
					ReadVideoSoftwareVersionAndBoardId();
					InitializeTaskPanes(viewElement);
					// Re-showing the current pane, unless it is home, makes it reflect the newly
					// selected projector after InitializeTaskPanes.
					if (panelGroupContainer.SelectedPanel != taskPaneHome) DisplayTaskPane(panelGroupContainer.SelectedPanel);
				}
			}
		}
		#endregion
	}
	#endregion
}
