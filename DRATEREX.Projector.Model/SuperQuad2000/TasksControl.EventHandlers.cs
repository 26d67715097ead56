/*
 * Turns the panel's button presses and field edits into commands and parameter writes on the
 * currently selected projector, which all handlers share through _selectedProjector. Lens, focus
 * and zoom buttons start a motion on MouseDown and send LensStop on MouseUp or from a Stop button,
 * so the lens moves only while a button is held. Grouped settings (edge-blend array, the two
 * network interfaces, colour gamut data) are first copied into the projector object's properties
 * and then pushed as a list of parameter identifiers through BeginWriteParameter. Single-value
 * fields all go through Parameter_ValueChanged, which maps the control's Parameter to a property,
 * stores the value and writes that one parameter. Factory reset and a system-configuration change
 * also lock _selectedView with busy text, a lock interval and a timestamp, and disable the Setup
 * panel while the projector restarts.
 */
using DRATEREX.Controls;
using DRATEREX.Projector.Warp;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Net;
using System.Resources;
using System.Windows.Forms;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.SuperQuad2000
{
	public partial class TasksControl : UserControl, ITasksControl
	{
		/// <summary>
		/// Starts a continuous zoom-out; the motion continues until buttonZoom_MouseUp or
		/// buttonZoomStop_Click sends LensStop.
		/// </summary>
		private void buttonZoomOut_MouseDown(object sender, MouseEventArgs e)
		{
			this._selectedProjector.SendCommand(ProjectorCommand.ZoomOut);
		}

		/// <summary>
		/// Shared MouseUp handler for the zoom buttons; every zoom, focus and lens move ends with
		/// the same LensStop command, so no button has its own stop.
		/// </summary>
		private void buttonZoom_MouseUp(object sender, MouseEventArgs e)
		{
			this._selectedProjector.SendCommand(ProjectorCommand.LensStop);
		}

		/// <summary>
		/// Starts a continuous focus move; it runs until LensStop is sent from buttonFocus_MouseUp
		/// or buttonFocusStop_Click.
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
		/// Lets the operator stop a focus move explicitly, as MouseUp may not fire if the pointer
		/// leaves the button while it is held.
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
		/// Sends the zoom calibration command alone; buttonLensCalibrate_Click can send this
		/// together with focus and centre calibration.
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
		/// Nudges move the lens by the fixed step in LensNudgeSize, taken from the application
		/// settings at click time, so a change in lens settings affects the next nudge without
		/// restarting the panel.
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
		/// Sends ProjectorCommand.LensCentre; buttonLensCalibrate_Click uses the LensCenter member
		/// for its centring step.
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
		/// Starts a continuous lens shift at the speed in LensMoveSpeed; the matching MouseUp
		/// handler sends LensStop, so releasing the button is what ends the move.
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
		/// Each direction button has its own MouseUp handler, but all send the same LensStop, so
		/// any release stops whatever lens motion is running.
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
		/// Opens the lens settings through the settings object; nudge size, move speed and the
		/// calibration choices read by the handlers here come from those settings.
		/// </summary>
		private void buttonLensSettings_Click(object sender, EventArgs e)
		{
			this._appSettings.DisplayLensSettings();
		}

		/// <summary>
		/// Each calibration step is sent only if its option is set in the settings, in the order
		/// focus, zoom, centre; with all three options off a click sends nothing. The steps use
		/// BeginSendCommand rather than SendCommand.
		/// </summary>
		private void buttonLensCalibrate_Click(object sender, EventArgs e)
		{
			if (this._appSettings.LensCalibrateFocus)
			{
				this._selectedProjector.BeginSendCommand(ProjectorCommand.CalibrateFocus);
			}
			if (this._appSettings.LensCalibrateZoom)
			{
				this._selectedProjector.BeginSendCommand(ProjectorCommand.CalibrateZoom);
			}
			if (this._appSettings.LensCalibrateCentre)
			{
				this._selectedProjector.BeginSendCommand(ProjectorCommand.LensCenter);
			}
		}

		/// <summary>
		/// The numeric box value is a decimal, and the cast to int drops any fraction, so the
		/// memory slot sent is the whole part, e.g. 3.0 gives slot 3.
		/// </summary>
		private void buttonLensSave_Click(object sender, EventArgs e)
		{
			int value = (int)this.nudLensMemory.Value;
			this._selectedProjector.SendCommand(ProjectorCommand.LensSave, value);
		}

		/// <summary>
		/// Recalls the lens position from the slot chosen in the same nudLensMemory box used by
		/// buttonLensSave_Click, so save and recall always refer to the same number.
		/// </summary>
		private void buttonLensRecall_Click(object sender, EventArgs e)
		{
			int value = (int)this.nudLensMemory.Value;
			this._selectedProjector.SendCommand(ProjectorCommand.LensRecall, value);
		}

		/// <summary>
		/// Only dimensions that differ from the projector object's stored values are copied and
		/// queued, in the order height, width, horizontal position, vertical position; e.g. if only
		/// the width changed from 2 to 3, the list holds just ArrayWidth.
		/// </summary>
		private void buttonEBApplyDimensions_Clicked(object sender, EventArgs e)
		{
			List<ProjectorCommand> list = new List<ProjectorCommand>();
			if (this._selectedProjector.ArrayHeight != this.paramEBArrayHeight.Value)
			{
				this._selectedProjector.ArrayHeight = this.paramEBArrayHeight.Value;
				list.Add(ProjectorCommand.ArrayHeight);
			}
			if (this._selectedProjector.ArrayWidth != this.paramEBArrayWidth.Value)
			{
				this._selectedProjector.ArrayWidth = this.paramEBArrayWidth.Value;
				list.Add(ProjectorCommand.ArrayWidth);
			}
			if (this._selectedProjector.ArrayHSet != this.paramEBHPosition.Value)
			{
				this._selectedProjector.ArrayHSet = this.paramEBHPosition.Value;
				list.Add(ProjectorCommand.ArrayHSet);
			}
			if (this._selectedProjector.ArrayVSet != this.paramEBVPosition.Value)
			{
				this._selectedProjector.ArrayVSet = this.paramEBVPosition.Value;
				list.Add(ProjectorCommand.ArrayVSet);
			}
			// With nothing changed no commands are sent at all, not even the blank lock pair.
			if (list.Count > 0)
			{
				// The write is enclosed by BlankLock "on" and "off" so the queued array writes
				// happen while blank lock is on; "off" is sent right after BeginWriteParameter is
				// called.
				this._selectedProjector.SendCommand(ProjectorCommand.BlankLock, "on");
				this._selectedProjector.BeginWriteParameter(list.ToArray());
				this._selectedProjector.SendCommand(ProjectorCommand.BlankLock, "off");
			}
		}

		/// <summary>
		/// Both address fields must parse as IP addresses before anything changes; on the first
		/// failure a message is shown and the method returns, leaving the projector object
		/// untouched.
		/// </summary>
		private void buttonApplyLan_Clicked(object sender, EventArgs e)
		{
			IPAddress parsed;
			// parsed only receives the result of TryParse and is not used; the projector is given
			// the text exactly as typed.
			if (!IPAddress.TryParse(this.paramLanIP.Value, out parsed) || this.paramLanIP.Value.Split('.').Length != 4)
			{
				MessageBox.Show("Lan IP address is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			if (!IPAddress.TryParse(this.paramLanSubnet.Value, out parsed) || this.paramLanSubnet.Value.Split('.').Length != 4)
			{
				MessageBox.Show("Lan Subnet is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			// The DHCP flag is not validated, and all three values are written even if they equal
			// the current ones.
			this._selectedProjector.LanIP = this.paramLanIP.Value;
			this._selectedProjector.LanSubnet = this.paramLanSubnet.Value;
			this._selectedProjector.LanDHCP = this.paramLanDHCP.Value;
			// IP, subnet and DHCP are written together as one parameter list in this order.
			ProjectorCommand[] parameters = new ProjectorCommand[]
			{
				ProjectorCommand.LanIP,
				ProjectorCommand.LanSubnet,
				ProjectorCommand.LanDHCP
			};
			this._selectedProjector.BeginWriteParameter(parameters);
		}

		/// <summary>
		/// Same rules as buttonApplyLan_Clicked but for the control interface: IP and subnet must
		/// parse, then IP, subnet and DHCP are stored and written together.
		/// </summary>
		private void buttonApplyControl_Clicked(object sender, EventArgs e)
		{
			IPAddress parsed;
			if (!IPAddress.TryParse(this.paramControlIP.Value, out parsed))
			{
				MessageBox.Show("Control IP address is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			if (!IPAddress.TryParse(this.paramControlSubnet.Value, out parsed))
			{
				MessageBox.Show("Control Subnet is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			this._selectedProjector.ControlIP = this.paramControlIP.Value;
			this._selectedProjector.ControlSubnet = this.paramControlSubnet.Value;
			this._selectedProjector.ControlDHCP = this.paramControlDHCP.Value;
			ProjectorCommand[] parameters = new ProjectorCommand[]
			{
				ProjectorCommand.ControlIP,
				ProjectorCommand.ControlSubnet,
				ProjectorCommand.ControlDHCP
			};
			this._selectedProjector.BeginWriteParameter(parameters);
		}

		/// <summary>
		/// Tcgd1Data is filled in a fixed slot order (G x,y; R x,y; B x,y; W x,y) and each decimal
		/// field value is converted to float, so the array order must match the order the TCGD1Data
		/// write expects.
		/// </summary>
		private void btnSendTCGD1_Click(object sender, EventArgs e)
		{
			this._selectedProjector.Tcgd1Data[0] = (float)this.nudTCGDGX1.Value;
			this._selectedProjector.Tcgd1Data[1] = (float)this.nudTCGDGY1.Value;
			this._selectedProjector.Tcgd1Data[2] = (float)this.nudTCGDRX1.Value;
			this._selectedProjector.Tcgd1Data[3] = (float)this.nudTCGDRY1.Value;
			this._selectedProjector.Tcgd1Data[4] = (float)this.nudTCGDBX1.Value;
			this._selectedProjector.Tcgd1Data[5] = (float)this.nudTCGDBY1.Value;
			this._selectedProjector.Tcgd1Data[6] = (float)this.nudTCGDWX1.Value;
			this._selectedProjector.Tcgd1Data[7] = (float)this.nudTCGDWY1.Value;
			this._selectedProjector.BeginWriteParameter(ProjectorCommand.TCGD1Data);
		}

		/// <summary>
		/// Same eight-slot layout as btnSendTCGD1_Click, filled from the second set of fields into
		/// Tcgd2Data and written as TCGD2Data.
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
		/// The MCGD write asks for confirmation first; any answer but Yes returns before McgdData
		/// is touched, so a cancelled dialog leaves the stored data unchanged.
		/// </summary>
		private void btnSendMCGD_Click(object sender, EventArgs e)
		{
			if (MessageBox.Show("Are you sure you want to modify the MCGD for this projector?", "Modify MCGD", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.Yes)
			{
				return;
			}
			// Same G, R, B, W x/y slot order as the TCGD arrays.
			this._selectedProjector.McgdData[0] = (float)this.nudMCGDGX.Value;
			this._selectedProjector.McgdData[1] = (float)this.nudMCGDGY.Value;
			this._selectedProjector.McgdData[2] = (float)this.nudMCGDRX.Value;
			this._selectedProjector.McgdData[3] = (float)this.nudMCGDRY.Value;
			this._selectedProjector.McgdData[4] = (float)this.nudMCGDBX.Value;
			this._selectedProjector.McgdData[5] = (float)this.nudMCGDBY.Value;
			this._selectedProjector.McgdData[6] = (float)this.nudMCGDWX.Value;
			this._selectedProjector.McgdData[7] = (float)this.nudMCGDWY.Value;
			this._selectedProjector.BeginWriteParameter(ProjectorCommand.MCGDData);
		}

		private void buttonResetDefaults_Clicked(object sender, EventArgs e)
		{
			// The dialog offers Yes, No and Cancel, but only Yes proceeds; No and Cancel both do
			// nothing.
			if (MessageBox.Show("Proceed to reset projector factory defaults, are you sure?", "Reset Defaults", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk) == DialogResult.Yes)
			{
				// The view is locked before the reset is sent, with the busy text, a lock interval
				// of 300 and the current time as the lock start, so the view shows as busy while
				// the projector resets.
				this._selectedView.BusyText = "Factory Reset...";
				this._selectedView.Locked = true;
				this._selectedView.LockInterval = 300;
				this._selectedView.TimeStamp = DateTime.Now;
				// The Setup panel is only disabled when it is the selected category; other panels
				// stay enabled while the view is locked.
				if (this._selectedcategory == CommandCategory.Setup)
				{
					this.panelGroupContainer.SelectedPanel.Enabled = false;
				}
				// The two true arguments are passed to BeginSendCommand together with
				// FactoryReset; no other command in this panel uses them.
				this._selectedProjector.BeginSendCommand(ProjectorCommand.FactoryReset, true, true);
			}
		}

		/// <summary>
		/// Shared ValueChanged handler for the single-value parameter controls: the sender's
		/// Parameter selects the property to set, the value is cast to that property's type and the
		/// same Parameter is then written to the projector.
		/// </summary>
		private void Parameter_ValueChanged(object sender, EventArgs e)
		{
			// While _internalChanging is set, changes are ignored, so values loaded into the
			// controls under that flag are not written back to the projector.
			if (this._internalChanging)
			{
				return;
			}
			if (this._selectedProjector != null)
			{
				// handled stays true for every mapped parameter; the default branch clears it so an
				// unmapped Parameter sets nothing and writes nothing.
				bool handled = true;
				ParameterControl parameterControl = sender as ParameterControl;
				try
				{
					switch (parameterControl.Parameter)
					{
					// Both input parameters store into the same Input property as an int; the
					// write then uses whichever of the two parameters the control carries.
					case ProjectorCommand.Input2D:
					case ProjectorCommand.Input3D:
						this._selectedProjector.Input = (int)parameterControl.Value;
						break;
					case ProjectorCommand.TestPattern:
						this._selectedProjector.TestPattern = (TestPattern)parameterControl.Value;
						break;
					case ProjectorCommand.Brightness:
						this._selectedProjector.Brightness = (int)parameterControl.Value;
						break;
					case ProjectorCommand.Contrast:
						this._selectedProjector.Contrast = (int)parameterControl.Value;
						break;
					case ProjectorCommand.Gamma:
						this._selectedProjector.Gamma = (Gamma)parameterControl.Value;
						break;
					case ProjectorCommand.Hue:
						this._selectedProjector.Hue = (int)parameterControl.Value;
						break;
					case ProjectorCommand.Saturation:
						this._selectedProjector.Saturation = (int)parameterControl.Value;
						break;
					case ProjectorCommand.BlackLevelOffset:
						this._selectedProjector.BlackLevelOffset = (BlackLevelOffset)parameterControl.Value;
						break;
					case ProjectorCommand.Freeze:
						this._selectedProjector.Freeze = (bool)parameterControl.Value;
						break;
					case ProjectorCommand.Sharpness:
						this._selectedProjector.Sharpness = (int)parameterControl.Value;
						break;
					case ProjectorCommand.ColorTemp:
						this._selectedProjector.ColorTemp = (ColorTemp)parameterControl.Value;
						break;
					case ProjectorCommand.RedLift:
						this._selectedProjector.RedLift = (int)parameterControl.Value;
						break;
					case ProjectorCommand.GreenLift:
						this._selectedProjector.GreenLift = (int)parameterControl.Value;
						break;
					case ProjectorCommand.BlueLift:
						this._selectedProjector.BlueLift = (int)parameterControl.Value;
						break;
					case ProjectorCommand.RedGain:
						this._selectedProjector.RedGain = (int)parameterControl.Value;
						break;
					case ProjectorCommand.GreenGain:
						this._selectedProjector.GreenGain = (int)parameterControl.Value;
						break;
					case ProjectorCommand.BlueGain:
						this._selectedProjector.BlueGain = (int)parameterControl.Value;
						break;
					case ProjectorCommand.RedDmd:
						this._selectedProjector.RedDMD = (bool)parameterControl.Value;
						break;
					case ProjectorCommand.GreenDmd:
						this._selectedProjector.GreenDMD = (bool)parameterControl.Value;
						break;
					case ProjectorCommand.BlueDmd:
						this._selectedProjector.BlueDMD = (bool)parameterControl.Value;
						break;
					case ProjectorCommand.AspectRatio:
						this._selectedProjector.AspectRatio = (AspectRatio)parameterControl.Value;
						break;
					case ProjectorCommand.HPosition:
						this._selectedProjector.HorzPosition = (int)parameterControl.Value;
						break;
					case ProjectorCommand.VPosition:
						this._selectedProjector.VertPosition = (int)parameterControl.Value;
						break;
					case ProjectorCommand.GeometryEngine:
						this._selectedProjector.GeometryEngine = (GeometryEngine)parameterControl.Value;
						break;
					case ProjectorCommand.HKeyStone:
						this._selectedProjector.HorzKeystone = (int)parameterControl.Value;
						break;
					case ProjectorCommand.VKeyStone:
						this._selectedProjector.VertKeystone = (int)parameterControl.Value;
						break;
					case ProjectorCommand.PinBarrel:
						this._selectedProjector.PinBarrel = (int)parameterControl.Value;
						break;
					// For a corner, both the X and Y controls are read no matter which one
					// changed, so the Point always pairs the current X and Y; e.g. changing only
					// ULY to 20 with ULX at 5 stores (5, 20).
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
						this._selectedProjector.Rotation = (int)parameterControl.Value;
						break;
					case ProjectorCommand.WarpSlot:
						this._selectedProjector.WarpSlot = (WarpSlot)parameterControl.Value;
						break;
					case ProjectorCommand.Enable3D:
						this._selectedProjector.Enable3D = (bool)parameterControl.Value;
						break;
					case ProjectorCommand.FrameMultiplier3D:
					{
						// The stored value is one higher than the control's value: a control value
						// of 0 becomes FrameMultiplier3D 1, 1 becomes 2, and so on.
						FrameMultiplier3D frameMultiplier3D = (FrameMultiplier3D)parameterControl.Value;
						this._selectedProjector.FrameMultiplier3D = (FrameMultiplier3D)((int)(frameMultiplier3D + 1));
						break;
					}
					case ProjectorCommand.Format3D:
						this._selectedProjector.Format3D = (Format3D)parameterControl.Value;
						break;
					case ProjectorCommand.DarkTime3D:
						this._selectedProjector.DarkTime3D = (DarkTime3D)parameterControl.Value;
						break;
					case ProjectorCommand.SynchOffset3D:
						this._selectedProjector.SynchOffset3D = (int)parameterControl.Value;
						break;
					case ProjectorCommand.SynchPolarity3D:
						this._selectedProjector.SynchPolarity3D = (SynchPolarity3D)parameterControl.Value;
						break;
					case ProjectorCommand.Dominance3D:
						this._selectedProjector.Dominance3D = (Dominance3D)parameterControl.Value;
						break;
					// Both lamp-mode parameters set the same LampMode property.
					case ProjectorCommand.Lamp2Mode:
					case ProjectorCommand.Lamp4Mode:
						this._selectedProjector.LampMode = (int)parameterControl.Value;
						break;
					case ProjectorCommand.LampPower:
					{
						// LampPower has a floor that depends on the model: Lightning2D and
						// Lightning3D accept down to 60, all others down to 85. E.g. a field value
						// of 50 stores 60 on a Lightning model and 85 otherwise, while 90 stores
						// 90 on either; the field itself keeps showing 50.
						int a = (int)parameterControl.Value;
						if (this._selectedProjector.Information.ModelID == ModelType.Lightning2D || this._selectedProjector.Information.ModelID == ModelType.Lightning3D)
						{
							this._selectedProjector.LampPower = Math.Max(a, 60);
						}
						else
						{
							this._selectedProjector.LampPower = Math.Max(a, 85);
						}
						break;
					}
					case ProjectorCommand.Orientation:
						this._selectedProjector.Orientation = (Orientation)parameterControl.Value;
						break;
					case ProjectorCommand.DviBoostEq:
						this._selectedProjector.DviBoostEq = (bool)parameterControl.Value;
						break;
					case ProjectorCommand.DigitalColorSpace:
						this._selectedProjector.DigitalColorSpace = (DigitalColorSpace)parameterControl.Value;
						break;
					case ProjectorCommand.DigitalRange:
						this._selectedProjector.DigitalRange = (DigitalRange)parameterControl.Value;
						break;
					case ProjectorCommand.DviPort:
						this._selectedProjector.DviPort = (DviPort)parameterControl.Value;
						break;
					case ProjectorCommand.ComponentColorSpace:
						this._selectedProjector.ComponentColorSpace = (ComponentColorSpace)parameterControl.Value;
						break;
					case ProjectorCommand.ComponentSyncType:
						this._selectedProjector.ComponentSyncType = (ComponentSyncType)parameterControl.Value;
						break;
					case ProjectorCommand.Stream3GSDI:
						this._selectedProjector.Stream3GSDI = (Stream3GSDI)parameterControl.Value;
						break;
					// The property is only assigned when the value differs from the stored one,
					// but handled stays true, so the Shutter parameter is still written when the
					// values are equal.
					case ProjectorCommand.Shutter:
					{
						bool shutter = (bool)parameterControl.Value;
						if (shutter != this._selectedProjector.Shutter)
						{
							this._selectedProjector.Shutter = shutter;
						}
						break;
					}
					// As with Shutter, Power is only assigned on a change, while the Power write
					// below still runs either way.
					case ProjectorCommand.Power:
					{
						bool power = (bool)parameterControl.Value;
						if (power != this._selectedProjector.Power)
						{
							this._selectedProjector.Power = power;
						}
						break;
					}
					case ProjectorCommand.Gamut:
						this._selectedProjector.GamutTable = (Gamut)parameterControl.Value;
						break;
					case ProjectorCommand.FormatterPattern:
						this._selectedProjector.FormatterPattern = (FormatterPattern)parameterControl.Value;
						break;
					case ProjectorCommand.EdgeBlendLeft:
						this._selectedProjector.EdgeBlendL = (int)parameterControl.Value;
						break;
					case ProjectorCommand.EdgeBlendTop:
						this._selectedProjector.EdgeBlendT = (int)parameterControl.Value;
						break;
					case ProjectorCommand.EdgeBlendRight:
						this._selectedProjector.EdgeBlendR = (int)parameterControl.Value;
						break;
					case ProjectorCommand.EdgeBlendBottom:
						this._selectedProjector.EdgeBlendB = (int)parameterControl.Value;
						break;
					case ProjectorCommand.EdgeBlendBLUBottom:
						this._selectedProjector.EdgeBlendBluB = (int)parameterControl.Value;
						break;
					case ProjectorCommand.EdgeBlendBLUBottomLeft:
						this._selectedProjector.EdgeBlendBluBL = (int)parameterControl.Value;
						break;
					case ProjectorCommand.EdgeBlendBLUBottomRight:
						this._selectedProjector.EdgeBlendBluBR = (int)parameterControl.Value;
						break;
					case ProjectorCommand.EdgeBlendBLUUnBlended:
						this._selectedProjector.EdgeBlendBluUnblended = (int)parameterControl.Value;
						break;
					case ProjectorCommand.EdgeBlendBLUMiddleLeft:
						this._selectedProjector.EdgeBlendBluMiddleL = (int)parameterControl.Value;
						break;
					case ProjectorCommand.EdgeBlendBLUMiddleRight:
						this._selectedProjector.EdgeBlendBluMiddleR = (int)parameterControl.Value;
						break;
					case ProjectorCommand.EdgeBlendBLUTop:
						this._selectedProjector.EdgeBlendBluT = (int)parameterControl.Value;
						break;
					case ProjectorCommand.EdgeBlendBLUTopLeft:
						this._selectedProjector.EdgeBlendBluTL = (int)parameterControl.Value;
						break;
					case ProjectorCommand.EdgeBlendBLUTopRight:
						this._selectedProjector.EdgeBlendBluTR = (int)parameterControl.Value;
						break;
					// As with the corners, each reduced-blend point is rebuilt from both its X and
					// Y controls whichever one changed.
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
						this._selectedProjector.EdgeBlendBlending = (EdgeBlendBlending)parameterControl.Value;
						break;
					case ProjectorCommand.Segmentation:
						this._selectedProjector.Segmentation = (bool)parameterControl.Value;
						break;
					case ProjectorCommand.VGASamples:
						this._selectedProjector.VGASamples = (int)parameterControl.Value;
						break;
					case ProjectorCommand.VGAPhase:
						this._selectedProjector.VGAPhase = (int)parameterControl.Value;
						break;
					case ProjectorCommand.Overscan:
						this._selectedProjector.OverScan = (Overscan)parameterControl.Value;
						break;
					case ProjectorCommand.PipInput:
						this._selectedProjector.PipInput = (PipInput)parameterControl.Value;
						break;
					case ProjectorCommand.PipMode:
						this._selectedProjector.PipMode = (PipMode)parameterControl.Value;
						break;
					case ProjectorCommand.PipSize:
						this._selectedProjector.PipSize = (PipSize)parameterControl.Value;
						break;
					case ProjectorCommand.PipPosition:
						this._selectedProjector.PipPosition = (PipPosition)parameterControl.Value;
						break;
					case ProjectorCommand.PipHPosition:
						this._selectedProjector.PipHposition = (int)parameterControl.Value;
						break;
					case ProjectorCommand.PipVPosition:
						this._selectedProjector.PipVposition = (int)parameterControl.Value;
						break;
					case ProjectorCommand.Detail:
						this._selectedProjector.Detail = (int)parameterControl.Value;
						break;
					case ProjectorCommand.LumaSharpness:
						this._selectedProjector.LtiLevel = (LumaSharpness)parameterControl.Value;
						break;
					case ProjectorCommand.ChromaSharpness:
						this._selectedProjector.CtiLevel = (ChromaSharpness)parameterControl.Value;
						break;
					case ProjectorCommand.RecursiveNR:
						this._selectedProjector.TrnrLevel = (RecursiveNR)parameterControl.Value;
						break;
					case ProjectorCommand.MosquitoNR:
						this._selectedProjector.MnrLevel = (MosquitoNR)parameterControl.Value;
						break;
					case ProjectorCommand.CCSEnabled:
						this._selectedProjector.CcsEnabled = (bool)parameterControl.Value;
						break;
					case ProjectorCommand.Latency:
						this._selectedProjector.Latency = (Latency)parameterControl.Value;
						break;
					case ProjectorCommand.SCurvePower:
						this._selectedProjector.ScurvePower = (int)parameterControl.Value;
						break;
					// Changing the system configuration locks the view with "Rebooting..." and an
					// interval of 40, and disables the Setup panel if it is shown; the new
					// configuration is written after the break like any other parameter.
					case ProjectorCommand.SystemConfig:
						this._selectedProjector.SystemConfig = (SystemConfig)parameterControl.Value;
						this._selectedView.BusyText = "Rebooting...";
						this._selectedView.Locked = true;
						this._selectedView.LockInterval = 40;
						this._selectedView.TimeStamp = DateTime.Now;
						if (this._selectedcategory == CommandCategory.Setup)
						{
							this.panelGroupContainer.SelectedPanel.Enabled = false;
						}
						break;
					case ProjectorCommand.SizePosEnable:
						this._selectedProjector.SizePosistionEnable = (bool)parameterControl.Value;
						break;
					case ProjectorCommand.SizePosScope:
						this._selectedProjector.SizePositionScope = (SizePosScope)parameterControl.Value;
						break;
					case ProjectorCommand.SizePosAspectLock:
						this._selectedProjector.SizePositionAspectLock = (bool)parameterControl.Value;
						break;
					case ProjectorCommand.HSize:
						this._selectedProjector.HorzSize = (int)parameterControl.Value;
						break;
					case ProjectorCommand.VSize:
						this._selectedProjector.VertSize = (int)parameterControl.Value;
						break;
					case ProjectorCommand.BlankingEnable:
						this._selectedProjector.EnableBlanking = (bool)parameterControl.Value;
						break;
					case ProjectorCommand.BlankingTop:
						this._selectedProjector.BlankingT = (int)parameterControl.Value;
						break;
					case ProjectorCommand.BlankingBottom:
						this._selectedProjector.BlankingB = (int)parameterControl.Value;
						break;
					case ProjectorCommand.BlankingLeft:
						this._selectedProjector.BlankingL = (int)parameterControl.Value;
						break;
					case ProjectorCommand.BlankingRight:
						this._selectedProjector.BlankingR = (int)parameterControl.Value;
						break;
					case ProjectorCommand.IRAddress:
						this._selectedProjector.IrAddress = (int)parameterControl.Value;
						break;
					case ProjectorCommand.CompensationMode:
						this._selectedProjector.CompensationMode = (CompensationMode)parameterControl.Value;
						break;
					case ProjectorCommand.Compensation:
						this._selectedProjector.Compensation = (int)parameterControl.Value;
						break;
					case ProjectorCommand.Conditioning:
						this._selectedProjector.Conditioning = (bool)parameterControl.Value;
						break;
					default:
						handled = false;
						break;
					}
					// Writes only the one Parameter that changed; grouped settings such as array
					// size and network addresses use their Apply buttons instead.
					if (handled)
					{
						this._selectedProjector.BeginWriteParameter(parameterControl.Parameter);
					}
				}
				catch (Exception ex)
				{
					MessageBox.Show(this, ex.Message);
				}
				return;
			}
		}

		/// <summary>
		/// IP and subnet fields become read-only only when the DHCP control is both enabled and
		/// set; a disabled DHCP control leaves them editable whatever its value.
		/// </summary>
		private void ParamLanDHCP_ValueChanged(object sender, EventArgs e)
		{
			bool readOnly;
			if (!this.paramLanDHCP.Enabled || !this.paramLanDHCP.Value)
			{
				readOnly = false;
			}
			else
			{
				readOnly = true;
			}
			this.paramLanIP.ReadOnly = readOnly;
			this.paramLanSubnet.ReadOnly = readOnly;
		}

		/// <summary>
		/// Same rule as ParamLanDHCP_ValueChanged for the control interface fields.
		/// </summary>
		private void ParamControlLanDHCP_ValueChanged(object sender, EventArgs e)
		{
			bool readOnly;
			if (!this.paramControlDHCP.Enabled || !this.paramControlDHCP.Value)
			{
				readOnly = false;
			}
			else
			{
				readOnly = true;
			}
			this.paramControlIP.ReadOnly = readOnly;
			this.paramControlSubnet.ReadOnly = readOnly;
		}

		/// <summary>
		/// Edge-blend position and size edits only refresh the edge-blend pane; nothing is sent
		/// until buttonEBApplyDimensions_Clicked compares and writes them.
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
		/// Refreshes the input pane and calls ResetCategoryCache on the projector object when the
		/// input changes. On a 3D projector the value is read as an Input3D, and MainDVI, SubHDMI
		/// and DualPipe show a warning; the input is still accepted.
		/// </summary>
		internal void paramInput_ValueChanged(object sender, EventArgs e)
		{
			this.UpdateTaskPaneUI(CommandCategory.Input);
			this._selectedProjector.ResetCategoryCache();
			if (this._selectedProjector.Is3DProjector)
			{
				Input3D input3D = (Input3D)this.paramInput.Value;
				if (input3D == Input3D.MainDVI || input3D == Input3D.SubHDMI || input3D == Input3D.DualPipe)
				{
					MessageBox.Show("Warning: Edge blend and PIP mode are not available using this input.", "Input", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
			}
		}

		/// <summary>
		/// Changing the warp mode only refreshes the Warp pane here; nothing is written to the
		/// projector by this handler.
		/// </summary>
		internal void paramWarpMode_ValueChanged(object sender, EventArgs e)
		{
			this.UpdateTaskPaneUI(CommandCategory.Warp);
		}

		/// <summary>
		/// Refreshes the SystemConfig pane; any reboot lock set by Parameter_ValueChanged is not
		/// touched here.
		/// </summary>
		internal void paramSystemConfig_ValueChanged(object sender, EventArgs e)
		{
			this.UpdateTaskPaneUI(CommandCategory.SystemConfig);
		}
	}
}
