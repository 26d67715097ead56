/*
 * Switches the control between its task panes and keeps the shown pane's Enabled state in line
 * with the selected view and projector. SelectTaskView swaps which projector's StatusChanged event
 * is watched, and for a connected, unlocked projector reads its configuration and prepares the
 * panes. SelectTaskPane maps a category to its panel and passes it to DisplayTaskPane, which asks
 * the projector to read that category's settings and either shows them at once or disables the
 * pane behind a busy text until Projector_ReadCategoryAsyncCallback runs. IsTaskPaneEnabled is the
 * one rule every path uses to set a pane's Enabled flag, and _selectedView, _projector,
 * _selectedcategory and _previousTaskPane are the state these methods share.
 */
using System;
using System.Windows.Forms;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.TitanLaser330004KUHD
{
    public partial class TasksControl : UserControl , ITasksControl
	{
		#region public methods

		/// <summary>
		/// Unsubscribes before clearing _projector so the old projector no longer calls into this
		/// control, then shows the home pane and forces it disabled, since no projector is
		/// selected.
		/// </summary>
		public void Reset()
		{
			_selectedView = null;
			if (_projector != null)
			{
				_projector.StatusChanged -= new EventHandler(_selectedProjector_StatusChanged);
			}
			_projector = null;
			// The zero category makes Refresh skip reading until a pane with a category is
			// selected again.
			_selectedcategory = 0;
			panelGroupContainer.SelectedPanel = taskPaneHome;
			panelGroupContainer.SelectedPanel.Enabled = false;
		}

		/// <summary>
		/// Re-reads the shown pane from the projector only when a category has been selected; after
		/// Reset, with the category at zero, nothing is read.
		/// </summary>
		public override void Refresh()
		{
			if( panelGroupContainer.SelectedPanel != null &&
				_selectedcategory != 0 )
				RefreshTaskPane( panelGroupContainer.SelectedPanel );

		}
		
		public void SelectHomeTaskPane()
		{
			panelGroupContainer.SelectedPanel = taskPaneHome;
		}

		/// <summary>
		/// Goes back one step only: with no remembered pane, or when it is already shown, the home
		/// pane is used instead.
		/// </summary>
		public void SelectPreviousTaskPane()
		{
			if( _previousTaskPane != null && _previousTaskPane != panelGroupContainer.SelectedPanel)
				panelGroupContainer.SelectedPanel = _previousTaskPane;
			else
				panelGroupContainer.SelectedPanel = taskPaneHome;

			// Cleared so a second call without a new remembered pane lands on home.
			_previousTaskPane = null;
		}

		/// <summary>
		/// Maps the category to its panel; Laser and LaserDiagnostics share one pane. A category
		/// with no case leaves the panel null, so nothing is displayed unless the fallback below
		/// picks home.
		/// </summary>
		public void SelectTaskPane( CommandCategory category)
		{
            Panel selectedTaskPane = null;
			switch( category)
			{
				case CommandCategory.Home:
					selectedTaskPane = taskPaneHome;
					break;

				case CommandCategory.Input:
					selectedTaskPane = taskPaneInput;
					break;

				case CommandCategory.Lens:
					selectedTaskPane = taskPaneLens;
					break;

				case CommandCategory.Image:
					selectedTaskPane = taskPaneImage;
					break;

				case CommandCategory.Color:
					selectedTaskPane = taskPaneColor;
					break;

                case CommandCategory.ColorMax:
                    selectedTaskPane = taskPaneColorMax;
                    break;

                case CommandCategory.ManualColorMatching:
                    selectedTaskPane = taskPaneManualColorMatching;
                    break;

                case CommandCategory.Geometry:
					selectedTaskPane = taskPaneGeometry;
					break;

                case CommandCategory.SizePos:
                    selectedTaskPane = taskPaneSizePos;
                    break;

                case CommandCategory.Blanking:
                    selectedTaskPane = taskPaneBlanking;
                    break;

				case CommandCategory.EdgeBlending:
					selectedTaskPane = taskPaneEB;
					break;

				case CommandCategory.Warp:
					selectedTaskPane = taskPaneWarp;
					break;

				case CommandCategory.Settings3D:
					selectedTaskPane = taskPane3D;
					break;

                case CommandCategory.Laser:
                case CommandCategory.LaserDiagnostics:
					selectedTaskPane = taskPaneLaser;
					break;

                case CommandCategory.VideoFilters:
					selectedTaskPane = taskPaneVideoFilters;
					break;

                case CommandCategory.Information:
                    selectedTaskPane = taskPaneInformation;
                    break;

                case CommandCategory.SystemInformation:
                    selectedTaskPane = taskPaneSystemInformation;
                    break;

                case CommandCategory.ThermalInformation:
                    selectedTaskPane = taskPaneThermalInformation;
                    break;

                case CommandCategory.ErrorCodeHistory:
                    selectedTaskPane = taskPaneErrorInformation;
                    break;

				case CommandCategory.VGASetup:
					selectedTaskPane = taskPaneVGASetup;
					break;

                case CommandCategory.Setup:
                    selectedTaskPane = taskPaneSetup;
                    break;

				case CommandCategory.Presets:
					selectedTaskPane = taskPanePresets;
					break;

                case CommandCategory.NetworkSetup:
                    selectedTaskPane = taskPaneNetworkSetup;
                    break;

                case CommandCategory.Ir:
                    selectedTaskPane = taskPaneIR;
                    break;

                case CommandCategory.PictureInPicture:
					selectedTaskPane = taskPanePIP;
					break;

                case CommandCategory.ClockAdjust:
                    selectedTaskPane = taskPaneClockAdjust;
                    break;

                case CommandCategory.Power:
                    selectedTaskPane = taskPanePower;
                    break;

                case CommandCategory.Hotkey:
                    selectedTaskPane = taskPaneHotkey;
                    break;

                case CommandCategory.PicMuteSettings:
                    selectedTaskPane = taskPanePicMuteSettings;
                    break;
            }

			// Falls back to home whenever the rules forbid the category, for example with no
			// projector, a disconnected or locked view, or the ThreeD category on a projector that
			// is not 3D.
			if( !IsTaskPaneEnabled( category ) )
				selectedTaskPane = taskPaneHome;

            if (selectedTaskPane != null)
            {
                // An explicit selection drops the remembered pane, so a later
                // SelectPreviousTaskPane goes to home.
                _previousTaskPane = null;
                DisplayTaskPane(selectedTaskPane);
            }
        }

		/// <summary>
		/// Status changes from views other than the selected one are ignored; only the shown pane's
		/// Enabled flag is recomputed.
		/// </summary>
		public void UpdateStatus( ProjectorViewElement viewElement )
		{
			if( viewElement == _selectedView )
			{
				panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(
					_selectedcategory);
			}
		}
		#endregion

		#region internal methods

		/// <summary>
		/// The handler is always removed first, even when the same projector is selected again, so
		/// repeated calls do not stack subscriptions.
		/// </summary>
		internal void SelectTaskView( ProjectorViewElement viewElement )
		{
			if( _projector != null )
				_projector.StatusChanged -= new EventHandler(_selectedProjector_StatusChanged);

			// With no view or no projector, the home pane is shown disabled, as after Reset.
			if( viewElement==null || viewElement.Projector==null )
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
				// The previous projector's handler was removed above, so only one remains.
				_projector.StatusChanged += new EventHandler(_selectedProjector_StatusChanged);

				// Configuration is read and panes prepared only for a connected, unlocked
				// projector; a non-home pane that is already shown is then displayed again so its
				// values are read from the newly selected projector.
				if( viewElement.IsProjectorConnected && !viewElement.Locked )
				{
                    ReadProjectorConfiguration();

					InitializeTaskPanes( viewElement );

                    if (panelGroupContainer.SelectedPanel != taskPaneHome && _projector != null)
                        DisplayTaskPane(panelGroupContainer.SelectedPanel);
                }

				// Runs whether or not the projector is connected or locked.
				PowerStatusViewUpdate();
			}
		}

		private void panelGroupContainer_SelectedPanelChanged(object sender, System.EventArgs e)
		{
			// A pane with no Tag, such as home, leaves the previous category in place.
			if( panelGroupContainer.SelectedPanel.Tag != null )
				_selectedcategory = (CommandCategory)panelGroupContainer.SelectedPanel.Tag;

			panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(
					_selectedcategory);

		}

		/// <summary>
		/// Needs _projector and _selectedView to be set for any category other than Home; the Home
		/// pane is shown without any read.
		/// </summary>
		internal void DisplayTaskPane( Panel taskPane )
		{
			CommandCategory category = (CommandCategory)taskPane.Tag;
			panelGroupContainer.SelectedPanel = taskPane;

			if( category != CommandCategory.Home )
			{
				AsyncStateData state = new AsyncStateData( category, _selectedView,
					taskPane );

				// When BeginReadCategorySettings returns false the pane is disabled and the view
				// shows, for Lens, "Reading Lens..."; when it returns true the values are shown
				// and the pane is enabled by the usual rules right away.
				if( !_projector.BeginReadCategorySettings( category,
					new AsyncCallback( Projector_ReadCategoryAsyncCallback),
					state ) )
				{
					_selectedView.BusyText = "Reading " + category.ToString( ) + "...";
					taskPane.Enabled = false;
				}
				else
				{
					DisplayTaskPaneParameters( category );
					UpdateTaskPaneUI( category );

					taskPane.Enabled = IsTaskPaneEnabled( category );
				}
			}
		}

		/// <summary>
		/// Unlike DisplayTaskPane, this always disables the pane and shows the busy text before
		/// asking for a refresh, leaving the values and the pane's state to the callback; with no
		/// projector it does nothing.
		/// </summary>
		internal void RefreshTaskPane( Panel taskPane )
		{
			if( _projector == null )
				return;
			
			CommandCategory category = (CommandCategory)taskPane.Tag;
			panelGroupContainer.SelectedPanel = taskPane;

			_selectedView.BusyText = "Reading " + category.ToString( ) + "...";
			taskPane.Enabled = false;
			
			AsyncStateData state = new AsyncStateData( category, _selectedView,
				taskPane );
			_projector.RefreshCategorySettings( category,
				new AsyncCallback( Projector_ReadCategoryAsyncCallback),
				state );			
		}

		/// <summary>
		/// Only the 3D pane and its link depend on the projector here, both following
		/// Is3DProjector.
		/// </summary>
		private void InitializeTaskPanes( ProjectorViewElement viewElement )
		{
			// DPX 3D tab
			bool is3DEnabled = viewElement.Projector.Is3DProjector;

			taskPane3D.Enabled = is3DEnabled;
			link3DSettings.Enabled = is3DEnabled;
		}

        /// <summary>
        /// Events raised before the handle exists or while _internalChanging is set are ignored, so
        /// programmatic updates do not write to the projector. The combo's index is cast straight
        /// to WarpMode, so its item order must follow the enum values.
        /// </summary>
        private void cboWarpMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (IsHandleCreated && !_internalChanging)
            {
                WarpMode warpMode = (WarpMode)cboWarpMode.SelectedIndex;
                // Custom mode enables the custom warp parameters and disables the reset button;
                // all other modes do the reverse.
                paramCustomWarp.Enabled = (warpMode == WarpMode.Custom);
                buttonResetWarp.Enabled = (warpMode != WarpMode.Custom);

                switch (warpMode)
                {
                    // Each built-in mode passes its own container to EnableWarpSettings, Off
                    // passes null, and all of them call ResetWarpSettings(false); Custom changes
                    // neither.
                    case WarpMode.Keystone_Warp:
                        EnableWarpSettings(expandableContainerKeystone, true, true);
                        ResetWarpSettings(false);
                        break;

                    case WarpMode.Rotation_Warp:
                        EnableWarpSettings(expandableContainerRotation, true, true);
                        ResetWarpSettings(false);
                        break;

                    case WarpMode.Cornerstone_Warp:
                        EnableWarpSettings(expandableContainerCornerstone, true, true);
                        ResetWarpSettings(false);
                        break;

                    case WarpMode.Pincushion_Warp:
                        EnableWarpSettings(expandableContainerPincushion, true, true);
                        ResetWarpSettings(false);
                        break;

                    case WarpMode.Arc_Warp:
                        EnableWarpSettings(expandableContainerArc, true, true);
                        ResetWarpSettings(false);
                        break;

                    case WarpMode.Off:
                        EnableWarpSettings(null, true, true);
                        ResetWarpSettings(false);
                        break;

                    case WarpMode.Custom:
                        break;
                }

                _projector.ActiveWarp = warpMode;                
                _projector.BeginWriteParameter(ProjectorCommand.PowerMode);
            }
        }

        /// <summary>
        /// A pane without a Tag is treated as the Home category.
        /// </summary>
        internal bool IsTaskPaneEnabled( Panel taskPane )
		{
			if( taskPane.Tag == null )
			{
				// "Home" task pane
				return IsTaskPaneEnabled( CommandCategory.Home );
			}

			CommandCategory category = (CommandCategory)taskPane.Tag;

			return IsTaskPaneEnabled( category );
		}

		/// <summary>
		/// A missing view or projector, a disconnected view or a locked view disables every
		/// category. Beyond that, only ThreeD has an extra rule and needs a 3D projector; every
		/// other category is enabled.
		/// </summary>
		public bool IsTaskPaneEnabled( CommandCategory category )
		{
			if( _selectedView==null || _projector==null )
				return false;

			if(	!_selectedView.IsProjectorConnected || _selectedView.Locked )
				return false;

			// DPX Task panes trigger rules
			switch( category )
			{
				case CommandCategory.ThreeD:
					if( !_projector.Is3DProjector )
						return false;
					break;

				case CommandCategory.OSD:
					break;
			}

			return true;
		}

		#endregion
	}
}
