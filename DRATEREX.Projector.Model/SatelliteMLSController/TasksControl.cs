/*
 * Lets the user view and change the settings of one selected projector through a set of task
 * panes. A home pane of links leads to laser, network, setup, information and color panes, and
 * each tagged pane carries a CommandCategory in its Tag. Selecting a view element subscribes to
 * its projector and reads its inventory. Showing a pane starts an asynchronous read of its
 * category; the completion is marshalled back to the UI thread, and the pane's controls are then
 * filled from the projector's properties. Edits flow the other way through Parameter_ValueChanged,
 * which copies a control's value onto the projector and begins a write. A watchdog poller reads
 * power and laser power while the projector is connected as an MLS controller.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DRATEREX.Controls;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.SatelliteMLSController
{
    /// <summary>
    /// Kept out of the designer toolbox. Through ITasksControl the owner drives this control by
    /// setting SelectedView and SelectedCategory and by calling UpdateStatus, Refresh and Reset.
    /// </summary>
    [ToolboxItem(false)]
    public class TasksControl : UserControl, ITasksControl
    {
        /// <summary>
        /// View element whose projector the panes show. Null means nothing is selected, and
        /// IsTaskPaneEnabled then disables every pane.
        /// </summary>
        private ProjectorViewElement _selectedView;
        /// <summary>
        /// Category of the pane on display. panelGroupContainer_SelectedPanelChanged keeps it in
        /// step from the pane's Tag; CommandCategory.None stands for the home pane.
        /// </summary>
        private CommandCategory _selectedcategory;
        /// <summary>
        /// Projector of _selectedView. PropertyUpdateEventHandler is subscribed on it, so it must
        /// be unsubscribed before this field is replaced or cleared, as SelectTaskView, Reset and
        /// Dispose do.
        /// </summary>
        private Projector _projector;
        private IAppSettings _appSettings;
        /// <summary>
        /// Watchdog that calls StatusPolling; it is started by the constructor and stopped in
        /// Dispose.
        /// </summary>
        private readonly WatchDogAdaptor poller = new WatchDogAdaptor {ID = "CtrlPoller"};
        /// <summary>
        /// Pane that SelectPreviousTaskPane returns to. It is set only when a sub-pane is opened
        /// from another pane, for example network from setup, or ColorMax from color.
        /// </summary>
        private Panel _previousTaskPane;
        /// <summary>
        /// True while DisplayTaskPaneParameters writes projector values into controls, so the
        /// ValueChanged events those writes raise are not sent back to the projector as edits.
        /// </summary>
        private bool _internalChanging;
        private const int WRITE_BUSY_DELAY = 1000;
        private const int MAXPollTime = 20000;
        private const int TIMEOUT = 2000;//2second timeout

        public TasksControl()
        {
            InitializeComponent();
            // DesignMode is still false while a constructor runs, because the control has no Site
            // yet, so this branch runs in the designer too.
            if (!DesignMode)
            {
                // BindParameterControls needs the tree that InitializeComponent just built.
                // InitializeControl then tags the panes and attaches handlers, and polling starts
                // last.
                BindParameterControls(this);
                InitializeControl();
                StartStatusPolling();
            }
        }

        /// <summary>
        /// The handler is attached before Start so the first tick already reaches StatusPolling.
        /// </summary>
        private void StartStatusPolling()
        {
            poller.WatchDogEventHandler += StatusPolling;
            poller.Start(MAXPollTime);
        }

        /// <summary>
        /// Runs on each watchdog tick. Ticks can arrive before any view is selected, so a null
        /// projector returns at once. A connected MLS controller gets one combined read of Power
        /// and LaserPower with the 2000 timeout; any other state only writes a diagnostics line.
        /// </summary>
        private void StatusPolling()
        {
            if (_projector == null)
                return;
            if (_projector.IsConnected && _projector.IsMLSController)
            {
                var c = new []
                            {
                                ProjectorCommand.Power, ProjectorCommand.LaserPower
                            };
                _projector.ReadParameter(c, TIMEOUT, true);
            }
            else
                _projector.DiagnoticsMessage("Abort StatusPolling. connected: " + _projector.IsConnected);
        }

        private void _selectedProjector_PropertyEventHandler(ProjectorCommand cmd)
        {
            if (_projector == null)
                return;

            switch (cmd)
            {
                case ProjectorCommand.LaserPower:
                    break;
            }
        }

        /// <summary>
        /// Stops the poller and detaches from the projector before disposing child components, so
        /// later ticks and property updates no longer call into this control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            poller.Stop();
            if (_projector != null)
                _projector.PropertyUpdateEventHandler -= _selectedProjector_PropertyEventHandler;
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Completion callback for category reads, which may run on a worker thread. It passes the
        /// IAsyncResult through ThreadSafeCallback so that OnProjectorReadCategoryCompleted runs on
        /// the UI thread.
        /// </summary>
        private void Projector_ReadCategoryAsyncCallback(IAsyncResult asyncResult)
        {
            ThreadSafeCallback(
                new AsyncCallback(OnProjectorReadCategoryCompleted),
                new object[] {asyncResult});
        }

        /// <summary>
        /// Finishes a category read on the UI thread. AsyncState must be the AsyncStateData built
        /// by ReadProjectorInventory, DisplayTaskPane or RefreshTaskPane. The projector comes from
        /// that state's view element, not from _projector, because the selection may have changed
        /// while the read was pending.
        /// </summary>
        private void OnProjectorReadCategoryCompleted(IAsyncResult asyncResult)
        {
            var taskData = asyncResult.AsyncState as AsyncStateData;
            var selectedProjector = taskData.ViewElement.Projector;
            // Completes the call begun with BeginReadCategorySettings or RefreshCategorySettings
            // before any value is displayed.
            selectedProjector.EndReadCategorySettings(asyncResult);
            // Reads of any category other than Status clear the view's busy flag. Status reads
            // leave Busy as it is and only refresh the controls.
            if (taskData.Category != CommandCategory.Status)
            {
                taskData.ViewElement.Busy = false;
                // A result for a view that is no longer selected only clears that view's busy
                // flag; the panes keep showing the current selection.
                if (taskData.ViewElement == _selectedView)
                {
                    DisplayTaskPaneParameters(taskData.Category);
                    UpdateTaskPaneUI(taskData.Category);
                    // The pane is re-enabled only if it is still the one on display, undoing the
                    // disable done when DisplayTaskPane or RefreshTaskPane started the read.
                    if (taskData.TaskPane == panelGroupContainer.SelectedPanel)
                        panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(taskData.Category);
                }
            }
            else if (taskData.ViewElement == _selectedView)
            {
                DisplayTaskPaneParameters(taskData.Category);
                UpdateTaskPaneUI(taskData.Category);
            }
        }

        /// <summary>
        /// Same hand-off as Projector_ReadCategoryAsyncCallback, but for parameter reads.
        /// </summary>
        private void Projector_ReadParameterAsyncCallback(IAsyncResult asyncResult)
        {
            ThreadSafeCallback(
                new AsyncCallback(OnProjectorReadParameterCompleted), 
                new object[] { asyncResult });
        }

        /// <summary>
        /// Completes a parameter read through the projector of the view stored in the state, then
        /// redisplays the category stored with it.
        /// </summary>
        private void OnProjectorReadParameterCompleted(IAsyncResult asyncResult)
        {
            var taskData = asyncResult.AsyncState as AsyncStateData;
            var selectedProjector = taskData.ViewElement.Projector;
            selectedProjector.EndReadParameter(asyncResult);
            DisplayTaskPaneParameters(taskData.Category);
        }

        private void linkSetupNetwork_Clicked(object sender, EventArgs e)
        {
            // Records setup as the way back before opening the network pane, for
            // SelectPreviousTaskPane.
            _previousTaskPane = taskPaneSetup;
            DisplayTaskPane(taskPaneNetworkSetup);
        }

        private void linkColor_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneColor);
        }

        private void linkLaser_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneLaser);
        }
        
        private void linkInformation_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneInformation);
        }

        /// <summary>
        /// The home link opens the network pane without touching _previousTaskPane.
        /// </summary>
        private void linkNetworkSetup_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneNetworkSetup);
        }

        private void linkSysSetup_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneSetup);
        }

        /// <summary>
        /// Opening ColorMax from the color pane records color as the way back;
        /// linkColorMax_Clicked, the home link, does not.
        /// </summary>
        private void linkColorColorMax_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneColor;
            DisplayTaskPane(taskPaneColorMax);
        }

        private void linkColorMax_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneColorMax);
        }

        private void linkColorManualColorMatching_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneColor;
            DisplayTaskPane(taskPaneManualColorMatching);
        }

        /// <summary>
        /// Writes static LAN settings. When the projector's stored LanDHCP is on, nothing is sent,
        /// matching the Apply button that UpdateLanDHCP disables.
        /// </summary>
        private void buttonApplyLan_Clicked(object sender, EventArgs e)
        {
            if (_projector.LanDHCP)
                return;

            if (!System.Net.IPAddress.TryParse(paramLanIP.Value, out var ipa) || paramLanIP.Value.Split('.').Length != 4)
            {
                MessageBox.Show("Lan IP address is invalid, please re-enter.", "Error", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
            }
            else if (!System.Net.IPAddress.TryParse(paramLanSubnet.Value, out ipa) || paramLanSubnet.Value.Split('.').Length != 4)
            {
                MessageBox.Show("Lan Subnet is invalid, please re-enter.", "Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // The properties are set on the projector first, then all three commands go out
                // together in one BeginWriteParameter call.
                _projector.LanIP = paramLanIP.Value;
                _projector.LanSubnet = paramLanSubnet.Value;
                _projector.LanDHCP = paramLanDHCP.Value;
                var commands = new[]
                {ProjectorCommand.LanIP, ProjectorCommand.LanSubnet, ProjectorCommand.LanDHCP};
                _projector.BeginWriteParameter(commands);
            }
        }

        private void buttonSavePreset1_Clicked(object sender, EventArgs e)
        {
            // Preset buttons 1 to 4 pass the zero-based extensions "0" to "3".
            SavePreset("0");
        }

        private void buttonSavePreset2_Clicked(object sender, EventArgs e)
        {
            SavePreset("1");
        }

        private void buttonSavePreset3_Clicked(object sender, EventArgs e)
        {
            SavePreset("2");
        }

        private void buttonSavePreset4_Clicked(object sender, EventArgs e)
        {
            SavePreset("3");
        }

        /// <summary>
        /// Sends LRPwrTCGDSave with the given extension, unless the projector's laser preset is
        /// AutoColor, in which case nothing is saved.
        /// </summary>
        internal void SavePreset(string cmdext)
        {
            if (_projector.LaserPreset == LaserPreset.AutoColor)
                return;
            _projector.SendCommandExt(ProjectorCommand.LRPwrTCGDSave, cmdext);
        }

        private void btnSendTCGD1_Click(object sender, EventArgs e)
        {
        }

        private void btnSendTCGD2_Click(object sender, EventArgs e)
        {
        }

        private void btnSendMCGD_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Are you sure you want to modify the MCGD for this projector?", 
                "Modify MCGD", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                return;
        }

        private void buttonResetDefaults_Clicked(object sender, EventArgs e)
        {
            // Only Yes continues; No and Cancel both leave the projector untouched.
            var result = MessageBox.Show("Proceed to reset factory defaults, are you sure?", "Reset Defaults",
                                         MessageBoxButtons.YesNoCancel, MessageBoxIcon.Information);
            if (result == DialogResult.Yes)
            {
                // Before the reset command is sent, the view gets a busy text, is locked with a
                // LockInterval of 300 and is stamped with the current time. While Locked is set,
                // IsTaskPaneEnabled returns false and SelectTaskView skips its reads.
                _selectedView.BusyText = "Factory Reset...";
                _selectedView.Locked = true;
                _selectedView.LockInterval = 300;
                _selectedView.TimeStamp = DateTime.Now;
                // The setup pane is tagged OSD, so the pane on display is disabled at once when it
                // is setup. Other panes are disabled when UpdateStatus next recomputes
                // IsTaskPaneEnabled.
                if (_selectedcategory == CommandCategory.OSD)
                   panelGroupContainer.SelectedPanel.Enabled = false;
                _projector.BeginSendCommand(ProjectorCommand.FactoryReset, true, true);
            }
        }

        private void buttonResetManualColorMatch_Clicked(object sender, EventArgs e)
        {
            // After HSGReset is sent, the manual color matching pane is re-read. RefreshTaskPane
            // disables it and shows a reading text until the read completes.
            _projector.BeginSendCommand(ProjectorCommand.HSGReset);
            RefreshTaskPane(taskPaneManualColorMatching);
        }

        /// <summary>
        /// Shared ValueChanged handler for the wired parameter controls. It is ignored while
        /// _internalChanging is set or no projector is selected. Each case copies the control's
        /// value onto the projector; every handled command, LanMac included, is then written with
        /// BeginWriteParameter. Commands without a case set changed to false and send nothing. A
        /// cast or write failure is shown in a message box instead of propagating.
        /// </summary>
        private void Parameter_ValueChanged(object sender, EventArgs e)
        {
            if (_internalChanging)
                return;
            if (_projector != null)
            {
                var changed = true;
                // A sender that isn't a ParameterControl leaves ctrl null; the exception this
                // causes in the switch is caught and shown below.
                var ctrl = sender as ParameterControl;
                try
                {
                    switch (ctrl.Parameter)
                    {
                        case ProjectorCommand.OSDLanguage:
                            // ValueEnum is cast straight to OSDLanguageUFT, the reverse of the
                            // (int) cast in DisplayTaskPaneParameters. The combo entries must
                            // therefore follow the enum's numeric order.
                            _projector.OSDLanguageUFT = (OSDLanguageUFT)ctrl.ValueEnum;
                            break;
                        case ProjectorCommand.Shutter:
                            var shutter = (bool)ctrl.Value;
                            // Shutter and Power are assigned only when the control differs from
                            // the projector, but changed stays true, so the write below is issued
                            // either way.
                            if (shutter != _projector.Shutter) _projector.Shutter = shutter;
                            break;
                        case ProjectorCommand.Power:
                            var power = (bool)ctrl.Value;
                            if (power != _projector.Power) _projector.Power = power;
                            break;
                        case ProjectorCommand.LanDHCP:
                            _projector.LanDHCP = (bool)ctrl.Value;
                            // Called after the projector flag is set; it re-reads the checkbox to
                            // lock or unlock the IP and subnet fields.
                            UpdateLanDHCP();
                            break;
                         case ProjectorCommand.LanIP:
                            _projector.LanIP = (string)ctrl.Value;
                            break;
                        case ProjectorCommand.LanSubnet:
                            _projector.LanSubnet = (string)ctrl.Value;
                            break;
                        case ProjectorCommand.LanMac:
                            break;
                        default:
                            changed = false;
                            break;
                    }
                    if (changed)
                    {
                        _projector.BeginWriteParameter(ctrl.Parameter);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, ex.Message);
                }
            }
        }

        /// <summary>
        /// With DHCP on, IP and subnet become read-only and Apply is disabled. This runs after a
        /// user toggle and after the network pane is filled, so in both cases the fields follow the
        /// checkbox.
        /// </summary>
        private void UpdateLanDHCP()
        {
            var disable = paramLanDHCP.Value;
            paramLanIP.ReadOnly = disable;
            paramLanSubnet.ReadOnly = disable;
            buttonApplyLan.Enabled = !disable;
        }

        /// <summary>
        /// Walks the control tree depth-first and gives every ParameterControl the shared
        /// ProjectorParameters.Parameters list. Controls nested in groups, panes and expandable
        /// containers are reached through the recursion.
        /// </summary>
        internal void BindParameterControls(Control parent)
        {
            for (var i = 0; i < parent.Controls.Count; i++)
            {
                var control = parent.Controls[i];
                if (control is ParameterControl)
                    ((ParameterControl) control).ParametersList = ProjectorParameters.Parameters;
                if (control.Controls.Count > 0)
                    BindParameterControls(control);
            }
        }

        #region Public Methods ********************************************
        /// <summary>
        /// Drops the selection completely. It unsubscribes from the projector before clearing it,
        /// sets the category to None, and shows the home pane disabled.
        /// </summary>
        public void Reset()
        {
            _selectedView = null;
            if (_projector != null)
            {
                _projector.PropertyUpdateEventHandler -= _selectedProjector_PropertyEventHandler;
            }
            _projector = null;
            _selectedcategory = CommandCategory.None;
            panelGroupContainer.SelectedPanel = taskPaneHome;
            panelGroupContainer.SelectedPanel.Enabled = false;
        }
        
        /// <summary>
        /// Replaces Control.Refresh without calling the base repaint. It forces a re-read of the
        /// pane on display and does nothing while the category is None (the home pane).
        /// </summary>
        public override void Refresh()
        {
            if (_selectedcategory != CommandCategory.None)
                RefreshTaskPane(panelGroupContainer.SelectedPanel);
        }
        
        public void SelectHomeTaskPane()
        {
            panelGroupContainer.SelectedPanel = taskPaneHome;
        }

        /// <summary>
        /// Returns to the recorded pane, or to home when none was recorded or it is already
        /// showing. The record is then cleared, so it is used once. Setting SelectedPanel directly
        /// starts no read, unlike DisplayTaskPane.
        /// </summary>
        public void SelectPreviousTaskPane()
        {
            if (_previousTaskPane != null && _previousTaskPane != panelGroupContainer.SelectedPanel)
                panelGroupContainer.SelectedPanel = _previousTaskPane;
            else
                panelGroupContainer.SelectedPanel = taskPaneHome;
            _previousTaskPane = null;
        }

        /// <summary>
        /// Maps a category to its pane. Laser maps to taskPaneLaser, whose tag is Power, so after
        /// the switch _selectedcategory reads Power. Categories with no case, such as OSD or Color,
        /// leave taskPane null, and nothing changes unless they are disabled.
        /// </summary>
        public void SelectTaskPane(CommandCategory category)
        {
            Panel taskPane = null;
            switch (category)
            {
                case CommandCategory.None:
                    taskPane = taskPaneHome;
                    break;
                case CommandCategory.Laser:
                    taskPane = taskPaneLaser;
                    break;
                case CommandCategory.Information:
                    taskPane = taskPaneInformation;
                    break;
                case CommandCategory.Setup:
                    taskPane = taskPaneSetup;
                    break;
                case CommandCategory.Network:
                    taskPane = taskPaneNetworkSetup;
                    break;
            }
            // A disabled category forces home. For example, Laser on a disconnected projector
            // makes IsTaskPaneEnabled false, so the home pane is shown, and its None tag starts no
            // read.
            if (!IsTaskPaneEnabled(category))
                taskPane = taskPaneHome;
            if (taskPane != null)
            {
                // A pane chosen from outside has no way back, so any earlier record is cleared.
                _previousTaskPane = null;
                DisplayTaskPane(taskPane);
            }
        }

        /// <summary>
        /// Only the selected view matters. The pane on display is enabled or disabled again from
        /// that view's connection and lock state.
        /// </summary>
        public void UpdateStatus(ProjectorViewElement viewElement)
        {
            if (viewElement == _selectedView)
            {
                if (viewElement.IsProjectorConnected && !viewElement.Locked)
                {
                    _internalChanging = true;

                    _internalChanging = false;
                }
                panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
            }
        }
        #endregion *********************************************************

        #region Private Methods ********************************************

        /// <summary>
        /// Switches to another view, always unsubscribing from the old projector first. A null
        /// view, or one without a projector, leaves nothing selected and shows a disabled home
        /// pane. Otherwise the new projector is subscribed and the pane's enabled state recomputed.
        /// When the projector is connected and unlocked, inventory is read and any non-home pane on
        /// display is read again for the new projector.
        /// </summary>
        internal void SelectTaskView(ProjectorViewElement viewElement)
        {
            if (_projector != null)
                _projector.PropertyUpdateEventHandler -= _selectedProjector_PropertyEventHandler;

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
                _projector = viewElement.Projector as Projector;
                _projector.PropertyUpdateEventHandler += _selectedProjector_PropertyEventHandler;
                panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
                if (viewElement.IsProjectorConnected && !viewElement.Locked)
                {
                    ReadProjectorInventory();
                    InitializeTaskPanes(viewElement);
                    if (panelGroupContainer.SelectedPanel != taskPaneHome)
                        DisplayTaskPane(panelGroupContainer.SelectedPanel);
                }
            }
        }

        /// <summary>
        /// Keeps _selectedcategory in step with the pane's Tag as set in InitializeControl; a pane
        /// without a tag keeps the previous category. The enabled state is recomputed on every
        /// switch.
        /// </summary>
        private void panelGroupContainer_SelectedPanelChanged(object sender, EventArgs e)
        {
            if (panelGroupContainer.SelectedPanel.Tag != null)
                _selectedcategory = (CommandCategory)panelGroupContainer.SelectedPanel.Tag;
            panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
        }

        /// <summary>
        /// Starts an Inventory read for the selected view. With the same convention as
        /// DisplayTaskPane, a true result is treated as values available now, and the Status
        /// category is displayed at once. The completion later displays Inventory, which
        /// DisplayTaskPaneParameters has no case for.
        /// </summary>
        internal void ReadProjectorInventory()
        {
            if (_projector == null)
                return;
            var taskData = new AsyncStateData(CommandCategory.Inventory, _selectedView, null);
            if (_projector.BeginReadCategorySettings(CommandCategory.Inventory, Projector_ReadCategoryAsyncCallback, taskData))
            {
                DisplayTaskPaneParameters(CommandCategory.Status);
                UpdateTaskPaneUI(CommandCategory.Status);
            }
        }

        /// <summary>
        /// Shows a pane and, unless its tag is None, reads its category. The Tag must be a
        /// CommandCategory, and a non-home pane needs _projector and _selectedView set. A false
        /// return is treated as a read in progress: the view shows "Reading Network..." for the
        /// network pane, and the pane stays disabled until the completion re-enables it. A true
        /// return fills the controls at once.
        /// </summary>
        internal void DisplayTaskPane(Panel taskPane)
        {
            var category = (CommandCategory)taskPane.Tag;
            // Selecting first raises SelectedPanelChanged, which updates _selectedcategory and the
            // enabled state; the read below then decides the final state.
            panelGroupContainer.SelectedPanel = taskPane;
            if (category != CommandCategory.None)
            {
                var taskData = new AsyncStateData(category, _selectedView, taskPane);
                if (!_projector.BeginReadCategorySettings(category, Projector_ReadCategoryAsyncCallback, taskData))
                {
                    _selectedView.BusyText = "Reading " + category + "...";
                    taskPane.Enabled = false;
                }
                else
                {
                    DisplayTaskPaneParameters(category);
                    UpdateTaskPaneUI(category);
                    taskPane.Enabled = IsTaskPaneEnabled(category);
                }
                _projector.DiagnoticsMessage("Taskpane :" + taskPane.Name + "enable=" + taskPane.Enabled);
            }
        }

        /// <summary>
        /// Forces a fresh read with RefreshCategorySettings. Unlike DisplayTaskPane, it always
        /// disables the pane and shows the reading text, and relies on
        /// OnProjectorReadCategoryCompleted to enable it again. It does nothing without a projector
        /// or a pane.
        /// </summary>
        internal void RefreshTaskPane(Panel taskPane)
        {
            if (_projector == null || taskPane == null)
                return;
            var category = (CommandCategory)taskPane.Tag;
            panelGroupContainer.SelectedPanel = taskPane;
            _selectedView.BusyText = "Reading " + category + "...";
            taskPane.Enabled = false;
            var taskData = new AsyncStateData(category, _selectedView, taskPane);
            _projector.RefreshCategorySettings(category, Projector_ReadCategoryAsyncCallback, taskData);
        }

        private void InitializeTaskPanes(ProjectorViewElement viewElement)
        {
        }

        /// <summary>
        /// Pane overload: a pane with no Tag counts as category None.
        /// </summary>
        internal bool IsTaskPaneEnabled(Panel taskPane)
        {
            if (taskPane.Tag == null)
                return IsTaskPaneEnabled(CommandCategory.None);
            var category = (CommandCategory)taskPane.Tag;
            return IsTaskPaneEnabled(category);
        }

        /// <summary>
        /// A pane is usable only with a selected view whose projector is connected and unlocked.
        /// After that, the seven categories that return false are disabled, and every other
        /// category, None included, is enabled. The four listed with break also end up enabled.
        /// </summary>
        public bool IsTaskPaneEnabled(CommandCategory category)
        {
            if (_selectedView == null || _projector == null)
                return false;

            if (!_selectedView.IsProjectorConnected || _selectedView.Locked)
                return false;

            switch (category)
            {
                case CommandCategory.Alignment:
                case CommandCategory.Audio:
                case CommandCategory.Configuration:
                case CommandCategory.Image:
                case CommandCategory.Sequence:
                case CommandCategory.TestPattern:
                case CommandCategory.Update:
                    return false;
                case CommandCategory.Color:
                case CommandCategory.Geometry:
                case CommandCategory.Power:
                case CommandCategory.Variant:
                    break;
            }
            return true;
        }

        /// <summary>
        /// Copies projector properties into one category's controls, with _internalChanging raised
        /// so the ValueChanged events are ignored. Categories without a case, such as Status and
        /// Inventory, change nothing. The setup pane fills under OSD and the laser pane's power
        /// checkbox under Power, matching their tags.
        /// </summary>
        internal void DisplayTaskPaneParameters(CommandCategory category)
        {
            if (_projector == null)
                return;
            _internalChanging = true;
            switch (category)
            {
                case CommandCategory.Power:
                    paramPower.Value = _projector.Power;
                    break;
                case CommandCategory.Network:
                    paramLanDHCP.Value = _projector.LanDHCP;
                    paramLanIP.Value = _projector.LanIP;
                    paramLanSubnet.Value = _projector.LanSubnet;
                    paramLanMac.Value = _projector.MAC;
                    UpdateLanDHCP();
                    break;
                case CommandCategory.Information:
                    paramProjectorModel.Value = _projector.ModelName;
                    paramProjectorSerial.Value = _projector.SerialNo;
                    paramSoftVersion.Value = _projector.SoftwareVersion;
                    break;
                case CommandCategory.OSD:
                    // The enum's numeric value becomes the combo index, the reverse of the cast in
                    // Parameter_ValueChanged.
                    paramOSDLanguage.ValueEnum = (int)_projector.OSDLanguageUFT;
                    break;
            }
            _internalChanging = false;
        }

        internal void UpdateTaskPaneUI(CommandCategory category)
        {
            switch (category)
            {
            }
        }

        /// <summary>
        /// Runs a callback on the UI thread with Control.Invoke, which blocks the calling thread
        /// until the callback finishes. Without a handle, or while the control is disposing or
        /// disposed, the callback is dropped, so a read that completes after Dispose is ignored.
        /// </summary>
        internal void ThreadSafeCallback(Delegate callBack, object[] args)
        {
            if (IsHandleCreated && !IsDisposed && !Disposing)
                Invoke(callBack, args);
        }

        #region Control Event Handlers

        /// <summary>
        /// Gives five panes (home, setup, network, information and laser) a caption and the
        /// CommandCategory Tag that DisplayTaskPane, RefreshTaskPane and the selection handler
        /// read. The handler is attached before home is selected, so _selectedcategory starts as
        /// None even though InitializeComponent selected the laser pane. Setup is tagged OSD and
        /// laser is tagged Power.
        /// </summary>
        internal void InitializeControl()
        {
            //Home
            taskPaneHome.Text = "Select Task";
            taskPaneHome.Tag = CommandCategory.None;
            panelGroupContainer.SelectedPanelChanged += panelGroupContainer_SelectedPanelChanged;
            panelGroupContainer.SelectedPanel = taskPaneHome;
            //Maintenance
            taskPaneSetup.Text = "Setup";
            taskPaneSetup.Tag = CommandCategory.OSD;
            //Network
            taskPaneNetworkSetup.Text = "Network";
            taskPaneNetworkSetup.Tag = CommandCategory.Network;
            //Information
            taskPaneInformation.Text = "Information";
            taskPaneInformation.Tag = CommandCategory.Information;
            // Laser
            taskPaneLaser.Text = "Laser";
            taskPaneLaser.Tag = CommandCategory.Power;
            InitLaserControl();
            InitNetworkSetup();
            // Only the OSD language, power and the four LAN controls are wired to
            // Parameter_ValueChanged; changes to any other parameter control send nothing.
            paramOSDLanguage.ValueChanged += Parameter_ValueChanged;
        }

        void InitLaserControl()
        {
            paramPower.ValueChanged += Parameter_ValueChanged;
        }

        private void InitNetworkSetup()
        {
            paramLanDHCP.ValueChanged += Parameter_ValueChanged;
            paramLanIP.ValueChanged += Parameter_ValueChanged;
            paramLanSubnet.ValueChanged += Parameter_ValueChanged;
            paramLanMac.ValueChanged += Parameter_ValueChanged;
        }

        #endregion

        #endregion

        #region Public Properties ******************************************
        /// <summary>
        /// Write-only; the value is kept in _appSettings.
        /// </summary>
        [Browsable(false)]
        public IAppSettings ApplicationSettings
        {
            set { _appSettings = value; }
        }

        /// <summary>
        /// Returns this control itself, for callers that only see ITasksControl.
        /// </summary>
        [Browsable(false)]
        public Control HostControl
        {
            get { return this; }
        }

        [Browsable(false)]
        public CommandCategory SelectedCategory
        {
            get { return _selectedcategory; }
            // Setting a different category shows its pane through SelectTaskPane, and the pane's
            // Tag may then replace the stored value: Laser becomes Power. A category without a
            // pane is stored, but the pane stays as it was.
            set
            {
                if (value != _selectedcategory)
                {
                    _selectedcategory = value;
                    SelectTaskPane(_selectedcategory);
                }
            }
        }

        [Browsable(false)]
        public Panel SelectedTaskPane
        {
            get { return panelGroupContainer.SelectedPanel; }
        }

        /// <summary>
        /// Hidden from designer serialization, so the designer never writes a view into
        /// InitializeComponent.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public ProjectorViewElement SelectedView
        {
            get { return _selectedView; }
            // Assigning a different view runs SelectTaskView; assigning the current one again does
            // nothing, so no re-read happens.
            set
            {
                if (value != _selectedView)
                    SelectTaskView(value);
            }
        }

        #endregion

        #region Component Designer generated code

        private IContainer components = null;
        /// <summary>
        /// Holds all eight task panes. SelectedPanel is the one treated as on display, and its
        /// change event drives _selectedcategory.
        /// </summary>
        private PanelGroupContainer panelGroupContainer;
        private Panel taskPaneHome;
        private Panel taskPaneColor;
        private Panel taskPaneInformation;
        private Panel taskPaneSetup;
        private ParameterGroup groupTasks;
        private ParameterLink linkColor;
        private ParameterGroup groupColor;
        private ParameterHeading headingRGBLifts;
        private ParameterSliderTop paramBlueGain;
        private ParameterSliderTop paramGreenGain;
        private ParameterSliderTop paramRedGain;
        private ParameterHeading headingRGBGain;
        private ParameterSliderTop paramGreenLift;
        private ParameterSliderTop paramRedLift;
        private ParameterSliderTop paramBlueLift;
        private ParameterLink linkInformation;
        private ParameterLink linkLaser;
        private ParameterLink linkSysSetup;
        private Panel taskPaneLaser;
        private ParameterGroup groupLaser;
        private ParameterHeading headingLaserSettings;
        private ParameterSlider paramLaserPower;
        private ParameterGroup groupInformation;
        private ParameterTextBox paramProjectorSerial;
        private ParameterTextBox paramProjectorModel;
        private ParameterHeading headingProjectorInfo;
        private ParameterGroup groupSetup;
        private Panel taskPaneColorMax;
        private ParameterGroup groupColorMax;
        private ParameterHeading headingMCGD;
        private Panel panelMCGD;
        private Button btnSendMCGD;
        private ParameterLink linkColorMax;
        private TableLayoutPanel tableLayoutMCGD;
        private NumericUpDown nudMCGDWY;
        private NumericUpDown nudMCGDBY;
        private NumericUpDown nudMCGDGY;
        private Label lblMCGDR;
        private NumericUpDown nudMCGDWX;
        private Label lblMCGDG;
        private NumericUpDown nudMCGDBX;
        private Label lblMCGDW;
        private NumericUpDown nudMCGDGX;
        private Label lblMCGDB;
        private NumericUpDown nudMCGDRX;
        private NumericUpDown nudMCGDRY;
        private ParameterLink linkColorColorMax;
        private ParameterButton buttonResetDefaults;
        private ParameterHeading headingFactoryDefaults;
        private ParameterLink linkNetworkSetup;
        private Panel taskPaneNetworkSetup;
        private ParameterGroup groupNetworkSetup;
        private ParameterHeading headingLanInterface;
        /// <summary>
        /// IP and subnet become read-only while paramLanDHCP is checked (see UpdateLanDHCP).
        /// </summary>
        private ParameterTextBox paramLanIP;
        private ParameterTextBox paramLanSubnet;
        private ParameterCheckBox paramLanDHCP;
        private ParameterButton buttonApplyLan;
        private ParameterHeading parameterHeading4;
        private ParameterComboBox paramColorMode;
        private ParameterComboBox paramColorTemp;
        private ParameterComboBox paramColorSpace;
        private ParameterLink linkColorManualColorMatching;
        private Panel taskPaneManualColorMatching;
        private ParameterGroup groupManualColorMatching;
        private ParameterButton buttonResetManualColorMatch;
        private ExpandableContainer expandableContainerColorWB;
        private ParameterSliderTop paramColorWBBlue;
        private ParameterSliderTop paramColorWBGreen;
        private ParameterSliderTop paramColorWBRed;
        private ExpandableContainer expandableContainerColorYellow;
        private ParameterSliderTop paramColorYellowGain;
        private ParameterSliderTop paramColorYellowSaturation;
        private ParameterSliderTop paramColorYellowHue;
        private ExpandableContainer expandableContainerColorMagenta;
        private ParameterSliderTop paramColorMagentaGain;
        private ParameterSliderTop paramColorMagentaSaturation;
        private ParameterSliderTop paramColorMagentaHue;
        private ExpandableContainer expandableContainerColorCyan;
        private ParameterSliderTop paramColorCyanGain;
        private ParameterSliderTop paramColorCyanSaturation;
        private ParameterSliderTop paramColorCyanHue;
        private ExpandableContainer expandableContainerColorBlue;
        private ParameterSliderTop paramColorBlueGain;
        private ParameterSliderTop paramColorBlueSaturation;
        private ParameterSliderTop paramColorBlueHue;
        private ExpandableContainer expandableContainerColorGreen;
        private ParameterSliderTop paramColorGreenGain;
        private ParameterSliderTop paramColorGreenSaturation;
        private ParameterSliderTop paramColorGreenHue;
        private ExpandableContainer expandableContainerColorRed;
        private ParameterSliderTop paramColorRedGain;
        private ParameterSliderTop paramColorRedSaturation;
        private ParameterSliderTop paramColorRedHue;
        private ParameterHeading headingManualColorMatching;
        private Panel panelTCGD1;
        private TableLayoutPanel tableLayoutTCGD1;
        private Label lblTCGDR1;
        private NumericUpDown nudTCGDWY1;
        private NumericUpDown nudTCGDRX1;
        private NumericUpDown nudTCGDWX1;
        private NumericUpDown nudTCGDRY1;
        private Label lblTCGDW1;
        private Label lblTCGDG1;
        private NumericUpDown nudTCGDBY1;
        private NumericUpDown nudTCGDGX1;
        private NumericUpDown nudTCGDBX1;
        private NumericUpDown nudTCGDGY1;
        private Label lblTCGDB1;
        private Button btnSendTCGD1;
        private ParameterHeading headingTCGD1;
        private ParameterComboBox paramColorMax;
        private Panel panelTCGD2;
        private Button btnSendTCGD2;
        private TableLayoutPanel tableLayoutTCGD2;
        private Label lblTCGDR2;
        private NumericUpDown nudTCGDWY2;
        private NumericUpDown nudTCGDRX2;
        private NumericUpDown nudTCGDWX2;
        private NumericUpDown nudTCGDRY2;
        private Label lblTCGDW2;
        private Label lblTCGDG2;
        private NumericUpDown nudTCGDBY2;
        private NumericUpDown nudTCGDGX2;
        private NumericUpDown nudTCGDBX2;
        private NumericUpDown nudTCGDGY2;
        private Label lblTCGDB2;
        private Label lblTCGDM2;
        private NumericUpDown nudTCGDMX2;
        private NumericUpDown nudTCGDMY2;
        private Label lblTCGDY2;
        private NumericUpDown nudTCGDYX2;
        private NumericUpDown nudTCGDYY2;
        private Label lblTCGDC2;
        private NumericUpDown nudTCGDCX2;
        private NumericUpDown nudTCGDCY2;
        private ParameterHeading parameterHeading8;
        private NumericUpDown nudTCGDCY1;
        private NumericUpDown nudTCGDCX1;
        private Label lblTCGDC1;
        private NumericUpDown nudTCGDYY1;
        private NumericUpDown nudTCGDYX1;
        private Label lblTCGDY1;
        private NumericUpDown nudTCGDMY1;
        private NumericUpDown nudTCGDMX1;
        private Label lblTCGDM1;
        private ParameterComboBox paramLaserPreset;
        private ParameterCheckBox paramLanAmxControl;
        private ParameterTextBox paramLanMac;
        private ParameterTextBox paramLanDNS;
        private ParameterTextBox paramLanGateway;
        private ParameterTextBox paramSoftVersion;
        private ParameterTextBox paramLaserHours;
        private ParameterHeading headingLamp1;
        private ParameterTextBox paramRouterVersion;
        private ParameterHeading headingLaserPreset;
        private ParameterButton buttonSavePreset1;
        private ParameterSlider paramSliderBlue;
        private ParameterSlider paramSliderGreen;
        private ParameterSlider paramSliderRed;
        private ParameterButton buttonSavePreset4;
        private ParameterButton buttonSavePreset3;
        private ParameterButton buttonSavePreset2;
        /// <summary>
        /// Setup pane combo bound to OSDLanguage. It is filled under category OSD, and its index is
        /// cast to OSDLanguageUFT when written.
        /// </summary>
        private ParameterComboBox paramOSDLanguage;
        private ParameterHeading headingSystem;
        /// <summary>
        /// Laser pane checkbox bound to Power. It is filled under category Power and written
        /// through Parameter_ValueChanged.
        /// </summary>
        private ParameterCheckBox paramPower;

        /// <summary>
        /// Shared heading style: transparent, docked to the top, bold 9 pt Segoe UI Semibold, with
        /// Indent2 fixed at 0. The image is looked up in the resources under "&lt;name&gt;.Image",
        /// so each heading name needs a matching resource key.
        /// </summary>
        private static void SetupHeading(ParameterHeading heading, ComponentResourceManager resources, string name,
            string caption, int indent1, Point location, Padding padding, Size size, int tabIndex)
        {
            heading.BackColor = Color.Transparent;
            heading.Caption = caption;
            heading.Dock = DockStyle.Top;
            heading.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            heading.Image = ((Image)(resources.GetObject(name + ".Image")));
            heading.Indent1 = indent1;
            heading.Indent2 = 0;
            heading.Location = location;
            heading.Name = name;
            heading.Padding = padding;
            heading.SeperatorColor = SystemColors.ControlDark;
            heading.Size = size;
            heading.TabIndex = tabIndex;
            heading.ValueEnum = 0;
        }

        /// <summary>
        /// Common text box setup. The caller picks the font family at 9 pt (Courier New for the
        /// network values, Segoe UI for the information pane) and sets BackColor, ReadOnly, TabStop
        /// and Visible itself where needed.
        /// </summary>
        private static void SetupTextBox(ParameterTextBox textBox, string name, string caption, int indent1, int indent2,
            Point location, int multiLineHeight, ProjectorCommand parameter, Size size, int tabIndex, string fontName)
        {
            textBox.Caption = caption;
            textBox.Dock = DockStyle.Top;
            textBox.Indent1 = indent1;
            textBox.Indent2 = indent2;
            textBox.Location = location;
            textBox.MultiLineHeight = multiLineHeight;
            textBox.Name = name;
            textBox.Parameter = parameter;
            textBox.Size = size;
            textBox.TabIndex = tabIndex;
            textBox.TextFont = new Font(fontName, 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            textBox.ValueEnum = 0;
        }

        /// <summary>
        /// Preset buttons share a right-aligned 98-pixel button with indent 8 and start hidden; the
        /// click handler is attached here.
        /// </summary>
        private static void SetupSavePresetButton(ParameterButton button, string name, string caption, Point location,
            Size size, int tabIndex, EventHandler clicked)
        {
            button.BackColor = Color.Transparent;
            button.ButtonAlignment = HorizontalAlignment.Right;
            button.ButtonWidth = 98;
            button.Caption = caption;
            button.Dock = DockStyle.Top;
            button.Indent1 = 8;
            button.Indent2 = 0;
            button.Location = location;
            button.Name = name;
            button.Size = size;
            button.TabIndex = tabIndex;
            button.ValueEnum = 0;
            button.Visible = false;
            button.Clicked += clicked;
        }

        /// <summary>
        /// Sliders are fixed at 282×35 with indents 12, 94 and 225. They start hidden, so a caller
        /// that wants one shown must set Visible afterwards.
        /// </summary>
        private static void SetupSlider(ParameterSlider slider, string name, string caption, Point location,
            ProjectorCommand parameter, int tabIndex)
        {
            slider.BackColor = Color.Transparent;
            slider.Caption = caption;
            slider.Dock = DockStyle.Top;
            slider.Indent1 = 12;
            slider.Indent2 = 94;
            slider.Indent3 = 225;
            slider.Location = location;
            slider.Name = name;
            // The decimal(int[]) constructor takes the low, mid, high and flags words; {1,0,0,0}
            // is 1 at scale 0, so the step is 1.
            slider.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
            slider.Parameter = parameter;
            slider.Size = new Size(282, 35);
            slider.TabIndex = tabIndex;
            slider.ValueEnum = 0;
            slider.Visible = false;
        }

        /// <summary>
        /// Like SetupSlider, but the size is the caller's, Indent2 is 17, and background and
        /// visibility keep their defaults.
        /// </summary>
        private static void SetupSliderTop(ParameterSliderTop slider, string name, string caption, Point location,
            ProjectorCommand parameter, Size size, int tabIndex)
        {
            slider.Caption = caption;
            slider.Dock = DockStyle.Top;
            slider.Indent1 = 12;
            slider.Indent2 = 17;
            slider.Indent3 = 225;
            slider.Location = location;
            slider.Name = name;
            slider.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
            slider.Parameter = parameter;
            slider.Size = size;
            slider.TabIndex = tabIndex;
            slider.ValueEnum = 0;
        }

        /// <summary>
        /// Adds the three sliders in the order given and starts collapsed at 282×26. The callers
        /// place them at y 26, 70 and 114, each 44 high, so the last ends at 158, inside
        /// ExpandedHeight 161. Both images come from the resources under
        /// "&lt;name&gt;.CollapseImage" and "&lt;name&gt;.ExpandImage".
        /// </summary>
        private static void SetupColorContainer(ExpandableContainer container, ComponentResourceManager resources,
            string name, string caption, Point location, int tabIndex,
            ParameterSliderTop first, ParameterSliderTop second, ParameterSliderTop third)
        {
            container.Caption = caption;
            container.CollapseImage = ((Image)(resources.GetObject(name + ".CollapseImage")));
            container.Controls.Add(first);
            container.Controls.Add(second);
            container.Controls.Add(third);
            container.Dock = DockStyle.Top;
            container.ExpandedHeight = 161;
            container.ExpandImage = ((Image)(resources.GetObject(name + ".ExpandImage")));
            container.IsExpanded = false;
            container.Location = location;
            container.Name = name;
            container.Size = new Size(282, 26);
            container.TabIndex = tabIndex;
        }

        /// <summary>
        /// Links share a transparent background, a top dock, Indent2 of 0 and a resource image
        /// under "&lt;name&gt;.Image"; the click handler is attached here.
        /// </summary>
        private static void SetupLink(ParameterLink link, ComponentResourceManager resources, string name, string caption,
            int indent1, Point location, Size size, int tabIndex, EventHandler clicked)
        {
            link.BackColor = Color.Transparent;
            link.Caption = caption;
            link.Dock = DockStyle.Top;
            link.Image = ((Image)(resources.GetObject(name + ".Image")));
            link.Indent1 = indent1;
            link.Indent2 = 0;
            link.Location = location;
            link.Name = name;
            link.Size = size;
            link.TabIndex = tabIndex;
            link.ValueEnum = 0;
            link.Clicked += clicked;
        }

        /// <summary>
        /// Combo boxes share indents 12, 130 and 248 and start at ValueEnum 0. The caller supplies
        /// the entry captions in DisplayNames and the bound projector command.
        /// </summary>
        private static void SetupComboBox(ParameterComboBox comboBox, string name, string caption, string[] displayNames,
            Point location, ProjectorCommand parameter, Size size, int tabIndex)
        {
            comboBox.BackColor = Color.Transparent;
            comboBox.Caption = caption;
            comboBox.DisplayNames = displayNames;
            comboBox.Dock = DockStyle.Top;
            comboBox.Indent1 = 12;
            comboBox.Indent2 = 130;
            comboBox.Indent3 = 248;
            comboBox.Location = location;
            comboBox.Name = name;
            comboBox.Parameter = parameter;
            comboBox.Size = size;
            comboBox.TabIndex = tabIndex;
            comboBox.ValueEnum = 0;
        }

        /// <summary>
        /// Every group fills its pane at the control's own 286×822 size and scrolls when its
        /// content is taller.
        /// </summary>
        private static void SetupGroup(ParameterGroup group, string name, Padding padding)
        {
            group.AutoScroll = true;
            group.Dock = DockStyle.Fill;
            group.Location = new Point(0, 0);
            group.Name = name;
            group.Padding = padding;
            group.Size = new Size(286, 822);
            group.TabIndex = 0;
        }

        /// <summary>
        /// Puts a group into a pane sized like the control and docked to fill panelGroupContainer.
        /// </summary>
        private static void SetupTaskPane(Panel taskPane, Control group, string name, int tabIndex)
        {
            taskPane.Controls.Add(group);
            taskPane.Dock = DockStyle.Fill;
            taskPane.Location = new Point(0, 0);
            taskPane.Name = name;
            taskPane.Size = new Size(286, 822);
            taskPane.TabIndex = tabIndex;
        }

        /// <summary>
        /// Row label for the coordinate tables, with text left-aligned and vertically centred.
        /// </summary>
        private static void SetupColorLabel(Label label, string name, string text, Point location, Size size, int tabIndex)
        {
            label.Location = location;
            label.Name = name;
            label.Size = size;
            label.TabIndex = tabIndex;
            label.Text = text;
            label.TextAlign = ContentAlignment.MiddleLeft;
        }

        /// <summary>
        /// Coordinate boxes range from the NumericUpDown default minimum of 0 up to 1, with three
        /// decimals. The increment bits {1,0,0,131072} carry 2 in the scale byte (131072 = 2
        /// &lt;&lt; 16), giving 1/100 = 0.01 per step. bordered adds a single border; the TCGD
        /// boxes use it and the MCGD boxes don't.
        /// </summary>
        private static void SetupCoordinate(NumericUpDown nud, string name, Point location, int tabIndex, bool bordered)
        {
            if (bordered)
                nud.BorderStyle = BorderStyle.FixedSingle;
            nud.DecimalPlaces = 3;
            nud.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            nud.Location = location;
            nud.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            nud.Name = name;
            nud.Size = new Size(58, 23);
            nud.TabIndex = tabIndex;
        }

        /// <summary>
        /// Three columns: a 60-pixel label column and two auto-sized value columns. The callers put
        /// the ...X boxes in column 1 and the ...Y boxes in column 2.
        /// </summary>
        private static void SetupCoordinateTable(TableLayoutPanel table, string name, Point location, int rowCount,
            Size size, int tabIndex)
        {
            table.BackColor = SystemColors.Window;
            table.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            table.ColumnCount = 3;
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 60F));
            table.ColumnStyles.Add(new ColumnStyle());
            table.ColumnStyles.Add(new ColumnStyle());
            table.Location = location;
            table.Name = name;
            table.RowCount = rowCount;
            // One default row style per row. The MCGD table's three extra 20-pixel absolute styles
            // are appended after its four default ones.
            for (var i = 0; i < rowCount; i++)
                table.RowStyles.Add(new RowStyle());
            table.Size = size;
            table.TabIndex = tabIndex;
            table.Tag = "XC";
        }

        /// <summary>
        /// Builds the whole control tree. It creates every control, suspends layout and begins
        /// ISupportInitialize on the containers and numeric boxes, configures them through the
        /// Setup helpers, then resumes them in the same grouping. Inside each group, controls
        /// docked to the top are added bottom item first, matching their Location values:
        /// headingSystem at y 9 is the last one added to groupSetup. The laser pane is selected
        /// here, and InitializeControl later switches to home.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(TasksControl));
            panelGroupContainer = new PanelGroupContainer();
            taskPaneSetup = new Panel();
            groupSetup = new ParameterGroup();
            buttonResetDefaults = new ParameterButton();
            headingFactoryDefaults = new ParameterHeading();
            paramOSDLanguage = new ParameterComboBox();
            headingSystem = new ParameterHeading();
            taskPaneNetworkSetup = new Panel();
            groupNetworkSetup = new ParameterGroup();
            buttonApplyLan = new ParameterButton();
            paramLanAmxControl = new ParameterCheckBox();
            paramLanMac = new ParameterTextBox();
            paramLanDNS = new ParameterTextBox();
            paramLanGateway = new ParameterTextBox();
            paramRouterVersion = new ParameterTextBox();
            paramLanSubnet = new ParameterTextBox();
            paramLanIP = new ParameterTextBox();
            paramLanDHCP = new ParameterCheckBox();
            headingLanInterface = new ParameterHeading();
            taskPaneInformation = new Panel();
            groupInformation = new ParameterGroup();
            paramLaserHours = new ParameterTextBox();
            headingLamp1 = new ParameterHeading();
            paramSoftVersion = new ParameterTextBox();
            paramProjectorSerial = new ParameterTextBox();
            paramProjectorModel = new ParameterTextBox();
            headingProjectorInfo = new ParameterHeading();
            taskPaneLaser = new Panel();
            groupLaser = new ParameterGroup();
            buttonSavePreset4 = new ParameterButton();
            buttonSavePreset3 = new ParameterButton();
            buttonSavePreset2 = new ParameterButton();
            buttonSavePreset1 = new ParameterButton();
            paramSliderBlue = new ParameterSlider();
            paramSliderGreen = new ParameterSlider();
            paramSliderRed = new ParameterSlider();
            paramLaserPreset = new ParameterComboBox();
            headingLaserPreset = new ParameterHeading();
            paramLaserPower = new ParameterSlider();
            paramPower = new ParameterCheckBox();
            headingLaserSettings = new ParameterHeading();
            taskPaneHome = new Panel();
            groupTasks = new ParameterGroup();
            linkSysSetup = new ParameterLink();
            linkInformation = new ParameterLink();
            linkNetworkSetup = new ParameterLink();
            linkLaser = new ParameterLink();
            linkColorMax = new ParameterLink();
            linkColor = new ParameterLink();
            taskPaneManualColorMatching = new Panel();
            groupManualColorMatching = new ParameterGroup();
            buttonResetManualColorMatch = new ParameterButton();
            expandableContainerColorWB = new ExpandableContainer();
            paramColorWBBlue = new ParameterSliderTop();
            paramColorWBGreen = new ParameterSliderTop();
            paramColorWBRed = new ParameterSliderTop();
            expandableContainerColorYellow = new ExpandableContainer();
            paramColorYellowGain = new ParameterSliderTop();
            paramColorYellowSaturation = new ParameterSliderTop();
            paramColorYellowHue = new ParameterSliderTop();
            expandableContainerColorMagenta = new ExpandableContainer();
            paramColorMagentaGain = new ParameterSliderTop();
            paramColorMagentaSaturation = new ParameterSliderTop();
            paramColorMagentaHue = new ParameterSliderTop();
            expandableContainerColorCyan = new ExpandableContainer();
            paramColorCyanGain = new ParameterSliderTop();
            paramColorCyanSaturation = new ParameterSliderTop();
            paramColorCyanHue = new ParameterSliderTop();
            expandableContainerColorBlue = new ExpandableContainer();
            paramColorBlueGain = new ParameterSliderTop();
            paramColorBlueSaturation = new ParameterSliderTop();
            paramColorBlueHue = new ParameterSliderTop();
            expandableContainerColorGreen = new ExpandableContainer();
            paramColorGreenGain = new ParameterSliderTop();
            paramColorGreenSaturation = new ParameterSliderTop();
            paramColorGreenHue = new ParameterSliderTop();
            expandableContainerColorRed = new ExpandableContainer();
            paramColorRedGain = new ParameterSliderTop();
            paramColorRedSaturation = new ParameterSliderTop();
            paramColorRedHue = new ParameterSliderTop();
            headingManualColorMatching = new ParameterHeading();
            taskPaneColorMax = new Panel();
            groupColorMax = new ParameterGroup();
            panelTCGD2 = new Panel();
            btnSendTCGD2 = new Button();
            tableLayoutTCGD2 = new TableLayoutPanel();
            lblTCGDR2 = new Label();
            nudTCGDWY2 = new NumericUpDown();
            nudTCGDRX2 = new NumericUpDown();
            nudTCGDWX2 = new NumericUpDown();
            nudTCGDRY2 = new NumericUpDown();
            lblTCGDW2 = new Label();
            lblTCGDG2 = new Label();
            nudTCGDBY2 = new NumericUpDown();
            nudTCGDGX2 = new NumericUpDown();
            nudTCGDBX2 = new NumericUpDown();
            nudTCGDGY2 = new NumericUpDown();
            lblTCGDB2 = new Label();
            lblTCGDM2 = new Label();
            nudTCGDMX2 = new NumericUpDown();
            nudTCGDMY2 = new NumericUpDown();
            lblTCGDY2 = new Label();
            nudTCGDYX2 = new NumericUpDown();
            nudTCGDYY2 = new NumericUpDown();
            lblTCGDC2 = new Label();
            nudTCGDCX2 = new NumericUpDown();
            nudTCGDCY2 = new NumericUpDown();
            parameterHeading8 = new ParameterHeading();
            panelTCGD1 = new Panel();
            tableLayoutTCGD1 = new TableLayoutPanel();
            nudTCGDCY1 = new NumericUpDown();
            nudTCGDCX1 = new NumericUpDown();
            lblTCGDC1 = new Label();
            nudTCGDYY1 = new NumericUpDown();
            nudTCGDYX1 = new NumericUpDown();
            lblTCGDY1 = new Label();
            nudTCGDMY1 = new NumericUpDown();
            nudTCGDMX1 = new NumericUpDown();
            lblTCGDM1 = new Label();
            lblTCGDR1 = new Label();
            nudTCGDWY1 = new NumericUpDown();
            nudTCGDRX1 = new NumericUpDown();
            nudTCGDWX1 = new NumericUpDown();
            nudTCGDRY1 = new NumericUpDown();
            lblTCGDW1 = new Label();
            lblTCGDG1 = new Label();
            nudTCGDBY1 = new NumericUpDown();
            nudTCGDGX1 = new NumericUpDown();
            nudTCGDBX1 = new NumericUpDown();
            nudTCGDGY1 = new NumericUpDown();
            lblTCGDB1 = new Label();
            btnSendTCGD1 = new Button();
            headingTCGD1 = new ParameterHeading();
            panelMCGD = new Panel();
            tableLayoutMCGD = new TableLayoutPanel();
            nudMCGDWY = new NumericUpDown();
            nudMCGDBY = new NumericUpDown();
            nudMCGDGY = new NumericUpDown();
            lblMCGDR = new Label();
            nudMCGDWX = new NumericUpDown();
            lblMCGDG = new Label();
            nudMCGDBX = new NumericUpDown();
            lblMCGDW = new Label();
            nudMCGDGX = new NumericUpDown();
            lblMCGDB = new Label();
            nudMCGDRX = new NumericUpDown();
            nudMCGDRY = new NumericUpDown();
            btnSendMCGD = new Button();
            headingMCGD = new ParameterHeading();
            paramColorMax = new ParameterComboBox();
            taskPaneColor = new Panel();
            groupColor = new ParameterGroup();
            paramBlueGain = new ParameterSliderTop();
            paramGreenGain = new ParameterSliderTop();
            paramRedGain = new ParameterSliderTop();
            headingRGBGain = new ParameterHeading();
            paramBlueLift = new ParameterSliderTop();
            paramGreenLift = new ParameterSliderTop();
            paramRedLift = new ParameterSliderTop();
            headingRGBLifts = new ParameterHeading();
            linkColorManualColorMatching = new ParameterLink();
            linkColorColorMax = new ParameterLink();
            paramColorMode = new ParameterComboBox();
            paramColorTemp = new ParameterComboBox();
            paramColorSpace = new ParameterComboBox();
            parameterHeading4 = new ParameterHeading();

            var expandableContainers = new[]
            {
                expandableContainerColorWB, expandableContainerColorYellow, expandableContainerColorMagenta,
                expandableContainerColorCyan, expandableContainerColorBlue, expandableContainerColorGreen,
                expandableContainerColorRed
            };
            var coordinatesTCGD2 = new[]
            {
                nudTCGDWY2, nudTCGDRX2, nudTCGDWX2, nudTCGDRY2, nudTCGDBY2, nudTCGDGX2, nudTCGDBX2,
                nudTCGDGY2, nudTCGDMX2, nudTCGDMY2, nudTCGDYX2, nudTCGDYY2, nudTCGDCX2, nudTCGDCY2
            };
            var coordinatesTCGD1 = new[]
            {
                nudTCGDCY1, nudTCGDCX1, nudTCGDYY1, nudTCGDYX1, nudTCGDMY1, nudTCGDMX1, nudTCGDWY1,
                nudTCGDRX1, nudTCGDWX1, nudTCGDRY1, nudTCGDBY1, nudTCGDGX1, nudTCGDBX1, nudTCGDGY1
            };
            var coordinatesMCGD = new[]
            {
                nudMCGDWY, nudMCGDBY, nudMCGDGY, nudMCGDWX, nudMCGDBX, nudMCGDGX, nudMCGDRX, nudMCGDRY
            };

            panelGroupContainer.SuspendLayout();
            taskPaneSetup.SuspendLayout();
            groupSetup.SuspendLayout();
            taskPaneNetworkSetup.SuspendLayout();
            groupNetworkSetup.SuspendLayout();
            taskPaneInformation.SuspendLayout();
            groupInformation.SuspendLayout();
            taskPaneLaser.SuspendLayout();
            groupLaser.SuspendLayout();
            taskPaneHome.SuspendLayout();
            groupTasks.SuspendLayout();
            taskPaneManualColorMatching.SuspendLayout();
            groupManualColorMatching.SuspendLayout();
            foreach (var container in expandableContainers)
            {
                ((ISupportInitialize)(container)).BeginInit();
                container.SuspendLayout();
            }
            taskPaneColorMax.SuspendLayout();
            groupColorMax.SuspendLayout();
            panelTCGD2.SuspendLayout();
            tableLayoutTCGD2.SuspendLayout();
            foreach (var nud in coordinatesTCGD2)
                ((ISupportInitialize)(nud)).BeginInit();
            panelTCGD1.SuspendLayout();
            tableLayoutTCGD1.SuspendLayout();
            foreach (var nud in coordinatesTCGD1)
                ((ISupportInitialize)(nud)).BeginInit();
            panelMCGD.SuspendLayout();
            tableLayoutMCGD.SuspendLayout();
            foreach (var nud in coordinatesMCGD)
                ((ISupportInitialize)(nud)).BeginInit();
            taskPaneColor.SuspendLayout();
            groupColor.SuspendLayout();
            SuspendLayout();
            // 
            // panelGroupContainer
            // 
            panelGroupContainer.Controls.Add(taskPaneLaser);
            panelGroupContainer.Controls.Add(taskPaneSetup);
            panelGroupContainer.Controls.Add(taskPaneNetworkSetup);
            panelGroupContainer.Controls.Add(taskPaneInformation);
            panelGroupContainer.Controls.Add(taskPaneHome);
            panelGroupContainer.Controls.Add(taskPaneManualColorMatching);
            panelGroupContainer.Controls.Add(taskPaneColorMax);
            panelGroupContainer.Controls.Add(taskPaneColor);
            panelGroupContainer.Dock = DockStyle.Fill;
            panelGroupContainer.Location = new Point(0, 0);
            panelGroupContainer.Name = "panelGroupContainer";
            panelGroupContainer.SelectedPanel = taskPaneLaser;
            panelGroupContainer.Size = new Size(286, 822);
            panelGroupContainer.TabIndex = 105;
            // 
            // taskPaneSetup
            // 
            SetupTaskPane(taskPaneSetup, groupSetup, "taskPaneSetup", 10);
            // 
            // groupSetup
            // 
            groupSetup.Controls.Add(buttonResetDefaults);
            groupSetup.Controls.Add(headingFactoryDefaults);
            groupSetup.Controls.Add(paramOSDLanguage);
            groupSetup.Controls.Add(headingSystem);
            SetupGroup(groupSetup, "groupSetup", new Padding(2, 9, 2, 2));
            // 
            // buttonResetDefaults
            // 
            buttonResetDefaults.BackColor = Color.Transparent;
            buttonResetDefaults.ButtonAlignment = HorizontalAlignment.Left;
            buttonResetDefaults.ButtonWidth = 90;
            buttonResetDefaults.Caption = "Reset Defaults";
            buttonResetDefaults.Dock = DockStyle.Top;
            buttonResetDefaults.Indent1 = 17;
            buttonResetDefaults.Indent2 = 0;
            buttonResetDefaults.Location = new Point(2, 108);
            buttonResetDefaults.Name = "buttonResetDefaults";
            buttonResetDefaults.Size = new Size(282, 46);
            buttonResetDefaults.TabIndex = 8;
            buttonResetDefaults.ValueEnum = 0;
            buttonResetDefaults.Visible = false;
            buttonResetDefaults.Clicked += buttonResetDefaults_Clicked;
            // 
            // headingFactoryDefaults
            // 
            SetupHeading(headingFactoryDefaults, resources, "headingFactoryDefaults", "Factory Defaults", 3,
                new Point(2, 76), new Padding(0, 0, 0, 8), new Size(282, 32), 7);
            headingFactoryDefaults.Visible = false;
            // 
            // paramOSDLanguage
            // 
            paramOSDLanguage.Caption = "OSD Language";
            paramOSDLanguage.Dock = DockStyle.Top;
            paramOSDLanguage.Indent1 = 12;
            paramOSDLanguage.Indent2 = 130;
            paramOSDLanguage.Indent3 = 248;
            paramOSDLanguage.Location = new Point(2, 41);
            paramOSDLanguage.Name = "paramOSDLanguage";
            paramOSDLanguage.Parameter = ProjectorCommand.OSDLanguage;
            paramOSDLanguage.Size = new Size(282, 35);
            paramOSDLanguage.TabIndex = 20;
            paramOSDLanguage.ValueEnum = 0;
            // 
            // headingSystem
            // 
            SetupHeading(headingSystem, resources, "headingSystem", "System", 3,
                new Point(2, 9), new Padding(0, 0, 0, 12), new Size(282, 32), 21);
            headingSystem.TabStop = false;
            // 
            // taskPaneNetworkSetup
            // 
            SetupTaskPane(taskPaneNetworkSetup, groupNetworkSetup, "taskPaneNetworkSetup", 26);
            taskPaneNetworkSetup.Visible = false;
            // 
            // groupNetworkSetup
            // 
            groupNetworkSetup.Controls.Add(buttonApplyLan);
            groupNetworkSetup.Controls.Add(paramLanAmxControl);
            groupNetworkSetup.Controls.Add(paramLanMac);
            groupNetworkSetup.Controls.Add(paramLanDNS);
            groupNetworkSetup.Controls.Add(paramLanGateway);
            groupNetworkSetup.Controls.Add(paramRouterVersion);
            groupNetworkSetup.Controls.Add(paramLanSubnet);
            groupNetworkSetup.Controls.Add(paramLanIP);
            groupNetworkSetup.Controls.Add(paramLanDHCP);
            groupNetworkSetup.Controls.Add(headingLanInterface);
            SetupGroup(groupNetworkSetup, "groupNetworkSetup", new Padding(2, 9, 2, 2));
            groupNetworkSetup.Tag = "";
            // 
            // buttonApplyLan
            // 
            buttonApplyLan.BackColor = Color.Transparent;
            buttonApplyLan.ButtonAlignment = HorizontalAlignment.Right;
            buttonApplyLan.ButtonWidth = 98;
            buttonApplyLan.Caption = "Apply Settings";
            buttonApplyLan.Dock = DockStyle.Top;
            buttonApplyLan.Indent1 = 8;
            buttonApplyLan.Indent2 = 0;
            buttonApplyLan.Location = new Point(2, 260);
            buttonApplyLan.Name = "buttonApplyLan";
            buttonApplyLan.Size = new Size(282, 38);
            buttonApplyLan.TabIndex = 3;
            buttonApplyLan.ValueEnum = 0;
            buttonApplyLan.Clicked += buttonApplyLan_Clicked;
            // 
            // paramLanAmxControl
            // 
            paramLanAmxControl.Caption = "AMX control";
            paramLanAmxControl.Dock = DockStyle.Top;
            paramLanAmxControl.Indent1 = 16;
            paramLanAmxControl.Indent2 = 0;
            paramLanAmxControl.Location = new Point(2, 238);
            paramLanAmxControl.Name = "paramLanAmxControl";
            paramLanAmxControl.Parameter = ProjectorCommand.LanAmxControl;
            paramLanAmxControl.Size = new Size(282, 22);
            paramLanAmxControl.TabIndex = 8;
            paramLanAmxControl.ValueEnum = 0;
            paramLanAmxControl.Visible = false;
            // 
            // paramLanMac
            // 
            paramLanMac.BackColor = Color.Transparent;
            SetupTextBox(paramLanMac, "paramLanMac", "Mac", 12, 109, new Point(2, 210), 21,
                ProjectorCommand.LanMac, new Size(282, 28), 14, "Courier New");
            // 
            // paramLanDNS
            // 
            paramLanDNS.BackColor = Color.Transparent;
            SetupTextBox(paramLanDNS, "paramLanDNS", "DNS", 12, 109, new Point(2, 182), 21,
                ProjectorCommand.LanDNS, new Size(282, 28), 13, "Courier New");
            paramLanDNS.Visible = false;
            // 
            // paramLanGateway
            // 
            paramLanGateway.BackColor = Color.Transparent;
            SetupTextBox(paramLanGateway, "paramLanGateway", "Gateway", 12, 109, new Point(2, 154), 21,
                ProjectorCommand.LanGateway, new Size(282, 28), 12, "Courier New");
            paramLanGateway.Visible = false;
            // 
            // paramRouterVersion
            // 
            paramRouterVersion.BackColor = Color.Transparent;
            SetupTextBox(paramRouterVersion, "paramRouterVersion", "Router version", 12, 109, new Point(2, 126), 21,
                ProjectorCommand.RouterVersion, new Size(282, 28), 15, "Courier New");
            paramRouterVersion.Visible = false;
            // 
            // paramLanSubnet
            // 
            paramLanSubnet.BackColor = Color.Transparent;
            SetupTextBox(paramLanSubnet, "paramLanSubnet", "Subnet", 12, 109, new Point(2, 94), 21,
                ProjectorCommand.LanSubnet, new Size(282, 32), 1, "Courier New");
            paramLanSubnet.ReadOnly = false;
            // 
            // paramLanIP
            // 
            paramLanIP.BackColor = Color.Transparent;
            SetupTextBox(paramLanIP, "paramLanIP", "IP Address", 12, 109, new Point(2, 67), 21,
                ProjectorCommand.LanIP, new Size(282, 27), 0, "Courier New");
            paramLanIP.ReadOnly = false;
            // 
            // paramLanDHCP
            // 
            paramLanDHCP.BackColor = Color.Transparent;
            paramLanDHCP.Caption = "DHCP";
            paramLanDHCP.Dock = DockStyle.Top;
            paramLanDHCP.Indent1 = 15;
            paramLanDHCP.Indent2 = 0;
            paramLanDHCP.Location = new Point(2, 41);
            paramLanDHCP.Name = "paramLanDHCP";
            paramLanDHCP.Parameter = ProjectorCommand.LanDHCP;
            paramLanDHCP.Size = new Size(282, 26);
            paramLanDHCP.TabIndex = 2;
            paramLanDHCP.ValueEnum = 0;
            // 
            // headingLanInterface
            // 
            SetupHeading(headingLanInterface, resources, "headingLanInterface", "Lan Interface", 1,
                new Point(2, 9), new Padding(0, 0, 0, 8), new Size(282, 32), 1);
            headingLanInterface.TabStop = false;
            // 
            // taskPaneInformation
            // 
            SetupTaskPane(taskPaneInformation, groupInformation, "taskPaneInformation", 11);
            // 
            // groupInformation
            // 
            groupInformation.Controls.Add(paramLaserHours);
            groupInformation.Controls.Add(headingLamp1);
            groupInformation.Controls.Add(paramSoftVersion);
            groupInformation.Controls.Add(paramProjectorSerial);
            groupInformation.Controls.Add(paramProjectorModel);
            groupInformation.Controls.Add(headingProjectorInfo);
            SetupGroup(groupInformation, "groupInformation", new Padding(2, 9, 2, 2));
            // 
            // paramLaserHours
            // 
            paramLaserHours.BackColor = Color.Transparent;
            SetupTextBox(paramLaserHours, "paramLaserHours", "Run Time", 14, 130, new Point(2, 180), 23,
                ProjectorCommand.LaserHours, new Size(282, 32), 33, "Segoe UI");
            paramLaserHours.TabStop = false;
            paramLaserHours.Visible = false;
            // 
            // headingLamp1
            // 
            SetupHeading(headingLamp1, resources, "headingLamp1", "Laser Information", 3,
                new Point(2, 154), new Padding(0, 0, 0, 8), new Size(282, 26), 34);
            headingLamp1.TabStop = false;
            headingLamp1.Visible = false;
            // 
            // paramSoftVersion
            // 
            SetupTextBox(paramSoftVersion, "paramSoftVersion", "Control Software", 12, 109, new Point(2, 115), 23,
                ProjectorCommand.SoftwareVersion, new Size(282, 39), 31, "Segoe UI");
            // 
            // paramProjectorSerial
            // 
            paramProjectorSerial.BackColor = Color.Transparent;
            SetupTextBox(paramProjectorSerial, "paramProjectorSerial", "Serial no", 12, 109, new Point(2, 69), 23,
                ProjectorCommand.Serial, new Size(282, 46), 13, "Segoe UI");
            paramProjectorSerial.TabStop = false;
            // 
            // paramProjectorModel
            // 
            paramProjectorModel.BackColor = Color.Transparent;
            SetupTextBox(paramProjectorModel, "paramProjectorModel", "Model", 12, 109, new Point(2, 41), 23,
                ProjectorCommand.ModelName, new Size(282, 28), 12, "Segoe UI");
            paramProjectorModel.TabStop = false;
            // 
            // headingProjectorInfo
            // 
            SetupHeading(headingProjectorInfo, resources, "headingProjectorInfo", "Information", 3,
                new Point(2, 9), new Padding(0, 0, 0, 8), new Size(282, 32), 11);
            headingProjectorInfo.TabStop = false;
            // 
            // taskPaneLaser
            // 
            SetupTaskPane(taskPaneLaser, groupLaser, "taskPaneLaser", 13);
            // 
            // groupLaser
            // 
            groupLaser.Controls.Add(buttonSavePreset4);
            groupLaser.Controls.Add(buttonSavePreset3);
            groupLaser.Controls.Add(buttonSavePreset2);
            groupLaser.Controls.Add(buttonSavePreset1);
            groupLaser.Controls.Add(paramSliderBlue);
            groupLaser.Controls.Add(paramSliderGreen);
            groupLaser.Controls.Add(paramSliderRed);
            groupLaser.Controls.Add(paramLaserPreset);
            groupLaser.Controls.Add(headingLaserPreset);
            groupLaser.Controls.Add(paramLaserPower);
            groupLaser.Controls.Add(paramPower);
            groupLaser.Controls.Add(headingLaserSettings);
            SetupGroup(groupLaser, "groupLaser", new Padding(2, 9, 2, 2));
            // 
            // buttonSavePreset4 .. buttonSavePreset1
            // 
            SetupSavePresetButton(buttonSavePreset4, "buttonSavePreset4", "Save Preset 4", new Point(2, 379),
                new Size(282, 38), 22, buttonSavePreset4_Clicked);
            SetupSavePresetButton(buttonSavePreset3, "buttonSavePreset3", "Save Preset 3", new Point(2, 347),
                new Size(282, 32), 21, buttonSavePreset3_Clicked);
            SetupSavePresetButton(buttonSavePreset2, "buttonSavePreset2", "Save Preset 2", new Point(2, 315),
                new Size(282, 32), 20, buttonSavePreset2_Clicked);
            SetupSavePresetButton(buttonSavePreset1, "buttonSavePreset1", "Save Preset 1", new Point(2, 283),
                new Size(282, 32), 19, buttonSavePreset1_Clicked);
            buttonSavePreset1.Tag = "";
            // 
            // paramSliderBlue, paramSliderGreen, paramSliderRed
            // 
            SetupSlider(paramSliderBlue, "paramSliderBlue", "Blue", new Point(2, 248), ProjectorCommand.LaserCalibBlue, 18);
            SetupSlider(paramSliderGreen, "paramSliderGreen", "Green", new Point(2, 213), ProjectorCommand.LaserCalibGreen, 17);
            SetupSlider(paramSliderRed, "paramSliderRed", "Red", new Point(2, 178), ProjectorCommand.LaserCalibRed, 16);
            // 
            // paramLaserPreset
            // 
            paramLaserPreset.BackColor = Color.Transparent;
            paramLaserPreset.Caption = "Mode";
            paramLaserPreset.Dock = DockStyle.Top;
            paramLaserPreset.Indent1 = 12;
            paramLaserPreset.Indent2 = 100;
            paramLaserPreset.Indent3 = 248;
            paramLaserPreset.Location = new Point(2, 143);
            paramLaserPreset.Name = "paramLaserPreset";
            paramLaserPreset.Parameter = ProjectorCommand.LaserPreset;
            paramLaserPreset.Size = new Size(282, 35);
            paramLaserPreset.TabIndex = 5;
            paramLaserPreset.ValueEnum = 0;
            paramLaserPreset.Visible = false;
            // 
            // headingLaserPreset
            // 
            SetupHeading(headingLaserPreset, resources, "headingLaserPreset", "Preset Color", 3,
                new Point(2, 111), new Padding(0, 0, 0, 8), new Size(282, 32), 15);
            headingLaserPreset.TabStop = false;
            headingLaserPreset.Visible = false;
            // 
            // paramLaserPower
            // 
            SetupSlider(paramLaserPower, "paramLaserPower", "Power Level", new Point(2, 76),
                ProjectorCommand.LaserPower, 1);
            // 
            // paramPower
            // 
            paramPower.BackColor = Color.Transparent;
            paramPower.Caption = "System Power";
            paramPower.Dock = DockStyle.Top;
            paramPower.Indent1 = 17;
            paramPower.Indent2 = 0;
            paramPower.Location = new Point(2, 41);
            paramPower.Name = "paramPower";
            paramPower.Parameter = ProjectorCommand.Power;
            paramPower.Size = new Size(282, 35);
            paramPower.TabIndex = 23;
            paramPower.ValueEnum = 0;
            // 
            // headingLaserSettings
            // 
            SetupHeading(headingLaserSettings, resources, "headingLaserSettings", "Laser Settings", 3,
                new Point(2, 9), new Padding(0, 0, 0, 8), new Size(282, 32), 0);
            headingLaserSettings.TabStop = false;
            // 
            // taskPaneHome
            // 
            SetupTaskPane(taskPaneHome, groupTasks, "taskPaneHome", 0);
            taskPaneHome.TabStop = true;
            // 
            // groupTasks
            // 
            groupTasks.Controls.Add(linkSysSetup);
            groupTasks.Controls.Add(linkInformation);
            groupTasks.Controls.Add(linkNetworkSetup);
            groupTasks.Controls.Add(linkLaser);
            groupTasks.Controls.Add(linkColorMax);
            groupTasks.Controls.Add(linkColor);
            SetupGroup(groupTasks, "groupTasks", new Padding(2, 12, 2, 2));
            groupTasks.Tag = "";
            // 
            // home links
            // 
            SetupLink(linkSysSetup, resources, "linkSysSetup", "System", 15, new Point(2, 130),
                new Size(282, 24), 19, linkSysSetup_Clicked);
            SetupLink(linkInformation, resources, "linkInformation", "Information", 15, new Point(2, 106),
                new Size(282, 24), 15, linkInformation_Clicked);
            SetupLink(linkNetworkSetup, resources, "linkNetworkSetup", "Network", 15, new Point(2, 84),
                new Size(282, 22), 18, linkNetworkSetup_Clicked);
            SetupLink(linkLaser, resources, "linkLaser", "Laser", 15, new Point(2, 60),
                new Size(282, 24), 12, linkLaser_Clicked);
            SetupLink(linkColorMax, resources, "linkColorMax", "ColorMax", 15, new Point(2, 36),
                new Size(282, 24), 5, linkColorMax_Clicked);
            linkColorMax.Visible = false;
            SetupLink(linkColor, resources, "linkColor", "Color", 15, new Point(2, 12),
                new Size(282, 24), 4, linkColor_Clicked);
            linkColor.Visible = false;
            // 
            // taskPaneManualColorMatching
            // 
            SetupTaskPane(taskPaneManualColorMatching, groupManualColorMatching, "taskPaneManualColorMatching", 28);
            taskPaneManualColorMatching.Visible = false;
            // 
            // groupManualColorMatching
            // 
            groupManualColorMatching.Controls.Add(buttonResetManualColorMatch);
            groupManualColorMatching.Controls.Add(expandableContainerColorWB);
            groupManualColorMatching.Controls.Add(expandableContainerColorYellow);
            groupManualColorMatching.Controls.Add(expandableContainerColorMagenta);
            groupManualColorMatching.Controls.Add(expandableContainerColorCyan);
            groupManualColorMatching.Controls.Add(expandableContainerColorBlue);
            groupManualColorMatching.Controls.Add(expandableContainerColorGreen);
            groupManualColorMatching.Controls.Add(expandableContainerColorRed);
            groupManualColorMatching.Controls.Add(headingManualColorMatching);
            SetupGroup(groupManualColorMatching, "groupManualColorMatching", new Padding(2, 9, 2, 2));
            // 
            // buttonResetManualColorMatch
            // 
            buttonResetManualColorMatch.ButtonAlignment = HorizontalAlignment.Right;
            buttonResetManualColorMatch.ButtonWidth = 78;
            buttonResetManualColorMatch.Caption = "Reset";
            buttonResetManualColorMatch.Dock = DockStyle.Top;
            buttonResetManualColorMatch.Indent1 = 9;
            buttonResetManualColorMatch.Indent2 = 0;
            buttonResetManualColorMatch.Location = new Point(2, 223);
            buttonResetManualColorMatch.Name = "buttonResetManualColorMatch";
            buttonResetManualColorMatch.Size = new Size(282, 30);
            buttonResetManualColorMatch.TabIndex = 114;
            buttonResetManualColorMatch.ValueEnum = 0;
            buttonResetManualColorMatch.Clicked += buttonResetManualColorMatch_Clicked;
            // 
            // expandableContainerColorWB
            // 
            SetupColorContainer(expandableContainerColorWB, resources, "expandableContainerColorWB", "White Balance",
                new Point(2, 197), 113, paramColorWBBlue, paramColorWBGreen, paramColorWBRed);
            SetupSliderTop(paramColorWBBlue, "paramColorWBBlue", "Blue", new Point(0, 114),
                ProjectorCommand.HSGWhiteBalanceBlue, new Size(282, 44), 57);
            SetupSliderTop(paramColorWBGreen, "paramColorWBGreen", "Green", new Point(0, 70),
                ProjectorCommand.HSGWhiteBalanceGreen, new Size(282, 44), 56);
            SetupSliderTop(paramColorWBRed, "paramColorWBRed", "Red", new Point(0, 26),
                ProjectorCommand.HSGWhiteBalanceRed, new Size(282, 44), 55);
            // 
            // expandableContainerColorYellow
            // 
            SetupColorContainer(expandableContainerColorYellow, resources, "expandableContainerColorYellow", "Yellow",
                new Point(2, 171), 112, paramColorYellowGain, paramColorYellowSaturation, paramColorYellowHue);
            SetupSliderTop(paramColorYellowGain, "paramColorYellowGain", "Gain", new Point(0, 114),
                ProjectorCommand.HSGGainYellow, new Size(282, 44), 57);
            SetupSliderTop(paramColorYellowSaturation, "paramColorYellowSaturation", "Saturation", new Point(0, 70),
                ProjectorCommand.HSGSaturationYellow, new Size(282, 44), 56);
            SetupSliderTop(paramColorYellowHue, "paramColorYellowHue", "Hue", new Point(0, 26),
                ProjectorCommand.HSGHueYellow, new Size(282, 44), 55);
            // 
            // expandableContainerColorMagenta
            // 
            SetupColorContainer(expandableContainerColorMagenta, resources, "expandableContainerColorMagenta", "Magenta",
                new Point(2, 145), 111, paramColorMagentaGain, paramColorMagentaSaturation, paramColorMagentaHue);
            SetupSliderTop(paramColorMagentaGain, "paramColorMagentaGain", "Gain", new Point(0, 114),
                ProjectorCommand.HSGGainMagenta, new Size(282, 44), 57);
            SetupSliderTop(paramColorMagentaSaturation, "paramColorMagentaSaturation", "Saturation", new Point(0, 70),
                ProjectorCommand.HSGSaturationMagenta, new Size(282, 44), 56);
            SetupSliderTop(paramColorMagentaHue, "paramColorMagentaHue", "Hue", new Point(0, 26),
                ProjectorCommand.HSGHueMagenta, new Size(282, 44), 55);
            // 
            // expandableContainerColorCyan
            // 
            SetupColorContainer(expandableContainerColorCyan, resources, "expandableContainerColorCyan", "Cyan",
                new Point(2, 119), 110, paramColorCyanGain, paramColorCyanSaturation, paramColorCyanHue);
            SetupSliderTop(paramColorCyanGain, "paramColorCyanGain", "Gain", new Point(0, 114),
                ProjectorCommand.HSGGainCyan, new Size(282, 44), 57);
            SetupSliderTop(paramColorCyanSaturation, "paramColorCyanSaturation", "Saturation", new Point(0, 70),
                ProjectorCommand.HSGSaturationCyan, new Size(282, 44), 56);
            SetupSliderTop(paramColorCyanHue, "paramColorCyanHue", "Hue", new Point(0, 26),
                ProjectorCommand.HSGHueCyan, new Size(282, 44), 55);
            // 
            // expandableContainerColorBlue
            // 
            SetupColorContainer(expandableContainerColorBlue, resources, "expandableContainerColorBlue", "Blue",
                new Point(2, 93), 109, paramColorBlueGain, paramColorBlueSaturation, paramColorBlueHue);
            SetupSliderTop(paramColorBlueGain, "paramColorBlueGain", "Gain", new Point(0, 114),
                ProjectorCommand.HSGGainBlue, new Size(282, 44), 57);
            SetupSliderTop(paramColorBlueSaturation, "paramColorBlueSaturation", "Saturation", new Point(0, 70),
                ProjectorCommand.HSGSaturationBlue, new Size(282, 44), 56);
            SetupSliderTop(paramColorBlueHue, "paramColorBlueHue", "Hue", new Point(0, 26),
                ProjectorCommand.HSGHueBlue, new Size(282, 44), 55);
            // 
            // expandableContainerColorGreen
            // 
            SetupColorContainer(expandableContainerColorGreen, resources, "expandableContainerColorGreen", "Green",
                new Point(2, 67), 108, paramColorGreenGain, paramColorGreenSaturation, paramColorGreenHue);
            SetupSliderTop(paramColorGreenGain, "paramColorGreenGain", "Gain", new Point(0, 114),
                ProjectorCommand.HSGGainGreen, new Size(282, 44), 57);
            SetupSliderTop(paramColorGreenSaturation, "paramColorGreenSaturation", "Saturation", new Point(0, 70),
                ProjectorCommand.HSGSaturationGreen, new Size(282, 44), 56);
            SetupSliderTop(paramColorGreenHue, "paramColorGreenHue", "Hue", new Point(0, 26),
                ProjectorCommand.HSGHueGreen, new Size(282, 44), 55);
            // 
            // expandableContainerColorRed
            // 
            SetupColorContainer(expandableContainerColorRed, resources, "expandableContainerColorRed", "Red",
                new Point(2, 41), 107, paramColorRedGain, paramColorRedSaturation, paramColorRedHue);
            SetupSliderTop(paramColorRedGain, "paramColorRedGain", "Gain", new Point(0, 114),
                ProjectorCommand.HSGGainRed, new Size(282, 44), 57);
            SetupSliderTop(paramColorRedSaturation, "paramColorRedSaturation", "Saturation", new Point(0, 70),
                ProjectorCommand.HSGSaturationRed, new Size(282, 44), 56);
            SetupSliderTop(paramColorRedHue, "paramColorRedHue", "Hue", new Point(0, 26),
                ProjectorCommand.HSGHueRed, new Size(282, 44), 55);
            // 
            // headingManualColorMatching
            // 
            SetupHeading(headingManualColorMatching, resources, "headingManualColorMatching", "Manual Color Matching", 3,
                new Point(2, 9), new Padding(0, 0, 0, 8), new Size(282, 32), 106);
            headingManualColorMatching.TabStop = false;
            // 
            // taskPaneColorMax
            // 
            SetupTaskPane(taskPaneColorMax, groupColorMax, "taskPaneColorMax", 22);
            taskPaneColorMax.Visible = false;
            // 
            // groupColorMax
            // 
            groupColorMax.Controls.Add(panelTCGD2);
            groupColorMax.Controls.Add(parameterHeading8);
            groupColorMax.Controls.Add(panelTCGD1);
            groupColorMax.Controls.Add(headingTCGD1);
            groupColorMax.Controls.Add(panelMCGD);
            groupColorMax.Controls.Add(headingMCGD);
            groupColorMax.Controls.Add(paramColorMax);
            SetupGroup(groupColorMax, "groupColorMax", new Padding(2, 9, 2, 2));
            // 
            // panelTCGD2
            // 
            panelTCGD2.BackColor = Color.Transparent;
            panelTCGD2.Controls.Add(btnSendTCGD2);
            panelTCGD2.Controls.Add(tableLayoutTCGD2);
            panelTCGD2.Dock = DockStyle.Top;
            panelTCGD2.Location = new Point(2, 510);
            panelTCGD2.Name = "panelTCGD2";
            panelTCGD2.Size = new Size(282, 239);
            panelTCGD2.TabIndex = 37;
            // 
            // btnSendTCGD2
            // 
            btnSendTCGD2.Location = new Point(222, 5);
            btnSendTCGD2.Name = "btnSendTCGD2";
            btnSendTCGD2.Size = new Size(50, 23);
            btnSendTCGD2.TabIndex = 10;
            btnSendTCGD2.Text = "Send";
            btnSendTCGD2.UseVisualStyleBackColor = true;
            btnSendTCGD2.Click += btnSendTCGD2_Click;
            // 
            // tableLayoutTCGD2
            // 
            SetupCoordinateTable(tableLayoutTCGD2, "tableLayoutTCGD2", new Point(20, 6), 7, new Size(193, 211), 6);
            tableLayoutTCGD2.Controls.Add(lblTCGDR2, 0, 0);
            tableLayoutTCGD2.Controls.Add(nudTCGDWY2, 2, 3);
            tableLayoutTCGD2.Controls.Add(nudTCGDRX2, 1, 0);
            tableLayoutTCGD2.Controls.Add(nudTCGDWX2, 1, 3);
            tableLayoutTCGD2.Controls.Add(nudTCGDRY2, 2, 0);
            tableLayoutTCGD2.Controls.Add(lblTCGDW2, 0, 3);
            tableLayoutTCGD2.Controls.Add(lblTCGDG2, 0, 1);
            tableLayoutTCGD2.Controls.Add(nudTCGDBY2, 2, 2);
            tableLayoutTCGD2.Controls.Add(nudTCGDGX2, 1, 1);
            tableLayoutTCGD2.Controls.Add(nudTCGDBX2, 1, 2);
            tableLayoutTCGD2.Controls.Add(nudTCGDGY2, 2, 1);
            tableLayoutTCGD2.Controls.Add(lblTCGDB2, 0, 2);
            tableLayoutTCGD2.Controls.Add(lblTCGDM2, 0, 4);
            tableLayoutTCGD2.Controls.Add(nudTCGDMX2, 1, 4);
            tableLayoutTCGD2.Controls.Add(nudTCGDMY2, 2, 4);
            tableLayoutTCGD2.Controls.Add(lblTCGDY2, 0, 5);
            tableLayoutTCGD2.Controls.Add(nudTCGDYX2, 1, 5);
            tableLayoutTCGD2.Controls.Add(nudTCGDYY2, 2, 5);
            tableLayoutTCGD2.Controls.Add(lblTCGDC2, 0, 6);
            tableLayoutTCGD2.Controls.Add(nudTCGDCX2, 1, 6);
            tableLayoutTCGD2.Controls.Add(nudTCGDCY2, 2, 6);
            // 
            // TCGD user 2 cells
            // 
            SetupColorLabel(lblTCGDR2, "lblTCGDR2", "Red", new Point(4, 1), new Size(54, 26), 0);
            SetupCoordinate(nudTCGDWY2, "nudTCGDWY2", new Point(130, 94), 7, true);
            SetupCoordinate(nudTCGDRX2, "nudTCGDRX2", new Point(65, 4), 0, true);
            SetupCoordinate(nudTCGDWX2, "nudTCGDWX2", new Point(65, 94), 6, true);
            SetupCoordinate(nudTCGDRY2, "nudTCGDRY2", new Point(130, 4), 1, true);
            SetupColorLabel(lblTCGDW2, "lblTCGDW2", "White", new Point(4, 91), new Size(54, 26), 29);
            SetupColorLabel(lblTCGDG2, "lblTCGDG2", "Green", new Point(4, 31), new Size(54, 26), 23);
            SetupCoordinate(nudTCGDBY2, "nudTCGDBY2", new Point(130, 64), 5, true);
            SetupCoordinate(nudTCGDGX2, "nudTCGDGX2", new Point(65, 34), 2, true);
            SetupCoordinate(nudTCGDBX2, "nudTCGDBX2", new Point(65, 64), 4, true);
            SetupCoordinate(nudTCGDGY2, "nudTCGDGY2", new Point(130, 34), 3, true);
            SetupColorLabel(lblTCGDB2, "lblTCGDB2", "Blue", new Point(4, 61), new Size(54, 26), 26);
            SetupColorLabel(lblTCGDM2, "lblTCGDM2", "Magenta", new Point(4, 121), new Size(54, 26), 29);
            SetupCoordinate(nudTCGDMX2, "nudTCGDMX2", new Point(65, 124), 6, true);
            SetupCoordinate(nudTCGDMY2, "nudTCGDMY2", new Point(130, 124), 7, true);
            SetupColorLabel(lblTCGDY2, "lblTCGDY2", "Yellow", new Point(4, 151), new Size(54, 26), 29);
            SetupCoordinate(nudTCGDYX2, "nudTCGDYX2", new Point(65, 154), 6, true);
            SetupCoordinate(nudTCGDYY2, "nudTCGDYY2", new Point(130, 154), 7, true);
            SetupColorLabel(lblTCGDC2, "lblTCGDC2", "Cyan", new Point(4, 181), new Size(54, 26), 29);
            SetupCoordinate(nudTCGDCX2, "nudTCGDCX2", new Point(65, 184), 6, true);
            SetupCoordinate(nudTCGDCY2, "nudTCGDCY2", new Point(130, 184), 7, true);
            // 
            // parameterHeading8
            // 
            SetupHeading(parameterHeading8, resources, "parameterHeading8", "TCGD User 2 Data", 3,
                new Point(2, 482), new Padding(0, 0, 0, 12), new Size(282, 28), 36);
            parameterHeading8.TabStop = false;
            // 
            // panelTCGD1
            // 
            panelTCGD1.BackColor = Color.Transparent;
            panelTCGD1.Controls.Add(tableLayoutTCGD1);
            panelTCGD1.Controls.Add(btnSendTCGD1);
            panelTCGD1.Dock = DockStyle.Top;
            panelTCGD1.Location = new Point(2, 245);
            panelTCGD1.Name = "panelTCGD1";
            panelTCGD1.Size = new Size(282, 237);
            panelTCGD1.TabIndex = 7;
            // 
            // tableLayoutTCGD1
            // 
            SetupCoordinateTable(tableLayoutTCGD1, "tableLayoutTCGD1", new Point(20, 6), 7, new Size(193, 211), 6);
            tableLayoutTCGD1.Controls.Add(nudTCGDCY1, 2, 6);
            tableLayoutTCGD1.Controls.Add(nudTCGDCX1, 1, 6);
            tableLayoutTCGD1.Controls.Add(lblTCGDC1, 0, 6);
            tableLayoutTCGD1.Controls.Add(nudTCGDYY1, 2, 5);
            tableLayoutTCGD1.Controls.Add(nudTCGDYX1, 1, 5);
            tableLayoutTCGD1.Controls.Add(lblTCGDY1, 0, 5);
            tableLayoutTCGD1.Controls.Add(nudTCGDMY1, 2, 4);
            tableLayoutTCGD1.Controls.Add(nudTCGDMX1, 1, 4);
            tableLayoutTCGD1.Controls.Add(lblTCGDM1, 0, 4);
            tableLayoutTCGD1.Controls.Add(lblTCGDR1, 0, 0);
            tableLayoutTCGD1.Controls.Add(nudTCGDWY1, 2, 3);
            tableLayoutTCGD1.Controls.Add(nudTCGDRX1, 1, 0);
            tableLayoutTCGD1.Controls.Add(nudTCGDWX1, 1, 3);
            tableLayoutTCGD1.Controls.Add(nudTCGDRY1, 2, 0);
            tableLayoutTCGD1.Controls.Add(lblTCGDW1, 0, 3);
            tableLayoutTCGD1.Controls.Add(lblTCGDG1, 0, 1);
            tableLayoutTCGD1.Controls.Add(nudTCGDBY1, 2, 2);
            tableLayoutTCGD1.Controls.Add(nudTCGDGX1, 1, 1);
            tableLayoutTCGD1.Controls.Add(nudTCGDBX1, 1, 2);
            tableLayoutTCGD1.Controls.Add(nudTCGDGY1, 2, 1);
            tableLayoutTCGD1.Controls.Add(lblTCGDB1, 0, 2);
            // 
            // TCGD user 1 cells
            // 
            SetupCoordinate(nudTCGDCY1, "nudTCGDCY1", new Point(130, 184), 38, true);
            SetupCoordinate(nudTCGDCX1, "nudTCGDCX1", new Point(65, 184), 37, true);
            SetupColorLabel(lblTCGDC1, "lblTCGDC1", "Cyan", new Point(4, 181), new Size(54, 26), 36);
            SetupCoordinate(nudTCGDYY1, "nudTCGDYY1", new Point(130, 154), 35, true);
            SetupCoordinate(nudTCGDYX1, "nudTCGDYX1", new Point(65, 154), 34, true);
            SetupColorLabel(lblTCGDY1, "lblTCGDY1", "Yellow", new Point(4, 151), new Size(54, 26), 33);
            SetupCoordinate(nudTCGDMY1, "nudTCGDMY1", new Point(130, 124), 32, true);
            SetupCoordinate(nudTCGDMX1, "nudTCGDMX1", new Point(65, 124), 31, true);
            SetupColorLabel(lblTCGDM1, "lblTCGDM1", "Magenta", new Point(4, 121), new Size(54, 26), 30);
            SetupColorLabel(lblTCGDR1, "lblTCGDR1", "Red", new Point(4, 1), new Size(54, 26), 0);
            SetupCoordinate(nudTCGDWY1, "nudTCGDWY1", new Point(130, 94), 8, true);
            SetupCoordinate(nudTCGDRX1, "nudTCGDRX1", new Point(65, 4), 0, true);
            SetupCoordinate(nudTCGDWX1, "nudTCGDWX1", new Point(65, 94), 7, true);
            SetupCoordinate(nudTCGDRY1, "nudTCGDRY1", new Point(130, 4), 1, true);
            SetupColorLabel(lblTCGDW1, "lblTCGDW1", "White", new Point(4, 91), new Size(54, 26), 29);
            SetupColorLabel(lblTCGDG1, "lblTCGDG1", "Green", new Point(4, 31), new Size(54, 26), 23);
            SetupCoordinate(nudTCGDBY1, "nudTCGDBY1", new Point(130, 64), 6, true);
            SetupCoordinate(nudTCGDGX1, "nudTCGDGX1", new Point(65, 34), 3, true);
            SetupCoordinate(nudTCGDBX1, "nudTCGDBX1", new Point(65, 64), 5, true);
            SetupCoordinate(nudTCGDGY1, "nudTCGDGY1", new Point(130, 34), 4, true);
            SetupColorLabel(lblTCGDB1, "lblTCGDB1", "Blue", new Point(4, 61), new Size(54, 26), 26);
            // 
            // btnSendTCGD1
            // 
            btnSendTCGD1.Location = new Point(221, 5);
            btnSendTCGD1.Name = "btnSendTCGD1";
            btnSendTCGD1.Size = new Size(50, 23);
            btnSendTCGD1.TabIndex = 9;
            btnSendTCGD1.Text = "Send TCGD";
            btnSendTCGD1.UseVisualStyleBackColor = true;
            btnSendTCGD1.Click += btnSendTCGD1_Click;
            // 
            // headingTCGD1
            // 
            SetupHeading(headingTCGD1, resources, "headingTCGD1", "TCGD User 1 Data", 3,
                new Point(2, 217), new Padding(0, 0, 0, 12), new Size(282, 28), 6);
            headingTCGD1.TabStop = false;
            // 
            // panelMCGD
            // 
            panelMCGD.BackColor = Color.Transparent;
            panelMCGD.Controls.Add(tableLayoutMCGD);
            panelMCGD.Controls.Add(btnSendMCGD);
            panelMCGD.Dock = DockStyle.Top;
            panelMCGD.Location = new Point(2, 66);
            panelMCGD.Name = "panelMCGD";
            panelMCGD.Size = new Size(282, 151);
            panelMCGD.TabIndex = 5;
            // 
            // tableLayoutMCGD
            // 
            SetupCoordinateTable(tableLayoutMCGD, "tableLayoutMCGD", new Point(20, 8), 4, new Size(193, 121), 46);
            tableLayoutMCGD.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutMCGD.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutMCGD.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutMCGD.Controls.Add(nudMCGDWY, 2, 3);
            tableLayoutMCGD.Controls.Add(nudMCGDBY, 2, 2);
            tableLayoutMCGD.Controls.Add(nudMCGDGY, 2, 1);
            tableLayoutMCGD.Controls.Add(lblMCGDR, 0, 0);
            tableLayoutMCGD.Controls.Add(nudMCGDWX, 1, 3);
            tableLayoutMCGD.Controls.Add(lblMCGDG, 0, 1);
            tableLayoutMCGD.Controls.Add(nudMCGDBX, 1, 2);
            tableLayoutMCGD.Controls.Add(lblMCGDW, 0, 3);
            tableLayoutMCGD.Controls.Add(nudMCGDGX, 1, 1);
            tableLayoutMCGD.Controls.Add(lblMCGDB, 0, 2);
            tableLayoutMCGD.Controls.Add(nudMCGDRX, 1, 0);
            tableLayoutMCGD.Controls.Add(nudMCGDRY, 2, 0);
            // 
            // MCGD cells
            // 
            SetupCoordinate(nudMCGDWY, "nudMCGDWY", new Point(130, 94), 27, false);
            SetupCoordinate(nudMCGDBY, "nudMCGDBY", new Point(130, 64), 25, false);
            SetupCoordinate(nudMCGDGY, "nudMCGDGY", new Point(130, 34), 23, false);
            lblMCGDR.Dock = DockStyle.Fill;
            SetupColorLabel(lblMCGDR, "lblMCGDR", "Red", new Point(4, 1), new Size(54, 29), 33);
            SetupCoordinate(nudMCGDWX, "nudMCGDWX", new Point(65, 94), 26, false);
            lblMCGDG.Dock = DockStyle.Fill;
            SetupColorLabel(lblMCGDG, "lblMCGDG", "Green", new Point(4, 31), new Size(54, 29), 36);
            SetupCoordinate(nudMCGDBX, "nudMCGDBX", new Point(65, 64), 24, false);
            lblMCGDW.Dock = DockStyle.Fill;
            SetupColorLabel(lblMCGDW, "lblMCGDW", "White", new Point(4, 91), new Size(54, 29), 42);
            SetupCoordinate(nudMCGDGX, "nudMCGDGX", new Point(65, 34), 22, false);
            lblMCGDB.Dock = DockStyle.Fill;
            SetupColorLabel(lblMCGDB, "lblMCGDB", "Blue", new Point(4, 61), new Size(54, 29), 39);
            SetupCoordinate(nudMCGDRX, "nudMCGDRX", new Point(65, 4), 20, false);
            SetupCoordinate(nudMCGDRY, "nudMCGDRY", new Point(130, 4), 21, false);
            // 
            // btnSendMCGD
            // 
            btnSendMCGD.Location = new Point(221, 7);
            btnSendMCGD.Name = "btnSendMCGD";
            btnSendMCGD.Size = new Size(50, 23);
            btnSendMCGD.TabIndex = 28;
            btnSendMCGD.Text = "Send";
            btnSendMCGD.UseVisualStyleBackColor = true;
            btnSendMCGD.Click += btnSendMCGD_Click;
            // 
            // headingMCGD
            // 
            SetupHeading(headingMCGD, resources, "headingMCGD", "MCGD Data", 3,
                new Point(2, 38), new Padding(0, 0, 0, 12), new Size(282, 28), 4);
            headingMCGD.TabStop = false;
            // 
            // paramColorMax
            // 
            SetupComboBox(paramColorMax, "paramColorMax", "ColorMax",
                new string[] { "REC709", "REC2020", "DCI-P3", "Native", "User1", "User2" },
                new Point(2, 9), ProjectorCommand.ColorMax, new Size(282, 29), 35);
            // 
            // taskPaneColor
            // 
            SetupTaskPane(taskPaneColor, groupColor, "taskPaneColor", 5);
            // 
            // groupColor
            // 
            groupColor.Controls.Add(paramBlueGain);
            groupColor.Controls.Add(paramGreenGain);
            groupColor.Controls.Add(paramRedGain);
            groupColor.Controls.Add(headingRGBGain);
            groupColor.Controls.Add(paramBlueLift);
            groupColor.Controls.Add(paramGreenLift);
            groupColor.Controls.Add(paramRedLift);
            groupColor.Controls.Add(headingRGBLifts);
            groupColor.Controls.Add(linkColorManualColorMatching);
            groupColor.Controls.Add(linkColorColorMax);
            groupColor.Controls.Add(paramColorMode);
            groupColor.Controls.Add(paramColorTemp);
            groupColor.Controls.Add(paramColorSpace);
            groupColor.Controls.Add(parameterHeading4);
            SetupGroup(groupColor, "groupColor", new Padding(2, 9, 2, 2));
            // 
            // RGB gains and lifts
            // 
            paramBlueGain.BackColor = Color.Transparent;
            SetupSliderTop(paramBlueGain, "paramBlueGain", "Blue", new Point(2, 446),
                ProjectorCommand.BlueGain, new Size(282, 47), 5);
            paramGreenGain.BackColor = Color.Transparent;
            SetupSliderTop(paramGreenGain, "paramGreenGain", "Green", new Point(2, 409),
                ProjectorCommand.GreenGain, new Size(282, 37), 4);
            paramRedGain.BackColor = Color.Transparent;
            SetupSliderTop(paramRedGain, "paramRedGain", "Red", new Point(2, 372),
                ProjectorCommand.RedGain, new Size(282, 37), 3);
            SetupHeading(headingRGBGain, resources, "headingRGBGain", "RGB Gain", 3,
                new Point(2, 340), new Padding(0, 0, 0, 8), new Size(282, 32), 6);
            headingRGBGain.TabStop = false;
            paramBlueLift.BackColor = Color.Transparent;
            SetupSliderTop(paramBlueLift, "paramBlueLift", "Blue", new Point(2, 293),
                ProjectorCommand.BlueLift, new Size(282, 47), 2);
            paramGreenLift.BackColor = Color.Transparent;
            SetupSliderTop(paramGreenLift, "paramGreenLift", "Green", new Point(2, 256),
                ProjectorCommand.GreenLift, new Size(282, 37), 1);
            paramRedLift.BackColor = Color.Transparent;
            SetupSliderTop(paramRedLift, "paramRedLift", "Red", new Point(2, 219),
                ProjectorCommand.RedLift, new Size(282, 37), 0);
            SetupHeading(headingRGBLifts, resources, "headingRGBLifts", "RGB Lifts", 3,
                new Point(2, 187), new Padding(0, 0, 0, 8), new Size(282, 32), 2);
            headingRGBLifts.TabStop = false;
            // 
            // color links
            // 
            SetupLink(linkColorManualColorMatching, resources, "linkColorManualColorMatching",
                "Manual Color Matching Settings", 14, new Point(2, 155), new Size(282, 32), 28,
                linkColorManualColorMatching_Clicked);
            SetupLink(linkColorColorMax, resources, "linkColorColorMax", "ColorMax Settings", 14,
                new Point(2, 130), new Size(282, 25), 10, linkColorColorMax_Clicked);
            // 
            // color settings
            // 
            SetupComboBox(paramColorMode, "paramColorMode", "Color Mode",
                new string[] { "ColorMax", "Manual Color Matching" },
                new Point(2, 92), ProjectorCommand.ColorMode, new Size(282, 38), 20);
            SetupComboBox(paramColorTemp, "paramColorTemp", "Color temperature",
                new string[] { "3200K", "5400K", "6500K", "7500K", "9300K", "Native" },
                new Point(2, 63), ProjectorCommand.ColorTemp, new Size(282, 29), 19);
            SetupComboBox(paramColorSpace, "paramColorSpace", "Color Space",
                new string[] { "Auto", "REC 709", "REC 2020" },
                new Point(2, 36), ProjectorCommand.ColorSpace, new Size(282, 27), 18);
            SetupHeading(parameterHeading4, resources, "parameterHeading4", "Color Settings", 3,
                new Point(2, 9), new Padding(0, 0, 0, 8), new Size(282, 27), 17);
            parameterHeading4.TabStop = false;
            // 
            // TasksControl
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackColor = SystemColors.Control;
            Controls.Add(panelGroupContainer);
            Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            Name = "TasksControl";
            Size = new Size(286, 822);
            panelGroupContainer.ResumeLayout(false);
            taskPaneSetup.ResumeLayout(false);
            groupSetup.ResumeLayout(false);
            taskPaneNetworkSetup.ResumeLayout(false);
            groupNetworkSetup.ResumeLayout(false);
            taskPaneInformation.ResumeLayout(false);
            groupInformation.ResumeLayout(false);
            taskPaneLaser.ResumeLayout(false);
            groupLaser.ResumeLayout(false);
            taskPaneHome.ResumeLayout(false);
            groupTasks.ResumeLayout(false);
            taskPaneManualColorMatching.ResumeLayout(false);
            groupManualColorMatching.ResumeLayout(false);
            foreach (var container in expandableContainers)
            {
                ((ISupportInitialize)(container)).EndInit();
                container.ResumeLayout(false);
                container.PerformLayout();
            }
            taskPaneColorMax.ResumeLayout(false);
            groupColorMax.ResumeLayout(false);
            panelTCGD2.ResumeLayout(false);
            tableLayoutTCGD2.ResumeLayout(false);
            foreach (var nud in coordinatesTCGD2)
                ((ISupportInitialize)(nud)).EndInit();
            panelTCGD1.ResumeLayout(false);
            tableLayoutTCGD1.ResumeLayout(false);
            foreach (var nud in coordinatesTCGD1)
                ((ISupportInitialize)(nud)).EndInit();
            panelMCGD.ResumeLayout(false);
            tableLayoutMCGD.ResumeLayout(false);
            foreach (var nud in coordinatesMCGD)
                ((ISupportInitialize)(nud)).EndInit();
            taskPaneColor.ResumeLayout(false);
            groupColor.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
    }
}
