/*
 * Links the projector task panes to the selected projector. It maps command categories to panes,
 * reads a category's settings from the projector when its pane is shown, copies those values into
 * the pane's controls, and writes each user edit back as one parameter. SelectTaskView and Reset
 * switch the selected projector and its event subscriptions, SelectTaskPane and DisplayTaskPane
 * choose and fill a pane, and Parameter_ValueChanged turns a control change into a property set
 * plus BeginWriteParameter. The fields _projector, _selectedView, _selectedcategory and
 * _internalChanging are shared by all of these, and _internalChanging must be set while code fills
 * controls so those fills are not written back. InitializeControl must run first, because the
 * category that each path relies on is read from the panes' Tags.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DRATEREX.Controls;
using DRATEREX.Tools;
using System.Net.NetworkInformation;


namespace DRATEREX.Projector.Model.SatelliteInsightSPH4K
{
    public partial class TasksControl : UserControl , ITasksControl
    {
        #region Private methods

        /// <summary>
        /// Callback method fired when parameter control value has changed.
        /// </summary>
        private void Parameter_ValueChanged(object sender, System.EventArgs e)
        {
            // Set while DisplayTaskPaneParameters or UpdateStatus fill controls from projector
            // values; returning here keeps those programmatic changes from being sent back to the
            // projector as user edits.
            if (_internalChanging)
                return;

            // With no projector selected the edit is dropped: the control keeps its new value but
            // nothing is stored or sent.
            if (_projector != null)
            {
                // Stays true for each recognised parameter so the write below is issued; only the
                // Gamut case and the default case can clear it.
                bool changed = true;

                // The sender is expected to be the ParameterControl whose Parameter picks the case
                // below.
                ParameterControl param = sender as ParameterControl;
                // Any exception from a cast or a property setter ends the handling here and is
                // shown by the catch below, so nothing is written for that change.
                try
                {
                    // Each case copies the control's value into the matching projector property,
                    // casting to that property's type. Enum settings come from ValueEnum or Value
                    // as each case shows, and a cast that does not match what the control holds
                    // throws into the catch.
                    switch (param.Parameter)
                    {
                        case ProjectorCommand.Input:
                            _projector.InputSrc = (InputMLS)param.ValueEnum;
                            break;
                        case ProjectorCommand.TestPattern:
                            _projector.TestPattern = (FormatterPatternMLS)param.ValueEnum;
                            break;
                        case ProjectorCommand.NumberOfMLS:
                            _projector.NumberOfMLS = (int)param.Value;
                            break;
                        case ProjectorCommand.Brightness:
                            _projector.Brightness = (int)param.Value;
                            break;
                        case ProjectorCommand.Contrast:
                            _projector.Contrast = (int)param.Value;
                            break;
                        case ProjectorCommand.Gamma:
                            _projector.Gamma = (int)param.Value;
                            break;
                        case ProjectorCommand.Freeze:
                            _projector.Freeze = (bool)param.Value;
                            break;
                        case ProjectorCommand.ColorspacePresets:
                            _projector.CSCPreset = (CSCPresetMLS)param.Value;
                            // UpdateCSPreset runs only after the new preset has been stored on the
                            // projector.
                            UpdateCSPreset();
                            break;
                        case ProjectorCommand.Gamut:
                            _projector.GamutTable = (GamutMLS)param.ValueEnum;
                            // Choosing GamutMLS.Peak sets the property but sends no write and no
                            // clip-mode read; any other gamut table is written and followed by the
                            // GAMUT_CLIP_MODE read below.
                            changed = (_projector.GamutTable != GamutMLS.Peak);
                            break;
                        case ProjectorCommand.ColorSamplingFormat:
                            _projector.SamplingFormat = (ColorSamplingFormat)param.Value;
                            break;
                        case ProjectorCommand.RedGain:
                            _projector.RedGain = (int)param.Value;
                            break;
                        case ProjectorCommand.GreenGain:
                            _projector.GreenGain = (int)param.Value;
                            break;
                        case ProjectorCommand.BlueGain:
                            _projector.BlueGain = (int)param.Value;
                            break;
                        case ProjectorCommand.BlankingTop:
                            _projector.BlankingT = (int)param.Value;
                            break;
                        case ProjectorCommand.BlankingBottom:
                            _projector.BlankingB = (int)param.Value;
                            break;
                        case ProjectorCommand.BlankingLeft:
                            _projector.BlankingL = (int)param.Value;
                            break;
                        case ProjectorCommand.BlankingRight:
                            _projector.BlankingR = (int)param.Value;
                            break;
                        case ProjectorCommand.BlankingCoordinates:
                            _projector.BlankingCoord = (String)param.Value;
                            break;
                        case ProjectorCommand.ScalerEnabled:
                            _projector.ScalarEnable = (bool)param.Value;
                            break;
                        case ProjectorCommand.ScalerCoordinates:
                            _projector.ScalarCoord = (String)param.Value;
                            break;
                        case ProjectorCommand.Enable3D:
                            _projector.Enable3D = (bool)param.Value;
                            break;
                        case ProjectorCommand.FORMAT_3D:
                            _projector.Format3D = (Format3DMLS)param.ValueEnum;
                            break;
                        case ProjectorCommand.FrameMultiplier3D:
                            _projector.FrameMultiplier3D = (FrameMultiplier3D_1)param.Value;
                            break;
                        case ProjectorCommand.DOMINANCE_3D:
                            _projector.Dominance3D = (Dominance3DMLS)param.Value;
                            break;
                        case ProjectorCommand.DARK_TIME_3D:
                            _projector.DarkTime3D = (DarkTime3DMLS)param.ValueEnum;
                            break;
                        case ProjectorCommand.SynchOffset3D:
                            _projector.SynchOffset3D = (int)param.Value;
                            break;
                        case ProjectorCommand.SyncInPolarity3D:
                            _projector.SyncInPolarity3D = (SyncPolarity3D)param.Value;
                            break;
                        case ProjectorCommand.SyncOutPolarity3D:
                            _projector.SyncOutPolarity3D = (SyncPolarity3D)param.Value;
                            break;
                        case ProjectorCommand.SyncInEnabled3D:
                            _projector.SyncInEnable3D = (bool)param.Value;
                            break;
                        case ProjectorCommand.SyncOutEnabled3D:
                            _projector.SyncOutEnable3D = (bool)param.Value;
                            break;
                        case ProjectorCommand.LaserPower:
                            _projector.LaserPower = (int)param.Value;
                            break;
                        case ProjectorCommand.OSDMenuDisplay:
                            _projector.OSDEnable = (bool)param.Value;
                            break;
                        case ProjectorCommand.OSDMenuPos:
                            _projector.OSDPosition = (OSDMenuPositionMLS)param.Value;
                            break;
                        case ProjectorCommand.OSDTimer:
                            _projector.OSDTimeout =(int)param.Value;
                            break;
                        case ProjectorCommand.OSDMessageBox:
                            _projector.OSDNotifications = (bool)param.Value;
                            break;
                        case ProjectorCommand.EsaystartSettings:
                            // The names differ here: EsaystartSettings sets OSDInputSource, and
                            // DigtialZoomer below sets OSDZoom.
                            _projector.OSDInputSource = (bool)param.Value;
                            break;
                        case ProjectorCommand.DigtialZoomer:
                            _projector.OSDZoom = (bool)param.Value;
                            break;
                        case ProjectorCommand.Orientation:
                            _projector.Orientation= (Orientation1)param.ValueEnum;
                            break;
                        case ProjectorCommand.HighAltitude:
                            _projector.HighAltitude= (bool)param.Value;
                            break;
                        case ProjectorCommand.IREnable:
                            _projector.IREnable = (bool)param.Value;
                            // UpdateSetupTaskPaneUI runs after IREnable is stored, so it sees the
                            // new IR state on the projector.
                            UpdateSetupTaskPaneUI();
                            break;
                        case ProjectorCommand.IRCode:
                            _projector.IRAddress = (int)param.Value;
                            break;
                        case ProjectorCommand.PicMute:
                            _projector.PicMute = (bool)param.Value;
                            break;
                        case ProjectorCommand.POWER:
                            bool value= (bool)param.Value;
                            // The setter is called only when the value differs from the
                            // projector's current power state, but changed stays true, so
                            // BeginWriteParameter still runs for POWER. Example: switching on
                            // while already on skips the setter and still issues the write.
                            if (value != _projector.Power)
                                _projector.Power = value;
                            break;
                        case ProjectorCommand.ProjectorName:
                            _projector.ProjectorName= (String)param.Value;
                            break;
                        default:
                            // Parameters with no case here are neither stored nor written.
                            changed = false;
                            break;
                    }
                    if (changed)
                    {
                        // Starts an asynchronous write for this one parameter after its property
                        // has been set above; nothing here waits for it to finish.
                        _projector.BeginWriteParameter(param.Parameter);

                        if(param.Parameter == ProjectorCommand.Gamut)
                        {
                            // re read the gamut clip mode
                            AsyncStateData asyncData = new AsyncStateData(CommandCategory.COLOR_MAX_CONFIGURATION, _selectedView, taskPaneColorMax);
                            // The state data passes the COLOR_MAX_CONFIGURATION category, the
                            // selected view and taskPaneColorMax to
                            // Projector_ReadParameterAsyncCallback, not the pane being edited.
                            _projector.BeginReadParameter(ProjectorCommand.GAMUT_CLIP_MODE, new AsyncCallback(Projector_ReadParameterAsyncCallback), asyncData);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Errors from a cast, a setter or starting a read or write are shown in a
                    // message box owned by this control, and the handler returns without retrying.
                    MessageBox.Show(this, ex.Message);
                }

            }
        }

        /// <summary>
        /// Method to recursively bind child controls that inherit Parameter Controls.
        /// </summary>
        internal void BindParameterControls(Control parent)
        {
            // Walks the control tree depth first. Every ParameterControl at any depth gets the
            // same ProjectorParameters.Parameters list, and any child with its own children, a
            // ParameterControl included, is searched as well. Example: a panel holding a group box
            // that holds two sliders gives both sliders the list.
            for (int index = 0; index < parent.Controls.Count; ++index)
            {
                Control child = parent.Controls[index];

                if (child is ParameterControl)
                    ((ParameterControl)child).ParametersList = ProjectorParameters.Parameters;

                if (child.Controls.Count > 0)
                    BindParameterControls(child);
            }
        }
        #endregion

        #region Internal methods

        /// <summary>
        /// Resets the task view.
        /// </summary>
        public void Reset()
        {
            // _selectedView is cleared first so that anything reacting to the home selection
            // below, such as IsTaskPaneEnabled, already sees no projector.
            _selectedView = null;
            if (_projector != null)
            {
                // The handlers must be removed before _projector is cleared. Delegate removal
                // matches on target and method, so these new delegate instances detach the ones
                // added in SelectTaskView.
                _projector.VideoSoftwareVersionChanged -= new Projector.VideoSoftwareVersionChangedEventHandler(_selectedProjector_VideoSoftwareVersionChanged);
                _projector.VideoBoardIdChanged -= new Projector.VideoBoardIdChangedEventHandler(_selectedProjector_VideoBoardIdChanged);
            }
            _projector=null;
            // With the category at NONE and home shown disabled, Refresh re-reads no pane until
            // another pane is selected.
            _selectedcategory=CommandCategory.NONE;
            panelGroupContainer.SelectedPanel = taskPaneHome;
            panelGroupContainer.SelectedPanel.Enabled = false;
        }

        /// <summary>
        /// Replaces Control.Refresh with a re-read and makes no base call. The video version and
        /// board id are requested first, and the shown pane is read again only when a category
        /// other than NONE is selected.
        /// </summary>
        public override void  Refresh()
        {
            ReadVideoSoftwareVersionAndBoardId();
            if(panelGroupContainer.SelectedPanel !=null
               && _selectedcategory != CommandCategory.NONE)
                RefreshTaskPane(panelGroupContainer.SelectedPanel);
        }

        // Home page
   
        public void SelectHomeTaskPane()
        {
            panelGroupContainer.SelectedPanel = taskPaneHome;
        }

        // Return to previous task view
        
        public void SelectPreviousTaskPane()
        {
            // Goes back only when a previous pane is remembered and differs from the one shown;
            // otherwise home is shown. The field is then cleared, so a second call in a row lands
            // on home.
            if (_previousTaskPane != null
                && _previousTaskPane != panelGroupContainer.SelectedPanel)
                panelGroupContainer.SelectedPanel = _previousTaskPane;
            else
                panelGroupContainer.SelectedPanel = taskPaneHome;

            _previousTaskPane = null;
        }

        public void SelectTaskPane(CommandCategory category)
        {
            // Stays null for categories with an empty case or no case, which leaves the current
            // pane in place unless the check below sends the user home.
            Panel taskView = null;
           
            

            // Requested categories map to panes here, which is not always each pane's Tag. For
            // example, Input selects taskPaneInput, tagged Sources, and Settings3D selects
            // taskPane3D, tagged Enable3D.
            switch (category)
            {
                case CommandCategory.NONE:
                    taskView = taskPaneHome;
                    break;
                case CommandCategory.Input:
                    taskView = taskPaneInput;
                    break;
                case CommandCategory.AUXILIARY_CHANNELS:
                    break;
                case CommandCategory.Lens:
                    taskView = taskPaneLens;
                    break;
                case CommandCategory.COLOR_CALIBRATION:
                    break;
                case CommandCategory.Image:
                    taskView = taskPaneImage;
                    break;
                case CommandCategory.Color:
                    taskView = taskPaneColor;
                    break;
                case CommandCategory.COLOR_MAX_CONFIGURATION:
                    taskView = taskPaneColorMax;
                    break;
                case CommandCategory.COLOR_SPACE_COEFFICEINTS:
                    taskView = taskPaneColorCoeff;
                    break;
                case CommandCategory.MANUAL_COLOR_MATCHING:
                    taskView = taskPaneManualColorMatching;
                    break;
                case CommandCategory.Geometry:
                    taskView = taskPaneGeometry;
                    break;
                case CommandCategory.EDGE_BLEND:
                    break;
                case CommandCategory.BLANKING:
                    taskView = taskPaneBlanking;
                    break;
                case CommandCategory.ALIGNMENT_PATTERN:
                    break;
                case CommandCategory.EDGE_BLEND_GENERATION:
                    break;
                case CommandCategory.Settings3D:
                    taskView = taskPane3D;
                    break;
                case CommandCategory.LASER_SETTINGS:
                    taskView = taskPaneLaser;
                    break;
                case CommandCategory.TONE_MAPPING:
                    break;
                case CommandCategory.Information:
                    taskView = taskPaneInformation;
                    break;
                case CommandCategory.Setup:
                    taskView = taskPaneSetup;
                    break;
                case CommandCategory.LAN:
                    break;
                case CommandCategory.OSD:
                    break;
                case CommandCategory.POWER:
                    break;
                case CommandCategory.TEST_PATTERNS_ALL:
                    break;
                case CommandCategory.CEC:
                    break;
            }

            // The check uses the requested category. A category that IsTaskPaneEnabled rejects,
            // such as EDGE_BLEND, or any category while the projector is disconnected or locked,
            // sends the user home even when no pane was mapped.
            if (!IsTaskPaneEnabled(category))
                taskView = taskPaneHome;

            // Only a real pane switches the view; a null target, as for LAN with a connected and
            // unlocked projector, leaves things as they are. Clearing _previousTaskPane makes a
            // later SelectPreviousTaskPane go home.
            if (taskView != null)
            {
                _previousTaskPane = null;
                DisplayTaskPane(taskView);
            }
        }

        /// <summary>
        /// Updates the status.
        /// </summary>
        public void UpdateStatus(ProjectorViewElement viewElement)
        {
            // Status updates for any view other than the selected one are ignored.
            if (viewElement == _selectedView)
            {
                // Power and shutter are copied only from a connected, unlocked projector, and the
                // guard flag keeps these assignments from being written back through
                // Parameter_ValueChanged.
                if (viewElement.IsProjectorConnected && !viewElement.Locked)
                {
                    _internalChanging = true;
                    // background
                    paramPower.Value = viewElement.Power;
                    paramShutter.Value = viewElement.Shutter;
                    _internalChanging = false;
                }

                // The enabled state is recomputed on every update for the selected view, so a
                // connect, disconnect or lock takes effect here.
                panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);

            }
        }

        /// <summary>
        /// Selects the taskview.
        /// </summary>
        /// <param name="viewElement">The view element.</param>
        internal void SelectTaskView(ProjectorViewElement viewElement)
        {
            // Detaching from the previous projector comes first, so its version and board id
            // events stop reaching this control whatever is selected next.
            if (_projector != null)
            {
                _projector.VideoSoftwareVersionChanged -= new Projector.VideoSoftwareVersionChangedEventHandler(_selectedProjector_VideoSoftwareVersionChanged);
                _projector.VideoBoardIdChanged -= new Projector.VideoBoardIdChangedEventHandler(_selectedProjector_VideoBoardIdChanged);
            }

            // A view without a projector is treated like no view at all: the home pane is shown
            // disabled.
            if (viewElement == null || viewElement.Projector == null)
            {
                _selectedView = null;
                _projector = null;

                panelGroupContainer.SelectedPanel = taskPaneHome;
                panelGroupContainer.SelectedPanel.Enabled = false;

            }
            else
            {
                _selectedView = viewElement;
                // All later reads, writes and event handlers go through this reference to the
                // view's projector.
                _projector= viewElement.Projector as Projector;

                // These handlers are attached on each selection with a projector and detached from it
                // on the next selection.
                _projector.VideoSoftwareVersionChanged += new Projector.VideoSoftwareVersionChangedEventHandler(_selectedProjector_VideoSoftwareVersionChanged);
                _projector.VideoBoardIdChanged += new Projector.VideoBoardIdChangedEventHandler(_selectedProjector_VideoBoardIdChanged);


                // Enabled is decided before any reading, from the category of the pane already
                // shown. For a disconnected or locked projector this disables the pane and nothing
                // is read.
                panelGroupContainer.SelectedPanel.Enabled =IsTaskPaneEnabled(_selectedcategory);
                //background
                if (viewElement.IsProjectorConnected && !viewElement.Locked)
                {

                    // Reading and filling panes only happens when the projector can answer;
                    // otherwise the pane is just disabled above.
                    ReadVideoSoftwareVersionAndBoardId();
                    // Per-projector control availability is set before the current pane is shown
                    // again.
                    InitializeTaskPanes(viewElement);
                    // A pane other than home is displayed again so its values come from the newly
                    // selected projector instead of the previous one.
                    if (panelGroupContainer.SelectedPanel != taskPaneHome)
                        DisplayTaskPane(panelGroupContainer.SelectedPanel);
                }
            }
        }
        #endregion

        #region Private methods

        private void panelGroupContainer_SelectedPanelChanged(object sender, EventArgs e)
        {
            // A pane without a Tag leaves _selectedcategory at its previous value; each pane
            // tagged in InitializeControl sets it, and home sets it to NONE.
            if (panelGroupContainer.SelectedPanel.Tag != null)
                _selectedcategory = (CommandCategory)panelGroupContainer.SelectedPanel.Tag;

            // Every pane change re-evaluates whether the new pane may be edited.
            panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
        }

        private void ReadVideoSoftwareVersionAndBoardId()
        {
            // There is nothing to read without a selected projector; Refresh relies on this early
            // return.
            if (_projector == null)
                return;

            // Either value being an empty string triggers the reset; when both are filled, the
            // read below runs without it.
            if (_projector.VideoSoftwareVersion == string.Empty || _projector.VideoBoardId == string.Empty)
            {
                // reset to force the request
                _projector.ResetCategorySettings(CommandCategory.VIDEO_INFORMATION);
            }
            // Get Taskview settings from the projector.
            AsyncStateData asyncData = new AsyncStateData(CommandCategory.VIDEO_INFORMATION, _selectedView, null);
            // A true result fills and updates the VIDEO_INFORMATION controls at once, like the
            // immediate path in DisplayTaskPane. On false, the work is left to
            // Projector_ReadCategoryAsyncCallback with the state data above, which holds no pane.
            if (_projector.BeginReadCategorySettings(CommandCategory.VIDEO_INFORMATION, new AsyncCallback(Projector_ReadCategoryAsyncCallback), asyncData))
            {
                DisplayTaskPaneParameters(CommandCategory.VIDEO_INFORMATION);
                UpdateTaskPaneUI(CommandCategory.VIDEO_INFORMATION);
            }
        }

        internal void DisplayTaskPane(Panel taskPane)
        {
            // The pane's Tag must hold a CommandCategory, as InitializeControl sets it; an
            // untagged pane makes this unboxing throw.
            CommandCategory category = (CommandCategory)taskPane.Tag;
            panelGroupContainer.SelectedPanel = taskPane;

            // Home (NONE) is only selected, never read. Any other category uses _projector and
            // _selectedView without a null check, so a projector must be selected first.
            if (category != CommandCategory.NONE)
            {
                // Get Taskview settings from the projector.
                AsyncStateData asyncData = new AsyncStateData(category, _selectedView, taskPane);
                // A false return leaves the pane disabled with a busy message, and the state data
                // carries the category, view and pane to Projector_ReadCategoryAsyncCallback. A
                // true return fills the controls at once and sets Enabled from IsTaskPaneEnabled.
                if (!_projector.BeginReadCategorySettings(category, new AsyncCallback(Projector_ReadCategoryAsyncCallback), asyncData))
                {
                    
                    // The text is built from the enum name. Example: LASER_SETTINGS gives "Reading
                    // LASER_SETTINGS...".
                    _selectedView.BusyText = "Reading " + category.ToString() + "...";
                    taskPane.Enabled = false;
                }
                else
                {
                    DisplayTaskPaneParameters(category);
                    UpdateTaskPaneUI(category);
                    taskPane.Enabled = IsTaskPaneEnabled(category);
                }
                // Logs the pane name and its final enabled state for both paths.
                _projector.DiagnoticsMessage("Taskpane :" + taskPane.Name +" enable=" + taskPane.Enabled.ToString());
            }
        }

        internal void RefreshTaskPane(Panel taskPane)
        {
            // Unlike DisplayTaskPane, this always disables the pane and shows the busy text before
            // asking, and it never fills controls itself. RefreshCategorySettings is handed
            // Projector_ReadCategoryAsyncCallback with the pane in its state data.
            if (_projector == null)
                return;
            CommandCategory category = (CommandCategory)taskPane.Tag;
            panelGroupContainer.SelectedPanel = taskPane;
            
            _selectedView.BusyText = "Reading " + category.ToString() + "...";
            taskPane.Enabled = false;
            
            // Get Taskview settings from the projector.
            AsyncStateData asyncData = new AsyncStateData(category, _selectedView, taskPane);
            _projector.RefreshCategorySettings(category, new AsyncCallback(Projector_ReadCategoryAsyncCallback), asyncData);
        }

        private void InitializeTaskPanes(ProjectorViewElement viewElement)
        {
            // The link from geometry to blanking follows SupportsBlanking, the same property the
            // Misc check in IsTaskPaneEnabled uses for the blanking pane.
            linkGeometryBlanking.Enabled = viewElement.Projector.SupportsBlanking;
        }

        /// <summary>
        /// Returns whether the task pane of a category is enabled.
        /// </summary>
        /// <param name="category">The category.</param>
        /// <returns></returns>
        public bool IsTaskPaneEnabled(CommandCategory category)
        {
            // No selection, a disconnected projector or a locked view disables every pane, home
            // included.
            if (_selectedView == null || _projector == null)
                return false;
           
            else if (!_selectedView.IsProjectorConnected || _selectedView.Locked)
                return false;
            else 
            switch (category)
            {
                // Per category: Misc needs blanking support and Enable3D needs a 3D projector. The
                // five categories below are always off, and everything else, including categories
                // without a case, is enabled. Example: Enable3D on a projector with Is3DProjector
                // false returns false.
                case CommandCategory.Misc:
                    if (!_projector.SupportsBlanking)
                        return false;
                    break;
                case CommandCategory.Enable3D:
                    if (!_projector.Is3DProjector)
                        return false;
                    break;
                case CommandCategory.COLOR_CALIBRATION:
                case CommandCategory.AUXILIARY_CHANNELS:
                case CommandCategory.EDGE_BLEND:
                case CommandCategory.ALIGNMENT_PATTERN :
                case CommandCategory.EDGE_BLEND_GENERATION:
                    return false;
                // These four break out to the same true result as an unlisted category.
                case CommandCategory.CEC:
                case CommandCategory.TEST_PATTERNS_ALL:
                case CommandCategory.LASER_SETTINGS:
                case CommandCategory.TONE_MAPPING:
                    break;
            }
            return true;

        }

        internal void DisplayTaskPaneParameters(CommandCategory category)
        {
            if (_projector == null)
                return;

            // Set for the whole fill so that each Value or ValueEnum assignment below is ignored
            // by Parameter_ValueChanged; it is cleared only after the switch.
            _internalChanging = true;

            switch (category)
            {
                // Each case fills only the controls of its own pane; categories without a case
                // change nothing.
                case CommandCategory.Sources:
                    paramInput.ValueEnum=(int)_projector.InputSrc;
                    paramTestPattern.ValueEnum = (int)_projector.TestPattern;
                    paramSliderTopMLSCount.Value = _projector.NumberOfMLS;

                    break;
                case CommandCategory.LENS_CONTROL:
                    // read not supported
                    break;
                case CommandCategory.Image:
                    paramControlFreeze.Value = _projector.Freeze;
                    paramBrightness.Value = _projector.Brightness;
                    paramContrast.Value = _projector.Contrast;
                    paramGamma.Value = _projector.Gamma;
                    break;
                case CommandCategory.Color:
                    // Gamut goes through ValueEnum and sampling format through Value, the same
                    // members Parameter_ValueChanged reads them back from.
                    paramGamutTable.ValueEnum =(int)_projector.GamutTable;
                    paramColorSamplingFormat.Value = (int)_projector.SamplingFormat;
                    paramRedGain.Value = _projector.RedGain;
                    paramGreenGain.Value = _projector.GreenGain;
                    paramBlueGain.Value = _projector.BlueGain;
                    break;
                case CommandCategory.ColorSpace:
                    // The nine matrix coefficients are clamped to the range -4 to 3.9999 before
                    // conversion to decimal. Example: 5.2 becomes 3.9999, -6 becomes -4, and 1.25
                    // is kept.
                    nudCSC1.Value = (decimal) Math.Max(Math.Min(_projector.CSCMatrix[0],  3.9999f) , -4.0f );
                    nudCSC2.Value = (decimal) Math.Max(Math.Min(_projector.CSCMatrix[1],3.9999f), -4.0f);
                    nudCSC3.Value = (decimal) Math.Max(Math.Min(_projector.CSCMatrix[2], 3.9999f), -4.0f);
                    nudCSC4.Value = (decimal) Math.Max(Math.Min(_projector.CSCMatrix[3], 3.9999f), -4.0f);
                    nudCSC5.Value = (decimal) Math.Max(Math.Min(_projector.CSCMatrix[4], 3.9999f), -4.0f);
                    nudCSC6.Value = (decimal) Math.Max(Math.Min(_projector.CSCMatrix[5], 3.9999f), -4.0f);
                    nudCSC7.Value = (decimal) Math.Max(Math.Min(_projector.CSCMatrix[6], 3.9999f), -4.0f);
                    nudCSC8.Value = (decimal) Math.Max(Math.Min(_projector.CSCMatrix[7], 3.9999f), -4.0f);
                    nudCSC9.Value = (decimal) Math.Max(Math.Min(_projector.CSCMatrix[8], 3.9999f), -4.0f);
                    // The last three entries are clamped to 0 to 255, and Math.Min and Math.Max
                    // use their float overloads. Example: 300.5 becomes 255 and -3 becomes 0.
                    nudCSy.Value  = (decimal) Math.Max(Math.Min(_projector.CSCMatrix[9], 255 ),0);
                    nudCSCb.Value = (decimal) Math.Max(Math.Min(_projector.CSCMatrix[10], 255), 0);
                    nudCSCr.Value = (decimal) Math.Max(Math.Min(_projector.CSCMatrix[11], 255), 0);
                    // The preset is filled after the matrix, and UpdateCSPreset runs while the
                    // guard flag is still set.
                    paramCSPresets.Value = (int)_projector.CSCPreset;
                    UpdateCSPreset();
                    break;
                case CommandCategory.COLOR_MAX_CONFIGURATION:
                    // All sixteen chromaticity values, eight from Tcgd1Data and eight from
                    // McgdData, are clamped to 0 to 1. Example: 1.2 shows as 1 and -0.1 shows as
                    // 0.
                    nudTCGDGX1.Value = (decimal)Math.Max(Math.Min(_projector.Tcgd1Data[0], 1f), 0f);
                    nudTCGDGY1.Value = (decimal)Math.Max(Math.Min(_projector.Tcgd1Data[1], 1f), 0f);
                    nudTCGDRX1.Value = (decimal)Math.Max(Math.Min(_projector.Tcgd1Data[2], 1f), 0f);
                    nudTCGDRY1.Value = (decimal)Math.Max(Math.Min(_projector.Tcgd1Data[3], 1f), 0f);
                    nudTCGDBX1.Value = (decimal)Math.Max(Math.Min(_projector.Tcgd1Data[4], 1f), 0f);
                    nudTCGDBY1.Value = (decimal)Math.Max(Math.Min(_projector.Tcgd1Data[5], 1f), 0f);
                    nudTCGDWX1.Value = (decimal)Math.Max(Math.Min(_projector.Tcgd1Data[6], 1f), 0f);
                    nudTCGDWY1.Value = (decimal)Math.Max(Math.Min(_projector.Tcgd1Data[7], 1f), 0f);
                    nudMCGDGX.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[0], 1f), 0f);
                    nudMCGDGY.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[1], 1f), 0f);
                    nudMCGDRX.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[2], 1f), 0f);
                    nudMCGDRY.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[3], 1f), 0f);
                    nudMCGDBX.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[4], 1f), 0f);
                    nudMCGDBY.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[5], 1f), 0f);
                    nudMCGDWX.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[6], 1f), 0f);
                    nudMCGDWY.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[7], 1f), 0f);

                    break;
                case CommandCategory.MANUAL_COLOR_MATCHING_LIMITED:
                    // Limited range MLS 4.8 / 5.8
                    float limit= (float) nudMCGDGX.Maximum;
                    float minLimit = (float)nudMCGDGX.Minimum;
                    nudMCGDGX.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[0], limit), minLimit);
                    nudMCGDGY.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[1], limit), minLimit);
                    nudMCGDRX.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[2], limit), minLimit);
                    nudMCGDRY.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[3], limit), minLimit);
                    nudMCGDBX.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[4], limit), minLimit);
                    nudMCGDBY.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[5], limit), minLimit);
                    nudMCGDWX.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[6], limit), minLimit);
                    nudMCGDWY.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[7], limit), minLimit);
                    break;
                case CommandCategory.Scaler:
                    paramScalerEnabled.Value = _projector.ScalarEnable;
                    paramScalerCoords.Value = _projector.ScalarCoord;
                    break;

                // The blanking values are filled under Misc, which is the tag of taskPaneBlanking.
                case CommandCategory.Misc:
                    paramBlankingT.Value = _projector.BlankingT;
                    paramBlankingB.Value = _projector.BlankingB;
                    paramBlankingL.Value = _projector.BlankingL;
                    paramBlankingR.Value = _projector.BlankingR;
                    paramBlankingCoords.Value = _projector.BlankingCoord;

                    break;
                // The 3D enum settings are handed to ValueEnum or Value as their numeric values;
                // these are the same members Parameter_ValueChanged casts back from.
                case CommandCategory.Enable3D:
                    param3DEnable.Value = _projector.Enable3D;
                    param3DFormat.ValueEnum=(int)_projector.Format3D;
                    param3DFrameRate.Value =(int) _projector.FrameMultiplier3D;
                    param3DDarktime.ValueEnum=(int) _projector.DarkTime3D ;
                    param3DSyncOffset.Value =(int) _projector.SynchOffset3D;
                    param3DSourceDominance.Value =(int) _projector.Dominance3D ;
                    param3DSyncOutEnable.Value = _projector.SyncOutEnable3D;
                    param3DSyncOutPolarity.Value=(int) _projector.SyncOutPolarity3D;
                    param3DSyncInEnable.Value = _projector.SyncInEnable3D;
                    param3DSyncInPolarity.Value =(int) _projector.SyncInPolarity3D;
                    break;
                case CommandCategory.LASER_SETTINGS:
                    paramLaserPower.Value = _projector.LaserPower;
                    break;
                case CommandCategory.OSD:
                    parameterOSDEnable.Value = _projector.OSDEnable; 
                    parameterOSDPos.Value = (int)_projector.OSDPosition;
                    parameterOSDTimeout.Value = _projector.OSDTimeout;
                    parameterOSDNotification.Value = _projector.OSDNotifications;
                    parameterOSDInputSource.Value = _projector.OSDInputSource;
                    parameterOSDZoom.Value = _projector.OSDZoom;
                    parameterOSDVersion.Value = _projector.OSDVersion;
                    break;
                case CommandCategory.TONE_MAPPING:
                    break;
                // Version is the Information pane's category; each field is copied as the
                // projector holds it, with no range checks.
                case CommandCategory.Version:
                    paramProjectorName.Value= _projector.ProjectorName;
                    paramProjectorModel.Value= _projector.ModelName;
                    paramProjectorSerial.Value= _projector.SerialNo;
                    paramSoftVersion.Value = _projector.SoftwareVer;
                    paramFirmwareVer.Value = _projector.FirmwareVer;
                    paramFactoryROM.Value = _projector.FactoryROM;
                    paramRouterVer.Value = _projector.RouterVer;
                    paramVideoBoardId.Value = _projector.VideoBoardId;
                    paramVideoSoftwareVersion.Value = _projector.VideoSoftwareVersion;
                    paramBoardID.Value = _projector.BoardId;
                    paramLensVer.Value = _projector.LensVer;
                    paramSeqVer.Value = _projector.SeqsVer;
                    paramStandbyHours.Value = _projector.StandbyHours;
                    paramInterlockStatus.Value = _projector.InterlockStatus;
                    paramPowerCycles.Value = _projector.PowerCycles;
                    paramInletTemp.Value = _projector.InletTemp;
                    paramExhaustTemp.Value = _projector.ExhaustTemp;
                    paramDMDTemp.Value = _projector.DmdTemp;
                    paramICPTemp.Value =_projector.ICPTemp;
                    break;
                // Setup also refreshes power and shutter, the same two controls UpdateStatus sets
                // from the view element; here the shutter takes PicMute.
                case CommandCategory.Setup:
                    paramSetupOrientation.ValueEnum=(int)_projector.Orientation;
                    paramHighAltitude.Value = _projector.HighAltitude;
                    paramInfraredEnable.Value = _projector.IREnable;
                    paramIRAddress.Value = _projector.IRAddress;
                    paramPower.Value = _projector.Power;
                    paramShutter.Value = _projector.PicMute;
                    break;
            }

            // Cleared after the switch so that later user edits are written again.
            _internalChanging = false;
        }

   
        internal void UpdateTaskPaneUI(CommandCategory category)
        {
            // Only Setup and Scaler get an extra UI update; other categories do nothing here.
            switch (category)
            {
                case CommandCategory.Setup :
                    UpdateSetupTaskPaneUI();
                    break;
                case CommandCategory.Scaler :
                    UpdateGeometryConfigTaskPaneUI();
                    break;
            }
        }

        internal void ThreadSafeCallback(Delegate callBack, object[] args)
        {
            // Runs the call on the UI thread through Control.Invoke, which waits for it to finish.
            // When the handle is missing or the control is disposed or disposing, the call is
            // dropped without notice.
            if (this.IsHandleCreated && !this.IsDisposed && !this.Disposing)
                this.Invoke(callBack, args);
        }

        internal void InitializeControl() {

            // The order matters: home gets its NONE tag before the change handler is attached and
            // home is selected, so the handler always reads a valid category from it.
            taskPaneHome.Text = "Select Task";
            taskPaneHome.Tag = CommandCategory.NONE;
            panelGroupContainer.SelectedPanelChanged += new EventHandler(panelGroupContainer_SelectedPanelChanged);
            panelGroupContainer.SelectedPanel =taskPaneHome;

            // Each Tag is the category DisplayTaskPane requests for that pane and the one
            // panelGroupContainer_SelectedPanelChanged stores. Several differ from the category
            // used to select the pane; for example, Geometry is tagged Scaler and Blanking is
            // tagged Misc.
            taskPane3D.Text = "3D Settings";
            taskPane3D.Tag = CommandCategory.Enable3D;
            taskPaneGeometry.Text = "Geometry";
            taskPaneGeometry.Tag = CommandCategory.Scaler;
            taskPaneImage.Text = "Image";
            taskPaneImage.Tag = CommandCategory.Image;
            taskPaneSetup.Text = "Setup";
            taskPaneSetup.Tag = CommandCategory.Setup;
            taskPaneOSD.Text = "OSD";
            taskPaneOSD.Tag = CommandCategory.OSD;
            taskPaneColor.Text = "Color";
            taskPaneColor.Tag = CommandCategory.Color;
            taskPaneColorCoeff.Text = "Color Space Coefficients";
            taskPaneColorCoeff.Tag = CommandCategory.ColorSpace;
            taskPaneInput.Text = "Input Source";
            taskPaneInput.Tag = CommandCategory.Sources;
            taskPaneInformation.Text = "Information";
            taskPaneInformation.Tag = CommandCategory.Version;
            taskPaneLens.Text = "Lens";
            taskPaneLens.Tag = CommandCategory.LENS_CONTROL;
            taskPaneLaser.Text = "Laser";
            taskPaneLaser.Tag = CommandCategory.LASER_SETTINGS;
            taskPaneColorMax.Text = "ColorMax Configuration";
            taskPaneColorMax.Tag = CommandCategory.COLOR_MAX_CONFIGURATION;
            taskPaneManualColorMatching.Text = "Manual Color Matching";
            taskPaneManualColorMatching.Tag = CommandCategory.MANUAL_COLOR_MATCHING;
            taskPaneBlanking.Text = "Blanking";
            taskPaneBlanking.Tag = CommandCategory.Misc;

            // These Init methods attach Parameter_ValueChanged to each pane's editable controls so
            // that user edits reach the projector.
            InitInputSourceControl();
            InitLensControl();
            InitImageControl();
            InitColorControl();
            InitGeometryControl();
            Init3DControl();
            InitLaserControl();
            InitSetupControl();
            InitOSDSetup();
            InitInfoSetup();
        }

        private void InitInputSourceControl() {
            // Input source, test pattern and MLS count edits all use the shared handler, which
            // tells them apart by ParameterControl.Parameter.
            paramInput.ValueChanged += Parameter_ValueChanged;
            paramTestPattern.ValueChanged += Parameter_ValueChanged;
            paramSliderTopMLSCount.ValueChanged += Parameter_ValueChanged;
        }
        private void InitLensControl() {
        }
        private void InitImageControl() {
            // Freeze, brightness, contrast and gamma use the same handler, which casts freeze to
            // bool and the other three to int.
            paramControlFreeze.ValueChanged += Parameter_ValueChanged;
            paramBrightness.ValueChanged += Parameter_ValueChanged;
            paramContrast.ValueChanged += Parameter_ValueChanged;
            paramGamma.ValueChanged += Parameter_ValueChanged;

        }
        #endregion
    }
}
