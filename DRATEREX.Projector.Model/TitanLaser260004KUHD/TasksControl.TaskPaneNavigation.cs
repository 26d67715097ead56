/*
 * Controls which task pane of the projector panel is shown and whether the user can work in it.
 * SelectTaskView binds the control to a view element's projector and moves its StatusChanged
 * subscription from the old projector to the new one. SelectTaskPane maps a CommandCategory to its
 * panel and passes it to DisplayTaskPane, which either shows that category's settings at once or
 * starts an asynchronous read answered through Projector_ReadCategoryAsyncCallback. Panels carry
 * their CommandCategory in Tag, which the SelectedPanelChanged handler copies into
 * _selectedcategory. IsTaskPaneEnabled gates every pane on a selected view with a projector that
 * is connected and unlocked.
 */
using System;
using System.Resources;
using System.Windows.Forms;
using DRATEREX.Controls;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.TitanLaser260004KUHD {
	public partial class TasksControl : UserControl, ITasksControl {

		#region cboWarpMode_SelectedIndexChanged
		private void cboWarpMode_SelectedIndexChanged(object sender, EventArgs e) {
			// Nothing is written before the handle exists or while _internalChanging is set, so
			// code that sets the combo index does not send a warp change to the projector.
			if(IsHandleCreated && !_internalChanging) {
				// The combo index is cast straight to WarpMode, so the item order must match the
				// enum values.
				WarpMode newMode = (WarpMode)cboWarpMode.SelectedIndex;
				paramCustomWarp.Enabled = newMode == WarpMode.Custom;
				buttonResetWarp.Enabled = newMode != WarpMode.Custom;
				switch(newMode) {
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
					// Custom and unlisted modes skip EnableWarpSettings and ResetWarpSettings, but
					// ActiveWarp is still stored and written below.
					case WarpMode.Custom:
						break;
					default:
						break;
				}
				// The mode is set on the projector object before the write of
				// ProjectorCommand.ActiveWarp is started.
				_projector.ActiveWarp = newMode;
				_projector.BeginWriteParameter(ProjectorCommand.ActiveWarp);
			}
		}
		#endregion

		#region Reset
		public void Reset() {
			// The StatusChanged handler comes off before _projector is cleared, so the old
			// projector stops calling back. The home pane is then shown disabled.
			_selectedView = null;
			if(_projector != null)
				_projector.StatusChanged -= _selectedProjector_StatusChanged;
			_projector = null;
			_selectedcategory = CommandCategory.None;
			panelGroupContainer.SelectedPanel = taskPaneHome;
			panelGroupContainer.SelectedPanel.Enabled = false;
		}
		#endregion

		#region Refresh
		///<summary>
		///Refresh the currently selected task pane.
		///</summary>
		public override void Refresh() {
			// Neither the home state nor CommandCategory.None triggers a read.
			if(panelGroupContainer.SelectedPanel != null &&
				_selectedcategory != CommandCategory.None)
				RefreshTaskPane(panelGroupContainer.SelectedPanel);
		}		
		#endregion

		#region SelectHomeTaskPane
		public void SelectHomeTaskPane() {
			panelGroupContainer.SelectedPanel = taskPaneHome;
		}		
		#endregion

		#region SelectPreviousTaskPane
		public void SelectPreviousTaskPane() {
			// Falls back to home when no earlier pane is recorded or it is already shown.
			if(_previousTaskPane != null &&
				_previousTaskPane != panelGroupContainer.SelectedPanel)
				panelGroupContainer.SelectedPanel = _previousTaskPane;
			else
				panelGroupContainer.SelectedPanel = taskPaneHome;
			// Clearing the record means a second call always goes to the home pane.
			_previousTaskPane = null;
		}		
		#endregion

		#region SelectTaskPane
		///<summary>
		///Show the specified task pane based on the command category.
		///</summary>
		public void SelectTaskPane(CommandCategory category) {
			// A category with no case below leaves taskPane null. If that category still passes
			// the enabled check, the call does nothing.
			Panel taskPane = null;
			switch(category) {
				case CommandCategory.None:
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
				case CommandCategory.Manual3DColorMatching:
					taskPane = taskPaneManualColorMatching;
					break;
				case CommandCategory.Geometry:
					taskPane = taskPaneGeometry;
					break;
				case CommandCategory.PosSize:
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
				case CommandCategory.ThreeD:
					taskPane = taskPane3D;
					break;
				case CommandCategory.Laser:
				// Both laser categories share one pane.
				case CommandCategory.LaserDichroic:
					taskPane = taskPaneLaser;
					break;
				case CommandCategory.VideoFilters:
					taskPane = taskPaneVideoFilters;
					break;
				case CommandCategory.Informations:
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
				case CommandCategory.IRSetting:
					taskPane = taskPaneIR;
					break;
				case CommandCategory.PictureInPicture:
					taskPane = taskPanePIP;
					break;
				case CommandCategory.ClockAdjust:
					taskPane = taskPaneClockAdjust;
					break;
				case CommandCategory.Power:
					taskPane = taskPanePower;
					break;
				case CommandCategory.Hotkey:
					taskPane = taskPaneHotkey;
					break;
				case CommandCategory.PicMuteSettings:
					taskPane = taskPanePicMuteSettings;
					break;
				default:
					break;
			}
			//If the task pane is disabled, show the home pane.
			if(!IsTaskPaneEnabled(category))
				taskPane = taskPaneHome;

			if(taskPane != null) {
				// An explicit selection forgets any recorded earlier pane.
				_previousTaskPane = null;
				DisplayTaskPane(taskPane);
			}
		}		
		#endregion

		#region UpdateStatus
		public void UpdateStatus(ProjectorViewElement viewElement) {
			// Only status changes for the selected view matter. The shown pane is re-gated with
			// _selectedcategory.
			if(viewElement == _selectedView) {
				panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
			}
		}		
		#endregion

		#region serialization 

		#region SelectTaskView
		internal void SelectTaskView(ProjectorViewElement viewElement) {
			// Unsubscribing first means re-selecting the same view does not leave two handlers.
			if(_projector != null)
				_projector.StatusChanged -= _selectedProjector_StatusChanged;

			// A missing view or projector leaves the control unbound, with the home pane shown
			// disabled.
			if(viewElement == null ||
				viewElement.Projector == null) {
				_selectedView = null;
				_projector = null;
				panelGroupContainer.SelectedPanel = taskPaneHome;
				panelGroupContainer.SelectedPanel.Enabled = false;
			} else {
				_selectedView = viewElement;
				_projector = viewElement.Projector as Projector;
				// The previous projector's handler was removed above, so only one remains.
				_projector.StatusChanged += _selectedProjector_StatusChanged;
				// Configuration is read only from a connected, unlocked projector. A non-home pane
				// that is already open is then shown again so it reads the new projector's
				// settings.
				if(viewElement.IsProjectorConnected &&
					!viewElement.Locked) {
					ReadProjectorConfiguration();
					InitializeTaskPanes(viewElement);
					if(panelGroupContainer.SelectedPanel != taskPaneHome && _projector != null)
						DisplayTaskPane(panelGroupContainer.SelectedPanel);
				}
				// Runs whether or not the projector is connected.
				PowerStatusViewUpdate();
			}
		}		
		#endregion

		#region panelGroupContainer_SelectedPanelChanged
		private void panelGroupContainer_SelectedPanelChanged(object sender, EventArgs e) {
			// A panel with no Tag keeps the previous category, and its enabled state is judged by
			// that category.
			if(panelGroupContainer.SelectedPanel.Tag != null)
				_selectedcategory = (CommandCategory)panelGroupContainer.SelectedPanel.Tag;
			panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
		}		
		#endregion

		#region DisplayTaskPane
		internal void DisplayTaskPane(Panel taskPane) {
			// Tag is cast without a null check, so every pane passed here must carry its category.
			CommandCategory category = (CommandCategory)taskPane.Tag;
			panelGroupContainer.SelectedPanel = taskPane;
			//Depending on the command support and reply type, asynchronously
			//read the current projector settings and than display them in the UI controls.
			//Do this for the task panes which allow commands.
			if(category != CommandCategory.None) {
				AsyncStateData state = new AsyncStateData(category, _selectedView, taskPane);
				// A false return is treated as a read still in progress: busy text is shown and
				// the pane stays disabled until the callback gets the state. A true return shows
				// the settings and enables the pane at once.
				if(!_projector.BeginReadCategorySettings(category, Projector_ReadCategoryAsyncCallback, state)) {
					_selectedView.BusyText = "Reading " + category.ToString() + "...";
					taskPane.Enabled = false;
				} else {
					DisplayTaskPaneParameters(category);
					UpdateTaskPaneUI(category);
					taskPane.Enabled = IsTaskPaneEnabled(category);
				}
			}
		}		
		#endregion

		#region RefreshTaskPane
		internal void RefreshTaskPane(Panel taskPane) {
			// Unlike DisplayTaskPane, this always goes through RefreshCategorySettings and
			// disables the pane until the callback. It does not skip CommandCategory.None; Refresh
			// checks for that.
			if (_projector == null)
				return;
			CommandCategory category = (CommandCategory)taskPane.Tag;
			panelGroupContainer.SelectedPanel = taskPane;
			_selectedView.BusyText = "Reading " + category.ToString() + "...";
			taskPane.Enabled = false;
			AsyncStateData state = new AsyncStateData(category, _selectedView, taskPane);
			_projector.RefreshCategorySettings(category, Projector_ReadCategoryAsyncCallback, state);
		}		
		#endregion

		#region InitializeTaskPanes
		private void InitializeTaskPanes(ProjectorViewElement viewElement) {
			// Only the 3D pane and its link depend on the projector model here. Other panes are
			// gated by IsTaskPaneEnabled.
			bool is3D = viewElement.Projector.Is3DProjector;
			taskPane3D.Enabled = is3D;
			link3DSettings.Enabled = is3D;
		}
		#endregion

		#region IsTaskPaneEnabled
		internal bool IsTaskPaneEnabled(Panel taskPane) {
			// An untagged panel is judged as None, which passes whenever the general checks pass.
			if(taskPane.Tag == null)
				return IsTaskPaneEnabled(CommandCategory.None);
			else {
				CommandCategory category = (CommandCategory)taskPane.Tag;
				return IsTaskPaneEnabled(category);
			}
		}		
		#endregion

		public bool IsTaskPaneEnabled(CommandCategory category) {
			// The checks run in order: no view or projector, then disconnected or locked, then per
			// category. For example, a locked projector returns false for every category, None
			// included.
			if(_selectedView == null ||
				_projector == null)
				return false;

			if(!_selectedView.IsProjectorConnected ||
				_selectedView.Locked)
				return false;

			switch(category) {
				// ThreeD also needs a 3D projector. Every other category, EdgeBlending included,
				// is enabled once the general checks pass.
				case CommandCategory.ThreeD:
					if(!_projector.Is3DProjector)
						return false;
					break;
				case CommandCategory.EdgeBlending:
					break;
				default:
					break;
			}
			return true;
		}
		#endregion
	}
}
