using System;
using System.Windows.Forms;
using System.Collections.Generic;  
using System.ComponentModel;
using DRATEREX.Projector;
using DRATEREX.Tools;
using DRATEREX.Controls;
using System.Net;

namespace DRATEREX.Projector.Model.Titan410004KUHD
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        private bool warpTaskPaneLoaded = false;

        /// <summary>
        /// The key is the index paired with each name. This list and the PIP list use different
        /// numbering, so DisplayPort is 4 here but 2 there. Look up by key within the matching
        /// list.
        /// </summary>
        internal List<KeyValuePair<int, string>> InputSources = new List<KeyValuePair<int, string>>()
        {
            new KeyValuePair<int, string>(0, "HDMI 1"),
            new KeyValuePair<int, string>(1, "HDMI 2"),
            new KeyValuePair<int, string>(2, "HDMI 3"),
            new KeyValuePair<int, string>(3, "HDMI 4"),
            new KeyValuePair<int, string>(4, "DisplayPort"),
            new KeyValuePair<int, string>(5, "HDBaseT"),
            new KeyValuePair<int, string>(6, "3G-SDI")
        };

        /// <summary>
        /// PIP offers five sources rather than seven, and its keys run 0-4.
        /// </summary>
        internal List<KeyValuePair<int, string>> PipSources = new List<KeyValuePair<int, string>>()
        {
            new KeyValuePair<int, string>(0, "HDMI 1"),
            new KeyValuePair<int, string>(1, "HDMI 2"),
            new KeyValuePair<int, string>(2, "DisplayPort"),
            new KeyValuePair<int, string>(3, "HDBaseT"),
            new KeyValuePair<int, string>(4, "3G-SDI")
        };

        // Required designer variable.
#if false
        private System.ComponentModel.IContainer components = null;
#endif

        #region Constructor and Dispose

        public TasksControl()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();

            // InitializeComponent must run first, because binding walks this control's children
            // and those exist only after the designer code has built them.
            if (!DesignMode)
            {
                // Controls are bound before InitializeControl runs.
                BindParameterControls(this);
                InitializeControl();
            }
        }

