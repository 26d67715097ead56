/*
 * Turns operator input in the task pane into commands and parameter writes on the currently
 * selected projector. Lens, zoom and focus buttons start a move on mouse-down and send LensStop on
 * mouse-up or from a stop button, so motion lasts only while a button is held. Image, colour, 3D,
 * lamp and other parameter controls share one ValueChanged handler. It copies the control's value
 * into the matching property of _selectedProjector and then asks the projector to write that
 * parameter. Apply and send buttons validate or collect several values before one grouped write,
 * and mode-like controls call UpdateTaskPaneUI so the pane re-shows the controls for their
 * category.
 */
#region Namespace Imports

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Net;
using System.Windows.Forms;
using DRATEREX.Controls;
using DRATEREX.Projector.Warp;
using DRATEREX.Tools;

#endregion

namespace DRATEREX.Projector.Model.Titan9303D
{
    /// <summary>
    ///     A user control class that is wired to the custom task pane.
    /// </summary>
    public partial class TasksControl : UserControl, ITasksControl
    {
        /// <summary>
        /// Ends a zoom move started on mouse-down. Releasing any zoom, focus or lens-shift button
        /// sends this same LensStop, so the stop command carries no direction or axis.
        /// </summary>
        private void buttonZoom_MouseUp(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        /// <summary>
        /// Starts focusing near while the button is held. The motion continues until
        /// buttonFocus_MouseUp or buttonFocusStop_Click sends LensStop, so press and release must
        /// arrive as a pair.
        /// </summary>
        private void buttonFocusNear_MouseDown(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.FocusNear);
        }

        /// <summary>
        ///     Distributes the focus far command to selected projector.
        /// </summary>
        private void buttonFocusFar_MouseDown(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.FocusFar);
        }

