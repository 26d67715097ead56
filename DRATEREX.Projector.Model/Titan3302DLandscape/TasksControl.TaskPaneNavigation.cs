/*
 * Drives the projector task panel. Picking a projector view or a category selects one settings
 * pane, starts a read of that category from the projector, and copies the projector's values into
 * the pane's controls once they can be shown. A read that can be shown at once is displayed
 * immediately. Otherwise the pane is disabled with busy text, and
 * Projector_ReadCategoryAsyncCallback receives an AsyncStateData naming the category, view and
 * pane. Every method consults the shared _selectedView, _selectedProjector and _selectedcategory,
 * and IsTaskPaneEnabled combines them with the model's features and system configuration to decide
 * which panes are usable. The system configuration is read before the panes are initialised,
 * because PIP and edge blend availability depend on it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DRATEREX.Controls;
using DRATEREX.Tools;


namespace DRATEREX.Projector.Model.Titan3302DLandscape
{
	public partial class TasksControl : UserControl, ITasksControl
	{
		#region "Control Event Handlers"

		/// <summary>
		/// Re-runs the PIP pane's UI update through the category dispatcher when the mode changes.
		/// </summary>
		private void paramPIPMode_ValueChanged( object sender, EventArgs e )
		{
			UpdateTaskPaneUI( CommandCategory.PIP );
		}

		/// <summary>
		/// Position changes take the same route as mode changes, so both end in
		/// UpdatePIPTaskPaneUI.
		/// </summary>
		private void paramPIPPosition_ValueChanged( object sender, EventArgs e )
		{
			UpdateTaskPaneUI( CommandCategory.PIP );
		}

		/// <summary>
		/// Calls the edge blend updater directly; the dispatcher would reach the same method for
		/// any of the four edge blend categories.
		/// </summary>
		private void paramEBMode_ValueChanged( object sender, EventArgs e )
		{
			UpdateEdgeBlendTaskPaneUI();
		}

		/// <summary>
		/// Toggling blanking re-runs the blanking pane's UI update directly, without going through
		/// the category dispatcher.
		/// </summary>
		private void paramBlankingEnable_ValueChanged( object sender, EventArgs e )
		{
			UpdateBlankingTaskPaneUI();
		}
		#endregion

		#region " Internal Methods and Functions "

		/// <summary>
		/// Walks the control tree depth first and assigns ProjectorParameters.Parameters to every
		/// ParameterControl at any nesting level. The walk also descends into a ParameterControl's
		/// own children, so nested parameter controls are bound too. A control with no children
		/// ends that branch of the recursion.
		/// </summary>
		internal void BindParameterControls( Control parent )
		{
			for ( Int32 x = 0; x < parent.Controls.Count; x++ )
			{
				Control c = parent.Controls[ x ];
				if ( c is ParameterControl )
				{
					( ( ParameterControl )c ).ParametersList = ProjectorParameters.Parameters;
				}
				if ( c.Controls.Count > 0 )
				{
					BindParameterControls( c );
				}
			}
		}


		/// <summary>
		/// Resets the selection and returns to the home task pane.
		/// </summary>
		public void Reset()
		{
			// Clearing the view and projector makes IsTaskPaneEnabled return false for every
			// category until SelectTaskView is called again.
			_selectedView = null;
			_selectedProjector = null;
			_selectedcategory = CommandCategory.None;
			// The home pane is shown but explicitly disabled, the same state SelectTaskView sets
			// when it gets no view.
			panelGroupContainer.SelectedPanel = taskPaneHome;
			panelGroupContainer.SelectedPanel.Enabled = false;
		}

		/// <summary>
		/// Refreshes the Task Pane content from the projector.
		/// </summary>
		public override void Refresh()
		{
			// Re-reads only when a pane is selected and a category other than None is active; on
			// the home pane the call does nothing.
			if ( ( panelGroupContainer.SelectedPanel != null ) && ( _selectedcategory != CommandCategory.None ) )
			{
				RefreshTaskPane( panelGroupContainer.SelectedPanel );
			}
		}

		/// <summary>
		/// Switches panes without reading from the projector and leaves _previousTaskPane
		/// untouched, so SelectPreviousTaskPane can still go back afterwards.
		/// </summary>
		public void SelectHomeTaskPane()
		{
			panelGroupContainer.SelectedPanel = taskPaneHome;
		}

		public void SelectPreviousTaskPane()
		{
			// Returns to the remembered pane only when one exists and it differs from the current
			// pane; otherwise the home pane is shown. Either way the panel is selected directly
			// rather than through DisplayTaskPane, so no projector read starts.
			if ( ( _previousTaskPane != null ) && ( _previousTaskPane != panelGroupContainer.SelectedPanel ) )
			{
				panelGroupContainer.SelectedPanel = _previousTaskPane;
			}
			else
			{
				panelGroupContainer.SelectedPanel = taskPaneHome;
			}
			// The remembered pane is single use: a second call with no new pane remembered falls
			// back to home.
			_previousTaskPane = null;

		}
		/// <summary>
		/// Selects the Panel with the matching category.
		/// </summary>
		/// <param name="category"></param>
		public void SelectTaskPane( CommandCategory category )
		{
			// Categories with no case here, such as SystemConfig, leave this null.
			Panel taskPane = null;

			switch ( category )
			{
				case CommandCategory.None:							taskPane = taskPaneHome;				break;
				case CommandCategory.Input:							taskPane = taskPaneInput;				break;
				case CommandCategory.Lens:							taskPane = taskPaneLens;				break;
				case CommandCategory.Image:							taskPane = taskPaneImage;				break;
				case CommandCategory.Color:							taskPane = taskPaneColor;				break;
				case CommandCategory.ColorMax:						taskPane = taskPaneColorMax;			break;
				case CommandCategory.Geometry:						taskPane = taskPaneGeometry;			break;
				case CommandCategory.SizePosition:					taskPane = taskPaneSizePos;				break;
				case CommandCategory.Blanking:						taskPane = taskPaneBlanking;			break;
				case CommandCategory.EdgeBlend:						taskPane = taskPaneEB;					break;
				case CommandCategory.EdgeBlendWidth:				taskPane = taskPaneEBWidth;				break;
				case CommandCategory.EdgeBlendBLU:					taskPane = taskPaneEBBLU;				break;
				case CommandCategory.EdgeBlendBLUR:					taskPane = taskPaneEBBLUR;				break;
				case CommandCategory.Warp:							taskPane = taskPaneWarp;				break;
				case CommandCategory.PIP:							taskPane = taskPanePIP;					break;
				case CommandCategory.Settings3D:					taskPane = taskPane3D;					break;
				case CommandCategory.Lamps:							taskPane = taskPaneLamps;				break;
				case CommandCategory.VideoFilters:					taskPane = taskPaneVideoFilters;		break;
				case CommandCategory.InputConfig:					taskPane = taskPaneInputConfig;			break;
				case CommandCategory.Information:					taskPane = taskPaneInformation;			break;
				case CommandCategory.VGASetup:						taskPane = taskPaneVGASetup;			break;
				case CommandCategory.Diagnostics:					taskPane = taskPaneDiagnostics;			break;
				case CommandCategory.Setup:							taskPane = taskPaneSetup;				break;
				case CommandCategory.Network:						taskPane = taskPaneNetworkSetup;		break;
			}

			// An unavailable category redirects to home. Examples are Settings3D on a projector
			// whose Is3DProjector is false, or any category while the projector is disconnected or
			// the view is locked. This check runs after the switch, so an unmapped but unavailable
			// category also lands on home.
			if ( IsTaskPaneEnabled( category ) == false )
			{
				taskPane = taskPaneHome;
			}

			// An unmapped category that is available leaves taskPane null, and the current pane
			// stays. Choosing a pane explicitly forgets any remembered previous pane.
			if ( taskPane != null )
			{
				_previousTaskPane = null;
				DisplayTaskPane( taskPane );
			}
		}

		/// <summary>
		/// Updates the connnected status of the tasks panel.
		/// </summary>
		/// <param name="viewElement"></param>
		public void UpdateStatus( ProjectorViewElement viewElement )
		{
			// Status changes from views other than the selected one are ignored.
			if ( viewElement == _selectedView )
			{
				if ( viewElement.IsProjectorConnected && ( !viewElement.Locked ) )
				{
					// The flag is true only while these two projector-driven writes happen.
					_internalChanging = true;
					paramPower.Value = viewElement.Power;
					paramPicMute.Value = viewElement.Shutter;
					_internalChanging = false;
				}
				// Recomputed even when the projector is disconnected or the view is locked, so
				// either condition disables the pane that is showing.
				panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled( _selectedcategory );
			}
		}

		/// <summary>
		/// Redraws the lamp compensation level control whenever the lamps pane is enabled or
		/// disabled.
		/// </summary>
		private void taskPaneLamps_EnabledChanged( object sender, EventArgs e )
		{
			paramLampCompLevel.Refresh();
		}

		/// <summary>
		/// Selects a projector task view and updates the available task panes.
		/// </summary>
		/// <param name="viewElement"></param>
		internal void SelectTaskView( ProjectorViewElement viewElement )
		{
			// A missing view or projector clears the selection and leaves the home pane shown but
			// disabled, as Reset does. Unlike Reset, the current category is kept here.
			if ( ( viewElement == null ) || ( viewElement.Projector == null ) )
			{
				_selectedView = null;
				_selectedProjector = null;
				panelGroupContainer.SelectedPanel = taskPaneHome;
				panelGroupContainer.SelectedPanel.Enabled = false;
				return;
			}

			_selectedView = viewElement;
			// The as cast yields null when the view's projector is not this model's Projector
			// type. IsTaskPaneEnabled then returns false for every pane, and
			// ReadProjectorConfiguration does nothing.
			_selectedProjector = viewElement.Projector as Projector;

			// Runs even when the projector is disconnected or the view is locked, in which case
			// the pane ends up disabled.
			panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled( _selectedcategory );
			// ReadProjectorConfiguration must run before InitializeTaskPanes, which bases PIP and
			// edge blend availability on paramSystemConfig. A non-home pane that is already
			// showing is displayed again, so its values are read from the newly selected
			// projector.
			if ( viewElement.IsProjectorConnected && ( !viewElement.Locked ) )
			{
				ReadProjectorConfiguration();
				InitializeTaskPanes( viewElement );
				if ( panelGroupContainer.SelectedPanel != taskPaneHome && _selectedProjector != null )
				{
					DisplayTaskPane( panelGroupContainer.SelectedPanel );
				}
			}
		}

		private void panelGroupContainer_SelectedPanelChanged( object sender, EventArgs e )
		{
			// A panel without a Tag keeps the previous category, and that category then decides
			// the new pane's enable state.
			if ( panelGroupContainer.SelectedPanel.Tag != null )
			{
				_selectedcategory = ( CommandCategory )panelGroupContainer.SelectedPanel.Tag;
			}
			panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled( _selectedcategory );
		}



		/// <summary>
		/// Reads the configuration information from the projector 
		/// </summary>
		internal void ReadProjectorConfiguration()
		{
			if ( _selectedProjector == null )
			{
				return;
			}

			// No pane is passed in the state object, because this read belongs to no visible pane.
			AsyncStateData stateObject = new AsyncStateData( CommandCategory.SystemConfig, _selectedView, null );
			// A true result means the settings can be shown now, so the system configuration
			// control is filled and its UI updated at once. On false, the result is delivered
			// through Projector_ReadCategoryAsyncCallback.
			if ( _selectedProjector.BeginReadCategorySettings( CommandCategory.SystemConfig, Projector_ReadCategoryAsyncCallback, stateObject ) )
			{
				DisplayTaskPaneParameters( CommandCategory.SystemConfig );
				UpdateTaskPaneUI( CommandCategory.SystemConfig );
			}
		}
		#endregion

		#region "Internal Methods and Functions"

		/// <summary>
		/// Displays (simultates a toolbar button click) the selected taskpane.
		/// </summary>
		/// <param name="taskPane"></param>
		internal void DisplayTaskPane( Panel taskPane )
		{
			// The pane's Tag must hold a CommandCategory. None (the home pane) only switches
			// panels; any other category needs a selected view and projector, because both are
			// used without a check.
			CommandCategory category = ( CommandCategory )taskPane.Tag;
			panelGroupContainer.SelectedPanel = taskPane;

			if ( category != CommandCategory.None )
			{
				AsyncStateData stateObject = new AsyncStateData( category, _selectedView, taskPane );
				// False means the values cannot be shown yet: the view shows busy text and the
				// pane stays disabled until the read completes through the callback. True means
				// they can be shown now: the controls are filled, the category's UI rules are
				// applied, and the pane is enabled only if IsTaskPaneEnabled allows it.
				if ( _selectedProjector.BeginReadCategorySettings( category, Projector_ReadCategoryAsyncCallback, stateObject ) == false )
				{
					_selectedView.BusyText = "Reading " + category.ToString() + "...";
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
		/// Refreshes the displayed Task Pane content from the projector
		/// </summary>
		/// <param name="taskPane"></param>
		internal void RefreshTaskPane( Panel taskPane )
		{
			if ( _selectedProjector == null )
			{
				return;
			}
			// Unlike DisplayTaskPane, this always disables the pane, shows busy text and requests
			// a fresh read, so the values arrive only through the callback. It needs a selected
			// view as well as a projector.
			CommandCategory category = ( CommandCategory )taskPane.Tag;
			panelGroupContainer.SelectedPanel = taskPane;
			_selectedView.BusyText = "Reading " + category.ToString() + "...";
			taskPane.Enabled = false;
			AsyncStateData stateObject = new AsyncStateData( category, _selectedView, taskPane );
			_selectedProjector.RefreshCategorySettings( category, Projector_ReadCategoryAsyncCallback, stateObject );
		}

		/// <summary>
		/// Updates the availablity of the task panes based on the current projector status.
		/// </summary>
		/// <param name="viewElement"></param>
		private void InitializeTaskPanes( ProjectorViewElement viewElement )
		{
			// The input selector switches between the 3D and 2D input commands. Both branches set
			// item 5 to the same label, so the item list needs at least six entries.
			bool enable = viewElement.Projector.Is3DProjector;
			taskPane3D.Enabled = enable;
			link3DSettings.Enabled = enable;
			if ( enable )
			{
				paramInput.Parameter = ProjectorCommand.Input3D;
				paramInput.Items[ 5 ] = "3G-SDI";
			}
			else
			{
				paramInput.Parameter = ProjectorCommand.Input2D;
				paramInput.Items[ 5 ] = "3G-SDI";
			}

			// PIP and edge blend are mutually exclusive here: PIP is available only when the
			// displayed system configuration is SinglePIP, and the four edge blend panes only when
			// it is not. The test reads paramSystemConfig, so it reflects the value
			// DisplayTaskPaneParameters last wrote there.
			enable = paramSystemConfig.Value == ( Int32 )SystemConfig.PIP;
			linkPIPMode.Enabled = enable;
			taskPanePIP.Enabled = enable;

			enable = paramSystemConfig.Value != ( Int32 )SystemConfig.PIP;
			linkEdgeBlend.Enabled = enable;
			taskPaneEB.Enabled = enable;
			taskPaneEBBLU.Enabled = enable;
			taskPaneEBBLUR.Enabled = enable;
			taskPaneEBWidth.Enabled = enable;

			linkGeometryBlanking.Enabled = viewElement.Projector.SupportsBlanking;

			// Lamp conditioning is enabled only on the SuperQuad model, and it is only considered
			// when lamp compensation is supported.
			groupLampAdvanced.Visible = viewElement.Projector.SupportsLampCompensation;
			if ( viewElement.Projector.SupportsLampCompensation )
			{
				paramLampConditioning.Enabled = ( viewElement.Projector.Information.ModelID == ModelType.SuperQuad );
			}

			Int32 lampCount = viewElement.Projector.LampCount;
			// Layout is suspended while the many visibility changes below are made, then performed
			// once by ResumeLayout(true).
			groupLamps.SuspendLayout();

			// this a work around so we can force the group boxes to scroll to full size and scrollbars to show
			if ( lampCount == 4 )
			{
				// Four lamps use the four-lamp mode command and show every serial number and all
				// lamp groups.
				paramLampMode.Parameter = ProjectorCommand.Lamp4Mode;
				paramLampMode.Enabled = true;
				paramLamp1Serial.Visible = true;
				paramLamp2Serial.Visible = true;
				paramLamp3Serial.Visible = true;
				paramLamp4Serial.Visible = true;
				groupLamp2.Visible = false;
				groupLamp3.Visible = false;
				groupLamp4.Visible = false;
				groupLamp2.Visible = true;
				groupLamp3.Visible = true;
				groupLamp4.Visible = true;
			}
			else if ( lampCount == 2 )
			{
				// Two lamps use the two-lamp mode command, show serials 1 and 2, and show only
				// group 2 again after the hide step.
				paramLampMode.Parameter = ProjectorCommand.Lamp2Mode;
				paramLampMode.Enabled = true;
				paramLamp1Serial.Visible = true;
				paramLamp2Serial.Visible = true;
				paramLamp3Serial.Visible = false;
				paramLamp4Serial.Visible = false;
				groupLamp2.Visible = false;
				groupLamp3.Visible = false;
				groupLamp4.Visible = false;
				groupLamp2.Visible = true;
			}
			else
			{
				// Any other count, including 1 or 3, gets the single-lamp layout: lamp mode is
				// disabled, only lamp 1's serial is shown, and groups 2 to 4 are hidden. For
				// example, LampCount 3 shows no extra lamp groups.
				paramLampMode.Enabled = false;
				paramLamp1Serial.Visible = true;
				paramLamp2Serial.Visible = false;
				paramLamp3Serial.Visible = false;
				paramLamp4Serial.Visible = false;
				groupLamp2.Visible = false;
				groupLamp3.Visible = false;
				groupLamp4.Visible = false;
			}
			groupLamps.ResumeLayout( true );
		}

		/// <summary>
		/// Determines if the task pane is available based on projector status.
		/// </summary>
		/// <returns>True if available, otherwise false.</returns>
		internal bool IsTaskPaneEnabled( Panel taskPane )
		{
			// A panel without a Tag is judged as category None, which passes whenever the
			// projector is connected and unlocked.
			if ( taskPane.Tag == null )
			{
				return IsTaskPaneEnabled( CommandCategory.None );
			}
			else
			{
				CommandCategory category = ( CommandCategory )taskPane.Tag;
				return IsTaskPaneEnabled( category );
			}
		}

		/// <summary>
		/// Determines if the task pane is available based on projector status.
		/// </summary>
		/// <param name="category">Specifies the category to check.</param>
		/// <returns>True if available, otherwise false.</returns>
		public bool IsTaskPaneEnabled( CommandCategory category )
		{
			// Determine if projector is connected
			if ( _selectedView == null || _selectedProjector == null )
			{
				// The connection gates apply to every category, None included: no view, no
				// projector of this model's type, a disconnected projector or a locked view all
				// give false.
				return false; // unknown
			}
			if ( !_selectedView.IsProjectorConnected || _selectedView.Locked )
			{
				return false; // no or locked
			}

			// Feature gates then apply per category, and any category not listed is available. For
			// example, with SystemConfig EdgeBlend, PIP returns false but the edge blend panes
			// return true; with SinglePIP it is the reverse; any other configuration leaves both
			// available.
			switch ( category )
			{
				case CommandCategory.Blanking:
					if ( !_selectedProjector.SupportsBlanking )
					{
						return false; // not supported
					}
					break;
				case CommandCategory.Settings3D:
					if ( !_selectedProjector.Is3DProjector )
					{
						return false; // NA, not 3D
					}
					break;
				case CommandCategory.PIP:
					if ( _selectedProjector.SystemConfig == SystemConfig.EdgeBlend )
					{
						return false; // NA, EB configured
					}
					break;
				case CommandCategory.EdgeBlend:
				case CommandCategory.EdgeBlendWidth:
				case CommandCategory.EdgeBlendBLU:
				case CommandCategory.EdgeBlendBLUR:
					if ( _selectedProjector.SystemConfig == SystemConfig.PIP )
					{
						return false; // NA, PIP configured
					}
					break;
				case CommandCategory.Warp:
					break;
			}
			return true; // default
		}

		/// <summary>
		/// Displays the values for the selected task pane.
		/// </summary>
		/// <param name="category"></param>
		internal void DisplayTaskPaneParameters( CommandCategory category )
		{
			if ( _selectedProjector == null )
			{
				return;
			}

			// The flag is raised for the whole copy and lowered at the end; a category with no
			// case here only toggles it.
			_internalChanging = true;

			switch ( category )
			{
				case CommandCategory.Input:
					paramInput.Value = _selectedProjector.Input;
					paramTestPattern.Value = ( Int32 )_selectedProjector.TestPattern;
					break;
				case CommandCategory.Lens:
					// Lens calibration is disabled for the listed model and enabled for all
					// others; no lens values are copied.
					ModelType id = _selectedProjector.Information.ModelID;
					if ( id == ModelType.SuperQuad )
					{
						buttonLensCalibrate.Enabled = false;
					}
					else
					{
						buttonLensCalibrate.Enabled = true;
					}
					break;
				case CommandCategory.Image:
					paramBrightness.Value = _selectedProjector.Brightness;
					paramContrast.Value = _selectedProjector.Contrast;
					paramGamma.Value = ( Int32 )_selectedProjector.Gamma;
					paramHue.Value = _selectedProjector.Hue;
					paramSaturation.Value = _selectedProjector.Saturation;
					paramBlackLevelOffset.Value = ( Int32 )_selectedProjector.BlackLevelOffset;
					break;
				case CommandCategory.Color:
					paramGamutTable.Value = ( Int32 )_selectedProjector.GamutTable;
					paramRedLift.Value = ( Int32 )_selectedProjector.RedLift;
					paramGreenLift.Value = ( Int32 )_selectedProjector.GreenLift;
					paramBlueLift.Value = ( Int32 )_selectedProjector.BlueLift;
					paramRedGain.Value = ( Int32 )_selectedProjector.RedGain;
					paramGreenGain.Value = ( Int32 )_selectedProjector.GreenGain;
					paramBlueGain.Value = ( Int32 )_selectedProjector.BlueGain;
					paramRedDMD.Value = _selectedProjector.RedDMD;
					paramGreenDMD.Value = _selectedProjector.GreenDMD;
					paramBlueDMD.Value = _selectedProjector.BlueDMD;
					break;
				case CommandCategory.ColorMax:
					// Each of the 24 colour coordinates is clamped into the range 0 to 1 before
					// conversion to Decimal, so 1.2 becomes 1 and -0.05 becomes 0. Each of the
					// three source arrays must hold at least eight entries.
					nudTCGDGX1.Value = ( Decimal )Math.Max( Math.Min( _selectedProjector.Tcgd1Data[ 0 ], 1.000F ), 0.000F );
					nudTCGDGY1.Value = ( Decimal )Math.Max( Math.Min( _selectedProjector.Tcgd1Data[ 1 ], 1.000F ), 0.000F );
					nudTCGDRX1.Value = ( Decimal )Math.Max( Math.Min( _selectedProjector.Tcgd1Data[ 2 ], 1.000F ), 0.000F );
					nudTCGDRY1.Value = ( Decimal )Math.Max( Math.Min( _selectedProjector.Tcgd1Data[ 3 ], 1.000F ), 0.000F );
					nudTCGDBX1.Value = ( Decimal )Math.Max( Math.Min( _selectedProjector.Tcgd1Data[ 4 ], 1.000F ), 0.000F );
					nudTCGDBY1.Value = ( Decimal )Math.Max( Math.Min( _selectedProjector.Tcgd1Data[ 5 ], 1.000F ), 0.000F );
					nudTCGDWX1.Value = ( Decimal )Math.Max( Math.Min( _selectedProjector.Tcgd1Data[ 6 ], 1.000F ), 0.000F );
					nudTCGDWY1.Value = ( Decimal )Math.Max( Math.Min( _selectedProjector.Tcgd1Data[ 7 ], 1.000F ), 0.000F );
					nudTCGDGX2.Value = ( Decimal )Math.Max( Math.Min( _selectedProjector.Tcgd2Data[ 0 ], 1.000F ), 0.000F );
					nudTCGDGY2.Value = ( Decimal )Math.Max( Math.Min( _selectedProjector.Tcgd2Data[ 1 ], 1.000F ), 0.000F );
					nudTCGDRX2.Value = ( Decimal )Math.Max( Math.Min( _selectedProjector.Tcgd2Data[ 2 ], 1.000F ), 0.000F );
					nudTCGDRY2.Value = ( Decimal )Math.Max( Math.Min( _selectedProjector.Tcgd2Data[ 3 ], 1.000F ), 0.000F );
					nudTCGDBX2.Value = ( Decimal )Math.Max( Math.Min( _selectedProjector.Tcgd2Data[ 4 ], 1.000F ), 0.000F );
					nudTCGDBY2.Value = ( Decimal )Math.Max( Math.Min( _selectedProjector.Tcgd2Data[ 5 ], 1.000F ), 0.000F );
					nudTCGDWX2.Value = ( Decimal )Math.Max( Math.Min( _selectedProjector.Tcgd2Data[ 6 ], 1.000F ), 0.000F );
					nudTCGDWY2.Value = ( Decimal )Math.Max( Math.Min( _selectedProjector.Tcgd2Data[ 7 ], 1.000F ), 0.000F );
					nudMCGDGX.Value = ( Decimal )Math.Max( Math.Min( _selectedProjector.McgdData[ 0 ], 1.000F ), 0.000F );
					nudMCGDGY.Value = ( Decimal )Math.Max( Math.Min( _selectedProjector.McgdData[ 1 ], 1.000F ), 0.000F );
					nudMCGDRX.Value = ( Decimal )Math.Max( Math.Min( _selectedProjector.McgdData[ 2 ], 1.000F ), 0.000F );
					nudMCGDRY.Value = ( Decimal )Math.Max( Math.Min( _selectedProjector.McgdData[ 3 ], 1.000F ), 0.000F );
					nudMCGDBX.Value = ( Decimal )Math.Max( Math.Min( _selectedProjector.McgdData[ 4 ], 1.000F ), 0.000F );
					nudMCGDBY.Value = ( Decimal )Math.Max( Math.Min( _selectedProjector.McgdData[ 5 ], 1.000F ), 0.000F );
					nudMCGDWX.Value = ( Decimal )Math.Max( Math.Min( _selectedProjector.McgdData[ 6 ], 1.000F ), 0.000F );
					nudMCGDWY.Value = ( Decimal )Math.Max( Math.Min( _selectedProjector.McgdData[ 7 ], 1.000F ), 0.000F );
					break;
				case CommandCategory.Geometry:
					paramAspectRatio.Value = ( Int32 )_selectedProjector.AspectRatio;
					paramOverscan.Value = ( Int32 )_selectedProjector.OverScan;
					break;
				case CommandCategory.Blanking:
					paramBlankingEnable.Value = _selectedProjector.EnableBlanking;
					paramBlankingL.Value = _selectedProjector.BlankingL;
					paramBlankingT.Value = _selectedProjector.BlankingT;
					paramBlankingR.Value = _selectedProjector.BlankingR;
					paramBlankingB.Value = _selectedProjector.BlankingB;
					break;
				case CommandCategory.SizePosition:
					paramHPos.Value = _selectedProjector.HorzPosition;
					paramVPos.Value = _selectedProjector.VertPosition;
					paramHSize.Value = _selectedProjector.HorzSize;
					paramVSize.Value = _selectedProjector.VertSize;
					paramSizePosEnable.Value = _selectedProjector.SizePosistionEnable;
					paramSizePosScope.Value = ( Int32 )_selectedProjector.SizePositionScope;
					paramAspectLock.Value = _selectedProjector.SizePositionAspectLock;
					break;
				case CommandCategory.EdgeBlend:
					paramEBMode.Value = ( Int32 )_selectedProjector.EdgeBlendBlending;
					paramEBSCurveLevel.Value = _selectedProjector.ScurvePower;
					paramEBSegmentation.Value = _selectedProjector.Segmentation;
					paramEBArrayWidth.Value = _selectedProjector.ArrayWidth;
					paramEBArrayHeight.Value = _selectedProjector.ArrayHeight;
					paramEBHPosition.Value = _selectedProjector.ArrayHSet;
					paramEBVPosition.Value = _selectedProjector.ArrayVSet;
					break;
				// Each edge blend sub-category repeats the array width, height and position values
				// along with its own settings, so whichever edge blend pane is read shows them
				// current.
				case CommandCategory.EdgeBlendWidth:
					paramEBArrayWidth.Value = _selectedProjector.ArrayWidth;
					paramEBArrayHeight.Value = _selectedProjector.ArrayHeight;
					paramEBHPosition.Value = _selectedProjector.ArrayHSet;
					paramEBVPosition.Value = _selectedProjector.ArrayVSet;
					paramEBWidthL.Value = _selectedProjector.EdgeBlendL;
					paramEBWidthT.Value = _selectedProjector.EdgeBlendT;
					paramEBWidthR.Value = _selectedProjector.EdgeBlendR;
					paramEBWidthB.Value = _selectedProjector.EdgeBlendB;
					break;
				case CommandCategory.EdgeBlendBLU:
					paramEBArrayWidth.Value = _selectedProjector.ArrayWidth;
					paramEBArrayHeight.Value = _selectedProjector.ArrayHeight;
					paramEBHPosition.Value = _selectedProjector.ArrayHSet;
					paramEBVPosition.Value = _selectedProjector.ArrayVSet;
					paramEBBLUT.Value = _selectedProjector.EdgeBlendBluT;
					paramEBBLUTL.Value = _selectedProjector.EdgeBlendBluTL;
					paramEBBLUTR.Value = _selectedProjector.EdgeBlendBluTR;
					paramEBBLUUnBlended.Value = _selectedProjector.EdgeBlendBluUnblended;
					paramEBBLUML.Value = _selectedProjector.EdgeBlendBluMiddleL;
					paramEBBLUMR.Value = _selectedProjector.EdgeBlendBluMiddleR;
					paramEBBLUB.Value = _selectedProjector.EdgeBlendBluB;
					paramEBBLUBL.Value = _selectedProjector.EdgeBlendBluBL;
					paramEBBLUBR.Value = _selectedProjector.EdgeBlendBluBR;
					break;
				case CommandCategory.EdgeBlendBLUR:
					paramEBArrayWidth.Value = _selectedProjector.ArrayWidth;
					paramEBArrayHeight.Value = _selectedProjector.ArrayHeight;
					paramEBHPosition.Value = _selectedProjector.ArrayHSet;
					paramEBVPosition.Value = _selectedProjector.ArrayVSet;
					// Point-valued settings are split into separate X and Y controls.
					paramEBBLURTLX1.Value = _selectedProjector.EdgeBlendBluReducedTLXY1.X;
					paramEBBLURTLY1.Value = _selectedProjector.EdgeBlendBluReducedTLXY1.Y;
					paramEBBLURTRX2.Value = _selectedProjector.EdgeBlendBluReducedTRXY2.X;
					paramEBBLURTRY2.Value = _selectedProjector.EdgeBlendBluReducedTRXY2.Y;
					paramEBBLURBLX3.Value = _selectedProjector.EdgeBlendBluReducedBLXY3.X;
					paramEBBLURBLY3.Value = _selectedProjector.EdgeBlendBluReducedBLXY3.Y;
					paramEBBLURBRX4.Value = _selectedProjector.EdgeBlendBluReducedBRXY4.X;
					paramEBBLURBRY4.Value = _selectedProjector.EdgeBlendBluReducedBRXY4.Y;
					break;
				case CommandCategory.Warp:
					paramWarpMode.Value = ( Int32 )_selectedProjector.GeometryEngine;
					paramWarpMap.Value = ( Int32 )_selectedProjector.WarpSlot;
					paramHKeyStone.Value = _selectedProjector.HorzKeystone;
					paramVKeystone.Value = _selectedProjector.VertKeystone;
					paramRotation.Value = _selectedProjector.Rotation;
					paramPincushion.Value = _selectedProjector.PinBarrel;
					param4CornerULX.Value = _selectedProjector.Corner4UL.X;
					param4CornerULY.Value = _selectedProjector.Corner4UL.Y;
					param4CornerURX.Value = _selectedProjector.Corner4UR.X;
					param4CornerURY.Value = _selectedProjector.Corner4UR.Y;
					param4CornerLLX.Value = _selectedProjector.Corner4LL.X;
					param4CornerLLY.Value = _selectedProjector.Corner4LL.Y;
					param4CornerLRX.Value = _selectedProjector.Corner4LR.X;
					param4CornerLRY.Value = _selectedProjector.Corner4LR.Y;
					break;
				case CommandCategory.PIP:
					paramPIPMode.Value = ( Int32 )_selectedProjector.PipMode;
					paramPIPInput.Value = ( Int32 )_selectedProjector.PipInput;
					paramPIPSize.Value = ( Int32 )_selectedProjector.PipSize;
					paramPIPPosition.Value = ( Int32 )_selectedProjector.PipPosition;
					paramPIPCustomHPosition.Value = _selectedProjector.PipHposition;
					paramPIPCustomVPosition.Value = _selectedProjector.PipVposition;
					break;
				case CommandCategory.Settings3D:
					param3DEnable.Value = _selectedProjector.Enable3D;
					// The frame multiplier is shown as a zero-based index, so a multiplier of 2
					// selects item 1.
					param3DFrameRate.Value = ( Int32 )_selectedProjector.FrameMultiplier3D - 1;
					param3DFormat.Value = ( Int32 )_selectedProjector.Format3D;
					param3DDarktime.Value = ( Int32 )_selectedProjector.DarkTime3D;
					param3DSyncOffset.Value = _selectedProjector.SynchOffset3D;
					param3DSyncPolarity.Value = ( Int32 )_selectedProjector.SynchPolarity3D;
					param3DSourceDominance.Value = ( Int32 )_selectedProjector.Dominance3D;
					break;
				case CommandCategory.Lamps:
					// Two lamps or fewer fills lamps 1 and 2 only; more lamps fills all four.
					// Start counts are shown as text in the general G format.
					if ( _selectedProjector.LampCount <= 2 )
					{
						paramLampMode.Value = _selectedProjector.LampMode;
						paramLampCompMode.Value = ( Int32 )_selectedProjector.CompensationMode;
						paramLampCompLevel.Value = _selectedProjector.Compensation;
						paramLampConditioning.Value = _selectedProjector.Conditioning;
						paramLamp1Hours.Value = _selectedProjector.Lamp1Hours;
						paramLamp1Starts.Value = _selectedProjector.Lamp1Starts.ToString( "G" );
						paramLamp2Hours.Value = _selectedProjector.Lamp2Hours;
						paramLamp2Starts.Value = _selectedProjector.Lamp2Starts.ToString( "G" );
					}
					else
					{
						paramLampMode.Value = _selectedProjector.LampMode;
						paramLampCompMode.Value = ( Int32 )_selectedProjector.CompensationMode;
						paramLampCompLevel.Value = _selectedProjector.Compensation;
						paramLampConditioning.Value = _selectedProjector.Conditioning;
						paramLamp1Hours.Value = _selectedProjector.Lamp1Hours;
						paramLamp1Starts.Value = _selectedProjector.Lamp1Starts.ToString( "G" );
						paramLamp2Hours.Value = _selectedProjector.Lamp2Hours;
						paramLamp2Starts.Value = _selectedProjector.Lamp2Starts.ToString( "G" );
						paramLamp3Hours.Value = _selectedProjector.Lamp3Hours;
						paramLamp3Starts.Value = _selectedProjector.Lamp3Starts.ToString( "G" );
						paramLamp4Hours.Value = _selectedProjector.Lamp4Hours;
						paramLamp4Starts.Value = _selectedProjector.Lamp4Starts.ToString( "G" );
					}
					// Lamp power is raised to a floor before display: 60 on the Lightning2D and
					// Lightning3D models and 85 on others. For example, a reading of 50 shows as
					// 60 or 85, while 90 stays 90.
					if ( _selectedProjector.Information.ModelID == ModelType.Lightning2D || _selectedProjector.Information.ModelID == ModelType.Lightning3D )
					{
						paramLampPower.Value = Math.Max( _selectedProjector.LampPower, 60 );
					}
					else
					{
						paramLampPower.Value = Math.Max( _selectedProjector.LampPower, 85 );
					}
					break;
				case CommandCategory.VideoFilters:
					paramSharpness.Value = _selectedProjector.Sharpness;
					paramDetail.Value = _selectedProjector.Detail;
					paramLumaFilter.Value = ( Int32 )_selectedProjector.LtiLevel;
					paramChromaFilter.Value = ( Int32 )_selectedProjector.CtiLevel;
					paramRecursiveNR.Value = ( Int32 )_selectedProjector.TrnrLevel;
					paramMpegNR.Value = ( Int32 )_selectedProjector.MnrLevel;
					paramCCS.Value = _selectedProjector.CcsEnabled;
					break;
				case CommandCategory.InputConfig:
					paramDigitalColorSpace.Value = ( Int32 )_selectedProjector.DigitalColorSpace;
					paramDigitalRange.Value = ( Int32 )_selectedProjector.DigitalRange;
					paramDVIPort.Value = ( Int32 )_selectedProjector.DviPort;
					paramDVIBoostEQ.Value = _selectedProjector.DviBoostEq;
					paramCompColorSpace.Value = ( Int32 )_selectedProjector.ComponentColorSpace;
					paramCompSyncType.Value = ( Int32 )_selectedProjector.ComponentSyncType;
					param3GSDI.Value = ( Int32 )_selectedProjector.Stream3GSDI;
					break;
				case CommandCategory.Network:
					paramLanIP.Value = _selectedProjector.LanIP;
					paramLanSubnet.Value = _selectedProjector.LanSubnet;
					paramLanDHCP.Value = _selectedProjector.LanDHCP;
					paramControlIP.Value = _selectedProjector.ControlIP;
					paramControlSubnet.Value = _selectedProjector.ControlSubnet;
					paramControlDHCP.Value =_selectedProjector.ControlDHCP;
					break;
				case CommandCategory.Information:
					paramProjectorModel.Value = _selectedProjector.ModelName;
					paramProjectorSerial.Value = _selectedProjector.SerialNo;
					paramSoftwareVer.Value = _selectedProjector.SoftwareVersion;
					paramFirmwareVer.Value = _selectedProjector.FirmwareVersion;
					paramFactoryROM.Value = _selectedProjector.ROMVersion;
					paramBoardID.Value = _selectedProjector.BoardID;
					paramLensVer.Value = _selectedProjector.LensVersion;
					paramSeqVer.Value = _selectedProjector.SequenceVersion;
					paramLamp1Serial.Value = _selectedProjector.Lamp1SerialNo;
					paramLamp2Serial.Value = _selectedProjector.Lamp2SerialNo;
					paramLamp3Serial.Value = _selectedProjector.Lamp3SerialNo;
					paramLamp4Serial.Value = _selectedProjector.Lamp4SerialNo;
					// The 3D firmware and board ID controls are written only on 3D projectors;
					// otherwise they keep their previous values.
					if ( _selectedProjector.Is3DProjector )
					{
						param3DFirmwareVer.Value = _selectedProjector.FirmwareVersion3D;
						param3DBoardID.Value = _selectedProjector.BoardID3D;
					}
					break;
				case CommandCategory.VGASetup:
					paramVGAPhase.Value = _selectedProjector.VGAPhase;
					paramHSamples.Value = _selectedProjector.VGASamples;
					break;
				case CommandCategory.Diagnostics:
					// Temperatures are shown as text with a degree Celsius suffix, so 35 becomes
					// 35 °C.
					paramInletTemp.Value = string.Format( "{0} °C", _selectedProjector.InletTemp );
					paramDMDTemp.Value = string.Format( "{0} °C", _selectedProjector.DmdTemp );
					break;
				case CommandCategory.Setup:
					paramSetupOrientation.Value = ( Int32 )_selectedProjector.Orientation;
					paramSetupDisplayMode.Value = ( Int32 )_selectedProjector.Latency;
					// The Setup read also refreshes the system configuration control that
					// InitializeTaskPanes consults.
					paramSystemConfig.Value = ( Int32 )_selectedProjector.SystemConfig;
					paramPower.Value = _selectedProjector.Power;
					paramPicMute.Value = _selectedProjector.Shutter;
					paramIRAddress.Value = _selectedProjector.IrAddress;
					break;
				case CommandCategory.SystemConfig:
					// SystemConfig has no pane of its own; ReadProjectorConfiguration uses this
					// case to update only the system configuration control.
					paramSystemConfig.Value = ( Int32 )_selectedProjector.SystemConfig;
					break;

			}

			_internalChanging = false;
		}

		/// <summary>
		/// Updates the Task Pane user interface based on a category.
		/// </summary>
		/// <param name="category"></param>
		internal void UpdateTaskPaneUI( CommandCategory category )
		{
			// Routes a category to its pane's UI update. All four edge blend categories share one
			// updater, and categories not listed, such as Image, get no update.
			switch ( category )
			{
				case CommandCategory.Input: UpdateInputTaskPaneUI(); break;
				case CommandCategory.Color: UpdateColorTaskPaneUI(); break;
				case CommandCategory.EdgeBlend: case CommandCategory.EdgeBlendBLU: case CommandCategory.EdgeBlendBLUR: case CommandCategory.EdgeBlendWidth: UpdateEdgeBlendTaskPaneUI(); break;
				case CommandCategory.Lamps: UpdateLampTaskPaneUI(); break;
				case CommandCategory.Warp: UpdateWarpTaskPaneUI(); break;
				case CommandCategory.PIP: UpdatePIPTaskPaneUI(); break;
				case CommandCategory.SizePosition: UpdateSizePositionTaskPaneUI(); break;
				case CommandCategory.Blanking: UpdateBlankingTaskPaneUI(); break;
				case CommandCategory.SystemConfig: UpdateSystemConfigTaskPaneUI(); break;
			}
		}
		#endregion
	}
}
