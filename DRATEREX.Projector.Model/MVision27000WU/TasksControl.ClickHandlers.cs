/*
 * Handles this control's UI events for one projector model: completion of asynchronous reads,
 * navigation links between task panes, and buttons that push settings or commands to the
 * projector. Read callbacks pass through ThreadSafeCallback before their completion handlers end
 * the operation and redraw the pane. Links that open a sub-pane first store its parent in
 * _previousTaskPane and then call DisplayTaskPane; top-level links call DisplayTaskPane alone.
 * Buttons copy control values into fields of _selectedProjector and then queue BeginWriteParameter
 * or BeginSendCommand, often followed by RefreshTaskPane. All handlers share _selectedView,
 * _selectedProjector, _selectedcategory and _previousTaskPane, which are set elsewhere in the
 * class.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Net;
using System.Diagnostics;
using DRATEREX.Controls;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.MVision27000WU
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        
        /// <summary>
        /// Standard Windows Forms dispose pattern. components holds designer-created components and
        /// is disposed only on an explicit Dispose call, not from a finalizer. The base call always
        /// runs, so the control's own handles are released either way.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components can be null when the designer created no components, hence the null
            // check.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Events

        // Delegate callback
        private void Projector_ReadCategoryAsyncCallback(IAsyncResult asyncResult)
        {
            // The async result is wrapped in an object array because ThreadSafeCallback takes the
            // handler and its arguments separately.
            ThreadSafeCallback(OnProjectorReadCategoryCompleted, new object[] { asyncResult });
        }

        private void OnProjectorReadCategoryCompleted(IAsyncResult asyncResult)
        {
            // AsyncState must be the AsyncStateData passed to the Begin call. Any other object
            // gives null here, and the next line would throw.
            AsyncStateData asyncStateData = (asyncResult.AsyncState as AsyncStateData);
            // The read is ended before the selection check, so every completed read is finished
            // even when its view is no longer selected.
            asyncStateData.ViewElement.Projector.EndReadCategorySettings(asyncResult);
            // Only non-Clock categories clear Busy. The Clock branch below redraws the pane but
            // leaves Busy as it is and does not change the enabled state.
            if (asyncStateData.Category != CommandCategory.Clock)
            {
                // Busy is cleared before the selection check, so a view that was deselected while
                // its read was running still becomes free again.
                asyncStateData.ViewElement.Busy = false;

                // Refresh view only if the model item is still selected
                if (asyncStateData.ViewElement == _selectedView)
                {
                    // The reference comparison skips all redrawing when the user has moved to
                    // another view. If the finished category is the one currently shown, the
                    // selected panel is then enabled or disabled by IsTaskPaneEnabled, and the
                    // completion is logged.
                    DisplayTaskPaneParameters(asyncStateData.Category);

                    // Update UI
                    UpdateTaskPaneUI(asyncStateData.Category);
                    // Toggle task pane UI enabled state based on Input parameter
                    if (asyncStateData.Category == _selectedcategory)
                        panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(asyncStateData.Category);

                    log.Debug("OnProjectorReadCategoryCompleted " + asyncStateData.Category.ToString());
                }
            }
            else
            { // Network category
                // The same selection rule as above applies, but there is no enable toggle and no
                // log entry for Clock reads.
                if (asyncStateData.ViewElement == _selectedView)
                {
                    DisplayTaskPaneParameters(asyncStateData.Category);
                    UpdateTaskPaneUI(asyncStateData.Category);
                }
            }
        }

        // Delegate callback
        private void Projector_ReadParameterAsyncCallback(IAsyncResult asyncResult)
        {
            // Marshalled in the same way as the category read callback.
            ThreadSafeCallback(OnProjectorReadParameterCompleted, new object[] { asyncResult });
        }

        private void OnProjectorReadParameterCompleted(IAsyncResult asyncResult)
        {
            // This relies on the same AsyncState contract as category reads.
            AsyncStateData asyncStateData = (asyncResult.AsyncState as AsyncStateData);
            // Unlike category reads, this path does not touch Busy. The pane is redrawn for the
            // finished category only while its view is selected.
            asyncStateData.ViewElement.Projector.EndReadParameter(asyncResult);

            // Refresh view
            if (asyncStateData.ViewElement == _selectedView)
                DisplayTaskPaneParameters(asyncStateData.Category);
        }

        #region Setup

        /// <summary>
        /// Sub-pane links store the parent pane first and then switch. Every Setup sub-link stores
        /// taskPaneSetup.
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

        #endregion

        /// <summary>
        /// The VGA setup pane can be reached from Input, Image, Setup and a direct link. Each path
        /// stores a different parent, and the direct link stores none, so it keeps whatever was
        /// stored last.
        /// </summary>
        private void linkInputVGASetup_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneInput;
            DisplayTaskPane(taskPaneVGASetup);
        }

        #endregion
        /// <summary>
        /// Top-level links leave _previousTaskPane untouched, so it still holds the parent from the
        /// most recent sub-link click.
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

        /// <summary>
        /// linkColorMax_Clicked stores no parent, while linkColorColorMax_Clicked below opens the
        /// same pane with taskPaneColor as its parent.
        /// </summary>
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

        /// <summary>
        /// The size and position pane is opened here with no parent, from Geometry with
        /// taskPaneGeometry, and from Image with taskPaneImage.
        /// </summary>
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

        private void linkEdid_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneSetup;
            DisplayTaskPane(taskPaneEdid);
        }

        private void linkShutter_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneSetup;
            DisplayTaskPane(taskPaneShutter);
        }

        private void linkLamps_Clicked(object sender, EventArgs e)
        {
            // The lamps link opens taskPaneLaser.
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

        /// <summary>
        /// Geometry sub-links for warp, size and position, and blanking all store taskPaneGeometry.
        /// </summary>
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

        /// <summary>
        /// Information sub-panes for system, thermal and error data store taskPaneInformation as
        /// their parent.
        /// </summary>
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

        private void linkMaskSetup_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneSetup;
            DisplayTaskPane(taskPaneMaskSetup);
        }

        private void linkSetupClockSetup_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneSetup;
            DisplayTaskPane(taskPaneClockAdjust);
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

        #region ColorMax

        /// <summary>
        /// ColorMax sub-panes store taskPaneColorMax, which is itself a sub-pane of Color when it
        /// is opened through linkColorColorMax_Clicked.
        /// </summary>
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

        #region Buttons

        private void paramMaskLayouts_Clicked(object sender, EventArgs e)
        {
            _selectedProjector.DoLaunchMask();
        }

        private void buttonZoomIn_MouseDown(object sender, MouseEventArgs e)
        {
            // Zoom, focus and lens shift buttons react on MouseDown and route through
            // ExecuteMouseCommand. Lens centre below is a single Click that calls BeginSendCommand
            // directly.
            ExecuteMouseCommand(ProjectorCommand.ZoomIn);
        }

        private void buttonZoomOut_MouseDown(object sender, MouseEventArgs e)
        {
            ExecuteMouseCommand(ProjectorCommand.ZoomOut);
        }

        private void buttonFocusNear_MouseDown(object sender, MouseEventArgs e)
        {
            ExecuteMouseCommand(ProjectorCommand.FocusNear);
        }

        private void buttonFocusFar_MouseDown(object sender, MouseEventArgs e)
        {
            ExecuteMouseCommand(ProjectorCommand.FocusFar);
        }

        private void buttonLensCentre_Click(object sender, EventArgs e)
        {
            // Passes true and false as the two flags. The factory reset below passes true and
            // true.
            _selectedProjector.BeginSendCommand(ProjectorCommand.LensCentre, true, false);
        }

        private void buttonLensUp_MouseDown(object sender, MouseEventArgs e)
        {
            ExecuteMouseCommand(ProjectorCommand.LensUp);
        }

        private void buttonLensLeft_MouseDown(object sender, MouseEventArgs e)
        {
            ExecuteMouseCommand(ProjectorCommand.LensLeft);
        }

        private void buttonLensRight_MouseDown(object sender, MouseEventArgs e)
        {
            ExecuteMouseCommand(ProjectorCommand.LensRight);
        }

        private void buttonLensDown_MouseDown(object sender, MouseEventArgs e)
        {
            ExecuteMouseCommand(ProjectorCommand.LensDown);
        }

        private void buttonApplyLan_Clicked(object sender, EventArgs e)
        {
            // ipAddress only receives the parse results and is reused by all three checks.
            IPAddress ipAddress;
            // The parsed address is discarded and the raw text is stored, so the text must also
            // have four dotted parts.
            if (!IPAddress.TryParse(paramLanIP.Value, out ipAddress) || paramLanIP.Value.Split('.').Length != 4)
            {
                // Every validation failure shows a warning and returns before any projector field
                // is written, so an invalid subnet leaves LanIP unchanged as well.
                MessageBox.Show("Lan IP address is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Example: "255.255.0" is accepted by IPAddress.TryParse as a shortened address, but
            // Split('.') gives 3 parts, so it is rejected.
            if (!IPAddress.TryParse(paramLanSubnet.Value, out ipAddress) || paramLanSubnet.Value.Split('.').Length != 4)
            {
                MessageBox.Show("Lan Subnet is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The gateway is optional. Empty or whitespace-only text skips validation, and that
            // text is stored exactly as entered.
            if (paramLanGateway.Value.Trim().Length > 0 && (!IPAddress.TryParse(paramLanGateway.Value, out ipAddress) || paramLanGateway.Value.Split('.').Length != 4))
            {
                MessageBox.Show("Lan Gateway is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // This is the mechanism that hold off the parameter bag automatically doing an update of network setup.
            _selectedProjector.LanIP = paramLanIP.Value;
            _selectedProjector.LanSubnet = paramLanSubnet.Value;
            _selectedProjector.LanGateway = paramLanGateway.Value;
            // AMX control is stored on the projector object, but no command for it is queued
            // below. DNS and AMX control are never validated.
            _selectedProjector.LanDNS = paramLanDNS.Value;
            _selectedProjector.LanDHCP = paramLanDHCP.Value;
            _selectedProjector.LanAmxControl = paramLanAmxControl.Value;

            // Commands are queued as one array in the order IP, subnet, gateway, DNS, with DHCP
            // appended last when the condition below holds.
            List<ProjectorCommand> commands = new List<ProjectorCommand>();
            commands.Add(ProjectorCommand.LanIP);
            commands.Add(ProjectorCommand.LanSubnet);
            commands.Add(ProjectorCommand.LanGateway);
            commands.Add(ProjectorCommand.LanDNS);
            // DHCP is only written in LAN mode. In any other mode only IP, subnet, gateway and DNS
            // commands go out.
            if (_selectedProjector.NetworkMode == NetworkMode.Control)
            { 
                commands.Add(ProjectorCommand.LanDHCP);
            }

            // All LAN commands go out in a single BeginWriteParameter call. There is no
            // confirmation dialog and no refresh afterwards.
            _selectedProjector.BeginWriteParameter(commands.ToArray());
        }

        private void btnSendMCGD_Click(object sender, EventArgs e)
        {
            // Only Yes continues. Closing the dialog or choosing No returns before anything is
            // written.
            DialogResult result = MessageBox.Show("Are you sure you want to modify the MCGD for this projector?", "Modify MCGD", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (result != DialogResult.Yes)
                return;

            // ColorMode is set to Normal and written first, in its own call, before the eight MCGD
            // values are queued.
            _selectedProjector.ColorMode = ColorMode.Normal;
            _selectedProjector.BeginWriteParameter(ProjectorCommand.ColorMode);

            // McgdData slots run in x, y pairs: 0–1 green, 2–3 red, 4–5 blue, 6–7 white. The
            // command list below follows the same order, so changing a slot means changing its
            // command too. The decimal to float cast can round the entered value.
            _selectedProjector.McgdData[0] = (float)nudMCGDGX.Value;
            _selectedProjector.McgdData[1] = (float)nudMCGDGY.Value;
            _selectedProjector.McgdData[2] = (float)nudMCGDRX.Value;
            _selectedProjector.McgdData[3] = (float)nudMCGDRY.Value;
            _selectedProjector.McgdData[4] = (float)nudMCGDBX.Value;
            _selectedProjector.McgdData[5] = (float)nudMCGDBY.Value;
            _selectedProjector.McgdData[6] = (float)nudMCGDWX.Value;
            _selectedProjector.McgdData[7] = (float)nudMCGDWY.Value;

            _selectedProjector.BeginWriteParameter(
                ProjectorCommand.McgdGreenX, ProjectorCommand.McgdGreenY,
                ProjectorCommand.McgdRedX, ProjectorCommand.McgdRedY,
                ProjectorCommand.McgdBlueX, ProjectorCommand.McgdBlueY,
                ProjectorCommand.McgdWhiteX, ProjectorCommand.McgdWhiteY
            );
        }

        private void btnResetMCGD_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("Are you sure you want to modify the MCGD for this projector?", "Modify MCGD", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (result != DialogResult.Yes)
                return;
            
            // Unlike sending values, the reset leaves ColorMode unchanged.
            ExecuteCommand(ProjectorCommand.Mcgdreset);

            // Refresh UI parameters
            RefreshTaskPane(taskPaneColorMaxMCGD);
        }

        /// <summary>
        /// TCGD1 sends with no confirmation and leaves ColorMode unchanged. Its 14 slots extend the
        /// MCGD layout with magenta at 8–9, yellow at 10–11 and cyan at 12–13, matching the command
        /// order below.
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
            _selectedProjector.Tcgd1Data[8] = (float)nudTCGDMX1.Value;
            _selectedProjector.Tcgd1Data[9] = (float)nudTCGDMY1.Value;
            _selectedProjector.Tcgd1Data[10] = (float)nudTCGDYX1.Value;
            _selectedProjector.Tcgd1Data[11] = (float)nudTCGDYY1.Value;
            _selectedProjector.Tcgd1Data[12] = (float)nudTCGDCX1.Value;
            _selectedProjector.Tcgd1Data[13] = (float)nudTCGDCY1.Value;

            _selectedProjector.BeginWriteParameter(
                ProjectorCommand.TCGD1GreenX, ProjectorCommand.TCGD1GreenY, ProjectorCommand.TCGD1RedX,
                ProjectorCommand.TCGD1RedY, ProjectorCommand.TCGD1BlueX, ProjectorCommand.TCGD1BlueY,
                ProjectorCommand.TCGD1WhiteX, ProjectorCommand.TCGD1WhiteY, ProjectorCommand.TCGD1MagentaX,
                ProjectorCommand.TCGD1MagentaY, ProjectorCommand.TCGD1YellowX, ProjectorCommand.TCGD1YellowY,
                ProjectorCommand.TCGD1CyanX, ProjectorCommand.TCGD1CyanY
            );
        }

        /// <summary>
        /// This reset has no confirmation dialog, unlike the MCGD reset.
        /// </summary>
        private void btnResetTCGD1_Click(object sender, EventArgs e)
        {
            ExecuteCommand(ProjectorCommand.TcgdReset1);

            // Refresh UI parameters
            RefreshTaskPane(taskPaneColorMaxTCGD1);
        }

        private void btnSendTCGD2_Click(object sender, EventArgs e)
        {
            // The slot layout and the command order match TCGD1, but the values go into Tcgd2Data.
            _selectedProjector.Tcgd2Data[0] = (float)nudTCGDGX2.Value;
            _selectedProjector.Tcgd2Data[1] = (float)nudTCGDGY2.Value;
            _selectedProjector.Tcgd2Data[2] = (float)nudTCGDRX2.Value;
            _selectedProjector.Tcgd2Data[3] = (float)nudTCGDRY2.Value;
            _selectedProjector.Tcgd2Data[4] = (float)nudTCGDBX2.Value;
            _selectedProjector.Tcgd2Data[5] = (float)nudTCGDBY2.Value;
            _selectedProjector.Tcgd2Data[6] = (float)nudTCGDWX2.Value;
            _selectedProjector.Tcgd2Data[7] = (float)nudTCGDWY2.Value;
            _selectedProjector.Tcgd2Data[8] = (float)nudTCGDMX2.Value;
            _selectedProjector.Tcgd2Data[9] = (float)nudTCGDMY2.Value;
            _selectedProjector.Tcgd2Data[10] = (float)nudTCGDYX2.Value;
            _selectedProjector.Tcgd2Data[11] = (float)nudTCGDYY2.Value;
            _selectedProjector.Tcgd2Data[12] = (float)nudTCGDCX2.Value;
            _selectedProjector.Tcgd2Data[13] = (float)nudTCGDCY2.Value;

            _selectedProjector.BeginWriteParameter(
                ProjectorCommand.TCGD2GreenX, ProjectorCommand.TCGD2GreenY, ProjectorCommand.TCGD2RedX,
                ProjectorCommand.TCGD2RedY, ProjectorCommand.TCGD2BlueX, ProjectorCommand.TCGD2BlueY,
                ProjectorCommand.TCGD2WhiteX, ProjectorCommand.TCGD2WhiteY, ProjectorCommand.TCGD2MagentaX,
                ProjectorCommand.TCGD2MagentaY, ProjectorCommand.TCGD2YellowX, ProjectorCommand.TCGD2YellowY,
                ProjectorCommand.TCGD2CyanX, ProjectorCommand.TCGD2CyanY
            );
        }

        private void btnResetTCGD2_Click(object sender, EventArgs e)
        {
            ExecuteCommand(ProjectorCommand.TcgdReset2);

            // Refresh UI parameters
            RefreshTaskPane(taskPaneColorMaxTCGD2);
        }

        private void buttonResetDefaults_Clicked(object sender, EventArgs e)
        {
            // With YesNoCancel, only Yes proceeds, so No and Cancel both do nothing.
            DialogResult dlgResult = MessageBox.Show("Proceed to reset projector factory defaults, are you sure?", "Reset Defaults", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk);
            if (dlgResult == DialogResult.Yes)
            {
                // The busy text, lock, interval and time stamp are set on the view before the
                // command is queued. LockInterval here is 300, against 7, 5 and 6 for the warp,
                // blanking and edge blend resets.
                _selectedView.BusyText = "Factory reset...";
                _selectedView.Locked = true;
                _selectedView.LockInterval = 300;
                _selectedView.TimeStamp = DateTime.Now;
                _selectedProjector.BeginSendCommand(ProjectorCommand.ResetFactoryDefaults, true, true);

                // The Setup pane is refreshed right after the command is queued, not when it
                // completes.
                RefreshTaskPane(taskPaneSetup);
            }
        }

        private void buttonResetWarp_Clicked(object sender, EventArgs e)
        {
            // The lock fields are set in a different order than in the other resets, but all of
            // them are set before ResetWarpSettings runs.
            _selectedView.BusyText = "Warp reset...";
            _selectedView.Locked = true;
            _selectedView.TimeStamp = DateTime.Now;
            _selectedView.LockInterval = 7;

            ResetWarpSettings(true);

            // The warp pane's UI state is updated before the pane is refreshed, as in the edge
            // blend reset. The blanking reset skips this step.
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
            // One preset selector feeds both recall and save. Its value is cast to MemoryPreset,
            // stored on the matching projector field, and then written.
            _selectedProjector.RecallPreset = (MemoryPreset)paramMemoryPreset.Value;
            _selectedProjector.BeginWriteParameter(ProjectorCommand.RecallPreset);
        }

        private void buttonSavePreset_Clicked(object sender, EventArgs e)
        {
            _selectedProjector.SavePreset = (MemoryPreset)paramMemoryPreset.Value;
            _selectedProjector.BeginWriteParameter(ProjectorCommand.SavePreset);
        }

        private void buttonLensSave_Click(object sender, EventArgs e)
        {
            // The decimal to int cast truncates, so 2.7 becomes slot 2. Save, recall and clear all
            // read the same control.
            int memory = (int)nudLensMemory.Value;
            _selectedProjector.BeginSendCommand(ProjectorCommand.LensSave, memory);
        }

        private void buttonLensRecall_Click(object sender, EventArgs e)
        {
            int memory = (int)nudLensMemory.Value;
            _selectedProjector.BeginSendCommand(ProjectorCommand.LensRecall, memory);
        }

        private void buttonLensClear_Click(object sender, EventArgs e)
        {
            int memory = (int)nudLensMemory.Value;
            _selectedProjector.BeginSendCommand(ProjectorCommand.LensClear, memory);
        }

        private void buttonResetDigitalZoom_Click(object sender, EventArgs e)
        {
            // These one-shot commands are followed at once by a refresh of the pane that shows the
            // affected values. PIP swap below refreshes nothing.
            _selectedProjector.BeginSendCommand(ProjectorCommand.DigitalZoomReset);

            RefreshTaskPane(taskPaneGeometry);
        }

        private void buttonInfraredReset_Clicked(object sender, EventArgs e)
        {
            _selectedProjector.BeginSendCommand(ProjectorCommand.InfraredReset);

            RefreshTaskPane(taskPaneIR);
        }

        private void buttonPIPSwap_Clicked(object sender, EventArgs e)
        {
            _selectedProjector.BeginSendCommand(ProjectorCommand.PipSwap);
        }

        private void buttonResetManualColorMatch_Clicked(object sender, EventArgs e)
        {
            _selectedProjector.BeginSendCommand(ProjectorCommand.ManualColourMatchReset);

            RefreshTaskPane(taskPaneManualColorMatching);
        }

        /// <summary>
        /// The BLU increment and decrement buttons act on all channels at once and then refresh the
        /// edge blend pane.
        /// </summary>
        private void buttonEdgeBlendBluIncAll_Click(object sender, EventArgs e)
        {
            _selectedProjector.BeginSendCommand(ProjectorCommand.EdgeBlendBLUAllIncrement);

            RefreshTaskPane(taskPaneEB);
        }

        private void buttonEdgeBlendBluDecAll_Click(object sender, EventArgs e)
        {
            _selectedProjector.BeginSendCommand(ProjectorCommand.EdgeBlendBLUAllDecrement);

            RefreshTaskPane(taskPaneEB);
        }

        private void buttonLiftsGainsReset_Clicked(object sender, EventArgs e)
        {
            _selectedProjector.BeginSendCommand(ProjectorCommand.ColorLiftsGainsReset);

            RefreshTaskPane(taskPaneLiftsAndGains);
        }
        #endregion
    }
}
