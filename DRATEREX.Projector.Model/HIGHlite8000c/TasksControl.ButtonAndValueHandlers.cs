/*
 * Turns the projector tasks panel's user events into commands for the selected projector. Lens
 * buttons send a start command on mouse-down or click and LensStop on mouse-up, so held movement
 * lasts only while the button is down. Apply buttons copy control values into the
 * _selectedProjector model first and then ask it to write the matching ProjectorCommand values.
 * Paramater_ValueChanged does the same for a single ParameterControl, using the control's
 * Parameter to pick the model property. The remaining ValueChanged handlers only call
 * UpdateTaskPaneUI for the affected category. All handlers share _selectedProjector, _selectedView
 * and _appSettings, and Paramater_ValueChanged does nothing while _internalChanging is set.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel.Design;
using DRATEREX.Controls;
using DRATEREX.Projector;
using System.Timers;
using System.Net;
using DRATEREX.Tools;
using DRATEREX.Projector.Warp;

namespace DRATEREX.Projector.Model.HIGHlite8000c
{
	public partial class TasksControl : UserControl, ITasksControl
	{
		/// <summary>
		/// Releasing the zoom button sends the same LensStop used for focus and lens shift, so
		/// zooming lasts only while the button is held.
		/// </summary>
		void buttonZoom_MouseUp(object sender, MouseEventArgs e)
		{
			_selectedProjector.SendCommand(ProjectorCommand.LensStop);
		}
		
		/// <summary>
		/// Starts focusing toward near with no speed argument; buttonFocus_MouseUp sends LensStop
		/// when the button is released.
		/// </summary>
		void buttonFocusNear_MouseDown(object sender, MouseEventArgs e)
		{
			_selectedProjector.SendCommand(ProjectorCommand.FocusNear);
		}
		
		void buttonFocusFar_MouseDown(object sender, MouseEventArgs e)
		{
			_selectedProjector.SendCommand(ProjectorCommand.FocusFar);
		}
		
		/// <summary>
		/// The stop buttons send LensStop on click, as well as the stop that the mouse-up handlers
		/// send.
		/// </summary>
		void buttonFocusStop_Click(object sender, EventArgs e)
		{
			_selectedProjector.SendCommand(ProjectorCommand.LensStop);
		}
		
		void buttonFocus_MouseUp(object sender, MouseEventArgs e)
		{
			_selectedProjector.SendCommand(ProjectorCommand.LensStop);
		}

		void buttonZoomStop_Click(object sender, EventArgs e)
		{
			_selectedProjector.SendCommand(ProjectorCommand.LensStop);
		}
		
		/// <summary>
		/// Calibration commands go out straight away through SendCommand, unlike
		/// buttonLensCalibrate_Click, which queues them with BeginSendCommand.
		/// </summary>
		void buttonZoomCalibrate_Click(object sender, EventArgs e)
		{
			_selectedProjector.SendCommand(ProjectorCommand.CalibrateZoom);
		}
		
		void buttonFocusCalibrate_Click(object sender, EventArgs e)
		{
			_selectedProjector.SendCommand(ProjectorCommand.CalibrateFocus);
		}
		
		/// <summary>
		/// A nudge moves the lens by _appSettings.LensNudgeSize per click and needs no stop. The
		/// held direction buttons instead use LensMoveSpeed and rely on mouse-up.
		/// </summary>
		void buttonNudgeUp_Click(object sender, EventArgs e)
		{
			_selectedProjector.SendCommand(ProjectorCommand.NudgeUp, _appSettings.LensNudgeSize);
		}
		
		void buttonNudgeLeft_Click(object sender, EventArgs e)
		{
			_selectedProjector.SendCommand(ProjectorCommand.NudgeLeft, _appSettings.LensNudgeSize);
		}
		
		void buttonNudgeRight_Click(object sender, EventArgs e)
		{
			_selectedProjector.SendCommand(ProjectorCommand.NudgeRight, _appSettings.LensNudgeSize);
		}
		
		void buttonNudgeDown_Click(object sender, EventArgs e)
		{
			_selectedProjector.SendCommand(ProjectorCommand.NudgeDown, _appSettings.LensNudgeSize);
		}

		void buttonLensCentre_Click(object sender, EventArgs e)
		{
			_selectedProjector.SendCommand(ProjectorCommand.LensCentre);
		}
		
		void buttonLensStop_Click(object sender, EventArgs e)
		{
			_selectedProjector.SendCommand(ProjectorCommand.LensStop);
		}
		
		/// <summary>
		/// Held movement: mouse-down starts the lens at _appSettings.LensMoveSpeed, and the
		/// matching MouseUp handler below ends it with LensStop.
		/// </summary>
		void buttonLensUp_MouseDown(object sender, MouseEventArgs e)
		{
			_selectedProjector.SendCommand(ProjectorCommand.LensUp, _appSettings.LensMoveSpeed);
		}
		
		void buttonLensLeft_MouseDown(object sender, MouseEventArgs e)
		{
			_selectedProjector.SendCommand(ProjectorCommand.LensLeft, _appSettings.LensMoveSpeed);
		}
		
		void buttonLensRight_MouseDown(object sender, MouseEventArgs e)
		{
			_selectedProjector.SendCommand(ProjectorCommand.LensRight, _appSettings.LensMoveSpeed);
		}
		
		void buttonLensDown_MouseDown(object sender, MouseEventArgs e)
		{
			_selectedProjector.SendCommand(ProjectorCommand.LensDown, _appSettings.LensMoveSpeed);
		}
		
		void buttonLensMoveStop_Click(object sender, EventArgs e)
		{
			_selectedProjector.SendCommand(ProjectorCommand.LensStop);
		}
		
		/// <summary>
		/// All four release handlers send the same LensStop, whichever direction was started.
		/// </summary>
		void buttonLensUp_MouseUp(object sender, MouseEventArgs e)
		{
			_selectedProjector.SendCommand(ProjectorCommand.LensStop);
		}
		
		void buttonLensLeft_MouseUp(object sender, MouseEventArgs e)
		{
			_selectedProjector.SendCommand(ProjectorCommand.LensStop);
		}

		void buttonLensRight_MouseUp(object sender, MouseEventArgs e)
		{
			_selectedProjector.SendCommand(ProjectorCommand.LensStop);
		}
		
		void buttonLensDown_MouseUp(object sender, MouseEventArgs e)
		{
			_selectedProjector.SendCommand(ProjectorCommand.LensStop);
		}
		
		/// <summary>
		/// Opens the lens settings held by _appSettings; those settings supply the nudge size, move
		/// speed and calibrate flags read by the other handlers.
		/// </summary>
		void buttonLensSettings_Click(object sender, EventArgs e)
		{
			_appSettings.DisplayLensSettings();
		}
		
		/// <summary>
		/// Runs only the calibrations enabled in _appSettings, queued in a fixed order of focus,
		/// zoom, then LensCenter. If no flag is set, nothing is sent.
		/// </summary>
		void buttonLensCalibrate_Click(object sender, EventArgs e)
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

		void buttonLensSave_Click(object sender, EventArgs e)
		{
			// Casting the decimal from nudLensMemory to int truncates toward zero, so 3.7 would
			// become slot 3. The same slot number is used by save and recall.
			int value = (int)nudLensMemory.Value;
			_selectedProjector.SendCommand(ProjectorCommand.LensSave, value);
		}
		
		void buttonLensRecall_Click(object sender, EventArgs e)
		{
			int value = (int)nudLensMemory.Value;
			_selectedProjector.SendCommand(ProjectorCommand.LensRecall, value);
		}
		
		/// <summary>
		/// Writes only the array dimensions that differ from the model. For example, if only the
		/// width changed from 2 to 3, the list holds just ArrayWidth.
		/// </summary>
		void buttonEBApplyDimensions_Clicked(object sender, EventArgs e)
		{
			List<ProjectorCommand> commands = new List<ProjectorCommand>();

			// Each field is compared with the model before it is copied, so unchanged values are
			// neither reassigned nor written.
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
			
			// If nothing changed, no blank-lock or write command is sent.
			if (commands.Count > 0)
			{
				// The array-parameter write is placed between BlankLock "on" and "off", in that
				// order.
				_selectedProjector.SendCommand(ProjectorCommand.BlankLock, "on");
				_selectedProjector.BeginWriteParameter(commands.ToArray());
				_selectedProjector.SendCommand(ProjectorCommand.BlankLock, "off");
			}
		}
		
		/// <summary>
		/// Both text fields must parse as IP addresses before anything is changed, so a rejected
		/// entry leaves the model untouched.
		/// </summary>
		void buttonApplyLan_Clicked(object sender, EventArgs e)
		{
			IPAddress address;
			// The parsed address is discarded; TryParse serves only as a format check, and the
			// original string is what gets stored.
			if (!IPAddress.TryParse(paramLanIP.Value, out address) || paramLanIP.Value.Split('.').Length != 4)
			{
				MessageBox.Show("Lan IP address is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			else if (!IPAddress.TryParse(paramLanSubnet.Value, out address) || paramLanSubnet.Value.Split('.').Length != 4)
			{
				MessageBox.Show("Lan Subnet is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			// DHCP is copied without a check. All three values are set on the model before the
			// write so that the commands read the new values.
			_selectedProjector.LanIP = paramLanIP.Value;
			_selectedProjector.LanSubnet = paramLanSubnet.Value;
			_selectedProjector.LanDHCP = paramLanDHCP.Value;
			// The three LAN commands are written together in one call, in the order IP, subnet,
			// DHCP.
			ProjectorCommand[] commands = { ProjectorCommand.LanIP, ProjectorCommand.LanSubnet, ProjectorCommand.LanDHCP };
			_selectedProjector.BeginWriteParameter(commands);
		}
		
		/// <summary>
		/// Same validate-then-write sequence as buttonApplyLan_Clicked, applied to the control
		/// network's IP, subnet and DHCP fields.
		/// </summary>
		void buttonApplyControl_Clicked(object sender, EventArgs e)
		{
			IPAddress address;
			if (!IPAddress.TryParse(paramControlIP.Value, out address))
			{
				MessageBox.Show("Control IP address is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			else if (!IPAddress.TryParse(paramControlSubnet.Value, out address))
			{
				MessageBox.Show("Control Subnet is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			_selectedProjector.ControlIP = paramControlIP.Value;
			_selectedProjector.ControlSubnet = paramControlSubnet.Value;
			_selectedProjector.ControlDHCP = paramControlDHCP.Value;
			ProjectorCommand[] commands = { ProjectorCommand.ControlIP, ProjectorCommand.ControlSubnet, ProjectorCommand.ControlDHCP };
			_selectedProjector.BeginWriteParameter(commands);
		}

		/// <summary>
		/// Fills the eight Tcgd1Data slots from the GX, GY, RX, RY, BX, BY, WX and WY controls in
		/// that order, converting each decimal to float, then writes them as a single TCGD1Data
		/// parameter.
		/// </summary>
		void btnSendTCGD1_Click(object sender, EventArgs e)
		{
			// Set the TCGD Data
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
		/// Same layout and order as btnSendTCGD1_Click, filling Tcgd2Data from the controls ending
		/// in 2 and writing TCGD2Data.
		/// </summary>
		void btnSendTCGD2_Click(object sender, EventArgs e)
		{
			// Set the TCGD Data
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

		void btnSendMCGD_Click(object sender, EventArgs e)
		{
			// Unlike the TCGD buttons, MCGD changes need a Yes confirmation. Any other answer
			// leaves McgdData unchanged and sends nothing.
			if (MessageBox.Show("Are you sure you want to modify the MCGD for this projector?", "Modify MCGD", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
			{
				return;
			}
			
			// Set the MCGD Data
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
		
		void buttonResetDefaults_Clicked(object sender, EventArgs e)
		{
			// The dialog offers Yes, No and Cancel, and only Yes continues; No and Cancel both
			// return before anything is locked or sent.
			DialogResult result = MessageBox.Show("Proceed to reset projector factory defaults, are you sure?", "Reset Defaults", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Information);
			if (result != DialogResult.Yes)
				return;
			
			// The view is locked with busy text, a LockInterval of 40 and the current time before
			// the reset command is queued. The same lock sequence is used when SystemConfig
			// changes.
			_selectedView.BusyText = "Factory Reset...";
			_selectedView.Locked = true;
			_selectedView.LockInterval = 40;
			_selectedView.TimeStamp = DateTime.Now;
			// The selected panel is disabled only while the Setup category is showing; other
			// categories keep their panel enabled.
			if (_selectedcategory == CommandCategory.Setup)
			{
				panelGroupContainer.SelectedPanel.Enabled = false;
			}
			
			_selectedProjector.BeginSendCommand(ProjectorCommand.FactoryReset);
		}
		
		/// <summary>
		/// Shared handler for ParameterControl changes: it copies the control's value into the
		/// matching _selectedProjector property and then writes that one parameter.
		/// </summary>
		void Paramater_ValueChanged(object sender, EventArgs e)
		{
			// Internal changing so we don't get a loop of changes
			if (_internalChanging) return;
			
			// With no selected projector, the change is ignored and no write is made.
			if (_selectedProjector != null)
			{
				// Assume yes
				bool bSet = true;
				// bSet stays true for every handled parameter and is cleared only by the default
				// case, so unknown parameters set nothing and send nothing.
				ParameterControl control = sender as ParameterControl;
				
				try
				{				
					switch(control.Parameter)
					{
						// Both input commands map to the single Input property, so 2D and 3D input
						// controls share one model field.
						case ProjectorCommand.Input2D:
						case ProjectorCommand.Input3D: 
							_selectedProjector.Input = (int)control.Value; 
							break;
						case ProjectorCommand.TestPattern: 
							_selectedProjector.TestPattern = (TestPattern)control.Value; 
							break;
						case ProjectorCommand.Brightness: 
							_selectedProjector.Brightness = (int)control.Value; 
							break;
						case ProjectorCommand.Contrast: 
							_selectedProjector.Contrast = (int)control.Value; 
							break;
						case ProjectorCommand.Gamma: 
							_selectedProjector.Gamma = (Gamma)control.Value; 
							break;
						case ProjectorCommand.Hue: 
							_selectedProjector.Hue = (int)control.Value; 
							break;
						case ProjectorCommand.Saturation:
							_selectedProjector.Saturation = (int)control.Value;
							break;
						case ProjectorCommand.BlackLevelOffset: 
							_selectedProjector.BlackLevelOffset = (BlackLevelOffset)control.Value; 
							break;
						case ProjectorCommand.Sharpness: 
							_selectedProjector.Sharpness = (int)control.Value; 
							break;
						case ProjectorCommand.ColorTemp: 
							_selectedProjector.ColorTemp = (ColorTemp)control.Value; 
							break;
						case ProjectorCommand.RedLift: 
							_selectedProjector.RedLift = (int)control.Value; 
							break;
						case ProjectorCommand.GreenLift: 
							_selectedProjector.GreenLift = (int)control.Value; 
							break;
						case ProjectorCommand.BlueLift: 
							_selectedProjector.BlueLift = (int)control.Value; 
							break;
						case ProjectorCommand.RedGain: 
							_selectedProjector.RedGain = (int)control.Value;		
							break;
						case ProjectorCommand.GreenGain: 
							_selectedProjector.GreenGain = (int)control.Value; 
							break;
						case ProjectorCommand.BlueGain: 
							_selectedProjector.BlueGain = (int)control.Value; 
							break;
						case ProjectorCommand.RedDmd: 
							_selectedProjector.RedDMD = (bool)control.Value; 
							break;
						case ProjectorCommand.GreenDmd: 
							_selectedProjector.GreenDMD = (bool)control.Value; 
							break;
						case ProjectorCommand.BlueDmd: 
							_selectedProjector.BlueDMD = (bool)control.Value; 
							break;
						case ProjectorCommand.AspectRatio: 
							_selectedProjector.AspectRatio = (AspectRatio)control.Value; 
							break;
						case ProjectorCommand.HPosition: 
							_selectedProjector.HorzPosition = (int)control.Value; 
							break;
						case ProjectorCommand.VPosition: 
							_selectedProjector.VertPosition = (int)control.Value; 
							break;
						case ProjectorCommand.GeometryEngine: 
							_selectedProjector.GeometryEngine = (GeometryEngine)control.Value; 
							break;
						case ProjectorCommand.HKeyStone: 
							_selectedProjector.HorzKeystone = (int)control.Value; 
							break;
						case ProjectorCommand.VKeyStone: 
							_selectedProjector.VertKeystone = (int)control.Value; 
							break;
						case ProjectorCommand.PinBarrel: 
							_selectedProjector.PinBarrel = (int)control.Value; 
							break;
						// Each corner point is built from both of its X and Y controls, whichever
						// one fired, so changing only X still sends the current Y. The write then
						// uses the command of the control that fired.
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
							_selectedProjector.Rotation = (int)control.Value; 
							break;
						case ProjectorCommand.WarpSlot: 
							_selectedProjector.WarpSlot = (WarpSlot)control.Value; 
							break;
						case ProjectorCommand.Enable3D: 
							_selectedProjector.Enable3D = (bool)control.Value;
							break;
						// The stored multiplier is the control's enum value shifted up by one. For
						// example, a control value whose integer is 0 stores the FrameMultiplier3D
						// member whose integer is 1.
						case ProjectorCommand.FrameMultiplier3D: 							
							FrameMultiplier3D newMultiplier = (FrameMultiplier3D)control.Value;
							_selectedProjector.FrameMultiplier3D = (FrameMultiplier3D)((int)newMultiplier+1); 
							break;
						case ProjectorCommand.Format3D: 
							_selectedProjector.Format3D = (Format3D)control.Value; 
							break;
						case ProjectorCommand.DarkTime3D: 
							_selectedProjector.DarkTime3D = (DarkTime3D)control.Value; 
							break;
						case ProjectorCommand.SynchOffset3D: 
							_selectedProjector.SynchOffset3D = (int)control.Value; 
							break;
						case ProjectorCommand.SynchPolarity3D: 
							_selectedProjector.SynchPolarity3D = (SynchPolarity3D)control.Value; 
							break;
						case ProjectorCommand.Dominance3D: 
							_selectedProjector.Dominance3D = (Dominance3D)control.Value; 
							break;
						// Lamp2Mode and Lamp4Mode both set the same LampMode property.
						case ProjectorCommand.Lamp2Mode: 
						case ProjectorCommand.Lamp4Mode: 
							_selectedProjector.LampMode = (int)control.Value; 
							break;
						case ProjectorCommand.LampPower:
							// Ensure lamp can't go below the model's minimum otherwise projector will error
							// Do not change this value, the projector wont accept it
							int newPower = (int)control.Value;
							// Values below the floor are raised to it: 50 becomes 60 on
							// Lightning2D or Lightning3D and 85 on every other model, while 90
							// passes through unchanged.
							if (_selectedProjector.Information.ModelID == ModelType.Lightning2D || _selectedProjector.Information.ModelID == ModelType.Lightning3D)
								_selectedProjector.LampPower = Math.Max(newPower, 60);
							else
								_selectedProjector.LampPower = Math.Max(newPower, 85);
							break;
						case ProjectorCommand.Orientation: 
							_selectedProjector.Orientation = (Orientation)control.Value; 
							break;
						case ProjectorCommand.DviBoostEq: 
							_selectedProjector.DviBoostEq = (bool)control.Value; 
							break;
						case ProjectorCommand.DigitalColorSpace: 
							_selectedProjector.DigitalColorSpace = (DigitalColorSpace)control.Value; 
							break;
						case ProjectorCommand.DigitalRange: 
							_selectedProjector.DigitalRange = (DigitalRange)control.Value; 
							break;
						case ProjectorCommand.DviPort: 
							_selectedProjector.DviPort = (DviPort)control.Value; 
							break;
						case ProjectorCommand.ComponentColorSpace: 
							_selectedProjector.ComponentColorSpace = (ComponentColorSpace)control.Value; 
							break;
						case ProjectorCommand.ComponentSyncType: 
							_selectedProjector.ComponentSyncType = (ComponentSyncType)control.Value; 
							break;
						case ProjectorCommand.Stream3GSDI: 
							_selectedProjector.Stream3GSDI = (Stream3GSDI)control.Value; 
							break;
						// The model is assigned only when the value differs, but bSet stays true,
						// so the Shutter write is still queued either way.
						case ProjectorCommand.Shutter: 
							bool shutter = (bool)control.Value;
							if (shutter != _selectedProjector.Shutter)
								_selectedProjector.Shutter = shutter;
							break;
						// As with Shutter, Power is reassigned only on a real change, yet the
						// write to the projector happens every time.
						case ProjectorCommand.Power: 
							bool power = (bool)control.Value;
							if (power != _selectedProjector.Power)
								_selectedProjector.Power = power;
							break;
						case ProjectorCommand.Gamut: 
							_selectedProjector.GamutTable = (Gamut)control.Value; 
							break;
						case ProjectorCommand.FormatterPattern: 
							_selectedProjector.FormatterPattern = (FormatterPattern)control.Value; 
							break;
						case ProjectorCommand.Freeze: 
							_selectedProjector.Freeze = (bool)control.Value; 
							break;
							
						// Edge blend
						case ProjectorCommand.EdgeBlendLeft: 
							_selectedProjector.EdgeBlendL = (int)control.Value; 
							break;

						case ProjectorCommand.EdgeBlendTop: 
							_selectedProjector.EdgeBlendT = (int)control.Value; 
							break;

						case ProjectorCommand.EdgeBlendRight: 
							_selectedProjector.EdgeBlendR = (int)control.Value; 
							break;

						case ProjectorCommand.EdgeBlendBottom: 
							_selectedProjector.EdgeBlendB = (int)control.Value; 
							break;

						case ProjectorCommand.EdgeBlendBLUBottom: 
							_selectedProjector.EdgeBlendBluB = (int)control.Value; 
							break;

						case ProjectorCommand.EdgeBlendBLUBottomLeft: 
							_selectedProjector.EdgeBlendBluBL = (int)control.Value; 
							break;

						case ProjectorCommand.EdgeBlendBLUBottomRight: 
							_selectedProjector.EdgeBlendBluBR = (int)control.Value; 
							break;

						case ProjectorCommand.EdgeBlendBLUUnBlended: 
							_selectedProjector.EdgeBlendBluUnblended = (int)control.Value; 
							break;

						case ProjectorCommand.EdgeBlendBLUMiddleLeft: 
							_selectedProjector.EdgeBlendBluMiddleL = (int)control.Value; 
							break;

						case ProjectorCommand.EdgeBlendBLUMiddleRight: 
							_selectedProjector.EdgeBlendBluMiddleR = (int)control.Value; 
							break;

						case ProjectorCommand.EdgeBlendBLUTop: 
							_selectedProjector.EdgeBlendBluT = (int)control.Value; 
							break;

						case ProjectorCommand.EdgeBlendBLUTopLeft: 
							_selectedProjector.EdgeBlendBluTL = (int)control.Value; 
							break;

						case ProjectorCommand.EdgeBlendBLUTopRight: 
							_selectedProjector.EdgeBlendBluTR = (int)control.Value; 
							break;

						// The four reduced BLU points each pair an X and a Y command, and each
						// point is rebuilt from its two paramEBBLUR controls, as the corner cases
						// are.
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
							_selectedProjector.EdgeBlendBlending = (EdgeBlendBlending)control.Value; 
							break;
						case ProjectorCommand.Segmentation: 
							_selectedProjector.Segmentation = (bool)control.Value; 
							break;
						case ProjectorCommand.VGASamples: 
							_selectedProjector.VGASamples = (int)control.Value; 
							break;
						case ProjectorCommand.VGAPhase: 
							_selectedProjector.VGAPhase = (int)control.Value; 
							break;

						case ProjectorCommand.Overscan: 
							_selectedProjector.OverScan = (Overscan)control.Value; 
							break;

						case ProjectorCommand.PipInput: 
							_selectedProjector.PipInput = (PipInput)control.Value; 
							break;
						
						case ProjectorCommand.PipMode: 
							_selectedProjector.PipMode = (PipMode)control.Value; 
							break;
						
						case ProjectorCommand.PipSize: 
							_selectedProjector.PipSize = (PipSize)control.Value; 
							break;
						
						case ProjectorCommand.PipPosition: 
							_selectedProjector.PipPosition = (PipPosition)control.Value; 
							break;

						case ProjectorCommand.PipHPosition: 
							_selectedProjector.PipHposition = (int)control.Value; 
							break;
						
						case ProjectorCommand.PipVPosition: 
							_selectedProjector.PipVposition = (int)control.Value; 
							break;

						case ProjectorCommand.Detail: 
							_selectedProjector.Detail = (int)control.Value; 
							break;

						case ProjectorCommand.LumaSharpness: 
							_selectedProjector.LtiLevel = (LumaSharpness)control.Value; 
							break;

						case ProjectorCommand.ChromaSharpness: 
							_selectedProjector.CtiLevel = (ChromaSharpness)control.Value; 
							break;

						case ProjectorCommand.RecursiveNR: 
							_selectedProjector.TrnrLevel = (RecursiveNR)control.Value; 
							break;

						case ProjectorCommand.MosquitoNR: 
							_selectedProjector.MnrLevel = (MosquitoNR)control.Value; 
							break;

						case ProjectorCommand.CCSEnabled: 
							_selectedProjector.CcsEnabled = (bool)control.Value; 
							break;

						case ProjectorCommand.Latency: 
							_selectedProjector.Latency = (Latency)control.Value; 
							break;

						case ProjectorCommand.SCurvePower: 
							_selectedProjector.ScurvePower = (int)control.Value; 
							break;

						// Changing SystemConfig locks the view with "Rebooting..." using the same
						// interval, time stamp and Setup-panel disable as the factory reset.
						case ProjectorCommand.SystemConfig: 
							_selectedProjector.SystemConfig = (SystemConfig)control.Value; 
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
							_selectedProjector.SizePosistionEnable = (bool)control.Value;
							break;
							
						case ProjectorCommand.SizePosScope: 
							_selectedProjector.SizePositionScope = (SizePosScope)control.Value; 
							break;

						case ProjectorCommand.SizePosAspectLock: 
							_selectedProjector.SizePositionAspectLock = (bool)control.Value; 
							break;

						case ProjectorCommand.HSize: 
							_selectedProjector.HorzSize = (int)control.Value; 
							break;

						case ProjectorCommand.VSize: 
							_selectedProjector.VertSize = (int)control.Value; 
							break;

						case ProjectorCommand.BlankingEnable: 	
							_selectedProjector.EnableBlanking = (bool)control.Value;
							break;

						case ProjectorCommand.BlankingTop: 
							_selectedProjector.BlankingT = (int)control.Value; 
							break;

						case ProjectorCommand.BlankingBottom: 
							_selectedProjector.BlankingB = (int)control.Value; 
							break;
						case ProjectorCommand.BlankingLeft: 
							_selectedProjector.BlankingL = (int)control.Value; 
							break;
						case ProjectorCommand.BlankingRight: 
							_selectedProjector.BlankingR = (int)control.Value; 
							break;

						// IR
						case ProjectorCommand.IRAddress: 
							_selectedProjector.IrAddress = (int)control.Value; 
							break;

						case ProjectorCommand.CompensationMode: 
							_selectedProjector.CompensationMode = (CompensationMode)control.Value; 
							break;

						case ProjectorCommand.Compensation: 
							_selectedProjector.Compensation = (int)control.Value; 
							break;

						case ProjectorCommand.Conditioning: 
							_selectedProjector.Conditioning = (bool)control.Value; 
							break;


						// Unlisted parameters fall here, so a new ProjectorCommand needs its own
						// case before changes to it reach the projector.
						default: 
							bSet = false; 
							break;
					}
					
					// The write uses control.Parameter rather than a fixed command, so the paired
					// corner and BLU cases write whichever axis fired.
					if (bSet)
						_selectedProjector.BeginWriteParameter(control.Parameter);
				}
				catch (Exception ex)
				{ MessageBox.Show(this, ex.Message); }
			}
		}

		/// <summary>
		/// The edge-blend position and array-size controls only refresh the EdgeBlend pane here;
		/// the values reach the projector when buttonEBApplyDimensions_Clicked runs.
		/// </summary>
		void paramEBHPosition_ValueChanged(object sender, EventArgs e)
		{
			UpdateTaskPaneUI(CommandCategory.EdgeBlend);
		}

		void paramEBVPosition_ValueChanged(object sender, EventArgs e)
		{
			UpdateTaskPaneUI(CommandCategory.EdgeBlend);
		}
		
		void paramEBArrayHeight_ValueChanged(object sender, EventArgs e)
		{
			UpdateTaskPaneUI(CommandCategory.EdgeBlend);
		}
		
		void paramEBArrayWidth_ValueChanged(object sender, EventArgs e)
		{
			UpdateTaskPaneUI(CommandCategory.EdgeBlend);
		}

		/// <summary>
		/// Refreshes the Input pane and clears the projector's category cache before any warning is
		/// shown.
		/// </summary>
		internal void paramInput_ValueChanged(object sender, EventArgs e)
		{
			UpdateTaskPaneUI(CommandCategory.Input);
			
			_selectedProjector.ResetCategoryCache();
				
			// Display warnings when selecting certain inputs
			if (_selectedProjector.Is3DProjector)
			{
				// On 3D projectors, paramInput's value is read as Input3D. MainDVI, SubHDMI and
				// DualPipe show an information box but do not block the selection.
				Input3D input3d = (Input3D)paramInput.Value;
				if (input3d == Input3D.MainDVI || input3d == Input3D.SubHDMI || input3d == Input3D.DualPipe)
					MessageBox.Show("Warning: Edge blend and PIP mode are not available using this input.", "Input", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}

		/// <summary>
		/// These handlers only refresh the pane of the named category so that dependent controls
		/// match the new value; they send nothing themselves.
		/// </summary>
		internal void paramWarpMode_ValueChanged(object sender, EventArgs e)
		{
			UpdateTaskPaneUI(CommandCategory.Warp);
		}
		
		internal void paramSystemConfig_ValueChanged(object sender, EventArgs e)
		{
			UpdateTaskPaneUI(CommandCategory.SystemConfig);
		}
		
		internal void paramGamut_ValueChanged(object sender, EventArgs e)
		{
			UpdateTaskPaneUI(CommandCategory.Color);
		}
		
		internal void paramEBCurveType_ValueChanged(object sender, EventArgs e)
		{
			UpdateTaskPaneUI(CommandCategory.EdgeBlend);
		}

		/// <summary>
		/// Both size-position toggles refresh the SizePosition pane.
		/// </summary>
		void paramSizePosEnable_ValueChanged(object sender, EventArgs e)
		{
			UpdateTaskPaneUI(CommandCategory.SizePosition);
		}
		
		/// <summary>
		/// Lamp compensation mode changes refresh the Lamps pane.
		/// </summary>
		void paramLampCompMode_ValueChanged(object sender, EventArgs e)
		{
			UpdateTaskPaneUI(CommandCategory.Lamps);
		}

		void paramAspectLock_ValueChanged(object sender, EventArgs e)
		{
			UpdateTaskPaneUI(CommandCategory.SizePosition);
		}
	}
}
