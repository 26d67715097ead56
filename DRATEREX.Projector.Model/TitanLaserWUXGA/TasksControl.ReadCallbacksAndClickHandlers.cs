/*
 * Handles the events of the TitanLaser-WUXGA tasks control: completions of asynchronous projector
 * reads, link clicks that switch between task panes, and button presses that send commands or
 * write parameters to the projector. Read completions are routed through ThreadSafeCallback, end
 * the pending read on the projector held by the request's view element, and redraw panes only if
 * that view is still the selected one. Link handlers that open a sub-pane first record a return
 * pane in _previousTaskPane and then call DisplayTaskPane. Button handlers copy values from the
 * pane's controls into _projector, queue the matching commands with BeginWriteParameter or
 * BeginSendCommand, and often follow with RefreshTaskPane or UpdateTaskPaneUI.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Net;
using System.Windows.Forms;

using DRATEREX.Controls;
using DRATEREX.Tools;

// Projector Model: TitanLaser-WUXGA

namespace DRATEREX.Projector.Model.TitanLaserWUXGA
{
	public partial class TasksControl
		: UserControl, ITasksControl
	{
		#region Constructor, Event Callbacks and Dispose

		/// <summary>
		/// Dirty patch to only load the two panels with edit control issues once
		/// </summary>
		private bool warpTaskPaneLoaded = false;

		/// <summary>
		/// Container for components that need disposal; Dispose releases it only on the explicit
		/// disposing path.
		/// </summary>
		private IContainer components = null;

		public TasksControl()
			:
			base()
		{
			// InitializeComponent must run first because it creates the child controls that
			// BindParameterControls and InitializeControl then work on.
			InitializeComponent();

			if (DesignMode == false)
			{
				// Binding starts from this control itself, and it happens before
				// InitializeControl. Both steps are skipped while DesignMode reports true.
				BindParameterControls(this);
				InitializeControl();
			}
		}

		/// <summary>
		/// Dispose resources
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Managed components are released only when disposing is true. On the finalizer path
			// (disposing false) only the base class runs.
			if (disposing && (components != null))
			{
				components.Dispose();
			}

			base.Dispose(disposing);
		}

		/// <summary>
		/// Projector read asynchronous callback
		/// </summary>
		private void Projector_ReadCategoryAsyncCallback(IAsyncResult asyncResult)
		{
			// Does not handle the result here. It wraps OnProjectorReadCategoryCompleted in an
			// AsyncCallback and passes the IAsyncResult as its only argument to
			// ThreadSafeCallback, which invokes the real handler.
			ThreadSafeCallback(new AsyncCallback(OnProjectorReadCategoryCompleted), new object[] { asyncResult });
		}

		/// <summary>
		/// Projector read commands callback
		/// </summary>
		private void OnProjectorReadCategoryCompleted(IAsyncResult asyncResult)
		{
			// AsyncState must be an AsyncStateData. Any other state makes the "as" cast yield
			// null, and the next line then throws a NullReferenceException.
			AsyncStateData asyncStateData = (asyncResult.AsyncState as AsyncStateData);

			var projector = asyncStateData.ViewElement.Projector;
			// The read is ended on the projector of the view that issued it, not on _projector. A
			// completion for a view the user has since left is still finished correctly.
			projector.EndReadCategorySettings(asyncResult);

			// Only non-System categories clear the view's Busy flag. A System category read leaves
			// Busy as it was and only redraws.
			if (asyncStateData.Category != CommandCategory.System)
			{
				// Busy is cleared even when the view is no longer selected, so a background view
				// does not stay marked busy after its read completes.
				asyncStateData.ViewElement.Busy = false;

				// Redrawing is limited to the selected view. Results for other views are kept in
				// their projector objects and are not pushed into the shared task panes.
				if (asyncStateData.ViewElement == _selectedView)
				{
					// Display parameters
					DisplayTaskPaneParameters(asyncStateData.Category);
					// Display runs before UpdateTaskPaneUI, so the UI state is worked out from the
					// values just written into the controls.
					UpdateTaskPaneUI(asyncStateData.Category);

					// Enable/Disable view
					if (asyncStateData.Category == _selectedcategory)
						panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(asyncStateData.Category);
				}
			}
			else
			{
				// System category results only refresh the selected view's panes. Busy is not
				// touched and the panel's enabled state is not re-evaluated.
				if (asyncStateData.ViewElement == _selectedView)
				{
					// Display parameters
					DisplayTaskPaneParameters(asyncStateData.Category);
					UpdateTaskPaneUI(asyncStateData.Category);
				}
			}
		}

		/// <summary>
		/// Projector read asynchronous callback
		/// </summary>
		private void Projector_ReadParameterAsyncCallback(IAsyncResult asyncResult)
		{
			// Does not handle the result here. It passes the IAsyncResult through
			// ThreadSafeCallback to OnProjectorReadParameterCompleted, the same way category reads
			// are routed.
			ThreadSafeCallback(new AsyncCallback(OnProjectorReadParameterCompleted), new object[] { asyncResult });
		}

		/// <summary>
		/// Projector read command callback
		/// </summary>
		private void OnProjectorReadParameterCompleted(IAsyncResult asyncResult)
		{
			// As with category reads, AsyncState must be an AsyncStateData carrying the view
			// element and category.
			AsyncStateData asyncStateData = (asyncResult.AsyncState as AsyncStateData);

			var projector = asyncStateData.ViewElement.Projector;
			// Ends a single-parameter read. Unlike category reads, this path does not change Busy
			// and does not call UpdateTaskPaneUI; it only redisplays values when the view is
			// selected.
			projector.EndReadParameter(asyncResult);

			// Display parameter
			if (asyncStateData.ViewElement == _selectedView)
				DisplayTaskPaneParameters(asyncStateData.Category);
		}
		#endregion

		#region Link Clicks

		/// <summary>
		/// Sub-pane links store the parent pane in _previousTaskPane before showing the target.
		/// Top-level links such as linkInput leave _previousTaskPane unchanged.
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
		/// The VGA setup pane can be reached from Setup, Input, Image or directly. Each route
		/// records a different previous pane, or none on the direct link at linkVGASetup.
		/// </summary>
		private void linkInputVGASetup_Clicked(object sender, EventArgs e)
		{
			_previousTaskPane = taskPaneInput;
			DisplayTaskPane(taskPaneVGASetup);
		}

		/// <summary>
		/// Top-level link: it shows the pane without touching _previousTaskPane, so any earlier
		/// return target stays recorded.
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

		/// <summary>
		/// Same target as linkColorMax, but reached from the Color pane, so Color is recorded as
		/// the pane to return to.
		/// </summary>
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
        /// Direct route to Size &amp; Position with no return pane. linkGeometrySizePos and
        /// linkSizeAndPosition reach the same pane with Geometry or Image recorded instead.
        /// </summary>
        private void linkSizePosition_Clicked(object sender, EventArgs e) {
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

		/// <summary>
		/// Reaches the warp pane from Geometry; linkWarpMode opens the same pane without recording
		/// a previous pane.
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
		/// The three information sub-panes (system, thermal, error) all return to the Information
		/// pane.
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

		/// <summary>
		/// The MCGD and both TCGD sub-panes are nested under ColorMax, so ColorMax, not Color, is
		/// their recorded parent.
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

		#endregion Link Clicks 

		#region Lens Commands

		/// <summary>
		/// Zoom in button mouse down event
		/// </summary>
		private void buttonZoomIn_MouseDown(object sender, MouseEventArgs e)
		{
			// Lens movement buttons act on MouseDown through ExecuteMouseCommand instead of Click,
			// so the command is issued as soon as the button is pressed.
			ExecuteMouseCommand(ProjectorCommand.ZoomIn);
		}

		/// <summary>
		/// Zoom out button mouse down event
		/// </summary>
		private void buttonZoomOut_MouseDown(object sender, MouseEventArgs e)
		{
			ExecuteMouseCommand(ProjectorCommand.ZoomOut);
		}

		/// <summary>
		/// Focus near button mouse down event
		/// </summary>
		private void buttonFocusNear_MouseDown(object sender, MouseEventArgs e)
		{
			ExecuteMouseCommand(ProjectorCommand.FocusNear);
		}

		/// <summary>
		/// Focus far button mouse down event
		/// </summary>
		private void buttonFocusFar_MouseDown(object sender, MouseEventArgs e)
		{
			ExecuteMouseCommand(ProjectorCommand.FocusFar);
		}

		private void buttonLensCentre_Click(object sender, EventArgs e)
		{
			// Centring is a single Click action sent directly with BeginSendCommand and two true
			// flags, unlike the MouseDown-driven shift buttons.
			_projector.BeginSendCommand(ProjectorCommand.LensCentre, true, true);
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

		#endregion Lens Commands

		#region Setup Commands

		/// <summary>
		/// Apply lan settings button clicked
		/// </summary>
		private void buttonApplyLan_Clicked(object sender, EventArgs e)
		{
			// Only receives the parse result; the parsed address itself is discarded and the raw
			// text from each control is what gets stored.
			IPAddress ipAddress;

			// Validate
			if (IPAddress.TryParse(paramLanIP.Value, out ipAddress) == false || paramLanIP.Value.Split('.').Length != 4)
			{
				MessageBox.Show("Lan IP address is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			// The subnet has the same rules as the IP: it is required and must be a dotted
			// four-part address.
			if (IPAddress.TryParse(paramLanSubnet.Value, out ipAddress) == false || paramLanSubnet.Value.Split('.').Length != 4)
			{
				MessageBox.Show("Lan Subnet is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			// A blank or whitespace-only gateway skips validation and is stored as entered.
			if (paramLanGateway.Value.Trim().Length > 0)
			{
				if (IPAddress.TryParse(paramLanGateway.Value, out ipAddress) == false || paramLanGateway.Value.Split('.').Length != 4)
				{
					MessageBox.Show("Lan Gateway is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}
			}
			// The DNS, likewise, may be blank.
			if (paramLanDNS.Value.Trim().Length > 0)
			{
				// The DNS check uses IPAddress.TryParse alone, with no four-part check, so
				// shorthand forms accepted by TryParse pass here.
				if (IPAddress.TryParse(paramLanDNS.Value, out ipAddress) == false)
				{
					MessageBox.Show("Lan DNS is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}
			}

			// Update parameters
			_projector.LanIP			= paramLanIP.Value;
			// All seven values are assigned only after every check passes; any failure returns
			// before _projector is touched.
			_projector.LanSubnet		= paramLanSubnet.Value;
			_projector.LanGateway		= paramLanGateway.Value;
			_projector.LanDNS			= paramLanDNS.Value;
			_projector.LanMac			= paramLanMac.Value;
			_projector.LanDHCP			= paramLanDHCP.Value;
			_projector.LanAmxControl	= paramLanAmxControl.Value;

			// Commit changes
			List<ProjectorCommand> cmds = new List<ProjectorCommand>();
			// Only the four address commands are queued. MAC, DHCP and AMX values are set on
			// _projector above but are not part of this write.
			cmds.Add(ProjectorCommand.LanIP);
			cmds.Add(ProjectorCommand.LanSubnet);
			cmds.Add(ProjectorCommand.LanGateway);
			cmds.Add(ProjectorCommand.LanDNS);
			_projector.BeginWriteParameter(cmds.ToArray());
		}


		#endregion Setup Commands

		#region MCGD Commands

		/// <summary>
		/// Send the MCGD
		/// </summary>
		private void btnSendMCGD_Click(object sender, EventArgs e)
		{
			// Only a Yes answer proceeds; No leaves the projector and _projector unchanged.
			if (MessageBox.Show("Are you sure you want to modify the MCGD for this projector?", "Modify MCGD", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
			{
				// The color mode is set to Preset1 and its write is queued before the MCGD values,
				// so the mode command goes out ahead of the coordinates.
				_projector.ColorMode = ColorMode.Preset1;
				_projector.BeginWriteParameter(ProjectorCommand.ColorMode);

				// McgdData holds eight floats as x,y pairs in the order green, red, blue, white
				// (indices 0 to 7). Each decimal control value is narrowed to float.
				_projector.McgdData[0] = (float)nudMCGDGX.Value; 
				_projector.McgdData[1] = (float)nudMCGDGY.Value;
				_projector.McgdData[2] = (float)nudMCGDRX.Value;
				_projector.McgdData[3] = (float)nudMCGDRY.Value;
				_projector.McgdData[4] = (float)nudMCGDBX.Value;
				_projector.McgdData[5] = (float)nudMCGDBY.Value;
				_projector.McgdData[6] = (float)nudMCGDWX.Value;
				_projector.McgdData[7] = (float)nudMCGDWY.Value;

				// The eight commands are listed in the same pair order as the array indices 0 to
				// 7.
				_projector.BeginWriteParameter(new ProjectorCommand[] { ProjectorCommand.McgdRGX, 
																	 ProjectorCommand.McgdRGY, 
																	 ProjectorCommand.MCGD_RX, 
																	 ProjectorCommand.MCGD_RY, 
																	 ProjectorCommand.MCGD_BX, 
																	 ProjectorCommand.MCGD_BY, 
																	 ProjectorCommand.MCGD_WX, 
																	 ProjectorCommand.MCGD_WY});
			}
		}

		/// <summary>
		/// Reset the MCGD
		/// </summary>
		private void btnResetMCGD_Click(object sender, EventArgs e)
		{
			// Uses the same confirmation as sending. After the reset command, the MCGD pane is
			// refreshed so its controls show the projector's values rather than the edited ones.
			if (MessageBox.Show("Are you sure you want to modify the MCGD for this projector?", "Modify MCGD", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
			{
				ExecuteCommand(ProjectorCommand.Mcgdreset);

				// Refresh Display
				RefreshTaskPane(taskPaneColorMaxMCGD);
			}
		}

		#endregion MCGD Commands

		#region TCGD 1 Commands

		/// <summary>
		/// The TCGD 1 Send button
		/// </summary>
		private void btnSendTCGD1_Click(object sender, EventArgs e)
		{
			// Store the data, note the data must be stored in an Float array
			_projector.Tcgd1Data[0]  = (float)nudTCGDGX1.Value; 
			// Indices 0 to 7 follow the MCGD layout (green, red, blue, white pairs). Indices 8 to
			// 13 hold magenta, yellow and cyan pairs, filled below.
			_projector.Tcgd1Data[1]  = (float)nudTCGDGY1.Value;
			_projector.Tcgd1Data[2]  = (float)nudTCGDRX1.Value;
			_projector.Tcgd1Data[3]  = (float)nudTCGDRY1.Value;
			_projector.Tcgd1Data[4]  = (float)nudTCGDBX1.Value;
			_projector.Tcgd1Data[5]  = (float)nudTCGDBY1.Value;
			_projector.Tcgd1Data[6]  = (float)nudTCGDWX1.Value;
			_projector.Tcgd1Data[7]  = (float)nudTCGDWY1.Value;
			// A secondary point is computed only when either of its coordinates is zero; a pair
			// with both coordinates non-zero is sent as typed.
			if ((nudTCGDMX1.Value == 0) || (nudTCGDMY1.Value == 0))
			{
				decimal mx = nudTCGDMX1.Value;
				decimal my = nudTCGDMY1.Value;
				// mx and my start from the control values and are overwritten through ref by
				// TCGDCalculateCMY from the red, blue, green and white coordinates.
				TCGDCalculateCMY(nudTCGDRX1.Value, nudTCGDRY1.Value, nudTCGDBX1.Value, nudTCGDBY1.Value, nudTCGDGX1.Value, nudTCGDGY1.Value, nudTCGDWX1.Value, nudTCGDWY1.Value, ref mx, ref my, TCGDSupportedColours.Magenta);
				// The result is stored as an absolute value rounded to 3 places, midpoints away
				// from zero: -0.31245 becomes 0.312 and 0.3125 becomes 0.313. Assigning Value
				// requires the result to lie within the control's Minimum and Maximum.
				nudTCGDMX1.Value = Decimal.Round(Math.Abs(mx), 3, MidpointRounding.AwayFromZero);
				nudTCGDMY1.Value = Decimal.Round(Math.Abs(my), 3, MidpointRounding.AwayFromZero);
			}
			// Read back from the control after any recalculation, so the array and the on-screen
			// value always match.
			_projector.Tcgd1Data[8]  = (float)nudTCGDMX1.Value;
			_projector.Tcgd1Data[9]  = (float)nudTCGDMY1.Value;
			// Same fill-in rule for yellow, using the same four source points.
			if ((nudTCGDYX1.Value == 0) || (nudTCGDYY1.Value == 0))
			{
				decimal mx = nudTCGDYX1.Value;
				decimal my = nudTCGDYY1.Value;
				TCGDCalculateCMY(nudTCGDRX1.Value, nudTCGDRY1.Value, nudTCGDBX1.Value, nudTCGDBY1.Value, nudTCGDGX1.Value, nudTCGDGY1.Value, nudTCGDWX1.Value, nudTCGDWY1.Value, ref mx, ref my, TCGDSupportedColours.Yellow);
				nudTCGDYX1.Value = Decimal.Round(Math.Abs(mx), 3, MidpointRounding.AwayFromZero);
				nudTCGDYY1.Value = Decimal.Round(Math.Abs(my), 3, MidpointRounding.AwayFromZero);
			}
			_projector.Tcgd1Data[10] = (float)nudTCGDYX1.Value;
			_projector.Tcgd1Data[11] = (float)nudTCGDYY1.Value;
			// Same fill-in rule for cyan; any cyan values computed here also stay in the controls
			// after sending.
			if ((nudTCGDCX1.Value == 0) || (nudTCGDCY1.Value == 0))
			{
				decimal mx = nudTCGDCX1.Value;
				decimal my = nudTCGDCY1.Value;
				TCGDCalculateCMY(nudTCGDRX1.Value, nudTCGDRY1.Value, nudTCGDBX1.Value, nudTCGDBY1.Value, nudTCGDGX1.Value, nudTCGDGY1.Value, nudTCGDWX1.Value, nudTCGDWY1.Value, ref mx, ref my, TCGDSupportedColours.Cyan);
				nudTCGDCX1.Value = Decimal.Round(Math.Abs(mx), 3, MidpointRounding.AwayFromZero);
				nudTCGDCY1.Value = Decimal.Round(Math.Abs(my), 3, MidpointRounding.AwayFromZero);
			}
			_projector.Tcgd1Data[12] = (float)nudTCGDCX1.Value;
			_projector.Tcgd1Data[13] = (float)nudTCGDCY1.Value;

			// Commit changes
			_projector.BeginWriteParameter(new ProjectorCommand[] { ProjectorCommand.TcgdGX1, 
																 ProjectorCommand.TcgdGY1, 
																 ProjectorCommand.TcgdRX1, 
																 ProjectorCommand.TcgdRY1,
																 ProjectorCommand.TcgdBX1, 
																 ProjectorCommand.TcgdBY1, 
																 ProjectorCommand.TcgdWX1, 
																 ProjectorCommand.TcgdWY1, 
																 ProjectorCommand.TcgdCX1, 
																 ProjectorCommand.TcgdCY1, 
																 ProjectorCommand.TcgdMX1,
																 ProjectorCommand.TcgdMY1, 
																 ProjectorCommand.TcgdYX1, 
																 ProjectorCommand.TcgdYY1});
		}

		/// <summary>
		/// The TCGD 1 Reset button
		/// </summary>
		private void btnResetTCGD1_Click(object sender, EventArgs e)
		{
			// Unlike the MCGD reset, the TCGD 1 reset runs without asking for confirmation.
			ExecuteCommand(ProjectorCommand.TcgdReset1);

			// Refresh Display
			RefreshTaskPane(taskPaneColorMaxTCGD1);
		}

		#endregion TCGD 1 Commands

		#region TCGD 2 Commands

		/// <summary>
		/// The TCGD 2 Send button
		/// </summary>
		private void btnSendTCGD2_Click(object sender, EventArgs e)
		{
			// Store the data, note the data must be stored in an Float array
			_projector.Tcgd2Data[0]  = (float)nudTCGDGX2.Value; 
			// Same layout and fill-in rules as TCGD 1, using the set 2 controls and Tcgd2Data.
			_projector.Tcgd2Data[1]  = (float)nudTCGDGY2.Value;
			_projector.Tcgd2Data[2]  = (float)nudTCGDRX2.Value;
			_projector.Tcgd2Data[3]  = (float)nudTCGDRY2.Value;
			_projector.Tcgd2Data[4]  = (float)nudTCGDBX2.Value;
			_projector.Tcgd2Data[5]  = (float)nudTCGDBY2.Value;
			_projector.Tcgd2Data[6]  = (float)nudTCGDWX2.Value;
			_projector.Tcgd2Data[7]  = (float)nudTCGDWY2.Value;
			// A magenta pair with a zero coordinate is recalculated from the set 2 primaries and
			// white.
			if ((nudTCGDMX2.Value == 0) || (nudTCGDMY2.Value == 0))
			{
				decimal mx = nudTCGDMX2.Value;
				decimal my = nudTCGDMY2.Value;
				TCGDCalculateCMY(nudTCGDRX2.Value, nudTCGDRY2.Value, nudTCGDBX2.Value, nudTCGDBY2.Value, nudTCGDGX2.Value, nudTCGDGY2.Value, nudTCGDWX2.Value, nudTCGDWY2.Value, ref mx, ref my, TCGDSupportedColours.Magenta);
				nudTCGDMX2.Value = Decimal.Round(Math.Abs(mx), 3, MidpointRounding.AwayFromZero);
				nudTCGDMY2.Value = Decimal.Round(Math.Abs(my), 3, MidpointRounding.AwayFromZero);
			}
			_projector.Tcgd2Data[8]  = (float)nudTCGDMX2.Value;
			_projector.Tcgd2Data[9]  = (float)nudTCGDMY2.Value;
			// Yellow fill-in for set 2.
			if ((nudTCGDYX2.Value == 0) || (nudTCGDYY2.Value == 0))
			{
				decimal mx = nudTCGDYX2.Value;
				decimal my = nudTCGDYY2.Value;
				TCGDCalculateCMY(nudTCGDRX2.Value, nudTCGDRY2.Value, nudTCGDBX2.Value, nudTCGDBY2.Value, nudTCGDGX2.Value, nudTCGDGY2.Value, nudTCGDWX2.Value, nudTCGDWY2.Value, ref mx, ref my, TCGDSupportedColours.Yellow);
				nudTCGDYX2.Value = Decimal.Round(Math.Abs(mx), 3, MidpointRounding.AwayFromZero);
				nudTCGDYY2.Value = Decimal.Round(Math.Abs(my), 3, MidpointRounding.AwayFromZero);
			}
			_projector.Tcgd2Data[10] = (float)nudTCGDYX2.Value;
			_projector.Tcgd2Data[11] = (float)nudTCGDYY2.Value;
			// Cyan fill-in for set 2.
			if ((nudTCGDCX2.Value == 0) || (nudTCGDCY2.Value == 0))
			{
				decimal mx = nudTCGDCX2.Value;
				decimal my = nudTCGDCY2.Value;
				TCGDCalculateCMY(nudTCGDRX2.Value, nudTCGDRY2.Value, nudTCGDBX2.Value, nudTCGDBY2.Value, nudTCGDGX2.Value, nudTCGDGY2.Value, nudTCGDWX2.Value, nudTCGDWY2.Value, ref mx, ref my, TCGDSupportedColours.Cyan);
				nudTCGDCX2.Value = Decimal.Round(Math.Abs(mx), 3, MidpointRounding.AwayFromZero);
				nudTCGDCY2.Value = Decimal.Round(Math.Abs(my), 3, MidpointRounding.AwayFromZero);
			}
			_projector.Tcgd2Data[12] = (float)nudTCGDCX2.Value;
			_projector.Tcgd2Data[13] = (float)nudTCGDCY2.Value;

			// Commit changes
			_projector.BeginWriteParameter(new ProjectorCommand[] { ProjectorCommand.TcgdGx2, 
																 ProjectorCommand.TcgdGy2, 
																 ProjectorCommand.TcgdRx2, 
																 ProjectorCommand.TcgdRy2,
																 ProjectorCommand.TcgdBx2, 
																 ProjectorCommand.TcgdBy2, 
																 ProjectorCommand.TcgdWx2, 
																 ProjectorCommand.TcgdWy2, 
																 ProjectorCommand.TcgdCx2, 
																 ProjectorCommand.TcgdCy2, 
																 ProjectorCommand.TcgdMx2,
																 ProjectorCommand.TcgdMy2, 
																 ProjectorCommand.TcgdYx2, 
																 ProjectorCommand.TcgdYy2});
		}

		/// <summary>
		/// The TCGD 2 Reset button
		/// </summary>
		private void btnResetTCGD2_Click(object sender, EventArgs e)
		{
			// Resets set 2 without confirmation, then reloads its pane.
			ExecuteCommand(ProjectorCommand.TcgdReset2);

			// Refresh Display
			RefreshTaskPane(taskPaneColorMaxTCGD2);
		}

		#endregion TCGD 2 Commands

		#region Target Task Commands

		private void buttonResetDefaults_Clicked(object sender, EventArgs e)
		{
			// The dialog offers Yes, No and Cancel; only Yes starts the reset.
			if (MessageBox.Show("Proceed to reset projector factory defaults, are you sure?", "Reset Defaults", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Information) == DialogResult.Yes)
			{
				// The view is locked before the command is sent. This reset uses a lock interval
				// of 300, far longer than the warp, blanking and edge-blend resets (7, 5 and 6).
				_selectedView.BusyText = "Factory reset...";
				_selectedView.Locked = true;
				_selectedView.LockInterval = 300;
				_selectedView.TimeStamp = DateTime.Now;
				_projector.BeginSendCommand(ProjectorCommand.ProjectorSetupFactoryReset, true, true);

				// Refreshes the Setup pane right after queuing the reset command.
				RefreshTaskPane(taskPaneSetup);
			}
		}

		private void buttonResetWarp_Clicked(object sender, EventArgs e)
		{		
			// No confirmation is asked. The view is locked with interval 7 before
			// ResetWarpSettings runs.
			_selectedView.BusyText = "Warp reset...";
			_selectedView.Locked = true;
			_selectedView.TimeStamp = DateTime.Now;
			_selectedView.LockInterval = 7;

			// After the reset, ScreenOptions UI state is recomputed before the warp pane is
			// reloaded.
			ResetWarpSettings(true);
			UpdateTaskPaneUI(CommandCategory.ScreenOptions);
			RefreshTaskPane(taskPaneWarp);
		}

		private void buttonBlankingReset_Clicked(object sender, EventArgs e)
		{			
			// Locks the view with interval 5, then resets blanking and reloads its pane without a
			// separate UpdateTaskPaneUI call.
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
			// Sends the change with SendCommand rather than a Begin call. The three local BLU
			// values are then stepped by one each, so the pane shows the new levels without
			// reading them back.
			_projector.SendCommand(ProjectorCommand.EBBLUAll, "-");

			paramEBBLURed.Value--;
			paramEBBLUGreen.Value--;
			paramEBBLUBlue.Value--;

			// Recomputes the edge-blend UI from the adjusted local values.
			UpdateTaskPaneUI(CommandCategory.EdgeBlend_Blanking);
		}

		private void buttonEBAllIncrement_Clicked(object sender, EventArgs e)
		{
			// Mirror of the decrement handler: one "+" command, then each colour value is raised
			// by one locally.
			_projector.SendCommand(ProjectorCommand.EBBLUAll, "+");

			paramEBBLURed.Value++;
			paramEBBLUGreen.Value++;
			paramEBBLUBlue.Value++;

			UpdateTaskPaneUI(CommandCategory.EdgeBlend_Blanking);
		}

		private void buttonEBReset_Clicked(object sender, EventArgs e)
		{		
			// Locks with interval 6, resets edge blend, then updates the UI state before reloading
			// the pane.
			_selectedView.BusyText = "EdgeBlend reset...";
			_selectedView.Locked = true;
			_selectedView.LockInterval = 6;
			_selectedView.TimeStamp = DateTime.Now;

			ResetEdgeBlendSettings();
			UpdateTaskPaneUI(CommandCategory.EdgeBlend_Blanking);
			RefreshTaskPane(taskPaneEB);
		}

		private void buttonRecallPreset_Clicked(object sender, EventArgs e)
		{
			// The selector's value is cast straight to MemoryPreset, so its numbering must match
			// that enum.
			_projector.RecallPreset = (MemoryPreset)paramMemoryPreset.Value;
			_projector.BeginWriteParameter(ProjectorCommand.RecallPreset);
		}

		private void buttonSavePreset_Clicked(object sender, EventArgs e)
		{
			// Queues SavePreset without assigning a preset value in this handler.
			_projector.BeginWriteParameter(ProjectorCommand.SavePreset);
		}

		private void buttonLensSave_Click(object sender, EventArgs e)
		{
			// The decimal control value is cast to int, which truncates toward zero (2.9 becomes
			// 2).
			int memory = (int)nudLensMemory.Value;
			_projector.BeginSendCommand(ProjectorCommand.LensMemorySave, memory);
		}

		private void buttonLensRecall_Click(object sender, EventArgs e)
		{
			int memory = (int)nudLensMemory.Value;
			// Recall passes two extra flags (true, false) that save and clear do not.
			_projector.BeginSendCommand(ProjectorCommand.LensMemoryRecall, memory, true, false);
		}

		private void buttonLensClear_Click(object sender, EventArgs e)
		{
			int memory = (int)nudLensMemory.Value;
			_projector.BeginSendCommand(ProjectorCommand.LensMemoryClear, memory);
		}

		/// <summary>
		/// Reset the digital zoom
		/// </summary>
		private void buttonResetDigitalZoom_Click(object sender, EventArgs e)
		{
			// Queues the reset and refreshes the Geometry pane right away, without waiting for the
			// command to complete.
			_projector.BeginSendCommand(ProjectorCommand.DigitalZoomReset);
			RefreshTaskPane(taskPaneGeometry);
		}
		
		private void buttonResetNoiseReduction_Clicked(object sender, EventArgs e)
		{
			_projector.BeginSendCommand(ProjectorCommand.VideoFilterNRReset);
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
		#endregion Target Task Commands

		#region Color Commands
		/// <summary>
		/// Reset the color adjustments to default values
		/// </summary>
		private void buttonResetManualColorMatch_Clicked(object sender, EventArgs e)
		{
			// Reset is queued, then the manual colour matching pane reloads.
			_projector.BeginSendCommand(ProjectorCommand.ColorMatchReset);
			RefreshTaskPane(taskPaneManualColorMatching);
		}
		#endregion Color Commands

		#region Edge Blend Commands

		private void buttonEdgeBlendBluIncAll_Click(object sender, EventArgs e)
		{
			// Unlike the "+" and "-" handlers above, these do not adjust local values; they
			// refresh the edge-blend pane instead.
			_projector.BeginSendCommand(ProjectorCommand.EBBLUIncrementAll);
			RefreshTaskPane(taskPaneEB);
		}

		private void buttonEdgeBlendBluDecAll_Click(object sender, EventArgs e)
		{
			_projector.BeginSendCommand(ProjectorCommand.EBBLUDecrementAll);
			RefreshTaskPane(taskPaneEB);
		}
		#endregion Edge Blend Commands

		#region Lift And Gains Commands
		/// <summary>
		/// Resets all lifts and gains.
		/// </summary>
		private void buttonLiftsGainsReset_Clicked(object sender, EventArgs e)
		{
			// Resets every lift and gain with one command, then reloads the pane to show the
			// projector's values.
			_projector.BeginSendCommand(ProjectorCommand.LiftsResetAll);
			RefreshTaskPane(taskPaneLiftsAndGains);
		}
		#endregion
	}
}
