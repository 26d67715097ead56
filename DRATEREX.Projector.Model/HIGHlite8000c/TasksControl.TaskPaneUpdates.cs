/*
 * Enables or disables the projector settings panel's controls to match the current values of other
 * controls, pane by pane. Each Update...TaskPaneUI method reads one or more parameter controls'
 * Value and sets Enabled on the controls that depend on it, so calling it after the driving value
 * changes brings that pane up to date. The PIP and edge-blend methods also check
 * _selectedProjector.SystemConfig and do nothing unless it matches. UpdateSystemConfigTaskPaneUI
 * instead reads the paramSystemConfig control and switches whole panes between picture-in-picture
 * and edge blending. None of the methods change any parameter value; they only change what can be
 * edited.
 */
#region Using Directives

using DRATEREX.Projector.Warp;
using System.Drawing;
using System.Windows.Forms;
using DRATEREX.Tools;

#endregion Using Directives

namespace DRATEREX.Projector.Model.HIGHlite8000c
{
   public partial class TasksControl :
      UserControl,
      ITasksControl
   {
      #region Internal Methods

      /// <summary>
      /// Enables the test-pattern selector only while the selected input is the test-pattern alias,
      /// and the three VGA setup links only while it is the VGA alias. Both outcomes are decided
      /// from paramInput.Value alone, and each control is always set, either on or off.
      /// </summary>
      internal void UpdateInputTaskPaneUI()
      {
         if (paramInput.Parameter == ProjectorCommand.Input2D)
         {
            int i = paramInput.Value;

            // For example, choosing the VGA input disables paramTestPattern and enables all three
            // VGA links; choosing the test pattern does the reverse.
            if (i == (int)Input2D.TestPattern)
            {
               paramTestPattern.Enabled = true;
            }
            else
            {
               paramTestPattern.Enabled = false;
            }

            if (i == (int)Input2D.VGA)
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
         else
         {
            int i = paramInput.Value;

            if (i == (int)Input3D.TestPattern)
            {
               paramTestPattern.Enabled = true;
            }
            else
            {
               paramTestPattern.Enabled = false;
            }

            if (i == (int)Input3D.VGA)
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

      internal void UpdateColorTaskPaneUI()
      {
         // The ColorMax link is usable only for the User1 and User2 gamut tables; any
         // other table value disables it.
         int i = paramGamutTable.Value;

         if ((i == (int)Gamut.User1) || 
             (i == (int)Gamut.User2))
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
         // When the projector is not in the Normal configuration the method returns without
         // touching the PIP controls. The PIP pane as a whole is disabled by
         // UpdateSystemConfigTaskPaneUI when the system-config control is not Normal.
         if (_selectedProjector.SystemConfig == SystemConfig.PIP)
         {
            int i = paramPIPMode.Value;

            // With PIP off, every PIP setting is disabled, including the custom offsets, whatever
            // position is stored.
            if (i == (int)PipMode.Off)
            {
               paramPIPInput.Enabled = false;
               paramPIPSize.Enabled = false;
               paramPIPPosition.Enabled = false;
               paramPIPCustomHPosition.Enabled = false;
               paramPIPCustomVPosition.Enabled = false;
            }
            else
            {
               paramPIPInput.Enabled = true;
               paramPIPSize.Enabled = true;
               paramPIPPosition.Enabled = true;

               // The custom H/V offsets need both PIP on and the custom position; for example, PIP
               // on with a preset position enables input, size and position but leaves both
               // offsets disabled.
               if (paramPIPPosition.Value == (int)PipPosition.FreeHV)
               {
                  paramPIPCustomHPosition.Enabled = true;
                  paramPIPCustomVPosition.Enabled = true;
               }
               else
               {
                  paramPIPCustomHPosition.Enabled = false;
                  paramPIPCustomVPosition.Enabled = false;
               }
            }
         }
      }

      internal void UpdateLampTaskPaneUI()
      {
         int i = paramLampCompMode.Value;
         if (i == (int)CompensationMode.Manual)
         {
            paramLampCompLevel.Enabled = true;
         }
         else
         {
            paramLampCompLevel.Enabled = false;
         }
         // Refresh repaints the level control immediately so its enabled or disabled look matches
         // the new compensation mode without waiting for the next paint.
         paramLampCompLevel.Refresh();
      }

      internal void UpdateWarpTaskPaneUI()
      {
         int i = paramWarpMode.Value;

         // The stored integer is cast to GeometryEngine, so a value matching none of the listed
         // members falls to the default case and disables every geometry control.
         switch ((GeometryEngine)i)
         {
            // Every case sets all sixteen controls explicitly, so switching modes never leaves a
            // control from the previous mode enabled.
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
            // Keystone mode keeps the rotation heading and pincushion usable but disables the
            // rotation value itself, alongside the enabled horizontal and vertical keystone
            // controls.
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
            // Four-corner mode is the only mode that enables the corner heading and the eight X/Y
            // corner coordinates, and it disables pincushion.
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
            // Covers any unrecognised mode value by disabling all warp, keystone, rotation and
            // corner controls.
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
         }
      }

      internal void UpdateBlankingTaskPaneUI()
      {
         // The four blanking edges simply follow the enable value: all on or all off together.
         bool isSelected = paramBlankingEnable.Value;

         paramBlankingL.Enabled = isSelected;
         paramBlankingT.Enabled = isSelected;
         paramBlankingR.Enabled = isSelected;
         paramBlankingB.Enabled = isSelected;
      }

      internal void UpdateSizePositionTaskPaneUI()
      {
         bool isSelected = paramSizePosEnable.Value;

         paramSizePosScope.Enabled = isSelected;
         paramHPos.Enabled = isSelected;
         paramVPos.Enabled = isSelected;
         paramHSize.Enabled = isSelected;
         paramAspectLock.Enabled = isSelected;
         // Vertical size needs both size/position enabled and aspect lock off; for example,
         // enabled with lock on gives true && !true = false, so only the horizontal size can be
         // changed.
         paramVSize.Enabled = isSelected && !paramAspectLock.Value;
      }

      internal void UpdateSystemConfigTaskPaneUI()
      {
         // This reads the system-config control's value, not _selectedProjector.SystemConfig, so
         // the panes follow the user's choice at once. Normal enables PIP and disables every
         // edge-blend pane; any other value does the reverse.
         bool isNormal = (paramSystemConfig.Value == (int)SystemConfig.PIP);

         //PIP
         linkPIPMode.Enabled = isNormal;
         taskPanePIP.Enabled = isNormal;

         //EdgeBlend
         linkEdgeBlend.Enabled = !isNormal;
         taskPaneEB.Enabled = !isNormal;
         taskPaneEBBLU.Enabled = !isNormal;
         taskPaneEBBLUR.Enabled = !isNormal;
         taskPaneEBWidth.Enabled = !isNormal;
      }

      internal void UpdateEdgeBlendTaskPaneUI()
      {
         // Runs only in the EdgeBlend configuration; otherwise none of the edge-blend controls are
         // changed here.
         if (_selectedProjector.SystemConfig == SystemConfig.EdgeBlend)
         {
            // Any mode other than OFF counts as active for the array and region settings.
            bool isSelected = paramEBMode.Value != (int)EdgeBlendBlending.Off;

            // The S-curve level is enabled only for the exact ON mode, so another non-OFF mode
            // enables the array settings but leaves the S-curve level disabled.
            paramEBSCurveLevel.Enabled = (paramEBMode.Value ==
               (int)EdgeBlendBlending.SCurve);

            paramEBSegmentation.Enabled = isSelected;
            paramEBArrayWidth.Enabled = isSelected;
            paramEBArrayHeight.Enabled = isSelected;
            paramEBVPosition.Enabled = isSelected;
            paramEBHPosition.Enabled = isSelected;
            linkEBBLURegion.Enabled = isSelected;
            linkEBBLURRegion.Enabled = isSelected;
            linkEBWidthRegion.Enabled = isSelected;

            int segmentationMask = 0x0010;
            // When the mode is OFF, the mask stays 0x0010, which disables the per-edge width and
            // blend controls below as well as the array settings and region links above.
            {
               // The mask is computed from the array width and height and this projector's
               // vertical and horizontal position in the array. The same mask is then passed with
               // each width and blend control, so EnableEdgeBlendControl decides each control's
               // state from one shared value.
               if (isSelected)
                  segmentationMask = GetEdgeBlendMask(paramEBArrayWidth.Value,
                     paramEBArrayHeight.Value,
                     paramEBVPosition.Value,
                     paramEBHPosition.Value);

               EnableEdgeBlendControl(paramEBWidthL, segmentationMask);
               EnableEdgeBlendControl(paramEBWidthT, segmentationMask);
               EnableEdgeBlendControl(paramEBWidthR, segmentationMask);
               EnableEdgeBlendControl(paramEBWidthB, segmentationMask);
               EnableEdgeBlendControl(paramEBBLUT, segmentationMask);
               EnableEdgeBlendControl(paramEBBLUTL, segmentationMask);
               EnableEdgeBlendControl(paramEBBLUTR, segmentationMask);
               EnableEdgeBlendControl(paramEBBLUB, segmentationMask);
               EnableEdgeBlendControl(paramEBBLUBL, segmentationMask);
               EnableEdgeBlendControl(paramEBBLUBR, segmentationMask);
               EnableEdgeBlendControl(paramEBBLUML, segmentationMask);
               EnableEdgeBlendControl(paramEBBLUMR, segmentationMask);
               EnableEdgeBlendControl(paramEBBLUUnBlended, segmentationMask);
               EnableEdgeBlendControl(paramEBBLURTLX1, segmentationMask);
               EnableEdgeBlendControl(paramEBBLURTLY1, segmentationMask);
               EnableEdgeBlendControl(paramEBBLURTRX2, segmentationMask);
               EnableEdgeBlendControl(paramEBBLURTRY2, segmentationMask);
               EnableEdgeBlendControl(paramEBBLURBLX3, segmentationMask);
               EnableEdgeBlendControl(paramEBBLURBLY3, segmentationMask);
               EnableEdgeBlendControl(paramEBBLURBRX4, segmentationMask);
               EnableEdgeBlendControl(paramEBBLURBRY4, segmentationMask);
            }
         }
      }

      #endregion Internal Methods
   }
}
