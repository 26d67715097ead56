/*
 * Drives the panel's page switching and enabling for the selected projector view. Selecting a view
 * hooks the projector's firmware change event, reads configuration first and then sets up inputs
 * and lamp controls, because the input list depends on the video software version. Pages are
 * filled by starting background category reads with AsyncStateData that carries the category, view
 * and page. Every path ends by asking IsTaskPaneEnabled, which gates each page on selection,
 * connection, lock state and model features.
 */
using System;
using System.Windows.Forms;


using DRATEREX.Shared;
using DRATEREX.Projector;
using DRATEREX.Projector.Insight4KLEDIR;
using DRATEREX.Custom.Controls;

namespace DRATEREX.Controls.Insight4KLEDIR {
	public partial class TasksControl: UserControl, ITasksControl {

		#region Event handlers

		public void UpdateStatus( ProjectorViewElement viewElement ) {
			// Only the selected view updates the panel; status from other views is ignored.
			if ( viewElement == _selectedView ) {
				if ( viewElement.IsConnected && !viewElement.Locked ) {

					// Raised only around the two writes below, so the flag is true exactly while
					// projector values are pushed into the controls.
					_internalChanging = true;

					paramPower.Value = viewElement.Power;
					paramPicMute.Value = viewElement.Shutter;

					_internalChanging = false;
				}

				// Recomputed on every status update, so a view that drops its connection or
				// becomes locked disables the current page even though the values above are
				// skipped.
				panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled( _selectedcategory );
			}
		}

		

		private void taskPaneLamps_EnabledChanged(object sender, EventArgs e) {
			// Control.Refresh invalidates and redraws the compensation level control so it shows
			// the lamp page's new enabled state.
			paramLampCompLevel.Refresh();
		}

		internal void SelectTaskView( ProjectorViewElement viewElement ) {
			// Update tool views
			if ( viewElement == null || viewElement.Projector == null ) {
				_selectedView = null;

				if ( _selectedProjector != null ) {
					// The handler is detached before the reference is dropped, so a deselected
					// projector no longer calls into this panel.
					_selectedProjector.VideoSoftwareVersionChanged -= _selectedProjector_VideoSoftwareVersionChanged;
				}
				_selectedProjector = null;

				panelGroupContainer.SelectedPanel = taskPaneHome;
				panelGroupContainer.SelectedPanel.Enabled = false;

				return;
			} else {
				_selectedView = viewElement;
				if ( _selectedProjector != null )
					_selectedProjector.VideoSoftwareVersionChanged -= _selectedProjector_VideoSoftwareVersionChanged;
				_selectedProjector = viewElement.Projector as DRATEREX.Projector.Insight4KLEDIR.Projector;
				if ( _selectedProjector != null )
					_selectedProjector.VideoSoftwareVersionChanged += _selectedProjector_VideoSoftwareVersionChanged;
			}

			if ( viewElement.IsConnected && !viewElement.Locked ) {
				// The configuration read comes first because InitializeInput, called from
				// InitializeTaskPanes, chooses the input list from the video software version.
				ReadVideoSoftwareVersion();

				InitializeTaskPanes( viewElement );

				// The home page has no category to read, so only other pages are reloaded for the
				// new view.
				if ( panelGroupContainer.SelectedPanel != taskPaneHome ) {
					DisplayTaskPane( panelGroupContainer.SelectedPanel );
					return;
				}
			}

			panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled( _selectedcategory );
		}

		private void panelGroupContainer_SelectedPanelChanged(object sender, EventArgs e) {
			if ( panelGroupContainer.SelectedPanel.Tag != null ) {
				// A page without a Tag, such as the home page, keeps the previous page's category,
				// and that category decides its enabled state.
				_selectedcategory = (ProjectorParameterCategory)panelGroupContainer.SelectedPanel.Tag;
			}

			panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled( _selectedcategory );
		}

		internal void ReadProjectorConfiguration() {
			if ( _selectedProjector == null )
				return;

			AsyncStateData asyncStateData = new AsyncStateData( ProjectorParameterCategory.ProjectorConfiguration, _selectedView, null );
			if ( _selectedProjector.BeginReadCategorySettings( ProjectorParameterCategory.ProjectorConfiguration, Projector_ReadCategoryAsyncCallback, asyncStateData ) ) {
				DisplayTaskPaneParameters( ProjectorParameterCategory.ProjectorConfiguration );
				UpdateTaskPaneUI( ProjectorParameterCategory.ProjectorConfiguration );
			}
		}

		private void ReadVideoSoftwareVersion() {
			if ( _selectedProjector == null )
				return;

			// With no version string held, the configuration category is reset before it is read
			// again.
			if ( _selectedProjector.VideoSoftwareVersion == string.Empty ) {
				_selectedProjector.ResetCategorySettings( ProjectorParameterCategory.ProjectorConfiguration );
			}

			AsyncStateData asyncStateData = new AsyncStateData( ProjectorParameterCategory.ProjectorConfiguration, _selectedView, null );
			if ( _selectedProjector.BeginReadCategorySettings( ProjectorParameterCategory.ProjectorConfiguration, Projector_ReadCategoryAsyncCallback, asyncStateData ) ) {
				DisplayTaskPaneParameters( ProjectorParameterCategory.ProjectorConfiguration );
				UpdateTaskPaneUI( ProjectorParameterCategory.ProjectorConfiguration );
			}
		}

