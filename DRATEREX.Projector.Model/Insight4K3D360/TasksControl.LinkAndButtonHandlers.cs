/*
 * Event handlers for a projector's task panes. Link handlers choose which task pane to show, and
 * sub-pane links first store their parent pane in _previousTaskPane. Button handlers turn clicks
 * and mouse presses into commands on _selectedProjector, some with a value from _appSettings such
 * as nudge size or move speed. The Apply and Send handlers copy control values into the
 * projector's properties or arrays first, and only then pass the matching ProjectorCommand values
 * to BeginWriteParameter. Each handler works on whichever projector, view and settings are
 * selected when it fires.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DRATEREX.Projector.Model;
using DRATEREX.Controls;
using System.Net;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Insight4K3D360
{
    public partial class TasksControl : UserControl , ITasksControl
    {
        #region Events
        /// <summary>
        /// Warp sits under Geometry, so taskPaneGeometry is stored in _previousTaskPane before the
        /// warp pane is displayed.
        /// </summary>
        private void linkGeometryWarp_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneGeometry;
            DisplayTaskPane(taskPaneWarp);
        }

        /// <summary>
        /// Unlike the sub-pane links, this leaves _previousTaskPane as it was.
        /// </summary>
        private void link3DSettings_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPane3D);
        }

        /// <summary>
        /// Video filters sit under Image, so taskPaneImage is stored as the previous pane.
        /// </summary>
        private void linkImageVideoFilters_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneImage;
            DisplayTaskPane(taskPaneVideoFilters);
        }

        /// <summary>
        /// Like the 3D link, this leaves _previousTaskPane unchanged.
        /// </summary>
        private void linkDiagnostics_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneDiagnostics);
        }

        /// <summary>
        /// The previous pane is set to the parent Image pane.
        /// </summary>
        private void linkImageVGASetup_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneImage;
            DisplayTaskPane(taskPaneVGASetup);
        }

        /// <summary>
        /// The three edge blend region links (width, BLU, BLUR) all store taskPaneEB as the
        /// previous pane.
        /// </summary>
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

        /// <summary>
        /// Two links open the ColorMax pane. This one stores taskPaneColor as the previous pane.
        /// </summary>
        private void linkColorColorMax_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneColor;
            DisplayTaskPane(taskPaneColorMax);
        }

        /// <summary>
        /// This ColorMax link leaves _previousTaskPane as it was, so it still holds whatever the
        /// last sub-pane link stored.
        /// </summary>
        private void linkColorMax_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneColorMax);
        }

        /// <summary>
        /// Size/position and blanking store taskPaneGeometry, as the warp link does.
        /// </summary>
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

        /// <summary>
        /// Auto VGA goes through BeginSendCommand, while most lens buttons below call SendCommand.
        /// </summary>
        private void buttonAutoVGA_Clicked(object sender, EventArgs e)
        {
            _selectedProjector.BeginSendCommand(ProjectorCommand.AutoVGA);
        }

        /// <summary>
        /// Zoom and focus are press-and-hold controls. MouseDown starts the motion, a MouseUp
        /// handler sends LensStop, and separate Stop buttons send the same LensStop.
        /// </summary>
        private void buttonZoomIn_MouseDown(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensZoomIn);
        }

        private void buttonZoomOut_MouseDown(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensZoomOut);
        }

        /// <summary>
        /// Releasing the mouse sends LensStop, which ends the zoom motion started in a MouseDown
        /// handler.
        /// </summary>
        private void buttonZoom_MouseUp(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        private void buttonFocusNear_MouseDown(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensFocusNear);
        }

        private void buttonFocusFar_MouseDown(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensFocusFar);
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
        /// Zoom and focus calibration are sent here with SendCommand. The combined calibrate button
        /// further down uses BeginSendCommand instead.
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
        /// Nudge buttons fire once per click and pass _appSettings.LensNudgeSize as the step. They
        /// have no matching MouseUp LensStop handler.
        /// </summary>
        private void buttonNudgeUp_Click(object sender, EventArgs e)
        {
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

        /// <summary>
        /// Sends LensCentre with no argument.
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
        /// The shift buttons pass _appSettings.LensMoveSpeed and move while held. Each has its own
        /// MouseUp handler that sends LensStop.
        /// </summary>
        private void buttonLensUp_MouseDown(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensShiftUp, _appSettings.LensMoveSpeed);
        }

        private void buttonLensLeft_MouseDown(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensShiftLeft, _appSettings.LensMoveSpeed);
        }

        private void buttonLensRight_MouseDown(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensShiftRight, _appSettings.LensMoveSpeed);
        }

        private void buttonLensDown_MouseDown(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensShiftDown, _appSettings.LensMoveSpeed);
        }

        private void buttonLensMoveStop_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        /// <summary>
        /// Each direction releases into the same LensStop, so a held shift ends whichever of the
        /// four buttons was pressed.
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
        /// Opens the lens settings through _appSettings, which is also where the nudge size, move
        /// speed and calibrate flags used here are read.
        /// </summary>
        private void buttonLensSettings_Click(object sender, EventArgs e)
        {
            _appSettings.DisplayLensSettings();
        }

        /// <summary>
        /// Each enabled flag sends its command on its own, in the order focus, zoom, centre. If all
        /// three flags are false, nothing is sent. For example, with focus off and zoom and centre
        /// on, CalibrateZoom is sent and then LensCentre.
        /// </summary>
        private void buttonLensCalibrate_Click(object sender, EventArgs e)
        {
            if (_appSettings.LensCalibrateFocus) _selectedProjector.BeginSendCommand(ProjectorCommand.CalibrateFocus);
            if (_appSettings.LensCalibrateZoom) _selectedProjector.BeginSendCommand(ProjectorCommand.CalibrateZoom);
            if (_appSettings.LensCalibrateCentre) _selectedProjector.BeginSendCommand(ProjectorCommand.LensCentre);
        }

        private void buttonLensSave_Click(object sender, EventArgs e)
        {
            // The NumericUpDown decimal is cast to int, which truncates toward zero (3.0 becomes
            // 3). That slot number is the argument for both save and recall.
            int location = (int)nudLensMemory.Value;
            _selectedProjector.SendCommand(ProjectorCommand.LensMemorySave, location);
        }

        private void buttonLensRecall_Click(object sender, EventArgs e)
        {
            int location = (int)nudLensMemory.Value;
            _selectedProjector.SendCommand(ProjectorCommand.LensMemoryRecall, location);
        }

        /// <summary>
        /// Only array dimensions that differ from the projector's current values are copied to it
        /// and added to the command list. If none differ, nothing is sent. For example, if only the
        /// height changed, commands holds just ArrayHeight.
        /// </summary>
        private void buttonEBApplyDimensions_Clicked(object sender, EventArgs e)
        {
            List<ProjectorCommand> commands = new List<ProjectorCommand>();
            // The value is compared before it is assigned, so the list names only the parameters
            // that really changed.
            if (_selectedProjector.ArrayHeight != paramEBArrayHeight.Value)
            {
                _selectedProjector.ArrayHeight = paramEBArrayHeight.Value;
                commands.Add(ProjectorCommand.ArrayHeight);
            }
            if (_selectedProjector.ArrayWidth != paramEBArrayWidth.Value)
            {
                _selectedProjector.ArrayWidth = paramEBArrayWidth.Value;
                commands.Add(ProjectorCommand.ArrayWidth);
            }
            if (_selectedProjector.ArrayHSet != paramEBHPosition.Value)
            {
                _selectedProjector.ArrayHSet = paramEBHPosition.Value;
                commands.Add(ProjectorCommand.ArrayHSet);
            }
            if (_selectedProjector.ArrayVSet != paramEBVPosition.Value)
            {
                _selectedProjector.ArrayVSet = paramEBVPosition.Value;
                commands.Add(ProjectorCommand.ArrayVSet);
            }
            // Edge blend is switched on, the changed dimensions are written, then blend is
            // switched off again. BeginWriteParameter queues the writes before SendCommand queues
            // the "off", and the connection sends its queue in order, so the writes go out first.
            if (commands.Count > 0)
            {
                _selectedProjector.SendCommand(ProjectorCommand.EdgeBlendCommand, "on");
                _selectedProjector.BeginWriteParameter(commands.ToArray());
                _selectedProjector.SendCommand(ProjectorCommand.EdgeBlendCommand, "off");
            }
        }

        /// <summary>
        /// The LAN IP is checked before the subnet, and only the first failure is reported. On
        /// success, IP, subnet and DHCP are all assigned and written, even if some are unchanged.
        /// </summary>
        private void buttonApplyLan_Clicked(object sender, EventArgs e)
        {
            IPAddress test;
            if (!IPAddress.TryParse(paramLanIP.Value,out test) || paramLanIP.Value.Split('.').Length != 4)
            {
                MessageBox.Show("Lan IP address is invalid, please re-enter.","Error",MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else if (!IPAddress.TryParse(paramLanSubnet.Value, out test) || paramLanSubnet.Value.Split('.').Length != 4)
            {
                MessageBox.Show("Lan Subnet is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                _selectedProjector.LanIP = paramLanIP.Value;
                _selectedProjector.LanSubnet = paramLanSubnet.Value;
                _selectedProjector.LanDHCP = paramLanDHCP.Value;

                ProjectorCommand[] commands = {ProjectorCommand.LanIP, ProjectorCommand.LanSubnet, ProjectorCommand.LanDHCP};
                _selectedProjector.BeginWriteParameter(commands);
            }
        }

        /// <summary>
        /// The control network fields are checked with IPAddress.TryParse alone, without the
        /// four-part count used for the LAN fields. All three values are then written together.
        /// </summary>
        private void buttonApplyControl_Clicked(object sender, EventArgs e)
        {
            IPAddress test;
            if (!IPAddress.TryParse(paramControlIP.Value, out test))
            {
                MessageBox.Show("Control IP address is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else if (!IPAddress.TryParse(paramControlSubnet.Value, out test))
            {
                MessageBox.Show("Control Subnet is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                _selectedProjector.ControlIP = paramControlIP.Value;
                _selectedProjector.ControlSubnet = paramControlSubnet.Value;
                _selectedProjector.ControlDHCP = paramControlDHCP.Value;

                ProjectorCommand[] commands = { ProjectorCommand.ControlIP, ProjectorCommand.ControlSubnet, ProjectorCommand.ControlDHCP };
                _selectedProjector.BeginWriteParameter(commands);
            }
        }

        /// <summary>
        /// Twelve entries are written. Indices 0–8 come from nudCSC1–nudCSC9, and 9–11 come from
        /// nudCSy, nudCSCb and nudCSCr. Each decimal is cast to float, and the whole matrix goes
        /// out as one CSCMatrix parameter write.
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
            _selectedProjector.CSCMatrix[10] = (float)nudCSCb.Value;
            _selectedProjector.CSCMatrix[11] = (float)nudCSCr.Value;
            _selectedProjector.BeginWriteParameter(ProjectorCommand.CSCMatrix);
        }

        /// <summary>
        /// Eight values are stored in pairs (G, R, B, W, each as X then Y) at indices 0–7, then
        /// written as TCGD1Data. Unlike MCGD, no confirmation is asked.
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
        /// Any answer but Yes returns before McgdData is touched, so declining leaves the
        /// projector's array and device unchanged.
        /// </summary>
        private void btnSendMCGD_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("Are you sure you want to modify the MCGD for this projector?",
                "Modify MCGD", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (result != DialogResult.Yes) return;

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
        /// With YesNoCancel, both No and Cancel abort. Only Yes continues.
        /// </summary>
        private void buttonResetDefaults_Clicked(object sender, EventArgs e)
        {
            if (MessageBox.Show("Proceed to reset projector factory defaults, are you sure?", "Reset Defaults",
                 MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk) != DialogResult.Yes) return;
            // The view is marked busy and locked, with LockInterval 300 and TimeStamp set to now,
            // before the reset command is sent.
            _selectedView.BusyText = "Factory Reset...";
            _selectedView.Locked = true;
            _selectedView.LockInterval = 300;
            _selectedView.TimeStamp = DateTime.Now;
            // In the Diagnostics category, the panel currently shown is also disabled, so its
            // controls can't be used during the reset.
            if (_selectedcategory == CommandCategory.Diagnostics)
                panelGroupContainer.SelectedPanel.Enabled = false;
            _selectedProjector.BeginSendCommand(ProjectorCommand.FactoryReset, true,true);
        }

        /// <summary>
        /// The button's Tag holds the string passed to the save call, so one handler can serve any
        /// button whose Tag is set.
        /// </summary>
        private void buttonTODSave_Click(object sender, EventArgs e)
        {
            var button = sender as Button;
            _selectedProjector.SendTODSaveTimeOut((string)button.Tag);
        }

        /// <summary>
        /// After the recall is sent, the TOD pane is refreshed.
        /// </summary>
        private void buttonTODRecall_Click(object sender, EventArgs e)
        {
            var button = sender as Button;
            _selectedProjector.SendTODRecallTimeOut((string)button.Tag);
            RefreshTaskPane(taskPaneTOD);
        }

        #endregion
    }
}
