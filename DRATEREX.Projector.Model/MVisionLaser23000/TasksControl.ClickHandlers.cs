/*
 * Handles this control's user actions and the completions of projector reads. Link clicks switch
 * the visible task pane through DisplayTaskPane, and links opened from inside another pane first
 * record that pane in _previousTaskPane. Parameter buttons copy editor values into
 * _selectedProjector and start asynchronous writes or commands. Read callbacks redraw a category
 * once data arrives, but only while the view that asked is still _selectedView. Several reset
 * buttons lock _selectedView with busy text, a lock interval and a time stamp before the reset
 * starts, then refresh the pane they affect.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Net;
using System.Windows.Forms;
using DRATEREX.Controls;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.MVisionLaser23000
{
  public partial class TasksControl : UserControl, ITasksControl
  {

    /// <summary>
    /// Follows the standard disposal pattern. The designer's components container is released only
    /// when disposing is true, because the finalizer path must not touch other managed objects. The
    /// base class is disposed last in both paths.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// The projector's async callback is not handled here. It is routed through ThreadSafeCallback,
    /// with the IAsyncResult wrapped in an object array as the handler's argument, and the real
    /// work happens in OnProjectorReadCategoryCompleted.
    /// </summary>
    private void Projector_ReadCategoryAsyncCallback(IAsyncResult asyncResult)
    {
      ThreadSafeCallback(new AsyncCallback(OnProjectorReadCategoryCompleted), new object[] { asyncResult });
    }

    private void OnProjectorReadCategoryCompleted(IAsyncResult asyncResult)
    {
      // AsyncState must be an AsyncStateData, because the view element and category are read from
      // it with no null check.
      AsyncStateData stateData = asyncResult.AsyncState as AsyncStateData;
      DRATEREX.Projector.Projector projector = stateData.ViewElement.Projector;
      // The read is ended first, so the asynchronous operation is completed even when the view is
      // no longer selected and nothing is redrawn.
      projector.EndReadCategorySettings(asyncResult);
      // The Laser category never clears Busy here, so a laser read leaves the view's busy state as
      // it was and only redraws. Every other category clears Busy whether or not its view is still
      // selected.
      if (stateData.Category != CommandCategory.Laser)
      {
        stateData.ViewElement.Busy = false;
        if (stateData.ViewElement == _selectedView)
        {
          DisplayTaskPaneParameters(stateData.Category);
          UpdateTaskPaneUI(stateData.Category);
          // The selected panel is enabled or disabled only when the finished category is the one
          // currently shown. A finished read for a background category updates its parameters but
          // leaves the visible panel's enabled state alone.
          if (stateData.Category == _selectedcategory)
            panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(stateData.Category);
          log.Debug("OnProjectorReadCategoryCompleted " + stateData.Category.ToString());
        }
      }
      else if (stateData.ViewElement == _selectedView)
      {
        DisplayTaskPaneParameters(stateData.Category);
        UpdateTaskPaneUI(stateData.Category);
      }
    }

    /// <summary>
    /// Same routing as the category callback: the completion runs through ThreadSafeCallback and
    /// not on the callback's own call.
    /// </summary>
    private void Projector_ReadParameterAsyncCallback(IAsyncResult asyncResult)
    {
      ThreadSafeCallback(new AsyncCallback(OnProjectorReadParameterCompleted), new object[] { asyncResult });
    }

    /// <summary>
    /// Like the category completion, this redraws the category only while the view is still the
    /// selected one.
    /// </summary>
    private void OnProjectorReadParameterCompleted(IAsyncResult asyncResult)
    {
      AsyncStateData stateData = asyncResult.AsyncState as AsyncStateData;
      DRATEREX.Projector.Projector projector = stateData.ViewElement.Projector;
      // EndReadParameter runs before the selection check, so the read is always ended even if the
      // result is then thrown away.
      projector.EndReadParameter(asyncResult);
      if (stateData.ViewElement == _selectedView)
        DisplayTaskPaneParameters(stateData.Category);
    }

    #region Clicked Events

    #region Setup

    /// <summary>
    /// Links reached from inside another pane store that parent in _previousTaskPane before
    /// switching. Top-level links such as linkInput or linkLens leave _previousTaskPane unchanged.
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

    private void linkInputVGASetup_Clicked(object sender, EventArgs e)
    {
      _previousTaskPane = taskPaneInput;
      DisplayTaskPane(taskPaneVGASetup);
    }

    private void linkInput_Clicked(object sender, EventArgs e)
    {
      DisplayTaskPane(taskPaneInput);
    }

    private void linkLens_Clicked(object sender, EventArgs e)
    {
      DisplayTaskPane(taskPaneLens);
    }

    #endregion

    private void linkImage_Clicked(object sender, EventArgs e)
    {
      DisplayTaskPane(taskPaneImage);
    }

    private void linkColor_Clicked(object sender, EventArgs e)
    {
      DisplayTaskPane(taskPaneColor);
    }

    /// <summary>
    /// Opens the same pane as linkColorColorMax, but that handler also records taskPaneColor as the
    /// previous pane.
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

    private void linkEdid_Clicked( object sender, EventArgs e )
    {
      _previousTaskPane = taskPaneSetup;
      DisplayTaskPane( taskPaneEdid );
    }

    private void linkShutter_Clicked(object sender, EventArgs e)
    {
      _previousTaskPane = taskPaneSetup;
      DisplayTaskPane( taskPaneShutter );
    }
    
    /// <summary>
    /// The Lamps link opens taskPaneLaser.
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
    /// Opens the same pane as linkSetupVGA, linkInputVGASetup and linkImageVGASetup, which differ
    /// only in the parent they record; this one records none.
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
    /// The same size and position pane is reached from Geometry here and from Image in
    /// linkSizeAndPosition, so the recorded parent follows the link that was used.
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
      DisplayTaskPane( taskPaneManualColorMatching );
    }

    private void linkSetupPowerSetup_Clicked( object sender, EventArgs e )
    {
      _previousTaskPane = taskPaneSetup;
      DisplayTaskPane( taskPanePower );
    }

    private void linkMaskSetup_Clicked( object sender, EventArgs e )
    {
      _previousTaskPane = taskPaneSetup;
      DisplayTaskPane( taskPaneMaskSetup );
    }

    private void linkSetupClockSetup_Clicked( object sender, EventArgs e )
    {
      _previousTaskPane = taskPaneSetup;
      DisplayTaskPane( taskPaneClockAdjust );
    }

    /// <summary>
    /// Records taskPaneImage, not taskPaneGeometry, as the parent for taskPaneSizePos.
    /// </summary>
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

    #endregion Clicked events

    #region Parameter Changed Events

    #region Setup

    private void paramMaskLayouts_Clicked(object sender, EventArgs e)
    {
      _selectedProjector.DoLaunchMask();
    }

    #endregion

    /// <summary>
    /// Zoom, focus and shift directions act on mouse down through ExecuteMouseCommand. Centring is
    /// a single click sent straight to the projector.
    /// </summary>
    private void buttonZoomIn_MouseDown( object sender, MouseEventArgs e )
    {
      ExecuteMouseCommand( ProjectorCommand.LensZoomIn );
    }

    private void buttonZoomOut_MouseDown( object sender, MouseEventArgs e )
    {
      ExecuteMouseCommand( ProjectorCommand.LensZoomOut );
    }

    private void buttonFocusNear_MouseDown( object sender, MouseEventArgs e )
    {
      ExecuteMouseCommand( ProjectorCommand.LensFocusNear );
    }

    private void buttonFocusFar_MouseDown( object sender, MouseEventArgs e )
    {
      ExecuteMouseCommand( ProjectorCommand.LensFocusFar );
    }

    private void buttonLensCentre_Click( object sender, EventArgs e )
    {
      // The two flags are passed to BeginSendCommand as they stand. The factory reset below passes
      // true, true for the same parameters.
      _selectedProjector.BeginSendCommand( ProjectorCommand.LensShiftCentre, true, false );
    }

    private void buttonLensUp_MouseDown( object sender, MouseEventArgs e )
    {
      ExecuteMouseCommand( ProjectorCommand.LensShiftUp );
    }

    private void buttonLensLeft_MouseDown( object sender, MouseEventArgs e )
    {
      ExecuteMouseCommand( ProjectorCommand.LensShiftLeft );
    }

    private void buttonLensRight_MouseDown( object sender, MouseEventArgs e )
    {
      ExecuteMouseCommand( ProjectorCommand.LensShiftRight );
    }

    private void buttonLensDown_MouseDown( object sender, MouseEventArgs e )
    {
      ExecuteMouseCommand( ProjectorCommand.LensShiftDown );
    }

    private void buttonApplyLan_Clicked(object sender, EventArgs e)
    {
      IPAddress tempIpAddress;
      // IPAddress.TryParse alone also accepts shortened forms and IPv6 text, so the value must
      // also split into exactly four dot-separated parts. For example, "10.1" parses but splits
      // into 2 parts and is rejected, and "::1" splits into 1 part.
      if (!System.Net.IPAddress.TryParse(paramLanIP.Value, out tempIpAddress) || paramLanIP.Value.Split('.').Length != 4)
      {
        MessageBox.Show("Lan IP address is invalid, please re-enter.", "Error",
        MessageBoxButtons.OK, MessageBoxIcon.Warning);
      }
      else if (!System.Net.IPAddress.TryParse(paramLanSubnet.Value, out tempIpAddress) || paramLanSubnet.Value.Split('.').Length != 4)
      {
        MessageBox.Show("Lan Subnet is invalid, please re-enter.", "Error",
        MessageBoxButtons.OK, MessageBoxIcon.Warning);
      }
      else
      {
        // The gateway is optional: an empty or whitespace-only value skips its check. Otherwise it
        // must pass the same parse and four-part test, and a failure returns before anything is
        // stored.
        if (paramLanGateway.Value.Trim().Length > 0)
        {
          if (!System.Net.IPAddress.TryParse(paramLanGateway.Value, out tempIpAddress) || paramLanGateway.Value.Split('.').Length != 4)
          {
            MessageBox.Show("Lan Gateway is invalid, please re-enter.", "Error",
              MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return;
          }
        }

        // Every value is copied to the projector model before the write starts, because
        // BeginWriteParameter sends the listed commands after this handler returns.
        _selectedProjector.LanIP = paramLanIP.Value;
        _selectedProjector.LanSubnet = paramLanSubnet.Value;
        _selectedProjector.LanGateway = paramLanGateway.Value;
        _selectedProjector.LanDNS = paramLanDNS.Value;
        _selectedProjector.LanDHCP = paramLanDHCP.Value;
        _selectedProjector.LanAmxControl = paramLanAmxControl.Value;

        List<ProjectorCommand> commands = new List<ProjectorCommand>();
        commands.Add(ProjectorCommand.LanIP);
        commands.Add(ProjectorCommand.LanSubnet);
        commands.Add(ProjectorCommand.LanGateway);
        commands.Add(ProjectorCommand.LanDNS);
        // DHCP is written only when the projector's NetworkMode is Control. LanAmxControl is
        // assigned above but is not among the commands written here.
        if (_selectedProjector.NetworkMode == NetworkMode.Control)
        {
          commands.Add(ProjectorCommand.LanDHCP);
        }
        _selectedProjector.BeginWriteParameter(commands.ToArray());
      }
    }    

    private void btnSendMCGD_Click( object sender, EventArgs e )
    {
      // Any answer other than Yes leaves the projector untouched.
      if ( MessageBox.Show("Are you sure you want to modify the MCGD for this projector?", "Modify MCGD",
                           MessageBoxButtons.YesNo, MessageBoxIcon.Warning ) != DialogResult.Yes )
        return;

      // ColorMode is set to Normal and its write is queued before the MCGD values are staged and
      // written.
      _selectedProjector.ColorMode = ColorMode.Normal;
      _selectedProjector.BeginWriteParameter( ProjectorCommand.ColorMode );
      // McgdData slots 0 to 7 hold green, red, blue and white as x then y pairs. This matches the
      // command order passed to BeginWriteParameter below, so the two must change together.
      _selectedProjector.McgdData[ 0 ] = ( float ) nudMCGDGX.Value;
      _selectedProjector.McgdData[ 1 ] = ( float ) nudMCGDGY.Value;
      _selectedProjector.McgdData[ 2 ] = ( float ) nudMCGDRX.Value;
      _selectedProjector.McgdData[ 3 ] = ( float ) nudMCGDRY.Value;
      _selectedProjector.McgdData[ 4 ] = ( float ) nudMCGDBX.Value;
      _selectedProjector.McgdData[ 5 ] = ( float ) nudMCGDBY.Value;
      _selectedProjector.McgdData[ 6 ] = ( float ) nudMCGDWX.Value;
      _selectedProjector.McgdData[ 7 ] = ( float ) nudMCGDWY.Value;
      _selectedProjector.BeginWriteParameter( ProjectorCommand.McgdGreenX, ProjectorCommand.McgdGreenY
                                              , ProjectorCommand.McgdRedX, ProjectorCommand.McgdRedY
                                              , ProjectorCommand.McgdBlueX, ProjectorCommand.McgdBlueY
                                              , ProjectorCommand.McgdWhiteX, ProjectorCommand.McgdWhiteY );
    }

    private void btnResetMCGD_Click(object sender, EventArgs e)
    {
      // Uses the same confirmation text as sending MCGD, since both change the projector's MCGD.
      if (MessageBox.Show("Are you sure you want to modify the MCGD for this projector?", "Modify MCGD",
                           MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
        return;

      ExecuteCommand(ProjectorCommand.Mcgdreset);
      // The pane is refreshed after the reset command so the editors can show the projector's
      // values again.
      RefreshTaskPane(taskPaneColorMaxMCGD);

    }

    /// <summary>
    /// Unlike MCGD, the TCGD1 send asks for no confirmation and does not change ColorMode.
    /// </summary>
    private void btnSendTCGD1_Click( object sender, EventArgs e )
    {
      // Tcgd1Data uses 14 slots: green, red, blue, white, magenta, yellow and cyan, each as x then
      // y. Slot order must stay in step with the command list in the write below.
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
      _selectedProjector.BeginWriteParameter(ProjectorCommand.TCGD1GreenX, ProjectorCommand.TCGD1GreenY
                                              , ProjectorCommand.TCGD1RedX, ProjectorCommand.TCGD1RedY
                                              , ProjectorCommand.TCGD1BlueX, ProjectorCommand.TCGD1BlueY
                                              , ProjectorCommand.TCGD1WhiteX, ProjectorCommand.TCGD1WhiteY
                                              , ProjectorCommand.TCGD1MagentaX, ProjectorCommand.TCGD1MagentaY
                                              , ProjectorCommand.TCGD1YellowX, ProjectorCommand.TCGD1YellowY
                                              , ProjectorCommand.TCGD1CyanX, ProjectorCommand.TCGD1CyanY );
    }

    private void btnResetTCGD1_Click(object sender, EventArgs e)
    {
      ExecuteCommand(ProjectorCommand.TcgdReset1);
      RefreshTaskPane(taskPaneColorMaxTCGD1);
    }

    private void btnSendTCGD2_Click(object sender, EventArgs e)
    {
      // Same 14-slot layout and command order as TCGD1, applied to Tcgd2Data and the TCGD2
      // commands.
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
      _selectedProjector.BeginWriteParameter(ProjectorCommand.TCGD2GreenX, ProjectorCommand.TCGD2GreenY
                                              , ProjectorCommand.TCGD2RedX, ProjectorCommand.TCGD2RedY
                                              , ProjectorCommand.TCGD2BlueX, ProjectorCommand.TCGD2BlueY
                                              , ProjectorCommand.TCGD2WhiteX, ProjectorCommand.TCGD2WhiteY
                                              , ProjectorCommand.TCGD2MagentaX, ProjectorCommand.TCGD2MagentaY
                                              , ProjectorCommand.TCGD2YellowX, ProjectorCommand.TCGD2YellowY
                                              , ProjectorCommand.TCGD2CyanX, ProjectorCommand.TCGD2CyanY );
    }

    private void btnResetTCGD2_Click(object sender, EventArgs e)
    {
      ExecuteCommand(ProjectorCommand.TcgdReset2);
      RefreshTaskPane(taskPaneColorMaxTCGD2);
    }

    private void buttonResetDefaults_Clicked( object sender, EventArgs e )
    {
      // The dialog offers Yes, No and Cancel, and only Yes proceeds; No and Cancel both return
      // without sending anything.
      if ( MessageBox.Show( "Proceed to reset projector factory defaults, are you sure?", "Reset Defaults", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Information )
           == DialogResult.Yes )
      {
        // The view is locked, with its interval and time stamp set, before the reset command is
        // sent, so the lock is in place when the command starts.
        _selectedView.BusyText = "Factory reset...";
        _selectedView.Locked = true;
        _selectedView.LockInterval = 300; // Lockout for 30 seconds to force a 'factory reset'.
        _selectedView.TimeStamp = DateTime.Now;
        _selectedProjector.BeginSendCommand( ProjectorCommand.ResetFactoryDefaults, true, true );
        RefreshTaskPane( taskPaneSetup );
      }
    }

    private void buttonResetWarp_Clicked(object sender, EventArgs e)
    {
      // The view is locked before ResetWarpSettings runs. The warp UI is updated before the pane
      // refresh.
      _selectedView.BusyText = "Warp reset...";
      _selectedView.Locked = true;
      _selectedView.TimeStamp = DateTime.Now;
      _selectedView.LockInterval = 7; // Wait 0.7 seconds after freezing projector. Time is in 10ths of a second.

      this.ResetWarpSettings(true);
      this.UpdateTaskPaneUI(CommandCategory.WarpSetting);

      RefreshTaskPane(taskPaneWarp);
    }

    private void buttonBlankingReset_Clicked(object sender, EventArgs e)
    {
      _selectedView.BusyText = "Blanking reset...";
      _selectedView.Locked = true;
      // Uses the same units as the other lock intervals here; 5 is shorter than the edge blend's 6
      // and the warp's 7.
      _selectedView.LockInterval = 5;
      _selectedView.TimeStamp = DateTime.Now;

      this.ResetBlankingSettings();
      RefreshTaskPane(taskPaneBlanking);
    }

    private void buttonInputReSync_Clicked(object sender, EventArgs e)
    {
      ExecuteCommand(ProjectorCommand.INPUT_RESYNC);
    }

    private void buttonEBReset_Clicked(object sender, EventArgs e)
    {
      // Follows the warp reset sequence: lock the view, reset the settings, update the category
      // UI, then refresh the pane.
      _selectedView.BusyText = "EdgeBlend reset...";
      _selectedView.Locked = true;
      _selectedView.LockInterval = 6;
      _selectedView.TimeStamp = DateTime.Now;

      this.ResetEdgeBlendSettings();

      this.UpdateTaskPaneUI(CommandCategory.EdgeBlend);
      RefreshTaskPane(taskPaneEB);
    }

    private void buttonRecallPreset_Clicked(object sender, EventArgs e)
    {
      // The preset selector's value is cast to MemoryPreset and stored before the write. Recall
      // and save both use the same selector.
      _selectedProjector.RecallPreset = (MemoryPreset)paramMemoryPreset.Value;
      _selectedProjector.BeginWriteParameter( ProjectorCommand.RecallPreset );
    }

    private void buttonSavePreset_Clicked(object sender, EventArgs e)
    {
      _selectedProjector.SavePreset = (MemoryPreset)paramMemoryPreset.Value;
      _selectedProjector.BeginWriteParameter( ProjectorCommand.SavePreset );
    }

    private void buttonLensSave_Click( object sender, EventArgs e )
    {
      // NumericUpDown.Value is a decimal, and the int cast drops any fraction. Save, recall and
      // clear all read the same lens memory selector.
      int memoryIndex = (int)nudLensMemory.Value;
      _selectedProjector.BeginSendCommand( ProjectorCommand.LensMemorySave, memoryIndex );
    }

    private void buttonLensRecall_Click( object sender, EventArgs e )
    {
      int memoryIndex = (int)nudLensMemory.Value;
      _selectedProjector.BeginSendCommand( ProjectorCommand.LensMemoryRecall, memoryIndex );
    }

    private void buttonLensClear_Click( object sender, EventArgs e )
    {
      int memoryIndex = (int)nudLensMemory.Value;
      _selectedProjector.BeginSendCommand( ProjectorCommand.LensClear, memoryIndex );
    }

    private void buttonResetDigitalZoom_Click(object sender, EventArgs e)
    {
      // The geometry pane is refreshed right after the reset is started, not after it finishes.
      _selectedProjector.BeginSendCommand( ProjectorCommand.DigitalZoomReset );

      RefreshTaskPane(taskPaneGeometry);
    }

    private void buttonInfraredReset_Clicked( object sender, EventArgs e )
    {
      _selectedProjector.BeginSendCommand( ProjectorCommand.InfraredReset );

      RefreshTaskPane( taskPaneIR );
    }

    private void buttonPIPSwap_Clicked( object sender, EventArgs e )
    {
      _selectedProjector.BeginSendCommand( ProjectorCommand.PipSwap );
    }

    private void buttonResetManualColorMatch_Clicked(object sender, EventArgs e)
    {
      _selectedProjector.BeginSendCommand(ProjectorCommand.ManualColourMatchReset);

      RefreshTaskPane(this.taskPaneManualColorMatching);
    }

    private void buttonEdgeBlendBluIncAll_Click( object sender, EventArgs e )
    {
      // Increment and decrement act on every BLU value in one command, then the edge blend pane is
      // refreshed.
      _selectedProjector.BeginSendCommand( ProjectorCommand.EdgeBlendBLUAllIncrement );
      RefreshTaskPane(taskPaneEB);
    }

    private void buttonEdgeBlendBluDecAll_Click( object sender, EventArgs e )
    {
      _selectedProjector.BeginSendCommand( ProjectorCommand.EdgeBlendBLUAllDecrement );
      RefreshTaskPane(taskPaneEB);
    }

    private void buttonLiftsGainsReset_Clicked(object sender, EventArgs e)
    {
      // Lifts and gains are reset with one command and the pane is refreshed right away, with no
      // confirmation or view lock.
      _selectedProjector.BeginSendCommand( ProjectorCommand.ColorLiftsGainsReset );

      RefreshTaskPane(taskPaneLiftsAndGains);
    }
    #endregion Parameter Changed events
  }
}
