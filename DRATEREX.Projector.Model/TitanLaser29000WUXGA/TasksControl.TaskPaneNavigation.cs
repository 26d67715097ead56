/*
 * Handles the task-pane navigation of the projector control and the warp-mode selector.
 * SelectTaskView binds the control to a view element and its projector, subscribing to
 * StatusChanged after unsubscribing any earlier projector. SelectTaskPane maps a command category
 * to its pane, and DisplayTaskPane asks the projector for that category's settings: when
 * BeginReadCategorySettings returns false, the pane stays disabled with busy text until
 * Projector_ReadCategoryAsyncCallback runs; otherwise the parameters are shown at once.
 * IsTaskPaneEnabled is the single rule deciding whether a pane may be used, and it is applied
 * whenever the view, status or selected panel changes.
 */
using System;
using System.Windows.Forms;

using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.TitanLaser29000WUXGA
{
	/// <summary>
	/// Reads the current projector configuration from the projector device and displays the results.
	/// </summary>
	public partial class TasksControl : UserControl, ITasksControl
	{
		#region WarpMode methods

		private void cboWarpMode_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Skipped before the handle exists and while _internalChanging is set, so values
			// filled in by code are not written back to the projector.
			if (IsHandleCreated && !_internalChanging)
			{
				// The combo index is cast straight to WarpMode, so the item order must match the
				// enum values.
				WarpMode warpMode = (WarpMode)cboWarpMode.SelectedIndex;

				_selectedWarp = warpMode;

				// Custom warp enables its own parameters and disables the reset button; every
				// other mode does the reverse.
				paramCustomWarp.Enabled = (warpMode == WarpMode.CustomWarp);
				buttonResetWarp.Enabled = (warpMode != WarpMode.CustomWarp);

				// Each preset mode enables its own expandable container (Normal passes null) and
				// calls ResetWarpSettings(false); CustomWarp changes nothing here.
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

					case WarpMode.Normal:

						EnableWarpSettings(null, true, true);
						ResetWarpSettings(false);

						break;

					case WarpMode.CustomWarp:

						break;
				}

				// The mode is stored on the projector first, because the ActiveWarp write sends
				// the stored value.
				_projector.ActiveWarp = warpMode;
				_projector.BeginWriteParameter(ProjectorCommand.ActiveWarp);
			}
		}

		#endregion

		/// <summary>
		/// Detaches from the projector and returns to a disabled Home pane, the same state
		/// SelectTaskView sets for a null view.
		/// </summary>
		public void Reset()
		{
			_selectedView = null;
			if (_projector != null)
			{
				_projector.StatusChanged -= new EventHandler(_selectedProjector_StatusChanged);
			}
			_projector = null;
			_selectedcategory = CommandCategory.Home;
			panelGroupContainer.SelectedPanel = taskPaneHome;
			panelGroupContainer.SelectedPanel.Enabled = false;
		}

		/// <summary>
		/// Home is never refreshed, because it has no category settings to read.
		/// </summary>
		public override void Refresh()
		{
			if (panelGroupContainer.SelectedPanel != null && _selectedcategory != CommandCategory.Home)
				RefreshTaskPane(panelGroupContainer.SelectedPanel);
		}

		public void SelectHomeTaskPane()
		{
			panelGroupContainer.SelectedPanel = taskPaneHome;
		}

		public void SelectPreviousTaskPane()
		{
			// Falls back to Home when there is no remembered pane or it is already shown.
			if (_previousTaskPane != null && _previousTaskPane != panelGroupContainer.SelectedPanel)
				panelGroupContainer.SelectedPanel = _previousTaskPane;
			else
				panelGroupContainer.SelectedPanel = taskPaneHome;
			// Cleared so that a second call goes to Home.
			_previousTaskPane = null;
		}

		/// <summary>
		/// Laser and FilterLaser share one pane; an unmapped category leaves taskPane null and, if
		/// the category counts as enabled, nothing is shown.
		/// </summary>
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

				case CommandCategory.ImageSizePos:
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

				case CommandCategory.EdgeBlending:
					taskPane = taskPaneEB;
					break;

				case CommandCategory.Warp:
					taskPane = taskPaneWarp;
					break;

				case CommandCategory.Stereoscopic3D:
					taskPane = taskPane3D;
					break;

				case CommandCategory.Laser:
				case CommandCategory.FilterLaser:
					taskPane = taskPaneLaser;
					break;

				case CommandCategory.PictureProperties:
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

				case CommandCategory.Presets:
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
				case CommandCategory.HotKeyFunction:
					taskPane = taskPaneHotkey;
					break;
				case CommandCategory.PictureMuteSettings:
					taskPane = taskPanePicMuteSettings;
					break;
				default:
					break;
			}

			// A category that is not usable redirects to Home, for example Stereoscopic3D on a
			// projector that is not 3D.
			if (!IsTaskPaneEnabled(category))
				taskPane = taskPaneHome;

			if (taskPane != null)
			{
				_previousTaskPane = null;
				DisplayTaskPane(taskPane);
			}
		}

		/// <summary>
		/// Status changes for views other than the selected one are ignored.
		/// </summary>
		public void UpdateStatus(ProjectorViewElement viewElement)
		{
			if (viewElement == _selectedView)
			{
				panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
			}
		}

		internal void SelectTaskView(ProjectorViewElement viewElement)
		{
			// Unsubscribing before replacing the projector prevents duplicate StatusChanged
			// handlers on a projector chosen again.
			if (_projector != null)
				_projector.StatusChanged -= new EventHandler(_selectedProjector_StatusChanged);

			if (viewElement == null || viewElement.Projector == null)
			{
				_selectedView = null;
				_projector = null;
				panelGroupContainer.SelectedPanel = taskPaneHome;
				panelGroupContainer.SelectedPanel.Enabled = false;
			}
			else
			{
				_selectedView = viewElement;
				_projector = viewElement.Projector as Projector;

				_projector.StatusChanged += new EventHandler(_selectedProjector_StatusChanged);

				// Configuration is read only from a connected, unlocked projector; otherwise only
				// the power status view is updated.
				if (viewElement.IsProjectorConnected && !viewElement.Locked)
				{
					ReadProjectorConfiguration();

					InitializeTaskPanes(viewElement);

					// Shows the current non-Home pane again so that its settings are read from the
					// newly selected projector.
					if (panelGroupContainer.SelectedPanel != taskPaneHome && _projector != null)
						DisplayTaskPane(panelGroupContainer.SelectedPanel);
				}

				PowerStatusViewUpdate();
			}
		}

		private void panelGroupContainer_SelectedPanelChanged(object sender, EventArgs e)
		{
			if (panelGroupContainer.SelectedPanel.Tag != null) // Home Task Pane doesn't have a tag.
				_selectedcategory = (CommandCategory) panelGroupContainer.SelectedPanel.Tag;

			// Re-evaluated on every switch, so a pane becomes usable only when the current view
			// allows it.
			panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
		}

		/// <summary>
		/// The pane's Tag is cast to CommandCategory, so it must hold one.
		/// </summary>
		internal void DisplayTaskPane(Panel taskPane)
		{
			var category = (CommandCategory)taskPane.Tag;
			panelGroupContainer.SelectedPanel = taskPane;

			if (category != CommandCategory.Home)
			{
					var data = new AsyncStateData(category, _selectedView, taskPane);

					// A false return means the read is pending: busy text is set and the pane
					// stays disabled until the callback. A true return shows the parameters and
					// applies the enable rule at once.
					if (!_projector.BeginReadCategorySettings(category, Projector_ReadCategoryAsyncCallback, data))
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
		/// Unlike DisplayTaskPane, this always goes through RefreshCategorySettings and the
		/// callback, with the pane disabled meanwhile.
		/// </summary>
		internal void RefreshTaskPane(Panel taskPane)
		{
			if (_projector == null) return;
			var category = (CommandCategory)taskPane.Tag;

			panelGroupContainer.SelectedPanel = taskPane;

			_selectedView.BusyText = "Reading " + category.ToString() + "...";
			taskPane.Enabled = false;
			var data = new AsyncStateData(category, _selectedView, taskPane);

			_projector.RefreshCategorySettings(category, Projector_ReadCategoryAsyncCallback, data);
		}

		/// <summary>
		/// Disables the 3D pane and its link on projectors that are not 3D.
		/// </summary>
		private void InitializeTaskPanes(ProjectorViewElement viewElement)
		{
			// Disable 3D tasks for 2D projectors.
			bool is3DProjector = viewElement.Projector.Is3DProjector;
			taskPane3D.Enabled = is3DProjector;
			link3DSettings.Enabled = is3DProjector;
		}

		internal bool IsTaskPaneEnabled(Panel taskPane)
		{
			// A pane without a Tag is treated as Home.
			if (taskPane.Tag == null)
			{
				return IsTaskPaneEnabled(CommandCategory.Home);
			}
			else
			{
				var category = (CommandCategory) taskPane.Tag;
				return IsTaskPaneEnabled(category);
			}
		}

		/// <summary>
		/// For example, a connected and unlocked 2D projector returns true for Lens but false for
		/// Stereoscopic3D. No view, no projector, disconnected or locked returns false for every
		/// category.
		/// </summary>
		public bool IsTaskPaneEnabled(CommandCategory category)
		{
			if (_selectedView == null || _projector == null)
				return false;

			if (!_selectedView.IsProjectorConnected || _selectedView.Locked)
				return false;

			switch (category)
			{
				case CommandCategory.Stereoscopic3D:
					if (!_projector.Is3DProjector)
						return false;
					break;

				// EdgeBlending has no extra condition and falls through to true.
				case CommandCategory.EdgeBlending:
					break;
			}
			return true;
		}
	}
}
