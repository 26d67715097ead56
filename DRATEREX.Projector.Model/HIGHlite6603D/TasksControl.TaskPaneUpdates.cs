/*
 * Turns the current values of the panel's parameter controls into Enabled states on the controls
 * that depend on them. Each UpdateXxxTaskPaneUI method reads one or a few selector values and
 * switches the dependent controls on or off, but none of them writes a parameter value. The
 * picture-in-picture and edge-blend methods act only when the selected projector's SystemConfig
 * matches their mode. UpdateSystemConfigTaskPaneUI turns the PIP and edge-blend panes on and off
 * against each other. For edge blending, a mask from GetEdgeBlendMask is passed with every width
 * and blend-level control to EnableEdgeBlendControl, so each is enabled according to the same
 * mask.
 */
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Windows.Forms;
using DRATEREX.Controls;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.HIGHlite6603D
{
    public partial class TasksControl : UserControl, ITasksControl
    {

        #region UpdateUI #############################################################################################

        #region Input Task Pane

            /// <summary>
            /// Enables the test pattern only for the HDBaseT input and the three VGA setup links
            /// only for the VGA input. The integer in paramInput.Value is compared against Input2D
            /// when the parameter is the 2D input command, and against Input3D for any other
            /// parameter. Any other input value, including one that matches no enum member,
            /// disables both groups.
            /// </summary>
            internal void UpdateInputTaskPaneUI()
            {
                // The branch picks the enum because paramInput can carry either parameter, and the
                // same integer is judged against a different enum in each case.
                if (paramInput.Parameter == ProjectorCommand.Input2D)
                {
                    int
                    inputValue = paramInput.Value;
                    // The test pattern and the VGA links are decided in two separate switches, so
                    // each depends only on whether the input equals its own member.
                    switch (inputValue)
                    {
                        case (int) Input2D.TestPattern:
                            paramTestPattern.Enabled = true;
                            break;
                        default:
                            paramTestPattern.Enabled = false;
                            break;
                    }
                    // The three VGA links are always set together, so they never differ from one
                    // another after this runs.
                    switch (inputValue)
                    {
                        case (int) Input2D.VGA:
                            linkVGASetup.Enabled      = true;
                            linkInputVGASetup.Enabled = true;
                            linkSetupVGA.Enabled      = true;
                            break;
                        default:
                            linkVGASetup.Enabled      = false;
                            linkInputVGASetup.Enabled = false;
                            linkSetupVGA.Enabled      = false;
                            break;
                    }
                }
                else
                {
                    // Every parameter other than the 2D input command lands here, so the value is
                    // read as an Input3D member.
                    int
                    inputValue = paramInput.Value;
                    switch (inputValue)
                    {
                        case (int) Input3D.TestPattern:
                            paramTestPattern.Enabled = true;
                            break;
                        default:
                            paramTestPattern.Enabled = false;
                            break;
                    }
                    switch (inputValue)
                    {
                        case (int) Input3D.VGA:
                            linkVGASetup.Enabled      = true;
                            linkInputVGASetup.Enabled = true;
                            linkSetupVGA.Enabled      = true;
                            break;
                        default:
                            linkVGASetup.Enabled      = false;
                            linkInputVGASetup.Enabled = false;
                            linkSetupVGA.Enabled      = false;
                            break;
                    }
                }
            }

        #endregion

        #region Color Task Pane

            /// <summary>
            /// The colour-max link is usable only when the gamut table is Custom1 or Custom2; every
            /// other value, including one that matches no member, disables it.
            /// </summary>
            internal void UpdateColorTaskPaneUI()
            {
                switch (paramGamutTable.Value)
                {
                    case (int) Gamut.User1:
                    case (int) Gamut.User2:
                        linkColorColorMax.Enabled  = true;
                        break;
                    default:
                        linkColorColorMax.Enabled  = false;
                        break;
                }
            }

        #endregion

        #region PIP Task Pane

            /// <summary>
            /// Does nothing unless the selected projector's SystemConfig is Normal, so in any other
            /// configuration the PIP controls keep whatever Enabled state they last had.
            /// UpdateSystemConfigTaskPaneUI disables the whole taskPanePIP in that case.
            /// </summary>
            internal void UpdatePIPTaskPaneUI()
            {
                if (_selectedProjector.SystemConfig == SystemConfig.PIP)
                {
                    // PIP counts as on for any mode value other than Off.
                    bool
                    enabled = paramPIPMode.Value != (int) PipMode.Off;
                    paramPIPInput        .Enabled = enabled;
                    paramPIPSize         .Enabled = enabled;
                    paramPIPPosition     .Enabled = enabled;
                    // The custom horizontal and vertical positions need both PIP on and the
                    // position set to Custom. For example, with PIP on and a preset position,
                    // input, size and position are enabled while both custom fields stay disabled.
                    // paramPIPPosition.Value is read whether or not that control is enabled.
                    paramPIPCustomHPosition.Enabled = enabled && paramPIPPosition.Value == (int) PipPosition.FreeHV;
                    paramPIPCustomVPosition.Enabled = enabled && paramPIPPosition.Value == (int) PipPosition.FreeHV;
                }
            }

        #endregion

        #region Lamp Task Pane

            /// <summary>
            /// The compensation level can be edited only in Manual lamp mode; every other mode
            /// value disables it.
            /// </summary>
            internal void UpdateLampTaskPaneUI()
            {
                switch (paramLampCompMode.Value)
                {
                    case (int) CompensationMode.Manual:
                        paramLampCompLevel.Enabled = true;
                        break;
                    default:
                        paramLampCompLevel.Enabled = false;
                        break;
                }
                // Refresh makes the level control redraw at once with its new Enabled state.
                paramLampCompLevel.Refresh();
            }

        #endregion

        #region Warp Task Pane

            /// <summary>
            /// Enables only the controls of the chosen geometry engine and disables the other
            /// sixteen. Rotation enables rotation and pincushion; Keystone enables the keystone
            /// heading, both keystone values and pincushion; Corner4 enables the cornerstone
            /// heading and the eight corner coordinates; Warp enables only the warp map. The
            /// integer value is cast to Warp.GeometryEngine, so a value outside the named members
            /// falls to the default branch.
            /// </summary>
            internal void UpdateWarpTaskPaneUI()
            {
                switch ((Warp.GeometryEngine) paramWarpMode.Value)
                {
                    case Warp.GeometryEngine.Rotation:
                        paramWarpMap        .Enabled = false;
                        headingKeystone     .Enabled = false;
                        paramHKeyStone      .Enabled = false;
                        paramVKeystone      .Enabled = false;
                        headingRotation     .Enabled = true;
                        paramRotation       .Enabled = true;
                        paramPincushion     .Enabled = true;
                        headingCornerstone  .Enabled = false;
                        param4CornerULX     .Enabled = false;
                        param4CornerULY     .Enabled = false;
                        param4CornerURX     .Enabled = false;
                        param4CornerURY     .Enabled = false;
                        param4CornerLLX     .Enabled = false;
                        param4CornerLLY     .Enabled = false;
                        param4CornerLRX     .Enabled = false;
                        param4CornerLRY     .Enabled = false;
                        break;
                    // In Keystone mode headingRotation stays enabled together with
                    // paramPincushion, while paramRotation itself is disabled.
                    case Warp.GeometryEngine.Keystone:
                        paramWarpMap        .Enabled = false;
                        headingKeystone     .Enabled = true;
                        paramHKeyStone      .Enabled = true;
                        paramVKeystone      .Enabled = true;
                        headingRotation     .Enabled = true;
                        paramRotation       .Enabled = false;
                        paramPincushion     .Enabled = true;
                        headingCornerstone  .Enabled = false;
                        param4CornerULX     .Enabled = false;
                        param4CornerULY     .Enabled = false;
                        param4CornerURX     .Enabled = false;
                        param4CornerURY     .Enabled = false;
                        param4CornerLLX     .Enabled = false;
                        param4CornerLLY     .Enabled = false;
                        param4CornerLRX     .Enabled = false;
                        param4CornerLRY     .Enabled = false;
                        break;
                    case Warp.GeometryEngine.Corner4:
                        paramWarpMap        .Enabled = false;
                        headingKeystone     .Enabled = false;
                        paramHKeyStone      .Enabled = false;
                        paramVKeystone      .Enabled = false;
                        headingRotation     .Enabled = false;
                        paramRotation       .Enabled = false;
                        paramPincushion     .Enabled = false;
                        headingCornerstone  .Enabled = true;
                        param4CornerULX     .Enabled = true;
                        param4CornerULY     .Enabled = true;
                        param4CornerURX     .Enabled = true;
                        param4CornerURY     .Enabled = true;
                        param4CornerLLX     .Enabled = true;
                        param4CornerLLY     .Enabled = true;
                        param4CornerLRX     .Enabled = true;
                        param4CornerLRY     .Enabled = true;
                        break;
                    case Warp.GeometryEngine.Warp:
                        paramWarpMap        .Enabled = true;
                        headingKeystone     .Enabled = false;
                        paramHKeyStone      .Enabled = false;
                        paramVKeystone      .Enabled = false;
                        headingRotation     .Enabled = false;
                        paramRotation       .Enabled = false;
                        paramPincushion     .Enabled = false;
                        headingCornerstone  .Enabled = false;
                        param4CornerULX     .Enabled = false;
                        param4CornerULY     .Enabled = false;
                        param4CornerURX     .Enabled = false;
                        param4CornerURY     .Enabled = false;
                        param4CornerLLX     .Enabled = false;
                        param4CornerLLY     .Enabled = false;
                        param4CornerLRX     .Enabled = false;
                        param4CornerLRY     .Enabled = false;
                        break;
                    // An unrecognised engine value leaves every geometry control disabled, so none
                    // of them can be edited.
                    default:
                        paramWarpMap        .Enabled = false;
                        headingKeystone     .Enabled = false;
                        paramHKeyStone      .Enabled = false;
                        paramVKeystone      .Enabled = false;
                        headingRotation     .Enabled = false;
                        paramRotation       .Enabled = false;
                        paramPincushion     .Enabled = false;
                        headingCornerstone  .Enabled = false;
                        param4CornerULX     .Enabled = false;
                        param4CornerULY     .Enabled = false;
                        param4CornerURX     .Enabled = false;
                        param4CornerURY     .Enabled = false;
                        param4CornerLLX     .Enabled = false;
                        param4CornerLLY     .Enabled = false;
                        param4CornerLRX     .Enabled = false;
                        param4CornerLRY     .Enabled = false;
                        break;
                }
            }

        #endregion

        #region Blanking Task Pane

            /// <summary>
            /// The left, top, right and bottom blanking values are usable only while the blanking
            /// switch is on, and all four always share one state.
            /// </summary>
            internal void UpdateBlankingTaskPaneUI()
            {
                bool enabled = paramBlankingEnable.Value;
                paramBlankingL.Enabled = enabled;
                paramBlankingT.Enabled = enabled;
                paramBlankingR.Enabled = enabled;
                paramBlankingB.Enabled = enabled;
            }

        #endregion

        #region SizePosition Task Pane

            /// <summary>
            /// Scope, positions, horizontal size and aspect lock follow the enable switch. Vertical
            /// size also requires the aspect lock to be off. For example, with the switch on and
            /// the lock on, horizontal size can be edited but vertical size is disabled.
            /// </summary>
            internal void UpdateSizePositionTaskPaneUI()
            {
                bool enabled = paramSizePosEnable.Value;
                paramSizePosScope   .Enabled = enabled;
                paramHPos           .Enabled = enabled;
                paramVPos           .Enabled = enabled;
                paramHSize          .Enabled = enabled;
                paramAspectLock     .Enabled = enabled;
                paramVSize          .Enabled = enabled && paramAspectLock.Value == false;
            }

        #endregion

        #region SystemConfig Task Pane

            internal void UpdateSystemConfigTaskPaneUI()
            {
                // Only the Normal configuration enables the PIP link and pane, and every other
                // configuration enables the five edge-blend controls instead, so the two groups
                // are never enabled at the same time. This reads paramSystemConfig.Value, while
                // the PIP and edge-blend methods test _selectedProjector.SystemConfig.
                bool enabled = paramSystemConfig.Value == (int) SystemConfig.PIP;
                linkPIPMode       .Enabled = enabled;
                taskPanePIP       .Enabled = enabled;
                linkEdgeBlend     .Enabled = enabled == false;
                taskPaneEB        .Enabled = enabled == false;
                taskPaneEBBLU     .Enabled = enabled == false;
                taskPaneEBBLUR    .Enabled = enabled == false;
                taskPaneEBWidth   .Enabled = enabled == false;
            }

        #endregion

        #region EdgeBlend Task Pane

            /// <summary>
            /// Runs only when the selected projector is in the EdgeBlend configuration; otherwise
            /// every edge-blend control keeps its previous state. Any mode other than Off enables
            /// segmentation, array size, position and the three region links.
            /// </summary>
            internal void UpdateEdgeBlendTaskPaneUI()
            {
                if (_selectedProjector.SystemConfig == SystemConfig.EdgeBlend)
                {
                    bool
                    enabled = paramEBMode.Value != (int) EdgeBlendMode.Off;
                    // The S-curve level depends directly on the mode being SCurve1 and is not
                    // taken from the enabled flag.
                    paramEBSCurveLevel.Enabled = (paramEBMode.Value == (int) EdgeBlendBlending.SCurve);
                    paramEBSegmentation       .Enabled = enabled;
                    paramEBArrayWidth         .Enabled = enabled;
                    paramEBArrayHeight        .Enabled = enabled;
                    paramEBVPosition          .Enabled = enabled;
                    paramEBHPosition          .Enabled = enabled;
                    linkEBBLURegion           .Enabled = enabled;
                    linkEBBLURRegion          .Enabled = enabled;
                    linkEBWidthRegion         .Enabled = enabled;

                    int
                    maskValue = EBMASK_NONE;
                    // When the mode is Off, mask 0x10 disables the per-region width and blend-level
                    // controls, as the links to their regions were already disabled above.
                    {
                        // The mask is computed once from the array width and height and this
                        // projector's vertical and horizontal position in the array. Each of the
                        // twenty-one controls below is then passed the same mask, and
                        // EnableEdgeBlendControl decides its Enabled state from that mask.
                        if (enabled)
                            maskValue = GetEdgeBlendMask(paramEBArrayWidth.Value, paramEBArrayHeight.Value, paramEBVPosition.Value, paramEBHPosition.Value);
                        EnableEdgeBlendControl(paramEBWidthL       , maskValue);
                        EnableEdgeBlendControl(paramEBWidthT       , maskValue);
                        EnableEdgeBlendControl(paramEBWidthR       , maskValue);
                        EnableEdgeBlendControl(paramEBWidthB       , maskValue);
                        EnableEdgeBlendControl(paramEBBLUT         , maskValue);
                        EnableEdgeBlendControl(paramEBBLUTL        , maskValue);
                        EnableEdgeBlendControl(paramEBBLUTR        , maskValue);
                        EnableEdgeBlendControl(paramEBBLUB         , maskValue);
                        EnableEdgeBlendControl(paramEBBLUBL        , maskValue);
                        EnableEdgeBlendControl(paramEBBLUBR        , maskValue);
                        EnableEdgeBlendControl(paramEBBLUML        , maskValue);
                        EnableEdgeBlendControl(paramEBBLUMR        , maskValue);
                        EnableEdgeBlendControl(paramEBBLUUnBlended , maskValue);
                        EnableEdgeBlendControl(paramEBBLURTLX1     , maskValue);
                        EnableEdgeBlendControl(paramEBBLURTLY1     , maskValue);
                        EnableEdgeBlendControl(paramEBBLURTRX2     , maskValue);
                        EnableEdgeBlendControl(paramEBBLURTRY2     , maskValue);
                        EnableEdgeBlendControl(paramEBBLURBLX3     , maskValue);
                        EnableEdgeBlendControl(paramEBBLURBLY3     , maskValue);
                        EnableEdgeBlendControl(paramEBBLURBRX4     , maskValue);
                        EnableEdgeBlendControl(paramEBBLURBRY4     , maskValue);
                    }
                }
            }

        #endregion
        #endregion

    }

}
