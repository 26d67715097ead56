/*
 * Finishes asynchronous projector reads and handles the control's link and button clicks. A read
 * completion first ends the pending operation on the projector that owns the answering view. It
 * then redraws the task pane for the read's category, but only if that view is still
 * _selectedView. Link handlers switch the displayed task pane, and some of them first record in
 * _previousTaskPane the pane they were reached from. Button handlers confirm or validate input,
 * copy form values into properties of _projector, and then start writes or commands for those
 * properties. Reset handlers also lock the selected view with busy text, a lock interval and a
 * timestamp.
 */
using System;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.EVision13000WU
{
	public partial class TasksControl : UserControl, ITasksControl
	{
		#region Event Handlers

		/// <summary>
		/// Completes a category read. The End call comes first so the read is finished before
		/// anything is redisplayed. For every category except Generic, the view's Busy flag is
		/// cleared whether or not the view is selected; Generic never touches Busy. A selected view
		/// gets its category redisplayed and its UI updated. The visible panel's Enabled state is
		/// recomputed only when the read's category is also _selectedcategory, so a read finishing
		/// for a category the user has left does not enable or disable the wrong panel.
		/// </summary>
		private void OnProjectorReadCategoryCompleted(IAsyncResult asyncResult)
		{
			// AsyncState must be the AsyncStateData supplied when the read began, because it
			// carries the view that asked and the category read. With any other state the as-cast
			// yields null and the next line throws.
			AsyncStateData asyncData = asyncResult.AsyncState as AsyncStateData;

			// The projector is taken from the answering view rather than from _projector, so a
			// read that finishes after the user switched views is still ended on the projector
			// that started it.
			Projector projector = asyncData.ViewElement.Projector as Projector;

			projector.EndReadCategorySettings(asyncResult);

			if (asyncData.Category != CommandCategory.Generic)
			{
				asyncData.ViewElement.Busy = false;

				// This is a reference comparison. A view that was deselected while its read was
				// pending is not redrawn; only its Busy flag changes.
				if (asyncData.ViewElement == _selectedView)
				{
					DisplayTaskPaneParameters(asyncData.Category);
					UpdateTaskPaneUI(asyncData.Category);
					if (asyncData.Category == _selectedcategory)
						panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(asyncData.Category);
					return;
				}
			}
			else if (asyncData.ViewElement == _selectedView)
			{
				// Generic reads redraw the selected view without clearing Busy or recomputing
				// Enabled.
				DisplayTaskPaneParameters(asyncData.Category);
				UpdateTaskPaneUI(asyncData.Category);
			}
		}

        /// <summary>
        /// Hands OnProjectorReadParameterCompleted and the result to ThreadSafeCallback instead of
        /// running the completion directly. The result is wrapped in an object array as the
        /// argument list.
        /// </summary>
        private void Projector_ReadParameterAsyncCallback(IAsyncResult asyncResult)
        {
            ThreadSafeCallback(new AsyncCallback(OnProjectorReadParameterCompleted), new object[] { asyncResult });
        }

        /// <summary>
        /// Completes a single-parameter read and redisplays the category it belongs to when the
        /// answering view is still selected. Unlike the category read, it does not touch Busy or
        /// Enabled.
        /// </summary>
        private void OnProjectorReadParameterCompleted(IAsyncResult asyncResult)
        {
            AsyncStateData asyncData = asyncResult.AsyncState as AsyncStateData;

            Projector projector = asyncData.ViewElement.Projector as Projector;

            projector.EndReadParameter(asyncResult);

            // Only the parameter's own category is redisplayed, and UpdateTaskPaneUI is not called
            // here.
            if (asyncData.ViewElement == _selectedView)
                DisplayTaskPaneParameters(asyncData.Category);
        }

        /// <summary>
        /// Links on the Setup pane record taskPaneSetup in _previousTaskPane before switching, so
        /// the value is in place when DisplayTaskPane runs. Some panes, such as VGA Setup, can be
        /// reached from more than one link, and each link records a different origin.
        /// </summary>
        private void linkSetupVGA_Clicked(object sender, EventArgs e) { _previousTaskPane = taskPaneSetup; DisplayTaskPane(taskPaneVGASetup); }
        private void linkSetupNetwork_Clicked(object sender, EventArgs e) { _previousTaskPane = taskPaneSetup; DisplayTaskPane(taskPaneNetworkSetup); }
        private void linkSetupOSD_Clicked(object sender, EventArgs e) { _previousTaskPane = taskPaneSetup; DisplayTaskPane(taskPaneOSD); }
        private void linkSetupMemoryPresets_Clicked(object sender, EventArgs e) { _previousTaskPane = taskPaneSetup; DisplayTaskPane(taskPanePresets); }
        private void linkInputVGASetup_Clicked(object sender, EventArgs e) { _previousTaskPane = taskPaneInput; DisplayTaskPane(taskPaneVGASetup); }
        
		/// <summary>
		/// Top-level links switch panes without touching _previousTaskPane, which keeps whatever
		/// the last sub-link stored.
		/// </summary>
		private void linkInput_Clicked(object sender, EventArgs e) { DisplayTaskPane(taskPaneInput); }
        private void linkLens_Clicked(object sender, EventArgs e) { DisplayTaskPane(taskPaneLens); }
        private void linkImage_Clicked(object sender, EventArgs e) { DisplayTaskPane(taskPaneImage); }
        private void linkColor_Clicked(object sender, EventArgs e) { DisplayTaskPane(taskPaneColor); }
        /// <summary>
        /// linkColorMax leaves _previousTaskPane alone. linkColorColorMax on the next line opens
        /// the same pane but records taskPaneColor as its origin.
        /// </summary>
        private void linkColorMax_Clicked(object sender, EventArgs e) { DisplayTaskPane(taskPaneColorMax); }
        private void linkColorColorMax_Clicked(object sender, EventArgs e) { _previousTaskPane = taskPaneColor; DisplayTaskPane(taskPaneColorMax); }
        private void linkGeometry_Clicked(object sender, EventArgs e) { DisplayTaskPane(taskPaneGeometry); }
        private void linkSizePosition_Clicked(object sender, EventArgs e) { DisplayTaskPane(taskPaneSizePos); }
        private void linkWarpMode_Clicked(object sender, EventArgs e) { DisplayTaskPane(taskPaneWarp); }
        private void linkVideoFilters_Clicked(object sender, EventArgs e) { DisplayTaskPane(taskPaneVideoFilters); }
        private void linkEdgeBlend_Clicked(object sender, EventArgs e) { DisplayTaskPane(taskPaneEB); }
        private void linkLamps_Clicked(object sender, EventArgs e) { DisplayTaskPane(taskPaneLaser); }
        private void linkInformation_Clicked(object sender, EventArgs e) { DisplayTaskPane(taskPaneInformation); }

        /// <summary>
        /// These open the same panes as the Setup-pane links above but record no origin.
        /// </summary>
        private void linkVGASetup_Clicked(object sender, EventArgs e) { DisplayTaskPane(taskPaneVGASetup); }
        private void linkNetworkSetup_Clicked(object sender, EventArgs e) { DisplayTaskPane(taskPaneNetworkSetup); }
        private void linkSysSetup_Clicked(object sender, EventArgs e) { DisplayTaskPane(taskPaneSetup); }

        private void linkGeometryWarp_Clicked(object sender, EventArgs e) { _previousTaskPane = taskPaneGeometry; DisplayTaskPane(taskPaneWarp); }
        
        private void link3DSettings_Clicked(object sender, EventArgs e) { DisplayTaskPane(taskPane3D); }

        private void linkImageVideoFilters_Clicked(object sender, EventArgs e) { _previousTaskPane = taskPaneImage; DisplayTaskPane(taskPaneVideoFilters); }
        private void linkImageVGASetup_Clicked(object sender, EventArgs e) { _previousTaskPane = taskPaneImage; DisplayTaskPane(taskPaneVGASetup); }

        /// <summary>
        /// Size and position is reached from Geometry here and from Image by linkSizeAndPosition
        /// further down; each link records its own origin.
        /// </summary>
        private void linkGeometrySizePos_Clicked(object sender, EventArgs e) { _previousTaskPane = taskPaneGeometry; DisplayTaskPane(taskPaneSizePos);}
        private void linkGeometryBlanking_Clicked(object sender, EventArgs e) { _previousTaskPane = taskPaneGeometry; DisplayTaskPane(taskPaneBlanking); }

        private void linkMemoryPresets_Clicked(object sender, EventArgs e) { DisplayTaskPane(taskPanePresets); }

        private void linkSetupInfrared_Clicked(object sender, EventArgs e) { _previousTaskPane = taskPaneSetup; DisplayTaskPane(taskPaneIR); }
        private void linkPIPMode_Clicked(object sender, EventArgs e) { DisplayTaskPane(taskPanePIP); }

        /// <summary>
        /// Sub-panes of Information record taskPaneInformation as their origin.
        /// </summary>
        private void linkSystemInformation_Clicked(object sender, EventArgs e) { _previousTaskPane = taskPaneInformation; DisplayTaskPane(taskPaneSystemInformation); }
        private void linkThermalInformation_Clicked(object sender, EventArgs e) { _previousTaskPane = taskPaneInformation; DisplayTaskPane(taskPaneThermalInformation); }
        private void linkErrorInformation_Clicked(object sender, EventArgs e) { _previousTaskPane = taskPaneInformation; DisplayTaskPane(taskPaneErrorInformation); }

        private void linkColorManualColorMatching_Clicked(object sender, EventArgs e) { _previousTaskPane = taskPaneColor; DisplayTaskPane(taskPaneManualColorMatching); }

        private void linkSetupPowerSetup_Clicked(object sender, EventArgs e) { _previousTaskPane = taskPaneSetup; DisplayTaskPane(taskPanePower); }
        private void linkSetupClockSetup_Clicked(object sender, EventArgs e) { _previousTaskPane = taskPaneSetup; DisplayTaskPane(taskPaneClockAdjust); }

		private void linkSizeAndPosition_Clicked(object sender, EventArgs e) { _previousTaskPane = taskPaneImage; DisplayTaskPane(taskPaneSizePos); }
        private void linkColorLiftsAndGains_Clicked(object sender, EventArgs e) { _previousTaskPane = taskPaneColor; DisplayTaskPane(taskPaneLiftsAndGains); }

        /// <summary>
        /// The three ColorMax sub-panes record taskPaneColorMax, which itself sits one level below
        /// taskPaneColor.
        /// </summary>
        private void linkColorMaxMCGD_Clicked(object sender, EventArgs e) { _previousTaskPane = taskPaneColorMax; DisplayTaskPane(taskPaneColorMaxMCGD); }
        private void linkColorMaxTCGD1_Clicked(object sender, EventArgs e) { _previousTaskPane = taskPaneColorMax; DisplayTaskPane(taskPaneColorMaxTCGD1); }
        private void linkColorMaxTCGD2_Clicked(object sender, EventArgs e) { _previousTaskPane = taskPaneColorMax; DisplayTaskPane(taskPaneColorMaxTCGD2); }

        /// <summary>
        /// Zoom, focus and lens-shift buttons act on MouseDown and go through ExecuteMouseCommand,
        /// so they start when the button is pressed rather than when it is released.
        /// </summary>
        private void buttonZoomIn_MouseDown(object sender, MouseEventArgs e) { ExecuteMouseCommand(ProjectorCommand.LensZoomIn); }
        private void buttonZoomOut_MouseDown(object sender, MouseEventArgs e) { ExecuteMouseCommand(ProjectorCommand.LensZoomOut); }
        private void buttonFocusNear_MouseDown(object sender, MouseEventArgs e) { ExecuteMouseCommand(ProjectorCommand.LensFocusNear); }
        private void buttonFocusFar_MouseDown(object sender, MouseEventArgs e) { ExecuteMouseCommand(ProjectorCommand.LensFocusFar); }
        
        /// <summary>
        /// Lens centre uses a single Click and calls BeginSendCommand on _projector directly,
        /// bypassing ExecuteMouseCommand.
        /// </summary>
        private void buttonLensCentre_Click(object sender, EventArgs e) { _projector.BeginSendCommand(ProjectorCommand.LensCenter, true, false); }
        private void buttonLensUp_MouseDown(object sender, MouseEventArgs e) { ExecuteMouseCommand(ProjectorCommand.LensUp); }
        private void buttonLensLeft_MouseDown(object sender, MouseEventArgs e) { ExecuteMouseCommand(ProjectorCommand.LensLeft); }
        private void buttonLensRight_MouseDown(object sender, MouseEventArgs e) { ExecuteMouseCommand(ProjectorCommand.LensRight); }
        private void buttonLensDown_MouseDown(object sender, MouseEventArgs e) { ExecuteMouseCommand(ProjectorCommand.LensDown); }
        
        /// <summary>
        /// Validates the IP, the subnet and the optional gateway in that order and stops at the
        /// first failure with a warning box. Nothing is assigned to _projector until all three
        /// pass, so a rejected form leaves the model unchanged.
        /// </summary>
        private void buttonApplyLan_Clicked(object sender, EventArgs e)
        {
            IPAddress validator;
            
            if (!IPAddress.TryParse(paramLanIP.Value, out validator) || paramLanIP.Value.Split('.').Length != 4)
            {
                MessageBox.Show("Lan IP address is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The subnet has to parse as an IP address with four dotted parts. Whether it forms a
            // contiguous mask is not checked here.
            if (!IPAddress.TryParse(paramLanSubnet.Value, out validator) || paramLanSubnet.Value.Split('.').Length != 4)
            {
                MessageBox.Show("Lan Subnet is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The gateway may be left empty or all whitespace, which skips its check. The
            // untrimmed text is still assigned below, so a whitespace-only gateway reaches the
            // model as typed.
            if (paramLanGateway.Value.Trim().Length > 0)
            {
                if (!IPAddress.TryParse(paramLanGateway.Value, out validator) || paramLanGateway.Value.Split('.').Length != 4)
                {
                    MessageBox.Show("Lan Gateway is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }

            // DNS is assigned without any validation.
            _projector.LanIP = paramLanIP.Value;
            _projector.LanSubnet = paramLanSubnet.Value;
            _projector.LanGateway = paramLanGateway.Value;
            _projector.LanDNS = paramLanDNS.Value;
            _projector.LanDHCP = paramLanDHCP.Value;
            _projector.LanAmxControl = paramLanAmxControl.Value;

            List<ProjectorCommand> networkCmds = new List<ProjectorCommand>();

            // Command order is the send order: the start command first, then IP, subnet and DNS.
            // DHCP and AMX values are assigned above but have no command in this list.
            networkCmds.Add(ProjectorCommand.LanGateway);
            networkCmds.Add(ProjectorCommand.LanIP);
            networkCmds.Add(ProjectorCommand.LanSubnet);
            networkCmds.Add(ProjectorCommand.LanDNS);

            // Service mode appends NetworkGateway after the four LAN commands; other modes send
            // just those four.
            if (_projector.NetworkMode == NetworkMode.Service) networkCmds.Add(ProjectorCommand.NetworkGateway);

            // All commands go in one BeginWriteParameter call, started after every property has
            // been set.
            _projector.BeginWriteParameter(networkCmds.ToArray());
        }

        /// <summary>
        /// Asks for confirmation, then switches ColorMode to ManualColorMatching and begins that
        /// write before the coordinate write is started.
        /// </summary>
        private void btnSendMCGD_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("Are you sure you want to modify the MCGD for this projector?", "Modify MCGD", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

            if (result != DialogResult.Yes) return;

            _projector.ColorMode = ColorMode.ManualColorMatching;
            _projector.BeginWriteParameter(ProjectorCommand.ColorMode);

            // McgdData holds x,y pairs in the order green, red, blue, white at indices 0 to 7,
            // matching the order of the command array below. Each decimal is narrowed to float: a
            // value like 0.3125 stays exact, but one with more digits than a float holds is
            // rounded.
            _projector.McgdData[0] = (float)nudMCGDGX.Value;
            _projector.McgdData[1] = (float)nudMCGDGY.Value;
            _projector.McgdData[2] = (float)nudMCGDRX.Value;
            _projector.McgdData[3] = (float)nudMCGDRY.Value;
            _projector.McgdData[4] = (float)nudMCGDBX.Value;
            _projector.McgdData[5] = (float)nudMCGDBY.Value;
            _projector.McgdData[6] = (float)nudMCGDWX.Value;
            _projector.McgdData[7] = (float)nudMCGDWY.Value;

            _projector.BeginWriteParameter(new ProjectorCommand[] {
                ProjectorCommand.UserMCGDGX,
                ProjectorCommand.UserMCGDGY,
                ProjectorCommand.UserMCGDRX,
                ProjectorCommand.UserMCGDRY,
                ProjectorCommand.UserMCGDBX,
                ProjectorCommand.UserMCGDBY,
                ProjectorCommand.UserMCGDWX,
                ProjectorCommand.UserMCGDWY
            });
        }

        /// <summary>
        /// Shows the same confirmation text as the send button. The reset goes through
        /// ExecuteCommand rather than BeginSendCommand, and the MCGD pane is refreshed right after
        /// the reset is issued.
        /// </summary>
        private void btnResetMCGD_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("Are you sure you want to modify the MCGD for this projector?", "Modify MCGD", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

            if (result != DialogResult.Yes) return;   
            
            ExecuteCommand(ProjectorCommand.UserMCGDReset);

            RefreshTaskPane(taskPaneColorMaxMCGD);
        }
       
        /// <summary>
        /// Primaries fill Tcgd1Data indices 0 to 7 as green, red, blue and white x,y pairs. The
        /// secondaries follow as magenta at 8-9, yellow at 10-11 and cyan at 12-13. A secondary
        /// whose x or y control is zero is treated as unset and computed from the primaries before
        /// it is stored. The fourteen commands at the end follow the same index order.
        /// </summary>
        private void btnSendTCGD1_Click(object sender, EventArgs e)
        {
            _projector.Tcgd1Data[0] = (float)nudTCGDGX1.Value;
            _projector.Tcgd1Data[1] = (float)nudTCGDGY1.Value;
            _projector.Tcgd1Data[2] = (float)nudTCGDRX1.Value;
            _projector.Tcgd1Data[3] = (float)nudTCGDRY1.Value;
            _projector.Tcgd1Data[4] = (float)nudTCGDBX1.Value;
            _projector.Tcgd1Data[5] = (float)nudTCGDBY1.Value;
            _projector.Tcgd1Data[6] = (float)nudTCGDWX1.Value;
            _projector.Tcgd1Data[7] = (float)nudTCGDWY1.Value;

            // A zero in either coordinate recalculates both. TCGDCalculateCMY takes the primaries
            // as red, blue, green, white, not the green-first order used for the array, and
            // returns its results through the ref arguments. The results are made positive and
            // rounded to three places with ties away from zero, so -0.32150 becomes 0.322 and
            // 0.32149 becomes 0.321, then written back to the controls. NumericUpDown throws if a
            // value falls outside the control's Minimum and Maximum.
            if (nudTCGDMX1.Value == 0 || nudTCGDMY1.Value == 0)
            {
                decimal mX = nudTCGDMX1.Value;
                decimal mY = nudTCGDMY1.Value;

                TCGDCalculateCMY(nudTCGDRX1.Value, nudTCGDRY1.Value, nudTCGDBX1.Value, nudTCGDBY1.Value,
                                 nudTCGDGX1.Value, nudTCGDGY1.Value, nudTCGDWX1.Value, nudTCGDWY1.Value,
                                 ref mX, ref mY, TCGDSupportedColours.Magenta);

                nudTCGDMX1.Value = decimal.Round(Math.Abs(mX), 3, MidpointRounding.AwayFromZero);
                nudTCGDMY1.Value = decimal.Round(Math.Abs(mY), 3, MidpointRounding.AwayFromZero);
            }

            // These are read back from the control after the write-back, so the rounded value
            // shown on screen is the one stored and sent.
            _projector.Tcgd1Data[8] = (float)nudTCGDMX1.Value;
            _projector.Tcgd1Data[9] = (float)nudTCGDMY1.Value;


            // Yellow follows the same rule, using the same primaries.
            if (nudTCGDYX1.Value == 0 || nudTCGDYY1.Value == 0)
            {
                decimal yX = nudTCGDYX1.Value;
                decimal yY = nudTCGDYY1.Value;

                TCGDCalculateCMY(nudTCGDRX1.Value, nudTCGDRY1.Value, nudTCGDBX1.Value, nudTCGDBY1.Value,
                                 nudTCGDGX1.Value, nudTCGDGY1.Value, nudTCGDWX1.Value, nudTCGDWY1.Value,
                                 ref yX, ref yY, TCGDSupportedColours.Yellow);

                nudTCGDYX1.Value = decimal.Round(Math.Abs(yX), 3, MidpointRounding.AwayFromZero);
                nudTCGDYY1.Value = decimal.Round(Math.Abs(yY), 3, MidpointRounding.AwayFromZero);
            }

            _projector.Tcgd1Data[10] = (float)nudTCGDYX1.Value;
            _projector.Tcgd1Data[11] = (float)nudTCGDYY1.Value;


            // Cyan follows the same rule.
            if (nudTCGDCX1.Value == 0 || nudTCGDCY1.Value == 0)
            {
                decimal cX = nudTCGDCX1.Value;
                decimal cY = nudTCGDCY1.Value;

                TCGDCalculateCMY(nudTCGDRX1.Value, nudTCGDRY1.Value, nudTCGDBX1.Value, nudTCGDBY1.Value,
                                 nudTCGDGX1.Value, nudTCGDGY1.Value, nudTCGDWX1.Value, nudTCGDWY1.Value,
                                 ref cX, ref cY, TCGDSupportedColours.Cyan);

                nudTCGDCX1.Value = decimal.Round(Math.Abs(cX), 3, MidpointRounding.AwayFromZero);
                nudTCGDCY1.Value = decimal.Round(Math.Abs(cY), 3, MidpointRounding.AwayFromZero);
            }

            _projector.Tcgd1Data[12] = (float)nudTCGDCX1.Value;
            _projector.Tcgd1Data[13] = (float)nudTCGDCY1.Value;

            // Command order matches Tcgd1Data indices 0 to 13.
            _projector.BeginWriteParameter(new ProjectorCommand[] {
                ProjectorCommand.UserTCGDGX,
                ProjectorCommand.UserTCGDGY,
                ProjectorCommand.UserTCGDRX,
                ProjectorCommand.UserTCGDRY,
                ProjectorCommand.UserTCGDBX,
                ProjectorCommand.UserTCGDBY,
                ProjectorCommand.UserTCGDWX,
                ProjectorCommand.UserTCGDWY,
                ProjectorCommand.UserTCGDMX,
                ProjectorCommand.UserTCGDMY,
                ProjectorCommand.UserTCGDYX,
                ProjectorCommand.UserTCGDYY,
                ProjectorCommand.UserTCGDCX,
                ProjectorCommand.UserTCGDCY
            });
        }

        /// <summary>
        /// There is no confirmation here, unlike the MCGD reset; the reset is issued and the TCGD1
        /// pane is refreshed.
        /// </summary>
        private void btnResetTCGD1_Click(object sender, EventArgs e)
        {
            ExecuteCommand(ProjectorCommand.UserTCGDReset);
            RefreshTaskPane(taskPaneColorMaxTCGD1);
        }

        /// <summary>
        /// Mirrors btnSendTCGD1_Click for the second set. The *2 controls fill Tcgd2Data with the
        /// same index layout, zero secondaries are recalculated and rounded the same way, and the
        /// *2 commands are sent in index order.
        /// </summary>
        private void btnSendTCGD2_Click(object sender, EventArgs e)
        {
            _projector.Tcgd2Data[0] = (float)nudTCGDGX2.Value;
            _projector.Tcgd2Data[1] = (float)nudTCGDGY2.Value;
            _projector.Tcgd2Data[2] = (float)nudTCGDRX2.Value;
            _projector.Tcgd2Data[3] = (float)nudTCGDRY2.Value;
            _projector.Tcgd2Data[4] = (float)nudTCGDBX2.Value;
            _projector.Tcgd2Data[5] = (float)nudTCGDBY2.Value;
            _projector.Tcgd2Data[6] = (float)nudTCGDWX2.Value;
            _projector.Tcgd2Data[7] = (float)nudTCGDWY2.Value;

            if (nudTCGDMX2.Value == 0 || nudTCGDMY2.Value == 0)
            {
                decimal mX = nudTCGDMX2.Value;
                decimal mY = nudTCGDMY2.Value;

                TCGDCalculateCMY(nudTCGDRX2.Value, nudTCGDRY2.Value, nudTCGDBX2.Value, nudTCGDBY2.Value,
                                 nudTCGDGX2.Value, nudTCGDGY2.Value, nudTCGDWX2.Value, nudTCGDWY2.Value,
                                 ref mX, ref mY, TCGDSupportedColours.Magenta);

                nudTCGDMX2.Value = decimal.Round(Math.Abs(mX), 3, MidpointRounding.AwayFromZero);
                nudTCGDMY2.Value = decimal.Round(Math.Abs(mY), 3, MidpointRounding.AwayFromZero);
            }

            _projector.Tcgd2Data[8] = (float)nudTCGDMX2.Value;
            _projector.Tcgd2Data[9] = (float)nudTCGDMY2.Value;


            if (nudTCGDYX2.Value == 0 || nudTCGDYY2.Value == 0)
            {
                decimal yX = nudTCGDYX2.Value;
                decimal yY = nudTCGDYY2.Value;

                TCGDCalculateCMY(nudTCGDRX2.Value, nudTCGDRY2.Value, nudTCGDBX2.Value, nudTCGDBY2.Value,
                                 nudTCGDGX2.Value, nudTCGDGY2.Value, nudTCGDWX2.Value, nudTCGDWY2.Value,
                                 ref yX, ref yY, TCGDSupportedColours.Yellow);

                nudTCGDYX2.Value = decimal.Round(Math.Abs(yX), 3, MidpointRounding.AwayFromZero);
                nudTCGDYY2.Value = decimal.Round(Math.Abs(yY), 3, MidpointRounding.AwayFromZero);
            }


            _projector.Tcgd2Data[10] = (float)nudTCGDYX2.Value;
            _projector.Tcgd2Data[11] = (float)nudTCGDYY2.Value;


            if (nudTCGDCX2.Value == 0 || nudTCGDCY2.Value == 0)
            {
                decimal cX = nudTCGDCX2.Value;
                decimal cY = nudTCGDCY2.Value;

                TCGDCalculateCMY(nudTCGDRX2.Value, nudTCGDRY2.Value, nudTCGDBX2.Value, nudTCGDBY2.Value,
                                 nudTCGDGX2.Value, nudTCGDGY2.Value, nudTCGDWX2.Value, nudTCGDWY2.Value,
                                 ref cX, ref cY, TCGDSupportedColours.Cyan);

                nudTCGDCX2.Value = decimal.Round(Math.Abs(cX), 3, MidpointRounding.AwayFromZero);
                nudTCGDCY2.Value = decimal.Round(Math.Abs(cY), 3, MidpointRounding.AwayFromZero);
            }

            _projector.Tcgd2Data[12] = (float)nudTCGDCX2.Value;
            _projector.Tcgd2Data[13] = (float)nudTCGDCY2.Value;

            _projector.BeginWriteParameter(new ProjectorCommand[] {
                ProjectorCommand.UserTCGDGX2,
                ProjectorCommand.UserTCGDGY2,
                ProjectorCommand.UserTCGDRX2,
                ProjectorCommand.UserTCGDRY2,
                ProjectorCommand.UserTCGDBX2,
                ProjectorCommand.UserTCGDBY2,
                ProjectorCommand.UserTCGDWX2,
                ProjectorCommand.UserTCGDWY2,
                ProjectorCommand.UserTCGDMX2,
                ProjectorCommand.UserTCGDMY2,
                ProjectorCommand.UserTCGDYX2,
                ProjectorCommand.UserTCGDYY2,
                ProjectorCommand.UserTCGDCX2,
                ProjectorCommand.UserTCGDCY2
            });
        }

        /// <summary>
        /// Sends UserTCGD2Reset and refreshes the TCGD2 pane, again without confirmation.
        /// </summary>
        private void btnResetTCGD2_Click(object sender, EventArgs e)
        {
            ExecuteCommand(ProjectorCommand.UserTCGD2Reset);
            RefreshTaskPane(taskPaneColorMaxTCGD2);
        }

        /// <summary>
        /// The box offers Yes, No and Cancel; only Yes resets, and No and Cancel both do nothing.
        /// The selected view is locked with busy text, a lock interval and a timestamp before the
        /// factory reset is sent. The Setup pane is refreshed right after the send begins. The
        /// interval of 300 is far longer than the 5 to 7 used by the other resets.
        /// </summary>
        private void buttonResetDefaults_Clicked(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("Proceed to reset projector factory defaults, are you sure?", "Reset Defaults", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk);

            if (result == DialogResult.Yes)
            {
                _selectedView.BusyText = "Factory reset...";
                _selectedView.Locked = true;
                _selectedView.LockInterval = 300;
                _selectedView.TimeStamp = DateTime.Now;

                _projector.BeginSendCommand(ProjectorCommand.FactoryReset, true, true);
                
                RefreshTaskPane(taskPaneSetup);
            }
        }

        /// <summary>
        /// Locks the view with an interval of 7 before resetting. The warp and edge blend resets
        /// call UpdateTaskPaneUI for their category before refreshing; the blanking reset below
        /// does not.
        /// </summary>
        private void buttonResetWarp_Clicked(object sender, EventArgs e)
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
        /// Uses a lock interval of 5. The blanking pane is refreshed, but UpdateTaskPaneUI is not
        /// called.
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

        private void buttonInputReSync_Clicked(object sender, EventArgs e) { ExecuteCommand(ProjectorCommand.Resync); }

        /// <summary>
        /// Uses a lock interval of 6, then resets, updates the EdgeBlend UI and refreshes the edge
        /// blend pane.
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

        /// <summary>
        /// Recall and save share the paramMemoryPreset selector. Its value is cast to MemoryPreset
        /// and stored on the projector, and the property is set before the matching write is
        /// started.
        /// </summary>
        private void buttonRecallPreset_Clicked(object sender, EventArgs e)
        {
            _projector.RecallPreset = (MemoryPreset)paramMemoryPreset.Value;
            _projector.BeginWriteParameter(ProjectorCommand.RecallMemory);
        }

        private void buttonSavePreset_Clicked(object sender, EventArgs e)
        {
            _projector.SavePreset = (MemoryPreset)paramMemoryPreset.Value;
            _projector.BeginWriteParameter(ProjectorCommand.SaveMemory);
        }

        /// <summary>
        /// The explicit decimal-to-int cast truncates toward zero, so a memory value of 2.9 would
        /// send position 2. Save, recall and clear all read the slot from nudLensMemory.
        /// </summary>
        private void buttonLensSave_Click(object sender, EventArgs e)
        {
            int position = (int)nudLensMemory.Value;
            _projector.BeginSendCommand(ProjectorCommand.LensSaveShort, position);
        }

        private void buttonLensRecall_Click(object sender, EventArgs e)
        {
            int position = (int)nudLensMemory.Value;
            _projector.BeginSendCommand(ProjectorCommand.LensRecallShort, position);
        }

        private void buttonLensClear_Click(object sender, EventArgs e)
        {
            int position = (int)nudLensMemory.Value;
            _projector.BeginSendCommand(ProjectorCommand.LensClear, position);
        }
        
        /// <summary>
        /// Sends DigitalZoom with no argument and refreshes the geometry pane right after the send
        /// begins.
        /// </summary>
        private void buttonResetDigitalZoom_Click(object sender, EventArgs e)
        {
            _projector.BeginSendCommand(ProjectorCommand.DigitalZoom);
            RefreshTaskPane(taskPaneGeometry);
        }

        /// <summary>
        /// Uses the same send-then-refresh pattern for noise reduction. The IR code, manual colour
        /// matching, edge blend brightness steps, and lifts and gains handlers below follow it too.
        /// </summary>
        private void buttonResetNoiseReduction_Clicked(object sender, EventArgs e)
        {
            _projector.BeginSendCommand(ProjectorCommand.ResetNoiseReduction);
            RefreshTaskPane(taskPaneVideoFilters);
        }

        private void buttonInfraredReset_Clicked(object sender, EventArgs e)
        {
            _projector.BeginSendCommand(ProjectorCommand.ResetIRCode);
            RefreshTaskPane(taskPaneIR);
        }

        /// <summary>
        /// PIP swap sends its command without refreshing any pane.
        /// </summary>
        private void buttonPIPSwap_Clicked(object sender, EventArgs e)
        {
            _projector.BeginSendCommand(ProjectorCommand.PipSwap);
        }

        /// <summary>
        /// Sends UserMCGDReset through BeginSendCommand, without the confirmation that
        /// btnResetMCGD_Click asks for.
        /// </summary>
        private void buttonResetManualColorMatch_Clicked(object sender, EventArgs e)
        {
            _projector.BeginSendCommand(ProjectorCommand.UserMCGDReset);
            RefreshTaskPane(taskPaneManualColorMatching);
        }

        /// <summary>
        /// Increment and decrement of all BLU values each refresh the edge blend pane afterwards.
        /// </summary>
        private void buttonEdgeBlendBluIncAll_Click(object sender, EventArgs e)
        {
            _projector.BeginSendCommand(ProjectorCommand.EdgeBlendBLUAllIncrement);
            RefreshTaskPane(taskPaneEB);
        }

        private void buttonEdgeBlendBluDecAll_Click(object sender, EventArgs e)
        {
            _projector.BeginSendCommand(ProjectorCommand.EdgeBlendBLUAllDecrement);
            RefreshTaskPane(taskPaneEB);
        }

        private void buttonLiftsGainsReset_Clicked(object sender, EventArgs e)
        {
            _projector.BeginSendCommand(ProjectorCommand.ColorLiftsGainsReset);
            RefreshTaskPane(taskPaneLiftsAndGains);
        }

        #endregion
	}
}
