/*
 * Handles the user actions of a projector's task panel: link clicks move between task panes, and
 * button presses stage values on the selected projector and start asynchronous writes or commands.
 * Results of asynchronous reads come back through two callbacks. These route the completion
 * through ThreadSafeCallback, end the read on the projector of the view carried in AsyncStateData,
 * and then refresh panes. All handlers share _selectedProjector, _selectedView, _selectedcategory
 * and _previousTaskPane. Write handlers set the projector's properties or data arrays first, and
 * only then pass the matching ProjectorCommand values to BeginWriteParameter.
 */
using DRATEREX.Controls;
using DRATEREX.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Net;

namespace DRATEREX.Projector.Model.MVision24000WU
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region Fields

        #endregion Fields
        #region dispose

        /// <summary>
        /// The designer's components container is disposed only on an explicit dispose (disposing
        /// true) and only when it exists; the base call runs in both cases so the UserControl still
        /// disposes its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion Dispose

        #region AsyncCallback
        /// <summary>
        /// Completion callback for the projector's asynchronous category read. It does no pane work
        /// itself: it hands OnProjectorReadCategoryCompleted and the result, wrapped in a
        /// one-element argument array, to ThreadSafeCallback, so every pane update happens in the
        /// completion handler.
        /// </summary>
        private void Projector_ReadCategoryAsyncCallback(IAsyncResult asyncResult)
        {
            ThreadSafeCallback(new AsyncCallback(OnProjectorReadCategoryCompleted), new object[] { asyncResult });
        }

        /// <summary>
        /// The state object must be an AsyncStateData carrying the view element that started the
        /// read and the category that was read. The End call goes to that element's projector,
        /// which need not be the one now selected. Example: if a Color read finishes for a view the
        /// user has since left, Busy is cleared and no pane changes.
        /// </summary>
        private void OnProjectorReadCategoryCompleted(IAsyncResult asyncResult)
        {
            AsyncStateData asData = asyncResult.AsyncState as AsyncStateData;
            // The read is ended before any redraw, so DisplayTaskPaneParameters and
            // UpdateTaskPaneUI only run after EndReadCategorySettings has returned.
            asData.ViewElement.Projector.EndReadCategorySettings(asyncResult);
            if (asData.Category != CommandCategory.Status)
            {
                // For any category other than Status, Busy is cleared whichever view is selected.
                asData.ViewElement.Busy = false;
                // Only completions for the selected view redraw panes; a completion for any other
                // view stops after clearing Busy.
                if (asData.ViewElement == _selectedView)
                {
                    DisplayTaskPaneParameters(asData.Category);
                    UpdateTaskPaneUI(asData.Category);
                    // The shown panel's Enabled state is recomputed only when the finished
                    // category is also the category now selected. A read for another category
                    // refreshes that category's values but leaves the visible panel's Enabled
                    // state alone.
                    if (asData.Category == _selectedcategory)
                        panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(asData.Category);
                    log.Debug("OnProjectorReadCategoryCompleted " + asData.Category.ToString());
                }
            }
            else
            {
                // Status reads take this path: they refresh the display for the selected view
                // only, and change neither Busy nor any panel's Enabled state.
                if (asData.ViewElement == _selectedView)
                {
                    DisplayTaskPaneParameters(asData.Category);
                    UpdateTaskPaneUI(asData.Category);
                }
            }
        }

        /// <summary>
        /// Same routing through ThreadSafeCallback as the category callback, used for
        /// single-parameter reads.
        /// </summary>
        private void Projector_ReadParameterAsyncCallback(IAsyncResult asyncResult)
        {
            ThreadSafeCallback(new AsyncCallback(OnProjectorReadParameterCompleted), new object[] { asyncResult });
        }

        /// <summary>
        /// Ends a parameter read on the projector of the view that started it. The category's pane
        /// is redrawn only if that view is still selected. Unlike category reads, this changes
        /// neither Busy nor any Enabled state and does not call UpdateTaskPaneUI.
        /// </summary>
        private void OnProjectorReadParameterCompleted(IAsyncResult asyncResult)
        {
            AsyncStateData asData = asyncResult.AsyncState as AsyncStateData;
            asData.ViewElement.Projector.EndReadParameter(asyncResult);
            if (asData.ViewElement == _selectedView)
                DisplayTaskPaneParameters(asData.Category);
        }
        #endregion AsyncCallback

        #region Events
        #region Tasks list

        #region Setup
        /// <summary>
        /// Links inside the Setup pane store taskPaneSetup in _previousTaskPane before
        /// DisplayTaskPane is called, so the value is already in place when the target pane is
        /// shown.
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
        #endregion Setup

        #region Input
        /// <summary>
        /// The VGA setup pane can be reached from Setup, Input and Image. Each route stores its own
        /// parent, so the recorded pane depends on the link used: via Input it is taskPaneInput,
        /// via Image it is taskPaneImage. linkVGASetup_Clicked leaves the earlier value unchanged.
        /// </summary>
        private void linkInputVGASetup_Clicked(Object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneInput;
            DisplayTaskPane(taskPaneVGASetup);
        }
        #endregion Input

        #region Direct access
        /// <summary>
        /// Direct-access links show a pane without touching _previousTaskPane, so the field keeps
        /// whatever the last sub-pane link stored.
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
        /// linkColorMax_Clicked and linkColorColorMax_Clicked open the same pane; only the second,
        /// reached from the Color pane, records taskPaneColor as its parent.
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

        /// <summary>
        /// Although they sit in the direct-access group, the Edid and Shutter links record
        /// taskPaneSetup as parent, as do the Infrared, Power, Mask and Clock setup links further
        /// down.
        /// </summary>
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
        /// Geometry sub-pane links (Warp, Size/Position, Blanking) record taskPaneGeometry. The
        /// plain linkWarpMode_Clicked and linkSizePosition_Clicked open the same panes without
        /// recording a parent.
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

        private void linkGeometrySizePos_Clicked(Object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneGeometry;
            DisplayTaskPane(taskPaneSizePos);
        }

        private void linkGeometryBlanking_Clicked(Object sender, EventArgs e)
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
        /// The system, thermal and error sub-panes all record taskPaneInformation as their parent.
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
        #endregion Direct access

        #region Image
        /// <summary>
        /// A second route to the size and position pane, which records taskPaneImage instead of
        /// taskPaneGeometry.
        /// </summary>
        private void linkSizeAndPosition_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneImage;
            DisplayTaskPane(taskPaneSizePos);
        }
        #endregion Image

        #region Color
        private void linkColorLiftsAndGains_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneColor;
            DisplayTaskPane(taskPaneLiftsAndGains);
        }

        /// <summary>
        /// The three ColorMax sub-panes record taskPaneColorMax. Only one level is kept, so opening
        /// MCGD from ColorMax overwrites the taskPaneColor value stored when ColorMax was opened
        /// from Color.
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
        #endregion Color

        #region Mask

        /// <summary>
        /// Starts the mask launch on the selected projector; no pane or navigation state changes.
        /// </summary>
        private void paramMaskLayouts_Clicked(object sender, EventArgs e)
        {
            _selectedProjector.DoLaunchMask();
        }

        #endregion Mask

        #endregion Tasks list

        #region Buttons
        #region Lens adjustment
        /// <summary>
        /// Zoom, focus and lens shift buttons act on MouseDown and go through ExecuteMouseCommand,
        /// passing only the command.
        /// </summary>
        private void buttonZoomIn_MouseDown(object sender, MouseEventArgs e)
        {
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

        /// <summary>
        /// The centre button acts on a full click instead and calls BeginSendCommand directly with
        /// its two flags.
        /// </summary>
        private void buttonLensCentre_Click(Object sender, EventArgs e)
        {
            _selectedProjector.BeginSendCommand(ProjectorCommand.LensCentre, true, false);
        }

        private void buttonLensUp_MouseDown(Object sender, MouseEventArgs e)
        {
            ExecuteMouseCommand(ProjectorCommand.LensUp);
        }

        private void buttonLensLeft_MouseDown(Object sender, MouseEventArgs e)
        {
            ExecuteMouseCommand(ProjectorCommand.LensLeft);
        }

        private void buttonLensRight_MouseDown(Object sender, MouseEventArgs e)
        {
            ExecuteMouseCommand(ProjectorCommand.LensRight);
        }

        private void buttonLensDown_MouseDown(Object sender, MouseEventArgs e)
        {
            ExecuteMouseCommand(ProjectorCommand.LensDown);
        }
        #endregion Lens

        #region Misc

        /// <summary>
        /// All four checks run before anything is staged on the projector. A rejected entry shows
        /// a warning and returns with the projector's network fields unchanged.
        /// </summary>
        private void buttonApplyLan_Clicked(Object sender, EventArgs e)
        {
            // address is only a scratch output for TryParse; the parsed value is discarded and the
            // raw text fields are what get stored.
            IPAddress address;
            if (!IPAddress.TryParse(paramLanIP.Value, out address) || paramLanIP.Value.Split('.').Length != 4)
            {
                MessageBox.Show("Lan IP address is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (!IPAddress.TryParse(paramLanSubnet.Value, out address) || paramLanSubnet.Value.Split('.').Length != 4)
            {
                MessageBox.Show("Lan Subnet is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Gateway and DNS may be left blank, and whitespace-only counts as blank; only a
            // non-blank entry is checked. The gateway gets the same four-part test as IP and
            // subnet, while the DNS entry only has to parse.
            if ((paramLanGateway.Value.Trim().Length > 0) && (!IPAddress.TryParse(paramLanGateway.Value, out address) || paramLanGateway.Value.Split('.').Length != 4))
            {
                MessageBox.Show("Lan Gateway is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if ((paramLanDNS.Value.Trim().Length > 0) && (!IPAddress.TryParse(paramLanDNS.Value, out address)))
            {
                MessageBox.Show("Lan DNS is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The six fields are staged on the projector object only after every check has passed,
            // so a rejected entry never leaves some fields changed and others not.
            _selectedProjector.LanIP = paramLanIP.Value;
            _selectedProjector.LanSubnet = paramLanSubnet.Value;
            _selectedProjector.LanGateway = paramLanGateway.Value;
            _selectedProjector.LanDNS = paramLanDNS.Value;
            _selectedProjector.LanDHCP = paramLanDHCP.Value;
            _selectedProjector.LanAmxControl = paramLanAmxControl.Value;

            // The list names which staged values are written, in this order. IP, subnet and
            // gateway are always included, and DNS only when NetworkMode is Control. The DHCP and
            // AMX control values staged above are not part of this list.
            List<ProjectorCommand> list = new List<ProjectorCommand>();

            list.Add(ProjectorCommand.LanIP);
            list.Add(ProjectorCommand.LanSubnet);
            list.Add(ProjectorCommand.LanGateway);
            if (_selectedProjector.NetworkMode == NetworkMode.Control)
            {
                list.Add(ProjectorCommand.LanDNS);
            }
            _selectedProjector.BeginWriteParameter(list.ToArray());
        }

        /// <summary>
        /// Writes the eight MCGD values after a Yes/No prompt; any answer other than Yes returns
        /// before anything is staged.
        /// </summary>
        private void btnSendMCGD_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Are you sure you want to modify the MCGD for this projector?", "Modify MCGD", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes) return;
            // The colour mode is staged as Normal and its write is started before the MCGD values
            // are staged, so that write is issued ahead of the MCGD write.
            _selectedProjector.ColorMode = ColorMode.Normal;
            _selectedProjector.BeginWriteParameter(ProjectorCommand.ColorMode);
            // The up-down decimals are narrowed to float. Array indices pair with the command list
            // below: 0–1 green x/y, 2–3 red, 4–5 blue, 6–7 white. The two must stay in step, or a
            // value is written under the wrong command.
            _selectedProjector.McgdData[0] = (float)nudMCGDGX.Value;
            _selectedProjector.McgdData[1] = (float)nudMCGDGY.Value;
            _selectedProjector.McgdData[2] = (float)nudMCGDRX.Value;
            _selectedProjector.McgdData[3] = (float)nudMCGDRY.Value;
            _selectedProjector.McgdData[4] = (float)nudMCGDBX.Value;
            _selectedProjector.McgdData[5] = (float)nudMCGDBY.Value;
            _selectedProjector.McgdData[6] = (float)nudMCGDWX.Value;
            _selectedProjector.McgdData[7] = (float)nudMCGDWY.Value;
            _selectedProjector.BeginWriteParameter(ProjectorCommand.McgdGreenX,
                                                    ProjectorCommand.McgdGreenY,
                                                    ProjectorCommand.McgdRedX,
                                                    ProjectorCommand.McgdRedY,
                                                    ProjectorCommand.McgdBlueX,
                                                    ProjectorCommand.McgdBlueY,
                                                    ProjectorCommand.McgdWhiteX,
                                                    ProjectorCommand.McgdWhiteY);
        }

        /// <summary>
        /// The reset shows the same confirmation as the MCGD write. After
        /// ExecuteCommand(ResetMCGD), the MCGD pane is refreshed.
        /// </summary>
        private void btnResetMCGD_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Are you sure you want to modify the MCGD for this projector?", "Modify MCGD", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes) return;
            ExecuteCommand(ProjectorCommand.ResetMCGD);
            RefreshTaskPane(taskPaneColorMaxMCGD);
        }

        /// <summary>
        /// Same pattern as MCGD but with fourteen values: magenta (8–9), yellow (10–11) and cyan
        /// (12–13) follow green, red, blue and white. There is no confirmation and the colour mode
        /// is not changed.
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
            _selectedProjector.BeginWriteParameter(ProjectorCommand.TCGD1GreenX,
                                                    ProjectorCommand.TCGD1GreenY,
                                                    ProjectorCommand.TCGD1RedX,
                                                    ProjectorCommand.TCGD1RedY,
                                                    ProjectorCommand.TCGD1BlueX,
                                                    ProjectorCommand.TCGD1BlueY,
                                                    ProjectorCommand.TCGD1WhiteX,
                                                    ProjectorCommand.TCGD1WhiteY,
                                                    ProjectorCommand.TCGD1MagentaX,
                                                    ProjectorCommand.TCGD1MagentaY,
                                                    ProjectorCommand.TCGD1YellowX,
                                                    ProjectorCommand.TCGD1YellowY,
                                                    ProjectorCommand.TCGD1CyanX,
                                                    ProjectorCommand.TCGD1CyanY);
        }

        /// <summary>
        /// Resets TCGD set 1 without a confirmation prompt, then refreshes its pane.
        /// </summary>
        private void btnResetTCGD1_Click(object sender, EventArgs e)
        {
            ExecuteCommand(ProjectorCommand.ResetTCGD1);
            RefreshTaskPane(taskPaneColorMaxTCGD1);
        }

        /// <summary>
        /// Mirrors the TCGD1 handler but fills Tcgd2Data from the second set of up-down controls
        /// and writes the TCGD2 commands.
        /// </summary>
        private void btnSendTCGD2_Click(object sender, EventArgs e)
        {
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
            _selectedProjector.BeginWriteParameter(ProjectorCommand.TCGD2GreenX,
                                                    ProjectorCommand.TCGD2GreenY,
                                                    ProjectorCommand.TCGD2RedX,
                                                    ProjectorCommand.TCGD2RedY,
                                                    ProjectorCommand.TCGD2BlueX,
                                                    ProjectorCommand.TCGD2BlueY,
                                                    ProjectorCommand.TCGD2WhiteX,
                                                    ProjectorCommand.TCGD2WhiteY,
                                                    ProjectorCommand.TCGD2MagentaX,
                                                    ProjectorCommand.TCGD2MagentaY,
                                                    ProjectorCommand.TCGD2YellowX,
                                                    ProjectorCommand.TCGD2YellowY,
                                                    ProjectorCommand.TCGD2CyanX,
                                                    ProjectorCommand.TCGD2CyanY);
        }

        /// <summary>
        /// Resets TCGD set 2 without a confirmation prompt, then refreshes its pane.
        /// </summary>
        private void btnResetTCGD2_Click(object sender, EventArgs e)
        {
            ExecuteCommand(ProjectorCommand.ResetTCGD2);
            RefreshTaskPane(taskPaneColorMaxTCGD2);
        }


        /// <summary>
        /// Only Yes proceeds; No and Cancel both leave everything unchanged. On Yes, the selected
        /// view is first marked locked with busy text, a LockInterval of 300 and the current time
        /// as TimeStamp. Only then is the reset command started and the Setup pane refreshed.
        /// </summary>
        private void buttonResetDefaults_Clicked(object sender, EventArgs e)
        {
            DialogResult response = MessageBox.Show("Proceed to reset projector factory defaults, are you sure?", "Reset Defaults", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Information);
            if (response == DialogResult.Yes)
            {
                _selectedView.BusyText = "Factory reset...";
                _selectedView.Locked = true;
                _selectedView.LockInterval = 300;
                _selectedView.TimeStamp = DateTime.Now;
                _selectedProjector.BeginSendCommand(ProjectorCommand.ResetFactoryDefaults, true, true);
                RefreshTaskPane(taskPaneSetup);
            }
        }
        #endregion Misc
        #region Image
        /// <summary>
        /// Uses the same lock pattern as the factory reset, with a LockInterval of 7. The warp
        /// settings are reset, the Warp category's UI state is updated, and the pane is redrawn, in
        /// that order.
        /// </summary>
        private void buttonResetWarp_Clicked(Object sender, EventArgs e)
        {
            _selectedView.BusyText = "Warp reset...";
            _selectedView.Locked = true;
            _selectedView.TimeStamp = DateTime.Now;
            _selectedView.LockInterval = 7;
            ResetWarpSettings(true);
            UpdateTaskPaneUI(CommandCategory.Warp);
            RefreshTaskPane(taskPaneWarp);
        }

        /// <summary>
        /// Locks the view with a LockInterval of 5 and resets blanking. Unlike the warp and edge
        /// blend resets, it skips UpdateTaskPaneUI and only refreshes the pane.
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

        /// <summary>
        /// Input resync goes through ExecuteCommand with no lock and no pane refresh.
        /// </summary>
        private void buttonInputReSync_Clicked(Object sender, EventArgs e)
        {
            ExecuteCommand(ProjectorCommand.INPUT_RESYNC);
        }

        #endregion Image

        #region Edge Blend
        /// <summary>
        /// Locks the view with a LockInterval of 6, resets the edge blend settings, updates the
        /// EdgeBlend category's UI state, then refreshes the pane.
        /// </summary>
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
        #endregion Edge Blend
        #region Preset
        /// <summary>
        /// Recall and save read the same preset selector and cast its value to MemoryPreset. The
        /// chosen preset is set on the projector before the write of the matching command is
        /// started.
        /// </summary>
        private void buttonRecallPreset_Clicked(object sender, EventArgs e)
        {
            _selectedProjector.RecallPreset = (MemoryPreset)paramMemoryPreset.Value;
            _selectedProjector.BeginWriteParameter(ProjectorCommand.RecallPreset);
        }

        private void buttonSavePreset_Clicked(object sender, EventArgs e)
        {
            _selectedProjector.SavePreset = (MemoryPreset)paramMemoryPreset.Value;
            _selectedProjector.BeginWriteParameter(ProjectorCommand.SavePreset);
        }
        #endregion Preset
        #region Lens memory
        /// <summary>
        /// The lens memory slot comes from nudLensMemory, and the decimal-to-int cast drops any
        /// fraction toward zero, so 2.0 becomes 2. Save, recall and clear all send the slot number
        /// with their command.
        /// </summary>
        private void buttonLensSave_Click(object sender, EventArgs e)
        {
            int value = (int)nudLensMemory.Value;
            _selectedProjector.BeginSendCommand(ProjectorCommand.LensSave, value);
        }

        private void buttonLensRecall_Click(object sender, EventArgs e)
        {
            int value = (int)nudLensMemory.Value;
            _selectedProjector.BeginSendCommand(ProjectorCommand.LensRecall, value);
        }

        private void buttonLensClear_Click(object sender, EventArgs e)
        {
            int value = (int)nudLensMemory.Value;
            _selectedProjector.BeginSendCommand(ProjectorCommand.LensClear, value);
        }
        #endregion Lens memory
        #region Geometry
        /// <summary>
        /// The handlers from here on start a single command with BeginSendCommand and, where a pane
        /// is named, request its refresh straight after. None of them locks the view.
        /// </summary>
        private void buttonResetDigitalZoom_Click(Object sender, EventArgs e)
        {
            _selectedProjector.BeginSendCommand(ProjectorCommand.DigitalZoomReset);
            RefreshTaskPane(taskPaneGeometry);
        }

        #endregion Geometry
        #region Setup
        /// <summary>
        /// Sends the infrared reset and refreshes the IR pane.
        /// </summary>
        private void buttonInfraredReset_Clicked(object sender, EventArgs e)
        {
            _selectedProjector.BeginSendCommand(ProjectorCommand.InfraredReset);
            RefreshTaskPane(taskPaneIR);
        }
        #endregion Setup
        #region PIP mode
        /// <summary>
        /// Swap sends PipSwap and refreshes nothing.
        /// </summary>
        private void buttonPIPSwap_Clicked(Object sender, EventArgs e)
        {
            _selectedProjector.BeginSendCommand(ProjectorCommand.PipSwap);
        }
        #endregion PIP mode
        #region Manual Color Matching
        /// <summary>
        /// Sends the manual colour match reset and refreshes its pane.
        /// </summary>
        private void buttonResetManualColorMatch_Clicked(Object sender, EventArgs e)
        {
            _selectedProjector.BeginSendCommand(ProjectorCommand.ResetManualColorMatch);
            RefreshTaskPane(taskPaneManualColorMatching);
        }
        #endregion
        #region Edge Blend

        /// <summary>
        /// The EdgeBlendBLUAll increment and decrement buttons each send one command and refresh
        /// the edge blend pane.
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
        #endregion Edge Blend

        #region Lifts and gains

        /// <summary>
        /// Sends the lifts and gains reset and refreshes that pane.
        /// </summary>
        private void buttonLiftsGainsReset_Clicked(object sender, EventArgs e)
        {
            _selectedProjector.BeginSendCommand(ProjectorCommand.ColorLiftsGainsReset);
            RefreshTaskPane(taskPaneLiftsAndGains);
        }

        #endregion Lifts and gains

        #endregion Buttons
        #endregion Events
    }
}