		/// <summary>
		/// Without a selected projector the page is shown disabled and nothing is read.
		/// </summary>
		internal void DisplayTaskPane( Panel taskPane ) {
			ProjectorParameterCategory category = (ProjectorParameterCategory)taskPane.Tag;

			panelGroupContainer.SelectedPanel = taskPane;

			if ( category != ProjectorParameterCategory.Unknown ) {
				if ( _selectedProjector == null ) {
					taskPane.Enabled = false;
					return;
				}
				AsyncStateData asyncStateData = new AsyncStateData( category, _selectedView, taskPane );
				// A true result fills and enables the page at once; a false one shows busy text
				// and leaves the page disabled, with nothing in this method enabling it again.
				if ( _selectedProjector.BeginReadCategorySettings( category, Projector_ReadCategoryAsyncCallback, asyncStateData ) ) {
					DisplayTaskPaneParameters( category );
					UpdateTaskPaneUI( category );
					taskPane.Enabled = IsTaskPaneEnabled( category );
				} else {
					_selectedView.BusyText = "Reading " + category.ToString() + "...";
					taskPane.Enabled = false;
				}
			}
		}

		internal void RefreshTaskPane( Panel taskPane ) {
			if ( _selectedProjector == null )
				return;

			ProjectorParameterCategory category = (ProjectorParameterCategory)taskPane.Tag;

			panelGroupContainer.SelectedPanel = taskPane;

			// A refresh always disables the page and shows busy text first, whatever
			// RefreshCategorySettings then does.
			_selectedView.BusyText = "Reading " + category.ToString() + "...";
			taskPane.Enabled = false;

			AsyncStateData asyncStateData = new AsyncStateData( category, _selectedView, taskPane );
			_selectedProjector.RefreshCategorySettings( category, Projector_ReadCategoryAsyncCallback, asyncStateData );
		}

		private void InitializeTaskPanes( ProjectorViewElement viewElement ) {
			bool is3D = viewElement.Projector.Is3DProjector;

			taskPane3D.Enabled = is3D;
			link3DSettings.Enabled = is3D;

			InitializeInput( viewElement );

			// isPIP is fixed to false here, so the PIP link and page are disabled and all edge
			// blend controls are enabled.
			bool isPIP = false;

			linkPIPMode.Enabled = isPIP;
			taskPanePIP.Enabled = isPIP;

			linkEdgeBlend.Enabled = !isPIP;
			taskPaneEB.Enabled = !isPIP;
			taskPaneEBBLU.Enabled = !isPIP;
			taskPaneEBBLUR.Enabled = !isPIP;
			taskPaneEBWidth.Enabled = !isPIP;

			linkGeometryBlanking.Enabled = viewElement.Projector.SupportsBlanking;

			groupLampAdvanced.Visible = viewElement.Projector.SupportsLampCompensation;

			if ( groupLampAdvanced.Visible ) {
				// Lamp conditioning is enabled only for the L21 model, and only set when the
				// advanced group is shown.
				paramLampConditioning.Enabled = ( viewElement.Projector.Information.ModelID == ModelType.L21 );
			}

			int lampCount = viewElement.Projector.LampCount;

			// Layout is suspended so the many visibility changes below are applied in one pass by
			// ResumeLayout(true).
			groupLamps.SuspendLayout();
			// Four lamps use the enumerated lamp mode and show serials and groups for lamps 1 to
			// 4; two lamps use the dual mode and show lamps 1 and 2; any other count, including
			// one or zero, disables lamp mode and shows only lamp 1.
			if ( lampCount == 4 ) {
				// Set lamp mode enumeration
				paramLampMode.Parameter = ProjectorParameter.ProjectorConfigurationLampEnumerated;
				paramLampMode.Enabled = true;

				// Show the serialNumber field for each lamp
				paramLamp1Serial.Visible = true;
				paramLamp2Serial.Visible = true;
				paramLamp3Serial.Visible = true;
				paramLamp4Serial.Visible = true;

				// Hide the group boxes for all lamps
				groupLamp2.Visible = false;
				groupLamp3.Visible = false;
				groupLamp4.Visible = false;

				// Make the group boxes for all lamps visible
				groupLamp2.Visible = true;
				groupLamp3.Visible = true;
				groupLamp4.Visible = true;
			} else if ( lampCount == 2 ) {
				// Set lamp mode enumeration
				paramLampMode.Parameter = ProjectorParameter.ProjectorConfigurationLampDual;
				paramLampMode.Enabled = true;

				// Show the serialNumber field for each lamp
				paramLamp1Serial.Visible = true;
				paramLamp2Serial.Visible = true;
				paramLamp3Serial.Visible = false;
				paramLamp4Serial.Visible = false;

				// Hide the group boxes for all lamps
				groupLamp2.Visible = false;
				groupLamp3.Visible = false;
				groupLamp4.Visible = false;
				
				// Make the group box for the second lamp visible
				groupLamp2.Visible = true;
			} else {
				paramLampMode.Enabled = false;

				// Show the serialNumber field for each lamp
				paramLamp1Serial.Visible = true;
				paramLamp2Serial.Visible = false;
				paramLamp3Serial.Visible = false;
				paramLamp4Serial.Visible = false;

				// Hide the group boxes for all lamps
				groupLamp2.Visible = false;
				groupLamp3.Visible = false;
				groupLamp4.Visible = false;
			}

			groupLamps.ResumeLayout( true );

			paramGamutTable.Value = 8;
		}

