/*
 * Handles the user's actions on the projector task pane and turns them into commands for the
 * selected projector. Button handlers send one-shot or press-and-hold lens commands through
 * _selectedProjector, using the speeds, nudge sizes and calibration choices read from _appSettings
 * at the moment of each press. Grouped editors (edge blend array, LAN, control network, TCGD and
 * MCGD data) first copy form values into the projector object's properties and then ask it to
 * write the named parameters. One shared handler, Paramater_ValueChanged, maps each parameter
 * control to a single projector property and writes that parameter, unless _internalChanging is
 * set. Other handlers only refresh the pane through UpdateTaskPaneUI, or lock the selected view
 * while a factory reset or reboot runs.
 */
using DRATEREX.Tools;
namespace DRATEREX.Projector.Model.TitanLED3DHDBaseT
{

    ///	<summary>
    ///	Manages the GUI controls related to projector settings
    ///	</summary>
    public partial class TasksControl : ITasksControl
    {
        #region private methods

        /// <summary>
        /// Releasing zoom sends the same LensStop command that every focus, shift and stop handler
        /// in this class uses, so no separate zoom stop command exists here.
        /// </summary>
        private void buttonZoom_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            _selectedProjector.SendCommand(DRATEREX.Tools.ProjectorCommand.LensStop);
        }

