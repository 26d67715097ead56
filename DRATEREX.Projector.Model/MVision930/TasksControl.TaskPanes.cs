/*
 * Handles the projector task panes. Value changes from parameter controls go through one handler
 * that writes the value to the matching property of the selected projector and then starts a write
 * of that parameter. Choosing a pane maps a category to its panel and reads that category's
 * settings from the device. Those settings are either shown at once or shown later through an
 * async callback. Loaded values are copied into the controls while _internalChanging is set, so
 * they are not sent back. _selectedView and _selectedProjector are set by SelectTaskView and must
 * be set before any pane is shown or refreshed.
 */
using System;
using System.Windows.Forms;
using DRATEREX.Controls;
using DRATEREX.Projector.Warp;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.MVision930
{
	public partial class TasksControl : UserControl, ITasksControl
	{
		/// <summary>
		/// One handler shared by all parameter controls. The sender's Parameter picks the projector
		/// property, and the control's Value is cast to that property's type (int, bool, string or
		/// an enum). Any exception in this block, including a bad cast or a sender that is not a
		/// ParameterControl, is caught and shown to the user in a message box, since the value may
		/// not have been sent.
		/// </summary>
		private void Parameter_ValueChanged(object sender, EventArgs e)
		{
			// DisplayTaskPaneParameters sets this flag while it loads values read from the device.
			// Without this check, every loaded value would be written straight back to the
			// projector.
			if (this._internalChanging) return;

			// With no projector selected, changes only affect the controls and are never sent.
			if (this._selectedProjector != null)
			{
				// Only the default case clears this flag, so only parameters with a case here lead
				// to BeginWriteParameter.
				bool handled = true;
				ParameterControl param = sender as ParameterControl;
				try
				{
					switch (param.Parameter)
					{
						case ProjectorCommand.Input:
							this._selectedProjector.Input = (Input) param.Value;
							break;
						case ProjectorCommand.TestPattern:
							this._selectedProjector.TestPattern = (TestPattern) param.Value;
							break;

						case ProjectorCommand.ColorTemp:
							this._selectedProjector.ColorTemp = (ColorTemp) param.Value;
							break;

						case ProjectorCommand.ColorGamut:
							this._selectedProjector.ColorGamut = (ColorGamut) param.Value;
							break;

						case ProjectorCommand.ColorSpace:
							this._selectedProjector.ColorSpace = (ColorSpace) param.Value;
							break;

						case ProjectorCommand.RedGain:
							this._selectedProjector.RedGain = (int) param.Value;
							break;

						case ProjectorCommand.GreenGain:
							this._selectedProjector.GreenGain = (int) param.Value;
							break;

						case ProjectorCommand.BlueGain:
							this._selectedProjector.BlueGain = (int) param.Value;
							break;

						case ProjectorCommand.RedLift:
							this._selectedProjector.RedLift = (int) param.Value;
							break;

						case ProjectorCommand.GreenLift:
							this._selectedProjector.GreenLift = (int) param.Value;
							break;

						case ProjectorCommand.BlueLift:
							this._selectedProjector.BlueLift = (int) param.Value;
							break;

						case ProjectorCommand.PictureMode:
							this._selectedProjector.PictureMode = (PictureMode) param.Value;
							break;

						case ProjectorCommand.Brightness:
							this._selectedProjector.Brightness = (int) param.Value;
							break;

						case ProjectorCommand.Contrast:
							this._selectedProjector.Contrast = (int) param.Value;
							break;

						case ProjectorCommand.Gamma:
							this._selectedProjector.Gamma = (int) param.Value;
							break;

						case ProjectorCommand.Hue:
							this._selectedProjector.Hue = (int) param.Value;
							break;

						case ProjectorCommand.Saturation:
							this._selectedProjector.Saturation = (int) param.Value;
							break;

						case ProjectorCommand.DynamicBlack:
							this._selectedProjector.DynamicBlack = (bool) param.Value;
							break;

						case ProjectorCommand.AdaptiveContrast:
							this._selectedProjector.AdaptiveContrast = (bool) param.Value;
							break;

						case ProjectorCommand.LampMode:
							this._selectedProjector.LampMode = (LampMode) param.Value;
							break;

						case ProjectorCommand.LampPower:
							this._selectedProjector.LampPower = (int) param.Value;
							break;

						case ProjectorCommand.LampPowerMode:
							this._selectedProjector.LampPowerMode = (LampPowerMode) param.Value;
							break;

						case ProjectorCommand.HighAltitude:
							this._selectedProjector.HighAltitude = (bool) param.Value;
							break;

						case ProjectorCommand.AspectRatio:
							this._selectedProjector.AspectRatio = (AspectRatio) param.Value;
							break;

						case ProjectorCommand.Overscan:
							this._selectedProjector.OverScan = (Overscan) param.Value;
							break;

						case ProjectorCommand.Sharpness:
							this._selectedProjector.Sharpness = (int) param.Value;
							break;

						case ProjectorCommand.NoiseReduction:
							this._selectedProjector.NoiseReduction = (int) param.Value;
							break;

						case ProjectorCommand.VGATracking:
							this._selectedProjector.VGATracking = (int) param.Value;
							break;

						case ProjectorCommand.VGASyncLevel:
							this._selectedProjector.VGASyncLevel = (int) param.Value;
							break;

						case ProjectorCommand.VGAPhase:
							this._selectedProjector.VGAPhase = (int) param.Value;
							break;

						case ProjectorCommand.VPosition:
							this._selectedProjector.VertPosition = (int) param.Value;
							break;

						case ProjectorCommand.HPosition:
							this._selectedProjector.HorzPosition = (int) param.Value;
							break;

						case ProjectorCommand.HKeyStone:
							this._selectedProjector.HorzKeystone = (int) param.Value;
							break;

						case ProjectorCommand.VKeyStone:
							this._selectedProjector.VertKeystone = (int) param.Value;
							break;

						case ProjectorCommand.Rotation:
							this._selectedProjector.Rotation = (int) param.Value;
							break;

						case ProjectorCommand.PinBarrel:
							this._selectedProjector.PinBarrel = (int) param.Value;
							break;

						// The device takes each corner as one point. A change to either coordinate
						// sends both, and the other coordinate comes from its control's current
						// value. For example, changing ULX to 10 while ULY shows 5 sets Corner4UL
						// to (10, 5).
						case ProjectorCommand.Corner4ULX:
						case ProjectorCommand.Corner4ULY:
							this._selectedProjector.Corner4UL = new System.Drawing.Point(this.param4CornerULX.Value, this.param4CornerULY.Value);
							break;

						case ProjectorCommand.Corner4URX:
						case ProjectorCommand.Corner4URY:
							this._selectedProjector.Corner4UR = new System.Drawing.Point(this.param4CornerURX.Value, this.param4CornerURY.Value);
							break;

						case ProjectorCommand.Corner4LLX:
						case ProjectorCommand.Corner4LLY:
							this._selectedProjector.Corner4LL = new System.Drawing.Point(this.param4CornerLLX.Value, this.param4CornerLLY.Value);
							break;

						case ProjectorCommand.Corner4LRX:
						case ProjectorCommand.Corner4LRY:
							this._selectedProjector.Corner4LR = new System.Drawing.Point(this.param4CornerLRX.Value, this.param4CornerLRY.Value);
							break;

						case ProjectorCommand.Format3D:
							this._selectedProjector.Format3D = (Format3D) param.Value;
							break;

						case ProjectorCommand.DarkTime3D:
							this._selectedProjector.DarkTime3D = (DarkTime3D) param.Value;
							break;

						case ProjectorCommand.Dominance3D:
							this._selectedProjector.Dominance3D = (Dominance3D) param.Value;
							break;

						case ProjectorCommand.SynchOffset3D:
							this._selectedProjector.SynchOffset3D = (int) param.Value;
							break;

						case ProjectorCommand.DLPlink3D:
							this._selectedProjector.DLPLink3D = (bool) param.Value;
							break;

						case ProjectorCommand.Mode24p3D:
							this._selectedProjector.Mode24p3D = (Display24P3DMode) param.Value;
							break;

						// The status control holds an int. Only 1 means on, and any other value
						// writes false. DisplayTaskPaneParameters maps the bool back to 1 or 0.
						case ProjectorCommand.EdgeBlendStatus:
							this._selectedProjector.EdgeBlendStatus = ((int) param.Value == 1 ? true : false);
							break;

						case ProjectorCommand.EdgeBlendAlignPattern:
							this._selectedProjector.EdgeBlendAlignPattern = (bool) param.Value;
							break;

						// EB_WIDTH_OFF is the control value that means no blend. It is written as
						// width 0, and DisplayTaskPaneParameters turns a device width of 0 back
						// into EB_WIDTH_OFF. The same pairing holds for all four sides.
						case ProjectorCommand.EdgeBlendTop:
							this._selectedProjector.EdgeBlendTop = ((int) param.Value == EB_WIDTH_OFF ? 0 : (int) param.Value);
							break;

						case ProjectorCommand.EdgeBlendBottom:
							this._selectedProjector.EdgeBlendBottom = ((int) param.Value == EB_WIDTH_OFF ? 0 : (int) param.Value);
							break;

						case ProjectorCommand.EdgeBlendLeft:
							this._selectedProjector.EdgeBlendLeft = ((int) param.Value == EB_WIDTH_OFF ? 0 : (int) param.Value);
							break;

						case ProjectorCommand.EdgeBlendRight:
							this._selectedProjector.EdgeBlendRight = ((int) param.Value == EB_WIDTH_OFF ? 0 : (int) param.Value);
							break;

						// The top and bottom values on screen are one eighth of the device value,
						// and left and right are one quarter. Writing 2 on top sends 16, and
						// DisplayTaskPaneParameters divides by the same factor when loading.
						case ProjectorCommand.EdgeBlendBLUTop:
							this._selectedProjector.EdgeBlendBluTop = (int) param.Value * 8;
							break;

						case ProjectorCommand.EdgeBlendBLUBottom:
							this._selectedProjector.EdgeBlendBluBottom = (int) param.Value * 8;
							break;

						case ProjectorCommand.EdgeBlendBLULeft:
							this._selectedProjector.EdgeBlendBluLeft = (int) param.Value * 4;
							break;

						case ProjectorCommand.EdgeBlendBLURight:
							this._selectedProjector.EdgeBlendBluRight = (int) param.Value * 4;
							break;

						// All, red, green and blue are written unscaled.
						// paramEBBLUAll_ValueChanged also copies the All value into the three
						// colour controls.
						case ProjectorCommand.EdgeBlendBLUAll:
							this._selectedProjector.EdgeBlendBluAll = (int) param.Value;
							break;

						case ProjectorCommand.EdgeBlendBLURed:
							this._selectedProjector.EdgeBlendBluRed = (int) param.Value;
							break;

						case ProjectorCommand.EdgeBlendBLUGreen:
							this._selectedProjector.EdgeBlendBluGreen = (int) param.Value;
							break;

						case ProjectorCommand.EdgeBlendBLUBlue:
							this._selectedProjector.EdgeBlendBluBlue = (int) param.Value;
							break;

						case ProjectorCommand.BlankingTop:
							this._selectedProjector.BlankingTop = (int) param.Value;
							break;

						case ProjectorCommand.BlankingBottom:
							this._selectedProjector.BlankingBottom = (int) param.Value;
							break;

						case ProjectorCommand.BlankingLeft:
							this._selectedProjector.BlankingLeft = (int) param.Value;
							break;

						case ProjectorCommand.BlankingRight:
							this._selectedProjector.BlankingRight = (int) param.Value;
							break;

						case ProjectorCommand.Orientation:
							this._selectedProjector.Orientation = (Orientation) param.Value;
							break;

						case ProjectorCommand.StartupLogo:
							this._selectedProjector.StartupLogo = (bool) param.Value;
							break;

						case ProjectorCommand.BlankScreen:
							this._selectedProjector.BlankScreen = (BlankScreen) param.Value;
							break;

						case ProjectorCommand.Trigger1:
							this._selectedProjector.Trigger1 = (Trigger) param.Value;
							break;

						case ProjectorCommand.Trigger2:
							this._selectedProjector.Trigger2 = (Trigger) param.Value;
							break;

						case ProjectorCommand.AutoPowerOn:
							this._selectedProjector.AutoPowerOn = (bool) param.Value;
							break;

						case ProjectorCommand.AutoPowerOff:
							this._selectedProjector.AutoPowerOff = (bool) param.Value;
							break;

						case ProjectorCommand.AutoSource:
							this._selectedProjector.AutoSource = (bool) param.Value;
							break;

						case ProjectorCommand.IREnable:
							this._selectedProjector.IREnable = (bool) param.Value;
							break;

						case ProjectorCommand.WarpCustomMode:
							this._selectedProjector.WarpCustomMode = (WarpCustomMode) param.Value;
							break;

						case ProjectorCommand.WarpDB9Mode:
							this._selectedProjector.WarpDB9Mode = (WarpDB9Mode) param.Value;
							break;

						case ProjectorCommand.LanIP:
							this._selectedProjector.LanIP = (string) param.Value;
							break;

						case ProjectorCommand.LanSubnet:
							this._selectedProjector.LanSubnet = (string) param.Value;
							break;

						case ProjectorCommand.LanGateway:
							this._selectedProjector.LanGateway = (string) param.Value;
							break;

						case ProjectorCommand.LanDNS:
							this._selectedProjector.LanDNS = (string) param.Value;
							break;

						case ProjectorCommand.LanDHCP:
							this._selectedProjector.LanDHCP = (bool) param.Value;
							break;

						// Shutter and Power are only set when the new value differs from the
						// projector's current one. BeginWriteParameter is still called afterwards
						// because handled stays true.
						case ProjectorCommand.Shutter:
							bool shutter = (bool) param.Value;
							if (shutter != this._selectedProjector.Shutter)
								this._selectedProjector.Shutter = shutter;
							break;

						case ProjectorCommand.Power:
							bool power = (bool) param.Value;
							if (power != this._selectedProjector.Power)
								this._selectedProjector.Power = power;
							break;

						default:
							handled = false;
							break;
					}
					// The property is set first, then the write for this parameter is started, so
					// the write uses the value just assigned.
					if (handled)
						this._selectedProjector.BeginWriteParameter(param.Parameter);
				}
				catch (Exception ex)
				{
					MessageBox.Show(this, "The setting could not be written to the projector.\n" + ex.Message,
					                "Projector", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}

			}
		}
		#region UI Update

		/// <summary>
		/// Refreshes the VGA links for the new input, then resets the projector's category cache.
		/// There is no _internalChanging check, so this also runs when DisplayTaskPaneParameters
		/// loads paramInput, and it uses _selectedProjector without a null check.
		/// </summary>
		internal void paramInput_ValueChanged(object sender, EventArgs e)
		{
			this.UpdateTaskPaneUI(CommandCategory.Input);

			this._selectedProjector.ResetCategoryCache();
		}

		/// <summary>
		/// A new 3D format changes which 3D controls apply, so the 3D pane's enabling is evaluated
		/// again.
		/// </summary>
		private void param3DFormat_ValueChanged(object sender, EventArgs e)
		{
			this.UpdateTaskPaneUI(CommandCategory.Settings3D);
		}

		/// <summary>
		/// The edge blend status and each width control re-run the edge blend pane update, so
		/// dependent controls follow the new values.
		/// </summary>
		private void paramEBStatus_ValueChanged(object sender, EventArgs e)
		{
			this.UpdateTaskPaneUI(CommandCategory.EdgeBlend);
		}

		private void paramEBWidthT_ValueChanged(object sender, EventArgs e)
		{
			this.UpdateTaskPaneUI(CommandCategory.EdgeBlend);
		}

		private void paramEBWidthB_ValueChanged(object sender, EventArgs e)
		{
			this.UpdateTaskPaneUI(CommandCategory.EdgeBlend);
		}

		private void paramEBWidthL_ValueChanged(object sender, EventArgs e)
		{
			this.UpdateTaskPaneUI(CommandCategory.EdgeBlend);
		}

		private void paramEBWidthR_ValueChanged(object sender, EventArgs e)
		{
			this.UpdateTaskPaneUI(CommandCategory.EdgeBlend);
		}

		/// <summary>
		/// Copies the common value into the red, green and blue controls, so all three show the All
		/// setting.
		/// </summary>
		private void paramEBBLUAll_ValueChanged(object sender, EventArgs e)
		{
			this.paramEBBLURed.Value = this.paramEBBLUAll.Value;
			this.paramEBBLUGreen.Value = this.paramEBBLUAll.Value;
			this.paramEBBLUBlue.Value = this.paramEBBLUAll.Value;
		}

		#endregion

		#region Parameters UI Data bind
        #pragma warning disable RECS0106
		/// <summary>
		/// Walks the control tree depth first and gives every ParameterControl the shared
		/// ProjectorParameters.Parameters list. Recursion covers any control that has children, so
		/// controls nested in groups and panels are reached at any depth.
		/// </summary>
		internal void BindParameterControls(Control parent)
		{

			for (int i = 0; i < parent.Controls.Count; i++)
			{
				Control control = parent.Controls[i];
				if (control is ParameterControl)
				{
					((ParameterControl) control).ParametersList = ProjectorParameters.Parameters;
				}
				if (control.Controls.Count > 0)
				{
					this.BindParameterControls(control);
				}
			}
		}
        #pragma warning restore RECS0106

		/// <summary>
		/// Ignored before the handle exists and while values are being loaded. The selected index
		/// is cast straight to WarpMode, so the combo items must keep the enum's order. Each mode
		/// enables only its own container (none for Off) and then resets the warp settings. An
		/// index outside the listed modes, such as -1, still updates _selectedWarp but matches no
		/// case.
		/// </summary>
		private void cboWarpMode_SelectedIndexChanged(object sender, EventArgs e)
		{

			if (!this.IsHandleCreated | this._internalChanging)
			{
				return;
			}
			var warpMode = (WarpMode)this.cboWarpMode.SelectedIndex;
			this._selectedWarp = warpMode;
			switch (warpMode)
			{
				case WarpMode.Off:
					this.EnableWarpSettings(null);
					this.ResetWarpSettings();
					break;
				case WarpMode.Keystone:
					this.EnableWarpSettings(this.expandableContainerKeystone);
					this.ResetWarpSettings();
					break;
				case WarpMode.Cornerstone:
					this.EnableWarpSettings(this.expandableContainerCornerstone);
					this.ResetWarpSettings();
					break;
				case WarpMode.Pincushion:
					this.EnableWarpSettings(this.expandableContainerPincushion);
					this.ResetWarpSettings();
					break;
				case WarpMode.Rotation:
					this.EnableWarpSettings(this.expandableContainerRotation);
					this.ResetWarpSettings();
					break;
			}
		}

		#endregion

		/// <summary>
		/// Drops the current view, projector and category, then shows the home pane disabled, just
		/// as SelectTaskView does for a null view.
		/// </summary>
		public void Reset()
		{
			this._selectedView = null;
			this._selectedProjector = null;
			this._selectedcategory = CommandCategory.None;

			this.panelGroupContainer.SelectedPanel = this.taskPaneHome;
			this.panelGroupContainer.SelectedPanel.Enabled = false;
		}

		/// <summary>
		/// Reads the shown pane's settings from the device again, but only when a category is
		/// selected. With CommandCategory.None nothing happens.
		/// </summary>
		public override void Refresh()
		{
			if (this.panelGroupContainer.SelectedPanel != null && this._selectedcategory != CommandCategory.None)
			{
				this.RefreshTaskPane(this.panelGroupContainer.SelectedPanel);
			}
		}

		/// <summary>
		/// Only switches the panel. The enabled state follows from
		/// panelGroupContainer_SelectedPanelChanged.
		/// </summary>
		public void SelectHomeTaskPane()
		{
			this.panelGroupContainer.SelectedPanel = this.taskPaneHome;
		}

		/// <summary>
		/// The stored previous pane is used at most once. It falls back to home when none is stored
		/// or when it is already shown, and it is cleared afterwards either way.
		/// </summary>
		public void SelectPreviousTaskPane()
		{
			if (this._previousTaskPane != null && this._previousTaskPane != this.panelGroupContainer.SelectedPanel)
			{
				this.panelGroupContainer.SelectedPanel = this._previousTaskPane;
			}
			else
			{
				this.panelGroupContainer.SelectedPanel = this.taskPaneHome;
			}
			this._previousTaskPane = null;
		}

		/// <summary>
		/// Maps a category to its panel. A category the current projector cannot use is sent to the
		/// home pane instead. A category with no case here, such as SystemConfig, leaves the pane
		/// null when enabled, and then nothing is shown. Choosing a pane directly forgets any
		/// previous pane.
		/// </summary>
		public void SelectTaskPane(CommandCategory category)
		{

			Panel taskPane = null;

			switch (category)
			{
				case CommandCategory.None:
					taskPane = this.taskPaneHome;
					break;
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
				case CommandCategory.Warp:
					taskPane = this.taskPaneWarp;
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
				case CommandCategory.Information:
					taskPane = this.taskPaneInformation;
					break;
				case CommandCategory.VGASetup:
					taskPane = this.taskPaneVGASetup;
					break;
				case CommandCategory.Setup:
					taskPane = this.taskPaneSetup;
					break;
				case CommandCategory.Presets:
					taskPane = this.taskPanePresets;
					break;
				case CommandCategory.Network:
					taskPane = this.taskPaneNetworkSetup;
					break;
			}
			if (!this.IsTaskPaneEnabled(category))
			{
				taskPane = this.taskPaneHome;
			}
			if (taskPane != null)
			{
				this._previousTaskPane = null;
				this.DisplayTaskPane(taskPane);
			}
		}

		/// <summary>
		/// Called when a view's status changes. It only matters for the selected view, whose pane
		/// is enabled again or disabled to match its connection and lock state.
		/// </summary>
		public void UpdateStatus(ProjectorViewElement viewElement)
		{
			if (viewElement == this._selectedView)
			{
				this.panelGroupContainer.SelectedPanel.Enabled = this.IsTaskPaneEnabled(this._selectedcategory);
			}
		}

		/// <summary>
		/// A null view or a view without a projector clears the selection and shows the home pane
		/// disabled. The projector is taken with an as-cast, so one of another type leaves
		/// _selectedProjector null, and IsTaskPaneEnabled then returns false for every category.
		/// </summary>
		internal void SelectTaskView(ProjectorViewElement viewElement)
		{
			if ((viewElement == null) || (viewElement.Projector == null))
			{
				this._selectedView = null;
				this._selectedProjector = null;
				this.panelGroupContainer.SelectedPanel = this.taskPaneHome;
				this.panelGroupContainer.SelectedPanel.Enabled = false;
				return;
			}
			this._selectedView = viewElement;
			this._selectedProjector = viewElement.Projector as Projector;
			// Runs on every path, so a disconnected or locked projector leaves the current pane
			// disabled. A pane whose read is queued below stays disabled until the read completes.
			this.panelGroupContainer.SelectedPanel.Enabled = this.IsTaskPaneEnabled(this._selectedcategory);

			// Only a connected, unlocked projector is read. After its configuration is read and
			// the panes are set up for it, any open category pane is shown again so that its
			// values come from the new projector.
			if (viewElement.IsProjectorConnected && !viewElement.Locked)
			{
				this.ReadProjectorConfiguration();
				
				this.InitializeTaskPanes(viewElement);
				if (this.panelGroupContainer.SelectedPanel != this.taskPaneHome)
				{
					this.DisplayTaskPane(this.panelGroupContainer.SelectedPanel);
				}
			}
		}

		#region Events

		/// <summary>
		/// Each category pane carries its CommandCategory in Tag. A panel without a Tag keeps the
		/// previous category, and the enabled state is then computed from that category.
		/// </summary>
		private void panelGroupContainer_SelectedPanelChanged(object sender, EventArgs e)
		{
			if (this.panelGroupContainer.SelectedPanel.Tag != null)
			{
				this._selectedcategory = (CommandCategory) this.panelGroupContainer.SelectedPanel.Tag;
			}
			this.panelGroupContainer.SelectedPanel.Enabled = this.IsTaskPaneEnabled(this._selectedcategory);
		}

		#endregion

		#region Helper Functions

		/// <summary>
		/// The pane's Tag must hold a CommandCategory, since it is unboxed without a check. When
		/// BeginReadCategorySettings returns false, the pane is disabled and busy text is shown,
		/// and Projector_ReadCategoryAsyncCallback finishes with the AsyncStateData passed here.
		/// When it returns true, the values are shown, the dependent UI is updated and the pane is
		/// enabled at once.
		/// </summary>
		internal void DisplayTaskPane(Panel taskPane)
		{
			CommandCategory category = (CommandCategory) taskPane.Tag;
			this.panelGroupContainer.SelectedPanel = taskPane;
			if (category != CommandCategory.None && this._selectedProjector != null)
			{
				var stateData = new AsyncStateData(category, this._selectedView, taskPane);

				if (!this._selectedProjector.BeginReadCategorySettings(category,
				                                                       new AsyncCallback(Projector_ReadCategoryAsyncCallback),
				                                                       stateData))
				{
					this._selectedView.BusyText = "Reading " + category + "...";
					taskPane.Enabled = false;
				}
				else
				{
					this.DisplayTaskPaneParameters(category);
					this.UpdateTaskPaneUI(category);
					taskPane.Enabled = this.IsTaskPaneEnabled(category);
				}
			}
		}

		/// <summary>
		/// Unlike DisplayTaskPane, this always goes the async route. The pane is disabled with busy
		/// text and the category is re-read through RefreshCategorySettings, so the same callback
		/// restores it.
		/// </summary>
		internal void RefreshTaskPane(Panel taskPane)
		{
			if (this._selectedProjector == null)
			{
				return;
			}
			CommandCategory category = (CommandCategory) taskPane.Tag;
			this.panelGroupContainer.SelectedPanel = taskPane;

			this._selectedView.BusyText = "Reading " + category + "...";
			taskPane.Enabled = false;
			var stateData = new AsyncStateData(category, this._selectedView, taskPane);

			this._selectedProjector.RefreshCategorySettings(category,
			                                                new AsyncCallback(Projector_ReadCategoryAsyncCallback),
			                                                stateData);
		}

		/// <summary>
		/// The 3D pane and its link are enabled only for projectors that report 3D support. Lamp
		/// layout is suspended while the lamp controls change, so the group is laid out once on
		/// ResumeLayout(true).
		/// </summary>
		private void InitializeTaskPanes(ProjectorViewElement viewElement)
		{
			bool is3DProjector = viewElement.Projector.Is3DProjector;
			this.taskPane3D.Enabled = is3DProjector;
			this.link3DSettings.Enabled = is3DProjector;

			this.groupLamps.SuspendLayout();
			this.paramLampMode.Parameter = ProjectorCommand.LampMode;
			this.paramLampMode.Enabled = true;
			this.groupLamp2.Visible = false;
			this.groupLamp2.Visible = viewElement.Projector.LampCount > 1;
			this.groupLamps.ResumeLayout(true);
		}

		/// <summary>
		/// A panel without a category Tag is judged as CommandCategory.None.
		/// </summary>
		internal bool IsTaskPaneEnabled(Panel taskPane)
		{
			if (taskPane.Tag == null)
			{
				return this.IsTaskPaneEnabled(CommandCategory.None);
			}
			CommandCategory category = (CommandCategory) taskPane.Tag;
			return this.IsTaskPaneEnabled(category);
		}

		/// <summary>
		/// Returns false when no view or projector is selected, or when the projector is
		/// disconnected or locked. Otherwise Settings3D is false only on projectors without 3D, and
		/// every other category, EdgeBlend included, is true. For example, Settings3D on a
		/// connected non-3D projector gives false.
		/// </summary>
		public bool IsTaskPaneEnabled(CommandCategory category)
		{
			if ((this._selectedView == null) || (this._selectedProjector == null))
			{
				return false;
			}
			if (!this._selectedView.IsProjectorConnected || this._selectedView.Locked)
			{
				return false;
			}
			if ((category != CommandCategory.EdgeBlend) && (category == CommandCategory.Settings3D) &&
			    !this._selectedProjector.Is3DProjector)
			{
				return false;
			}
			return true;
		}

		#endregion

		#region Task Pane UI Data link

		/// <summary>
		/// Copies one category's cached projector values into its controls. Enum values are cast to
		/// int for the list controls. The _internalChanging flag is held across the whole switch,
		/// so the ValueChanged handlers do not write these values back. Categories without a case
		/// leave the controls as they are.
		/// </summary>
		internal void DisplayTaskPaneParameters(CommandCategory category)
		{
			if (this._selectedProjector == null)
			{
				return;
			}
			this._internalChanging = true;
			switch (category)
			{
				case CommandCategory.Input:
					this.paramInput.Value = (int) this._selectedProjector.Input;
					this.paramTestPattern.Value = (int) this._selectedProjector.TestPattern;
					break;
				case CommandCategory.Color:
					this.paramColorSpace.Value = (int) this._selectedProjector.ColorSpace;
					this.paramColorTemp.Value = (int) this._selectedProjector.ColorTemp;
					this.paramRedGain.Value = this._selectedProjector.RedGain;
					this.paramGreenGain.Value = this._selectedProjector.GreenGain;
					this.paramBlueGain.Value = this._selectedProjector.BlueGain;
					this.paramRedLift.Value = this._selectedProjector.RedLift;
					this.paramGreenLift.Value = this._selectedProjector.GreenLift;
					this.paramBlueLift.Value = this._selectedProjector.BlueLift;
					break;
				case CommandCategory.Image:
					this.paramPictureMode.Value = (int) this._selectedProjector.PictureMode;
					this.paramBrightness.Value = this._selectedProjector.Brightness;
					this.paramContrast.Value = this._selectedProjector.Contrast;
					this.paramGamma.Value = this._selectedProjector.Gamma;
					this.paramHue.Value = this._selectedProjector.Hue;
					this.paramSaturation.Value = this._selectedProjector.Saturation;
					this.paramAdaptiveContrast.Value = this._selectedProjector.AdaptiveContrast;
					this.paramDynamicBlack.Value = this._selectedProjector.DynamicBlack;
					break;
				case CommandCategory.Lamps:
					this.paramLampMode.Value = (int) this._selectedProjector.LampMode;
					this.paramLampPower.Value = this._selectedProjector.LampPower;
					this.paramPowerMode.Value = (int) this._selectedProjector.LampPowerMode;
					this.paramHighAltitude.Value = this._selectedProjector.HighAltitude;
					this.paramLamp1Hours.Value = this._selectedProjector.Lamp1Hours;
					this.paramLamp2Hours.Value = this._selectedProjector.Lamp2Hours;
					break;
				case CommandCategory.Geometry:
					this.paramOverscan.Value = (int) this._selectedProjector.OverScan;
					this.paramAspectRatio.Value = (int) this._selectedProjector.AspectRatio;
					break;
				case CommandCategory.VGASetup:
					this.paramVGATracking.Value = this._selectedProjector.VGATracking;
					this.paramVGASyncLevel.Value = this._selectedProjector.VGASyncLevel;
					this.paramVGAPhase.Value = this._selectedProjector.VGAPhase;
					break;
				case CommandCategory.SizePosition:
					this.paramHPos.Value = this._selectedProjector.HorzPosition;
					this.paramVPos.Value = this._selectedProjector.VertPosition;
					break;
				case CommandCategory.Warp:
					this.paramHKeystone.Value = this._selectedProjector.HorzKeystone;
					this.paramVKeystone.Value = this._selectedProjector.VertKeystone;
					this.paramRotation.Value = this._selectedProjector.Rotation;
					this.paramPincushion.Value = this._selectedProjector.PinBarrel;
					this.param4CornerULX.Value = this._selectedProjector.Corner4UL.X;
					this.param4CornerULY.Value = this._selectedProjector.Corner4UL.Y;
					this.param4CornerURX.Value = this._selectedProjector.Corner4UR.X;
					this.param4CornerURY.Value = this._selectedProjector.Corner4UR.Y;
					this.param4CornerLLX.Value = this._selectedProjector.Corner4LL.X;
					this.param4CornerLLY.Value = this._selectedProjector.Corner4LL.Y;
					this.param4CornerLRX.Value = this._selectedProjector.Corner4LR.X;
					this.param4CornerLRY.Value = this._selectedProjector.Corner4LR.Y;
					break;
				case CommandCategory.Settings3D:
					this.param3DFormat.Value = (int) this._selectedProjector.Format3D;
					this.param3DDarktime.Value = (int) this._selectedProjector.DarkTime3D;
					this.param3DEyeSwap.Value = (int) this._selectedProjector.Dominance3D;
					this.param3DSyncDelay.Value = this._selectedProjector.SynchOffset3D;
					this.param3DDLpLink.Value = this._selectedProjector.DLPLink3D;
					this.param24p3DMode.Value = (int) this._selectedProjector.Mode24p3D;
					break;
				case CommandCategory.EdgeBlend:
					// The bool status becomes 1 or 0, the same encoding Parameter_ValueChanged
					// expects.
					this.paramEBStatus.Value = (this._selectedProjector.EdgeBlendStatus ? 1 : 0);
					this.paramEBAlignPattern.Value = this._selectedProjector.EdgeBlendAlignPattern;
					// A device width of 0 is shown as EB_WIDTH_OFF rather than 0.
					this.paramEBWidthT.Value = (this._selectedProjector.EdgeBlendTop == 0
					                            	? EB_WIDTH_OFF
					                            	: this._selectedProjector.EdgeBlendTop);
					this.paramEBWidthB.Value = (this._selectedProjector.EdgeBlendBottom == 0
					                            	? EB_WIDTH_OFF
					                            	: this._selectedProjector.EdgeBlendBottom);
					this.paramEBWidthL.Value = (this._selectedProjector.EdgeBlendLeft == 0
					                            	? EB_WIDTH_OFF
					                            	: this._selectedProjector.EdgeBlendLeft);
					this.paramEBWidthR.Value = (this._selectedProjector.EdgeBlendRight == 0
					                            	? EB_WIDTH_OFF
					                            	: this._selectedProjector.EdgeBlendRight);

					// Integer division, so a device value of 20 on top shows as 2. Writing that 2
					// back sends 16, not 20.
					this.paramEBBLUT.Value = this._selectedProjector.EdgeBlendBluTop / 8;
					this.paramEBBLUB.Value = this._selectedProjector.EdgeBlendBluBottom / 8;
					this.paramEBBLUL.Value = this._selectedProjector.EdgeBlendBluLeft / 4;
					this.paramEBBLUR.Value = this._selectedProjector.EdgeBlendBluRight / 4;
					this.paramEBBLUAll.Value = this._selectedProjector.EdgeBlendBluAll;
					this.paramEBBLURed.Value = this._selectedProjector.EdgeBlendBluRed;
					this.paramEBBLUGreen.Value = this._selectedProjector.EdgeBlendBluGreen;
					this.paramEBBLUBlue.Value = this._selectedProjector.EdgeBlendBluBlue;
					break;
				case CommandCategory.VideoFilters:
					this.paramSharpness.Value = this._selectedProjector.Sharpness;
					this.paramNoiseReduction.Value = this._selectedProjector.NoiseReduction;
					break;
				case CommandCategory.Blanking:
					this.paramBlankingT.Value = this._selectedProjector.BlankingTop;
					this.paramBlankingB.Value = this._selectedProjector.BlankingBottom;
					this.paramBlankingL.Value = this._selectedProjector.BlankingLeft;
					this.paramBlankingR.Value = this._selectedProjector.BlankingRight;
					break;
				case CommandCategory.Setup:
					this.paramSetupOrientation.Value = (int) this._selectedProjector.Orientation;
					this.paramStartupLogo.Value = this._selectedProjector.StartupLogo;
					this.paramBlankScreen.Value = (int) this._selectedProjector.BlankScreen;
					this.paramTrigger1.Value = (int) this._selectedProjector.Trigger1;
					this.paramTrigger2.Value = (int) this._selectedProjector.Trigger2;
					this.paramAutoPowerOn.Value = this._selectedProjector.AutoPowerOn;
					this.paramAutoPowerOff.Value = this._selectedProjector.AutoPowerOff;
					this.paramAutoSourceInput.Value = this._selectedProjector.AutoSource;
					this.paramEnableIR.Value = this._selectedProjector.IREnable;
					break;
				case CommandCategory.Presets:
					// Parameter_ValueChanged has no preset case, so a preset value going through
					// it falls to default and is not written there.
					this.paramMemoryPreset.Value = (int) this._selectedProjector.RecallPreset;
					break;
				case CommandCategory.Network:
					this.paramLanIP.Value = this._selectedProjector.LanIP;
					this.paramLanSubnet.Value = this._selectedProjector.LanSubnet;
					this.paramLanGateway.Value = this._selectedProjector.LanGateway;
					this.paramLanDNS.Value = this._selectedProjector.LanDNS;
					this.paramLanDHCP.Value = this._selectedProjector.LanDHCP;
					break;
				case CommandCategory.Information:
					this.paramSoftwareVer1.Value = this._selectedProjector.SoftwareVersion1;
					this.paramSoftwareVer2.Value = this._selectedProjector.SoftwareVersion2;
					this.paramProjectorSerial.Value = this._selectedProjector.SerialNo;
					this.paramProjectorModel.Value = this._selectedProjector.ModelName;
					this.paramActiveSource.Value = this._selectedProjector.ActiveSource.ToString();
					this.paramSignalInfo.Value = this._selectedProjector.Signal;
					this.paramHRefresh.Value = this._selectedProjector.HRefresh;
					this.paramVRefresh.Value = this._selectedProjector.VRefresh;
					this.paramPixelClock.Value = this._selectedProjector.PixelClock;
					break;
				// Only the edge blend status and 3D format controls are loaded here.
				// UpdateColorTaskPaneUI and the SystemConfig update read these two controls.
				case CommandCategory.SystemConfig:
					this.paramEBStatus.Value = Convert.ToInt32(this._selectedProjector.EdgeBlendStatus);
					this.param3DFormat.Value = (int) this._selectedProjector.Format3D;
					break;
			}
			this._internalChanging = false;
		}

		/// <summary>
		/// Re-evaluates which controls apply for a category. Categories without a case need no
		/// dependent enabling and do nothing.
		/// </summary>
		internal void UpdateTaskPaneUI(CommandCategory category)
		{
			switch (category)
			{
				case CommandCategory.Input:
					this.UpdateInputTaskPaneUI();
					break;
				case CommandCategory.Color:
					this.UpdateColorTaskPaneUI();
					break;
				case CommandCategory.Warp:
					this.UpdateWarpTaskPaneUI();
					break;
				case CommandCategory.EdgeBlend:
					this.UpdateEdgeBlendTaskPaneUI();
					break;
				case CommandCategory.Blanking:
					this.UpdateBlankingTaskPaneUI();
					break;
				case CommandCategory.Settings3D:
					this.UpdateSettings3DTaskPaneUI();
					break;
				case CommandCategory.SystemConfig:
					this.UpdateSystemConfigTaskPaneUI();
					break;
			}
		}

		/// <summary>
		/// The VGA links in all three places and the VGA setup pane are enabled only when the input
		/// control's value is 2. Any other value disables all four.
		/// </summary>
		internal void UpdateInputTaskPaneUI()
		{
			// Enable/Disable VGA Settings
			if (this.paramInput.Value == 2)
			{
				this.linkVGASetup.Enabled = true;
				this.linkInputVGASetup.Enabled = true;
				this.linkSetupVGA.Enabled = true;
				this.taskPaneVGASetup.Enabled = true;
			}
			else
			{
				this.linkVGASetup.Enabled = false;
				this.linkInputVGASetup.Enabled = false;
				this.linkSetupVGA.Enabled = false;
				this.taskPaneVGASetup.Enabled = false;
			}
		}

		/// <summary>
		/// Reads the two controls, not the projector, so their values must already be loaded, as
		/// the SystemConfig case does. Colour temperature is enabled only when the 3D format is Off
		/// or Auto and the edge blend status is 0. For example, Auto with status 0 enables it,
		/// while Auto with status 1 disables it.
		/// </summary>
		internal void UpdateColorTaskPaneUI()
		{
			Format3D Format3DMode = (Format3D) this.param3DFormat.Value;
			bool EBStatus = Convert.ToBoolean(this.paramEBStatus.Value);
			if (((Format3DMode == Format3D.Off) || (Format3DMode == Format3D.Auto)) && !EBStatus)
			{
				this.paramColorTemp.Enabled = true;
			}
			else
			{
				this.paramColorTemp.Enabled = false;
			}
		}

		#endregion
	}
}
