/*
 * Sets up a projector task-pane control. InitializeControl gives each task pane a caption and a
 * CommandCategory tag, and subscribes the parameter editors to their change handlers.
 * InitWarpControl and UpdateWarpControl bind the warp-mode lists and copy the projector's warp
 * geometry into the editors. PowerStatusViewUpdate enables or disables the pane container on the
 * UI thread according to the projector's power state. The public properties expose the current
 * category, pane and view, and the TCGD handlers keep each coordinate box either at zero or within
 * its allowed range.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.EVision8500
{
  using Properties;

  public partial class TasksControl : UserControl, ITasksControl
  {
    /// <summary>
    /// Must run once, after the designer has created the panes and parameter editors. Each += here
    /// adds a subscription, so a second call would attach every handler twice.
    /// </summary>
    internal void InitializeControl()
    {
      // Each pane's Tag holds the CommandCategory it stands for, which lets code map a displayed
      // pane to a category value.
      taskPaneHome.Text = "Select Task";
      taskPaneHome.Tag = CommandCategory.General;
      // The handler is attached before the home pane is selected on the next line. This lets
      // panelGroupContainer_SelectedPanelChanged react to that first selection, if the container
      // raises the event for this assignment.
      panelGroupContainer.SelectedPanelChanged += panelGroupContainer_SelectedPanelChanged;
      panelGroupContainer.SelectedPanel = taskPaneHome;

      // The pairs below repeat the pattern for every pane: the Text is the caption shown to the
      // user and the Tag is its category.
      taskPane3D.Text = "3D Settings";
      taskPane3D.Tag = CommandCategory.TD;
      taskPaneGeometry.Text = "Geometry";
      taskPaneGeometry.Tag = CommandCategory.Geometry;
      taskPaneImage.Text = "Image";
      taskPaneImage.Tag = CommandCategory.Image;
      taskPaneSetup.Text = "Setup";
      taskPaneSetup.Tag = CommandCategory.Setup;
      taskPaneOSD.Text = "OSD";
      taskPaneOSD.Tag = CommandCategory.OSD;
      taskPaneNetworkSetup.Text = "Network";
      taskPaneNetworkSetup.Tag = CommandCategory.Network;
      taskPaneVGASetup.Text = "VGA Setup";
      taskPaneVGASetup.Tag = CommandCategory.VGASetup;
      taskPaneVideoFilters.Text = "Video Filters";
      taskPaneVideoFilters.Tag = CommandCategory.VFilterSetup;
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
      taskPaneManualColorMatching.Tag = CommandCategory.ColorMatching;
      taskPaneLiftsAndGains.Text = "Lifts and Gains";
      taskPaneLiftsAndGains.Tag = CommandCategory.ColorRGB;
      taskPaneEB.Text = "Edge Blend";
      taskPaneEB.Tag = CommandCategory.EdgeBlend;
      taskPaneInput.Text = "Input Source";
      taskPaneInput.Tag = CommandCategory.Source;
      taskPaneInformation.Text = "Information";
      taskPaneInformation.Tag = CommandCategory.DeviceInfo;
      taskPanePresets.Text = "Memory Presets";
      taskPanePresets.Tag = CommandCategory.Presets;
      taskPaneLens.Text = "Lens";
      taskPaneLens.Tag = CommandCategory.ImageLens;
      taskPaneLaser.Text = "Laser";
      taskPaneLaser.Tag = CommandCategory.ImageLaser;
      taskPaneSizePos.Text = "Size and Position";
      taskPaneSizePos.Tag = CommandCategory.GeomSizePos;
      taskPaneBlanking.Text = "Blanking";
      taskPaneBlanking.Tag = CommandCategory.GeomBlanking;
      taskPaneIR.Text = "Infrared";
      taskPaneIR.Tag = CommandCategory.SetupInfrared;
      taskPanePIP.Text = "PIP";
      taskPanePIP.Tag = CommandCategory.Pip;
      taskPaneSystemInformation.Text = "System Information";
      taskPaneSystemInformation.Tag = CommandCategory.SysInfoSystem;
      taskPaneThermalInformation.Text = "Thermal Information";
      taskPaneThermalInformation.Tag = CommandCategory.SysInfoThermal;
      taskPaneErrorInformation.Text = "Error Information";
      taskPaneErrorInformation.Tag = CommandCategory.SysInfoErrors;
      taskPaneClockAdjust.Text = "Clock Adjust";
      taskPaneClockAdjust.Tag = CommandCategory.ClockSetup;
      taskPanePower.Text = "Power";
      taskPanePower.Tag = CommandCategory.PowerControl;
      // These editors get a dedicated handler first. Most of them are also subscribed to
      // Parameter_ValueChanged further down, so one change reaches two handlers.
      paramInput.ValueChanged += paramInput_ValueChanged;
      param3DFormat.ValueChanged += param3DFormat_ValueChanged;
      paramEBStatus.ValueChanged += paramEBStatus_ValueChanged;
      paramEBWidthT.ValueChanged += paramEBWidthT_ValueChanged;
      paramEBWidthB.ValueChanged += paramEBWidthB_ValueChanged;
      paramEBWidthL.ValueChanged += paramEBWidthL_ValueChanged;
      paramEBWidthR.ValueChanged += paramEBWidthR_ValueChanged;
      paramLaserMode.ValueChanged += paramLaserMode_ValueChanged;
      paramColorMode.ValueChanged += paramColorMode_ValueChanged;
      paramColorMax.ValueChanged += paramColorMax_ValueChanged;
      paramPIPMode.ValueChanged += paramPIPMode_ValueChanged;
      // paramInput now has its second subscription; its dedicated handler was attached a few lines
      // above.
      paramInput.ValueChanged += Parameter_ValueChanged;
      paramTestPattern.ValueChanged += Parameter_ValueChanged;
      paramLensLock.ValueChanged += Parameter_ValueChanged;
      paramLensType.ValueChanged += Parameter_ValueChanged;

      // Colour-space, temperature, mode and lift/gain editors all share the generic
      // Parameter_ValueChanged handler.
      paramColorSpace.ValueChanged += Parameter_ValueChanged;
      paramColorTemp.ValueChanged += Parameter_ValueChanged;
      paramColorMode.ValueChanged += Parameter_ValueChanged;
      paramColorMax.ValueChanged += Parameter_ValueChanged;
      paramRedLift.ValueChanged += Parameter_ValueChanged;
      paramGreenLift.ValueChanged += Parameter_ValueChanged;
      paramBlueLift.ValueChanged += Parameter_ValueChanged;
      paramRedGain.ValueChanged += Parameter_ValueChanged;
      paramGreenGain.ValueChanged += Parameter_ValueChanged;
      paramBlueGain.ValueChanged += Parameter_ValueChanged;
      paramAutoTestPattern.ValueChanged += Parameter_ValueChanged;

      // Per-colour gain, hue and saturation editors, plus the white-balance RGB editors, share the
      // generic handler.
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
      paramHue.ValueChanged += Parameter_ValueChanged;
      paramSaturation.ValueChanged += Parameter_ValueChanged;
      paramFreeze.ValueChanged += Parameter_ValueChanged;
      paramPictureMode.ValueChanged += Parameter_ValueChanged;
      paramDynamicBlack.ValueChanged += Parameter_ValueChanged;

      // paramLaserMode is subscribed here for the second time; its dedicated handler was attached
      // in the first group.
      paramLaserMode.ValueChanged += Parameter_ValueChanged;
      paramLaserPower.ValueChanged += Parameter_ValueChanged;
      paramOverscan.ValueChanged += Parameter_ValueChanged;
      paramAspectRatio.ValueChanged += Parameter_ValueChanged;
      paramDigitalZoom.ValueChanged += Parameter_ValueChanged;
      // For paramDigitalZoom the generic handler is attached before the dedicated one. Every other
      // editor that has both gets its dedicated handler first.
      paramDigitalZoom.ValueChanged += paramDigitalZoom_ValueChanged;
      paramDigitalPan.ValueChanged += Parameter_ValueChanged;
      paramDigitalScan.ValueChanged += Parameter_ValueChanged;
      paramHPos.ValueChanged += Parameter_ValueChanged;
      paramVPos.ValueChanged += Parameter_ValueChanged;
      paramVGATracking.ValueChanged += Parameter_ValueChanged;
      paramVGASyncLevel.ValueChanged += Parameter_ValueChanged;
      paramVGAPhase.ValueChanged += Parameter_ValueChanged;
      // Warp editors are wired in InitWarpControl, which also binds the warp-mode combo box lists.
      InitWarpControl();
      // The 3D format editor gets its second subscription here; its dedicated handler was added at
      // the top.
      param3DFormat.ValueChanged += Parameter_ValueChanged;
      param3DDarktime.ValueChanged += Parameter_ValueChanged;
      param3DEyeSwap.ValueChanged += Parameter_ValueChanged;
      param3DSyncDelay.ValueChanged += Parameter_ValueChanged;
      param3DEmitterOutControl.ValueChanged += Parameter_ValueChanged;
      param3DDLPLink.ValueChanged += Parameter_ValueChanged;

      // All four edge-blend width editors and the status editor now carry two handlers each, the
      // dedicated ones added earlier plus this generic one.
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

      paramSharpness.ValueChanged += Parameter_ValueChanged;
      paramTemporalNoiseReduction.ValueChanged += Parameter_ValueChanged;
      paramBlockNoiseReduction.ValueChanged += Parameter_ValueChanged;
      paramMosquitoNoiseReduction.ValueChanged += Parameter_ValueChanged;
      paramHorzNoiseReduction.ValueChanged += Parameter_ValueChanged;
      paramVertNoiseReduction.ValueChanged += Parameter_ValueChanged;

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
      paramCoolingCondition.ValueChanged += Parameter_ValueChanged;
      paramScreenSetting.ValueChanged += Parameter_ValueChanged;
      paramHighAltitude.ValueChanged += Parameter_ValueChanged;
      paramOSDLanguage.ValueChanged += Parameter_ValueChanged;
      paramOSDMenuPos.ValueChanged += Parameter_ValueChanged;
      paramOSDTransparency.ValueChanged += Parameter_ValueChanged;
      paramOSDTimer.ValueChanged += Parameter_ValueChanged;
      paramOSDMessageBox.ValueChanged += Parameter_ValueChanged;

      // LAN mode and DHCP are wired only to their own handlers and are never subscribed to
      // Parameter_ValueChanged in this method.
      paramLanMode.ValueChanged += ParamLanMode_ValueChanged;
      paramLanIP.ValueChanged += Parameter_ValueChanged;
      paramLanSubnet.ValueChanged += Parameter_ValueChanged;
      paramLanDNS.ValueChanged += Parameter_ValueChanged;
      paramLanGateway.ValueChanged += Parameter_ValueChanged;
      paramLanDHCP.ValueChanged += ParamLanDHCP_ValueChanged;
      paramLanAmxControl.ValueChanged += Parameter_ValueChanged;
      paramLanMac.ValueChanged += Parameter_ValueChanged;

      paramInfraredEnable.ValueChanged += Parameter_ValueChanged;
      paramInfraredCode.ValueChanged += Parameter_ValueChanged;

      paramPIPMode.ValueChanged += Parameter_ValueChanged;
      paramPIPInput.ValueChanged += Parameter_ValueChanged;
      paramPIPPosition.ValueChanged += Parameter_ValueChanged;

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
    }

    /// <summary>
    /// Called from InitializeControl; it wires the warp editors to the generic handler and binds
    /// the warp-mode lists once.
    /// </summary>
    private void InitWarpControl()
    {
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
      // The combo box shows each entry's Value and reports its Key, so WarpModeList entries must
      // expose properties with those two names.
      cboWarpMode.DataSource = WarpModeList;
      cboWarpMode.DisplayMember = "Value";
      cboWarpMode.ValueMember = "Key";
      paramCustomWarp.ComboBoxDataSource = CustWarpModeList;
    }

    /// <summary>
    /// Refreshes every warp editor from the connected projector. Without a projector it does
    /// nothing and leaves the editors as they are.
    /// </summary>
    private void UpdateWarpControl()
    {
      if (_projector == null) return;
      // The lists are rebound on every refresh. RedrawList then rebuilds paramCustomWarp's visible
      // entries from the new source.
      cboWarpMode.DataSource = WarpModeList;
      cboWarpMode.DisplayMember = "Value";
      cboWarpMode.ValueMember = "Key";
      paramCustomWarp.ComboBoxDataSource = CustWarpModeList;
      paramCustomWarp.RedrawList();
      // The combo box selection is the integer value of ActiveWarp, so the order of WarpModeList
      // must match the WarpMode numbering. For example, an enum value of 2 selects the third
      // entry.
      cboWarpMode.SelectedIndex = (int)_projector.ActiveWarp;
      paramCustomWarp.Value = (int) _projector.WarpCustomModeEx;

      paramHKeystone.Value = _projector.HorzKeystone;
      paramVKeystone.Value = _projector.VertKeystone;
      paramRotation.Value = _projector.Rotation;

      paramHorzPinBarrel.Value = _projector.HorzPinBarrel;
      paramVertPinBarrel.Value = _projector.VertPinBarrel;
      // Each corner point is split into separate X and Y editors. Corner4UL, UR, LL and LR are
      // read field by field.
      param4CornerULX.Value = _projector.Corner4UL.X;
      param4CornerULY.Value = _projector.Corner4UL.Y;
      param4CornerURX.Value = _projector.Corner4UR.X;
      param4CornerURY.Value = _projector.Corner4UR.Y;
      param4CornerLLX.Value = _projector.Corner4LL.X;
      param4CornerLLY.Value = _projector.Corner4LL.Y;
      param4CornerLRX.Value = _projector.Corner4LR.X;
      param4CornerLRY.Value = _projector.Corner4LR.Y;
      paramArcTop.Value = _projector.ArcTop;
      paramArcBottom.Value = _projector.ArcBottom;
      paramArcLeft.Value = _projector.ArcLeft;
      paramArcRight.Value = _projector.ArcRight;
      // The custom-warp editor and the reset button are enabled in opposite cases. In CustomWarp
      // mode only the editor is enabled; in any other mode only the reset button is.
      paramCustomWarp.Enabled = (_projector.ActiveWarp == WarpMode.CustomWarp);
      buttonResetWarp.Enabled = _projector.ActiveWarp != WarpMode.CustomWarp;
    }

    /// <summary>
    /// Queries the power status on the calling thread, then applies the result on the control's
    /// thread through BeginInvoke. BeginInvoke throws if the control's handle has not been created
    /// yet.
    /// </summary>
    public void PowerStatusViewUpdate()
    {
      if (_projector.GetPowerStatus())
      {
        // When powered, both the selected pane and the container follow IsTaskPaneEnabled.
        // _selectedcategory and SelectedPanel are read when the delegate runs, not when it is
        // queued.
        BeginInvoke((MethodInvoker)
          delegate
          {
            var enabled = IsTaskPaneEnabled(_selectedcategory);
            panelGroupContainer.SelectedPanel.Enabled = enabled;
            panelGroupContainer.Enabled = enabled;
          });
      }
      else
      {
        // When not powered, both the selected pane and the whole container are disabled, whatever
        // category is selected.
        BeginInvoke((MethodInvoker)
          delegate
          {
            panelGroupContainer.SelectedPanel.Enabled = false;
            panelGroupContainer.Enabled = false;
          });
      }
    }

    /// <summary>
    /// Write-only property that stores the settings object in _appSettings. Browsable(false) keeps
    /// it out of the designer's property grid.
    /// </summary>
    [Browsable(false)]
    public IAppSettings ApplicationSettings { set { _appSettings = value; } }

    /// <summary>
    /// Returns the control itself, so callers holding only the interface can place it in a
    /// container.
    /// </summary>
    [Browsable(false)]
    public Control HostControl { get { return this; } }

    /// <summary>
    /// Setting the same category again is ignored. A new value is stored first and then passed to
    /// SelectTaskPane, so the field already holds the new category while that call runs.
    /// </summary>
    [Browsable(false)]
    public CommandCategory SelectedCategory
    {
      get { return _selectedcategory; }
      set
      {
        if (value == _selectedcategory) return;
        _selectedcategory = value;
        SelectTaskPane(_selectedcategory);
      }
    }

    /// <summary>
    /// Read-only view of whichever panel the container currently shows. It may differ from the pane
    /// for SelectedCategory if the container was changed directly.
    /// </summary>
    [Browsable(false)]
    public Panel SelectedTaskPane
    {
      get { return panelGroupContainer.SelectedPanel; }
    }

    /// <summary>
    /// Hidden serialization stops the designer from writing this value into generated code. The
    /// setter ignores an unchanged value and otherwise hands the new view to SelectTaskView without
    /// assigning _selectedView here.
    /// </summary>
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public ProjectorViewElement SelectedView
    {
      get { return _selectedView; }
      set
      {
        if (value == _selectedView) return;
        SelectTaskView(value);
      }
    }

    /// <summary>
    /// Converts a stored integer to a decimal by dividing by decimalPlaces, which is a divisor, not
    /// a digit count. For example, ItoD(400) = 0.4 and ItoD(25, 10) = 2.5; the division is done in
    /// decimal, so nothing is truncated.
    /// </summary>
    private decimal ItoD(int value, int decimalPlaces = 1000)
    {
      return (Convert.ToDecimal(value) / decimalPlaces);
    }

    /// <summary>
    /// Limits the first TCGD cyan X box to zero or a value between TCGDCX_MINIMUM/1000 and
    /// TCGDCX_MAXIMUM/1000. Exactly zero is kept, positive values below the minimum are raised to
    /// it, values above the maximum are lowered to it, and negatives become zero.
    /// </summary>
    private void HandleTCGDOneCyanX_ValueChanged(object sender, EventArgs e)
    {
      if ((nudTCGDCX1.Value > 0) && (nudTCGDCX1.Value < ItoD(TCGDCX_MINIMUM)))
        nudTCGDCX1.Value = ItoD(TCGDCX_MINIMUM);
      else if (nudTCGDCX1.Value > ItoD(TCGDCX_MAXIMUM))
        nudTCGDCX1.Value = ItoD(TCGDCX_MAXIMUM);
      else if (nudTCGDCX1.Value < 0)
        nudTCGDCX1.Value = 0;
    }
    /// <summary>
    /// Same clamping for the first cyan Y box, using the TCGDCY bounds. Assigning Value inside its
    /// own change handler can raise the handler again, but that second pass finds the value in
    /// range and changes nothing.
    /// </summary>
    private void HandleTCGDOneCyanY_ValueChanged(object sender, EventArgs e)
    {
      if ((nudTCGDCY1.Value > 0) && (nudTCGDCY1.Value < ItoD(TCGDCY_MINIMUM)))
        nudTCGDCY1.Value = ItoD(TCGDCY_MINIMUM);
      else if (nudTCGDCY1.Value > ItoD(TCGDCY_MAXIMUM))
        nudTCGDCY1.Value = ItoD(TCGDCY_MAXIMUM);
      else if (nudTCGDCY1.Value < 0)
        nudTCGDCY1.Value = 0;
    }

    /// <summary>
    /// First yellow X box: zero is kept, and other values are clamped to the TCGDYX minimum and
    /// maximum scaled by 1000.
    /// </summary>
    private void HandleTCGDOneYellowX_ValueChanged(object sender, EventArgs e)
    {
      if ((nudTCGDYX1.Value > 0) && (nudTCGDYX1.Value < ItoD(TCGDYX_MINIMUM)))
        nudTCGDYX1.Value = ItoD(TCGDYX_MINIMUM);
      else if (nudTCGDYX1.Value > ItoD(TCGDYX_MAXIMUM))
        nudTCGDYX1.Value = ItoD(TCGDYX_MAXIMUM);
      else if (nudTCGDYX1.Value < 0)
        nudTCGDYX1.Value = 0;
    }
    /// <summary>
    /// First yellow Y box. Here the lower bound is the literal 400 rather than a named constant, so
    /// a positive entry such as 0.2 is raised to ItoD(400) = 0.4. The upper bound still comes from
    /// TCGDYY_MAXIMUM.
    /// </summary>
    private void HandleTCGDOneYellowY_ValueChanged(object sender, EventArgs e)
    {
      if ((nudTCGDYY1.Value > 0) && (nudTCGDYY1.Value < ItoD(400)))
        nudTCGDYY1.Value = ItoD(400);
      else if (nudTCGDYY1.Value > ItoD(TCGDYY_MAXIMUM))
        nudTCGDYY1.Value = ItoD(TCGDYY_MAXIMUM);
      else if (nudTCGDYY1.Value < 0)
        nudTCGDYY1.Value = 0;
    }
    /// <summary>
    /// First magenta X box. The lower bound comes from TCGDMX_MINIMUM but the upper bound is the
    /// literal 400, so an entry of 0.55 is lowered to 0.4.
    /// </summary>
    private void HandleTCGDOneMagentaX_ValueChanged(object sender, EventArgs e)
    {
      if ((nudTCGDMX1.Value > 0) && (nudTCGDMX1.Value < ItoD(TCGDMX_MINIMUM)))
        nudTCGDMX1.Value = ItoD(TCGDMX_MINIMUM);
      else if (nudTCGDMX1.Value > ItoD(400))
        nudTCGDMX1.Value = ItoD(400);
      else if (nudTCGDMX1.Value < 0)
        nudTCGDMX1.Value = 0;
    }
    /// <summary>
    /// First magenta Y box, clamped between the TCGDMY minimum and maximum, with zero and negative
    /// inputs handled as in the other boxes.
    /// </summary>
    private void HandleTCGDOneMagentaY_ValueChanged(object sender, EventArgs e)
    {
      if ((nudTCGDMY1.Value > 0) && (nudTCGDMY1.Value < ItoD(TCGDMY_MINIMUM)))
        nudTCGDMY1.Value = ItoD(TCGDMY_MINIMUM);
      else if (nudTCGDMY1.Value > ItoD(TCGDMY_MAXIMUM))
        nudTCGDMY1.Value = ItoD(TCGDMY_MAXIMUM);
      else if (nudTCGDMY1.Value < 0)
        nudTCGDMY1.Value = 0;
    }
    /// <summary>
    /// The second TCGD set repeats the first set's rules with the same bound constants, so both
    /// sets always accept identical ranges. Cyan X here uses TCGDCX_MINIMUM and TCGDCX_MAXIMUM.
    /// </summary>
    private void HandleTCGDTwoCyanX_ValueChanged(object sender, EventArgs e)
    {
      if ((nudTCGDCX2.Value > 0) && (nudTCGDCX2.Value < ItoD(TCGDCX_MINIMUM)))
        nudTCGDCX2.Value = ItoD(TCGDCX_MINIMUM);
      else if (nudTCGDCX2.Value > ItoD(TCGDCX_MAXIMUM))
        nudTCGDCX2.Value = ItoD(TCGDCX_MAXIMUM);
      else if (nudTCGDCX2.Value < 0)
        nudTCGDCX2.Value = 0;
    }
    /// <summary>
    /// Second cyan Y box, clamped with the TCGDCY bounds. A negative entry such as -0.1 becomes 0.
    /// </summary>
    private void HandleTCGDTwoCyanY_ValueChanged(object sender, EventArgs e)
    {
      if ((nudTCGDCY2.Value > 0) && (nudTCGDCY2.Value < ItoD(TCGDCY_MINIMUM)))
        nudTCGDCY2.Value = ItoD(TCGDCY_MINIMUM);
      else if (nudTCGDCY2.Value > ItoD(TCGDCY_MAXIMUM))
        nudTCGDCY2.Value = ItoD(TCGDCY_MAXIMUM);
      else if (nudTCGDCY2.Value < 0)
        nudTCGDCY2.Value = 0;
    }
    /// <summary>
    /// Second yellow X box, with the TCGDYX bounds; zero passes through unchanged.
    /// </summary>
    private void HandleTCGDTwoYellowX_ValueChanged(object sender, EventArgs e)
    {
      if ((nudTCGDYX2.Value > 0) && (nudTCGDYX2.Value < ItoD(TCGDYX_MINIMUM)))
        nudTCGDYX2.Value = ItoD(TCGDYX_MINIMUM);
      else if (nudTCGDYX2.Value > ItoD(TCGDYX_MAXIMUM))
        nudTCGDYX2.Value = ItoD(TCGDYX_MAXIMUM);
      else if (nudTCGDYX2.Value < 0)
        nudTCGDYX2.Value = 0;
    }

    /// <summary>
    /// Second yellow Y box. As in the first set, the lower bound is the literal 400, giving 0.4,
    /// and the upper bound is TCGDYY_MAXIMUM.
    /// </summary>
    private void HandleTCGDTwoYellowY_ValueChanged(object sender, EventArgs e)
    {
      if ((nudTCGDYY2.Value > 0) && (nudTCGDYY2.Value < ItoD(400)))
        nudTCGDYY2.Value = ItoD(400);
      else if (nudTCGDYY2.Value > ItoD(TCGDYY_MAXIMUM))
        nudTCGDYY2.Value = ItoD(TCGDYY_MAXIMUM);
      else if (nudTCGDYY2.Value < 0)
        nudTCGDYY2.Value = 0;
    }
    /// <summary>
    /// Second magenta X box. As in the first set, the upper bound is the literal 400, so anything
    /// above 0.4 is set to 0.4.
    /// </summary>
    private void HandleTCGDTwoMagentaX_ValueChanged(object sender, EventArgs e)
    {
      if ((nudTCGDMX2.Value > 0) && (nudTCGDMX2.Value < ItoD(TCGDMX_MINIMUM)))
        nudTCGDMX2.Value = ItoD(TCGDMX_MINIMUM);
      else if (nudTCGDMX2.Value > ItoD(400))
        nudTCGDMX2.Value = ItoD(400);
      else if (nudTCGDMX2.Value < 0)
        nudTCGDMX2.Value = 0;
    }
    /// <summary>
    /// Second magenta Y box, using the TCGDMY minimum and maximum. Assigning a bound requires that
    /// value to lie within the box's own allowed range.
    /// </summary>
    private void HandleTCGDTwoMagentaY_ValueChanged(object sender, EventArgs e)
    {
      if ((nudTCGDMY2.Value > 0) && (nudTCGDMY2.Value < ItoD(TCGDMY_MINIMUM)))
        nudTCGDMY2.Value = ItoD(TCGDMY_MINIMUM);
      else if (nudTCGDMY2.Value > ItoD(TCGDMY_MAXIMUM))
        nudTCGDMY2.Value = ItoD(TCGDMY_MAXIMUM);
      else if (nudTCGDMY2.Value < 0)
        nudTCGDMY2.Value = 0;
    }
  }
}
