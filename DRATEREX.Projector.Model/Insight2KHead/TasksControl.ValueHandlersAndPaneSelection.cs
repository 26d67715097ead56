/*
 * Turns edits made in the task panes into writes on the selected projector, and manages which task
 * pane is shown. The shared Parameter_ValueChanged handler maps a control's ProjectorCommand to
 * one projector property and then starts an asynchronous write for that command. A few controls
 * have their own handlers, which either write directly or only re-run their pane's layout through
 * UpdateTaskPaneUI. The methods here share state through _selectedView, _selectedProjector,
 * _selectedcategory and _previousTaskPane, and some write handlers check _internalChanging so that
 * values pushed into controls by code are not written back. The write handlers do nothing until
 * SelectTaskView has set _selectedProjector, and Reset, or SelectTaskView with a null view, clears
 * that selection again.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DRATEREX.Controls;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Insight2KHead {
    public partial class TasksControl : UserControl, ITasksControl {
        #region Privates
        /// <summary>
        /// Shared ValueChanged handler for ParameterControls. The sender's Parameter picks the
        /// projector property, the control's Value is cast to that property's type and assigned,
        /// and BeginWriteParameter then sends that command. It returns at once while
        /// _internalChanging is set or no projector is selected, so filling a pane with values read
        /// from the projector does not write them back.
        /// </summary>
        private void Parameter_ValueChanged(object sender, EventArgs e) {
            if (_internalChanging) return;

            if (_selectedProjector != null) {
                // Starts true and is cleared only by the cases that must not write: an empty gamut
                // and every command without a case of its own. It decides whether
                // BeginWriteParameter runs after the switch.
                bool formatterSettingRequired = true;

                ParameterControl p = sender as ParameterControl;

                // Any exception from a cast or a projector setter is shown by the catch below. A
                // value of the wrong type is dropped without being written.
                try {
                    // Each case stores the value only on the projector object; nothing is sent
                    // until BeginWriteParameter runs after the switch, with the command of the
                    // control that changed.
                    switch (p.Parameter) {
                        #region Input Category
                        // All three input commands set the same Input property, so the write that
                        // follows carries the command of whichever of the three controls changed.
                        case ProjectorCommand.Input:
                        case ProjectorCommand.Input2D:
                        case ProjectorCommand.Input3D:
                            _selectedProjector.Input = (int)p.Value;
                            break;
                        case ProjectorCommand.TestPattern:
                            _selectedProjector.TestPattern = (TestPattern)p.Value;
                            break;
                        #endregion
                        #region Color Category
                        // The colour adjustments are plain ints written one command at a time; any
                        // range limit lives in the control or the projector property, not here.
                        case ProjectorCommand.Brightness:
                            _selectedProjector.Brightness = (int)p.Value;
                            break;
                        case ProjectorCommand.Contrast:
                            _selectedProjector.Contrast = (int)p.Value;
                            break;
                        case ProjectorCommand.Gamma:
                            _selectedProjector.Gamma = (int)p.Value;
                            break;
                        case ProjectorCommand.Hue:
                            _selectedProjector.Hue = (int)p.Value;
                            break;
                        case ProjectorCommand.Saturation:
                            _selectedProjector.Saturation = (int)p.Value;
                            break;
                        case ProjectorCommand.BlackLevelOffset:
                            _selectedProjector.BlackLevelOffset = (BlackLevelOffset)p.Value;
                            break;
                        case ProjectorCommand.Sharpness:
                            _selectedProjector.Sharpness = (int)p.Value;
                            break;
                        case ProjectorCommand.ColorTemp:
                            _selectedProjector.ColorTemp = (ColorTemp)p.Value;
                            break;
                        case ProjectorCommand.RedLift:
                            _selectedProjector.RedLift = (int)p.Value;
                            break;
                        case ProjectorCommand.GreenLift:
                            _selectedProjector.GreenLift = (int)p.Value;
                            break;
                        case ProjectorCommand.BlueLift:
                            _selectedProjector.BlueLift = (int)p.Value;
                            break;
                        case ProjectorCommand.RedGain:
                            _selectedProjector.RedGain = (int)p.Value;
                            break;
                        case ProjectorCommand.GreenGain:
                            _selectedProjector.GreenGain = (int)p.Value;
                            break;
                        case ProjectorCommand.BlueGain:
                            _selectedProjector.BlueGain = (int)p.Value;
                            break;
                        // Each DMD flag is cast to bool and written under its own command, so
                        // switching one colour leaves the other two as they are.
                        case ProjectorCommand.RedDmd:
                            _selectedProjector.RedDMD = (bool)p.Value;
                            break;
                        case ProjectorCommand.GreenDmd:
                            _selectedProjector.GreenDMD = (bool)p.Value;
                            break;
                        case ProjectorCommand.BlueDmd:
                            _selectedProjector.BlueDMD = (bool)p.Value;
                            break;
                        #endregion
                        #region Geometry Category
                        case ProjectorCommand.AspectRatio:
                            _selectedProjector.AspectRatio = (AspectRatio)p.Value;
                            break;
                        case ProjectorCommand.HPosition:
                            _selectedProjector.HorzPosition = (int)p.Value;
                            break;
                        case ProjectorCommand.VPosition:
                            _selectedProjector.VertPosition = (int)p.Value;
                            break;
                        case ProjectorCommand.ScalerEnabled:
                            _selectedProjector.ScalerEnabled = (bool)p.Value;
                            break;
                        // Scaler and blanking coordinates arrive as strings and are passed on as
                        // they stand, without any parsing here.
                        case ProjectorCommand.ScalerCoordinates:
                            _selectedProjector.ScalerCoordinates = (string)p.Value;
                            break;
                        case ProjectorCommand.BlankingCoordinates:
                            _selectedProjector.BlankingCoordinates = (string)p.Value;
                            break;
                        case ProjectorCommand.HKeyStone:
                            _selectedProjector.HorzKeystone = (int)p.Value;
                            break;
                        case ProjectorCommand.VKeyStone:
                            _selectedProjector.VertKeystone = (int)p.Value;
                            break;
                        case ProjectorCommand.PinBarrel:
                            _selectedProjector.PinBarrel = (int)p.Value;
                            break;
                        // Either coordinate of a corner rebuilds the whole Point from both its X
                        // and Y controls, so editing X alone still sends the current Y. For
                        // example, X changed to 10 while Y shows 4 sets Corner4UL to (10, 4), and
                        // the write uses the X control's command.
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
                            _selectedProjector.Rotation = (int)p.Value;
                            break;
                        #endregion
                        #region 3D Category
                        // The 3D settings mix bools, ints and enums, and each is cast to the exact
                        // type of its property.
                        case ProjectorCommand.Enable3D:
                            _selectedProjector.Enable3D = (bool)p.Value;
                            break;
                        case ProjectorCommand.Format3D:
                            _selectedProjector.Format3D = (Format3D)p.Value;
                            break;
                        case ProjectorCommand.FrameMultiplier3D:
                            _selectedProjector.FrameMultiplier3D = (FrameMultiplier3D)p.Value;
                            break;
                        case ProjectorCommand.DarkTime3D:
                            _selectedProjector.DarkTime3D = (int)p.Value;
                            break;
                        case ProjectorCommand.SynchOffset3D:
                            _selectedProjector.SynchOffset3D = (int)p.Value;
                            break;
                        case ProjectorCommand.SyncOutEnabled3D:
                            _selectedProjector.SyncOutEnable3D = (bool)p.Value;
                            break;
                        case ProjectorCommand.SyncOutPolarity3D:
                            _selectedProjector.SyncOutPolarity3D = (SynchPolarity3D)p.Value;
                            break;
                        case ProjectorCommand.SyncInEnabled3D:
                            _selectedProjector.SyncInEnable3D = (bool)p.Value;
                            break;
                        case ProjectorCommand.SyncInPolarity3D:
                            _selectedProjector.SyncInPolarity3D = (SynchPolarity3D)p.Value;
                            break;
                        case ProjectorCommand.Dominance3D:
                            _selectedProjector.Dominance3D = (Dominance3D)p.Value;
                            break;
                        #endregion
                        #region Lamps Category
                        // The only setting handled for the Lamps category is orientation, cast to
                        // Orientation1.
                        case ProjectorCommand.Orientation:
                            _selectedProjector.Orientation = (Orientation1)p.Value;
                            break;
                        #endregion
                        #region Input Config Category
                        // Input configuration values are enums, apart from the DVI boost flag,
                        // which is a bool.
                        case ProjectorCommand.DviBoostEq:
                            _selectedProjector.DviBoostEq = (bool)p.Value;
                            break;
                        case ProjectorCommand.DigitalColorSpace:
                            _selectedProjector.DigitalColorSpace = (DigitalColorSpace)p.Value;
                            break;
                        case ProjectorCommand.DigitalRange:
                            _selectedProjector.DigitalRange = (DigitalRange)p.Value;
                            break;
                        case ProjectorCommand.DviPort:
                            _selectedProjector.DviPort = (DviPort)p.Value;
                            break;
                        case ProjectorCommand.ComponentColorSpace:
                            _selectedProjector.ComponentColorSpace = (ComponentColorSpace)p.Value;
                            break;
                        case ProjectorCommand.ComponentSyncType:
                            _selectedProjector.ComponentSyncType = (ComponentSyncType)p.Value;
                            break;
                        case ProjectorCommand.Stream3GSDI:
                            _selectedProjector.Stream3GSDI = (Stream3GSDI)p.Value;
                            break;
                        #endregion
                        #region Diagnostics Category
                        // Shutter and power are assigned only when the requested state differs
                        // from the projector's current one. formatterSettingRequired stays true,
                        // so BeginWriteParameter still runs afterwards in both cases.
                        case ProjectorCommand.Shutter:
                            bool ovrd = (bool)p.Value;
                            if (ovrd != _selectedProjector.Shutter)
                                _selectedProjector.Shutter = ovrd;
                            break;
                        case ProjectorCommand.Power:
                            bool cool = (bool)p.Value;
                            if (cool != _selectedProjector.Power)
                                _selectedProjector.Power = cool;
                            break;
                        #endregion
                        #region Color MAX Category
                        case ProjectorCommand.Gamut:
                            // Gamut.Empty means no table is chosen, so nothing is assigned and the
                            // write is skipped. Any other table is stored, written, and then
                            // followed by a read-back of the formatter pattern below.
                            if (((Gamut)p.Value) == Gamut.Empty) {
                                formatterSettingRequired = false;
                            } else {
                                _selectedProjector.GamutTable = (Gamut)p.Value;
                            }
                            break;
                        #endregion
                        #region Information Category
                        case ProjectorCommand.Freeze:
                            _selectedProjector.Freeze = (bool)p.Value;
                            break;
                        #endregion
                        #region Edge Blend Category
                        // Each edge-blend width and BLU level is a plain int written under its own
                        // command.
                        case ProjectorCommand.EdgeBlendLeft:
                            _selectedProjector.EdgeBlendL = (int)p.Value;
                            break;
                        case ProjectorCommand.EdgeBlendTop:
                            _selectedProjector.EdgeBlendT = (int)p.Value;
                            break;
                        case ProjectorCommand.EdgeBlendRight:
                            _selectedProjector.EdgeBlendR = (int)p.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBottom:
                            _selectedProjector.EdgeBlendB = (int)p.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUBottom:
                            _selectedProjector.EdgeBlendBluB = (int)p.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUBottomLeft:
                            _selectedProjector.EdgeBlendBluBL = (int)p.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUBottomRight:
                            _selectedProjector.EdgeBlendBluBR = (int)p.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUUnBlended:
                            _selectedProjector.EdgeBlendBluUnblended = (int)p.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUMiddleLeft:
                            _selectedProjector.EdgeBlendBluMiddleL = (int)p.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUMiddleRight:
                            _selectedProjector.EdgeBlendBluMiddleR = (int)p.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUTop:
                            _selectedProjector.EdgeBlendBluT = (int)p.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUTopLeft:
                            _selectedProjector.EdgeBlendBluTL = (int)p.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUTopRight:
                            _selectedProjector.EdgeBlendBluTR = (int)p.Value;
                            break;
                        // As with the four corners, the X or Y of a reduced corner rebuilds the
                        // Point from both controls of that corner, so the pair always goes out
                        // together.
                        case ProjectorCommand.EdgeBlendBLUX1:
                        case ProjectorCommand.EdgeBlendBLUY1:
                            _selectedProjector.EdgeBlendBluReducedTLXY1 = new Point(paramEBBLURTLX1.Value, paramEBBLURTLY1.Value);
                            break;
                        case ProjectorCommand.EdgeBlendBLUX2:
                        case ProjectorCommand.EdgeBlendBLUY2:
                            _selectedProjector.EdgeBlendBluReducedTRXY2 = new Point(paramEBBLURTRX2.Value, paramEBBLURTRY2.Value);
                            break;
                        case ProjectorCommand.EdgeBlendBLUX3:
                        case ProjectorCommand.EdgeBlendBLUY3:
                            _selectedProjector.EdgeBlendBluReducedBLXY3 = new Point(paramEBBLURBLX3.Value, paramEBBLURBLY3.Value);
                            break;
                        case ProjectorCommand.EdgeBlendBLUX4:
                        case ProjectorCommand.EdgeBlendBLUY4:
                            _selectedProjector.EdgeBlendBluReducedBRXY4 = new Point(paramEBBLURBRX4.Value, paramEBBLURBRY4.Value);
                            break;
                        case ProjectorCommand.EdgeBlendBlending:
                            _selectedProjector.EdgeBlendBlending = (EdgeBlendBlending)p.Value;
                            break;
                        case ProjectorCommand.Segmentation:
                            _selectedProjector.Segmentation = (bool)p.Value;
                            break;
                        #endregion
                        #region VGA Config Category
                        // VGA samples and phase are ints, and overscan is an enum.
                        case ProjectorCommand.VGASamples:
                            _selectedProjector.VGASamples = (int)p.Value;
                            break;
                        case ProjectorCommand.VGAPhase:
                            _selectedProjector.VGAPhase = (int)p.Value;
                            break;
                        case ProjectorCommand.Overscan:
                            _selectedProjector.OverScan = (Overscan)p.Value;
                            break;
                        #endregion
                        #region PiP Category
                        // PiP input, mode, size and position are enums, while the two PiP offsets
                        // are plain ints.
                        case ProjectorCommand.PipInput:
                            _selectedProjector.PipInput = (PipInput)p.Value;
                            break;
                        case ProjectorCommand.PipMode:
                            _selectedProjector.PipMode = (PipMode)p.Value;
                            break;
                        case ProjectorCommand.PipSize:
                            _selectedProjector.PipSize = (PipSize)p.Value;
                            break;
                        case ProjectorCommand.PipPosition:
                            _selectedProjector.PipPosition = (PipPosition)p.Value;
                            break;
                        case ProjectorCommand.PipHPosition:
                            _selectedProjector.PipHposition = (int)p.Value;
                            break;
                        case ProjectorCommand.PipVPosition:
                            _selectedProjector.PipVposition = (int)p.Value;
                            break;
                        #endregion
                        #region Video Adjust Category
                        case ProjectorCommand.Detail:
                            _selectedProjector.Detail = (int)p.Value;
                            break;
                        // The luma, chroma and noise-reduction choices are stored in properties
                        // with other names (LtiLevel, CtiLevel, TrnrLevel, MnrLevel). The command
                        // that is sent is still the control's own.
                        case ProjectorCommand.LumaSharpness:
                            _selectedProjector.LtiLevel = (LumaSharpness)p.Value;
                            break;
                        case ProjectorCommand.ChromaSharpness:
                            _selectedProjector.CtiLevel = (ChromaSharpness)p.Value;
                            break;
                        case ProjectorCommand.RecursiveNR:
                            _selectedProjector.TrnrLevel = (RecursiveNR)p.Value;
                            break;
                        case ProjectorCommand.MosquitoNR:
                            _selectedProjector.MnrLevel = (MosquitoNR)p.Value;
                            break;
                        case ProjectorCommand.CCSEnabled:
                            _selectedProjector.CcsEnabled = (bool)p.Value;
                            break;
                        case ProjectorCommand.Latency:
                            _selectedProjector.Latency = (Latency)p.Value;
                            break;
                        case ProjectorCommand.SCurvePower:
                            _selectedProjector.ScurvePower = (int)p.Value;
                            break;
                        #endregion
                        #region Setup Category
                        // Besides storing the new configuration, this locks the selected view with
                        // a busy text, a lock interval of 40 and the current time as its stamp. It
                        // also disables the shown pane when the Setup category is active, so that
                        // pane cannot be edited while the view stays locked.
                        case ProjectorCommand.SystemConfig:
                            _selectedProjector.SystemConfig = (SystemConfig)p.Value;
                            _selectedView.BusyText = "Rebooting...";
                            _selectedView.Locked = true;
                            _selectedView.LockInterval = 40;
                            _selectedView.TimeStamp = DateTime.Now;
                            if (_selectedcategory == CommandCategory.Setup) // only updates for system config
                                panelGroupContainer.SelectedPanel.Enabled = false;
                            break;
                        #endregion
                        #region Size & Position Category
                        // The size and position flags and sizes follow the same pattern: one
                        // property and one command per control.
                        case ProjectorCommand.SizePosEnable:
                            _selectedProjector.SizePosistionEnable = (bool)p.Value;
                            break;
                        case ProjectorCommand.SizePosScope:
                            _selectedProjector.SizePositionScope = (SizePosScope)p.Value;
                            break;
                        case ProjectorCommand.SizePosAspectLock:
                            _selectedProjector.SizePositionAspectLock = (bool)p.Value;
                            break;
                        case ProjectorCommand.HSize:
                            _selectedProjector.HorzSize = (int)p.Value;
                            break;
                        case ProjectorCommand.VSize:
                            _selectedProjector.VertSize = (int)p.Value;
                            break;
                        #endregion
                        #region Blanking Category
                        // The blanking enable flag and the four blanking edges are each written on
                        // their own.
                        case ProjectorCommand.BlankingEnable:
                            _selectedProjector.EnableBlanking = (bool)p.Value;
                            break;
                        case ProjectorCommand.BlankingTop:
                            _selectedProjector.BlankingT = (int)p.Value;
                            break;
                        case ProjectorCommand.BlankingBottom:
                            _selectedProjector.BlankingB = (int)p.Value;
                            break;
                        case ProjectorCommand.BlankingLeft:
                            _selectedProjector.BlankingL = (int)p.Value;
                            break;
                        case ProjectorCommand.BlankingRight:
                            _selectedProjector.BlankingR = (int)p.Value;
                            break;
                        #endregion
                        #region Network Setup Category
                        // The IR address is written as an int, like the other numeric settings.
                        case ProjectorCommand.IRAddress:
                            _selectedProjector.IrAddress = (int)p.Value;
                            break;
                        #endregion
                        // These three cases sit outside any region but are written like all the
                        // others.
                        case ProjectorCommand.CompensationMode:
                            _selectedProjector.CompensationMode = (CompensationMode)p.Value;
                            break;
                        case ProjectorCommand.Compensation:
                            _selectedProjector.Compensation = (int)p.Value;
                            break;
                        case ProjectorCommand.Conditioning:
                            _selectedProjector.Conditioning = (bool)p.Value;
                            break;
                        default:
                            // there is no smart way of handling the special cases, so we just use a
                            // reverse logic here for anything we do not want to write immediately.
                            formatterSettingRequired = false;
                            break;
                    }

                    // BeginWriteParameter is given the command of the changed control, so the
                    // projector sends the value just stored in the matching property.
                    if (formatterSettingRequired) {
                        _selectedProjector.BeginWriteParameter(p.Parameter);

                        // After a gamut write the formatter pattern is read back. The
                        // AsyncStateData ties the result to the ColorMax category, the current
                        // view and taskPaneColorMax for Projector_ReadParameterAsyncCallback.
                        if (p.Parameter == ProjectorCommand.Gamut) {
                            AsyncStateData data = new AsyncStateData(CommandCategory.ColorMax, _selectedView, taskPaneColorMax);
                            _selectedProjector.BeginReadParameter(ProjectorCommand.FormatterPattern, Projector_ReadParameterAsyncCallback, data);
                        }
                    }
                }
                catch (Exception ex) {
                    // A failure is shown as a warning box owned by this control, with the
                    // control's Text as its caption. A projector property may already have been
                    // assigned when a later step throws.
                    MessageBox.Show(this, ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// The IP and subnet fields become read-only only while the DHCP control is both enabled
        /// and set; in every other state they stay editable.
        /// </summary>
        private void ParamLanDHCP_ValueChanged(object sender, EventArgs e) {
            bool readOnly = paramLanDHCP.Enabled && paramLanDHCP.Value ? true : false;
            paramLanIP.ReadOnly = readOnly;
            paramLanSubnet.ReadOnly = readOnly;
        }

        /// <summary>
        /// Maps the formatter-pattern control's position to a FormatterPattern value and writes it.
        /// </summary>
        private void paramFormatterPattern_ValueChanged(object sender, EventArgs e) {
            if (_internalChanging) return;

            if (_selectedProjector != null) {
                // Nothing is written while _internalChanging is set, so values pushed into the
                // control by code, such as the read-back after a gamut change, do not echo back.
                ParameterControl p = sender as ParameterControl;

                // Positions 0 to 5 map to the six patterns in order, with 5 meaning Off. Any other
                // value leaves FormatterPattern as it was, and the write below still runs with
                // that unchanged value.
                switch (paramFormatterPattern.Value) {
                    case 0:
                        _selectedProjector.FormatterPattern = FormatterPattern.NativeWhite;
                        break;
                    case 1:
                        _selectedProjector.FormatterPattern = FormatterPattern.NativeBlack;
                        break;
                    case 2:
                        _selectedProjector.FormatterPattern = FormatterPattern.NativeGreen;
                        break;
                    case 3:
                        _selectedProjector.FormatterPattern = FormatterPattern.NativeRed;
                        break;
                    case 4:
                        _selectedProjector.FormatterPattern = FormatterPattern.NativeBlue;
                        break;
                    case 5:
                        _selectedProjector.FormatterPattern = FormatterPattern.Off;
                        break;
                }

                // The command sent comes from the sender's Parameter rather than from a fixed
                // ProjectorCommand.
                _selectedProjector.BeginWriteParameter(p.Parameter);
            }
        }

        /// <summary>
        /// The global and per-channel TOD handlers all issue the write under
        /// ProjectorCommand.TODSetting. The five TOD values therefore appear to travel in one
        /// command.
        /// </summary>
        private void paramTODGlobal_ValueChanged(object sender, EventArgs e) {
            // Unlike Parameter_ValueChanged, the TOD handlers do not check _internalChanging, so
            // any change made while a projector is selected is written, whether it comes from the
            // user or from code.
            if (_selectedProjector != null) {
                ParameterControl p = sender as ParameterControl;
                _selectedProjector.TodGlobal = (int)p.Value;
                _selectedProjector.BeginWriteParameter(ProjectorCommand.TODSetting);
            }
        }

        /// <summary>
        /// Each per-channel handler sets only its own TOD property before the shared TODSetting
        /// write, so the other four values go out as they were last stored on the projector object.
        /// </summary>
        private void paramTODBlue_ValueChanged(object sender, EventArgs e) {
            if (_selectedProjector != null) {
                ParameterControl p = sender as ParameterControl;
                _selectedProjector.TodBlue = (int)p.Value;
                _selectedProjector.BeginWriteParameter(ProjectorCommand.TODSetting);
            }
        }

        private void paramTODGreen_ValueChanged(object sender, EventArgs e) {
            if (_selectedProjector != null) {
                ParameterControl p = sender as ParameterControl;
                _selectedProjector.TodGreen = (int)p.Value;
                _selectedProjector.BeginWriteParameter(ProjectorCommand.TODSetting);
            }
        }

        private void paramTODRed_ValueChanged(object sender, EventArgs e) {
            if (_selectedProjector != null) {
                ParameterControl p = sender as ParameterControl;
                _selectedProjector.TodRed = (int)p.Value;
                _selectedProjector.BeginWriteParameter(ProjectorCommand.TODSetting);
            }
        }

        private void paramTODIR_ValueChanged(object sender, EventArgs e) {
            if (_selectedProjector != null) {
                ParameterControl p = sender as ParameterControl;
                _selectedProjector.TodIR = (int)p.Value;
                _selectedProjector.BeginWriteParameter(ProjectorCommand.TODSetting);
            }
        }

        /// <summary>
        /// A contrast change calls ResetCategorySettings on the selected projector for the whole
        /// Color category. The brightness handler below does the same, and neither handler writes
        /// anything itself.
        /// </summary>
        private void paramContrast_ValueChanged(object sender, EventArgs e) {
            _selectedProjector.ResetCategorySettings(CommandCategory.Color);
        }

        private void paramBrightness_ValueChanged(object sender, EventArgs e) {
            _selectedProjector.ResetCategorySettings(CommandCategory.Color);
        }


        /// <summary>
        /// These handlers write nothing. They only re-run UpdateTaskPaneUI for their category, so
        /// controls in that pane that depend on this value can follow it.
        /// </summary>
        private void paramEBHPosition_ValueChanged(object sender, EventArgs e) {
            UpdateTaskPaneUI(CommandCategory.EdgeBlend);
        }

        private void paramEBVPosition_ValueChanged(object sender, EventArgs e) {
            UpdateTaskPaneUI(CommandCategory.EdgeBlend);
        }

        private void paramEBArrayHeight_ValueChanged(object sender, EventArgs e) {
            UpdateTaskPaneUI(CommandCategory.EdgeBlend);
        }

        private void paramEBArrayWidth_ValueChanged(object sender, EventArgs e) {
            UpdateTaskPaneUI(CommandCategory.EdgeBlend);
        }

        /// <summary>
        /// A change of input re-runs the Input pane's UI logic; this handler is internal rather
        /// than private.
        /// </summary>
        internal void paramInput_ValueChanged(object sender, EventArgs e) {
            UpdateTaskPaneUI(CommandCategory.Input);
        }

        internal void paramWarpMode_ValueChanged(object sender, EventArgs e) {
            UpdateTaskPaneUI(CommandCategory.Warp);
        }

        /// <summary>
        /// A system configuration change refreshes the UI for the Configuration category, the same
        /// category that ReadProjectorConfiguration reads.
        /// </summary>
        internal void paramSystemConfig_ValueChanged(object sender, EventArgs e) {
            UpdateTaskPaneUI(CommandCategory.Configuration);
        }

        /// <summary>
        /// A gamut change refreshes the UI for the Color category, not ColorMax.
        /// </summary>
        internal void paramGamut_ValueChanged(object sender, EventArgs e) {
            UpdateTaskPaneUI(CommandCategory.Color);
        }

        internal void paramEBCurveType_ValueChanged(object sender, EventArgs e) {
            UpdateTaskPaneUI(CommandCategory.EdgeBlend);
        }

        private void paramSizePosEnable_ValueChanged(object sender, EventArgs e) {
            UpdateTaskPaneUI(CommandCategory.SizePosition);
        }

        private void paramAspectLock_ValueChanged(object sender, EventArgs e) {
            UpdateTaskPaneUI(CommandCategory.SizePosition);
        }

        private void paramPIPMode_ValueChanged(object sender, EventArgs e) {
            UpdateTaskPaneUI(CommandCategory.PIP);
        }

        private void paramPIPPosition_ValueChanged(object sender, EventArgs e) {
            UpdateTaskPaneUI(CommandCategory.PIP);
        }

        /// <summary>
        /// Edge-blend mode uses its own UpdateEdgeBlendTaskPaneUI rather than the category-based
        /// update.
        /// </summary>
        private void paramEBMode_ValueChanged(object sender, EventArgs e) {
            UpdateEdgeBlendTaskPaneUI();
        }

        /// <summary>
        /// The scaler flag updates only the geometry configuration part of the UI.
        /// </summary>
        private void paramScalerEnabled_ValueChanged(object sender, EventArgs e) {
            UpdateGeometryConfigTaskPaneUI();
        }

        /// <summary>
        /// Index 0 unlocks the colour-space matrix for manual entry, and indexes 1 to 4 load one of
        /// the four stored presets and lock the matrix. Any other index, such as -1, changes
        /// nothing. Changes raised before the combo box has a window handle are ignored.
        /// </summary>
        private void cboCSPresets_SelectedIndexChanged(object sender, EventArgs e) {
            if (cboCSPresets.IsHandleCreated) {
                switch (cboCSPresets.SelectedIndex) { // need to lock the combo box if the user enters values then changes it, then changes it back.
                    case 0:
                        tableLayoutCSCMatrix.Enabled = true;
                        break;
                    case 1:
                        LoadCSPreset(_cspreset1);
                        tableLayoutCSCMatrix.Enabled = false;
                        break;
                    case 2:
                        LoadCSPreset(_cspreset2);
                        tableLayoutCSCMatrix.Enabled = false;
                        break;
                    case 3:
                        LoadCSPreset(_cspreset3);
                        tableLayoutCSCMatrix.Enabled = false;
                        break;
                    case 4:
                        LoadCSPreset(_cspreset4);
                        tableLayoutCSCMatrix.Enabled = false;
                        break;
                }
            }
        }

        /// <summary>
        /// Copies a preset into the twelve numeric fields. Entries 0 to 8 go to nudCSC1 through
        /// nudCSC9, and entries 9, 10 and 11 go to nudCSy, nudCSCb and nudCSCr. The array needs at
        /// least twelve entries, or an IndexOutOfRangeException is thrown; any extra entries are
        /// ignored.
        /// </summary>
        internal void LoadCSPreset(float[] csMatrix) {
            // Converting a float to decimal throws OverflowException for NaN, infinity or values
            // outside decimal's range. A throw partway through leaves the earlier fields already
            // changed.
            nudCSC1.Value = (decimal)csMatrix[0];
            nudCSC2.Value = (decimal)csMatrix[1];
            nudCSC3.Value = (decimal)csMatrix[2];
            nudCSC4.Value = (decimal)csMatrix[3];
            nudCSC5.Value = (decimal)csMatrix[4];
            nudCSC6.Value = (decimal)csMatrix[5];
            nudCSC7.Value = (decimal)csMatrix[6];
            nudCSC8.Value = (decimal)csMatrix[7];
            nudCSC9.Value = (decimal)csMatrix[8];
            nudCSy.Value = (decimal)csMatrix[9];
            nudCSCb.Value = (decimal)csMatrix[10];
            nudCSCr.Value = (decimal)csMatrix[11];
        }
        #endregion
        #region Internals
        /// <summary>
        /// Walks the control tree depth first and gives every ParameterControl, at any depth, the
        /// shared ProjectorParameters.Parameters list. A ParameterControl that has children is
        /// bound and then searched as well. Controls added after the call are not bound.
        /// </summary>
        internal void BindParameterControls(Control parent) {
            for (int i = 0; i < parent.Controls.Count; i++) {
                Control control = parent.Controls[i];
                if (control is ParameterControl)
                    ((ParameterControl)control).ParametersList = ProjectorParameters.Parameters;
                if (control.Controls.Count > 0)
                    BindParameterControls(control);
            }
        }
        #endregion
        #region ITasksControl
        /// <summary>
        /// Drops the current selection and returns to a disabled home pane. The projector events
        /// hooked in SelectTaskView are unhooked here.
        /// </summary>
        public void Reset() {
            _selectedView = null;
            if (_selectedProjector != null) {
                _selectedProjector.VideoSoftwareVersionChanged -= _selectedProjector_VideoSoftwareVersionChanged;
                _selectedProjector.VideoBoardIdChanged -= _selectedProjector_VideoBoardIdChanged;
            }
            _selectedProjector = null;
            _selectedcategory = CommandCategory.None;

            panelGroupContainer.SelectedPanel = taskPaneHome;
            // The home pane is left disabled, so nothing can be edited until a projector is
            // selected again.
            panelGroupContainer.SelectedPanel.Enabled = false;
        }

        /// <summary>
        /// Overrides Refresh to re-read the video software version and board id, and to reload the
        /// shown pane's values only when a pane is shown and a category other than None is set.
        /// </summary>
        public override void Refresh() {
            ReadVideoSoftwareVersionAndBoardId();
            if (panelGroupContainer.SelectedPanel != null && _selectedcategory != CommandCategory.None)
                RefreshTaskPane(panelGroupContainer.SelectedPanel);
        }

        /// <summary>
        /// Shows the home pane without touching _previousTaskPane, unlike SelectTaskPane.
        /// </summary>
        public void SelectHomeTaskPane() {
            panelGroupContainer.SelectedPanel = taskPaneHome;
        }

        /// <summary>
        /// Goes back one step. The saved pane is shown only when it exists and is not already
        /// shown; otherwise home is shown. The saved pane is cleared either way, so a second call
        /// in a row lands on home.
        /// </summary>
        public void SelectPreviousTaskPane() {
            if (_previousTaskPane != null && _previousTaskPane != panelGroupContainer.SelectedPanel)
                panelGroupContainer.SelectedPanel = _previousTaskPane;
            else
                panelGroupContainer.SelectedPanel = taskPaneHome;

            _previousTaskPane = null;
        }

        /// <summary>
        /// Maps a category to its pane, falls back to home when IsTaskPaneEnabled rejects the
        /// category, and clears the saved previous pane before DisplayTaskPane runs. A category
        /// with no case here, such as Configuration, leaves taskPane null. In that case nothing is
        /// displayed, unless the category is also disabled, when home is shown.
        /// </summary>
        public void SelectTaskPane(CommandCategory category) {
            Panel taskPane = null;
            switch (category) {
                case CommandCategory.None: taskPane = taskPaneHome; break;
                case CommandCategory.Input: taskPane = taskPaneInput; break;
                case CommandCategory.Lens: taskPane = taskPaneLens; break;
                case CommandCategory.Image: taskPane = taskPaneImage; break;
                case CommandCategory.Color: taskPane = taskPaneColor; break;
                case CommandCategory.ColorMax: taskPane = taskPaneColorMax; break;
                case CommandCategory.Geometry: taskPane = taskPaneGeometry; break;
                case CommandCategory.SizePosition: taskPane = taskPaneSizePos; break;
                case CommandCategory.Blanking: taskPane = taskPaneBlanking; break;
                case CommandCategory.EdgeBlend: taskPane = taskPaneEB; break;
                case CommandCategory.EdgeBlendWidth: taskPane = taskPaneEBWidth; break;
                case CommandCategory.EdgeBlendBLU: taskPane = taskPaneEBBLU; break;
                case CommandCategory.EdgeBlendBLUR: taskPane = taskPaneEBBLUR; break;
                case CommandCategory.Warp: taskPane = taskPaneWarp; break;
                case CommandCategory.PIP: taskPane = taskPanePIP; break;
                case CommandCategory.Settings3D: taskPane = taskPane3D; break;
                case CommandCategory.Lamps: taskPane = taskPaneLamps; break;
                case CommandCategory.InputConfig: taskPane = taskPaneInputConfig; break;
                case CommandCategory.VideoFilters: taskPane = taskPaneVideoFilters; break;
                case CommandCategory.VGASetup: taskPane = taskPaneVGASetup; break;
                case CommandCategory.Information: taskPane = taskPaneInformation; break;
                case CommandCategory.Diagnostics: taskPane = taskPaneDiagnostics; break;
                case CommandCategory.Setup: taskPane = taskPaneSetup; break;
                case CommandCategory.Network: taskPane = taskPaneNetworkSetup; break;
            }

            if (!IsTaskPaneEnabled(category))
                taskPane = taskPaneHome;

            if (taskPane != null) {
                // Clearing the saved pane makes a later SelectPreviousTaskPane go home instead of
                // returning past this explicit choice.
                _previousTaskPane = null;
                DisplayTaskPane(taskPane);
            }
        }

        /// <summary>
        /// Ignores status from any view other than the selected one. For the selected view, the
        /// shown pane is enabled or disabled by IsTaskPaneEnabled for the current category.
        /// </summary>
        public void UpdateStatus(ProjectorViewElement viewElement) {
            if (viewElement == _selectedView) {
                if (viewElement.IsProjectorConnected && !viewElement.Locked) {
                    _internalChanging = true;
                    _internalChanging = false;
                }
                panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
            }
        }
        #endregion
        #region Internals
        /// <summary>
        /// Makes viewElement the target of all writes. A null view, or a view without a projector,
        /// clears the selection and shows the disabled home pane, as Reset does but keeping
        /// _selectedcategory. Otherwise the old projector's events are swapped for the new one's
        /// and the pane's enabled state is recomputed. Only when the projector is connected and
        /// unlocked are the version and board id read, the panes initialised from the view and the
        /// shown pane redisplayed.
        /// </summary>
        internal void SelectTaskView(ProjectorViewElement viewElement) {
            if (viewElement == null || viewElement.Projector == null) {
                _selectedView = null;
                if (_selectedProjector != null) {
                    _selectedProjector.VideoSoftwareVersionChanged -= _selectedProjector_VideoSoftwareVersionChanged;
                    _selectedProjector.VideoBoardIdChanged -= _selectedProjector_VideoBoardIdChanged;
                }
                _selectedProjector = null;

                panelGroupContainer.SelectedPanel = taskPaneHome;
                panelGroupContainer.SelectedPanel.Enabled = false;
            }
            else {
                // The previous projector's handlers are removed before the new ones are added.
                if (_selectedProjector != null) {
                    _selectedProjector.VideoSoftwareVersionChanged -= _selectedProjector_VideoSoftwareVersionChanged;
                    _selectedProjector.VideoBoardIdChanged -= _selectedProjector_VideoBoardIdChanged;
                }
                _selectedView = viewElement;
                _selectedProjector = viewElement.Projector as Projector;
                _selectedProjector.VideoSoftwareVersionChanged += _selectedProjector_VideoSoftwareVersionChanged;
                _selectedProjector.VideoBoardIdChanged += _selectedProjector_VideoBoardIdChanged;

                // _selectedcategory is kept across selection changes, so the pane already shown
                // stays in place for the new projector.
                panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);

                if (viewElement.IsProjectorConnected && !viewElement.Locked) {
                    ReadVideoSoftwareVersionAndBoardId();

                    InitializeTaskPanes(viewElement);

                    // Only a pane other than home is redisplayed, so that its values are loaded
                    // from the new projector.
                    if (panelGroupContainer.SelectedPanel != taskPaneHome)
                        DisplayTaskPane(panelGroupContainer.SelectedPanel);
                }
            }
        }

        /// <summary>
        /// Keeps _selectedcategory in step with the shown pane through the panel's Tag, which must
        /// hold a CommandCategory or the cast throws. A panel with no Tag keeps the previous
        /// category, and the pane's enabled state is then set for whichever category is current.
        /// </summary>
        private void panelGroupContainer_SelectedPanelChanged(object sender, EventArgs e) {
            if (panelGroupContainer.SelectedPanel.Tag != null) {
                _selectedcategory = (CommandCategory)panelGroupContainer.SelectedPanel.Tag;
            }
            panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
        }

        /// <summary>
        /// Starts an asynchronous read of the Configuration category. Its AsyncStateData carries
        /// the category and the view, with no pane, for Projector_ReadCategoryAsyncCallback. Only
        /// when BeginReadCategorySettings returns true are the Configuration parameters shown and
        /// the UI updated, so a refused read leaves the display as it was. Without a selected
        /// projector the method does nothing.
        /// </summary>
        internal void ReadProjectorConfiguration() {
            if (_selectedProjector == null) return;

            AsyncStateData data = new AsyncStateData(CommandCategory.Configuration, _selectedView, null);

            if (_selectedProjector.BeginReadCategorySettings(CommandCategory.Configuration, Projector_ReadCategoryAsyncCallback, data)) {
                DisplayTaskPaneParameters(CommandCategory.Configuration);
                UpdateTaskPaneUI(CommandCategory.Configuration);
            }
        }
        #endregion
    }
}
