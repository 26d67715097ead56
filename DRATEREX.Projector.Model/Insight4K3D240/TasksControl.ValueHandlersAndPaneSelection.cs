/*
 * Copies values from parameter controls onto the selected projector model, queues an asynchronous
 * write for each change, and switches between the task panes of the control.
 * Parameter_ValueChanged is the general handler: it picks a projector property by the control's
 * Parameter command, assigns the cast value, then calls BeginWriteParameter with that same
 * command. The other handlers either map an index or a channel to a property before writing, or
 * only refresh the layout of a pane. UpdateStatus pushes power and shutter state back into
 * controls while _internalChanging is set, and Parameter_ValueChanged ignores events raised during
 * that time. Pane selection goes through SelectTaskPane, which falls back to the home pane when
 * IsTaskPaneEnabled refuses the category; Reset detaches from the projector and returns to the
 * home pane.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Insight4K3D240
{
	public partial class TasksControl : UserControl, ITasksControl
	{
		/// <summary>
		/// Shared ValueChanged handler for the parameter controls: the model property is set first
		/// and the write is queued afterwards, so the write sends the value just assigned.
		/// </summary>
		private void Parameter_ValueChanged(object sender, EventArgs e)
		{
			// UpdateStatus sets this flag while it assigns values to controls, so those
			// programmatic changes are not written back to the projector.
			if (_internalChanging) return;

			if (_selectedProjector != null)
			{
				// Cleared by the default case and by an empty gamut, so commands this switch does
				// not map produce no write.
				bool writeProperty = true;
				DRATEREX.Controls.ParameterControl control = sender as DRATEREX.Controls.ParameterControl;

				try
				{
					// Each case casts control.Value to the property type; a cast that does not
					// match throws, and the catch below shows the message without queuing a write.
					switch (control.Parameter)
					{
						// Input
						case Tools.ProjectorCommand.Input3D: 
						// The three input commands set the same Input property, but the write
						// below uses control.Parameter, so the command sent is the one belonging
						// to the control that changed.
						case Tools.ProjectorCommand.Input:
						case Tools.ProjectorCommand.Input2D:
							_selectedProjector.Input = (int)control.Value;
							break;

						case Tools.ProjectorCommand.TestPattern:
							_selectedProjector.TestPattern = (TestPattern)control.Value;
							break;

						// Image
						case Tools.ProjectorCommand.Brightness:
							_selectedProjector.Brightness = (int)control.Value;
							break;
						case Tools.ProjectorCommand.Contrast:
							_selectedProjector.Contrast = (int)control.Value;
							break;
						case Tools.ProjectorCommand.Gamma:
							_selectedProjector.Gamma = (int)control.Value;
							break;
						case Tools.ProjectorCommand.Hue:
							_selectedProjector.Hue = (int)control.Value;
							break;
						case Tools.ProjectorCommand.Saturation:
							_selectedProjector.Saturation = (int)control.Value;
							break;
						case Tools.ProjectorCommand.BlackLevelOffset:
							_selectedProjector.BlackLevelOffset = (BlackLevelOffset)control.Value;
							break;
						case Tools.ProjectorCommand.Sharpness:
							_selectedProjector.Sharpness = (int)control.Value;
							break;
						case Tools.ProjectorCommand.ColorTemp:
							_selectedProjector.ColorTemp = (ColorTemp)control.Value;
							break;

						//Color
						case Tools.ProjectorCommand.RedLift:
							_selectedProjector.RedLift = (int)control.Value;
							break;
						case Tools.ProjectorCommand.GreenLift:
							_selectedProjector.GreenLift = (int)control.Value;
							break;
						case Tools.ProjectorCommand.BlueLift:
							_selectedProjector.BlueLift = (int)control.Value;
							break;
						case Tools.ProjectorCommand.RedGain:
							_selectedProjector.RedGain = (int)control.Value;
							break;
						case Tools.ProjectorCommand.GreenGain:
							_selectedProjector.GreenGain = (int)control.Value;
							break;
						case Tools.ProjectorCommand.BlueGain:
							_selectedProjector.BlueGain = (int)control.Value;
							break;
						case Tools.ProjectorCommand.RedDmd:
							_selectedProjector.RedDMD = (bool)control.Value;
							break;
						case Tools.ProjectorCommand.GreenDmd:
							_selectedProjector.GreenDMD = (bool)control.Value;
							break;
						case Tools.ProjectorCommand.BlueDmd:
							_selectedProjector.BlueDMD = (bool)control.Value;
							break;

						//Geometry
						case Tools.ProjectorCommand.AspectRatio:
							_selectedProjector.AspectRatio = (AspectRatio)control.Value;
							break;
						case Tools.ProjectorCommand.HPosition:
							_selectedProjector.HorzPosition = (int)control.Value;
							break;
						case Tools.ProjectorCommand.VPosition:
							_selectedProjector.VertPosition = (int)control.Value;
							break;
						case Tools.ProjectorCommand.ScalerEnabled:
							_selectedProjector.ScalerEnabled = (bool)control.Value;
							break;
						case Tools.ProjectorCommand.ScalerCoordinates:
							_selectedProjector.ScalerCoordinates = (string)control.Value;
							break;
						case Tools.ProjectorCommand.BlankingCoordinates:
							_selectedProjector.BlankingCoordinates = (string)control.Value;
							break;
						case Tools.ProjectorCommand.HKeyStone:
							_selectedProjector.HorzKeystone = (int)control.Value;
							break;
						case Tools.ProjectorCommand.VKeyStone:
							_selectedProjector.VertKeystone = (int)control.Value;
							break;
						case Tools.ProjectorCommand.PinBarrel:
							_selectedProjector.PinBarrel = (int)control.Value;
							break;
						case Tools.ProjectorCommand.Corner4ULY:
						case Tools.ProjectorCommand.Corner4ULX:
							// Either axis control rebuilds the whole point from both paired
							// controls, so the other axis keeps its current on-screen value; for
							// example, changing UL Y to 20 while UL X shows 5 sets Corner4UL to
							// (5, 20).
							_selectedProjector.Corner4UL = new Point(param4CornerULX.Value, param4CornerULY.Value);
							break;
						case Tools.ProjectorCommand.Corner4URY:
						case Tools.ProjectorCommand.Corner4URX:
							_selectedProjector.Corner4UR = new Point(param4CornerURX.Value, param4CornerURY.Value);
							break;
						case Tools.ProjectorCommand.Corner4LLY:
						case Tools.ProjectorCommand.Corner4LLX:
							_selectedProjector.Corner4LL = new Point(param4CornerLLX.Value, param4CornerLLY.Value);
							break;
						case Tools.ProjectorCommand.Corner4LRY:
						case Tools.ProjectorCommand.Corner4LRX:
							_selectedProjector.Corner4LR = new Point(param4CornerLRX.Value, param4CornerLRY.Value);
							break;
						case Tools.ProjectorCommand.Rotation:
							_selectedProjector.Rotation = (int)control.Value;
							break;

						//3D
						case Tools.ProjectorCommand.Enable3D:
							_selectedProjector.Enable3D = (bool)control.Value;
							break;
						case Tools.ProjectorCommand.Format3D:
							_selectedProjector.Format3D = (Format3D)control.Value;
							break;

						case Tools.ProjectorCommand.FrameMultiplier3D:
							_selectedProjector.FrameMultiplier3D = (FrameMultiplier3D)control.Value;
							break;
						case Tools.ProjectorCommand.DarkTime3D:
							_selectedProjector.DarkTime3D = (int)control.Value;
							break;
						case Tools.ProjectorCommand.SynchOffset3D:
							_selectedProjector.SynchOffset3D = (int)control.Value;
							break;
						case Tools.ProjectorCommand.SyncOutEnabled3D:
							_selectedProjector.SyncOutEnable3D = (bool)control.Value;
							break;
						case Tools.ProjectorCommand.SyncOutPolarity3D:
							_selectedProjector.SyncOutPolarity3D = (SynchPolarity3D)control.Value;
							break;
						case Tools.ProjectorCommand.SyncInEnabled3D:
							_selectedProjector.SyncInEnable3D = (bool)control.Value;
							break;
						case Tools.ProjectorCommand.SyncInPolarity3D:
							_selectedProjector.SyncInPolarity3D = (SynchPolarity3D)control.Value;
							break;
						case Tools.ProjectorCommand.Dominance3D:
							_selectedProjector.Dominance3D = (Dominance3D)control.Value;
							break;

						// Lamp
						case Tools.ProjectorCommand.Lamp3Mode:
						case Tools.ProjectorCommand.Lamp2Mode:
						case Tools.ProjectorCommand.LampMode:
							// Any nonzero value becomes mode 3 and zero stays 0; for example, a
							// control value of 1 or 2 both set LampMode to 3. The three lamp mode
							// commands share this mapping.
							_selectedProjector.LampMode = ((int)control.Value == 0 ? 0 : 3);
							break;
						case Tools.ProjectorCommand.LampPower:
							_selectedProjector.LampPower = (int)control.Value;
							break;

						// Network setup
						case Tools.ProjectorCommand.Orientation:
							_selectedProjector.Orientation = (Orientation1)control.Value;
							break;

						// Input config
						case Tools.ProjectorCommand.DviBoostEq:
							_selectedProjector.DviBoostEq = (bool)control.Value;
							break;
						case Tools.ProjectorCommand.DigitalColorSpace:
							_selectedProjector.DigitalColorSpace = (DigitalColorSpace)control.Value;
							break;
						case Tools.ProjectorCommand.DigitalRange:
							_selectedProjector.DigitalRange = (DigitalRange)control.Value;
							break;
						case Tools.ProjectorCommand.DviPort:
							_selectedProjector.DviPort = (DviPort)control.Value;
							break;
						case Tools.ProjectorCommand.ComponentColorSpace:
							_selectedProjector.ComponentColorSpace = (ComponentColorSpace)control.Value;
							break;
						case Tools.ProjectorCommand.ComponentSyncType:
							_selectedProjector.ComponentSyncType = (ComponentSyncType)control.Value;
							break;
						case Tools.ProjectorCommand.Stream3GSDI:
							_selectedProjector.Stream3GSDI = (Stream3GSDI)control.Value;
							break;

						// Power
						case Tools.ProjectorCommand.Shutter: 
						{
							// The property is assigned only when the value differs from the model,
							// but writeProperty stays true, so a write is queued in both cases.
							bool val = (bool)control.Value;
							if (val != _selectedProjector.Shutter)
								_selectedProjector.Shutter = val;
							break;
						}
						case Tools.ProjectorCommand.Power:
						{
							// Same rule as the shutter: assigned only on a change, while a write
							// is still queued.
							bool val = (bool)control.Value;
							if (val != _selectedProjector.Power)
								_selectedProjector.Power = val;
							break;
						}
						case Tools.ProjectorCommand.Gamut:
							// An empty gamut selection sets nothing and clears writeProperty, so
							// neither the write nor the read-back of the gamut table happens.
							if ((Gamut)control.Value != Gamut.Empty)
								_selectedProjector.GamutTable = (Gamut)control.Value;
							else
								writeProperty = false;
							break;

							// Maximum Brightness
						case Tools.ProjectorCommand.Freeze:
							_selectedProjector.Freeze = (bool)control.Value;
							break;

						//Edge Blend
						case Tools.ProjectorCommand.EdgeBlendLeft:
							_selectedProjector.EdgeBlendL = (int)control.Value;
							break;
						case Tools.ProjectorCommand.EdgeBlendTop:
							_selectedProjector.EdgeBlendT = (int)control.Value;
							break;
						case Tools.ProjectorCommand.EdgeBlendRight:
							_selectedProjector.EdgeBlendR = (int)control.Value;
							break;
						case Tools.ProjectorCommand.EdgeBlendBottom:
							_selectedProjector.EdgeBlendB = (int)control.Value;
							break;
						case Tools.ProjectorCommand.EdgeBlendBLUBottom:
							_selectedProjector.EdgeBlendBluB = (int)control.Value;
							break;
						case Tools.ProjectorCommand.EdgeBlendBLUBottomLeft:
							_selectedProjector.EdgeBlendBluBL = (int)control.Value;
							break;
						case Tools.ProjectorCommand.EdgeBlendBLUBottomRight:
							_selectedProjector.EdgeBlendBluBR = (int)control.Value;
							break;
						case Tools.ProjectorCommand.EdgeBlendBLUUnBlended:
							_selectedProjector.EdgeBlendBluUnblended = (int)control.Value;
							break;
						case Tools.ProjectorCommand.EdgeBlendBLUMiddleLeft:
							_selectedProjector.EdgeBlendBluMiddleL = (int)control.Value;
							break;
						case Tools.ProjectorCommand.EdgeBlendBLUMiddleRight:
							_selectedProjector.EdgeBlendBluMiddleR = (int)control.Value;
							break;
						case Tools.ProjectorCommand.EdgeBlendBLUTop:
							_selectedProjector.EdgeBlendBluT = (int)control.Value;
							break;
						case Tools.ProjectorCommand.EdgeBlendBLUTopLeft:
							_selectedProjector.EdgeBlendBluTL = (int)control.Value;
							break;
						case Tools.ProjectorCommand.EdgeBlendBLUTopRight:
							_selectedProjector.EdgeBlendBluTR = (int)control.Value;
							break;
						case Tools.ProjectorCommand.EdgeBlendBLUY1:
						case Tools.ProjectorCommand.EdgeBlendBLUX1:
							// The four reduced edge blend points follow the corner rule above: the
							// X or Y command rebuilds the point from both of its paired controls.
							_selectedProjector.EdgeBlendBluReducedTLXY1 = new Point(paramEBBLURTLX1.Value, paramEBBLURTLY1.Value);
							break;
						case Tools.ProjectorCommand.EdgeBlendBLUY2:
						case Tools.ProjectorCommand.EdgeBlendBLUX2:
							_selectedProjector.EdgeBlendBluReducedTRXY2 = new Point(paramEBBLURTRX2.Value, paramEBBLURTRY2.Value);
							break;
						case Tools.ProjectorCommand.EdgeBlendBLUY3:
						case Tools.ProjectorCommand.EdgeBlendBLUX3:
							_selectedProjector.EdgeBlendBluReducedBLXY3 = new Point(paramEBBLURBLX3.Value, paramEBBLURBLY3.Value);
							break;
						case Tools.ProjectorCommand.EdgeBlendBLUY4:
						case Tools.ProjectorCommand.EdgeBlendBLUX4:
							_selectedProjector.EdgeBlendBluReducedBRXY4 = new Point(paramEBBLURBRX4.Value, paramEBBLURBRY4.Value);
							break;
						case Tools.ProjectorCommand.EdgeBlendBlending:
							_selectedProjector.EdgeBlendBlending = (Insight4K3D240.EdgeBlendBlending)control.Value;
							break;

						case Tools.ProjectorCommand.Segmentation:
							_selectedProjector.Segmentation = (bool)control.Value;
							break;

						case Tools.ProjectorCommand.VGASamples:
							_selectedProjector.VGASamples = (int)control.Value;
							break;
						case Tools.ProjectorCommand.VGAPhase:
							_selectedProjector.VGAPhase = (int)control.Value;
							break;

						//Size/Position
						case Tools.ProjectorCommand.Overscan:
							_selectedProjector.OverScan = (Overscan)control.Value;
							break;

						// PIP
						case Tools.ProjectorCommand.PipInput:
							_selectedProjector.PipInput = (PipInput)control.Value;
							break;
						case Tools.ProjectorCommand.PipMode:
							_selectedProjector.PipMode = (PipMode)control.Value;
							break;
						case Tools.ProjectorCommand.PipSize:
							_selectedProjector.PipSize = (PipSize)control.Value;
							break;
						case Tools.ProjectorCommand.PipPosition:
							_selectedProjector.PipPosition = (PipPosition)control.Value;
							break;
						case Tools.ProjectorCommand.PipHPosition:
							_selectedProjector.PipHposition = (int)control.Value;
							break;
						case Tools.ProjectorCommand.PipVPosition:
							_selectedProjector.PipVposition = (int)control.Value;
							break;

						// Video Filters 
						case Tools.ProjectorCommand.Detail:
							_selectedProjector.Detail = (int)control.Value;
							break;
						case Tools.ProjectorCommand.LumaSharpness:
							_selectedProjector.LtiLevel = (LumaSharpness)control.Value;
							break;
						case Tools.ProjectorCommand.ChromaSharpness:
							_selectedProjector.CtiLevel = (ChromaSharpness)control.Value;
							break;
						case Tools.ProjectorCommand.RecursiveNR:
							_selectedProjector.TrnrLevel = (RecursiveNR)control.Value;
							break;
						case Tools.ProjectorCommand.MosquitoNR:
							_selectedProjector.MnrLevel = (MosquitoNR)control.Value;
							break;
						case Tools.ProjectorCommand.CCSEnabled:
							_selectedProjector.CcsEnabled = (bool)control.Value;
							break;
						case Tools.ProjectorCommand.Latency:
							_selectedProjector.Latency = (Latency)control.Value;
							break;
						case Tools.ProjectorCommand.SCurvePower:
							_selectedProjector.ScurvePower = (int)control.Value;
							break;

						// Setup
						case Tools.ProjectorCommand.SystemConfig:
							// After the system configuration is set, the view is locked with a
							// busy text, a lock interval of 40 and the current time; while Locked
							// is true, UpdateStatus does not push power or shutter values into the
							// controls.
							_selectedProjector.SystemConfig = (SystemConfig)control.Value;
							_selectedView.BusyText = "Rebooting...";
							_selectedView.Locked = true;
							_selectedView.LockInterval = 40;
							_selectedView.TimeStamp = DateTime.Now;
							// The setup pane is disabled only when it is the category shown, so
							// the configuration cannot be changed again while the view is locked.
							if (_selectedcategory == CommandCategory.Setup)
								panelGroupContainer.SelectedPanel.Enabled = false;
							break;
						//Size/Postion
						case Tools.ProjectorCommand.SizePosEnable:
							_selectedProjector.SizePosistionEnable =  (bool)control.Value;
							break;
						case Tools.ProjectorCommand.SizePosScope:
							_selectedProjector.SizePositionScope = (SizePosScope)control.Value;
					        break;
						case Tools.ProjectorCommand.SizePosAspectLock:
							_selectedProjector.SizePositionAspectLock = (bool)control.Value;
							break;
						case Tools.ProjectorCommand.HSize:
							_selectedProjector.HorzSize =  (int)control.Value;
							break;
						case Tools.ProjectorCommand.VSize:
							_selectedProjector.VertSize = (int)control.Value;
							break;

						//Blanking
						case Tools.ProjectorCommand.BlankingEnable:
							_selectedProjector.EnableBlanking = (bool)control.Value;
							break;
						case Tools.ProjectorCommand.BlankingTop:
							_selectedProjector.BlankingT =  (int)control.Value;
							break;
						case Tools.ProjectorCommand.BlankingBottom:
							_selectedProjector.BlankingB = (int)control.Value;
							break;
						case Tools.ProjectorCommand.BlankingLeft:
							_selectedProjector.BlankingL =  (int)control.Value;
							break;
						case Tools.ProjectorCommand.BlankingRight:
							_selectedProjector.BlankingR = (int)control.Value;
							break;

						//Diagnostics
						case Tools.ProjectorCommand.IRAddress:
							_selectedProjector.IrAddress = (int)control.Value;
							break;

						//Lamp
						case Tools.ProjectorCommand.CompensationMode:
							_selectedProjector.CompensationMode = (CompensationMode)control.Value;
							break;

						case Tools.ProjectorCommand.Compensation:
							_selectedProjector.Compensation = (int)control.Value;
							break;
						case Tools.ProjectorCommand.Conditioning:
							_selectedProjector.Conditioning = (bool)control.Value;
							break;

						default:
							writeProperty = false;
							break;
					}

					if (writeProperty)
					{
						// Queues the write for the command of the control that changed, using the
						// property value assigned in the switch above.
						_selectedProjector.BeginWriteParameter(control.Parameter);

						if (control.Parameter == Tools.ProjectorCommand.Gamut)
						{
							// Write then read the gamut table again
							AsyncStateData state = new AsyncStateData(CommandCategory.ColorMax, _selectedView, taskPaneColorMax);
							_selectedProjector.BeginReadParameter(ProjectorCommand.Gamut, Projector_ReadParameterAsyncCallback, state);
						}
					}
				}
				catch (Exception ex)
				{
					// A failing cast, setter or begin call ends here; a property may already be
					// assigned on the model without a write having been queued.
					MessageBox.Show(this, ex.Message);
				}

			}
		}

		/// <summary>
		/// The IP and subnet fields become read-only only when the DHCP control is both enabled and
		/// on; with DHCP disabled, they stay editable even if its value is true.
		/// </summary>
		private void ParamLanDHCP_ValueChanged(object sender, EventArgs e)
		{
			bool value = ((paramLanDHCP.Enabled) && (paramLanDHCP.Value));

			paramLanIP.ReadOnly = value;
			paramLanSubnet.ReadOnly = value;
		}

		/// <summary>
		/// Maps the list index to a formatter pattern, from 0 (White) to 14 (Off); this handler
		/// does not check _internalChanging.
		/// </summary>
		private void paramFormatterPattern_ValueChanged(object sender, EventArgs e)
		{
			if (_selectedProjector != null)
			{
				DRATEREX.Controls.ParameterControl control = sender as DRATEREX.Controls.ParameterControl;

				// An index outside 0 to 14 leaves FormatterPattern unchanged, but the write below
				// is still queued with the value the model already has.
				switch (paramFormatterPattern.Value)
				{
					case 0: _selectedProjector.FormatterPattern = FormatterPattern.White; break;
					case 1: _selectedProjector.FormatterPattern = FormatterPattern.Black; break;
					case 2: _selectedProjector.FormatterPattern = FormatterPattern.Green; break;
					case 3: _selectedProjector.FormatterPattern = FormatterPattern.Red; break;
					case 4: _selectedProjector.FormatterPattern = FormatterPattern.Blue; break;
					case 5: _selectedProjector.FormatterPattern = FormatterPattern.Checker; break;
					case 6: _selectedProjector.FormatterPattern = FormatterPattern.Align; break;
					case 7: _selectedProjector.FormatterPattern = FormatterPattern.hRamp; break;
					case 8: _selectedProjector.FormatterPattern = FormatterPattern.VRamp; break;
					case 9: _selectedProjector.FormatterPattern = FormatterPattern.NativeWhite; break;
					case 10: _selectedProjector.FormatterPattern = FormatterPattern.NativeBlack; break;
					case 11: _selectedProjector.FormatterPattern = FormatterPattern.NativeGreen; break;
					case 12: _selectedProjector.FormatterPattern = FormatterPattern.NativeRed; break;
					case 13: _selectedProjector.FormatterPattern = FormatterPattern.NativeBlue; break;
					case 14: _selectedProjector.FormatterPattern = FormatterPattern.Off; break;
				}
				_selectedProjector.BeginWriteParameter(control.Parameter);
			}
		}

		/// <summary>
		/// Each of the five channel handlers sets one TOD value on the model and then writes the
		/// shared TODSetting command, so the write covers the combined TOD setting and not one
		/// channel.
		/// </summary>
		private void paramTODGlobal_ValueChanged(object sender, EventArgs e)
		{
			if (_selectedProjector != null)
			{
				DRATEREX.Controls.ParameterControl control = sender as DRATEREX.Controls.ParameterControl;
				_selectedProjector.TodGlobal = (int)control.Value;
				_selectedProjector.BeginWriteParameter(ProjectorCommand.TODSetting);
			}
		}

		/// <summary>
		/// Same pattern as the global handler, for the blue channel.
		/// </summary>
		private void paramTODBlue_ValueChanged(object sender, EventArgs e)
		{
			if (_selectedProjector != null)
			{
				DRATEREX.Controls.ParameterControl control = sender as DRATEREX.Controls.ParameterControl;
				_selectedProjector.TodBlue = (int)control.Value;
				_selectedProjector.BeginWriteParameter(ProjectorCommand.TODSetting);
			}
		}

		/// <summary>
		/// Same pattern, for the green channel.
		/// </summary>
		private void paramTODGreen_ValueChanged(object sender, EventArgs e)
		{
			if (_selectedProjector != null)
			{
				DRATEREX.Controls.ParameterControl control = sender as DRATEREX.Controls.ParameterControl;
				_selectedProjector.TodGreen = (int)control.Value;
				_selectedProjector.BeginWriteParameter(ProjectorCommand.TODSetting);
			}
		}

		/// <summary>
		/// Same pattern, for the red channel.
		/// </summary>
		private void paramTODRed_ValueChanged(object sender, EventArgs e)
		{
			if (_selectedProjector != null)
			{
				DRATEREX.Controls.ParameterControl control = sender as DRATEREX.Controls.ParameterControl;
				_selectedProjector.TodRed = (int)control.Value;
				_selectedProjector.BeginWriteParameter(ProjectorCommand.TODSetting);
			}
		}

		/// <summary>
		/// Same pattern, for the IR channel.
		/// </summary>
		private void paramTODIR_ValueChanged(object sender, EventArgs e)
		{
			if (_selectedProjector != null)
			{
				DRATEREX.Controls.ParameterControl control = sender as DRATEREX.Controls.ParameterControl;
				_selectedProjector.TodIR = (int)control.Value;
				_selectedProjector.BeginWriteParameter(ProjectorCommand.TODSetting);
			}
		}

		/// <summary>
		/// A contrast change passes the Color category to ResetCategorySettings on the projector
		/// model; nothing is written here.
		/// </summary>
		private void paramContrast_ValueChanged(object sender, EventArgs e)
        {
            _selectedProjector.ResetCategorySettings(CommandCategory.Color);
        }
        /// <summary>
        /// A brightness change passes the Color category to ResetCategorySettings, the same as a
        /// contrast change.
        /// </summary>
        private void paramBrightness_ValueChanged(object sender, EventArgs e)
        {
            _selectedProjector.ResetCategorySettings(CommandCategory.Color);
        }
        /// <summary>
        /// The edge blend position and array size handlers only refresh the edge blend pane layout;
        /// none of them writes to the projector.
        /// </summary>
        private void paramEBHPosition_ValueChanged(object sender, EventArgs e)
		{
			UpdateTaskPaneUI(CommandCategory.EdgeBlend);
		}

		private void paramEBVPosition_ValueChanged(object sender, EventArgs e)
		{
			UpdateTaskPaneUI(CommandCategory.EdgeBlend);
		}

		private void paramEBArrayHeight_ValueChanged(object sender, EventArgs e)
		{
			UpdateTaskPaneUI(CommandCategory.EdgeBlend);
		}

		private void paramEBArrayWidth_ValueChanged(object sender, EventArgs e)
		{
			UpdateTaskPaneUI(CommandCategory.EdgeBlend);
		}

		/// <summary>
		/// Maps the list index to an input number: indexes 0 to 3 pass through unchanged, then 4, 5
		/// and 6 become 6, 7 and 8, so input numbers 4 and 5 are never chosen. For example, item 5
		/// sets Input to 7.
		/// </summary>
		internal void paramInput_ValueChanged(object sender, EventArgs e)
		{
			if (_selectedProjector != null)
			{
				DRATEREX.Controls.ParameterControl control = sender as DRATEREX.Controls.ParameterControl;
				// An index outside 0 to 6 leaves Input unchanged, but the write is still queued.
				switch (paramInput.Value)
				{
					case 0: _selectedProjector.Input = 0; break;
					case 1: _selectedProjector.Input = 1; break;
					case 2: _selectedProjector.Input = 2; break;
					case 3: _selectedProjector.Input = 3; break;
					case 4: _selectedProjector.Input = 6; break;
					case 5: _selectedProjector.Input = 7; break;
					case 6: _selectedProjector.Input = 8; break;
				}
				_selectedProjector.BeginWriteParameter(control.Parameter);
			}
			// The input pane is refreshed even when no projector is selected.
			UpdateTaskPaneUI(CommandCategory.Input);
		}

		/// <summary>
		/// These handlers only refresh the layout of the pane for their category and write nothing.
		/// </summary>
		internal void paramWarpMode_ValueChanged(object sender, EventArgs e)
		{
			UpdateTaskPaneUI(CommandCategory.Warp);
		}

		internal void paramSystemConfig_ValueChanged(object sender, EventArgs e)
		{
			UpdateTaskPaneUI(CommandCategory.DeviceSetup);
		}

		internal void paramGamut_ValueChanged(object sender, EventArgs e)
		{
			UpdateTaskPaneUI(CommandCategory.Color);
		}

		internal void paramEBCurveType_ValueChanged(object sender, EventArgs e)
		{
			UpdateTaskPaneUI(CommandCategory.EdgeBlend);
		}

		private void paramSizePosEnable_ValueChanged(object sender, EventArgs e)
		{
			UpdateTaskPaneUI(CommandCategory.SizePosition);
		}

		private void paramLampCompMode_ValueChanged(object sender, EventArgs e)
		{
			UpdateTaskPaneUI(CommandCategory.Lamps);
		}

		private void paramAspectLock_ValueChanged(object sender, EventArgs e)
		{
			UpdateTaskPaneUI(CommandCategory.SizePosition);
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
		/// The edge blend mode uses its own pane refresh and not the general UpdateTaskPaneUI.
		/// </summary>
		private void paramEBMode_ValueChanged(object sender, EventArgs e)
		{
			UpdateEdgeBlendTaskPaneUI();
		}

		/// <summary>
		/// The scaler toggle refreshes the geometry configuration layout only.
		/// </summary>
		private void paramScalerEnabled_ValueChanged(object sender, EventArgs e)
		{
			UpdateGeometryConfigTaskPaneUI();
		}

		/// <summary>
		/// Selection changes made before the combo box has a window handle are ignored.
		/// </summary>
		private void cboCSPresets_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (cboCSPresets.IsHandleCreated)
			{
				switch (cboCSPresets.SelectedIndex)
				{
					// Index 0 leaves the matrix editable for custom values; indexes 1 to 4 load a
					// stored preset into the fields and lock the matrix. Any other index changes
					// nothing.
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

		/// <summary>
		/// Expects at least twelve values: the first nine fill nudCSC1 to nudCSC9 in order, and the
		/// last three fill the y, Cb and Cr fields. A shorter array throws
		/// IndexOutOfRangeException; a value outside a field's Minimum and Maximum throws
		/// ArgumentOutOfRangeException, leaving the earlier fields already set.
		/// </summary>
		internal void LoadCSPreset(float[] csMatrix)
		{
			nudCSC1.Value = (decimal)csMatrix[0];
			nudCSC2.Value = (decimal)csMatrix[1];
			nudCSC3.Value = (decimal)csMatrix[2];
			nudCSC4.Value = (decimal)csMatrix[3];
			nudCSC5.Value = (decimal)csMatrix[4];
			nudCSC6.Value = (decimal)csMatrix[5];
			nudCSC7.Value = (decimal)csMatrix[6];
			nudCSC8.Value = (decimal)csMatrix[7];
			nudCSC9.Value = (decimal)csMatrix[8];
			nudCSy.Value = (decimal)csMatrix[9];
			nudCSCb.Value = (decimal)csMatrix[10];
			nudCSCr.Value = (decimal)csMatrix[11];
		}

		/// <summary>
		/// Walks the control tree depth-first and gives every ParameterControl under parent, at any
		/// depth, the shared ProjectorParameters list. It also descends into the children of
		/// parameter controls.
		/// </summary>
		internal void BindParameterControls(Control parent)
		{
			for (int i = 0; i < parent.Controls.Count; i++)
			{
				Control control = parent.Controls[i];
				if (control is DRATEREX.Controls.ParameterControl)
					((DRATEREX.Controls.ParameterControl)control).ParametersList = ProjectorParameters.Parameters;
				if (control.Controls.Count > 0) BindParameterControls(control);
			}
		}


		#region ITasksControl Implementation

		/// <summary>
		/// The two projector events are unsubscribed before the reference is dropped, so the old
		/// projector no longer calls into this control; the home pane is then shown disabled until
		/// a projector is selected again.
		/// </summary>
		public void Reset()
		{
			_selectedView = null;
			if (_selectedProjector != null)
			{
				_selectedProjector.VideoSoftwareVersionChanged -= _selectedProjector_VideoSoftwareVersionChanged;
				_selectedProjector.VideoBoardIdChanged -= _selectedProjector_VideoBoardIdChanged;
			}
			_selectedProjector = null;
			_selectedcategory = CommandCategory.Home;
			panelGroupContainer.SelectedPanel = taskPaneHome;
			panelGroupContainer.SelectedPanel.Enabled = false;
		}

		/// <summary>
		/// Reads the video software version and board ID first, then reloads the shown pane, except
		/// the home pane or when no pane is selected.
		/// </summary>
		public override void Refresh()
		{
			ReadVideoSoftwareVersionAndBoardId();
			if (panelGroupContainer.SelectedPanel != null && _selectedcategory != CommandCategory.Home)
				RefreshTaskPane(panelGroupContainer.SelectedPanel);
		}

		public void SelectHomeTaskPane()
		{
			panelGroupContainer.SelectedPanel = taskPaneHome;
		}

		/// <summary>
		/// Returns to the saved pane unless there is none or it is already shown, in which case the
		/// home pane is used. The saved pane is cleared either way, so a second call goes to home.
		/// </summary>
		public void SelectPreviousTaskPane()
		{
			if (_previousTaskPane != null &&
				!ReferenceEquals(_previousTaskPane, panelGroupContainer.SelectedPanel))
				panelGroupContainer.SelectedPanel = _previousTaskPane;
			else
				panelGroupContainer.SelectedPanel = taskPaneHome;
			_previousTaskPane = null;
		}

		/// <summary>
		/// Maps a category to its pane; a category without a case leaves the result null and
		/// changes nothing, unless IsTaskPaneEnabled refuses it.
		/// </summary>
		public void SelectTaskPane(CommandCategory category)
		{
			System.Windows.Forms.Panel resultTaskPane = null;
			switch (category)
			{
				case CommandCategory.Home:
					resultTaskPane = taskPaneHome;
					break;
				case CommandCategory.Input:
					resultTaskPane = taskPaneInput;
					break;
				case CommandCategory.Lens:
					resultTaskPane = taskPaneLens;
					break;
				case CommandCategory.Image:
					resultTaskPane = taskPaneImage;
					break;
				case CommandCategory.Color:
					resultTaskPane = taskPaneColor;
					break;
				case CommandCategory.ColorMax:
					resultTaskPane = taskPaneColorMax;
					break;
				case CommandCategory.Geometry:
					resultTaskPane = taskPaneGeometry;
					break;
				case CommandCategory.SizePosition:
					resultTaskPane = taskPaneSizePos;
					break;
				case CommandCategory.Blanking:
					resultTaskPane = taskPaneBlanking;
					break;
				case CommandCategory.EdgeBlend:
					resultTaskPane = taskPaneEB;
					break;
				case CommandCategory.EdgeBlendWidth:
					resultTaskPane = taskPaneEBWidth;
					break;
				case CommandCategory.EdgeBlendBLU:
					resultTaskPane = taskPaneEBBLU;
					break;
				case CommandCategory.EdgeBlendBLUR:
					resultTaskPane = taskPaneEBBLUR;
					break;
				case CommandCategory.Warp:
					resultTaskPane = taskPaneWarp;
					break;
				case CommandCategory.PIP:
					resultTaskPane = taskPanePIP;
					break;
				case CommandCategory.ThreeD:
					resultTaskPane = taskPane3D;
					break;
				case CommandCategory.Lamps:
					resultTaskPane = taskPaneLamps;
					break;
				case CommandCategory.VideoFilters:
					resultTaskPane = taskPaneVideoFilters;
					break;
				case CommandCategory.InputConfig:
					resultTaskPane = taskPaneInputConfig;
					break;
				case CommandCategory.Information:
					resultTaskPane = taskPaneInformation;
					break;
				case CommandCategory.VGASetup:
					resultTaskPane = taskPaneVGASetup;
					break;
				case CommandCategory.Diagnostics:
					resultTaskPane = taskPaneDiagnostics;
					break;
				case CommandCategory.Setup:
					resultTaskPane = taskPaneSetup;
					break;
				case CommandCategory.NetworkSetup:
					resultTaskPane = taskPaneNetworkSetup;
					break;
			}
			// A category that is not enabled shows the home pane in place of its own.
			if (!IsTaskPaneEnabled(category))
				resultTaskPane = taskPaneHome;
			if (resultTaskPane != null)
			{
				// The previous pane is cleared before a pane is shown explicitly, so
				// SelectPreviousTaskPane only goes back to a pane saved afterwards.
				_previousTaskPane = null;
				DisplayTaskPane(resultTaskPane);
			}
		}

		/// <summary>
		/// Only acts on the view that is selected. Power and shutter are pushed into the controls
		/// only while the projector is connected and the view is not locked, for example after a
		/// system configuration change.
		/// </summary>
		public void UpdateStatus(ProjectorViewElement viewElement)
		{
			if (viewElement == _selectedView)
			{
				if (viewElement.IsProjectorConnected)
				{
					if (!viewElement.Locked)
					{
						// Raising the flag keeps Parameter_ValueChanged from writing these two
						// values back to the projector.
						_internalChanging = true;
						paramPower.Value = viewElement.Power;
						paramPicMute.Value = viewElement.Shutter;
						_internalChanging = false;
					}
				}
				// The enabled state of the pane shown is recomputed on every status update for the
				// selected view, even when the projector is disconnected.
				panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
			}


		}

		#endregion
	}
}
