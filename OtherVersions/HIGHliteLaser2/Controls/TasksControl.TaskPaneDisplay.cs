/*
 * Keeps a panel-based settings view in step with the selected laser projector. SelectTaskView
 * records the chosen view and projector and subscribes to the projector's status changes. When the
 * projector is connected and unlocked, it also reads the configuration, enables the 3D pages to
 * match the device and re-shows the current page. DisplayTaskPane and RefreshTaskPane take the
 * category stored in a panel's Tag and start a read of that category, passing an AsyncStateData to
 * Projector_ReadCategoryAsyncCallback. DisplayTaskPaneParameters copies projector properties into
 * the controls while _internalChanging is raised, and UpdateTaskPaneUI then enables the controls
 * that depend on those values. IsTaskPaneEnabled decides whether each page may be used, from the
 * connection, the lock state and 3D capability.
 */
using System;
using System.Windows.Forms;

using DRATEREX.Shared;
using DRATEREX.PlugIn;
using DRATEREX.Conversions;
using DRATEREX.Projector;
using DRATEREX.Projector.HighLiteLaser2;

namespace DRATEREX.Controls.HighLiteLaser2
{
    public partial class TasksControl : System.Windows.Forms.UserControl, DRATEREX.Shared.ITasksControl
    {
        #region Implementation ViewElements

        /// <summary>
        /// Entry point when the user picks a projector view; both _selectedView and
        /// _selectedProjector are set or cleared together here, and every other method relies on
        /// that pairing.
        /// </summary>
        internal void SelectTaskView(DRATEREX.Shared.ProjectorViewElement viewElement)
        {
            if (_selectedProjector != null)
                _selectedProjector.StatusChanged -= new EventHandler(_selectedProjector_StatusChanged);
            // A missing view or a view without a projector leaves nothing to configure, so both
            // references are cleared and the home pane is shown disabled.
            if (viewElement == null || viewElement.Projector == null)
            {
                _selectedView = null;
                _selectedProjector = null;
                panelGroupContainer.SelectedPanel = taskPaneHome;
                // Disabling goes through SelectedPanel after it has been set, so it is the home
                // pane that ends up disabled.
                panelGroupContainer.SelectedPanel.Enabled = false;
                return;
            }
            _selectedView = viewElement;
            // The generic projector is cast to the HighLiteLaser2 projector type, whose specific
            // properties (colour tables, laser, edge blend and so on) are read throughout this
            // class.
            _selectedProjector = viewElement.Projector as DRATEREX.Projector.HighLiteLaser2.Projector;
            // Status changes reported by the projector are routed to
            // _selectedProjector_StatusChanged.
            _selectedProjector.StatusChanged += new EventHandler(_selectedProjector_StatusChanged);
            // Device reads are only attempted when the view reports a live, unlocked connection;
            // otherwise the panes keep their state and only the power status below is refreshed.
            if (viewElement.IsConnected && !viewElement.Locked)
            {
                // The configuration is read before the panes are initialised, so that capability
                // flags such as Is3DProjector are in place when InitializeTaskPanes checks them.
                ReadProjectorConfiguration();
                InitializeTaskPanes(viewElement);
                // The home pane carries no category to read, so a re-display happens only when a
                // category page was already open; switching projectors then reloads that page for
                // the new device.
                if (panelGroupContainer.SelectedPanel != taskPaneHome)
                {
                    DisplayTaskPane(panelGroupContainer.SelectedPanel);
                }
            }
            // Runs on every path that has a projector, whether connected or not, so the power
            // indicator always reflects the newly selected view.
            PowerStatusViewUpdate();
        }

        /// <summary>
        /// Each category page keeps its ProjectorParameterCategory in Tag. A panel whose Tag is
        /// null leaves _selectedcategory unchanged, so that panel is enabled or disabled according
        /// to the last category selected.
        /// </summary>
        private void panelGroupContainer_SelectedPanelChanged(object sender, EventArgs e)
        {
            if (panelGroupContainer.SelectedPanel.Tag != null)
                _selectedcategory = (ProjectorParameterCategory)panelGroupContainer.SelectedPanel.Tag;
            panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
        }

        #endregion Implementation ViewElements

