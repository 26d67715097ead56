/*
 * Keeps the projector Tasks pane controls consistent with each other and with the projector state,
 * and sends reset and other commands to the projector. The Update methods read control values or
 * `_projector` properties and then enable, disable, expand or collapse the dependent controls. The
 * Reset methods write default values to both `_projector` and the controls, then send a reset
 * command through `ExecuteCommand`. The warp methods raise `_internalChanging` while the code
 * itself changes controls. `ReadProjectorConfiguration` starts an asynchronous batch read, and
 * `ThreadSafeCallback` marshals delegates onto the control's UI thread with `Invoke`.
 */
#region Using Directives

using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

using DRATEREX.Tools;
using DRATEREX.Controls;

#endregion

namespace DRATEREX.Projector.Model.EVision13000WU
{
  /// <summary>
  /// Projector's Tasks pane.
  /// </summary>
  public partial class TasksControl : UserControl, ITasksControl
  {
    #region TasksPane UI update methods

    /// <summary>
    /// Turns on the five 3D sub-settings only when the selected format is not Off. Any other value
    /// enables them through the default branch, including one outside the named enum members.
    /// </summary>
    internal void UpdateSettings3DTaskPaneUI()
    {
      // The int from the control is cast to `Format3D` without a range check, so an unknown value
      // lands in the default branch.
      Format3D format3D = (Format3D)(param3DFormat.Value);
      switch (format3D)
      {
        case Format3D.Off:
          param3DDarktime.Enabled = false;
          param3DEyeSwap.Enabled = false;
          param3DSyncDelay.Enabled = false;
          paramSyncRef3D.Enabled = false;
          param3DDLPLink.Enabled = false;
          break;
        default:
          {
            param3DDarktime.Enabled = true;
            param3DEyeSwap.Enabled = true;
            param3DSyncDelay.Enabled = true;
            paramSyncRef3D.Enabled = true;
            param3DDLPLink.Enabled = true;
          }
          break;
      }
    }

    /// <summary>
    /// Enables all four blanking controls unconditionally on every call.
    /// </summary>
    internal void UpdateBlankingTaskPaneUI()
    {
      paramBlankingT.Enabled = true;
      paramBlankingB.Enabled = true;
      paramBlankingL.Enabled = true;
      paramBlankingR.Enabled = true;
    }

    /// <summary>
    /// Sets the warp mode combo from `_projector.ActiveWarp` and opens the container that belongs
    /// to that mode. The first `EnableWarpSettings` call in each branch disables and collapses all
    /// five containers before it enables and expands one. A later call with `(false, false)` only
    /// enables its container and leaves it collapsed. Example: in Pincushion mode, Pincushion ends
    /// up enabled and expanded, while Keystone and Rotation are enabled but collapsed.
    /// </summary>
    internal void UpdateWarpTaskPaneUI()
    {
      // The flag covers the combo assignment below, so this write is marked as a change made by
      // code rather than by the user.
      _internalChanging = true;
      WarpMode currentWarpMode = _projector.ActiveWarp;
      this.cboWarpMode.Value = (int)currentWarpMode;
      switch (currentWarpMode)
      {
        case WarpMode.Keystone:
          EnableWarpSettings(expandableContainerKeystone, true, true);
          EnableWarpSettings(expandableContainerRotation, false, false);
          break;
        case WarpMode.CornerstoneEx:
          EnableWarpSettings(expandableContainerRotation, true, true);
          break;
        case WarpMode.Cornerstone:
          EnableWarpSettings(expandableContainerCornerstone, true, true);
          break;
        case WarpMode.Pincushion:
          EnableWarpSettings(expandableContainerPincushion, true, true);
          EnableWarpSettings(expandableContainerKeystone, false, false);
          EnableWarpSettings(expandableContainerRotation, false, false);
          break;
        case WarpMode.Custom:
          EnableWarpSettings(expandableContainerArc, true, true);
          break;
        case WarpMode.Off:
        case WarpMode.None:
        default:
          // With a null container every warp container ends disabled and collapsed, and none is
          // reopened.
          EnableWarpSettings(null, true, true);
          break;
      }
      _internalChanging = false;
    }

