/*
 * Drives the settings pages for the selected projector view. Selecting a view stores it and its
 * projector, reads the system configuration, and greys out pages the device cannot use. Selecting
 * a page starts an asynchronous read of that page's category through BeginReadCategorySettings.
 * When that call returns true, the projector's current values are copied into the controls
 * (DisplayTaskPaneParameters) and dependent controls are adjusted (UpdateTaskPaneUI). When it
 * returns false, the page is disabled and a busy text is shown, and every read hands its
 * AsyncStateData to the shared Projector_ReadCategoryAsyncCallback. _selectedView,
 * _selectedProjector and _selectedcategory are the shared state that IsTaskPaneEnabled checks
 * before any page may be edited.
 */
using System;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Resources;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Linq;

using DRATEREX.Controls;
using DRATEREX.Tools;


namespace DRATEREX.Projector.Model.HIGHlite660
{
	public partial class TasksControl :
		UserControl, ITasksControl
	{

        #region Initialization

        /// <summary>
        /// Any change of PIP mode re-runs the PIP layout update through the same dispatcher used
        /// after a read, so dependent controls follow the new mode at once.
        /// </summary>
        private void paramPIPMode_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.PIP);
        }

        /// <summary>
        /// A change of PIP position takes the same path as a mode change, so the PIP page is
        /// re-laid out whenever either value moves.
        /// </summary>
        private void paramPIPPosition_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.PIP);
        }

        /// <summary>
        /// Calls the edge-blend updater directly; this is the same method UpdateTaskPaneUI reaches
        /// for any of the four edge-blend categories.
        /// </summary>
        private void paramEBMode_ValueChanged(object sender, EventArgs e)
        {
            UpdateEdgeBlendTaskPaneUI();
        }

        /// <summary>
        /// Toggling blanking on or off re-runs the blanking page update so the page matches the
        /// enable value immediately.
        /// </summary>
        private void paramBlankingEnable_ValueChanged(object sender, EventArgs e)
        {
            UpdateBlankingTaskPaneUI();
        }

        /// <summary>
        /// Walks the control tree depth first and gives every ParameterControl, at any nesting
        /// depth, the same ProjectorParameters.Parameters list. Containers that are not
        /// ParameterControls are still descended into, and a control with no children ends that
        /// branch. It should run on the root before any page shows values, or nested parameter
        /// controls keep no list.
        /// </summary>
        internal void BindParameterControls(Control parent)
        {
            for (int i = 0; i < parent.Controls.Count; i++)
            {
                Control control = parent.Controls[i];

                if (control is ParameterControl)
                    ((ParameterControl)control).ParametersList = ProjectorParameters.Parameters;

                if (control.Controls.Count > 0)
                    this.BindParameterControls(control);
            }
        }


        #endregion

        #region Public methods

        /// <summary>
        /// Clears the selected view, projector and category, then shows the home page disabled.
        /// With _selectedView null, IsTaskPaneEnabled returns false for every category until
        /// SelectTaskView is called again.
        /// </summary>
        public void Reset()
        {
            _selectedView = null;
            _selectedProjector = null;
            _selectedcategory = CommandCategory.None;
            this.panelGroupContainer.SelectedPanel = this.taskPaneHome;
            this.panelGroupContainer.SelectedPanel.Enabled = false;
        }

        /// <summary>
        /// Re-reads only when a category page is showing. While _selectedcategory is None (after
        /// Reset or on the home page) nothing is requested. RefreshTaskPane also returns early when
        /// no projector is selected.
        /// </summary>
        public override void Refresh()
        {
            if (this.panelGroupContainer.SelectedPanel != null && _selectedcategory != CommandCategory.None)
                this.RefreshTaskPane(this.panelGroupContainer.SelectedPanel);
        }
        
		/// <summary>
		/// Switches to home without touching _previousTaskPane, so a later SelectPreviousTaskPane
		/// can still go back.
		/// </summary>
		public void SelectHomeTaskPane()
		{
			this.panelGroupContainer.SelectedPanel = this.taskPaneHome;
		}

        /// <summary>
        /// Goes back to the stored pane unless it is missing or already showing; in either of those
        /// cases it goes home instead. Example: stored pane is the lamps page and home is showing,
        /// so the first call shows lamps and clears the store, and a second call shows home.
        /// </summary>
        public void SelectPreviousTaskPane()
        {
			if (_previousTaskPane != null && _previousTaskPane != this.panelGroupContainer.SelectedPanel)
				this.panelGroupContainer.SelectedPanel = _previousTaskPane;
			else
				this.panelGroupContainer.SelectedPanel = this.taskPaneHome;
			_previousTaskPane = null;
        }

		/// <summary>
		/// Maps a category to its page. Categories with no case here leave taskPane null. Such a
		/// category does nothing if it is enabled, and falls through to home if it is disabled.
		/// </summary>
		public void SelectTaskPane(CommandCategory category)
		{
			Panel taskPane = null;
			switch (category)
			{
				case CommandCategory.None:
					{
						taskPane = this.taskPaneHome;
						break;
					}
				case CommandCategory.Input:
					taskPane = this.taskPaneInput;
					break;
				case CommandCategory.Lens:
					taskPane = this.taskPaneLens;
					break;
				case CommandCategory.Image:
					taskPane = this.taskPaneImage;
					break;
                case CommandCategory.Color:
                    taskPane = this.taskPaneColor;
					break;
                case CommandCategory.ColorMax:
                    taskPane = this.taskPaneColorMax;
					break;
                case CommandCategory.Geometry:
					taskPane = this.taskPaneGeometry;
					break;
				case CommandCategory.SizePosition:
					taskPane = this.taskPaneSizePos;
					break;
				case CommandCategory.Blanking:
					taskPane = this.taskPaneBlanking;
					break;
				case CommandCategory.EdgeBlend:
					taskPane = this.taskPaneEB;
					break;
				case CommandCategory.EdgeBlendWidth:
					taskPane = this.taskPaneEBWidth;
					break;
				case CommandCategory.EdgeBlendBLU:
					taskPane = this.taskPaneEBBLU;
					break;
				case CommandCategory.EdgeBlendBLUR:
					taskPane = this.taskPaneEBBLUR;
					break;
				case CommandCategory.Warp:
					taskPane = this.taskPaneWarp;
					break;
				case CommandCategory.PIP:
					taskPane = this.taskPanePIP;
					break;
				case CommandCategory.Settings3D:
					taskPane = this.taskPane3D;
					break;
				case CommandCategory.Lamps:
					taskPane = this.taskPaneLamps;
					break;
				case CommandCategory.VideoFilters:
					taskPane = this.taskPaneVideoFilters;
					break;
				case CommandCategory.InputConfig:
					taskPane = this.taskPaneInputConfig;
					break;
				case CommandCategory.Information:
					taskPane = this.taskPaneInformation;
					break;
				case CommandCategory.VGASetup:
					taskPane = this.taskPaneVGASetup;
					break;
				case CommandCategory.Diagnostics:
					taskPane = this.taskPaneDiagnostics;
					break;
				case CommandCategory.Setup:
					taskPane = this.taskPaneSetup;
					break;
                case CommandCategory.Network:
                    taskPane = this.taskPaneNetworkSetup;
					break;
			}

			// A disabled category never opens its own page. For example, Settings3D on a projector
			// that is not 3D shows the home page instead.
			if (!this.IsTaskPaneEnabled(category))
				taskPane = this.taskPaneHome;

			if (taskPane != null)
			{
				// Choosing a page explicitly forgets any pane remembered for
				// SelectPreviousTaskPane before the new page is displayed and read.
				_previousTaskPane = null;
				this.DisplayTaskPane(taskPane);
			}
		}

		/// <summary>
		/// Ignores status from any view except the selected one. Power and shutter are copied only
		/// while that projector is connected and unlocked, and _internalChanging brackets those two
		/// writes. The enabled state of the current page is re-evaluated on every call.
		/// </summary>
		public void UpdateStatus(ProjectorViewElement viewElement)
		{
			if (viewElement == _selectedView)
			{
                if (viewElement.IsProjectorConnected && !viewElement.Locked)
				{
					_internalChanging = true;
					this.paramPower.Value = viewElement.Power;
					this.paramPicMute.Value = viewElement.Shutter;
					_internalChanging = false;
				}
				// A view that has disconnected or locked since the last call greys out the showing
				// page here, because IsTaskPaneEnabled returns false for it.
				this.panelGroupContainer.SelectedPanel.Enabled = this.IsTaskPaneEnabled(_selectedcategory);
			}
		}

		private void taskPaneLamps_EnabledChanged(object sender, EventArgs e)
		{
			// Refresh the compensation level control in certain conditions as
			// it often only gets painted on load.
			paramLampCompLevel.Refresh();
		}

		/// <summary>
		/// Makes a view current. A null view, or a view with no projector, clears the selection and
		/// leaves home showing and disabled. The as-cast yields null when the view's projector is
		/// not this model's Projector type, and the null checks below then treat it as no
		/// projector.
		/// </summary>
		internal void SelectTaskView(ProjectorViewElement viewElement)
		{            
            if (viewElement == null || viewElement.Projector == null)
            {
                _selectedView = null;
                _selectedProjector = null;

                this.panelGroupContainer.SelectedPanel = this.taskPaneHome;
                this.panelGroupContainer.SelectedPanel.Enabled = false;
                return;
            }
            else
            {
                _selectedView = viewElement;
                _selectedProjector = viewElement.Projector as Projector;
            }

            // The configuration is read before InitializeTaskPanes because that method decides PIP
            // and edge-blend availability from paramSystemConfig.Value. ReadProjectorConfiguration
            // fills that value when its read returns true.
            if (viewElement.IsProjectorConnected && !viewElement.Locked)
            {
                this.ReadProjectorConfiguration();
                this.InitializeTaskPanes(viewElement);

                // A category page that was already showing is read again so it reflects the newly
                // selected projector rather than the previous one. DisplayTaskPane sets the page's
                // enabled state itself, and a page waiting for its read stays disabled.
                if (this.panelGroupContainer.SelectedPanel != this.taskPaneHome && _selectedProjector != null)
                {
                    this.DisplayTaskPane(this.panelGroupContainer.SelectedPanel);
                    return;
                }
            }

            // Runs for the home page, for a disconnected or locked view and for a view without
            // this model's projector; the last two end with the current page disabled.
            this.panelGroupContainer.SelectedPanel.Enabled = this.IsTaskPaneEnabled(_selectedcategory);            
		}

		/// <summary>
		/// Tag is unboxed as a CommandCategory. A panel with no Tag keeps the previous category,
		/// and that previous category then decides whether the new panel is enabled.
		/// </summary>
		private void panelGroupContainer_SelectedPanelChanged(object sender, EventArgs e)
		{
            if (this.panelGroupContainer.SelectedPanel.Tag != null)
                _selectedcategory = (CommandCategory)this.panelGroupContainer.SelectedPanel.Tag;

			this.panelGroupContainer.SelectedPanel.Enabled = this.IsTaskPaneEnabled(_selectedcategory);
		}

		/// <summary>
		/// Reads only the system configuration. The state carries no pane, because no page waits on
		/// this read to be enabled.
		/// </summary>
		internal void ReadProjectorConfiguration()
		{
			if (_selectedProjector == null)
				return;

			AsyncStateData state = new AsyncStateData(CommandCategory.SystemConfig, _selectedView, null);

            if (_selectedProjector.BeginReadCategorySettings(CommandCategory.SystemConfig, Projector_ReadCategoryAsyncCallback, state))
            {
                this.DisplayTaskPaneParameters(CommandCategory.SystemConfig);
                this.UpdateTaskPaneUI(CommandCategory.SystemConfig);
            }
        }

		/// <summary>
		/// Expects taskPane.Tag to hold a CommandCategory. A page tagged None is only shown and
		/// never read.
		/// </summary>
		internal void DisplayTaskPane(Panel taskPane)
		{
		    CommandCategory category = (CommandCategory)taskPane.Tag;
		    this.panelGroupContainer.SelectedPanel = taskPane;
            
            if (category != CommandCategory.None && _selectedProjector != null)
            {
                AsyncStateData state = new AsyncStateData(category, _selectedView, taskPane);

                // When the read does not return true, the page stays disabled with a busy text
                // such as "Reading Lamps...". The pane travels in the state object so the callback
                // can find the page to re-enable.
                if (!_selectedProjector.BeginReadCategorySettings(category, Projector_ReadCategoryAsyncCallback, state))
                {
                    _selectedView.BusyText = "Reading " + category.ToString() + "...";
                    taskPane.Enabled = false;                    
                }
                else
                {
                    // Values are shown first and dependent controls adjusted second, so the layout
                    // logic sees the freshly loaded values.
                    this.DisplayTaskPaneParameters(category);
                    this.UpdateTaskPaneUI(category);
                    taskPane.Enabled = this.IsTaskPaneEnabled(category);
                }
            }
		}

		/// <summary>
		/// Unlike DisplayTaskPane, this always disables the page and shows the busy text before
		/// asking RefreshCategorySettings. It has no direct display path, so the page stays
		/// disabled until the shared callback handles the result.
		/// </summary>
		internal void RefreshTaskPane(Panel taskPane)
		{
            if (_selectedProjector == null)
                return;

		    CommandCategory category = (CommandCategory)taskPane.Tag;
		    this.panelGroupContainer.SelectedPanel = taskPane;

            _selectedView.BusyText = "Reading " + category.ToString() + "...";
		    taskPane.Enabled = false;

		    AsyncStateData state = new AsyncStateData(category, _selectedView, taskPane);

            _selectedProjector.RefreshCategorySettings(category, Projector_ReadCategoryAsyncCallback, state);     
		}

		/// <summary>
		/// Adapts the pages to the projector's capabilities and current system configuration. It
		/// runs after ReadProjectorConfiguration on each view selection.
		/// </summary>
		private void InitializeTaskPanes(ProjectorViewElement viewElement)
		{
			// Grey out unavailable features
			bool is3D = viewElement.Projector.Is3DProjector;
			this.taskPane3D.Enabled = is3D;
            this.link3DSettings.Enabled = is3D;
            // 3D projectors bind the input selector to Input3D and others to Input2D. In both
            // cases the sixth list entry, index 5, is given the same label.
            if(is3D)
            {
                this.paramInput.Parameter = ProjectorCommand.Input3D;
                this.paramInput.Items[5] = "3G-SDI";
            }
            else
            {
                this.paramInput.Parameter = ProjectorCommand.Input2D;
                this.paramInput.Items[5] = "3G-SDI";
            }
            
            // A system configuration value of 0 equals default(SystemConfig), which
            // IsTaskPaneEnabled also treats as no edge blending. At 0, PIP is enabled and all four
            // edge-blend pages are disabled; any other value reverses both.
            bool isPIP = this.paramSystemConfig.Value == 0;
			this.linkPIPMode.Enabled = isPIP;
            this.taskPanePIP.Enabled = isPIP;
            this.linkEdgeBlend.Enabled = !isPIP;
            this.taskPaneEB.Enabled = !isPIP;
            this.taskPaneEBBLU.Enabled = !isPIP;
            this.taskPaneEBBLUR.Enabled = !isPIP;
            this.taskPaneEBWidth.Enabled = !isPIP;

			// The blanking link follows the same SupportsBlanking capability that
			// IsTaskPaneEnabled checks for the Blanking category.
			this.linkGeometryBlanking.Enabled = viewElement.Projector.SupportsBlanking;

			// These features are not available on all projectors
			this.groupLampAdvanced.Visible = viewElement.Projector.SupportsLampCompensation;
			// Lamp conditioning is editable only on one model type, and only when the advanced
			// lamp group is shown at all.
			if (viewElement.Projector.SupportsLampCompensation)
				this.paramLampConditioning.Enabled = viewElement.Projector.Information.ModelID == ModelType.SuperQuad;

			// Exactly 4 lamps binds the four-lamp mode command and shows every serial and lamp
			// group. Exactly 2 binds the two-lamp command and shows two of each. Any other count,
			// for example 1 or 3, disables the mode selector and shows only lamp 1.
			int lampCount = viewElement.Projector.LampCount;

			// SuspendLayout and ResumeLayout(true) batch the visibility changes below into a
			// single layout pass of the lamp group.
			this.groupLamps.SuspendLayout();
			if (lampCount == 4)
			{
				this.paramLampMode.Parameter = ProjectorCommand.Lamp4Mode;
				this.paramLampMode.Enabled = true;

				this.paramLamp1Serial.Visible = true;
				this.paramLamp2Serial.Visible = true;
				this.paramLamp3Serial.Visible = true;
				this.paramLamp4Serial.Visible = true;

				this.groupLamp2.Visible = false;
				this.groupLamp3.Visible = false;
				this.groupLamp4.Visible = false;

				this.groupLamp2.Visible = true;
				this.groupLamp3.Visible = true;
				this.groupLamp4.Visible = true;
			}
			else if (lampCount == 2)
			{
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
			else
			{
				this.paramLampMode.Enabled = false;
				this.paramLamp1Serial.Visible = true;
				this.paramLamp2Serial.Visible = false;
				this.paramLamp3Serial.Visible = false;
				this.paramLamp4Serial.Visible = false;

				this.groupLamp2.Visible = false;
				this.groupLamp3.Visible = false;
				this.groupLamp4.Visible = false;
			}
			this.groupLamps.ResumeLayout(true);
		}

		/// <summary>
		/// A panel with no Tag is judged as CommandCategory.None, which passes whenever the
		/// projector is connected and unlocked.
		/// </summary>
		internal bool IsTaskPaneEnabled(Panel taskPane)
		{
			if (taskPane.Tag == null)
				return this.IsTaskPaneEnabled(CommandCategory.None);
			CommandCategory category = (CommandCategory)taskPane.Tag;
			return this.IsTaskPaneEnabled(category);
		}

		/// <summary>
		/// With no view or projector, or with a disconnected or locked projector, every category is
		/// disabled. Beyond that, only four rules apply: Blanking needs SupportsBlanking,
		/// Settings3D needs a 3D projector, PIP is off when SystemConfig is EdgeBlend, and the
		/// edge-blend pages are off when SystemConfig is its default. Every other category,
		/// including Warp, is enabled.
		/// </summary>
		public bool IsTaskPaneEnabled(CommandCategory category)
		{
			if (_selectedView == null || _selectedProjector == null)
				return false;

			if (!_selectedView.IsProjectorConnected || _selectedView.Locked)
				return false;

			// Task panes can also be disabled if a specific feature isn't supported
			switch (category)
			{
				case CommandCategory.Blanking:
					if (!_selectedProjector.SupportsBlanking)
						return false;
					break;
				case CommandCategory.Settings3D:
					if (!_selectedProjector.Is3DProjector)
						return false;
					break;
                case CommandCategory.PIP:
                    if (_selectedProjector.SystemConfig != SystemConfig.PIP)
						return false;
					break;
                case CommandCategory.EdgeBlend:
                case CommandCategory.EdgeBlendWidth:
                case CommandCategory.EdgeBlendBLU:
                case CommandCategory.EdgeBlendBLUR:
                    if (_selectedProjector.SystemConfig == default(SystemConfig))
						return false;
					break;
                case CommandCategory.Warp:
					break;
            }

			return true;
		}

		/// <summary>
		/// Copies the projector's property values into the page's controls for one category and
		/// sends nothing to the device. _internalChanging stays true for the whole copy. A category
		/// with no case here changes no control.
		/// </summary>
		internal void DisplayTaskPaneParameters(CommandCategory category)
		{
			if (_selectedProjector == null)
				return;
            _internalChanging = true;
			switch (category)
			{
				case CommandCategory.Input:
					this.paramInput.Value = _selectedProjector.Input;
					this.paramTestPattern.Value = (int)_selectedProjector.TestPattern;
					break;
                case CommandCategory.Lens:
					this.buttonLensCalibrate.Enabled = true;
					this.buttonLensCalibrate.Enabled = true;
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
                    // Each colour-gamut coordinate is clamped to 0..1 before the decimal
                    // conversion, so out-of-range data never reaches the NumericUpDown. Examples:
                    // 1.2 becomes 1, -0.05 becomes 0, and 0.31 is kept. Each array needs at least
                    // eight entries, read in control order G x,y, R x,y, B x,y, W x,y.
                    this.nudTCGDGX1.Value = (decimal)Math.Max((Math.Min((float)_selectedProjector.Tcgd1Data[0], 1f)), 0);
                    this.nudTCGDGY1.Value = (decimal)Math.Max((Math.Min((float)_selectedProjector.Tcgd1Data[1], 1f)), 0);
                    this.nudTCGDRX1.Value = (decimal)Math.Max((Math.Min((float)_selectedProjector.Tcgd1Data[2], 1f)), 0);
                    this.nudTCGDRY1.Value = (decimal)Math.Max((Math.Min((float)_selectedProjector.Tcgd1Data[3], 1f)), 0);
                    this.nudTCGDBX1.Value = (decimal)Math.Max((Math.Min((float)_selectedProjector.Tcgd1Data[4], 1f)), 0);
                    this.nudTCGDBY1.Value = (decimal)Math.Max((Math.Min((float)_selectedProjector.Tcgd1Data[5], 1f)), 0);
                    this.nudTCGDWX1.Value = (decimal)Math.Max((Math.Min((float)_selectedProjector.Tcgd1Data[6], 1f)), 0);
                    this.nudTCGDWY1.Value = (decimal)Math.Max((Math.Min((float)_selectedProjector.Tcgd1Data[7], 1f)), 0);

                    this.nudTCGDGX2.Value = (decimal)Math.Max((Math.Min((float)_selectedProjector.Tcgd2Data[0], 1f)), 0);
                    this.nudTCGDGY2.Value = (decimal)Math.Max((Math.Min((float)_selectedProjector.Tcgd2Data[1], 1f)), 0);
                    this.nudTCGDRX2.Value = (decimal)Math.Max((Math.Min((float)_selectedProjector.Tcgd2Data[2], 1f)), 0);
                    this.nudTCGDRY2.Value = (decimal)Math.Max((Math.Min((float)_selectedProjector.Tcgd2Data[3], 1f)), 0);
                    this.nudTCGDBX2.Value = (decimal)Math.Max((Math.Min((float)_selectedProjector.Tcgd2Data[4], 1f)), 0);
                    this.nudTCGDBY2.Value = (decimal)Math.Max((Math.Min((float)_selectedProjector.Tcgd2Data[5], 1f)), 0);
                    this.nudTCGDWX2.Value = (decimal)Math.Max((Math.Min((float)_selectedProjector.Tcgd2Data[6], 1f)), 0);
                    this.nudTCGDWY2.Value = (decimal)Math.Max((Math.Min((float)_selectedProjector.Tcgd2Data[7], 1f)), 0);

                    this.nudMCGDGX.Value = (decimal)Math.Max((Math.Min((float)_selectedProjector.McgdData[0], 1f)), 0);
                    this.nudMCGDGY.Value = (decimal)Math.Max((Math.Min((float)_selectedProjector.McgdData[1], 1f)), 0);
                    this.nudMCGDRX.Value = (decimal)Math.Max((Math.Min((float)_selectedProjector.McgdData[2], 1f)), 0);
                    this.nudMCGDRY.Value = (decimal)Math.Max((Math.Min((float)_selectedProjector.McgdData[3], 1f)), 0);
                    this.nudMCGDBX.Value = (decimal)Math.Max((Math.Min((float)_selectedProjector.McgdData[4], 1f)), 0);
                    this.nudMCGDBY.Value = (decimal)Math.Max((Math.Min((float)_selectedProjector.McgdData[5], 1f)), 0);
                    this.nudMCGDWX.Value = (decimal)Math.Max((Math.Min((float)_selectedProjector.McgdData[6], 1f)), 0);
                    this.nudMCGDWY.Value = (decimal)Math.Max((Math.Min((float)_selectedProjector.McgdData[7], 1f)), 0);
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
				// The main edge-blend page and its width, black-level and reduced black-level
				// pages each reload the shared array size and position controls. Whichever of
				// these categories is read last therefore sets them.
				case CommandCategory.EdgeBlend:
					paramEBMode.Value = (int)_selectedProjector.EdgeBlendBlending;
					paramEBSCurveLevel.Value = _selectedProjector.ScurvePower;
					paramEBSegmentation.Value = _selectedProjector.Segmentation;
					paramEBArrayWidth.Value = _selectedProjector.ArrayWidth;
					paramEBArrayHeight.Value = _selectedProjector.ArrayHeight;
					paramEBHPosition.Value = _selectedProjector.ArrayHSet;
					paramEBVPosition.Value = _selectedProjector.ArrayVSet;
					break;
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
					paramWarpMode.Value = (int)_selectedProjector.GeometryEngine;
					paramWarpMap.Value = (int)_selectedProjector.WarpSlot;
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
					paramPIPMode.Value = (int)_selectedProjector.PipMode;
					paramPIPInput.Value = (int)_selectedProjector.PipInput;
					paramPIPSize.Value = (int)_selectedProjector.PipSize;
					paramPIPPosition.Value = (int)_selectedProjector.PipPosition;
					paramPIPCustomHPosition.Value = _selectedProjector.PipHposition;
					paramPIPCustomVPosition.Value = _selectedProjector.PipVposition;
					break;
				case CommandCategory.Settings3D:
					param3DEnable.Value = _selectedProjector.Enable3D;
					// The frame multiplier is shifted down by one to give the selector index. For
					// example, a multiplier of 1 selects index 0 and 2 selects index 1.
					param3DFrameRate.Value = (((int)_selectedProjector.FrameMultiplier3D) - 1);
					param3DFormat.Value = (int)_selectedProjector.Format3D;
					param3DDarktime.Value = (int)_selectedProjector.DarkTime3D;
					param3DSyncOffset.Value = _selectedProjector.SynchOffset3D;
					param3DSyncPolarity.Value = (int)_selectedProjector.SynchPolarity3D;
					param3DSourceDominance.Value = (int)_selectedProjector.Dominance3D;
					break;
				case CommandCategory.Lamps:
                    // Projectors with two or fewer lamps fill only the lamp 1 and 2 counters.
                    // Larger counts also fill lamps 3 and 4. Start counts are shown as text in
                    // general ("G") format.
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
					// Only these projectors read lamp power as valid value
                    if (_selectedProjector.Information.ModelID == ModelType.Lightning2D || _selectedProjector.Information.ModelID == ModelType.Lightning3D)
                        paramLampPower.Value = Math.Max(_selectedProjector.LampPower, 60);
                    else
                        paramLampPower.Value = Math.Max(_selectedProjector.LampPower, 85);
					break;
                case CommandCategory.VideoFilters:
					paramSharpness.Value = _selectedProjector.Sharpness;
					paramDetail.Value = _selectedProjector.Detail;
					paramLumaFilter.Value = (int)_selectedProjector.LtiLevel;
					paramChromaFilter.Value = (int)_selectedProjector.CtiLevel;
					paramRecursiveNR.Value = (int)_selectedProjector.TrnrLevel;
					paramMpegNR.Value = (int)_selectedProjector.MnrLevel;
					paramCCS.Value = _selectedProjector.CcsEnabled;
					break;
                case CommandCategory.InputConfig:
					paramDigitalColorSpace.Value = (int)_selectedProjector.DigitalColorSpace;
					paramDigitalRange.Value = (int)_selectedProjector.DigitalRange;
					paramDVIPort.Value = (int)_selectedProjector.DviPort;
					paramDVIBoostEQ.Value = _selectedProjector.DviBoostEq;
					paramCompColorSpace.Value = (int)_selectedProjector.ComponentColorSpace;
					paramCompSyncType.Value = (int)_selectedProjector.ComponentSyncType;
					param3GSDI.Value = (int)_selectedProjector.Stream3GSDI;
					break;
                // The LAN address settings and the control-port address settings are each shown as
                // an IP, subnet and DHCP triple.
                case CommandCategory.Network:
					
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
					// The 3D firmware and board fields are filled only for 3D projectors. On other
					// projectors they keep whatever they showed before.
					if (_selectedProjector.Is3DProjector)
					{
						this.param3DFirmwareVer.Value = _selectedProjector.FirmwareVersion3D;
						this.param3DBoardID.Value = _selectedProjector.BoardID3D;
					}
					
					break;
				case CommandCategory.VGASetup:
					paramVGAPhase.Value = _selectedProjector.VGAPhase;
					paramHSamples.Value = _selectedProjector.VGASamples;
					break;
				case CommandCategory.Diagnostics:
					// Temperatures are shown as text with a degree suffix; for example, a value of
					// 35 becomes "35 °C".
					paramInletTemp.Value = string.Format("{0} °C", _selectedProjector.InletTemp);
					paramDMDTemp.Value = string.Format("{0} °C", _selectedProjector.DmdTemp);
					break;
				// The setup page also reloads system configuration, power and shutter, which other
				// paths set on their own.
				case CommandCategory.Setup:
					paramSetupOrientation.Value = (int)_selectedProjector.Orientation;
					paramSetupDisplayMode.Value = (int)_selectedProjector.Latency;
                	paramSystemConfig.Value = (int)_selectedProjector.SystemConfig;
					paramPower.Value = _selectedProjector.Power;
					paramPicMute.Value = _selectedProjector.Shutter;
                    paramIRAddress.Value = _selectedProjector.IrAddress;
					break;
                // This is the case used by ReadProjectorConfiguration, and the only control it
                // touches is the one InitializeTaskPanes reads.
                case CommandCategory.SystemConfig:
                    paramSystemConfig.Value = (int)_selectedProjector.SystemConfig;
					break;
            }
            _internalChanging = false;
		}

		/// <summary>
		/// Sends a category to its page-specific layout update. All four edge-blend categories
		/// share one updater, and categories without a case, such as Image or Network, need no
		/// adjustment.
		/// </summary>
		internal void UpdateTaskPaneUI(CommandCategory category)
		{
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
                case CommandCategory.EdgeBlendWidth:
                case CommandCategory.EdgeBlendBLU:
                case CommandCategory.EdgeBlendBLUR:
					UpdateEdgeBlendTaskPaneUI();
					break;
				case CommandCategory.Blanking:
					UpdateBlankingTaskPaneUI();
					break;
				case CommandCategory.SystemConfig:
					UpdateSystemConfigTaskPaneUI();
					break;
			}
		}

		#endregion
    }
}
