/*
 * Event handlers for a projector control panel: asynchronous read callbacks, links that switch
 * between task panes, and buttons that send settings or commands. Read completions arrive on a
 * worker callback and are passed through ThreadSafeCallback to an On...Completed method. That
 * method ends the read and redraws the task pane only if the view that started it is still
 * _selectedView. Link handlers call DisplayTaskPane, and sub-page links first record the parent
 * pane in _previousTaskPane. Button handlers copy control values into the shared _projector object
 * before starting a write or command; resets also lock _selectedView or refresh a pane.
 */
using DRATEREX.Controls;
using DRATEREX.Tools;
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Net;

namespace DRATEREX.Projector.Model.Titan47000WU {
    public partial class TasksControl : UserControl, ITasksControl {
        private bool warpTaskPaneLoaded = false;

        #region " User-Controls "

        /// <summary>
        /// Maps the main input selector's index to its label, with seven entries numbered 0 to 6.
        /// The numbering is local to this list: index 4 here is DisplayPort.
        /// </summary>
        internal List<KeyValuePair<int, string>> InputSources = new List<KeyValuePair<int, string>> { new KeyValuePair<int, string>(0, "HDMI 1"), new KeyValuePair<int, string>(1, "HDMI 2"), new KeyValuePair<int, string>(2, "HDMI 3"), new KeyValuePair<int, string>(3, "HDMI 4"), new KeyValuePair<int, string>(4, "DisplayPort"), new KeyValuePair<int, string>(5, "HDBaseT"), new KeyValuePair<int, string>(6, "3G-SDI") };
        /// <summary>
        /// The picture-in-picture list has only five entries and is renumbered from 0, so the same
        /// index means a different source than in InputSources. For example, index 2 is DisplayPort
        /// here but HDMI 3 in InputSources, so the two lists must not be swapped.
        /// </summary>
        internal List<KeyValuePair<int, string>> PipSources = new List<KeyValuePair<int, string>> { new KeyValuePair<int, string>(0, "HDMI 1"), new KeyValuePair<int, string>(1, "HDMI 2"), new KeyValuePair<int, string>(2, "DisplayPort"), new KeyValuePair<int, string>(3, "HDBaseT"), new KeyValuePair<int, string>(4, "3G-SDI") };
        /// <summary>
        /// Holds designer-created components that need disposing; Dispose releases them when
        /// disposing is true.
        /// </summary>
        private IContainer components = null;
        #endregion

