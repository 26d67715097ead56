/*
 * Builds the task panes and parameter editors of the projector task control and keeps the selected
 * category and view in step with them. InitializeControl gives each task pane a caption and a
 * CommandCategory tag, selects the home pane and subscribes the parameter editors' ValueChanged
 * events. It also sets limits on the LED time-of-day editors. The two projector handlers re-read
 * Geometry settings asynchronously when the video software version or board id changes, but only
 * while Geometry is the selected category. The properties expose the current selection and change
 * it through SelectTaskPane and SelectTaskView only when the new value differs.
 */
namespace DRATEREX.Projector.Model.Insight4KDualLaser
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using DRATEREX.Controls;
    using DRATEREX.Tools;

    partial class TasksControl
    {
        #region Initialization

        /// <summary>
        /// Prepares controls for use
        /// </summary>
        internal void InitializeControl()
        {
            // The home pane gets the same caption-plus-tag treatment as every other pane below, so
            // code that is handed only a panel can read its CommandCategory back from Tag.
            taskPaneHome.Text = "Select Task";
            taskPaneHome.Tag = CommandCategory.Home;
            // The handler is subscribed before SelectedPanel is assigned. Any change notification
            // that the container raises for this first selection therefore reaches
            // panelGroupContainer_SelectedPanelChanged instead of being lost.
            panelGroupContainer.SelectedPanelChanged += new EventHandler(panelGroupContainer_SelectedPanelChanged);
            panelGroupContainer.SelectedPanel = taskPaneHome;

            // Each remaining pane is paired with one category. A new pane needs both lines here,
            // or its Tag stays null and nothing can map it to a category.
            taskPane3D.Text = "3D Settings";
            taskPane3D.Tag = CommandCategory.Settings3D;
            taskPaneGeometry.Text = "Geometry";
            taskPaneGeometry.Tag = CommandCategory.Size;
            taskPaneImage.Text = "Image";
            taskPaneImage.Tag = CommandCategory.Image;
            taskPaneInputConfig.Text = "Input Configuration";
            taskPaneInputConfig.Tag = CommandCategory.InputConfig;
            taskPaneSetup.Text = "Setup";
            taskPaneSetup.Tag = CommandCategory.Menu;
            taskPaneNetworkSetup.Text = "Network";
            taskPaneNetworkSetup.Tag = CommandCategory.Network;
            taskPaneVGASetup.Text = "VGA Setup";
            taskPaneVGASetup.Tag = CommandCategory.VGASetup;
            taskPaneVideoFilters.Text = "Video Filters";
            taskPaneVideoFilters.Tag = CommandCategory.VideoFilters;
            taskPaneWarp.Text = "Warp";
            taskPaneWarp.Tag = CommandCategory.Warp;
            taskPaneColor.Text = "Color";
            taskPaneColor.Tag = CommandCategory.Color;
            taskPaneEB.Text = "Edge Blend";
            taskPaneEB.Tag = CommandCategory.EdgeBlend;
            taskPaneEBWidth.Text = "Blend Width";
            taskPaneEBWidth.Tag = CommandCategory.EdgeBlendWidth;
            taskPaneEBBLU.Text = "Black Level Uplift";
            taskPaneEBBLU.Tag = CommandCategory.EdgeBlendBLU;
            taskPaneEBBLUR.Text = "Reduce Black Level Uplift";
            taskPaneEBBLUR.Tag = CommandCategory.EdgeBlendBLUR;
            taskPanePIP.Text = "PIP Settings";
            taskPanePIP.Tag = CommandCategory.Pip;
            taskPaneInput.Text = "Input Source";
            taskPaneInput.Tag = CommandCategory.Input;
            taskPaneInformation.Text = "Information";
            taskPaneInformation.Tag = CommandCategory.Information;
            taskPaneDiagnostics.Text = "Diagnostics";
            taskPaneDiagnostics.Tag = CommandCategory.Diagnostics;
            taskPaneLens.Text = "Lens";
            taskPaneLens.Tag = CommandCategory.Lens;
            taskPaneLamps.Text = "Lamps";
            taskPaneLamps.Tag = CommandCategory.Lamps;
            taskPaneColorMax.Text = "ColorMax Configuration";
            taskPaneColorMax.Tag = CommandCategory.ColorMax;
            taskPaneSizePos.Text = "Size and Position";
            taskPaneSizePos.Tag = CommandCategory.SizeAndPosition;
            taskPaneBlanking.Text = "Blanking";
            taskPaneBlanking.Tag = CommandCategory.Blanking;
            taskPaneTOD.Text = "LED - Time of Day";
            taskPaneTOD.Tag = CommandCategory.TimeOffDay;
            #region Event handlers

            // These specific handlers are attached before the shared Parameter_ValueChanged
            // subscriptions further down. For an ordinary multicast event, handlers run in
            // subscription order, so for editors such as paramInput, paramWarpMode or
            // paramSystemConfig the specific handler runs first and the shared one second.
            paramInput.ValueChanged += new EventHandler(paramInput_ValueChanged);
            // paramEBMode is subscribed three times: to paramEBCurveType_ValueChanged here, to
            // paramEBMode_ValueChanged below, and to Parameter_ValueChanged in the Edge Blend
            // block. One change to it runs all three, in that order.
            paramEBMode.ValueChanged += new EventHandler(paramEBCurveType_ValueChanged);
            paramWarpMode.ValueChanged += new EventHandler(paramWarpMode_ValueChanged);
            paramSystemConfig.ValueChanged += new EventHandler(paramSystemConfig_ValueChanged);
            paramGamutTable.ValueChanged += new EventHandler(paramGamut_ValueChanged);
            // The blend array size and position editors also appear in the Edge Blend block of
            // Parameter_ValueChanged subscriptions. Each change to them runs the specific handler
            // first and then the shared one.
            paramEBArrayWidth.ValueChanged += new EventHandler(paramEBArrayWidth_ValueChanged);
            paramEBArrayHeight.ValueChanged += new EventHandler(paramEBArrayHeight_ValueChanged);
            paramEBVPosition.ValueChanged += new EventHandler(paramEBVPosition_ValueChanged);
            paramEBHPosition.ValueChanged += new EventHandler(paramEBHPosition_ValueChanged);
            // paramSizePosEnable, paramAspectLock, paramPIPPosition and paramPIPMode likewise each
            // get a dedicated handler here plus Parameter_ValueChanged later.
            paramSizePosEnable.ValueChanged += new EventHandler(paramSizePosEnable_ValueChanged);
            paramAspectLock.ValueChanged += new EventHandler(paramAspectLock_ValueChanged);
            paramPIPPosition.ValueChanged += new EventHandler(paramPIPPosition_ValueChanged);
            paramPIPMode.ValueChanged += new EventHandler(paramPIPMode_ValueChanged);
            paramEBMode.ValueChanged += new EventHandler(paramEBMode_ValueChanged);

            // TOD events
            paramTODGlobal.ValueChanged += new EventHandler(paramTODGlobal_ValueChanged);
            paramTODRed.ValueChanged += new EventHandler(paramTODRed_ValueChanged);
            paramTODGreen.ValueChanged += new EventHandler(paramTODGreen_ValueChanged);
            paramTODBlue.ValueChanged += new EventHandler(paramTODBlue_ValueChanged);
            paramTODIR.ValueChanged += new EventHandler(paramTODIR_ValueChanged);

            // PGC events
            paramBrightness.ValueChanged += new EventHandler(paramBrightness_ValueChanged);
            paramContrast.ValueChanged += new EventHandler(paramContrast_ValueChanged);
            paramFormatterPattern.ValueChanged += new EventHandler(paramFormatterPattern_ValueChanged);

            // All parameters on Input Source category
            paramInput.ValueChanged += new EventHandler(Parameter_ValueChanged);
            // Image category
            paramTestPattern.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramBrightness.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramContrast.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramGamma.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramHue.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramSaturation.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramBlackLevelOffset.ValueChanged += new EventHandler(Parameter_ValueChanged);

            // Color category - Color Adjust panel
            paramGamutTable.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramRedLift.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramGreenLift.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramBlueLift.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramRedGain.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramGreenGain.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramBlueGain.ValueChanged += new EventHandler(Parameter_ValueChanged);
            // Color category - Color Debug panel
            paramRedDMD.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramGreenDMD.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramBlueDMD.ValueChanged += new EventHandler(Parameter_ValueChanged);

            // Geometry category - Image panel
            paramAspectRatio.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramOverscan.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramScalerEnabled.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramScalerCoords.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramHPos.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramVPos.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramHSize.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramVSize.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramSizePosEnable.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramSizePosScope.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramAspectLock.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramBlankingCoords.ValueChanged += new EventHandler(Parameter_ValueChanged);

            // Edge Blend category
            paramEBMode.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramEBSCurveLevel.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramEBSegmentation.ValueChanged += new EventHandler(Parameter_ValueChanged);

            paramEBArrayWidth.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramEBArrayHeight.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramEBHPosition.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramEBVPosition.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramEBWidthL.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramEBWidthT.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramEBWidthR.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramEBWidthB.ValueChanged += new EventHandler(Parameter_ValueChanged);

            // The black level uplift editors for the top, middle, bottom and unblended areas all
            // share the generic handler and have no dedicated one.
            paramEBBLUT.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramEBBLUTL.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramEBBLUTR.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramEBBLUUnBlended.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramEBBLUML.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramEBBLUMR.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramEBBLUB.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramEBBLUBL.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramEBBLUBR.ValueChanged += new EventHandler(Parameter_ValueChanged);

            // The reduce black level uplift editors come in X/Y pairs numbered 1 to 4 by corner.
            // All eight go to the shared handler.
            paramEBBLURTLX1.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramEBBLURTLY1.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramEBBLURTRX2.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramEBBLURTRY2.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramEBBLURBLX3.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramEBBLURBLY3.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramEBBLURBRX4.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramEBBLURBRY4.ValueChanged += new EventHandler(Parameter_ValueChanged);

            // Warp category
            paramWarpMode.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramWarpMap.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramHKeyStone.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramVKeystone.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramRotation.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramPincushion.ValueChanged += new EventHandler(Parameter_ValueChanged);
            param4CornerULX.ValueChanged += new EventHandler(Parameter_ValueChanged);
            param4CornerULY.ValueChanged += new EventHandler(Parameter_ValueChanged);
            param4CornerURX.ValueChanged += new EventHandler(Parameter_ValueChanged);
            param4CornerURY.ValueChanged += new EventHandler(Parameter_ValueChanged);
            param4CornerLLX.ValueChanged += new EventHandler(Parameter_ValueChanged);
            param4CornerLLY.ValueChanged += new EventHandler(Parameter_ValueChanged);
            param4CornerLRX.ValueChanged += new EventHandler(Parameter_ValueChanged);
            param4CornerLRY.ValueChanged += new EventHandler(Parameter_ValueChanged);

            // Pip category
            paramPIPMode.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramPIPInput.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramPIPSize.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramPIPPosition.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramPIPCustomHPosition.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramPIPCustomVPosition.ValueChanged += new EventHandler(Parameter_ValueChanged);

            // 3D category
            param3DEnable.ValueChanged += new EventHandler(Parameter_ValueChanged);
            param3DFormat.ValueChanged += new EventHandler(Parameter_ValueChanged);
            param3DFrameRate.ValueChanged += new EventHandler(Parameter_ValueChanged);
            param3DDarktime.ValueChanged += new EventHandler(Parameter_ValueChanged);
            param3DSyncOffset.ValueChanged += new EventHandler(Parameter_ValueChanged);
            param3DSyncOutEnable.ValueChanged += new EventHandler(Parameter_ValueChanged);
            param3DSyncOutPolarity.ValueChanged += new EventHandler(Parameter_ValueChanged);
            param3DSyncInEnable.ValueChanged += new EventHandler(Parameter_ValueChanged);
            param3DSyncInPolarity.ValueChanged += new EventHandler(Parameter_ValueChanged);
            param3DSourceDominance.ValueChanged += new EventHandler(Parameter_ValueChanged);

            //Lamps category
            paramLampPower.ValueChanged += new EventHandler(Parameter_ValueChanged);

            // Video Processing category
            paramSharpness.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramDetail.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramLumaFilter.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramChromaFilter.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramRecursiveNR.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramMpegNR.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramCCS.ValueChanged += new EventHandler(Parameter_ValueChanged);

            // Input Configuration category
            paramDigitalColorSpace.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramDigitalRange.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramDVIPort.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramDVIBoostEQ.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramCompColorSpace.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramCompSyncType.ValueChanged += new EventHandler(Parameter_ValueChanged);
            param3GSDI.ValueChanged += new EventHandler(Parameter_ValueChanged);

            // VGA Setup category
            paramVGAPhase.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramHSamples.ValueChanged += new EventHandler(Parameter_ValueChanged);

            // Setup category
            paramSetupOrientation.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramSetupDisplayMode.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramSystemConfig.ValueChanged += new EventHandler(Parameter_ValueChanged);


            // Information category
            paramPower.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramPicMute.ValueChanged += new EventHandler(Parameter_ValueChanged);

            // Network Setup category
            paramIRAddress.ValueChanged += new EventHandler(Parameter_ValueChanged);

            // Diagnostics
            paramInletTemp.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramDMDTemp.ValueChanged += new EventHandler(Parameter_ValueChanged);

            // The DHCP editor is wired only to its own handler and is not part of the shared
            // Parameter_ValueChanged set.
            paramLanDHCP.ValueChanged += new EventHandler(ParamLanDHCP_ValueChanged);
        

           #endregion

            // All five time-of-day editors receive identical limits through SetUnboundLimits, each
            // with the same three arguments.
            paramTODGlobal.SetUnboundLimits(0, 4095, 0);
            paramTODRed.SetUnboundLimits(0, 4095, 0);
            paramTODGreen.SetUnboundLimits(0, 4095, 0);
            paramTODBlue.SetUnboundLimits(0, 4095, 0);
            paramTODIR.SetUnboundLimits(0, 4095, 0);

            // Forcing index 0 starts the preset list on its first entry rather than on no
            // selection, which assumes the list already holds at least one item at this point.
            cboCSPresets.SelectedIndex = 0;
        }
        #endregion


        #region Events

        /// <summary>
        /// A change in video software version matters only while Geometry is shown; for any other
        /// selected category the call does nothing. The state object records the category and the
        /// view selected at request time, and it is handed to Projector_ReadCategoryAsyncCallback
        /// when the read completes.
        /// </summary>
        private void _selectedProjector_VideoSoftwareVersionChanged()
        {
            if (_selectedcategory == CommandCategory.Geometry)
            {
                // The view is captured now, so the callback can compare it with the view current
                // when the read finishes.
                AsyncStateData state = new AsyncStateData(CommandCategory.Geometry, this._selectedView, null);
                _selectedProjector.RefreshCategorySettings(CommandCategory.Geometry, Projector_ReadCategoryAsyncCallback, state);
            }
        }

        /// <summary>
        /// Same refresh as for a software version change, but triggered by a change of video board
        /// id. It too is limited to the Geometry category.
        /// </summary>
        private void _selectedProjector_VideoBoardIdChanged()
        {
            if (_selectedcategory == CommandCategory.Geometry)
            {
                AsyncStateData state = new AsyncStateData(CommandCategory.Geometry, this._selectedView, null);
                _selectedProjector.RefreshCategorySettings(CommandCategory.Geometry, Projector_ReadCategoryAsyncCallback, state);
            }
        }
        #endregion

        #region Properties

        /// <summary>
        /// Hidden from the property grid because it only has meaning at run time.
        /// </summary>
        [Browsable(false)]
        public DRATEREX.Tools.CommandCategory SelectedCategory
        {
            get { return _selectedcategory; }
            set
            {
                // Assigning the category that is already selected does nothing, so reassigning it
                // will not reselect or refresh the pane.
                if (value != _selectedcategory)
                {
                    // The field is updated before SelectTaskPane is called, so anything that reads
                    // _selectedcategory during the selection already sees the new value.
                    this._selectedcategory = value;
                    this.SelectTaskPane(this._selectedcategory);
                }
            }
        }

        [Browsable(false)]
        public Panel SelectedTaskPane
        {
            // Returns the container's current panel rather than a stored field, so it reflects any
            // panel switch, including one made directly on the container.
            get { return this.panelGroupContainer.SelectedPanel; }
        }

        /// <summary>
        /// Hidden serialization keeps the designer from writing this run-time value into generated
        /// initialization code.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public ProjectorViewElement SelectedView
        {
            get { return _selectedView; }
            // The setter does not assign _selectedView itself; the field changes only if
            // SelectTaskView updates it. Setting the current view again is ignored.
            set { if (value != _selectedView) this.SelectTaskView(value); }
        }

        /// <summary>
        /// Write-only property: the settings object is only stored here for later use, and setting
        /// null simply stores null.
        /// </summary>
        [Browsable(false)]
        public IAppSettings ApplicationSettings { set { _appSettings = value; } }

        /// <summary>
        /// Returns the control itself, which lets callers that hold it only through an interface
        /// reach the underlying WinForms Control.
        /// </summary>
        [Browsable(false)]
        public Control HostControl { get { return this; } }
        #endregion
    }
}
