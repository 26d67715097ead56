/*
 * Turns clicks and mouse presses on the task panes' links and buttons into calls on the selected
 * projector, the application settings or the pane navigation. Link handlers show a pane through
 * DisplayTaskPane, and most of them first store the parent pane in _previousTaskPane. Lens, zoom
 * and focus buttons pair a MouseDown that starts a movement with a MouseUp or Stop click that
 * sends LensStop. Apply buttons first copy control values into the projector's properties or
 * arrays, then pass the matching commands to BeginWriteParameter, so the values must be stored
 * before that call. Factory reset and MCGD writes go ahead only after a Yes in a message box.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Windows.Forms;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Insight4KDualLaser
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region Event Handlers
        private void linkGeometryWarp_Clicked(object sender, EventArgs e)
        {
            // The parent pane is recorded before the sub-pane is shown, so _previousTaskPane names
            // the Geometry pane while Warp is displayed.
            _previousTaskPane = taskPaneGeometry;
            DisplayTaskPane(taskPaneWarp);
        }

        private void link3DSettings_Clicked(object sender, EventArgs e)
        {
            // No _previousTaskPane is set here, so it keeps whatever value an earlier link left in
            // it.
            DisplayTaskPane(taskPane3D);
        }

        private void linkImageVideoFilters_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneImage;
            DisplayTaskPane(taskPaneVideoFilters);
        }


        private void linkDiagnostics_Clicked(object sender, EventArgs e)
        {
            // Like the 3D link, this leaves _previousTaskPane unchanged.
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
            // This reaches the same pane as linkColorColorMax_Clicked but does not record Color as
            // its parent, so _previousTaskPane stays as it was.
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
            // Unlike the lens and zoom handlers below, this goes through BeginSendCommand rather
            // than SendCommand.
            _selectedProjector.BeginSendCommand(ProjectorCommand.AutoVGA);
        }

        private void buttonZoomIn_MouseDown(object sender, MouseEventArgs e)
        {
            // Pressing starts the zoom; it keeps going until a LensStop arrives from
            // buttonZoom_MouseUp or buttonZoomStop_Click.
            _selectedProjector.SendCommand(ProjectorCommand.ZoomIn);
        }

        private void buttonZoomOut_MouseDown(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.ZoomOut);
        }

        private void buttonZoom_MouseUp(object sender, MouseEventArgs e)
        {
            // One MouseUp handler stops both zoom directions, because LensStop takes no direction.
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

        /// <summary>
        /// This click and the MouseUp handler below both send LensStop, so a single press and
        /// release can send it twice.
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
            _selectedProjector.SendCommand(ProjectorCommand.CalibrateZoom);
        }

        private void buttonFocusCalibrate_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.CalibrateFocus);
        }

        private void buttonNudgeUp_Click(object sender, EventArgs e)
        {
           // A nudge sends one command with the fixed step from LensNudgeSize, whereas the
           // hold-to-move buttons further down pass LensMoveSpeed.
           _selectedProjector.SendCommand(ProjectorCommand.VPosition, _appSettings.LensNudgeSize);
        }

        private void buttonNudgeLeft_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.HPosition, _appSettings.LensNudgeSize);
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
            // The lens keeps moving at LensMoveSpeed until the matching MouseUp handler or
            // buttonLensMoveStop_Click sends LensStop.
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
        /// Each direction has its own MouseUp handler, but all four send the same LensStop.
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

        private void buttonLensSettings_Click(object sender, EventArgs e)
        {
            // This only opens the settings display; nothing is sent to the projector.
            _appSettings.DisplayLensSettings();
        }

        private void buttonLensCalibrate_Click(object sender, EventArgs e)
        {
            // Up to three commands go out in a fixed order of focus, zoom, then centre, each only
            // when its setting is true. If all three flags are false, the click sends nothing.
            if (_appSettings.LensCalibrateFocus)
                _selectedProjector.BeginSendCommand(ProjectorCommand.CalibrateFocus);

            if (_appSettings.LensCalibrateZoom)
                _selectedProjector.BeginSendCommand(ProjectorCommand.CalibrateZoom);

            if (_appSettings.LensCalibrateCentre)
                _selectedProjector.BeginSendCommand(ProjectorCommand.LensCentre);
        }

        private void buttonLensSave_Click(object sender, EventArgs e)
        {
            // The cast turns the up-down's decimal into an int by truncation, so a value of 3.7
            // would send memory 3.
            var memory = (int)nudLensMemory.Value;
            _selectedProjector.SendCommand(ProjectorCommand.SaveMemory, memory);
        }

        private void buttonLensRecall_Click(object sender, EventArgs e)
        {
            // This uses the same up-down and the same truncation as the save handler, so save and
            // recall act on the same memory slot number.
            var memory = (int) nudLensMemory.Value;
            _selectedProjector.SendCommand(ProjectorCommand.RecallMemory, memory);
        }

        private void buttonEBApplyDimensions_Clicked(object sender, EventArgs e)
        {
            // Only the dimensions whose control value differs from the projector's stored value
            // are collected. For example, if only the width changed, the list becomes [ArrayWidth]
            // and the other three are neither stored nor written.
            var commandsToProcess = new List<ProjectorCommand>();

            // Each comparison also writes the new value into the projector object, because
            // BeginWriteParameter is given only command names and not values.
            if (_selectedProjector.ArrayHeight != paramEBArrayHeight.Value)
            {
                _selectedProjector.ArrayHeight = paramEBArrayHeight.Value;
                commandsToProcess.Add(ProjectorCommand.ArrayHeight);
            }
            if (_selectedProjector.ArrayWidth != paramEBArrayWidth.Value)
            {
                _selectedProjector.ArrayWidth = paramEBArrayWidth.Value;
                commandsToProcess.Add(ProjectorCommand.ArrayWidth);
            }
            if (_selectedProjector.ArrayHSet != paramEBHPosition.Value)
            {
                _selectedProjector.ArrayHSet = paramEBHPosition.Value;
                commandsToProcess.Add(ProjectorCommand.ArrayHSet);
            }
            if (_selectedProjector.ArrayVSet != paramEBVPosition.Value)
            {
                _selectedProjector.ArrayVSet = paramEBVPosition.Value;
                commandsToProcess.Add(ProjectorCommand.ArrayVSet);
            }
            // When nothing changed, no command is sent at all, including the edge-blend on and off
            // pair.
            if (commandsToProcess.Count > 0)
            {
                // The parameter write request sits between edge-blend "on" and "off", in that
                // order.
                _selectedProjector.SendCommand(ProjectorCommand.EdgeBlendCommand, "on");
                _selectedProjector.BeginWriteParameter(commandsToProcess.ToArray());
                _selectedProjector.SendCommand(ProjectorCommand.EdgeBlendCommand, "off");
            }
        }

        /// <summary>
        /// 'Lan' Button: Apply of 'Lan' Network settings
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="e">Event Arguments</param>
        private void buttonApplyLan_Clicked(object sender, EventArgs e)
        {
            IPAddress tmpIP;
            // IPAddress.TryParse also accepts shortened forms; for example, "192.168.1" parses but
            // splits into three parts, so the dot count check rejects it and demands four dotted
            // parts.
            if (!System.Net.IPAddress.TryParse(paramLanIP.Value, out tmpIP) || paramLanIP.Value.Split('.').Length != 4)
            {
                MessageBox.Show("Lan IP address is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (!System.Net.IPAddress.TryParse(paramLanSubnet.Value, out tmpIP) || paramLanSubnet.Value.Split('.').Length != 4)
            {
                // The subnet check runs only after the IP passes, so at most one warning is shown
                // per click.
                MessageBox.Show("Lan Subnet is invalid, please re-enter.", "Error", MessageBoxButtons.OK,MessageBoxIcon.Warning);
            }
            else
            {
                // All three values are stored on the projector before the write, which then sends
                // DHCP, subnet and IP in that order.
                _selectedProjector.LanIP = paramLanIP.Value;
                _selectedProjector.LanSubnet = paramLanSubnet.Value;
                _selectedProjector.LanDHCP = paramLanDHCP.Value;
                ProjectorCommand[] commands = new ProjectorCommand[] {ProjectorCommand.LanDHCP, ProjectorCommand.LanSubnet, ProjectorCommand.LanIP};
                _selectedProjector.BeginWriteParameter(commands);
            }
        }

        /// <summary>
        /// 'Control' Button: Apply of 'Control' Network settings
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="e">Event Arguments</param>
        private void buttonApplyControl_Clicked(object sender, EventArgs e)
        {
            IPAddress tmpIP;
            // Unlike the Lan handler, there is no four-part check here, so any form TryParse
            // accepts, such as "10.1", is stored and written.
            if (!System.Net.IPAddress.TryParse(paramControlIP.Value, out tmpIP))
            {
                MessageBox.Show("Control IP address is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (!System.Net.IPAddress.TryParse(paramControlSubnet.Value, out tmpIP))
            {
                MessageBox.Show("Control Subnet is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // The order is the same as for Lan: values stored first, then DHCP, subnet and IP
                // written in the listed order.
                _selectedProjector.ControlIP = paramControlIP.Value;
                _selectedProjector.ControlSubnet = paramControlSubnet.Value;
                _selectedProjector.ControlDHCP = paramControlDHCP.Value;
                ProjectorCommand[] commands = new ProjectorCommand[] { ProjectorCommand.ControlDHCP, ProjectorCommand.ControlSubnet, ProjectorCommand.ControlIP };
                _selectedProjector.BeginWriteParameter(commands);
            }
        }

        /// <summary>
        /// Color View: 'Apply' CSC settings
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="e">Event Arguments</param>
        private void buttonApplyCSC_Click(object sender, EventArgs e)
        {
            // Twelve entries are filled. The decimal up-down values are narrowed to float, which
            // can drop precision on long fractions.
            _selectedProjector.CSCMatrix[0] = (float) nudCSC1.Value;
            _selectedProjector.CSCMatrix[1] = (float) nudCSC2.Value;
            _selectedProjector.CSCMatrix[2] = (float) nudCSC3.Value;
            _selectedProjector.CSCMatrix[3] = (float) nudCSC4.Value;
            _selectedProjector.CSCMatrix[4] = (float) nudCSC5.Value;
            _selectedProjector.CSCMatrix[5] = (float) nudCSC6.Value;
            _selectedProjector.CSCMatrix[6] = (float) nudCSC7.Value;
            _selectedProjector.CSCMatrix[7] = (float) nudCSC8.Value;
            _selectedProjector.CSCMatrix[8] = (float) nudCSC9.Value;
            _selectedProjector.CSCMatrix[9] = (float) nudCSy.Value;
            // The last two slots are addressed through the EBMASK_K and EBMASK_L constants rather
            // than literal indices.
            _selectedProjector.CSCMatrix[EBMASK_K] = (float) nudCSCb.Value;
            _selectedProjector.CSCMatrix[EBMASK_L] = (float) nudCSCr.Value;
            // One CSCMatrix command writes the whole array, so every entry is sent even if only
            // one control changed.
            _selectedProjector.BeginWriteParameter(ProjectorCommand.CSCMatrix);
        }

        /// <summary>
        /// Color Temparature 1: 'Apply' settings into attached projector hardware.
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="e">Event Arguments</param>
        private void btnSendTCGD1_Click(object sender, EventArgs e)
        {
            // Eight values are stored in green, red, blue, white order as x then y pairs, matching
            // the control names. This write has no confirmation prompt.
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
        /// Color Max: 'Apply' settings into attached projector hardware.
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="e">Event Arguments</param>
        private void btnSendMCGD_Click(object sender, EventArgs e)
        {
            var messageResult = MessageBox.Show("Are you sure you want to modify the MCGD for this projector?",
                "Modify MCGD", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            // Any answer other than Yes returns before McgdData is touched, so a declined prompt
            // leaves the stored array and the hardware unchanged.
            if (messageResult != DialogResult.Yes)
                return;
            // The slot order matches the TCGD1 handler: green, red, blue, white, each as x then y.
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
        /// System: 'Reset Factory Defaults' button Click
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="e">Event Arguments</param>
        private void buttonResetDefaults_Clicked(object sender, EventArgs e)
        {
            // The dialog offers three buttons, but only Yes proceeds; No and Cancel both leave
            // everything as it was.
            if (MessageBox.Show("Proceed to reset projector factory defaults, are you sure?", "Reset Defaults",
                    MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk) == DialogResult.Yes)
            {
                // The view is marked busy and locked before the command is sent. LockInterval and
                // TimeStamp are set together here, with TimeStamp taken as the moment of the
                // request.
                _selectedView.BusyText = "Factory Reset...";
                _selectedView.Locked = true;
                _selectedView.LockInterval = 300;
                _selectedView.TimeStamp = DateTime.Now;
                // The selected panel is disabled only while the System category is showing; in
                // other categories no panel is touched.
                if (_selectedcategory == CommandCategory.System)
                    panelGroupContainer.SelectedPanel.Enabled = false;

                // The reset is sent asynchronously by name, with two flags that are both true.
                _selectedProjector.BeginSendCommand(ProjectorCommand.FactoryReset, true, true);
                
            }
        }

        /// <summary>
        /// TYPE I Registers, TOD: 'Save Timeout' button click 
        /// </summary>
        /// <param name="sender">Sender object: Button control (Save)</param>
        /// <param name="e">Event Arguments</param>
        private void buttonTODSave_Click(object sender, EventArgs e)
        {
            // The register to save comes from the button's Tag, so every Save button shares this
            // handler. A sender that is not a Button gives null, and reading its Tag then throws;
            // a Tag that is not a string fails the cast.
            var obj = sender as Button;
            _selectedProjector.SendTODSaveTimeOut((string)obj.Tag);
        }

        /// <summary>
        /// TYPE I Registers, TOD: 'Recall Timeout' button click 
        /// </summary>
        /// <param name="sender">Sender object: Button control</param>
        /// <param name="e">Event Arguments</param>
        private void buttonTODRecall_Click(object sender, EventArgs e)
        {
            // This reads the Tag the same way as buttonTODSave_Click and shares its rules on
            // sender and Tag.
            var obj = sender as Button;
            _selectedProjector.SendTODRecallTimeOut((string)obj.Tag);
            // Only recall refreshes the TOD pane, so the recalled value appears; save leaves the
            // pane as it is.
            RefreshTaskPane(taskPaneTOD);
        }
        #endregion
    }
}
