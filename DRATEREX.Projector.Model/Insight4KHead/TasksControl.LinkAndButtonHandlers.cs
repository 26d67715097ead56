/*
 * Event handlers for the projector task control. Link clicks switch the visible task pane and, in
 * most cases, first store in _previousTaskPane the pane the link sits on. Button handlers turn UI
 * gestures into commands on _selectedProjector, using SendCommand, BeginSendCommand or
 * BeginWriteParameter. Press-and-hold buttons send a motion command on MouseDown and LensStop on
 * MouseUp, so the lens moves only while the button is held. Apply handlers check or compare the
 * control values, copy them into properties or arrays on the projector object, then name what
 * changed in a BeginWriteParameter call.
 */
using System;
using System.Net;
using System.Windows.Forms;
using DRATEREX.Tools;

// ReSharper disable LocalizableElement
// ReSharper disable MethodSupportsCancellation

namespace DRATEREX.Projector.Model.Insight4KHead
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region Methods

        // Private Methods

        #region Link Clicked - displays TaskPane.

        private void linkImageVGASetup_Clicked(object sender, EventArgs e)
        {
            // The parent pane is stored before the switch, so while the sub-pane is shown
            // _previousTaskPane names the pane this link was clicked from; the other links below
            // follow the same two-step order.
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
            // Unlike the other links this one leaves _previousTaskPane alone, so it keeps whatever
            // value the last link or other code stored.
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

        #endregion Link Clicked

        #region Command Handler - send command to projector

        private void buttonAutoVGA_Clicked(object sender, EventArgs e)
        {
            // Sent with BeginSendCommand rather than SendCommand, as are the calibrate, centre and
            // factory-reset commands elsewhere in this file.
            _selectedProjector.BeginSendCommand(ProjectorCommand.AutoVGA);
        }

        private void buttonZoomIn_MouseDown(object sender, MouseEventArgs e)
        {
            // MouseDown starts zooming and buttonZoom_MouseUp sends LensStop on release; the two
            // handlers must stay attached as a pair or the zoom keeps running after the button is
            // let go.
            _selectedProjector.SendCommand(ProjectorCommand.ZoomIn);
        }

        private void buttonZoomOut_MouseDown(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.ZoomOut);
        }

        private void buttonZoom_MouseUp(object sender, MouseEventArgs e)
        {
            // One LensStop command ends zoom, focus and lens-shift motion alike, so this release
            // handler serves both zoom directions.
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
            // A separate click-driven stop, so motion can be ended even when no MouseUp reaches
            // the matching press handler.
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
            // Each nudge sends one command whose step size comes from _appSettings.LensNudgeSize
            // at the moment of the click, so a changed setting applies to the next nudge without
            // reopening the control.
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

        private void buttonLensUp_MouseDown(object sender, MouseEventArgs e)
        {
            // Continuous shift at _appSettings.LensMoveSpeed; it runs until the matching MouseUp
            // handler below, or one of the stop buttons, sends LensStop.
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
            // Each direction has its own MouseUp handler, but all four send the same LensStop with
            // no argument.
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
            // The LensNudgeSize, LensMoveSpeed and LensCalibrate flags read by the handlers in
            // this file come from _appSettings, so changes made here affect the next button press.
            _appSettings.DisplayLensSettings();
        }

        private void buttonLensCalibrate_Click(object sender, EventArgs e)
        {
            // The three flags are checked on their own in the order focus, zoom, centre. With none
            // set nothing is sent; with all set three commands are begun in that order.
            if (_appSettings.LensCalibrateFocus)
                _selectedProjector.BeginSendCommand(ProjectorCommand.CalibrateFocus);

            if (_appSettings.LensCalibrateZoom)
                _selectedProjector.BeginSendCommand(ProjectorCommand.CalibrateZoom);

            if (_appSettings.LensCalibrateCentre)
                _selectedProjector.BeginSendCommand(ProjectorCommand.LensCentre);
        }

        private void buttonLensSave_Click(object sender, EventArgs e)
        {
            // NumericUpDown.Value is a decimal; the cast drops any fraction, so 3.0 becomes memory
            // slot 3. Save and recall read the same control, so a slot saved can be recalled by
            // leaving the number unchanged.
            var i = (int)nudLensMemory.Value;
            _selectedProjector.SendCommand(ProjectorCommand.LensSave, i);
        }

        private void buttonLensRecall_Click(object sender, EventArgs e)
        {
            var i = (int)nudLensMemory.Value;
            _selectedProjector.SendCommand(ProjectorCommand.LensRecall, i);
        }

        private void buttonEBApplyDimensions_Clicked(object sender, EventArgs e)
        {
            // Only dimensions whose control value differs from the projector object are collected.
            // For example, with height unchanged and width moving from 2 to 3, the list holds only
            // ArrayWidth.
            var commands = new System.Collections.Generic.List<ProjectorCommand>();

            if (_selectedProjector.ArrayHeight != paramEBArrayHeight.Value)
            {
                // The property is updated before its command is queued, so when the write is
                // requested the projector object already holds every new value.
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

            // With nothing changed, no command at all is sent. Otherwise the parameter write is
            // placed between EdgeBlendCommand "on" and "off", sent in that order.
            if (commands.Count > 0)
            {
                _selectedProjector.SendCommand(ProjectorCommand.EdgeBlendCommand, "on");
                _selectedProjector.BeginWriteParameter(commands.ToArray());
                _selectedProjector.SendCommand(ProjectorCommand.EdgeBlendCommand, "off");
            }
        }

        private void buttonApplyLan_Clicked(object sender, EventArgs e)
        {
            IPAddress ip;
            // The text must parse and have four dotted parts. Only the text is checked here, not
            // whether it is a usable host or mask.
            if (!IPAddress.TryParse(paramLanIP.Value, out ip) || paramLanIP.Value.Split('.').Length != 4)
            {
                MessageBox.Show("Lan IP address is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The subnet goes through the same two checks as the IP. For example, "255.255.255"
            // can pass TryParse but has three parts, so it is rejected.
            if (!IPAddress.TryParse(paramLanSubnet.Value, out ip) || paramLanSubnet.Value.Split('.').Length != 4)
            {
                MessageBox.Show("Lan Subnet is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // These properties are set only after both checks pass; an invalid entry returns early
            // and leaves the projector object and device unchanged.
            _selectedProjector.LanIP = paramLanIP.Value;
            _selectedProjector.LanSubnet = paramLanSubnet.Value;
            _selectedProjector.LanDHCP = paramLanDHCP.Value;
            // The write order is DHCP, then subnet, then IP.
            ProjectorCommand[] commands = { ProjectorCommand.LanDHCP, ProjectorCommand.LanSubnet, ProjectorCommand.LanIP };
            _selectedProjector.BeginWriteParameter(commands);
        }

        private void buttonApplyControl_Clicked(object sender, EventArgs e)
        {
            IPAddress ip;
            // Unlike the LAN handler, only TryParse is applied here, with no four-part check, so
            // short forms that TryParse accepts are let through.
            if (!IPAddress.TryParse(paramControlIP.Value, out ip))
            {
                MessageBox.Show("Control IP address is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (!IPAddress.TryParse(paramControlSubnet.Value, out ip))
            {
                MessageBox.Show("Control Subnet is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            _selectedProjector.ControlIP = paramControlIP.Value;
            _selectedProjector.ControlSubnet = paramControlSubnet.Value;
            _selectedProjector.ControlDHCP = paramControlDHCP.Value;
            // The write order here is DHCP, IP, subnet, not the DHCP, subnet, IP order of the LAN
            // handler.
            ProjectorCommand[] commands = { ProjectorCommand.ControlDHCP, ProjectorCommand.ControlIP, ProjectorCommand.ControlSubnet };
            _selectedProjector.BeginWriteParameter(commands);
        }

        private void buttonApplyCSC_Click(object sender, EventArgs e)
        {
            // Twelve entries are filled: indices 0 to 9 from the numbered controls, then the slots
            // named by EBMASK_K and EBMASK_L. Each decimal is cast to float, and the whole matrix
            // goes out in one CSCMatrix write.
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

        private void btnSendTCGD1_Click(object sender, EventArgs e)
        {
            // Eight values are copied in the same order as the control names and sent as one
            // TCGD1Data write. Unlike the MCGD handler below, no confirmation is asked first.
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
            var result = MessageBox.Show("Are you sure you want to modify the MCGD for this projector?", "Modify MCGD",
                                         MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

            // Any answer but Yes returns before a value is copied, so McgdData on the projector
            // object is left untouched.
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

        private void buttonResetDefaults_Clicked(object sender, EventArgs e)
        {
            var result = MessageBox.Show("Proceed to reset projector factory defaults, are you sure?", "Reset Defaults",
                MessageBoxButtons.YesNoCancel, MessageBoxIcon.Information);

            // The dialog offers Yes, No and Cancel, but No and Cancel both abort here.
            if (result != DialogResult.Yes) return;

            // The view is marked busy and locked, with a lock interval and a start time, before
            // the reset command is begun, so the lock already holds when the command is issued.
            _selectedView.BusyText = "Factory Reset...";
            _selectedView.Locked = true;
            _selectedView.LockInterval = 300;
            _selectedView.TimeStamp = DateTime.Now;
            // The selected panel is disabled only when the Presets category is showing; other
            // categories keep their panel enabled.
            if (_selectedcategory == CommandCategory.Presets)
                panelGroupContainer.SelectedPanel.Enabled = false;
            _selectedProjector.BeginSendCommand(ProjectorCommand.FactoryReset, true, true);

        }

        private void buttonTODSave_Click(object sender, EventArgs e)
        {
            // The slot is taken from the clicked button's Tag, cast to string. This handler must
            // be attached only to Buttons whose Tag holds a string; any other sender gives null
            // and throws on the next line.
            var button = sender as Button;
            _selectedProjector.SendTODSaveTimeOut((string)button.Tag);
        }

        private void buttonTODRecall_Click(object sender, EventArgs e)
        {
            var button = sender as Button;
            _selectedProjector.SendTODRecallTimeOut((string)button.Tag);
            // After a recall the TOD pane is refreshed so it shows the recalled values; a save
            // does not refresh it.
            RefreshTaskPane(taskPaneTOD);
        }


        #endregion Command Handler params section -ends

        #endregion Methods
    }
}
