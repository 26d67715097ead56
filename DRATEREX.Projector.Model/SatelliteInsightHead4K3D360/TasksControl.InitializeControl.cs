/*
 * Sets up and refreshes a projector task-pane control. InitializeControl gives each task pane a
 * caption and a command-category tag, selects the home pane, and routes the value-change events of
 * the parameter controls to shared handlers. The Update*TaskPaneUI methods copy projector state
 * into the parameter controls, raising _internalChanging around each programmatic write.
 * UpdateSystemConfigTaskPaneUI works out whether scaling is supported and stores it in
 * _scalerSupported, which UpdateGeometryConfigTaskPaneUI then reads, so the system-config update
 * should run first. Public properties expose the selected category, pane and view, and the button
 * handlers lock the view and send commands.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.SatelliteInsightHead4K3D360
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region Private Methods
        #region Control Methods

        /// <summary>
        /// Shows the projector's own brightness and contrast only while the projector reports that
        /// setting as enabled; otherwise the slider falls back to that command's Default from the
        /// ProjectorParameters table.
        /// </summary>
        internal void UpdateImageTaskPaneUI()
        {
            if (_projector.IsBrightnessEnabled)
            {
                // The flag is raised just for this assignment, so the Parameter_ValueChanged call
                // it triggers (wired in InitializeControl) runs while _internalChanging is true.
                _internalChanging = true;
                paramBrightness.Value = _projector.Brightness;
                _internalChanging = false;
            }
            else
            {
                _internalChanging = true;
                // Looks up the Brightness entry in the shared parameter table rather than a
                // literal, so the shown fallback follows that table's default.
                paramBrightness.Value = ProjectorParameters.Parameters[ProjectorCommand.Brightness].Default;
                _internalChanging = false;
            }

            if (_projector.IsContrastEnabled)
            {
                _internalChanging = true;
                paramContrast.Value = _projector.Contrast;
                _internalChanging = false;
            }
            else
            {
                _internalChanging = true;
                paramContrast.Value = ProjectorParameters.Parameters[ProjectorCommand.Contrast].Default;
                _internalChanging = false;
            }
        }

        internal void UpdateSystemConfigTaskPaneUI()
        {
            // The raw version and board-id values are turned into a decimal and a string by
            // CommonHelper before they are compared below.
            decimal videoSWVersion = CommonHelper.GetVideoSoftwareVersion(_projector.VideoSoftwareVersion);
            string videoBoardId = CommonHelper.GetVideoBoardId(_projector.VideoBoardId);
            // Scaling counts as supported when the version is 30 or more, or when the board id
            // sorts at or after "D" under the culture-aware String.CompareTo. For example, version
            // 25 with board "E" passes, while version 29 with board "C" fails. The chained
            // assignment also keeps the result in _scalerSupported for the geometry update.
            paramScalerEnabled.Enabled = _scalerSupported = (videoSWVersion >= 30) || (videoBoardId.CompareTo("D") >= 0);
            // Applies the same test to the coordinate control; UpdateGeometryConfigTaskPaneUI may
            // narrow this further based on the enable switch.
            paramScalerCoords.Enabled = (videoSWVersion >= 30) || (videoBoardId.CompareTo("D") >= 0);
        }

        internal void UpdateGeometryConfigTaskPaneUI()
        {
            // Coordinates are editable only while the scaler enable is on, and only where
            // UpdateSystemConfigTaskPaneUI found the firmware or board able to scale.
            paramScalerCoords.Enabled = _scalerSupported && paramScalerEnabled.Value;           
        }

        /// <summary>
        /// Starts false, so until UpdateSystemConfigTaskPaneUI has run, the geometry update keeps
        /// the scaler coordinates disabled.
        /// </summary>
        private bool _scalerSupported = false;

        /// <summary>
        /// Runs the delegate on the control's UI thread through Invoke, which blocks the caller
        /// until the delegate returns. When the handle is not yet created, or the control is
        /// disposed or disposing, the call is dropped without notice.
        /// </summary>
        internal void ThreadSafeCallback(Delegate callBack, object[] args)
        {
            if (IsHandleCreated && !IsDisposed && !Disposing)
                Invoke(callBack, args);
        }

        internal void InitializeControl()
        {
            taskPaneHome.Text = "Select Task";
            // The home pane gets the Unknown category, marking it as the pane with no command
            // category of its own.
            taskPaneHome.Tag = CommandCategory.Unknown;

            // The handler is attached before the first selection, so the home pane selection, if
            // it raises SelectedPanelChanged, is handled like any later change.
            panelGroupContainer.SelectedPanelChanged += new EventHandler(panelGroupContainer_SelectedPanelChanged);
            panelGroupContainer.SelectedPanel = taskPaneHome;

            taskPane3D.Text = "3D Settings";
            taskPane3D.Tag = CommandCategory.Stereo;

            taskPaneGeometry.Text = "Geometry";
            taskPaneGeometry.Tag = CommandCategory.Geometry;

            taskPaneImage.Text = "Image";
            taskPaneImage.Tag = CommandCategory.Image;

            taskPaneSetup.Text = "Setup";
            taskPaneSetup.Tag = CommandCategory.Setup;

            taskPaneOSD.Text = "OSD";
            taskPaneOSD.Tag = CommandCategory.OSD;

            taskPaneColor.Text = "Color";
            taskPaneColor.Tag = CommandCategory.Color;

            taskPaneColorCoeff.Text = "Color Space Coefficients";
            // This pane is tagged GeneralSampling, not a Color category, so category-based lookups
            // treat it as sampling settings.
            taskPaneColorCoeff.Tag = CommandCategory.GeneralSampling;

            taskPaneInput.Text = "Input Source";
            taskPaneInput.Tag = CommandCategory.Input;

            taskPaneInformation.Text = "Information";
            taskPaneInformation.Tag = CommandCategory.Information;

            taskPaneDiagnostics.Text = "Diagnostics";
            taskPaneDiagnostics.Tag = CommandCategory.Diagnostics;

            taskPaneLens.Text = "Lens";
            taskPaneLens.Tag = CommandCategory.Lens;

            taskPaneColorMax.Text = "ColorMax Configuration";
            taskPaneColorMax.Tag = CommandCategory.ColorMaxConfig;

            taskPaneBlanking.Text = "Blanking";
            taskPaneBlanking.Tag = CommandCategory.Blanking;

            taskPaneLaser.Text = "Laser";
            taskPaneLaser.Tag = CommandCategory.LaserColor;

            // Most parameter controls share Parameter_ValueChanged, so one handler serves every
            // pane's edits.
            paramInput.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramFormatterPattern.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramSliderTopMLSCount.ValueChanged += new EventHandler(Parameter_ValueChanged);
            // paramSystemConfig gets its own handler here and is also subscribed to
            // Parameter_ValueChanged below; both run on each change, in subscription order.
            paramSystemConfig.ValueChanged += new EventHandler(paramSystemConfig_ValueChanged);
            paramGamutTable.ValueChanged += new EventHandler(Parameter_ValueChanged);

            paramColorSamplingFormat.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramCSPresets.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramControlFreeze.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramBrightness.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramContrast.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramGamma.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramHue.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramSaturation.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramBlackLevelOffset.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramRedLift.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramGreenLift.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramBlueLift.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramRedGain.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramGreenGain.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramBlueGain.ValueChanged += new EventHandler(Parameter_ValueChanged);

            // The scaler controls whose Enabled state the Update methods above manage are wired
            // here like the rest.
            paramScalerEnabled.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramScalerCoords.ValueChanged += new EventHandler(Parameter_ValueChanged);

            paramBlankingL.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramBlankingT.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramBlankingR.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramBlankingB.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramBlankingCoords.ValueChanged += new EventHandler(Parameter_ValueChanged);

            param3DEnable.ValueChanged += new EventHandler(Parameter_ValueChanged);
            param3DFormat.ValueChanged += new EventHandler(Parameter_ValueChanged) ;
            param3DFrameRate.ValueChanged += new EventHandler(Parameter_ValueChanged);
            param3DDarktime.ValueChanged += new EventHandler(Parameter_ValueChanged);
            param3DSyncOffset.ValueChanged += new EventHandler(Parameter_ValueChanged);
            param3DSyncOutEnable.ValueChanged += new EventHandler(Parameter_ValueChanged);
            param3DSyncOutPolarity.ValueChanged += new EventHandler(Parameter_ValueChanged);
            param3DSyncInEnable.ValueChanged += new EventHandler(Parameter_ValueChanged);
            param3DSyncInPolarity.ValueChanged += new EventHandler(Parameter_ValueChanged);
            param3DSourceDominance.ValueChanged += new EventHandler(Parameter_ValueChanged);

            paramSetupOrientation.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramHighAltitude.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramSystemConfig.ValueChanged += new EventHandler(Parameter_ValueChanged);

            paramPower.ValueChanged += new EventHandler(Parameter_ValueChanged);

            paramPicMute.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramIRAddress.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramInfraredEnable.ValueChanged += new EventHandler(Parameter_ValueChanged);
            
            paramLaserPower.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramLaserMode.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramOSDMenuPos.ValueChanged += new EventHandler(Parameter_ValueChanged);
        }
        #endregion
        
        /// <summary>
        /// On a video software version change, geometry settings are re-read asynchronously, but
        /// only while Geometry is the selected category. The request carries the current view in
        /// its AsyncStateData, and the result comes back through
        /// Projector_ReadCategoryAsyncCallback. Changes while other categories are selected trigger
        /// no read.
        /// </summary>
        private void _selectedProjector_VideoSoftwareVersionChanged()
        {
            if (_selectedcategory == CommandCategory.Geometry)
            {
                AsyncStateData m_asyncStateData = new AsyncStateData(CommandCategory.Geometry, _selectedView, null);
                _projector.RefreshCategorySettings(CommandCategory.Geometry, Projector_ReadCategoryAsyncCallback, m_asyncStateData);
            }
        }
        /// <summary>
        /// Same as the version-change handler but for a board-id change; both values feed the
        /// scaler-support test, so either change re-reads geometry.
        /// </summary>
        private void _selectedProjector_VideoBoardIdChanged()
        {
            if (_selectedcategory == CommandCategory.Geometry)
            {
                AsyncStateData m_asyncStateData = new AsyncStateData(CommandCategory.Geometry, _selectedView, null);
                _projector.RefreshCategorySettings(CommandCategory.Geometry, Projector_ReadCategoryAsyncCallback, m_asyncStateData);
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Write-only; the control has no getter for the settings object.
        /// </summary>
        [Browsable(false)]
        public IAppSettings ApplicationSettings
        {
            set { _appSettings = value; }
        }

        [Browsable(false)]
        public Control HostControl
        {
            // The control is its own host, so callers that need a Control get this instance.
            get { return this; }
        }

        [Browsable(false)]
        public CommandCategory SelectedCategory
        {
            get { return _selectedcategory; }
            set
            {
                // Setting the current category again returns early, so SelectTaskPane is not
                // called again for an unchanged value.
                if (value == _selectedcategory)
                    return;

                _selectedcategory = value;
                SelectTaskPane(_selectedcategory);
            }
        }

        [Browsable(false)]
        public Panel SelectedTaskPane
        {
            get { return panelGroupContainer.SelectedPanel; }
        }


        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ProjectorViewElement SelectedView
        {
            get { return _selectedView; }
            set
            {
                // Unlike SelectedCategory, this setter does not assign the field itself; the new
                // view is handed to SelectTaskView.
                if (value == _selectedView) return;

                SelectTaskView(value);
            }
        }
        #endregion

        /// <summary>
        /// Only a Yes answer proceeds; No and Cancel both leave the projector untouched.
        /// </summary>
        private void paramButtonMCGDFactoryReset_Clicked(object sender, EventArgs e)
        {
            if (MessageBox.Show("Proceed to reset MCDG factory defaults, are you sure?", "Reset MCDG", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Information) == DialogResult.Yes)
            {
                // The view is marked busy and locked before the command is sent, so the lock is
                // already in place while the reset runs.
                _selectedView.BusyText = "MCDG Factory Reset...";
                _selectedView.Locked = true;
                _selectedView.LockInterval = 300;                                                      //capture the lock time
                // Records when the lock began, alongside the LockInterval set just above.
                _selectedView.TimeStamp = DateTime.Now;

                if (_selectedcategory == CommandCategory.ColorMaxConfig)                                 //disable the color max tab to avoid multiple factory reset
                    panelGroupContainer.SelectedPanel.Enabled = false;

                // The factory reset is sent only after the lock and the pane disabling above are
                // in place.
                _projector.BeginSendCommand(ProjectorCommand.FactoryReset, true, true);

            }
        }

        /// <summary>
        /// Resync goes through the shared ExecuteCommand path rather than a direct BeginSendCommand
        /// call.
        /// </summary>
        private void buttonInputReSync_Clicked(object sender, EventArgs e)
        {
            ExecuteCommand(ProjectorCommand.INPUT_RESYNC);
        }

    }
}
