/*
 * Builds the settings panel for one projector by choosing the projector from a view element,
 * reading the selected category of settings and copying the projector's current values into the
 * page controls. SelectTaskView sets the shared _selectedView and _selectedProjector fields. Every
 * other method relies on those two fields and returns early, or treats the page as disabled, while
 * either is null. DisplayTaskPane and RefreshTaskPane start a category read and hand
 * Projector_ReadCategoryAsyncCallback a state object naming the category, view and pane. When
 * values are already available, DisplayTaskPane calls DisplayTaskPaneParameters and then
 * UpdateTaskPaneUI, so that enable states are worked out from freshly written control values.
 */
using System;
using System.Windows.Forms;
using PluginLib = DRATEREX.Shared;
using CommonControls = DRATEREX.Custom.Controls;
using DRATEREX.Projector;

namespace DRATEREX.Controls.EVision8500
{
    public partial class TasksControl : UserControl, PluginLib.ITasksControl
    {
        #region Project Interface
        /// <summary>
        /// Entry point when the user picks a view. A null view, or a view with no projector, clears
        /// both shared fields and returns to a disabled home page. A connected, unlocked view reads
        /// the configuration, sets the capability-based pane states and redraws the current
        /// non-home page. A connected view that is locked, or a view that is not connected, only
        /// stores the selection before the power-status update.
        /// </summary>
        internal void SelectTaskView(PluginLib.ProjectorViewElement viewElement)
        {
            if (_selectedProjector != null)
                _selectedProjector.StatusChanged -= _selectedProjector_StatusChanged;
            if (viewElement == null || viewElement.Projector == null)
            {
                _selectedView = null;
                _selectedProjector = null;
                panelGroupContainer.SelectedPanel = taskPaneHome;
                panelGroupContainer.SelectedPanel.Enabled = false;
                return;
            }
            _selectedView = viewElement;
            _selectedProjector = viewElement.Projector as Projector.EVision8500.Projector;
            _selectedProjector.StatusChanged += _selectedProjector_StatusChanged;
            // Reading and redisplay happen only while the view is connected and not locked, which
            // are the same two conditions IsTaskPaneEnabled checks before enabling any page.
            if (viewElement.IsConnected && !viewElement.Locked)
            {
                // The configuration is read before the panes are set up and redrawn, so
                // InitializeTaskPanes and DisplayTaskPane see this projector's data.
                ReadProjectorConfiguration();

                //Initialize available task panes based upon the projector
                this.InitializeTaskPanes(viewElement);

                //update displays
                if (panelGroupContainer.SelectedPanel != taskPaneHome)
                    DisplayTaskPane(panelGroupContainer.SelectedPanel);
            }
            // Runs for every non-null selection, connected or not; the null branch above returns
            // before reaching it.
            PowerStatusViewUpdate();        //update enable state
        }

        /// <summary>
        /// Keeps _selectedcategory in step with the visible panel and recomputes that panel's
        /// enabled state on every page change.
        /// </summary>
        private void panelGroupContainer_SelectedPanelChanged(object sender, EventArgs e)
        {
            // A panel whose Tag is null leaves _selectedcategory unchanged, so it takes the enable
            // rule of the last tagged page that was selected.
            if (panelGroupContainer.SelectedPanel.Tag != null)
                _selectedcategory = (Projector.ProjectorParameterCategory)panelGroupContainer.SelectedPanel.Tag;
            panelGroupContainer.SelectedPanel.Enabled = this.IsTaskPaneEnabled(_selectedcategory);
        }

        /// <summary>
        /// Shows a page and fills it in. The page's Tag must hold a ProjectorParameterCategory,
        /// because the unboxing cast throws on a null or different Tag. Home only switches the
        /// panel and reads nothing.
        /// </summary>
        internal void DisplayTaskPane(System.Windows.Forms.Panel taskPane)
        {
            ProjectorParameterCategory category = (ProjectorParameterCategory)taskPane.Tag;
            //update eVision(tm) task panel selection
            panelGroupContainer.SelectedPanel = taskPane;

            //update panel
            if (category != ProjectorParameterCategory.Home && _selectedProjector != null) //bypass this for projector home view
            {
                // The state object carries the category, view and pane to the callback, so the
                // callback knows which page the finished read belongs to.
                AsyncStateData asyncData = new AsyncStateData(category, _selectedView, taskPane);
                // The result of BeginReadCategorySettings chooses the path. When it is false, the
                // page shows busy text and stays disabled while the read is pending, and nothing
                // in this method enables it again. When it is true, the values already held are
                // written at once.
                if (!_selectedProjector.BeginReadCategorySettings(category, Projector_ReadCategoryAsyncCallback, asyncData))
                {
                    //begin asynchronous read
                    _selectedView.BusyText = "Reading " + category.ToString() + "...";
                    taskPane.Enabled = false;
                }
                else
                {
                    //display parameters of the task pane
                    this.DisplayTaskPaneParameters(category);
                    // This runs after the values are written, because the follow-up routines
                    // decide enable states from the control values just set, such as the laser
                    // mode value in UpdateLaserTaskPaneUI.
                    this.UpdateTaskPaneUI(category);
                    // The enabled state is recomputed here, so a page that has data still stays
                    // disabled if the view is disconnected, locked or lacks a needed capability.
                    taskPane.Enabled = this.IsTaskPaneEnabled(category);
                }
            }
        }

