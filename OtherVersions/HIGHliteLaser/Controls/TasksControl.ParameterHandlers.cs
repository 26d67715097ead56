/*
 * Connects a projector-settings panel to the selected HighLite laser projector, both ways.
 * SelectTaskView picks the view and projector, and DisplayTaskPane or RefreshTaskPane read one
 * category of settings into its pane. Those reads finish either at once or later in
 * Projector_ReadCategoryAsyncCallback. When a technician edits a ParameterControl,
 * Parameter_ValueChanged copies the value onto the matching projector property and then calls
 * BeginWriteParameter to send it. The fields _selectedView, _selectedProjector and
 * _selectedcategory are shared by every method here. IsTaskPaneEnabled is the single rule deciding
 * whether the visible pane accepts input.
 */
namespace DRATEREX.Controls.HighLiteLaser
{
    using System;
    using System.Data;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using DRATEREX.Projector;
    using DRATEREX.Projector.HighLiteLaser;
    using DRATEREX.Projector.Warp;
    using DRATEREX.Shared;

    public partial class TasksControl : UserControl, ITasksControl
    {
        /// <summary>
        /// Common ValueChanged handler for ParameterControls. It maps the control's Parameter to
        /// one projector property, assigns the value converted to that property's type, then starts
        /// the write for that parameter.
        /// </summary>
        private void Parameter_ValueChanged(object sender, EventArgs e)
        {
            // Nothing is written while _internalChanging is true or when no projector is selected,
            // so code that fills controls under that flag does not echo values back to the
            // projector.
            if (!this._internalChanging && (this._selectedProjector != null))
            {
                // Stays true only for parameters this switch handles, so unknown parameters never
                // reach BeginWriteParameter.
                bool flag = true;
                // If the sender is not a ParameterControl, control is null and the switch throws;
                // the catch below reports that, and nothing is written.
                ParameterControl control = sender as ParameterControl;
                // Any exception from a cast, a property setter or BeginWriteParameter is
                // shown to the user, and the handler returns without changing anything else.
                try
                {
                    // Each case unboxes control.Value straight to the target type, so the control
                    // must hold exactly that boxed type. A boxed int read as bool, for example,
                    // throws InvalidCastException.
                    switch (control.Parameter)
                    {
                        case ProjectorParameter.Input:
                            this._selectedProjector.Input = (Input) control.Value;
                            break;

                        case ProjectorParameter.TestPattern:
                            this._selectedProjector.TestPattern = (TestPattern) control.Value;
                            break;

                        case ProjectorParameter.ColorTempColorTemp:
                            this._selectedProjector.ColorTemp = (ColorTemp) control.Value;
                            break;

                        case ProjectorParameter.ColorSpace:
                            this._selectedProjector.ColorSpace = (ColorSpace) control.Value;
                            break;

                        case ProjectorParameter.ColorGamutColorGamut:
                            this._selectedProjector.ColorGamut = (ColorGamut) control.Value;
                            break;

                        case ProjectorParameter.RedGain:
                            this._selectedProjector.RedGain = (int) control.Value;
                            break;

                        case ProjectorParameter.GreenGain:
                            this._selectedProjector.GreenGain = (int) control.Value;
                            break;

                        case ProjectorParameter.BlueGain:
                            this._selectedProjector.BlueGain = (int) control.Value;
                            break;

                        case ProjectorParameter.RedLift:
                            this._selectedProjector.RedLift = (int) control.Value;
                            break;

                        case ProjectorParameter.GreenLift:
                            this._selectedProjector.GreenLift = (int) control.Value;
                            break;

                        case ProjectorParameter.BlueLift:
                            this._selectedProjector.BlueLift = (int) control.Value;
                            break;

                        case ProjectorParameter.Brightness:
                            this._selectedProjector.Brightness = (int) control.Value;
                            break;

                        case ProjectorParameter.Contrast:
                            this._selectedProjector.Contrast = (int) control.Value;
                            break;

                        case ProjectorParameter.Gamma:
                            this._selectedProjector.Gamma = (int) control.Value;
                            break;

                        case ProjectorParameter.Hue:
                            this._selectedProjector.Hue = (int) control.Value;
                            break;

                        case ProjectorParameter.Saturation:
                            this._selectedProjector.Saturation = (int) control.Value;
                            break;

                        case ProjectorParameter.AdaptiveContrast:
                            this._selectedProjector.AdaptiveContrast = (bool) control.Value;
                            break;

                        case ProjectorParameter.LaserLaserMode:
                            this._selectedProjector.LaserMode = (LaserMode) control.Value;
                            break;

                        case ProjectorParameter.LaserLaserPower:
                            this._selectedProjector.LaserPower = (int) control.Value;
                            break;

                        case ProjectorParameter.LaserHighAltitude:
                            this._selectedProjector.HighAltitude = (bool) control.Value;
                            break;

                        case ProjectorParameter.ImageAspectRatio:
                            this._selectedProjector.AspectRatio = (AspectRatio) control.Value;
                            break;

                        case ProjectorParameter.ImageOverScan:
                            this._selectedProjector.OverScan = (Overscan) control.Value;
                            break;

                        case ProjectorParameter.ImageSharpness:
                            this._selectedProjector.Sharpness = (int) control.Value;
                            break;

                        case ProjectorParameter.ImageNoiseReduction:
                            this._selectedProjector.NoiseReduction = (int) control.Value;
                            break;

                        case ProjectorParameter.VGATracking:
                            this._selectedProjector.VGATracking = (int) control.Value;
                            break;

                        case ProjectorParameter.VGASyncLevel:
                            this._selectedProjector.VGASyncLevel = (int) control.Value;
                            break;

                        case ProjectorParameter.VGAPhase:
                            this._selectedProjector.VGAPhase = (int) control.Value;
                            break;

                        case ProjectorParameter.VertPosition:
                            this._selectedProjector.VertPosition = (int) control.Value;
                            break;

                        case ProjectorParameter.HorzPosition:
                            this._selectedProjector.HorzPosition = (int) control.Value;
                            break;

                        case ProjectorParameter.HorzKeystone:
                            this._selectedProjector.HorzKeystone = (int) control.Value;
                            break;

                        case ProjectorParameter.VertKeystone:
                            this._selectedProjector.VertKeystone = (int) control.Value;
                            break;

                        case ProjectorParameter.ImageRotation:
                            this._selectedProjector.Rotation = (int) control.Value;
                            break;

                        case ProjectorParameter.ImagePinBarrel:
                            this._selectedProjector.PinBarrel = (int) control.Value;
                            break;

                        // Corner points ignore control.Value and are rebuilt from both the X and Y
                        // controls, so a change from either case label sends the full coordinate
                        // pair. For example, X=10 and Y=-4 send Point(10, -4).
                        case ProjectorParameter.Warp4CornersUL:
                        case ProjectorParameter.Warp4CornersULX:
                            this._selectedProjector.Corner4UL = new Point(this.param4CornerULX.Value, this.param4CornerULY.Value);
                            break;

                        case ProjectorParameter.Warp4CornersUR:
                        case ProjectorParameter.Warp4CornersURX:
                            this._selectedProjector.Corner4UR = new Point(this.param4CornerURX.Value, this.param4CornerURY.Value);
                            break;

                        case ProjectorParameter.Warp4CornersLL:
                        case ProjectorParameter.Warp4CornersLLX:
                            this._selectedProjector.Corner4LL = new Point(this.param4CornerLLX.Value, this.param4CornerLLY.Value);
                            break;

                        case ProjectorParameter.Warp4CornersLR:
                        case ProjectorParameter.Warp4CornersLRX:
                            this._selectedProjector.Corner4LR = new Point(this.param4CornerLRX.Value, this.param4CornerLRY.Value);
                            break;

                        case ProjectorParameter.Format3DSetting:
                            this._selectedProjector.Format3D = (Format3D) control.Value;
                            break;

                        case ProjectorParameter.Format3DDarkTime:
                            this._selectedProjector.DarkTime3D = (DarkTime3D) control.Value;
                            break;

                        case ProjectorParameter.Format3DDominance:
                            this._selectedProjector.Dominance3D = (Dominance3D) control.Value;
                            break;

                        case ProjectorParameter.Format3DSyncOffsetSetting:
                            this._selectedProjector.SynchOffset3D = (int) control.Value;
                            break;

                        case ProjectorParameter.Format3D24p3DMode:
                            this._selectedProjector.Mode24p3D = (Display24P3DMode) control.Value;
                            break;

                        // Edge-blend status arrives as an int, and only 1 turns blending on. Any
                        // other value, such as 0 or 2, sends false.
                        case ProjectorParameter.EBStatus:
                            this._selectedProjector.EdgeBlendStatus = ((int) control.Value) == 1;
                            break;

                        case ProjectorParameter.EBAlignPattern:
                            this._selectedProjector.EdgeBlendAlignPattern = (bool) control.Value;
                            break;

                        // A width of 0xc7 is written as 0. Any other width passes through
                        // unchanged, so 50 is written as 50. The same rule applies to all four
                        // sides.
                        case ProjectorParameter.EBWidthTop:
                            this._selectedProjector.EdgeBlendTop = ((int) control.Value != 0xc7) ? ((int) control.Value) : 0;
                            break;

                        case ProjectorParameter.EBWidthBottom:
                            this._selectedProjector.EdgeBlendBottom = ((int) control.Value != 0xc7) ? ((int) control.Value) : 0;
                            break;

                        case ProjectorParameter.EBWidthLeft:
                            this._selectedProjector.EdgeBlendLeft = ((int) control.Value != 0xc7) ? ((int) control.Value) : 0;
                            break;

                        case ProjectorParameter.EBWidthRight:
                            this._selectedProjector.EdgeBlendRight = ((int) control.Value != 0xc7) ? ((int) control.Value) : 0;
                            break;

                        // Bottom-lift values are scaled before writing: top and bottom by 8, left
                        // and right by 4. A control value of 3 sends 24 for top or bottom and 12
                        // for left or right. The All value below is not scaled.
                        case ProjectorParameter.EBBottomLiftTop:
                            this._selectedProjector.EdgeBlendBluTop = ((int) control.Value) * 8;
                            break;

                        case ProjectorParameter.EBBottomLiftBottom:
                            this._selectedProjector.EdgeBlendBluBottom = ((int) control.Value) * 8;
                            break;

                        case ProjectorParameter.EBBottomLiftLeft:
                            this._selectedProjector.EdgeBlendBluLeft = ((int) control.Value) * 4;
                            break;

                        case ProjectorParameter.EBBottomLiftRight:
                            this._selectedProjector.EdgeBlendBluRight = ((int) control.Value) * 4;
                            break;

                        // Sends only the combined value. paramEBBLUAll_ValueChanged copies it into
                        // the red, green and blue controls on the panel.
                        case ProjectorParameter.EBBottomLiftAll:
                            this._selectedProjector.EdgeBlendBluAll = (int) control.Value;
                            break;

                        case ProjectorParameter.EBBlueRed:
                            this._selectedProjector.EdgeBlendBluRed = (int) control.Value;
                            break;

                        case ProjectorParameter.EBBlueGreen:
                            this._selectedProjector.EdgeBlendBluGreen = (int) control.Value;
                            break;

                        case ProjectorParameter.EBBlueBlue:
                            this._selectedProjector.EdgeBlendBluBlue = (int) control.Value;
                            break;

                        case ProjectorParameter.BlankingTop:
                            this._selectedProjector.BlankingTop = (int) control.Value;
                            break;

                        case ProjectorParameter.BlankingBottom:
                            this._selectedProjector.BlankingBottom = (int) control.Value;
                            break;

                        case ProjectorParameter.BlankingLeft:
                            this._selectedProjector.BlankingLeft = (int) control.Value;
                            break;

                        case ProjectorParameter.BlankingRight:
                            this._selectedProjector.BlankingRight = (int) control.Value;
                            break;

                        case ProjectorParameter.ImageOrientation:
                            this._selectedProjector.Orientation = (DRATEREX.Projector.HighLiteLaser.Orientation) control.Value;
                            break;

                        case ProjectorParameter.SetupStartupLogo:
                            this._selectedProjector.StartupLogo = (bool) control.Value;
                            break;

                        case ProjectorParameter.BlankScreen:
                            this._selectedProjector.BlankScreen = (BlankScreen) control.Value;
                            break;

                        case ProjectorParameter.Trigger1:
                            this._selectedProjector.Trigger1 = (Trigger) control.Value;
                            break;

                        case ProjectorParameter.Trigger2:
                            this._selectedProjector.Trigger2 = (Trigger) control.Value;
                            break;

                        case ProjectorParameter.AutoPowerOn:
                            this._selectedProjector.AutoPowerOn = (bool) control.Value;
                            break;

                        case ProjectorParameter.AutoPowerOff:
                            this._selectedProjector.AutoPowerOff = (bool) control.Value;
                            break;

                        case ProjectorParameter.AutoSource:
                            this._selectedProjector.AutoSource = (bool) control.Value;
                            break;

                        case ProjectorParameter.IREnable:
                            this._selectedProjector.IREnable = (bool) control.Value;
                            break;

                        case ProjectorParameter.WarpCustomMode:
                            this._selectedProjector.WarpCustomMode = (WarpCustomMode) control.Value;
                            break;

                        case ProjectorParameter.WarpDB9Mode:
                            this._selectedProjector.WarpDB9Mode = (WarpDB9Mode) control.Value;
                            break;

                        case ProjectorParameter.OSDMenuPosition:
                            this._selectedProjector.OSDMenuPos = (OSDMenuPosition) control.Value;
                            break;

                        case ProjectorParameter.OSDTransparency:
                            this._selectedProjector.OSDTransparency = (OSDTransparency) control.Value;
                            break;

                        case ProjectorParameter.OSDTimer:
                            this._selectedProjector.OSDTimer = (OSDTimer) control.Value;
                            break;

                        case ProjectorParameter.OSDMessageBox:
                            this._selectedProjector.OSDMessageBox = (bool) control.Value;
                            break;

                        // Network fields are passed as strings exactly as the control holds them;
                        // no address parsing is done here.
                        case ProjectorParameter.NetworkSettingsIP:
                            this._selectedProjector.LanIP = (string) control.Value;
                            break;

                        case ProjectorParameter.NetworkSettingsSubnet:
                            this._selectedProjector.LanSubnet = (string) control.Value;
                            break;

                        case ProjectorParameter.NetworkSettingsGateway:
                            this._selectedProjector.LanGateway = (string) control.Value;
                            break;

                        case ProjectorParameter.NetworkSettingsDNS:
                            this._selectedProjector.LanDNS = (string) control.Value;
                            break;

                        case ProjectorParameter.NetworkSettingsDHCP:
                            this._selectedProjector.LanDHCP = (bool) control.Value;
                            break;

                        // The shutter property is assigned only when the requested state differs
                        // from the projector's current one. BeginWriteParameter is still called
                        // afterwards, because flag stays true.
                        case ProjectorParameter.ShutterOn:
                            bool shutter = (bool) control.Value;
                            if (shutter != this._selectedProjector.Shutter)
                            {
                                this._selectedProjector.Shutter = shutter;
                            }
                            break;

                        // Power follows the same rule as the shutter: the property changes only on
                        // a real difference, but the write is still started.
                        case ProjectorParameter.PowerOn:
                            bool power = (bool) control.Value;
                            if (power != this._selectedProjector.Power)
                            {
                                this._selectedProjector.Power = power;
                            }
                            break;

                        // Parameters not listed here, including any Y-corner parameter not named
                        // above, fall through and are not written.
                        default:
                            flag = false;
                            break;
                    }
                    // The property is set first and the write started second, so
                    // BeginWriteParameter sees the new value already stored on the projector
                    // object.
                    if (flag)
                    {
                        this._selectedProjector.BeginWriteParameter(control.Parameter);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// After a laser-mode change, the Laser pane is updated through UpdateTaskPaneUI.
        /// </summary>
        private void paramLaserMode_ValueChanged(object sender, EventArgs e)
        {
            this.UpdateTaskPaneUI(ProjectorParameterCategory.Laser);
        }

        /// <summary>
        /// Updates the Input pane, then calls ResetCategoryCache, since a new input can change the
        /// other categories. It uses _selectedProjector without a null check, so it must run only
        /// while a projector is selected.
        /// </summary>
        internal void paramInput_ValueChanged(object sender, EventArgs e)
        {
            this.UpdateTaskPaneUI(ProjectorParameterCategory.Input);
            this._selectedProjector.ResetCategoryCache();
        }

        /// <summary>
        /// Colour-gamut changes re-run UpdateTaskPaneUI for the Color category.
        /// </summary>
        private void paramColorGamut_ValueChanged(object sender, EventArgs e)
        {
            this.UpdateTaskPaneUI(ProjectorParameterCategory.Color);
        }

        /// <summary>
        /// 3D-format changes re-run UpdateTaskPaneUI for the Format3D category.
        /// </summary>
        private void param3DFormat_ValueChanged(object sender, EventArgs e)
        {
            this.UpdateTaskPaneUI(ProjectorParameterCategory.Format3D);
        }

        /// <summary>
        /// The edge-blend status and the four width handlers below all re-run UpdateTaskPaneUI for
        /// the EdgeBlend category.
        /// </summary>
        private void paramEBStatus_ValueChanged(object sender, EventArgs e)
        {
            this.UpdateTaskPaneUI(ProjectorParameterCategory.EdgeBlend);
        }

        private void paramEBWidthT_ValueChanged(object sender, EventArgs e)
        {
            this.UpdateTaskPaneUI(ProjectorParameterCategory.EdgeBlend);
        }

        private void paramEBWidthB_ValueChanged(object sender, EventArgs e)
        {
            this.UpdateTaskPaneUI(ProjectorParameterCategory.EdgeBlend);
        }

        private void paramEBWidthL_ValueChanged(object sender, EventArgs e)
        {
            this.UpdateTaskPaneUI(ProjectorParameterCategory.EdgeBlend);
        }

        private void paramEBWidthR_ValueChanged(object sender, EventArgs e)
        {
            this.UpdateTaskPaneUI(ProjectorParameterCategory.EdgeBlend);
        }

        /// <summary>
        /// Copies the All bottom-lift value into the red, green and blue controls, so the three
        /// per-colour controls show the same value as All.
        /// </summary>
        private void paramEBBLUAll_ValueChanged(object sender, EventArgs e)
        {
            this.paramEBBLURed.Value = this.paramEBBLUAll.Value;
            this.paramEBBLUGreen.Value = this.paramEBBLUAll.Value;
            this.paramEBBLUBlue.Value = this.paramEBBLUAll.Value;
        }

        /// <summary>
        /// Walks the control tree depth first and gives every ParameterControl, at any depth, the
        /// shared ProjectorParameters.Parameters list. It must run before those controls are used.
        /// </summary>
        internal void BindParameterControls(Control parent)
        {
            for (int i = 0; i < parent.Controls.Count; i++)
            {
                Control control = parent.Controls[i];
                if (control is ParameterControl)
                {
                    ((ParameterControl) control).ParametersList = ProjectorParameters.Parameters;
                }
                // The walk also descends into ParameterControls that have children, so nested
                // parameter controls are bound too.
                if (control.Controls.Count > 0)
                {
                    this.BindParameterControls(control);
                }
            }
        }

        /// <summary>
        /// Handles a warp-mode choice in the combo box. It runs only after the handle exists and
        /// outside internal updates, so setting the combo from code does not change the warp
        /// settings.
        /// </summary>
        private void cboWarpMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.IsHandleCreated && !this._internalChanging)
            {
                // The combo index is cast straight to WarpMode, so the item order must match the
                // enum order. An index of -1 (no selection) becomes a WarpMode outside the cases
                // below.
                WarpMode selectedIndex = (WarpMode) this.cboWarpMode.SelectedIndex;
                this._selectedWarp = selectedIndex;
                switch (selectedIndex)
                {
                    case WarpMode.Off:
                        // Passing null to EnableWarpSettings means no warp container is chosen for
                        // Off.
                        this.EnableWarpSettings(null);
                        break;

                    case WarpMode.Rotation:
                        this.EnableWarpSettings(this.expandableContainerRotation);
                        break;

                    case WarpMode.Keystone:
                        this.EnableWarpSettings(this.expandableContainerKeystone);
                        break;

                    case WarpMode.Pincushion:
                        this.EnableWarpSettings(this.expandableContainerPincushion);
                        break;

                    case WarpMode.Cornerstone:
                        this.EnableWarpSettings(this.expandableContainerCornerstone);
                        break;

                    // An unmatched mode returns before ResetWarpSettings, although _selectedWarp
                    // has already been set to it.
                    default:
                        return;
                }
                // Runs only after a known mode has chosen its container.
                this.ResetWarpSettings();
            }
        }

        /// <summary>
        /// Clears the view, projector and category, then shows the home pane disabled. Refresh and
        /// IsTaskPaneEnabled treat that state as having nothing to read or edit.
        /// </summary>
        public void Reset()
        {
            this._selectedView = null;
            this._selectedProjector = null;
            this._selectedcategory = ProjectorParameterCategory.None;
            this.panelGroupContainer.SelectedPanel = this.taskPaneHome;
            this.panelGroupContainer.SelectedPanel.Enabled = false;
        }

        /// <summary>
        /// Rereads the visible pane from the projector, but only when a pane is shown and the
        /// category is not None. The home pane on its own is never refreshed.
        /// </summary>
        public override void Refresh()
        {
            if ((this.panelGroupContainer.SelectedPanel != null) && (this._selectedcategory != ProjectorParameterCategory.None))
            {
                this.RefreshTaskPane(this.panelGroupContainer.SelectedPanel);
            }
        }

        /// <summary>
        /// Switches to the home pane without reading anything. SelectedPanelChanged then
        /// re-evaluates whether it is enabled.
        /// </summary>
        public void SelectHomeTaskPane()
        {
            this.panelGroupContainer.SelectedPanel = this.taskPaneHome;
        }

        /// <summary>
        /// Goes back to the remembered pane if there is one and it is not already shown; otherwise
        /// it goes home.
        /// </summary>
        public void SelectPreviousTaskPane()
        {
            if ((this._previousTaskPane != null) && (this._previousTaskPane != this.panelGroupContainer.SelectedPanel))
            {
                this.panelGroupContainer.SelectedPanel = this._previousTaskPane;
            }
            else
            {
                this.panelGroupContainer.SelectedPanel = this.taskPaneHome;
            }
            // The remembered pane is used at most once.
            this._previousTaskPane = null;
        }

        /// <summary>
        /// Maps a category to its pane and displays it, which reads that category's settings.
        /// Categories with no case here leave the pane null, and nothing happens.
        /// </summary>
        public void SelectTaskPane(ProjectorParameterCategory category)
        {
            Panel taskPaneHome = null;
            switch (category)
            {
                case ProjectorParameterCategory.None:
                    taskPaneHome = this.taskPaneHome;
                    break;

                case ProjectorParameterCategory.Input:
                    taskPaneHome = this.taskPaneInput;
                    break;

                case ProjectorParameterCategory.Lens:
                    taskPaneHome = this.taskPaneLens;
                    break;

                case ProjectorParameterCategory.Image:
                    taskPaneHome = this.taskPaneImage;
                    break;

                case ProjectorParameterCategory.Color:
                    taskPaneHome = this.taskPaneColor;
                    break;

                case ProjectorParameterCategory.ColorMax:
                    taskPaneHome = this.taskPaneColorMax;
                    break;

                case ProjectorParameterCategory.Geometry:
                    taskPaneHome = this.taskPaneGeometry;
                    break;

                case ProjectorParameterCategory.SizePosition:
                    taskPaneHome = this.taskPaneSizePos;
                    break;

                case ProjectorParameterCategory.Blanking:
                    taskPaneHome = this.taskPaneBlanking;
                    break;

                case ProjectorParameterCategory.EdgeBlend:
                    taskPaneHome = this.taskPaneEB;
                    break;

                case ProjectorParameterCategory.Warping:
                    taskPaneHome = this.taskPaneWarp;
                    break;

                case ProjectorParameterCategory.Format3D:
                    taskPaneHome = this.taskPane3D;
                    break;

                // Both laser categories open the same pane.
                case ProjectorParameterCategory.LaserControl:
                case ProjectorParameterCategory.Laser:
                    taskPaneHome = this.taskPaneLaser;
                    break;

                case ProjectorParameterCategory.VideoFilters:
                    taskPaneHome = this.taskPaneVideoFilters;
                    break;

                case ProjectorParameterCategory.ShortInfoGeneral:
                    taskPaneHome = this.taskPaneInformation;
                    break;

                case ProjectorParameterCategory.VGASetup:
                    taskPaneHome = this.taskPaneVGASetup;
                    break;

                case ProjectorParameterCategory.Setup:
                    taskPaneHome = this.taskPaneSetup;
                    break;

                case ProjectorParameterCategory.Presets:
                    taskPaneHome = this.taskPanePresets;
                    break;

                case ProjectorParameterCategory.Network:
                    taskPaneHome = this.taskPaneNetworkSetup;
                    break;
            }
            // Choosing a pane directly clears any remembered previous pane.
            if (taskPaneHome != null)
            {
                this._previousTaskPane = null;
                this.DisplayTaskPane(taskPaneHome);
            }
        }

        /// <summary>
        /// Status updates for views other than the selected one are ignored. For the selected view,
        /// the visible pane's enabled state is recomputed, since connection or lock state may have
        /// changed.
        /// </summary>
        public void UpdateStatus(ProjectorViewElement viewElement)
        {
            if (viewElement == this._selectedView)
            {
                this.panelGroupContainer.SelectedPanel.Enabled = this.IsTaskPaneEnabled(this._selectedcategory);
            }
        }

        /// <summary>
        /// Makes a view the current target. A null view, or one without a projector, resets to a
        /// disabled home pane. Otherwise the projector is read and the open pane is reloaded for
        /// it.
        /// </summary>
        internal void SelectTaskView(ProjectorViewElement viewElement)
        {
            if ((viewElement == null) || (viewElement.Projector == null))
            {
                this._selectedView = null;
                this._selectedProjector = null;
                this.panelGroupContainer.SelectedPanel = this.taskPaneHome;
                this.panelGroupContainer.SelectedPanel.Enabled = false;
            }
            else
            {
                this._selectedView = viewElement;
                // The as cast gives null for projectors of another type; IsTaskPaneEnabled then
                // returns false, so the pane stays disabled.
                this._selectedProjector = viewElement.Projector as DRATEREX.Projector.HighLiteLaser.Projector;
                // The configuration is read and the panes set up only while the view is connected
                // and not locked. Otherwise the previous pane is kept but disabled below.
                if (viewElement.IsConnected && !viewElement.Locked)
                {
                    this.ReadProjectorConfiguration();
                    this.InitializeTaskPanes(viewElement);
                    // A pane other than home that stays open is displayed again, so its values are
                    // read from the newly selected projector.
                    if (this.panelGroupContainer.SelectedPanel != this.taskPaneHome && this._selectedProjector != null)
                    {
                        this.DisplayTaskPane(this.panelGroupContainer.SelectedPanel);
                        return;
                    }
                }
                // This runs unless the pane was displayed again above, where DisplayTaskPane set
                // its enabled state.
                this.panelGroupContainer.SelectedPanel.Enabled = this.IsTaskPaneEnabled(this._selectedcategory);
            }
        }

        /// <summary>
        /// Keeps _selectedcategory in step with the visible pane and enables or disables that pane.
        /// </summary>
        private void panelGroupContainer_SelectedPanelChanged(object sender, EventArgs e)
        {
            // A pane without a Tag leaves the previous category in place.
            if (this.panelGroupContainer.SelectedPanel.Tag != null)
            {
                this._selectedcategory = (ProjectorParameterCategory) this.panelGroupContainer.SelectedPanel.Tag;
            }
            this.panelGroupContainer.SelectedPanel.Enabled = this.IsTaskPaneEnabled(this._selectedcategory);
        }

        /// <summary>
        /// Shows a pane and loads its category. If BeginReadCategorySettings returns true, the pane
        /// is filled and enabled at once. Otherwise it stays disabled with busy text, and
        /// Projector_ReadCategoryAsyncCallback receives the category, view and pane in the state.
        /// </summary>
        internal void DisplayTaskPane(Panel taskPane)
        {
            // The Tag is unboxed directly, so every pane passed here must carry a
            // ProjectorParameterCategory Tag; a null Tag throws.
            ProjectorParameterCategory tag = (ProjectorParameterCategory) taskPane.Tag;
            // Selecting the pane first raises SelectedPanelChanged, which updates
            // _selectedcategory before the read starts.
            this.panelGroupContainer.SelectedPanel = taskPane;
            if (tag != ProjectorParameterCategory.None && this._selectedProjector != null)
            {
                AsyncStateData state = new AsyncStateData(tag, this._selectedView, taskPane);
                // _selectedProjector and _selectedView are used without null checks, so a
                // projector must already be selected. The home pane (None) skips this block.
                if (this._selectedProjector.BeginReadCategorySettings(tag, new AsyncCallback(this.Projector_ReadCategoryAsyncCallback), state))
                {
                    this.DisplayTaskPaneParameters(tag);
                    this.UpdateTaskPaneUI(tag);
                    taskPane.Enabled = this.IsTaskPaneEnabled(tag);
                }
                else
                {
                    // The busy text names the category, for example "Reading EdgeBlend...", and
                    // shows until the callback completes.
                    this._selectedView.BusyText = "Reading " + tag.ToString() + "...";
                    taskPane.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Forces a fresh read. Unlike DisplayTaskPane, the pane is always disabled with busy text
        /// first, and RefreshCategorySettings hands its result to the same callback.
        /// </summary>
        internal void RefreshTaskPane(Panel taskPane)
        {
            if (this._selectedProjector != null)
            {
                ProjectorParameterCategory tag = (ProjectorParameterCategory) taskPane.Tag;
                this.panelGroupContainer.SelectedPanel = taskPane;
                this._selectedView.BusyText = "Reading " + tag.ToString() + "...";
                taskPane.Enabled = false;
                AsyncStateData state = new AsyncStateData(tag, this._selectedView, taskPane);
                this._selectedProjector.RefreshCategorySettings(tag, new AsyncCallback(this.Projector_ReadCategoryAsyncCallback), state);
            }
        }

        /// <summary>
        /// The 3D pane and its link are usable only when the projector reports 3D support.
        /// </summary>
        private void InitializeTaskPanes(ProjectorViewElement viewElement)
        {
            bool is3DProjector = viewElement.Projector.Is3DProjector;
            this.taskPane3D.Enabled = is3DProjector;
            this.link3DSettings.Enabled = is3DProjector;
        }

        /// <summary>
        /// A pane without a Tag is judged as the None category.
        /// </summary>
        internal bool IsTaskPaneEnabled(Panel taskPane)
        {
            return ((taskPane.Tag == null)
                ? this.IsTaskPaneEnabled(ProjectorParameterCategory.None)
                : this.IsTaskPaneEnabled((ProjectorParameterCategory) taskPane.Tag));
        }

        /// <summary>
        /// Shared rule for every pane. It returns false when no view or projector is selected, or
        /// the view is disconnected or locked, and false for Format3D on projectors without 3D.
        /// </summary>
        public bool IsTaskPaneEnabled(ProjectorParameterCategory category)
        {
            if (((this._selectedView == null) || (this._selectedProjector == null)) || (!this._selectedView.IsConnected || this._selectedView.Locked))
            {
                return false;
            }
            if ((category == ProjectorParameterCategory.Format3D) && !this._selectedProjector.Is3DProjector)
            {
                return false;
            }
            // All other categories, None included, are enabled once the connection checks pass.
            return true;
        }
    }
}
