/*
 * Keeps the projector task panes in step with the selected projector and with the values in their
 * parameter controls, and resets warp, edge-blend and blanking settings to their defaults. The
 * Update methods mostly enable, disable, expand or caption controls from current control values or
 * projector properties; the error-information one instead starts a read of the error code. Each
 * Reset method writes defaults both to the projector object and to the controls, and most then
 * issue a single command through ExecuteCommand. The warp methods wrap their control writes in the
 * shared _internalChanging flag. ExecuteCommand, ExecuteMouseCommand and ThreadSafeCallback wrap
 * sends and cross-thread calls with wait-cursor, mouse-capture and handle checks.
 */
using DRATEREX.Controls;
using DRATEREX.Tools;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Linq;
using System.Windows.Forms;

namespace DRATEREX.Projector.Model.EVisionLaser10K
{
  public partial class TasksControl : System.Windows.Forms.UserControl, ITasksControl
  {
    #region Private methods

    // Update the 3D settings task pane ui.
    internal void UpdateSettings3DTaskPaneUI()
    {
      //<Summary>
      //  Update the 3D settings task pane ui.
      //</Summary>
      Format3D format = (Format3D)param3DFormat.Value;

      // The choice rests on the 3D format control's value, not on the projector's stored format.
      // Off disables all five 3D controls, and any other format enables all five, so no 3D setting
      // can be edited while the format is Off.
      if (format == Format3D.Off)
      {
        param3DDarktime.Enabled = false;
        param3DEyeSwap.Enabled = false;
        param3DSyncDelay.Enabled = false;
        param3DEmitterOutControl.Enabled = false;        
        param3DDLPLink.Enabled = false; 
      }
      else
      {
        param3DDarktime.Enabled = true;
        param3DEyeSwap.Enabled = true;
        param3DSyncDelay.Enabled = true;
        param3DEmitterOutControl.Enabled = true;
        param3DDLPLink.Enabled = true;
      }
    }

    // Update the blanking task pane ui.
    internal void UpdateBlankingTaskPaneUI()
    {
      //<Summary>
      //  Update the blanking task pane ui.
      //</Summary>
      this.paramBlankingT.Enabled = true;
      this.paramBlankingB.Enabled = true;
      this.paramBlankingL.Enabled = true;
      this.paramBlankingR.Enabled = true;
    }

    // Update the warp task pane ui.
    internal void UpdateWarpTaskPaneUI()
    {
      //<Summary>
      //  Update the warp task pane ui.
      //</Summary>

      WarpMode1 warpMode = _selectedProjector.ActiveWarp;

      // Update UI
      _internalChanging = true;

      // The mode is taken from the projector object and copied into the combo box by casting it to
      // an index. This only works while WarpMode1's integer values match the combo's item order.
      cboWarpMode.Enabled = true;
      cboWarpMode.SelectedIndex = (Int32)warpMode;
      // _selectedWarp keeps a record of the mode that was last applied to the pane here.
      _selectedWarp = warpMode;

      // Each case first calls EnableWarpSettings with forceClose true, which disables and
      // collapses all five containers. Later calls pass false, false, so they enable a container
      // without collapsing the others or expanding their own. For example, Pincushion leaves the
      // pincushion container enabled and expanded, and keystone and rotation enabled but
      // collapsed. Off leaves keystone expanded and rotation enabled but collapsed.
      switch (warpMode)
      {
        case WarpMode1.Off:
          EnableWarpSettings(expandableContainerKeystone, true, true);
          EnableWarpSettings(expandableContainerRotation, false, false);
          break;

        case WarpMode1.Rotation:
          EnableWarpSettings(expandableContainerRotation, true, true);
          break;

        case WarpMode1.Cornerstone:
          EnableWarpSettings(expandableContainerCornerstone, true, true);
          break;
        case WarpMode1.Pincushion:
          EnableWarpSettings(expandableContainerPincushion, true, true);
          EnableWarpSettings(expandableContainerKeystone, false, false);
          EnableWarpSettings(expandableContainerRotation, false, false);
          break;

        case WarpMode1.Arc:
          EnableWarpSettings(expandableContainerArc, true, true);
          break;

        default:
          // Any other mode passes a null container. Every container is closed and none is
          // re-enabled. When custom warp is Off, the combo box keeps the enabled state set above;
          // otherwise EnableWarpSettings disables it.
          EnableWarpSettings(null, true, true);
          break;
      }

      // The flag is cleared only after the combo index and all container states have been set.
      _internalChanging = false;
    }

