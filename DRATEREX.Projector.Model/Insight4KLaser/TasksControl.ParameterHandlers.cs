/*
 * Sends edits made in the projector's settings panes to the selected projector, and controls which
 * pane is shown and when its settings are read. Paramater_ValueChanged takes a ParameterControl as
 * sender, copies its value onto the matching property of _selectedProjector and starts an
 * asynchronous write of that one parameter. Smaller ValueChanged handlers re-run UpdateTaskPaneUI,
 * or its edge-blend and blanking variants, for controls whose values change what else a pane
 * shows. SelectTaskView sets _selectedView and _selectedProjector, which the other methods rely
 * on. Showing or refreshing a pane starts a category read whose completion goes to
 * Projector_ReadCategoryAsyncCallback, and _internalChanging stops status values pushed into
 * controls from being written back.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DRATEREX.Tools;
using DRATEREX.Projector;
using DRATEREX.Projector.Warp;
using DRATEREX.Controls;

namespace DRATEREX.Projector.Model.Insight4KLaser
{

    public partial class TasksControl : UserControl, ITasksControl
    {
        /// <summary>
        /// Maps param.Parameter to one property setter on _selectedProjector, casting param.Value
        /// to that property's type. Only when a case matched does it call BeginWriteParameter for
        /// the same parameter, so the property is always set before the write starts. Nothing
        /// happens when no projector is selected.
        /// </summary>
        private void Paramater_ValueChanged(object sender, EventArgs e)
        {
            // UpdateStatus sets _internalChanging while it copies projector state into controls;
            // returning here keeps those updates from being written back to the projector.
            if (_internalChanging) return;
            
            if (_selectedProjector != null)
            {
                // The default branch clears this, so a parameter with no setter here starts no
                // write.
                bool validParameter = true;
                // sender is cast with as. Anything thrown below is caught and ignored, including a
                // null param or a param.Value that does not fit the cast, and then the change is
                // neither applied nor written.
                ParameterControl param = sender as ParameterControl;
                try
                {
                    switch (param.Parameter)
                    {
                        // Both the input selector and the source-video control set the same Input
                        // property. BeginWriteParameter is then called with whichever of the two
                        // parameters raised the event.
                        case ProjectorCommand.Input:
                            _selectedProjector.Input = (int)param.Value;
                            break;

                        case ProjectorCommand.TestPattern:
                            _selectedProjector.TestPattern = (TestPattern)param.Value;
                            break;

                        case ProjectorCommand.Brightness:
                            _selectedProjector.Brightness = (int)param.Value;
                            break;

                        case ProjectorCommand.Contrast:
                            _selectedProjector.Contrast = (int)param.Value;
                            break;

                        case ProjectorCommand.Gamma:
                            _selectedProjector.Gamma = (Gamma)param.Value;
                            break;

                        // Color is stored in Hue and Tint in Saturation; the pairing is kept as
                        // written.
                        case ProjectorCommand.COLOR:
                            _selectedProjector.Hue = (int)param.Value;
                            break;

                        case ProjectorCommand.Saturation:
                            _selectedProjector.Saturation = (int)param.Value;
                            break;

                        case ProjectorCommand.BlackLevelOffset:
                            _selectedProjector.BlackLevelOffset = (BlackLevelOffset)param.Value;
                            break;

                        case ProjectorCommand.Sharpness:
                            _selectedProjector.Sharpness = (int)param.Value;
                            break;

                        case ProjectorCommand.ColorTemp:
                            _selectedProjector.ColorTemp = (ColorTemp)param.Value;
                            break;

                        case ProjectorCommand.RedLift:
                            _selectedProjector.RedLift = (int)param.Value;
                            break;

                        case ProjectorCommand.GreenLift:
                            _selectedProjector.GreenLift = (int)param.Value;
                            break;

                        case ProjectorCommand.BlueLift:
                            _selectedProjector.BlueLift = (int)param.Value;
                            break;

                        case ProjectorCommand.RedGain:
                            _selectedProjector.RedGain = (int)param.Value;
                            break;

                        case ProjectorCommand.GreenGain:
                            _selectedProjector.GreenGain = (int)param.Value;
                            break;

                        case ProjectorCommand.BlueGain:
                            _selectedProjector.BlueGain = (int)param.Value;
                            break;

                        case ProjectorCommand.RedDmd:
                            _selectedProjector.RedDMD = (bool)param.Value;
                            break;

                        case ProjectorCommand.GreenDmd:
                            _selectedProjector.GreenDMD = (bool)param.Value;
                            break;

                        case ProjectorCommand.BlueDmd:
                            _selectedProjector.BlueDMD = (bool)param.Value;
                            break;

                        case ProjectorCommand.AspectRatio:
                            _selectedProjector.AspectRatio = (AspectRatio)param.Value;
                            break;

                        case ProjectorCommand.HPosition:
                            _selectedProjector.HorzPosition = (int)param.Value;
                            break;

                        case ProjectorCommand.VPosition:
                            _selectedProjector.VertPosition = (int)param.Value;
                            break;

                        case ProjectorCommand.GeometryEngine:
                            _selectedProjector.GeometryEngine = (GeometryEngine)param.Value;
                            break;

                        case ProjectorCommand.HorzKeystone:
                            _selectedProjector.HorzKeystone = (int)param.Value;
                            break;

                        case ProjectorCommand.VertKeystone:
                            _selectedProjector.VertKeystone = (int)param.Value;
                            break;

                        case ProjectorCommand.PinBarrel:
                            _selectedProjector.PinBarrel = (int)param.Value;
                            break;

                        // Each corner is one Point. An edit to either its X or its Y control
                        // rebuilds the Point from both named controls' current values, and the
                        // write uses the parameter of the control that changed. Example: changing
                        // the upper-left Y to 12 while X reads 5 sets Corner4UL to (5, 12).
                        case ProjectorCommand.Corner4ULX:
                        case ProjectorCommand.Corner4ULY:
                            _selectedProjector.Corner4UL = new Point(param4CornerULX.Value, param4CornerULY.Value);
                            break;

                        case ProjectorCommand.Corner4URX:
                        case ProjectorCommand.Corner4URY:
                            _selectedProjector.Corner4UR = new Point(param4CornerURX.Value, param4CornerURY.Value);
                            break;

                        case ProjectorCommand.Corner4LLX:
                        case ProjectorCommand.Corner4LLY:
                            _selectedProjector.Corner4LL = new Point(param4CornerLLX.Value, param4CornerLLY.Value);
                            break;

                        case ProjectorCommand.Corner4LRX:
                        case ProjectorCommand.Corner4LRY:
                            _selectedProjector.Corner4LR = new Point(param4CornerLRX.Value, param4CornerLRY.Value);
                            break;

                        case ProjectorCommand.Rotation:
                            _selectedProjector.Rotation = (int)param.Value;
                            break;

                        case ProjectorCommand.WarpSlot:
                            _selectedProjector.WarpSlot = (WarpSlot)param.Value;
                            break;

                        case ProjectorCommand.Enable3D:
                            _selectedProjector.Enable3D = (bool)param.Value;
                            break;

                        // The projector property receives the selected value plus one. A control
                        // value whose underlying number is 0 is sent as 1, and 2 is sent as 3.
                        // Removing the offset would shift every written multiplier down by one
                        // step.
                        case ProjectorCommand.FrameMultiplier3D:
                            FrameMultiplier3D fm = (FrameMultiplier3D)param.Value;
                            _selectedProjector.FrameMultiplier3D = fm + 1;
                            break;

                        case ProjectorCommand.Format3D:
                            _selectedProjector.Format3D = (Format3D)param.Value;
                            break;

                        case ProjectorCommand.DarkTime3D:
                            _selectedProjector.DarkTime3D = (DarkTime3D)param.Value;
                            break;

                        case ProjectorCommand.SynchOffset3D:
                            _selectedProjector.SynchOffset3D = (int)param.Value;
                            break;

                        case ProjectorCommand.SynchPolarity3D:
                            _selectedProjector.SynchPolarity3D = (SynchPolarity3D)param.Value;
                            break;

                        case ProjectorCommand.Dominance3D:
                            _selectedProjector.Dominance3D = (Dominance3D)param.Value;
                            break;

                        // Both lamp-mode parameters set the same LampMode property.
                        case ProjectorCommand.LampMode:
                            _selectedProjector.LampMode = (int)param.Value;
                            break;

                        // The requested lamp power is raised to a model-dependent minimum before
                        // it is stored: 60 for the G60 model and 85 for all others.
                        // Example: 50 on a G60 becomes 60, 70 on any other model becomes 85, and
                        // 90 stays 90 on both. Values are only raised, never lowered.
                        case ProjectorCommand.LampPower:
                            int v = (int)param.Value;
                            if (_selectedProjector.Information.ModelID == ModelType.G60)
                                _selectedProjector.LampPower = Math.Max(v, 60);
                            else
                                _selectedProjector.LampPower = Math.Max(v, 85);
                            break;

                        case ProjectorCommand.Orientation:
                            _selectedProjector.Orientation = (Orientation)param.Value;
                            break;

                        case ProjectorCommand.DviBoostEq:
                            _selectedProjector.DviBoostEq = (bool)param.Value;
                            break;

                        case ProjectorCommand.DigitalColorSpace:
                            _selectedProjector.DigitalColorSpace = (DigitalColorSpace)param.Value;
                            break;

                        case ProjectorCommand.DigitalRange:
                            _selectedProjector.DigitalRange = (DigitalRange)param.Value;
                            break;

                        case ProjectorCommand.DviPort:
                            _selectedProjector.DviPort = (DviPort)param.Value;
                            break;

                        case ProjectorCommand.ComponentColorSpace:
                            _selectedProjector.ComponentColorSpace = (ComponentColorSpace)param.Value;
                            break;

                        case ProjectorCommand.ComponentSyncType:
                            _selectedProjector.ComponentSyncType = (ComponentSyncType)param.Value;
                            break;

                        case ProjectorCommand.Stream3GSDI:
                            _selectedProjector.Stream3GSDI = (Stream3GSDI)param.Value;
                            break;

                        // The shutter is assigned only when the requested state differs from the
                        // current one, so an unchanged value leaves the property untouched.
                        // validParameter stays true, so BeginWriteParameter still runs in both
                        // cases.
                        case ProjectorCommand.Shutter:
                            bool bshutter = (bool)param.Value;
                            if (bshutter != _selectedProjector.Shutter)
                                _selectedProjector.Shutter = bshutter;
                            break;

                        // Follows the shutter pattern: Power is assigned only on a real change,
                        // but the write below starts regardless.
                        case ProjectorCommand.Power:      //lamp
                            bool bpower = (bool)param.Value;
                            if (bpower != _selectedProjector.Power)
                                _selectedProjector.Power = bpower;
                            break;

                        case ProjectorCommand.Gamut:
                            _selectedProjector.GamutTable = (Gamut)param.Value;
                            break;

                        case ProjectorCommand.FormatterPattern:
                            _selectedProjector.FormatterPattern = (FormatterPattern)param.Value;
                            break;

                        case ProjectorCommand.Freeze:
                            _selectedProjector.Freeze = (bool)param.Value;
                            break;

                        case ProjectorCommand.EdgeBlendLeft:
                            _selectedProjector.EdgeBlendL = (int)param.Value;
                            break;

                        case ProjectorCommand.EdgeBlendTop:
                            _selectedProjector.EdgeBlendT = (int)param.Value;
                            break;

                        case ProjectorCommand.EdgeBlendRight:
                            _selectedProjector.EdgeBlendR = (int)param.Value;
                            break;

                        case ProjectorCommand.EdgeBlendBottom:
                            _selectedProjector.EdgeBlendB = (int)param.Value;
                            break;

                        case ProjectorCommand.EdgeBlendBLUBottom:
                            _selectedProjector.EdgeBlendBluB = (int)param.Value;
                            break;

                        case ProjectorCommand.EdgeBlendBLUBottomLeft:
                            _selectedProjector.EdgeBlendBluBL = (int)param.Value;
                            break;

                        case ProjectorCommand.EdgeBlendBLUBottomRight:
                            _selectedProjector.EdgeBlendBluBR = (int)param.Value;
                            break;

                        case ProjectorCommand.EdgeBlendBLUUnBlended:
                            _selectedProjector.EdgeBlendBluUnblended = (int)param.Value;
                            break;

                        case ProjectorCommand.EdgeBlendBLUMiddleLeft:
                            _selectedProjector.EdgeBlendBluMiddleL = (int)param.Value;
                            break;

                        case ProjectorCommand.EdgeBlendBLUMiddleRight:
                            _selectedProjector.EdgeBlendBluMiddleR = (int)param.Value;
                            break;

                        case ProjectorCommand.EdgeBlendBLUTop:
                            _selectedProjector.EdgeBlendBluT = (int)param.Value;
                            break;

                        case ProjectorCommand.EdgeBlendBLUTopLeft:
                            _selectedProjector.EdgeBlendBluTL = (int)param.Value;
                            break;

                        case ProjectorCommand.EdgeBlendBLUTopRight:
                            _selectedProjector.EdgeBlendBluTR = (int)param.Value;
                            break;

                        // Each EdgeBlendBluReduced corner is one Point built from its paired X and
                        // Y controls, so changing either coordinate sends both. The two enum
                        // members in each pair are routed together although their names differ in
                        // form.
                        case ProjectorCommand.EdgeBlendBLUX1:
                        case ProjectorCommand.EdgeBlendBLUY1:
                                _selectedProjector.EdgeBlendBluReducedTLXY1 = new Point(paramEBBLURTLX1.Value, paramEBBLURTLY1.Value);
                            break;

                        case ProjectorCommand.EdgeBlendBLUX2:
                        case ProjectorCommand.EdgeBlendBLUY2:
                            _selectedProjector.EdgeBlendBluReducedTRXY2= new Point(paramEBBLURTRX2.Value, paramEBBLURTRY2.Value);
                            break;
                        
                        case ProjectorCommand.EdgeBlendBLUX3:
                        case ProjectorCommand.EdgeBlendBLUY3:
                            _selectedProjector.EdgeBlendBluReducedBLXY3= new Point(paramEBBLURBLX3.Value, paramEBBLURBLY3.Value);
                            break;

                        case ProjectorCommand.EdgeBlendBLUX4:
                        case ProjectorCommand.EdgeBlendBLUY4:
                            _selectedProjector.EdgeBlendBluReducedBRXY4= new Point(paramEBBLURBRX4.Value, paramEBBLURBRY4.Value);
                            break;

                        case ProjectorCommand.EdgeBlendBlending:
                            _selectedProjector.EdgeBlendBlending = (EdgeBlendBlending)param.Value;
                            break;

                        case ProjectorCommand.Segmentation:
                            _selectedProjector.Segmentation = (bool)param.Value;
                            break;

                        case ProjectorCommand.VGASamples:
                            _selectedProjector.VGASamples = (int)param.Value;
                            break;

                        case ProjectorCommand.VGAPhase:
                            _selectedProjector.VGAPhase = (int)param.Value;
                            break;

                        case ProjectorCommand.Overscan:
                            _selectedProjector.OverScan = (Overscan)param.Value;
                            break;

                        case ProjectorCommand.PipInput:
                            _selectedProjector.PipInput = (PipInput)param.Value;
                            break;

                        case ProjectorCommand.PipMode:
                            _selectedProjector.PipMode = (PipMode)param.Value;
                            break;

                        case ProjectorCommand.PipSize:
                            _selectedProjector.PipSize = (PipSize)param.Value;
                            break;

                        case ProjectorCommand.PipPosition:
                            _selectedProjector.PipPosition = (PipPosition)param.Value;
                            break;

                        case ProjectorCommand.PipHPosition:
                            _selectedProjector.PipHposition = (int)param.Value;
                            break;

                        case ProjectorCommand.PipVPosition:
                            _selectedProjector.PipVposition = (int)param.Value;
                            break;

                        // Sharpness2 sets the Detail property, which is separate from the
                        // Sharpness property above.
                        case ProjectorCommand.Detail:
                            _selectedProjector.Detail = (int)param.Value;
                            break;

                        case ProjectorCommand.LumaSharpness:
                            _selectedProjector.LtiLevel = (LumaSharpness)param.Value;
                            break;

                        case ProjectorCommand.ChromaSharpness:
                            _selectedProjector.CtiLevel = (ChromaSharpness)param.Value;
                            break;

                        case ProjectorCommand.RecursiveNR:
                            _selectedProjector.TrnrLevel = (RecursiveNR)param.Value;
                            break;

                        case ProjectorCommand.MosquitoNR:
                            _selectedProjector.MnrLevel = (MosquitoNR)param.Value;
                            break;

                        case ProjectorCommand.CCSEnabled:
                            _selectedProjector.CcsEnabled = (bool)param.Value;
                            break;

                        case ProjectorCommand.Latency:
                            _selectedProjector.Latency = (Latency)param.Value;
                            break;

                        case ProjectorCommand.SCurvePower:
                            _selectedProjector.ScurvePower = (int)param.Value;
                            break;

                        // After the system configuration is set, the selected view is marked busy
                        // with "Rebooting..." and locked, with LockInterval 40 and TimeStamp set
                        // to now. While Locked is true, UpdateStatus stops copying power and
                        // shutter into the controls, and SelectTaskView skips reading settings.
                        case ProjectorCommand.SystemConfig:
                            _selectedProjector.SystemConfig = (SystemConfig)param.Value;
                            _selectedView.BusyText = "Rebooting...";
                            _selectedView.Locked = true;
                            _selectedView.LockInterval = 40;
                            _selectedView.TimeStamp = DateTime.Now;
                            // Only the setup pane is disabled here, and only if it is showing.
                            // Other panes keep their state until UpdateStatus recomputes it.
                            if (_selectedcategory == CommandCategory.Setup)
                                panelGroupContainer.SelectedPanel.Enabled = false;
                            break;

                        case ProjectorCommand.SizePosEnable:
                            _selectedProjector.SizePosistionEnable = (bool)param.Value;
                            break;

                        case ProjectorCommand.SizePosScope:
                            _selectedProjector.SizePositionScope = (SizePosScope)param.Value;
                            break;

                        case ProjectorCommand.SizePosAspectLock:
                            _selectedProjector.SizePositionAspectLock = (bool)param.Value;
                            break;

                        case ProjectorCommand.HSize:
                            _selectedProjector.HorzSize = (int)param.Value;
                            break;

                        case ProjectorCommand.VSize:
                            _selectedProjector.VertSize = (int)param.Value;
                            break;

                        case ProjectorCommand.BlankingEnable:
                            _selectedProjector.EnableBlanking = (bool)param.Value;
                            break;

                        case ProjectorCommand.BlankingTop:
                            _selectedProjector.BlankingT = (int)param.Value;
                            break;

                        case ProjectorCommand.BlankingBottom:
                            _selectedProjector.BlankingB = (int)param.Value;
                            break;

                        case ProjectorCommand.BlankingLeft:
                            _selectedProjector.BlankingL = (int)param.Value;
                            break;

                        case ProjectorCommand.BlankingRight:
                            _selectedProjector.BlankingR = (int)param.Value;
                            break;

                        case ProjectorCommand.IRAddress:
                            _selectedProjector.IrAddress = (int)param.Value;
                            break;

                        case ProjectorCommand.CompensationMode:
                            _selectedProjector.CompensationMode = (CompensationMode)param.Value;
                            break;

                        case ProjectorCommand.Compensation:
                            _selectedProjector.Compensation = (int)param.Value;
                            break;

                        case ProjectorCommand.Conditioning:
                            _selectedProjector.Conditioning = (bool)param.Value;
                            break;

                        // A parameter without a case lands here, and nothing is written.
                        default:
                            validParameter = false;
                            break;
                    }
                    // The write starts only after the property has been set above, and it uses the
                    // parameter that raised the event.
                    if (validParameter)
                    {
                        _selectedProjector.BeginWriteParameter(param.Parameter);
                    }
                }
                catch
                { }
            }
        }

        /// <summary>
        /// Position and array-size changes in the edge-blend pane re-run UpdateTaskPaneUI for
        /// EdgeBlend so the rest of that pane follows the new values. No value is written from
        /// these handlers.
        /// </summary>
        private void paramEBHPosition_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.EdgeBlend);
        }

        private void paramEBVPosition_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.EdgeBlend);
        }

        private void paramEBArrayHeight_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.EdgeBlend);
        }

        private void paramEBArrayWidth_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.EdgeBlend);
        }

        /// <summary>
        /// Re-runs the Input pane UI update first, then calls ResetCategoryCache on the selected
        /// projector.
        /// </summary>
        internal void paramInput_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.Input);
            _selectedProjector.ResetCategoryCache();    //input change will affect the source setting 
        }

        internal void paramWarpMode_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.Warp);
        }

        internal void paramSystemConfig_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.Configuration);
        }

        /// <summary>
        /// A gamut change re-runs the UI update for the ColorAdjustment category, not for
        /// ColorManagement.
        /// </summary>
        internal void paramGamut_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.Color);
        }

        internal void paramEBCurveType_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.EdgeBlend);
        }

        /// <summary>
        /// Both size/position enable and aspect lock re-run the SizePosition UI update.
        /// </summary>
        private void paramSizePosEnable_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.SizePosition);
        }

        /// <summary>
        /// Changing the compensation mode re-runs the Lamps UI update.
        /// </summary>
        private void paramLampCompMode_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.Lamps);
        }

        private void paramAspectLock_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.SizePosition);
        }

        /// <summary>
        /// Both PIP mode and PIP position re-run the Pip UI update.
        /// </summary>
        private void paramPIPMode_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.PIP);
        }

        private void paramPIPPosition_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.PIP);
        }

        /// <summary>
        /// Edge-blend mode and blanking enable use dedicated update methods instead of
        /// UpdateTaskPaneUI with a category.
        /// </summary>
        private void paramEBMode_ValueChanged(object sender, EventArgs e)
        {
            UpdateEdgeBlendTaskPaneUI();
        }

        private void paramBlankingEnable_ValueChanged(object sender, EventArgs e)
        {
            UpdateBlankingTaskPaneUI();
        }


        /// <summary>
        /// Walks the control tree depth first and gives every ParameterControl, at any nesting
        /// depth, the same shared ProjectorParameters.Parameters list. Any child with children of
        /// its own, including a ParameterControl, is searched in turn. The parent passed in is not
        /// bound itself; only its descendants are.
        /// </summary>
        internal void BindParameterControls(Control parent)
        {
            for (int i = 0; i < parent.Controls.Count; i++)
            {
                Control c = parent.Controls[i];
                if (c is ParameterControl)
                    ((ParameterControl)c).ParametersList = ProjectorParameters.Parameters;
                if (c.Controls.Count > 0)
                    BindParameterControls(c);
            }
        }

        /// <summary>
        /// Drops the selected view and projector, clears the category and shows the home pane
        /// disabled.
        /// </summary>
        public void Reset()
        {
            _selectedView = null;
            _selectedProjector = null;
            _selectedcategory = CommandCategory.None;
            panelGroupContainer.SelectedPanel = taskPaneHome;
            // Disabling after the selection means this value wins over the one
            // panelGroupContainer_SelectedPanelChanged computed when the home pane was selected.
            panelGroupContainer.SelectedPanel.Enabled = false;
        }

        /// <summary>
        /// Re-reads the shown pane's settings only when a pane with a real category is selected;
        /// with the home pane or no selection, nothing happens. RefreshTaskPane also returns early
        /// when no projector is selected.
        /// </summary>
        public override void Refresh()
        {
            if (panelGroupContainer.SelectedPanel != null && _selectedcategory != CommandCategory.None)
                RefreshTaskPane(panelGroupContainer.SelectedPanel);
        }

        /// <summary>
        /// Sets the home pane directly, without DisplayTaskPane, so no read is started and
        /// _previousTaskPane is left as it is.
        /// </summary>
        public void SelectHomeTaskPane()
        {
            panelGroupContainer.SelectedPanel = taskPaneHome;
        }


        /// <summary>
        /// Returns to the pane stored in _previousTaskPane, or to the home pane when none is stored
        /// or the stored pane is already showing. The stored pane is cleared afterwards, so a
        /// second call without a newly stored pane goes home.
        /// </summary>
        public void SelectPreviousTaskPane()
        {
            if (_previousTaskPane != null && _previousTaskPane != panelGroupContainer.SelectedPanel)
                panelGroupContainer.SelectedPanel = _previousTaskPane;
            else
                panelGroupContainer.SelectedPanel = taskPaneHome;
            _previousTaskPane = null;
        }

        /// <summary>
        /// Maps a category to its pane and displays it, which also starts reading that category's
        /// settings. A category without a case here, such as Configuration, leaves taskPane null,
        /// and the call does nothing. Selecting a pane directly discards any stored previous pane.
        /// </summary>
        public void SelectTaskPane(CommandCategory category)
        {
            Panel taskPane = null;
            switch (category)
            {
                case CommandCategory.None:
                    taskPane = taskPaneHome;
                    break;
                case CommandCategory.Input:
                    taskPane = taskPaneInput;
                    break;
                case CommandCategory.Lens:
                    taskPane = taskPaneLens;
                    break;
                case CommandCategory.Image:
                    taskPane = taskPaneImage;
                    break;
                case CommandCategory.Color:
                    taskPane = taskPaneColor;
                    break;
                case CommandCategory.ColorMax:
                    taskPane = taskPaneColorMax;
                    break;
                case CommandCategory.Geometry:
                    taskPane = taskPaneGeometry;
                    break;
                case CommandCategory.SizePosition:
                    taskPane = taskPaneSizePos;
                    break;
                case CommandCategory.Blanking:
                    taskPane = taskPaneBlanking;
                    break;
                case CommandCategory.EdgeBlend:
                    taskPane = taskPaneEB;
                    break;
                case CommandCategory.Warp:
                    taskPane = taskPaneWarp;
                    break;
                case CommandCategory.PIP:
                    taskPane = taskPanePIP;
                    break;
                case CommandCategory.Settings3D:
                    taskPane = taskPane3D;
                    break;
                case CommandCategory.Lamps:
                    taskPane = taskPaneLamps;
                    break;
                case CommandCategory.VideoFilters:
                    taskPane = taskPaneVideoFilters;
                    break;
                case CommandCategory.InputConfig:
                    taskPane = taskPaneInputConfig;
                    break;
                case CommandCategory.Information:
                    taskPane = taskPaneInformation;
                    break;
                case CommandCategory.VGASetup:
                    taskPane = taskPaneVGASetup;
                    break;
                case CommandCategory.Diagnostics:
                    taskPane = taskPaneDiagnostics;
                    break;
                case CommandCategory.Setup:
                    taskPane = taskPaneSetup;
                    break;
                case CommandCategory.Network:
                    taskPane = taskPaneNetworkSetup;
                    break;
            }
            if (taskPane != null)
            {
                this._previousTaskPane = null;
                DisplayTaskPane(taskPane);
            }
        }


        /// <summary>
        /// Called with a view whose status changed; every view other than the selected one is
        /// ignored.
        /// </summary>
        public void UpdateStatus(ProjectorViewElement viewElement)
        {
            if (viewElement == _selectedView)
            {
                // Power and shutter are copied into their controls only while the view is
                // connected and unlocked. _internalChanging is raised around the copy so
                // Paramater_ValueChanged drops the resulting ValueChanged events and does not send
                // the values back.
                if (viewElement.IsProjectorConnected && !viewElement.Locked)
                {
                    this._internalChanging = true;
                    paramPower.Value = viewElement.Power;
                    paramPicMute.Value = viewElement.Shutter;
                    this._internalChanging = false;
                }
                // The pane's enabled state is recomputed on every status update for the selected
                // view, even when it is disconnected or locked.
                panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
            }
        }

        /// <summary>
        /// Repaints the compensation-level control whenever the lamps pane is enabled or disabled.
        /// </summary>
        private void taskPaneLamps_EnabledChanged(object sender, EventArgs e)
        {
            paramLampCompLevel.Refresh();
        }


        /// <summary>
        /// Makes viewElement the target of all later reads and writes. A null view, or one without
        /// a projector, clears the selection and leaves the home pane shown and disabled.
        /// </summary>
        internal void SelectTaskView(ProjectorViewElement viewElement)
        {
            if (viewElement == null || viewElement.Projector == null)
            {
                _selectedView = null;
                _selectedProjector = null;
                panelGroupContainer.SelectedPanel = taskPaneHome;
                panelGroupContainer.SelectedPanel.Enabled = false;
            }
            else
            {
                _selectedView = viewElement;
                // The projector is cast with as, so a projector of another type leaves
                // _selectedProjector null, and the methods that check it then do nothing.
                _selectedProjector = viewElement.Projector as Projector;
                // Settings are read only from a connected, unlocked view. The configuration is
                // read first, then the panes are initialised for this view, and then the current
                // pane is displayed again so its category is read from the newly selected
                // projector. The home pane has no category and is skipped.
                if (viewElement.IsProjectorConnected && !viewElement.Locked)
                {
                    ReadProjectorConfiguration();
                    InitializeTaskPanes(viewElement);
                    if ((panelGroupContainer.SelectedPanel != taskPaneHome) && (_selectedProjector != null))
                    {
                        DisplayTaskPane(panelGroupContainer.SelectedPanel);
                        return;
                    }
                }
                // This runs for every non-null view whose pane is not read again above, so a
                // disconnected or locked view still gets its pane's enabled state from
                // IsTaskPaneEnabled.
                panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
            }
        }

        /// <summary>
        /// Keeps _selectedcategory in step with the shown pane through the pane's Tag. A pane with
        /// no Tag keeps the previous category, and the enabled state is then recomputed for that
        /// category.
        /// </summary>
        private void panelGroupContainer_SelectedPanelChanged(object sender, EventArgs e)
        {
            if (panelGroupContainer.SelectedPanel.Tag != null)
                _selectedcategory = (CommandCategory)panelGroupContainer.SelectedPanel.Tag;
            panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
        }


        /// <summary>
        /// Starts reading the Configuration category from the selected projector. On a true return
        /// the settings are displayed and the UI is updated at once. On a false return the read
        /// continues, and its completion goes to Projector_ReadCategoryAsyncCallback with data.
        /// </summary>
        internal void ReadProjectorConfiguration()
        {
            if (_selectedProjector == null)
                return;
            // The state data captures the view at request time; no pane is passed because
            // configuration is read outside any pane.
            AsyncStateData data = new AsyncStateData(CommandCategory.Configuration, _selectedView, null);
            // Read the configuration parameters
            if (_selectedProjector.BeginReadCategorySettings(CommandCategory.Configuration,
                new AsyncCallback(Projector_ReadCategoryAsyncCallback), data))
            {
                DisplayTaskPaneParameters(CommandCategory.Configuration);
                UpdateTaskPaneUI(CommandCategory.Configuration);
            }
        }

        /// <summary>
        /// Selects taskPane and shows its category's settings; the category comes from the pane's
        /// Tag.
        /// </summary>
        internal void DisplayTaskPane(Panel taskPane)
        {
            CommandCategory category = (CommandCategory)taskPane.Tag;
            panelGroupContainer.SelectedPanel = taskPane;

            // The home pane is tagged None and has no settings to read.
            if (category != CommandCategory.None && _selectedProjector != null)
            {
                // The state data carries the category, the view and the pane, so the completion
                // callback receives what was requested.
                AsyncStateData data = new AsyncStateData(category, _selectedView, taskPane);
                // On a false return the view shows busy text and the pane is disabled while the
                // read goes on; for example, EdgeBlend gives "Reading EdgeBlend...". On a true
                // return the pane is filled, its UI is updated and its enabled state is set at
                // once.
                if (!_selectedProjector.BeginReadCategorySettings(category, new AsyncCallback(Projector_ReadCategoryAsyncCallback), data))
                {
                    _selectedView.BusyText = "Reading " + category.ToString() + "...";
                    taskPane.Enabled = false;
                }
                else
                {
                    DisplayTaskPaneParameters(category);
                    UpdateTaskPaneUI(category);
                    taskPane.Enabled = IsTaskPaneEnabled(category);
                }
            }
        }

        /// <summary>
        /// Unlike DisplayTaskPane, this always shows busy text and disables the pane first, then
        /// calls RefreshCategorySettings. Its return value is not used, so the pane is never filled
        /// here; the pane travels in data to Projector_ReadCategoryAsyncCallback.
        /// </summary>
        internal void RefreshTaskPane(Panel taskPane)
        {
            if (_selectedProjector == null)
                return;

            CommandCategory category = (CommandCategory)taskPane.Tag;
            panelGroupContainer.SelectedPanel = taskPane;
            // The busy text has the same form as in DisplayTaskPane, for example "Reading
            // Lamps..." for the Lamps category.
            _selectedView.BusyText = "Reading " + category.ToString() + "...";
            taskPane.Enabled = false;
            AsyncStateData data = new AsyncStateData(category, _selectedView, taskPane);
            _selectedProjector.RefreshCategorySettings(category, new AsyncCallback(Projector_ReadCategoryAsyncCallback), data);
        }
    }
}
