/*
 * Connects the task panes to the selected projector, copying control values onto it and choosing
 * which pane is shown and enabled. Parameter_ValueChanged assigns the edited value to the matching
 * Projector property and then calls BeginWriteParameter for that command; several narrower
 * handlers only call UpdateTaskPaneUI for their category. SelectTaskView sets _selectedView and
 * _selectedProjector, which almost every other method reads. DisplayTaskPane and RefreshTaskPane
 * start a category read whose results come back through Projector_ReadCategoryAsyncCallback.
 * IsTaskPaneEnabled decides enablement from the connection, the lock state and 3D support.
 */
using System;
using System.Windows.Forms;
using DRATEREX.Tools;
using System.Drawing;
using DRATEREX.Controls;
using DRATEREX.Tools.Warp;

namespace DRATEREX.Projector.Model.HIGHliteLaser
{
	public partial class TasksControl : UserControl, ITasksControl
	{
		#region Upper Task Panes

		/// <summary>
		/// Stores the chosen preset in RecallPreset and only then starts the RecallMemory write, so
		/// the write runs after the preset is set. _selectedProjector is used without a null check,
		/// so a projector must already be selected.
		/// </summary>
		private void buttonRecallPreset_Clicked(object sender, EventArgs e)
		{
			_selectedProjector.RecallPreset = (MemoryPreset)paramMemoryPreset.Value;
			_selectedProjector.BeginWriteParameter(ProjectorCommand.RecallMemory);
		}

		/// <summary>
		/// Follows the same order as the recall button: the preset goes into SavePreset first, then
		/// the SaveMemory write is started.
		/// </summary>
		private void buttonSavePreset_Clicked(object sender, EventArgs e)
		{
			_selectedProjector.SavePreset = (MemoryPreset)paramMemoryPreset.Value;
			_selectedProjector.BeginWriteParameter(ProjectorCommand.SaveMemory);
		}
		#endregion

		#region Lower Task Panes