    // Update the edge-blend task pane ui.
    internal void UpdateEdgeBlendTaskPaneUI()
    {
      //<Summary>
      //  Update the edge-blend task pane ui.
      //</Summary>

      Boolean status = paramEBStatus.Value;

      // Edge-blending basic, user configurable items are always visible
      paramEBAlignPattern.Enabled = status;

      // When blending is off, the three containers are collapsed before they are disabled, so none
      // is left open while it cannot be used.
      if (!status)
      {
        expandableContainerEBWidth.IsExpanded = false;
        expandableContainerEBBLU.IsExpanded = false;
        expandableContainerEBBLURGB.IsExpanded = false;
      }

      expandableContainerEBWidth.Enabled = status;
      expandableContainerEBBLU.Enabled = status;
      expandableContainerEBBLURGB.Enabled = status;

      // A side counts as off only when its width control holds the EB_WIDTH_OFF sentinel value.
      // These four flags drive both the BLU enabling below and the captions at the end.
      Boolean offT = (paramEBWidthT.Value == EB_WIDTH_OFF);
      Boolean offB = (paramEBWidthB.Value == EB_WIDTH_OFF);
      Boolean offL = (paramEBWidthL.Value == EB_WIDTH_OFF);
      Boolean offR = (paramEBWidthR.Value == EB_WIDTH_OFF);

      // The BLU controls are only touched while blending is on. When it is off, the per-side BLU
      // controls keep their enabled state, but their containers were disabled above.
      if (status)
      {
        // GetEdgeBlendMode returns Off when all four widths are off and FourSide when none are. It
        // returns BlackLevel for exactly one side, or for the top/bottom pair or the left/right
        // pair. Any other mix, such as top and left, gives TwoSide.
        EdgeBlendMode ebMode = GetEdgeBlendMode();

        if (ebMode == EdgeBlendMode.BlackLevel)
        {
          // In BlackLevel mode only the BLU control of each active side is enabled. For example,
          // with only the top width set, paramEBBLUT is enabled and the bottom, left and right BLU
          // controls are disabled.
          EnableEdgeBlendBLUMode(true);
          paramEBBLUT.Enabled = !offT;
          paramEBBLUB.Enabled = !offB;
          paramEBBLUL.Enabled = !offL;
          paramEBBLUR.Enabled = !offR;
        }
        else
        {
          // Every mode except BlackLevel collapses and disables both BLU containers.
          EnableEdgeBlendBLUMode(false);
        }
      }

      // Captions are updated whatever the blend status is, so a side at the sentinel shows "(Off)"
      // even while blending is disabled.
      if (offT) paramEBWidthT.Caption = "Top blend (Off)";
      else { paramEBWidthT.Caption = "Top blend"; }
      if (offB) paramEBWidthB.Caption = "Bottom blend (Off)";
      else { paramEBWidthB.Caption = "Bottom blend"; }
      if (offL) paramEBWidthL.Caption = "Left blend (Off)";
      else paramEBWidthL.Caption = "Left blend";
      if (offR) paramEBWidthR.Caption = "Right blend (Off)";
      else paramEBWidthR.Caption = "Right blend";
    }

