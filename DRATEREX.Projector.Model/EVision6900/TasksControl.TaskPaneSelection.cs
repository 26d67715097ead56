/*
 * A side-panel user control that shows one settings page at a time for the chosen projector, fills
 * that page's controls from the projector model and writes each user edit back. SelectTaskView
 * sets the shared _selectedView and _selectedProjector. SelectTaskPane and DisplayTaskPane switch
 * pages and ask the model for the page's category. If the model reports the settings are
 * available, DisplayTaskPaneParameters copies them into the controls at once. Otherwise the page
 * is disabled, a busy text is shown, and Projector_ReadCategoryAsyncCallback is handed an
 * AsyncStateData with the category, view and page. Parameter_ValueChanged sets the matching model
 * property and starts an asynchronous write, while the _internalChanging flag stops values being
 * loaded into controls from being sent back as edits.
 */
using System;
using System.Threading;
using System.ComponentModel;
using System.Windows.Forms;

using DRATEREX.Controls;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.EVision6900
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region Event Handlers

        // Event handler that handles the Value Changed for all parameter controls on the task pane
        void Parameter_ValueChanged(object sender, EventArgs e)
        {
            // DisplayTaskPaneParameters sets _internalChanging to true while it assigns projector
            // values to the controls. Returning here keeps those programmatic Value changes from
            // being copied back into the model and written to the projector as if the user had
            // made them.
            if (_internalChanging) return;

            // With no projector selected, for example after Reset or after selecting a view
            // element with no projector, an edit stays only in the control and nothing is sent.
            if (_selectedProjector != null)
            {
                // Only the default branch clears this flag, so every command with a case below is
                // written after its property is set, and an unhandled command is never written.
                bool updateProjector = true; // flag for updating the projector

                // get the parameter value
                ParameterControl pc = sender as ParameterControl;

                // Each cast below assumes the control's Value holds the type its command needs: an
                // enum-backed int, an int, a bool or a string. If sender is not a
                // ParameterControl, pc is null and reading pc.Parameter throws. A wrong Value
                // type, or a property setter that throws, is also caught and shown by the catch
                // below, so neither the model change nor the write takes place.
                try
                {
                    // execute the parameter command
                    switch (pc.Parameter)
                    {
                        // PictureInputTP
                        case ProjectorCommand.Input:
                            // Enum settings arrive from the control as integers, the same integers
                            // DisplayTaskPaneParameters puts into the controls with (int) casts,
                            // and are cast back to the enum here.
                            _selectedProjector.Input = (Input)pc.Value;
                            break;
                        case ProjectorCommand.TestPattern:
                            _selectedProjector.TestPattern = (TestPattern)pc.Value;
                            break;

                        // LensTP
                        case ProjectorCommand.LensLock:
                            // The lock is stored in the model first and then read back from it, so
                            // the lens controls below follow the value the model now holds rather
                            // than the raw control value.
                            _selectedProjector.LensLock = (bool)pc.Value;

                            // A locked lens disables focus, zoom, save/recall, the centre and four
                            // direction buttons and the lens type selector. The same nine
                            // assignments run for the Lens category in DisplayTaskPaneParameters,
                            // so a lens control added to one list must also be added to the other.
                            panelLensFocus.Enabled = !_selectedProjector.LensLock;
                            panelLensSaveRecall.Enabled = !_selectedProjector.LensLock;
                            panelLensZoom.Enabled = !_selectedProjector.LensLock;
                            buttonLensCenter.Enabled = !_selectedProjector.LensLock;
                            buttonLensDown.Enabled = !_selectedProjector.LensLock;
                            buttonLensUp.Enabled = !_selectedProjector.LensLock;
                            buttonLensLeft.Enabled = !_selectedProjector.LensLock;
                            buttonLensRight.Enabled = !_selectedProjector.LensLock;
                            paramLensType.Enabled = !_selectedProjector.LensLock;

                            break;
                        case ProjectorCommand.LensType:
                            _selectedProjector.LensType = (LensType)pc.Value;
                            break;

                        // ColorTP
                        case ProjectorCommand.ColorTemp:
                            _selectedProjector.ColorTemp = (ColorTemp)pc.Value;
                            break;
                        case ProjectorCommand.ColorGamut:
                            _selectedProjector.ColorGamut = (ColorGamut)pc.Value;
                            break;
                        case ProjectorCommand.ColorSpace:
                            _selectedProjector.ColorSpace = (ColorSpace)pc.Value;
                            break;
                        // ColorLiftsGainsTP
                        case ProjectorCommand.RedGain:
                            // Lifts and gains are whole numbers handed over unchanged; no range is
                            // checked here, so any limit comes from the control's parameter
                            // definition or the model setter.
                            _selectedProjector.RedGain = (int)pc.Value;
                            break;
                        case ProjectorCommand.GreenGain:
                            _selectedProjector.GreenGain = (int)pc.Value;
                            break;
                        case ProjectorCommand.BlueGain:
                            _selectedProjector.BlueGain = (int)pc.Value;
                            break;
                        case ProjectorCommand.RedLift:
                            _selectedProjector.RedLift = (int)pc.Value;
                            break;
                        case ProjectorCommand.GreenLift:
                            _selectedProjector.GreenLift = (int)pc.Value;
                            break;
                        case ProjectorCommand.BlueLift:
                            _selectedProjector.BlueLift = (int)pc.Value;
                            break;
                        // ManualColorMatchingTP
                        case ProjectorCommand.HSGHueRed:
                            // Manual colour matching has a hue, a saturation and a gain for each
                            // of six colours, plus three white balance values. Each command sets
                            // the model property with the same name.
                            _selectedProjector.HSGHueRed = (int)pc.Value;
                            break;
                        case ProjectorCommand.HSGHueGreen:
                            _selectedProjector.HSGHueGreen = (int)pc.Value;
                            break;
                        case ProjectorCommand.HSGHueBlue:
                            _selectedProjector.HSGHueBlue = (int)pc.Value;
                            break;
                        case ProjectorCommand.HSGHueCyan:
                            _selectedProjector.HSGHueCyan = (int)pc.Value;
                            break;
                        case ProjectorCommand.HSGHueMagenta:
                            _selectedProjector.HSGHueMagenta = (int)pc.Value;
                            break;
                        case ProjectorCommand.HSGHueYellow:
                            _selectedProjector.HSGHueYellow = (int)pc.Value;
                            break;
                        case ProjectorCommand.HSGSaturationRed:
                            _selectedProjector.HSGSaturationRed = (int)pc.Value;
                            break;
                        case ProjectorCommand.HSGSaturationGreen:
                            _selectedProjector.HSGSaturationGreen = (int)pc.Value;
                            break;
                        case ProjectorCommand.HSGSaturationBlue:
                            _selectedProjector.HSGSaturationBlue = (int)pc.Value;
                            break;
                        case ProjectorCommand.HSGSaturationCyan:
                            _selectedProjector.HSGSaturationCyan = (int)pc.Value;
                            break;
                        case ProjectorCommand.HSGSaturationMagenta:
                            _selectedProjector.HSGSaturationMagenta = (int)pc.Value;
                            break;
                        case ProjectorCommand.HSGSaturationYellow:
                            _selectedProjector.HSGSaturationYellow = (int)pc.Value;
                            break;
                        case ProjectorCommand.HSGGainRed:
                            _selectedProjector.HSGGainRed = (int)pc.Value;
                            break;
                        case ProjectorCommand.HSGGainGreen:
                            _selectedProjector.HSGGainGreen = (int)pc.Value;
                            break;
                        case ProjectorCommand.HSGGainBlue:
                            _selectedProjector.HSGGainBlue = (int)pc.Value;
                            break;
                        case ProjectorCommand.HSGGainCyan:
                            _selectedProjector.HSGGainCyan = (int)pc.Value;
                            break;
                        case ProjectorCommand.HSGGainMagenta:
                            _selectedProjector.HSGGainMagenta = (int)pc.Value;
                            break;
                        case ProjectorCommand.HSGGainYellow:
                            _selectedProjector.HSGGainYellow = (int)pc.Value;
                            break;
                        case ProjectorCommand.HSGWhiteBalanceRed:
                            _selectedProjector.HSGWhiteBalanceRed = (int)pc.Value;
                            break;
                        case ProjectorCommand.HSGWhiteBalanceGreen:
                            _selectedProjector.HSGWhiteBalanceGreen = (int)pc.Value;
                            break;
                        case ProjectorCommand.HSGWhiteBalanceBlue:
                            _selectedProjector.HSGWhiteBalanceBlue = (int)pc.Value;
                            break;

                        // ImageTP
                        case ProjectorCommand.PictureMode:
                            // Picture mode, like the other enum settings, is cast from the
                            // control's integer. Brightness, contrast, gamma, hue and saturation
                            // below are plain integers.
                            _selectedProjector.PictureMode = (PictureMode)pc.Value;
                            break;
                        case ProjectorCommand.Brightness:
                            _selectedProjector.Brightness = (int)pc.Value;
                            break;
                        case ProjectorCommand.Contrast:
                            _selectedProjector.Contrast = (int)pc.Value;
                            break;
                        case ProjectorCommand.Gamma:
                            _selectedProjector.Gamma = (int)pc.Value;
                            break;
                        case ProjectorCommand.Hue:
                            _selectedProjector.Hue = (int)pc.Value;
                            break;
                        case ProjectorCommand.Saturation:
                            _selectedProjector.Saturation = (int)pc.Value;
                            break;
                        case ProjectorCommand.DynamicBlack:
                            _selectedProjector.DynamicBlack = (bool)pc.Value;
                            break;
                        case ProjectorCommand.Freeze:
                            _selectedProjector.Freeze = (bool)pc.Value;
                            break;
                        case ProjectorCommand.AdaptiveContrast:
                            _selectedProjector.AdaptiveContrast = (bool)pc.Value;
                            break;

                        // VGASetupTP
                        case ProjectorCommand.VGAPhase:
                            // In this group the command names and property names differ: HPosition
                            // sets HorzPosition and VPosition sets VertPosition. A renamed
                            // property must be matched by hand in this switch.
                            _selectedProjector.VGAPhase = (int)pc.Value;
                            break;
                        case ProjectorCommand.VGATracking:
                            _selectedProjector.VGATracking = (int)pc.Value;
                            break;
                        case ProjectorCommand.HPosition:
                            _selectedProjector.HorzPosition = (int)pc.Value;
                            break;
                        case ProjectorCommand.VPosition:
                            _selectedProjector.VertPosition = (int)pc.Value;
                            break;

                        // VideoFiltersTP
                        case ProjectorCommand.NoiseReduction:
                            // The video filter values are integers passed straight to the model
                            // and then written with the same command.
                            _selectedProjector.NoiseReduction = (int)pc.Value;
                            break;
                        case ProjectorCommand.Sharpness:
                            _selectedProjector.Sharpness = (int)pc.Value;
                            break;

                        // LampsTP
                        case ProjectorCommand.LampMode:
                            // The PowerMode command sets the LampPowerMode property. LampMode and
                            // LampPower keep their own names.
                            _selectedProjector.LampMode = (LampMode)pc.Value;
                            break;
                        case ProjectorCommand.LampPower:
                            _selectedProjector.LampPower = (int)pc.Value;
                            break;
                        case ProjectorCommand.PowerMode:
                            _selectedProjector.LampPowerMode = (LampPowerMode)pc.Value;
                            break;

                        // GeometryTP
                        case ProjectorCommand.AspectRatio:
                            // Overscan sets the OverScan property. The keystone commands set
                            // HorzKeystone and VertKeystone with the control's integer.
                            _selectedProjector.AspectRatio = (AspectRatio)pc.Value;
                            break;
                        case ProjectorCommand.Overscan:
                            _selectedProjector.OverScan = (Overscan)pc.Value;
                            break;
                        case ProjectorCommand.HKeyStone:
                            _selectedProjector.HorzKeystone = (int)pc.Value;
                            break;
                        case ProjectorCommand.VKeyStone:
                            _selectedProjector.VertKeystone = (int)pc.Value;
                            break;

                        // Settings3DTP
                        case ProjectorCommand.Format3D:
                            // A change of 3D format also raises param3DFormat_ValueChanged, which
                            // re-enables or disables the eye swap and DLP link controls.
                            _selectedProjector.Format3D = (Format3D)pc.Value;
                            break;
                        case ProjectorCommand.Dominance3D:
                            _selectedProjector.Dominance3D = (Dominance3D)pc.Value;
                            break;
                        case ProjectorCommand.DLPlink3D:
                            _selectedProjector.DLPLink3D = (bool)pc.Value;
                            break;
                        case ProjectorCommand.SyncRef3D:
                            _selectedProjector.SyncRef3D = (SyncRef3D)pc.Value;
                            break;
                        case ProjectorCommand.SynchOffset3D:
                            _selectedProjector.SyncOffset3D = (int)pc.Value;
                            break;

                        // SetupTP
                        case ProjectorCommand.Orientation:
                            // Setup values are either enums cast from the control's integer or
                            // bools, and each one is written by the command that set it.
                            _selectedProjector.Orientation = (Orientation)pc.Value;
                            break;
                        case ProjectorCommand.StartupLogo:
                            _selectedProjector.StartupLogo = (bool)pc.Value;
                            break;
                        case ProjectorCommand.BlankScreen:
                            _selectedProjector.BlankScreen = (BlankScreen)pc.Value;
                            break;
                        case ProjectorCommand.Trigger1:
                            _selectedProjector.Trigger1 = (Trigger)pc.Value;
                            break;
                        case ProjectorCommand.AutoPowerOn:
                            _selectedProjector.AutoPowerOn = (bool)pc.Value;
                            break;
                        case ProjectorCommand.AutoPowerOff:
                            _selectedProjector.AutoPowerOff = (bool)pc.Value;
                            break;
                        case ProjectorCommand.AutoSource:
                            _selectedProjector.AutoSource = (bool)pc.Value;
                            break;
                        case ProjectorCommand.IREnable:
                            _selectedProjector.IREnable = (bool)pc.Value;
                            break;
                        case ProjectorCommand.HighAltitude:
                            _selectedProjector.HighAltitude = (bool)pc.Value;
                            break;
                        case ProjectorCommand.CoolingCondition:
                            _selectedProjector.CoolingCondition = (CoolingCondition)pc.Value;
                            break;
                        case ProjectorCommand.ScreenFormat:
                            _selectedProjector.ScreenFormat = (ScreenFormat)pc.Value;
                            break;

                        // OSDTP
                        case ProjectorCommand.OSDLanguage:
                            // The on-screen menu language, position and timer are enums; the
                            // message box setting is a bool.
                            _selectedProjector.OSDLanguage = (OSDLanguage)pc.Value;
                            break;
                        case ProjectorCommand.OSDMenuPos:
                            _selectedProjector.OSDPosition = (OSDPosition)pc.Value;
                            break;
                        case ProjectorCommand.OSDTimer:
                            _selectedProjector.OSDTimer = (OSDTimer)pc.Value;
                            break;
                        case ProjectorCommand.OSDMessageBox:
                            _selectedProjector.OSDMessageBox = (bool)pc.Value;
                            break;

                        // NetworkSetupTP
                        case ProjectorCommand.LanIP:
                            // The network addresses are the raw strings from the controls. No
                            // parsing or format check happens here before they are stored and
                            // written.
                            _selectedProjector.LanIP = (string)pc.Value;
                            break;
                        case ProjectorCommand.LanSubnet:
                            _selectedProjector.LanSubnet = (string)pc.Value;
                            break;
                        case ProjectorCommand.LanGateway:
                            _selectedProjector.LanGateway = (string)pc.Value;
                            break;
                        case ProjectorCommand.LanDNS:
                            _selectedProjector.LanDNS = (string)pc.Value;
                            break;
                        case ProjectorCommand.LanDHCP:
                            // Turning DHCP on also raises ParamLanDHCP_ValueChanged, which makes
                            // the four address fields read-only.
                            _selectedProjector.LanDHCP = (bool)pc.Value;
                            break;
                        case ProjectorCommand.LanStandby:
                            _selectedProjector.LanStandby = (bool)pc.Value;
                            break;

                        // BlankingTP
                        case ProjectorCommand.Shutter:
                            // Unlike the other cases, shutter and power are assigned only when
                            // they differ from the model's value. The write below still runs
                            // either way: with power already on and the control set to on, the
                            // property is left alone but
                            // BeginWriteParameter(ProjectorCommand.Power) is still called.
                            bool shutter = (bool)pc.Value;
                            if (shutter != _selectedProjector.Shutter)
                                _selectedProjector.Shutter = shutter;
                            break;
                        case ProjectorCommand.Power:
                            bool power = (bool)pc.Value;
                            if (power != _selectedProjector.Power)
                                _selectedProjector.Power = power;
                            break;
                        
                        // default
                        default:
                            // Any command without a case leaves the model unchanged and sends
                            // nothing. A new parameter control therefore needs a case here before
                            // its edits reach the projector.
                            updateProjector = false;
                            break;
                    }

                    // must execute the write command to write to the projector. Using the async version of the command
                    if (updateProjector)
                        _selectedProjector.BeginWriteParameter(pc.Parameter);
                }

                catch (Exception ex) { MessageBox.Show(this, ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning); }
            }
        }

        /// <summary>
        /// The four address fields become read-only only when the DHCP control is both enabled and
        /// on. A disabled DHCP control counts as off, so the addresses stay editable.
        /// </summary>
        void ParamLanDHCP_ValueChanged(object sender, EventArgs e)
        {
            bool readOnly = paramLanDHCP.Enabled && paramLanDHCP.Value;
            paramLanIP.ReadOnly = readOnly;
            paramLanSubnet.ReadOnly = readOnly;
            paramLanGateway.ReadOnly = readOnly;
            paramLanDNS.ReadOnly = readOnly;
        }

        // handles when the param input value changes
        internal void paramInput_ValueChanged(object sender, System.EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.Input);
        }

        void param3DFormat_ValueChanged(object sender, EventArgs e)
        {
            // The 3D format decides whether eye swap and DLP link can be changed, so a format
            // change re-runs the Settings3D rules at once.
            UpdateTaskPaneUI(CommandCategory.Settings3D);
        }
        #endregion

        #region Internal,Protected and Private Methods

        // binds the parameter controls within the panels on the task control to the projectors parameter list
        internal void BindParameterControls(Control parent)
        {
            // Walks the control tree depth first through every nested container. Every
            // ParameterControl found at any depth is given the same shared
            // ProjectorParameters.Parameters list.
            for (int i = 0; i < parent.Controls.Count; i++)
            {
                Control c = parent.Controls[i];
                if (c is ParameterControl)
                    ((ParameterControl)c).ParametersList = ProjectorParameters.Parameters;

                if (c.Controls.Count > 0)
                    BindParameterControls(c);
            }
        }

        // resets the control to initial state
        public void Reset()
        {
            // Clears the shared selection. Every later IsTaskPaneEnabled call then returns false,
            // and handlers that check _selectedProjector do nothing.
            _selectedView = null;
            _selectedProjector = null;
            // With the category set to None, Refresh does nothing until another page with a
            // category is selected.
            _selectedcategory = CommandCategory.None;

            // set to the home control page
            panelGroupContainer.SelectedPanel = taskPaneHome;
            // The home page is disabled explicitly. With no view selected, IsTaskPaneEnabled would
            // also report false.
            panelGroupContainer.SelectedPanel.Enabled = false;
        }

        // refresh the parameters in the control
        public override void Refresh()
        {
            // if the task pane not the home pane and has a valid category associated with it
            if (panelGroupContainer.SelectedPanel != null && _selectedcategory != CommandCategory.None)
                RefreshTaskPane(panelGroupContainer.SelectedPanel);
        }

        // selects the home task pane
        public void SelectHomeTaskPane()
        {
            // Only switches the visible page. Unlike SelectTaskPane, it starts no read and leaves
            // _previousTaskPane as it is.
            panelGroupContainer.SelectedPanel = taskPaneHome;
        }

        // selects the task pane that was previously selected
        public void SelectPreviousTaskPane()
        {
            // Returns to the stored page only if there is one and it is not already showing;
            // otherwise home is shown. For example, with Lens stored and home showing, the first
            // call shows Lens. The stored page is then cleared, so a second call shows home. The
            // page is selected directly and no settings read is started.
            if (_previousTaskPane != null && _previousTaskPane != panelGroupContainer.SelectedPanel)
                panelGroupContainer.SelectedPanel = _previousTaskPane;
            else
                panelGroupContainer.SelectedPanel = taskPaneHome;

            // Cleared after use so that a stored page is returned to only once.
            _previousTaskPane = null;
        }

        // selects the task pane with the specified category
        public void SelectTaskPane(CommandCategory category)
        {
            // Categories with no case here, such as SystemConfig, TestPattern or Status, leave
            // this null.
            Panel taskPane = null;

            // Maps each category to its page. The page's Tag must hold the same category, because
            // DisplayTaskPane reads the category back from the Tag.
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
                case CommandCategory.Warp:
                    taskPane = taskPaneWarp;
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
                case CommandCategory.Information:
                    taskPane = taskPaneInformation;
                    break;
                case CommandCategory.VGASetup:
                    taskPane = taskPaneVGASetup;
                    break;
                case CommandCategory.Setup:
                    taskPane = taskPaneSetup;
                    break;
                case CommandCategory.Presets:
                    taskPane = taskPanePresets;
                    break;
                case CommandCategory.Network:
                    taskPane = taskPaneNetworkSetup;
                    break;
                case CommandCategory.OSD:
                    taskPane = taskPaneOSD;
                    break;
                case CommandCategory.ColorLiftsAndGains:
                    taskPane = taskPaneColorLiftsGains;
                    break;
                case CommandCategory.ManualColorMatching:
                    taskPane = taskPaneColorHSG;
                    break;
            }

            // A category that IsTaskPaneEnabled rejects falls back to home. For example,
            // Settings3D on a projector that is not 3D shows home, and with no view or projector
            // selected every category shows home. An unmapped category that is enabled keeps a
            // null page, and the call then does nothing.
            if (!IsTaskPaneEnabled(category))
                taskPane = taskPaneHome;

            if (taskPane != null)
            {
                // A direct selection discards any stored previous page, so a later
                // SelectPreviousTaskPane goes to home.
                _previousTaskPane = null;
                DisplayTaskPane(taskPane);
            }
        }

        // update the task pane with the projector status
        public void UpdateStatus(ProjectorViewElement viewElement)
        {
            // if the current view element is the same
            if (viewElement == _selectedView)
                panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
        }

        // selects the task view to operate on 
        internal void SelectTaskView(ProjectorViewElement viewElement)
        {
            // if the selected view element is null or has no associated projector
            if (viewElement == null || viewElement.Projector == null)
            {
                // clear the task view
                _selectedView = null;
                // A view element without a projector is treated like no selection, so both shared
                // fields are cleared together.
                _selectedProjector = null;

                // select the home task pane
                panelGroupContainer.SelectedPanel = taskPaneHome;
                // The home page is disabled here without going through IsTaskPaneEnabled, which
                // would return false anyway once both fields are null.
                panelGroupContainer.SelectedPanel.Enabled = false;

                return;
            }

            _selectedView = viewElement;
            // If the view's projector is not of this model's Projector type, the cast yields null
            // while _selectedView is still set. IsTaskPaneEnabled then reports false and
            // Parameter_ValueChanged sends nothing.
            _selectedProjector = viewElement.Projector as Projector;

            // Runs on every path except the early return. A disconnected or locked view keeps the
            // current page visible but disabled; a page whose read is queued stays disabled until
            // it completes.
            panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);

            // if the projector is connected and if the view element is not locked
            if (viewElement.IsProjectorConnected && !viewElement.Locked)
            {
                // The panes are set up for the 3D and lamp features only when the projector is
                // connected and the view is unlocked. The current non-home page is then shown
                // again so that its settings are requested from the newly selected projector.
                InitializeTaskPanes(viewElement); // initialize the panes

                // if the selected task pane is not the home pane
                if ((panelGroupContainer.SelectedPanel != taskPaneHome) && (_selectedProjector != null))
                    DisplayTaskPane(panelGroupContainer.SelectedPanel);
            }
        }

        // handles the Selected Panel change
        void panelGroupContainer_SelectedPanelChanged(object sender, EventArgs e)
        {
            // A page with a null Tag, such as one without a category, keeps the previous
            // _selectedcategory value.
            if (panelGroupContainer.SelectedPanel.Tag != null)
                _selectedcategory = (CommandCategory)panelGroupContainer.SelectedPanel.Tag;

            // Uses the category kept in _selectedcategory, which may be the previous page's
            // category when the new page's Tag is null.
            panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
        }

        // displays the specific task pane
        internal void DisplayTaskPane(Panel taskPane)
        {
            // The Tag must hold a boxed CommandCategory; a null Tag makes this unboxing cast
            // throw.
            CommandCategory category = (CommandCategory)taskPane.Tag;

            // The page is switched before the read, so the user sees this page whether it fills at
            // once or waits disabled for the callback.
            panelGroupContainer.SelectedPanel = taskPane;

            // if the category is valid
            if (category != CommandCategory.None)
            {
                // create the async data to be passed to the async callback
                AsyncStateData asyncData = new AsyncStateData(category, _selectedView, taskPane);

                // call the begin read category settings with the async callback
                if (!_selectedProjector.BeginReadCategorySettings(category, Projector_ReadCategoryAsyncCallback, asyncData))
                {
                    // A false return means the settings are not available yet. The page stays
                    // disabled with a busy text on the view, and
                    // Projector_ReadCategoryAsyncCallback receives the category, view and page in
                    // asyncData. This path needs a non-null _selectedProjector; SelectTaskPane
                    // guarantees that by sending every category to home when no projector is
                    // selected.
                    _selectedView.BusyText = "Reading " + category.ToString() + "...";
                    taskPane.Enabled = false;
                }
                else
                {
                    // The settings are available, so the controls are filled under
                    // _internalChanging and the dependent enable rules are applied straight away.
                    DisplayTaskPaneParameters(category);
                    UpdateTaskPaneUI(category);

                    // Enabled according to the category rules, so a 3D page on a projector that is
                    // not 3D stays disabled even when it is shown.
                    taskPane.Enabled = IsTaskPaneEnabled(category);
                }
            }

        }

        // refresh the specific task pane
        internal void RefreshTaskPane(Panel taskPane)
        {
            // Returning before any other step leaves the visible page and its enabled state
            // unchanged when no projector is selected.
            if (_selectedProjector == null) return;

            // Same Tag rule as DisplayTaskPane: the page must carry a CommandCategory.
            CommandCategory category = (CommandCategory)taskPane.Tag;

            panelGroupContainer.SelectedPanel = taskPane;

            // No immediate path is taken here. The page is always disabled and marked busy before
            // RefreshCategorySettings is called with the same callback and state shape that
            // DisplayTaskPane uses.
            _selectedView.BusyText = "Reading " + category.ToString() + "...";
            taskPane.Enabled = false;

            // create the async data to be passed to the async callback
            AsyncStateData asyncData = new AsyncStateData(category, _selectedView, taskPane);

            // The return value is not checked, so the disabled and busy state set above stays in
            // place unless something else changes it.
            _selectedProjector.RefreshCategorySettings(category, Projector_ReadCategoryAsyncCallback, asyncData);
        }

        // intializes the task panes based on the projector being 3d or lamp2 settings (32L unit)
        void InitializeTaskPanes(ProjectorViewElement viewElement)
        {
            // A 3D-capable projector enables both the 3D page and its link. IsTaskPaneEnabled
            // applies the same Is3DProjector rule when the page is selected.
            bool Is3DProjector = viewElement.Projector.Is3DProjector;

            taskPane3D.Enabled = Is3DProjector;
            link3DSettings.Enabled = Is3DProjector;

            int lamps = viewElement.Projector.LampCount;

            // Layout of the lamp group is suspended while its children change and resumed at the
            // end, so it is laid out once.
            groupLamps.SuspendLayout();

            // initialize lamp mode
            paramLampMode.Parameter = ProjectorCommand.LampMode;
            // On every connected, unlocked selection, the lamp mode control is bound to the
            // LampMode command and enabled again.
            paramLampMode.Enabled = true;

            // initialize lamp2
            groupLamp2.Visible = false;
            groupLamp2.Visible = lamps > 1;

            groupLamps.ResumeLayout();
        }

        // determines if the task pane is enabled accoridng to its category
        internal bool IsTaskPaneEnabled(Panel taskPane)
        {
            // A page without a Tag is judged as category None. None passes the default rules, so
            // it is enabled whenever a connected, unlocked projector is selected.
            if (taskPane.Tag == null)
                return IsTaskPaneEnabled(CommandCategory.None);

            else
            {
                // The Tag is unboxed as a CommandCategory and judged by the same rules as a direct
                // category call.
                CommandCategory category = (CommandCategory)taskPane.Tag;
                return IsTaskPaneEnabled(category);
            }
        }

        // determines if the task pane is anable using its category
        public bool IsTaskPaneEnabled(CommandCategory category)
        {
            // the task is disabled if the selected view is null or if the projector is null
            if (_selectedView == null || _selectedProjector == null)
                return false;

            // the task pane is disabled if the projector is not connected or if the view is locked
            if (!_selectedView.IsProjectorConnected || _selectedView.Locked)
                return false;

            else
            {
                // specific task panes on rules
                switch (category)
                {
                    // EdgeBlend gets no extra rule, so it follows the connected and unlocked
                    // checks above like the default.
                    case CommandCategory.EdgeBlend:
                        break;  // always enabled

                    // enabled if this is a 3D projector
                    case CommandCategory.Settings3D:
                        // Example: with a connected, unlocked projector whose Is3DProjector is
                        // false, Settings3D returns false while Lens returns true.
                        if (_selectedProjector.Is3DProjector)
                            return true;
                        else
                            return false;

                    default:
                        break;
                }

                // Every category except Settings3D, including None and EdgeBlend, is enabled once
                // a projector is selected, connected and unlocked.
                return true;
            }
        }

        // updates the UI when the projector returns a new set of information
        internal void DisplayTaskPaneParameters(CommandCategory category)
        {
            // Returns before the flag is set, so _internalChanging never changes without a
            // projector.
            if (_selectedProjector == null) return;

            // The flag stays on for the whole switch, so every Value assignment below is ignored
            // by Parameter_ValueChanged instead of being written back.
            _internalChanging = true;

            switch (category)
            {
                // TP Picture Source
                case CommandCategory.Input:
                    // Enum settings are given to the controls as their integer values, the form
                    // Parameter_ValueChanged casts back to the enum.
                    paramInput.Value = (int)_selectedProjector.Input;
                    paramTestPattern.Value = (int)_selectedProjector.TestPattern;
                    break;

                // TP Lens
                case CommandCategory.Lens:
                    // The lock value is loaded and then applied to the same nine lens controls
                    // that Parameter_ValueChanged updates when the lock is toggled.
                    paramLensLock.Value = _selectedProjector.LensLock;
                    paramLensType.Value = (int)_selectedProjector.LensType;

                    panelLensFocus.Enabled = !_selectedProjector.LensLock;
                    panelLensSaveRecall.Enabled = !_selectedProjector.LensLock;
                    panelLensZoom.Enabled = !_selectedProjector.LensLock;
                    buttonLensCenter.Enabled = !_selectedProjector.LensLock;
                    buttonLensDown.Enabled = !_selectedProjector.LensLock;
                    buttonLensUp.Enabled = !_selectedProjector.LensLock;
                    buttonLensLeft.Enabled = !_selectedProjector.LensLock;
                    buttonLensRight.Enabled = !_selectedProjector.LensLock;
                    paramLensType.Enabled = !_selectedProjector.LensLock;
                    break;

                // TP Color
                case CommandCategory.Color:
                    // Only colour space and colour temperature are loaded for this page. Whether
                    // colour temperature can be edited is decided later by UpdateColorTaskPaneUI
                    // from the 3D format control.
                    paramColorSpace.Value = (int)_selectedProjector.ColorSpace;
                    paramColorTemp.Value = (int)_selectedProjector.ColorTemp;
                    break;

                // TP Color Lifts and Gains
                case CommandCategory.ColorLiftsAndGains:
                    paramRedGain.Value = _selectedProjector.RedGain;
                    paramGreenGain.Value = _selectedProjector.GreenGain;
                    paramBlueGain.Value = _selectedProjector.BlueGain;
                    paramRedLift.Value = _selectedProjector.RedLift;
                    paramGreenLift.Value = _selectedProjector.GreenLift;
                    paramBlueLift.Value = _selectedProjector.BlueLift;
                    break;

                // TP Manual Color Matching
                case CommandCategory.ManualColorMatching:
                    // Loads every hue, saturation and gain value for the six colours, then the
                    // three white balance values, each from the model property with the matching
                    // name.
                    paramColorBlueGain.Value = _selectedProjector.HSGGainBlue;
                    paramColorBlueHue.Value = _selectedProjector.HSGHueBlue;
                    paramColorBlueSaturation.Value = _selectedProjector.HSGSaturationBlue;
                    paramColorCyanGain.Value = _selectedProjector.HSGGainCyan;
                    paramColorCyanHue.Value = _selectedProjector.HSGHueCyan;
                    paramColorCyanSaturation.Value = _selectedProjector.HSGSaturationCyan;
                    paramColorGreenGain.Value = _selectedProjector.HSGGainGreen;
                    paramColorGreenHue.Value = _selectedProjector.HSGHueGreen;
                    paramColorGreenSaturation.Value = _selectedProjector.HSGSaturationGreen;
                    paramColorMagentaGain.Value = _selectedProjector.HSGGainMagenta;
                    paramColorMagentaHue.Value = _selectedProjector.HSGHueMagenta;
                    paramColorMagentaSaturation.Value = _selectedProjector.HSGSaturationMagenta;
                    paramColorRedGain.Value = _selectedProjector.HSGGainRed;
                    paramColorRedHue.Value = _selectedProjector.HSGHueRed;
                    paramColorRedSaturation.Value = _selectedProjector.HSGSaturationRed;
                    paramColorYellowGain.Value = _selectedProjector.HSGGainYellow;
                    paramColorYellowHue.Value = _selectedProjector.HSGHueYellow;
                    paramColorYellowSaturation.Value = _selectedProjector.HSGSaturationYellow;
                    paramColorWBBlue.Value = _selectedProjector.HSGWhiteBalanceBlue;
                    paramColorWBGreen.Value = _selectedProjector.HSGWhiteBalanceGreen;
                    paramColorWBRed.Value = _selectedProjector.HSGWhiteBalanceRed;
                    break;

                // TP Image
                case CommandCategory.Image:
                    // Picture mode is loaded as an integer; the numeric values and the two on/off
                    // switches are assigned directly.
                    paramPictureMode.Value = (int)_selectedProjector.PictureMode;
                    paramBrightness.Value = _selectedProjector.Brightness;
                    paramContrast.Value = _selectedProjector.Contrast;
                    paramGamma.Value = _selectedProjector.Gamma;
                    paramHue.Value = _selectedProjector.Hue;
                    paramSaturation.Value = _selectedProjector.Saturation;
                    paramDynamicBlack.Value = _selectedProjector.DynamicBlack;
                    paramFreeze.Value = _selectedProjector.Freeze;

                    break;

                // TP VGA Setup
                case CommandCategory.VGASetup:
                    paramVGAPhase.Value = _selectedProjector.VGAPhase;
                    paramVGATracking.Value = _selectedProjector.VGATracking;
                    paramHorizontalPosition.Value = _selectedProjector.HorzPosition;
                    paramVerticalPosition.Value = _selectedProjector.VertPosition;
                    break;

                // TP Video_Filters
                case CommandCategory.VideoFilters:
                    paramSharpness.Value = _selectedProjector.Sharpness;
                    paramNoiseReduction.Value = _selectedProjector.NoiseReduction;
                    break;

                // TP Lamps
                case CommandCategory.Lamps:
                    // Lamp mode and power mode are loaded as integers. The lamp hours are copied
                    // from the model like the other values.
                    paramLampMode.Value = (int)_selectedProjector.LampMode;
                    paramLampPower.Value = _selectedProjector.LampPower;
                    paramPowerMode.Value = (int)_selectedProjector.LampPowerMode;
                    paramLamp1Hours.Value = _selectedProjector.Lamp1Hours;
                    paramLamp2Hours.Value = _selectedProjector.Lamp2Hours;
                    break;

                // TP Geometry
                case CommandCategory.Geometry:
                    // The overscan and aspect ratio enums are loaded as integers; the keystone
                    // values are assigned directly.
                    paramOverscan.Value = (int)_selectedProjector.OverScan;
                    paramAspectRatio.Value = (int)_selectedProjector.AspectRatio;
                    paramVKeystone.Value = _selectedProjector.VertKeystone;
                    paramHKeystone.Value = _selectedProjector.HorzKeystone;
                    break;

                // TP Setttings 3D
                case CommandCategory.Settings3D:
                    // Loading the 3D format sets the same control that UpdateColorTaskPaneUI reads
                    // for the colour page.
                    param3DFormat.Value = (int)_selectedProjector.Format3D;
                    param3DEyeSwap.Value = (int)_selectedProjector.Dominance3D;
                    param3DDLpLink.Value = _selectedProjector.DLPLink3D;
                    param3DSyncRef.Value = (int)_selectedProjector.SyncRef3D;
                    param3DSyncOffset.Value = _selectedProjector.SyncOffset3D;
                    break;

                // TP Setup
                case CommandCategory.Setup:
                    // Enum-backed setup values are loaded as integers and on/off values as bools,
                    // the types that Parameter_ValueChanged casts back.
                    paramSetupOrientation.Value = (int)_selectedProjector.Orientation;
                    paramStartupLogo.Value = _selectedProjector.StartupLogo;
                    paramBlankScreen.Value = (int)_selectedProjector.BlankScreen;
                    paramTrigger1.Value = (int)_selectedProjector.Trigger1;
                    paramAutoPowerOn.Value = _selectedProjector.AutoPowerOn;
                    paramAutoPowerOff.Value = _selectedProjector.AutoPowerOff;
                    paramAutoSourceInput.Value = _selectedProjector.AutoSource;
                    paramEnableIR.Value = _selectedProjector.IREnable;
                    paramHighAltitude.Value = _selectedProjector.HighAltitude;
                    paramCoolingCondition.Value = (int)_selectedProjector.CoolingCondition;
                    paramScreenFormat.Value = (int)_selectedProjector.ScreenFormat;
                    break;

                // TP OSD
                case CommandCategory.OSD:
                    paramOSDLanguage.Value = (int)_selectedProjector.OSDLanguage;
                    paramOSDMenuPos.Value = (int)_selectedProjector.OSDPosition;
                    paramOSDTimer.Value = (int)_selectedProjector.OSDTimer;
                    paramOSDMessageBox.Value = _selectedProjector.OSDMessageBox;
                    break;

                // TP Network_Setup
                case CommandCategory.Network:
                    // The address strings are assigned as they are, then the DHCP and standby
                    // switches.
                    paramLanIP.Value = _selectedProjector.LanIP;
                    paramLanSubnet.Value = _selectedProjector.LanSubnet;
                    paramLanGateway.Value = _selectedProjector.LanGateway;
                    paramLanDNS.Value = _selectedProjector.LanDNS;
                    paramLanDHCP.Value = _selectedProjector.LanDHCP;
                    paramLanStandby.Value = _selectedProjector.LanStandby;
                    break;

                // TP Information
                case CommandCategory.Information:
                    paramSoftwareVer1.Value = _selectedProjector.SoftwareVersion1;
                    paramProjectorSerial.Value = _selectedProjector.SerialNo;
                    paramProjectorModel.Value = _selectedProjector.ModelName;
                    // The active source is shown as text through ToString rather than as an
                    // integer value.
                    paramActiveSource.Value = _selectedProjector.ActiveSource.ToString();
                    paramHRefresh.Value = _selectedProjector.HRefresh;
                    paramVRefresh.Value = _selectedProjector.VRefresh;
                    paramPixelClock.Value = _selectedProjector.PixelClock;
                    break;

                // used for none UI categories and for other categories that do not require an update
                case CommandCategory.SystemConfig:
                    // SystemConfig loads only the 3D format control. UpdateColorTaskPaneUI reads
                    // that control to decide whether colour temperature can be changed, and
                    // ReadProjectorConfiguration requests this category.
                    param3DFormat.Value = (int)_selectedProjector.Format3D;
                    break;
                // These categories are accepted without touching any control, so loading them has
                // no visible effect.
                case CommandCategory.TestPattern:
                    break;
                case CommandCategory.ColorMax:
                    break;
                case CommandCategory.Laser:
                    break;
                case CommandCategory.InputConfig:
                    break;
                case CommandCategory.Status:
                    break;
                case CommandCategory.Diagnostics:
                    break;
                case CommandCategory.SizePosition:
                    break;
                case CommandCategory.Blanking:
                    break;
                case CommandCategory.Presets:
                    break;
            }

            // Reset to false only after all assignments, so user edits are written again from this
            // point on.
            _internalChanging = false;
        }

        // updates the UI based on the projector reading
        internal void UpdateTaskPaneUI(CommandCategory category)
        {
            // Only Color and Settings3D have rules that depend on other values. Any other
            // category, including SystemConfig and Input, leaves the enabled states untouched.
            switch (category)
            {
                // color settings 
                case CommandCategory.Color:
                    UpdateColorTaskPaneUI();
                    break;

                // settings 3D
                case CommandCategory.Settings3D:
                    UpdateSettings3DTaskPaneUI();
                    break;
            }

        }

        // updates the Color Task pane UI based on the parameters read from the projector
        internal void UpdateColorTaskPaneUI()
        {
            // Reads the 3D format from the control, not from the model, so the rule follows the
            // format last loaded or last chosen in the 3D page.
            Format3D format3D = (Format3D)param3DFormat.Value;

            // Colour temperature can be edited only when 3D is Off or Auto. Any other 3D format
            // disables it. The rule runs only when the Color category is updated, so a 3D format
            // change takes effect on this page the next time the Color page is updated.
            if (format3D == Format3D.Off || format3D == Format3D.Auto)
                paramColorTemp.Enabled = true;
            else
                paramColorTemp.Enabled = false;
        }

        // updates the Settings 3D task pane UI based on the parameters read from the projector
        internal void UpdateSettings3DTaskPaneUI()
        {
            // With 3D Off, DLP link and eye swap are disabled; any other format, Auto included,
            // enables both. The control values themselves are kept.
            if (param3DFormat.Value == (int)Format3D.Off)
            {
                param3DDLpLink.Enabled = false;
                param3DEyeSwap.Enabled = false;
            }

            else
            {
                param3DDLpLink.Enabled = true;
                param3DEyeSwap.Enabled = true;
            }

        }

        // reads the projector system configuration
        internal void ReadProjectorConfiguration()
        {
            // Nothing is requested without a projector.
            if (_selectedProjector == null) return;

            // create the async data to be passed to the async callback
            AsyncStateData asyncData = new AsyncStateData(CommandCategory.SystemConfig, _selectedView, null);

            // if the settings are already available, display them right away
            if (_selectedProjector.BeginReadCategorySettings(CommandCategory.SystemConfig, Projector_ReadCategoryAsyncCallback, asyncData))
            {
                // When the model reports the configuration is available, the 3D format control is
                // filled at once. When it is not, the callback receives asyncData with a null
                // page.
                DisplayTaskPaneParameters(CommandCategory.SystemConfig);
                UpdateTaskPaneUI(CommandCategory.SystemConfig);
            }
        }

        // executes a command on the projector
        internal void ExecuteCommand(ProjectorCommand command)
        {
            // Any failure of BeginSendCommand, including the exception raised when no projector is
            // selected, is caught and shown.
            try
            {
                // The wait cursor covers only the call that starts the send, not the command's
                // completion.
                Cursor.Current = Cursors.WaitCursor;
                _selectedProjector.BeginSendCommand(command);
            }
            catch (Exception ex) { MessageBox.Show(this, ex.Message); }
            finally
            {
                // Runs after the try block and the catch, so the cursor is restored even when the
                // call throws.
                Cursor.Current = Cursors.Default;
            }
        }

        // executes a command associated with a mouse action. 
        internal void ExecuteMouseCommand(ProjectorCommand command)
        {
            // capture the mouse (continue to fire even when the mouse leaves the custom control
            Capture = true;

            // loop while the left key is pressed
            try
            {
                while ((System.Windows.Forms.Control.MouseButtons & MouseButtons.Left) != 0)
                {
                    // send the command
                    _selectedProjector.SendCommand(command);

                    // allow the app to process things which would look like a pseudo thread
                    // has to be looped
                    System.Windows.Forms.Application.DoEvents();

                    // sleep for #ms
                    System.Threading.Thread.Sleep(100);
                }
            }
            finally
            {
                // release the mouse to resume normal processing
                Capture = false;
            }
        }

        // callback function for providing a callback on using control.invoke. Makes returning data across threads possible.
        internal void ThreadSafeCallback(Delegate callBack, object[] args)
        {
            // Invoke on a control without a window handle, or one being disposed, throws, so the
            // delegate is skipped in those states. Invoke blocks the calling thread until the
            // delegate has run on the control's UI thread.
            if (IsHandleCreated && !IsDisposed && !Disposing)
                Invoke(callBack, args);
        }
        #endregion

    }
}