		/// <summary>
		/// Shared ValueChanged handler for the parameter controls. It returns at once while
		/// _internalChanging is true, so values set on controls during that time are not sent back
		/// to the projector. It also does nothing when no projector is selected.
		/// </summary>
		private void Parameter_ValueChanged(object sender, EventArgs e)
		{
			if (_internalChanging == true)
				return;

			if (_selectedProjector != null)
			{
				// Starts as true and is cleared only by the default case, so any command not
				// listed below causes no write.
				bool changed = true;
				ParameterControl ctrl = sender as ParameterControl;
				try
				{
					// ctrl is null when the sender is not a ParameterControl, and a cast can fail
					// on an unexpected value type. Either exception is shown by the catch
					// below, and the change is dropped without a write.
					switch (ctrl.Parameter)
					{
						case ProjectorCommand.Input:
							_selectedProjector.Input = (Input)ctrl.Value;
							break;
						case ProjectorCommand.TestPattern:
							_selectedProjector.TestPattern = (TestPattern)ctrl.Value;
							break;
						case ProjectorCommand.ColorTemp:
							_selectedProjector.ColorTemp = (ColorTemp)ctrl.Value;
							break;
						case ProjectorCommand.ColorSpace:
							_selectedProjector.ColorSpace = (ColorSpace)ctrl.Value;
							break;
						case ProjectorCommand.ColorGamut:
							_selectedProjector.ColorGamut = (ColorGamut)ctrl.Value;
							break;
						case ProjectorCommand.RedGain:
							_selectedProjector.RedGain = (int)ctrl.Value;
							break;
						case ProjectorCommand.GreenGain:
							_selectedProjector.GreenGain = (int)ctrl.Value;
							break;
						case ProjectorCommand.BlueGain:
							_selectedProjector.BlueGain = (int)ctrl.Value;
							break;
						case ProjectorCommand.RedLift:
							_selectedProjector.RedLift = (int)ctrl.Value;
							break;
						case ProjectorCommand.GreenLift:
							_selectedProjector.GreenLift = (int)ctrl.Value;
							break;
						case ProjectorCommand.BlueLift:
							_selectedProjector.BlueLift = (int)ctrl.Value;
							break;
						case ProjectorCommand.Brightness:
							_selectedProjector.Brightness = (int)ctrl.Value;
							break;
						case ProjectorCommand.Contrast:
							_selectedProjector.Contrast = (int)ctrl.Value;
							break;
						case ProjectorCommand.Gamma:
							_selectedProjector.Gamma = (int)ctrl.Value;
							break;
						case ProjectorCommand.Hue:
							_selectedProjector.Hue = (int)ctrl.Value;
							break;
						case ProjectorCommand.Saturation:
							_selectedProjector.Saturation = (int)ctrl.Value;
							break;
						case ProjectorCommand.AdaptiveContrast:
							_selectedProjector.AdaptiveContrast = (bool)ctrl.Value;
							break;
						case ProjectorCommand.LaserMode:
							_selectedProjector.LaserMode = (LaserMode)ctrl.Value;
							break;
						case ProjectorCommand.LaserPower:
							_selectedProjector.LaserPower = (int)ctrl.Value;
							break;
						case ProjectorCommand.HighAltitude:
							_selectedProjector.HighAltitude = (bool)ctrl.Value;
							break;
						case ProjectorCommand.AspectRatio:
							_selectedProjector.AspectRatio = (AspectRatio)ctrl.Value;
							break;
						case ProjectorCommand.Overscan:
							_selectedProjector.OverScan = (Overscan)ctrl.Value;
							break;
						case ProjectorCommand.Sharpness:
							_selectedProjector.Sharpness = (int)ctrl.Value;
							break;
						case ProjectorCommand.NoiseReduction:
							_selectedProjector.NoiseReduction = (int)ctrl.Value;
							break;
						case ProjectorCommand.VGATracking:
							_selectedProjector.VGATracking = (int)ctrl.Value;
							break;
						case ProjectorCommand.VGASyncLevel:
							_selectedProjector.VGASyncLevel = (int)ctrl.Value;
							break;
						case ProjectorCommand.VGAPhase:
							_selectedProjector.VGAPhase = (int)ctrl.Value;
							break;
						case ProjectorCommand.VPosition:
							_selectedProjector.VertPosition = (int)ctrl.Value;
							break;
						case ProjectorCommand.HPosition:
							_selectedProjector.HorzPosition = (int)ctrl.Value;
							break;
						case ProjectorCommand.HorzKeystone:
							_selectedProjector.HorzKeystone = (int)ctrl.Value;
							break;

						case ProjectorCommand.VertKeystone:
							_selectedProjector.VertKeystone = (int)ctrl.Value;
							break;

						case ProjectorCommand.Rotation:
							_selectedProjector.Rotation = (int)ctrl.Value;
							break;
						case ProjectorCommand.PinBarrel:
							_selectedProjector.PinBarrel = (int)ctrl.Value;
							break;
						// A change to either the X or the Y control of a corner rebuilds the whole
						// Point from both paired controls. For example, if UL X is changed to 10
						// while UL Y shows 5, Corner4UL becomes (10, 5). The write then uses
						// whichever of the two commands raised the event.
						case ProjectorCommand.Corner4ULX:
						case ProjectorCommand.Corner4ULY:
							_selectedProjector.Corner4UL = new Point(param4CornerULX.Value, param4CornerULY.Value);
							break;
						case ProjectorCommand.Corner4URX:
						case ProjectorCommand.Corner4URY:
							_selectedProjector.Corner4UR = new Point(param4CornerURX.Value, param4CornerURY.Value);
							break;
						case ProjectorCommand.Corner4LLX:
						case ProjectorCommand.Corner4LLY:
							_selectedProjector.Corner4LL = new Point(param4CornerLLX.Value, param4CornerLLY.Value);
							break;
						case ProjectorCommand.Corner4LRX:
						case ProjectorCommand.Corner4LRY:
							_selectedProjector.Corner4LR = new Point(param4CornerLRX.Value, param4CornerLRY.Value);
							break;
						case ProjectorCommand.Format3D:
							_selectedProjector.Format3D = (Format3D)ctrl.Value;
							break;
						case ProjectorCommand.DarkTime3D:
							_selectedProjector.DarkTime3D = (DarkTime3D)ctrl.Value;
							break;
						case ProjectorCommand.Dominance3D:
							_selectedProjector.Dominance3D = (Dominance3D)ctrl.Value;
							break;
						case ProjectorCommand.SynchOffset3D:
							_selectedProjector.SynchOffset3D = (int)ctrl.Value;
							break;
						case ProjectorCommand.Mode24p3D:
							_selectedProjector.Mode24p3D = (Display24P3DMode)ctrl.Value;
							break;
						case ProjectorCommand.EdgeBlendStatus:
							_selectedProjector.EdgeBlendStatus = (bool)ctrl.Value;
							break;
						case ProjectorCommand.EdgeBlendAlign:
							_selectedProjector.EdgeBlendAlignPattern = (bool)ctrl.Value;
							break;
						case ProjectorCommand.EdgeBlendTop:
							// EB_WIDTH_OFF is mapped to a width of 0, and every other value passes
							// through unchanged. If the control shows EB_WIDTH_OFF, EdgeBlendTop
							// is set to 0. The same mapping is used for bottom, left and right.
							_selectedProjector.EdgeBlendTop = ((int)ctrl.Value == EB_WIDTH_OFF) ? 0 : (int)ctrl.Value;
							break;
						case ProjectorCommand.EdgeBlendBottom:
							_selectedProjector.EdgeBlendBottom = ((int)ctrl.Value == EB_WIDTH_OFF) ? 0 : (int)ctrl.Value;
							break;
						case ProjectorCommand.EdgeBlendLeft:
							_selectedProjector.EdgeBlendLeft = ((int)ctrl.Value == EB_WIDTH_OFF) ? 0 : (int)ctrl.Value;
							break;
						case ProjectorCommand.EdgeBlendRight:
							_selectedProjector.EdgeBlendRight = ((int)ctrl.Value == EB_WIDTH_OFF) ? 0 : (int)ctrl.Value;
							break;
						case ProjectorCommand.EdgeBlendBLUTop:
							// Top and bottom values are multiplied by 8, while left and right
							// below are multiplied by 4. A control value of 3 stores 24 for top
							// and 12 for left.
							_selectedProjector.EdgeBlendBluTop = (int)ctrl.Value * 8;
							break;
						case ProjectorCommand.EdgeBlendBLUBottom:
							_selectedProjector.EdgeBlendBluBottom = (int)ctrl.Value * 8;
							break;
						case ProjectorCommand.EdgeBlendBLULeft:
							_selectedProjector.EdgeBlendBluLeft = (int)ctrl.Value * 4;
							break;
						case ProjectorCommand.EdgeBlendBLURight:
							_selectedProjector.EdgeBlendBluRight = (int)ctrl.Value * 4;
							break;
						// The all-channel value is stored unscaled. paramEBBLUAll_ValueChanged
						// separately copies it into the red, green and blue controls.
						case ProjectorCommand.EdgeBlendBluAll:
							_selectedProjector.EdgeBlendBluAll = (int)ctrl.Value;
							break;
						case ProjectorCommand.EdgeBlendBluRed:
							_selectedProjector.EdgeBlendBluRed = (int)ctrl.Value;
							break;
						case ProjectorCommand.EdgeBlendBluGreen:
							_selectedProjector.EdgeBlendBluGreen = (int)ctrl.Value;
							break;
						case ProjectorCommand.EdgeBlendBluBlue:
							_selectedProjector.EdgeBlendBluBlue = (int)ctrl.Value;
							break;
						case ProjectorCommand.BlankingTop:
							_selectedProjector.BlankingTop = (int)ctrl.Value;
							break;
						case ProjectorCommand.BlankingBottom:
							_selectedProjector.BlankingBottom = (int)ctrl.Value;
							break;
						case ProjectorCommand.BlankingLeft:
							_selectedProjector.BlankingLeft = (int)ctrl.Value;
							break;
						case ProjectorCommand.BlankingRight:
							_selectedProjector.BlankingRight = (int)ctrl.Value;
							break;
						case ProjectorCommand.Orientation:
							_selectedProjector.Orientation = (DRATEREX.Tools.Orientation1)ctrl.Value;
							break;
						case ProjectorCommand.StartupLogo:
							_selectedProjector.StartupLogo = (bool)ctrl.Value;
							break;
						case ProjectorCommand.BlankScreen:
							_selectedProjector.BlankScreen = (BlankScreen)ctrl.Value;
							break;
						case ProjectorCommand.Trigger1:
							_selectedProjector.Trigger1 = (Trigger)ctrl.Value;
							break;
						case ProjectorCommand.Trigger2:
							_selectedProjector.Trigger2 = (Trigger)ctrl.Value;
							break;
						case ProjectorCommand.AutoPowerOn:
							_selectedProjector.AutoPowerOn = (bool)ctrl.Value;
							break;
						case ProjectorCommand.AutoPowerOff:
							_selectedProjector.AutoPowerOff = (bool)ctrl.Value;
							break;
						case ProjectorCommand.AutoSource:
							_selectedProjector.AutoSource = (bool)ctrl.Value;
							break;
						case ProjectorCommand.IREnable:
							_selectedProjector.IREnable = (bool)ctrl.Value;
							break;
						case ProjectorCommand.WarpCustomMode:
							_selectedProjector.WarpCustomMode = (DRATEREX.Projector.Warp.WarpCustomMode)ctrl.Value;
							break;
						case ProjectorCommand.WarpDB9Mode:
							_selectedProjector.WarpDB9Mode = (DRATEREX.Projector.Warp.WarpDB9Mode)ctrl.Value;
							break;
						case ProjectorCommand.OSDMenuPos:
							_selectedProjector.OSDMenuPos = (OSDMenuPosition)ctrl.Value;
							break;
						case ProjectorCommand.OSDTransparency:
							_selectedProjector.OSDTransparency = (OSDTransparency)ctrl.Value;
							break;
						case ProjectorCommand.OSDTimer:
							_selectedProjector.OSDTimer = (OSDTimer)ctrl.Value;
							break;
						case ProjectorCommand.OSDMessageBox:
							_selectedProjector.OSDMessageBox = (bool)ctrl.Value;
							break;
						case ProjectorCommand.LanIP:
							_selectedProjector.LanIP = (string)ctrl.Value;
							break;
						case ProjectorCommand.LanSubnet:
							_selectedProjector.LanSubnet = (string)ctrl.Value;
							break;
						case ProjectorCommand.LanGateway:
							_selectedProjector.LanGateway = (string)ctrl.Value;
							break;
						case ProjectorCommand.LanDNS:
							_selectedProjector.LanDNS = (string)ctrl.Value;
							break;
						case ProjectorCommand.LanDHCP:
							_selectedProjector.LanDHCP = (bool)ctrl.Value;
							break;
						case ProjectorCommand.Shutter:
							// Shutter and Power are assigned only when the new value differs from
							// the current one. changed stays true either way, so
							// BeginWriteParameter still runs when the value is unchanged.
							bool val6 = (bool)ctrl.Value;
							if (val6 != _selectedProjector.Shutter)
								_selectedProjector.Shutter = val6;
							break;
						case ProjectorCommand.Power:
							bool val7 = (bool)ctrl.Value;
							if (val7 != _selectedProjector.Power)
								_selectedProjector.Power = val7;
							break;
						default:
							changed = false;
							break;
					}

					// The write uses ctrl.Parameter, so each change sends exactly one command, the
					// one for the control that raised the event.
					if (changed)
					{
						_selectedProjector.BeginWriteParameter(ctrl.Parameter);
					}
				}
				catch (Exception ex)
				{
					// A failed cast shows its message before anything is assigned. An exception
					// thrown by BeginWriteParameter comes after the property has already been set,
					// so that value stays on the object.
					MessageBox.Show(this, ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}
		}

		/// <summary>
		/// Only refreshes the Laser pane UI; nothing is written to the projector here.
		/// </summary>
		private void paramLaserMode_ValueChanged(object sender, EventArgs e)
		{
			// Update Laser UI
			UpdateTaskPaneUI(CommandCategory.Laser);
		}

		/// <summary>
		/// Refreshes the Input pane and then calls ResetCategoryCache on the selected projector.
		/// That call is made without a null check, so it needs a selected projector.
		/// </summary>
		internal void paramInput_ValueChanged(object sender, EventArgs e)
		{
			// Update Input UI
			UpdateTaskPaneUI(CommandCategory.Input);
			// Reset Input Cache
			_selectedProjector.ResetCategoryCache();
		}

		/// <summary>
		/// Only refreshes the Color pane UI when the gamut changes.
		/// </summary>
		private void paramColorGamut_ValueChanged(object sender, EventArgs e)
		{
			// Update Color UI
			UpdateTaskPaneUI(CommandCategory.Color);
		}

		/// <summary>
		/// Only refreshes the 3D pane UI when the format changes.
		/// </summary>
		private void param3DFormat_ValueChanged(object sender, EventArgs e)
		{
			// Update 3D UI
			UpdateTaskPaneUI(CommandCategory.ThreeD);
		}

		/// <summary>
		/// Edge-blend status and each of the four width controls re-run UpdateTaskPaneUI for
		/// EdgeBlend.
		/// </summary>
		private void paramEBStatus_ValueChanged(object sender, EventArgs e)
		{
			// Update EB UI
			UpdateTaskPaneUI(CommandCategory.EdgeBlend);
		}

		private void paramEBWidthT_ValueChanged(object sender, EventArgs e)
		{
			// Update EB UI
			UpdateTaskPaneUI(CommandCategory.EdgeBlend);
		}

		private void paramEBWidthB_ValueChanged(object sender, EventArgs e)
		{
			// Update EB UI
			UpdateTaskPaneUI(CommandCategory.EdgeBlend);
		}

		private void paramEBWidthL_ValueChanged(object sender, EventArgs e)
		{
			// Update EB UI
			UpdateTaskPaneUI(CommandCategory.EdgeBlend);
		}

		private void paramEBWidthR_ValueChanged(object sender, EventArgs e)
		{
			// Update EB UI
			UpdateTaskPaneUI(CommandCategory.EdgeBlend);
		}

		/// <summary>
		/// Copies the All value into the red, green and blue controls so the three match it.
		/// Nothing is written to the projector in this handler itself.
		/// </summary>
		private void paramEBBLUAll_ValueChanged(object sender, EventArgs e)
		{
			paramEBBLURed.Value = paramEBBLUAll.Value;
			paramEBBLUGreen.Value = paramEBBLUAll.Value;
			paramEBBLUBlue.Value = paramEBBLUAll.Value;
		}
		#endregion

		/// <summary>
		/// Walks the control tree depth-first and gives every ParameterControl, at any nesting
		/// depth, the shared ProjectorParameters.Parameters list. Every control with children is
		/// visited, including a ParameterControl that contains others.
		/// </summary>
		internal void BindParameterControls(Control parent)
		{
			for (int index = 0; index < parent.Controls.Count; index++)
			{
				Control item = parent.Controls[index];
				if (item is ParameterControl)
					((ParameterControl)item).ParametersList = ProjectorParameters.Parameters;

				if (item.Controls.Count > 0)
					this.BindParameterControls(item);
			}
		}

		/// <summary>
		/// Ignored before the window handle exists and while _internalChanging is set.
		/// SelectedIndex is cast straight to WarpMode, so the combo items must be in the same order
		/// as the enum values.
		/// </summary>
		private void cboWarpMode_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.IsHandleCreated == true && _internalChanging == false)
			{
				// The mode is stored in _selectedWarp before the switch, so a value that matches
				// no case, such as index -1, is still stored but changes nothing else.
				WarpMode mode = (WarpMode)cboWarpMode.SelectedIndex;
				_selectedWarp = mode;
				// Every mode enables its own container (none for Off) and then calls
				// ResetWarpSettings, in that order.
				switch (mode)
				{
					case WarpMode.Keystone:
						EnableWarpSettings(expandableContainerKeystone);
						ResetWarpSettings();
						break;
					case WarpMode.Cornerstone:
						EnableWarpSettings(expandableContainerCornerstone);
						ResetWarpSettings();
						break;
					case WarpMode.Pincushion:
						EnableWarpSettings(expandableContainerPincushion);
						ResetWarpSettings();
						break;
					case WarpMode.Rotation:
						EnableWarpSettings(expandableContainerRotation);
						ResetWarpSettings();
						break;
					case WarpMode.Off:
						EnableWarpSettings(null);
						ResetWarpSettings();
						break;
				}
			}
		}
		#region Public Methods