    /// <summary>
    /// Derives the edge blend controls from the status checkbox and the four side widths. Nothing
    /// is enabled while blending is off, and the captions always reflect which sides are off.
    /// </summary>
    internal void UpdateEdgeBlendTaskPaneUI()
    {
      bool edgeBlendOn = paramEBStatus.Value;
      paramEBAlignPattern.Enabled = edgeBlendOn;
      // Containers are collapsed before they are disabled, so that none stays open but greyed out.
      if (edgeBlendOn == false)
      {
        this.expandableContainerEBWidth.IsExpanded = false;
        this.expandableContainerEBBLU.IsExpanded = false;
        this.expandableContainerEBBLURGB.IsExpanded = false;
        this.expandableContainerEBStart.IsExpanded = false;
      }
      
      expandableContainerEBWidth.Enabled = edgeBlendOn;
      expandableContainerEBBLU.Enabled = edgeBlendOn;
      expandableContainerEBBLURGB.Enabled = edgeBlendOn;
      expandableContainerEBStart.Enabled = edgeBlendOn;

      // A side counts as unblended when its width equals the `EB_WIDTH_OFF` sentinel.
      bool noTop = paramEBWidthT.Value == EB_WIDTH_OFF;
      bool noBottom = paramEBWidthB.Value == EB_WIDTH_OFF;
      bool noLeft = paramEBWidthL.Value == EB_WIDTH_OFF;
      bool noRight = paramEBWidthR.Value == EB_WIDTH_OFF;

      // The BLU containers are touched here only while blending is on. When blending is off, they
      // were already collapsed and disabled above.
      if (edgeBlendOn)
      {
        // In BlackLevel mode, each per-side BLU control is enabled only for a side that has a
        // width. Example: with only Top set, `paramEBBLUT` is enabled and the other three are
        // disabled.
        if (GetEdgeBlendMode() == EdgeBlendMode.BlackLevel)
        {
          EnableEdgeBlendBLUMode(true);
          paramEBBLUT.Enabled = !noTop;
          paramEBBLUB.Enabled = !noBottom;
          paramEBBLUL.Enabled = !noLeft;
          paramEBBLUR.Enabled = !noRight;
        }
        else EnableEdgeBlendBLUMode(false);
      }

      // Captions are refreshed even when blending is off, so an Off side is labelled regardless of
      // the status.
      if (noTop)
        paramEBWidthT.Caption = "Top blend (Off)";
      else
        paramEBWidthT.Caption = "Top blend";

      if (noBottom)
        paramEBWidthB.Caption = "Bottom blend (Off)";
      else
        paramEBWidthB.Caption = "Bottom blend";

      if (noLeft)
        paramEBWidthL.Caption = "Left blend (Off)";
      else
        paramEBWidthL.Caption = "Left blend";

      if (noRight)
        paramEBWidthR.Caption = "Right blend (Off)";
      else
        paramEBWidthR.Caption = "Right blend";
    }

    /// <summary>
    /// Any input value other than 2 disables all five VGA setup links and the VGA pane together.
    /// </summary>
    internal void UpdateSystemConfigTaskPaneUI()
    {
      if (paramInput.Value == 2) // VGA selected
      {
        linkVGASetup.Enabled = true;
        linkInputVGASetup.Enabled = true;
        linkImageVGASetup.Enabled = true;
        linkSetupVGA.Enabled = true;
        taskPaneVGASetup.Enabled = true;
      }
      else
      {
        linkVGASetup.Enabled = false;
        linkInputVGASetup.Enabled = false;
        linkImageVGASetup.Enabled = false;
        linkSetupVGA.Enabled = false;
        taskPaneVGASetup.Enabled = false;
      }
    }

    /// <summary>
    /// The read is asynchronous. `Projector_ReadParameterAsyncCallback` receives state that carries
    /// the ErrorInformation category, the current view and the error pane.
    /// </summary>
    internal void UpdateErrorInformationTaskPaneUI()
    {
      if (_projector.ErrorStatus == ErrorStatus.Error)
      { // Only check for errors if the error status indicates that there are errors
        // to reduce the protocol overhead.
        AsyncStateData errInfoTaskPaneStateData = new AsyncStateData(CommandCategory.ErrorInformation, _selectedView, taskPaneErrorInformation);
        _projector.BeginReadParameter(ProjectorCommand.ErrorStatus, new AsyncCallback(Projector_ReadParameterAsyncCallback), errInfoTaskPaneStateData);
      }
    }

