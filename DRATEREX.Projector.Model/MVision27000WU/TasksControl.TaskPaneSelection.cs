/*
 * Maps projector command categories to the panels of a task pane control and decides which panel
 * is shown and whether it is enabled. SelectTaskView binds the control to a view element and its
 * projector, and subscribes to that projector's StatusChanged event. SelectTaskPane and
 * DisplayTaskPane then pick a panel and ask the projector for that category's settings, with
 * Projector_ReadCategoryAsyncCallback receiving the asynchronous result. IsTaskPaneEnabled is the
 * shared gate, based on _selectedView, _selectedProjector and connection state. Until
 * SelectTaskView has stored a view and projector, every pane reports disabled.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using DRATEREX.Tools;
using System.Diagnostics;
using DRATEREX.Controls;

namespace DRATEREX.Projector.Model.MVision27000WU
{
	/// <summary>
	/// This class implements <see cref="ITasksControl"/> to display TaskPane for Projectors.
	/// </summary>
	public partial class TasksControl : System.Windows.Forms.UserControl, ITasksControl
	{

		#region ITasksControl Members

		/// <summary>
		/// This method enables taskpane selection for a given projector command category
		/// </summary>
		/// <param name="category">A valid <see cref="CommandCategory"/> value</param>
		public void SelectTaskPane(CommandCategory category)
		{
			Panel taskPane = null;// Home pane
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

				case CommandCategory.ColorMax:
					taskPane = taskPaneColorMax;
					break;

				case CommandCategory.ManualColorMatching:
					taskPane = taskPaneManualColorMatching;
					break;

				case CommandCategory.Geometry:
					taskPane = taskPaneGeometry;
					break;

				case CommandCategory.SizePosition:
					taskPane = taskPaneSizePos;
					break;

				case CommandCategory.Blanking:
					taskPane = taskPaneBlanking;
					break;

				case CommandCategory.EB:
					taskPane = taskPaneEB;
					break;

				case CommandCategory.Edid:
					taskPane = taskPaneEdid;
					break;

				case CommandCategory.Shutter:
					taskPane = taskPaneShutter;
					break;

				case CommandCategory.Warp:
					taskPane = taskPaneWarp;
					break;

				case CommandCategory.Settings3D:
					taskPane = taskPane3D;
					break;

				// Both laser categories share one pane.
				case CommandCategory.LaserMode:
				case CommandCategory.LaserPower:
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

				case CommandCategory.MemoryPresets:
					taskPane = taskPanePresets;
					break;

				case CommandCategory.NetworkSetup:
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

				case CommandCategory.MaskSetup:
					taskPane = taskPaneMaskSetup;
					break;

				// An unmapped category leaves taskPane null, so nothing is displayed unless the
				// check below swaps in the home pane.
				default:
					break;
			}

			// A category that fails the gate falls back to the home pane. Examples are any
			// category while the projector is disconnected or locked, or Settings3D on a non-3D
			// projector. DisplayTaskPane shows the home pane without reading any settings.
			if (!IsTaskPaneEnabled(category))//Default pane
			{
				taskPane = taskPaneHome;
			}

			if (taskPane != null)
			{
				_previousTaskPane = null;//Enforce read
				DisplayTaskPane(taskPane);

			}
		}

		/// <summary>
		/// This method updates status of active taskpane
		/// </summary>
		/// <param name="viewElement">A valid projector view element object</param>
		public void UpdateStatus(ProjectorViewElement viewElement)
		{
			// Only the currently selected view affects the pane. The category used is the one last
			// stored by panelGroupContainer_SelectedPanelChanged.
			if(viewElement == _selectedView)
			{
				//Update current tasktpane status
				panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
				log.Debug("SelectedPanel enable="+panelGroupContainer.SelectedPanel.Enabled.ToString());
			}
		}


		#endregion

		#region Private/Internal Methods


		internal void SelectTaskView(ProjectorViewElement viewElement)
		{
			if(_selectedProjector!=null)
				_selectedProjector.StatusChanged-=new EventHandler(_selectedProjector_StatusChanged);

			// A null view, or a view with no projector, clears both fields and leaves a disabled
			// home pane. Later IsTaskPaneEnabled calls therefore return false.
			if(viewElement==null || viewElement.Projector==null)
			{
				_selectedView=null;
				_selectedProjector=null;
				panelGroupContainer.SelectedPanel=taskPaneHome;
				panelGroupContainer.SelectedPanel.Enabled=false;
				return;
			}

			_selectedView = viewElement;
			_selectedProjector = viewElement.Projector as Projector;
			// The previous projector's handler is removed above, so selecting again does not
			// add another subscription.
			_selectedProjector.StatusChanged+=new EventHandler(_selectedProjector_StatusChanged);

			// Configuration is read only for a connected, unlocked projector. The pane already on
			// screen is re-displayed so that its category is read for the newly selected
			// projector; the home pane needs no read.
			if(viewElement.IsProjectorConnected && !viewElement.Locked)
			{
				ReadProjectorConfiguration();
				InitializeTaskPanes(viewElement);

				if (panelGroupContainer.SelectedPanel != taskPaneHome)
                {
					DisplayTaskPane(panelGroupContainer.SelectedPanel);
				}
			}
			// Runs on every selection with a projector, whether or not it is connected.
			PowerStatusViewUpdate();
		}

		private void panelGroupContainer_SelectedPanelChanged(object sender, EventArgs e)
		{
			// A panel without a Tag keeps the previously stored category, and its enabled state is
			// judged by that category.
			if(panelGroupContainer.SelectedPanel.Tag != null)
			{
				_selectedcategory = (CommandCategory)panelGroupContainer.SelectedPanel.Tag;
			}
			panelGroupContainer.SelectedPanel.Enabled=IsTaskPaneEnabled(_selectedcategory);

		}

		internal void DisplayTaskPane(Panel taskPane)
		{
			// taskPane.Tag must hold a CommandCategory; unboxing a null or differently typed tag
			// throws.
			CommandCategory category = (CommandCategory)taskPane.Tag;

			panelGroupContainer.SelectedPanel=taskPane;

			#region Read Projector Category Needed

			// The home pane and the no-projector case only switch the visible panel.
			if(category != CommandCategory.Home && _selectedProjector != null)
			{
				AsyncStateData objAsyncStateData = new AsyncStateData(category, _selectedView, taskPane);

				// A false return is handled as a pending read. The pane is disabled with a busy
				// message, and Projector_ReadCategoryAsyncCallback gets the category, view and
				// pane through AsyncStateData. A true return is handled as settings already
				// available, so the pane is filled and enabled at once.
				if (!_selectedProjector.BeginReadCategorySettings(category, new AsyncCallback(Projector_ReadCategoryAsyncCallback), objAsyncStateData))
				{
					_selectedView.BusyText = "Reading " + category.ToString() + "...";
					taskPane.Enabled = false;
				}
				else
				{
					//Not busy - display the page.
					DisplayTaskPaneParameters(category);
					UpdateTaskPaneUI(category);
					taskPane.Enabled = IsTaskPaneEnabled(category);
				}
			}

			#endregion

		}


		/// <summary>
		/// Unlike DisplayTaskPane, this always disables the pane and shows the busy text, and it
		/// ignores the result of RefreshCategorySettings. Filling and re-enabling the pane are left
		/// to the callback. It does not skip the home pane.
		/// </summary>
		internal void RefreshTaskPane(Panel taskPane)
		{
			if(_selectedProjector==null)
				return;

			CommandCategory category = (CommandCategory)taskPane.Tag;

			panelGroupContainer.SelectedPanel=taskPane;

			_selectedView.BusyText = "Reading " + category.ToString() + "...";
			taskPane.Enabled =false;

			AsyncStateData objAsyncStateData = new AsyncStateData(category, _selectedView, taskPane);

			_selectedProjector.RefreshCategorySettings(category, new AsyncCallback(Projector_ReadCategoryAsyncCallback), objAsyncStateData);

		}

		private void InitializeTaskPanes(ProjectorViewElement viewElement)
		{
			bool is3DProjector=viewElement.Projector.Is3DProjector;
			// The 3D pane and its link are the only controls here whose state depends on the
			// projector model.
			taskPane3D.Enabled=is3DProjector;
			link3DSettings.Enabled=is3DProjector;
		}

		internal bool IsTaskPaneEnabled(Panel taskPane)
		{
			// A panel without a category tag is judged as the home pane.
			if(taskPane.Tag == null)
			{
				return IsTaskPaneEnabled(CommandCategory.Home);
			}
			
			CommandCategory category=(CommandCategory)taskPane.Tag;

			return IsTaskPaneEnabled(category);
		}


		/// <summary>
		/// This method decides whether a taskpane should be enabled for a projector based on various criteria
		/// </summary>
		/// <param name="category">A command category</param>
		/// <returns>True if the projector supports the function and the command category is applicable</returns>
		public bool IsTaskPaneEnabled(CommandCategory category)
		{
			// Checks run in order: missing selection, then connection and lock, then category. For
			// a connected, unlocked, non-3D projector, Settings3D returns false while Lens, EB or
			// any other category returns true.
			if(_selectedView == null || _selectedProjector==null)
			{
				log.Debug("IsTaskPaneEnabled null view or no projector");
				return false;
			}

			if(!_selectedView.IsProjectorConnected || _selectedView.Locked)
			{
				log.Debug("IsTaskPaneEnabled connected or loacked="+_selectedView.IsProjectorConnected.ToString());
				return false;
			}

			if(category == CommandCategory.EB )
			{
				return true;
			}

			if(category == CommandCategory.Settings3D)
			{
				if(!_selectedProjector.Is3DProjector)
				{
					log.Debug("IsTaskPaneEnabled Is3DProjector=" + _selectedProjector.Is3DProjector.ToString());
					return false;
				}
			}

			return true;
		}

		#endregion
	}
}