		/// <summary>
		/// Clears the selection and the category, then shows the Home pane disabled.
		/// _previousTaskPane is left as it is.
		/// </summary>
		public void Reset()
		{
			_selectedView = null;
			_selectedProjector = null;
			_selectedcategory = 0;

			panelGroupContainer.SelectedPanel = this.taskPaneHome;
			panelGroupContainer.SelectedPanel.Enabled = false;
		}

		/// <summary>
		/// Replaces Control.Refresh without calling the base method. It reloads the current pane
		/// only when a category other than None is selected.
		/// </summary>
		public override void Refresh()
		{
			if (panelGroupContainer.SelectedPanel != null && _selectedcategory != CommandCategory.None)
				this.RefreshTaskPane(panelGroupContainer.SelectedPanel);
		}

		public void SelectHomeTaskPane()
		{
			panelGroupContainer.SelectedPanel = taskPaneHome;
		}

		/// <summary>
		/// Goes back to the saved pane, or to Home when none is saved or the saved one is already
		/// shown. The saved pane is cleared afterwards, so a second call goes to Home.
		/// </summary>
		public void SelectPreviousTaskPane()
		{
			if (_previousTaskPane != null && _previousTaskPane != panelGroupContainer.SelectedPanel)
				panelGroupContainer.SelectedPanel = _previousTaskPane;
			else
				panelGroupContainer.SelectedPanel = taskPaneHome;

			_previousTaskPane = null;
		}

