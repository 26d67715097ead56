/*
 * Event handlers that turn operator actions on the task panes into projector commands on
 * _selectedProjector. Lens motion starts on MouseDown and ends with LensStop on MouseUp or a stop
 * click, with nudge step size and move speed taken from _appSettings. Single parameter edits all
 * pass through Paramater_ValueChanged, which copies the control's value into the matching
 * projector property and then writes that one command. Group buttons (edge blend array, LAN,
 * control network, colour data) set several properties first and then write them in one
 * BeginWriteParameter call. The remaining ValueChanged handlers only rebuild a pane through
 * UpdateTaskPaneUI and send nothing.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using DRATEREX.Controls;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Titan3303DPortrait
{
    public partial class TasksControl
    {
		/// <summary>
		/// Releasing the zoom button sends LensStop, the same stop used for focus and shift, so
		/// zoom runs only while the button is held down.
		/// </summary>
		void buttonZoom_MouseUp(object sender, MouseEventArgs e)
		{
			_selectedProjector.SendCommand(ProjectorCommand.LensStop);
		}

		/// <summary>
		/// Focus is press-and-hold: MouseDown starts the drive and buttonFocus_MouseUp sends
		/// LensStop, so both events must stay wired or the lens keeps moving.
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
		/// An explicit stop for focus, sent even if the mouse-up stop was already sent; repeating
		/// LensStop is the only effect.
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
		/// Calibration is sent at once with SendCommand, unlike buttonLensCalibrate_Click, which
		/// uses BeginSendCommand.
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
        /// Each nudge is one step whose size comes from _appSettings.LensNudgeSize, so there is no
        /// stop event to pair with it, unlike the held LensUp/LensDown group.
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

        /// <summary>
        /// Sends the centre command with no argument; the lens calibration handler sends LensCenter
        /// instead when its centre flag is set.
        /// </summary>
        void buttonLensCentre_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensCentre);
        }

        void buttonLensStop_Click(object sender, EventArgs e)
		{
			_selectedProjector.SendCommand(ProjectorCommand.LensStop);
		}

        /// <summary>
        /// Held lens shift runs at _appSettings.LensMoveSpeed until the matching MouseUp handler
        /// below sends LensStop.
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

        /// <summary>
        /// A manual stop for lens shift, in case a MouseUp was lost, for example when the pointer
        /// leaves the button before release.
        /// </summary>
        void buttonLensMoveStop_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        /// <summary>
        /// Each direction has its own MouseUp that sends the same LensStop, so stopping does not
        /// depend on which direction was moving.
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
        /// The lens settings live in _appSettings, which the handlers in this file read for nudge
        /// size, move speed and the calibration flags.
        /// </summary>
        void buttonLensSettings_Click(object sender, EventArgs e)
        {
            _appSettings.DisplayLensSettings();
        }

        /// <summary>
        /// Sends up to three commands, always in the order focus, zoom, centre, and each only if
        /// its flag in _appSettings is true; with all three flags off the click sends nothing.
        /// </summary>
        void buttonLensCalibrate_Click(object sender, EventArgs e)
        {   
            if (_appSettings.LensCalibrateFocus)
                _selectedProjector.BeginSendCommand(ProjectorCommand.CalibrateFocus);

            if (_appSettings.LensCalibrateZoom)
                _selectedProjector.BeginSendCommand(ProjectorCommand.CalibrateZoom);
                
            if (_appSettings.LensCalibrateCentre)
                _selectedProjector.BeginSendCommand(ProjectorCommand.LensCenter);
        }

        /// <summary>
        /// The memory slot is nudLensMemory's decimal value cast to int, which drops any fraction.
        /// Save and recall read the same control, so recalling slot 3 after saving slot 3 returns
        /// to that position.
        /// </summary>
        void buttonLensSave_Click(object sender, EventArgs e)
        {
            int index = (int)nudLensMemory.Value;
            _selectedProjector.SendCommand(ProjectorCommand.LensSave, index);
        }

        void buttonLensRecall_Click(object sender, EventArgs e)
        {
            int index = (int)nudLensMemory.Value;
            _selectedProjector.SendCommand(ProjectorCommand.LensRecall, index);
        }

		/// <summary>
		/// Compares each of the four array values with what the projector object already holds and
		/// queues only the ones that differ. Example: the projector holds width 2, the control
		/// shows 3 and the other three match, so commands is [ArrayWidth] and only ArrayWidth is
		/// written.
		/// </summary>
		void buttonEBApplyDimensions_Clicked(object sender, EventArgs e)
		{
			List<ProjectorCommand> commands = new List<ProjectorCommand>();

			// The property is updated before its command is queued, because BeginWriteParameter is
			// given only the command and the value has to be in place already.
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

			// With no changes nothing is sent, not even the blank lock. Otherwise BlankLock "on"
			// is sent first, then the queued writes, then BlankLock "off", in that order on every
			// call.
			if (commands.Count > 0)
			{
                _selectedProjector.SendCommand(ProjectorCommand.BlankLock, @"on");
                _selectedProjector.BeginWriteParameter(commands.ToArray());
                _selectedProjector.SendCommand(ProjectorCommand.BlankLock, @"off");
			}
		}

		/// <summary>
		/// The IP and the subnet must both parse with IPAddress.TryParse. The first failure shows a
		/// message and returns before any property is set, so a bad entry leaves the projector
		/// object and the device as they were.
		/// </summary>
		void buttonApplyLan_Clicked(object sender, EventArgs e)
		{
			//Validate IP Address.
			System.Net.IPAddress value;
			if (!System.Net.IPAddress.TryParse(paramLanIP.Value, out value) || paramLanIP.Value.Split('.').Length != 4)
			{
                MessageBox.Show("Lan IP address is invalid, please re-enter.", @"Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
			}

			if (!System.Net.IPAddress.TryParse(paramLanSubnet.Value, out value) || paramLanSubnet.Value.Split('.').Length != 4)
			{
                MessageBox.Show("Lan Subnet is invalid, please re-enter.", @"Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
			}

			// All three LAN values, DHCP included, are set and written together even if only one
			// changed, so the device always receives a consistent set.
			_selectedProjector.LanIP = paramLanIP.Value;
			_selectedProjector.LanSubnet = paramLanSubnet.Value;
			_selectedProjector.LanDHCP = paramLanDHCP.Value;

			ProjectorCommand[] commands = new ProjectorCommand[]{
				ProjectorCommand.LanIP,
				ProjectorCommand.LanSubnet,
				ProjectorCommand.LanDHCP
			};

			_selectedProjector.BeginWriteParameter(commands);
		}

		/// <summary>
		/// Same check-then-write sequence as the LAN button, applied to the control port's IP,
		/// subnet and DHCP values.
		/// </summary>
		void buttonApplyControl_Clicked(object sender, EventArgs e)
		{
			//Validate IP Address.
			System.Net.IPAddress value;
			if (!System.Net.IPAddress.TryParse(paramControlIP.Value, out value))
			{
				MessageBox.Show("Control IP address is invalid, please re-enter.", @"Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
			}

			if (!System.Net.IPAddress.TryParse(paramControlSubnet.Value, out value))
			{
                MessageBox.Show("Control Subnet is invalid, please re-enter.", @"Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
			}

			_selectedProjector.ControlIP = paramControlIP.Value;
			_selectedProjector.ControlSubnet = paramControlSubnet.Value;
			_selectedProjector.ControlDHCP = paramControlDHCP.Value;

			ProjectorCommand[] commands = new ProjectorCommand[]{
				ProjectorCommand.ControlIP,
				ProjectorCommand.ControlSubnet,
				ProjectorCommand.ControlDHCP
			};

			_selectedProjector.BeginWriteParameter(commands);
		}

		/// <summary>
		/// Fills eight floats in the fixed order green x,y, red x,y, blue x,y, white x,y at indices
		/// 0 to 7, casting each decimal to float. Tcgd1Data must hold at least eight elements, and
		/// the whole array goes out in one TCGD1Data write.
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
		/// Same index layout as TCGD1, written to Tcgd2Data and sent as TCGD2Data.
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
		/// Asks for confirmation before changing McgdData. Only Yes copies the eight values and
		/// writes them; No leaves the array and the projector unchanged.
		/// </summary>
		private void btnSendMCGD_Click(object sender, EventArgs e)
		{
			DialogResult result = MessageBox.Show("Are you sure you want to modify the MCGD for this projector?", "Modify MCGD", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

			if (result == System.Windows.Forms.DialogResult.Yes)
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

		void buttonResetDefaults_Clicked(object sender, EventArgs e)
		{
            // The dialog has Yes, No and Cancel, but only Yes proceeds; No and Cancel both return
            // with nothing sent.
            DialogResult result = MessageBox.Show("Proceed to reset projector factory defaults, are you sure?", "Reset Defaults", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Information);

			if (result == System.Windows.Forms.DialogResult.Yes)
			{
				// The view is locked and time-stamped before the reset is sent, so the busy state
				// with its 40 LockInterval is showing while the projector resets.
				_selectedView.BusyText = "Factory Reset...";
				_selectedView.Locked = true;
				_selectedView.LockInterval = 40;
				_selectedView.TimeStamp = DateTime.Now;

				// The open panel is disabled only when the Setup category is selected; other
				// panels are left enabled.
				if (_selectedcategory == CommandCategory.Setup)
					panelGroupContainer.SelectedPanel.Enabled = false;

				_selectedProjector.BeginSendCommand(ProjectorCommand.FactoryReset);
			}
		}

		/// <summary>
		/// Shared handler for the parameter controls. The switch on ctrl.Parameter picks the
		/// projector property, casts ctrl.Value to that property's type and assigns it, then writes
		/// the same command. Any exception from a cast, setter or write lands in the catch, which
		/// shows it in a message box.
		/// </summary>
		private void Paramater_ValueChanged(object sender, System.EventArgs e)
		{
			// While _internalChanging is set, value changes are ignored here, so setting controls
			// from code does not send anything back to the projector.
			if (_internalChanging)
				return;

			// With no projector selected, the edit changes nothing.
			if (_selectedProjector != null)
			{
				bool isvalid = true;
				// The as-cast gives null for a sender that is not a ParameterControl; reading
				// ctrl.Parameter then throws, and the catch below shows it.
				ParameterControl ctrl = sender as ParameterControl;

				try
				{
					// Each cast must match the boxed type in ctrl.Value; a mismatch throws
					// InvalidCastException before the write, so nothing is sent for that edit.
					switch (ctrl.Parameter)
					{
                        // The 2D and 3D input controls both set Input. The write uses
                        // ctrl.Parameter, so the command that raised the event is the one sent.
                        case ProjectorCommand.Input2D:
                        case ProjectorCommand.Input3D:
                            _selectedProjector.Input = (int)ctrl.Value;
                            break;
						case ProjectorCommand.TestPattern:
							_selectedProjector.TestPattern = (TestPattern)ctrl.Value;
							break;
						case ProjectorCommand.Brightness:
							_selectedProjector.Brightness = (int)ctrl.Value;
							break;
						case ProjectorCommand.Contrast:
							_selectedProjector.Contrast = (int)ctrl.Value;
							break;
						case ProjectorCommand.Gamma:
							_selectedProjector.Gamma = (Gamma)ctrl.Value;
							break;
						case ProjectorCommand.Hue:
							_selectedProjector.Hue = (int)ctrl.Value;
							break;
						case ProjectorCommand.Saturation:
							_selectedProjector.Saturation = (int)ctrl.Value;
							break;
						case ProjectorCommand.BlackLevelOffset:
							_selectedProjector.BlackLevelOffset = (BlackLevelOffset)ctrl.Value;
							break;
						case ProjectorCommand.Sharpness:
							_selectedProjector.Sharpness = (int)ctrl.Value;
							break;
						case ProjectorCommand.ColorTemp:
							_selectedProjector.ColorTemp = (ColorTemp)ctrl.Value;
							break;
						case ProjectorCommand.RedLift:
							_selectedProjector.RedLift = (int)ctrl.Value;
							break;
						case ProjectorCommand.GreenLift:
							_selectedProjector.GreenLift = (int)ctrl.Value;
							break;
						case ProjectorCommand.BlueLift:
							_selectedProjector.BlueLift = (int)ctrl.Value;
							break;
						case ProjectorCommand.RedGain:
							_selectedProjector.RedGain = (int)ctrl.Value;
							break;
						case ProjectorCommand.GreenGain:
							_selectedProjector.GreenGain = (int)ctrl.Value;
							break;
						case ProjectorCommand.BlueGain:
							_selectedProjector.BlueGain = (int)ctrl.Value;
							break;
						case ProjectorCommand.RedDmd:
							_selectedProjector.RedDMD = (bool)ctrl.Value;
							break;
						case ProjectorCommand.GreenDmd:
							_selectedProjector.GreenDMD = (bool)ctrl.Value;
							break;
						case ProjectorCommand.BlueDmd:
							_selectedProjector.BlueDMD = (bool)ctrl.Value;
							break;
                        case ProjectorCommand.AspectRatio:
                            _selectedProjector.AspectRatio = (AspectRatio)ctrl.Value;
                            break;
                        case ProjectorCommand.HPosition:
							_selectedProjector.HorzPosition = (int)ctrl.Value;
							break;
						case ProjectorCommand.VPosition:
							_selectedProjector.VertPosition = (int)ctrl.Value;
							break;
						case ProjectorCommand.GeometryEngine:
							_selectedProjector.GeometryEngine = (DRATEREX.Projector.Warp.GeometryEngine)ctrl.Value;
							break;
						case ProjectorCommand.HKeyStone:
							_selectedProjector.HorzKeystone = (int)ctrl.Value;
							break;
						case ProjectorCommand.VKeyStone:
							_selectedProjector.VertKeystone = (int)ctrl.Value;
							break;
						case ProjectorCommand.PinBarrel:
							_selectedProjector.PinBarrel = (int)ctrl.Value;
							break;
						// Either coordinate of a corner rebuilds the whole Point from both X and Y
						// controls, so the untouched coordinate is set again at its current value.
						// Example: editing ULY to 5 with ULX at 10 gives Point(10, 5).
						case ProjectorCommand.Corner4ULX:
						case ProjectorCommand.Corner4ULY:
							_selectedProjector.Corner4UL = new System.Drawing.Point(param4CornerULX.Value, param4CornerULY.Value);
							break;
						case ProjectorCommand.Corner4URX:
						case ProjectorCommand.Corner4URY:
							_selectedProjector.Corner4UR = new System.Drawing.Point(param4CornerURX.Value, param4CornerURY.Value);
							break;
						case ProjectorCommand.Corner4LLX:
						case ProjectorCommand.Corner4LLY:
							_selectedProjector.Corner4LL = new System.Drawing.Point(param4CornerLLX.Value, param4CornerLLY.Value);
							break;
						case ProjectorCommand.Corner4LRX:
						case ProjectorCommand.Corner4LRY:
							_selectedProjector.Corner4LR = new System.Drawing.Point(param4CornerLRX.Value, param4CornerLRY.Value);
							break;
						case ProjectorCommand.Rotation:
							_selectedProjector.Rotation = (int)ctrl.Value;
							break;
						case ProjectorCommand.WarpSlot:
							_selectedProjector.WarpSlot = (Warp.WarpSlot)ctrl.Value;
							break;
						case ProjectorCommand.Enable3D:
							_selectedProjector.Enable3D = (bool)ctrl.Value;
							break;
						// The projector value is the control's enum value plus one. Example: a
						// control value whose int is 0 becomes the FrameMultiplier3D member whose
						// int is 1.
						case ProjectorCommand.FrameMultiplier3D:
							FrameMultiplier3D m = (FrameMultiplier3D)ctrl.Value;
							_selectedProjector.FrameMultiplier3D = (FrameMultiplier3D)((int)m + 1);
							break;
						case ProjectorCommand.Format3D:
							_selectedProjector.Format3D = (Format3D)ctrl.Value;
							break;
						case ProjectorCommand.DarkTime3D:
							_selectedProjector.DarkTime3D = (DarkTime3D)ctrl.Value;
							break;
						case ProjectorCommand.SynchOffset3D:
							_selectedProjector.SynchOffset3D = (int)ctrl.Value;
							break;
						case ProjectorCommand.SynchPolarity3D:
							_selectedProjector.SynchPolarity3D = (SynchPolarity3D)ctrl.Value;
							break;
						case ProjectorCommand.Dominance3D:
							_selectedProjector.Dominance3D = (Dominance3D)ctrl.Value;
							break;
						// Both lamp mode controls write the single LampMode property.
						case ProjectorCommand.Lamp2Mode:
                        case ProjectorCommand.Lamp4Mode:
                            _selectedProjector.LampMode = (int)ctrl.Value;
							break;
						case ProjectorCommand.LampPower:
							// A minimum is enforced with Math.Max: 60 on Lightning2D and
							// Lightning3D, 85 on every other model. Example: 70 stays 70 on a
							// Lightning model but becomes 85 on any other, and 95 is unchanged on
							// both.
							int ivalue = (int)ctrl.Value;
							
							if (_selectedProjector.Information.ModelID == ModelType.Lightning2D
							    || _selectedProjector.Information.ModelID == ModelType.Lightning3D)
							{ _selectedProjector.LampPower = Math.Max(ivalue, 60); }
							else
							{ _selectedProjector.LampPower = Math.Max(ivalue, 85); }

							break;
						case ProjectorCommand.Orientation:
							_selectedProjector.Orientation = (Orientation)ctrl.Value;
							break;
						case ProjectorCommand.DviBoostEq:
							_selectedProjector.DviBoostEq = (bool)ctrl.Value;
							break;
						case ProjectorCommand.DigitalColorSpace:
							_selectedProjector.DigitalColorSpace = (DigitalColorSpace)ctrl.Value;
							break;
                        case ProjectorCommand.DigitalRange:
                            _selectedProjector.DigitalRange = (DigitalRange)ctrl.Value;
                            break;
						case ProjectorCommand.DviPort:
							_selectedProjector.DviPort = (DviPort)ctrl.Value;
							break;
						case ProjectorCommand.ComponentColorSpace:
							_selectedProjector.ComponentColorSpace = (ComponentColorSpace)ctrl.Value;
							break;
						case ProjectorCommand.ComponentSyncType:
							_selectedProjector.ComponentSyncType = (ComponentSyncType)ctrl.Value;
							break;
						case ProjectorCommand.Stream3GSDI:
							_selectedProjector.Stream3GSDI = (Stream3GSDI)ctrl.Value;
							break;
                        // The setter runs only when the state differs. isvalid stays true, so the
                        // Shutter write is still sent when the value matches.
                        case ProjectorCommand.Shutter:
                            bool isShutter = (bool)ctrl.Value;
                            if (isShutter != _selectedProjector.Shutter)
                                _selectedProjector.Shutter = isShutter;
                            break;
                        // Same pattern as Shutter: Power is assigned only on a change, but the
                        // write is sent on every edit.
                        case ProjectorCommand.Power:
                            bool ispower = (bool)ctrl.Value;
                            if (ispower != _selectedProjector.Power)
                                _selectedProjector.Power = ispower;
                            break;
                        case ProjectorCommand.Gamut:
							_selectedProjector.GamutTable = (Gamut)ctrl.Value;
							break;
						case ProjectorCommand.FormatterPattern:
							_selectedProjector.FormatterPattern = (FormatterPattern)ctrl.Value;
							break;
						case ProjectorCommand.Freeze:
							_selectedProjector.Freeze = (bool)ctrl.Value;
							break;
						case ProjectorCommand.EdgeBlendLeft:
							_selectedProjector.EdgeBlendL = (int)ctrl.Value;
							break;
						case ProjectorCommand.EdgeBlendTop:
							_selectedProjector.EdgeBlendT = (int)ctrl.Value;
							break;
						case ProjectorCommand.EdgeBlendRight:
							_selectedProjector.EdgeBlendR = (int)ctrl.Value;
							break;
						case ProjectorCommand.EdgeBlendBottom:
							_selectedProjector.EdgeBlendB = (int)ctrl.Value;
							break;
						case ProjectorCommand.EdgeBlendBLUBottom:
							_selectedProjector.EdgeBlendBluB = (int)ctrl.Value;
							break;
						case ProjectorCommand.EdgeBlendBLUBottomLeft:
							_selectedProjector.EdgeBlendBluBL = (int)ctrl.Value;
							break;
						case ProjectorCommand.EdgeBlendBLUBottomRight:
							_selectedProjector.EdgeBlendBluBR = (int)ctrl.Value;
							break;
						case ProjectorCommand.EdgeBlendBLUUnBlended:
							_selectedProjector.EdgeBlendBluUnblended = (int)ctrl.Value;
							break;
						case ProjectorCommand.EdgeBlendBLUMiddleLeft:
							_selectedProjector.EdgeBlendBluMiddleL = (int)ctrl.Value;
							break;
						case ProjectorCommand.EdgeBlendBLUMiddleRight:
							_selectedProjector.EdgeBlendBluMiddleR = (int)ctrl.Value;
							break;
						case ProjectorCommand.EdgeBlendBLUTop:
							_selectedProjector.EdgeBlendBluT = (int)ctrl.Value;
							break;
						case ProjectorCommand.EdgeBlendBLUTopLeft:
							_selectedProjector.EdgeBlendBluTL = (int)ctrl.Value;
							break;
						case ProjectorCommand.EdgeBlendBLUTopRight:
							_selectedProjector.EdgeBlendBluTR = (int)ctrl.Value;
							break;
						// The reduced-blend points pair X and Y as the corners do, so one
						// coordinate edit rebuilds the Point from both controls.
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
							_selectedProjector.EdgeBlendBlending = (EdgeBlendBlending)ctrl.Value;
							break;
						case ProjectorCommand.Segmentation:
							_selectedProjector.Segmentation = (bool)ctrl.Value;
							break;
						case ProjectorCommand.VGASamples:
							_selectedProjector.VGASamples = (int)ctrl.Value;
							break;
						case ProjectorCommand.VGAPhase:
							_selectedProjector.VGAPhase = (int)ctrl.Value;
							break;
						case ProjectorCommand.Overscan:
							_selectedProjector.OverScan = (Overscan)ctrl.Value;
							break;
						case ProjectorCommand.PipInput:
							_selectedProjector.PipInput = (PipInput)ctrl.Value;
							break;
						case ProjectorCommand.PipMode:
							_selectedProjector.PipMode = (PipMode)ctrl.Value;
							break;
						case ProjectorCommand.PipSize:
							_selectedProjector.PipSize = (PipSize)ctrl.Value;
							break;
						case ProjectorCommand.PipPosition:
							_selectedProjector.PipPosition = (PipPosition)ctrl.Value;
							break;
						case ProjectorCommand.PipHPosition:
							_selectedProjector.PipHposition = (int)ctrl.Value;
							break;
						case ProjectorCommand.PipVPosition:
							_selectedProjector.PipVposition = (int)ctrl.Value;
							break;
						case ProjectorCommand.Detail:
							_selectedProjector.Detail = (int)ctrl.Value;
							break;
						case ProjectorCommand.LumaSharpness:
							_selectedProjector.LtiLevel = (LumaSharpness)ctrl.Value;
							break;
						case ProjectorCommand.ChromaSharpness:
							_selectedProjector.CtiLevel = (ChromaSharpness)ctrl.Value;
							break;
						case ProjectorCommand.RecursiveNR:
							_selectedProjector.TrnrLevel = (RecursiveNR)ctrl.Value;
							break;
						case ProjectorCommand.MosquitoNR:
							_selectedProjector.MnrLevel = (MosquitoNR)ctrl.Value;
							break;
						case ProjectorCommand.CCSEnabled:
							_selectedProjector.CcsEnabled = (bool)ctrl.Value;
							break;
						case ProjectorCommand.Latency:
							_selectedProjector.Latency = (Latency)ctrl.Value;
							break;
						case ProjectorCommand.SCurvePower:
							_selectedProjector.ScurvePower = (int)ctrl.Value;
							break;
						// After SystemConfig is set, the view locks with "Rebooting..." just as
						// factory reset does. The write itself runs after the switch, so the lock
						// is already showing when the command goes out.
						case ProjectorCommand.SystemConfig:
							_selectedProjector.SystemConfig = (SystemConfig)ctrl.Value;
							_selectedView.BusyText = "Rebooting...";
                            _selectedView.Locked = true;
                            _selectedView.LockInterval = 40;
							_selectedView.TimeStamp = DateTime.Now;
							
							if (_selectedcategory == CommandCategory.Setup)
								panelGroupContainer.SelectedPanel.Enabled = false;
							break;
						case ProjectorCommand.SizePosEnable:
							_selectedProjector.SizePosistionEnable = (bool)ctrl.Value;
							break;
						case ProjectorCommand.SizePosScope:
							_selectedProjector.SizePositionScope = (SizePosScope)ctrl.Value;
							break;
						case ProjectorCommand.SizePosAspectLock:
							_selectedProjector.SizePositionAspectLock = (bool)ctrl.Value;
							break;
						case ProjectorCommand.HSize:
							_selectedProjector.HorzSize = (int)ctrl.Value;
							break;
						case ProjectorCommand.VSize:
							_selectedProjector.VertSize = (int)ctrl.Value;
							break;
						case ProjectorCommand.BlankingEnable:
							_selectedProjector.EnableBlanking = (bool)ctrl.Value;
							break;
						case ProjectorCommand.BlankingTop:
							_selectedProjector.BlankingT = (int)ctrl.Value;
							break;
						case ProjectorCommand.BlankingBottom:
							_selectedProjector.BlankingB = (int)ctrl.Value;
							break;
						case ProjectorCommand.BlankingLeft:
							_selectedProjector.BlankingL = (int)ctrl.Value;
							break;
						case ProjectorCommand.BlankingRight:
							_selectedProjector.BlankingR = (int)ctrl.Value;
							break;
                        case ProjectorCommand.IRAddress:
                            _selectedProjector.IrAddress = (int)ctrl.Value;
                            break;
						case ProjectorCommand.CompensationMode:
							_selectedProjector.CompensationMode = (CompensationMode)ctrl.Value;
							break;
						case ProjectorCommand.Compensation:
							_selectedProjector.Compensation = (int)ctrl.Value;
						break;
						case ProjectorCommand.Conditioning:
							_selectedProjector.Conditioning = (bool)ctrl.Value;
						break;
						// Parameters with no case set nothing, and clearing isvalid keeps them
						// from being written.
						default:
							isvalid = false;
							break;
					}
					// Only the command is passed, so every case above must update its property
					// before this write reads it.
					if (isvalid)
					{
						_selectedProjector.BeginWriteParameter(ctrl.Parameter);
					}
				}
				catch (Exception ex) { MessageBox.Show(this, ex.Message); }
			}
		}

        /// <summary>
        /// Array position and size edits only rebuild the edge blend pane. The values go to the
        /// projector only through buttonEBApplyDimensions_Clicked.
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
        /// Rebuilds the input pane and clears the projector's category cache so that
        /// source-dependent values are fetched again.
        /// </summary>
        internal void paramInput_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.Input);
            //Refresh source dependant properties.
            _selectedProjector.ResetCategoryCache();

            // paramInput.Value is read as Input3D only on 3D projectors. For MainDVI, SubHDMI and
            // DualPipe it shows a notice, which does not undo or block the change.
            if (_selectedProjector.Is3DProjector)
            {
                //Check source for known edge blend issues.
                Input3D source = (Input3D)paramInput.Value;
                if (source == Input3D.MainDVI || source == Input3D.SubHDMI || source == Input3D.DualPipe)
                    MessageBox.Show("Warning: Edge blend and PIP mode are not available using this input.", "Input", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Warp mode, system config and gamut changes rebuild their own category panes so the
        /// controls shown match the new selection.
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

        /// <summary>
        /// Changing the curve type rebuilds the edge blend pane, the same as the array position and
        /// size handlers above.
        /// </summary>
        internal void paramEBCurveType_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.EdgeBlend);
        }

        /// <summary>
        /// Size/position enable and aspect lock both rebuild the SizePosition pane, so they share
        /// that layout logic.
        /// </summary>
        private void paramSizePosEnable_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.SizePosition);
        }

        /// <summary>
        /// A change of lamp compensation mode rebuilds the Lamps pane.
        /// </summary>
        private void paramLampCompMode_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.Lamps);
        }

        private void paramAspectLock_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.SizePosition);
        }
    }
}
