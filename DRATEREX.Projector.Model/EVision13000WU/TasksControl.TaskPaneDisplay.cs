/*
 * Drives the projector task panes. SelectTaskView binds the control to one view and its projector.
 * DisplayTaskPane and RefreshTaskPane select a pane and request that pane's category of settings.
 * When values are available, DisplayTaskPaneParameters copies projector properties into the pane's
 * controls and UpdateTaskPaneUI enables or disables dependent controls from the values now shown.
 * Nearly every method here shares the fields _selectedView and _projector, which SelectTaskView
 * sets and clears together, and those methods do nothing or return false while the fields are
 * null. Each pane's Tag holds the CommandCategory that picks the branch in the display, update and
 * enablement switches, and some update methods read other controls rather than the projector.
 */
using System;
using System.Windows.Forms;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.EVision13000WU
{
    public partial class TasksControl
    {

        #region internal void SelectTaskView(ProjectorViewElement viewElement)
        /// <summary>
        /// Binds the task panes to a view. A null view, or a view with no projector, clears the
        /// selection and shows a disabled home pane. Each call removes the StatusChanged handler
        /// from the previous projector and adds it to the new one.
        /// </summary>
        internal void SelectTaskView(ProjectorViewElement viewElement)
        {
            // Unsubscribing before anything else keeps the handler attached once. Without it,
            // calling this twice with the same view would add the handler twice, and switching
            // views would leave the old projector still raising StatusChanged into this control.
            if (this._projector != null)
                this._projector.StatusChanged -= new EventHandler(this._selectedProjector_StatusChanged);

            // A view counts as usable only if it carries a projector. Either missing piece takes
            // the cleared path, so the two fields are never left half set.
            if (viewElement == null || viewElement.Projector == null)
            {
                // Both fields are nulled together. The other methods in this file check one of
                // them before touching the device, and RefreshTaskPane relies on the pair being
                // set together.
                this._selectedView = null;
                this._projector = null;
                // The home pane is selected first, so the Enabled change on the next line lands on
                // the home pane itself and not on the pane shown before.
                this.panelGroupContainer.SelectedPanel = this.taskPaneHome;
                this.panelGroupContainer.SelectedPanel.Enabled = false;
            }
            else
            {
                this._selectedView = viewElement;
                // The view's projector must be this model's Projector type. The as-cast yields
                // null for any other type, and the subscription on the next line would then throw
                // a NullReferenceException.
                this._projector = viewElement.Projector as Projector;
                // Added only after the old handler has been removed, so status changes from the
                // newly bound projector reach this control once.
                this._projector.StatusChanged += new EventHandler(this._selectedProjector_StatusChanged);

                // A disconnected or locked view still gets its status handler and the power view
                // update below. It gets no configuration read and no pane reload, and this method
                // does not reset any pane's controls on that path.
                if (viewElement.IsProjectorConnected && !viewElement.Locked)
                {
                    // The configuration read comes before InitializeTaskPanes, and both come
                    // before the redisplay below, so the selected pane is reloaded only after the
                    // panes have been set up for this projector.
                    this.ReadProjectorConfiguration();
                    this.InitializeTaskPanes(viewElement);

                    // If the user was already on a category pane, that pane is redisplayed so its
                    // controls are reloaded from the newly bound projector. The home pane is not
                    // reloaded this way.
                    if (this.panelGroupContainer.SelectedPanel != this.taskPaneHome)
                        this.DisplayTaskPane(this.panelGroupContainer.SelectedPanel);
                }

                // Runs for every bound projector, whether connected, disconnected or locked.
                this.PowerStatusViewUpdate();
            }
        }
        #endregion

        /// <summary>
        /// Keeps _selectedcategory in step with the visible pane and sets that pane's Enabled by
        /// the rules in IsTaskPaneEnabled. A panel whose Tag is null leaves _selectedcategory at
        /// its previous value, so its Enabled state is worked out from the category of the last
        /// tagged pane shown.
        /// </summary>
        private void panelGroupContainer_SelectedPanelChanged(object sender, EventArgs e)
        {
            if (this.panelGroupContainer.SelectedPanel.Tag != null)
                this._selectedcategory = (CommandCategory)this.panelGroupContainer.SelectedPanel.Tag;

            this.panelGroupContainer.SelectedPanel.Enabled = this.IsTaskPaneEnabled(this._selectedcategory);
        }

        #region internal void DisplayTaskPane(Panel taskPane)
        /// <summary>
        /// Shows a pane and brings its controls up to date. The pane's Tag must hold a
        /// CommandCategory, because it is unboxed directly and a null Tag throws. For
        /// CommandCategory.None, or when no projector is bound, only the selection changes and the
        /// pane's Enabled state is left as it was.
        /// </summary>
        internal void DisplayTaskPane(Panel taskPane)
        {
            CommandCategory category = (CommandCategory)taskPane.Tag;
            // The pane is selected before any read starts, so the user sees it at once, whether it
            // ends up busy or already filled.
            this.panelGroupContainer.SelectedPanel = taskPane;

            if (category != CommandCategory.None && this._projector != null)
            {
                // The state bundles the category, the view and the pane so the callback receives
                // them when the read ends. It captures _selectedView as it is at this moment, not
                // as it may be when the callback runs.
                AsyncStateData state = new AsyncStateData(category, this._selectedView, taskPane);

                // The two return values take different paths. A false return takes the waiting
                // path: busy text is set on the view, the pane is disabled, and no controls are
                // filled here. A true return fills the controls immediately in the else branch.
                if (!this._projector.BeginReadCategorySettings(category, new AsyncCallback(this.Projector_ReadCategoryAsyncCallback), state))
                {
                    // The busy text is built from the enum name. For example, LensControl gives
                    // "Reading LensControl...".
                    this._selectedView.BusyText = "Reading " + category.ToString() + "...";
                    taskPane.Enabled = false;
                }
                else
                {
                    // The order matters. Values are loaded first, then UpdateTaskPaneUI works out
                    // the dependent enabled states from those just-loaded control values, and only
                    // then is the pane's own Enabled set from the general rules.
                    this.DisplayTaskPaneParameters(category);
                    this.UpdateTaskPaneUI(category);
                    taskPane.Enabled = this.IsTaskPaneEnabled(category);
                }
            }
        }
        #endregion

        #region internal void RefreshTaskPane(Panel taskPane)
        /// <summary>
        /// Forces a fresh read of one category. Unlike DisplayTaskPane, it always takes the waiting
        /// path and does not skip CommandCategory.None. The pane's Tag must still hold a
        /// CommandCategory, since it is unboxed directly.
        /// </summary>
        internal void RefreshTaskPane(Panel taskPane)
        {
            // Once a projector is bound, _selectedView is non-null as well, because SelectTaskView
            // sets both together; the busy text assignment below depends on that.
            if (this._projector == null)
                return;

            CommandCategory category = (CommandCategory)taskPane.Tag;
            this.panelGroupContainer.SelectedPanel = taskPane;
            this._selectedView.BusyText = "Reading " + category.ToString() + "...";
            // Disabled before the request is issued, so the pane cannot be edited while the read
            // is outstanding. Nothing in this method enables it again.
            taskPane.Enabled = false;

            AsyncStateData state = new AsyncStateData(category, this._selectedView, taskPane);
            // Uses the same callback and state shape as DisplayTaskPane, so a refresh and a first
            // display finish through the same code.
            this._projector.RefreshCategorySettings(category, new AsyncCallback(this.Projector_ReadCategoryAsyncCallback), state);
        }
        #endregion

        /// <summary>
        /// Only the 3D pane and its link are adjusted here. Both follow Is3DProjector, so a
        /// projector without 3D leaves them disabled until another call changes them.
        /// </summary>
        private void InitializeTaskPanes(ProjectorViewElement viewElement)
        {
            bool is3D = viewElement.Projector.Is3DProjector;
            this.taskPane3D.Enabled = is3D;
            this.link3DSettings.Enabled = is3D;
        }

        /// <summary>
        /// A pane with no Tag is judged as CommandCategory.None. None passes the other overload's
        /// switch untouched, so such a pane is enabled whenever a connected, unlocked view is
        /// bound.
        /// </summary>
        internal bool IsTaskPaneEnabled(Panel taskPane)
        {
            if (taskPane.Tag == null)
                return this.IsTaskPaneEnabled(CommandCategory.None);

            CommandCategory category = (CommandCategory)taskPane.Tag;
            return this.IsTaskPaneEnabled(category);
        }

        /// <summary>
        /// Returns true only when a view and a projector are bound, the view is connected and not
        /// locked, and the category passes its own check. Setup3D also requires a 3D projector,
        /// while EdgeBlend and every other category need nothing more.
        /// </summary>
        public bool IsTaskPaneEnabled(CommandCategory category)
        {
            if (this._selectedView == null ||
                this._projector == null)
                return false;

            if (!this._selectedView.IsProjectorConnected ||
                this._selectedView.Locked)
                return false;

            switch(category)
            {
                case CommandCategory.Setup3D:
                    // Example: with a connected, unlocked projector that has no 3D, Setup3D
                    // returns false here while Input falls through to true.
                    if(this._projector.Is3DProjector == false)
                        return false;

                    break;
                case CommandCategory.EdgeBlend:
                    break;
            }

            return true;
        }

        #region internal void DisplayTaskPaneParameters(CommandCategory category)
        /// <summary>
        /// Copies the bound projector's current property values into one category's controls, and
        /// categories with no case here change nothing. Enum properties are cast to int for
        /// controls that take an index, and several read-only values are turned into strings with
        /// ToString.
        /// </summary>
        internal void DisplayTaskPaneParameters(CommandCategory category)
        {
            if (this._projector == null)
                return;

            // _internalChanging stays true across the whole switch and is set back to false after
            // it. Any code that checks the flag during these assignments can therefore tell them
            // apart from changes made by the user.
            this._internalChanging = true;

            switch (category)
            {
                case CommandCategory.Input:
                    this.paramInput.ValueEnum = (int)this._projector.Input;
                    this.paramTestPattern.Value = (int)this._projector.TestPattern;
                    break;
                case CommandCategory.LensControl:
                    // The lens lock is loaded first. Then every movement, focus, zoom, save/recall
                    // and lens-type control is disabled while the lock is on and enabled while it
                    // is off.
                    this.paramLensLock.Value = this._projector.LensLock;
                    this.paramLensType.Value = (int)this._projector.LensType;
                    
                    this.panelLensFocus.Enabled = !this._projector.LensLock;
                    this.panelLensSaveRecall.Enabled = !this._projector.LensLock;
                    this.panelLensZoom.Enabled = !this._projector.LensLock;
                    this.buttonLensCenter.Enabled = !this._projector.LensLock;
                    this.buttonLensDown.Enabled = !this._projector.LensLock;
                    this.buttonLensUp.Enabled = !this._projector.LensLock;
                    this.buttonLensLeft.Enabled = !this._projector.LensLock;
                    this.buttonLensRight.Enabled = !this._projector.LensLock;
                    this.paramLensType.Enabled = !this._projector.LensLock;
                    
                    break;
                case CommandCategory.ColorSettings:
                    this.paramColorSpace.Value = (int)this._projector.ColorSpace;
                    this.paramColorTemp.Value = (int)this._projector.ColorTemp;
                    this.paramColorMode.Value = (int)this._projector.ColorMode;
                    
                    break;
                case CommandCategory.ColorSettingsMaxBrightness:
                    // Only the colour max choice is loaded here. Its MCGD and TCGD point values
                    // belong to their own categories below and are loaded only when those panes
                    // are displayed.
                    this.paramColorMax.Value = (int)this._projector.ColorMax;
                    
                    break;
                case CommandCategory.ColorSettingsMaxBrightnessMCGD:
                    // Each value is clamped into the control's own range before conversion: first
                    // Min against Maximum, then Max against Minimum. Example: with Minimum 0 and
                    // Maximum 1, a reading of 1.25 becomes 1 and -0.1 becomes 0. McgdData is read
                    // at indexes 0 to 7, one index per control.
                    this.nudMCGDGX.Value = (decimal)Math.Max(Math.Min(this._projector.McgdData[0], (float)this.nudMCGDGX.Maximum), (float)this.nudMCGDGX.Minimum);
                    this.nudMCGDGY.Value = (decimal)Math.Max(Math.Min(this._projector.McgdData[1], (float)this.nudMCGDGY.Maximum), (float)this.nudMCGDGY.Minimum);
                    this.nudMCGDRX.Value = (decimal)Math.Max(Math.Min(this._projector.McgdData[2], (float)this.nudMCGDRX.Maximum), (float)this.nudMCGDRX.Minimum);
                    this.nudMCGDRY.Value = (decimal)Math.Max(Math.Min(this._projector.McgdData[3], (float)this.nudMCGDRY.Maximum), (float)this.nudMCGDRY.Minimum);
                    this.nudMCGDBX.Value = (decimal)Math.Max(Math.Min(this._projector.McgdData[4], (float)this.nudMCGDBX.Maximum), (float)this.nudMCGDBX.Minimum);
                    this.nudMCGDBY.Value = (decimal)Math.Max(Math.Min(this._projector.McgdData[5], (float)this.nudMCGDBY.Maximum), (float)this.nudMCGDBY.Minimum);
                    this.nudMCGDWX.Value = (decimal)Math.Max(Math.Min(this._projector.McgdData[6], (float)this.nudMCGDWX.Maximum), (float)this.nudMCGDWX.Minimum);
                    this.nudMCGDWY.Value = (decimal)Math.Max(Math.Min(this._projector.McgdData[7], (float)this.nudMCGDWY.Maximum), (float)this.nudMCGDWY.Minimum);
                    
                    break;
                case CommandCategory.ColorSettingsMaxBrightnessTCGD1:
                    // Uses the same clamping as the MCGD branch, over Tcgd1Data indexes 0 to 13,
                    // with each pair of indexes going to an X control and then a Y control.
                    this.nudTCGDGX1.Value = (decimal)Math.Max(Math.Min(this._projector.Tcgd1Data[0], (float)this.nudTCGDGX1.Maximum), (float)this.nudTCGDGX1.Minimum);
                    this.nudTCGDGY1.Value = (decimal)Math.Max(Math.Min(this._projector.Tcgd1Data[1], (float)this.nudTCGDGY1.Maximum), (float)this.nudTCGDGY1.Minimum);
                    this.nudTCGDRX1.Value = (decimal)Math.Max(Math.Min(this._projector.Tcgd1Data[2], (float)this.nudTCGDRX1.Maximum), (float)this.nudTCGDRX1.Minimum);
                    this.nudTCGDRY1.Value = (decimal)Math.Max(Math.Min(this._projector.Tcgd1Data[3], (float)this.nudTCGDRY1.Maximum), (float)this.nudTCGDRY1.Minimum);
                    this.nudTCGDBX1.Value = (decimal)Math.Max(Math.Min(this._projector.Tcgd1Data[4], (float)this.nudTCGDBX1.Maximum), (float)this.nudTCGDBX1.Minimum);
                    this.nudTCGDBY1.Value = (decimal)Math.Max(Math.Min(this._projector.Tcgd1Data[5], (float)this.nudTCGDBY1.Maximum), (float)this.nudTCGDBY1.Minimum);
                    this.nudTCGDWX1.Value = (decimal)Math.Max(Math.Min(this._projector.Tcgd1Data[6], (float)this.nudTCGDWX1.Maximum), (float)this.nudTCGDWX1.Minimum);
                    this.nudTCGDWY1.Value = (decimal)Math.Max(Math.Min(this._projector.Tcgd1Data[7], (float)this.nudTCGDWY1.Maximum), (float)this.nudTCGDWY1.Minimum);
                    this.nudTCGDMX1.Value = (decimal)Math.Max(Math.Min(this._projector.Tcgd1Data[8], (float)this.nudTCGDMX1.Maximum), (float)this.nudTCGDMX1.Minimum);
                    this.nudTCGDMY1.Value = (decimal)Math.Max(Math.Min(this._projector.Tcgd1Data[9], (float)this.nudTCGDMY1.Maximum), (float)this.nudTCGDMY1.Minimum);
                    this.nudTCGDYX1.Value = (decimal)Math.Max(Math.Min(this._projector.Tcgd1Data[10], (float)this.nudTCGDYX1.Maximum), (float)this.nudTCGDYX1.Minimum);
                    this.nudTCGDYY1.Value = (decimal)Math.Max(Math.Min(this._projector.Tcgd1Data[11], (float)this.nudTCGDYY1.Maximum), (float)this.nudTCGDYY1.Minimum);
                    this.nudTCGDCX1.Value = (decimal)Math.Max(Math.Min(this._projector.Tcgd1Data[12], (float)this.nudTCGDCX1.Maximum), (float)this.nudTCGDCX1.Minimum);
                    this.nudTCGDCY1.Value = (decimal)Math.Max(Math.Min(this._projector.Tcgd1Data[13], (float)this.nudTCGDCY1.Maximum), (float)this.nudTCGDCY1.Minimum);
                    
                    break;
                case CommandCategory.ColorSettingsMaxBrightnessTCGD2:
                    // Mirrors the TCGD1 branch, but reads Tcgd2Data into the controls whose names
                    // end in 2.
                    this.nudTCGDGX2.Value = (decimal)Math.Max(Math.Min(this._projector.Tcgd2Data[0], (float)this.nudTCGDGX2.Maximum), (float)this.nudTCGDGX2.Minimum);
                    this.nudTCGDGY2.Value = (decimal)Math.Max(Math.Min(this._projector.Tcgd2Data[1], (float)this.nudTCGDGY2.Maximum), (float)this.nudTCGDGY2.Minimum);
                    this.nudTCGDRX2.Value = (decimal)Math.Max(Math.Min(this._projector.Tcgd2Data[2], (float)this.nudTCGDRX2.Maximum), (float)this.nudTCGDRX2.Minimum);
                    this.nudTCGDRY2.Value = (decimal)Math.Max(Math.Min(this._projector.Tcgd2Data[3], (float)this.nudTCGDRY2.Maximum), (float)this.nudTCGDRY2.Minimum);
                    this.nudTCGDBX2.Value = (decimal)Math.Max(Math.Min(this._projector.Tcgd2Data[4], (float)this.nudTCGDBX2.Maximum), (float)this.nudTCGDBX2.Minimum);
                    this.nudTCGDBY2.Value = (decimal)Math.Max(Math.Min(this._projector.Tcgd2Data[5], (float)this.nudTCGDBY2.Maximum), (float)this.nudTCGDBY2.Minimum);
                    this.nudTCGDWX2.Value = (decimal)Math.Max(Math.Min(this._projector.Tcgd2Data[6], (float)this.nudTCGDWX2.Maximum), (float)this.nudTCGDWX2.Minimum);
                    this.nudTCGDWY2.Value = (decimal)Math.Max(Math.Min(this._projector.Tcgd2Data[7], (float)this.nudTCGDWY2.Maximum), (float)this.nudTCGDWY2.Minimum);
                    this.nudTCGDMX2.Value = (decimal)Math.Max(Math.Min(this._projector.Tcgd2Data[8], (float)this.nudTCGDMX2.Maximum), (float)this.nudTCGDMX2.Minimum);
                    this.nudTCGDMY2.Value = (decimal)Math.Max(Math.Min(this._projector.Tcgd2Data[9], (float)this.nudTCGDMY2.Maximum), (float)this.nudTCGDMY2.Minimum);
                    this.nudTCGDYX2.Value = (decimal)Math.Max(Math.Min(this._projector.Tcgd2Data[10], (float)this.nudTCGDYX2.Maximum), (float)this.nudTCGDYX2.Minimum);
                    this.nudTCGDYY2.Value = (decimal)Math.Max(Math.Min(this._projector.Tcgd2Data[11], (float)this.nudTCGDYY2.Maximum), (float)this.nudTCGDYY2.Minimum);
                    this.nudTCGDCX2.Value = (decimal)Math.Max(Math.Min(this._projector.Tcgd2Data[12], (float)this.nudTCGDCX2.Maximum), (float)this.nudTCGDCX2.Minimum);
                    this.nudTCGDCY2.Value = (decimal)Math.Max(Math.Min(this._projector.Tcgd2Data[13], (float)this.nudTCGDCY2.Maximum), (float)this.nudTCGDCY2.Minimum);
                    break;
                case CommandCategory.ColorSettingsManualColorMatching:
                    // Gain, hue and saturation are loaded for six colours, plus three
                    // white-balance values and the auto test pattern switch. All are assigned
                    // straight from the projector with no clamping.
                    this.paramAutoTestPattern.Value = this._projector.AutoTestPattern;
                    this.paramColorBlueGain.Value = this._projector.HSGGainBlue;
                    this.paramColorBlueHue.Value = this._projector.HSGHueBlue;
                    this.paramColorBlueSaturation.Value = this._projector.HSGSaturationBlue;
                    this.paramColorCyanGain.Value = this._projector.HSGGainCyan;
                    this.paramColorCyanHue.Value = this._projector.HSGHueCyan;
                    this.paramColorCyanSaturation.Value = this._projector.HSGSaturationCyan;
                    this.paramColorGreenGain.Value = this._projector.HSGGainGreen;
                    this.paramColorGreenHue.Value = this._projector.HSGHueGreen;
                    this.paramColorGreenSaturation.Value = this._projector.HSGSaturationGreen;
                    this.paramColorMagentaGain.Value = this._projector.HSGGainMagenta;
                    this.paramColorMagentaHue.Value = this._projector.HSGHueMagenta;
                    this.paramColorMagentaSaturation.Value = this._projector.HSGSaturationMagenta;
                    this.paramColorRedGain.Value = this._projector.HSGGainRed;
                    this.paramColorRedHue.Value = this._projector.HSGHueRed;
                    this.paramColorRedSaturation.Value = this._projector.HSGSaturationRed;
                    this.paramColorYellowGain.Value = this._projector.HSGGainYellow;
                    this.paramColorYellowHue.Value = this._projector.HSGHueYellow;
                    this.paramColorYellowSaturation.Value = this._projector.HSGSaturationYellow;
                    this.paramColorWBBlue.Value = this._projector.HSGWhiteBalanceBlue;
                    this.paramColorWBGreen.Value = this._projector.HSGWhiteBalanceGreen;
                    this.paramColorWBRed.Value = this._projector.HSGWhiteBalanceRed;
                    
                    break;
                case CommandCategory.ColorSettingsLiftsAndGains:
                    // Gains and lifts per colour channel are assigned unclamped. This pane's
                    // availability is decided by UpdateColorTaskPaneUI through
                    // linkColorLiftsAndGains.
                    this.paramRedGain.Value = this._projector.RedGain;
                    this.paramGreenGain.Value = this._projector.GreenGain;
                    this.paramBlueGain.Value = this._projector.BlueGain;
                    this.paramRedLift.Value = this._projector.RedLift;
                    this.paramGreenLift.Value = this._projector.GreenLift;
                    this.paramBlueLift.Value = this._projector.BlueLift;
                    
                    break;
                case CommandCategory.ImageSettings:
                    // Numeric image values go in directly, while gamma, picture mode and the
                    // light-off timer are cast from their enums.
                    this.paramBrightness.Value = this._projector.Brightness;
                    this.paramContrast.Value = this._projector.Contrast;
                    this.paramGamma.Value = (int)this._projector.Gamma;
                    this.paramHue.Value = this._projector.Hue;
                    this.paramSaturation.Value = this._projector.Saturation;
                    this.paramFreeze.Value = this._projector.Freeze;
                    this.paramPictureMode.Value = (int) this._projector.PictureMode;
                    this.paramDynamicBlack.Value = this._projector.DynamicBlack;
                    this.paramLightOffTimer.Value = (int) this._projector.LightOffTimer;
                    
                    break;
                case CommandCategory.LaserSetup:
                // LaserSetup and LampSetup share this branch and fill the same laser controls.
                case CommandCategory.LampSetup:
                    this.paramLaserMode.Value = (int)this._projector.LaserMode;
                    this.paramLaserPower.Value = this._projector.LaserPower;
                    // The SetupMain branch also fills paramHighAltitude from the same HighAltitude
                    // property, so the control shows the same value whichever of the two panes was
                    // loaded last.
                    this.paramHighAltitude.Value = (int) this._projector.HighAltitude;
                    this.paramLaserHours.Value = this._projector.LaserHours;
                    this.paramConstantBrightness.Value = this._projector.ConstantBrightness;
                    
                    break;
                case CommandCategory.DigitalPanScan:
                    // Pan and scan are clamped to the projector's reported bounds, Min first and
                    // then Max. Example: with bounds -10 to 10 and a pan of 15, Min(15, 10) gives
                    // 10 and Max(10, -10) keeps 10.
                    int panValue = Math.Max(Math.Min(this._projector.DigitalZoomPan, this._projector.DigitalZoomPanBoundsHigh), this._projector.DigitalZoomPanBoundsLow); 
                    int scanValue = Math.Max(Math.Min(this._projector.DigitalZoomScan, this._projector.DigitalZoomScanBoundsHigh), this._projector.DigitalZoomScanBoundsLow); 

                    // The limits are applied before the Value assignments further down, and each
                    // call receives the clamped value together with the bounds.
                    this.paramDigitalPan.SetUnboundLimits(this._projector.DigitalZoomPanBoundsLow, this._projector.DigitalZoomPanBoundsHigh, panValue);
                    this.paramDigitalScan.SetUnboundLimits(this._projector.DigitalZoomScanBoundsLow, this._projector.DigitalZoomScanBoundsHigh, scanValue);
                    this.paramOverscan.Value = (int)this._projector.OverScan;
                    this.paramAspectRatio.Value = (int) this._projector.AspectRatio;
                    this.paramDigitalZoom.Value = this._projector.DigitalZoom;
                    // These Value assignments take the projector's raw pan and scan readings,
                    // after the limits were set from the clamped ones.
                    this.paramDigitalPan.Value = this._projector.DigitalZoomPan;
                    this.paramDigitalScan.Value = this._projector.DigitalZoomScan;
                    break;
                case CommandCategory.VGASetup:
                    this.paramVGATracking.Value = this._projector.VGATracking;
                    this.paramVGASyncLevel.Value = this._projector.VGASyncLevel;
                    this.paramVGAPhase.Value = this._projector.VGAPhase;
                    
                    break;
                case CommandCategory.ImagePositionAdjust:
                    this.paramHPos.Value = this._projector.HorzPosition;
                    this.paramVPos.Value = this._projector.VertPosition;
                    
                    break;
                case CommandCategory.WarpControl:
                    // Warp values are loaded through UpdateWarpControl rather than assigned here.
                    this.UpdateWarpControl();
                    
                    break;
                case CommandCategory.Setup3D:
                    // param3DFormat is also read by UpdateColorTaskPaneUI, so loading this pane
                    // affects which colour controls can be enabled.
                    this.param3DFormat.Value = (int)this._projector.Format3D;
                    this.param3DDarktime.Value = (int)this._projector.DarkTime3D;
                    this.param3DEyeSwap.Value = (int) this._projector.Dominance3D;
                    this.param3DSyncDelay.Value = this._projector.SynchOffset3D;
                    this.paramSyncRef3D.Value = (int) this._projector.SyncRef3D;
                    this.param3DDLPLink.Value = this._projector.DLPlink3D;
                    
                    break;
                case CommandCategory.EdgeBlend:
                    this.paramEBStatus.Value = this._projector.EdgeBlendStatus;
                    this.paramEBAlignPattern.Value = this._projector.EdgeBlendAlignPattern;

                    // A stored width of 0 is shown as EB_WIDTH_OFF, and any other width is shown
                    // as read. The same rule applies to all four sides.
                    this.paramEBWidthT.Value = this._projector.EdgeBlendTop == 0 ? EB_WIDTH_OFF : this._projector.EdgeBlendTop;
                    this.paramEBWidthB.Value = this._projector.EdgeBlendBottom == 0 ? EB_WIDTH_OFF : this._projector.EdgeBlendBottom;
                    this.paramEBWidthL.Value = this._projector.EdgeBlendLeft == 0 ? EB_WIDTH_OFF : this._projector.EdgeBlendLeft;
                    this.paramEBWidthR.Value = this._projector.EdgeBlendRight == 0 ? EB_WIDTH_OFF : this._projector.EdgeBlendRight;
                    this.paramEBBLUT.Value = this._projector.EdgeBlendBluTop;
                    this.paramEBBLUB.Value = this._projector.EdgeBlendBluBottom;
                    this.paramEBBLUL.Value = this._projector.EdgeBlendBluLeft;
                    this.paramEBBLUR.Value = this._projector.EdgeBlendBluRight;
                    this.paramEBBLURed.Value = this._projector.EdgeBlendBluRed;
                    this.paramEBBLUGreen.Value = this._projector.EdgeBlendBluGreen;
                    this.paramEBBLUBlue.Value = this._projector.EdgeBlendBluBlue;
                    this.paramEBBLUAll.Value = this._projector.EdgeBlendBluAll;
                    this.paramEBStartL.Value = this._projector.EdgeBlendLeftStart;
                    this.paramEBStartR.Value = this._projector.EdgeBlendRightStart;
                    this.paramEBStartT.Value = this._projector.EdgeBlendTopStart;
                    this.paramEBStartB.Value = this._projector.EdgeBlendBottomStart;

                    break;
                case CommandCategory.Sharpness:
                    this.paramSharpness.Value = this._projector.Sharpness;
                    this.paramNoiseReduction.Value = this._projector.NoiseReduction;
                    
                    break;
                case CommandCategory.Blanking:
                    this.paramBlankingT.Value = this._projector.BlankingTop;
                    this.paramBlankingB.Value = this._projector.BlankingBottom;
                    this.paramBlankingL.Value = this._projector.BlankingLeft;
                    this.paramBlankingR.Value = this._projector.BlankingRight;
                    
                    break;
                case CommandCategory.SetupMain:
                    // Every SetupMain setting except the auto source switch is cast from an enum
                    // to int before assignment.
                    this.paramSetupOrientation.Value = (int)this._projector.Orientation;
                    this.paramStartupLogo.Value = (int)this._projector.StartupLogo;
                    this.paramBlankScreen.Value = (int)this._projector.BlankScreen;
                    this.paramStandbyModeSetup.Value = (int)this._projector.StandbyMode;
                    this.paramImageLatency.Value = (int)this._projector.ImageLatency;
                    this.paramTrigger1.Value = (int)this._projector.Trigger1;
                    this.paramAutoSourceInput.Value = this._projector.AutoSource;
                    this.paramScreenSetting.Value = (int)this._projector.ScreenSetting;
                    this.paramHighAltitude.Value = (int)this._projector.HighAltitude;
                    this.paramPicMuteConfig.Value = (int)this._projector.PicMuteConfig;
                    this.paramNoSignalLightOff.Value = (int)this._projector.NoSignalLightOff;
                    
                    break;
                case CommandCategory.MemoryPreset:
                    this.paramMemoryPreset.Value = (int)this._projector.RecallPreset;
                    
                    break;
                case CommandCategory.LANSetup:
                    this.paramLanMode.Value = (int)this._projector.NetworkMode;
                    // Network addresses and the MAC are assigned exactly as the projector reports
                    // them; no formatting happens here.
                    this.paramLanIP.Value = this._projector.LanIP;
                    this.paramLanSubnet.Value = this._projector.LanSubnet;
                    this.paramLanGateway.Value = this._projector.LanGateway;
                    this.paramLanDNS.Value = this._projector.LanDNS;
                    this.paramLanDHCP.Value= this._projector.LanDHCP;
                    this.paramLanAmxControl.Value = this._projector.LanAmxControl;
                    this.paramLanMac.Value = this._projector.MAC;

                    break;
                case CommandCategory.SystemInformation:
                    // Read-only identity and signal data. Values such as ActiveSource and
                    // TotalHours are converted to strings with ToString before display.
                    this.paramSoftVersion.Value = this._projector.SoftVersion;
                    this.paramProjectorSerial.Value = this._projector.SerialNo;
                    this.paramProjectorModel.Value = this._projector.ModelName;
                    this.paramActiveSource.Value = this._projector.ActiveSource.ToString();
                    this.paramSignalInfo.Value = this._projector.Signal;
                    this.paramHRefresh.Value = this._projector.HRefresh;
                    this.paramVRefresh.Value = this._projector.VRefresh;
                    this.paramPixelClock.Value = this._projector.PixelClock;
                    this.paramTotalHours.Value = this._projector.TotalHours.ToString();

                    break;
                case CommandCategory.HardwareInformation:
                    // Tilt, portrait, altitude and laser power readings are converted with
                    // ToString, while the voltage and atmospheric values are assigned as they are.
                    this.paramACVoltage.Value = this._projector.ACVoltage;
                    this.paramAtmosAltitude.Value = this._projector.AtmosAltitude;
                    this.paramAtmosPressure.Value = this._projector.AtmosPressure;
                    this.paramTiltDegree.Value = this._projector.TiltDegree.ToString();
                    this.paramPortraitDegree.Value = this._projector.PortraitDegree.ToString();
                    this.paramTilt.Value = this._projector.Tilt.ToString();
                    this.paramAltitudeInfo.Value = this._projector.AltitudeInfo.ToString();
                    this.paramLaserPowerInfo.Value = this._projector.LaserPowerInfo.ToString();

                    break;
                case CommandCategory.TemperaturInformation:
                    // Every temperature, pump speed and fan speed reading is shown as a string
                    // produced by ToString.
                    this.paramPowerInTemp.Value = this._projector.PowerInTemp.ToString();
                    this.paramDmdTemp.Value = this._projector.DMDTemp.ToString();
                    this.paramLaserBank1Temp.Value = this._projector.LaserBank1Temp.ToString();
                    this.paramLaserBank2Temp.Value = this._projector.LaserBank2Temp.ToString();
                    
                    this.paramWaterPumpSpeed.Value = this._projector.WaterPumpSpeed.ToString();
                    this.paramFanSpeed1_3.Value = this._projector.FanSpeed1_3.ToString();
                    this.paramFanSpeed4_6.Value = this._projector.FanSpeed4_6.ToString();
                    this.paramFanSpeed7_9.Value = this._projector.FanSpeed7_9.ToString();
                    this.paramFanSpeed10_12.Value = this._projector.FanSpeed10_12.ToString();
                    this.paramFanSpeed13_15.Value = this._projector.FanSpeed13_15.ToString();
                    this.paramFanSpeed16_18.Value = this._projector.FanSpeed16_18.ToString();
                    
                    break;
                case CommandCategory.ErrorInformation:
                    // Error status and code are only displayed here;
                    // UpdateErrorInformationTaskPaneUI is what runs for this category afterwards.
                    this.paramErrorStatus.Value = this._projector.ErrorStatus.ToString();
                    this.paramErrorCode.Value = this._projector.ErrorCode.ToString();
                    
                    break;
                case CommandCategory.SystemConfiguration:
                    // Fills the same paramEBStatus and param3DFormat controls as the EdgeBlend and
                    // Setup3D branches. A later UpdateColorTaskPaneUI therefore sees the 3D format
                    // loaded here.
                    this.paramEBStatus.Value = this._projector.EdgeBlendStatus;
                    this.param3DFormat.Value = (int) this._projector.Format3D;
                    
                    break;
                case CommandCategory.OSD:
                    this.paramOSDLanguage.Value = (int)this._projector.OSDLanguage;
                    this.paramOSDMenuPos.Value = (int)this._projector.OSDMenuPos;
                    this.paramOSDTransparency.Value = (int)this._projector.OSDTransparency;
                    this.paramOSDTimer.Value = (int)this._projector.OSDTimer;
                    this.paramOSDMessageBox.Value = this._projector.OSDMessageBox;
                    
                    break;
                case CommandCategory.IRControl:
                    this.paramInfraredEnable.Value = this._projector.IREnable;
                    this.paramInfraredCode.Value = this._projector.IRCode;
                    
                    break;
                case CommandCategory.PIP:
                    this.paramPIPMode.Value = this._projector.PipMode;
                    this.paramPIPInput.Value = (int)this._projector.PipInput;
                    this.paramPIPPosition.Value = (int)this._projector.PipPosition;
                    
                    break;
                case CommandCategory.ScheduleSetup:
                    // Two schedules each get an on day, on time, off day and off time, alongside
                    // auto power on, auto power off and the schedule power switch.
                    this.paramAutoPowerOn.Value = this._projector.AutoPowerOn;
                    this.paramAutoPowerOff.Value = this._projector.AutoPowerOff;
                    this.paramSchedulePower.Value = this._projector.SchedulePower;
                    this.paramSchedule1OnDay.Value = this._projector.Schedule1OnDay;
                    this.paramSchedule1OnTime.Value = this._projector.Schedule1OnTime;
                    this.paramSchedule1OffDay.Value = this._projector.Schedule1OffDay;
                    this.paramSchedule1OffTime.Value = this._projector.Schedule1OffTime;
                    this.paramSchedule2OnDay.Value = this._projector.Schedule2OnDay;
                    this.paramSchedule2OnTime.Value = this._projector.Schedule2OnTime;
                    this.paramSchedule2OffDay.Value = this._projector.Schedule2OffDay;
                    this.paramSchedule2OffTime.Value = this._projector.Schedule2OffTime;
                    
                    break;
                case CommandCategory.RealTimeClockSetup:
                    // Date, time and time zone are assigned as the projector reports them.
                    this.paramClockDate.Value = this._projector.Date;
                    this.paramClockTime.Value = this._projector.Time;
                    this.paramClockTimeZone.Value = this._projector.TimeZone;
                    
                    break;
            }

            // Cleared only after the switch, once every control of the category holds its new
            // value.
            this._internalChanging = false;
        }
        #endregion

        #region internal void UpdateTaskPaneUI(CommandCategory category)
        /// <summary>
        /// Recomputes which controls in a pane are enabled from the values those controls now hold.
        /// Categories without a case here have no dependent controls to update. Laser and
        /// LaserSetup both go to the laser update.
        /// </summary>
        internal void UpdateTaskPaneUI(CommandCategory category)
        {
            switch (category)
            {
                case CommandCategory.Laser:
                case CommandCategory.LaserSetup:
                    this.UpdateLaserTaskPaneUI();
                    break;
                case CommandCategory.Input:
                    this.UpdateInputTaskPaneUI();
                    break;
                case CommandCategory.ColorSettings:
                    this.UpdateColorTaskPaneUI();
                    break;
                case CommandCategory.ColorSettingsMaxBrightness:
                    this.UpdateColorMaxTaskPaneUI();
                    break;
                case CommandCategory.WarpControl:
                     this.UpdateWarpTaskPaneUI();
                    break;
                case CommandCategory.EdgeBlend:
                    this.UpdateEdgeBlendTaskPaneUI();
                    break;
                case CommandCategory.Blanking:
                    this.UpdateBlankingTaskPaneUI();
                    break;
                case CommandCategory.Setup3D:
                    this.UpdateSettings3DTaskPaneUI();
                    break;
                case CommandCategory.SystemConfiguration:
                    this.UpdateSystemConfigTaskPaneUI();
                    break;
                case CommandCategory.ErrorInformation:
                    this.UpdateErrorInformationTaskPaneUI();
                    break;
                case CommandCategory.PIP:
                    this.UpdatePIPTaskPaneUI();
                    break;
                case CommandCategory.LANSetup:
                    this.UpdateNetworkPanelUI();
                    break;
                // ScheduleSetup is routed to UpdateSchedulePowerDayTime rather than to a method
                // named like the other pane updates.
                case CommandCategory.ScheduleSetup:
                    this.UpdateSchedulePowerDayTime();
                    break;
            }
        }
        #endregion

        #region internal void UpdateLaserTaskPaneUI()
        /// <summary>
        /// The laser power control is usable only in LaserMode.Normal with constant brightness off,
        /// and the constant brightness switch only in Normal. Example: Normal with constant
        /// brightness on disables power but keeps the switch enabled, while any other mode disables
        /// both.
        /// </summary>
        internal void UpdateLaserTaskPaneUI()
        {
            LaserMode mode = (LaserMode)this.paramLaserMode.Value;
            bool constBrightness = this.paramConstantBrightness.Value;
            
            // The single & on two bools is a logical AND that evaluates both operands. The result
            // is the same as &&, because both operands are already computed values.
            this.paramLaserPower.Enabled = mode == LaserMode.Normal  & !constBrightness;
            this.paramConstantBrightness.Enabled = mode == LaserMode.Normal;
            
        }
        #endregion

        #region internal void UpdateInputTaskPaneUI()
        /// <summary>
        /// Reads the input from the control rather than the projector, so the result follows
        /// whatever the control currently shows. VGA enables the four VGA links and the VGA pane,
        /// and any other input disables all five.
        /// </summary>
        internal void UpdateInputTaskPaneUI()
        {
            InputEV input = (InputEV) this.paramInput.Value;
                        
            if(input == InputEV.VGA)
            {
                 
                this.linkVGASetup.Enabled = true;
                this.linkInputVGASetup.Enabled = true;
                this.linkImageVGASetup.Enabled = true;
                this.linkSetupVGA.Enabled = true;
                this.taskPaneVGASetup.Enabled = true;
            }
            else
            {
                this.linkVGASetup.Enabled = false;
                this.linkInputVGASetup.Enabled = false;
                this.linkImageVGASetup.Enabled = false;
                this.linkSetupVGA.Enabled = false;
                this.taskPaneVGASetup.Enabled = false;
            }
           
        }
        #endregion

        #region internal void UpdateColorTaskPaneUI()
        /// <summary>
        /// The result depends on param3DFormat, which is filled by the Setup3D and
        /// SystemConfiguration branches. Its value is whatever one of those loaded last, or what
        /// the user has since chosen.
        /// </summary>
        internal void UpdateColorTaskPaneUI()
        {
            Format3D format = (Format3D) this.param3DFormat.Value;

            // Any 3D format other than Off or SideBySide disables colour mode, colour temperature,
            // the three colour sub-pane links and the auto test pattern. Colour space is not
            // touched in either branch.
            if (format != Format3D.Off && format != Format3D.SideBySide)
            {
                this.paramColorTemp.Enabled = false;
                this.paramColorMode.Enabled = false;
                this.linkColorColorMax.Enabled = false;
                this.linkColorManualColorMatching.Enabled = false;
                this.linkColorLiftsAndGains.Enabled = false;
                this.paramAutoTestPattern.Enabled = false;
            }
            else
            {
                
                // Colour mode is enabled again whenever the 3D format allows it. The remaining
                // states depend on the chosen mode.
                this.paramColorMode.Enabled = true;

                // Colour mode is switched on its raw index. 0 enables only the colour max link, 1
                // enables manual colour matching plus the auto test pattern, 2 enables colour
                // temperature, and 3 enables lifts and gains. Any other index leaves the previous
                // enabled states in place.
                switch( this.paramColorMode.Value)
                {
                    case 0:
                        this.paramColorTemp.Enabled = false;
                        this.linkColorColorMax.Enabled = true;
                        this.linkColorManualColorMatching.Enabled = false;
                        this.linkColorLiftsAndGains.Enabled = false;
                        this.paramAutoTestPattern.Enabled = false;
                        break;
                    case 1:
                        this.paramColorTemp.Enabled = false;
                        this.linkColorColorMax.Enabled = false;
                        this.linkColorManualColorMatching.Enabled = true;
                        this.linkColorLiftsAndGains.Enabled = false;
                        this.paramAutoTestPattern.Enabled = true;

                        break;
                    case 2:
                        this.paramColorTemp.Enabled = true;
                        this.linkColorColorMax.Enabled = false;
                        this.linkColorManualColorMatching.Enabled = false;
                        this.linkColorLiftsAndGains.Enabled = false;
                        this.paramAutoTestPattern.Enabled = false;
                        break;
                    case 3:
                        this.paramColorTemp.Enabled = false;
                        this.linkColorColorMax.Enabled = false;
                        this.linkColorManualColorMatching.Enabled = false;
                        this.linkColorLiftsAndGains.Enabled = true;
                        this.paramAutoTestPattern.Enabled = false;
                        break;
                   

                }


            }
        }
        #endregion

        #region internal void UpdateColorMaxTaskPaneUI()
        /// <summary>
        /// The MCGD link is enabled for all four handled values, TCGD1 only for User1 and TCGD2
        /// only for User2. Example: Peak or HDTV leave both TCGD links disabled. A value outside
        /// these four changes nothing.
        /// </summary>
        internal void UpdateColorMaxTaskPaneUI()
        {
            ColorMax colorMax = (ColorMax) this.paramColorMax.Value;
            switch(colorMax)
            {
                case ColorMax.Peak:
                case ColorMax.HDTV:
                    this.linkColorMaxMCGD.Enabled = true;
                    this.linkColorMaxTCGD1.Enabled = false;
                    this.linkColorMaxTCGD2.Enabled = false;
                    break;
                case ColorMax.User1:
                    this.linkColorMaxMCGD.Enabled = true;
                    this.linkColorMaxTCGD1.Enabled = true;
                    this.linkColorMaxTCGD2.Enabled = false;

                    break;
                case ColorMax.User2:
                    this.linkColorMaxMCGD.Enabled = true;
                    this.linkColorMaxTCGD1.Enabled = false;
                    this.linkColorMaxTCGD2.Enabled = true;

                    break;
                
            }
        }
        #endregion
    }
}
