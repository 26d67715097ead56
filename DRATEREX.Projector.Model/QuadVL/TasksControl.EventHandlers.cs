/*
 * Routes the operator's actions on the projector task pane to the selected projector. One-shot
 * lens, calibration and lens-memory buttons call SendCommand directly. The apply buttons and the
 * shared parameter handler first store new values on _selectedProjector's properties and then
 * start a write for the matching ProjectorCommand values. Press-and-hold lens and focus buttons
 * start motion on mouse down and send LensStop on mouse up. Actions that reset or reconfigure the
 * projector lock _selectedView and disable the Setup panel, and several value-changed handlers
 * only refresh one task pane category through UpdateTaskPaneUI.
 */
using DRATEREX.Controls;
using DRATEREX.Projector.Warp;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Windows.Forms;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.QuadVL
{
	public partial class TasksControl : UserControl, ITasksControl
	{
		#region Event Handlers

		#region UI Interaction Commands

		// Zoom, Focus, Shift
		private void buttonZoom_MouseUp(object sender, MouseEventArgs e)
		{
			// Releasing a zoom button halts the lens, so the zoom motion lasts only while the
			// button is held down.
			this._selectedProjector.SendCommand(ProjectorCommand.LensStop);
		}

		/// <summary>
		/// Focus works by hold and release: mouse down starts moving toward near or far, and
		/// buttonFocus_MouseUp sends LensStop when the button is let go.
		/// </summary>
		private void buttonFocusNear_MouseDown(object sender, MouseEventArgs e)
		{
			this._selectedProjector.SendCommand(ProjectorCommand.FocusNear);
		}

		private void buttonFocusFar_MouseDown(object sender, MouseEventArgs e)
		{
			this._selectedProjector.SendCommand(ProjectorCommand.FocusFar);
		}

		/// <summary>
		/// Explicit stop buttons send the same LensStop as the mouse-up handlers, so any lens
		/// motion can be halted from the pane, whichever button began it.
		/// </summary>
		private void buttonFocusStop_Click(object sender, EventArgs e)
		{
			this._selectedProjector.SendCommand(ProjectorCommand.LensStop);
		}

		private void buttonFocus_MouseUp(object sender, MouseEventArgs e)
		{
			this._selectedProjector.SendCommand(ProjectorCommand.LensStop);
		}

		private void buttonZoomStop_Click(object sender, EventArgs e)
		{
			this._selectedProjector.SendCommand(ProjectorCommand.LensStop);
		}

		/// <summary>
		/// Zoom and focus calibration are single commands with no argument and no confirmation; the
		/// combined calibration below sends them in the background.
		/// </summary>
		private void buttonZoomCalibrate_Click(object sender, EventArgs e)
		{
			this._selectedProjector.SendCommand(ProjectorCommand.CalibrateZoom);
		}

		private void buttonFocusCalibrate_Click(object sender, EventArgs e)
		{
			this._selectedProjector.SendCommand(ProjectorCommand.CalibrateFocus);
		}

		/// <summary>
		/// A nudge is a single step. Its size comes from the application setting LensNudgeSize
		/// rather than from a control on this pane, so every nudge direction moves by the same
		/// amount.
		/// </summary>
		private void buttonNudgeUp_Click(object sender, EventArgs e)
		{
			this._selectedProjector.SendCommand(ProjectorCommand.NudgeUp, this._appSettings.LensNudgeSize);
		}

		private void buttonNudgeLeft_Click(object sender, EventArgs e)
		{
			this._selectedProjector.SendCommand(ProjectorCommand.NudgeLeft, this._appSettings.LensNudgeSize);
		}

		private void buttonNudgeRight_Click(object sender, EventArgs e)
		{
			this._selectedProjector.SendCommand(ProjectorCommand.NudgeRight, this._appSettings.LensNudgeSize);
		}

		private void buttonNudgeDown_Click(object sender, EventArgs e)
		{
			this._selectedProjector.SendCommand(ProjectorCommand.NudgeDown, this._appSettings.LensNudgeSize);
		}

		/// <summary>
		/// Sends LensCentre as a single command with no argument.
		/// </summary>
		private void buttonLensCentre_Click(object sender, EventArgs e)
		{
			this._selectedProjector.SendCommand(ProjectorCommand.LensCentre);
		}

		private void buttonLensStop_Click(object sender, EventArgs e)
		{
			this._selectedProjector.SendCommand(ProjectorCommand.LensStop);
		}

		/// <summary>
		/// Continuous lens moves pass LensMoveSpeed, not the nudge size. Each direction pairs a
		/// MouseDown that starts motion with a MouseUp further down that sends LensStop, so the
		/// lens moves only while the button is held.
		/// </summary>
		private void buttonLensUp_MouseDown(object sender, MouseEventArgs e)
		{
			this._selectedProjector.SendCommand(ProjectorCommand.LensUp, this._appSettings.LensMoveSpeed);
		}

		private void buttonLensLeft_MouseDown(object sender, MouseEventArgs e)
		{
			this._selectedProjector.SendCommand(ProjectorCommand.LensLeft, this._appSettings.LensMoveSpeed);
		}

		private void buttonLensRight_MouseDown(object sender, MouseEventArgs e)
		{
			this._selectedProjector.SendCommand(ProjectorCommand.LensRight, this._appSettings.LensMoveSpeed);
		}

		private void buttonLensDown_MouseDown(object sender, MouseEventArgs e)
		{
			this._selectedProjector.SendCommand(ProjectorCommand.LensDown, this._appSettings.LensMoveSpeed);
		}

		private void buttonLensMoveStop_Click(object sender, EventArgs e)
		{
			this._selectedProjector.SendCommand(ProjectorCommand.LensStop);
		}

		/// <summary>
		/// Each direction's MouseUp stops the lens. If a MouseDown handler were kept without its
		/// MouseUp partner, the lens would keep moving until a stop button was pressed.
		/// </summary>
		private void buttonLensUp_MouseUp(object sender, MouseEventArgs e)
		{
			this._selectedProjector.SendCommand(ProjectorCommand.LensStop);
		}

		private void buttonLensLeft_MouseUp(object sender, MouseEventArgs e)
		{
			this._selectedProjector.SendCommand(ProjectorCommand.LensStop);
		}

		private void buttonLensRight_MouseUp(object sender, MouseEventArgs e)
		{
			this._selectedProjector.SendCommand(ProjectorCommand.LensStop);
		}

		private void buttonLensDown_MouseUp(object sender, MouseEventArgs e)
		{
			this._selectedProjector.SendCommand(ProjectorCommand.LensStop);
		}

		/// <summary>
		/// Shows the application's lens settings; this is where LensNudgeSize, LensMoveSpeed and
		/// the three calibration flags used here are held.
		/// </summary>
		private void buttonLensSettings_Click(object sender, EventArgs e)
		{
			this._appSettings.DisplayLensSettings();
		}

		/// <summary>
		/// Runs up to three background commands in a fixed order: focus calibration, then zoom
		/// calibration, then centring, each gated by its own setting. With all three settings
		/// false, the button sends nothing.
		/// </summary>
		private void buttonLensCalibrate_Click(object sender, EventArgs e)
		{
			if (this._appSettings.LensCalibrateFocus)
				this._selectedProjector.BeginSendCommand(ProjectorCommand.CalibrateFocus);

			if (this._appSettings.LensCalibrateZoom)
				this._selectedProjector.BeginSendCommand(ProjectorCommand.CalibrateZoom);

			// This step uses ProjectorCommand.LensCenter through BeginSendCommand, while the
			// centre button above uses LensCentre through SendCommand.
			if (this._appSettings.LensCalibrateCentre)
				this._selectedProjector.BeginSendCommand(ProjectorCommand.LensCenter);
		}

		/// <summary>
		/// Stores the current lens position in the memory slot chosen in nudLensMemory.
		/// </summary>
		private void buttonLensSave_Click(object sender, EventArgs e)
		{
			// The decimal value of the up-down control is cast to int, which truncates toward
			// zero. For example, 3 becomes slot 3.
			int memory = (int)this.nudLensMemory.Value;
			this._selectedProjector.SendCommand(ProjectorCommand.LensSave, memory);
		}

		/// <summary>
		/// Recalls the lens position stored in the same slot number that buttonLensSave_Click uses,
		/// read the same way from nudLensMemory.
		/// </summary>
		private void buttonLensRecall_Click(object sender, EventArgs e)
		{
			int memory = (int)this.nudLensMemory.Value;
			this._selectedProjector.SendCommand(ProjectorCommand.LensRecall, memory);
		}

		/// <summary>
		/// Writes only those edge-blend array values that differ from the projector's cached
		/// values. For example, if only the width changed from 2 to 3, ArrayWidth is stored as 3
		/// and commands holds just ArrayWidth.
		/// </summary>
		private void buttonEBApplyDimensions_Clicked(object sender, EventArgs e)
		{
			// Collects the commands for changed values, in the order height, width, horizontal
			// position, vertical position.
			List<ProjectorCommand> commands = new List<ProjectorCommand>();

			// Each value is stored on the projector object before its command is queued, so the
			// write step has the new value when it runs.
			if (this._selectedProjector.ArrayHeight != this.paramEBArrayHeight.Value)
			{
				this._selectedProjector.ArrayHeight = this.paramEBArrayHeight.Value;
				commands.Add(ProjectorCommand.ArrayHeight);
			}
			if (this._selectedProjector.ArrayWidth != this.paramEBArrayWidth.Value)
			{
				this._selectedProjector.ArrayWidth = this.paramEBArrayWidth.Value;
				commands.Add(ProjectorCommand.ArrayWidth);
			}
			if (this._selectedProjector.ArrayHSet != this.paramEBHPosition.Value)
			{
				this._selectedProjector.ArrayHSet = this.paramEBHPosition.Value;
				commands.Add(ProjectorCommand.ArrayHSet);
			}
			if (this._selectedProjector.ArrayVSet != this.paramEBVPosition.Value)
			{
				this._selectedProjector.ArrayVSet = this.paramEBVPosition.Value;
				commands.Add(ProjectorCommand.ArrayVSet);
			}

			// When no value changed, nothing is sent at all, not even the BlankLock pair.
			if (commands.Count > 0)
			{
				// The parameter writes are bracketed by BlankLock "on" and "off" commands, sent
				// through SendCommand.
				this._selectedProjector.SendCommand(ProjectorCommand.BlankLock, "on");
				this._selectedProjector.BeginWriteParameter(commands.ToArray());
				this._selectedProjector.SendCommand(ProjectorCommand.BlankLock, "off");
			}
		}

		#endregion UI Interaction Commands

		#region System Config commands

		/// <summary>
		/// Validates the LAN address and subnet before storing anything. On the first invalid field
		/// a warning is shown and the method returns, so the projector object keeps its old LAN
		/// values.
		/// </summary>
		private void buttonApplyLan_Clicked(object sender, EventArgs e)
		{
			IPAddress addr;

			// The parsed address is not used; TryParse serves only as a format check, and addr is
			// reused for the subnet check.
			if (!IPAddress.TryParse(this.paramLanIP.Value, out addr) || this.paramLanIP.Value.Split('.').Length != 4)
			{
				MessageBox.Show("Lan IP address is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			if (!IPAddress.TryParse(this.paramLanSubnet.Value, out addr) || this.paramLanSubnet.Value.Split('.').Length != 4)
			{
				MessageBox.Show("Lan Subnet is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			// The DHCP flag is taken as it stands and is not validated. All three values are
			// stored before the write starts.
			this._selectedProjector.LanIP = this.paramLanIP.Value;
			this._selectedProjector.LanSubnet = this.paramLanSubnet.Value;
			this._selectedProjector.LanDHCP = this.paramLanDHCP.Value;

			// The three LAN settings are always written together in one BeginWriteParameter call,
			// even if only one of them changed.
			ProjectorCommand[] cmds = { ProjectorCommand.LanIP, ProjectorCommand.LanSubnet, ProjectorCommand.LanDHCP };
			this._selectedProjector.BeginWriteParameter(cmds);
		}

		/// <summary>
		/// Same validate, store and write sequence as buttonApplyLan_Clicked, applied to the
		/// control-port address, subnet and DHCP flag.
		/// </summary>
		private void buttonApplyControl_Clicked(object sender, EventArgs e)
		{
			IPAddress addr;

			if (!IPAddress.TryParse(this.paramControlIP.Value, out addr))
			{
				MessageBox.Show("Control IP address is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			if (!IPAddress.TryParse(this.paramControlSubnet.Value, out addr))
			{
				MessageBox.Show("Control Subnet is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			this._selectedProjector.ControlIP = this.paramControlIP.Value;
			this._selectedProjector.ControlSubnet = this.paramControlSubnet.Value;
			this._selectedProjector.ControlDHCP = this.paramControlDHCP.Value;

			ProjectorCommand[] cmds = { ProjectorCommand.ControlIP, ProjectorCommand.ControlSubnet, ProjectorCommand.ControlDHCP };
			this._selectedProjector.BeginWriteParameter(cmds);
		}

		#endregion System Config commands

		#region Color Table Commands

		/// <summary>
		/// Fills the eight-value TCGD1 table and writes it. The slots are green x,y at 0 and 1, red
		/// x,y at 2 and 3, blue x,y at 4 and 5, and white x,y at 6 and 7.
		/// </summary>
		private void btnSendTCGD1_Click(object sender, EventArgs e)
		{
			// Each decimal from an up-down control is cast to float, so a value is rounded to the
			// nearest float.
			this._selectedProjector.Tcgd1Data[0] = (float)this.nudTCGDGX1.Value;
			this._selectedProjector.Tcgd1Data[1] = (float)this.nudTCGDGY1.Value;
			this._selectedProjector.Tcgd1Data[2] = (float)this.nudTCGDRX1.Value;
			this._selectedProjector.Tcgd1Data[3] = (float)this.nudTCGDRY1.Value;
			this._selectedProjector.Tcgd1Data[4] = (float)this.nudTCGDBX1.Value;
			this._selectedProjector.Tcgd1Data[5] = (float)this.nudTCGDBY1.Value;
			this._selectedProjector.Tcgd1Data[6] = (float)this.nudTCGDWX1.Value;
			this._selectedProjector.Tcgd1Data[7] = (float)this.nudTCGDWY1.Value;

			// The table is written with one TCGD1Data command after all eight slots are filled.
			this._selectedProjector.BeginWriteParameter(ProjectorCommand.TCGD1Data);
		}

		/// <summary>
		/// Same slot layout as TCGD1, stored in Tcgd2Data and written with the TCGD2Data command.
		/// </summary>
		private void btnSendTCGD2_Click(object sender, EventArgs e)
		{
			this._selectedProjector.Tcgd2Data[0] = (float)this.nudTCGDGX2.Value;
			this._selectedProjector.Tcgd2Data[1] = (float)this.nudTCGDGY2.Value;
			this._selectedProjector.Tcgd2Data[2] = (float)this.nudTCGDRX2.Value;
			this._selectedProjector.Tcgd2Data[3] = (float)this.nudTCGDRY2.Value;
			this._selectedProjector.Tcgd2Data[4] = (float)this.nudTCGDBX2.Value;
			this._selectedProjector.Tcgd2Data[5] = (float)this.nudTCGDBY2.Value;
			this._selectedProjector.Tcgd2Data[6] = (float)this.nudTCGDWX2.Value;
			this._selectedProjector.Tcgd2Data[7] = (float)this.nudTCGDWY2.Value;

			this._selectedProjector.BeginWriteParameter(ProjectorCommand.TCGD2Data);
		}

		/// <summary>
		/// MCGD uses the same eight-slot layout as the TCGD tables but requires confirmation first.
		/// </summary>
		private void btnSendMCGD_Click(object sender, EventArgs e)
		{
			// Any answer other than Yes returns before McgdData is touched, so a declined dialog
			// leaves the cached table unchanged.
			DialogResult dr = MessageBox.Show("Are you sure you want to modify the MCGD for this projector?", "Modify MCGD", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
			if (dr != DialogResult.Yes)
				return;

			this._selectedProjector.McgdData[0] = (float)this.nudMCGDGX.Value;
			this._selectedProjector.McgdData[1] = (float)this.nudMCGDGY.Value;
			this._selectedProjector.McgdData[2] = (float)this.nudMCGDRX.Value;
			this._selectedProjector.McgdData[3] = (float)this.nudMCGDRY.Value;
			this._selectedProjector.McgdData[4] = (float)this.nudMCGDBX.Value;
			this._selectedProjector.McgdData[5] = (float)this.nudMCGDBY.Value;
			this._selectedProjector.McgdData[6] = (float)this.nudMCGDWX.Value;
			this._selectedProjector.McgdData[7] = (float)this.nudMCGDWY.Value;

			// One MCGDData write sends the whole table.
			this._selectedProjector.BeginWriteParameter(ProjectorCommand.MCGDData);
		}

		#endregion Color Table Commands

		#region Advanced Controls commands

		/// <summary>
		/// Starts a factory reset only on Yes. Both No and Cancel leave the projector and the view
		/// untouched.
		/// </summary>
		private void buttonResetDefaults_Clicked(object sender, EventArgs e)
		{
			DialogResult dr = MessageBox.Show("Proceed to reset projector factory defaults, are you sure?", "Reset Defaults", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Information);
			if (dr == DialogResult.Yes)
			{
				// The view is locked and stamped with the current time before the command starts,
				// so the busy state is already shown while the reset runs.
				this._selectedView.BusyText = "Factory Reset...";
				this._selectedView.Locked = true;
				// LockInterval is 300 here, compared with 40 for the system-config reboot in
				// Paramater_ValueChanged.
				this._selectedView.LockInterval = 300;
				this._selectedView.TimeStamp = DateTime.Now;

				// The selected panel is disabled only when the Setup category is the one being
				// shown.
				if (this._selectedcategory == CommandCategory.Setup)
					this.panelGroupContainer.SelectedPanel.Enabled = false;

				this._selectedProjector.BeginSendCommand(ProjectorCommand.FactoryReset, true, true);
			}
		}

		#endregion Advanced Controls commands

		#endregion Event Handlers

		/// <summary>
		/// Shared handler for the value changed event of all parameter controls
		/// </summary>
		/// <param name="sender">Event sender</param>
		/// <param name="e">Event arguments</param>
		private void Paramater_ValueChanged(object sender, EventArgs e)
		{
			// Value changes made while _internalChanging is set are ignored, so they are never
			// written back to the projector.
			if (this._internalChanging)
				return;

			// With no projector selected, the change is dropped without any message.
			if (this._selectedProjector != null)
			{
				// Only parameters handled by the switch are written. The default case clears this
				// flag for any other parameter.
				bool allowSend = true;
				// The sender is expected to be a ParameterControl. If it is not, pc is null and
				// reading pc.Parameter throws inside the try.
				ParameterControl pc = sender as ParameterControl;
				// Any exception from a cast, a property setter or the write is caught and
				// shown to the operator.
				try
				{
					// Maps the control's parameter to the matching projector property and casts
					// the boxed value to that property's type: int, bool or an enum.
					switch (pc.Parameter)
					{
						// The 2D and 3D input selectors both set the same Input property.
						case ProjectorCommand.Input2D:
						case ProjectorCommand.Input3D:
							this._selectedProjector.Input = (int)pc.Value;
							break;
						case ProjectorCommand.TestPattern:
							this._selectedProjector.TestPattern = (TestPattern)pc.Value;
							break;
						case ProjectorCommand.Brightness:
							this._selectedProjector.Brightness = (int)pc.Value;
							break;
						case ProjectorCommand.Contrast:
							this._selectedProjector.Contrast = (int)pc.Value;
							break;
						case ProjectorCommand.Gamma:
							this._selectedProjector.Gamma = (Gamma)pc.Value;
							break;
						case ProjectorCommand.Hue:
							this._selectedProjector.Hue = (int)pc.Value;
							break;
						case ProjectorCommand.Saturation:
							this._selectedProjector.Saturation = (int)pc.Value;
							break;
						case ProjectorCommand.BlackLevelOffset:
							this._selectedProjector.BlackLevelOffset = (BlackLevelOffset)pc.Value;
							break;
						case ProjectorCommand.Sharpness:
							this._selectedProjector.Sharpness = (int)pc.Value;
							break;
						case ProjectorCommand.ColorTemp:
							this._selectedProjector.ColorTemp = (ColorTemp)pc.Value;
							break;
						case ProjectorCommand.RedLift:
							this._selectedProjector.RedLift = (int)pc.Value;
							break;
						case ProjectorCommand.GreenLift:
							this._selectedProjector.GreenLift = (int)pc.Value;
							break;
						case ProjectorCommand.BlueLift:
							this._selectedProjector.BlueLift = (int)pc.Value;
							break;
						case ProjectorCommand.RedGain:
							this._selectedProjector.RedGain = (int)pc.Value;
							break;
						case ProjectorCommand.GreenGain:
							this._selectedProjector.GreenGain = (int)pc.Value;
							break;
						case ProjectorCommand.BlueGain:
							this._selectedProjector.BlueGain = (int)pc.Value;
							break;
						case ProjectorCommand.RedDmd:
							this._selectedProjector.RedDMD = (bool)pc.Value;
							break;
						case ProjectorCommand.GreenDmd:
							this._selectedProjector.GreenDMD = (bool)pc.Value;
							break;
						case ProjectorCommand.BlueDmd:
							this._selectedProjector.BlueDMD = (bool)pc.Value;
							break;
						case ProjectorCommand.AspectRatio:
							this._selectedProjector.AspectRatio = (AspectRatio)pc.Value;
							break;
						case ProjectorCommand.HPosition:
							this._selectedProjector.HorzPosition = (int)pc.Value;
							break;
						case ProjectorCommand.VPosition:
							this._selectedProjector.VertPosition = (int)pc.Value;
							break;
						case ProjectorCommand.GeometryEngine:
							this._selectedProjector.GeometryEngine = (GeometryEngine)pc.Value;
							break;
						case ProjectorCommand.HKeyStone:
							this._selectedProjector.HorzKeystone = (int)pc.Value;
							break;
						case ProjectorCommand.VKeyStone:
							this._selectedProjector.VertKeystone = (int)pc.Value;
							break;
						case ProjectorCommand.PinBarrel:
							this._selectedProjector.PinBarrel = (int)pc.Value;
							break;
						// For corner parameters, a change to either X or Y rebuilds the whole
						// Point from both corner controls, not from pc.Value alone. This pattern
						// repeats for the reduced black-level corners below.
						case ProjectorCommand.Corner4ULX:
						case ProjectorCommand.Corner4ULY:
							this._selectedProjector.Corner4UL = new Point(this.param4CornerULX.Value, this.param4CornerULY.Value);
							break;
						case ProjectorCommand.Corner4URX:
						case ProjectorCommand.Corner4URY:
							this._selectedProjector.Corner4UR = new Point(this.param4CornerURX.Value, this.param4CornerURY.Value);
							break;
						case ProjectorCommand.Corner4LLX:
						case ProjectorCommand.Corner4LLY:
							this._selectedProjector.Corner4LL = new Point(this.param4CornerLLX.Value, this.param4CornerLLY.Value);
							break;
						case ProjectorCommand.Corner4LRX:
						case ProjectorCommand.Corner4LRY:
							this._selectedProjector.Corner4LR = new Point(this.param4CornerLRX.Value, this.param4CornerLRY.Value);
							break;
						case ProjectorCommand.Rotation:
							this._selectedProjector.Rotation = (int)pc.Value;
							break;
						case ProjectorCommand.WarpSlot:
							this._selectedProjector.WarpSlot = (WarpSlot)pc.Value;
							break;
						case ProjectorCommand.Enable3D:
							this._selectedProjector.Enable3D = (bool)pc.Value;
							break;
						// The stored multiplier is the selected value plus one. For example, a
						// control value of 0 is stored as FrameMultiplier3D 1.
						case ProjectorCommand.FrameMultiplier3D:
							FrameMultiplier3D fm = (FrameMultiplier3D)pc.Value;
							this._selectedProjector.FrameMultiplier3D = (FrameMultiplier3D)((int)fm + 1);
							break;
						case ProjectorCommand.Format3D:
							this._selectedProjector.Format3D = (Format3D)pc.Value;
							break;
						case ProjectorCommand.DarkTime3D:
							this._selectedProjector.DarkTime3D = (DarkTime3D)pc.Value;
							break;
						case ProjectorCommand.SynchOffset3D:
							this._selectedProjector.SynchOffset3D = (int)pc.Value;
							break;
						case ProjectorCommand.SynchPolarity3D:
							this._selectedProjector.SynchPolarity3D = (SynchPolarity3D)pc.Value;
							break;
						case ProjectorCommand.Dominance3D:
							this._selectedProjector.Dominance3D = (Dominance3D)pc.Value;
							break;
						// The two lamp-mode selectors both set the same LampMode property.
						case ProjectorCommand.Lamp2Mode:
						case ProjectorCommand.Lamp4Mode:
							this._selectedProjector.LampMode = (int)pc.Value;
							break;
						// Lamp power has a floor that depends on the model: Lightning2D and
						// Lightning3D use at least 60, and other models at least 85. For example,
						// 50 becomes 60 on a Lightning model and 85 on any other.
						case ProjectorCommand.LampPower:
							int pwr = (int)pc.Value;
							if (this._selectedProjector.Information.ModelID == ModelType.Lightning2D || this._selectedProjector.Information.ModelID == ModelType.Lightning3D)
								this._selectedProjector.LampPower = Math.Max(pwr, 60);
							else
								this._selectedProjector.LampPower = Math.Max(pwr, 85);
							break;
						case ProjectorCommand.Orientation:
							this._selectedProjector.Orientation = (Orientation)pc.Value;
							break;
						case ProjectorCommand.DviBoostEq:
							this._selectedProjector.DviBoostEq = (bool)pc.Value;
							break;
						case ProjectorCommand.DigitalColorSpace:
							this._selectedProjector.DigitalColorSpace = (DigitalColorSpace)pc.Value;
							break;
						case ProjectorCommand.DigitalRange:
							this._selectedProjector.DigitalRange = (DigitalRange)pc.Value;
							break;
						case ProjectorCommand.DviPort:
							this._selectedProjector.DviPort = (DviPort)pc.Value;
							break;
						case ProjectorCommand.ComponentColorSpace:
							this._selectedProjector.ComponentColorSpace = (ComponentColorSpace)pc.Value;
							break;
						case ProjectorCommand.ComponentSyncType:
							this._selectedProjector.ComponentSyncType = (ComponentSyncType)pc.Value;
							break;
						case ProjectorCommand.Stream3GSDI:
							this._selectedProjector.Stream3GSDI = (Stream3GSDI)pc.Value;
							break;
						// Shutter and power are assigned only when they differ from the cached
						// state. allowSend stays true either way, so the write below still runs.
						case ProjectorCommand.Shutter:
							bool shut = (bool)pc.Value;
							if (shut != this._selectedProjector.Shutter)
								this._selectedProjector.Shutter = shut;
							break;
						case ProjectorCommand.Power:
							bool pwr2 = (bool)pc.Value;
							if (pwr2 != this._selectedProjector.Power)
								this._selectedProjector.Power = pwr2;
							break;
						case ProjectorCommand.Gamut:
							this._selectedProjector.GamutTable = (Gamut)pc.Value;
							break;
						case ProjectorCommand.FormatterPattern:
							this._selectedProjector.FormatterPattern = (FormatterPattern)pc.Value;
							break;
						case ProjectorCommand.Freeze:
							this._selectedProjector.Freeze = (bool)pc.Value;
							break;
						case ProjectorCommand.EdgeBlendLeft:
							this._selectedProjector.EdgeBlendL = (int)pc.Value;
							break;
						case ProjectorCommand.EdgeBlendTop:
							this._selectedProjector.EdgeBlendT = (int)pc.Value;
							break;
						case ProjectorCommand.EdgeBlendRight:
							this._selectedProjector.EdgeBlendR = (int)pc.Value;
							break;
						case ProjectorCommand.EdgeBlendBottom:
							this._selectedProjector.EdgeBlendB = (int)pc.Value;
							break;
						case ProjectorCommand.EdgeBlendBLUBottom:
							this._selectedProjector.EdgeBlendBluB = (int)pc.Value;
							break;
						case ProjectorCommand.EdgeBlendBLUBottomLeft:
							this._selectedProjector.EdgeBlendBluBL = (int)pc.Value;
							break;
						case ProjectorCommand.EdgeBlendBLUBottomRight:
							this._selectedProjector.EdgeBlendBluBR = (int)pc.Value;
							break;
						case ProjectorCommand.EdgeBlendBLUUnBlended:
							this._selectedProjector.EdgeBlendBluUnblended = (int)pc.Value;
							break;
						case ProjectorCommand.EdgeBlendBLUMiddleLeft:
							this._selectedProjector.EdgeBlendBluMiddleL = (int)pc.Value;
							break;
						case ProjectorCommand.EdgeBlendBLUMiddleRight:
							this._selectedProjector.EdgeBlendBluMiddleR = (int)pc.Value;
							break;
						case ProjectorCommand.EdgeBlendBLUTop:
							this._selectedProjector.EdgeBlendBluT = (int)pc.Value;
							break;
						case ProjectorCommand.EdgeBlendBLUTopLeft:
							this._selectedProjector.EdgeBlendBluTL = (int)pc.Value;
							break;
						case ProjectorCommand.EdgeBlendBLUTopRight:
							this._selectedProjector.EdgeBlendBluTR = (int)pc.Value;
							break;
						case ProjectorCommand.EdgeBlendBLUX1:
						case ProjectorCommand.EdgeBlendBLUY1:
							this._selectedProjector.EdgeBlendBluReducedTLXY1 = new Point(this.paramEBBLURTLX1.Value, this.paramEBBLURTLY1.Value);
							break;
						case ProjectorCommand.EdgeBlendBLUX2:
						case ProjectorCommand.EdgeBlendBLUY2:
							this._selectedProjector.EdgeBlendBluReducedTRXY2 = new Point(this.paramEBBLURTRX2.Value, this.paramEBBLURTRY2.Value);
							break;
						case ProjectorCommand.EdgeBlendBLUX3:
						case ProjectorCommand.EdgeBlendBLUY3:
							this._selectedProjector.EdgeBlendBluReducedBLXY3 = new Point(this.paramEBBLURBLX3.Value, this.paramEBBLURBLY3.Value);
							break;
						case ProjectorCommand.EdgeBlendBLUX4:
						case ProjectorCommand.EdgeBlendBLUY4:
							this._selectedProjector.EdgeBlendBluReducedBRXY4 = new Point(this.paramEBBLURBRX4.Value, this.paramEBBLURBRY4.Value);
							break;
						case ProjectorCommand.EdgeBlendBlending:
							this._selectedProjector.EdgeBlendBlending = (EdgeBlendBlending)pc.Value;
							break;
						case ProjectorCommand.Segmentation:
							this._selectedProjector.Segmentation = (bool)pc.Value;
							break;
						case ProjectorCommand.VGASamples:
							this._selectedProjector.VGASamples = (int)pc.Value;
							break;
						case ProjectorCommand.VGAPhase:
							this._selectedProjector.VGAPhase = (int)pc.Value;
							break;
						case ProjectorCommand.Overscan:
							this._selectedProjector.OverScan = (Overscan)pc.Value;
							break;
						case ProjectorCommand.PipInput:
							this._selectedProjector.PipInput = (PipInput)pc.Value;
							break;
						case ProjectorCommand.PipMode:
							this._selectedProjector.PipMode = (PipMode)pc.Value;
							break;
						case ProjectorCommand.PipSize:
							this._selectedProjector.PipSize = (PipSize)pc.Value;
							break;
						case ProjectorCommand.PipPosition:
							this._selectedProjector.PipPosition = (PipPosition)pc.Value;
							break;
						case ProjectorCommand.PipHPosition:
							this._selectedProjector.PipHposition = (int)pc.Value;
							break;
						case ProjectorCommand.PipVPosition:
							this._selectedProjector.PipVposition = (int)pc.Value;
							break;
						case ProjectorCommand.Detail:
							this._selectedProjector.Detail = (int)pc.Value;
							break;
						case ProjectorCommand.LumaSharpness:
							this._selectedProjector.LtiLevel = (LumaSharpness)pc.Value;
							break;
						case ProjectorCommand.ChromaSharpness:
							this._selectedProjector.CtiLevel = (ChromaSharpness)pc.Value;
							break;
						case ProjectorCommand.RecursiveNR:
							this._selectedProjector.TrnrLevel = (RecursiveNR)pc.Value;
							break;
						case ProjectorCommand.MosquitoNR:
							this._selectedProjector.MnrLevel = (MosquitoNR)pc.Value;
							break;
						case ProjectorCommand.CCSEnabled:
							this._selectedProjector.CcsEnabled = (bool)pc.Value;
							break;
						case ProjectorCommand.Latency:
							this._selectedProjector.Latency = (Latency)pc.Value;
							break;
						case ProjectorCommand.SCurvePower:
							this._selectedProjector.ScurvePower = (int)pc.Value;
							break;
						// Changing the system configuration also locks the view with
						// "Rebooting..." and a LockInterval of 40, the same way a factory reset
						// does with 300.
						case ProjectorCommand.SystemConfig:
							this._selectedProjector.SystemConfig = (SystemConfig)pc.Value;
							this._selectedView.BusyText = "Rebooting...";
							this._selectedView.Locked = true;
							this._selectedView.LockInterval = 40;
							this._selectedView.TimeStamp = DateTime.Now;
							// As with the factory reset, the panel is disabled only when Setup is
							// the selected category.
							if (this._selectedcategory == CommandCategory.Setup)
								this.panelGroupContainer.SelectedPanel.Enabled = false;
							break;
						case ProjectorCommand.SizePosEnable:
							this._selectedProjector.SizePosistionEnable = (bool)pc.Value;
							break;
						case ProjectorCommand.SizePosScope:
							this._selectedProjector.SizePositionScope = (SizePosScope)pc.Value;
							break;
						case ProjectorCommand.SizePosAspectLock:
							this._selectedProjector.SizePositionAspectLock = (bool)pc.Value;
							break;
						case ProjectorCommand.HSize:
							this._selectedProjector.HorzSize = (int)pc.Value;
							break;
						case ProjectorCommand.VSize:
							this._selectedProjector.VertSize = (int)pc.Value;
							break;
						case ProjectorCommand.BlankingEnable:
							this._selectedProjector.EnableBlanking = (bool)pc.Value;
							break;
						case ProjectorCommand.BlankingTop:
							this._selectedProjector.BlankingT = (int)pc.Value;
							break;
						case ProjectorCommand.BlankingBottom:
							this._selectedProjector.BlankingB = (int)pc.Value;
							break;
						case ProjectorCommand.BlankingLeft:
							this._selectedProjector.BlankingL = (int)pc.Value;
							break;
						case ProjectorCommand.BlankingRight:
							this._selectedProjector.BlankingR = (int)pc.Value;
							break;
						case ProjectorCommand.IRAddress:
							this._selectedProjector.IrAddress = (int)pc.Value;
							break;
						case ProjectorCommand.CompensationMode:
							this._selectedProjector.CompensationMode = (CompensationMode)pc.Value;
							break;
						case ProjectorCommand.Compensation:
							this._selectedProjector.Compensation = (int)pc.Value;
							break;
						case ProjectorCommand.Conditioning:
							this._selectedProjector.Conditioning = (bool)pc.Value;
							break;
						// Parameters not listed here change nothing on the projector and start no
						// write.
						default:
							allowSend = false;
							break;
					}

					// The write uses the control's own parameter. For a corner X or Y change, that
					// is the X or Y command, even though the whole Point was stored.
					if (allowSend)
						this._selectedProjector.BeginWriteParameter(pc.Parameter);
				}
				catch (Exception ex)
				{ MessageBox.Show(this, ex.Message); }
			}
		}

		/// <summary>
		/// When the DHCP control is enabled and checked, the IP and subnet fields become read-only.
		/// If the DHCP control is disabled, both fields stay editable whatever its value.
		/// </summary>
		private void ParamLanDHCP_ValueChanged(object sender, EventArgs e)
		{
			bool enableManual = (this.paramLanDHCP.Enabled && this.paramLanDHCP.Value);
			this.paramLanIP.ReadOnly = enableManual;
			this.paramLanSubnet.ReadOnly = enableManual;
		}

		/// <summary>
		/// Changes to the edge-blend array values only refresh the Edge Blend pane; nothing is sent
		/// until buttonEBApplyDimensions_Clicked runs.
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

		/// <summary>
		/// The pane is refreshed before the category cache is reset, and the 3D check runs after
		/// both.
		/// </summary>
		internal void paramInput_ValueChanged(object sender, EventArgs e)
		{
			UpdateTaskPaneUI(CommandCategory.Input);
			this._selectedProjector.ResetCategoryCache();

			if (this._selectedProjector.Is3DProjector)
			{
				// The input value is read as an Input3D only on 3D projectors. MainDVI, SubHDMI
				// and DualPipe trigger an information message but do not block the selection.
				Input3D in3d = (Input3D)this.paramInput.Value;
				if (in3d == Input3D.MainDVI || in3d == Input3D.SubHDMI || in3d == Input3D.DualPipe)
					MessageBox.Show("Warning: Edge blend and PIP mode are not available using this input.", "Input", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}

		/// <summary>
		/// Each handler below only refreshes the pane of one category and sends nothing to the
		/// projector.
		/// </summary>
		internal void paramWarpMode_ValueChanged(object sender, EventArgs e)
		{
			UpdateTaskPaneUI(CommandCategory.Warp);
		}

		internal void paramSystemConfig_ValueChanged(object sender, EventArgs e)
		{
			this.UpdateTaskPaneUI(CommandCategory.SystemConfig);
		}

		internal void paramGamut_ValueChanged(object sender, EventArgs e)
		{
			this.UpdateTaskPaneUI(CommandCategory.Color);
		}

		internal void paramEBCurveType_ValueChanged(object sender, EventArgs e)
		{
			this.UpdateTaskPaneUI(CommandCategory.EdgeBlend);
		}

		/// <summary>
		/// Toggling size and position refreshes only the SizePosition pane.
		/// </summary>
		private void paramSizePosEnable_ValueChanged(object sender, EventArgs e)
		{
			this.UpdateTaskPaneUI(CommandCategory.SizePosition);
		}
	}
}
