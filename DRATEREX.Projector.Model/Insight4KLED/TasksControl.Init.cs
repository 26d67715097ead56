/*
 * Wires the task control at start-up. It captions and tags each task pane with its command
 * category, selects the home pane, and hooks every parameter control's ValueChanged event. It also
 * refreshes Geometry settings when the selected projector reports a change in video software or
 * board. Many parameters feed two handlers: a specific one for side effects and the shared
 * Parameter_ValueChanged. Only the parameters listed here reach Parameter_ValueChanged. The two
 * projector handlers start an asynchronous category read whose result arrives in
 * Projector_ReadCategoryAsyncCallback, carrying the category and view current when the read began.
 */
namespace DRATEREX.Projector.Model.Insight4KLED
{
    using System;
    using DRATEREX.Tools;
    partial class TasksControl
    {
        #region Private Methods

        /// <summary>
        /// Must run once. Every event hookup here uses += and nothing removes them, so a second
        /// call would add each handler again and every change would run it twice. Each region sets
        /// the visible caption and stores the matching CommandCategory in Tag, tying a pane to its
        /// category.
        /// </summary>
        internal void InitializeControl()
        {
            // Customize the parameter control behaviors for all task panes that have filter tags set...
            #region Home
            {
                taskPaneHome.Text = ("Select Task");
                // Home carries CommandCategory.None, so it stands for no settings category.
                taskPaneHome.Tag = CommandCategory.None;
                // register with the task pane control
                this.panelGroupContainer.SelectedPanelChanged += new System.EventHandler(this.panelGroupContainer_SelectedPanelChanged);
                this.panelGroupContainer.SelectedPanel = (this.taskPaneHome);
            }
            #endregion

            #region 3D Settings
            {
                taskPane3D.Text = ("3D Settings");
                taskPane3D.Tag = CommandCategory.Settings3D;
            }
            #endregion

            #region Geometry
            {
                taskPaneGeometry.Text = ("Geometry");
                taskPaneGeometry.Tag = (CommandCategory.Geometry);
            }
            #endregion

            #region Image
            {
                taskPaneImage.Text = ("Image");
                taskPaneImage.Tag = (CommandCategory.Image);
            }
            #endregion

            #region InputConfig
            {
                taskPaneInputConfig.Text = ("Input Configuration");
                taskPaneInputConfig.Tag = (CommandCategory.InputConfig);
            }
            #endregion

            #region Setup
            {
                taskPaneSetup.Text = ("Setup");
                taskPaneSetup.Tag = (CommandCategory.Setup);
            }
            #endregion

            #region NetworkSetup
            {
                taskPaneNetworkSetup.Text = ("Network");
                taskPaneNetworkSetup.Tag = (CommandCategory.Network);
            }
            #endregion

            #region VGASetup
            {
                taskPaneVGASetup.Text = ("VGA Setup");
                taskPaneVGASetup.Tag = (CommandCategory.VGASetup);
            }
            #endregion

            #region VideoFilters
            {
                taskPaneVideoFilters.Text = ("Video Filters");
                taskPaneVideoFilters.Tag = (CommandCategory.VideoFilters);
            }
            #endregion
            
            #region Warp
            {
                taskPaneWarp.Text = ("Warp");
                taskPaneWarp.Tag = (CommandCategory.Warp);
            }
            #endregion

            #region Color
            {
                taskPaneColor.Text = ("Color");
                taskPaneColor.Tag = (CommandCategory.Color);
            }
            #endregion

            #region Edge Blend
            {
                taskPaneEB.Text = ("Edge Blend");
                taskPaneEB.Tag = (CommandCategory.EdgeBlend);
            }
            #endregion

            #region Edge Blend Width
            {
                taskPaneEBWidth.Text = ("Blend Width");
                taskPaneEBWidth.Tag = (CommandCategory.EdgeBlendWidth);
            }
            #endregion

            #region Edge Blend BLU
            {
                taskPaneEBBLU.Text = ("Black Level Uplift");
                taskPaneEBBLU.Tag = (CommandCategory.EdgeBlendBLU);
            }
            #endregion

            #region Edge Blend BLUR
            {
                taskPaneEBBLUR.Text = ("Reduce Black Level Uplift");
                taskPaneEBBLUR.Tag = (CommandCategory.EdgeBlendBLUR);
            }
            #endregion

            #region PIP Setup
            {
                taskPanePIP.Text = ("PIP Settings");
                taskPanePIP.Tag = (CommandCategory.PIP);
            }
            #endregion

            #region Input
            {
                taskPaneInput.Text = ("Input Source");
                taskPaneInput.Tag = (CommandCategory.Input);
            }
            #endregion

            #region Information
            {
                taskPaneInformation.Text = ("Information");
                taskPaneInformation.Tag = (CommandCategory.Information);
            }
            #endregion

            #region Diagnostics
            {
                taskPaneDiagnostics.Text = ("Diagnostics");
                taskPaneDiagnostics.Tag = (CommandCategory.Diagnostics);
            }
            #endregion

            #region Lenses
            {
                taskPaneLens.Text = ("Lens");
                taskPaneLens.Tag = (CommandCategory.Lens);
            }
            #endregion

            #region Lamps
            {
                taskPaneLamps.Text = ("Lamps");
                taskPaneLamps.Tag = (CommandCategory.Lamps);
            }
            #endregion

            #region ColorMax
            {
                taskPaneColorMax.Text = ("ColorMax Configuration");
                taskPaneColorMax.Tag = (CommandCategory.ColorMax);
            }
            #endregion

            #region Size and Position
            {
                taskPaneSizePos.Text = ("Size and Position");
                taskPaneSizePos.Tag = (CommandCategory.SizePosition);
            }
            #endregion

            #region Blanking
            {
                taskPaneBlanking.Text = ("Blanking");
                taskPaneBlanking.Tag = (CommandCategory.Blanking);
            }
            #endregion

            #region TOD 
            {
                // The caption and the enum member name differ. Only the Tag holds the category
                // value.
                taskPaneTOD.Text = ("LED - Time of Day");
                taskPaneTOD.Tag = (CommandCategory.TimeOffDay);
            }
            #endregion

            // Register for enumeration parameter events
            paramInput.ValueChanged +=new System.EventHandler(paramInput_ValueChanged);
            // paramEBMode ends up with three handlers, in this order:
            // paramEBCurveType_ValueChanged, paramEBMode_ValueChanged, then
            // Parameter_ValueChanged.
            paramEBMode.ValueChanged +=new System.EventHandler(paramEBCurveType_ValueChanged);
            paramWarpMode.ValueChanged +=new System.EventHandler(paramWarpMode_ValueChanged);
            paramSystemConfig.ValueChanged +=new System.EventHandler(paramSystemConfig_ValueChanged);
            paramGamutTable.ValueChanged +=new System.EventHandler(paramGamut_ValueChanged);
            paramEBArrayWidth.ValueChanged +=new System.EventHandler(paramEBArrayWidth_ValueChanged);
            paramEBArrayHeight.ValueChanged += new System.EventHandler(paramEBArrayHeight_ValueChanged);
            paramEBVPosition.ValueChanged += new System.EventHandler(paramEBVPosition_ValueChanged);
            paramEBHPosition.ValueChanged += new System.EventHandler(paramEBHPosition_ValueChanged);
            paramSizePosEnable.ValueChanged +=new System.EventHandler(paramSizePosEnable_ValueChanged);
            paramLampCompMode.ValueChanged +=new System.EventHandler(paramLampCompMode_ValueChanged);
            paramAspectLock.ValueChanged +=new System.EventHandler(paramAspectLock_ValueChanged);
            paramPIPPosition.ValueChanged +=new System.EventHandler(paramPIPPosition_ValueChanged);
            paramPIPMode.ValueChanged +=new System.EventHandler(paramPIPMode_ValueChanged);
            // Second specific handler on paramEBMode, added after the array size and position
            // handlers. It runs after paramEBCurveType_ValueChanged on each change.
            paramEBMode.ValueChanged +=new System.EventHandler(paramEBMode_ValueChanged);

            // TOD
            paramTODGlobal.ValueChanged += new System.EventHandler(paramTODGlobal_ValueChanged);
            // The TOD controls get only these specific handlers. They are not among the controls
            // routed to Parameter_ValueChanged.
            paramTODRed.ValueChanged += new System.EventHandler(paramTODRed_ValueChanged);
            paramTODGreen.ValueChanged += new System.EventHandler(paramTODGreen_ValueChanged);
            paramTODBlue.ValueChanged += new System.EventHandler(paramTODBlue_ValueChanged);
            paramTODIR.ValueChanged += new System.EventHandler(paramTODIR_ValueChanged);

            // no Limits so just set them here
            this.paramTODGlobal.SetUnboundLimits(0, 4095, 0);
            this.paramTODRed.SetUnboundLimits(0, 4095, 0);
            this.paramTODGreen.SetUnboundLimits(0, 4095, 0);
            this.paramTODBlue.SetUnboundLimits(0, 4095, 0);
            this.paramTODIR.SetUnboundLimits(0, 4095, 0);

            // Register for basic parameter events
            paramBrightness.ValueChanged +=new System.EventHandler(paramBrightness_ValueChanged);
            paramContrast.ValueChanged +=new System.EventHandler(paramContrast_ValueChanged);
            paramFormatterPattern.ValueChanged +=new System.EventHandler(paramFormatterPattern_ValueChanged);

            // Register for advanced parameter events
            paramInput.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramTestPattern.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramBrightness.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramContrast.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramGamma.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramHue.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramSaturation.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramBlackLevelOffset.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramGamutTable.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramRedLift.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramGreenLift.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramBlueLift.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramRedGain.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramGreenGain.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramBlueGain.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramRedDMD.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramGreenDMD.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramBlueDMD.ValueChanged += new System.EventHandler(Parameter_ValueChanged);

            // Aspect, overscan and scaler controls for the Size and Position and Blanking areas.
            paramAspectRatio.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramOverscan.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramScalerEnabled.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramScalerCoords.ValueChanged += new System.EventHandler(Parameter_ValueChanged);

            paramHPos.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramVPos.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramHSize.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramVSize.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramSizePosEnable.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramSizePosScope.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramAspectLock.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramBlankingCoords.ValueChanged += new System.EventHandler(Parameter_ValueChanged);

            // The edge blend array size and position controls here also feed their own handlers
            // registered above. Those handlers are where GetEdgeBlendMask's inputs change.
            paramEBMode.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramEBSCurveLevel.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramEBSegmentation.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramEBArrayWidth.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramEBArrayHeight.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramEBHPosition.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramEBVPosition.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramEBWidthL.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramEBWidthT.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramEBWidthR.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramEBWidthB.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramEBBLUT.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramEBBLUTL.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramEBBLUTR.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramEBBLUUnBlended.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramEBBLUML.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramEBBLUMR.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramEBBLUB.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramEBBLUBL.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramEBBLUBR.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramEBBLURTLX1.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramEBBLURTLY1.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramEBBLURTRX2.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramEBBLURTRY2.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramEBBLURBLX3.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramEBBLURBLY3.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramEBBLURBRX4.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramEBBLURBRY4.ValueChanged += new System.EventHandler(Parameter_ValueChanged);

            // Warp mode and the four-corner X/Y pairs; paramWarpMode also has its own handler
            // above.
            paramWarpMode.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramWarpMap.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramHKeyStone.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramVKeystone.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramRotation.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramPincushion.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            param4CornerULX.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            param4CornerULY.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            param4CornerURX.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            param4CornerURY.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            param4CornerLLX.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            param4CornerLLY.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            param4CornerLRX.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            param4CornerLRY.ValueChanged += new System.EventHandler(Parameter_ValueChanged);

            // PIP controls; paramPIPMode and paramPIPPosition also have specific handlers above.
            paramPIPMode.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramPIPInput.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramPIPSize.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramPIPPosition.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramPIPCustomHPosition.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramPIPCustomVPosition.ValueChanged += new System.EventHandler(Parameter_ValueChanged);

            param3DEnable.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            param3DFormat.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            param3DFrameRate.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            param3DDarktime.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            param3DSyncOffset.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            param3DSourceDominance.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            param3DSyncOutEnable.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            param3DSyncOutPolarity.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            param3DSyncInEnable.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            param3DSyncInPolarity.ValueChanged += new System.EventHandler(Parameter_ValueChanged);

            // Lamp controls; paramLampCompMode also has its own handler above.
            paramLampMode.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramLampPower.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramLampCompMode.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramLampCompLevel.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramLampConditioning.ValueChanged += new System.EventHandler(Parameter_ValueChanged);

            paramSharpness.ValueChanged +=new System.EventHandler(Parameter_ValueChanged);
            paramDetail.ValueChanged +=new System.EventHandler(Parameter_ValueChanged);
            paramLumaFilter.ValueChanged +=new System.EventHandler(Parameter_ValueChanged);
            paramChromaFilter.ValueChanged +=new System.EventHandler(Parameter_ValueChanged);
            paramRecursiveNR.ValueChanged +=new System.EventHandler(Parameter_ValueChanged);
            paramMpegNR.ValueChanged +=new System.EventHandler(Parameter_ValueChanged);

            // Input configuration, setup, power and temperature controls all share the generic
            // handler.
            paramCCS.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramDigitalColorSpace.ValueChanged +=new System.EventHandler(Parameter_ValueChanged);
            paramDigitalRange.ValueChanged +=new System.EventHandler(Parameter_ValueChanged);
            paramDVIPort.ValueChanged +=new System.EventHandler(Parameter_ValueChanged);
            paramDVIBoostEQ.ValueChanged +=new System.EventHandler(Parameter_ValueChanged);
            paramCompColorSpace.ValueChanged +=new System.EventHandler(Parameter_ValueChanged);
            paramCompSyncType.ValueChanged +=new System.EventHandler(Parameter_ValueChanged);
            param3GSDI.ValueChanged +=new System.EventHandler(Parameter_ValueChanged);
            paramVGAPhase.ValueChanged +=new System.EventHandler(Parameter_ValueChanged);
            paramHSamples.ValueChanged +=new System.EventHandler(Parameter_ValueChanged);
            paramSetupOrientation.ValueChanged +=new System.EventHandler(Parameter_ValueChanged);
            paramSetupDisplayMode.ValueChanged +=new System.EventHandler(Parameter_ValueChanged);
            paramSystemConfig.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramPower.ValueChanged +=new System.EventHandler(Parameter_ValueChanged);
            paramPicMute.ValueChanged +=new System.EventHandler(Parameter_ValueChanged);
            paramIRAddress.ValueChanged +=new System.EventHandler(Parameter_ValueChanged);
            paramInletTemp.ValueChanged +=new System.EventHandler(Parameter_ValueChanged);
            paramDMDTemp.ValueChanged +=new System.EventHandler(Parameter_ValueChanged);

            // The DHCP control is wired only to its own handler and never to
            // Parameter_ValueChanged.
            paramLanDHCP.ValueChanged += new EventHandler(ParamLanDHCP_ValueChanged);

            // Selects the first preset. The combo box must already hold at least one item;
            // otherwise setting SelectedIndex to 0 throws ArgumentOutOfRangeException.
            cboCSPresets.SelectedIndex = 0;


            return;
        }