		/// <summary>
		/// Maps a category to its pane. Laser and Laser_Max share one pane, and a category with no
		/// case leaves taskPane null.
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
				case CommandCategory.Image:
					taskPane = taskPaneImage;
					break;
				case CommandCategory.Color:
					taskPane = taskPaneColor;
					break;
				case CommandCategory.ColorMax:
					taskPane = taskPaneColorMax;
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
				case CommandCategory.EdgeBlend:
					taskPane = taskPaneEB;
					break;
				case CommandCategory.Warp:
					taskPane = taskPaneWarp;
					break;
				case CommandCategory.ThreeD:
					taskPane = taskPane3D;
					break;
				case CommandCategory.Laser:
				case CommandCategory.Laser_Max:
					taskPane = taskPaneLaser;
					break;
				case CommandCategory.VideoFilters:
					taskPane = taskPaneVideoFilters;
					break;
				case CommandCategory.Information:
					taskPane = taskPaneInformation;
					break;
				case CommandCategory.VGASetting:
					taskPane = taskPaneVGASetup;
					break;
				case CommandCategory.Setup:
					taskPane = taskPaneSetup;
					break;
				case CommandCategory.SavePresets:
					taskPane = taskPanePresets;
					break;
				case CommandCategory.NetworkSetup:
					taskPane = taskPaneNetworkSetup;
					break;
			}

