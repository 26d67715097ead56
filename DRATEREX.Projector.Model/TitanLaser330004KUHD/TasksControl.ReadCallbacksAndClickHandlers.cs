/*
 * Handles the user-facing side of a projector control panel. Completed asynchronous reads from the
 * projector are routed back through ThreadSafeCallback, then shown in the task pane of the view
 * that started them. Link, button and mouse handlers either switch the displayed task pane or send
 * commands and parameter writes to _projector. Write handlers first copy control values into
 * _projector properties and only then call BeginWriteParameter with the matching commands. Reset
 * handlers send a command or run a reset helper, then call RefreshTaskPane so the pane shows the
 * new state.
 */
using DRATEREX.Controls;
using DRATEREX.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Windows.Forms;


namespace DRATEREX.Projector.Model.TitanLaser330004KUHD
{
  public partial class TasksControl : UserControl, ITasksControl
  {

    #region Fields

    private bool warpTaskPaneLoaded = false;

    // Define the mapping beteen value and description here
    internal List<KeyValuePair<int, string>> InputSources = new List<KeyValuePair<int, string>>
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
    /// Has the same integer-to-label layout as InputSources, but with five entries and its own
    /// numbering. For example, key 2 means DisplayPort here but HDMI 3 in InputSources, so a source
    /// value must always be looked up in the list that matches it.
    /// </summary>
    internal List<KeyValuePair<int, string>> PipSources = new List<KeyValuePair<int, string>>
    {
      new KeyValuePair<int, string>(0, "HDMI 1"),
      new KeyValuePair<int, string>(1, "HDMI 2"),
      new KeyValuePair<int, string>(2, "DisplayPort"),
      new KeyValuePair<int, string>(3, "HDBaseT"),
      new KeyValuePair<int, string>(4, "3G-SDI")
    };

    #endregion Fields

    #region Constructors

    /// <summary>
    /// BindParameterControls runs before InitializeControl, because binding must be done before
    /// initialization finishes. Both steps are skipped when DesignMode is true, so the designer
    /// only gets the controls that InitializeComponent creates.
    /// </summary>
    public TasksControl()
    {
      InitializeComponent();
      if (!DesignMode)
      {
        BindParameterControls(this);

        // Finish the initialization.
        InitializeControl();
      }
    }

    #endregion Constructors

    private System.ComponentModel.IContainer components = null;

    #region Methods

    /// <summary>
    /// Releases the designer's component container only when disposing is true and the container
    /// exists, then always passes the call to the base class.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
    /// <summary>
    /// This is the completion callback for a category read. It does no UI work itself; it wraps the
    /// IAsyncResult in a one-element object array and hands it to ThreadSafeCallback, which then
    /// runs OnProjectorReadCategoryCompleted.
    /// </summary>
    private void Projector_ReadCategoryAsyncCallback(IAsyncResult asyncResult)
    {
      ThreadSafeCallback(new AsyncCallback(OnProjectorReadCategoryCompleted), new object[] { asyncResult });
    }
    private void OnProjectorReadCategoryCompleted(IAsyncResult asyncResult)
    {
      // AsyncState must be an AsyncStateData that carries the view element and the category the
      // read was started for; the projector is taken from that view, not from _projector.
      AsyncStateData state = asyncResult.AsyncState as AsyncStateData;
      DRATEREX.Projector.Projector projector = state.ViewElement.Projector;

      // The read is ended for every view, whether or not it is selected, and before any display
      // work, so finishing the operation never depends on what is on screen.
      projector.EndReadCategorySettings(asyncResult);

      // For any category except Miscellaneous, Busy is cleared on the view that issued the read,
      // even when that view is not selected. A Miscellaneous read leaves Busy unchanged and never
      // changes the pane's Enabled state.
      if (state.Category != CommandCategory.Miscellaneous)
      {
        state.ViewElement.Busy = false;
        // Results for views other than _selectedView are not displayed. Parameters are shown
        // first, then UpdateTaskPaneUI runs for the same category. The pane's Enabled flag is set
        // again from IsTaskPaneEnabled only when the category just read is also _selectedcategory.
        if (state.ViewElement == _selectedView)
        {
          this.DisplayTaskPaneParameters(state.Category);
          this.UpdateTaskPaneUI(state.Category);
          // Enable the task pane depend on the selected view status.
          if (state.Category == _selectedcategory)
            this.panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(state.Category);
        }
      }
      else
      {
        // Does the same display and UI update as the other branch for the selected view, but Busy
        // and Enabled stay as they were.
        if (state.ViewElement == _selectedView)
        {
          this.DisplayTaskPaneParameters(state.Category);
          this.UpdateTaskPaneUI(state.Category);
        }
      }
    }