        /// <summary>
        /// Only acts while Geometry is the selected category; in any other category the change is
        /// ignored here. It starts an asynchronous re-read of the Geometry settings, whose result
        /// is handled in Projector_ReadCategoryAsyncCallback.
        /// </summary>
        private void _selectedProjector_VideoSoftwareVersionChanged()
        {
            if (_selectedcategory == CommandCategory.Geometry)
            {
                // The state records the category and the view selected when the read starts. The
                // callback receives what was current at request time, even if the selection
                // changes before the read finishes.
                AsyncStateData state = new AsyncStateData(CommandCategory.Geometry, _selectedView, null);
                _selectedProjector.RefreshCategorySettings(CommandCategory.Geometry, new AsyncCallback(Projector_ReadCategoryAsyncCallback), state);
            }
        }

        /// <summary>
        /// Same behaviour as the software version handler: a board id change re-reads Geometry only
        /// while Geometry is selected.
        /// </summary>
        private void _selectedProjector_VideoBoardIdChanged()
        {
            if (_selectedcategory == CommandCategory.Geometry)
            {
                AsyncStateData state = new AsyncStateData(CommandCategory.Geometry, _selectedView, null);
                _selectedProjector.RefreshCategorySettings(CommandCategory.Geometry, new AsyncCallback(Projector_ReadCategoryAsyncCallback), state);
            }
        }
        #endregion
    }
}
