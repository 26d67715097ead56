/*
 * Keeps the left task panel in step with whichever projector view is selected. SelectTaskView
 * stores the view and its projector, starts a system-configuration read, sets which panes, links
 * and lamp controls apply to that projector, and then re-reads the page already on screen.
 * Switching pages goes through SelectTaskPane and DisplayTaskPane, which ask the projector for an
 * asynchronous category read and, if it accepts, copy its cached values into the parameter
 * controls and redraw the page. IsTaskPaneEnabled is the one rule deciding whether a page may be
 * used, and it is re-applied after every selection, status update and page change.
 * _internalChanging is raised around every bulk write of projector values into controls.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DRATEREX.Controls;
using DRATEREX.Projector;
using DRATEREX.Tools;


namespace DRATEREX.Projector.Model.QuadVL
{
	/// <summary>
	/// User interface element that contains left side of the GUI tasks, parameters and actions.
	/// </summary>
	public partial class TasksControl : UserControl, ITasksControl
	{
		#region Parameter Change Events

		// These events need to be manually created because the setting of value for the parameter does not automatically
		// update the UI when the parameter is not bound to a control.  It is bound to the control below in order to 
		// process events from the control that directly modify the parameter.  I need to create an event that does not
		// modify the parameter, but updates the UI when the value is changed.
		// For these parameters, the events are created to update the visual display of the control needed to control the
		// projector like lens position lines and such.

		private void paramLampCompMode_ValueChanged(object sender, EventArgs e)
		{
			// Only redraws the lamp page for the new compensation mode; the parameter itself is
			// not written here.
			UpdateTaskPaneUI(CommandCategory.Lamps);
		}

		private void paramAspectLock_ValueChanged(object sender, EventArgs e)
		{
			// Aspect lock only affects the size and position page, so only that category is
			// redrawn.
			UpdateTaskPaneUI(CommandCategory.SizePosition);
		}

		private void paramPIPMode_ValueChanged(object sender, EventArgs e)
		{
			// PIP mode and PIP position changes both lead to the same full redraw of the PIP page.
			UpdateTaskPaneUI(CommandCategory.PIP);
		}

		private void paramPIPPosition_ValueChanged(object sender, EventArgs e)
		{
			UpdateTaskPaneUI(CommandCategory.PIP);
		}

		private void paramEBMode_ValueChanged(object sender, EventArgs e)
		{
			// Edge blend and blanking use their own redraw methods rather than UpdateTaskPaneUI
			// with a category.
			UpdateEdgeBlendTaskPaneUI();
		}

		private void paramBlankingEnable_ValueChanged(object sender, EventArgs e)
		{
			UpdateBlankingTaskPaneUI();
		}
		#endregion

		#region Internal Constructors
		/// <summary>
		/// Function to bind the parameter control to the parameter list.
		/// </summary>
		/// <param name="parent">Current control to be checked for parameter controls.</param>
		internal void BindParameterControls(Control parent)
		{
			// Walks the whole control tree depth first, so ParameterControls nested at any depth
			// inside groups or panels all receive the same shared ProjectorParameters.Parameters
			// list. A parent with no child controls ends the recursion at once.
			for (int i = 0; i < parent.Controls.Count; i++)
			{
				Control control = parent.Controls[i];
				if (control is ParameterControl)
				{
					((ParameterControl)control).ParametersList = ProjectorParameters.Parameters;
				}

				// Recurses into any control that has children, including a ParameterControl that
				// holds controls of its own.
				if (control.Controls.Count > 0)
				{
					BindParameterControls(control);
				}
			}
		}

		#endregion

		#region ITasksControl Members

		/// <summary>
		/// Reset UI elements.
		/// </summary>
		public void Reset()
		{
			// With the view and projector cleared, IsTaskPaneEnabled returns false for every
			// category until a new view is selected.
			_selectedView = null;
			_selectedProjector = null;
			_selectedcategory = CommandCategory.None;
			// The home pane is shown and also disabled explicitly, matching the empty selection.
			panelGroupContainer.SelectedPanel = taskPaneHome;
			panelGroupContainer.SelectedPanel.Enabled = false;
		}

		/// <summary>
		/// Force the task pane to refresh the projector parameters if visible.
		/// </summary>
		public override void Refresh()
		{
			// Only a category page is re-read. While the home screen is showing (category None),
			// no read is sent to the projector.
			if (panelGroupContainer.SelectedPanel != null && _selectedcategory != CommandCategory.None)
			{
				// Refresh the current category panel
				this.RefreshTaskPane(panelGroupContainer.SelectedPanel);
			}
		}

		/// <summary>
		/// Refresh current projector status parameters that may have been updated from the remote control and display on the UI.
		/// </summary>
		/// <param name="viewElement">Current ProjectorViewElement that has been updated.</param>
		public void UpdateStatus(ProjectorViewElement viewElement)
		{
			// Uses a reference comparison, so status updates for any view other than the selected
			// one are ignored. Power and shutter are copied only while the projector is connected
			// and unlocked. The enabled state of the page is recomputed in every case, so the page
			// disables itself once the connection drops or the view becomes locked.
			if (viewElement == _selectedView)
			{
				// This can be changed by the user or by an infrared remote control so it
				// must be updated whenever there is a status update from the projector.
				if (viewElement.IsProjectorConnected == true && viewElement.Locked == false)
				{
					// The flag brackets these two writes, the same way DisplayTaskPaneParameters
					// brackets its bulk writes.
					_internalChanging = true;
					paramPower.Value = viewElement.Power;
					paramPicMute.Value = viewElement.Shutter;
					_internalChanging = false;
				}
				// Refresh parameter panel on whether parameters should be enabled
				panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
			}
		}

		/// <summary>
		/// Refresh graphs when the lamps parameters change.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void taskPaneLamps_EnabledChanged(object sender, EventArgs e)
		{
			// Redraw the graphs when the panel becomes enabled again
			paramLampCompLevel.Refresh();
		}

		/// <summary>
		/// Display the task view parameters in the task panel.
		/// </summary>
		/// <param name="viewElement">Current ProjectorViewElement that was selected.</param>
		internal void SelectTaskView(ProjectorViewElement viewElement)
		{
			// A missing view or projector clears both fields together and returns before any read.
			// IsTaskPaneEnabled depends on both fields being either set or null.
			if (viewElement == null || viewElement.Projector == null)
			{
				_selectedView = null;
				_selectedProjector = null;
				panelGroupContainer.SelectedPanel = taskPaneHome;
				panelGroupContainer.SelectedPanel.Enabled = false;
				return;
			}

			// The view is stored first, and the projector is then taken from it, so the two always
			// refer to the same selection.
			_selectedView = viewElement;

			// Set _selectedProjector after _selectedView since _selectedProjector is the _selectedView Projector
			// This synchronizes the task pane with the current projector
			// _selectedView could be of type ProjectorGroupViewElement with child ProjectorViewElements
			_selectedProjector = viewElement.Projector as Projector;

			// Enable or disable the current active panel
			panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
			// Check if projector is connected so parameters are updated
			if (viewElement.IsProjectorConnected == true && viewElement.Locked == false)
			{
				// Initialize UI
				ReadProjectorConfiguration();
				// ReadProjectorConfiguration must run first. When its read is accepted it fills
				// paramSystemConfig, and InitializeTaskPanes uses that value to choose between the
				// PIP pages and the edge blend pages.
				InitializeTaskPanes(viewElement);

				// The home screen needs no data. Any other page still showing is re-read for the
				// newly selected projector. A disconnected or locked view skips all reading, and
				// the line above has then disabled the current page because IsTaskPaneEnabled
				// returns false.
				if (panelGroupContainer.SelectedPanel != this.taskPaneHome)
				{
					// Only refreshes the current task pane so this should be okay.
					// Essentially the same as calling RefreshTaskPane(panelGroupContainer.SelectedPanel)
					DisplayTaskPane(panelGroupContainer.SelectedPanel);
				}
			}
		}

		/// <summary>
		/// Switch to specific tasks category pane.
		/// </summary>
		/// <param name="category">Specific task category panel to switch to.</param>
		public void SelectTaskPane(CommandCategory category)
		{
			// Categories missing from this switch, such as
			// SystemConfig, leave selected null. For example, EdgeBlendWidth
			// while the projector is in NormalWithPIP is disabled and falls back to home. In edge
			// blend configuration it stays enabled, and taskPaneEBWidth is shown.
			Panel selected = null;

			switch (category)
			{
				case CommandCategory.None:			// None is Tasks Startup screen.
					selected = taskPaneHome;
					break;
				case CommandCategory.Input:			// Input Tab
					selected = taskPaneInput;
					break;
				case CommandCategory.Lens:			// Lens Tab
					selected = taskPaneLens;
					break;
				case CommandCategory.Image:			// Image involves Brightness, Contrast, etc...
					selected = taskPaneImage;
					break;
				case CommandCategory.Color:			// Color Tab
					selected = taskPaneColor;
					break;
				case CommandCategory.ColorMax:			// Color Tab
					selected = taskPaneColorMax;
					break;
				case CommandCategory.Geometry:
					selected = taskPaneGeometry;
					break;
				case CommandCategory.SizePosition:
					selected = taskPaneSizePos;
					break;
				case CommandCategory.Blanking:
					selected = taskPaneBlanking;
					break;
				case CommandCategory.EdgeBlend:
					selected = taskPaneEB;
					break;
				case CommandCategory.EdgeBlendWidth:
					selected = taskPaneEBWidth;
					break;
				case CommandCategory.EdgeBlendBLU:
					selected = taskPaneEBBLU;
					break;
				case CommandCategory.EdgeBlendBLUR:
					selected = taskPaneEBBLUR;
					break;
				case CommandCategory.Warp:
					selected = taskPaneWarp;
					break;
				case CommandCategory.PIP:
					selected = taskPanePIP;
					break;
				case CommandCategory.Settings3D:
					selected = taskPane3D;
					break;
				case CommandCategory.Lamps:
					selected = taskPaneLamps;
					break;
				case CommandCategory.VideoFilters:
					selected = taskPaneVideoFilters;
					break;
				case CommandCategory.InputConfig:
					selected = taskPaneInputConfig;
					break;
				case CommandCategory.Information:
					selected = taskPaneInformation;
					break;
				case CommandCategory.VGASetup:
					selected = taskPaneVGASetup;
					break;
				case CommandCategory.Diagnostics:
					selected = taskPaneDiagnostics;
					break;
				case CommandCategory.Setup:
					selected = taskPaneSetup;
					break;
				case CommandCategory.Network:
					selected = taskPaneNetworkSetup;
					break;
			}

			// Check to make sure we are able to go to the category
			if (IsTaskPaneEnabled(category) == false)
			{
				// A disabled category always opens the home screen instead. For example,
				// Settings3D on a projector that is not 3D goes home, and with no projector
				// selected every category goes home.
				selected = taskPaneHome;
			}

			// Check if task pane was found
			if (selected != null)
			{
				// Add option for keypad task pane to return to tasks, but not used right now.
				_previousTaskPane = null;
				// Clearing _previousTaskPane here means a later SelectPreviousTaskPane call
				// returns to the home screen.
				DisplayTaskPane(selected);
			}
		}

		/// <summary>
		/// Switch back to the Tasks home screen.
		/// </summary>
		public void SelectHomeTaskPane()
		{
			// Switches directly, without reading from the projector and without touching
			// _previousTaskPane.
			panelGroupContainer.SelectedPanel = taskPaneHome;
		}

		/// <summary>
		/// Switch back to the previously selected task pane.
		/// </summary>
		public void SelectPreviousTaskPane()
		{
			// Goes back to the home screen when no previous page was recorded or when that page is
			// already showing. The stored page is used once and then cleared.
			if (_previousTaskPane != null && _previousTaskPane != panelGroupContainer.SelectedPanel)
			{
				panelGroupContainer.SelectedPanel = _previousTaskPane;
			}
			else
			{
				panelGroupContainer.SelectedPanel = taskPaneHome;
			}

			_previousTaskPane = null;
		}

		#endregion

		#region Global TaskPane Functions
		// Global functions available to any TaskPane.

		/// <summary>
		/// Event when the selected panel has been modified.
		/// </summary>
		private void panelGroupContainer_SelectedPanelChanged(object sender, EventArgs e)
		{
			// Check if Tag has changed
			if (panelGroupContainer.SelectedPanel.Tag != null)
			{
				// A page with no Tag keeps the previous category, so its enabled state is computed
				// from the category of the page shown before it.
				_selectedcategory = (CommandCategory)panelGroupContainer.SelectedPanel.Tag;
			}

			// Enable or disable the current active panel
			panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
		}

		/// <summary>
		/// Reads the system config from the projector upon first selection.
		/// </summary>
		internal void ReadProjectorConfiguration()
		{
			// Without a selected projector nothing is requested and no controls change.
			if (_selectedProjector == null)
				return;

			// Unlike DisplayTaskPane, the state passes no panel to the callback. If the projector
			// turns the read down, paramSystemConfig keeps its earlier value, and
			// InitializeTaskPanes then works from that older value.
			AsyncStateData UserData = new AsyncStateData(CommandCategory.SystemConfig, _selectedView, null);

			// Only refresh if we are not already in the middle of a refreshing the tasks pane
			if (_selectedProjector.BeginReadCategorySettings(CommandCategory.SystemConfig, new AsyncCallback(Projector_ReadCategoryAsyncCallback), UserData) == true)
			{
				// Load the parameters in the task pane from the projector
				DisplayTaskPaneParameters(CommandCategory.SystemConfig);
				// Update the UI that displays the parameters in the task pane
				UpdateTaskPaneUI(CommandCategory.SystemConfig);
			}
		}

		/// <summary>
		/// Switch to specific task pane.
		/// </summary>
		/// <param name="taskPane">Panel to switch to.</param>
		internal void DisplayTaskPane(Panel taskPane)
		{
			// Every page passed in must carry a CommandCategory in its Tag. Unboxing a null Tag or
			// a Tag of another type throws here.
			CommandCategory category = (CommandCategory)taskPane.Tag;

			// Change visible panel
			panelGroupContainer.SelectedPanel = taskPane;

			// update the task pane either async or sync
			if (category != CommandCategory.None && _selectedProjector != null)
			{
				// When the read is accepted, the controls are filled at once from the projector's
				// cached values while the asynchronous read continues. The callback gets the
				// category, the view and this page in UserData.
				AsyncStateData UserData = new AsyncStateData(category, _selectedView, taskPane);

				// Only refresh if we are not already in the middle of a refreshing the tasks pane
				if (_selectedProjector.BeginReadCategorySettings(category, new AsyncCallback(Projector_ReadCategoryAsyncCallback), UserData) == false)
				{
					// When the projector turns the request down, the page shows busy text and
					// stays disabled. Its controls are not filled on this path.
					_selectedView.BusyText = "Reading " + category.ToString() + "...";
					taskPane.Enabled = false;
					return;
				}

				// Load the parameters in the task pane from the projector
				DisplayTaskPaneParameters(category);
				// Update the UI that displays the parameters in the task pane
				UpdateTaskPaneUI(category);
				// Enable or disable the task pane
				taskPane.Enabled = IsTaskPaneEnabled(category);
			}
		}

		/// <summary>
		/// Refresh task pane parameters for project based on the task pane provided.
		/// </summary>
		/// <param name="taskPane">Task pane to refresh the parameters for.</param>
		internal void RefreshTaskPane(Panel taskPane)
		{
			// Does nothing when no projector is selected, so a page is never disabled without a
			// read being sent.
			if (_selectedProjector == null)
				return;

			// The same Tag rule applies as in DisplayTaskPane: the Tag must hold a
			// CommandCategory.
			CommandCategory category = (CommandCategory)taskPane.Tag;

			// Make sure the current selected panel is also the task pane to refresh
			panelGroupContainer.SelectedPanel = taskPane;

			// Load the parameters from the projector
			_selectedView.BusyText = "Reading " + category.ToString() + "...";
			// Unlike DisplayTaskPane, this always disables the page and shows busy text, and it
			// never fills controls itself. The result of RefreshCategorySettings is not checked,
			// so re-enabling the page is left to the callback path given in UserData.
			taskPane.Enabled = false;

			AsyncStateData UserData = new AsyncStateData(category, _selectedView, taskPane);
			// Refresh the task pane settings but do not wait on response
			_selectedProjector.RefreshCategorySettings(category, new AsyncCallback(Projector_ReadCategoryAsyncCallback), UserData);
		}

		/// <summary>
		/// Display simple parameters and controls that are not complicated.
		/// This function stalls the thread while reading the data from the projector.
		/// </summary>
		/// <param name="viewElement">Current ProjectorViewElement to initialize task pane for.</param>
		private void InitializeTaskPanes(ProjectorViewElement viewElement)
		{
			// The 3D capability chooses the 3D page and link, and also which input command
			// paramInput sends.
			bool is3DProjector = viewElement.Projector.Is3DProjector;

			// This is not customized per projector
			// Show 3D settings task pane if available
			taskPane3D.Enabled = is3DProjector;
			link3DSettings.Enabled = is3DProjector;
			// Writing Items[5] requires paramInput to already hold at least six entries.
			if (is3DProjector == true)
			{
				// Make 3D projectors switch to 3D inputs
				paramInput.Parameter = ProjectorCommand.Input3D;
				// Add 3G-SDI option
				paramInput.Items[5] = "3G-SDI";
			} else {
				// Make 2D projectors switch to 2D inputs
				paramInput.Parameter = ProjectorCommand.Input2D;
				paramInput.Items[5] = "3G-SDI";
			}

			// Disable PIP when in edge blend mode
			// Disable Edge blend when in PIP mode
			bool enableEdgeBlend = (paramSystemConfig.Value == (int)SystemConfig.PIP);
			// enableEdgeBlend is true only when the system configuration is NormalWithPIP, and in
			// that case it enables the PIP link and page and disables every edge blend page. For
			// example, a value of EdgeBlend makes it false, so PIP is disabled and the four edge
			// blend pages are enabled.
			linkPIPMode.Enabled = enableEdgeBlend;
			taskPanePIP.Enabled = enableEdgeBlend;
			linkEdgeBlend.Enabled = (enableEdgeBlend == false);
			taskPaneEB.Enabled = (enableEdgeBlend == false);
			taskPaneEBBLU.Enabled = (enableEdgeBlend == false);
			taskPaneEBBLUR.Enabled = (enableEdgeBlend == false);
			taskPaneEBWidth.Enabled = (enableEdgeBlend == false);

			// Check if blanking is supported
			linkGeometryBlanking.Enabled = viewElement.Projector.SupportsBlanking;

			// Hide lamp compensation if not avaialable
			groupLampAdvanced.Visible = viewElement.Projector.SupportsLampCompensation;
			// Conditioning is looked at only when the advanced lamp group is shown, and it is
			// enabled only for a single model ID.
			if (viewElement.Projector.SupportsLampCompensation)
			{
				// Enable this only for Q8 models
				paramLampConditioning.Enabled = (viewElement.Projector.Information.ModelID == ModelType.SuperQuad);
			}

			// Change visible lamp controls based on number of lamps in projector.
			int lampCount = viewElement.Projector.LampCount;

			// Layout is suspended so that all the visibility changes below are laid out in one
			// pass when ResumeLayout(true) runs.
			groupLamps.SuspendLayout();
			// Lamp counts of 4 and 2 each choose their own lamp-mode command. For 2, lamp groups 3
			// and 4 stay hidden after the reset.
			if (lampCount == 4)
			{
				paramLampMode.Parameter = ProjectorCommand.Lamp4Mode;
				paramLampMode.Enabled = true;
				paramLamp1Serial.Visible = true;
				paramLamp2Serial.Visible = true;
				paramLamp3Serial.Visible = true;
				paramLamp4Serial.Visible = true;
				groupLamp2.Visible = false;		// Reset lamp layout
				groupLamp3.Visible = false;
				groupLamp4.Visible = false;
				groupLamp2.Visible = true;		// Make all lamps present
				groupLamp3.Visible = true;
				groupLamp4.Visible = true;
			}
			else if (lampCount == 2)
			{
				paramLampMode.Parameter = ProjectorCommand.Lamp2Mode;
				paramLampMode.Enabled = true;
				paramLamp1Serial.Visible = true;
				paramLamp2Serial.Visible = true;
				paramLamp3Serial.Visible = false;
				paramLamp4Serial.Visible = false;
				groupLamp2.Visible = false;		// Reset lamp layout
				groupLamp3.Visible = false;
				groupLamp4.Visible = false;
				groupLamp2.Visible = true;		// Make all lamps present
			}
			else
			{
				// Any other count, such as 1 or 3, shows only lamp 1 and disables lamp mode.
				// paramLampMode.Parameter keeps whatever command was last set for an earlier
				// projector.
				paramLampMode.Enabled = false;
				paramLamp1Serial.Visible = true;
				paramLamp2Serial.Visible = false;
				paramLamp3Serial.Visible = false;
				paramLamp4Serial.Visible = false;
				groupLamp2.Visible = false;		// Set to only Lamp 1
				groupLamp3.Visible = false;
				groupLamp4.Visible = false;
			}
			groupLamps.ResumeLayout(true);
		}

		/// <summary>
		/// Checks if the task panel is supposed to be enabled or not.
		/// </summary>
		/// <param name="taskPane">Panel to check if it is enabled.</param>
		/// <returns>True if panel is enabled.</returns>
		internal bool IsTaskPaneEnabled(Panel taskPane)
		{
			// A page without a Tag is judged as category None, which only requires a connected,
			// unlocked selection.
			if(taskPane.Tag == null)
				return IsTaskPaneEnabled(CommandCategory.None);
			else
			{
				CommandCategory category = (CommandCategory)taskPane.Tag;
				return IsTaskPaneEnabled(category);
			}
		}

		/// <summary>
		/// Checks if the task panel is supposed to be enabled or not.
		/// </summary>
		/// <param name="category">Category to check if it is enabled.</param>
		/// <returns>True if panel is enabled.</returns>
		public bool IsTaskPaneEnabled(CommandCategory category)
		{
			// Checks run in order: there must be a selection, the view must be connected and
			// unlocked, and then the category rules below apply. Any category not listed,
			// including None and Lamps, is enabled once the first two checks pass.
			if (_selectedView == null || _selectedProjector == null)
				return false;

			if (_selectedView.IsProjectorConnected == false || _selectedView.Locked == true)
				return false;

			switch (category)
			{
				case CommandCategory.Settings3D:
					if (_selectedProjector.Is3DProjector == false)
						return false;
					break;
				case CommandCategory.PIP:
					// PIP and the edge blend pages exclude each other through SystemConfig.
					// EdgeBlend blocks PIP, and NormalWithPIP blocks all four edge blend
					// categories.
					if (_selectedProjector.SystemConfig == SystemConfig.EdgeBlend)
						return false;
					break;
				case CommandCategory.EdgeBlend:
				case CommandCategory.EdgeBlendWidth:
				case CommandCategory.EdgeBlendBLU:
				case CommandCategory.EdgeBlendBLUR:
					if (_selectedProjector.SystemConfig == SystemConfig.PIP)
						return false;
					break;
				case CommandCategory.Blanking:
					// Blanking is refused on projectors that report no blanking support, even if
					// the page is selected directly.
					if (_selectedProjector.SupportsBlanking == false)
						return false;
					break;
			}

			return true;
		}

		/// <summary>
		/// Update the parameters in a specific panel from cached parameter values.
		/// </summary>
		/// <param name="category">Parameters for the panel that should be updated.</param>
		internal void DisplayTaskPaneParameters(CommandCategory category)
		{
			// Without a projector, returns before raising _internalChanging. Categories not listed
			// below write nothing.
			if (_selectedProjector == null)
				return;

			_internalChanging = true;

			switch (category)
			{
				case CommandCategory.Input:
					// Copies the current input and the test pattern, with the pattern enum cast to
					// the control's int value.
					paramInput.Value = _selectedProjector.Input;
					paramTestPattern.Value = (int)_selectedProjector.TestPattern;
					break;
				case CommandCategory.Lens:
					// Check if the lens calibration tool should be enabled
					switch (_selectedProjector.Information.ModelID)
					{
						// The lens calibration button is disabled for the listed model IDs and
						// enabled for every other model.
						case ModelType.Lightning2D:
						case ModelType.Lightning3D:
							buttonLensCalibrate.Enabled = false;
							break;
						default:
							buttonLensCalibrate.Enabled = true;
							break;
					}
					break;
				case CommandCategory.Image:
					paramBrightness.Value = _selectedProjector.Brightness;
					paramContrast.Value = _selectedProjector.Contrast;
					paramGamma.Value = (int)_selectedProjector.Gamma;
					paramHue.Value = _selectedProjector.Hue;
					paramSaturation.Value = _selectedProjector.Saturation;
					paramBlackLevelOffset.Value = (int)_selectedProjector.BlackLevelOffset;
					break;
				case CommandCategory.Color:
					paramGamutTable.Value = (int)_selectedProjector.GamutTable;
					paramRedLift.Value = _selectedProjector.RedLift;
					paramGreenLift.Value = _selectedProjector.GreenLift;
					paramBlueLift.Value = _selectedProjector.BlueLift;
					paramRedGain.Value = _selectedProjector.RedGain;
					paramGreenGain.Value = _selectedProjector.GreenGain;
					paramBlueGain.Value = _selectedProjector.BlueGain;
					paramRedDMD.Value = _selectedProjector.RedDMD;
					paramGreenDMD.Value = _selectedProjector.GreenDMD;
					paramBlueDMD.Value = _selectedProjector.BlueDMD;
					break;

				case CommandCategory.ColorMax:
					// Each colour coordinate is clamped to the range 0 to 1 before it is converted
					// to decimal. For example, 1.2 becomes 1, -0.05 becomes 0, and 0.31 stays
					// 0.31. Each array must hold at least eight values, read as x and y for green,
					// red, blue and white at indexes 0 to 7.
					nudTCGDGX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[0], 1f), 0f);
					nudTCGDGY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[1], 1f), 0f);
					nudTCGDRX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[2], 1f), 0f);
					nudTCGDRY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[3], 1f), 0f);
					nudTCGDBX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[4], 1f), 0f);
					nudTCGDBY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[5], 1f), 0f);
					nudTCGDWX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[6], 1f), 0f);
					nudTCGDWY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[7], 1f), 0f);

					// The second table uses the same eight-value layout and the same clamping.
					nudTCGDGX2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[0], 1f), 0f);
					nudTCGDGY2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[1], 1f), 0f);
					nudTCGDRX2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[2], 1f), 0f);
					nudTCGDRY2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[3], 1f), 0f);
					nudTCGDBX2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[4], 1f), 0f);
					nudTCGDBY2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[5], 1f), 0f);
					nudTCGDWX2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[6], 1f), 0f);
					nudTCGDWY2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[7], 1f), 0f);

					// The measured data follows the same index layout and the same 0 to 1 clamping
					// as the two tables above.
					nudMCGDGX.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[0], 1f), 0f);
					nudMCGDGY.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[1], 1f), 0f);
					nudMCGDRX.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[2], 1f), 0f);
					nudMCGDRY.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[3], 1f), 0f);
					nudMCGDBX.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[4], 1f), 0f);
					nudMCGDBY.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[5], 1f), 0f);
					nudMCGDWX.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[6], 1f), 0f);
					nudMCGDWY.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[7], 1f), 0f);
					break;

				case CommandCategory.Geometry:
					paramAspectRatio.Value = (int)_selectedProjector.AspectRatio;
					paramOverscan.Value = (int)_selectedProjector.OverScan;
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
					paramSizePosScope.Value = (int)_selectedProjector.SizePositionScope;
					paramAspectLock.Value = _selectedProjector.SizePositionAspectLock;
					break;
				case CommandCategory.EdgeBlend:
					// Edge blend mode is written here, and it also triggers
					// paramEBMode_ValueChanged, which redraws the edge blend page.
					paramEBMode.Value = (int)_selectedProjector.EdgeBlendBlending;
					paramEBSCurveLevel.Value = _selectedProjector.ScurvePower;
					paramEBSegmentation.Value = _selectedProjector.Segmentation;
					paramEBArrayWidth.Value = _selectedProjector.ArrayWidth;
					paramEBArrayHeight.Value = _selectedProjector.ArrayHeight;
					paramEBHPosition.Value = _selectedProjector.ArrayHSet;
					paramEBVPosition.Value = _selectedProjector.ArrayVSet;
					break;
			case CommandCategory.EdgeBlendWidth:
				// Each of the three edge blend sub-pages rewrites the shared array size and
				// position controls before writing its own values.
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
					// Enum values are cast to int to select entries in the controls. The four
					// corner points are split into separate X and Y controls.
					paramWarpMode.Value = (int)_selectedProjector.GeometryEngine;
					paramWarpMap.Value = (int)_selectedProjector.WarpSlot;
					paramHKeyStone.Value = _selectedProjector.HorzKeystone;
					paramVKeystone.Value = _selectedProjector.VertKeystone;
					paramRotation.Value = _selectedProjector.Rotation;
					paramPincushion.Value = _selectedProjector.PinBarrel;
					// Display all warp points in the parameters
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
					paramPIPMode.Value = (int)_selectedProjector.PipMode;
					paramPIPInput.Value = (int)_selectedProjector.PipInput;
					paramPIPSize.Value = (int)_selectedProjector.PipSize;
					paramPIPPosition.Value = (int)_selectedProjector.PipPosition;
					paramPIPCustomHPosition.Value = _selectedProjector.PipHposition;
					paramPIPCustomVPosition.Value = _selectedProjector.PipVposition;
					break;
				case CommandCategory.Settings3D:
					param3DEnable.Value = _selectedProjector.Enable3D;
					// The control is zero based while the multiplier is not. A multiplier of 1
					// shows as 0, and a multiplier of 2 shows as 1.
					param3DFrameRate.Value = (int)_selectedProjector.FrameMultiplier3D - 1;
					param3DFormat.Value = (int)_selectedProjector.Format3D;
					param3DDarktime.Value = (int)_selectedProjector.DarkTime3D;
					param3DSyncOffset.Value = _selectedProjector.SynchOffset3D;
					param3DSyncPolarity.Value = (int)_selectedProjector.SynchPolarity3D;
					param3DSourceDominance.Value = (int)_selectedProjector.Dominance3D;
					break;
				case CommandCategory.Lamps:
					// Two or fewer lamps fill only the lamp 1 and lamp 2 controls, even on a
					// single-lamp projector whose lamp 2 group is hidden. More than two lamps also
					// fill lamps 3 and 4.
					if (_selectedProjector.LampCount <= 2)
					{
						paramLampMode.Value = _selectedProjector.LampMode;
						paramLampCompMode.Value = (int)_selectedProjector.CompensationMode;
						paramLampCompLevel.Value = _selectedProjector.Compensation;
						paramLampConditioning.Value = _selectedProjector.Conditioning;
						paramLamp1Hours.Value = _selectedProjector.Lamp1Hours;
						paramLamp1Starts.Value = _selectedProjector.Lamp1Starts.ToString("G");
						paramLamp2Hours.Value = _selectedProjector.Lamp2Hours;
						paramLamp2Starts.Value = _selectedProjector.Lamp2Starts.ToString("G");
					}
					else
					{
						// Now four lamp mode
						paramLampMode.Value = _selectedProjector.LampMode;
						paramLampCompMode.Value = (int)_selectedProjector.CompensationMode;
						paramLampCompLevel.Value = _selectedProjector.Compensation;
						paramLampConditioning.Value = _selectedProjector.Conditioning;
						paramLamp1Hours.Value = _selectedProjector.Lamp1Hours;
						paramLamp1Starts.Value = _selectedProjector.Lamp1Starts.ToString("G");
						paramLamp2Hours.Value = _selectedProjector.Lamp2Hours;
						paramLamp2Starts.Value = _selectedProjector.Lamp2Starts.ToString("G");
						paramLamp3Hours.Value = _selectedProjector.Lamp3Hours;
						paramLamp3Starts.Value = _selectedProjector.Lamp3Starts.ToString("G");
						paramLamp4Hours.Value = _selectedProjector.Lamp4Hours;
						paramLamp4Starts.Value = _selectedProjector.Lamp4Starts.ToString("G");
					}
					// Lamp power is shown with a lower limit: 60 for the two listed models and 85
					// for all others. For example, a reported 40 shows as 60 or 85, while 90 shows
					// as 90.
					if ((_selectedProjector.Information.ModelID == ModelType.Lightning2D) || (_selectedProjector.Information.ModelID == ModelType.Lightning3D))
					{
						// Choose the grater of the two values for Lumens.
						paramLampPower.Value = Math.Max(_selectedProjector.LampPower, 60);
					}
					else
					{
						// Choose the grater of the two values for Lumens.
						paramLampPower.Value = Math.Max(_selectedProjector.LampPower, 85);
					}
					break;
				case CommandCategory.VideoFilters:
					paramSharpness.Value = _selectedProjector.Sharpness;
					paramDetail.Value = _selectedProjector.Detail;
					// The filter levels are enums cast to int, and CCS is copied unchanged.
					paramLumaFilter.Value = (int)_selectedProjector.LtiLevel;
					paramChromaFilter.Value = (int)_selectedProjector.CtiLevel;
					paramRecursiveNR.Value = (int)_selectedProjector.TrnrLevel;
					paramMpegNR.Value = (int)_selectedProjector.MnrLevel;
					paramCCS.Value = _selectedProjector.CcsEnabled;
					break;
				case CommandCategory.InputConfig:
					// Colour space, range, port, sync type and the stream value are enums cast to
					// int to select entries in the controls.
					paramDigitalColorSpace.Value = (int)_selectedProjector.DigitalColorSpace;
					paramDigitalRange.Value = (int)_selectedProjector.DigitalRange;
					paramDVIPort.Value = (int)_selectedProjector.DviPort;
					paramDVIBoostEQ.Value = _selectedProjector.DviBoostEq;
					paramCompColorSpace.Value = (int)_selectedProjector.ComponentColorSpace;
					paramCompSyncType.Value = (int)_selectedProjector.ComponentSyncType;
					param3GSDI.Value = (int) _selectedProjector.Stream3GSDI;
				break;

		case CommandCategory.Network:
					// Both the LAN and control interfaces copy their address, subnet and DHCP
					// values as read.
					paramLanIP.Value = _selectedProjector.LanIP;
					paramLanSubnet.Value = _selectedProjector.LanSubnet;
					paramLanDHCP.Value = _selectedProjector.LanDHCP;
					paramControlIP.Value = _selectedProjector.ControlIP;
					paramControlSubnet.Value = _selectedProjector.ControlSubnet;
					paramControlDHCP.Value = _selectedProjector.ControlDHCP;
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
					// The 3D firmware and board controls are written only for 3D projectors;
					// otherwise they keep their earlier values.
					if (_selectedProjector.Is3DProjector == true)
					{
						param3DFirmwareVer.Value = _selectedProjector.FirmwareVersion3D;
						param3DBoardID.Value = _selectedProjector.BoardID3D;
					}
					break;
				case CommandCategory.VGASetup:
					// Copies the VGA phase and horizontal sample count from the cached values.
					paramVGAPhase.Value = _selectedProjector.VGAPhase;
					paramHSamples.Value = _selectedProjector.VGASamples;
					break;
				case CommandCategory.Diagnostics:
					// Temperatures are shown as text with the value followed by " °C", for example
					// "35 °C".
					paramInletTemp.Value = String.Format("{0} °C", _selectedProjector.InletTemp);
					paramDMDTemp.Value = String.Format("{0} °C", _selectedProjector.DmdTemp);
					break;
				case CommandCategory.Setup:
					paramSetupOrientation.Value = (int)_selectedProjector.Orientation;
					paramSetupDisplayMode.Value = (int)_selectedProjector.Latency; 
					// SystemConfig is written here and again in its own category below. The
					// SystemConfig case is the one that ReadProjectorConfiguration uses before
					// InitializeTaskPanes reads paramSystemConfig.Value.
					paramSystemConfig.Value = (int)_selectedProjector.SystemConfig;
					paramPower.Value = _selectedProjector.Power;
					paramPicMute.Value = _selectedProjector.Shutter;
					paramIRAddress.Value = _selectedProjector.IrAddress;
					break;
				case CommandCategory.SystemConfig:
					paramSystemConfig.Value = (int)_selectedProjector.SystemConfig;
					break;

			}
			// The flag is lowered only after every control for the category has been written.
			_internalChanging = false;
		}
		#endregion
	}
}
