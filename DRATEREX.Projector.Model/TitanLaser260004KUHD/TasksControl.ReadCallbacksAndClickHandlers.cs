/*
 * Finishes asynchronous projector reads and handles the user's clicks on the control's task-pane
 * links and buttons. The read callbacks pass their result to ThreadSafeCallback. The completion
 * handlers end the read on the view's projector, then redisplay parameters only when that view is
 * still _selectedView. Link handlers switch panes through DisplayTaskPane, and links that open a
 * sub-pane first store the parent pane in _previousTaskPane. Button handlers copy edited values
 * into _projector properties or arrays before starting writes or commands. The reset buttons first
 * lock _selectedView with a busy text, a lock interval and the current time.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Net;
using System.Windows.Forms;
using DRATEREX.Projector;
using DRATEREX.Controls;
using DRATEREX.Tools;


namespace DRATEREX.Projector.Model.TitanLaser260004KUHD
{
    public partial class TasksControl : System.Windows.Forms.UserControl, ITasksControl
    {
        private bool warpTaskPaneLoaded = false;
        /// <summary>
        /// Container for designer components; Dispose releases it only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public TasksControl()
        {
            // InitializeComponent runs first so the child controls exist before this control is
            // handed to BindParameterControls.
            InitializeComponent();

            // Binding and initialization are skipped while DesignMode is true, so the designer
            // builds the controls without running that setup.
            if (!this.DesignMode)
            {
                BindParameterControls(this);
                InitializeControl();
            }
        }

        /// <summary>
        /// Components are released only on explicit disposal (disposing true), and base.Dispose
        /// always runs afterwards, whichever branch is taken.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region [ Delegates ]

        private void Projector_ReadCategoryAsyncCallback(IAsyncResult asyncResult)
		{
			// Does no UI work itself. It wraps OnProjectorReadCategoryCompleted in an
			// AsyncCallback and passes it, with the result as the single argument, to
			// ThreadSafeCallback.
			this.ThreadSafeCallback(new AsyncCallback(OnProjectorReadCategoryCompleted), new object[] { asyncResult });
		}

		private void OnProjectorReadCategoryCompleted(IAsyncResult asyncResult)
		{
            // AsyncState must be an AsyncStateData; the 'as' cast yields null otherwise, and the
            // next line would then throw a NullReferenceException.
            AsyncStateData state = asyncResult.AsyncState as AsyncStateData;
            var projector = state.ViewElement.Projector;
			// The read is ended on the projector of the view that started it, which may differ
			// from _projector, before any pane is redrawn.
			projector.EndReadCategorySettings(asyncResult);

			// Every category except ColorMaxCalibration clears the view's Busy flag here. Example:
			// an Image read finishes on the selected view while Color is the selected category.
			// Busy becomes false and the Image parameters and UI are refreshed, but the selected
			// panel's Enabled state is left alone.
			if (state.Category != CommandCategory.ColorMaxCalibration)
			{
				state.ViewElement.Busy = false;

				if (state.ViewElement == _selectedView)
				{
					this.DisplayTaskPaneParameters(state.Category);
					this.UpdateTaskPaneUI(state.Category);
					// The selected panel's Enabled state comes from IsTaskPaneEnabled, and it is
					// set only when the finished category is also _selectedcategory.
					if (state.Category == _selectedcategory)
						this.panelGroupContainer.SelectedPanel.Enabled = this.IsTaskPaneEnabled(state.Category);
				}
			}
			else if (state.ViewElement == _selectedView)
			{
				// A ColorMaxCalibration read leaves Busy as it was. The display is still refreshed
				// when its view is the selected one, but the panel's Enabled state is not touched.
				this.DisplayTaskPaneParameters(state.Category);
				this.UpdateTaskPaneUI(state.Category);
			}
		}

		private void Projector_ReadParameterAsyncCallback(IAsyncResult asyncResult)
		{
			// Same hand-off as the category callback, but it routes to the single-parameter
			// completion handler.
			this.ThreadSafeCallback(new AsyncCallback(OnProjectorReadParameterCompleted), new object[] { asyncResult });
		}

		/// <summary>
		/// Finishes a single-parameter read. Unlike the category handler, it doesn't clear Busy;
		/// it redisplays only when its view is still the selected one.
		/// </summary>
		private void OnProjectorReadParameterCompleted(IAsyncResult asyncResult)
		{
            // Same precondition as the category handler: AsyncState must be an AsyncStateData, or
            // the cast leaves state null.
            AsyncStateData state = asyncResult.AsyncState as AsyncStateData;
            var projector = state.ViewElement.Projector;
			// EndReadParameter is called on the view's own projector before the selection check,
			// so the read is ended even when the view is no longer selected.
			projector.EndReadParameter(asyncResult);

			if (state.ViewElement == _selectedView)
				this.DisplayTaskPaneParameters(state.Category);
		}

        #endregion

       #region [ Link Events ]

        /// <summary>
        /// A sub-pane link stores its parent pane in _previousTaskPane before showing the target.
        /// The VGA setup pane can be opened from Setup, Input and Image, and each stores a
        /// different parent. The direct link (linkVGASetup) leaves _previousTaskPane unchanged.
        /// </summary>
        private void linkSetupVGA_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneSetup;
			this.DisplayTaskPane(taskPaneVGASetup);
        }
                        
        /// <summary>
        /// Sub-pane link from Setup; taskPaneSetup is recorded as the previous pane.
        /// </summary>
        private void linkSetupNetwork_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneSetup;
            this.DisplayTaskPane(taskPaneNetworkSetup);
        }

        /// <summary>
        /// Sub-pane link from Setup to the OSD pane.
        /// </summary>
        private void linkSetupOSD_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneSetup;
            this.DisplayTaskPane(taskPaneOSD);
        }

        /// <summary>
        /// Presets opened from Setup record Setup; linkMemoryPresets opens the same pane without
        /// touching _previousTaskPane.
        /// </summary>
        private void linkSetupMemoryPresets_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneSetup;
            this.DisplayTaskPane(taskPanePresets);
        }

        /// <summary>
        /// VGA setup reached from the Input pane, so taskPaneInput becomes the previous pane.
        /// </summary>
        private void linkInputVGASetup_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneInput;
            this.DisplayTaskPane(taskPaneVGASetup);
        }

        /// <summary>
        /// Top-level links like this one only call DisplayTaskPane and leave _previousTaskPane as
        /// the last sub-pane link set it.
        /// </summary>
        private void linkInput_Clicked(object sender, EventArgs e)
        {
            this.DisplayTaskPane(taskPaneInput);
        }

        private void linkLens_Clicked(object sender, EventArgs e)
        {
            this.DisplayTaskPane(taskPaneLens);
        }

        private void linkImage_Clicked(object sender, EventArgs e)
        {
            this.DisplayTaskPane(taskPaneImage);
        }
		
		private void linkColor_Clicked(object sender, EventArgs e)
        {
            this.DisplayTaskPane(taskPaneColor);
        }

        /// <summary>
        /// The ColorMax pane opened from the top level keeps the old _previousTaskPane; opened from
        /// Color (linkColorColorMax) it records taskPaneColor.
        /// </summary>
        private void linkColorMax_Clicked(object sender, EventArgs e)
        {
            this.DisplayTaskPane(taskPaneColorMax);
        }

        private void linkColorColorMax_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneColor;
            this.DisplayTaskPane(taskPaneColorMax);
        }
		
		/// <summary>
		/// Top-level Geometry link; the Geometry sub-links below record taskPaneGeometry.
		/// </summary>
		private void linkGeometry_Clicked(object sender, EventArgs e)
        {
            this.DisplayTaskPane(taskPaneGeometry);
        }

		/// <summary>
		/// Size/position can be opened directly, from Geometry or from Image; only the last two
		/// record a previous pane.
		/// </summary>
		private void linkSizePosition_Clicked(object sender, EventArgs e)
        {
            this.DisplayTaskPane(taskPaneSizePos);
        }

        /// <summary>
        /// Direct warp link; linkGeometryWarp opens the same pane with Geometry recorded.
        /// </summary>
        private void linkWarpMode_Clicked(object sender, EventArgs e)
        {
            this.DisplayTaskPane(taskPaneWarp);
        }
        
        /// <summary>
        /// Direct video-filter link; linkImageVideoFilters records Image first.
        /// </summary>
        private void linkVideoFilters_Clicked(object sender, EventArgs e)
        {
            this.DisplayTaskPane(taskPaneVideoFilters);
        }

        private void linkEdgeBlend_Clicked(object sender, EventArgs e)
        {
            this.DisplayTaskPane(taskPaneEB);
        }
        
        /// <summary>
        /// The lamps link opens taskPaneLaser.
        /// </summary>
        private void linkLamps_Clicked(object sender, EventArgs e)
        {
            this.DisplayTaskPane(taskPaneLaser);
        }

        private void linkInformation_Clicked(object sender, EventArgs e)
        {
            this.DisplayTaskPane(taskPaneInformation);
        }

        /// <summary>
        /// Direct VGA setup link; leaves _previousTaskPane unchanged.
        /// </summary>
        private void linkVGASetup_Clicked(object sender, EventArgs e)
        {
            this.DisplayTaskPane(taskPaneVGASetup);
        }

        private void linkNetworkSetup_Clicked(object sender, EventArgs e)
        {
            this.DisplayTaskPane(taskPaneNetworkSetup);
        }

        /// <summary>
        /// Opens the Setup pane, which the Setup sub-links record as their parent.
        /// </summary>
        private void linkSysSetup_Clicked(object sender, EventArgs e)
        {
            this.DisplayTaskPane(taskPaneSetup);
        }
		
		/// <summary>
		/// Warp reached from Geometry.
		/// </summary>
		private void linkGeometryWarp_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneGeometry;
            this.DisplayTaskPane(taskPaneWarp);
        }

        /// <summary>
        /// Top-level 3D settings link; no previous pane recorded.
        /// </summary>
        private void link3DSettings_Clicked(object sender, EventArgs e)
        {
            this.DisplayTaskPane(taskPane3D);
        }

        /// <summary>
        /// Video filters reached from Image.
        /// </summary>
        private void linkImageVideoFilters_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneImage;
            this.DisplayTaskPane(taskPaneVideoFilters);
        }

        /// <summary>
        /// VGA setup reached from Image.
        /// </summary>
        private void linkImageVGASetup_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneImage;
            this.DisplayTaskPane(taskPaneVGASetup);
        }

        /// <summary>
        /// Size/position reached from Geometry.
        /// </summary>
        private void linkGeometrySizePos_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneGeometry;
            this.DisplayTaskPane(taskPaneSizePos);
        }

        /// <summary>
        /// Blanking is only opened from Geometry in these handlers, so Geometry is always recorded
        /// for it here.
        /// </summary>
        private void linkGeometryBlanking_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneGeometry;
            this.DisplayTaskPane(taskPaneBlanking);
        }

        private void linkMemoryPresets_Clicked(object sender, EventArgs e)
        {
            this.DisplayTaskPane(taskPanePresets);
        }

        /// <summary>
        /// Infrared pane reached from Setup.
        /// </summary>
        private void linkSetupInfrared_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneSetup;
            this.DisplayTaskPane(taskPaneIR);
        }

        /// <summary>
        /// Top-level PIP link.
        /// </summary>
        private void linkPIPMode_Clicked(object sender, EventArgs e)
        {
            this.DisplayTaskPane(taskPanePIP);
        }

        /// <summary>
        /// The three information sub-panes all record taskPaneInformation as their parent.
        /// </summary>
        private void linkSystemInformation_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneInformation;
            this.DisplayTaskPane(taskPaneSystemInformation);
        }

        private void linkThermalInformation_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneInformation;
            this.DisplayTaskPane(taskPaneThermalInformation);
        }

        private void linkErrorInformation_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneInformation;
            this.DisplayTaskPane(taskPaneErrorInformation);
        }

        /// <summary>
        /// Manual color matching reached from Color.
        /// </summary>
        private void linkColorManualColorMatching_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneColor;
            this.DisplayTaskPane(taskPaneManualColorMatching);
        }

        /// <summary>
        /// Power, clock, hotkey, picture-mute and EDID panes are all Setup sub-panes and record
        /// taskPaneSetup.
        /// </summary>
        private void linkSetupPowerSetup_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneSetup;
            this.DisplayTaskPane(taskPanePower);
        }

        private void linkSetupClockSetup_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneSetup;
            this.DisplayTaskPane(taskPaneClockAdjust);
        }

        private void linkSetupHotkeySetup_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneSetup;
            this.DisplayTaskPane(taskPaneHotkey);
        }

        private void linkSetupPicMuteSettingsSetup_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneSetup;
            this.DisplayTaskPane(taskPanePicMuteSettings);
        }

        private void linkSetuplinkEdidModeSetup_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneSetup;
            this.DisplayTaskPane(taskPaneEdidMode);
        }

        /// <summary>
        /// Size/position reached through this link records Image, unlike linkGeometrySizePos, which
        /// records Geometry.
        /// </summary>
        private void linkSizeAndPosition_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneImage;
            this.DisplayTaskPane(taskPaneSizePos);
        }

        /// <summary>
        /// Lifts and gains reached from Color.
        /// </summary>
        private void linkColorLiftsAndGains_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneColor;
            this.DisplayTaskPane(taskPaneLiftsAndGains);
        }

        /// <summary>
        /// The ColorMax sub-panes record taskPaneColorMax. Only one level is kept: after Color →
        /// ColorMax → MCGD, _previousTaskPane holds ColorMax and the earlier Color entry is
        /// overwritten.
        /// </summary>
        private void linkColorMaxMCGD_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneColorMax;
            this.DisplayTaskPane(taskPaneColorMaxMCGD);
        }

        /// <summary>
        /// TCGD1 pane reached from ColorMax.
        /// </summary>
        private void linkColorMaxTCGD1_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneColorMax;
            this.DisplayTaskPane(taskPaneColorMaxTCGD1);
        }

        /// <summary>
        /// TCGD2 pane reached from ColorMax.
        /// </summary>
        private void linkColorMaxTCGD2_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneColorMax;
            this.DisplayTaskPane(taskPaneColorMaxTCGD2);
        }

        #endregion

        #region [ Button Events ]

        /// <summary>
        /// Lens motion buttons act on MouseDown through ExecuteMouseCommand; zoom-in maps to
        /// ZoomIncrement.
        /// </summary>
        private void buttonZoomIn_MouseDown(object sender, MouseEventArgs e)
        {
            ExecuteMouseCommand(ProjectorCommand.ZoomIncrement);
        }

        private void buttonZoomOut_MouseDown(object sender, MouseEventArgs e)
        {
            ExecuteMouseCommand(ProjectorCommand.ZoomDecrement);
        }

        /// <summary>
        /// Focus-near maps to FocusIncrement and focus-far to FocusDecrement.
        /// </summary>
        private void buttonFocusNear_MouseDown(object sender, MouseEventArgs e)
        {
            ExecuteMouseCommand(ProjectorCommand.FocusIncrement);
        }

        private void buttonFocusFar_MouseDown(object sender, MouseEventArgs e)
        {
            ExecuteMouseCommand(ProjectorCommand.FocusDecrement);
        }

        /// <summary>
        /// Centring uses a Click and sends LensBlockReset directly with both flags true, rather
        /// than going through ExecuteMouseCommand.
        /// </summary>
        private void buttonLensCentre_Click(object sender, EventArgs e)
        {
            _projector.BeginSendCommand(ProjectorCommand.LensBlockReset, true, true);
        }

        /// <summary>
        /// The four lens-shift directions each map to their LensBlock command on MouseDown.
        /// </summary>
        private void buttonLensUp_MouseDown(object sender, MouseEventArgs e)
        {
            ExecuteMouseCommand(ProjectorCommand.LensBlockUp);
        }

        private void buttonLensLeft_MouseDown(object sender, MouseEventArgs e)
        {
            ExecuteMouseCommand(ProjectorCommand.LensBlockLeft);
        }

        private void buttonLensRight_MouseDown(object sender, MouseEventArgs e)
        {
            ExecuteMouseCommand(ProjectorCommand.LensBlockRight);
        }

        private void buttonLensDown_MouseDown(object sender, MouseEventArgs e)
        {
            ExecuteMouseCommand(ProjectorCommand.LensBlockDown);
        }

        /// <summary>
        /// Validates IP, subnet and optional gateway before anything is stored. The first failure
        /// shows a message and returns, so no _projector property is changed.
        /// </summary>
        private void buttonApplyLan_Clicked(object sender, EventArgs e)
        {
            IPAddress ip;

            // IPAddress.TryParse also accepts shortened forms, so the dot split insists on four
            // parts. Example: "192.168.1" parses, but Split gives 3 parts and it is rejected.
            // "::1" gives 1 part and is rejected too.
            if (!IPAddress.TryParse(paramLanIP.Value, out ip) || paramLanIP.Value.Split('.').Length != 4)
            {
                MessageBox.Show("Lan IP address is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            if (!IPAddress.TryParse(paramLanSubnet.Value, out ip) || paramLanSubnet.Value.Split('.').Length != 4)
            {
                MessageBox.Show("Lan Subnet is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // An empty or all-blank gateway skips validation and is stored as entered.
            if (paramLanGateway.Value.Trim().Length > 0)
            {
                if (!IPAddress.TryParse(paramLanGateway.Value, out ip) || paramLanGateway.Value.Split('.').Length != 4)
                {
                    MessageBox.Show("Lan Gateway is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
            }

            // Seven values are stored on _projector, but the write below sends only address,
            // subnet, gateway and DHCP.
            _projector.LanIP = paramLanIP.Value;
            _projector.LanSubnet = paramLanSubnet.Value;
            _projector.LanGateway = paramLanGateway.Value;
            _projector.LanDNS = paramLanDNS.Value;
            _projector.LanMac = paramLanMac.Value;
            _projector.LanDHCP = paramLanDHCP.Value;
            _projector.LanAmxControl = paramLanAmxControl.Value;

            // The order of the commands in this list is the order passed to BeginWriteParameter.
            List<ProjectorCommand> commands = new List<ProjectorCommand>();
            commands.Add(ProjectorCommand.LanAddress);
            commands.Add(ProjectorCommand.LanSubnet);
            commands.Add(ProjectorCommand.LanGateway);
            commands.Add(ProjectorCommand.LanDHCP);
            _projector.BeginWriteParameter(commands.ToArray());
        }

        private void btnSendMCGD_Click(object sender, EventArgs e)
        {
            // Only an explicit Yes continues; closing the dialog or choosing No leaves the
            // projector unchanged.
            if (MessageBox.Show("Are you sure you want to modify the MCGD for this projector?", "Modify MCGD", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.Yes)
                return;
            // The color mode is set to StandardRGB and its write is started before the gamut
            // values are filled in.
            _projector.ColorMode = ColorMode.StandardRGB;
            _projector.BeginWriteParameter(ProjectorCommand.ColorModeSelection);
            // McgdData indices 0–7 hold green, red, blue and white x/y in the same order as the
            // commands in the write below.
            _projector.McgdData[0] = (float)nudMCGDGX.Value;
            _projector.McgdData[1] = (float)nudMCGDGY.Value;
            _projector.McgdData[2] = (float)nudMCGDRX.Value;
            _projector.McgdData[3] = (float)nudMCGDRY.Value;
            _projector.McgdData[4] = (float)nudMCGDBX.Value;
            _projector.McgdData[5] = (float)nudMCGDBY.Value;
            _projector.McgdData[6] = (float)nudMCGDWX.Value;
            _projector.McgdData[7] = (float)nudMCGDWY.Value;
            _projector.BeginWriteParameter(ProjectorCommand.ColorGamutMatchingGreenX, ProjectorCommand.ColorGamutMatchingGreenY,
                                           ProjectorCommand.ColorGamutMatchingRedX, ProjectorCommand.ColorGamutMatchingRedY,
                                           ProjectorCommand.ColorGamutMatchingBlueX, ProjectorCommand.ColorGamutMatchingBlueY,
                                           ProjectorCommand.ColorGamutMatchingWhiteX, ProjectorCommand.ColorGamutMatchingWhiteY);
        }

        /// <summary>
        /// Uses the same confirmation text as the send button, then runs the reset and refreshes
        /// the MCGD pane.
        /// </summary>
        private void btnResetMCGD_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Are you sure you want to modify the MCGD for this projector?", "Modify MCGD", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.Yes)
                return;
            this.ExecuteCommand(ProjectorCommand.ColorGamutMatchingReset);
            this.RefreshTaskPane(taskPaneColorMaxMCGD);
        }

        /// <summary>
        /// TCGD1 has no confirmation prompt. Indices 0–7 hold the primaries and white in G, R, B, W
        /// order; 8–13 hold magenta, yellow and cyan.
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
            // When either magenta coordinate is zero, both are recomputed by TCGDCalculateCMY from
            // the current primaries and white. The current values are passed by ref and
            // overwritten. The calculation takes its arguments in R, B, G, W order, unlike the
            // array.
            if (nudTCGDMX1.Value == 0 || nudTCGDMY1.Value == 0)
            {
                decimal tcgdmx1 = nudTCGDMX1.Value;
                decimal tcgdmy1 = nudTCGDMY1.Value;
                TCGDCalculateCMY(nudTCGDRX1.Value, nudTCGDRY1.Value, nudTCGDBX1.Value, nudTCGDBY1.Value, nudTCGDGX1.Value, nudTCGDGY1.Value, nudTCGDWX1.Value, nudTCGDWY1.Value, ref tcgdmx1, ref tcgdmy1, TCGDSupportedColours.Magenta);
                // The result is made positive and rounded to three places away from zero, then
                // written back to the spinner. Example: -0.31245 becomes 0.31245, then 0.312;
                // 0.2125 becomes 0.213. Assigning a value outside the spinner's Minimum..Maximum
                // throws ArgumentOutOfRangeException.
                nudTCGDMX1.Value = decimal.Round(Math.Abs(tcgdmx1), 3, MidpointRounding.AwayFromZero);
                nudTCGDMY1.Value = decimal.Round(Math.Abs(tcgdmy1), 3, MidpointRounding.AwayFromZero);
            }
            // The array takes the spinner value after any recalculation, so user-entered non-zero
            // pairs are sent unchanged.
            _projector.Tcgd1Data[8] = (float)nudTCGDMX1.Value;
            _projector.Tcgd1Data[9] = (float)nudTCGDMY1.Value;
            // Yellow follows the same zero-triggered recalculation as magenta.
            if (nudTCGDYX1.Value == 0 || nudTCGDYY1.Value == 0)
            {
                decimal tcgdyx1 = nudTCGDYX1.Value;
                decimal tcgdyy1 = nudTCGDYY1.Value;
                TCGDCalculateCMY(nudTCGDRX1.Value, nudTCGDRY1.Value, nudTCGDBX1.Value, nudTCGDBY1.Value, nudTCGDGX1.Value, nudTCGDGY1.Value, nudTCGDWX1.Value, nudTCGDWY1.Value, ref tcgdyx1, ref tcgdyy1, TCGDSupportedColours.Yellow);
                nudTCGDYX1.Value = decimal.Round(Math.Abs(tcgdyx1), 3, MidpointRounding.AwayFromZero);
                nudTCGDYY1.Value = decimal.Round(Math.Abs(tcgdyy1), 3, MidpointRounding.AwayFromZero);
            }
            _projector.Tcgd1Data[10] = (float)nudTCGDYX1.Value;
            _projector.Tcgd1Data[11] = (float)nudTCGDYY1.Value;
            // Cyan follows the same rule.
            if (nudTCGDCX1.Value == 0 || nudTCGDCY1.Value == 0)
            {
                decimal tcgdcx1 = nudTCGDCX1.Value;
                decimal tcgdcy1 = nudTCGDCY1.Value;
                TCGDCalculateCMY(nudTCGDRX1.Value, nudTCGDRY1.Value, nudTCGDBX1.Value, nudTCGDBY1.Value, nudTCGDGX1.Value, nudTCGDGY1.Value, nudTCGDWX1.Value, nudTCGDWY1.Value, ref tcgdcx1, ref tcgdcy1, TCGDSupportedColours.Cyan);
                nudTCGDCX1.Value = decimal.Round(Math.Abs(tcgdcx1), 3, MidpointRounding.AwayFromZero);
                nudTCGDCY1.Value = decimal.Round(Math.Abs(tcgdcy1), 3, MidpointRounding.AwayFromZero);
            }
            _projector.Tcgd1Data[12] = (float)nudTCGDCX1.Value;
            _projector.Tcgd1Data[13] = (float)nudTCGDCY1.Value;

            // Fourteen commands are written, matching array indices 0–13 in order.
            _projector.BeginWriteParameter(
                ProjectorCommand.TCGD1GreenX, 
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
        /// Unlike the MCGD reset, there is no confirmation; the reset runs and the TCGD1 pane is
        /// refreshed.
        /// </summary>
        private void btnResetTCGD1_Click(object sender, EventArgs e)
        {
            this.ExecuteCommand(ProjectorCommand.TCGD1Reset);
            this.RefreshTaskPane(taskPaneColorMaxTCGD1);
        }

        /// <summary>
        /// Mirrors the TCGD1 handler, using the Tcgd2Data array and the TCGD2 spinners.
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
            // Magenta, yellow and cyan for TCGD2 are recomputed only when one of their pair is
            // zero, as in TCGD1.
            if (nudTCGDMX2.Value == 0 || nudTCGDMY2.Value == 0)
            {
                decimal tcgdmx2 = nudTCGDMX2.Value;
                decimal tcgdmy2 = nudTCGDMY2.Value;
                TCGDCalculateCMY(nudTCGDRX2.Value, nudTCGDRY2.Value, nudTCGDBX2.Value, nudTCGDBY2.Value, nudTCGDGX2.Value, nudTCGDGY2.Value, nudTCGDWX2.Value, nudTCGDWY2.Value, ref tcgdmx2, ref tcgdmy2, TCGDSupportedColours.Magenta);
                nudTCGDMX2.Value = decimal.Round(Math.Abs(tcgdmx2), 3, MidpointRounding.AwayFromZero);
                nudTCGDMY2.Value = decimal.Round(Math.Abs(tcgdmy2), 3, MidpointRounding.AwayFromZero);
            }
            _projector.Tcgd2Data[8] = (float)nudTCGDMX2.Value;
            _projector.Tcgd2Data[9] = (float)nudTCGDMY2.Value;
            if (nudTCGDYX2.Value == 0 || nudTCGDYY2.Value == 0)
            {
                decimal tcgdyx2 = nudTCGDYX2.Value;
                decimal tcgdyy2 = nudTCGDYY2.Value;
                TCGDCalculateCMY(nudTCGDRX2.Value, nudTCGDRY2.Value, nudTCGDBX2.Value, nudTCGDBY2.Value, nudTCGDGX2.Value, nudTCGDGY2.Value, nudTCGDWX2.Value, nudTCGDWY2.Value, ref tcgdyx2, ref tcgdyy2, TCGDSupportedColours.Yellow);
                nudTCGDYX2.Value = decimal.Round(Math.Abs(tcgdyx2), 3, MidpointRounding.AwayFromZero);
                nudTCGDYY2.Value = decimal.Round(Math.Abs(tcgdyy2), 3, MidpointRounding.AwayFromZero);
            }
            _projector.Tcgd2Data[10] = (float)nudTCGDYX2.Value;
            _projector.Tcgd2Data[11] = (float)nudTCGDYY2.Value;
            if (nudTCGDCX2.Value == 0 || nudTCGDCY2.Value == 0)
            {
                decimal tcgdcx2 = nudTCGDCX2.Value;
                decimal tcgdcy2 = nudTCGDCY2.Value;
                TCGDCalculateCMY(nudTCGDRX2.Value, nudTCGDRY2.Value, nudTCGDBX2.Value, nudTCGDBY2.Value, nudTCGDGX2.Value, nudTCGDGY2.Value, nudTCGDWX2.Value, nudTCGDWY2.Value, ref tcgdcx2, ref tcgdcy2, TCGDSupportedColours.Cyan);
                nudTCGDCX2.Value = decimal.Round(Math.Abs(tcgdcx2), 3, MidpointRounding.AwayFromZero);
                nudTCGDCY2.Value = decimal.Round(Math.Abs(tcgdcy2), 3, MidpointRounding.AwayFromZero);
            }
            _projector.Tcgd2Data[12] = (float)nudTCGDCX2.Value;
            _projector.Tcgd2Data[13] = (float)nudTCGDCY2.Value;

            // Writes the fourteen TCGD2 values in index order.
            _projector.BeginWriteParameter(
                ProjectorCommand.TCGD2GreenX, 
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
        /// Resets TCGD2 without confirmation and refreshes its pane.
        /// </summary>
        private void btnResetTCGD2_Click(object sender, EventArgs e)
        {
            this.ExecuteCommand(ProjectorCommand.TCGD2Reset);
            this.RefreshTaskPane(taskPaneColorMaxTCGD2);
        }
                
        /// <summary>
        /// Of Yes, No and Cancel, only Yes proceeds.
        /// </summary>
        private void buttonResetDefaults_Clicked(object sender, EventArgs e)
        {
            if (MessageBox.Show("Proceed to reset projector factory defaults, are you sure?", "Reset Defaults", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk) == DialogResult.Yes)
            {
                // The selected view is locked with interval 300 and a time stamp before the reset
                // command is sent; the interval is the largest of the lock intervals set in these
                // handlers.
                _selectedView.BusyText = "Factory reset...";
                _selectedView.Locked = true;
                _selectedView.LockInterval = 300;
                _selectedView.TimeStamp = DateTime.Now;
                _projector.BeginSendCommand(ProjectorCommand.FactoryReset, true, true);
                this.RefreshTaskPane(taskPaneSetup);
            }
        }
            
        /// <summary>
        /// Locks the view with interval 7, resets warp settings, updates the Geometry category UI,
        /// then refreshes the warp pane.
        /// </summary>
        private void buttonResetWarp_Clicked(object sender, EventArgs e)
        {
            _selectedView.BusyText = "Warp reset...";
            _selectedView.Locked = true;
            _selectedView.TimeStamp = DateTime.Now;
            _selectedView.LockInterval = 7;
            this.ResetWarpSettings(true);
            this.UpdateTaskPaneUI(CommandCategory.Geometry);
            this.RefreshTaskPane(taskPaneWarp);
        }

        /// <summary>
        /// Locks the view with interval 5 before resetting blanking, then refreshes the blanking
        /// pane.
        /// </summary>
        private void buttonBlankingReset_Clicked(object sender, EventArgs e)
        {
            _selectedView.BusyText = "Blanking reset...";
            _selectedView.Locked = true;
            _selectedView.LockInterval = 5;
            _selectedView.TimeStamp = DateTime.Now;
            this.ResetBlankingSettings();
            this.RefreshTaskPane(taskPaneBlanking);
        }

		private void buttonInputReSync_Clicked(object sender, EventArgs e)
		{
			// Re-sync runs the AutoImageExecute command through ExecuteCommand.
			this.ExecuteCommand(ProjectorCommand.AutoImageExecute);
		}

        /// <summary>
        /// SendCommand is called, not a Begin method. Afterwards the three black-level spinners are
        /// each stepped by one locally rather than re-read from the projector, and the edge-blend
        /// UI is updated.
        /// </summary>
        private void buttonEBAllDecrement_Clicked(object sender, EventArgs e)
        {
            _projector.SendCommand(ProjectorCommand.EdgeBlendAllAdjustment, "-");
            paramEBBLURed.Value -= 1;
            paramEBBLUGreen.Value -= 1;
            paramEBBLUBlue.Value -= 1;
            this.UpdateTaskPaneUI(CommandCategory.EdgeBlending);
        }

        /// <summary>
        /// Same as the decrement handler with "+" and the spinners stepped up by one.
        /// </summary>
        private void buttonEBAllIncrement_Clicked(object sender, EventArgs e)
        {
            _projector.SendCommand(ProjectorCommand.EdgeBlendAllAdjustment, "+");
            paramEBBLURed.Value += 1;
            paramEBBLUGreen.Value += 1;
            paramEBBLUBlue.Value += 1;
            this.UpdateTaskPaneUI(CommandCategory.EdgeBlending);
        }

        /// <summary>
        /// Locks the view with interval 6, resets edge blend, updates the EdgeBlending category UI,
        /// then refreshes its pane.
        /// </summary>
        private void buttonEBReset_Clicked(object sender, EventArgs e)
        {
            _selectedView.BusyText = "EdgeBlend reset...";
            _selectedView.Locked = true;
            _selectedView.LockInterval = 6;
            _selectedView.TimeStamp = DateTime.Now;
            this.ResetEdgeBlendSettings();
            this.UpdateTaskPaneUI(CommandCategory.EdgeBlending);
            this.RefreshTaskPane(taskPaneEB);
        }

        private void buttonRecallPreset_Clicked(object sender, EventArgs e)
        {
            // The preset spinner's value is cast to MemoryPreset and stored on _projector before
            // the recall write is started.
            _projector.RecallPreset = (MemoryPreset)paramMemoryPreset.Value;
            _projector.BeginWriteParameter(ProjectorCommand.RecallMemoryImage);
        }

        private void buttonSavePreset_Clicked(object sender, EventArgs e)
        {
            // Only the MemoryImageOn write is started; no preset value is set on _projector here.
            _projector.BeginWriteParameter(ProjectorCommand.MemoryImageOn);
        }

        private void buttonLensSave_Click(object sender, EventArgs e)
        {
            // The spinner's decimal value is cast to int, which drops any fraction; 3.0 becomes 3.
            int preset = (int)nudLensMemory.Value;
            _projector.BeginSendCommand(ProjectorCommand.LensMemorySave, preset);
        }

        private void buttonLensRecall_Click(object sender, EventArgs e)
        {
            int preset = (int)nudLensMemory.Value;
            // Recall passes two extra flags (true, false) that the save and clear calls omit.
            _projector.BeginSendCommand(ProjectorCommand.LensMemoryRecall, preset, true, false);
        }

        private void buttonLensClear_Click(object sender, EventArgs e)
        {
            int preset = (int)nudLensMemory.Value;
            _projector.BeginSendCommand(ProjectorCommand.LensMemoryClear, preset);
        }

        private void buttonResetDigitalZoom_Click(object sender, EventArgs e)
        {
            // Sends DigitalZoomSwitch, then refreshes the Geometry pane.
            _projector.BeginSendCommand(ProjectorCommand.DigitalZoomSwitch);
            this.RefreshTaskPane(taskPaneGeometry);
        }
            
        private void buttonResetNoiseReduction_Clicked(object sender, EventArgs e)
        {
            // Each reset below sends its command, then refreshes the pane it affects.
            _projector.BeginSendCommand(ProjectorCommand.VideoFilterReset);
            this.RefreshTaskPane(taskPaneVideoFilters);
        }

        private void buttonInfraredReset_Clicked(object sender, EventArgs e)
        {
            _projector.BeginSendCommand(ProjectorCommand.RemoteIDFactoryReset);
			this.RefreshTaskPane(taskPaneIR);
		}

        private void buttonPIPSwap_Clicked(object sender, EventArgs e)
        {
            // PIP swap sends its command without refreshing any pane.
            _projector.BeginSendCommand(ProjectorCommand.PipSwap);
        }
        
        private void buttonResetManualColorMatch_Clicked(object sender, EventArgs e)
        {
            _projector.BeginSendCommand(ProjectorCommand.ManualColourMatchReset);
            this.RefreshTaskPane(taskPaneManualColorMatching);
        }

        /// <summary>
        /// These black-level buttons send their own increment/decrement-all commands and refresh
        /// the pane, instead of stepping the spinners locally as the EdgeBlendAllAdjustment
        /// handlers do.
        /// </summary>
        private void buttonEdgeBlendBluIncAll_Click(object sender, EventArgs e)
        {
            _projector.BeginSendCommand(ProjectorCommand.EdgeBlendBlackIncrementAll);
            this.RefreshTaskPane(taskPaneEB);
        }

        private void buttonEdgeBlendBluDecAll_Click(object sender, EventArgs e)
        {
            _projector.BeginSendCommand(ProjectorCommand.EdgeBlendBlackDecrementAll);
            this.RefreshTaskPane(taskPaneEB);
        }

        private void buttonLiftsGainsReset_Clicked(object sender, EventArgs e)
        {
            // Resets lifts and gains, then refreshes that pane.
            _projector.BeginSendCommand(ProjectorCommand.LIFTS_GAINS_RESET);
            this.RefreshTaskPane(taskPaneLiftsAndGains);
        }
        #endregion
    }
}