#if false
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
#endif

        #endregion

        #region Asynchronous Callback Methods

        /// <summary>
        /// An IAsyncResult completion may run on a worker thread. The work is passed through
        /// ThreadSafeCallback so control updates happen in the handler rather than here.
        /// </summary>
        private void Projector_ReadCategoryAsyncCallback(IAsyncResult asyncResult)
        {
            ThreadSafeCallback(new AsyncCallback(OnProjectorReadCategoryCompleted), new object[] { asyncResult });
        }

        /// <summary>
        /// AsyncState must be the AsyncStateData supplied when the read began. The End call comes
        /// first and releases the operation's resources before any UI is touched.
        /// </summary>
        private void OnProjectorReadCategoryCompleted(IAsyncResult asyncResult)
        {
            // Lets acquire our async data that we stored earlier.
            AsyncStateData asyncStateData = asyncResult.AsyncState as AsyncStateData;
            var projector = asyncStateData.ViewElement.Projector;

            // Call to EndReadCategorySettings to free up any waithandles etc
            projector.EndReadCategorySettings(asyncResult);

            // Only for categories other than WarpSettings are the view's Busy flag cleared and the
            // panel's Enabled state recomputed. A warp read leaves both as they were.
            if (asyncStateData.Category != CommandCategory.WarpSettings)
            {
                // Lets turn off the busy flags
                asyncStateData.ViewElement.Busy = false;

                // Lets update the UI if we're still viewing this projector (we shouldn't be hung up during reads using the async approach)..
                if (asyncStateData.ViewElement == _selectedView)
                {
                    // Values are shown before the UI pass, so UpdateTaskPaneUI sees the freshly
                    // read settings.
                    DisplayTaskPaneParameters(asyncStateData.Category);
                    UpdateTaskPaneUI(asyncStateData.Category);
                    // Enabled is evaluated last, after the pane reflects the new data.
                    if (asyncStateData.TaskPane == panelGroupContainer.SelectedPanel)
                        panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(asyncStateData.Category);
                }
            }
            else // Display Warp Settings.
            {
                // Also, are we viewing the correct projector still, just make sure.
                if (asyncStateData.ViewElement == _selectedView)
                {
                    // Lets fill in the parameter values and update the UI.
                    DisplayTaskPaneParameters(asyncStateData.Category);
                    // For warp, the view-match check still applies, so a late completion for
                    // another projector does not redraw this pane.
                    UpdateTaskPaneUI(asyncStateData.Category);
                }
            }
        }

        private void Projector_ReadParameterAsyncCallback(IAsyncResult asyncResult)
        {
            ThreadSafeCallback(new AsyncCallback(OnProjectorReadParameterCompleted), new object[] { asyncResult });
        }

        /// <summary>
        /// A single-parameter read refreshes only the displayed values, and only for the selected
        /// view. It leaves Busy and the panel's Enabled state alone.
        /// </summary>
        private void OnProjectorReadParameterCompleted(IAsyncResult asyncResult)
        {
            // Lets acquire our async data that we stored earlier.
            AsyncStateData asyncStateData = asyncResult.AsyncState as AsyncStateData;
            var projector = asyncStateData.ViewElement.Projector;

            // Call to EndReadParameter to free up any waithandles etc
            projector.EndReadParameter(asyncResult);

            // Lets fill in the parameter updated.
            if (asyncStateData.ViewElement == _selectedView)
                DisplayTaskPaneParameters(asyncStateData.Category);
        }

        #endregion


        #region Link Panel Click Events

        private void linkSetupVGA_Clicked(object sender, System.EventArgs e)
        {
            // The originating page is recorded before switching, so the back action returns there.
            // Links that don't set it leave the earlier value in place.
            _previousTaskPane = taskPaneSetup;
            DisplayTaskPane(taskPaneVGASetup);
        }

        private void linkSetupNetwork_Clicked(object sender, System.EventArgs e)
        {
            _previousTaskPane = taskPaneSetup;
            DisplayTaskPane(taskPaneNetworkSetup);
        }

        private void linkSetupOSD_Clicked(object sender, System.EventArgs e)
        {
            _previousTaskPane = taskPaneSetup;
            DisplayTaskPane(taskPaneOSD);
        }

        private void linkSetupMemoryPresets_Clicked(object sender, System.EventArgs e)
        {
            _previousTaskPane = taskPaneSetup;
            DisplayTaskPane(taskPanePresets);
        }

        private void linkInputVGASetup_Clicked(object sender, System.EventArgs e)
        {
            _previousTaskPane = taskPaneInput;
            DisplayTaskPane(taskPaneVGASetup);
        }

        /// <summary>
        /// Top-level links leave _previousTaskPane unchanged.
        /// </summary>
        private void linkInput_Clicked(object sender, System.EventArgs e)
        {
            DisplayTaskPane(taskPaneInput);
        }

        private void linkLens_Clicked(object sender, System.EventArgs e)
        {
            DisplayTaskPane(taskPaneLens);
        }

        private void linkImage_Clicked(object sender, System.EventArgs e)
        {
            DisplayTaskPane(taskPaneImage);
        }

        private void linkColor_Clicked(object sender, System.EventArgs e)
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

        private void linkGeometry_Clicked(object sender, System.EventArgs e)
        {
            DisplayTaskPane(taskPaneGeometry);
        }

        private void linkSizePosition_Clicked(object sender, System.EventArgs e)
        {
            DisplayTaskPane(taskPaneSizePos);
        }

        private void linkWarpMode_Clicked(object sender, System.EventArgs e)
        {
            DisplayTaskPane(taskPaneWarp);
        }

        private void linkVideoFilters_Clicked(object sender, System.EventArgs e)
        {
            DisplayTaskPane(taskPaneVideoFilters);
        }

        private void linkEdgeBlend_Clicked(object sender, System.EventArgs e)
        {
            DisplayTaskPane(taskPaneEB);
        }
       
        private void linkLamps_Clicked(object sender, System.EventArgs e)
        {
            DisplayTaskPane(taskPaneLaser);
        }

        private void linkInformation_Clicked(object sender, System.EventArgs e)
        {
            DisplayTaskPane(taskPaneInformation);
        }

        #endregion

        #region Page Link Panel Click Events

        private void linkVGASetup_Clicked(object sender, System.EventArgs e)
        {
            DisplayTaskPane(taskPaneVGASetup);
        }

        private void linkNetworkSetup_Clicked(object sender, System.EventArgs e)
        {
            DisplayTaskPane(taskPaneNetworkSetup);
        }

        private void linkSysSetup_Clicked(object sender, System.EventArgs e)
        {
            DisplayTaskPane(taskPaneSetup);
        }

        private void linkGeometryWarp_Clicked(object sender, System.EventArgs e)
        {
            _previousTaskPane = taskPaneGeometry;
            DisplayTaskPane(taskPaneWarp);
        }

        private void link3DSettings_Clicked(object sender, System.EventArgs e)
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

        private void linkGeometrySizePos_Clicked(object sender, System.EventArgs e)
        {
            _previousTaskPane = taskPaneGeometry;
            DisplayTaskPane(taskPaneSizePos);
        }

        private void linkGeometryBlanking_Clicked(object sender, System.EventArgs e)
        {
            _previousTaskPane = taskPaneGeometry;
            DisplayTaskPane(taskPaneBlanking);
        }

        private void linkMemoryPresets_Clicked(object sender, System.EventArgs e)
        {
            DisplayTaskPane(taskPanePresets);
        }

        private void linkSetupInfrared_Clicked(object sender, System.EventArgs e)
        {
            _previousTaskPane = taskPaneSetup;
            DisplayTaskPane(taskPaneIR);
        }

        private void linkPIPMode_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPanePIP);
        }

        private void linkSystemInformation_Clicked(object sender, System.EventArgs e)
        {
            _previousTaskPane = taskPaneInformation;
            DisplayTaskPane(taskPaneSystemInformation);
        }

        private void linkThermalInformation_Clicked(object sender, System.EventArgs e)
        {
            _previousTaskPane = taskPaneInformation;
            DisplayTaskPane(taskPaneThermalInformation);
        }

        private void linkErrorInformation_Clicked(object sender, System.EventArgs e)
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

        #region Controlpad Button click events

        /// <summary>
        /// Lens moves start on MouseDown rather than Click. The centre button below uses Click and
        /// sends a single command.
        /// </summary>
        private void buttonZoomIn_MouseDown(object sender, MouseEventArgs e)
        {
            ExecuteMouseCommand(DRATEREX.Tools.ProjectorCommand.LensZoomIn);
        }

        private void buttonZoomOut_MouseDown(object sender, MouseEventArgs e)
        {
            ExecuteMouseCommand(DRATEREX.Tools.ProjectorCommand.LensZoomOut);
        }

        private void buttonFocusNear_MouseDown(object sender, MouseEventArgs e)
        {
            ExecuteMouseCommand(DRATEREX.Tools.ProjectorCommand.LensFocusNear);
        }

        private void buttonFocusFar_MouseDown(object sender, MouseEventArgs e)
        {
            ExecuteMouseCommand(DRATEREX.Tools.ProjectorCommand.LensFocusFar);
        }

        private void buttonLensCentre_Click(object sender, EventArgs e)
        {
            _projector.BeginSendCommand(ProjectorCommand.LensCenter, true, true);
        }

        private void buttonLensUp_MouseDown(object sender, MouseEventArgs e)
        {
            ExecuteMouseCommand(DRATEREX.Tools.ProjectorCommand.LensUp);
        }

        private void buttonLensLeft_MouseDown(object sender, MouseEventArgs e)
        {
            ExecuteMouseCommand(DRATEREX.Tools.ProjectorCommand.LensLeft);
        }

        private void buttonLensRight_MouseDown(object sender, MouseEventArgs e)
        {
            ExecuteMouseCommand(DRATEREX.Tools.ProjectorCommand.LensRight);
        }

        private void buttonLensDown_MouseDown(object sender, MouseEventArgs e)
        {
            ExecuteMouseCommand(DRATEREX.Tools.ProjectorCommand.LensDown);
        }

        #endregion

        #region LAN Settings

        /// <summary>
        /// IP and subnet must parse. The gateway is checked only when it holds non-blank text.
        /// Each must also have four dotted parts, since IPAddress.TryParse accepts "10.1".
        /// </summary>
        private void buttonApplyLan_Clicked(object sender, System.EventArgs e)
        {
            // Check if ip address/subnet mask/gateway is valid...
            IPAddress castResult; 
            if (!IPAddress.TryParse(paramLanIP.Value, out castResult) || paramLanIP.Value.Split('.').Length != 4)
            {
                MessageBox.Show("Lan IP address is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (!IPAddress.TryParse(paramLanSubnet.Value, out castResult) || paramLanSubnet.Value.Split('.').Length != 4)
            {
                MessageBox.Show("Lan Subnet is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Trim makes a whitespace-only gateway count as empty. The untrimmed text is still
            // what gets stored below.
            if (paramLanGateway.Value.Trim().Length > 0)
            {
                if (!IPAddress.TryParse(paramLanGateway.Value, out castResult) || paramLanGateway.Value.Split('.').Length != 4)
                {
                    MessageBox.Show("Lan Gateway is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }

            // All seven LAN values are stored on the projector object before the write, so the
            // queued commands send the new values.
            _projector.LanIP = paramLanIP.Value;
            _projector.LanSubnet = paramLanSubnet.Value;
            _projector.LanGateway = paramLanGateway.Value;
            _projector.LanDNS = paramLanDNS.Value;
            _projector.LanMac = paramLanMac.Value;
            _projector.LanDHCP = paramLanDHCP.Value;
            _projector.LanAmxControl = paramLanAmxControl.Value;

            // Only IP, subnet, gateway and MAC are written here. DNS, DHCP and AMX control are
            // stored on the projector object but are not part of this write.
            List<ProjectorCommand> commands = new List<ProjectorCommand>();
            commands.Add(DRATEREX.Tools.ProjectorCommand.LanIP);
            commands.Add(DRATEREX.Tools.ProjectorCommand.LanSubnet);
            commands.Add(DRATEREX.Tools.ProjectorCommand.Gateway);
            commands.Add(DRATEREX.Tools.ProjectorCommand.LanMac);
            _projector.BeginWriteParameter(commands.ToArray());
        }
			
        #endregion

        #region MCGD

        /// <summary>
        /// Requires a Yes answer. Colour mode is set to User and its write is queued before the
        /// gamut values.
        /// </summary>
        private void btnSendMCGD_Click(object sender, System.EventArgs e)
        {
            DialogResult result = MessageBox.Show("Are you sure you want to modify the MCGD for this projector?", "Modify MCGD", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (result != DialogResult.Yes) return;

            _projector.ColorMode = DRATEREX.Tools.ColorMode.User;
            _projector.BeginWriteParameter(DRATEREX.Tools.ProjectorCommand.ColorMode);
            // Slots 0-7 are green, red, blue and white x/y, matching the command order below.
            // Decimal-to-float keeps the nearest float, so 0.1 becomes about 0.100000001.
            _projector.McgdData[0] = (float)nudMCGDGX.Value;
            _projector.McgdData[1] = (float)nudMCGDGY.Value;
            _projector.McgdData[2] = (float)nudMCGDRX.Value;
            _projector.McgdData[3] = (float)nudMCGDRY.Value;
            _projector.McgdData[4] = (float)nudMCGDBX.Value;
            _projector.McgdData[5] = (float)nudMCGDBY.Value;
            _projector.McgdData[6] = (float)nudMCGDWX.Value;
            _projector.McgdData[7] = (float)nudMCGDWY.Value;
            _projector.BeginWriteParameter(DRATEREX.Tools.ProjectorCommand.McgdGreenX, DRATEREX.Tools.ProjectorCommand.McgdGreenY, DRATEREX.Tools.ProjectorCommand.McgdRedX, DRATEREX.Tools.ProjectorCommand.McgdRedY, DRATEREX.Tools.ProjectorCommand.McgdBlueX, DRATEREX.Tools.ProjectorCommand.McgdBlueY, DRATEREX.Tools.ProjectorCommand.McgdWhiteX, DRATEREX.Tools.ProjectorCommand.McgdWhiteY);
        }

        /// <summary>
        /// Uses the same confirmation as sending. After the reset, the MCGD pane is refreshed so it
        /// shows the projector's values.
        /// </summary>
        private void btnResetMCGD_Click(object sender, System.EventArgs e)
        {
            DialogResult result = MessageBox.Show("Are you sure you want to modify the MCGD for this projector?", "Modify MCGD", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (result != DialogResult.Yes) return;

            ExecuteCommand(DRATEREX.Tools.ProjectorCommand.ResetUserMcgd);
            RefreshTaskPane(taskPaneColorMaxMCGD);
        }

        #endregion

        #region TCGD

        /// <summary>
        /// Fills the first TCGD target from the form. Array slots 0-7 hold green, red, blue and
        /// white x/y in that order, and slots 8-13 hold magenta, yellow and cyan x/y. The primaries
        /// and white are copied first because any missing secondary is derived from them.
        /// </summary>
        private void btnSendTCGD1_Click(object sender, System.EventArgs e)
        {
            _projector.Tcgd1Data[0] = (float)nudTCGDGX1.Value;
            _projector.Tcgd1Data[1] = (float)nudTCGDGY1.Value;
            _projector.Tcgd1Data[2] = (float)nudTCGDRX1.Value;
            _projector.Tcgd1Data[3] = (float)nudTCGDRY1.Value;
            _projector.Tcgd1Data[4] = (float)nudTCGDBX1.Value;
            _projector.Tcgd1Data[5] = (float)nudTCGDBY1.Value;
            _projector.Tcgd1Data[6] = (float)nudTCGDWX1.Value;
            _projector.Tcgd1Data[7] = (float)nudTCGDWY1.Value;

            // A zero in either magenta coordinate counts as unset. Both coordinates are then
            // recalculated from the red, blue, green and white controls and replace what the user
            // typed, even when one of them was non-zero.
            if (nudTCGDMX1.Value == 0 || nudTCGDMY1.Value == 0)
            {
                var mx1Result = nudTCGDMX1.Value;
                var my1Result = nudTCGDMY1.Value;
                TCGDCalculateCMY(nudTCGDRX1.Value, nudTCGDRY1.Value, nudTCGDBX1.Value, nudTCGDBY1.Value, nudTCGDGX1.Value, nudTCGDGY1.Value, nudTCGDWX1.Value, nudTCGDWY1.Value, ref mx1Result, ref my1Result, TCGDSupportedColours.Magenta);
                // The result is made positive and then rounded to 3 places, away from zero. For
                // example, -0.2435 becomes 0.2435 and then 0.244. Assigning a Value outside the
                // control's Minimum..Maximum throws ArgumentOutOfRangeException.
                nudTCGDMX1.Value = decimal.Round(Math.Abs(mx1Result), 3, MidpointRounding.AwayFromZero);
                nudTCGDMY1.Value = decimal.Round(Math.Abs(my1Result), 3, MidpointRounding.AwayFromZero);
            }
            // Slots 8 and 9 are read back from the controls, so they hold the entered value or the
            // rounded, derived one. They never hold the raw result of the calculation.
            _projector.Tcgd1Data[8] = (float)nudTCGDMX1.Value;
            _projector.Tcgd1Data[9] = (float)nudTCGDMY1.Value;

            // Yellow follows the same rule as magenta. A zero in x or y triggers recalculation of
            // both from the primaries and white.
            if (nudTCGDYX1.Value == 0 || nudTCGDYY1.Value == 0)
            {
                var yx1Result = nudTCGDYX1.Value;
                var yy1Result = nudTCGDYY1.Value;
                TCGDCalculateCMY(nudTCGDRX1.Value, nudTCGDRY1.Value, nudTCGDBX1.Value, nudTCGDBY1.Value, nudTCGDGX1.Value, nudTCGDGY1.Value, nudTCGDWX1.Value, nudTCGDWY1.Value, ref yx1Result, ref yy1Result, TCGDSupportedColours.Yellow);
                nudTCGDYX1.Value = decimal.Round(Math.Abs(yx1Result), 3, MidpointRounding.AwayFromZero);
                nudTCGDYY1.Value = decimal.Round(Math.Abs(yy1Result), 3, MidpointRounding.AwayFromZero);
            }
            _projector.Tcgd1Data[10] = (float)nudTCGDYX1.Value;
            _projector.Tcgd1Data[11] = (float)nudTCGDYY1.Value;

            // Cyan follows the same rule as magenta. A zero in x or y triggers recalculation of
            // both from the primaries and white.
            if (nudTCGDCX1.Value == 0 || nudTCGDCY1.Value == 0)
            {
                var cx1Result = nudTCGDCX1.Value;
                var cy1Result = nudTCGDCY1.Value;
                TCGDCalculateCMY(nudTCGDRX1.Value, nudTCGDRY1.Value, nudTCGDBX1.Value, nudTCGDBY1.Value, nudTCGDGX1.Value, nudTCGDGY1.Value, nudTCGDWX1.Value, nudTCGDWY1.Value, ref cx1Result, ref cy1Result, TCGDSupportedColours.Cyan);
                nudTCGDCX1.Value = decimal.Round(Math.Abs(cx1Result), 3, MidpointRounding.AwayFromZero);
                nudTCGDCY1.Value = decimal.Round(Math.Abs(cy1Result), 3, MidpointRounding.AwayFromZero);
            }
            _projector.Tcgd1Data[12] = (float)nudTCGDCX1.Value;
            _projector.Tcgd1Data[13] = (float)nudTCGDCY1.Value;

            // The write lists magenta, yellow, cyan, white, red, green and blue. That order
            // differs from the array layout, so each command, not its position in the list,
            // selects the value it sends.
            _projector.BeginWriteParameter(DRATEREX.Tools.ProjectorCommand.TcgdMagX1,
                DRATEREX.Tools.ProjectorCommand.TcgdMagY1,
                DRATEREX.Tools.ProjectorCommand.TcgdYelX1,
                DRATEREX.Tools.ProjectorCommand.TcgdYelY1,
                DRATEREX.Tools.ProjectorCommand.TcgdCyanX1,
                DRATEREX.Tools.ProjectorCommand.TcgdCyanY1,
                DRATEREX.Tools.ProjectorCommand.TcgdWhiteX1,
                DRATEREX.Tools.ProjectorCommand.TcgdWhiteY1,
                DRATEREX.Tools.ProjectorCommand.TcgdRedX1,
                DRATEREX.Tools.ProjectorCommand.TcgdRedY1,
                DRATEREX.Tools.ProjectorCommand.TcgdGreenX1,
                DRATEREX.Tools.ProjectorCommand.TcgdGreenY1,
                DRATEREX.Tools.ProjectorCommand.TcgdBlueX1,
                DRATEREX.Tools.ProjectorCommand.TcgdBlueY1);
        }

        /// <summary>
        /// The reset is followed by a refresh of the TCGD1 pane so the controls show the
        /// projector's values.
        /// </summary>
        private void btnResetTCGD1_Click(object sender, System.EventArgs e)
        {
            ExecuteCommand(DRATEREX.Tools.ProjectorCommand.ResetUserTcgd1);
            RefreshTaskPane(taskPaneColorMaxTCGD1);
        }

        /// <summary>
        /// Same procedure as the first TCGD set, applied to the second set's controls and array.
        /// The slot layout is identical: 0-7 for green, red, blue and white, and 8-13 for magenta,
        /// yellow and cyan.
        /// </summary>
        private void btnSendTCGD2_Click(object sender, System.EventArgs e)
        {
            _projector.Tcgd2Data[0] = (float)nudTCGDGX2.Value;
            _projector.Tcgd2Data[1] = (float)nudTCGDGY2.Value;
            _projector.Tcgd2Data[2] = (float)nudTCGDRX2.Value;
            _projector.Tcgd2Data[3] = (float)nudTCGDRY2.Value;
            _projector.Tcgd2Data[4] = (float)nudTCGDBX2.Value;
            _projector.Tcgd2Data[5] = (float)nudTCGDBY2.Value;
            _projector.Tcgd2Data[6] = (float)nudTCGDWX2.Value;
            _projector.Tcgd2Data[7] = (float)nudTCGDWY2.Value;

            // A zero in either coordinate again marks the secondary as unset. Both values are
            // replaced by the rounded, positive result.
            if (nudTCGDMX2.Value == 0 || nudTCGDMY2.Value == 0)
            {
                var mx2Result = nudTCGDMX2.Value;
                var my2Result = nudTCGDMY2.Value;
                TCGDCalculateCMY(nudTCGDRX2.Value, nudTCGDRY2.Value, nudTCGDBX2.Value, nudTCGDBY2.Value, nudTCGDGX2.Value, nudTCGDGY2.Value, nudTCGDWX2.Value, nudTCGDWY2.Value, ref mx2Result, ref my2Result, TCGDSupportedColours.Magenta);
                nudTCGDMX2.Value = decimal.Round(Math.Abs(mx2Result), 3, MidpointRounding.AwayFromZero);
                nudTCGDMY2.Value = decimal.Round(Math.Abs(my2Result), 3, MidpointRounding.AwayFromZero);
            }
            _projector.Tcgd2Data[8] = (float)nudTCGDMX2.Value;
            _projector.Tcgd2Data[9] = (float)nudTCGDMY2.Value;

            if (nudTCGDYX2.Value == 0 || nudTCGDYY2.Value == 0)
            {
                var yx2Result = nudTCGDYX2.Value;
                var yy2Result = nudTCGDYY2.Value;
                TCGDCalculateCMY(nudTCGDRX2.Value, nudTCGDRY2.Value, nudTCGDBX2.Value, nudTCGDBY2.Value, nudTCGDGX2.Value, nudTCGDGY2.Value, nudTCGDWX2.Value, nudTCGDWY2.Value, ref yx2Result, ref yy2Result, TCGDSupportedColours.Yellow);
                nudTCGDYX2.Value = decimal.Round(Math.Abs(yx2Result), 3, MidpointRounding.AwayFromZero);
                nudTCGDYY2.Value = decimal.Round(Math.Abs(yy2Result), 3, MidpointRounding.AwayFromZero);
            }
            _projector.Tcgd2Data[10] = (float)nudTCGDYX2.Value;
            _projector.Tcgd2Data[11] = (float)nudTCGDYY2.Value;

            if (nudTCGDCX2.Value == 0 || nudTCGDCY2.Value == 0)
            {
                var cx2Result = nudTCGDCX2.Value;
                var cy2Result = nudTCGDCY2.Value;
                TCGDCalculateCMY(nudTCGDRX2.Value, nudTCGDRY2.Value, nudTCGDBX2.Value, nudTCGDBY2.Value, nudTCGDGX2.Value, nudTCGDGY2.Value, nudTCGDWX2.Value, nudTCGDWY2.Value, ref cx2Result, ref cy2Result, TCGDSupportedColours.Cyan);
                nudTCGDCX2.Value = decimal.Round(Math.Abs(cx2Result), 3, MidpointRounding.AwayFromZero);
                nudTCGDCY2.Value = decimal.Round(Math.Abs(cy2Result), 3, MidpointRounding.AwayFromZero);
            }
            _projector.Tcgd2Data[12] = (float)nudTCGDCX2.Value;
            _projector.Tcgd2Data[13] = (float)nudTCGDCY2.Value;

            // The command order matches the first set: secondaries, then white, then the
            // primaries.
            _projector.BeginWriteParameter(DRATEREX.Tools.ProjectorCommand.TcgdMagX2,
                DRATEREX.Tools.ProjectorCommand.TcgdMagY2,
                DRATEREX.Tools.ProjectorCommand.TcgdYelX2,
                DRATEREX.Tools.ProjectorCommand.TcgdYelY2,
                DRATEREX.Tools.ProjectorCommand.TcgdCyanX2,
                DRATEREX.Tools.ProjectorCommand.TcgdCyanY2,
                DRATEREX.Tools.ProjectorCommand.TcgdWhiteX2,
                DRATEREX.Tools.ProjectorCommand.TcgdWhiteY2,
                DRATEREX.Tools.ProjectorCommand.TcgdRedX2,
                DRATEREX.Tools.ProjectorCommand.TcgdRedY2,
                DRATEREX.Tools.ProjectorCommand.TcgdGreenX2,
                DRATEREX.Tools.ProjectorCommand.TcgdGreenY2,
                DRATEREX.Tools.ProjectorCommand.TcgdBlueX2,
                DRATEREX.Tools.ProjectorCommand.TcgdBlueY2);
        }

        /// <summary>
        /// The reset is followed by a refresh of the TCGD2 pane so the controls show the
        /// projector's values.
        /// </summary>
        private void btnResetTCGD2_Click(object sender, System.EventArgs e)
        {
            ExecuteCommand(DRATEREX.Tools.ProjectorCommand.ResetUserTcgd2);
            RefreshTaskPane(taskPaneColorMaxTCGD2);
        }

        #endregion
        
        #region Reset Buttons

        /// <summary>
        /// YesNoCancel is shown, but only Yes proceeds. No and Cancel both leave the projector
        /// untouched.
        /// </summary>
        private void buttonResetDefaults_Clicked(object sender, System.EventArgs e)
        {
            DialogResult result = MessageBox.Show("Proceed to reset projector factory defaults, are you sure?", "Reset Defaults", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Information);
            if (result == DialogResult.Yes)
            {
                // The view is marked locked with its text and start time before the command is
                // sent, so the busy state is visible from the moment the reset begins.
                _selectedView.BusyText = "Factory reset...";
                _selectedView.Locked = true;
                _selectedView.LockInterval = 300;
                _selectedView.TimeStamp = System.DateTime.Now;
                _projector.BeginSendCommand(DRATEREX.Tools.ProjectorCommand.FactoryReset, true, true);
                RefreshTaskPane(taskPaneSetup);
            }
        }

        /// <summary>
        /// The lock is set up before the warp reset starts. The UI update and pane refresh follow
        /// the reset call.
        /// </summary>
        private void buttonResetWarp_Clicked(object sender, System.EventArgs e)
        {
            _selectedView.BusyText = "Warp reset...";
            _selectedView.Locked = true;
            _selectedView.TimeStamp = DateTime.Now;
            _selectedView.LockInterval = 7;

            ResetWarpSettings(hardReset: true);

            UpdateTaskPaneUI(CommandCategory.Warp);
            RefreshTaskPane(taskPaneWarp);
        }

        /// <summary>
        /// The lock is set before ResetBlankingSettings is called, and the blanking pane is
        /// refreshed afterwards.
        /// </summary>
        private void buttonBlankingReset_Clicked(object sender, System.EventArgs e)
        {
            _selectedView.BusyText = "Blanking reset...";
            _selectedView.Locked = true;
            _selectedView.LockInterval = 5;
            _selectedView.TimeStamp = DateTime.Now;

            ResetBlankingSettings();
            RefreshTaskPane(taskPaneBlanking);
        }

        private void buttonInputReSync_Clicked(object sender, System.EventArgs e)
        {
            ExecuteCommand(DRATEREX.Tools.ProjectorCommand.INPUT_RESYNC);
        }

        /// <summary>
        /// One "-" command adjusts every channel on the projector. The three local values are then
        /// stepped by one each without a read-back, so red, green and blue of 10, 12 and 9 display
        /// as 9, 11 and 8.
        /// </summary>
        private void buttonEBAllDecrement_Clicked(object sender, System.EventArgs e)
        {
            _projector.SendCommand(DRATEREX.Tools.ProjectorCommand.EdgeBlendAllAdjust, "-");
            paramEBBLURed.Value--;
            paramEBBLUGreen.Value--;
            paramEBBLUBlue.Value--;
            UpdateTaskPaneUI(CommandCategory.LampBlending);
        }

        /// <summary>
        /// Mirror of the decrement. One "+" is sent, and each local channel value is raised by one
        /// to match.
        /// </summary>
        private void buttonEBAllIncrement_Clicked(object sender, System.EventArgs e)
        {
            _projector.SendCommand(DRATEREX.Tools.ProjectorCommand.EdgeBlendAllAdjust, "+");
            paramEBBLURed.Value++;
            paramEBBLUGreen.Value++;
            paramEBBLUBlue.Value++;
            UpdateTaskPaneUI(CommandCategory.LampBlending);
        }

        /// <summary>
        /// The lock is set before ResetEdgeBlendSettings is called. The UI pass and refresh follow
        /// so the pane shows the reset values.
        /// </summary>
        private void buttonEBReset_Clicked(object sender, System.EventArgs e)
        {
            _selectedView.BusyText = "EdgeBlend reset...";
            _selectedView.Locked = true;
            _selectedView.LockInterval = 6;
            _selectedView.TimeStamp = DateTime.Now;

            ResetEdgeBlendSettings();
            UpdateTaskPaneUI(CommandCategory.LampBlending);
            RefreshTaskPane(taskPaneEB);
        }

        #endregion

        #region Lens buttons

         /// <summary>
         /// The selected index is cast to MemoryPreset and stored before the write, since the write
         /// sends the stored preset.
         /// </summary>
         private void buttonRecallPreset_Clicked(object sender, System.EventArgs e)
        {
            _projector.RecallPreset = (MemoryPreset)paramMemoryPreset.Value;
            _projector.BeginWriteParameter(DRATEREX.Tools.ProjectorCommand.MemoryPreset);
        }

        private void buttonSavePreset_Clicked(object sender, System.EventArgs e)
        {
            _projector.BeginWriteParameter(DRATEREX.Tools.ProjectorCommand.LensMemorySave1);
        }

        private void buttonLensSave_Click(object sender, System.EventArgs e)
        {
            // The decimal Value is cast to int, which truncates toward zero, so 3.7 would send 3.
            int memori = (int)nudLensMemory.Value;
            _projector.BeginSendCommand(DRATEREX.Tools.ProjectorCommand.LensSetMemory, memori);
        }

        /// <summary>
        /// Recall reads the same slot number as save and clear, so all three act on the memory
        /// shown in nudLensMemory.
        /// </summary>
        private void buttonLensRecall_Click(object sender, System.EventArgs e)
        {
            int memor = (int)nudLensMemory.Value;
            _projector.BeginSendCommand(DRATEREX.Tools.ProjectorCommand.LensLoadMemory, memor, true, false);
        }

        private void buttonLensClear_Click(object sender, System.EventArgs e)
        {
            int memor = (int)nudLensMemory.Value;
            _projector.BeginSendCommand(DRATEREX.Tools.ProjectorCommand.LensClearMemory, memor);
        }

        #endregion

        #region Image Settings Buttons

        /// <summary>
        /// The geometry pane is refreshed after the reset command so it reflects the projector's
        /// new state.
        /// </summary>
        private void buttonResetDigitalZoom_Click(object sender, EventArgs e)
        {
            _projector.BeginSendCommand(DRATEREX.Tools.ProjectorCommand.ResetDigitalZoom);
            RefreshTaskPane(taskPaneGeometry);
        }

        private void buttonResetNoiseReduction_Clicked(object sender, System.EventArgs e)
        {
            _projector.BeginSendCommand(ProjectorCommand.ResetNoiseReduction);
            RefreshTaskPane(taskPaneVideoFilters);
        }

        private void buttonInfraredReset_Clicked(object sender, System.EventArgs e)
        {
            _projector.BeginSendCommand(ProjectorCommand.InfraredReset);
            RefreshTaskPane(taskPaneIR);
        }

        #endregion

        #region PIP Settings Buttons

        private void buttonPIPSwap_Clicked(object sender, EventArgs e)
        {
            _projector.BeginSendCommand(DRATEREX.Tools.ProjectorCommand.PipSwap);
        }

        #endregion

        #region Manual Color Matching Buttons

        private void buttonResetManualColorMatch_Clicked(object sender, EventArgs e)
        {
            _projector.BeginSendCommand(DRATEREX.Tools.ProjectorCommand.ResetManualColorMatch);
            RefreshTaskPane(taskPaneManualColorMatching);
        }

        #endregion
    }
}
