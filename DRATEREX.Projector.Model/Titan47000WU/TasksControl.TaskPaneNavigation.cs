using System;
using System.Drawing;
using System.Windows.Forms;
using DRATEREX.Controls;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Titan47000WU
{
  public partial class TasksControl : UserControl, ITasksControl
  {
    #region Event Handlers

    private void cboWarpMode_SelectedIndexChanged(object sender, EventArgs e)
    {
      // _internalChanging suppresses this handler while the combo box is set from code, so
      // displaying a mode read from the projector does not write it straight back.
      if (this.IsHandleCreated && !_internalChanging)
      {
        // The enum cast relies on the combo box items being listed in the same order as the
        // WarpMode values.
        WarpMode warpMode = (WarpMode)cboWarpMode.SelectedIndex;
        // Custom warp parameters and the reset button are mutually exclusive: reset is offered
        // only for the predefined modes.
        paramCustomWarp.Enabled = (warpMode == WarpMode.Custom);
        buttonResetWarp.Enabled = (warpMode != WarpMode.Custom);

        switch (warpMode)
        {
          case WarpMode.Keystone:
            EnableWarpSettings(expandableContainerKeystone, true, true);
            ResetWarpSettings(false);
            break;
          case WarpMode.Rotation:
            EnableWarpSettings(expandableContainerRotation, true, true);
            ResetWarpSettings(false);
            break;
          case WarpMode.Cornerstone:
            EnableWarpSettings(expandableContainerCornerstone, true, true);
            ResetWarpSettings(false);
            break;
          case WarpMode.Pincushion:
            EnableWarpSettings(expandableContainerPincushion, true, true);
            ResetWarpSettings(false);
            break;
          case WarpMode.Arc:
            EnableWarpSettings(expandableContainerArc, true, true);
            ResetWarpSettings(false);
            break;
          case WarpMode.Off:
            EnableWarpSettings(null, true, true);
            ResetWarpSettings(false);
            break;
          // Custom keeps the current containers and values so that a user-made warp is not
          // discarded on selection.
          case WarpMode.Custom:
            // Do not modify available tasks and reset settings
            break;
        }

        // set Projector property 
        _projector.ActiveWarp = warpMode;
        _projector.BeginWriteParameter(ProjectorCommand.WriteWarp);
      }
    }
    #endregion

    #region ITasksControl Members

    /// <summary>
    /// Called to clear the task panes.
    /// </summary>
    public void Reset()
    {
      _selectedView = null;
      if (_projector != null)
        _projector.StatusChanged -= new EventHandler(_selectedProjector_StatusChanged);
      _projector = null;
      _selectedcategory = CommandCategory.None;

      // Reset display to default task panes
      panelGroupContainer.SelectedPanel = taskPaneHome;
      // The home pane is disabled because no projector is selected.
      panelGroupContainer.SelectedPanel.Enabled = false;
    }

    /// <summary>
    /// Refresh the hardware. Reread the task panes.
    /// </summary>
    public override void Refresh()
    {
      // With no category selected (after Reset) there is nothing to re-read.
      if (panelGroupContainer.SelectedPanel != null && _selectedcategory != CommandCategory.None)
        RefreshTaskPane(panelGroupContainer.SelectedPanel);
    }

    /// <summary>
    /// This function is called to select home task pane.
    /// </summary>
    public void SelectHomeTaskPane()
    {
      panelGroupContainer.SelectedPanel = taskPaneHome;
    }

    /// <summary>
    /// Switch to previous task pane.
    /// </summary>
    public void SelectPreviousTaskPane()
    {
      // Jump back to previous task
      if (_previousTaskPane != null && _previousTaskPane != panelGroupContainer.SelectedPanel)
        panelGroupContainer.SelectedPanel = _previousTaskPane;
      else
        panelGroupContainer.SelectedPanel = taskPaneHome;
      // This is single use: a second call without a new selection always goes to home.
      _previousTaskPane = null;
    }

    /// <summary>
    /// This method is called by the view selector to select a specific 
    /// task by category.
    /// </summary>
    /// <param name="category"></param>
    public void SelectTaskPane(CommandCategory category)
    {
      Panel taskPane = null;
      switch (category)
      {
        case CommandCategory.Home:
          taskPane = taskPaneHome;
          break;
        case CommandCategory.Input:
          taskPane = taskPaneInput;
          break;
        case CommandCategory.Lens:
          taskPane = taskPaneLens;
          break;
        case CommandCategory.Image:
          taskPane = taskPaneImage;
          break;
        case CommandCategory.Color:
          taskPane = taskPaneColor;
          break;
        case CommandCategory.ColorMaxPro:
          taskPane = taskPaneColorMax;
          break;
        case CommandCategory.ColorManual:
          taskPane = taskPaneManualColorMatching;
          break;
        case CommandCategory.Geometry:
          taskPane = taskPaneGeometry;
          break;
        case CommandCategory.SizePos:
          taskPane = taskPaneSizePos;
          break;
        case CommandCategory.Blanking:
          taskPane = taskPaneBlanking;
          break;
        case CommandCategory.EdgeBlending:
          taskPane = taskPaneEB;
          break;
        case CommandCategory.Warp:
          taskPane = taskPaneWarp;
          break;
        case CommandCategory._3D:
          taskPane = taskPane3D;
          break;
        // DMD and Laser share one pane.
        case CommandCategory.DMD:
          taskPane = taskPaneLaser;
          break;
        case CommandCategory.Laser:
          taskPane = taskPaneLaser;
          break;
        case CommandCategory.VideoFilters:
          taskPane = taskPaneVideoFilters;
          break;
        case CommandCategory.Information:
          taskPane = taskPaneInformation;
          break;
        case CommandCategory.SystemInformation:
          taskPane = taskPaneSystemInformation;
          break;
        case CommandCategory.ThermalInformation:
          taskPane = taskPaneThermalInformation;
          break;
        case CommandCategory.ErrorInformation:
          taskPane = taskPaneErrorInformation;
          break;
        case CommandCategory.VGASetup:
          taskPane = taskPaneVGASetup;
          break;
        case CommandCategory.Setup:
          taskPane = taskPaneSetup;
          break;
        case CommandCategory.Preset:
          taskPane = taskPanePresets;
          break;
        case CommandCategory.Network:
          taskPane = taskPaneNetworkSetup;
          break;
        case CommandCategory.IR:
          taskPane = taskPaneIR;
          break;
        case CommandCategory.PIP:
          taskPane = taskPanePIP;
          break;
        case CommandCategory.ClockAdjust:
          taskPane = taskPaneClockAdjust;
          break;
        case CommandCategory.Power:
          taskPane = taskPanePower;
          break;
        case CommandCategory.HotkeySettings:
          taskPane = taskPaneHotkey;
          break;
        case CommandCategory.PicMuteSettings:
          taskPane = taskPanePicMuteSettings;
          break;
      }

      // There are no task for this category or projector is busy, reset to home
      if (!IsTaskPaneEnabled(category)) taskPane = taskPaneHome;

      // taskPane is null only when the category has no pane and is still enabled; the display is
      // then left unchanged.
      if (taskPane != null)
      {
        // Reset previous task pane, as we returned to a real task pane
        _previousTaskPane = null;
        DisplayTaskPane(taskPane);
      }
    }

    /// <summary>
    /// Called to update the status of this view.
    /// </summary>
    /// <param name="viewElement"></param>
    public void UpdateStatus(ProjectorViewElement viewElement)
    {
      if (viewElement == _selectedView)
      {
        // Only the view currently shown updates the pane, so status changes from other projectors
        // are ignored.
        panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
      }
    }
    #endregion

    #region Protected Members

    /// <summary>
    /// This function is called to select a task view.
    /// </summary>
    internal void SelectTaskView(ProjectorViewElement viewElement)
    {
      if (_projector != null)
        _projector.StatusChanged -= new EventHandler(_selectedProjector_StatusChanged);

      if (viewElement == null || viewElement.Projector == null)
      {
        _selectedView = null;
        _projector = null;

        // Reset display to defailt task panes
        panelGroupContainer.SelectedPanel = taskPaneHome;
        panelGroupContainer.SelectedPanel.Enabled = false;
      }
      else
      {
        _selectedView = viewElement;
        _projector = viewElement.Projector as Projector;

        // The previous projector's handler was detached above, so only one subscription remains.
        _projector.StatusChanged += new EventHandler(_selectedProjector_StatusChanged);

        // Pane reads and the enabled state depend on both connection and lock; while either fails,
        // the panes keep their previous content and no read is started.
        if (viewElement.IsProjectorConnected && !viewElement.Locked)
        {
          // Reread  projector settings
          ReadProjectorConfiguration();

          InitializeTaskPanes(viewElement);

          if (panelGroupContainer.SelectedPanel != taskPaneHome && _projector != null)
            DisplayTaskPane(panelGroupContainer.SelectedPanel);
        }

        PowerStatusViewUpdate();
      }
    }
    #endregion

    #region Private Members

    private void panelGroupContainer_SelectedPanelChanged(object sender, EventArgs e)
    {
      // A pane without a Tag keeps the previous category, so the enabled state follows the last
      // tagged pane.
      if (panelGroupContainer.SelectedPanel.Tag!=null)
        _selectedcategory = (CommandCategory)panelGroupContainer.SelectedPanel.Tag;
      panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
    }
    
    internal void DisplayTaskPane(Panel taskPane)
    {
      // Every pane passed here must carry a CommandCategory Tag; a null Tag makes the unboxing
      // throw.
      CommandCategory category = (CommandCategory)taskPane.Tag;

      // Display the selected task pane
      panelGroupContainer.SelectedPanel = taskPane;

      // A pane tagged None is only shown, with no read and no change to its enabled state.
      if (category != CommandCategory.None && _projector != null)
      {
        AsyncStateData userState = new AsyncStateData(category, _selectedView, taskPane);
        // A false return means the read runs asynchronously: the pane stays disabled with a busy
        // text until Projector_ReadCategoryAsyncCallback receives this state. A true return means
        // the values are already available, so they are shown at once.
        if (!_projector.BeginReadCategorySettings(category, Projector_ReadCategoryAsyncCallback, userState))
        {
          _selectedView.BusyText = "Reading " + category.ToString() + "...";
          taskPane.Enabled = false;
        }
        else
        {
          // update values, even if no brad transfer was done
          DisplayTaskPaneParameters(category);
          UpdateTaskPaneUI(category);
          taskPane.Enabled = IsTaskPaneEnabled(category);
        }
      }
    }

    /// <summary>
    /// Called to refresh the given task pane.
    /// </summary>
    internal void RefreshTaskPane(Panel taskPane)
    {
      // RefreshTaskPane is a no-op until a view with a projector is selected, because Reset and an
      // empty selection clear _projector.
      if (_projector == null)
        return;

      CommandCategory category = (CommandCategory)taskPane.Tag;
      panelGroupContainer.SelectedPanel = taskPane;

      // Unlike DisplayTaskPane, a refresh always re-reads from the projector, so the pane is
      // disabled until the callback arrives.
      _selectedView.BusyText = "Reading " + category.ToString() + "...";
      taskPane.Enabled = false;
      AsyncStateData userState = new AsyncStateData(category, _selectedView, taskPane);
      _projector.RefreshCategorySettings(category, Projector_ReadCategoryAsyncCallback, userState);
    }

    /// <summary>
    /// Called to initialize the visibility of all task panes.
    /// </summary>
    private void InitializeTaskPanes(ProjectorViewElement viewElement)
    {
      // Show or hide 3D options
      bool is3D = viewElement.Projector.Is3DProjector;
      taskPane3D.Enabled = is3D;
      link3DSettings.Enabled = is3D;
    }

    /// <summary>
    /// Called to check if task pane is enabled.
    /// </summary>
    internal bool IsTaskPaneEnabled(Panel taskPane)
    {
      // Untagged panes are judged only by the connection and lock state, as for category None.
      if (taskPane.Tag == null)
      {
        return IsTaskPaneEnabled(CommandCategory.None);
      }
      else
      {
        CommandCategory category = (CommandCategory)taskPane.Tag;
        return IsTaskPaneEnabled(category);
      }
    }

    /// <summary>
    /// Called to check if category is enabled.
    /// </summary>
    public bool IsTaskPaneEnabled(CommandCategory category)
    {
      // Without a selected view and projector nothing is enabled; this holds right after Reset.
      if (_selectedView == null || _projector == null) return false;

      if (!_selectedView.IsProjectorConnected || _selectedView.Locked)
        return false;

      switch (category)
      {
        // 3D additionally needs a 3D-capable projector; every other category needs only connection
        // and unlock.
        case CommandCategory._3D:
          // 3D can be used only with DC1 board with 3D capabilities
          if (!_projector.Is3DProjector)
            return false;
          break;
      }

      return true;
    }
    #endregion
  }
}
