/*
 * Implements the projector settings panel: each settings group has an Init method that routes
 * control changes to shared handlers, and button handlers turn clicks into projector commands sent
 * either synchronously (SendCommand) or through BeginSendCommand. The state kept across calls is
 * the selected category, the selected projector view and the application settings, and most
 * handlers read all three. The view changes only through the ITasksControl setters, and a change
 * of video board or software version rereads the Geometry settings only while that category is
 * showing. Color-space presets fill twelve matrix fields locally, and nothing reaches the
 * projector until Apply copies them into the projector's matrix and writes it.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Windows.Forms.Design.Behavior;
using System.Threading;

using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.SatelliteInsightHead
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region Component Designer

        /// <summary>
        /// Routes every color tuning control to the shared Parameter_ValueChanged handler and gives
        /// the gamut selector its key/value list as the combo box data source.
        /// </summary>
        private void InitColorControl()
        {
            paramGamutTable.ValueChanged += Parameter_ValueChanged;
            paramGamutTable.ComboBoxDataSource = GamutKV;

            paramRedGain.ValueChanged += Parameter_ValueChanged;
            paramGreenGain.ValueChanged += Parameter_ValueChanged;
            paramBlueGain.ValueChanged += Parameter_ValueChanged;

            paramColorBlueGain.ValueChanged += Parameter_ValueChanged;
            paramColorBlueHue.ValueChanged += Parameter_ValueChanged;
            paramColorBlueSaturation.ValueChanged += Parameter_ValueChanged;

            paramColorCyanGain.ValueChanged += Parameter_ValueChanged;
            paramColorCyanHue.ValueChanged += Parameter_ValueChanged;
            paramColorCyanSaturation.ValueChanged += Parameter_ValueChanged;

            paramColorGreenGain.ValueChanged += Parameter_ValueChanged;
            paramColorGreenHue.ValueChanged += Parameter_ValueChanged;
            paramColorGreenSaturation.ValueChanged += Parameter_ValueChanged;

            paramColorMagentaGain.ValueChanged += Parameter_ValueChanged;
            paramColorMagentaHue.ValueChanged += Parameter_ValueChanged;
            paramColorMagentaSaturation.ValueChanged += Parameter_ValueChanged;

            paramColorRedGain.ValueChanged += Parameter_ValueChanged;
            paramColorRedHue.ValueChanged += Parameter_ValueChanged;
            paramColorRedSaturation.ValueChanged += Parameter_ValueChanged;

            paramColorYellowGain.ValueChanged += Parameter_ValueChanged;
            paramColorYellowHue.ValueChanged += Parameter_ValueChanged;
            paramColorYellowSaturation.ValueChanged += Parameter_ValueChanged;

            paramColorWBBlue.ValueChanged += Parameter_ValueChanged;
            paramColorWBGreen.ValueChanged += Parameter_ValueChanged;
            paramColorWBRed.ValueChanged += Parameter_ValueChanged;
        }

        /// <summary>
        /// Blanking coordinates, the scaler switch and the scaler coordinates all report changes
        /// through the shared handler.
        /// </summary>
        private void InitGeometryControl()
        {
            paramBlankingCoords.ValueChanged += Parameter_ValueChanged;
            paramScalerEnabled.ValueChanged += Parameter_ValueChanged;
            paramScalerCoords.ValueChanged += Parameter_ValueChanged;
        }

        /// <summary>
        /// Wires every 3D sync control (enable, format, frame rate, dark time, sync offset, sync
        /// in/out enable and polarity, source dominance) to the shared change handler.
        /// </summary>
        private void Init3DControl()
        {
            param3DEnable.ValueChanged += Parameter_ValueChanged;
            param3DFormat.ValueChanged += Parameter_ValueChanged;
            param3DFrameRate.ValueChanged += Parameter_ValueChanged;
            param3DDarktime.ValueChanged += Parameter_ValueChanged;
            param3DSyncOffset.ValueChanged += Parameter_ValueChanged;
            param3DSyncOutEnable.ValueChanged += Parameter_ValueChanged;
            param3DSyncOutPolarity.ValueChanged += Parameter_ValueChanged;
            param3DSyncInEnable.ValueChanged += Parameter_ValueChanged;
            param3DSyncInPolarity.ValueChanged += Parameter_ValueChanged;
            param3DSourceDominance.ValueChanged += Parameter_ValueChanged;
        }

        private void InitLaserControl()
        {
            paramLaserPower.ValueChanged += Parameter_ValueChanged;
            paramLaserMode.ValueChanged += Parameter_ValueChanged;
        }

        private void InitSetupControl()
        {
            paramSetupOrientation.ValueChanged += Parameter_ValueChanged;
            paramHighAltitude.ValueChanged += Parameter_ValueChanged;
            paramInfraredEnable.ValueChanged += Parameter_ValueChanged;
            paramIRAddress.ValueChanged += Parameter_ValueChanged;
            paramPower.ValueChanged += Parameter_ValueChanged;
            paramShutter.ValueChanged += Parameter_ValueChanged;
        }

        /// <summary>
        /// DHCP is the one network control with its own handler, ParamLanDHCP_ValueChanged; the
        /// address, subnet, gateway, DNS, MAC and AMX fields share the common handler.
        /// </summary>
        private void InitNetworkSetup()
        {
            paramLanDHCP.ValueChanged += ParamLanDHCP_ValueChanged;
            paramLanIP.ValueChanged += Parameter_ValueChanged;
            paramLanSubnet.ValueChanged += Parameter_ValueChanged;
            paramLanGateway.ValueChanged += Parameter_ValueChanged;
            paramLanDNS.ValueChanged += Parameter_ValueChanged;
            paramLanMac.ValueChanged += Parameter_ValueChanged;
            paramLanAmxControl.ValueChanged += Parameter_ValueChanged;
        }

        private void InitOSDSetup()
        {
            paramOSDLanguage.ValueChanged += Parameter_ValueChanged;
            paramOSDMenuPos.ValueChanged += Parameter_ValueChanged;
            paramOSDTransparency.ValueChanged += Parameter_ValueChanged;
            paramOSDTimer.ValueChanged += Parameter_ValueChanged;
        }

        private void InitInfoSetup()
        {
            paramProjectorName.ValueChanged += Parameter_ValueChanged;
            paramVideoBoardId.ValueChanged += Parameter_ValueChanged;
            paramVideoSoftwareVersion.ValueChanged += Parameter_ValueChanged;
        }
        #endregion

        #region Event Handling

        /// <summary>
        /// Only acts when Geometry is the selected category; in any other category the change is
        /// ignored and the geometry settings are read whenever that pane is next shown.
        /// </summary>
        private void _selectedProjector_VideoSoftwareVersionChanged()
        {
            // update geometry controls to reflect change in software revision that happened after connecting with the projector

            if (_selectedcategory == CommandCategory.Geometry)
            {
                // The state object carries the category and the current view so the shared read
                // callback knows what the reply belongs to; the third argument is left null.
                AsyncStateData state = new AsyncStateData(CommandCategory.Geometry, _selectedView, null);
                _selectedProjector.RefreshCategorySettings(CommandCategory.Geometry, Projector_ReadCategoryAsyncCallback, state);
            }
        }

        /// <summary>
        /// Same rule as the software version handler: the Geometry settings are reread only if that
        /// pane is the one on screen.
        /// </summary>
        private void _selectedProjector_VideoBoardIdChanged()
        {
            // update geometry controls to reflect change in video board value that happened after connecting with the projector

            if (_selectedcategory == CommandCategory.Geometry)
            {
                AsyncStateData state = new AsyncStateData(CommandCategory.Geometry, _selectedView, null);
                _selectedProjector.RefreshCategorySettings(CommandCategory.Geometry, Projector_ReadCategoryAsyncCallback, state);
            }
        }

        #endregion  

        #region ITasksControl Members

        /// <summary>
        /// Write-only; the nudge and calibration handlers dereference _appSettings, so this must be
        /// set before those buttons are used.
        /// </summary>
        [Browsable(false)]
        public IAppSettings ApplicationSettings
        {
            set { _appSettings = value; }
        }

        [Browsable(false)]
        public Control HostControl
        {
            get { return this; }
        }

        [Browsable(false)]
        public CommandCategory SelectedCategory
        {
            get { return _selectedcategory; }

            // Assigning the category that is already selected does nothing, so SelectTaskPane runs
            // only on a real change.
            set
            {
                if (value != _selectedcategory)
                {
                    _selectedcategory = value;

                    SelectTaskPane(_selectedcategory);
                }
            }
        }

        [Browsable(false)]
        public Panel SelectedTaskPane
        {
            get { return panelGroupContainer.SelectedPanel; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ProjectorViewElement SelectedView
        {
            get { return _selectedView; }

            // This setter does not assign _selectedView itself; a different view is handed to
            // SelectTaskView, and setting the same view is a no-op.
            set
            {
                if (value != _selectedView)
                {
                    SelectTaskView(value);
                }
            }
        }

        #endregion

        /// <summary>
        /// The view is marked busy and locked, with its TimeStamp set to now, before the reset
        /// command is sent; after the send call the blanking pane is refreshed.
        /// </summary>
        private void buttonBlankingReset_Clicked(object sender, EventArgs e)
        {
            _selectedView.BusyText = "Blanking reset...";
            _selectedView.Locked = true;
            _selectedView.LockInterval = 5;
            _selectedView.TimeStamp = DateTime.Now;

            ResetBlankingSettings();

            RefreshTaskPane(taskPaneBlanking);
        }

        internal void ResetBlankingSettings()
        {
            ExecuteCommand(ProjectorCommand.BlankingReset);
        }

        /// <summary>
        /// Resends the command about every 100 ms for as long as the left mouse button stays down;
        /// for example, holding the button for one second sends roughly ten commands, plus however
        /// long each send takes. Capturing the mouse keeps button events coming to this control
        /// even if the pointer leaves it, and Application.DoEvents keeps the UI pumping messages so
        /// the loop can see the button being released.
        /// </summary>
        internal void ExecuteMouseCommand(ProjectorCommand command)
        {
            // (may issue several commands in a row)
            this.Capture = true;
            try
            {
                while (MouseButtons.HasFlag(MouseButtons.Left))
                {
                    _selectedProjector.SendCommand(command);
                    Application.DoEvents();
                    Thread.Sleep(100);
                }
            }
            finally
            {
                this.Capture = false;
            }
        }

        /// <summary>
        /// Any exception from BeginSendCommand is reported to the user in a message box. The wait
        /// cursor shows only while that call runs, and the finally block always restores the
        /// default cursor.
        /// </summary>
        internal void ExecuteCommand(ProjectorCommand command)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                _selectedProjector.BeginSendCommand(command);
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(ex.Message, "Projector command", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally { Cursor.Current = Cursors.Default; }
        }

        #region Placement Events

        /// <summary>
        /// Stop goes out through the blocking SendCommand, not the Begin variant.
        /// </summary>
        private void buttonLensMoveStop_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        private void buttonLensLeft_MouseUp(object sender, MouseEventArgs e)
        {
        }

        private void buttonLensRight_MouseUp(object sender, MouseEventArgs e)
        {
        }

        private void buttonZoomIn_MouseUp(object sender, MouseEventArgs e)
        {
        }

        private void buttonZoomOut_MouseUp(object sender, MouseEventArgs e)
        {
        }

        private void buttonFocusNear_MouseUp(object sender, MouseEventArgs e)
        {
        }

        private void buttonFocusFar_MouseUp(object sender, MouseEventArgs e)
        {
        }

        private void buttonLensUp_MouseUp(object sender, MouseEventArgs e)
        {
        }

        private void buttonLensDown_MouseUp(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Each nudge sends the step size taken from the application settings, so changing
        /// LensNudgeSize changes how far every nudge moves.
        /// </summary>
        private void buttonNudgeLeft_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.NudgeLeft, _appSettings.LensNudgeSize);
        }

        private void buttonNudgeRight_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.NudgeRight, _appSettings.LensNudgeSize);
        }

        private void buttonNudgeUp_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.NudgeUp, _appSettings.LensNudgeSize);
        }

        private void buttonNudgeDown_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.NudgeDown, _appSettings.LensNudgeSize);
        }
        #endregion

        #region Calibration Events

        /// <summary>
        /// The zoom calibration flag and the centre flag are checked separately. Both can fire,
        /// zoom first and then centre, and each goes out as its own BeginSendCommand; if both flags
        /// are false, nothing is sent.
        /// </summary>
        private void buttonLensCalibrateZoom_Click(object sender, EventArgs e)
        {
            if (_appSettings.LensCalibrateZoom)
            {
                _selectedProjector.BeginSendCommand(ProjectorCommand.CalibrateZoom);
            }
            if (_appSettings.LensCalibrateCentre)
            {
                _selectedProjector.BeginSendCommand(ProjectorCommand.LensCenter);
            }
        }

        /// <summary>
        /// Same pattern as zoom calibration: focus calibration if enabled, then lens centre if
        /// enabled, and nothing if neither flag is set.
        /// </summary>
        private void buttonLensCalibrateFocus_Click(object sender, EventArgs e)
        {
            if (_appSettings.LensCalibrateFocus)
            {
                _selectedProjector.BeginSendCommand(ProjectorCommand.CalibrateFocus);
            }
            if (_appSettings.LensCalibrateCentre)
            {
                _selectedProjector.BeginSendCommand(ProjectorCommand.LensCenter);
            }
        }
        #endregion

        private void paramButtonMCGDFactoryReset_Clicked(object sender, EventArgs e)
        {
            // Only Yes proceeds; No and Cancel both leave the projector and the view untouched.
            if (MessageBox.Show("Proceed to reset MCDG factory defaults, are you sure?",
                "Reset MCDG", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk) == DialogResult.Yes)
            {
                _selectedView.BusyText = "MCDG Factory Reset...";
                _selectedView.Locked = true;
                _selectedView.LockInterval = 300;
                _selectedView.TimeStamp = DateTime.Now;

                // In the ColorMax category the visible panel is disabled for the reset, and
                // nothing in this method enables it again.
                if (_selectedcategory == CommandCategory.ColorMax)
                    panelGroupContainer.SelectedPanel.Enabled = false;
                _selectedProjector.BeginSendCommand(ProjectorCommand.MCGDFactory, true, true);
            }
        }

        #region Color user control handling

        /// <summary>
        /// The IsHandleCreated guard skips index changes raised before the combo box has a window
        /// handle. Indexes 0 and 1 keep the current matrix values and leave them editable. Indexes
        /// 2 to 5 load a fixed preset and lock the matrix table, and any other index, such as -1
        /// for no selection, changes nothing.
        /// </summary>
        private void cboCSPresets_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboCSPresets.IsHandleCreated)
            {
                switch (cboCSPresets.SelectedIndex)
                {
                    case 0: //custom values
                        tableLayoutCSCMatrix.Enabled = true;
                        break;
                    case 1:
                        tableLayoutCSCMatrix.Enabled = true;
                        break;
                    case 2:
                        LoadCSPreset(_cspreset1);
                        tableLayoutCSCMatrix.Enabled = false;
                        break;
                    case 3:
                        LoadCSPreset(_cspreset2);
                        tableLayoutCSCMatrix.Enabled = false;
                        break;
                    case 4:
                        LoadCSPreset(_cspreset3);
                        tableLayoutCSCMatrix.Enabled = false;
                        break;
                    case 5:
                        LoadCSPreset(_cspreset4);
                        tableLayoutCSCMatrix.Enabled = false;
                        break;
                }
            }
        }

        /// <summary>
        /// The array must hold at least twelve values: indexes 0 to 8 go to nudCSC1 to nudCSC9, and
        /// 9, 10 and 11 go to nudCSy, nudCSCb and nudCSCr. Only the controls are updated here; the
        /// projector is sent nothing until Apply is pressed.
        /// </summary>
        internal void LoadCSPreset(float[] csMatrix)
        {
            nudCSC1.Value = (decimal)csMatrix[0];
            nudCSC2.Value = (decimal)csMatrix[1];
            nudCSC3.Value = (decimal)csMatrix[2];
            nudCSC4.Value = (decimal)csMatrix[3];
            nudCSC5.Value = (decimal)csMatrix[4];
            nudCSC6.Value = (decimal)csMatrix[5];
            nudCSC7.Value = (decimal)csMatrix[6];
            nudCSC8.Value = (decimal)csMatrix[7];
            nudCSC9.Value = (decimal)csMatrix[8];
            nudCSy.Value = (decimal)csMatrix[9];
            nudCSCb.Value = (decimal)csMatrix[10];
            nudCSCr.Value = (decimal)csMatrix[11];
        }

        /// <summary>
        /// Copies the twelve fields into the projector's CSCMatrix in the same index order
        /// LoadCSPreset reads them, then writes the whole matrix with a single parameter write.
        /// </summary>
        private void buttonApplyCSC_Click(object sender, EventArgs e)
        {
            _selectedProjector.CSCMatrix[0] = (float)nudCSC1.Value; _selectedProjector.CSCMatrix[1] = (float)nudCSC2.Value; _selectedProjector.CSCMatrix[2] = (float)nudCSC3.Value; _selectedProjector.CSCMatrix[3] = (float)nudCSC4.Value;
            _selectedProjector.CSCMatrix[4] = (float)nudCSC5.Value; _selectedProjector.CSCMatrix[5] = (float)nudCSC6.Value; _selectedProjector.CSCMatrix[6] = (float)nudCSC7.Value; _selectedProjector.CSCMatrix[7] = (float)nudCSC8.Value;
            _selectedProjector.CSCMatrix[8] = (float)nudCSC9.Value; _selectedProjector.CSCMatrix[9] = (float)nudCSy.Value; _selectedProjector.CSCMatrix[10] = (float)nudCSCb.Value; _selectedProjector.CSCMatrix[11] = (float)nudCSCr.Value;

            _selectedProjector.BeginWriteParameter(ProjectorCommand.CSCMatrix);
        }
        #endregion

        private void paramScalerEnabled_ValueChanged(object sender, EventArgs e)
        {
            // see also SelectTaskView method 
            UpdateGeometryConfigTaskPaneUI();
        }

        /// <summary>
        /// Scaler coordinates are editable only while the scaler switch is on, where
        /// UpdateSystemConfigTaskPaneUI found the scaler supported for this firmware and board.
        /// </summary>
        internal void UpdateGeometryConfigTaskPaneUI()
        {
            paramScalerCoords.Enabled = _scalerSupported && paramScalerEnabled.Value;
        }

        private bool _scalerSupported = false;

        /// <summary>
        /// The IR address can be edited only while infrared control is enabled.
        /// </summary>
        internal void UpdateSetupTaskPaneUI()
        {
            paramIRAddress.Enabled = paramInfraredEnable.Value;
        }

        /// <summary>
        /// The scaler controls are enabled when the video software version is at least 30 or the
        /// board id sorts at or after "D" under string comparison. For example, version 29 on board
        /// "C" disables them, while version 29 on board "E" or version 30 on board "A" enables
        /// them. This method also sets paramScalerCoords.Enabled, so it and
        /// UpdateGeometryConfigTaskPaneUI overwrite each other's result, and whichever runs last
        /// decides.
        /// </summary>
        internal void UpdateSystemConfigTaskPaneUI()
        {
            Decimal scverion = _selectedProjector.GetVideoSoftwareVersion();
            String boardid = _selectedProjector.GetVideoBoardId();

            paramScalerEnabled.Enabled = _scalerSupported = (scverion >= 30 || boardid.CompareTo("D") >= 0);
            paramScalerCoords.Enabled = (scverion >= 30 || boardid.CompareTo("D") >= 0);
        }

        /// <summary>
        /// Resync goes through ExecuteCommand, so it shows the wait cursor and any send exception
        /// is reported to the user.
        /// </summary>
        private void buttonInputReSync_Clicked(object sender, EventArgs e)
        {
            ExecuteCommand(ProjectorCommand.Resync);
        }

    }
}
