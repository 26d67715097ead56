/*
 * Handlers for the projector control's task-pane links and panel buttons turn clicks into pane
 * switches or commands on _selectedProjector. Link handlers mostly store the pane they branch from
 * in _previousTaskPane and then call DisplayTaskPane. Button handlers either send a single
 * ProjectorCommand, or copy control values onto the projector model and then queue those
 * properties with BeginWriteParameter. Hold-to-move lens buttons pair a MouseDown that starts
 * motion with a MouseUp that sends LensStop. Every button handler dereferences _selectedProjector,
 * so a projector must be selected before any of them fire.
 */
#region using

using DRATEREX.Tools;
using DRATEREX.Controls;

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Net;
using System.Windows.Forms;

#endregion

namespace DRATEREX.Projector.Model.Insight4K3D120
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region Task Pane links

        private void linkGeometryWarp_Clicked(object sender, EventArgs e)
        {
            // Sub-pane links set _previousTaskPane to the pane they branch from before calling
            // DisplayTaskPane, so the value is already in place when the new pane is shown.
            _previousTaskPane = taskPaneGeometry;
            DisplayTaskPane(taskPaneWarp);
        }

        private void link3DSettings_Clicked(object sender, EventArgs e)
        {
            // No parent pane is recorded here, so _previousTaskPane keeps whatever an earlier link
            // last stored.
            DisplayTaskPane(taskPane3D);
        }

        private void linkImageVideoFilters_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneImage;
            DisplayTaskPane(taskPaneVideoFilters);
        }

        private void linkDiagnostics_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneDiagnostics);
        }

        // VGA
        private void linkImageVGASetup_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneImage;
            DisplayTaskPane(taskPaneVGASetup);
        }

        // EB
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

        // Color Color Max
        private void linkColorColorMax_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneColor;
            DisplayTaskPane(taskPaneColorMax);
        }

        private void linkColorMax_Clicked(object sender, EventArgs e)
        {
            // Opens the same pane as linkColorColorMax_Clicked but leaves _previousTaskPane
            // unchanged.
            DisplayTaskPane(taskPaneColorMax);
        }

        // Geometry Size Position
        private void linkGeometrySizePos_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneGeometry;
            DisplayTaskPane(taskPaneSizePos);
        }

        // Geometry Blanking
        private void linkGeometryBlanking_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneGeometry;
            DisplayTaskPane(taskPaneBlanking);
        }
        #endregion

        #region Panel Buttons

        private void buttonAutoVGA_Clicked(object sender, EventArgs e)
        {
            // Uses BeginSendCommand, while the lens handlers below use SendCommand.
            _selectedProjector.BeginSendCommand(ProjectorCommand.AutoVGA);
        }


        #region Lens Buttons

        // Zoom Buttons
        private void buttonZoomIn_MouseDown(object sender, MouseEventArgs e)
        {
            // Zoom runs from MouseDown until buttonZoom_MouseUp sends LensStop, so the lens moves
            // only while the button is held down.
            _selectedProjector.SendCommand(ProjectorCommand.ZoomIn);
        }

        private void buttonZoomOut_MouseDown(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.ZoomOut);
        }

        private void buttonZoom_MouseUp(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        // Focus Buttons
        private void buttonFocusNear_MouseDown(object sender, MouseEventArgs e)
        {
            // Same press-and-hold pattern as zoom: buttonFocus_MouseUp sends LensStop when the
            // button is released.
            _selectedProjector.SendCommand(ProjectorCommand.FocusNear);
        }

        private void buttonFocusFar_MouseDown(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.FocusFar);
        }

        private void buttonFocusStop_Click(object sender, EventArgs e)
        {
            // A separate click handler for an explicit stop, alongside the release handler.
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        private void buttonFocus_MouseUp(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        // Zoom and Focus Buttons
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

        // Nudge Buttons
        private void buttonNudgeUp_Click(object sender, EventArgs e)
        {
            // The step size comes from _appSettings.LensNudgeSize when the button is clicked, so
            // changing that setting changes later nudges without touching these handlers.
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
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        // Lens Move Buttons
        private void buttonLensStop_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        private void buttonLensUp_MouseDown(object sender, MouseEventArgs e)
        {
            // Each held-direction move passes _appSettings.LensMoveSpeed and keeps going until the
            // matching MouseUp handler sends LensStop.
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
        /// Each of the four direction buttons has its own release handler, and every one of them
        /// sends the same LensStop.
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

        // Lens Tab Page Controls
        private void buttonLensSettings_Click(object sender, EventArgs e)
        {
            // Only opens the settings; the calibrate flags, nudge size and move speed used by
            // these handlers are read from _appSettings on each click.
            _appSettings.DisplayLensSettings();
        }

        private void buttonLensCalibrate_Click(object sender, EventArgs e)
        {
            // Up to three commands are queued in a fixed order: focus, then zoom, then centre.
            // Each is queued only if its flag is set, so with all three flags off nothing is sent.
            if (_appSettings.LensCalibrateFocus) _selectedProjector.BeginSendCommand(ProjectorCommand.CalibrateFocus);
            if (_appSettings.LensCalibrateZoom) _selectedProjector.BeginSendCommand(ProjectorCommand.CalibrateZoom);
            if (_appSettings.LensCalibrateCentre) _selectedProjector.BeginSendCommand(ProjectorCommand.LensCentre);
        }

        private void buttonLensSave_Click(object sender, EventArgs e)
        {
            // NumericUpDown.Value is a decimal, and the cast drops any fractional part, so 4.0
            // gives memory slot 4.
            int memoryNumber = (int)nudLensMemory.Value;

            _selectedProjector.SendCommand(ProjectorCommand.LensSave, memoryNumber);
        }

        private void buttonLensRecall_Click(object sender, EventArgs e)
        {
            // Recall reads the same nudLensMemory control as save, so one selector picks the slot
            // for both actions.
            int memoryNumber = (int)nudLensMemory.Value;

            _selectedProjector.SendCommand(ProjectorCommand.LensRecall, memoryNumber);
        }

        #endregion

        private void buttonEBApplyDimensions_Clicked(object sender, EventArgs e)
        {
            // Collects only the parameters that differ from the model, in the order height, width,
            // H position, V position. For example, if only the width differs, cmds ends up as
            // [ArrayWidth].
            List<ProjectorCommand> cmds = new List<ProjectorCommand>();

            if (_selectedProjector.ArrayHeight != paramEBArrayHeight.Value)
            {
                // The model property is set before its command is added, so the new value is
                // already on _selectedProjector when the write is queued.
                _selectedProjector.ArrayHeight = paramEBArrayHeight.Value;
                cmds.Add(ProjectorCommand.ArrayHeight);
            }

            if (_selectedProjector.ArrayWidth != paramEBArrayWidth.Value)
            {
                _selectedProjector.ArrayWidth = paramEBArrayWidth.Value;
                cmds.Add(ProjectorCommand.ArrayWidth);
            }

            if (_selectedProjector.ArrayHSet != paramEBHPosition.Value)
            {
                _selectedProjector.ArrayHSet = paramEBHPosition.Value;
                cmds.Add(ProjectorCommand.ArrayHSet);
            }

            if (_selectedProjector.ArrayVSet != paramEBVPosition.Value)
            {
                _selectedProjector.ArrayVSet = paramEBVPosition.Value;
                cmds.Add(ProjectorCommand.ArrayVSet);
            }

            // When nothing differs, no command goes out at all, including the "on" and "off"
            // edge-blend commands.
            if (cmds.Count > 0)
            {
                _selectedProjector.SendCommand(ProjectorCommand.EdgeBlendCommand, "on");
                // The write is queued before the "off" command that follows, and the connection
                // sends its queue in order, so the writes go out first.
                _selectedProjector.BeginWriteParameter(cmds.ToArray());
                _selectedProjector.SendCommand(ProjectorCommand.EdgeBlendCommand, "off");
            }
        }

        private void buttonApplyLan_Clicked(object sender, EventArgs e)
        {
            // parseAddress only receives the TryParse result and is not used afterwards.
            IPAddress parseAddress = null;

            // IPAddress.TryParse also accepts short forms, so "192.168.1" parses but splits into
            // three parts and is rejected here. Only a full four-part dotted address gets through.
            if (!IPAddress.TryParse(paramLanIP.Value, out parseAddress) || paramLanIP.Value.Split('.').Length != 4)
            {
                MessageBox.Show("Lan IP address is invalid, please re-enter.", "Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else if (!IPAddress.TryParse(paramLanSubnet.Value, out parseAddress) || paramLanSubnet.Value.Split('.').Length != 4)
            {
                MessageBox.Show("Lan Subnet is invalid, please re-enter.", "Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                // The model is updated only after both checks pass. DHCP is then written together
                // with IP and subnet, in that order.
                _selectedProjector.LanIP = paramLanIP.Value;
                _selectedProjector.LanSubnet = paramLanSubnet.Value;
                _selectedProjector.LanDHCP = paramLanDHCP.Value;

                ProjectorCommand[] cmds = { ProjectorCommand.LanIP, ProjectorCommand.LanSubnet, ProjectorCommand.LanDHCP };

                _selectedProjector.BeginWriteParameter(cmds);
            }
        }

        private void buttonApplyControl_Clicked(object sender, EventArgs e)
        {
            IPAddress parseAddress = null;

            // The IP is validated before the subnet, and nothing reaches the model until both
            // parse.
            if (!IPAddress.TryParse(paramControlIP.Value, out parseAddress))
            {
                MessageBox.Show("Control IP address is invalid, please re-enter.", "Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else if (!IPAddress.TryParse(paramControlSubnet.Value, out parseAddress))
            {
                MessageBox.Show("Control Subnet is invalid, please re-enter.", "Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                _selectedProjector.ControlIP = paramControlIP.Value;
                _selectedProjector.ControlSubnet = paramControlSubnet.Value;
                _selectedProjector.ControlDHCP = paramControlDHCP.Value;

                ProjectorCommand[] cmds = { ProjectorCommand.ControlIP, ProjectorCommand.ControlSubnet, ProjectorCommand.ControlDHCP };

                _selectedProjector.BeginWriteParameter(cmds);
            }
        }

        private void buttonApplyCSC_Click(object sender, EventArgs e)
        {
            // Each control's decimal Value is cast to float and stored in its slot of the model's
            // CSCMatrix before the single CSCMatrix write is queued.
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
            // The last two slots are addressed by the EBMASK_K and EBMASK_L constants instead of
            // literal indices.
            _selectedProjector.CSCMatrix[EBMASK_K] = (float)nudCSCb.Value;
            _selectedProjector.CSCMatrix[EBMASK_L] = (float)nudCSCr.Value;

            _selectedProjector.BeginWriteParameter(ProjectorCommand.CSCMatrix);
        }

        private void btnSendTCGD1_Click(object sender, EventArgs e)
        {
            // The eight values are stored as x/y pairs in the order of the GX/GY, RX/RY, BX/BY and
            // WX/WY controls, then TCGD1Data is written as one parameter.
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
            // Any answer other than Yes returns before McgdData is touched, so a declined prompt
            // leaves the model and the projector unchanged.
            if (MessageBox.Show("Are you sure you want to modify the MCGD for this projector?",
                                "Modify MCGD",
                                MessageBoxButtons.YesNo,
                                MessageBoxIcon.Warning)
                != DialogResult.Yes) return;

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
            // The dialog offers Yes, No and Cancel, and only Yes starts the reset.
            if (MessageBox.Show("Proceed to reset projector factory defaults, are you sure?", "Reset Defaults",
                MessageBoxButtons.YesNoCancel, MessageBoxIcon.Information) == DialogResult.Yes)
            {
                // The view is marked busy and locked with a fresh TimeStamp and a LockInterval of
                // 300 before the reset command is queued, so the lock is already in place when the
                // command goes out.
                _selectedView.BusyText = "Factory Reset...";
                _selectedView.Locked = true;
                _selectedView.LockInterval = 300;
                _selectedView.TimeStamp = DateTime.Now;

                // Only when the Lamps category is active is the selected panel disabled as well.
                if (_selectedcategory == CommandCategory.Lamps)
                    panelGroupContainer.SelectedPanel.Enabled = false;

                _selectedProjector.BeginSendCommand(ProjectorCommand.FactoryReset, true, true);
            }

           
        }
        #endregion

        private void buttonTODSave_Click(object sender, EventArgs e)
        {
            // The handler expects a Button whose Tag holds a string. That string is passed on as
            // the identifier for the save.
            Button parent = sender as Button;

            _selectedProjector.SendTODSaveTimeOut((string)parent.Tag);
        }

        private void buttonTODRecall_Click(object sender, EventArgs e)
        {
            Button parent = sender as Button;

            // Unlike save, a recall refreshes taskPaneTOD afterwards so that the pane shows the
            // recalled state.
            _selectedProjector.SendTODRecallTimeOut((string)parent.Tag);

            RefreshTaskPane(taskPaneTOD);
        }
    }

}