    /// <summary>
    /// PIP mode can be switched only while 3D is Off and edge blend is off.
    /// </summary>
    internal void UpdatePIPTaskPaneUI()
    {
      if (_projector.Format3D != Format3D.Off || _projector.EdgeBlendStatus == true)
      {
        paramPIPMode.Enabled = false;    // if 3d or Edge Blend is active, disable PIP
      }
      else
      {
        paramPIPMode.Enabled = true;     // Otherwise, let's re-enable
      }

      // The three dependent controls follow the PIP mode value, not its Enabled state. A checked
      // PIP mode that was just disabled still leaves them enabled.
      paramPIPInput.Enabled = paramPIPMode.Value;
      paramPIPPosition.Enabled = paramPIPMode.Value;
      buttonPIPSwap.Enabled = paramPIPMode.Value;
    }

    /// <summary>
    /// Forces the MAC address field to read-only on every update.
    /// </summary>
    internal void UpdateNetworkPanelUI()
    {
      paramLanMac.ReadOnly = true;
    }

    internal void UpdateSchedulePowerDayTime()
    {
      // The eight day and time controls are enabled only while `_projector.SchedulePower` is
      // false.
      bool schedulePowerOff = !_projector.SchedulePower;

      paramSchedule1OnDay.Enabled = schedulePowerOff;
      paramSchedule1OnTime.Enabled = schedulePowerOff;
      paramSchedule1OffDay.Enabled = schedulePowerOff;
      paramSchedule1OffTime.Enabled = schedulePowerOff;
      paramSchedule2OnDay.Enabled = schedulePowerOff;
      paramSchedule2OnTime.Enabled = schedulePowerOff;
      paramSchedule2OffDay.Enabled = schedulePowerOff;
      paramSchedule2OffTime.Enabled = schedulePowerOff;
    } 
    #endregion

    /// <summary>
    /// With `forceClose` set, all five warp containers are first disabled and collapsed. A non-null
    /// container is then enabled, and its expansion is set to `forceExpand`. With `forceClose`
    /// false, the other containers are left as they are.
    /// </summary>
    internal void EnableWarpSettings(ExpandableContainer container, bool forceExpand = true, bool forceClose = true)
    {
      if (forceClose)
      {
        this.expandableContainerKeystone.Enabled = false;
        this.expandableContainerCornerstone.Enabled = false;
        this.expandableContainerRotation.Enabled = false;
        this.expandableContainerPincushion.Enabled = false;
        this.expandableContainerArc.Enabled = false;

        expandableContainerKeystone.IsExpanded = false;
        expandableContainerCornerstone.IsExpanded = false;
        expandableContainerRotation.IsExpanded = false;
        expandableContainerPincushion.IsExpanded = false;
        expandableContainerArc.IsExpanded = false;
      }

      if (container != null)
      {
        container.Enabled = true ;
        container.IsExpanded = forceExpand;
      }
    }