			// Make sure the taskpane is enabled first
			if (IsTaskPaneEnabled(category) == false)
				taskPane = taskPaneHome;

			// An unmapped category that is still enabled leaves taskPane null, so nothing changes
			// and the saved previous pane is kept.
			if (taskPane != null)
			{
				// Reset any saved taskpane
				_previousTaskPane = null;

				this.DisplayTaskPane(taskPane);
			}
		}

		/// <summary>
		/// Acts only for the view element currently shown. It re-evaluates the current pane's
		/// enabled state after a status change.
		/// </summary>
		public void UpdateStatus(ProjectorViewElement viewElement)
		{
			if (viewElement == _selectedView)
			{
				// Can only enable taskpan if there is a projector connected
				panelGroupContainer.SelectedPanel.Enabled = this.IsTaskPaneEnabled(_selectedcategory);
			}
		}

		/// <summary>
		/// A null view or projector clears the selection and shows Home disabled.
		/// </summary>
		internal void SelectTaskView(ProjectorViewElement viewElement)
		{
			if (viewElement == null || viewElement.Projector == null)
			{
				_selectedView = null;
				_selectedProjector = null;

				// De-select any selected taskpane
				panelGroupContainer.SelectedPanel = taskPaneHome;
				panelGroupContainer.SelectedPanel.Enabled = false;
			}
			else
			{
				// Set local data needed for taskpane
				_selectedView = viewElement;
				// The 'as' cast yields null for a projector of another type, and IsTaskPaneEnabled
				// then reports false.
				_selectedProjector = viewElement.Projector as Projector;

				// Can only enable taskpan if there is a projector connected
				panelGroupContainer.SelectedPanel.Enabled = this.IsTaskPaneEnabled(_selectedcategory);

				// Can only enable taskpan if there is a projector connected
				if (viewElement.IsProjectorConnected && !viewElement.Locked)
				{
					// Load local cache from projector
					this.ReadProjectorConfiguration();

					// Update the taskpanes with the local data
					this.InitializeTaskPanes(viewElement);

					// Display the first taskpage
					if (panelGroupContainer.SelectedPanel != taskPaneHome && _selectedProjector != null)
						this.DisplayTaskPane(panelGroupContainer.SelectedPanel);
				}
			}
		}

		/// <summary>
		/// A pane with a null Tag leaves _selectedcategory unchanged, and the enabled state is
		/// computed for the previous category.
		/// </summary>
		private void panelGroupContainer_SelectedPanelChanged(object sender, EventArgs e)
		{
			if (panelGroupContainer.SelectedPanel.Tag != null)
				_selectedcategory = (CommandCategory)panelGroupContainer.SelectedPanel.Tag;

			panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
		}

		/// <summary>
		/// Reads the category from the pane's Tag by unboxing, so the Tag must hold a
		/// CommandCategory. Any category other than None also needs a selected projector and view.
		/// </summary>
		internal void DisplayTaskPane(Panel taskPane)
		{
			CommandCategory category = (CommandCategory)taskPane.Tag;

			// Display the taskpane that was clicked
			panelGroupContainer.SelectedPanel = taskPane;

			// If the taskpane is other than Home then update the controls with the projector settings for that taskmode and display it
			if (category != CommandCategory.None)
			{
				AsyncStateData stateObject = new AsyncStateData(category, _selectedView, taskPane);
				// When BeginReadCategorySettings returns false, the pane shows busy text and stays
				// disabled, and the callback receives the category, view and pane in stateObject.
				// When it returns true, the pane is filled, its UI updated and its enabled state
				// set at once.
				if (!_selectedProjector.BeginReadCategorySettings(category, new AsyncCallback(Projector_ReadCategoryAsyncCallback), stateObject))
				{
					_selectedView.BusyText = "Reading " + category.ToString() + "...";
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
		/// Unlike DisplayTaskPane, always shows busy text and disables the pane, then calls
		/// RefreshCategorySettings and ignores its result. The pane is re-enabled later through the
		/// same callback.
		/// </summary>
		internal void RefreshTaskPane(Panel taskPane)
		{
			if (_selectedProjector == null)
				return;

			CommandCategory category = (CommandCategory)taskPane.Tag;

			// Display the taskpane that was clicked
			panelGroupContainer.SelectedPanel = taskPane;

			_selectedView.BusyText = "Reading " + category.ToString() + "...";
			taskPane.Enabled = false;
			AsyncStateData stateObject = new AsyncStateData(category, _selectedView, taskPane);
			_selectedProjector.RefreshCategorySettings(category, new AsyncCallback(Projector_ReadCategoryAsyncCallback), stateObject);
		}
		#endregion

		#region Private Methods

		/// <summary>
		/// Only the 3D pane and its link depend on the projector here. Both are enabled exactly
		/// when Is3DProjector is true.
		/// </summary>
		private void InitializeTaskPanes(ProjectorViewElement viewElement)
		{
			bool is3DEnabled = viewElement.Projector.Is3DProjector;

			taskPane3D.Enabled = is3DEnabled;
			link3DSettings.Enabled = is3DEnabled;
		}

		/// <summary>
		/// A pane with no Tag is treated as Home.
		/// </summary>
		internal bool IsTaskPaneEnabled(Panel taskPane)
		{
			if (taskPane.Tag == null)
			{
				return IsTaskPaneEnabled(CommandCategory.Home);
			}
			else
			{
				CommandCategory category = (CommandCategory)taskPane.Tag;
				return IsTaskPaneEnabled(category);
			}
		}

		/// <summary>
		/// Returns false without a view and projector, when disconnected, or when locked. Otherwise
		/// ThreeD also needs a 3D projector, and every other category, EdgeBlend included, returns
		/// true.
		/// </summary>
		public bool IsTaskPaneEnabled(CommandCategory category)
		{
			if (_selectedView == null || _selectedProjector == null)
				return false;
			else if (!_selectedView.IsProjectorConnected || _selectedView.Locked)
				return false;

			switch (category)
			{
				case CommandCategory.ThreeD:
					if (!_selectedProjector.Is3DProjector)
						return false;
					break;
				case CommandCategory.EdgeBlend:
					break;
			}
			return true;
		}
		#endregion
	}
}
