namespace DRATEREX.Projector.Model.Lightning2D
{
    using System.Windows.Forms;

    using DRATEREX.Controls;
    using DRATEREX.Projector.Warp;
    using DRATEREX.Tools;

    public partial class TasksControl : UserControl, ITasksControl
    {
        internal void UpdateInputTaskPaneUI()
        {
            if (paramInput.Parameter == ProjectorCommand.Input2D)
            {
                switch (paramInput.Value)
                {
                    case 8:
                        paramTestPattern.Enabled = true;
                        break;

                    default:
                        paramTestPattern.Enabled = false;
                        break;
                }

                switch (paramInput.Value)
                {
                    case 4:
                        linkVGASetup.Enabled = true;
                        linkInputVGASetup.Enabled = true;
                        linkSetupVGA.Enabled = true;
                        break;

                    default:
                        linkVGASetup.Enabled = false;
                        linkInputVGASetup.Enabled = false;
                        linkSetupVGA.Enabled = false;
                        break;
                }
            }
            else
            {
                switch (paramInput.Value)
                {
                    case 8:
                        paramTestPattern.Enabled = true;
                        break;

                    default:
                        paramTestPattern.Enabled = false;
                        break;
                }

                switch (paramInput.Value)
                {
                    case 4:
                        linkVGASetup.Enabled = true;
                        linkInputVGASetup.Enabled = true;
                        linkSetupVGA.Enabled = true;
                        break;

                    default:
                        linkVGASetup.Enabled = false;
                        linkInputVGASetup.Enabled = false;
                        linkSetupVGA.Enabled = false;
                        break;
                }
            }
        }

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

        internal void UpdatePIPTaskPaneUI()
        {
            switch (_selectedProjector.SystemConfig)
            {
                case SystemConfig.PIP:

                    switch (paramPIPMode.Value)
                    {
                        case 0:
                            paramPIPInput.Enabled = false;
                            paramPIPSize.Enabled = false;
                            paramPIPPosition.Enabled = false;
                            paramPIPCustomHPosition.Enabled = false;
                            paramPIPCustomVPosition.Enabled = false;
                            break;

                        default:
                            paramPIPInput.Enabled = true;
                            paramPIPSize.Enabled = true;
                            paramPIPPosition.Enabled = true;

                            if (paramPIPPosition.Value == 4)
                            {
                                paramPIPCustomHPosition.Enabled = true;
                                paramPIPCustomVPosition.Enabled = true;
                            }
                            else
                            {
                                paramPIPCustomHPosition.Enabled = false;
                                paramPIPCustomVPosition.Enabled = false;
                            }
                            break;
                    }
                    break;
            }
        }

        internal void UpdateLampTaskPaneUI()
        {
            switch (paramLampCompMode.Value)
            {
                case 1:
                    paramLampCompLevel.Enabled = true;
                    break;

                default:
                    paramLampCompLevel.Enabled = false;
                    break;
            }

            paramLampCompLevel.Refresh();
        }

        internal void UpdateWarpTaskPaneUI()
        {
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

        internal void UpdateBlankingTaskPaneUI()
        {
            var isEnabled = paramBlankingEnable.Value;
            paramBlankingL.Enabled = isEnabled;
            paramBlankingT.Enabled = isEnabled;
            paramBlankingR.Enabled = isEnabled;
            paramBlankingB.Enabled = isEnabled;
        }

        internal void UpdateSizePositionTaskPaneUI()
        {
            var isEnabled = paramSizePosEnable.Value;
            paramSizePosScope.Enabled = isEnabled;
            paramHPos.Enabled = isEnabled;
            paramVPos.Enabled = isEnabled;
            paramHSize.Enabled = isEnabled;
            paramAspectLock.Enabled = isEnabled;
            paramVSize.Enabled = isEnabled && !paramAspectLock.Value;
        }

        internal void UpdateSystemConfigTaskPaneUI()
        {
            var isPIP = paramSystemConfig.Value == 0;

            linkPIPMode.Enabled = isPIP;
            taskPanePIP.Enabled = isPIP;

            linkEdgeBlend.Enabled = !isPIP;
            taskPaneEB.Enabled = !isPIP;
            taskPaneEBBLU.Enabled = !isPIP;
            taskPaneEBBLUR.Enabled = !isPIP;
            taskPaneEBWidth.Enabled = !isPIP;
        }

        internal void UpdateEdgeBlendTaskPaneUI()
        {
            if (_selectedProjector.SystemConfig == SystemConfig.EdgeBlend)
            {
                var enabled = paramEBMode.Value != 0;
                paramEBSCurveLevel.Enabled = paramEBMode.Value == 1;
                paramEBSegmentation.Enabled = enabled;
                paramEBArrayWidth.Enabled = enabled;
                paramEBArrayHeight.Enabled = enabled;
                paramEBVPosition.Enabled = enabled;
                paramEBHPosition.Enabled = enabled;
                linkEBBLURegion.Enabled = enabled;
                linkEBBLURRegion.Enabled = enabled;
                linkEBWidthRegion.Enabled = enabled;
                var mask = 16;
                if (enabled)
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
    }
}
