using System;
using System.ComponentModel;
using System.Windows.Forms;
using DRATEREX.Tools;
using DRATEREX.Controls;
using System.Linq;

namespace DRATEREX.Projector.Model.Insight2KHead
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region Initialization methods
        /// <summary>
        /// Titles and tags every task pane, wires the parameter controls to their change handlers,
        /// sets provisional LED time-of-day limits and picks the first colour saturation preset.
        /// Each handler below is attached with +=, so calling this twice would attach each one
        /// twice.
        /// </summary>
        internal void InitializeControl()
        {
            // Initialize Task Panes.
            taskPaneHome.Text = "Select Task";
            // The home pane is tagged Unknown, so CommandCategory.None stands for "no task
            // selected".
            taskPaneHome.Tag = CommandCategory.None;      // home
            // The handler is attached before the home pane is selected. If the container raises
            // SelectedPanelChanged on assignment, the handler then runs for the initial selection
            // too; reversing these two lines would skip that first call.
            panelGroupContainer.SelectedPanelChanged += new EventHandler(panelGroupContainer_SelectedPanelChanged);
            panelGroupContainer.SelectedPanel = taskPaneHome;
            taskPane3D.Text = "3D Settings";
            // Several panes get a Tag cast from an EBMASK constant rather than a named
            // CommandCategory member. Whatever reads Tag must accept these cast values as well as
            // the named ones.
            taskPane3D.Tag = (CommandCategory)EBMASK_ALL;
            taskPaneGeometry.Text = "Geometry";
            taskPaneGeometry.Tag = CommandCategory.Geometry;
            taskPaneImage.Text = "Image";
            taskPaneImage.Tag = CommandCategory.Image;
            taskPaneInputConfig.Text = "Input Configuration";
            taskPaneInputConfig.Tag = CommandCategory.InputConfig;
            taskPaneSetup.Text = "Setup";
            taskPaneSetup.Tag = CommandCategory.Setup;
            taskPaneNetworkSetup.Text = "Network";
            taskPaneNetworkSetup.Tag = CommandCategory.Network;
            taskPaneVGASetup.Text = "VGA Setup";
            taskPaneVGASetup.Tag = CommandCategory.VGASetup;
            taskPaneVideoFilters.Text = "Video Filters";
            taskPaneVideoFilters.Tag = CommandCategory.VideoFilters;
            taskPaneWarp.Text = "Warp";
            taskPaneWarp.Tag = (CommandCategory)EBMASK_N;
            taskPaneColor.Text = "Color";
            taskPaneColor.Tag = CommandCategory.Color;
            taskPaneEB.Text = "Edge Blend";
            taskPaneEB.Tag = CommandCategory.EdgeBlend;
            taskPaneEBWidth.Text = "Blend Width";
            taskPaneEBWidth.Tag = (CommandCategory)EBMASK_K;
            taskPaneEBBLU.Text = "Black Level Uplift";
            taskPaneEBBLU.Tag = (CommandCategory)EBMASK_L;
            taskPaneEBBLUR.Text = "Reduce Black Level Uplift";
            taskPaneEBBLUR.Tag = (CommandCategory)EBMASK_M;
            taskPanePIP.Text = "PIP Settings";
            taskPanePIP.Tag = (CommandCategory)EBMASK_O;
            taskPaneInput.Text = "Input Source";
            taskPaneInput.Tag = CommandCategory.Input;
            taskPaneInformation.Text = "Information";
            taskPaneInformation.Tag = CommandCategory.Information;
            taskPaneDiagnostics.Text = "Diagnostics";
            taskPaneDiagnostics.Tag = CommandCategory.Diagnostics;
            taskPaneLens.Text = "Lens";
            taskPaneLens.Tag = CommandCategory.Lens;
            taskPaneLamps.Text = "Lamps";
            taskPaneLamps.Tag = CommandCategory.Lamp;
            taskPaneColorMax.Text = "ColorMax Configuration";
            taskPaneColorMax.Tag = CommandCategory.ColorMax;
            taskPaneSizePos.Text = "Size and Position";
            taskPaneSizePos.Tag = CommandCategory.SizePosition;
            taskPaneBlanking.Text = "Blanking";
            taskPaneBlanking.Tag = CommandCategory.Blanking;
            taskPaneTOD.Text = "LED - Time of Day";
            taskPaneTOD.Tag = CommandCategory.TimeOffDay;

            // Add event handlers to the various parameter controls.
            {
                // Special ValueChanged handlers.

                paramEBMode.ValueChanged += new EventHandler(paramEBCurveType_ValueChanged);      // Edge Blend Mode
                paramWarpMode.ValueChanged += new EventHandler(paramWarpMode_ValueChanged);       // Warp Mode
                paramGamutTable.ValueChanged += new EventHandler(paramGamut_ValueChanged);        // Color Gamut
                paramEBArrayWidth.ValueChanged += new EventHandler(paramEBArrayWidth_ValueChanged);
                paramEBArrayHeight.ValueChanged += new EventHandler(paramEBArrayHeight_ValueChanged);
                paramEBVPosition.ValueChanged += new EventHandler(paramEBVPosition_ValueChanged);
                paramEBHPosition.ValueChanged += new EventHandler(paramEBHPosition_ValueChanged);
                paramSizePosEnable.ValueChanged += new EventHandler(paramSizePosEnable_ValueChanged);
                paramAspectLock.ValueChanged += new EventHandler(paramAspectLock_ValueChanged);
                paramPIPPosition.ValueChanged += new EventHandler(paramPIPPosition_ValueChanged);
                paramPIPMode.ValueChanged += new EventHandler(paramPIPMode_ValueChanged);
                // paramEBMode gets a second special handler here, after
                // paramEBCurveType_ValueChanged. A change to it runs
                // paramEBCurveType_ValueChanged, then paramEBMode_ValueChanged, then
                // Parameter_ValueChanged.
                paramEBMode.ValueChanged += new EventHandler(paramEBMode_ValueChanged);
                // The LED time-of-day controls are not in the shared list below, so only these
                // handlers react to their changes.
                paramTODGlobal.ValueChanged += new EventHandler(paramTODGlobal_ValueChanged);
                paramTODRed.ValueChanged += new EventHandler(paramTODRed_ValueChanged);
                paramTODGreen.ValueChanged += new EventHandler(paramTODGreen_ValueChanged);
                paramTODBlue.ValueChanged += new EventHandler(paramTODBlue_ValueChanged);
                paramTODIR.ValueChanged += new EventHandler(paramTODIR_ValueChanged);

                // Equalize Brightness and Contrast Sliders and Adjust Local Area controls
                paramBrightness.ValueChanged += new EventHandler(paramBrightness_ValueChanged);
                paramContrast.ValueChanged += new EventHandler(paramContrast_ValueChanged);
                // paramFormatterPattern is not attached to Parameter_ValueChanged below, so only
                // this handler reacts to it.
                paramFormatterPattern.ValueChanged += new EventHandler(paramFormatterPattern_ValueChanged);
            }
            {
                // Each control in this block shares one handler, which has to tell the controls
                // apart from its sender.
                paramBrightness.ValueChanged += new EventHandler(Parameter_ValueChanged);              // Brightness
                paramContrast.ValueChanged += new EventHandler(Parameter_ValueChanged);                // Contrast
                paramGamma.ValueChanged += new EventHandler(Parameter_ValueChanged);                   // Gamma
                paramGamutTable.ValueChanged += new EventHandler(Parameter_ValueChanged);              // Color Table
                paramRedLift.ValueChanged += new EventHandler(Parameter_ValueChanged);                 // Red Lift
                paramGreenLift.ValueChanged += new EventHandler(Parameter_ValueChanged);               // Green Lift
                paramBlueLift.ValueChanged += new EventHandler(Parameter_ValueChanged);                // Blue Lift
                paramRedGain.ValueChanged += new EventHandler(Parameter_ValueChanged);                 // Red Gain
                paramGreenGain.ValueChanged += new EventHandler(Parameter_ValueChanged);               // Green Gain
                paramBlueGain.ValueChanged += new EventHandler(Parameter_ValueChanged);                // Blue Gain
                paramRedDMD.ValueChanged += new EventHandler(Parameter_ValueChanged);                  // Red Channel Mirror
                paramGreenDMD.ValueChanged += new EventHandler(Parameter_ValueChanged);                // Green Channel Mirror
                paramBlueDMD.ValueChanged += new EventHandler(Parameter_ValueChanged);                 // Blue Channel Mirror
                paramAspectRatio.ValueChanged += new EventHandler(Parameter_ValueChanged);             // Aspect Ratio
                paramOverscan.ValueChanged += new EventHandler(Parameter_ValueChanged);                // Overscan
                paramScalerEnabled.ValueChanged += new EventHandler(Parameter_ValueChanged);           // Scaler
                paramScalerCoords.ValueChanged += new EventHandler(Parameter_ValueChanged);            // Scaler Coords
                paramHPos.ValueChanged += new EventHandler(Parameter_ValueChanged);                    // H Position
                paramVPos.ValueChanged += new EventHandler(Parameter_ValueChanged);                    // V Position
                paramHSize.ValueChanged += new EventHandler(Parameter_ValueChanged);                   // H Size
                paramVSize.ValueChanged += new EventHandler(Parameter_ValueChanged);                   // V Size
                paramSizePosEnable.ValueChanged += new EventHandler(Parameter_ValueChanged);           // Size and Position Enable
                paramSizePosScope.ValueChanged += new EventHandler(Parameter_ValueChanged);            // Size and Position Target Scope
                paramAspectLock.ValueChanged += new EventHandler(Parameter_ValueChanged);              // Lock Aspect
                paramBlankingCoords.ValueChanged += new EventHandler(Parameter_ValueChanged);          // Blanking
                paramEBMode.ValueChanged += new EventHandler(Parameter_ValueChanged);                  // Edge Blend Mode
                paramEBSCurveLevel.ValueChanged += new EventHandler(Parameter_ValueChanged);           // Edge Blend S-Curve Level
                paramEBSegmentation.ValueChanged += new EventHandler(Parameter_ValueChanged);          // Edge Blend Segmentation
                paramEBArrayWidth.ValueChanged += new EventHandler(Parameter_ValueChanged);            // Edge Blend Array Width
                paramEBArrayHeight.ValueChanged += new EventHandler(Parameter_ValueChanged);           // Edge Blend Array Height
                paramEBHPosition.ValueChanged += new EventHandler(Parameter_ValueChanged);             // Edge Blend Array H Position
                paramEBVPosition.ValueChanged += new EventHandler(Parameter_ValueChanged);             // Edge Blend Array V Position
                paramEBWidthL.ValueChanged += new EventHandler(Parameter_ValueChanged);                // Edge Blend Width Left
                paramEBWidthT.ValueChanged += new EventHandler(Parameter_ValueChanged);                // Edge Blend Width Top
                paramEBWidthR.ValueChanged += new EventHandler(Parameter_ValueChanged);                // Edge Blend Width Right
                paramEBWidthB.ValueChanged += new EventHandler(Parameter_ValueChanged);                // Edge Blend Width Bottom
                paramEBBLUT.ValueChanged += new EventHandler(Parameter_ValueChanged);                  // Black Level Uplift, Overlap Top
                paramEBBLUTL.ValueChanged += new EventHandler(Parameter_ValueChanged);                 // Black Level Uplift, Overlap Top Left
                paramEBBLUTR.ValueChanged += new EventHandler(Parameter_ValueChanged);                 // Black Level Uplift, Overlap Top Right
                paramEBBLUUnBlended.ValueChanged += new EventHandler(Parameter_ValueChanged);          // Black Level Uplift, Unblended value
                paramEBBLUML.ValueChanged += new EventHandler(Parameter_ValueChanged);                 // Black Level Uplift, Middle Left
                paramEBBLUMR.ValueChanged += new EventHandler(Parameter_ValueChanged);                 // Black Level Uplift, Middle Right
                paramEBBLUB.ValueChanged += new EventHandler(Parameter_ValueChanged);                  // Black Level Uplift, Bottom
                paramEBBLUBL.ValueChanged += new EventHandler(Parameter_ValueChanged);                 // Black Level Uplift, Bottom Left
                paramEBBLUBR.ValueChanged += new EventHandler(Parameter_ValueChanged);                 // Black Level Uplift, Bottom Right
                paramEBBLURTLX1.ValueChanged += new EventHandler(Parameter_ValueChanged);              // Reduce Black Level Uplift, Top Left X1
                paramEBBLURTLY1.ValueChanged += new EventHandler(Parameter_ValueChanged);              // Reduce Black Level Uplift, Top Left Y1
                paramEBBLURTRX2.ValueChanged += new EventHandler(Parameter_ValueChanged);              // Reduce Black Level Uplift, Top Right X2
                paramEBBLURTRY2.ValueChanged += new EventHandler(Parameter_ValueChanged);              // Reduce Black Level Uplift, Top Right Y2
                paramEBBLURBLX3.ValueChanged += new EventHandler(Parameter_ValueChanged);              // Reduce Black Level Uplift, Bottom Left X3
                paramEBBLURBLY3.ValueChanged += new EventHandler(Parameter_ValueChanged);              // Reduce Black Level Uplift, Bottom Left Y3
                paramEBBLURBRX4.ValueChanged += new EventHandler(Parameter_ValueChanged);              // Reduce Black Level Uplift, Bottom Right X4
                paramEBBLURBRY4.ValueChanged += new EventHandler(Parameter_ValueChanged);              // Reduce Black Level Uplift, Bottom Right Y4
                paramWarpMode.ValueChanged += new EventHandler(Parameter_ValueChanged);                // Warp Mode
                paramWarpMap.ValueChanged += new EventHandler(Parameter_ValueChanged);                 // Warp Map
                paramHKeyStone.ValueChanged += new EventHandler(Parameter_ValueChanged);               // H Keystone
                paramVKeystone.ValueChanged += new EventHandler(Parameter_ValueChanged);               // V Keystone
                paramRotation.ValueChanged += new EventHandler(Parameter_ValueChanged);                // Rotation
                paramPincushion.ValueChanged += new EventHandler(Parameter_ValueChanged);              // Pincushion
                param4CornerULX.ValueChanged += new EventHandler(Parameter_ValueChanged);              // 4-corner adjust, upper left, X
                param4CornerULY.ValueChanged += new EventHandler(Parameter_ValueChanged);              // 4-corner adjust, upper left, Y
                param4CornerURX.ValueChanged += new EventHandler(Parameter_ValueChanged);              // 4-corner adjust, upper right, X
                param4CornerURY.ValueChanged += new EventHandler(Parameter_ValueChanged);              // 4-corner adjust, upper right, Y
                param4CornerLLX.ValueChanged += new EventHandler(Parameter_ValueChanged);              // 4-corner adjust, lower left, X
                param4CornerLLY.ValueChanged += new EventHandler(Parameter_ValueChanged);              // 4-corner adjust, lower left, Y
                param4CornerLRX.ValueChanged += new EventHandler(Parameter_ValueChanged);              // 4-corner adjust, lower right, X
                param4CornerLRY.ValueChanged += new EventHandler(Parameter_ValueChanged);              // 4-corner adjust, lower right, Y
                paramPIPMode.ValueChanged += new EventHandler(Parameter_ValueChanged);                 // PIP Mode
                paramPIPInput.ValueChanged += new EventHandler(Parameter_ValueChanged);                // PIP Input
                paramPIPSize.ValueChanged += new EventHandler(Parameter_ValueChanged);                 // PIP Size
                paramPIPPosition.ValueChanged += new EventHandler(Parameter_ValueChanged);             // PIP Position
                paramPIPCustomHPosition.ValueChanged += new EventHandler(Parameter_ValueChanged);      // PIP Custom Horizontal Position
                paramPIPCustomVPosition.ValueChanged += new EventHandler(Parameter_ValueChanged);      // PIP Custom Vertical Position
                param3DEnable.ValueChanged += new EventHandler(Parameter_ValueChanged);                // 3D Enable
                param3DFormat.ValueChanged += new EventHandler(Parameter_ValueChanged);                // 3D Format
                param3DFrameRate.ValueChanged += new EventHandler(Parameter_ValueChanged);             // 3D Frame Rate
                param3DDarktime.ValueChanged += new EventHandler(Parameter_ValueChanged);              // 3D Darktime
                param3DSyncOffset.ValueChanged += new EventHandler(Parameter_ValueChanged);            // 3D Sync Out Offset
                param3DSyncOutEnable.ValueChanged += new EventHandler(Parameter_ValueChanged);         // 3D Sync Out Enable
                param3DSyncOutPolarity.ValueChanged += new EventHandler(Parameter_ValueChanged);       // 3D Sync Out Polarity
                param3DSyncInEnable.ValueChanged += new EventHandler(Parameter_ValueChanged);          // 3D Sync In Enable
                param3DSyncInPolarity.ValueChanged += new EventHandler(Parameter_ValueChanged);        // 3D Sync In Polarity
                param3DSourceDominance.ValueChanged += new EventHandler(Parameter_ValueChanged);       // 3D Dominance
                paramSharpness.ValueChanged += new EventHandler(Parameter_ValueChanged);               // Sharpness
                paramDetail.ValueChanged += new EventHandler(Parameter_ValueChanged);                  // Detail
                paramLumaFilter.ValueChanged += new EventHandler(Parameter_ValueChanged);              // Luma Filter
                paramChromaFilter.ValueChanged += new EventHandler(Parameter_ValueChanged);            // Chroma Filter
                paramRecursiveNR.ValueChanged += new EventHandler(Parameter_ValueChanged);             // Recursive NR
                paramMpegNR.ValueChanged += new EventHandler(Parameter_ValueChanged);                  // MPEG NR
                paramCCS.ValueChanged += new EventHandler(Parameter_ValueChanged);                     // CCS
                paramDigitalColorSpace.ValueChanged += new EventHandler(Parameter_ValueChanged);       // Digital Colorspace
                paramDigitalRange.ValueChanged += new EventHandler(Parameter_ValueChanged);            // Digital Color Range
                paramDVIPort.ValueChanged += new EventHandler(Parameter_ValueChanged);                 // DVI Port
                paramDVIBoostEQ.ValueChanged += new EventHandler(Parameter_ValueChanged);              // DVI Boost EQ
                paramCompColorSpace.ValueChanged += new EventHandler(Parameter_ValueChanged);          // Component Colorspace
                paramCompSyncType.ValueChanged += new EventHandler(Parameter_ValueChanged);            // Component Sync Type
                param3GSDI.ValueChanged += new EventHandler(Parameter_ValueChanged);                   // 3G-SDI level
                paramVGAPhase.ValueChanged += new EventHandler(Parameter_ValueChanged);                // Analog Phase
                paramHSamples.ValueChanged += new EventHandler(Parameter_ValueChanged);                // Analog Horizontal Samples
                paramSetupOrientation.ValueChanged += new EventHandler(Parameter_ValueChanged);        // Projector Orientation
                paramInletTemp.ValueChanged += new EventHandler(Parameter_ValueChanged);               // Inlet Temperature
                paramDMDTemp.ValueChanged += new EventHandler(Parameter_ValueChanged);                 // DMD Temperature
                // DHCP gets its own handler instead of the shared Parameter_ValueChanged one used
                // by the rest of this block.
                paramLanDHCP.ValueChanged += new EventHandler(ParamLanDHCP_ValueChanged);              // Network Settings
            }

            // Set unbounded limits for the LED time of day parameters until we get full range from Projector.
            {
                // 0 to 4095 spans 4096 steps. These limits hold only until the projector reports
                // the real range, so code that reads these controls before then sees this range.
                paramTODGlobal.SetUnboundLimits(0, 4095, 0);
                paramTODRed.SetUnboundLimits(0, 4095, 0);
                paramTODGreen.SetUnboundLimits(0, 4095, 0);
                paramTODBlue.SetUnboundLimits(0, 4095, 0);
                paramTODIR.SetUnboundLimits(0, 4095, 0);
            }

            // Initialize Color Saturation Preset combo box
            {
                // Setting index 0 needs the combo box to have at least one item; with none,
                // setting SelectedIndex throws ArgumentOutOfRangeException.
                cboCSPresets.SelectedIndex = 0;
            }
        }

        #endregion

        /// <summary>
        /// The geometry settings are read again only when the Geometry category is selected. If
        /// another category is selected, this handler reads nothing.
        /// </summary>
        private void _selectedProjector_VideoSoftwareVersionChanged()
        {
            if (_selectedcategory == CommandCategory.Geometry)
            {
                // The state carries the view that was selected when the read began, so the
                // callback gets that view even if the selection changes before the read finishes.
                AsyncStateData asyncStateData = new AsyncStateData(CommandCategory.Geometry, _selectedView, null);
                _selectedProjector.RefreshCategorySettings(CommandCategory.Geometry, Projector_ReadCategoryAsyncCallback, asyncStateData);
            }
        }

        /// <summary>
        /// This does the same as the software-version handler. A change of video board leads to the
        /// same geometry re-read, again only while Geometry is selected.
        /// </summary>
        private void _selectedProjector_VideoBoardIdChanged()
        {
            if (_selectedcategory == CommandCategory.Geometry)
            {
                AsyncStateData asyncStateData = new AsyncStateData(CommandCategory.Geometry, _selectedView, null);
                _selectedProjector.RefreshCategorySettings(CommandCategory.Geometry, Projector_ReadCategoryAsyncCallback, asyncStateData);
            }
        }

        #region Support for ITasksControl

        /// <summary>
        /// The setter is write-only and stores the reference as given, with no null check.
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
        /// The control itself is returned as its host, for callers that need a Control to place.
        /// </summary>
        [Browsable(false)]
        public Control HostControl
        {
            get { return this; }
        }

        /// <summary>
        /// The setter ignores a value equal to the current one, so the pane is not selected again
        /// or rebuilt for a repeat.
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
                    // The field is updated before SelectTaskPane runs, so code reached from there
                    // sees the new category.
                    _selectedcategory = value;
                    SelectTaskPane(_selectedcategory);
                }
            }
        }

        /// <summary>
        /// This returns whichever panel the container has selected, including the home pane.
        /// </summary>
        [Browsable(false)]
        public Panel SelectedTaskPane
        {
            get { return panelGroupContainer.SelectedPanel; }
        }

        /// <summary>
        /// This property is hidden from the designer and from serialization, so the form designer
        /// never stores a view.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ProjectorViewElement SelectedView
        {
            get
            {
                return _selectedView;
            }

            set
            {
                // The comparison is by reference: a different object that is equal in value still
                // goes through SelectTaskView. Passing the same view again does nothing.
                if (ReferenceEquals(value, _selectedView))
                    return;

                // Unlike SelectedCategory, the setter does not assign the field here;
                // SelectTaskView decides whether and when _selectedView changes.
                SelectTaskView(value);
            }
        }

        #endregion

    }
}
