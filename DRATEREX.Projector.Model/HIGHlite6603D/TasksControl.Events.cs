/*
 * Drives the projector task panel. Navigation methods pick a task pane for a command category, and
 * DisplayTaskPane asks the selected projector for that category's settings.
 * DisplayTaskPaneParameters then copies the cached values into the pane's controls, and
 * UpdateTaskPaneUI adjusts the controls that depend on them. The selected view, projector and
 * category are shared state, set by SelectTaskView and the pane-change handler, and
 * IsTaskPaneEnabled uses them to decide whether a pane may be used. When a settings read cannot
 * finish at once, the pane is disabled behind a busy text and the read callback receives the
 * category, view and pane.
 */
using System;
using System.Windows.Forms;

using DRATEREX.Controls;
using DRATEREX.Projector;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.HIGHlite6603D
{
	public partial class TasksControl : UserControl, ITasksControl
	{
		/// <summary>
		/// A change of PIP mode re-runs the whole PIP pane update, which may depend on the new
		/// mode.
		/// </summary>
		private void paramPIPMode_ValueChanged(object sender, EventArgs e)
		{
			UpdateTaskPaneUI(CommandCategory.PIP);
		}
		/// <summary>
		/// A change of PIP position goes through the same PIP update as the mode, so both values
		/// are re-evaluated together.
		/// </summary>
		private void paramPIPPosition_ValueChanged(object sender, EventArgs e)
		{
			UpdateTaskPaneUI(CommandCategory.PIP);
		}
		/// <summary>
		/// Calls the edge-blend updater directly rather than going through UpdateTaskPaneUI, which
		/// would reach the same method for any edge-blend category.
		/// </summary>
		private void paramEBMode_ValueChanged(object sender, EventArgs e)
		{
			UpdateEdgeBlendTaskPaneUI();
		}
		/// <summary>
		/// Toggling blanking re-runs the blanking pane update so the dependent controls follow the
		/// new enable state.
		/// </summary>
		private void paramBlankingEnable_ValueChanged(object sender, EventArgs e)
		{
			UpdateBlankingTaskPaneUI();
		}

#region Settings

		/// <summary>
		/// Walks the control tree depth first and hands every ParameterControl, at any nesting
		/// depth, the same shared ProjectorParameters list. A ParameterControl that has children is
		/// both bound and searched.
		/// </summary>
		internal void BindParameterControls(Control parent)
		{
			for (int i = 0; i < parent.Controls.Count; i++)
			{
				Control control = parent.Controls[i];
				if (control is ParameterControl) ((ParameterControl)control).ParametersList = ProjectorParameters.Parameters;
				// The recursion reaches controls inside group boxes and panels; a control with no
				// children ends that branch.
				if (control.Controls.Count > 0) BindParameterControls(control);
			}
		}

#endregion

#region Task Pane Navigation

		/// <summary>
		/// Returns the panel to a state with no projector selected: the home pane is shown but
		/// disabled, and no category is current. Refresh does nothing until a category is selected
		/// again.
		/// </summary>
		public void Reset()
		{
			_selectedView = null;
			_selectedProjector = null;
			_selectedcategory = CommandCategory.None;
			panelGroupContainer.SelectedPanel = taskPaneHome;
			// The home pane is disabled after selecting it, so the pane-change handler's enable
			// decision is overridden here.
			panelGroupContainer.SelectedPanel.Enabled = false;
		}

		/// <summary>
		/// Re-reads the current pane only when a pane is showing and a category other than None is
		/// current. It does nothing after Reset or while the home category is current.
		/// </summary>
		public override void Refresh()
		{
			if (panelGroupContainer.SelectedPanel != null && _selectedcategory != CommandCategory.None)
			{
				// RefreshTaskPane disables the pane and shows a busy text, so the refreshed values
				// arrive through the read callback rather than here.
				RefreshTaskPane(panelGroupContainer.SelectedPanel);
			}
		}

		public void SelectHomeTaskPane()
		{
			panelGroupContainer.SelectedPanel = taskPaneHome;
		}
		/// <summary>
		/// Goes back to the remembered pane if there is one and it is not already showing;
		/// otherwise it goes home. The memory is always cleared, so a second call in a row always
		/// lands on the home pane.
		/// </summary>
		public void SelectPreviousTaskPane()
		{
			if (_previousTaskPane != null && _previousTaskPane != panelGroupContainer.SelectedPanel)
			{
				panelGroupContainer.SelectedPanel = _previousTaskPane;
			}
			else panelGroupContainer.SelectedPanel = taskPaneHome;
			_previousTaskPane = null;
		}
		/// <summary>
		/// Maps a category to its pane. A category with no case leaves the pane null and nothing is
		/// displayed, unless the category is also not enabled, in which case home is chosen.
		/// </summary>
		public void SelectTaskPane(CommandCategory category)
		{
			Panel taskPane = null;
			switch (category)
			{
				case CommandCategory.None:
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
				case CommandCategory.EdgeBlendWidth:
					taskPane = taskPaneEBWidth;
					break;
				case CommandCategory.EdgeBlendBLU:
					taskPane = taskPaneEBBLU;
					break;
				case CommandCategory.EdgeBlendBLUR:
					taskPane = taskPaneEBBLUR;
					break;
				case CommandCategory.Warp:
					taskPane = taskPaneWarp;
					break;
				case CommandCategory.PIP:
					taskPane = taskPanePIP;
					break;
				case CommandCategory.Settings3D:
					taskPane = taskPane3D;
					break;
				case CommandCategory.Lamps:
					taskPane = taskPaneLamps;
					break;
				case CommandCategory.VideoFilters:
					taskPane = taskPaneVideoFilters;
					break;
				case CommandCategory.InputConfig:
					taskPane = taskPaneInputConfig;
					break;
				case CommandCategory.Information:
					taskPane = taskPaneInformation;
					break;
				case CommandCategory.VGASetup:
					taskPane = taskPaneVGASetup;
					break;
				case CommandCategory.Diagnostics:
					taskPane = taskPaneDiagnostics;
					break;
				case CommandCategory.Setup:
					taskPane = taskPaneSetup;
					break;
				case CommandCategory.Network:
					taskPane = taskPaneNetworkSetup;
					break;
			}
			// A pane that is not allowed for the current projector falls back to home. With no
			// view, no projector, a disconnected projector or a locked view, every category lands
			// here, because IsTaskPaneEnabled returns false for all of them.
			if (!IsTaskPaneEnabled(category)) taskPane = taskPaneHome;
			if (taskPane != null)
			{
				// Choosing a pane directly drops any remembered previous pane.
				_previousTaskPane = null;
				DisplayTaskPane(taskPane);
			}
		}

#endregion

#region Public Methods

		/// <summary>
		/// Updates only when the status belongs to the selected view. Status for other views is
		/// ignored.
		/// </summary>
		public void UpdateStatus(ProjectorViewElement viewElement)
		{
			if (viewElement == _selectedView)
			{
				// Power and shutter are copied only while the projector is connected and the view
				// is unlocked. _internalChanging is held true around the two writes.
				if (viewElement.IsProjectorConnected && !viewElement.Locked)
				{
					_internalChanging = true;
					paramPower.Value = viewElement.Power;
					paramPicMute.Value = viewElement.Shutter;
					_internalChanging = false;
				}
				// The enable state is re-evaluated even when the values were not copied, so a view
				// that has just become locked or disconnected disables its pane.
				panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
			}
		}

#endregion

#region UI Control Events

		/// <summary>
		/// Refreshes the lamp compensation level control whenever the lamp pane is enabled or
		/// disabled.
		/// </summary>
		private void taskPaneLamps_EnabledChanged(object sender, EventArgs e)
		{
			paramLampCompLevel.Refresh();
		}
		/// <summary>
		/// Makes a view the current selection and prepares the panes for its projector. A null
		/// view, or a view without a projector, clears the selection and shows a disabled home
		/// pane; unlike Reset, it leaves the current category as it was.
		/// </summary>
		internal void SelectTaskView(ProjectorViewElement viewElement)
		{
			if (viewElement == null || viewElement.Projector == null)
			{
				_selectedView = null;
				_selectedProjector = null;
				panelGroupContainer.SelectedPanel = taskPaneHome;
				panelGroupContainer.SelectedPanel.Enabled = false;
				return;
			}
			_selectedView = viewElement;
			// The cast yields null when the view's projector is not a Projector, and the methods
			// that check _selectedProjector then do nothing.
			_selectedProjector = viewElement.Projector as Projector;

			panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);

			if (viewElement.IsProjectorConnected && !viewElement.Locked)
			{
				// The system configuration is read first because InitializeTaskPanes decides
				// between PIP and edge-blend panes from paramSystemConfig, which that read fills
				// in when it completes at once.
				ReadProjectorConfiguration();
				InitializeTaskPanes(viewElement);

				// A non-home pane that was already open is displayed again, so it shows the newly
				// selected projector's settings.
				if (panelGroupContainer.SelectedPanel != taskPaneHome)
					DisplayTaskPane(panelGroupContainer.SelectedPanel);
			}
		}
		/// <summary>
		/// A pane without a Tag keeps the previous category, so the enable decision for such a pane
		/// is made with the category that was current before.
		/// </summary>
		private void panelGroupContainer_SelectedPanelChanged(object sender, EventArgs e)
		{
			if (this.panelGroupContainer.SelectedPanel.Tag != null)
				_selectedcategory = (CommandCategory)panelGroupContainer.SelectedPanel.Tag;
			panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
		}

#endregion

#region Projector Configuration

		/// <summary>
		/// Asks for the system configuration category. When the projector can answer at once, the
		/// value is shown and the dependent controls are updated straight away. Otherwise only the
		/// callback, which is passed a state without a pane, can complete it.
		/// </summary>
		internal void ReadProjectorConfiguration()
		{
			if (_selectedProjector == null) return;

			AsyncStateData state = new AsyncStateData(CommandCategory.SystemConfig, _selectedView, null);
			if (_selectedProjector.BeginReadCategorySettings(CommandCategory.SystemConfig, Projector_ReadCategoryAsyncCallback, state))
			{
				DisplayTaskPaneParameters(CommandCategory.SystemConfig);
				UpdateTaskPaneUI(CommandCategory.SystemConfig);
			}
		}

		/// <summary>
		/// Shows a pane and fills it for its category, which is taken from the pane's Tag. Callers
		/// reach the read only with an enabled category, which requires _selectedView and
		/// _selectedProjector to be set.
		/// </summary>
		internal void DisplayTaskPane(Panel taskPane)
		{
			CommandCategory category = (CommandCategory)taskPane.Tag;
			panelGroupContainer.SelectedPanel = taskPane;

			// The home category has no settings to read, so only the pane switch happens.
			if (category != CommandCategory.None && _selectedProjector != null)
			{
				AsyncStateData state = new AsyncStateData(category, _selectedView, taskPane);
				// A false return means the settings are not ready. The pane is disabled with a
				// busy text such as "Reading Lens...", and display is left to
				// Projector_ReadCategoryAsyncCallback, which receives the category, view and pane.
				if (!_selectedProjector.BeginReadCategorySettings(category, Projector_ReadCategoryAsyncCallback, state))
				{
					_selectedView.BusyText = "Reading " + category.ToString() + "...";
					taskPane.Enabled = false;
					return;
				}
				DisplayTaskPaneParameters(category);
				UpdateTaskPaneUI(category);
				// Values are written before the dependent-control update, and the enable state is
				// set last, so the pane becomes usable only once it is filled.
				taskPane.Enabled = IsTaskPaneEnabled(category);
			}
		}

		/// <summary>
		/// Forces a new read of the pane's category. Unlike DisplayTaskPane it never fills the
		/// controls itself; the pane always stays disabled behind the busy text until the callback
		/// handles the result.
		/// </summary>
		internal void RefreshTaskPane(Panel taskPane)
		{
			if (_selectedProjector == null) return;

			CommandCategory category = (CommandCategory)taskPane.Tag;
			panelGroupContainer.SelectedPanel = taskPane;
			_selectedView.BusyText = "Reading " + category.ToString() + "...";
			taskPane.Enabled = false;

			AsyncStateData state = new AsyncStateData(category, _selectedView, taskPane);
			_selectedProjector.RefreshCategorySettings(category, Projector_ReadCategoryAsyncCallback, state);
		}

		/// <summary>
		/// Adapts the panes to the selected projector's capabilities: 3D support, PIP versus edge
		/// blending, blanking, lamp compensation and the number of lamps.
		/// </summary>
		private void InitializeTaskPanes(ProjectorViewElement viewElement)
		{
			bool is3D = viewElement.Projector.Is3DProjector;
			taskPane3D.Enabled = is3D;
			link3DSettings.Enabled = is3D;
			if (is3D)
			{
				// A 3D projector binds the input selector to the 3D input command, and a 2D
				// projector to the 2D one.
				paramInput.Parameter = ProjectorCommand.Input3D;
				paramInput.Items[5] = "3G-SDI";
			}
			else
			{
				paramInput.Parameter = ProjectorCommand.Input2D;
				paramInput.Items[5] = "3G-SDI";
			}
			// The flag is true when the system configuration is PiP. The PIP link and pane are
			// then enabled, and every edge-blend link and pane is disabled; any other
			// configuration gives the reverse.
			bool blendActive = (paramSystemConfig.Value == (int)SystemConfig.PIP);
			linkPIPMode.Enabled = blendActive;
			taskPanePIP.Enabled = blendActive;
			linkEdgeBlend.Enabled = !blendActive;
			taskPaneEB.Enabled = !blendActive;
			taskPaneEBBLU.Enabled = !blendActive;
			taskPaneEBBLUR.Enabled = !blendActive;
			taskPaneEBWidth.Enabled = !blendActive;
			linkGeometryBlanking.Enabled = viewElement.Projector.SupportsBlanking;
			groupLampAdvanced.Visible = viewElement.Projector.SupportsLampCompensation;
			// Lamp conditioning is only adjustable on the SuperQuad model, and only when the
			// advanced lamp group is shown at all.
			if (viewElement.Projector.SupportsLampCompensation)
			{
				paramLampConditioning.Enabled = viewElement.Projector.Information.ModelID == ModelType.SuperQuad;
			}
			int lampCount = viewElement.Projector.LampCount;
			// Layout is suspended so the visibility changes below are laid out in one pass by
			// ResumeLayout(true).
			groupLamps.SuspendLayout();
			// Four lamps use the four-lamp mode command and show all serial fields and lamp
			// groups.
			if (lampCount == 4)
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
				groupLamp2.Visible = true;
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
				groupLamp2.Visible = false;
				groupLamp3.Visible = false;
				groupLamp4.Visible = false;
				groupLamp2.Visible = true;
			}
			else
			{
				paramLampMode.Enabled = false;
				paramLamp1Serial.Visible = true;
				paramLamp2Serial.Visible = false;
				paramLamp3Serial.Visible = false;
				paramLamp4Serial.Visible = false;
				groupLamp2.Visible = false;
				groupLamp3.Visible = false;
				groupLamp4.Visible = false;
			}
			groupLamps.ResumeLayout(true);
		}