        #region TaskPane Methods

        /// <summary>
        /// Shows a page and loads its values. Tag must hold a category, because unboxing a null Tag
        /// to the enum throws. Category 0 is used for the home page, which is selected but never
        /// read.
        /// </summary>
        internal void DisplayTaskPane(Panel taskPane)
        {
            ProjectorParameterCategory category = (ProjectorParameterCategory)taskPane.Tag;

            panelGroupContainer.SelectedPanel = taskPane;

            if (category != 0 && _selectedProjector != null)
            {
                // The state object carries the category, the view and the pane, so the callback
                // can tell which page a completed read belongs to.
                AsyncStateData data = new AsyncStateData(category, _selectedView, taskPane);
                // A false return is handled as a busy projector: the page stays disabled with a
                // "Reading ..." message until the callback runs. On a true return the values held
                // by the projector object are shown at once.
                if (!_selectedProjector.BeginReadCategorySettings(category, Projector_ReadCategoryAsyncCallback, data))
                {
                    // Projector is busy...
                    _selectedView.BusyText = "Reading " + category.ToString() + "...";
                    taskPane.Enabled = false;
                }
                else
                {
                    // Values are loaded before UpdateTaskPaneUI runs, because those helpers read
                    // the controls' current values (for example the selected input) to decide what
                    // to enable.
                    DisplayTaskPaneParameters(category);
                    UpdateTaskPaneUI(category);
                    // The page is re-enabled last, only after its controls hold the projector's
                    // values.
                    taskPane.Enabled = IsTaskPaneEnabled(category);
                }
            }
        }

        /// <summary>
        /// Forces a fresh read of a page's category. Unlike DisplayTaskPane it always disables the
        /// page and shows busy text first, and it does not skip category 0. Values reach the
        /// controls only through the same callback.
        /// </summary>
        internal void RefreshTaskPane(Panel taskPane)
        {
            // Without a selected projector there is nothing to refresh; _selectedView is assumed
            // set whenever _selectedProjector is.
            if (_selectedProjector == null)
                return;

            ProjectorParameterCategory category = (ProjectorParameterCategory)taskPane.Tag;

            panelGroupContainer.SelectedPanel = taskPane;
            _selectedView.BusyText = "Reading " + category.ToString() + "...";
            taskPane.Enabled = false;
            AsyncStateData data = new AsyncStateData(category, _selectedView, taskPane);
            _selectedProjector.RefreshCategorySettings(category, Projector_ReadCategoryAsyncCallback, data);
        }

        /// <summary>
        /// Only the 3D pane and its navigation link depend on device capability here; every other
        /// page is governed by IsTaskPaneEnabled.
        /// </summary>
        private void InitializeTaskPanes(DRATEREX.Shared.ProjectorViewElement viewElement)
        {
            bool is3DProjector = viewElement.Projector.Is3DProjector;

            taskPane3D.Enabled = is3DProjector;
            link3DSettings.Enabled = is3DProjector;
        }

        /// <summary>
        /// A panel with no Tag, such as the home pane, is treated as category 0, which passes only
        /// the connection and lock checks of the overload below.
        /// </summary>
        internal bool IsTaskPaneEnabled(Panel taskPane)
        {
            if (taskPane.Tag == null)
                return IsTaskPaneEnabled(0);
            ProjectorParameterCategory category = (ProjectorParameterCategory)taskPane.Tag;
            return IsTaskPaneEnabled(category);
        }

