/*
 * Turns a container of task panes into a settings panel driven by category. InitializeControl
 * gives every pane a caption and a CommandCategory in its Tag, opens on the home pane,
 * and wires each parameter control's ValueChanged event. A few controls get their own handler
 * first and then the shared Paramater_ValueChanged handler, while the rest report only to the
 * shared one. Hosts steer the panel through SelectedCategory and SelectedView, whose setters pass
 * only real changes on to SelectTaskPane and SelectTaskView, and read the visible page back
 * through SelectedTaskPane. AsyncStateData bundles a category, a view element and a pane into one
 * object.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DRATEREX.Projector;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Insight4KLaser
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region Implementation

        /// <summary>
        /// Must run after the designer has created the panes and parameter controls, since every
        /// line uses them. It must also run only once: a second call would repeat every +=
        /// subscription, and each ValueChanged would then reach its handlers twice.
        /// </summary>
        internal void InitializeControl()
        {

            // The home pane is the starting page. Its NA tag marks it as belonging to no parameter
            // category, unlike every pane labelled below.
            this.taskPaneHome.Text = "Select Task";
            this.taskPaneHome.Tag = CommandCategory.None;

            // The handler is subscribed before the next assignment, so a SelectedPanelChanged
            // raised by selecting the home pane already reaches
            // panelGroupContainer_SelectedPanelChanged.
            this.panelGroupContainer.SelectedPanelChanged += new EventHandler(panelGroupContainer_SelectedPanelChanged);
            // The home pane is selected while the remaining panes still carry whatever caption and
            // Tag they had before this method, because they are labelled only afterwards.
            this.panelGroupContainer.SelectedPanel = taskPaneHome;

            // Each pane below gets a caption and a category tag. No category value is used twice
            // in this method, so among these panes a category matches exactly one pane.
            taskPane3D.Text = "3D Settings";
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
            taskPaneNetworkSetup.Tag = CommandCategory.Network;

            taskPaneVGASetup.Text = "VGA Setup";
            taskPaneVGASetup.Tag = CommandCategory.VGASetup;

            taskPaneVideoFilters.Text = "Video Filters";
            taskPaneVideoFilters.Tag = CommandCategory.VideoFilters;

            taskPaneWarp.Text = "Warp";
            taskPaneWarp.Tag = CommandCategory.Warp;

            taskPaneColor.Text = "Color";
            taskPaneColor.Tag = CommandCategory.Color;

            // Edge Blend has its own category, and its three related pages below (width, uplift,
            // uplift reduction) each get a separate category rather than sharing EdgeBlend.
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

            // The caption reads ColorMax while the tag is the Maxel category. The tag, not the
            // caption, is what pairs this pane with a category.
            taskPaneColorMax.Text = "ColorMax Configuration";
            taskPaneColorMax.Tag = CommandCategory.ColorMax;

            taskPaneSizePos.Text = "Size and Position";
            taskPaneSizePos.Tag = CommandCategory.SizePosition;

            taskPaneBlanking.Text = "Blanking";
            taskPaneBlanking.Tag = CommandCategory.Blanking;


            // Dedicated handlers come first, for settings whose change needs its own reaction. A
            // multicast event calls its handlers in subscription order, so each of these runs
            // before Paramater_ValueChanged for the same control.
            this.paramInput.ValueChanged += new EventHandler(paramInput_ValueChanged);
            // paramEBMode is wired to paramEBCurveType_ValueChanged here and to
            // paramEBMode_ValueChanged further down. One change to it therefore invokes both, in
            // that order, and only then the shared handler.
            this.paramEBMode.ValueChanged += new EventHandler(paramEBCurveType_ValueChanged);
            this.paramWarpMode.ValueChanged += new EventHandler(paramWarpMode_ValueChanged);
            this.paramSystemConfig.ValueChanged += new EventHandler(paramSystemConfig_ValueChanged);
            this.paramGamutTable.ValueChanged += new EventHandler(paramGamut_ValueChanged);
            this.paramEBArrayWidth.ValueChanged += new EventHandler(paramEBArrayWidth_ValueChanged);
            this.paramEBArrayHeight.ValueChanged += new EventHandler(paramEBArrayHeight_ValueChanged);
            this.paramEBVPosition.ValueChanged += new EventHandler(paramEBVPosition_ValueChanged);
            this.paramEBHPosition.ValueChanged += new EventHandler(paramEBHPosition_ValueChanged);
            // paramSizePosEnable, paramAspectLock and paramBlankingEnable likewise reach their own
            // handler first and the shared handler second, since they are subscribed again in the
            // list below.
            this.paramSizePosEnable.ValueChanged += new EventHandler(paramSizePosEnable_ValueChanged);
            this.paramLampCompMode.ValueChanged += new EventHandler(paramLampCompMode_ValueChanged);
            this.paramAspectLock.ValueChanged += new EventHandler(paramAspectLock_ValueChanged);
            this.paramPIPPosition.ValueChanged += new EventHandler(paramPIPPosition_ValueChanged);
            this.paramPIPMode.ValueChanged += new EventHandler(paramPIPMode_ValueChanged);
            // Second subscription for paramEBMode; it runs after paramEBCurveType_ValueChanged
            // because it was added later.
            this.paramEBMode.ValueChanged += new EventHandler(paramEBMode_ValueChanged);
            this.paramBlankingEnable.ValueChanged += new EventHandler(paramBlankingEnable_ValueChanged);
		 
            // Every control listed from here reports to the one shared Paramater_ValueChanged
            // handler. This includes those already given a dedicated handler above, so each change
            // to them reaches two handlers, or three for paramEBMode.
            this.paramInput.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramTestPattern.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramBrightness.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramContrast.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramGamma.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramHue.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramSaturation.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramBlackLevelOffset.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramGamutTable.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramRedLift.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramGreenLift.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramBlueLift.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramRedGain.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramGreenGain.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramBlueGain.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramRedDMD.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramGreenDMD.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramBlueDMD.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramAspectRatio.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramOverscan.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramHPos.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramVPos.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramHSize.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramVSize.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramSizePosEnable.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramSizePosScope.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramAspectLock.ValueChanged += new EventHandler(Paramater_ValueChanged);            
            this.paramBlankingEnable.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramBlankingL.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramBlankingT.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramBlankingR.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramBlankingB.ValueChanged += new EventHandler(Paramater_ValueChanged);
            // Third subscription for paramEBMode, so the shared handler runs last, after both
            // edge-blend handlers added above.
            this.paramEBMode.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramEBSCurveLevel.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramEBSegmentation.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramEBArrayWidth.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramEBArrayHeight.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramEBHPosition.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramEBVPosition.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramEBWidthL.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramEBWidthT.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramEBWidthR.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramEBWidthB.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramEBBLUT.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramEBBLUTL.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramEBBLUTR.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramEBBLUUnBlended.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramEBBLUML.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramEBBLUMR.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramEBBLUB.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramEBBLUBL.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramEBBLUBR.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramEBBLURTLX1.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramEBBLURTLY1.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramEBBLURTRX2.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramEBBLURTRY2.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramEBBLURBLX3.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramEBBLURBLY3.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramEBBLURBRX4.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramEBBLURBRY4.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramWarpMode.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramWarpMap.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramHKeyStone.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramVKeystone.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramRotation.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramPincushion.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.param4CornerULX.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.param4CornerULY.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.param4CornerURX.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.param4CornerURY.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.param4CornerLLX.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.param4CornerLLY.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.param4CornerLRX.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.param4CornerLRY.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramPIPMode.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramPIPInput.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramPIPSize.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramPIPPosition.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramPIPCustomHPosition.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramPIPCustomVPosition.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.param3DEnable.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.param3DFrameRate.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.param3DFormat.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.param3DDarktime.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.param3DSyncOffset.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.param3DSyncPolarity.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.param3DSourceDominance.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramLampMode.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramLampPower.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramLampCompMode.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramLampCompLevel.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramLampConditioning.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramSharpness.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramDetail.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramLumaFilter.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramChromaFilter.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramRecursiveNR.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramMpegNR.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramCCS.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramDigitalColorSpace.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramDigitalRange.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramDVIPort.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramDVIBoostEQ.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramCompColorSpace.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramCompSyncType.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.param3GSDI.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramVGAPhase.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramHSamples.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramSetupOrientation.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramSetupDisplayMode.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramSystemConfig.ValueChanged += new EventHandler(Paramater_ValueChanged);
            // Power, picture mute, IR address and the two temperature controls go through the same
            // shared handler as the adjustable image settings.
            this.paramPower.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramPicMute.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramIRAddress.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramInletTemp.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramDMDTemp.ValueChanged += new EventHandler(Paramater_ValueChanged);
        }

        #endregion

        #region Properties

        /// <summary>
        /// Browsable(false) keeps this and the other runtime-only properties out of the designer's
        /// property grid.
        /// </summary>
        [Browsable(false)]
        public IAppSettings ApplicationSettings
        {
            // Write-only: the object is kept in _appSettings and cannot be read back through this
            // property.
            set { _appSettings = value; }
        }

        [Browsable(false)]
        public Control HostControl
        {
            // Returns the panel itself, so a caller that holds it only as ITasksControl can still
            // get the Control to place in a form.
            get { return this; }
        }

        [Browsable(false)]
        public CommandCategory SelectedCategory
        {
            set
            {
                // Assigning the current category does nothing, because SelectTaskPane runs only on
                // a real change. Example: with Geometry selected, setting Geometry again leaves
                // the shown pane alone, while setting Color stores Color and then calls
                // SelectTaskPane(Color).
                if (value != _selectedcategory)
                {
                    // The value is stored before the call, so SelectTaskPane, and anything it
                    // triggers that reads SelectedCategory, already sees the new category.
                    _selectedcategory = value;
                    SelectTaskPane(_selectedcategory);
                }
            }
            // Returns the last value stored by the setter, not the category of the pane currently
            // shown.
            get { return _selectedcategory; }
        }

        [Browsable(false)]
        public Panel SelectedTaskPane
        {
            // Read straight from the container each time, so it reflects whichever pane is
            // showing, including the home pane set by InitializeControl.
            get { return panelGroupContainer.SelectedPanel; }
        }

        /// <summary>
        /// Besides hiding the property from the grid, DesignerSerializationVisibility.Hidden stops
        /// the designer from writing it into generated initialization code. The other properties
        /// here lack that attribute.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ProjectorViewElement SelectedView
        {
            set
            {
                // Unlike SelectedCategory, this setter does not assign _selectedView itself; it
                // only hands a changed value to SelectTaskView. What the getter returns after a
                // set is whatever _selectedView holds once that call returns.
                if (value != _selectedView) SelectTaskView(value);
            }
            get { return _selectedView; }
        }

        #endregion

        #region Support Classes

#if false
        /// <summary>
        /// A data structure to encapsulate the various pieces of asynchronous operation state.
        /// </summary>
        private sealed class AsyncStateData
        {
            #region Member Variables

            /// <summary>
            /// Both references start null and the category starts at Input, but the only
            /// constructor overwrites all three, so these initial values never survive
            /// construction.
            /// </summary>
            private ProjectorViewElement _viewElement = null;
            private CommandCategory _category =
                CommandCategory.Input;
            private Panel _taskPane = null;

            #endregion

            #region Constructor

            /// <summary>
            /// Stores the three values as given, with no checks, so a null viewElement or taskPane
            /// is kept as null.
            /// </summary>
            public AsyncStateData(CommandCategory category,
                ProjectorViewElement viewElement, Panel taskPane)
            {
                _category = category;
                _viewElement = viewElement;
                _taskPane = taskPane;
            }

            #endregion

            #region Properties

            /// <summary>
            /// Settable after construction, so one instance can be updated in place instead of
            /// being recreated.
            /// </summary>
            public ProjectorViewElement ViewElement
            {
                get { return _viewElement; }
                set { _viewElement = value; }
            }

            /// <summary>
            /// Plain stored category, returned exactly as last set by the constructor or this
            /// setter.
            /// </summary>
            public CommandCategory Category
            {
                get { return _category; }
                set { _category = value; }
            }

            /// <summary>
            /// Holds a reference to the pane, not a copy, so the caller sees that pane's current
            /// state through it.
            /// </summary>
            public Panel TaskPane
            {
                get { return _taskPane; }
                set { _taskPane = value; }
            }

            #endregion
        }
#endif

        #endregion
    }
}
