/*
 * Pulls settings from the selected projector one command category at a time and copies them into
 * the matching task-pane controls. DisplayTaskPane and RefreshTaskPane start a read through
 * BeginReadCategorySettings or RefreshCategorySettings. Each read passes
 * Projector_ReadCategoryAsyncCallback with an AsyncStateData that carries the category, the view
 * and the pane. When a read returns true at once, DisplayTaskPaneParameters fills the controls and
 * UpdateTaskPaneUI sets the enabled states that depend on them. Before any values are shown,
 * InitializeTaskPanes and InitializeInput shape the panes to the projector's 3D support, lamp
 * count, model and video firmware. The state these methods share is _selectedProjector,
 * _selectedView and the _internalChanging flag, which is raised around programmatic value changes.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Insight4KQuad3DHFR
{
    /// <summary>
    /// This control displays the left sidebar: a treeview of task panes.
    /// </summary>
    public partial class TasksControl : UserControl, ITasksControl
    {
        /// <summary>
        /// Starts a read of the SystemConfig category for the selected projector. When the read
        /// returns true at once, it shows the system configuration value and runs that category's
        /// UI update. A null projector makes the method do nothing.
        /// </summary>
        private void ReadVideoSoftwareVersionAndBoardId()
        {
            if (_selectedProjector == null)
            {
                return;
            }

            // The stored SystemConfig settings are reset before the read only when the video
            // software version or the video board ID is still empty. When both are already set,
            // the read starts without that reset.
            if (_selectedProjector.VideoSoftwareVersion == string.Empty || _selectedProjector.VideoBoardId == string.Empty)
            {
                _selectedProjector.ResetCategorySettings(CommandCategory.SystemConfig);
            }

            // The pane in this state object is null, unlike in DisplayTaskPane, so the state
            // handed to the callback for this request names no pane.
            var asyncStateData = new AsyncStateData(CommandCategory.SystemConfig, _selectedView, null);

            // A true return is handled as settings already available, so the controls are filled
            // immediately. On false nothing more happens here, and the outcome is left to the
            // callback.
            if (_selectedProjector.BeginReadCategorySettings(CommandCategory.SystemConfig, Projector_ReadCategoryAsyncCallback, asyncStateData))
            {
                DisplayTaskPaneParameters(CommandCategory.SystemConfig);
                UpdateTaskPaneUI(CommandCategory.SystemConfig);
            }
        }

        /// <summary>
        /// Selects the given pane in panelGroupContainer and then loads its category. The pane's
        /// Tag must hold a CommandCategory. A null Tag is not handled here, unlike in
        /// IsTaskPaneEnabled(Panel), and the unboxing cast fails. A pane tagged None is only
        /// selected, and no read is started.
        /// </summary>
        internal void DisplayTaskPane(Panel taskPane)
        {
            var category = (CommandCategory)taskPane.Tag;
            panelGroupContainer.SelectedPanel = taskPane;

            if (category != CommandCategory.None)
            {
                var asyncStateData = new AsyncStateData(category, _selectedView, taskPane);

                // On a true return the pane is filled, and its enabled state comes from
                // IsTaskPaneEnabled, so panes for always-disabled categories stay greyed even when
                // they have data. On false the pane is disabled and the view shows busy text built
                // from the enum member name, such as "Reading Lamps...".
                if (_selectedProjector.BeginReadCategorySettings(category, Projector_ReadCategoryAsyncCallback, asyncStateData))
                {
                    DisplayTaskPaneParameters(category);
                    UpdateTaskPaneUI(category);
                    taskPane.Enabled = IsTaskPaneEnabled(category);
                }
                else
                {
                    _selectedView.BusyText = "Reading " + category + "...";
                    taskPane.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Unlike DisplayTaskPane, this always disables the pane and shows busy text before asking
        /// the projector to refresh the category. It never fills the controls itself; that is left
        /// to the callback, which receives the pane in asyncStateData. A null projector returns
        /// before the pane is selected.
        /// </summary>
        internal void RefreshTaskPane(Panel taskPane)
        {
            if (_selectedProjector == null)
            {
                return;
            }

            var category = (CommandCategory)taskPane.Tag;
            panelGroupContainer.SelectedPanel = taskPane;

            _selectedView.BusyText = "Reading " + category + "...";
            taskPane.Enabled = false;

            var asyncStateData = new AsyncStateData(category, _selectedView, taskPane);
            _selectedProjector.RefreshCategorySettings(category, Projector_ReadCategoryAsyncCallback, asyncStateData);
        }

        /// <summary>
        /// Sets which panes and controls are available, using the element's projector, before any
        /// values are shown. It rebuilds the input list, applies SupportsBlanking to the blanking
        /// link and lays out the lamp controls for four lamps, two lamps or any other count.
        /// </summary>
        private void InitializeTaskPanes(ProjectorViewElement viewElement)
        {
            // The 3D pane and its link follow Is3DProjector. IsTaskPaneEnabled applies the same
            // rule to the Settings3D category.
            bool is3DProjector = viewElement.Projector.Is3DProjector;
            taskPane3D.Enabled = is3DProjector;
            link3DSettings.Enabled = is3DProjector;

            InitializeInput(viewElement);

            // Disabled - incomplete feature
            bool hasPip = false;
            // hasPip drives the PIP controls and the edge-blend controls with opposite values, so
            // they are never enabled together. With hasPip false, the PIP link and pane are
            // disabled and the edge-blend link and all four edge-blend panes are enabled.
            // IsTaskPaneEnabled still returns false for all of these categories.
            linkPIPMode.Enabled = hasPip;
            taskPanePIP.Enabled = hasPip;

            linkEdgeBlend.Enabled = !hasPip;
            taskPaneEB.Enabled = !hasPip;
            taskPaneEBBLU.Enabled = !hasPip;
            taskPaneEBBLUR.Enabled = !hasPip;
            taskPaneEBWidth.Enabled = !hasPip;

            // Geometry/Blanking command was not included in CP2230 release
            linkGeometryBlanking.Enabled = viewElement.Projector.SupportsBlanking;

            // The advanced lamp group is shown only when lamp compensation is supported. The
            // conditioning control's enabled state is set only in that case; on other projectors
            // it keeps its previous state.
            groupLampAdvanced.Visible = viewElement.Projector.SupportsLampCompensation;

            if (viewElement.Projector.SupportsLampCompensation)
            {
                // Conditioning is enabled only when the model ID is SuperQuad.
                paramLampConditioning.Enabled = viewElement.Projector.Information.ModelID == ModelType.SuperQuad;
            }

            // Handle 2 or 4 lamp projectors.
            int lampCount = viewElement.Projector.LampCount;
            // Layout of the lamp group is suspended while visibility changes, then resumed with an
            // immediate layout, so the controls are placed once for the final set of visible
            // groups.
            this.groupLamps.SuspendLayout();
            // Each branch first hides groups 2 to 4 and then shows only the groups the lamp count
            // needs. Every count therefore starts from the same all-hidden state, whatever the
            // previous projector left. Group 1 is never changed here.
            if (lampCount == 4)
            {
                // With four lamps, the lamp-mode control is bound to the four-lamp mode command
                // and all four serial-number fields are shown.
                paramLampMode.Parameter = ProjectorCommand.Lamp4Mode;
                paramLampMode.Enabled = true;

                paramLamp1Serial.Visible = true;
                paramLamp2Serial.Visible = true;
                paramLamp3Serial.Visible = true;
                paramLamp4Serial.Visible = true;

                // Options:
                // Group 1: Visible
                // Group 2: Hidden, then Visible
                // Group 3: Hidden, then Visible
                // Group 4: Hidden, then Visible
                groupLamp2.Visible = false;
                groupLamp3.Visible = false;
                groupLamp4.Visible = false;
                groupLamp2.Visible = true;
                groupLamp3.Visible = true;
                groupLamp4.Visible = true;
            }
            else if (lampCount == 2)
            {
                // With two lamps, the lamp-mode control is bound to the two-lamp mode command.
                // Serials 1 and 2 are shown, and groups 3 and 4 stay hidden.
                paramLampMode.Parameter = ProjectorCommand.Lamp2Mode;
                paramLampMode.Enabled = true;

                paramLamp1Serial.Visible = true;
                paramLamp2Serial.Visible = true;
                paramLamp3Serial.Visible = false;
                paramLamp4Serial.Visible = false;

                // Options:
                // Group 1: Visible
                // Group 2: Hidden, then Visible
                // Group 3: Hidden
                // Group 4: Hidden
                groupLamp2.Visible = false;
                groupLamp3.Visible = false;
                groupLamp4.Visible = false;
                groupLamp2.Visible = true;
            }
            else
            {
                // Any other count, including 0, 1 or 3, lands here. The lamp-mode control is
                // disabled but keeps its bound command, and only lamp 1's serial and group remain
                // visible. For example, lampCount 3 reaches this branch, not the four-lamp one.
                paramLampMode.Enabled = false;

                paramLamp1Serial.Visible = true;
                paramLamp2Serial.Visible = false;
                paramLamp3Serial.Visible = false;
                paramLamp4Serial.Visible = false;

                // Options:
                // Group 1: Visible
                // Group 2: Hidden
                // Group 3: Hidden
                // Group 4: Hidden
                groupLamp2.Visible = false;
                groupLamp3.Visible = false;
                groupLamp4.Visible = false;
            }
            this.groupLamps.ResumeLayout(true);

            // The gamut table control is set to 8 on every initialisation.
            // DisplayTaskPaneParameters replaces it with the projector's GamutTable when the Color
            // category is shown.
            paramGamutTable.Value = 8;

        }

        /// <summary>
        /// Chooses the input command and the extra DualPipe entries from the video software version
        /// and the board ID. The two entries are added to or removed from DisplayNames and Items
        /// together, so the two lists stay aligned by index. The method runs from
        /// InitializeTaskPanes and again each time the Input category is displayed, and the count
        /// checks stop repeated calls from adding duplicates. Firmware data comes from
        /// _selectedProjector, while 3D support comes from viewElement.
        /// </summary>
        private void InitializeInput(ProjectorViewElement viewElement)
        {
            // Load the correct input list.
            bool is3DProjector = viewElement.Projector.Is3DProjector;
            // The board test accepts any ID that sorts at or after "D" under String.CompareTo.
            // Traced: version 30 with board "C" gives hasDualpipe true and
            // hasQuad3DDualpipeEWAndLR false. Version 12 with board "E" gives both true, and the
            // first branch wins. Version 5 with board "B" gives both false.
            bool hasDualpipe = (_selectedProjector.GetVideoSoftwareVersion() >= 29) || !(_selectedProjector.GetVideoBoardId().CompareTo("D") < 0);
            bool hasQuad3DDualpipeEWAndLR = (_selectedProjector.GetVideoSoftwareVersion() >= 11) && !(_selectedProjector.GetVideoBoardId().CompareTo("D") < 0);
            string strEW = "Display Port DualPipe EW";
            string strLR = "HDMI DualPipe LR";
            if (hasQuad3DDualpipeEWAndLR)
            {
                // The first branch adds both DualPipe entries. With a base list of 7 names, the
                // first check adds EW to make 8. The second check sees the updated count and adds
                // LR to make 9. A list already at 9 passes neither check, so nothing is added
                // twice.
                paramInput.Parameter = ProjectorCommand.Input;            
                List<string> displayNames = new List<string>(this.paramInput.DisplayNames);
                if (displayNames.Count <= 7) 
                {
                    displayNames.Add(strEW);
                    paramInput.DisplayNames = displayNames.ToArray();
                    paramInput.Items.Add(strEW);
                }
                if (displayNames.Count <= 8) 
                {
                    displayNames.Add(strLR);
                    paramInput.DisplayNames = displayNames.ToArray();
                    paramInput.Items.Add(strLR);
                }                
            }
            else if (hasDualpipe)
            {
                // The second branch keeps EW only. A 7-name list gains EW and reaches 8. A list at
                // 9, left by an earlier first-branch call, keeps EW and loses LR, ending at 8.
                paramInput.Parameter = ProjectorCommand.Input;
                List<string> displayNames = new List<string>(this.paramInput.DisplayNames);
                if (displayNames.Count <= 7) 
                {
                    displayNames.Add(strEW);
                    paramInput.DisplayNames = displayNames.ToArray();
                    paramInput.Items.Add(strEW);
                }                
                if (displayNames.Count > 8)
                {
                    displayNames.Remove(strLR);
                    paramInput.DisplayNames = displayNames.ToArray();
                    paramInput.Items.Remove(strLR);
                }                
            }
            else
            {
                // The third branch removes both entries from any list above 7 names. List.Remove
                // does nothing for a name that is absent, so an 8-name list holding only EW also
                // ends at 7. In this branch the input command depends on 3D support, while both
                // DualPipe branches use the general Input command.
                List<string> displayNames = new List<string>(this.paramInput.DisplayNames);
                if (displayNames.Count > 7)
                {
                    displayNames.Remove(strEW);
                    displayNames.Remove(strLR);
                    paramInput.DisplayNames = displayNames.ToArray();
                    paramInput.Items.Remove(strEW);
                    paramInput.Items.Remove(strLR);
                }

                if (is3DProjector)
                {
                    paramInput.Parameter = ProjectorCommand.Input3D;
                }
                else
                {
                    paramInput.Parameter = ProjectorCommand.Input2D;
                }
            }
        }

        /// <summary>
        /// A null Tag is routed as None, which reaches the default case. Such a pane is therefore
        /// enabled whenever the view and projector exist and the view is connected and unlocked.
        /// </summary>
        internal bool IsTaskPaneEnabled(Panel taskPane)
        {
            if (taskPane.Tag == null)
            {
                return IsTaskPaneEnabled(CommandCategory.None);
            }

            var category = (CommandCategory)taskPane.Tag;
            return IsTaskPaneEnabled(category);
        }

        /// <summary>
        /// The checks run in order. A missing view or projector disables every category, and so
        /// does a disconnected or locked view. After that, Blanking needs SupportsBlanking,
        /// Settings3D needs Is3DProjector, the listed categories are always disabled and everything
        /// else is enabled. For example, Lamps on a connected, unlocked view returns true, but
        /// EdgeBlend returns false even then.
        /// </summary>
        public bool IsTaskPaneEnabled(CommandCategory category)
        {
            if (_selectedView == null || _selectedProjector == null)
            {
                return false;
            }

            if (!_selectedView.IsProjectorConnected || _selectedView.Locked)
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
                // Dangerous/disabled commands
                case CommandCategory.TestPattern:
                case CommandCategory.EdgeBlend:
                case CommandCategory.EdgeBlendWidth:
                case CommandCategory.EdgeBlendBLU:
                case CommandCategory.EdgeBlendBLUR:
                case CommandCategory.Warp:
                case CommandCategory.PIP:
                case CommandCategory.Laser:
                case CommandCategory.VideoFilters:
                case CommandCategory.InputConfig:
                case CommandCategory.Diagnostics:
                case CommandCategory.SizePosition:
                case CommandCategory.Presets:
                    return false;
                default:
                    break;
            }

            return true;
        }

        /// <summary>
        /// Copies the projector's stored values for one category into that pane's controls, without
        /// sending anything. _internalChanging is raised for the whole switch so these assignments
        /// are marked as internal, and lowered at the end. A category with no case changes nothing.
        /// A null projector returns before the flag is raised.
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
                    // The input list is rebuilt first, so the input value is assigned against the
                    // list that matches the current firmware.
                    InitializeInput(this.SelectedView);
                    this.paramInput.Value = _selectedProjector.Input;
                    this.paramTestPattern.Value = (int)_selectedProjector.TestPattern;

                    // The 0-5 values are not represented by formatter patterns.
                    switch (_selectedProjector.FormatterPattern)
                    {
                        // Each listed formatter pattern maps to a control value from 0 to 5. Any
                        // other pattern leaves the control at its previous value.
                        case FormatterPattern.NativeWhite:
                            this.paramFormatterPattern.Value = 0;
                            break;
                        case FormatterPattern.NativeBlack:
                            this.paramFormatterPattern.Value = 1;
                            break;
                        case FormatterPattern.NativeGreen:
                            this.paramFormatterPattern.Value = 2;
                            break;
                        case FormatterPattern.NativeRed:
                            this.paramFormatterPattern.Value = 3;
                            break;
                        case FormatterPattern.NativeBlue:
                            this.paramFormatterPattern.Value = 4;
                            break;
                        case FormatterPattern.Off:
                            this.paramFormatterPattern.Value = 5;
                            break;
                    }
                    break;
                case CommandCategory.Lens:
                    // The calibrate button is disabled for the three model IDs listed here and
                    // enabled for every other model.
                    ModelType modelType = _selectedProjector.Information.ModelID;
                    if ((modelType == ModelType.Lightning2D || modelType == ModelType.SuperQuad || modelType == ModelType.Lightning3D))
                    {
                        this.buttonLensCalibrate.Enabled = false;
                    }
                    else
                    {
                        this.buttonLensCalibrate.Enabled = true;
                    }
                    break;

                case CommandCategory.Image:
                    // When brightness or contrast is not enabled on the projector, the control
                    // shows the default from the ProjectorParameters table instead of the stored
                    // value. UpdateImageTaskPaneUI applies the same rule.
                    if (_selectedProjector.IsBrightnessEnabled)
                    {
                        paramBrightness.Value = _selectedProjector.Brightness;
                    }
                    else
                    {
                        paramBrightness.Value = ProjectorParameters.Parameters[ProjectorCommand.Brightness].Default;
                    }
                    if (_selectedProjector.IsContrastEnabled)
                    {
                        paramContrast.Value = _selectedProjector.Contrast;
                    }
                    else
                    {
                        paramContrast.Value = ProjectorParameters.Parameters[ProjectorCommand.Contrast].Default;
                    }
                    paramGamma.Value = _selectedProjector.Gamma;
                    paramHue.Value = _selectedProjector.Hue;
                    paramSaturation.Value = _selectedProjector.Saturation;
                    paramBlackLevelOffset.Value = (int)_selectedProjector.BlackLevelOffset;
                    break;
                case CommandCategory.Color:
                    this.paramGamutTable.Value = (int)_selectedProjector.GamutTable;
                    paramRedLift.Value = _selectedProjector.RedLift;
                    paramGreenLift.Value = _selectedProjector.GreenLift;
                    paramBlueLift.Value = _selectedProjector.BlueLift;
                    paramRedGain.Value = _selectedProjector.RedGain;
                    paramGreenGain.Value = _selectedProjector.GreenGain;
                    paramBlueGain.Value = _selectedProjector.BlueGain;
                    paramRedDMD.Value = _selectedProjector.RedDMD;
                    paramGreenDMD.Value = _selectedProjector.GreenDMD;
                    paramBlueDMD.Value = _selectedProjector.BlueDMD;
                    // Each of the nine matrix coefficients is clamped to [-4, 3.9999], by Math.Min
                    // and then Math.Max, before conversion to decimal. NumericUpDown.Value throws
                    // for values outside the control's Minimum and Maximum. For example, 5.2
                    // becomes 3.9999, -6 becomes -4 and 1.25 is unchanged. CSCMatrix must hold at
                    // least 12 entries.
                    this.nudCSC1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.CSCMatrix[0], 3.9999f), -4f);
                    this.nudCSC2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.CSCMatrix[1], 3.9999f), -4f);
                    this.nudCSC3.Value = (decimal)Math.Max(Math.Min(_selectedProjector.CSCMatrix[2], 3.9999f), -4f);
                    this.nudCSC4.Value = (decimal)Math.Max(Math.Min(_selectedProjector.CSCMatrix[3], 3.9999f), -4f);
                    this.nudCSC5.Value = (decimal)Math.Max(Math.Min(_selectedProjector.CSCMatrix[4], 3.9999f), -4f);
                    this.nudCSC6.Value = (decimal)Math.Max(Math.Min(_selectedProjector.CSCMatrix[5], 3.9999f), -4f);
                    this.nudCSC7.Value = (decimal)Math.Max(Math.Min(_selectedProjector.CSCMatrix[6], 3.9999f), -4f);
                    this.nudCSC8.Value = (decimal)Math.Max(Math.Min(_selectedProjector.CSCMatrix[7], 3.9999f), -4f);
                    this.nudCSC9.Value = (decimal)Math.Max(Math.Min(_selectedProjector.CSCMatrix[8], 3.9999f), -4f);
                    // Entries 9 to 11 are clamped to [0, 255] instead, so -3 becomes 0 and 300
                    // becomes 255.
                    this.nudCSy.Value = (decimal)Math.Max(Math.Min(_selectedProjector.CSCMatrix[9], 255.0f), 0.0f);
                    this.nudCSCb.Value = (decimal)Math.Max(Math.Min(_selectedProjector.CSCMatrix[10], 255.0f), 0.0f);
                    this.nudCSCr.Value = (decimal)Math.Max(Math.Min(_selectedProjector.CSCMatrix[11], 255.0f), 0.0f);

                    break;
                case CommandCategory.ColorMax:
                    // Indices 0 to 7 of each array go, in turn, to the GX, GY, RX, RY, BX, BY, WX
                    // and WY controls, each clamped to [0, 1]. For example, 1.2 becomes 1 and -0.1
                    // becomes 0. Both Tcgd1Data and McgdData must hold at least eight entries.
                    this.nudTCGDGX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[0], 1f), 0);
                    this.nudTCGDGY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[1], 1f), 0); ;
                    this.nudTCGDRX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[2], 1f), 0); ;
                    this.nudTCGDRY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[3], 1f), 0); ;
                    this.nudTCGDBX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[4], 1f), 0); ;
                    this.nudTCGDBY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[5], 1f), 0); ;
                    this.nudTCGDWX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[6], 1f), 0); ;
                    this.nudTCGDWY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[7], 1f), 0); ;

                    this.nudMCGDGX.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[0], 1f), 0); ;
                    this.nudMCGDGY.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[1], 1f), 0); ;
                    this.nudMCGDRX.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[2], 1f), 0); ;
                    this.nudMCGDRY.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[3], 1f), 0); ;
                    this.nudMCGDBX.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[4], 1f), 0); ;
                    this.nudMCGDBY.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[5], 1f), 0); ;
                    this.nudMCGDWX.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[6], 1f), 0); ;
                    this.nudMCGDWY.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[7], 1f), 0); ;

                    break;
                case CommandCategory.TimeOffDay:
                    paramTODGlobal.Value = _selectedProjector.TodGlobal;
                    paramTODRed.Value = _selectedProjector.TodRed;
                    paramTODGreen.Value = _selectedProjector.TodGreen;
                    paramTODBlue.Value = _selectedProjector.TodBlue;
                    paramTODIR.Value = _selectedProjector.TodIR;
                    break;
                case CommandCategory.Geometry:
                    paramAspectRatio.Value = (int)_selectedProjector.AspectRatio;
                    paramOverscan.Value = (int)_selectedProjector.OverScan;

                    paramScalerEnabled.Value = _selectedProjector.ScalerEnabled;
                    paramScalerCoords.Value = _selectedProjector.ScalerCoordinates;
                    break;
                case CommandCategory.Blanking:
                    paramBlankingCoords.Value = _selectedProjector.BlankingCoordinates;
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
                // Each edge-blend category also reloads the four array fields. Whichever
                // edge-blend pane is shown therefore has them current, even if another edge-blend
                // pane was never read.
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

                    // Width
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
                    param3DFormat.Value = (int)_selectedProjector.Format3D;
                    param3DFrameRate.Value = (int)_selectedProjector.FrameMultiplier3D;
                    param3DDarktime.Value = _selectedProjector.DarkTime3D;
                    param3DSyncOffset.Value = _selectedProjector.SynchOffset3D;
                    param3DSourceDominance.Value = (int)_selectedProjector.Dominance3D;
                    param3DSequenceSet.Value = _selectedProjector.SequenceSet3D;
                    param3DSyncOutEnable.Value = _selectedProjector.SyncOutEnable3D;
                    param3DSyncOutPolarity.Value = (int)_selectedProjector.SyncOutPolarity3D;
                    param3DSyncInEnable.Value = _selectedProjector.SyncInEnable3D;
                    param3DSyncInPolarity.Value = (int)_selectedProjector.SyncInPolarity3D;
                    break;
                case CommandCategory.Lamps:

                    // A count of 2 or fewer fills lamps 1 and 2 only. A count above 2 fills the
                    // same fields plus lamps 3 and 4. Start counts are shown as text with the "G"
                    // format. A one-lamp projector still has lamp 2 hours and starts written,
                    // although group 2 is hidden.
                    if (_selectedProjector.LampCount <= 2)
                    {
                        // 2 lamp projectors.
                        paramLampMode.Value = _selectedProjector.LampMode; // 0, 1, 2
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
                        // 7000
                        paramLampMode.Value = _selectedProjector.LampMode; // 0, 1, 2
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

                    // In case the reported value is undesireable - anything lower than 85.
                    var modelId = _selectedProjector.Information.ModelID;
                    // Lamp power has a lower limit but no upper one: 60 for the two Lightning
                    // model IDs and 85 for all other models. For example, a reading of 40 shows as
                    // 60 or 85, and a reading of 120 is unchanged.
                    if (modelId == ModelType.Lightning2D || modelId == ModelType.Lightning3D)
                    {
                        paramLampPower.Value = Math.Max(_selectedProjector.LampPower, 60);
                    }
                    else
                    {
                        paramLampPower.Value = Math.Max(_selectedProjector.LampPower, 85); // 300 => 85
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

                    // Board ROM Version
                    paramBoardID.Value = _selectedProjector.BoardID;

                    paramLensVer.Value = _selectedProjector.LensVersion;
                    paramSeqVer.Value = _selectedProjector.SequenceVersion;

                    // Lamp Serial Numbers
                    paramLamp1Serial.Value = _selectedProjector.Lamp1SerialNo;
                    paramLamp2Serial.Value = _selectedProjector.Lamp2SerialNo;
                    paramLamp3Serial.Value = _selectedProjector.Lamp3SerialNo;
                    paramLamp4Serial.Value = _selectedProjector.Lamp4SerialNo;

                    // Video Board Version
                    paramVideoSoftwareVersion.Value = _selectedProjector.VideoSoftwareVersion;
                    paramVideoBoardId.Value = _selectedProjector.VideoBoardId;

                    // The 3D firmware and board fields are written only for 3D projectors. On
                    // other projectors they keep whatever they held before.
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
                    // Temperatures are shown as text with a degree-Celsius suffix; for example, 35
                    // becomes "35 °C".
                    paramInletTemp.Value = string.Format("{0} °C", _selectedProjector.InletTemp);
                    paramDMDTemp.Value = string.Format("{0} °C", _selectedProjector.DmdTemp);
                    break;
                case CommandCategory.Setup:
                    // Setup also writes the system configuration control, the same one the
                    // SystemConfig case sets, so reading either category updates it.
                    this.paramSetupOrientation.Value = (int)_selectedProjector.Orientation;
                    this.paramSetupDisplayMode.Value = (int)_selectedProjector.Latency;
                    this.paramSystemConfig.Value = (int)_selectedProjector.SystemConfig;
                    this.paramPower.Value = _selectedProjector.Power;
                    this.paramPicMute.Value = _selectedProjector.Shutter;
                    this.paramIRAddress.Value = _selectedProjector.IrAddress;
                    break;
                case CommandCategory.SystemConfig:
                    this.paramSystemConfig.Value = (int)_selectedProjector.SystemConfig;
                    break;
            }

            _internalChanging = false;
        }

        /// <summary>
        /// Runs the follow-up step for a category, which sets the enabled states that depend on the
        /// values just shown. Both read paths above call it right after DisplayTaskPaneParameters.
        /// All four edge-blend categories share one update. Color, ColorMax, ManualColorMatching,
        /// Settings3D and any unlisted category do nothing here.
        /// </summary>
        internal void UpdateTaskPaneUI(CommandCategory category)
        {
            switch (category)
            {
                case CommandCategory.Image:
                    UpdateImageTaskPaneUI();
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
                case CommandCategory.SystemConfig:
                    UpdateSystemConfigTaskPaneUI();
                    break;
                case CommandCategory.Geometry:
                    UpdateGeometryConfigTaskPaneUI();
                    break;
                case CommandCategory.Color:
                case CommandCategory.ColorMax:
                case CommandCategory.ManualColorMatching:
                case CommandCategory.Settings3D:
                    // 03/31/2021 Disable 3D for CP2230 Release
                    break;
            }
        }

        /// <summary>
        /// Applies the Image case's brightness and contrast rule on its own, so it can run without
        /// a full redisplay of the category. Each assignment is wrapped in _internalChanging, just
        /// as DisplayTaskPaneParameters does for its own assignments.
        /// </summary>
        internal void UpdateImageTaskPaneUI()
        {
            // Update Brightness controls based on Auto Level Source Selections.
            if (_selectedProjector.IsBrightnessEnabled)
            {
                _internalChanging = true;
                paramBrightness.Value = _selectedProjector.Brightness;
                _internalChanging = false;
            }
            else
            {
                _internalChanging = true;
                paramBrightness.Value = ProjectorParameters.Parameters[ProjectorCommand.Brightness].Default;
                _internalChanging = false;
            }

            // Update Contrast controls based on Auto Level Source Selections.
            if (_selectedProjector.IsContrastEnabled)
            {
                _internalChanging = true;
                paramContrast.Value = _selectedProjector.Contrast;
                _internalChanging = false;
            }
            else
            {
                _internalChanging = true;
                paramContrast.Value = ProjectorParameters.Parameters[ProjectorCommand.Contrast].Default;
                _internalChanging = false;
            }
        }

        internal void UpdatePIPTaskPaneUI()
        {
            // This acts only when SystemConfig is CP2220; under any other configuration the PIP
            // controls keep their states. It reads the controls' current values, not the
            // projector's properties, so it follows the selection on screen. Mode 0 disables
            // input, size and position. A non-zero mode enables them, and it enables the custom
            // horizontal and vertical positions only when position is 4. For example, mode 1 with
            // position 2 leaves both custom fields disabled.
            if (_selectedProjector.SystemConfig == SystemConfig.PIP)
            {
                bool isPipEnabled = paramPIPMode.Value != 0;
                paramPIPInput.Enabled = isPipEnabled;
                paramPIPSize.Enabled = isPipEnabled;
                paramPIPPosition.Enabled = isPipEnabled;
                paramPIPCustomHPosition.Enabled = isPipEnabled && paramPIPPosition.Value == 4;
                paramPIPCustomVPosition.Enabled = isPipEnabled && paramPIPPosition.Value == 4;
            }
        }

        internal void UpdateLampTaskPaneUI()
        {
            // The compensation level is editable only when the compensation mode is 1; any other
            // value disables it. Refresh then redraws the control so the new enabled state shows
            // at once.
            if (paramLampCompMode.Value == 1)
            {
                paramLampCompLevel.Enabled = true;
            }
            else
            {
                paramLampCompLevel.Enabled = false;
            }

            paramLampCompLevel.Refresh();
        }
    }
}
