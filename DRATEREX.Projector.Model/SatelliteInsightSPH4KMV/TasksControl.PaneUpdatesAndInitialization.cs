/*
 * Keeps the projector task panes in step with the connected projector and wires up the panes and
 * their parameter editors. The image pane refresh copies brightness and contrast from the
 * projector, or falls back to the parameter table defaults when a setting is disabled. It sets the
 * shared _internalChanging flag around each programmatic write. The system config refresh decides
 * scaler support from the video software version and board id and stores it in _scalerSupported,
 * which the geometry refresh later reads. InitializeControl labels and tags each pane and attaches
 * the editors' ValueChanged handlers. The projector change handlers re-read Screen settings only
 * while that category is selected.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

using DRATEREX.Controls;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.SatelliteInsightSPH4KMV
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        /// <summary>
        /// Refreshes the brightness and contrast editors. Each editor takes the projector's live
        /// value when that setting is enabled, and otherwise the Default entry from
        /// ProjectorParameters.Parameters, so a disabled setting never shows a stale reading.
        /// </summary>
        internal void UpdateImageTaskPaneUI()
        {
            if (_projector.IsBrightnessEnabled)
            {
                // _internalChanging is true only for the duration of this single assignment and is
                // cleared right after it.
                _internalChanging = true;
                this.paramBrightness.Value = _projector.Brightness;
                _internalChanging = false;
            }
            else
            {
                _internalChanging = true;
                this.paramBrightness.Value = ProjectorParameters.Parameters[ProjectorCommand.Brightness].Default;
                _internalChanging = false;
            }
            if (_projector.IsContrastEnabled)
            {
                _internalChanging = true;
                this.paramContrast.Value = _projector.Contrast;
                _internalChanging = false;
            }
            else
            {
                _internalChanging = true;
                this.paramContrast.Value = ProjectorParameters.Parameters[ProjectorCommand.Contrast].Default;
                _internalChanging = false;
            }
        }
        /// <summary>
        /// Enables or disables both scaler editors together and records the outcome in
        /// _scalerSupported for UpdateGeometryConfigTaskPaneUI.
        /// </summary>
        internal void UpdateSystemConfigTaskPaneUI()
        {
            // Both raw projector strings are turned by CommonHelper into a comparable decimal
            // version and a board id string before the test below.
            decimal versionCode = CommonHelper.GetVideoSoftwareVersion(_projector.VideoSoftwareVersion);
            string boardId = CommonHelper.GetVideoBoardId(_projector.VideoBoardId);
            // The scaler counts as supported when either condition holds. For example, version 29
            // on board "E" passes because "E".CompareTo("D") is positive. Version 31 on board "B"
            // passes on the version alone. Version 29 on board "C" fails both tests, so both
            // editors are disabled.
            if ( !(versionCode >= 30M || boardId.CompareTo("D") >= 0))
            {
                // The chained assignment writes the same value to the editor's Enabled property
                // and to the _scalerSupported field.
                this.paramScalerEnabled.Enabled = _scalerSupported = false;
                this.paramScalerCoords.Enabled = false;
            }
            else
            {
                this.paramScalerEnabled.Enabled = _scalerSupported = true;
                this.paramScalerCoords.Enabled = true;
            }
        }
        /// <summary>
        /// Reads _scalerSupported, so its result reflects current hardware only after
        /// UpdateSystemConfigTaskPaneUI has run. Until then the field keeps its initial false and
        /// the coordinates stay disabled.
        /// </summary>
        internal void UpdateGeometryConfigTaskPaneUI()
        {
            // Coordinates are only editable while the scaler itself is supported and switched on.
            this.paramScalerCoords.Enabled = _scalerSupported && this.paramScalerEnabled.Value;
        }

        /// <summary>
        /// Starts false, so scaler support is assumed absent until the version and board id have
        /// been checked.
        /// </summary>
        private bool _scalerSupported = false;
      
        /// <summary>
        /// Runs the delegate on the control's UI thread through Control.Invoke, which blocks the
        /// calling thread until the delegate returns. When the window handle does not yet exist, or
        /// the control is disposed or disposing, the call is silently dropped and the callback
        /// never runs.
        /// </summary>
        internal void ThreadSafeCallback(Delegate callBack, object[] args)
        {
            if (this.IsHandleCreated && (!this.IsDisposed && !Disposing)) this.Invoke(callBack, args);
        }

        internal void InitializeControl()
        {
            // The home pane is tagged ApplicationCommand, and it becomes the initially selected
            // panel just below.
            this.taskPaneHome.Text = "Select Task";
            this.taskPaneHome.Tag = CommandCategory.ApplicationCommand;
            // The handler is attached before the home pane is assigned as SelectedPanel. If the
            // container raises SelectedPanelChanged on that assignment, the handler therefore sees
            // the initial selection too.
            this.panelGroupContainer.SelectedPanelChanged += new EventHandler(this.panelGroupContainer_SelectedPanelChanged);
            this.panelGroupContainer.SelectedPanel = this.taskPaneHome;

            // Each pane's Tag holds the CommandCategory it presents, pairing a visible pane with a
            // projector settings category.
            this.taskPane3D.Text = "3D Settings";
            this.taskPane3D.Tag = CommandCategory.ThreeD;

            this.taskPaneGeometry.Text = "Geometry";
            this.taskPaneGeometry.Tag = CommandCategory.Screen;

            this.taskPaneImage.Text = "Image";
            this.taskPaneImage.Tag = CommandCategory.Video;

            this.taskPaneSetup.Text = "Setup";
            this.taskPaneSetup.Tag = CommandCategory.Advanced;

            this.taskPaneOSD.Text = "OSD";
            this.taskPaneOSD.Tag = CommandCategory.Menu;

            this.taskPaneColor.Text = "Color";
            this.taskPaneColor.Tag = CommandCategory.Color;

            this.taskPaneColorCoeff.Text = "Color Space Coefficients";
            this.taskPaneColorCoeff.Tag = CommandCategory.ColorPreset;

            this.taskPaneInput.Text = "Input Source";
            this.taskPaneInput.Tag = CommandCategory.Source;

            this.taskPaneInformation.Text = "Information";
            this.taskPaneInformation.Tag = CommandCategory.ProjectorStatus;

            this.taskPaneDiagnostics.Text = "Diagnostics";
            this.taskPaneDiagnostics.Tag = CommandCategory.Sensor;

            this.taskPaneLens.Text = "Lens";
            this.taskPaneLens.Tag = CommandCategory.Lens;

            this.taskPaneColorMax.Text = "ColorMax Configuration";
            this.taskPaneColorMax.Tag = CommandCategory.ColorMax;

            this.taskPaneBlanking.Text = "Blanking";
            this.taskPaneBlanking.Tag = CommandCategory.Blank;

            this.taskPaneLaser.Text = "Laser";
            this.taskPaneLaser.Tag = CommandCategory.Illumination;

            // This runs once per call, so calling InitializeControl more than once attaches every
            // handler again and makes it run once more per change.
            this.paramInput.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramFormatterPattern.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramSliderTopMLSCount.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            // paramSystemConfig is subscribed twice, here and to Parameter_ValueChanged further
            // down. Both handlers run on each change, in subscription order.
            this.paramSystemConfig.ValueChanged += new EventHandler(this.paramSystemConfig_ValueChanged);
            this.paramGamutTable.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramColorSamplingFormat.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramCSPresets.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramControlFreeze.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramBrightness.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramContrast.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramGamma.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramHue.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramSaturation.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramBlackLevelOffset.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramRedLift.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramGreenLift.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramBlueLift.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramRedGain.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramGreenGain.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramBlueGain.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramScalerEnabled.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramScalerCoords.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramBlankingL.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramBlankingT.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramBlankingR.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramBlankingB.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramBlankingCoords.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.param3DEnable.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.param3DFormat.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.param3DFrameRate.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.param3DDarktime.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.param3DSyncOffset.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.param3DSyncOutEnable.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.param3DSyncOutPolarity.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.param3DSyncInEnable.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.param3DSyncInPolarity.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.param3DSourceDominance.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramSetupOrientation.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramHighAltitude.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramSystemConfig.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramPower.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramPicMute.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramIRAddress.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramInfraredEnable.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramLaserPower.ValueChanged += new EventHandler(Parameter_ValueChanged);
            this.paramLaserMode.ValueChanged += new EventHandler(Parameter_ValueChanged);
            this.paramOSDMenuPos.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
        }

        //====================================
        // Event Handlers
        //====================================
        #region Projector Event Handlers

        private void _selectedProjector_VideoSoftwareVersionChanged()
        {
            // A version change only matters to the Screen pane, so a refresh is requested only
            // while that category is selected. The state carries the category and the current
            // view, and the result arrives in Projector_ReadCategoryAsyncCallback.
            if (_selectedcategory == CommandCategory.Screen)
            {
                AsyncStateData state = new AsyncStateData(CommandCategory.Screen, _selectedView, null);
                _projector.RefreshCategorySettings(CommandCategory.Screen, new AsyncCallback(Projector_ReadCategoryAsyncCallback), state);
            }
        }

        private void _selectedProjector_VideoBoardIdChanged()
        {
            // Same refresh as for a version change, triggered here by a board id change, since
            // scaler support depends on both values.
            if (_selectedcategory == CommandCategory.Screen)
            {
                AsyncStateData state = new AsyncStateData(CommandCategory.Screen, _selectedView, null);
                _projector.RefreshCategorySettings(CommandCategory.Screen, new AsyncCallback(Projector_ReadCategoryAsyncCallback), state);
            }
        }
        #endregion


        //====================================
        // Properties
        //====================================
        #region ITaskControl Implementation
        [Browsable(false)]
        public IAppSettings ApplicationSettings
        {
            // Write-only: the settings object is stored for later use and cannot be read back
            // through this property.
            set { _appSettings = value; }
        }

        [Browsable(false)]
        public Control HostControl
        {
            // The control hosts itself, so callers embed this same instance.
            get { return this; }
        }

        [Browsable(false)]
        public CommandCategory SelectedCategory
        {
            get { return this._selectedcategory; }
            set
            {
                // Assigning the category already selected does nothing, so the task pane is not
                // re-selected or reloaded.
                if (value != this._selectedcategory)
                {
                    this._selectedcategory = value;
                    SelectTaskPane(_selectedcategory);
                }
            }
        }

        [Browsable(false)]
        public Panel SelectedTaskPane
        {
            get { return this.panelGroupContainer.SelectedPanel; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ProjectorViewElement SelectedView
        {
            get { return this._selectedView; }
            set
            {
                // The field is not assigned here; a different view is applied through
                // SelectTaskView, and assigning the same view does nothing.
                if (value != this._selectedView) SelectTaskView(value);
            }
        }
        #endregion

        private void paramButtonMCGDFactoryReset_Clicked(object sender, EventArgs e)
        {
            // Only Yes proceeds; No, Cancel or closing the box leaves the projector untouched.
            if (MessageBox.Show("Proceed to reset MCDG factory defaults, are you sure?", "Reset MCDG", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk) == DialogResult.Yes)
            {
                // The view is marked busy and locked, with a lock interval of 300 and the current
                // time as its timestamp, before the reset command is sent.
                this._selectedView.BusyText = "MCDG Factory Reset...";
                this._selectedView.Locked = true;
                this._selectedView.LockInterval = 300;
                this._selectedView.TimeStamp = DateTime.Now;
                // The selected pane is disabled only when the ColorMax category is showing; other
                // panes stay usable.
                if (_selectedcategory == CommandCategory.ColorMax) this.panelGroupContainer.SelectedPanel.Enabled = false;
                _projector.BeginSendCommand(ProjectorCommand.MCGDFactory, true, true);
            }
        }

        /// <summary>
        /// Handler for the Input Source pane's resync button, which passes INPUT_RESYNC to
        /// ExecuteCommand.
        /// </summary>
        private void buttonInputReSync_Clicked(object sender, EventArgs e)
        {
            // send a resync command from the input task pane
            ExecuteCommand(ProjectorCommand.INPUT_RESYNC);
        }
    }
}
