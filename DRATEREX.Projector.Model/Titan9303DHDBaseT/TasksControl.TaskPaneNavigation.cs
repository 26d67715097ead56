/*
 * Drives a set of task panes in a panel container for one selected projector view, deciding which
 * panes can be used and filling their controls from the projector's settings. Selecting a view
 * stores the view and projector, reads the system configuration, fits pane and lamp-group
 * availability to the model, and re-shows the current pane. Showing a pane starts a category read
 * on the projector and either fills the controls at once or leaves the pane disabled with busy
 * text until the read callback runs. IsTaskPaneEnabled is the shared gate used whenever a pane's
 * enabled state is set. _internalChanging is raised while code, not the user, writes values into
 * the controls.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using DRATEREX.Controls;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Titan9303DHDBaseT
{
   //////////////////////////////////////////////////////////////////////////////
   public partial class TasksControl : UserControl, ITasksControl
   {
      #region Event Handlers

      /// <summary>
      /// The curve type belongs to the edge-blend category, so its UI update goes through the
      /// shared per-category path, unlike a mode change, which has its own method.
      /// </summary>
      internal void paramEBCurveType_ValueChanged(object sender, EventArgs e)
      {
         UpdateTaskPaneUI(CommandCategory.EdgeBlend);
      }

      /// <summary>
      /// Turning size/position on or off goes to the same category update that the aspect-lock
      /// handler below uses.
      /// </summary>
      private void paramSizePosEnable_ValueChanged(object sender, EventArgs e)
      {
         this.UpdateTaskPaneUI(CommandCategory.SizePosition);
      }

      /// <summary>
      /// A change of compensation mode updates the lamp category's UI, which also holds the
      /// compensation level control.
      /// </summary>
      private void paramLampCompMode_ValueChanged(object sender, EventArgs e)
      {
         this.UpdateTaskPaneUI(CommandCategory.Lamps);
      }

      private void paramAspectLock_ValueChanged(object sender, EventArgs e)
      {
         this.UpdateTaskPaneUI(CommandCategory.SizePosition);
      }

      /// <summary>
      /// Both the PIP mode and the PIP position handlers update the whole PIP category, so either
      /// change re-runs the same update.
      /// </summary>
      private void paramPIPMode_ValueChanged(object sender, EventArgs e)
      {
         this.UpdateTaskPaneUI(CommandCategory.PIP);
      }

      private void paramPIPPosition_ValueChanged(object sender, EventArgs e)
      {
         this.UpdateTaskPaneUI(CommandCategory.PIP);
      }

      /// <summary>
      /// Edge-blend mode has its own update method instead of
      /// UpdateTaskPaneUI(CommandCategory.EdgeBlend).
      /// </summary>
      private void paramEBMode_ValueChanged(object sender, EventArgs e)
      {
         this.UpdateEdgeBlendTaskPaneUI();
      }

      /// <summary>
      /// The blanking enable switch goes to the blanking-specific update method, not the
      /// per-category path.
      /// </summary>
      private void paramBlankingEnable_ValueChanged(object sender, EventArgs e)
      {
         this.UpdateBlankingTaskPaneUI();
      }

      #endregion

      #region Methods

      /// <summary>
      /// Walks the control tree depth first from parent and hands the shared parameter list to
      /// every ParameterControl at any depth. For example, a ParameterControl inside a group box
      /// inside a task pane is reached through two levels of recursion. A ParameterControl that has
      /// child controls is bound and then searched as well.
      /// </summary>
      internal void BindParameterControls(Control parent)
      {
         for (int i = 0; i < parent.Controls.Count; i++)
         {
            Control control = parent.Controls[i];
            if (control is ParameterControl)
            {
               ((ParameterControl)control).ParametersList = ProjectorParameters.Parameters;
            }
            // Leaf controls are not searched further; only containers with children lead to a
            // recursive call.
            if (control.Controls.Count > 0)
            {
               BindParameterControls(control);
            }
         }
      }

      /// <summary>
      /// Drops the selected view, projector and category, then shows the home pane disabled.
      /// Afterwards IsTaskPaneEnabled returns false for every category until a view is selected
      /// again.
      /// </summary>
      public void Reset()
      {
         this._selectedView = null;
         _selectedProjector = null;
         _selectedcategory  = CommandCategory.None;
         this.panelGroupContainer.SelectedPanel = taskPaneHome;
         // The home pane is disabled right after it is selected, so any enabling done while the
         // selection changed is overridden.
         this.panelGroupContainer.SelectedPanel.Enabled = false;
      }

      /// <summary>
      /// Re-reads the current pane's settings from the projector through RefreshTaskPane. Nothing
      /// happens while the category is None, which covers the home pane and the state after Reset.
      /// </summary>
      public override void Refresh()
      {
         if ((this.panelGroupContainer.SelectedPanel != null) && (_selectedcategory != CommandCategory.None))
         {
            RefreshTaskPane(this.panelGroupContainer.SelectedPanel);
         }
      }

      public void SelectHomeTaskPane()
      {
         this.panelGroupContainer.SelectedPanel = taskPaneHome;
      }

      /// <summary>
      /// Goes back to the stored previous pane if one exists and differs from the current pane,
      /// otherwise goes home. The stored pane is cleared either way. A second call in a row
      /// therefore always lands on the home pane.
      /// </summary>
      public void SelectPreviousTaskPane()
      {
         if ((_previousTaskPane != null) &&
             (_previousTaskPane != this.panelGroupContainer.SelectedPanel))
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
      /// Maps a category to its pane, sends disabled categories to the home pane, and then displays
      /// the chosen pane. Categories with no case here, such as SystemConfig, leave the pane
      /// null. If such a category is enabled nothing changes; if it is disabled the
      /// home pane is shown.
      /// </summary>
      public void SelectTaskPane(CommandCategory category)
      {
         Panel selectedTaskPane = null;

         switch (category)
         {
            case CommandCategory.None:
               selectedTaskPane = taskPaneHome;
               break;
            case CommandCategory.Input:
               selectedTaskPane = taskPaneInput;
               break;
            case CommandCategory.Lens:
               selectedTaskPane = taskPaneLens;
               break;
            case CommandCategory.Image:
               selectedTaskPane = taskPaneImage;
               break;
            case CommandCategory.Color:
               selectedTaskPane = taskPaneColor;
               break;
            case CommandCategory.ColorMax:
               selectedTaskPane = taskPaneColorMax;
               break;
            case CommandCategory.Geometry:
               selectedTaskPane = taskPaneGeometry;
               break;
            case CommandCategory.SizePosition:
               selectedTaskPane = taskPaneSizePos;
               break;
            case CommandCategory.Blanking:
               selectedTaskPane = taskPaneBlanking;
               break;
            case CommandCategory.EdgeBlend:
               selectedTaskPane = taskPaneEB;
               break;
            case CommandCategory.EdgeBlendWidth:
               selectedTaskPane = taskPaneEBWidth;
               break;
            case CommandCategory.EdgeBlendBLU:
               selectedTaskPane = taskPaneEBBLU;
               break;
            case CommandCategory.EdgeBlendBLUR:
               selectedTaskPane = taskPaneEBBLUR;
               break;
            case CommandCategory.Warp:
               selectedTaskPane = taskPaneWarp;
               break;
            case CommandCategory.PIP:
               selectedTaskPane = taskPanePIP;
               break;
            case CommandCategory.Settings3D:
               selectedTaskPane = taskPane3D;
               break;
            case CommandCategory.Lamps:
               selectedTaskPane = taskPaneLamps;
               break;
            case CommandCategory.VideoFilters:
               selectedTaskPane = taskPaneVideoFilters;
               break;
            case CommandCategory.InputConfig:
               selectedTaskPane = taskPaneInputConfig;
               break;
            case CommandCategory.Information:
               selectedTaskPane = taskPaneInformation;
               break;
            case CommandCategory.VGASetup:
               selectedTaskPane = taskPaneVGASetup;
               break;
            case CommandCategory.Diagnostics:
               selectedTaskPane = taskPaneDiagnostics;
               break;
            case CommandCategory.Setup:
               selectedTaskPane = taskPaneSetup;
               break;
            case CommandCategory.Network:
               selectedTaskPane = taskPaneNetworkSetup;
               break;
         }
         // The gate is applied after the lookup. For example, asking for Settings3D on a projector
         // that is not 3D shows the home pane instead of the 3D pane.
         if (!IsTaskPaneEnabled(category))
         {
            selectedTaskPane = taskPaneHome;
         }
         if (selectedTaskPane != null)
         {
            // Any explicit selection drops the remembered previous pane, so SelectPreviousTaskPane
            // will then go home.
            _previousTaskPane = null;
            DisplayTaskPane(selectedTaskPane);
         }
      }

      /// <summary>
      /// Only acts for the view that is currently selected; status for other views is ignored.
      /// Power and shutter are copied only while the projector is connected and unlocked. The
      /// current pane's enabled state is always re-evaluated, so the pane greys out when the unit
      /// locks or disconnects.
      /// </summary>
      public void UpdateStatus(ProjectorViewElement viewElement)
      {
         if (viewElement == _selectedView)
         {
            if (viewElement.IsProjectorConnected &&
                !viewElement.Locked)
            {
               // The flag brackets the two writes so they can be told apart from user edits of
               // power and shutter.
               this._internalChanging = true;
               paramPower.Value = viewElement.Power;
               paramPicMute.Value = viewElement.Shutter;
               this._internalChanging = false;
            }
            // Uses the stored category rather than the panel's Tag; the two are kept in step by
            // the SelectedPanelChanged handler.
            this.panelGroupContainer.SelectedPanel.Enabled = this.IsTaskPaneEnabled(_selectedcategory);
         }
      }

      /// <summary>
      /// When the lamp pane is enabled or disabled, the compensation level control is repainted so
      /// it matches the pane's new state.
      /// </summary>
      private void taskPaneLamps_EnabledChanged(object sender, EventArgs e)
      {
         paramLampCompLevel.Refresh();
      }

      /// <summary>
      /// Makes viewElement the active view. A null view or a view without a projector resets to the
      /// home pane, disabled. The projector is cast with as, so a projector of another type leaves
      /// _selectedProjector null while the view is still stored.
      /// </summary>
      internal void SelectTaskView(ProjectorViewElement viewElement)
      {
         if (viewElement == null || viewElement.Projector == null)
         {
            _selectedView = null;
            this._selectedProjector = null;
            panelGroupContainer.SelectedPanel = taskPaneHome;
            this.panelGroupContainer.SelectedPanel.Enabled = false;
            return;
         }
         _selectedView = viewElement;
         _selectedProjector = viewElement.Projector as Projector;
         // This runs on every path past the null check, so a locked or disconnected view still
         // ends with the current pane disabled. A pane whose read is queued below stays disabled.
         this.panelGroupContainer.SelectedPanel.Enabled = this.IsTaskPaneEnabled(_selectedcategory);
         if (viewElement.IsProjectorConnected &&
             !viewElement.Locked)
         {
            // The configuration is read before the panes are initialised because
            // InitializeTaskPanes decides single versus multi-projector layout from
            // paramSystemConfig.Value. That value is filled only when the read returns true;
            // otherwise it keeps its earlier value.
            ReadProjectorConfiguration();
            InitializeTaskPanes(viewElement);

            // A pane other than home that was already open is displayed again, so its controls are
            // re-read for the newly selected projector.
            if (this.panelGroupContainer.SelectedPanel != taskPaneHome && _selectedProjector != null)
            {
               DisplayTaskPane(this.panelGroupContainer.SelectedPanel);
            }
         }
      }

      /// <summary>
      /// Keeps _selectedcategory in step with the visible pane by reading the pane's Tag. A pane
      /// with no Tag keeps the previous category, and the enabled state is then judged on that
      /// category.
      /// </summary>
      private void panelGroupContainer_SelectedPanelChanged(object sender, EventArgs e)
      {
         if (this.panelGroupContainer.SelectedPanel.Tag != null)
         {
            this._selectedcategory = (CommandCategory)this.panelGroupContainer.SelectedPanel.Tag;
         }
         this.panelGroupContainer.SelectedPanel.Enabled = this.IsTaskPaneEnabled(_selectedcategory);
      }

      /// <summary>
      /// Asks the projector for the SystemConfig category. State data carries no panel here,
      /// because no pane is tied to this read. The controls are filled and updated at once only
      /// when the begin call returns true; otherwise the callback is left to do it.
      /// </summary>
      internal void ReadProjectorConfiguration()
      {
         if (_selectedProjector == null) return;
         AsyncStateData asyncStateData = new AsyncStateData(CommandCategory.SystemConfig,
                                                            this._selectedView,
                                                            null);
         if (this._selectedProjector.BeginReadCategorySettings(CommandCategory.SystemConfig,
                                                               new AsyncCallback(Projector_ReadCategoryAsyncCallback),
                                                               asyncStateData))
         {
            DisplayTaskPaneParameters(CommandCategory.SystemConfig);
            UpdateTaskPaneUI(CommandCategory.SystemConfig);
         }
      }

      /// <summary>
      /// Selects taskPane and loads its category. The pane's Tag must hold a CommandCategory,
      /// because it is unboxed directly and a null Tag would throw. For the home pane (category
      /// None) only the selection happens. A false return from BeginReadCategorySettings is handled
      /// as a read still under way: the view shows busy text such as "Reading Lamps..." and the
      /// pane stays disabled until the callback runs. A true return fills the controls straight
      /// away.
      /// </summary>
      internal void DisplayTaskPane(Panel taskPane)
      {
         CommandCategory taskPaneCategory = (CommandCategory)taskPane.Tag;
         this.panelGroupContainer.SelectedPanel = taskPane;
         if (taskPaneCategory != CommandCategory.None)
         {
            AsyncStateData asyncStateData = new AsyncStateData(taskPaneCategory,
                                                               _selectedView,
                                                               taskPane);
            // Unlike ReadProjectorConfiguration, there is no null check on _selectedProjector
            // here, so callers must have selected a projector before displaying a non-home pane.
            if (!this._selectedProjector.BeginReadCategorySettings(taskPaneCategory,
                                                                  new AsyncCallback(Projector_ReadCategoryAsyncCallback),
                                                                  asyncStateData))
            {
               _selectedView.BusyText = "Reading " + taskPaneCategory.ToString() + "...";
               taskPane.Enabled = false;
               return;
            }
            DisplayTaskPaneParameters(taskPaneCategory);
            UpdateTaskPaneUI(taskPaneCategory);
            // The enable state is set last, after the values are in place, and it still goes
            // through the gate, so for example an edge-blend pane on a single-projector system
            // ends up disabled.
            taskPane.Enabled = IsTaskPaneEnabled(taskPaneCategory);
         }
      }

      /// <summary>
      /// Always forces a fresh read. Unlike DisplayTaskPane, it never fills controls synchronously:
      /// the pane is disabled and marked busy first, and the callback given to
      /// RefreshCategorySettings must re-enable and fill it.
      /// </summary>
      internal void RefreshTaskPane(Panel taskPane)
      {
         if (_selectedProjector == null) return;
         CommandCategory category = (CommandCategory)taskPane.Tag;
         this.panelGroupContainer.SelectedPanel = taskPane;
         _selectedView.BusyText = "Reading " + category.ToString() + "...";
         taskPane.Enabled = false;
         AsyncStateData asyncStateData = new AsyncStateData(category,
                                                            _selectedView,
                                                            taskPane);
         this._selectedProjector.RefreshCategorySettings(category,
                                                         new AsyncCallback(Projector_ReadCategoryAsyncCallback),
                                                         asyncStateData);
      }

      /// <summary>
      /// Adjusts pane and control availability to the model: 3D support, the input parameter used,
      /// single versus multi-projector layout, blanking support, lamp compensation and lamp count.
      /// It reads from viewElement.Projector directly, not from _selectedProjector.
      /// </summary>
      private void InitializeTaskPanes(ProjectorViewElement viewElement)
      {
         bool is3DProjector = viewElement.Projector.Is3DProjector;
         taskPane3D.Enabled = is3DProjector;
         link3DSettings.Enabled = is3DProjector;
         if (is3DProjector)
         {
            // The input selector is bound to a different command for 3D and 2D projectors; item 5
            // gets the same label in both cases.
            paramInput.Parameter = ProjectorCommand.Input3D;
            paramInput.Items[5] = "3G-SDI";
         }
         else
         {
            paramInput.Parameter = ProjectorCommand.Input2D;
            paramInput.Items[5] = "3G-SDI";
         }

         // A value of 0 is taken as the single-projector configuration. PIP is then available and
         // every edge-blend pane and link is disabled; any other value does the reverse.
         bool isSystemSingle = (paramSystemConfig.Value == 0);

         linkPIPMode.Enabled = isSystemSingle;
         taskPanePIP.Enabled = isSystemSingle;

         linkEdgeBlend.Enabled = !isSystemSingle;
         taskPaneEB.Enabled = !isSystemSingle;
         taskPaneEBBLU.Enabled = !isSystemSingle;
         taskPaneEBBLUR.Enabled = !isSystemSingle;
         taskPaneEBWidth.Enabled = !isSystemSingle;

         linkGeometryBlanking.Enabled = viewElement.Projector.SupportsBlanking;

         groupLampAdvanced.Visible = viewElement.Projector.SupportsLampCompensation;
         if (viewElement.Projector.SupportsLampCompensation)
         {
            // Within the advanced lamp group, conditioning is enabled only for the SuperQuad model
            // ID.
            paramLampConditioning.Enabled = (viewElement.Projector.Information.ModelID == ModelType.SuperQuad);
         }

         int lampCount = viewElement.Projector.LampCount;

         // Layout is suspended while several visibility flags change and resumed with a layout
         // pass at the end, so the group is arranged once.
         groupLamps.SuspendLayout();

         // Four lamps: mode bound to the four-lamp command, all serials shown, and groups 2 to 4
         // end up visible.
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
      
      /// <summary>
      /// Resolves the category from the pane's Tag, treating a missing Tag as None, which is
      /// enabled whenever a connected, unlocked projector is selected.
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
      /// Every pane is off without a selected view and projector, or while the view is disconnected
      /// or locked. Beyond that, blanking needs blanking support, 3D needs a 3D projector, PIP is
      /// off in the EdgeBlend configuration, and the four edge-blend categories are off in the
      /// Single configuration. All other categories are enabled.
      /// </summary>
      public bool IsTaskPaneEnabled(CommandCategory category)
      {
         if (_selectedView == null || _selectedProjector == null)
         {
            return false;
         }
         if (!_selectedView.IsProjectorConnected ||
              _selectedView.Locked)
         {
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
            case CommandCategory.Settings3D:
               if (!_selectedProjector.Is3DProjector)
               {
                  return false;
               }
               break;
            case CommandCategory.PIP:
               // PIP is only refused for EdgeBlend, so a configuration that is neither Single nor
               // EdgeBlend enables both PIP and edge blend here. This test uses the projector's
               // SystemConfig, while InitializeTaskPanes uses the control value.
               if (_selectedProjector.SystemConfig == SystemConfig.EdgeBlend)
               {
                  return false;
               }
               break;
            case CommandCategory.EdgeBlend:
            case CommandCategory.EdgeBlendWidth:
            case CommandCategory.EdgeBlendBLU:
            case CommandCategory.EdgeBlendBLUR:
               if (_selectedProjector.SystemConfig == SystemConfig.PIP)
               {
                  return false;
               }
               break;
         }
         return true;
      }

      /// <summary>
      /// Copies the projector's values for one category into that category's controls. It does
      /// nothing without a selected projector, and categories with no case change nothing. All
      /// writes happen while _internalChanging is raised, so value-changed handlers can tell these
      /// writes from user edits.
      /// </summary>
      internal void DisplayTaskPaneParameters(CommandCategory category)
      {
         if (_selectedProjector == null) return;

         this._internalChanging = true;

         switch (category)
         {
            case CommandCategory.Input:
               paramInput.Value = _selectedProjector.Input;
               paramTestPattern.Value = (int)_selectedProjector.TestPattern;
               break;
            // No values are copied for the lens; only calibration availability is set. The button
            // is enabled for every model.
            case CommandCategory.Lens:
               buttonLensCalibrate.Enabled = true;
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
            // Each value is clamped into 0 to 1 before conversion to decimal, so an out-of-range
            // reading cannot exceed the numeric control's limits. For example, 1.2 shows as 1.0
            // and -0.05 as 0.0. Each array is read as indexes 0 to 7, in the order the control
            // names give.
            case CommandCategory.ColorMax:
               // TCGD1
               nudTCGDGX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[0], 1.0f), 0.0f);
               nudTCGDGY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[1], 1.0f), 0.0f);
               nudTCGDRX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[2], 1.0f), 0.0f);
               nudTCGDRY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[3], 1.0f), 0.0f);
               nudTCGDBX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[4], 1.0f), 0.0f);
               nudTCGDBY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[5], 1.0f), 0.0f);
               nudTCGDWX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[6], 1.0f), 0.0f);
               nudTCGDWY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[7], 1.0f), 0.0f);

               // TCGD2
               nudTCGDGX2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[0], 1.0f), 0.0f);
               nudTCGDGY2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[1], 1.0f), 0.0f);
               nudTCGDRX2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[2], 1.0f), 0.0f);
               nudTCGDRY2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[3], 1.0f), 0.0f);
               nudTCGDBX2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[4], 1.0f), 0.0f);
               nudTCGDBY2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[5], 1.0f), 0.0f);
               nudTCGDWX2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[6], 1.0f), 0.0f);
               nudTCGDWY2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[7], 1.0f), 0.0f);

               // MCGD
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
            // Each edge-blend category repeats the array width, height and position fields, so
            // whichever of these panes was read shows the current array layout.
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
               // The multiplier is shifted down by one for the control's index, so a multiplier of
               // 2 selects index 1.
               param3DFrameRate.Value = (int)_selectedProjector.FrameMultiplier3D - 1;
               param3DFormat.Value = (int)_selectedProjector.Format3D;
               param3DDarktime.Value = (int)_selectedProjector.DarkTime3D;
               param3DSyncOffset.Value = _selectedProjector.SynchOffset3D;
               param3DSyncPolarity.Value = (int)_selectedProjector.SynchPolarity3D;
               param3DSourceDominance.Value = (int)_selectedProjector.Dominance3D;
               break;
            case CommandCategory.Lamps:
               // Up to two lamps fill only the lamp 1 and 2 figures; more lamps also fill lamps 3
               // and 4. Start counts are shown as text in the general numeric format, so 120
               // appears as "120".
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

               // The shown lamp power never goes below a floor that depends on the model: 60 for
               // the two listed model IDs and 85 for the rest. For example, a reported 70 shows as
               // 70 on the first group and as 85 on any other model.
               if (_selectedProjector.Information.ModelID == ModelType.Lightning2D
                   || _selectedProjector.Information.ModelID == ModelType.Lightning3D)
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

               // The 3D firmware and board fields are filled only for 3D projectors; on other
               // models they keep whatever they held before.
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
               // Temperatures are shown as text with a unit, so a reading of 41 appears as "41
               // °C".
               paramInletTemp.Value = String.Format("{0} °C", _selectedProjector.InletTemp);
               paramDMDTemp.Value = String.Format("{0} °C", _selectedProjector.DmdTemp);
               break;
            // The setup pane also writes power, shutter and system configuration, the same values
            // UpdateStatus and the SystemConfig case write.
            case CommandCategory.Setup:
               paramSetupOrientation.Value = (int)_selectedProjector.Orientation;
               paramSetupDisplayMode.Value = (int)_selectedProjector.Latency;
               paramSystemConfig.Value = (int)_selectedProjector.SystemConfig;
               paramPower.Value = _selectedProjector.Power;
               paramPicMute.Value = _selectedProjector.Shutter;
               paramIRAddress.Value = _selectedProjector.IrAddress;
               break;
            // This case serves ReadProjectorConfiguration and fills only the control that
            // InitializeTaskPanes later reads to choose the single or multi-projector layout.
            case CommandCategory.SystemConfig:
               paramSystemConfig.Value = (int)_selectedProjector.SystemConfig;
               break;
         }
         this._internalChanging = false;
      }
      #endregion
   }
}
