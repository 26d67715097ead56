/*
 * Sets up the projector task panes, fills them from the selected projector and sends projector
 * commands. InitializeControl gives each pane a title and a CommandCategory in its Tag, selects
 * the home pane and attaches value-change handlers to the parameter controls.
 * DisplayTaskPaneParameters copies projector state into the Laser or Information pane controls.
 * The SelectedCategory and SelectedView setters hand off to SelectTaskPane and SelectTaskView only
 * when the value really changes. Commands go out either once through BeginSendCommand or over and
 * over while the left mouse button is held.
 */
using System;
using DRATEREX.Controls;
using System.Threading;
using System.Windows.Forms;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.SatelliteInsightSource
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region UI Setup

        /// <summary>
        /// Returns at once when no projector is selected, so callers need not check first. Only the
        /// Laser and DataInfo categories fill any controls; every other category leaves the pane as
        /// it is.
        /// </summary>
        internal void DisplayTaskPaneParameters(CommandCategory category)
        {
            // Exit this function if no projector is selected.
            if (_selectedProjector == null) return;

            // The flag stays raised only while projector values are written into controls, so any
            // handler that reads it can tell these writes from user edits.
            _internalChanging = true;

            switch (category)
            {
                case CommandCategory.Laser:
                    // The preset enum is stored as its integer value, and RedrawList runs after
                    // the value is set so the list shows the new selection.
                    paramLaserMode.Value = (int)_selectedProjector.LaserPreset;
                    paramLaserMode.RedrawList();

                    paramPower2.Value = _selectedProjector.Power;

                    paramLaserPower.Value = _selectedProjector.LaserPower;
                    break;

                // The Information pane writes to the "2" network controls, not to the editable
                // paramLanDHCP and similar controls that InitNetworkSetup subscribes.
                case CommandCategory.DataInfo:
                    paramProjectorModel.Value = _selectedProjector.ModelName;
                    paramProjectorSerial.Value = _selectedProjector.SerialNo;
                    paramSoftVersion.Value = _selectedProjector.SoftwareVersion;
                    paramLaserHours.Value = _selectedProjector.LaserHours;
                    paramLanDHCP2.Value = _selectedProjector.LanDHCP;
                    paramLanIP2.Value = _selectedProjector.LanIP;
                    paramLanSubnet2.Value = _selectedProjector.LanSubnet;
                    paramRouterVersion2.Value = _selectedProjector.RouterVersion;
                    break;
            }

            _internalChanging = false;
        }

        internal void UpdateTaskPaneUI(CommandCategory category)
        {
        }

        /// <summary>
        /// Invoke runs the delegate on the control's UI thread and blocks the caller until it
        /// returns. If the handle does not exist yet, or the control is disposed or disposing, the
        /// callback is dropped without any error.
        /// </summary>
        internal void ThreadSafeCallback(Delegate callBack, object[] args)
        {
            if (IsHandleCreated && !(IsDisposed || Disposing))
            {
                Invoke(callBack, args);
            }
        }

        internal void InitializeControl()
        {
            //Home Pane
            taskPaneHome.Text = "Select Task";
            // Each pane's Tag holds its CommandCategory, which links the pane to a category; None
            // marks the home pane.
            taskPaneHome.Tag = CommandCategory.None;

            // Add event handler for panel selection
            panelGroupContainer.SelectedPanelChanged += panelGroupContainer_SelectedPanelChanged;

            // The handler is attached before this assignment, so if selecting the home pane raises
            // SelectedPanelChanged, the handler receives it like any later change.
            panelGroupContainer.SelectedPanel = taskPaneHome;

            // Setup Pane
            taskPaneSetup.Text = "Setup";
            taskPaneSetup.Tag = CommandCategory.Setup;

            // Network Pane
            taskPaneNetworkSetup.Text = "Network";
            taskPaneNetworkSetup.Tag = CommandCategory.NetworkSetup;

            // Color Pane
            taskPaneColor.Text = "Color";
            taskPaneColor.Tag = CommandCategory.Color;


            // Information Pane
            taskPaneInformation.Text = "Information";
            taskPaneInformation.Tag = CommandCategory.DataInfo;


            // Laser Pane
            taskPaneLaser.Text = "Laser";
            taskPaneLaser.Tag = CommandCategory.Laser;

            // ColorMax Pane
            taskPaneColorMax.Text = "ColorMax Configuration";
            taskPaneColorMax.Tag = CommandCategory.ColorMax;

            // Blending Pane
            taskPaneManualColorMatching.Text = "Manual Color Matching";
            taskPaneManualColorMatching.Tag = CommandCategory.Blending;

            // These calls subscribe the parameter controls after every pane has its title and
            // category. InitInfoSetup currently attaches nothing.
            InitColorControl();
            InitLaserControl();
            InitNetworkSetup();
            InitInfoSetup();
        }

        private void InitColorControl()
        {
            // Standard Color Pane
            paramColorSpace.ValueChanged += Parameter_ValueChanged;
            paramColorTemp.ValueChanged += Parameter_ValueChanged;
            paramColorMode.ValueChanged += Parameter_ValueChanged;
            paramColorMax.ValueChanged += Parameter_ValueChanged;

            paramRedLift.ValueChanged += Parameter_ValueChanged;
            paramGreenLift.ValueChanged += Parameter_ValueChanged;
            paramBlueLift.ValueChanged += Parameter_ValueChanged;
            paramRedGain.ValueChanged += Parameter_ValueChanged;
            paramGreenGain.ValueChanged += Parameter_ValueChanged;
            paramBlueGain.ValueChanged += Parameter_ValueChanged;

            //Color extension
            paramColorBlueGain.ValueChanged += Parameter_ValueChanged;
            paramColorBlueHue.ValueChanged += Parameter_ValueChanged;
            paramColorBlueSaturation.ValueChanged += Parameter_ValueChanged;
            paramColorCyanGain.ValueChanged += Parameter_ValueChanged;
            paramColorCyanHue.ValueChanged += Parameter_ValueChanged;
            paramColorCyanSaturation.ValueChanged += Parameter_ValueChanged;
            paramColorGreenGain.ValueChanged += Parameter_ValueChanged;
            paramColorGreenHue.ValueChanged += Parameter_ValueChanged;
            paramColorGreenSaturation.ValueChanged += Parameter_ValueChanged;
            paramColorMagentaGain.ValueChanged += Parameter_ValueChanged;
            paramColorMagentaHue.ValueChanged += Parameter_ValueChanged;
            paramColorMagentaSaturation.ValueChanged += Parameter_ValueChanged;
            paramColorRedGain.ValueChanged += Parameter_ValueChanged;
            paramColorRedHue.ValueChanged += Parameter_ValueChanged;
            paramColorRedSaturation.ValueChanged += Parameter_ValueChanged;
            paramColorYellowGain.ValueChanged += Parameter_ValueChanged;
            paramColorYellowHue.ValueChanged += Parameter_ValueChanged;
            paramColorYellowSaturation.ValueChanged += Parameter_ValueChanged;
            paramColorWBBlue.ValueChanged += Parameter_ValueChanged;
            paramColorWBGreen.ValueChanged += Parameter_ValueChanged;
            paramColorWBRed.ValueChanged += Parameter_ValueChanged;
        }

        private void InitLaserControl()
        {
            // Laser Pane
            paramLaserPower.ValueChanged += Parameter_ValueChanged;
            paramLaserMode.ValueChanged += Parameter_ValueChanged;
            paramPower2.ValueChanged += Parameter_ValueChanged;
        }

        private void InitNetworkSetup()
        {
            // DHCP has a handler of its own, while the other network fields share
            // Parameter_ValueChanged.
            paramLanDHCP.ValueChanged += ParamLanDHCP_ValueChanged;
            paramLanIP.ValueChanged += Parameter_ValueChanged;
            paramLanSubnet.ValueChanged += Parameter_ValueChanged;
            paramRouterVersion.ValueChanged += Parameter_ValueChanged;
            paramLanGateway.ValueChanged += Parameter_ValueChanged;
            paramLanDNS.ValueChanged += Parameter_ValueChanged;
            paramLanMac.ValueChanged += Parameter_ValueChanged;
            paramLanAmxControl.ValueChanged += Parameter_ValueChanged;
        }

        private void InitInfoSetup()
        {
        }

        #endregion

        #region Public Properties

        [System.ComponentModel.Browsable(false)]
        public IAppSettings ApplicationSettings
        {
            // The property is write-only, so the settings object can be supplied from outside but
            // is read only through the field.
            set => _appSettings = value;
        }

        [System.ComponentModel.Browsable(false)]
        public Control HostControl => this;

        [System.ComponentModel.Browsable(false)]
        public CommandCategory SelectedCategory
        {
            get => _selectedcategory;
            set
            {
                // Assigning the current category again does nothing. The field is updated before
                // SelectTaskPane runs, so that method already sees the new category.
                if (value != _selectedcategory)
                {
                    _selectedcategory = value;
                    SelectTaskPane(_selectedcategory);
                }
            }
        }

        [System.ComponentModel.Browsable(false)]
        public Panel SelectedTaskPane => panelGroupContainer.SelectedPanel;

        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public ProjectorViewElement SelectedView
        {
            set
            {
                // Casting both sides to object makes this a reference comparison that ignores any
                // overloaded equality. This setter does not store the value itself, so
                // _selectedView changes only if SelectTaskView assigns it.
                if((object)value != (object)_selectedView)
                    SelectTaskView(value);
            }
            get => _selectedView;
        }

        #endregion

        internal void ExecuteMouseCommand(ProjectorCommand command)
        {
            // Capturing the mouse keeps mouse input going to this control while the button is
            // held, even when the pointer leaves it.
            Capture = true;
            // Sends the command again on each pass while the left button stays down, about every
            // 100 ms plus send time. Holding the button for half a second sends roughly five
            // commands; if it is already released, nothing is sent.
            while ((MouseButtons & MouseButtons.Left) != 0)
            {
                _selectedProjector.SendCommand(command);
                // DoEvents lets the UI process messages during the loop so the window keeps
                // responding while the button is held.
                Application.DoEvents();
                Thread.Sleep(100);
            }

            Capture = false;
        }

        /// <summary>
        /// Sends one command without waiting for it to finish. The wait cursor is shown only while
        /// the send is being started, and any exception from starting it is shown in a message box.
        /// </summary>
        internal void ExecuteCommand(ProjectorCommand command)
        {
            try
            {
                // The wait cursor covers only the start of the asynchronous send, and the finally
                // block restores the default cursor even when starting the send throws.
                Cursor.Current = Cursors.WaitCursor;
                _selectedProjector.BeginSendCommand(command);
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
    }
}
