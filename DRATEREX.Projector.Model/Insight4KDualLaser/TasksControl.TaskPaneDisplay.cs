/*
 * Drives the projector task panes: selecting a pane, starting a read of the command category in
 * its Tag, copying the projector's values into the pane's controls and deciding which controls are
 * enabled. DisplayTaskPane, RefreshTaskPane and ReadVideoSoftwareVersionAndBoardId each pack the
 * category, view and pane into AsyncStateData for Projector_ReadCategoryAsyncCallback. When
 * BeginReadCategorySettings returns true, DisplayTaskPaneParameters and then UpdateTaskPaneUI run
 * straight away. The methods share _selectedProjector, _selectedView and the _internalChanging
 * flag. The Input list depends on the video software version and board ID, through
 * InitializeInput.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Insight4KDualLaser
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        /// <summary>
        /// Starts a SystemInformation read for the selected projector and does nothing when no
        /// projector is selected. When the read can be served at once, the SystemInformation
        /// controls are filled and refreshed here. On a false result it sets no busy text and
        /// disables no pane.
        /// </summary>
        private void ReadVideoSoftwareVersionAndBoardId()
        {
            if (_selectedProjector == null)
                return;

            // If either value is still an empty string, the SystemInformation category is reset
            // before the read starts. A null value is not equal to string.Empty, so a null value
            // does not trigger the reset.
            if (_selectedProjector.VideoSoftwareVersion == string.Empty || _selectedProjector.VideoBoardId == string.Empty)
                _selectedProjector.ResetCategorySettings(CommandCategory.SystemInformation);

            // The pane slot is null because no task pane is tied to this read. Only the category
            // and the view go to the callback.
            AsyncStateData state = new AsyncStateData(CommandCategory.SystemInformation, _selectedView, null);
            // A true result fills the controls now. UpdateTaskPaneUI maps SystemInformation to
            // UpdateSystemConfigTaskPaneUI.
            if (_selectedProjector.BeginReadCategorySettings(CommandCategory.SystemInformation,
                new AsyncCallback(Projector_ReadCategoryAsyncCallback), state))
            {
                DisplayTaskPaneParameters(CommandCategory.SystemInformation);
                UpdateTaskPaneUI(CommandCategory.SystemInformation);
            }
        }

        /// <summary>
        /// Shows the given pane in panelGroupContainer and then loads its category. A pane tagged
        /// None is shown but starts no read. Otherwise _selectedProjector must be set, because it
        /// is used here without a null check.
        /// </summary>
        internal void DisplayTaskPane(Panel taskPane)
        {
            // Unboxing the Tag requires it to hold a CommandCategory. A null Tag throws here,
            // whereas IsTaskPaneEnabled(Panel) maps a null Tag to None.
            CommandCategory category = (CommandCategory)taskPane.Tag;
            panelGroupContainer.SelectedPanel = taskPane;
            if (category != CommandCategory.None)
            {
                AsyncStateData state = new AsyncStateData(category, _selectedView, taskPane);
                // The pane travels in the state object, so Projector_ReadCategoryAsyncCallback
                // receives the same panel that was disabled below.
                if (!_selectedProjector.BeginReadCategorySettings(category, 
                    new AsyncCallback(Projector_ReadCategoryAsyncCallback), state))
                {
                    // On a false result the view shows text such as "Reading Image..." and the
                    // pane stays disabled. This method does not turn the pane back on.
                    _selectedView.BusyText = "Reading " + category.ToString() + "...";
                    taskPane.Enabled = false;
                } else {
                    // Values are copied before UpdateTaskPaneUI runs, because UpdatePIPTaskPaneUI
                    // reads paramPIPMode and paramPIPPosition from the controls themselves.
                    DisplayTaskPaneParameters(category);
                    UpdateTaskPaneUI(category);
                    // Even after a successful read, the pane can end up disabled. This happens
                    // when the view is disconnected or locked, or when the category is one that
                    // IsTaskPaneEnabled always rejects.
                    taskPane.Enabled = IsTaskPaneEnabled(category);
                }
            }
        }

        /// <summary>
        /// Forces a re-read of the pane's category through RefreshCategorySettings. It always sets
        /// the busy text and disables the pane first, whatever the outcome of the call. Unlike
        /// DisplayTaskPane, it does not skip the None category.
        /// </summary>
        internal void RefreshTaskPane(Panel taskPane)
        {
            if (_selectedProjector == null)
                return;

            CommandCategory category = (CommandCategory)taskPane.Tag;
            panelGroupContainer.SelectedPanel = taskPane;
            _selectedView.BusyText = "Reading " + category.ToString() + "...";
            taskPane.Enabled = false;
            AsyncStateData state = new AsyncStateData(category, _selectedView, taskPane);
            // The result is not checked, so nothing here fills the controls or enables the pane
            // again. Only Projector_ReadCategoryAsyncCallback receives the pane through the state.
            _selectedProjector.RefreshCategorySettings(category, 
                new AsyncCallback(Projector_ReadCategoryAsyncCallback), state);
        }

        /// <summary>
        /// Sets the enabled and visible states of the panes and links for a newly selected view. It
        /// also rebuilds the Input list, and it must run with _selectedProjector already set,
        /// because InitializeInput reads it.
        /// </summary>
        private void InitializeTaskPanes(ProjectorViewElement viewElement)
        {
            // The 3D pane and its link follow Is3DProjector: both are enabled for a 3D projector
            // and disabled otherwise.
            bool is3DProjector = viewElement.Projector.Is3DProjector;
            taskPane3D.Enabled = is3DProjector;
            link3DSettings.Enabled = is3DProjector;

            InitializeInput(viewElement);

            // With busyPIP false, the PIP link and pane are disabled, and the edge-blend link and
            // its four panes are enabled.
            bool busyPIP = false;
            linkPIPMode.Enabled = busyPIP;
            taskPanePIP.Enabled = busyPIP;
            linkEdgeBlend.Enabled = !busyPIP;
            taskPaneEB.Enabled = !busyPIP;
            taskPaneEBBLU.Enabled = !busyPIP;
            taskPaneEBBLUR.Enabled = !busyPIP;
            taskPaneEBWidth.Enabled = !busyPIP;
            // The geometry blanking link follows SupportsBlanking, matching the Blanking check in
            // IsTaskPaneEnabled.
            linkGeometryBlanking.Enabled = viewElement.Projector.SupportsBlanking;
            // Layout is suspended so that the group lays out once after the lamp serial control is
            // made visible, rather than after each change.
            groupLamps.SuspendLayout();
            paramLamp1Serial.Visible = true;          
            groupLamps.ResumeLayout(true);
            // The gamut control starts at 8 until a Color read runs.
            // DisplayTaskPaneParameters(Color) then replaces it with the projector's GamutTable.
            paramGamutTable.Value = 8;
        }

        /// <summary>
        /// Adds or removes the "Display Port DualPipe EW" and "HDMI DualPipe LR" entries so that
        /// the Input control matches the video board. DisplayNames and Items are changed together
        /// to keep them in step. Repeated calls do not add the same entry twice, because each
        /// addition is guarded by the entry count.
        /// </summary>
        private void InitializeInput(ProjectorViewElement viewElement)
        {
            bool is3DProjector = viewElement.Projector.Is3DProjector;
            // The version and board ID come from _selectedProjector, not from
            // viewElement.Projector. Only the 3D flag is read from the view element.
            decimal videoSoftwareVersion = CommonHelper.GetVideoSoftwareVersion(_selectedProjector.VideoSoftwareVersion);
            string videoBoardId = CommonHelper.GetVideoBoardId(_selectedProjector.VideoBoardId);
            // The DisplayPort rule needs either condition. For example, version 30 with board "C"
            // passes, and so does version 10 with board "D". CompareTo is a culture-sensitive
            // string comparison, so "E" and later compare at or above "D".
            bool isDisplayPort = (videoSoftwareVersion >= 29m) || (videoBoardId.CompareTo("D") >= 0);
            // This rule needs both conditions. Version 12 with board "E" passes, but version 30
            // with board "C" fails and falls to the DisplayPort branch.
            bool isEWDPHDMILR = (videoSoftwareVersion >= 11m) && (videoBoardId.CompareTo("D") >= 0);
            string dp = "Display Port DualPipe EW";
            string hdmi = "HDMI DualPipe LR";
            // The EW check comes first because any board that passes it also passes the
            // DisplayPort check.
            if (isEWDPHDMILR)
            {
                paramInput.Parameter = ProjectorCommand.Input;
                List<string> inputs = new List<string>(paramInput.DisplayNames);
                // Trace from a 7-entry list: "Display Port DualPipe EW" is added, giving 8
                // entries. The next test then sees 8 and adds "HDMI DualPipe LR", giving 9. On a
                // second call the list already has 9 entries, so both blocks are skipped.
                if (inputs.Count <= 7)
                {
                    inputs.Add(dp);
                    paramInput.DisplayNames = inputs.ToArray();
                    paramInput.Items.Add(dp);
                }
                if (inputs.Count <= 8)
                {
                    inputs.Add(hdmi);
                    paramInput.DisplayNames = inputs.ToArray();
                    paramInput.Items.Add(hdmi);
                }
            } else if(isDisplayPort) {
                paramInput.Parameter = ProjectorCommand.Input;
                List<string> inputs = new List<string>(paramInput.DisplayNames);
                if (inputs.Count <= 7)
                {
                    inputs.Add(dp);
                    paramInput.DisplayNames = inputs.ToArray();
                    paramInput.Items.Add(dp);
                }
                // Coming from the 9-entry list built by the EW branch, no entry is added, because
                // 9 is more than 7. The count of 9 then exceeds 8, so "HDMI DualPipe LR" is
                // removed, leaving 8. List.Remove and Items.Remove drop the first match and do
                // nothing when the entry is absent.
                if (inputs.Count > 8)
                {
                    inputs.Remove(hdmi);
                    paramInput.DisplayNames = inputs.ToArray();
                    paramInput.Items.Remove(hdmi);
                }
            } else {
                List<string> inputs = new List<string>(paramInput.DisplayNames);
                // Any list longer than 7 loses both extra entries, which returns an 8- or 9-entry
                // list to 7.
                if (inputs.Count > 7)
                {
                    inputs.Remove(dp);
                    inputs.Remove(hdmi);
                    paramInput.DisplayNames = inputs.ToArray();
                    paramInput.Items.Remove(dp);
                    paramInput.Items.Remove(hdmi);
                }
                if (is3DProjector)
                {
                    paramInput.Parameter = ProjectorCommand.Input;
                }
                else
                {
                    paramInput.Parameter = ProjectorCommand.Input;
                }
            }
        }

        /// <summary>
        /// Panel overload: a null Tag is treated as CommandCategory.None, which is enabled whenever
        /// the view is connected and unlocked.
        /// </summary>
        internal bool IsTaskPaneEnabled(Panel taskPane)
        {
            if (taskPane.Tag == null)
            {
                return IsTaskPaneEnabled(CommandCategory.None);
            } else {
                CommandCategory category = (CommandCategory)taskPane.Tag;
                return IsTaskPaneEnabled(category);
            }
        }

        /// <summary>
        /// Decides whether a category's pane may be used. Each check below can only return false. A
        /// category that passes them all, such as Input on a connected, unlocked view, returns
        /// true.
        /// </summary>
        public bool IsTaskPaneEnabled(CommandCategory category)
        {
            // With no selected view or projector, nothing is enabled.
            if (_selectedView == null || _selectedProjector == null)
                return false;

            // A disconnected or locked view disables every category, including None.
            if (!_selectedView.IsProjectorConnected || _selectedView.Locked)
                return false;

            // Special case.  Disable tabs for unsupported projectors...
            switch (category)
            {
                // Blanking is allowed only when the projector reports SupportsBlanking.
                case CommandCategory.Blanking:
                    if (_selectedProjector.SupportsBlanking == false)
                        return false;
                    break;

                // The 3D pane is allowed only for a 3D projector, matching InitializeTaskPanes.
                case CommandCategory.Settings3D:
                    if (!_selectedProjector.Is3DProjector)
                        return false;
                    break;

                // These twelve categories return false on every call, whatever the projector
                // reports.
                case CommandCategory.EdgeBlending:
                case CommandCategory.EdgeBlendWidth:
                case CommandCategory.EdgeBlendBLU:
                case CommandCategory.EdgeBlendBLUR:
                case CommandCategory.Warp:
                case CommandCategory.PIP:
                case CommandCategory.Lamps:
                case CommandCategory.ImageAdjust:
                case CommandCategory.Source:
                case CommandCategory.Sensors:
                case CommandCategory.SizePosition:
                case CommandCategory.Setup:
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Copies the cached projector values for one category into its controls and touches no
        /// other category's controls. Categories without a case, such as GeometryConfig, change
        /// nothing. An exception from any assignment leaves _internalChanging set, as no finally
        /// block clears it.
        /// </summary>
        internal void DisplayTaskPaneParameters(CommandCategory category)
        {
            if (_selectedProjector == null)
                return;

            // The flag is raised before any control changes and lowered only after the switch, so
            // every assignment below is marked as an internal change.
            _internalChanging = true;
            switch (category)
            {
                case CommandCategory.Input:
                {
                    // The Input list is rebuilt before its value is set, so the value can match an
                    // entry added for the current board.
                    InitializeInput(SelectedView);
                    paramInput.Value = _selectedProjector.Input;
                    paramTestPattern.Value = (int)_selectedProjector.TestPattern;
                    // Each FormatterPattern maps to a control index from 0 for NativeWhite to 5
                    // for Off. Any other value leaves the control's previous selection in place.
                    switch (_selectedProjector.FormatterPattern)
                    {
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
                }

                case CommandCategory.Lens:
                    // Lens calibration is enabled for every model ID.
                    switch (_selectedProjector.Information.ModelID)
                    {
                        default:
                            buttonLensCalibrate.Enabled = true;
                            break;
                    }
                    break;

                case CommandCategory.Image:
                    // When brightness or contrast is disabled on the projector, the control shows
                    // the parameter table's Default instead of the projector value.
                    // UpdateImageTaskPaneUI repeats this rule.
                    if (_selectedProjector.IsBrightnessEnabled)
                        paramBrightness.Value = _selectedProjector.Brightness;
                    else
                        paramBrightness.Value = ProjectorParameters.Parameters[ProjectorCommand.Brightness].Default;
                    if (_selectedProjector.IsContrastEnabled)
                        paramContrast.Value = _selectedProjector.Contrast;
                    else
                        paramContrast.Value = ProjectorParameters.Parameters[ProjectorCommand.Contrast].Default;
                    paramGamma.Value = _selectedProjector.Gamma;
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

                    // The first nine matrix entries are clamped to the range -4 to 3.9999 before
                    // the float becomes a decimal. For example, 5.2 shows as 3.9999 and -7 shows
                    // as -4. CSCMatrix needs at least 12 entries, or the index throws.
                    nudCSC1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.CSCMatrix[0], 3.9999f), -4.0f);
                    nudCSC2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.CSCMatrix[1], 3.9999f), -4.0f);
                    nudCSC3.Value = (decimal)Math.Max(Math.Min(_selectedProjector.CSCMatrix[2], 3.9999f), -4.0f);
                    nudCSC4.Value = (decimal)Math.Max(Math.Min(_selectedProjector.CSCMatrix[3], 3.9999f), -4.0f);
                    nudCSC5.Value = (decimal)Math.Max(Math.Min(_selectedProjector.CSCMatrix[4], 3.9999f), -4.0f);
                    nudCSC6.Value = (decimal)Math.Max(Math.Min(_selectedProjector.CSCMatrix[5], 3.9999f), -4.0f);
                    nudCSC7.Value = (decimal)Math.Max(Math.Min(_selectedProjector.CSCMatrix[6], 3.9999f), -4.0f);
                    nudCSC8.Value = (decimal)Math.Max(Math.Min(_selectedProjector.CSCMatrix[7], 3.9999f), -4.0f);
                    nudCSC9.Value = (decimal)Math.Max(Math.Min(_selectedProjector.CSCMatrix[8], 3.9999f), -4.0f);
                    // Entries 9 to 11 are clamped to the range 0 to 255 instead. For example, 300
                    // shows as 255 and -3 shows as 0.
                    nudCSy.Value = (decimal)Math.Max(Math.Min(_selectedProjector.CSCMatrix[9], 255f), 0.0f);
                    nudCSCb.Value = (decimal)Math.Max(Math.Min(_selectedProjector.CSCMatrix[10], 255f), 0.0f);
                    nudCSCr.Value = (decimal)Math.Max(Math.Min(_selectedProjector.CSCMatrix[11], 255f), 0.0f);
                    break;

                case CommandCategory.ColorMax:
                    // Each array supplies eight values clamped to the range 0 to 1. Indexes 0 to 7
                    // fill the X and Y controls in G, R, B, W order. A value of 1.2 shows as 1.
                    nudTCGDGX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[0], 1.0f), 0.0f);
                    nudTCGDGY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[1], 1.0f), 0.0f);
                    nudTCGDRX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[2], 1.0f), 0.0f);
                    nudTCGDRY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[3], 1.0f), 0.0f);
                    nudTCGDBX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[4], 1.0f), 0.0f);
                    nudTCGDBY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[5], 1.0f), 0.0f);
                    nudTCGDWX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[6], 1.0f), 0.0f);
                    nudTCGDWY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[7], 1.0f), 0.0f);
                    nudMCGDGX.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[0], 1.0f), 0.0f);
                    nudMCGDGY.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[1], 1.0f), 0.0f);
                    nudMCGDRX.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[2], 1.0f), 0.0f);
                    nudMCGDRY.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[3], 1.0f), 0.0f);
                    nudMCGDBX.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[4], 1.0f), 0.0f);
                    nudMCGDBY.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[5], 1.0f), 0.0f);
                    nudMCGDWX.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[6], 1.0f), 0.0f);
                    nudMCGDWY.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[7], 1.0f), 0.0f);
                    break;

                case CommandCategory.TimeOffDay:
                    paramTODGlobal.Value = _selectedProjector.TodGlobal;
                    paramTODRed.Value = _selectedProjector.TodRed;
                    paramTODGreen.Value = _selectedProjector.TodGreen;
                    paramTODBlue.Value = _selectedProjector.TodBlue;
                    paramTODIR.Value = _selectedProjector.TodIR;
                    break;
                case CommandCategory.Size:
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

                // All four edge-blend categories rewrite the same array width, height and position
                // controls, so whichever of these panes was read last sets them.
                case CommandCategory.EdgeBlending:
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
                    param3DSyncOutEnable.Value = _selectedProjector.SyncOutEnable3D;
                    param3DSyncOutPolarity.Value = (int)_selectedProjector.SyncOutPolarity3D;
                    param3DSyncInEnable.Value = _selectedProjector.SyncInEnable3D;
                    param3DSyncInPolarity.Value = (int)_selectedProjector.SyncInPolarity3D;
                    break;

                case CommandCategory.Lamps:
                {
                    // Lamp starts are shown as text through the "G" format, while hours are
                    // assigned directly.
                    paramLamp1Hours.Value = _selectedProjector.Lamp1Hours;
                    paramLamp1Starts.Value = _selectedProjector.Lamp1Starts.ToString("G");
                    // Lamp power is raised to at least 30. A value of 20 shows as 30, and 45 stays
                    // 45.
                    paramLampPower.Value = Math.Max(_selectedProjector.LampPower, 30);
                    break;
                }

                case CommandCategory.ImageAdjust:
                    paramSharpness.Value = _selectedProjector.Sharpness;
                    paramDetail.Value = _selectedProjector.Detail;
                    paramLumaFilter.Value = (int)_selectedProjector.LtiLevel;
                    paramChromaFilter.Value = (int)_selectedProjector.CtiLevel;
                    paramRecursiveNR.Value = (int)_selectedProjector.TrnrLevel;
                    paramMpegNR.Value = (int)_selectedProjector.MnrLevel;
                    paramCCS.Value = _selectedProjector.CcsEnabled;
                    break;

                case CommandCategory.Source:
                    paramDigitalColorSpace.Value = (int)_selectedProjector.DigitalColorSpace;
                    paramDigitalRange.Value = (int)_selectedProjector.DigitalRange;
                    paramDVIPort.Value = (int)_selectedProjector.DviPort;
                    paramDVIBoostEQ.Value = _selectedProjector.DviBoostEq;
                    paramCompColorSpace.Value = (int)_selectedProjector.ComponentColorSpace;
                    paramCompSyncType.Value = (int)_selectedProjector.ComponentSyncType;
                    param3GSDI.Value = (int)_selectedProjector.Stream3GSDI;
                    break;
                    
                case CommandCategory.Network:
                    break;

                case CommandCategory.Ethernet:
                    paramLanIP.Value = _selectedProjector.LanIP;
                    paramLanSubnet.Value = _selectedProjector.LanSubnet;
                    paramLanDHCP.Value = _selectedProjector.LanDHCP;
                    paramControlIP.Value = _selectedProjector.ControlIP;
                    paramControlSubnet.Value = _selectedProjector.ControlSubnet;
                    paramControlDHCP.Value = _selectedProjector.ControlDHCP;
                    break;

                case CommandCategory.Info:
                    paramProjectorModel.Value = _selectedProjector.ModelName;
                    paramProjectorSerial.Value = _selectedProjector.SerialNo;
                    paramSoftwareVer.Value = _selectedProjector.SoftwareVersion;
                    paramFirmwareVer.Value = _selectedProjector.FirmwareVersion;
                    paramFactoryROM.Value = _selectedProjector.ROMVersion;
                    paramBoardID.Value = _selectedProjector.BoardID;
                    paramLensVer.Value = _selectedProjector.LensVersion;
                    paramSeqVer.Value = _selectedProjector.SequenceVersion;
                    paramLamp1Serial.Value = _selectedProjector.Lamp1SerialNo;
                    paramVideoSoftwareVersion.Value = _selectedProjector.VideoSoftwareVersion;
                    paramVideoBoardId.Value = _selectedProjector.VideoBoardId;
                    // The 3D firmware and board ID controls are updated only for 3D projectors. On
                    // other projectors they keep whatever they last held.
                    if (_selectedProjector.Is3DProjector)
                    {
                        param3DFirmwareVer.Value = _selectedProjector.FirmwareVersion3D;
                        param3DBoardID.Value = _selectedProjector.BoardID3D;
                    }
                    break;

                case CommandCategory.VGA:
                    paramVGAPhase.Value = _selectedProjector.VGAPhase;
                    paramHSamples.Value = _selectedProjector.VGASamples;
                    break;

                case CommandCategory.Sensors:
                    // Temperatures are shown as text with a degree suffix. An inlet value of 25
                    // shows as "25 °C".
                    paramInletTemp.Value = string.Format("{0} °C", _selectedProjector.InletTemp);
                    paramDMDTemp.Value = string.Format("{0} °C", _selectedProjector.DmdTemp);
                    break;

                case CommandCategory.Menu:
                    paramSetupOrientation.Value = (int)_selectedProjector.Orientation;
                    paramSetupDisplayMode.Value = (int)_selectedProjector.Latency;
                    paramSystemConfig.Value = (int)_selectedProjector.SystemConfig;
                    paramPower.Value = _selectedProjector.Power;
                    paramPicMute.Value = _selectedProjector.Shutter;
                    paramIRAddress.Value = _selectedProjector.IrAddress;
                    break;

                // SystemInformation sets only the system configuration. Menu sets the same control
                // along with its other values.
                case CommandCategory.SystemInformation:
                    paramSystemConfig.Value = (int)_selectedProjector.SystemConfig;
                    break;
            }
            _internalChanging = false;
        }

        /// <summary>
        /// Runs after DisplayTaskPaneParameters and sets enabled or derived states that depend on
        /// the values just loaded. Categories not listed, and the listed Color, ColorMax and 3D
        /// cases, need no extra step.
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

                case CommandCategory.EdgeBlending:
                case CommandCategory.EdgeBlendBLU:
                case CommandCategory.EdgeBlendWidth:
                case CommandCategory.EdgeBlendBLUR:
                    UpdateEdgeBlendTaskPaneUI();
                    break;

                case CommandCategory.SystemInformation:
                    UpdateSystemConfigTaskPaneUI();
                    break;

                // GeometryConfig and Size share one update routine.
                case CommandCategory.GeometryConfig:
                case CommandCategory.Size:
                    UpdateGeometryConfigTaskPaneUI();
                    break;

                case CommandCategory.Color:
                    break;

                case CommandCategory.ColorMax:
                    break;

                case CommandCategory.ColorMaxTCGD1:
                    break;

                case CommandCategory.ColorMaxTCGD2:
                    break;

                case CommandCategory.Settings3D:
                    break;
            }
        }

        /// <summary>
        /// Reapplies the brightness and contrast rule from DisplayTaskPaneParameters. Each
        /// assignment is wrapped in _internalChanging so it is not treated as a user edit.
        /// </summary>
        internal void UpdateImageTaskPaneUI()
        {
            if (_selectedProjector.IsBrightnessEnabled)
            {
                _internalChanging = true;
                paramBrightness.Value = _selectedProjector.Brightness;
                _internalChanging = false;
            } else {
                // Restore default value!  This won't prompt for undo.
                _internalChanging = true;
                paramBrightness.Value = ProjectorParameters.Parameters[ProjectorCommand.Brightness].Default;
                _internalChanging = false;
            }
            if (_selectedProjector.IsContrastEnabled)
            {
                _internalChanging = true;
                paramContrast.Value = _selectedProjector.Contrast;
                _internalChanging = false;
            } else {
                // Restore default value!  This won't prompt for undo.
                _internalChanging = true;
                paramContrast.Value = ProjectorParameters.Parameters[ProjectorCommand.Contrast].Default;
                _internalChanging = false;
            }
        }

        internal void UpdatePIPTaskPaneUI()
        {
            // PIP control states change only when the projector's system configuration is PIP.
            // Otherwise their Enabled values stay as they were.
            if (_selectedProjector.SystemConfig == SystemConfig.PIP)
            {
                // The states follow the control values rather than the projector's cached PIP
                // settings, so they track the user's edits before anything is sent.
                bool pipEnabled = (paramPIPMode.Value != 0);
                paramPIPInput.Enabled = pipEnabled;
                paramPIPSize.Enabled = pipEnabled;
                paramPIPPosition.Enabled = pipEnabled;
                // The custom horizontal and vertical positions are enabled only when PIP mode is
                // non-zero and paramPIPPosition is 4. For example, mode 1 with position 2 leaves
                // them disabled, while mode 1 with position 4 enables them.
                paramPIPCustomHPosition.Enabled = (pipEnabled && paramPIPPosition.Value == 4);
                paramPIPCustomVPosition.Enabled = (pipEnabled && paramPIPPosition.Value == 4);
                
            }
            }

        internal void UpdateLampTaskPaneUI()
        {
        }
    }
}
