/*
 * Turns operator actions on a projector settings panel into commands for _selectedProjector. Lens
 * buttons send single commands through SendCommand, and press-and-hold moves are started on
 * mouse-down and ended by LensStop on mouse-up. Apply and Send buttons copy control values into
 * projector properties first and then queue them with BeginWriteParameter, which is given only
 * command ids. One shared handler, Paramater_ValueChanged, maps each ParameterControl's Parameter
 * to a projector property and writes it, unless _internalChanging is set. The other value-changed
 * handlers only refresh one category of the task pane through UpdateTaskPaneUI.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Net;
using DRATEREX.Controls;
using DRATEREX.Tools;
using System.Linq.Expressions;
using DRATEREX.Projector.Warp;
using System.ComponentModel.Design;

namespace DRATEREX.Projector.Model.Titan3303DLandscape
{
    public partial class TasksControl : System.Windows.Forms.UserControl, ITasksControl
    {
        #region "Event Handlers"

        /// <summary>
        /// Releasing the zoom button always sends LensStop, so a zoom drive cannot keep running
        /// once the mouse is let go.
        /// </summary>
        private void buttonZoom_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        /// <summary>
        /// Pressing starts the focus drive toward near with no speed argument. It runs until a
        /// LensStop is sent, either by the focus release handler or by the focus stop button.
        /// </summary>
        private void buttonFocusNear_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.FocusNear);
        }

        /// <summary>
        /// Same hold-to-move pattern as FocusNear, toward far. Unlike the shift moves below, no
        /// speed value goes with the command.
        /// </summary>
        private void buttonFocusFar_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.FocusFar);
        }

        /// <summary>
        /// The explicit stop button sends the same shared LensStop command used for zoom, focus and
        /// shift, not a focus-specific stop.
        /// </summary>
        private void buttonFocusStop_Click(object sender, System.EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        /// <summary>
        /// One release handler serves both focus directions, so letting go sends LensStop whichever
        /// way was held.
        /// </summary>
        private void buttonFocus_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        private void buttonZoomStop_Click(object sender, System.EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        /// <summary>
        /// Zoom calibration is a plain command with no argument. buttonLensCalibrate_Click can also
        /// issue it, depending on an app setting.
        /// </summary>
        private void buttonZoomCalibrate_Click(object sender, System.EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.CalibrateZoom);
        }

        private void buttonFocusCalibrate_Click(object sender, System.EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.CalibrateFocus);
        }
        /// <summary>
        /// Each nudge sends one step whose size is read from _appSettings.LensNudgeSize at click
        /// time. A changed setting therefore applies to the next click without reloading the panel.
        /// All four nudge directions share this size.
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

        /// <summary>
        /// Centring is a single click command, with no mouse-up stop paired to it.
        /// </summary>
        private void buttonLensCentre_Click(object sender, System.EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensCentre);
        }

        /// <summary>
        /// Stops the lens with the same LensStop that every release handler sends.
        /// </summary>
        private void buttonLensStop_Click(object sender, System.EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        /// <summary>
        /// Hold-to-move shift reads the speed from _appSettings.LensMoveSpeed on each press. The
        /// matching _MouseUp handler for the same direction sends LensStop on release.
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

        /// <summary>
        /// A separate stop button for shift movement that sends the same LensStop as the four
        /// release handlers.
        /// </summary>
        private void buttonLensMoveStop_Click(object sender, System.EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        /// <summary>
        /// Each shift direction has its own release handler, but all four send the identical
        /// LensStop with no argument.
        /// </summary>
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

        /// <summary>
        /// Opens the lens settings through _appSettings. The nudge size, move speed and calibration
        /// flags that the other lens handlers read all come from that same object.
        /// </summary>
        private void buttonLensSettings_Click(object sender, System.EventArgs e)
        {
            _appSettings.DisplayLensSettings();
        }

        /// <summary>
        /// Runs up to three calibrations, chosen by the LensCalibrateFocus, LensCalibrateZoom and
        /// LensCalibrateCentre flags and issued in the order focus, zoom, centre. Each one is a
        /// separate BeginSendCommand call. With every flag off the click sends nothing, and with
        /// two flags set both commands go out one after the other.
        /// </summary>
        private void buttonLensCalibrate_Click(object sender, System.EventArgs e)
        {
            if (_appSettings.LensCalibrateFocus)
            {
                _selectedProjector.BeginSendCommand(ProjectorCommand.CalibrateFocus);
            }
            if(_appSettings.LensCalibrateZoom)
            {
                _selectedProjector.BeginSendCommand(ProjectorCommand.CalibrateZoom);
            }
            if(_appSettings.LensCalibrateCentre)
            {
                _selectedProjector.BeginSendCommand(ProjectorCommand.LensCenter);
            }
        }
        /// <summary>
        /// Saves the current lens position under the slot number shown in nudLensMemory, whose
        /// Value is cast to int before it is sent.
        /// </summary>
        private void buttonLensSave_Click(object sender, System.EventArgs e)
        {
            int Memory = (int)nudLensMemory.Value;

            _selectedProjector.SendCommand(ProjectorCommand.LensSave, Memory);
        }

        /// <summary>
        /// Recall reads the same nudLensMemory control as save, so the two buttons always address
        /// the same memory slot.
        /// </summary>
        private void buttonLensRecall_Click(object sender, System.EventArgs e)
        {
            int Memory = (int)nudLensMemory.Value;

            _selectedProjector.SendCommand(ProjectorCommand.LensRecall, Memory);
        }

        /// <summary>
        /// Collects a command only for the edge blend array settings whose control differs from the
        /// value stored on the projector. Example: stored height 2 with control 2, and stored width
        /// 2 with control 3, gives Changes = [ArrayWidth], so only the width is written.
        /// </summary>
        private void buttonEBApplyDimensions_Clicked(object sender, System.EventArgs e)
        {
            List<ProjectorCommand> Changes = new List<ProjectorCommand>();

            // The write call is given only command ids, never values, so each changed property is
            // assigned on _selectedProjector before the command is added to the list.
            if (_selectedProjector.ArrayHeight != paramEBArrayHeight.Value)
            {
                _selectedProjector.ArrayHeight = (int)paramEBArrayHeight.Value;
                Changes.Add(ProjectorCommand.ArrayHeight);
            }

            if (_selectedProjector.ArrayWidth != paramEBArrayWidth.Value)
            {
                _selectedProjector.ArrayWidth = (int)paramEBArrayWidth.Value;
                Changes.Add(ProjectorCommand.ArrayWidth);
            }

            if (_selectedProjector.ArrayHSet != paramEBHPosition.Value)
            {
                _selectedProjector.ArrayHSet = (int)paramEBHPosition.Value;
                Changes.Add(ProjectorCommand.ArrayHSet);
            }

            if (_selectedProjector.ArrayVSet != paramEBVPosition.Value)
            {
                _selectedProjector.ArrayVSet = (int)paramEBVPosition.Value;
                Changes.Add(ProjectorCommand.ArrayVSet);
            }

            // With no differences nothing is sent at all, not even the blank lock. Otherwise
            // BlankLock "on" is sent first, then all changed values are written in one
            // BeginWriteParameter call, and BlankLock "off" is sent after that call returns.
            if (Changes.Count > 0)
            {
                _selectedProjector.SendCommand(ProjectorCommand.BlankLock, "on");
                _selectedProjector.BeginWriteParameter(Changes.ToArray());
                _selectedProjector.SendCommand(ProjectorCommand.BlankLock, "off");
            }
        }

        /// <summary>
        /// Checks that the LAN IP and subnet text both parse as an IPAddress before any projector
        /// property changes. The parsed Result is discarded, and the original text is what gets
        /// stored. The IP is checked first, so when both fields are bad only the IP warning
        /// appears.
        /// </summary>
        private void buttonApplyLan_Clicked(object sender, System.EventArgs e)
        {
            IPAddress Result;
            if (!IPAddress.TryParse(paramLanIP.Value, out Result) || paramLanIP.Value.Split('.').Length != 4)
            {
                System.Windows.Forms.MessageBox.Show("Lan IP address is invalid, please re-enter.", "Error", 
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                // Returning here leaves LanIP, LanSubnet and LanDHCP all unchanged on the
                // projector.
                return;
            }
            if (!IPAddress.TryParse(paramLanSubnet.Value, out Result) || paramLanSubnet.Value.Split('.').Length != 4)
            {
                System.Windows.Forms.MessageBox.Show("Lan Subnet is invalid, please re-enter.", "Error", 
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                return;
            }
            // All three LAN settings are assigned and written together, even if only one of them
            // changed. DHCP is taken from its control without any check.
            _selectedProjector.LanIP = paramLanIP.Value;
            _selectedProjector.LanSubnet = paramLanSubnet.Value;
            _selectedProjector.LanDHCP = paramLanDHCP.Value;

            ProjectorCommand[] Changes = {ProjectorCommand.LanIP, ProjectorCommand.LanSubnet, ProjectorCommand.LanDHCP};
            _selectedProjector.BeginWriteParameter(Changes);
        }

        /// <summary>
        /// Same validation, assignment and three-command write as buttonApplyLan_Clicked, applied
        /// to the control network settings instead.
        /// </summary>
        private void buttonApplyControl_Clicked(object sender, System.EventArgs e)
        {
            IPAddress Result;
            if (!IPAddress.TryParse(paramControlIP.Value, out Result))
            {
                System.Windows.Forms.MessageBox.Show("Control IP address is invalid, please re-enter.", "Error", 
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                return;
            }
            if (!IPAddress.TryParse(paramControlSubnet.Value, out Result))
            {
                System.Windows.Forms.MessageBox.Show("Control Subnet is invalid, please re-enter.", "Error", 
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                return;
            }
            _selectedProjector.ControlIP = paramControlIP.Value;
            _selectedProjector.ControlSubnet = paramControlSubnet.Value;
            _selectedProjector.ControlDHCP = paramControlDHCP.Value;

            ProjectorCommand[] Changes = {ProjectorCommand.ControlIP, ProjectorCommand.ControlSubnet, ProjectorCommand.ControlDHCP};
            _selectedProjector.BeginWriteParameter(Changes);
        }

		/// <summary>
		/// Fills the eight slots of Tcgd1Data in the order G, R, B, W, each as an X value then a Y
		/// value, at indices 0 to 7. Each control value is converted to float, and the whole array
		/// is sent as the single TCGD1Data parameter. The array is written in place, so it must
		/// already hold at least eight elements.
		/// </summary>
		private void btnSendTCGD1_Click(object sender, System.EventArgs e)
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
		/// Same layout and conversion as btnSendTCGD1_Click, applied to Tcgd2Data and sent as
		/// TCGD2Data. The two sets are sent independently of each other.
		/// </summary>
		private void btnSendTCGD2_Click(object sender, System.EventArgs e)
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
		/// MCGD uses the same eight-value layout as the TCGD sets but sits behind a Yes/No
		/// confirmation. Answering No leaves McgdData untouched and sends nothing.
		/// </summary>
		private void btnSendMCGD_Click(object sender, System.EventArgs e)
		{
			if (System.Windows.Forms.MessageBox.Show("Are you sure you want to modify the MCGD for this projector?", "Modify MCGD", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Exclamation) == System.Windows.Forms.DialogResult.Yes)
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

		/// <summary>
		/// Only Yes proceeds; No and Cancel both return without any change. Before the reset is
		/// issued the view is marked busy with BusyText, Locked, a LockInterval of 40 and a fresh
		/// TimeStamp. The SystemConfig case in Paramater_ValueChanged uses the same sequence.
		/// </summary>
		private void buttonResetDefaults_Clicked(object sender, System.EventArgs e)
		{
			if (System.Windows.Forms.MessageBox.Show("Proceed to reset projector factory defaults, are you sure?", "Reset Defaults", System.Windows.Forms.MessageBoxButtons.YesNoCancel, System.Windows.Forms.MessageBoxIcon.Information) == System.Windows.Forms.DialogResult.Yes)
			{
				_selectedView.BusyText = "Factory Reset...";
				_selectedView.Locked = true;
				_selectedView.LockInterval = 40;
				_selectedView.TimeStamp = DateTime.Now;
				// The open panel is disabled only while the Setup category is shown. Panels of
				// other categories stay enabled during the lock.
				if (_selectedcategory == CommandCategory.Setup)
				{
					panelGroupContainer.SelectedPanel.Enabled = false;
				}
				// The reset command goes out last, so the view is already locked when it is
				// issued.
				_selectedProjector.BeginSendCommand(ProjectorCommand.FactoryReset);
			}
		}

		/// <summary>
		///		Update a project setting when a parameter control changes its value
		///	</summary>
		private void Paramater_ValueChanged(object sender, EventArgs e)
		{
			// Skip request if making setting changes internally
			if (_internalChanging)
			{
				// Returning here stops the panel's own filling of controls from writing each value
				// straight back to the projector.
				return;
			}
			// Changes made while no projector is selected are dropped without writing anything.
			if (_selectedProjector != null)
			{
				// ValidCommand starts true and is cleared only by the default case. That makes it
				// the sole gate on the write after the switch.
				bool ValidCommand = true;
                // Only ParameterControl senders are handled, and any other sender is ignored. The
                // control's Parameter picks the switch case and is also the command id that gets
                // written afterwards.
                if (sender is DRATEREX.Controls.ParameterControl)
                {
                    DRATEREX.Controls.ParameterControl Control = sender as DRATEREX.Controls.ParameterControl;
                    try
                    {
                        // Each case copies Control.Value into one projector property, casting the
                        // boxed value to that property's type. Parameters with no case fall to
                        // default and are never written.
                        switch (Control.Parameter)
                        {
                            // The Input2D and Input3D controls both feed the one Input property.
                            // The write still uses whichever of the two commands the sending
                            // control carries.
                            case ProjectorCommand.Input2D:
                            case ProjectorCommand.Input3D:
                                  _selectedProjector.Input = (int)Control.Value;
                                break;

                            case ProjectorCommand.TestPattern:
                                _selectedProjector.TestPattern = (TestPattern)Control.Value;
                                break;

                            case ProjectorCommand.Brightness:
                                // An (int) cast on a boxed object is an unboxing cast: it succeeds
                                // only when the control boxed an int, and any other boxed type
                                // throws and is caught below.
                                _selectedProjector.Brightness = (int)Control.Value;
                                break;

                            case ProjectorCommand.Contrast:
                                _selectedProjector.Contrast = (int)Control.Value;
                                break;

                            case ProjectorCommand.Gamma:
                                _selectedProjector.Gamma = (Gamma)Control.Value;
                                break;

                            case ProjectorCommand.Hue:
                                _selectedProjector.Hue = (int)Control.Value;
                                break;

                            case ProjectorCommand.Saturation:
                                _selectedProjector.Saturation = (int)Control.Value;
                                break;

                            case ProjectorCommand.BlackLevelOffset:
                                _selectedProjector.BlackLevelOffset = (BlackLevelOffset)Control.Value;
                                break;

                            case ProjectorCommand.Sharpness:
                                _selectedProjector.Sharpness = (int)Control.Value;
                                break;

                            case ProjectorCommand.ColorTemp:
                                _selectedProjector.ColorTemp = (ColorTemp)Control.Value;
                                break;

                            case ProjectorCommand.RedLift:
                                _selectedProjector.RedLift = (int)Control.Value;
                                break;

                            case ProjectorCommand.GreenLift:
                                _selectedProjector.GreenLift = (int)Control.Value;
                                break;

                            case ProjectorCommand.BlueLift:
                                _selectedProjector.BlueLift = (int)Control.Value;
                                break;

                            case ProjectorCommand.RedGain:
                                _selectedProjector.RedGain = (int)Control.Value;
                                break;

                            case ProjectorCommand.GreenGain:
                                _selectedProjector.GreenGain = (int)Control.Value;
                                break;

                            case ProjectorCommand.BlueGain:
                                _selectedProjector.BlueGain = (int)Control.Value;
                                break;

                            case ProjectorCommand.RedDmd:
                                _selectedProjector.RedDMD = (bool)Control.Value;
                                break;

                            case ProjectorCommand.GreenDmd:
                                _selectedProjector.GreenDMD = (bool)Control.Value;
                                break;

                            case ProjectorCommand.BlueDmd:
                                _selectedProjector.BlueDMD = (bool)Control.Value;
                                break;

                            case ProjectorCommand.AspectRatio:
                                _selectedProjector.AspectRatio = (AspectRatio)Control.Value;
                                break;

                            case ProjectorCommand.HPosition:
                                _selectedProjector.HorzPosition = (int)Control.Value;
                                break;

                            case ProjectorCommand.VPosition:
                                _selectedProjector.VertPosition = (int)Control.Value;
                                break;

                            case ProjectorCommand.GeometryEngine:
                                _selectedProjector.GeometryEngine = (GeometryEngine)Control.Value;
                                break;

                            case ProjectorCommand.HKeyStone:
                                _selectedProjector.HorzKeystone = (int)Control.Value;
                                break;

                            case ProjectorCommand.VKeyStone:
                                _selectedProjector.VertKeystone = (int)Control.Value;
                                break;

                            case ProjectorCommand.PinBarrel:
                                _selectedProjector.PinBarrel = (int)Control.Value;
                                break;

                            // Corner pairs rebuild the point from both the X and the Y controls
                            // rather than from the sender alone, so a change on one axis keeps the
                            // other. Example: setting param4CornerULY to 12 while param4CornerULX
                            // shows 5 makes Corner4UL (5, 12), and Corner4ULY is written.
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
                                _selectedProjector.Rotation = (int)Control.Value;
                                break;

                            case ProjectorCommand.WarpSlot:
                                _selectedProjector.WarpSlot = (WarpSlot)Control.Value;
                                break;

                            case ProjectorCommand.Enable3D:
                                _selectedProjector.Enable3D = (bool)Control.Value;
                                break;

                            // The projector property is set one enum step above the control's
                            // value. Example: a control value whose int is 0 becomes
                            // (FrameMultiplier3D)1, and 2 becomes 3.
                            case ProjectorCommand.FrameMultiplier3D:
                                FrameMultiplier3D Multi = (FrameMultiplier3D)Control.Value;
                                _selectedProjector.FrameMultiplier3D = (FrameMultiplier3D)((int)Multi + 1);
                                break;

                            case ProjectorCommand.Format3D:
                                _selectedProjector.Format3D = (Format3D)Control.Value;
                                break;

                            case ProjectorCommand.DarkTime3D:
                                _selectedProjector.DarkTime3D = (DarkTime3D)Control.Value;
                                break;

                            case ProjectorCommand.SynchOffset3D:
                                _selectedProjector.SynchOffset3D = (int)Control.Value;
                                break;

                            case ProjectorCommand.SynchPolarity3D:
                                _selectedProjector.SynchPolarity3D = (SynchPolarity3D)Control.Value;
                                break;

                            case ProjectorCommand.Dominance3D:
                                _selectedProjector.Dominance3D = (Dominance3D)Control.Value;
                                break;

                            // Both lamp mode variants feed the single LampMode property, so the
                            // same setter serves either lamp count.
                            case ProjectorCommand.Lamp2Mode:
                            case ProjectorCommand.Lamp4Mode:
                                _selectedProjector.LampMode = (int)Control.Value;
                                break;

                            // Lamp power has a floor that depends on the model. Lightning2D and
                            // Lightning3D raise anything below 60 up to 60, and every other model
                            // raises anything below 85 up to 85. Example: a control value of 70 is
                            // kept on a Lightning model but set as 85 on any other. This code does
                            // not change the control itself.
                            case ProjectorCommand.LampPower:
                                int Power = (int)Control.Value;
                                if (_selectedProjector.Information.ModelID == ModelType.Lightning2D || _selectedProjector.Information.ModelID == ModelType.Lightning3D)
                                    _selectedProjector.LampPower = Math.Max(Power, 60);
                                else
                                    _selectedProjector.LampPower = Math.Max(Power, 85);
                                break;

                            case ProjectorCommand.Orientation:
                                _selectedProjector.Orientation = (Orientation)Control.Value;
                                break;

                            case ProjectorCommand.DviBoostEq:
                                _selectedProjector.DviBoostEq = (bool)Control.Value;
                                break;

                            case ProjectorCommand.DigitalColorSpace:
                                _selectedProjector.DigitalColorSpace = (DigitalColorSpace)Control.Value;
                                break;

                            case ProjectorCommand.DigitalRange:
                                _selectedProjector.DigitalRange = (DigitalRange)Control.Value;
                                break;

                            case ProjectorCommand.DviPort:
                                _selectedProjector.DviPort = (DviPort)Control.Value;
                                break;

                            case ProjectorCommand.ComponentColorSpace:
                                _selectedProjector.ComponentColorSpace = (ComponentColorSpace)Control.Value;
                                break;

                            case ProjectorCommand.ComponentSyncType:
                                _selectedProjector.ComponentSyncType = (ComponentSyncType)Control.Value;
                                break;

                            case ProjectorCommand.Stream3GSDI:
                                _selectedProjector.Stream3GSDI = (Stream3GSDI)Control.Value;
                                break;

                            // Shutter and Power are assigned only when they differ from the
                            // projector's current value. ValidCommand stays true either way, so
                            // BeginWriteParameter still runs when the state already matched.
                            case ProjectorCommand.Shutter:
                                bool ValToSet = (bool)Control.Value;
                                if (ValToSet != _selectedProjector.Shutter)
                                {
                                    _selectedProjector.Shutter = ValToSet;
                                }
                                break;

                            case ProjectorCommand.Power:
                                bool PowerState = (bool)Control.Value;
                                if (PowerState != _selectedProjector.Power)
                                {
                                    _selectedProjector.Power = PowerState;
                                }
                                break;

                            case ProjectorCommand.Gamut:
                                _selectedProjector.GamutTable = (Gamut)Control.Value;
                                break;

                            case ProjectorCommand.FormatterPattern:
                                _selectedProjector.FormatterPattern = (FormatterPattern)Control.Value;
                                break;

                            case ProjectorCommand.Freeze:
                                _selectedProjector.Freeze = (bool)Control.Value;
                                break;

                            case ProjectorCommand.EdgeBlendLeft:
                                _selectedProjector.EdgeBlendL = (int)Control.Value;
                                break;

                            case ProjectorCommand.EdgeBlendTop:
                                _selectedProjector.EdgeBlendT = (int)Control.Value;
                                break;

                            case ProjectorCommand.EdgeBlendRight:
                                _selectedProjector.EdgeBlendR = (int)Control.Value;
                                break;

                            case ProjectorCommand.EdgeBlendBottom:
                                _selectedProjector.EdgeBlendB = (int)Control.Value;
                                break;

                            case ProjectorCommand.EdgeBlendBLUBottom:
                                _selectedProjector.EdgeBlendBluB = (int)Control.Value;
                                break;

                            case ProjectorCommand.EdgeBlendBLUBottomLeft:
                                _selectedProjector.EdgeBlendBluBL = (int)Control.Value;
                                break;

                            case ProjectorCommand.EdgeBlendBLUBottomRight:
                                _selectedProjector.EdgeBlendBluBR = (int)Control.Value;
                                break;

                            case ProjectorCommand.EdgeBlendBLUUnBlended:
                                _selectedProjector.EdgeBlendBluUnblended = (int)Control.Value;
                                break;

                            case ProjectorCommand.EdgeBlendBLUMiddleLeft:
                                _selectedProjector.EdgeBlendBluMiddleL = (int)Control.Value;
                                break;

                            case ProjectorCommand.EdgeBlendBLUMiddleRight:
                                _selectedProjector.EdgeBlendBluMiddleR = (int)Control.Value;
                                break;

                            case ProjectorCommand.EdgeBlendBLUTop:
                                _selectedProjector.EdgeBlendBluT = (int)Control.Value;
                                break;

                            case ProjectorCommand.EdgeBlendBLUTopLeft:
                                _selectedProjector.EdgeBlendBluTL = (int)Control.Value;
                                break;

                            case ProjectorCommand.EdgeBlendBLUTopRight:
                                _selectedProjector.EdgeBlendBluTR = (int)Control.Value;
                                break;

                            // The reduced BLU corner points are built from paired X and Y
                            // controls, like the four-corner cases, so a change on either axis
                            // rewrites the whole point.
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
                                _selectedProjector.EdgeBlendBlending = (EdgeBlendBlending)Control.Value;
                                break;

                            case ProjectorCommand.Segmentation:
                                _selectedProjector.Segmentation = (bool)Control.Value;
                                break;

                            case ProjectorCommand.VGASamples:
                                _selectedProjector.VGASamples = (int)Control.Value;
                                break;

                            case ProjectorCommand.VGAPhase:
                                _selectedProjector.VGAPhase = (int)Control.Value;
                                break;

                            case ProjectorCommand.Overscan:
                                _selectedProjector.OverScan = (Overscan)Control.Value;
                                break;

                            case ProjectorCommand.PipInput:
                                _selectedProjector.PipInput = (PipInput)Control.Value;
                                break;

                            case ProjectorCommand.PipMode:
                                _selectedProjector.PipMode = (PipMode)Control.Value;
                                break;

                            case ProjectorCommand.PipSize:
                                _selectedProjector.PipSize = (PipSize)Control.Value;
                                break;

                            case ProjectorCommand.PipPosition:
                                _selectedProjector.PipPosition = (PipPosition)Control.Value;
                                break;

                            case ProjectorCommand.PipHPosition:
                                _selectedProjector.PipHposition = (int)Control.Value;
                                break;

                            case ProjectorCommand.PipVPosition:
                                _selectedProjector.PipVposition = (int)Control.Value;
                                break;

                            case ProjectorCommand.Detail:
                                _selectedProjector.Detail = (int)Control.Value;
                                break;

                            case ProjectorCommand.LumaSharpness:
                                _selectedProjector.LtiLevel = (LumaSharpness)Control.Value;
                                break;

                            case ProjectorCommand.ChromaSharpness:
                                _selectedProjector.CtiLevel = (ChromaSharpness)Control.Value;
                                break;

                            case ProjectorCommand.RecursiveNR:
                                _selectedProjector.TrnrLevel = (RecursiveNR)Control.Value;
                                break;

                            case ProjectorCommand.MosquitoNR:
                                _selectedProjector.MnrLevel = (MosquitoNR)Control.Value;
                                break;

                            case ProjectorCommand.CCSEnabled:
                                _selectedProjector.CcsEnabled = (bool)Control.Value;
                                break;

                            case ProjectorCommand.Latency:
                                _selectedProjector.Latency = (Latency)Control.Value;
                                break;

                            case ProjectorCommand.SCurvePower:
                                _selectedProjector.ScurvePower = (int)Control.Value;
                                break;

                            // A system config change locks the view with "Rebooting..." using the
                            // same busy sequence as the factory reset, and it disables the Setup
                            // panel if that panel is showing. The write happens after the switch,
                            // so the view is locked before the command is queued.
                            case ProjectorCommand.SystemConfig:
                                _selectedProjector.SystemConfig = (SystemConfig)Control.Value;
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
                                _selectedProjector.SizePosistionEnable = (bool)Control.Value;
                                break;

                            case ProjectorCommand.SizePosScope:
                                _selectedProjector.SizePositionScope = (SizePosScope)Control.Value;
                                break;

                            case ProjectorCommand.SizePosAspectLock:
                                _selectedProjector.SizePositionAspectLock = (bool)Control.Value;
                                break;

                            case ProjectorCommand.HSize:
                                _selectedProjector.HorzSize = (int)Control.Value;
                                break;

                            case ProjectorCommand.VSize:
                                _selectedProjector.VertSize = (int)Control.Value;
                                break;

                            case ProjectorCommand.BlankingEnable:
                                _selectedProjector.EnableBlanking = (bool)Control.Value;
                                break;

                            case ProjectorCommand.BlankingTop:
                                _selectedProjector.BlankingT = (int)Control.Value;
                                break;

                            case ProjectorCommand.BlankingBottom:
                                _selectedProjector.BlankingB = (int)Control.Value;
                                break;

                            case ProjectorCommand.BlankingLeft:
                                _selectedProjector.BlankingL = (int)Control.Value;
                                break;

                            case ProjectorCommand.BlankingRight:
                                _selectedProjector.BlankingR = (int)Control.Value;
                                break;

                            case ProjectorCommand.IRAddress:
                                _selectedProjector.IrAddress = (int)Control.Value;
                                break;

                            case ProjectorCommand.CompensationMode:
                                _selectedProjector.CompensationMode = (CompensationMode)Control.Value;
                                break;

                            case ProjectorCommand.Compensation:
                                _selectedProjector.Compensation = (int)Control.Value;
                                break;

                            case ProjectorCommand.Conditioning:
                                _selectedProjector.Conditioning = (bool)Control.Value;
                                break;

                            // The edge blend array size and position commands have no case here.
                            // They reach the projector only through
                            // buttonEBApplyDimensions_Clicked.
                            default:
                                ValidCommand = false;
                                break;
                        }
                        // Exactly one command is written per change, and it sits inside the try
                        // block. An exception from any cast or setter above therefore skips the
                        // write, and the handler shows the error in a message box.
                        if (ValidCommand)
                        {
                            _selectedProjector.BeginWriteParameter(Control.Parameter);
                        }
                    }
                    catch (Exception ex)
                    {
                        System.Windows.Forms.MessageBox.Show(this, ex.Message);
                    }
                }
			}
		}


		/// <summary>
		///		Update the edge blend UI after changing the h position
		/// </summary>
		private void paramEBHPosition_ValueChanged(object sender, System.EventArgs e)
		{
			// Moving the array position only refreshes the edge blend pane. The value itself is
			// sent only when the Apply dimensions button is clicked.
			UpdateTaskPaneUI(CommandCategory.EdgeBlend);
		}

		/// <summary>
		///		Update the edge blend UI after changing the v position
		/// </summary>
		private void paramEBVPosition_ValueChanged(object sender, System.EventArgs e)
		{
			UpdateTaskPaneUI(CommandCategory.EdgeBlend);
		}

		/// <summary>
		///		Update the edge blend UI after changing the array height
		/// </summary>
		private void paramEBArrayHeight_ValueChanged(object sender, System.EventArgs e)
		{
			// Array height and width follow the same rule as the position controls: the pane
			// refreshes now, and the projector receives the value only on Apply.
			UpdateTaskPaneUI(CommandCategory.EdgeBlend);
		}

		/// <summary>
		///		Update the edge blend UI after changing the array width
		/// </summary>
		private void paramEBArrayWidth_ValueChanged(object sender, System.EventArgs e)
		{
			UpdateTaskPaneUI(CommandCategory.EdgeBlend);
		}

		/// <summary>
		///		Update the input UI after changing the input
		/// </summary>
		internal void paramInput_ValueChanged(object sender, System.EventArgs e)
		{
			// On every input change, 2D or 3D, the Input pane is refreshed first and then the
			// category cache on _selectedProjector is reset.
			UpdateTaskPaneUI(CommandCategory.Input);
			_selectedProjector.ResetCategoryCache();

            // The notice appears only on 3D projectors. paramInput.Value is read as Input3D, and
            // MainDVI, SubHDMI and DualPipe trigger the message. The input change itself is
            // neither blocked nor undone.
            if (_selectedProjector.Is3DProjector)
            {
                //3D projector.  Need to warn about PIP and edge blend not working with these inputs.
                Input3D SelectedInput3D = (Input3D)paramInput.Value;

                if (SelectedInput3D == Input3D.MainDVI ||
                       SelectedInput3D == Input3D.SubHDMI ||
                       SelectedInput3D == Input3D.DualPipe)
                {
                    System.Windows.Forms.MessageBox.Show("Warning: Edge blend and PIP mode are not available using this input.", "Input", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                }
            }
		}

		/// <summary>
		///		Update the warp UI after changing the mode
		/// </summary>
		internal void paramWarpMode_ValueChanged(object sender, System.EventArgs e)
		{
			// Only refreshes the Warp pane. No command is sent from this handler.
			UpdateTaskPaneUI(CommandCategory.Warp);
		}

		/// <summary>
		///		Update the system UI after changing the system config
		/// </summary>
		internal void paramSystemConfig_ValueChanged(object sender, System.EventArgs e)
		{
			// Only refreshes the SystemConfig pane. The SystemConfig write and the busy lock live
			// in the matching case of Paramater_ValueChanged.
			UpdateTaskPaneUI(CommandCategory.SystemConfig);
		}

		/// <summary>
		///		Update the color UI after changing the gamut
		/// </summary>
		internal void paramGamut_ValueChanged(object sender, System.EventArgs e)
		{
			// A gamut change refreshes the Color category. The GamutTable value is set only in the
			// Gamut case of the shared handler.
			UpdateTaskPaneUI(CommandCategory.Color);
		}

		/// <summary>
		///		Update the edge blend UI after changing the curve type
		///	</summary>
		internal void paramEBCurveType_ValueChanged(object sender, System.EventArgs e)
		{
			UpdateTaskPaneUI(CommandCategory.EdgeBlend);
		}

		/// <summary>
		///		Update the size/position UI after changing the enable status
		/// </summary>
		private void paramSizePosEnable_ValueChanged(object sender, System.EventArgs e)
		{
			// The enable and aspect lock handlers both refresh the same SizePosition pane and send
			// nothing themselves.
			UpdateTaskPaneUI(CommandCategory.SizePosition);
		}


		/// <summary>
		///		Update the Lamps UI after changing the lamp mode
		///	</summary>
		private void paramLampCompMode_ValueChanged(object sender, System.EventArgs e)
		{
			// Refreshes the Lamps pane only. CompensationMode is assigned and written solely
			// through its case in Paramater_ValueChanged.
			UpdateTaskPaneUI(CommandCategory.Lamps);
		}

		/// <summary>
		///		Update the size/position UI after changing the aspect lock
		/// </summary>
		private void paramAspectLock_ValueChanged(object sender, System.EventArgs e)
		{
			UpdateTaskPaneUI(CommandCategory.SizePosition);
		}

		#endregion
	}
}