        #region " Constructors "
        /// <summary>
        /// InitializeComponent must run first so the child controls exist before
        /// BindParameterControls walks them. Binding and InitializeControl are skipped when
        /// DesignMode reports true, so the designer does not run projector setup.
        /// </summary>
        public TasksControl() {
            this.InitializeComponent();
            if (!this.DesignMode) {
                this.BindParameterControls(this);
                this.InitializeControl();
            }
        }
        /// <summary>
        /// Frees the components container only on an explicit dispose, not during finalization,
        /// then lets the base class release the control's handle.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #region " Event Handlers ... "
        #region " Projector "
        // Completed event handler for start retrieving projector model summary
        // Inovke the same method on the form to mark the end of the asynchronous operation called earlier.
        void Projector_ReadCategoryAsyncCallback(IAsyncResult asyncResult) {
            // The delegate argument ensures the end async callback execution on thread's thread.
            this.ThreadSafeCallback(new AsyncCallback(OnProjectorReadCategoryCompleted), new object[] { asyncResult });
        }
        // Always invoked on the control thread using the delegate. So it's always thread-safe to access UI elements.
        void OnProjectorReadCategoryCompleted(IAsyncResult asyncResult) {
            // The async state is expected to be the AsyncStateData given when the read began; it
            // carries the view, the category and the task pane that asked for the read.
            AsyncStateData data = asyncResult.AsyncState as AsyncStateData;
            var prj = data.ViewElement.Projector;
            // Completes the read paired with asyncResult; the UI steps below run only after it
            // returns.
            prj.EndReadCategorySettings(asyncResult);
            // For a single category the view's Busy flag is cleared and the pane's Enabled state
            // is recomputed. For CommandCategory.All, Busy and Enabled are left untouched and only
            // the display is redrawn.
            if (data.Category != CommandCategory.All) {
                data.ViewElement.Busy = false;

                // Busy is cleared even when the user has moved to another view. The panes are
                // redrawn only if the view that made the request is still selected, so stale
                // results do not overwrite another projector's values.
                if (data.ViewElement == _selectedView) {
                    this.DisplayTaskPaneParameters(data.Category);
                    this.UpdateTaskPaneUI(data.Category);
                    // Enables the panel only if the pane that requested the read is still the
                    // visible one. A read for a pane the user has already left does not change the
                    // current panel.
                    if (data.TaskPane == this.panelGroupContainer.SelectedPanel)
                        this.panelGroupContainer.SelectedPanel.Enabled = this.IsTaskPaneEnabled(data.Category);
                }
            } else {
                // A full read redraws the selected view's panes but does not touch Busy or the
                // panel's Enabled state.
                if (data.ViewElement == _selectedView) {
                    this.DisplayTaskPaneParameters(data.Category);
                    this.UpdateTaskPaneUI(data.Category);
                }
            }
        }
        // Completed event handler for start retrieving projector model summary
        // Inovke the same method on the form to mark the end of the asynchronous operation called earlier.
        void Projector_ReadParameterAsyncCallback(IAsyncResult asyncResult) {
            // The delegate argument ensures the end async callback execution on thread's thread.
            this.ThreadSafeCallback(new AsyncCallback(OnProjectorReadParameterCompleted), new object[] { asyncResult });
        }
        // Always invoked on the control thread using the delegate. So it's always thread-safe to access UI elements.
        void OnProjectorReadParameterCompleted(IAsyncResult asyncResult) {
            // Unlike the category callback, this does not clear Busy.
            AsyncStateData data = asyncResult.AsyncState as AsyncStateData;
            // Like the category callback, this expects AsyncStateData as the state and ends the
            // read before touching the UI.
            var prj = data.ViewElement.Projector;
            prj.EndReadParameter(asyncResult);
            // A single parameter read redraws the panes only for the view that is still selected;
            // it does not call UpdateTaskPaneUI.
            if (data.ViewElement == _selectedView)
                this.DisplayTaskPaneParameters(data.Category);
        }
        #endregion
        #region " Links "
        //Setup Tab
        private void linkSetupVGA_Clicked(object sender, EventArgs e) {
            // The parent pane is recorded before switching, so that pane is where the user goes
            // back to from the VGA setup page.
            _previousTaskPane = taskPaneSetup;
            this.DisplayTaskPane(taskPaneVGASetup);
        }
        /// <summary>
        /// Opens network setup as a sub-page of the Setup pane.
        /// </summary>
        private void linkSetupNetwork_Clicked(object sender, EventArgs e) {
            _previousTaskPane = taskPaneSetup;
            this.DisplayTaskPane(taskPaneNetworkSetup);
        }
        /// <summary>
        /// The OSD page is entered from Setup, which is recorded as the page to return to.
        /// </summary>
        private void linkSetupOSD_Clicked(object sender, EventArgs e) {
            _previousTaskPane = taskPaneSetup;
            this.DisplayTaskPane(taskPaneOSD);
        }
        /// <summary>
        /// Same pattern for memory presets reached from Setup. linkMemoryPresets_Clicked opens the
        /// same pane without setting _previousTaskPane.
        /// </summary>
        private void linkSetupMemoryPresets_Clicked(object sender, EventArgs e) {
            _previousTaskPane = taskPaneSetup;
            this.DisplayTaskPane(taskPanePresets);
        }
        //Input Tab
        private void linkInputVGASetup_Clicked(object sender, EventArgs e) {
            // The VGA setup pane can be reached from Setup, Input or Image. Whichever link is used
            // sets _previousTaskPane to its own parent.
            _previousTaskPane = taskPaneInput;
            this.DisplayTaskPane(taskPaneVGASetup);
        }
        //Side Menu
        private void linkInput_Clicked(object sender, EventArgs e) {
            this.DisplayTaskPane(taskPaneInput);
        }
        private void linkLens_Clicked(object sender, EventArgs e) {
            this.DisplayTaskPane(taskPaneLens);
        }
        private void linkImage_Clicked(object sender, EventArgs e) {
            this.DisplayTaskPane(taskPaneImage);
        }
        private void linkColor_Clicked(object sender, EventArgs e) {
            this.DisplayTaskPane(taskPaneColor);
        }
        /// <summary>
        /// Opens the ColorMax pane directly. linkColorColorMax_Clicked opens the same pane but also
        /// records Color as its parent.
        /// </summary>
        private void linkColorMax_Clicked(object sender, EventArgs e) {
            this.DisplayTaskPane(taskPaneColorMax);
        }
        private void linkColorColorMax_Clicked(object sender, EventArgs e) {
            _previousTaskPane = taskPaneColor;
            this.DisplayTaskPane(taskPaneColorMax);
        }
        /// <summary>
        /// Top-level geometry pane; its sub-pages (warp, size and position, blanking) set it as
        /// their parent.
        /// </summary>
        private void linkGeometry_Clicked(object sender, EventArgs e) {
            this.DisplayTaskPane(taskPaneGeometry);
        }
        private void linkSizePosition_Clicked(object sender, EventArgs e) {
            this.DisplayTaskPane(taskPaneSizePos);
        }
        /// <summary>
        /// Opens warp directly, unlike linkGeometryWarp_Clicked, which also records Geometry as the
        /// parent.
        /// </summary>
        private void linkWarpMode_Clicked(object sender, EventArgs e) {
            this.DisplayTaskPane(taskPaneWarp);
        }
        private void linkVideoFilters_Clicked(object sender, EventArgs e) {
            this.DisplayTaskPane(taskPaneVideoFilters);
        }
        private void linkEdgeBlend_Clicked(object sender, EventArgs e) {
            this.DisplayTaskPane(taskPaneEB);
        }
        private void linkLamps_Clicked(object sender, EventArgs e) {
            this.DisplayTaskPane(taskPaneLaser);
        }
        private void linkInformation_Clicked(object sender, EventArgs e) {
            this.DisplayTaskPane(taskPaneInformation);
        }
        //SIDE LINKS
        private void linkVGASetup_Clicked(object sender, EventArgs e) {
            this.DisplayTaskPane(taskPaneVGASetup);
        }
        private void linkNetworkSetup_Clicked(object sender, EventArgs e) {
            this.DisplayTaskPane(taskPaneNetworkSetup);
        }
        private void linkSysSetup_Clicked(object sender, EventArgs e) {
            this.DisplayTaskPane(taskPaneSetup);
        }
        /// <summary>
        /// Warp reached from Geometry; Geometry is stored as the pane to return to.
        /// </summary>
        private void linkGeometryWarp_Clicked(object sender, EventArgs e) {
            _previousTaskPane = taskPaneGeometry;
            this.DisplayTaskPane(taskPaneWarp);
        }
        private void link3DSettings_Clicked(object sender, EventArgs e) {
            this.DisplayTaskPane(taskPane3D);
        }
        private void linkImageVideoFilters_Clicked(object sender, EventArgs e) {
            _previousTaskPane = taskPaneImage;
            this.DisplayTaskPane(taskPaneVideoFilters);
        }
        /// <summary>
        /// VGA setup reached from Image; compare the Setup and Input variants above.
        /// </summary>
        private void linkImageVGASetup_Clicked(object sender, EventArgs e) {
            _previousTaskPane = taskPaneImage;
            this.DisplayTaskPane(taskPaneVGASetup);
        }
        /// <summary>
        /// Size and position from Geometry. linkSizeAndPosition_Clicked opens the same pane with
        /// Image as the parent instead.
        /// </summary>
        private void linkGeometrySizePos_Clicked(object sender, EventArgs e) {
            _previousTaskPane = taskPaneGeometry;
            this.DisplayTaskPane(taskPaneSizePos);
        }
        private void linkGeometryBlanking_Clicked(object sender, EventArgs e) {
            _previousTaskPane = taskPaneGeometry;
            this.DisplayTaskPane(taskPaneBlanking);
        }
        private void linkMemoryPresets_Clicked(object sender, EventArgs e) {
            this.DisplayTaskPane(taskPanePresets);
        }
        private void linkSetupInfrared_Clicked(object sender, EventArgs e) {
            _previousTaskPane = taskPaneSetup;
            this.DisplayTaskPane(taskPaneIR);
        }
        private void linkPIPMode_Clicked(object sender, EventArgs e) {
            this.DisplayTaskPane(taskPanePIP);
        }
        /// <summary>
        /// Each of the three information sub-pages records Information as its parent.
        /// </summary>
        private void linkSystemInformation_Clicked(object sender, EventArgs e) {
            _previousTaskPane = taskPaneInformation;
            this.DisplayTaskPane(taskPaneSystemInformation);
        }
        private void linkThermalInformation_Clicked(object sender, EventArgs e) {
            _previousTaskPane = taskPaneInformation;
            this.DisplayTaskPane(taskPaneThermalInformation);
        }
        private void linkErrorInformation_Clicked(object sender, EventArgs e) {
            _previousTaskPane = taskPaneInformation;
            this.DisplayTaskPane(taskPaneErrorInformation);
        }
        /// <summary>
        /// The manual color matching page is entered from Color.
        /// </summary>
        private void linkColorManualColorMatching_Clicked(object sender, EventArgs e) {
            _previousTaskPane = taskPaneColor;
            this.DisplayTaskPane(taskPaneManualColorMatching);
        }
        /// <summary>
        /// The power, clock, hotkey, picture-mute and EDID pages are all entered from Setup, and
        /// each records Setup as its parent.
        /// </summary>
        private void linkSetupPowerSetup_Clicked(object sender, EventArgs e) {
            _previousTaskPane = taskPaneSetup;
            this.DisplayTaskPane(taskPanePower);
        }
        private void linkSetupClockSetup_Clicked(object sender, EventArgs e) {
            _previousTaskPane = taskPaneSetup;
            this.DisplayTaskPane(taskPaneClockAdjust);
        }
        private void linkSetupHotkeySetup_Clicked(object sender, EventArgs e) {
            _previousTaskPane = taskPaneSetup;
            this.DisplayTaskPane(taskPaneHotkey);
        }
        private void linkSetupPicMuteSettingsSetup_Clicked(object sender, EventArgs e) {
            _previousTaskPane = taskPaneSetup;
            this.DisplayTaskPane(taskPanePicMuteSettings);
        }
        private void linkSetuplinkEdidModeSetup_Clicked(object sender, EventArgs e) {
            _previousTaskPane = taskPaneSetup;
            this.DisplayTaskPane(taskPaneEdidMode);
        }
        //IMAGE
        private void linkSizeAndPosition_Clicked(object sender, EventArgs e) {
            _previousTaskPane = taskPaneImage;
            this.DisplayTaskPane(taskPaneSizePos);
        }
        //COLOR
        private void linkColorLiftsAndGains_Clicked(object sender, EventArgs e) {
            // The lifts and gains page is entered from Color.
            _previousTaskPane = taskPaneColor;
            this.DisplayTaskPane(taskPaneLiftsAndGains);
        }
        //COLOR MANAGEMENT
        private void linkColorMaxMCGD_Clicked(object sender, EventArgs e) {
            // MCGD and both TCGD pages are sub-pages of ColorMax, which each records as its
            // parent.
            _previousTaskPane = taskPaneColorMax;
            this.DisplayTaskPane(taskPaneColorMaxMCGD);
        }
        private void linkColorMaxTCGD1_Clicked(object sender, EventArgs e) {
            _previousTaskPane = taskPaneColorMax;
            this.DisplayTaskPane(taskPaneColorMaxTCGD1);
        }
        private void linkColorMaxTCGD2_Clicked(object sender, EventArgs e) {
            _previousTaskPane = taskPaneColorMax;
            this.DisplayTaskPane(taskPaneColorMaxTCGD2);
        }
        #endregion

