/*
 * Fills a projector control panel's task panes from a projector object and decides which panes may
 * be used. Opening a pane starts a read of its command category through BeginReadCategorySettings.
 * When that call returns true, DisplayTaskPaneParameters fills the pane at once and
 * UpdateTaskPaneUI then applies its enable rules. When it returns false, the pane is disabled
 * behind busy text and the passed callback takes over. InitializeTaskPanes and InitializeInput
 * first shape the controls to the projector's abilities: 3D support, blanking, lamp count, and the
 * video software version and board identifier. All methods share the selected view and projector
 * fields, and control writes are bracketed by the _internalChanging flag.
 */
using DRATEREX.Tools;
namespace DRATEREX.Projector.Model.Insight4KLEDIR
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// The tasks pane for the projector.
    /// </summary>
    public partial class TasksControl : UserControl, ITasksControl
    {
        /// <summary>
        /// Reads the video software version and board identifier.
        /// </summary>
        private void ReadVideoSoftwareVersionAndBoardId()
        {
            // Without a selected projector nothing is reset or read.
            if (this._selectedProjector == null)
            {
                return;
            }

            // The SystemConfig category is reset before the read only when either the video
            // software version or the video board identifier is still an empty string. When both
            // are filled, the reset is skipped and the read starts directly.
            if (this._selectedProjector.VideoSoftwareVersion == string.Empty || this._selectedProjector.VideoBoardId == string.Empty)
            {
                // Runs only in the empty-value case above, so it always happens before
                // BeginReadCategorySettings below and never after it.
                this._selectedProjector.ResetCategorySettings(CommandCategory.SystemConfig);
            }

            // The state carries the category and the view but a null panel, so the callback
            // receives no pane for this read, unlike the reads started by DisplayTaskPane and
            // RefreshTaskPane.
            var state = new AsyncStateData(CommandCategory.SystemConfig, this._selectedView, null);

            // A true return fills the SystemConfig controls and applies their UI rules straight
            // away. On false nothing more happens in this method, and the result is left to
            // Projector_ReadCategoryAsyncCallback.
            if (this._selectedProjector.BeginReadCategorySettings(
                CommandCategory.SystemConfig, this.Projector_ReadCategoryAsyncCallback, state))
            {
                // Display comes before the UI update, so UpdateSystemConfigTaskPaneUI sees the
                // controls already holding the projector's values.
                this.DisplayTaskPaneParameters(CommandCategory.SystemConfig);
                this.UpdateTaskPaneUI(CommandCategory.SystemConfig);
            }
        }

        /// <summary>
        /// Displays the task pane.
        /// </summary>
        /// <param name="taskPane">The task pane.</param>
        internal void DisplayTaskPane(Panel taskPane)
        {
            // The pane's Tag must hold a boxed CommandCategory for this unboxing cast to succeed.
            // The None category still selects the pane below but starts no read and leaves its
            // Enabled state untouched.
            var category = (CommandCategory)taskPane.Tag;
            // The pane is made the visible one before any read is started, so the user sees it
            // even while its values are still being fetched.
            this.panelGroupContainer.SelectedPanel = taskPane;
            if (category != CommandCategory.None)
            {
                // The pane travels in the state object so the callback can find which panel the
                // read belongs to.
                var state = new AsyncStateData(category, this._selectedView, taskPane);
                // The return value picks the path. False leads to the busy branch, and true means
                // the values can be shown at once from the projector object.
                bool retVal = this._selectedProjector.BeginReadCategorySettings(
                    category, this.Projector_ReadCategoryAsyncCallback, state);
                if (retVal == false)
                {
                    // The category's enum name builds the busy text, for example "Reading
                    // Lamps..." for the Lamps category. The pane is disabled, and nothing in this
                    // method enables it again.
                    this._selectedView.BusyText = "Reading " + category.ToString() + "...";
                    taskPane.Enabled = false;
                }
                else
                {
                    // Controls are filled first, then pane-specific rules run, then
                    // IsTaskPaneEnabled decides enabling. A category on that method's disabled
                    // list therefore shows its values but stays disabled, as does any pane when
                    // the projector is locked or disconnected.
                    this.DisplayTaskPaneParameters(category);
                    this.UpdateTaskPaneUI(category);
                    taskPane.Enabled = this.IsTaskPaneEnabled(category);
                }
            }
        }

        /// <summary>
        /// Refreshes the task pane.
        /// </summary>
        /// <param name="taskPane">The task pane.</param>
        internal void RefreshTaskPane(Panel taskPane)
        {
            // Without a selected projector the method returns before changing the selected panel,
            // the busy text or the pane's Enabled state.
            if (this._selectedProjector == null)
            {
                return;
            }

            var category = (CommandCategory)taskPane.Tag;
            this.panelGroupContainer.SelectedPanel = taskPane;
            // A refresh always shows the busy text and disables the pane before asking for new
            // values, whatever the projector object already holds. The return of
            // RefreshCategorySettings is not checked, so nothing in this method fills or enables
            // the pane again.
            this._selectedView.BusyText = "Reading " + category.ToString() + "...";
            taskPane.Enabled = false;

            // The state matches the one built in DisplayTaskPane, so the same callback serves both
            // first reads and refreshes.
            var state = new AsyncStateData(category, this._selectedView, taskPane);
            this._selectedProjector.RefreshCategorySettings(
                category, this.Projector_ReadCategoryAsyncCallback, state);
        }

        /// <summary>
        /// Initializes the task panes.
        /// </summary>
        private void InitializeTaskPanes(ProjectorViewElement viewElement)
        {
            // The 3D pane and its link both follow the projector's 3D flag, so a 2D projector gets
            // neither.
            bool is3d = viewElement.Projector.Is3DProjector;
            this.taskPane3D.Enabled = is3d;
            this.link3DSettings.Enabled = is3d;

            // The input list and input command are set up here as well as each time the Input
            // category is displayed.
            this.InitializeInput(viewElement);

            // newPipEbMode is a local false, so the PIP link and pane are always disabled here and
            // the edge blending link and its four panes always enabled. IsTaskPaneEnabled
            // separately reports false for the PIP and edge blending categories, and
            // DisplayTaskPane uses that result when it opens those panes.
            bool newPipEbMode = false;
            this.linkPIPMode.Enabled = newPipEbMode;
            this.taskPanePIP.Enabled = newPipEbMode;

            this.linkEdgeBlend.Enabled = !newPipEbMode;
            this.taskPaneEB.Enabled = !newPipEbMode;
            this.taskPaneEBBLU.Enabled = !newPipEbMode;
            this.taskPaneEBBLUR.Enabled = !newPipEbMode;
            this.taskPaneEBWidth.Enabled = !newPipEbMode;

            // The blanking link follows the same SupportsBlanking flag that IsTaskPaneEnabled
            // checks for the Blanking category.
            this.linkGeometryBlanking.Enabled = viewElement.Projector.SupportsBlanking;

            // The advanced lamp group is shown only when the projector supports lamp compensation,
            // and that capability then guards the next step.
            this.groupLampAdvanced.Visible = viewElement.Projector.SupportsLampCompensation;

            if (viewElement.Projector.SupportsLampCompensation)
            {
                // Conditioning is enabled only for the SuperQuad model. When the advanced group is
                // hidden, this control keeps whatever Enabled state it already had.
                this.paramLampConditioning.Enabled =
                    viewElement.Projector.Information.ModelID == ModelType.SuperQuad;
            }

            // The lamp count chooses one of three layouts: four lamps, two lamps, or anything
            // else. For example, a count of 1, 3 or 0 falls to the single-lamp layout.
            int lampCount = viewElement.Projector.LampCount;
            // Layout is suspended so the many visibility changes below cause one layout pass at
            // ResumeLayout(true) instead of one per change.
            this.groupLamps.SuspendLayout();
            if (lampCount == 4)
            {
                // Four lamps use the Lamp4Mode command and show all four lamp serial fields.
                this.paramLampMode.Parameter = ProjectorCommand.Lamp4Mode;
                this.paramLampMode.Enabled = true;
                this.paramLamp1Serial.Visible = true;
                this.paramLamp2Serial.Visible = true;
                this.paramLamp3Serial.Visible = true;
                this.paramLamp4Serial.Visible = true;
                // Lamp groups 2 to 4 are hidden and then shown again in this order, so all three
                // end up visible.
                this.groupLamp2.Visible = false;
                this.groupLamp3.Visible = false;
                this.groupLamp4.Visible = false;
                this.groupLamp2.Visible = true;
                this.groupLamp3.Visible = true;
                this.groupLamp4.Visible = true;
            }
            else if (lampCount == 2)
            {
                // Two lamps use the Lamp2Mode command and show only the first two serial fields.
                // After the same hide-then-show sequence, only lamp group 2 ends visible.
                this.paramLampMode.Parameter = ProjectorCommand.Lamp2Mode;
                this.paramLampMode.Enabled = true;
                this.paramLamp1Serial.Visible = true;
                this.paramLamp2Serial.Visible = true;
                this.paramLamp3Serial.Visible = false;
                this.paramLamp4Serial.Visible = false;
                this.groupLamp2.Visible = false;
                this.groupLamp3.Visible = false;
                this.groupLamp4.Visible = false;
                this.groupLamp2.Visible = true;
            }
            else
            {
                // For any other count the lamp mode control is disabled and its Parameter is left
                // as it was before this call. Only the first lamp's serial field stays visible and
                // groups 2 to 4 are hidden.
                this.paramLampMode.Enabled = false;
                this.paramLamp1Serial.Visible = true;
                this.paramLamp2Serial.Visible = false;
                this.paramLamp3Serial.Visible = false;
                this.paramLamp4Serial.Visible = false;
                this.groupLamp2.Visible = false;
                this.groupLamp3.Visible = false;
                this.groupLamp4.Visible = false;
            }

            this.groupLamps.ResumeLayout(true);

            // The gamut table control starts at 8 here. DisplayTaskPaneParameters overwrites it
            // with the projector's GamutTable when the Color category is shown.
            this.paramGamutTable.Value = 8;
        }

        /// <summary>
        /// Initializes the input task pane.
        /// </summary>
        /// <param name="viewElement">The viewElement.</param>
        private void InitializeInput(ProjectorViewElement viewElement)
        {
            // The 3D flag comes from the view element, while the version and board checks below
            // read _selectedProjector, so both are expected to describe the same projector.
            bool is3d = viewElement.Projector.Is3DProjector;

            // DisplayPort counts as supported when the video software version is at least 29, or
            // when the board identifier does not sort before "D" under String.CompareTo, which is
            // a culture-sensitive comparison. For example, board "E" qualifies with any version,
            // while board "C" needs version 29 or higher.
            bool isDPSupported = this._selectedProjector.GetVideoSoftwareVersion() >= 29m || !(this._selectedProjector.GetVideoBoardId().CompareTo("D") < 0);
            // Dual-pipe support needs both conditions at once: a version of at least EBMASK_L and
            // a board identifier not sorting before "D".
            bool isDPAndHDMIDualPipeSupported = this._selectedProjector.GetVideoSoftwareVersion() >= EBMASK_L && !(this._selectedProjector.GetVideoBoardId().CompareTo("D") < 0);
            string strDP2 = "Display Port DualPipe EW";
            string strHDMI2 = "HDMI DualPipe LR";

            // Each branch keeps DisplayNames and Items in step and tells which extra entries are
            // present purely from the list length, compared against seven and eight.
            if (isDPAndHDMIDualPipeSupported)
            {
                // Both supported branches use the general Input command regardless of 3D, unlike
                // the unsupported branch below.
                this.paramInput.Parameter = ProjectorCommand.Input;
                
                // Tracing a seven-name list: DP2 is added to make eight, then the next test (8 <=
                // 8) adds HDMI2 for nine. A later call finds nine and adds nothing. A list left at
                // eight by the DisplayPort-only branch skips DP2 and gains only HDMI2.
                List<string> dispNames = new List<string>(this.paramInput.DisplayNames);
                if (dispNames.Count <= 7)
                {
                    dispNames.Add(strDP2);
                    this.paramInput.DisplayNames = dispNames.ToArray();
                    this.paramInput.Items.Add(strDP2);
                }

                // This test sees the count after any DP2 addition above, not the count the method
                // started with.
                if (dispNames.Count <= 8)
                {
                    dispNames.Add(strHDMI2);
                    this.paramInput.DisplayNames = dispNames.ToArray();
                    this.paramInput.Items.Add(strHDMI2);
                }
            }
            else if (isDPSupported)
            {
                this.paramInput.Parameter = ProjectorCommand.Input;
                
                // Tracing: seven names become eight with DP2. A list of nine left by the dual-pipe
                // branch skips the addition and drops HDMI2, returning to eight.
                List<string> dispNames = new List<string>(this.paramInput.DisplayNames);
                if (dispNames.Count <= 7)
                {
                    dispNames.Add(strDP2);
                    this.paramInput.DisplayNames = dispNames.ToArray();
                    this.paramInput.Items.Add(strDP2);
                }

                if (dispNames.Count > 8)
                {
                    // List.Remove and the Items removal each drop the first matching entry and do
                    // nothing when it is absent.
                    dispNames.Remove(strHDMI2);
                    this.paramInput.DisplayNames = dispNames.ToArray();
                    this.paramInput.Items.Remove(strHDMI2);
                }
            }
            else
            {
                // With neither feature, any list longer than seven loses both extra names. Because
                // a missing name is ignored, a list of eight holding only DP2 also returns to
                // seven.
                List<string> dispNames = new List<string>(this.paramInput.DisplayNames);
                if (dispNames.Count > 7)
                {
                    dispNames.Remove(strDP2);
                    dispNames.Remove(strHDMI2);
                    this.paramInput.DisplayNames = dispNames.ToArray();
                    this.paramInput.Items.Remove(strDP2);
                    this.paramInput.Items.Remove(strHDMI2);
                }

                if (is3d)
                {
                    // Only this branch chooses the command by the 3D flag, Input3D or Input2D,
                    // because the supported branches always use Input.
                    this.paramInput.Parameter = ProjectorCommand.Input3D;
                }
                else
                {
                    this.paramInput.Parameter = ProjectorCommand.Input2D;
                }
            }
        }

        /// <summary>
        /// Gets a value indicating whether the task pane is enabled.
        /// </summary>
        /// <param name="taskPane">The private task pane.</param>
        /// <returns>
        /// A value indicating if the task pane is enabled.
        /// </returns>
        internal bool IsTaskPaneEnabled(Panel taskPane)
        {
            // A null Tag is treated as None, which matches no case in the category switch and so
            // is enabled whenever a view and projector are selected, connected and unlocked.
            if (taskPane.Tag == null)
            {
                return this.IsTaskPaneEnabled(CommandCategory.None);
            }

            // A non-null Tag must hold a CommandCategory for this unboxing cast to succeed.
            var category = (CommandCategory)taskPane.Tag;
            return this.IsTaskPaneEnabled(category);
        }

        /// <summary>
        /// Gets a value indicating whether the task pane is enabled.
        /// </summary>
        /// <param name="category">The category.</param>
        /// <returns>
        /// A value indicating if the task pane is enabled.
        /// </returns>
        public bool IsTaskPaneEnabled(CommandCategory category)
        {
            // Checks run in order: a missing view or projector, then a disconnected or locked
            // view, then the category itself. Any earlier false ends the test before the category
            // is looked at.
            if (this._selectedView == null || this._selectedProjector == null)
            {
                return false;
            }

            if (this._selectedView.IsProjectorConnected == false || this._selectedView.Locked)
            {
                return false;
            }

            switch (category)
            {
                case CommandCategory.Blanking:
                    // Blanking is refused only when the projector lacks blanking support,
                    // otherwise it falls through to true. For example, a connected, unlocked
                    // projector without blanking gets false here but true for Image.
                    if (this._selectedProjector.SupportsBlanking == false)
                    {
                        return false;
                    }

                    break;

                case CommandCategory.Settings3D:
                    // The 3D settings pane follows the same rule, so a 2D projector always gets
                    // false for Settings3D.
                    if (this._selectedProjector.Is3DProjector == false)
                    {
                        return false;
                    }

                    break;

                // Disabled for this projector.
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
            }

            // Every category not listed above ends here as enabled, including None, Input, Image,
            // Lamps, Network and SystemConfig.
            return true;
        }

        /// <summary>
        /// Displays the parameters for a task pane to controls.
        /// </summary>
        /// <param name="category">The category.</param>
        internal void DisplayTaskPaneParameters(CommandCategory category)
        {
            if (this._selectedProjector == null)
            {
                return;
            }

            // The flag is raised while the controls are written and lowered at the end; the same
            // flag brackets the writes in UpdateImageTaskPaneUI.
            this._internalChanging = true;

            switch (category)
            {
                case CommandCategory.Input:
                    // The Input case reruns InitializeInput with the SelectedView property before
                    // assigning Value, so the input list and command already match the projector's
                    // version and board when the value is written.
                    this.InitializeInput(this.SelectedView);
                    this.paramInput.Value = this._selectedProjector.Input;
                    this.paramTestPattern.Value = (int)this._selectedProjector.TestPattern;

                    // Formatter patterns map to indexes 0 to 5 in the listed order: NativeWhite to
                    // 0 and Off to 5. A value not listed leaves the control unchanged.
                    switch (this._selectedProjector.FormatterPattern)
                    {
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
                    // The model is taken as its integer value. Models 0 through 4, 21 and 22 get a
                    // disabled calibrate button, and all others an enabled one; for example, model
                    // 3 disables it and model 5 enables it.
                    var model = (int)this._selectedProjector.Information.ModelID;
                    if ((model >= 0 && model <= 4) || model == 21 || model == 22)
                    {
                        this.buttonLensCalibrate.Enabled = false;
                    }
                    else
                    {
                        this.buttonLensCalibrate.Enabled = true;
                    }

                    break;

                case CommandCategory.Image:
                    // When brightness is not enabled, the control shows the parameter table's
                    // default instead of the projector's value. Contrast below follows the same
                    // rule.
                    if (this._selectedProjector.IsBrightnessEnabled)
                    {
                        this.paramBrightness.Value = this._selectedProjector.Brightness;
                    }
                    else
                    {
                        // The default is looked up in the shared ProjectorParameters table under
                        // the Brightness command, so the shown value does not come from the
                        // projector.
                        this.paramBrightness.Value = ProjectorParameters.Parameters[ProjectorCommand.Brightness].Default;
                    }

                    if (this._selectedProjector.IsContrastEnabled)
                    {
                        this.paramContrast.Value = this._selectedProjector.Contrast;
                    }
                    else
                    {
                        this.paramContrast.Value = ProjectorParameters.Parameters[ProjectorCommand.Contrast].Default;
                    }

                    this.paramGamma.Value = this._selectedProjector.Gamma;
                    this.paramHue.Value = this._selectedProjector.Hue;
                    this.paramSaturation.Value = this._selectedProjector.Saturation;
                    this.paramBlackLevelOffset.Value = (int)this._selectedProjector.BlackLevelOffset;
                    break;

                case CommandCategory.Color:
                    this.paramGamutTable.Value = (int)this._selectedProjector.GamutTable;
                    this.paramRedLift.Value = this._selectedProjector.RedLift;
                    this.paramGreenLift.Value = this._selectedProjector.GreenLift;
                    this.paramBlueLift.Value = this._selectedProjector.BlueLift;
                    this.paramRedGain.Value = this._selectedProjector.RedGain;
                    this.paramGreenGain.Value = this._selectedProjector.GreenGain;
                    this.paramBlueGain.Value = this._selectedProjector.BlueGain;
                    this.paramRedDMD.Value = this._selectedProjector.RedDMD;
                    this.paramGreenDMD.Value = this._selectedProjector.GreenDMD;
                    this.paramBlueDMD.Value = this._selectedProjector.BlueDMD;
                    // The first nine matrix entries are clamped into -4 to 3.9999 before
                    // conversion to decimal. For example, 5.2 shows as 3.9999, -6.5 as -4, and
                    // 1.25 unchanged. CSCMatrix must hold at least twelve entries.
                    this.nudCSC1.Value = (decimal)Math.Max(Math.Min(this._selectedProjector.CSCMatrix[0], 3.9999f), -4f);
                    this.nudCSC2.Value = (decimal)Math.Max(Math.Min(this._selectedProjector.CSCMatrix[1], 3.9999f), -4f);
                    this.nudCSC3.Value = (decimal)Math.Max(Math.Min(this._selectedProjector.CSCMatrix[2], 3.9999f), -4f);
                    this.nudCSC4.Value = (decimal)Math.Max(Math.Min(this._selectedProjector.CSCMatrix[3], 3.9999f), -4f);
                    this.nudCSC5.Value = (decimal)Math.Max(Math.Min(this._selectedProjector.CSCMatrix[4], 3.9999f), -4f);
                    this.nudCSC6.Value = (decimal)Math.Max(Math.Min(this._selectedProjector.CSCMatrix[5], 3.9999f), -4f);
                    this.nudCSC7.Value = (decimal)Math.Max(Math.Min(this._selectedProjector.CSCMatrix[6], 3.9999f), -4f);
                    this.nudCSC8.Value = (decimal)Math.Max(Math.Min(this._selectedProjector.CSCMatrix[7], 3.9999f), -4f);
                    this.nudCSC9.Value = (decimal)Math.Max(Math.Min(this._selectedProjector.CSCMatrix[8], 3.9999f), -4f);
                    // The last three matrix entries are clamped into 0 to 255 instead. For
                    // example, 300 shows as 255 and -2 as 0.
                    this.nudCSy.Value = (decimal)Math.Max(Math.Min(this._selectedProjector.CSCMatrix[9], 255f), 0f);
                    this.nudCSCb.Value = (decimal)Math.Max(Math.Min(this._selectedProjector.CSCMatrix[10], 255f), 0f);
                    this.nudCSCr.Value = (decimal)Math.Max(Math.Min(this._selectedProjector.CSCMatrix[11], 255f), 0f);
                    break;

                case CommandCategory.ColorMax:
                    // Every chromaticity coordinate in both sets is clamped into 0 to 1. For
                    // example, 1.02 shows as 1 and -0.1 as 0. Tcgd1Data and McgdData must each
                    // hold at least eight entries.
                    this.nudTCGDGX1.Value = (decimal)Math.Max(Math.Min(this._selectedProjector.Tcgd1Data[0], 1f), 0f);
                    this.nudTCGDGY1.Value = (decimal)Math.Max(Math.Min(this._selectedProjector.Tcgd1Data[1], 1f), 0f);
                    this.nudTCGDRX1.Value = (decimal)Math.Max(Math.Min(this._selectedProjector.Tcgd1Data[2], 1f), 0f);
                    this.nudTCGDRY1.Value = (decimal)Math.Max(Math.Min(this._selectedProjector.Tcgd1Data[3], 1f), 0f);
                    this.nudTCGDBX1.Value = (decimal)Math.Max(Math.Min(this._selectedProjector.Tcgd1Data[4], 1f), 0f);
                    this.nudTCGDBY1.Value = (decimal)Math.Max(Math.Min(this._selectedProjector.Tcgd1Data[5], 1f), 0f);
                    this.nudTCGDWX1.Value = (decimal)Math.Max(Math.Min(this._selectedProjector.Tcgd1Data[6], 1f), 0f);
                    this.nudTCGDWY1.Value = (decimal)Math.Max(Math.Min(this._selectedProjector.Tcgd1Data[7], 1f), 0f);

                    this.nudMCGDGX.Value = (decimal)Math.Max(Math.Min(this._selectedProjector.McgdData[0], 1f), 0f);
                    this.nudMCGDGY.Value = (decimal)Math.Max(Math.Min(this._selectedProjector.McgdData[1], 1f), 0f);
                    this.nudMCGDRX.Value = (decimal)Math.Max(Math.Min(this._selectedProjector.McgdData[2], 1f), 0f);
                    this.nudMCGDRY.Value = (decimal)Math.Max(Math.Min(this._selectedProjector.McgdData[3], 1f), 0f);
                    this.nudMCGDBX.Value = (decimal)Math.Max(Math.Min(this._selectedProjector.McgdData[4], 1f), 0f);
                    this.nudMCGDBY.Value = (decimal)Math.Max(Math.Min(this._selectedProjector.McgdData[5], 1f), 0f);
                    this.nudMCGDWX.Value = (decimal)Math.Max(Math.Min(this._selectedProjector.McgdData[6], 1f), 0f);
                    this.nudMCGDWY.Value = (decimal)Math.Max(Math.Min(this._selectedProjector.McgdData[7], 1f), 0f);
                    break;

                case CommandCategory.TimeOffDay:
                    this.paramTODGlobal.Value = this._selectedProjector.TodGlobal;
                    this.paramTODRed.Value = this._selectedProjector.TodRed;
                    this.paramTODGreen.Value = this._selectedProjector.TodGreen;
                    this.paramTODBlue.Value = this._selectedProjector.TodBlue;
                    this.paramTODIR.Value = this._selectedProjector.TodIR;
                    this.paramTODSlider.Value = this._selectedProjector.TodSlider;
                    break;

                case CommandCategory.Geometry:
                    // Enum-typed settings are written to their controls as integer values, so the
                    // control's item order must follow the enum's numbering.
                    this.paramAspectRatio.Value = (int)this._selectedProjector.AspectRatio;
                    this.paramOverscan.Value = (int)this._selectedProjector.OverScan;
                    this.paramScalerEnabled.Value = this._selectedProjector.ScalerEnabled;
                    this.paramScalerCoords.Value = this._selectedProjector.ScalerCoordinates;
                    break;

                case CommandCategory.Blanking:
                    this.paramBlankingCoords.Value = this._selectedProjector.BlankingCoordinates;
                    break;

                case CommandCategory.SizePosition:
                    this.paramHPos.Value = this._selectedProjector.HorzPosition;
                    this.paramVPos.Value = this._selectedProjector.VertPosition;
                    this.paramHSize.Value = this._selectedProjector.HorzSize;
                    this.paramVSize.Value = this._selectedProjector.VertSize;
                    this.paramSizePosEnable.Value = this._selectedProjector.SizePosistionEnable;
                    this.paramSizePosScope.Value = (int)this._selectedProjector.SizePositionScope;
                    this.paramAspectLock.Value = this._selectedProjector.SizePositionAspectLock;
                    break;

                case CommandCategory.EdgeBlend:
                    this.paramEBMode.Value = (int)this._selectedProjector.EdgeBlendBlending;
                    this.paramEBSCurveLevel.Value = this._selectedProjector.ScurvePower;
                    this.paramEBSegmentation.Value = this._selectedProjector.Segmentation;
                    this.paramEBArrayWidth.Value = this._selectedProjector.ArrayWidth;
                    this.paramEBArrayHeight.Value = this._selectedProjector.ArrayHeight;
                    this.paramEBHPosition.Value = this._selectedProjector.ArrayHSet;
                    this.paramEBVPosition.Value = this._selectedProjector.ArrayVSet;
                    break;

                case CommandCategory.EdgeBlendWidth:
                    this.paramEBArrayWidth.Value = this._selectedProjector.ArrayWidth;
                    this.paramEBArrayHeight.Value = this._selectedProjector.ArrayHeight;
                    this.paramEBHPosition.Value = this._selectedProjector.ArrayHSet;
                    this.paramEBVPosition.Value = this._selectedProjector.ArrayVSet;

                    this.paramEBWidthL.Value = this._selectedProjector.EdgeBlendL;
                    this.paramEBWidthT.Value = this._selectedProjector.EdgeBlendT;
                    this.paramEBWidthR.Value = this._selectedProjector.EdgeBlendR;
                    this.paramEBWidthB.Value = this._selectedProjector.EdgeBlendB;
                    break;

                case CommandCategory.EdgeBlendBLU:
                    this.paramEBArrayWidth.Value = this._selectedProjector.ArrayWidth;
                    this.paramEBArrayHeight.Value = this._selectedProjector.ArrayHeight;
                    this.paramEBHPosition.Value = this._selectedProjector.ArrayHSet;
                    this.paramEBVPosition.Value = this._selectedProjector.ArrayVSet;

                    this.paramEBBLUT.Value = this._selectedProjector.EdgeBlendBluT;
                    this.paramEBBLUTL.Value = this._selectedProjector.EdgeBlendBluTL;
                    this.paramEBBLUTR.Value = this._selectedProjector.EdgeBlendBluTR;
                    this.paramEBBLUUnBlended.Value = this._selectedProjector.EdgeBlendBluUnblended;
                    this.paramEBBLUML.Value = this._selectedProjector.EdgeBlendBluMiddleL;
                    this.paramEBBLUMR.Value = this._selectedProjector.EdgeBlendBluMiddleR;
                    this.paramEBBLUB.Value = this._selectedProjector.EdgeBlendBluB;
                    this.paramEBBLUBL.Value = this._selectedProjector.EdgeBlendBluBL;
                    this.paramEBBLUBR.Value = this._selectedProjector.EdgeBlendBluBR;
                    break;

                case CommandCategory.EdgeBlendBLUR:
                    this.paramEBArrayWidth.Value = this._selectedProjector.ArrayWidth;
                    this.paramEBArrayHeight.Value = this._selectedProjector.ArrayHeight;
                    this.paramEBHPosition.Value = this._selectedProjector.ArrayHSet;
                    this.paramEBVPosition.Value = this._selectedProjector.ArrayVSet;

                    this.paramEBBLURTLX1.Value = this._selectedProjector.EdgeBlendBluReducedTLXY1.X;
                    this.paramEBBLURTLY1.Value = this._selectedProjector.EdgeBlendBluReducedTLXY1.Y;
                    this.paramEBBLURTRX2.Value = this._selectedProjector.EdgeBlendBluReducedTRXY2.X;
                    this.paramEBBLURTRY2.Value = this._selectedProjector.EdgeBlendBluReducedTRXY2.Y;
                    this.paramEBBLURBLX3.Value = this._selectedProjector.EdgeBlendBluReducedBLXY3.X;
                    this.paramEBBLURBLY3.Value = this._selectedProjector.EdgeBlendBluReducedBLXY3.Y;
                    this.paramEBBLURBRX4.Value = this._selectedProjector.EdgeBlendBluReducedBRXY4.X;
                    this.paramEBBLURBRY4.Value = this._selectedProjector.EdgeBlendBluReducedBRXY4.Y;
                    break;

                case CommandCategory.Warp:
                    this.paramHKeyStone.Value = this._selectedProjector.HorzKeystone;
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

                case CommandCategory.PIP:
                    this.paramPIPMode.Value = (int)this._selectedProjector.PipMode;
                    this.paramPIPInput.Value = (int)this._selectedProjector.PipInput;
                    this.paramPIPSize.Value = (int)this._selectedProjector.PipSize;
                    this.paramPIPPosition.Value = (int)this._selectedProjector.PipPosition;
                    this.paramPIPCustomHPosition.Value = this._selectedProjector.PipHposition;
                    this.paramPIPCustomVPosition.Value = this._selectedProjector.PipVposition;
                    break;

                case CommandCategory.Settings3D:
                    this.param3DEnable.Value = this._selectedProjector.Enable3D;
                    this.param3DFormat.Value = (int)this._selectedProjector.Format3D;
                    this.param3DFrameRate.Value = (int)this._selectedProjector.FrameMultiplier3D;
                    this.param3DDarktime.Value = this._selectedProjector.DarkTime3D;
                    this.param3DSyncOffset.Value = this._selectedProjector.SynchOffset3D;
                    this.param3DSourceDominance.Value = (int)this._selectedProjector.Dominance3D;
                    this.param3DSequenceSet.Value = this._selectedProjector.SequenceSet3D;
                    this.param3DSyncOutEnable.Value = this._selectedProjector.SyncOutEnable3D;
                    this.param3DSyncOutPolarity.Value = (int)this._selectedProjector.SyncOutPolarity3D;
                    this.param3DSyncInEnable.Value = this._selectedProjector.SyncInEnable3D;
                    this.param3DSyncInPolarity.Value = (int)this._selectedProjector.SyncInPolarity3D;
                    break;

                case CommandCategory.Lamps:
                    // Two lamps or fewer fill only the lamp 1 and 2 controls. Any higher count
                    // fills all four, and the shared settings are written the same way in both
                    // branches.
                    if (this._selectedProjector.LampCount <= 2)
                    {
                        this.paramLampMode.Value = this._selectedProjector.LampMode;
                        this.paramLampCompMode.Value = (int)this._selectedProjector.CompensationMode;
                        this.paramLampCompLevel.Value = this._selectedProjector.Compensation;
                        this.paramLampConditioning.Value = this._selectedProjector.Conditioning;
                        this.paramLamp1Hours.Value = this._selectedProjector.Lamp1Hours;
                        // Start counts are written as text using the general "G" format, while
                        // lamp hours are assigned directly.
                        this.paramLamp1Starts.Value = this._selectedProjector.Lamp1Starts.ToString("G");
                        this.paramLamp2Hours.Value = this._selectedProjector.Lamp2Hours;
                        this.paramLamp2Starts.Value = this._selectedProjector.Lamp2Starts.ToString("G");
                    }
                    else
                    {
                        this.paramLampMode.Value = this._selectedProjector.LampMode;
                        this.paramLampCompMode.Value = (int)this._selectedProjector.CompensationMode;
                        this.paramLampCompLevel.Value = this._selectedProjector.Compensation;
                        this.paramLampConditioning.Value = this._selectedProjector.Conditioning;
                        this.paramLamp1Hours.Value = this._selectedProjector.Lamp1Hours;
                        this.paramLamp1Starts.Value = this._selectedProjector.Lamp1Starts.ToString("G");
                        this.paramLamp2Hours.Value = this._selectedProjector.Lamp2Hours;
                        this.paramLamp2Starts.Value = this._selectedProjector.Lamp2Starts.ToString("G");
                        this.paramLamp3Hours.Value = this._selectedProjector.Lamp3Hours;
                        this.paramLamp3Starts.Value = this._selectedProjector.Lamp3Starts.ToString("G");
                        this.paramLamp4Hours.Value = this._selectedProjector.Lamp4Hours;
                        this.paramLamp4Starts.Value = this._selectedProjector.Lamp4Starts.ToString("G");
                    }

                    // Lamp power is shown with a floor that depends on the model: at least 60 for
                    // Lightning2D and Lightning3D, and at least 85 for every other model. For
                    // example, a reported 70 stays 70 on a Lightning model but shows as 85
                    // elsewhere. No upper limit is applied.
                    if (this._selectedProjector.Information.ModelID == ModelType.Lightning2D || this._selectedProjector.Information.ModelID == ModelType.Lightning3D)
                    {
                        this.paramLampPower.Value = Math.Max(this._selectedProjector.LampPower, 60);
                    }
                    else
                    {
                        this.paramLampPower.Value = Math.Max(this._selectedProjector.LampPower, 85);
                    }

                    break;

                case CommandCategory.VideoFilters:
                    this.paramSharpness.Value = this._selectedProjector.Sharpness;
                    this.paramDetail.Value = this._selectedProjector.Detail;
                    this.paramLumaFilter.Value = (int)this._selectedProjector.LtiLevel;
                    this.paramChromaFilter.Value = (int)this._selectedProjector.CtiLevel;
                    this.paramRecursiveNR.Value = (int)this._selectedProjector.TrnrLevel;
                    this.paramMpegNR.Value = (int)this._selectedProjector.MnrLevel;
                    this.paramCCS.Value = this._selectedProjector.CcsEnabled;
                    break;

                case CommandCategory.InputConfig:
                    this.paramDigitalColorSpace.Value = (int)this._selectedProjector.DigitalColorSpace;
                    this.paramDigitalRange.Value = (int)this._selectedProjector.DigitalRange;
                    this.paramDVIPort.Value = (int)this._selectedProjector.DviPort;
                    this.paramDVIBoostEQ.Value = this._selectedProjector.DviBoostEq;
                    this.paramCompColorSpace.Value = (int)this._selectedProjector.ComponentColorSpace;
                    this.paramCompSyncType.Value = (int)this._selectedProjector.ComponentSyncType;
                    this.param3GSDI.Value = (int)this._selectedProjector.Stream3GSDI;
                    break;

                case CommandCategory.Network:
                    this.paramLanIP.Value = this._selectedProjector.LanIP;
                    this.paramLanSubnet.Value = this._selectedProjector.LanSubnet;
                    this.paramLanDHCP.Value = this._selectedProjector.LanDHCP;
                    this.paramControlIP.Value = this._selectedProjector.ControlIP;
                    this.paramControlSubnet.Value = this._selectedProjector.ControlSubnet;
                    this.paramControlDHCP.Value = this._selectedProjector.ControlDHCP;
                    break;

                case CommandCategory.Information:
                    this.paramProjectorModel.Value = this._selectedProjector.ModelName;
                    this.paramProjectorSerial.Value = this._selectedProjector.SerialNo;
                    this.paramSoftwareVer.Value = this._selectedProjector.SoftwareVersion;
                    this.paramFirmwareVer.Value = this._selectedProjector.FirmwareVersion;
                    this.paramFactoryROM.Value = this._selectedProjector.ROMVersion;
                    this.paramBoardID.Value = this._selectedProjector.BoardID;
                    this.paramLensVer.Value = this._selectedProjector.LensVersion;
                    this.paramSeqVer.Value = this._selectedProjector.SequenceVersion;
                    this.paramLamp1Serial.Value = this._selectedProjector.Lamp1SerialNo;
                    this.paramLamp2Serial.Value = this._selectedProjector.Lamp2SerialNo;
                    this.paramLamp3Serial.Value = this._selectedProjector.Lamp3SerialNo;
                    this.paramLamp4Serial.Value = this._selectedProjector.Lamp4SerialNo;
                    this.paramVideoSoftwareVersion.Value = this._selectedProjector.VideoSoftwareVersion;
                    this.paramVideoBoardId.Value = this._selectedProjector.VideoBoardId;

                    // The 3D firmware and board fields are written only for 3D projectors. On
                    // other projectors they keep whatever they held before.
                    if (this._selectedProjector.Is3DProjector)
                    {
                        this.param3DFirmwareVer.Value = this._selectedProjector.FirmwareVersion3D;
                        this.param3DBoardID.Value = this._selectedProjector.BoardID3D;
                    }

                    break;

                case CommandCategory.VGASetup:
                    this.paramVGAPhase.Value = this._selectedProjector.VGAPhase;
                    this.paramHSamples.Value = this._selectedProjector.VGASamples;
                    break;

                case CommandCategory.Diagnostics:
                    // Temperatures are shown as text with a degree suffix; for example, an inlet
                    // value of 42 shows as "42 °C".
                    this.paramInletTemp.Value = string.Format("{0} °C", this._selectedProjector.InletTemp);
                    this.paramDMDTemp.Value = string.Format("{0} °C", this._selectedProjector.DmdTemp);
                    break;

                case CommandCategory.Setup:
                    this.paramSetupOrientation.Value = (int)this._selectedProjector.Orientation;
                    this.paramSetupDisplayMode.Value = (int)this._selectedProjector.Latency;
                    this.paramSystemConfig.Value = (int)this._selectedProjector.SystemConfig;
                    this.paramPower.Value = this._selectedProjector.Power;
                    this.paramPicMute.Value = this._selectedProjector.Shutter;
                    this.paramIRAddress.Value = this._selectedProjector.IrAddress;
                    break;

                case CommandCategory.SystemConfig:
                    // SystemConfig writes only the system configuration control, which the Setup
                    // case also writes along with its other settings.
                    this.paramSystemConfig.Value = (int)this._selectedProjector.SystemConfig;
                    break;
            }

            // The flag is lowered only after every write in the chosen case has completed.
            this._internalChanging = false;
        }

        /// <summary>
        /// Updates the task pane UI.
        /// </summary>
        /// <param name="category">The category.</param>
        internal void UpdateTaskPaneUI(CommandCategory category)
        {
            // Categories without a case here, such as Input, Lens, Network or Information, have no
            // extra UI rules and pass through with no change.
            switch (category)
            {
                case CommandCategory.Image:
                    this.UpdateImageTaskPaneUI();
                    break;

                case CommandCategory.Color:
                    this.UpdateColorTaskPaneUI();
                    break;

                case CommandCategory.Lamps:
                    this.UpdateLampTaskPaneUI();
                    break;

                case CommandCategory.Warp:
                    this.UpdateWarpTaskPaneUI();
                    break;

                case CommandCategory.PIP:
                    this.UpdatePIPTaskPaneUI();
                    break;

                case CommandCategory.SizePosition:
                    this.UpdateSizePositionTaskPaneUI();
                    break;

                // All four edge blending categories share one UI update, since their panes display
                // the same array settings.
                case CommandCategory.EdgeBlend:
                case CommandCategory.EdgeBlendWidth:
                case CommandCategory.EdgeBlendBLU:
                case CommandCategory.EdgeBlendBLUR:
                    this.UpdateEdgeBlendTaskPaneUI();
                    break;

                case CommandCategory.SystemConfig:
                    this.UpdateSystemConfigTaskPaneUI();
                    break;
                case CommandCategory.Geometry:
                    this.UpdateGeometryConfigTaskPaneUI();
                    break;
            }
        }

        internal void UpdateImageTaskPaneUI()
        {
            // Applies the same brightness and contrast rule as the Image case of
            // DisplayTaskPaneParameters. Each write raises and lowers _internalChanging on its
            // own, so the method also works when called outside that method.
            if (this._selectedProjector.IsBrightnessEnabled)
            {
                this._internalChanging = true;
                this.paramBrightness.Value = this._selectedProjector.Brightness;
                this._internalChanging = false;
            }
            else
            {
                this._internalChanging = true;
                // A disabled brightness shows the default from the ProjectorParameters table, not
                // the projector's value.
                this.paramBrightness.Value = ProjectorParameters.Parameters[ProjectorCommand.Brightness].Default;
                this._internalChanging = false;
            }

            if (this._selectedProjector.IsContrastEnabled)
            {
                this._internalChanging = true;
                this.paramContrast.Value = this._selectedProjector.Contrast;
                this._internalChanging = false;
            }
            else
            {
                this._internalChanging = true;
                this.paramContrast.Value = ProjectorParameters.Parameters[ProjectorCommand.Contrast].Default;
                this._internalChanging = false;
            }
        }

        internal void UpdateColorTaskPaneUI()
        {
                // The ColorMax link is enabled unconditionally each time the Color pane is
                // updated.
                this.linkColorColorMax.Enabled = true;
        }

        internal void UpdatePIPTaskPaneUI()
        {
            // The rules apply only in the PIP system configuration. In any other configuration
            // the PIP controls keep their current Enabled states.
            if ((this._selectedProjector.SystemConfig == SystemConfig.PIP))
            {
                // A PIP mode value of 0 disables input, size and position. The two custom position
                // fields also need a position value of 4. For example, mode 2 with position 4
                // enables all five, while mode 2 with position 1 leaves both custom fields
                // disabled.
                var enabled = this.paramPIPMode.Value != 0;
                this.paramPIPInput.Enabled = enabled;
                this.paramPIPSize.Enabled = enabled;
                this.paramPIPPosition.Enabled = enabled;
                this.paramPIPCustomHPosition.Enabled = enabled && this.paramPIPPosition.Value == 4;
                this.paramPIPCustomVPosition.Enabled = enabled && this.paramPIPPosition.Value == 4;
            }
        }

        internal void UpdateLampTaskPaneUI()
        {
            // The compensation level is enabled only when the compensation mode control holds 1,
            // and disabled for every other value.
            if (this.paramLampCompMode.Value == 1)
            {
                this.paramLampCompLevel.Enabled = true;
            }
            else
            {
                this.paramLampCompLevel.Enabled = false;
            }

            // Refresh forces an immediate repaint so the new enabled state shows at once.
            this.paramLampCompLevel.Refresh();
        }
    }
}
