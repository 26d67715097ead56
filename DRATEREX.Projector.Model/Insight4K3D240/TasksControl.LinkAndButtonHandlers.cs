/*
 * Event handlers for the Insight4K3D240 projector task panel. Link handlers switch the visible
 * task pane through DisplayTaskPane. Most of them first store the parent pane in
 * _previousTaskPane. Button handlers turn clicks and presses into ProjectorCommand calls on
 * _selectedProjector, through SendCommand, BeginSendCommand or BeginWriteParameter. Lens, zoom and
 * focus motion is press-and-hold: a MouseDown handler starts the motion and a MouseUp handler
 * sends LensStop. The Apply and Send handlers copy control values into the projector's properties
 * or arrays before starting BeginWriteParameter with the commands to write.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DRATEREX.Tools;
using DRATEREX.Controls;
using System.Net;

namespace DRATEREX.Projector.Model.Insight4K3D240
{
    public partial class TasksControl : System.Windows.Forms.UserControl, ITasksControl
    {
        private void linkGeometryWarp_Clicked(object sender, EventArgs e)
        {
            // The geometry pane is stored as the parent of the warp pane before the switch, so
            // _previousTaskPane is already set when DisplayTaskPane runs.
            _previousTaskPane = taskPaneGeometry;
            DisplayTaskPane(taskPaneWarp);
        }
        private void link3DSettings_Clicked(object sender, EventArgs e)
        {
            // _previousTaskPane is left untouched here, so it keeps whatever value the last
            // parent-setting link stored.
            DisplayTaskPane(taskPane3D);
        }
        private void linkImageVideoFilters_Clicked(object sender, EventArgs e)
        {
            // The image pane is recorded as the parent of the video filters sub-pane. This follows
            // the same pattern as the other sub-pane links.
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
            _previousTaskPane = taskPaneColor;
            DisplayTaskPane(taskPaneColorMax);
        }

        private void linkColorMax_Clicked(object sender, EventArgs e)
        {
            // This opens the same pane as linkColorColorMax_Clicked, but it does not overwrite
            // _previousTaskPane.
            DisplayTaskPane(taskPaneColorMax);
        }

        private void linkGeometrySizePos_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneGeometry;
            DisplayTaskPane(taskPaneSizePos);
        }

        private void linkGeometryBlanking_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneGeometry;
            DisplayTaskPane(taskPaneBlanking);
        }

        private void buttonAutoVGA_Clicked(object sender, EventArgs e)
        {
            // Auto VGA goes through BeginSendCommand instead of the SendCommand used by the lens
            // and zoom handlers below.
            _selectedProjector.BeginSendCommand(ProjectorCommand.AutoVGA);
        }

        private void buttonZoomIn_MouseDown(object sender, MouseEventArgs e)
        {
            // The zoom keeps running after this press until a MouseUp handler sends LensStop.
            _selectedProjector.SendCommand(ProjectorCommand.ZoomIn);
        }

        private void buttonZoomOut_MouseDown(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.ZoomOut);
        }

        private void buttonZoom_MouseUp(object sender, MouseEventArgs e)
        {
            // LensStop is the one stop command shared by zoom, focus and lens shift. Every stop
            // and MouseUp handler in this file sends it.
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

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
            // The explicit stop buttons send the same LensStop as the MouseUp handlers, which
            // gives a second way to halt motion.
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
            _selectedProjector.SendCommand(ProjectorCommand.CalibrateZoom);
        }

        private void buttonFocusCalibrate_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.CalibrateFocus);
        }

        private void buttonNudgeUp_Click(object sender, EventArgs e)
        {
            // A nudge sends the same direction command as a held move. It passes LensNudgeSize
            // instead of LensMoveSpeed as the argument and has no matching stop.
            _selectedProjector.SendCommand(ProjectorCommand.LensUp, _appSettings.LensNudgeSize);
        }

        private void buttonNudgeLeft_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensLeft, _appSettings.LensNudgeSize);
        }

        private void buttonNudgeRight_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensRight, _appSettings.LensNudgeSize);
        }

        private void buttonNudgeDown_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensDown, _appSettings.LensNudgeSize);
        }

        private void buttonLensCentre_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensCentre);
        }

        private void buttonLensStop_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        private void buttonLensUp_MouseDown(object sender, MouseEventArgs e)
        {
            // A held move passes LensMoveSpeed and keeps going until buttonLensUp_MouseUp or a
            // stop button sends LensStop.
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
            // Releasing the button ends the move started in buttonLensUp_MouseDown.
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

        private void buttonLensSettings_Click(object sender, EventArgs e)
        {
            // The lens options read by the nudge, move and calibrate handlers come from
            // _appSettings, and this button opens their editor.
            _appSettings.DisplayLensSettings();
        }

        private void buttonLensCalibrate_Click(object sender, EventArgs e)
        {
            // Each calibration step runs only if its setting is on, and the steps go in the fixed
            // order focus, zoom, centre. If all three settings are off, nothing is sent.
            if (_appSettings.LensCalibrateFocus)
                _selectedProjector.BeginSendCommand(ProjectorCommand.CalibrateFocus);
            if (_appSettings.LensCalibrateZoom)
                _selectedProjector.BeginSendCommand(ProjectorCommand.CalibrateZoom);
            if (_appSettings.LensCalibrateCentre)
                _selectedProjector.BeginSendCommand(ProjectorCommand.LensCentre);
        }

        private void buttonLensSave_Click(object sender, EventArgs e)
        {
            // The decimal value of the numeric control is cast to int, which truncates toward
            // zero. For example, slot 3 gives v = 3.
            int v = (int)nudLensMemory.Value;
            _selectedProjector.SendCommand(ProjectorCommand.LensSave, v);
        }

        private void buttonLensRecall_Click(object sender, EventArgs e)
        {
            int v = (int)nudLensMemory.Value;
            // The recall uses the same memory slot control as the save, so the two buttons always
            // address the same slot number.
            _selectedProjector.SendCommand(ProjectorCommand.LensRecall, v);
        }

        private void buttonEBApplyDimensions_Clicked(object sender, EventArgs e)
        {
            // Only the dimensions that differ from the projector's current values are updated and
            // queued. The order is height, width, horizontal position, then vertical position.
            List<ProjectorCommand> commandsChanged = new List<ProjectorCommand>();
            // For example, if only the width control changed, commandsChanged ends up holding just
            // ArrayWidth.
            if (_selectedProjector.ArrayHeight != paramEBArrayHeight.Value)
            {
                _selectedProjector.ArrayHeight = paramEBArrayHeight.Value;
                commandsChanged.Add(ProjectorCommand.ArrayHeight);
            }
            if (_selectedProjector.ArrayWidth != paramEBArrayWidth.Value)
            {
                _selectedProjector.ArrayWidth = paramEBArrayWidth.Value;
                commandsChanged.Add(ProjectorCommand.ArrayWidth);
            }
            if (_selectedProjector.ArrayHSet != paramEBHPosition.Value)
            {
                _selectedProjector.ArrayHSet = paramEBHPosition.Value;
                commandsChanged.Add(ProjectorCommand.ArrayHSet);
            }
            if (_selectedProjector.ArrayVSet != paramEBVPosition.Value)
            {
                _selectedProjector.ArrayVSet = paramEBVPosition.Value;
                commandsChanged.Add(ProjectorCommand.ArrayVSet);
            }
            // If nothing changed, no command is sent at all, and that includes the edge blend
            // on/off pair.
            if (commandsChanged.Count > 0)
            {
                // The queued parameter write sits between an EdgeBlendCommand "on" and an "off",
                // sent in that order.
                _selectedProjector.SendCommand(ProjectorCommand.EdgeBlendCommand, "on");
                _selectedProjector.BeginWriteParameter(commandsChanged.ToArray());
                _selectedProjector.SendCommand(ProjectorCommand.EdgeBlendCommand, "off");
            }
        }

        private void buttonApplyLan_Clicked(object sender, EventArgs e)
        {
            IPAddress address;

            // IPAddress.TryParse also accepts shortened forms. For example, "192.168.1" parses as
            // 192.168.0.1. The split check rejects that input because it has three parts, not
            // four. The IP is checked before the subnet, so only one error message appears at a
            // time.
            if (!IPAddress.TryParse(paramLanIP.Value, out address) || paramLanIP.Value.Split('.').Length != 4)
                MessageBox.Show("Lan IP address is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            else if (!IPAddress.TryParse(paramLanSubnet.Value, out address) || paramLanSubnet.Value.Split('.').Length != 4)
                MessageBox.Show("Lan Subnet is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            else
            {
                // The three LAN properties are assigned before the write begins. All three are
                // written together, and DHCP is included even when only the address changed.
                _selectedProjector.LanIP = paramLanIP.Value;
                _selectedProjector.LanSubnet = paramLanSubnet.Value;
                _selectedProjector.LanDHCP = paramLanDHCP.Value;

                var commands = new ProjectorCommand[] { ProjectorCommand.LanIP, ProjectorCommand.LanSubnet, ProjectorCommand.LanDHCP };


                _selectedProjector.BeginWriteParameter(commands);
            }
        }
        private void buttonApplyControl_Clicked(object sender, EventArgs e)
        {
            IPAddress address;

            // Unlike the LAN handler, this one applies no four-part check, so any form
            // IPAddress.TryParse accepts gets through.
            if (!IPAddress.TryParse(paramControlIP.Value, out address))
                MessageBox.Show("Control IP address is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            else if (!IPAddress.TryParse(paramControlSubnet.Value, out address))
                MessageBox.Show("Control Subnet is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            else
            {
                // The control-port properties are set first, and then all three are written in one
                // BeginWriteParameter call.
                _selectedProjector.ControlIP = paramControlIP.Value;
                _selectedProjector.ControlSubnet = paramControlSubnet.Value;
                _selectedProjector.ControlDHCP = paramControlDHCP.Value;

                var commands = new ProjectorCommand[] { ProjectorCommand.ControlIP, ProjectorCommand.ControlSubnet, ProjectorCommand.ControlDHCP };


                _selectedProjector.BeginWriteParameter(commands);
            }
        }
        private void buttonApplyCSC_Click(object sender, EventArgs e)
        {
            // The matrix holds 12 values. Indices 0–8 come from nudCSC1–nudCSC9 and indices 9–11
            // from nudCSy, nudCSCb and nudCSCr. Each decimal is cast to float, which can round it.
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
            _selectedProjector.CSCMatrix[10] = (float)nudCSCb.Value;
            _selectedProjector.CSCMatrix[11] = (float)nudCSCr.Value;

            // All twelve values are written together through one CSCMatrix parameter write.
            _selectedProjector.BeginWriteParameter(ProjectorCommand.CSCMatrix);
        }

        private void btnSendTCGD1_Click(object sender, EventArgs e)
        {

            // Eight values fill indices 0–7 in the order the controls are listed, with the X then
            // Y control of each letter group. They are then written through one TCGD1Data command.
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
            // Any answer other than Yes, including closing the box, returns before McgdData is
            // touched.
            if (MessageBox.Show("Are you sure you want to modify the MCGD for this projector?", "Modify MCGD",
                MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                return;

            // Indices 0–7 are filled in the same order as the TCGD1 handler, from the MCGD
            // controls.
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

        private void buttonResetDefaults_Clicked(object sender, EventArgs e)
        {
            // The dialog offers Yes, No and Cancel, but only Yes continues. No and Cancel both
            // leave the projector and the view unchanged.
            if (MessageBox.Show(@"Proceed to reset projector factory defaults, are you sure?", "Reset Defaults",
                MessageBoxButtons.YesNoCancel, MessageBoxIcon.Information) == DialogResult.Yes)
            {
                // The view is marked busy and locked, with LockInterval 300 and a start time of
                // now, before the reset command is issued.
                _selectedView.BusyText = "Factory Reset...";
                _selectedView.Locked = true;
                _selectedView.LockInterval = 300;
                _selectedView.TimeStamp = DateTime.Now;

                // The selected panel is disabled only when the Diagnostics category is the current
                // one.
                if (_selectedcategory == CommandCategory.Diagnostics)
                {
                    panelGroupContainer.SelectedPanel.Enabled = false;
                }
                _selectedProjector.BeginSendCommand(ProjectorCommand.FactoryReset, true, true);
            }
        }

        private void buttonTODSave_Click(object sender, EventArgs e)
        {
            // This handler can serve several save buttons. The button's Tag carries a string that
            // is passed straight to SendTODSaveTimeOut.
            Button button = sender as Button;
            _selectedProjector.SendTODSaveTimeOut((string)button.Tag);
        }

        private void buttonTODRecall_Click(object sender, EventArgs e)
        {
            Button button = sender as Button;
            // The recall uses the Tag string in the same way as buttonTODSave_Click.
            _selectedProjector.SendTODRecallTimeOut((string)button.Tag);
            // The TOD pane is refreshed right after the recall call is made.
            RefreshTaskPane(taskPaneTOD);
        }
    }
}
