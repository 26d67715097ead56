/*
 * Builds the task-pane interface of a projector control and exposes which category and view it
 * currently shows. InitializeControl gives every task pane a caption and a CommandCategory in its
 * Tag, selects the home pane, and wires each parameter control's ValueChanged event, first to
 * specific handlers and then to the shared Parameter_ValueChanged. Two projector event handlers
 * re-read the Geometry settings asynchronously, but only while Geometry is the selected category.
 * They pass an AsyncStateData to Projector_ReadCategoryAsyncCallback. The SelectedCategory and
 * SelectedView properties ignore unchanged values and hand real changes to SelectTaskPane and
 * SelectTaskView.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Insight4KHead
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region Public methods

        /// <summary>
        /// Runs in a fixed order: pane captions and tags, then the specific handlers, then the
        /// shared handler, then the Time of Day limits, then the preset selection. Every += adds
        /// another subscription, so calling this method a second time would make each handler run
        /// twice per change.
        /// </summary>
        internal void InitializeControl()
        {
            // The home pane is set up first because it becomes the selected panel a few lines
            // below.
            taskPaneHome.Text = "Select Task";
            // Each pane's Tag holds the CommandCategory it stands for, produced by casting a
            // number or a named constant. The home pane gets the zero value. Keep each cast
            // exactly as written, because any code that reads the Tag back depends on these
            // values.
            taskPaneHome.Tag = (CommandCategory)0;
            // The handler is subscribed before SelectedPanel is assigned. Any SelectedPanelChanged
            // event raised by that assignment therefore already reaches
            // panelGroupContainer_SelectedPanelChanged.
            panelGroupContainer.SelectedPanelChanged += new EventHandler(panelGroupContainer_SelectedPanelChanged);
            panelGroupContainer.SelectedPanel = taskPaneHome;

            // From here on each pane follows the same two-step pattern: the visible caption, then
            // the category tag. Several panes use named mask constants instead of plain numbers.
            taskPane3D.Text = "3D Settings";
            taskPane3D.Tag = (CommandCategory)EBMASK_ALL;

            taskPaneGeometry.Text = "Geometry";
            taskPaneGeometry.Tag = (CommandCategory)8;

            taskPaneImage.Text = "Image";
            taskPaneImage.Tag = (CommandCategory)3;

            taskPaneInputConfig.Text = "Input Configuration";
            taskPaneInputConfig.Tag = (CommandCategory)19;

            taskPaneSetup.Text = "Setup";
            taskPaneSetup.Tag = (CommandCategory)27;
           
            taskPaneNetworkSetup.Text = "Network";
            taskPaneNetworkSetup.Tag = (CommandCategory)22;

            taskPaneVGASetup.Text = "VGA Setup";
            taskPaneVGASetup.Tag = (CommandCategory)24;

            taskPaneVideoFilters.Text = "Video Filters";
            taskPaneVideoFilters.Tag = (CommandCategory)18;
            
            taskPaneWarp.Text = "Warp";
            taskPaneWarp.Tag = (CommandCategory)EBMASK_N;

            taskPaneColor.Text = "Color";
            taskPaneColor.Tag = (CommandCategory)4;

            taskPaneEB.Text = "Edge Blend";
            taskPaneEB.Tag = (CommandCategory)9;

            taskPaneEBWidth.Text = "Blend Width";
            taskPaneEBWidth.Tag = (CommandCategory)EBMASK_K;

            taskPaneEBBLU.Text = "Black Level Uplift";
            taskPaneEBBLU.Tag = (CommandCategory)EBMASK_L;

            taskPaneEBBLUR.Text = "Reduce Black Level Uplift";
            taskPaneEBBLUR.Tag = (CommandCategory)EBMASK_M;
            
            taskPanePIP.Text = "PIP Settings";
            taskPanePIP.Tag = (CommandCategory)EBMASK_O;

            taskPaneInput.Text = "Input Source";
            taskPaneInput.Tag = (CommandCategory)1;

            taskPaneInformation.Text = "Information";
            taskPaneInformation.Tag = (CommandCategory)23;

            taskPaneDiagnostics.Text = "Diagnostics";
            taskPaneDiagnostics.Tag = (CommandCategory)21;
           
            taskPaneLens.Text = "Lens";
            taskPaneLens.Tag = (CommandCategory)2;

            taskPaneLamps.Text = "Lamps";
            taskPaneLamps.Tag = (CommandCategory)16;

            taskPaneColorMax.Text = "ColorMax Configuration";
            taskPaneColorMax.Tag = (CommandCategory)5;

            taskPaneSizePos.Text = "Size and Position";
            taskPaneSizePos.Tag = (CommandCategory)25;

            taskPaneBlanking.Text = "Blanking";
            taskPaneBlanking.Tag = (CommandCategory)26;


            taskPaneTOD.Text = "LED - Time of Day";
            taskPaneTOD.Tag = (CommandCategory)32;
            // Input panel
            paramInput.ValueChanged += new EventHandler(paramInput_ValueChanged);
            // paramEBMode ends up with three subscribers in this method: here, again below with
            // paramEBMode_ValueChanged, and then with Parameter_ValueChanged. A multicast event
            // calls them in subscription order, so paramEBCurveType_ValueChanged always runs
            // first.
            paramEBMode.ValueChanged += new EventHandler(paramEBCurveType_ValueChanged);
            // Warp mode and system configuration each get a specific handler here. Both are
            // subscribed to the shared handler further down, which therefore runs after these.
            paramWarpMode.ValueChanged += new EventHandler(paramWarpMode_ValueChanged);
            paramSystemConfig.ValueChanged += new EventHandler(paramSystemConfig_ValueChanged);

            // Color Gamut changes the available settings on the Color panel so register
            // for the ValueChanged events on this parameter.
            paramGamutTable.ValueChanged += new EventHandler(paramGamut_ValueChanged);
            
            // Some Edge Blend parameters affect the availability of others.
            paramEBArrayWidth.ValueChanged += new EventHandler(paramEBArrayWidth_ValueChanged);
            // Width, height, vertical position and horizontal position each have their own
            // handler. Each of the four is also added to the shared handler in the edge-blend
            // block below.
            paramEBArrayHeight.ValueChanged += new EventHandler(paramEBArrayHeight_ValueChanged);
            paramEBVPosition.ValueChanged += new EventHandler(paramEBVPosition_ValueChanged);
            paramEBHPosition.ValueChanged += new EventHandler(paramEBHPosition_ValueChanged);
            

            // The Aspect Lock option affects the other Size and Position controls.
            paramSizePosEnable.ValueChanged += new EventHandler(paramSizePosEnable_ValueChanged);
            // paramSizePosEnable and paramAspectLock are both also subscribed to
            // Parameter_ValueChanged later. On each change the specific handler here runs before
            // the shared one.
            paramAspectLock.ValueChanged += new EventHandler(paramAspectLock_ValueChanged);

            // PIP settings
            paramPIPPosition.ValueChanged += new EventHandler(paramPIPPosition_ValueChanged);
            // paramPIPPosition and paramPIPMode get their specific handlers before their
            // shared-handler subscriptions in the PIP block further down.
            paramPIPMode.ValueChanged += new EventHandler(paramPIPMode_ValueChanged);
            paramEBMode.ValueChanged += new EventHandler(paramEBMode_ValueChanged);

            // TOD

            paramTODGlobal.ValueChanged += new EventHandler(paramTODGlobal_ValueChanged);
            // Each colour channel of Time of Day has its own handler, and so does the global
            // control. None of these five is subscribed to Parameter_ValueChanged in this method.
            paramTODRed.ValueChanged += new EventHandler(paramTODRed_ValueChanged);
            paramTODGreen.ValueChanged += new EventHandler(paramTODGreen_ValueChanged);
            paramTODBlue.ValueChanged += new EventHandler(paramTODBlue_ValueChanged);
            paramTODIR.ValueChanged += new EventHandler(paramTODIR_ValueChanged);
        
            // Change the limits of certain parameters to reflect the real limits

            paramBrightness.ValueChanged += new EventHandler(paramBrightness_ValueChanged);
            // Brightness and contrast are subscribed to the shared handler again below, so a
            // change runs this handler before Parameter_ValueChanged. paramFormatterPattern is not
            // among the shared subscriptions in this method.
            paramContrast.ValueChanged += new EventHandler(paramContrast_ValueChanged);
            paramFormatterPattern.ValueChanged += new EventHandler(paramFormatterPattern_ValueChanged);

            

            // From here on every listed control feeds the common Parameter_ValueChanged. Because
            // these subscriptions come after the specific ones above, for a control registered
            // both ways the specific handler always runs first.
            paramInput.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramTestPattern.ValueChanged += new EventHandler(Parameter_ValueChanged);

            // Colour block: picture levels, gamut, the per-channel lift and gain, and the
            // per-channel DMD values all share one handler, so adding a colour control means
            // adding one line here.
            paramBrightness.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramContrast.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramGamma.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramHue.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramSaturation.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramBlackLevelOffset.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramGamutTable.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramRedLift.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramGreenLift.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramBlueLift.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramRedGain.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramGreenGain.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramBlueGain.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramRedDMD.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramGreenDMD.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramBlueDMD.ValueChanged += new EventHandler(Parameter_ValueChanged);


            // Aspect, overscan and scaler controls, then the size/position and blanking groups,
            // all route through the shared handler.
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

            // Third subscription for paramEBMode (see its first one above). The edge-blend width,
            // black-level-uplift and uplift-reduction corner coordinates that follow all go only
            // to the shared handler.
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
            paramEBBLUT.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramEBBLUTL.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramEBBLUTR.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramEBBLUUnBlended.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramEBBLUML.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramEBBLUMR.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramEBBLUB.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramEBBLUBL.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramEBBLUBR.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramEBBLURTLX1.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramEBBLURTLY1.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramEBBLURTRX2.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramEBBLURTRY2.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramEBBLURBLX3.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramEBBLURBLY3.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramEBBLURBRX4.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramEBBLURBRY4.ValueChanged += new EventHandler(Parameter_ValueChanged);

            // paramWarpMode already has paramWarpMode_ValueChanged, which therefore runs before
            // this shared handler. The warp map, keystone, rotation, pincushion and four-corner
            // X/Y values have only the shared handler.
            paramWarpMode.ValueChanged += new EventHandler(Parameter_ValueChanged);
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

            // The PIP and 3D groups follow the same pattern, each control added once to the shared
            // handler.
            paramPIPMode.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramPIPInput.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramPIPSize.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramPIPPosition.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramPIPCustomHPosition.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramPIPCustomVPosition.ValueChanged += new EventHandler(Parameter_ValueChanged);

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

            // Video filtering, noise reduction, colour space, DVI, component, SDI and VGA input
            // settings, then setup, power and mute controls, all share one handler.
            paramSharpness.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramDetail.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramLumaFilter.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramChromaFilter.ValueChanged += new EventHandler(Parameter_ValueChanged);

            paramRecursiveNR.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramMpegNR.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramCCS.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramDigitalColorSpace.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramDigitalRange.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramDVIPort.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramDVIBoostEQ.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramCompColorSpace.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramCompSyncType.ValueChanged += new EventHandler(Parameter_ValueChanged);
            param3GSDI.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramVGAPhase.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramHSamples.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramSetupOrientation.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramSetupDisplayMode.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramSystemConfig.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramPower.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramPicMute.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramIRAddress.ValueChanged += new EventHandler(Parameter_ValueChanged);

            // The temperature readings are wired exactly like the editable settings, so
            // Parameter_ValueChanged also runs when they change.
            paramInletTemp.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramDMDTemp.ValueChanged += new EventHandler(Parameter_ValueChanged);
            // DHCP is the one control in this block with its own handler,
            // ParamLanDHCP_ValueChanged, instead of the shared Parameter_ValueChanged. Within this
            // method it gets no shared subscription.
            paramLanDHCP.ValueChanged += new EventHandler(ParamLanDHCP_ValueChanged);

            // All five Time of Day controls get the same three arguments, which keeps their ranges
            // identical. If one is changed, change them all.
            paramTODGlobal.SetUnboundLimits(0, 4095, 0);
            paramTODRed.SetUnboundLimits(0, 4095, 0);
            paramTODGreen.SetUnboundLimits(0, 4095, 0);
            paramTODBlue.SetUnboundLimits(0, 4095, 0);
            paramTODIR.SetUnboundLimits(0, 4095, 0);

            // Picks the first entry of the preset combo box. As with any WinForms ComboBox, this
            // throws ArgumentOutOfRangeException if the list has no items at this point.
            cboCSPresets.SelectedIndex = 0;
        }

        /// <summary>
        /// Handles a change in the video software version. It acts only when Geometry is the active
        /// category, and otherwise does nothing.
        /// </summary>
        void _selectedProjector_VideoSoftwareVersionChanged()
        {
            if (_selectedcategory == CommandCategory.Geometry)
            {
                // The state object carries the category, the current view and a null Panel through
                // the async read, so the callback can tell which request it is handling.
                AsyncStateData asd = new AsyncStateData(
                   CommandCategory.Geometry,
                   _selectedView,
                   (Panel)null);

                // Starts an asynchronous re-read of the Geometry category, with
                // Projector_ReadCategoryAsyncCallback as the completion callback. This method
                // returns without waiting for the result.
                _selectedProjector.RefreshCategorySettings(
                    CommandCategory.Geometry,
                    Projector_ReadCategoryAsyncCallback,
                     asd
                );
            }
        }

        /// <summary>
        /// Does the same Geometry-only refresh as the version handler above, but for a video board
        /// id change. Keep the two in step when either is edited.
        /// </summary>
        void _selectedProjector_VideoBoardIdChanged()
        {
            if (_selectedcategory == CommandCategory.Geometry)
            {
                AsyncStateData asd = new AsyncStateData(
                   CommandCategory.Geometry,
                   _selectedView,
                   (Panel)null);

                _selectedProjector.RefreshCategorySettings(
                    CommandCategory.Geometry,
                    Projector_ReadCategoryAsyncCallback,
                     asd
                );
            }
        }
       

        #endregion

        #region Public properties

        /// <summary>
        /// Write-only. The value is only stored in _appSettings, for use by other members of the
        /// class.
        /// </summary>
        [Browsable(false)]
        public IAppSettings ApplicationSettings
        {
            set
            {
                _appSettings = value;
            }
        }

        /// <summary>
        /// Returns the control itself, so code working only through ITasksControl can still place
        /// it in a form or container.
        /// </summary>
        [Browsable(false)]
        public Control HostControl
        {
            get { return this; }
        }

        /// <summary>
        /// Browsable(false) keeps this out of the designer's property grid. Setting the current
        /// value again is a no-op, so this setter cannot be used to force a pane to reselect.
        /// </summary>
        [Browsable(false)]
        public CommandCategory SelectedCategory
        {
            get
            {
                return _selectedcategory;
            }
            set
            {
                if (value != _selectedcategory)
                {
                    // The field is updated before SelectTaskPane is called, so anything that reads
                    // SelectedCategory during that call already sees the new category.
                    _selectedcategory = value;

                    SelectTaskPane(_selectedcategory);
                }
            }
        }

        /// <summary>
        /// Currently selected task pane of the panel group container
        /// </summary>
        [Browsable(false)]
        public Panel SelectedTaskPane
        {
            // Reads straight from the container, so it reports whichever panel is selected there
            // at the moment.
            get { return panelGroupContainer.SelectedPanel; }
        }

        /// <summary>
        /// Hidden serialization keeps the forms designer from writing a view value into generated
        /// initialization code.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ProjectorViewElement SelectedView
        {
            get { return _selectedView; }
            set
            {
                // The setter does not assign _selectedView itself; the new view is passed to
                // SelectTaskView. Assigning the view that is already selected does nothing.
                if (value != _selectedView)
                    SelectTaskView(value);
            }
        }
        #endregion
    }
}