    /// <summary>
    /// This is the completion callback for a single-parameter read. Like the category callback, it
    /// passes the result through ThreadSafeCallback instead of touching controls on the calling
    /// thread.
    /// </summary>
    private void Projector_ReadParameterAsyncCallback(IAsyncResult asyncResult)
    {
      ThreadSafeCallback(new AsyncCallback(OnProjectorReadParameterCompleted), new object[] { asyncResult });
    }
    /// <summary>
    /// Unlike a category read, this neither clears Busy nor calls UpdateTaskPaneUI; it only
    /// redisplays the category's parameters, and only for the selected view.
    /// </summary>
    private void OnProjectorReadParameterCompleted(IAsyncResult asyncResult)
    {
      AsyncStateData state = asyncResult.AsyncState as AsyncStateData;
      DRATEREX.Projector.Projector projector = state.ViewElement.Projector;
      // The read is ended before the selected-view check, so it completes for every view. Only the
      // selected view gets a redisplay.
      projector.EndReadParameter(asyncResult);
      if (state.ViewElement == _selectedView)
        DisplayTaskPaneParameters(state.Category);
    }

    #endregion Methods


    #region Task Setup Link Handlers

    /// <summary>
    /// Handlers that set _previousTaskPane before DisplayTaskPane open a sub-pane and record its
    /// parent pane. The VGA setup pane can be reached from setup here, from input in
    /// linkInputVGASetup_Clicked and from image in linkImageVGASetup_Clicked, and each records a
    /// different previous pane.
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


    #region Task Input Link Handlers

    private void linkInputVGASetup_Clicked(object sender, EventArgs e)
    {
      _previousTaskPane = taskPaneInput;
      DisplayTaskPane(taskPaneVGASetup);
    }

    #endregion

    #region Task Lens Link Handlers

    /// <summary>
    /// Links that do not assign _previousTaskPane leave it holding the pane stored by the most
    /// recent sub-pane link.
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
    /// Opens the same ColorMax pane as linkColorColorMax_Clicked, but leaves _previousTaskPane
    /// unchanged, while that handler records taskPaneColor.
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

    /// <summary>
    /// Opens the warp pane without recording a previous pane; linkGeometryWarp_Clicked opens the
    /// same pane with taskPaneGeometry recorded.
    /// </summary>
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

    /// <summary>
    /// This is the direct route to the VGA setup pane; it does not change _previousTaskPane.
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

    /// <summary>
    /// Opens the size-and-position pane with geometry as the previous pane.
    /// linkSizeAndPosition_Clicked opens it with image as the previous pane, and
    /// linkSizePosition_Clicked records nothing.
    /// </summary>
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
    /// The system, thermal and error information panes each record taskPaneInformation as their
    /// previous pane.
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
    #endregion Task Lens Link Handlers

    #region Task System Link Handlers
    /// <summary>
    /// The power, clock, hotkey, picture-mute and EDID panes are all sub-panes of setup and record
    /// taskPaneSetup first.
    /// </summary>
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
    #endregion

    #region Task Input VGA Setup Link Handlers
    /// <summary>
    /// Opens the same pane as linkGeometrySizePos_Clicked, but records taskPaneImage instead of
    /// taskPaneGeometry as the previous pane.
    /// </summary>
    private void linkSizeAndPosition_Clicked(object sender, EventArgs e)
    {
      _previousTaskPane = taskPaneImage;
      DisplayTaskPane(taskPaneSizePos);
    }
    #endregion Task VGA Setup Link Handlers

    #region Task Color Link Handlers
    private void linkColorLiftsAndGains_Clicked(object sender, EventArgs e)
    {
      _previousTaskPane = taskPaneColor;
      DisplayTaskPane(taskPaneLiftsAndGains);
    }
    #endregion Task Link Handlers

