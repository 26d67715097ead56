/*
 * Event handlers for a user control that turn clicks and button presses into commands for the
 * currently selected projector. Navigation links switch the visible task pane through
 * DisplayTaskPane, and the sub-pane links also record the parent pane in _previousTaskPane. Lens,
 * zoom and focus buttons send a motion command on mouse down and LensStop on mouse up. Apply
 * buttons first copy control values into properties of _selectedProjector and then ask it to write
 * the matching parameters. The command handlers rely on _selectedProjector, and some on
 * _appSettings and _selectedView, being set before the user can click.
 */
using DRATEREX.Controls;
using System;
using System.Collections.Generic;
using System.Net;
using System.Windows.Forms;
using DRATEREX.Tools;
using DRATEREX.Tools.Comms;

namespace DRATEREX.Projector.Model.Insight4KQuad3DHFR
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        /// <summary>
        /// Plain navigation links like this one only call DisplayTaskPane and leave
        /// _previousTaskPane holding whatever value it already had.
        /// </summary>
        private void linkWarpMode_Clicked(object sender, EventArgs e)
        {
            this.DisplayTaskPane(this.taskPaneWarp);
        }
        private void linkVideoFilters_Clicked(object sender, EventArgs e)
        {
            this.DisplayTaskPane(this.taskPaneVideoFilters);
        }
        private void linkEdgeBlend_Clicked(object sender, EventArgs e)
        {
            this.DisplayTaskPane(this.taskPaneEB);
        }
        private void linkPIPMode_Clicked(object sender, EventArgs e)
        {
            this.DisplayTaskPane(this.taskPanePIP);
        }
        private void linkLamps_Clicked(object sender, EventArgs e)
        {
            this.DisplayTaskPane(this.taskPaneLamps);
        }
        private void linkInformation_Clicked(object sender, EventArgs e)
        {
            this.DisplayTaskPane(this.taskPaneInformation);
        }
        private void linkVGASetup_Clicked(object sender, EventArgs e)
        {
            this.DisplayTaskPane(this.taskPaneVGASetup);
        }
        private void linkNetworkSetup_Clicked(object sender, EventArgs e)
        {
            this.DisplayTaskPane(this.taskPaneNetworkSetup);
        }
        private void linkSysSetup_Clicked(object sender, EventArgs e)
        {
            this.DisplayTaskPane(this.taskPaneSetup);
        }
        private void linkInputConfig_Clicked(object sender, EventArgs e)
        {
            this.DisplayTaskPane(this.taskPaneInputConfig);
        }
        private void linkGeometryWarp_Clicked(object sender, EventArgs e)
        {
            // Sub-pane links store the pane they belong to before showing the target, so
            // _previousTaskPane names the parent. Here Geometry is recorded before Warp is shown.
            // The field is set before DisplayTaskPane runs, so the value is already in place when
            // the pane changes.
            this._previousTaskPane = this.taskPaneGeometry;
            this.DisplayTaskPane(this.taskPaneWarp);
        }
        private void link3DSettings_Clicked(object sender, EventArgs e)
        {
            this.DisplayTaskPane(this.taskPane3D);
        }
        private void linkImageVideoFilters_Clicked(object sender, EventArgs e)
        {
            // Records Image as the parent, whereas linkVideoFilters_Clicked opens the same Video
            // Filters pane without touching _previousTaskPane.
            this._previousTaskPane = this.taskPaneImage;
            this.DisplayTaskPane(this.taskPaneVideoFilters);
        }
        private void linkDiagnostics_Clicked(object sender, EventArgs e)
        {
            this.DisplayTaskPane(this.taskPaneDiagnostics);
        }
        private void linkImageVGASetup_Clicked(object sender, EventArgs e)
        {
            this._previousTaskPane = this.taskPaneImage;
            this.DisplayTaskPane(this.taskPaneVGASetup);
        }
        private void linkEBWidthRegion_Clicked(object sender, EventArgs e)
        {
            // The three edge-blend region links below all record the EB pane as the parent of the
            // region pane they open.
            this._previousTaskPane = this.taskPaneEB;
            this.DisplayTaskPane(this.taskPaneEBWidth);
        }
        private void linkEBBLURegion_Clicked(object sender, EventArgs e)
        {
            this._previousTaskPane = this.taskPaneEB;
            this.DisplayTaskPane(this.taskPaneEBBLU);
        }
        private void linkEBBLURRegion_Clicked(object sender, EventArgs e)
        {
            this._previousTaskPane = this.taskPaneEB;
            this.DisplayTaskPane(this.taskPaneEBBLUR);
        }
        /// <summary>
        /// This link and linkColorMax_Clicked open the same ColorMax pane. Only this one records
        /// the Color pane as the previous one, so the two differ only in that field.
        /// </summary>
        private void linkColorColorMax_Clicked(object sender, EventArgs e)
        {
            this._previousTaskPane = this.taskPaneColor;
            this.DisplayTaskPane(this.taskPaneColorMax);
        }
        /// <summary>
        /// Leaves _previousTaskPane unchanged, unlike linkColorColorMax_Clicked, which opens the
        /// same pane.
        /// </summary>
        private void linkColorMax_Clicked(object sender, EventArgs e)
        {
            this.DisplayTaskPane(this.taskPaneColorMax);
        }
        private void linkGeometrySizePos_Clicked(object sender, EventArgs e)
        {
            this._previousTaskPane = this.taskPaneGeometry;
            this.DisplayTaskPane(this.taskPaneSizePos);
        }
        private void linkGeometryBlanking_Clicked(object sender, EventArgs e)
        {
            this._previousTaskPane = this.taskPaneGeometry;
            this.DisplayTaskPane(this.taskPaneBlanking);
        }
        /// <summary>
        /// Uses BeginSendCommand, whereas the zoom, focus and lens buttons below call SendCommand.
        /// </summary>
        private void buttonAutoVGA_Clicked(object sender, EventArgs e)
        {
            this._selectedProjector.BeginSendCommand(ProjectorCommand.AutoVGA);
        }
        /// <summary>
        /// Zoom is press-and-hold: mouse down starts the motion and buttonZoom_MouseUp sends
        /// LensStop when the button is released. No parameter goes with the zoom commands.
        /// </summary>
        private void buttonZoomIn_MouseDown(object sender, MouseEventArgs e)
        {
            this._selectedProjector.SendCommand(ProjectorCommand.ZoomIn);
        }
        private void buttonZoomOut_MouseDown(object sender, MouseEventArgs e)
        {
            this._selectedProjector.SendCommand(ProjectorCommand.ZoomOut);
        }
        /// <summary>
        /// Shared by both zoom buttons. LensStop is the one stop command used for zoom, focus and
        /// lens shift alike.
        /// </summary>
        private void buttonZoom_MouseUp(object sender, MouseEventArgs e)
        {
            this._selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }
        /// <summary>
        /// Focus follows the same pattern as zoom: FocusNear or FocusFar on mouse down, then
        /// LensStop from buttonFocus_MouseUp.
        /// </summary>
        private void buttonFocusNear_MouseDown(object sender, MouseEventArgs e)
        {
            this._selectedProjector.SendCommand(ProjectorCommand.FocusNear);
        }
        private void buttonFocusFar_MouseDown(object sender, MouseEventArgs e)
        {
            this._selectedProjector.SendCommand(ProjectorCommand.FocusFar);
        }
        /// <summary>
        /// The stop buttons send the same LensStop as releasing a held button, so a separate click
        /// also halts motion.
        /// </summary>
        private void buttonFocusStop_Click(object sender, EventArgs e)
        {
            this._selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }
        private void buttonFocus_MouseUp(object sender, MouseEventArgs e)
        {
            this._selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }
        private void buttonZoomStop_Click(object sender, EventArgs e)
        {
            this._selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }
        /// <summary>
        /// Calibrates zoom alone. buttonLensCalibrate_Click can send the same command together with
        /// others, depending on the settings.
        /// </summary>
        private void buttonZoomCalibrate_Click(object sender, EventArgs e)
        {
            this._selectedProjector.SendCommand(ProjectorCommand.CalibrateZoom);
        }
        private void buttonFocusCalibrate_Click(object sender, EventArgs e)
        {
            this._selectedProjector.SendCommand(ProjectorCommand.CalibrateFocus);
        }
        /// <summary>
        /// Nudge buttons act on a single click and carry LensNudgeSize from the app settings. The
        /// held move buttons below carry LensMoveSpeed instead. The setting is read at each click,
        /// so a change in the lens settings takes effect on the next press.
        /// </summary>
        private void buttonNudgeUp_Click(object sender, EventArgs e)
        {
            this._selectedProjector.SendCommand(ProjectorCommand.NudgeUp, this._appSettings.LensNudgeSize);
        }
        private void buttonNudgeLeft_Click(object sender, EventArgs e)
        {
            this._selectedProjector.SendCommand(ProjectorCommand.NudgeLeft, this._appSettings.LensNudgeSize);
        }
        private void buttonNudgeRight_Click(object sender, EventArgs e)
        {
            this._selectedProjector.SendCommand(ProjectorCommand.NudgeRight, this._appSettings.LensNudgeSize);
        }
        private void buttonNudgeDown_Click(object sender, EventArgs e)
        {
            this._selectedProjector.SendCommand(ProjectorCommand.NudgeDown, this._appSettings.LensNudgeSize);
        }
        /// <summary>
        /// Sends LensCentre, which is a different command member from the LensCenter sent during
        /// calibration.
        /// </summary>
        private void buttonLensCentre_Click(object sender, EventArgs e)
        {
            this._selectedProjector.SendCommand(ProjectorCommand.LensCentre);
        }
        private void buttonLensStop_Click(object sender, EventArgs e)
        {
            this._selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }
        /// <summary>
        /// Starts a lens shift upward at LensMoveSpeed. The shift continues until the matching
        /// MouseUp handler or a stop button sends LensStop.
        /// </summary>
        private void buttonLensUp_MouseDown(object sender, MouseEventArgs e)
        {
            this._selectedProjector.SendCommand(ProjectorCommand.LensUp, this._appSettings.LensMoveSpeed);
        }
        private void buttonLensLeft_MouseDown(object sender, MouseEventArgs e)
        {
            this._selectedProjector.SendCommand(ProjectorCommand.LensLeft, this._appSettings.LensMoveSpeed);
        }
        private void buttonLensRight_MouseDown(object sender, MouseEventArgs e)
        {
            this._selectedProjector.SendCommand(ProjectorCommand.LensRight, this._appSettings.LensMoveSpeed);
        }
        private void buttonLensDown_MouseDown(object sender, MouseEventArgs e)
        {
            this._selectedProjector.SendCommand(ProjectorCommand.LensDown, this._appSettings.LensMoveSpeed);
        }
        private void buttonLensMoveStop_Click(object sender, EventArgs e)
        {
            this._selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }
        /// <summary>
        /// Each direction has its own MouseUp handler, but all of them send the same LensStop.
        /// </summary>
        private void buttonLensUp_MouseUp(object sender, MouseEventArgs e)
        {
            this._selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }
        private void buttonLensLeft_MouseUp(object sender, MouseEventArgs e)
        {
            this._selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }
        private void buttonLensRight_MouseUp(object sender, MouseEventArgs e)
        {
            this._selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }
        private void buttonLensDown_MouseUp(object sender, MouseEventArgs e)
        {
            this._selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }
        private void buttonLensSettings_Click(object sender, EventArgs e)
        {
            this._appSettings.DisplayLensSettings();
        }
        /// <summary>
        /// Sends one command for each calibration option enabled in the app settings, in the fixed
        /// order focus, zoom, centre. With all three options off, nothing is sent. For example,
        /// with only zoom and centre enabled, CalibrateZoom is sent first and then LensCenter.
        /// </summary>
        private void buttonLensCalibrate_Click(object sender, EventArgs e)
        {
            if (this._appSettings.LensCalibrateFocus)
            {
                this._selectedProjector.BeginSendCommand(ProjectorCommand.CalibrateFocus);
            }
            if (this._appSettings.LensCalibrateZoom)
            {
                this._selectedProjector.BeginSendCommand(ProjectorCommand.CalibrateZoom);
            }
            if (this._appSettings.LensCalibrateCentre)
            {
                this._selectedProjector.BeginSendCommand(ProjectorCommand.LensCenter);
            }
        }
        private void buttonLensSave_Click(object sender, EventArgs e)
        {
            // The cast truncates the decimal from the numeric control to a whole slot number, so
            // 3.0 becomes 3. Recall reads the same control, so save and recall address the slot
            // shown in it.
            int value = (int)this.nudLensMemory.Value;
            this._selectedProjector.SendCommand(ProjectorCommand.LensSave, value);
        }
        private void buttonLensRecall_Click(object sender, EventArgs e)
        {
            int value = (int)this.nudLensMemory.Value;
            this._selectedProjector.SendCommand(ProjectorCommand.LensRecall, value);
        }
        /// <summary>
        /// Writes only those of the four array settings whose control value differs from the value
        /// held on _selectedProjector. Each changed value is copied onto the projector object
        /// before its command is queued, so the write carries the new value. Example: if height 2
        /// and width 2 are held and the controls show height 2 and width 3, only ArrayWidth is
        /// queued.
        /// </summary>
        private void buttonEBApplyDimensions_Clicked(object sender, EventArgs e)
        {
            List<ProjectorCommand> list = new List<ProjectorCommand>();
            if (this._selectedProjector.ArrayHeight != this.paramEBArrayHeight.Value)
            {
                this._selectedProjector.ArrayHeight = this.paramEBArrayHeight.Value;
                list.Add(ProjectorCommand.ArrayHeight);
            }
            if (this._selectedProjector.ArrayWidth != this.paramEBArrayWidth.Value)
            {
                this._selectedProjector.ArrayWidth = this.paramEBArrayWidth.Value;
                list.Add(ProjectorCommand.ArrayWidth);
            }
            if (this._selectedProjector.ArrayHSet != this.paramEBHPosition.Value)
            {
                this._selectedProjector.ArrayHSet = this.paramEBHPosition.Value;
                list.Add(ProjectorCommand.ArrayHSet);
            }
            if (this._selectedProjector.ArrayVSet != this.paramEBVPosition.Value)
            {
                this._selectedProjector.ArrayVSet = this.paramEBVPosition.Value;
                list.Add(ProjectorCommand.ArrayVSet);
            }
            // When nothing has changed, the method sends nothing at all, not even the BlankLock
            // pair. Otherwise the queued parameters are written between BlankLock on and BlankLock
            // off, in the order height, width, horizontal, vertical.
            if (list.Count > 0)
            {
                this._selectedProjector.SendCommand(ProjectorCommand.BlankLock, "on");
                this._selectedProjector.BeginWriteParameter(list.ToArray());
                this._selectedProjector.SendCommand(ProjectorCommand.BlankLock, "off");
            }
        }
        /// <summary>
        /// Both text fields are checked before any projector property changes. A rejected entry
        /// therefore shows a message and leaves the stored LAN settings as they were.
        /// </summary>
        private void buttonApplyLan_Clicked(object sender, EventArgs e)
        {
            // Only whether parsing succeeds matters. The parsed value is discarded, and the raw
            // text is what gets stored on the projector.
            IPAddress iPAddress;
            // The text must parse with IPAddress.TryParse and be written as four dotted parts.
            if (!IPAddress.TryParse(this.paramLanIP.Value, out iPAddress) || this.paramLanIP.Value.Split('.').Length != 4)
            {
                System.Windows.Forms.MessageBox.Show("Lan IP address is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (!IPAddress.TryParse(this.paramLanSubnet.Value, out iPAddress) || this.paramLanSubnet.Value.Split('.').Length != 4)
            {
                System.Windows.Forms.MessageBox.Show("Lan Subnet is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            this._selectedProjector.LanIP = this.paramLanIP.Value;
            this._selectedProjector.LanSubnet = this.paramLanSubnet.Value;
            // The DHCP value is copied without any check.
            this._selectedProjector.LanDHCP = this.paramLanDHCP.Value;
            // All three values are written in one BeginWriteParameter call, whether or not each
            // one changed. The edge-blend apply, by contrast, writes only the values that changed.
            ProjectorCommand[] param = new ProjectorCommand[]
            {
                ProjectorCommand.LanIP,
                ProjectorCommand.LanSubnet,
                ProjectorCommand.LanDHCP
            };
            this._selectedProjector.BeginWriteParameter(param);
        }
        /// <summary>
        /// Same validate, copy, then write sequence as buttonApplyLan_Clicked, applied to the
        /// ControlIP, ControlSubnet and ControlDHCP properties. A failed check returns before any
        /// of them is changed.
        /// </summary>
        private void buttonApplyControl_Clicked(object sender, EventArgs e)
        {
            IPAddress address;
            if (!IPAddress.TryParse(this.paramControlIP.Value, out address))
            {
                System.Windows.Forms.MessageBox.Show("Control IP address is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (!IPAddress.TryParse(this.paramControlSubnet.Value, out address))
            {
                System.Windows.Forms.MessageBox.Show("Control Subnet is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            this._selectedProjector.ControlIP = this.paramControlIP.Value;
            this._selectedProjector.ControlSubnet = this.paramControlSubnet.Value;
            this._selectedProjector.ControlDHCP = this.paramControlDHCP.Value;
            ProjectorCommand[] param = new ProjectorCommand[]
            {
                ProjectorCommand.ControlIP,
                ProjectorCommand.ControlSubnet,
                ProjectorCommand.ControlDHCP
            };
            this._selectedProjector.BeginWriteParameter(param);
        }
        /// <summary>
        /// Fills twelve slots of CSCMatrix and writes the whole matrix with one command, so
        /// CSCMatrix must hold at least twelve elements. Slots 0 to 8 come from nudCSC1 to nudCSC9
        /// in order, and slots 9 to 11 come from nudCSy, nudCSCb and nudCSCr. Each decimal is cast
        /// to float, which can round values with many digits.
        /// </summary>
        private void buttonApplyCSC_Click(object sender, EventArgs e)
        {
            this._selectedProjector.CSCMatrix[0] = (float)this.nudCSC1.Value;
            this._selectedProjector.CSCMatrix[1] = (float)this.nudCSC2.Value;
            this._selectedProjector.CSCMatrix[2] = (float)this.nudCSC3.Value;
            this._selectedProjector.CSCMatrix[3] = (float)this.nudCSC4.Value;
            this._selectedProjector.CSCMatrix[4] = (float)this.nudCSC5.Value;
            this._selectedProjector.CSCMatrix[5] = (float)this.nudCSC6.Value;
            this._selectedProjector.CSCMatrix[6] = (float)this.nudCSC7.Value;
            this._selectedProjector.CSCMatrix[7] = (float)this.nudCSC8.Value;
            this._selectedProjector.CSCMatrix[8] = (float)this.nudCSC9.Value;
            this._selectedProjector.CSCMatrix[9] = (float)this.nudCSy.Value;
            this._selectedProjector.CSCMatrix[10] = (float)this.nudCSCb.Value;
            this._selectedProjector.CSCMatrix[11] = (float)this.nudCSCr.Value;
            this._selectedProjector.BeginWriteParameter(ProjectorCommand.CSCMatrix);
        }
        /// <summary>
        /// Copies eight values into Tcgd1Data: an x and y pair for each of G, R, B and W, in that
        /// order. The values are then written with TCGD1Data. Unlike the MCGD send, there is no
        /// confirmation prompt.
        /// </summary>
        private void btnSendTCGD1_Click(object sender, EventArgs e)
        {
            this._selectedProjector.Tcgd1Data[0] = (float)this.nudTCGDGX1.Value;
            this._selectedProjector.Tcgd1Data[1] = (float)this.nudTCGDGY1.Value;
            this._selectedProjector.Tcgd1Data[2] = (float)this.nudTCGDRX1.Value;
            this._selectedProjector.Tcgd1Data[3] = (float)this.nudTCGDRY1.Value;
            this._selectedProjector.Tcgd1Data[4] = (float)this.nudTCGDBX1.Value;
            this._selectedProjector.Tcgd1Data[5] = (float)this.nudTCGDBY1.Value;
            this._selectedProjector.Tcgd1Data[6] = (float)this.nudTCGDWX1.Value;
            this._selectedProjector.Tcgd1Data[7] = (float)this.nudTCGDWY1.Value;
            this._selectedProjector.BeginWriteParameter(ProjectorCommand.TCGD1Data);
        }
        /// <summary>
        /// Asks for confirmation first. Any answer other than Yes returns before McgdData is
        /// touched, so a declined send leaves the stored values unchanged. The eight values use the
        /// same G, R, B, W x/y layout as Tcgd1Data.
        /// </summary>
        private void btnSendMCGD_Click(object sender, EventArgs e)
        {
            if (System.Windows.Forms.MessageBox.Show("Are you sure you want to modify the MCGD for this projector?", "Modify MCGD", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.Yes)
            {
                return;
            }
            this._selectedProjector.McgdData[0] = (float)this.nudMCGDGX.Value;
            this._selectedProjector.McgdData[1] = (float)this.nudMCGDGY.Value;
            this._selectedProjector.McgdData[2] = (float)this.nudMCGDRX.Value;
            this._selectedProjector.McgdData[3] = (float)this.nudMCGDRY.Value;
            this._selectedProjector.McgdData[4] = (float)this.nudMCGDBX.Value;
            this._selectedProjector.McgdData[5] = (float)this.nudMCGDBY.Value;
            this._selectedProjector.McgdData[6] = (float)this.nudMCGDWX.Value;
            this._selectedProjector.McgdData[7] = (float)this.nudMCGDWY.Value;
            this._selectedProjector.BeginWriteParameter(ProjectorCommand.MCGDData);
        }
        private void buttonResetDefaults_Clicked(object sender, EventArgs e)
        {
            // Both No and Cancel abort, since anything other than Yes returns.
            if (System.Windows.Forms.MessageBox.Show("Proceed to reset projector factory defaults, are you sure?", "Reset Defaults", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk) != DialogResult.Yes)
            {
                return;
            }
            // The view is marked busy and locked, with LockInterval 300 and a fresh TimeStamp,
            // before the reset command goes out. The lock is therefore already in place when the
            // command is issued.
            this._selectedView.BusyText = "Factory Reset...";
            this._selectedView.Locked = true;
            this._selectedView.LockInterval = 300;
            this._selectedView.TimeStamp = DateTime.Now;
            // The selected panel is disabled only when the Setup category is showing. In other
            // categories, the view lock is the only change.
            if (this._selectedcategory == CommandCategory.Setup)
            {
                this.panelGroupContainer.SelectedPanel.Enabled = false;
            }
            this._selectedProjector.BeginSendCommand(ProjectorCommand.FactoryReset, true,true);
        }
        /// <summary>
        /// Picks the preset from the clicked button's Tag text, "PRESET1" to "PRESET10". Any other
        /// Tag, including a null one, falls to default and sends nothing. Each save passes 10000 as
        /// the timeout to SendCommandTimeOut.
        /// </summary>
        private void buttonTODSave_Click(object sender, EventArgs e)
        {
            switch ((string)(sender as Button).Tag)
            {
                case "PRESET1":
                    this._selectedProjector.SendCommandTimeOut(ProjectorCommand.TODPreset1, 10000);
                    return;
                case "PRESET2":
                    this._selectedProjector.SendCommandTimeOut(ProjectorCommand.TODPreset2, 10000);
                    return;
                case "PRESET3":
                    this._selectedProjector.SendCommandTimeOut(ProjectorCommand.TODPreset3, 10000);
                    return;
                case "PRESET4":
                    this._selectedProjector.SendCommandTimeOut(ProjectorCommand.TODPreset4, 10000);
                    return;
                case "PRESET5":
                    this._selectedProjector.SendCommandTimeOut(ProjectorCommand.TODPreset5, 10000);
                    return;
                case "PRESET6":
                    this._selectedProjector.SendCommandTimeOut(ProjectorCommand.TODPreset6, 10000);
                    return;
                case "PRESET7":
                    this._selectedProjector.SendCommandTimeOut(ProjectorCommand.TODPreset7, 10000);
                    return;
                case "PRESET8":
                    this._selectedProjector.SendCommandTimeOut(ProjectorCommand.TODPreset8, 10000);
                    return;
                case "PRESET9":
                    this._selectedProjector.SendCommandTimeOut(ProjectorCommand.TODPreset9, 10000);
                    return;
                case "PRESET10":
                    this._selectedProjector.SendCommandTimeOut(ProjectorCommand.TODPreset10, 10000);
                    return;
                default:
                    return;
            }
        }
        /// <summary>
        /// Recall builds the query text itself and chooses its form from the connection type. Over
        /// TCP/IP the packet is the preset query followed by a carriage return. Over a serial port
        /// the projector's MAC is inserted between semicolons before the carriage return. Example:
        /// Tag "PRESET3" on a serial link sends "*tod.preset3 ?;" + MAC + ";\r".
        /// </summary>
        private void buttonTODRecall_Click(object sender, EventArgs e)
        {
            Button button = sender as Button;
            if (this._selectedProjector.ConnectionType == ConnectionType.TcpIP)
            {
                // As with saving, the Tag text selects both the command member and the query text.
                // An unmatched Tag sends nothing.
                switch ((string)button.Tag)
                {
                    case "PRESET1":
                        this._selectedProjector.SendPacketTimeOut(ProjectorCommand.TODPreset1,"*tod.preset1 ?\r", 10000);
                        break;
                    case "PRESET2":
                        this._selectedProjector.SendPacketTimeOut(ProjectorCommand.TODPreset2, "*tod.preset2 ?\r", 10000);
                        break;
                    case "PRESET3":
                        this._selectedProjector.SendPacketTimeOut(ProjectorCommand.TODPreset3, "*tod.preset3 ?\r", 10000);
                        break;
                    case "PRESET4":
                        this._selectedProjector.SendPacketTimeOut(ProjectorCommand.TODPreset4, "*tod.preset4 ?\r", 10000);
                        break;
                    case "PRESET5":
                        this._selectedProjector.SendPacketTimeOut(ProjectorCommand.TODPreset5, "*tod.preset5 ?\r", 10000);
                        break;
                    case "PRESET6":
                        this._selectedProjector.SendPacketTimeOut(ProjectorCommand.TODPreset6, "*tod.preset6 ?\r", 10000);
                        break;
                    case "PRESET7":
                        this._selectedProjector.SendPacketTimeOut(ProjectorCommand.TODPreset7, "*tod.preset7 ?\r", 10000);
                        break;
                    case "PRESET8":
                        this._selectedProjector.SendPacketTimeOut(ProjectorCommand.TODPreset8, "*tod.preset8 ?\r", 10000);
                        break;
                    case "PRESET9":
                        this._selectedProjector.SendPacketTimeOut(ProjectorCommand.TODPreset9, "*tod.preset9 ?\r", 10000);
                        break;
                    case "PRESET10":
                        this._selectedProjector.SendPacketTimeOut(ProjectorCommand.TODPreset10, "*tod.preset10 ?\r", 10000);
                        break;
                }
            }
            else if (this._selectedProjector.ConnectionType == ConnectionType.SerialPort)
            {
                // MAC is read at each click, so the serial packet carries whatever value the
                // projector object holds at that moment.
                switch ((string)button.Tag)
                {
                    case "PRESET1":
                        this._selectedProjector.SendPacketTimeOut(ProjectorCommand.TODPreset1,"*tod.preset1 ?;" + this._selectedProjector.MAC + ";\r", 10000);
                        break;
                    case "PRESET2":
                        this._selectedProjector.SendPacketTimeOut(ProjectorCommand.TODPreset2, "*tod.preset2 ?;" + this._selectedProjector.MAC + ";\r", 10000);
                        break;
                    case "PRESET3":
                        this._selectedProjector.SendPacketTimeOut(ProjectorCommand.TODPreset3, "*tod.preset3 ?;" + this._selectedProjector.MAC + ";\r", 10000);
                        break;
                    case "PRESET4":
                        this._selectedProjector.SendPacketTimeOut(ProjectorCommand.TODPreset4, "*tod.preset4 ?;" + this._selectedProjector.MAC + ";\r", 10000);
                        break;
                    case "PRESET5":
                        this._selectedProjector.SendPacketTimeOut(ProjectorCommand.TODPreset5, "*tod.preset5 ?;" + this._selectedProjector.MAC + ";\r", 10000);
                        break;
                    case "PRESET6":
                        this._selectedProjector.SendPacketTimeOut(ProjectorCommand.TODPreset6, "*tod.preset6 ?;" + this._selectedProjector.MAC + ";\r", 10000);
                        break;
                    case "PRESET7":
                        this._selectedProjector.SendPacketTimeOut(ProjectorCommand.TODPreset7, "*tod.preset7 ?;" + this._selectedProjector.MAC + ";\r", 10000);
                        break;
                    case "PRESET8":
                        this._selectedProjector.SendPacketTimeOut(ProjectorCommand.TODPreset8, "*tod.preset8 ?;" + this._selectedProjector.MAC + ";\r", 10000);
                        break;
                    case "PRESET9":
                        this._selectedProjector.SendPacketTimeOut(ProjectorCommand.TODPreset9, "*tod.preset9 ?;" + this._selectedProjector.MAC + ";\r", 10000);
                        break;
                    case "PRESET10":
                        this._selectedProjector.SendPacketTimeOut(ProjectorCommand.TODPreset10, "*tod.preset10 ?;" + this._selectedProjector.MAC + ";\r", 10000);
                        break;
                }
            }
            // Runs on every click. With an unknown Tag, or a connection type that is neither
            // TCP/IP nor serial, nothing was sent, but the TOD pane is still refreshed.
            this.RefreshTaskPane(this.taskPaneTOD);
        }
    }
}
