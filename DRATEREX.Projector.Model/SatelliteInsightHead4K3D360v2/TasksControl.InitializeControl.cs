/*
 * Drives the task-pane side of a projector control panel. InitializeControl gives each pane a
 * caption and a CommandCategory tag, and attaches the parameter editors to change handlers, most
 * of them to the shared Parameter_ValueChanged. The Update*TaskPaneUI methods copy projector state
 * into editors or enable them. UpdateSystemConfigTaskPaneUI sets _scalerSupported, which
 * UpdateGeometryConfigTaskPaneUI reads, so the system update has to run first for the geometry
 * result to be current. Video software version and board id changes re-read Scaler settings
 * asynchronously, but only while that category is selected.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DRATEREX.Controls;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.SatelliteInsightHead4K3D360v2
{
    [ToolboxItem(false)]
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region internals
        /// <summary>
        /// Mirrors brightness and contrast into their editors. Each assignment is wrapped in
        /// _internalChanging so a ValueChanged handler that checks the flag can tell these writes
        /// apart from user edits.
        /// </summary>
        internal void UpdateImageTaskPaneUI()
        {
            if (_projector.IsBrightnessEnabled)
            {
                _internalChanging = true;
                paramBrightness.Value = _projector.Brightness;
                _internalChanging = false;
            }
            else // we need to reset in case we went from custom enabled to disabled
            {
                _internalChanging = true;
                // The fallback comes from the shared ProjectorParameters table keyed by command,
                // so the editor shows that entry's Default rather than the last custom value.
                paramBrightness.Value = ProjectorParameters.Parameters[ProjectorCommand.Brightness].Default;
                _internalChanging = false;
            }
            if (_projector.IsContrastEnabled)
            {
                _internalChanging = true;
                paramContrast.Value = _projector.Contrast;
                _internalChanging = false;
            }
            else // we need to reset in case we went from custom enabled to disabled
            {
                _internalChanging = true;
                paramContrast.Value = ProjectorParameters.Parameters[ProjectorCommand.Contrast].Default;
                _internalChanging = false;
            }

        }
        internal void UpdateSystemConfigTaskPaneUI()
        {
            // The raw projector values are parsed by CommonHelper into a decimal version and a
            // board id string, which are compared below.
            var version = CommonHelper.GetVideoSoftwareVersion(_projector.VideoSoftwareVersion);
            var boardId = CommonHelper.GetVideoBoardId(_projector.VideoBoardId);
            // The chained assignment stores the result in _scalerSupported and enables the toggle
            // in one step. For example, version 29.5 with board "C" gives false, while board "E"
            // gives true whatever the version, since "E".CompareTo("D") is positive.
            paramScalerEnabled.Enabled = _scalerSupported = version >= 30m || boardId.CompareTo("D") >= 0;
            // Uses the same condition as the line above. UpdateGeometryConfigTaskPaneUI can later
            // narrow this to also require the scaler toggle to be on.
            paramScalerCoords.Enabled = version >= 30m || boardId.CompareTo("D") >= 0;
        }
        internal void UpdateGeometryConfigTaskPaneUI()
        {
            // Coordinates are only editable while the scaler is on and the version check in
            // UpdateSystemConfigTaskPaneUI allows it.
            paramScalerCoords.Enabled = _scalerSupported && paramScalerEnabled.Value;
        }

        /// <summary>
        /// Stays false until UpdateSystemConfigTaskPaneUI has run, so until then the geometry
        /// update keeps the coordinates disabled.
        /// </summary>
        private bool _scalerSupported = false;

        /// <summary>
        /// Invoke runs the delegate on the UI thread and blocks the caller until it returns. When
        /// there is no window handle, or the control is being or has been disposed, the call is
        /// dropped silently rather than marshalled.
        /// </summary>
        internal void ThreadSafeCallback(Delegate callBack, params object[] args)
        {
            if (IsHandleCreated && !IsDisposed && !Disposing) Invoke(callBack, args);
        }

        /// <summary>
        /// Wires up the panes and editors. Each Tag is the CommandCategory that a pane stands for,
        /// and SelectedCategory matches on it when a pane is selected.
        /// </summary>
        internal void InitializeControl()
        {
            // Home
            taskPaneHome.Text = "Select Task";
            taskPaneHome.Tag = CommandCategory.None;
            // The handler is attached before the home pane is selected, so the selection on the
            // next line already reaches it.
            panelGroupContainer.SelectedPanelChanged += panelGroupContainer_SelectedPanelChanged;
            panelGroupContainer.SelectedPanel = taskPaneHome;
            // 3DConfig
            taskPane3D.Text = "3D Settings";
            taskPane3D.Tag = CommandCategory.ThreeD;
            // Geometry
            taskPaneGeometry.Text = "Geometry";
            // Some captions differ from their tags: Geometry maps to Scaler, Setup to Operation,
            // OSD to Menu and Blanking to Installation. Keep these pairings in mind when searching
            // by category.
            taskPaneGeometry.Tag = CommandCategory.Scaler;
            // Image
            taskPaneImage.Text = "Image";
            taskPaneImage.Tag = CommandCategory.Picture;
            // Setup
            taskPaneSetup.Text = "Setup";
            taskPaneSetup.Tag = CommandCategory.Operation;
            // OSD
            taskPaneOSD.Text = "OSD";
            taskPaneOSD.Tag = CommandCategory.Menu;
            // Color
            taskPaneColor.Text = "Color";
            taskPaneColor.Tag = CommandCategory.ColorTarget;
            // Color Space Coefficients
            taskPaneColorCoeff.Text = "Color Space Coefficients";
            taskPaneColorCoeff.Tag = CommandCategory.ColorSpace;
            // Input
            taskPaneInput.Text = "Input Source";
            taskPaneInput.Tag = CommandCategory.Input;
            // Information
            taskPaneInformation.Text = "Information";
            taskPaneInformation.Tag = CommandCategory.Info;
            // Diagnostics
            taskPaneDiagnostics.Text = "Diagnostics";
            taskPaneDiagnostics.Tag = CommandCategory.Diagnostics;
            // Lens
            taskPaneLens.Text = "Lens";
            taskPaneLens.Tag = CommandCategory.Lens;
            // ColorMax
            taskPaneColorMax.Text = "ColorMax Configuration";
            taskPaneColorMax.Tag = CommandCategory.ColorMax;
            // Blanking
            taskPaneBlanking.Text = "Blanking";
            taskPaneBlanking.Tag = CommandCategory.Installation;
            //Laser
            taskPaneLaser.Text = "Laser";
            taskPaneLaser.Tag = CommandCategory.Laser;

            //Input
            paramInput.ValueChanged += Parameter_ValueChanged;
            paramFormatterPattern.ValueChanged += Parameter_ValueChanged;
            paramSliderTopMLSCount.ValueChanged += Parameter_ValueChanged;

            //System Config
            paramSystemConfig.ValueChanged += paramSystemConfig_ValueChanged;
            // paramSystemConfig also gets Parameter_ValueChanged in the Diagnostics block below,
            // so a change to it runs both handlers in the order they were subscribed.
            paramGamutTable.ValueChanged += Parameter_ValueChanged;

            // Color
            paramColorSamplingFormat.ValueChanged += Parameter_ValueChanged;
            paramCSPresets.ValueChanged += Parameter_ValueChanged;
            paramControlFreeze.ValueChanged += Parameter_ValueChanged;
            paramBrightness.ValueChanged += Parameter_ValueChanged;
            paramContrast.ValueChanged += Parameter_ValueChanged;
            paramGamma.ValueChanged += Parameter_ValueChanged;
            paramHue.ValueChanged += Parameter_ValueChanged;
            paramSaturation.ValueChanged += Parameter_ValueChanged;
            paramBlackLevelOffset.ValueChanged += Parameter_ValueChanged;
            paramRedLift.ValueChanged += Parameter_ValueChanged;
            paramGreenLift.ValueChanged += Parameter_ValueChanged;
            paramBlueLift.ValueChanged += Parameter_ValueChanged;
            paramRedGain.ValueChanged += Parameter_ValueChanged;
            paramGreenGain.ValueChanged += Parameter_ValueChanged;
            paramBlueGain.ValueChanged += Parameter_ValueChanged;

            // Geometry
            paramScalerEnabled.ValueChanged += Parameter_ValueChanged;
            paramScalerCoords.ValueChanged += Parameter_ValueChanged;

            // Blanking
            paramBlankingL.ValueChanged += Parameter_ValueChanged;
            paramBlankingT.ValueChanged += Parameter_ValueChanged;
            paramBlankingR.ValueChanged += Parameter_ValueChanged;
            paramBlankingB.ValueChanged += Parameter_ValueChanged;
            paramBlankingCoords.ValueChanged += Parameter_ValueChanged;

            //3D
            param3DEnable.ValueChanged += Parameter_ValueChanged;
            param3DFormat.ValueChanged += Parameter_ValueChanged;
            param3DFrameRate.ValueChanged += Parameter_ValueChanged;
            param3DDarktime.ValueChanged += Parameter_ValueChanged;
            param3DSyncOffset.ValueChanged += Parameter_ValueChanged;
            param3DSyncOutEnable.ValueChanged += Parameter_ValueChanged;
            param3DSyncOutPolarity.ValueChanged += Parameter_ValueChanged;
            param3DSyncInEnable.ValueChanged += Parameter_ValueChanged;
            param3DSyncInPolarity.ValueChanged += Parameter_ValueChanged;
            param3DSourceDominance.ValueChanged += Parameter_ValueChanged;

            //Setup
            paramSetupOrientation.ValueChanged += Parameter_ValueChanged;
            paramHighAltitude.ValueChanged += Parameter_ValueChanged;

            //Diagnostics
            paramSystemConfig.ValueChanged += Parameter_ValueChanged;
            paramPower.ValueChanged += Parameter_ValueChanged;
            paramPicMute.ValueChanged += Parameter_ValueChanged;
            paramIRAddress.ValueChanged += Parameter_ValueChanged;
            paramInfraredEnable.ValueChanged += Parameter_ValueChanged;

            // Laser
            paramLaserPower.ValueChanged += Parameter_ValueChanged;
            paramLaserMode.ValueChanged += Parameter_ValueChanged;

            // OSD
            paramOSDMenuPos.ValueChanged += Parameter_ValueChanged;
        }
        #endregion

        #region events
        /// <summary>
        /// A new software version can change whether the scaler is supported, so the Scaler
        /// settings are fetched again while that pane is showing. The state object carries the
        /// category and the current view to Projector_ReadCategoryAsyncCallback.
        /// </summary>
        private void _selectedProjector_VideoSoftwareVersionChanged()
        {
            if (_selectedcategory == CommandCategory.Scaler)
            {
                var asyncState = new AsyncStateData(CommandCategory.Scaler, _selectedView, null);
                _projector.RefreshCategorySettings(CommandCategory.Scaler, Projector_ReadCategoryAsyncCallback, asyncState);
            }
        }

        /// <summary>
        /// Same refresh as for the software version, because the board id feeds the same scaler
        /// support check.
        /// </summary>
        private void _selectedProjector_VideoBoardIdChanged()
        {
            if (_selectedcategory == CommandCategory.Scaler)
            {
                var asyncState = new AsyncStateData(CommandCategory.Scaler, _selectedView, null);
                _projector.RefreshCategorySettings(CommandCategory.Scaler, Projector_ReadCategoryAsyncCallback, asyncState); // async callback
            }
        }
        #endregion

        #region public properties
        /// <summary>
        /// Write-only: the settings object is just stored for use elsewhere in the class.
        /// </summary>
        [Browsable(false)]
        public IAppSettings ApplicationSettings
        {
            set
            {
                _appSettings = value;
            }
        }

        /// <summary>
        /// Returns the control itself, letting callers that hold only the ITasksControl interface
        /// place it in a layout.
        /// </summary>
        [Browsable(false)]
        public Control HostControl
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
            set
            {
                // Setting the current value again returns early, so SelectTaskPane runs only on a
                // real change.
                if (value == _selectedcategory) return;
                _selectedcategory = value;
                SelectTaskPane(_selectedcategory);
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

        /// <summary>
        /// Hidden serialization keeps the designer from writing this runtime-only value into
        /// generated code.
        /// </summary>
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
                // The setter does not assign _selectedView here; storing the new view is left to
                // SelectTaskView.
                if (value == _selectedView) return;
                SelectTaskView(value);
            }
        }
        #endregion

        #region event handlers

        private void paramButtonMCGDFactoryReset_Clicked(object sender, EventArgs e)
        {
            // The box offers Yes, No and Cancel, but only Yes proceeds; No and Cancel both leave
            // everything unchanged.
            DialogResult result = MessageBox.Show("Proceed to reset MCDG factory defaults, are you sure?", "Reset MCDG", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk);
            if (result == DialogResult.Yes)
            {
                // Before sending the reset, the view is marked busy and locked with a LockInterval
                // of 300, and the current time is stamped.
                _selectedView.BusyText = "MCDG Factory Reset...";
                _selectedView.Locked = true;
                _selectedView.LockInterval = 300;
                _selectedView.TimeStamp = DateTime.Now;
                // disable the task pane
                if (_selectedcategory == CommandCategory.ColorMax)
                    panelGroupContainer.SelectedPanel.Enabled = false;
                _projector.BeginSendCommand(ProjectorCommand.MCGDFactory, true, true); // MCDG factory reset
            }
        }

        private void buttonInputReSync_Clicked(object sender, EventArgs e)
        {
            // The resync goes through the same ExecuteCommand path as other single commands, with
            // no confirmation.
            ExecuteCommand(ProjectorCommand.INPUT_RESYNC); // Resync
        }

        #endregion
    }
}
