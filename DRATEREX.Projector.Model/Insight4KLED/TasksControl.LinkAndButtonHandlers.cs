using System;
using System.Collections.Generic;
using DRATEREX.Controls;
using System.Windows.Forms;
using System.Drawing;
using DRATEREX.Tools;
using DRATEREX.Tools.Comms;

namespace DRATEREX.Projector.Model.Insight4KLED
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        // Methods
        #region Custom Events

        #region Panel View
        private void linkVideoFilters_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(this.taskPaneVideoFilters);
        }
        private void linkEdgeBlend_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(this.taskPaneEB);
        }
        private void linkPIPMode_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(this.taskPanePIP);
        }
        private void linkLamps_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(this.taskPaneLamps);
        }
        private void linkInformation_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(this.taskPaneInformation);
        }
        private void linkVGASetup_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(this.taskPaneVGASetup);
        }
        private void linkNetworkSetup_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(this.taskPaneNetworkSetup);
        }
        private void linkSysSetup_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(this.taskPaneSetup);
        }
        private void linkInputConfig_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(this.taskPaneInputConfig);
        }
        private void linkGeometryWarp_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneGeometry;
            DisplayTaskPane(taskPaneWarp);
        }
        private void link3DSettings_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(this.taskPane3D);
        }
        #endregion
        #region Panel Image
        private void linkImageVideoFilters_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = this.taskPaneImage;
            DisplayTaskPane(this.taskPaneVideoFilters);
        }
        private void linkDiagnostics_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(this.taskPaneDiagnostics);
        }
        private void linkImageVGASetup_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = this.taskPaneImage;
            DisplayTaskPane(this.taskPaneVGASetup);
        }
        #endregion

        #region Panel Edge Blend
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
        #endregion

        #endregion

        #region Panel Color
        private void linkColorColorMax_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = this.taskPaneColor;
            DisplayTaskPane(this.taskPaneColorMax);
        }
        private void linkColorMax_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(this.taskPaneColorMax);
        }
        #endregion

        #region Geometry Panel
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

        #region VGA Setup
        private void buttonAutoVGA_Clicked(object sender, EventArgs e)
        {
            _selectedProjector.BeginSendCommand(ProjectorCommand.AutoVGA);
        }
        #endregion

        #region Lenses

        #region Zoom Lens
        private void buttonZoomIn_MouseDown(object sender, MouseEventArgs e)
        {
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
        #endregion

        #region Focus Lens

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
        private void buttonZoomCalibrate_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.CalibrateZoom);
        }
        private void buttonFocusCalibrate_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.CalibrateFocus);
        }
        #endregion

        #region Motorized Lens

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
        private void buttonLensSettings_Click(object sender, EventArgs e)
        {
            _appSettings.DisplayLensSettings();
        }
        private void buttonLensCalibrate_Click(object sender, EventArgs e)
        {
            if (_appSettings.LensCalibrateFocus == true)
                _selectedProjector.BeginSendCommand(ProjectorCommand.CalibrateFocus);
            if (_appSettings.LensCalibrateZoom == true)
                _selectedProjector.BeginSendCommand(ProjectorCommand.CalibrateZoom);
            if (_appSettings.LensCalibrateCentre == true)
                _selectedProjector.BeginSendCommand(ProjectorCommand.LensCenter);
        }
        private void buttonLensSave_Click(object sender, EventArgs e)
        {
            int memoryValue = (int)nudLensMemory.Value;
                _selectedProjector.SendCommand(ProjectorCommand.LensSave, memoryValue);
        }
        private void buttonLensRecall_Click(object sender, EventArgs e)
        {
            int memoryValue = (int)nudLensMemory.Value;
            _selectedProjector.SendCommand(ProjectorCommand.LensRecall, memoryValue);
        }

        #endregion

        #endregion

        #region  Edge Blend
        private void buttonEBApplyDimensions_Clicked(object sender, EventArgs e)
        {
            List<ProjectorCommand> changedParameters = new List<ProjectorCommand>();

            if (_selectedProjector.ArrayHeight != paramEBArrayHeight.Value)
            {
                _selectedProjector.ArrayHeight = paramEBArrayHeight.Value;
                changedParameters.Add(ProjectorCommand.ArrayHeight);
            }
            if (_selectedProjector.ArrayWidth != paramEBArrayWidth.Value)
            {
                _selectedProjector.ArrayWidth = paramEBArrayWidth.Value;
                changedParameters.Add(ProjectorCommand.ArrayWidth);
            }
            if (_selectedProjector.ArrayHSet != paramEBHPosition.Value)
            {
                _selectedProjector.ArrayHSet = paramEBHPosition.Value;
                changedParameters.Add(ProjectorCommand.ArrayHSet);
            }
            if (_selectedProjector.ArrayVSet != paramEBVPosition.Value)
            {
                _selectedProjector.ArrayVSet = paramEBVPosition.Value;
                changedParameters.Add(ProjectorCommand.ArrayVSet);
            }

            if (changedParameters.Count > 0)
            {
                _selectedProjector.SendCommand(ProjectorCommand.BlankLock, "on");
                _selectedProjector.BeginWriteParameter(changedParameters.ToArray());
                _selectedProjector.SendCommand(ProjectorCommand.BlankLock, "off");
            }
        }
        #endregion

        #region Lan Setup
        private void buttonApplyLan_Clicked(object sender, EventArgs e)
        {
            System.Net.IPAddress ip;

            if (!System.Net.IPAddress.TryParse(this.paramLanIP.Value, out ip) || this.paramLanIP.Value.Split('.').Length != 4)
            {
                MessageBox.Show("Lan IP address is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (!System.Net.IPAddress.TryParse(this.paramLanSubnet.Value, out ip) || this.paramLanSubnet.Value.Split('.').Length != 4)
            {
                MessageBox.Show("Lan Subnet is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            this._selectedProjector.LanIP = this.paramLanIP.Value;
            this._selectedProjector.LanSubnet = this.paramLanSubnet.Value;
            this._selectedProjector.LanDHCP = this.paramLanDHCP.Value;

            ProjectorCommand[] parameterList = new ProjectorCommand[] { 
                ProjectorCommand.LanIP, 
                ProjectorCommand.LanSubnet, 
                ProjectorCommand.LanDHCP,
            };

            this._selectedProjector.BeginWriteParameter(parameterList);
        }
        #endregion

        #region Control Setup
        private void buttonApplyControl_Clicked(object sender, EventArgs e)
        {
            System.Net.IPAddress ip;

            if (!System.Net.IPAddress.TryParse(this.paramControlIP.Value, out ip))
            {
                MessageBox.Show("Control IP address is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (!System.Net.IPAddress.TryParse(this.paramControlSubnet.Value, out ip))
            {
                MessageBox.Show("Control Subnet is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            this._selectedProjector.ControlIP = this.paramControlIP.Value;
            this._selectedProjector.ControlSubnet = this.paramControlSubnet.Value;
            this._selectedProjector.ControlDHCP = this.paramControlDHCP.Value;

            ProjectorCommand[] parameterList = new ProjectorCommand[] { 
                ProjectorCommand.ControlIP, 
                ProjectorCommand.ControlSubnet, 
                ProjectorCommand.ControlDHCP,
            };

            this._selectedProjector.BeginWriteParameter(parameterList);
        }
        #endregion

        #region DISPOTool Stuff

        #region Diagnostics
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
            this._selectedProjector.CSCMatrix[EBMASK_K] = (float)this.nudCSCb.Value;
            this._selectedProjector.CSCMatrix[EBMASK_L] = (float)this.nudCSCr.Value;
            this._selectedProjector.BeginWriteParameter(ProjectorCommand.CSCMatrix);
        }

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

        private void btnSendMCGD_Click(object sender, EventArgs e)
        {
            DialogResult dialogResult = MessageBox.Show("Are you sure you want to modify the MCGD for this projector?", "Modify MCGD", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
            if (dialogResult != DialogResult.Yes)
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
            DialogResult result = MessageBox.Show("Proceed to reset projector factory defaults, are you sure?", "Reset Defaults", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Information);
            if (result == DialogResult.Yes)
            {
                //update status
                this._selectedView.BusyText = "Factory Reset...";
                this._selectedView.Locked = true;
                this._selectedView.LockInterval = 300;
                this._selectedView.TimeStamp = DateTime.Now;
                if (this._selectedcategory == CommandCategory.Setup)
                    this.panelGroupContainer.SelectedPanel.Enabled = false; //disable panel


                this._selectedProjector.BeginSendCommand(ProjectorCommand.FactoryReset, true, true);
            }
        }
        #endregion

        #region TOD Stuff
        private void buttonTODSave_Click(object sender, EventArgs e)
        {
            Button b = sender as Button;
            switch ((string)b.Tag)
            {
                case "PRESET1":
                    this._selectedProjector.SendCommandTimeOut(ProjectorCommand.TODPreset1, 10000);
                    break;
                case "PRESET2":
                    this._selectedProjector.SendCommandTimeOut(ProjectorCommand.TODPreset2, 10000);
                    break;
                case "PRESET3":
                    this._selectedProjector.SendCommandTimeOut(ProjectorCommand.TODPreset3, 10000);
                    break;
                case "PRESET4":
                    this._selectedProjector.SendCommandTimeOut(ProjectorCommand.TODPreset4, 10000);
                    break;
                case "PRESET5":
                    this._selectedProjector.SendCommandTimeOut(ProjectorCommand.TODPreset5, 10000);
                    break;
                case "PRESET6":
                    this._selectedProjector.SendCommandTimeOut(ProjectorCommand.TODPreset6, 10000);
                    break;
                case "PRESET7":
                    this._selectedProjector.SendCommandTimeOut(ProjectorCommand.TODPreset7, 10000);
                    break;
                case "PRESET8":
                    this._selectedProjector.SendCommandTimeOut(ProjectorCommand.TODPreset8, 10000);
                    break;
                case "PRESET9":
                    this._selectedProjector.SendCommandTimeOut(ProjectorCommand.TODPreset9, 10000);
                    break;
                case "PRESET10":
                    this._selectedProjector.SendCommandTimeOut(ProjectorCommand.TODPreset10, 10000);
                    break;
            }
        }

        private void buttonTODRecall_Click(object sender, EventArgs e)
        {
            Button b = sender as Button;
            if (this._selectedProjector.ConnectionType == ConnectionType.TcpIP)
            {
                switch ((string)b.Tag)
                {
                    case "PRESET1":
                        this._selectedProjector.SendPacketTimeOut(ProjectorCommand.TODPreset1, "*tod.preset1 ?\r", 10000);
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
            else if (this._selectedProjector.ConnectionType == ConnectionType.Serial)
            {
                switch ((string)b.Tag)
                {
                    case "PRESET1":
                        this._selectedProjector.SendPacketTimeOut(ProjectorCommand.TODPreset1, "*tod.preset1 ?;" + this._selectedProjector.MAC + ";\r", 10000);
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
            this.RefreshTaskPane(this.taskPaneTOD);
        }
        #endregion

        #endregion
    }
}