        /// <summary>
        /// Unlike DisplayTaskPane, this always asks the projector for new values through
        /// RefreshCategorySettings and never uses values already held. The page is disabled before
        /// the request and is handed to the same callback.
        /// </summary>
        internal void RefreshTaskPane(System.Windows.Forms.Panel taskPane)
        {
            if (_selectedProjector == null)
                return;     //initial get of control settings has not been completed
            ProjectorParameterCategory category = (ProjectorParameterCategory)taskPane.Tag;
            panelGroupContainer.SelectedPanel = taskPane;
            // Busy text and disabling are set before the request, so the page cannot be edited
            // while new values are on their way.
            _selectedView.BusyText = "Reading " + category.ToString() + "...";
            taskPane.Enabled = false;
            AsyncStateData asyncData = new AsyncStateData(category, _selectedView, taskPane);
            _selectedProjector.RefreshCategorySettings(category, Projector_ReadCategoryAsyncCallback, asyncData);
        }

        /// <summary>
        /// Only the 3D page and its link depend on projector capability here. Both follow
        /// Is3DProjector, so on a projector without 3D the page cannot be reached from the link.
        /// </summary>
        private void InitializeTaskPanes(PluginLib.ProjectorViewElement viewElement)
        {
            bool has3DCapability = viewElement.Projector.Is3DProjector;
            taskPane3D.Enabled = has3DCapability;
            link3DSettings.Enabled = has3DCapability;
        }

        /// <summary>
        /// An untagged panel is judged by the Home rule, so it is disabled whenever no projector is
        /// selected or the view is disconnected or locked.
        /// </summary>
        internal bool IsTaskPaneEnabled(System.Windows.Forms.Panel taskPane)
        {
            if (taskPane.Tag == null)
                return this.IsTaskPaneEnabled(Projector.ProjectorParameterCategory.Home);
            ProjectorParameterCategory category = (ProjectorParameterCategory)taskPane.Tag;
            return this.IsTaskPaneEnabled(category);
        }

        /// <summary>
        /// Returns false with no selection, with a disconnected view or with a locked view.
        /// Otherwise it returns true for every category except Settings3D on a projector without
        /// 3D. For example, a connected, unlocked view gives false for Settings3D when
        /// Is3DProjector is false, and true for Picture.
        /// </summary>
        public bool IsTaskPaneEnabled(Projector.ProjectorParameterCategory category)
        {
            //must have active projector and visible view to proceed
            if (_selectedView == null || _selectedProjector == null)
                return false;   // no projector selected
            // A locked view disables every category, Home included, even when the projector is
            // connected.
            if (!_selectedView.IsConnected || _selectedView.Locked)
                return false;   // projector not connected -or- view is busy

            //let projector determine enable state for each category
            switch (category)
            {
                case ProjectorParameterCategory.Home:
                    // Note: this is controlled by panel.Enable property
                    break;
                // Settings3D is the only category with a capability check, matching
                // InitializeTaskPanes, which disables the 3D page for projectors without 3D.
                case ProjectorParameterCategory.Settings3D:
                    if (!_selectedProjector.Is3DProjector)
                        return false;
                    break;
                default:
                    break;
            }

            return true;
        }