    /// <summary>
    /// Returns warp geometry to defaults in both the controls and `_projector`, and records whether
    /// anything actually differed. `WarpReset` is sent only in that case, so a reset with
    /// everything already at default sends no command.
    /// </summary>
    internal void ResetWarpSettings(bool hardReset = false)
    {
      bool needsGeometryUpdate = false;

      _internalChanging = true;

      // The non-short-circuit `&` evaluates both operands. The warp mode is reset only when
      // `hardReset` is true and the combo differs from the table default. With `hardReset` false,
      // a non-default mode is kept.
      if (cboWarpMode.Value != ProjectorParameters.Parameters[ProjectorCommand.ActiveWarp].Default & hardReset)
      {
        needsGeometryUpdate = true;
        cboWarpMode.Value = ProjectorParameters.Parameters[ProjectorCommand.ActiveWarp].Default;
        _projector.ActiveWarp = (WarpMode)ProjectorParameters.Parameters[ProjectorCommand.ActiveWarp].Default;
      }
      // The custom warp mode is reset whether or not `hardReset` is set.
      if (paramCustomWarp.Value != ProjectorParameters.Parameters[ProjectorCommand.WarpCustomMode].Default)
      {
        needsGeometryUpdate = true;
        paramCustomWarp.Value = ProjectorParameters.Parameters[ProjectorCommand.WarpCustomMode].Default;
        _projector.WarpCustomMode= (WarpCustomMode2)ProjectorParameters.Parameters[ProjectorCommand.WarpCustomMode].Default;
      }
      if (paramRotation.Value != paramRotation.ParameterInfo.Default)
      {
        needsGeometryUpdate = true;
        paramRotation.Value = paramRotation.ParameterInfo.Default;
        _projector.Rotation = paramRotation.ParameterInfo.Default;
      }
      // Horizontal and vertical pin/barrel are reset together when either one differs from its
      // default.
      if (paramHorzPinBarrel.Value != paramHorzPinBarrel.ParameterInfo.Default ||
        paramVertPinBarrel.Value != paramVertPinBarrel.ParameterInfo.Default)
      {
        needsGeometryUpdate = true;
        paramHorzPinBarrel.Value = paramHorzPinBarrel.ParameterInfo.Default;
        paramVertPinBarrel.Value = paramVertPinBarrel.ParameterInfo.Default;
        _projector.HorzPinBarrel = paramHorzPinBarrel.ParameterInfo.Default;
        _projector.VertPinBarrel = paramVertPinBarrel.ParameterInfo.Default;
      }
      if (paramHKeystone.Value != paramHKeystone.ParameterInfo.Default)
      {
        needsGeometryUpdate = true;
        paramHKeystone.Value = paramHKeystone.ParameterInfo.Default;
        _projector.HorzKeystone = paramHKeystone.ParameterInfo.Default;
      }
      if (paramVKeystone.Value != paramVKeystone.ParameterInfo.Default)
      {
        needsGeometryUpdate = true;
        paramVKeystone.Value = paramVKeystone.ParameterInfo.Default;
        _projector.VertKeystone = paramVKeystone.ParameterInfo.Default;
      }
      // Corner offsets are compared against 0, not a table default, one axis at a time. Each
      // assignment builds a `Point` from both controls after zeroing one axis. Example: UL at
      // (5,-3) first sends (0,-3), then the Y check sends (0,0).
      if (param4CornerULX.Value != 0)
      {
        needsGeometryUpdate = true;
        param4CornerULX.Value = 0;
        _projector.Corner4UL = new Point(param4CornerULX.Value,param4CornerULY.Value);
      }
      if (param4CornerULY.Value != 0)
      {
        needsGeometryUpdate = true;
        param4CornerULY.Value = 0;
        _projector.Corner4UL = new Point(param4CornerULX.Value, param4CornerULY.Value);
      }
      if (param4CornerURX.Value != 0)
      {
        needsGeometryUpdate = true;
        param4CornerURX.Value = 0;
        _projector.Corner4UR = new Point(param4CornerURX.Value, param4CornerURY.Value);
      }
      if (param4CornerURY.Value != 0)
      {
        needsGeometryUpdate = true;
        param4CornerURY.Value = 0;
        _projector.Corner4UR = new Point(param4CornerURX.Value, param4CornerURY.Value);
      }
      if (param4CornerLRX.Value != 0)
      {
        needsGeometryUpdate = true;
        param4CornerLRX.Value = 0;
        _projector.Corner4LR = new Point(param4CornerLRX.Value, param4CornerLRY.Value);
      }
      if (param4CornerLRY.Value != 0)
      {
        needsGeometryUpdate = true;
        param4CornerLRY.Value = 0;
        _projector.Corner4LR = new Point(param4CornerLRX.Value, param4CornerLRY.Value);
      }
      if (param4CornerLLX.Value != 0)
      {
        needsGeometryUpdate = true;
        param4CornerLLX.Value = 0;
        _projector.Corner4LL = new Point(param4CornerLLX.Value, param4CornerLLY.Value);
      }
      if (param4CornerLLY.Value != 0)
      {
        needsGeometryUpdate = true;
        param4CornerLLY.Value = 0;
        _projector.Corner4LL = new Point(param4CornerLLX.Value, param4CornerLLY.Value);
      }

      // The arc controls are zeroed, while `_projector` receives the default for that arc command
      // from the `ProjectorParameters` table.
      if (paramArcTop.Value != 0)
      {
        needsGeometryUpdate = true;
        paramArcTop.Value = 0;
        _projector.ArcTop = ProjectorParameters.Parameters[ProjectorCommand.ArcTop].Default;
      }
      if (paramArcBottom.Value != 0)
      {
        needsGeometryUpdate = true;
        paramArcBottom.Value = 0;
        _projector.ArcBottom = ProjectorParameters.Parameters[ProjectorCommand.ArcBottom].Default;
      }
      if (paramArcLeft.Value != 0)
      {
        needsGeometryUpdate = true;
        paramArcLeft.Value = 0;
        _projector.ArcLeft = ProjectorParameters.Parameters[ProjectorCommand.ArcLeft].Default;
      }
      if (paramArcRight.Value != 0)
      {
        needsGeometryUpdate = true;
        paramArcRight.Value = 0;
        _projector.ArcRight = ProjectorParameters.Parameters[ProjectorCommand.ArcRight].Default;
      }

      // The flag is cleared before the reset command is sent, so only the control writes above are
      // marked as changes made by code.
      _internalChanging = false;

      if (needsGeometryUpdate)
        ExecuteCommand(ProjectorCommand.WarpReset);
    }

