/*
 * Recomputes which controls in the projector settings panel are enabled, with one method per task
 * pane. Each method reads the current values of its parameter controls and sets Enabled on the
 * controls that depend on them. None of them changes a parameter value, so each can be called
 * again whenever its driving value changes. The picture-in-picture and edge-blend updates run only
 * when the selected projector is in the matching system configuration.
 * UpdateSystemConfigTaskPaneUI switches between those two panes as a whole, and edge-blend region
 * controls are filtered through a mask built from the array size and the unit's position in it.
 */
using DRATEREX.Controls;
using DRATEREX.Projector.Warp;

using System.Windows.Forms;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Titan8003D;

public partial class TasksControl : UserControl, ITasksControl
{
  /// <summary>
  /// Both branches apply the same rule to paramInput.Value: the test pattern is enabled only at 8
  /// and the three VGA setup links only at 4, so a value of 5, for example, disables all four.
  /// </summary>
  internal void UpdateInputTaskPaneUI()
  {
    if (paramInput.Parameter == ProjectorCommand.Input2D)
    {
      int value = paramInput.Value;
      paramTestPattern.Enabled = value == 8;
      // The early return skips the disabling lines below, so the links stay enabled.
      if (value == 4)
      {
        linkVGASetup.Enabled = true;
        linkInputVGASetup.Enabled = true;
        linkSetupVGA.Enabled = true;
        return;
      }
      linkVGASetup.Enabled = false;
      linkInputVGASetup.Enabled = false;
      linkSetupVGA.Enabled = false;
    }
    else
    {
      int value = paramInput.Value;
      paramTestPattern.Enabled = value == 8;
      if (value == 4)
      {
        linkVGASetup.Enabled = true;
        linkInputVGASetup.Enabled = true;
        linkSetupVGA.Enabled = true;
        return;
      }
      linkVGASetup.Enabled = false;
      linkInputVGASetup.Enabled = false;
      linkSetupVGA.Enabled = false;
    }
  }

  internal void UpdateColorTaskPaneUI()
  {
    // Values 8 and 9 are the only gamut table choices that enable the color-max link; any other
    // value, including 0, disables it.
    if (paramGamutTable.Value is 8 or 9)
    {
      linkColorColorMax.Enabled = true;
    }
    else
    {
      linkColorColorMax.Enabled = false;
    }
  }

  internal void UpdatePIPTaskPaneUI()
  {
    // Outside the PIP configuration every picture-in-picture control is left as it was.
    if (_selectedProjector.SystemConfig == SystemConfig.PIP)
    {
      // A PIP mode of 0 disables input, size and position. The custom offsets need a non-zero mode
      // and a position value of exactly 4, so mode 2 with position 3 enables three controls and
      // leaves both custom offsets disabled.
      bool pipOn = paramPIPMode.Value != 0;
      paramPIPInput.Enabled = pipOn;
      paramPIPSize.Enabled = pipOn;
      paramPIPPosition.Enabled = pipOn;
      paramPIPCustomHPosition.Enabled = (pipOn && paramPIPPosition.Value == 4);
      paramPIPCustomVPosition.Enabled = (pipOn && paramPIPPosition.Value == 4);
    }
  }

  internal void UpdateLampTaskPaneUI()
  {
    // Only compensation mode 1 makes the level adjustable; every other mode, including unexpected
    // values, disables it.
    switch (paramLampCompMode.Value)
    {
      case 1:
        {
          paramLampCompLevel.Enabled = true;
          break;
        }
      default:
        {
          paramLampCompLevel.Enabled = false;
          break;
        }
    }
    // Refresh repaints the level control right after its Enabled state has been set.
    paramLampCompLevel.Refresh();
  }

