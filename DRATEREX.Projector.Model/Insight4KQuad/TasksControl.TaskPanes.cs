/*
 * Builds each settings pane of the projector control panel from values read off the connected
 * unit, and decides which panes can be used. Opening or refreshing a pane takes the category
 * stored in the panel's Tag and starts a category read on the selected projector. When the read
 * call returns true, the values are written into the controls at once through
 * DisplayTaskPaneParameters, and UpdateTaskPaneUI then sets dependent enable states from those
 * freshly written values. When it returns false, the pane is disabled behind a busy message until
 * Projector_ReadCategoryAsyncCallback takes over. InitializeTaskPanes and InitializeInput adapt
 * inputs, lamps, 3D and edge blend controls to the model. The _internalChanging flag marks control
 * writes made by code, not by the user.
 */
#region Using
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using DRATEREX.Tools;
#endregion

namespace DRATEREX.Projector.Model.Insight4KQuad {
    public partial class TasksControl : UserControl, ITasksControl {

        /// <summary>
        /// Ensures the SystemConfig category holds the video software version and board id that
        /// InitializeInput compares against. When either is still empty, the cached category is
        /// reset so the read goes back to the unit rather than reusing incomplete data.
        /// </summary>
        private void ReadVideoSoftwareVersionAndBoardId() {

            if (_selectedProjector == null) {
                return;
            }

            // Only an exact empty string triggers the reset; a null version or board id does not
            // match here and leaves the cached category as it is.
            if (_selectedProjector.VideoSoftwareVersion == string.Empty ||
                _selectedProjector.VideoBoardId == string.Empty) {
                _selectedProjector.ResetCategorySettings( CommandCategory.SystemConfig);
            }

            // No panel is passed because this read fills no pane of its own. The callback receives
            // only the category and the view.
            AsyncStateData data = new AsyncStateData( CommandCategory.SystemConfig, _selectedView, null);

            // A true return means the values are usable immediately, so the SystemConfig controls
            // are filled and updated now. On false nothing further happens here and the pending
            // read is left to the callback.
            if ( _selectedProjector.BeginReadCategorySettings( CommandCategory.SystemConfig, Projector_ReadCategoryAsyncCallback, data)) {
                DisplayTaskPaneParameters( CommandCategory.SystemConfig);
                UpdateTaskPaneUI( CommandCategory.SystemConfig);
            }
        }

        /// <summary>
        /// Shows a pane and fills it from the projector. Unlike RefreshTaskPane it accepts already
        /// cached values when the read call returns true. It does not check _selectedProjector for
        /// null, so callers must only use it while a projector is selected.
        /// </summary>
        internal void DisplayTaskPane( Panel taskPane) {

            // The panel's Tag must hold a boxed CommandCategory; unboxing a null Tag or another
            // type throws here, before the pane is selected.
            CommandCategory category = ( CommandCategory) taskPane.Tag;

            // The pane is made visible before the read, so the user sees it, disabled, while a
            // pending read is in progress.
            panelGroupContainer.SelectedPanel = taskPane;

            // Panes tagged None have no settings group to read; they are only selected and keep
            // their current enabled state.
            if ( category != CommandCategory.None) {

                AsyncStateData data = new AsyncStateData( category, _selectedView, taskPane);

                // False means the values are not ready yet. The pane is disabled and a busy
                // message shown so no stale or partial values can be edited while the read runs.
                if(! _selectedProjector.BeginReadCategorySettings( category, Projector_ReadCategoryAsyncCallback, data)) {
                    _selectedView.BusyText = $"Reading {category.ToString()}...";
                    taskPane.Enabled = false;
                } else {
                    DisplayTaskPaneParameters(category);
                    UpdateTaskPaneUI(category);
                    // Values are shown even when the pane ends up disabled. For example, a locked
                    // view still displays the settings read from the unit but does not allow
                    // changes.
                    taskPane.Enabled = IsTaskPaneEnabled( category);
                }
            }
        }