    /// <summary>
    /// Writes every edge blend default to `_projector` first, then copies values into the controls,
    /// and then always sends `EdgeBlendReset`, whether or not anything changed.
    /// </summary>
    internal void ResetEdgeBlendSettings()
    {
      _projector.EdgeBlendStatus = System.Convert.ToBoolean(paramEBStatus.ParameterInfo.Default);
      _projector.EdgeBlendAlignPattern = System.Convert.ToBoolean(paramEBAlignPattern.ParameterInfo.Default);
      _projector.EdgeBlendTop = paramEBWidthT.ParameterInfo.Default;
      _projector.EdgeBlendBottom = paramEBWidthB.ParameterInfo.Default;
      _projector.EdgeBlendLeft = paramEBWidthL.ParameterInfo.Default;
      _projector.EdgeBlendRight = paramEBWidthR.ParameterInfo.Default;
      _projector.EdgeBlendBluTop = paramEBBLUT.ParameterInfo.Default;
      _projector.EdgeBlendBluBottom = paramEBBLUB.ParameterInfo.Default;
      _projector.EdgeBlendBluLeft = paramEBBLUL.ParameterInfo.Default;
      _projector.EdgeBlendBluRight = paramEBBLUR.ParameterInfo.Default;
      _projector.EdgeBlendBluRed = paramEBBLURed.ParameterInfo.Default;
      _projector.EdgeBlendBluGreen = paramEBBLUGreen.ParameterInfo.Default;
      _projector.EdgeBlendBluBlue = paramEBBLUBlue.ParameterInfo.Default;
      _projector.EdgeBlendBluAll = paramEBBLUAll.ParameterInfo.Default;
      _projector.EdgeBlendLeftStart = paramEBStartL.ParameterInfo.Default;
      _projector.EdgeBlendRightStart = paramEBStartR.ParameterInfo.Default;
      _projector.EdgeBlendTopStart = paramEBStartT.ParameterInfo.Default;
      _projector.EdgeBlendBottomStart = paramEBStartB.ParameterInfo.Default;

      // A projector width of 0 is shown as the `EB_WIDTH_OFF` sentinel, and any other width is
      // copied as is. Example: Top 0 shows as Off, Top 50 shows 50.
      paramEBWidthT.Value = _projector.EdgeBlendTop == 0 ? EB_WIDTH_OFF : _projector.EdgeBlendTop;
      paramEBWidthB.Value = _projector.EdgeBlendBottom == 0 ? EB_WIDTH_OFF : _projector.EdgeBlendBottom;
      paramEBWidthL.Value = _projector.EdgeBlendLeft == 0 ? EB_WIDTH_OFF : _projector.EdgeBlendLeft;
      paramEBWidthR.Value = _projector.EdgeBlendRight == 0 ? EB_WIDTH_OFF : _projector.EdgeBlendRight;
      paramEBBLUT.Value = paramEBBLUT.ParameterInfo.Default;
      paramEBBLUB.Value = paramEBBLUB.ParameterInfo.Default;
      paramEBBLUL.Value = paramEBBLUL.ParameterInfo.Default;
      paramEBBLUR.Value = paramEBBLUR.ParameterInfo.Default;
      paramEBBLURed.Value = paramEBBLURed.ParameterInfo.Default;
      paramEBBLUGreen.Value = paramEBBLUGreen.ParameterInfo.Default;
      paramEBBLUBlue.Value = paramEBBLUBlue.ParameterInfo.Default;      
      // Status and align pattern are read back from `_projector`, so the controls show the boolean
      // values converted above.
      paramEBStatus.Value = _projector.EdgeBlendStatus;
      paramEBAlignPattern.Value = _projector.EdgeBlendAlignPattern;
      ExecuteCommand(ProjectorCommand.EdgeBlendReset);
    }