        /// <summary>
        /// Writes the projector's held values for one category into that page's controls. It does
        /// nothing until a projector is selected. A category that no case names writes nothing, and
        /// _internalChanging still goes true and then false.
        /// </summary>
        internal void DisplayTaskPaneParameters(Projector.ProjectorParameterCategory category)
        {
            if (_selectedProjector == null)
                return;         //initial get of control settings has not been completed

            // _internalChanging stays true for the whole switch and is cleared only after it, so
            // any handler that runs while a control value is set here sees the flag as true.
            _internalChanging = true;
            switch (category)
            {
                case (ProjectorParameterCategory.Input):
                    // Enum values are stored as their integer codes, so each control's values must
                    // follow the enum's numbering.
                    paramInput.Value = (int)_selectedProjector.Input;
                    paramTestPattern.Value = (int)_selectedProjector.TestPattern;
                    break;
                case (ProjectorParameterCategory.Lens):
                    paramLensLock.Value = _selectedProjector.LensLock;
                    paramLensType.Value = (int)_selectedProjector.LensType;
                    break;
                case (ProjectorParameterCategory.ColorProcessing):
                    paramColorSpace.Value = (int)_selectedProjector.ColorSpace;
                    paramColorTemp.Value = (int)_selectedProjector.ColorTemp;
                    paramColorMode.Value = (int)_selectedProjector.ColorMode;
                    break;
                case (ProjectorParameterCategory.ColorMax):
                    paramColorMax.Value = (int)_selectedProjector.ColorMax;
                    break;
                case (ProjectorParameterCategory.MCGDSettings):
                    // Each reading is limited to the control's own Minimum and Maximum before it
                    // is assigned. For example, a reading of 0.75 on a control whose Maximum is
                    // 0.7 and Minimum is 0 gives Min(0.75, 0.7) = 0.7, then Max(0.7, 0) = 0.7.
                    // Index pairs 0-1, 2-3, 4-5 and 6-7 fill the X and Y controls for G, R, B and
                    // W in that order.
                    nudMCGDGX.Value = (decimal)Math.Max(Math.Min((float)_selectedProjector.McgdData[0], (float)nudMCGDGX.Maximum), (float)nudMCGDGX.Minimum);
                    nudMCGDGY.Value = (decimal)Math.Max(Math.Min((float)_selectedProjector.McgdData[1], (float)nudMCGDGY.Maximum), (float)nudMCGDGY.Minimum);

                    nudMCGDRX.Value = (decimal)Math.Max(Math.Min((float)_selectedProjector.McgdData[2], (float)nudMCGDRX.Maximum), (float)nudMCGDRX.Minimum);
                    nudMCGDRY.Value = (decimal)Math.Max(Math.Min((float)_selectedProjector.McgdData[3], (float)nudMCGDRY.Maximum), (float)nudMCGDRY.Minimum);

                    nudMCGDBX.Value = (decimal)Math.Max(Math.Min((float)_selectedProjector.McgdData[4], (float)nudMCGDBX.Maximum), (float)nudMCGDBX.Minimum);
                    nudMCGDBY.Value = (decimal)Math.Max(Math.Min((float)_selectedProjector.McgdData[5], (float)nudMCGDBY.Maximum), (float)nudMCGDBY.Minimum);

                    nudMCGDWX.Value = (decimal)Math.Max(Math.Min((float)_selectedProjector.McgdData[6], (float)nudMCGDWX.Maximum), (float)nudMCGDWX.Minimum);
                    nudMCGDWY.Value = (decimal)Math.Max(Math.Min((float)_selectedProjector.McgdData[7], (float)nudMCGDWY.Maximum), (float)nudMCGDWY.Minimum);
                    break;
                case (ProjectorParameterCategory.TCGD1):
                    //GdData parameters are ordered  GX1, GY1, RX1, RY1, BX1, BY1, WX1, WY1, MX1, MY1, YX1, YY1, CX1, CY1
                    nudTCGDGX1.Value = (decimal)Math.Max(Math.Min((float)_selectedProjector.Tcgd1Data[0], (float)nudTCGDGX1.Maximum), (float)nudTCGDGX1.Minimum);
                    nudTCGDGY1.Value = (decimal)Math.Max(Math.Min((float)_selectedProjector.Tcgd1Data[1], (float)nudTCGDGY1.Maximum), (float)nudTCGDGY1.Minimum);

                    nudTCGDRX1.Value = (decimal)Math.Max(Math.Min((float)_selectedProjector.Tcgd1Data[2], (float)nudTCGDRX1.Maximum), (float)nudTCGDRX1.Minimum);
                    nudTCGDRY1.Value = (decimal)Math.Max(Math.Min((float)_selectedProjector.Tcgd1Data[3], (float)nudTCGDRY1.Maximum), (float)nudTCGDRY1.Minimum);

                    nudTCGDBX1.Value = (decimal)Math.Max(Math.Min((float)_selectedProjector.Tcgd1Data[4], (float)nudTCGDBX1.Maximum), (float)nudTCGDBX1.Minimum);
                    nudTCGDBY1.Value = (decimal)Math.Max(Math.Min((float)_selectedProjector.Tcgd1Data[5], (float)nudTCGDBY1.Maximum), (float)nudTCGDBY1.Minimum);

                    nudTCGDWX1.Value = (decimal)Math.Max(Math.Min((float)_selectedProjector.Tcgd1Data[6], (float)nudTCGDWX1.Maximum), (float)nudTCGDWX1.Minimum);
                    nudTCGDWY1.Value = (decimal)Math.Max(Math.Min((float)_selectedProjector.Tcgd1Data[7], (float)nudTCGDWY1.Maximum), (float)nudTCGDWY1.Minimum);

                    nudTCGDMX1.Value = (decimal)Math.Max(Math.Min((float)_selectedProjector.Tcgd1Data[8], (float)nudTCGDMX1.Maximum), (float)nudTCGDMX1.Minimum);
                    nudTCGDMY1.Value = (decimal)Math.Max(Math.Min((float)_selectedProjector.Tcgd1Data[9], (float)nudTCGDMY1.Maximum), (float)nudTCGDMY1.Minimum);

                    nudTCGDYX1.Value = (decimal)Math.Max(Math.Min((float)_selectedProjector.Tcgd1Data[10], (float)nudTCGDYX1.Maximum), (float)nudTCGDYX1.Minimum);
                    nudTCGDYY1.Value = (decimal)Math.Max(Math.Min((float)_selectedProjector.Tcgd1Data[11], (float)nudTCGDYY1.Maximum), (float)nudTCGDYY1.Minimum);

                    nudTCGDCX1.Value = (decimal)Math.Max(Math.Min((float)_selectedProjector.Tcgd1Data[12], (float)nudTCGDCX1.Maximum), (float)nudTCGDCX1.Minimum);
                    nudTCGDCY1.Value = (decimal)Math.Max(Math.Min((float)_selectedProjector.Tcgd1Data[13], (float)nudTCGDCY1.Maximum), (float)nudTCGDCY1.Minimum);
                    break;
                case (ProjectorParameterCategory.TCGD2):
                    // Uses the same fourteen-entry layout and the same limiting as the first set,
                    // reading Tcgd2Data into the controls ending in 2.
                    nudTCGDGX2.Value = (decimal)Math.Max(Math.Min((float)_selectedProjector.Tcgd2Data[0], (float)nudTCGDGX2.Maximum), (float)nudTCGDGX2.Minimum);
                    nudTCGDGY2.Value = (decimal)Math.Max(Math.Min((float)_selectedProjector.Tcgd2Data[1], (float)nudTCGDGY2.Maximum), (float)nudTCGDGY2.Minimum);

                    nudTCGDRX2.Value = (decimal)Math.Max(Math.Min((float)_selectedProjector.Tcgd2Data[2], (float)nudTCGDRX2.Maximum), (float)nudTCGDRX2.Minimum);
                    nudTCGDRY2.Value = (decimal)Math.Max(Math.Min((float)_selectedProjector.Tcgd2Data[3], (float)nudTCGDRY2.Maximum), (float)nudTCGDRY2.Minimum);

                    nudTCGDBX2.Value = (decimal)Math.Max(Math.Min((float)_selectedProjector.Tcgd2Data[4], (float)nudTCGDBX2.Maximum), (float)nudTCGDBX2.Minimum);
                    nudTCGDBY2.Value = (decimal)Math.Max(Math.Min((float)_selectedProjector.Tcgd2Data[5], (float)nudTCGDBY2.Maximum), (float)nudTCGDBY2.Minimum);

                    nudTCGDWX2.Value = (decimal)Math.Max(Math.Min((float)_selectedProjector.Tcgd2Data[6], (float)nudTCGDWX2.Maximum), (float)nudTCGDWX2.Minimum);
                    nudTCGDWY2.Value = (decimal)Math.Max(Math.Min((float)_selectedProjector.Tcgd2Data[7], (float)nudTCGDWY2.Maximum), (float)nudTCGDWY2.Minimum);

                    nudTCGDMX2.Value = (decimal)Math.Max(Math.Min((float)_selectedProjector.Tcgd2Data[8], (float)nudTCGDMX2.Maximum), (float)nudTCGDMX2.Minimum);
                    nudTCGDMY2.Value = (decimal)Math.Max(Math.Min((float)_selectedProjector.Tcgd2Data[9], (float)nudTCGDMY2.Maximum), (float)nudTCGDMY2.Minimum);

                    nudTCGDYX2.Value = (decimal)Math.Max(Math.Min((float)_selectedProjector.Tcgd2Data[10], (float)nudTCGDYX2.Maximum), (float)nudTCGDYX2.Minimum);
                    nudTCGDYY2.Value = (decimal)Math.Max(Math.Min((float)_selectedProjector.Tcgd2Data[11], (float)nudTCGDYY2.Maximum), (float)nudTCGDYY2.Minimum);

                    nudTCGDCX2.Value = (decimal)Math.Max(Math.Min((float)_selectedProjector.Tcgd2Data[12], (float)nudTCGDCX2.Maximum), (float)nudTCGDCX2.Minimum);
                    nudTCGDCY2.Value = (decimal)Math.Max(Math.Min((float)_selectedProjector.Tcgd2Data[13], (float)nudTCGDCY2.Maximum), (float)nudTCGDCY2.Minimum);
                    break;
                case (ProjectorParameterCategory.HSGSettings):
                    // These values are assigned without limiting, unlike the numeric coordinate
                    // controls above, so each one must already suit its control.
                    paramAutoTestPattern.Value = _selectedProjector.AutoTestPattern;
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
                case (ProjectorParameterCategory.GammaSettings):
                    paramRedGain.Value = _selectedProjector.RedGain;
                    paramGreenGain.Value = _selectedProjector.GreenGain;
                    paramBlueGain.Value = _selectedProjector.BlueGain;
                    paramRedLift.Value = _selectedProjector.RedLift;
                    paramGreenLift.Value = _selectedProjector.GreenLift;
                    paramBlueLift.Value = _selectedProjector.BlueLift;
                    break;
                case (ProjectorParameterCategory.Picture):
                    paramBrightness.Value = _selectedProjector.Brightness;
                    paramContrast.Value = _selectedProjector.Contrast;
                    paramGamma.Value = _selectedProjector.Gamma;
                    paramHue.Value = _selectedProjector.Hue;
                    paramSaturation.Value = _selectedProjector.Saturation;
                    paramFreeze.Value = _selectedProjector.Freeze;
                    paramPictureMode.Value = (int)_selectedProjector.PictureMode;
                    paramDynamicBlack.Value = _selectedProjector.DynamicBlack;
                    break;
                // Both categories fill the same laser controls from the same projector fields.
                case (ProjectorParameterCategory.ControlLaser):      //handle same as Laser settings
                case (ProjectorParameterCategory.LaserSettings):
                    paramLaserMode.Value = (int)_selectedProjector.LaserMode;
                    paramLaserPower.Value = _selectedProjector.LaserPower;
                    paramHighAltitude.Value = (int)_selectedProjector.HighAltitude;
                    paramLaserHours.Value = _selectedProjector.LaserHours;
                    // Any nonzero LaserStatus shows as "On". Only 0 shows as "Off".
                    paramLaserStatus.Value = (_selectedProjector.LaserStatus == 0) ? "Off" : "On";
                    break;
                case (ProjectorParameterCategory.DigitalZoom):
                    //NOTE: set UNBOUND values first
                    int bndPan = Math.Max(
                        Math.Min(_selectedProjector.DigitalZoomPan, _selectedProjector.DigitalZoomPanBoundsHigh),
                                 _selectedProjector.DigitalZoomPanBoundsLow);
                    int bndScan = Math.Max(
                        Math.Min(_selectedProjector.DigitalZoomScan, _selectedProjector.DigitalZoomScanBoundsHigh),
                                 _selectedProjector.DigitalZoomScanBoundsLow);
                    // The projector's limits reach the pan and scan controls before their values
                    // are written at the end of this case, so each Value assignment below meets
                    // limits that are already current.
                    paramDigitalPan.SetUnboundLimits(_selectedProjector.DigitalZoomPanBoundsLow,
                        _selectedProjector.DigitalZoomPanBoundsHigh, bndPan);
                    paramDigitalScan.SetUnboundLimits(_selectedProjector.DigitalZoomScanBoundsLow,
                        _selectedProjector.DigitalZoomScanBoundsHigh, bndScan);

                    paramOverscan.Value = (int)_selectedProjector.OverScan;
                    paramAspectRatio.Value = (int)_selectedProjector.AspectRatio;
                    paramDigitalZoom.Value = _selectedProjector.DigitalZoom;
                    paramDigitalPan.Value = _selectedProjector.DigitalZoomPan;
                    paramDigitalScan.Value = _selectedProjector.DigitalZoomScan;
                    break;
                case (ProjectorParameterCategory.AdvancedConfig):
                    paramVGATracking.Value = _selectedProjector.VGATracking;
                    paramVGASyncLevel.Value = _selectedProjector.VGASyncLevel;
                    paramVGAPhase.Value = _selectedProjector.VGAPhase;
                    break;
                case (ProjectorParameterCategory.ImagePosition):
                    paramHPos.Value = _selectedProjector.HorzPosition;
                    paramVPos.Value = _selectedProjector.VertPosition;
                    break;            
                case (ProjectorParameterCategory.Warp):
                    // The enum's integer value is used directly as the list index, so the item
                    // order of cboWarpMode must match the numbering of ActiveWarp.
                    cboWarpMode.SelectedIndex = (int)_selectedProjector.ActiveWarp;
                    paramHKeystone.Value = _selectedProjector.HorzKeystone;
                    paramVKeystone.Value = _selectedProjector.VertKeystone;
                    paramRotation.Value = _selectedProjector.Rotation;
                    paramHorzPinBarrel.Value = _selectedProjector.HorzPinBarrel;
                    paramVertPinBarrel.Value = _selectedProjector.VertPinBarrel;
                    // Each of the four corners is split into separate X and Y controls,
                    // upper-left, upper-right, lower-left and then lower-right.
                    param4CornerULX.Value = _selectedProjector.Corner4UL.X;
                    param4CornerULY.Value = _selectedProjector.Corner4UL.Y;
                    param4CornerURX.Value = _selectedProjector.Corner4UR.X;
                    param4CornerURY.Value = _selectedProjector.Corner4UR.Y;
                    param4CornerLLX.Value = _selectedProjector.Corner4LL.X;
                    param4CornerLLY.Value = _selectedProjector.Corner4LL.Y;
                    param4CornerLRX.Value = _selectedProjector.Corner4LR.X;
                    param4CornerLRY.Value = _selectedProjector.Corner4LR.Y;
                    break;
                case (ProjectorParameterCategory.Settings3D):
                    param3DFormat.Value = (int)_selectedProjector.Format3D;
                    param3DDarktime.Value = (int)_selectedProjector.DarkTime3D;
                    param3DEyeSwap.Value = (int)_selectedProjector.Dominance3D;
                    param3DSyncDelay.Value = _selectedProjector.SynchOffset3D;
                    param3DEmitterOutControl.Value = (int)_selectedProjector.SyncRef3D;
                    param3DDLPLink.Value = _selectedProjector.DLPLink3D;
                    break;
                case (ProjectorParameterCategory.EdgeBlend):
                    // True becomes 1 and false becomes 0, the same mapping that Convert.ToInt32
                    // gives in the SystemConfig case.
                    paramEBStatus.Value = (_selectedProjector.EdgeBlendStatus) ? 1:0;
                    paramEBAlignPattern.Value = _selectedProjector.EdgeBlendAlignPattern;
                    // A width of 0 is shown as EB_WIDTH_OFF rather than 0. Every nonzero width is
                    // passed through unchanged, and the same rule is applied to all four edges.
                    paramEBWidthT.Value = (_selectedProjector.EdgeBlendTop == 0) ? EB_WIDTH_OFF : _selectedProjector.EdgeBlendTop;
                    paramEBWidthB.Value = (_selectedProjector.EdgeBlendBottom == 0) ? EB_WIDTH_OFF : _selectedProjector.EdgeBlendBottom;
                    paramEBWidthL.Value = (_selectedProjector.EdgeBlendLeft == 0) ? EB_WIDTH_OFF : _selectedProjector.EdgeBlendLeft;
                    paramEBWidthR.Value = (_selectedProjector.EdgeBlendRight == 0) ? EB_WIDTH_OFF : _selectedProjector.EdgeBlendRight;
                    paramEBBLUT.Value = _selectedProjector.EdgeBlendBluTop;
                    paramEBBLUB.Value = _selectedProjector.EdgeBlendBluBottom;
                    paramEBBLUL.Value = _selectedProjector.EdgeBlendBluLeft;
                    paramEBBLUR.Value = _selectedProjector.EdgeBlendBluRight;
                    paramEBBLURed.Value = _selectedProjector.EdgeBlendBluRed;
                    paramEBBLUGreen.Value = _selectedProjector.EdgeBlendBluGreen;
                    paramEBBLUBlue.Value = _selectedProjector.EdgeBlendBluBlue;
                    break;
                case (ProjectorParameterCategory.NoiseReduction):
                    paramSharpness.Value = _selectedProjector.Sharpness;
                    paramTemporalNoiseReduction.Value = (int)_selectedProjector.TemporalNoiseReduction;
                    paramBlockNoiseReduction.Value = (int)_selectedProjector.BlockNoiseReduction;
                    paramMosquitoNoiseReduction.Value = (int)_selectedProjector.MosquitoNoiseReduction;
                    paramHorzNoiseReduction.Value = (int)_selectedProjector.HorizontalNoiseReduction;
                    paramVertNoiseReduction.Value = (int)_selectedProjector.VerticalNoiseReduction;
                    break;
                case (ProjectorParameterCategory.Blanking):
                    paramBlankingT.Value = _selectedProjector.BlankingTop;
                    paramBlankingB.Value = _selectedProjector.BlankingBottom;
                    paramBlankingL.Value = _selectedProjector.BlankingLeft;
                    paramBlankingR.Value = _selectedProjector.BlankingRight;
                    break;
                case (ProjectorParameterCategory.SetupConfig):
                    paramSetupOrientation.Value = (int)_selectedProjector.Orientation;
                    paramStartupLogo.Value = _selectedProjector.StartupLogo;
                    paramBlankScreen.Value = (int)_selectedProjector.BlankScreen;
                    paramTrigger1.Value = (int)_selectedProjector.Trigger1;
                    paramTrigger2.Value = (int)_selectedProjector.Trigger2;
                    paramAutoSourceInput.Value = _selectedProjector.AutoSource;
                    paramCoolingCondition.Value = (int)_selectedProjector.CoolingCondition;
                    paramScreenSetting.Value = (int)_selectedProjector.ScreenSetting;
                    break;
                case (ProjectorParameterCategory.MemoryFunction):
                    paramMemoryPreset.Value = (int)_selectedProjector.RecallPreset;
                    break;
                case (ProjectorParameterCategory.Network):
                    paramLanIP.Value = _selectedProjector.LanIP;
                    paramLanSubnet.Value = _selectedProjector.LanSubnet;
                    paramLanGateway.Value = _selectedProjector.LanGateway;
                    paramLanDNS.Value = _selectedProjector.LanDNS;
                    paramLanDHCP.Value = _selectedProjector.LanDHCP;
                    paramLanAmxControl.Value = _selectedProjector.LanAmxControl;
                    paramLanMac.Value = _selectedProjector.LanMac;
                    break;
                case (ProjectorParameterCategory.InformationGeneral):
                    paramSoftVersion.Value = _selectedProjector.SoftVersion;
                    paramProjectorSerial.Value = _selectedProjector.SerialNo;
                    paramProjectorModel.Value = _selectedProjector.ModelName;
                    // Source, hour, sensor and temperature values are turned into text with
                    // ToString, so these controls hold strings rather than numbers.
                    paramActiveSource.Value = _selectedProjector.ActiveSource.ToString();
                    paramSignalInfo.Value = _selectedProjector.Signal;
                    paramHRefresh.Value = _selectedProjector.HRefresh;
                    paramVRefresh.Value = _selectedProjector.VRefresh;
                    paramPixelClock.Value = _selectedProjector.PixelClock;
                    paramTotalHours.Value = _selectedProjector.TotalHours.ToString();
                    break;
                case (ProjectorParameterCategory.InformationSensor):    // Bug-17205
                    paramACVoltage.Value = _selectedProjector.ACVoltage;
                    paramAtmosAltitude.Value = _selectedProjector.AtmosAltitude;
                    paramAtmosPressure.Value = _selectedProjector.AtmosPressure;
                    paramTiltDegree.Value = _selectedProjector.TiltDegree.ToString();
                    paramPortraitDegree.Value = _selectedProjector.PortraitDegree.ToString();
                    paramTilt.Value = _selectedProjector.Tilt.ToString();
                    paramAltitudeInfo.Value = _selectedProjector.AltitudeInfo.ToString();
                    paramLaserPowerInfo.Value = _selectedProjector.LaserPowerInfo.ToString();
                    break;
                case (ProjectorParameterCategory.InformationTemperature):   // Bug-17205
                    paramPowerInTemp.Value = _selectedProjector.PowerInTemp.ToString();
                    paramRadiatorInTemp.Value = _selectedProjector.RadiatorInTemp.ToString();
                    paramDmdTemp.Value = _selectedProjector.DMDTemp.ToString();
                    paramLaserBank1Temp.Value = _selectedProjector.LaserBank1Temp.ToString();
                    paramLaserBank2Temp.Value = _selectedProjector.LaserBank2Temp.ToString();
                    paramWaterPumpSpeed.Value = _selectedProjector.WaterPumpSpeed.ToString();
                    break;
                case (ProjectorParameterCategory.InformationError):     // Bug-17205
                    paramErrorStatus.Value = _selectedProjector.ErrorStatus.ToString();
                    paramErrorCode.Value = _selectedProjector.ErrorCode.ToString();
                    break;
                case (ProjectorParameterCategory.SystemConfig):         // Bug-17764
                    // SystemConfig writes the same paramEBStatus and param3DFormat controls as the
                    // EdgeBlend and Settings3D cases, so those controls show whichever of these
                    // categories was read last.
                    paramEBStatus.Value = Convert.ToInt32(_selectedProjector.EdgeBlendStatus);
                    param3DFormat.Value = (int)_selectedProjector.Format3D;
                    break;
                case (ProjectorParameterCategory.OSDSettings):
                    paramOSDLanguage.Value = (int)_selectedProjector.OSDLanguage;
                    paramOSDMenuPos.Value = (int)_selectedProjector.OSDMenuPos;
                    paramOSDTransparency.Value = (int)_selectedProjector.OSDTransparency;
                    paramOSDTimer.Value = (int)_selectedProjector.OSDTimer;
                    paramOSDMessageBox.Value = _selectedProjector.OSDMessageBox;
                    break;
                case (ProjectorParameterCategory.InfraredSettings):
                    paramInfraredEnable.Value = _selectedProjector.IREnable;
                    paramInfraredCode.Value = _selectedProjector.IRCode;
                    break;
                case (ProjectorParameterCategory.PIPMode):
                    paramPIPMode.Value = _selectedProjector.PipMode;
                    paramPIPInput.Value = (int)_selectedProjector.PipInput;
                    paramPIPPosition.Value = (int)_selectedProjector.PipPosition;
                    break;
                case (ProjectorParameterCategory.Schedule):           // Bug-17542
                    paramAutoPowerOn.Value = _selectedProjector.AutoPowerOn;
                    paramAutoPowerOff.Value = _selectedProjector.AutoPowerOff;
                    // SchedulePower is turned into an integer with Convert.ToInt32, and the day
                    // and time values are passed through unchanged.
                    paramSchedulePower.Value = Convert.ToInt32(_selectedProjector.SchedulePower);
                    paramSchedule1OnDay.Value = _selectedProjector.Schedule1OnDay;
                    paramSchedule1OnTime.Value = _selectedProjector.Schedule1OnTime;
                    paramSchedule1OffDay.Value = _selectedProjector.Schedule1OffDay;
                    paramSchedule1OffTime.Value = _selectedProjector.Schedule1OffTime;
                    paramSchedule2OnDay.Value = _selectedProjector.Schedule2OnDay;
                    paramSchedule2OnTime.Value = _selectedProjector.Schedule2OnTime;
                    paramSchedule2OffDay.Value = _selectedProjector.Schedule2OffDay;
                    paramSchedule2OffTime.Value = _selectedProjector.Schedule2OffTime;
                    break;
                case (ProjectorParameterCategory.Clock):              // Bug-17542
                    paramClockDate.Value = _selectedProjector.Date;
                    paramClockTime.Value = _selectedProjector.Time;
                    paramClockTimeZone.Value = _selectedProjector.TimeZone;
                    break;
            }
            _internalChanging = false;
        }