        #region " Buttons "
        #region " Lens Buttons "
        /// <summary>
        /// Bound to MouseDown rather than Click, so the lens move starts as soon as the button is
        /// pressed; ExecuteMouseCommand receives the increment command.
        /// </summary>
        private void buttonZoomIn_MouseDown(object sender, MouseEventArgs e) {
            this.ExecuteMouseCommand(ProjectorCommand.LensZoomIncrement);
        }
        private void buttonZoomOut_MouseDown(object sender, MouseEventArgs e) {
            this.ExecuteMouseCommand(ProjectorCommand.LensZoomDecrement);
        }
        private void buttonFocusNear_MouseDown(object sender, MouseEventArgs e) {
            // Focus Near maps to the focus increment command and Focus Far to the decrement
            // command.
            this.ExecuteMouseCommand(ProjectorCommand.LensFocusIncrement);
        }
        private void buttonFocusFar_MouseDown(object sender, MouseEventArgs e) {
            this.ExecuteMouseCommand(ProjectorCommand.LensFocusDecrement);
        }
        /// <summary>
        /// Centering is a single action on click: it calls BeginSendCommand directly instead of the
        /// press-driven ExecuteMouseCommand path.
        /// </summary>
        private void buttonLensCentre_Click(object sender, EventArgs e) {
            _projector.BeginSendCommand(ProjectorCommand.LensCentre, true, true);
        }
        private void buttonLensUp_MouseDown(object sender, MouseEventArgs e) {
            this.ExecuteMouseCommand(ProjectorCommand.LensUpIncrement);
        }
        private void buttonLensLeft_MouseDown(object sender, MouseEventArgs e) {
            this.ExecuteMouseCommand(ProjectorCommand.LensLeftIncrement);
        }
        private void buttonLensRight_MouseDown(object sender, MouseEventArgs e) {
            this.ExecuteMouseCommand(ProjectorCommand.LensRightIncrement);
        }
        private void buttonLensDown_MouseDown(object sender, MouseEventArgs e) {
            this.ExecuteMouseCommand(ProjectorCommand.LensDownIncrement);
        }
        #endregion
        #region " Setup Tab "
        /// <summary>
        /// Checks the IP first, then the subnet, then the gateway, and stops at the first bad field
        /// with a warning. Nothing is copied or sent until all checks pass.
        /// </summary>
        private void buttonApplyLan_Clicked(object sender, EventArgs e) {
            IPAddress ipAddress;
            // IPAddress.TryParse also accepts short forms such as "192.168.1", so the value must
            // also split into exactly four dot-separated parts. "192.168.1" yields three parts and
            // is rejected.
            if (!IPAddress.TryParse(this.paramLanIP.Value, out ipAddress) || this.paramLanIP.Value.Split('.').Length != 4) {
                MessageBox.Show("Lan IP address is invalid, please re-enter.", "Error", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
            } else if (!IPAddress.TryParse(this.paramLanSubnet.Value, out ipAddress) || this.paramLanSubnet.Value.Split('.').Length != 4) {
                MessageBox.Show("Lan Subnet is invalid, please re-enter.", "Error", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
            } else {
                // The gateway may be left blank and is checked only when it has non-space text.
                // DNS, MAC, DHCP and AMX values are copied without any check.
                if (this.paramLanGateway.Value.Trim().Length > 0) {
                    if (!IPAddress.TryParse(this.paramLanGateway.Value, out ipAddress) || this.paramLanGateway.Value.Split('.').Length != 4) {
                        MessageBox.Show("Lan Gateway is invalid, please re-enter.", "Error", MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);
                        // Returning here skips copying every LAN value, including the IP and
                        // subnet that already passed their checks.
                        return;
                    }
                }
                // Every LAN property is set on the shared projector object before the write
                // starts.
                _projector.LanIP = this.paramLanIP.Value;
                _projector.LanSubnet = this.paramLanSubnet.Value;
                _projector.LanGateway = this.paramLanGateway.Value;
                _projector.LanDNS = this.paramLanDNS.Value;
                _projector.LanMac = this.paramLanMac.Value;
                _projector.LanDHCP = this.paramLanDHCP.Value;
                _projector.LanAmxControl = this.paramLanAmxControl.Value;
                // The network commands go out together in one BeginWriteParameter call, in the
                // order they are added.
                List<ProjectorCommand> commandList = new List<ProjectorCommand>();
                commandList.Add((ProjectorCommand)TCGDYX_MINIMUM);
                commandList.Add(ProjectorCommand.NetworkControl);
                commandList.Add(ProjectorCommand.NetworkDhcp);
                commandList.Add(ProjectorCommand.NetworkClass3MultiscreenLicence);
                _projector.BeginWriteParameter(commandList.ToArray());
            }
        }
        #endregion
        #region " Input Tab "
        /// <summary>
        /// Nothing changes unless the user answers Yes.
        /// </summary>
        private void btnSendMCGD_Click(object sender, EventArgs e) {
            if (MessageBox.Show("Are you sure you want to modify the MCGD for this projector?", "Modify MCGD",
                MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != System.Windows.Forms.DialogResult.Yes) return;

            // The color mode is set to Normal and written before any MCGD value is copied in.
            _projector.ColorMode = ColorMode.Normal;
            _projector.BeginWriteParameter(ProjectorCommand.ColorModeRestore);

            // Slots 0 to 7 hold green, red, blue and white as x/y pairs, and the save commands
            // below are listed in the same order. Control values are decimal and are narrowed to
            // float.
            _projector.McgdData[0] = (float)nudMCGDGX.Value;
            _projector.McgdData[1] = (float)nudMCGDGY.Value;
            _projector.McgdData[2] = (float)nudMCGDRX.Value;
            _projector.McgdData[3] = (float)nudMCGDRY.Value;
            _projector.McgdData[4] = (float)nudMCGDBX.Value;
            _projector.McgdData[5] = (float)nudMCGDBY.Value;
            _projector.McgdData[6] = (float)nudMCGDWX.Value;
            _projector.McgdData[7] = (float)nudMCGDWY.Value;
            _projector.BeginWriteParameter(new ProjectorCommand[] { ProjectorCommand.McgdgxSave, ProjectorCommand.McgdgySave, ProjectorCommand.McgdrxSave, ProjectorCommand.McgdryYSave, ProjectorCommand.McgdbxSave, ProjectorCommand.McgdbySave, ProjectorCommand.McgdwxSave, ProjectorCommand.McgdwySave });
        }
        /// <summary>
        /// Shares the MCGD confirmation prompt. The reset command is followed by a refresh of the
        /// MCGD pane so it shows the projector's values again.
        /// </summary>
        private void btnResetMCGD_Click(object sender, EventArgs e) {
            if (MessageBox.Show("Are you sure you want to modify the MCGD for this projector?", "Modify MCGD",
               MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != System.Windows.Forms.DialogResult.Yes) return;

            this.ExecuteCommand(ProjectorCommand.Mcgdreset);
            this.RefreshTaskPane(this.taskPaneColorMaxMCGD);
        }
        /// <summary>
        /// Slots 0 to 7 follow the MCGD layout. Slots 8 to 13 hold the magenta, yellow and cyan x/y
        /// pairs, and the fourteen save commands follow the same slot order. Unlike MCGD, no
        /// confirmation is asked.
        /// </summary>
        private void btnSendTCGD1_Click(object sender, EventArgs e) {
            _projector.Tcgd1Data[0] = (float)nudTCGDGX1.Value;
            _projector.Tcgd1Data[1] = (float)nudTCGDGY1.Value;
            _projector.Tcgd1Data[2] = (float)nudTCGDRX1.Value;
            _projector.Tcgd1Data[3] = (float)nudTCGDRY1.Value;
            _projector.Tcgd1Data[4] = (float)nudTCGDBX1.Value;
            _projector.Tcgd1Data[5] = (float)nudTCGDBY1.Value;
            _projector.Tcgd1Data[6] = (float)nudTCGDWX1.Value;
            _projector.Tcgd1Data[7] = (float)nudTCGDWY1.Value;
            // A zero in either coordinate marks the pair as unset, so both coordinates are
            // recomputed. For example, (0.300, 0) becomes a fully calculated pair. A pair with two
            // nonzero values is sent as entered.
            if (nudTCGDMX1.Value == 0 || nudTCGDMY1.Value == 0) {
                decimal MX = nudTCGDMX1.Value;
                decimal MY = nudTCGDMY1.Value;
                // The primaries are passed to TCGDCalculateCMY in red, blue, green, white order,
                // which differs from the green-first slot order. MX and MY start from the current
                // control values and are passed by ref so the calculation can replace them.
                TCGDCalculateCMY(nudTCGDRX1.Value, nudTCGDRY1.Value, nudTCGDBX1.Value, nudTCGDBY1.Value, nudTCGDGX1.Value, nudTCGDGY1.Value, nudTCGDWX1.Value, nudTCGDWY1.Value, ref MX, ref MY, TCGDSupportedColours.Magenta);
                // The result is made positive and rounded to three places, with halves away from
                // zero: 0.3125 becomes 0.313 and -0.2815 becomes 0.282. Setting a NumericUpDown
                // Value outside its Minimum/Maximum throws ArgumentOutOfRangeException.
                nudTCGDMX1.Value = decimal.Round(Math.Abs(MX), 3, MidpointRounding.AwayFromZero);
                nudTCGDMY1.Value = decimal.Round(Math.Abs(MY), 3, MidpointRounding.AwayFromZero);
            }
            // The slot is read back from the control after any recalculation, so the projector
            // receives the same rounded value the user sees.
            _projector.Tcgd1Data[8] = (float)nudTCGDMX1.Value;
            _projector.Tcgd1Data[9] = (float)nudTCGDMY1.Value;
            // Yellow uses the same zero-check and calculation as magenta, with
            // TCGDSupportedColours.Yellow selecting the colour.
            if (nudTCGDYX1.Value == 0 || nudTCGDYY1.Value == 0) {
                decimal YX = nudTCGDYX1.Value;
                decimal YY = nudTCGDYY1.Value;
                TCGDCalculateCMY(nudTCGDRX1.Value, nudTCGDRY1.Value, nudTCGDBX1.Value, nudTCGDBY1.Value, nudTCGDGX1.Value, nudTCGDGY1.Value, nudTCGDWX1.Value, nudTCGDWY1.Value, ref YX, ref YY, TCGDSupportedColours.Yellow);
                nudTCGDYX1.Value = decimal.Round(Math.Abs(YX), 3, MidpointRounding.AwayFromZero);
                nudTCGDYY1.Value = decimal.Round(Math.Abs(YY), 3, MidpointRounding.AwayFromZero);
            }
            _projector.Tcgd1Data[10] = (float)nudTCGDYX1.Value;
            _projector.Tcgd1Data[11] = (float)nudTCGDYY1.Value;
            // Cyan follows the same pattern and fills slots 12 and 13.
            if (nudTCGDCX1.Value == 0 || nudTCGDCY1.Value == 0) {
                decimal CX = nudTCGDCX1.Value;
                decimal CY = nudTCGDCY1.Value;
                TCGDCalculateCMY(nudTCGDRX1.Value, nudTCGDRY1.Value, nudTCGDBX1.Value, nudTCGDBY1.Value, nudTCGDGX1.Value, nudTCGDGY1.Value, nudTCGDWX1.Value, nudTCGDWY1.Value, ref CX, ref CY, TCGDSupportedColours.Cyan);
                nudTCGDCX1.Value = decimal.Round(Math.Abs(CX), 3, MidpointRounding.AwayFromZero);
                nudTCGDCY1.Value = decimal.Round(Math.Abs(CY), 3, MidpointRounding.AwayFromZero);
            }
            _projector.Tcgd1Data[12] = (float)nudTCGDCX1.Value;
            _projector.Tcgd1Data[13] = (float)nudTCGDCY1.Value;
            _projector.BeginWriteParameter(new ProjectorCommand[] { ProjectorCommand.TcgdgxSave1, ProjectorCommand.TcgdgySave1, ProjectorCommand.TcgdrxSave1, ProjectorCommand.TcgdryYSave1, ProjectorCommand.TcgdbxSave1, ProjectorCommand.TcgdbySave1, ProjectorCommand.TcgdwxSave1, ProjectorCommand.TcgdwySave1, ProjectorCommand.TcgdmxSave1, ProjectorCommand.TcgdmySave1, ProjectorCommand.TcgdyxSave1, ProjectorCommand.TcgdyySave1, ProjectorCommand.TcgdcxSave1, ProjectorCommand.TcgdcySave1 });
        }
        /// <summary>
        /// Resets the first TCGD set with no confirmation, then refreshes its pane to show the
        /// projector's values.
        /// </summary>
        private void btnResetTCGD1_Click(object sender, EventArgs e) {
            this.ExecuteCommand(ProjectorCommand.TcgdReset1);
            this.RefreshTaskPane(this.taskPaneColorMaxTCGD1);
        }
        /// <summary>
        /// Mirrors btnSendTCGD1_Click, using the second set of controls, Tcgd2Data and the commands
        /// ending in 2. The same slot layout and fill-in rule for zero pairs apply.
        /// </summary>
        private void btnSendTCGD2_Click(object sender, EventArgs e) {
            _projector.Tcgd2Data[0] = (float)nudTCGDGX2.Value;
            _projector.Tcgd2Data[1] = (float)nudTCGDGY2.Value;
            _projector.Tcgd2Data[2] = (float)nudTCGDRX2.Value;
            _projector.Tcgd2Data[3] = (float)nudTCGDRY2.Value;
            _projector.Tcgd2Data[4] = (float)nudTCGDBX2.Value;
            _projector.Tcgd2Data[5] = (float)nudTCGDBY2.Value;
            _projector.Tcgd2Data[6] = (float)nudTCGDWX2.Value;
            _projector.Tcgd2Data[7] = (float)nudTCGDWY2.Value;
            // Magenta pair for set 2. Any zero coordinate triggers a full recompute from this
            // set's primaries and white.
            if (nudTCGDMX2.Value == 0 || nudTCGDMY2.Value == 0) {
                decimal MX = nudTCGDMX2.Value;
                decimal MY = nudTCGDMY2.Value;
                TCGDCalculateCMY(nudTCGDRX2.Value, nudTCGDRY2.Value, nudTCGDBX2.Value, nudTCGDBY2.Value, nudTCGDGX2.Value, nudTCGDGY2.Value, nudTCGDWX2.Value, nudTCGDWY2.Value, ref MX, ref MY, TCGDSupportedColours.Magenta);
                nudTCGDMX2.Value = decimal.Round(Math.Abs(MX), 3, MidpointRounding.AwayFromZero);
                nudTCGDMY2.Value = decimal.Round(Math.Abs(MY), 3, MidpointRounding.AwayFromZero);
            }
            _projector.Tcgd2Data[8] = (float)nudTCGDMX2.Value;
            _projector.Tcgd2Data[9] = (float)nudTCGDMY2.Value;
            // Yellow pair for set 2, slots 10 and 11.
            if (nudTCGDYX2.Value == 0 || nudTCGDYY2.Value == 0) {
                decimal YX = nudTCGDYX2.Value;
                decimal YY = nudTCGDYY2.Value;
                TCGDCalculateCMY(nudTCGDRX2.Value, nudTCGDRY2.Value, nudTCGDBX2.Value, nudTCGDBY2.Value, nudTCGDGX2.Value, nudTCGDGY2.Value, nudTCGDWX2.Value, nudTCGDWY2.Value, ref YX, ref YY, TCGDSupportedColours.Yellow);
                nudTCGDYX2.Value = decimal.Round(Math.Abs(YX), 3, MidpointRounding.AwayFromZero);
                nudTCGDYY2.Value = decimal.Round(Math.Abs(YY), 3, MidpointRounding.AwayFromZero);
            }
            _projector.Tcgd2Data[10] = (float)nudTCGDYX2.Value;
            _projector.Tcgd2Data[11] = (float)nudTCGDYY2.Value;
            // Cyan pair for set 2, slots 12 and 13.
            if (nudTCGDCX2.Value == 0 || nudTCGDCY2.Value == 0) {
                decimal CX = nudTCGDCX2.Value;
                decimal CY = nudTCGDCY2.Value;
                TCGDCalculateCMY(nudTCGDRX2.Value, nudTCGDRY2.Value, nudTCGDBX2.Value, nudTCGDBY2.Value, nudTCGDGX2.Value, nudTCGDGY2.Value, nudTCGDWX2.Value, nudTCGDWY2.Value, ref CX, ref CY, TCGDSupportedColours.Cyan);
                nudTCGDCX2.Value = decimal.Round(Math.Abs(CX), 3, MidpointRounding.AwayFromZero);
                nudTCGDCY2.Value = decimal.Round(Math.Abs(CY), 3, MidpointRounding.AwayFromZero);
            }
            _projector.Tcgd2Data[12] = (float)nudTCGDCX2.Value;
            _projector.Tcgd2Data[13] = (float)nudTCGDCY2.Value;
            _projector.BeginWriteParameter(new ProjectorCommand[] { ProjectorCommand.TcgdgxSave2, ProjectorCommand.TcgdgySave2, ProjectorCommand.TcgdrxSave2, ProjectorCommand.TcgdryYSave2, ProjectorCommand.TcgdbxSave2, ProjectorCommand.TcgdbySave2, ProjectorCommand.TcgdwxSave2, ProjectorCommand.TcgdwySave2, ProjectorCommand.TcgdmxSave2, ProjectorCommand.TcgdmySave2, ProjectorCommand.TcgdyxSave2, ProjectorCommand.TcgdyySave2, ProjectorCommand.TcgdcxSave2, ProjectorCommand.TcgdcySave2 });
        }
        /// <summary>
        /// Resets the second TCGD set and refreshes its pane.
        /// </summary>
        private void btnResetTCGD2_Click(object sender, EventArgs e) {
            this.ExecuteCommand(ProjectorCommand.TcgdReset2);
            this.RefreshTaskPane(this.taskPaneColorMaxTCGD2);
        }
        #endregion
        #region " Projector Menu - All "
        /// <summary>
        /// The dialog offers Yes, No and Cancel, and only Yes starts the reset.
        /// </summary>
        private void buttonResetDefaults_Clicked(object sender, EventArgs e) {
            if (MessageBox.Show("Proceed to reset projector factory defaults, are you sure?", "Reset Defaults",
                MessageBoxButtons.YesNoCancel, MessageBoxIcon.Information) == System.Windows.Forms.DialogResult.Yes) {
                // The busy text, lock, interval and timestamp are all set on the view before the
                // reset command is sent. The interval here is 300, compared with 7, 5 and 6 for
                // the warp, blanking and edge-blend resets below.
                _selectedView.BusyText = "Factory reset...";
                _selectedView.Locked = true;
                _selectedView.LockInterval = 300;
                _selectedView.TimeStamp = DateTime.Now;
                _projector.BeginSendCommand(ProjectorCommand.FactoryReset, true, true);
                this.RefreshTaskPane(this.taskPaneSetup);
            }
        }
        #endregion
        #region " Timing Tab "
        #endregion

        #region " Image Tab "

        #region " Warp Mode "
        /// <summary>
        /// The view is locked with an interval of 7 before the reset. The warp controls are redrawn
        /// through UpdateTaskPaneUI, then the warp pane is refreshed.
        /// </summary>
        private void buttonResetWarp_Clicked(object sender, EventArgs e) {
            _selectedView.BusyText = "Warp reset...";
            _selectedView.Locked = true;
            _selectedView.TimeStamp = DateTime.Now;
            _selectedView.LockInterval = 7;
            this.ResetWarpSettings(true);
            this.UpdateTaskPaneUI(CommandCategory.Warp);
            this.RefreshTaskPane(this.taskPaneWarp);
        }
        #endregion

        #region " Blanking "
        /// <summary>
        /// Same locking steps with an interval of 5. Unlike warp and edge blend, no
        /// UpdateTaskPaneUI call follows the reset.
        /// </summary>
        private void buttonBlankingReset_Clicked(object sender, EventArgs e) {
            _selectedView.BusyText = "Blanking reset...";
            _selectedView.Locked = true;
            _selectedView.LockInterval = 5;
            _selectedView.TimeStamp = DateTime.Now;
            this.ResetBlankingSettings();
            this.RefreshTaskPane(this.taskPaneBlanking);
        }
        #endregion
        #endregion

        #region " Input Tab "
        /// <summary>
        /// Sends the resync command through ExecuteCommand; no pane is refreshed afterwards.
        /// </summary>
        private void buttonInputReSync_Clicked(object sender, EventArgs e) {
            this.ExecuteCommand(ProjectorCommand.ForceInputReSync);
        }
        #endregion

        #region " EB Tab "
        /// <summary>
        /// Sends "-" with the blocking SendCommand, then lowers the red, green and blue controls by
        /// one locally instead of reading the values back. The edge-blend UI is then redrawn from
        /// the changed controls.
        /// </summary>
        private void buttonEBAllDecrement_Clicked(object sender, EventArgs e) {
            _projector.SendCommand(ProjectorCommand.EdgeBlendAllIncrDecr, "-");
            paramEBBLURed.Value--;
            paramEBBLUGreen.Value--;
            paramEBBLUBlue.Value--;
            this.UpdateTaskPaneUI(CommandCategory.BlankingAndEB);
        }
        /// <summary>
        /// Mirror of the decrement: sends "+" and raises each of the three colour controls by one.
        /// </summary>
        private void buttonEBAllIncrement_Clicked(object sender, EventArgs e) {
            _projector.SendCommand(ProjectorCommand.EdgeBlendAllIncrDecr, "+");
            paramEBBLURed.Value++;
            paramEBBLUGreen.Value++;
            paramEBBLUBlue.Value++;
            this.UpdateTaskPaneUI(CommandCategory.BlankingAndEB);
        }
        /// <summary>
        /// Locks the view with an interval of 6, resets edge blend, redraws the edge-blend UI, then
        /// refreshes its pane.
        /// </summary>
        private void buttonEBReset_Clicked(object sender, EventArgs e) {
            _selectedView.BusyText = "EdgeBlend reset...";
            _selectedView.Locked = true;
            _selectedView.LockInterval = 6;
            _selectedView.TimeStamp = DateTime.Now;
            this.ResetEdgeBlendSettings();
            this.UpdateTaskPaneUI(CommandCategory.BlankingAndEB);
            this.RefreshTaskPane(this.taskPaneEB);
        }
        #endregion

        #region " Memory Presets "
        /// <summary>
        /// The chosen preset is stored on the projector object before the write, so the recall
        /// command carries that value.
        /// </summary>
        private void buttonRecallPreset_Clicked(object sender, EventArgs e) {
            this._projector.RecallPreset = (MemoryPreset)this.paramMemoryPreset.Value;
            this._projector.BeginWriteParameter(ProjectorCommand.AvmPresetRecall);
        }
        /// <summary>
        /// Unlike recall, this does not copy paramMemoryPreset into the projector object before
        /// writing.
        /// </summary>
        private void buttonSavePreset_Clicked(object sender, EventArgs e) {
            this._projector.BeginWriteParameter(ProjectorCommand.AvmPresetSave);
        }
        #endregion

        #endregion

        #region " Lens Memory "
        /// <summary>
        /// Casting the decimal slot number to Int32 drops any fraction, so 2.7 becomes 2.
        /// </summary>
        private void buttonLensSave_Click(object sender, EventArgs e) {
            Int32 memNo = (Int32)this.nudLensMemory.Value;
            _projector.BeginSendCommand(ProjectorCommand.LensMemorySave, memNo);
        }
        /// <summary>
        /// Recall passes two extra flags (true, false) that save and clear do not pass.
        /// </summary>
        private void buttonLensRecall_Click(object sender, EventArgs e) {
            Int32 memNo = (Int32)this.nudLensMemory.Value;
            _projector.BeginSendCommand(ProjectorCommand.LensMemoryRecall, memNo, true, false);
        }
        /// <summary>
        /// Clears the lens memory slot chosen in nudLensMemory, using the same truncated slot
        /// number.
        /// </summary>
        private void buttonLensClear_Click(object sender, EventArgs e) {
            Int32 memNo = (Int32)this.nudLensMemory.Value;
            _projector.BeginSendCommand(ProjectorCommand.LensMemoryClear, memNo);
        }
        #endregion

        #region " Geometry "
        /// <summary>
        /// The pane refresh is requested right after the reset is started; the code does not wait
        /// for the reset to complete.
        /// </summary>
        private void buttonResetDigitalZoom_Click(object sender, EventArgs e) {
            _projector.BeginSendCommand(ProjectorCommand.ImageDigitalZoomReset);
            RefreshTaskPane(this.taskPaneGeometry);
        }

        #endregion

        #region " Video Filters "
        /// <summary>
        /// Same pattern: start the noise-reduction reset, then refresh the video filters pane.
        /// </summary>
        private void buttonResetNoiseReduction_Clicked(object sender, EventArgs e) {
            _projector.BeginSendCommand(ProjectorCommand.NoiseReductionReset);
            RefreshTaskPane(this.taskPaneVideoFilters);
        }
        #endregion

        #region " Setup-Infrared "

        /// <summary>
        /// Starts the infrared reset and refreshes the IR pane.
        /// </summary>
        private void buttonInfraredReset_Clicked(object sender, EventArgs e) {
            _projector.BeginSendCommand(ProjectorCommand.InfraredReset);
            RefreshTaskPane(this.taskPaneIR);
        }

        #endregion

        #region " Mul-PIP "
        /// <summary>
        /// The swap is sent with no pane refresh or view lock.
        /// </summary>
        private void buttonPIPSwap_Clicked(object sender, EventArgs e) {
            _projector.BeginSendCommand(ProjectorCommand.MulPipSwap);
        }

        #endregion

        #region " Manual Color Matching "
        /// <summary>
        /// Starts the manual color match reset and refreshes its pane.
        /// </summary>
        private void buttonResetManualColorMatch_Clicked(object sender, EventArgs e) {
            _projector.BeginSendCommand(ProjectorCommand.ManualColorMatchReset);
            RefreshTaskPane(this.taskPaneManualColorMatching);
        }
        #endregion

        #endregion

    }
}
