/*
 * Routes edits made in the task panel's parameter controls to the selected projector, and keeps
 * the panel's pages in step with that projector. Value-changed handlers copy a control's value
 * into the matching projector property and then call BeginWriteParameter with a command.
 * Layout-only handlers just ask UpdateTaskPaneUI or a dedicated update method to redraw a
 * category's page. SelectTaskView and Reset choose which projector and view every handler acts on,
 * and SelectTaskView adds or removes that projector's version and board-id handlers.
 * SelectTaskPane and the panel-changed handler track the current category. The _internalChanging
 * flag lets UpdateStatus push device values into controls without the change being written back.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.SatelliteInsightHead4K3D360
{
    public partial class TasksControl : System.Windows.Forms.UserControl, ITasksControl
    {
        /// <summary>
        /// Shared ValueChanged handler for parameter controls. The sender's Parameter picks which
        /// projector property receives the control's value. The property is set before
        /// BeginWriteParameter so that the write carries the new value. Commands with no case clear
        /// writeParameter, so nothing is sent for them.
        /// </summary>
        private void Parameter_ValueChanged(object sender, EventArgs e)
        {
            // UpdateStatus sets this flag while it copies device values into the power and shutter
            // controls. Returning here keeps those programmatic changes from being sent back to
            // the projector as if the operator had made them.
            if (_internalChanging)
            {
                return;
            }
            // With no projector selected, an edit only changes the control itself and nothing is
            // sent.
            if (_selectedProjector != null)
            {
                // Cleared by the default case and by an empty gamut choice, so BeginWriteParameter
                // runs only after a property has actually been set.
                bool writeParameter = true;
                // The as cast yields null for a sender that is not a ParameterControl; reading
                // Parameter then throws inside the try, the catch shows it in a message box, and
                // nothing is written.
                var parameterControl = sender as DRATEREX.Controls.ParameterControl;
                // Any exception from the casts, the property setters, BeginWriteParameter or
                // BeginReadParameter is caught and shown below, so the handler returns without
                // sending any further calls for that change.
                try
                {
                    // Each cast unboxes Value to the exact type of the target property. A boxed
                    // value of another type throws InvalidCastException before the setter runs, so
                    // the property keeps its old value and no write is sent.
                    switch (parameterControl.Parameter)
                    {
                        // All three input commands set the same Input property. The write below
                        // still uses the sender's own command, so Input, Input2D or Input3D is
                        // sent according to which control changed.
                        case ProjectorCommand.Input:
                        case ProjectorCommand.Input2D:
                        case ProjectorCommand.Input3D:
                            _selectedProjector.Input = (int)parameterControl.Value;
                            break;
                        case ProjectorCommand.TestPattern:
                            _selectedProjector.TestPattern = (TestPattern)parameterControl.Value;
                            break;
                        case ProjectorCommand.Brightness:
                            _selectedProjector.Brightness = (int)parameterControl.Value;
                            break;
                        case ProjectorCommand.Contrast:
                            _selectedProjector.Contrast = (int)parameterControl.Value;
                            break;
                        case ProjectorCommand.Gamma:
                            _selectedProjector.Gamma = (int)parameterControl.Value;
                            break;
                        case ProjectorCommand.Hue:
                            _selectedProjector.Hue = (int)parameterControl.Value;
                            break;
                        case ProjectorCommand.Saturation:
                            _selectedProjector.Saturation = (int)parameterControl.Value;
                            break;
                        case ProjectorCommand.BlackLevelOffset:
                            _selectedProjector.BlackLevelOffset = (BlackLevelOffset)parameterControl.Value;
                            break;
                        case ProjectorCommand.Sharpness:
                            _selectedProjector.Sharpness = (int)parameterControl.Value;
                            break;
                        case ProjectorCommand.ColorTemp:
                            _selectedProjector.ColorTemp = (ColorTemp)parameterControl.Value;
                            break;
                        case ProjectorCommand.RedLift:
                            _selectedProjector.RedLift = (int)parameterControl.Value;
                            break;
                        case ProjectorCommand.GreenLift:
                            _selectedProjector.GreenLift = (int)parameterControl.Value;
                            break;
                        case ProjectorCommand.BlueLift:
                            _selectedProjector.BlueLift = (int)parameterControl.Value;
                            break;
                        case ProjectorCommand.RedGain:
                            _selectedProjector.RedGain = (int)parameterControl.Value;
                            break;
                        case ProjectorCommand.GreenGain:
                            _selectedProjector.GreenGain = (int)parameterControl.Value;
                            break;
                        case ProjectorCommand.BlueGain:
                            _selectedProjector.BlueGain = (int)parameterControl.Value;
                            break;
                        case ProjectorCommand.RedDmd:
                            _selectedProjector.RedDMD = (bool)parameterControl.Value;
                            break;
                        case ProjectorCommand.GreenDmd:
                            _selectedProjector.GreenDMD = (bool)parameterControl.Value;
                            break;
                        case ProjectorCommand.BlueDmd:
                            _selectedProjector.BlueDMD = (bool)parameterControl.Value;
                            break;
                        case ProjectorCommand.AspectRatio:
                            _selectedProjector.AspectRatio = (AspectRatio)parameterControl.Value;
                            break;
                        case ProjectorCommand.HPosition:
                            _selectedProjector.HorzPosition = (int)parameterControl.Value;
                            break;
                        case ProjectorCommand.VPosition:
                            _selectedProjector.VertPosition = (int)parameterControl.Value;
                            break;
                        case ProjectorCommand.ScalerEnabled:
                            _selectedProjector.ScalerEnabled = (bool)parameterControl.Value;
                            break;
                        // Scaler and blanking coordinates are passed on as the control's string
                        // value without parsing or checks here.
                        case ProjectorCommand.ScalerCoordinates:
                            _selectedProjector.ScalerCoordinates = (string)parameterControl.Value;
                            break;
                        case ProjectorCommand.BlankingCoordinates:
                            _selectedProjector.BlankingCoordinates = (string)parameterControl.Value;
                            break;
                        case ProjectorCommand.HKeyStone:
                            _selectedProjector.HorzKeystone = (int)parameterControl.Value;
                            break;
                        case ProjectorCommand.VKeyStone:
                            _selectedProjector.VertKeystone = (int)parameterControl.Value;
                            break;
                        case ProjectorCommand.PinBarrel:
                            _selectedProjector.PinBarrel = (int)parameterControl.Value;
                            break;
                        // A corner needs both coordinates, so a change to either X or Y rebuilds
                        // the Point from both corner controls rather than from the sender alone.
                        // For example, editing ULY to 12 while ULX shows 5 sets Corner4UL to (5,
                        // 12).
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
                            _selectedProjector.Rotation = (int)parameterControl.Value;
                            break;
                        case ProjectorCommand.Enable3D:
                            _selectedProjector.Enable3D = (bool)parameterControl.Value;
                            break;
                        case ProjectorCommand.Format3D:
                            _selectedProjector.Format3D = (Format3D)parameterControl.Value;
                            break;
                        case ProjectorCommand.FrameMultiplier3D:
                            _selectedProjector.FrameMultiplier3D = (FrameMultiplier3D)parameterControl.Value;
                            break;
                        case ProjectorCommand.DarkTime3D:
                            _selectedProjector.DarkTime3D = (int)parameterControl.Value;
                            break;
                        case ProjectorCommand.SynchOffset3D:
                            _selectedProjector.SynchOffset3D = (int)parameterControl.Value;
                            break;
                        case ProjectorCommand.SyncOutEnabled3D:
                            _selectedProjector.SyncOutEnable3D = (bool)parameterControl.Value;
                            break;
                        case ProjectorCommand.SyncOutPolarity3D:
                            _selectedProjector.SyncOutPolarity3D = (SynchPolarity3D)parameterControl.Value;
                            break;
                        case ProjectorCommand.SyncInEnabled3D:
                            _selectedProjector.SyncInEnable3D = (bool)parameterControl.Value;
                            break;
                        case ProjectorCommand.SyncInPolarity3D:
                            _selectedProjector.SyncInPolarity3D = (SynchPolarity3D)parameterControl.Value;
                            break;
                        case ProjectorCommand.Dominance3D:
                            _selectedProjector.Dominance3D = (Dominance3D)parameterControl.Value;
                            break;
                        case ProjectorCommand.LampMode:
                        case ProjectorCommand.Lamp2Mode:
                        case ProjectorCommand.Lamp4Mode:

                            // Any nonzero mode from any of the three lamp mode controls is stored
                            // as 3, and zero is stored as 0. For example, a control value of 1 or
                            // 2 both set LampMode to 3, and the write uses whichever lamp command
                            // the sender carries.
                            _selectedProjector.LampMode = (int)parameterControl.Value == 0 ? 0 : 3;
                            break;
                        case ProjectorCommand.LampPower:
                            _selectedProjector.LampPower = (int)parameterControl.Value;
                            break;
                        case ProjectorCommand.Orientation:
                            _selectedProjector.Orientation = (Orientation)parameterControl.Value;
                            break;
                        case ProjectorCommand.DviBoostEq:
                            _selectedProjector.DviBoostEq = (bool)parameterControl.Value;
                            break;
                        case ProjectorCommand.DigitalColorSpace:
                            _selectedProjector.DigitalColorSpace = (DigitalColorSpace)parameterControl.Value;
                            break;
                        case ProjectorCommand.DigitalRange:
                            _selectedProjector.DigitalRange = (DigitalRange)parameterControl.Value;
                            break;
                        case ProjectorCommand.DviPort:
                            _selectedProjector.DviPort = (DviPort)parameterControl.Value;
                            break;
                        case ProjectorCommand.ComponentColorSpace:
                            _selectedProjector.ComponentColorSpace = (ComponentColorSpace)parameterControl.Value;
                            break;
                        case ProjectorCommand.ComponentSyncType:
                            _selectedProjector.ComponentSyncType = (ComponentSyncType)parameterControl.Value;
                            break;
                        case ProjectorCommand.Stream3GSDI:
                            _selectedProjector.Stream3GSDI = (Stream3GSDI)parameterControl.Value;
                            break;
                        // Shutter and power are assigned only when the requested state differs
                        // from the projector's current one. The write below is still sent either
                        // way, because writeParameter stays true.
                        case ProjectorCommand.Shutter:
                            bool shutter = (bool)parameterControl.Value;
                            if (shutter != _selectedProjector.Shutter)
                            {
                                _selectedProjector.Shutter = shutter;
                            }
                            break;
                        case ProjectorCommand.Power:
                            bool power = (bool)parameterControl.Value;
                            if (power != _selectedProjector.Power)
                            {
                                _selectedProjector.Power = power;
                            }
                            break;
                        // Gamut.Empty stands for no table chosen. It is not stored, and clearing
                        // writeParameter means that neither the write nor the TCGD1Data read-back
                        // below takes place.
                        case ProjectorCommand.Gamut:
                            if ((Gamut)parameterControl.Value != Gamut.Empty)
                            {
                                _selectedProjector.GamutTable = (Gamut)parameterControl.Value;
                            }
                            else
                            {
                                writeParameter = false;
                            }
                            break;
                        case ProjectorCommand.Freeze:
                            _selectedProjector.Freeze = (bool)parameterControl.Value;
                            break;
                        case ProjectorCommand.EdgeBlendLeft:
                            _selectedProjector.EdgeBlendL = (int)parameterControl.Value;
                            break;
                        case ProjectorCommand.EdgeBlendTop:
                            _selectedProjector.EdgeBlendT = (int)parameterControl.Value;
                            break;
                        case ProjectorCommand.EdgeBlendRight:
                            _selectedProjector.EdgeBlendR = (int)parameterControl.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBottom:
                            _selectedProjector.EdgeBlendB = (int)parameterControl.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUBottom:
                            _selectedProjector.EdgeBlendBluB = (int)parameterControl.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUBottomLeft:
                            _selectedProjector.EdgeBlendBluBL = (int)parameterControl.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUBottomRight:
                            _selectedProjector.EdgeBlendBluBR = (int)parameterControl.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUUnBlended:
                            _selectedProjector.EdgeBlendBluUnblended = (int)parameterControl.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUMiddleLeft:
                            _selectedProjector.EdgeBlendBluMiddleL = (int)parameterControl.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUMiddleRight:
                            _selectedProjector.EdgeBlendBluMiddleR = (int)parameterControl.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUTop:
                            _selectedProjector.EdgeBlendBluT = (int)parameterControl.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUTopLeft:
                            _selectedProjector.EdgeBlendBluTL = (int)parameterControl.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUTopRight:
                            _selectedProjector.EdgeBlendBluTR = (int)parameterControl.Value;
                            break;
                        // Like the corner cases, each reduced blend point is rebuilt from both its
                        // X and Y controls. Convert.ToInt32 turns whatever numeric type those
                        // controls' Value holds into the int that Point needs.
                        case ProjectorCommand.EdgeBlendBLUX1:
                        case ProjectorCommand.EdgeBlendBLUY1:
                            _selectedProjector.EdgeBlendBluReducedTLXY1 = new Point(Convert.ToInt32(paramEBBLURTLX1.Value), Convert.ToInt32(paramEBBLURTLY1.Value));
                            break;
                        case ProjectorCommand.EdgeBlendBLUX2:
                        case ProjectorCommand.EdgeBlendBLUY2:
                            _selectedProjector.EdgeBlendBluReducedTRXY2 = new Point(Convert.ToInt32(paramEBBLURTRX2.Value), Convert.ToInt32(paramEBBLURTRY2.Value));
                            break;
                        case ProjectorCommand.EdgeBlendBLUX3:
                        case ProjectorCommand.EdgeBlendBLUY3:
                            _selectedProjector.EdgeBlendBluReducedBLXY3 = new Point(Convert.ToInt32(paramEBBLURBLX3.Value), Convert.ToInt32(paramEBBLURBLY3.Value));
                            break;
                        case ProjectorCommand.EdgeBlendBLUX4:
                        case ProjectorCommand.EdgeBlendBLUY4:
                            _selectedProjector.EdgeBlendBluReducedBRXY4 = new Point(Convert.ToInt32(paramEBBLURBRX4.Value), Convert.ToInt32(paramEBBLURBRY4.Value));
                            break;
                        case ProjectorCommand.EdgeBlendBlending:
                            _selectedProjector.EdgeBlendBlending = (EdgeBlendBlending)parameterControl.Value;
                            break;
                        case ProjectorCommand.Segmentation:
                            _selectedProjector.Segmentation = (bool)parameterControl.Value;
                            break;
                        case ProjectorCommand.VGASamples:
                            _selectedProjector.VGASamples = (int)parameterControl.Value;
                            break;
                        case ProjectorCommand.VGAPhase:
                            _selectedProjector.VGAPhase = (int)parameterControl.Value;
                            break;
                        case ProjectorCommand.Overscan:
                            _selectedProjector.OverScan = (Overscan)parameterControl.Value;
                            break;
                        case ProjectorCommand.PipInput:
                            _selectedProjector.PipInput = (PipInput)parameterControl.Value;
                            break;
                        case ProjectorCommand.PipMode:
                            _selectedProjector.PipMode = (PipMode)parameterControl.Value;
                            break;
                        case ProjectorCommand.PipSize:
                            _selectedProjector.PipSize = (PipSize)parameterControl.Value;
                            break;
                        case ProjectorCommand.PipPosition:
                            _selectedProjector.PipPosition = (PipPosition)parameterControl.Value;
                            break;
                        case ProjectorCommand.PipHPosition:
                            _selectedProjector.PipHposition = (int)parameterControl.Value;
                            break;
                        case ProjectorCommand.PipVPosition:
                            _selectedProjector.PipVposition = (int)parameterControl.Value;
                            break;
                        case ProjectorCommand.Detail:
                            _selectedProjector.Detail = (int)parameterControl.Value;
                            break;
                        case ProjectorCommand.LumaSharpness:
                            _selectedProjector.LtiLevel = (LumaSharpness)parameterControl.Value;
                            break;
                        case ProjectorCommand.ChromaSharpness:
                            _selectedProjector.CtiLevel = (ChromaSharpness)parameterControl.Value;
                            break;
                        case ProjectorCommand.RecursiveNR:
                            _selectedProjector.TrnrLevel = (RecursiveNR)parameterControl.Value;
                            break;
                        case ProjectorCommand.MosquitoNR:
                            _selectedProjector.MnrLevel = (MosquitoNR)parameterControl.Value;
                            break;
                        case ProjectorCommand.CCSEnabled:
                            _selectedProjector.CcsEnabled = (bool)parameterControl.Value;
                            break;
                        case ProjectorCommand.Latency:
                            _selectedProjector.Latency = (Latency)parameterControl.Value;
                            break;
                        case ProjectorCommand.SCurvePower:
                            _selectedProjector.ScurvePower = (int)parameterControl.Value;
                            break;
                        // Besides storing the configuration, this case marks the selected view as
                        // locked with a busy text, a lock interval and the current time. While
                        // Locked is true, UpdateStatus stops copying power and shutter into the
                        // controls.
                        case ProjectorCommand.SystemConfig:
                            _selectedProjector.SystemConfig = (SystemConfig)parameterControl.Value;
                            _selectedView.BusyText = "Rebooting...";
                            _selectedView.Locked = true;
                            _selectedView.LockInterval = 40;
                            _selectedView.TimeStamp = DateTime.Now;
                            // The Setup page is disabled at once only when it is the page on show;
                            // other pages are left as they are.
                            if (_selectedcategory == CommandCategory.Setup)
                            {
                                panelGroupContainer.SelectedPanel.Enabled = false;
                            }
                            break;
                        case ProjectorCommand.SizePosEnable:
                            _selectedProjector.SizePositionEnable = (bool)parameterControl.Value;
                            break;
                        case ProjectorCommand.SizePosScope:
                            _selectedProjector.SizePositionScope = (SizePosScope)parameterControl.Value;
                            break;
                        case ProjectorCommand.SizePosAspectLock:
                            _selectedProjector.SizePositionAspectLock = (bool)parameterControl.Value;
                            break;
                        case ProjectorCommand.HSize:
                            _selectedProjector.HorzSize = (int)parameterControl.Value;
                            break;
                        case ProjectorCommand.VSize:
                            _selectedProjector.VertSize = (int)parameterControl.Value;
                            break;
                        case ProjectorCommand.BlankingEnable:
                            _selectedProjector.EnableBlanking = (bool)parameterControl.Value;
                            break;
                        case ProjectorCommand.BlankingTop:
                            _selectedProjector.BlankingT = (int)parameterControl.Value;
                            break;
                        case ProjectorCommand.BlankingBottom:
                            _selectedProjector.BlankingB = (int)parameterControl.Value;
                            break;
                        case ProjectorCommand.BlankingLeft:
                            _selectedProjector.BlankingL = (int)parameterControl.Value;
                            break;
                        case ProjectorCommand.BlankingRight:
                            _selectedProjector.BlankingR = (int)parameterControl.Value;
                            break;
                        case ProjectorCommand.IRAddress:
                            _selectedProjector.IrAddress = (int)parameterControl.Value;
                            break;
                        case ProjectorCommand.CompensationMode:
                            _selectedProjector.CompensationMode = (CompensationMode)parameterControl.Value;
                            break;
                        case ProjectorCommand.Compensation:
                            _selectedProjector.Compensation = (int)parameterControl.Value;
                            break;
                        case ProjectorCommand.Conditioning:
                            _selectedProjector.Conditioning = (bool)parameterControl.Value;
                            break;
                        default:
                            writeParameter = false;
                            break;
                    }
                    // Sends the sender's own command rather than a fixed one, so paired cases such
                    // as Corner4ULX and Corner4ULY each send the command of the control that
                    // changed.
                    if (writeParameter)
                    {
                        _selectedProjector.BeginWriteParameter(parameterControl.Parameter);
                        // After a gamut table is written, TCGD1Data is read back. The ColorMax
                        // category, the selected view and the ColorMax page are bundled in
                        // AsyncStateData and passed as state to
                        // Projector_ReadParameterAsyncCallback.
                        if (parameterControl.Parameter == ProjectorCommand.Gamut)
                        {
                            var data = new AsyncStateData(CommandCategory.ColorMax, _selectedView, taskPaneColorMax);
                            _selectedProjector.BeginReadParameter(ProjectorCommand.TCGD1Data, new AsyncCallback(Projector_ReadParameterAsyncCallback), data);
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, ex.Message);
                }
            }
        }
        /// <summary>
        /// Maps the pattern control's index 0 to 14 onto FormatterPattern values in a fixed order,
        /// then writes the sender's command. For example, index 5 selects Checker and index 14
        /// selects Off. This handler does not check _internalChanging.
        /// </summary>
        private void paramFormatterPattern_ValueChanged(object sender, EventArgs e)
        {
            if (_selectedProjector != null)
            {
                DRATEREX.Controls.ParameterControl parameterControl = sender as DRATEREX.Controls.ParameterControl;

                // The switch reads paramFormatterPattern directly, while the write below takes its
                // command from the sender.
                switch (paramFormatterPattern.Value)
                {
                    case 0: _selectedProjector.FormatterPattern = FormatterPattern.White; break;
                    case 1: _selectedProjector.FormatterPattern = FormatterPattern.Black; break;
                    case 2: _selectedProjector.FormatterPattern = FormatterPattern.Green; break;
                    case 3: _selectedProjector.FormatterPattern = FormatterPattern.Red; break;
                    case 4: _selectedProjector.FormatterPattern = FormatterPattern.Blue; break;
                    case 5: _selectedProjector.FormatterPattern = FormatterPattern.Checker; break;
                    case 6: _selectedProjector.FormatterPattern = FormatterPattern.Align; break;
                    case 7: _selectedProjector.FormatterPattern = FormatterPattern.hRamp; break;
                    case 8: _selectedProjector.FormatterPattern = FormatterPattern.VRamp; break;
                    case 9: _selectedProjector.FormatterPattern = FormatterPattern.NativeWhite; break;
                    case 10: _selectedProjector.FormatterPattern = FormatterPattern.NativeBlack; break;
                    case 11: _selectedProjector.FormatterPattern = FormatterPattern.NativeGreen; break;
                    case 12: _selectedProjector.FormatterPattern = FormatterPattern.NativeRed; break;
                    case 13: _selectedProjector.FormatterPattern = FormatterPattern.NativeBlue; break;
                    case 14: _selectedProjector.FormatterPattern = FormatterPattern.Off; break;
                }
                // Sent even when the index matched no case, in which case FormatterPattern keeps
                // its previous value.
                _selectedProjector.BeginWriteParameter(parameterControl.Parameter);
            }
        }

        /// <summary>
        /// The IP and subnet fields become read-only only when the DHCP control is both enabled and
        /// switched on. Turning DHCP off, or disabling the control, makes them editable again.
        /// Nothing is sent to the projector here.
        /// </summary>
        private void ParamLanDHCP_ValueChanged(object sender, EventArgs e)
        {
            bool readOnly = paramLanDHCP.Enabled && paramLanDHCP.Value;
            paramLanIP.ReadOnly = readOnly;
            paramLanSubnet.ReadOnly = readOnly;
        }

        /// <summary>
        /// Each TOD handler stores its own projector property (global, blue, green, red or IR). All
        /// five then send the same TODSetting command, so every TOD write goes out under one
        /// command whichever value changed.
        /// </summary>
        private void paramTODGlobal_ValueChanged(object sender, EventArgs e)
        {
            if (_selectedProjector != null)
            {
                DRATEREX.Controls.ParameterControl parameterControl = sender as DRATEREX.Controls.ParameterControl;

                _selectedProjector.TodGlobal = (int)parameterControl.Value;
                // TODSetting is sent rather than the sender's Parameter, unlike the general
                // handler.
                _selectedProjector.BeginWriteParameter(ProjectorCommand.TODSetting);
            }
        }

        private void paramTODBlue_ValueChanged(object sender, EventArgs e)
        {
            if (_selectedProjector != null)
            {
                DRATEREX.Controls.ParameterControl parameterControl = sender as DRATEREX.Controls.ParameterControl;

                _selectedProjector.TodBlue = (int)parameterControl.Value;
                _selectedProjector.BeginWriteParameter(ProjectorCommand.TODSetting);
            }
        }

        private void paramTODGreen_ValueChanged(object sender, EventArgs e)
        {
            if (_selectedProjector != null)
            {
                DRATEREX.Controls.ParameterControl parameterControl = sender as DRATEREX.Controls.ParameterControl;

                _selectedProjector.TodGreen = (int)parameterControl.Value;
                _selectedProjector.BeginWriteParameter(ProjectorCommand.TODSetting);
            }
        }

        private void paramTODRed_ValueChanged(object sender, EventArgs e)
        {
            if (_selectedProjector != null)
            {
                DRATEREX.Controls.ParameterControl parameterControl = sender as DRATEREX.Controls.ParameterControl;

                _selectedProjector.TodRed = (int)parameterControl.Value;
                _selectedProjector.BeginWriteParameter(ProjectorCommand.TODSetting);
            }
        }

        /// <summary>
        /// Same pattern as the other TOD handlers, for the IR value.
        /// </summary>
        private void paramTODIR_ValueChanged(object sender, EventArgs e)
        {
            if (_selectedProjector != null)
            {
                DRATEREX.Controls.ParameterControl parameterControl = sender as DRATEREX.Controls.ParameterControl;

                _selectedProjector.TodIR = (int)parameterControl.Value;
                _selectedProjector.BeginWriteParameter(ProjectorCommand.TODSetting);
            }
        }

        /// <summary>
        /// A contrast change calls ResetCategorySettings for the Color category instead of writing
        /// a value; the brightness handler below does the same.
        /// </summary>
        private void paramContrast_ValueChanged(object sender, EventArgs e)
        {
            _selectedProjector.ResetCategorySettings(CommandCategory.Color);
        }

        private void paramBrightness_ValueChanged(object sender, EventArgs e)
        {
            _selectedProjector.ResetCategorySettings(CommandCategory.Color);
        }

        /// <summary>
        /// Edge blend position and array size changes only redraw the EdgeBlend page through
        /// UpdateTaskPaneUI; these handlers send nothing to the projector.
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
        /// Maps the input selector's index to the projector's Input number, skipping 4 and 5.
        /// Indices 0 to 3 map to themselves, and 4, 5 and 6 map to 6, 7 and 8, so index 5 sets
        /// Input 7. An index outside 0 to 6 leaves Input unchanged, but the write is still sent.
        /// </summary>
        internal void paramInput_ValueChanged(object sender, EventArgs e)
        {
            if (_selectedProjector != null)
            {
                DRATEREX.Controls.ParameterControl parameterControl = sender as DRATEREX.Controls.ParameterControl;

                switch (paramInput.Value)
                {
                    case 0: _selectedProjector.Input = 0; break;
                    case 1: _selectedProjector.Input = 1; break;
                    case 2: _selectedProjector.Input = 2; break;
                    case 3: _selectedProjector.Input = 3; break;
                    case 4: _selectedProjector.Input = 6; break;
                    case 5: _selectedProjector.Input = 7; break;
                    case 6: _selectedProjector.Input = 8; break;
                }
                _selectedProjector.BeginWriteParameter(parameterControl.Parameter);
            }
            // Runs outside the null check, so the Input page is redrawn even when no projector is
            // selected.
            UpdateTaskPaneUI(CommandCategory.Input);
        }

        /// <summary>
        /// This handler and the ones that follow only redraw the page for their category; none of
        /// them sends anything to the projector.
        /// </summary>
        internal void paramWarpMode_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.Warp);
        }

        internal void paramSystemConfig_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.SystemConfig);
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
            UpdateTaskPaneUI(CommandCategory.SizePosition);
        }

        private void paramLampCompMode_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.Lamps);
        }

        private void paramAspectLock_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.SizePosition);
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
        /// Edge blend mode and scaler changes use dedicated update methods instead of the
        /// category-based UpdateTaskPaneUI.
        /// </summary>
        private void paramEBMode_ValueChanged(object sender, EventArgs e)
        {
            UpdateEdgeBlendTaskPaneUI();
        }

        private void paramScalerEnabled_ValueChanged(object sender, EventArgs e)
        {
            UpdateGeometryConfigTaskPaneUI();
        }

        /// <summary>
        /// Index 0 is the custom entry: the matrix editor is enabled and its fields are left as
        /// they are. Indices 1 to 4 load the matching stored preset and disable the editor, so the
        /// loaded values cannot be edited while a preset is chosen.
        /// </summary>
        private void cboCSPresets_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Selections made before the combo box has a window handle are ignored, so no preset
            // is loaded while the control is still being built.
            if (cboCSPresets.IsHandleCreated)
            {
                switch (cboCSPresets.SelectedIndex)
                {
                    case 0: tableLayoutCSCMatrix.Enabled = true; break;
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
        /// Copies a 12-element array into the matrix fields. Elements 0 to 8 fill nudCSC1 to
        /// nudCSC9 in order, and elements 9 to 11 fill nudCSy, nudCSCb and nudCSCr. An array
        /// shorter than 12 throws IndexOutOfRangeException partway through. A value outside a
        /// field's Minimum or Maximum makes NumericUpDown throw ArgumentOutOfRangeException, which
        /// leaves the earlier fields already set.
        /// </summary>
        internal void LoadCSPreset(float[] csMatrix)
        {
            nudCSC1.Value = (decimal)(csMatrix[0]);
            nudCSC2.Value = (decimal)(csMatrix[1]);
            nudCSC3.Value = (decimal)(csMatrix[2]);
            nudCSC4.Value = (decimal)(csMatrix[3]);
            nudCSC5.Value = (decimal)(csMatrix[4]);
            nudCSC6.Value = (decimal)(csMatrix[5]);
            nudCSC7.Value = (decimal)(csMatrix[6]);
            nudCSC8.Value = (decimal)(csMatrix[7]);
            nudCSC9.Value = (decimal)(csMatrix[8]);
            nudCSy.Value = (decimal)(csMatrix[9]);
            nudCSCb.Value = (decimal)(csMatrix[10]);
            nudCSCr.Value = (decimal)(csMatrix[11]);
        }

        /// <summary>
        /// Walks the control tree depth-first from parent and gives every ParameterControl the
        /// shared ProjectorParameters.Parameters list. Controls added after the walk are not bound.
        /// </summary>
        internal void BindParameterControls(Control parent)
        {
            for (int i = 0; i < parent.Controls.Count; i++)
            {
                Control control = parent.Controls[i];
                if (control is DRATEREX.Controls.ParameterControl)
                {
                    ((DRATEREX.Controls.ParameterControl)control).ParametersList = ProjectorParameters.Parameters;
                }
                // Recursion descends into any control that has children, ParameterControls
                // included, so controls nested inside panels and group boxes are bound too.
                if (control.Controls.Count > 0)
                {
                    BindParameterControls(control);
                }
            }
        }

        /// <summary>
        /// Clears the selected view, the projector and the category, then shows the home page
        /// disabled. No page accepts edits until a view is selected again.
        /// </summary>
        public void Reset()
        {
            _selectedView = null;
            if (_selectedProjector != null)
            {
                _selectedProjector.VideoSoftwareVersionChanged -= new Projector.VideoSoftwareVersionChangedEventHandler(_selectedProjector_VideoSoftwareVersionChanged);
                _selectedProjector.VideoBoardIdChanged -= new Projector.VideoBoardIdChangedEventHandler(_selectedProjector_VideoBoardIdChanged);
            }
            _selectedProjector = null;
            _selectedcategory = CommandCategory.None;
            panelGroupContainer.SelectedPanel = taskPaneHome;
            panelGroupContainer.SelectedPanel.Enabled = false;
        }

        /// <summary>
        /// Re-reads the video software version and board id on every call. The shown page is
        /// refreshed only when a category other than None is current; None goes with the home page.
        /// </summary>
        public override void Refresh()
        {
            ReadVideoSoftwareVersionAndBoardId();
            if (panelGroupContainer.SelectedPanel != null && _selectedcategory != CommandCategory.None)
            {
                RefreshTaskPane(panelGroupContainer.SelectedPanel);
            }
        }

        public void SelectHomeTaskPane()
        {
            panelGroupContainer.SelectedPanel = taskPaneHome;
        }

        /// <summary>
        /// Returns to the saved page unless none is saved or it is already shown, in which case
        /// home is shown. The saved page is cleared either way, so a second call goes to home.
        /// </summary>
        public void SelectPreviousTaskPane()
        {
            if (_previousTaskPane != null && _previousTaskPane != panelGroupContainer.SelectedPanel)
            {
                panelGroupContainer.SelectedPanel = _previousTaskPane;
            }
            else
            {
                panelGroupContainer.SelectedPanel = taskPaneHome;
            }
            _previousTaskPane = null;
        }

        /// <summary>
        /// Maps a category to its page and shows it. A category that IsTaskPaneEnabled rejects
        /// falls back to home. An enabled category with no case here, such as SystemConfig, leaves
        /// panel null, so the shown page does not change.
        /// </summary>
        public void SelectTaskPane(CommandCategory category)
        {
            Panel panel = null;
            switch (category)
            {
                case CommandCategory.None: panel = taskPaneHome; break;
                case CommandCategory.Input: panel = taskPaneInput; break;
                case CommandCategory.Lens: panel = taskPaneLens; break;
                case CommandCategory.Image: panel = taskPaneImage; break;
                case CommandCategory.Color: panel = taskPaneColor; break;
                case CommandCategory.ColorMax: panel = taskPaneColorMax; break;
                case CommandCategory.Geometry: panel = taskPaneGeometry; break;
                case CommandCategory.SizePosition: panel = taskPaneSizePos; break;
                case CommandCategory.Blanking: panel = taskPaneBlanking; break;
                case CommandCategory.EdgeBlend: panel = taskPaneEB; break;
                case CommandCategory.EdgeBlendWidth: panel = taskPaneEBWidth; break;
                case CommandCategory.EdgeBlendBLU: panel = taskPaneEBBLU; break;
                case CommandCategory.EdgeBlendBLUR: panel = taskPaneEBBLUR; break;
                case CommandCategory.Warp: panel = taskPaneWarp; break;
                case CommandCategory.PIP: panel = taskPanePIP; break;
                case CommandCategory.Settings3D: panel = taskPane3D; break;
                case CommandCategory.Lamps: panel = taskPaneLamps; break;
                case CommandCategory.VideoFilters: panel = taskPaneVideoFilters; break;
                case CommandCategory.InputConfig: panel = taskPaneInputConfig; break;
                case CommandCategory.Information: panel = taskPaneInformation; break;
                case CommandCategory.VGASetup: panel = taskPaneVGASetup; break;
                case CommandCategory.Diagnostics: panel = taskPaneDiagnostics; break;
                case CommandCategory.Setup: panel = taskPaneSetup; break;
                case CommandCategory.Network: panel = taskPaneNetworkSetup; break;
            }

            // The enable check overrides the mapping, so even a mapped page is replaced by home
            // when its category is not enabled.
            if (!IsTaskPaneEnabled(category))
            {
                panel = taskPaneHome;
            }
            if (panel != null)
            {
                // Clears the saved page, so a later SelectPreviousTaskPane goes to home after a
                // direct selection.
                _previousTaskPane = null;
                DisplayTaskPane(panel);
            }
        }

        /// <summary>
        /// Applies status only for the selected view; updates for other views are ignored. Power
        /// and shutter are copied into their controls only while the view is connected and not
        /// locked, for example not during the lock set when SystemConfig is written.
        /// </summary>
        public void UpdateStatus(ProjectorViewElement viewElement)
        {
            if (viewElement == _selectedView)
            {
                if (viewElement.IsProjectorConnected && !viewElement.Locked)
                {
                    // Raising the flag makes Parameter_ValueChanged return early, so these
                    // assignments are not sent back to the device. paramPicMute carries the
                    // shutter state.
                    _internalChanging = true;
                    paramPower.Value = viewElement.Power;
                    paramPicMute.Value = viewElement.Shutter;
                    _internalChanging = false;
                }

                // Re-evaluated on every update for the selected view, whether or not the controls
                // were refreshed, so the page's enabled state follows the current category.
                panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
            }
        }

        /// <summary>
        /// A null view, or one with no projector, clears the selection, removes the old projector's
        /// handlers and shows a disabled home page. Otherwise the view's projector becomes the
        /// target of every handler in the panel. Its version is read and its pages are initialised
        /// only when it is connected and not locked.
        /// </summary>
        internal void SelectTaskView(ProjectorViewElement viewElement)
        {
            if (viewElement == null || viewElement.Projector == null)
            {
                _selectedView = null;
                // Removal with new delegate instances works because delegates compare equal by
                // target and method, so this matches the handlers added below.
                if (_selectedProjector != null)
                {
                    _selectedProjector.VideoSoftwareVersionChanged -= new Projector.VideoSoftwareVersionChangedEventHandler(_selectedProjector_VideoSoftwareVersionChanged);
                    _selectedProjector.VideoBoardIdChanged -= new Projector.VideoBoardIdChangedEventHandler(_selectedProjector_VideoBoardIdChanged);
                }
                _selectedProjector = null;
                panelGroupContainer.SelectedPanel = taskPaneHome;
                panelGroupContainer.SelectedPanel.Enabled = false;
                return;
            }
            _selectedView = viewElement;
            if (_selectedProjector != null)
            {
                _selectedProjector.VideoSoftwareVersionChanged -= new Projector.VideoSoftwareVersionChangedEventHandler(_selectedProjector_VideoSoftwareVersionChanged);
                _selectedProjector.VideoBoardIdChanged -= new Projector.VideoBoardIdChangedEventHandler(_selectedProjector_VideoBoardIdChanged);
            }
            // The cast expects this model's Projector type, since the events and properties used
            // throughout the panel belong to it.
            _selectedProjector = viewElement.Projector as DRATEREX.Projector.Model.SatelliteInsightHead4K3D360.Projector;
            _selectedProjector.VideoSoftwareVersionChanged += new Projector.VideoSoftwareVersionChangedEventHandler(_selectedProjector_VideoSoftwareVersionChanged);
            _selectedProjector.VideoBoardIdChanged += new Projector.VideoBoardIdChangedEventHandler(_selectedProjector_VideoBoardIdChanged);
            // Runs for connected and disconnected views alike, so the page's enabled state is
            // always set from the current category after a selection.
            panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
            if (viewElement.IsProjectorConnected && !viewElement.Locked)
            {
                ReadVideoSoftwareVersionAndBoardId();
                InitializeTaskPanes(viewElement);
                // The home page needs no redisplay; any other page already on show is displayed
                // again for the new projector.
                if (panelGroupContainer.SelectedPanel != taskPaneHome)
                {
                    DisplayTaskPane(panelGroupContainer.SelectedPanel);
                }
            }
        }

        /// <summary>
        /// Pages carry their CommandCategory in Tag. A page without a Tag keeps the previous
        /// category, and its enabled state is judged by that category.
        /// </summary>
        private void panelGroupContainer_SelectedPanelChanged(object sender, EventArgs e)
        {
            if (panelGroupContainer.SelectedPanel.Tag != null)
            {
                _selectedcategory = (CommandCategory)panelGroupContainer.SelectedPanel.Tag;
            }
            panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
        }
    }
}
