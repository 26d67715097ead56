/*
 * Event handlers that turn user actions on the projector panel into commands for the selected
 * projector. Motion buttons follow a press-and-release pattern: MouseDown starts focus or
 * lens-shift motion, and MouseUp or a stop button sends LensStop. The apply buttons and the shared
 * Paramater_ValueChanged handler first copy form values into properties on _selectedProjector.
 * They then call BeginWriteParameter with the matching ProjectorCommand identifiers, so the
 * properties must hold the new values before the write runs. The handlers share
 * _selectedProjector, _appSettings, _selectedView, _selectedcategory and the _internalChanging
 * guard, and the *_ValueChanged refreshers only redraw a category pane through UpdateTaskPaneUI.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Net;
using System.Windows.Forms;

using DRATEREX.Projector.Model;
using DRATEREX.Projector.Warp;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Titan8003D
{        
    public partial class TasksControl : UserControl, ITasksControl
    {       
        /// <summary>
        /// Zoom motion is momentary. Releasing the zoom button sends LensStop, the same stop
        /// command used for every lens, focus and shift motion here, so the lens halts when the
        /// mouse is released.
        /// </summary>
        private void buttonZoom_MouseUp(object sender, MouseEventArgs e)
        {            
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        /// <summary>
        /// Focus moves toward near while the button is held, and buttonFocus_MouseUp sends LensStop
        /// on release. Unlike the shift buttons, no speed argument is passed.
        /// </summary>
        private void buttonFocusNear_MouseDown(object sender, MouseEventArgs e)
        {            
            _selectedProjector.SendCommand(ProjectorCommand.FocusNear);
        }

        /// <summary>
        /// Mirror of focus near. The motion lasts until a mouse-up or a stop button sends LensStop.
        /// </summary>
        private void buttonFocusFar_MouseDown(object sender, MouseEventArgs e)
        {           
            _selectedProjector.SendCommand(ProjectorCommand.FocusFar);
        }

        /// <summary>
        /// An explicit stop button. It sends the same LensStop as a mouse release, so it halts any
        /// lens motion in progress, not only focus.
        /// </summary>
        private void buttonFocusStop_Click(object sender, EventArgs e)
        {            
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        /// <summary>
        /// Release handler shared by the focus buttons. It ends the motion that the MouseDown
        /// handlers started.
        /// </summary>
        private void buttonFocus_MouseUp(object sender, MouseEventArgs e)
        {            
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        /// <summary>
        /// Zoom stop button. It sends the same LensStop command as the other stop buttons.
        /// </summary>
        private void buttonZoomStop_Click(object sender, EventArgs e)
        {             
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }
        
        /// <summary>
        /// Starts zoom calibration with the plain SendCommand. The combined calibrate button
        /// further down uses BeginSendCommand and decides its steps from app settings.
        /// </summary>
        private void buttonZoomCalibrate_Click(object sender, EventArgs e)
        {        
            _selectedProjector.SendCommand(ProjectorCommand.CalibrateZoom);
        }

        /// <summary>
        /// Focus calibration on its own, sent through SendCommand like the zoom calibration above.
        /// </summary>
        private void buttonFocusCalibrate_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.CalibrateFocus);
        }

        /// <summary>
        /// Nudges are single steps. Each click sends one NudgeUp with LensNudgeSize, read from
        /// _appSettings at that moment, and no stop command follows. The step size can only be
        /// changed through the settings, not on this panel.
        /// </summary>
        private void buttonNudgeUp_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.NudgeUp, _appSettings.LensNudgeSize);
        }

        /// <summary>
        /// One leftward step of LensNudgeSize per click.
        /// </summary>
        private void buttonNudgeLeft_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.NudgeLeft, _appSettings.LensNudgeSize);
        }

        /// <summary>
        /// One rightward step of LensNudgeSize per click.
        /// </summary>
        private void buttonNudgeRight_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.NudgeRight, _appSettings.LensNudgeSize);
        }

        /// <summary>
        /// One downward step of LensNudgeSize per click.
        /// </summary>
        private void buttonNudgeDown_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.NudgeDown, _appSettings.LensNudgeSize);
        }

        /// <summary>
        /// Sends the LensCentre command with no argument.
        /// </summary>
        private void buttonLensCentre_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensCentre);
        }

        /// <summary>
        /// General stop button. It sends the same LensStop as every other stop path.
        /// </summary>
        private void buttonLensStop_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        /// <summary>
        /// Continuous shift. MouseDown sends LensUp with LensMoveSpeed from _appSettings, and the
        /// lens keeps moving until buttonLensUp_MouseUp or a stop button sends LensStop. The speed
        /// is read on each press, so a settings change applies to the next press.
        /// </summary>
        private void buttonLensUp_MouseDown(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensUp, _appSettings.LensMoveSpeed);
        }

        /// <summary>
        /// Same press-and-hold pattern as LensUp, with LensMoveSpeed as the argument.
        /// </summary>
        private void buttonLensLeft_MouseDown(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensLeft, _appSettings.LensMoveSpeed);
        }

        /// <summary>
        /// Same press-and-hold pattern, moving right. buttonLensRight_MouseUp ends it.
        /// </summary>
        private void buttonLensRight_MouseDown(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensRight, _appSettings.LensMoveSpeed);
        }

        /// <summary>
        /// Same press-and-hold pattern, moving down. buttonLensDown_MouseUp ends it.
        /// </summary>
        private void buttonLensDown_MouseDown(object sender, MouseEventArgs e)
        {            
            _selectedProjector.SendCommand(ProjectorCommand.LensDown, _appSettings.LensMoveSpeed);
        }

        /// <summary>
        /// Stop button for the shift group. It sends LensStop, the same command the release
        /// handlers use.
        /// </summary>
        private void buttonLensMoveStop_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        /// <summary>
        /// Release handler that pairs with buttonLensUp_MouseDown. Without it the shift would
        /// continue until a stop button was pressed.
        /// </summary>
        private void buttonLensUp_MouseUp(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        /// <summary>
        /// Release handler that pairs with buttonLensLeft_MouseDown.
        /// </summary>
        private void buttonLensLeft_MouseUp(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        /// <summary>
        /// Release handler that pairs with buttonLensRight_MouseDown.
        /// </summary>
        private void buttonLensRight_MouseUp(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        /// <summary>
        /// Release handler that pairs with buttonLensDown_MouseDown.
        /// </summary>
        private void buttonLensDown_MouseUp(object sender, MouseEventArgs e)
        {            
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        /// <summary>
        /// The handlers in this file read LensMoveSpeed, LensNudgeSize and the three LensCalibrate
        /// flags from _appSettings on every click. Whatever they hold after this call applies from
        /// the next press on.
        /// </summary>
        private void buttonLensSettings_Click(object sender, EventArgs e)
        {
            _appSettings.DisplayLensSettings();
        }

        /// <summary>
        /// Runs up to three steps chosen by settings flags, always in the order focus, zoom,
        /// centre. With all three flags off, the click sends nothing. With only focus and centre
        /// on, two commands go out, focus first.
        /// </summary>
        private void buttonLensCalibrate_Click(object sender, EventArgs e)
        {
            if (_appSettings.LensCalibrateFocus)
                _selectedProjector.BeginSendCommand(ProjectorCommand.CalibrateFocus);

            if (_appSettings.LensCalibrateZoom)
                _selectedProjector.BeginSendCommand(ProjectorCommand.CalibrateZoom);

            if (_appSettings.LensCalibrateCentre)
                _selectedProjector.BeginSendCommand(ProjectorCommand.LensCenter);            
        }

        /// <summary>
        /// Stores the current lens position in the memory slot shown in nudLensMemory. The decimal
        /// control value is cast to int, which truncates toward zero, so 2.7 would select slot 2.
        /// </summary>
        private void buttonLensSave_Click(object sender, EventArgs e)
        {
            int lensPos = (int)nudLensMemory.Value;
            _selectedProjector.SendCommand(ProjectorCommand.LensSave, lensPos);
        }

        /// <summary>
        /// Recalls from the same slot number that save uses, with the same decimal-to-int
        /// truncation.
        /// </summary>
        private void buttonLensRecall_Click(object sender, EventArgs e)
        {
            int lensPos = (int)nudLensMemory.Value;
            _selectedProjector.SendCommand(ProjectorCommand.LensRecall, lensPos);
        }

        /// <summary>
        /// Applies the edge-blend array geometry. Each control is compared with the projector's
        /// current value, and only values that differ are assigned and queued. For example, if only
        /// width changed from 2 to 3, ArrayWidth is set to 3 and the list holds just ArrayWidth.
        /// </summary>
        private void buttonEBApplyDimensions_Clicked(object sender, EventArgs e)
        {
            // Collects the commands of changed values so that a single BeginWriteParameter call
            // carries all of them. The order is always height, width, H position, V position.
            List<ProjectorCommand> modified = new List<ProjectorCommand>();

            if (_selectedProjector.ArrayHeight != paramEBArrayHeight.Value)
            {
                _selectedProjector.ArrayHeight = paramEBArrayHeight.Value;
                modified.Add(ProjectorCommand.ArrayHeight);
            }

            if (_selectedProjector.ArrayWidth != paramEBArrayWidth.Value)
            {
                _selectedProjector.ArrayWidth = paramEBArrayWidth.Value;
                modified.Add(ProjectorCommand.ArrayWidth);
            }            

            if (_selectedProjector.ArrayHSet != paramEBHPosition.Value)
            {
                _selectedProjector.ArrayHSet = paramEBHPosition.Value;
                modified.Add(ProjectorCommand.ArrayHSet);
            }

            if (_selectedProjector.ArrayVSet != paramEBVPosition.Value)
            {
                _selectedProjector.ArrayVSet = paramEBVPosition.Value;
                modified.Add(ProjectorCommand.ArrayVSet);
            }

            // When nothing changed, no command of any kind is sent. Otherwise the write is
            // bracketed by BlankLock "on" before and "off" after. Dropping the second call would
            // leave BlankLock on, and swapping them would put the write outside the bracket.
            if (modified.Count > 0)
            {
                _selectedProjector.SendCommand(ProjectorCommand.BlankLock, "on");
                _selectedProjector.BeginWriteParameter(modified.ToArray());
                _selectedProjector.SendCommand(ProjectorCommand.BlankLock, "off");
            }
        }

        /// <summary>
        /// Applies the LAN network settings. Both strings are validated before anything on the
        /// projector is touched, so invalid input leaves all three properties unchanged and writes
        /// nothing.
        /// </summary>
        private void buttonApplyLan_Clicked(object sender, EventArgs e)
        {
            // ipaddr only receives the TryParse output and is never read. The original strings are
            // what get stored on the projector.
            IPAddress ipaddr = null;

            if (!IPAddress.TryParse(paramLanIP.Value, out ipaddr) || paramLanIP.Value.Split('.').Length != 4)
            {
                MessageBox.Show("Lan IP address is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The subnet is checked only after the IP passes, so only the first failing field is
            // reported before the return.
            if (!IPAddress.TryParse(paramLanSubnet.Value, out ipaddr) || paramLanSubnet.Value.Split('.').Length != 4)
            {
                MessageBox.Show("Lan Subnet is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The properties are assigned before the write, because BeginWriteParameter receives
            // only command identifiers. The DHCP value is taken as it is without checks, and all
            // three parameters are written even if only one changed.
            _selectedProjector.LanIP = paramLanIP.Value;
            _selectedProjector.LanSubnet = paramLanSubnet.Value;
            _selectedProjector.LanDHCP = paramLanDHCP.Value;

            _selectedProjector.BeginWriteParameter(
                ProjectorCommand.LanIP,
                ProjectorCommand.LanSubnet,
                ProjectorCommand.LanDHCP);
        }

        /// <summary>
        /// Control-network counterpart of the LAN handler. It validates IP then subnet in the same
        /// order and returns on the first failure with a warning box.
        /// </summary>
        private void buttonApplyControl_Clicked(object sender, EventArgs e)
        {
            IPAddress ipaddr = null;

            if (!IPAddress.TryParse(paramControlIP.Value, out ipaddr))
            {
                MessageBox.Show("Control IP address is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (!IPAddress.TryParse(paramControlSubnet.Value, out ipaddr))
            {
                MessageBox.Show("Control Subnet is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The values are stored only after both fields parse, then written as one group of
            // three commands, DHCP included.
            _selectedProjector.ControlIP = paramControlIP.Value;
            _selectedProjector.ControlSubnet = paramControlSubnet.Value;
            _selectedProjector.ControlDHCP = paramControlDHCP.Value;

            _selectedProjector.BeginWriteParameter(
                ProjectorCommand.ControlIP,
                ProjectorCommand.ControlSubnet,
                ProjectorCommand.ControlDHCP);
        }

        /// <summary>
        /// Copies eight decimal control values into Tcgd1Data indices 0 to 7 in the order GX, GY,
        /// RX, RY, BX, BY, WX, WY, then writes the array under TCGD1Data. The decimal-to-float cast
        /// rounds any value with more digits than a float holds. Changing the index order would
        /// reorder the data that is sent.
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
        /// Same layout as set 1, filled from the nudTCGD*2 controls into Tcgd2Data and written
        /// under TCGD2Data.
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
        /// MCGD changes require confirmation. Any answer other than Yes returns before McgdData is
        /// touched, so both the array and the projector stay unchanged.
        /// </summary>
        private void btnSendMCGD_Click(object sender, EventArgs e)
        {

            DialogResult r = MessageBox.Show("Are you sure you want to modify the MCGD for this projector?", "Modify MCGD", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

            if (r != DialogResult.Yes)
                return;
            
            // Same eight-slot order as the TCGD arrays: GX, GY, RX, RY, BX, BY, WX, WY.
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

        /// <summary>
        /// The factory reset runs only on Yes. No and Cancel both leave the view and the projector
        /// untouched.
        /// </summary>
        private void buttonResetDefaults_Clicked(object sender, EventArgs e)
        {
            
            if (MessageBox.Show("Proceed to reset projector factory defaults, are you sure?",
                                    "Reset Defaults", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Information) == DialogResult.Yes)
            {
                // The view is put into its locked busy state before the reset command is sent, so
                // the busy text shows from the start. The SystemConfig case in
                // Paramater_ValueChanged repeats these four assignments with different text.
                _selectedView.BusyText = "Factory Reset...";
                _selectedView.Locked = true;
                _selectedView.LockInterval = 40;
                _selectedView.TimeStamp = DateTime.Now;

                // The panel currently shown is disabled only when Setup is the selected category.
                // In other categories no panel is disabled here.
                if (_selectedcategory == CommandCategory.Setup)
                    this.panelGroupContainer.SelectedPanel.Enabled = false;

                // The reset goes out through BeginSendCommand after the lock is in place.
                _selectedProjector.BeginSendCommand(ProjectorCommand.FactoryReset);
            }
        }

        /// <summary>
        /// Shared ValueChanged handler for the parameter controls. Each control carries its
        /// ProjectorCommand in Parameter. The switch casts the control's value to the matching
        /// property type and assigns it, and then a single BeginWriteParameter call sends that same
        /// command.
        /// </summary>
        private void Paramater_ValueChanged(object sender, EventArgs e)
        {
            // While _internalChanging is set, every change is ignored and nothing is written, so
            // values set from code during that time are not sent to the projector.
            if (_internalChanging)
                return;

            // With no projector selected the change is dropped. The other handlers in this file
            // dereference _selectedProjector without this check.
            if (_selectedProjector != null)
            {                
                // Every listed case leaves handled true. Only the default case clears it, so
                // commands missing from the switch produce no write.
                bool handled = true;

                // The as-cast yields null for a sender that is not a ParameterControl. The
                // exception raised on param.Parameter is then caught and shown below.
                DRATEREX.Controls.ParameterControl param = sender as DRATEREX.Controls.ParameterControl;
                
                // Any exception inside the switch or the write is shown by the catch. A
                // failed cast of param.Value therefore sends nothing, and if
                // the write itself throws, the property has already been assigned.
                try
                {
                    switch (param.Parameter)
                    {
                        // Both the 2D and the 3D input command set the single Input property. The
                        // write after the switch still uses whichever of the two commands the
                        // control reports.
                        case ProjectorCommand.Input2D:
                        case ProjectorCommand.Input3D:
                            this._selectedProjector.Input = (int)param.Value;
                            break;

                        case ProjectorCommand.TestPattern:                            
                            this._selectedProjector.TestPattern = (TestPattern)param.Value;
                            break;

                        case ProjectorCommand.Brightness:                            
                            this._selectedProjector.Brightness = (int)param.Value;
                            break;

                        case ProjectorCommand.Contrast:                            
                            this._selectedProjector.Contrast = (int)param.Value;
                            break;

                        case ProjectorCommand.Gamma:                            
                            this._selectedProjector.Gamma = (Gamma)param.Value;
                            break;

                        case ProjectorCommand.Hue:                            
                            this._selectedProjector.Hue = (int)param.Value;
                            break;

                        case ProjectorCommand.Saturation:                            
                            this._selectedProjector.Saturation = (int)param.Value;
                            break;

                        case ProjectorCommand.BlackLevelOffset:
                            this._selectedProjector.BlackLevelOffset = (BlackLevelOffset)param.Value;
                            break;

                        case ProjectorCommand.Sharpness:                            
                            this._selectedProjector.Sharpness = (int)param.Value;
                            break;

                        case ProjectorCommand.ColorTemp:
                            this._selectedProjector.ColorTemp = (ColorTemp)param.Value;
                            break;

                        case ProjectorCommand.RedLift:                            
                            this._selectedProjector.RedLift = (int)param.Value;
                            break;

                        case ProjectorCommand.GreenLift:                            
                            this._selectedProjector.GreenLift = (int)param.Value;
                            break;

                        case ProjectorCommand.BlueLift:                            
                            this._selectedProjector.BlueLift = (int)param.Value;
                            break;

                        case ProjectorCommand.RedGain:                            
                            this._selectedProjector.RedGain = (int)param.Value;
                            break;

                        case ProjectorCommand.GreenGain:                            
                            this._selectedProjector.GreenGain = (int)param.Value;
                            break;

                        case ProjectorCommand.BlueGain:                            
                            this._selectedProjector.BlueGain = (int)param.Value;
                            break;

                        case ProjectorCommand.RedDmd:                            
                            this._selectedProjector.RedDMD = (bool)param.Value;
                            break;

                        case ProjectorCommand.GreenDmd:                            
                            this._selectedProjector.GreenDMD = (bool)param.Value;
                            break;

                        case ProjectorCommand.BlueDmd:                            
                            this._selectedProjector.BlueDMD = (bool)param.Value;
                            break;

                        case ProjectorCommand.AspectRatio:
                            this._selectedProjector.AspectRatio = (AspectRatio)param.Value;
                            break;

                        case ProjectorCommand.HPosition:                            
                            this._selectedProjector.HorzPosition = (int)param.Value;
                            break;

                        case ProjectorCommand.VPosition:                            
                            this._selectedProjector.VertPosition = (int)param.Value;
                            break;

                        case ProjectorCommand.GeometryEngine:                            
                            this._selectedProjector.GeometryEngine = (GeometryEngine)param.Value;
                            break;

                        case ProjectorCommand.HKeyStone:                            
                            this._selectedProjector.HorzKeystone = (int)param.Value;
                            break;

                        case ProjectorCommand.VKeyStone:                            
                            this._selectedProjector.VertKeystone = (int)param.Value;
                            break;

                        case ProjectorCommand.PinBarrel:                            
                            this._selectedProjector.PinBarrel = (int)param.Value;
                            break;

                        // Corner X and Y are separate controls, but the projector holds one Point.
                        // A change in either one rebuilds the Point from both controls' current
                        // values. For example, ULX changed to 12 with ULY at 5 sets Corner4UL to
                        // (12, 5), and the write uses Corner4ULX.
                        case ProjectorCommand.Corner4ULX:
                        case ProjectorCommand.Corner4ULY:
                            this._selectedProjector.Corner4UL = new Point(param4CornerULX.Value, param4CornerULY.Value);
                            break;

                        // Same rebuild for the upper-right corner, reading param4CornerURX and
                        // param4CornerURY.
                        case ProjectorCommand.Corner4URX:
                        case ProjectorCommand.Corner4URY:
                            this._selectedProjector.Corner4UR = new Point(param4CornerURX.Value, param4CornerURY.Value);
                            break;

                        // Same rebuild for the lower-left corner from its two controls.
                        case ProjectorCommand.Corner4LLX:
                        case ProjectorCommand.Corner4LLY:
                            this._selectedProjector.Corner4LL = new Point(param4CornerLLX.Value, param4CornerLLY.Value);
                            break;

                        // Same rebuild for the lower-right corner from its two controls.
                        case ProjectorCommand.Corner4LRX:
                        case ProjectorCommand.Corner4LRY:
                            this._selectedProjector.Corner4LR = new Point(param4CornerLRX.Value, param4CornerLRY.Value);
                            break;
                        case ProjectorCommand.Rotation:                            
                            this._selectedProjector.Rotation = (int)param.Value;
                            break;

                        case ProjectorCommand.WarpSlot:                            
                            this._selectedProjector.WarpSlot = (WarpSlot)param.Value;
                            break;

                        case ProjectorCommand.Enable3D:                            
                            this._selectedProjector.Enable3D = (bool)param.Value;
                            break;

                        // The projector's value is one above the control's. The control value is
                        // cast to FrameMultiplier3D, taken as an int, incremented and cast back,
                        // so a control value of 0 becomes 1 and 2 becomes 3.
                        case ProjectorCommand.FrameMultiplier3D:
                            FrameMultiplier3D f3D = (FrameMultiplier3D)param.Value;
                            this._selectedProjector.FrameMultiplier3D = (FrameMultiplier3D)((int)f3D+1);
                            break;

                        case ProjectorCommand.Format3D:                            
                            this._selectedProjector.Format3D = (Format3D)param.Value;
                            break;

                        case ProjectorCommand.DarkTime3D:                            
                            this._selectedProjector.DarkTime3D = (DarkTime3D)param.Value;
                            break;

                        case ProjectorCommand.SynchOffset3D:                            
                            this._selectedProjector.SynchOffset3D = (int)param.Value;
                            break;

                        case ProjectorCommand.SynchPolarity3D:                            
                            this._selectedProjector.SynchPolarity3D = (SynchPolarity3D)param.Value;
                            break;

                        case ProjectorCommand.Dominance3D:                            
                            this._selectedProjector.Dominance3D = (Dominance3D)param.Value;
                            break;

                        // Lamp2Mode and Lamp4Mode share the single LampMode property. The write
                        // uses the command of the control that changed.
                        case ProjectorCommand.Lamp2Mode:
                        case ProjectorCommand.Lamp4Mode:                            
                            this._selectedProjector.LampMode = (int)param.Value;
                            break;

                        // Lamp power has a model-dependent floor. Lightning2D and Lightning3D get
                        // at least 60, and all other models at least 85. Math.Max only raises the
                        // value: 50 becomes 60 on a Lightning model and 85 otherwise, while 90
                        // stays 90. There is no upper limit here, and the control itself is left
                        // showing what the user entered.
                        case ProjectorCommand.LampPower:
                            int newPower = (int)param.Value;

                            if (this._selectedProjector.Information.ModelID == ModelType.Lightning2D
                                || this._selectedProjector.Information.ModelID == ModelType.Lightning3D)
                            {
                                this._selectedProjector.LampPower = Math.Max(newPower, 60);
                            }
                            else
                            {
                                this._selectedProjector.LampPower = Math.Max(newPower, 85);
                            }

                            break;

                        case ProjectorCommand.Orientation:                            
                            this._selectedProjector.Orientation = (Orientation)param.Value;
                            break;

                        case ProjectorCommand.DviBoostEq:                            
                            this._selectedProjector.DviBoostEq = (bool)param.Value;
                            break;

                        case ProjectorCommand.DigitalColorSpace:
                            this._selectedProjector.DigitalColorSpace = (DigitalColorSpace)param.Value;
                            break;

                        case ProjectorCommand.DigitalRange:                            
                            this._selectedProjector.DigitalRange = (DigitalRange)param.Value;
                            break;

                        case ProjectorCommand.DviPort:                            
                            this._selectedProjector.DviPort = (DviPort)param.Value;
                            break;

                        case ProjectorCommand.ComponentColorSpace:
                            this._selectedProjector.ComponentColorSpace = (ComponentColorSpace)param.Value;
                            break;

                        case ProjectorCommand.ComponentSyncType:
                            this._selectedProjector.ComponentSyncType = (ComponentSyncType)param.Value;
                            break;

                        case ProjectorCommand.Stream3GSDI:                            
                            this._selectedProjector.Stream3GSDI = (Stream3GSDI)param.Value;
                            break;

                        // Shutter is assigned only when it differs from the current property.
                        // Because handled stays true, BeginWriteParameter(Shutter) still runs when
                        // the value is unchanged.
                        case ProjectorCommand.Shutter:
                            bool newshutter = (bool)param.Value;

                            if (newshutter != this._selectedProjector.Shutter)
                            {                                
                                this._selectedProjector.Shutter = (bool)param.Value;
                            }
                                                        
                            break;

                        // Same pattern as Shutter: the property is assigned only on a difference,
                        // but the Power write follows regardless.
                        case ProjectorCommand.Power:
                            bool newpower = (bool)param.Value;

                            if (newpower != this._selectedProjector.Power)
                            {
                                this._selectedProjector.Power = (bool)param.Value;
                            }
                                             

                            break;

                        case ProjectorCommand.Gamut:                            
                            this._selectedProjector.GamutTable = (Gamut)param.Value;
                            break;

                        case ProjectorCommand.FormatterPattern:                            
                            this._selectedProjector.FormatterPattern = (FormatterPattern)param.Value;
                            break;

                        case ProjectorCommand.Freeze:                            
                            this._selectedProjector.Freeze = (bool)param.Value;
                            break;

                        case ProjectorCommand.EdgeBlendLeft:                            
                            this._selectedProjector.EdgeBlendL = (int)param.Value;
                            break;

                        case ProjectorCommand.EdgeBlendTop:                            
                            this._selectedProjector.EdgeBlendT = (int)param.Value;
                            break;

                        case ProjectorCommand.EdgeBlendRight:                            
                            this._selectedProjector.EdgeBlendR = (int)param.Value;
                            break;

                        case ProjectorCommand.EdgeBlendBottom:                            
                            this._selectedProjector.EdgeBlendB = (int)param.Value;
                            break;

                        case ProjectorCommand.EdgeBlendBLUBottom:                            
                            this._selectedProjector.EdgeBlendBluB = (int)param.Value;
                            break;

                        case ProjectorCommand.EdgeBlendBLUBottomLeft:                            
                            this._selectedProjector.EdgeBlendBluBL = (int)param.Value;
                            break;

                        case ProjectorCommand.EdgeBlendBLUBottomRight:                            
                            this._selectedProjector.EdgeBlendBluBR = (int)param.Value;
                            break;

                        case ProjectorCommand.EdgeBlendBLUUnBlended:                            
                            this._selectedProjector.EdgeBlendBluUnblended = (int)param.Value;
                            break;

                        case ProjectorCommand.EdgeBlendBLUMiddleLeft:                            
                            this._selectedProjector.EdgeBlendBluMiddleL = (int)param.Value;
                            break;

                        case ProjectorCommand.EdgeBlendBLUMiddleRight:                            
                            this._selectedProjector.EdgeBlendBluMiddleR = (int)param.Value;
                            break;

                        case ProjectorCommand.EdgeBlendBLUTop:                            
                            this._selectedProjector.EdgeBlendBluT = (int)param.Value;
                            break;

                        case ProjectorCommand.EdgeBlendBLUTopLeft:                            
                            this._selectedProjector.EdgeBlendBluTL = (int)param.Value;
                            break;

                        case ProjectorCommand.EdgeBlendBLUTopRight:                            
                            this._selectedProjector.EdgeBlendBluTR = (int)param.Value;
                            break;

                        // Reduced-blend corner points follow the 4-corner pattern. Either the X or
                        // the Y control rebuilds the Point from both controls' current values.
                        case ProjectorCommand.EdgeBlendBLUX1:
                        case ProjectorCommand.EdgeBlendBLUY1:
                            this._selectedProjector.EdgeBlendBluReducedTLXY1 = new Point(paramEBBLURTLX1.Value, paramEBBLURTLY1.Value);
                            break;

                        // Second reduced point, built from the TRX2 and TRY2 controls.
                        case ProjectorCommand.EdgeBlendBLUX2:
                        case ProjectorCommand.EdgeBlendBLUY2:
                            this._selectedProjector.EdgeBlendBluReducedTRXY2 = new Point(paramEBBLURTRX2.Value, paramEBBLURTRY2.Value);
                            break;

                        // Third reduced point, built from the BLX3 and BLY3 controls.
                        case ProjectorCommand.EdgeBlendBLUX3:
                        case ProjectorCommand.EdgeBlendBLUY3:
                            this._selectedProjector.EdgeBlendBluReducedBLXY3 = new Point(paramEBBLURBLX3.Value, paramEBBLURBLY3.Value);
                            break;

                        // Fourth reduced point, built from the BRX4 and BRY4 controls.
                        case ProjectorCommand.EdgeBlendBLUX4:
                        case ProjectorCommand.EdgeBlendBLUY4:
                            this._selectedProjector.EdgeBlendBluReducedBRXY4 = new Point(paramEBBLURBRX4.Value, paramEBBLURBRY4.Value);
                            break;

                        case ProjectorCommand.EdgeBlendBlending:                            
                            this._selectedProjector.EdgeBlendBlending = (EdgeBlendBlending)param.Value;
                            break;

                        case ProjectorCommand.Segmentation:                            
                            this._selectedProjector.Segmentation = (bool)param.Value;
                            break;

                        case ProjectorCommand.VGASamples:                            
                            this._selectedProjector.VGASamples = (int)param.Value;
                            break;

                        case ProjectorCommand.VGAPhase:                            
                            this._selectedProjector.VGAPhase = (int)param.Value;
                            break;

                        case ProjectorCommand.Overscan:                            
                            this._selectedProjector.OverScan = (Overscan)param.Value;
                            break;

                        case ProjectorCommand.PipInput:                            
                            this._selectedProjector.PipInput = (PipInput)param.Value;
                            break;

                        case ProjectorCommand.PipMode:                            
                            this._selectedProjector.PipMode = (PipMode)param.Value;
                            break;

                        case ProjectorCommand.PipSize:                            
                            this._selectedProjector.PipSize = (PipSize)param.Value;
                            break;

                        case ProjectorCommand.PipPosition:                            
                            this._selectedProjector.PipPosition = (PipPosition)param.Value;
                            break;

                        case ProjectorCommand.PipHPosition:                            
                            this._selectedProjector.PipHposition = (int)param.Value;
                            break;

                        case ProjectorCommand.PipVPosition:                            
                            this._selectedProjector.PipVposition = (int)param.Value;
                            break;
                             
                        case ProjectorCommand.Detail:                            
                            this._selectedProjector.Detail = (int)param.Value;
                            break;

                        case ProjectorCommand.LumaSharpness:                            
                            this._selectedProjector.LtiLevel = (LumaSharpness)param.Value;
                            break;

                        case ProjectorCommand.ChromaSharpness:                            
                            this._selectedProjector.CtiLevel = (ChromaSharpness)param.Value;
                            break;

                        case ProjectorCommand.RecursiveNR:                            
                            this._selectedProjector.TrnrLevel = (RecursiveNR)param.Value;
                            break;

                        case ProjectorCommand.MosquitoNR:
                            this._selectedProjector.MnrLevel = (MosquitoNR)param.Value;
                            break;

                        case ProjectorCommand.CCSEnabled:
                            this._selectedProjector.CcsEnabled = (bool)param.Value;
                            break;

                        case ProjectorCommand.Latency:
                            this._selectedProjector.Latency = (Latency)param.Value;
                            break;

                        case ProjectorCommand.SCurvePower:
                            this._selectedProjector.ScurvePower = (int)param.Value;
                            break;

                        // After SystemConfig is assigned, the view is locked with "Rebooting..."
                        // before the write after the switch runs, so the lock is already in place
                        // when BeginWriteParameter is called. The Setup panel is disabled only
                        // when Setup is the selected category.
                        case ProjectorCommand.SystemConfig:
                            this._selectedProjector.SystemConfig = (SystemConfig)param.Value;

                            _selectedView.BusyText = "Rebooting...";
                            _selectedView.Locked = true;
                            _selectedView.LockInterval = 40;
                            _selectedView.TimeStamp = DateTime.Now;

                            if (_selectedcategory == CommandCategory.Setup)
                                this.panelGroupContainer.SelectedPanel.Enabled = false;

                            break;

                        case ProjectorCommand.SizePosEnable:
                            this._selectedProjector.SizePosistionEnable = (bool)param.Value;
                            break;

                        case ProjectorCommand.SizePosScope:
                            this._selectedProjector.SizePositionScope = (SizePosScope)param.Value;
                            break;

                        case ProjectorCommand.SizePosAspectLock:
                            this._selectedProjector.SizePositionAspectLock = (bool)param.Value;
                            break;

                        case ProjectorCommand.HSize:
                            this._selectedProjector.HorzSize = (int)param.Value;
                            break;

                        case ProjectorCommand.VSize:
                            this._selectedProjector.VertSize = (int)param.Value;
                            break;

                        case ProjectorCommand.BlankingEnable:
                            this._selectedProjector.EnableBlanking = (bool)param.Value;
                            break;

                        case ProjectorCommand.BlankingTop:
                            this._selectedProjector.BlankingT = (int)param.Value;
                            break;

                        case ProjectorCommand.BlankingBottom:
                            this._selectedProjector.BlankingB = (int)param.Value;
                            break;

                        case ProjectorCommand.BlankingLeft:
                            this._selectedProjector.BlankingL = (int)param.Value;
                            break;

                        case ProjectorCommand.BlankingRight:
                            this._selectedProjector.BlankingR = (int)param.Value;
                            break;

                        case ProjectorCommand.IRAddress:
                            this._selectedProjector.IrAddress = (int)param.Value;
                            break;
                            
                        case ProjectorCommand.CompensationMode:
                            this._selectedProjector.CompensationMode = (CompensationMode)param.Value;
                            break;

                        case ProjectorCommand.Compensation:
                            this._selectedProjector.Compensation = (int)param.Value;
                            break;

                        case ProjectorCommand.Conditioning:
                            this._selectedProjector.Conditioning = (bool)param.Value;
                            break;                                                      

                        // An unrecognised command clears handled, so no write follows and the
                        // property set stays as it was.
                        default:
                            handled = false;
                            break;

                    }

                    // Each change produces one write carrying only the control's own command, not
                    // the group it belongs to.
                    if (handled)
                    {
                        _selectedProjector.BeginWriteParameter(param.Parameter);                        
                    }
                }
                catch (Exception ex) { MessageBox.Show(this, ex.Message); }
            }
        }

        /// <summary>
        /// The edge-blend position and array controls only refresh the EdgeBlend pane. Nothing
        /// reaches the projector until buttonEBApplyDimensions_Clicked compares these controls with
        /// its values.
        /// </summary>
        private void paramEBHPosition_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.EdgeBlend);
        }

        /// <summary>
        /// Refreshes the EdgeBlend pane only. The V position is sent by the apply button.
        /// </summary>
        private void paramEBVPosition_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.EdgeBlend);
        }

        /// <summary>
        /// Refreshes the EdgeBlend pane only. The array height is sent by the apply button.
        /// </summary>
        private void paramEBArrayHeight_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.EdgeBlend);
        }

        /// <summary>
        /// Refreshes the EdgeBlend pane only. The array width is sent by the apply button.
        /// </summary>
        private void paramEBArrayWidth_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.EdgeBlend);
        }

        /// <summary>
        /// Refreshes the Input pane, then calls ResetCategoryCache on the projector. On 3D
        /// projectors the input is read as Input3D, and MainDVI, SubHDMI or DualPipe bring up an
        /// information box. The input change itself is not blocked; the box is only a warning.
        /// </summary>
        internal void paramInput_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.Input);
            // The cache is reset after the pane refresh and before the 3D warning check.
            _selectedProjector.ResetCategoryCache();

            if (_selectedProjector.Is3DProjector)
            {
                Input3D input = (Input3D)this.paramInput.Value;
                if ( input == Input3D.MainDVI || input == Input3D.SubHDMI || input == Input3D.DualPipe)
                {
                    MessageBox.Show("Warning: Edge blend and PIP mode are not available using this input.", "Input", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }
        
        /// <summary>
        /// Refreshes the Warp pane when the warp mode changes. It sends nothing itself.
        /// </summary>
        internal void paramWarpMode_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.Warp);
        }

        /// <summary>
        /// Refreshes the SystemConfig pane only. The lock and the write happen in
        /// Paramater_ValueChanged.
        /// </summary>
        internal void paramSystemConfig_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.SystemConfig);
        }

        /// <summary>
        /// Refreshes the Color pane when the gamut selection changes.
        /// </summary>
        internal void paramGamut_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.Color);
        }

        /// <summary>
        /// Refreshes the EdgeBlend pane when the curve type changes.
        /// </summary>
        internal void paramEBCurveType_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.EdgeBlend);
        }

        /// <summary>
        /// Refreshes the SizePosition pane when the enable flag changes.
        /// </summary>
        private void paramSizePosEnable_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.SizePosition);
        }

        /// <summary>
        /// Refreshes the Lamps pane when the compensation mode changes.
        /// </summary>
        private void paramLampCompMode_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.Lamps);
        }

        /// <summary>
        /// Refreshes the SizePosition pane when the aspect lock changes.
        /// </summary>
        private void paramAspectLock_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.SizePosition);
        }

        /// <summary>
        /// Refreshes the PIP pane when the PIP mode changes.
        /// </summary>
        private void paramPIPMode_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.PIP);
        }
    }
}
