/*
 * Sets up one projector model's task-panel control and exposes its current selection.
 * InitializeControl gives every task pane shown here a caption and a CommandCategory tag, and
 * makes the home pane current. It then wires the parameter controls' ValueChanged events, some to
 * dedicated handlers and most to the shared Parameter_ValueChanged handler. Two projector-change
 * handlers request a fresh asynchronous read of Geometry settings, but only while Geometry is the
 * selected category. The properties report the current category, pane and view, and the category
 * and view setters act only when the new value differs.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DRATEREX.Controls;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Insight4K3D40K
{
    /// <summary>
    /// Insight4K3D40K control task panel.
    /// </summary>
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region Event handlers

        /// <summary>
        /// Initializes/sets up the control after construction.
        /// </summary>
        internal void InitializeControl()
        {
            //Miscellaneous
            taskPaneHome.Text = "Select Task";
            // Tag carries the CommandCategory for the pane; the home pane is tagged None because
            // it stands for no command category.
            taskPaneHome.Tag = CommandCategory.None;

            // Subscribing before assigning SelectedPanel means that if the assignment raises
            // SelectedPanelChanged, panelGroupContainer_SelectedPanelChanged already receives it;
            // swapping these two lines could let that first change go unhandled.
            panelGroupContainer.SelectedPanelChanged += panelGroupContainer_SelectedPanelChanged;
            // The home pane is made current before any other pane has its caption or tag, so at
            // start-up the selected pane is the one tagged CommandCategory.None.
            panelGroupContainer.SelectedPanel = taskPaneHome;

            taskPane3D.Text = "3D Settings";
            taskPane3D.Tag = CommandCategory.Settings3D;

            taskPaneGeometry.Text = "Geometry";
            taskPaneGeometry.Tag = CommandCategory.Geometry;

            taskPaneImage.Text = "Image";
            // The pane captioned Image is tied to CommandCategory.Adjustments; pane captions and
            // category names do not always match.
            taskPaneImage.Tag = CommandCategory.Adjustments;

            taskPaneInputConfig.Text = "Input Configuration";
            taskPaneInputConfig.Tag = CommandCategory.InputConfig;

            taskPaneSetup.Text = "Setup";
            // The Setup pane maps to CommandCategory.Installation.
            taskPaneSetup.Tag = CommandCategory.Installation;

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


            // The edge blend area is split over four panes: EB, EBWidth, EBBLU and EBBLUR. Each
            // has its own category, so each can be selected and refreshed on its own.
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
            taskPaneInput.Tag = CommandCategory.InputSource;

            taskPaneInformation.Text = "Information";
            taskPaneInformation.Tag = CommandCategory.Information;

            taskPaneDiagnostics.Text = "Diagnostics";
            // The Diagnostics pane is tagged CommandCategory.Temperature, so anything keyed on the
            // tag treats this pane as the temperature category.
            taskPaneDiagnostics.Tag = CommandCategory.Temperature;

            taskPaneLens.Text = "Lens";
            taskPaneLens.Tag = CommandCategory.Lens;

            taskPaneLamps.Text = "Lamps";
            taskPaneLamps.Tag = CommandCategory.Lamps;

            taskPaneColorMax.Text = "ColorMax Configuration";
            taskPaneColorMax.Tag = CommandCategory.ColorMax;

            taskPaneSizePos.Text = "Size and Position";
            taskPaneSizePos.Tag = CommandCategory.SizePosition;

            taskPaneBlanking.Text = "Blanking";
            taskPaneBlanking.Tag = CommandCategory.Blanking;

            taskPaneTOD.Text = "LED - Time of Day";
            // The category is referenced as TimeOffDay, exactly as declared in CommandCategory.
            taskPaneTOD.Tag = CommandCategory.TimeOffDay;

            // These dedicated handlers are attached before the generic Parameter_ValueChanged
            // subscriptions further down. Many of the same controls get both. With a standard
            // event, handlers run in the order they are added, so a control's specific handler
            // runs before the shared one for the same change.
            paramInput.ValueChanged += paramInput_ValueChanged;
            // paramEBMode is wired to the curve-type handler here.
            paramEBMode.ValueChanged += paramEBCurveType_ValueChanged;
            paramWarpMode.ValueChanged += paramWarpMode_ValueChanged;
            paramSystemConfig.ValueChanged += paramSystemConfig_ValueChanged;
            paramGamutTable.ValueChanged += paramGamut_ValueChanged;

            // The edge blend array size and position controls get dedicated handlers, and they are
            // also added to the generic handler below.
            paramEBArrayWidth.ValueChanged += paramEBArrayWidth_ValueChanged;
            paramEBArrayHeight.ValueChanged += paramEBArrayHeight_ValueChanged;
            paramEBVPosition.ValueChanged += paramEBVPosition_ValueChanged;
            paramEBHPosition.ValueChanged += paramEBHPosition_ValueChanged;

            paramSizePosEnable.ValueChanged += paramSizePosEnable_ValueChanged;
            paramAspectLock.ValueChanged += paramAspectLock_ValueChanged;

            paramPIPPosition.ValueChanged += paramPIPPosition_ValueChanged;
            paramPIPMode.ValueChanged += paramPIPMode_ValueChanged;

            // paramEBMode now has a second dedicated handler. With the generic subscription later,
            // one mode change calls three handlers in turn: paramEBCurveType_ValueChanged, then
            // paramEBMode_ValueChanged, then Parameter_ValueChanged.
            paramEBMode.ValueChanged += paramEBMode_ValueChanged;

            paramTODGlobal.ValueChanged += paramTODGlobal_ValueChanged;
            paramTODRed.ValueChanged += paramTODRed_ValueChanged;
            paramTODGreen.ValueChanged += paramTODGreen_ValueChanged;
            paramTODBlue.ValueChanged += paramTODBlue_ValueChanged;
            paramTODIR.ValueChanged += paramTODIR_ValueChanged;

            // Brightness and contrast get their own handlers here and the generic handler again
            // below, so each of their changes runs both.
            paramBrightness.ValueChanged += paramBrightness_ValueChanged;
            paramContrast.ValueChanged += paramContrast_ValueChanged;
            paramFormatterPattern.ValueChanged += paramFormatterPattern_ValueChanged;

            // From here every listed control routes its change through the one shared
            // Parameter_ValueChanged handler. A new parameter control that should take part in the
            // generic path must be added to this list.
            paramTestPattern.ValueChanged += Parameter_ValueChanged;
            paramBrightness.ValueChanged += Parameter_ValueChanged;
            paramContrast.ValueChanged += Parameter_ValueChanged;
            paramGamma.ValueChanged += Parameter_ValueChanged;
            paramHue.ValueChanged += Parameter_ValueChanged;
            paramSaturation.ValueChanged += Parameter_ValueChanged;
            paramBlackLevelOffset.ValueChanged += Parameter_ValueChanged;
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
            paramSystemConfig.ValueChanged += Parameter_ValueChanged;
            paramPower.ValueChanged += Parameter_ValueChanged;
            paramPicMute.ValueChanged += Parameter_ValueChanged;
            paramIRAddress.ValueChanged += Parameter_ValueChanged;
            // The inlet and DMD temperature controls are subscribed like the editable settings, so
            // their value changes also reach Parameter_ValueChanged.
            paramInletTemp.ValueChanged += Parameter_ValueChanged;
            paramDMDTemp.ValueChanged += Parameter_ValueChanged;
            // paramLanDHCP is the one control in this block wired to its own handler instead of
            // Parameter_ValueChanged, so its changes skip the shared path.
            paramLanDHCP.ValueChanged += ParamLanDHCP_ValueChanged;

            //Unbounded 0..4095 for time of day
            paramTODGlobal.SetUnboundLimits(0, 4095, 0);
            // The four colour-channel time-of-day controls get exactly the same limits and third
            // argument as the global one, so all five share one range.
            paramTODRed.SetUnboundLimits(0, 4095, 0);
            paramTODGreen.SetUnboundLimits(0, 4095, 0);
            paramTODBlue.SetUnboundLimits(0, 4095, 0);
            paramTODIR.SetUnboundLimits(0, 4095, 0);

            // Selecting index 0 needs cboCSPresets to hold at least one item. On an empty
            // ComboBox, WinForms throws ArgumentOutOfRangeException for this assignment.
            cboCSPresets.SelectedIndex = 0;
        }



        /// <summary>
        /// Called when [video software version changed].
        /// </summary>
        private void _selectedProjector_VideoSoftwareVersionChanged()
        {
            // A video software version change only matters for Geometry here. While any other
            // category is selected the event is ignored, and Geometry data is read again whenever
            // that category is refreshed later.
            if (_selectedcategory == CommandCategory.Geometry)
            {
                // The state records the category and the view selected at request time, so the
                // callback can tell which request it is completing. Casting null to Panel fixes
                // the argument's type for constructor overload resolution.
                AsyncStateData asyncState = new AsyncStateData(CommandCategory.Geometry, _selectedView, (Panel)null);
                // The read is asynchronous, and Projector_ReadCategoryAsyncCallback receives the
                // results together with asyncState, not at the point of this call.
                _selectedProjector.RefreshCategorySettings(CommandCategory.Geometry, Projector_ReadCategoryAsyncCallback,
                    asyncState);
            }
        }

        /// <summary>
        /// Called when [video board id changed].
        /// </summary>
        private void _selectedProjector_VideoBoardIdChanged()
        {
            // This has the same logic as the software-version handler: a video board id change
            // triggers a Geometry re-read only while Geometry is selected.
            if (_selectedcategory == CommandCategory.Geometry)
            {
                AsyncStateData asyncState = new AsyncStateData(CommandCategory.Geometry, _selectedView, (Panel)null);
                // Both handlers issue identical requests, so a change to either value leads to one
                // Geometry refresh through the same callback.
                _selectedProjector.RefreshCategorySettings(CommandCategory.Geometry, Projector_ReadCategoryAsyncCallback,
                    asyncState);
            }
        }

        #endregion Event handlers

        #region Location accessor methods

        /// <summary>
        /// Sets the application settings.
        /// </summary>
        /// <value>The application settings.</value>
        [Browsable(false)]
        public IAppSettings ApplicationSettings
        {
            // The property is write-only; the stored _appSettings is only visible to code within
            // this class.
            set { _appSettings = value; }
        }

        /// <summary>
        /// Returns a reference to the task pane's container control.
        /// </summary>
        [Browsable(false)]
        public Control HostControl
        {
            // The control hosts its own panes, so it returns itself as the container.
            get { return this; }
        }

        /// <summary>
        /// Gets or sets the selected category.
        /// </summary>
        /// <value>The selected category.</value>
        [Browsable(false)]
        public CommandCategory SelectedCategory
        {
            get { return _selectedcategory; }
            set
            {
                // Reassigning the category that is already selected does nothing, so
                // SelectTaskPane runs only on a real change. For example, setting Geometry twice
                // selects the Geometry pane once.
                if (value != _selectedcategory)
                {
                    // The field is updated before SelectTaskPane runs, so the getter already
                    // reports the new category while that call is in progress.
                    _selectedcategory = value;
                    SelectTaskPane(_selectedcategory);
                }
            }
        }

        /// <summary>
        /// Gets the selected task pane.
        /// </summary>
        /// <value>The selected task pane.</value>
        [Browsable(false)]
        public Panel SelectedTaskPane
        {
            // This reads the container's current panel on each call rather than a cached field, so
            // it reflects selections made directly on panelGroupContainer as well.
            get { return panelGroupContainer.SelectedPanel; }
        }

        /// <summary>
        /// Returns the active view.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ProjectorViewElement SelectedView
        {
            // The getter returns the field as it stands, which may lag behind a view passed to the
            // setter.
            get { return _selectedView; }
            set
            {
                // Unlike SelectedCategory, the setter does not assign _selectedView itself; it
                // hands the value to SelectTaskView. Passing the view that is already selected
                // does nothing.
                if (value != _selectedView)
                    SelectTaskView(value);
            }
        }


        #endregion Location accessor methods
    }
}
