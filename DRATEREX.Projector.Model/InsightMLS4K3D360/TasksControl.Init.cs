// Joined from Insight4K3D360/TasksControl.Initialization.cs (namespace changed), plus ThreadSafeCallback from
// Insight4K3D360/TasksControl.TaskPaneUpdatesAndEdgeBlend.cs: the members of this TasksControl that this model's folder lacks.
// Where a control's Parameter or a pane's Tag named no command or category of this model,
// it was pointed at the one this model's own panes read and write for that control.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DRATEREX.Controls;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.SatelliteInsightHead4K3D360
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region initialization

        /// <summary>
        /// completes UI initialization, to be called after full construction of the Projector object -- the optional board overrides
        /// must be processed after full construction.
        /// </summary>
        internal void InitializeControl()
        {
            taskPaneHome.Text = "Select Task";
            // Each pane's Tag holds the category it stands for. Keep Text and Tag paired when
            // adding or moving panes, because the category comes from the Tag, not the title.
            taskPaneHome.Tag = CommandCategory.None;

            // The handler is attached before the home pane is selected, so selecting it on the
            // next line already runs the handler.
            panelGroupContainer.SelectedPanelChanged += panelGroupContainer_SelectedPanelChanged;
            // The home pane carries CommandCategory.None, so the control starts with no task
            // category active.
            panelGroupContainer.SelectedPanel = taskPaneHome;

            taskPane3D.Text = "3D Settings";
            // This pane is tagged with the all-categories value rather than a category of its own.
            taskPane3D.Tag = CommandCategory.Settings3D;
            taskPaneGeometry.Text = "Geometry";
            taskPaneGeometry.Tag = CommandCategory.Geometry;
            taskPaneImage.Text = "Image";
            taskPaneImage.Tag = CommandCategory.Image;
            taskPaneInputConfig.Text = "Input Configuration";
            taskPaneInputConfig.Tag = CommandCategory.InputConfig;
            taskPaneSetup.Text = "Setup";
            taskPaneSetup.Tag = CommandCategory.Setup;
            taskPaneNetworkSetup.Text = "Network";
            taskPaneNetworkSetup.Tag = CommandCategory.NetworkSetup;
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
            taskPanePIP.Tag = CommandCategory.PIP;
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

            // Delegates run in the order they are attached. Controls that also feed
            // Parameter_ValueChanged further down get their specific handler first, so that
            // handler's work is done before the generic one runs. Attaching the generic handler
            // earlier would reverse that order.
            paramInput.ValueChanged += paramInput_ValueChanged;
            // paramEBMode gets three subscriptions in this method: this one, the one at 94 and the
            // generic one at 132. Each fires on every change, in that order.
            paramEBMode.ValueChanged += paramEBCurveType_ValueChanged;
            paramWarpMode.ValueChanged += paramWarpMode_ValueChanged;
            paramSystemConfig.ValueChanged += paramSystemConfig_ValueChanged;
            paramGamutTable.ValueChanged += paramGamut_ValueChanged;
            paramEBArrayWidth.ValueChanged += paramEBArrayWidth_ValueChanged;
            paramEBArrayHeight.ValueChanged += paramEBArrayHeight_ValueChanged;
            paramEBVPosition.ValueChanged += paramEBVPosition_ValueChanged;
            paramEBHPosition.ValueChanged += paramEBHPosition_ValueChanged;
            paramSizePosEnable.ValueChanged += paramSizePosEnable_ValueChanged;
            paramAspectLock.ValueChanged += paramAspectLock_ValueChanged;
            paramPIPPosition.ValueChanged += paramPIPPosition_ValueChanged;
            paramPIPMode.ValueChanged += paramPIPMode_ValueChanged;
            // This runs after paramEBCurveType_ValueChanged and before Parameter_ValueChanged for
            // the same paramEBMode change.
            paramEBMode.ValueChanged += paramEBMode_ValueChanged;
            // The five time-of-day controls are not attached to Parameter_ValueChanged below. Only
            // their own handlers react to them.
            paramTODGlobal.ValueChanged +=new EventHandler(paramTODGlobal_ValueChanged);
            paramTODRed.ValueChanged += new EventHandler(paramTODRed_ValueChanged);
            paramTODGreen.ValueChanged += new EventHandler(paramTODGreen_ValueChanged);
            paramTODBlue.ValueChanged += new EventHandler(paramTODBlue_ValueChanged);
            paramTODIR.ValueChanged += new EventHandler(paramTODIR_ValueChanged);
            // Brightness and contrast run their own handlers and then Parameter_ValueChanged at
            // 104 and 105.
            paramBrightness.ValueChanged += paramBrightness_ValueChanged;
            paramContrast.ValueChanged += paramContrast_ValueChanged;
            paramFormatterPattern.ValueChanged += paramFormatterPattern_ValueChanged;
            // Everything attached to Parameter_ValueChanged shares one handler. A control removed
            // from this list no longer reaches it. A control listed twice would fire it twice per
            // change.
            paramTestPattern.ValueChanged += Parameter_ValueChanged;
            paramBrightness.ValueChanged += Parameter_ValueChanged;
            paramContrast.ValueChanged += Parameter_ValueChanged;
            paramGamma.ValueChanged += Parameter_ValueChanged;
            paramHue.ValueChanged += Parameter_ValueChanged;
            paramSaturation.ValueChanged += Parameter_ValueChanged;
            paramBlackLevelOffset.ValueChanged += Parameter_ValueChanged;
            // paramGamutTable already has paramGamut_ValueChanged from 85, which runs before this
            // one.
            paramGamutTable.ValueChanged += Parameter_ValueChanged;
            paramRedLift.ValueChanged += Parameter_ValueChanged;
            paramGreenLift.ValueChanged += Parameter_ValueChanged;
            paramBlueLift.ValueChanged += Parameter_ValueChanged;
            paramRedGain.ValueChanged += Parameter_ValueChanged;
            paramGreenGain.ValueChanged += Parameter_ValueChanged;
            paramBlueGain.ValueChanged += Parameter_ValueChanged;
            paramRedDMD.ValueChanged += Parameter_ValueChanged;
            paramGreenDMD.ValueChanged += Parameter_ValueChanged;
            paramBlueDMD.ValueChanged += Parameter_ValueChanged;
            paramAspectRatio.ValueChanged += Parameter_ValueChanged;
            paramOverscan.ValueChanged += Parameter_ValueChanged;
            paramScalerEnabled.ValueChanged += Parameter_ValueChanged;
            paramScalerCoords.ValueChanged += Parameter_ValueChanged;
            paramHPos.ValueChanged += Parameter_ValueChanged;
            paramVPos.ValueChanged += Parameter_ValueChanged;
            paramHSize.ValueChanged += Parameter_ValueChanged;
            paramVSize.ValueChanged += Parameter_ValueChanged;
            // paramSizePosEnable and paramAspectLock reach this handler after their own handlers
            // from 90 and 91.
            paramSizePosEnable.ValueChanged += Parameter_ValueChanged;
            paramSizePosScope.ValueChanged += Parameter_ValueChanged;
            paramAspectLock.ValueChanged += Parameter_ValueChanged;
            paramBlankingCoords.ValueChanged += Parameter_ValueChanged;
            paramEBMode.ValueChanged += Parameter_ValueChanged;
            paramEBSCurveLevel.ValueChanged += Parameter_ValueChanged;
            paramEBSegmentation.ValueChanged += Parameter_ValueChanged;
            paramEBArrayWidth.ValueChanged += Parameter_ValueChanged;
            paramEBArrayHeight.ValueChanged += Parameter_ValueChanged;
            paramEBHPosition.ValueChanged += Parameter_ValueChanged;
            paramEBVPosition.ValueChanged += Parameter_ValueChanged;
            paramEBWidthL.ValueChanged += Parameter_ValueChanged;
            paramEBWidthT.ValueChanged += Parameter_ValueChanged;
            paramEBWidthR.ValueChanged += Parameter_ValueChanged;
            paramEBWidthB.ValueChanged += Parameter_ValueChanged;
            paramEBBLUT.ValueChanged += Parameter_ValueChanged;
            paramEBBLUTL.ValueChanged += Parameter_ValueChanged;
            paramEBBLUTR.ValueChanged += Parameter_ValueChanged;
            paramEBBLUUnBlended.ValueChanged += Parameter_ValueChanged;
            paramEBBLUML.ValueChanged += Parameter_ValueChanged;
            paramEBBLUMR.ValueChanged += Parameter_ValueChanged;
            paramEBBLUB.ValueChanged += Parameter_ValueChanged;
            paramEBBLUBL.ValueChanged += Parameter_ValueChanged;
            paramEBBLUBR.ValueChanged += Parameter_ValueChanged;
            paramEBBLURTLX1.ValueChanged += Parameter_ValueChanged;
            paramEBBLURTLY1.ValueChanged += Parameter_ValueChanged;
            paramEBBLURTRX2.ValueChanged += Parameter_ValueChanged;
            paramEBBLURTRY2.ValueChanged += Parameter_ValueChanged;
            paramEBBLURBLX3.ValueChanged += Parameter_ValueChanged;
            paramEBBLURBLY3.ValueChanged += Parameter_ValueChanged;
            paramEBBLURBRX4.ValueChanged += Parameter_ValueChanged;
            paramEBBLURBRY4.ValueChanged += Parameter_ValueChanged;
            // paramWarpMode's handler from 83 runs before this one.
            paramWarpMode.ValueChanged += Parameter_ValueChanged;
            paramWarpMap.ValueChanged += Parameter_ValueChanged;
            paramHKeyStone.ValueChanged += Parameter_ValueChanged;
            paramVKeystone.ValueChanged += Parameter_ValueChanged;
            paramRotation.ValueChanged += Parameter_ValueChanged;
            paramPincushion.ValueChanged += Parameter_ValueChanged;
            param4CornerULX.ValueChanged += Parameter_ValueChanged;
            param4CornerULY.ValueChanged += Parameter_ValueChanged;
            param4CornerURX.ValueChanged += Parameter_ValueChanged;
            param4CornerURY.ValueChanged += Parameter_ValueChanged;
            param4CornerLLX.ValueChanged += Parameter_ValueChanged;
            param4CornerLLY.ValueChanged += Parameter_ValueChanged;
            param4CornerLRX.ValueChanged += Parameter_ValueChanged;
            param4CornerLRY.ValueChanged += Parameter_ValueChanged;
            // paramPIPMode and paramPIPPosition run their handlers from 92 and 93 before the
            // generic one.
            paramPIPMode.ValueChanged += Parameter_ValueChanged;
            paramPIPInput.ValueChanged += Parameter_ValueChanged;
            paramPIPSize.ValueChanged += Parameter_ValueChanged;
            paramPIPPosition.ValueChanged += Parameter_ValueChanged;
            paramPIPCustomHPosition.ValueChanged += Parameter_ValueChanged;
            paramPIPCustomVPosition.ValueChanged += Parameter_ValueChanged;
            param3DEnable.ValueChanged += Parameter_ValueChanged;
            param3DFormat.ValueChanged += Parameter_ValueChanged;
            param3DFrameRate.ValueChanged += Parameter_ValueChanged;
            param3DDarktime.ValueChanged += Parameter_ValueChanged;
            param3DSyncOffset.ValueChanged += Parameter_ValueChanged;
            param3DSyncOutEnable.ValueChanged += Parameter_ValueChanged;
            param3DSyncOutPolarity.ValueChanged += Parameter_ValueChanged;
            param3DSyncInEnable.ValueChanged += Parameter_ValueChanged;
            param3DSyncInPolarity.ValueChanged += Parameter_ValueChanged;
            param3DSourceDominance.ValueChanged += Parameter_ValueChanged;
            paramLampPower.ValueChanged += Parameter_ValueChanged;
            paramSharpness.ValueChanged += Parameter_ValueChanged;
            paramDetail.ValueChanged += Parameter_ValueChanged;
            paramLumaFilter.ValueChanged += Parameter_ValueChanged;
            paramChromaFilter.ValueChanged += Parameter_ValueChanged;
            paramRecursiveNR.ValueChanged += Parameter_ValueChanged;
            paramMpegNR.ValueChanged += Parameter_ValueChanged;
            paramCCS.ValueChanged += Parameter_ValueChanged;
            paramDigitalColorSpace.ValueChanged += Parameter_ValueChanged;
            paramDigitalRange.ValueChanged += Parameter_ValueChanged;
            paramDVIPort.ValueChanged += Parameter_ValueChanged;
            paramDVIBoostEQ.ValueChanged += Parameter_ValueChanged;
            paramCompColorSpace.ValueChanged += Parameter_ValueChanged;
            paramCompSyncType.ValueChanged += Parameter_ValueChanged;
            param3GSDI.ValueChanged += Parameter_ValueChanged;
            paramVGAPhase.ValueChanged += Parameter_ValueChanged;
            paramHSamples.ValueChanged += Parameter_ValueChanged;
            paramSetupOrientation.ValueChanged += Parameter_ValueChanged;
            paramSetupDisplayMode.ValueChanged += Parameter_ValueChanged;
            // paramSystemConfig's handler from 84 runs before this one.
            paramSystemConfig.ValueChanged += Parameter_ValueChanged;
            paramPower.ValueChanged += Parameter_ValueChanged;
            paramPicMute.ValueChanged += Parameter_ValueChanged;
            paramIRAddress.ValueChanged += Parameter_ValueChanged;
            paramInletTemp.ValueChanged += Parameter_ValueChanged;
            paramDMDTemp.ValueChanged += Parameter_ValueChanged;
            // The DHCP control is attached only to its own handler, not to Parameter_ValueChanged.
            paramLanDHCP.ValueChanged += ParamLanDHCP_ValueChanged;

            // non-standard limits with animations
            paramTODGlobal.SetUnboundLimits(0, 4095, 0);
            // All five time-of-day channels share the same bounds, 0 to 4095 inclusive, which is
            // 4096 steps. Change them together so the channels stay alike.
            paramTODRed.SetUnboundLimits(0, 4095, 0);
            paramTODGreen.SetUnboundLimits(0, 4095, 0);
            paramTODBlue.SetUnboundLimits(0, 4095, 0);
            paramTODIR.SetUnboundLimits(0, 4095, 0);

            // select the first presets, this should automatically set the display
            // correctly to show the corresponding Custom combobox items for the 
            // different projector models
            cboCSPresets.SelectedIndex = 0;
        }
        #endregion initialization

        #region event handlers

        /// <summary>
        /// update TasksControl UI for a change in SoftwareVersion
        /// </summary>
        private void _selectedProjector_VideoSoftwareVersionChanged()
        {
            // setting the version changes the Geometry page mask setting,
            // so, it is necessary to refresh the mask display because this is where the filtering occurs.

            if (_selectedcategory == CommandCategory.Geometry)
            {
                // refresh data on page
                AsyncStateData stateData = new AsyncStateData(CommandCategory.Geometry, _selectedView, null);
                // The refresh happens only while the Geometry page is the selected category. With
                // any other page showing, a version change triggers no read here. The state data
                // records the current view so the callback can match the result to the page that
                // asked for it.
                _selectedProjector.RefreshCategorySettings(CommandCategory.Geometry, Projector_ReadCategoryAsyncCallback, stateData);
            }
        }

        /// <summary>
        /// update TasksControl UI for a change in BoardId
        /// </summary>
        private void _selectedProjector_VideoBoardIdChanged()
        {
            // setting the board id changes the Geometry page mask setting,
            // so, it is necessary to refresh the mask display because this is where the filtering occurs.

            if (_selectedcategory == CommandCategory.Geometry)
            {
                // refresh data on page
                AsyncStateData stateData = new AsyncStateData(CommandCategory.Geometry, _selectedView, null);
                // This is the same guarded refresh as for a software version change. A board id
                // change while Geometry is showing re-reads that category with the current view.
                _selectedProjector.RefreshCategorySettings(CommandCategory.Geometry, Projector_ReadCategoryAsyncCallback, stateData);
            }
        }
        #endregion event handlers

        #region public interfaces
        [Browsable(false)]
        public IAppSettings ApplicationSettings
        {
            // The setter only stores the reference. Nothing here reacts to the new settings.
            set { _appSettings = value; }
        }

        [Browsable(false)]
        public System.Windows.Forms.Control HostControl
        {
            // The control is its own host, so callers place this UserControl directly.
            get { return this; }
        }

        [Browsable(false)]
        public CommandCategory SelectedCategory
        {
            get { return _selectedcategory; }
            set
            {
                // Assigning the current category again does nothing, so SelectTaskPane is not
                // re-run for it.
                if (value != _selectedcategory)
                {
                    // The field is updated before SelectTaskPane is called, so anything that reads
                    // SelectedCategory during the pane switch already sees the new value.
                    _selectedcategory = value;
                    SelectTaskPane(_selectedcategory);
                }
            }
        }

        [Browsable(false)]
        public Panel SelectedTaskPane
        {
            // This is the panel the container currently shows, which may differ from the pane for
            // SelectedCategory if the container was switched directly.
            get { return panelGroupContainer.SelectedPanel; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ProjectorViewElement SelectedView
        {
            get { return _selectedView; }
            // Unlike SelectedCategory, the setter does not store the value itself. Updating
            // _selectedView is left to SelectTaskView.
            set
            {
                // Only do this when the value changes... otherwise switching between 
                // projectors of the same model (but with different IP addresses) 
                // will not cause the TasksUIControl to do anything.
                if (value != _selectedView)
                    SelectTaskView(value);
            }
        }
        #endregion public interfaces

        /// <summary>
        /// Executes a call to the supplied delegate within the namespace of
        /// the thread which created the control (if applicable).
        /// </summary>
        internal void ThreadSafeCallback(Delegate callBack, object[] args)
        {
            // Runs the delegate synchronously on the control's creating thread through Invoke,
            // which blocks the caller until it completes. When the handle does not exist yet, or
            // the control is disposed or disposing, the call is dropped without notice, so callers
            // get no result and no error. Invoke would otherwise throw on a missing handle.
            if (this.IsHandleCreated && !this.IsDisposed && !this.Disposing)
                Invoke(callBack, args);
        }
    }
}