        /// <summary>
        /// Forces a new read of one pane's category. The pane is always disabled behind a busy
        /// message first, and nothing in this method re-enables it or writes control values; both
        /// are left to the read callback it passes on.
        /// </summary>
        internal void RefreshTaskPane( Panel taskPane) {

            if (_selectedProjector == null) {
                return;
            }

            // As in DisplayTaskPane, the Tag must contain a CommandCategory or the unboxing
            // throws.
            CommandCategory category = (CommandCategory)taskPane.Tag;

            panelGroupContainer.SelectedPanel = taskPane;
            _selectedView.BusyText = $"Reading {category.ToString()}...";
            taskPane.Enabled = false;

            AsyncStateData data = new AsyncStateData( category, _selectedView, taskPane);

            // RefreshCategorySettings returns no result here, so there is no immediate display
            // path as there is after BeginReadCategorySettings.
            _selectedProjector.RefreshCategorySettings( category, Projector_ReadCategoryAsyncCallback, data);
        }

        /// <summary>
        /// Adapts pane availability and control layout to the projector in the given view element:
        /// 3D, inputs, picture in picture, edge blend, blanking and lamp controls. It depends on
        /// InitializeInput, which reads video version data from _selectedProjector, not from
        /// viewElement.
        /// </summary>
        private void InitializeTaskPanes(ProjectorViewElement viewElement) {

            bool show3D = viewElement.Projector.Is3DProjector;

            // The 3D pane and its link both follow Is3DProjector. IsTaskPaneEnabled applies the
            // same rule to Settings3D.
            taskPane3D.Enabled = show3D;
            link3DSettings.Enabled = show3D;

            InitializeInput( viewElement);

            // showPIP is a fixed false, so in this method the PIP link and pane are always
            // disabled. The edge blend link and all four edge blend panes are always enabled,
            // since they take the inverse.
            bool showPIP = false;
            linkPIPMode.Enabled = showPIP;
            taskPanePIP.Enabled = showPIP;

            linkEdgeBlend.Enabled = !showPIP;
            taskPaneEB.Enabled = !showPIP;
            taskPaneEBBLU.Enabled = !showPIP;
            taskPaneEBBLUR.Enabled = !showPIP;
            taskPaneEBWidth.Enabled = !showPIP;

            // Only the link is set here. IsTaskPaneEnabled separately returns false for the
            // Blanking category when SupportsBlanking is false.
            linkGeometryBlanking.Enabled = viewElement.Projector.SupportsBlanking;

            // Lamps
            groupLampAdvanced.Visible = viewElement.Projector.SupportsLampCompensation;

            // Lamp conditioning is editable only on the SuperQuad model, and only decided when the
            // advanced lamp group is shown at all; otherwise its Enabled state is left unchanged.
            if (viewElement.Projector.SupportsLampCompensation) {
                paramLampConditioning.Enabled = (viewElement.Projector.Information.ModelID == ModelType.SuperQuad);
            }

            // The lamp count selects one of three layouts: 4 lamps, 2 lamps, or any other count
            // such as 1, which shows only the first lamp. Layout is suspended so the many
            // visibility changes are laid out once, not after each one.
            int lampCount = viewElement.Projector.LampCount;
            groupLamps.SuspendLayout();

            // Four lamps bind the mode control to Lamp4Mode and show all four serial fields.
            // Groups 2 to 4 are set hidden and then visible, so all three end up shown.
            if (lampCount == 4) {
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
            else if (lampCount == 2) {
                // Two lamps bind the mode control to Lamp2Mode and show serials 1 and 2. Of the
                // extra lamp groups only group 2 ends visible; groups 3 and 4 stay hidden.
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
            else {
                // For any other count the mode control keeps its previous Parameter binding but is
                // disabled. Only lamp 1's serial is shown and every extra lamp group is hidden.
                paramLampMode.Enabled = false;
                paramLamp1Serial.Visible = true;
                paramLamp2Serial.Visible = false;
                paramLamp3Serial.Visible = false;
                paramLamp4Serial.Visible = false;
                groupLamp2.Visible = false;
                groupLamp3.Visible = false;
                groupLamp4.Visible = false;
            }

            // ResumeLayout(true) applies all pending visibility changes in one layout pass for the
            // group.
            groupLamps.ResumeLayout(true);

            // Color Matching 
            paramGamutTable.Value = 8;              
        }

        /// <summary>
        /// Picks the input command and the list of input names from the video software version and
        /// board id. Because DisplayTaskPaneParameters calls it again each time the Input pane is
        /// shown, every branch checks the list length before adding or removing names. Repeated
        /// calls therefore do not stack duplicates. DisplayNames and Items are always changed with
        /// the same strings in the same order, so their indexes stay aligned.
        /// </summary>
        private void InitializeInput( ProjectorViewElement viewElement) {

            bool show3D = viewElement.Projector.Is3DProjector;

            // The board id test uses string CompareTo against "D". Ids "D" or "E" pass and "C"
            // does not. An empty id sorts before "D" and fails, so for an empty id only a version
            // of 29 or more selects the new inputs.
            bool newInput = (_selectedProjector.GetVideoSoftwareVersion() >= 29) ||
                            (_selectedProjector.GetVideoBoardId().CompareTo( "D") >= 0);

            // Needs both a version of at least EBMASK_L and a board id of "D" or later. It is
            // tested before newInput, so a unit meeting both conditions gets the fuller list.
            bool version31Input = _selectedProjector.GetVideoSoftwareVersion() >= EBMASK_L && 
                                     (_selectedProjector.GetVideoBoardId().CompareTo( "D") >= 0);

            // The exact strings also serve as keys for removal below, so an added name must match
            // the removed name character for character.
            string DisplayPort = "Display Port DualPipe EW";
            string Hdmi        = "HDMI DualPipe LR";

            // Newest input set: the unified Input command plus both dual pipe names. For a base
            // list of 7 names, Display Port is added (count 8) and then HDMI (count 9). On a
            // second call the list starts at 9, so neither condition passes and nothing is added
            // again.
            if ( version31Input) {

                paramInput.Parameter = ProjectorCommand.Input;
                List<string> inputs = new List<string>( paramInput.DisplayNames);
                // Checked against the local copy, which already counts the names added on an
                // earlier call.
                if ( inputs.Count <= 7) {
                    inputs.Add( DisplayPort);
                    paramInput.DisplayNames = inputs.ToArray();
                    paramInput.Items.Add( DisplayPort);
                }
                // This test sees the count after any Display Port addition above, so a base list
                // of 7 still reaches 8 and gets HDMI as well.
                if ( inputs.Count <= 8) {
                    inputs.Add( Hdmi);
                    paramInput.DisplayNames = inputs.ToArray();
                    paramInput.Items.Add( Hdmi);
                }
            }
            else if ( newInput) {

                // Newer input set: Display Port is added but HDMI is not. If an earlier call left
                // 9 names, HDMI is removed, giving 8. With exactly 8 names nothing changes.
                paramInput.Parameter = ProjectorCommand.Input;
                List<string> inputs = new List<string>(paramInput.DisplayNames);
                if (inputs.Count <= 7) {
                    inputs.Add( DisplayPort);
                    paramInput.DisplayNames = inputs.ToArray();
                    paramInput.Items.Add( DisplayPort);
                }
                // List.Remove deletes only the first matching entry and does nothing if the name
                // is absent, so this is harmless when HDMI was never added.
                if (inputs.Count > 8) {
                    inputs.Remove( Hdmi);
                    paramInput.DisplayNames = inputs.ToArray();
                    paramInput.Items.Remove( Hdmi);
                }
            }
            else {
                // Oldest input set: any added dual pipe names are removed, returning a list longer
                // than 7 to its base entries. The command then depends on whether the unit is 3D.
                List<string> inputs = new List<string>(paramInput.DisplayNames);
                if (inputs.Count > 7) {
                    inputs.Remove( DisplayPort);
                    inputs.Remove( Hdmi);
                    paramInput.DisplayNames = inputs.ToArray();
                    paramInput.Items.Remove( DisplayPort);
                    paramInput.Items.Remove( Hdmi);
                }

                // Older units use separate 2D and 3D input commands instead of the single Input
                // command.
                if (show3D) {
                    paramInput.Parameter = ProjectorCommand.Input3D;
                }
                else {
                    paramInput.Parameter = ProjectorCommand.Input2D;
                }
            }
        }

        #region Set Controls Enable State

        /// <summary>
        /// Resolves a panel to its category and applies the category rules. A panel with a null Tag
        /// is treated as None, which falls through to the default case. It is therefore enabled
        /// whenever a projector is selected, connected and unlocked.
        /// </summary>
        internal bool IsTaskPaneEnabled(Panel taskPane) {

            if ( taskPane.Tag == null) {
                return IsTaskPaneEnabled( CommandCategory.None);
            }

            // A non-null Tag must be a CommandCategory or the unboxing throws.
            CommandCategory category = ( CommandCategory) taskPane.Tag;

            return IsTaskPaneEnabled(category);
        }

        /// <summary>
        /// The checks run in a fixed order. A missing view or projector disables everything, then a
        /// disconnected or locked view, and only after that the per-category rules. For example, a
        /// connected, unlocked 2D projector gives false for Settings3D, true for Image, and false
        /// for Warp.
        /// </summary>
        public bool IsTaskPaneEnabled( CommandCategory category) {
            
            if ((_selectedView == null) || (_selectedProjector == null)) {
                return false;
            }

            if ((!_selectedView.IsProjectorConnected) || (_selectedView.Locked)) {
                return false;
            }

            // Blanking and Settings3D depend on the model's abilities. The categories grouped
            // below, and Presets, always return false whatever the connection state. Every
            // category not listed returns true.
            switch ( category) {
                case CommandCategory.Blanking:
                    if (!_selectedProjector.SupportsBlanking) {
                        return false;
                    }
                    break;

                case CommandCategory.Settings3D:
                    if (!_selectedProjector.Is3DProjector) {
                        return false;
                    }
                    break;

                // Disable specific panels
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
                    return false;

                case CommandCategory.Presets:
                    return false;

                default:
                    break;
            }

            return true;
        }
        #endregion

        #region Display Task Pane Settings

        /// <summary>
        /// Copies the cached projector values of one category into that pane's controls without
        /// starting any read. _internalChanging is true for the whole switch, so code that checks
        /// the flag can tell these writes apart from user edits. Categories without a case only
        /// toggle the flag.
        /// </summary>
        internal void DisplayTaskPaneParameters( CommandCategory category) {

            if ( _selectedProjector == null) {
                return;
            }

            _internalChanging = true;

            switch (category) {

                case CommandCategory.Input:
                    // Runs before the input value is written, so the name list and command binding
                    // fit the unit before the current input is selected in it.
                    InitializeInput( SelectedView);
                    paramInput.Value = _selectedProjector.Input;
                    paramTestPattern.Value = ( int) _selectedProjector.TestPattern;
                    // Maps the formatter pattern to a fixed list position: white 0, black 1, green
                    // 2, red 3, blue 4, off 5. A value not listed here leaves the control at its
                    // previous selection.
                    switch ( _selectedProjector.FormatterPattern) {
                        case FormatterPattern.NativeWhite:
                            paramFormatterPattern.Value = 0;
                            break;

                        case FormatterPattern.NativeBlack:
                            paramFormatterPattern.Value = 1;
                            break;

                        case FormatterPattern.NativeGreen:
                            paramFormatterPattern.Value = 2;
                            break;

                        case FormatterPattern.NativeRed:
                            paramFormatterPattern.Value = 3;
                            break;

                        case FormatterPattern.NativeBlue:
                            paramFormatterPattern.Value = 4;
                            break;

                        case FormatterPattern.Off:
                            paramFormatterPattern.Value = 5;
                            break;
                    }
                    break;
  
                case CommandCategory.Lens:
                    // Lens calibration is disabled for the three listed models and enabled for
                    // every other model.
                    switch ( _selectedProjector.Information.ModelID) {
                        case ModelType.Lightning2D:
                        case ModelType.Lightning3D:
                        case ModelType.SuperQuad:
                            buttonLensCalibrate.Enabled = false;
                            break;
                        default:
                            buttonLensCalibrate.Enabled = true;
                            break;
                    }
                    break;

                case CommandCategory.Image:
                    // When brightness or contrast is not enabled on the unit, the control shows
                    // the parameter's default from ProjectorParameters instead of the cached
                    // value. UpdateImageTaskPaneUI repeats this same rule.
                    if ( _selectedProjector.IsBrightnessEnabled) {
                        paramBrightness.Value = _selectedProjector.Brightness;
                    }
                    else {
                        paramBrightness.Value = ProjectorParameters.Parameters[ ProjectorCommand.Brightness].Default;
                    }

                    if ( _selectedProjector.IsContrastEnabled) {
                        paramContrast.Value = _selectedProjector.Contrast;
                    }
                    else {
                        paramContrast.Value = ProjectorParameters.Parameters[ ProjectorCommand.Contrast].Default;
                    }

                    paramGamma.Value = _selectedProjector.Gamma;
                    paramHue.Value = _selectedProjector.Hue;
                    paramSaturation.Value = _selectedProjector.Saturation;
                    paramBlackLevelOffset.Value = ( int) _selectedProjector.BlackLevelOffset;
                    break;

                case CommandCategory.Color:
                    paramGamutTable.Value = ( int) _selectedProjector.GamutTable;
                    paramRedLift.Value = _selectedProjector.RedLift;
                    paramGreenLift.Value = _selectedProjector.GreenLift;
                    paramBlueLift.Value = _selectedProjector.BlueLift;
                    paramRedGain.Value = _selectedProjector.RedGain;
                    paramGreenGain.Value = _selectedProjector.GreenGain;
                    paramBlueGain.Value = _selectedProjector.BlueGain;
                    paramRedDMD.Value = _selectedProjector.RedDMD;
                    paramGreenDMD.Value = _selectedProjector.GreenDMD;
                    paramBlueDMD.Value = _selectedProjector.BlueDMD;
                    // Each colour space conversion coefficient is clamped to -4.0 to 3.9999 before
                    // the decimal conversion. For example, 5.2 becomes 3.9999 and -7.0 becomes
                    // -4.0. A NumericUpDown throws when given a value outside its Minimum and
                    // Maximum, so these bounds must stay inside each control's range.
                    nudCSC1.Value = ( decimal) Math.Max( Math.Min( _selectedProjector.CSCMatrix[ 0], 3.9999f), -4.0f);
                    nudCSC2.Value = ( decimal) Math.Max( Math.Min( _selectedProjector.CSCMatrix[ 1], 3.9999f), -4.0f);
                    nudCSC3.Value = ( decimal) Math.Max( Math.Min( _selectedProjector.CSCMatrix[ 2], 3.9999f), -4.0f);
                    nudCSC4.Value = ( decimal) Math.Max( Math.Min( _selectedProjector.CSCMatrix[ 3], 3.9999f), -4.0f);
                    nudCSC5.Value = ( decimal) Math.Max( Math.Min( _selectedProjector.CSCMatrix[ 4], 3.9999f), -4.0f);
                    nudCSC6.Value = ( decimal) Math.Max( Math.Min( _selectedProjector.CSCMatrix[ 5], 3.9999f), -4.0f);
                    nudCSC7.Value = ( decimal) Math.Max( Math.Min( _selectedProjector.CSCMatrix[ 6], 3.9999f), -4.0f);
                    nudCSC8.Value = ( decimal) Math.Max( Math.Min( _selectedProjector.CSCMatrix[ 7], 3.9999f), -4.0f);
                    nudCSC9.Value = ( decimal) Math.Max( Math.Min( _selectedProjector.CSCMatrix[ 8], 3.9999f), -4.0f);
                    // The last three matrix entries, at index 9, EBMASK_K and EBMASK_L, are
                    // clamped to 0 to 255 instead of the coefficient range. For example, 300
                    // becomes 255 and -3 becomes 0.
                    nudCSy.Value = ( decimal) Math.Max( Math.Min( _selectedProjector.CSCMatrix[ 9], 255.0f), 0.0f);
                    nudCSCb.Value = ( decimal) Math.Max( Math.Min( _selectedProjector.CSCMatrix[ EBMASK_K], 255.0f), 0.0f);
                    nudCSCr.Value = ( decimal) Math.Max( Math.Min( _selectedProjector.CSCMatrix[ EBMASK_L], 255.0f), 0.0f);
                    break;

                case CommandCategory.ColorMax:

                    // The eight values of each colour data array fill green, red, blue and white x
                    // and y in that order, each clamped to 0 to 1. For example, 1.2 becomes 1.0.
                    // Both arrays must hold at least eight entries.
                    nudTCGDGX1.Value = ( decimal) Math.Max( Math.Min( _selectedProjector.Tcgd1Data[ 0], 1.0f), 0.0f);
                    nudTCGDGY1.Value = ( decimal) Math.Max( Math.Min( _selectedProjector.Tcgd1Data[ 1], 1.0f), 0.0f);
                    nudTCGDRX1.Value = ( decimal) Math.Max( Math.Min( _selectedProjector.Tcgd1Data[ 2], 1.0f), 0.0f);
                    nudTCGDRY1.Value = ( decimal) Math.Max( Math.Min( _selectedProjector.Tcgd1Data[ 3], 1.0f), 0.0f);
                    nudTCGDBX1.Value = ( decimal) Math.Max( Math.Min( _selectedProjector.Tcgd1Data[ 4], 1.0f), 0.0f);
                    nudTCGDBY1.Value = ( decimal) Math.Max( Math.Min( _selectedProjector.Tcgd1Data[ 5], 1.0f), 0.0f);
                    nudTCGDWX1.Value = ( decimal) Math.Max( Math.Min( _selectedProjector.Tcgd1Data[ 6], 1.0f), 0.0f);
                    nudTCGDWY1.Value = ( decimal) Math.Max( Math.Min( _selectedProjector.Tcgd1Data[ 7], 1.0f), 0.0f);
                    
                    // Uses the same index order and 0 to 1 clamp as the array above, from
                    // McgdData.
                    nudMCGDGX.Value = ( decimal) Math.Max( Math.Min( _selectedProjector.McgdData[ 0], 1.0f), 0.0f);
                    nudMCGDGY.Value = ( decimal) Math.Max( Math.Min( _selectedProjector.McgdData[ 1], 1.0f), 0.0f);
                    nudMCGDRX.Value = ( decimal) Math.Max( Math.Min( _selectedProjector.McgdData[ 2], 1.0f), 0.0f);
                    nudMCGDRY.Value = ( decimal) Math.Max( Math.Min( _selectedProjector.McgdData[ 3], 1.0f), 0.0f);
                    nudMCGDBX.Value = ( decimal) Math.Max( Math.Min( _selectedProjector.McgdData[ 4], 1.0f), 0.0f);
                    nudMCGDBY.Value = ( decimal) Math.Max( Math.Min( _selectedProjector.McgdData[ 5], 1.0f), 0.0f);
                    nudMCGDWX.Value = ( decimal) Math.Max( Math.Min( _selectedProjector.McgdData[ 6], 1.0f), 0.0f);
                    nudMCGDWY.Value = ( decimal) Math.Max( Math.Min( _selectedProjector.McgdData[ 7], 1.0f), 0.0f);
                    break;

                case CommandCategory.TimeOffDay:
                    paramTODGlobal.Value = _selectedProjector.TodGlobal;
                    paramTODRed.Value = _selectedProjector.TodRed;
                    paramTODGreen.Value = _selectedProjector.TodGreen;
                    paramTODBlue.Value = _selectedProjector.TodBlue;
                    paramTODIR.Value = _selectedProjector.TodIR;
                    break;

                case CommandCategory.Geometry:
                    paramAspectRatio.Value = ( int) _selectedProjector.AspectRatio;
                    paramOverscan.Value = ( int) _selectedProjector.OverScan;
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
                    paramSizePosScope.Value = ( int) _selectedProjector.SizePositionScope;
                    paramAspectLock.Value = _selectedProjector.SizePositionAspectLock;
                    break;

                case CommandCategory.EdgeBlend:
                    paramEBMode.Value = ( int) _selectedProjector.EdgeBlendBlending;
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
                    paramPIPMode.Value = ( int) _selectedProjector.PipMode;
                    paramPIPInput.Value = ( int) _selectedProjector.PipInput;
                    paramPIPSize.Value = ( int) _selectedProjector.PipSize;
                    paramPIPPosition.Value = ( int) _selectedProjector.PipPosition;
                    paramPIPCustomHPosition.Value = _selectedProjector.PipHposition;
                    paramPIPCustomVPosition.Value = _selectedProjector.PipVposition;
                    break;

                case CommandCategory.Settings3D:
                    param3DEnable.Value = _selectedProjector.Enable3D;
                    param3DFormat.Value = ( int) _selectedProjector.Format3D;
                    param3DFrameRate.Value = ( int) _selectedProjector.FrameMultiplier3D;
                    param3DDarktime.Value = _selectedProjector.DarkTime3D;
                    param3DSyncOffset.Value = _selectedProjector.SynchOffset3D;
                    param3DSourceDominance.Value = ( int) _selectedProjector.Dominance3D;
                    param3DSyncOutEnable.Value = _selectedProjector.SyncOutEnable3D;
                    param3DSyncOutPolarity.Value = ( int) _selectedProjector.SyncOutPolarity3D;
                    param3DSyncInEnable.Value = _selectedProjector.SyncInEnable3D;
                    param3DSyncInPolarity.Value = ( int) _selectedProjector.SyncInPolarity3D;
                    break;

                case CommandCategory.Lamps:
                    // Units with at most two lamps fill only lamps 1 and 2. Larger counts also
                    // fill lamps 3 and 4. The mode, compensation and conditioning fields are
                    // written in both branches.
                    if ( _selectedProjector.LampCount <= 2) {
                        paramLampMode.Value = _selectedProjector.LampMode;
                        paramLampCompMode.Value = ( int) _selectedProjector.CompensationMode;
                        paramLampCompLevel.Value = _selectedProjector.Compensation;
                        paramLampConditioning.Value = _selectedProjector.Conditioning;
                        paramLamp1Hours.Value = _selectedProjector.Lamp1Hours;
                        // Lamp start counts are shown as text using the general "G" number format.
                        paramLamp1Starts.Value = _selectedProjector.Lamp1Starts.ToString( "G");
                        paramLamp2Hours.Value = _selectedProjector.Lamp2Hours;
                        paramLamp2Starts.Value = _selectedProjector.Lamp2Starts.ToString( "G");
                    }
                    else {
                        paramLampMode.Value = _selectedProjector.LampMode;
                        paramLampCompMode.Value = ( int) _selectedProjector.CompensationMode;
                        paramLampCompLevel.Value = _selectedProjector.Compensation;
                        paramLampConditioning.Value = _selectedProjector.Conditioning;
                        paramLamp1Hours.Value = _selectedProjector.Lamp1Hours;
                        paramLamp1Starts.Value = _selectedProjector.Lamp1Starts.ToString( "G");
                        paramLamp2Hours.Value = _selectedProjector.Lamp2Hours;
                        paramLamp2Starts.Value = _selectedProjector.Lamp2Starts.ToString( "G");
                        paramLamp3Hours.Value = _selectedProjector.Lamp3Hours;
                        paramLamp3Starts.Value = _selectedProjector.Lamp3Starts.ToString( "G");
                        paramLamp4Hours.Value = _selectedProjector.Lamp4Hours;
                        paramLamp4Starts.Value = _selectedProjector.Lamp4Starts.ToString( "G");
                    }

                    // Lamp power has a floor that depends on the model: 60 for Lightning models
                    // and 85 for all others. A reading of 50 shows as 60 on a Lightning model and
                    // 85 elsewhere, while 90 shows as 90 on both.
                    if ( _selectedProjector.Information.ModelID == ModelType.Lightning2D ||
                         _selectedProjector.Information.ModelID == ModelType.Lightning3D) {
                        paramLampPower.Value = Math.Max( _selectedProjector.LampPower, 60);
                    }
                    else {
                        paramLampPower.Value = Math.Max( _selectedProjector.LampPower, 85);
                    }
                    break;

                case CommandCategory.VideoFilters:
                    paramSharpness.Value = _selectedProjector.Sharpness;
                    paramDetail.Value = _selectedProjector.Detail;
                    paramLumaFilter.Value = ( int) _selectedProjector.LtiLevel;
                    paramChromaFilter.Value = ( int) _selectedProjector.CtiLevel;
                    paramRecursiveNR.Value = ( int) _selectedProjector.TrnrLevel;
                    paramMpegNR.Value = ( int) _selectedProjector.MnrLevel;
                    paramCCS.Value = _selectedProjector.CcsEnabled;
                    break;

                case CommandCategory.InputConfig:
                    paramDigitalColorSpace.Value = ( int) _selectedProjector.DigitalColorSpace;
                    paramDigitalRange.Value = ( int) _selectedProjector.DigitalRange;
                    paramDVIPort.Value = ( int) _selectedProjector.DviPort;
                    paramDVIBoostEQ.Value = _selectedProjector.DviBoostEq;
                    paramCompColorSpace.Value = ( int) _selectedProjector.ComponentColorSpace;
                    paramCompSyncType.Value = ( int) _selectedProjector.ComponentSyncType;
                    param3GSDI.Value = ( int) _selectedProjector.Stream3GSDI;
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
                    paramVideoSoftwareVersion.Value = _selectedProjector.VideoSoftwareVersion;
                    paramVideoBoardId.Value = _selectedProjector.VideoBoardId;

                    // The 3D firmware and board fields are only written for 3D units; on other
                    // units they keep whatever they held before.
                    if ( _selectedProjector.Is3DProjector) {
                        param3DFirmwareVer.Value =_selectedProjector.FirmwareVersion3D;
                        param3DBoardID.Value = _selectedProjector.BoardID3D;
                    }
                    break;

                case CommandCategory.VGASetup:
                    paramVGAPhase.Value = _selectedProjector.VGAPhase;
                    paramHSamples.Value = _selectedProjector.VGASamples;
                    break;

                case CommandCategory.Diagnostics:
                    // Temperatures are shown as text with the degree Celsius unit appended, not as
                    // numbers.
                    paramInletTemp.Value = $"{_selectedProjector.InletTemp} °C";
                    paramDMDTemp.Value = $"{_selectedProjector.DmdTemp} °C";
                    break;

                case CommandCategory.Setup:
                    paramSetupOrientation.Value = ( int) _selectedProjector.Orientation;
                    paramSetupDisplayMode.Value = ( int) _selectedProjector.Latency;
                    // The SystemConfig control is also written here, so the Setup and SystemConfig
                    // categories both keep it current.
                    paramSystemConfig.Value = ( int) _selectedProjector.SystemConfig;                    
                    paramPower.Value = _selectedProjector.Power;
                    paramPicMute.Value = _selectedProjector.Shutter;
                    paramIRAddress.Value = _selectedProjector.IrAddress;
                    break;

                case CommandCategory.SystemConfig:
                    paramSystemConfig.Value = ( int) _selectedProjector.SystemConfig;
                    break;

                default:
                    break;
            }

            // Reset only after the whole switch, so every write above counts as internal.
            _internalChanging = false;
        }
        #endregion

        #region Update Task Pane UI 

        /// <summary>
        /// Applies enable rules that depend on values already in the controls. It is called after
        /// DisplayTaskPaneParameters so it sees the values just read; for example, the PIP and lamp
        /// rules read paramPIPMode and paramLampCompMode. Categories without a case leave every
        /// enable state unchanged.
        /// </summary>
        internal void UpdateTaskPaneUI( CommandCategory category) {

            switch( category) {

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

                default:
                    break;
            }
        }

        /// <summary>
        /// Rewrites brightness and contrast using the same enabled or default rule as the Image
        /// case. Each write is wrapped in _internalChanging individually, so this method is also
        /// usable on its own, outside DisplayTaskPaneParameters.
        /// </summary>
        internal void UpdateImageTaskPaneUI() {

            if (_selectedProjector.IsBrightnessEnabled) {
                _internalChanging = true;
                paramBrightness.Value = _selectedProjector.Brightness;
                _internalChanging = false;
            }
            else {
                _internalChanging = true;
                paramBrightness.Value = ProjectorParameters.Parameters[ProjectorCommand.Brightness].Default;
                _internalChanging = false;
            }

            if (_selectedProjector.IsContrastEnabled) {
                _internalChanging = true;
                paramContrast.Value = _selectedProjector.Contrast;
                _internalChanging = false;
            }
            else {
                _internalChanging = true;
                paramContrast.Value = ProjectorParameters.Parameters[ProjectorCommand.Contrast].Default;
                _internalChanging = false;
            }
        }

        /// <summary>
        /// Sets the PIP control states only when the system configuration is PIP. In any other
        /// configuration the controls keep their current enabled states.
        /// </summary>
        internal void UpdatePIPTaskPaneUI() {

            if ((_selectedProjector.SystemConfig == SystemConfig.PIP)) { 

                // A mode value of 0 disables every other PIP control.
                bool pipOff = (paramPIPMode.Value == 0);

                paramPIPInput.Enabled = !pipOff;
                paramPIPSize.Enabled = !pipOff;
                paramPIPPosition.Enabled = !pipOff;
                // The custom position fields are enabled only when PIP is on and the position
                // selection is 4. For example, mode 1 with position 2 disables them, and mode 1
                // with position 4 enables them.
                paramPIPCustomHPosition.Enabled = !pipOff && (paramPIPPosition.Value == 4);
                paramPIPCustomVPosition.Enabled = !pipOff && (paramPIPPosition.Value == 4);
            }
        }

        /// <summary>
        /// The compensation level is editable only when the compensation mode control shows Manual.
        /// Any other mode disables it.
        /// </summary>
        internal void UpdateLampTaskPaneUI() {

            if (paramLampCompMode.Value == (int) CompensationMode.Manual) {
                paramLampCompLevel.Enabled = true;
            }
            else {
                paramLampCompLevel.Enabled = false;
            }
            // Refresh forces the level control to redraw straight away in its new enabled state.
            paramLampCompLevel.Refresh();
        }
        #endregion
    }
}
