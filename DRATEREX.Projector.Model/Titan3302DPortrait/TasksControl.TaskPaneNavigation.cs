/*
 * Drives the projector task panes: picking a view element binds its projector, reads the system
 * configuration and sets which panes and links the projector's capabilities allow. Showing a pane
 * starts a category read. When the read can go ahead at once, the projector's properties are
 * copied into the parameter controls and dependent parts of the pane are adjusted; otherwise the
 * view shows busy text and the pane is disabled. _selectedView, _selectedProjector and
 * _selectedcategory are shared by every method, and IsTaskPaneEnabled gates each pane on
 * connection, lock state and capability. SelectTaskView must run before panes are displayed or
 * refreshed, because those paths dereference the selected projector.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Titan3302DPortrait
{
	public partial class TasksControl : UserControl, ITasksControl
	{
		#region Form Events

		/// <summary>
		/// Any PIP mode change re-runs the PIP layout update, so dependent controls follow the new
		/// mode. This handler does not check _internalChanging, so it also fires for values loaded
		/// from the projector.
		/// </summary>
		private void paramPIPMode_ValueChanged(object sender, EventArgs e)
		{
			UpdateTaskPaneUI(CommandCategory.PIP);
		}

		/// <summary>
		/// A position change goes through the same PIP update as a mode change, so custom position
		/// controls track the chosen preset.
		/// </summary>
		private void paramPIPPosition_ValueChanged(object sender, EventArgs e)
		{
			UpdateTaskPaneUI(CommandCategory.PIP);
		}

		/// <summary>
		/// Only the shared edge-blend update is needed here, because every edge-blend category uses
		/// that one method in UpdateTaskPaneUI.
		/// </summary>
		private void paramEBMode_ValueChanged(object sender, EventArgs e)
		{
			UpdateEdgeBlendTaskPaneUI();
		}

		/// <summary>
		/// Toggling blanking re-runs the blanking update, whether the user made the change or it
		/// came from loading projector values.
		/// </summary>
		private void paramBlankingEnable_ValueChanged(object sender, EventArgs e)
		{
			UpdateBlankingTaskPaneUI();
		}

		#endregion

		#region Private Methods

		//  This was made separate from ResetProjectorView() to enable call after a
		//  restore from a workspace file.  Proper restoration takes place after
		//  the UI is supposed to be enabled.
		internal void BindParameterControls(Control parent)
		{
			// Walks the control tree depth-first, so every ParameterControl at any nesting depth
			// under parent gets the list. A parent with no children ends the recursion.
			for (Int32 i = 0; i < parent.Controls.Count; i++)
			{
				Control control = parent.Controls[i];
				// Every matching control gets the same ProjectorParameters.Parameters instance, so
				// all controls share one parameter list.
				if (control is DRATEREX.Controls.ParameterControl) ((DRATEREX.Controls.ParameterControl)control).ParametersList = ProjectorParameters.Parameters;
				// The recursion also runs for a ParameterControl that has children, so parameter
				// controls nested inside one are bound as well.
				if (control.Controls.Count > 0) BindParameterControls(control);
			}
		}

		#endregion

		#region ITasksControl Members

		/// <summary>
		/// Returns the control to its unbound state, with no view, no projector and the home pane
		/// showing but disabled.
		/// </summary>
		public void Reset()
		{
			// The view and projector are cleared before the panel switch, so any enablement check
			// made during the switch sees no view and returns false.
			_selectedView = null;
			_selectedProjector = null;
			_selectedcategory = CommandCategory.None;
			panelGroupContainer.SelectedPanel = taskPaneHome;
			// Disabling is forced after the switch, so the home pane is off whatever the
			// selection-change handler computed.
			panelGroupContainer.SelectedPanel.Enabled = false;
		}

		/// <summary>
		/// Re-reads only when a real category pane is shown; on the home pane, where the category
		/// is None, nothing is sent to the projector.
		/// </summary>
		public override void Refresh()
		{
			if (panelGroupContainer.SelectedPanel != null && _selectedcategory != CommandCategory.None)
			{
				RefreshTaskPane(panelGroupContainer.SelectedPanel);
			}
		}

		public void SelectHomeTaskPane()
		{
			panelGroupContainer.SelectedPanel = taskPaneHome;
		}

		/// <summary>
		/// A one-step back navigation that goes to the remembered pane only when it differs from
		/// the current one, and otherwise falls back to home.
		/// </summary>
		public void SelectPreviousTaskPane()
		{
			if (_previousTaskPane != null && _previousTaskPane != panelGroupContainer.SelectedPanel)
			{
				//  Go back to previous task pane
				panelGroupContainer.SelectedPanel = _previousTaskPane;
			}
			else
			{
				//  Go to default task pane.
				panelGroupContainer.SelectedPanel = taskPaneHome;
			}

			// The remembered pane is cleared on both branches, so a second call without a new
			// remembered pane always lands on home.
			_previousTaskPane = null;
		}

		/// <summary>
		/// Maps a category to its pane, swaps in the home pane when that category is unavailable,
		/// and displays the result, which starts a read for any non-home pane.
		/// </summary>
		public void SelectTaskPane(CommandCategory category)
		{
			Panel panel = null;

			// Categories with no case here, such as SystemConfig, leave panel null.
			switch (category)
			{
				case CommandCategory.None:
					panel = taskPaneHome;
					break;
				case CommandCategory.Input:
					panel = taskPaneInput;
					break;
				case CommandCategory.Lens:
					panel = taskPaneLens;
					break;
				case CommandCategory.Image:
					panel = taskPaneImage;
					break;
				case CommandCategory.Color:
					panel = taskPaneColor;
					break;
				case CommandCategory.ColorMax:
					panel = taskPaneColorMax;
					break;
				case CommandCategory.Geometry:
					panel = taskPaneGeometry;
					break;
				case CommandCategory.SizePosition:
					panel = taskPaneSizePos;
					break;
				case CommandCategory.Blanking:
					panel = taskPaneBlanking;
					break;
				case CommandCategory.EdgeBlend:
					panel = taskPaneEB;
					break;
				case CommandCategory.EdgeBlendWidth:
					panel = taskPaneEBWidth;
					break;
				case CommandCategory.EdgeBlendBLU:
					panel = taskPaneEBBLU;
					break;
				case CommandCategory.EdgeBlendBLUR:
					panel = taskPaneEBBLUR;
					break;
				case CommandCategory.Warp:
					panel =  taskPaneWarp;
					break;
				case CommandCategory.PIP:
					panel =  taskPanePIP;
					break;
				case CommandCategory.Settings3D:
					panel = taskPane3D;
					break;
				case CommandCategory.Lamps:
					panel = taskPaneLamps;
					break;
				case CommandCategory.VideoFilters:
					panel = taskPaneVideoFilters;
					break;
				case CommandCategory.InputConfig:
					panel = taskPaneInputConfig;
					break;
				case CommandCategory.Information:
					panel = taskPaneInformation;
					break;
				case CommandCategory.VGASetup:
					panel = taskPaneVGASetup;
					break;
				case CommandCategory.Diagnostics:
					panel = taskPaneDiagnostics;
					break;
				case CommandCategory.Setup:
					panel = taskPaneSetup;
					break;
                case CommandCategory.Network:
                    panel = taskPaneNetworkSetup;
                    break;
            }

			// Capability and connection rules take priority over the mapping. For example, asking
			// for Settings3D on a projector that is not 3D lands on the home pane.
			if (!IsTaskPaneEnabled(category))
			{
				panel = taskPaneHome;
			}

			// The null check covers a category that has no case above but passed
			// IsTaskPaneEnabled; in that case nothing is shown and the current pane stays.
			if (panel != null)
			{
				// Direct selection clears the back target, so SelectPreviousTaskPane afterwards
				// goes to home.
				_previousTaskPane = null;
				DisplayTaskPane(panel);
			}
		}

		/// <summary>
		/// Called with status updates for a view element. It copies power and shutter into their
		/// controls and re-evaluates whether the current pane may be used.
		/// </summary>
		public void UpdateStatus(ProjectorViewElement viewElement)
		{
			//  Make sure things are sychronized.
			if (viewElement != _selectedView) return;

			// Power and shutter are copied only while the projector is connected and unlocked.
			// Otherwise the controls keep their last values.
			if (viewElement.IsProjectorConnected && !viewElement.Locked)
			{
				//  Prevent value changed event from firing, in which would cause
				//  a projector command to be executed.
				_internalChanging = true;
				paramPower.Value = viewElement.Power;
				paramPicMute.Value = viewElement.Shutter;
				_internalChanging = false;
			}

			//  Tasks may have already been enabled by the property changed event from the
			//  behaviro object, but since we did the projector.Connect then the property changed 
			//  event fired with Online = true.  However, the projector was not yet ready to send 
			//  commands, so we get an error.  And after the error, we called connect again.  
			//  Connect to a connecting projector does nothing, so we then rely on the completion of
			//  the connect to call this to enable the UI.
			panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
		}

		#endregion

		#region Control Event Handlers

		/// <summary>
		/// The lamp compensation level control is redrawn whenever the lamps pane is enabled or
		/// disabled, so its appearance follows the pane's new state.
		/// </summary>
		private void taskPaneLamps_EnabledChanged(object sender, EventArgs e)
		{
			paramLampCompLevel.Refresh();
		}

		/// <summary>
		/// Binds the control to a view element. With none, or with one that has no projector,
		/// everything is cleared and the home pane is disabled.
		/// </summary>
		internal void SelectTaskView(ProjectorViewElement viewElement)
		{
			//  No view element, or view element has not projector.
			if (viewElement == null || viewElement.Projector == null)
			{
				_selectedView = null;
				_selectedProjector = null;
				// Unlike Reset, this branch does not set _selectedcategory here. It relies on the
				// home pane's Tag when the container reports the selection change.
				panelGroupContainer.SelectedPanel = taskPaneHome;
				panelGroupContainer.SelectedPanel.Enabled = false;
				return;
			}

			//  Get projector, if a projector window is active.
			_selectedView = viewElement;
			// The cast yields null when the view's projector is not this Projector type.
			// IsTaskPaneEnabled then keeps every pane disabled.
			_selectedProjector = viewElement.Projector as Projector;
			
			//  Ensure the current category page is enabled or not.
			panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
			//  If projector was selected and is connected, 
			//  read projector information.
			if (viewElement.IsProjectorConnected && !viewElement.Locked)
			{
				// Must come before InitializeTaskPanes, which reads paramSystemConfig.Value to
				// choose between the PIP and edge-blend panes. If the read could not start, the
				// control still holds the previously shown value.
				ReadProjectorConfiguration();
				InitializeTaskPanes(viewElement);
				// A category pane that was already selected is read again, so it shows the newly
				// selected projector's values. The home pane has no category to read.
				if (panelGroupContainer.SelectedPanel != taskPaneHome && _selectedProjector != null)
				{
					DisplayTaskPane(panelGroupContainer.SelectedPanel);
				}
			}
		}

		/// <summary>
		/// Keeps _selectedcategory in step with the shown pane whenever the container reports a new
		/// selection, whoever made it.
		/// </summary>
		private void panelGroupContainer_SelectedPanelChanged(object sender, EventArgs e)
		{
			// A pane with no Tag leaves the previous category in place, and enablement is then
			// judged on that older category.
			if (panelGroupContainer.SelectedPanel.Tag != null)
			{
				_selectedcategory = (CommandCategory)panelGroupContainer.SelectedPanel.Tag;
			}

			//  Ensure the current category page is enabled or not.
			panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
		}

		#endregion

		#region Private Method

		/// <summary>
		/// Gets "stable" configuration information about the projector and displays it.
		/// </summary>
		internal void ReadProjectorConfiguration()
		{
			// Reads only the SystemConfig category, which is used here to decide which panes this
			// projector can use.
			if (_selectedProjector == null) return;

			//  Create async data.
			AsyncStateData data = new AsyncStateData(
				 CommandCategory.SystemConfig, _selectedView, null
				 );

			//  Read categories parameters.
			if (_selectedProjector.BeginReadCategorySettings(
				   CommandCategory.SystemConfig,
				   Projector_ReadCategoryAsyncCallback,
				   data))
			{
				// The pane slot in the async data is null because SystemConfig has no pane of its
				// own. Its value lands in paramSystemConfig, and UpdateTaskPaneUI sends it to
				// UpdateSystemConfigTaskPaneUI.
				DisplayTaskPaneParameters(CommandCategory.SystemConfig);
				UpdateTaskPaneUI(CommandCategory.SystemConfig);
			}
		}

		/// <summary>
		/// Displays a task pane.
		/// </summary>
		/// <param name="taskPane">The UserControl instance of the task pane contents.</param>
		internal void DisplayTaskPane(Panel taskPane)
		{
			// The pane's Tag must hold a CommandCategory; the home pane's category is None. A null
			// Tag would make this unboxing cast throw.
			CommandCategory category = (CommandCategory)taskPane.Tag;

			//  Set task pane to display.
			panelGroupContainer.SelectedPanel = taskPane;

			//  Verify taskpane category before reading from the projector.
			if (category != CommandCategory.None)
			{
				//  Create async data.
				AsyncStateData data = new AsyncStateData(category,
					 _selectedView, taskPane);

				//  Read categories parameters.
				if (!_selectedProjector.BeginReadCategorySettings(
						category,
						Projector_ReadCategoryAsyncCallback,
						data))
				{
					//  Projector is busy preventing read, star task wait and
					//  exit method.
					_selectedView.BusyText = "Reading " + category.ToString() + "...";
					// When the read cannot start, the pane stays disabled and the controls keep
					// their old values. The busy text names the category, for example "Reading
					// Lamps...".
					taskPane.Enabled = false;
					return;
				}
				else
				{
					// The controls are filled before the dependent UI is updated, because the
					// update methods adjust controls according to the values just loaded.
					DisplayTaskPaneParameters(category);
					UpdateTaskPaneUI(category);
					// Enabling is the last step, so a pane turns usable only after its controls
					// hold the projector's values and its layout matches them.
					taskPane.Enabled = IsTaskPaneEnabled(category);
				}
			}
		}

		/// <summary>
		/// Forces a fresh read of the pane's category. Unlike DisplayTaskPane, it always shows busy
		/// text and disables the pane first, whatever the projector returns.
		/// </summary>
		internal void RefreshTaskPane(Panel taskPane)
		{
			if (_selectedProjector == null) return;

			// Same Tag rule as DisplayTaskPane: the pane must carry a CommandCategory. The home
			// pane reaches here only through direct calls, because Refresh filters out the None
			// category.
			CommandCategory category = (CommandCategory)taskPane.Tag;

			//  Set task pane to display.
			panelGroupContainer.SelectedPanel = taskPane;
			_selectedView.BusyText = "Reading " + category.ToString() + "...";
			taskPane.Enabled = false;

			//  Create async data.
			AsyncStateData data = new AsyncStateData(category, _selectedView, taskPane);
			// The return value is not checked, so the pane stays disabled here until something
			// else re-enables it.
			_selectedProjector.RefreshCategorySettings(category,
				 Projector_ReadCategoryAsyncCallback, data);
		}

		/// <summary>
		/// Sets the enabled and visible state of panes and controls from the projector's
		/// capabilities, the system configuration already shown in paramSystemConfig, and the lamp
		/// count.
		/// </summary>
		private void InitializeTaskPanes(ProjectorViewElement viewElement)
		{
			// The 3D flag drives both the pane and its navigation link, and it chooses which
			// projector command the input selector uses.
			Boolean is3D = viewElement.Projector.Is3DProjector;
			taskPane3D.Enabled = is3D;
			link3DSettings.Enabled = is3D;

			if (is3D)
			{
				paramInput.Parameter = ProjectorCommand.Input3D;
				// Both branches write the same label into slot 5, so the input list must hold at
				// least six items for either parameter.
				paramInput.Items[5] = "3G-SDI";
			}
			else
			{
				paramInput.Parameter = ProjectorCommand.Input2D;
				paramInput.Items[5] = "3G-SDI";
			}

			//  Only available for single-frustum projectors.
			Boolean isSingle = paramSystemConfig.Value == (Int32)SystemConfig.PIP;
			// PIP and edge blending exclude each other. With PIP configured, the PIP link and
			// pane are enabled and the edge-blend link and all four edge-blend panes are disabled;
			// any other value gives the reverse.
			linkPIPMode.Enabled = isSingle;
			taskPanePIP.Enabled = isSingle;
			linkEdgeBlend.Enabled = !isSingle;
			taskPaneEB.Enabled = !isSingle;
			taskPaneEBBLU.Enabled = !isSingle;
			taskPaneEBBLUR.Enabled = !isSingle;
			taskPaneEBWidth.Enabled = !isSingle;

			//  All portrait rotation projectors are 3300+ projectors which have blanking.
			linkGeometryBlanking.Enabled = viewElement.Projector.SupportsBlanking;

			//  Lamp compensation does not exist on 1600 or 300 projectors.
			groupLampAdvanced.Visible = viewElement.Projector.SupportsLampCompensation;
			// Conditioning is only evaluated when the advanced group is shown, and only SuperQuad
			// models get it enabled.
			if (viewElement.Projector.SupportsLampCompensation)
			{
				//  1080p projectors do not have any LESS conditioning.
				paramLampConditioning.Enabled = viewElement.Projector.Information.ModelID == ModelType.SuperQuad;
			}
			
			// Only counts of 4 and 2 get their own branch. Any other count, for example 1 or 3,
			// takes the single-lamp branch, with lamp mode disabled and only the first lamp's
			// serial shown.
			Int32 lamps = viewElement.Projector.LampCount;
			//  More controls are necessary, so layout will suspend during adding.
			groupLamps.SuspendLayout();

			// With four lamps, lamp mode is bound to the four-lamp command and all four serial
			// fields are shown. Lamp groups 2 to 4 are hidden and then shown again while layout is
			// suspended.
			if (lamps == 4)
			{
				paramLampMode.Parameter = ProjectorCommand.Lamp4Mode;
				paramLampMode.Enabled = true;
				paramLamp1Serial.Visible = true;
				paramLamp2Serial.Visible = true;
				paramLamp3Serial.Visible = true;
				paramLamp4Serial.Visible = true;

				groupLamp2.Visible = false;
				groupLamp3.Visible = false;
				groupLamp4.Visible = false;

				//  Each lamp has up to 4 controls, so a special
				//  layout must be used to ensure proper vertical
				//  lamp alignment.
				groupLamp2.Visible = true;
				groupLamp3.Visible = true;
				groupLamp4.Visible = true;
			}
			else if (lamps == 2)
			{
				// With two lamps, lamp mode uses the two-lamp command, and only serial fields 1
				// and 2 and group 2 end up visible.
				paramLampMode.Parameter = ProjectorCommand.Lamp2Mode;
				paramLampMode.Enabled = true;
				paramLamp1Serial.Visible = true;
				paramLamp2Serial.Visible = true;
				paramLamp3Serial.Visible = false;
				paramLamp4Serial.Visible = false;

				groupLamp2.Visible = false;
				groupLamp3.Visible = false;
				groupLamp4.Visible = false;

				//  Each lamp has up to 4 parameter controls, so
				//  only the first lamp needs layout.  The second
				//  lamp will be contignous with the first lamp after
				//  the first lamp layout is applied.
				groupLamp2.Visible = true;
			}
			else
			{
				// Lamp mode is disabled but keeps whatever Parameter it was last given.
				paramLampMode.Enabled = false;
				paramLamp1Serial.Visible = true;
				paramLamp2Serial.Visible = false;
				paramLamp3Serial.Visible = false;
				paramLamp4Serial.Visible = false;

				groupLamp2.Visible = false;
				groupLamp3.Visible = false;
				groupLamp4.Visible = false;
			}

			//  Done with layout.
			groupLamps.ResumeLayout(true);
		}

		#endregion

		/// <summary>
		/// Lets callers check a pane directly. A pane with no Tag is judged as category None, which
		/// passes whenever the view is connected and unlocked.
		/// </summary>
		internal bool IsTaskPaneEnabled(System.Windows.Forms.Panel taskPane)
		{
			if (taskPane.Tag == null)
			{
				return IsTaskPaneEnabled(CommandCategory.None);
			}
			CommandCategory category = (CommandCategory)taskPane.Tag;
			return IsTaskPaneEnabled(category);
		}

		/// <summary>
		/// Returns whether a category's pane may be used. It needs a selected view and projector, a
		/// connected and unlocked view, and the capability checks below for the categories they
		/// cover.
		/// </summary>
		public bool IsTaskPaneEnabled(CommandCategory category)
		{
			// Starts as true, so every category without a case below, including None, is enabled
			// once the connection checks pass.
			Boolean paneEnabled = true;

			//  No active IRacingProjectorWindow, therefore all task panels
			//  are disabled.
			if (_selectedView == null || _selectedProjector == null)
				return false;

			//  Active IRacingProjectorWindow is not connected
			//  or is locked, therefore all task panels are disabled.
			if (!_selectedView.IsProjectorConnected || _selectedView.Locked)
				return false;

			switch (category)
			{
				case CommandCategory.Blanking:
					paneEnabled = _selectedProjector.SupportsBlanking;
					break;
				case CommandCategory.Settings3D:
					paneEnabled = _selectedProjector.Is3DProjector;
					break;
				case CommandCategory.PIP:
					// PIP is blocked only by the EdgeBlend configuration, read from the projector,
					// not from paramSystemConfig.
					paneEnabled = _selectedProjector.SystemConfig != SystemConfig.EdgeBlend;
					break;
				case CommandCategory.EdgeBlend:
				case CommandCategory.EdgeBlendBLU:
				case CommandCategory.EdgeBlendBLUR:
				case CommandCategory.EdgeBlendWidth:
					// All four edge-blend categories share one rule: any configuration other than
					// Single allows them.
					paneEnabled = _selectedProjector.SystemConfig != SystemConfig.PIP;
					break;
			}

			return paneEnabled;
		}

		/// <summary>
		/// Updates the task pane whose tag property set to the given category.
		/// </summary>
		/// <param name="category">The category of the task pane to update</param>
		internal void DisplayTaskPaneParameters(CommandCategory category)
		{
			// Copies the projector's cached values for one category into its controls. Each block
			// sets _internalChanging around its writes, so the value changes are not sent back to
			// the projector as commands.
			if (_selectedProjector == null) return;

			switch (category)
			{
				case CommandCategory.Input:
					{
						//  Block command execution due to value changes.
						_internalChanging = true;
						// Test pattern and other enum-backed values are cast to Int32, because
						// those controls hold an index or code rather than the enum.
						paramInput.Value = _selectedProjector.Input;
						paramTestPattern.Value = (int)_selectedProjector.TestPattern;
						_internalChanging = false;
					}
					break;
				case CommandCategory.Lens:
					{
						_internalChanging = true;
						ModelType model = _selectedProjector.Information.ModelID;
						// Lens calibration is turned off for the listed models and on for every
						// other model, because the Lens category only toggles this button.
						if (model == ModelType.SuperQuad)
						{
							buttonLensCalibrate.Enabled = false;
						}
						else
						{
							buttonLensCalibrate.Enabled = true;
						}
						_internalChanging = false;
					}
					break;
				case CommandCategory.Image:
					{
						_internalChanging = true;
						// Gamma and black level offset are cast to int, while the other image
						// values are assigned without a cast.
						paramBrightness.Value = _selectedProjector.Brightness;
						paramContrast.Value = _selectedProjector.Contrast;
						paramGamma.Value = (int)_selectedProjector.Gamma;
						paramHue.Value = _selectedProjector.Hue;
						paramSaturation.Value = _selectedProjector.Saturation;
						paramBlackLevelOffset.Value = (int)_selectedProjector.BlackLevelOffset;
						_internalChanging = false;
					}
					break;
				case CommandCategory.Color:
					{
						_internalChanging = true;
						//  Basic Colors.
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
						_internalChanging = false;
					}
					break;
				case CommandCategory.ColorMax:
					{
						// Each chromaticity coordinate is clamped to 0..1 before the decimal
						// conversion; for example 1.2 shows as 1.0 and -0.05 as 0.0. Each data
						// array needs at least eight entries, read as x/y pairs in the order the
						// control names give: G, R, B and then W.
						_internalChanging = true;
						//  3300 Color Controls
						//  Template one.
						nudTCGDGX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[0], 1.0F), 0.0F);
						nudTCGDGY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[1], 1.0F), 0.0F);
						nudTCGDRX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[2], 1.0F), 0.0F);
						nudTCGDRY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[3], 1.0F), 0.0F);
						nudTCGDBX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[4], 1.0F), 0.0F);
						nudTCGDBY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[5], 1.0F), 0.0F);
						nudTCGDWX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[6], 1.0F), 0.0F);
						nudTCGDWY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[7], 1.0F), 0.0F);
						//  Template two.
						nudTCGDGX2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[0], 1.0F), 0.0F);
						nudTCGDGY2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[1], 1.0F), 0.0F);
						nudTCGDRX2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[2], 1.0F), 0.0F);
						nudTCGDRY2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[3], 1.0F), 0.0F);
						nudTCGDBX2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[4], 1.0F), 0.0F);
						nudTCGDBY2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[5], 1.0F), 0.0F);
						nudTCGDWX2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[6], 1.0F), 0.0F);
						nudTCGDWY2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[7], 1.0F), 0.0F);
						//  Manual color match.
						nudMCGDGX.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[0], 1.0F), 0.0F);
						nudMCGDGY.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[1], 1.0F), 0.0F);
						nudMCGDRX.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[2], 1.0F), 0.0F);
						nudMCGDRY.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[3], 1.0F), 0.0F);
						nudMCGDBX.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[4], 1.0F), 0.0F);
						nudMCGDBY.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[5], 1.0F), 0.0F);
						nudMCGDWX.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[6], 1.0F), 0.0F);
						nudMCGDWY.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[7], 1.0F), 0.0F);
						_internalChanging = false;
					}
					break;
				case CommandCategory.Geometry:
					{
						_internalChanging = true;
						paramAspectRatio.Value = (int)_selectedProjector.AspectRatio;
						paramOverscan.Value = (int)_selectedProjector.OverScan;
						_internalChanging = false;
					}
					break;
				case CommandCategory.Blanking:
					{
						_internalChanging = true;
						paramBlankingEnable.Value = _selectedProjector.EnableBlanking;
						paramBlankingL.Value = _selectedProjector.BlankingL;
						paramBlankingT.Value = _selectedProjector.BlankingT;
						paramBlankingR.Value = _selectedProjector.BlankingR;
						paramBlankingB.Value = _selectedProjector.BlankingB;
						_internalChanging = false;
					}
					break;
				case CommandCategory.SizePosition:
					{
						_internalChanging = true;
						paramHPos.Value = _selectedProjector.HorzPosition;
						paramVPos.Value = _selectedProjector.VertPosition;
						paramHSize.Value = _selectedProjector.HorzSize;
						paramVSize.Value = _selectedProjector.VertSize;
						paramSizePosEnable.Value = _selectedProjector.SizePosistionEnable;
						paramSizePosScope.Value = (int)_selectedProjector.SizePositionScope;
						paramAspectLock.Value = _selectedProjector.SizePositionAspectLock;
						_internalChanging = false;
					}
					break;
				case CommandCategory.EdgeBlend:
					{
						_internalChanging = true;
						// The edge-blend categories all start by writing array width, height and
						// H/V position. Whichever one is displayed refreshes these shared controls
						// before writing its own values.
						paramEBMode.Value = (Int32)_selectedProjector.EdgeBlendBlending;
						paramEBSCurveLevel.Value = _selectedProjector.ScurvePower;
						paramEBSegmentation.Value = _selectedProjector.Segmentation;
						paramEBArrayWidth.Value = _selectedProjector.ArrayWidth;
						paramEBArrayHeight.Value = _selectedProjector.ArrayHeight;
						paramEBHPosition.Value = _selectedProjector.ArrayHSet;
						paramEBVPosition.Value = _selectedProjector.ArrayVSet;

						_internalChanging = false;
					}
					break;
				case CommandCategory.EdgeBlendWidth:
					{
						_internalChanging = true;
						paramEBArrayWidth.Value = _selectedProjector.ArrayWidth;
						paramEBArrayHeight.Value = _selectedProjector.ArrayHeight;
						paramEBHPosition.Value = _selectedProjector.ArrayHSet;
						paramEBVPosition.Value = _selectedProjector.ArrayVSet;
						paramEBWidthL.Value = _selectedProjector.EdgeBlendL;
						paramEBWidthT.Value = _selectedProjector.EdgeBlendT;
						paramEBWidthR.Value = _selectedProjector.EdgeBlendR;
						paramEBWidthB.Value = _selectedProjector.EdgeBlendB;
						_internalChanging = false;
					}
					break;
				case CommandCategory.EdgeBlendBLU:
					{
						_internalChanging = true;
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
						_internalChanging = false;
					}
					break;
				case CommandCategory.EdgeBlendBLUR:
					{
						_internalChanging = true;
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
						_internalChanging = false;
					}
					break;
				case CommandCategory.Warp:
					{
						_internalChanging = true;
						// The geometry engine and warp slot are stored as indices. The four
						// corners are split into separate X and Y controls.
						paramWarpMode.Value = (int)_selectedProjector.GeometryEngine;
						paramWarpMap.Value = (Int32)_selectedProjector.WarpSlot;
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
						_internalChanging = false;
					}
					break;
				case CommandCategory.PIP:
					{
						_internalChanging = true;
						// PIP mode, input, size and preset position are written as Int32 codes,
						// while the custom H and V positions are written directly.
						paramPIPMode.Value = (Int32)_selectedProjector.PipMode;
						paramPIPInput.Value = (int)_selectedProjector.PipInput;
						paramPIPSize.Value = (Int32)_selectedProjector.PipSize;
						paramPIPPosition.Value = (Int32)_selectedProjector.PipPosition;
						paramPIPCustomHPosition.Value = _selectedProjector.PipHposition;
						paramPIPCustomVPosition.Value = _selectedProjector.PipVposition;
						_internalChanging = false;
					}
					break;
				case CommandCategory.Settings3D:
					{
						_internalChanging = true;
						param3DEnable.Value = _selectedProjector.Enable3D;
						// The frame-rate control is zero-based. A multiplier of 2 shows as index
						// 1, and a multiplier of 1 as index 0.
						param3DFrameRate.Value = (Int32)_selectedProjector.FrameMultiplier3D - 1;
						param3DFormat.Value = (Int32)_selectedProjector.Format3D;
						param3DDarktime.Value = (int)_selectedProjector.DarkTime3D;
						param3DSyncOffset.Value = _selectedProjector.SynchOffset3D;
						param3DSyncPolarity.Value = (Int32)_selectedProjector.SynchPolarity3D;
						param3DSourceDominance.Value = (Int32)_selectedProjector.Dominance3D;
						_internalChanging = false;
					}
					break;
				case CommandCategory.Lamps:
					{
						_internalChanging = true;
						// Projectors with up to two lamps, single-lamp ones included, fill lamp 1
						// and lamp 2. Other counts also fill lamps 3 and 4.
						if (_selectedProjector.LampCount <= 2)
						{
							paramLampMode.Value = _selectedProjector.LampMode;
							paramLampCompMode.Value = (Int32)_selectedProjector.CompensationMode;
							paramLampCompLevel.Value = _selectedProjector.Compensation;
							paramLampConditioning.Value = _selectedProjector.Conditioning;
							paramLamp1Hours.Value = _selectedProjector.Lamp1Hours;
							// Start counts are turned into text with the "G" general format, so
							// this control holds a string, not a number.
							paramLamp1Starts.Value = _selectedProjector.Lamp1Starts.ToString("G");
							paramLamp2Hours.Value = _selectedProjector.Lamp2Hours;
							paramLamp2Starts.Value = _selectedProjector.Lamp2Starts.ToString("G");
						}
						else
						{
							paramLampMode.Value = _selectedProjector.LampMode;
							paramLampCompMode.Value = (Int32)_selectedProjector.CompensationMode;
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

						// Lamp power has a lower display limit that depends on the model. On
						// Lightning models, a reading of 40 shows as 60 and 75 stays 75.
						if (_selectedProjector.Information.ModelID == ModelType.Lightning2D ||
							 _selectedProjector.Information.ModelID == ModelType.Lightning3D)
						{
							paramLampPower.Value = Math.Max(_selectedProjector.LampPower, 60);
						}
						else
						{
							// Every other model uses 85 as its floor, so a reading of 70 shows as
							// 85 and 90 stays 90.
							paramLampPower.Value = Math.Max(_selectedProjector.LampPower, 85);
						}
						_internalChanging = false;
					}
					break;
				case CommandCategory.VideoFilters:
					{
						_internalChanging = true;
						// Sharpness and detail are written directly, while the luma, chroma and
						// noise-reduction levels are written as Int32 codes.
						paramSharpness.Value = _selectedProjector.Sharpness;
						paramDetail.Value = _selectedProjector.Detail;
						paramLumaFilter.Value = (Int32)_selectedProjector.LtiLevel;
						paramChromaFilter.Value = (Int32)_selectedProjector.CtiLevel;
						paramRecursiveNR.Value = (Int32)_selectedProjector.TrnrLevel;
						paramMpegNR.Value = (Int32)_selectedProjector.MnrLevel;
						paramCCS.Value = _selectedProjector.CcsEnabled;
						_internalChanging = false;
					}
					break;
				case CommandCategory.InputConfig:
					{
						_internalChanging = true;
						//  Advanced Panel Digital Input.
						paramDigitalColorSpace.Value = (Int32)_selectedProjector.DigitalColorSpace;
						// Digital and component settings share this one category, so a single read
						// fills both groups of the advanced input panel.
						paramDigitalRange.Value = (Int32)_selectedProjector.DigitalRange;
						paramDVIPort.Value = (Int32)_selectedProjector.DviPort;
						paramDVIBoostEQ.Value = _selectedProjector.DviBoostEq;

						//  Advanced Panel Component Input.
						paramCompColorSpace.Value = (Int32)_selectedProjector.ComponentColorSpace;
						paramCompSyncType.Value = (Int32)_selectedProjector.ComponentSyncType;

						param3GSDI.Value = (Int32)_selectedProjector.Stream3GSDI;

						_internalChanging = false;
					}
					break;
                case CommandCategory.Network:
                    {
                        _internalChanging = true;

                        // The LAN and control interfaces each get address, subnet and DHCP values.
                        paramLanIP.Value = _selectedProjector.LanIP;
                        paramLanSubnet.Value = _selectedProjector.LanSubnet;
                        paramLanDHCP.Value = _selectedProjector.LanDHCP;
                        paramControlIP.Value = _selectedProjector.ControlIP;
                        paramControlSubnet.Value = _selectedProjector.ControlSubnet;
                        paramControlDHCP.Value = _selectedProjector.ControlDHCP;

                        _internalChanging = false;
                    }
                    break;
                case CommandCategory.Information:
					{
						_internalChanging = true;
						// All four lamp serial numbers are written regardless of lamp count.
						// InitializeTaskPanes decides which of them are visible.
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
						// The 3D firmware and board fields are written only for 3D projectors. On
						// other projectors they keep whatever they held before.
						if (_selectedProjector.Is3DProjector)
						{
							param3DFirmwareVer.Value = _selectedProjector.FirmwareVersion3D;
							param3DBoardID.Value = _selectedProjector.BoardID3D;
						}
						_internalChanging = false;
					}
					break;
				case CommandCategory.VGASetup:
					{
						_internalChanging = true;
						paramVGAPhase.Value = _selectedProjector.VGAPhase;
						paramHSamples.Value = _selectedProjector.VGASamples;
						_internalChanging = false;
					}
					break;
				case CommandCategory.Diagnostics:
					{
						_internalChanging = true;
						// Temperatures are shown as formatted text with a degree Celsius suffix,
						// not as numbers.
						paramInletTemp.Value = string.Format("{0} °C", _selectedProjector.InletTemp);
						paramDMDTemp.Value = string.Format("{0} °C", _selectedProjector.DmdTemp);
						_internalChanging = false;
					}
					break;
				case CommandCategory.Setup:
					{
						_internalChanging = true;
						// Power and shutter are also written here, the same values UpdateStatus
						// copies, so the Setup pane shows current values as soon as it is read.
						paramSetupOrientation.Value = (Int32)_selectedProjector.Orientation;
						paramSetupDisplayMode.Value = (Int32)_selectedProjector.Latency;
						// paramSystemConfig is written by both Setup and SystemConfig, and
						// InitializeTaskPanes reads its current value to choose between the PIP
						// and edge-blend panes.
						paramSystemConfig.Value = (Int32)_selectedProjector.SystemConfig;
						paramPower.Value = _selectedProjector.Power;
						paramPicMute.Value = _selectedProjector.Shutter;
						paramIRAddress.Value = _selectedProjector.IrAddress;
						_internalChanging = false;
					}
					break;
				case CommandCategory.SystemConfig:
					{
						_internalChanging = true;
						paramSystemConfig.Value = (Int32)_selectedProjector.SystemConfig;
						_internalChanging = false;
					}
					break;
			}
		}

		/// <summary>
		/// Alters UI Controls primarily based upon system configuration mode.
		/// </summary>
		/// <param name="category"></param>
		internal void UpdateTaskPaneUI(CommandCategory category)
		{
			// Sends each category to its own UI update method. Categories with no case, such as
			// Image or Geometry, need no layout change after loading.
			switch (category)
			{
				case CommandCategory.Input:
					UpdateInputTaskPaneUI();
					break;
				case CommandCategory.Color:
					UpdateColorTaskPaneUI();
					break;
				case CommandCategory.Lamps:
					UpdateLampTaskPaneUI();
					break;
				case CommandCategory.Warp:
					UpdateWarpTaskPaneUI();
					break;
				case CommandCategory.PIP:
					UpdatePIPTaskPaneUI();
					break;
				case CommandCategory.SizePosition:
					UpdateSizePositionTaskPaneUI();
					break;
				case CommandCategory.EdgeBlend:
				case CommandCategory.EdgeBlendBLU:
				case CommandCategory.EdgeBlendBLUR:
				case CommandCategory.EdgeBlendWidth:
					UpdateEdgeBlendTaskPaneUI();
					break;
				case CommandCategory.Blanking:
					UpdateBlankingTaskPaneUI();
					break;
				// Reached from ReadProjectorConfiguration after the system configuration value has
				// been written into paramSystemConfig.
				case CommandCategory.SystemConfig:
					UpdateSystemConfigTaskPaneUI();
					break;
			}
		}

	}
}
