/*
 * Routes clicks from the projector task panel either to pane switching or to commands sent to the
 * projector held in _selectedProjector. Link handlers call DisplayTaskPane, and sub-links first
 * record a parent pane in _previousTaskPane. Most command handlers either send a single
 * ProjectorCommand or copy form values into the projector's model properties and then pass the
 * matching commands to BeginWriteParameter. The lens buttons work in pairs: MouseDown starts a
 * movement and MouseUp, or a separate stop button, sends LensStop. Time-of-day presets pick the
 * command from the clicked button's Tag string, and recall also builds a query packet suited to
 * the connection type.
 */
using System;
using System.Windows.Forms;
using DRATEREX.Tools;
using DRATEREX.Tools.Comms;

namespace DRATEREX.Projector.Model.Insight4KLEDIR
{
    using System.Collections.Generic;
    using DRATEREX.Controls;

    public partial class TasksControl : UserControl ,ITasksControl {
        
        #region TaskPane Link Event Handlers
        /// <summary>
        /// Top-level links only switch panes and leave _previousTaskPane as it was, unlike the
        /// sub-links further down, which set it first.
        /// </summary>
        private void linkWarpMode_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneWarp);
        }

        private void linkVideoFilters_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneVideoFilters);
        }

        private void linkEdgeBlend_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneEB);
        }

        private void linkPIPMode_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPanePIP);
        }

        private void linkLamps_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneLamps);
        }

        private void linkInformation_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneInformation);
        }

        private void linkVGASetup_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneVGASetup);
        }

        private void linkNetworkSetup_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneNetworkSetup);
        }

        private void linkSysSetup_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneSetup);
        }

        private void linkInputConfig_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneInputConfig);
        }

        private void linkGeometryWarp_Clicked(object sender, EventArgs e)
        {
            // Warp is also reachable from linkWarpMode, which leaves _previousTaskPane untouched,
            // so only this route marks Geometry as the pane the user came from.
            _previousTaskPane = taskPaneGeometry;
            DisplayTaskPane(taskPaneWarp);
        }

        private void link3DSettings_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPane3D);
        }

        private void linkImageVideoFilters_Clicked(object sender, EventArgs e)
        {
            // Marks Image as the previous pane before showing video filters. linkVideoFilters
            // shows the same pane without setting a parent.
            _previousTaskPane = taskPaneImage;
            DisplayTaskPane(taskPaneVideoFilters);
        }

        private void linkDiagnostics_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneDiagnostics);
        }

        private void linkImageVGASetup_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneImage;
            DisplayTaskPane(taskPaneVGASetup);
        }

        private void linkEBWidthRegion_Clicked(object sender, EventArgs e)
        {
            // The three edge-blend region links (width, BLU, BLUR) all record taskPaneEB as their
            // previous pane before switching.
            _previousTaskPane = taskPaneEB;
            DisplayTaskPane(taskPaneEBWidth);
        }

        private void linkEBBLURegion_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneEB;
            DisplayTaskPane(taskPaneEBBLU);
        }

        private void linkEBBLURRegion_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneEB;
            DisplayTaskPane(taskPaneEBBLUR);
        }

        private void linkColorColorMax_Clicked(object sender, EventArgs e)
        {
            // This reaches the same pane as linkColorMax below, but this one also records
            // taskPaneColor as the previous pane.
            _previousTaskPane = taskPaneColor;
            DisplayTaskPane(taskPaneColorMax);
        }

        private void linkColorMax_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneColorMax);
        }

        private void linkGeometrySizePos_Clicked(object sender, EventArgs e)
        {
            // Size/position and blanking are both reached from Geometry, so each stores
            // taskPaneGeometry before switching.
            _previousTaskPane = taskPaneGeometry;
            DisplayTaskPane(taskPaneSizePos);
        }

        private void linkGeometryBlanking_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneGeometry;
            DisplayTaskPane(taskPaneBlanking);
        }
        #endregion 

        #region Control Event Handlers
        private void buttonAutoVGA_Clicked(object sender, EventArgs e)
        {
            // This uses BeginSendCommand, while every lens button below uses SendCommand.
            _selectedProjector.BeginSendCommand(ProjectorCommand.AutoVGA);
        }

        // Lens controls
        private void buttonZoomIn_MouseDown(object sender, MouseEventArgs e)
        {
            // This is a press-and-hold control: motion starts on MouseDown and lasts until
            // buttonZoom_MouseUp sends LensStop, so a missed MouseUp leaves the lens moving until
            // a stop button is pressed.
            _selectedProjector.SendCommand(ProjectorCommand.ZoomIn);
        }

        private void buttonZoomOut_MouseDown(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.ZoomOut);
        }

        private void buttonZoom_MouseUp(object sender, MouseEventArgs e)
        {
            // One MouseUp handler serves both zoom directions, because any motion is halted by the
            // same LensStop command.
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        private void buttonFocusNear_MouseDown(object sender, MouseEventArgs e)
        {
            // Focus works the same way as zoom: FocusNear and FocusFar start on press, and
            // buttonFocus_MouseUp stops them.
            _selectedProjector.SendCommand(ProjectorCommand.FocusNear);
        }

        private void buttonFocusFar_MouseDown(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.FocusFar);
        }

        /// <summary>
        /// The stop buttons send the same LensStop as the MouseUp handlers, so the lens can still
        /// be halted by a separate click.
        /// </summary>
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

        private void buttonZoomCalibrate_Click(object sender, EventArgs e)
        {
            // Calibrates zoom alone, with no check of the LensCalibrate flags that
            // buttonLensCalibrate_Click consults.
            _selectedProjector.SendCommand(ProjectorCommand.CalibrateZoom);
        }

        private void buttonFocusCalibrate_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.CalibrateFocus);
        }

        private void buttonNudgeUp_Click(object sender, EventArgs e)
        {
            // Nudges are single steps, not press-and-hold. LensNudgeSize is read from _appSettings
            // at each click, so a changed setting applies to the next nudge without any reload.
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

        private void buttonLensCentre_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensCentre);
        }

        private void buttonLensStop_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }
        #region -> Lens Movement [Up,Down,Left,Right]
        private void buttonLensUp_MouseDown(object sender, MouseEventArgs e)
        {
            // Continuous movement uses LensMoveSpeed instead of LensNudgeSize. Like zoom and
            // focus, it runs until the matching MouseUp handler sends LensStop.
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
            // Each direction has its own MouseUp handler, but all four send the same LensStop.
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

        #region -> Lens Memory Buttons
        private void buttonLensSettings_Click(object sender, EventArgs e)
        {
            // Lens settings are kept in _appSettings. That object also supplies the LensCalibrate
            // flags, nudge size and move speed that the other lens handlers read.
            _appSettings.DisplayLensSettings();
        }

        private void buttonLensCalibrate_Click(object sender, EventArgs e)
        {
            // The three flags are checked independently, so any combination is sent, always in the
            // order focus, zoom, centre. If no flag is set, the click sends nothing.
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
            // The explicit cast truncates the control's Value toward zero, so the slot range is
            // whatever bounds nudLensMemory allows. For example, 3 stays 3.
            int _memoryLocation = (int)nudLensMemory.Value;
            _selectedProjector.SendCommand(ProjectorCommand.LensSave, _memoryLocation);
        }

        private void buttonLensRecall_Click(object sender, EventArgs e)
        {
            int _memoryLocation = (int)nudLensMemory.Value;
            // Recall reads the same nudLensMemory control as save, so a slot is saved and recalled
            // by the same number.
            _selectedProjector.SendCommand(ProjectorCommand.LensRecall, _memoryLocation);
        }

        #endregion
        #endregion

        private void buttonEBApplyDimensions_Clicked(object sender, EventArgs e)
        {
            // Only fields whose form value differs from the projector's current value are written.
            // For example, if only paramEBArrayHeight changes from 2 to 3, the list holds just
            // ArrayHeight and width, H position and V position are not resent.
            List<ProjectorCommand> _commandsToSend = new List<ProjectorCommand>();
            if (_selectedProjector.ArrayHeight != paramEBArrayHeight.Value)
            {
                // The model property is updated before BeginWriteParameter runs, because that call
                // is given only the command identifiers and not the values.
                _selectedProjector.ArrayHeight = paramEBArrayHeight.Value;
                _commandsToSend.Add(ProjectorCommand.ArrayHeight);
            }
            if (_selectedProjector.ArrayWidth != paramEBArrayWidth.Value)
            {
                _selectedProjector.ArrayWidth = paramEBArrayWidth.Value;
                _commandsToSend.Add(ProjectorCommand.ArrayWidth);
            }
            if (_selectedProjector.ArrayHSet != paramEBHPosition.Value)
            {
                _selectedProjector.ArrayHSet = paramEBHPosition.Value;
                _commandsToSend.Add(ProjectorCommand.ArrayHSet);
            }
            if (_selectedProjector.ArrayVSet != paramEBVPosition.Value)
            {
                _selectedProjector.ArrayVSet = paramEBVPosition.Value;
                _commandsToSend.Add(ProjectorCommand.ArrayVSet);
            }
            // When nothing has changed, the list is empty and no command is sent at all, including
            // the BlankLock pair.
            if (_commandsToSend.Count > 0)
            {
                // The parameter writes are wrapped between BlankLock "on" and BlankLock "off",
                // sent in that order around the BeginWriteParameter call.
                _selectedProjector.SendCommand(ProjectorCommand.BlankLock, "on");
                _selectedProjector.BeginWriteParameter(_commandsToSend.ToArray());
                _selectedProjector.SendCommand(ProjectorCommand.BlankLock, "off");
            }
        }

        #region Network Settings Tab
        private void buttonApplyLan_Clicked(object sender, EventArgs e)
        {
            System.Net.IPAddress _address;
            // TryParse is used only as a format check. The parsed _address is discarded, and the
            // original text from paramLanIP is what gets stored.
            if (!System.Net.IPAddress.TryParse(paramLanIP.Value, out _address) || paramLanIP.Value.Split('.').Length != 4)
            {
                MessageBox.Show("Lan IP address is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The subnet goes through the same parser, reusing _address. Either failure shows a
            // warning and returns before any projector property is changed.
            if (!System.Net.IPAddress.TryParse(paramLanSubnet.Value, out _address) || paramLanSubnet.Value.Split('.').Length != 4)
            {
                MessageBox.Show("Lan Subnet is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The three properties are assigned only after both checks pass. paramLanDHCP is taken
            // as it is, without validation.
            _selectedProjector.LanIP = paramLanIP.Value;
            _selectedProjector.LanSubnet = paramLanSubnet.Value;
            _selectedProjector.LanDHCP = paramLanDHCP.Value;
            ProjectorCommand[] _commands =
            {
                ProjectorCommand.LanIP, 
                ProjectorCommand.LanSubnet, 
                ProjectorCommand.LanDHCP
            };
            // All three LAN commands are written every time, even unchanged ones, unlike the
            // edge-blend apply, which sends only differences.
            _selectedProjector.BeginWriteParameter(_commands);
        }

        private void buttonApplyControl_Clicked(object sender, EventArgs e)
        {
            System.Net.IPAddress _address;
            // The control-network apply mirrors the LAN apply: it validates the IP and subnet
            // text, then writes ControlIP, ControlSubnet and ControlDHCP together.
            if (!System.Net.IPAddress.TryParse(paramControlIP.Value, out _address))
            {
                MessageBox.Show("Control IP address is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (!System.Net.IPAddress.TryParse(paramControlSubnet.Value, out _address))
            {
                MessageBox.Show(
                    "Control Subnet is invalid, please re-enter.", 
                    "Error", 
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                return;
            }
            _selectedProjector.ControlIP = paramControlIP.Value;
            _selectedProjector.ControlSubnet = paramControlSubnet.Value;
            _selectedProjector.ControlDHCP = paramControlDHCP.Value;
            ProjectorCommand[] _commands =
            {
                ProjectorCommand.ControlIP, 
                ProjectorCommand.ControlSubnet, 
                ProjectorCommand.ControlDHCP
            };
            _selectedProjector.BeginWriteParameter(_commands);
        }
        #endregion

        private void buttonApplyCSC_Click(object sender, EventArgs e)
        {
            // Twelve matrix slots are filled from the controls, with each value cast to float:
            // indices 0 to 9, then the slots named by EBMASK_K and EBMASK_L. Slot 9 takes nudCSy
            // and not a numbered nudCSC control.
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
            // The whole matrix is sent as one CSCMatrix write, whichever entries were changed.
            _selectedProjector.BeginWriteParameter(ProjectorCommand.CSCMatrix);
        }

        private void btnSendTCGD1_Click(object sender, EventArgs e)
        {
            // Slots 0 to 7 take the GX, GY, RX, RY, BX, BY, WX and WY controls in that order. The
            // write is sent without asking for confirmation, unlike the MCGD send below.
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

        private void btnSendMCGD_Click(object sender, EventArgs e)
        {
            // Any answer other than Yes returns before McgdData is touched, so the model keeps its
            // previous values and nothing is sent.
            if (MessageBox.Show("Are you sure you want to modify the MCGD for this projector?", "Modify MCGD", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                return;

            _selectedProjector.McgdData[0] = (float)nudMCGDGX.Value;
            _selectedProjector.McgdData[1] = (float)nudMCGDGY.Value;
            _selectedProjector.McgdData[2] = (float)nudMCGDRX.Value;
            _selectedProjector.McgdData[3] = (float)nudMCGDRY.Value;
            _selectedProjector.McgdData[4] = (float)nudMCGDBX.Value;
            _selectedProjector.McgdData[5] = (float)nudMCGDBY.Value;
            _selectedProjector.McgdData[6] = (float)nudMCGDWX.Value;
            _selectedProjector.McgdData[7] = (float)nudMCGDWY.Value;
            // Same slot layout as Tcgd1Data: green, red, blue and white, with x before y.
            _selectedProjector.BeginWriteParameter(ProjectorCommand.MCGDData);
        }

        #region System Setup Tab
        private void buttonResetDefaults_Clicked(object sender, EventArgs e)
        {
            // The dialog offers Yes, No and Cancel, but only Yes proceeds. No and Cancel both
            // leave the projector and the view unchanged.
            if (MessageBox.Show(
                "Proceed to reset projector factory defaults, are you sure?",
                "Reset Defaults",
                MessageBoxButtons.YesNoCancel,
                MessageBoxIcon.Asterisk) == DialogResult.Yes)
            {
                // The view is given busy text, locked with a LockInterval of 300, and time-stamped
                // before the reset command is sent, so it is already locked when the command goes
                // out.
                _selectedView.BusyText = "Factory Reset...";
                _selectedView.Locked = true;
                _selectedView.LockInterval = 300;
                _selectedView.TimeStamp = DateTime.Now;
                // The selected panel is disabled only when the Setup category is current.
                // Otherwise the visible panel stays enabled.
                if (_selectedcategory == CommandCategory.Setup)
                    panelGroupContainer.SelectedPanel.Enabled = false;
                // Unlike the other BeginSendCommand calls here, FactoryReset is passed two extra
                // true arguments.
                _selectedProjector.BeginSendCommand(ProjectorCommand.FactoryReset, true, true);
            }
        }
        #endregion

        #region Time of Day
        private void buttonTODSave_Click(object sender, EventArgs e)
        {
            // Button tags are "PRESET1", "PRESET2", etc
            string _presetName = (string)((Button)sender).Tag;

            // A null Tag or an unknown tag string matches no case, so nothing is sent. A Tag that
            // is not a string would already have thrown at the cast above.
            switch (_presetName)
            {
                case "PRESET1":
                    // Saving sends the preset command with SendCommandTimeOut and a timeout of
                    // 10000. All ten cases use the same timeout.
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

        private void buttonTODRecall_Click(object sender, EventArgs e)
        {
            // The cast uses "as", so the Tag is read from whichever Button raised the event, the
            // same tag scheme used by the save buttons.
            Button _button = sender as Button;
            // The query packet's format depends on the connection type. Over TCP it is
            // "*tod.presetN ?\r", and over RS-232 it also carries the projector's MAC. Other
            // connection types send nothing.
            if (_selectedProjector.ConnectionType == ConnectionType.TcpIP)
            {
                switch ((string) _button.Tag)
                {
                    case "PRESET1":
                        // The preset number appears twice, once as the ProjectorCommand and once
                        // inside the query string, so the two must be kept in step when cases are
                        // added.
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
            else if (_selectedProjector.ConnectionType == ConnectionType.RS232)
            {
                switch ((string) _button.Tag)
                {
                    case "PRESET1":
                        // Over RS-232 the MAC is placed between semicolons before the carriage
                        // return. For PRESET3 with MAC value M, the packet is "*tod.preset3
                        // ?;M;\r".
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
            // The refresh runs after either branch, and also when no packet was sent because the
            // tag or the connection type matched nothing.
            RefreshTaskPane(taskPaneTOD);
        }
        #endregion
    }
}