    // Update the system config task pane ui.
    internal void UpdateSystemConfigTaskPaneUI()
    {
      //<Summary>
      //  Update the system config task pane ui.
      //</Summary>

      // VGA Setup button
      if (paramInput.Value == (Int32)InputEV.VGA)
      {
        // All five VGA setup entries share one state: they are enabled only when the selected
        // input is VGA, and disabled for any other input.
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

    // Update the error information task pane ui.
    internal void UpdateErrorInformationTaskPaneUI()
    {
      //<Summary>
      //  Update the error information task pane ui.
      //</Summary>

      if (_selectedProjector.ErrorStatus == ErrorStatus.Error)
      {
        // The error code is read only while the projector reports an error; in any other state
        // this method leaves the pane unchanged. The state object carries the category, the
        // current view and the error pane to Projector_ReadParameterAsyncCallback, which receives
        // the result.
        AsyncStateData returnData = new AsyncStateData(CommandCategory.ErrorStatus, _selectedView, taskPaneErrorInformation);
        _selectedProjector.BeginReadParameter(ProjectorCommand.ErrorCode, new AsyncCallback(Projector_ReadParameterAsyncCallback), returnData);
      }
    }

    // Update the PIP task pane ui.
    internal void UpdatePIPTaskPaneUI()
    {
      //<Summary>
      //  Update the PIP task pane ui.
      //</Summary>

      if ((_selectedProjector.Format3D != Format3D.Off) || _selectedProjector.EdgeBlendStatus)
      {
        // PIP mode cannot be changed while 3D is active or edge blending is on. Both conditions
        // are read from the projector object rather than from the controls.
        paramPIPMode.Enabled = false;
      }
      else
      {
        paramPIPMode.Enabled = true;
      }

      // The PIP sub-controls and the swap button follow the PIP mode's value, not its enabled
      // state. So if PIP was already on when 3D was turned on, they stay enabled even though the
      // mode control itself is disabled.
      paramPIPInput.Enabled = paramPIPMode.Value;
      paramPIPPosition.Enabled = paramPIPMode.Value;

      buttonPIPSwap.Enabled = paramPIPMode.Value;      

    }

    // Update the network panel ui.
    internal void UpdateNetworkPanelUI()
    {
      //<Summary>
      //  Update the network panel ui.
      //</Summary>

      paramLanMac.ReadOnly = true;
    }


    // Enable or Disable warp mode user controls
    internal void EnableWarpSettings(ExpandableContainer container, bool forceExpand = true, bool forceClose = true)
    {
      //<Summary>
      //  Enable warp mode user controls and expand the requested controls.
      //</Summary>
      //<param name="container">The container to operate on.</param>     
      //<param name="forceExpand">Force to set the selected container to expanded.</param>     
      //<param name="forceClose">Force all containers to be disabled and collapsed first.</param>     

      if (forceClose == true)
      {
        // With forceClose set, all five warp containers are disabled and collapsed. After this, at
        // most the container passed in is re-enabled below.
        expandableContainerKeystone.Enabled = false;
        expandableContainerCornerstone.Enabled = false;
        expandableContainerRotation.Enabled = false;
        expandableContainerPincushion.Enabled = false;
        expandableContainerArc.Enabled = false;

        expandableContainerKeystone.IsExpanded = false;
        expandableContainerCornerstone.IsExpanded = false;
        expandableContainerRotation.IsExpanded = false;
        expandableContainerPincushion.IsExpanded = false;
        expandableContainerArc.IsExpanded = false;
      }

      // Any custom warp mode other than Off locks the warp combo box. It also skips enabling the
      // requested container, so after a force close no container is left usable.
      if (paramCustomWarp.Value != (Int32)WarpCustomMode2.Off)
      {      
        cboWarpMode.Enabled = false;
      }
      else if (container != null )
      {       
        // The combo box is enabled again only when a container is given and custom warp is Off. A
        // null container with custom warp Off changes nothing beyond the close step.
        cboWarpMode.Enabled = true;
        container.Enabled = true;

        if (forceExpand == true)
        {
          container.IsExpanded = true;
        }
      }
    }

    // Reset the warp settings back to their default values
    internal void ResetWarpSettings(Boolean hardReset = false)
    {
      // The changed flag records whether any setting differed from its default. Only then is a
      // single ActiveWarp command sent at the end, so a reset that finds everything at defaults
      // sends nothing.
      bool changed = false;
      _internalChanging = true;
      // The active warp mode is reset only on a hard reset, and only when the combo index differs
      // from the ActiveWarp default. It is then set to WarpMode1.Off in both the combo box and the
      // projector object.
      if(cboWarpMode.SelectedIndex != ProjectorParameters.Parameters[ProjectorCommand.ActiveWarp].Default && hardReset)
      {
        changed = true;
        cboWarpMode.SelectedIndex = (Int32)WarpMode1.Off;
        _selectedProjector.ActiveWarp = WarpMode1.Off;
      }

      // The custom warp mode always returns to its table default when it differs. The same default
      // value is cast to the control's Int32 and to the projector's WarpCustomMode2.
      if (paramCustomWarp.Value != (Int32)ProjectorParameters.Parameters[ProjectorCommand.WarpCustomMode].Default)
      {
        changed = true;
        paramCustomWarp.Value = (Int32)ProjectorParameters.Parameters[ProjectorCommand.WarpCustomMode].Default;
        _selectedProjector.WarpCustomMode = (WarpCustomMode2)ProjectorParameters.Parameters[ProjectorCommand.WarpCustomMode].Default;
      }

      if (paramRotation.Value != (Int32)paramRotation.ParameterInfo.Default)
      {
        changed = true;
        paramRotation.Value = (Int32)paramRotation.ParameterInfo.Default;
        _selectedProjector.Rotation = (Int32)paramRotation.ParameterInfo.Default;
      }

      // The horizontal and vertical pin/barrel values are reset as a pair when either one differs
      // from its default, so both are always written together.
      if (paramHorzPinBarrel.Value != (Int32)paramHorzPinBarrel.ParameterInfo.Default || (paramVertPinBarrel.Value != (Int32)paramVertPinBarrel.ParameterInfo.Default))
      {
        changed = true;
        paramHorzPinBarrel.Value = (Int32)paramHorzPinBarrel.ParameterInfo.Default;
        paramVertPinBarrel.Value = (Int32)paramVertPinBarrel.ParameterInfo.Default;

        _selectedProjector.HorzPinBarrel = (Int32)paramHorzPinBarrel.ParameterInfo.Default;
        _selectedProjector.VertPinBarrel = (Int32)paramVertPinBarrel.ParameterInfo.Default;      
      }
      
      if (paramHKeystone.Value != (Int32)paramHKeystone.ParameterInfo.Default)
      {
        changed = true;
        paramHKeystone.Value = (Int32)paramHKeystone.ParameterInfo.Default;
        _selectedProjector.HorzKeystone = (Int32)paramHKeystone.ParameterInfo.Default;        
      }

      if (paramVKeystone.Value != (Int32)paramVKeystone.ParameterInfo.Default)
      {
        changed = true;
        paramVKeystone.Value = (Int32)paramVKeystone.ParameterInfo.Default;
        _selectedProjector.VertKeystone = (Int32)paramVKeystone.ParameterInfo.Default;
      }
            
      // Each corner axis is compared with 0 and zeroed on its own. The projector point is rebuilt
      // from both axis controls every time. For example, with upper-left at (5,3), the X step
      // writes (0,3) and the Y step then writes (0,0).
      if (param4CornerULX.Value != 0)
      {
        changed = true;
        param4CornerULX.Value = 0;
        _selectedProjector.Corner4UL = new System.Drawing.Point(param4CornerULX.Value, param4CornerULY.Value);       
      }

      if (param4CornerULY.Value != 0)
      {
        changed = true;
        param4CornerULY.Value = 0;
        _selectedProjector.Corner4UL = new System.Drawing.Point(param4CornerULX.Value, param4CornerULY.Value);        
      }

      if (param4CornerURX.Value != 0)
      {
        changed = true;
        param4CornerURX.Value = 0;
        _selectedProjector.Corner4UR = new System.Drawing.Point(param4CornerURX.Value, param4CornerURY.Value);        
      }

      if (param4CornerURY.Value != 0)
      {
        changed = true;
        param4CornerURY.Value = 0;
        _selectedProjector.Corner4UR = new System.Drawing.Point(param4CornerURX.Value, param4CornerURY.Value);        
      }

      if (param4CornerLRX.Value != 0)
      {
        changed = true;
        param4CornerLRX.Value = 0;
        _selectedProjector.Corner4LR = new System.Drawing.Point(param4CornerLRX.Value, param4CornerLRY.Value);        
      }

      if (param4CornerLRY.Value != 0)
      {
        changed = true;
        param4CornerLRY.Value = 0;
        _selectedProjector.Corner4LR = new System.Drawing.Point(param4CornerLRX.Value, param4CornerLRY.Value);        
      }

      if (param4CornerLLX.Value != 0)
      {
        changed = true;
        param4CornerLLX.Value = 0;
        _selectedProjector.Corner4LL = new System.Drawing.Point(param4CornerLLX.Value, param4CornerLLY.Value);        
      }

      if (param4CornerLLY.Value != 0)
      {
        changed = true;
        param4CornerLLY.Value = 0;
        _selectedProjector.Corner4LL = new System.Drawing.Point(param4CornerLLX.Value, param4CornerLLY.Value);        
      }

      // The arc controls are compared with and set to 0, while the projector object receives the
      // parameter table default for each side.
      if (paramArcTop.Value != 0)
      {
        changed = true;
        paramArcTop.Value = 0;
        _selectedProjector.ArcTop = ProjectorParameters.Parameters[ProjectorCommand.ArcTop].Default;        
      }

      if (paramArcBottom.Value != 0)
      {
        changed = true;
        paramArcBottom.Value = 0;
        _selectedProjector.ArcBottom = ProjectorParameters.Parameters[ProjectorCommand.ArcBottom].Default;        
      }

      if (paramArcLeft.Value != 0)
      {
        changed = true;
        paramArcLeft.Value = 0;
        _selectedProjector.ArcLeft = ProjectorParameters.Parameters[ProjectorCommand.ArcLeft].Default;        
      }

      if (paramArcRight.Value != 0)
      {
        changed = true;
        paramArcRight.Value = 0;
        _selectedProjector.ArcRight = ProjectorParameters.Parameters[ProjectorCommand.ArcRight].Default;        
      }

      // The flag is cleared before the command is sent, so only the control writes above fall
      // inside it.
      _internalChanging = false;

      // One ActiveWarp command is sent through the non-waiting ExecuteCommand, whatever number of
      // settings changed.
      if (changed) ExecuteCommand(ProjectorCommand.ActiveWarp);
    }

    //Obsolete
    internal void ResetWarpSettingsOld()
    {
      //<Summary>
      //  Reset the warp settings back to their default values
      //</Summary>

      // Update controls
      _internalChanging = true;

      // Unlike ResetWarpSettings, each changed value is written to the projector right away with
      // its own BeginWriteParameter call. Corners are written one axis at a time, the pin/barrel
      // pair in one call, and no ActiveWarp command or custom mode reset follows.
      if (paramRotation.Value != (Int32)paramRotation.ParameterInfo.Default)
      {
        paramRotation.Value = (Int32)paramRotation.ParameterInfo.Default;
        _selectedProjector.Rotation = (Int32)paramRotation.ParameterInfo.Default;
        _selectedProjector.BeginWriteParameter(ProjectorCommand.Rotation);
      }

      if (paramHorzPinBarrel.Value != (Int32)paramHorzPinBarrel.ParameterInfo.Default || (paramVertPinBarrel.Value != (Int32)paramVertPinBarrel.ParameterInfo.Default))
      {
        paramHorzPinBarrel.Value = (Int32)paramHorzPinBarrel.ParameterInfo.Default;
        paramVertPinBarrel.Value = (Int32)paramVertPinBarrel.ParameterInfo.Default;

        _selectedProjector.HorzPinBarrel = (Int32)paramHorzPinBarrel.ParameterInfo.Default;
        _selectedProjector.VertPinBarrel = (Int32)paramVertPinBarrel.ParameterInfo.Default;
        // Both pin/barrel commands go in one BeginWriteParameter call, matching the paired control
        // update above.
        _selectedProjector.BeginWriteParameter(ProjectorCommand.HorzPinBarrel, ProjectorCommand.VertPinBarrel);
      }
      
      if (paramHKeystone.Value != (Int32)paramHKeystone.ParameterInfo.Default)
      {
        paramHKeystone.Value = (Int32)paramHKeystone.ParameterInfo.Default;
        _selectedProjector.HorzKeystone = (Int32)paramHKeystone.ParameterInfo.Default;
        _selectedProjector.BeginWriteParameter(ProjectorCommand.HorzKeystone);
      }

      if (paramVKeystone.Value != (Int32)paramVKeystone.ParameterInfo.Default)
      {
        paramVKeystone.Value = (Int32)paramVKeystone.ParameterInfo.Default;
        _selectedProjector.VertKeystone = (Int32)paramVKeystone.ParameterInfo.Default;
        _selectedProjector.BeginWriteParameter(ProjectorCommand.VertKeystone);
      }
            
      if (param4CornerULX.Value != 0)
      {
        param4CornerULX.Value = 0;
        _selectedProjector.Corner4UL = new System.Drawing.Point(param4CornerULX.Value, param4CornerULY.Value);
        // Only the axis command that changed is written, although the projector's whole corner
        // point was just rebuilt from both controls.
        _selectedProjector.BeginWriteParameter(ProjectorCommand.Corner4ULX);
      }

      if (param4CornerULY.Value != 0)
      {
        param4CornerULY.Value = 0;
        _selectedProjector.Corner4UL = new System.Drawing.Point(param4CornerULX.Value, param4CornerULY.Value);
        _selectedProjector.BeginWriteParameter(ProjectorCommand.Corner4ULY);
      }

      if (param4CornerURX.Value != 0)
      {
        param4CornerURX.Value = 0;
        _selectedProjector.Corner4UR = new System.Drawing.Point(param4CornerURX.Value, param4CornerURY.Value);
        _selectedProjector.BeginWriteParameter(ProjectorCommand.Corner4URX);
      }

      if (param4CornerURY.Value != 0)
      {
        param4CornerURY.Value = 0;
        _selectedProjector.Corner4UR = new System.Drawing.Point(param4CornerURX.Value, param4CornerURY.Value);
        _selectedProjector.BeginWriteParameter(ProjectorCommand.Corner4URY);
      }

      if (param4CornerLRX.Value != 0)
      {
        param4CornerLRX.Value = 0;
        _selectedProjector.Corner4LR = new System.Drawing.Point(param4CornerLRX.Value, param4CornerLRY.Value);
        _selectedProjector.BeginWriteParameter(ProjectorCommand.Corner4LRX);
      }

      if (param4CornerLRY.Value != 0)
      {
        param4CornerLRY.Value = 0;
        _selectedProjector.Corner4LR = new System.Drawing.Point(param4CornerLRX.Value, param4CornerLRY.Value);
        _selectedProjector.BeginWriteParameter(ProjectorCommand.Corner4LRY);
      }

      if (param4CornerLLX.Value != 0)
      {
        param4CornerLLX.Value = 0;
        _selectedProjector.Corner4LL = new System.Drawing.Point(param4CornerLLX.Value, param4CornerLLY.Value);
        _selectedProjector.BeginWriteParameter(ProjectorCommand.Corner4LLX);
      }

      if (param4CornerLLY.Value != 0)
      {
        param4CornerLLY.Value = 0;
        _selectedProjector.Corner4LL = new System.Drawing.Point(param4CornerLLX.Value, param4CornerLLY.Value);
        _selectedProjector.BeginWriteParameter(ProjectorCommand.Corner4LLY);
      }

      if (paramArcTop.Value != 0)
      {
        paramArcTop.Value = 0;
        _selectedProjector.ArcTop = ProjectorParameters.Parameters[ProjectorCommand.ArcTop].Default;
        _selectedProjector.BeginWriteParameter(ProjectorCommand.ArcTop);
      }

      if (paramArcBottom.Value != 0)
      {
        paramArcBottom.Value = 0;
        _selectedProjector.ArcBottom = ProjectorParameters.Parameters[ProjectorCommand.ArcBottom].Default;     
        _selectedProjector.BeginWriteParameter(ProjectorCommand.ArcBottom);
      }

      if (paramArcLeft.Value != 0)
      {
        paramArcLeft.Value = 0;
        _selectedProjector.ArcLeft = ProjectorParameters.Parameters[ProjectorCommand.ArcLeft].Default;      
        _selectedProjector.BeginWriteParameter(ProjectorCommand.ArcLeft);
      }

      if (paramArcRight.Value != 0)
      {
        paramArcRight.Value = 0;
        _selectedProjector.ArcRight = ProjectorParameters.Parameters[ProjectorCommand.ArcRight].Default;      
        _selectedProjector.BeginWriteParameter(ProjectorCommand.ArcRight);
      }

      _internalChanging = false;
    }

    // Don't get required updates from projector
    internal void ResetWarpSettingsDirect()
    {
      //<Summary>
      //  Reset the warp settings back to their default values
      //</Summary>

      //send current defaults
      _selectedProjector.HorzKeystone = (Int32)paramHKeystone.ParameterInfo.Default;
      // Defaults go to the projector object without any comparison first, and all four corners are
      // set to Point.Empty, which is (0,0). Arc values are not written here, so the arc controls
      // below get whatever the projector object already holds.
      _selectedProjector.VertKeystone = (Int32)paramVKeystone.ParameterInfo.Default;
      _selectedProjector.Rotation = (Int32)paramRotation.ParameterInfo.Default;
      _selectedProjector.HorzPinBarrel = (Int32)paramHorzPinBarrel.ParameterInfo.Default;
      _selectedProjector.VertPinBarrel = (Int32)paramVertPinBarrel.ParameterInfo.Default;
      _selectedProjector.Corner4UL = System.Drawing.Point.Empty;
      _selectedProjector.Corner4UR = System.Drawing.Point.Empty;
      _selectedProjector.Corner4LL = System.Drawing.Point.Empty;
      _selectedProjector.Corner4LR = System.Drawing.Point.Empty;

      // Update controls
      _internalChanging = true;

      // The controls are loaded back from the projector object, so they show the defaults that
      // were just set instead of reading from the parameter info again.
      paramHKeystone.Value = (Int32)_selectedProjector.HorzKeystone;
      paramVKeystone.Value = (Int32)_selectedProjector.VertKeystone;
      paramRotation.Value = (Int32)_selectedProjector.Rotation;
      paramHorzPinBarrel.Value = (Int32)_selectedProjector.HorzPinBarrel;
      paramVertPinBarrel.Value = (Int32)_selectedProjector.VertPinBarrel;
      param4CornerULX.Value = (Int32)_selectedProjector.Corner4UL.X;
      param4CornerULY.Value = (Int32)_selectedProjector.Corner4UL.Y;
      param4CornerURX.Value = (Int32)_selectedProjector.Corner4UR.X;
      param4CornerURY.Value = (Int32)_selectedProjector.Corner4UR.Y;
      param4CornerLLX.Value = (Int32)_selectedProjector.Corner4LL.X;
      param4CornerLLY.Value = (Int32)_selectedProjector.Corner4LL.Y;
      param4CornerLRX.Value = (Int32)_selectedProjector.Corner4LR.X;
      param4CornerLRY.Value = (Int32)_selectedProjector.Corner4LR.Y;

      paramArcTop.Value = (Int32)_selectedProjector.ArcTop;
      paramArcBottom.Value = (Int32)_selectedProjector.ArcBottom;
      paramArcLeft.Value = (Int32)_selectedProjector.ArcLeft;
      paramArcRight.Value = (Int32)_selectedProjector.ArcRight;

      // The flag is lowered before the command is sent and before the pane refresh.
      _internalChanging = false;

      //send command
      ExecuteCommand(ProjectorCommand.ActiveWarp);
      
      //Update Warp Task Pane
      this.UpdateWarpTaskPaneUI();
    }

    // Reset the edge-blend settings back to their default values
    internal void ResetEdgeBlendSettings()
    {
      //<Summary>
      //  Reset the edge-blend settings back to their default values
      //</Summary>

      // Reset all the blend values back to their defaults
      _selectedProjector.EdgeBlendStatus = Convert.ToBoolean(paramEBStatus.ParameterInfo.Default);
      // Convert.ToBoolean turns each stored default into the on/off state; any non-zero number
      // gives true.
      _selectedProjector.EdgeBlendAlignPattern = Convert.ToBoolean(paramEBAlignPattern.ParameterInfo.Default);

      _selectedProjector.EdgeBlendTop = (Int32)paramEBWidthT.ParameterInfo.Default;
      _selectedProjector.EdgeBlendBottom = (Int32)paramEBWidthB.ParameterInfo.Default;
      _selectedProjector.EdgeBlendLeft = (Int32)paramEBWidthL.ParameterInfo.Default;
      _selectedProjector.EdgeBlendRight = (Int32)paramEBWidthR.ParameterInfo.Default;

      _selectedProjector.EdgeBlendBluTop = (Int32)paramEBBLUT.ParameterInfo.Default;
      _selectedProjector.EdgeBlendBluBottom = (Int32)paramEBBLUB.ParameterInfo.Default;
      _selectedProjector.EdgeBlendBluLeft = (Int32)paramEBBLUL.ParameterInfo.Default;
      _selectedProjector.EdgeBlendBluRight = (Int32)paramEBBLUR.ParameterInfo.Default;
      _selectedProjector.EdgeBlendBluRed = (Int32)paramEBBLURed.ParameterInfo.Default;
      _selectedProjector.EdgeBlendBluGreen = (Int32)paramEBBLUGreen.ParameterInfo.Default;
      _selectedProjector.EdgeBlendBluBlue = (Int32)paramEBBLUBlue.ParameterInfo.Default;

      // Update controls
      paramEBStatus.Value = Convert.ToBoolean(paramEBStatus.ParameterInfo.Default);
      paramEBAlignPattern.Value = Convert.ToBoolean(paramEBAlignPattern.ParameterInfo.Default);
      // A projector width of 0 is shown in the control as the EB_WIDTH_OFF sentinel, and any other
      // width is passed through unchanged. For example, a top default of 0 leaves paramEBWidthT at
      // the sentinel, which the edge-blend pane treats as that side being off.
      paramEBWidthT.Value = _selectedProjector.EdgeBlendTop == 0 ? EB_WIDTH_OFF : _selectedProjector.EdgeBlendTop;
      paramEBWidthB.Value = _selectedProjector.EdgeBlendBottom == 0 ? EB_WIDTH_OFF : _selectedProjector.EdgeBlendBottom;
      paramEBWidthL.Value = _selectedProjector.EdgeBlendLeft == 0 ? EB_WIDTH_OFF : _selectedProjector.EdgeBlendLeft;
      paramEBWidthR.Value = _selectedProjector.EdgeBlendRight == 0 ? EB_WIDTH_OFF : _selectedProjector.EdgeBlendRight;
      paramEBBLUT.Value = (Int32)paramEBBLUT.ParameterInfo.Default;
      paramEBBLUB.Value = (Int32)paramEBBLUB.ParameterInfo.Default;
      paramEBBLUL.Value = (Int32)paramEBBLUL.ParameterInfo.Default;
      paramEBBLUR.Value = (Int32)paramEBBLUR.ParameterInfo.Default;
      paramEBBLURed.Value = (Int32)paramEBBLURed.ParameterInfo.Default;
      paramEBBLUGreen.Value = (Int32)paramEBBLUGreen.ParameterInfo.Default;
      paramEBBLUBlue.Value = (Int32)paramEBBLUBlue.ParameterInfo.Default;

      // The reset is sent as one EdgeBlendStatus command after both the projector object and the
      // controls hold the defaults.
      ExecuteCommand(ProjectorCommand.EdgeBlendStatus);
    }

    // Reset the blanking settings back to their default values
    internal void ResetBlankingSettings()
    {
      //<Summary>
      //  Reset the blanking settings back to their default values
      //</Summary>

      // Reset all the blank values back to their defaults
      _selectedProjector.BlankingTop = (Int32)paramBlankingT.ParameterInfo.Default;
      // The projector object is updated first, then the controls, and last a single BlankingReset
      // command is sent.
      _selectedProjector.BlankingBottom = (Int32)paramBlankingB.ParameterInfo.Default;
      _selectedProjector.BlankingLeft = (Int32)paramBlankingL.ParameterInfo.Default;
      _selectedProjector.BlankingRight = (Int32)paramBlankingR.ParameterInfo.Default;

      // Update controls
      paramBlankingT.Value = (Int32)paramBlankingT.ParameterInfo.Default;
      paramBlankingB.Value = (Int32)paramBlankingB.ParameterInfo.Default;
      paramBlankingL.Value = (Int32)paramBlankingL.ParameterInfo.Default;
      paramBlankingR.Value = (Int32)paramBlankingR.ParameterInfo.Default;

      ExecuteCommand(ProjectorCommand.BlankingReset);
    }

    // Read the projector configuration
    internal void ReadProjectorConfiguration()
    {
      //<Summary>
      //  Read the projector configuration.
      //</Summary>

      if (_selectedProjector == null) return;

      // Create the async return data
      AsyncStateData returnData = new AsyncStateData(CommandCategory.Information, _selectedView, null);

      // The category read is started with a state object that carries the Information category,
      // the current view and no pane, and its results arrive at
      // Projector_ReadCategoryAsyncCallback. The parameters are displayed and the pane updated
      // only when the read starts successfully; if BeginReadCategorySettings returns false,
      // nothing else happens.
      if (_selectedProjector.BeginReadCategorySettings(CommandCategory.Information, new AsyncCallback(Projector_ReadCategoryAsyncCallback), returnData))
      {
        DisplayTaskPaneParameters(CommandCategory.Information);
        UpdateTaskPaneUI(CommandCategory.Information);
      }
    }

    #endregion

    //<ParamNew>
    #region Protected methods

    // Enable or disable the edge-blend BLU containers.
    protected void EnableEdgeBlendBLUMode(Boolean enabled)
    {
      //<Summary>
      //  Enables the edge-blend BLU containers.
      //</Summary>
      //<param name="enabled">Whether to enable or disable the edge-blend BLU containers.</param>

      if (enabled == true)
      {
        // Enabling leaves each container's expanded state as it is. Disabling collapses both
        // containers first and then disables them.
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
    
    #endregion

    //</ParamNew>
    #region Public methods

    // Get the edge blend mode
    public EdgeBlendMode GetEdgeBlendMode()
    {
      //<Summary>
      //  Get edge-blend mode.
      //</Summary>

      if ((paramEBWidthT.Value == EB_WIDTH_OFF) && (paramEBWidthB.Value == EB_WIDTH_OFF) && (paramEBWidthL.Value == EB_WIDTH_OFF) && (paramEBWidthR.Value == EB_WIDTH_OFF)) return EdgeBlendMode.Off;
      else
        if ((paramEBWidthT.Value != EB_WIDTH_OFF) && (paramEBWidthB.Value != EB_WIDTH_OFF) && (paramEBWidthL.Value != EB_WIDTH_OFF) && (paramEBWidthR.Value != EB_WIDTH_OFF)) return EdgeBlendMode.FourSide;
      else
        if ((paramEBWidthT.Value != EB_WIDTH_OFF) && (paramEBWidthB.Value == EB_WIDTH_OFF) && (paramEBWidthL.Value == EB_WIDTH_OFF) && (paramEBWidthR.Value == EB_WIDTH_OFF)) return EdgeBlendMode.BlackLevel;
      else
        if ((paramEBWidthT.Value == EB_WIDTH_OFF) && (paramEBWidthB.Value != EB_WIDTH_OFF) && (paramEBWidthL.Value == EB_WIDTH_OFF) && (paramEBWidthR.Value == EB_WIDTH_OFF)) return EdgeBlendMode.BlackLevel;
      else
        if ((paramEBWidthT.Value == EB_WIDTH_OFF) && (paramEBWidthB.Value == EB_WIDTH_OFF) && (paramEBWidthL.Value != EB_WIDTH_OFF) && (paramEBWidthR.Value == EB_WIDTH_OFF)) return EdgeBlendMode.BlackLevel;
      else
        if ((paramEBWidthT.Value == EB_WIDTH_OFF) && (paramEBWidthB.Value == EB_WIDTH_OFF) && (paramEBWidthL.Value == EB_WIDTH_OFF) && (paramEBWidthR.Value != EB_WIDTH_OFF)) return EdgeBlendMode.BlackLevel;
      else
        if ((paramEBWidthT.Value != EB_WIDTH_OFF) && (paramEBWidthB.Value != EB_WIDTH_OFF) && (paramEBWidthL.Value == EB_WIDTH_OFF) && (paramEBWidthR.Value == EB_WIDTH_OFF)) return EdgeBlendMode.BlackLevel;
      else
        if ((paramEBWidthT.Value == EB_WIDTH_OFF) && (paramEBWidthB.Value == EB_WIDTH_OFF) && (paramEBWidthL.Value != EB_WIDTH_OFF) && (paramEBWidthR.Value != EB_WIDTH_OFF)) return EdgeBlendMode.BlackLevel;
      else return EdgeBlendMode.TwoSide;
    }
    
    // Execute Command (not waiting for projector response)
    internal void ExecuteCommand(ProjectorCommand command)
    {
      // Any exception from starting the send is shown. The wait cursor is always restored in
      // finally, even when the send fails.
      try
      {
        // The wait cursor shows only while BeginSendCommand starts the send. This overload does
        // not wait for the projector's reply.
        Cursor.Current = Cursors.WaitCursor;
        _selectedProjector.BeginSendCommand(command);
      }
      catch (Exception ex) { MessageBox.Show(this, ex.Message); }
      finally
      {
        Cursor.Current = Cursors.Default;
      }
    }

    // Execute Command (waiting for projector response defined by timeout)
    internal void ExecuteCommand(ProjectorCommand command, Int32 timeOut)
    {
      // This overload has the same form as the one above but calls SendCommandTimeOut and passes
      // timeOut straight through. Errors are shown in a message box owned by this control, and the
      // cursor is restored in finally.
      try
      {
        Cursor.Current = Cursors.WaitCursor;
        _selectedProjector.SendCommandTimeOut(command, timeOut);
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

    // Execute Command continuously whilst the mouse button is being pressed
    internal void ExecuteMouseCommand(ProjectorCommand command)
    {
      // Capturing the mouse keeps mouse input routed to this control while the button is held,
      // even if the pointer leaves it.
      this.Capture = true;
      try
      {
        // While the left button stays down, the command is sent about every 100 ms plus the send
        // time, so holding for one second gives roughly ten sends. Application.DoEvents keeps the
        // UI handling messages between sends. An exception from SendCommand is not caught here; it
        // leaves the loop and goes to the caller.
        while ((Control.MouseButtons & MouseButtons.Left) != 0)
        {
          _selectedProjector.SendCommand(command);
          Application.DoEvents();
          System.Threading.Thread.Sleep(100);
        }
      }
      finally
      {
        // Capture is released in finally, so a failing send does not leave the control holding the
        // mouse.
        this.Capture = false;
      }
    }

    // Invoke an action on the main thread.
    internal void ThreadSafeCallback(Delegate callBack, params Object[] args)
    {
      // Control.Invoke runs the delegate on the UI thread and blocks the caller until it finishes.
      // The call is silently skipped when the window handle does not exist yet or the control is
      // being disposed or has been disposed.
      if (this.IsHandleCreated && !this.IsDisposed && !this.Disposing)
        this.Invoke(callBack, args);
    }

    #endregion

  }
}
