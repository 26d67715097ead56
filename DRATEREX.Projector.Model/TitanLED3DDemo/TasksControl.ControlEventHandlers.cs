/*
 * Sends operator actions in the task pane to the selected projector. Lens buttons send direct
 * commands. MouseDown starts a motion at the configured speed, and MouseUp or a stop button sends
 * LensStop. Apply buttons and the shared Paramater_ValueChanged handler first copy control values
 * into properties of _selectedProjector, then pass only command identifiers to
 * BeginWriteParameter, so each property is always assigned before its command is listed. The small
 * ValueChanged handlers at the end only call UpdateTaskPaneUI for one category, and the
 * _internalChanging flag, shared with the rest of the class, stops changes made while it is set
 * from being written back.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Net;
using System.Windows.Forms;
using DRATEREX.Controls;
using DRATEREX.Projector.Warp;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.TitanLED3DDemo
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region Lens Control

        /// <summary>
        /// Zoom, focus and lens-move controls all share one stop command. Every release handler and
        /// every stop button here sends the same LensStop, whichever motion was started.
        /// </summary>
        private void buttonZoom_MouseUp(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        /// <summary>
        /// Focus moves while the button is held. MouseDown sends FocusNear or FocusFar with no
        /// speed argument, and buttonFocus_MouseUp sends LensStop on release.
        /// </summary>
        private void buttonFocusNear_MouseDown(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.FocusNear);
        }

        private void buttonFocusFar_MouseDown(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.FocusFar);
        }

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
        /// Each calibration is a single command with no argument. buttonLensCalibrate_Click can
        /// send these same commands together, depending on settings.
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
        /// Nudges move the lens by a step read from _appSettings.LensNudgeSize on every click, so a
        /// changed setting takes effect on the next click.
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

        /// <summary>
        /// Centres the lens with one command. Unlike the held move buttons, it has no matching
        /// release handler.
        /// </summary>
        private void buttonLensCentre_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensCentre);
        }

        private void buttonLensStop_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        /// <summary>
        /// Held-button lens movement: MouseDown sends a direction with _appSettings.LensMoveSpeed,
        /// and the matching MouseUp handler below sends LensStop. The pair must stay wired
        /// together, because the motion command is followed by a stop only when the release handler
        /// or a stop button fires.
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

        #endregion

        #region Lens Features Control

        /// <summary>
        /// Opens the lens settings through _appSettings. The calibrate flags, nudge size and move
        /// speed used by the other lens handlers are read from those same settings.
        /// </summary>
        private void buttonLensSettings_Click(object sender, EventArgs e)
        {
            _appSettings.DisplayLensSettings();
        }

        /// <summary>
        /// Sends up to three calibration commands in fixed order: focus, then zoom, then centre.
        /// Each is sent only when its _appSettings flag is set, and with all three flags off the
        /// click sends nothing. Example: focus and centre on with zoom off sends CalibrateFocus,
        /// then LensCenter.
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

        /// <summary>
        /// Saves the lens position to the slot chosen in nudLensMemory. The decimal control value
        /// is cast to int, which drops any fractional part, so 3.7 would address slot 3.
        /// </summary>
        private void buttonLensSave_Click(object sender, EventArgs e)
        {
            var mem = (int) nudLensMemory.Value;
            _selectedProjector.SendCommand(ProjectorCommand.LensSave, mem);
        }

        /// <summary>
        /// Recall uses the same conversion as save, so one nudLensMemory value addresses the same
        /// slot for both.
        /// </summary>
        private void buttonLensRecall_Click(object sender, EventArgs e)
        {
            var mem = (int) nudLensMemory.Value;
            _selectedProjector.SendCommand(ProjectorCommand.LensRecall, mem);
        }

        #endregion

        #region EdgeBlend Control

        /// <summary>
        /// Writes only the array dimensions and positions that differ from the projector model's
        /// current values. Each changed value is copied into _selectedProjector before its command
        /// is added, so the list and the model agree. Example: height 2 unchanged, width changed
        /// from 2 to 3 and positions unchanged gives pcmds = [ArrayWidth] with ArrayWidth now 3.
        /// </summary>
        private void buttonEBApplyDimensions_Clicked(object sender, EventArgs e)
        {
            // Commands are collected in the order height, width, horizontal set, vertical set, and
            // that order is kept in the array passed to the write.
            var pcmds = new List<ProjectorCommand>();

            if (_selectedProjector.ArrayHeight != paramEBArrayHeight.Value)
            {
                _selectedProjector.ArrayHeight = paramEBArrayHeight.Value;
                pcmds.Add(ProjectorCommand.ArrayHeight);
            }
            if (_selectedProjector.ArrayWidth != paramEBArrayWidth.Value)
            {
                _selectedProjector.ArrayWidth = paramEBArrayWidth.Value;
                pcmds.Add(ProjectorCommand.ArrayWidth);
            }
            if (_selectedProjector.ArrayHSet != paramEBHPosition.Value)
            {
                _selectedProjector.ArrayHSet = paramEBHPosition.Value;
                pcmds.Add(ProjectorCommand.ArrayHSet);
            }
            if (_selectedProjector.ArrayVSet != paramEBVPosition.Value)
            {
                _selectedProjector.ArrayVSet = paramEBVPosition.Value;
                pcmds.Add(ProjectorCommand.ArrayVSet);
            }

            // When nothing changed, the method returns before either BlankLock command, so an
            // Apply with no edits causes no blanking.
            if (pcmds.Count <= 0)
            {
                return;
            }

            // The write is bracketed by BlankLock on and off. The off command is sent as soon as
            // BeginWriteParameter returns, and nothing here waits for the write itself to finish.
            _selectedProjector.SendCommand(ProjectorCommand.BlankLock, "on");
            _selectedProjector.BeginWriteParameter(pcmds.ToArray());
            _selectedProjector.SendCommand(ProjectorCommand.BlankLock, "off");
        }

        #endregion

        #region System Config Control

        /// <summary>
        /// Validates the LAN settings, then writes them as one group. The IP and the subnet must
        /// both parse, or a message names the bad field and nothing is stored or sent.
        /// Each must also have four dotted parts, since IPAddress.TryParse alone accepts short forms
        /// such as a single number.
        /// </summary>
        private void buttonApplyLan_Clicked(object sender, EventArgs e)
        {
            IPAddress ipaddress;
            if (!IPAddress.TryParse(paramLanIP.Value, out ipaddress) || paramLanIP.Value.Split('.').Length != 4)
            {
                MessageBox.Show("Lan IP address is invalid, please re-enter.", "Error", MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation);
                return;
            }
            if (!IPAddress.TryParse(paramLanSubnet.Value, out ipaddress) || paramLanSubnet.Value.Split('.').Length != 4)
            {
                MessageBox.Show("Lan Subnet is invalid, please re-enter.", "Error", MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation);
                return;
            }
            // The model keeps the text as typed and discards the parsed IPAddress. All three
            // fields are written together even if only one changed, and DHCP is written whatever
            // its value.
            _selectedProjector.LanIP = paramLanIP.Value;
            _selectedProjector.LanSubnet = paramLanSubnet.Value;
            _selectedProjector.LanDHCP = paramLanDHCP.Value;

            var pcmds = new[]
                {ProjectorCommand.LanIP, ProjectorCommand.LanSubnet, ProjectorCommand.LanDHCP};
            _selectedProjector.BeginWriteParameter(pcmds);
        }

        /// <summary>
        /// Same validate-then-write pattern as the LAN group, applied to the control network fields
        /// and their three commands.
        /// </summary>
        private void buttonApplyControl_Clicked(object sender, EventArgs e)
        {
            IPAddress ipaddress;
            if (!IPAddress.TryParse(paramControlIP.Value, out ipaddress))
            {
                MessageBox.Show("Control IP address is invalid, please re-enter.", "Error", MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation);
                return;
            }
            if (!IPAddress.TryParse(paramControlSubnet.Value, out ipaddress))
            {
                MessageBox.Show("Control Subnet is invalid, please re-enter.", "Error", MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation);
                return;
            }
            _selectedProjector.ControlIP = paramControlIP.Value;
            _selectedProjector.ControlSubnet = paramControlSubnet.Value;
            _selectedProjector.ControlDHCP = paramControlDHCP.Value;

            var pcmds = new[]
                {ProjectorCommand.ControlIP, ProjectorCommand.ControlSubnet, ProjectorCommand.ControlDHCP};
            _selectedProjector.BeginWriteParameter(pcmds);
        }

        #endregion

        #region Warp Control

        /// <summary>
        /// Copies eight gamut coordinates into Tcgd1Data at indices 0 to 7 in a fixed order: G x, G
        /// y, R x, R y, B x, B y, W x, W y. Each decimal control value is narrowed to float, losing
        /// any precision beyond float. The array is changed in place, then written with a single
        /// TCGD1Data command.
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
        /// Uses the same index layout as TCGD1 for the second table, so keep the index order in
        /// step with btnSendTCGD1_Click.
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
        /// Unlike the TCGD tables, the MCGD write asks for confirmation. Any answer but Yes returns
        /// before McgdData is touched, so declining leaves the model unchanged.
        /// </summary>
        private void btnSendMCGD_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Are you sure you want to modify the MCGD for this projector?", "Modify MCGD",
                MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.Yes)
            {
                return;
            }

            // Same index order as the TCGD arrays: green, red, blue, white, each as x then y.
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

        #region Setup Config Control

        /// <summary>
        /// Factory reset runs only on an explicit Yes; No and Cancel both do nothing. Before the
        /// command is sent, the view is marked busy and locked, with a LockInterval of 40 and the
        /// current time as its timestamp.
        /// </summary>
        private void buttonResetDefaults_Clicked(object sender, EventArgs e)
        {
            if (MessageBox.Show("Proceed to reset projector factory defaults, are you sure?", "Reset Defaults",
                MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk) == DialogResult.Yes)
            {
                // BusyText, Locked, LockInterval and TimeStamp are set together before the
                // command. The SystemConfig case in Paramater_ValueChanged sets the same four
                // fields the same way.
                _selectedView.BusyText = "Factory Reset...";
                _selectedView.Locked = true;
                _selectedView.LockInterval = 40;
                _selectedView.TimeStamp = DateTime.Now;
                // The selected panel is disabled only when Setup is the category on show; panels
                // of other categories stay enabled.
                if (_selectedcategory == CommandCategory.Setup)
                    panelGroupContainer.SelectedPanel.Enabled = false;
                _selectedProjector.BeginSendCommand(ProjectorCommand.FactoryReset);
            }
        }

        #endregion

        /// <summary>
        /// Shared ValueChanged handler for parameter controls. It maps changed.Parameter to one
        /// property of _selectedProjector, converting the boxed Value to that property's type, then
        /// queues a write for the same command. Commands with no case set sendcommand to false, so
        /// nothing is written. Any exception from a cast, a setter or the write is caught and
        /// shown in a message box, so a failing mapping writes nothing but tells the user.
        /// </summary>
        private void Paramater_ValueChanged(object sender, EventArgs e)
        {
            // Returns while _internalChanging is set, so values put into controls while that flag
            // is on are not sent to the projector.
            if (_internalChanging)
            {
                return;
            }

            if (_selectedProjector == null)
            {
                return;
            }

            var sendcommand = true;
            // The as cast gives null for a sender that is not a ParameterControl. The next access
            // then throws inside the try and is caught, so such a sender writes nothing.
            var changed = sender as ParameterControl;
            try
            {
                switch (changed.Parameter)
                {
                    // Both input commands set the same Input property. The write still uses
                    // changed.Parameter, so the command sent is the one the control is bound to.
                    case ProjectorCommand.Input2D:
                    case ProjectorCommand.Input3D:
                        _selectedProjector.Input = (int) changed.Value;
                        break;
                    case ProjectorCommand.TestPattern:
                        _selectedProjector.TestPattern = (TestPattern) changed.Value;
                        break;
                    case ProjectorCommand.Brightness:
                        _selectedProjector.Brightness = (int) changed.Value;
                        break;
                    case ProjectorCommand.Contrast:
                        _selectedProjector.Contrast = (int) changed.Value;
                        break;
                    case ProjectorCommand.Gamma:
                        _selectedProjector.Gamma = (Gamma) changed.Value;
                        break;
                    case ProjectorCommand.Hue:
                        _selectedProjector.Hue = (int) changed.Value;
                        break;
                    case ProjectorCommand.Saturation:
                        _selectedProjector.Saturation = (int) changed.Value;
                        break;
                    case ProjectorCommand.BlackLevelOffset:
                        _selectedProjector.BlackLevelOffset = (BlackLevelOffset) changed.Value;
                        break;
                    case ProjectorCommand.Sharpness:
                        _selectedProjector.Sharpness = (int) changed.Value;
                        break;
                    case ProjectorCommand.ColorTemp:
                        _selectedProjector.ColorTemp = (ColorTemp) changed.Value;
                        break;
                    case ProjectorCommand.RedLift:
                        _selectedProjector.RedLift = (int) changed.Value;
                        break;
                    case ProjectorCommand.GreenLift:
                        _selectedProjector.GreenLift = (int) changed.Value;
                        break;
                    case ProjectorCommand.BlueLift:
                        _selectedProjector.BlueLift = (int) changed.Value;
                        break;
                    case ProjectorCommand.RedGain:
                        _selectedProjector.RedGain = (int) changed.Value;
                        break;
                    case ProjectorCommand.GreenGain:
                        _selectedProjector.GreenGain = (int) changed.Value;
                        break;
                    case ProjectorCommand.BlueGain:
                        _selectedProjector.BlueGain = (int) changed.Value;
                        break;
                    case ProjectorCommand.RedDmd:
                        _selectedProjector.RedDMD = (bool) changed.Value;
                        break;
                    case ProjectorCommand.GreenDmd:
                        _selectedProjector.GreenDMD = (bool) changed.Value;
                        break;
                    case ProjectorCommand.BlueDmd:
                        _selectedProjector.BlueDMD = (bool) changed.Value;
                        break;
                    case ProjectorCommand.AspectRatio:
                        _selectedProjector.AspectRatio = (AspectRatio) changed.Value;
                        break;
                    case ProjectorCommand.HPosition:
                        _selectedProjector.HorzPosition = (int) changed.Value;
                        break;
                    case ProjectorCommand.VPosition:
                        _selectedProjector.VertPosition = (int) changed.Value;
                        break;
                    case ProjectorCommand.GeometryEngine:
                        _selectedProjector.GeometryEngine = (GeometryEngine) changed.Value;
                        break;
                    case ProjectorCommand.HKeyStone:
                        _selectedProjector.HorzKeystone = (int) changed.Value;
                        break;
                    case ProjectorCommand.VKeyStone:
                        _selectedProjector.VertKeystone = (int) changed.Value;
                        break;
                    case ProjectorCommand.PinBarrel:
                        _selectedProjector.PinBarrel = (int) changed.Value;
                        break;
                    // Corner X and Y share one Point, and a change to either rebuilds it from both
                    // controls, so the pair stays consistent. The write still uses only the single
                    // X or Y command that changed.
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
                        _selectedProjector.Rotation = (int) changed.Value;
                        break;
                    case ProjectorCommand.WarpSlot:
                        _selectedProjector.WarpSlot = (WarpSlot) changed.Value;
                        break;
                    case ProjectorCommand.Enable3D:
                        _selectedProjector.Enable3D = (bool) changed.Value;
                        break;
                    // The projector property is set to the control's enum value plus one. Example:
                    // a control value whose integer is 0 stores the FrameMultiplier3D member whose
                    // integer is 1.
                    case ProjectorCommand.FrameMultiplier3D:
                        var value = (FrameMultiplier3D) changed.Value;
                        _selectedProjector.FrameMultiplier3D = (FrameMultiplier3D) ((int) value + 1);
                        break;
                    case ProjectorCommand.Format3D:
                        _selectedProjector.Format3D = (Format3D) changed.Value;
                        break;
                    case ProjectorCommand.DarkTime3D:
                        _selectedProjector.DarkTime3D = (DarkTime3D) changed.Value;
                        break;
                    case ProjectorCommand.SynchOffset3D:
                        _selectedProjector.SynchOffset3D = (int) changed.Value;
                        break;
                    case ProjectorCommand.SynchPolarity3D:
                        _selectedProjector.SynchPolarity3D = (SynchPolarity3D) changed.Value;
                        break;
                    case ProjectorCommand.Dominance3D:
                        _selectedProjector.Dominance3D = (Dominance3D) changed.Value;
                        break;
                    // Both lamp-mode commands map to one LampMode property.
                    case ProjectorCommand.Lamp2Mode:
                    case ProjectorCommand.Lamp4Mode:
                        _selectedProjector.LampMode = (int) changed.Value;
                        break;
                    // Requested lamp power is raised to a model-dependent floor before it is
                    // stored. Examples: 50 on a Lightning2D stores 60, 70 on any other model
                    // stores 85, and 90 stays 90 on either. The floor is applied only to the model
                    // property; the control's own value is not changed here.
                    case ProjectorCommand.LampPower:
                        var power = (int) changed.Value;
                        if (_selectedProjector.Information.ModelID == ModelType.Lightning2D ||
                            _selectedProjector.Information.ModelID == ModelType.Lightning3D)
                        {
                            _selectedProjector.LampPower = Math.Max(power, 60); // minimum of 60% power for lightning
                        }
                        else
                        {
                            _selectedProjector.LampPower = Math.Max(power, 85); // minimum of 85% power for all other models
                        }
                        break;
                    case ProjectorCommand.Orientation:
                        _selectedProjector.Orientation = (Orientation) changed.Value;
                        break;
                    case ProjectorCommand.DviBoostEq:
                        _selectedProjector.DviBoostEq = (bool) changed.Value;
                        break;
                    case ProjectorCommand.DigitalColorSpace:
                        _selectedProjector.DigitalColorSpace = (DigitalColorSpace) changed.Value;
                        break;
                    case ProjectorCommand.DigitalRange:
                        _selectedProjector.DigitalRange = (DigitalRange) changed.Value;
                        break;
                    case ProjectorCommand.DviPort:
                        _selectedProjector.DviPort = (DviPort) changed.Value;
                        break;
                    case ProjectorCommand.ComponentColorSpace:
                        _selectedProjector.ComponentColorSpace = (ComponentColorSpace) changed.Value;
                        break;
                    case ProjectorCommand.ComponentSyncType:
                        _selectedProjector.ComponentSyncType = (ComponentSyncType) changed.Value;
                        break;
                    case ProjectorCommand.Stream3GSDI:
                        _selectedProjector.Stream3GSDI = (Stream3GSDI) changed.Value;
                        break;
                    // The property is assigned only when the value differs from the model, but
                    // sendcommand stays true, so the Shutter write is queued even when the value
                    // matches.
                    case ProjectorCommand.Shutter:
                        var val = (bool) changed.Value;
                        if (val != _selectedProjector.Shutter)
                        {
                            _selectedProjector.Shutter = val;
                        }
                        break;
                    // Same rule as Shutter: Power is assigned only on a change, yet the write is
                    // always queued.
                    case ProjectorCommand.Power:
                        var powerVal = (bool) changed.Value;
                        if (powerVal != _selectedProjector.Power)
                        {
                            _selectedProjector.Power = powerVal;
                        }
                        break;
                    case ProjectorCommand.Gamut:
                        _selectedProjector.GamutTable = (Gamut) changed.Value;
                        break;
                    case ProjectorCommand.FormatterPattern:
                        _selectedProjector.FormatterPattern = (FormatterPattern) changed.Value;
                        break;
                    case ProjectorCommand.Freeze:
                        _selectedProjector.Freeze = (bool) changed.Value;
                        break;
                    case ProjectorCommand.EdgeBlendLeft:
                        _selectedProjector.EdgeBlendL = (int) changed.Value;
                        break;
                    case ProjectorCommand.EdgeBlendTop:
                        _selectedProjector.EdgeBlendT = (int) changed.Value;
                        break;
                    case ProjectorCommand.EdgeBlendRight:
                        _selectedProjector.EdgeBlendR = (int) changed.Value;
                        break;
                    case ProjectorCommand.EdgeBlendBottom:
                        _selectedProjector.EdgeBlendB = (int) changed.Value;
                        break;
                    case ProjectorCommand.EdgeBlendBLUBottom:
                        _selectedProjector.EdgeBlendBluB = (int) changed.Value;
                        break;
                    case ProjectorCommand.EdgeBlendBLUBottomLeft:
                        _selectedProjector.EdgeBlendBluBL = (int) changed.Value;
                        break;
                    case ProjectorCommand.EdgeBlendBLUBottomRight:
                        _selectedProjector.EdgeBlendBluBR = (int) changed.Value;
                        break;
                    case ProjectorCommand.EdgeBlendBLUUnBlended:
                        _selectedProjector.EdgeBlendBluUnblended = (int) changed.Value;
                        break;
                    case ProjectorCommand.EdgeBlendBLUMiddleLeft:
                        _selectedProjector.EdgeBlendBluMiddleL = (int) changed.Value;
                        break;
                    case ProjectorCommand.EdgeBlendBLUMiddleRight:
                        _selectedProjector.EdgeBlendBluMiddleR = (int) changed.Value;
                        break;
                    case ProjectorCommand.EdgeBlendBLUTop:
                        _selectedProjector.EdgeBlendBluT = (int) changed.Value;
                        break;
                    case ProjectorCommand.EdgeBlendBLUTopLeft:
                        _selectedProjector.EdgeBlendBluTL = (int) changed.Value;
                        break;
                    case ProjectorCommand.EdgeBlendBLUTopRight:
                        _selectedProjector.EdgeBlendBluTR = (int) changed.Value;
                        break;
                    // Reduced-area points pair X and Y like the corner cases above. Either command
                    // rebuilds the Point from both controls.
                    case ProjectorCommand.EdgeBlendBLUX1:
                    case ProjectorCommand.EdgeBlendBLUY1:
                        _selectedProjector.EdgeBlendBluReducedTLXY1 = new Point(paramEBBLURTLX1.Value,
                            paramEBBLURTLY1.Value);
                        break;
                    case ProjectorCommand.EdgeBlendBLUX2:
                    case ProjectorCommand.EdgeBlendBLUY2:
                        _selectedProjector.EdgeBlendBluReducedTRXY2 = new Point(paramEBBLURTRX2.Value,
                            paramEBBLURTRY2.Value);
                        break;
                    case ProjectorCommand.EdgeBlendBLUX3:
                    case ProjectorCommand.EdgeBlendBLUY3:
                        _selectedProjector.EdgeBlendBluReducedBLXY3 = new Point(paramEBBLURBLX3.Value,
                            paramEBBLURBLY3.Value);
                        break;
                    case ProjectorCommand.EdgeBlendBLUX4:
                    case ProjectorCommand.EdgeBlendBLUY4:
                        _selectedProjector.EdgeBlendBluReducedBRXY4 = new Point(paramEBBLURBRX4.Value,
                            paramEBBLURBRY4.Value);
                        break;
                    case ProjectorCommand.EdgeBlendBlending:
                        _selectedProjector.EdgeBlendBlending = (EdgeBlendBlending) changed.Value;
                        break;
                    case ProjectorCommand.Segmentation:
                        _selectedProjector.Segmentation = (bool) changed.Value;
                        break;
                    case ProjectorCommand.VGASamples:
                        _selectedProjector.VGASamples = (int) changed.Value;
                        break;
                    case ProjectorCommand.VGAPhase:
                        _selectedProjector.VGAPhase = (int) changed.Value;
                        break;
                    case ProjectorCommand.Overscan:
                        _selectedProjector.OverScan = (Overscan) changed.Value;
                        break;
                    case ProjectorCommand.PipInput:
                        _selectedProjector.PipInput = (PipInput) changed.Value;
                        break;
                    case ProjectorCommand.PipMode:
                        _selectedProjector.PipMode = (PipMode) changed.Value;
                        break;
                    case ProjectorCommand.PipSize:
                        _selectedProjector.PipSize = (PipSize) changed.Value;
                        break;
                    case ProjectorCommand.PipPosition:
                        _selectedProjector.PipPosition = (PipPosition) changed.Value;
                        break;
                    case ProjectorCommand.PipHPosition:
                        _selectedProjector.PipHposition = (int) changed.Value;
                        break;
                    case ProjectorCommand.PipVPosition:
                        _selectedProjector.PipVposition = (int) changed.Value;
                        break;
                    case ProjectorCommand.Detail:
                        _selectedProjector.Detail = (int) changed.Value;
                        break;
                    case ProjectorCommand.LumaSharpness:
                        _selectedProjector.LtiLevel = (LumaSharpness) changed.Value;
                        break;
                    case ProjectorCommand.ChromaSharpness:
                        _selectedProjector.CtiLevel = (ChromaSharpness) changed.Value;
                        break;
                    case ProjectorCommand.RecursiveNR:
                        _selectedProjector.TrnrLevel = (RecursiveNR) changed.Value;
                        break;
                    case ProjectorCommand.MosquitoNR:
                        _selectedProjector.MnrLevel = (MosquitoNR) changed.Value;
                        break;
                    case ProjectorCommand.CCSEnabled:
                        _selectedProjector.CcsEnabled = (bool) changed.Value;
                        break;
                    case ProjectorCommand.Latency:
                        _selectedProjector.Latency = (Latency) changed.Value;
                        break;
                    case ProjectorCommand.SCurvePower:
                        _selectedProjector.ScurvePower = (int) changed.Value;
                        break;
                    // Besides storing SystemConfig, this case marks the view busy and locked the
                    // same way the factory reset does, with a LockInterval of 40 and a fresh
                    // timestamp. It disables the selected panel only when Setup is showing. The
                    // write is queued after the switch ends, once the view is already locked.
                    case ProjectorCommand.SystemConfig:
                        _selectedProjector.SystemConfig = (SystemConfig) changed.Value;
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
                        _selectedProjector.SizePosistionEnable = (bool) changed.Value;
                        break;
                    case ProjectorCommand.SizePosScope:
                        _selectedProjector.SizePositionScope = (SizePosScope) changed.Value;
                        break;
                    case ProjectorCommand.SizePosAspectLock:
                        _selectedProjector.SizePositionAspectLock = (bool) changed.Value;
                        break;
                    case ProjectorCommand.HSize:
                        _selectedProjector.HorzSize = (int) changed.Value;
                        break;
                    case ProjectorCommand.VSize:
                        _selectedProjector.VertSize = (int) changed.Value;
                        break;
                    case ProjectorCommand.BlankingEnable:
                        _selectedProjector.EnableBlanking = (bool) changed.Value;
                        break;
                    case ProjectorCommand.BlankingTop:
                        _selectedProjector.BlankingT = (int) changed.Value;
                        break;
                    case ProjectorCommand.BlankingBottom:
                        _selectedProjector.BlankingB = (int) changed.Value;
                        break;
                    case ProjectorCommand.BlankingLeft:
                        _selectedProjector.BlankingL = (int) changed.Value;
                        break;
                    case ProjectorCommand.BlankingRight:
                        _selectedProjector.BlankingR = (int) changed.Value;
                        break;
                    case ProjectorCommand.IRAddress:
                        _selectedProjector.IrAddress = (int) changed.Value;
                        break;
                    case ProjectorCommand.CompensationMode:
                        _selectedProjector.CompensationMode = (CompensationMode) changed.Value;
                        break;
                    case ProjectorCommand.Compensation:
                        _selectedProjector.Compensation = (int) changed.Value;
                        break;
                    case ProjectorCommand.Conditioning:
                        _selectedProjector.Conditioning = (bool) changed.Value;
                        break;
                    // Unmapped commands write nothing and leave the model unchanged.
                    default:
                        sendcommand = false;
                        break;
                }
                // Exactly one write is queued per change, always for changed.Parameter. The corner
                // and reduced-area cases therefore send only their single axis command, even
                // though both axes were stored in the model.
                if (sendcommand)
                {
                    _selectedProjector.BeginWriteParameter(changed.Parameter);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// These four edge-blend handlers only refresh the EdgeBlend category and write nothing.
        /// They have no _internalChanging check, so they also run for values set while that flag is
        /// on.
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
        /// Refreshes the Input category, then resets the projector's category cache. On a 3D
        /// projector it warns when the chosen input is MainDVI, SubHDMI or DualPipe. It
        /// dereferences _selectedProjector without a null check, so it needs a projector selected,
        /// and it reads paramInput.Value as Input3D only on a 3D projector.
        /// </summary>
        internal void paramInput_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.Input);

            _selectedProjector.ResetCategoryCache();

            if (_selectedProjector.Is3DProjector)
            {
                var value = (Input3D) paramInput.Value;
                // Only these three Input3D values bring up the warning. The message only informs:
                // nothing here blocks or reverts the input choice.
                if (value == Input3D.MainDVI || value == Input3D.SubHDMI || value == Input3D.DualPipe)
                {
                    MessageBox.Show(
                        @"Warning: Edge blend and PIP mode are not available using this input.", @"Input",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        /// <summary>
        /// Like the handlers that follow, it only calls UpdateTaskPaneUI for one category and
        /// writes nothing to the projector.
        /// </summary>
        internal void paramWarpMode_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.Warp);
        }

        /// <summary>
        /// Refreshes the SystemConfig category and sends nothing itself.
        /// </summary>
        internal void paramSystemConfig_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.SystemConfig);
        }

        /// <summary>
        /// A gamut change refreshes the Color category.
        /// </summary>
        internal void paramGamut_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.Color);
        }

        /// <summary>
        /// The curve type refreshes the EdgeBlend category, the same refresh the array dimension
        /// handlers use.
        /// </summary>
        internal void paramEBCurveType_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.EdgeBlend);
        }

        /// <summary>
        /// Size/position enable and aspect lock both refresh the SizePosition category.
        /// </summary>
        private void paramSizePosEnable_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.SizePosition);
        }

        /// <summary>
        /// The lamp compensation mode refreshes the Lamps category.
        /// </summary>
        private void paramLampCompMode_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.Lamps);
        }

        /// <summary>
        /// Same SizePosition refresh as paramSizePosEnable_ValueChanged.
        /// </summary>
        private void paramAspectLock_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.SizePosition);
        }
    }
}
