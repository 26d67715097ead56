/*
 * Event handlers for a projector settings control: asynchronous read callbacks, task-pane
 * navigation links, lens buttons, LAN settings, colour-gamut data, resets and presets. Each read
 * callback only wraps its completion method and passes the IAsyncResult to ThreadSafeCallback. The
 * completion method ends the read on the projector of the view that started it, then redraws
 * task-pane data only if that view is still _selectedView. Button handlers first copy control
 * values into properties or arrays on _selectedProjector, then start BeginWriteParameter or
 * BeginSendCommand with the matching ProjectorCommand values, so the property must be set before
 * the write is issued. Reset handlers first set busy text and lock fields on _selectedView, then
 * reset and refresh the pane.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Net;

using DRATEREX.Controls;
using DRATEREX.Tools;

#endregion

namespace DRATEREX.Projector.Model.MVision18000WU
{
    #region Projector18k Tasks class definition ...

    public partial class TasksControl : UserControl, ITasksControl
    {
        #region Fields and Constants (private scope) ... 

        // Data fileds

        #endregion

        #region Event Handlers (private scope) ... 

        protected override void Dispose(bool disposing)
        {
            // Standard dispose pattern: the designer components container is disposed only on an
            // explicit Dispose call, while base.Dispose always runs, even during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// This does no work itself. It wraps OnProjectorReadCategoryCompleted in an AsyncCallback
        /// and hands it to ThreadSafeCallback with the IAsyncResult as the only element of the
        /// argument array.
        /// </summary>
        private void Projector_ReadCategoryAsyncCallback(IAsyncResult asyncResult)
        {
            ThreadSafeCallback(
                new AsyncCallback(OnProjectorReadCategoryCompleted),
                new object[] { asyncResult });
        }

        /// <summary>
        /// Requires the async state to be an AsyncStateData; any other state object leaves data
        /// null, and the next line would throw.
        /// </summary>
        private void OnProjectorReadCategoryCompleted(IAsyncResult asyncResult)
        {
            AsyncStateData data = asyncResult.AsyncState as AsyncStateData;
            // The read is ended on the projector held by the view that began it, not on
            // _selectedProjector, because the selected view may have changed while the read was
            // running.
            data.ViewElement.Projector.EndReadCategorySettings(asyncResult);
            // Only non-Projector categories clear Busy and may re-enable a panel. A
            // Projector-category completion only redraws, and only for the selected view, leaving
            // Busy as it was.
            if (data.Category != CommandCategory.Projector)
            {
                data.ViewElement.Busy = false;
                // A read that finishes after the user has switched views still clears Busy on its
                // own view, but it does not touch the panes, which now show another view.
                if (data.ViewElement == _selectedView)
                {
                    DisplayTaskPaneParameters(data.Category);
                    UpdateTaskPaneUI(data.Category);
                    // Enabled is recomputed only when the completed category is the one on screen.
                    // For example, a Color read finishing while Geometry is selected redraws the
                    // Color pane data but leaves the visible Geometry panel's Enabled untouched.
                    if (data.Category == _selectedcategory)
                        panelGroupContainer.SelectedPanel.Enabled =
                            IsTaskPaneEnabled(data.Category);
                    log.Debug("OnProjectorReadCategoryCompleted " + data.Category.ToString());
                }
            }
            else if (data.ViewElement == _selectedView)
            {
                DisplayTaskPaneParameters(data.Category);
                UpdateTaskPaneUI(data.Category);
            }
        }

        /// <summary>
        /// Same wrapper as the category callback, routing parameter reads to
        /// OnProjectorReadParameterCompleted through ThreadSafeCallback.
        /// </summary>
        private void Projector_ReadParameterAsyncCallback(IAsyncResult asyncResult)
        {
            ThreadSafeCallback(
                new AsyncCallback(OnProjectorReadParameterCompleted),
                new object[] { asyncResult });
        }

        /// <summary>
        /// Like the category handler, this redraws the page only for the selected view; it leaves
        /// Busy unchanged.
        /// </summary>
        private void OnProjectorReadParameterCompleted(IAsyncResult asyncResult)
        {
            AsyncStateData data = asyncResult.AsyncState as AsyncStateData;
            // As with category reads, the read is ended on the issuing view's projector before the
            // selected-view check, so it completes even when nothing is redrawn.
            data.ViewElement.Projector.EndReadParameter(asyncResult);
            // Refresh the taskpane matching the selected command category.
            if (data.ViewElement == _selectedView)
                DisplayTaskPaneParameters(data.Category);
        }

        #region Task Pane Controls Event Handlers ... 

        /// <summary>
        /// Links that open a sub-pane store the pane they are reached from in _previousTaskPane
        /// before calling DisplayTaskPane. Top-level links such as linkInput or linkLens leave that
        /// field unchanged.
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

        /// <summary>
        /// taskPaneVGASetup is reached from several links: from Setup, Input or Image, each storing
        /// its own parent, and from linkVGASetup, which stores none.
        /// </summary>
        private void linkInputVGASetup_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneInput;
            DisplayTaskPane(taskPaneVGASetup);
        }

        /// <summary>
        /// Top-level link: shows the pane without recording a previous pane.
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
        /// Opens ColorMax with no recorded parent. linkColorColorMax opens the same pane but
        /// records taskPaneColor.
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
        /// Opens the size and position pane without a parent. linkGeometrySizePos and
        /// linkSizeAndPosition open it with Geometry or Image recorded instead.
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

        /// <summary>
        /// This link shows taskPaneLaser.
        /// </summary>
        private void linkLamps_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneLaser);
        }

        private void linkInformation_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneInformation);
        }

        /// <summary>
        /// Opens the VGA pane without touching _previousTaskPane, which keeps whatever an earlier
        /// sub-pane link stored there.
        /// </summary>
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
        /// Same warp pane as linkWarpMode, but it records Geometry as the parent.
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
        /// The Information sub-panes (system, thermal, error) all record taskPaneInformation as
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

        /// <summary>
        /// _previousTaskPane holds a single pane, so opening an MCGD or TCGD pane from ColorMax
        /// replaces any Color parent that linkColorColorMax stored earlier.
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

        /// <summary>
        /// Changes no pane; it only calls DoLaunchMask on the selected projector.
        /// </summary>
        private void paramMaskLayouts_Clicked(object sender, EventArgs e)
        {
            _selectedProjector.DoLaunchMask();
        }

        #endregion

        #region Lens buttons mouse down/click events

        /// <summary>
        /// Zoom, focus and lens-shift buttons act on MouseDown, passing their command to
        /// ExecuteMouseCommand.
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
        /// Lens centre acts on Click and sends straight away. Its third argument, which the
        /// factory-reset handler sets true to force the response, is false here.
        /// </summary>
        private void buttonLensCentre_Click(object sender, EventArgs e)
        {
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

        #endregion

        #region Lan control button event handlers

        /// <summary>
        /// Fields are checked in order IP, subnet, gateway, DNS; the first invalid one shows a warning
        /// and returns before anything is stored or written.
        /// </summary>
        private void buttonApplyLan_Clicked(object sender, EventArgs e)
        {
            // Validate params
            IPAddress ipAddress;
            // The text must parse with IPAddress.TryParse and have four dotted parts. The parsed
            // value is discarded and the raw text is what gets stored.
            if (!IPAddress.TryParse(paramLanIP.Value, out ipAddress) || paramLanIP.Value.Split('.').Length != 4)
            {
                // Text such as "192.168.1" can pass IPAddress.TryParse but splits into three
                // parts, so it lands here, and so does IPv6 text, which has no dots. Nothing has
                // been assigned yet at this point.
                MessageBox.Show("Lan IP address is invalid, please re-enter.",
                    "Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The subnet follows the same rules as the IP address and is required.
            if (!IPAddress.TryParse(paramLanSubnet.Value, out ipAddress) || paramLanSubnet.Value.Split('.').Length != 4)
            {
                MessageBox.Show("Lan Subnet is invalid, please re-enter.",
                    "Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The gateway is optional: blank or whitespace-only text skips the check. The
            // untrimmed value is still stored below, so "  " would be assigned as it is.
            if (paramLanGateway.Value.Trim().Length > 0 &&
                (!IPAddress.TryParse(paramLanGateway.Value, out ipAddress) || paramLanGateway.Value.Split('.').Length != 4))
            {
                MessageBox.Show("Lan Gateway is invalid, please re-enter.",
                    "Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // A blank DNS likewise passes without parsing.
            if (paramLanDNS.Value.Trim().Length > 0 &&
                !IPAddress.TryParse(paramLanDNS.Value, out ipAddress))
            {
                // The DNS check has no four-part rule, so a short dotted form or IPv6 text that
                // TryParse accepts gets through.
                MessageBox.Show("Lan DNS is invalid, please re-enter.",
                    "Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // These are reached only after all four checks pass. The raw text of each field is
            // assigned, with DHCP and AMX control set from their own controls.
            _selectedProjector.LanIP = paramLanIP.Value;
            _selectedProjector.LanSubnet = paramLanSubnet.Value;
            _selectedProjector.LanGateway = paramLanGateway.Value;
            _selectedProjector.LanDNS = paramLanDNS.Value;
            _selectedProjector.LanDHCP = paramLanDHCP.Value;
            _selectedProjector.LanAmxControl = paramLanAmxControl.Value;

            // The write list always holds LanIP, LanSubnet and LanGateway in that order. LanDNS is
            // added only when the projector's NetworkMode is Service.
            List<ProjectorCommand> commands = new List<ProjectorCommand>();
            commands.Add(ProjectorCommand.LanIP);
            commands.Add(ProjectorCommand.LanSubnet);
            commands.Add(ProjectorCommand.LanGateway);
            if (_selectedProjector.NetworkMode == NetworkMode.Service)
            {
                commands.Add(ProjectorCommand.LanDNS);
            }
            // Write to the projector.
            _selectedProjector.BeginWriteParameter(commands.ToArray());
        }

        #endregion

        #region Color buttons event handlers

        /// <summary>
        /// Asks for confirmation first; any answer other than Yes leaves the projector and its data
        /// untouched.
        /// </summary>
        private void btnSendMCGD_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Are you sure you want to modify the MCGD for this projector?",
                "Modify MCGD",
                MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
            {
                return;
            }
            // ColorMode is set to Normal, and its write is started before the eight MCGD writes
            // are issued.
            _selectedProjector.ColorMode = ColorMode.Normal;
            _selectedProjector.BeginWriteParameter(ProjectorCommand.ColorMode);
            // Array layout: index 2k is an x and 2k+1 a y, for green, red, blue and white in turn.
            // For example, index 4 comes from nudMCGDBX and is written by McgdBlueX. The command
            // list below follows the same order.
            _selectedProjector.McgdData[0] = (float)nudMCGDGX.Value;
            _selectedProjector.McgdData[1] = (float)nudMCGDGY.Value;
            _selectedProjector.McgdData[2] = (float)nudMCGDRX.Value;
            _selectedProjector.McgdData[3] = (float)nudMCGDRY.Value;
            _selectedProjector.McgdData[4] = (float)nudMCGDBX.Value;
            _selectedProjector.McgdData[5] = (float)nudMCGDBY.Value;
            _selectedProjector.McgdData[6] = (float)nudMCGDWX.Value;
            _selectedProjector.McgdData[7] = (float)nudMCGDWY.Value;
            _selectedProjector.BeginWriteParameter(
                ProjectorCommand.McgdGreenX,
                ProjectorCommand.McgdGreenY,
                ProjectorCommand.McgdRedX,
                ProjectorCommand.McgdRedY,
                ProjectorCommand.McgdBlueX,
                ProjectorCommand.McgdBlueY,
                ProjectorCommand.McgdWhiteX,
                ProjectorCommand.McgdWhiteY);
        }

        /// <summary>
        /// Asks the same confirmation as the MCGD send, then runs ResetMCGD through ExecuteCommand
        /// and redraws the MCGD pane.
        /// </summary>
        private void btnResetMCGD_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Are you sure you want to modify the MCGD for this projector?",
                "Modify MCGD",
                MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
            {
                return;
            }
            ExecuteCommand(ProjectorCommand.ResetMCGD);
            RefreshTaskPane(taskPaneColorMaxMCGD);
        }

        /// <summary>
        /// Unlike MCGD, this has no confirmation and no ColorMode write. Fourteen values are stored
        /// as x/y pairs for G, R, B, W, M, Y and C. For example, indices 8 and 9 come from
        /// nudTCGDMX1 and nudTCGDMY1 and go out as Tcgd1Mx and Tcgd1My.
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
                ProjectorCommand.Tcgd1Gx,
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

        /// <summary>
        /// No confirmation here, unlike the MCGD reset; the TCGD1 pane is redrawn straight after
        /// the command.
        /// </summary>
        private void btnResetTCGD1_Click(object sender, EventArgs e)
        {
            ExecuteCommand(ProjectorCommand.ResetTCGD1);
            RefreshTaskPane(taskPaneColorMaxTCGD1);
        }

        /// <summary>
        /// Same fourteen-value layout as TCGD1, using Tcgd2Data, the ...2 controls and the Tcgd2
        /// command set.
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
            _selectedProjector.BeginWriteParameter(
                ProjectorCommand.Tcgd2Gx,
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

        /// <summary>
        /// Mirror of the TCGD1 reset, for the second table and its pane.
        /// </summary>
        private void btnResetTCGD2_Click(object sender, EventArgs e)
        {
            ExecuteCommand(ProjectorCommand.ResetTCGD2);
            RefreshTaskPane(taskPaneColorMaxTCGD2);
        }

        #endregion

        #region Setup buttons event handlers

        /// <summary>
        /// With YesNoCancel, both No and Cancel fall through and do nothing; only Yes resets.
        /// </summary>
        private void buttonResetDefaults_Clicked(object sender, EventArgs e)
        {
            if (MessageBox.Show("Proceed to reset projector factory defaults, are you sure?",
                "Reset Defaults",
                MessageBoxButtons.YesNoCancel, MessageBoxIcon.Information) == DialogResult.Yes)
            {
                // Busy text, lock flag, lock interval and timestamp are all set on the view before
                // the command starts. This reset uses an interval of 300, against 5 to 7 for the
                // other resets in this file.
                _selectedView.BusyText = "Factory reset...";
                _selectedView.Locked = true;
                _selectedView.LockInterval = 300;
                _selectedView.TimeStamp = DateTime.Now;
                // Execute command.
                // Note, quick set shuts down the projector power and as a
                // result the projector will not send the ack response. For
                // this reason we always force the response.
                _selectedProjector.BeginSendCommand(
                    ProjectorCommand.ResetFactoryDefaults, true, true);

                // The setup pane is redrawn as soon as the command has started, not when it
                // completes.
                RefreshTaskPane(taskPaneSetup);
            }
        }

        /// <summary>
        /// Locks the view with interval 7, then resets warp settings, updates the Geometry category
        /// UI and redraws the warp pane, in that order.
        /// </summary>
        private void buttonResetWarp_Clicked(object sender, EventArgs e)
        {
            _selectedView.BusyText = "Warp reset...";
            _selectedView.Locked = true;
            _selectedView.TimeStamp = DateTime.Now;
            _selectedView.LockInterval = 7;
            ResetWarpSettings(true);
            UpdateTaskPaneUI(CommandCategory.Geometry);
            RefreshTaskPane(taskPaneWarp);
        }

        /// <summary>
        /// Same lock pattern with interval 5, followed by a blanking reset and a redraw of the
        /// blanking pane.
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
        /// Resync goes through ExecuteCommand, and no pane is redrawn afterwards.
        /// </summary>
        private void buttonInputReSync_Clicked(object sender, EventArgs e)
        {
            ExecuteCommand(ProjectorCommand.INPUT_RESYNC);
        }

        /// <summary>
        /// Lock interval 6. After the reset, the Blanking category UI is updated, not an edge-blend
        /// category, and then the edge-blend pane is redrawn.
        /// </summary>
        private void buttonEBReset_Clicked(object sender, EventArgs e)
        {
            _selectedView.BusyText = "EdgeBlend reset...";
            _selectedView.Locked = true;
            _selectedView.LockInterval = 6;
            _selectedView.TimeStamp = DateTime.Now;
            ResetEdgeBlendSettings();
            UpdateTaskPaneUI(CommandCategory.Blanking);
            RefreshTaskPane(taskPaneEB);
        }

        /// <summary>
        /// The same paramMemoryPreset control feeds both recall and save. Its value is cast to
        /// MemoryPreset, and the handler sets RecallPreset here or SavePreset below before starting
        /// the matching write.
        /// </summary>
        private void buttonRecallPreset_Clicked(object sender, EventArgs e)
        {
            _selectedProjector.RecallPreset = (MemoryPreset)paramMemoryPreset.Value;
            _selectedProjector.BeginWriteParameter(ProjectorCommand.RecallPreset);
        }

        private void buttonSavePreset_Clicked(object sender, EventArgs e)
        {
            _selectedProjector.SavePreset = (MemoryPreset)paramMemoryPreset.Value;
            _selectedProjector.BeginWriteParameter(ProjectorCommand.SaveMemoryPreset);
        }

        #endregion

        #region Geometry buttons event handlers

        /// <summary>
        /// The lens memory slot comes from nudLensMemory. The decimal-to-int cast truncates toward
        /// zero, so 2.7 would become slot 2. Save, recall and clear all read the same control.
        /// </summary>
        private void buttonLensSave_Click(object sender, EventArgs e)
        {
            int preset = (int)nudLensMemory.Value;
            _selectedProjector.BeginSendCommand(
                ProjectorCommand.LensSave, preset);
        }

        private void buttonLensRecall_Click(object sender, EventArgs e)
        {
            int preset = (int)nudLensMemory.Value;
            _selectedProjector.BeginSendCommand(
                ProjectorCommand.LensRecall, preset);
        }

        private void buttonLensClear_Click(object sender, EventArgs e)
        {
            int preset = (int)nudLensMemory.Value;
            _selectedProjector.BeginSendCommand(
                ProjectorCommand.LensClear, preset);
        }

        /// <summary>
        /// The digital zoom reset uses the single-argument BeginSendCommand overload and then
        /// redraws the Geometry pane.
        /// </summary>
        private void buttonResetDigitalZoom_Click(object sender, EventArgs e)
        {
            _selectedProjector.BeginSendCommand(ProjectorCommand.DigitalZoomReset);
            RefreshTaskPane(taskPaneGeometry);
        }

        #endregion Geometry buttons event handlers

        /// <summary>
        /// Sends the infrared reset, then redraws the IR pane without waiting for completion.
        /// </summary>
        private void buttonInfraredReset_Clicked(object sender, EventArgs e)
        {
            _selectedProjector.BeginSendCommand(ProjectorCommand.InfraredReset);
            RefreshTaskPane(taskPaneIR);
        }

        /// <summary>
        /// Sends PipSwap; no pane is redrawn.
        /// </summary>
        private void buttonPIPSwap_Clicked(object sender, EventArgs e)
        {
            _selectedProjector.BeginSendCommand(ProjectorCommand.PipSwap);
        }

        #region Manual Color Match event handlers

        /// <summary>
        /// Resets manual colour matching, then redraws that pane.
        /// </summary>
        private void buttonResetManualColorMatch_Clicked(object sender, EventArgs e)
        {
            _selectedProjector.BeginSendCommand(ProjectorCommand.ManualColorMatchReset);
            RefreshTaskPane(taskPaneManualColorMatching);
        }

        #endregion

        #region Edge Blend Black Level Adjust event handlers

        /// <summary>
        /// Steps all edge-blend black levels up by one command, then redraws the edge-blend pane;
        /// the handler below does the same with the decrement command.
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

        #endregion 

        /// <summary>
        /// Sends the lifts and gains reset, then redraws that pane straight away.
        /// </summary>
        private void buttonLiftsGainsReset_Clicked(object sender, EventArgs e)
        {
            _selectedProjector.BeginSendCommand(ProjectorCommand.ColorLiftsGainsReset);
            RefreshTaskPane(taskPaneLiftsAndGains);
        }

        #endregion Event Handlers
    }

    #endregion
}
