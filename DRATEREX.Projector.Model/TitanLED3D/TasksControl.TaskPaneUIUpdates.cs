/*
 * Keeps the projector settings panel's controls enabled or disabled to match the option values
 * currently chosen in it. UpdateTaskPaneUI picks one routine per command category, and each
 * routine reads the Value of one or more parameter controls and sets only Enabled flags, never
 * values. The PIP and edge blend routines also check the selected projector's SystemConfig and do
 * nothing outside their own configuration. The system configuration routine switches between the
 * PIP and edge blend panes. Because every flag is derived from a value, the matching routine has
 * to run again after that value changes, or the panel shows stale enable states.
 */
using System.Drawing;
using System.Timers;
using System.Windows.Forms;
using System.ComponentModel;
using DRATEREX.Controls;
using DRATEREX.Tools;
using DRATEREX.Projector.Warp;

namespace DRATEREX.Projector.Model.TitanLED3D {
    public partial class TasksControl : UserControl, ITasksControl
    {

        #region UI Operation Control


        /// <summary>
        /// Dispatches on the category of the command that changed. The four edge blend categories
        /// share one routine because it recomputes every edge blend control at once. Categories not
        /// listed here leave the panel as it is.
        /// </summary>
        internal void UpdateTaskPaneUI(CommandCategory category)
        {
            switch (category)
            {
                case CommandCategory.Input:
                    UpdateInputTaskPaneUI();
                    break;
                case CommandCategory.Color:
                    UpdateColorTaskPaneUI();
                    break;
                case CommandCategory.Lamps:
                    UpdateLampTaskPaneUI();
                    break;
                case CommandCategory.Warp:
                    UpdateWarpTaskPaneUI();
                    break;
                case CommandCategory.PIP:
                    UpdatePIPTaskPaneUI();
                    break;
                case CommandCategory.Blanking:
                    UpdateBlankingTaskPaneUI();
                    break;
                case CommandCategory.SizePosition:
                    UpdateSizePositionTaskPaneUI();
                    break;
                case CommandCategory.SystemConfig:
                    UpdateSystemConfigTaskPaneUI();
                    break;
                case CommandCategory.EdgeBlend:
                case CommandCategory.EdgeBlendWidth:
                case CommandCategory.EdgeBlendBLU:
                case CommandCategory.EdgeBlendBLUR:
                    UpdateEdgeBlendTaskPaneUI();
                    break;
                default:
                    break; ;
            }
        }

        /// <summary>
        /// Maps the chosen input to the test pattern control and the three VGA setup links. The
        /// test pattern is enabled only for CompuiterDiv, the VGA links only for VGA, and any other
        /// input disables all four.
        /// </summary>
        internal void UpdateInputTaskPaneUI()
        {
            // Input2D returns after its own switch. Its mapping currently matches the one below,
            // so a change meant for one parameter must be made in that parameter's branch.
            if (paramInput.Parameter == ProjectorCommand.Input2D)
            {
                switch ((Input2D)paramInput.Value)
                { 
                case Input2D.DVI:
                    paramTestPattern.Enabled = false;
                    linkVGASetup.Enabled = false;
                    linkInputVGASetup.Enabled = false;
                    linkSetupVGA.Enabled = false;
                    break;
                case Input2D.TestPattern:
                    paramTestPattern.Enabled = true;
                    linkVGASetup.Enabled = false;
                    linkInputVGASetup.Enabled = false;
                    linkSetupVGA.Enabled = false;
                    break;
                case Input2D.VGA:
                    paramTestPattern.Enabled = false;
                    linkVGASetup.Enabled = true;
                    linkInputVGASetup.Enabled = true;
                    linkSetupVGA.Enabled = true;
                    break;
                default:
                    paramTestPattern.Enabled = false;
                    linkVGASetup.Enabled = false;
                    linkInputVGASetup.Enabled = false;
                    linkSetupVGA.Enabled = false;
                    break;
                }
                return;
            }

            // Applies to every input parameter other than Input2D.
            switch ((Input3D)paramInput.Value)
            { 
                case Input3D.DVI:
                   
                    paramTestPattern.Enabled = false;
                    linkVGASetup.Enabled = false;
                    linkInputVGASetup.Enabled = false;
                    linkSetupVGA.Enabled = false;
                     break;
                case Input3D.TestPattern:
                    paramTestPattern.Enabled = true;
                    linkVGASetup.Enabled = false;
                    linkInputVGASetup.Enabled = false;
                    linkSetupVGA.Enabled = false;
                    break;
                case Input3D.VGA:
                    paramTestPattern.Enabled = false;
                    linkVGASetup.Enabled = true;
                    linkInputVGASetup.Enabled = true;
                    linkSetupVGA.Enabled = true;
                    break;
                default:
                    paramTestPattern.Enabled = false;
                    linkVGASetup.Enabled = false;
                    linkInputVGASetup.Enabled = false;
                    linkSetupVGA.Enabled = false;
                    break;
            }


        }