        /// <summary>
        /// Runs the follow-up routine for the categories that have dependent controls. Every
        /// category not listed here, including ControlLaser, does nothing. It must run after
        /// DisplayTaskPaneParameters, so that these routines read the values just written.
        /// </summary>
        internal void UpdateTaskPaneUI(Projector.ProjectorParameterCategory category)
        {
             switch (category)
            {
                case (ProjectorParameterCategory.Input):
                    this.UpdateInputTaskPaneUI();
                    break;
                case (ProjectorParameterCategory.ColorProcessing):
                    this.UpdateColorTaskPaneUI();
                    break;
                case (ProjectorParameterCategory.ColorMax):
                    this.UpdateColorMaxTaskPaneUI();
                    break;
                case (ProjectorParameterCategory.Warp):
                    this.UpdateWarpTaskPaneUI();
                    break;
                case (ProjectorParameterCategory.EdgeBlend):
                    this.UpdateEdgeBlendTaskPaneUI();
                    break;
                case (ProjectorParameterCategory.Settings3D):
                    this.UpdateSettings3DTaskPaneUI();
                    break;
                case (ProjectorParameterCategory.Laser):
                case (ProjectorParameterCategory.LaserSettings):
                    this.UpdateLaserTaskPaneUI();
                    break;
                case (ProjectorParameterCategory.PIPMode):
                    this.UpdatePIPTaskPaneUI();
                    break;
                case (ProjectorParameterCategory.Network):
                    this.UpdateNetworkPanelUI();
                    break;
                case (ProjectorParameterCategory.Blanking):
                    this.UpdateBlankingTaskPaneUI();
                    break;
                case (ProjectorParameterCategory.SystemConfig):          // Bug-17767
                    this.UpdateSystemConfigTaskPaneUI();
                    break;
                case (ProjectorParameterCategory.InformationError):      // Bug-17778
                    this.UpdateErrorInformationTaskPaneUI();
                    break;
             }
        }


        #endregion

        #region Generic task pane UI update routines
        /// <summary>
        /// Works from the control value, not the projector, so it reflects whatever
        /// DisplayTaskPaneParameters last wrote into paramLaserMode.
        /// </summary>
        internal void UpdateLaserTaskPaneUI()
        {
            //enable laser power slider based upon laser mode selection
            bool highpowerEnable = (paramLaserMode.Value == 2);
            // Only a mode value of 2 enables the power control. A mode value of 0 or 1 disables
            // it, and so does any other value.
            paramLaserPower.Enabled = highpowerEnable;
        }
        #endregion
    }
}