        /// <summary>
        ///     Distributes the focus stop command to selected projector.
        /// </summary>
        private void buttonFocusStop_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }
        /// <summary>
        /// Shared release handler for the focus direction buttons. It sends the same LensStop that
        /// the zoom and lens-shift releases use.
        /// </summary>
        private void buttonFocus_MouseUp(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }
        /// <summary>
        /// A second way to end a zoom besides releasing the button. It sends the same argument-free
        /// LensStop as every other stop button here.
        /// </summary>
        private void buttonZoomStop_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        /// <summary>
        ///     Distributes the calibrate zoom command to the selected projector.
        /// </summary>
        private void buttonZoomCalibrate_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.CalibrateZoom);
        }

        /// <summary>
        ///     Distributes the calibrate focus command to the selected projector.
        /// </summary>
        private void buttonFocusCalibrate_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.CalibrateFocus);
        }
        /// <summary>
        /// Each click moves the lens one step of _appSettings.LensNudgeSize and needs no stop. The
        /// held LensUp/LensDown moves below instead take LensMoveSpeed and run until LensStop.
        /// </summary>
        private void buttonNudgeUp_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.NudgeUp, _appSettings.LensNudgeSize);
        }

        /// <summary>
        /// Uses the same step size as the other three nudges, so changing LensNudgeSize in settings
        /// changes every direction at once.
        /// </summary>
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
        /// Sends LensCentre with no size or speed argument, unlike the nudge and move commands.
        /// </summary>
        private void buttonLensCentre_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensCentre);
        }

        /// <summary>
        /// This stop button belongs with the nudge and centre group, and sends the same LensStop as
        /// every other stop handler.
        /// </summary>
        private void buttonLensStop_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        /// <summary>
        /// Starts a continuous upward shift at _appSettings.LensMoveSpeed; buttonLensUp_MouseUp
        /// ends it. The speed is read on each press, so a settings change applies from the next
        /// press.
        /// </summary>
        private void buttonLensUp_MouseDown(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensUp, _appSettings.LensMoveSpeed);
        }

        /// <summary>
        /// Same press-to-move pattern as LensUp, with the matching release handler
        /// buttonLensLeft_MouseUp.
        /// </summary>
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
        /// <summary>
        /// Explicit stop for the held lens-shift buttons, used in addition to the mouse-up
        /// handlers.
        /// </summary>
        private void buttonLensMoveStop_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        /// <summary>
        /// The four direction releases each send LensStop, so releasing any direction halts the
        /// shift whichever way it was moving.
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
        ///     Distributes the save lens memory command to the selected projector.
        /// </summary>
        private void buttonLensSave_Click(object sender, EventArgs e)
        {
            // NumericUpDown.Value is a decimal, and the cast truncates toward zero, so a value of
            // 2.9 would select slot 2. The same control feeds buttonLensRecall_Click, so Save and
            // Recall address the slot the operator has selected.
            var memoryNum = (int) nudLensMemory.Value;

            _selectedProjector.SendCommand(ProjectorCommand.LensSave, memoryNum);
        }

        /// <summary>
        /// The calibrate, nudge and move handlers read their flags, step size and speed from this
        /// same _appSettings object.
        /// </summary>
        private void buttonLensSettings_Click(object sender, EventArgs e)
        {
            _appSettings.DisplayLensSettings();
        }

        /// <summary>
        /// Runs each calibration that settings enable, in the fixed order focus, zoom, centre. It
        /// uses BeginSendCommand, where the single-purpose calibrate buttons use SendCommand. With
        /// all three flags off, nothing is sent.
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
        /// Recalls the slot chosen in nudLensMemory. Its decimal-to-int cast truncates the same way
        /// as the save path, so both resolve to the same number.
        /// </summary>
        private void buttonLensRecall_Click(object sender, EventArgs e)
        {
            var memoryNum = (int) nudLensMemory.Value;
            _selectedProjector.SendCommand(ProjectorCommand.LensRecall, memoryNum);
        }

        /// <summary>
        /// Compares each of the four array fields with its control and copies only values that
        /// differ, recording the matching command. For example, if only width changed from 2 to 3,
        /// paramList holds just ArrayWidth and only that parameter is written.
        /// </summary>
        private void buttonEBApplyDimensions_Clicked(object sender, EventArgs e)
        {
            var paramList = new List<ProjectorCommand>();

            // The projector property is updated before the write, so the later write sends the
            // value just copied here.
            if (_selectedProjector.ArrayHeight != paramEBArrayHeight.Value)
            {
                _selectedProjector.ArrayHeight = paramEBArrayHeight.Value;
                paramList.Add(ProjectorCommand.ArrayHeight);
            }

            if (_selectedProjector.ArrayWidth != paramEBArrayWidth.Value)
            {
                _selectedProjector.ArrayWidth = paramEBArrayWidth.Value;
                paramList.Add(ProjectorCommand.ArrayWidth);
            }

            if (_selectedProjector.ArrayHSet != paramEBHPosition.Value)
            {
                _selectedProjector.ArrayHSet = paramEBHPosition.Value;
                paramList.Add(ProjectorCommand.ArrayHSet);
            }

            if (_selectedProjector.ArrayVSet != paramEBVPosition.Value)
            {
                _selectedProjector.ArrayVSet = paramEBVPosition.Value;
                paramList.Add(ProjectorCommand.ArrayVSet);
            }

            // When nothing differs, no command is sent at all, not even the BlankLock pair.
            if (paramList.Count > 0)
            {
                // The grouped write sits between BlankLock "on" and BlankLock "off", sent in that
                // order on the same projector.
                _selectedProjector.SendCommand(ProjectorCommand.BlankLock, "on");
                // The commands are written in the order they were checked: height, width,
                // horizontal set, vertical set.
                _selectedProjector.BeginWriteParameter(paramList.ToArray());
                _selectedProjector.SendCommand(ProjectorCommand.BlankLock, "off");
            }
        }

        /// <summary>
        /// Checks the LAN IP and subnet with IPAddress.TryParse before touching the projector. At
        /// the first invalid value it shows a warning and returns, so no property is assigned and
        /// nothing is written. The parsed address is discarded, and only the text is stored.
        /// </summary>
        private void buttonApplyLan_Clicked(object sender, EventArgs e)
        {
            IPAddress ip;

            if (!IPAddress.TryParse(paramLanIP.Value, out ip) || paramLanIP.Value.Split('.').Length != 4)
            {
                MessageBox.Show("Lan IP address is invalid, please re-enter.", "Error", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                return;
            }

            // The same out variable is reused, because only the success flag matters here.
            if (!IPAddress.TryParse(paramLanSubnet.Value, out ip) || paramLanSubnet.Value.Split('.').Length != 4)
            {
                MessageBox.Show("Lan Subnet is invalid, please re-enter.", "Error", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                return;
            }

            // IP, subnet and DHCP are all assigned and written together even if only one changed,
            // unlike the edge-blend apply, which writes only differences.
            _selectedProjector.LanIP = paramLanIP.Value;
            _selectedProjector.LanSubnet = paramLanSubnet.Value;
            _selectedProjector.LanDHCP = paramLanDHCP.Value;

            // The three parameters go out in one BeginWriteParameter call, in the order IP,
            // subnet, DHCP.
            ProjectorCommand[] paramList = {ProjectorCommand.LanIP, ProjectorCommand.LanSubnet, ProjectorCommand.LanDHCP};
            _selectedProjector.BeginWriteParameter(paramList);
        }

        /// <summary>
        /// Same validate-then-write flow as buttonApplyLan_Clicked, applied to the control network
        /// fields. An invalid IP or subnet stops the handler before any property changes.
        /// </summary>
        private void buttonApplyControl_Clicked(object sender, EventArgs e)
        {
            IPAddress ip;

            if (!IPAddress.TryParse(paramControlIP.Value, out ip))
            {
                MessageBox.Show("Control IP address is invalid, please re-enter.", "Error", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                return;
            }

            if (!IPAddress.TryParse(paramControlSubnet.Value, out ip))
            {
                MessageBox.Show("Control Subnet is invalid, please re-enter.", "Error", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                return;
            }

            // DHCP is not validated; its value is copied as the control holds it.
            _selectedProjector.ControlIP = paramControlIP.Value;
            _selectedProjector.ControlSubnet = paramControlSubnet.Value;
            _selectedProjector.ControlDHCP = paramControlDHCP.Value;

            ProjectorCommand[] paramList = {ProjectorCommand.ControlIP, ProjectorCommand.ControlSubnet, ProjectorCommand.ControlDHCP};
            _selectedProjector.BeginWriteParameter(paramList);
        }

        /// <summary>
        /// Fills Tcgd1Data in a fixed layout: indices 0–1 green x,y; 2–3 red; 4–5 blue; 6–7 white.
        /// All eight go out as one TCGD1Data write. Each decimal is cast to float, so values with
        /// more digits than a float holds are rounded.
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
        /// Same eight-value layout as the first set, stored in Tcgd2Data and written as TCGD2Data.
        /// The two sets are independent, so sending one leaves the other array unchanged.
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
        /// Unlike the two TCGD sets, the MCGD write needs confirmation. Any answer other than Yes
        /// returns before McgdData is touched, so no partial update happens.
        /// </summary>
        private void btnSendMCGD_Click(object sender, EventArgs e)
        {
            if(MessageBox.Show("Are you sure you want to modify the MCGD for this projector?", "Modify MCGD", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
            {
                return;
            }

            // Uses the same index layout as the TCGD arrays: green, red, blue, then white, each as
            // x followed by y.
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

        /// <summary>
        /// Only an explicit Yes continues; No and Cancel both leave the projector alone. The view
        /// is marked busy and locked before the reset command is sent.
        /// </summary>
        private void buttonResetDefaults_Clicked(object sender, EventArgs e)
        {
            if (MessageBox.Show("Proceed to reset projector factory defaults, are you sure?", "Reset Defaults",
                MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk) == DialogResult.Yes)
            {
                _selectedView.BusyText = "Factory Reset...";
                _selectedView.Locked = true;
                // The lock state is set together with TimeStamp = DateTime.Now, so the interval is
                // counted from the moment of the request.
                _selectedView.LockInterval = 40;
                _selectedView.TimeStamp = DateTime.Now;

                // The selected panel is disabled only when the Setup category is showing, so its
                // controls cannot be used while the view is locked.
                if (_selectedcategory == CommandCategory.Setup)
                {
                    panelGroupContainer.SelectedPanel.Enabled = false;
                }

                _selectedProjector.BeginSendCommand(ProjectorCommand.FactoryReset);
            }
        }

        /// <summary>
        /// Shared ValueChanged handler for parameter controls. The sender's Parameter picks the
        /// projector property to set and is also the parameter written afterwards, so a control
        /// only needs its Parameter set to take part.
        /// </summary>
        private void Paramater_ValueChanged(object sender, EventArgs e)
        {
            // While _internalChanging is set, value changes are not sent back to the projector, so
            // controls can be filled in without triggering writes.
            if (_internalChanging)
            {
                return;
            }

            // With no projector selected, the change is ignored entirely.
            if (_selectedProjector != null)
            {
                // Starts true, and only the default case clears it, so every listed parameter is
                // written and unlisted parameters change nothing.
                var writeRequired = true;
                var param = sender as ParameterControl;

                try
                {
                    // Each case unboxes param.Value to the property's type. C# unboxing needs the
                    // boxed value to be exactly that type, or the enum's underlying type for enum
                    // casts, so a control must box matching values.
                    switch (param.Parameter)
                    {
                        // Both input commands set the single Input property. The write still uses
                        // param.Parameter, so it carries whichever of the two commands the control
                        // has.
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
                        // Either axis of a corner rebuilds the whole point from both controls,
                        // reading the partner control directly. For example, with X at 10 and Y at
                        // -5, Corner4UL becomes (10,-5) whichever of the two changed.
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
                        case ProjectorCommand.WarpSlot:
                            _selectedProjector.WarpSlot = (WarpSlot) param.Value;
                            break;
                        case ProjectorCommand.Enable3D:
                            _selectedProjector.Enable3D = (bool) param.Value;
                            break;
                        // The control's value is one below the enum value stored. For example,
                        // selecting item 0 gives FrameMultiplier3D value 1, and item 2 gives 3.
                        case ProjectorCommand.FrameMultiplier3D:
                            var freq = (FrameMultiplier3D) param.Value;
                            _selectedProjector.FrameMultiplier3D = (FrameMultiplier3D) (freq + 1);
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
                        // Both lamp-mode commands share the LampMode property; the write uses
                        // whichever command the control carries.
                        case ProjectorCommand.Lamp2Mode:
                        case ProjectorCommand.Lamp4Mode:
                            _selectedProjector.LampMode = (int) param.Value;
                            break;
                        case ProjectorCommand.LampPower:
                            // Values below a model-dependent floor are raised to it: 60 for
                            // Lightning2D/3D, and 85 for every other model. For example, 50
                            // becomes 60 on Lightning and 70 becomes 85 elsewhere, while 90 is
                            // kept. The control itself is not updated here.
                            var val = (int) param.Value;

                            if (_selectedProjector.Information.ModelID == ModelType.Lightning2D ||
                                _selectedProjector.Information.ModelID == ModelType.Lightning3D)
                            {
                                // Lightning has a different lower threshold.

                                _selectedProjector.LampPower = Math.Max(val, 60);
                            }
                            else
                            {
                                _selectedProjector.LampPower = Math.Max(val, 85);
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
                            // The property is assigned only when the value differs from the
                            // current one. writeRequired stays true, though, so the Shutter
                            // parameter is written on every change event either way.
                            var z = (bool) param.Value;

                            if (z != _selectedProjector.Shutter)
                            {
                                _selectedProjector.Shutter = z;
                            }
                            break;
                        case ProjectorCommand.Power:
                            // Same compare-before-assign as Shutter. The Power write is still
                            // issued whether or not the property changed.
                            var pwr = (bool) param.Value;

                            if (pwr != _selectedProjector.Power)
                            {
                                _selectedProjector.Power = pwr;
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
                        // The four reduced-area points work like the corner cases. Each X or Y
                        // change rebuilds its point from both paired controls, so the point always
                        // holds the current X and Y.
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
                        // Besides storing the value, this case marks the view busy with
                        // "Rebooting..." and locks it, in the same way as the factory reset. It
                        // also disables the Setup panel when that category is showing. All of this
                        // happens before the write that follows the switch.
                        case ProjectorCommand.SystemConfig:
                            _selectedProjector.SystemConfig = (SystemConfig) param.Value;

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
                        // Commands not listed above fall here, so they neither change a property
                        // nor trigger a write.
                        default:
                            writeRequired = false;
                            break;
                    }

                    // Exactly one write per change event, named by the control's Parameter rather
                    // than by the property set above.
                    if (writeRequired)
                    {
                        _selectedProjector.BeginWriteParameter(param.Parameter);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, ex.Message);
                }
            }
        }

        /// <summary>
        /// Only refreshes the edge-blend part of the pane. The projector's array position values
        /// change only in buttonEBApplyDimensions_Clicked.
        /// </summary>
        private void paramEBHPosition_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.EdgeBlend);
        }
        /// <summary>
        /// Same refresh as the horizontal position. Vertical position edits also wait for the apply
        /// button before reaching the projector.
        /// </summary>
        private void paramEBVPosition_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.EdgeBlend);
        }
        /// <summary>
        /// Refreshes the edge-blend controls so they reflect the new array height before it is
        /// applied.
        /// </summary>
        private void paramEBArrayHeight_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.EdgeBlend);
        }
        /// <summary>
        /// Same as array height, for the array width control.
        /// </summary>
        private void paramEBArrayWidth_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.EdgeBlend);
        }

        /// <summary>
        /// Refreshes the Input category first, then calls ResetCategoryCache on the projector, then
        /// checks whether the chosen 3D input needs a warning.
        /// </summary>
        internal void paramInput_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.Input);
            _selectedProjector.ResetCategoryCache();

            // The warning check runs only on 3D projectors, where paramInput.Value is read as an
            // Input3D.
            if (_selectedProjector.Is3DProjector)
            {
                var input3D = (Input3D) paramInput.Value;
                // For MainDVI, SubHDMI or DualPipe, an information box says edge blend and PIP are
                // unavailable. The selection itself is kept, not reverted.
                if (input3D == Input3D.MainDVI || input3D == Input3D.SubHDMI || input3D == Input3D.DualPipe)
                {
                    MessageBox.Show("Warning: Edge blend and PIP mode are not available using this input.", "Input",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// A warp mode change only refreshes the Warp category of the pane.
        /// </summary>
        internal void paramWarpMode_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.Warp);
        }

        /// <summary>
        /// Refreshes the SystemConfig category. The value itself reaches the projector through the
        /// SystemConfig case of Paramater_ValueChanged, if the control is also wired there.
        /// </summary>
        internal void paramSystemConfig_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.SystemConfig);
        }

        /// <summary>
        /// A gamut change only refreshes the Color category.
        /// </summary>
        internal void paramGamut_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.Color);
        }

        /// <summary>
        /// A blend curve change refreshes the edge-blend controls, as the array handlers do.
        /// </summary>
        internal void paramEBCurveType_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.EdgeBlend);
        }
        /// <summary>
        /// Toggling size/position enable refreshes the SizePosition category.
        /// </summary>
        private void paramSizePosEnable_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.SizePosition);
        }

        /// <summary>
        /// A compensation mode change only refreshes the Lamps category.
        /// </summary>
        private void paramLampCompMode_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.Lamps);
        }

        /// <summary>
        /// An aspect lock change refreshes the same SizePosition category as the enable toggle.
        /// </summary>
        private void paramAspectLock_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.SizePosition);
        }
        /// <summary>
        /// A PIP mode change only refreshes the PIP category.
        /// </summary>
        private void paramPIPMode_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.PIP);
        }
    }
}
