/*
 * Handles the task pane control's user actions for the selected projector: link clicks switch
 * between task panes, buttons turn values in the pane controls into writes or commands on the
 * selected projector, and asynchronous read completions refresh the display. Links reached from a
 * parent pane first store that pane in _previousTaskPane, then call DisplayTaskPane. Action
 * handlers copy values from controls onto the _selectedProjector model before calling
 * BeginWriteParameter with the matching commands, so the model holds the new values when the write
 * starts. Reset handlers send a command and then call RefreshTaskPane on the affected pane, and
 * several first lock _selectedView for a set interval. Read callbacks pass their results through
 * ThreadSafeCallback and redraw only when the completed read belongs to _selectedView.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Windows.Forms;

using DRATEREX.Controls;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.MVision21000WU
{
  public partial class TasksControl : System.Windows.Forms.UserControl, ITasksControl
  {

    #region Private Members


    #endregion

    #region Component Designer generated code

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // Designer components are released only when disposing is true, that is from Dispose()
      // rather than from a finalizer; base.Dispose runs in both cases.
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
    #endregion

    #region Asynchronous Callbacks

    /// <summary>
    /// Completion callback for a category read; it does no work itself but forwards the
    /// IAsyncResult to OnProjectorReadCategoryCompleted through ThreadSafeCallback, packed as the
    /// single element of the argument array.
    /// </summary>
    private void Projector_ReadCategoryAsyncCallback(IAsyncResult asyncResult)
    {
      ThreadSafeCallback(new AsyncCallback(OnProjectorReadCategoryCompleted), new object[] { asyncResult });
    }

    /// <summary>
    /// Ends the category read on the projector of the view that started it, then updates the task
    /// panes if that view is still the selected one. AsyncState is expected to be AsyncStateData,
    /// which carries the view element and the category that was read.
    /// </summary>
    private void OnProjectorReadCategoryCompleted(IAsyncResult asyncResult)
    {
      AsyncStateData asyncData = asyncResult.AsyncState as AsyncStateData;
      Projector projector = (Projector)asyncData.ViewElement.Projector;

      // EndReadCategorySettings runs before any UI update, so the projector model holds the read
      // values when the panes are redrawn.
      projector.EndReadCategorySettings(asyncResult);

      // Non-Clock categories clear the view's Busy flag whichever view is selected; the Clock
      // branch leaves Busy and the panel's Enabled state unchanged and only redraws.
      if (asyncData.Category != CommandCategory.Clock)	// HCGS8661 - Feature Branch
      {
        asyncData.ViewElement.Busy = false;
        // A read that completes after the user has switched to another view still ends and clears
        // Busy, but doesn't redraw, since the panes show the selected view.
        if (asyncData.ViewElement == _selectedView)
        {
          DisplayTaskPaneParameters(asyncData.Category);
          UpdateTaskPaneUI(asyncData.Category);
          // Enabled is recomputed only when the read category is the one whose panel is showing,
          // so a read of another category doesn't alter the current panel.
          if (asyncData.Category == _selectedcategory)
            panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(asyncData.Category);

          log.Debug("OnProjectorReadCategoryCompleted " + asyncData.Category.ToString());
        }
      }
      else // Only Clock
      {
        if (asyncData.ViewElement == _selectedView)
        {
          DisplayTaskPaneParameters(asyncData.Category);
          UpdateTaskPaneUI(asyncData.Category);
        }
      }
    }

    /// <summary>
    /// Same forwarding pattern as the category callback, for single-parameter reads.
    /// </summary>
    private void Projector_ReadParameterAsyncCallback(IAsyncResult asyncResult)
    {
      ThreadSafeCallback(new AsyncCallback(OnProjectorReadParameterCompleted), new object[] { asyncResult });
    }

    private void OnProjectorReadParameterCompleted(IAsyncResult asyncResult)
    {
      AsyncStateData asyncData = asyncResult.AsyncState as AsyncStateData;
      Projector projector = (Projector)asyncData.ViewElement.Projector;

      // EndReadParameter is called whether or not the view is still selected, so every completed
      // read is ended.
      projector.EndReadParameter(asyncResult);

      // As with category reads, only the selected view's display is refreshed. Busy is left as
      // it is.
      if (asyncData.ViewElement == _selectedView)
        DisplayTaskPaneParameters(asyncData.Category);
    }
    #endregion

    #region Event Handlers

    #region Setup Link Events

    /// <summary>
    /// Setup-pane links store taskPaneSetup in _previousTaskPane before DisplayTaskPane runs; the
    /// VGA setup pane is also reached from the input and image links, which store their own pane
    /// instead.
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

    #region Input Link Events

    private void linkInputVGASetup_Clicked(object sender, EventArgs e)
    {
      _previousTaskPane = taskPaneInput;
      DisplayTaskPane(taskPaneVGASetup);
    }
    #endregion

    #region Projection Link Events

    /// <summary>
    /// Top-level links call DisplayTaskPane without touching _previousTaskPane, so it keeps
    /// whatever an earlier sub-link stored.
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
    /// Unlike linkColorColorMax_Clicked, this opens the ColorMax pane without storing taskPaneColor
    /// as the previous pane.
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
    #endregion

    #region Setup Link Events

    /// <summary>
    /// EDID and shutter panes are setup sub-panes and store taskPaneSetup like the links in the
    /// first setup region.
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

    /// <summary>
    /// These open setup panes directly without storing a previous pane, while linkSetupVGA_Clicked
    /// and linkSetupNetwork_Clicked reach the same panes and do store one.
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
    #endregion

    #region Geometry Link Events

    private void linkGeometryWarp_Clicked(object sender, EventArgs e)
    {
      _previousTaskPane = taskPaneGeometry;
      DisplayTaskPane(taskPaneWarp);
    }
    #endregion

    #region 3D Link Events

    private void link3DSettings_Clicked(object sender, EventArgs e)
    {
      DisplayTaskPane(taskPane3D);
    }
    #endregion

    #region Image Link Events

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
    #endregion

    #region Link Geometry Events

    /// <summary>
    /// The size and position pane stores taskPaneGeometry here, while linkSizeAndPosition_Clicked
    /// stores taskPaneImage for the same target, so the stored pane depends on which link was used.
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
    #endregion

    #region Lens Link Events

    private void linkMemoryPresets_Clicked(object sender, EventArgs e)
    {
      DisplayTaskPane(taskPanePresets);
    }
    #endregion

    private void linkSetupInfrared_Clicked(object sender, EventArgs e)
    {
      _previousTaskPane = taskPaneSetup;

      DisplayTaskPane(taskPaneIR);
    }

    private void linkPIPMode_Clicked(object sender, System.EventArgs e)
    {
      DisplayTaskPane(taskPanePIP);
    }

    /// <summary>
    /// Information sub-panes store taskPaneInformation as their previous pane.
    /// </summary>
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

    private void linkColorManualColorMatching_Clicked(object sender, System.EventArgs e)
    {
      _previousTaskPane = taskPaneColor;
      DisplayTaskPane(taskPaneManualColorMatching);
    }

    private void linkSetupPowerSetup_Clicked(object sender, System.EventArgs e)
    {
      _previousTaskPane = taskPaneSetup;
      DisplayTaskPane(taskPanePower);
    }

    private void linkMaskSetup_Clicked(object sender, EventArgs e)
    {
      _previousTaskPane = taskPaneSetup;
      DisplayTaskPane(taskPaneMaskSetup);
    }

    private void linkSetupClockSetup_Clicked(object sender, System.EventArgs e)
    {
      _previousTaskPane = taskPaneSetup;
      DisplayTaskPane(taskPaneClockAdjust);
    }

    private void linkSizeAndPosition_Clicked(object sender, EventArgs e)
    {
      _previousTaskPane = taskPaneImage;
      DisplayTaskPane(taskPaneSizePos);
    }

    private void linkColorLiftsAndGains_Clicked(object sender, System.EventArgs e)
    {
      _previousTaskPane = taskPaneColor;
      DisplayTaskPane(taskPaneLiftsAndGains);
    }

    /// <summary>
    /// The MCGD, TCGD1 and TCGD2 panes sit one level below ColorMax and store taskPaneColorMax,
    /// which itself may have been opened from the color pane.
    /// </summary>
    private void linkColorMaxMCGD_Clicked(object sender, System.EventArgs e)
    {
      _previousTaskPane = taskPaneColorMax;
      DisplayTaskPane(taskPaneColorMaxMCGD);
    }

    private void linkColorMaxTCGD1_Clicked(object sender, System.EventArgs e)
    {
      _previousTaskPane = taskPaneColorMax;
      DisplayTaskPane(taskPaneColorMaxTCGD1);
    }

    private void linkColorMaxTCGD2_Clicked(object sender, System.EventArgs e)
    {
      _previousTaskPane = taskPaneColorMax;
      DisplayTaskPane(taskPaneColorMaxTCGD2);
    }

    /// <summary>
    /// Hands off to the projector model's DoLaunchMask; no pane switch or write happens here.
    /// </summary>
    private void paramMaskLayouts_Clicked(object sender, EventArgs e)
    {
      _selectedProjector.DoLaunchMask();
    }

    /// <summary>
    /// Lens movement buttons act on MouseDown through ExecuteMouseCommand with the matching
    /// ProjectorCommand, whereas lens centre uses Click and sends its command directly.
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

    private void buttonLensCentre_Click(object sender, EventArgs e)
    {
      // Sends LensCentre once per click with the flags true, false; the factory reset sends the
      // same call with true, true.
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

    /// <summary>
    /// Validates the four LAN address fields in order and stops at the first failure with a
    /// warning; only when all pass are the values copied to the model and written.
    /// </summary>
    private void buttonApplyLan_Clicked(object sender, EventArgs e)
    {
      IPAddress address;
      if (!IPAddress.TryParse(paramLanIP.Value, out address) || paramLanIP.Value.Split('.').Length != 4)
      {
        MessageBox.Show("Lan IP address is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
      }
      else if (!IPAddress.TryParse(paramLanSubnet.Value, out address) || paramLanSubnet.Value.Split('.').Length != 4)
      {
        MessageBox.Show("Lan Subnet is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
      }
      else if (paramLanGateway.Value.Trim().Length > 0 && (!IPAddress.TryParse(paramLanGateway.Value, out address) || paramLanGateway.Value.Split('.').Length != 4))
      {
        MessageBox.Show("Lan Gateway is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
      }
      else if (paramLanDNS.Value.Trim().Length > 0 && !IPAddress.TryParse(paramLanDNS.Value, out address))
      {
        MessageBox.Show("Lan DNS is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
      }
      else
      {
        // Model properties are set before the command list is built, so the write sends these
        // values.
        _selectedProjector.LanIP = paramLanIP.Value;
        _selectedProjector.LanSubnet = paramLanSubnet.Value;
        _selectedProjector.LanGateway = paramLanGateway.Value;
        _selectedProjector.LanDNS = paramLanDNS.Value;
        _selectedProjector.LanDHCP = paramLanDHCP.Value;
        _selectedProjector.LanAmxControl = paramLanAmxControl.Value;

        // The commands go out as one array in a single BeginWriteParameter call, in the order they
        // are added.
        List<ProjectorCommand> commands = new List<ProjectorCommand>();

        commands.Add(ProjectorCommand.LanIP);
        commands.Add(ProjectorCommand.LanSubnet);
        commands.Add(ProjectorCommand.LanGateway);
        commands.Add(ProjectorCommand.LanDNS);
        // AMX control is written only in Control network mode. DHCP is stored on the model but not
        // in this command list.
        if (_selectedProjector.NetworkMode == NetworkMode.Control)
          commands.Add(ProjectorCommand.LanAmxControl);

        _selectedProjector.BeginWriteParameter(commands.ToArray());
      }
    }
    #endregion

    #region Non-Action Control Event Handlers

    /// <summary>
    /// Asks for confirmation, then sets the color mode to Normal and writes it before storing and
    /// sending the eight MCGD coordinates.
    /// </summary>
    private void btnSendMCGD_Click(object sender, EventArgs e)
    {
      if (MessageBox.Show("Are you sure you want to modify the MCGD for this projector?", "Modify MCGD", MessageBoxButtons.YesNo, MessageBoxIcon.Warning)
        == DialogResult.Yes)
      {
        _selectedProjector.ColorMode = ColorMode.Normal; 

        // The ColorMode write is started before the MCGD values are stored and written.
        _selectedProjector.BeginWriteParameter(ProjectorCommand.ColorMode);

        // McgdData holds x,y pairs in the order green, red, blue, white, matching the order of the
        // commands passed below; indices 0 to 7 must stay aligned with that list. Decimal values
        // from the numeric controls are narrowed to float.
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
    }

    /// <summary>
    /// After confirmation, sends the MCGD reset and refreshes its pane so the controls show the
    /// projector's values.
    /// </summary>
    private void btnResetMCGD_Click(object sender, EventArgs e)
    {
      if (MessageBox.Show("Are you sure you want to modify the MCGD for this projector?", "Modify MCGD", MessageBoxButtons.YesNo, MessageBoxIcon.Warning)
        == DialogResult.Yes)
      {
        ExecuteCommand(ProjectorCommand.Mcgdreset);
        RefreshTaskPane(taskPaneColorMaxMCGD);
      }
    }

    /// <summary>
    /// No confirmation is asked here, unlike the MCGD buttons. Tcgd1Data indices 0 to 13 hold x,y
    /// pairs for green, red, blue, white, magenta, yellow and cyan, in the same order as the
    /// fourteen TCGD1 commands below.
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
    /// Sends the TCGD1 reset, then redraws that pane.
    /// </summary>
    private void btnResetTCGD1_Click(object sender, EventArgs e)
    {
      ExecuteCommand(ProjectorCommand.TcgdReset1);
      RefreshTaskPane(taskPaneColorMaxTCGD1);
    }

    /// <summary>
    /// Same layout as TCGD1, filling Tcgd2Data from the controls ending in 2 and writing the TCGD2
    /// commands.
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

    private void btnResetTCGD2_Click(object sender, EventArgs e)
    {
      ExecuteCommand(ProjectorCommand.TcgdReset2);
      RefreshTaskPane(taskPaneColorMaxTCGD2);
    }
    #endregion

    #region Task Paine SetUp Event Handlers

    /// <summary>
    /// Only Yes proceeds; No and Cancel both leave the projector unchanged.
    /// </summary>
    private void buttonResetDefaults_Clicked(object sender, EventArgs e)
    {
      if (MessageBox.Show("Proceed to reset projector factory defaults, are you sure?", "Reset Defaults", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk) == DialogResult.Yes)
      {
        // Busy text, lock, interval and time stamp are set before the command is sent, so the lock
        // period is counted from the click; 300 is far larger than the 5 to 7 used by the warp,
        // blanking and edge blend resets.
        _selectedView.BusyText = "Factory reset...";
        _selectedView.Locked = true;
        _selectedView.LockInterval = 300; // HCGS6207 - Resetting Defaults on the 21K doesn't stay busy for long enough AFTER the projector becomes available again. 
        _selectedView.TimeStamp = DateTime.Now;

        // Sends ResetFactoryDefaults with both flags true, then redraws the setup pane.
        _selectedProjector.BeginSendCommand(ProjectorCommand.ResetFactoryDefaults, true, true);

        RefreshTaskPane(taskPaneSetup);

      }
    }
    #endregion

    #region Task Paine Warp  Event Handlers
    /// <summary>
    /// Locks the view with an interval of 7, resets warp through ResetWarpSettings(true), and runs
    /// UpdateTaskPaneUI for WarpMode before RefreshTaskPane redraws the warp pane.
    /// </summary>
    private void buttonResetWarp_Clicked(object sender, EventArgs e)
    {
      _selectedView.BusyText = "Warp reset...";
      _selectedView.Locked = true;
      _selectedView.TimeStamp = DateTime.Now;
      _selectedView.LockInterval = 7;

      ResetWarpSettings(true);
      UpdateTaskPaneUI(CommandCategory.WarpMode);	//HCGS8661 - Feature Branch
      RefreshTaskPane(taskPaneWarp);
    }
    #endregion
    #region Task Paine Blanking Event Handlers

    /// <summary>
    /// Same lock pattern with an interval of 5; unlike the warp and edge blend resets there is no
    /// UpdateTaskPaneUI call before the refresh.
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
    #endregion

    #region Task Paine Input Event Handlers
    /// <summary>
    /// Sends the resync through ExecuteCommand with no pane refresh.
    /// </summary>
    private void buttonInputReSync_Clicked(object sender, EventArgs e)
    {
      ExecuteCommand(ProjectorCommand.INPUT_RESYNC);
    }
    #endregion
    #region Task Paine EdgeBlend  Event Handlers

    /// <summary>
    /// Same lock pattern with an interval of 6, then UpdateTaskPaneUI for EdgeBlendMode before the
    /// edge blend pane is redrawn.
    /// </summary>
    private void buttonEBReset_Clicked(object sender, EventArgs e)
    {
      _selectedView.BusyText = "EdgeBlend reset...";
      _selectedView.Locked = true;
      _selectedView.LockInterval = 6;
      _selectedView.TimeStamp = DateTime.Now;
      
      ResetEdgeBlendSettings();
      UpdateTaskPaneUI(CommandCategory.EdgeBlendMode);	//HCGS8661 - Feature Branch
      RefreshTaskPane(taskPaneEB);
    }
    #endregion

    #region Preset  Event Handlers

    /// <summary>
    /// The chosen value is cast to MemoryPreset and stored on the model before RecallPreset is
    /// written; saving follows the same path with SavePreset.
    /// </summary>
    private void buttonRecallPreset_Clicked(object sender, System.EventArgs e)
    {
      _selectedProjector.RecallPreset = (MemoryPreset)paramMemoryPreset.Value;
      _selectedProjector.BeginWriteParameter(ProjectorCommand.RecallPreset);
    }

    private void buttonSavePreset_Clicked(object sender, System.EventArgs e)
    {
      _selectedProjector.SavePreset = (MemoryPreset)paramMemoryPreset.Value;
      _selectedProjector.BeginWriteParameter(ProjectorCommand.SavePreset);
    }
    #endregion

    #region Task Pane Camera - Lens Adjustment Event Handlers

    /// <summary>
    /// The decimal value of nudLensMemory is cast to int (3 stays 3) and passed as the command
    /// argument; save, recall and clear share this pattern.
    /// </summary>
    private void buttonLensSave_Click(object sender, System.EventArgs e)
    {
      int memory = (int)nudLensMemory.Value;
      _selectedProjector.BeginSendCommand(ProjectorCommand.LensSave, memory);
    }

    private void buttonLensRecall_Click(object sender, System.EventArgs e)
    {
      int memory = (int)nudLensMemory.Value;
      _selectedProjector.BeginSendCommand(ProjectorCommand.LensRecall, memory);
    }

    private void buttonLensClear_Click(object sender, System.EventArgs e)
    {
      int memory = (int)nudLensMemory.Value;
      _selectedProjector.BeginSendCommand(ProjectorCommand.LensClear, memory);
    }
    #endregion

    #region Image - Geometry - Reset Digital Zoom
    /// <summary>
    /// Sends the digital zoom reset, then redraws the geometry pane.
    /// </summary>
    private void buttonResetDigitalZoom_Click(object sender, System.EventArgs e)
    {
      _selectedProjector.BeginSendCommand(ProjectorCommand.DigitalZoomReset);
      RefreshTaskPane(taskPaneGeometry);
    }

    #endregion
    #region Infrared Event Handler

    /// <summary>
    /// Each reset button from here on sends its command with BeginSendCommand and then refreshes
    /// the pane it belongs to.
    /// </summary>
    private void buttonInfraredReset_Clicked(System.Object sender, System.EventArgs e)
    {
      _selectedProjector.BeginSendCommand(ProjectorCommand.InfraredReset);
      RefreshTaskPane(taskPaneIR);
    }
    #endregion

    #region PIP Event Handler

    /// <summary>
    /// PIP swap is sent with no pane refresh.
    /// </summary>
    private void buttonPIPSwap_Clicked(System.Object sender, System.EventArgs e)
    {
      _selectedProjector.BeginSendCommand(ProjectorCommand.PipSwap);
    }
    #endregion    
    #region Manual Color Matching Event Handler

    private void buttonResetManualColorMatch_Clicked(object sender, System.EventArgs e)
    {
      _selectedProjector.BeginSendCommand(ProjectorCommand.ManualColourMatchReset);
      RefreshTaskPane(taskPaneManualColorMatching);
    }

    #endregion

    #region "Edge blend" event handlers

    /// <summary>
    /// Sends EdgeBlendBLUAllIncrement and redraws the edge blend pane; the decrement button mirrors
    /// it with EdgeBlendBLUAllDecrement.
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

    #region LiftAndGain Events
    /// <summary>
    /// Sends the lifts and gains reset, then refreshes its pane.
    /// </summary>
    private void buttonLiftsGainsReset_Clicked(System.Object sender, System.EventArgs e)
    {
      _selectedProjector.BeginSendCommand(ProjectorCommand.ColorLiftsGainsReset);
      RefreshTaskPane(taskPaneLiftsAndGains);
    }
    #endregion
  }
}
