/*
 * Lets the user pick projector task panes and sends commands from them. Each pane is tagged with a
 * CommandCategory, and that tag decides whether the pane is enabled for the selected view and
 * which projector values are copied into its parameter controls. InitializeControl sets the tags
 * and routes parameter edits to Parameter_ValueChanged. DisplayTaskPaneParameters then fills the
 * controls, and UpdateTaskPaneUI adjusts which ones can be edited. The shared state is _projector,
 * _selectedView, _selectedcategory and the _internalChanging flag.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using DRATEREX.Tools;
using DRATEREX.Controls;

namespace DRATEREX.Projector.Model.SatelliteMLS10000
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region Properties...

        internal bool IsTaskPaneEnabled(Panel taskPane)
        {
            // A pane with no tag is treated as Unknown, which reaches the default branch, so it is
            // enabled whenever a connected, unlocked view exists.
            if (taskPane.Tag == null)
                return IsTaskPaneEnabled(CommandCategory.Unknown);

            // The Tag must hold a boxed CommandCategory, as InitializeControl assigns; any other
            // object type makes this cast throw.
            CommandCategory category = (CommandCategory)taskPane.Tag;
            return IsTaskPaneEnabled(category);
        }

        /// <summary>
        /// Disabled when no projector is connected or the view is locked, and for unsupported categories
        /// </summary>
        public bool IsTaskPaneEnabled(CommandCategory category)
        {
            // The null checks come first so the connection and lock checks on the next line never
            // dereference a null view.
            if (_selectedView == null || _projector == null) return false;
            if (!_selectedView.IsProjectorConnected || _selectedView.Locked) return false;
      
            // These categories stay disabled even with a live connection. Every other category,
            // including Unknown and ColorAdjustment, is enabled.
            switch (category)
            {
                case CommandCategory.ColorCorrection:
                case CommandCategory.InputSignalCapture:
                case CommandCategory.AtemSetup:
                case CommandCategory.Preview:
                case CommandCategory.VirtualRemote:
                    return false;
                default:
                    return true;
            }
        }

        internal void DisplayTaskPaneParameters(CommandCategory category)
        {
            // Without a projector nothing is read, and the controls keep their previous values.
            if (_projector == null) return;

            // Marks the assignments below as programmatic, so ValueChanged events they raise can
            // be told apart from user edits. The flag is cleared after the switch.
            _internalChanging = true;
            // Categories not listed here leave all parameter controls untouched.
            switch (category)
            {
                case CommandCategory.Laser:
                    // The parameter control holds the LaserMode enum as its underlying int.
                    paramLaserMode.Value = (int)_projector.LaserMode;
                    paramLaserPower.Value = _projector.LaserPower;
                    paramConstantBrightness.Value = _projector.ConstantBrightness;
                    paramConstantBrightnessTarget.Value = _projector.ConstantBrightnessTarget;
                    // Refreshes the constant-brightness status text along with the other laser
                    // values.
                    SetConstantBrightnessState();
                    break;
                case CommandCategory.Network:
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
                    // Voltage and altitude are converted to text for display.
                    paramACVoltage.Value = _projector.ACVoltage.ToString();
                    paramAltitudeInfo.Value = _projector.AltitudeInfo.ToString();
                    paramLaserHours.Value = _projector.LaserHours;
                    paramTotalHours.Value = _projector.TotalHours;
                    paramLaserPowerInfo.Value = _projector.LaserPowerInfo;
                    paramPowerInTemp.Value = _projector.PowerInTemp;
                    paramPumpSpeed1.Value = _projector.Pump1Speed;
                    paramPumpSpeed2.Value = _projector.Pump2Speed;
                    break;
                case CommandCategory.Display:
                    // The OSD language is set through ValueEnum, as its int enum value.
                    paramOSDLanguage.ValueEnum = (int)_projector.OSDLanguageUFT;
                    break;
                case CommandCategory.ErrorInformation:
                    paramErrorStatus.Value = _projector.ErrorStatus.ToString();
                    paramErrorCode.Value = _projector.ErrorCode.ToString();
                    break;
            }
            _internalChanging = false;
        }

        internal void UpdateTaskPaneUI(CommandCategory category)
        {
            // Only the Laser pane has controls whose state depends on other values; every other
            // category does nothing.
            switch (category)
            {
                case CommandCategory.Laser:
                    UpdateLaserTaskPaneUI();
                    break;
            }
        }

        internal void UpdateLaserTaskPaneUI()
        {
            // The mode comes from the control rather than the projector, so the power field
            // follows the user's current selection.
            LaserMode mode = (LaserMode)paramLaserMode.Value;

            // Power is editable only in Custom mode; other modes leave the power field read-only.
            paramLaserPower.Enabled = (mode == LaserMode.Custom);
            SetConstantBrightnessState();
        }

        internal void SetConstantBrightnessState()
        {
            // Needs _projector to be set. A false state shows that constant brightness control is
            // operating, and true shows the out-of-range message.
            paramConstantBrightnessState.Value = !_projector.ConstantBrightnessState ? "CBC is operating" : "Out of the controllable condition";
        }

        /// <summary>
        /// Callbacks status and update UI
        /// </summary>
        /// <param name="callBack">call back</param>
        /// <param name="args">control status</param>
        internal void ThreadSafeCallback(Delegate callBack, object[] args)
        {
            // Invoke runs the callback on the UI thread and waits for it. Calls that arrive before
            // the handle exists or during disposal are dropped.
            if (IsHandleCreated && !IsDisposed && !Disposing) Invoke(callBack, args);
        }

        #endregion

        #region Initialization...

        internal void InitializeControl()
        {
            taskPaneHome.Text = "Select Task";
            taskPaneHome.Tag = CommandCategory.Unknown;

            // The handler is attached before the home pane is selected, so that selection goes
            // through the same handler.
            panelGroupContainer.SelectedPanelChanged += new EventHandler(panelGroupContainer_SelectedPanelChanged);
            panelGroupContainer.SelectedPanel = taskPaneHome;

            taskPaneSetup.Text = "Setup";
            // The Setup pane uses the Display category, so it receives the OSD language value.
            taskPaneSetup.Tag = CommandCategory.Display;
            InitSetup();

            taskPaneNetworkSetup.Text = "Network";
            taskPaneNetworkSetup.Tag = CommandCategory.Network;

            taskPaneColor.Text = "Color";
            taskPaneColor.Tag = CommandCategory.ColorAdjustment;

            taskPaneInformation.Text = "Information";
            taskPaneInformation.Tag = CommandCategory.Information;

            taskPaneLaser.Text = "Laser";
            taskPaneLaser.Tag = CommandCategory.Laser;

            taskPaneErrorInformation.Text = "Error Information";
            taskPaneErrorInformation.Tag = CommandCategory.ErrorInformation;

            // All laser parameters, and the OSD language in InitSetup, feed one shared handler.
            paramLaserMode.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramLaserPower.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramConstantBrightness.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramConstantBrightnessTarget.ValueChanged += new EventHandler(Parameter_ValueChanged);

        }

        private void InitSetup()
        {
            paramOSDLanguage.ValueChanged += new EventHandler(Parameter_ValueChanged);
        }

        #endregion

        #region Public Interface...


        [Browsable(false)]
        public IAppSettings ApplicationSettings { set { _appSettings = value; } }

        [Browsable(false)]
        public Control HostControl
        {
            get { return this; }
        }
 
        [Browsable(false)]
        public CommandCategory SelectedCategory
        {
            get { return _selectedcategory; }
            set
            {
                // Reassigning the current category does nothing, so the pane is not reselected.
                if (value == _selectedcategory)
                    return;

                _selectedcategory = value;
                SelectTaskPane(_selectedcategory);
            }
        }

        /// <summary>
        /// get the current TaskPane
        /// </summary>
        [Browsable(false)]
        public Panel SelectedTaskPane { get { return panelGroupContainer.SelectedPanel; } }

        /// <summary>
        /// Set and Get the selected Projector view
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(
            DesignerSerializationVisibility.Hidden)]
        public ProjectorViewElement SelectedView
        {
            get
            {
                return _selectedView;            
            }
            set
            {
                // The same view reference is ignored. Otherwise SelectTaskView does all the work,
                // because this setter does not store the value itself.
                if (value == _selectedView)
                    return;

                SelectTaskView(value);
            }
        }

        #endregion

        #region Functions...

        internal void ExecuteMouseCommand(ProjectorCommand command)
        {
            // Mouse capture keeps button messages coming to this control, so releasing the button
            // outside it still ends the loop.
            this.Capture = true;
            // Resends the command about every 100 ms while the left button is held, so holding it
            // for one second sends roughly ten commands. DoEvents keeps the UI responsive and lets
            // the button state update.
            while ((Control.MouseButtons & MouseButtons.Left) != 0)
            {
                _projector.SendCommand(command);
                Application.DoEvents();
                System.Threading.Thread.Sleep(100);
            }
            this.Capture = false;
        }

        internal void ExecuteCommand(ProjectorCommand command)
        {
            try
            {
                // The wait cursor is shown only while the send is being started, not until it
                // finishes.
                Cursor.Current = Cursors.WaitCursor;
                // Starts the send without waiting for it to finish. Only exceptions thrown while
                // starting it reach the message box below.
                _projector.BeginSendCommand(command);
            }
            catch (Exception ex)
            { MessageBox.Show(this, ex.Message); }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        #endregion

    }
}
