/*
 * Builds the task-pane control for this projector model. Each task pane gets a caption and a
 * CommandCategory tag, and the parameter controls' ValueChanged events are wired, mostly to the
 * shared Parameter_ValueChanged handler, with dedicated handlers added for some controls. The
 * panel container is enabled or disabled from the projector's power status, with the work posted
 * to the UI thread. The ITasksControl properties expose the selected category, pane and view, and
 * only act on a real change. The TCGD handlers clamp numeric up-down values into per-axis ranges
 * scaled by ItoD, while still allowing zero.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Titan410004KUHD
{
  public partial class TasksControl : UserControl, ITasksControl
  {
    #region Definitions

    #endregion

    #region Control Initialization

    /// <summary>
    /// Must run once, after the designer has created the child controls. Each call adds every
    /// handler again, so a second call would make each value change reach each handler twice.
    /// </summary>
    internal void InitializeControl()
    {
      #region Task Pane Setup
      // The Text is the pane's caption, and the Tag holds the CommandCategory the pane belongs to.
      // The tag does not always match the caption word for word: Geometry is tagged
      // ImageAdjustment and Blanking is tagged Service.
      taskPaneHome.Text = "Select Task";
      taskPaneHome.Tag = CommandCategory.HomeBase;

      // The handler is attached before the home pane is selected. If the container raises
      // SelectedPanelChanged for that assignment, the handler sees the initial selection too.
      panelGroupContainer.SelectedPanelChanged += panelGroupContainer_SelectedPanelChanged;
      // The home pane ("Select Task", HomeBase) is the starting selection, before any other pane
      // is labelled.
      panelGroupContainer.SelectedPanel = taskPaneHome;

      taskPane3D.Text = "3D Settings";
      taskPane3D.Tag = CommandCategory.D3;

      taskPaneGeometry.Text = "Geometry";
      taskPaneGeometry.Tag = CommandCategory.ImageAdjustment;

      taskPaneImage.Text = "Image";
      taskPaneImage.Tag = CommandCategory.Image;

      taskPaneSetup.Text = "Setup";
      taskPaneSetup.Tag = CommandCategory.Setup;

      taskPaneOSD.Text = "OSD";
      taskPaneOSD.Tag = CommandCategory.Options;

      taskPaneNetworkSetup.Text = "Network";
      taskPaneNetworkSetup.Tag = CommandCategory.Network;

      taskPaneVGASetup.Text = "VGA Setup";
      taskPaneVGASetup.Tag = CommandCategory.VgaAdjust;

      taskPaneVideoFilters.Text = "Video Filters";
      taskPaneVideoFilters.Tag = CommandCategory.ProjectorParameters;

      taskPaneWarp.Text = "Warp";
      taskPaneWarp.Tag = CommandCategory.Warp;

      taskPaneColor.Text = "Color";
      taskPaneColor.Tag = CommandCategory.ColorManagement;

      taskPaneColorMax.Text = "ColorMax Settings";
      taskPaneColorMax.Tag = CommandCategory.ColorMax;

      taskPaneColorMaxMCGD.Text = "MCGD";
      taskPaneColorMaxMCGD.Tag = CommandCategory.McgdFilter;

      taskPaneColorMaxTCGD1.Text = "TCGD1";
      taskPaneColorMaxTCGD1.Tag = CommandCategory.TcgdOneFilter;

      taskPaneColorMaxTCGD2.Text = "TCGD2";
      taskPaneColorMaxTCGD2.Tag = CommandCategory.TcgdTwoFilter;

      taskPaneManualColorMatching.Text = "Manual Color Matching";
      taskPaneManualColorMatching.Tag = CommandCategory.EasyMatch;

      taskPaneLiftsAndGains.Text = "Lifts and Gains";
      taskPaneLiftsAndGains.Tag = CommandCategory.LiftsAndGains;

      taskPaneEB.Text = "Edge Blend";
      taskPaneEB.Tag = CommandCategory.LampBlending;

      taskPaneInput.Text = "Input Source";
      taskPaneInput.Tag = CommandCategory.Input;

      taskPaneInformation.Text = "Information";
      taskPaneInformation.Tag = CommandCategory.Details;

      taskPanePresets.Text = "Memory Presets";
      taskPanePresets.Tag = CommandCategory.Settings;

      taskPaneLens.Text = "Lens";
      taskPaneLens.Tag = CommandCategory.Lens;

      taskPaneLaser.Text = "Laser";
      taskPaneLaser.Tag = CommandCategory.Laser;

      taskPaneSizePos.Text = "Size and Position";
      taskPaneSizePos.Tag = CommandCategory.SizeAndPosition;

      taskPaneBlanking.Text = "Blanking";
      taskPaneBlanking.Tag = CommandCategory.Service;

      taskPaneIR.Text = "Infrared";
      taskPaneIR.Tag = CommandCategory.IR;

      taskPanePIP.Text = "PIP";
      taskPanePIP.Tag = CommandCategory.Pip;

      // The system, thermal, error and clock panes are tagged Sensors, Temperature, ErrorList and
      // DateTime.
      taskPaneSystemInformation.Text = "System Information";
      taskPaneSystemInformation.Tag = CommandCategory.Sensors;
      taskPaneThermalInformation.Text = "Thermal Information";
      taskPaneThermalInformation.Tag = CommandCategory.Temperature;
      taskPaneErrorInformation.Text = "Error Information";
      taskPaneErrorInformation.Tag = CommandCategory.ErrorList;
      taskPaneClockAdjust.Text = "Clock Adjust";
      taskPaneClockAdjust.Tag = CommandCategory.DateTime;

      taskPanePower.Text = "Power";
      taskPanePower.Tag = CommandCategory.Schedule;

      taskPaneHotkey.Text = "Hotkey Settings";
      taskPaneHotkey.Tag = CommandCategory.HotKeys;

      taskPanePicMuteSettings.Text = "Pic Mute Settings";
      taskPanePicMuteSettings.Tag = CommandCategory.Conceal;

      taskPaneEdidMode.Text = "EDID Mode";
      taskPaneEdidMode.Tag = CommandCategory.Edid;
      #endregion

      #region Event Handler Assignment
      // These dedicated handlers are attached before the generic Parameter_ValueChanged
      // subscriptions further down. Multicast delegates run in subscription order, so for 3D
      // format, edge blend status and widths, laser mode, color mode and ColorMax, the dedicated
      // handler runs first on each change. Moving these lines below would reverse that order.
      param3DFormat.ValueChanged += param3DFormat_ValueChanged;
      paramEBStatus.ValueChanged += paramEBStatus_ValueChanged;
      paramEBWidthT.ValueChanged += paramEBWidthT_ValueChanged;
      paramEBWidthB.ValueChanged += paramEBWidthB_ValueChanged;
      paramEBWidthL.ValueChanged += paramEBWidthL_ValueChanged;
      paramEBWidthR.ValueChanged += paramEBWidthR_ValueChanged;
      paramLaserMode.ValueChanged += paramLaserMode_ValueChanged;
      paramColorMode.ValueChanged += paramColorMode_ValueChanged;
      paramColorMax.ValueChanged += paramColorMax_ValueChanged;
      // Hotkey, picture-mute and EDID controls have no dedicated handler; they only reach the
      // shared Parameter_ValueChanged.
      paramHotkey1.ValueChanged += Parameter_ValueChanged;
      paramHotkey2.ValueChanged += Parameter_ValueChanged;
      paramHotkey3.ValueChanged += Parameter_ValueChanged;
      paramPicMuteConfig.ValueChanged += Parameter_ValueChanged;
      paramPicMuteFadeIn.ValueChanged += Parameter_ValueChanged;
      paramPicMuteFadeOut.ValueChanged += Parameter_ValueChanged;
      paramEdidModeHdmi1.ValueChanged += Parameter_ValueChanged;
      paramEdidModeHdmi2.ValueChanged += Parameter_ValueChanged;
      paramEdidModeHdmi3.ValueChanged += Parameter_ValueChanged;
      paramEdidModeHdmi4.ValueChanged += Parameter_ValueChanged;
      paramEdidModeHdbt.ValueChanged += Parameter_ValueChanged;
      paramEdidModeDp.ValueChanged += Parameter_ValueChanged;

      #endregion

      #region Event Handler Initialization
      // The input selector is wired in its own helper, which also binds its combo box data source.
      InitInputSourceControl();

      paramTestPattern.ValueChanged += Parameter_ValueChanged;
      paramLensLock.ValueChanged += Parameter_ValueChanged;
      // Lens type is attached only to its own handler, not to Parameter_ValueChanged, unlike the
      // controls around it.
      paramLensType.ValueChanged += ParamLensType_ValueChanged;
      paramColorSpace.ValueChanged += Parameter_ValueChanged;
      paramColorTemp.ValueChanged += Parameter_ValueChanged;
      // Color mode and ColorMax already got dedicated handlers above. These lines add the generic
      // handler as a second subscriber that runs after them.
      paramColorMode.ValueChanged += Parameter_ValueChanged;
      paramColorMax.ValueChanged += Parameter_ValueChanged;
      paramRedLift.ValueChanged += Parameter_ValueChanged;
      paramGreenLift.ValueChanged += Parameter_ValueChanged;
      paramBlueLift.ValueChanged += Parameter_ValueChanged;
      paramRedGain.ValueChanged += Parameter_ValueChanged;
      paramGreenGain.ValueChanged += Parameter_ValueChanged;
      paramBlueGain.ValueChanged += Parameter_ValueChanged;
      paramAutoTestPattern.ValueChanged += Parameter_ValueChanged;
      paramColorBlueGain.ValueChanged += Parameter_ValueChanged;
      paramColorBlueHue.ValueChanged += Parameter_ValueChanged;
      paramColorBlueSaturation.ValueChanged += Parameter_ValueChanged;
      paramColorCyanGain.ValueChanged += Parameter_ValueChanged;
      paramColorCyanHue.ValueChanged += Parameter_ValueChanged;
      paramColorCyanSaturation.ValueChanged += Parameter_ValueChanged;
      paramColorGreenGain.ValueChanged += Parameter_ValueChanged;
      paramColorGreenHue.ValueChanged += Parameter_ValueChanged;
      paramColorGreenSaturation.ValueChanged += Parameter_ValueChanged;
      paramColorMagentaGain.ValueChanged += Parameter_ValueChanged;
      paramColorMagentaHue.ValueChanged += Parameter_ValueChanged;
      paramColorMagentaSaturation.ValueChanged += Parameter_ValueChanged;
      paramColorRedGain.ValueChanged += Parameter_ValueChanged;
      paramColorRedHue.ValueChanged += Parameter_ValueChanged;
      paramColorRedSaturation.ValueChanged += Parameter_ValueChanged;
      paramColorYellowGain.ValueChanged += Parameter_ValueChanged;
      paramColorYellowHue.ValueChanged += Parameter_ValueChanged;
      paramColorYellowSaturation.ValueChanged += Parameter_ValueChanged;
      paramColorWBBlue.ValueChanged += Parameter_ValueChanged;
      paramColorWBGreen.ValueChanged += Parameter_ValueChanged;
      paramColorWBRed.ValueChanged += Parameter_ValueChanged;
      paramBrightness.ValueChanged += Parameter_ValueChanged;
      paramContrast.ValueChanged += Parameter_ValueChanged;
      paramGamma.ValueChanged += Parameter_ValueChanged;
      paramHdr.ValueChanged += Parameter_ValueChanged;
      paramBrightnessCorrection.ValueChanged += Parameter_ValueChanged;
      paramHue.ValueChanged += Parameter_ValueChanged;
      paramSaturation.ValueChanged += Parameter_ValueChanged;
      paramFreeze.ValueChanged += Parameter_ValueChanged;
      // Dynamic black gets only its dedicated handler, with no generic subscription.
      paramDynamicBlack.ValueChanged += ParamDynamicBlack_ValueChanged;
      paramSmoothPicture.ValueChanged += Parameter_ValueChanged;
      paramLightOffTimer.ValueChanged += Parameter_ValueChanged;

      // Laser mode's dedicated handler was attached earlier, so this generic one runs second.
      paramLaserMode.ValueChanged += Parameter_ValueChanged;
      paramLaserPower.ValueChanged += Parameter_ValueChanged;
      paramConstantBrightness.ValueChanged += Parameter_ValueChanged;
      paramConstantBrightnessState.ValueChanged += Parameter_ValueChanged;
      paramConstantBrightnessTarget.ValueChanged += Parameter_ValueChanged;

      paramMubcEnable.ValueChanged += Parameter_ValueChanged;
      paramMubcGroup.ValueChanged += Parameter_ValueChanged;
      paramMubcRefreshTime.ValueChanged += Parameter_ValueChanged;

      paramOverscan.ValueChanged += Parameter_ValueChanged;
      paramAspectRatio.ValueChanged += Parameter_ValueChanged;
      paramDigitalZoom.ValueChanged += Parameter_ValueChanged;
      // Here the generic handler is attached first and the zoom-specific one second, so for
      // digital zoom the order is the reverse of the 3D, edge blend and color controls.
      paramDigitalZoom.ValueChanged += paramDigitalZoom_ValueChanged;
      paramDigitalPan.ValueChanged += Parameter_ValueChanged;
      paramDigitalScan.ValueChanged += Parameter_ValueChanged;

      paramVGATracking.ValueChanged += Parameter_ValueChanged;
      paramVGASyncLevel.ValueChanged += Parameter_ValueChanged;
      paramVGAPhase.ValueChanged += Parameter_ValueChanged;

      paramCustomWarp.ValueChanged += Parameter_ValueChanged;

      paramHKeystone.ValueChanged += Parameter_ValueChanged;
      paramVKeystone.ValueChanged += Parameter_ValueChanged;
      paramRotation.ValueChanged += Parameter_ValueChanged;
      paramHorzPinBarrel.ValueChanged += Parameter_ValueChanged;
      paramVertPinBarrel.ValueChanged += Parameter_ValueChanged;

      param4CornerULX.ValueChanged += Parameter_ValueChanged;
      param4CornerULY.ValueChanged += Parameter_ValueChanged;
      param4CornerURX.ValueChanged += Parameter_ValueChanged;
      param4CornerURY.ValueChanged += Parameter_ValueChanged;
      param4CornerLLX.ValueChanged += Parameter_ValueChanged;
      param4CornerLLY.ValueChanged += Parameter_ValueChanged;
      param4CornerLRX.ValueChanged += Parameter_ValueChanged;
      param4CornerLRY.ValueChanged += Parameter_ValueChanged;

      paramArcTop.ValueChanged += Parameter_ValueChanged;
      paramArcBottom.ValueChanged += Parameter_ValueChanged;
      paramArcLeft.ValueChanged += Parameter_ValueChanged;
      paramArcRight.ValueChanged += Parameter_ValueChanged;

      paramKeystoneRotation.ValueChanged += Parameter_ValueChanged;
      paramPinBarrelKeystoneH.ValueChanged += Parameter_ValueChanged;
      paramPinBarrelKeystoneV.ValueChanged += Parameter_ValueChanged;
      paramPinBarrelRotation.ValueChanged += Parameter_ValueChanged;

      // Format and the edge blend status and widths below each get a second, generic subscriber
      // after their dedicated handlers.
      param3DFormat.ValueChanged += Parameter_ValueChanged;
      param3DDarktime.ValueChanged += Parameter_ValueChanged;
      param3DEyeSwap.ValueChanged += Parameter_ValueChanged;
      param3DSyncDelay.ValueChanged += Parameter_ValueChanged;
      param3DEmitterOutControl.ValueChanged += Parameter_ValueChanged;
      param3DSyncRefStatus.ValueChanged += Parameter_ValueChanged;

      paramEBStatus.ValueChanged += Parameter_ValueChanged;
      paramEBAlignPattern.ValueChanged += Parameter_ValueChanged;

      paramEBWidthL.ValueChanged += Parameter_ValueChanged;
      paramEBWidthT.ValueChanged += Parameter_ValueChanged;
      paramEBWidthR.ValueChanged += Parameter_ValueChanged;
      paramEBWidthB.ValueChanged += Parameter_ValueChanged;

      paramEBBLUT.ValueChanged += Parameter_ValueChanged;
      paramEBBLUB.ValueChanged += Parameter_ValueChanged;
      paramEBBLUL.ValueChanged += Parameter_ValueChanged;
      paramEBBLUR.ValueChanged += Parameter_ValueChanged;
      paramEBBLURed.ValueChanged += Parameter_ValueChanged;
      paramEBBLUGreen.ValueChanged += Parameter_ValueChanged;
      paramEBBLUBlue.ValueChanged += Parameter_ValueChanged;

      paramEBStartL.ValueChanged += Parameter_ValueChanged;
      paramEBStartR.ValueChanged += Parameter_ValueChanged;
      paramEBStartT.ValueChanged += Parameter_ValueChanged;
      paramEBStartB.ValueChanged += Parameter_ValueChanged;

      paramSharpness.ValueChanged += Parameter_ValueChanged;
      paramNoiseReductionLevel.ValueChanged += Parameter_ValueChanged;

      paramBlankingL.ValueChanged += Parameter_ValueChanged;
      paramBlankingT.ValueChanged += Parameter_ValueChanged;
      paramBlankingR.ValueChanged += Parameter_ValueChanged;
      paramBlankingB.ValueChanged += Parameter_ValueChanged;

      paramSetupOrientation.ValueChanged += Parameter_ValueChanged;
      paramStartupLogo.ValueChanged += Parameter_ValueChanged;
      paramBlankScreen.ValueChanged += Parameter_ValueChanged;
      paramTrigger1.ValueChanged += Parameter_ValueChanged;
      paramTrigger2.ValueChanged += Parameter_ValueChanged;
      paramAutoSourceInput.ValueChanged += Parameter_ValueChanged;
      paramScreenSetting.ValueChanged += Parameter_ValueChanged;
      paramHighAltitude.ValueChanged += Parameter_ValueChanged;
      paramStandbyPowerSetup.ValueChanged += Parameter_ValueChanged;
      paramStandbyPeriod.ValueChanged += Parameter_ValueChanged;
      paramInstantStartup.ValueChanged += Parameter_ValueChanged;
      paramKeyBacklight.ValueChanged += Parameter_ValueChanged;

      paramSmearReduction.ValueChanged += Parameter_ValueChanged;
      paramOutputFramerate.ValueChanged += Parameter_ValueChanged;

      paramOSDLanguage.ValueChanged += Parameter_ValueChanged;
      paramOSDMenuPos.ValueChanged += Parameter_ValueChanged;
      paramOSDTransparency.ValueChanged += Parameter_ValueChanged;
      paramOSDTimer.ValueChanged += Parameter_ValueChanged;
      paramOSDMessageBox.ValueChanged += Parameter_ValueChanged;
      paramOSDRotation.ValueChanged += Parameter_ValueChanged;

      paramLanIP.ValueChanged += Parameter_ValueChanged;
      paramLanSubnet.ValueChanged += Parameter_ValueChanged;
      paramLanDNS.ValueChanged += Parameter_ValueChanged;
      paramLanGateway.ValueChanged += Parameter_ValueChanged;
      // DHCP gets only its own handler, not Parameter_ValueChanged, unlike the other LAN fields.
      paramLanDHCP.ValueChanged += ParamLanDHCP_ValueChanged;
      paramLanAmxControl.ValueChanged += Parameter_ValueChanged;
      paramLanMac.ValueChanged += Parameter_ValueChanged;
      paramStandbyPowerNetwork.ValueChanged += Parameter_ValueChanged;

      paramInfraredEnable.ValueChanged += Parameter_ValueChanged;
      paramInfraredCode.ValueChanged += Parameter_ValueChanged;

      // PIP mode, input and position are wired in a helper that also binds the PIP input source
      // list.
      InitPipControl();

      paramAutoPowerOn.ValueChanged += Parameter_ValueChanged;
      paramAutoPowerOff.ValueChanged += Parameter_ValueChanged;
      paramSchedulePower.ValueChanged += Parameter_ValueChanged;
      paramSchedule1OnDay.ValueChanged += Parameter_ValueChanged;
      paramSchedule1OnTime.ValueChanged += Parameter_ValueChanged;
      paramSchedule1OffDay.ValueChanged += Parameter_ValueChanged;
      paramSchedule1OffTime.ValueChanged += Parameter_ValueChanged;
      paramSchedule2OnDay.ValueChanged += Parameter_ValueChanged;
      paramSchedule2OnTime.ValueChanged += Parameter_ValueChanged;
      paramSchedule2OffDay.ValueChanged += Parameter_ValueChanged;
      paramSchedule2OffTime.ValueChanged += Parameter_ValueChanged;

      paramClockDate.ValueChanged += Parameter_ValueChanged;
      paramClockTime.ValueChanged += Parameter_ValueChanged;
      paramClockTimeZone.ValueChanged += Parameter_ValueChanged;
      #endregion
    }

    /// <summary>
    /// Attaches the input-specific handler before the generic one, so on each change
    /// paramInput_ValueChanged runs first. It then binds the selector's choices to InputSources.
    /// </summary>
    private void InitInputSourceControl()
    {
      paramInput.ValueChanged += paramInput_ValueChanged;
      paramInput.ValueChanged += Parameter_ValueChanged;
      paramInput.ComboBoxDataSource = InputSources;
    }

    /// <summary>
    /// PIP mode gets its dedicated handler before the generic one. PIP input and position only get
    /// the generic handler. Only the PIP input combo box is bound to a data source, PipSources.
    /// </summary>
    private void InitPipControl()
    {
      paramPIPMode.ValueChanged += paramPIPMode_ValueChanged;
      paramPIPMode.ValueChanged += Parameter_ValueChanged;
      paramPIPInput.ValueChanged += Parameter_ValueChanged;
      paramPIPPosition.ValueChanged += Parameter_ValueChanged;
      paramPIPInput.ComboBoxDataSource = PipSources;
    }
    #endregion
    #region Display Methods

    #region Status Display
    /// <summary>
    /// The power status is read on the calling thread, but the control changes are posted with
    /// BeginInvoke. This lets the method be called from a non-UI thread, and it returns before the
    /// panels change. When the projector is on, enabling follows IsTaskPaneEnabled for the selected
    /// category; when it is off, both the selected pane and the container are disabled.
    /// </summary>
    public void PowerStatusViewUpdate()
    {
      if (_projector.GetPowerStatus())
      {
        BeginInvoke((MethodInvoker)(() =>
        {
          // _selectedcategory is read when the posted delegate runs, not when
          // PowerStatusViewUpdate was called. A category change in between is therefore reflected.
          bool enable = IsTaskPaneEnabled(_selectedcategory);
          panelGroupContainer.SelectedPanel.Enabled = enable;
          panelGroupContainer.Enabled = enable;
        }));
      }
      else
      {

        BeginInvoke((MethodInvoker)(() =>
        {
        panelGroupContainer.SelectedPanel.Enabled = false;
          panelGroupContainer.Enabled = false;
        }));
      }
    }
    #endregion
    #endregion
    #region Implemented Interfaces
    #region ITasksControl Members
    /// <summary>
    /// Write-only: the settings are stored for use elsewhere and cannot be read back through this
    /// property. Browsable(false) keeps it out of the designer's property grid.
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
    /// Returns this control itself, so callers can host it through the interface as a plain
    /// Control.
    /// </summary>
    [Browsable(false)]
    public Control HostControl
    {
      get
      {
        return this;
      }
    }
    [Browsable(false)]
    public CommandCategory SelectedCategory
    {
      get
      {
        return _selectedcategory;
      }
      // Setting the current value again returns at once, so SelectTaskPane runs only on a real
      // change. The field is updated before the call, so the new category is already stored when
      // the pane is selected.
      set
      {
        // guard clause
        if (value == _selectedcategory) return;
        _selectedcategory = value;
        SelectTaskPane(_selectedcategory);
      }
    }
    /// <summary>
    /// Whatever pane the container currently has selected, which may not yet match SelectedCategory
    /// if the selection was changed directly on the container.
    /// </summary>
    [Browsable(false)]
    public Panel SelectedTaskPane
    {
      get
      {
        return panelGroupContainer.SelectedPanel;
      }
    }
    /// <summary>
    /// Hidden stops the designer from writing this property into generated initialization code.
    /// </summary>
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public ProjectorViewElement SelectedView
    {
      set
      {
        // Casting both sides to object forces a reference comparison, so any overloaded equality
        // on ProjectorViewElement is bypassed. The setter does not assign _selectedView here; it
        // hands the value to SelectTaskView.
        if ((object)value != (object)_selectedView) SelectTaskView(value);
      }
      get
      {
        return _selectedView;
      }
    }
    #endregion

    #region TCGD Value Processing
    /// <summary>
    /// Turns an integer limit into a decimal by dividing by decimalPlaces, 1000 by default. For
    /// example, ItoD(400) gives 400 / 1000 = 0.4, and ItoD(1000) gives 1. Decimal division by a
    /// zero divisor throws DivideByZeroException.
    /// </summary>
    private decimal ItoD(int value, int decimalPlaces = 1000)
    {
      return Convert.ToDecimal(value) / decimalPlaces;
    }

    #region TCGD 1
    /// <summary>
    /// Clamps the TCGD1 cyan x value. A value between 0 and the minimum is raised to the minimum, a
    /// value above the maximum is lowered to it, and a negative value becomes 0. Exactly 0 matches
    /// no branch and is kept, so zero stays allowed below the minimum. Setting Value inside the
    /// handler raises ValueChanged again, and the second pass finds the value in range and stops.
    /// </summary>
    private void HandleTCGDOneCyanX_ValueChanged(object sender, EventArgs e)
    {
      if (nudTCGDCX1.Value > 0 && nudTCGDCX1.Value < ItoD(TCGDCX_MINIMUM)) nudTCGDCX1.Value = ItoD(TCGDCX_MINIMUM);
      else if (nudTCGDCX1.Value > ItoD(TCGDCX_MAXIMUM)) nudTCGDCX1.Value = ItoD(TCGDCX_MAXIMUM);
      else if (nudTCGDCX1.Value < 0) nudTCGDCX1.Value = 0;
    }

    /// <summary>
    /// The same clamp for TCGD1 cyan y, using the cyan y limits.
    /// </summary>
    private void HandleTCGDOneCyanY_ValueChanged(object sender, EventArgs e)
    {
      if (nudTCGDCY1.Value > 0 && nudTCGDCY1.Value < ItoD(TCGDCY_MINIMUM)) nudTCGDCY1.Value = ItoD(TCGDCY_MINIMUM);
      else if (nudTCGDCY1.Value > ItoD(TCGDCY_MAXIMUM)) nudTCGDCY1.Value = ItoD(TCGDCY_MAXIMUM);
      else if (nudTCGDCY1.Value < 0) nudTCGDCY1.Value = 0;
    }

    /// <summary>
    /// The same clamp for TCGD1 yellow x, using the yellow x limits.
    /// </summary>
    private void HandleTCGDOneYellowX_ValueChanged(object sender, EventArgs e)
    {
      if (nudTCGDYX1.Value > 0 && nudTCGDYX1.Value < ItoD(TCGDYX_MINIMUM)) nudTCGDYX1.Value = ItoD(TCGDYX_MINIMUM);
      else if (nudTCGDYX1.Value > ItoD(TCGDYX_MAXIMUM)) nudTCGDYX1.Value = ItoD(TCGDYX_MAXIMUM);
      else if (nudTCGDYX1.Value < 0) nudTCGDYX1.Value = 0;
    }

    /// <summary>
    /// The lower bound here is the literal ItoD(400) = 0.4 rather than a named constant. For
    /// example, 0.25 is raised to 0.4, 0.4 itself is kept, and 0 stays 0 because the first test
    /// requires a value above zero.
    /// </summary>
    private void HandleTCGDOneYellowY_ValueChanged(object sender, EventArgs e)
    {
      if (nudTCGDYY1.Value > 0 && nudTCGDYY1.Value < ItoD(400)) nudTCGDYY1.Value = ItoD(400);
      else if (nudTCGDYY1.Value > ItoD(TCGDYY_MAXIMUM)) nudTCGDYY1.Value = ItoD(TCGDYY_MAXIMUM);
      else if (nudTCGDYY1.Value < 0) nudTCGDYY1.Value = 0;
    }

    /// <summary>
    /// The upper bound here is the literal ItoD(400) = 0.4. For example, 0.55 is lowered to 0.4 and
    /// -0.1 becomes 0; values from the magenta x minimum up to 0.4 are kept.
    /// </summary>
    private void HandleTCGDOneMagentaX_ValueChanged(object sender, EventArgs e)
    {
      if (nudTCGDMX1.Value > 0 && nudTCGDMX1.Value < ItoD(TCGDMX_MINIMUM)) nudTCGDMX1.Value = ItoD(TCGDMX_MINIMUM);
      else if (nudTCGDMX1.Value > ItoD(400)) nudTCGDMX1.Value = ItoD(400);
      else if (nudTCGDMX1.Value < 0) nudTCGDMX1.Value = 0;
    }

    /// <summary>
    /// The same clamp for TCGD1 magenta y, using the magenta y minimum and maximum constants.
    /// </summary>
    private void HandleTCGDOneMagentaY_ValueChanged(object sender, EventArgs e)
    {
      if (nudTCGDMY1.Value > 0 && nudTCGDMY1.Value < ItoD(TCGDMY_MINIMUM)) nudTCGDMY1.Value = ItoD(TCGDMY_MINIMUM);
      else if (nudTCGDMY1.Value > ItoD(TCGDMY_MAXIMUM)) nudTCGDMY1.Value = ItoD(TCGDMY_MAXIMUM);
      else if (nudTCGDMY1.Value < 0) nudTCGDMY1.Value = 0;
    }
    #endregion

    #region TCGD 2
    /// <summary>
    /// TCGD2 cyan x uses the same constants as TCGD1, so both filters share the same cyan x range.
    /// Changing a constant changes both.
    /// </summary>
    private void HandleTCGDTwoCyanX_ValueChanged(object sender, EventArgs e)
    {
      if (nudTCGDCX2.Value > 0 && nudTCGDCX2.Value < ItoD(TCGDCX_MINIMUM)) nudTCGDCX2.Value = ItoD(TCGDCX_MINIMUM);
      else if (nudTCGDCX2.Value > ItoD(TCGDCX_MAXIMUM)) nudTCGDCX2.Value = ItoD(TCGDCX_MAXIMUM);
      else if (nudTCGDCX2.Value < 0) nudTCGDCX2.Value = 0;
    }

    /// <summary>
    /// Cyan y for TCGD2, with the same limits as its TCGD1 counterpart.
    /// </summary>
    private void HandleTCGDTwoCyanY_ValueChanged(object sender, EventArgs e)
    {
      if (nudTCGDCY2.Value > 0 && nudTCGDCY2.Value < ItoD(TCGDCY_MINIMUM)) nudTCGDCY2.Value = ItoD(TCGDCY_MINIMUM);
      else if (nudTCGDCY2.Value > ItoD(TCGDCY_MAXIMUM)) nudTCGDCY2.Value = ItoD(TCGDCY_MAXIMUM);
      else if (nudTCGDCY2.Value < 0) nudTCGDCY2.Value = 0;
    }

    /// <summary>
    /// Yellow x for TCGD2, with the same limits as TCGD1, and with 0 still accepted below the
    /// minimum.
    /// </summary>
    private void HandleTCGDTwoYellowX_ValueChanged(object sender, EventArgs e)
    {
      if (nudTCGDYX2.Value > 0 && nudTCGDYX2.Value < ItoD(TCGDYX_MINIMUM)) nudTCGDYX2.Value = ItoD(TCGDYX_MINIMUM);
      else if (nudTCGDYX2.Value > ItoD(TCGDYX_MAXIMUM)) nudTCGDYX2.Value = ItoD(TCGDYX_MAXIMUM);
      else if (nudTCGDYX2.Value < 0) nudTCGDYX2.Value = 0;
    }
    #endregion
    #endregion

    #endregion
  }
}
