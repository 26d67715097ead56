/*
 * Handles the projector task panes: it turns edits in parameter controls into projector writes,
 * and it reads projector settings back into the panes. When the user changes a value,
 * Parameter_ValueChanged copies it onto the selected Projector and then calls BeginWriteParameter.
 * Selecting a view or a pane goes through DisplayTaskPane or RefreshTaskPane, which start an
 * asynchronous category read. DisplayTaskPaneParameters fills the controls from the projector's
 * values. The shared _internalChanging flag is raised while code itself sets control values, so
 * those changes are not written back. IsTaskPaneEnabled is the single gate for whether a pane can
 * be used, and most paths end by applying it.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

using DRATEREX.Tools;
using DRATEREX.Controls;

namespace DRATEREX.Projector.Model.SatelliteInsightHead4K3D360
{
	public partial class TasksControl : UserControl, ITasksControl
	{
		// Methods
		private void Parameter_ValueChanged(object sender, EventArgs e)
		{
			// Ignore value changes made by code (DisplayTaskPaneParameters and UpdateStatus raise
			// this flag) so that reading settings into the controls does not send them straight
			// back to the projector.
			if (_internalChanging) return;
			if (_projector == null) return;

			// Each recognised case copies the new value onto the projector object, and the command
			// is then sent below. Only the default case clears this flag, along with the Gamut
			// case when the User table is picked.
			bool executeCommand = true;

			ParameterControl paramCtrl = sender as ParameterControl;
			try
			{
				switch (paramCtrl.Parameter)
				{
						// Inputs
					case ProjectorCommand.Input://;
						// Enum-backed controls are read through ValueEnum, and plain numeric, bool
						// and string controls through Value. The cast must match the control's
						// kind, or an InvalidCastException ends up in the catch below.
						_projector.Input = (InputMLS360)paramCtrl.ValueEnum;
						break;
					case ProjectorCommand.FormatterPattern://;
						_projector.TestPattern = (FormatterPatternMLS)paramCtrl.ValueEnum;
						break;
					case ProjectorCommand.NumberOfMLS://;
						_projector.NumberOfMLS = (int)paramCtrl.Value;
						break;

						// Image
					case ProjectorCommand.Contrast://;
						_projector.Contrast = (int)paramCtrl.Value;
						break;
					case ProjectorCommand.Brightness://;
						_projector.Brightness = (int)paramCtrl.Value;
						break;
					case ProjectorCommand.GAMMA://;
						_projector.Gamma = (int)paramCtrl.Value;
						break;
					case ProjectorCommand.Hue://;
						_projector.Hue = (int)paramCtrl.Value;
						break;
					case ProjectorCommand.Saturation://;
						_projector.Saturation= (int)paramCtrl.Value;
						break;
					case ProjectorCommand.Freeze://;
						_projector.Freeze = (bool)paramCtrl.Value;
						break;

						// Color
					case ProjectorCommand.ColorspacePresets://;
						// After storing the preset, UpdateCSPreset loads the preset's coefficients
						// into the CSC matrix controls and locks or unlocks their editing.
						_projector.CSCPreset = (CSCPresetMLS)paramCtrl.Value;
						UpdateCSPreset();
						break;
					case ProjectorCommand.Gamut://;
						_projector.GamutTable = (GamutMLS4k)paramCtrl.ValueEnum;

						// Choosing the User gamut table only updates the local value and sends
						// nothing; any other table is written, and then read back below.
						executeCommand = (_projector.GamutTable != GamutMLS4k.User);
						break;
					case ProjectorCommand.ColorSamplingFormat://;
						_projector.SamplingFormat = (ColorSamplingFormat)paramCtrl.ValueEnum;
						break;
					case ProjectorCommand.RedLift://;
						_projector.RedLift = (int)paramCtrl.Value;
						break;
					case ProjectorCommand.GreenLift://;
						_projector.GreenLift = (int)paramCtrl.Value;
						break;
					case ProjectorCommand.BlueLift://;
						_projector.BlueLift = (int)paramCtrl.Value;
						break;
					case ProjectorCommand.RedGain://;
						_projector.RedGain = (int)paramCtrl.Value;
						break;
					case ProjectorCommand.GreenGain://;
						_projector.GreenGain = (int)paramCtrl.Value;
						break;
					case ProjectorCommand.BlueGain://;
						_projector.BlueGain = (int)paramCtrl.Value;
						break;

						// Geometry
					case ProjectorCommand.ScalerEnabled://;
						_projector.ScalerEnabled = (bool)paramCtrl.Value;
						break;
					case ProjectorCommand.ScalerCoordinates://;
						_projector.ScalerCoord = (string)paramCtrl.Value;
						break;
					case ProjectorCommand.BlankingEnable://;
						_projector.EnableBlanking = (bool)paramCtrl.Value;
						break;
					case ProjectorCommand.BlankingT://;
						_projector.BlankingT = (int)paramCtrl.Value;
						break;
					case ProjectorCommand.BlankingB://;
						_projector.BlankingB = (int)paramCtrl.Value;
						break;
					case ProjectorCommand.BlankingL://;
						_projector.BlankingL = (int)paramCtrl.Value;
						break;
					case ProjectorCommand.BlankingR://;
						_projector.BlankingR = (int)paramCtrl.Value;
						break;
					case ProjectorCommand.BlankingCoordinates://;
						_projector.BlankingCoord = (string)paramCtrl.Value;
						break;

						// 3-D
					case ProjectorCommand.Enable3D://;
						_projector.Enable3D = (bool)paramCtrl.Value;
						break;
					case ProjectorCommand.FORMAT_3D://;
						_projector.Format3D = (Format3DMLS)paramCtrl.ValueEnum;
						break;
					case ProjectorCommand.DarkTime3D://;
						_projector.DarkTime3D = (DarkTime3DMLS)paramCtrl.ValueEnum;
						break;
					case ProjectorCommand.SynchOffset3D://;
						_projector.SynchOffset3D = (int)paramCtrl.Value;
						break;
					case ProjectorCommand.SyncOutEnabled3D://;
						_projector.SyncOutEnable3D = (bool)paramCtrl.Value;
						break;
					case ProjectorCommand.SyncOutPolarity3D://;
						_projector.SyncOutPolarity3D = (SyncPolarity3D)paramCtrl.Value;
						break;
					case ProjectorCommand.SyncInEnabled3D://;
						_projector.SyncInEnable3D = (bool)paramCtrl.Value;
						break;
					case ProjectorCommand.SyncInPolarity3D://;
						_projector.SyncInPolarity3D = (SyncPolarity3D)paramCtrl.Value;
						break;
					case ProjectorCommand.DOMINANCE_3D://;
						_projector.Dominance3D = (Dominance3DMLS)paramCtrl.Value;
						break;
					case ProjectorCommand.FrameMultiplier3D://;
						_projector.FrameMultiplier3D = (FrameMultiplier3D)paramCtrl.Value;
						break;

						// Setup
					case ProjectorCommand.Orientation://;
						_projector.Orientation = (Orientation1)paramCtrl.ValueEnum;
						break;
					case ProjectorCommand.PicMute://;
						_projector.PicMute = (bool)paramCtrl.Value;
						break;
					case ProjectorCommand.POWER://;
						// Power is written only when the requested state differs from the
						// projector's current one, so toggling to the state it is already in sends
						// no power command.
						bool val = (bool)paramCtrl.Value;
						if (val != _projector.Power)
							_projector.Power = val;
						break;
					case ProjectorCommand.Segmentation://;
						_projector.Segmentation = (bool)paramCtrl.Value;
						break;
					case ProjectorCommand.SCurvePower://;
						_projector.ScurvePower = (int)paramCtrl.Value;
						break;

					case ProjectorCommand.Reboot://;
						// Reboot changes no projector property, but executeCommand stays true, so
						// BeginWriteParameter(Reboot) is still sent. The view is locked first with
						// LockInterval 40 and a fresh TimeStamp, so IsTaskPaneEnabled reports
						// false while the projector restarts.
						_selectedView.BusyText = "Rebooting...";
						_selectedView.Locked = true;
						_selectedView.LockInterval = 40;
						_selectedView.TimeStamp = DateTime.Now;

						// Disable the task panes setup category
						if (_selectedcategory == CommandCategory.SETUP)
							panelGroupContainer.SelectedPanel.Enabled = false;
						break;
					case ProjectorCommand.HighAltitude://;
						_projector.HighAltitude = (bool)paramCtrl.Value;
						break;
					case ProjectorCommand.IRAddress://;
						_projector.IRAddress = (int)paramCtrl.Value;
						break;
					case ProjectorCommand.INFRARED_ENABLE://;
						_projector.IREnable = (bool)paramCtrl.Value;
						break;
					case ProjectorCommand.Compensation://;
						_projector.Compensation = (int)paramCtrl.Value;
						break;
					case ProjectorCommand.Conditioning://;
						_projector.Conditioning = (bool)paramCtrl.Value;
						break;

					case ProjectorCommand.LaserPower://;
						_projector.LaserPower = (int)paramCtrl.Value;
						break;

						// OSD
					case ProjectorCommand.OSDMenuPos://;
						_projector.OSDMenuPosition = (OSDMenuPositionMLS)paramCtrl.Value;
						break;

						// Parameter not found
					default://;
						// Any parameter not handled above is ignored, so the projector receives no
						// write for it.
						executeCommand = false;
						break;
				}

				if (executeCommand)
				{
					// Execute the command
					_projector.BeginWriteParameter(paramCtrl.Parameter);

					// Get the target GT
					if (paramCtrl.Parameter == ProjectorCommand.Gamut)
					{
						// After a gamut write, the gamut is read back with a COLOR_MAX state and
						// taskPaneColorMax, so the callback can refill the target colour-gamut
						// fields for the newly chosen table.
						AsyncStateData asyncState = new AsyncStateData(CommandCategory.COLOR_MAX, _selectedView, taskPaneColorMax);
						_projector.BeginReadParameter(ProjectorCommand.Gamut, new AsyncCallback(Projector_ReadParameterAsyncCallback), asyncState);
					}
				}
			}
			catch (Exception ex) { MessageBox.Show(this, ex.Message); }
		}

		private void paramEBHPosition_ValueChanged(object sender, EventArgs e)
		{
			// These edge-blend, system-config, size/position and scaler handlers only re-run the
			// UI update for their category; they write nothing to the projector themselves.
			UpdateTaskPaneUI(CommandCategory.EDGE_BLEND);
		}

		private void paramEBVPosition_ValueChanged(object sender, EventArgs e)
		{
			UpdateTaskPaneUI(CommandCategory.EDGE_BLEND);
		}

		private void paramEBArrayHeight_ValueChanged(object sender, EventArgs e)
		{
			UpdateTaskPaneUI(CommandCategory.EDGE_BLEND);
		}

		private void paramEBArrayWidth_ValueChanged(object sender, EventArgs e)
		{
			UpdateTaskPaneUI(CommandCategory.EDGE_BLEND);
		}

		internal void paramSystemConfig_ValueChanged(object sender, EventArgs e)
		{
			UpdateTaskPaneUI(CommandCategory.SYSTEM_CONFIG);
		}

		internal void paramEBCurveType_ValueChanged(object sender, EventArgs e)
		{
			UpdateTaskPaneUI(CommandCategory.EDGE_BLEND);
		}

		private void paramSizePosEnable_ValueChanged(object sender, EventArgs e)
		{
			UpdateTaskPaneUI(CommandCategory.SIZE_POSITION);
		}

		private void paramAspectLock_ValueChanged(object sender, EventArgs e)
		{
			UpdateTaskPaneUI(CommandCategory.SIZE_POSITION);
		}

		private void paramScalerEnabled_ValueChanged(object sender, EventArgs e)
		{
			UpdateGeometryConfigTaskPaneUI();
		}

		private void UpdateCSPreset()
		{
			// Off and user load no coefficients. Off locks the matrix and user unlocks it for
			// manual entry. The three fixed presets load their coefficient arrays and lock
			// editing. Any other preset value leaves the controls as they are.
			switch (_projector.CSCPreset)
			{
				case CSCPresetMLS.Off://;
					tableLayoutCSCMatrix.Enabled = false;
					buttonApplyCSC.Enabled = false;
					break;
				case CSCPresetMLS.user://;
					tableLayoutCSCMatrix.Enabled = true;
					buttonApplyCSC.Enabled = true;
					break;
				case CSCPresetMLS.sRGB709EBU3213709:
					LoadCSPreset(CSCPresetHelper.CSPreset1);
					tableLayoutCSCMatrix.Enabled = false;
					buttonApplyCSC.Enabled = false;
					break;
				case CSCPresetMLS.ITU6012020:
					LoadCSPreset(CSCPresetHelper.CSPreset3);
					tableLayoutCSCMatrix.Enabled = false;
					buttonApplyCSC.Enabled = false;
					break;
				case CSCPresetMLS.sRGB709XYZ2020:
					LoadCSPreset(CSCPresetHelper.CSPreset4);
					tableLayoutCSCMatrix.Enabled = false;
					buttonApplyCSC.Enabled = false;
					break;
			}
		}

		/// <summary>
		/// Expects at least 12 values: indexes 0–8 are the 3×3 matrix and 9–11 are the y, Cb and Cr
		/// offsets. A shorter array throws IndexOutOfRangeException partway through, leaving the
		/// earlier controls already changed. Unlike DisplayTaskPaneParameters, the values are not
		/// clamped before they are assigned.
		/// </summary>
		internal void LoadCSPreset(float[] cspreset)
		{
			// Set the matrix
			nudCSC1.Value = (decimal)cspreset[0];
			nudCSC2.Value = (decimal)cspreset[1];
			nudCSC3.Value = (decimal)cspreset[2];
			nudCSC4.Value = (decimal)cspreset[3];
			nudCSC5.Value = (decimal)cspreset[4];
			nudCSC6.Value = (decimal)cspreset[5];
			nudCSC7.Value = (decimal)cspreset[6];
			nudCSC8.Value = (decimal)cspreset[7];
			nudCSC9.Value = (decimal)cspreset[8];
			nudCSy.Value = (decimal)cspreset[9];
			nudCSCb.Value = (decimal)cspreset[10];
			nudCSCr.Value = (decimal)cspreset[11];
		}

		#region ITasksControl Implementation

		/// <summary>
		/// Walks the control tree depth first and gives every ParameterControl, at any nesting
		/// level, the shared ProjectorParameters list. A ParameterControl that has its own children
		/// is descended into as well.
		/// </summary>
		internal void BindParameterControls(Control parent)
		{
			for (int i = 0; i < parent.Controls.Count; i++)
			{
				Control control = parent.Controls[i];

				if (control is ParameterControl)
					((ParameterControl)control).ParametersList = ProjectorParameters.Parameters;

				if (control.Controls.Count > 0)
					BindParameterControls(control);
			}
		}

		public void Reset()
		{
			// The event handlers are removed before _projector is cleared, because after this
			// point the old projector can no longer be reached to unsubscribe.
			_selectedView = null;
			if (_projector != null)
			{
				_projector.VideoSoftwareVersionChanged -= new Projector.VideoSoftwareVersionChangedEventHandler(_selectedProjector_VideoSoftwareVersionChanged);
				_projector.VideoBoardIdChanged -= new Projector.VideoBoardIdChangedEventHandler(_selectedProjector_VideoBoardIdChanged);
			}
			_projector = null;
			_selectedcategory = CommandCategory.NONE;
			// Changing SelectedPanel raises SelectedPanelChanged, which re-evaluates Enabled; the
			// explicit false that follows keeps the home pane disabled regardless.
			panelGroupContainer.SelectedPanel = taskPaneHome;
			panelGroupContainer.SelectedPanel.Enabled = false;
		}

		/// <summary>
		/// Re-reads the system-config values first. It then re-reads the current pane only when a
		/// real category is selected, so the home pane with category NONE causes no read.
		/// </summary>
		public override void Refresh()
		{
			ReadVideoSoftwareVersionAndBoardId();

			if (panelGroupContainer.SelectedPanel != null && _selectedcategory != CommandCategory.NONE)
				RefreshTaskPane(panelGroupContainer.SelectedPanel);
		}

		private void buttonBlankingReset_Clicked(object sender, EventArgs e)
		{
			// The view is locked with LockInterval 5 before the reset is sent, so the pane reads
			// as disabled while the projector applies it.
			_selectedView.BusyText = "Blanking reset...";
			_selectedView.Locked = true;
			_selectedView.LockInterval = 5;
			_selectedView.TimeStamp = DateTime.Now;

			ResetBlankingSettings();

			// The blanking pane is re-read afterwards so its controls show the values after the
			// reset, not the values from before it.
			RefreshTaskPane(taskPaneBlanking);
		}

		internal void ResetBlankingSettings()
		{
			ExecuteCommand(ProjectorCommand.BlankingReset);
		}

		/// <summary>
		/// Sends a command that has no value attached. The wait cursor is shown while the send is
		/// started, and the finally block restores the default cursor even when an exception is
		/// reported.
		/// </summary>
		internal void ExecuteCommand(ProjectorCommand command)
		{
			try
			{
				// Set the cursor to wait while processing the command
				Cursor.Current = Cursors.WaitCursor;

				// Execute the command
				_projector.BeginSendCommand(command);
			}
			catch (Exception ex) { MessageBox.Show(this, ex.Message); }
			finally
			{
				// Restore the cursor to the default
				Cursor.Current = Cursors.Default;
			}
		}

		public void SelectHomeTaskPane()
		{
			panelGroupContainer.SelectedPanel = taskPaneHome;
		}

		/// <summary>
		/// Goes back to the remembered pane only when one exists and differs from the current pane;
		/// otherwise it falls back to home. The memory is cleared each time, so a second call
		/// always lands on home.
		/// </summary>
		public void SelectPreviousTaskPane()
		{
			if (_previousTaskPane != null && (_previousTaskPane != panelGroupContainer.SelectedPanel))
				panelGroupContainer.SelectedPanel = _previousTaskPane;
			else
				panelGroupContainer.SelectedPanel = taskPaneHome;

			_previousTaskPane = null;
		}

		public void SelectTaskPane(CommandCategory category)
		{
			// Categories without a pane of their own leave taskPane null. If such a category is
			// enabled, nothing changes below.
			Panel taskPane = null;
			switch (category)
			{
				case CommandCategory.HOME: taskPane = taskPaneHome; break;
				case CommandCategory.INPUT: taskPane = taskPaneInput; break;
				case CommandCategory.LENS: taskPane = taskPaneLens; break;
				case CommandCategory.IMAGE: taskPane = taskPaneImage; break;
				case CommandCategory.COLOR: taskPane = taskPaneColor; break;
				case CommandCategory.COLOR_COEFF: taskPane = taskPaneColorCoeff; break;
				case CommandCategory.COLOR_MAX: taskPane = taskPaneColorMax; break;
				case CommandCategory.GEOMETRY: taskPane = taskPaneGeometry; break;
				case CommandCategory.BLANKING: taskPane = taskPaneBlanking; break;
				case CommandCategory.TRIPLE_D: taskPane = taskPane3D; break;
				case CommandCategory.INFORMATION: taskPane = taskPaneInformation; break;
				case CommandCategory.DIAGNOSTICS: taskPane = taskPaneDiagnostics; break;
				case CommandCategory.SETUP: taskPane = taskPaneSetup; break;
				case CommandCategory.OSD: taskPane = taskPaneOSD; break;
				case CommandCategory.TEST: break;
				case CommandCategory.EDGE_BLEND: break;
				case CommandCategory.GEO_CONFIG: break;
				case CommandCategory.EDGE_BLEND_CONFIG: break;
				case CommandCategory.COLOR_MATRIX: break;
				case CommandCategory.FRAME_RATE: break;
				case CommandCategory.LANGUAGE: break;
				case CommandCategory.SIZE_POSITION: break;
			}

			// A disabled category redirects to the home pane. For example, BLANKING on a projector
			// without blanking support, or any category while the view is locked, both land on
			// home.
			if (!IsTaskPaneEnabled(category))
				taskPane = taskPaneHome;

			if (taskPane != null)
			{
				// Direct selection forgets any remembered pane, so a later SelectPreviousTaskPane
				// goes home.
				_previousTaskPane = null;

				DisplayTaskPane(taskPane);
			}
		}

		public void UpdateStatus(ProjectorViewElement viewElement)
		{
			// Only update the status when the currently selected view is being updated
			if (viewElement == _selectedView)
			{
				// Update the power in the tasks control when connected and unlocked
				if (viewElement.IsProjectorConnected && !viewElement.Locked)
				{
					// The flag stops the power control's change event from writing the status
					// value back to the projector as a power command.
					_internalChanging = true;
					paramPower.Value = viewElement.Power;
					_internalChanging = false;
				}

				// Enable/Disable the task pane
				panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
			}
		}

		#endregion //;

		/// <summary>
		/// Switches the panes to another view. Handlers on the old projector are always removed
		/// first, so the subscriptions never pile up across repeated selections.
		/// </summary>
		internal void SelectTaskView(ProjectorViewElement viewElement)
		{
			// Remove event handlers
			if (_projector != null)
			{
				_projector.VideoSoftwareVersionChanged -= new Projector.VideoSoftwareVersionChangedEventHandler(_selectedProjector_VideoSoftwareVersionChanged);
				_projector.VideoBoardIdChanged -= new Projector.VideoBoardIdChangedEventHandler(_selectedProjector_VideoBoardIdChanged);
			}

			// A missing view or a view without a projector leaves the control with no projector
			// and the home pane disabled, which every later guard on _projector relies on.
			if (viewElement == null || viewElement.Projector == null)
			{
				// Clear the local interfaces
				_selectedView = null;
				_projector = null;

				// Set the selected panel to the home tab and disable it
				panelGroupContainer.SelectedPanel = taskPaneHome;
				panelGroupContainer.SelectedPanel.Enabled = false;
			}
			else
			{
				_selectedView = viewElement;
				_projector = viewElement.Projector as Projector;

				// These subscriptions are the ones removed at the top of this method. Both must use
				// the same handler methods so that the removal matches.
				_projector.VideoSoftwareVersionChanged += new Projector.VideoSoftwareVersionChangedEventHandler(_selectedProjector_VideoSoftwareVersionChanged);
				_projector.VideoBoardIdChanged += new Projector.VideoBoardIdChangedEventHandler(_selectedProjector_VideoBoardIdChanged);

				// Update the projector parameters
				if (viewElement.IsProjectorConnected && !viewElement.Locked)
				{
					// video board id and video board firmware
					ReadVideoSoftwareVersionAndBoardId();

					InitializeTaskPanes(viewElement);

					// Only read the category settings for the current tab
					if (panelGroupContainer.SelectedPanel != taskPaneHome)
						DisplayTaskPane(panelGroupContainer.SelectedPanel);
				}

				// Enable/Disable the task pane
				panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
			}
		}

		#region Event Handlers

		#region Task Panes

		private void panelGroupContainer_SelectedPanelChanged(object sender, EventArgs e)
		{
			// A pane without a Tag keeps the previously selected category, so the enable check
			// uses that older category.
			if (panelGroupContainer.SelectedPanel.Tag != null)
				_selectedcategory = (CommandCategory)panelGroupContainer.SelectedPanel.Tag;

			// Enable/Disable the task pane
			panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
		}

		private void ReadVideoSoftwareVersionAndBoardId()
		{
			if (_projector == null) return;

			// Read the video board software version for software control
			if (_projector.VideoSoftwareVersion == string.Empty || _projector.VideoBoardId == string.Empty)
				_projector.ResetCategorySettings(CommandCategory.SYSTEM_CONFIG);

			// The system-config category has no pane of its own, so null is passed as the pane in
			// the async state.
			AsyncStateData asyncState = new AsyncStateData(CommandCategory.SYSTEM_CONFIG, _selectedView, null);
			// When BeginReadCategorySettings returns true, the projector's current values are
			// shown and the UI updated right away. When it returns false, this method does nothing
			// more and leaves the rest to the read callback.
			if (_projector.BeginReadCategorySettings(CommandCategory.SYSTEM_CONFIG, new AsyncCallback(Projector_ReadCategoryAsyncCallback), asyncState))
			{
				DisplayTaskPaneParameters(CommandCategory.SYSTEM_CONFIG);
				UpdateTaskPaneUI(CommandCategory.SYSTEM_CONFIG);
			}
		}

		internal void DisplayTaskPane(Panel taskPane)
		{
			CommandCategory category = (CommandCategory)taskPane.Tag;
			panelGroupContainer.SelectedPanel = taskPane;

			if (category != CommandCategory.NONE)
			{
				AsyncStateData asyncState = new AsyncStateData(category, _selectedView, taskPane);
				// On a false return the pane is disabled and a busy text like "Reading COLOR..."
				// is shown, and nothing here re-enables it. On a true return the values are
				// displayed at once and the pane's Enabled comes from IsTaskPaneEnabled.
				if (!_projector.BeginReadCategorySettings(category, new AsyncCallback(Projector_ReadCategoryAsyncCallback), asyncState))
				{
					_selectedView.BusyText = "Reading " + category.ToString() + "...";
					taskPane.Enabled = false;
				}
				else
				{
					DisplayTaskPaneParameters(category);
					UpdateTaskPaneUI(category);

					// Enable/Disable the task pane
					taskPane.Enabled = IsTaskPaneEnabled(category);
				}
			}
		}

		/// <summary>
		/// Unlike DisplayTaskPane, this always disables the pane and shows the busy text before
		/// asking for fresh settings. Nothing in this method re-enables the pane.
		/// </summary>
		internal void RefreshTaskPane(Panel taskPane)
		{
			if (_projector == null) return;

			CommandCategory category = (CommandCategory)taskPane.Tag;
			panelGroupContainer.SelectedPanel = taskPane;

			_selectedView.BusyText = "Reading " + category.ToString() + "...";
			taskPane.Enabled = false;

			AsyncStateData asyncState = new AsyncStateData(category, _selectedView, taskPane);
			_projector.RefreshCategorySettings(category, new AsyncCallback(Projector_ReadCategoryAsyncCallback), asyncState);
		}

		/// <summary>
		/// Only the 3D pane and its link follow the projector's 3D capability here. For blanking
		/// only the link is toggled, and the blanking pane itself is gated by IsTaskPaneEnabled.
		/// </summary>
		private void InitializeTaskPanes(ProjectorViewElement viewElement)
		{
			// Enable/Disable the 3D Task Pane
			bool state3d = viewElement.Projector.Is3DProjector;
			taskPane3D.Enabled = state3d;
			link3DSettings.Enabled = state3d;

			// Enable/Disable the Blanking Task Pane
			linkGeometryBlanking.Enabled = viewElement.Projector.SupportsBlanking;
		}

		internal bool IsTaskPaneEnabled(Panel taskPane)
		{
			// An untagged pane is checked as NONE. NONE reaches the default branch, so it is
			// enabled whenever a projector is selected, connected and unlocked.
			if (taskPane.Tag == null)
			{
				return IsTaskPaneEnabled(CommandCategory.NONE);
			}
			else
			{
				CommandCategory category = (CommandCategory)taskPane.Tag;
				return IsTaskPaneEnabled(category);
			}
		}

		/// <summary>
		/// Checks to see if a category is enabled based on the category.
		/// </summary>
		/// <param name="category"></param>
		/// <returns>Boolean indicated if the category is enabled</returns>
		public bool IsTaskPaneEnabled(CommandCategory category)
		{
			// The general checks come first: no view, no projector, a disconnected projector or a
			// locked view disables every category. Only after that do the per-category rules
			// apply.
			if (_selectedView == null || _projector == null)
				return false;
			else if (!_selectedView.IsProjectorConnected || _selectedView.Locked)
				return false;

			// Specific category check
			switch (category)
			{
				// BLANKING and TRIPLE_D also depend on the projector's capabilities. The five
				// categories below are always disabled, and every other category is enabled once
				// the general checks pass.
				case CommandCategory.BLANKING:
					if (!_projector.SupportsBlanking) return false;
					break;
				case CommandCategory.TRIPLE_D:
					if (!_projector.Is3DProjector) return false;
					break;

				// Categories for the coming soon features
				case CommandCategory.FRAME_RATE:
				case CommandCategory.EDGE_BLEND:
				case CommandCategory.LANGUAGE:
				case CommandCategory.GEO_CONFIG:
				case CommandCategory.DIAGNOSTICS:
					return false;
				default:
					break;
			}

			return true;
		}

		#endregion //;

		internal void DisplayTaskPaneParameters(CommandCategory category)
		{
			if (_projector == null) return;

			// The flag is held for the whole switch, so none of the control assignments below
			// triggers Parameter_ValueChanged and gets written back.
			_internalChanging = true;
			switch (category)
			{
				case CommandCategory.INPUT:
					paramInput.ValueEnum = (int)_projector.Input;
					paramFormatterPattern.ValueEnum = (int)_projector.TestPattern;
					paramSliderTopMLSCount.Value = _projector.NumberOfMLS;
					break;
				case CommandCategory.LENS:
					// Lens calibration is turned off for the six listed satellite-head models and
					// left on for any other model ID.
					switch (_projector.Information.ModelID)
					{
						case ModelType.SatelliteInsightHead4K:
						case ModelType.SatelliteInsightHead4KHiRes:
						case ModelType.SatelliteInsightHead4K3D:
						case ModelType.SatelliteInsightHead4K3DHiRes:
						case ModelType.SatelliteInsightHead4K3D360:
						case ModelType.SatelliteInsightHead4K3DHiRes360:
							buttonLensCalibrate.Enabled = false;
							break;
						default:
							buttonLensCalibrate.Enabled = true;
							break;
					}
					break;
				case CommandCategory.IMAGE:
					paramControlFreeze.Value = _projector.Freeze;
					// When brightness or contrast is reported as disabled, the control shows the
					// parameter's default instead of the projector's value.
					if (_projector.IsBrightnessEnabled)
						paramBrightness.Value = _projector.Brightness;
					else
						paramBrightness.Value = ProjectorParameters.Parameters[ProjectorCommand.Brightness].Default;
					if (_projector.IsContrastEnabled)
						paramContrast.Value = _projector.Contrast;
					else
						paramContrast.Value = ProjectorParameters.Parameters[ProjectorCommand.Contrast].Default;

					paramGamma.Value = _projector.Gamma;
					paramHue.Value = _projector.Hue;
					paramSaturation.Value = _projector.Saturation;
					break;
				case CommandCategory.COLOR:
					paramGamutTable.ValueEnum = (int)_projector.GamutTable;
					paramColorSamplingFormat.ValueEnum = (int)_projector.SamplingFormat;
					paramRedLift.Value = _projector.RedLift;
					paramGreenLift.Value = _projector.GreenLift;
					paramBlueLift.Value = _projector.BlueLift;
					paramRedGain.Value = _projector.RedGain;
					paramGreenGain.Value = _projector.GreenGain;
					paramBlueGain.Value = _projector.BlueGain;
					break;
				case CommandCategory.COLOR_COEFF:
					// Each coefficient is clamped to -4.0000..3.9999 before it is shown. For
					// example, a reading of 5.2 appears as 3.9999 and -4.5 appears as -4.0000.
					nudCSC1.Value = (decimal)Math.Max(Math.Min(_projector.CSCMatrix[0], 3.9999f), -4.0000f);
					nudCSC2.Value = (decimal)Math.Max(Math.Min(_projector.CSCMatrix[1], 3.9999f), -4.0000f);
					nudCSC3.Value = (decimal)Math.Max(Math.Min(_projector.CSCMatrix[2], 3.9999f), -4.0000f);
					nudCSC4.Value = (decimal)Math.Max(Math.Min(_projector.CSCMatrix[3], 3.9999f), -4.0000f);
					nudCSC5.Value = (decimal)Math.Max(Math.Min(_projector.CSCMatrix[4], 3.9999f), -4.0000f);
					nudCSC6.Value = (decimal)Math.Max(Math.Min(_projector.CSCMatrix[5], 3.9999f), -4.0000f);
					nudCSC7.Value = (decimal)Math.Max(Math.Min(_projector.CSCMatrix[6], 3.9999f), -4.0000f);
					nudCSC8.Value = (decimal)Math.Max(Math.Min(_projector.CSCMatrix[7], 3.9999f), -4.0000f);
					nudCSC9.Value = (decimal)Math.Max(Math.Min(_projector.CSCMatrix[8], 3.9999f), -4.0000f);
					// The y, Cb and Cr offsets are clamped to 0..255, so a reading of -3 shows as
					// 0 and 300 shows as 255.
					nudCSy.Value = (decimal)Math.Max(Math.Min(_projector.CSCMatrix[9], 255.0f), 0.0f);
					nudCSCb.Value = (decimal)Math.Max(Math.Min(_projector.CSCMatrix[10], 255.0f), 0.0f);
					nudCSCr.Value = (decimal)Math.Max(Math.Min(_projector.CSCMatrix[11], 255.0f), 0.0f);
					// The preset is set after the matrix values, and UpdateCSPreset then runs. For
					// a fixed preset, the preset's own coefficients replace the values read above.
					paramCSPresets.Value = (int)_projector.CSCPreset;
					UpdateCSPreset();
					break;
				case CommandCategory.COLOR_MAX:
					// Target and measured gamut coordinates are clamped to 0..1. For example, 1.2
					// shows as 1 and -0.1 shows as 0.
					nudTCGDGX1.Value = (decimal)Math.Max(Math.Min(_projector.Tcgd1Data[0], 1.0f), 0.0f);
					nudTCGDGY1.Value = (decimal)Math.Max(Math.Min(_projector.Tcgd1Data[1], 1.0f), 0.0f);
					nudTCGDRX1.Value = (decimal)Math.Max(Math.Min(_projector.Tcgd1Data[2], 1.0f), 0.0f);
					nudTCGDRY1.Value = (decimal)Math.Max(Math.Min(_projector.Tcgd1Data[3], 1.0f), 0.0f);
					nudTCGDBX1.Value = (decimal)Math.Max(Math.Min(_projector.Tcgd1Data[4], 1.0f), 0.0f);
					nudTCGDBY1.Value = (decimal)Math.Max(Math.Min(_projector.Tcgd1Data[5], 1.0f), 0.0f);
					nudTCGDWX1.Value = (decimal)Math.Max(Math.Min(_projector.Tcgd1Data[6], 1.0f), 0.0f);
					nudTCGDWY1.Value = (decimal)Math.Max(Math.Min(_projector.Tcgd1Data[7], 1.0f), 0.0f);

					nudMCGDGX.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[0], 1.0f), 0.0f);
					nudMCGDGY.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[1], 1.0f), 0.0f);

					nudMCGDRX.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[2], 1.0f), 0.0f);
					nudMCGDRY.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[3], 1.0f), 0.0f);

					nudMCGDBX.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[4], 1.0f), 0.0f);
					nudMCGDBY.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[5], 1.0f), 0.0f);

					nudMCGDWX.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[6], 1.0f), 0.0f);
					nudMCGDWY.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[7], 1.0f), 0.0f);
					break;
				case CommandCategory.GEOMETRY:
					paramScalerEnabled.Value = _projector.ScalerEnabled;
					paramScalerCoords.Value = _projector.ScalerCoord;
					break;
				case CommandCategory.BLANKING:
					paramBlankingT.Value = _projector.BlankingT;
					paramBlankingB.Value = _projector.BlankingB;
					paramBlankingL.Value = _projector.BlankingL;
					paramBlankingR.Value = _projector.BlankingR;
					paramBlankingCoords.Value = _projector.BlankingCoord;
					break;
				case CommandCategory.TRIPLE_D:
					param3DEnable.Value = _projector.Enable3D;
					param3DFormat.ValueEnum = (int)_projector.Format3D;
					param3DFrameRate.Value = (int)_projector.FrameMultiplier3D;
					param3DDarktime.ValueEnum = (int)_projector.DarkTime3D;
					param3DSyncOffset.Value = _projector.SynchOffset3D;
					param3DSourceDominance.Value = (int)_projector.Dominance3D;
					param3DSyncOutEnable.Value = _projector.SyncOutEnable3D;
					param3DSyncOutPolarity.Value = (int)_projector.SyncOutPolarity3D;
					param3DSyncInEnable.Value = _projector.SyncInEnable3D;
					param3DSyncInPolarity.Value = (int)_projector.SyncInPolarity3D;
					break;
				case CommandCategory.WARP:
					break;
				case CommandCategory.INFORMATION:
					paramProjectorName.Value = _projector.ProjectorName;
					paramProjectorModel.Value = _projector.ModelName;
					paramProjectorSerial.Value = _projector.SerialNo;
					paramSoftwareVer.Value = _projector.SoftwareVer;
					paramFirmwareVer.Value = _projector.FirmwareVer;
					paramFactoryROM.Value = _projector.FactoryROM;
					paramRouterVer.Value = _projector.RouterVer;
					paramVideoBoardId.Value = _projector.VideoBoardId;
					paramVideoSoftwareVersion.Value = _projector.VideoSoftwareVersion;
					paramBoardID.Value = _projector.BoardID;
                    paramLensVer.Value = _projector.LensVer;
					paramSeqVer.Value = _projector.SeqsVer;
					paramStandbyHours.Value = _projector.StandbyHours;
					paramInterlockStatus.Value = _projector.InterlockStatus;
					paramPowerCycles.Value = _projector.PowerCycles;
					paramExhaustTemp.Value = _projector.ExhaustTemp;
					paramInletTemp.Value = _projector.InletTemp;
					paramDMDTemp.Value = _projector.DmdTemp;
					break;
				case CommandCategory.DIAGNOSTICS:
					break;
				case CommandCategory.SETUP:
					paramSetupOrientation.ValueEnum = (int)_projector.Orientation;
					paramHighAltitude.Value = _projector.HighAltitude;
					paramPower.Value = _projector.Power;
					paramPicMute.Value = _projector.PicMute;
					paramIRAddress.Value = _projector.IRAddress;
					paramInfraredEnable.Value = _projector.IREnable;
					break;
				case CommandCategory.LASER:
					paramLaserPower.Value = _projector.LaserPower;
					break;
				case CommandCategory.OSD:
					paramOSDMenuPos.Value = (int)_projector.OSDMenuPosition;
					break;
				// Categories for the coming soon features
				case CommandCategory.EDGE_BLEND:
				case CommandCategory.FRAME_RATE:
				case CommandCategory.TEST:
				case CommandCategory.LANGUAGE:
				case CommandCategory.GEO_CONFIG:
				case CommandCategory.EDGE_BLEND_CONFIG:
				case CommandCategory.DEBUG:
				case CommandCategory.COLOR_MATRIX:
				case CommandCategory.APERTURE:
				case CommandCategory.MOTORIZED_ZOOM:
				case CommandCategory.SIZE_POSITION:
					break;
			}
			// The flag is lowered only after the switch. An exception thrown by a control
			// assignment above would leave it raised, and later edits would then be ignored.
			_internalChanging = false;
		}

		internal void UpdateTaskPaneUI(CommandCategory category)
		{
			// Only IMAGE, SYSTEM_CONFIG and GEOMETRY have a UI refresh step. Any other category
			// passes through this switch without effect.
			switch (category)
			{
				case CommandCategory.IMAGE:
					UpdateImageTaskPaneUI();
					break;
				case CommandCategory.SYSTEM_CONFIG:
					UpdateSystemConfigTaskPaneUI();
					break;
				case CommandCategory.GEOMETRY:
					UpdateGeometryConfigTaskPaneUI();
					break;
			}
		}

		#endregion //;
	}
}
