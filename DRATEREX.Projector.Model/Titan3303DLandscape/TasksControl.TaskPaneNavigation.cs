/*
 * Builds and drives the task pages for the selected projector. Selecting a view stores the view
 * and projector, reads the system configuration and sets capability-dependent controls. Showing a
 * page starts an asynchronous read for its category through Projector_ReadCategoryAsyncCallback.
 * When the read completes at once, DisplayTaskPaneParameters copies the projector's values into
 * the controls while _internalChanging is set, and UpdateTaskPaneUI then adjusts the controls that
 * depend on them. Otherwise the page stays disabled with busy text until the read finishes.
 * IsTaskPaneEnabled holds the rules for which pages can be used, from connection, lock state and
 * model capabilities, and every path that selects or refreshes a page re-applies it.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using DRATEREX.Controls;
using DRATEREX.Tools;
using System.Net.Sockets;
using System.Linq;
using System.Xml.Serialization;
using System.Threading.Tasks;

namespace DRATEREX.Projector.Model.Titan3303DLandscape
{
	#region TasksControl
	public partial class TasksControl : System.Windows.Forms.UserControl, ITasksControl
	{
		/// <summary>
		/// Picture-in-picture controls depend on the current mode and position, so changing either
		/// re-runs the PIP page update.
		/// </summary>
		private void paramPIPMode_ValueChanged(object sender, EventArgs e)
		{ UpdateTaskPaneUI(CommandCategory.PIP); }
		private void paramPIPPosition_ValueChanged(object sender, EventArgs e)
		{ UpdateTaskPaneUI(CommandCategory.PIP); }
		/// <summary>
		/// The edge blend mode decides which of the blend controls apply, so a change re-runs the
		/// edge blend page update.
		/// </summary>
		private void paramEBMode_ValueChanged(object sender, EventArgs e)
		{ UpdateEdgeBlendTaskPaneUI(); }
		/// <summary>
		/// The blanking edge controls depend on whether blanking is on, so toggling it refreshes
		/// the blanking page.
		/// </summary>
		private void paramBlankingEnable_ValueChanged(object sender, EventArgs e)
		{ UpdateBlankingTaskPaneUI(); }

		/// <summary>
		/// Walks every descendant of parent depth first and gives each ParameterControl the shared
		/// parameter list for this model. Any control with children is searched, including a
		/// ParameterControl that itself contains parameter controls.
		/// </summary>
		internal void BindParameterControls (System.Windows.Forms.Control parent) {
			for (int i = 0; i < parent.Controls.Count; i++) {
				System.Windows.Forms.Control c = parent.Controls[i];
				if (c is ParameterControl) {
					((ParameterControl) c).ParametersList = Model.Titan3303DLandscape.ProjectorParameters.Parameters;
				}
				// Recursion reaches controls nested inside group boxes and panels, not just direct
				// children.
				if (c.Controls.Count > 0)
					BindParameterControls (c);
			}
		}

		/// <summary>
		/// Drops the selected view, projector and category and shows the home page disabled.
		/// IsTaskPaneEnabled then returns false for every category until a new view is selected.
		/// </summary>
		public void Reset ()
		{
			this._selectedView = null;
			this._selectedProjector = null;
			this._selectedcategory = CommandCategory.None;
		    // Setting SelectedPanel may raise panelGroupContainer_SelectedPanelChanged, which
		    // re-evaluates Enabled. The explicit assignment below still leaves home disabled.
		    this.panelGroupContainer.SelectedPanel = this.taskPaneHome;
			this.panelGroupContainer.SelectedPanel.Enabled = false;

		}

		/// <summary>
		/// Only a page with a real category has anything to re-read, so the home page (category
		/// None) or an empty selection is left alone.
		/// </summary>
		public override void Refresh() {
			if ((this.panelGroupContainer.SelectedPanel != null) && (this._selectedcategory != CommandCategory.None)) {
				// RefreshTaskPane always asks the projector to send the data again and disables
				// the page meanwhile. DisplayTaskPane may instead use values that have already
				// been read.
				this.RefreshTaskPane (this.panelGroupContainer.SelectedPanel);
			}
		}

		/// <summary>
		/// Displays the home task pane
		/// </summary>
		public void SelectHomeTaskPane ()
		{ this.panelGroupContainer.SelectedPanel = this.taskPaneHome; }

		/// <summary>
		/// Displays the task pane that was active before the current one
		/// </summary>
		public void SelectPreviousTaskPane ()
		{
			// Goes back one step only: the stored page is used when it exists and is not already
			// shown, otherwise home. Clearing it afterwards makes a second call go home. For
			// example, Lamps stored while Color is shown returns to Lamps, and a repeat call then
			// shows home.
			if ((this._previousTaskPane != null) && (this._previousTaskPane != this.panelGroupContainer.SelectedPanel))
				this.panelGroupContainer.SelectedPanel = this._previousTaskPane;
			else
				this.panelGroupContainer.SelectedPanel = this.taskPaneHome;
			this._previousTaskPane = null;
		}

		/// <summary>
		/// Selects one of the task panes by its category type
		/// </summary>
		/// <param name="category">Task pane category</param>
		public void SelectTaskPane (CommandCategory category)
		{
			// Stays null for categories without a page of their own here, such as SystemConfig.
			Panel selectedTaskPane = null;

			// Maps each category to its page.
			switch (category) {
			case CommandCategory.None:
				selectedTaskPane = this.taskPaneHome;
				break;
			case CommandCategory.Input:
				selectedTaskPane = this.taskPaneInput;
				break;
			case CommandCategory.Lens:
				selectedTaskPane = this.taskPaneLens;
				break;
			case CommandCategory.Image:
				selectedTaskPane = this.taskPaneImage;
				break;
			case CommandCategory.Color:
				selectedTaskPane = this.taskPaneColor;
				break;
			case CommandCategory.ColorMax:
				selectedTaskPane = this.taskPaneColorMax;
				break;
			case CommandCategory.Geometry:
				selectedTaskPane = this.taskPaneGeometry;
				break;
			case CommandCategory.SizePosition:
				selectedTaskPane = this.taskPaneSizePos;
				break;
			case CommandCategory.Blanking:
				selectedTaskPane = this.taskPaneBlanking;
				break;
			case CommandCategory.EdgeBlend:
				selectedTaskPane = this.taskPaneEB;
				break;
			case CommandCategory.EdgeBlendWidth:
				selectedTaskPane = this.taskPaneEBWidth;
				break;
			case CommandCategory.EdgeBlendBLU:
				selectedTaskPane = this.taskPaneEBBLU;
				break;
			case CommandCategory.EdgeBlendBLUR:
				selectedTaskPane = this.taskPaneEBBLUR;
				break;
			case CommandCategory.Warp:
				selectedTaskPane = this.taskPaneWarp;
				break;
			case CommandCategory.PIP:
				selectedTaskPane = this.taskPanePIP;
				break;
			case CommandCategory.Settings3D:
				selectedTaskPane = this.taskPane3D;
				break;
			case CommandCategory.Lamps:
				selectedTaskPane = this.taskPaneLamps;
				break;
			case CommandCategory.VideoFilters:
				selectedTaskPane = this.taskPaneVideoFilters;
				break;
			case CommandCategory.InputConfig:
				selectedTaskPane = this.taskPaneInputConfig;
				break;
			case CommandCategory.Information:
				selectedTaskPane = this.taskPaneInformation;
				break;
			case CommandCategory.VGASetup:
				selectedTaskPane = this.taskPaneVGASetup;
				break;
			case CommandCategory.Diagnostics:
				selectedTaskPane = this.taskPaneDiagnostics;
				break;
			case CommandCategory.Setup:
				selectedTaskPane = this.taskPaneSetup;
				break;
			case CommandCategory.Network:
				selectedTaskPane = this.taskPaneNetworkSetup;
				break;
			}


			// A category that cannot be used falls back to home. With no projector selected, every
			// category goes home. For example, EdgeBlendWidth in PIP configuration is
			// disabled and shows home. The same category in EdgeBlend configuration is enabled but
			// maps to null, so nothing changes.
			if (this.IsTaskPaneEnabled(category) == false)
				selectedTaskPane = this.taskPaneHome;

			// Explicit selection discards the previous-page history, so SelectPreviousTaskPane
			// afterwards goes home.
			if (selectedTaskPane != null) {
				this._previousTaskPane = null;
				DisplayTaskPane (selectedTaskPane);
			}
		}

		/// <summary>
		/// Updates the power and shutter states
		/// </summary>
		/// <param name="viewElement"></param>
		public void UpdateStatus (ProjectorViewElement viewElement) {
			// Status updates for views other than the selected one are ignored, since the controls
			// show only the selected projector.
			if (viewElement == this._selectedView) {
				// Power and shutter are copied only while the projector is connected and unlocked.
				// The flag marks the writes as internal, so the controls do not treat them as user
				// changes.
				if (viewElement.IsProjectorConnected && !viewElement.Locked) {
					this._internalChanging = true;
					this.paramPower.Value = viewElement.Power;
					this.paramPicMute.Value = viewElement.Shutter;
					this._internalChanging = false;
				}
				// Runs even when the projector has just disconnected or locked, so the visible
				// page becomes disabled at once.
				this.panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled (this._selectedcategory);
			}
		}

		/// <summary>
		/// Redraws the lamp compensation level control whenever the lamp page is enabled or
		/// disabled.
		/// </summary>
		private void taskPaneLamps_EnabledChanged(object sender, EventArgs e)
		{
			this.paramLampCompLevel.Refresh ();
		}

		/// <summary>
		/// Displays all task associated with a given projector
		/// </summary>
		/// <param name="viewElement"></param>
		internal void SelectTaskView (ProjectorViewElement viewElement) {
			// A null view, or a view without a projector, clears the selection and leaves the
			// disabled home page showing.
			if ((viewElement == null) || (viewElement.Projector == null)) {
				this._selectedView = null;
				this._selectedProjector = null;
				this.panelGroupContainer.SelectedPanel = this.taskPaneHome;
				this.panelGroupContainer.SelectedPanel.Enabled = false;
				return;
			}

			this._selectedView = viewElement;
			 // The cast yields null if the view's projector is not this model's Projector type.
			 // Later methods then treat it as nothing selected.
			 this._selectedProjector = viewElement.Projector as Projector;
		 
			this.panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled (this._selectedcategory);
			// Device reads are only started for a connected, unlocked projector. Otherwise the
			// controls keep their previous values and the page is disabled above.
			if (viewElement.IsProjectorConnected && !viewElement.Locked) {
				// Must run before InitializeTaskPanes, because that method reads
				// paramSystemConfig, which this read fills when the data is available at once.
				this.ReadProjectorConfiguration();
				this.InitializeTaskPanes (viewElement);
				// A non-home page that was already open is shown again so that it reads and
				// displays the newly selected projector's values.
				if (this.panelGroupContainer.SelectedPanel != taskPaneHome && _selectedProjector != null)
					this.DisplayTaskPane (this.panelGroupContainer.SelectedPanel);
			}
		}

		/// <summary>
		/// Home may have no Tag. In that case the previous category is kept, and Enabled is
		/// computed from it.
		/// </summary>
		private void panelGroupContainer_SelectedPanelChanged (object sender, System.EventArgs e) {
			if (panelGroupContainer.SelectedPanel.Tag != null)
				this._selectedcategory = (CommandCategory) panelGroupContainer.SelectedPanel.Tag;
			panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled (this._selectedcategory);	
		}

		/// <summary>
		/// Sends the command to the projector to read its system capabilities
		/// </summary>
		internal void ReadProjectorConfiguration() {
			// nothing to read if no projector is selected
			if (this._selectedProjector == null)
				return;

			// The system configuration read has no page of its own. It decides whether the PIP or
			// the edge blend pages apply.
			CommandCategory category = CommandCategory.SystemConfig;
			// No panel goes into the state data because this read has no page to enable when it
			// completes.
			AsyncStateData stateData = new AsyncStateData (category, this._selectedView, null);
			// A true result means the settings can be shown now. The controls are filled and the
			// system configuration UI is updated straight away.
			if (this._selectedProjector.BeginReadCategorySettings (category, new AsyncCallback (this.Projector_ReadCategoryAsyncCallback), stateData)) {
				this.DisplayTaskPaneParameters (category);
				this.UpdateTaskPaneUI (category);
			}
		}

		/// <summary>
		/// Changes to the specified task pane and initiates a command read from the
		/// projector if necessary. If a read cycle is already busy then disables the
		/// requested task pane until the data is read.
		/// </summary>
		/// <param name="taskPane">Task pane that should be displayed</param>
		internal void DisplayTaskPane (Panel taskPane) {
			// The pane's Tag holds its category. CommandCategory.None marks a page that needs no
			// device data.
			CommandCategory category = (CommandCategory)taskPane.Tag;

			// The pane is selected before the read is started, so the user sees the page while it
			// is busy.
			this.panelGroupContainer.SelectedPanel = taskPane;

			if (category != CommandCategory.None) {
				// first see if data needs to be read for this panel, otherwise just display it
				AsyncStateData stateData = new AsyncStateData (category, this._selectedView, taskPane);
				// A true result lets the values be shown and the pane's enabled state set at once.
				if (this._selectedProjector.BeginReadCategorySettings (category, new AsyncCallback (this.Projector_ReadCategoryAsyncCallback), stateData)) {
					this.DisplayTaskPaneParameters (category);
					this.UpdateTaskPaneUI (category);
					taskPane.Enabled = this.IsTaskPaneEnabled (category);
				// else a read command was in progress, so wait for data to return and then setup parameters
				} else {
					// Read still running: busy text is shown on the view and the pane stays
					// disabled. The pane is not re-enabled here.
					this._selectedView.BusyText = "Reading " + category.ToString() + "...";
					taskPane.Enabled = false;
				}
			}
		}

		/// <summary>
		/// Changes to the specified task pane and re-reads its settings from the
		/// projector. The task pane is disabled until the data is read.
		/// </summary>
		/// <param name="taskPane">Task pane that should be displayed</param>
		internal void RefreshTaskPane (Panel taskPane) {
			// nothing to read if no projector is selected
			if (this._selectedProjector == null)
				return;

			// Tag must hold a CommandCategory. Unlike DisplayTaskPane, there is no check for None.
			CommandCategory category = (CommandCategory)taskPane.Tag;
			this.panelGroupContainer.SelectedPanel = taskPane;

			// The pane is disabled before the request, so the user cannot edit stale values while
			// fresh ones are read.
			this._selectedView.BusyText = "Reading " + category.ToString() + "...";
			taskPane.Enabled = false;

			AsyncStateData stateData = new AsyncStateData (category, this._selectedView, taskPane);
			// The projector is always asked again, with the same callback and pane data as
			// DisplayTaskPane.
			this._selectedProjector.RefreshCategorySettings (category, new AsyncCallback (this.Projector_ReadCategoryAsyncCallback), stateData);
		}

		/// <summary>
		/// Initializes parameter types and bindings for task panes
		/// </summary>
		/// <param name="viewElement">Selected projector view element</param>
		private void InitializeTaskPanes (ProjectorViewElement viewElement) {
			// 3D support sets the 3D page and link and picks which input command the input
			// selector sends.
			bool is3DProjector = viewElement.Projector.Is3DProjector;
			this.taskPane3D.Enabled = is3DProjector;
			this.link3DSettings.Enabled = is3DProjector;

			if (is3DProjector) {
				this.paramInput.Parameter = ProjectorCommand.Input3D;
				// Item 5 of the input list is given the same text for both 2D and 3D projectors.
				this.paramInput.Items[5] = "3G-SDI";
			} else {
				this.paramInput.Parameter = ProjectorCommand.Input2D;
				this.paramInput.Items[5] = "3G-SDI";
			}

			// PIP task pane is disabled if Edge Blend/Array mode is on
			bool standardMode = ((int)this.paramSystemConfig.Value == (int)SystemConfig.PIP);
			// PIP configuration enables PIP and disables all four edge blend pages. Any other
			// configuration does the reverse.
			this.linkPIPMode.Enabled = standardMode;
			this.taskPanePIP.Enabled = standardMode;

			// edge blending link is only enabled if Edge Blend/Array mode is on
			this.linkEdgeBlend.Enabled = !standardMode;
			this.taskPaneEB.Enabled = !standardMode;
			this.taskPaneEBBLU.Enabled = !standardMode;
			this.taskPaneEBBLUR.Enabled = !standardMode;
			this.taskPaneEBWidth.Enabled = !standardMode;

			// blanking is enabled only for certain models
			this.linkGeometryBlanking.Enabled = viewElement.Projector.SupportsBlanking;

			// lamp conditioning and compensation is enabled only for certain models
			this.groupLampAdvanced.Visible = viewElement.Projector.SupportsLampCompensation;

			// lamp conditioning is enabled only for the SuperQuad model
			if (viewElement.Projector.SupportsLampCompensation) {
				// Lamp conditioning is enabled only for SuperQuad when the advanced group is
				// visible. When the group is hidden, the control's enabled state is left as it
				// was.
				this.paramLampConditioning.Enabled = (viewElement.Projector.Information.ModelID == ModelType.SuperQuad);
			}

			// Setup lamp parameters based on number of lamps
			int lampCount = viewElement.Projector.LampCount;
			// Layout is suspended while many visibility changes are made, then resumed with an
			// immediate layout so the group is arranged once.
			this.groupLamps.SuspendLayout ();
			// Four lamps use the four-lamp mode command and show all serial fields and lamp
			// groups.
			if (lampCount == 4) {
				this.paramLampMode.Parameter = ProjectorCommand.Lamp4Mode;
				this.paramLampMode.Enabled = true;
				this.paramLamp1Serial.Visible = true;
				this.paramLamp2Serial.Visible = true;
				this.paramLamp3Serial.Visible = true;
				this.paramLamp4Serial.Visible = true;
				// Each group is hidden first and then shown, so all three end up visible.
				this.groupLamp2.Visible = false;
				this.groupLamp3.Visible = false;
				this.groupLamp4.Visible = false;
				this.groupLamp2.Visible = true;
				this.groupLamp3.Visible = true;
				this.groupLamp4.Visible = true;
			}
			else if (lampCount == 2) {
				// Two lamps use the two-lamp mode command and show only the lamp 2 group next to
				// lamp 1.
				this.paramLampMode.Parameter = ProjectorCommand.Lamp2Mode;
				this.paramLampMode.Enabled = true;
				this.paramLamp1Serial.Visible = true;
				this.paramLamp2Serial.Visible = true;
				this.paramLamp3Serial.Visible = false;
				this.paramLamp4Serial.Visible = false;
				this.groupLamp2.Visible = false;
				this.groupLamp3.Visible = false;
				this.groupLamp4.Visible = false;
				this.groupLamp2.Visible = true;
			}
			else {
				// Any other count, for example one lamp, disables the mode selector and shows only
				// lamp 1's serial. The mode parameter keeps whatever command it had before.
				this.paramLampMode.Enabled = false;
				this.paramLamp1Serial.Visible = true;
				this.paramLamp2Serial.Visible = false;
				this.paramLamp3Serial.Visible = false;
				this.paramLamp4Serial.Visible = false;
				this.groupLamp2.Visible = false;
				this.groupLamp3.Visible = false;
				this.groupLamp4.Visible = false;
			}
			this.groupLamps.ResumeLayout (true);
		}

		/// <summary>
		/// Returns true if the given taskpane is enabled
		/// </summary>
		/// <param name="taskPane">Task pane to check</param>
		/// <returns>True if enabled, else false</returns>
		internal bool IsTaskPaneEnabled (Panel taskPane) {
			// home task pane is enabled always
			if (taskPane.Tag == null) 
				return this.IsTaskPaneEnabled (CommandCategory.None);
			
			// Tag holds the pane's category and is checked with the same rules as
			// IsTaskPaneEnabled(CommandCategory).
			CommandCategory category = (CommandCategory)taskPane.Tag;
			return this.IsTaskPaneEnabled (category);	
		}

		/// <summary>
		/// Returns true if the given taskpane is enabled
		/// </summary>
		/// <param name="category">Task pane to check</param>
		/// <returns>True if enabled, else false</returns>
		public bool IsTaskPaneEnabled (CommandCategory category) {
			// no task pane is enabled if no view is selected
			if ((this._selectedView == null) || (this._selectedProjector == null))
				return false;

			// task pane cannot be used if no projector is connected
			if ((this._selectedView.IsProjectorConnected == false) || this._selectedView.Locked)
				return false;
					
			// check projector capabilities:
			switch (category) {
			// Blanking requires a model that supports it.
			case CommandCategory.Blanking:
				if (this._selectedProjector.SupportsBlanking == false) 
					return false;
				break;
			// The 3D page requires a 3D projector.
			case CommandCategory.Settings3D:
				if (this._selectedProjector.Is3DProjector == false)
					return false;
				break;
			// PIP is blocked only in the EdgeBlend configuration. Any other value, including
			// Standard, allows it.
			case CommandCategory.PIP:	// PIP not available for Edge Blend/Array mode
				if (this._selectedProjector.SystemConfig == SystemConfig.EdgeBlend)
					return false;
				break;
			// All four edge blend pages share one rule: they are blocked only in Standard
			// configuration.
			case CommandCategory.EdgeBlend:
			case CommandCategory.EdgeBlendWidth:
			case CommandCategory.EdgeBlendBLU:
			case CommandCategory.EdgeBlendBLUR:
				// Edge Blend only available for Edge Blend/Array mode
				if (this._selectedProjector.SystemConfig == SystemConfig.PIP)
					return false;
				break;
			// Categories without a case here, such as Warp, Input or Lamps, pass once the
			// projector is connected and unlocked.
			case CommandCategory.Warp:
				// No restrictions
				break;
			} // switch

			// passed all tests
			return true;
		}

		/// <summary>
		/// Updates the user interface set with the current projector settings for the specified category.
		/// This must be called after reading the command settings for the given category. Subsequently, change
		/// notifications can directly update the user interface.
		/// </summary>
		/// <param name="category">Category to update</param>
		internal void DisplayTaskPaneParameters (CommandCategory category) {
			// for control if nothing is selected, etc.
			if (this._selectedProjector == null)
				return;

			// set to true for internal parameter control updates, to bypass event notification
			// and avoid recurrsion
			this._internalChanging = true;

			// Each case copies the values for one category from the projector model into its
			// controls. Most enum values are cast to int indexes for the parameter controls.
			switch (category) {
			case CommandCategory.Input:
				this.paramInput.Value = this._selectedProjector.Input;
				this.paramTestPattern.Value = (int)this._selectedProjector.TestPattern;
				break;
			case CommandCategory.Lens:
				// check for models which use auto TI image calibration
				ModelType model = this._selectedProjector.Information.ModelID;
				// Lens calibration is off for the listed models and for an unknown model. Every
				// other model gets it enabled.
				if (model == ModelType.Unknown || model == ModelType.SuperQuad || model == ModelType.Lightning2D || model == ModelType.Lightning3D)
					this.buttonLensCalibrate.Enabled = false;
				else
					this.buttonLensCalibrate.Enabled = true;
				break;
			case CommandCategory.Image:
				this.paramBrightness.Value = (int)this._selectedProjector.Brightness;
				this.paramContrast.Value = (int)this._selectedProjector.Contrast;
				this.paramGamma.Value = (int)this._selectedProjector.Gamma;
				this.paramHue.Value = (int)this._selectedProjector.Hue;
				this.paramSaturation.Value = (int)this._selectedProjector.Saturation;
				this.paramBlackLevelOffset.Value = (int)this._selectedProjector.BlackLevelOffset;
				break;
			case CommandCategory.Color:
				this.paramGamutTable.Value = (int)this._selectedProjector.GamutTable;
				this.paramRedLift.Value = (int)this._selectedProjector.RedLift;
				this.paramGreenLift.Value = (int)this._selectedProjector.GreenLift;
				this.paramBlueLift.Value = (int)this._selectedProjector.BlueLift;
				this.paramRedGain.Value = (int)this._selectedProjector.RedGain;
				this.paramGreenGain.Value = (int)this._selectedProjector.GreenGain;
				this.paramBlueGain.Value = (int)this._selectedProjector.BlueGain;
				this.paramRedDMD.Value = this._selectedProjector.RedDMD;
				this.paramGreenDMD.Value = this._selectedProjector.GreenDMD;
				this.paramBlueDMD.Value = this._selectedProjector.BlueDMD;
				break;
			case CommandCategory.ColorMax:
				// Each chromaticity value is clamped to 0 to 1 before conversion to decimal, so an
				// out-of-range reading cannot exceed the control's range. For example, 1.2 shows
				// as 1 and -0.1 shows as 0.
				this.nudTCGDGX1.Value = (decimal) Math.Max (Math.Min (this._selectedProjector.Tcgd1Data[0], 1f), 0f);
				this.nudTCGDGY1.Value = (decimal) Math.Max (Math.Min (this._selectedProjector.Tcgd1Data[1], 1f), 0f);
				this.nudTCGDRX1.Value = (decimal) Math.Max (Math.Min (this._selectedProjector.Tcgd1Data[2], 1f), 0f);
				this.nudTCGDRY1.Value = (decimal) Math.Max (Math.Min (this._selectedProjector.Tcgd1Data[3], 1f), 0f);
				this.nudTCGDBX1.Value = (decimal) Math.Max (Math.Min (this._selectedProjector.Tcgd1Data[4], 1f), 0f);
				this.nudTCGDBY1.Value = (decimal) Math.Max (Math.Min (this._selectedProjector.Tcgd1Data[5], 1f), 0f);
				this.nudTCGDWX1.Value = (decimal) Math.Max (Math.Min (this._selectedProjector.Tcgd1Data[6], 1f), 0f);
				this.nudTCGDWY1.Value = (decimal) Math.Max (Math.Min (this._selectedProjector.Tcgd1Data[7], 1f), 0f);

				// Same clamping for the second data set, in the same index order: 0 to 7 map to
				// GX, GY, RX, RY, BX, BY, WX, WY.
				this.nudTCGDGX2.Value = (decimal) Math.Max (Math.Min (this._selectedProjector.Tcgd2Data[0], 1f), 0f);
				this.nudTCGDGY2.Value = (decimal) Math.Max (Math.Min (this._selectedProjector.Tcgd2Data[1], 1f), 0f);
				this.nudTCGDRX2.Value = (decimal) Math.Max (Math.Min (this._selectedProjector.Tcgd2Data[2], 1f), 0f);
				this.nudTCGDRY2.Value = (decimal) Math.Max (Math.Min (this._selectedProjector.Tcgd2Data[3], 1f), 0f);
				this.nudTCGDBX2.Value = (decimal) Math.Max (Math.Min (this._selectedProjector.Tcgd2Data[4], 1f), 0f);
				this.nudTCGDBY2.Value = (decimal) Math.Max (Math.Min (this._selectedProjector.Tcgd2Data[5], 1f), 0f);
				this.nudTCGDWX2.Value = (decimal) Math.Max (Math.Min (this._selectedProjector.Tcgd2Data[6], 1f), 0f);
				this.nudTCGDWY2.Value = (decimal) Math.Max (Math.Min (this._selectedProjector.Tcgd2Data[7], 1f), 0f);

				// Same clamping and index order for the third data set.
				this.nudMCGDGX.Value = (decimal) Math.Max (Math.Min (this._selectedProjector.McgdData[0], 1f), 0f);
				this.nudMCGDGY.Value = (decimal) Math.Max (Math.Min (this._selectedProjector.McgdData[1], 1f), 0f);
				this.nudMCGDRX.Value = (decimal) Math.Max (Math.Min (this._selectedProjector.McgdData[2], 1f), 0f);
				this.nudMCGDRY.Value = (decimal) Math.Max (Math.Min (this._selectedProjector.McgdData[3], 1f), 0f);
				this.nudMCGDBX.Value = (decimal) Math.Max (Math.Min (this._selectedProjector.McgdData[4], 1f), 0f);
				this.nudMCGDBY.Value = (decimal) Math.Max (Math.Min (this._selectedProjector.McgdData[5], 1f), 0f);
				this.nudMCGDWX.Value = (decimal) Math.Max (Math.Min (this._selectedProjector.McgdData[6], 1f), 0f);
				this.nudMCGDWY.Value = (decimal) Math.Max (Math.Min (this._selectedProjector.McgdData[7], 1f), 0f);
				break;
			case CommandCategory.Geometry:
				this.paramAspectRatio.Value = (int)this._selectedProjector.AspectRatio;
				this.paramOverscan.Value = (int)this._selectedProjector.OverScan;
				break;
			case CommandCategory.Blanking:
				this.paramBlankingEnable.Value = this._selectedProjector.EnableBlanking;
				this.paramBlankingL.Value = this._selectedProjector.BlankingL;
				this.paramBlankingT.Value = this._selectedProjector.BlankingT;
				this.paramBlankingR.Value = this._selectedProjector.BlankingR;
				this.paramBlankingB.Value = this._selectedProjector.BlankingB;
				break;
			case CommandCategory.SizePosition:
				this.paramHPos.Value = (int)this._selectedProjector.HorzPosition;
				this.paramVPos.Value = (int)this._selectedProjector.VertPosition;
				this.paramHSize.Value = (int)this._selectedProjector.HorzSize;
				this.paramVSize.Value = (int)this._selectedProjector.VertSize;
				this.paramSizePosEnable.Value = this._selectedProjector.SizePosistionEnable;
				this.paramSizePosScope.Value = (int)this._selectedProjector.SizePositionScope;
				this.paramAspectLock.Value = this._selectedProjector.SizePositionAspectLock;
				break;
			case CommandCategory.EdgeBlend:
				// The edge blend page also shows the array size and position, as the width, BLU
				// and BLUR pages do below. That way each page can be read on its own.
				this.paramEBMode.Value = (int)this._selectedProjector.EdgeBlendBlending;
				this.paramEBSCurveLevel.Value = this._selectedProjector.ScurvePower;
				this.paramEBSegmentation.Value = this._selectedProjector.Segmentation;
				this.paramEBArrayWidth.Value = this._selectedProjector.ArrayWidth;
				this.paramEBArrayHeight.Value = this._selectedProjector.ArrayHeight;
				this.paramEBHPosition.Value = this._selectedProjector.ArrayHSet;
				this.paramEBVPosition.Value = this._selectedProjector.ArrayVSet;
				break;
			case CommandCategory.EdgeBlendWidth:
				this.paramEBArrayWidth.Value = this._selectedProjector.ArrayWidth;
				this.paramEBArrayHeight.Value = this._selectedProjector.ArrayHeight;
				this.paramEBHPosition.Value = this._selectedProjector.ArrayHSet;
				this.paramEBVPosition.Value = this._selectedProjector.ArrayVSet;
				this.paramEBWidthL.Value = this._selectedProjector.EdgeBlendL;
				this.paramEBWidthT.Value = this._selectedProjector.EdgeBlendT;
				this.paramEBWidthR.Value = this._selectedProjector.EdgeBlendR;
				this.paramEBWidthB.Value = this._selectedProjector.EdgeBlendB;
				break;
			case CommandCategory.EdgeBlendBLU:
				this.paramEBArrayWidth.Value = this._selectedProjector.ArrayWidth;
				this.paramEBArrayHeight.Value = this._selectedProjector.ArrayHeight;
				this.paramEBHPosition.Value = this._selectedProjector.ArrayHSet;
				this.paramEBVPosition.Value = this._selectedProjector.ArrayVSet;
				this.paramEBBLUT.Value = this._selectedProjector.EdgeBlendBluT;
				this.paramEBBLUTL.Value = this._selectedProjector.EdgeBlendBluTL;
				this.paramEBBLUTR.Value = this._selectedProjector.EdgeBlendBluTR;
				this.paramEBBLUUnBlended.Value = this._selectedProjector.EdgeBlendBluUnblended;
				this.paramEBBLUML.Value = this._selectedProjector.EdgeBlendBluMiddleL;
				this.paramEBBLUMR.Value = this._selectedProjector.EdgeBlendBluMiddleR;
				this.paramEBBLUB.Value = this._selectedProjector.EdgeBlendBluB;
				this.paramEBBLUBL.Value = this._selectedProjector.EdgeBlendBluBL;
				this.paramEBBLUBR.Value = this._selectedProjector.EdgeBlendBluBR;
				break;
			case CommandCategory.EdgeBlendBLUR:
				this.paramEBArrayWidth.Value = this._selectedProjector.ArrayWidth;
				this.paramEBArrayHeight.Value = this._selectedProjector.ArrayHeight;
				this.paramEBHPosition.Value = this._selectedProjector.ArrayHSet;
				this.paramEBVPosition.Value = this._selectedProjector.ArrayVSet;
				// Each reduced corner point is split into separate X and Y controls.
				this.paramEBBLURTLX1.Value = this._selectedProjector.EdgeBlendBluReducedTLXY1.X;
				this.paramEBBLURTLY1.Value = this._selectedProjector.EdgeBlendBluReducedTLXY1.Y;
				this.paramEBBLURTRX2.Value = this._selectedProjector.EdgeBlendBluReducedTRXY2.X;
				this.paramEBBLURTRY2.Value = this._selectedProjector.EdgeBlendBluReducedTRXY2.Y;
				this.paramEBBLURBLX3.Value = this._selectedProjector.EdgeBlendBluReducedBLXY3.X;
				this.paramEBBLURBLY3.Value = this._selectedProjector.EdgeBlendBluReducedBLXY3.Y;
				this.paramEBBLURBRX4.Value = this._selectedProjector.EdgeBlendBluReducedBRXY4.X;
				this.paramEBBLURBRY4.Value = this._selectedProjector.EdgeBlendBluReducedBRXY4.Y;
				break;
			case CommandCategory.Warp:
				this.paramWarpMode.Value = (int)this._selectedProjector.GeometryEngine;
				this.paramWarpMap.Value = (int)this._selectedProjector.WarpSlot;
				this.paramHKeyStone.Value = (int)this._selectedProjector.HorzKeystone;
				this.paramVKeystone.Value = (int)this._selectedProjector.VertKeystone;
				// Rotation and the other warp values are passed as ints or as the
				// X and Y of each corner.
				this.paramRotation.Value = this._selectedProjector.Rotation;
				this.paramPincushion.Value = (int)this._selectedProjector.PinBarrel;
				this.param4CornerULX.Value = this._selectedProjector.Corner4UL.X;
				this.param4CornerULY.Value = this._selectedProjector.Corner4UL.Y;
				this.param4CornerURX.Value = this._selectedProjector.Corner4UR.X;
				this.param4CornerURY.Value = this._selectedProjector.Corner4UR.Y;
				this.param4CornerLLX.Value = this._selectedProjector.Corner4LL.X;
				this.param4CornerLLY.Value = this._selectedProjector.Corner4LL.Y;
				this.param4CornerLRX.Value = this._selectedProjector.Corner4LR.X;
				this.param4CornerLRY.Value = this._selectedProjector.Corner4LR.Y;
				break;
			case CommandCategory.PIP:
				this.paramPIPMode.Value = (int)this._selectedProjector.PipMode;
				this.paramPIPInput.Value = (int)this._selectedProjector.PipInput;
				this.paramPIPSize.Value = (int)this._selectedProjector.PipSize;
				this.paramPIPPosition.Value = (int)this._selectedProjector.PipPosition;
				this.paramPIPCustomHPosition.Value = this._selectedProjector.PipHposition;
				this.paramPIPCustomVPosition.Value = this._selectedProjector.PipVposition;
				break;
			case CommandCategory.Settings3D:
				this.param3DEnable.Value = this._selectedProjector.Enable3D;
				// The frame multiplier is shifted to a zero-based index. For example, a multiplier
				// of 2 becomes index 1.
				this.param3DFrameRate.Value = (int)this._selectedProjector.FrameMultiplier3D - 1;	// parameter is actually translated at param level
				this.param3DFormat.Value = (int)this._selectedProjector.Format3D;
				this.param3DDarktime.Value = (int)this._selectedProjector.DarkTime3D;
				this.param3DSyncOffset.Value = this._selectedProjector.SynchOffset3D;
				this.param3DSyncPolarity.Value = (int)this._selectedProjector.SynchPolarity3D;
				this.param3DSourceDominance.Value = (int)this._selectedProjector.Dominance3D;
				break;
			case CommandCategory.Lamps:
				// lamp settings:
				if (this._selectedProjector.LampCount <= 2) {
					this.paramLampMode.Value = this._selectedProjector.LampMode;
					this.paramLampCompMode.Value = (int)this._selectedProjector.CompensationMode;
					this.paramLampCompLevel.Value = this._selectedProjector.Compensation;
					this.paramLampConditioning.Value = this._selectedProjector.Conditioning;
					this.paramLamp1Hours.Value = this._selectedProjector.Lamp1Hours;
					// Start counts are shown as text in general numeric format.
					this.paramLamp1Starts.Value = this._selectedProjector.Lamp1Starts.ToString ("G");
					this.paramLamp2Hours.Value = this._selectedProjector.Lamp2Hours;
					this.paramLamp2Starts.Value = this._selectedProjector.Lamp2Starts.ToString ("G");
				} else {
					this.paramLampMode.Value = this._selectedProjector.LampMode;
					this.paramLampCompMode.Value = (int)this._selectedProjector.CompensationMode;
					this.paramLampCompLevel.Value = this._selectedProjector.Compensation;
					this.paramLampConditioning.Value = this._selectedProjector.Conditioning;
					this.paramLamp1Hours.Value = this._selectedProjector.Lamp1Hours;
					this.paramLamp1Starts.Value = this._selectedProjector.Lamp1Starts.ToString ("G");
					this.paramLamp2Hours.Value = this._selectedProjector.Lamp2Hours;
					this.paramLamp2Starts.Value = this._selectedProjector.Lamp2Starts.ToString ("G");
					this.paramLamp3Hours.Value = this._selectedProjector.Lamp3Hours;
					this.paramLamp3Starts.Value = this._selectedProjector.Lamp3Starts.ToString ("G");
					this.paramLamp4Hours.Value = this._selectedProjector.Lamp4Hours;
					this.paramLamp4Starts.Value = this._selectedProjector.Lamp4Starts.ToString ("G");
				}
				// The lamp power shown has a floor that depends on the model: 60 for Lightning
				// models, 85 for all others. For example, a reported 40 shows as 60 on a Lightning
				// model and as 85 on any other model.
				if (this._selectedProjector.Information.ModelID == ModelType.Lightning2D || this._selectedProjector.Information.ModelID == ModelType.Lightning3D) 
					this.paramLampPower.Value = Math.Max (this._selectedProjector.LampPower, 60);
				else 
					this.paramLampPower.Value = Math.Max (this._selectedProjector.LampPower, 85);
				break;
			case CommandCategory.VideoFilters:
				this.paramSharpness.Value = (int)this._selectedProjector.Sharpness;
				this.paramDetail.Value = (int)this._selectedProjector.Detail;
				this.paramLumaFilter.Value = (int)this._selectedProjector.LtiLevel;
				this.paramChromaFilter.Value = (int)this._selectedProjector.CtiLevel;
				this.paramRecursiveNR.Value = (int)this._selectedProjector.TrnrLevel;
				this.paramMpegNR.Value = (int)this._selectedProjector.MnrLevel;
				this.paramCCS.Value = this._selectedProjector.CcsEnabled;
				break;
			case CommandCategory.InputConfig:
				this.paramDigitalColorSpace.Value = (int)this._selectedProjector.DigitalColorSpace;
				this.paramDigitalRange.Value = (int)this._selectedProjector.DigitalRange;
				this.paramDVIPort.Value = (int)this._selectedProjector.DviPort;
				this.paramDVIBoostEQ.Value = this._selectedProjector.DviBoostEq;
				this.paramCompColorSpace.Value = (int)this._selectedProjector.ComponentColorSpace;
				this.paramCompSyncType.Value = (int)this._selectedProjector.ComponentSyncType;
				this.param3GSDI.Value = (int)this._selectedProjector.Stream3GSDI;
				break;
			case CommandCategory.Network:
				this.paramLanIP.Value = this._selectedProjector.LanIP;
				this.paramLanSubnet.Value = this._selectedProjector.LanSubnet;
				this.paramLanDHCP.Value = this._selectedProjector.LanDHCP;
				this.paramControlIP.Value = this._selectedProjector.ControlIP;
				this.paramControlSubnet.Value = this._selectedProjector.ControlSubnet;
				this.paramControlDHCP.Value = this._selectedProjector.ControlDHCP;
				break;
			case CommandCategory.Information:
				this.paramProjectorModel.Value = this._selectedProjector.ModelName;
				this.paramProjectorSerial.Value = this._selectedProjector.SerialNo;
				this.paramSoftwareVer.Value = this._selectedProjector.SoftwareVersion;
				this.paramFirmwareVer.Value = this._selectedProjector.FirmwareVersion;
				this.paramFactoryROM.Value = this._selectedProjector.ROMVersion;
				this.paramBoardID.Value = this._selectedProjector.BoardID;
				this.paramLensVer.Value = this._selectedProjector.LensVersion;
				this.paramSeqVer.Value = this._selectedProjector.SequenceVersion;
				this.paramLamp1Serial.Value = this._selectedProjector.Lamp1SerialNo;
				this.paramLamp2Serial.Value = this._selectedProjector.Lamp2SerialNo;
				this.paramLamp3Serial.Value = this._selectedProjector.Lamp3SerialNo;
				this.paramLamp4Serial.Value = this._selectedProjector.Lamp4SerialNo;
				// 3D firmware and board ID are filled only for 3D projectors. On 2D models those
				// controls keep whatever value they had.
				if (this._selectedProjector.Is3DProjector) {
					this.param3DFirmwareVer.Value = this._selectedProjector.FirmwareVersion3D;
					this.param3DBoardID.Value = this._selectedProjector.BoardID3D;
				}
				break;
			case CommandCategory.VGASetup:
				this.paramVGAPhase.Value = (int)this._selectedProjector.VGAPhase;
				this.paramHSamples.Value = this._selectedProjector.VGASamples;
				break;
			case CommandCategory.Diagnostics:
				// Temperatures are shown as text in degrees Celsius. For example, 42 shows as "42
				// °C".
				this.paramInletTemp.Value = String.Format ("{0} °C", this._selectedProjector.InletTemp);
				this.paramDMDTemp.Value = String.Format ("{0} °C", this._selectedProjector.DmdTemp);
				break;
			case CommandCategory.Setup:
				this.paramSetupOrientation.Value = (int)this._selectedProjector.Orientation;
				this.paramSetupDisplayMode.Value = (int)this._selectedProjector.Latency;
				// The Setup page also writes the system configuration, power and shutter, so these
				// controls stay in step with a Setup read.
				this.paramSystemConfig.Value = (int)this._selectedProjector.SystemConfig;
				this.paramPower.Value = this._selectedProjector.Power;
				this.paramPicMute.Value = this._selectedProjector.Shutter;
				this.paramIRAddress.Value = this._selectedProjector.IrAddress;
				break;
			case CommandCategory.SystemConfig:
				// Filled by ReadProjectorConfiguration's read. InitializeTaskPanes reads this
				// control to choose between PIP and edge blend.
				this.paramSystemConfig.Value = (int)this._selectedProjector.SystemConfig;
				break;
			} // switch

			// Cleared only at the end, after every control write above has been made as an
			// internal change.
			this._internalChanging = false;
		}

		/// <summary>
		/// Updates all controls on the given task pane that depend on the current projector settings.
		/// </summary>
		/// <param name="category">Category to updates</param>
		internal void UpdateTaskPaneUI (CommandCategory category) {
			// Runs after DisplayTaskPaneParameters and recomputes controls whose state depends on
			// other values. Categories without a case here, such as Image or Geometry, have no
			// dependent controls and need nothing.
			switch (category) {
			case CommandCategory.Input:
				this.UpdateInputTaskPaneUI();
				break;
			case CommandCategory.Lamps:
				this.UpdateLampTaskPaneUI();
				break;
			case CommandCategory.Color:
				this.UpdateColorTaskPaneUI();
				break;
			case CommandCategory.Warp:
				this.UpdateWarpTaskPaneUI();
				break;
			case CommandCategory.PIP:
				this.UpdatePIPTaskPaneUI();
				break;
			case CommandCategory.SizePosition:
				this.UpdateSizePositionTaskPaneUI();
				break;
			// The four edge blend categories share one update because they show the same array
			// settings.
			case CommandCategory.EdgeBlend:
			case CommandCategory.EdgeBlendWidth:
			case CommandCategory.EdgeBlendBLU:
			case CommandCategory.EdgeBlendBLUR:
				this.UpdateEdgeBlendTaskPaneUI();
				break;
			case CommandCategory.Blanking:
				this.UpdateBlankingTaskPaneUI();
				break;
			case CommandCategory.SystemConfig:
				this.UpdateSystemConfigTaskPaneUI();
				break;
			}
		}
		#endregion TasksControl

	} // 3303SDLP tasks control
}
