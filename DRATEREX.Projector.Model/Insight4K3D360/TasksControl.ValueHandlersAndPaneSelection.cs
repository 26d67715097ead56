/*
 * Routes user edits in a projector's task panes to the selected projector model and manages which
 * pane is shown. Parameter_ValueChanged is the shared handler. It reads the sending
 * ParameterControl's command, copies the control's value into the matching projector property, and
 * then calls BeginWriteParameter to send it. Several smaller handlers write one field or just
 * relayout a pane through UpdateTaskPaneUI. The public methods select, reset and refresh panes.
 * The _internalChanging flag links UpdateStatus and Parameter_ValueChanged: while UpdateStatus
 * pushes projector state into controls, the shared handler ignores the resulting change events and
 * writes nothing back. The handlers read _selectedProjector, _selectedView and _selectedcategory,
 * and Reset clears them.
 */
namespace DRATEREX.Projector.Model.Insight4K3D360
{
    using DRATEREX.Controls;
    using DRATEREX.Projector.Properties;
    using DRATEREX.Tools;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class TasksControl : UserControl, ITasksControl
    {
        #region Parameter Change events
        /// <summary>
        /// Shared ValueChanged handler for ParameterControls. It returns early during internal
        /// updates or when no projector is selected. Otherwise it assigns the control's value to
        /// the projector property for control.Parameter. Unless the case cleared writeParameter, it
        /// then queues a write of that same command. Any exception thrown while casting, assigning
        /// or writing is caught and shown in a message box.
        /// </summary>
        private void Parameter_ValueChanged(object sender, EventArgs e)
        {
            // Set by UpdateStatus while it copies projector state into the controls. Without this
            // return, those values would be written straight back to the projector.
            if (this._internalChanging)
            {
                return;
            }
            // With no projector selected, the edit is dropped and the control keeps the user's
            // value.
            if (this._selectedProjector != null)
            {
                bool writeParameter = true;
                // If the sender is not a ParameterControl, control is null and reading
                // control.Parameter throws inside the try. The catch then skips the dialog because
                // control is null.
                ParameterControl control = sender as ParameterControl;
                try
                {
                    // Each case casts control.Value to the type of the target property. A cast
                    // that does not match the stored value throws, and the catch below reports it.
                    switch (control.Parameter)
                    {
                        // All three input commands store into the single Input property. The write
                        // below still uses the control's own command, so the 2D and 3D variants
                        // are sent under their own command IDs.
                        case ProjectorCommand.Input:
                        case ProjectorCommand.Input2D:
                        case ProjectorCommand.Input3D:
                            this._selectedProjector.Input = (int)control.Value;
                            break;

                        case ProjectorCommand.TestPattern:
                            this._selectedProjector.TestPattern = (TestPattern)control.Value;
                            break;

                        case ProjectorCommand.Brightness:
                            this._selectedProjector.Brightness = (int)control.Value;
                            break;

                        case ProjectorCommand.Contrast:
                            this._selectedProjector.Contrast = (int)control.Value;
                            break;

                        case ProjectorCommand.Gamma:
                            this._selectedProjector.Gamma = (int)control.Value;
                            break;

                        case ProjectorCommand.Hue:
                            this._selectedProjector.Hue = (int)control.Value;
                            break;

                        case ProjectorCommand.Saturation:
                            this._selectedProjector.Saturation = (int)control.Value;
                            break;

                        case ProjectorCommand.BlackLevelOffset:
                            this._selectedProjector.BlackLevelOffset = (BlackLevelOffset)control.Value;
                            break;

                        case ProjectorCommand.Sharpness:
                            this._selectedProjector.Sharpness = (int)control.Value;
                            break;

                        case ProjectorCommand.ColorTemp:
                            this._selectedProjector.ColorTemp = (ColorTemp)control.Value;
                            break;

                        case ProjectorCommand.RedLift:
                            this._selectedProjector.RedLift = (int)control.Value;
                            break;

                        case ProjectorCommand.GreenLift:
                            this._selectedProjector.GreenLift = (int)control.Value;
                            break;

                        case ProjectorCommand.BlueLift:
                            this._selectedProjector.BlueLift = (int)control.Value;
                            break;

                        case ProjectorCommand.RedGain:
                            this._selectedProjector.RedGain = (int)control.Value;
                            break;

                        case ProjectorCommand.GreenGain:
                            this._selectedProjector.GreenGain = (int)control.Value;
                            break;

                        case ProjectorCommand.BlueGain:
                            this._selectedProjector.BlueGain = (int)control.Value;
                            break;

                        case ProjectorCommand.RedDmd:
                            this._selectedProjector.RedDMD = (bool)control.Value;
                            break;

                        case ProjectorCommand.GreenDmd:
                            this._selectedProjector.GreenDMD = (bool)control.Value;
                            break;

                        case ProjectorCommand.BlueDmd:
                            this._selectedProjector.BlueDMD = (bool)control.Value;
                            break;

                        case ProjectorCommand.AspectRatio:
                            this._selectedProjector.AspectRatio = (AspectRatio)control.Value;
                            break;

                        case ProjectorCommand.HPosition:
                            this._selectedProjector.HorzPosition = (int)control.Value;
                            break;

                        case ProjectorCommand.VPosition:
                            this._selectedProjector.VertPosition = (int)control.Value;
                            break;

                        case ProjectorCommand.ScalerEnabled:
                            this._selectedProjector.ScalerEnabled = (bool)control.Value;
                            break;

                        case ProjectorCommand.ScalerCoordinates:
                            this._selectedProjector.ScalerCoordinates = (string)control.Value;
                            break;

                        case ProjectorCommand.BlankingCoordinates:
                            this._selectedProjector.BlankingCoordinates = (string)control.Value;
                            break;

                        case ProjectorCommand.HorzKeystone:
                            this._selectedProjector.HorzKeystone = (int)control.Value;
                            break;

                        case ProjectorCommand.VertKeystone:
                            this._selectedProjector.VertKeystone = (int)control.Value;
                            break;

                        case ProjectorCommand.PinBarrel:
                            this._selectedProjector.PinBarrel = (int)control.Value;
                            break;

                        // The X and Y controls of a corner both rebuild the whole Point from the
                        // paired controls. Editing either axis therefore sends both current
                        // values. For example, if ULX shows 10 and ULY is changed to 5, Corner4UL
                        // becomes (10, 5).
                        case ProjectorCommand.Corner4ULX:
                        case ProjectorCommand.Corner4ULY:
                            this._selectedProjector.Corner4UL = new Point(this.param4CornerULX.Value, this.param4CornerULY.Value);
                            break;

                        case ProjectorCommand.Corner4URX:
                        case ProjectorCommand.Corner4URY:
                            this._selectedProjector.Corner4UR = new Point(this.param4CornerURX.Value, this.param4CornerURY.Value);
                            break;

                        case ProjectorCommand.Corner4LLX:
                        case ProjectorCommand.Corner4LLY:
                            this._selectedProjector.Corner4LL = new Point(this.param4CornerLLX.Value, this.param4CornerLLY.Value);
                            break;

                        case ProjectorCommand.Corner4LRX:
                        case ProjectorCommand.Corner4LRY:
                            this._selectedProjector.Corner4LR = new Point(this.param4CornerLRX.Value, this.param4CornerLRY.Value);
                            break;


                        // Rotation and the 3D settings below are plain one-to-one assignments,
                        // each cast to the property's own type.
                        case ProjectorCommand.Rotation:
                            this._selectedProjector.Rotation = (int)control.Value;
                            break;
                        case ProjectorCommand.Enable3D:
                            this._selectedProjector.Enable3D = (bool)control.Value;
                            break;
                        case ProjectorCommand.Format3D:
                            this._selectedProjector.Format3D = (Format3D)control.Value;
                            break;
                        case ProjectorCommand.FrameMultiplier3D:
                            this._selectedProjector.FrameMultiplier3D = (FrameMultiplier3D)control.Value;
                            break;
                        case ProjectorCommand.DarkTime3D:
                            this._selectedProjector.DarkTime3D = (int)control.Value;
                            break;
                        case ProjectorCommand.SynchOffset3D:
                            this._selectedProjector.SynchOffset3D = (int)control.Value;
                            break;
                        case ProjectorCommand.SyncOutEnabled3D:
                            this._selectedProjector.SyncOutEnable3D = (bool)control.Value;
                            break;
                        case ProjectorCommand.SyncOutPolarity3D:
                            this._selectedProjector.SyncOutPolarity3D = (SynchPolarity3D)control.Value;
                            break;
                        case ProjectorCommand.SyncInEnabled3D:
                            this._selectedProjector.SyncInEnable3D = (bool)control.Value;
                            break;
                        case ProjectorCommand.SyncInPolarity3D:
                            this._selectedProjector.SyncInPolarity3D = (SynchPolarity3D)control.Value;
                            break;
                        case ProjectorCommand.Dominance3D:
                            this._selectedProjector.Dominance3D = (Dominance3D)control.Value;
                            break;
                        // All three lamp commands set the one LampMode property, and only two
                        // values are possible. A selection of 0 stays 0 and any other selection
                        // becomes 3; for example, 1 or 2 both give 3.
                        case ProjectorCommand.LampMode:
                        case ProjectorCommand.Lamp2Mode:
                        case ProjectorCommand.Lamp3Mode:
                            this._selectedProjector.LampMode = (int)control.Value == 0 ? 0 : 3;
                            break;

                        case ProjectorCommand.LampPower:
                            this._selectedProjector.LampPower = (int)control.Value;
                            break;

                        case ProjectorCommand.Orientation:
                            this._selectedProjector.Orientation = (Orientation)control.Value;
                            break;

                        case ProjectorCommand.DviBoostEq:
                            this._selectedProjector.DviBoostEq = (bool)control.Value;
                            break;

                        case ProjectorCommand.DigitalColorSpace:
                            this._selectedProjector.DigitalColorSpace = (DigitalColorSpace)control.Value;
                            break;

                        case ProjectorCommand.DigitalRange:
                            this._selectedProjector.DigitalRange = (DigitalRange)control.Value;
                            break;

                        case ProjectorCommand.DviPort:
                            this._selectedProjector.DviPort = (DviPort)control.Value;
                            break;

                        case ProjectorCommand.ComponentColorSpace:
                            this._selectedProjector.ComponentColorSpace = (ComponentColorSpace)control.Value;
                            break;

                        case ProjectorCommand.ComponentSyncType:
                            this._selectedProjector.ComponentSyncType = (ComponentSyncType)control.Value;
                            break;

                        case ProjectorCommand.Stream3GSDI:
                            this._selectedProjector.Stream3GSDI = (Stream3GSDI)control.Value;
                            break;

                        // The property is assigned only when the new value differs from the
                        // projector's current one. writeParameter stays true in both cases, so the
                        // write below is still queued.
                        case ProjectorCommand.Shutter:
                            {
                                bool shutter = (bool)control.Value;
                                if (shutter != this._selectedProjector.Shutter)
                                {
                                    this._selectedProjector.Shutter = shutter;
                                }
                                break;
                            }
                        // Same pattern as Shutter: the assignment is skipped when the value is
                        // unchanged, but the Power write is still sent.
                        case ProjectorCommand.Power:
                            {
                                bool power = (bool)control.Value;
                                if (power != this._selectedProjector.Power)
                                {
                                    this._selectedProjector.Power = power;
                                }
                                break;
                            }
                        // Gamut.Empty is not stored or written. Any other gamut is stored in
                        // GamutTable and then written and read back below.
                        case ProjectorCommand.Gamut:
                            if ((Gamut)control.Value == Gamut.Empty)
                            {
                                writeParameter = false;
                            }
                            else
                            {
                                this._selectedProjector.GamutTable = (Gamut)control.Value;
                            }
                            break;

                        case ProjectorCommand.Freeze:
                            this._selectedProjector.Freeze = (bool)control.Value;
                            break;

                        case ProjectorCommand.EdgeBlendLeft:
                            this._selectedProjector.EdgeBlendL = (int)control.Value;
                            break;

                        case ProjectorCommand.EdgeBlendTop:
                            this._selectedProjector.EdgeBlendT = (int)control.Value;
                            break;

                        case ProjectorCommand.EdgeBlendRight:
                            this._selectedProjector.EdgeBlendR = (int)control.Value;
                            break;

                        case ProjectorCommand.EdgeBlendBottom:
                            this._selectedProjector.EdgeBlendB = (int)control.Value;
                            break;

                        case ProjectorCommand.EdgeBlendBLUBottom:
                            this._selectedProjector.EdgeBlendBluB = (int)control.Value;
                            break;

                        case ProjectorCommand.EdgeBlendBLUBottomLeft:
                            this._selectedProjector.EdgeBlendBluBL = (int)control.Value;
                            break;

                        case ProjectorCommand.EdgeBlendBLUBottomRight:
                            this._selectedProjector.EdgeBlendBluBR = (int)control.Value;
                            break;

                        case ProjectorCommand.EdgeBlendBLUUnBlended:
                            this._selectedProjector.EdgeBlendBluUnblended = (int)control.Value;
                            break;

                        case ProjectorCommand.EdgeBlendBLUMiddleLeft:
                            this._selectedProjector.EdgeBlendBluMiddleL = (int)control.Value;
                            break;

                        case ProjectorCommand.EdgeBlendBLUMiddleRight:
                            this._selectedProjector.EdgeBlendBluMiddleR = (int)control.Value;
                            break;

                        case ProjectorCommand.EdgeBlendBLUTop:
                            this._selectedProjector.EdgeBlendBluT = (int)control.Value;
                            break;

                        case ProjectorCommand.EdgeBlendBLUTopLeft:
                            this._selectedProjector.EdgeBlendBluTL = (int)control.Value;
                            break;

                        case ProjectorCommand.EdgeBlendBLUTopRight:
                            this._selectedProjector.EdgeBlendBluTR = (int)control.Value;
                            break;

                        // Like the warp corners, each reduced black-level corner takes both
                        // coordinates from its paired X and Y controls. Editing either one resends
                        // the full Point.
                        case ProjectorCommand.EdgeBlendBLUX1:
                        case ProjectorCommand.EdgeBlendBLUY1:
                            this._selectedProjector.EdgeBlendBluReducedTLXY1 = new Point(this.paramEBBLURTLX1.Value, this.paramEBBLURTLY1.Value);
                            break;

                        case ProjectorCommand.EdgeBlendBLUX2:
                        case ProjectorCommand.EdgeBlendBLUY2:
                            this._selectedProjector.EdgeBlendBluReducedTRXY2 = new Point(this.paramEBBLURTRX2.Value, this.paramEBBLURTRY2.Value);
                            break;

                        case ProjectorCommand.EdgeBlendBLUX3:
                        case ProjectorCommand.EdgeBlendBLUY3:
                            this._selectedProjector.EdgeBlendBluReducedBLXY3 = new Point(this.paramEBBLURBLX3.Value, this.paramEBBLURBLY3.Value);
                            break;

                        case ProjectorCommand.EdgeBlendBLUX4:
                        case ProjectorCommand.EdgeBlendBLUY4:
                            this._selectedProjector.EdgeBlendBluReducedBRXY4 = new Point(this.paramEBBLURBRX4.Value, this.paramEBBLURBRY4.Value);
                            break;

                        case ProjectorCommand.EdgeBlendBlending:
                            this._selectedProjector.EdgeBlendBlending = (EdgeBlendBlending)control.Value;
                            break;

                        case ProjectorCommand.Segmentation:
                            this._selectedProjector.Segmentation = (bool)control.Value;
                            break;

                        case ProjectorCommand.VGASamples:
                            this._selectedProjector.VGASamples = (int)control.Value;
                            break;

                        case ProjectorCommand.VGAPhase:
                            this._selectedProjector.VGAPhase = (int)control.Value;
                            break;

                        case ProjectorCommand.Overscan:
                            this._selectedProjector.OverScan = (Overscan)control.Value;
                            break;

                        case ProjectorCommand.PipInput:
                            this._selectedProjector.PipInput = (PipInput)control.Value;
                            break;

                        case ProjectorCommand.PipMode:
                            this._selectedProjector.PipMode = (PipMode)control.Value;
                            break;

                        case ProjectorCommand.PipSize:
                            this._selectedProjector.PipSize = (PipSize)control.Value;
                            break;

                        case ProjectorCommand.PipPosition:
                            this._selectedProjector.PipPosition = (PipPosition)control.Value;
                            break;

                        case ProjectorCommand.PipHPosition:
                            this._selectedProjector.PipHposition = (int)control.Value;
                            break;

                        case ProjectorCommand.PipVPosition:
                            this._selectedProjector.PipVposition = (int)control.Value;
                            break;

                        case ProjectorCommand.Detail:
                            this._selectedProjector.Detail = (int)control.Value;
                            break;

                        case ProjectorCommand.LumaSharpness:
                            this._selectedProjector.LtiLevel = (LumaSharpness)control.Value;
                            break;

                        case ProjectorCommand.ChromaSharpness:
                            this._selectedProjector.CtiLevel = (ChromaSharpness)control.Value;
                            break;

                        case ProjectorCommand.RecursiveNR:
                            this._selectedProjector.TrnrLevel = (RecursiveNR)control.Value;
                            break;

                        case ProjectorCommand.MosquitoNR:
                            this._selectedProjector.MnrLevel = (MosquitoNR)control.Value;
                            break;

                        case ProjectorCommand.CCSEnabled:
                            this._selectedProjector.CcsEnabled = (bool)control.Value;
                            break;

                        case ProjectorCommand.Latency:
                            this._selectedProjector.Latency = (Latency)control.Value;
                            break;

                        case ProjectorCommand.SCurvePower:
                            this._selectedProjector.ScurvePower = (int)control.Value;
                            break;

                        // Changing the system configuration also marks the view as busy with
                        // "Rebooting...", locks it with a LockInterval of 40 and stamps the
                        // current time. While Locked is set, UpdateStatus stops copying power and
                        // shutter into the controls.
                        case ProjectorCommand.SystemConfig:
                            this._selectedProjector.SystemConfig = (SystemConfig)control.Value;
                            this._selectedView.BusyText = "Rebooting...";
                            this._selectedView.Locked = true;
                            this._selectedView.LockInterval = 40;
                            this._selectedView.TimeStamp = DateTime.Now;
                            // The Setup pane hosts this control, so it is disabled while the
                            // projector is busy. UpdateStatus later sets its Enabled state again
                            // from IsTaskPaneEnabled.
                            if (this._selectedcategory == CommandCategory.Setup)
                            {
                                this.panelGroupContainer.SelectedPanel.Enabled = false;
                            }
                            break;

                        case ProjectorCommand.SizePosEnable:
                            this._selectedProjector.SizePosistionEnable = (bool)control.Value;
                            break;

                        case ProjectorCommand.SizePosScope:
                            this._selectedProjector.SizePositionScope = (SizePosScope)control.Value;
                            break;

                        case ProjectorCommand.SizePosAspectLock:
                            this._selectedProjector.SizePositionAspectLock = (bool)control.Value;
                            break;

                        case ProjectorCommand.HSize:
                            this._selectedProjector.HorzSize = (int)control.Value;
                            break;

                        case ProjectorCommand.VSize:
                            this._selectedProjector.VertSize = (int)control.Value;
                            break;

                        case ProjectorCommand.BlankingEnable:
                            this._selectedProjector.EnableBlanking = (bool)control.Value;
                            break;

                        case ProjectorCommand.BlankingT:
                            this._selectedProjector.BlankingT = (int)control.Value;
                            break;

                        case ProjectorCommand.BlankingB:
                            this._selectedProjector.BlankingB = (int)control.Value;
                            break;

                        case ProjectorCommand.BlankingL:
                            this._selectedProjector.BlankingL = (int)control.Value;
                            break;

                        case ProjectorCommand.BlankingR:
                            this._selectedProjector.BlankingR = (int)control.Value;
                            break;

                        case ProjectorCommand.IRAddress:
                            this._selectedProjector.IrAddress = (int)control.Value;
                            break;
                        case ProjectorCommand.CompensationMode:
                            this._selectedProjector.CompensationMode = (CompensationMode)control.Value;
                            break;
                        case ProjectorCommand.Compensation:
                            this._selectedProjector.Compensation = (int)control.Value;
                            break;
                        case ProjectorCommand.Conditioning:
                            this._selectedProjector.Conditioning = (bool)control.Value;
                            break;
                        // Commands with no case here, including ones handled by dedicated
                        // handlers, are not written.
                        default:
                            writeParameter = false;
                            break;
                    }
                    // The write uses control.Parameter, not a command derived from the property
                    // that was set.
                    if (writeParameter)
                    {
                        this._selectedProjector.BeginWriteParameter(control.Parameter);
                        // After a gamut write, the gamut is read back asynchronously. The state
                        // object carries the ColorMax category, the current view and the ColorMax
                        // pane to Projector_ReadParameterAsyncCallback.
                        if (control.Parameter == ProjectorCommand.Gamut)
                        {
                            AsyncStateData asyncState = new AsyncStateData(CommandCategory.ColorMax, this._selectedView, this.taskPaneColorMax);
                            this._selectedProjector.BeginReadParameter(ProjectorCommand.Gamut, new AsyncCallback(this.Projector_ReadParameterAsyncCallback), asyncState);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // An error dialog is shown only when the sender was a ParameterControl. For
                    // other senders the exception is dropped.
                    if (control != null)
                    {
                        MessageBox.Show(this, ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// The IP and subnet fields are read-only only when the DHCP control is both enabled and
        /// set. For example, a disabled DHCP control leaves both fields editable even if its value
        /// is true.
        /// </summary>
        private void ParamLanDHCP_ValueChanged(object sender, EventArgs e)
        {
            bool dhcpActive = (!this.paramLanDHCP.Enabled || !this.paramLanDHCP.Value) ? false : true;
            this.paramLanIP.ReadOnly = dhcpActive;
            this.paramLanSubnet.ReadOnly = dhcpActive;
        }

        /// <summary>
        /// Maps the formatter pattern selector's index to a FormatterPattern and writes it. It does
        /// not consult _internalChanging, so it writes whenever its value changes while a projector
        /// is selected.
        /// </summary>
        private void paramFormatterPattern_ValueChanged(object sender, EventArgs e)
        {
            if (this._selectedProjector != null)
            {
                ParameterControl control = sender as ParameterControl;
                // Indexes 0 to 14 each select one pattern. Any other index leaves FormatterPattern
                // unchanged, but the write below still runs with the current value.
                switch (this.paramFormatterPattern.Value)
                {
                    case 0:
                        this._selectedProjector.FormatterPattern = FormatterPattern.White;
                        break;

                    case 1:
                        this._selectedProjector.FormatterPattern = FormatterPattern.Black;
                        break;

                    case 2:
                        this._selectedProjector.FormatterPattern = FormatterPattern.Green;
                        break;

                    case 3:
                        this._selectedProjector.FormatterPattern = FormatterPattern.Red;
                        break;

                    case 4:
                        this._selectedProjector.FormatterPattern = FormatterPattern.Blue;
                        break;

                    case 5:
                        this._selectedProjector.FormatterPattern = FormatterPattern.Checker;
                        break;

                    case 6:
                        this._selectedProjector.FormatterPattern = FormatterPattern.Align;
                        break;

                    case 7:
                        this._selectedProjector.FormatterPattern = FormatterPattern.hRamp;
                        break;

                    case 8:
                        this._selectedProjector.FormatterPattern = FormatterPattern.VRamp;
                        break;
                    case 9:
                        this._selectedProjector.FormatterPattern = FormatterPattern.NativeWhite;
                        break;
                    case 10:
                        this._selectedProjector.FormatterPattern = FormatterPattern.NativeBlack;
                        break;
                    case 11:
                        this._selectedProjector.FormatterPattern = FormatterPattern.NativeGreen;
                        break;
                    case 12:
                        this._selectedProjector.FormatterPattern = FormatterPattern.NativeRed;
                        break;
                    case 13:
                        this._selectedProjector.FormatterPattern = FormatterPattern.NativeBlue;
                        break;
                    case 14:
                        this._selectedProjector.FormatterPattern = FormatterPattern.Off;
                        break;
                }
                // The command written is the sender's Parameter, so a sender that is not a
                // ParameterControl throws here.
                this._selectedProjector.BeginWriteParameter(control.Parameter);
            }
        }

        /// <summary>
        /// The five TOD handlers each set one channel (global, blue, green, red, IR) and all send
        /// the same TODSetting command. Every write therefore carries the combined setting.
        /// </summary>
        private void paramTODGlobal_ValueChanged(object sender, EventArgs e)
        {
            if (this._selectedProjector != null)
            {
                ParameterControl control = sender as ParameterControl;
                this._selectedProjector.TodGlobal = (int)control.Value;
                this._selectedProjector.BeginWriteParameter(ProjectorCommand.TODSetting);
            }
        }

        private void paramTODBlue_ValueChanged(object sender, EventArgs e)
        {
            if (this._selectedProjector != null)
            {
                ParameterControl control = sender as ParameterControl;
                this._selectedProjector.TodBlue = (int)control.Value;
                this._selectedProjector.BeginWriteParameter(ProjectorCommand.TODSetting);
            }
        }

        private void paramTODGreen_ValueChanged(object sender, EventArgs e)
        {
            if (this._selectedProjector != null)
            {
                ParameterControl control = sender as ParameterControl;
                this._selectedProjector.TodGreen = (int)control.Value;
                this._selectedProjector.BeginWriteParameter(ProjectorCommand.TODSetting);
            }
        }

        private void paramTODRed_ValueChanged(object sender, EventArgs e)
        {
            if (this._selectedProjector != null)
            {
                ParameterControl control = sender as ParameterControl;
                this._selectedProjector.TodRed = (int)control.Value;
                this._selectedProjector.BeginWriteParameter(ProjectorCommand.TODSetting);
            }
        }

        private void paramTODIR_ValueChanged(object sender, EventArgs e)
        {
            if (this._selectedProjector != null)
            {
                ParameterControl control = sender as ParameterControl;
                this._selectedProjector.TodIR = (int)control.Value;
                this._selectedProjector.BeginWriteParameter(ProjectorCommand.TODSetting);
            }
        }

        /// <summary>
        /// A contrast change resets the projector's ColorControl category settings; this handler
        /// writes nothing itself.
        /// </summary>
        private void paramContrast_ValueChanged(object sender, EventArgs e)
        {
            this._selectedProjector.ResetCategorySettings(CommandCategory.ColorControl);
        }

        /// <summary>
        /// Same reset as for contrast, triggered by a brightness change.
        /// </summary>
        private void paramBrightness_ValueChanged(object sender, EventArgs e)
        {
            this._selectedProjector.ResetCategorySettings(CommandCategory.ColorControl);
        }

        /// <summary>
        /// The edge-blend position and array-size handlers only relayout the EdgeBlend pane. The
        /// values themselves reach the projector through Parameter_ValueChanged, if that handler is
        /// also attached.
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
        /// Converts the input selector's index to a projector input number and writes it, then
        /// relayouts the Source pane.
        /// </summary>
        internal void paramInput_ValueChanged(object sender, EventArgs e)
        {
            if (this._selectedProjector != null)
            {
                ParameterControl control = sender as ParameterControl;

                // Indexes 0 to 3 map to inputs 0 to 3, and indexes 4 to 6 map to inputs 6 to 8, so
                // inputs 4 and 5 are never selected here. For example, index 5 gives input 7. Any
                // other index leaves Input unchanged but still writes it.
                switch (this.paramInput.Value)
                {
                    case 0:
                        this._selectedProjector.Input = 0;
                        break;

                    case 1:
                        this._selectedProjector.Input = 1;
                        break;

                    case 2:
                        this._selectedProjector.Input = 2;
                        break;

                    case 3:
                        this._selectedProjector.Input = 3;
                        break;

                    case 4:
                        this._selectedProjector.Input = 6;
                        break;

                    case 5:
                        this._selectedProjector.Input = 7;
                        break;

                    case 6:
                        this._selectedProjector.Input = 8;
                        break;
                }
                this._selectedProjector.BeginWriteParameter(control.Parameter);
            }
            // The Source pane is relaid out even when no projector is selected.
            this.UpdateTaskPaneUI(CommandCategory.Source);
        }

        /// <summary>
        /// The handlers from here on only refresh the layout of the pane their control belongs to.
        /// </summary>
        internal void paramWarpMode_ValueChanged(object sender, EventArgs e)
        {
            this.UpdateTaskPaneUI(CommandCategory.Warp);
        }

        internal void paramSystemConfig_ValueChanged(object sender, EventArgs e)
        {
            this.UpdateTaskPaneUI(CommandCategory.DeviceSetup);
        }

        internal void paramGamut_ValueChanged(object sender, EventArgs e)
        {
            this.UpdateTaskPaneUI(CommandCategory.ColorControl);
        }

        internal void paramEBCurveType_ValueChanged(object sender, EventArgs e)
        {
            this.UpdateTaskPaneUI(CommandCategory.EdgeBlend);
        }

        private void paramSizePosEnable_ValueChanged(object sender, EventArgs e)
        {
            this.UpdateTaskPaneUI(CommandCategory.SizePos);
        }

        private void paramLampCompMode_ValueChanged(object sender, EventArgs e)
        {
            this.UpdateTaskPaneUI(CommandCategory.Lamps);
        }

        private void paramAspectLock_ValueChanged(object sender, EventArgs e)
        {
            this.UpdateTaskPaneUI(CommandCategory.SizePos);
        }

        private void paramPIPMode_ValueChanged(object sender, EventArgs e)
        {
            this.UpdateTaskPaneUI(CommandCategory.PIP);
        }

        private void paramPIPPosition_ValueChanged(object sender, EventArgs e)
        {
            this.UpdateTaskPaneUI(CommandCategory.PIP);
        }

        /// <summary>
        /// Edge-blend mode has its own update method instead of the category-based
        /// UpdateTaskPaneUI.
        /// </summary>
        private void paramEBMode_ValueChanged(object sender, EventArgs e)
        {
            this.UpdateEdgeBlendTaskPaneUI();
        }

        /// <summary>
        /// Toggling the scaler refreshes the geometry configuration pane through its dedicated
        /// update method.
        /// </summary>
        private void paramScalerEnabled_ValueChanged(object sender, EventArgs e)
        {
            this.UpdateGeometryConfigTaskPaneUI();
        }

        #endregion

        #region ColorSpace CS preset and event handlers

        /// <summary>
        /// Index 0 leaves the colour-space matrix editable for custom values. Indexes 1 to 4 load
        /// the matching preset into the matrix and lock it. Other indexes change nothing.
        /// </summary>
        private void cboCSPresets_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Ignores selection changes made before the combo box has a window handle, such as
            // while the form is still being built.
            if (cboCSPresets.IsHandleCreated)
            {
                switch (this.cboCSPresets.SelectedIndex)
                {
                    case 0:
                        this.tableLayoutCSCMatrix.Enabled = true;
                        break;

                    case 1:
                        this.LoadCSPreset(_cspreset1);
                        this.tableLayoutCSCMatrix.Enabled = false;
                        break;

                    case 2:
                        this.LoadCSPreset(_cspreset2);
                        this.tableLayoutCSCMatrix.Enabled = false;
                        break;

                    case 3:
                        this.LoadCSPreset(_cspreset3);
                        this.tableLayoutCSCMatrix.Enabled = false;
                        break;

                    case 4:
                        this.LoadCSPreset(_cspreset4);
                        this.tableLayoutCSCMatrix.Enabled = false;
                        break;
                }
            }
        }

        /// <summary>
        /// Copies a 12-element preset into the editors: elements 0 to 8 go to nudCSC1 to nudCSC9,
        /// and elements 9 to 11 go to the Y, Cb and Cr fields. The array needs at least 12 entries.
        /// A value outside an editor's Minimum and Maximum makes NumericUpDown throw
        /// ArgumentOutOfRangeException.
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

        #region Perivate methodes

        /// <summary>
        /// Walks the control tree depth-first and gives every ParameterControl, at any depth, the
        /// shared ProjectorParameters.Parameters list. It also recurses into a ParameterControl's
        /// own children, so nested parameter controls are bound too.
        /// </summary>
        internal void BindParameterControls(Control parent)
        {
            for (int i = 0; i < parent.Controls.Count; i++)
            {
                Control foo = parent.Controls[i];
                if (foo is ParameterControl)
                {
                    (foo as ParameterControl).ParametersList = ProjectorParameters.Parameters;
                }
                if (foo.Controls.Count > 0)
                {
                    BindParameterControls(foo);
                }
            }
        }

        #endregion

        #region Public methodes

        /// <summary>
        /// Detaches from the current projector and returns to the home pane, disabled. The event
        /// handlers are removed before the projector reference is cleared, so the old projector no
        /// longer calls into this control.
        /// </summary>
        public void Reset()
        {
            this._selectedView = null;
            if (this._selectedProjector != null)
            {
                // Removing a freshly created delegate works because delegates compare equal when
                // their target and method match.
                this._selectedProjector.VideoSoftwareVersionChanged -= new Projector.VideoSoftwareVersionChangedEventHandler(this._selectedProjector_VideoSoftwareVersionChanged);
                this._selectedProjector.VideoBoardIdChanged -= new Projector.VideoBoardIdChangedEventHandler(this._selectedProjector_VideoBoardIdChanged);
            }
            this._selectedProjector = null;
            // With the category set to None, Refresh no longer refreshes any pane until a new
            // category is selected.
            this._selectedcategory = CommandCategory.None;
            this.panelGroupContainer.SelectedPanel = this.taskPaneHome;
            this.panelGroupContainer.SelectedPanel.Enabled = false;
        }

        /// <summary>
        /// Reads the video software version and board ID first, then refreshes the visible pane
        /// only when a pane is shown and a category is selected.
        /// </summary>
        public override void Refresh()
        {
            this.ReadVideoSoftwareVersionAndBoardId();
            if ((this.panelGroupContainer.SelectedPanel != null) && (this._selectedcategory != CommandCategory.None))
            {
                this.RefreshTaskPane(this.panelGroupContainer.SelectedPanel);
            }
        }

        public void SelectHomeTaskPane()
        {
            this.panelGroupContainer.SelectedPanel = this.taskPaneHome;
        }

        /// <summary>
        /// Returns to the remembered pane if there is one and it differs from the current pane;
        /// otherwise it shows the home pane. The remembered pane is cleared either way, so a second
        /// call goes home.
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
            this._previousTaskPane = null;
        }

        /// <summary>
        /// Maps a category to its pane and displays it. A category whose pane is not enabled is
        /// sent to the home pane instead. A category with no mapping leaves control null, so
        /// nothing changes unless that category is also disabled.
        /// </summary>
        public void SelectTaskPane(CommandCategory category)
        {
            Panel control = null;
            switch (category)
            {
                case CommandCategory.General:
                    control = this.taskPaneHome;
                    break;

                case CommandCategory.Source:
                    control = this.taskPaneInput;
                    break;

                case CommandCategory.Lens:
                    control = this.taskPaneLens;
                    break;

                case CommandCategory.Image:
                    control = this.taskPaneImage;
                    break;

                case CommandCategory.ColorControl:
                    control = this.taskPaneColor;
                    break;

                case CommandCategory.ColorMax:
                    control = this.taskPaneColorMax;
                    break;

                case CommandCategory.Geometry:
                    control = this.taskPaneGeometry;
                    break;

                case CommandCategory.SizePos:
                    control = this.taskPaneSizePos;
                    break;

                case CommandCategory.Blanking:
                    control = this.taskPaneBlanking;
                    break;

                case CommandCategory.EdgeBlend:
                    control = this.taskPaneEB;
                    break;

                case CommandCategory.EdgeBlendWidth:
                    control = this.taskPaneEBWidth;
                    break;

                case CommandCategory.EdgeBlendBLU:
                    control = this.taskPaneEBBLU;
                    break;

                case CommandCategory.EdgeBlendBLUR:
                    control = this.taskPaneEBBLUR;
                    break;

                case CommandCategory.Warp:
                    control = this.taskPaneWarp;
                    break;

                case CommandCategory.PIP:
                    control = this.taskPanePIP;
                    break;

                case CommandCategory.ThreeD:
                    control = this.taskPane3D;
                    break;

                case CommandCategory.Lamps:
                    control = this.taskPaneLamps;
                    break;

                case CommandCategory.VideoFilters:
                    control = this.taskPaneVideoFilters;
                    break;

                case CommandCategory.InputConfig:
                    control = this.taskPaneInputConfig;
                    break;

                case CommandCategory.Information:
                    control = this.taskPaneInformation;
                    break;

                case CommandCategory.VGASetup:
                    control = this.taskPaneVGASetup;
                    break;

                case CommandCategory.Diagnostics:
                    control = this.taskPaneDiagnostics;
                    break;

                case CommandCategory.Setup:
                    control = this.taskPaneSetup;
                    break;

                case CommandCategory.NetworkSetup:
                    control = this.taskPaneNetworkSetup;
                    break;
            }
            // This check runs after the mapping, so a disabled category always lands on the home
            // pane, even when it had a pane of its own.
            if (!this.IsTaskPaneEnabled(category))
            {
                control = this.taskPaneHome;
            }
            if (control != null)
            {
                // A direct selection discards any remembered pane before DisplayTaskPane runs.
                this._previousTaskPane = null;
                this.DisplayTaskPane(control);
            }
        }

        /// <summary>
        /// Applies a status update only when it belongs to the selected view. Updates for other
        /// views are ignored.
        /// </summary>
        public void UpdateStatus(ProjectorViewElement viewElement)
        {
            if (viewElement == this._selectedView)
            {
                // Power and shutter are copied only while the projector is connected and the view
                // is not locked, such as during the reboot lock set for SystemConfig.
                if (viewElement.IsProjectorConnected && !viewElement.Locked)
                {
                    // Set around the assignments so the ValueChanged events they raise are ignored
                    // by Parameter_ValueChanged instead of being written back to the projector.
                    this._internalChanging = true;
                    this.paramPower.Value = viewElement.Power;
                    this.paramPicMute.Value = viewElement.Shutter;
                    this._internalChanging = false;
                }
                // The pane's Enabled state is refreshed on every update for the selected view,
                // including while disconnected or locked. This is how a pane disabled for a reboot
                // becomes enabled again.
                this.panelGroupContainer.SelectedPanel.Enabled = this.IsTaskPaneEnabled(this._selectedcategory);
            }
        }

        #endregion
    }
}
