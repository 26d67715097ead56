/*
 * Event handlers of the QuadTitan3D task panel, which turn button presses and parameter edits into
 * commands for the projector held in _selectedProjector. Lens buttons send single commands or
 * start/stop pairs, reading values such as nudge size and move speed from _appSettings. Apply and
 * Send buttons first copy control values into the projector object's properties and then pass the
 * matching ProjectorCommand values to BeginWriteParameter, so every property is set before its
 * command is written. Generic parameter edits go through one shared handler keyed on the control's
 * Parameter. The remaining ValueChanged handlers only redraw a category pane through
 * UpdateTaskPaneUI.
 */
using System;
using System.Collections.Generic;
using DRATEREX.Controls;
using DRATEREX.Projector.Warp;
using System.Windows.Forms;
using System.Drawing;
using System.Net;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.QuadTitan3D
{

	public partial class TasksControl : UserControl, ITasksControl
	{
		#region Event Handlers

		#region Lens Events
		/// <summary>
		/// Releasing a zoom button sends LensStop to halt lens motion, so zoom does not continue
		/// after the button is let go.
		/// </summary>
		private void buttonZoom_MouseUp(object sender, MouseEventArgs e)
		{
			_selectedProjector.SendCommand(ProjectorCommand.LensStop);
		}

		/// <summary>
		/// Pressing starts focusing toward near. No amount is sent, so the motion carries on until
		/// a LensStop is sent, as the focus MouseUp and stop handlers below do.
		/// </summary>
		private void buttonFocusNear_MouseDown(object sender, MouseEventArgs e)
		{
			_selectedProjector.SendCommand(ProjectorCommand.FocusNear);
		}

		private void buttonFocusFar_MouseDown(object sender, MouseEventArgs e)
		{
			_selectedProjector.SendCommand(ProjectorCommand.FocusFar);
		}

		/// <summary>
		/// Focus stop, zoom stop, lens stop and all the mouse-up handlers send the same LensStop
		/// command, and none of them names which axis to halt.
		/// </summary>
		private void buttonFocusStop_Click(object sender, EventArgs e)
		{
			_selectedProjector.SendCommand(ProjectorCommand.LensStop);
		}

		private void buttonFocus_MouseUp(object sender, MouseEventArgs e)
		{
			_selectedProjector.SendCommand(ProjectorCommand.LensStop);
		}

		private void buttonZoomStop_Click(object sender, EventArgs e)
		{
			_selectedProjector.SendCommand(ProjectorCommand.LensStop);
		}

		/// <summary>
		/// Calibration commands are sent on their own, with no argument and no stop command
		/// afterwards.
		/// </summary>
		private void buttonZoomCalibrate_Click(object sender, EventArgs e)
		{
			_selectedProjector.SendCommand(ProjectorCommand.CalibrateZoom);
		}

		private void buttonFocusCalibrate_Click(object sender, EventArgs e)
		{
			_selectedProjector.SendCommand(ProjectorCommand.CalibrateFocus);
		}

		/// <summary>
		/// Each nudge passes _appSettings.LensNudgeSize as the command argument, so every click
		/// carries the configured step size and needs no stop command.
		/// </summary>
		private void buttonNudgeUp_Click(object sender, EventArgs e)
		{
			_selectedProjector.SendCommand(ProjectorCommand.NudgeUp, _appSettings.LensNudgeSize);
		}

		private void buttonNudgeLeft_Click(object sender, EventArgs e)
		{
			_selectedProjector.SendCommand(ProjectorCommand.NudgeLeft, _appSettings.LensNudgeSize);
		}

		private void buttonNudgeRight_Click(object sender, EventArgs e)
		{
			_selectedProjector.SendCommand(ProjectorCommand.NudgeRight, _appSettings.LensNudgeSize);
		}

		private void buttonNudgeDown_Click(object sender, EventArgs e)
		{
			_selectedProjector.SendCommand(ProjectorCommand.NudgeDown, _appSettings.LensNudgeSize);
		}

		private void buttonLensCentre_Click(object sender, EventArgs e)
		{
			_selectedProjector.SendCommand(ProjectorCommand.LensCentre);
		}

		private void buttonLensStop_Click(object sender, EventArgs e)
		{
			_selectedProjector.SendCommand(ProjectorCommand.LensStop);
		}

		/// <summary>
		/// Directional moves start on MouseDown with _appSettings.LensMoveSpeed as the argument.
		/// They are paired with the MouseUp handlers below, which send LensStop, so the lens
		/// travels only while the button is held down.
		/// </summary>
		private void buttonLensUp_MouseDown(object sender, MouseEventArgs e)
		{
			_selectedProjector.SendCommand(ProjectorCommand.LensUp, _appSettings.LensMoveSpeed);
		}

		private void buttonLensLeft_MouseDown(object sender, MouseEventArgs e)
		{
			_selectedProjector.SendCommand(ProjectorCommand.LensLeft, _appSettings.LensMoveSpeed);
		}

		private void buttonLensRight_MouseDown(object sender, MouseEventArgs e)
		{
			_selectedProjector.SendCommand(ProjectorCommand.LensRight, _appSettings.LensMoveSpeed);
		}

		private void buttonLensDown_MouseDown(object sender, MouseEventArgs e)
		{
			_selectedProjector.SendCommand(ProjectorCommand.LensDown, _appSettings.LensMoveSpeed);
		}

		private void buttonLensMoveStop_Click(object sender, EventArgs e)
		{
			_selectedProjector.SendCommand(ProjectorCommand.LensStop);
		}

		/// <summary>
		/// Each direction's release sends LensStop. If a button's MouseUp were not wired, its lens
		/// movement would keep going until a stop button is clicked.
		/// </summary>
		private void buttonLensUp_MouseUp(object sender, MouseEventArgs e)
		{
			_selectedProjector.SendCommand(ProjectorCommand.LensStop);
		}

		private void buttonLensLeft_MouseUp(object sender, MouseEventArgs e)
		{
			_selectedProjector.SendCommand(ProjectorCommand.LensStop);
		}

		private void buttonLensRight_MouseUp(object sender, MouseEventArgs e)
		{
			_selectedProjector.SendCommand(ProjectorCommand.LensStop);
		}

		private void buttonLensDown_MouseUp(object sender, MouseEventArgs e)
		{
			_selectedProjector.SendCommand(ProjectorCommand.LensStop);
		}

		/// <summary>
		/// Opens the lens settings held by _appSettings, whose flags, step size and speed the other
		/// lens handlers read.
		/// </summary>
		private void buttonLensSettings_Click(object sender, EventArgs e)
		{
			_appSettings.DisplayLensSettings();
		}

		/// <summary>
		/// Runs up to three calibrations chosen by the LensCalibrateFocus, LensCalibrateZoom and
		/// LensCalibrateCentre flags, issued in the order focus, zoom, centre. With every flag off
		/// nothing is sent. Example: focus off and zoom and centre on sends CalibrateZoom, then
		/// LensCenter. Unlike the single calibrate buttons, this handler uses BeginSendCommand.
		/// </summary>
		private void buttonLensCalibrate_Click(object sender, EventArgs e)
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

		private void buttonLensSave_Click(object sender, EventArgs e)
		{
			// The NumericUpDown value is a decimal, and the cast to Int32 truncates toward zero,
			// so slot 3 is sent as 3 and any fraction is dropped. Save and Recall read the same
			// control, so with the value unchanged, Recall targets the slot last saved to.
			Int32 memory = (Int32)nudLensMemory.Value;
			_selectedProjector.SendCommand(ProjectorCommand.LensSave, memory);
			return;
		}

		private void buttonLensRecall_Click(object sender, EventArgs e)
		{
			Int32 memory = (Int32)nudLensMemory.Value;
			_selectedProjector.SendCommand(ProjectorCommand.LensRecall, memory);
			return;
		}

		#endregion

		#region EdgeBlend Events
		/// <summary>
		/// Builds a list holding only the array dimensions that differ from the projector object's
		/// current values, and updates each property before adding its command. Example: if only
		/// the height control changed, from 1 to 2, the list is [ArrayHeight]. When nothing
		/// differs, no blanking happens and nothing is written.
		/// </summary>
		private void buttonEBApplyDimensions_Clicked(object sender, EventArgs e)
		{
			List<ProjectorCommand> setupCommands = new List<ProjectorCommand>();

			if (_selectedProjector.ArrayHeight != paramEBArrayHeight.Value)
			{
				_selectedProjector.ArrayHeight = paramEBArrayHeight.Value;
				setupCommands.Add(ProjectorCommand.ArrayHeight);
			}

			if (_selectedProjector.ArrayWidth != paramEBArrayWidth.Value)
			{
				_selectedProjector.ArrayWidth = paramEBArrayWidth.Value;
				setupCommands.Add(ProjectorCommand.ArrayWidth);
			}

			if (_selectedProjector.ArrayHSet != paramEBHPosition.Value)
			{
				_selectedProjector.ArrayHSet = paramEBHPosition.Value;
				setupCommands.Add(ProjectorCommand.ArrayHSet);
			}

			if (_selectedProjector.ArrayVSet != paramEBVPosition.Value)
			{
				_selectedProjector.ArrayVSet = paramEBVPosition.Value;
				setupCommands.Add(ProjectorCommand.ArrayVSet);
			}

			// The changed commands are written together in one BeginWriteParameter call between
			// the two BlankLock commands, in the order height, width, H position, V position.
			if (setupCommands.Count > 0)
			{
				//blank projector before commands are written
				_selectedProjector.SendCommand(ProjectorCommand.BlankLock, "on");

				_selectedProjector.BeginWriteParameter(setupCommands.ToArray());

				//Unblank projector when commands have been written
				_selectedProjector.SendCommand(ProjectorCommand.BlankLock, "off");
			}
		}
		#endregion

		#region Setup Events
		/// <summary>
		/// Both address fields must parse as a four-part IPAddress before anything is stored. The parsed ip
		/// is discarded and serves only as a check. The first field that fails shows a warning and
		/// ends the handler with the projector object unchanged. DHCP is not checked, and all three
		/// LAN settings are written together even if only one changed.
		/// </summary>
		private void buttonApplyLan_Clicked(object sender, EventArgs e)
		{
			IPAddress ip;

			if (!IPAddress.TryParse(paramLanIP.Value, out ip) || paramLanIP.Value.Split('.').Length != 4)
			{
				MessageBox.Show("Lan IP address is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			if (!IPAddress.TryParse(paramLanSubnet.Value, out ip) || paramLanSubnet.Value.Split('.').Length != 4)
			{
				MessageBox.Show("Lan Subnet is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			// Properties are set before BeginWriteParameter is called, the same set-then-write
			// order every handler here follows. The strings are stored as typed, not as the text
			// of the parsed IPAddress.
			_selectedProjector.LanIP = paramLanIP.Value;
			_selectedProjector.LanSubnet = paramLanSubnet.Value;
			_selectedProjector.LanDHCP = paramLanDHCP.Value;


			ProjectorCommand[] setupCmds = new ProjectorCommand[] { ProjectorCommand.LanIP, ProjectorCommand.LanSubnet, ProjectorCommand.LanDHCP};
			_selectedProjector.BeginWriteParameter(setupCmds);

		}

		/// <summary>
		/// Uses the same validation and write sequence as the LAN handler, applied to the control
		/// network fields and the ControlIP, ControlSubnet and ControlDHCP commands.
		/// </summary>
		private void buttonApplyControl_Clicked(object sender, EventArgs e)
		{
			IPAddress ip;

			if (!IPAddress.TryParse(paramControlIP.Value, out ip))
			{
				MessageBox.Show("Control IP address is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			if (!IPAddress.TryParse(paramControlSubnet.Value, out ip))
			{
				MessageBox.Show("Control Subnet is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			_selectedProjector.ControlIP = paramControlIP.Value;
			_selectedProjector.ControlSubnet = paramControlSubnet.Value;
			_selectedProjector.ControlDHCP = paramControlDHCP.Value;


			ProjectorCommand[] setupCmds = new ProjectorCommand[] { ProjectorCommand.ControlIP, ProjectorCommand.ControlSubnet, ProjectorCommand.ControlDHCP };
			_selectedProjector.BeginWriteParameter(setupCmds);

		}

		/// <summary>
		/// Copies the eight TCGD 1 controls into Tcgd1Data at fixed indices 0 to 7, in the order
		/// GX, GY, RX, RY, BX, BY, WX, WY, then writes the whole array with one TCGD1Data command.
		/// The decimal control values are narrowed to float, which can drop digits beyond float
		/// precision. Tcgd1Data must hold at least eight elements, or an index exception is thrown
		/// before anything is written.
		/// </summary>
		private void btnSendTCGD1_Click(object sender, EventArgs e)
		{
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

		/// <summary>
		/// Same layout as btnSendTCGD1_Click, filling Tcgd2Data from the second set of controls and
		/// writing TCGD2Data.
		/// </summary>
		private void btnSendTCGD2_Click(object sender, EventArgs e)
		{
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

		/// <summary>
		/// The MCGD needs a Yes/No confirmation first. On No, both McgdData and the projector are
		/// left untouched. On Yes, the eight values go in the same index order as the TCGD arrays.
		/// </summary>
		private void btnSendMCGD_Click(object sender, EventArgs e)
		{
			if (MessageBox.Show("Are you sure you want to modify the MCGD for this projector?", "Modify MCGD", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
			{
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
		}
		#endregion

		#region Maintenance Events

		/// <summary>
		/// Only Yes proceeds; No and Cancel both leave the projector alone. Before the reset is
		/// sent, the selected view is marked busy and locked with a LockInterval of 40 and a
		/// TimeStamp of now. If the Setup category is showing, its panel is disabled so no further
		/// setup edits can be made during the reset. The same lock sequence runs when SystemConfig
		/// changes.
		/// </summary>
		private void buttonResetDefaults_Clicked(object sender, EventArgs e)
		{

			if (MessageBox.Show("Proceed to reset projector factory defaults, are you sure?", "Reset Defaults",
				MessageBoxButtons.YesNoCancel,
				MessageBoxIcon.Information) == DialogResult.Yes)
			{

				_selectedView.BusyText = "Factory Reset...";
				_selectedView.Locked = true;
				_selectedView.LockInterval = 40;
				_selectedView.TimeStamp = DateTime.Now;

				if (_selectedcategory == CommandCategory.Setup)
				{
					panelGroupContainer.SelectedPanel.Enabled = false;
				}

				_selectedProjector.BeginSendCommand(ProjectorCommand.FactoryReset);
			}
		}
		#endregion

		#region Parameter Events		
		#region Input
		/// <summary>
		/// Shared handler for every ParameterControl. It maps the control's Parameter to the
		/// matching projector property, converting the boxed Value to that property's type, and
		/// then writes that one command with BeginWriteParameter. Commands not listed fall to the
		/// default case, and nothing is written for them.
		/// </summary>
		private void Paramater_ValueChanged(Object sender, EventArgs e)
		{
			// While _internalChanging is set, value changes are ignored so they are not written to
			// the projector. With no projector selected there is nothing to update.
			if (_internalChanging)
			{
				return;
			}

			if (_selectedProjector == null)
			{
				return;
			}

			Boolean validCommand = true;
			// The as cast gives null for a sender that is not a ParameterControl. The resulting
			// exception on paramCrtl.Parameter is caught below and shown, and nothing is written.
			ParameterControl paramCrtl = sender as ParameterControl;
			// Any exception from a cast, a property setter or the write is shown, and a value
			// that cannot be converted leaves the projector as it was.
			try
			{
				switch (paramCrtl.Parameter)
				{
					// Input2D and Input3D both set the same Input property. The command written
					// afterwards is still the sender's, so the 2D or 3D variant is kept.
					case ProjectorCommand.Input2D:
					case ProjectorCommand.Input3D:
						_selectedProjector.Input = (Int32)paramCrtl.Value;
						break;

					case ProjectorCommand.TestPattern:
						_selectedProjector.TestPattern = (TestPattern)paramCrtl.Value;
						break;

					case ProjectorCommand.Brightness:
						_selectedProjector.Brightness = (Int32)paramCrtl.Value;
						break;

					case ProjectorCommand.Contrast:
						_selectedProjector.Contrast = (Int32)paramCrtl.Value;
						break;

					case ProjectorCommand.Gamma:
						_selectedProjector.Gamma = (Gamma)paramCrtl.Value;
						break;

					case ProjectorCommand.Hue:
						_selectedProjector.Hue = (Int32)paramCrtl.Value;
						break;

					case ProjectorCommand.Saturation:
						_selectedProjector.Saturation = (Int32)paramCrtl.Value;
						break;

					case ProjectorCommand.BlackLevelOffset:
						_selectedProjector.BlackLevelOffset = (BlackLevelOffset)paramCrtl.Value;
						break;					

					case ProjectorCommand.Sharpness:
						_selectedProjector.Sharpness = (Int32)paramCrtl.Value;
						break;					

					case ProjectorCommand.ColorTemp:
						_selectedProjector.ColorTemp = (ColorTemp)paramCrtl.Value;
						break;					

					case ProjectorCommand.RedLift:
						_selectedProjector.RedLift = (Int32)paramCrtl.Value;
						break;				

					case ProjectorCommand.GreenLift:
						_selectedProjector.GreenLift = (Int32)paramCrtl.Value;
						break;					

					case ProjectorCommand.BlueLift:
						_selectedProjector.BlueLift = (Int32)paramCrtl.Value;
						break;					

					case ProjectorCommand.RedGain:
						_selectedProjector.RedGain = (Int32)paramCrtl.Value;
						break;					

					case ProjectorCommand.GreenGain:
						_selectedProjector.GreenGain = (Int32)paramCrtl.Value;
						break;		

					case ProjectorCommand.BlueGain:
						_selectedProjector.BlueGain = (Int32)paramCrtl.Value;
						break;					

					case ProjectorCommand.RedDmd:
						_selectedProjector.RedDMD = (Boolean)paramCrtl.Value;
						break;				

					case ProjectorCommand.GreenDmd:
						_selectedProjector.GreenDMD = (Boolean)paramCrtl.Value;
						break;					

					case ProjectorCommand.BlueDmd:
						_selectedProjector.BlueDMD = (Boolean)paramCrtl.Value;
						break;					

					case ProjectorCommand.AspectRatio:
						_selectedProjector.AspectRatio = (AspectRatio)paramCrtl.Value;
						break;					

					case ProjectorCommand.HPosition:
						_selectedProjector.HorzPosition = (Int32)paramCrtl.Value;
						break;				

					case ProjectorCommand.VPosition:
						_selectedProjector.VertPosition = (Int32)paramCrtl.Value;
						break;					

					case ProjectorCommand.GeometryEngine:
						_selectedProjector.GeometryEngine = (DRATEREX.Projector.Warp.GeometryEngine)paramCrtl.Value;
						break;					

					case ProjectorCommand.HKeyStone:
						_selectedProjector.HorzKeystone = (Int32)paramCrtl.Value;
						break;					

					case ProjectorCommand.VKeyStone:
						_selectedProjector.VertKeystone = (Int32)paramCrtl.Value;
						break;				

					case ProjectorCommand.PinBarrel:
						_selectedProjector.PinBarrel = (Int32)paramCrtl.Value;
						break;					

					// Each corner is sent as one Point built from both its X and Y controls, so
					// editing either coordinate also reads the other control's current value. The
					// command written is whichever of X or Y fired. Example: changing UL Y to 10
					// while UL X is 5 stores (5, 10).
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
						_selectedProjector.Rotation = (Int32)paramCrtl.Value;
						break;					

					case ProjectorCommand.WarpSlot:
						_selectedProjector.WarpSlot = (DRATEREX.Projector.Warp.WarpSlot)paramCrtl.Value;
						break;	

					case ProjectorCommand.Enable3D:
						_selectedProjector.Enable3D = (Boolean)paramCrtl.Value;
						break;
					
					// Example: a control value of 0 is stored as 1 on the projector property, and
					// 2 is stored as 3.
					case ProjectorCommand.FrameMultiplier3D:
						FrameMultiplier3D multiplier = (FrameMultiplier3D)paramCrtl.Value;
						//Convert the enum to the Projectors 1 based index 
						_selectedProjector.FrameMultiplier3D = (FrameMultiplier3D)(((Int32)multiplier) + 1);
						break;					

					case ProjectorCommand.Format3D:
						_selectedProjector.Format3D = (Format3D)paramCrtl.Value;
						break;					

					case ProjectorCommand.DarkTime3D:
						_selectedProjector.DarkTime3D = (DarkTime3D)paramCrtl.Value;
						break;

					case ProjectorCommand.SynchOffset3D:
						_selectedProjector.SynchOffset3D = (Int32)paramCrtl.Value;
						break;					

					case ProjectorCommand.SynchPolarity3D:
						_selectedProjector.SynchPolarity3D = (SynchPolarity3D)paramCrtl.Value;
						break;					

					case ProjectorCommand.Dominance3D:
						_selectedProjector.Dominance3D = (Dominance3D)paramCrtl.Value;
						break;					

					// Both lamp mode commands set the same LampMode property, and the command
					// written keeps the sender's 2-lamp or 4-lamp variant.
					case ProjectorCommand.Lamp2Mode:
					case ProjectorCommand.Lamp4Mode:
						 _selectedProjector.LampMode = (Int32)paramCrtl.Value;
						break;				
					
					// Lamp power is raised to a model-dependent floor before it is stored. A value
					// of 50 becomes 60 on either Lightning model and 85 on any other model, while
					// 90 stays 90. The control's own value is not changed here.
					case ProjectorCommand.LampPower:
						Int32 power = (Int32)paramCrtl.Value;
						if (_selectedProjector.Information.ModelID == ModelType.Lightning2D ||
							 _selectedProjector.Information.ModelID == ModelType.Lightning3D)
						{
							//Lightning: Min 60%
							_selectedProjector.LampPower = Math.Max(power, 60);
						}
						else
						{
							//Other models: Min 85%
							_selectedProjector.LampPower = Math.Max(power, 85);
						}
						break;					

					case ProjectorCommand.Orientation:
						_selectedProjector.Orientation = (Orientation)paramCrtl.Value;
						break;					

					case ProjectorCommand.DviBoostEq:
						_selectedProjector.DviBoostEq = (Boolean)paramCrtl.Value;
						break;					

					case ProjectorCommand.DigitalColorSpace:
						_selectedProjector.DigitalColorSpace = (DigitalColorSpace)paramCrtl.Value;
						break;					

					case ProjectorCommand.DigitalRange:
						_selectedProjector.DigitalRange = (DigitalRange)paramCrtl.Value;
						break;				

					case ProjectorCommand.DviPort:
						_selectedProjector.DviPort = (DviPort)paramCrtl.Value;
						break;					

					case ProjectorCommand.ComponentColorSpace:
						_selectedProjector.ComponentColorSpace = (ComponentColorSpace)paramCrtl.Value;
						break;					

					case ProjectorCommand.ComponentSyncType:
						_selectedProjector.ComponentSyncType = (ComponentSyncType)paramCrtl.Value;
						break;					

					case ProjectorCommand.Stream3GSDI:
						_selectedProjector.Stream3GSDI = (Stream3GSDI)paramCrtl.Value;
						break;					

					// Shutter is assigned only when it differs from the projector's current state,
					// but the Shutter command is still written afterwards either way.
					case ProjectorCommand.Shutter:
						Boolean shut = (Boolean)paramCrtl.Value;
						if (shut != _selectedProjector.Shutter)
						{
							_selectedProjector.Shutter = shut;
						}
						break;					

					// As with Shutter, the property is set only when the value changes, while the
					// Power command is written in both cases.
					case ProjectorCommand.Power:
						Boolean power2 = (Boolean)paramCrtl.Value;
						if (power2 != _selectedProjector.Power)
						{
							//We have to call power disabled on the control so its not disabled when the state is updated
							//usually we call the control.Enabled = state from the project, but because this is being called
							//from the UI we call the property directly and do not modify the controls state.
							_selectedProjector.Power = power2;
						}
						break;					
					
					case ProjectorCommand.Gamut:
						_selectedProjector.GamutTable = (Gamut)paramCrtl.Value;
						break;					

					case ProjectorCommand.FormatterPattern:
						_selectedProjector.FormatterPattern = (FormatterPattern)paramCrtl.Value;
						break;					

					case ProjectorCommand.Freeze:
						_selectedProjector.Freeze = (Boolean)paramCrtl.Value;
						break;					

					case ProjectorCommand.EdgeBlendLeft:
						_selectedProjector.EdgeBlendL = (Int32)paramCrtl.Value;
						break;					

					case ProjectorCommand.EdgeBlendTop:
						_selectedProjector.EdgeBlendT = (Int32)paramCrtl.Value;
						break;					

					case ProjectorCommand.EdgeBlendRight:
						_selectedProjector.EdgeBlendR = (Int32)paramCrtl.Value;
						break;					

					case ProjectorCommand.EdgeBlendBottom:
						_selectedProjector.EdgeBlendB = (Int32)paramCrtl.Value;
						break;					

					case ProjectorCommand.EdgeBlendBLUBottom:
						_selectedProjector.EdgeBlendBluB = (Int32)paramCrtl.Value;
						break;					

					case ProjectorCommand.EdgeBlendBLUBottomLeft:
						_selectedProjector.EdgeBlendBluBL = (Int32)paramCrtl.Value;
						break;				

					case ProjectorCommand.EdgeBlendBLUBottomRight:
						_selectedProjector.EdgeBlendBluBR = (Int32)paramCrtl.Value;
						break;					

					case ProjectorCommand.EdgeBlendBLUUnBlended:
						_selectedProjector.EdgeBlendBluUnblended = (Int32)paramCrtl.Value;
						break;					

					case ProjectorCommand.EdgeBlendBLUMiddleLeft:
						_selectedProjector.EdgeBlendBluMiddleL = (Int32)paramCrtl.Value;
						break;					

					case ProjectorCommand.EdgeBlendBLUMiddleRight:
						_selectedProjector.EdgeBlendBluMiddleR = (Int32)paramCrtl.Value;
						break;			

					case ProjectorCommand.EdgeBlendBLUTop:
						_selectedProjector.EdgeBlendBluT = (Int32)paramCrtl.Value;
						break;					

					case ProjectorCommand.EdgeBlendBLUTopLeft:
						_selectedProjector.EdgeBlendBluTL = (Int32)paramCrtl.Value;
						break;					

					case ProjectorCommand.EdgeBlendBLUTopRight:
						_selectedProjector.EdgeBlendBluTR = (Int32)paramCrtl.Value;
						break;					

					// The reduced-blend points pair their X and Y controls the same way as the
					// four corners, so changing either coordinate rebuilds the whole Point.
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
						_selectedProjector.EdgeBlendBlending = (EdgeBlendBlending)paramCrtl.Value;
						break;				

					case ProjectorCommand.Segmentation:
						_selectedProjector.Segmentation = (Boolean)paramCrtl.Value;
						break;					

					case ProjectorCommand.VGASamples:
						_selectedProjector.VGASamples = (Int32)paramCrtl.Value;
						break;					

					case ProjectorCommand.VGAPhase:
						_selectedProjector.VGAPhase = (Int32)paramCrtl.Value;
						break;					

					case ProjectorCommand.Overscan:
						_selectedProjector.OverScan = (Overscan)paramCrtl.Value;
						break;					

					case ProjectorCommand.PipInput:
						_selectedProjector.PipInput = (PipInput)paramCrtl.Value;
						break;					

					case ProjectorCommand.PipMode:
						_selectedProjector.PipMode = (PipMode)paramCrtl.Value;
						break;					

					case ProjectorCommand.PipSize:
						_selectedProjector.PipSize = (PipSize)paramCrtl.Value;
						break;					

					case ProjectorCommand.PipPosition:
						_selectedProjector.PipPosition = (PipPosition)paramCrtl.Value;
						break;					

					case ProjectorCommand.PipHPosition:
						_selectedProjector.PipHposition = (Int32)paramCrtl.Value;
						break;					

					case ProjectorCommand.PipVPosition:
						_selectedProjector.PipVposition = (Int32)paramCrtl.Value;
						break;					

					case ProjectorCommand.Detail:
						_selectedProjector.Detail = (Int32)paramCrtl.Value;
						break;					

					case ProjectorCommand.LumaSharpness:
						_selectedProjector.LtiLevel = (LumaSharpness)paramCrtl.Value;
						break;					

					case ProjectorCommand.ChromaSharpness:
						_selectedProjector.CtiLevel = (ChromaSharpness)paramCrtl.Value;
						break;				

					case ProjectorCommand.RecursiveNR:
						_selectedProjector.TrnrLevel = (RecursiveNR)paramCrtl.Value;
						break;					

					case ProjectorCommand.MosquitoNR:
						_selectedProjector.MnrLevel = (MosquitoNR)paramCrtl.Value;
						break;					

					case ProjectorCommand.CCSEnabled:
						_selectedProjector.CcsEnabled = (Boolean)paramCrtl.Value;
						break;					
					
					case ProjectorCommand.Latency:
						_selectedProjector.Latency = (Latency)paramCrtl.Value;
						break;					

					case ProjectorCommand.SCurvePower:
						_selectedProjector.ScurvePower = (Int32)paramCrtl.Value;
						break;				

					// Changing the system configuration locks the view with reboot busy text,
					// using the same 40 interval and timestamp as the factory reset, and disables
					// the Setup panel if it is the one shown. The SystemConfig command is then
					// written after the switch like any other parameter.
					case ProjectorCommand.SystemConfig:
						_selectedProjector.SystemConfig = (SystemConfig)paramCrtl.Value;
						_selectedView.BusyText = "Rebooting...";
						_selectedView.Locked = true;
						_selectedView.LockInterval = 40;
						_selectedView.TimeStamp = DateTime.Now;
						if (_selectedcategory == CommandCategory.Setup)
						{
							panelGroupContainer.SelectedPanel.Enabled = false;
						}
						break;

					case ProjectorCommand.SizePosEnable:
						_selectedProjector.SizePosistionEnable = (Boolean)paramCrtl.Value;
						break;					

					case ProjectorCommand.SizePosScope:
						_selectedProjector.SizePositionScope = (SizePosScope)paramCrtl.Value;
						break;				

					case ProjectorCommand.SizePosAspectLock:
						_selectedProjector.SizePositionAspectLock = (Boolean)paramCrtl.Value;
						break;				

					case ProjectorCommand.HSize:
						_selectedProjector.HorzSize = (Int32)paramCrtl.Value;
						break;				

					case ProjectorCommand.VSize:
						_selectedProjector.VertSize = (Int32)paramCrtl.Value;
						break;					

					case ProjectorCommand.BlankingEnable:
						_selectedProjector.EnableBlanking = (Boolean)paramCrtl.Value;
						break;					

					case ProjectorCommand.BlankingTop:
						_selectedProjector.BlankingT = (Int32)paramCrtl.Value;
						break;					

					case ProjectorCommand.BlankingBottom:
						_selectedProjector.BlankingB = (Int32)paramCrtl.Value;
						break;				

					case ProjectorCommand.BlankingLeft:
						_selectedProjector.BlankingL = (Int32)paramCrtl.Value;
						break;				

					case ProjectorCommand.BlankingRight:
						_selectedProjector.BlankingR = (Int32)paramCrtl.Value;
						break;					

					case ProjectorCommand.IRAddress:
						_selectedProjector.IrAddress = (Int32)paramCrtl.Value;
						break;

					case ProjectorCommand.CompensationMode:
						_selectedProjector.CompensationMode = (CompensationMode)paramCrtl.Value;
						break;

					case ProjectorCommand.Compensation:
						_selectedProjector.Compensation = (Int32)paramCrtl.Value;
						break;

					case ProjectorCommand.Conditioning:
						_selectedProjector.Conditioning = (Boolean)paramCrtl.Value;
						break;

					default:
						validCommand = false;
						break;
				}
				// Each change writes exactly one command, the sender's Parameter.
				if (validCommand)
				{
					
					_selectedProjector.BeginWriteParameter(paramCrtl.Parameter);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(this, ex.Message);
			}
		}
		#endregion

		#region EdgeBlend		
		/// <summary>
		/// The edge-blend position and array size controls only refresh the EdgeBlend pane here.
		/// Their values reach the projector only when buttonEBApplyDimensions_Clicked runs.
		/// </summary>
		private void paramEBHPosition_ValueChanged(object sender, EventArgs e)
		{
			this.UpdateTaskPaneUI(CommandCategory.EdgeBlend);
		}		
		
		private void paramEBVPosition_ValueChanged(object sender, EventArgs e)
		{
			this.UpdateTaskPaneUI(CommandCategory.EdgeBlend);
		}
		
		private void paramEBArrayHeight_ValueChanged(object sender, EventArgs e)
		{
			this.UpdateTaskPaneUI(CommandCategory.EdgeBlend);
		}
		
		private void paramEBArrayWidth_ValueChanged(object sender, EventArgs e)
		{
			this.UpdateTaskPaneUI(CommandCategory.EdgeBlend);
		}
		#endregion

		#region Input
		/// <summary>
		/// After the Input pane is refreshed and the category cache reset, a 3D projector whose new
		/// input is MainDVI, SubHDMI or DualPipe gets an information box, but the input is not
		/// rejected. The value is read as Input3D only when Is3DProjector is true.
		/// </summary>
		internal void paramInput_ValueChanged(object sender, EventArgs e)
		{
			this.UpdateTaskPaneUI(CommandCategory.Input);

			//Update the projector as it uses the current input to define its category cache
			_selectedProjector.ResetCategoryCache();

			if (_selectedProjector.Is3DProjector)
			{
				Input3D input = (Input3D)paramInput.Value;
				if (input == Input3D.MainDVI || input == Input3D.SubHDMI || input == Input3D.DualPipe)
				{
					MessageBox.Show("Warning: Edge blend and PIP mode are not available using this input.", "Input",
						 MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			}
		}
		#endregion

		#region Warp
		/// <summary>
		/// Redraws the Warp pane after the warp mode changes.
		/// </summary>
		internal void paramWarpMode_ValueChanged(object sender, EventArgs e)
		{
			this.UpdateTaskPaneUI(CommandCategory.Warp);
		}
		#endregion

		#region Setup
		/// <summary>
		/// Redraws the SystemConfig pane; the configuration itself is written through
		/// Paramater_ValueChanged.
		/// </summary>
		internal void paramSystemConfig_ValueChanged(object sender, EventArgs e)
		{
			this.UpdateTaskPaneUI(CommandCategory.SystemConfig);
		}
		#endregion

		#region Color
		/// <summary>
		/// Redraws the Color pane when the gamut choice changes.
		/// </summary>
		internal void paramGamut_ValueChanged(object sender, EventArgs e)
		{
			this.UpdateTaskPaneUI(CommandCategory.Color);
		}		
		#endregion

		#region Edge Blend
		/// <summary>
		/// Redraws the EdgeBlend pane when the curve type changes.
		/// </summary>
		internal void paramEBCurveType_ValueChanged(object sender, EventArgs e)
		{
			this.UpdateTaskPaneUI(CommandCategory.EdgeBlend);
		}		
		#endregion

		#region SizePosition
		/// <summary>
		/// Redraws the SizePosition pane when size and position are switched on or off.
		/// </summary>
		private void paramSizePosEnable_ValueChanged(object sender, EventArgs e)
		{
			this.UpdateTaskPaneUI(CommandCategory.SizePosition);
		}

		/// <summary>
		/// Changing the lamp compensation mode refreshes the Lamps pane, not the SizePosition one.
		/// </summary>
		private void paramLampCompMode_ValueChanged(object sender, EventArgs e)
		{
			this.UpdateTaskPaneUI(CommandCategory.Lamps);
		}

		/// <summary>
		/// Redraws the SizePosition pane when the aspect lock is toggled.
		/// </summary>
		private void paramAspectLock_ValueChanged(object sender, EventArgs e)
		{
			this.UpdateTaskPaneUI(CommandCategory.SizePosition);
		}
		#endregion

		#endregion

		#endregion

	}
}
