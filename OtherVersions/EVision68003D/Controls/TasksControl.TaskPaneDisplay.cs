/*
 * Drives a tabbed settings panel for one selected projector view, where each task pane is tied to
 * a parameter category through its Tag. InitializeControl must run first: it labels and tags the
 * panes, shows the home pane and routes every parameter control's ValueChanged into shared
 * handlers. When a category is shown, DisplayTaskPaneParameters copies the projector's current
 * values into the controls. UpdateTaskPaneUI then enables or disables controls according to the 3D
 * format control's value. IsTaskPaneEnabled gates panes on connection, lock state and 3D
 * capability, and commands go out through ExecuteCommand or, while the mouse is held, through
 * ExecuteMouseCommand.
 */
namespace DRATEREX.Controls.EVision68003D
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DRATEREX.Controls;
    using DRATEREX.Projector;
    using DRATEREX.Projector.EVision68003D;
    using DRATEREX.Shared;

    ///<summary>Summary description for TasksControl.</summary>
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region Methods

        #region Internal

        /// <summary>
        /// Works out a pane's category from the Tag that InitializeControl gave it. A pane with no
        /// Tag is judged as NotSet, which still passes whenever a connected, unlocked view and a
        /// projector are selected.
        /// </summary>
        internal bool IsTaskPaneEnabled(Panel taskPane)
        {
            if (taskPane.Tag != null)
            {
                // A direct cast, so a Tag holding anything other than a ProjectorParameterCategory
                // throws InvalidCastException rather than falling back to NotSet.
                ProjectorParameterCategory category = (ProjectorParameterCategory)taskPane.Tag;
                return IsTaskPaneEnabled(category);
            }
            else
                return IsTaskPaneEnabled(ProjectorParameterCategory.NotSet);
        }

        #endregion

        #region Private

        /// <summary>
        /// Sets up the panes that depend on the projector model. The 3D pane and its link follow
        /// Is3DProjector together, so a 2D projector gets neither.
        /// </summary>
        private void InitializeTaskPanes(ProjectorViewElement viewElement)
        {
            bool auxilaryEnabled = viewElement.Projector.Is3DProjector;
            taskPane3D.Enabled = auxilaryEnabled;
            link3DSettings.Enabled = auxilaryEnabled;
            int lampCount = viewElement.Projector.LampCount;
            // Layout is suspended while the lamp group changes and resumed with an immediate
            // layout pass, so the group is arranged once instead of after each change.
            groupLamps.SuspendLayout();
            // Binds the lamp mode control to its projector parameter and leaves it enabled for
            // every model.
            paramLampMode.Parameter = ProjectorParameter.LampMode;
            paramLampMode.Enabled = true;
            groupLamp2.Visible = false;
            groupLamp2.Visible = lampCount > 1;
            groupLamps.ResumeLayout(true);
        }

        /// <summary>
        /// Checks run in this order: a view and a projector must both be selected, then the view
        /// must be connected and not locked. Only after that do category rules apply. For example,
        /// a connected, unlocked view whose projector has Is3DProjector false gets false for
        /// Projector3DSettings and true for Color or any other category.
        /// </summary>
        public bool IsTaskPaneEnabled(ProjectorParameterCategory category)
        {
            if ((_selectedView == null) || (_selectedProjector == null))
                return false;
            if (!_selectedView.IsConnected || _selectedView.Locked)
                return false;
            switch (category)
            {
            // Edge blend is allowed as soon as the connection and lock checks pass, with no model
            // check.
            case ProjectorParameterCategory.EdgeBlend:
                return true;
            case ProjectorParameterCategory.Projector3DSettings:
                // Only 3D-capable projectors may open the 3D settings pane. Otherwise it falls
                // through to the final true.
                if (!_selectedProjector.Is3DProjector)
                    return false;
                break;
            }
            return true;
        }

        internal void InitializeControl()
        {
            // The home pane is tagged NotSet, so IsTaskPaneEnabled treats it like any pane without
            // a specific category.
            taskPaneHome.Text = "Select Task";
            taskPaneHome.Tag = ProjectorParameterCategory.NotSet;
            // The handler is attached before the home pane is selected, so that first selection
            // can reach panelGroupContainer_SelectedPanelChanged if the container raises the
            // event.
            panelGroupContainer.SelectedPanelChanged += new EventHandler(panelGroupContainer_SelectedPanelChanged);
            panelGroupContainer.SelectedPanel = taskPaneHome;

            // Each Tag below is the category that IsTaskPaneEnabled(Panel) reads back for that
            // pane, so changing a Tag changes which rules apply to the pane.
            taskPane3D.Text = "3D Settings";
            taskPane3D.Tag = ProjectorParameterCategory.Projector3DSettings;

            taskPaneGeometry.Text = "Geometry";
            taskPaneGeometry.Tag = ProjectorParameterCategory.Keystone;

            taskPaneImage.Text = "Image";
            taskPaneImage.Tag = ProjectorParameterCategory.Picture;

            taskPaneSetup.Text = "Setup";
            taskPaneSetup.Tag = ProjectorParameterCategory.Setup;

            taskPaneNetworkSetup.Text = "Network";
            taskPaneNetworkSetup.Tag = ProjectorParameterCategory.Network;

            taskPaneVGASetup.Text = "VGA Setup";
            taskPaneVGASetup.Tag = ProjectorParameterCategory.VGASetting;

            taskPaneVideoFilters.Text = "Video Filters";
            taskPaneVideoFilters.Tag = ProjectorParameterCategory.VideoFilter;

            taskPaneWarp.Text = "Warp";
            taskPaneWarp.Tag = ProjectorParameterCategory.Warping;

            taskPaneColor.Text = "Color";
            taskPaneColor.Tag = ProjectorParameterCategory.Color;

            taskPaneEB.Text = "Edge Blend";
            taskPaneEB.Tag = ProjectorParameterCategory.EdgeBlend;

            taskPaneInput.Text = "Input Source";
            taskPaneInput.Tag = ProjectorParameterCategory.Input;

            taskPaneInformation.Text = "Information";
            taskPaneInformation.Tag = ProjectorParameterCategory.Information;

            taskPanePresets.Text = "Memory Presets";
            taskPanePresets.Tag = ProjectorParameterCategory.MemoryPresets;

            taskPaneLens.Text = "Lens";
            taskPaneLens.Tag = ProjectorParameterCategory.Lens;

            taskPaneLamps.Text = "Lamps";
            taskPaneLamps.Tag = ProjectorParameterCategory.Lamp;

            taskPaneSizePos.Text = "Size and Position";
            taskPaneSizePos.Tag = ProjectorParameterCategory.Sizing;

            taskPaneBlanking.Text = "Blanking";
            taskPaneBlanking.Tag = ProjectorParameterCategory.Blanking;

            // These two controls get an extra handler each. Because delegates run in subscription
            // order, paramInput_ValueChanged and param3DFormat_ValueChanged run before
            // Parameter_ValueChanged for the same change.
            paramInput.ValueChanged += new EventHandler(paramInput_ValueChanged);
            param3DFormat.ValueChanged += new EventHandler(param3DFormat_ValueChanged);

            // Every editable parameter shares Parameter_ValueChanged. Read-only controls such as
            // lamp hours and the information fields are left unsubscribed.
            paramInput.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramTestPattern.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramColorSpace.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramColorTemp.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramRedLift.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramGreenLift.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramBlueLift.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramRedGain.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramGreenGain.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramBlueGain.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramPictureMode.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramBrightness.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramContrast.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramGamma.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramDynamicBlack.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramLampMode.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramLampPower.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramPowerMode.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramHighAltitude.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramOverscan.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramAspectRatio.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramHKeystone.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramVKeystone.ValueChanged += new EventHandler(Parameter_ValueChanged);
            param3DFormat.ValueChanged += new EventHandler(Parameter_ValueChanged);
            param3DEyeSwap.ValueChanged += new EventHandler(Parameter_ValueChanged);
            param3DDLpLink.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramSharpness.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramNoiseReduction.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramSetupOrientation.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramStartupLogo.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramBlankScreen.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramTrigger1.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramAutoPowerOn.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramAutoPowerOff.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramAutoSourceInput.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramEnableIR.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramLanIP.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramLanSubnet.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramLanDNS.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramLanGateway.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramLanDHCP.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramLanStandby.ValueChanged += new EventHandler(Parameter_ValueChanged);
        }

        #endregion

        /// <summary>
        /// Fills the controls of one category from the projector object's current property values.
        /// Enum-backed settings are cast to int for the list controls, and the active source is
        /// shown as text. Categories without a case, such as Geometry-only or Warp, leave every
        /// control untouched.
        /// </summary>
        internal void DisplayTaskPaneParameters(ProjectorParameterCategory category)
        {
            if (_selectedProjector == null)
                return;
            // The flag is raised for the whole batch of assignments and lowered at the end, so the
            // ValueChanged events these assignments fire can be told apart from operator edits.
            _internalChanging = true;
            switch (category)
            {
            case ProjectorParameterCategory.Input:
                paramInput.Value = (int)_selectedProjector.Input;
                paramTestPattern.Value = (int)_selectedProjector.TestPattern;
                break;
            case ProjectorParameterCategory.Color:
                paramColorSpace.Value = (int)_selectedProjector.ColorSpace;
                paramColorTemp.Value = (int)_selectedProjector.ColorTemp;
                paramRedGain.Value = _selectedProjector.RedGain;
                paramGreenGain.Value = _selectedProjector.GreenGain;
                paramBlueGain.Value = _selectedProjector.BlueGain;
                paramRedLift.Value = _selectedProjector.RedLift;
                paramGreenLift.Value = _selectedProjector.GreenLift;
                paramBlueLift.Value = _selectedProjector.BlueLift;
                break;
            case ProjectorParameterCategory.Picture:
                paramPictureMode.Value = (int)_selectedProjector.PictureMode;
                paramBrightness.Value = _selectedProjector.Brightness;
                paramContrast.Value = _selectedProjector.Contrast;
                paramGamma.Value = _selectedProjector.Gamma;
                paramDynamicBlack.Value = _selectedProjector.DynamicBlack;
                paramSharpness.Value = _selectedProjector.Sharpness;
                paramNoiseReduction.Value = _selectedProjector.NoiseReduction;
                break;
            case ProjectorParameterCategory.Lamp:
                paramLampMode.Value = (int)_selectedProjector.LampMode;
                paramLampPower.Value = _selectedProjector.LampPower;
                paramPowerMode.Value = (int)_selectedProjector.LampPowerMode;
                paramHighAltitude.Value = _selectedProjector.HighAltitude;
                // Both lamp hour counters are always filled, whatever the projector's lamp count.
                paramLamp1Hours.Value = _selectedProjector.Lamp1Hours;
                paramLamp2Hours.Value = _selectedProjector.Lamp2Hours;
                break;
            case ProjectorParameterCategory.Keystone:
                paramOverscan.Value = (int)_selectedProjector.OverScan;
                paramAspectRatio.Value = (int)_selectedProjector.AspectRatio;
                break;
            case ProjectorParameterCategory.Projector3DSettings:
                param3DFormat.Value = (int)_selectedProjector.Format3D;
                param3DEyeSwap.Value = (int)_selectedProjector.Dominance3D;
                param3DDLpLink.Value = _selectedProjector.DLPLink3D;
                break;
            case ProjectorParameterCategory.Setup:
                paramSetupOrientation.Value = (int)_selectedProjector.Orientation;
                paramStartupLogo.Value = _selectedProjector.StartupLogo;
                paramBlankScreen.Value = (int)_selectedProjector.BlankScreen;
                paramTrigger1.Value = (int)_selectedProjector.Trigger1;
                paramAutoPowerOn.Value = _selectedProjector.AutoPowerOn;
                paramAutoPowerOff.Value = _selectedProjector.AutoPowerOff;
                paramAutoSourceInput.Value = _selectedProjector.AutoSource;
                paramEnableIR.Value = _selectedProjector.IREnable;
                break;
            case ProjectorParameterCategory.Network:
                paramLanIP.Value = _selectedProjector.LanIP;
                paramLanSubnet.Value = _selectedProjector.LanSubnet;
                paramLanGateway.Value = _selectedProjector.LanGateway;
                paramLanDNS.Value = _selectedProjector.LanDNS;
                paramLanDHCP.Value = _selectedProjector.LanDHCP;
                paramLanStandby.Value = _selectedProjector.LanStandby;
                break;
            case ProjectorParameterCategory.Information:
                paramSoftwareVer1.Value = _selectedProjector.SoftwareVersion1;
                paramProjectorSerial.Value = _selectedProjector.SerialNo;
                paramProjectorModel.Value = _selectedProjector.ModelName;
                paramActiveSource.Value = _selectedProjector.ActiveSource.ToString();
                paramHRefresh.Value = _selectedProjector.HRefresh;
                paramVRefresh.Value = _selectedProjector.VRefresh;
                paramPixelClock.Value = _selectedProjector.PixelClock;
                break;
            case ProjectorParameterCategory.AdvancedSetting:
                // The advanced read only refreshes the 3D format control. UpdateColorTaskPaneUI
                // and UpdateSettings3DTaskPaneUI depend on that control's value.
                param3DFormat.Value = (int)_selectedProjector.Format3D;
                break;
            default:
                break;
            }
            _internalChanging = false;
        }

        /// <summary>
        /// Only the Color and 3D settings categories have enablement rules. Every other category,
        /// including AdvancedSetting, goes through here with no change.
        /// </summary>
        internal void UpdateTaskPaneUI(ProjectorParameterCategory category)
        {
            switch (category)
            {
                case ProjectorParameterCategory.Color:
                    UpdateColorTaskPaneUI();
                    break;
                case ProjectorParameterCategory.Projector3DSettings:
                    UpdateSettings3DTaskPaneUI();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Decides from the 3D format control, not from the projector, so it relies on that control
        /// having been loaded last by the 3D settings or advanced read. The Color category itself
        /// does not reload it.
        /// </summary>
        internal void UpdateColorTaskPaneUI()
        {
            Format3D format3d = (Format3D)param3DFormat.Value;
            switch (format3d)
            {
                // The literal 0 is the value that UpdateSettings3DTaskPaneUI treats as 2D. For
                // example, a format value of 0 or Auto leaves color temperature editable, and any
                // other format disables it.
                case 0:
                case Format3D.Auto:
                    // 2D Mode and Auto 3D Mode allow changing Color Temp
                    paramColorTemp.Enabled = true;
                    break;
                default:
                    // Disable Color Temp in the other 3D Modes
                    paramColorTemp.Enabled = false;
                    break;
            }
        }

        internal void UpdateSettings3DTaskPaneUI()
        {
            // A format value of 0 disables both 3D-only controls, and any non-zero value enables
            // them both. Their values are left unchanged either way.
            if (param3DFormat.Value == 0)
            {
                // Disable Eye swap and Dlp Link in 2D Mode
                param3DDLpLink.Enabled = false;
                param3DEyeSwap.Enabled = false;
            }
            else
            {
                // Enable Eye swap and Dlp Link in 3D Mode
                param3DDLpLink.Enabled = true;
                param3DEyeSwap.Enabled = true;
            }
        }

        /// <summary>
        /// Does nothing until a projector is selected. The state data carries the category and the
        /// view so that Projector_ReadCategoryAsyncCallback can tell which read finished.
        /// </summary>
        internal void ReadProjectorConfiguration()
        {
            if (_selectedProjector == null)
                return;
            AsyncStateData stateData = new AsyncStateData(ProjectorParameterCategory.AdvancedSetting, _selectedView, null);
            // When the read starts, the controls are filled right away from the projector object's
            // values as they stand, without waiting for the callback. If the read does not start,
            // nothing is refreshed.
            if (_selectedProjector.BeginReadCategorySettings(ProjectorParameterCategory.AdvancedSetting, new AsyncCallback(Projector_ReadCategoryAsyncCallback), (object)stateData))
            {
                DisplayTaskPaneParameters(ProjectorParameterCategory.AdvancedSetting);
                UpdateTaskPaneUI(ProjectorParameterCategory.AdvancedSetting);
            }
        }

        /// <summary>
        /// Shows a wait cursor only while the send is started. Any exception from starting the send
        /// is shown to the user, and finally restores the default cursor either way.
        /// </summary>
        internal void ExecuteCommand(ProjectorCommand command)
        {
            try
            {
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

        /// <summary>
        /// Repeats the command for as long as the left mouse button stays down, for example for a
        /// press-and-hold control. If the button is already up when this is called, nothing is
        /// sent.
        /// </summary>
        internal void ExecuteMouseCommand(ProjectorCommand command)
        {
            // Mouse capture keeps mouse messages directed to this control while the button is
            // held, even if the pointer leaves it.
            Capture = true;
            try
            {
                while ((MouseButtons & MouseButtons.Left) != MouseButtons.None)
                {
                    // Each pass blocks on the send and then sleeps 100 ms, so holding the button for
                    // one second sends at most about ten commands.
                    _selectedProjector.SendCommand(command);
                    // Lets the message loop run so the form keeps painting and responding while the
                    // loop is running on the UI thread.
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(100);
                }
            }
            finally
            {
                Capture = false;
            }
        }

        /// <summary>
        /// Marshals a callback onto the UI thread and blocks until it finishes. If the handle does
        /// not exist yet or the control is being disposed, the call is dropped without notice
        /// rather than risking an exception.
        /// </summary>
        internal void ThreadSafeCallback(Delegate callBack, object[] args)
        {
            if (IsHandleCreated && !IsDisposed && !Disposing)
                Invoke(callBack, args);
        }

        #endregion

        #region Public

        #region ITasksControl Members

        /// <summary>
        /// Write-only. The settings object is stored as given for later use by this control.
        /// </summary>
        [Browsable(false)]
        public IAppSettings ApplicationSettings
        {
            set
            {
                _appSettings = value;
            }
        }

        [Browsable(false)]
        public Control HostControl
        {
            get 
            {
                // The control hosts itself, so callers place this same instance in their layout.
                return this; 
            }
        }

        [Browsable(false)]
        public ProjectorParameterCategory SelectedCategory
        {
            get
            {
                return _selectedcategory;
            }
            set
            {
                // Reassigning the current category is ignored, so SelectTaskPane runs only on a
                // real change.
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
            get
            {
                return panelGroupContainer.SelectedPanel;
            }
        }

        /// <summary>Gets or sets the selected view.</summary>
        /// <value>The selected view.</value>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ProjectorViewElement SelectedView
        {
            get
            {
                return _selectedView;
            }
            set
            {
                // Switching happens only when a different view is assigned. SelectTaskView is left
                // to store the new view, so assigning the same instance again has no effect.
                if (value != _selectedView)
                    SelectTaskView(value);
            }
        }

        #endregion

        #endregion
    }
}
