/*
 * Turns button clicks and value changes in the projector task pane into commands and parameter
 * writes on the selected projector. Lens buttons start motion on mouse-down and send LensStop on
 * mouse-up or from the stop buttons. Step sizes, speeds and calibration choices are read from
 * _appSettings at the moment of each click. Apply buttons and the shared Paramater_ValueChanged
 * handler first copy control values into the matching _selectedProjector properties and only then
 * call BeginWriteParameter, so each property holds the new value before its command is written.
 * Factory reset and system configuration changes also lock _selectedView with busy text and may
 * disable the Setup panel, while the individual ValueChanged handlers only re-lay-out a task pane
 * category through UpdateTaskPaneUI.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Windows.Forms;
using DRATEREX.Controls;
using DRATEREX.Projector.Warp;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.HIGHlite8000c3D
{
    [ToolboxItem(false)]
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region Lens Command Event Handlers

        #region Focus/Zoom group click event handlers

        /// <summary>
        /// Releasing the zoom button ends motion with the same generic LensStop that the focus and
        /// shift buttons use.
        /// </summary>
        private void buttonZoom_MouseUp(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        /// <summary>
        /// Focus runs toward near only while the button is held down; the focus MouseUp handler
        /// sends LensStop when the button is released.
        /// </summary>
        private void buttonFocusNear_MouseDown(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.FocusNear);
        }

        /// <summary>
        /// Same press-and-hold pattern as FocusNear, moving the other way; it ends with the same
        /// LensStop.
        /// </summary>
        private void buttonFocusFar_MouseDown(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.FocusFar);
        }

        /// <summary>
        /// Gives a way to halt focus motion besides releasing the button, and sends the same
        /// LensStop as the mouse-up handlers.
        /// </summary>
        private void buttonFocusStop_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        /// <summary>
        /// Shared by the releases of both focus buttons; whichever direction was running, a single
        /// LensStop is sent.
        /// </summary>
        private void buttonFocus_MouseUp(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        private void buttonZoomStop_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        /// <summary>
        /// Sent once per click with no argument, unlike the nudge and move commands, which carry a
        /// size or a speed.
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
        /// Each nudge carries LensNudgeSize from _appSettings, read afresh on every click, so a
        /// value changed in the lens settings applies from the next nudge on.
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

        #endregion

        #region Lens position control

        /// <summary>
        /// A single command with no speed or step argument.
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
        /// Continuous shift at LensMoveSpeed from _appSettings, read when the button is pressed; it
        /// lasts until the matching MouseUp handler or a stop button sends LensStop.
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
        /// Each direction has its own MouseUp handler, and all of them send the same LensStop.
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
        /// Opens the lens settings through _appSettings. The nudge size, move speed and calibration
        /// flags used by the other lens handlers are read from there.
        /// </summary>
        private void buttonLensSettings_Click(object sender, EventArgs e)
        {
            _appSettings.DisplayLensSettings();
        }

        /// <summary>
        /// Runs up to three calibrations chosen by the LensCalibrate flags, always in the order
        /// focus, zoom, centre. With only the zoom and centre flags set, the click sends
        /// CalibrateZoom and then LensCenter; with every flag off, it sends nothing. Unlike the
        /// single calibrate buttons, this handler goes through BeginSendCommand.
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
        /// The memory slot comes from nudLensMemory; the cast from decimal to int drops any
        /// fraction, so 2.0 becomes 2. Save and Recall read the same control, so a slot that is
        /// saved can be recalled as long as the control shows the same number.
        /// </summary>
        private void buttonLensSave_Click(object sender, EventArgs e)
        {
            var memory = (int) nudLensMemory.Value;
            _selectedProjector.SendCommand(ProjectorCommand.LensSave, memory);
        }

        private void buttonLensRecall_Click(object sender, EventArgs e)
        {
            var memory = (int) nudLensMemory.Value;
            _selectedProjector.SendCommand(ProjectorCommand.LensRecall, memory);
        }

        #endregion

        #endregion

        #region System setup event handlers

        /// <summary>
        /// Writes only the array dimensions that differ from what _selectedProjector already holds.
        /// Each changed value is copied into its property, and its command is added in the order
        /// height, width, H set, V set. For example, if only the width goes from 2 to 3, the list
        /// holds ArrayWidth alone.
        /// </summary>
        private void buttonEBApplyDimensions_Clicked(object sender, EventArgs e)
        {
            var parameters = new List<ProjectorCommand>();

            // The comparison is made against the projector property, so a value set back to what
            // the projector already holds adds no command.
            if (_selectedProjector.ArrayHeight != paramEBArrayHeight.Value)
            {
                _selectedProjector.ArrayHeight = paramEBArrayHeight.Value;
                parameters.Add(ProjectorCommand.ArrayHeight);
            }

            if (_selectedProjector.ArrayWidth != paramEBArrayWidth.Value)
            {
                _selectedProjector.ArrayWidth = paramEBArrayWidth.Value;
                parameters.Add(ProjectorCommand.ArrayWidth);
            }

            if (_selectedProjector.ArrayHSet != paramEBHPosition.Value)
            {
                _selectedProjector.ArrayHSet = paramEBHPosition.Value;
                parameters.Add(ProjectorCommand.ArrayHSet);
            }

            if (_selectedProjector.ArrayVSet != paramEBVPosition.Value)
            {
                _selectedProjector.ArrayVSet = paramEBVPosition.Value;
                parameters.Add(ProjectorCommand.ArrayVSet);
            }

            // With no changes the list stays empty and nothing is sent, not even the blank lock.
            // Otherwise the parameter write sits between BlankLock "on" and BlankLock "off", so
            // keep the write call between the two lock commands.
            if (parameters.Count > 0)
            {
                _selectedProjector.SendCommand(ProjectorCommand.BlankLock, "on");
                _selectedProjector.BeginWriteParameter(parameters.ToArray());
                _selectedProjector.SendCommand(ProjectorCommand.BlankLock, "off");
            }
        }

        /// <summary>
        /// The address and the subnet must both parse as IP addresses before anything is stored.
        /// The first failure shows a message and returns, leaving every projector property
        /// unchanged. The parsed value in ip is never used; only the success of the parse matters.
        /// </summary>
        private void buttonApplyLan_Clicked(object sender, EventArgs e)
        {
            IPAddress ip;
            var parameters = new ProjectorCommand[3];

            if (!IPAddress.TryParse(paramLanIP.Value, out ip) || paramLanIP.Value.Split('.').Length != 4)
            {
                MessageBox.Show("Lan IP address is invalid, please re-enter.", "Error", MessageBoxButtons.OK,
                                MessageBoxIcon.Exclamation);
                return;
            }

            if (!IPAddress.TryParse(paramLanSubnet.Value, out ip) || paramLanSubnet.Value.Split('.').Length != 4)
            {
                MessageBox.Show("Lan Subnet is invalid, please re-enter.", "Error", MessageBoxButtons.OK,
                                MessageBoxIcon.Exclamation);
                return;
            }

            // Unlike the edge blend apply, all three LAN values are stored and written on every
            // apply, whether changed or not. The DHCP value is taken as it is, with no check.
            _selectedProjector.LanIP = paramLanIP.Value;
            _selectedProjector.LanSubnet = paramLanSubnet.Value;
            _selectedProjector.LanDHCP = paramLanDHCP.Value;

            // The array order is the order handed to BeginWriteParameter: IP, then subnet, then
            // DHCP.
            parameters[0] = ProjectorCommand.LanIP;
            parameters[1] = ProjectorCommand.LanSubnet;
            parameters[2] = ProjectorCommand.LanDHCP;

            _selectedProjector.BeginWriteParameter(parameters);
        }

        /// <summary>
        /// Same checks and write as the LAN apply, but for the control network. IP and then subnet
        /// are parsed, and a failure stops the handler before any property is set.
        /// </summary>
        private void buttonApplyControl_Clicked(object sender, EventArgs e)
        {
            IPAddress ip;
            var parameters = new ProjectorCommand[3];

            if (!IPAddress.TryParse(paramControlIP.Value, out ip))
            {
                MessageBox.Show("Control IP address is invalid, please re-enter.", "Error", MessageBoxButtons.OK,
                                MessageBoxIcon.Exclamation);
                return;
            }

            if (!IPAddress.TryParse(paramControlSubnet.Value, out ip))
            {
                MessageBox.Show("Control Subnet is invalid, please re-enter.", "Error", MessageBoxButtons.OK,
                                MessageBoxIcon.Exclamation);
                return;
            }

            _selectedProjector.ControlIP = paramControlIP.Value;
            _selectedProjector.ControlSubnet = paramControlSubnet.Value;
            _selectedProjector.ControlDHCP = paramControlDHCP.Value;

            parameters[0] = ProjectorCommand.ControlIP;
            parameters[1] = ProjectorCommand.ControlSubnet;
            parameters[2] = ProjectorCommand.ControlDHCP;

            _selectedProjector.BeginWriteParameter(parameters);
        }

        #endregion

        #region Advanced setup event handlers

        /// <summary>
        /// Fills the eight slots of Tcgd1Data in place, converting each decimal up-down value to
        /// float. Index 0 is green x and index 7 is white y, following the order green, red, blue,
        /// white with x before y. The whole block is then written with the single TCGD1Data
        /// command.
        /// </summary>
        private void btnSendTCGD1_Click(object sender, EventArgs e)
        {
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
        /// Same eight-slot layout as the first set, written into Tcgd2Data and sent with TCGD2Data.
        /// Applying one set never touches the other set's array.
        /// </summary>
        private void btnSendTCGD2_Click(object sender, EventArgs e)
        {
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

        /// <summary>
        /// An MCGD change needs a Yes in the confirmation box. Any other answer returns before
        /// McgdData is touched, because the array is only filled after this check.
        /// </summary>
        private void btnSendMCGD_Click(object sender, EventArgs e)
        {
            var mainWindow = MessageBox.Show("Are you sure you want to modify the MCGD for this projector?",
                                             "Modify MCGD", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
            if (mainWindow != DialogResult.Yes)
            {
                return;
            }

            // Same layout as the TCGD sets: green, red, blue, white, each as x then y.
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

        #endregion

        #region Misc event handlers

        /// <summary>
        /// Only Yes goes ahead; No and Cancel both leave the projector and the view unchanged.
        /// </summary>
        private void buttonResetDefaults_Clicked(object sender, EventArgs e)
        {
            var result = MessageBox.Show("Proceed to reset projector factory defaults, are you sure?",
                                         "Reset Defaults", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk);
            if (result == DialogResult.Yes)
            {
                // Define the lock file the message parameters.
                _selectedView.BusyText = "Factory Reset...";
                // The lock uses an interval of 40 and the current time. It is set before the reset
                // command is started, as in the SystemConfig case of the shared handler.
                _selectedView.Locked = true;
                _selectedView.LockInterval = 40;
                _selectedView.TimeStamp = DateTime.Now;

                // If currently looking at the setup task pane, disable it temporily to prevent changing
                // until we read the values back or the upload times out.
                if (_selectedcategory == CommandCategory.Setup)
                {
                    // Currently in setup category, disable UI to prevent conflict with
                    // added parameters which are not being uploaded to device currently.
                    panelGroupContainer.SelectedPanel.Enabled = false;
                }

                // Started only after the view is locked. If the Setup panel was disabled above,
                // this handler does not enable it again.
                _selectedProjector.BeginSendCommand(ProjectorCommand.FactoryReset);
            }
        }

        #endregion

        #region ParameterControl ValueChanged event handler

        /// <summary>
        /// Shared handler for ParameterControl changes. A switch on the control's Parameter casts
        /// its Value to the type of the matching _selectedProjector property, stores it there, and
        /// then writes that one command. Changes that arrive while _internalChanging is set, or
        /// while no projector is selected, are dropped without a write.
        /// </summary>
        private void Paramater_ValueChanged(object sender, EventArgs e)
        {
            if (_internalChanging)
            {
                return;
            }

            if (_selectedProjector != null)
            {
                // updateDevice starts true and only the default case clears it, so every listed
                // command leads to a write.
                bool updateDevice = true;
                // Each case casts param.Value to its own type, so the cast must match what the
                // control holds, for example an int for Brightness or a bool for Freeze.
                var param = sender as ParameterControl;

                // An exception from a cast or a setter inside this block ends the handler with no
                // write; the catch below shows its message.
                try
                {
                    switch (param.Parameter)
                    {
                        // Both input commands store into the same Input property. The write below
                        // still uses whichever of the two commands the control carries.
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
                            _selectedProjector.GeometryEngine = (GeometryEngine) param.Value;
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
                        // The X and Y controls of a corner share one Point, so a change to either
                        // axis rebuilds the point from both controls' current values. For example,
                        // changing ULX to 120 while ULY shows 40 sets Corner4UL to (120, 40). The
                        // write then uses the command of the axis that changed, Corner4ULX in this
                        // example.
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
                            _selectedProjector.Rotation = (int) param.Value;
                            break;
                        case ProjectorCommand.Enable3D:
                            _selectedProjector.Enable3D = (bool) param.Value;
                            break;
                        case ProjectorCommand.FrameMultiplier3D:
                            // The selected enum value is raised by one before it is stored, so an
                            // underlying value of 0 is stored as 1, and 1 as 2.
                            var frameMultiplier3D = (FrameMultiplier3D) param.Value;
                            _selectedProjector.FrameMultiplier3D = frameMultiplier3D + 1;
                            break;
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
                        // Both lamp mode commands share the single int LampMode property.
                        case ProjectorCommand.Lamp2Mode:
                        case ProjectorCommand.Lamp4Mode:
                            _selectedProjector.LampMode = (int) param.Value;
                            break;
                        // The requested power is raised to a floor that depends on the model: 60
                        // for Lightning2D and Lightning3D, 85 for every other model. A request of
                        // 50 becomes 60 on a Lightning3D and 85 on the others, while 90 passes
                        // through unchanged on both. Math.Max only raises the value; nothing here
                        // sets an upper limit.
                        case ProjectorCommand.LampPower:
                            var lampPower = (int) param.Value;

                            if (_selectedProjector.Information.ModelID == ModelType.Lightning2D
                                || _selectedProjector.Information.ModelID == ModelType.Lightning3D)
                            {
                                _selectedProjector.LampPower = Math.Max(lampPower, 60);
                            }
                            else
                            {
                                _selectedProjector.LampPower = Math.Max(lampPower, 85);
                            }
                            break;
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
                        case ProjectorCommand.Shutter:
                            // The property is assigned only when the value really changes, but
                            // updateDevice stays true, so the Shutter command is written either
                            // way. Power below works the same way.
                            var shutter = (bool) param.Value;
                            if (shutter != _selectedProjector.Shutter)
                            {
                                _selectedProjector.Shutter = shutter;
                            }
                            break;
                        case ProjectorCommand.Power:
                            var power = (bool) param.Value;
                            if (power != _selectedProjector.Power)
                            {
                                _selectedProjector.Power = power;
                            }
                            break;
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
                        // The four reduced-corner points follow the same pattern as the 4-corner
                        // controls. The X and Y of each point are rebuilt together from both
                        // controls, and the write uses the command of the axis that changed.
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
                        case ProjectorCommand.SystemConfig:
                            // A system configuration change also locks the view with
                            // "Rebooting..." busy text, an interval of 40 and the current time.
                            // This is the same lock as the factory reset, and it is set before the
                            // write below is started.
                            _selectedProjector.SystemConfig = (SystemConfig) param.Value;

                            // Define the lock file the message parameters.
                            _selectedView.BusyText = "Rebooting...";
                            _selectedView.Locked = true;
                            _selectedView.LockInterval = 40;
                            _selectedView.TimeStamp = DateTime.Now;

                            // If currently looking at the setup task pane, disable it temporily to prevent changing
                            // until we read the values back or the upload times out.
                            if (_selectedcategory == CommandCategory.Setup)
                            {
                                // Currently in setup category, disable UI to prevent conflict with
                                // added parameters which are not being uploaded to device currently.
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
                        // A ParameterControl whose command has no case here stores nothing and
                        // writes nothing. This includes the edge blend array dimensions, which are
                        // written only by their apply button.
                        default:
                            updateDevice = false;
                            break;
                    }

                    if (updateDevice)
                    {
                        // Writes only the one command the control carries. For a corner or
                        // reduced-corner point, this is the axis that changed, even though the
                        // whole point was stored.
                        _selectedProjector.BeginWriteParameter(param.Parameter);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, ex.Message);
                }
            }
        }

        #endregion

        #region Individual parameters ValueChanged event handlers

        /// <summary>
        /// The edge blend position and array size controls only re-lay-out the EdgeBlend pane when
        /// they change. Their values reach the projector through buttonEBApplyDimensions_Clicked.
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
        /// Refreshes the Input pane and clears the projector's category cache. On a 3D projector it
        /// then warns when the new input is MainDVI, SubHDMI or DualPipe. The warning only informs
        /// the user; the input change is kept. paramInput.Value is cast to Input3D only inside the
        /// 3D branch.
        /// </summary>
        internal void paramInput_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.Input);
            _selectedProjector.ResetCategoryCache();

            if (_selectedProjector.Is3DProjector)
            {
                var input = (Input3D) paramInput.Value;
                if (input == Input3D.MainDVI || input == Input3D.SubHDMI || input == Input3D.DualPipe)
                {
                    MessageBox.Show("Warning: Edge blend and PIP mode are not available using this input.",
                                    "Input", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        /// <summary>
        /// Re-lays-out the Warp pane after the warp mode changes; no command is sent from here.
        /// </summary>
        internal void paramWarpMode_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.Warp);
        }

        /// <summary>
        /// Only the SystemConfig pane is re-laid-out here. The lock and the write for SystemConfig
        /// happen in the shared handler.
        /// </summary>
        internal void paramSystemConfig_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.SystemConfig);
        }

        /// <summary>
        /// A gamut change re-lays-out the Color pane.
        /// </summary>
        internal void paramGamut_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.Color);
        }

        /// <summary>
        /// A curve type change re-lays-out the EdgeBlend pane, like the array dimension controls
        /// above.
        /// </summary>
        internal void paramEBCurveType_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.EdgeBlend);
        }

        /// <summary>
        /// Size and position enable and the aspect lock below both re-lay-out the SizePosition
        /// pane.
        /// </summary>
        private void paramSizePosEnable_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.SizePosition);
        }

        /// <summary>
        /// A lamp compensation mode change re-lays-out the Lamps pane; the value itself is written
        /// through the shared handler's CompensationMode case.
        /// </summary>
        private void paramLampCompMode_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.Lamps);
        }

        private void paramAspectLock_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.SizePosition);
        }

        /// <summary>
        /// PIP mode and PIP position both re-lay-out the PIP pane; their values are written through
        /// the shared handler.
        /// </summary>
        private void paramPIPMode_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.PIP);
        }

        private void paramPIPPosition_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.PIP);
        }

        #endregion
    }
}
