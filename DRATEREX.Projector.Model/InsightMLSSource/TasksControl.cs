/*
 * Drives a side panel of task pages, each a Panel whose Tag holds a CommandCategory, and moves
 * settings between those pages and the projector of the selected view. Showing a page starts an
 * asynchronous category read on that projector. The completion is marshalled onto the UI thread
 * and copies the projector's values into the page's controls. Those copies run under the
 * _internalChanging flag so that the controls' change handlers do not write the values straight
 * back. User edits, link clicks and buttons either switch pages or begin parameter writes and
 * commands on _selectedProjector. Whether a page is usable depends on the view being connected and
 * unlocked.
 */
using System;
using System.Windows.Forms;
using System.Net;
using System.Drawing;
using DRATEREX.Projector.Model;
using System.ComponentModel;
using DRATEREX.Tools;


namespace DRATEREX.Projector.Model.InsightMLSSource
{
    [ToolboxItem(false)]
    public partial class TasksControl : UserControl, ITasksControl
    {
        /// <summary>
        /// Builds the designer layout, then binds every parameter control to the shared parameter
        /// list and sets up the pages and handlers, in that order.
        /// </summary>
        public TasksControl()
        {
            // This call is required by the Windows Form Designer.
            this.InitializeComponent();
            // Binding and handler wiring run only when DesignMode reports false, so a
            // designer-hosted instance gets the layout alone.
            if (this.DesignMode == false)
            {
                this.BindParameterControls(this);

                this.InitializeControl();
            }
        }


        private static float[] _cspreset1 = new float[] { 1f, 0f, 0f, 0f, 1f, 0f, 0f, 0f, 1f, 0f, 0, 0f };
        private static float[] _cspreset2 = new float[] { 1f, -0.711f, -0.343f, 1f, 1.4f, 0f, 1f, 0f, 1.765f, 0f, 128f, 128f };
        private static float[] _cspreset3 = new float[] { 1.164f, -0.813f, -0.392f, 1.164f, 1.596f, 0f, 1.164f, 0f, 2.017f, 16f, 128f, 128f };
        private static float[] _cspreset4 = new float[] { 1.164f, -0.533f, -0.213f, 1.164f, 1.793f, 0f, 1.164f, 0f, 2.112f, 16f, 128f, 128f };

#if false
        /// <summary>
        /// Carries the category, view and page of one asynchronous read to its completion, so the
        /// callback knows which projector to finish with and whether that projector is still the
        /// one on screen. TaskPane is null for the configuration read.
        /// </summary>
        private sealed class AsyncStateData
        {
            public AsyncStateData(CommandCategory category, ProjectorViewElement viewElement, Panel taskPane)
            {
                this._category = category;
                this._viewElement = viewElement;
                this._taskPane = taskPane;
            }

            public ProjectorViewElement ViewElement
            {
                get { return this._viewElement; }
                set { this._viewElement = value; }
            }

            public CommandCategory Category
            {
                get { return this._category; }
                set { this._category = value; }
            }

            public Panel TaskPane
            {
                get { return this._taskPane; }
                set { this._taskPane = value; }
            }

            private ProjectorViewElement _viewElement;
            private CommandCategory _category;
            private Panel _taskPane;
        }
#endif

        #region asynch

        /// <summary>
        /// Runs on whatever thread the projector completes the read on, and hands the result to the
        /// UI thread through ThreadSafeCallback before any control is touched.
        /// </summary>
        private void Projector_ReadCategoryAsyncCallback(IAsyncResult asyncResult)
        {
            this.ThreadSafeCallback(new AsyncCallback(this.OnProjectorReadCategoryCompleted), new object[] { asyncResult });
        }

        /// <summary>
        /// Finishes a category read and, if the user has not switched projectors meanwhile, shows
        /// the new values on the page.
        /// </summary>
        private void OnProjectorReadCategoryCompleted(IAsyncResult asyncResult)
        {
            AsyncStateData state = asyncResult.AsyncState as AsyncStateData;

            // The read is always ended on the projector stored in the state, even when that view
            // is no longer selected, so every Begin call is matched by an End.
            state.ViewElement.Projector.EndReadCategorySettings(asyncResult);
            // Page reads clear the view's busy state and re-enable the page; the configuration
            // read touches neither, because it has no page of its own.
            if (state.Category != CommandCategory.SystemConfig)
            {
                state.ViewElement.Busy = false;
                // A stale completion for a view the user has left still clears that view's busy
                // flag, but it never overwrites the controls, which now belong to another
                // projector.
                if (state.ViewElement == this._selectedView)
                {
                    this.DisplayTaskPaneParameters(state.Category);
                    this.UpdateTaskPaneUI(state.Category);
                    // The page was disabled while the read was pending; here it is enabled again
                    // only if the view is still connected and unlocked and the category is
                    // allowed.
                    if (state.TaskPane == this.panelGroupContainer.SelectedPanel)
                    {
                        this.panelGroupContainer.SelectedPanel.Enabled = this.IsTaskPaneEnabled(state.Category);
                    }
                }
            }
            else
            {
                if (state.ViewElement == this._selectedView)
                {
                    this.DisplayTaskPaneParameters(state.Category);
                    this.UpdateTaskPaneUI(state.Category);
                }
            }
            return;
        }