        /// <summary>
        /// Focus is press-and-hold: MouseDown starts moving toward near or far with no speed
        /// argument, and buttonFocus_MouseUp sends LensStop on release.
        /// </summary>
        private void buttonFocusNear_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            _selectedProjector.SendCommand(DRATEREX.Tools.ProjectorCommand.FocusNear);
        }

        private void buttonFocusFar_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            _selectedProjector.SendCommand(DRATEREX.Tools.ProjectorCommand.FocusFar);
        }

        /// <summary>
        /// Explicit stop for focus. It sends the same LensStop as releasing the focus buttons, so
        /// it can be used after a focus or zoom move without holding a button.
        /// </summary>
        private void buttonFocusStop_Click(object sender, System.EventArgs e)
        {
            _selectedProjector.SendCommand(DRATEREX.Tools.ProjectorCommand.LensStop);
        }

        private void buttonFocus_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            _selectedProjector.SendCommand(DRATEREX.Tools.ProjectorCommand.LensStop);
        }

        /// <summary>
        /// Zoom stop by click, again the shared LensStop command.
        /// </summary>
        private void buttonZoomStop_Click(object sender, System.EventArgs e)
        {
            _selectedProjector.SendCommand(DRATEREX.Tools.ProjectorCommand.LensStop);
        }

        /// <summary>
        /// Zoom calibration on its own, sent with SendCommand; the combined calibrate button below
        /// sends the same command with BeginSendCommand and only when its setting allows it.
        /// </summary>
        private void buttonZoomCalibrate_Click(object sender, System.EventArgs e)
        {
            _selectedProjector.SendCommand(DRATEREX.Tools.ProjectorCommand.CalibrateZoom);
        }

        /// <summary>
        /// Focus calibration on its own, with the same SendCommand path as the zoom calibration
        /// above.
        /// </summary>
        private void buttonFocusCalibrate_Click(object sender, System.EventArgs e)
        {
            _selectedProjector.SendCommand(DRATEREX.Tools.ProjectorCommand.CalibrateFocus);
        }

        /// <summary>
        /// A nudge is a single click that carries a step size from _appSettings.LensNudgeSize
        /// instead of a speed, and no MouseUp stop handler pairs with it, unlike the shift buttons
        /// below.
        /// </summary>
        private void buttonNudgeUp_Click(object sender, System.EventArgs e)
        {
            _selectedProjector.SendCommand(DRATEREX.Tools.ProjectorCommand.NudgeUp, _appSettings.LensNudgeSize);
        }

        private void buttonNudgeLeft_Click(object sender, System.EventArgs e)
        {
            _selectedProjector.SendCommand(DRATEREX.Tools.ProjectorCommand.NudgeLeft, _appSettings.LensNudgeSize);
        }

        private void buttonNudgeRight_Click(object sender, System.EventArgs e)
        {
            _selectedProjector.SendCommand(DRATEREX.Tools.ProjectorCommand.NudgeRight, _appSettings.LensNudgeSize);
        }

        private void buttonNudgeDown_Click(object sender, System.EventArgs e)
        {
            _selectedProjector.SendCommand(DRATEREX.Tools.ProjectorCommand.NudgeDown, _appSettings.LensNudgeSize);
        }

        /// <summary>
        /// Centres the lens in one command, with no speed or size argument.
        /// </summary>
        private void buttonLensCentre_Click(object sender, System.EventArgs e)
        {
            _selectedProjector.SendCommand(DRATEREX.Tools.ProjectorCommand.LensCentre);
        }

        /// <summary>
        /// General lens stop button; the same LensStop command as every release handler.
        /// </summary>
        private void buttonLensStop_Click(object sender, System.EventArgs e)
        {
            _selectedProjector.SendCommand(DRATEREX.Tools.ProjectorCommand.LensStop);
        }

        /// <summary>
        /// Lens shift is press-and-hold: each MouseDown sends its direction with
        /// _appSettings.LensMoveSpeed, and the matching MouseUp handler further down sends
        /// LensStop. The speed is read on every press, so a change in the lens settings applies to
        /// the next press.
        /// </summary>
        private void buttonLensUp_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            _selectedProjector.SendCommand(DRATEREX.Tools.ProjectorCommand.LensUp, _appSettings.LensMoveSpeed);
        }

        private void buttonLensLeft_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            _selectedProjector.SendCommand(DRATEREX.Tools.ProjectorCommand.LensLeft, _appSettings.LensMoveSpeed);
        }

        private void buttonLensRight_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            _selectedProjector.SendCommand(DRATEREX.Tools.ProjectorCommand.LensRight, _appSettings.LensMoveSpeed);
        }

        private void buttonLensDown_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            _selectedProjector.SendCommand(DRATEREX.Tools.ProjectorCommand.LensDown, _appSettings.LensMoveSpeed);
        }

        /// <summary>
        /// Click-driven stop for shift moves, matching the per-direction MouseUp handlers.
        /// </summary>
        private void buttonLensMoveStop_Click(object sender, System.EventArgs e)
        {
            _selectedProjector.SendCommand(DRATEREX.Tools.ProjectorCommand.LensStop);
        }

        /// <summary>
        /// Each direction has its own release handler, and all of them send the same LensStop. A
        /// new direction needs both a MouseDown and a MouseUp handler to keep this pairing.
        /// </summary>
        private void buttonLensUp_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            _selectedProjector.SendCommand(DRATEREX.Tools.ProjectorCommand.LensStop);
        }

        private void buttonLensLeft_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            _selectedProjector.SendCommand(DRATEREX.Tools.ProjectorCommand.LensStop);
        }

        private void buttonLensRight_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            _selectedProjector.SendCommand(DRATEREX.Tools.ProjectorCommand.LensStop);
        }

        private void buttonLensDown_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            _selectedProjector.SendCommand(DRATEREX.Tools.ProjectorCommand.LensStop);
        }

        /// <summary>
        /// Opens the lens settings held by _appSettings. Nudge size, move speed and the calibration
        /// flags chosen there are read each time a later button is pressed.
        /// </summary>
        private void buttonLensSettings_Click(object sender, System.EventArgs e)
        {
            this._appSettings.DisplayLensSettings();
        }

        /// <summary>
        /// Runs up to three steps in a fixed order: focus, then zoom, then centring. Each step is
        /// gated by its own _appSettings flag, so with all three flags false nothing is sent. These
        /// go through BeginSendCommand, unlike the single-step handlers above that call
        /// SendCommand.
        /// </summary>
        private void buttonLensCalibrate_Click(object sender, System.EventArgs e)
        {
            if (_appSettings.LensCalibrateFocus)
            {
                _selectedProjector.BeginSendCommand(DRATEREX.Tools.ProjectorCommand.CalibrateFocus);
            }
            if (_appSettings.LensCalibrateZoom)
            {
                _selectedProjector.BeginSendCommand(DRATEREX.Tools.ProjectorCommand.CalibrateZoom);
            }
            if (_appSettings.LensCalibrateCentre)
            {
                _selectedProjector.BeginSendCommand(DRATEREX.Tools.ProjectorCommand.LensCenter);
            }
        }

        private void buttonLensSave_Click(object sender, System.EventArgs e)
        {
            // NumericUpDown.Value is a decimal, and the cast drops any fraction toward zero, so
            // 2.7 becomes 2. Save and recall read the same control, so a position saved under one
            // number is recalled by entering that number again.
            int memory = (int)this.nudLensMemory.Value;
            _selectedProjector.SendCommand(DRATEREX.Tools.ProjectorCommand.LensSave, memory);
        }

        private void buttonLensRecall_Click(object sender, System.EventArgs e)
        {
            int memory = (int)this.nudLensMemory.Value;
            _selectedProjector.SendCommand(DRATEREX.Tools.ProjectorCommand.LensRecall, memory);
        }

        /// <summary>
        /// Collects only the array dimensions and positions that differ from the projector object's
        /// current values, updating each property as it goes. Example: the projector holds height 2
        /// and the form shows 3, with width and both positions unchanged; toSet becomes
        /// [ArrayHeight] and only that parameter is written.
        /// </summary>
        private void buttonEBApplyDimensions_Clicked(object sender, System.EventArgs e)
        {
            System.Collections.Generic.List<DRATEREX.Tools.ProjectorCommand> toSet
                = new System.Collections.Generic.List<DRATEREX.Tools.ProjectorCommand>();

            // Each comparison uses the projector object's cached value, so a field the form shows
            // unchanged is never resent, even if the device itself differs.
            if (_selectedProjector.ArrayHeight != this.paramEBArrayHeight.Value)
            {
                _selectedProjector.ArrayHeight = this.paramEBArrayHeight.Value;
                toSet.Add(DRATEREX.Tools.ProjectorCommand.ArrayHeight);
            }
            if (_selectedProjector.ArrayWidth != this.paramEBArrayWidth.Value)
            {
                _selectedProjector.ArrayWidth = this.paramEBArrayWidth.Value;
                toSet.Add(DRATEREX.Tools.ProjectorCommand.ArrayWidth);
            }
            if (_selectedProjector.ArrayHSet != this.paramEBHPosition.Value)
            {
                _selectedProjector.ArrayHSet = this.paramEBHPosition.Value;
                toSet.Add(DRATEREX.Tools.ProjectorCommand.ArrayHSet);
            }
            if (_selectedProjector.ArrayVSet != this.paramEBVPosition.Value)
            {
                _selectedProjector.ArrayVSet = this.paramEBVPosition.Value;
                toSet.Add(DRATEREX.Tools.ProjectorCommand.ArrayVSet);
            }

            // With nothing changed, no command at all is sent, not even the blank lock. Otherwise
            // the write is wrapped in BlankLock "on" and "off", in that order.
            if (toSet.Count > 0)
            {
                _selectedProjector.SendCommand(ProjectorCommand.BlankLock, "on");
                // All changed parameters go to the projector together in a single
                // BeginWriteParameter call, in the order height, width, horizontal position,
                // vertical position.
                _selectedProjector.BeginWriteParameter(toSet.ToArray());
                _selectedProjector.SendCommand(ProjectorCommand.BlankLock, "off");
            }
        }

        /// <summary>
        /// Both text fields must parse as IP addresses before anything is stored. On the first
        /// failure a warning is shown and the method returns with the projector object untouched,
        /// so a valid IP paired with a bad subnet is not half-applied.
        /// </summary>
        private void buttonApplyLan_Clicked(object sender, System.EventArgs e)
        {
            System.Net.IPAddress address = null;
            // The parsed address is only a validity check and is discarded; the original strings
            // from the form are what get stored and written.
            if (!System.Net.IPAddress.TryParse(this.paramLanIP.Value, out address) || this.paramLanIP.Value.Split('.').Length != 4)
            {
                System.Windows.Forms.MessageBox.Show("Lan IP address is invalid, please re-enter.", "Error",
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                return;
            }
            if (!System.Net.IPAddress.TryParse(this.paramLanSubnet.Value, out address) || this.paramLanSubnet.Value.Split('.').Length != 4)
            {
                System.Windows.Forms.MessageBox.Show("Lan Subnet is invalid, please re-enter.", "Error",
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                return;
            }
            // The IP and subnet are stored and sent even when DHCP is on, so the three LAN
            // parameters always go out together.
            this._selectedProjector.LanIP = this.paramLanIP.Value;
            this._selectedProjector.LanSubnet = this.paramLanSubnet.Value;
            this._selectedProjector.LanDHCP = this.paramLanDHCP.Value;

            // The write order is IP, then subnet, then DHCP, following the order of this array.
            ProjectorCommand[] cmds
                = new ProjectorCommand[]{
                    ProjectorCommand.LanIP,
                    ProjectorCommand.LanSubnet,
                    ProjectorCommand.LanDHCP
                                        };
            _selectedProjector.BeginWriteParameter(cmds);
        }

        /// <summary>
        /// Same validate-then-store flow as the LAN apply, but for the separate control network
        /// fields. The two groups share no properties, so applying one leaves the other's values on
        /// the projector object as they were.
        /// </summary>
        private void buttonApplyControl_Clicked(object sender, System.EventArgs e)
        {
            System.Net.IPAddress address = null;
            if (!System.Net.IPAddress.TryParse(this.paramControlIP.Value, out address))
            {
                System.Windows.Forms.MessageBox.Show("Control IP address is invalid, please re-enter.", "Error",
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                return;
            }
            if (!System.Net.IPAddress.TryParse(this.paramControlSubnet.Value, out address))
            {
                System.Windows.Forms.MessageBox.Show("Control Subnet is invalid, please re-enter.", "Error",
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                return;
            }
            this._selectedProjector.ControlIP = this.paramControlIP.Value;
            this._selectedProjector.ControlSubnet = this.paramControlSubnet.Value;
            this._selectedProjector.ControlDHCP = this.paramControlDHCP.Value;

            // Like the LAN group, all three control network parameters are written together in one
            // call, in the order IP, subnet, DHCP.
            ProjectorCommand[] cmds
                = new ProjectorCommand[]{
                    ProjectorCommand.ControlIP,
                    ProjectorCommand.ControlSubnet,
                    ProjectorCommand.ControlDHCP
                                        };

            _selectedProjector.BeginWriteParameter(cmds);
        }

        /// <summary>
        /// Copies the eight form values into Tcgd1Data by position: indexes 0 to 7 take the GX, GY,
        /// RX, RY, BX, BY, WX and WY controls in that order. The array must hold at least eight
        /// elements. Each decimal becomes a float, which keeps about seven significant digits.
        /// </summary>
        private void btnSendTCGD1_Click(object sender, System.EventArgs e)
        {
            _selectedProjector.Tcgd1Data[0] = (float)this.nudTCGDGX1.Value;
            _selectedProjector.Tcgd1Data[1] = (float)this.nudTCGDGY1.Value;
            _selectedProjector.Tcgd1Data[2] = (float)this.nudTCGDRX1.Value;
            _selectedProjector.Tcgd1Data[3] = (float)this.nudTCGDRY1.Value;
            _selectedProjector.Tcgd1Data[4] = (float)this.nudTCGDBX1.Value;
            _selectedProjector.Tcgd1Data[5] = (float)this.nudTCGDBY1.Value;
            _selectedProjector.Tcgd1Data[6] = (float)this.nudTCGDWX1.Value;
            _selectedProjector.Tcgd1Data[7] = (float)this.nudTCGDWY1.Value;

            // The whole array is sent as the single TCGD1Data parameter, so all eight values are
            // written even if only one changed.
            _selectedProjector.BeginWriteParameter(ProjectorCommand.TCGD1Data);
        }

        /// <summary>
        /// Mirrors the TCGD1 handler for the second set, with the same index order and the
        /// TCGD2Data parameter. Neither set touches the other's array.
        /// </summary>
        private void btnSendTCGD2_Click(object sender, System.EventArgs e)
        {
            _selectedProjector.Tcgd2Data[0] = (float)this.nudTCGDGX2.Value;
            _selectedProjector.Tcgd2Data[1] = (float)this.nudTCGDGY2.Value;
            _selectedProjector.Tcgd2Data[2] = (float)this.nudTCGDRX2.Value;
            _selectedProjector.Tcgd2Data[3] = (float)this.nudTCGDRY2.Value;
            _selectedProjector.Tcgd2Data[4] = (float)this.nudTCGDBX2.Value;
            _selectedProjector.Tcgd2Data[5] = (float)this.nudTCGDBY2.Value;
            _selectedProjector.Tcgd2Data[6] = (float)this.nudTCGDWX2.Value;
            _selectedProjector.Tcgd2Data[7] = (float)this.nudTCGDWY2.Value;

            _selectedProjector.BeginWriteParameter(ProjectorCommand.TCGD2Data);
        }

        /// <summary>
        /// Unlike the two TCGD sets, MCGD changes need a Yes in a confirmation box. Any other
        /// answer returns before McgdData is touched, so a declined dialog leaves both the array
        /// and the projector as they were.
        /// </summary>
        private void btnSendMCGD_Click(object sender, System.EventArgs e)
        {
            if (System.Windows.Forms.MessageBox.Show("Are you sure you want to modify the MCGD for this projector?", "Modify MCGD",
                System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning)
                != System.Windows.Forms.DialogResult.Yes) return;

            // Same index order as the TCGD arrays: GX, GY, RX, RY, BX, BY, WX, WY at indexes 0 to
            // 7.
            _selectedProjector.McgdData[0] = (float)this.nudMCGDGX.Value;
            _selectedProjector.McgdData[1] = (float)this.nudMCGDGY.Value;
            _selectedProjector.McgdData[2] = (float)this.nudMCGDRX.Value;
            _selectedProjector.McgdData[3] = (float)this.nudMCGDRY.Value;
            _selectedProjector.McgdData[4] = (float)this.nudMCGDBX.Value;
            _selectedProjector.McgdData[5] = (float)this.nudMCGDBY.Value;
            _selectedProjector.McgdData[6] = (float)this.nudMCGDWX.Value;
            _selectedProjector.McgdData[7] = (float)this.nudMCGDWY.Value;

            _selectedProjector.BeginWriteParameter(ProjectorCommand.MCGDData);
        }

        /// <summary>
        /// Only a Yes answer proceeds; No and Cancel both do nothing. On Yes, the selected view is
        /// put into its locked busy state first, and the command is sent afterwards.
        /// </summary>
        private void buttonResetDefaults_Clicked(object sender, System.EventArgs e)
        {
            if (System.Windows.Forms.MessageBox.Show("Proceed to reset projector factory defaults, are you sure?",
                "Reset Defaults", System.Windows.Forms.MessageBoxButtons.YesNoCancel, System.Windows.Forms.MessageBoxIcon.Information)
                 == System.Windows.Forms.DialogResult.Yes)
            {
                // The lock sequence sets the busy text, the locked flag, a lock interval of 300
                // and the current time as the stamp. The SystemConfig case below repeats this
                // pattern with an interval of 40.
                this._selectedView.BusyText = "Factory Reset...";
                this._selectedView.Locked = true;
                this._selectedView.LockInterval = 300;
                this._selectedView.TimeStamp = System.DateTime.Now;
                // The Setup panel is disabled only when Setup is the category on show; other
                // panels are left enabled.
                if (this._selectedcategory == CommandCategory.Setup) this.panelGroupContainer.SelectedPanel.Enabled = false;
                // BeginSendCommand comes last, so the view is already locked by the time the reset
                // command is started.
                _selectedProjector.BeginSendCommand(ProjectorCommand.FactoryReset, true, true);
            }
        }
        #endregion

        #region private event

        /// <summary>
        /// Shared ValueChanged handler for parameter controls. The sender's Parameter picks which
        /// projector property receives the control's value, and that same parameter is then
        /// written. Any exception inside, such as a failed cast or a sender that is not a
        /// ParameterControl, is caught and shown, so the change is ignored with a message.
        /// </summary>
        private void Paramater_ValueChanged(object sender, System.EventArgs e)
        {
            // While _internalChanging is set, changes are ignored, so values assigned to controls
            // by code during that time are not sent back to the projector. With no projector
            // selected, changes are also ignored.
            if (_internalChanging) return;
            if (this._selectedProjector != null)
            {
                bool sendToProjector = true;
                DRATEREX.Controls.ParameterControl control = sender as DRATEREX.Controls.ParameterControl;
                try
                {
                    // Each case casts control.Value to the property's type (int, bool or an enum).
                    // If the value does not match that type, the cast throws before the write
                    // below, and the catch shows the error.
                    switch (control.Parameter)
                    {
                        // Both input commands feed the single Input property as an int, so the 2D
                        // and 3D input lists share one setting. The parameter written is whichever
                        // of the two commands the control carries.
                        case ProjectorCommand.Input2D:
                        case ProjectorCommand.Input3D:
                            this._selectedProjector.Input = (int)control.Value;
                            break;

                        case ProjectorCommand.TestPattern:
                            this._selectedProjector.TestPattern = (TestPattern)control.Value;
                            break;

                        case ProjectorCommand.Brightness:
                            this._selectedProjector.Brightness = (int)control.Value;
                            break;

                        case ProjectorCommand.Contrast:
                            this._selectedProjector.Contrast = (int)control.Value;
                            break;

                        case ProjectorCommand.Gamma:
                            this._selectedProjector.Gamma = (Gamma)control.Value;
                            break;

                        case ProjectorCommand.Hue:
                            this._selectedProjector.Hue = (int)control.Value;
                            break;

                        case ProjectorCommand.Saturation:
                            this._selectedProjector.Saturation = (int)control.Value;
                            break;

                        case ProjectorCommand.BlackLevelOffset:
                            this._selectedProjector.BlackLevelOffset = (BlackLevelOffset)control.Value;
                            break;

                        case ProjectorCommand.Sharpness:
                            this._selectedProjector.Sharpness = (int)control.Value;
                            break;

                        case ProjectorCommand.ColorTemp:
                            this._selectedProjector.ColorTemp = (ColorTemp)control.Value;
                            break;

                        case ProjectorCommand.RedLift:
                            this._selectedProjector.RedLift = (int)control.Value;
                            break;

                        case ProjectorCommand.GreenLift:
                            this._selectedProjector.GreenLift = (int)control.Value;
                            break;

                        case ProjectorCommand.BlueLift:
                            this._selectedProjector.BlueLift = (int)control.Value;
                            break;

                        case ProjectorCommand.RedGain:
                            this._selectedProjector.RedGain = (int)control.Value;
                            break;

                        case ProjectorCommand.GreenGain:
                            this._selectedProjector.GreenGain = (int)control.Value;
                            break;

                        case ProjectorCommand.BlueGain:
                            this._selectedProjector.BlueGain = (int)control.Value;
                            break;

                        // The three DMD switches are separate bools, and each one is written as
                        // its own parameter.
                        case ProjectorCommand.RedDmd:
                            this._selectedProjector.RedDMD = (bool)control.Value;
                            break;

                        case ProjectorCommand.GreenDmd:
                            this._selectedProjector.GreenDMD = (bool)control.Value;
                            break;

                        case ProjectorCommand.BlueDmd:
                            this._selectedProjector.BlueDMD = (bool)control.Value;
                            break;

                        case ProjectorCommand.AspectRatio:
                            this._selectedProjector.AspectRatio = (AspectRatio)control.Value;
                            break;

                        case ProjectorCommand.HPosition:
                            this._selectedProjector.HorzPosition = (int)control.Value;
                            break;

                        case ProjectorCommand.VPosition:
                            this._selectedProjector.VertPosition = (int)control.Value;
                            break;

                        case ProjectorCommand.GeometryEngine:
                            this._selectedProjector.GeometryEngine = (Warp.GeometryEngine)control.Value;
                            break;

                        case ProjectorCommand.HKeyStone:
                            this._selectedProjector.HorzKeystone = (int)control.Value;
                            break;

                        case ProjectorCommand.VKeyStone:
                            this._selectedProjector.VertKeystone = (int)control.Value;
                            break;

                        case ProjectorCommand.PinBarrel:
                            this._selectedProjector.PinBarrel = (int)control.Value;
                            break;

                        // Either coordinate control of a corner rebuilds the whole point from both
                        // its X and Y controls, so editing X alone still sends the current Y. The
                        // other three corners follow the same pattern.
                        case ProjectorCommand.Corner4ULX:
                        case ProjectorCommand.Corner4ULY:
                            this._selectedProjector.Corner4UL = new System.Drawing.Point(this.param4CornerULX.Value, this.param4CornerULY.Value);
                            break;

                        case ProjectorCommand.Corner4URX:
                        case ProjectorCommand.Corner4URY:
                            this._selectedProjector.Corner4UR = new System.Drawing.Point(this.param4CornerURX.Value, this.param4CornerURY.Value);
                            break;

                        case ProjectorCommand.Corner4LLX:
                        case ProjectorCommand.Corner4LLY:
                            this._selectedProjector.Corner4LL = new System.Drawing.Point(this.param4CornerLLX.Value, this.param4CornerLLY.Value);
                            break;

                        case ProjectorCommand.Corner4LRX:
                        case ProjectorCommand.Corner4LRY:
                            this._selectedProjector.Corner4LR = new System.Drawing.Point(this.param4CornerLRX.Value, this.param4CornerLRY.Value);
                            break;

                        case ProjectorCommand.Rotation:
                            this._selectedProjector.Rotation = (int)control.Value;
                            break;

                        case ProjectorCommand.WarpSlot:
                            this._selectedProjector.WarpSlot = (Warp.WarpSlot)control.Value;
                            break;

                        case ProjectorCommand.Enable3D:
                            this._selectedProjector.Enable3D = (bool)control.Value;
                            break;

                        // The control's index is shifted up by one before it is stored. Example:
                        // the first entry, index 0, becomes enum value 1, and index 2 becomes 3.
                        case ProjectorCommand.FrameMultiplier3D:
                            FrameMultiplier3D multiplier = (FrameMultiplier3D)control.Value;
                            this._selectedProjector.FrameMultiplier3D = (FrameMultiplier3D)((int)multiplier) + 1; // adjust as we dont use point 1x
                            break;

                        case ProjectorCommand.Format3D:
                            this._selectedProjector.Format3D = (Format3D)control.Value;
                            break;

                        case ProjectorCommand.DarkTime3D:
                            this._selectedProjector.DarkTime3D = (DarkTime3D)control.Value;
                            break;

                        case ProjectorCommand.SynchOffset3D:
                            this._selectedProjector.SynchOffset3D = (int)control.Value;
                            break;

                        case ProjectorCommand.SynchPolarity3D:
                            this._selectedProjector.SynchPolarity3D = (SynchPolarity3D)control.Value;
                            break;

                        case ProjectorCommand.Dominance3D:
                            this._selectedProjector.Dominance3D = (Dominance3D)control.Value;
                            break;

                        // Both lamp mode commands set the single LampMode property.
                        case ProjectorCommand.Lamp2Mode:
                        case ProjectorCommand.Lamp4Mode:
                            this._selectedProjector.LampMode = (int)control.Value;
                            break;

                        // A value below the floor is raised to it, never rejected. Example: 70 on
                        // a Lightning2D or Lightning3D stays 70, and 50 becomes 60; on any other
                        // model, 70 becomes 85.
                        case ProjectorCommand.LampPower:
                            int newLampPower = (int)control.Value;
                            // 85% is the min allowed by projector, OR 60% on Lightning models
                            if (this._selectedProjector.Information.ModelID ==
                                 ModelType.Lightning2D ||
                                 this._selectedProjector.Information.ModelID ==
                                 ModelType.Lightning3D)
                            {
                                this._selectedProjector.LampPower = System.Math.Max(newLampPower, 60);
                            }
                            else
                            {
                                this._selectedProjector.LampPower = System.Math.Max(newLampPower, 85);
                            }
                            break;

                        case ProjectorCommand.Orientation:
                            this._selectedProjector.Orientation = (Orientation)control.Value;
                            break;

                        case ProjectorCommand.DviBoostEq:
                            this._selectedProjector.DviBoostEq = (bool)control.Value;
                            break;

                        case ProjectorCommand.DigitalColorSpace:
                            this._selectedProjector.DigitalColorSpace = (DigitalColorSpace)control.Value;
                            break;

                        case ProjectorCommand.DigitalRange:
                            this._selectedProjector.DigitalRange = (DigitalRange)control.Value;
                            break;

                        case ProjectorCommand.DviPort:
                            this._selectedProjector.DviPort = (DviPort)control.Value;
                            break;

                        case ProjectorCommand.ComponentColorSpace:
                            this._selectedProjector.ComponentColorSpace = (ComponentColorSpace)control.Value;
                            break;

                        case ProjectorCommand.ComponentSyncType:
                            this._selectedProjector.ComponentSyncType = (ComponentSyncType)control.Value;
                            break;

                        case ProjectorCommand.Stream3GSDI:
                            this._selectedProjector.Stream3GSDI = (Stream3GSDI)control.Value;
                            break;

                        // Shutter and Power are assigned only when the value differs from the
                        // projector's current state. sendToProjector stays true either way, so the
                        // parameter is still written when nothing changed.
                        case ProjectorCommand.Shutter:
                            bool shutter = (bool)control.Value;
                            if (shutter != this._selectedProjector.Shutter)
                            {
                                this._selectedProjector.Shutter = shutter;
                            }
                            break;

                        case ProjectorCommand.Power:
                            bool power = (bool)control.Value;
                            if (power != this._selectedProjector.Power)
                            {
                                this._selectedProjector.Power = power;
                            }
                            break;

                        case ProjectorCommand.Gamut:
                            this._selectedProjector.GamutTable = (Gamut)control.Value;
                            break;

                        case ProjectorCommand.FormatterPattern:
                            this._selectedProjector.FormatterPattern = (FormatterPattern)control.Value;
                            break;

                        case ProjectorCommand.Freeze:
                            this._selectedProjector.Freeze = (bool)control.Value;
                            break;

                        case ProjectorCommand.EdgeBlendLeft:
                            this._selectedProjector.EdgeBlendL = (int)control.Value;
                            break;

                        case ProjectorCommand.EdgeBlendTop:
                            this._selectedProjector.EdgeBlendT = (int)control.Value;
                            break;

                        case ProjectorCommand.EdgeBlendRight:
                            this._selectedProjector.EdgeBlendR = (int)control.Value;
                            break;

                        case ProjectorCommand.EdgeBlendBottom:
                            this._selectedProjector.EdgeBlendB = (int)control.Value;
                            break;

                        case ProjectorCommand.EdgeBlendBLUBottom:
                            this._selectedProjector.EdgeBlendBluB = (int)control.Value;
                            break;

                        case ProjectorCommand.EdgeBlendBLUBottomLeft:
                            this._selectedProjector.EdgeBlendBluBL = (int)control.Value;
                            break;

                        case ProjectorCommand.EdgeBlendBLUBottomRight:
                            this._selectedProjector.EdgeBlendBluBR = (int)control.Value;
                            break;

                        case ProjectorCommand.EdgeBlendBLUUnBlended:
                            this._selectedProjector.EdgeBlendBluUnblended = (int)control.Value;
                            break;

                        case ProjectorCommand.EdgeBlendBLUMiddleLeft:
                            this._selectedProjector.EdgeBlendBluMiddleL = (int)control.Value;
                            break;

                        case ProjectorCommand.EdgeBlendBLUMiddleRight:
                            this._selectedProjector.EdgeBlendBluMiddleR = (int)control.Value;
                            break;

                        case ProjectorCommand.EdgeBlendBLUTop:
                            this._selectedProjector.EdgeBlendBluT = (int)control.Value;
                            break;

                        case ProjectorCommand.EdgeBlendBLUTopLeft:
                            this._selectedProjector.EdgeBlendBluTL = (int)control.Value;
                            break;

                        case ProjectorCommand.EdgeBlendBLUTopRight:
                            this._selectedProjector.EdgeBlendBluTR = (int)control.Value;
                            break;

                        // Each reduced-blend corner point is rebuilt from its pair of X and Y
                        // controls whichever one changed, as with the four-corner points above.
                        case ProjectorCommand.EdgeBlendBLUX1:
                        case ProjectorCommand.EdgeBlendBLUY1:
                            this._selectedProjector.EdgeBlendBluReducedTLXY1
                                = new System.Drawing.Point(this.paramEBBLURTLX1.Value, this.paramEBBLURTLY1.Value);
                            break;

                        case ProjectorCommand.EdgeBlendBLUX2:
                        case ProjectorCommand.EdgeBlendBLUY2:
                            this._selectedProjector.EdgeBlendBluReducedTRXY2
                                = new System.Drawing.Point(this.paramEBBLURTRX2.Value, this.paramEBBLURTRY2.Value);
                            break;

                        case ProjectorCommand.EdgeBlendBLUX3:
                        case ProjectorCommand.EdgeBlendBLUY3:
                            this._selectedProjector.EdgeBlendBluReducedBLXY3
                                = new System.Drawing.Point(this.paramEBBLURBLX3.Value, this.paramEBBLURBLY3.Value);
                            break;

                        case ProjectorCommand.EdgeBlendBLUX4:
                        case ProjectorCommand.EdgeBlendBLUY4:
                            this._selectedProjector.EdgeBlendBluReducedBRXY4
                                = new System.Drawing.Point(this.paramEBBLURBRX4.Value, this.paramEBBLURBRY4.Value);
                            break;

                        case ProjectorCommand.EdgeBlendBlending:
                            this._selectedProjector.EdgeBlendBlending = (EdgeBlendBlending)control.Value;
                            break;

                        case ProjectorCommand.Segmentation:
                            this._selectedProjector.Segmentation = (bool)control.Value;
                            break;

                        case ProjectorCommand.VGASamples:
                            this._selectedProjector.VGASamples = (int)control.Value;
                            break;

                        case ProjectorCommand.VGAPhase:
                            this._selectedProjector.VGAPhase = (int)control.Value;
                            break;

                        case ProjectorCommand.Overscan:
                            this._selectedProjector.OverScan = (Overscan)control.Value;
                            break;

                        case ProjectorCommand.PipInput:
                            this._selectedProjector.PipInput = (PipInput)control.Value;
                            break;

                        case ProjectorCommand.PipMode:
                            this._selectedProjector.PipMode = (PipMode)control.Value;
                            break;

                        case ProjectorCommand.PipSize:
                            this._selectedProjector.PipSize = (PipSize)control.Value;
                            break;

                        case ProjectorCommand.PipPosition:
                            this._selectedProjector.PipPosition = (PipPosition)control.Value;
                            break;

                        case ProjectorCommand.PipHPosition:
                            this._selectedProjector.PipHposition = (int)control.Value;
                            break;

                        case ProjectorCommand.PipVPosition:
                            this._selectedProjector.PipVposition = (int)control.Value;
                            break;

                        case ProjectorCommand.Detail:
                            this._selectedProjector.Detail = (int)control.Value;
                            break;

                        case ProjectorCommand.LumaSharpness:
                            this._selectedProjector.LtiLevel = (LumaSharpness)control.Value;
                            break;

                        case ProjectorCommand.ChromaSharpness:
                            this._selectedProjector.CtiLevel = (ChromaSharpness)control.Value;
                            break;

                        case ProjectorCommand.RecursiveNR:
                            this._selectedProjector.TrnrLevel = (RecursiveNR)control.Value;
                            break;

                        case ProjectorCommand.MosquitoNR:
                            this._selectedProjector.MnrLevel = (MosquitoNR)control.Value;
                            break;

                        case ProjectorCommand.CCSEnabled:
                            this._selectedProjector.CcsEnabled = (bool)control.Value;
                            break;

                        case ProjectorCommand.Latency:
                            this._selectedProjector.Latency = (Latency)control.Value;
                            break;

                        case ProjectorCommand.SCurvePower:
                            this._selectedProjector.ScurvePower = (int)control.Value;
                            break;

                        // After the new configuration is stored, the selected view is locked with
                        // "Rebooting..." and an interval of 40, and the Setup panel is disabled if
                        // it is on show. The write is started only after the lock is set, at the
                        // common write below.
                        case ProjectorCommand.SystemConfig:
                            this._selectedProjector.SystemConfig = (SystemConfig)control.Value;
                            this._selectedView.BusyText = "Rebooting...";
                            this._selectedView.Locked = true;
                            this._selectedView.LockInterval = 40;
                            this._selectedView.TimeStamp = System.DateTime.Now;
                            if (this._selectedcategory == CommandCategory.Setup) this.panelGroupContainer.SelectedPanel.Enabled = false;
                            break;

                        case ProjectorCommand.SizePosEnable:
                            this._selectedProjector.SizePosistionEnable = (bool)control.Value;
                            break;

                        case ProjectorCommand.SizePosScope:
                            this._selectedProjector.SizePositionScope = (SizePosScope)control.Value;
                            break;

                        case ProjectorCommand.SizePosAspectLock:
                            this._selectedProjector.SizePositionAspectLock = (bool)control.Value;
                            break;

                        case ProjectorCommand.HSize:
                            this._selectedProjector.HorzSize = (int)control.Value;
                            break;

                        case ProjectorCommand.VSize:
                            this._selectedProjector.VertSize = (int)control.Value;
                            break;

                        case ProjectorCommand.BlankingEnable:
                            this._selectedProjector.EnableBlanking = (bool)control.Value;
                            break;

                        case ProjectorCommand.BlankingTop:
                            this._selectedProjector.BlankingT = (int)control.Value;
                            break;

                        case ProjectorCommand.BlankingBottom:
                            this._selectedProjector.BlankingB = (int)control.Value;
                            break;

                        case ProjectorCommand.BlankingLeft:
                            this._selectedProjector.BlankingL = (int)control.Value;
                            break;

                        case ProjectorCommand.BlankingRight:
                            this._selectedProjector.BlankingR = (int)control.Value;
                            break;

                        case ProjectorCommand.IRAddress:
                            this._selectedProjector.IrAddress = (int)control.Value;
                            break;

                        case ProjectorCommand.CompensationMode:
                             this._selectedProjector.CompensationMode = (CompensationMode)control.Value;
                             break;

                         case ProjectorCommand.Compensation:
                             this._selectedProjector.Compensation = (int)control.Value;
                             break;

                         case ProjectorCommand.Conditioning:
                             this._selectedProjector.Conditioning = (bool)control.Value;
                             break;

                        // A parameter with no case here leaves sendToProjector false, so its
                        // property is not set and nothing is written.
                        default:
                            sendToProjector = false;
                            break;
                    }
                    // The write always names control.Parameter. For paired cases such as
                    // Corner4ULX and Corner4ULY, it names whichever coordinate changed, while the
                    // property holds the full point.
                    if (sendToProjector) this._selectedProjector.BeginWriteParameter(control.Parameter);
                }
                catch (System.Exception ex) { System.Windows.Forms.MessageBox.Show(this, ex.Message); }
            }
        }

        /// <summary>
        /// The IP and subnet fields become read-only only when the DHCP control is both enabled and
        /// on. Example: a disabled DHCP control holding true leaves both fields editable.
        /// </summary>
        private void ParamLanDHCP_ValueChanged(object sender, System.EventArgs e)
        {
            bool dhcp = this.paramLanDHCP.Enabled && this.paramLanDHCP.Value ? true : false;
            this.paramLanIP.ReadOnly = dhcp;
            this.paramLanSubnet.ReadOnly = dhcp;
        }

        /// <summary>
        /// Same rule for the control network fields: read-only only while their DHCP control is
        /// enabled and on.
        /// </summary>
        private void ParamControlLanDHCP_ValueChanged(object sender, System.EventArgs e)
        {
            bool dhcp = this.paramControlDHCP.Enabled && this.paramControlDHCP.Value ? true : false;
            this.paramControlIP.ReadOnly = dhcp;
            this.paramControlSubnet.ReadOnly = dhcp;
        }

        /// <summary>
        /// Changes to the four array position and size controls only refresh the edge blend pane.
        /// Nothing reaches the projector until buttonEBApplyDimensions_Clicked runs.
        /// </summary>
        private void paramEBHPosition_ValueChanged(object sender, System.EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.EdgeBlend);
        }

        private void paramEBVPosition_ValueChanged(object sender, System.EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.EdgeBlend);
        }

        private void paramEBArrayHeight_ValueChanged(object sender, System.EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.EdgeBlend);
        }

        private void paramEBArrayWidth_ValueChanged(object sender, System.EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.EdgeBlend);
        }

        /// <summary>
        /// The input pane is refreshed first, then the projector's category cache is reset, then a
        /// warning may follow. This handler sends no command itself.
        /// </summary>
        internal void paramInput_ValueChanged(object sender, System.EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.Input);
            // reset the cache since input has just changed

            _selectedProjector.ResetCategoryCache();

           // Only on a 3D projector is paramInput.Value cast to Input3D, so 2D inputs never go
           // through this enum. Picking MainDVI, SubHDMI or DualPipe shows an informational
           // warning, and the selection stands.
           if (_selectedProjector.Is3DProjector)
           {
               Model.TitanLED3DHDBaseT.Input3D input3d = (Model.TitanLED3DHDBaseT.Input3D)this.paramInput.Value;
               if (input3d == Model.TitanLED3DHDBaseT.Input3D.MainDVI ||input3d == Model.TitanLED3DHDBaseT.Input3D.SubHDMI
                   || input3d == Model.TitanLED3DHDBaseT.Input3D.DualPipe)
               {
                   System.Windows.Forms.MessageBox.Show("Warning: Edge blend and PIP mode are not available "
                                                        + "using this input.",
                                                        "Input",
                                                        System.Windows.Forms.MessageBoxButtons.OK,
                                                        System.Windows.Forms.MessageBoxIcon.Information);
               }

           }
        }

        /// <summary>
        /// Refreshes the warp pane only; nothing is sent to the projector from here.
        /// </summary>
        internal void paramWarpMode_ValueChanged(object sender, System.EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.Warp);
        }

        /// <summary>
        /// Refreshes the system configuration pane only. The reboot lock happens in
        /// Paramater_ValueChanged when the SystemConfig parameter is written.
        /// </summary>
        internal void paramSystemConfig_ValueChanged(object sender, System.EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.SystemConfig);
        }

        /// <summary>
        /// Refreshes the color pane only. The gamut value itself is stored and written by the
        /// GamutTable case in Paramater_ValueChanged.
        /// </summary>
        internal void paramGamut_ValueChanged(object sender, System.EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.Color);
        }
        #endregion
    }
}
