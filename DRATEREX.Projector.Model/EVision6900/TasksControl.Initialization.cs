/*
 * Labels and tags every task pane, wires all parameter editors to change handlers, and exposes the
 * current category, pane and view through the ITasksControl properties. InitializeControl must run
 * once before the control is used. It subscribes the container's panel-change handler before
 * selecting the home pane, and attaches most editors to Parameter_ValueChanged, with a few also or
 * instead routed to their own handlers. Category selection flows from SelectedCategory into
 * SelectTaskPane, and view selection flows from SelectedView into SelectTaskView; both setters
 * skip the call when the new value matches the stored field. The panel container is the state both
 * paths share, since SelectedTaskPane reads its current panel directly.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using DRATEREX.Controls;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.EVision6900
{
    /// <summary>
    /// This control hosts a number of TaskPanes.
    /// </summary>
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region Public methods...

        /// <summary>
        /// Only adds subscriptions with += and never removes any, so a second call would attach
        /// every handler again and each value change would then reach its handlers twice. Text
        /// labels each pane and Tag carries its CommandCategory, pairing each pane with exactly one
        /// category.
        /// </summary>
        internal void InitializeControl()
        {
            // The home pane is tagged CommandCategory.None rather than one of the task categories
            // used by the other panes.
            this.taskPaneHome.Text = "Select Task";
            this.taskPaneHome.Tag = CommandCategory.None;

            // The handler is attached before the home pane is selected. If the container raises
            // SelectedPanelChanged on that first assignment, the start-up selection passes through
            // the same handler as every later switch; reversing these two lines would let that
            // first change go unseen.
            this.panelGroupContainer.SelectedPanelChanged += new EventHandler(panelGroupContainer_SelectedPanelChanged);
            panelGroupContainer.SelectedPanel = taskPaneHome;

            this.taskPane3D.Text = "3D Settings";
            this.taskPane3D.Tag = CommandCategory.Settings3D;

            this.taskPaneGeometry.Text = "Geometry";
            this.taskPaneGeometry.Tag = CommandCategory.Geometry;

            this.taskPaneImage.Text = "Image";
            this.taskPaneImage.Tag = CommandCategory.Image;

            this.taskPaneSetup.Text = "Setup";
            this.taskPaneSetup.Tag = CommandCategory.Setup;

            this.taskPaneNetworkSetup.Text = "Network";
            this.taskPaneNetworkSetup.Tag = CommandCategory.Network;

            this.taskPaneVGASetup.Text = "VGA Setup";
            this.taskPaneVGASetup.Tag = CommandCategory.VGASetup;

            this.taskPaneVideoFilters.Text = "Video Filters";
            this.taskPaneVideoFilters.Tag = CommandCategory.VideoFilters;

            this.taskPaneWarp.Text = "Warp";
            this.taskPaneWarp.Tag = CommandCategory.Warp;

            this.taskPaneColor.Text = "Color";
            this.taskPaneColor.Tag = CommandCategory.Color;

            this.taskPaneEB.Text = "Edge Blend";
            this.taskPaneEB.Tag = CommandCategory.EdgeBlend;

            this.taskPaneInput.Text = "Input Source";
            this.taskPaneInput.Tag = CommandCategory.Input;

            this.taskPaneInformation.Text = "Information";
            this.taskPaneInformation.Tag = CommandCategory.Information;

            this.taskPanePresets.Text = "Memory Presets";
            this.taskPanePresets.Tag = CommandCategory.Presets;

            this.taskPaneLens.Text = "Lens";
            this.taskPaneLens.Tag = CommandCategory.Lens;

            this.taskPaneLamps.Text = "Lamps";
            this.taskPaneLamps.Tag = CommandCategory.Lamps;

            this.taskPaneSizePos.Text = "Size and Position";
            this.taskPaneSizePos.Tag = CommandCategory.SizePosition;

            this.taskPaneBlanking.Text = "Blanking";
            this.taskPaneBlanking.Tag = CommandCategory.Blanking;

            this.taskPaneOSD.Text = "OSD";
            this.taskPaneOSD.Tag = CommandCategory.OSD;

            this.taskPaneColorLiftsGains.Text = "Lifts and Gains";
            this.taskPaneColorLiftsGains.Tag = CommandCategory.ColorLiftsAndGains;

            this.taskPaneColorHSG.Text = "Hue, Saturation and Gain";
            this.taskPaneColorHSG.Tag = CommandCategory.ManualColorMatching;

            // Delegates on one event run in the order they were added. These two editors are
            // subscribed again below, so paramInput_ValueChanged and param3DFormat_ValueChanged
            // always run before Parameter_ValueChanged for them. Example: changing paramInput
            // first calls paramInput_ValueChanged, then Parameter_ValueChanged.
            paramInput.ValueChanged += new EventHandler(paramInput_ValueChanged);
            param3DFormat.ValueChanged += new EventHandler(param3DFormat_ValueChanged);

            // Every editor from here on shares Parameter_ValueChanged. With the EventHandler
            // signature, the sender argument is the only thing that tells that shared handler
            // which parameter raised the change.
            paramInput.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramTestPattern.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramLensLock.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramLensType.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramColorSpace.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramColorTemp.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramRedLift.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramGreenLift.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramBlueLift.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramRedGain.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramGreenGain.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramBlueGain.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramColorBlueGain.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramColorBlueHue.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramColorBlueSaturation.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramColorCyanGain.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramColorCyanHue.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramColorCyanSaturation.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramColorGreenGain.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramColorGreenHue.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramColorGreenSaturation.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramColorMagentaGain.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramColorMagentaHue.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramColorMagentaSaturation.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramColorRedGain.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramColorRedHue.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramColorRedSaturation.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramColorYellowGain.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramColorYellowHue.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramColorYellowSaturation.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramColorWBBlue.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramColorWBGreen.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramColorWBRed.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramPictureMode.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramBrightness.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramContrast.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramGamma.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramHue.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramSaturation.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramDynamicBlack.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramFreeze.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramSharpness.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramNoiseReduction.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramVGAPhase.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramVGATracking.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramHorizontalPosition.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramVerticalPosition.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramLampMode.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramLampPower.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramPowerMode.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramOverscan.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramAspectRatio.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramHKeystone.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramVKeystone.ValueChanged += new EventHandler(Parameter_ValueChanged);
            // Second subscription for param3DFormat; its dedicated handler was added earlier and
            // therefore runs first on each change.
            param3DFormat.ValueChanged += new EventHandler(Parameter_ValueChanged);
            param3DEyeSwap.ValueChanged += new EventHandler(Parameter_ValueChanged);
            param3DDLpLink.ValueChanged += new EventHandler(Parameter_ValueChanged);
            param3DSyncRef.ValueChanged += new EventHandler(Parameter_ValueChanged);
            param3DSyncOffset.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramSetupOrientation.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramStartupLogo.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramBlankScreen.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramTrigger1.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramAutoPowerOn.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramAutoPowerOff.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramAutoSourceInput.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramEnableIR.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramHighAltitude.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramCoolingCondition.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramScreenFormat.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramOSDLanguage.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramOSDMenuPos.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramOSDTimer.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramOSDMessageBox.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramLanIP.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramLanSubnet.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramLanDNS.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramLanGateway.ValueChanged += new EventHandler(Parameter_ValueChanged);
            // paramLanDHCP is the one network editor routed to ParamLanDHCP_ValueChanged instead
            // of the shared handler, so any common change reporting for it happens only if that
            // handler performs it.
            paramLanDHCP.ValueChanged += new EventHandler(ParamLanDHCP_ValueChanged);
            paramLanStandby.ValueChanged += new EventHandler(Parameter_ValueChanged);
        }

        #endregion   
     
        #region ITopControl Members

        [Browsable(false)]
        public IAppSettings ApplicationSettings
        {
            // Write-only: the settings object is stored in _appSettings and cannot be read back
            // through this property. Browsable(false) keeps it out of the designer's property
            // grid.
            set { _appSettings = value; }
        }             

        [Browsable(false)]
        public Control HostControl
        {
            // Returns the control itself, so callers that hold only the interface can place or
            // size this panel as an ordinary Windows Forms control.
            get { return this; }
        }

        #endregion

        #region ITasksControl Members  

        [Browsable(false)]
        public CommandCategory SelectedCategory
        {
            get { return _selectedcategory; }
            set
            {
                // Assigning the current category again is a no-op and does not reselect its pane.
                // Example: with Color selected, setting Color does nothing. Setting Lens stores
                // Lens first and then calls SelectTaskPane(Lens), so the field already holds the
                // new value during that call.
                if (value != _selectedcategory)
                {
                    _selectedcategory = value;
                    SelectTaskPane(_selectedcategory);
                }
            }
        }

        [Browsable(false)]
        public Panel SelectedTaskPane
        {
            // Reads the container's current panel rather than a cached value, so it reflects
            // selections made through either SelectedCategory or SelectedView.
            get { return panelGroupContainer.SelectedPanel; }
        }  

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
                // Casting both sides to object forces a reference comparison and bypasses any ==
                // overload ProjectorViewElement may declare. An equal but distinct instance still
                // counts as a change, and null compared with null counts as unchanged.
                if((object)value != (object)_selectedView)
                {                    
                    // The setter never writes _selectedView itself; the stored value changes only
                    // through what SelectTaskView does with value.
                    SelectTaskView(value);
                }
            }
        }
       
        #endregion
    }
}    