#endregion

#region Task Pane Properties

		/// <summary>
		/// A pane without a Tag is judged as the home category. That still returns false when no
		/// connected, unlocked projector is selected.
		/// </summary>
		internal bool IsTaskPaneEnabled(Panel taskPane)
		{
			if (taskPane.Tag == null) return IsTaskPaneEnabled(CommandCategory.None);
			CommandCategory category = (CommandCategory)taskPane.Tag;
			return IsTaskPaneEnabled(category);
		}

		/// <summary>
		/// All categories are allowed by default once a connected, unlocked projector is selected.
		/// Only blanking, 3D, PIP and the edge-blend categories depend on the projector.
		/// </summary>
		public bool IsTaskPaneEnabled(CommandCategory category)
		{
			if (_selectedView == null || _selectedProjector == null) return false;
			if (!_selectedView.IsProjectorConnected || _selectedView.Locked) return false;

			bool visible = true;
			switch (category)
			{
				case CommandCategory.Blanking:
					visible = _selectedProjector.SupportsBlanking;
					break;
				case CommandCategory.Settings3D:
					visible = _selectedProjector.Is3DProjector;
					break;
				// PIP is allowed only in the PiP (standard) configuration, and edge blending in
				// any other.
				case CommandCategory.PIP:
					visible = _selectedProjector.SystemConfig == SystemConfig.PIP;
					break;
				case CommandCategory.EdgeBlend:
				case CommandCategory.EdgeBlendWidth:
				case CommandCategory.EdgeBlendBLU:
				case CommandCategory.EdgeBlendBLUR:
					visible = _selectedProjector.SystemConfig != SystemConfig.PIP;
					break;
			}
			return visible;
		}