    #region Task ColorMax Link Handlers
    /// <summary>
    /// The MCGD and both TCGD panes record taskPaneColorMax as their previous pane, whichever link
    /// opened ColorMax itself.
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

    #endregion Task Link Handlers

    #region Task Lens Handlers

    /// <summary>
    /// Zoom, focus and shift buttons act on MouseDown and go through ExecuteMouseCommand. Centring
    /// is a plain Click that sends a single LensShiftCentre command.
    /// </summary>
    private void buttonZoomIn_MouseDown(object sender, MouseEventArgs e)
    {
      ExecuteMouseCommand(ProjectorCommand.LensZoomIn);
    }

    private void buttonZoomOut_MouseDown(object sender, MouseEventArgs e)
    {
      ExecuteMouseCommand(ProjectorCommand.LensZoomOut);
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
      // Sends with the same two true flags as the factory reset command.
      _projector.BeginSendCommand(ProjectorCommand.LensShiftCentre, true, true);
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

    #endregion Task Lens Handlers

    #region Task Network Config Handlers
    private void buttonApplyLan_Clicked(object sender, EventArgs e)
    {
      // A single IPAddress variable receives every parse; only the true or false results are used,
      // and the parsed addresses are thrown away.
      IPAddress ip;
      // IP and subnet must both parse and have four dotted parts, since IPAddress.TryParse alone
      // accepts shortened forms such as "10.1".
      if (!IPAddress.TryParse(paramLanIP.Value, out ip) || paramLanIP.Value.Split('.').Length != 4)
      {
        MessageBox.Show("Lan IP address is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        return;
      }
      else if (!IPAddress.TryParse(paramLanSubnet.Value, out ip) || paramLanSubnet.Value.Split('.').Length != 4)
      {
        MessageBox.Show("Lan Subnet is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        return;
      }

      // A blank or whitespace-only gateway skips validation. A non-blank gateway must pass the
      // same two checks as IP and subnet. For example, "192.168.1" parses but splits into three
      // parts, so it is rejected.
      if (paramLanGateway.Value.Trim().Length > 0)
      {
        if (!IPAddress.TryParse(paramLanGateway.Value, out ip) || paramLanGateway.Value.Split('.').Length != 4)
        {
          MessageBox.Show("Lan Gateway is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
          return;
        }
      }

      // The DNS is optional in the same way as the gateway.
      if (paramLanDNS.Value.Trim().Length > 0)
      {
        // The DNS value is checked only with IPAddress.TryParse; its dotted parts are not counted
        // as they are for the other three addresses.
        if (!IPAddress.TryParse(paramLanDNS.Value, out ip))
        {
          MessageBox.Show("Lan DNS is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
          return;
        }
      }

      // All seven values are copied to the projector object, but only IP, subnet, gateway and DNS
      // are written in this batch; MAC, DHCP and AMX control are not validated here.
      _projector.LanIP = paramLanIP.Value;
      // Any failed check above has already returned, so these assignments happen only when all
      // entered addresses passed.
      _projector.LanSubnet = paramLanSubnet.Value;
      _projector.LanGateway = paramLanGateway.Value;
      _projector.LanDNS = paramLanDNS.Value;
      _projector.LanMac = paramLanMac.Value;
      _projector.LanDHCP = paramLanDHCP.Value;
      _projector.LanAmxControl = paramLanAmxControl.Value;

      // The four address commands are sent together in this order as one array.
      var commands = new List<ProjectorCommand>();
      commands.Add(ProjectorCommand.LanIP);
      commands.Add(ProjectorCommand.LanSubnet);
      commands.Add(ProjectorCommand.LanGateway);
      commands.Add(ProjectorCommand.LanDNS);

      // The values to send were stored on _projector just before this call, which is why the
      // assignments come first.
      _projector.BeginWriteParameter(commands.ToArray());
    }
    #endregion


    #region Task Advance Setup Handlers
    private void btnSendMCGD_Click(object sender, EventArgs e)
    {
      // Any answer other than Yes, including closing the box, returns before anything is written.
      if (DialogResult.Yes != MessageBox.Show("Are you sure you want to modify the MCGD for this projector?", "Modify MCGD", MessageBoxButtons.YesNo, MessageBoxIcon.Warning)) return;

      // The color mode is set to Normal and written as its own request before the MCGD coordinates
      // are sent.
      _projector.ColorMode = ColorMode.Normal;
      _projector.BeginWriteParameter(ProjectorCommand.ColorMode);

      // McgdData slots 0 to 7 hold the x,y pairs for green, red, blue and white in that order,
      // matching the order of the commands written below. Each decimal is narrowed to float.
      _projector.McgdData[0] = (float)nudMCGDGX.Value;
      _projector.McgdData[1] = (float)nudMCGDGY.Value;
      _projector.McgdData[2] = (float)nudMCGDRX.Value;
      _projector.McgdData[3] = (float)nudMCGDRY.Value;
      _projector.McgdData[4] = (float)nudMCGDBX.Value;
      _projector.McgdData[5] = (float)nudMCGDBY.Value;
      _projector.McgdData[6] = (float)nudMCGDWX.Value;
      _projector.McgdData[7] = (float)nudMCGDWY.Value;

      _projector.BeginWriteParameter(new ProjectorCommand[] {
                                                          ProjectorCommand.MCGD_GX,
                                                          ProjectorCommand.MCGD_GY,
                                                          ProjectorCommand.MCGD_RX,
                                                          ProjectorCommand.MCGD_RY,
                                                          ProjectorCommand.MCGD_BX,
                                                          ProjectorCommand.MCGD_BY,
                                                          ProjectorCommand.MCGD_WX,
                                                          ProjectorCommand.MCGD_WY });
    }

    /// <summary>
    /// Asks the same confirmation as sending. On Yes it runs the reset through ExecuteCommand and
    /// refreshes the MCGD pane so it shows the reset values.
    /// </summary>
    private void btnResetMCGD_Click(object sender, EventArgs e)
    {
      if (DialogResult.Yes != MessageBox.Show("Are you sure you want to modify the MCGD for this projector?", "Modify MCGD", MessageBoxButtons.YesNo, MessageBoxIcon.Warning)) return;

      ExecuteCommand(ProjectorCommand.Mcgdreset);
      RefreshTaskPane(taskPaneColorMaxMCGD);
    }

    private void btnSendTCGD1_Click(object sender, EventArgs e)
    {
      // Modify the TCGD parameters before send them in case of user did not generated the M/Y values manually.

      _projector.Tcgd1Data[0] = (float)nudTCGDGX1.Value;
      // Slots 0 to 7 of Tcgd1Data get the green, red, blue and white x,y pairs in the same layout
      // as McgdData.
      _projector.Tcgd1Data[1] = (float)nudTCGDGY1.Value;
      _projector.Tcgd1Data[2] = (float)nudTCGDRX1.Value;
      _projector.Tcgd1Data[3] = (float)nudTCGDRY1.Value;
      _projector.Tcgd1Data[4] = (float)nudTCGDBX1.Value;
      _projector.Tcgd1Data[5] = (float)nudTCGDBY1.Value;
      _projector.Tcgd1Data[6] = (float)nudTCGDWX1.Value;
      _projector.Tcgd1Data[7] = (float)nudTCGDWY1.Value;
      // A secondary colour is recalculated when either of its coordinates is zero, and then both x
      // and y are replaced. For example, a user-entered magenta x of 0.4 with y at 0 is
      // overwritten by the computed pair.
      if ((nudTCGDMX1.Value == decimal.Zero) || (nudTCGDMY1.Value == decimal.Zero))
      {
        decimal valueX = nudTCGDMX1.Value;
        decimal valueY = nudTCGDMY1.Value;
        // The primary and white points are passed in red, blue, green, white order, followed by
        // the target colour. The current x and y go in by ref and come back holding the calculated
        // coordinates.
        TCGDCalculateCMY(nudTCGDRX1.Value, nudTCGDRY1.Value,
                        nudTCGDBX1.Value, nudTCGDBY1.Value,
                        nudTCGDGX1.Value, nudTCGDGY1.Value,
                        nudTCGDWX1.Value, nudTCGDWY1.Value,
                        ref valueX, ref valueY, TCGDSupportedColours.Magenta);
        // The results are stored as absolute values rounded to three places, with midpoints
        // rounded away from zero; for example, -0.3125 becomes 0.313. Once written into the
        // controls, nonzero results are sent again on later clicks instead of being recalculated.
        nudTCGDMX1.Value = Math.Round(Math.Abs(valueX), 3, MidpointRounding.AwayFromZero);
        nudTCGDMY1.Value = Math.Round(Math.Abs(valueY), 3, MidpointRounding.AwayFromZero);
      }
      // Magenta fills slots 8 and 9 from the control values, which may have just been
      // recalculated.
      _projector.Tcgd1Data[8] = (float)nudTCGDMX1.Value;
      _projector.Tcgd1Data[9] = (float)nudTCGDMY1.Value;

      // Yellow follows the same zero check, calculation and rounding as magenta, and fills slots
      // 10 and 11.
      if ((nudTCGDYX1.Value == decimal.Zero) || (nudTCGDYY1.Value == decimal.Zero))
      {
        decimal valueX = nudTCGDYX1.Value;
        decimal valueY = nudTCGDYY1.Value;
        TCGDCalculateCMY(nudTCGDRX1.Value, nudTCGDRY1.Value,
                        nudTCGDBX1.Value, nudTCGDBY1.Value,
                        nudTCGDGX1.Value, nudTCGDGY1.Value,
                        nudTCGDWX1.Value, nudTCGDWY1.Value,
                        ref valueX, ref valueY, TCGDSupportedColours.Yellow);
        nudTCGDYX1.Value = Math.Round(Math.Abs(valueX), 3, MidpointRounding.AwayFromZero);
        nudTCGDYY1.Value = Math.Round(Math.Abs(valueY), 3, MidpointRounding.AwayFromZero);
      }
      _projector.Tcgd1Data[10] = (float)nudTCGDYX1.Value;
      _projector.Tcgd1Data[11] = (float)nudTCGDYY1.Value;

      // Cyan follows the same zero check, calculation and rounding as magenta, and fills slots 12
      // and 13.
      if ((nudTCGDCX1.Value == decimal.Zero) || (nudTCGDCY1.Value == decimal.Zero))
      {
        decimal valueX = nudTCGDCX1.Value;
        decimal valueY = nudTCGDCY1.Value;
        TCGDCalculateCMY(nudTCGDRX1.Value, nudTCGDRY1.Value,
                        nudTCGDBX1.Value, nudTCGDBY1.Value,
                        nudTCGDGX1.Value, nudTCGDGY1.Value,
                        nudTCGDWX1.Value, nudTCGDWY1.Value,
                        ref valueX, ref valueY, TCGDSupportedColours.Cyan);
        nudTCGDCX1.Value = Math.Round(Math.Abs(valueX), 3, MidpointRounding.AwayFromZero);
        nudTCGDCY1.Value = Math.Round(Math.Abs(valueY), 3, MidpointRounding.AwayFromZero);
      }
      _projector.Tcgd1Data[12] = (float)nudTCGDCX1.Value;
      _projector.Tcgd1Data[13] = (float)nudTCGDCY1.Value;

      // All fourteen TCGD1 coordinates are sent in one BeginWriteParameter call after every slot
      // has been filled.
      _projector.BeginWriteParameter(new ProjectorCommand[] { ProjectorCommand.Tcgd1Gx,
                                                          ProjectorCommand.Tcgd1Gy,
                                                          ProjectorCommand.Tcgd1Rx,
                                                          ProjectorCommand.Tcgd1Ry,
                                                          ProjectorCommand.Tcgd1Bx,
                                                          ProjectorCommand.Tcgd1By,
                                                          ProjectorCommand.Tcgd1Wx,
                                                          ProjectorCommand.Tcgd1Wy,
            /*C/M/Y*/                             ProjectorCommand.Tcgd1Cx,
                                                          ProjectorCommand.Tcgd1Cy,
                                                          ProjectorCommand.Tcgd1Mx,
                                                          ProjectorCommand.Tcgd1My,
                                                          ProjectorCommand.Tcgd1Yx,
                                                          ProjectorCommand.Tcgd1Yy });
    }
    /// <summary>
    /// Unlike the MCGD reset, this runs without a confirmation prompt, then refreshes the TCGD1
    /// pane.
    /// </summary>
    private void btnResetTCGD1_Click(object sender, EventArgs e)
    {
      ExecuteCommand(ProjectorCommand.TCGD1Reset);
      RefreshTaskPane(taskPaneColorMaxTCGD1);
    }

    /// <summary>
    /// Does the same steps as btnSendTCGD1_Click, but uses Tcgd2Data, the controls ending in 2 and
    /// the Tcgd2 commands, including the zero check that triggers TCGDCalculateCMY.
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
      if ((nudTCGDMX2.Value == decimal.Zero) || (nudTCGDMY2.Value == decimal.Zero))
      {
        decimal valueX = nudTCGDMX2.Value;
        decimal valueY = nudTCGDMY2.Value;
        TCGDCalculateCMY(nudTCGDRX2.Value, nudTCGDRY2.Value,
                        nudTCGDBX2.Value, nudTCGDBY2.Value,
                        nudTCGDGX2.Value, nudTCGDGY2.Value,
                        nudTCGDWX2.Value, nudTCGDWY2.Value,
                        ref valueX, ref valueY, TCGDSupportedColours.Magenta);
        nudTCGDMX2.Value = Math.Round(Math.Abs(valueX), 3, MidpointRounding.AwayFromZero);
        nudTCGDMY2.Value = Math.Round(Math.Abs(valueY), 3, MidpointRounding.AwayFromZero);
      }
      _projector.Tcgd2Data[8] = (float)nudTCGDMX2.Value;
      _projector.Tcgd2Data[9] = (float)nudTCGDMY2.Value;


      if ((nudTCGDYX2.Value == decimal.Zero) || (nudTCGDYY2.Value == decimal.Zero))
      {
        decimal valueX = nudTCGDYX2.Value;
        decimal valueY = nudTCGDYY2.Value;
        TCGDCalculateCMY(nudTCGDRX2.Value, nudTCGDRY2.Value,
                        nudTCGDBX2.Value, nudTCGDBY2.Value,
                        nudTCGDGX2.Value, nudTCGDGY2.Value,
                        nudTCGDWX2.Value, nudTCGDWY2.Value,
                        ref valueX, ref valueY, TCGDSupportedColours.Yellow);
        nudTCGDYX2.Value = Math.Round(Math.Abs(valueX), 3, MidpointRounding.AwayFromZero);
        nudTCGDYY2.Value = Math.Round(Math.Abs(valueY), 3, MidpointRounding.AwayFromZero);
      }
      _projector.Tcgd2Data[10] = (float)nudTCGDYX2.Value;
      _projector.Tcgd2Data[11] = (float)nudTCGDYY2.Value;

      if ((nudTCGDCX2.Value == decimal.Zero) || (nudTCGDCY2.Value == decimal.Zero))
      {
        decimal valueX = nudTCGDCX2.Value;
        decimal valueY = nudTCGDCY2.Value;
        TCGDCalculateCMY(nudTCGDRX2.Value, nudTCGDRY2.Value,
                        nudTCGDBX2.Value, nudTCGDBY2.Value,
                        nudTCGDGX2.Value, nudTCGDGY2.Value,
                        nudTCGDWX2.Value, nudTCGDWY2.Value,
                        ref valueX, ref valueY, TCGDSupportedColours.Cyan);
        nudTCGDCX2.Value = Math.Round(Math.Abs(valueX), 3, MidpointRounding.AwayFromZero);
        nudTCGDCY2.Value = Math.Round(Math.Abs(valueY), 3, MidpointRounding.AwayFromZero);
      }
      _projector.Tcgd2Data[12] = (float)nudTCGDCX2.Value;
      _projector.Tcgd2Data[13] = (float)nudTCGDCY2.Value;

      _projector.BeginWriteParameter(new ProjectorCommand[] { ProjectorCommand.Tcgd2Gx,
                                                          ProjectorCommand.Tcgd2Gy,
                                                          ProjectorCommand.Tcgd2Rx,
                                                          ProjectorCommand.Tcgd2Ry,
                                                          ProjectorCommand.Tcgd2Bx,
                                                          ProjectorCommand.Tcgd2By,
                                                          ProjectorCommand.Tcgd2Wx,
                                                          ProjectorCommand.Tcgd2Wy,
            /*C/M/Y*/                             ProjectorCommand.Tcgd2Cx,
                                                          ProjectorCommand.Tcgd2Cy,
                                                          ProjectorCommand.Tcgd2Mx,
                                                          ProjectorCommand.Tcgd2My,
                                                          ProjectorCommand.Tcgd2Yx,
                                                          ProjectorCommand.Tcgd2Yy });
    }
    /// <summary>
    /// Like the TCGD1 reset, this runs without confirmation and then refreshes its own pane.
    /// </summary>
    private void btnResetTCGD2_Click(object sender, EventArgs e)
    {
      ExecuteCommand(ProjectorCommand.TCGD2Reset);
      RefreshTaskPane(taskPaneColorMaxTCGD2);
    }
    #endregion


    #region Task Setup Handlers

    private void buttonResetDefaults_Clicked(object sender, EventArgs e)
    {
      // The box offers Yes, No and Cancel; only Yes goes ahead, and No and Cancel both return
      // without action.
      if (MessageBox.Show("Proceed to reset projector factory defaults, are you sure?", "Reset Defaults", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk) == DialogResult.Yes)
      {
        // The view is locked with a busy text, a LockInterval and the current time as its
        // timestamp before anything is sent. Factory reset uses 300, while the warp, edge blend
        // and blanking resets use 7, 6 and 5.
        _selectedView.BusyText = "Factory reset...";
        _selectedView.Locked = true;
        _selectedView.LockInterval = 300;
        _selectedView.TimeStamp = DateTime.Now;
        // The pane refresh is requested right after BeginSendCommand returns, not when the command
        // completes.
        _projector.BeginSendCommand(ProjectorCommand.Reset, true, true);
        RefreshTaskPane(taskPaneSetup);
      }
    }

    private void buttonResetWarp_Clicked(object sender, EventArgs e)
    {
      // The view is locked first, then ResetWarpSettings runs. Unlike the blanking reset, the
      // Warping category UI is updated between the reset and the refresh.
      _selectedView.BusyText = "Warp reset...";
      _selectedView.Locked = true;
      _selectedView.TimeStamp = System.DateTime.Now;
      _selectedView.LockInterval = 7;

      ResetWarpSettings(true);
      UpdateTaskPaneUI(CommandCategory.Warping);
      RefreshTaskPane(taskPaneWarp);
    }

    private void buttonBlankingReset_Clicked(object sender, EventArgs e)
    {
      // Locks the view in the same way as the warp reset, then runs ResetBlankingSettings and
      // refreshes the blanking pane without a category UI update.
      _selectedView.BusyText = "Blanking reset...";
      _selectedView.Locked = true;
      _selectedView.LockInterval = 5;
      _selectedView.TimeStamp = System.DateTime.Now;

      ResetBlankingSettings();
      RefreshTaskPane(taskPaneBlanking);
    }

    private void buttonInputReSync_Clicked(object sender, EventArgs e)
    {
      // Uses ExecuteCommand rather than BeginSendCommand and refreshes no pane afterwards.
      ExecuteCommand(ProjectorCommand.InputAutoReSync);
    }

    #endregion Task Setup Handlers

    #region Task EB Handlers

    private void buttonEBAllDecrement_Clicked(object sender, EventArgs e)
    {
      // Sends one relative "-" on EBAllBlack, then lowers the red, green and blue paramEBBLU
      // controls by 1 locally to match, without reading the values back from the projector.
      _projector.SendCommand(ProjectorCommand.EBAllBlack, "-");
      paramEBBLURed.Value -= 1;
      paramEBBLUGreen.Value -= 1;
      paramEBBLUBlue.Value -= 1;
      // This and the other edge blend handlers update the UI for the OSD category rather than an
      // edge blend category.
      UpdateTaskPaneUI(CommandCategory.OSD);
    }

    private void buttonEBAllIncrement_Clicked(object sender, EventArgs e)
    {
      // This mirrors the decrement handler with "+", raising each of the three local controls by 1
      // after the command is sent.
      _projector.SendCommand(ProjectorCommand.EBAllBlack, "+");
      paramEBBLURed.Value += 1;
      paramEBBLUGreen.Value += 1;
      paramEBBLUBlue.Value += 1;
      UpdateTaskPaneUI(CommandCategory.OSD);
    }

    private void buttonEBReset_Clicked(object sender, EventArgs e)
    {
      // Locks the view for an interval of 6, resets the edge blend settings, updates the OSD
      // category UI and then refreshes the edge blend pane.
      _selectedView.BusyText = "EdgeBlend reset...";
      _selectedView.Locked = true;
      _selectedView.LockInterval = 6;
      _selectedView.TimeStamp = System.DateTime.Now;

      ResetEdgeBlendSettings();
      UpdateTaskPaneUI(CommandCategory.OSD);
      RefreshTaskPane(taskPaneEB);
    }
    #endregion Task EB Handlers

    #region Task Presets Handlers

    private void buttonRecallPreset_Clicked(object sender, EventArgs e)
    {
      // The selected control value is cast to MemoryPreset and stored on _projector before
      // RecallMemories is written.
      _projector.RecallPreset = (MemoryPreset)paramMemoryPreset.Value;
      _projector.BeginWriteParameter(ProjectorCommand.RecallMemories);
    }

    private void buttonSavePreset_Clicked(object sender, EventArgs e)
    {
      // Unlike recall, saving assigns no preset value before the write.
      _projector.BeginWriteParameter(ProjectorCommand.SaveMemories);
    }

    private void buttonLensSave_Click(object sender, EventArgs e)
    {
      // The decimal value of nudLensMemory is truncated to an int slot number. Save, recall and
      // clear all use it, and only recall passes the extra true, false flags.
      int memory = (int)nudLensMemory.Value;
      _projector.BeginSendCommand(ProjectorCommand.LensSave, memory);
    }

    private void buttonLensRecall_Click(object sender, EventArgs e)
    {
      int memory = (int)nudLensMemory.Value;
      _projector.BeginSendCommand(ProjectorCommand.LensRecall, memory, true, false);
    }

    private void buttonLensClear_Click(object sender, EventArgs e)
    {
      int memory = (int)nudLensMemory.Value;
      _projector.BeginSendCommand(ProjectorCommand.LensClear, memory);
    }

    #endregion Presets Handlers

    #region Task Geometry

    private void buttonResetDigitalZoom_Click(object sender, EventArgs e)
    {
      // The geometry pane refresh is requested right after the reset is sent, without waiting for
      // it to complete.
      _projector.BeginSendCommand(ProjectorCommand.DigitalZoomReset);
      RefreshTaskPane(taskPaneGeometry);
    }
    #endregion

    #region Task VideoFilters

    private void buttonResetNoiseReduction_Clicked(object sender, EventArgs e)
    {
      // The noise-reduction reset is sent, then the video filters pane is refreshed at once.
      _projector.BeginSendCommand(ProjectorCommand.NoiseReduceReset);
      RefreshTaskPane(taskPaneVideoFilters);
    }

    #endregion Task VideoFilters

    #region Task Infrared Handlers

    private void buttonInfraredReset_Clicked(object sender, EventArgs e)
    {
      // The infrared reset is sent, then the infrared pane is refreshed at once.
      _projector.BeginSendCommand(ProjectorCommand.IrReset);
      RefreshTaskPane(taskPaneIR);
    }
    #endregion Task Infrared Handlers

    #region Task PIP Handlers
    private void buttonPIPSwap_Clicked(object sender, EventArgs e)
    {
      // The swap is only sent; no pane is refreshed afterwards.
      _projector.BeginSendCommand(ProjectorCommand.PipSwap);
    }
    #endregion Task PIP Handlers

    #region Task ManualColorMatch Handlers

    private void buttonResetManualColorMatch_Clicked(object sender, EventArgs e)
    {
      // The manual color match reset is sent, then its pane is refreshed at once.
      _projector.BeginSendCommand(ProjectorCommand.MCMatchReset);
      RefreshTaskPane(taskPaneManualColorMatching);
    }

    #endregion Task ManualColorMatch Handlers

  }

}
