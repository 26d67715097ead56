/*
 * Routes clicks and mouse presses on the tasks control to either task-pane navigation or commands
 * for the currently selected projector. Link handlers switch the visible pane through
 * DisplayTaskPane, and most of them first record a parent pane in _previousTaskPane. Button
 * handlers copy values from the on-screen editors into _selectedProjector's properties or arrays,
 * then ask it to send a command or to write a list of parameters. Lens movement is hold-to-move: a
 * mouse-down starts motion at the configured speed, and the matching mouse-up or Stop button sends
 * LensCentre. Confirmation dialogs guard the factory reset and the MCGD write.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using DRATEREX.Controls;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Insight4K3D40K
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        //------------------------------------------------------------------------------------------
        #region Properties
        #endregion

        //------------------------------------------------------------------------------------------
        #region Event Handlers

        #region Geometry
        void linkGeometryWarp_Clicked(object sender, EventArgs e)
        {
            // Records the Geometry pane as the one this sub-pane was opened from, before the Warp
            // pane is shown.
            _previousTaskPane = taskPaneGeometry;
            DisplayTaskPane(taskPaneWarp);
        }
        #endregion

        #region 3D Settings
        /// <summary>
        /// Sets no parent pane, so _previousTaskPane keeps whatever value an earlier link left in
        /// it.
        /// </summary>
        void link3DSettings_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPane3D);
        }
        #endregion

        #region Image Settings
        void linkImageVideoFilters_Clicked(object sender, EventArgs e)
        {
            // Each sub-pane link stores its parent pane first and then displays the child. A new
            // link that leaves out the first step inherits a stale parent.
            _previousTaskPane = taskPaneImage;
            DisplayTaskPane(taskPaneVideoFilters);
        }
        void linkDiagnostics_Clicked(object sender, EventArgs e)
        {
            // Diagnostics is opened without changing _previousTaskPane.
            DisplayTaskPane(taskPaneDiagnostics);
        }
        void linkImageVGASetup_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneImage;
            DisplayTaskPane(taskPaneVGASetup);
        }
        #endregion

        #region EB
        void linkEBWidthRegion_Clicked(object sender, EventArgs e)
        {
            // All three edge-blend sub-panes share the EB pane as their parent.
            _previousTaskPane = taskPaneEB;
            DisplayTaskPane(taskPaneEBWidth);
        }
        void linkEBBLURegion_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneEB;
            DisplayTaskPane(taskPaneEBBLU);
        }
        void linkEBBLURRegion_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneEB;
            DisplayTaskPane(taskPaneEBBLUR);
        }
        #endregion

        #region Color
        void linkColorColorMax_Clicked(object sender, EventArgs e)
        {
            // This is the same target as linkColorMax_Clicked, but this path records Color as the
            // parent pane and the other one does not.
            _previousTaskPane = taskPaneColor;
            DisplayTaskPane(taskPaneColorMax);
        }
        void linkColorMax_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneColorMax);
        }
        void linkGeometrySizePos_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneGeometry;
            DisplayTaskPane(taskPaneSizePos);
        }
        void linkGeometryBlanking_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneGeometry;
            DisplayTaskPane(taskPaneBlanking);
        }
        #endregion

        #region VGA
        /// <summary>
        /// Sent with BeginSendCommand and no argument. Nothing is read from the VGA editors first.
        /// </summary>
        void buttonAutoVGA_Clicked(object sender, EventArgs e)
        {
            _selectedProjector.BeginSendCommand(ProjectorCommand.AutoVGA);
        }
        #endregion

        #region Lens
        void buttonZoomIn_MouseDown(object sender, MouseEventArgs e)
        {
            // Zoom keeps running after mouse-down until buttonZoom_MouseUp or a Stop button sends
            // LensCentre.
            _selectedProjector.SendCommand(ProjectorCommand.ZoomIn);
        }
        void buttonZoomOut_MouseDown(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.ZoomOut);
        }
        //Use !Up to stop move also so we dont need to call stop function
        void buttonZoom_MouseUp(object sender, MouseEventArgs e)
        {
            // The release sends LensCentre, which is the same command every Stop button in this
            // region sends. Without this wiring on a button, its motion gets no follow-up command.
            _selectedProjector.SendCommand(ProjectorCommand.LensCentre);
        }
        void buttonFocusNear_MouseDown(object sender, MouseEventArgs e)
        {
            // Focus follows the same press-and-release pattern as zoom, and buttonFocus_MouseUp
            // ends it.
            _selectedProjector.SendCommand(ProjectorCommand.FocusNear);
        }
        void buttonFocusFar_MouseDown(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.FocusFar);
        }
        void buttonFocusStop_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensCentre);
        }
        void buttonFocus_MouseUp(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensCentre);
        }
        void buttonZoomStop_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensCentre);
        }
        void buttonZoomCalibrate_Click(object sender, EventArgs e)
        {
            // Calibrates zoom only. buttonLensCalibrate_Click can run several calibrations based
            // on settings.
            _selectedProjector.SendCommand(ProjectorCommand.CalibrateZoom);
        }
        void buttonFocusCalibrate_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.CalibrateFocus);
        }
        void buttonNudgeUp_Click(object sender, EventArgs e)
        {
            // A click nudges by _appSettings.LensNudgeSize, while the MouseDown handlers further
            // down use LensMoveSpeed for continuous travel. A button wired to both events sends
            // both commands.
            _selectedProjector.SendCommand(ProjectorCommand.LensUp, _appSettings.LensNudgeSize);
        }
        void buttonNudgeLeft_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensLeft, _appSettings.LensNudgeSize);
        }
        void buttonNudgeRight_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensRight, _appSettings.LensNudgeSize);
        }
        void buttonNudgeDown_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensDown, _appSettings.LensNudgeSize);
        }
        void buttonLensCentre_Click(object sender, EventArgs e)
        {
            // Centre and Stop both send LensCentre with no argument.
            _selectedProjector.SendCommand(ProjectorCommand.LensCentre);
        }
        void buttonLensStop_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensCentre);
        }
        void buttonLensUp_MouseDown(object sender, MouseEventArgs e)
        {
            // Continuous shift starts here at the configured move speed and continues until the
            // matching MouseUp handler runs.
            _selectedProjector.SendCommand(ProjectorCommand.LensUp, _appSettings.LensMoveSpeed);
        }
        void buttonLensLeft_MouseDown(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensLeft, _appSettings.LensMoveSpeed);
        }
        void buttonLensRight_MouseDown(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensRight, _appSettings.LensMoveSpeed);
        }
        void buttonLensDown_MouseDown(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensDown, _appSettings.LensMoveSpeed);
        }
        void buttonLensMoveStop_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensCentre);
        }
        void buttonLensUp_MouseUp(object sender, MouseEventArgs e)
        {
            // One release handler per direction, and each sends LensCentre, the same as the Stop
            // buttons.
            _selectedProjector.SendCommand(ProjectorCommand.LensCentre);
        }
        void buttonLensLeft_MouseUp(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensCentre);
        }
        void buttonLensRight_MouseUp(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensCentre);
        }
        void buttonLensDown_MouseUp(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensCentre);
        }
        void buttonLensSettings_Click(object sender, EventArgs e)
        {
            // Opens the lens settings held by _appSettings. The calibrate flags and the nudge and
            // speed values read elsewhere in this region come from these settings.
            _appSettings.DisplayLensSettings();
        }
        void buttonLensCalibrate_Click(object sender, EventArgs e)
        {
            // Each enabled flag queues its own command in the fixed order focus, zoom, centre. If
            // no flag is set, nothing is sent.
            if (_appSettings.LensCalibrateFocus)
                _selectedProjector.BeginSendCommand(ProjectorCommand.CalibrateFocus);
            if (_appSettings.LensCalibrateZoom)
                _selectedProjector.BeginSendCommand(ProjectorCommand.CalibrateZoom);
            if (_appSettings.LensCalibrateCentre)
                _selectedProjector.BeginSendCommand(ProjectorCommand.LensCentre);
        }
        void buttonLensSave_Click(object sender, EventArgs e)
        {
            // The NumericUpDown value is a decimal, and the cast truncates toward zero, so 2.9
            // becomes slot 2.
            int number = (int)nudLensMemory.Value;
            _selectedProjector.SendCommand(ProjectorCommand.LensSave, number);
        }
        void buttonLensRecall_Click(object sender, EventArgs e)
        {
            // Recall reads the same memory-number editor as save, so the slot saved to and the
            // slot recalled from always match the current editor value.
            int number = (int)nudLensMemory.Value;
            _selectedProjector.SendCommand(ProjectorCommand.LensRecall, number);
        }
        #endregion

        #region EB Width/Bleed/Blur

        void buttonEBApplyDimensions_Clicked(object sender, EventArgs e)
        {
            // Only parameters whose editor value differs from the projector model's value are
            // copied and queued. For example, if only width changes from 2 to 3, the list holds
            // just ArrayWidth.
            List<ProjectorCommand> commands = new List<ProjectorCommand>();
            // Each comparison also writes the new value into _selectedProjector.
            // BeginWriteParameter receives the command names, which suggests it reads the values
            // from the model properties set here.
            if (_selectedProjector.ArrayHeight != paramEBArrayHeight.Value)
            {
               _selectedProjector.ArrayHeight = paramEBArrayHeight.Value;
                commands.Add(ProjectorCommand.ArrayHeight);
            }
            if (_selectedProjector.ArrayWidth != paramEBArrayWidth.Value)
            {
               _selectedProjector.ArrayWidth = paramEBArrayWidth.Value ;
               commands.Add(ProjectorCommand.ArrayWidth);
            }
            if (_selectedProjector.ArrayHSet != paramEBHPosition.Value)
            {
                _selectedProjector.ArrayHSet = paramEBHPosition.Value;
                commands.Add(ProjectorCommand.ArrayHSet);
            }
            if (_selectedProjector.ArrayVSet != paramEBVPosition.Value )
            {
                _selectedProjector.ArrayVSet  = paramEBVPosition.Value ;
                commands.Add(ProjectorCommand.ArrayVSet);
            }
            // With nothing changed, no command is sent, including the blending on/off pair.
            if (commands.Count > 0)
            {
                // The parameter write is placed between an EdgeBlendBlending "on" and "off" pair.
                // The order of these three calls is kept as written.
                _selectedProjector.SendCommand(ProjectorCommand.EdgeBlendBlending, "on");
                _selectedProjector.BeginWriteParameter(commands.ToArray());
                _selectedProjector.SendCommand(ProjectorCommand.EdgeBlendBlending, "off");

            }
        }

        #endregion
        #region Network
        void buttonApplyLan_Clicked(object sender, EventArgs e)
        {
            // TryParse alone accepts shortened forms such as "10.1", which it reads as 10.0.0.1.
            // The extra four-part check rejects those and requires a full dotted quad. The parsed
            // address is discarded, and the raw string is what gets stored.
            if (!IPAddress.TryParse(paramLanIP.Value, out IPAddress address) || paramLanIP.Value.Split('.').Length != 4)
            {
                MessageBox.Show("Lan IP address is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else if (!IPAddress.TryParse(paramLanSubnet.Value, out address) || paramLanSubnet.Value.Split('.').Length != 4)
            {
                // The subnet is validated the same way. The first failing field is reported and
                // nothing is written.
                MessageBox.Show("Lan Subnet is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                // The model properties are updated before the write is requested. All three LAN
                // values are sent together, even if only one changed.
                _selectedProjector.LanIP = paramLanIP.Value;
                _selectedProjector.LanSubnet = paramLanSubnet.Value;
                _selectedProjector.LanDHCP = paramLanDHCP.Value;
                var commands = new ProjectorCommand[] { ProjectorCommand.LanIP, ProjectorCommand.LanSubnet, ProjectorCommand.LanDHCP };
                _selectedProjector.BeginWriteParameter(commands);
            }
        }

        void buttonApplyControl_Clicked(object sender, EventArgs e)
        {
            // Only IPAddress.TryParse gates the control address, so any form it accepts, including
            // shortened IPv4 or IPv6 text, passes through to ControlIP.
            if (!IPAddress.TryParse(paramControlIP.Value, out IPAddress address))
            {
                MessageBox.Show("Control IP address is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else if (!IPAddress.TryParse(paramControlSubnet.Value, out address))
            {
                MessageBox.Show("Control Subnet is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                // The three control-network values are written as one group, in the same order as
                // the LAN handler.
                _selectedProjector.ControlIP = paramControlIP.Value;
                _selectedProjector.ControlSubnet = paramControlSubnet.Value;
                _selectedProjector.ControlDHCP = paramControlDHCP.Value;
                var commands = new ProjectorCommand[] { ProjectorCommand.ControlIP, ProjectorCommand.ControlSubnet, ProjectorCommand.ControlDHCP };
                _selectedProjector.BeginWriteParameter(commands);
            }
        }

        #endregion

        #region Colour Match

        void buttonApplyCSC_Click(object sender, EventArgs e)
        {
            // The NumericUpDown decimals are narrowed to float, so digits beyond float precision
            // are lost. Slots 0 to 9 are filled in editor order.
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
            // The last two slots are addressed through the EBMASK_K and EBMASK_L constants rather
            // than literal indices.
            _selectedProjector.CSCMatrix[EBMASK_K] = (float)nudCSCb.Value;
            _selectedProjector.CSCMatrix[EBMASK_L] = (float)nudCSCr.Value;

            // The whole matrix is written with one parameter command after every slot has been
            // updated.
            _selectedProjector.BeginWriteParameter(ProjectorCommand.CSCMatrix);
        }
        void btnSendTCGD1_Click(object sender, EventArgs e)
        {
            // The slots are filled in G, R, B, W order, with x before y for each colour.
            // btnSendMCGD_Click uses the same layout for McgdData.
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
        void btnSendMCGD_Click(object sender, EventArgs e)
        {
            // Any answer other than Yes, including closing the dialog, leaves McgdData unchanged
            // and sends nothing.
            if (MessageBox.Show("Are you sure you want to modify the MCGD for this projector?", "Modify MCGD", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.Yes)
                return;
            _selectedProjector.McgdData[0] = (float)nudMCGDGX.Value;
            _selectedProjector.McgdData[1] = (float)nudMCGDGY.Value;
            _selectedProjector.McgdData[2] = (float)nudMCGDRX.Value;
            _selectedProjector.McgdData[3] = (float)nudMCGDRY.Value;
            _selectedProjector.McgdData[4] = (float)nudMCGDBX.Value;
            _selectedProjector.McgdData[5] = (float)nudMCGDBY.Value;
            _selectedProjector.McgdData[6] = (float)nudMCGDWX.Value;
            _selectedProjector.McgdData[7] = (float)nudMCGDWY.Value;

            // The write follows only after all eight slots are copied, so the projector never
            // receives a half-updated set.
            _selectedProjector.BeginWriteParameter(ProjectorCommand.MCGDData);
        }
        #endregion
        void buttonResetDefaults_Clicked(object sender, EventArgs e)
        {
            // With YesNoCancel, only Yes continues. No and Cancel both do nothing.
            if (MessageBox.Show("Proceed to reset projector factory defaults, are you sure?",
                                "Reset Defaults", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk) == DialogResult.Yes)
            {
                // The view is marked busy and locked, with a 300 LockInterval counted from the
                // TimeStamp taken here, before the reset command is issued.
                _selectedView.BusyText = "Factory Reset...";
                _selectedView.Locked = true;
                _selectedView.LockInterval = 300;
                _selectedView.TimeStamp = DateTime.Now;
                // The open panel is disabled only while the Installation category is selected.
                // Other categories leave their panel enabled.
                if (_selectedcategory == CommandCategory.Installation)
                     panelGroupContainer.SelectedPanel.Enabled = false;
                // The two true arguments are passed through unchanged to BeginSendCommand.
                _selectedProjector.BeginSendCommand(ProjectorCommand.FactoryReset, true, true);
            }
        }
        #region TOD
        void buttonTODSave_Click(object sender, EventArgs e)
        {
            // One handler serves several buttons, and each button's Tag string tells the projector
            // which entry to save. The cast requires Tag to hold a string.
            var button = sender as Button;
            _selectedProjector.SendTODSaveTimeOut((string)button.Tag);
        }

        void buttonTODRecall_Click(object sender, EventArgs e)
        {
            var button = sender as Button;
            // Recall sends the same Tag string, then refreshes the TOD pane so the editors show
            // the recalled state. Save does no refresh.
            _selectedProjector.SendTODRecallTimeOut((string)button.Tag);
            RefreshTaskPane(taskPaneTOD);
        }
        #endregion
        #endregion
    }
}
