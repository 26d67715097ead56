/*
 * Sets up the projector task-pane control and keeps its edit controls in a usable state.
 * InitializeControl gives each task pane a caption and a CommandCategory tag, selects the home
 * pane, and subscribes the parameter editors' ValueChanged events. Most of those go to the shared
 * Parameter_ValueChanged handler, and a few also go to dedicated handlers. PowerStatusViewUpdate
 * reads the projector's power state and then, on the UI thread, enables or disables the pane
 * container and the selected pane. The properties expose the selected category, pane and view, and
 * their setters act only when the new value differs. The TCGD handlers hold twelve coordinate
 * inputs, six per set, inside per-axis limits, using ItoD to turn integer thousandths into decimal
 * bounds.
 */
using DRATEREX.Tools;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DRATEREX.Projector.Model.MVisionLaser18K
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        /// <summary>
        /// Call this once, after the child controls have been created, because it dereferences
        /// every pane and parameter control. Each call adds further subscriptions with +=, so a
        /// second call would make every handler run twice for each change.
        /// </summary>
        internal void InitializeControl()
        {
            // The home pane is the one pane tagged CommandCategory.None; every other pane below
            // carries a real category value.
            taskPaneHome.Text = "Select Task";
            taskPaneHome.Tag = CommandCategory.None;

            // The change handler is attached before the home pane is selected, so any
            // SelectedPanelChanged event raised by that first assignment already reaches it. At
            // that moment the other panes have not yet received their captions or tags.
            panelGroupContainer.SelectedPanelChanged += new EventHandler(panelGroupContainer_SelectedPanelChanged);
            // PowerStatusViewUpdate sets SelectedPanel.Enabled directly, so it relies on a panel
            // already being selected, and this assignment provides that.
            panelGroupContainer.SelectedPanel = taskPaneHome;

            // From here on, each pane gets its visible caption in Text and its CommandCategory in
            // Tag. A new pane needs both assignments here to be tied to a category.
            taskPane3D.Text = "3D Settings";
            taskPane3D.Tag = CommandCategory.Settings3D;

            taskPaneGeometry.Text = "Geometry";
            taskPaneGeometry.Tag = CommandCategory.Geometry;

            taskPaneImage.Text = "Image";
            taskPaneImage.Tag = CommandCategory.Image;

            taskPaneSetup.Text = "Setup";
            taskPaneSetup.Tag = CommandCategory.Setup;

            taskPaneOSD.Text = "OSD";
            taskPaneOSD.Tag = CommandCategory.OSD;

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

            taskPaneColorMax.Text = "ColorMax Settings";
            taskPaneColorMax.Tag = CommandCategory.ColorMax;

            taskPaneColorMaxMCGD.Text = "MCGD";
            taskPaneColorMaxMCGD.Tag = CommandCategory.ColorMaxMCGD;

            taskPaneColorMaxTCGD1.Text = "TCGD1";
            taskPaneColorMaxTCGD1.Tag = CommandCategory.ColorMaxTCGD1;

            taskPaneColorMaxTCGD2.Text = "TCGD2";
            taskPaneColorMaxTCGD2.Tag = CommandCategory.ColorMaxTCGD2;

            taskPaneManualColorMatching.Text = "Manual Color Matching";
            taskPaneManualColorMatching.Tag = CommandCategory.ManualColorMatching;

            taskPaneLiftsAndGains.Text = "Lifts and Gains";
            // The caption reads "Lifts and Gains", but the tag is
            // CommandCategory.ColorLiftsAndGains; the tag, not the caption, carries the category.
            taskPaneLiftsAndGains.Tag = CommandCategory.ColorLiftsAndGains;

            taskPaneEB.Text = "Edge Blend";
            taskPaneEB.Tag = CommandCategory.EdgeBlend;

            taskPaneInput.Text = "Input Source";
            taskPaneInput.Tag = CommandCategory.Input;

            taskPaneInformation.Text = "Information";
            taskPaneInformation.Tag = CommandCategory.Information;

            taskPanePresets.Text = "Memory Presets";
            taskPanePresets.Tag = CommandCategory.Presets;

            taskPaneLens.Text = "Lens";
            taskPaneLens.Tag = CommandCategory.Lens;

            taskPaneLaser.Text = "Laser";
            taskPaneLaser.Tag = CommandCategory.Laser;

            taskPaneSizePos.Text = "Size and Position";
            taskPaneSizePos.Tag = CommandCategory.SizePos;

            taskPaneBlanking.Text = "Blanking";
            taskPaneBlanking.Tag = CommandCategory.Blanking;

            taskPaneIR.Text = "Infrared";
            taskPaneIR.Tag = CommandCategory.IR;

            taskPanePIP.Text = "PIP";
            taskPanePIP.Tag = CommandCategory.PIP;

            taskPaneSystemInformation.Text = "System Information";
            taskPaneSystemInformation.Tag = CommandCategory.SystemInformation;

            taskPaneThermalInformation.Text = "Thermal Information";
            taskPaneThermalInformation.Tag = CommandCategory.ThermalInformation;

            taskPaneErrorInformation.Text = "Error Information";
            taskPaneErrorInformation.Tag = CommandCategory.ErrorInformation;

            taskPaneClockAdjust.Text = "Clock Adjust";
            taskPaneClockAdjust.Tag = CommandCategory.ClockAdjust;

            taskPanePower.Text = "Power";
            taskPanePower.Tag = CommandCategory.Power;

            /* Attach Events (Standard) */

            paramInput.ValueChanged += new EventHandler(paramInput_ValueChanged);

            // A few parameters get a dedicated handler here as well as the shared
            // Parameter_ValueChanged subscribed further down. A multicast event runs its handlers
            // in subscription order, so for these parameters the dedicated handler runs before the
            // shared one.
            param3DFormat.ValueChanged += new EventHandler(param3DFormat_ValueChanged);

            // The edge-blend status and the four edge-blend widths each have their own handler.
            // Each of these also gets a second subscription to Parameter_ValueChanged later, which
            // runs afterwards.
            paramEBStatus.ValueChanged += new EventHandler(paramEBStatus_ValueChanged);
            paramEBWidthT.ValueChanged += new EventHandler(paramEBWidthT_ValueChanged);
            paramEBWidthB.ValueChanged += new EventHandler(paramEBWidthB_ValueChanged);
            paramEBWidthL.ValueChanged += new EventHandler(paramEBWidthL_ValueChanged);
            paramEBWidthR.ValueChanged += new EventHandler(paramEBWidthR_ValueChanged);

            paramLaserMode.ValueChanged += new EventHandler(paramLaserMode_ValueChanged);

            paramColorMode.ValueChanged += new EventHandler(paramColorMode_ValueChanged);
            paramColorMax.ValueChanged += new EventHandler(paramColorMax_ValueChanged);

            paramPIPMode.ValueChanged += new EventHandler(paramPIPMode_ValueChanged);

            // paramInput, paramColorMode, paramColorMax, paramLaserMode, param3DFormat,
            // paramEBStatus, the four paramEBWidth controls and paramPIPMode each end up with two
            // subscribers: a dedicated handler above and Parameter_ValueChanged in this block.
            // Removing either subscription changes what a single edit triggers.
            paramInput.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramTestPattern.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramLensLock.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramColorSpace.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramColorTemp.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramColorMode.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramColorMax.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramRedLift.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramGreenLift.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramBlueLift.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramRedGain.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramGreenGain.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramBlueGain.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramAutoTestPattern.ValueChanged += new EventHandler(Parameter_ValueChanged);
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
            paramBrightness.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramContrast.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramGamma.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramHue.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramSaturation.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramFreeze.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramPictureMode.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramDynamicBlack.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramLaserMode.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramLaserPower.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramConstantBrightness.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramOverscan.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramAspectRatio.ValueChanged += new EventHandler(Parameter_ValueChanged);
            // paramDigitalZoom reverses the usual order: Parameter_ValueChanged is subscribed
            // first and paramDigitalZoom_ValueChanged second. For this control the shared handler
            // therefore runs before the dedicated one.
            paramDigitalZoom.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramDigitalZoom.ValueChanged += new EventHandler(paramDigitalZoom_ValueChanged);
            paramDigitalPan.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramDigitalScan.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramVGATracking.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramVGASyncLevel.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramVGAPhase.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramHKeystone.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramVKeystone.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramRotation.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramHorzPinBarrel.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramVertPinBarrel.ValueChanged += new EventHandler(Parameter_ValueChanged);
            param4CornerULX.ValueChanged += new EventHandler(Parameter_ValueChanged);
            param4CornerULY.ValueChanged += new EventHandler(Parameter_ValueChanged);
            param4CornerURX.ValueChanged += new EventHandler(Parameter_ValueChanged);
            param4CornerURY.ValueChanged += new EventHandler(Parameter_ValueChanged);
            param4CornerLLX.ValueChanged += new EventHandler(Parameter_ValueChanged);
            param4CornerLLY.ValueChanged += new EventHandler(Parameter_ValueChanged);
            param4CornerLRX.ValueChanged += new EventHandler(Parameter_ValueChanged);
            param4CornerLRY.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramArcTop.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramArcBottom.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramArcLeft.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramArcRight.ValueChanged += new EventHandler(Parameter_ValueChanged);
            param3DFormat.ValueChanged += new EventHandler(Parameter_ValueChanged);
            param3DDarktime.ValueChanged += new EventHandler(Parameter_ValueChanged);
            param3DEyeSwap.ValueChanged += new EventHandler(Parameter_ValueChanged);
            param3DSyncDelay.ValueChanged += new EventHandler(Parameter_ValueChanged);
            param3DEmitterOutControl.ValueChanged += new EventHandler(Parameter_ValueChanged);
            param3DDLPLink.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramEBStatus.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramEBAlignPattern.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramEBWidthL.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramEBWidthT.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramEBWidthR.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramEBWidthB.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramEBBLUT.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramEBBLUB.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramEBBLUL.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramEBBLUR.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramEBBLURed.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramEBBLUGreen.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramEBBLUBlue.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramEBBLUAll.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramSharpness.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramNoiseReduction.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramBlankingL.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramBlankingT.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramBlankingR.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramBlankingB.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramSetupOrientation.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramStartupLogo.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramBlankScreen.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramTrigger1.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramTrigger2.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramAutoSourceInput.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramCoolingCondition.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramScreenSetting.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramHighAltitude.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramStandbyModeSetup.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramImageLatency.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramOSDLanguage.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramOSDMenuPos.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramOSDTransparency.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramOSDTimer.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramOSDMessageBox.ValueChanged += new EventHandler(Parameter_ValueChanged);
            // paramLanMode is subscribed only to ParamLanMode_ValueChanged and not to
            // Parameter_ValueChanged, so a LAN-mode edit goes through that handler alone.
            paramLanMode.ValueChanged += new EventHandler(ParamLanMode_ValueChanged);
            paramLanIP.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramLanSubnet.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramLanDNS.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramLanGateway.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramLanDHCP.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramLanAmxControl.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramLanMac.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramStandbyModeNetwork.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramInfraredEnable.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramInfraredCode.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramPIPMode.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramPIPInput.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramPIPPosition.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramAutoPowerOn.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramAutoPowerOff.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramSchedulePower.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramSchedule1OnDay.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramSchedule1OnTime.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramSchedule1OffDay.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramSchedule1OffTime.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramSchedule2OnDay.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramSchedule2OnTime.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramSchedule2OffDay.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramSchedule2OffTime.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramClockDate.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramClockTime.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramClockTimeZone.ValueChanged += new EventHandler(Parameter_ValueChanged);
        }

        /// <summary>
        /// The power status is queried on the calling thread. The control changes are then posted
        /// with BeginInvoke, so they run on the thread that owns the control, and this method
        /// returns without waiting for them. BeginInvoke throws InvalidOperationException if the
        /// control's window handle has not been created yet.
        /// </summary>
        public void PowerStatusViewUpdate()
        {
            if ( _projector.GetPowerStatus() )
            {
                BeginInvoke(
                    (MethodInvoker)( () => 
                    {
                        // IsTaskPaneEnabled is evaluated when the queued delegate runs, not when
                        // PowerStatusViewUpdate was called. It therefore sees _selectedcategory as
                        // it is at that later moment, and the selected pane and the container both
                        // receive that one flag.
                        bool enabled = IsTaskPaneEnabled (_selectedcategory);
                        panelGroupContainer.SelectedPanel.Enabled = enabled;
                        panelGroupContainer.Enabled = enabled;
                    } ) );
            }
            else
            {
                // When power is off, the selected pane and the container are disabled whatever the
                // category is. They stay disabled until a later call finds power on and
                // re-evaluates the category.
                BeginInvoke(
                    (MethodInvoker)( () => 
                    {
                        panelGroupContainer.SelectedPanel.Enabled = false;
                        panelGroupContainer.Enabled = false;
                    } ) );
            }
        }

        /* Properties */

        /// <summary>
        /// An object that supports IAppSetting.
        /// </summary>
        [Browsable(false)]
        public IAppSettings ApplicationSettings
        {
            // This property is write-only; the settings object is only kept in _appSettings for
            // other members of the control to use.
            set { _appSettings = value; }
        }

        [Browsable(false)]
        public Control HostControl
        {
            // Returns the control instance itself, so a caller that holds this object through an
            // interface can still place it in a layout as a Control.
            get { return this; }
        }

        /// <summary>
        /// Gets or sets the value that reflects current category setting.
        /// </summary>
        [Browsable(false)]
        public CommandCategory SelectedCategory
        {
            get { return _selectedcategory; }
            set
            {
                // Assigning the current category again does nothing, so SelectTaskPane is not
                // re-run. To force a reselection, the value has to change first.
                if (value != _selectedcategory)
                {
                    // The field is updated before SelectTaskPane is called, so that method and
                    // anything it triggers see the new category whether they read the argument or
                    // the field.
                    _selectedcategory = value;
                    SelectTaskPane(_selectedcategory);
                }
            }
        }

        /// <summary>
        /// Gets the selected TaskPane.
        /// </summary>
        [Browsable(false)]
        public Panel SelectedTaskPane
        {
            // This is whatever pane the container currently shows; right after InitializeControl
            // that is taskPaneHome.
            get { return panelGroupContainer.SelectedPanel; }
        }

        /// <summary>
        /// Gets or sets the current active value.
        /// </summary>
        [Browsable(false),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ProjectorViewElement SelectedView
        {
            get
            {
                return _selectedView;
            }
            set
            {
                // This setter does not store the value itself; it hands it to SelectTaskView, and
                // _selectedView reflects the new view only if that method assigns it. The !=
                // comparison is reference inequality unless ProjectorViewElement overloads the
                // operator.
                if (value != _selectedView)
                {
                    SelectTaskView(value);
                }
            }
        }

        /// <summary>
        /// Turns a fixed-point integer into a decimal by using decimalPlaces as the divisor. With
        /// the default of 1000, ItoD(400) gives 0.4 and ItoD(1234) gives 1.234. Passing 0 as
        /// decimalPlaces throws DivideByZeroException.
        /// </summary>
        private decimal ItoD(int value, int decimalPlaces = 1000)
        {
            // Convert.ToDecimal on an int is exact and the division is done in decimal, so 400 /
            // 1000 yields exactly 0.4 with no binary floating-point rounding.
            return Convert.ToDecimal(value) / decimalPlaces;
        }

        /// <summary>
        /// Used to prevent values from being input into the Cyan X
        /// TCGD that are outside of the allowable bounds
        /// </summary>
        private void HandleTCGDOneCyanX_ValueChanged(object sender, EventArgs e)
        {
            // The checks run in order. A positive value below the minimum is raised to the
            // minimum, anything above the maximum is lowered to it, and a negative value becomes
            // 0. Exactly 0 matches no branch and stays, so zero remains allowed alongside the
            // minimum-to-maximum range. If an assignment here raises ValueChanged again, a clamped
            // value matches no branch, provided the minimum is not above the maximum.
            if (nudTCGDCX1.Value > 0 && nudTCGDCX1.Value < ItoD(TCGDCX_MINIMUM))
                nudTCGDCX1.Value = ItoD(TCGDCX_MINIMUM);
            else if (nudTCGDCX1.Value > ItoD(TCGDCX_MAXIMUM))
                nudTCGDCX1.Value = ItoD(TCGDCX_MAXIMUM);
            else if (nudTCGDCX1.Value < 0)
                nudTCGDCX1.Value = 0;
        }

        /// <summary>
        /// Used to prevent values from being input into the Cyan Y
        /// TCGD that are outside of the allowable bounds
        /// </summary>
        private void HandleTCGDOneCyanY_ValueChanged(object sender, EventArgs e)
        {
            // Same three-step clamp as the first set's Cyan X input, applied to Cyan Y with the
            // TCGDCY limits. A value between 0 and the minimum is raised to the minimum, never set
            // to zero.
            if (nudTCGDCY1.Value > 0 && nudTCGDCY1.Value < ItoD(TCGDCY_MINIMUM))
                nudTCGDCY1.Value = ItoD(TCGDCY_MINIMUM);
            else if (nudTCGDCY1.Value > ItoD(TCGDCY_MAXIMUM))
                nudTCGDCY1.Value = ItoD(TCGDCY_MAXIMUM);
            else if (nudTCGDCY1.Value < 0)
                nudTCGDCY1.Value = 0;
        }

        /// <summary>
        /// Used to prevent values from being input into the Yellow X
        /// TCGD that are outside of the allowable bounds
        /// </summary>
        private void HandleTCGDOneYellowX_ValueChanged(object sender, EventArgs e)
        {
            // Yellow X of the first set uses the same clamp with the TCGDYX limits; 0 and values
            // already inside the range are left unchanged.
            if (nudTCGDYX1.Value > 0 && nudTCGDYX1.Value < ItoD(TCGDYX_MINIMUM))
                nudTCGDYX1.Value = ItoD(TCGDYX_MINIMUM);
            else if (nudTCGDYX1.Value > ItoD(TCGDYX_MAXIMUM))
                nudTCGDYX1.Value = ItoD(TCGDYX_MAXIMUM);
            else if (nudTCGDYX1.Value < 0)
                nudTCGDYX1.Value = 0;
        }

        /// <summary>
        /// Used to prevent values from being input into the Yellow Y
        /// TCGD that are outside of the allowable bounds
        /// </summary>
        private void HandleTCGDOneYellowY_ValueChanged(object sender, EventArgs e)
        {
            // Here the lower bound is written as the literal ItoD(400), which is 0.4, and the
            // upper bound comes from TCGDYY_MAXIMUM. Trace: entering 0.25 meets the first test
            // (0.25 > 0 and < 0.4) and becomes 0.4. Entering -0.1 fails the first two tests and
            // becomes 0, and entering 0 stays 0.
            if (nudTCGDYY1.Value > 0 && nudTCGDYY1.Value < ItoD(400))
                nudTCGDYY1.Value = ItoD(400);
            else if (nudTCGDYY1.Value > ItoD(TCGDYY_MAXIMUM))
                nudTCGDYY1.Value = ItoD(TCGDYY_MAXIMUM);
            else if (nudTCGDYY1.Value < 0)
                nudTCGDYY1.Value = 0;
        }

        /// <summary>
        /// Used to prevent values from being input into the Magenta X
        /// TCGD that are outside of the allowable bounds
        /// </summary>
        private void HandleTCGDOneMagentaX_ValueChanged(object sender, EventArgs e)
        {
            // Here the minimum comes from TCGDMX_MINIMUM and the maximum is the literal ItoD(400),
            // which is 0.4. An entry of 0.55 fails the first test, meets the second, and is
            // lowered to 0.4.
            if (nudTCGDMX1.Value > 0 && nudTCGDMX1.Value < ItoD(TCGDMX_MINIMUM))
                nudTCGDMX1.Value = ItoD(TCGDMX_MINIMUM);
            else if (nudTCGDMX1.Value > ItoD(400))
                nudTCGDMX1.Value = ItoD(400);
            else if (nudTCGDMX1.Value < 0)
                nudTCGDMX1.Value = 0;
        }

        /// <summary>
        /// Used to prevent values from being input into the Magenta Y
        /// TCGD that are outside of the allowable bounds
        /// </summary>
        private void HandleTCGDOneMagentaY_ValueChanged(object sender, EventArgs e)
        {
            // Magenta Y of the first set uses the TCGDMY limits, with the same order of checks:
            // low positive values go up to the minimum, high values go down to the maximum, and
            // negatives go to 0.
            if (nudTCGDMY1.Value > 0 && nudTCGDMY1.Value <ItoD(TCGDMY_MINIMUM))
                nudTCGDMY1.Value = ItoD(TCGDMY_MINIMUM);
            else if (nudTCGDMY1.Value > ItoD(TCGDMY_MAXIMUM))
                nudTCGDMY1.Value = ItoD(TCGDMY_MAXIMUM);
            else if (nudTCGDMY1.Value < 0)
                nudTCGDMY1.Value = 0;
        }

        /// <summary>
        /// Used to prevent values from being input into the Cyan X
        /// TCGD that are outside of the allowable bounds
        /// </summary>
        private void HandleTCGDTwoCyanX_ValueChanged(object sender, EventArgs e)
        {
            // The second set reuses the same TCGDCX constants as the first, so both Cyan X inputs
            // share one allowed range. Changing a constant moves the bound for both sets at once.
            if (nudTCGDCX2.Value > 0 && nudTCGDCX2.Value < ItoD(TCGDCX_MINIMUM))
                nudTCGDCX2.Value = ItoD(TCGDCX_MINIMUM);
            else if (nudTCGDCX2.Value > ItoD(TCGDCX_MAXIMUM))
                nudTCGDCX2.Value = ItoD(TCGDCX_MAXIMUM);
            else if (nudTCGDCX2.Value < 0)
                nudTCGDCX2.Value = 0;
        }

        /// <summary>
        /// Used to prevent values from being input into the Cyan Y
        /// TCGD that are outside of the allowable bounds
        /// </summary>
        private void HandleTCGDTwoCyanY_ValueChanged(object sender, EventArgs e)
        {
            // Cyan Y of the second set mirrors the first set's handler exactly, with the same
            // TCGDCY bounds and the same treatment of 0 and negatives.
            if (nudTCGDCY2.Value > 0 && nudTCGDCY2.Value < ItoD(TCGDCY_MINIMUM))
                nudTCGDCY2.Value = ItoD(TCGDCY_MINIMUM);
            else if (nudTCGDCY2.Value > ItoD(TCGDCY_MAXIMUM))
                nudTCGDCY2.Value = ItoD(TCGDCY_MAXIMUM);
            else if (nudTCGDCY2.Value < 0)
                nudTCGDCY2.Value = 0;
        }
        /// <summary>
        /// Used to prevent values from being input into the Yellow X
        /// TCGD that are outside of the allowable bounds
        /// </summary>
        private void HandleTCGDTwoYellowX_ValueChanged(object sender, EventArgs e)
        {
            // Yellow X of the second set is clamped to the same TCGDYX range as the first set's
            // Yellow X.
            if (nudTCGDYX2.Value > 0 && nudTCGDYX2.Value < ItoD(TCGDYX_MINIMUM))
                nudTCGDYX2.Value = ItoD(TCGDYX_MINIMUM);
            else if (nudTCGDYX2.Value > ItoD(TCGDYX_MAXIMUM))
                nudTCGDYX2.Value = ItoD(TCGDYX_MAXIMUM);
            else if (nudTCGDYX2.Value < 0)
                nudTCGDYX2.Value = 0;
        }

        /// <summary>
        /// Used to prevent values from being input into the Yellow Y
        /// TCGD that are outside of the allowable bounds
        /// </summary>
        private void HandleTCGDTwoYellowY_ValueChanged(object sender, EventArgs e)
        {
            // As in the first set, the Yellow Y lower bound is the literal ItoD(400), which is
            // 0.4. An entry of 0.3 becomes 0.4, while 0 passes through unchanged.
            if (nudTCGDYY2.Value > 0 && nudTCGDYY2.Value < ItoD(400))
                nudTCGDYY2.Value = ItoD(400);
            else if (nudTCGDYY2.Value > ItoD(TCGDYY_MAXIMUM))
                nudTCGDYY2.Value = ItoD(TCGDYY_MAXIMUM);
            else if (nudTCGDYY2.Value < 0)
                nudTCGDYY2.Value = 0;
        }

        /// <summary>
        /// Used to prevent values from being input into the Magenta X
        /// TCGD that are outside of the allowable bounds
        /// </summary>
        private void HandleTCGDTwoMagentaX_ValueChanged(object sender, EventArgs e)
        {
            // As in the first set, the Magenta X upper bound is the literal ItoD(400), which is
            // 0.4, and the lower bound is TCGDMX_MINIMUM. An entry of 0.7 is lowered to 0.4.
            if (nudTCGDMX2.Value > 0 && nudTCGDMX2.Value < ItoD(TCGDMX_MINIMUM))
                nudTCGDMX2.Value = ItoD(TCGDMX_MINIMUM);
            else if (nudTCGDMX2.Value > ItoD(400))
                nudTCGDMX2.Value = ItoD(400);
            else if (nudTCGDMX2.Value < 0)
                nudTCGDMX2.Value = 0;
        }

        /// <summary>
        /// Used to prevent values from being input into the Magenta Y
        /// TCGD that are outside of the allowable bounds
        /// </summary>
        private void HandleTCGDTwoMagentaY_ValueChanged(object sender, EventArgs e)
        {
            // Magenta Y of the second set uses the shared TCGDMY bounds. As in every handler here,
            // exactly 0 is the one value below the minimum that is kept.
            if (nudTCGDMY2.Value > 0 && nudTCGDMY2.Value < ItoD(TCGDMY_MINIMUM))
                nudTCGDMY2.Value = ItoD(TCGDMY_MINIMUM);
            else if (nudTCGDMY2.Value > ItoD(TCGDMY_MAXIMUM))
                nudTCGDMY2.Value = ItoD(TCGDMY_MAXIMUM);
            else if (nudTCGDMY2.Value < 0)
                nudTCGDMY2.Value = 0;

        }
    }
}
