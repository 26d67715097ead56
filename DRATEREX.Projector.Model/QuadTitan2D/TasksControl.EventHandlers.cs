/*
 * Event handlers for the projector task pane turn button presses and parameter edits into commands
 * for the projector held in _selectedProjector. Lens buttons send single commands: press handlers
 * start motion, and release or Stop handlers send LensStop, with nudge size and move speed read
 * from _appSettings. Apply and send buttons first copy control values onto the projector object's
 * properties and only then call BeginWriteParameter with the matching commands, since those calls
 * carry commands and no values. Most parameter controls share one handler that maps the control's
 * command to a property, sets it and writes that one parameter. Actions that reset the projector
 * lock _selectedView before the command goes out, and the small handlers only ask UpdateTaskPaneUI
 * to refresh one category.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using DRATEREX.Controls;
using DRATEREX.Tools;
using DRATEREX.Projector.Warp;

namespace DRATEREX.Projector.Model.QuadTitan2D
{
    /// <summary>
    /// The User Interface control that displays the tasks pane
    /// </summary>
	public partial class TasksControl : UserControl, ITasksControl
	{
		#region Event Handlers - Lens
			#region Lens Zoom

		/// <summary>
		/// Releasing the zoom button sends LensStop. Every release and Stop handler in the lens
		/// regions sends this same command, so any of them halts whatever lens motion is running.
		/// </summary>
		private void buttonZoom_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			_selectedProjector.SendCommand(ProjectorCommand.LensStop);
		}

				#endregion

			#region Lens Focus

		/// <summary>
		/// Pressing starts focusing near, and the motion keeps going until buttonFocus_MouseUp or
		/// buttonFocusStop_Click sends LensStop.
		/// </summary>
		private void buttonFocusNear_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
            _selectedProjector.SendCommand(ProjectorCommand.FocusNear);
		}

		/// <summary>
		/// This handler mirrors the near handler: FocusFar on press, then LensStop from the shared
		/// release handler or the Stop button.
		/// </summary>
		private void buttonFocusFar_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			_selectedProjector.SendCommand(ProjectorCommand.FocusFar);
		}

		private void buttonFocusStop_Click(object sender, System.EventArgs e)
		{
			_selectedProjector.SendCommand(ProjectorCommand.LensStop);
		}


		private void buttonFocus_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			_selectedProjector.SendCommand(ProjectorCommand.LensStop);
		}

				#endregion

			#region Lens Centre

		private void buttonZoomStop_Click(object sender, System.EventArgs e)
		{
			_selectedProjector.SendCommand(ProjectorCommand.LensStop);
		}
		/// <summary>
		/// Zoom calibration is sent on its own through SendCommand. buttonLensCalibrate_Click can
		/// send it together with focus and centre calibration through BeginSendCommand instead.
		/// </summary>
		private void buttonZoomCalibrate_Click(object sender, System.EventArgs e)
		{
			_selectedProjector.SendCommand(ProjectorCommand.CalibrateZoom);
		}

		private void buttonFocusCalibrate_Click(object sender, System.EventArgs e)
		{
			_selectedProjector.SendCommand(ProjectorCommand.CalibrateFocus);
		}

				#endregion
			#region Lens Nudge

		/// <summary>
		/// Each click nudges one step in its direction. The step is _appSettings.LensNudgeSize,
		/// read at click time, so a changed setting applies from the next click on.
		/// </summary>
		private void buttonNudgeUp_Click(object sender, System.EventArgs e)
		{
			_selectedProjector.SendCommand(ProjectorCommand.NudgeUp, _appSettings.LensNudgeSize);
		}

		private void buttonNudgeLeft_Click(object sender, System.EventArgs e)
		{
			_selectedProjector.SendCommand(ProjectorCommand.NudgeLeft, _appSettings.LensNudgeSize);
		}

		private void buttonNudgeRight_Click(object sender, System.EventArgs e)
		{
			_selectedProjector.SendCommand(ProjectorCommand.NudgeRight, _appSettings.LensNudgeSize);
		}

		private void buttonNudgeDown_Click(object sender, System.EventArgs e)
		{
			_selectedProjector.SendCommand(ProjectorCommand.NudgeDown, _appSettings.LensNudgeSize);
		}
				#endregion
			#region Lens Move- Old

		private void buttonLensCentre_Click(object sender, System.EventArgs e)
		{
            _selectedProjector.SendCommand(ProjectorCommand.LensCentre);
		}

		private void buttonLensStop_Click(object sender, System.EventArgs e)
		{
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
		}

		/// <summary>
		/// Each MouseDown starts the lens in its direction at _appSettings.LensMoveSpeed, and the
		/// matching MouseUp handler below sends LensStop, so the lens moves only while the button
		/// is held.
		/// </summary>
		private void buttonLensUp_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
            _selectedProjector.SendCommand(ProjectorCommand.LensUp, _appSettings.LensMoveSpeed);
		}

		private void buttonLensLeft_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
            _selectedProjector.SendCommand(ProjectorCommand.LensLeft, _appSettings.LensMoveSpeed);
		}

		private void buttonLensRight_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
            _selectedProjector.SendCommand(ProjectorCommand.LensRight, _appSettings.LensMoveSpeed);
		}

		private void buttonLensDown_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
            _selectedProjector.SendCommand(ProjectorCommand.LensDown, _appSettings.LensMoveSpeed);
		}

		private void buttonLensMoveStop_Click(object sender, System.EventArgs e)
		{
			_selectedProjector.SendCommand(ProjectorCommand.LensStop);
		}

		private void buttonLensUp_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
		}

		private void buttonLensLeft_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			_selectedProjector.SendCommand(ProjectorCommand.LensStop);
		}

		private void buttonLensRight_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			_selectedProjector.SendCommand(ProjectorCommand.LensStop);
		}

		private void buttonLensDown_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
		}

				#endregion
			#region Lens Memory

		#region DRATEREX.Projector.TasksControl - Implementation

		/// <summary>
		/// Opens the lens settings through _appSettings. The handlers here read LensNudgeSize,
		/// LensMoveSpeed and the LensCalibrate flags from that same object on every click.
		/// </summary>
		private void buttonLensSettings_Click(object sender, System.EventArgs e)
		{
			_appSettings.DisplayLensSettings();
		}

		/// <summary>
		/// Each enabled flag sends its own calibration command, always in the order focus, zoom,
		/// centre. Any mix of flags is allowed, and with all three off the click sends nothing.
		/// </summary>
		private void buttonLensCalibrate_Click(object sender, System.EventArgs e)
		{
			if (_appSettings.LensCalibrateFocus)
			{
                _selectedProjector.BeginSendCommand(ProjectorCommand.CalibrateFocus);
			}

			if (_appSettings.LensCalibrateZoom)
			{
                _selectedProjector.BeginSendCommand(ProjectorCommand.CalibrateZoom);
			}

			if (_appSettings.LensCalibrateCentre)
			{
                _selectedProjector.BeginSendCommand(ProjectorCommand.LensCenter);
			}
		}

		private void buttonLensSave_Click(object sender, System.EventArgs e)
		{
			// The box's decimal value is cast to int, which drops any fraction, and that number
			// selects the lens memory slot to save into.
			int memory = (int)nudLensMemory.Value;
            _selectedProjector.SendCommand(ProjectorCommand.LensSave, memory);
		}

		private void buttonLensRecall_Click(object sender, System.EventArgs e)
		{
			// Recall reads the same memory box as save, so the slot recalled is the one shown now.
			// For example, a box at 3 sends LensRecall with 3.
			int memory = (int)nudLensMemory.Value;
            _selectedProjector.SendCommand(ProjectorCommand.LensRecall, memory);
		}

				#endregion 
			#endregion 
		#endregion 
		#region Edge Blend

		#region DRATEREX.Projector.TasksControl - Implementation

		private void buttonEBApplyDimensions_Clicked(object sender, System.EventArgs e)
		{
			// Only the array settings that differ from the projector object's current values are
			// collected, so clicking apply with nothing changed sends no command at all.
			List<ProjectorCommand> commands = new List<ProjectorCommand>();

			// Each changed value is stored on the projector before its command is listed, because
			// BeginWriteParameter receives only the commands. For example, if height goes from 2
			// to 3 and width is unchanged, the list holds just ArrayHeight.
			if (_selectedProjector.ArrayHeight != paramEBArrayHeight.Value)
			{
				_selectedProjector.ArrayHeight = paramEBArrayHeight.Value;
				commands.Add(ProjectorCommand.ArrayHeight);
			}

			if (_selectedProjector.ArrayWidth != paramEBArrayWidth.Value)
			{
				_selectedProjector.ArrayWidth = paramEBArrayWidth.Value;
				commands.Add(ProjectorCommand.ArrayWidth);
			}

			if (_selectedProjector.ArrayHSet != paramEBHPosition.Value)
			{
				_selectedProjector.ArrayHSet = paramEBHPosition.Value;
				commands.Add(ProjectorCommand.ArrayHSet);
			}

			if (_selectedProjector.ArrayVSet != paramEBVPosition.Value)
			{
				_selectedProjector.ArrayVSet = paramEBVPosition.Value;
				commands.Add(ProjectorCommand.ArrayVSet);
			}

			// BlankLock "on" is sent before the write and "off" right after BeginWriteParameter
			// returns, in that order. Both lock commands are skipped when the list is empty.
			if (commands.Count > 0)
            {
                _selectedProjector.SendCommand(ProjectorCommand.BlankLock, "on");
				_selectedProjector.BeginWriteParameter(commands.ToArray());
                _selectedProjector.SendCommand(ProjectorCommand.BlankLock, "off");
			}
		}

				#endregion
			#region Edge-Blending Events

		/// <summary>
		/// A change in an array control only refreshes the edge-blend part of the pane. The new
		/// values reach the projector only through the apply handler above.
		/// </summary>
		private void paramEBHPosition_ValueChanged(object sender, System.EventArgs e)
		{
			UpdateTaskPaneUI(CommandCategory.EdgeBlend);
		}

		private void paramEBVPosition_ValueChanged(object sender, System.EventArgs e)
		{
			UpdateTaskPaneUI(CommandCategory.EdgeBlend);
		}

		private void paramEBArrayHeight_ValueChanged(object sender, System.EventArgs e)
		{
			UpdateTaskPaneUI(CommandCategory.EdgeBlend);
		}

		private void paramEBArrayWidth_ValueChanged(object sender, System.EventArgs e)
		{
			UpdateTaskPaneUI(CommandCategory.EdgeBlend);
		}
				#endregion
			#region Curve Type

		/// <summary>
		/// Called when CurveType value has changed
		/// Update Task Pane. 
		/// </summary>
		internal void paramEBCurveType_ValueChanged(object sender, System.EventArgs e)
		{
			UpdateTaskPaneUI(CommandCategory.EdgeBlend);
		}
		#endregion
		#endregion
	#region Apply LAN Settings

		#region DRATEREX.Projector.TasksControl - Implementation
		private void buttonApplyLan_Clicked(object sender, System.EventArgs e)
		{
			// TryParse is used only as a check. The parsed address in ip is discarded, and the
			// original strings are what get stored.
			IPAddress ip;
			
			if (!IPAddress.TryParse(paramLanIP.Value, out ip) || paramLanIP.Value.Split('.').Length != 4)
			{
				MessageBox.Show("Lan IP address is invalid, please re-enter.", "Error",
							MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			
			// The subnet gets the same check, reusing ip. The IP is checked first, so when both
			// are bad only the IP warning appears.
			if (!IPAddress.TryParse(paramLanSubnet.Value, out ip) || paramLanSubnet.Value.Split('.').Length != 4)
			{
				MessageBox.Show("Lan Subnet is invalid, please re-enter.", "Error",
							MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

            // The DHCP value is copied without a check. All three values are written as one batch
            // even if only one of them changed.
            _selectedProjector.LanIP = paramLanIP.Value;
            _selectedProjector.LanSubnet = paramLanSubnet.Value;
            _selectedProjector.LanDHCP = paramLanDHCP.Value;

			ProjectorCommand[] cmds = new ProjectorCommand[] { ProjectorCommand.LanIP, ProjectorCommand.LanSubnet, ProjectorCommand.LanDHCP };
            _selectedProjector.BeginWriteParameter(cmds);
		}
				#endregion
						#endregion 
			#region Apply CONTROL Settings

		#region DRATEREX.Projector.TasksControl - Implementation
		
		private void buttonApplyControl_Clicked(object sender, System.EventArgs e)
		{
			// This follows the same flow as the LAN apply. Both strings must parse as addresses
			// before anything is stored, and a failure shows a warning and leaves the projector
			// object untouched.
			IPAddress ip;
			
			if (!IPAddress.TryParse(paramControlIP.Value, out ip))
			{
				MessageBox.Show("Control IP address is invalid, please re-enter.", "Error",
							MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			
			if (!IPAddress.TryParse(paramControlSubnet.Value, out ip))
			{
				MessageBox.Show("Control Subnet is invalid, please re-enter.", "Error",
							MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

            // Control settings go to their own properties and commands, separate from the LAN
            // ones, and are written as one three-command batch.
            _selectedProjector.ControlIP = paramControlIP.Value;
            _selectedProjector.ControlSubnet = paramControlSubnet.Value;
            _selectedProjector.ControlDHCP = paramControlDHCP.Value;

            ProjectorCommand[] cmds = new ProjectorCommand[] { ProjectorCommand.ControlIP, ProjectorCommand.ControlSubnet, ProjectorCommand.ControlDHCP };
            _selectedProjector.BeginWriteParameter(cmds);
		}
				#endregion
			#endregion 
		#region Send2Projector TCGD1 & TCGD2

		#region DRATEREX.Projector.TasksControl - Implementation
		private void btnSendTCGD1_Click(object sender, System.EventArgs e)
		{
            // Slots 0 to 7 follow the control suffixes GX, GY, RX, RY, BX, BY, WX, WY, and each
            // decimal is narrowed to float. Tcgd1Data is filled in place, so it must already hold
            // at least eight entries or the indexing throws.
            _selectedProjector.Tcgd1Data[0] = (float)nudTCGDGX1.Value;
            _selectedProjector.Tcgd1Data[1] = (float)nudTCGDGY1.Value;
            _selectedProjector.Tcgd1Data[2] = (float)nudTCGDRX1.Value;
            _selectedProjector.Tcgd1Data[3] = (float)nudTCGDRY1.Value;
            _selectedProjector.Tcgd1Data[4] = (float)nudTCGDBX1.Value;
            _selectedProjector.Tcgd1Data[5] = (float)nudTCGDBY1.Value;
            _selectedProjector.Tcgd1Data[6] = (float)nudTCGDWX1.Value;
            _selectedProjector.Tcgd1Data[7] = (float)nudTCGDWY1.Value;

            _selectedProjector.BeginWriteParameter(ProjectorCommand.TCGD1Data);
		}

		private void btnSendTCGD2_Click(object sender, System.EventArgs e)
		{
            // The second set uses the same eight-slot layout, read from the controls ending in 2,
            // stored in Tcgd2Data and written with TCGD2Data.
            _selectedProjector.Tcgd2Data[0] = (float)nudTCGDGX2.Value;
            _selectedProjector.Tcgd2Data[1] = (float)nudTCGDGY2.Value;
            _selectedProjector.Tcgd2Data[2] = (float)nudTCGDRX2.Value;
            _selectedProjector.Tcgd2Data[3] = (float)nudTCGDRY2.Value;
            _selectedProjector.Tcgd2Data[4] = (float)nudTCGDBX2.Value;
            _selectedProjector.Tcgd2Data[5] = (float)nudTCGDBY2.Value;
            _selectedProjector.Tcgd2Data[6] = (float)nudTCGDWX2.Value;
            _selectedProjector.Tcgd2Data[7] = (float)nudTCGDWY2.Value;

            _selectedProjector.BeginWriteParameter(ProjectorCommand.TCGD2Data);
		}
		#endregion
			#endregion 
		#region Send2Projector MCGD

		#region DRATEREX.Projector.TasksControl - Implementation
		private void btnSendMCGD_Click(object sender, System.EventArgs e)
		{
			// Any answer other than Yes returns before McgdData is touched, so declining leaves
			// the stored array as it was and sends nothing.
			if (MessageBox.Show("Are you sure you want to modify the MCGD for this projector?", "Modify MCGD", 
								MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
				return;

			// McgdData is filled in the same eight-slot order as the TCGD sets, then sent with a
			// single MCGDData write.
			_selectedProjector.McgdData[0] = (float)nudMCGDGX.Value;
			_selectedProjector.McgdData[1] = (float)nudMCGDGY.Value;
			_selectedProjector.McgdData[2] = (float)nudMCGDRX.Value;
			_selectedProjector.McgdData[3] = (float)nudMCGDRY.Value;
			_selectedProjector.McgdData[4] = (float)nudMCGDBX.Value;
			_selectedProjector.McgdData[5] = (float)nudMCGDBY.Value;
			_selectedProjector.McgdData[6] = (float)nudMCGDWX.Value;
			_selectedProjector.McgdData[7] = (float)nudMCGDWY.Value;

			_selectedProjector.BeginWriteParameter(ProjectorCommand.MCGDData);
		}

		#endregion
			#endregion 
		#region RESET FACTORY SETTINGS

		#region DRATEREX.Projector.TasksControl - Implementation
		private void buttonResetDefaults_Clicked(object sender, System.EventArgs e)
		{
			// The dialog offers Yes, No and Cancel. Only Yes continues, so No and Cancel both
			// return without sending anything.
			System.Windows.Forms.DialogResult dialogResult = MessageBox.Show("Proceed to reset projector factory defaults, are you sure?", "Reset Defaults",
								 MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk);

			if (dialogResult != DialogResult.Yes)
				return;

			// warn the user that the projector will reset and prevent input
			_selectedView.BusyText = "Factory Reset...";
			// The view is locked, with LockInterval 40 and a fresh TimeStamp, before the reset
			// command is sent, so input is already blocked when the command goes out.
			_selectedView.Locked = true;
			_selectedView.LockInterval = 40; 
			_selectedView.TimeStamp = DateTime.Now;

			// only need to do this for selected view
			if (_selectedcategory == CommandCategory.Setup)
				panelGroupContainer.SelectedPanel.Enabled = false;

			// reset to factory
            _selectedProjector.BeginSendCommand(ProjectorCommand.FactoryReset);		
		}
		#endregion
			#endregion 
		#region Task Pane Value Changed
		/// <summary>
		/// Common handler for when a parameter value changes
		/// </summary>
		private void Paramater_ValueChanged(object sender, System.EventArgs e)
		{
			// While _internalChanging is set, the handler returns at once and writes nothing. It
			// also does nothing when no projector is selected.
			if (_internalChanging)
				return;

			if (_selectedProjector != null)
			{
				// needsSave starts true and only the default case clears it, so every listed
				// command is written after its property is set.
				bool needsSave = true;

				// If sender is not a ParameterControl, pm is null, and the first use of
				// pm.Parameter throws inside the try block.
				ParameterControl pm = sender as ParameterControl;

				// Any exception from a cast, a property setter or the write lands in the
				// catch. The change is then dropped with a message and without a write.
				try
				{
					switch (pm.Parameter)
					{
						// Both input commands set the same Input property from an int. The write
						// that follows uses whichever of the two commands the control carries.
						case ProjectorCommand.Input2D:
						case ProjectorCommand.Input3D:
                            _selectedProjector.Input = (int)pm.Value;
							break;

						case ProjectorCommand.TestPattern:
							_selectedProjector.TestPattern = (TestPattern)pm.Value;
							break;

						case ProjectorCommand.Brightness:
							_selectedProjector.Brightness = (int)pm.Value;
							break;

						case ProjectorCommand.Contrast:
							_selectedProjector.Contrast = (int)pm.Value;
							break;

						case ProjectorCommand.Gamma:
							_selectedProjector.Gamma = (Gamma)pm.Value;
							break;

						case ProjectorCommand.Hue:
							_selectedProjector.Hue = (int)pm.Value;
							break;

						case ProjectorCommand.Saturation:
							_selectedProjector.Saturation = (int)pm.Value;
							break;

						case ProjectorCommand.BlackLevelOffset:
							_selectedProjector.BlackLevelOffset = (BlackLevelOffset)pm.Value;
							break;

						case ProjectorCommand.Sharpness:
							_selectedProjector.Sharpness = (int)pm.Value;
							break;

						case ProjectorCommand.ColorTemp:
							_selectedProjector.ColorTemp = (ColorTemp)pm.Value;
							break;

						case ProjectorCommand.RedLift:
							_selectedProjector.RedLift = (int)pm.Value;
							break;

						case ProjectorCommand.GreenLift:
							_selectedProjector.GreenLift = (int)pm.Value;
							break;

						case ProjectorCommand.BlueLift:
							_selectedProjector.BlueLift = (int)pm.Value;
							break;

						case ProjectorCommand.RedGain:
							_selectedProjector.RedGain = (int)pm.Value;
							break;

						case ProjectorCommand.GreenGain:
							_selectedProjector.GreenGain = (int)pm.Value;
							break;

						case ProjectorCommand.BlueGain:
							_selectedProjector.BlueGain = (int)pm.Value;
							break;

						case ProjectorCommand.RedDmd:
							_selectedProjector.RedDMD = (bool)pm.Value;
							break;

						case ProjectorCommand.GreenDmd:
							_selectedProjector.GreenDMD = (bool)pm.Value;
							break;

						case ProjectorCommand.BlueDmd:
							_selectedProjector.BlueDMD = (bool)pm.Value;
							break;

						case ProjectorCommand.AspectRatio:
							_selectedProjector.AspectRatio = (AspectRatio)pm.Value;
							break;

						case ProjectorCommand.HPosition:
							_selectedProjector.HorzPosition = (int)pm.Value;
							break;

						case ProjectorCommand.VPosition:
							_selectedProjector.VertPosition = (int)pm.Value;
							break;

						case ProjectorCommand.GeometryEngine:
							_selectedProjector.GeometryEngine = (GeometryEngine)pm.Value;
							break;

						case ProjectorCommand.HKeyStone:
							_selectedProjector.HorzKeystone = (int)pm.Value;
							break;

						case ProjectorCommand.VKeyStone:
							_selectedProjector.VertKeystone = (int)pm.Value;
							break;

						case ProjectorCommand.PinBarrel:
							_selectedProjector.PinBarrel = (int)pm.Value;
							break;

						// Changing either coordinate of a corner rebuilds the whole point from
						// both of that corner's controls. For example, setting UL X to 10 with UL
						// Y at 5 sets Corner4UL to (10, 5) and writes Corner4ULX.
						case ProjectorCommand.Corner4ULX:
						case ProjectorCommand.Corner4ULY:
							_selectedProjector.Corner4UL = new Point(param4CornerULX.Value,
									param4CornerULY.Value);
							break;

						case ProjectorCommand.Corner4URX:
						case ProjectorCommand.Corner4URY:
							_selectedProjector.Corner4UR = new Point(param4CornerURX.Value,
									param4CornerURY.Value);
							break;

						case ProjectorCommand.Corner4LLX:
						case ProjectorCommand.Corner4LLY:
							_selectedProjector.Corner4LL = new Point(param4CornerLLX.Value,
									param4CornerLLY.Value);
							break;

						case ProjectorCommand.Corner4LRX:
						case ProjectorCommand.Corner4LRY:
							_selectedProjector.Corner4LR = new Point(param4CornerLRX.Value,
									param4CornerLRY.Value);
							break;

						case ProjectorCommand.Rotation:
							_selectedProjector.Rotation = (int)pm.Value;
							break;

						case ProjectorCommand.WarpSlot:
							_selectedProjector.WarpSlot = (WarpSlot)pm.Value;
							break;

						// 2D and 3D Section
						case ProjectorCommand.Enable3D:
							_selectedProjector.Enable3D = (bool)pm.Value;
							break;

						case ProjectorCommand.FrameMultiplier3D:
							// The control's value is one below the projector's enum value, so 1 is
							// added. A control value of 0 is stored as enum value 1, and 1 as 2.
							FrameMultiplier3D fm = (FrameMultiplier3D)pm.Value;
							_selectedProjector.FrameMultiplier3D = (FrameMultiplier3D)((int)fm+1);
							break;

						case ProjectorCommand.Format3D:
							_selectedProjector.Format3D = (Format3D)pm.Value;
							break;

						case ProjectorCommand.DarkTime3D:
							_selectedProjector.DarkTime3D = (DarkTime3D)pm.Value;
							break;

						case ProjectorCommand.SynchOffset3D:
							_selectedProjector.SynchOffset3D = (int)pm.Value;
							break;

						case ProjectorCommand.SynchPolarity3D:
							_selectedProjector.SynchPolarity3D = (SynchPolarity3D)pm.Value;
							break;

						case ProjectorCommand.Dominance3D:
							_selectedProjector.Dominance3D = (Dominance3D)pm.Value;
							break;

						// Both lamp-mode commands set the single LampMode property as an int.
						case ProjectorCommand.Lamp2Mode:
						case ProjectorCommand.Lamp4Mode:
							_selectedProjector.LampMode = (int)pm.Value;
							break;

						case ProjectorCommand.LampPower:
							// Lamp power is raised to a model-dependent floor: 60 for Lightning2D
							// and Lightning3D, 85 for all other models. For example, 50 becomes 60
							// on a Lightning2D and 85 elsewhere, while 90 stays 90. Only a lower
							// bound is applied.
							int lampPower = (int)pm.Value;
							if (_selectedProjector.Information.ModelID == ModelType.Lightning2D ||
							    _selectedProjector.Information.ModelID == ModelType.Lightning3D)
							{
								_selectedProjector.LampPower = Math.Max(lampPower, 60);
							}
							else
							{
								_selectedProjector.LampPower = Math.Max(lampPower, 85);
							}							
							break;

						case ProjectorCommand.Orientation:
							_selectedProjector.Orientation = (Orientation)pm.Value;
							break;

						case ProjectorCommand.DviBoostEq:
							_selectedProjector.DviBoostEq = (bool)pm.Value;
							break;

						case ProjectorCommand.DigitalColorSpace:
							_selectedProjector.DigitalColorSpace = (DigitalColorSpace)pm.Value;
							break;

						case ProjectorCommand.DigitalRange:
							_selectedProjector.DigitalRange = (DigitalRange)pm.Value;
							break;

						case ProjectorCommand.DviPort:
							_selectedProjector.DviPort = (DviPort)pm.Value;
							break;

						case ProjectorCommand.ComponentColorSpace:
							_selectedProjector.ComponentColorSpace = (ComponentColorSpace)pm.Value;
							break;

						case ProjectorCommand.ComponentSyncType:
							_selectedProjector.ComponentSyncType = (ComponentSyncType)pm.Value;
							break;

						case ProjectorCommand.Stream3GSDI:
							_selectedProjector.Stream3GSDI = (Stream3GSDI)pm.Value;
							break;

						case ProjectorCommand.Shutter:
							// Shutter and power are assigned only when they differ from the
							// current value. needsSave stays true either way, so the write is
							// issued in both cases.
							bool shutter = (bool)pm.Value;
							if (shutter != _selectedProjector.Shutter)
							{
								_selectedProjector.Shutter = shutter;
							}
							break;
						
						case ProjectorCommand.Power:
							bool power = (bool)pm.Value;
							if (power != _selectedProjector.Power)
							{
								_selectedProjector.Power = power;
							}
							break;

						case ProjectorCommand.Gamut:
							_selectedProjector.GamutTable = (Gamut)pm.Value;
							break;

						case ProjectorCommand.FormatterPattern:
							_selectedProjector.FormatterPattern = (FormatterPattern)pm.Value;
							break;

						case ProjectorCommand.Freeze:
							_selectedProjector.Freeze = (bool)pm.Value;
							break;

						case ProjectorCommand.EdgeBlendLeft:
							_selectedProjector.EdgeBlendL = (int)pm.Value;
							break;
						
						case ProjectorCommand.EdgeBlendTop:
							_selectedProjector.EdgeBlendT = (int)pm.Value;
							break;

						case ProjectorCommand.EdgeBlendRight:
							_selectedProjector.EdgeBlendR = (int)pm.Value;
							break;

						case ProjectorCommand.EdgeBlendBottom:
							_selectedProjector.EdgeBlendB = (int)pm.Value;
							break;

						case ProjectorCommand.EdgeBlendBLUBottom:
							_selectedProjector.EdgeBlendBluB = (int)pm.Value;
							break;

						case ProjectorCommand.EdgeBlendBLUBottomLeft:
							_selectedProjector.EdgeBlendBluBL = (int)pm.Value;
							break;

						case ProjectorCommand.EdgeBlendBLUBottomRight:
							_selectedProjector.EdgeBlendBluBR = (int)pm.Value;
							break;

						case ProjectorCommand.EdgeBlendBLUUnBlended:
							_selectedProjector.EdgeBlendBluUnblended = (int)pm.Value;
							break;

						case ProjectorCommand.EdgeBlendBLUMiddleLeft:
							_selectedProjector.EdgeBlendBluMiddleL = (int)pm.Value;
							break;

						case ProjectorCommand.EdgeBlendBLUMiddleRight:
							_selectedProjector.EdgeBlendBluMiddleR = (int)pm.Value;
							break;

						case ProjectorCommand.EdgeBlendBLUTop:
							_selectedProjector.EdgeBlendBluT = (int)pm.Value;
							break;

						case ProjectorCommand.EdgeBlendBLUTopLeft:
							_selectedProjector.EdgeBlendBluTL = (int)pm.Value;
							break;

						case ProjectorCommand.EdgeBlendBLUTopRight:
							_selectedProjector.EdgeBlendBluTR = (int)pm.Value;
							break;

						// As with the corners, changing X or Y of any reduced point rebuilds that
						// point from both of its controls.
						case ProjectorCommand.EdgeBlendBLUX1:
						case ProjectorCommand.EdgeBlendBLUY1:
						
							_selectedProjector.EdgeBlendBluReducedTLXY1 = new Point( 
								paramEBBLURTLX1.Value, paramEBBLURTLY1.Value);
							break;

						case ProjectorCommand.EdgeBlendBLUX2:
						case ProjectorCommand.EdgeBlendBLUY2:
							_selectedProjector.EdgeBlendBluReducedTRXY2 = new Point( 
								paramEBBLURTRX2.Value, paramEBBLURTRY2.Value);
							break;

						case ProjectorCommand.EdgeBlendBLUX3:
						case ProjectorCommand.EdgeBlendBLUY3:
							_selectedProjector.EdgeBlendBluReducedBLXY3 = new Point( 
								paramEBBLURBLX3.Value, paramEBBLURBLY3.Value);
							break;

						case ProjectorCommand.EdgeBlendBLUX4:
						case ProjectorCommand.EdgeBlendBLUY4:
							_selectedProjector.EdgeBlendBluReducedBRXY4 = new Point( 
								paramEBBLURBRX4.Value, paramEBBLURBRY4.Value);
							break;

						case ProjectorCommand.EdgeBlendBlending:
							_selectedProjector.EdgeBlendBlending = (EdgeBlendBlending)pm.Value;
							break;

						case ProjectorCommand.Segmentation:
							_selectedProjector.Segmentation = (bool)pm.Value;
							break;

						case ProjectorCommand.VGASamples:
							_selectedProjector.VGASamples = (int)pm.Value;
							break;

						case ProjectorCommand.VGAPhase:
							_selectedProjector.VGAPhase = (int)pm.Value;
							break;

						case ProjectorCommand.Overscan:
							_selectedProjector.OverScan = (Overscan)pm.Value;
							break;

						case ProjectorCommand.PipInput:
							_selectedProjector.PipInput = (PipInput)pm.Value;
							break;

						case ProjectorCommand.PipMode:
							_selectedProjector.PipMode = (PipMode)pm.Value;
							break;

						case ProjectorCommand.PipSize:
							_selectedProjector.PipSize = (PipSize)pm.Value;
							break;

						case ProjectorCommand.PipPosition:
							_selectedProjector.PipPosition = (PipPosition)pm.Value;
							break;

						case ProjectorCommand.PipHPosition:
							_selectedProjector.PipHposition = (int)pm.Value;
							break;

						case ProjectorCommand.PipVPosition:
							_selectedProjector.PipVposition = (int)pm.Value;
							break;

						case ProjectorCommand.Detail:
							_selectedProjector.Detail = (int)pm.Value;
							break;

						case ProjectorCommand.LumaSharpness:
							_selectedProjector.LtiLevel = (LumaSharpness)pm.Value;
							break;

						case ProjectorCommand.ChromaSharpness:
							_selectedProjector.CtiLevel = (ChromaSharpness)pm.Value;
							break;

						case ProjectorCommand.RecursiveNR:
							_selectedProjector.TrnrLevel = (RecursiveNR)pm.Value;
							break;

						case ProjectorCommand.MosquitoNR:
							_selectedProjector.MnrLevel = (MosquitoNR)pm.Value;
							break;

						case ProjectorCommand.CCSEnabled:
							_selectedProjector.CcsEnabled = (bool)pm.Value;
							break;

						case ProjectorCommand.Latency:
							_selectedProjector.Latency = (Latency)pm.Value;
							break;

						case ProjectorCommand.SCurvePower:
							_selectedProjector.ScurvePower = (int)pm.Value;
							break;

						// A system config change locks the view the same way the factory reset
						// does. It then breaks to the common write, so the lock is in place before
						// the SystemConfig write starts.
						case ProjectorCommand.SystemConfig:
							_selectedProjector.SystemConfig = (SystemConfig)pm.Value;

							// warn the user that the projector will reset and prevent input
							_selectedView.BusyText = "Rebooting...";
							_selectedView.Locked = true;
							_selectedView.LockInterval = 40; 
							_selectedView.TimeStamp = DateTime.Now;
							
							// The open panel is disabled only while the Setup category is shown.
							// In other categories only the view lock applies.
							if (_selectedcategory == CommandCategory.Setup)
								panelGroupContainer.SelectedPanel.Enabled = false;
							
							break;

						case ProjectorCommand.SizePosEnable:
							_selectedProjector.SizePosistionEnable = (bool)pm.Value;
							break;

						case ProjectorCommand.SizePosScope:
							_selectedProjector.SizePositionScope = (SizePosScope)pm.Value;
							break;

						case ProjectorCommand.SizePosAspectLock:
							_selectedProjector.SizePositionAspectLock = (bool)pm.Value;
							break;

						case ProjectorCommand.HSize:
							_selectedProjector.HorzSize = (int)pm.Value;
							break;

						case ProjectorCommand.VSize:
							_selectedProjector.VertSize = (int)pm.Value;
							break;

						case ProjectorCommand.BlankingEnable:
							_selectedProjector.EnableBlanking = (bool)pm.Value;
							break;

						case ProjectorCommand.BlankingTop:
							_selectedProjector.BlankingT = (int)pm.Value;
							break;

						case ProjectorCommand.BlankingBottom:
							_selectedProjector.BlankingB = (int)pm.Value;
							break;
						
						case ProjectorCommand.BlankingLeft:
							_selectedProjector.BlankingL = (int)pm.Value;
							break;

						case ProjectorCommand.BlankingRight:
							_selectedProjector.BlankingR = (int)pm.Value;
							break;

						case ProjectorCommand.IRAddress:
							_selectedProjector.IrAddress = (int)pm.Value;
							break;

						case ProjectorCommand.CompensationMode:
							_selectedProjector.CompensationMode = (CompensationMode)pm.Value;
							break;

						case ProjectorCommand.Compensation:
							_selectedProjector.Compensation = (int)pm.Value;
							break;

						case ProjectorCommand.Conditioning:
							_selectedProjector.Conditioning = (bool)pm.Value;
							break;

						// Commands not listed here fall to the default case, which clears
						// needsSave, so they are neither stored nor written.
						default:
							needsSave = false;
							break;
					}

                    if (needsSave)
                        _selectedProjector.BeginWriteParameter(pm.Parameter);
				}
				catch (Exception ex)
				{
					MessageBox.Show(this, ex.Message);
				}
			}
		}
		#endregion
		#region Input

		/// <summary>
		/// Called when Input value has changed.
		/// Update Task Pane. 
		/// </summary>
		internal void paramInput_ValueChanged(object sender, System.EventArgs e)
		{
			// The pane is refreshed for the new input before the cache reset and the 3D warning
			// check.
			UpdateTaskPaneUI(CommandCategory.Input);

			// to be sure we always read all the current settings of the new input
			_selectedProjector.ResetCategoryCache();

			// On a 3D projector, paramInput holds an Input3D value. MainDVI, SubHDMI and DualPipe
			// raise a notice, but the input change itself is neither blocked nor undone.
			if (_selectedProjector.Is3DProjector)
			{
				Input3D selected = (Input3D) paramInput.Value;
				if ((selected == Input3D.MainDVI) || (selected == Input3D.SubHDMI)
				    || (selected == Input3D.DualPipe))
				{
					MessageBox.Show("Warning: Edge blend and PIP mode are not available using this input.", 
					                "Input", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
			}
		}
		#endregion
			#region Warp Mode

		/// <summary>
		/// Called when WarpMode value has changed.
		/// Update Task Pane. 
		/// </summary>
		internal void paramWarpMode_ValueChanged(object sender, System.EventArgs e)
		{
			// Only the warp part of the pane is refreshed; nothing is sent to the projector from
			// here.
			UpdateTaskPaneUI(CommandCategory.Warp);
		}
		#endregion
		#region System Config

		/// <summary>
		/// Called when SystemConfig value has changed.
		/// Update Task Pane. 
		/// </summary>
		internal void paramSystemConfig_ValueChanged(object sender, System.EventArgs e)
		{
			// The system config section of the pane is refreshed. The reboot lock is applied in
			// the shared parameter handler, not here.
			UpdateTaskPaneUI(CommandCategory.SystemConfig);
		}
		#endregion
		#region Gamut

		/// <summary>
		/// Called when Gamut value has changed.
		/// Update Task Pane. 
		/// </summary>
		internal void paramGamut_ValueChanged(object sender, System.EventArgs e)
		{
			// A new gamut selection refreshes the colour category of the pane only.
			UpdateTaskPaneUI(CommandCategory.Color);
		}
		#endregion
		#region Size and Position

		/// <summary>
		/// The size-and-position enable and the aspect lock both refresh the same SizePosition
		/// category.
		/// </summary>
		private void paramSizePosEnable_ValueChanged(object sender, System.EventArgs e)
		{
			UpdateTaskPaneUI(CommandCategory.SizePosition);
		}
		#endregion

		#region Lamp Compensation
		/// <summary>
		/// A new compensation mode refreshes the lamps category of the pane; the value itself is
		/// written through the shared parameter handler.
		/// </summary>
		private void paramLampCompMode_ValueChanged(object sender, EventArgs e)
		{
			UpdateTaskPaneUI(CommandCategory.Lamps);
		}
		#endregion

		#region Aspect Lock
		private void paramAspectLock_ValueChanged(object sender, EventArgs e)
		{
			UpdateTaskPaneUI(CommandCategory.SizePosition);
		}
		#endregion
	};

}
