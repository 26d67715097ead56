/*
 * Manages the projector task panes. Each pane's Tag holds the CommandCategory that decides whether
 * the pane is enabled and which projector values fill its parameter controls. InitializeControl
 * assigns those tags and subscribes the change handlers, so it must run before the pane helpers
 * can find a category. DisplayTaskPaneParameters copies projector state into the controls with
 * _internalChanging raised for the duration. Commands go out either once, through the projector's
 * asynchronous send, or over and over while the left mouse button stays down.
 */
namespace DRATEREX.Projector.Model.SatelliteMLS20000
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DRATEREX.Controls;
    using DRATEREX.Tools;

    #region TasksControl

    public partial class TasksControl : System.Windows.Forms.UserControl, ITasksControl
    {
        #region .   Init    .

        /// <summary>
        /// A pane with no Tag is treated as CommandCategory.None. Otherwise the Tag is unboxed, so
        /// it must hold a CommandCategory value such as those set in InitializeControl.
        /// </summary>
        internal bool IsTaskPaneEnabled(System.Windows.Forms.Panel taskPane)
        {
            if (taskPane.Tag == null)
                return IsTaskPaneEnabled(CommandCategory.None);

            CommandCategory taskCategory = (CommandCategory)taskPane.Tag;

            return IsTaskPaneEnabled(taskCategory);
        }

        /// <summary>
        /// Returns false when there is no view or projector, when the view's projector is
        /// disconnected or when the view is locked. It also returns false for the five categories
        /// listed in the switch. Every other category returns true, None included. For example,
        /// Video with a connected, unlocked view gives true.
        /// </summary>
        public bool IsTaskPaneEnabled(CommandCategory category)
        {

            if (_selectedView == null || _projector == null)
                return false;

            if (_selectedView.IsProjectorConnected == false || _selectedView.Locked)
                return false;



            // These categories stay disabled even when the projector is connected and the view is
            // unlocked.
            switch (category)
            {

                case CommandCategory.DirectRenderingLayout:
                case CommandCategory.MultiFunctions:
                case CommandCategory.KeyStone:
                case CommandCategory.ImageAlignment:
                case CommandCategory.Test:

                    return false;

                default:

                    break;

            }

            return true;
        }

        /// <summary>
        /// Writes nothing when there is no projector. Categories without a case here, such as
        /// ColorAdjustment or None, leave the controls untouched.
        /// </summary>
        internal void DisplayTaskPaneParameters(CommandCategory category)
        {
            if (_projector == null)
                return;

            // Raised before any control value is assigned and lowered after the switch, so every
            // assignment below happens while the flag is true.
            _internalChanging = true;

            switch (category)
            {

                case CommandCategory.Video:


                    paramLaserMode.Value = (int)_projector.LaserMode;
                    paramLaserPower.Value = _projector.LaserPower;

                    paramConstantBrightness.Value = _projector.ConstantBrightness;
                    paramConstantBrightnessTarget.Value = _projector.ConstantBrightnessTarget;

                    // Refreshes the brightness-state text together with the other laser values
                    // shown on this pane.
                    SetConstantBrightnessState();

                    break;

                case CommandCategory.Installation:

                    paramLanDHCP.Value = _projector.LanDHCP;
                    paramLanIP.Value = _projector.LanIP;
                    paramLanSubnet.Value = _projector.LanSubnet;
                    paramLanGateway.Value = _projector.LanGateway;
                    paramLanDNS.Value = _projector.LanDNS;
                    paramLanMac.Value = _projector.MAC;

                    break;

                case CommandCategory.Information:

                    paramProjectorModel.Value = _projector.ModelName;
                    paramProjectorSerial.Value = _projector.SerialNo;
                    paramSoftVersion.Value = _projector.SoftwareVersion;

                    paramSoftwareVer1.Value = _projector.SoftwareVer1;
                    paramSoftwareVer2.Value = _projector.SoftwareVer2;

                    // These values are converted with ToString before they are assigned to their
                    // controls.
                    paramACVoltage.Value = _projector.ACVoltage.ToString();
                    paramAltitudeInfo.Value = _projector.AltitudeInfo.ToString();
                    paramLaserHours.Value = _projector.LaserHours;
                    paramTotalHours.Value = _projector.TotalHours;
                    paramLaserPowerInfo.Value = _projector.LaserPowerInfo;
                    paramPowerInTemp.Value = _projector.PowerInTemp;
                    paramPumpSpeed1.Value = _projector.Pump1Speed;
                    paramPumpSpeed2.Value = _projector.Pump2Speed;
                    break;



                //----------------------------------------------------- setup



                case CommandCategory.State:

                    // ValueEnum takes an int, so the projector's language enum is cast before
                    // assignment.
                    paramOSDLanguage.ValueEnum = (int)_projector.OSDLanguageUFT;

                    break;

                case CommandCategory.Status:

                    paramErrorStatus.Value = _projector.ErrorStatus.ToString();
                    paramErrorCode.Value = _projector.ErrorCode.ToString();

                    break;

            }

            _internalChanging = false;
        }

        /// <summary>
        /// Only the Video category has dependent UI state. Any other category does nothing.
        /// </summary>
        internal void UpdateTaskPaneUI(CommandCategory category)
        {
            switch (category)
            {
                case CommandCategory.Video:

                    UpdateLaserTaskPaneUI();

                    break;
            }
        }

        internal void UpdateLaserTaskPaneUI()
        {

            // Reads the values now shown in the controls rather than querying the projector, so it
            // reflects edits not yet sent.
            var laserMode = (LaserMode)paramLaserMode.Value;
            var cb = paramConstantBrightness.Value;


            // Laser power can be edited only in Custom mode. In every other mode the projector
            // sets the power itself.
            paramLaserPower.Enabled = laserMode == LaserMode.Custom;
            SetConstantBrightnessState();

        }

        /// <summary>
        /// Maps the projector flag to display text: true gives "Out of the controllable condition"
        /// and false gives "CBC is operating". It reads _projector directly, so a projector must be
        /// set before it is called.
        /// </summary>
        internal void SetConstantBrightnessState()
        {
            paramConstantBrightnessState.Value = _projector.ConstantBrightnessState ? "Out of the controllable condition" : "CBC is operating";
        }

        /// <summary>
        /// Invoke runs the callback on the control's UI thread and blocks the caller until it
        /// finishes. When the handle is not yet created, or the control is disposing or disposed,
        /// the call is skipped without notice.
        /// </summary>
        internal void ThreadSafeCallback(Delegate callBack, object[] args)
        {
            if (this.IsHandleCreated && !this.IsDisposed && !this.Disposing)
                this.Invoke(callBack, args);
        }

        internal void InitializeControl()
        {
            taskPaneHome.Text = "Select Task";
            taskPaneHome.Tag = CommandCategory.None;
            // Subscribed before the home pane is selected, so that first selection can reach the
            // handler.
            panelGroupContainer.SelectedPanelChanged += panelGroupContainer_SelectedPanelChanged;
            panelGroupContainer.SelectedPanel = taskPaneHome;

            taskPaneSetup.Text = "Setup";
            // The Setup pane is tagged State, which matches the OSD language case in
            // DisplayTaskPaneParameters.
            taskPaneSetup.Tag = CommandCategory.State;
            InitSetup();

            taskPaneNetworkSetup.Text = "Network";
            taskPaneNetworkSetup.Tag = CommandCategory.Installation;

            taskPaneColor.Text = "Color";
            taskPaneColor.Tag = CommandCategory.ColorAdjustment;

            taskPaneInformation.Text = "Information";
            taskPaneInformation.Tag = CommandCategory.Information;

            taskPaneLaser.Text = "Laser";
            taskPaneLaser.Tag = CommandCategory.Video;

            taskPaneErrorInformation.Text = "Error Information";
            taskPaneErrorInformation.Tag = CommandCategory.Status;

            // All laser pane parameters share one change handler.
            paramLaserMode.ValueChanged += Parameter_ValueChanged;
            paramLaserPower.ValueChanged += Parameter_ValueChanged;
            paramConstantBrightness.ValueChanged += Parameter_ValueChanged;
            paramConstantBrightnessTarget.ValueChanged += Parameter_ValueChanged;
        }

        /// <summary>
        /// Subscribes the Setup pane's only parameter, the OSD language, to the shared change
        /// handler.
        /// </summary>
        private void InitSetup()
        {
            paramOSDLanguage.ValueChanged += Parameter_ValueChanged;
        }

        #endregion

        #region .   Public member   .

        /// <summary>
        /// Write-only: the settings object is stored for use elsewhere in the class.
        /// </summary>
        [Browsable(false)]
        public IAppSettings ApplicationSettings
        {
            set { _appSettings = value; }
        }

        /// <summary>
        /// Returns the control itself, so callers can host it as a plain WinForms Control.
        /// </summary>
        [Browsable(false)]
        public System.Windows.Forms.Control HostControl
        {
            get { return this; }
        }

        [Browsable(false)]
        public CommandCategory SelectedCategory
        {
            get
            {
                return _selectedcategory;
            }
            // SelectTaskPane runs only when the category actually changes, so assigning the
            // current category again does not reselect the pane.
            set
            {
                if (value != _selectedcategory)
                {
                    _selectedcategory = value;
                    this.SelectTaskPane(_selectedcategory);
                }
            }
        }

        [Browsable(false)]
        public System.Windows.Forms.Panel SelectedTaskPane
        {
            get { return panelGroupContainer.SelectedPanel; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ProjectorViewElement SelectedView
        {
            get { return _selectedView; }
            // The object cast forces a reference comparison, bypassing any overloaded equality.
            // The setter does not store the value itself but hands it to SelectTaskView.
            set
            {

                if ((object)value != _selectedView)
                    SelectTaskView(value);
            }
        }

        #endregion

        #region .   Execution   .

        /// <summary>
        /// Captures the mouse and resends the command about every 100 ms for as long as the left
        /// button is held. A one-second press therefore sends it roughly ten times. DoEvents keeps
        /// messages pumping on the UI thread so that the button release can be seen.
        /// </summary>
        internal void ExecuteMouseCommand(ProjectorCommand command)
        {
            this.Capture = true;

            while ((Control.MouseButtons & MouseButtons.Left) != 0)
            {
                _projector.SendCommand(command);
                Application.DoEvents();
                System.Threading.Thread.Sleep(100);
            }

            // Releases the mouse capture taken at the start once the button is no longer held.
            this.Capture = false;
        }

        internal void ExecuteCommand(ProjectorCommand command)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The command is only started here, so the wait cursor shows just while it is
                // being queued. Any exception from starting the send is shown in a message box, and
                // the cursor is always restored.
                _projector.BeginSendCommand(command);
            }
            catch (Exception ex) { MessageBox.Show(this, ex.Message); }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        #endregion

    }

    #endregion

}
