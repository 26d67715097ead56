/*
 * Provides the Windows Forms task panel that edits a projector's edge-blend settings: blend widths
 * per side, black level uplift area per side, black level uplift per colour channel, a status
 * combo and an alignment-pattern check box. Slider changes go through Parameter_ValueChanged,
 * which copies the value into the projector's IEdgeBlendData properties, starts
 * BeginWriteParameter and then raises EdgeBlendApplicationState's change notification. Projector
 * values come back through BeginReadCategorySettings or RefreshCategorySettings, whose callbacks
 * move to the UI thread via ThreadSafeCallback and fill the sliders in DisplayTaskPaneParameters.
 * While that method runs, the _internalChanging flag stops those slider writes from being sent
 * back to the projector. A width of 0 on the projector is shown as the slider value EB_WIDTH_OFF
 * and converted back to 0 when it is written.
 */
using DRATEREX.Application.Controls.EdgeBlend.EventArgs;
using DRATEREX.Controls;
using DRATEREX.Projector;
using DRATEREX.Tools;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DRATEREX.Application.Controls.EdgeBlend.Views
{
  using EventArgs = System.EventArgs;

  [ToolboxItem(false)]
  public partial class EdgeBlendTaskControlV1 : UserControl, ITasksControl
  {
    #region Members

    /// <summary>
    /// View element whose Busy, BusyText and Locked state this control changes, and against which
    /// read callbacks are compared so results for another view are not shown.
    /// </summary>
    ProjectorViewElement _selectedView;
    /// <summary>
    /// Category of the pane on screen. It is read from the selected panel's Tag and is
    /// CommandCategory.None after Reset.
    /// </summary>
    CommandCategory _selectedcategory;
    /// <summary>
    /// Projector behind _selectedView. Every path that sends or reads parameters casts it to
    /// IEdgeBlendData and stops if the cast gives null.
    /// </summary>
    Projector.Projector _selectedProjector;
    IAppSettings _appSettings;
    /// <summary>
    /// Pane that SelectPreviousTaskPane returns to. It is set back to null after each use and by
    /// SelectTaskPane.
    /// </summary>
    Panel _previousTaskPane;

    /// <summary>
    /// Stays true while DisplayTaskPaneParameters copies projector values into the sliders, so the
    /// ValueChanged events those assignments raise do not write the same values back.
    /// </summary>
    bool _internalChanging;

    const int WRITE_BUSY_DELAY = 1000;
    /// <summary>
    /// Slider value that means "this side has no blend". The mapping runs both ways: a projector
    /// width of 0 is shown as 199 and captioned "(Off)", and a slider set to 199 is stored on the
    /// projector as 0.
    /// </summary>
    const int EB_WIDTH_OFF = 199;

    #endregion Members

    #region Constructor

    /// <summary>
    /// Throws if selectedProjector is null, because its Projector property is read before any
    /// check.
    /// </summary>
    public EdgeBlendTaskControlV1(ProjectorViewElement selectedProjector)
    {
      InitializeComponent();
      if (!DesignMode)
      {
        _selectedProjector = selectedProjector.Projector;
        _selectedView = selectedProjector;
        // The panel's Tag is set before it is cast back into _selectedcategory, because unboxing a
        // null Tag would throw.
        panelGroupContainer.SelectedPanel = taskPaneEB;
        panelGroupContainer.SelectedPanel.Tag = CommandCategory.EdgeBlend;
        _selectedcategory = (CommandCategory)panelGroupContainer.SelectedPanel.Tag;
        // Binds the parameter tables before InitializeControl fills any slider, so each
        // ParameterControl has its ParametersList when its Value is first set.
        BindParameterControls(this);

        // Forces the window handle to exist now. ThreadSafeCallback checks IsHandleCreated, and
        // Invoke and BeginInvoke need a handle. Without it, an early read completion or status
        // change would be dropped or would fail.
        CreateHandle();
        InitializeControl();
      }
    }

    #endregion Constructor

    /// <summary>
    /// Summary of which blend sides are active, as computed by GetEdgeBlendMode from the four width
    /// sliders.
    /// </summary>
    public enum EdgeBlendMode
    {
      Off = 0,
      TwoSide = 1,
      FourSide = 2,
      BlackLevel = 3,
    }

    public Projector.Projector SelectedProjector
    {
      get { return _selectedProjector; }
      set { _selectedProjector = value; }
    }

    /// <summary>
    /// Besides the designer components, it detaches from the static ProjectorReset event, whose
    /// handler list would otherwise keep this control reachable, and from the projector's
    /// StatusChanged event.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      if (disposing)
      {
        EdgeBlendApplicationState.ProjectorReset -= new EventHandler<ProjectorResetEventArgs>(HandleProjectorReset);
        if (_selectedProjector != null)
        {
          _selectedProjector.StatusChanged -= new EventHandler(_selectedProjector_StatusChanged);
        }
      }
      base.Dispose(disposing);
    }

    #region Projector Callbacks

    /// <summary>
    /// Runs on whatever thread completes the read and sends the completion to the UI thread. If the
    /// control has no handle or is being disposed, ThreadSafeCallback skips it and nothing here
    /// runs.
    /// </summary>
    void Projector_ReadCategoryAsyncCallback(IAsyncResult asyncResult)
    {
      ThreadSafeCallback(new AsyncCallback(OnProjectorReadCategoryCompleted), new object[] { asyncResult });
    }

    /// <summary>
    /// Ends the read first, so the projector's cached values are current before any control is
    /// filled from them.
    /// </summary>
    void OnProjectorReadCategoryCompleted(IAsyncResult asyncResult)
    {
      AsyncStateData asyncStateData = asyncResult.AsyncState as AsyncStateData;
      asyncStateData.ViewElement.Projector.EndReadCategorySettings(asyncResult);

      // A Configuration read returns before clearing Busy or enabling the pane. It only redraws
      // when the completing view is still the selected one.
      if (asyncStateData.Category == CommandCategory.Configuration)
      {
        if (asyncStateData.ViewElement == _selectedView)
        {
          DisplayTaskPaneParameters(asyncStateData.Category);
          UpdateTaskPaneUI(asyncStateData.Category);
        }
        return;
      }

      // For every other category the view's busy state is cleared, whether or not that view is
      // still selected.
      asyncStateData.ViewElement.Busy = false;

      // The user may have switched projectors while the read was running. Only results for the
      // current view are shown, and the pane is re-enabled through the usual IsTaskPaneEnabled
      // rules.
      if (asyncStateData.ViewElement == _selectedView)
      {
        DisplayTaskPaneParameters(asyncStateData.Category);
        UpdateTaskPaneUI(asyncStateData.Category);
        panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(asyncStateData.Category);
      }
    }

    void Projector_ReadParameterAsyncCallback(IAsyncResult asyncResult)
    {
      ThreadSafeCallback(new AsyncCallback(OnProjectorReadParameterCompleted), new object[] { asyncResult });
    }

    /// <summary>
    /// Single-parameter read completion. It redraws the whole category from the projector's values
    /// without checking which view is selected.
    /// </summary>
    void OnProjectorReadParameterCompleted(IAsyncResult asyncResult)
    {
      AsyncStateData asyncStateData = asyncResult.AsyncState as AsyncStateData;
      asyncStateData.ViewElement.Projector.EndReadParameter(asyncResult);
      DisplayTaskPaneParameters(asyncStateData.Category);
    }

    #endregion Projector Callbacks

    #region TasksControl Event Handlers

    void linkSetupVGA_Clicked(object sender, EventArgs e)
    {
    }

    void linkSetupNetwork_Clicked(object sender, EventArgs e)
    {
    }

    void linkSetupOSD_Clicked(object sender, EventArgs e)
    {
    }

    void linkSetupMemoryPresets_Clicked(object sender, EventArgs e)
    {
    }

    void linkInputVGASetup_Clicked(object sender, EventArgs e)
    {
    }

    void linkInput_Clicked(object sender, EventArgs e)
    {
    }

    void linkLens_Clicked(object sender, EventArgs e)
    {
    }

    void linkImage_Clicked(object sender, EventArgs e)
    {
    }

    void linkColor_Clicked(object sender, EventArgs e)
    {
    }


    void linkColorMax_Clicked(object sender, EventArgs e)
    {
    }

    void linkColorColorMax_Clicked(object sender, EventArgs e)
    {
    }

    void linkGeometry_Clicked(object sender, EventArgs e)
    {
    }

    void linkSizePosition_Clicked(object sender, EventArgs e)
    {
    }

    void linkWarpMode_Clicked(object sender, EventArgs e)
    {
    }

    void linkVideoFilters_Clicked(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Switches to the edge-blend pane and starts a category read through DisplayTaskPane.
    /// </summary>
    void linkEdgeBlend_Clicked(object sender, EventArgs e)
    {
      DisplayTaskPane(taskPaneEB);
    }

    void linkLamps_Clicked(object sender, EventArgs e)
    {
    }

    void linkInformation_Clicked(object sender, EventArgs e)
    {
    }

    void linkVGASetup_Clicked(object sender, EventArgs e)
    {
    }

    void linkNetworkSetup_Clicked(object sender, EventArgs e)
    {
    }

    void linkSysSetup_Clicked(object sender, EventArgs e)
    {
    }

    void linkGeometryWarp_Clicked(object sender, EventArgs e)
    {
    }

    void link3DSettings_Clicked(object sender, EventArgs e)
    {
    }

    void linkImageVideoFilters_Clicked(object sender, EventArgs e)
    {
    }

    void linkImageVGASetup_Clicked(object sender, EventArgs e)
    {
    }

    void linkGeometrySizePos_Clicked(object sender, EventArgs e)
    {
    }

    void linkGeometryBlanking_Clicked(object sender, EventArgs e)
    {
    }

    void linkMemoryPresets_Clicked(object sender, EventArgs e)
    {
    }

    void linkSetupInfrared_Clicked(object sender, EventArgs e)
    {
    }

    void linkPIPMode_Clicked(object sender, EventArgs e)
    {
    }

    void linkSystemInformation_Clicked(object sender, EventArgs e)
    {
    }

    void linkThermalInformation_Clicked(object sender, EventArgs e)
    {
    }

    void linkErrorInformation_Clicked(object sender, EventArgs e)
    {
    }

    void linkColorManualColorMatching_Clicked(object sender, EventArgs e)
    {
    }

    void linkSetupPowerSetup_Clicked(object sender, EventArgs e)
    {
    }

    void linkSetupClockSetup_Clicked(object sender, EventArgs e)
    {
    }

    void linkMaskSetup_Clicked(object sender, EventArgs e)
    {
    }

    void linkSizeAndPosition_Clicked(object sender, EventArgs e)
    {
    }

    void linkColorLiftsAndGains_Clicked(object sender, EventArgs e)
    {
    }

    void linkColorMaxMCGD_Clicked(object sender, EventArgs e)
    {
    }

    void linkColorMaxTCGD1_Clicked(object sender, EventArgs e)
    {
    }

    void linkColorMaxTCGD2_Clicked(object sender, EventArgs e)
    {
    }

    void paramMaskLayouts_Clicked(object sender, EventArgs e)
    {
      // Opens mask manager Window
      _selectedProjector.DoLaunchMask();
    }

    #endregion TaskControl Event Handlers

    #region Parameters

    private void buttonZoomIn_MouseDown(object sender, MouseEventArgs e)
    {
      ExecuteMouseCommand(ProjectorCommand.ZoomIncrement);
    }

    private void buttonZoomOut_MouseDown(object sender, MouseEventArgs e)
    {
      ExecuteMouseCommand(ProjectorCommand.ZoomDecrement);
    }

    private void buttonFocusNear_MouseDown(object sender, MouseEventArgs e)
    {
      ExecuteMouseCommand(ProjectorCommand.FocusIncrement);
    }

    private void buttonFocusFar_MouseDown(object sender, MouseEventArgs e)
    {
      ExecuteMouseCommand(ProjectorCommand.FocusDecrement);
    }

    private void buttonLensCentre_Click(object sender, EventArgs e)
    {
      _selectedProjector.BeginSendCommand(ProjectorCommand.SendLensReset, true);
    }

    private void buttonLensUp_MouseDown(object sender, MouseEventArgs e)
    {
      ExecuteMouseCommand(ProjectorCommand.LensShiftUp);
    }

    private void buttonLensLeft_MouseDown(object sender, MouseEventArgs e)
    {
      ExecuteMouseCommand(ProjectorCommand.LensShiftRight);
    }

    private void buttonLensRight_MouseDown(object sender, MouseEventArgs e)
    {
      ExecuteMouseCommand(ProjectorCommand.LensShiftLeft);
    }

    private void buttonLensDown_MouseDown(object sender, MouseEventArgs e)
    {
      ExecuteMouseCommand(ProjectorCommand.LensShiftDown);
    }

    private void buttonApplyLan_Clicked(object sender, EventArgs e)
    {
      // LAN address, mask and gateway are passed together in one BeginWriteParameter call.
      var parameter = new System.Collections.Generic.List<ProjectorCommand>();
      parameter.Add(ProjectorCommand.LanAddress);
      parameter.Add(ProjectorCommand.LanMask);
      parameter.Add(ProjectorCommand.LanGateway);
      _selectedProjector.BeginWriteParameter(parameter.ToArray());
      EdgeBlendValuesChanged();
    }

    #region Color Max

    private void btnResetMCGD_Click(object sender, EventArgs e)
    {
      // Only an explicit Yes sends ResetMCGD. Closing the box or answering No leaves the projector
      // unchanged.
      if (MessageBox.Show("Are you sure you want to modify the MCGD for this projector?", "Modify MCGD", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != System.Windows.Forms.DialogResult.Yes)
      {
        return;
      }

      ExecuteCommand(ProjectorCommand.ResetMCGD);
    }

    private void btnResetTCGD1_Click(object sender, EventArgs e)
    {
      ExecuteCommand(ProjectorCommand.ResetTCGD1);
    }

    private void btnResetTCGD2_Click(object sender, EventArgs e)
    {
      ExecuteCommand(ProjectorCommand.ResetTCGD2);
    }

    private void buttonResetDefaults_Clicked(object sender, EventArgs e)
    {
      // Only Yes continues. No and Cancel both return without locking the view.
      DialogResult result = MessageBox.Show("Proceed to reset projector factory defaults, are you sure?", "Reset Defaults", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk);
      if (result == DialogResult.Yes)
      {
        // Locks the view and stamps the time before the command is sent, so the view's busy text
        // and lock are in place while the projector resets.
        _selectedView.BusyText = "Factory reset...";
        _selectedView.Locked = true;
        _selectedView.LockInterval = 12;
        _selectedView.TimeStamp = DateTime.Now;
        _selectedProjector.BeginSendCommand(ProjectorCommand.ResetFactoryDefaults, true);
      }
    }

    private void buttonResetWarp_Clicked(object sender, EventArgs e)
    {
      _selectedView.BusyText = "Warp reset...";
      _selectedView.Locked = true;
      _selectedView.TimeStamp = DateTime.Now;
      _selectedView.LockInterval = 7;
      ResetWarpSettings(true);
      UpdateTaskPaneUI(CommandCategory.Warp);
    }

    private void buttonBlankingReset_Clicked(object sender, EventArgs e)
    {
      _selectedView.BusyText = "Blanking reset...";
      _selectedView.Locked = true;
      _selectedView.LockInterval = 5;
      _selectedView.TimeStamp = DateTime.Now;
      ResetBlankingSettings();
    }

    private void buttonInputReSync_Clicked(object sender, EventArgs e)
    {
      ExecuteCommand(ProjectorCommand.BlankerReSync);
    }

    /// <summary>
    /// The reset runs in this order: lock the view, write defaults to the projector model and
    /// sliders, notify listeners, re-derive enabled states and captions, unlock, then re-read the
    /// category from the projector. The re-read comes last because RefreshTaskPane disables the
    /// pane until its callback arrives.
    /// </summary>
    private void buttonEBReset_Clicked(object sender, EventArgs e)
    {
      _selectedView.BusyText = "EdgeBlend reset...";
      _selectedView.Locked = true;
      _selectedView.LockInterval = 6;
      _selectedView.TimeStamp = DateTime.Now;
      ResetEdgeBlendSettings();
      EdgeBlendValuesChanged();
      UpdateTaskPaneUI(CommandCategory.EdgeBlend);
      // Unlocked before the refresh so that, when the read callback calls IsTaskPaneEnabled, a
      // locked view does not keep the pane disabled.
      _selectedView.Locked = false;

      RefreshTaskPane(taskPaneEB);
    }

    private void buttonRecallPreset_Clicked(object sender, EventArgs e)
    {
      _selectedProjector.BeginWriteParameter(ProjectorCommand.EdgeblendPreset);
      EdgeBlendValuesChanged();
    }

    private void buttonSavePreset_Clicked(object sender, EventArgs e)
    {
      _selectedProjector.BeginWriteParameter(ProjectorCommand.SaveEBpreset);
      EdgeBlendValuesChanged();
    }

    private void buttonLensSave_Click(object sender, EventArgs e)
    {
    }

    private void buttonLensRecall_Click(object sender, EventArgs e)
    {
    }

    private void buttonLensClear_Click(object sender, EventArgs e)
    {
    }

    private void buttonResetDigitalZoom_Click(object sender, EventArgs e)
    {
      _selectedProjector.BeginSendCommand(ProjectorCommand.ResetDigitalZoom);
    }

    private void buttonResetNoiseReduction_Clicked(object sender, EventArgs e)
    {
      _selectedProjector.BeginSendCommand(ProjectorCommand.ResetNoiseReduction);
    }

    private void buttonInfraredReset_Clicked(object sender, EventArgs e)
    {
      _selectedProjector.BeginSendCommand(ProjectorCommand.ResetInfraredSettings);
    }

    private void buttonPIPSwap_Clicked(object sender, EventArgs e)
    {
      _selectedProjector.BeginSendCommand(ProjectorCommand.PipSwap);
    }

    private void buttonResetManualColorMatch_Clicked(object sender, EventArgs e)
    {
      _selectedProjector.BeginSendCommand(ProjectorCommand.ManualColorResetAll);
    }

    /// <summary>
    /// Sends the step command and then re-reads the pane, because the slider values change on the
    /// projector rather than through this control.
    /// </summary>
    private void buttonEdgeBlendBluIncAll_Click(object sender, EventArgs e)
    {
      _selectedProjector.BeginSendCommand(ProjectorCommand.EdgeBlendBLUAllInc);
      RefreshTaskPane(taskPaneEB);
    }

    private void buttonEdgeBlendBluDecAll_Click(object sender, EventArgs e)
    {
      _selectedProjector.BeginSendCommand(ProjectorCommand.EdgeBlendBLUAllDec);
      RefreshTaskPane(taskPaneEB);
    }

    private void buttonLiftsGainsReset_Clicked(object sender, EventArgs e)
    {
      _selectedProjector.BeginSendCommand(ProjectorCommand.LiftReset);
    }
    #endregion Color Max

    /// <summary>
    /// Central write path for every slider, combo and check box subscribed in InitializeControl. It
    /// maps the control's Parameter to the matching IEdgeBlendData property, then sends that one
    /// parameter and raises the change notification. Nothing is sent while _internalChanging is
    /// set, when no projector is selected, or when the sender is not a ParameterControl.
    /// </summary>
    private void Parameter_ValueChanged(object sender, EventArgs e)
    {
      if (!_internalChanging)
      {
        if (_selectedProjector != null)
        {
          bool parameterRecognised = true;
          var changer = sender as ParameterControl;
          // If the projector does not implement IEdgeBlendData, the change is dropped silently.
          var receiver = _selectedProjector as IEdgeBlendData;

          if (receiver == null || changer == null)
          {
            return;
          }
          // Any exception is caught and ignored. This includes a cast failure when Value is not
          // the expected int or bool, and failures from the write or the notification. In that
          // case the projector is not written for that change.
          try
          {
            switch (changer.Parameter)
            {
              case ProjectorCommand.EdgeBlendStatus:
                // The status combo's index 1 is "Enabled" in its DisplayNames, so index 1 maps to
                // true and any other index, including 0 for "Disabled", maps to false.
                receiver.EdgeBlendStatus = (int)changer.Value == 1 ? true : false;
                break;

              case ProjectorCommand.EdgeBlendAlign:
                receiver.EdgeBlendAlignPattern = (bool)changer.Value;
                break;

              case ProjectorCommand.EdgeBlendWidthTop:
                // Turns the UI's off marker back into the projector's zero. For example, a slider
                // at 199 stores 0, and a slider at 40 stores 40.
                receiver.EdgeBlendTop = (int)changer.Value == EB_WIDTH_OFF ? 0 : (int)changer.Value;
                break;

              case ProjectorCommand.EdgeBlendWidthBottom:
                receiver.EdgeBlendBottom = (int)changer.Value == EB_WIDTH_OFF ? 0 : (int)changer.Value;
                break;

              case ProjectorCommand.EdgeBlendWidthLeft:
                receiver.EdgeBlendLeft = (int)changer.Value == EB_WIDTH_OFF ? 0 : (int)changer.Value;
                break;

              case ProjectorCommand.EdgeBlendWidthRight:
                receiver.EdgeBlendRight = (int)changer.Value == EB_WIDTH_OFF ? 0 : (int)changer.Value;
                break;

              // BLU Control Codes. 
              case ProjectorCommand.EdgeBlendBluWidthTop:
                receiver.EdgeBlendBluTop = (int)changer.Value;
                break;

              case ProjectorCommand.EdgeBlendBluWidthBottom:
                receiver.EdgeBlendBluBottom = (int)changer.Value;
                break;

              case ProjectorCommand.EdgeBlendBluWidthLeft:
                receiver.EdgeBlendBluLeft = (int)changer.Value;
                break;

              case ProjectorCommand.EdgeBlendBluWidthRight:
                receiver.EdgeBlendBluRight = (int)changer.Value;
                break;

              case ProjectorCommand.EdgeBlendBluRed:
                receiver.EdgeBlendBluRed = (int)changer.Value;
                break;

              case ProjectorCommand.EdgeBlendBluGreen:
                receiver.EdgeBlendBluGreen = (int)changer.Value;
                break;

              case ProjectorCommand.EdgeBlendBluBlue:
                receiver.EdgeBlendBluBlue = (int)changer.Value;
                break;

              case ProjectorCommand.EdgeBlendBluAll:
                receiver.EdgeBlendBluAll = (int)changer.Value;
                break;

              // EB MASK CODES
              case ProjectorCommand.EdgeBlendMaskLeftStart:
                receiver.EdgeBlendLeftStart = (int)changer.Value;
                break;

              case ProjectorCommand.EdgeBlendMaskRightStart:
                receiver.EdgeBlendRightStart = (int)changer.Value;
                break;

              case ProjectorCommand.EdgeBlendMaskTopStart:
                receiver.EdgeBlendTopStart = (int)changer.Value;
                break;

              case ProjectorCommand.EdgeBlendMaskBottomStart:
                receiver.EdgeBlendBottomStart = (int)changer.Value;
                break;

              case ProjectorCommand.EdgeBlendGamma:
                receiver.EdgeBlendGammaAdjust = (int)changer.Value;
                break;

              case ProjectorCommand.EdgeBlendBluGamma:
                receiver.EdgeBlendBluGammaAdjust = (int)changer.Value;
                break;

              case ProjectorCommand.Shutter:
                var sVal = (bool)changer.Value;
                // Shutter and Power are assigned only when they differ from the projector's
                // current value. The parameter is still written afterwards, because
                // parameterRecognised stays true.
                if (sVal != _selectedProjector.Shutter)
                {
                  _selectedProjector.Shutter = sVal;
                }
                break;

              case ProjectorCommand.Power:
                var pVal = (bool)changer.Value;
                if (pVal != _selectedProjector.Power)
                {
                  _selectedProjector.Power = pVal;
                }
                break;

              default:
                // Parameters not listed above are neither stored nor written.
                parameterRecognised = false;
                break;
            }

            if (parameterRecognised == true)
            {

              _selectedProjector.BeginWriteParameter(changer.Parameter);
              EdgeBlendValuesChanged();
            }
          }
          catch
          {

          }
        }
      }
    }

    private void paramLaserMode_ValueChanged(object sender, EventArgs e)
    {
      UpdateTaskPaneUI(CommandCategory.Laser);
    }

    internal void paramInput_ValueChanged(object sender, EventArgs e)
    {
      UpdateTaskPaneUI(CommandCategory.Input);
      // After an input change the projector's cached category values are cleared, so later reads
      // fetch fresh values.
      _selectedProjector.ResetCategoryCache();
    }

    private void paramColorMode_ValueChanged(object sender, EventArgs e)
    {
      UpdateTaskPaneUI(CommandCategory.Color);
    }

    private void paramColorMax_ValueChanged(object sender, EventArgs e)
    {
      UpdateTaskPaneUI(CommandCategory.ColorMax);
    }

    private void param3DFormat_ValueChanged(object sender, EventArgs e)
    {
      UpdateTaskPaneUI(CommandCategory.Settings3D);
    }

    /// <summary>
    /// InitializeControl subscribes this handler before Parameter_ValueChanged. When the status
    /// changes, listeners are therefore notified and the pane's enabled state is updated before the
    /// new status is written.
    /// </summary>
    private void paramEBStatus_ValueChanged(object sender, EventArgs e)
    {
      EdgeBlendValuesChanged();
      UpdateTaskPaneUI(CommandCategory.EdgeBlend);
    }

    private void paramEBAlignPatter_ValueChanged(object sender, EventArgs e)
    {
      EdgeBlendValuesChanged();
      UpdateTaskPaneUI(CommandCategory.EdgeBlend);
    }

    /// <summary>
    /// Limits a real blend width to EdgeBlendApplicationState.MaxOffsetHorizontal but lets the off
    /// marker through unchanged. For example, with a limit of 120, an entry of 150 becomes 120 and
    /// 199 stays 199. Because this handler is subscribed before Parameter_ValueChanged, the write
    /// that follows in the same event sees the limited value.
    /// </summary>
    private void paramEBWidthT_ValueChanged(object sender, EventArgs e)
    {
      if (paramEBWidthT.Value != EB_WIDTH_OFF && paramEBWidthT.Value > EdgeBlendApplicationState.MaxOffsetHorizontal)
      {
        paramEBWidthT.Value = EdgeBlendApplicationState.MaxOffsetHorizontal;
      }
      UpdateTaskPaneUI(CommandCategory.EdgeBlend);
    }

    private void paramEBWidthB_ValueChanged(object sender, EventArgs e)
    {
      if (paramEBWidthB.Value != EB_WIDTH_OFF && paramEBWidthB.Value > EdgeBlendApplicationState.MaxOffsetHorizontal)
      {
        paramEBWidthB.Value = EdgeBlendApplicationState.MaxOffsetHorizontal;
      }
      UpdateTaskPaneUI(CommandCategory.EdgeBlend);
    }

    /// <summary>
    /// Left and right widths are limited by MaxOffsetVertical, while top and bottom use
    /// MaxOffsetHorizontal.
    /// </summary>
    private void paramEBWidthL_ValueChanged(object sender, EventArgs e)
    {
      if (paramEBWidthL.Value != EB_WIDTH_OFF && paramEBWidthL.Value > EdgeBlendApplicationState.MaxOffsetVertical)
      {
        paramEBWidthL.Value = EdgeBlendApplicationState.MaxOffsetVertical;
      }
      UpdateTaskPaneUI(CommandCategory.EdgeBlend);
    }

    private void paramEBWidthR_ValueChanged(object sender, EventArgs e)
    {
      if (paramEBWidthR.Value != EB_WIDTH_OFF && paramEBWidthR.Value > EdgeBlendApplicationState.MaxOffsetVertical)
      {
        paramEBWidthR.Value = EdgeBlendApplicationState.MaxOffsetVertical;
      }
      UpdateTaskPaneUI(CommandCategory.EdgeBlend);
    }


    private void paramPIPMode_ValueChanged(object sender, EventArgs e)
    {
      UpdateTaskPaneUI(CommandCategory.PIP);
    }

    private void paramDigitalZoom_ValueChanged(object sender, EventArgs e)
    {
    }

    private void ParamLanMode_ValueChanged(object sender, EventArgs e)
    {
    }

    #endregion

    #region TasksControl Methods

    /// <summary>
    /// A projector status change re-evaluates whether the panes can be used, through
    /// PowerStatusViewUpdate.
    /// </summary>
    void _selectedProjector_StatusChanged(object sender, EventArgs e)
    {
      PowerStatusViewUpdate();
    }


    /// <summary>
    /// Walks the whole control tree below parent, depth first, and gives every ParameterControl at
    /// any depth the projector's edge-blend parameter table. If the projector is set but is not
    /// IEdgeBlendData, nothing is bound. If no projector is set, the tree is walked but no table is
    /// assigned.
    /// </summary>
    internal void BindParameterControls(Control parent)
    {
      IEdgeBlendData target = null;
      if (_selectedProjector != null)
      {
        target = _selectedProjector as IEdgeBlendData;
        if (target == null)
        {
          return;
        }
      }

      for (int index = 0; index < parent.Controls.Count; index++)
      {
        if (parent.Controls[index] is ParameterControl)
        {
          if (target != null)
          {
            ((ParameterControl)parent.Controls[index]).ParametersList = target.EdgeBlendProjectorParameterInfoTable;
          }
        }

        // Recursive call if parent is a container control
        if (parent.Controls[index].Controls.Count > 0)
        {
          // Recurses into any child that has children, whether or not the child is itself a
          // ParameterControl.
          BindParameterControls(parent.Controls[index]);
        }
      }
    }

    private void cboWarpMode_SelectedIndexChanged(object sender, EventArgs e)
    {
      // Ignores changes made before the handle exists or while slider values are being filled from
      // the projector.
      if (IsHandleCreated && !_internalChanging)
      {
        _selectedProjector.BeginWriteParameter(ProjectorCommand.BlendingPatternSelect);
        EdgeBlendValuesChanged();
      }
    }
    #endregion

    #region ITasksControl Members

    /// <summary>
    /// Detaches from the projector before clearing the references, so a later StatusChanged cannot
    /// reach this control. It then shows the home pane disabled.
    /// </summary>
    public void Reset()
    {
      if (_selectedProjector != null)
      {
        _selectedProjector.StatusChanged -= new EventHandler(_selectedProjector_StatusChanged);
      }
      _selectedView = null;
      _selectedProjector = null;
      _selectedcategory = CommandCategory.None;
      panelGroupContainer.SelectedPanel = taskPaneHome;
      panelGroupContainer.SelectedPanel.Enabled = false;
    }

    /// <summary>
    /// Re-reads the pane on screen from the projector, except when no category is selected, for
    /// example after Reset.
    /// </summary>
    public override void Refresh()
    {
      if ((panelGroupContainer.SelectedPanel != null) && (_selectedcategory != CommandCategory.None))
      {
        RefreshTaskPane(panelGroupContainer.SelectedPanel);
      }
    }

    public void SelectHomeTaskPane()
    {
      panelGroupContainer.SelectedPanel = taskPaneHome;
    }

    /// <summary>
    /// Returns to the stored pane only if one is stored and it is not already shown. Otherwise it
    /// returns to home. Either way the stored pane is cleared, so a second call goes home.
    /// </summary>
    public void SelectPreviousTaskPane()
    {
      if ((_previousTaskPane != null) && (_previousTaskPane != panelGroupContainer.SelectedPanel))
      {
        panelGroupContainer.SelectedPanel = _previousTaskPane;
      }
      else
      {
        panelGroupContainer.SelectedPanel = taskPaneHome;
      }
      _previousTaskPane = null;
    }

    /// <summary>
    /// Only CommandCategory.EdgeBlend has a pane here. Any other category leaves taskPane null, and
    /// nothing happens unless the category is disabled, in which case home is shown. When no
    /// projector or view is selected, every category is disabled, so even EdgeBlend falls back to
    /// home.
    /// </summary>
    public void SelectTaskPane(CommandCategory category)
    {
      Panel taskPane = null;

      if (category == CommandCategory.EdgeBlend) { taskPane = taskPaneEB; }


      if (!IsTaskPaneEnabled(category))
      {
        taskPane = taskPaneHome;
      }

      if (taskPane != null)
      {
        _previousTaskPane = null;
        DisplayTaskPane(taskPane);
      }
    }

    /// <summary>
    /// Updates the enabled state only for the view on screen. Status changes of other projectors
    /// are ignored.
    /// </summary>
    public void UpdateStatus(ProjectorViewElement viewElement)
    {
      if (viewElement == _selectedView)
      {
        panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
      }
    }

    #endregion Public Methods

    #region TasksControl Methods

    /// <summary>
    /// Select and configure Task Panes according to the specified view element
    /// </summary>
    /// <param name="viewElement">The view element linked to the available task panes on the control to be configured</param>
    internal void SelectTaskView(ProjectorViewElement viewElement)
    {
      // Detaches from the old projector before attaching to the new one. Selecting views one after
      // another then leaves a single StatusChanged subscription.
      if (_selectedProjector != null)
      {
        _selectedProjector.StatusChanged -= new EventHandler(_selectedProjector_StatusChanged);
      }


      // With no view or no projector, the control falls back to a disabled home pane and does not
      // subscribe to status changes.
      if (viewElement == null || viewElement.Projector == null)
      {
        _selectedView = null;
        _selectedProjector = null;
        panelGroupContainer.SelectedPanel = taskPaneHome;
        panelGroupContainer.SelectedPanel.Enabled = false;

        return;
      }

      _selectedView = viewElement;
      _selectedProjector = viewElement.Projector;
      _selectedProjector.StatusChanged += new EventHandler(_selectedProjector_StatusChanged);

      // Reads from the projector only when it is connected and not locked. Otherwise the pane
      // keeps its last values and PowerStatusViewUpdate decides whether it is enabled.
      if (viewElement.IsProjectorConnected && (!viewElement.Locked))
      {
        ReadProjectorConfiguration();
        InitializeTaskPanes(viewElement);
        // The home pane has no category to read, so only a real task pane is reloaded for the new
        // projector.
        if (panelGroupContainer.SelectedPanel != taskPaneHome)
        {
          DisplayTaskPane(panelGroupContainer.SelectedPanel);
        }
      }

      PowerStatusViewUpdate();


    }
    /// <summary>
    /// A panel with no Tag keeps the previous category, and the enabled state is then judged for
    /// that category.
    /// </summary>
    private void panelGroupContainer_SelectedPanelChanged(object sender, EventArgs e)
    {
      if (panelGroupContainer.SelectedPanel.Tag != null)
      {
        _selectedcategory = (CommandCategory)panelGroupContainer.SelectedPanel.Tag;
      }
      panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
    }

    /// <summary>
    /// The panel's Tag must hold a CommandCategory, as InitializeControl sets for both panes. A
    /// null Tag would throw when it is unboxed. The home pane's None category switches panels
    /// without reading anything.
    /// </summary>
    internal void DisplayTaskPane(Panel taskPane)
    {
      CommandCategory category = (CommandCategory)taskPane.Tag;
      panelGroupContainer.SelectedPanel = taskPane;
      if (category != CommandCategory.None)
      {
        AsyncStateData asyncStateData = new AsyncStateData(category, _selectedView, taskPane);
        // A true result fills the pane at once from the projector's current values. A false result
        // disables the pane and shows "Reading …" until the read callback fills it and re-enables
        // it.
        if (!_selectedProjector.BeginReadCategorySettings(category, Projector_ReadCategoryAsyncCallback, asyncStateData))
        {
          _selectedView.BusyText = "Reading " + category.ToString() + "...";
          taskPane.Enabled = false;
        }
        else
        {
          DisplayTaskPaneParameters(category);
          UpdateTaskPaneUI(category);
          taskPane.Enabled = IsTaskPaneEnabled(category);
        }
      }
    }

    /// <summary>
    /// Unlike DisplayTaskPane, this always disables the pane and sets the busy text, and asks the
    /// projector to refresh rather than read. OnProjectorReadCategoryCompleted later fills the pane
    /// and re-enables it.
    /// </summary>
    internal void RefreshTaskPane(Panel taskPane)
    {
      if (_selectedProjector == null)
      {
        return;
      }

      CommandCategory category = (CommandCategory)taskPane.Tag;
      panelGroupContainer.SelectedPanel = taskPane;
      _selectedView.BusyText = "Reading " + category.ToString() + "...";
      taskPane.Enabled = false;
      AsyncStateData asyncStateData = new AsyncStateData(category, _selectedView, taskPane);
      _selectedProjector.RefreshCategorySettings(category, Projector_ReadCategoryAsyncCallback, asyncStateData);
    }

    /// <summary>
    /// The 3D settings link is clickable only when the projector reports 3D support.
    /// </summary>
    private void InitializeTaskPanes(ProjectorViewElement viewElement)
    {
      bool supports3D = viewElement.Projector.Is3DProjector;
      link3DSettings.Enabled = supports3D;
    }

    /// <summary>
    /// A panel without a Tag is judged as CommandCategory.None. With a connected, unlocked
    /// projector that still returns true, through the final return of the overload below.
    /// </summary>
    internal bool IsTaskPaneEnabled(Panel taskPane)
    {
      if (taskPane.Tag == null)
      {
        return IsTaskPaneEnabled(CommandCategory.None);
      }
      CommandCategory category = (CommandCategory)taskPane.Tag;
      return IsTaskPaneEnabled(category);
    }

    /// <summary>
    /// Checks in order: a view and projector are selected, the projector is connected and the view
    /// is not locked, then rules for each category. EdgeBlend is always allowed once the first two
    /// checks pass. Settings3D also needs a 3D projector. Every other category is allowed.
    /// </summary>
    public bool IsTaskPaneEnabled(CommandCategory category)
    {
      if ((_selectedView == null) || (_selectedProjector == null))
        return false;

      if (!_selectedView.IsProjectorConnected || _selectedView.Locked)
        return false;

      if (category == CommandCategory.EdgeBlend)
        return true;

      if ((category == CommandCategory.Settings3D) && (!_selectedProjector.Is3DProjector))
        return false;

      return true;
    }

    #endregion TasksControl Methods

    #region TasksControl UI Update Methods

    /// <summary>
    /// Copies projector values into the sliders for EdgeBlend only. Other categories change no
    /// controls, although _internalChanging is still set and cleared around the switch.
    /// </summary>
    internal void DisplayTaskPaneParameters(CommandCategory category)
    {
      if (_selectedProjector == null)
      {
        return;
      }

      var iedgeblend = _selectedProjector as IEdgeBlendData;
      if (iedgeblend == null)
      {
        return;
      }

      // The flag must be raised before the first Value assignment, because each assignment can
      // raise ValueChanged and reach Parameter_ValueChanged.
      _internalChanging = true;
      switch (category)
      {
        #region EdgeBlend


        case CommandCategory.EdgeBlend:
          // The status combo takes index 1 for enabled and 0 for disabled, matching the mapping in
          // Parameter_ValueChanged.
          paramEBStatus.Value = iedgeblend.EdgeBlendStatus ? 1 : 0;
          paramEBAlignPattern.Value = iedgeblend.EdgeBlendAlignPattern;
          // A projector width of 0 becomes the off marker 199. Any other width is capped at the
          // side's limit. For example, with MaxOffsetHorizontal at 120, a top width of 0 shows 199
          // and a top width of 150 shows 120.
          paramEBWidthT.Value = iedgeblend.EdgeBlendTop == 0 ? EB_WIDTH_OFF : Math.Min(iedgeblend.EdgeBlendTop, EdgeBlendApplicationState.MaxOffsetHorizontal);
          paramEBWidthB.Value = iedgeblend.EdgeBlendBottom == 0 ? EB_WIDTH_OFF : Math.Min(iedgeblend.EdgeBlendBottom, EdgeBlendApplicationState.MaxOffsetHorizontal);
          paramEBWidthL.Value = iedgeblend.EdgeBlendLeft == 0 ? EB_WIDTH_OFF : Math.Min(iedgeblend.EdgeBlendLeft, EdgeBlendApplicationState.MaxOffsetVertical);
          paramEBWidthR.Value = iedgeblend.EdgeBlendRight == 0 ? EB_WIDTH_OFF : Math.Min(iedgeblend.EdgeBlendRight, EdgeBlendApplicationState.MaxOffsetVertical);

          // Black level uplift area and colour values are copied as they are, with no off marker
          // and no cap.
          paramEBBLUT.Value = iedgeblend.EdgeBlendBluTop;
          paramEBBLUB.Value = iedgeblend.EdgeBlendBluBottom;
          paramEBBLUL.Value = iedgeblend.EdgeBlendBluLeft;
          paramEBBLUR.Value = iedgeblend.EdgeBlendBluRight;
          paramEBBLURed.Value = iedgeblend.EdgeBlendBluRed;
          paramEBBLUGreen.Value = iedgeblend.EdgeBlendBluGreen;
          paramEBBLUBlue.Value = iedgeblend.EdgeBlendBluBlue;
          paramEBBLUAll.Value = iedgeblend.EdgeBlendBluAll;
          break;
          #endregion
      }
      _internalChanging = false;
    }

    /// <summary>
    /// Only the edge-blend category has UI rules here. Any other category does nothing.
    /// </summary>
    internal void UpdateTaskPaneUI(CommandCategory category)
    {
      if (category == CommandCategory.EdgeBlend)
      { UpdateEdgeBlendTaskPaneUI(); }


    }

    internal void UpdateLaserTaskPaneUI()
    {

    }
    internal void UpdateInputTaskPaneUI()
    {

    }
    internal void UpdateColorTaskPaneUI()
    {

    }
    internal void UpdateColorMaxTaskPaneUI()
    {
    }
    internal void UpdateSettings3DTaskPaneUI()
    {

    }
    internal void UpdateBlankingTaskPaneUI()
    {

    }
    internal void UpdateWarpTaskPaneUI()
    {
      _internalChanging = false;
    }
    /// <summary>
    /// Derives the pane's state from the status combo, not from the projector. When the combo is
    /// not at index 1, all three sections are collapsed and disabled and the alignment check box is
    /// disabled.
    /// </summary>
    internal void UpdateEdgeBlendTaskPaneUI()
    {
      bool enabled = paramEBStatus.Value == 1 ? true : false;

      paramEBAlignPattern.Enabled = enabled;
      if (!enabled)
      {
        // Collapsing before disabling keeps a disabled section from staying open.
        expandableContainerEBWidth.IsExpanded = false;
        expandableContainerEBBLU.IsExpanded = false;
        expandableContainerEBBLURGB.IsExpanded = false;
      }
      expandableContainerEBWidth.Enabled = enabled;
      expandableContainerEBBLU.Enabled = enabled;
      expandableContainerEBBLURGB.Enabled = enabled;

      EnableEdgeBlendBLUMode(enabled);
      paramEBBLUT.Enabled = enabled;
      paramEBBLUB.Enabled = enabled;
      paramEBBLUL.Enabled = enabled;
      paramEBBLUR.Enabled = enabled;
      // The "All" uplift slider can be used only when EdgeBlendApplicationState.DisplayBluAll is
      // set and edge blend is enabled.
      paramEBBLUAll.Enabled = EdgeBlendApplicationState.DisplayBluAll ? enabled : false;

      // Each width caption gets "(Off)" exactly when its slider holds the off marker. This is the
      // only place the user can see that 199 means no blend on that side.
      var wtopoff = paramEBWidthT.Value == EB_WIDTH_OFF;
      var wbotoff = paramEBWidthB.Value == EB_WIDTH_OFF;
      var wleftoff = paramEBWidthL.Value == EB_WIDTH_OFF;
      var wrightoff = paramEBWidthR.Value == EB_WIDTH_OFF;

      if (wtopoff)
      {
        paramEBWidthT.Caption = "Top blend (Off)";
      }
      else
      {
        paramEBWidthT.Caption = "Top blend";
      }

      if (wbotoff)
      {
        paramEBWidthB.Caption = "Bottom blend (Off)";
      }
      else
      {
        paramEBWidthB.Caption = "Bottom blend";
      }

      if (wleftoff)
      {
        paramEBWidthL.Caption = "Left blend (Off)";
      }
      else
      {
        paramEBWidthL.Caption = "Left blend";
      }

      if (wrightoff)
      {
        paramEBWidthR.Caption = "Right blend (Off)";
      }
      else
      {
        paramEBWidthR.Caption = "Right blend";
      }
    }

    internal void UpdateSystemConfigTaskPaneUI()
    {

    }
    internal void UpdateErrorInformationTaskPaneUI()
    {

    }
    internal void UpdatePIPTaskPaneUI()
    {

    }

    internal void UpdateNetworkPanelUI()
    {

    }

    #endregion

    internal void EnableWarpSettings(ExpandableContainer container, bool forceExpand = true, bool forceClose = true)
    {

    }

    internal void ResetWarpSettings(bool hardReset = false)
    {

    }

    internal void ResetWarpSettingsOld()
    {

    }

    internal void ResetWarpSettingsDirect()
    {
    }

    /// <summary>
    /// Writes each control's ParameterInfo.Default into the projector model first, then into the
    /// sliders, then sends one command for the whole edge-blend group. If the projector is not
    /// IEdgeBlendData, nothing is reset.
    /// </summary>
    internal void ResetEdgeBlendSettings()
    {
      var receiver = _selectedProjector as IEdgeBlendData;

      if (receiver == null)
      {
        return;
      }
      // The status and alignment defaults are converted with Convert.ToBoolean, so any non-zero
      // default gives true and 0 gives false.
      receiver.EdgeBlendStatus = Convert.ToBoolean(paramEBStatus.ParameterInfo.Default);
      receiver.EdgeBlendAlignPattern = Convert.ToBoolean(paramEBAlignPattern.ParameterInfo.Default);
      // Width defaults are stored exactly as given. Unlike Parameter_ValueChanged, this path does
      // not translate the off marker.
      receiver.EdgeBlendTop = paramEBWidthT.ParameterInfo.Default;
      receiver.EdgeBlendBottom = paramEBWidthB.ParameterInfo.Default;
      receiver.EdgeBlendLeft = paramEBWidthL.ParameterInfo.Default;
      receiver.EdgeBlendRight = paramEBWidthR.ParameterInfo.Default;
      receiver.EdgeBlendBluTop = paramEBBLUT.ParameterInfo.Default;
      receiver.EdgeBlendBluBottom = paramEBBLUB.ParameterInfo.Default;
      receiver.EdgeBlendBluLeft = paramEBBLUL.ParameterInfo.Default;
      receiver.EdgeBlendBluRight = paramEBBLUR.ParameterInfo.Default;
      receiver.EdgeBlendBluRed = paramEBBLURed.ParameterInfo.Default;
      receiver.EdgeBlendBluGreen = paramEBBLUGreen.ParameterInfo.Default;
      receiver.EdgeBlendBluBlue = paramEBBLUBlue.ParameterInfo.Default;
      receiver.EdgeBlendBluAll = paramEBBLUAll.ParameterInfo.Default;

      // The slider assignments run while _internalChanging is false, so any ValueChanged they
      // raise goes through Parameter_ValueChanged like a user edit.
      paramEBWidthT.Value = paramEBWidthT.ParameterInfo.Default;
      paramEBWidthB.Value = paramEBWidthB.ParameterInfo.Default;
      paramEBWidthL.Value = paramEBWidthL.ParameterInfo.Default;
      paramEBWidthR.Value = paramEBWidthR.ParameterInfo.Default;
      paramEBBLUT.Value = paramEBBLUT.ParameterInfo.Default;
      paramEBBLUB.Value = paramEBBLUB.ParameterInfo.Default;
      paramEBBLUL.Value = paramEBBLUL.ParameterInfo.Default;
      paramEBBLUR.Value = paramEBBLUR.ParameterInfo.Default;
      paramEBBLURed.Value = paramEBBLURed.ParameterInfo.Default;
      paramEBBLUGreen.Value = paramEBBLUGreen.ParameterInfo.Default;
      paramEBBLUBlue.Value = paramEBBLUBlue.ParameterInfo.Default;
      paramEBBLUAll.Value = paramEBBLUAll.ParameterInfo.Default;

      ExecuteCommand(ProjectorCommand.EdgeBlendatusEdgeBlendAll);
    }

    internal void ResetBlankingSettings()
    {

    }

    /// <summary>
    /// Starts a read of the Configuration category with no task pane attached. Its completion takes
    /// the early-return branch in OnProjectorReadCategoryCompleted, so it does not clear the view's
    /// busy state.
    /// </summary>
    internal void ReadProjectorConfiguration()
    {
      if (_selectedProjector == null)
      {
        return;
      }

      AsyncStateData asyncStateData = new AsyncStateData(CommandCategory.Configuration, _selectedView, null);
      if (_selectedProjector.BeginReadCategorySettings(CommandCategory.Configuration, Projector_ReadCategoryAsyncCallback, asyncStateData))
      {
        DisplayTaskPaneParameters(CommandCategory.Configuration);
        UpdateTaskPaneUI(CommandCategory.Configuration);
      }
    }

    /// <summary>
    /// Turning uplift off also collapses both uplift sections before disabling them, so neither
    /// stays open while disabled.
    /// </summary>
    protected void EnableEdgeBlendBLUMode(bool enabled)
    {
      if (enabled)
      {
        this.expandableContainerEBBLU.Enabled = true;
        this.expandableContainerEBBLURGB.Enabled = true;
      }
      else
      {
        this.expandableContainerEBBLU.IsExpanded = false;
        this.expandableContainerEBBLURGB.IsExpanded = false;
        this.expandableContainerEBBLU.Enabled = false;
        this.expandableContainerEBBLURGB.Enabled = false;
      }
    }

    #region Commands

    /// <summary>
    /// Classifies the four width sliders, counting a side as active when it is not at the off
    /// marker. All four off gives Off and all four on gives FourSide. Exactly one side on, or only
    /// top and bottom, or only left and right, gives BlackLevel. Every other combination gives
    /// TwoSide. For example, top and left on gives TwoSide, and top, bottom and left on also gives
    /// TwoSide.
    /// </summary>
    public EdgeBlendMode GetEdgeBlendMode()
    {
      if (paramEBWidthT.Value == EB_WIDTH_OFF && paramEBWidthB.Value == EB_WIDTH_OFF && paramEBWidthL.Value == EB_WIDTH_OFF && paramEBWidthR.Value == EB_WIDTH_OFF)
      {
        return EdgeBlendMode.Off;
      }

      if (paramEBWidthT.Value != EB_WIDTH_OFF && paramEBWidthB.Value != EB_WIDTH_OFF && paramEBWidthL.Value != EB_WIDTH_OFF && paramEBWidthR.Value != EB_WIDTH_OFF)
      {
        return EdgeBlendMode.FourSide;
      }

      if (paramEBWidthT.Value != EB_WIDTH_OFF && paramEBWidthB.Value == EB_WIDTH_OFF && paramEBWidthL.Value == EB_WIDTH_OFF && paramEBWidthR.Value == EB_WIDTH_OFF)
        return EdgeBlendMode.BlackLevel;

      if (paramEBWidthT.Value == EB_WIDTH_OFF && paramEBWidthB.Value != EB_WIDTH_OFF && paramEBWidthL.Value == EB_WIDTH_OFF && paramEBWidthR.Value == EB_WIDTH_OFF)
        return EdgeBlendMode.BlackLevel;

      if (paramEBWidthT.Value == EB_WIDTH_OFF && paramEBWidthB.Value == EB_WIDTH_OFF && paramEBWidthL.Value != EB_WIDTH_OFF && paramEBWidthR.Value == EB_WIDTH_OFF)
        return EdgeBlendMode.BlackLevel;

      if (paramEBWidthT.Value == EB_WIDTH_OFF && paramEBWidthB.Value == EB_WIDTH_OFF && paramEBWidthL.Value == EB_WIDTH_OFF && paramEBWidthR.Value != EB_WIDTH_OFF)
        return EdgeBlendMode.BlackLevel;

      if (paramEBWidthT.Value != EB_WIDTH_OFF && paramEBWidthB.Value != EB_WIDTH_OFF && paramEBWidthL.Value == EB_WIDTH_OFF && paramEBWidthR.Value == EB_WIDTH_OFF)
        return EdgeBlendMode.BlackLevel;

      if (paramEBWidthT.Value == EB_WIDTH_OFF && paramEBWidthB.Value == EB_WIDTH_OFF && paramEBWidthL.Value != EB_WIDTH_OFF && paramEBWidthR.Value != EB_WIDTH_OFF)
        return EdgeBlendMode.BlackLevel;

      return EdgeBlendMode.TwoSide;
    }

    /// <summary>
    /// Shows the wait cursor while the command is started and restores the default cursor in
    /// finally. Any exception, including one from a null projector, is caught and ignored, so the
    /// caller cannot tell whether the send failed.
    /// </summary>
    internal void ExecuteCommand(ProjectorCommand command)
    {
      try
      {
        Cursor.Current = Cursors.WaitCursor;
        _selectedProjector.BeginSendCommand(command);
      }
      catch
      {
      }
      finally
      {
        Cursor.Current = Cursors.Default;

      }
    }

    /// <summary>
    /// Same cursor and exception handling as the overload above, but it calls SendCommandTimeOut
    /// with the given timeOut.
    /// </summary>
    internal void ExecuteCommand(ProjectorCommand command, int timeOut)
    {
      try
      {
        Cursor.Current = Cursors.WaitCursor;
        _selectedProjector.SendCommandTimeOut(command, timeOut);
      }
      catch
      {
      }
      finally
      {
        Cursor.Current = Cursors.Default;

      }
    }

    /// <summary>
    /// Repeats the command about every 100 ms, plus the time each send takes, for as long as the
    /// left mouse button is held, so holding a button keeps stepping the value.
    /// </summary>
    internal void ExecuteMouseCommand(ProjectorCommand command)
    {
      // Capturing the mouse keeps mouse input with this control if the pointer leaves it while the
      // button is down.
      this.Capture = true;
      while ((Control.MouseButtons & MouseButtons.Left) != 0)
      {
        _selectedProjector.SendCommand(command);

        // Pumps the message queue so the window keeps repainting during the loop and the
        // mouse-button state is re-read each pass.
        System.Windows.Forms.Application.DoEvents();
        System.Threading.Thread.Sleep(100);
      }
      this.Capture = false;
    }
    #endregion

    #region InternalMethods

    /// <summary>
    /// Invoke runs the callback on the UI thread and blocks the calling thread until it finishes.
    /// When there is no handle, or the control is disposed or being disposed, the callback is
    /// skipped.
    /// </summary>
    internal void ThreadSafeCallback(Delegate callBack, object[] args)
    {
      if ((this.IsHandleCreated) && (!this.IsDisposed) && (!this.Disposing))
      {
        this.Invoke(callBack, args);
      }
    }

    internal void InitializeControl()
    {
      // Tags both panes with their categories. DisplayTaskPane, RefreshTaskPane and the
      // SelectedPanelChanged handler all unbox these tags.
      taskPaneHome.Text = "Select Task";
      taskPaneHome.Tag = CommandCategory.None;
      taskPaneEB.Text = "Edge Blend";
      taskPaneEB.Tag = CommandCategory.EdgeBlend;


      // Subscribes before SelectedPanel is set, so the handler updates the category and enabled
      // state for the first pane.
      panelGroupContainer.SelectedPanelChanged += new EventHandler(panelGroupContainer_SelectedPanelChanged);

      panelGroupContainer.SelectedPanel = taskPaneEB;
      // The first fill happens before any ValueChanged handler below is attached, so an immediate
      // fill cannot trigger writes. A later fill from the read callback is covered by
      // _internalChanging.
      DisplayTaskPane(taskPaneEB);
      Invalidate();


      // The per-control handlers are attached before Parameter_ValueChanged. Delegates run in
      // subscription order, so the width limit is applied before the value is sent.
      paramEBStatus.ValueChanged +=
        new EventHandler(paramEBStatus_ValueChanged);
      paramEBAlignPattern.ValueChanged +=
      new EventHandler(paramEBAlignPatter_ValueChanged);
      paramEBWidthT.ValueChanged +=
       new EventHandler(paramEBWidthT_ValueChanged);

      paramEBWidthB.ValueChanged +=
        new EventHandler(paramEBWidthB_ValueChanged);

      paramEBWidthL.ValueChanged +=
        new EventHandler(paramEBWidthL_ValueChanged);

      paramEBWidthR.ValueChanged +=
      new EventHandler(paramEBWidthR_ValueChanged);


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

      // The three sections behave as an accordion: opening one collapses the other two.
      expandableContainerEBWidth.Expanded += new EventHandler(expandableContainerEBWidth_Expanded);
      expandableContainerEBBLU.Expanded += new EventHandler(expandableContainerEBBLU_Expanded);
      expandableContainerEBBLURGB.Expanded += new EventHandler(expandableContainerEBBLURGB_Expanded);

      // A static event, so this subscription references the control until it is disposed.
      EdgeBlendApplicationState.ProjectorReset += new EventHandler<ProjectorResetEventArgs>(HandleProjectorReset);
    }

    /// <summary>
    /// Queues the enable or disable work with BeginInvoke and returns without waiting. With power
    /// on, panes follow IsTaskPaneEnabled. With power off, the whole container is disabled. The
    /// projector must be set, because Power is read first.
    /// </summary>
    public void PowerStatusViewUpdate()
    {
      if (_selectedProjector.Power)
      {
        this.BeginInvoke((MethodInvoker)(() =>
          {
            var enabled = IsTaskPaneEnabled(_selectedcategory);
            panelGroupContainer.SelectedPanel.Enabled = enabled;
            panelGroupContainer.Enabled = enabled;
          }));
      }
      else
      {
        this.BeginInvoke(
         (MethodInvoker)(() =>
         {
           panelGroupContainer.SelectedPanel.Enabled = false;
           panelGroupContainer.Enabled = false;
         }));
      }
    }
    #endregion InternalMethods

    #region ITasksControl Members

    [Browsable(false)]
    public IAppSettings ApplicationSettings
    {
      set { _appSettings = value; }
    }

    [Browsable(false)]
    public Control HostControl
    {
      get { return this; }
    }

    [Browsable(false)]
    public CommandCategory SelectedCategory
    {
      get
      {
        return _selectedcategory;
      }

      // Setting the same category again is ignored. A new category goes through SelectTaskPane,
      // which can fall back to the home pane.
      set
      {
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
      // Assigning the current view again does nothing. A different view, or null, goes through
      // SelectTaskView.
      set
      {
        if (value != _selectedView)
        {
          SelectTaskView(value);
        }
      }
    }


    /// <summary>
    /// The designer wires this handler. It copies the "All" uplift value into the red, green and
    /// blue sliders. Parameter_ValueChanged is also subscribed to those sliders, so any
    /// ValueChanged they raise from this copy goes through the same write path.
    /// </summary>
    private void paramEBBLUAll_ValueChanged(object sender, EventArgs e)
    {
      paramEBBLUBlue.Value = paramEBBLUAll.Value;
      paramEBBLURed.Value = paramEBBLUAll.Value;
      paramEBBLUGreen.Value = paramEBBLUAll.Value;
    }

    #region Expandable Container.

    /// <summary>
    /// Uses a direct cast, so a projector that does not implement IEdgeBlendData throws
    /// InvalidCastException here instead of skipping the notification.
    /// </summary>
    private void EdgeBlendValuesChanged()
    {
      EdgeBlendApplicationState.OnEdgeBlendValuesChanged((IEdgeBlendData)_selectedProjector);
    }

    private void expandableContainerEBWidth_Expanded(object sender, EventArgs e)
    {
      // Reacts only to opening. Collapsing this section leaves the other two as they are, and the
      // control is repainted in both cases.
      if (expandableContainerEBWidth.IsExpanded)
      {
        expandableContainerEBBLU.IsExpanded = false;
        expandableContainerEBBLURGB.IsExpanded = false;
      }
      Invalidate();
    }
    private void expandableContainerEBBLU_Expanded(object sender, EventArgs e)
    {
      if (expandableContainerEBBLU.IsExpanded)
      {
        expandableContainerEBWidth.IsExpanded = false;
        expandableContainerEBBLURGB.IsExpanded = false;
      }
      Invalidate();
    }

    private void expandableContainerEBBLURGB_Expanded(object sender, EventArgs e)
    {
      if (expandableContainerEBBLURGB.IsExpanded)
      {
        expandableContainerEBBLU.IsExpanded = false;
        expandableContainerEBWidth.IsExpanded = false;
      }
      Invalidate();
    }
    #endregion

    #region Reset
    /// <summary>
    /// Same sequence as buttonEBReset_Clicked, but without the EdgeBlendValuesChanged notification.
    /// A null argument, or no selected view, is ignored.
    /// </summary>
    private void HandleProjectorReset(object sender, ProjectorResetEventArgs e)
    {
      // Runs for every ProjectorReset raised while this control is subscribed, whichever projector
      // is selected.
      if (e != null && _selectedView != null)
      {
        _selectedView.BusyText = "EdgeBlend reset...";
        _selectedView.Locked = true;
        _selectedView.LockInterval = 6;
        _selectedView.TimeStamp = DateTime.Now;
        ResetEdgeBlendSettings();
        // Recomputes the enabled states and captions from the sliders that ResetEdgeBlendSettings
        // has just reset, before the projector's values are read back.
        UpdateTaskPaneUI(CommandCategory.EdgeBlend);
        _selectedView.Locked = false;

        // The re-read runs last and after the unlock, so the pane ends up showing what the
        // projector actually stored after the reset.
        RefreshTaskPane(taskPaneEB);
      }
    }

    #endregion
    #endregion
  }
}