        private void Projector_ReadParameterAsyncCallback(IAsyncResult asyncResult)
        {
            this.ThreadSafeCallback(new AsyncCallback(this.OnProjectorReadParameterCompleted), new object[] { asyncResult });
        }

        private void OnProjectorReadParameterCompleted(IAsyncResult asyncResult)
        {
            AsyncStateData state = asyncResult.AsyncState as AsyncStateData;

            state.ViewElement.Projector.EndReadParameter(asyncResult);
            if (state.ViewElement == this._selectedView)
                this.DisplayTaskPaneParameters(state.Category);
        }

        #endregion

        #region link event handling

        /// <summary>
        /// Opens Network from the Setup page and remembers Setup, so SelectPreviousTaskPane can
        /// return to it.
        /// </summary>
        private void linkSetupNetwork_Clicked(object sender, EventArgs e)
        {
            this._previousTaskPane = this.taskPaneSetup;
            this.DisplayTaskPane(this.taskPaneNetworkSetup);
        }


        private void linkColor_Clicked(object sender, EventArgs e)
        {
            this.DisplayTaskPane(this.taskPaneColor);
        }

        private void linkLaser_Clicked(object sender, EventArgs e)
        {
            this.DisplayTaskPane(this.taskPaneLaser);
        }

        private void linkInformation_Clicked(object sender, EventArgs e)
        {
            this.DisplayTaskPane(this.taskPaneInformation);
        }


        private void linkNetworkSetup_Clicked(object sender, EventArgs e)
        {
            this.DisplayTaskPane(this.taskPaneNetworkSetup);
        }

        private void linkSysSetup_Clicked(object sender, EventArgs e)
        {
            this.DisplayTaskPane(this.taskPaneSetup);
        } 

        /// <summary>
        /// Opens the calibration-data page from Color and remembers Color as the page to return to.
        /// </summary>
        private void linkColorColorMax_Clicked(object sender, EventArgs e)
        {
            this._previousTaskPane = this.taskPaneColor;
            this.DisplayTaskPane(this.taskPaneColorMax);
        }

        private void linkColorMax_Clicked(object sender, EventArgs e)
        {
            this.DisplayTaskPane(this.taskPaneColorMax);
        }

        /// <summary>
        /// Opens manual colour matching from Color and remembers Color as the page to return to.
        /// </summary>
        private void linkColorManualColorMatching_Clicked(object sender, EventArgs e)
        {
            this._previousTaskPane = this.taskPaneColor;
            this.DisplayTaskPane(this.taskPaneManualColorMatching);
        }

        #endregion

        #region button event handling

