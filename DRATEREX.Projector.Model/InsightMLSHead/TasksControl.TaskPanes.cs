/*
 * Drives the projector task panes. Each pane is a Panel whose Tag holds its CommandCategory, and
 * selecting a pane starts a category read on the selected Projector. When
 * BeginReadCategorySettings returns true the values are shown at once; otherwise the pane is
 * disabled with busy text. Edits in ParameterControls go through Parameter_ValueChanged, which
 * copies the value onto the matching Projector property and then calls BeginWriteParameter. The
 * shared flag _internalChanging is raised whenever code loads device values into controls, so
 * those loads are not written back. Whether a pane is usable is always recomputed by
 * IsTaskPaneEnabled, and InitializeControl must run first because the Tags it sets are unboxed as
 * CommandCategory everywhere else.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.SatelliteInsightHead
{
  public partial class TasksControl : UserControl, ITasksControl
  {
    /// <summary>
    /// Only Yes proceeds; No and Cancel leave the projector untouched. Busy text, Locked,
    /// LockInterval and a fresh TimeStamp are set on the view before the command is sent. Locked
    /// makes IsTaskPaneEnabled return false for every category, so panes read as disabled once the
    /// reset starts. If the Setup pane is showing, it is disabled at once rather than waiting for
    /// the next enabled-state recalculation.
    /// </summary>
    private void buttonResetDefaults_Clicked(object sender, EventArgs e)
    {
      if (MessageBox.Show("Proceed to reset projector factory defaults, are you sure?", "Reset Defaults", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk) == DialogResult.Yes)
      {
        _selectedView.BusyText = "Factory Reset...";
        _selectedView.Locked = true;
        _selectedView.LockInterval = 300;
        _selectedView.TimeStamp = DateTime.Now;
        if (_selectedcategory == CommandCategory.Setup)
          panelGroupContainer.SelectedPanel.Enabled = false;
        _selectedProjector.BeginSendCommand(ProjectorCommand.FactoryReset, true, true);
      }
    }

    private void buttonIdentify_Clicked(object sender, EventArgs e)
    {
      _selectedProjector.BeginSendCommand(ProjectorCommand.Indentify, true, false);
    }


    private void buttonResetManualColorMatch_Clicked(object sender, EventArgs e)
    {
      _selectedProjector.BeginSendCommand(ProjectorCommand.HSGReset);
      // Rereads the Manual Color Matching category after the reset is sent. RefreshTaskPane also
      // makes that pane the selected one and disables it with busy text while the read runs.
      RefreshTaskPane(taskPaneManualColorMatching);

    }

    /// <summary>
    /// Shared handler for edited parameters. The sender's Parameter picks which Projector property
    /// is set from the control's Value, and unless RefreshOptics was cleared, the same parameter is
    /// then written with BeginWriteParameter. Nothing happens while _internalChanging is set or no
    /// projector is selected. Any exception is caught and the change is dropped without a write,
    /// for example a sender that is not a ParameterControl or a Value that fails its cast.
    /// </summary>
    private void Parameter_ValueChanged(object sender, EventArgs e)
    {
      // Decides whether the changed parameter is sent to the device after its property is set;
      // only the Gamut and default cases clear it.
      bool RefreshOptics = true;

      // Raised by DisplayTaskPaneParameters and UpdateStatus while they load device values into
      // controls, so those loads are not echoed back to the device.
      if (_internalChanging)
        return;

      if (_selectedProjector != null)
      {
        DRATEREX.Controls.ParameterControl param = sender as DRATEREX.Controls.ParameterControl;
        try
        {
          switch (param.Parameter)
          {
            case ProjectorCommand.Input:
              // The control reports a list position, which GetSourceInputIndex turns into an
              // InputMLS value through the combo data source.
              _selectedProjector.InputSrc = GetSourceInputIndex((int)param.Value);
              break;
            case ProjectorCommand.Brightness:
              _selectedProjector.Brightness = (int)param.Value;
              break;
            case ProjectorCommand.Contrast:
              _selectedProjector.Contrast = (int)param.Value;
              break;
            case ProjectorCommand.Gamma:
              _selectedProjector.Gamma = (int)param.Value;
              break;
            case ProjectorCommand.Freeze:
              _selectedProjector.Freeze = (bool)param.Value;
              break;
            case ProjectorCommand.Gamut:
              _selectedProjector.GamutTable = GetGamutIndex((int)param.Value);
              // Choosing Advanced skips both the write and the ColorMax reread below.
              // GetGamutIndex returns Advanced for any list key that is not a defined GamutMLS
              // value, so an unmapped entry also ends here without a write.
              RefreshOptics = _selectedProjector.GamutTable != DRATEREX.Tools.GamutMLS.Empty;
              break;
            case ProjectorCommand.RedGain:
              _selectedProjector.RedGain = (int)param.Value;
              break;
            case ProjectorCommand.GreenGain:
              _selectedProjector.GreenGain = (int)param.Value;
              break;
            case ProjectorCommand.BlueGain:
              _selectedProjector.BlueGain = (int)param.Value;
              break;
            case ProjectorCommand.BlankingCoordinates:
              _selectedProjector.BlankingCoord = (string)param.Value;
              break;
            case ProjectorCommand.ScalerEnabled:
              _selectedProjector.ScalarEnable = (bool)param.Value;
              break;
            case ProjectorCommand.ScalerCoordinates:
              _selectedProjector.ScalarCoord = (string)param.Value;
              break;
            case ProjectorCommand.Enable3D:
              _selectedProjector.Enable3D = (bool)param.Value;
              break;
            case ProjectorCommand.Format3D:
              _selectedProjector.Format3D = (DRATEREX.Tools.Format3DMLS)param.Value;
              break;
            case ProjectorCommand.FrameMultiplier3D:
              _selectedProjector.FrameMultiplier3D = (DRATEREX.Tools.FrameMultiplier3D)param.Value;
              break;
            case ProjectorCommand.Dominance3D:
              _selectedProjector.Dominance3D = (DRATEREX.Tools.Dominance3DMLS)param.Value;
              break;
            case ProjectorCommand.DarkTime3D:
              _selectedProjector.DarkTime3D = (DRATEREX.Tools.DarkTime3DMLS)param.Value;
              break;
            case ProjectorCommand.SynchOffset3D:
              _selectedProjector.SynchOffset3D = (int)param.Value;
              break;
            case ProjectorCommand.SyncInPolarity3D:
              _selectedProjector.SyncInPolarity3D = (DRATEREX.Tools.SyncPolarity3D)param.Value;
              break;
            case ProjectorCommand.SyncOutPolarity3D:
              _selectedProjector.SyncOutPolarity3D = (DRATEREX.Tools.SyncPolarity3D)param.Value;
              break;
            case ProjectorCommand.SyncInEnabled3D:
              _selectedProjector.SyncInEnable3D = (bool)param.Value;
              break;
            case ProjectorCommand.SyncOutEnabled3D:
              _selectedProjector.SyncOutEnable3D = (bool)param.Value;
              break;
            case ProjectorCommand.LaserPower:
              _selectedProjector.LaserPower = (int)param.Value;
              break;
            case ProjectorCommand.OSDMenuPos:
              _selectedProjector.OSDMenuPosition = (DRATEREX.Tools.OSDMenuPositionMLS)param.Value;
              break;
            case ProjectorCommand.Orientation:
              _selectedProjector.Orientation = (DRATEREX.Tools.Orientation1)param.Value;
              break;
            case ProjectorCommand.HighAltitude:
              _selectedProjector.HighAltitude = (bool)param.Value;
              break;
            case ProjectorCommand.IREnable:
              _selectedProjector.IREnable = (bool)param.Value;
              // The setup pane's dependent controls are updated right after IREnable changes; the
              // write still follows below.
              UpdateSetupTaskPaneUI();
              break;
            case ProjectorCommand.IRAddress:
              _selectedProjector.IRAddress = (int)param.Value;
              break;
            case ProjectorCommand.Shutter:
              bool shutter = (bool)param.Value;
              // The property is assigned only when the requested state differs from the
              // projector's current one. An equal value leaves the property alone, although
              // BeginWriteParameter below still runs.
              if (shutter != _selectedProjector.Shutter)
                _selectedProjector.Shutter = shutter;
              break;
            case ProjectorCommand.Power:
              bool power = (bool)param.Value;
              if (power != _selectedProjector.Power)
                _selectedProjector.Power = power;
              break;
            case ProjectorCommand.LanIP:
              _selectedProjector.LanIP = (string)param.Value;
              break;
            case ProjectorCommand.LanSubnet:
              _selectedProjector.LanSubnet = (string)param.Value;
              break;
            case ProjectorCommand.LanDHCP:
              _selectedProjector.LanDHCP = (bool)param.Value;
              break;
            case ProjectorCommand.ProjectorName:
              _selectedProjector.ProjectorName = (string)param.Value;
              break;

            default:
              // A parameter without a case here is neither set nor written.
              RefreshOptics = false;
              break;
          }
          if (RefreshOptics)
          {
            _selectedProjector.BeginWriteParameter(param.Parameter);
            // After a gamut write, TCGD1Data is read back for the ColorMax category, with
            // taskPaneColorMax carried in the state handed to
            // Projector_ReadParameterAsyncCallback.
            if (param.Parameter == ProjectorCommand.Gamut)
            {
              AsyncStateData args = new AsyncStateData(CommandCategory.ColorMax, _selectedView, this.taskPaneColorMax);
              _selectedProjector.BeginReadParameter(ProjectorCommand.TCGD1Data, new AsyncCallback(this.Projector_ReadParameterAsyncCallback), args);
            }
          }
        }
        catch (Exception ex)
        {
          MessageBox.Show(this, ex.Message);
        } 
      }
    }


    /// <summary>
    /// IP and subnet become read-only only while the DHCP control is both enabled and checked.
    /// Example: Enabled true and Value true makes them read-only, while Enabled false and Value
    /// true leaves them editable.
    /// </summary>
    private void ParamLanDHCP_ValueChanged(object sender, EventArgs e)
    {
      bool dhcpOn = paramLanDHCP.Enabled && paramLanDHCP.Value;
      paramLanIP.ReadOnly = dhcpOn;
      paramLanSubnet.ReadOnly = dhcpOn;
    }

    /// <summary>
    /// Has no _internalChanging check, so if a programmatic load of the contrast value raises
    /// ValueChanged, the Color category is reset then as well.
    /// </summary>
    private void paramContrast_ValueChanged(object sender, EventArgs e)
    {
      //force image refresh
      _selectedProjector.ResetCategorySettings(CommandCategory.Color);
    }

    /// <summary>
    /// Resets the Color category the same way as the contrast handler, before
    /// Parameter_ValueChanged writes the new brightness.
    /// </summary>
    private void paramBrightness_ValueChanged(object sender, EventArgs e)
    {
      //force image refresh
      _selectedProjector.ResetCategorySettings(CommandCategory.Color);
    }

    #region internal methods

    /// <summary>
    /// Walks the control tree depth first from parent and gives every ParameterControl the shared
    /// ProjectorParameters.Parameters list. Any control with children, a ParameterControl included,
    /// is searched recursively, so controls nested in panels and group boxes are reached too.
    /// </summary>
    internal void BindParameterControls(Control parent)
    {
      for (int i = 0; i < parent.Controls.Count; i++)
      {
        Control c = parent.Controls[i];
        if (c is DRATEREX.Controls.ParameterControl)
          (c as DRATEREX.Controls.ParameterControl).ParametersList = ProjectorParameters.Parameters;

        if (c.Controls.Count > 0)
          BindParameterControls(c);
      }
    }


    #endregion internal methods

    #region ITaskControl

    /// <summary>
    /// Clearing the view, projector and category makes every IsTaskPaneEnabled check return false;
    /// the home pane is then shown disabled.
    /// </summary>
    public void Reset()
    {
      _selectedView = null;
      if (_selectedProjector != null)
      {
        _selectedProjector.VideoSoftwareVersionChanged -= _selectedProjector_VideoSoftwareVersionChanged;
        _selectedProjector.VideoBoardIdChanged -= _selectedProjector_VideoBoardIdChanged;
      }
      _selectedProjector = null;
      _selectedcategory = CommandCategory.None;
      panelGroupContainer.SelectedPanel = taskPaneHome;
      panelGroupContainer.SelectedPanel.Enabled = false;
    }

    /// <summary>
    /// Rereads system configuration first, then refreshes the visible pane from the device. The
    /// home pane, whose category is None, is not refreshed.
    /// </summary>
    public override void Refresh()
    {
      ReadVideoSoftwareVersionAndBoardId();
      if (panelGroupContainer.SelectedPanel != null && _selectedcategory != CommandCategory.None)
        RefreshTaskPane(panelGroupContainer.SelectedPanel);
    }

    public void SelectHomeTaskPane()
    {
      panelGroupContainer.SelectedPanel = taskPaneHome;
    }

    public void SelectPreviousTaskPane()
    {
       // Returns to the remembered pane only if it exists and is not already showing; otherwise it
       // falls back to home. The remembered pane is cleared either way, so an immediate second
       // call goes home.
       if (_previousTaskPane != null && _previousTaskPane != panelGroupContainer.SelectedPanel)
         panelGroupContainer.SelectedPanel = _previousTaskPane;
       else
         panelGroupContainer.SelectedPanel = taskPaneHome;
      _previousTaskPane = null;
    }

    public void SelectTaskPane(CommandCategory category)
    {
      // Stays null for categories that have no pane here, such as EdgeBlend or Warp.
      Panel selectedPane = null;
      switch (category)
      {
        case CommandCategory.None:
          selectedPane = taskPaneHome;
          break;
        case CommandCategory.Input:
          selectedPane = taskPaneInput;
          break;
        case CommandCategory.Lens:
          selectedPane = taskPaneLens;
          break;
        case CommandCategory.Image:
          selectedPane = taskPaneImage;
          break;
        case CommandCategory.Color:
          selectedPane = taskPaneColor;
          break;
        case CommandCategory.ColorMax:
          selectedPane = taskPaneColorMax;
          break;
        case CommandCategory.ManualColorMatching:
          selectedPane = taskPaneManualColorMatching;
          break;
        case CommandCategory.Geometry:
          selectedPane = taskPaneGeometry;
          break;
        case CommandCategory.Blanking:
          selectedPane = taskPaneBlanking;
          break;
        case CommandCategory.Settings3D:
          selectedPane = taskPane3D;
          break;
        case CommandCategory.Laser:
          selectedPane = taskPaneLaser;
          break;
        case CommandCategory.Information:
          selectedPane = taskPaneInformation;
          break;
        case CommandCategory.Setup:
          selectedPane = taskPaneSetup;
          break;
        case CommandCategory.Network:
          selectedPane = taskPaneNetworkSetup;
          break;
        case CommandCategory.TestPattern:
         break;
        case CommandCategory.EdgeBlend:
          break;
        case CommandCategory.EdgeBlendWidth:
          break;
        case CommandCategory.EdgeBlendBLU:
          break;
        case CommandCategory.EdgeBlendBLUR:
          break;
        case CommandCategory.Warp:
          break;
        case CommandCategory.PIP:
          break;
        case CommandCategory.Lamps:
          break;
        case CommandCategory.VGASetup:
          break;
        case CommandCategory.SizePosition:
          break;
      }
      // Disabled categories are redirected to home. Example: Settings3D on a projector whose
      // Is3DProjector is false shows home. EdgeBlend passes the check but has no pane, so
      // selectedPane stays null and the current pane is kept.
      if (!IsTaskPaneEnabled(category))
      {
        selectedPane = taskPaneHome;
      }
      if (selectedPane != null)
      {
        // Choosing a pane directly forgets the remembered previous pane; DisplayTaskPane then
        // selects the pane and starts its category read.
        _previousTaskPane = null;
        DisplayTaskPane(selectedPane);
      }
    }

    public void UpdateStatus(ProjectorViewElement viewElement)
    {
      // Status updates for views other than the selected one are ignored.
      if (viewElement == _selectedView)
      {
        if (viewElement.IsProjectorConnected && !viewElement.Locked)
        {
          // Power and shutter are mirrored into their controls only while the device is connected
          // and unlocked. This happens under _internalChanging, so the mirrored values are not
          // sent back.
          _internalChanging = true;
          paramPower.Value = viewElement.Power;
          paramShutter.Value = viewElement.Shutter;
          _internalChanging = false;
        }
        // Recomputed on every update, so a pane disabled during a lock or disconnect is re-enabled
        // once IsTaskPaneEnabled allows it again.
        panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
      }
    }

    internal void SelectTaskView(ProjectorViewElement viewElement)
    {
      // A missing view or projector detaches the version and board-id handlers from the old
      // projector, clears the selection and leaves only the disabled home pane.
      if (viewElement == null || viewElement.Projector == null)
      {
        _selectedView = null;
        if (_selectedProjector != null)
        {
          _selectedProjector.VideoSoftwareVersionChanged -= _selectedProjector_VideoSoftwareVersionChanged;
          _selectedProjector.VideoBoardIdChanged -= _selectedProjector_VideoBoardIdChanged;
        }
        _selectedProjector = null;
        panelGroupContainer.SelectedPanel = taskPaneHome;
        panelGroupContainer.SelectedPanel.Enabled = false;
        return;
      }
      _selectedView = viewElement;
      if (_selectedProjector != null)
      {
        _selectedProjector.VideoSoftwareVersionChanged -= _selectedProjector_VideoSoftwareVersionChanged;
        _selectedProjector.VideoBoardIdChanged -= _selectedProjector_VideoBoardIdChanged;
      }
      _selectedProjector = viewElement.Projector as Projector;

      // The handlers are attached before ReadVideoSoftwareVersionAndBoardId runs below.
      _selectedProjector.VideoSoftwareVersionChanged += _selectedProjector_VideoSoftwareVersionChanged;
      _selectedProjector.VideoBoardIdChanged += _selectedProjector_VideoBoardIdChanged;

      panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
      // Device reads happen only while connected and unlocked; otherwise the view is just stored
      // and the current pane is enabled or disabled above. A non-home pane that is already showing
      // is displayed again so it reloads for the newly selected projector.
      if (viewElement.IsProjectorConnected && !viewElement.Locked)
      {
        ReadVideoSoftwareVersionAndBoardId();
        InitializeTaskPanes(viewElement);
        if (panelGroupContainer.SelectedPanel != taskPaneHome)
          DisplayTaskPane(panelGroupContainer.SelectedPanel);
      }
    }


    #endregion

    #region events

    private void panelGroupContainer_SelectedPanelChanged(object sender, EventArgs e)
    {
      // An untagged panel keeps the previous category, and the enabled state is then computed for
      // that category.
      if (panelGroupContainer.SelectedPanel.Tag != null)
        _selectedcategory = (CommandCategory)panelGroupContainer.SelectedPanel.Tag;
      panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
    }

    #endregion events


    /// <summary>
    /// Performs the same system-config read as ReadVideoSoftwareVersionAndBoardId, but without
    /// resetting the category first.
    /// </summary>
    internal void ReadProjectorConfiguration()
    {
      if (_selectedProjector == null)
        return;
      AsyncStateData state = new AsyncStateData(CommandCategory.SystemConfig, _selectedView, null);
      // Values are loaded into the controls and the system-config UI is updated only when
      // BeginReadCategorySettings returns true. The state carries no pane because no pane is
      // tagged SystemConfig.
      if (_selectedProjector.BeginReadCategorySettings(CommandCategory.SystemConfig, Projector_ReadCategoryAsyncCallback, state))
      {
        DisplayTaskPaneParameters(CommandCategory.SystemConfig);
        UpdateTaskPaneUI(CommandCategory.SystemConfig);
      }
    }

    void ReadVideoSoftwareVersionAndBoardId()
    {
      if (_selectedProjector == null)
        return;

      // If either the video software version or the board id is still empty, the system-config
      // category is reset before the read below, so those values are fetched again.
      if (_selectedProjector.VideoSoftwareVersion == string.Empty || _selectedProjector.VideoBoardId == string.Empty)
        _selectedProjector.ResetCategorySettings(CommandCategory.SystemConfig);
      AsyncStateData state = new AsyncStateData(CommandCategory.SystemConfig, _selectedView, null);
      if (_selectedProjector.BeginReadCategorySettings(CommandCategory.SystemConfig, Projector_ReadCategoryAsyncCallback, state))
      {
        DisplayTaskPaneParameters(CommandCategory.SystemConfig);
        UpdateTaskPaneUI(CommandCategory.SystemConfig);
      }
    }

    internal void DisplayTaskPane(Panel taskPane)
    {
      // The Tag must be a CommandCategory, which InitializeControl sets on every pane; a Tag of
      // any other type makes this unboxing throw.
      CommandCategory category = (CommandCategory)taskPane.Tag;
      panelGroupContainer.SelectedPanel = taskPane;
      // The home pane (None) is selected without touching _selectedProjector, which lets
      // SelectTaskPane show it even with no projector selected.
      if (category != CommandCategory.None)
      {
        AsyncStateData state = new AsyncStateData(category, _selectedView, taskPane);
        // A false return leaves the pane disabled with busy text, and the pane is carried in the
        // state passed to the read callback. A true return fills the controls at once and
        // recomputes the enabled state.
        if (!_selectedProjector.BeginReadCategorySettings(category, Projector_ReadCategoryAsyncCallback, state))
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
        _selectedProjector.DiagnoticsMessage("Taskpane :" + taskPane.Name + "enable=" + taskPane.Enabled.ToString());
      }
    }

    /// <summary>
    /// Unlike DisplayTaskPane, this always starts a fresh read through RefreshCategorySettings and
    /// always disables the pane with busy text first.
    /// </summary>
    internal void RefreshTaskPane(Panel taskPane)
    {
      if (_selectedProjector == null)
        return;
      CommandCategory category = (CommandCategory)taskPane.Tag;
      panelGroupContainer.SelectedPanel = taskPane;
      _selectedView.BusyText = "Reading " + category.ToString() + "...";
      taskPane.Enabled = false;
      AsyncStateData state = new AsyncStateData(category, _selectedView, taskPane);
      _selectedProjector.RefreshCategorySettings(category, Projector_ReadCategoryAsyncCallback, state);

    }

    void InitializeTaskPanes(ProjectorViewElement viewElement)
    {
      // The blanking link follows the projector's SupportsBlanking, matching the Blanking rule in
      // IsTaskPaneEnabled.
      linkGeometryBlanking.Enabled = viewElement.Projector.SupportsBlanking;
    }

    internal bool IsTaskPaneEnabled(Panel taskPane)
    {
      // An untagged panel is judged as category None, which is enabled whenever a connected,
      // unlocked projector is selected.
      if (taskPane.Tag == null)
        return IsTaskPaneEnabled(CommandCategory.None);
      CommandCategory category = (CommandCategory)taskPane.Tag;
      return IsTaskPaneEnabled(category);
    }

    /// <summary>
    /// Checks run in order. No selection, or a view that is offline or locked, gives false for
    /// every category. After that, Blanking and Settings3D depend on projector capabilities, six
    /// categories are never enabled, and all others are enabled. Example: a connected, unlocked
    /// projector gives false for Warp and true for Image.
    /// </summary>
    public bool IsTaskPaneEnabled(CommandCategory category)
    {
      if (_selectedView == null || _selectedProjector == null)
      return false;

      if (!_selectedView.IsProjectorConnected || _selectedView.Locked)
        return false;

      switch (category)
      {
        case CommandCategory.Blanking:
          return _selectedProjector.SupportsBlanking;
        case CommandCategory.Settings3D:
          return _selectedProjector.Is3DProjector;
        case CommandCategory.TestPattern:
        case CommandCategory.Warp:
        case CommandCategory.VideoFilters:
        case CommandCategory.InputConfig:
        case CommandCategory.Diagnostics:
        case CommandCategory.Presets:
          return false;

      }
      return true;
    }

    #region taskpane section

    /// <summary>
    /// Copies the projector's current property values into the controls for one category;
    /// categories with no controls here change nothing.
    /// </summary>
    internal void DisplayTaskPaneParameters(CommandCategory category)
    {
      if (_selectedProjector == null)
        return;

      // Set across the whole switch so the control assignments below are not written back through
      // Parameter_ValueChanged.
      _internalChanging = true;
      switch (category)
      {
        case CommandCategory.Input:
          UpdateSourceInputList();
          break;
        case CommandCategory.Image:
          paramBrightness.Value = _selectedProjector.Brightness;
          paramContrast.Value = _selectedProjector.Contrast;
          paramGamma.Value = _selectedProjector.Gamma;
          paramControlFreeze.Value = _selectedProjector.Freeze;
          break;
        case CommandCategory.Color:
          UpdateGamutList();
          paramRedGain.Value = _selectedProjector.RedGain;
          paramGreenGain.Value = _selectedProjector.GreenGain;
          paramBlueGain.Value = _selectedProjector.BlueGain;
          break;
        case CommandCategory.ColorMax:
          // Each coordinate is clamped into 0 to 1 before assignment, since NumericUpDown.Value
          // throws ArgumentOutOfRangeException outside Minimum to Maximum. Example: 1.2 gives
          // Min(1.2, 1) = 1, then Max(1, 0) = 1; -0.05 gives Min = -0.05, then Max = 0.
          nudTCGDGX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[0], 1f), 0f);
          nudTCGDGY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[1], 1f), 0f);
          nudTCGDRX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[2], 1f), 0f);
          nudTCGDRY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[3], 1f), 0f);
          nudTCGDBX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[4], 1f), 0f);
          nudTCGDBY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[5], 1f), 0f);
          nudTCGDWX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[6], 1f), 0f);
          nudTCGDWY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[7], 1f), 0f);
          nudMCGDGX.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[0], 1f), 0f);
          nudMCGDGY.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[1], 1f), 0f);
          nudMCGDRX.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[2], 1f), 0f);
          nudMCGDRY.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[3], 1f), 0f);
          nudMCGDBX.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[4], 1f), 0f);
          nudMCGDBY.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[5], 1f), 0f);
          nudMCGDWX.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[6], 1f), 0f);
          nudMCGDWY.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[7], 1f), 0f);

          break;
        case CommandCategory.ColorMaxMCGD:
          // The bounds here come from the Minimum and Maximum of nudMCGDGX and are applied to all
          // eight MCGD controls, so those controls need to share one range.
          float max = (float)nudMCGDGX.Maximum;
          float min = (float)nudMCGDGX.Minimum;
          nudMCGDGX.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[0], max), min);
          nudMCGDGY.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[1], max), min); ;
          nudMCGDRX.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[2], max), min); ;
          nudMCGDRY.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[3], max), min); ;
          nudMCGDBX.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[4], max), min); ;
          nudMCGDBY.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[5], max), min); ;
          nudMCGDWX.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[6], max), min); ;
          nudMCGDWY.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[7], max), min); ;
          break;
        case CommandCategory.Geometry:
          paramScalerEnabled.Value = _selectedProjector.ScalarEnable;
          paramScalerCoords.Value = _selectedProjector.ScalarCoord;
          break;
        case CommandCategory.Blanking:
          paramBlankingCoords.Value = _selectedProjector.BlankingCoord;
          break;
        case CommandCategory.Settings3D:
          param3DEnable.Value = _selectedProjector.Enable3D;
          // Enum-backed settings are shown as integers; Parameter_ValueChanged casts Value back to
          // the same enum types.
          param3DFormat.Value = (int)_selectedProjector.Format3D;
          param3DFrameRate.Value = (int)_selectedProjector.FrameMultiplier3D;
          param3DDarktime.Value = (int)_selectedProjector.DarkTime3D;
          param3DSyncOffset.Value = _selectedProjector.SynchOffset3D;
          param3DSourceDominance.Value = (int)_selectedProjector.Dominance3D;

          param3DSyncOutEnable.Value = _selectedProjector.SyncOutEnable3D;
          param3DSyncOutPolarity.Value = (int)_selectedProjector.SyncOutPolarity3D;
          param3DSyncInEnable.Value = _selectedProjector.SyncInEnable3D;
          param3DSyncInPolarity.Value = (int)_selectedProjector.SyncInPolarity3D;
          break;
        case CommandCategory.Laser:
          paramLaserPower.Value = _selectedProjector.LaserPower;
          break;
        case CommandCategory.OSD:
          paramOSDMenuPos.Value = (int)_selectedProjector.OSDMenuPosition;
          break;
        case CommandCategory.Network:
          paramLanIP.Value = _selectedProjector.LanIP;
          paramLanSubnet.Value = _selectedProjector.LanSubnet;
          paramLanDHCP.Value = _selectedProjector.LanDHCP;
          break;
        case CommandCategory.Information:
          // Of the values on this pane, only ProjectorName has a case in Parameter_ValueChanged;
          // edits to the others fall to its default and are not written.
          paramProjectorName.Value = _selectedProjector.ProjectorName;
          paramProjectorModel.Value = _selectedProjector.ModelName;
          paramProjectorSerial.Value = _selectedProjector.SerialNo;
          paramSoftVersion.Value = _selectedProjector.SoftwareVer;
          paramFirmwareVer.Value = _selectedProjector.FirmwareVer;
          paramFactoryROM.Value = _selectedProjector.FactoryROM;
          paramRouterVer.Value = _selectedProjector.RouterVer;
          paramVideoBoardId.Value = _selectedProjector.VideoBoardId;
          paramVideoSoftwareVersion.Value = _selectedProjector.VideoSoftwareVersion;
          paramBoardID.Value = _selectedProjector.BoardId;
          paramLensVer.Value = _selectedProjector.LensVer;
          paramSeqVer.Value = _selectedProjector.SeqsVer;
          paramStandbyHours.Value = _selectedProjector.StandbyHours;
          paramInterlockStatus.Value = _selectedProjector.InterlockStatus;
          paramPowerCycles.Value = _selectedProjector.PowerCycles;
          paramInletTemp.Value = _selectedProjector.InletTemp;
          paramExhaustTemp.Value = _selectedProjector.ExhaustTemp;
          paramDMDTemp.Value = _selectedProjector.DmdTemp;
          break;
        case CommandCategory.Setup:
          paramSetupOrientation.Value = (int)_selectedProjector.Orientation;
          paramHighAltitude.Value = _selectedProjector.HighAltitude;
          paramInfraredEnable.Value = _selectedProjector.IREnable;
          paramIRAddress.Value = _selectedProjector.IRAddress;
          paramPower.Value = _selectedProjector.Power;
          paramShutter.Value = _selectedProjector.Shutter;
          break;
        case CommandCategory.TestPattern:
          break;
        case CommandCategory.Lens:
          break;
        case CommandCategory.ManualColorMatching:
          break;
        case CommandCategory.Lamps:
          break;
        case CommandCategory.VideoFilters:
          break;
        case CommandCategory.InputConfig:
          break;
        case CommandCategory.Status:
          break;
        case CommandCategory.Diagnostics:
          break;
        case CommandCategory.VGASetup:
          break;
        case CommandCategory.SizePosition:
          break;
      }

      _internalChanging = false;
    }


    #region Color Taskpane

    void UpdateGamutList()
    {
      if (_selectedProjector == null)
        return;

      // The list is rebound and redrawn before the value is set, so the selection applies to the
      // current entries.
      paramGamutTable.ComboBoxDataSource = GamutKV;
      paramGamutTable.RedrawList();
      paramGamutTable.Value = (int)_selectedProjector.GamutTable;
    }

    DRATEREX.Tools.GamutMLS GetGamutIndex(int idx)
    {
      // Maps a list position to its data-source key. Keys that are not defined GamutMLS values
      // fall back to Advanced, which Parameter_ValueChanged treats as no write.
      int key = paramGamutTable.GetKeyFromDataSourceIndex(idx);
      if (!typeof(DRATEREX.Tools.GamutMLS).IsEnumDefined(key))
        return DRATEREX.Tools.GamutMLS.Empty;
      return (DRATEREX.Tools.GamutMLS)key;
    }

    #endregion


    #region Source Input Taskpane

    void UpdateSourceInputList()
    {
      if (_selectedProjector == null)
        return;
      // Rebinds and redraws before setting the value, like the gamut list.
      paramInput.ComboBoxDataSource = InputSourcesKV;
      paramInput.RedrawList();
      paramInput.Value = (int)_selectedProjector.InputSrc;
    }

    DRATEREX.Tools.InputMLS GetSourceInputIndex(int idx)
    {
      // Unlike the gamut case, an undefined key falls back to HDMIA, so that input is then
      // set and written.
      int key = paramInput.GetKeyFromDataSourceIndex(idx);
      if (!typeof(DRATEREX.Tools.InputMLS).IsEnumDefined(key))
        return DRATEREX.Tools.InputMLS.HDMIA; //default index
      return (DRATEREX.Tools.InputMLS)key;
    }


    #endregion



    internal void UpdateTaskPaneUI(CommandCategory category)
    {
      // Only Setup, Geometry and SystemConfig have extra UI logic; other categories do nothing
      // here.
      switch (category)
      {
        case CommandCategory.Setup:
          UpdateSetupTaskPaneUI();
          break;
        case CommandCategory.Geometry:
          UpdateGeometryConfigTaskPaneUI();
          break;
        case CommandCategory.SystemConfig:
          UpdateSystemConfigTaskPaneUI();
          break;
      }
    }

    internal void ThreadSafeCallback(Delegate callBack, object[] args)
    {
      // Runs the delegate on the UI thread with Control.Invoke, which blocks the caller until the
      // delegate completes. Once the handle is gone or disposal has begun, the call is skipped, so
      // late results for a closing control are dropped.
      if (IsHandleCreated && !IsDisposed && !Disposing)
      {
        Invoke(callBack, args);
      }
    }

    #endregion //taskpane section

    /// <summary>
    /// Gives every pane its title and CommandCategory Tag, which DisplayTaskPane, RefreshTaskPane,
    /// IsTaskPaneEnabled and the SelectedPanelChanged handler all read. The handler is attached
    /// before the home pane is selected, so a change event from that first selection reaches it and
    /// sets the category to None.
    /// </summary>
    internal void InitializeControl()
    {
      taskPaneHome.Text = "Select Task";
      taskPaneHome.Tag = CommandCategory.None;

      panelGroupContainer.SelectedPanelChanged += new EventHandler(panelGroupContainer_SelectedPanelChanged);
      panelGroupContainer.SelectedPanel = taskPaneHome;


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
      taskPaneNetworkSetup.Tag = CommandCategory.Network;

      taskPaneColor.Text = "Color";
      taskPaneColor.Tag = CommandCategory.Color;

      taskPaneInput.Text = "Input Source";
      taskPaneInput.Tag = CommandCategory.Input;

      taskPaneInformation.Text = "Information";
      taskPaneInformation.Tag = CommandCategory.Information;

      taskPaneLens.Text = "Lens";
      taskPaneLens.Tag = CommandCategory.Lens;

      taskPaneLaser.Text = "Laser";
      taskPaneLaser.Tag = CommandCategory.Laser;

      taskPaneColorMax.Text = "ColorMax Configuration";
      taskPaneColorMax.Tag = CommandCategory.ColorMax;

      taskPaneManualColorMatching.Text = "Manual Color Matching";
      taskPaneManualColorMatching.Tag = CommandCategory.ManualColorMatching;


      taskPaneBlanking.Text = "Blanking";
      taskPaneBlanking.Tag = CommandCategory.Blanking;

      InitInputSourceControl();
      InitLensControl();
      InitImageControl();
      InitColorControl();
      InitGeometryControl(); 
      Init3DControl();
      InitLaserControl();
      InitSetupControl();
      InitNetworkSetup();
      InitOSDSetup();
      InitInfoSetup();
    }

    void InitInputSourceControl()
    {
      // paramTestPattern also feeds the shared handler, where its Parameter must match a case to
      // be written.
      paramInput.ValueChanged += new EventHandler(Parameter_ValueChanged);
      paramTestPattern.ValueChanged += new EventHandler(Parameter_ValueChanged);
      paramInput.ComboBoxDataSource = InputSourcesKV;
    }

    void InitLensControl()
    {
    }

    void InitImageControl()
    {
      paramControlFreeze.ValueChanged += new EventHandler(Parameter_ValueChanged);
      // The brightness and contrast reset handlers are added before Parameter_ValueChanged, and
      // event handlers run in subscription order, so the Color category reset comes before each
      // write.
      paramBrightness.ValueChanged += new EventHandler(paramBrightness_ValueChanged);
      paramContrast.ValueChanged += new EventHandler(paramContrast_ValueChanged);
      paramBrightness.ValueChanged += new EventHandler(Parameter_ValueChanged);
      paramContrast.ValueChanged += new EventHandler(Parameter_ValueChanged);
      paramGamma.ValueChanged += new EventHandler(Parameter_ValueChanged);
    }

  }
}
