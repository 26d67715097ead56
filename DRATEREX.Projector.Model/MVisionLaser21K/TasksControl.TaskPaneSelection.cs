/*
 * Chooses which settings panel this control shows for the selected projector, and enables a panel
 * only when that projector can be used. A command category is mapped to its panel and checked
 * through IsTaskPaneEnabled. DisplayTaskPane then selects the panel in panelGroupContainer and
 * starts reading that category's settings, passing Projector_ReadCategoryAsyncCallback.
 * SelectTaskView sets _selectedView and _selectedProjector, which the other methods read, and
 * moves the StatusChanged subscription to the new projector, so it has to run before a pane can be
 * loaded.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using DRATEREX.Tools;
using DRATEREX.Controls;

namespace DRATEREX.Projector.Model.MVisionLaser21K
{
	public partial class TasksControl : UserControl, ITasksControl
	{
		/// <summary>
		/// LaserMode and LaserPower share taskPaneLaser. A category with no case leaves taskPane
		/// null, so nothing is shown unless the category also fails IsTaskPaneEnabled.
		/// </summary>
		public void SelectTaskPane(CommandCategory category)
		{
			Panel taskPane = null;

			switch(category)
			{
				case CommandCategory.Home:
				{
					taskPane = this.taskPaneHome;
					break;
				}
				case CommandCategory.Input:
				{
					taskPane = this.taskPaneInput;
					break;
				}
				case CommandCategory.Lens:
				{
					taskPane = this.taskPaneLens;
					break;
				}
				case CommandCategory.Image:
				{
					taskPane = this.taskPaneImage;
					break;
				}
				case CommandCategory.Color:
				{
					taskPane = this.taskPaneColor;
					break;
				}
				case CommandCategory.ColorMax:
				{
					taskPane = this.taskPaneColorMax;
					break;
				}
				case CommandCategory.ManualColor:
				{
					taskPane = this.taskPaneManualColorMatching;
					break;
				}
				case CommandCategory.Geometry:
				{
					taskPane = this.taskPaneGeometry;
					break;
				}
				case CommandCategory.SizePosition:
				{
					taskPane = this.taskPaneSizePos;
					break;
				}
				case CommandCategory.Blanking:
				{
					taskPane = this.taskPaneBlanking;
					break;
				}
				case CommandCategory.EdgeBlending:
				{
					taskPane = this.taskPaneEB;
					break;
				}
				case CommandCategory.Edid:
				{
					taskPane = this.taskPaneEdid;
					break;
				}
				case CommandCategory.Shutter:
				{
					taskPane = this.taskPaneShutter;
					break;
				}
				case CommandCategory.Warping:
				{
					taskPane = this.taskPaneWarp;
					break;
				}
				case CommandCategory.Settings3D:
				{
					taskPane = this.taskPane3D;
					break;
				}
				case CommandCategory.LaserMode:
				case CommandCategory.LaserPower:
				{
					taskPane = this.taskPaneLaser;
					break;
				}
				case CommandCategory.VideoFilters:
				{
					taskPane = this.taskPaneVideoFilters;
					break;
				}
				case CommandCategory.Information:
				{
					taskPane = this.taskPaneInformation;
					break;
				}
				case CommandCategory.SystemInformation:
				{
					taskPane = this.taskPaneSystemInformation;
					break;
				}
				case CommandCategory.ThermalInformation:
				{
					taskPane = this.taskPaneThermalInformation;
					break;
				}
				case CommandCategory.ErrorInformation:
				{
					taskPane = this.taskPaneErrorInformation;
					break;
				}
				case CommandCategory.ImageGeometry:
				{
					taskPane = this.taskPaneVGASetup;
					break;
				}
				case CommandCategory.Setup:
				{
					taskPane = this.taskPaneSetup;
					break;
				}
				case CommandCategory.Preset:
				{
					taskPane = this.taskPanePresets;
					break;
				}
				case CommandCategory.Lan:
				{
					taskPane = this.taskPaneNetworkSetup;
					break;
				}
				case CommandCategory.IR:
				{
					taskPane = this.taskPaneIR;
					break;
				}
				case CommandCategory.Pip:
				{
					taskPane = this.taskPanePIP;
					break;
				}
				case CommandCategory.ClockAdjust:
				{
					taskPane = this.taskPaneClockAdjust;
					break;
				}
				case CommandCategory.Power:
				{
					taskPane = this.taskPanePower;
					break;
				}
				case CommandCategory.Mask:
				{
					taskPane = this.taskPaneMaskSetup;
					break;
				}
			}

			// A rejected category falls back to the home pane. That includes every category while
			// no view is selected, the projector is disconnected or the view is locked.
			if(!IsTaskPaneEnabled(category))
				taskPane = this.taskPaneHome;

			if(taskPane != null)
			{
				_previousTaskPane = null;
				this.DisplayTaskPane(taskPane);
			}
		}

		public void UpdateStatus(ProjectorViewElement viewElement)
		{
			// Status changes for views other than the selected one are ignored, so the visible
			// pane's enabled state only follows its own projector.
			if(viewElement == _selectedView)
			{
				this.panelGroupContainer.SelectedPanel.Enabled = this.IsTaskPaneEnabled(_selectedcategory);
			}
		}
		
		#region private methods and # Properties #

		internal void SelectTaskView(ProjectorViewElement viewElement)
		{
			// The handler is detached from the old projector before the field is replaced;
			// otherwise the old projector would keep raising it.
			if (_selectedProjector != null)
				_selectedProjector.StatusChanged -= new EventHandler(_selectedProjector_StatusChanged);

			// With no usable projector the home pane is shown and disabled, matching what
			// IsTaskPaneEnabled returns with null fields.
			if (viewElement == null || viewElement.Projector == null)
			{
				_selectedView = null;
				_selectedProjector = null;
				panelGroupContainer.SelectedPanel = this.taskPaneHome;
				panelGroupContainer.SelectedPanel.Enabled = false;
			}
			else
			{
				_selectedView = viewElement;
				_selectedProjector = viewElement.Projector as Projector;
				_selectedProjector.StatusChanged += new EventHandler(_selectedProjector_StatusChanged);
				// Configuration is read and the current non-home pane is reloaded only for a
				// connected, unlocked projector. PowerStatusViewUpdate runs either way.
				if (viewElement.IsProjectorConnected && !viewElement.Locked)
				{
					this.ReadProjectorConfiguration();
					this.InitializeTaskPanes(viewElement);
					if (panelGroupContainer.SelectedPanel != this.taskPaneHome)
						DisplayTaskPane(panelGroupContainer.SelectedPanel);
				}

				PowerStatusViewUpdate();
			}
		}

		private void panelGroupContainer_SelectedPanelChanged(object sender, EventArgs e)
		{
			// A panel without a Tag keeps the previous _selectedcategory, so its enabled state
			// follows the last tagged panel.
			if (panelGroupContainer.SelectedPanel.Tag != null)
				_selectedcategory = (CommandCategory)panelGroupContainer.SelectedPanel.Tag;

			this.panelGroupContainer.SelectedPanel.Enabled = this.IsTaskPaneEnabled(_selectedcategory);
		}

		internal void DisplayTaskPane(Panel taskPane)
		{
			// The pane's Tag must hold a CommandCategory; unboxing a null Tag throws here.
			CommandCategory category = (CommandCategory)taskPane.Tag; 

			panelGroupContainer.SelectedPanel = taskPane;
			if(category != CommandCategory.Home && _selectedProjector != null)
			{
				AsyncStateData d = new AsyncStateData(category, _selectedView, taskPane);
				// When BeginReadCategorySettings returns false, the pane stays disabled under a
				// busy text, and the callback receives the category, view and pane in
				// AsyncStateData. When it returns true, the parameters and UI are shown
				// immediately.
				if(!_selectedProjector.BeginReadCategorySettings(category, new AsyncCallback(this.Projector_ReadCategoryAsyncCallback), d))
				{
					_selectedView.BusyText = "Reading " + category.ToString() + "...";
					taskPane.Enabled = false;
				}
				else
				{
					DisplayTaskPaneParameters(category);
					UpdateTaskPaneUI(category);
					taskPane.Enabled = this.IsTaskPaneEnabled(category);
				}
			}
		}

		/// <summary>
		/// Unlike DisplayTaskPane, this always disables the pane and requests a refresh without
		/// checking for Home or a return value.
		/// </summary>
		internal void RefreshTaskPane(Panel taskPane)
		{
			if (_selectedProjector == null)
				return;

			CommandCategory category = (CommandCategory)taskPane.Tag;
			panelGroupContainer.SelectedPanel = taskPane;
			_selectedView.BusyText = "Reading " + category.ToString() + "...";
			taskPane.Enabled = false;

			AsyncStateData d = new AsyncStateData(category, _selectedView, taskPane);
			_selectedProjector.RefreshCategorySettings(category, new AsyncCallback(this.Projector_ReadCategoryAsyncCallback), d);
		}

		/// <summary>
		/// Only the 3D pane and its link depend on the projector's capabilities here.
		/// </summary>
		private void InitializeTaskPanes(ProjectorViewElement viewElement)
		{
			bool is3DProjector = viewElement.Projector.Is3DProjector;
			taskPane3D.Enabled = is3DProjector;
			link3DSettings.Enabled = is3DProjector;
		}

		/// <summary>
		/// An untagged pane is judged as Home, which passes whenever the connection and lock checks
		/// pass.
		/// </summary>
		internal bool IsTaskPaneEnabled(Panel taskPane)
		{
			if (taskPane.Tag == null)
			{
				return IsTaskPaneEnabled(CommandCategory.Home);
			}
			else
			{
				CommandCategory category = (CommandCategory)taskPane.Tag;
				return IsTaskPaneEnabled(category);
			}
		}

		/// <summary>
		/// Checks run in order: selection present, then connected and unlocked, then per category.
		/// For example, Settings3D on a connected, unlocked projector whose Is3DProjector is false
		/// returns false, while EdgeBlending and every other category return true.
		/// </summary>
		public bool IsTaskPaneEnabled(CommandCategory category)
		{
			if (_selectedView == null || _selectedProjector == null)
				return false;

			if (!_selectedView.IsProjectorConnected || _selectedView.Locked)
				return false;

			switch(category)
			{
				case CommandCategory.Settings3D:
				{
					if (!_selectedProjector.Is3DProjector)
						return false;
					break;
				}
				case CommandCategory.EdgeBlending:
				{
					break;
				}
			}
			return true;
		}

		#endregion
	}
}
