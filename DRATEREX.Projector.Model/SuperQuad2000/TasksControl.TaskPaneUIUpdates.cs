/*
 * Keeps the projector's task panes consistent with the current setting values by turning dependent
 * controls on or off. UpdateTaskPaneUI takes a command category and hands off to one method per
 * area. Each of those methods reads values from the param controls on this form and sets Enabled
 * on the controls that depend on them. The PIP and edge-blend methods act only when the selected
 * projector's SystemConfig is Normal or EdgeBlend respectively, and UpdateSystemConfigTaskPaneUI
 * switches the PIP and edge-blend panes against each other. Edge-blend side controls are gated by
 * a mask built from the array layout and applied to each control in turn.
 */
using DRATEREX.Controls;
using System.Windows.Forms;
using DRATEREX.Projector.Warp;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.SuperQuad2000
{
  public partial class TasksControl : UserControl, ITasksControl
  {
    /// <summary>
    /// Dispatches on category only; a category not listed in the switch leaves every control as it
    /// was.
    /// </summary>
    internal void UpdateTaskPaneUI(CommandCategory category)
    {
      switch (category)
      {
        case CommandCategory.Input:    UpdateInputTaskPaneUI(); break;
        //Color
        case CommandCategory.Color:    UpdateColorTaskPaneUI(); break;
        //Warp
        case CommandCategory.Warp:     UpdateWarpTaskPaneUI(); break;
        //EdgeBlend
        case CommandCategory.EdgeBlend:
        // All edge-blend subcategories share one refresher, because every edge-blend pane is
        // driven by the same mode, array size and position values.
        case CommandCategory.EdgeBlendBLU:
        case CommandCategory.EdgeBlendBLUR:
        case CommandCategory.EdgeBlendWidth:
          UpdateEdgeBlendTaskPaneUI(); break;
        //Blanking
        case CommandCategory.Blanking: UpdateBlankingTaskPaneUI(); break;
        //Size Position
        case CommandCategory.SizePosition: UpdateSizePositionTaskPaneUI(); break;
        //System Config
        case CommandCategory.SystemConfig: UpdateSystemConfigTaskPaneUI(); break;
        //PIP
        case CommandCategory.PIP:      UpdatePIPTaskPaneUI(); break;
        //Lamps
        case CommandCategory.Lamps: UpdateLampTaskPaneUI(); break;
      }
    }

    #region Input

    internal void UpdateInputTaskPaneUI()
    {
      // The same integer is read through InputSource2D when the parameter is Input2D and through
      // InputSource3D otherwise, so the cast must match the active parameter for the comparisons
      // below to mean the intended source.
      if (paramInput.Parameter == ProjectorCommand.Input2D)
      {
        int val = paramInput.Value;
        // The test pattern control is usable only while the test pattern is the selected source;
        // any other source disables it.
        if ((Input2D)val == Input2D.TestPattern) { paramTestPattern.Enabled = true; }
        else { paramTestPattern.Enabled = false; }
        // The three VGA setup links always move together: all enabled for VGA, all disabled for
        // anything else.
        if ((Input2D)val == Input2D.VGA)
        {
          linkVGASetup.Enabled = true;
          linkInputVGASetup.Enabled = true;
          linkSetupVGA.Enabled = true;
        }
        else
        {
          linkVGASetup.Enabled = false;
          linkInputVGASetup.Enabled = false;
          linkSetupVGA.Enabled = false;
        }
      }
      else//3d
      {
        int val = paramInput.Value;
        if ((Input3D)val == Input3D.TestPattern) { paramTestPattern.Enabled = true; }
        else { paramTestPattern.Enabled = false; }
        // Reads paramInput.Value again instead of val; both hold the same value here.
        if ((Input3D)paramInput.Value == Input3D.VGA)
        {
          linkVGASetup.Enabled = true;
          linkInputVGASetup.Enabled = true;
          linkSetupVGA.Enabled = true;
        }
        else
        {
          linkVGASetup.Enabled = false;
          linkInputVGASetup.Enabled = false;
          linkSetupVGA.Enabled = false;
        }
      }
    }

    #endregion

    #region Color

    internal void UpdateColorTaskPaneUI()
    {
      // The ColorMax link is enabled only for the two custom gamut tables; any other table value
      // disables it.
      if (paramGamutTable.Value == ((int)Gamut.User1) ||
      paramGamutTable.Value == ((int)Gamut.User2))
      {
        linkColorColorMax.Enabled = true;
      }
      else
      {
        linkColorColorMax.Enabled = false;
      }
    }

    #endregion

    #region PIP

    internal void UpdatePIPTaskPaneUI()
    {
      // Outside the Normal configuration nothing here changes, so the PIP controls keep their
      // earlier state; the PIP pane itself is disabled by UpdateSystemConfigTaskPaneUI when the
      // config value is not 0.
      if (this._selectedProjector.SystemConfig == SystemConfig.PIP)
      {
        // A mode value of 0 counts as PIP off; every other value turns the dependent controls on.
        bool enabled = paramPIPMode.Value != 0;
        paramPIPInput.Enabled = enabled;
        paramPIPSize.Enabled = enabled;
        paramPIPPosition.Enabled = enabled;
        // The custom offsets need both conditions: for example, a nonzero mode with position
        // CustomPosition enables them, while mode 0 disables them whatever the position is.
        paramPIPCustomHPosition.Enabled = (enabled && paramPIPPosition.Value == (int)PipPosition.FreeHV);
        paramPIPCustomVPosition.Enabled = (enabled && paramPIPPosition.Value == (int)PipPosition.FreeHV);
      }
    }

    #endregion

    #region Lamps

    internal void UpdateLampTaskPaneUI()
    {
      // Only a compensation mode value of exactly 1 makes the level editable.
      if (paramLampCompMode.Value == 1) { paramLampCompLevel.Enabled = true; }
      else { paramLampCompLevel.Enabled = false; }
      // Repaints the level control at once so its enabled look matches the new state.
      paramLampCompLevel.Refresh();
    }

    #endregion

    #region Warp

    internal void UpdateWarpTaskPaneUI()
    {
      // Every branch sets all sixteen controls, so switching engines never leaves a control from
      // the previous engine enabled. Rotation and Keystone both keep the rotation heading and
      // pincushion available, but Keystone disables the rotation value itself. Values outside the
      // four engines fall to the default branch, which disables everything.
      switch ((GeometryEngine)paramWarpMode.Value)
      {
        case GeometryEngine.Rotation:
          paramWarpMap.Enabled = false;
          headingKeystone.Enabled = false;
          paramHKeyStone.Enabled = false;
          paramVKeystone.Enabled = false;
          headingRotation.Enabled = true;
          paramRotation.Enabled = true;
          paramPincushion.Enabled = true;
          headingCornerstone.Enabled = false;
          param4CornerULX.Enabled = false;
          param4CornerULY.Enabled = false;
          param4CornerURX.Enabled = false;
          param4CornerURY.Enabled = false;
          param4CornerLLX.Enabled = false;
          param4CornerLLY.Enabled = false;
          param4CornerLRX.Enabled = false;
          param4CornerLRY.Enabled = false;
          break;
        case GeometryEngine.Keystone:
          paramWarpMap.Enabled = false;
          headingKeystone.Enabled = true;
          paramHKeyStone.Enabled = true;
          paramVKeystone.Enabled = true;
          headingRotation.Enabled = true;
          paramRotation.Enabled = false;
          paramPincushion.Enabled = true;
          headingCornerstone.Enabled = false;
          param4CornerULX.Enabled = false;
          param4CornerULY.Enabled = false;
          param4CornerURX.Enabled = false;
          param4CornerURY.Enabled = false;
          param4CornerLLX.Enabled = false;
          param4CornerLLY.Enabled = false;
          param4CornerLRX.Enabled = false;
          param4CornerLRY.Enabled = false;
          break;
        case GeometryEngine.Corner4:
          paramWarpMap.Enabled = false;
          headingKeystone.Enabled = false;
          paramHKeyStone.Enabled = false;
          paramVKeystone.Enabled = false;
          headingRotation.Enabled = false;
          paramRotation.Enabled = false;
          paramPincushion.Enabled = false;
          headingCornerstone.Enabled = true;
          param4CornerULX.Enabled = true;
          param4CornerULY.Enabled = true;
          param4CornerURX.Enabled = true;
          param4CornerURY.Enabled = true;
          param4CornerLLX.Enabled = true;
          param4CornerLLY.Enabled = true;
          param4CornerLRX.Enabled = true;
          param4CornerLRY.Enabled = true;
          break;
        case GeometryEngine.Warp:
          paramWarpMap.Enabled = true;
          headingKeystone.Enabled = false;
          paramHKeyStone.Enabled = false;
          paramVKeystone.Enabled = false;
          headingRotation.Enabled = false;
          paramRotation.Enabled = false;
          paramPincushion.Enabled = false;
          headingCornerstone.Enabled = false;
          param4CornerULX.Enabled = false;
          param4CornerULY.Enabled = false;
          param4CornerURX.Enabled = false;
          param4CornerURY.Enabled = false;
          param4CornerLLX.Enabled = false;
          param4CornerLLY.Enabled = false;
          param4CornerLRX.Enabled = false;
          param4CornerLRY.Enabled = false;
          break;
        default:
          paramWarpMap.Enabled = false;
          headingKeystone.Enabled = false;
          paramHKeyStone.Enabled = false;
          paramVKeystone.Enabled = false;
          headingRotation.Enabled = false;
          paramRotation.Enabled = false;
          paramPincushion.Enabled = false;
          headingCornerstone.Enabled = false;
          param4CornerULX.Enabled = false;
          param4CornerULY.Enabled = false;
          param4CornerURX.Enabled = false;
          param4CornerURY.Enabled = false;
          param4CornerLLX.Enabled = false;
          param4CornerLLY.Enabled = false;
          param4CornerLRX.Enabled = false;
          param4CornerLRY.Enabled = false;
          break;
      }
    }

    #endregion

    #region Blanking

    internal void UpdateBlankingTaskPaneUI()
    {
      // The four edge amounts are editable only while blanking is switched on.
      bool enabled = paramBlankingEnable.Value;
      paramBlankingL.Enabled = enabled;
      paramBlankingT.Enabled = enabled;
      paramBlankingR.Enabled = enabled;
      paramBlankingB.Enabled = enabled;
    }

    #endregion

    #region Size Position

    internal void UpdateSizePositionTaskPaneUI()
    {
      // Every size and position control follows the enable switch, including the aspect lock
      // itself.
      bool enabled = paramSizePosEnable.Value;
      paramSizePosScope.Enabled = enabled;
      paramHPos.Enabled = enabled;
      paramVPos.Enabled = enabled;
      paramHSize.Enabled = enabled;
      paramAspectLock.Enabled = enabled;
      // Vertical size also requires the aspect lock to be off; with the lock on it stays disabled
      // even when size and position are enabled.
      paramVSize.Enabled = (enabled && !paramAspectLock.Value);
    }

    #endregion

    #region System Config

    internal void UpdateSystemConfigTaskPaneUI()
    {
      // A config value of 0 enables the PIP link and pane and disables all four edge-blend panes;
      // any nonzero value does the reverse, so the two groups are never enabled together.
      bool pipConfig = paramSystemConfig.Value == 0;
      linkPIPMode.Enabled = pipConfig;
      taskPanePIP.Enabled = pipConfig;
      linkEdgeBlend.Enabled = !pipConfig;
      taskPaneEB.Enabled = !pipConfig;
      taskPaneEBBLU.Enabled = !pipConfig;
      taskPaneEBBLUR.Enabled = !pipConfig;
      taskPaneEBWidth.Enabled = !pipConfig;
    }

    #endregion

    #region Edge Blend

    internal void UpdateEdgeBlendTaskPaneUI()
    {
      // Acts only in the EdgeBlend configuration; in any other configuration the edge-blend
      // controls keep their earlier state.
      if (this._selectedProjector.SystemConfig == SystemConfig.EdgeBlend)
      {
        // Mode 0 counts as blending off, and the S-curve level is enabled only for mode 1, so for
        // example mode 2 enables the layout controls but not the curve level.
        bool blending = paramEBMode.Value != 0;
        paramEBSCurveLevel.Enabled = (paramEBMode.Value == 1);
        paramEBSegmentation.Enabled = blending;
        paramEBArrayWidth.Enabled = blending;
        paramEBArrayHeight.Enabled = blending;
        paramEBVPosition.Enabled = blending;
        paramEBHPosition.Enabled = blending;
        linkEBBLURegion.Enabled = blending;
        linkEBBLURRegion.Enabled = blending;
        linkEBWidthRegion.Enabled = blending;
        // NoControls is the starting value, so when the mode is 0 the per-side controls below
        // are disabled.
        int mask = (int)EdgeBlendValues.NoControls;
        if (blending)
        {
          // Builds the mask from the array's width and height and this projector's vertical and
          // horizontal place in it; the argument order here must match GetEdgeBlendMask.
          mask = GetEdgeBlendMask(paramEBArrayWidth.Value, paramEBArrayHeight.Value, paramEBVPosition.Value, paramEBHPosition.Value);
        }
          //Width
          EnableEdgeBlendControl(paramEBWidthL, mask);
          EnableEdgeBlendControl(paramEBWidthT, mask);
          EnableEdgeBlendControl(paramEBWidthR, mask);
          EnableEdgeBlendControl(paramEBWidthB, mask);
          //N-Band Effective Width
          EnableEdgeBlendControl(paramEBBLUT, mask);
          EnableEdgeBlendControl(paramEBBLUTL, mask);
          EnableEdgeBlendControl(paramEBBLUTR, mask);
          EnableEdgeBlendControl(paramEBBLUB, mask);
          EnableEdgeBlendControl(paramEBBLUBL, mask);
          EnableEdgeBlendControl(paramEBBLUBR, mask);
          EnableEdgeBlendControl(paramEBBLUML, mask);
          EnableEdgeBlendControl(paramEBBLUMR, mask);
          EnableEdgeBlendControl(paramEBBLUUnBlended, mask);
          //N-Band Region Selection
          EnableEdgeBlendControl(paramEBBLURTLX1, mask);
          EnableEdgeBlendControl(paramEBBLURTLY1, mask);
          EnableEdgeBlendControl(paramEBBLURTRX2, mask);
          EnableEdgeBlendControl(paramEBBLURTRY2, mask);
          EnableEdgeBlendControl(paramEBBLURBLX3, mask);
          EnableEdgeBlendControl(paramEBBLURBLY3, mask);
          EnableEdgeBlendControl(paramEBBLURBRX4, mask);
          EnableEdgeBlendControl(paramEBBLURBRY4, mask);
      }
    }

    #endregion
  }
}
