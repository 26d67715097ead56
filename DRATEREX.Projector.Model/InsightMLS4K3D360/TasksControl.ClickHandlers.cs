/*
 * Turns the click and mouse events of the projector task panel into work on two shared objects.
 * `_selectedProjector` holds the projector's parameter values and sends commands, and
 * `_appSettings` supplies lens step sizes, speeds and calibration choices. Link handlers switch
 * the visible pane through `DisplayTaskPane`; for sub-pages they first record the parent pane in
 * `_previousTaskPane`. Apply handlers copy control values into the projector's properties or
 * arrays before calling `BeginWriteParameter`, because those calls pass only command identifiers,
 * so the values must already be stored. Lens motion is press-and-hold: mouse-down starts it, and
 * mouse-up or a stop button sends `LensStop`.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Windows.Forms;
using DRATEREX.Tools;
using DRATEREX.Tools.Comms;

namespace DRATEREX.Projector.Model.SatelliteInsightHead4K3D360
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region Link Clicks

        /// <summary>
        /// Opens the 3D pane without touching `_previousTaskPane`, so any parent recorded by an
        /// earlier sub-page link stays in place.
        /// </summary>
        private void link3DSettings_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(this.taskPane3D);
        }
        /// <summary>
        /// Sub-page links set `_previousTaskPane` before calling `DisplayTaskPane`, so the parent
        /// is already recorded when the new pane appears. Here the video filters page records the
        /// image pane as its parent.
        /// </summary>
        private void linkImageVideoFilters_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = this.taskPaneImage;
            DisplayTaskPane(this.taskPaneVideoFilters);
        }

        /// <summary>
        /// Like the 3D link, leaves `_previousTaskPane` as it was.
        /// </summary>
        private void linkDiagnostics_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(this.taskPaneDiagnostics);
        }
        private void linkImageVGASetup_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = this.taskPaneImage;
            DisplayTaskPane(this.taskPaneVGASetup);
        }
        /// <summary>
        /// The three edge-blend region links (width, BLU and BLUR) all record the edge-blend pane
        /// as their parent.
        /// </summary>
        private void linkEBWidthRegion_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = this.taskPaneEB;
            DisplayTaskPane(this.taskPaneEBWidth);
        }
        private void linkEBBLURegion_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = this.taskPaneEB;
            DisplayTaskPane(this.taskPaneEBBLU);
        }
        private void linkEBBLURRegion_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = this.taskPaneEB;
            DisplayTaskPane(this.taskPaneEBBLUR);
        }
        /// <summary>
        /// Two links reach the same ColorMax pane. This one records the colour pane as parent,
        /// while `linkColorMax_Clicked` below leaves `_previousTaskPane` unchanged.
        /// </summary>
        private void linkColorColorMax_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = this.taskPaneColor;
            DisplayTaskPane(this.taskPaneColorMax);
        }
        private void linkColorMax_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(this.taskPaneColorMax);
        }
        /// <summary>
        /// Both geometry sub-pages, size/position and blanking, record the geometry pane as their
        /// parent.
        /// </summary>
        private void linkGeometrySizePos_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = this.taskPaneGeometry;
            DisplayTaskPane(this.taskPaneSizePos);
        }
        private void linkGeometryBlanking_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = this.taskPaneGeometry;
            DisplayTaskPane(this.taskPaneBlanking);
        }

        #endregion
        #region TaskButtons       

        //Image Tasks
        private void buttonAutoVGA_Clicked(object sender, EventArgs e)
        {
            // AutoVGA goes through `BeginSendCommand`, whereas the lens buttons below use
            // `SendCommand`.
            _selectedProjector.BeginSendCommand(ProjectorCommand.AutoVGA);
        }

        #endregion       
        #region LensControls

        /// <summary>
        /// Zoom is press-and-hold. Mouse-down sends `ZoomIn` once, and nothing here repeats it
        /// while the button is held. The motion is ended by `buttonZoom_MouseUp` or
        /// `buttonZoomStop_Click`, both of which send `LensStop`.
        /// </summary>
        private void buttonZoomIn_MouseDown(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.ZoomIn);
        }

        private void buttonZoomOut_MouseDown(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.ZoomOut);
        }

        /// <summary>
        /// Shared mouse-up handler for both zoom buttons. The same `LensStop` command also ends
        /// focus and shift motion in this class.
        /// </summary>
        private void buttonZoom_MouseUp(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        /// <summary>
        /// Focus follows the zoom pattern: `FocusNear` or `FocusFar` on mouse-down, then `LensStop`
        /// from `buttonFocus_MouseUp` or `buttonFocusStop_Click`.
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
        /// Sends only the zoom calibration. `buttonLensCalibrate_Click` can send it together with
        /// focus and centre calibration.
        /// </summary>
        private void buttonZoomCalibrate_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.CalibrateZoom);
        }

        private void buttonFocusCalibrate_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.CalibrateFocus);
        }

        #endregion        
        #region LensMovement

        /// <summary>
        /// Nudges are single clicks that carry `_appSettings.LensNudgeSize` as their argument. The
        /// size is read at click time, so a changed setting takes effect on the next click.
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
        /// Centres the lens with one command that needs no argument and no following stop.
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
        /// Shift moves are press-and-hold, with `_appSettings.LensMoveSpeed` as the argument. Each
        /// direction has a matching mouse-up handler below that sends `LensStop`, and
        /// `buttonLensMoveStop_Click` sends it as well. A mouse-down with no later `LensStop` gets
        /// no other stop from this class.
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

        /// <summary>
        /// Opens the settings from which the nudge size, move speed and calibration flags used in
        /// this region are read.
        /// </summary>
        private void buttonLensSettings_Click(object sender, EventArgs e)
        {
            _appSettings.DisplayLensSettings();
        }

        /// <summary>
        /// Sends up to three calibrations in the fixed order focus, zoom, centre, each gated by its
        /// own flag in `_appSettings`. If all three flags are false, the click sends nothing.
        /// Example: focus false, zoom and centre true sends `CalibrateZoom` then `LensCenter`.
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

        private void buttonLensSave_Click(object sender, EventArgs e)
        {
            // The explicit cast from decimal drops any fraction, so 3 selects memory 3 and 3.7
            // would also select 3. Save and recall read the same control, so a memory saved here
            // is recalled by the same number.
            int value = (int)this.nudLensMemory.Value;
            _selectedProjector.SendCommand(ProjectorCommand.LensSave, value);
        }

        private void buttonLensRecall_Click(object sender, EventArgs e)
        {
            int value = (int)this.nudLensMemory.Value;
            _selectedProjector.SendCommand(ProjectorCommand.LensRecall, value);
        }

        #endregion
        #region Common
        /// <summary>
        /// Only Yes proceeds. No, Cancel, or closing the box (which returns Cancel) all leave the
        /// projector and the view untouched.
        /// </summary>
        private void buttonResetDefaults_Clicked(object sender, EventArgs e)
        {
            if (MessageBox.Show("Proceed to reset projector factory defaults, are you sure?", "Reset Defaults", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk) == DialogResult.Yes)
            {
                // The view is marked busy and locked, with `LockInterval` 300 and the current
                // time, before the reset command goes out. The lock is therefore already in place
                // when the command is sent, and it stays set if the send throws.
                _selectedView.BusyText = "Factory Reset...";
                _selectedView.Locked = true;
                _selectedView.LockInterval = 300;
                _selectedView.TimeStamp = DateTime.Now;
                // In the Setup category the selected panel is disabled as well, so its controls
                // cannot be used during the reset. Nothing in this handler enables it again.
                if (_selectedcategory == CommandCategory.Setup)
                {
                    panelGroupContainer.SelectedPanel.Enabled = false;
                }
                _selectedProjector.BeginSendCommand(ProjectorCommand.FactoryReset, true, true);
            }
        }
        #endregion
        #region panelGeometry
        /// <summary>
        /// Compares each of four edge-blend controls with the projector's stored value. Only
        /// differing values are copied into the projector, and their commands are queued in the
        /// fixed order height, width, H position, V position. Example: stored width 2, control
        /// width 3, others equal; only `ArrayWidth` is stored and queued, so `commands` holds one
        /// entry.
        /// </summary>
        private void buttonEBApplyDimensions_Clicked(object sender, EventArgs e)
        {
            List<ProjectorCommand> commands = new List<ProjectorCommand>();
            if (_selectedProjector.ArrayHeight != this.paramEBArrayHeight.Value)
            {
                _selectedProjector.ArrayHeight = this.paramEBArrayHeight.Value;
                commands.Add(ProjectorCommand.ArrayHeight);
            }
            if (_selectedProjector.ArrayWidth != this.paramEBArrayWidth.Value)
            {
                _selectedProjector.ArrayWidth = this.paramEBArrayWidth.Value;
                commands.Add(ProjectorCommand.ArrayWidth);
            }
            if (_selectedProjector.ArrayHSet != this.paramEBHPosition.Value)
            {
                _selectedProjector.ArrayHSet = this.paramEBHPosition.Value;
                commands.Add(ProjectorCommand.ArrayHSet);
            }
            if (_selectedProjector.ArrayVSet != this.paramEBVPosition.Value)
            {
                _selectedProjector.ArrayVSet = this.paramEBVPosition.Value;
                commands.Add(ProjectorCommand.ArrayVSet);
            }
            // With no changes the method sends nothing, not even `BlankLock`. Otherwise the write
            // is bracketed by `BlankLock` "on" before it and "off" after it.
            if (commands.Count > 0)
            {
                _selectedProjector.SendCommand(ProjectorCommand.BlankLock, "on");
                _selectedProjector.BeginWriteParameter(commands.ToArray());
                _selectedProjector.SendCommand(ProjectorCommand.BlankLock, "off");
            }
        }
        #endregion
        #region paneLan

        /// <summary>
        /// Both texts must parse before any property is assigned, so an invalid subnet leaves the
        /// stored IP unchanged too. The parsed address in `l` is discarded and the raw text is
        /// stored. Each text must parse with `IPAddress.TryParse` and have four dotted parts.
        /// </summary>
        private void buttonApplyLan_Clicked(object sender, EventArgs e)
        {
            IPAddress l;
            if (!IPAddress.TryParse(this.paramLanIP.Value, out l) || this.paramLanIP.Value.Split('.').Length != 4)
            {
                MessageBox.Show("Lan IP address is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (!IPAddress.TryParse(this.paramLanSubnet.Value, out l) || this.paramLanSubnet.Value.Split('.').Length != 4)
            {
                MessageBox.Show("Lan Subnet is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            _selectedProjector.LanIP = this.paramLanIP.Value;
            _selectedProjector.LanSubnet = this.paramLanSubnet.Value;
            // The DHCP value is copied without any check. All three values go out in one
            // `BeginWriteParameter` call, in the order IP, subnet, DHCP.
            _selectedProjector.LanDHCP = this.paramLanDHCP.Value;
            ProjectorCommand[] commands = new ProjectorCommand[] { ProjectorCommand.LanIP, ProjectorCommand.LanSubnet, ProjectorCommand.LanDHCP};
            _selectedProjector.BeginWriteParameter(commands);
        }
        /// <summary>
        /// Uses the same validate-then-store pattern as `buttonApplyLan_Clicked`, applied to the
        /// control interface properties and their three commands.
        /// </summary>
        private void buttonApplyControl_Clicked(object sender, EventArgs e)
        {
            IPAddress l;
            if (!IPAddress.TryParse(this.paramControlIP.Value, out l))
            {
                MessageBox.Show("Control IP address is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (!IPAddress.TryParse(this.paramControlSubnet.Value, out l))
            {
                MessageBox.Show("Control Subnet is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            _selectedProjector.ControlIP = this.paramControlIP.Value;
            _selectedProjector.ControlSubnet = this.paramControlSubnet.Value;
            _selectedProjector.ControlDHCP = this.paramControlDHCP.Value;
            ProjectorCommand[] commands = new ProjectorCommand[] { ProjectorCommand.ControlIP, ProjectorCommand.ControlSubnet, ProjectorCommand.ControlDHCP };
            _selectedProjector.BeginWriteParameter(commands);
        }
        #endregion
        #region paneCSC
        /// <summary>
        /// Fills twelve `CSCMatrix` entries in place, indices 0 to 9 by literal and the last two at
        /// `EBMASK_K` and `EBMASK_L`, then writes them all with one command. The conversion from
        /// decimal to float can round values that have many significant digits.
        /// </summary>
        private void buttonApplyCSC_Click(object sender, EventArgs e)
        {
            _selectedProjector.CSCMatrix[0] = (float)nudCSC1.Value;
            _selectedProjector.CSCMatrix[1] = (float)nudCSC2.Value;
            _selectedProjector.CSCMatrix[2] = (float)nudCSC3.Value;
            _selectedProjector.CSCMatrix[3] = (float)nudCSC4.Value;
            _selectedProjector.CSCMatrix[4] = (float)nudCSC5.Value;
            _selectedProjector.CSCMatrix[5] = (float)nudCSC6.Value;
            _selectedProjector.CSCMatrix[6] = (float)nudCSC7.Value;
            _selectedProjector.CSCMatrix[7] = (float)nudCSC8.Value;
            _selectedProjector.CSCMatrix[8] = (float)nudCSC9.Value;
            _selectedProjector.CSCMatrix[9] = (float)nudCSy.Value;
            _selectedProjector.CSCMatrix[EBMASK_K] = (float)nudCSCb.Value;
            _selectedProjector.CSCMatrix[EBMASK_L] = (float)nudCSCr.Value;
            _selectedProjector.BeginWriteParameter(ProjectorCommand.CSCMatrix);
        }
        #endregion
        #region paneColorMax
        /// <summary>
        /// Copies eight values into `Tcgd1Data` in the control order GX, GY, RX, RY, BX, BY, WX,
        /// WY, then sends one write. Unlike the MCGD send below, it asks for no confirmation.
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
        /// Only Yes continues. Declining returns before `McgdData` is touched, so neither the
        /// stored array nor the projector changes.
        /// </summary>
        private void btnSendMCGD_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Are you sure you want to modify the MCGD for this projector?", "Modify MCGD", MessageBoxButtons.YesNo,
                MessageBoxIcon.Warning) != DialogResult.Yes)
            {
                return;
            }
            // Uses the same index order as `Tcgd1Data`: GX, GY, RX, RY, BX, BY, WX, WY at indices
            // 0 to 7.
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
        #region TOD

        /// <summary>
        /// Shared by all ten save buttons; each button's `Tag` picks the preset. The sender must be
        /// a Button whose `Tag` is a string: otherwise `as` yields null and reading `Tag` throws,
        /// or the cast fails. A tag outside "PRESET1" to "PRESET10", including one with different
        /// casing, matches no case and sends nothing. Every preset passes the same value 10000 to
        /// `SendCommandTimeOut`.
        /// </summary>
        private void buttonTODSave_Click(object sender, EventArgs e)
        {
            string tag = (string)(sender as Button).Tag;
            switch (tag)
            {
                case "PRESET1":
                    _selectedProjector.SendCommandTimeOut(ProjectorCommand.TODPreset1, 10000);
                    break;
                case "PRESET2":
                    _selectedProjector.SendCommandTimeOut(ProjectorCommand.TODPreset2, 10000);
                    break;
                case "PRESET3":
                    _selectedProjector.SendCommandTimeOut(ProjectorCommand.TODPreset3, 10000);
                    break;
                case "PRESET4":
                    _selectedProjector.SendCommandTimeOut(ProjectorCommand.TODPreset4, 10000);
                    break;
                case "PRESET5":
                    _selectedProjector.SendCommandTimeOut(ProjectorCommand.TODPreset5, 10000);
                    break;
                case "PRESET6":
                    _selectedProjector.SendCommandTimeOut(ProjectorCommand.TODPreset6, 10000);
                    break;
                case "PRESET7":
                    _selectedProjector.SendCommandTimeOut(ProjectorCommand.TODPreset7, 10000);
                    break;
                case "PRESET8":
                    _selectedProjector.SendCommandTimeOut(ProjectorCommand.TODPreset8, 10000);
                    break;
                case "PRESET9":
                    _selectedProjector.SendCommandTimeOut(ProjectorCommand.TODPreset9, 10000);
                    break;
                case "PRESET10":
                    _selectedProjector.SendCommandTimeOut(ProjectorCommand.TODPreset10, 10000);
                    break;
            }
        }

        /// <summary>
        /// Recall builds a text packet for the chosen preset, and its form depends on the
        /// connection type. The tag rules of `buttonTODSave_Click` apply here too. Over `TcpIP` the
        /// packet is "*tod.presetN ?" followed by a carriage return.
        /// </summary>
        private void buttonTODRecall_Click(object sender, EventArgs e)
        {           
            Button button = sender as Button;

            if (_selectedProjector.ConnectionType == ConnectionType.TcpIP)
            {                
                switch ((string)button.Tag)
                {
                    case "PRESET1":
                        _selectedProjector.SendPacketTimeOut(ProjectorCommand.TODPreset1, "*tod.preset1 ?\r", 10000);
                        break;
                    case "PRESET2":
                        _selectedProjector.SendPacketTimeOut(ProjectorCommand.TODPreset2, "*tod.preset2 ?\r", 10000);
                        break;
                    case "PRESET3":
                        _selectedProjector.SendPacketTimeOut(ProjectorCommand.TODPreset3, "*tod.preset3 ?\r", 10000);
                        break;
                    case "PRESET4":
                        _selectedProjector.SendPacketTimeOut(ProjectorCommand.TODPreset4, "*tod.preset4 ?\r", 10000);
                        break;
                    case "PRESET5":
                        _selectedProjector.SendPacketTimeOut(ProjectorCommand.TODPreset5, "*tod.preset5 ?\r", 10000);
                        break;
                    case "PRESET6":
                        _selectedProjector.SendPacketTimeOut(ProjectorCommand.TODPreset6, "*tod.preset6 ?\r", 10000);
                        break;
                    case "PRESET7":
                        _selectedProjector.SendPacketTimeOut(ProjectorCommand.TODPreset7, "*tod.preset7 ?\r", 10000);
                        break;
                    case "PRESET8":
                        _selectedProjector.SendPacketTimeOut(ProjectorCommand.TODPreset8, "*tod.preset8 ?\r", 10000);
                        break;
                    case "PRESET9":
                        _selectedProjector.SendPacketTimeOut(ProjectorCommand.TODPreset9, "*tod.preset9 ?\r", 10000);
                        break;
                    case "PRESET10":
                        _selectedProjector.SendPacketTimeOut(ProjectorCommand.TODPreset10, "*tod.preset10 ?\r", 10000);
                        break;
                }
            }
            else if (_selectedProjector.ConnectionType == ConnectionType.SerialPort)
            {
                // Over a serial port the projector's MAC is placed between semicolons before the
                // carriage return. For preset 3 with a MAC value M, the packet is "*tod.preset3
                // ?;M;\r". Any other connection type sends nothing.
                switch ((string)button.Tag)
                {
                    case "PRESET1":
                        _selectedProjector.SendPacketTimeOut(ProjectorCommand.TODPreset1, "*tod.preset1 ?;" + _selectedProjector.MAC + ";\r", 10000);
                        break;
                    case "PRESET2":
                        _selectedProjector.SendPacketTimeOut(ProjectorCommand.TODPreset2, "*tod.preset2 ?;" + _selectedProjector.MAC + ";\r", 10000);
                        break;
                    case "PRESET3":
                        _selectedProjector.SendPacketTimeOut(ProjectorCommand.TODPreset3, "*tod.preset3 ?;" + _selectedProjector.MAC + ";\r", 10000);
                        break;
                    case "PRESET4":
                        _selectedProjector.SendPacketTimeOut(ProjectorCommand.TODPreset4, "*tod.preset4 ?;" + _selectedProjector.MAC + ";\r", 10000);
                        break;
                    case "PRESET5":
                        _selectedProjector.SendPacketTimeOut(ProjectorCommand.TODPreset5, "*tod.preset5 ?;" + _selectedProjector.MAC + ";\r", 10000);
                        break;
                    case "PRESET6":
                        _selectedProjector.SendPacketTimeOut(ProjectorCommand.TODPreset6, "*tod.preset6 ?;" + _selectedProjector.MAC + ";\r", 10000);
                        break;
                    case "PRESET7":
                        _selectedProjector.SendPacketTimeOut(ProjectorCommand.TODPreset7, "*tod.preset7 ?;" + _selectedProjector.MAC + ";\r", 10000);
                        break;
                    case "PRESET8":
                        _selectedProjector.SendPacketTimeOut(ProjectorCommand.TODPreset8, "*tod.preset8 ?;" + _selectedProjector.MAC + ";\r", 10000);
                        break;
                    case "PRESET9":
                        _selectedProjector.SendPacketTimeOut(ProjectorCommand.TODPreset9, "*tod.preset9 ?;" + _selectedProjector.MAC + ";\r", 10000);
                        break;
                    case "PRESET10":
                        _selectedProjector.SendPacketTimeOut(ProjectorCommand.TODPreset10, "*tod.preset10 ?;" + _selectedProjector.MAC + ";\r", 10000);
                        break;
                }
            }
            // Runs after either branch, and also when nothing was sent because the tag or
            // connection type matched no case. The TOD pane is therefore refreshed on every click.
            this.RefreshTaskPane(this.taskPaneTOD);
        }

        #endregion        
    }
}
