/*
 * Handles value changes from the projector task panes and keeps track of which pane and which
 * projector are currently selected. When a user edits a value, Parameter_ValueChanged or one of
 * the specialized handlers stores it in a property of _selectedProjector and then calls
 * BeginWriteParameter with a ProjectorCommand. Many other handlers write nothing and only ask
 * UpdateTaskPaneUI or a dedicated Update method to lay out their pane again. SelectTaskView binds
 * a view element and its projector, and moves the version and board-id event subscriptions from
 * the old projector to the new one. SelectTaskPane, SelectPreviousTaskPane and SelectHomeTaskPane
 * choose the visible pane, and UpdateStatus copies power and shutter state back into the controls.
 * The shared state is _selectedView, _selectedProjector, _selectedcategory, _previousTaskPane and
 * the _internalChanging flag, and most writing handlers do nothing until SelectTaskView has set a
 * projector.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DRATEREX.Tools;
using DRATEREX.Controls;

namespace DRATEREX.Projector.Model.Insight4K3D120
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        /// <summary>
        /// Shared handler for the ParameterControls on the task panes. It copies the changed value
        /// into the matching property of the selected projector and then starts an asynchronous
        /// write for that command. Any exception thrown while casting or writing is shown to the
        /// user, and a failed change sends nothing more.
        /// </summary>
        private void Parameter_ValueChanged(object sender, EventArgs e)
        {
            // UpdateStatus raises _internalChanging while it copies Power and Shutter into
            // paramPower and paramPicMute. Returning here means those programmatic updates are
            // never treated as user edits, so they are not written back to the projector.
            if (_internalChanging)
                return;

            // With no projector selected, for example after Reset or after SelectTaskView was
            // given a null view, the edit is dropped silently. The control itself keeps showing
            // the new value.
            if (_selectedProjector is not null)
            {
                // Starts true, and only the Gamut.Empty case below clears it before the write
                // check. The default case returns instead of relying on it.
                var wasUpdated = true;
                // The sender is assumed to be a ParameterControl. Any other sender leaves this
                // null, and the exception from the switch below is caught and shown.
                var parameter = sender as ParameterControl;

                // The try covers both the casts in the switch and the synchronous part of
                // BeginWriteParameter and BeginReadParameter, so an exception from any of them is
                // shown in a message box instead of escaping the event.
                try
                {
                    // Each case casts parameter.Value to the type of the target property. A
                    // control bound to the wrong command type throws an InvalidCastException,
                    // which is shown, and nothing is written.
                    switch (parameter.Parameter)
                    {
                        // All three input commands store into the same Input property. The command
                        // passed to BeginWriteParameter below is the sender's own, so the same
                        // number can go out under Input, Input2D or Input3D depending on which
                        // control raised the event.
                        case ProjectorCommand.Input:
                        case ProjectorCommand.Input2D:
                        case ProjectorCommand.Input3D:
                            _selectedProjector.Input = (int)parameter.Value;
                            break;
                        case ProjectorCommand.TestPattern:
                            _selectedProjector.TestPattern = (TestPattern)parameter.Value;
                            break;
                        case ProjectorCommand.Brightness:
                            _selectedProjector.Brightness = (int)parameter.Value;
                            break;
                        case ProjectorCommand.Contrast:
                            _selectedProjector.Contrast = (int)parameter.Value;
                            break;
                        case ProjectorCommand.Gamma:
                            _selectedProjector.Gamma = (int)parameter.Value;
                            break;
                        case ProjectorCommand.Hue:
                            _selectedProjector.Hue = (int)parameter.Value;
                            break;
                        case ProjectorCommand.Saturation:
                            _selectedProjector.Saturation = (int)parameter.Value;
                            break;
                        case ProjectorCommand.BlackLevelOffset:
                            _selectedProjector.BlackLevelOffset = (BlackLevelOffset)parameter.Value;
                            break;
                        case ProjectorCommand.Sharpness:
                            _selectedProjector.Sharpness = (int)parameter.Value;
                            break;
                        case ProjectorCommand.ColorTemp:
                            _selectedProjector.ColorTemp = (ColorTemp)parameter.Value;
                            break;
                        case ProjectorCommand.RedLift:
                            _selectedProjector.RedLift = (int)parameter.Value;
                            break;
                        case ProjectorCommand.GreenLift:
                            _selectedProjector.GreenLift = (int)parameter.Value;
                            break;
                        case ProjectorCommand.BlueLift:
                            _selectedProjector.BlueLift = (int)parameter.Value;
                            break;
                        case ProjectorCommand.RedGain:
                            _selectedProjector.RedGain = (int)parameter.Value;
                            break;
                        case ProjectorCommand.GreenGain:
                            _selectedProjector.GreenGain = (int)parameter.Value;
                            break;
                        case ProjectorCommand.BlueGain:
                            _selectedProjector.BlueGain = (int)parameter.Value;
                            break;
                        case ProjectorCommand.RedDmd:
                            _selectedProjector.RedDMD = (bool)parameter.Value;
                            break;
                        case ProjectorCommand.GreenDmd:
                            _selectedProjector.GreenDMD = (bool)parameter.Value;
                            break;
                        case ProjectorCommand.BlueDmd:
                            _selectedProjector.BlueDMD = (bool)parameter.Value;
                            break;
                        case ProjectorCommand.AspectRatio:
                            _selectedProjector.AspectRatio = (AspectRatio)parameter.Value;
                            break;
                        case ProjectorCommand.HPosition:
                            _selectedProjector.HorzPosition = (int)parameter.Value;
                            break;
                        case ProjectorCommand.VPosition:
                            _selectedProjector.VertPosition = (int)parameter.Value;
                            break;
                        case ProjectorCommand.ScalerEnabled:
                            _selectedProjector.ScalerEnabled = (bool)parameter.Value;
                            break;
                        case ProjectorCommand.ScalerCoordinates:
                            // The coordinate commands carry a string rather than a number, so
                            // their controls must hold a string Value or the cast throws and the
                            // message box is shown.
                            _selectedProjector.ScalerCoordinates = (string)parameter.Value;
                            break;
                        case ProjectorCommand.BlankingCoordinates:
                            _selectedProjector.BlankingCoordinates = (string)parameter.Value;
                            break;
                        case ProjectorCommand.HKeyStone:
                            _selectedProjector.HorzKeystone = (int)parameter.Value;
                            break;
                        case ProjectorCommand.VKeyStone:
                            _selectedProjector.VertKeystone = (int)parameter.Value;
                            break;
                        case ProjectorCommand.PinBarrel:
                            _selectedProjector.PinBarrel = (int)parameter.Value;
                            break;
                        // For each corner, both the X and the Y command rebuild the whole Point
                        // from the two corner controls instead of reading parameter.Value. Editing
                        // one coordinate therefore still sends the current value of the other. For
                        // example, setting ULX to 12 while ULY shows 5 stores Point(12, 5), which
                        // is then written under Corner4ULX.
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
                            _selectedProjector.Rotation = (int)parameter.Value;
                            break;
                        case ProjectorCommand.Enable3D:
                            _selectedProjector.Enable3D = (bool)parameter.Value;
                            break;
                        case ProjectorCommand.Format3D:
                            _selectedProjector.Format3D = (Format3D)parameter.Value;
                            break;
                        case ProjectorCommand.FrameMultiplier3D:
                            _selectedProjector.FrameMultiplier3D = (FrameMultiplier3D)parameter.Value;
                            break;
                        case ProjectorCommand.DarkTime3D:
                            _selectedProjector.DarkTime3D = (int)parameter.Value;
                            break;
                        case ProjectorCommand.SynchOffset3D:
                            _selectedProjector.SynchOffset3D = (int)parameter.Value;
                            break;
                        case ProjectorCommand.SyncOutEnabled3D:
                            _selectedProjector.SyncOutEnable3D = (bool)parameter.Value;
                            break;
                        case ProjectorCommand.SyncOutPolarity3D:
                            _selectedProjector.SyncOutPolarity3D = (SynchPolarity3D)parameter.Value;
                            break;
                        case ProjectorCommand.SyncInEnabled3D:
                            _selectedProjector.SyncInEnable3D = (bool)parameter.Value;
                            break;
                        case ProjectorCommand.SyncInPolarity3D:
                            _selectedProjector.SyncInPolarity3D = (SynchPolarity3D)parameter.Value;
                            break;
                        case ProjectorCommand.Dominance3D:
                            _selectedProjector.Dominance3D = (Dominance3D)parameter.Value;
                            break;
                        case ProjectorCommand.LampMode:
                        case ProjectorCommand.InputPowersave:
                        case ProjectorCommand.InputAuto:
                            // Any nonzero value becomes 3, and zero stays 0. So 0 gives 0, while 1
                            // and 2 both give 3. LampMode, InputPowersave and InputAuto all store
                            // into LampMode, and the write goes out under whichever of the three
                            // commands the sender carries.
                            _selectedProjector.LampMode = (((int)parameter.Value) == 0 ? 0 : 3);
                            break;
                        case ProjectorCommand.LampPower:
                            _selectedProjector.LampPower = (int)parameter.Value;
                            break;
                        case ProjectorCommand.Orientation:
                            _selectedProjector.Orientation = (Orientation1)parameter.Value;
                            break;
                        case ProjectorCommand.DviBoostEq:
                            _selectedProjector.DviBoostEq = (bool)parameter.Value;
                            break;
                        case ProjectorCommand.DigitalColorSpace:
                            _selectedProjector.DigitalColorSpace = (DigitalColorSpace)parameter.Value;
                            break;
                        case ProjectorCommand.DigitalRange:
                            _selectedProjector.DigitalRange = (DigitalRange)parameter.Value;
                            break;
                        case ProjectorCommand.DviPort:
                            _selectedProjector.DviPort = (DviPort)parameter.Value;
                            break;
                        case ProjectorCommand.ComponentColorSpace:
                            _selectedProjector.ComponentColorSpace = (ComponentColorSpace)parameter.Value;
                            break;
                        case ProjectorCommand.ComponentSyncType:
                            _selectedProjector.ComponentSyncType = (ComponentSyncType)parameter.Value;
                            break;
                        case ProjectorCommand.Stream3GSDI:
                            _selectedProjector.Stream3GSDI = (Stream3GSDI)parameter.Value;
                            break;
                        case ProjectorCommand.Shutter:
                            // The property is assigned only when it differs from the current
                            // shutter state. BeginWriteParameter below still runs in both cases,
                            // so the Shutter command is sent even when nothing changed.
                            bool shutter = (bool)parameter.Value;
                            if (shutter != _selectedProjector.Shutter)
                                _selectedProjector.Shutter = shutter;
                            break;
                        case ProjectorCommand.Power:
                            // As with Shutter, the property is only assigned on a change, but the
                            // Power write is started whether or not the value differed.
                            bool power = (bool)parameter.Value;
                            if (power != _selectedProjector.Power)
                                _selectedProjector.Power = (bool)parameter.Value;
                            break;
                        case ProjectorCommand.Gamut:
                            // Gamut.Empty stands for no table selected. Clearing wasUpdated skips
                            // both the write and the read-back below, so an empty choice leaves
                            // the projector untouched.
                            if ((Gamut)parameter.Value != Gamut.Empty)
                                _selectedProjector.GamutTable = (Gamut)parameter.Value;
                            else
                                wasUpdated = false;
                            break;
                        case ProjectorCommand.Freeze:
                            _selectedProjector.Freeze = (bool)parameter.Value;
                            break;
                        case ProjectorCommand.EdgeBlendLeft:
                            _selectedProjector.EdgeBlendL = (int)parameter.Value;
                            break;
                        case ProjectorCommand.EdgeBlendTop:
                            _selectedProjector.EdgeBlendT = (int)parameter.Value;
                            break;
                        case ProjectorCommand.EdgeBlendRight:
                            _selectedProjector.EdgeBlendR = (int)parameter.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBottom:
                            _selectedProjector.EdgeBlendB = (int)parameter.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUBottom:
                            _selectedProjector.EdgeBlendBluB = (int)parameter.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUBottomLeft:
                            _selectedProjector.EdgeBlendBluBL = (int)parameter.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUBottomRight:
                            _selectedProjector.EdgeBlendBluBR = (int)parameter.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUUnBlended:
                            _selectedProjector.EdgeBlendBluUnblended = (int)parameter.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUMiddleLeft:
                            _selectedProjector.EdgeBlendBluMiddleL = (int)parameter.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUMiddleRight:
                            _selectedProjector.EdgeBlendBluMiddleR = (int)parameter.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUTop:
                            _selectedProjector.EdgeBlendBluT = (int)parameter.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUTopLeft:
                            _selectedProjector.EdgeBlendBluTL = (int)parameter.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUTopRight:
                            _selectedProjector.EdgeBlendBluTR = (int)parameter.Value;
                            break;
                        // Like the four corners, each X/Y pair rebuilds one Point from its two
                        // paramEBBLUR controls. Changing either coordinate stores the full point
                        // and writes it under the sender's command.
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
                            _selectedProjector.EdgeBlendBlending = (EdgeBlendBlending)parameter.Value;
                            break;
                        case ProjectorCommand.Segmentation:
                            _selectedProjector.Segmentation = (bool)parameter.Value;
                            break;
                        case ProjectorCommand.VGASamples:
                            _selectedProjector.VGASamples = (int)parameter.Value;
                            break;
                        case ProjectorCommand.VGAPhase:
                            _selectedProjector.VGAPhase = (int)parameter.Value;
                            break;
                        case ProjectorCommand.Overscan:
                            _selectedProjector.OverScan = (Overscan)parameter.Value;
                            break;
                        case ProjectorCommand.PipInput:
                            _selectedProjector.PipInput = (PipInput)parameter.Value;
                            break;
                        case ProjectorCommand.PipMode:
                            _selectedProjector.PipMode = (PipMode)parameter.Value;
                            break;
                        case ProjectorCommand.PipSize:
                            _selectedProjector.PipSize = (PipSize)parameter.Value;
                            break;
                        case ProjectorCommand.PipPosition:
                            _selectedProjector.PipPosition = (PipPosition)parameter.Value;
                            break;
                        case ProjectorCommand.PipHPosition:
                            _selectedProjector.PipHposition = (int)parameter.Value;
                            break;
                        case ProjectorCommand.PipVPosition:
                            _selectedProjector.PipVposition = (int)parameter.Value;
                            break;
                        case ProjectorCommand.Detail:
                            _selectedProjector.Detail = (int)parameter.Value;
                            break;
                        case ProjectorCommand.LumaSharpness:
                            _selectedProjector.LtiLevel = (LumaSharpness)parameter.Value;
                            break;
                        case ProjectorCommand.ChromaSharpness:
                            _selectedProjector.CtiLevel = (ChromaSharpness)parameter.Value;
                            break;
                        case ProjectorCommand.RecursiveNR:
                            _selectedProjector.TrnrLevel = (RecursiveNR)parameter.Value;
                            break;
                        case ProjectorCommand.MosquitoNR:
                            _selectedProjector.MnrLevel = (MosquitoNR)parameter.Value;
                            break;
                        case ProjectorCommand.CCSEnabled:
                            _selectedProjector.CcsEnabled = (bool)parameter.Value;
                            break;
                        case ProjectorCommand.Latency:
                            _selectedProjector.Latency = (Latency)parameter.Value;
                            break;
                        case ProjectorCommand.SCurvePower:
                            _selectedProjector.ScurvePower = (int)parameter.Value;
                            break;
                        case ProjectorCommand.SystemConfig:
                            // After storing the value, the selected view is marked busy with the
                            // text "Rebooting...", locked, given a LockInterval of 40 and stamped
                            // with the current time. While the view is locked, UpdateStatus stops
                            // copying power and shutter into the controls, and SelectTaskView does
                            // not reload the panes.
                            _selectedProjector.SystemConfig = (SystemConfig)parameter.Value;
                            _selectedView.BusyText = "Rebooting...";
                            _selectedView.Locked = true;
                            _selectedView.LockInterval = 40;
                            _selectedView.TimeStamp = DateTime.Now;
                            // The visible pane is disabled only when the current category is
                            // Setup. Other panes keep their enabled state here.
                            if (_selectedcategory == CommandCategory.Setup)
                                panelGroupContainer.SelectedPanel.Enabled = false;
                            break;
                        case ProjectorCommand.SizePosEnable:
                            _selectedProjector.SizePosistionEnable = (bool)parameter.Value;
                            break;
                        case ProjectorCommand.SizePosScope:
                            _selectedProjector.SizePositionScope = (SizePosScope)parameter.Value;
                            break;
                        case ProjectorCommand.SizePosAspectLock:
                            _selectedProjector.SizePositionAspectLock = (bool)parameter.Value;
                            break;
                        case ProjectorCommand.HSize:
                            _selectedProjector.HorzSize = (int)parameter.Value;
                            break;
                        case ProjectorCommand.VSize:
                            _selectedProjector.VertSize = (int)parameter.Value;
                            break;
                        case ProjectorCommand.BlankingEnable:
                            _selectedProjector.EnableBlanking = (bool)parameter.Value;
                            break;
                        case ProjectorCommand.BlankingTop:
                            _selectedProjector.BlankingT = (int)parameter.Value;
                            break;
                        case ProjectorCommand.BlankingBottom:
                            _selectedProjector.BlankingB = (int)parameter.Value;
                            break;
                        case ProjectorCommand.BlankingLeft:
                            _selectedProjector.BlankingL = (int)parameter.Value;
                            break;
                        case ProjectorCommand.BlankingRight:
                            _selectedProjector.BlankingR = (int)parameter.Value;
                            break;
                        case ProjectorCommand.IRAddress:
                            _selectedProjector.IrAddress = (int)parameter.Value;
                            break;
                        case ProjectorCommand.CompensationMode:
                            _selectedProjector.CompensationMode = (CompensationMode)parameter.Value;
                            break;
                        case ProjectorCommand.Compensation:
                            _selectedProjector.Compensation = (int)parameter.Value;
                            break;
                        case ProjectorCommand.Conditioning:
                            _selectedProjector.Conditioning = (bool)parameter.Value;
                            break;
                        // Commands without a case return straight away: no write is started and
                        // the catch block is not involved.
                        default:
                            wasUpdated = false;
                            return;
                    }

                    if (wasUpdated)
                    {
                        // Only the command is passed. The value itself was stored on
                        // _selectedProjector by the switch just above, so the order of these two
                        // steps matters.
                        _selectedProjector.BeginWriteParameter(parameter.Parameter);

                        // A gamut write is followed by a read of Gamut. The state data names the
                        // ColorMax category, the current view and taskPaneColorMax, and it is
                        // handed to Projector_ReadParameterAsyncCallback.
                        if (parameter.Parameter == ProjectorCommand.Gamut)
                        {
                            AsyncStateData data = new AsyncStateData(CommandCategory.ColorMax, _selectedView, taskPaneColorMax);
                            _selectedProjector.BeginReadParameter(ProjectorCommand.Gamut, Projector_ReadParameterAsyncCallback, data);
                        }
                    }
                }
                catch (Exception ex) { MessageBox.Show(this, ex.Message); }
            }
        }

        private void ParamLanDHCP_ValueChanged(object sender, EventArgs e)
        {
            // IP and subnet become read-only only when the DHCP control is both enabled and
            // checked. If the DHCP control is disabled, the address fields stay editable whatever
            // its value is.
            var readOnly = (paramLanDHCP.Enabled && paramLanDHCP.Value) ? true : false;
            paramLanIP.ReadOnly = readOnly;
            paramLanSubnet.ReadOnly = readOnly;
        }

        private void paramFormatterPattern_ValueChanged(object sender, EventArgs e)
        {
            // Unlike Parameter_ValueChanged, this handler does not check _internalChanging, so any
            // change to the pattern control with a projector selected starts a write.
            if (_selectedProjector is not null)
            {
                var parameter = sender as ParameterControl;

                // The control index maps in order to a FormatterPattern: 0 is Align, 1 to 5 are
                // the native white, black, green, red and blue patterns, and 6 is Off. Any other
                // index leaves the stored pattern unchanged, but the write below is still started.
                switch (paramFormatterPattern.Value)
                {
                    case 0:
                        _selectedProjector.FormatterPattern = FormatterPattern.Align;
                        break;
                    case 1:
                        _selectedProjector.FormatterPattern = FormatterPattern.NativeWhite;
                        break;
                    case 2:
                        _selectedProjector.FormatterPattern = FormatterPattern.NativeBlack;
                        break;
                    case 3:
                        _selectedProjector.FormatterPattern = FormatterPattern.NativeGreen;
                        break;
                    case 4:
                        _selectedProjector.FormatterPattern = FormatterPattern.NativeRed;
                        break;
                    case 5:
                        _selectedProjector.FormatterPattern = FormatterPattern.NativeBlue;
                        break;
                    case 6:
                        _selectedProjector.FormatterPattern = FormatterPattern.Off;
                        break;
                }

                // The command comes from the sender, so the event must be raised by a
                // ParameterControl whose Parameter is the formatter-pattern command.
                _selectedProjector.BeginWriteParameter(parameter.Parameter);
            }
        }

        /// <summary>
        /// The five TOD handlers each store one component (global, blue, green, red, IR) and then
        /// write the same TODSetting command. Which component changed does not affect the command
        /// that is sent.
        /// </summary>
        private void paramTODGlobal_ValueChanged(object sender, EventArgs e)
        {
            if (_selectedProjector is not null)
            {
                var parameter = sender as ParameterControl;
                // The cast requires the sender's Value to be an int. Any exception here is not
                // caught, unlike in Parameter_ValueChanged.
                _selectedProjector.TodGlobal = (int)parameter.Value;
                _selectedProjector.BeginWriteParameter(ProjectorCommand.TODSetting);
            }
        }

        private void paramTODBlue_ValueChanged(object sender, EventArgs e)
        {
            if (_selectedProjector is not null)
            {
                var parameter = sender as ParameterControl;
                _selectedProjector.TodBlue = (int)parameter.Value;
                _selectedProjector.BeginWriteParameter(ProjectorCommand.TODSetting);
            }
        }

        private void paramTODGreen_ValueChanged(object sender, EventArgs e)
        {
            if (_selectedProjector is not null)
            {
                var parameter = sender as ParameterControl;
                _selectedProjector.TodGreen = (int)parameter.Value;
                _selectedProjector.BeginWriteParameter(ProjectorCommand.TODSetting);
            }
        }

        private void paramTODRed_ValueChanged(object sender, EventArgs e)
        {
            if (_selectedProjector is not null)
            {
                var parameter = sender as ParameterControl;
                _selectedProjector.TodRed = (int)parameter.Value;
                _selectedProjector.BeginWriteParameter(ProjectorCommand.TODSetting);
            }
        }

        private void paramTODIR_ValueChanged(object sender, EventArgs e)
        {
            if (_selectedProjector is not null)
            {
                var parameter = sender as ParameterControl;
                _selectedProjector.TodIR = (int)parameter.Value;
                _selectedProjector.BeginWriteParameter(ProjectorCommand.TODSetting);
            }
        }

        /// <summary>
        /// Nothing is written here. Each contrast change calls ResetCategorySettings for the Color
        /// category on the selected projector.
        /// </summary>
        private void paramContrast_ValueChanged(object sender, EventArgs e)
        {
            _selectedProjector.ResetCategorySettings(CommandCategory.Color);
        }

        /// <summary>
        /// Brightness is handled exactly like contrast: each change calls ResetCategorySettings for
        /// the Color category and writes nothing.
        /// </summary>
        private void paramBrightness_ValueChanged(object sender, EventArgs e)
        {
            _selectedProjector.ResetCategorySettings(CommandCategory.Color);
        }

        /// <summary>
        /// The four edge-blend position and array-size handlers write nothing. They only ask
        /// UpdateTaskPaneUI to lay out the EdgeBlend pane again.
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

        internal void paramInput_ValueChanged(object sender, EventArgs e)
        {
            if (_selectedProjector is not null)
            {
                // The write below uses the sender's command, which need not be paramInput, while
                // the value is read from paramInput directly.
                var parameter = sender as ParameterControl;

                // The control index maps to an input number. Indices 0 to 3 pass through
                // unchanged, and 4, 5 and 6 become 6, 7 and 8, so input numbers 4 and 5 are never
                // produced here. For example, index 5 stores Input 7. Any other index leaves Input
                // unchanged, but the write is still started.
                switch (paramInput.Value)
                {
                    case 0:
                        _selectedProjector.Input = 0;
                        break;
                    case 1:
                        _selectedProjector.Input = 1;
                        break;
                    case 2:
                        _selectedProjector.Input = 2;
                        break;
                    case 3:
                        _selectedProjector.Input = 3;
                        break;
                    case 4:
                        _selectedProjector.Input = 6;
                        break;
                    case 5:
                        _selectedProjector.Input = 7;
                        break;
                    case 6:
                        _selectedProjector.Input = 8;
                        break;
                }

                _selectedProjector.BeginWriteParameter(parameter.Parameter);
            }

            // This runs even when no projector is selected, so the Input pane layout always
            // follows the current input choice.
            UpdateTaskPaneUI(CommandCategory.Input);
        }

        /// <summary>
        /// The next group of one-line handlers write nothing. Each one refreshes the layout of the
        /// pane for its category through UpdateTaskPaneUI.
        /// </summary>
        internal void paramWarpMode_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.Warp);
        }

        internal void paramSystemConfig_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.Diagnostics);
        }

        internal void paramGamut_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.Color);
        }

        internal void paramEBCurveType_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.EdgeBlend);
        }

        private void paramSizePosEnable_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.SizePos);
        }

        private void paramLampCompMode_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.Lamps);
        }

        private void paramAspectLock_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.SizePos);
        }

        private void paramPIPMode_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.PIP);
        }

        private void paramPIPPosition_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.PIP);
        }

        /// <summary>
        /// The edge-blend mode and scaler switch use dedicated update methods instead of
        /// UpdateTaskPaneUI.
        /// </summary>
        private void paramEBMode_ValueChanged(object sender, EventArgs e)
        {
            UpdateEdgeBlendTaskPaneUI();
        }

        private void paramScalerEnabled_ValueChanged(object sender, EventArgs e)
        {
            UpdateGeometryConfigTaskPaneUI();
        }

        private void cboCSPresets_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index changes raised before the combo box has a window handle are ignored, so no
            // preset is loaded and the matrix enabled state is not touched then.
            if (cboCSPresets.IsHandleCreated)
            {
                switch (cboCSPresets.SelectedIndex)
                {
                    // Index 0 keeps the current twelve values and makes the matrix editable.
                    // Indices 1 to 4 overwrite all twelve fields from the matching preset array
                    // and lock the table. An index of -1 or above 4 changes nothing.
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
        /// The array must hold at least twelve floats. The first nine go to nudCSC1 through
        /// nudCSC9, and entries 9, 10 and 11 go to nudCSy, nudCSCb and nudCSCr. A short array
        /// throws IndexOutOfRangeException after the earlier fields are already set. Likewise,
        /// NumericUpDown.Value throws ArgumentOutOfRangeException for a value outside Minimum and
        /// Maximum, which leaves the fields before it already changed.
        /// </summary>
        internal void LoadCSPreset(float[] csMatrix)
        {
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

        /// <summary>
        /// Walks the control tree depth first from parent and gives every ParameterControl at any
        /// depth the same ProjectorParameters.Parameters list. It also recurses into a
        /// ParameterControl's own children when it has any, so nested parameter controls are bound
        /// too.
        /// </summary>
        internal void BindParameterControls(Control parent)
        {
            for (int i = 0; i < parent.Controls.Count; i++)
            {
                Control ctrl = parent.Controls[i];

                if (ctrl is ParameterControl)
                    (ctrl as ParameterControl).ParametersList = ProjectorParameters.Parameters;

                if (ctrl.Controls.Count > 0)
                    BindParameterControls(ctrl);
            }
        }

        /// <summary>
        /// Drops the selection and unsubscribes from the projector's version and board-id
        /// events, as SelectTaskView does. The Home pane is shown disabled.
        /// </summary>
        public void Reset()
        {
            // Both event handlers are detached before the reference is cleared, so the old
            // projector no longer calls into this control.
            if (_selectedProjector is not null)
            {
                _selectedProjector.VideoSoftwareVersionChanged -= _selectedProjector_VideoSoftwareVersionChanged;
                _selectedProjector.VideoBoardIdChanged -= _selectedProjector_VideoBoardIdChanged;
            }
            _selectedView = null;
            _selectedProjector = null;
            // Unlike the null branch of SelectTaskView, Reset also sets the category to Home.
            // Because of that, a later Refresh skips RefreshTaskPane until another category is
            // chosen.
            _selectedcategory = CommandCategory.Home;

            panelGroupContainer.SelectedPanel = taskPaneHome;
            // Enabled is set after the selection changes, so it is the Home pane that becomes
            // disabled.
            panelGroupContainer.SelectedPanel.Enabled = false;
        }

        public override void Refresh()
        {
            // Refresh video software version from the Projector
            ReadVideoSoftwareVersionAndBoardId();

            // The version and board id are read first, and the selected pane is then refreshed
            // only when a pane exists and the category is not Home. The Home pane is never
            // refreshed by this method.
            if (panelGroupContainer.SelectedPanel is not null && _selectedcategory != CommandCategory.Home)
                RefreshTaskPane(panelGroupContainer.SelectedPanel);
        }

        public void SelectHomeTaskPane()
        {
            // Only the visible pane changes here. Neither _selectedcategory nor _previousTaskPane
            // is touched.
            panelGroupContainer.SelectedPanel = taskPaneHome;
        }

        public void SelectPreviousTaskPane()
        {
            // The stored pane is reopened only if it exists and is not already the one shown.
            // Otherwise the method falls back to Home. The stored pane is then cleared, so each
            // stored pane is returned to at most once.
            if (_previousTaskPane is not null && !_previousTaskPane.Equals(panelGroupContainer.SelectedPanel))
                panelGroupContainer.SelectedPanel = _previousTaskPane;
            else
                panelGroupContainer.SelectedPanel = taskPaneHome;

            _previousTaskPane = null;
        }

        public void SelectTaskPane(CommandCategory category)
        {
            Panel selectedTaskPane = null;

            // Categories without a case leave selectedTaskPane null.
            switch (category)
            {
                case CommandCategory.Home:
                    selectedTaskPane = taskPaneHome;
                    break;
                case CommandCategory.Input:
                    selectedTaskPane = taskPaneInput;
                    break;
                case CommandCategory.Lens:
                    selectedTaskPane = taskPaneLens;
                    break;
                case CommandCategory.Image:
                    selectedTaskPane = taskPaneImage;
                    break;
                case CommandCategory.Color:
                    selectedTaskPane = taskPaneColor;
                    break;
                case CommandCategory.ColorMax:
                    selectedTaskPane = taskPaneColorMax;
                    break;
                case CommandCategory.Geometry:
                    selectedTaskPane = taskPaneGeometry;
                    break;
                case CommandCategory.SizePos:
                    selectedTaskPane = taskPaneSizePos;
                    break;
                case CommandCategory.Blanking:
                    selectedTaskPane = taskPaneBlanking;
                    break;
                case CommandCategory.EdgeBlend:
                    selectedTaskPane = taskPaneEB;
                    break;
                case CommandCategory.EdgeBlendWidth:
                    selectedTaskPane = taskPaneEBWidth;
                    break;
                case CommandCategory.EdgeBlendBLU:
                    selectedTaskPane = taskPaneEBBLU;
                    break;
                case CommandCategory.EdgeBlendBLUR:
                    selectedTaskPane = taskPaneEBBLUR;
                    break;
                case CommandCategory.Warp:
                    selectedTaskPane = taskPaneWarp;
                    break;
                case CommandCategory.PIP:
                    selectedTaskPane = taskPanePIP;
                    break;
                case CommandCategory.Mode3D:
                    selectedTaskPane = taskPane3D;
                    break;
                case CommandCategory.Lamps:
                    selectedTaskPane = taskPaneLamps;
                    break;
                case CommandCategory.VideoFilters:
                    selectedTaskPane = taskPaneVideoFilters;
                    break;
                case CommandCategory.InputConfig:
                    selectedTaskPane = taskPaneInputConfig;
                    break;
                case CommandCategory.Status:
                    selectedTaskPane = taskPaneInformation;
                    break;
                case CommandCategory.VGASetup:
                    selectedTaskPane = taskPaneVGASetup;
                    break;
                case CommandCategory.Diagnostics:
                    selectedTaskPane = taskPaneDiagnostics;
                    break;
                case CommandCategory.Setup:
                    selectedTaskPane = taskPaneSetup;
                    break;
                case CommandCategory.Network:
                    selectedTaskPane = taskPaneNetworkSetup;
                    break;
            }

            // A disabled category is redirected to Home, and this includes categories the switch
            // did not match. An unmatched category that IsTaskPaneEnabled accepts leaves
            // selectedTaskPane null, so nothing is displayed.
            if (!IsTaskPaneEnabled(category))
                selectedTaskPane = taskPaneHome;

            if (selectedTaskPane is not null)
            {
                // An explicit selection drops any pane stored before this call, so
                // SelectPreviousTaskPane cannot return to it afterwards.
                _previousTaskPane = null;
                DisplayTaskPane(selectedTaskPane);
            }
        }

        public void UpdateStatus(ProjectorViewElement viewElement)
        {
            // elements update
            if (ReferenceEquals(viewElement, _selectedView))
            {
                // Updates for any view other than the selected one are ignored because of the
                // reference check above. Power and shutter are copied only while the projector is
                // connected and the view is not locked, for example not during the lock set by a
                // SystemConfig change.
                if (viewElement.IsProjectorConnected && !viewElement.Locked)
                {
                    // The flag makes Parameter_ValueChanged return early for the two assignments
                    // below, so copying state into the controls does not send it back to the
                    // projector.
                    _internalChanging = true;

                    paramPower.Value = viewElement.Power;
                    paramPicMute.Value = viewElement.Shutter;

                    _internalChanging = false;
                }

                // This runs on every status update for the selected view, whether the projector is
                // connected or locked, so the pane's enabled state follows each update.
                panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
            }
        }

        internal void SelectTaskView(ProjectorViewElement viewElement)
        {
            // A missing view, or a view without a projector, clears the selection and shows a
            // disabled Home pane. Unlike Reset, this path leaves _selectedcategory as it was.
            if (viewElement is null || viewElement.Projector is null)
            {
                _selectedView = null;
                if (_selectedProjector is not null)
                {
                    _selectedProjector.VideoSoftwareVersionChanged -= _selectedProjector_VideoSoftwareVersionChanged;
                    _selectedProjector.VideoBoardIdChanged -= _selectedProjector_VideoBoardIdChanged;
                }
                _selectedProjector = null;
                panelGroupContainer.SelectedPanel = taskPaneHome;
                panelGroupContainer.SelectedPanel.Enabled = false;
            }
            else
            {
                // The old projector's handlers are detached before the new ones are attached. If
                // the same projector is selected again, it ends up with exactly one subscription
                // for each event, not two.
                if (_selectedProjector is not null)
                {
                    _selectedProjector.VideoSoftwareVersionChanged -= _selectedProjector_VideoSoftwareVersionChanged;
                    _selectedProjector.VideoBoardIdChanged -= _selectedProjector_VideoBoardIdChanged;
                }

                _selectedView = viewElement;
                // The view's projector is cast to this model's Projector type, because the
                // handlers above use its model-specific properties.
                _selectedProjector = (viewElement.Projector as Projector);
                _selectedProjector.VideoSoftwareVersionChanged += _selectedProjector_VideoSoftwareVersionChanged;
                _selectedProjector.VideoBoardIdChanged += _selectedProjector_VideoBoardIdChanged;

                // The enabled state is set before any data is loaded. A disconnected or locked
                // projector therefore still gets this update, while the panes keep their old
                // contents.
                panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);

                // Panes are filled from the projector only when it can answer. Otherwise they keep
                // their old contents and are disabled above.
                if (viewElement.IsProjectorConnected && !viewElement.Locked)
                {
                    // Refresh video software version from the Projector
                    ReadVideoSoftwareVersionAndBoardId();
                    InitializeTaskPanes(viewElement);

                    // The Home pane is not displayed again. Any other visible pane is redisplayed
                    // after InitializeTaskPanes has run for the new view.
                    if (!panelGroupContainer.SelectedPanel.Equals(taskPaneHome))
                        DisplayTaskPane(panelGroupContainer.SelectedPanel);
                }
            }
        }
    }
}