    /// <summary>
    /// Sets the projector values, then the controls, and always ends with a `BlankingReset`
    /// command.
    /// </summary>
    internal void ResetBlankingSettings()
    {
      _projector.BlankingTop = paramBlankingT.ParameterInfo.Default;
      _projector.BlankingBottom = paramBlankingB.ParameterInfo.Default;
      _projector.BlankingLeft = paramBlankingL.ParameterInfo.Default;
      _projector.BlankingRight = paramBlankingR.ParameterInfo.Default;      
      paramBlankingT.Value = paramBlankingT.ParameterInfo.Default;
      paramBlankingB.Value = paramBlankingB.ParameterInfo.Default;
      paramBlankingL.Value = paramBlankingL.ParameterInfo.Default;
      paramBlankingR.Value = paramBlankingR.ParameterInfo.Default;      
      ExecuteCommand(ProjectorCommand.BlankingReset);
    }

    /// <summary>
    /// Does nothing without a projector. Otherwise it starts a batch read of category Unknown,
    /// whose completion goes to `Projector_ReadCategoryAsyncCallback` with no task pane in its
    /// state.
    /// </summary>
    internal void ReadProjectorConfiguration()
    {
      if (_projector == null) return;

      // Setup a handler for when all of the batched commands have completed
      AsyncStateData asyncStateData = new AsyncStateData(CommandCategory.Unknown, _selectedView, null); 
      // Display and UI update run right after the read starts, and only when
      // `BeginReadCategorySettings` reports true.
      if (_projector.BeginReadCategorySettings(CommandCategory.Unknown, new AsyncCallback(Projector_ReadCategoryAsyncCallback), asyncStateData))
      {
        DisplayTaskPaneParameters(CommandCategory.Unknown);
        UpdateTaskPaneUI(CommandCategory.Unknown);
      }
     
    }

    /// <summary>
    /// Enabling only sets Enabled and does not expand the containers. Disabling collapses both
    /// containers before greying them out.
    /// </summary>
    protected void EnableEdgeBlendBLUMode(Boolean enabled)
    {
        if (enabled)
        {
            expandableContainerEBBLU.Enabled = true;
            expandableContainerEBBLURGB.Enabled = true;
        }
        else
        {
            expandableContainerEBBLU.IsExpanded = false;
            expandableContainerEBBLURGB.IsExpanded = false;
            expandableContainerEBBLU.Enabled = false;
            expandableContainerEBBLURGB.Enabled = false;
        }    
    }