        /// <summary>
        /// Rules in order: no selection gives false, a disconnected or locked view gives false, and
        /// edge blending is then always allowed. 3D is allowed only on a 3D-capable projector, and
        /// every other category is allowed. Example: a connected, unlocked projector without 3D
        /// gives false for Threed and true for Input or EdgeBlend.
        /// </summary>
        public bool IsTaskPaneEnabled(ProjectorParameterCategory category)
        {
            if (_selectedView == null || _selectedProjector == null)
                return false;
            if (!_selectedView.IsConnected || _selectedView.Locked)
                return false;

            // Edge blending returns early so that it stays available whatever the projector's 3D
            // capability.
            if (category == ProjectorParameterCategory.EdgeBlend)
                return true;

            if (category == ProjectorParameterCategory.Threed)  //3D
            {
                if (!_selectedProjector.Is3DProjector)
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Copies the projector's cached values for one category into that page's controls.
        /// Categories without a case change nothing.
        /// </summary>
        internal void DisplayTaskPaneParameters(ProjectorParameterCategory category)
        {
            if (_selectedProjector == null)
                return;

            // Raised for the whole load, so code that checks _internalChanging can tell these
            // programmatic assignments apart from edits made by the user.
            _internalChanging = true;

            switch (category)
            {
                case ProjectorParameterCategory.Input:
                    // Enum-valued properties are cast to int, so each control's item values must
                    // line up with the numeric enum values.
                    paramInput.Value = (int)_selectedProjector.Input;
                    paramTestPattern.Value = (int)_selectedProjector.TestPattern;
                    break;

                case ProjectorParameterCategory.Lens:
                    paramLensLock.Value = _selectedProjector.LensLock;
                    break;

                case ProjectorParameterCategory.ExpertColor:
                    paramColorSpace.Value = (int)_selectedProjector.ColorSpace;
                    paramColorTemp.Value = (int)_selectedProjector.ColorTemp;
                    paramColorMode.Value = (int)_selectedProjector.ColorMode;
                    break;

                // ColorMaxParams fills only the ColorMax selector. The related colour pages below
                // fill their own controls.
                case ProjectorParameterCategory.ColorMaxParams:
                    paramColorMax.Value = (int)_selectedProjector.ColorMax;
                    break;
                case ProjectorParameterCategory.ProTuneCGDMcolor:
                    // NumericUpDown.Value throws ArgumentOutOfRangeException outside
                    // Minimum..Maximum, so each value is clamped in float and then converted to
                    // decimal. Example: Maximum 0.8 and Minimum 0 with a device value of 0.93
                    // gives Min 0.8, then Max(0.8, 0) = 0.8. McgdData must hold at least eight
                    // entries, indices 0 to 7, in control order.
                    nudMCGDGX.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[0], (float)nudMCGDGX.Maximum), (float)nudMCGDGX.Minimum);
                    nudMCGDGY.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[1], (float)nudMCGDGY.Maximum), (float)nudMCGDGY.Minimum);
                    nudMCGDRX.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[2], (float)nudMCGDRX.Maximum), (float)nudMCGDRX.Minimum);
                    nudMCGDRY.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[3], (float)nudMCGDRY.Maximum), (float)nudMCGDRY.Minimum);
                    nudMCGDBX.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[4], (float)nudMCGDBX.Maximum), (float)nudMCGDBX.Minimum);
                    nudMCGDBY.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[5], (float)nudMCGDBY.Maximum), (float)nudMCGDBY.Minimum);
                    nudMCGDWX.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[6], (float)nudMCGDWX.Maximum), (float)nudMCGDWX.Minimum);
                    nudMCGDWY.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[7], (float)nudMCGDWY.Maximum), (float)nudMCGDWY.Minimum);
                    break;
                // Same clamping as the previous case, over fourteen entries of Tcgd1Data, indices
                // 0 to 13, paired X then Y for each control pair.
                case ProjectorParameterCategory.ProTuneCGD1:
                    nudTCGDGX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[0], (float)nudTCGDGX1.Maximum), (float)nudTCGDGX1.Minimum);
                    nudTCGDGY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[1], (float)nudTCGDGY1.Maximum), (float)nudTCGDGY1.Minimum);
                    nudTCGDRX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[2], (float)nudTCGDRX1.Maximum), (float)nudTCGDRX1.Minimum);
                    nudTCGDRY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[3], (float)nudTCGDRY1.Maximum), (float)nudTCGDRY1.Minimum);
                    nudTCGDBX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[4], (float)nudTCGDBX1.Maximum), (float)nudTCGDBX1.Minimum);
                    nudTCGDBY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[5], (float)nudTCGDBY1.Maximum), (float)nudTCGDBY1.Minimum);
                    nudTCGDWX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[6], (float)nudTCGDWX1.Maximum), (float)nudTCGDWX1.Minimum);
                    nudTCGDWY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[7], (float)nudTCGDWY1.Maximum), (float)nudTCGDWY1.Minimum);
                    nudTCGDMX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[8], (float)nudTCGDMX1.Maximum), (float)nudTCGDMX1.Minimum);
                    nudTCGDMY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[9], (float)nudTCGDMY1.Maximum), (float)nudTCGDMY1.Minimum);
                    nudTCGDYX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[10], (float)nudTCGDYX1.Maximum), (float)nudTCGDYX1.Minimum);
                    nudTCGDYY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[11], (float)nudTCGDYY1.Maximum), (float)nudTCGDYY1.Minimum);
                    nudTCGDCX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[12], (float)nudTCGDCX1.Maximum), (float)nudTCGDCX1.Minimum);
                    nudTCGDCY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[13], (float)nudTCGDCY1.Maximum), (float)nudTCGDCY1.Minimum);
                    break;
                // Mirrors the Tcgd1Data case for the second table: Tcgd2Data must also hold
                // fourteen entries, indices 0 to 13.
                case ProjectorParameterCategory.ProTuneCGD2:
                    nudTCGDGX2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[0], (float)nudTCGDGX2.Maximum), (float)nudTCGDGX2.Minimum);
                    nudTCGDGY2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[1], (float)nudTCGDGY2.Maximum), (float)nudTCGDGY2.Minimum);
                    nudTCGDRX2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[2], (float)nudTCGDRX2.Maximum), (float)nudTCGDRX2.Minimum);
                    nudTCGDRY2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[3], (float)nudTCGDRY2.Maximum), (float)nudTCGDRY2.Minimum);
                    nudTCGDBX2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[4], (float)nudTCGDBX2.Maximum), (float)nudTCGDBX2.Minimum);
                    nudTCGDBY2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[5], (float)nudTCGDBY2.Maximum), (float)nudTCGDBY2.Minimum);
                    nudTCGDWX2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[6], (float)nudTCGDWX2.Maximum), (float)nudTCGDWX2.Minimum);
                    nudTCGDWY2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[7], (float)nudTCGDWY2.Maximum), (float)nudTCGDWY2.Minimum);
                    nudTCGDMX2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[8], (float)nudTCGDMX2.Maximum), (float)nudTCGDMX2.Minimum);
                    nudTCGDMY2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[9], (float)nudTCGDMY2.Maximum), (float)nudTCGDMY2.Minimum);
                    nudTCGDYX2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[10], (float)nudTCGDYX2.Maximum), (float)nudTCGDYX2.Minimum);
                    nudTCGDYY2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[11], (float)nudTCGDYY2.Maximum), (float)nudTCGDYY2.Minimum);
                    nudTCGDCX2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[12], (float)nudTCGDCX2.Maximum), (float)nudTCGDCX2.Minimum);
                    nudTCGDCY2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[13], (float)nudTCGDCY2.Maximum), (float)nudTCGDCY2.Minimum);
                    break;
                // Hue, saturation and gain for six colours plus three white-balance values are
                // assigned to their controls as read, with no clamping in this method.
                case ProjectorParameterCategory.FullAdvancedColor:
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

                // Gain and lift for each of the three primaries, assigned straight from the
                // projector.
                case ProjectorParameterCategory.ProTuneGain:
                    paramRedGain.Value = _selectedProjector.RedGain;
                    paramGreenGain.Value = _selectedProjector.GreenGain;
                    paramBlueGain.Value = _selectedProjector.BlueGain;
                    paramRedLift.Value = _selectedProjector.RedLift;
                    paramGreenLift.Value = _selectedProjector.GreenLift;
                    paramBlueLift.Value = _selectedProjector.BlueLift;
                    break;

                case ProjectorParameterCategory.Display:
                    paramBrightness.Value = _selectedProjector.Brightness;
                    paramContrast.Value = _selectedProjector.Contrast;
                    paramGamma.Value = _selectedProjector.Gamma;
                    paramHue.Value = _selectedProjector.Hue;
                    paramSaturation.Value = _selectedProjector.Saturation;
                    paramFreeze.Value = _selectedProjector.Freeze;
                    paramDynamicBlack.Value = _selectedProjector.DynamicBlack;
                    break;
                // LaserMode and LaserPower share one case, so reading either category fills the
                // whole laser page, including hours and on/off status.
                case ProjectorParameterCategory.LaserMode:
                case ProjectorParameterCategory.LaserPower:
                    paramLaserMode.Value = (int)_selectedProjector.LaserMode;
                    paramLaserPower.Value = _selectedProjector.LaserPower;
                    paramHighAltitude.Value = (int)_selectedProjector.HighAltitude;
                    paramLaserHours.Value = _selectedProjector.LaserHours;
                    // A LaserStatus of 0 is shown as "Off"; any other value is shown as "On".
                    paramLaserStatus.Value = _selectedProjector.LaserStatus == 0 ? "Off" : "On";
                    break;

                case ProjectorParameterCategory.ScalerDigitalZooms:
                    // The pan value is clamped to the projector's low and high pan bounds.
                    // Example: bounds -50..50 with a reported pan of 70 gives Min(70, 50) = 50,
                    // then Max(50, -50) = 50.
                    int panValue = Math.Max(Math.Min(_selectedProjector.DigitalZoomPan, _selectedProjector.DigitalZoomPanBoundsHigh), _selectedProjector.DigitalZoomPanBoundsLow);
                    int scanValue = Math.Max(Math.Min(_selectedProjector.DigitalZoomScan, _selectedProjector.DigitalZoomScanBoundsHigh), _selectedProjector.DigitalZoomScanBoundsLow);

                    // The pan and scan controls receive the projector's bounds, together with the
                    // clamped starting values, before their Value properties are assigned below.
                    paramDigitalPan.SetUnboundLimits(_selectedProjector.DigitalZoomPanBoundsLow, _selectedProjector.DigitalZoomPanBoundsHigh, panValue);
                    paramDigitalScan.SetUnboundLimits(_selectedProjector.DigitalZoomScanBoundsLow, _selectedProjector.DigitalZoomScanBoundsHigh, scanValue);
                    paramOverscan.Value = (int)_selectedProjector.OverScan;
                    paramAspectRatio.Value = (int)_selectedProjector.AspectRatio;
                    paramDigitalZoom.Value = _selectedProjector.DigitalZoom;
                    paramDigitalPan.Value = _selectedProjector.DigitalZoomPan;
                    paramDigitalScan.Value = _selectedProjector.DigitalZoomScan;
                    break;

                case ProjectorParameterCategory.VGA:
                    paramVGATracking.Value = _selectedProjector.VGATracking;
                    paramVGASyncLevel.Value = _selectedProjector.VGASyncLevel;
                    paramVGAPhase.Value = _selectedProjector.VGAPhase;
                    break;
                case ProjectorParameterCategory.Positioning:
                    paramHPos.Value = _selectedProjector.HorzPosition;
                    paramVPos.Value = _selectedProjector.VertPosition;
                    break;

                case ProjectorParameterCategory.ImageShaping:
                    // ActiveWarp is used directly as a combo index, so the combo's item order must
                    // match the enum's numeric values, and every possible value must have an item.
                    cboWarpMode.SelectedIndex = (int)_selectedProjector.ActiveWarp;
                    paramHKeystone.Value = _selectedProjector.HorzKeystone;
                    paramVKeystone.Value = _selectedProjector.VertKeystone;
                    paramRotation.Value = _selectedProjector.Rotation;
                    paramHorzPinBarrel.Value = _selectedProjector.HorzPinBarrel;
                    paramVertPinBarrel.Value = _selectedProjector.VertPinBarrel;
                    // Each of the four corners supplies an X and a Y value, one control per
                    // coordinate.
                    param4CornerULX.Value = _selectedProjector.Corner4UL.X;
                    param4CornerULY.Value = _selectedProjector.Corner4UL.Y;
                    param4CornerURX.Value = _selectedProjector.Corner4UR.X;
                    param4CornerURY.Value = _selectedProjector.Corner4UR.Y;
                    param4CornerLLX.Value = _selectedProjector.Corner4LL.X;
                    param4CornerLLY.Value = _selectedProjector.Corner4LL.Y;
                    param4CornerLRX.Value = _selectedProjector.Corner4LR.X;
                    param4CornerLRY.Value = _selectedProjector.Corner4LR.Y;
                    break;
                // Fills the 3D page; the page itself is only enabled for 3D-capable projectors
                // (see IsTaskPaneEnabled).
                case ProjectorParameterCategory.Threed:    //3D
                    param3DFormat.Value = (int)_selectedProjector.Format3D;
                    param3DDarktime.Value = (int)_selectedProjector.DarkTime3D;
                    param3DEyeSwap.Value = (int)_selectedProjector.Dominance3D;
                    param3DSyncDelay.Value = _selectedProjector.SynchOffset3D;
                    param3DEmitterOutControl.Value = (int)_selectedProjector.SyncRef3D;
                    break;
                case ProjectorParameterCategory.EdgeBlend:
                    // The boolean blend status is shown as 1 for on and 0 for off.
                    paramEBStatus.Value = _selectedProjector.EdgeBlendStatus ? 1 : 0;
                    paramEBAlignPattern.Value = _selectedProjector.EdgeBlendAlignPattern;
                    // A width of 0 from the projector is shown as EB_WIDTH_OFF rather than as 0;
                    // any non-zero width is shown unchanged.
                    paramEBWidthT.Value = _selectedProjector.EdgeBlendTop == 0 ? EB_WIDTH_OFF : _selectedProjector.EdgeBlendTop;
                    paramEBWidthB.Value = _selectedProjector.EdgeBlendBottom == 0 ? EB_WIDTH_OFF : _selectedProjector.EdgeBlendBottom;
                    paramEBWidthL.Value = _selectedProjector.EdgeBlendLeft == 0 ? EB_WIDTH_OFF : _selectedProjector.EdgeBlendLeft;
                    paramEBWidthR.Value = _selectedProjector.EdgeBlendRight == 0 ? EB_WIDTH_OFF : _selectedProjector.EdgeBlendRight;
                    // The remaining edge-blend settings for the four sides and three colour
                    // channels are assigned as read.
                    paramEBBLUT.Value = _selectedProjector.EdgeBlendBluTop;
                    paramEBBLUB.Value = _selectedProjector.EdgeBlendBluBottom;
                    paramEBBLUL.Value = _selectedProjector.EdgeBlendBluLeft;
                    paramEBBLUR.Value = _selectedProjector.EdgeBlendBluRight;
                    paramEBBLURed.Value = _selectedProjector.EdgeBlendBluRed;
                    paramEBBLUGreen.Value = _selectedProjector.EdgeBlendBluGreen;
                    paramEBBLUBlue.Value = _selectedProjector.EdgeBlendBluBlue;
                    break;
                // Sharpness and the five noise-reduction settings; the enum-typed settings are
                // cast to int for their controls.
                case ProjectorParameterCategory.NR:
                    paramSharpness.Value = _selectedProjector.Sharpness;
                    paramTemporalNoiseReduction.Value = (int)_selectedProjector.TemporalNoiseReduction;
                    paramBlockNoiseReduction.Value = (int)_selectedProjector.BlockNoiseReduction;
                    paramMosquitoNoiseReduction.Value = (int)_selectedProjector.MosquitoNoiseReduction;
                    paramHorzNoiseReduction.Value = (int)_selectedProjector.HorizontalNoiseReduction;
                    paramVertNoiseReduction.Value = (int)_selectedProjector.VerticalNoiseReduction;
                    break;
                // Blanking amounts for each of the four edges, assigned as read.
                case ProjectorParameterCategory.Blanking:
                    paramBlankingT.Value = _selectedProjector.BlankingTop;
                    paramBlankingB.Value = _selectedProjector.BlankingBottom;
                    paramBlankingL.Value = _selectedProjector.BlankingLeft;
                    paramBlankingR.Value = _selectedProjector.BlankingRight;
                    break;
                // Orientation, logo, blank screen, triggers, auto source and screen setting; the
                // enum-typed ones are cast to int.
                case ProjectorParameterCategory.Setup:
                    
                    paramSetupOrientation.Value = (int)_selectedProjector.Orientation;
                    paramStartupLogo.Value = _selectedProjector.StartupLogo;
                    paramBlankScreen.Value = (int)_selectedProjector.BlankScreen;
                    paramTrigger1.Value = (int)_selectedProjector.Trigger1;
                    paramTrigger2.Value = (int)_selectedProjector.Trigger2;
                    paramAutoSourceInput.Value = _selectedProjector.AutoSource;
                    paramScreenSetting.Value = (int)_selectedProjector.ScreenSetting;
                    break;
                case ProjectorParameterCategory.MemoryRecall:
                    paramMemoryPreset.Value = (int)_selectedProjector.RecallPreset;
                    break;
                // Network settings, including the MAC address, are copied into their controls as
                // read.
                case ProjectorParameterCategory.Network:
                    paramLanIP.Value = _selectedProjector.LanIP;
                    paramLanSubnet.Value = _selectedProjector.LanSubnet;
                    paramLanGateway.Value = _selectedProjector.LanGateway;
                    paramLanDNS.Value = _selectedProjector.LanDNS;
                    paramLanDHCP.Value = _selectedProjector.LanDHCP;
                    paramLanAmxControl.Value = _selectedProjector.LanAmxControl;
                    paramLanMac.Value = _selectedProjector.LanMac;
                    break;
                // Read-only device information. ActiveSource and TotalHours are turned into text
                // with ToString before display.
                case ProjectorParameterCategory.Information:
                    paramSoftVersion.Value = _selectedProjector.SoftVersion;
                    paramProjectorSerial.Value = _selectedProjector.SerialNo;
                    paramProjectorModel.Value = _selectedProjector.ModelName;
                    paramActiveSource.Value = _selectedProjector.ActiveSource.ToString();
                    paramSignalInfo.Value = _selectedProjector.Signal;
                    paramHRefresh.Value = _selectedProjector.HRefresh;
                    paramVRefresh.Value = _selectedProjector.VRefresh;
                    paramPixelClock.Value = _selectedProjector.PixelClock;
                    paramTotalHours.Value = _selectedProjector.TotalHours.ToString();
                    break;
                // Supply and altitude readings. AltitudeInfo and LaserPowerInfo are shown as text
                // through ToString.
                case ProjectorParameterCategory.ctActivity:
                    paramACVoltage.Value = _selectedProjector.ACVoltage;
                    paramAtmosAltitude.Value = _selectedProjector.AtmosAltitude;
                    paramAtmosPressure.Value = _selectedProjector.AtmosPressure;
                    paramAltitudeInfo.Value = _selectedProjector.AltitudeInfo.ToString();
                    paramLaserPowerInfo.Value = _selectedProjector.LaserPowerInfo.ToString();
                    break;
                // Both temperatures are shown as text through ToString.
                case ProjectorParameterCategory.ctActivityTemp:
                    paramPowerInTemp.Value = _selectedProjector.PowerInTemp.ToString();
                    paramDmdTemp.Value = _selectedProjector.DMDTemp.ToString();
                    break;
                // Error status and error code are shown as text through ToString.
                case ProjectorParameterCategory.ErrorInformation:
                    paramErrorStatus.Value = _selectedProjector.ErrorStatus.ToString();
                    paramErrorCode.Value = _selectedProjector.ErrorCode.ToString();
                    break;
                // This case refills two controls also filled by the EdgeBlend and Threed cases, so
                // those controls follow whichever category was read last. Convert.ToInt32 on the
                // boolean gives the same 1/0 as the EdgeBlend case.
                case ProjectorParameterCategory.ctSystemConfiguration:
                    paramEBStatus.Value = Convert.ToInt32(_selectedProjector.EdgeBlendStatus);
                    param3DFormat.Value = (int)_selectedProjector.Format3D;
                    break;
                // On-screen menu settings; the enum-typed ones are cast to int, and the message
                // box setting is assigned as read.
                case ProjectorParameterCategory.ctOSD:
                    paramOSDLanguage.Value = (int)_selectedProjector.OSDLanguage;
                    paramOSDMenuPos.Value = (int)_selectedProjector.OSDMenuPos;
                    paramOSDTransparency.Value = (int)_selectedProjector.OSDTransparency;
                    paramOSDTimer.Value = (int)_selectedProjector.OSDTimer;
                    paramOSDMessageBox.Value = _selectedProjector.OSDMessageBox;
                    break;
                // The infrared enable flag and code are assigned as read.
                case ProjectorParameterCategory.ctInfrared:
                    paramInfraredEnable.Value = _selectedProjector.IREnable;
                    paramInfraredCode.Value = _selectedProjector.IRCode;
                    break;
                // PipMode is assigned as read; input and position are enums cast to int.
                case ProjectorParameterCategory.PIP:
                    paramPIPMode.Value = _selectedProjector.PipMode;
                    paramPIPInput.Value = (int)_selectedProjector.PipInput;
                    paramPIPPosition.Value = (int)_selectedProjector.PipPosition;
                    break;
                // SchedulePower goes through Convert.ToInt32 for its control. The two schedules
                // each supply an on day, on time, off day and off time.
                case ProjectorParameterCategory.Scheduling:
                    paramAutoPowerOn.Value = _selectedProjector.AutoPowerOn;
                    paramAutoPowerOff.Value = _selectedProjector.AutoPowerOff;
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
                // Date, time and time zone are copied as the projector reports them.
                case ProjectorParameterCategory.ClockSetting:
                    paramClockDate.Value = _selectedProjector.Date;
                    paramClockTime.Value = _selectedProjector.Time;
                    paramClockTimeZone.Value = _selectedProjector.TimeZone;
                    break;
            }

            _internalChanging = false;
        }

        /// <summary>
        /// After values are loaded, enables or disables the controls that depend on them.
        /// Categories without a case have nothing further to adjust here.
        /// </summary>
        internal void UpdateTaskPaneUI(ProjectorParameterCategory category)
        {
            switch (category)
            {
                case ProjectorParameterCategory.Laser:
                case ProjectorParameterCategory.LaserMode:
                case ProjectorParameterCategory.LaserPower: UpdateLaserTaskPaneUI(); break;
                case ProjectorParameterCategory.Input: UpdateInputTaskPaneUI(); break;
                case ProjectorParameterCategory.ExpertColor: UpdateColorTaskPaneUI();  break;
                case ProjectorParameterCategory.ColorMaxParams: UpdateColorMaxTaskPaneUI();break;
                case ProjectorParameterCategory.ImageShaping: UpdateWarpTaskPaneUI();  break;
                case ProjectorParameterCategory.EdgeBlend: UpdateEdgeBlendTaskPaneUI(); break;
                case ProjectorParameterCategory.Threed: UpdateSettings3DTaskPaneUI(); break;
                case ProjectorParameterCategory.PIP: UpdatePIPTaskPaneUI();break;
                case ProjectorParameterCategory.Blanking: UpdateBlankingTaskPaneUI();break;
                case ProjectorParameterCategory.ctSystemConfiguration: UpdateSystemConfigTaskPaneUI(); break;
                case ProjectorParameterCategory.Network: UpdateNetworkPanelUI(); break;
                case ProjectorParameterCategory.ErrorInformation: UpdateErrorInformationTaskPaneUI(); break;
            }
        }

        internal void UpdateLaserTaskPaneUI()
        {
            // Laser power can only be edited when the mode selector holds the Manual value; any
            // other mode leaves the power control read-only.
            paramLaserPower.Enabled = (paramLaserMode.Value == (int)DRATEREX.Projector.LaserMode.Manual);
        }
        internal void UpdateInputTaskPaneUI()
        {
            // Reads the input from the control, not from the projector, so the result follows
            // whatever the selector currently shows, whether just loaded or changed by the user.
            Input input = (Input)paramInput.Value;

            // VGA and Component inputs enable the VGA setup page and every link that leads to it.
            // Any other input disables all five together, so none of these links can reach a
            // disabled page.
            if ((input == Input.VGA) || (input == Input.Component))
            {
                linkVGASetup.Enabled = true;
                linkInputVGASetup.Enabled = true;
                linkImageVGASetup.Enabled = true;
                linkSetupVGA.Enabled = true;
                taskPaneVGASetup.Enabled = true;
            }
            else
            {
                linkVGASetup.Enabled = false;
                linkInputVGASetup.Enabled = false;
                linkImageVGASetup.Enabled = false;
                linkSetupVGA.Enabled = false;
                taskPaneVGASetup.Enabled = false;
            }
        }
        #endregion TaskPane Methods

    }
}