		private void InitializeInput( ProjectorViewElement viewElement ) {
			bool is3D = viewElement.Projector.Is3DProjector;
			// Version 29 or later selects the single input parameter with the extra card input;
			// lower versions choose a 3D or 2D input parameter by model.
			bool supportsSS = _selectedProjector.GetVideoSoftwareVersion() >= new decimal( 29 );

			string videoCardInputName = "Display Port DualPipe EW";

			if ( supportsSS ) {
				paramInput.Parameter = ProjectorParameter.ProjectorConfigurationVideoCardInputEnumerated;

				// The list copies DisplayNames, and both DisplayNames and Items are changed
				// together so names and items stay aligned.
				System.Collections.Generic.List<string> itemNames = new System.Collections.Generic.List<string>( paramInput.DisplayNames );
				// Seven names or fewer means the extra input is absent: a list of 7 grows to 8,
				// and a second call sees 8 and adds nothing.
				if ( itemNames.Count <= 7 ) {
					// if  SS doesn't exist then add it
					itemNames.Add( videoCardInputName );
					paramInput.DisplayNames = itemNames.ToArray();
					paramInput.Items.Add( videoCardInputName );
				}
			} else {
				System.Collections.Generic.List<string> itemNames = new System.Collections.Generic.List<string>( paramInput.DisplayNames );
				// More than seven names means the extra input is present: a list of 8 drops back
				// to 7 when the firmware is older than version 29.
				if ( itemNames.Count > 7 ) {
					// if  SS exists then remove it
					itemNames.Remove( videoCardInputName );
					paramInput.DisplayNames = itemNames.ToArray();
					paramInput.Items.Remove( videoCardInputName );
				}

				// configure the input enum per model type
				if ( is3D ) {
					paramInput.Parameter = ProjectorParameter.ProjectorConfigurationVideoCardInputEnumerated3D;
				} else {
					paramInput.Parameter = ProjectorParameter.ProjectorConfigurationVideoCardInputEnumerated2D;
				}
			}
		}

		internal bool IsTaskPaneEnabled( Panel taskPane ) {
			// A page without a Tag maps to Unknown, which matches no case below, so it is enabled
			// whenever a projector is selected, connected and unlocked.
			if ( taskPane.Tag == null ) // home page is always enabled
				return IsTaskPaneEnabled( ProjectorParameterCategory.Unknown );

			ProjectorParameterCategory category = (ProjectorParameterCategory)taskPane.Tag;

			return IsTaskPaneEnabled( category );
		}

		public bool IsTaskPaneEnabled( ProjectorParameterCategory category ) {
			// No page is enabled without a selected view and projector, or while the view is
			// disconnected or locked.
			if ( _selectedView == null || _selectedProjector == null )
				return false;

			if ( !_selectedView.IsConnected || _selectedView.Locked )
				return false;

			switch ( category ) {
				case ProjectorParameterCategory.Blanking:
					if ( !_selectedProjector.SupportsBlanking )
						return false;
					break;
				// The EBMASK_ALL category is enabled only on 3D projectors.
				case (ProjectorParameterCategory)EBMASK_ALL:
					if ( !_selectedProjector.Is3DProjector )
						return false;
					break;
				case ProjectorParameterCategory.DefaultSettings:
				case ProjectorParameterCategory.EdgeBlend:
				case (ProjectorParameterCategory)EBMASK_K:
				case (ProjectorParameterCategory)EBMASK_L:
				case (ProjectorParameterCategory)EBMASK_M:
				case (ProjectorParameterCategory)EBMASK_N:
				case (ProjectorParameterCategory)EBMASK_O:
				case ProjectorParameterCategory.EdgeBlendBlackLevelUnlit:
				case ProjectorParameterCategory.EdgeBlendBlackLevelUnlitRed:
				case ProjectorParameterCategory.EdgeBlendBlackLevelUnlitGreen:
				case ProjectorParameterCategory.EdgeBlendBlackLevelUnlitBlue:
				case ProjectorParameterCategory.EdgeBlendMask:
				case ProjectorParameterCategory.EdgeBlendWidth:
					// Default settings and every edge blend category are always disabled, even for
					// a connected, unlocked projector.
					return false;
			}

			return true;
		}
		#endregion
	}
}