    /// <summary>
    /// Classifies the four side widths. All off gives Off, and all on gives FourSide. Exactly one
    /// side, or only Top+Bottom, or only Left+Right gives BlackLevel. Every other mix gives
    /// TwoSide. Example: Top+Left gives TwoSide, and Top+Bottom+Left also gives TwoSide.
    /// </summary>
    public EdgeBlendMode GetEdgeBlendMode()
    {
      if (paramEBWidthT.Value == EB_WIDTH_OFF &&
        paramEBWidthB.Value == EB_WIDTH_OFF &&
        paramEBWidthL.Value == EB_WIDTH_OFF &&
        paramEBWidthR.Value == EB_WIDTH_OFF)
        return EdgeBlendMode.Off;
      // ALL
      else if (paramEBWidthT.Value != EB_WIDTH_OFF &&
        paramEBWidthB.Value != EB_WIDTH_OFF &&
        paramEBWidthL.Value != EB_WIDTH_OFF &&
        paramEBWidthR.Value != EB_WIDTH_OFF)
        return EdgeBlendMode.FourSide;
      // BLU
      else if (paramEBWidthT.Value != EB_WIDTH_OFF &&
        paramEBWidthB.Value == EB_WIDTH_OFF &&
        paramEBWidthL.Value == EB_WIDTH_OFF &&
        paramEBWidthR.Value == EB_WIDTH_OFF)
        return EdgeBlendMode.BlackLevel;
      else if (paramEBWidthT.Value == EB_WIDTH_OFF &&
        paramEBWidthB.Value != EB_WIDTH_OFF &&
        paramEBWidthL.Value == EB_WIDTH_OFF &&
        paramEBWidthR.Value == EB_WIDTH_OFF)
        return EdgeBlendMode.BlackLevel;
      else if (paramEBWidthT.Value == EB_WIDTH_OFF &&
        paramEBWidthB.Value == EB_WIDTH_OFF &&
        paramEBWidthL.Value != EB_WIDTH_OFF &&
        paramEBWidthR.Value == EB_WIDTH_OFF)
        return EdgeBlendMode.BlackLevel;
      else if (paramEBWidthT.Value == EB_WIDTH_OFF &&
        paramEBWidthB.Value == EB_WIDTH_OFF &&
        paramEBWidthL.Value == EB_WIDTH_OFF &&
        paramEBWidthR.Value != EB_WIDTH_OFF)
        return EdgeBlendMode.BlackLevel;
      else if (paramEBWidthT.Value != EB_WIDTH_OFF &&
        paramEBWidthB.Value != EB_WIDTH_OFF &&
        paramEBWidthL.Value == EB_WIDTH_OFF &&
        paramEBWidthR.Value == EB_WIDTH_OFF)
        return EdgeBlendMode.BlackLevel;
      else if (paramEBWidthT.Value == EB_WIDTH_OFF &&
        paramEBWidthB.Value == EB_WIDTH_OFF &&
        paramEBWidthL.Value != EB_WIDTH_OFF &&
        paramEBWidthR.Value != EB_WIDTH_OFF)
        return EdgeBlendMode.BlackLevel;
      else
        return EdgeBlendMode.TwoSide;
    }

    /// <summary>
    /// Any exception from starting the send is shown to the user, and the wait cursor is always
    /// restored, even on failure.
    /// </summary>
    internal void ExecuteCommand(ProjectorCommand command)
    {
      try
      {
        Cursor.Current = Cursors.WaitCursor;
        // Only the start of the send happens inside this try, so the wait cursor covers just that
        // call.
        _projector.BeginSendCommand(command);
      }
      catch (Exception ex)
      {
        MessageBox.Show(this, ex.Message);
      }
      finally
      {
        Cursor.Current = Cursors.Default;
      }
    }

    /// <summary>
    /// Blocks for up to timeOut while the command is sent; failures are shown to the user and the
    /// cursor is restored in any case.
    /// </summary>
    internal void ExecuteCommand(ProjectorCommand command, int timeOut)
    {
      try
      {
        Cursor.Current = Cursors.WaitCursor;
        // `timeOut` is passed through unchanged to `SendCommandTimeOut`.
        _projector.SendCommandTimeOut(command, timeOut);
      }
      catch (Exception ex)
      {
        MessageBox.Show(this, ex.Message);
      }
      finally
      {
        Cursor.Current = Cursors.Default;
      }
    }

    /// <summary>
    /// Repeats a command for as long as the left mouse button is held. If the button is already up
    /// on entry, nothing is sent. Each pass sends once, pumps messages and sleeps 100 ms, so a
    /// 1-second hold sends about ten commands plus send time.
    /// </summary>
    internal void ExecuteMouseCommand(ProjectorCommand command)
    {
      // Capturing the mouse keeps button events on this control even when the pointer leaves it.
      // `finally` releases the capture even if `SendCommand` throws.
      Capture = true;

      try
      {
        while ((Control.MouseButtons & MouseButtons.Left) != 0)
        {
          _projector.SendCommand(command);
          // `DoEvents` keeps the UI responsive during the loop, and it lets other handlers run in
          // the middle of it.
          Application.DoEvents();
          System.Threading.Thread.Sleep(100);
        }
      }
      finally
      {
        Capture = false;
      }
    }

    /// <summary>
    /// Runs the delegate synchronously on the UI thread through `Invoke`, blocking the caller until
    /// it finishes. When the handle is not created, or the control is disposed or disposing, the
    /// call is dropped silently.
    /// </summary>
    internal void ThreadSafeCallback(System.Delegate callBack, object[] args)
    {
      if (this.IsHandleCreated && !this.IsDisposed && !this.Disposing)
                this.Invoke(callBack, args );
    }
  }
}
