/*
 * Routes edits made in parameter controls on the task panes to the currently selected projector,
 * and decides which task pane is shown and whether it is enabled. Parameter_ValueChanged is the
 * shared handler: it copies the sender's value into the matching projector property and then calls
 * BeginWriteParameter for that control's command. The smaller handlers cover the formatter
 * pattern, the TOD colour values, the colour-space matrix presets and refreshes of dependent
 * controls. Selection state is held in _selectedView, _selectedProjector, _selectedcategory and
 * _previousTaskPane; SelectTaskView and Reset swap the projector and move its event subscriptions,
 * and the pane-selection methods keep the category in step with the visible panel. UpdateStatus
 * sets _internalChanging around its own writes to controls, so polled values are not sent straight
 * back to the projector.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DRATEREX.Controls;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Insight4KHead
{
    public partial class TasksControl : System.Windows.Forms.UserControl, ITasksControl
    {
        /// <summary>
        /// Shared ValueChanged handler for parameter controls. Each case assigns one projector
        /// property from the sender; the write for pc.Parameter is issued only afterwards, once the
        /// switch has finished. Any exception from a cast, a property setter or the write call ends
        /// in the message box, and nothing more is sent for that change.
        /// </summary>
        private void Parameter_ValueChanged(object sender, EventArgs e)
        {
            // UpdateStatus sets this flag while it copies polled Power and Shutter values into
            // controls. If those controls are wired to this handler, returning here keeps the
            // projector's own state from being written back to it.
            if (this._internalChanging)
            {
                return;
            }
            // With no projector selected, the change stays in the control only: no property is set
            // and no write is started.
            if (this._selectedProjector != null)
            {
                // Starts true and is cleared only by the default case and by an empty gamut. Those
                // are the only paths that skip BeginWriteParameter.
                bool write = true;
                // The cast gives null if a control that is not a ParameterControl is wired here.
                // Reading pc.Parameter then throws, and the catch below shows it, so
                // nothing is written.
                ParameterControl pc = sender as ParameterControl;
                try
                {
                    // Every case casts pc.Value to the property's own type (int, bool, string or
                    // an enum). If the boxed value has a different runtime type, the cast throws
                    // before any property is set.
                    switch (pc.Parameter)
                    {
                        // All three input commands set the same Input property. The later write
                        // still uses pc.Parameter, so a change on the Input3D control is sent as
                        // Input3D.
                        case ProjectorCommand.Input:
                        case ProjectorCommand.Input2D:
                        case ProjectorCommand.Input3D:
                            this._selectedProjector.Input = (int)pc.Value;
                            break;
                        case ProjectorCommand.TestPattern:
                            this._selectedProjector.TestPattern = (TestPattern)pc.Value;
                            break;
                        case ProjectorCommand.Brightness:
                            this._selectedProjector.Brightness = (int)pc.Value;
                            break;
                        case ProjectorCommand.Contrast:
                            this._selectedProjector.Contrast = (int)pc.Value;
                            break;
                        case ProjectorCommand.Gamma:
                            this._selectedProjector.Gamma = (int)pc.Value;
                            break;
                        case ProjectorCommand.Hue:
                            this._selectedProjector.Hue = (int)pc.Value;
                            break;
                        case ProjectorCommand.Saturation:
                            this._selectedProjector.Saturation = (int)pc.Value;
                            break;
                        case ProjectorCommand.BlackLevelOffset:
                            this._selectedProjector.BlackLevelOffset = (BlackLevelOffset)pc.Value;
                            break;
                        case ProjectorCommand.Sharpness:
                            this._selectedProjector.Sharpness = (int)pc.Value;
                            break;
                        case ProjectorCommand.ColorTemp:
                            this._selectedProjector.ColorTemp = (ColorTemp)pc.Value;
                            break;
                        case ProjectorCommand.RedLift:
                            this._selectedProjector.RedLift = (int)pc.Value;
                            break;
                        case ProjectorCommand.GreenLift:
                            this._selectedProjector.GreenLift = (int)pc.Value;
                            break;
                        case ProjectorCommand.BlueLift:
                            this._selectedProjector.BlueLift = (int)pc.Value;
                            break;
                        case ProjectorCommand.RedGain:
                            this._selectedProjector.RedGain = (int)pc.Value;
                            break;
                        case ProjectorCommand.GreenGain:
                            this._selectedProjector.GreenGain = (int)pc.Value;
                            break;
                        case ProjectorCommand.BlueGain:
                            this._selectedProjector.BlueGain = (int)pc.Value;
                            break;
                        case ProjectorCommand.RedDmd:
                            this._selectedProjector.RedDMD = (bool)pc.Value;
                            break;
                        case ProjectorCommand.GreenDmd:
                            this._selectedProjector.GreenDMD = (bool)pc.Value;
                            break;
                        case ProjectorCommand.BlueDmd:
                            this._selectedProjector.BlueDMD = (bool)pc.Value;
                            break;
                        case ProjectorCommand.AspectRatio:
                            this._selectedProjector.AspectRatio = (AspectRatio)pc.Value;
                            break;
                        case ProjectorCommand.HPosition:
                            this._selectedProjector.HorzPosition = (int)pc.Value;
                            break;
                        case ProjectorCommand.VPosition:
                            this._selectedProjector.VertPosition = (int)pc.Value;
                            break;
                        case ProjectorCommand.ScalerEnabled:
                            this._selectedProjector.ScalerEnabled = (bool)pc.Value;
                            break;
                        case ProjectorCommand.ScalerCoordinates:
                            this._selectedProjector.ScalerCoordinates = (string)pc.Value;
                            break;
                        case ProjectorCommand.BlankingCoordinates:
                            this._selectedProjector.BlankingCoordinates = (string)pc.Value;
                            break;
                        case ProjectorCommand.HKeyStone:
                            this._selectedProjector.HorzKeystone = (int)pc.Value;
                            break;
                        case ProjectorCommand.VKeyStone:
                            this._selectedProjector.VertKeystone = (int)pc.Value;
                            break;
                        case ProjectorCommand.PinBarrel:
                            this._selectedProjector.PinBarrel = (int)pc.Value;
                            break;
                        // The corner cases build the Point from both sibling controls and do not
                        // use pc.Value. Editing only Y, for example, keeps the X already shown in
                        // param4CornerULX. The write is then issued for whichever of the X or Y
                        // commands fired.
                        case ProjectorCommand.Corner4ULX:
                        case ProjectorCommand.Corner4ULY:
                            this._selectedProjector.Corner4UL = new Point(param4CornerULX.Value, param4CornerULY.Value);
                            break;
                        case ProjectorCommand.Corner4URX:
                        case ProjectorCommand.Corner4URY:
                            this._selectedProjector.Corner4UR = new Point(param4CornerURX.Value, param4CornerURY.Value);
                            break;
                        case ProjectorCommand.Corner4LLX:
                        case ProjectorCommand.Corner4LLY:
                            this._selectedProjector.Corner4LL = new Point(param4CornerLLX.Value, param4CornerLLY.Value);
                            break;
                        case ProjectorCommand.Corner4LRX:
                        case ProjectorCommand.Corner4LRY:
                            this._selectedProjector.Corner4LR = new Point(param4CornerLRX.Value, param4CornerLRY.Value);
                            break;
                        case ProjectorCommand.Rotation:
                            this._selectedProjector.Rotation = (int)pc.Value;
                            break;
                        case ProjectorCommand.Enable3D:
                            this._selectedProjector.Enable3D = (bool)pc.Value;
                            break;
                        case ProjectorCommand.Format3D:
                            this._selectedProjector.Format3D = (Format3D)pc.Value;
                            break;
                        case ProjectorCommand.FrameMultiplier3D:
                            this._selectedProjector.FrameMultiplier3D = (FrameMultiplier3D)pc.Value;
                            break;
                        case ProjectorCommand.DarkTime3D:
                            this._selectedProjector.DarkTime3D = (int)pc.Value;
                            break;
                        case ProjectorCommand.SynchOffset3D:
                            this._selectedProjector.SynchOffset3D = (int)pc.Value;
                            break;
                        case ProjectorCommand.SyncOutEnabled3D:
                            this._selectedProjector.SyncOutEnable3D = (bool)pc.Value;
                            break;
                        case ProjectorCommand.SyncOutPolarity3D:
                            this._selectedProjector.SyncOutPolarity3D = (SynchPolarity3D)pc.Value;
                            break;
                        case ProjectorCommand.SyncInEnabled3D:
                            this._selectedProjector.SyncInEnable3D = (bool)pc.Value;
                            break;
                        case ProjectorCommand.SyncInPolarity3D:
                            this._selectedProjector.SyncInPolarity3D = (SynchPolarity3D)pc.Value;
                            break;
                        case ProjectorCommand.Dominance3D:
                            this._selectedProjector.Dominance3D = (Dominance3D)pc.Value;
                            break;
                        case ProjectorCommand.Orientation:
                            this._selectedProjector.Orientation = (Orientation1)pc.Value;
                            break;
                        case ProjectorCommand.DviBoostEq:
                            this._selectedProjector.DviBoostEq = (bool)pc.Value;
                            break;
                        case ProjectorCommand.DigitalColorSpace:
                            this._selectedProjector.DigitalColorSpace = (DigitalColorSpace)pc.Value;
                            break;
                        case ProjectorCommand.DigitalRange:
                            this._selectedProjector.DigitalRange = (DigitalRange)pc.Value;
                            break;
                        case ProjectorCommand.DviPort:
                            this._selectedProjector.DviPort = (DviPort)pc.Value;
                            break;
                        case ProjectorCommand.ComponentColorSpace:
                            this._selectedProjector.ComponentColorSpace = (ComponentColorSpace)pc.Value;
                            break;
                        case ProjectorCommand.ComponentSyncType:
                            this._selectedProjector.ComponentSyncType = (ComponentSyncType)pc.Value;
                            break;
                        case ProjectorCommand.Stream3GSDI:
                            this._selectedProjector.Stream3GSDI = (Stream3GSDI)pc.Value;
                            break;
                        // Shutter is assigned only when the requested state differs from the
                        // projector's current one. The write flag stays true either way, so
                        // BeginWriteParameter still runs when the states match.
                        case ProjectorCommand.Shutter:
                            if ((bool)pc.Value != this._selectedProjector.Shutter)
                                this._selectedProjector.Shutter = (bool)pc.Value;
                            break;
                        case ProjectorCommand.Power:
                            // Power follows the same compare-then-assign rule as Shutter, and the
                            // write is still issued when the values are equal.
                            if ((bool)pc.Value != this._selectedProjector.Power)
                                this._selectedProjector.Power = (bool)pc.Value;
                            break;
                        // Choosing Gamut.Empty changes nothing on the projector. GamutTable keeps
                        // its old value, no write is sent, and the CSC matrix read below is
                        // skipped.
                        case ProjectorCommand.Gamut:
                            if ((Gamut)pc.Value != Gamut.Empty)
                                this._selectedProjector.GamutTable = (Gamut)pc.Value;
                            else
                                write = false;
                            break;
                        case ProjectorCommand.Freeze:
                            this._selectedProjector.Freeze = (bool)pc.Value;
                            break;
                        case ProjectorCommand.EdgeBlendLeft:
                            this._selectedProjector.EdgeBlendL = (int)pc.Value;
                            break;
                        case ProjectorCommand.EdgeBlendTop:
                            this._selectedProjector.EdgeBlendT = (int)pc.Value;
                            break;
                        case ProjectorCommand.EdgeBlendRight:
                            this._selectedProjector.EdgeBlendR = (int)pc.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBottom:
                            this._selectedProjector.EdgeBlendB = (int)pc.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUBottom:
                            this._selectedProjector.EdgeBlendBluB = (int)pc.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUBottomLeft:
                            this._selectedProjector.EdgeBlendBluBL = (int)pc.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUBottomRight:
                            this._selectedProjector.EdgeBlendBluBR = (int)pc.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUUnBlended:
                            this._selectedProjector.EdgeBlendBluUnblended = (int)pc.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUMiddleLeft:
                            this._selectedProjector.EdgeBlendBluMiddleL = (int)pc.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUMiddleRight:
                            this._selectedProjector.EdgeBlendBluMiddleR = (int)pc.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUTop:
                            this._selectedProjector.EdgeBlendBluT = (int)pc.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUTopLeft:
                            this._selectedProjector.EdgeBlendBluTL = (int)pc.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUTopRight:
                            this._selectedProjector.EdgeBlendBluTR = (int)pc.Value;
                            break;
                        // The reduced BLU corner points use the same pairing as the 4-corner
                        // cases. X1 and Y1 both rebuild the point from the paramEBBLURTLX1 and
                        // paramEBBLURTLY1 controls, and likewise for points 2 to 4.
                        case ProjectorCommand.EdgeBlendBLUX1:
                        case ProjectorCommand.EdgeBlendBLUY1:
                            this._selectedProjector.EdgeBlendBluReducedTLXY1 = new Point(paramEBBLURTLX1.Value, paramEBBLURTLY1.Value);
                            break;
                        case ProjectorCommand.EdgeBlendBLUX2:
                        case ProjectorCommand.EdgeBlendBLUY2:
                            this._selectedProjector.EdgeBlendBluReducedTRXY2 = new Point(paramEBBLURTRX2.Value, paramEBBLURTRY2.Value);
                            break;
                        case ProjectorCommand.EdgeBlendBLUX3:
                        case ProjectorCommand.EdgeBlendBLUY3:
                            this._selectedProjector.EdgeBlendBluReducedBLXY3 = new Point(paramEBBLURBLX3.Value, paramEBBLURBLY3.Value);
                            break;
                        case ProjectorCommand.EdgeBlendBLUX4:
                        case ProjectorCommand.EdgeBlendBLUY4:
                            this._selectedProjector.EdgeBlendBluReducedBRXY4 = new Point(paramEBBLURBRX4.Value, paramEBBLURBRY4.Value);
                            break;
                        case ProjectorCommand.EdgeBlendBlending:
                            this._selectedProjector.EdgeBlendBlending = (EdgeBlendBlending)pc.Value;
                            break;
                        case ProjectorCommand.Segmentation:
                            this._selectedProjector.Segmentation = (bool)pc.Value;
                            break;
                        case ProjectorCommand.VGASamples:
                            this._selectedProjector.VGASamples = (int)pc.Value;
                            break;
                        case ProjectorCommand.VGAPhase:
                            this._selectedProjector.VGAPhase = (int)pc.Value;
                            break;
                        case ProjectorCommand.Overscan:
                            this._selectedProjector.OverScan = (Overscan)pc.Value;
                            break;
                        case ProjectorCommand.PipInput:
                            this._selectedProjector.PipInput = (PipInput)pc.Value;
                            break;
                        case ProjectorCommand.PipMode:
                            this._selectedProjector.PipMode = (PipMode)pc.Value;
                            break;
                        case ProjectorCommand.PipSize:
                            this._selectedProjector.PipSize = (PipSize)pc.Value;
                            break;
                        case ProjectorCommand.PipPosition:
                            this._selectedProjector.PipPosition = (PipPosition)pc.Value;
                            break;
                        case ProjectorCommand.PipHPosition:
                            this._selectedProjector.PipHposition = (int)pc.Value;
                            break;
                        case ProjectorCommand.PipVPosition:
                            this._selectedProjector.PipVposition = (int)pc.Value;
                            break;
                        case ProjectorCommand.Detail:
                            this._selectedProjector.Detail = (int)pc.Value;
                            break;
                        case ProjectorCommand.LumaSharpness:
                            this._selectedProjector.LtiLevel = (LumaSharpness)pc.Value;
                            break;
                        case ProjectorCommand.ChromaSharpness:
                            this._selectedProjector.CtiLevel = (ChromaSharpness)pc.Value;
                            break;
                        case ProjectorCommand.RecursiveNR:
                            this._selectedProjector.TrnrLevel = (RecursiveNR)pc.Value;
                            break;
                        case ProjectorCommand.MosquitoNR:
                            this._selectedProjector.MnrLevel = (MosquitoNR)pc.Value;
                            break;
                        case ProjectorCommand.CCSEnabled:
                            this._selectedProjector.CcsEnabled = (bool)pc.Value;
                            break;
                        case ProjectorCommand.Latency:
                            this._selectedProjector.Latency = (Latency)pc.Value;
                            break;
                        case ProjectorCommand.SCurvePower:
                            this._selectedProjector.ScurvePower = (int)pc.Value;
                            break;
                        // After SystemConfig is set, the selected view is marked busy with
                        // "Rebooting..." and locked with a LockInterval of 40 from the current
                        // time. While the view is locked, UpdateStatus stops copying Power and
                        // Shutter, and SelectTaskView skips reading and initialising panes.
                        case ProjectorCommand.SystemConfig:
                            this._selectedProjector.SystemConfig = (SystemConfig)pc.Value;
                            this._selectedView.BusyText = "Rebooting...";
                            this._selectedView.Locked = true;
                            this._selectedView.LockInterval = 40;
                            this._selectedView.TimeStamp = DateTime.Now;
                            // The Setup pane is disabled only when it is the current category;
                            // other panes keep their enabled state.
                            if (this._selectedcategory == CommandCategory.Setup)
                                this.panelGroupContainer.SelectedPanel.Enabled = false;
                            break;
                        case ProjectorCommand.SizePosEnable:
                            this._selectedProjector.SizePosistionEnable = (bool)pc.Value;
                            break;
                        case ProjectorCommand.SizePosScope:
                            this._selectedProjector.SizePositionScope = (SizePosScope)pc.Value;
                            break;
                        case ProjectorCommand.SizePosAspectLock:
                            this._selectedProjector.SizePositionAspectLock = (bool)pc.Value;
                            break;
                        case ProjectorCommand.HSize:
                            this._selectedProjector.HorzSize = (int)pc.Value;
                            break;
                        case ProjectorCommand.VSize:
                            this._selectedProjector.VertSize = (int)pc.Value;
                            break;
                        case ProjectorCommand.BlankingEnable:
                            this._selectedProjector.EnableBlanking = (bool)pc.Value;
                            break;
                        case ProjectorCommand.BlankingTop:
                            this._selectedProjector.BlankingT = (int)pc.Value;
                            break;
                        case ProjectorCommand.BlankingBottom:
                            this._selectedProjector.BlankingB = (int)pc.Value;
                            break;
                        case ProjectorCommand.BlankingLeft:
                            this._selectedProjector.BlankingL = (int)pc.Value;
                            break;
                        case ProjectorCommand.BlankingRight:
                            this._selectedProjector.BlankingR = (int)pc.Value;
                            break;
                        case ProjectorCommand.IRAddress:
                            this._selectedProjector.IrAddress = (int)pc.Value;
                            break;
                        case ProjectorCommand.CompensationMode:
                            this._selectedProjector.CompensationMode = (CompensationMode)pc.Value;
                            break;
                        case ProjectorCommand.Compensation:
                            this._selectedProjector.Compensation = (int)pc.Value;
                            break;
                        case ProjectorCommand.Conditioning:
                            this._selectedProjector.Conditioning = (bool)pc.Value;
                            break;
                        // Any command without a case here, including ones handled by the dedicated
                        // handlers further down, is neither assigned nor written.
                        default:
                            write = false;
                            break;
                    }

                    if (write)
                    {
                        // The command written is the sender's, not a fixed one per property. For
                        // example, Corner4ULY sends Corner4ULY even though the whole Corner4UL
                        // point was set.
                        this._selectedProjector.BeginWriteParameter(pc.Parameter);
                        // After a gamut write, the CSC matrix is read back. The AsyncStateData
                        // carries the ColorMax category, the selected view and taskPaneColorMax
                        // for Projector_ReadParameterAsyncCallback to use.
                        if (pc.Parameter == ProjectorCommand.Gamut)
                        {
                            AsyncStateData asd = new AsyncStateData(CommandCategory.ColorMax, this._selectedView, this.taskPaneColorMax);
                            this._selectedProjector.BeginReadParameter(ProjectorCommand.CSCMatrix, Projector_ReadParameterAsyncCallback, asd);
                        }
                    }
                }
                catch (Exception ex) { MessageBox.Show(this, ex.Message); }
            }
        }

        /// <summary>
        /// When DHCP is on, the IP and subnet fields become read-only. A disabled DHCP control
        /// counts as off whatever its value: Enabled false with Value true gives dhcp false, so
        /// both fields stay editable.
        /// </summary>
        private void ParamLanDHCP_ValueChanged(object sender, EventArgs e)
        {
            bool dhcp = this.paramLanDHCP.Enabled ? this.paramLanDHCP.Value : false;
            this.paramLanIP.ReadOnly = dhcp;
            this.paramLanSubnet.ReadOnly = dhcp;
        }

        /// <summary>
        /// Maps the pattern control's index to FormatterPattern: 0 to 4 are the native white,
        /// black, green, red and blue fills, and 5 is Off. Any other index leaves FormatterPattern
        /// unchanged, yet the write below still runs.
        /// </summary>
        private void paramFormatterPattern_ValueChanged(object sender, EventArgs e)
        {
            if (this._selectedProjector != null)
            {
                ParameterControl pc = sender as ParameterControl;
                // Reads the value from the paramFormatterPattern field, not from pc. Only
                // pc.Parameter is taken from the sender.
                switch (this.paramFormatterPattern.Value)
                {
                    case 0:
                        this._selectedProjector.FormatterPattern = FormatterPattern.NativeWhite;
                        break;
                    case 1:
                        this._selectedProjector.FormatterPattern = FormatterPattern.NativeBlack;
                        break;
                    case 2:
                        this._selectedProjector.FormatterPattern = FormatterPattern.NativeGreen;
                        break;
                    case 3:
                        this._selectedProjector.FormatterPattern = FormatterPattern.NativeRed;
                        break;
                    case 4:
                        this._selectedProjector.FormatterPattern = FormatterPattern.NativeBlue;
                        break;
                    case 5:
                        this._selectedProjector.FormatterPattern = FormatterPattern.Off;
                        break;
                }
                this._selectedProjector.BeginWriteParameter(pc.Parameter);
            }
        }

        /// <summary>
        /// Each of the five TOD handlers sets one component (global, blue, green, red or IR) and
        /// then writes the single TODSetting command. All five components therefore go out under
        /// one command, whichever control changed.
        /// </summary>
        private void paramTODGlobal_ValueChanged(object sender, EventArgs e)
        {
            if (this._selectedProjector != null)
            {
                ParameterControl pc = sender as ParameterControl;
                // Unlike Parameter_ValueChanged, this handler has no _internalChanging check, so
                // programmatic changes to the control also cause a write.
                this._selectedProjector.TodGlobal = (int)pc.Value;
                this._selectedProjector.BeginWriteParameter(ProjectorCommand.TODSetting);
            }
        }

        private void paramTODBlue_ValueChanged(object sender, EventArgs e)
        {
            if (this._selectedProjector != null)
            {
                ParameterControl pc = sender as ParameterControl;
                this._selectedProjector.TodBlue = (int)pc.Value;
                this._selectedProjector.BeginWriteParameter(ProjectorCommand.TODSetting);
            }
        }

        private void paramTODGreen_ValueChanged(object sender, EventArgs e)
        {
            if (this._selectedProjector != null)
            {
                ParameterControl pc = sender as ParameterControl;
                this._selectedProjector.TodGreen = (int)pc.Value;
                this._selectedProjector.BeginWriteParameter(ProjectorCommand.TODSetting);
            }
        }

        private void paramTODRed_ValueChanged(object sender, EventArgs e)
        {
            if (this._selectedProjector != null)
            {
                ParameterControl pc = sender as ParameterControl;
                this._selectedProjector.TodRed = (int)pc.Value;
                this._selectedProjector.BeginWriteParameter(ProjectorCommand.TODSetting);
            }
        }

        private void paramTODIR_ValueChanged(object sender, EventArgs e)
        {
            if (this._selectedProjector != null)
            {
                ParameterControl pc = sender as ParameterControl;
                this._selectedProjector.TodIR = (int)pc.Value;
                this._selectedProjector.BeginWriteParameter(ProjectorCommand.TODSetting);
            }
        }

        /// <summary>
        /// Any contrast change asks the projector to reset its Color category settings. The
        /// brightness handler below does exactly the same.
        /// </summary>
        private void paramContrast_ValueChanged(object sender, EventArgs e)
        {
            this._selectedProjector.ResetCategorySettings(CommandCategory.Color);
        }

        private void paramBrightness_ValueChanged(object sender, EventArgs e)
        {
            this._selectedProjector.ResetCategorySettings(CommandCategory.Color);
        }

        /// <summary>
        /// Horizontal and vertical edge-blend position changes, and the array height and width
        /// handlers below, all re-run UpdateTaskPaneUI for EdgeBlend so that controls depending on
        /// these values are refreshed.
        /// </summary>
        private void paramEBHPosition_ValueChanged(object sender, EventArgs e)
        {
            this.UpdateTaskPaneUI(CommandCategory.EdgeBlend);
        }

        private void paramEBVPosition_ValueChanged(object sender, EventArgs e)
        {
            this.UpdateTaskPaneUI(CommandCategory.EdgeBlend);
        }

        private void paramEBArrayHeight_ValueChanged(object sender, EventArgs e)
        {
            this.UpdateTaskPaneUI(CommandCategory.EdgeBlend);
        }

        private void paramEBArrayWidth_ValueChanged(object sender, EventArgs e)
        {
            this.UpdateTaskPaneUI(CommandCategory.EdgeBlend);
        }

        /// <summary>
        /// Internal handlers for input, warp mode, system config, gamut and curve type each refresh
        /// the pane of their category. Note that system config refreshes the Power category, not
        /// Setup.
        /// </summary>
        internal void paramInput_ValueChanged(object sender, EventArgs e)
        {
            this.UpdateTaskPaneUI(CommandCategory.Input);
        }

        internal void paramWarpMode_ValueChanged(object sender, EventArgs e)
        {
            this.UpdateTaskPaneUI(CommandCategory.Warp);
        }

        internal void paramSystemConfig_ValueChanged(object sender, EventArgs e)
        {
            this.UpdateTaskPaneUI(CommandCategory.Power);
        }

        internal void paramGamut_ValueChanged(object sender, EventArgs e)
        {
            this.UpdateTaskPaneUI(CommandCategory.Color);
        }

        internal void paramEBCurveType_ValueChanged(object sender, EventArgs e)
        {
            this.UpdateTaskPaneUI(CommandCategory.EdgeBlend);
        }

        /// <summary>
        /// Enabling size and position, or toggling aspect lock below, refreshes the SizePosition
        /// pane so its dependent controls follow the new state.
        /// </summary>
        private void paramSizePosEnable_ValueChanged(object sender, EventArgs e)
        {
            this.UpdateTaskPaneUI(CommandCategory.SizePosition);
        }

        private void paramAspectLock_ValueChanged(object sender, EventArgs e)
        {
            this.UpdateTaskPaneUI(CommandCategory.SizePosition);
        }

        /// <summary>
        /// The PIP mode and PIP position changes both refresh the PIP pane.
        /// </summary>
        private void paramPIPMode_ValueChanged(object sender, EventArgs e)
        {
            this.UpdateTaskPaneUI(CommandCategory.PIP);
        }

        private void paramPIPPosition_ValueChanged(object sender, EventArgs e)
        {
            this.UpdateTaskPaneUI(CommandCategory.PIP);
        }

        /// <summary>
        /// The edge-blend mode and scaler-enabled changes use their own refresh methods instead of
        /// UpdateTaskPaneUI.
        /// </summary>
        private void paramEBMode_ValueChanged(object sender, EventArgs e)
        {
            this.UpdateEdgeBlendTaskPaneUI();
        }

        private void paramScalerEnabled_ValueChanged(object sender, EventArgs e)
        {
            this.UpdateGeometryConfigTaskPaneUI();
        }

        #region CSCMatrix
        /// <summary>
        /// Index 0 unlocks the matrix grid for manual entry. Indexes 1 to 4 load the matching
        /// stored preset into the spinners and lock the grid, and any other index, such as -1,
        /// changes nothing. Events raised before the combo box's handle exists are ignored.
        /// </summary>
        private void cboCSPresets_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboCSPresets.IsHandleCreated)
            {
                switch (cboCSPresets.SelectedIndex)
                {
                    case 0:
                        this.tableLayoutCSCMatrix.Enabled = true;
                        break;

                    case 1:
                        LoadCSPreset(_cspreset1);
                        this.tableLayoutCSCMatrix.Enabled = false;
                        break;
                    case 2:
                        LoadCSPreset(_cspreset2);
                        this.tableLayoutCSCMatrix.Enabled = false;
                        break;
                    case 3:
                        LoadCSPreset(_cspreset3);
                        this.tableLayoutCSCMatrix.Enabled = false;
                        break;
                    case 4:
                        LoadCSPreset(_cspreset4);
                        this.tableLayoutCSCMatrix.Enabled = false;
                        break;
                }
            }
        }

        /// <summary>
        /// Needs an array of at least 12 values: entries 0 to 8 go to the nine coefficient
        /// spinners, and 9 to 11 go to the y, Cb and Cr spinners. A shorter array throws partway
        /// through and leaves the earlier spinners updated. Setting a NumericUpDown outside its
        /// Minimum to Maximum range also throws.
        /// </summary>
        internal void LoadCSPreset(float[] csMatrix)
        {
            this.nudCSC1.Value = (decimal)csMatrix[0];
            this.nudCSC2.Value = (decimal)csMatrix[1];
            this.nudCSC3.Value = (decimal)csMatrix[2];
            this.nudCSC4.Value = (decimal)csMatrix[3];
            this.nudCSC5.Value = (decimal)csMatrix[4];
            this.nudCSC6.Value = (decimal)csMatrix[5];
            this.nudCSC7.Value = (decimal)csMatrix[6];
            this.nudCSC8.Value = (decimal)csMatrix[7];
            this.nudCSC9.Value = (decimal)csMatrix[8];
            this.nudCSy.Value = (decimal)csMatrix[9];
            this.nudCSCb.Value = (decimal)csMatrix[10];
            this.nudCSCr.Value = (decimal)csMatrix[11];
        }
        #endregion

        /// <summary>
        /// Walks the control tree depth-first and gives every ParameterControl the shared
        /// Insight4KHead parameter list. Containers at any depth are searched, including
        /// ParameterControls that have child controls of their own.
        /// </summary>
        internal void BindParameterControls(Control parent)
        {
            for (int i = 0; i < parent.Controls.Count; i++)
            {
                Control c = parent.Controls[i];

                if (c is ParameterControl)
                    ((ParameterControl)c).ParametersList = Insight4KHead.ProjectorParameters.Parameters;

                if (c.Controls.Count > 0)
                    this.BindParameterControls(c);
            }
        }

        #region ITasksControl Members

        /// <summary>
        /// Reset the tasks
        /// </summary>
        public void Reset()
        {
            // Unsubscribes from the old projector before dropping the reference, so it no longer
            // calls this control's handlers. Afterwards the category is zeroed and the home pane
            // is shown but disabled.
            this._selectedView = null;
            if (this._selectedProjector != null)
            {
                this._selectedProjector.VideoSoftwareVersionChanged -= this._selectedProjector_VideoSoftwareVersionChanged;
                this._selectedProjector.VideoBoardIdChanged -= this._selectedProjector_VideoBoardIdChanged;
            }
            this._selectedProjector = null;
            this._selectedcategory = 0;
            this.panelGroupContainer.SelectedPanel = taskPaneHome;
            this.panelGroupContainer.SelectedPanel.Enabled = false;
        }
        public override void Refresh()
        {
            // The version and board id are read even when no pane refresh follows. The selected
            // pane is re-read only when a category is set, that is, when _selectedcategory is not
            // 0.
            this.ReadVideoSoftwareVersionAndBoardId();
            if (this.panelGroupContainer.SelectedPanel != null && this._selectedcategory != 0)
                this.RefreshTaskPane(this.panelGroupContainer.SelectedPanel);
        }

        /// <summary>
        /// Show the default tasks
        /// </summary>
        public void SelectHomeTaskPane()
        {
            // Leaves _previousTaskPane untouched, unlike SelectPreviousTaskPane and
            // SelectTaskPane, which both clear it.
            this.panelGroupContainer.SelectedPanel = this.taskPaneHome;
        }

        public void SelectPreviousTaskPane()
        {
            // Returns to the remembered pane only if one is set and it is not already showing;
            // otherwise the home pane is shown.
            if (this._previousTaskPane != null && this._previousTaskPane != this.panelGroupContainer.SelectedPanel)
                this.panelGroupContainer.SelectedPanel = this._previousTaskPane;
            else
                this.panelGroupContainer.SelectedPanel = this.taskPaneHome;
            // The memory is cleared in every case, so a second call in a row goes to the home
            // pane.
            this._previousTaskPane = null;
        }

        /// <summary>
        /// Show the task for the designated category
        /// </summary>
        /// <param name="category">Command category</param>
        public void SelectTaskPane(CommandCategory category)
        {
            // Stays null for a category with no case. Such a category then changes the pane only
            // if IsTaskPaneEnabled rejects it below, which sends the user to the home pane.
            Panel p = null;
            switch (category)
            {
                case CommandCategory.None:
                    p = this.taskPaneHome;
                    break;
                case CommandCategory.Input:
                    p = this.taskPaneInput;
                    break;
                case CommandCategory.Lens:
                    p = this.taskPaneLens;
                    break;
                case CommandCategory.Image:
                    p = this.taskPaneImage;
                    break;
                case CommandCategory.Color:
                    p = this.taskPaneColor;
                    break;
                case CommandCategory.ColorMax:
                    p = this.taskPaneColorMax;
                    break;
                case CommandCategory.Geometry:
                    p = this.taskPaneGeometry;
                    break;
                case CommandCategory.SizePosition:
                    p = this.taskPaneSizePos;
                    break;
                case CommandCategory.Blanking:
                    p = this.taskPaneBlanking;
                    break;
                case CommandCategory.EdgeBlend:
                    p = this.taskPaneEB;
                    break;
                case CommandCategory.EdgeBlendWidth:
                    p = this.taskPaneEBWidth;
                    break;
                case CommandCategory.EdgeBlendBLU:
                    p = this.taskPaneEBBLU;
                    break;
                case CommandCategory.EdgeBlendBLUR:
                    p = this.taskPaneEBBLUR;
                    break;
                case CommandCategory.Warp:
                    p = this.taskPaneWarp;
                    break;
                case CommandCategory.PIP:
                    p = this.taskPanePIP;
                    break;
                case CommandCategory.Settings3D:
                    p = this.taskPane3D;
                    break;
                case CommandCategory.Lamps:
                    p = this.taskPaneLamps;
                    break;
                case CommandCategory.VideoFilters:
                    p = this.taskPaneVideoFilters;
                    break;
                case CommandCategory.InputConfig:
                    p = this.taskPaneInputConfig;
                    break;
                case CommandCategory.Information:
                    p = this.taskPaneInformation;
                    break;
                case CommandCategory.VGASetup:
                    p = this.taskPaneVGASetup;
                    break;
                case CommandCategory.Diagnostics:
                    p = this.taskPaneDiagnostics;
                    break;
                case CommandCategory.Setup:
                    p = this.taskPaneSetup;
                    break;
                case CommandCategory.Network:
                    p = this.taskPaneNetworkSetup;
                    break;
                default:
                    break;
            }

            // A category that is not enabled for the current state falls back to the home pane
            // instead of its own.
            if (!this.IsTaskPaneEnabled(category))
                p = this.taskPaneHome;

            if (p != null)
            {
                // An explicit selection forgets the remembered pane before the new one is
                // displayed.
                this._previousTaskPane = null;
                this.DisplayTaskPane(p);
            }
        }

        /// <summary>
        /// Update the parameter controls based on state change from polling
        /// </summary>
        /// <param name="viewElement">Status of the selected projector view</param>
        public void UpdateStatus(ProjectorViewElement viewElement)
        {
            // Polls for views other than the selected one are ignored. Power and Shutter are
            // copied into the controls only while the projector is connected and the view is
            // unlocked. The pane's enabled state is re-checked on every matching poll, even when
            // the projector is disconnected or the view is locked.
            if (viewElement == this._selectedView)
            {
                if (viewElement.IsProjectorConnected && !viewElement.Locked)
                {
                    this._internalChanging = true;
                    this.paramPower.Value = viewElement.Power;
                    this.paramPicMute.Value = viewElement.Shutter;
                    this._internalChanging = false;
                }
                this.panelGroupContainer.SelectedPanel.Enabled = this.IsTaskPaneEnabled(this._selectedcategory);
            }

        }
        #endregion

        /// <summary>
        /// Set the selected projector
        /// </summary>
        /// <param name="viewElement">Element receiving task commands</param>
        internal void SelectTaskView(ProjectorViewElement viewElement)
        {
            // A null view, or a view without a projector, clears the selection. The old
            // projector's events are unhooked and the home pane is shown disabled, but
            // _selectedcategory keeps its value.
            if (viewElement == null || viewElement.Projector == null)
            {
                this._selectedView = null;
                if (this._selectedProjector != null)
                {
                    this._selectedProjector.VideoSoftwareVersionChanged -= this._selectedProjector_VideoSoftwareVersionChanged;
                    this._selectedProjector.VideoBoardIdChanged -= this._selectedProjector_VideoBoardIdChanged;
                }
                this._selectedProjector = null;
                this.panelGroupContainer.SelectedPanel = this.taskPaneHome;
                this.panelGroupContainer.SelectedPanel.Enabled = false;
            }
            else
            {
                this._selectedView = viewElement;
                if (this._selectedProjector != null)
                {
                    this._selectedProjector.VideoSoftwareVersionChanged -= this._selectedProjector_VideoSoftwareVersionChanged;
                    this._selectedProjector.VideoBoardIdChanged -= this._selectedProjector_VideoBoardIdChanged;
                }
                this._selectedProjector = viewElement.Projector as Projector;
                // The handlers were removed from the projector selected before, so selecting the
                // same view again does not add them twice.
                this._selectedProjector.VideoSoftwareVersionChanged += this._selectedProjector_VideoSoftwareVersionChanged;
                this._selectedProjector.VideoBoardIdChanged += this._selectedProjector_VideoBoardIdChanged;
                // The enabled state is recomputed for the new projector whether or not it is
                // connected.
                this.panelGroupContainer.SelectedPanel.Enabled = this.IsTaskPaneEnabled(this._selectedcategory);
                // Reads and pane initialisation happen only when the projector is connected and
                // the view is unlocked. A locked view, such as one rebooting after a SystemConfig
                // change, gets event handlers but no reads. The current pane is redisplayed unless
                // it is the home pane.
                if (viewElement.IsProjectorConnected && !viewElement.Locked)
                {
                    this.ReadVideoSoftwareVersionAndBoardId();
                    this.InitializeTaskPanes(viewElement);
                    if (this.panelGroupContainer.SelectedPanel != this.taskPaneHome)
                        this.DisplayTaskPane(this.panelGroupContainer.SelectedPanel);
                }
            }
        }

        private void panelGroupContainer_SelectedPanelChanged(object sender, EventArgs e)
        {
            // Only panels whose Tag is set carry a CommandCategory. An untagged panel keeps the
            // previous category, and its enabled state is computed from that previous category.
            if (this.panelGroupContainer.SelectedPanel.Tag != null)
                this._selectedcategory = (CommandCategory)this.panelGroupContainer.SelectedPanel.Tag;
            this.panelGroupContainer.SelectedPanel.Enabled = this.IsTaskPaneEnabled(this._selectedcategory);
        }

        internal void ReadProjectorConfiguration()
        {
            // Without a selected projector, nothing is read and no pane is updated.
            if (this._selectedProjector == null)
                return;

            // The pane in the state data is null, unlike the gamut follow-up read, which passes
            // taskPaneColorMax.
            AsyncStateData asd = new AsyncStateData(CommandCategory.Power, this._selectedView, null);
            // The Power parameters are shown and the UI refreshed right away only when
            // BeginReadCategorySettings returns true; the read results themselves arrive later
            // through Projector_ReadCategoryAsyncCallback.
            if (this._selectedProjector.BeginReadCategorySettings(CommandCategory.Power, this.Projector_ReadCategoryAsyncCallback, asd))
            {
                this.DisplayTaskPaneParameters(CommandCategory.Power);
                this.UpdateTaskPaneUI(CommandCategory.Power);
            }

        }
    }
}
