/*
 * Connects the task-pane side of a projector control panel to whichever projector view is
 * selected, reading one category of settings from that projector and copying the values into the
 * pane's controls. SelectTaskView is the entry point: it moves the event subscriptions to the new
 * projector and decides whether the current pane may be used. For a connected and unlocked
 * projector it also starts the SystemConfig read, prepares the panes and opens the selected one.
 * DisplayTaskPane and RefreshTaskPane start an asynchronous category read, passing state data that
 * names the category, view and pane. DisplayTaskPaneParameters then fills the controls, and
 * UpdateTaskPaneUI adjusts which of them are enabled. _selectedView, _selectedProjector and
 * _selectedcategory are shared by all these methods, and most of them return early or report
 * disabled while no projector is selected.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DRATEREX.Tools;
using System.ComponentModel.Design;
using System.Runtime.Remoting;
using System.Media;

namespace DRATEREX.Projector.Model.Insight4K3D360
{
    public partial class TasksControl: UserControl, ITasksControl
    {
        /// <summary>
        /// Makes viewElement the current target of every pane. A null element, or one without a
        /// projector, clears the selection, shows the home pane and disables it. Otherwise the pane
        /// that is already selected stays selected and is refreshed from the new projector.
        /// </summary>
        internal void SelectTaskView( ProjectorViewElement viewElement )
        {
            if (viewElement == null || viewElement.Projector == null)
            {
                _selectedView = null;
                // Handlers are removed before the reference is dropped, so the old projector no
                // longer raises into this control after deselection. Removal works with a new
                // delegate instance because delegates to the same method on the same target
                // compare equal.
                if (_selectedProjector != null)
                {
                    _selectedProjector.VideoSoftwareVersionChanged -= new Projector.VideoSoftwareVersionChangedEventHandler( _selectedProjector_VideoSoftwareVersionChanged );
                    _selectedProjector.VideoBoardIdChanged -= new Projector.VideoBoardIdChangedEventHandler( _selectedProjector_VideoBoardIdChanged );
                }
                _selectedProjector = null;
                panelGroupContainer.SelectedPanel = taskPaneHome;
                panelGroupContainer.SelectedPanel.Enabled = false;
            }
            else
            {
                _selectedView = viewElement;
                // When the same projector is selected again, the remove-then-add order leaves one
                // subscription of each handler rather than two.
                if (_selectedProjector != null)
                {
                    _selectedProjector.VideoSoftwareVersionChanged -= new Projector.VideoSoftwareVersionChangedEventHandler( _selectedProjector_VideoSoftwareVersionChanged );
                    _selectedProjector.VideoBoardIdChanged -= new Projector.VideoBoardIdChangedEventHandler( _selectedProjector_VideoBoardIdChanged );
                }
                _selectedProjector = viewElement.Projector as Projector;
                // Both handlers are attached to the newly selected projector. Any previously
                // selected projector has its handlers detached first.
                _selectedProjector.VideoSoftwareVersionChanged += new Projector.VideoSoftwareVersionChangedEventHandler( _selectedProjector_VideoSoftwareVersionChanged );
                _selectedProjector.VideoBoardIdChanged += new Projector.VideoBoardIdChangedEventHandler( _selectedProjector_VideoBoardIdChanged );
                // The current pane's Enabled state comes from _selectedcategory, the category of
                // the last tagged pane shown, and is set before any read starts. A disconnected or
                // locked projector makes IsTaskPaneEnabled return false here.
                panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled( _selectedcategory );
                // Nothing is read from a disconnected or locked projector. In that case the
                // selection and handlers are kept, but the pane contents stay as they were.
                if (viewElement.IsProjectorConnected && !viewElement.Locked)
                {
                    // The SystemConfig read and the pane initialization run before
                    // DisplayTaskPane, so the opened pane sees the input list and enabled flags
                    // set by InitializeTaskPanes.
                    ReadVideoSoftwareVersionAndBoardId();
                    InitializeTaskPanes( viewElement);
                    // Only a non-home pane is reopened, which starts a read for its category.
                    if( panelGroupContainer.SelectedPanel != taskPaneHome )
                        DisplayTaskPane( panelGroupContainer.SelectedPanel );
                }
            }
        }

        /// <summary>
        /// Keeps _selectedcategory in step with the visible pane. A pane whose Tag is null leaves
        /// the previous category in place, so its enabled state is judged by the category of the
        /// last tagged pane.
        /// </summary>
        private void panelGroupContainer_SelectedPanelChanged(object sender, EventArgs e)
        {
            if (panelGroupContainer.SelectedPanel.Tag != null)
                _selectedcategory = (CommandCategory)panelGroupContainer.SelectedPanel.Tag;
            panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled( _selectedcategory );
        }

        /// <summary>
        /// Starts a SystemConfig read for the selected projector, with a null pane in the state
        /// data because no pane is being opened. When the begin call returns true, the config
        /// controls are filled and UpdateSystemConfigTaskPaneUI runs at once; a false return leaves
        /// the UI unchanged here.
        /// </summary>
        internal void ReadProjectorConfiguration()
        {
            if (_selectedProjector == null) return;
            bool accepted;
            AsyncStateData stateData = new AsyncStateData(CommandCategory.SystemConfig, _selectedView, null);
            accepted = _selectedProjector.BeginReadCategorySettings(CommandCategory.SystemConfig, new AsyncCallback(Projector_ReadCategoryAsyncCallback), stateData);
            if (accepted)
            {
                DisplayTaskPaneParameters(CommandCategory.SystemConfig);
                UpdateTaskPaneUI(CommandCategory.SystemConfig);
            }
        }

        /// <summary>
        /// Performs the same SystemConfig read as ReadProjectorConfiguration, preceded by one extra
        /// check.
        /// </summary>
        private void ReadVideoSoftwareVersionAndBoardId()
        {
            if (_selectedProjector == null) return;
            // If either the video software version or the video board id is an empty string,
            // ResetCategorySettings is called for SystemConfig before the read begins. When both
            // are non-empty, the read starts without it.
            if (_selectedProjector.VideoSoftwareVersion == String.Empty || _selectedProjector.VideoBoardId == String.Empty)
                _selectedProjector.ResetCategorySettings(CommandCategory.SystemConfig);
            bool accepted;
            AsyncStateData stateData = new AsyncStateData(CommandCategory.SystemConfig, _selectedView, null);
            accepted = _selectedProjector.BeginReadCategorySettings(CommandCategory.SystemConfig, new AsyncCallback(Projector_ReadCategoryAsyncCallback), stateData);
            if (accepted)
            {
                DisplayTaskPaneParameters(CommandCategory.SystemConfig);
                UpdateTaskPaneUI(CommandCategory.SystemConfig);
            }
        }

        /// <summary>
        /// Shows taskPane and starts reading its category. Tag must hold a CommandCategory, because
        /// unboxing a null Tag to the enum throws NullReferenceException. _selectedProjector is
        /// used without a null check, so callers must have selected a projector first, as
        /// SelectTaskView does.
        /// </summary>
        internal void DisplayTaskPane(Panel taskPane)
        {
            CommandCategory category = (CommandCategory)taskPane.Tag;
            panelGroupContainer.SelectedPanel = taskPane;
            // None selects the pane without any read and leaves its Enabled state untouched.
            if (category != CommandCategory.None)
            {
                bool accepted;
                // The category, view and pane travel with the read request, together with
                // Projector_ReadCategoryAsyncCallback.
                AsyncStateData stateData = new AsyncStateData(category, _selectedView, taskPane);
                accepted = _selectedProjector.BeginReadCategorySettings(category, new AsyncCallback(Projector_ReadCategoryAsyncCallback), stateData);
                // A false return puts busy text on the view and disables the pane; for the Image
                // category the text is "Reading Image...". A true return fills the pane straight
                // away. Enabled is then taken from IsTaskPaneEnabled, so categories it rejects
                // stay disabled even after a successful start.
                if (!accepted)
                {
                    _selectedView.BusyText = "Reading " + category.ToString() + "...";
                    taskPane.Enabled = false;
                }
                else
                {
                    DisplayTaskPaneParameters(category);
                    UpdateTaskPaneUI(category);
                    taskPane.Enabled = IsTaskPaneEnabled(category);
                }
            }
        }

        /// <summary>
        /// Forces a re-read of the pane's category. Unlike DisplayTaskPane, it always shows the
        /// busy text and disables the pane before calling RefreshCategorySettings, and it checks no
        /// return value. This method never re-enables the pane itself and has no special case for
        /// CommandCategory.None.
        /// </summary>
        internal void RefreshTaskPane(Panel taskPane)
        {
            if (_selectedProjector == null) return;
            CommandCategory category = (CommandCategory)taskPane.Tag;
            panelGroupContainer.SelectedPanel = taskPane;
            _selectedView.BusyText = "Reading " + category.ToString() + "...";
            taskPane.Enabled = false;
            AsyncStateData stateData = new AsyncStateData(category, _selectedView, taskPane);
            _selectedProjector.RefreshCategorySettings(category, new AsyncCallback(Projector_ReadCategoryAsyncCallback), stateData);
        }
        
        /// <summary>
        /// Sets the enabled flags on panes and links from the projector's capabilities. It runs on
        /// every selection of a connected, unlocked projector, so the values it writes, such as the
        /// gamut table start value, replace whatever the controls showed before.
        /// </summary>
        private void InitializeTaskPanes(ProjectorViewElement viewElement)
        {
            // The 3D pane and its link follow Is3DProjector, the same test IsTaskPaneEnabled
            // applies for Settings3D and Stereo3D.
            bool is3DProjector = viewElement.Projector.Is3DProjector;
            taskPane3D.Enabled = is3DProjector;
            link3DSettings.Enabled = is3DProjector;

            InitializeInput(viewElement);
            // isCinemaScaler is a local fixed at false. As a result the PIP link and pane are
            // always disabled here, while the edge-blend link and all four edge-blend panes are
            // always enabled.
            bool isCinemaScaler = false;
            linkPIPMode.Enabled = isCinemaScaler;
            taskPanePIP.Enabled = isCinemaScaler;
            linkEdgeBlend.Enabled = !isCinemaScaler;
            taskPaneEB.Enabled = !isCinemaScaler;
            taskPaneEBBLU.Enabled = !isCinemaScaler;
            taskPaneEBBLUR.Enabled = !isCinemaScaler;
            taskPaneEBWidth.Enabled = !isCinemaScaler;

            // The blanking link follows SupportsBlanking, matching the Blanking case in
            // IsTaskPaneEnabled.
            linkGeometryBlanking.Enabled = viewElement.Projector.SupportsBlanking;

            // SuspendLayout and ResumeLayout(true) bracket the visibility change so the lamp group
            // lays out once. The true argument applies any pending layout right away.
            groupLamps.SuspendLayout();
            paramLamp1Serial.Visible = true;
            groupLamps.ResumeLayout(true);
            
            // The gamut table selector starts at 8 on each initialization, and a later Color read
            // replaces it with the projector's GamutTable.
            paramGamutTable.Value = 8;
        }

        /// <summary>
        /// Extends the input selector with two extra entries, choosing them by how many display
        /// names it already has, so repeat calls do not keep appending. Starting from four names it
        /// adds both and ends with six; from five it adds only the second; from six or more it adds
        /// nothing. Each addition goes to both DisplayNames and Items.
        /// </summary>
        private void InitializeInput(ProjectorViewElement viewElement)
        {
            string displayPortDPP = @"Display Port DualPipe EW";
            string hdmiDPP = @"HDMI DualPipe LR";
            // Parameter is set to ProjectorCommand.Input on every call, before the existing names
            // are copied.
            paramInput.Parameter = ProjectorCommand.Input;
            List<string> displayNames = new List<string>(paramInput.DisplayNames);
            if (displayNames.Count < 5)
            {
                displayNames.Add(displayPortDPP);
                paramInput.DisplayNames = displayNames.ToArray();
                paramInput.Items.Add(displayPortDPP);
            }
            if (displayNames.Count < 6)
            {
                displayNames.Add(hdmiDPP);
                paramInput.DisplayNames = displayNames.ToArray();
                paramInput.Items.Add(hdmiDPP);
            }
        }

        /// <summary>
        /// A null Tag is judged as CommandCategory.None, which passes every category check and
        /// returns true for a connected, unlocked projector.
        /// </summary>
        internal bool IsTaskPaneEnabled(Panel taskPane)
        {
            if (taskPane.Tag == null)
            {
                return IsTaskPaneEnabled(CommandCategory.None);
            } 
            else
            {
                CommandCategory category = (CommandCategory)taskPane.Tag;
                return IsTaskPaneEnabled(category);
            }
        }

        /// <summary>
        /// Decides whether a category's pane may be used. It first needs a selected view and
        /// projector, a connected projector and an unlocked view. Then Blanking needs
        /// SupportsBlanking, the two 3D categories need Is3DProjector, and the twelve categories in
        /// the last group are always reported disabled. Every other category, None included,
        /// returns true.
        /// </summary>
        public bool IsTaskPaneEnabled(CommandCategory category)
        {
            if (_selectedView == null || _selectedProjector == null) return false;
            if (!_selectedView.IsProjectorConnected || _selectedView.Locked) return false;
            switch (category)
            {
                case CommandCategory.Blanking:
                    if (!_selectedProjector.SupportsBlanking) return false;
                    break;
                case CommandCategory.Settings3D:
                case CommandCategory.Stereo3D:
                    if (!_selectedProjector.Is3DProjector) return false;
                    break;
                case CommandCategory.EdgeBlending:
                case CommandCategory.EdgeBlendWidth:
                case CommandCategory.EdgeBlendBLU:
                case CommandCategory.EdgeBlendBLUR:
                case CommandCategory.Warp:
                case CommandCategory.PIP:
                case CommandCategory.Lamps:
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
        /// Copies the projector's values for one category into that category's controls.
        /// _internalChanging is true for all the writes and false again afterwards. Categories with
        /// no case, and Scaler, write nothing. Returns at once when no projector is selected.
        /// </summary>
        internal void DisplayTaskPaneParameters( CommandCategory category)
        {
            if (_selectedProjector == null) return;

            _internalChanging = true;
            switch(category)
            {
                case CommandCategory.Input:
                    // Input first re-runs InitializeInput, so the selector has its extra entries
                    // before Value is set to an index that may point at them.
                    InitializeInput(this.SelectedView);
                    // Projector input numbers are mapped to selector indexes: 0 to 3 keep their
                    // value, and 6, 7 and 8 become 4, 5 and 6, so input 7 selects index 5. Any
                    // other number, such as 4 or 5, leaves the selector's value as it was.
                    switch (_selectedProjector.Input)
                    {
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
                    // Each formatter pattern maps to a consecutive index, from 0x0000 for White
                    // through 0x000E for Off. A pattern not listed leaves the value unchanged.
                    switch (_selectedProjector.FormatterPattern)
                    {
                        case FormatterPattern.White: 
                            paramFormatterPattern.Value = 0x0000; 
                            break;
                        case FormatterPattern.Black: 
                            paramFormatterPattern.Value = 0x0001; 
                            break;
                        case FormatterPattern.Green: 
                            paramFormatterPattern.Value = 0x0002; 
                            break;
                        case FormatterPattern.Red: 
                            paramFormatterPattern.Value = 0x0003;
                            break;
                        case FormatterPattern.Blue: 
                            paramFormatterPattern.Value = 0x0004; 
                            break;
                        case FormatterPattern.Checker: 
                            paramFormatterPattern.Value = 0x0005; 
                            break;
                        case FormatterPattern.Align: 
                            paramFormatterPattern.Value = 0x0006; 
                            break;
                        case FormatterPattern.hRamp: 
                            paramFormatterPattern.Value = 0x0007; 
                            break;
                        case FormatterPattern.VRamp: 
                            paramFormatterPattern.Value = 0x0008; 
                            break;
                        case FormatterPattern.NativeWhite: 
                            paramFormatterPattern.Value = 0x0009; 
                            break;
                        case FormatterPattern.NativeBlack: 
                            paramFormatterPattern.Value = 0x000A; 
                            break;
                        case FormatterPattern.NativeGreen: 
                            paramFormatterPattern.Value = 0x000B; 
                            break;
                        case FormatterPattern.NativeRed: 
                            paramFormatterPattern.Value = 0x000C; 
                            break;
                        case FormatterPattern.NativeBlue: 
                            paramFormatterPattern.Value = 0x000D; 
                            break;
                        case FormatterPattern.Off: 
                            paramFormatterPattern.Value = 0x000E; 
                            break;
                    }
                    break;
                case CommandCategory.Lens:
                    // Lens calibration is turned off for an unknown model. Every other model has it
                    // enabled.
                    switch (_selectedProjector.Information.ModelID)
                    {
                        case ModelType.Unknown:
                            buttonLensCalibrate.Enabled = false;
                            break;
                        default:
                            buttonLensCalibrate.Enabled = true;
                            break;
                    }
                    break;
                case CommandCategory.Image:
                    // When brightness or contrast is disabled on the projector, the control shows
                    // that parameter's default from ProjectorParameters instead of the projector's
                    // value.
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
                    // The first nine matrix entries are clamped into -4.0 to 3.9999 before the
                    // decimal conversion, so 5.2 shows as 3.9999 and -6 as -4.0. Entries 9 to 11
                    // are clamped into 0 to 255. CSCMatrix must hold at least twelve entries, or
                    // the indexing throws.
                    nudCSC1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.CSCMatrix[0], 3.9999f), -4.0f);
                    nudCSC2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.CSCMatrix[1], 3.9999f), -4.0f);
                    nudCSC3.Value = (decimal)Math.Max(Math.Min(_selectedProjector.CSCMatrix[2], 3.9999f), -4.0f);
                    nudCSC4.Value = (decimal)Math.Max(Math.Min(_selectedProjector.CSCMatrix[3], 3.9999f), -4.0f);
                    nudCSC5.Value = (decimal)Math.Max(Math.Min(_selectedProjector.CSCMatrix[4], 3.9999f), -4.0f);
                    nudCSC6.Value = (decimal)Math.Max(Math.Min(_selectedProjector.CSCMatrix[5], 3.9999f), -4.0f);
                    nudCSC7.Value = (decimal)Math.Max(Math.Min(_selectedProjector.CSCMatrix[6], 3.9999f), -4.0f);
                    nudCSC8.Value = (decimal)Math.Max(Math.Min(_selectedProjector.CSCMatrix[7], 3.9999f), -4.0f);
                    nudCSC9.Value = (decimal)Math.Max(Math.Min(_selectedProjector.CSCMatrix[8], 3.9999f), -4.0f);
                    nudCSy.Value = (decimal)Math.Max(Math.Min(_selectedProjector.CSCMatrix[9], 255.0f), 0.0f);
                    nudCSCb.Value = (decimal)Math.Max(Math.Min(_selectedProjector.CSCMatrix[10], 255.0f), 0.0f);
                    nudCSCr.Value = (decimal)Math.Max(Math.Min(_selectedProjector.CSCMatrix[11], 255.0f), 0.0f);
                    break;
                case CommandCategory.ColorMax:
                    // All sixteen values are clamped into 0 to 1, so 1.2 shows as 1 and -0.1 as 0.
                    // Both Tcgd1Data and McgdData are read at indexes 0 to 7, so each must hold at
                    // least eight entries.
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
                case CommandCategory.Geometry:
                    paramAspectRatio.Value = (int)_selectedProjector.AspectRatio;
                    paramOverscan.Value = (int)_selectedProjector.OverScan;
                    paramScalerEnabled.Value = _selectedProjector.ScalerEnabled;
                    paramScalerCoords.Value = _selectedProjector.ScalerCoordinates;
                    break;
                case CommandCategory.Blanking:
                    paramBlankingCoords.Value = _selectedProjector.BlankingCoordinates;
                    break;
                // These controls are filled even though IsTaskPaneEnabled always reports
                // SizePosition as disabled.
                case CommandCategory.SizePosition:
                    paramHPos.Value = _selectedProjector.HorzPosition;
                    paramVPos.Value = _selectedProjector.VertPosition;
                    paramHSize.Value = _selectedProjector.HorzSize;
                    paramVSize.Value = _selectedProjector.VertSize;
                    paramSizePosEnable.Value = _selectedProjector.SizePosistionEnable;
                    paramSizePosScope.Value = (int)_selectedProjector.SizePositionScope;
                    paramAspectLock.Value = _selectedProjector.SizePositionAspectLock;
                    break;
                case CommandCategory.EdgeBlending:
                    paramEBMode.Value = (int)_selectedProjector.EdgeBlendBlending;
                    paramEBSCurveLevel.Value = _selectedProjector.ScurvePower;
                    paramEBSegmentation.Value = _selectedProjector.Segmentation;
                    paramEBArrayWidth.Value = _selectedProjector.ArrayWidth;
                    paramEBArrayHeight.Value = _selectedProjector.ArrayHeight;
                    paramEBHPosition.Value = _selectedProjector.ArrayHSet;
                    paramEBVPosition.Value = _selectedProjector.ArrayVSet;
                    break;
                // Each edge-blend category rewrites the same four array controls, so whichever of
                // these categories is read last sets the array width, height and positions shown
                // in all of them.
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
                    // Each EdgeBlendBluReduced point is split into separate X and Y controls.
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
                case CommandCategory.Stereo3D:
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
                // Lamp starts are written as a general-format string. The lamp power shown is
                // raised to at least 30, so a reported 12 shows as 30 while 45 shows as 45.
                case CommandCategory.Lamp:
                    paramLamp1Hours.Value = _selectedProjector.Lamp1Hours;
                    paramLamp1Starts.Value = _selectedProjector.Lamp1Starts.ToString("G");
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
                case CommandCategory.Scaler:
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
                    // The 3D firmware and board id are written only for 3D projectors; otherwise
                    // those two controls keep whatever they last showed.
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
                case CommandCategory.Environment:
                    // Temperatures are shown as text with a degree Celsius suffix, so an inlet
                    // value of 41 appears as "41 °C".
                    paramInletTemp.Value = String.Format("{0} °C", _selectedProjector.InletTemp);
                    paramDMDTemp.Value = String.Format("{0} °C", _selectedProjector.DmdTemp);
                    break;
                // Setup and SystemConfig both write paramSystemConfig, so either read updates that
                // control.
                case CommandCategory.Setup:
                    paramSetupOrientation.Value = (int)_selectedProjector.Orientation;
                    paramSetupDisplayMode.Value = (int)_selectedProjector.Latency;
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
        /// Runs the per-category adjustments after values are filled. The four edge-blend
        /// categories share one updater. Color, Blanking, the two ColorMax tables and both 3D
        /// categories are accepted but do nothing, as does any category not named.
        /// </summary>
        internal void UpdateTaskPaneUI( CommandCategory category )
        {
            switch (category)
            {
                case CommandCategory.Image:
                    UpdateImageTaskPaneUI();
                    break;
                case CommandCategory.Lamp:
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
                    break;
                case CommandCategory.Blanking:
                    break;
                case CommandCategory.ColorMaxTCGD1: 
                    break;
                case CommandCategory.ColorMaxTCGD2: 
                    break;
                case CommandCategory.Settings3D:
                case CommandCategory.Stereo3D: 
                    break;
            }
        }

        /// <summary>
        /// Re-applies brightness and contrast with the same enabled-or-default rule as the Image
        /// case of DisplayTaskPaneParameters, setting _internalChanging around each single write.
        /// It uses _selectedProjector without a null check, so a projector must already be
        /// selected.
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

        /// <summary>
        /// Acts only when the projector's SystemConfig is PIP. In any other configuration the PIP
        /// controls keep their current enabled state.
        /// </summary>
        internal void UpdatePIPTaskPaneUI()
        {
            if (_selectedProjector.SystemConfig == SystemConfig.PIP)
            {
                // Mode 0 disables input, size and position. The custom horizontal and vertical
                // positions are enabled only when the mode is non-zero and the position index is
                // 4: mode 2 with position 4 enables them, while mode 2 with position 1 does not.
                bool available = paramPIPMode.Value != 0;
                paramPIPInput.Enabled = available;
                paramPIPSize.Enabled = available;
                paramPIPPosition.Enabled = available;
                paramPIPCustomHPosition.Enabled = available && (paramPIPPosition.Value==4);
                paramPIPCustomVPosition.Enabled = available && (paramPIPPosition.Value==4);
            }
        }

        /// <summary>
        /// UpdateTaskPaneUI reaches this method for the Lamp category, and its body changes
        /// nothing.
        /// </summary>
        internal void UpdateLampTaskPaneUI()
        {
        }
    }
}
