namespace DRATEREX.Projector.Model.Lightning3D
{
    #region Using Directives

    using System.Windows.Forms;

    using DRATEREX.Controls;
    using DRATEREX.Tools;

    #endregion Using Directives

    public partial class TasksControl : UserControl, ITasksControl
    {
        #region Public Internal Methods


        /// <summary>
        /// Updates the input task pane UI.
        /// </summary>
        internal void UpdateInputTaskPaneUI()
        {
            if (paramInput.Parameter == ProjectorCommand.Input2D)
            {
                var newValue2D = paramInput.Value;
                if (newValue2D == 8)
                {
                    paramTestPattern.Enabled = true;
                }
                else
                {
                    paramTestPattern.Enabled = false;
                }

                if (newValue2D == 4)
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
                var newValue3D = paramInput.Value;
                if (newValue3D == 8)
                {
                    paramTestPattern.Enabled = true;
                }
                else
                {
                    paramTestPattern.Enabled = false;
                }

                if (newValue3D == 4)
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

        /// <summary>
        /// Updates the color task pane UI.
        /// </summary>
        internal void UpdateColorTaskPaneUI()
        {
            if (paramGamutTable.Value == 8 || paramGamutTable.Value == 9)
            {
                linkColorColorMax.Enabled = true;
            }
            else
            {
                linkColorColorMax.Enabled = false;
            }
        }

        /// <summary>
        /// Updates the PIP task pane UI.
        /// </summary>
        internal void UpdatePIPTaskPaneUI()
        {
            if (_selectedProjector.SystemConfig == SystemConfig.PIP)
            {
                bool isValueOn = paramPIPMode.Value != 0;
                paramPIPInput.Enabled = isValueOn;
                paramPIPSize.Enabled = isValueOn;
                paramPIPPosition.Enabled = isValueOn;
                paramPIPCustomHPosition.Enabled = isValueOn && paramPIPPosition.Value == 4;
                paramPIPCustomVPosition.Enabled = isValueOn && paramPIPPosition.Value == 4;
            }
        }


        /// <summary>
        /// Updates the lampcomp task pane UI.
        /// </summary>
        internal void UpdateLampTaskPaneUI()
        {
            if (paramLampCompMode.Value == 1)
            {
                paramLampCompLevel.Enabled = true;
            }
            else
            {
                paramLampCompLevel.Enabled = false;
            }

            paramLampCompLevel.Refresh();
        }
        /// <summary>
        /// Updates the warp task pane UI.
        /// </summary>
        internal void UpdateWarpTaskPaneUI()
        {
            DRATEREX.Projector.Warp.GeometryEngine newValue = (DRATEREX.Projector.Warp.GeometryEngine)paramWarpMode.Value;

            switch (newValue)
            {
                case DRATEREX.Projector.Warp.GeometryEngine.Rotation:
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

                case DRATEREX.Projector.Warp.GeometryEngine.Keystone:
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

                case DRATEREX.Projector.Warp.GeometryEngine.Corner4:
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

                case DRATEREX.Projector.Warp.GeometryEngine.Warp:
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

        /// <summary>
        /// Updates the blanking task pane UI.
        /// </summary>
        internal void UpdateBlankingTaskPaneUI()
        {
            var newValue = paramBlankingEnable.Value;
            paramBlankingL.Enabled = newValue;
            paramBlankingT.Enabled = newValue;
            paramBlankingR.Enabled = newValue;
            paramBlankingB.Enabled = newValue;
        }

        /// <summary>
        /// Updates the size position task pane UI.
        /// </summary>
        internal void UpdateSizePositionTaskPaneUI()
        {
            var newValue = paramSizePosEnable.Value;
            paramSizePosScope.Enabled = newValue;
            paramHPos.Enabled = newValue;
            paramVPos.Enabled = newValue;
            paramHSize.Enabled = newValue;
            paramAspectLock.Enabled = newValue;

            if (newValue && !paramAspectLock.Value)
            {
                paramVSize.Enabled = true;
            }
            else
            {
                paramVSize.Enabled = false;
            }
        }

        /// <summary>
        /// Updates the system configuration task pane UI.
        /// </summary>
        internal void UpdateSystemConfigTaskPaneUI()
        {
            var newValueIs3D = paramSystemConfig.Value == 0;

            linkPIPMode.Enabled = newValueIs3D;
            taskPanePIP.Enabled = newValueIs3D;

            linkEdgeBlend.Enabled = !newValueIs3D;
            taskPaneEB.Enabled = !newValueIs3D;
            taskPaneEBBLU.Enabled = !newValueIs3D;
            taskPaneEBBLUR.Enabled = !newValueIs3D;
            taskPaneEBWidth.Enabled = !newValueIs3D;
        }

        /// <summary>
        /// Updates the edge blend task pane UI.
        /// </summary>
        internal void UpdateEdgeBlendTaskPaneUI()
        {
            if (_selectedProjector.SystemConfig == SystemConfig.EdgeBlend)
            {
                bool isEdgeBlendOn = paramEBMode.Value != 0;

                paramEBSCurveLevel.Enabled = paramEBMode.Value == 1;
                paramEBSegmentation.Enabled = isEdgeBlendOn;
                paramEBArrayWidth.Enabled = isEdgeBlendOn;
                paramEBArrayHeight.Enabled = isEdgeBlendOn;
                paramEBVPosition.Enabled = isEdgeBlendOn;
                paramEBHPosition.Enabled = isEdgeBlendOn;
                linkEBBLURegion.Enabled = isEdgeBlendOn;
                linkEBBLURRegion.Enabled = isEdgeBlendOn;
                linkEBWidthRegion.Enabled = isEdgeBlendOn;
                int mask = 16;

                if (isEdgeBlendOn)
                {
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

        #endregion Public Internal Methods
    }
}