        /// <summary>
        /// Checks the IP and subnet text, copies the network fields onto the projector and writes
        /// all three in one request.
        /// </summary>
        private void buttonApplyLan_Clicked(object sender, EventArgs e)
        {
            IPAddress address;

            if (!IPAddress.TryParse(this.paramLanIP.Value, out address) || this.paramLanIP.Value.Split('.').Length != 4)
            {
                MessageBox.Show("Lan IP address is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (!IPAddress.TryParse(this.paramLanSubnet.Value, out address) || this.paramLanSubnet.Value.Split('.').Length != 4)
            {
                MessageBox.Show("Lan Subnet is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // The values must be on the projector object before BeginWriteParameter, which is
            // given only the command names, not the values.
            this._selectedProjector.LanIP = this.paramLanIP.Value;
            this._selectedProjector.LanSubnet = this.paramLanSubnet.Value;
            this._selectedProjector.LanDHCP = this.paramLanDHCP.Value;
            ProjectorCommand[] commands = new ProjectorCommand[]
            {
                ProjectorCommand.LanIP, 
                ProjectorCommand.LanSubnet, 
                ProjectorCommand.LanDHCP
            };
            this._selectedProjector.BeginWriteParameter(commands);
        }

        private void buttonApplyControl_Clicked(object sender, EventArgs e)
        {
            ProjectorCommand[] commands = new ProjectorCommand[]
            {
                ProjectorCommand.ControlIP, 
                ProjectorCommand.ControlSubnet, 
                ProjectorCommand.ControlDHCP
            };
            this._selectedProjector.BeginWriteParameter(commands);
        }

        /// <summary>
        /// Copies the fourteen user-1 gamut boxes into Tcgd1Data and writes them. The index order
        /// is green, red, blue, white, magenta, yellow, cyan, each as an x then y pair, so index 4
        /// is blue x. The command list below follows the same order.
        /// </summary>
        private void btnSendTCGD1_Click(object sender, EventArgs e)
        {
            // Each box is bounded to 0 to 1 with three decimals; a box showing 0.313 is stored as
            // the float nearest to 0.313.
            this._selectedProjector.Tcgd1Data[0] = (float)nudTCGDGX1.Value;
            this._selectedProjector.Tcgd1Data[1] = (float)nudTCGDGY1.Value;
            this._selectedProjector.Tcgd1Data[2] = (float)nudTCGDRX1.Value;
            this._selectedProjector.Tcgd1Data[3] = (float)nudTCGDRY1.Value;
            this._selectedProjector.Tcgd1Data[4] = (float)nudTCGDBX1.Value;
            this._selectedProjector.Tcgd1Data[5] = (float)nudTCGDBY1.Value;
            this._selectedProjector.Tcgd1Data[6] = (float)nudTCGDWX1.Value;
            this._selectedProjector.Tcgd1Data[7] = (float)nudTCGDWY1.Value;
            this._selectedProjector.Tcgd1Data[8] = (float)nudTCGDMX1.Value;
            this._selectedProjector.Tcgd1Data[9] = (float)nudTCGDMY1.Value;
            this._selectedProjector.Tcgd1Data[10] = (float)nudTCGDYX1.Value;
            this._selectedProjector.Tcgd1Data[11] = (float)nudTCGDYY1.Value;
            this._selectedProjector.Tcgd1Data[12] = (float)nudTCGDCX1.Value;
            this._selectedProjector.Tcgd1Data[13] = (float)nudTCGDCY1.Value;
            // One write request carries all fourteen commands, so the projector receives the whole
            // set together instead of fourteen separate writes.
            this._selectedProjector.BeginWriteParameter(
                new ProjectorCommand[]
                {
                    ProjectorCommand.UserTCGDGX, 
                    ProjectorCommand.UserTCGDGY, 
                    ProjectorCommand.UserTCGDRX, 
                    ProjectorCommand.UserTCGDRY, 
                    ProjectorCommand.UserTCGDBX, 
                    ProjectorCommand.UserTCGDBY, 
                    ProjectorCommand.UserTCGDWX, 
                    ProjectorCommand.UserTCGDWY,
                    ProjectorCommand.UserTCGDMX, 
                    ProjectorCommand.UserTCGDMY, 
                    ProjectorCommand.UserTCGDYX, 
                    ProjectorCommand.UserTCGDYY, 
                    ProjectorCommand.UserTCGDCX, 
                    ProjectorCommand.UserTCGDCY
                 });
        }

        /// <summary>
        /// Same as the user-1 send, but it fills Tcgd2Data from the user-2 boxes and writes the
        /// user-2 commands, in the same index order.
        /// </summary>
        private void btnSendTCGD2_Click(object sender, EventArgs e)
        {
            this._selectedProjector.Tcgd2Data[0] = (float)nudTCGDGX2.Value;
            this._selectedProjector.Tcgd2Data[1] = (float)nudTCGDGY2.Value;
            this._selectedProjector.Tcgd2Data[2] = (float)nudTCGDRX2.Value;
            this._selectedProjector.Tcgd2Data[3] = (float)nudTCGDRY2.Value;
            this._selectedProjector.Tcgd2Data[4] = (float)nudTCGDBX2.Value;
            this._selectedProjector.Tcgd2Data[5] = (float)nudTCGDBY2.Value;
            this._selectedProjector.Tcgd2Data[6] = (float)nudTCGDWX2.Value;
            this._selectedProjector.Tcgd2Data[7] = (float)nudTCGDWY2.Value;
            this._selectedProjector.Tcgd2Data[8] = (float)nudTCGDMX2.Value;
            this._selectedProjector.Tcgd2Data[9] = (float)nudTCGDMY2.Value;
            this._selectedProjector.Tcgd2Data[10] = (float)nudTCGDYX2.Value;
            this._selectedProjector.Tcgd2Data[11] = (float)nudTCGDYY2.Value;
            this._selectedProjector.Tcgd2Data[12] = (float)nudTCGDCX2.Value;
            this._selectedProjector.Tcgd2Data[13] = (float)nudTCGDCY2.Value;
            this._selectedProjector.BeginWriteParameter(
                new ProjectorCommand[] 
                { 
                    ProjectorCommand.UserTCGDGX2, 
                    ProjectorCommand.UserTCGDGY2, 
                    ProjectorCommand.UserTCGDRX2, 
                    ProjectorCommand.UserTCGDRY2, 
                    ProjectorCommand.UserTCGDBX2, 
                    ProjectorCommand.UserTCGDBY2, 
                    ProjectorCommand.UserTCGDWX2, 
                    ProjectorCommand.UserTCGDWY2,
                    ProjectorCommand.UserTCGDMX2, 
                    ProjectorCommand.UserTCGDMY2, 
                    ProjectorCommand.UserTCGDYX2, 
                    ProjectorCommand.UserTCGDYY2, 
                    ProjectorCommand.UserTCGDCX2, 
                    ProjectorCommand.UserTCGDCY2
                });
        }

        /// <summary>
        /// Writes the eight values of the four-point data set (green, red, blue and white, x then
        /// y) after the user confirms.
        /// </summary>
        private void btnSendMCGD_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("Are you sure you want to modify the MCGD for this projector?", 
              "Modify MCGD", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

            // Closing the dialog or choosing No both count as a refusal, and nothing is changed.
            if (result != DialogResult.Yes)
                return;

            this._selectedProjector.McgdData[0] = (float)nudMCGDGX.Value;
            this._selectedProjector.McgdData[1] = (float)nudMCGDGY.Value;
            this._selectedProjector.McgdData[2] = (float)nudMCGDRX.Value;
            this._selectedProjector.McgdData[3] = (float)nudMCGDRY.Value;
            this._selectedProjector.McgdData[4] = (float)nudMCGDBX.Value;
            this._selectedProjector.McgdData[5] = (float)nudMCGDBY.Value;
            this._selectedProjector.McgdData[6] = (float)nudMCGDWX.Value;
            this._selectedProjector.McgdData[7] = (float)nudMCGDWY.Value;
            this._selectedProjector.BeginWriteParameter(
                new ProjectorCommand[] 
                { 
                    ProjectorCommand.UserMCGDGX, 
                    ProjectorCommand.UserMCGDGY, 
                    ProjectorCommand.UserMCGDRX, 
                    ProjectorCommand.UserMCGDRY, 
                    ProjectorCommand.UserMCGDBX, 
                    ProjectorCommand.UserMCGDBY, 
                    ProjectorCommand.UserMCGDWX, 
                    ProjectorCommand.UserMCGDWY 
                });            
        }

        /// <summary>
        /// Asks for confirmation, then locks the view while the projector performs a factory reset.
        /// </summary>
        private void buttonResetDefaults_Clicked(object sender, EventArgs e)
        {
            // Only Yes proceeds; No and Cancel both leave the projector alone.
            if (MessageBox.Show("Proceed to reset factory defaults, are you sure?", "Reset Defaults", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk) == DialogResult.Yes)
            {
                this._selectedView.BusyText = "Factory Reset...";
                // Locking the view makes IsTaskPaneEnabled return false for every page, so no
                // edits can be sent while the reset runs. The interval and time stamp are left for
                // the view to use when it decides to unlock.
                this._selectedView.Locked = true;
                this._selectedView.LockInterval = 300;
                this._selectedView.TimeStamp = DateTime.Now;
                // The Setup page holds the reset button, so it is disabled at once instead of
                // waiting for the next status update.
                if (this._selectedcategory == CommandCategory.Setup)
                {
                    this.panelGroupContainer.SelectedPanel.Enabled = false;
                }
                this._selectedProjector.BeginSendCommand(ProjectorCommand.FactoryReset, true, true);
            }
        }

        /// <summary>
        /// Sends the manual colour-matching reset, then forces a fresh read so the sliders show the
        /// projector's values after the reset.
        /// </summary>
        private void buttonResetManualColorMatch_Clicked(object sender, EventArgs e)
        {
            this._selectedProjector.BeginSendCommand(ProjectorCommand.HSGReset);
            // RefreshTaskPane disables the page and shows busy text until the read completes, so
            // stale slider values cannot be edited meanwhile.
            this.RefreshTaskPane(this.taskPaneManualColorMatching);
        }

        #endregion

        #region parameter event handling

        /// <summary>
        /// Shared change handler for the parameter controls. It maps the control's command to a
        /// projector property, sets it, and starts a write for that one command.
        /// </summary>
        private void Parameter_ValueChanged(object sender, EventArgs e)
        {
            // Set while this class is filling controls from the projector; returning here stops
            // values that were just read from being written straight back.
            if (this._internalChanging)
            {
                return;
            }

            // With no projector selected, edits are dropped.
            if (this._selectedProjector != null)
            {
                bool writeParameter = true;
                // The command the control was bound to in the designer decides which projector
                // property receives the value.
                DRATEREX.Controls.ParameterControl control = sender as DRATEREX.Controls.ParameterControl;

                try
                {
                    switch (control.Parameter)
                    {
                        case ProjectorCommand.LaserPreset:
                            this._selectedProjector.LaserPreset = (LaserPreset)control.Value;
                            break;
                        case ProjectorCommand.LaserPower:
                            this._selectedProjector.LaserPower = (int)control.Value;
                            break;
                        case ProjectorCommand.Shutter:
                            bool shutter = (bool)control.Value;
                            // Shutter and Power are assigned only when they differ, so the
                            // projector properties are not set again to their current values. The
                            // write below is still started either way.
                            if (shutter != this._selectedProjector.Shutter)
                            {
                                this._selectedProjector.Shutter = shutter;
                            }
                            break;
                        case ProjectorCommand.Power:
                            bool power = (bool)control.Value;
                            if (power != this._selectedProjector.Power)
                            {
                                this._selectedProjector.Power = power;
                            }
                            break;
                        case ProjectorCommand.LanDHCP:
                            this._selectedProjector.LanDHCP = (bool)control.Value;
                            break;
                        case ProjectorCommand.LanIP:
                            this._selectedProjector.LanIP = (string)control.Value;
                            writeParameter = false;
                            break;
                        case ProjectorCommand.LanSubnet:
                            this._selectedProjector.LanSubnet = (string)control.Value;
                            writeParameter = false;
                            break;
                        case ProjectorCommand.RouterVersion:
                            this._selectedProjector.RouterVersion = (string)control.Value;
                            break;
                        case ProjectorCommand.SoftwareVersion:
                            this._selectedProjector.SoftwareVersion = (string)control.Value;
                            break;
                        // Commands with no case here leave the projector untouched and send
                        // nothing.
                        default:
                            writeParameter = false;
                            break;
                    }

                    // Any exception in the cast or the write start is shown in a message box, and
                    // a bad value means no write.
                    if (writeParameter)
                    {
                        this._selectedProjector.BeginWriteParameter(control.Parameter);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, ex.Message);
                }
            }
        }


        private void ParamLanDHCP_ValueChanged(object sender, EventArgs e)
        {
        }

        private void ParamDynamicBlack_ValueChanged(object sender, EventArgs e)
        {
            if (sender is DRATEREX.Controls.ParameterCheckBox)
            {
                this._selectedProjector.BeginWriteParameter(ProjectorCommand.DynamicBlackShort, true);
            }
        }

        private void paramContrast_ValueChanged(object sender, EventArgs e)
        {
            this._selectedProjector.ResetCategorySettings(CommandCategory.Color);
        }

        private void paramBrightness_ValueChanged(object sender, EventArgs e)
        {
            this._selectedProjector.ResetCategorySettings(CommandCategory.Color);
        }

        #endregion

        #region internal methods

        /// <summary>
        /// Walks the control tree depth first and gives every parameter control, however deeply
        /// nested, the shared parameter definitions. Controls inside group boxes and expandable
        /// containers are reached through the recursion.
        /// </summary>
        internal void BindParameterControls(Control parent)
        {
            for (int i = 0; i < parent.Controls.Count; i++)
            {
                Control child = parent.Controls[i];
                if (child is DRATEREX.Controls.ParameterControl)
                {
                    ((DRATEREX.Controls.ParameterControl)child).ParametersList = ProjectorParameters.Parameters;
                }
                if (child.Controls.Count > 0)
                {
                    this.BindParameterControls(child);
                }
            }
        }

        #endregion

        #region public methods

        /// <summary>
        /// Clears the selected view and projector and shows a disabled home page, the state used
        /// when no projector is chosen.
        /// </summary>
        public void Reset()
        {
            this._selectedView = null;
            this._selectedProjector = null;
            this._selectedcategory = CommandCategory.None;
            this.panelGroupContainer.SelectedPanel = this.taskPaneHome;
            this.panelGroupContainer.SelectedPanel.Enabled = false;
        }

        /// <summary>
        /// Replaces the Control repaint with a re-read of the visible page from the projector, and
        /// does not call the base method. Nothing happens while the home page is shown (category
        /// None).
        /// </summary>
        public override void Refresh()
        {
            if ((this.panelGroupContainer.SelectedPanel != null) && (this._selectedcategory != CommandCategory.None))
            {
                this.RefreshTaskPane(this.panelGroupContainer.SelectedPanel);
            }
        }

        public void SelectHomeTaskPane()
        {
            this.panelGroupContainer.SelectedPanel = this.taskPaneHome;
        }

        /// <summary>
        /// Returns from a sub-page to the page that opened it, or to home if none was recorded or
        /// it is already showing. The record is cleared afterwards, so a second call always goes
        /// home.
        /// </summary>
        public void SelectPreviousTaskPane()
        {
            if (this._previousTaskPane != null && this._previousTaskPane != this.panelGroupContainer.SelectedPanel)
            {
                this.panelGroupContainer.SelectedPanel = this._previousTaskPane;
            }
            else
            {
                this.panelGroupContainer.SelectedPanel = taskPaneHome;
            }
            this._previousTaskPane = null;
        }

        /// <summary>
        /// Maps a category to its page and shows it. Categories with no page of their own and not
        /// refused by IsTaskPaneEnabled leave taskPane null, so nothing changes.
        /// </summary>
        public void SelectTaskPane(CommandCategory category)
        {
            Panel taskPane = null;
            switch (category)
            {
                case CommandCategory.None:
                    taskPane = this.taskPaneHome;
                    break;

                case CommandCategory.Color:
                    taskPane = this.taskPaneColor;
                    break;

                case CommandCategory.ColorMax:
                    taskPane = this.taskPaneColorMax;
                    break;

                case CommandCategory.ManualColorMatching:
                    taskPane = this.taskPaneManualColorMatching;
                    break;

                case CommandCategory.Laser:
                    taskPane = this.taskPaneLaser;
                    break;

                case CommandCategory.Information:
                    taskPane = this.taskPaneInformation;
                    break;

                case CommandCategory.Setup:
                    taskPane = this.taskPaneSetup;
                    break;

                case CommandCategory.Network:
                    taskPane = this.taskPaneNetworkSetup;
                    break;
            }

            // A refused category, or any category while the view is disconnected or locked, falls
            // back to home; for example TestPattern always shows home.
            if (!this.IsTaskPaneEnabled(category))
            {
                taskPane = this.taskPaneHome;
            }

            if (taskPane != null)
            {
                // Choosing a page directly drops any pending back-navigation target.
                this._previousTaskPane = null;
                DisplayTaskPane(taskPane);
            }
        }

        /// <summary>
        /// Called when a view's status changes. It mirrors the power state into the laser page and
        /// recomputes whether the current page is usable.
        /// </summary>
        public void UpdateStatus(ProjectorViewElement viewElement)
        {
            if (viewElement == this._selectedView)
            {
                if (viewElement.IsProjectorConnected && !viewElement.Locked)
                {
                    // The flag stops the power checkbox's change handler from writing the value it
                    // was just given back to the projector.
                    this._internalChanging = true;
                    this.paramPower2.Value = viewElement.Power;
                    this._internalChanging = false;
                }
                // Runs even for a disconnected or locked view, so a view that drops off or gets
                // locked has its page disabled straight away.
                this.panelGroupContainer.SelectedPanel.Enabled = this.IsTaskPaneEnabled(this._selectedcategory);
            }
        }

        #endregion

        #region internal methods

        /// <summary>
        /// Switches the panel to another projector view and re-reads the visible page for it.
        /// </summary>
        internal void SelectTaskView(ProjectorViewElement viewElement)
        {
            // A missing view or projector resets the panel to a disabled home page.
            if ((viewElement == null) || (viewElement.Projector == null))
            {
                this._selectedView = null;
                this._selectedProjector = null;
                this.panelGroupContainer.SelectedPanel = this.taskPaneHome;
                this.panelGroupContainer.SelectedPanel.Enabled = false;
                return;
            }


            this._selectedView = viewElement;
            // If the view's projector is not this Projector type, the field becomes null and
            // IsTaskPaneEnabled keeps every page disabled.
            this._selectedProjector = viewElement.Projector as Projector;

            this.panelGroupContainer.SelectedPanel.Enabled = this.IsTaskPaneEnabled(this._selectedcategory);
            if (viewElement.IsProjectorConnected && !viewElement.Locked)
            {
                this.InitializeTaskPanes(viewElement);

                // Re-displaying the current page starts a category read on the new projector, so
                // the page does not keep showing the previous projector's values.
                if (this.panelGroupContainer.SelectedPanel != this.taskPaneHome && this._selectedProjector != null)
                {
                    this.DisplayTaskPane(this.panelGroupContainer.SelectedPanel);
                }
            }
        }

        #endregion

        #region private methods

        /// <summary>
        /// Keeps _selectedcategory equal to the Tag of the page now shown; a page with no Tag
        /// leaves the category as it was.
        /// </summary>
        private void panelGroupContainer_SelectedPanelChanged(object sender, EventArgs e)
        {
            if (this.panelGroupContainer.SelectedPanel.Tag != null)
            {
                this._selectedcategory = (CommandCategory)this.panelGroupContainer.SelectedPanel.Tag;
            }
            this.panelGroupContainer.SelectedPanel.Enabled = this.IsTaskPaneEnabled(this._selectedcategory);
        }

        #endregion

        #region internal methods

        /// <summary>
        /// Starts the read of the projector's system configuration, which belongs to no page.
        /// </summary>
        internal void ReadProjectorConfiguration()
        {
            if (this._selectedProjector != null)
            {
                AsyncStateData state = new AsyncStateData(CommandCategory.SystemConfig, this._selectedView, null);
                // When the Begin call returns true, the controls are filled at once from the
                // projector object; the callback still runs later and fills them again.
                if (this._selectedProjector.BeginReadCategorySettings(CommandCategory.SystemConfig, new AsyncCallback(Projector_ReadCategoryAsyncCallback), state))
                {
                    this.DisplayTaskPaneParameters(CommandCategory.SystemConfig);
                    this.UpdateTaskPaneUI(CommandCategory.SystemConfig);
                }
            }
        }

        /// <summary>
        /// Shows a page and starts reading its category from the projector. The page's Tag must
        /// already be a CommandCategory, because a missing Tag would make the unboxing throw.
        /// </summary>
        internal void DisplayTaskPane(Panel taskPane)
        {
            CommandCategory category = (CommandCategory)taskPane.Tag;

            this.panelGroupContainer.SelectedPanel = taskPane;

            // The home page (None) only switches panels and never touches _selectedProjector, so
            // it is the one page that works with no projector selected.
            if (category != CommandCategory.None)
            {
                AsyncStateData state = new AsyncStateData(category, this._selectedView, taskPane);

                // A false return leaves the page disabled, with busy text, until the read
                // completion re-enables it.
                if (!this._selectedProjector.BeginReadCategorySettings(category, new AsyncCallback(Projector_ReadCategoryAsyncCallback), state))
                {
                    this._selectedView.BusyText = "Reading " + category.ToString() + "...";
                    taskPane.Enabled = false;
                }
                else
                {
                    // A true return fills the controls straight away and sets the page's enabled
                    // state from the current connection and lock state.
                    DisplayTaskPaneParameters(category);
                    UpdateTaskPaneUI(category);
                    taskPane.Enabled = IsTaskPaneEnabled(category);

                }
                this._selectedProjector.DiagnoticsMessage("Taskpane :" + taskPane.Name + "enable=" + taskPane.Enabled.ToString());
            }
        }
        /// <summary>
        /// Forces a fresh read of a page's category even when the projector could answer at once.
        /// Unlike DisplayTaskPane, it always disables the page until the callback arrives.
        /// </summary>
        internal void RefreshTaskPane(Panel taskPane)
        {
            // With no projector selected, nothing is read and the page is left as it is.
            if (this._selectedProjector == null)
            {
                return;
            }

            CommandCategory category = (CommandCategory)taskPane.Tag;
            this.panelGroupContainer.SelectedPanel = taskPane;
            this._selectedView.BusyText = "Reading " + category.ToString() + "...";
            taskPane.Enabled = false;

            AsyncStateData state = new AsyncStateData(category, this._selectedView, taskPane);
            this._selectedProjector.RefreshCategorySettings(category, new AsyncCallback(Projector_ReadCategoryAsyncCallback), state);
        }

        private void InitializeTaskPanes(ProjectorViewElement viewElement)
        {
        }

        /// <summary>
        /// Checks a page by its Tag; a page with no Tag is treated as category None.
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
        /// Decides whether a page may be used. It needs a selected view and projector, a connected
        /// and unlocked view, and a category outside the refused list. None and SystemConfig pass,
        /// so they are allowed when connected.
        /// </summary>
        public bool IsTaskPaneEnabled(CommandCategory category)
        {
            if (this._selectedView == null || this._selectedProjector == null)
            {
                return false;
            }

            if ((this._selectedView.IsProjectorConnected == false) || (this._selectedView.Locked))
            {
                return (false);
            }

            switch (category)
            {
                case CommandCategory.TestPattern:
                case CommandCategory.Warp:
                case CommandCategory.Settings3D:
                case CommandCategory.VideoFilters:
                case CommandCategory.InputConfig:
                case CommandCategory.Diagnostics:
                case CommandCategory.Blanking:
                case CommandCategory.Presets:
                    return (false);
                default:
                    return (true);
            }
        }

        /// <summary>
        /// Copies the projector's current values into the controls of one category's page;
        /// categories not listed here set nothing.
        /// </summary>
        internal void DisplayTaskPaneParameters(CommandCategory category)
        {
            if (this._selectedProjector == null)
            {
                return;
            }

            // While this flag is set, Parameter_ValueChanged returns at once, so filling the
            // controls does not start writes.
            this._internalChanging = true;

            switch (category)
            {

                case CommandCategory.Laser:
                    this.paramLaserMode.Value = (int)this._selectedProjector.LaserPreset;
                    // The combo list is redrawn after its value is set so the shown text matches
                    // the new preset.
                    this.paramLaserMode.RedrawList();
                    this.paramPower2.Value = this._selectedProjector.Power;
                    this.paramLaserPower.Value = this._selectedProjector.LaserPower;
                    break;

                case CommandCategory.Network:
                    this.paramLanDHCP.Value = this._selectedProjector.LanDHCP;
                    this.paramLanIP.Value = this._selectedProjector.LanIP;
                    this.paramLanSubnet.Value = this._selectedProjector.LanSubnet;
                    this.paramRouterVersion.Value = this._selectedProjector.RouterVersion;
                    break;

                // Fills the read-only information fields and the network summary shown on the
                // Information page.
                case CommandCategory.Information:
                    this.paramProjectorModel.Value = this._selectedProjector.ModelName;
                    this.paramProjectorSerial.Value = this._selectedProjector.SerialNo;
                    this.paramSoftVersion.Value = this._selectedProjector.SoftwareVersion;
                    this.paramLaserHours.Value = this._selectedProjector.LaserHours;
                    this.paramLanDHCP2.Value = this._selectedProjector.LanDHCP;
                    this.paramLanIP2.Value = this._selectedProjector.LanIP;
                    this.paramLanSubnet2.Value = this._selectedProjector.LanSubnet;
                    this.paramRouterVersion2.Value = this._selectedProjector.RouterVersion;
                    break;
            }
            this._internalChanging = false;
        }

        internal void UpdateTaskPaneUI(CommandCategory category)
        {
            switch (category)
            {
                case CommandCategory.Color:
                    break;
            }
        }

        #endregion

        #region occasionally useful methods

        /// <summary>
        /// Runs a delegate on the UI thread and blocks until it returns. If the handle does not
        /// exist yet or the control is being disposed, the delegate does not run at all.
        /// </summary>
        internal void ThreadSafeCallback(Delegate callBack, object[] args)
        {
            if (this.IsHandleCreated && !this.IsDisposed && !this.Disposing)
            {
                this.Invoke(callBack, args);
            }
        }


        #endregion

        #region initialization

        /// <summary>
        /// Gives each page its title and category Tag and subscribes to page changes, then wires
        /// the controls on each page. Every page's Tag is set here, and DisplayTaskPane and the
        /// page-change handler depend on it.
        /// </summary>
        internal void InitializeControl()
        {
            // Home's Tag is set before the handler is attached and home is selected, so the
            // handler reads None from it.
            this.taskPaneHome.Text = "Select Task";
            this.taskPaneHome.Tag = CommandCategory.None;
            this.panelGroupContainer.SelectedPanelChanged += new EventHandler(this.panelGroupContainer_SelectedPanelChanged);
            this.panelGroupContainer.SelectedPanel = this.taskPaneHome;

            this.taskPaneSetup.Text = "Setup";
            this.taskPaneSetup.Tag = CommandCategory.Setup;

            this.taskPaneNetworkSetup.Text = "Network";
            this.taskPaneNetworkSetup.Tag = CommandCategory.Network;

            this.taskPaneColor.Text = "Color";
            this.taskPaneColor.Tag = CommandCategory.Color;

            this.taskPaneInformation.Text = "Information";
            this.taskPaneInformation.Tag = CommandCategory.Information;

            this.taskPaneLaser.Text = "Laser";
            this.taskPaneLaser.Tag = CommandCategory.Laser;

            this.taskPaneColorMax.Text = "ColorMax Configuration";
            this.taskPaneColorMax.Tag = CommandCategory.ColorMax;

            this.taskPaneManualColorMatching.Text = "Manual Color Matching";
            this.taskPaneManualColorMatching.Tag = CommandCategory.ManualColorMatching;

            this.InitColorControl();
            this.InitLaserControl();
            this.InitNetworkSetup();
            this.InitInfoSetup();
        }

        /// <summary>
        /// Sends changes from the colour and manual colour-matching sliders and combos through the
        /// shared handler.
        /// </summary>
        private void InitColorControl()
        {
            this.paramColorSpace.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramColorTemp.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramColorMode.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramColorMax.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramRedLift.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramGreenLift.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramBlueLift.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramRedGain.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramGreenGain.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramBlueGain.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramColorBlueGain.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramColorBlueHue.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramColorBlueSaturation.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramColorCyanGain.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramColorCyanHue.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramColorCyanSaturation.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramColorGreenGain.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramColorGreenHue.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramColorGreenSaturation.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramColorMagentaGain.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramColorMagentaHue.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramColorMagentaSaturation.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramColorRedGain.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramColorRedHue.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramColorRedSaturation.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramColorYellowGain.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramColorYellowHue.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramColorYellowSaturation.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramColorWBBlue.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramColorWBGreen.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramColorWBRed.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
        }

        /// <summary>
        /// The laser combo is filled from the projector's preset list; the shared handler casts the
        /// chosen value back to LaserPreset.
        /// </summary>
        private void InitLaserControl()
        {
            this.paramLaserPower.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramLaserMode.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramPower2.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramLaserMode.ComboBoxDataSource = Projector.GetLaserPresetList();
        }

        /// <summary>
        /// DHCP goes to its own handler; the other network fields use the shared handler.
        /// </summary>
        private void InitNetworkSetup()
        {
            this.paramLanDHCP.ValueChanged += new EventHandler(this.ParamLanDHCP_ValueChanged);
            this.paramLanIP.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramLanSubnet.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramRouterVersion.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramLanGateway.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramLanDNS.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramLanMac.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramLanAmxControl.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
        }

        private void InitInfoSetup()
        {
        }

        #endregion


        #region components

        [Browsable(false)]
        public IAppSettings ApplicationSettings
        {
            set { this._appSettings = value; }
        }

        /// <summary>
        /// Gets the host control.
        /// </summary>
        [Browsable(false)]
        public System.Windows.Forms.Control HostControl
        {
            get { return this; }
        }



        /// <summary>
        /// Gets or sets the currently selected category.
        /// </summary>
        [Browsable(false)]
        public CommandCategory SelectedCategory
        {
            get { return this._selectedcategory; }
            // Acts only on a change, so setting the same category again does not re-read it. The
            // page actually shown can be home if the category is refused.
            set
            {
                if (value != this._selectedcategory)
                {
                    this._selectedcategory = value;
                    this.SelectTaskPane(this._selectedcategory);
                }
            }
        }

        /// <summary>
        /// Gets the currently selected taskpanel.
        /// </summary>
        [Browsable(false)]
        public Panel SelectedTaskPane
        {
            get { return this.panelGroupContainer.SelectedPanel; }
        }

        /// <summary>
        /// Gets the selected ProjectorViewElement.
        /// </summary>
        /// <value>The selected view.</value>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ProjectorViewElement SelectedView
        {
            get { return this._selectedView; }
            set
            {
                // Reassigning the view already selected does nothing; to re-read the same
                // projector, call Refresh instead.
                if (value != this._selectedView)
                {
                    this.SelectTaskView(value);
                }
            }
        }

        /// <summary>
        /// Executes the mouse command.
        /// </summary>
        /// <param name="command">The command.</param>
        internal void ExecuteMouseCommand(ProjectorCommand command)
        {
            // Sends a command about every 100 ms for as long as the left mouse button is held, so
            // it works as a press-and-hold repeat. Holding for about one second sends roughly ten
            // commands.
            this.Capture = true;
            try
            {
                while ((Control.MouseButtons & MouseButtons.Left) == MouseButtons.Left)
                {
                    this._selectedProjector.SendCommand(command);
                    // Pumping messages lets the window keep painting and processing input while the
                    // loop runs on the UI thread.
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(100);
                }
            }
            finally
            {
                this.Capture = false;
            }
        }

        /// <summary>
        /// Starts a command under a wait cursor; any exception from starting it is shown in a
        /// message box, and the cursor is restored either way.
        /// </summary>
        internal void ExecuteCommand(ProjectorCommand command)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                this._selectedProjector.BeginSendCommand(command);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }


        #endregion

        #region memeber variables

        /// <summary>
        /// The view whose projector the pages show; null means no projector is selected.
        /// </summary>
        private ProjectorViewElement _selectedView;
        /// <summary>
        /// The category of the page on screen, kept in step by the page-change handler and set
        /// directly by SelectedCategory.
        /// </summary>
        private CommandCategory _selectedcategory;
        /// <summary>
        /// The selected view's projector, cast to Projector; all reads, writes and commands go
        /// through it.
        /// </summary>
        private Projector _selectedProjector;
        private IAppSettings _appSettings;
        /// <summary>
        /// Page to return to from a sub-page; set only by the links that open sub-pages and cleared
        /// after use.
        /// </summary>
        private Panel _previousTaskPane;
        /// <summary>
        /// True while code, not the user, is changing control values; the change handlers skip
        /// writing to the projector while it is set.
        /// </summary>
        private bool _internalChanging;

        private const Int32 WRITE_BUSY_DELAY = 1000;

        #endregion



    }
}