  internal void UpdateWarpTaskPaneUI()
  {
    // The integer value is cast straight to GeometryEngine, so a number that matches none of the
    // four named cases falls to the default branch.
    GeometryEngine engine = (GeometryEngine)this.paramWarpMode.Value;
    switch (engine)
    {
      // The default branch disables every geometry control, the warp map included.
      default:
        {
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
      // Rotation enables the rotation heading, the rotation value and pincushion, and nothing
      // else.
      case GeometryEngine.Rotation:
        {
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
        }
      // Keystone enables both keystone axes and pincushion; the rotation heading is also enabled,
      // but the rotation value is not.
      case GeometryEngine.Keystone:
        {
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
        }
      // Corner4 enables the cornerstone heading and all eight corner coordinates, an X and a Y for
      // each corner.
      case GeometryEngine.Corner4:
        {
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
        }
      // Warp enables only the warp map and disables every other geometry control.
      case GeometryEngine.Warp:
        {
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
        }
    }
  }

  internal void UpdateBlankingTaskPaneUI()
  {
    // The blanking flag drives all four edges together.
    bool enabled = paramBlankingEnable.Value;
    paramBlankingL.Enabled = enabled;
    paramBlankingT.Enabled = enabled;
    paramBlankingR.Enabled = enabled;
    paramBlankingB.Enabled = enabled;
  }

  internal void UpdateSizePositionTaskPaneUI()
  {
    // When size and position is off, every control here is disabled, aspect lock included.
    bool sizePosOn = paramSizePosEnable.Value;
    paramSizePosScope.Enabled = sizePosOn;
    paramHPos.Enabled = sizePosOn;
    paramVPos.Enabled = sizePosOn;
    paramHSize.Enabled = sizePosOn;
    paramAspectLock.Enabled = sizePosOn;
    // Vertical size is editable only when the feature is on and aspect lock is off; with the lock
    // set, it stays disabled while horizontal size remains enabled.
    paramVSize.Enabled = (sizePosOn && !paramAspectLock.Value);
  }

  internal void UpdateSystemConfigTaskPaneUI()
  {
    // A system configuration value of 0 enables the picture-in-picture link and pane and disables
    // the edge-blend link and its four panes; any other value reverses both.
    bool pipConfig = paramSystemConfig.Value == 0;
    linkPIPMode.Enabled = pipConfig;
    taskPanePIP.Enabled = pipConfig;
    linkEdgeBlend.Enabled = !pipConfig;
    taskPaneEB.Enabled = !pipConfig;
    taskPaneEBBLU.Enabled = !pipConfig;
    taskPaneEBBLUR.Enabled = !pipConfig;
    taskPaneEBWidth.Enabled = !pipConfig;
  }

  internal void UpdateEdgeBlendTaskPaneUI()
  {
    // Runs only in the EdgeBlend configuration; otherwise no edge-blend control is touched.
    if (_selectedProjector.SystemConfig == SystemConfig.EdgeBlend)
    {
      bool edgeBlendOn = paramEBMode.Value != 0;
      // The S-curve level depends on mode 1 alone, while the remaining controls need any non-zero
      // mode. Mode 2, for instance, enables segmentation and the array settings but disables the
      // S-curve level.
      paramEBSCurveLevel.Enabled = paramEBMode.Value == 1;
      paramEBSegmentation.Enabled = edgeBlendOn;
      paramEBArrayWidth.Enabled = edgeBlendOn;
      paramEBArrayHeight.Enabled = edgeBlendOn;
      paramEBVPosition.Enabled = edgeBlendOn;
      paramEBHPosition.Enabled = edgeBlendOn;
      linkEBBLURegion.Enabled = edgeBlendOn;
      linkEBBLURRegion.Enabled = edgeBlendOn;
      linkEBWidthRegion.Enabled = edgeBlendOn;
      int mask = EBMASK_NONE;
      // When the mode is 0, mask 16 disables the per-region controls below.
      if (edgeBlendOn)
      {
        // The mask is computed from the array width, height and the vertical and horizontal
        // positions. Each width and BLU control is then passed to EnableEdgeBlendControl with that
        // same mask.
        mask = GetEdgeBlendMask(paramEBArrayWidth.Value, paramEBArrayHeight.Value, paramEBVPosition.Value, paramEBHPosition.Value);
      }

      {
        EnableEdgeBlendControl(paramEBWidthL, mask);
        EnableEdgeBlendControl(paramEBWidthT, mask);
        EnableEdgeBlendControl(paramEBWidthR, mask);
        EnableEdgeBlendControl(paramEBWidthB, mask);
        EnableEdgeBlendControl(paramEBBLUT, mask);
        EnableEdgeBlendControl(paramEBBLUTL, mask);
        EnableEdgeBlendControl(paramEBBLUTR, mask);
        EnableEdgeBlendControl(paramEBBLUB, mask);
        EnableEdgeBlendControl(paramEBBLUBL, mask);
        EnableEdgeBlendControl(paramEBBLUBR, mask);
        EnableEdgeBlendControl(paramEBBLUML, mask);
        EnableEdgeBlendControl(paramEBBLUMR, mask);
        EnableEdgeBlendControl(paramEBBLUUnBlended, mask);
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
  }
}
