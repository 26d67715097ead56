/*
 * Turns the button clicks of a projector task panel into commands or parameter writes on the
 * projector held in _selectedProjector, with lens step sizes, speeds and calibration choices read
 * from _appSettings at click time. Simple lens actions send one command straight away. The apply
 * handlers first copy control values onto the projector object's properties and then call
 * BeginWriteParameter with only the identifiers of what to write, so the properties must be set
 * before that call. The MCGD write and the factory reset ask for confirmation first, and the reset
 * also locks _selectedView. Time-of-day presets are stored with one command per preset, while
 * recalling builds a text packet whose shape depends on the connection type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using DRATEREX.Custom.Controls;
using DRATEREX.Plugin;
using DRATEREX.Projector;
using DRATEREX.Projector.Insight4KLEDIR;
using DRATEREX.Shared;

namespace DRATEREX.Controls.Insight4KLEDIR
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region Functions
        /// <summary>
        /// The same LensZoomStop command is also sent by the lens stop button, the move stop button
        /// and all four MouseUp handlers below.
        /// </summary>
        private void buttonZoomStop_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensZoomStop);
        }

        /// <summary>
        /// Calibrates zoom alone; buttonLensCalibrate_Click can send this same command alongside
        /// the other calibrations.
        /// </summary>
        private void buttonZoomCalibrate_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensZoomCalibrate);
        }

        private void buttonFocusCalibrate_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensFocusCalibrate);
        }

        /// <summary>
        /// A nudge sends one step sized by _appSettings.LensNudgeSize. The size is read on every
        /// click, so a changed setting applies to the next press.
        /// </summary>
        private void buttonNudgeUp_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensNudgeUp,_appSettings.LensNudgeSize);
        }

        private void buttonNudgeLeft_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensNudgeLeft, _appSettings.LensNudgeSize);
        }

        private void buttonNudgeRight_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensNudgeRight, _appSettings.LensNudgeSize);
        }

        private void buttonNudgeDown_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensNudgeDown, _appSettings.LensNudgeSize);
        }

        /// <summary>
        /// Sends LensCentre, which is a different command from the LensCentreCalibrate sent by the
        /// combined calibrate handler.
        /// </summary>
        private void buttonLensCentre_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensCentre);
        }

        private void buttonLensStop_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensZoomStop);
        }

        /// <summary>
        /// Continuous moves start on MouseDown rather than Click, at _appSettings.LensMoveSpeed.
        /// The matching MouseUp handler sends the stop command on release, so each direction needs
        /// both handlers wired.
        /// </summary>
        private void buttonLensUp_MouseDown(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensMoveUp,_appSettings.LensMoveSpeed);
        }

        private void buttonLensLeft_MouseDown(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensMoveLeft, _appSettings.LensMoveSpeed);
        }

        private void buttonLensRight_MouseDown(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensMoveRight, _appSettings.LensMoveSpeed);
        }

        private void buttonLensDown_MouseDown(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensMoveDown, _appSettings.LensMoveSpeed);
        }

        private void buttonLensMoveStop_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensZoomStop);
        }

        /// <summary>
        /// Releasing any move button sends LensZoomStop, the one stop command this panel uses for
        /// every kind of lens motion.
        /// </summary>
        private void buttonLensUp_MouseUp(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensZoomStop);
        }

        private void buttonLensLeft_MouseUp(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensZoomStop);
        }

        private void buttonLensRight_MouseUp(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensZoomStop);
        }

        private void buttonLensDown_MouseUp(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensZoomStop);
        }

        /// <summary>
        /// Hands off to _appSettings; this handler sends nothing to the projector.
        /// </summary>
        private void buttonLensSettings_Click(object sender, EventArgs e)
        {
            _appSettings.DisplayLensSettings();
        }

        /// <summary>
        /// Each calibration enabled in _appSettings is started with BeginSendCommand, in the order
        /// focus, zoom, centre. With all three flags off the click does nothing. Example: with
        /// focus and centre enabled, LensFocusCalibrate is sent and then LensCentreCalibrate.
        /// </summary>
        private void buttonLensCalibrate_Click(object sender, EventArgs e)
        {
            if (_appSettings.LensCalibrateFocus)
                _selectedProjector.BeginSendCommand(ProjectorCommand.LensFocusCalibrate);
            if (_appSettings.LensCalibrateZoom)
                _selectedProjector.BeginSendCommand(ProjectorCommand.LensZoomCalibrate);
            if (_appSettings.LensCalibrateCentre)
                _selectedProjector.BeginSendCommand(ProjectorCommand.LensCentreCalibrate);
        }

        /// <summary>
        /// The slot is the up-down value cast to int, which drops any fractional part. Its range is
        /// set by the control's Minimum and Maximum. Save and recall both read nudLensMemory, so
        /// they always use the same slot number.
        /// </summary>
        private void buttonLensSave_Click(object sender, EventArgs e)
        {
            int memory = (int)nudLensMemory.Value;
            _selectedProjector.SendCommand(ProjectorCommand.LensSave,memory);
        }

        private void buttonLensRecall_Click(object sender, EventArgs e)
        {
            int memory = (int)nudLensMemory.Value;
            _selectedProjector.SendCommand(ProjectorCommand.LensRecall, memory);
        }

        /// <summary>
        /// Only edge-blend values that differ from what the projector object already holds are
        /// copied onto it and queued, so applying with nothing changed sends nothing.
        /// </summary>
        private void buttonEBApplyDimensions_Clicked(object sender, EventArgs e)
        {
            List<ProjectorParameter> parameters = new List<ProjectorParameter>();
            // Each property is assigned and its parameter listed together, so a parameter is in
            // the list exactly when its property was just changed.
            if (_selectedProjector.ArrayHeight != paramEBArrayHeight.Value)
            {
                _selectedProjector.ArrayHeight = paramEBArrayHeight.Value;
                parameters.Add(ProjectorParameter.NVRAM_EBM_ARRAY_HEIGHT);
            }
            if (_selectedProjector.ArrayWidth != paramEBArrayWidth.Value)
            {
                _selectedProjector.ArrayWidth = paramEBArrayWidth.Value;
                parameters.Add(ProjectorParameter.NVRAM_EBM_ARRAY_WIDTH);
            }
            if (_selectedProjector.ArrayHSet != paramEBHPosition.Value)
            {
                _selectedProjector.ArrayHSet = paramEBHPosition.Value;
                parameters.Add(ProjectorParameter.NVRAM_EBM_ARRAY_H_POS);
            }
            if (_selectedProjector.ArrayVSet != paramEBVPosition.Value)
            {
                _selectedProjector.ArrayVSet = paramEBVPosition.Value;
                parameters.Add(ProjectorParameter.NVRAM_EBM_ARRAY_V_POS);
            }
            // When something changed, edge blending is switched on, the queued parameters are
            // written, and blending is switched off again. Example: if only the width changed, the
            // list holds NVRAM_EBM_ARRAY_WIDTH alone.
            if (parameters.Count > 0)
            {
                _selectedProjector.SendCommand(ProjectorCommand.EdgeBlendingToggle, "on");
                // The write call receives only parameter identifiers, so the new values must
                // already be on _selectedProjector from the steps above.
                _selectedProjector.BeginWriteParameter(parameters.ToArray());
                _selectedProjector.SendCommand(ProjectorCommand.EdgeBlendingToggle, "off");
            }
        }

        /// <summary>
        /// Both text fields must parse as IP addresses before anything is assigned. On the first
        /// failure a warning is shown and the projector object is left untouched. The parsed
        /// address is discarded, and the original text is what gets stored.
        /// </summary>
        private void buttonApplyLan_Clicked(object sender, EventArgs e)
        {
            IPAddress newAddress;
            if (!IPAddress.TryParse(paramLanIP.Value, out newAddress))
            {
                MessageBox.Show("Lan IP address is invalid, please re-enter.","Error",MessageBoxButtons.OK,MessageBoxIcon.Warning);
                return;
            }
            if (!IPAddress.TryParse(paramLanSubnet.Value, out newAddress))
            {
                MessageBox.Show("Lan Subnet is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // DHCP is stored and written with the addresses whatever its value. All three
            // parameters are always written together, unlike the edge-blend handler, which writes
            // only what changed.
            _selectedProjector.LanIP = paramLanIP.Value;
            _selectedProjector.LanSubnet = paramLanSubnet.Value;
            _selectedProjector.LanDHCP = paramLanDHCP.Value;
            ProjectorParameter[] parameters = new ProjectorParameter[] { ProjectorParameter.NVRAM_LCD_LANIP,
                ProjectorParameter.NVRAM_LCD_LAN_DHCP,ProjectorParameter.NVRAM_LCD_LANSUBMASK};
            _selectedProjector.BeginWriteParameter(parameters);
        }

        /// <summary>
        /// Same validation and write pattern as the LAN handler, applied to the control fields and
        /// their three NVRAM_LCD_CONTROL parameters.
        /// </summary>
        private void buttonApplyControl_Clicked(object sender, EventArgs e)
        {
            IPAddress newAddress;
            if (!IPAddress.TryParse(paramControlIP.Value, out newAddress))
            {
                MessageBox.Show("Control IP address is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (!IPAddress.TryParse(paramControlSubnet.Value, out newAddress))
            {
                MessageBox.Show("Control Subnet is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            _selectedProjector.ControlIP = paramControlIP.Value;
            _selectedProjector.ControlSubnet = paramControlSubnet.Value;
            _selectedProjector.ControlDHCP = paramControlDHCP.Value;
            ProjectorParameter[] parameters = new ProjectorParameter[] { ProjectorParameter.NVRAM_LCD_CONTROLIP,
                ProjectorParameter.NVRAM_LCD_CONTROL_DHCP,ProjectorParameter.NVRAM_LCD_CONTROLSUBMASK};
            _selectedProjector.BeginWriteParameter(parameters);
        }

        /// <summary>
        /// All twelve CSCMatrix entries are overwritten from the controls and then written as the
        /// single NVRAM_CSCDATA parameter. Entries 0 to 8 come from nudCSC1 to nudCSC9, and entries
        /// 9 to 11 from nudCSy, nudCSCb and nudCSCr. Casting decimal to float keeps only about
        /// seven significant digits.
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
            _selectedProjector.BeginWriteParameter(ProjectorParameter.NVRAM_CSCDATA);
        }

        /// <summary>
        /// Fills Tcgd1Data in the order GX, GY, RX, RY, BX, BY, WX, WY, following the control
        /// names, then writes NVRAM_TCG1_SET_TCP. Array position is the only thing tying a value to
        /// its control, so reordering these lines changes what is written.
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
            _selectedProjector.BeginWriteParameter(ProjectorParameter.NVRAM_TCG1_SET_TCP);
        }

        /// <summary>
        /// Unlike the TCGD handler, this asks for confirmation first. Any answer other than Yes,
        /// including closing the dialog, returns before McgdData is touched.
        /// </summary>
        private void btnSendMCGD_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Are you sure you want to modify the MCGD for this projector?","Modify MCGD",MessageBoxButtons.YesNo,MessageBoxIcon.Warning)!= DialogResult.Yes)
                return;
            _selectedProjector.McgdData[0] = (float)nudMCGDGX.Value;
            _selectedProjector.McgdData[1] = (float)nudMCGDGY.Value;
            _selectedProjector.McgdData[2] = (float)nudMCGDRX.Value;
            _selectedProjector.McgdData[3] = (float)nudMCGDRY.Value;
            _selectedProjector.McgdData[4] = (float)nudMCGDBX.Value;
            _selectedProjector.McgdData[5] = (float)nudMCGDBY.Value;
            _selectedProjector.McgdData[6] = (float)nudMCGDWX.Value;
            _selectedProjector.McgdData[7] = (float)nudMCGDWY.Value;
            _selectedProjector.BeginWriteParameter(ProjectorParameter.NVRAM_MCG_SET_TCP);
        }

        /// <summary>
        /// timeout becomes the view's LockInterval, and its unit is decided by the view, not here.
        /// </summary>
        private void buttonResetDefaults_Clicked(object sender, EventArgs e)
        {
            const int timeout = 40;
            // The dialog offers Yes, No and Cancel, but No and Cancel both leave without doing
            // anything; only Yes proceeds.
            if (MessageBox.Show("Proceed to reset projector factory defaults, are you sure?", "Reset Defaults", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk) == DialogResult.Yes)
            {
                // The view is marked busy and locked before the reset command starts, and
                // TimeStamp records when the lock began, alongside LockInterval.
                _selectedView.BusyText = "Factory Reset...";
                _selectedView.Locked = true;
                _selectedView.LockInterval = timeout;
                _selectedView.TimeStamp = DateTime.Now;
                // When the Information category is showing, its selected panel is also disabled
                // while the reset runs.
                if (_selectedcategory == Projector.ProjectorParameterCategory.Information)
                    panelGroupContainer.SelectedPanel.Enabled = false;
                _selectedProjector.BeginSendCommand(ProjectorCommand.SecurityFactoryBase);
            }
        }

        #endregion

        #region TOD presets

        /// <summary>
        /// The preset number comes from the clicked button's Tag, so one handler serves all ten
        /// store buttons. Tag must be a string or null, because the cast to string throws
        /// otherwise. A Tag matching none of PRESET1 to PRESET10 sends nothing. Each store uses
        /// SendCommandTimeOut with 10000, unlike the plain SendCommand used for lens actions.
        /// </summary>
        private void buttonTODSave_Click(object sender, EventArgs e)
        {
            Button button = sender as Button;
            switch ( (string)button.Tag)
            {
                case "PRESET1":
                    _selectedProjector.SendCommandTimeOut(ProjectorCommand.TODUserPreset1Store, 10000);
                    break;
                case "PRESET2":
                    _selectedProjector.SendCommandTimeOut(ProjectorCommand.TODUserPreset2Store, 10000);
                    break;
                case "PRESET3":
                    _selectedProjector.SendCommandTimeOut(ProjectorCommand.TODUserPreset3Store, 10000);
                    break;
                case "PRESET4":
                    _selectedProjector.SendCommandTimeOut(ProjectorCommand.TODUserPreset4Store, 10000);
                    break;
                case "PRESET5":
                    _selectedProjector.SendCommandTimeOut(ProjectorCommand.TODUserPreset5Store, 10000);
                    break;
                case "PRESET6":
                    _selectedProjector.SendCommandTimeOut(ProjectorCommand.TODUserPreset6Store, 10000);
                    break;
                case "PRESET7":
                    _selectedProjector.SendCommandTimeOut(ProjectorCommand.TODUserPreset7Store, 10000);
                    break;
                case "PRESET8":
                    _selectedProjector.SendCommandTimeOut(ProjectorCommand.TODUserPreset8Store, 10000);
                    break;
                case "PRESET9":
                    _selectedProjector.SendCommandTimeOut(ProjectorCommand.TODUserPreset9Store, 10000);
                    break;
                case "PRESET10":
                    _selectedProjector.SendCommandTimeOut(ProjectorCommand.TODUserPreset10Store, 10000);
                    break;
            }
        }

        /// <summary>
        /// Recall builds the packet text by hand for IR and LAN connections only. Any other
        /// connection type sends nothing, yet the TOD task pane is still refreshed at the end.
        /// </summary>
        private void buttonTODRecall_Click(object sender, EventArgs e)
        {
            Button button = sender as Button;
            switch (_selectedProjector.ConnectionType)
            {
                // An IR packet is only the query text and a trailing carriage return; for PRESET3
                // that is "*tod.preset3 ?" followed by \x0D.
                case ConnectionType.IR:
                    switch ((string)button.Tag)
                    {
                        case "PRESET1":
                            _selectedProjector.SendPacketTimeOut( ProjectorCommand.TODUserPreset1Recall, "*tod.preset1 ?\x0D", 10000);
                            break;
                        case "PRESET2":
                            _selectedProjector.SendPacketTimeOut(ProjectorCommand.TODUserPreset2Recall, "*tod.preset2 ?\x0D", 10000);
                            break;
                        case "PRESET3":
                            _selectedProjector.SendPacketTimeOut(ProjectorCommand.TODUserPreset3Recall, "*tod.preset3 ?\x0D", 10000);
                            break;
                        case "PRESET4":
                            _selectedProjector.SendPacketTimeOut(ProjectorCommand.TODUserPreset4Recall, "*tod.preset4 ?\x0D", 10000);
                            break;
                        case "PRESET5":
                            _selectedProjector.SendPacketTimeOut(ProjectorCommand.TODUserPreset5Recall, "*tod.preset5 ?\x0D", 10000);
                            break;
                        case "PRESET6":
                            _selectedProjector.SendPacketTimeOut(ProjectorCommand.TODUserPreset6Recall, "*tod.preset6 ?\x0D", 10000);
                            break;
                        case "PRESET7":
                            _selectedProjector.SendPacketTimeOut(ProjectorCommand.TODUserPreset7Recall, "*tod.preset7 ?\x0D", 10000);
                            break;
                        case "PRESET8":
                            _selectedProjector.SendPacketTimeOut(ProjectorCommand.TODUserPreset8Recall, "*tod.preset8 ?\x0D", 10000);
                            break;
                        case "PRESET9":
                            _selectedProjector.SendPacketTimeOut(ProjectorCommand.TODUserPreset9Recall, "*tod.preset9 ?\x0D", 10000);
                            break;
                        case "PRESET10":
                            _selectedProjector.SendPacketTimeOut(ProjectorCommand.TODUserPreset10Recall, "*tod.preset10 ?\x0D", 10000);
                            break;
                    }
                    break;
                // A LAN packet puts the projector's MAC between semicolons before the carriage
                // return. For PRESET3 it is "*tod.preset3 ?;" + MAC + ";" + \x0D, with MAC read
                // when the button is clicked.
                case ConnectionType.LAN:
                    switch ((string)button.Tag)
                    {
                        case "PRESET1":
                            _selectedProjector.SendPacketTimeOut(ProjectorCommand.TODUserPreset1Recall, "*tod.preset1 ?;" + _selectedProjector.MAC + ";\x0D", 10000);
                            break;
                        case "PRESET2":
                            _selectedProjector.SendPacketTimeOut(ProjectorCommand.TODUserPreset2Recall, "*tod.preset2 ?;" + _selectedProjector.MAC + ";\x0D", 10000);
                            break;
                        case "PRESET3":
                            _selectedProjector.SendPacketTimeOut(ProjectorCommand.TODUserPreset3Recall,  "*tod.preset3 ?;" + _selectedProjector.MAC + ";\x0D", 10000);
                            break;
                        case "PRESET4":
                            _selectedProjector.SendPacketTimeOut(ProjectorCommand.TODUserPreset4Recall, "*tod.preset4 ?;" + _selectedProjector.MAC + ";\x0D", 10000);
                            break;
                        case "PRESET5":
                            _selectedProjector.SendPacketTimeOut(ProjectorCommand.TODUserPreset5Recall, "*tod.preset5 ?;" + _selectedProjector.MAC + ";\x0D", 10000);
                            break;
                        case "PRESET6":
                            _selectedProjector.SendPacketTimeOut(ProjectorCommand.TODUserPreset6Recall, "*tod.preset6 ?;" + _selectedProjector.MAC + ";\x0D", 10000);
                            break;
                        case "PRESET7":
                            _selectedProjector.SendPacketTimeOut(ProjectorCommand.TODUserPreset7Recall, "*tod.preset7 ?;" + _selectedProjector.MAC + ";\x0D", 10000);
                            break;
                        case "PRESET8":
                            _selectedProjector.SendPacketTimeOut(ProjectorCommand.TODUserPreset8Recall, "*tod.preset8 ?;" + _selectedProjector.MAC + ";\x0D", 10000);
                            break;
                        case "PRESET9":
                            _selectedProjector.SendPacketTimeOut(ProjectorCommand.TODUserPreset9Recall, "*tod.preset9 ?;" + _selectedProjector.MAC + ";\x0D", 10000);
                            break;
                        case "PRESET10":
                            _selectedProjector.SendPacketTimeOut(ProjectorCommand.TODUserPreset10Recall, "*tod.preset10 ?;" + _selectedProjector.MAC + ";\x0D", 10000);
                            break;
                    }
                    break;
            }
            // Runs after whichever send was chosen, and also when no case matched.
            RefreshTaskPane(taskPaneTOD);
        }
        #endregion
    }
}
