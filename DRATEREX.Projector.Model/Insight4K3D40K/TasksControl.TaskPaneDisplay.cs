/*
 * Shows projector settings in the control's task panes and decides which panes the user may edit.
 * DisplayTaskPane, RefreshTaskPane and the two reader methods begin an asynchronous category read
 * on _selectedProjector, passing an AsyncStateData that carries the category, _selectedView and
 * the pane (or null). When the read reports that settings are at hand, DisplayTaskPaneParameters
 * copies projector values into the pane's controls, and UpdateTaskPaneUI then adjusts the controls
 * that depend on those values, so the fill must come first. IsTaskPaneEnabled gates panes by
 * connection, lock state, projector capability and a fixed list of categories that are always
 * disabled. _internalChanging is raised only around these programmatic writes, so code that reads
 * it can tell them apart from user edits.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Insight4K3D40K
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region Event Handlers
        private void panelGroupContainer_SelectedPanelChanged(object sender, EventArgs e)
        {
            // An untagged panel leaves _selectedcategory as it was, so the enabled state below
            // then follows the last tagged category that was selected.
            if (panelGroupContainer.SelectedPanel.Tag != null)
                _selectedcategory = (CommandCategory)panelGroupContainer.SelectedPanel.Tag;

            panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
        }
        #endregion

        #region Projector Reader Functions
        internal void ReadProjectorConfiguration()
        {
            if (_selectedProjector == null)
                return;

            // No pane is passed in the state because this read is not tied to a panel the user
            // opened.
            AsyncStateData state = new AsyncStateData(CommandCategory.SystemConfig, _selectedView, null);

            // Only a true return is acted on here: the controls are filled at once; on false
            // nothing is shown now and the pane is not disabled.
            if (_selectedProjector.BeginReadCategorySettings(CommandCategory.SystemConfig,
                Projector_ReadCategoryAsyncCallback, state))
            {
                DisplayTaskPaneParameters(CommandCategory.SystemConfig);
                UpdateTaskPaneUI(CommandCategory.SystemConfig);
            }
        }

        private void ReadVideoSoftwareVersionAndBoardId()
        {
            if (_selectedProjector == null)
                return;

            // When either value is still empty, the SystemConfig settings are reset before the
            // read is begun; when both are present the read starts without a reset.
            if (_selectedProjector.VideoSoftwareVersion == String.Empty || _selectedProjector.VideoBoardId == String.Empty)
                _selectedProjector.ResetCategorySettings(CommandCategory.SystemConfig);

            AsyncStateData state = new AsyncStateData(CommandCategory.SystemConfig, _selectedView, null);

            if (_selectedProjector.BeginReadCategorySettings(CommandCategory.SystemConfig,
                Projector_ReadCategoryAsyncCallback, state))
            {
                DisplayTaskPaneParameters(CommandCategory.SystemConfig);
                UpdateTaskPaneUI(CommandCategory.SystemConfig);
            }
        }
        #endregion

        #region Panel Display

        /// <summary>
        /// Opens and expands the specified ProjectorAssist taskPane element and initiates reading the projector
        /// category, if necessary. When the read is completed the display parameters and user interface are updated.
        /// </summary>
        /// <param name="taskPane">taskPane element to expand</param>
        internal void DisplayTaskPane(Panel taskPane)
        {
            // Every pane passed here must carry a CommandCategory in its Tag, or this cast throws.
            CommandCategory category = (CommandCategory)taskPane.Tag;

            panelGroupContainer.SelectedPanel = taskPane;

            // A None category only selects the pane: no read is begun and its enabled state is
            // left unchanged.
            if (category != CommandCategory.None)
            {
                AsyncStateData state = new AsyncStateData(category, _selectedView, taskPane);

                // A false return is treated as the read still pending: the busy text is shown and
                // the pane is greyed. A true return is treated as the settings being available, so
                // the controls are filled and the enabled state is computed at once.
                if (_selectedProjector.BeginReadCategorySettings(category,
                    Projector_ReadCategoryAsyncCallback, state) == false)
                {
                    _selectedView.BusyText = "Reading " + category.ToString() + "...";
                    taskPane.Enabled = false;
                }
                else
                {
                    DisplayTaskPaneParameters(category);
                    UpdateTaskPaneUI(category);
                    // This can disable a pane that InitializeTaskPanes enabled, since
                    // IsTaskPaneEnabled returns false for several categories whatever the
                    // projector supports.
                    taskPane.Enabled = IsTaskPaneEnabled(category);
                }
            }
        }

        internal void RefreshTaskPane(Panel taskPane)
        {
            if (_selectedProjector == null)
                return;

            CommandCategory category = (CommandCategory)taskPane.Tag;

            panelGroupContainer.SelectedPanel = taskPane;

            // Unlike DisplayTaskPane, the pane is always greyed and the busy text always shown
            // before the refresh begins, whatever the outcome of the call.
            _selectedView.BusyText = "Reading " + category.ToString() + "...";
            taskPane.Enabled = false;

            AsyncStateData state = new AsyncStateData(category, _selectedView, taskPane);
            _selectedProjector.RefreshCategorySettings(category, Projector_ReadCategoryAsyncCallback, state);
        }

        private void InitializeTaskPanes(ProjectorViewElement viewElement)
        {
            // The 3D pane and its link follow the projector's 3D capability; IsTaskPaneEnabled
            // applies the same check when the pane is displayed.
            bool threeDControlSupported = viewElement.Projector.Is3DProjector;
            taskPane3D.Enabled = threeDControlSupported;
            link3DSettings.Enabled = threeDControlSupported;

            InitializeInput(viewElement);

            // With this value false, the PIP link and pane are disabled and the edge blend link
            // and all four edge blend panes are enabled.
            bool isPIPEnabled = false;
            
            linkPIPMode.Enabled = isPIPEnabled;
            taskPanePIP.Enabled = isPIPEnabled;

            linkEdgeBlend.Enabled = !isPIPEnabled;
            taskPaneEB.Enabled = !isPIPEnabled;
            taskPaneEBBLU.Enabled = !isPIPEnabled;
            taskPaneEBBLUR.Enabled = !isPIPEnabled;
            taskPaneEBWidth.Enabled = !isPIPEnabled;

            linkGeometryBlanking.Enabled = viewElement.Projector.SupportsBlanking;

            // Suspending layout while the lamp serial row is shown lets the group lay out once,
            // with the pending layout applied on resume.
            groupLamps.SuspendLayout();

            paramLamp1Serial.Visible = true;

            groupLamps.ResumeLayout(true);

            // The gamut table control starts at 8 until a Color read replaces it in
            // DisplayTaskPaneParameters.
            this.paramGamutTable.Value = 8;
        }

        /// <summary>
        /// Adds the two extra input names to both the display-name array and the list items,
        /// keeping the two collections in step. It runs on every InputSource fill, so the count
        /// guards stop it from adding again. Example: five names on entry, the first guard adds one
        /// to make six, the second adds one to make seven; with seven on entry neither is added.
        /// </summary>
        private void InitializeInput(ProjectorViewElement viewElement)
        {
            string displayPortDualNameA = @"Display Port DualPipe EW";
            string hdmiDualNameA = @"HDMI DualPipe LR";

            paramInput.Parameter = ProjectorCommand.Input;
            List<string> inputDisplayNames = new List<string>(paramInput.DisplayNames);

            // Each name is appended to the local list and the whole array is written back, so
            // DisplayNames and Items grow by one entry together.
            if (!(inputDisplayNames.Count > 5))
            {
                inputDisplayNames.Add(displayPortDualNameA);
                paramInput.DisplayNames = inputDisplayNames.ToArray();

                paramInput.Items.Add(displayPortDualNameA);
            }

            if (!(inputDisplayNames.Count > 6))
            {
                inputDisplayNames.Add(hdmiDualNameA);
                paramInput.DisplayNames = inputDisplayNames.ToArray();

                paramInput.Items.Add(hdmiDualNameA);
            }
        }

        /// <summary>
        /// An untagged pane is judged as CommandCategory.None, which passes every category check
        /// and so depends only on the view and connection state.
        /// </summary>
        internal bool IsTaskPaneEnabled(Panel taskPane)
        {
            if (taskPane.Tag == null)
                return IsTaskPaneEnabled(CommandCategory.None);
            else
            {
                CommandCategory category = (CommandCategory)taskPane.Tag;

                return IsTaskPaneEnabled(category);
            }
        }

        /// <summary>
        /// The checks run from the general to the specific: no view or projector, then no
        /// connection or a locked view, then missing capability, then the fixed list. Example:
        /// Blanking on a connected, unlocked projector that supports blanking reaches the end and
        /// returns true; on one without blanking support it returns false at the capability check.
        /// </summary>
        public bool IsTaskPaneEnabled(CommandCategory category)
        {
            if (_selectedView == null || _selectedProjector == null)
                return false;

            if (_selectedView.IsProjectorConnected == false || _selectedView.Locked)
                return false;

            if (category == CommandCategory.Blanking && _selectedProjector.SupportsBlanking == false)
                return false;

            if (category == CommandCategory.Settings3D && _selectedProjector.Is3DProjector == false)
                return false;

            // Every category in this list returns false for any connected projector, so these
            // panes are never editable through this check.
            switch (category)
            {
                case CommandCategory.EdgeBlend:
                case CommandCategory.EdgeBlendWidth:
                case CommandCategory.EdgeBlendBLU:
                case CommandCategory.EdgeBlendBLUR:
                case CommandCategory.Warp:
                case CommandCategory.PIP:
                case CommandCategory.Network:
                case CommandCategory.VideoFilters:
                case CommandCategory.InputConfig:
                case CommandCategory.Temperature:
                case CommandCategory.SizePosition:
                case CommandCategory.Setup:
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Writes the projector's current values for one category into the pane controls. The flag
        /// raised here stays up until the last line, covering every assignment in the switch; a
        /// category with no case changes no control.
        /// </summary>
        internal void DisplayTaskPaneParameters(CommandCategory category)
        {
            if (_selectedProjector == null)
                return;

            _internalChanging = true;

            switch (category)
            {
                case CommandCategory.InputSource:

                    // The input list is extended again here so that indexes 5 and 6 exist before
                    // the selection is set.
                    InitializeInput(SelectedView);

                    // Indexes 0 to 6 follow the order of the input list. Indexes 5 and 6 are the
                    // two names appended by InitializeInput, so that method must run first or
                    // those values have no entry. An input not listed here leaves the previous
                    // selection in place.
                    switch (_selectedProjector.Input)
                    {
                        // Example: projector input 7 is shown as list index 5, and input 2 as
                        // index 2.
                        case 0:
                            paramInput.Value = 0;
                            break;
                        case 1:
                            paramInput.Value = 1;
                            break;
                        case 2:
                            paramInput.Value = 2;
                            break;
                        case 3:
                            paramInput.Value = 3;
                            break;
                        case 6:
                            paramInput.Value = 4;
                            break;
                        case 7:
                            paramInput.Value = 5;
                            break;
                        case 8:
                            paramInput.Value = 6;
                            break;
                    }

                    paramTestPattern.Value = (int)_selectedProjector.TestPattern;

                    // Formatter patterns map to indexes 0 to 6 in the listed order; a pattern not
                    // listed leaves the previous selection in place.
                    switch (_selectedProjector.FormatterPattern)
                    {
                        case FormatterPattern.Align:
                            paramFormatterPattern.Value = 0;
                            break;
                        case FormatterPattern.NativeWhite:
                            paramFormatterPattern.Value = 1;
                            break;
                        case FormatterPattern.NativeBlack:
                            paramFormatterPattern.Value = 2;
                            break;
                        case FormatterPattern.NativeGreen:
                            paramFormatterPattern.Value = 3;
                            break;
                        case FormatterPattern.NativeRed:
                            paramFormatterPattern.Value = 4;
                            break;
                        case FormatterPattern.NativeBlue:
                            paramFormatterPattern.Value = 5;
                            break;
                        case FormatterPattern.Off:
                            paramFormatterPattern.Value = 6;
                            break;
                    }

                    break;

                case CommandCategory.Status:

                    // Lens calibration is disabled only for the Insight4K3D40K model and enabled
                    // for every other model ID.
                    switch (_selectedProjector.Information.ModelID)
                    {
                        case ModelType.Insight4K3D40K:
                            buttonLensCalibrate.Enabled = false;
                            break;
                        default:
                            buttonLensCalibrate.Enabled = true;
                            break;
                    }

                    break;

                case CommandCategory.Adjustments:
                    //'if the controls are disabled, show the default parameters

                    if (_selectedProjector.IsBrightnessEnabled)
                        paramBrightness.Value = _selectedProjector.Brightness;
                    else
                        paramBrightness.Value = ProjectorParameters.Parameters[ProjectorCommand.Brightness].Default;

                    if (_selectedProjector.IsContrastEnabled)
                        paramContrast.Value = _selectedProjector.Contrast;
                    else
                        paramContrast.Value = ProjectorParameters.Parameters[ProjectorCommand.Contrast].Default;

                    // Unlike brightness and contrast, these values are shown as read, with no
                    // fallback to defaults.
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

                    // Values are clamped before conversion because NumericUpDown throws when Value
                    // falls outside its Minimum..Maximum, so clamping keeps an out-of-range
                    // reading from aborting the fill, as long as each control's range covers these
                    // bounds. The first nine entries are held to -4..3.9999 (5.2 becomes 3.9999,
                    // -7 becomes -4), and the last three to 0..255. CSCMatrix must hold at least
                    // twelve entries.
                    nudCSC1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.CSCMatrix[0], 3.9999f), -4);
                    nudCSC2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.CSCMatrix[1], 3.9999f), -4);
                    nudCSC3.Value = (decimal)Math.Max(Math.Min(_selectedProjector.CSCMatrix[2], 3.9999f), -4);
                    nudCSC4.Value = (decimal)Math.Max(Math.Min(_selectedProjector.CSCMatrix[3], 3.9999f), -4);
                    nudCSC5.Value = (decimal)Math.Max(Math.Min(_selectedProjector.CSCMatrix[4], 3.9999f), -4);
                    nudCSC6.Value = (decimal)Math.Max(Math.Min(_selectedProjector.CSCMatrix[5], 3.9999f), -4);
                    nudCSC7.Value = (decimal)Math.Max(Math.Min(_selectedProjector.CSCMatrix[6], 3.9999f), -4);
                    nudCSC8.Value = (decimal)Math.Max(Math.Min(_selectedProjector.CSCMatrix[7], 3.9999f), -4);
                    nudCSC9.Value = (decimal)Math.Max(Math.Min(_selectedProjector.CSCMatrix[8], 3.9999f), -4);
                    nudCSy.Value = (decimal)Math.Max(Math.Min(_selectedProjector.CSCMatrix[9], 255.0f), 0);
                    nudCSCb.Value = (decimal)Math.Max(Math.Min(_selectedProjector.CSCMatrix[10], 255.0f), 0);
                    nudCSCr.Value = (decimal)Math.Max(Math.Min(_selectedProjector.CSCMatrix[11], 255.0f), 0);

                    break;

                case CommandCategory.ColorMaxTCGD1:

                    // Each of the eight entries in both arrays is clamped to 0..1 before
                    // conversion, for the same NumericUpDown range reason as above: 1.2 becomes
                    // 1.0 and -0.05 becomes 0.0. Tcgd1Data and McgdData must each hold at least
                    // eight entries.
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

                case CommandCategory.SizeRatio:

                    // Enum values are cast straight to indexes, so the control's item order must
                    // match the enum's numeric values.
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

                case CommandCategory.EdgeBlend:

                    // The array width, height and position fields are shared by all four edge
                    // blend panes, so each edge blend category writes them again along with its
                    // own values.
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

                    paramLamp1Hours.Value = _selectedProjector.Lamp1Hours;
                    // The "G" format writes the start count in general numeric form as text.
                    paramLamp1Starts.Value = _selectedProjector.Lamp1Starts.ToString("G");
                    // Lamp power is shown as at least 30: a reading of 20 appears as 30, while 45
                    // appears as 45.
                    paramLampPower.Value = Math.Max(_selectedProjector.LampPower, 30);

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

                case CommandCategory.LampBlending:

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
                    paramVideoSoftwareVersion.Value = _selectedProjector.VideoSoftwareVersion;
                    paramVideoBoardId.Value = _selectedProjector.VideoBoardId;

                    // The 3D version and board ID are written only for 3D projectors; otherwise
                    // these controls keep whatever they held before.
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

                case CommandCategory.Temperature:

                    // Temperatures are shown as text with a unit suffix: an inlet reading of 42
                    // appears as "42 °C".
                    paramInletTemp.Value = string.Format("{0} °C", _selectedProjector.InletTemp);
                    paramDMDTemp.Value = string.Format("{0} °C", _selectedProjector.DmdTemp);
                    break;

                case CommandCategory.Installation:

                    paramSetupOrientation.Value = (int)_selectedProjector.Orientation;
                    paramSetupDisplayMode.Value = (int)_selectedProjector.Latency;
                    paramSystemConfig.Value = (int)_selectedProjector.SystemConfig;
                    paramPower.Value = _selectedProjector.Power;
                    paramPicMute.Value = _selectedProjector.Shutter;
                    paramIRAddress.Value = _selectedProjector.IrAddress;
                    break;

                case CommandCategory.SystemConfig:

                    // Only the system configuration is written here, which is what
                    // ReadProjectorConfiguration and ReadVideoSoftwareVersionAndBoardId rely on
                    // after their SystemConfig read.
                    paramSystemConfig.Value = (int)_selectedProjector.SystemConfig;
                    break;
            }

            _internalChanging = false;
        }

        /// <summary>
        /// Runs after DisplayTaskPaneParameters and adjusts controls that depend on the values just
        /// written. All four edge blend categories share one update, and a category without a case
        /// leaves the pane as filled.
        /// </summary>
        internal void UpdateTaskPaneUI(CommandCategory category)
        {
            switch (category)
            {
                case CommandCategory.Adjustments:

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
                case CommandCategory.EdgeBlendBLU:
                case CommandCategory.EdgeBlendBLUR:
                case CommandCategory.EdgeBlendWidth:

                    UpdateEdgeBlendTaskPaneUI();
                    break;

                case CommandCategory.SystemConfig:

                    UpdateSystemConfigTaskPaneUI();
                    break;

                case CommandCategory.SizeRatio:

                    UpdateGeometryConfigTaskPaneUI();
                    break;

                case CommandCategory.Color:
                   
                    break;

                case CommandCategory.ColorMaxTCGD1:
                   
                    break;

                case CommandCategory.ColorSpace:
                   
                    break;

                case CommandCategory.Geometry:
                   
                    break;

                case CommandCategory.Settings3D:

                    break;
            }
        }

        /// <summary>
        /// Repeats the brightness and contrast choice from the Adjustments fill, raising the flag
        /// around each assignment so the method can be called on its own and still mark its writes
        /// as programmatic. A disabled setting shows the parameter's default rather than the
        /// projector's value.
        /// </summary>
        internal void UpdateImageTaskPaneUI()
        {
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
            // The enabled states are changed only when the system configuration is PIP; in any
            // other configuration they stay as they were.
            if (_selectedProjector.SystemConfig == SystemConfig.PIP)
            {
                // Mode 0 disables input, size, position and both custom positions. With any other
                // mode the first three are enabled, and the custom positions only when the
                // position is FreeHV.
                bool pipEnabled = (paramPIPMode.Value != 0);

                paramPIPInput.Enabled = pipEnabled;
                paramPIPSize.Enabled = pipEnabled;
                paramPIPPosition.Enabled = pipEnabled;
                paramPIPCustomHPosition.Enabled = pipEnabled && ((PipPosition)paramPIPPosition.Value) == PipPosition.FreeHV;
                paramPIPCustomVPosition.Enabled = pipEnabled && ((PipPosition)paramPIPPosition.Value) == PipPosition.FreeHV;
            }
        }

        internal void UpdateLampTaskPaneUI()
        {
        }
#endregion

    }
}
