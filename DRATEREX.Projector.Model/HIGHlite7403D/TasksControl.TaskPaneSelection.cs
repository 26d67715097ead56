/*
 * Drives a settings panel for the selected projector, showing one pane per command category and
 * enabling each pane only while a projector is selected, connected, unlocked and able to use that
 * category. Selecting a view stores it with its projector, starts a read of the system
 * configuration, and then adjusts links, panes and lamp layout to the device. Showing a pane
 * starts a read of its category and, when that call reports true, copies the projector's values
 * into the pane's controls and applies per-pane rules. The shared fields _selectedView,
 * _selectedProjector, _selectedcategory and _previousTaskPane tie these steps together, and
 * _internalChanging is set while values are written from code.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using DRATEREX.Controls;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.HIGHlite7403D
{
	public partial class TasksControl : UserControl, ITasksControl
	{
		#region Events
		/// <summary>
		/// Switching PIP mode re-runs the PIP pane rules so dependent controls follow the new mode.
		/// </summary>
		private void paramPIPMode_ValueChanged(object sender, EventArgs e)
		{
			UpdateTaskPaneUI(CommandCategory.PIP);
		}

		/// <summary>
		/// Re-applies the PIP pane rules when the position preset changes.
		/// </summary>
		private void paramPIPPosition_ValueChanged(object sender, EventArgs e)
		{
			UpdateTaskPaneUI(CommandCategory.PIP);
		}

		/// <summary>
		/// All four edge-blend panes share one rule method, so a mode change re-evaluates them
		/// together.
		/// </summary>
		private void paramEBMode_ValueChanged(object sender, EventArgs e)
		{
			UpdateEdgeBlendTaskPaneUI();
		}

		/// <summary>
		/// Turning blanking on or off re-runs the blanking pane rules.
		/// </summary>
		private void paramBlankingEnable_ValueChanged(object sender, EventArgs e)
		{
			UpdateBlankingTaskPaneUI();
		}
		#endregion

		#region Private - Implementation
		/// <summary>
		/// Walks the control tree depth first and gives every ParameterControl the shared
		/// ProjectorParameters.Parameters list. The loop recurses into any child that has children,
		/// including a ParameterControl, so controls nested at any depth inside group boxes or
		/// panels are reached.
		/// </summary>
		internal void BindParameterControls(Control parent)
		{
			for (int i = 0; i < parent.Controls.Count; i++)
			{
				Control child = parent.Controls[i];
				if (child is ParameterControl)
				{
					((ParameterControl)child).ParametersList = ProjectorParameters.Parameters;
				}

				if (child.Controls.Count > 0)
				{
					BindParameterControls(child);
				}
			}
		}
		#endregion

		#region ITasksControl Members

		/// <summary>
		/// Clears the view, projector and category so IsTaskPaneEnabled returns false. It then
		/// shows the home pane disabled, which is the state used when nothing is selected.
		/// </summary>
		public void Reset()
		{
			_selectedView = null;
			_selectedProjector = null;
			_selectedcategory = CommandCategory.None;

			panelGroupContainer.SelectedPanel = taskPaneHome;
			panelGroupContainer.SelectedPanel.Enabled = false;		
		}

		public override void Refresh()
		{
			// Nothing is re-read while the category is None, which covers the home pane and a
			// cleared selection.
			if ((panelGroupContainer.SelectedPanel != null) && _selectedcategory != CommandCategory.None)
			{
				RefreshTaskPane(panelGroupContainer.SelectedPanel);
			}
		}

		public void SelectHomeTaskPane()
		{
			panelGroupContainer.SelectedPanel = taskPaneHome;
		}

		/// <summary>
		/// Returns to _previousTaskPane when it is set and is not the pane already shown, and
		/// otherwise goes home. The field is cleared in both cases, so a second call without a new
		/// assignment always lands on the home pane.
		/// </summary>
		public void SelectPreviousTaskPane()
		{
			if ((_previousTaskPane != null) && !ReferenceEquals(_previousTaskPane, panelGroupContainer.SelectedPanel))
			{
				panelGroupContainer.SelectedPanel = _previousTaskPane;
			}
			else
			{
				panelGroupContainer.SelectedPanel = taskPaneHome;
			}

			_previousTaskPane = null;
		}

		/// <summary>
		/// Maps a category to its pane, then falls back to the home pane when IsTaskPaneEnabled
		/// refuses the category. A category that has no case here, such as SystemConfig, leaves
		/// selectedPane null. If that category is enabled nothing happens, and if it is disabled
		/// the home pane is shown. Before display the previous-pane memory is cleared.
		/// </summary>
		public void SelectTaskPane(CommandCategory category)
		{
			Panel selectedPane = null;
			switch (category)
			{
				case CommandCategory.None:
					selectedPane = taskPaneHome;
					break;

				case CommandCategory.Input:
					selectedPane = taskPaneInput;
					break;

				case CommandCategory.Lens:
					selectedPane = taskPaneLens;
					break;

				case CommandCategory.Image:
					selectedPane = taskPaneImage;
					break;

				case CommandCategory.Color:
					selectedPane = taskPaneColor;
					break;

				case CommandCategory.ColorMax:
					selectedPane = taskPaneColorMax;
					break;

				case CommandCategory.Geometry:
					selectedPane = taskPaneGeometry;
					break;
				
				case CommandCategory.SizePosition:
					selectedPane = taskPaneSizePos;
					break;

				case CommandCategory.Blanking:
					selectedPane = taskPaneBlanking;
					break;

				case CommandCategory.EdgeBlend:
					selectedPane = taskPaneEB;
					break;

				case CommandCategory.EdgeBlendWidth:
					selectedPane = taskPaneEBWidth;
					break;

				case CommandCategory.EdgeBlendBLU:
					selectedPane = taskPaneEBBLU;
					break;

				case CommandCategory.EdgeBlendBLUR:
					selectedPane = taskPaneEBBLUR;
					break;

				case CommandCategory.Warp:
					selectedPane = taskPaneWarp;
					break;

				case CommandCategory.PIP:
					selectedPane = taskPanePIP;
					break;

				case CommandCategory.Settings3D:
					selectedPane = taskPane3D;
					break;

				case CommandCategory.Lamps:
					selectedPane = taskPaneLamps;
					break;

				case CommandCategory.VideoFilters:
					selectedPane = taskPaneVideoFilters;
					break;

				case CommandCategory.InputConfig:
					selectedPane = taskPaneInputConfig;
					break;

				case CommandCategory.Information:
					selectedPane = taskPaneInformation;
					break;

				case CommandCategory.VGASetup:
					selectedPane = taskPaneVGASetup;
					break;

				case CommandCategory.Diagnostics:
					selectedPane = taskPaneDiagnostics;
					break;

				case CommandCategory.Setup:
					selectedPane = taskPaneSetup;
					break;

				case CommandCategory.Network:
					selectedPane = taskPaneNetworkSetup;
					break;
			}

			// With no connected, unlocked projector even None is refused, so every request lands
			// on the home pane.
			if (!IsTaskPaneEnabled(category))
			{
				selectedPane = taskPaneHome;
			}

			// Going through DisplayTaskPane, rather than only setting SelectedPanel, starts a read
			// of the pane's category from the device.
			if (selectedPane != null)
			{
				_previousTaskPane = null;
				DisplayTaskPane(selectedPane);
			}
		}

		/// <summary>
		/// Reacts only to status updates for the view shown in this panel, and ignores updates for
		/// other views. Power and shutter are copied only while the projector is connected and
		/// unlocked. The enabled state is re-evaluated in every case, so a disconnect or a lock
		/// disables the current pane.
		/// </summary>
		public void UpdateStatus(ProjectorViewElement viewElement)
		{
			if (ReferenceEquals(viewElement, _selectedView))
			{
				if (viewElement.IsProjectorConnected && !viewElement.Locked)
				{
					// The flag brackets the two writes so they are marked as coming from code and
					// not from a user edit.
					_internalChanging = true;
					paramPower.Value = viewElement.Power;
					paramPicMute.Value = viewElement.Shutter;
					_internalChanging = false;
				}

				panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
			}
		}

		#endregion

		/// <summary>
		/// Redraws the compensation level control whenever the lamps pane is enabled or disabled,
		/// so it follows the pane's state.
		/// </summary>
		private void taskPaneLamps_EnabledChanged(object sender, EventArgs e)
		{
			paramLampCompLevel.Refresh();
		}

		#region Internal Methods
		/// <summary>
		/// A null view, or a view with no projector, clears the selection and leaves the home pane
		/// shown and disabled. Otherwise the view and its projector are stored. Only a connected,
		/// unlocked projector triggers device reads and pane setup. The current pane's enabled
		/// state is always recomputed at the end.
		/// </summary>
		internal void SelectTaskView(ProjectorViewElement viewElement)
		{
			if ((viewElement == null) || (viewElement.Projector == null))
			{
				_selectedView = null;
				_selectedProjector = null;

				panelGroupContainer.SelectedPanel = taskPaneHome;
				panelGroupContainer.SelectedPanel.Enabled = false;
				return;
			}

			_selectedView = viewElement;
			// The as cast gives null when the view's projector is not this model's Projector type.
			// Later methods test _selectedProjector for null, so in that case they do nothing.
			_selectedProjector = viewElement.Projector as Projector;
			panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
			if (viewElement.IsProjectorConnected && !viewElement.Locked)
			{
				// This must run before InitializeTaskPanes. When the read reports true, it sets
				// paramSystemConfig, and InitializeTaskPanes uses that value to choose between the
				// PIP and edge-blend panes.
				ReadProjectorConfiguration();
				InitializeTaskPanes(viewElement);

				// Re-displays the pane that was already open so its category is read again from
				// the newly selected projector. The home pane carries no settings and is skipped.
				if ((_selectedProjector != null) && !ReferenceEquals(panelGroupContainer.SelectedPanel, taskPaneHome))
				{
					DisplayTaskPane(panelGroupContainer.SelectedPanel);
				}
			}
		}

		/// <summary>
		/// Keeps _selectedcategory in step with the visible pane. A pane whose Tag is null keeps
		/// the last category, and its enabled state is then judged by that category.
		/// </summary>
		private void panelGroupContainer_SelectedPanelChanged(object sender, EventArgs e)
		{
			if (panelGroupContainer.SelectedPanel.Tag != null)
			{
				_selectedcategory = (CommandCategory)panelGroupContainer.SelectedPanel.Tag;
			}

			panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
		}

		/// <summary>
		/// Asks the projector for the SystemConfig category, passing the view as async state. When
		/// the call returns true, the value is copied into paramSystemConfig and the system-config
		/// rules run at once. When it returns false, no controls are touched here.
		/// </summary>
		internal void ReadProjectorConfiguration()
		{
			if (_selectedProjector == null)
			{
				return;
			}

			AsyncStateData asyncstate = new AsyncStateData(CommandCategory.SystemConfig, _selectedView, null);
			if (_selectedProjector.BeginReadCategorySettings(CommandCategory.SystemConfig, Projector_ReadCategoryAsyncCallback, asyncstate))
			{
				DisplayTaskPaneParameters(CommandCategory.SystemConfig);
				UpdateTaskPaneUI(CommandCategory.SystemConfig);
			}
		}

		/// <summary>
		/// Every pane passed here must carry a CommandCategory in its Tag, because the unboxing
		/// cast fails on null. For any category other than None, this relies on _selectedProjector
		/// and _selectedView being set.
		/// </summary>
		internal void DisplayTaskPane(Panel taskPane)
		{
			CommandCategory category = (CommandCategory)taskPane.Tag;
			panelGroupContainer.SelectedPanel = taskPane;

			if (category != CommandCategory.None)
			{
				AsyncStateData asyncstate = new AsyncStateData(category, _selectedView, taskPane);
				// When the begin call returns false, the view shows a busy message such as
				// "Reading Lamps..." and the pane stays disabled. Nothing in this method
				// re-enables it.
				if (!_selectedProjector.BeginReadCategorySettings(category, Projector_ReadCategoryAsyncCallback, asyncstate))
				{
					_selectedView.BusyText = "Reading " + category.ToString() + "...";
					taskPane.Enabled = false;
				}
				else
				{
					// Fills the controls, then applies the pane's rules, then sets the enabled
					// state, so rules always run on current values.
					DisplayTaskPaneParameters(category);
					UpdateTaskPaneUI(category);
					taskPane.Enabled = IsTaskPaneEnabled(category);
				}
			}
		}

		/// <summary>
		/// Unlike DisplayTaskPane, this always disables the pane and shows busy text before asking
		/// for a refresh, and it does not look at the call's result. Nothing in this method
		/// re-enables the pane or clears the busy text.
		/// </summary>
		internal void RefreshTaskPane(Panel taskPane)
		{
			if (_selectedProjector == null)
			{
				return;
			}

			CommandCategory category = (CommandCategory)taskPane.Tag;
			panelGroupContainer.SelectedPanel = taskPane;

			_selectedView.BusyText = "Reading " + category.ToString() + "...";
			taskPane.Enabled = false;

			AsyncStateData asyncstate = new AsyncStateData(category, _selectedView, taskPane);
			_selectedProjector.RefreshCategorySettings(category, Projector_ReadCategoryAsyncCallback, asyncstate);
		}

		/// <summary>
		/// Adapts links, panes and lamp controls to the connected model. The PIP or edge-blend
		/// choice reads paramSystemConfig, so it reflects the last system-config value written to
		/// that control.
		/// </summary>
		private void InitializeTaskPanes(ProjectorViewElement viewElement)
		{
			bool is3D = viewElement.Projector.Is3DProjector;
			taskPane3D.Enabled = is3D;
			link3DSettings.Enabled = is3D;

			if (is3D)
			{
				paramInput.Parameter = ProjectorCommand.Input3D;
				paramInput.Items[5] = "3G-SDI";
			}
			else
			{
				paramInput.Parameter = ProjectorCommand.Input2D;
				paramInput.Items[5] = "3G-SDI";
			}

			// A system-config value of 0 enables the PIP link and pane and disables the edge-blend
			// link and all four edge-blend panes. Any other value does the reverse, so exactly one
			// of the two groups is usable.
			bool isPipConfig = (paramSystemConfig.Value == 0);
			linkPIPMode.Enabled = isPipConfig;
			taskPanePIP.Enabled = isPipConfig;

			linkEdgeBlend.Enabled = !isPipConfig;
			taskPaneEB.Enabled = !isPipConfig;
			taskPaneEBBLU.Enabled = !isPipConfig;
			taskPaneEBBLUR.Enabled = !isPipConfig;
			taskPaneEBWidth.Enabled = !isPipConfig;

			linkGeometryBlanking.Enabled = viewElement.Projector.SupportsBlanking;

			groupLampAdvanced.Visible = viewElement.Projector.SupportsLampCompensation;
			if (viewElement.Projector.SupportsLampCompensation)
			{
				// Inside the advanced lamp group, conditioning can be used only on the SuperQuad
				// model.
				paramLampConditioning.Enabled = (viewElement.Projector.Information.ModelID == ModelType.SuperQuad);
			}

			// ** Lamps ***************************************
			int lampCount = viewElement.Projector.LampCount;

			// Group operates on single lamp by default, so initialize
			// to that setting and change layout from there.
			groupLamps.SuspendLayout();
			// Only counts of exactly 4 or 2 get multi-lamp layouts. Any other count, such as 1, 0
			// or 3, falls to the single-lamp branch, which disables the lamp-mode control and
			// shows only the first serial number and first stats group.
			if (lampCount == 4)
			{
				// 4-lamp
				paramLampMode.Parameter = ProjectorCommand.Lamp4Mode;
				// The lamp-mode control reads the 4-lamp command from here on, so its value range
				// follows that command.
				paramLampMode.Enabled = true;

				paramLamp1Serial.Visible = true;
				paramLamp2Serial.Visible = true;
				paramLamp3Serial.Visible = true;
				paramLamp4Serial.Visible = true;

				// Stack lamp stats groups
				groupLamp2.Visible = false;
				groupLamp3.Visible = false;
				groupLamp4.Visible = false;

				groupLamp2.Visible = true;
				groupLamp3.Visible = true;
				groupLamp4.Visible = true;
			}
			else if (lampCount == 2)
			{
				// 2-lamp
				paramLampMode.Parameter = ProjectorCommand.Lamp2Mode;
				// In the 2-lamp layout, serial numbers 3 and 4 and stats groups 3 and 4 stay
				// hidden.
				paramLampMode.Enabled = true;

				paramLamp1Serial.Visible = true;
				paramLamp2Serial.Visible = true;
				paramLamp3Serial.Visible = false;
				paramLamp4Serial.Visible = false;

				// Stack lamp stats groups
				groupLamp2.Visible = false;
				groupLamp3.Visible = false;
				groupLamp4.Visible = false;

				// Only the second stats group is shown again in the 2-lamp layout.
				groupLamp2.Visible = true;
			}
			else
			{
				// Single lamp
				paramLampMode.Enabled = false;

				// The single-lamp layout shows only the first lamp's serial number.
				paramLamp1Serial.Visible = true;
				paramLamp2Serial.Visible = false;
				paramLamp3Serial.Visible = false;
				paramLamp4Serial.Visible = false;

				// Stack lamp stats groups
				groupLamp2.Visible = false;
				groupLamp3.Visible = false;
				groupLamp4.Visible = false;
			}
			// Passing true makes the group lay out its children at once after the visibility
			// changes made above.
			groupLamps.ResumeLayout(true);
		}

		/// <summary>
		/// A pane without a Tag is judged as category None. That category is enabled whenever a
		/// connected, unlocked projector is selected.
		/// </summary>
		internal bool IsTaskPaneEnabled(Panel taskPane)
		{
			if (taskPane.Tag == null)
			{
				return IsTaskPaneEnabled(CommandCategory.None);
			}

			CommandCategory category = (CommandCategory)taskPane.Tag;
			return IsTaskPaneEnabled(category);
		}

		/// <summary>
		/// Checks run in order: a view and projector must both be selected, the projector must be
		/// connected, and the view must not be locked. Only then do the category rules apply.
		/// Categories with no case below, Warp included, are enabled once these checks pass.
		/// </summary>
		public bool IsTaskPaneEnabled(CommandCategory category)
		{
			if ((_selectedView == null) || (_selectedProjector == null))
			{
				// Disable Settings Task Panes since no Projector is selected
				return false;
			}

			if (!_selectedView.IsProjectorConnected || _selectedView.Locked)
			{
				// Disable Settings Task Panes since no Projector is connected or selected
				return false;
			}

			switch (category)
			{
				case CommandCategory.Blanking:
					if (!_selectedProjector.SupportsBlanking)
					{
						return false;
					}
					break;

				// The 3D pane needs a projector that reports itself as 3D, the same test
				// InitializeTaskPanes uses for the 3D pane and link.
				case CommandCategory.Settings3D:
					if (!_selectedProjector.Is3DProjector)
					{
						return false;
					}
					break;

				case CommandCategory.PIP:
					// Picture-in-Picture and Edge Blend are mutually exclusive.
					if (_selectedProjector.SystemConfig != SystemConfig.PIP)
					{
						return false;
					}
					break;

				// All four edge-blend categories are refused when the system-config value is 0.
				// That is the same value InitializeTaskPanes treats as the PIP configuration.
				case CommandCategory.EdgeBlend:
				case CommandCategory.EdgeBlendWidth:
				case CommandCategory.EdgeBlendBLU:
				case CommandCategory.EdgeBlendBLUR:
					// Picture-in-Picture and Edge Blend are mutually exclusive.
					if ((int)_selectedProjector.SystemConfig == 0)
					{
						return false;
					}
					break;

				case CommandCategory.Warp:
					break;
			}

			return true;
		}

		/// <summary>
		/// Copies the projector's current values for one category into that category's controls.
		/// The writes sit between setting and clearing _internalChanging. Categories with no case
		/// here write nothing. Nothing is written while no projector is selected.
		/// </summary>
		internal void DisplayTaskPaneParameters(CommandCategory category)
		{
			if (_selectedProjector == null)
			{
				return;
			}

			_internalChanging = true;
			switch (category)
			{
				case CommandCategory.Input:
					paramInput.Value = _selectedProjector.Input;
					paramTestPattern.Value = (int)_selectedProjector.TestPattern;
					break;

				case CommandCategory.Lens:
					ModelType selectedModel = _selectedProjector.Information.ModelID;
					// The calibrate button is disabled for an Unknown model and enabled for every
					// other model.
					if (selectedModel == ModelType.Unknown)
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

				// Each value is clamped to the range 0 to 1 before it is converted to decimal. For
				// example, 1.2 becomes 1, -0.05 becomes 0 and 0.3127 stays 0.3127. Each array is
				// read at indexes 0 to 7, so each must hold at least eight values.
				case CommandCategory.ColorMax:

				   nudTCGDGX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[0], 1f), 0f); //gx1, gy1, rx1, ry1, bx1, by1, wx1, wy1, 
					nudTCGDGY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[1], 1f), 0f);
					nudTCGDRX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[2], 1f), 0f);
					nudTCGDRY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[3], 1f), 0f);
					nudTCGDBX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[4], 1f), 0f);
					nudTCGDBY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[5], 1f), 0f);
					nudTCGDWX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[6], 1f), 0f);
					nudTCGDWY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[7], 1f), 0f); // gx2, gy2, rx2, ry2, bx2, by2, wx2, wy2

					nudTCGDGX2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[0], 1f), 0f);
					nudTCGDGY2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[1], 1f), 0f);
					nudTCGDRX2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[2], 1f), 0f);
					nudTCGDRY2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[3], 1f), 0f);
					nudTCGDBX2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[4], 1f), 0f);
					nudTCGDBY2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[5], 1f), 0f);
					nudTCGDWX2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[6], 1f), 0f);
					nudTCGDWY2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[7], 1f), 0f); // gx, gy, rx, ry, bx, by, wx, wy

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

				// The array size and position controls are shared by all four edge-blend
				// categories, so every one of them writes the same four values again.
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

					// Each corner's X and Y are written to separate controls.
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
					// The frame multiplier is shifted down by one to give the control's value, so
					// a multiplier of 2 becomes 1.
					param3DFrameRate.Value = (int)_selectedProjector.FrameMultiplier3D - 1;
					param3DFormat.Value = (int)_selectedProjector.Format3D;
					param3DDarktime.Value = (int)_selectedProjector.DarkTime3D;
					param3DSyncOffset.Value = _selectedProjector.SynchOffset3D;
					param3DSyncPolarity.Value = (int)_selectedProjector.SynchPolarity3D;
					param3DSourceDominance.Value = (int)_selectedProjector.Dominance3D;
					break;

				case CommandCategory.Lamps:
					// Counts of 2 or less write only lamps 1 and 2, even on a single-lamp model
					// whose second group is hidden. Larger counts also write lamps 3 and 4.
					if (_selectedProjector.LampCount <= 2)
					{
						paramLampMode.Value = _selectedProjector.LampMode;
						paramLampCompMode.Value = (int)_selectedProjector.CompensationMode;
						paramLampCompLevel.Value = _selectedProjector.Compensation;
						paramLampConditioning.Value = _selectedProjector.Conditioning;

						paramLamp1Hours.Value = _selectedProjector.Lamp1Hours;
						// Start counts are shown as text in general format, for example 1234
						// becomes "1234".
						paramLamp1Starts.Value = _selectedProjector.Lamp1Starts.ToString("G");
						paramLamp2Hours.Value = _selectedProjector.Lamp2Hours;
						paramLamp2Starts.Value = _selectedProjector.Lamp2Starts.ToString("G");
					}
					else
					{
						// 4 Lamp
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

					// The shown lamp power is raised to at least 60 on Lightning2D and Lightning3D
					// models and to at least 85 on other models. For example, a reading of 50
					// shows as 60 on a Lightning model and 85 on any other, while 95 shows as 95
					// on both.
					if ((_selectedProjector.Information.ModelID == ModelType.Lightning2D) || (_selectedProjector.Information.ModelID == ModelType.Lightning3D))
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

					// The 3D firmware version and board ID are written only on 3D projectors, so
					// on other models these controls keep whatever they held before.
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
					// Temperatures are shown as text with a unit, for example 42 becomes "42 °C".
					paramInletTemp.Value = string.Format("{0} °C", _selectedProjector.InletTemp);
					paramDMDTemp.Value = string.Format("{0} °C", _selectedProjector.DmdTemp);
					break;

				// The Setup case also writes system config, power and shutter, so opening this
				// pane brings those controls up to date along with its own settings.
				case CommandCategory.Setup:
					paramSetupOrientation.Value = (int)_selectedProjector.Orientation;
					paramSetupDisplayMode.Value = (int)_selectedProjector.Latency;
					paramSystemConfig.Value = (int)_selectedProjector.SystemConfig;
					paramPower.Value = _selectedProjector.Power;
					paramPicMute.Value = _selectedProjector.Shutter;
					paramIRAddress.Value = _selectedProjector.IrAddress;
					break;

				// ReadProjectorConfiguration uses this case to update only the system-config
				// control.
				case CommandCategory.SystemConfig:
					paramSystemConfig.Value = (int)_selectedProjector.SystemConfig;
					break;
			}
			_internalChanging = false;
		}

		/// <summary>
		/// Sends a category to its pane rule method. The four edge-blend categories share one
		/// method. Categories not listed have no extra rules, so this call does nothing for them.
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
