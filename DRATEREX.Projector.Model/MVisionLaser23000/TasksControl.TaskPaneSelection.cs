/*
 * Picks, shows and gates the task panes of a projector control, one pane per command category.
 * SelectTaskView binds the chosen view and its projector and subscribes to the projector's
 * StatusChanged event. SelectTaskPane, DisplayTaskPane and RefreshTaskPane make a pane the
 * selected panel and start reading that category's settings, passing an AsyncStateData to
 * Projector_ReadCategoryAsyncCallback. IsTaskPaneEnabled decides whether a pane may be used, and
 * selection, status updates and panel-change events all call it. The methods share _selectedView,
 * _selectedProjector and _selectedcategory.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using DRATEREX.Tools;
using DRATEREX.Controls;

namespace DRATEREX.Projector.Model.MVisionLaser23000
	{
	public partial class TasksControl : UserControl, ITasksControl
		{

		#region Internal Methods
		/// <summary>
		/// Laser and LaserMode both map to taskPaneLaser. A category missing from the switch leaves
		/// the pane null, so nothing is shown unless the category is also disabled.
		/// </summary>
		public void SelectTaskPane(CommandCategory category)
			{
			Panel taskPaneToDraw = null;
			switch (category)
				{
				case CommandCategory.Home:
					taskPaneToDraw = taskPaneHome;
					break;
				case CommandCategory.Input:
					taskPaneToDraw = taskPaneInput;
					break;
				case CommandCategory.Lens:
					taskPaneToDraw = taskPaneLens;
					break;
				case CommandCategory.Image:
					taskPaneToDraw = taskPaneImage;
					break;
				case CommandCategory.Color:
					taskPaneToDraw = taskPaneColor;
					break;
				case CommandCategory.ColorMax:
					taskPaneToDraw = taskPaneColorMax;
					break;
				case CommandCategory.ManualColorMatching:
					taskPaneToDraw = taskPaneManualColorMatching;
					break;
				case CommandCategory.Geometry:
					taskPaneToDraw = taskPaneGeometry;
					break;
				case CommandCategory.SizePos:
					taskPaneToDraw = taskPaneSizePos;
					break;
				case CommandCategory.Blanking:
					taskPaneToDraw = taskPaneBlanking;
					break;
				case CommandCategory.EB:
					taskPaneToDraw = taskPaneEB;
					break;
				case CommandCategory.Edid:
					taskPaneToDraw = taskPaneEdid;
					break;
				case CommandCategory.Shutter:
					taskPaneToDraw = taskPaneShutter;
					break;
				case CommandCategory.Warp:
					taskPaneToDraw = taskPaneWarp;
					break;
				case CommandCategory.Format3D:
					taskPaneToDraw = taskPane3D;
					break;
				case CommandCategory.Laser:
				case CommandCategory.LaserMode:
					taskPaneToDraw = taskPaneLaser;
					break;
				case CommandCategory.VideoFilters:
					taskPaneToDraw = taskPaneVideoFilters;
					break;
				case CommandCategory.Information:
					taskPaneToDraw = taskPaneInformation;
					break;
				case CommandCategory.SystemInformation:
					taskPaneToDraw = taskPaneSystemInformation;
					break;
				case CommandCategory.ThermalInformation:
					taskPaneToDraw = taskPaneThermalInformation;
					break;
				case CommandCategory.ErrorInformation:
					taskPaneToDraw = taskPaneErrorInformation;
					break;
				case CommandCategory.VGASetup:
					taskPaneToDraw = taskPaneVGASetup;
					break;
				case CommandCategory.Setup:
					taskPaneToDraw = taskPaneSetup;
					break;
				case CommandCategory.Preset:
					taskPaneToDraw = taskPanePresets;
					break;
				case CommandCategory.NetworkSetting:
					taskPaneToDraw = taskPaneNetworkSetup;
					break;
				case CommandCategory.IR:
					taskPaneToDraw = taskPaneIR;
					break;
				case CommandCategory.PIP:
					taskPaneToDraw = taskPanePIP;
					break;
				case CommandCategory.ClockAdjust:
					taskPaneToDraw = taskPaneClockAdjust;
					break;
				case CommandCategory.Power:
					taskPaneToDraw = taskPanePower;
					break;
				case CommandCategory.MaskSetup:
					taskPaneToDraw = taskPaneMaskSetup;
					break;
				}

			// A disabled category falls back to Home; for example, Format3D on a projector whose
			// Is3DProjector is false shows taskPaneHome instead of taskPane3D.
			if(!IsTaskPaneEnabled(category))
					taskPaneToDraw = taskPaneHome;

			if (taskPaneToDraw != null)
				{
				_previousTaskPane = null;
				DisplayTaskPane(taskPaneToDraw);
				}
			}

		public void UpdateStatus(ProjectorViewElement viewElement)
			{
			// Ignores status changes from views other than the selected one; _selectedcategory is
			// the category last recorded from a tagged panel.
			if (viewElement == _selectedView)
				{
				panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
				log.Debug("SelectedPanel enable=" + panelGroupContainer.SelectedPanel.Enabled.ToString());
				}
			}
		#endregion Internal Methods

		#region Private/Internal Methods

		internal void SelectTaskView(ProjectorViewElement viewElement)
			{
			// Unsubscribing first stops a previously selected projector from calling the handler.
			// A newly created delegate still removes the old one because delegates compare equal
			// by target and method.
			if (_selectedProjector != null)
				_selectedProjector.StatusChanged -= new EventHandler(_selectedProjector_StatusChanged);

			// With no view or no projector, the selection is cleared and Home is shown disabled.
			if (viewElement == null || viewElement.Projector == null)
				{
				_selectedView = null;
				_selectedProjector = null;
				panelGroupContainer.SelectedPanel = taskPaneHome;
				panelGroupContainer.SelectedPanel.Enabled = false;
				return;
				}

			_selectedView = viewElement;
			_selectedProjector = viewElement.Projector as Projector;
			// The handler is added each time a view is selected; the one on the previously
			// selected projector is removed at the start of this method.
			_selectedProjector.StatusChanged += new EventHandler(_selectedProjector_StatusChanged);

			// Configuration is read only for a connected, unlocked view. A non-Home pane left
			// selected is shown again so its settings are read from the newly selected projector.
			if (viewElement.IsProjectorConnected && !viewElement.Locked)
				{
				ReadProjectorConfiguration();
				InitializeTaskPanes(viewElement);

				if (panelGroupContainer.SelectedPanel != taskPaneHome)
					DisplayTaskPane(panelGroupContainer.SelectedPanel);
				}

			PowerStatusViewUpdate();
			}

		private void panelGroupContainer_SelectedPanelChanged(object sender, EventArgs e)
			{
			// Panels without a Tag keep the previously recorded category.
			if (panelGroupContainer.SelectedPanel.Tag != null)
				{
				_selectedcategory = (CommandCategory)panelGroupContainer.SelectedPanel.Tag;
				}

			panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
			}

		internal void DisplayTaskPane(Panel taskPane)
			{
			// Every pane passed here must carry a CommandCategory in Tag; unboxing a null Tag to
			// an enum throws.
			CommandCategory commandCategory = ((CommandCategory)taskPane.Tag);

			panelGroupContainer.SelectedPanel = taskPane;

			// A category whose value is 0 only becomes the selected panel; no settings are read
			// for it.
			if (commandCategory != 0 && _selectedProjector != null)
				{
				AsyncStateData asyncStateData = new AsyncStateData(commandCategory, _selectedView, taskPane);

				// A false return is handled as a read still in progress: the pane shows busy text
				// and stays disabled until the callback runs. A true return fills and enables the
				// pane at once.
				if (_selectedProjector.BeginReadCategorySettings(commandCategory,
						new AsyncCallback(Projector_ReadCategoryAsyncCallback), asyncStateData) == false)
					{
					_selectedView.BusyText = "Reading " + commandCategory.ToString() + "...";
					taskPane.Enabled = false;
					}
				else
					{
					DisplayTaskPaneParameters(commandCategory);
					UpdateTaskPaneUI(commandCategory);
					taskPane.Enabled = IsTaskPaneEnabled(commandCategory);
					}
				}
			}

		/// <summary>
		/// Unlike DisplayTaskPane, this always takes the asynchronous path and does not skip a
		/// category whose value is 0.
		/// </summary>
		internal void RefreshTaskPane(Panel taskPane)
			{
			if (_selectedProjector == null)
				return;

			CommandCategory commandCategory = ((CommandCategory)taskPane.Tag);

			panelGroupContainer.SelectedPanel = taskPane;
			_selectedView.BusyText = "Reading " + commandCategory.ToString() + "...";
			taskPane.Enabled = false;
			AsyncStateData asyncStateData = new AsyncStateData(commandCategory,
					 _selectedView, taskPane);

			_selectedProjector.RefreshCategorySettings(commandCategory,
					new AsyncCallback(Projector_ReadCategoryAsyncCallback), asyncStateData);
			}

		private void InitializeTaskPanes(ProjectorViewElement viewElement)
			{
			// The 3D pane and its link are the only controls gated by projector capability here.
			bool is3DProjector = viewElement.Projector.Is3DProjector;

			taskPane3D.Enabled = is3DProjector;
			link3DSettings.Enabled = is3DProjector;
			}

		internal bool IsTaskPaneEnabled(Panel taskPane)
			{
			// Untagged panels are judged as Home, so only the view, connection and lock checks
			// apply to them.
			if (taskPane.Tag == null)
				{
				return IsTaskPaneEnabled(CommandCategory.Home);
				}
			else
				{
				CommandCategory commandCategory = ((CommandCategory)taskPane.Tag);
				return IsTaskPaneEnabled(commandCategory);
				}
			}

		public bool IsTaskPaneEnabled(CommandCategory category)
			{
			// Checks run in order: a view and a projector must be selected, and the view must be
			// connected and unlocked. Only Format3D also needs Is3DProjector, so Color on a
			// connected, unlocked non-3D projector returns true.
			if (_selectedView == null || _selectedProjector == null)
				{
				log.Debug("IsTaskPaneEnabled null view or no projector");
				return false;
				}

			if (_selectedView.IsProjectorConnected == false
					|| _selectedView.Locked == true)
				{
				log.Debug("IsTaskPaneEnabled connected or loacked=" + _selectedView.IsProjectorConnected.ToString());
				return false;
				}

			switch (category)
				{
				case CommandCategory.Format3D:
					if (_selectedProjector.Is3DProjector == false)
						{
						log.Debug("IsTaskPaneEnabled Is3DProjector=" + _selectedProjector.Is3DProjector.ToString());
						return false;
						}
					break;
				}
			return true;
			}
		#endregion Private/Internal Methods
		}
	}