        /// <summary>
        /// The ColorMax link is enabled only when the gamut table is one of the two ColorMax
        /// tables, server or local. Every other table disables it.
        /// </summary>
        internal void UpdateColorTaskPaneUI()
        {
            if (paramGamutTable.Value == (int)Gamut.User1 || paramGamutTable.Value == (int)Gamut.User2)
            {
                linkColorColorMax.Enabled = true;
            }
            else
            {
                linkColorColorMax.Enabled = false;            
            }
          
        }

        /// <summary>
        /// Sets the PIP controls from the PIP mode and position.
        /// </summary>
        internal void UpdatePIPTaskPaneUI()
        {
            // Outside the PIP configuration nothing here runs, so the PIP controls keep
            // whatever state they had before.
            if (_selectedProjector.SystemConfig == SystemConfig.PIP)
            {
                // Any mode other than Off enables input, size and position.
                bool enabled = (paramPIPMode.Value == (int)PipMode.Off) ? false : true;
                paramPIPInput.Enabled = enabled;
                paramPIPSize.Enabled = enabled;
                paramPIPPosition.Enabled = enabled;
                // The custom offsets need both PIP on and the FreeHV position. For example, mode
                // Off with position FreeHV still leaves both offsets disabled.
                paramPIPCustomHPosition.Enabled = (enabled && paramPIPPosition.Value == (int)PipPosition.FreeHV);
                paramPIPCustomVPosition.Enabled = (enabled && paramPIPPosition.Value == (int)PipPosition.FreeHV);
            }
        }
        /// <summary>
        /// Sets whether the lamp compensation level can be edited.
        /// </summary>
        internal void UpdateLampTaskPaneUI()
        {
            // The level is editable only in manual compensation mode. Every other mode disables
            // it.
            if (paramLampCompMode.Value == (int)CompensationMode.Manual)
                paramLampCompLevel.Enabled = true;
            else
                paramLampCompLevel.Enabled = false;

            // Repaints the level control at once so its new enabled look shows without waiting for
            // the next paint.
            paramLampCompLevel.Refresh();
        }
        /// <summary>
        /// Enables only the controls that belong to the chosen geometry engine.
        /// </summary>
        internal void UpdateWarpTaskPaneUI()
        {
            // Each case sets all sixteen flags explicitly, so switching engines never leaves an
            // earlier engine's controls enabled.
            switch((GeometryEngine)paramWarpMode.Value)
            { 
                // In Rotation mode the rotation heading, rotation and pincushion are on; the warp
                // map, keystone and corner controls are off.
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
                // In Keystone mode the rotation heading and pincushion stay enabled, while the
                // rotation value itself is disabled.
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
                // Corner4 enables only the corner heading and the eight corner X/Y values:
                // upper-left, upper-right, lower-left and lower-right.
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
                // Warp enables only the warp map selection.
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

                // An engine value outside the four cases disables every geometry control.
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

        /// <summary>
        /// All four blanking edges, left, top, right and bottom, follow the single blanking enable
        /// switch.
        /// </summary>
        internal void UpdateBlankingTaskPaneUI()
        {
            bool enabled = paramBlankingEnable.Value;
            paramBlankingL.Enabled = enabled;
            paramBlankingT.Enabled = enabled;
            paramBlankingR.Enabled = enabled;
            paramBlankingB.Enabled = enabled;
        }

        /// <summary>
        /// Ties the size and position controls to their enable switch.
        /// </summary>
        internal void UpdateSizePositionTaskPaneUI()
        {
            bool enabled = paramSizePosEnable.Value;
            paramSizePosScope.Enabled = enabled;
            paramHPos.Enabled = enabled;
            paramVPos.Enabled = enabled;
            paramHSize.Enabled = enabled;
            paramAspectLock.Enabled = enabled;
            // Vertical size needs the feature on and aspect lock off. With the lock on, only
            // horizontal size stays editable.
            paramVSize.Enabled = (enabled && !paramAspectLock.Value);
        }

        /// <summary>
        /// Switches between PIP and edge blend according to the system configuration shown in the
        /// panel.
        /// </summary>
        internal void UpdateSystemConfigTaskPaneUI()
        {
            // PIP enables the PIP link and pane and disables every edge blend link and pane.
            // Any other configuration does the reverse. This reads the panel's parameter, while
            // the PIP and edge blend routines check _selectedProjector.SystemConfig.
            bool enabled = (paramSystemConfig.Value == (int)SystemConfig.PIP);
            linkPIPMode.Enabled = enabled;
            taskPanePIP.Enabled = enabled;
            linkEdgeBlend.Enabled = !enabled;
            taskPaneEB.Enabled = !enabled;
            taskPaneEBBLU.Enabled = !enabled;
            taskPaneEBBLUR.Enabled = !enabled;
            taskPaneEBWidth.Enabled = !enabled;
        }

        /// <summary>
        /// Sets the edge blend controls from the blend mode and this projector's place in the
        /// array.
        /// </summary>
        internal void UpdateEdgeBlendTaskPaneUI()
        {
            // Outside the EdgeBlend configuration nothing here runs, and the controls keep their
            // previous state.
            if (_selectedProjector.SystemConfig == SystemConfig.EdgeBlend)
            {
                // mode_bool is true for every mode except Off. The S-curve level, however, is
                // enabled only for the SCurve mode, so another non-Off mode opens the layout
                // controls but not the S-curve.
                bool mode_bool = (paramEBMode.Value == (int)EdgeBlendBlending.Off) ? false : true;
                paramEBSCurveLevel.Enabled = (paramEBMode.Value == (int)EdgeBlendBlending.SCurve) ? true : false;
                paramEBSegmentation.Enabled = mode_bool;
                paramEBArrayWidth.Enabled = mode_bool;
                paramEBArrayHeight.Enabled = mode_bool;
                paramEBVPosition.Enabled = mode_bool;
                paramEBHPosition.Enabled = mode_bool;
                linkEBBLURegion.Enabled = mode_bool;
                linkEBBLURRegion.Enabled = mode_bool;
                linkEBWidthRegion.Enabled = mode_bool;
                int bitmask = EBMASK_NONE;
                
                // When the mode is Off, the off mask 0x10 disables the width, BLU and BLUR
                // parameters below, as the three region links above.
                if (mode_bool)
                {
                    // The mask is built from the array width and height and this projector's
                    // vertical and horizontal position. The same mask is then passed to every
                    // width, BLU and BLUR control, so all of them are judged against one layout.
                    bitmask = GetEdgeBlendMask(paramEBArrayWidth.Value, paramEBArrayHeight.Value,paramEBVPosition.Value, paramEBHPosition.Value); 
                }
                // Blend widths for the left, top, right and bottom edges.
                EnableEdgeBlendControl(paramEBWidthL, bitmask);
                EnableEdgeBlendControl(paramEBWidthT, bitmask);
                EnableEdgeBlendControl(paramEBWidthR, bitmask);
                EnableEdgeBlendControl(paramEBWidthB, bitmask);

                // BLU controls for the top, bottom and middle edges, their left and right
                // variants, and the unblended area.
                EnableEdgeBlendControl(paramEBBLUT, bitmask);                   
                EnableEdgeBlendControl(paramEBBLUTL, bitmask);
                EnableEdgeBlendControl(paramEBBLUTR, bitmask);
                EnableEdgeBlendControl(paramEBBLUB, bitmask);
                EnableEdgeBlendControl(paramEBBLUBL, bitmask);
                EnableEdgeBlendControl(paramEBBLUBR, bitmask);
                EnableEdgeBlendControl(paramEBBLUML, bitmask);
                EnableEdgeBlendControl(paramEBBLUMR, bitmask);
                EnableEdgeBlendControl(paramEBBLUUnBlended, bitmask);

                // BLUR controls given as X/Y pairs numbered 1 to 4 for the top-left, top-right,
                // bottom-left and bottom-right corners.
                EnableEdgeBlendControl(paramEBBLURTLX1,bitmask);       
                EnableEdgeBlendControl(paramEBBLURTLY1, bitmask);
                EnableEdgeBlendControl(paramEBBLURTRX2, bitmask); 
                EnableEdgeBlendControl(paramEBBLURTRY2, bitmask);
                EnableEdgeBlendControl(paramEBBLURBLX3, bitmask);
                EnableEdgeBlendControl(paramEBBLURBLY3, bitmask); 
                EnableEdgeBlendControl(paramEBBLURBRX4, bitmask);            
                EnableEdgeBlendControl(paramEBBLURBRY4, bitmask); 
            }

        }
        #endregion
    }


}
