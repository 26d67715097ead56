/*
 * Handles the task pane's button and parameter events for the selected projector, turning each
 * user action into commands or parameter writes. Lens buttons call SendCommand directly: a
 * MouseDown starts a movement, and a LensStop from MouseUp or a stop button ends it. Grouped
 * settings (array dimensions, LAN, control network, gamut tables) are first copied into properties
 * of _selectedProjector and then named in one BeginWriteParameter call. Paramater_ValueChanged
 * does the same for single ParameterControls by mapping each ProjectorCommand to a property. The
 * small ValueChanged handlers at the end only refresh the pane for one CommandCategory. Every
 * handler except Paramater_ValueChanged uses _selectedProjector without a null check, so a
 * projector must be selected before these controls are used.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Net;
using System.Windows.Forms;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Mercury9303D {

	public partial class TasksControl : UserControl, ITasksControl {

		/// <summary>
		/// Releasing the zoom button sends LensStop; zoom, focus and lens shift all end through
		/// this same command.
		/// </summary>
		private void buttonZoom_MouseUp(object sender, MouseEventArgs e) {

			_selectedProjector.SendCommand(ProjectorCommand.LensStop);

		}

		/// <summary>
		/// Focus moves only while the button is held: MouseDown starts it, and buttonFocus_MouseUp
		/// or buttonFocusStop_Click sends the LensStop that ends it.
		/// </summary>
		private void buttonFocusNear_MouseDown(object sender, MouseEventArgs e) {

			_selectedProjector.SendCommand(ProjectorCommand.FocusNear);

		}

		private void buttonFocusFar_MouseDown(object sender, MouseEventArgs e) {

			_selectedProjector.SendCommand(ProjectorCommand.FocusFar);

		}

		private void buttonFocusStop_Click(object sender, EventArgs e) {

			_selectedProjector.SendCommand(ProjectorCommand.LensStop);

		}

		private void buttonFocus_MouseUp(object sender, MouseEventArgs e) {

			_selectedProjector.SendCommand(ProjectorCommand.LensStop);

		}

		private void buttonZoomStop_Click(object sender, EventArgs e) {

			_selectedProjector.SendCommand(ProjectorCommand.LensStop);

		}

		/// <summary>
		/// Uses SendCommand, whereas buttonLensCalibrate_Click issues the same calibration through
		/// BeginSendCommand.
		/// </summary>
		private void buttonZoomCalibrate_Click(object sender, EventArgs e) {

			_selectedProjector.SendCommand(ProjectorCommand.CalibrateZoom);

		}

		private void buttonFocusCalibrate_Click(object sender, EventArgs e) {

			_selectedProjector.SendCommand(ProjectorCommand.CalibrateFocus);

		}

		/// <summary>
		/// A nudge moves by the fixed step _appSettings.LensNudgeSize per click, so no stop command
		/// follows it; the held moves below pass LensMoveSpeed instead.
		/// </summary>
		private void buttonNudgeUp_Click(object sender, EventArgs e) {

			_selectedProjector.SendCommand(ProjectorCommand.NudgeUp, _appSettings.LensNudgeSize);

		}

		private void buttonNudgeLeft_Click(object sender, EventArgs e) {

			_selectedProjector.SendCommand(ProjectorCommand.NudgeLeft, _appSettings.LensNudgeSize);

		}

		private void buttonNudgeRight_Click(object sender, EventArgs e) {

			_selectedProjector.SendCommand(ProjectorCommand.NudgeRight, _appSettings.LensNudgeSize);

		}

		private void buttonNudgeDown_Click(object sender, EventArgs e) {

			_selectedProjector.SendCommand(ProjectorCommand.NudgeDown, _appSettings.LensNudgeSize);

		}

		private void buttonLensCentre_Click(object sender, EventArgs e) {

			_selectedProjector.SendCommand(ProjectorCommand.LensCentre);

		}

		private void buttonLensStop_Click(object sender, EventArgs e) {

			_selectedProjector.SendCommand(ProjectorCommand.LensStop);

		}

		/// <summary>
		/// Starts a continuous shift at _appSettings.LensMoveSpeed that runs until the paired
		/// MouseUp handler or buttonLensMoveStop_Click sends LensStop.
		/// </summary>
		private void buttonLensUp_MouseDown(object sender, MouseEventArgs e) {

			_selectedProjector.SendCommand(ProjectorCommand.LensUp, _appSettings.LensMoveSpeed);

		}

		private void buttonLensLeft_MouseDown(object sender, MouseEventArgs e) {

			_selectedProjector.SendCommand(ProjectorCommand.LensLeft, _appSettings.LensMoveSpeed);

		}

		private void buttonLensRight_MouseDown(object sender, MouseEventArgs e) {

			_selectedProjector.SendCommand(ProjectorCommand.LensRight, _appSettings.LensMoveSpeed);

		}

		private void buttonLensDown_MouseDown(object sender, MouseEventArgs e) {

			_selectedProjector.SendCommand(ProjectorCommand.LensDown, _appSettings.LensMoveSpeed);

		}

		private void buttonLensMoveStop_Click(object sender, EventArgs e) {

			_selectedProjector.SendCommand(ProjectorCommand.LensStop);

		}

		/// <summary>
		/// Each direction button sends the same LensStop on release, so letting go of any of them
		/// halts whatever shift is running.
		/// </summary>
		private void buttonLensUp_MouseUp(object sender, MouseEventArgs e) {

			_selectedProjector.SendCommand(ProjectorCommand.LensStop);

		}

		private void buttonLensLeft_MouseUp(object sender, MouseEventArgs e) {

			_selectedProjector.SendCommand(ProjectorCommand.LensStop);

		}

		private void buttonLensRight_MouseUp(object sender, MouseEventArgs e) {

			_selectedProjector.SendCommand(ProjectorCommand.LensStop);

		}

		private void buttonLensDown_MouseUp(object sender, MouseEventArgs e) {

			_selectedProjector.SendCommand(ProjectorCommand.LensStop);

		}

		private void buttonLensSettings_Click(object sender, EventArgs e) {

			_appSettings.DisplayLensSettings();

		}

		/// <summary>
		/// Runs each calibration enabled in the app settings, in the order focus, zoom, then
		/// centre. If all three flags are false, nothing is sent. Each step is started with
		/// BeginSendCommand, so one click can issue up to three commands.
		/// </summary>
		private void buttonLensCalibrate_Click(object sender, EventArgs e) {

			if (_appSettings.LensCalibrateFocus) {

				_selectedProjector.BeginSendCommand(ProjectorCommand.CalibrateFocus);

			}

			if (_appSettings.LensCalibrateZoom) {

				_selectedProjector.BeginSendCommand(ProjectorCommand.CalibrateZoom);

			}

			if (_appSettings.LensCalibrateCentre) {

				_selectedProjector.BeginSendCommand(ProjectorCommand.LensCenter);

			}

		}

		private void buttonLensSave_Click(object sender, EventArgs e) {

			// The NumericUpDown's decimal value is cast to an int slot number, so 3 selects slot
			// 3. Save and recall read the same control, so a position saved under a number is
			// recalled by that number.
			int value = (int) nudLensMemory.Value;

			_selectedProjector.SendCommand(ProjectorCommand.LensSave, value);

		}

		private void buttonLensRecall_Click(object sender, EventArgs e) {

			int value = (int) nudLensMemory.Value;

			_selectedProjector.SendCommand(ProjectorCommand.LensRecall, value);

		}

		/// <summary>
		/// Only the array values that differ from the cached projector values are written. Each
		/// changed value is copied into _selectedProjector before its command is added, which keeps
		/// the cache and the batch in step. Example: if only the width goes from 2 to 3, commands
		/// holds just ArrayWidth.
		/// </summary>
		private void buttonEBApplyDimensions_Clicked(object sender, EventArgs e) {

			List<ProjectorCommand> commands = new List<ProjectorCommand>();

			if (_selectedProjector.ArrayHeight != paramEBArrayHeight.Value) {

				_selectedProjector.ArrayHeight = paramEBArrayHeight.Value;

				commands.Add(ProjectorCommand.ArrayHeight);
			}

			if (_selectedProjector.ArrayWidth != paramEBArrayWidth.Value) {

				_selectedProjector.ArrayWidth = paramEBArrayWidth.Value;

				commands.Add(ProjectorCommand.ArrayWidth);
			}

			if (_selectedProjector.ArrayHSet != paramEBHPosition.Value) {

				_selectedProjector.ArrayHSet = paramEBHPosition.Value;

				commands.Add(ProjectorCommand.ArrayHSet);
			}


			if (_selectedProjector.ArrayVSet != paramEBVPosition.Value) {

				_selectedProjector.ArrayVSet = paramEBVPosition.Value;

				commands.Add(ProjectorCommand.ArrayVSet);
			}

			// When nothing changed, the method sends nothing, not even the BlankLock pair.
			// Otherwise BlankLock "on" is sent before the batch is started and "off" after it.
			if (commands.Count > 0) {

				_selectedProjector.SendCommand(ProjectorCommand.BlankLock, "on");

				_selectedProjector.BeginWriteParameter(commands.ToArray());

				_selectedProjector.SendCommand(ProjectorCommand.BlankLock, "off");
			}

		}

		/// <summary>
		/// Both fields must parse as a four-part IPAddress before anything is stored. The first failure
		/// shows a warning and returns with the projector cache untouched. The parsed value is
		/// discarded and the raw text is stored. The addresses are checked even when DHCP is
		/// selected.
		/// </summary>
		private void buttonApplyLan_Clicked(object sender, EventArgs e) {

			IPAddress ip;

			if (!IPAddress.TryParse(paramLanIP.Value, out ip) || paramLanIP.Value.Split('.').Length != 4) {

				MessageBox.Show("Lan IP address is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);

				return;
			}

			if (!IPAddress.TryParse(paramLanSubnet.Value, out ip) || paramLanSubnet.Value.Split('.').Length != 4) {

				MessageBox.Show("Lan Subnet is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);

				return;
			}

			_selectedProjector.LanIP = paramLanIP.Value;

			_selectedProjector.LanSubnet = paramLanSubnet.Value;

			_selectedProjector.LanDHCP = paramLanDHCP.Value;

			// IP, subnet and DHCP are always written together as one three-command batch, even if
			// only one of them changed.
			ProjectorCommand[] commands = new ProjectorCommand[] { ProjectorCommand.LanIP, ProjectorCommand.LanSubnet, ProjectorCommand.LanDHCP };

			_selectedProjector.BeginWriteParameter(commands);

		}

		/// <summary>
		/// Follows the same validate, store, then write sequence as buttonApplyLan_Clicked, using
		/// the control network fields and commands.
		/// </summary>
		private void buttonApplyControl_Clicked(object sender, EventArgs e) {

			IPAddress ip;

			if (!IPAddress.TryParse(paramControlIP.Value, out ip)) {

				MessageBox.Show("Control IP address is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);

				return;
			}

			if (!IPAddress.TryParse(paramControlSubnet.Value, out ip)) {

				MessageBox.Show("Control Subnet is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);

				return;
			}

			_selectedProjector.ControlIP = paramControlIP.Value;

			_selectedProjector.ControlSubnet = paramControlSubnet.Value;

			_selectedProjector.ControlDHCP = paramControlDHCP.Value;

			ProjectorCommand[] commands = new ProjectorCommand[] { ProjectorCommand.ControlIP, ProjectorCommand.ControlSubnet, ProjectorCommand.ControlDHCP };

			_selectedProjector.BeginWriteParameter(commands);

		}

		/// <summary>
		/// Copies the eight spin-box values into Tcgd1Data at indices 0 to 7, in the order GX, GY,
		/// RX, RY, BX, BY, WX, WY of the control names. The whole set is then written with one
		/// TCGD1Data command. Each decimal is narrowed to float.
		/// </summary>
		private void btnSendTCGD1_Click(object sender, EventArgs e) {

			_selectedProjector.Tcgd1Data[0] = (float) nudTCGDGX1.Value;
			_selectedProjector.Tcgd1Data[1] = (float) nudTCGDGY1.Value;
			_selectedProjector.Tcgd1Data[2] = (float) nudTCGDRX1.Value;
			_selectedProjector.Tcgd1Data[3] = (float) nudTCGDRY1.Value;
			_selectedProjector.Tcgd1Data[4] = (float) nudTCGDBX1.Value;
			_selectedProjector.Tcgd1Data[5] = (float) nudTCGDBY1.Value;
			_selectedProjector.Tcgd1Data[6] = (float) nudTCGDWX1.Value;
			_selectedProjector.Tcgd1Data[7] = (float) nudTCGDWY1.Value;

			_selectedProjector.BeginWriteParameter(ProjectorCommand.TCGD1Data);

		}

		/// <summary>
		/// Mirrors btnSendTCGD1_Click for the second table and likewise asks for no confirmation.
		/// </summary>
		private void btnSendTCGD2_Click(object sender, EventArgs e) {

			_selectedProjector.Tcgd2Data[0] = (float) nudTCGDGX2.Value;
			_selectedProjector.Tcgd2Data[1] = (float) nudTCGDGY2.Value;
			_selectedProjector.Tcgd2Data[2] = (float) nudTCGDRX2.Value;
			_selectedProjector.Tcgd2Data[3] = (float) nudTCGDRY2.Value;
			_selectedProjector.Tcgd2Data[4] = (float) nudTCGDBX2.Value;
			_selectedProjector.Tcgd2Data[5] = (float) nudTCGDBY2.Value;
			_selectedProjector.Tcgd2Data[6] = (float) nudTCGDWX2.Value;
			_selectedProjector.Tcgd2Data[7] = (float) nudTCGDWY2.Value;


			_selectedProjector.BeginWriteParameter(ProjectorCommand.TCGD2Data);

		}

		private void btnSendMCGD_Click(object sender, EventArgs e) {

			// Unlike the TCGD handlers, MCGD changes need an explicit Yes; any other answer
			// returns before McgdData is touched.
			if (MessageBox.Show("Are you sure you want to modify the MCGD for this projector?", "Modify MCGD", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes) {

				return;

			}

			_selectedProjector.McgdData[0] = (float) nudMCGDGX.Value;
			_selectedProjector.McgdData[1] = (float) nudMCGDGY.Value;
			_selectedProjector.McgdData[2] = (float) nudMCGDRX.Value;
			_selectedProjector.McgdData[3] = (float) nudMCGDRY.Value;
			_selectedProjector.McgdData[4] = (float) nudMCGDBX.Value;
			_selectedProjector.McgdData[5] = (float) nudMCGDBY.Value;
			_selectedProjector.McgdData[6] = (float) nudMCGDWX.Value;
			_selectedProjector.McgdData[7] = (float) nudMCGDWY.Value;

			_selectedProjector.BeginWriteParameter(ProjectorCommand.MCGDData);

		}

		private void buttonResetDefaults_Clicked(object sender, EventArgs e) {

			// Only Yes starts the reset; No and Cancel both leave everything unchanged.
			if (MessageBox.Show("Proceed to reset projector factory defaults, are you sure?", "Reset Defaults", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Information) == DialogResult.Yes) {

				// The view gets a busy text, a lock, LockInterval 40 and a fresh TimeStamp before
				// the reset command is started. The SystemConfig case in Paramater_ValueChanged
				// uses the same four settings.
				_selectedView.BusyText = "Factory Reset...";

				_selectedView.Locked = true;

				_selectedView.LockInterval = 40;

				_selectedView.TimeStamp = DateTime.Now;

				// The selected panel is disabled only while the Setup category is showing; other
				// categories stay usable.
				if (_selectedcategory == CommandCategory.Setup) {

					panelGroupContainer.SelectedPanel.Enabled = false;

				}

				_selectedProjector.BeginSendCommand(ProjectorCommand.FactoryReset);

			}

		}

		/// <summary>
		/// Shared ValueChanged handler for the ParameterControls. It stores the new value in the
		/// matching _selectedProjector property and then writes that one parameter with
		/// BeginWriteParameter. Changes that arrive while _internalChanging is true, or with no
		/// projector selected, are ignored and nothing is written.
		/// </summary>
		private void Paramater_ValueChanged(object sender, EventArgs e) {

			if (_internalChanging) {

				return;

			}

			if (_selectedProjector != null) {

				// matched stays true for every listed command and only the default case clears it,
				// so an unlisted parameter stores nothing and writes nothing.
				bool matched = true;

				Controls.ParameterControl param = sender as Controls.ParameterControl;
				// Any exception in the switch, such as a cast of param.Value to a type it does not
				// hold, is shown by the catch. In that case no write is started for this
				// change. A sender that is not a ParameterControl leaves param null and ends the
				// same way.
				try {

					switch (param.Parameter) {

						// Both input commands set the single Input property; the write below sends
						// whichever of the two commands the control carries.
						case ProjectorCommand.Input2D:
						case ProjectorCommand.Input3D:
							_selectedProjector.Input = (int) param.Value;
							break;
						case ProjectorCommand.TestPattern:
							_selectedProjector.TestPattern = (TestPattern) param.Value;
							break;
						case ProjectorCommand.Brightness:
							_selectedProjector.Brightness = (int) param.Value;
							break;
						case ProjectorCommand.Contrast:
							_selectedProjector.Contrast = (int) param.Value;
							break;
						case ProjectorCommand.Gamma:
							_selectedProjector.Gamma = (Gamma) param.Value;
							break;
						case ProjectorCommand.Hue:
							_selectedProjector.Hue = (int) param.Value;
							break;
						case ProjectorCommand.Saturation:
							_selectedProjector.Saturation = (int) param.Value;
							break;
						case ProjectorCommand.BlackLevelOffset:
							_selectedProjector.BlackLevelOffset = (BlackLevelOffset) param.Value;
							break;
						case ProjectorCommand.Sharpness:
							_selectedProjector.Sharpness = (int) param.Value;
							break;
						case ProjectorCommand.ColorTemp:
							_selectedProjector.ColorTemp = (ColorTemp) param.Value;
							break;
						case ProjectorCommand.RedLift:
							_selectedProjector.RedLift = (int) param.Value;
							break;
						case ProjectorCommand.GreenLift:
							_selectedProjector.GreenLift = (int) param.Value;
							break;
						case ProjectorCommand.BlueLift:
							_selectedProjector.BlueLift = (int) param.Value;
							break;
						case ProjectorCommand.RedGain:
							_selectedProjector.RedGain = (int) param.Value;
							break;
						case ProjectorCommand.GreenGain:
							_selectedProjector.GreenGain = (int) param.Value;
							break;
						case ProjectorCommand.BlueGain:
							_selectedProjector.BlueGain = (int) param.Value;
							break;
						case ProjectorCommand.RedDmd:
							_selectedProjector.RedDMD = (bool) param.Value;
							break;
						case ProjectorCommand.GreenDmd:
							_selectedProjector.GreenDMD = (bool) param.Value;
							break;
						case ProjectorCommand.BlueDmd:
							_selectedProjector.BlueDMD = (bool) param.Value;
							break;
						case ProjectorCommand.AspectRatio:
							_selectedProjector.AspectRatio = (AspectRatio) param.Value;
							break;
						case ProjectorCommand.HPosition:
							_selectedProjector.HorzPosition = (int) param.Value;
							break;
						case ProjectorCommand.VPosition:
							_selectedProjector.VertPosition = (int) param.Value;
							break;
						case ProjectorCommand.GeometryEngine:
							_selectedProjector.GeometryEngine = (Warp.GeometryEngine) param.Value;
							break;
						case ProjectorCommand.HKeyStone:
							_selectedProjector.HorzKeystone = (int) param.Value;
							break;
						case ProjectorCommand.VKeyStone:
							_selectedProjector.VertKeystone = (int) param.Value;
							break;
						case ProjectorCommand.PinBarrel:
							_selectedProjector.PinBarrel = (int) param.Value;
							break;
						// A corner point is rebuilt from both its X and Y controls whenever either
						// one changes, so an edit to one axis keeps the other at its current
						// control value.
						case ProjectorCommand.Corner4ULX:
						case ProjectorCommand.Corner4ULY:
							_selectedProjector.Corner4UL = new Point(param4CornerULX.Value, param4CornerULY.Value);
							break;
						case ProjectorCommand.Corner4URX:
						case ProjectorCommand.Corner4URY: {
								_selectedProjector.Corner4UR = new Point(param4CornerURX.Value, param4CornerURY.Value);
								break;
							}
						case ProjectorCommand.Corner4LLX:
						case ProjectorCommand.Corner4LLY: {
								_selectedProjector.Corner4LL = new Point(param4CornerLLX.Value, param4CornerLLY.Value);
								break;
							}
						case ProjectorCommand.Corner4LRX:
						case ProjectorCommand.Corner4LRY: {
								_selectedProjector.Corner4LR = new Point(param4CornerLRX.Value, param4CornerLRY.Value);
								break;
							}
						case ProjectorCommand.Rotation:
							_selectedProjector.Rotation = (int) param.Value;
							break;
						case ProjectorCommand.WarpSlot:
							_selectedProjector.WarpSlot = (Warp.WarpSlot) param.Value;
							break;
						case ProjectorCommand.Enable3D:
							_selectedProjector.Enable3D = (bool) param.Value;
							break;
						// The control value is one below the value stored in the property, so 1 is
						// added before storing. Example: a control value whose int is 0 is stored
						// as FrameMultiplier3D 1.
						case ProjectorCommand.FrameMultiplier3D: {
								FrameMultiplier3D fm3d = (FrameMultiplier3D) param.Value;
								_selectedProjector.FrameMultiplier3D = (FrameMultiplier3D) ((int) fm3d + 1);
								break;
							}
						case ProjectorCommand.Format3D:
							_selectedProjector.Format3D = (Format3D) param.Value;
							break;
						case ProjectorCommand.DarkTime3D:
							_selectedProjector.DarkTime3D = (DarkTime3D) param.Value;
							break;
						case ProjectorCommand.SynchOffset3D:
							_selectedProjector.SynchOffset3D = (int) param.Value;
							break;
						case ProjectorCommand.SynchPolarity3D:
							_selectedProjector.SynchPolarity3D = (SynchPolarity3D) param.Value;
							break;
						case ProjectorCommand.Dominance3D:
							_selectedProjector.Dominance3D = (Dominance3D) param.Value;
							break;
						// Both lamp-mode commands share the one LampMode property.
						case ProjectorCommand.Lamp2Mode:
						case ProjectorCommand.Lamp4Mode: {
								_selectedProjector.LampMode = (int) param.Value;
								break;
							}
						// The requested power is raised to a floor that depends on the model: 60
						// for Lightning2D and Lightning3D, 85 for all others. Example: a request
						// of 50 is stored as 60 on a Lightning3D and as 85 on any other model,
						// while 90 stays 90 everywhere.
						case ProjectorCommand.LampPower: {
								int power1 = (int) param.Value;
								if (_selectedProjector.Information.ModelID == ModelType.Lightning2D || _selectedProjector.Information.ModelID == ModelType.Lightning3D) {
									_selectedProjector.LampPower = Math.Max(power1, 60);
								} else {
									_selectedProjector.LampPower = Math.Max(power1, 85);
								}
								break;
							}
						case ProjectorCommand.Orientation:
							_selectedProjector.Orientation = (Orientation) param.Value;
							break;
						case ProjectorCommand.DviBoostEq:
							_selectedProjector.DviBoostEq = (bool) param.Value;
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
						// The property is assigned only when the value differs from the cached
						// one. matched stays true, so BeginWriteParameter still runs for an
						// unchanged value; Power below works the same way.
						case ProjectorCommand.Shutter: {
								bool value = (bool) param.Value;
								if (value != _selectedProjector.Shutter) {
									_selectedProjector.Shutter = value;
								}
								break;
							}
						case ProjectorCommand.Power: {
								bool value = (bool) param.Value;

								if (value != _selectedProjector.Power) {
									_selectedProjector.Power = value;
								}
								break;
							}
						// The Gamut command is stored in GamutTable, a property whose name differs
						// from its command.
						case ProjectorCommand.Gamut:
							_selectedProjector.GamutTable = (Gamut) param.Value;
							break;
						case ProjectorCommand.FormatterPattern:
							_selectedProjector.FormatterPattern = (FormatterPattern) param.Value;
							break;
						case ProjectorCommand.Freeze:
							_selectedProjector.Freeze = (bool) param.Value;
							break;
						case ProjectorCommand.EdgeBlendLeft:
							_selectedProjector.EdgeBlendL = (int) param.Value;
							break;
						case ProjectorCommand.EdgeBlendTop:
							_selectedProjector.EdgeBlendT = (int) param.Value;
							break;
						case ProjectorCommand.EdgeBlendRight:
							_selectedProjector.EdgeBlendR = (int) param.Value;
							break;
						case ProjectorCommand.EdgeBlendBottom:
							_selectedProjector.EdgeBlendB = (int) param.Value;
							break;
						case ProjectorCommand.EdgeBlendBLUBottom:
							_selectedProjector.EdgeBlendBluB = (int) param.Value;
							break;
						case ProjectorCommand.EdgeBlendBLUBottomLeft:
							_selectedProjector.EdgeBlendBluBL = (int) param.Value;
							break;
						case ProjectorCommand.EdgeBlendBLUBottomRight:
							_selectedProjector.EdgeBlendBluBR = (int) param.Value;
							break;
						case ProjectorCommand.EdgeBlendBLUUnBlended:
							_selectedProjector.EdgeBlendBluUnblended = (int) param.Value;
							break;
						case ProjectorCommand.EdgeBlendBLUMiddleLeft:
							_selectedProjector.EdgeBlendBluMiddleL = (int) param.Value;
							break;
						case ProjectorCommand.EdgeBlendBLUMiddleRight:
							_selectedProjector.EdgeBlendBluMiddleR = (int) param.Value;
							break;
						case ProjectorCommand.EdgeBlendBLUTop:
							_selectedProjector.EdgeBlendBluT = (int) param.Value;
							break;
						case ProjectorCommand.EdgeBlendBLUTopLeft:
							_selectedProjector.EdgeBlendBluTL = (int) param.Value;
							break;
						case ProjectorCommand.EdgeBlendBLUTopRight:
							_selectedProjector.EdgeBlendBluTR = (int) param.Value;
							break;
						// As with the corner points, each reduced blend point is rebuilt from its
						// X and Y controls whenever either one changes.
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
							_selectedProjector.Segmentation = (bool) param.Value;
							break;
						case ProjectorCommand.VGASamples:
							_selectedProjector.VGASamples = (int) param.Value;
							break;
						case ProjectorCommand.VGAPhase:
							_selectedProjector.VGAPhase = (int) param.Value;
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
							_selectedProjector.PipHposition = (int) param.Value;
							break;
						case ProjectorCommand.PipVPosition:
							_selectedProjector.PipVposition = (int) param.Value;
							break;
						case ProjectorCommand.Detail:
							_selectedProjector.Detail = (int) param.Value;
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
							_selectedProjector.CcsEnabled = (bool) param.Value;
							break;
						case ProjectorCommand.Latency:
							_selectedProjector.Latency = (Latency) param.Value;
							break;
						case ProjectorCommand.SCurvePower:
							_selectedProjector.ScurvePower = (int) param.Value;
							break;
						// Stores the new configuration and locks the view with the text
						// "Rebooting...", using the same LockInterval 40 and timestamp as the
						// factory reset. The Setup panel is disabled only when Setup is the
						// category shown.
						case ProjectorCommand.SystemConfig:
							_selectedProjector.SystemConfig = (SystemConfig) param.Value;
							_selectedView.BusyText = "Rebooting...";
							_selectedView.Locked = true;
							_selectedView.LockInterval = 40;
							_selectedView.TimeStamp = DateTime.Now;
							if (_selectedcategory == CommandCategory.Setup) {
								panelGroupContainer.SelectedPanel.Enabled = false;
							}

							break;
						case ProjectorCommand.SizePosEnable:
							_selectedProjector.SizePosistionEnable = (bool) param.Value;
							break;
						case ProjectorCommand.SizePosScope:
							_selectedProjector.SizePositionScope = (SizePosScope) param.Value;
							break;
						case ProjectorCommand.SizePosAspectLock:
							_selectedProjector.SizePositionAspectLock = (bool) param.Value;
							break;
						case ProjectorCommand.HSize:
							_selectedProjector.HorzSize = (int) param.Value;
							break;
						case ProjectorCommand.VSize:
							_selectedProjector.VertSize = (int) param.Value;
							break;
						case ProjectorCommand.BlankingEnable:
							_selectedProjector.EnableBlanking = (bool) param.Value;
							break;
						case ProjectorCommand.BlankingTop:
							_selectedProjector.BlankingT = (int) param.Value;
							break;
						case ProjectorCommand.BlankingBottom:
							_selectedProjector.BlankingB = (int) param.Value;
							break;
						case ProjectorCommand.BlankingLeft:
							_selectedProjector.BlankingL = (int) param.Value;
							break;
						case ProjectorCommand.BlankingRight:
							_selectedProjector.BlankingR = (int) param.Value;
							break;
						case ProjectorCommand.IRAddress:
							_selectedProjector.IrAddress = (int) param.Value;
							break;
						case ProjectorCommand.CompensationMode:
							_selectedProjector.CompensationMode = (CompensationMode) param.Value;
							break;
						case ProjectorCommand.Compensation:
							_selectedProjector.Compensation = (int) param.Value;
							break;
						case ProjectorCommand.Conditioning:
							_selectedProjector.Conditioning = (bool) param.Value;
							break;
						default:
							matched = false;
							break;
					}

					// One parameter write per change. The command sent is param.Parameter, so for
					// paired X/Y or 2D/3D cases it is whichever member of the pair raised the
					// event.
					if (matched) {
						_selectedProjector.BeginWriteParameter(param.Parameter);
					}

				}
				catch (Exception ex) {
					MessageBox.Show(this, ex.Message);
				}
			}

		}

		/// <summary>
		/// These four handlers refresh the EdgeBlend pane; the array values themselves reach the
		/// projector through buttonEBApplyDimensions_Clicked.
		/// </summary>
		private void paramEBHPosition_ValueChanged(object sender, EventArgs e) {

			UpdateTaskPaneUI(CommandCategory.EdgeBlend);

		}

		private void paramEBVPosition_ValueChanged(object sender, EventArgs e) {

			UpdateTaskPaneUI(CommandCategory.EdgeBlend);

		}

		private void paramEBArrayHeight_ValueChanged(object sender, EventArgs e) {

			UpdateTaskPaneUI(CommandCategory.EdgeBlend);

		}

		private void paramEBArrayWidth_ValueChanged(object sender, EventArgs e) {

			UpdateTaskPaneUI(CommandCategory.EdgeBlend);

		}

		/// <summary>
		/// Refreshes the Input pane, clears the projector's category cache, and then, on 3D
		/// projectors only, reads paramInput as an Input3D.
		/// </summary>
		internal void paramInput_ValueChanged(object sender, EventArgs e) {

			UpdateTaskPaneUI(CommandCategory.Input);

			_selectedProjector.ResetCategoryCache();

			if (_selectedProjector.Is3DProjector) {

				Input3D input = (Input3D) paramInput.Value;

				// Three inputs raise an informational warning. The chosen input is kept, and the
				// other inputs show no message.
				switch (input) {
					case Input3D.MainDVI:
					case Input3D.SubHDMI:
					case Input3D.DualPipe:
						MessageBox.Show("Warning: Edge blend and PIP mode are not available using this input.", "Input", MessageBoxButtons.OK, MessageBoxIcon.Information);
						break;
				}
			}
		}

		/// <summary>
		/// Each handler from here to the end only refreshes the task pane for its one
		/// CommandCategory when its control changes.
		/// </summary>
		internal void paramWarpMode_ValueChanged(object sender, EventArgs e) {

			UpdateTaskPaneUI(CommandCategory.Warp);

		}

		internal void paramSystemConfig_ValueChanged(object sender, EventArgs e) {

			UpdateTaskPaneUI(CommandCategory.SystemConfig);

		}

		internal void paramGamut_ValueChanged(object sender, EventArgs e) {

			UpdateTaskPaneUI(CommandCategory.Color);

		}

		internal void paramEBCurveType_ValueChanged(object sender, EventArgs e) {

			UpdateTaskPaneUI(CommandCategory.EdgeBlend);

		}

		private void paramSizePosEnable_ValueChanged(object sender, EventArgs e) {

			UpdateTaskPaneUI(CommandCategory.SizePosition);

		}

		/// <summary>
		/// A change of lamp compensation mode refreshes the Lamps pane.
		/// </summary>
		private void paramLampCompMode_ValueChanged(object sender, EventArgs e) {

			UpdateTaskPaneUI(CommandCategory.Lamps);

		}

		private void paramAspectLock_ValueChanged(object sender, EventArgs e) {

			UpdateTaskPaneUI(CommandCategory.SizePosition);

		}

		/// <summary>
		/// A change of PIP mode refreshes the PIP pane.
		/// </summary>
		private void paramPIPMode_ValueChanged(object sender, EventArgs e) {

			UpdateTaskPaneUI(CommandCategory.PIP);

		}

	}
}