#endregion

#region Task Pane Display

		/// <summary>
		/// Copies the projector's cached values for one category into the pane controls. Categories
		/// without a case write nothing. _internalChanging stays true for the whole batch of writes
		/// and is cleared only after the switch has finished.
		/// </summary>
		internal void DisplayTaskPaneParameters(CommandCategory category)
		{
			if (_selectedProjector == null) return;
			_internalChanging = true;

			switch (category)
			{
				case CommandCategory.Input:
					paramInput.Value = _selectedProjector.Input;
					paramTestPattern.Value = (int)_selectedProjector.TestPattern;
					break;
				case CommandCategory.Lens:
					ModelType modelID = _selectedProjector.Information.ModelID;
					// Calibration is enabled when the numeric model id is above 4 and is neither
					// 21 nor 22. For example, id 5 enables it, and ids 3 and 21 disable it.
					if ((int)modelID > 4 && (int)modelID != 21 && (int)modelID != 22)
					{
						buttonLensCalibrate.Enabled = true;
					}
					else
					{
						buttonLensCalibrate.Enabled = false;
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
					// Each chromaticity value is clamped to 0..1 before it is converted to
					// decimal. For example, 1.2 shows as 1 and -0.05 as 0. Each array supplies
					// indices 0 to 7 to its eight controls.
					nudTCGDGX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[0], 1.0f), 0.0f);
					nudTCGDGY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[1], 1.0f), 0.0f);
					nudTCGDRX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[2], 1.0f), 0.0f);
					nudTCGDRY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[3], 1.0f), 0.0f);
					nudTCGDBX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[4], 1.0f), 0.0f);
					nudTCGDBY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[5], 1.0f), 0.0f);
					nudTCGDWX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[6], 1.0f), 0.0f);
					nudTCGDWY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[7], 1.0f), 0.0f);

					// The second table is filled from Tcgd2Data with the same clamping and index
					// order as the first.
					nudTCGDGX2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[0], 1.0f), 0.0f);
					nudTCGDGY2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[1], 1.0f), 0.0f);
					nudTCGDRX2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[2], 1.0f), 0.0f);
					nudTCGDRY2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[3], 1.0f), 0.0f);
					nudTCGDBX2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[4], 1.0f), 0.0f);
					nudTCGDBY2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[5], 1.0f), 0.0f);
					nudTCGDWX2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[6], 1.0f), 0.0f);
					nudTCGDWY2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[7], 1.0f), 0.0f);

					// The McgdData values follow the same clamping and index order.
					nudMCGDGX.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[0], 1.0f), 0.0f);
					nudMCGDGY.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[1], 1.0f), 0.0f);
					nudMCGDRX.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[2], 1.0f), 0.0f);
					nudMCGDRY.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[3], 1.0f), 0.0f);
					nudMCGDBX.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[4], 1.0f), 0.0f);
					nudMCGDBY.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[5], 1.0f), 0.0f);
					nudMCGDWX.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[6], 1.0f), 0.0f);
					nudMCGDWY.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[7], 1.0f), 0.0f);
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
					paramEBMode.Value = (int)_selectedProjector.EdgeBlendBlending;
					paramEBSCurveLevel.Value = _selectedProjector.ScurvePower;
					paramEBSegmentation.Value = _selectedProjector.Segmentation;
					paramEBArrayWidth.Value = _selectedProjector.ArrayWidth;
					paramEBArrayHeight.Value = _selectedProjector.ArrayHeight;
					paramEBHPosition.Value = _selectedProjector.ArrayHSet;
					paramEBVPosition.Value = _selectedProjector.ArrayVSet;
					break;
				case CommandCategory.EdgeBlendWidth:
					// Each edge-blend sub-category rewrites the shared array width, height and
					// position controls, so whichever sub-pane is read leaves them current.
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
					// The frame-rate selector is zero-based while the multiplier's numeric value
					// is one higher. For example, a multiplier with value 2 selects index 1.
					param3DFrameRate.Value = ((int)_selectedProjector.FrameMultiplier3D) - 1;
					param3DFormat.Value = (int)_selectedProjector.Format3D;
					param3DDarktime.Value = (int)_selectedProjector.DarkTime3D;
					param3DSyncOffset.Value = _selectedProjector.SynchOffset3D;
					param3DSyncPolarity.Value = (int)_selectedProjector.SynchPolarity3D;
					param3DSourceDominance.Value = (int)_selectedProjector.Dominance3D;
					break;
				case CommandCategory.Lamps:
					// A projector with at most two lamps fills only the lamp 1 and 2 hours and
					// start counts, even when it has a single lamp. Larger counts fill all four.
					if (_selectedProjector.LampCount <= 2)
					{
						paramLampMode.Value = _selectedProjector.LampMode;
						paramLampCompMode.Value = (int)_selectedProjector.CompensationMode;
						paramLampCompLevel.Value = _selectedProjector.Compensation;
						paramLampConditioning.Value = _selectedProjector.Conditioning;
						paramLamp1Hours.Value = _selectedProjector.Lamp1Hours;
						// Start counts are shown as text in general format.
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
					// The displayed lamp power is floored at 60 on the two Lightning models and at
					// 85 on all others. For example, a reported 50 shows as 60 or 85, and a
					// reported 90 shows as 90 on both.
					if (_selectedProjector.Information.ModelID == ModelType.Lightning2D || _selectedProjector.Information.ModelID == ModelType.Lightning3D)
					{
						paramLampPower.Value = Math.Max(_selectedProjector.LampPower, 60);
					}
					else
					{
						paramLampPower.Value = Math.Max(_selectedProjector.LampPower, 85);
					}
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
					// The 3D firmware and board fields are written only for 3D projectors;
					// otherwise they keep whatever they showed before.
					if (_selectedProjector.Is3DProjector)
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
					// Temperatures are shown as text with a degrees Celsius suffix, for example
					// "42 °C".
					paramInletTemp.Value = (string.Format("{0} °C", _selectedProjector.InletTemp));
					paramDMDTemp.Value = (string.Format("{0} °C", _selectedProjector.DmdTemp));
					break;
				case CommandCategory.Setup:
					paramSetupOrientation.Value = (int)_selectedProjector.Orientation;
					paramSetupDisplayMode.Value = (int)_selectedProjector.Latency;
					// Both the Setup and SystemConfig categories write paramSystemConfig, which
					// InitializeTaskPanes reads.
					paramSystemConfig.Value = (int)_selectedProjector.SystemConfig;
					paramPower.Value = _selectedProjector.Power;
					paramPicMute.Value = _selectedProjector.Shutter;
					paramIRAddress.Value = _selectedProjector.IrAddress;
					break;
				case CommandCategory.SystemConfig:
					paramSystemConfig.Value = (int)_selectedProjector.SystemConfig;
					break;
			}
			_internalChanging = false;
		}

		/// <summary>
		/// Runs the dependent-control update for a category after its values have been written. All
		/// four edge-blend categories share one updater, and categories without a case need no
		/// extra step.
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
				case CommandCategory.Blanking:
					UpdateBlankingTaskPaneUI();
					break;
				case CommandCategory.EdgeBlend:
				case CommandCategory.EdgeBlendWidth:
				case CommandCategory.EdgeBlendBLU:
				case CommandCategory.EdgeBlendBLUR:
					UpdateEdgeBlendTaskPaneUI();
					break;
				case CommandCategory.SystemConfig:
					UpdateSystemConfigTaskPaneUI();
					break;
			}
		}

#endregion
	}
}
