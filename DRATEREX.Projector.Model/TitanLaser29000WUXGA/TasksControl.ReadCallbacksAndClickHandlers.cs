namespace DRATEREX.Projector.Model.TitanLaser29000WUXGA
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Net;
    using System.Windows.Forms;

    using DRATEREX.Controls;
    using DRATEREX.Tools;

    public partial class TasksControl : UserControl, ITasksControl
    {
        private Boolean warpTaskPaneLoaded = false;
        private IContainer components = null;

        #region Constructor / Disposer
        public TasksControl()
        {
            InitializeComponent();

            if (!DesignMode)
            {
                BindParameterControls(this);
                InitializeControl();
            }
        }


#if false
        /// <summary>
        /// The designer's component container is disposed only when called from Dispose, not from
        /// the finalizer.
        /// </summary>
        protected override void Dispose(Boolean disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
#endif
        #endregion

        #region Asynchronous Callback
        private void Projector_ReadCategoryAsyncCallback(IAsyncResult asyncResult)
        {
            // The result is wrapped in an object array so it reaches
            // OnProjectorReadCategoryCompleted as its single argument through ThreadSafeCallback.
            ThreadSafeCallback(
                new AsyncCallback(OnProjectorReadCategoryCompleted),
                new Object[] { asyncResult });
        }

        private void OnProjectorReadCategoryCompleted(IAsyncResult asyncResult)
        {
            // AsyncState must be an AsyncStateData. Any other state makes the cast yield null, and
            // the next line then throws NullReferenceException.
            AsyncStateData state = asyncResult.AsyncState as AsyncStateData;
            DRATEREX.Projector.Projector projector = state.ViewElement.Projector;
            // EndReadCategorySettings is called before any display so the panel reads the
            // completed values. It also runs when the result belongs to a view that is no longer
            // selected.
            projector.EndReadCategorySettings(asyncResult);
            // WarpData reads leave Busy untouched and never change the panel's Enabled state.
            // Every other category clears Busy even when its view is no longer selected.
            if (state.Category != CommandCategory.WarpData)
            {
                state.ViewElement.Busy = false;

                // Results for a view that is no longer selected are read into its projector but
                // not shown, since the panel displays only the selected view.
                if (state.ViewElement == _selectedView)
                {
                    DisplayTaskPaneParameters(state.Category);
                    UpdateTaskPaneUI(state.Category);
                    if (state.Category == _selectedcategory)
                        panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(state.Category);
                }
            }
            else
            {
                if (state.ViewElement == _selectedView)
                {
                    DisplayTaskPaneParameters(state.Category);
                    UpdateTaskPaneUI(state.Category);
                }
            }
        }

        private void Projector_ReadParameterAsyncCallback(IAsyncResult asyncResult)
        {
            ThreadSafeCallback(
                new AsyncCallback(OnProjectorReadParameterCompleted),
                new Object[] { asyncResult });
        }

        /// <summary>
        /// Unlike category reads, a single parameter read doesn't clear Busy. It displays only
        /// when its view is still selected.
        /// </summary>
        private void OnProjectorReadParameterCompleted(IAsyncResult asyncResult)
        {
            AsyncStateData state = asyncResult.AsyncState as AsyncStateData;
            DRATEREX.Projector.Projector projector = state.ViewElement.Projector;
            projector.EndReadParameter(asyncResult);
            if (state.ViewElement == _selectedView)
                DisplayTaskPaneParameters(state.Category);
        }
        #endregion

        #region LINK Tasks
        /// <summary>
        /// Pages reached from another page record that page in _previousTaskPane first. The same
        /// target can have different parents; the VGA setup page, for example, is reached from
        /// setup, input or image.
        /// </summary>
        private void linkSetupVGA_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneSetup;
            DisplayTaskPane(taskPaneVGASetup);
        }

        private void linkSetupNetwork_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneSetup;
            DisplayTaskPane(taskPaneNetworkSetup);
        }

        private void linkSetupOSD_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneSetup;
            DisplayTaskPane(taskPaneOSD);
        }

        private void linkSetupMemoryPresets_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneSetup;
            DisplayTaskPane(taskPanePresets);
        }

        private void linkInputVGASetup_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneInput;
            DisplayTaskPane(taskPaneVGASetup);
        }

        /// <summary>
        /// Top-level links leave _previousTaskPane as it was.
        /// </summary>
        private void linkInput_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneInput);
        }

        private void linkLens_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneLens);
        }

        private void linkImage_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneImage);
        }

        private void linkColor_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneColor);
        }

        private void linkColorMax_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneColorMax);
        }

        private void linkColorColorMax_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneColor;
            DisplayTaskPane(taskPaneColorMax);
        }
        private void linkGeometry_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneGeometry);
        }

        private void linkSizePosition_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneSizePos);
        }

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

        private void linkLamps_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneLaser);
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

        private void linkGeometryWarp_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneGeometry;
            DisplayTaskPane(taskPaneWarp);
        }

        private void link3DSettings_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPane3D);
        }

        private void linkImageVideoFilters_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneImage;
            DisplayTaskPane(taskPaneVideoFilters);
        }

        private void linkImageVGASetup_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneImage;
            DisplayTaskPane(taskPaneVGASetup);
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

        private void linkMemoryPresets_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPanePresets);
        }

        private void linkSetupInfrared_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneSetup;
            DisplayTaskPane(taskPaneIR);
        }

        private void linkPIPMode_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPanePIP);
        }

        private void linkSystemInformation_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneInformation;
            DisplayTaskPane(taskPaneSystemInformation);
        }

        private void linkThermalInformation_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneInformation;
            DisplayTaskPane(taskPaneThermalInformation);
        }

        private void linkErrorInformation_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneInformation;
            DisplayTaskPane(taskPaneErrorInformation);
        }

        private void linkColorManualColorMatching_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneColor;
            DisplayTaskPane(taskPaneManualColorMatching);
        }

        private void linkSetupPowerSetup_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneSetup;
            DisplayTaskPane(taskPanePower);
        }

        private void linkSetupClockSetup_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneSetup;
            DisplayTaskPane(taskPaneClockAdjust);
        }

        private void linkSetupHotkeySetup_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneSetup;
            DisplayTaskPane(taskPaneHotkey);
        }

        private void linkSetupPicMuteSettingsSetup_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneSetup;
            DisplayTaskPane(taskPanePicMuteSettings);
        }

        private void linkSetuplinkEdidModeSetup_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneSetup;
            DisplayTaskPane(taskPaneEdidMode);
        }

        private void linkSizeAndPosition_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneImage;
            DisplayTaskPane(taskPaneSizePos);
        }

        private void linkColorLiftsAndGains_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneColor;
            DisplayTaskPane(taskPaneLiftsAndGains);
        }

        private void linkColorMaxMCGD_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneColorMax;
            DisplayTaskPane(taskPaneColorMaxMCGD);
        }

        private void linkColorMaxTCGD1_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneColorMax;
            DisplayTaskPane(taskPaneColorMaxTCGD1);
        }

        private void linkColorMaxTCGD2_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneColorMax;
            DisplayTaskPane(taskPaneColorMaxTCGD2);
        }
        #endregion

        #region BUTTON Tasks
        /// <summary>
        /// Lens zoom, focus and shift start on MouseDown, while the centre button uses Click and
        /// sends a single command.
        /// </summary>
        private void buttonZoomIn_MouseDown(object sender, MouseEventArgs e)
        {
            ExecuteMouseCommand(ProjectorCommand.LensZoomIncrement);
        }

        private void buttonZoomOut_MouseDown(object sender, MouseEventArgs e)
        {
            ExecuteMouseCommand(ProjectorCommand.LensZoomDecrement);
        }

        private void buttonFocusNear_MouseDown(object sender, MouseEventArgs e)
        {
            ExecuteMouseCommand(ProjectorCommand.LensFocusNear);
        }

        private void buttonFocusFar_MouseDown(object sender, MouseEventArgs e)
        {
            ExecuteMouseCommand(ProjectorCommand.LensFocusFar);
        }

        private void buttonLensCentre_Click(object sender, EventArgs e)
        {
            _projector.BeginSendCommand(ProjectorCommand.LensCenter, true, true);
        }

        private void buttonLensUp_MouseDown(object sender, MouseEventArgs e)
        {
            ExecuteMouseCommand(ProjectorCommand.LensShiftUp);
        }

        private void buttonLensLeft_MouseDown(object sender, MouseEventArgs e)
        {
            ExecuteMouseCommand(ProjectorCommand.LensShiftLeft);
        }

        private void buttonLensRight_MouseDown(object sender, MouseEventArgs e)
        {
            ExecuteMouseCommand(ProjectorCommand.LensShiftRight);
        }

        private void buttonLensDown_MouseDown(object sender, MouseEventArgs e)
        {
            ExecuteMouseCommand(ProjectorCommand.LensShiftDown);
        }

        private void buttonApplyLan_Clicked(object sender, EventArgs e)
        {
            // IP address and subnet are required, while the gateway may be left blank or
            // whitespace. DNS, MAC and the other fields are not checked here. Any failed check
            // shows a warning and sends nothing.
            if (!IPAddress.TryParse(paramLanIP.Value, out _) || paramLanIP.Value.Split('.').Length != 4)
                MessageBox.Show("Lan IP address is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else if (!IPAddress.TryParse(paramLanSubnet.Value, out _) || paramLanSubnet.Value.Split('.').Length != 4)
                MessageBox.Show("Lan Subnet is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else if (paramLanGateway.Value.Trim().Length > 0 && (!IPAddress.TryParse(paramLanGateway.Value, out _) || paramLanGateway.Value.Split('.').Length != 4))
                MessageBox.Show("Lan Gateway is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else
            {
                _projector.LanIP = paramLanIP.Value;
                _projector.LanSubnet = paramLanSubnet.Value;
                _projector.LanGateway = paramLanGateway.Value;
                _projector.LanDNS = paramLanDNS.Value;
                _projector.LanMac = paramLanMac.Value;
                _projector.LanDHCP = paramLanDHCP.Value;
                _projector.LanAmxControl = paramLanAmxControl.Value;

                // Only these four commands are written. DNS, DHCP and AMX control are set on the
                // projector object above but are not in this list.
                List<ProjectorCommand> commands = new List<ProjectorCommand>();
                commands.Add(ProjectorCommand.LanIP);
                commands.Add(ProjectorCommand.LanSubnet);
                commands.Add(ProjectorCommand.LanGateway);
                commands.Add(ProjectorCommand.LanMac);

                _projector.BeginWriteParameter(commands.ToArray());
            }

        }

        private void btnSendMCGD_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Are you sure you want to modify the MCGD for this projector?", "Modify MCGD", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                // ColorMode is set to User and UserMcgdShow is queued before the coordinates, so
                // the mode change is requested ahead of the matrix values.
                _projector.ColorMode = ColorMode.User;
                _projector.BeginWriteParameter(ProjectorCommand.UserMcgdShow); // set MCGD mode
                // McgdData slots 0 to 7 follow the order of the eight commands written below:
                // green, red, blue and white, each x then y.
                _projector.McgdData[0] = (float)nudMCGDGX.Value;
                _projector.McgdData[1] = (float)nudMCGDGY.Value;
                _projector.McgdData[2] = (float)nudMCGDRX.Value;
                _projector.McgdData[3] = (float)nudMCGDRY.Value;
                _projector.McgdData[4] = (float)nudMCGDBX.Value;
                _projector.McgdData[5] = (float)nudMCGDBY.Value;
                _projector.McgdData[6] = (float)nudMCGDWX.Value;
                _projector.McgdData[7] = (float)nudMCGDWY.Value;
                _projector.BeginWriteParameter(ProjectorCommand.MCGD_GX, ProjectorCommand.MCGD_GY, ProjectorCommand.MCGD_RX, ProjectorCommand.MCGD_RY, ProjectorCommand.MCGD_BX, ProjectorCommand.MCGD_BY, ProjectorCommand.MCGD_WX, ProjectorCommand.MCGD_WY);
            }
        }

        private void btnResetMCGD_Click(object sender, EventArgs e)
        {
            // The reset asks for the same confirmation as a send. The TCGD resets below ask for
            // none.
            if (MessageBox.Show("Are you sure you want to modify the MCGD for this projector?", "Modify MCGD", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                ExecuteCommand(ProjectorCommand.UserMcgdFactory); // reset custom matrix to factory defaults
                RefreshTaskPane(taskPaneColorMaxMCGD); // retrieve and display current settings (will display factory settings in this case)
            }
        }

        private void btnSendTCGD1_Click(object sender, EventArgs e)
        {
            // Slots 0 to 7 hold green, red, blue and white as x then y pairs, and slots 8 to 13
            // hold magenta, yellow and cyan. Each slot must match the command at the same position
            // in the write below.
            _projector.Tcgd1Data[0] = (float)nudTCGDGX1.Value;
            _projector.Tcgd1Data[1] = (float)nudTCGDGY1.Value;
            _projector.Tcgd1Data[2] = (float)nudTCGDRX1.Value;
            _projector.Tcgd1Data[3] = (float)nudTCGDRY1.Value;
            _projector.Tcgd1Data[4] = (float)nudTCGDBX1.Value;
            _projector.Tcgd1Data[5] = (float)nudTCGDBY1.Value;
            _projector.Tcgd1Data[6] = (float)nudTCGDWX1.Value;
            _projector.Tcgd1Data[7] = (float)nudTCGDWY1.Value;

            // When either magenta coordinate is zero, both are recalculated from the red, blue,
            // green and white points, made positive and rounded to three decimals with midpoints
            // away from zero. For example, 0.3125 becomes 0.313, where banker's rounding would
            // give 0.312.
            if (nudTCGDMX1.Value == 0 || nudTCGDMY1.Value == 0) // will standardise to 3dp for automatic calc as per testing
            {
                decimal mX = nudTCGDMX1.Value;
                decimal mY = nudTCGDMY1.Value;
                // The primaries are passed in red, blue, green, white order, which differs from
                // the green, red, blue, white order of the array slots above.
                TCGDCalculateCMY(nudTCGDRX1.Value, nudTCGDRY1.Value, nudTCGDBX1.Value, nudTCGDBY1.Value, nudTCGDGX1.Value, nudTCGDGY1.Value, nudTCGDWX1.Value, nudTCGDWY1.Value, ref mX, ref mY, TCGDSupportedColours.Magenta);
                // The rounded values are written back to the controls before they are copied into
                // the array, so the screen shows exactly what is sent. A result outside the
                // control's Minimum and Maximum makes the Value setter throw
                // ArgumentOutOfRangeException.
                nudTCGDMX1.Value = Math.Round(Math.Abs(mX), 3, MidpointRounding.AwayFromZero);
                nudTCGDMY1.Value = Math.Round(Math.Abs(mY), 3, MidpointRounding.AwayFromZero);
            }
            _projector.Tcgd1Data[8] = (float)nudTCGDMX1.Value;
            _projector.Tcgd1Data[9] = (float)nudTCGDMY1.Value;

            // Same zero-triggered recalculation and rounding as magenta, for yellow.
            if (nudTCGDYX1.Value == 0 || nudTCGDYY1.Value == 0) // will standardise to 3dp for automatic calc as per testing
            {
                decimal yX = nudTCGDYX1.Value;
                decimal yY = nudTCGDYY1.Value;
                TCGDCalculateCMY(nudTCGDRX1.Value, nudTCGDRY1.Value, nudTCGDBX1.Value, nudTCGDBY1.Value, nudTCGDGX1.Value, nudTCGDGY1.Value, nudTCGDWX1.Value, nudTCGDWY1.Value, ref yX, ref yY, TCGDSupportedColours.Yellow);
                nudTCGDYX1.Value = Math.Round(Math.Abs(yX), 3, MidpointRounding.AwayFromZero);
                nudTCGDYY1.Value = Math.Round(Math.Abs(yY), 3, MidpointRounding.AwayFromZero);
            }
            _projector.Tcgd1Data[10] = (float)nudTCGDYX1.Value;
            _projector.Tcgd1Data[11] = (float)nudTCGDYY1.Value;

            // Same zero-triggered recalculation and rounding as magenta, for cyan.
            if (nudTCGDCX1.Value == 0 || nudTCGDCY1.Value == 0) // will standardise to 3dp for automatic calc as per testing
            {
                decimal cX = nudTCGDCX1.Value;
                decimal cY = nudTCGDCY1.Value;
                TCGDCalculateCMY(nudTCGDRX1.Value, nudTCGDRY1.Value, nudTCGDBX1.Value, nudTCGDBY1.Value, nudTCGDGX1.Value, nudTCGDGY1.Value, nudTCGDWX1.Value, nudTCGDWY1.Value, ref cX, ref cY, TCGDSupportedColours.Cyan);
                nudTCGDCX1.Value = Math.Round(Math.Abs(cX), 3, MidpointRounding.AwayFromZero);
                nudTCGDCY1.Value = Math.Round(Math.Abs(cY), 3, MidpointRounding.AwayFromZero);
            }
            _projector.Tcgd1Data[12] = (float)nudTCGDCX1.Value;
            _projector.Tcgd1Data[13] = (float)nudTCGDCY1.Value;

            _projector.BeginWriteParameter(ProjectorCommand.Tcgd1Gx,
                                            ProjectorCommand.Tcgd1Gy,
                                            ProjectorCommand.Tcgd1Rx,
                                            ProjectorCommand.Tcgd1Ry,
                                            ProjectorCommand.Tcgd1Bx,
                                            ProjectorCommand.Tcgd1By,
                                            ProjectorCommand.Tcgd1Wx,
                                            ProjectorCommand.Tcgd1Wy,
                                            ProjectorCommand.Tcgd1Mx,
                                            ProjectorCommand.Tcgd1My,
                                            ProjectorCommand.Tcgd1Yx,
                                            ProjectorCommand.Tcgd1Yy,
                                            ProjectorCommand.Tcgd1Cx,
                                            ProjectorCommand.Tcgd1Cy);
        }

        private void btnResetTCGD1_Click(object sender, EventArgs e)
        {
            // No confirmation is asked before the factory command. The page is then re-read to
            // show the result.
            ExecuteCommand(ProjectorCommand.Tcgd1Factory);
            RefreshTaskPane(taskPaneColorMaxTCGD1);
        }

        private void btnSendTCGD2_Click(object sender, EventArgs e)
        {
            // This mirrors btnSendTCGD1_Click for the second table, with the same slot order,
            // recalculation and rounding, written with the Tcgd2 commands.
            _projector.Tcgd2Data[0] = (float)nudTCGDGX2.Value;
            _projector.Tcgd2Data[1] = (float)nudTCGDGY2.Value;
            _projector.Tcgd2Data[2] = (float)nudTCGDRX2.Value;
            _projector.Tcgd2Data[3] = (float)nudTCGDRY2.Value;
            _projector.Tcgd2Data[4] = (float)nudTCGDBX2.Value;
            _projector.Tcgd2Data[5] = (float)nudTCGDBY2.Value;
            _projector.Tcgd2Data[6] = (float)nudTCGDWX2.Value;
            _projector.Tcgd2Data[7] = (float)nudTCGDWY2.Value;
            if (nudTCGDMX2.Value == 0 || nudTCGDMY2.Value == 0) // will standardise to 3dp for automatic calc as per testing
            {
                decimal mX = nudTCGDMX2.Value;
                decimal mY = nudTCGDMY2.Value;
                TCGDCalculateCMY(nudTCGDRX2.Value, nudTCGDRY2.Value, nudTCGDBX2.Value, nudTCGDBY2.Value, nudTCGDGX2.Value, nudTCGDGY2.Value, nudTCGDWX2.Value, nudTCGDWY2.Value, ref mX, ref mY, TCGDSupportedColours.Magenta);
                nudTCGDMX2.Value = Math.Round(Math.Abs(mX), 3, MidpointRounding.AwayFromZero);
                nudTCGDMY2.Value = Math.Round(Math.Abs(mY), 3, MidpointRounding.AwayFromZero);
            }

            _projector.Tcgd2Data[8] = (float)nudTCGDMX2.Value;
            _projector.Tcgd2Data[9] = (float)nudTCGDMY2.Value;
            if (nudTCGDYX2.Value == 0 || nudTCGDYY2.Value == 0) // will standardise to 3dp for automatic calc as per testing
            {
                decimal yX = nudTCGDYX2.Value;
                decimal yY = nudTCGDYY2.Value;
                TCGDCalculateCMY(nudTCGDRX2.Value, nudTCGDRY2.Value, nudTCGDBX2.Value, nudTCGDBY2.Value, nudTCGDGX2.Value, nudTCGDGY2.Value, nudTCGDWX2.Value, nudTCGDWY2.Value, ref yX, ref yY, TCGDSupportedColours.Yellow);
                nudTCGDYX2.Value = Math.Round(Math.Abs(yX), 3, MidpointRounding.AwayFromZero);
                nudTCGDYY2.Value = Math.Round(Math.Abs(yY), 3, MidpointRounding.AwayFromZero);
            }

            _projector.Tcgd2Data[10] = (float)nudTCGDYX2.Value;
            _projector.Tcgd2Data[11] = (float)nudTCGDYY2.Value;
            if (nudTCGDCX2.Value == 0 || nudTCGDCY2.Value == 0) // will standardise to 3dp for automatic calc as per testing
            {
                decimal cX = nudTCGDCX2.Value;
                decimal cY = nudTCGDCY2.Value;
                TCGDCalculateCMY(nudTCGDRX2.Value, nudTCGDRY2.Value, nudTCGDBX2.Value, nudTCGDBY2.Value, nudTCGDGX2.Value, nudTCGDGY2.Value, nudTCGDWX2.Value, nudTCGDWY2.Value, ref cX, ref cY, TCGDSupportedColours.Cyan);
                nudTCGDCX2.Value = Math.Round(Math.Abs(cX), 3, MidpointRounding.AwayFromZero);
                nudTCGDCY2.Value = Math.Round(Math.Abs(cY), 3, MidpointRounding.AwayFromZero);
            }

            _projector.Tcgd2Data[12] = (float)nudTCGDCX2.Value;
            _projector.Tcgd2Data[13] = (float)nudTCGDCY2.Value;
            _projector.BeginWriteParameter(ProjectorCommand.Tcgd2Gx,
                                            ProjectorCommand.Tcgd2Gy,
                                            ProjectorCommand.Tcgd2Rx,
                                            ProjectorCommand.Tcgd2Ry,
                                            ProjectorCommand.Tcgd2Bx,
                                            ProjectorCommand.Tcgd2By,
                                            ProjectorCommand.Tcgd2Wx,
                                            ProjectorCommand.Tcgd2Wy,
                                            ProjectorCommand.Tcgd2Mx,
                                            ProjectorCommand.Tcgd2My,
                                            ProjectorCommand.Tcgd2Yx,
                                            ProjectorCommand.Tcgd2Yy,
                                            ProjectorCommand.Tcgd2Cx,
                                            ProjectorCommand.Tcgd2Cy);
        }

        private void btnResetTCGD2_Click(object sender, EventArgs e)
        {
            ExecuteCommand(ProjectorCommand.Tcgd2Factory);
            RefreshTaskPane(taskPaneColorMaxTCGD2);
        }

        private void buttonResetDefaults_Clicked(object sender, EventArgs e)
        {
            // The dialog offers Yes, No and Cancel, and only Yes resets.
            if (MessageBox.Show("Proceed to reset projector factory defaults, are you sure?", "Reset Defaults", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk) == DialogResult.Yes)
            {
                // The view is locked with its busy text, interval and time stamp before the reset
                // command is sent.
                _selectedView.BusyText = "Factory reset...";
                _selectedView.Locked = true;
                _selectedView.LockInterval = 300;
                _selectedView.TimeStamp = DateTime.Now;
                _projector.BeginSendCommand(ProjectorCommand.Reset, true, true);

                // This refresh is requested right after the reset is sent, without waiting for it
                // to finish.
                RefreshTaskPane(taskPaneSetup);
            }
        }

        private void buttonResetWarp_Clicked(object sender, EventArgs e)
        {
            // This uses the same lock pattern as the factory reset, with an interval of 7. The UI
            // is updated from the reset values before the page is re-read.
            _selectedView.BusyText = "Warp reset...";
            _selectedView.Locked = true;
            _selectedView.TimeStamp = DateTime.Now;
            _selectedView.LockInterval = 7;
            ResetWarpSettings(true);
            UpdateTaskPaneUI(CommandCategory.Warp);
            RefreshTaskPane(taskPaneWarp);
        }

        private void buttonBlankingReset_Clicked(object sender, EventArgs e)
        {
            _selectedView.BusyText = "Blanking reset...";
            _selectedView.Locked = true;
            _selectedView.LockInterval = 5;
            _selectedView.TimeStamp = DateTime.Now;
            ResetBlankingSettings();

            RefreshTaskPane(taskPaneBlanking);
        }

        private void buttonInputReSync_Clicked(object sender, EventArgs e)
        {
            ExecuteCommand(ProjectorCommand.INPUT_RESYNC);
        }

        private void buttonEBAllDecrement_Clicked(object sender, EventArgs e)
        {
            // The three local values are stepped by one to mirror the "-" sent to the projector,
            // instead of re-reading the page as buttonEdgeBlendBluDecAll_Click does.
            _projector.SendCommand(ProjectorCommand.EdgeBlendAll, "-");
            paramEBBLURed.Value--; paramEBBLUGreen.Value--; paramEBBLUBlue.Value--;
            UpdateTaskPaneUI(CommandCategory.EdgeBlend);
        }

        private void buttonEBAllIncrement_Clicked(object sender, EventArgs e)
        {
            // The three local values are stepped by one to mirror the "+" sent to the projector,
            // with no re-read of the page.
            _projector.SendCommand(ProjectorCommand.EdgeBlendAll, "+");
            paramEBBLURed.Value++; paramEBBLUGreen.Value++; paramEBBLUBlue.Value++;
            UpdateTaskPaneUI(CommandCategory.EdgeBlend);
        }

        private void buttonEBReset_Clicked(object sender, EventArgs e)
        {
            _selectedView.BusyText = "EdgeBlend reset...";
            _selectedView.Locked = true;
            _selectedView.LockInterval = 6;
            _selectedView.TimeStamp = DateTime.Now;
            ResetEdgeBlendSettings();
            UpdateTaskPaneUI(CommandCategory.EdgeBlend);

            RefreshTaskPane(taskPaneEB);
        }

        private void buttonRecallPreset_Clicked(object sender, EventArgs e)
        {
            // The preset is stored on the projector object before MemoryRecall is written,
            // following the same set-then-write order as the other parameter writes.
            _projector.RecallPreset = (MemoryPreset)paramMemoryPreset.Value;
            _projector.BeginWriteParameter(ProjectorCommand.MemoryRecall);
        }

        private void buttonSavePreset_Clicked(object sender, EventArgs e)
        {
            _projector.BeginWriteParameter(ProjectorCommand.MemorySave);
        }

        private void buttonLensSave_Click(object sender, EventArgs e)
        {
            // The cast truncates toward zero, so a value of 2.9 selects slot 2. Recall and clear
            // read the slot the same way.
            Int32 index = (Int32)nudLensMemory.Value;
            _projector.BeginSendCommand(ProjectorCommand.LensSaveMemory, index);
        }

        private void buttonLensRecall_Click(object sender, EventArgs e)
        {
            Int32 index = (Int32)nudLensMemory.Value;
            _projector.BeginSendCommand(ProjectorCommand.LensRecallMemory, index, true, false);
        }

        private void buttonLensClear_Click(object sender, EventArgs e)
        {
            Int32 index = (Int32)nudLensMemory.Value;
            _projector.BeginSendCommand(ProjectorCommand.LensClearMemory, index);
        }

        private void buttonResetDigitalZoom_Click(object sender, EventArgs e)
        {
            // Each reset here is followed by a re-read of its page so the controls show the
            // projector's new values.
            _projector.BeginSendCommand(ProjectorCommand.DigitalZoomReset);
            RefreshTaskPane(taskPaneGeometry);
        }

        private void buttonResetNoiseReduction_Clicked(object sender, EventArgs e)
        {
            _projector.BeginSendCommand(ProjectorCommand.NoiseReductionReset);
            RefreshTaskPane(taskPaneVideoFilters);
        }

        private void buttonInfraredReset_Clicked(object sender, EventArgs e)
        {
            _projector.BeginSendCommand(ProjectorCommand.InfraredReset);
            RefreshTaskPane(taskPaneIR);
        }

        private void buttonPIPSwap_Clicked(object sender, EventArgs e)
        {
            _projector.BeginSendCommand(ProjectorCommand.PipSwap);
        }

        private void buttonResetManualColorMatch_Clicked(object sender, EventArgs e)
        {
            _projector.BeginSendCommand(ProjectorCommand.ColorMatchReset);
            RefreshTaskPane(taskPaneManualColorMatching);
        }

        private void buttonEdgeBlendBluIncAll_Click(object sender, EventArgs e)
        {
            // This sends a single increment to the projector and re-reads the page, unlike
            // buttonEBAllIncrement_Clicked, which adjusts local values.
            _projector.BeginSendCommand(ProjectorCommand.EdgeBlendIncAll);
            RefreshTaskPane(taskPaneEB);
        }

        private void buttonEdgeBlendBluDecAll_Click(object sender, EventArgs e)
        {
            _projector.BeginSendCommand(ProjectorCommand.EdgeBlendDecAll);
            RefreshTaskPane(taskPaneEB);
        }

        private void buttonLiftsGainsReset_Clicked(object sender, EventArgs e)
        {
            _projector.BeginSendCommand(ProjectorCommand.LIFTS_GAINS_RESET);
            RefreshTaskPane(taskPaneLiftsAndGains);
        }
        #endregion


    }
}
