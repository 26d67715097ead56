/*
 * Carries edits from the panel's parameter controls to the selected projector and keeps the
 * panel's pages in step with it. Most edits go through one shared handler. It assigns the value to
 * the matching projector property and then starts an asynchronous write of that single command.
 * Other handlers only rebuild a page's layout. Every handler shares _selectedView,
 * _selectedProjector and _selectedcategory, and _internalChanging marks values that code sets so
 * they are not sent back. A view must be chosen through SelectTaskView before edits do anything,
 * and every page change recomputes whether the page is enabled.
 */
using DRATEREX.Controls;
using DRATEREX.Projector;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Insight4KLED
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        /// <summary>
        /// Shared handler for the parameter controls: control.Parameter selects which property of
        /// _selectedProjector receives control.Value, and writeParameter decides whether that command is then
        /// written. Every step runs inside a try whose catch shows the error. A sender that is not a
        /// ParameterControl, a cast that does not match what Value holds, or a property setter that
        /// throws all end the same way: the edit is dropped with no write and a message.
        /// </summary>
        private void Parameter_ValueChanged(object sender, EventArgs e)
        {
            // Set while code itself fills controls, as UpdateStatus does for power and shutter, so
            // those changes return here instead of being written back to the unit they were just
            // read from.
            if (_internalChanging)
            {
                return;
            }
            // With no projector selected the edit is ignored; the control keeps its new value but
            // nothing is stored or sent.
            if (_selectedProjector != null)
            {
                // writeParameter starts true and is cleared only by the default case and by an empty gamut,
                // the two paths where nothing should be written.
                bool writeParameter = true;
                // The as-cast gives null for any other sender; the next line then throws and the
                // catch below ends the handler with a message.
                ParameterControl control = sender as ParameterControl;
                try
                {
                    ProjectorCommand parameter = control.Parameter;
                    // Each case copies the value into one projector property, cast to that
                    // property's type. If Value holds something else the cast throws and the catch
                    // drops the edit, so a control's value type has to match the case it is routed
                    // to.
                    switch (parameter)
                    {
                        // Three commands share the single Input property. The write at the end
                        // uses control.Parameter, so the command sent is the one this control
                        // carries, not a fixed Input command.
                        case ProjectorCommand.Input:
                        case ProjectorCommand.Input2D:
                        case ProjectorCommand.Input3D:
                            {
                                _selectedProjector.Input = (int)control.Value;
                                break;
                            }
                        case ProjectorCommand.TestPattern:
                            {
                                _selectedProjector.TestPattern = (TestPattern)control.Value;
                                break;
                            }
                        case ProjectorCommand.Brightness:
                            {
                                _selectedProjector.Brightness = (int)control.Value;
                                break;
                            }
                        case ProjectorCommand.Contrast:
                            {
                                _selectedProjector.Contrast = (int)control.Value;
                                break;
                            }
                        case ProjectorCommand.Gamma:
                            {
                                _selectedProjector.Gamma = (int)control.Value;
                                break;
                            }
                        case ProjectorCommand.Hue:
                            {
                                _selectedProjector.Hue = (int)control.Value;
                                break;
                            }
                        case ProjectorCommand.Saturation:
                            {
                                _selectedProjector.Saturation = (int)control.Value;
                                break;
                            }
                        case ProjectorCommand.BlackLevelOffset:
                            {
                                _selectedProjector.BlackLevelOffset = (BlackLevelOffset)control.Value;
                                break;
                            }
                        case ProjectorCommand.Sharpness:
                            {
                                _selectedProjector.Sharpness = (int)control.Value;
                                break;
                            }
                        case ProjectorCommand.ColorTemp:
                            {
                                _selectedProjector.ColorTemp = (ColorTemp)control.Value;
                                break;
                            }
                        case ProjectorCommand.RedLift:
                            {
                                _selectedProjector.RedLift = (int)control.Value;
                                break;
                            }
                        case ProjectorCommand.GreenLift:
                            {
                                _selectedProjector.GreenLift = (int)control.Value;
                                break;
                            }
                        case ProjectorCommand.BlueLift:
                            {
                                _selectedProjector.BlueLift = (int)control.Value;
                                break;
                            }
                        case ProjectorCommand.RedGain:
                            {
                                _selectedProjector.RedGain = (int)control.Value;
                                break;
                            }
                        case ProjectorCommand.GreenGain:
                            {
                                _selectedProjector.GreenGain = (int)control.Value;
                                break;
                            }
                        case ProjectorCommand.BlueGain:
                            {
                                _selectedProjector.BlueGain = (int)control.Value;
                                break;
                            }
                        case ProjectorCommand.RedDmd:
                            {
                                _selectedProjector.RedDMD = (bool)control.Value;
                                break;
                            }
                        case ProjectorCommand.GreenDmd:
                            {
                                _selectedProjector.GreenDMD = (bool)control.Value;
                                break;
                            }
                        case ProjectorCommand.BlueDmd:
                            {
                                _selectedProjector.BlueDMD = (bool)control.Value;
                                break;
                            }
                        case ProjectorCommand.AspectRatio:
                            {
                                _selectedProjector.AspectRatio = (AspectRatio)control.Value;
                                break;
                            }
                        case ProjectorCommand.HPosition:
                            {
                                _selectedProjector.HorzPosition = (int)control.Value;
                                break;
                            }
                        case ProjectorCommand.VPosition:
                            {
                                _selectedProjector.VertPosition = (int)control.Value;
                                break;
                            }
                        case ProjectorCommand.ScalerEnabled:
                            {
                                _selectedProjector.ScalerEnabled = (bool)control.Value;
                                break;
                            }
                        // Scaler and blanking coordinates travel as one string, and this code
                        // passes the text through without parsing or checking it.
                        case ProjectorCommand.ScalerCoordinates:
                            {
                                _selectedProjector.ScalerCoordinates = (string)control.Value;
                                break;
                            }
                        case ProjectorCommand.BlankingCoordinates:
                            {
                                _selectedProjector.BlankingCoordinates = (string)control.Value;
                                break;
                            }
                        case ProjectorCommand.HKeyStone:
                            {
                                _selectedProjector.HorzKeystone = (int)control.Value;
                                break;
                            }
                        case ProjectorCommand.VKeyStone:
                            {
                                _selectedProjector.VertKeystone = (int)control.Value;
                                break;
                            }
                        case ProjectorCommand.PinBarrel:
                            {
                                _selectedProjector.PinBarrel = (int)control.Value;
                                break;
                            }
                        // Either axis of a corner rebuilds the whole point from both named
                        // controls rather than from the sender, so the point always holds the
                        // current X and Y together. Example: editing ULX to 12 while ULY shows 5
                        // stores Point(12, 5), and the write goes out with the command of the
                        // control that changed.
                        case ProjectorCommand.Corner4ULX:
                        case ProjectorCommand.Corner4ULY:
                            {
                                _selectedProjector.Corner4UL = new System.Drawing.Point(param4CornerULX.Value, param4CornerULY.Value);
                                break;
                            }
                        // Same pairing as the upper-left corner: the upper-right point is built
                        // from both of its controls, whichever one raised the event.
                        case ProjectorCommand.Corner4URX:
                        case ProjectorCommand.Corner4URY:
                            {
                                _selectedProjector.Corner4UR = new System.Drawing.Point(param4CornerURX.Value, param4CornerURY.Value);
                                break;
                            }
                        // Lower-left and lower-right follow the same rule, each point read from
                        // its own X and Y controls.
                        case ProjectorCommand.Corner4LLX:
                        case ProjectorCommand.Corner4LLY:
                            {
                                _selectedProjector.Corner4LL = new System.Drawing.Point(param4CornerLLX.Value, param4CornerLLY.Value);
                                break;
                            }
                        case ProjectorCommand.Corner4LRX:
                        case ProjectorCommand.Corner4LRY:
                            {
                                _selectedProjector.Corner4LR = new System.Drawing.Point(param4CornerLRX.Value, param4CornerLRY.Value);
                                break;
                            }
                        case ProjectorCommand.Rotation:
                            {
                                _selectedProjector.Rotation = (int)control.Value;
                                break;
                            }
                        case ProjectorCommand.Enable3D:
                            {
                                _selectedProjector.Enable3D = (bool)control.Value;
                                break;
                            }
                        case ProjectorCommand.Format3D:
                            {
                                _selectedProjector.Format3D = (Format3D)control.Value;
                                break;
                            }
                        case ProjectorCommand.FrameMultiplier3D:
                            {
                                _selectedProjector.FrameMultiplier3D = (FrameMultiplier3D)control.Value;
                                break;
                            }
                        case ProjectorCommand.DarkTime3D:
                            {
                                _selectedProjector.DarkTime3D = (int)control.Value;
                                break;
                            }
                        case ProjectorCommand.SynchOffset3D:
                            {
                                _selectedProjector.SynchOffset3D = (int)control.Value;
                                break;
                            }
                        case ProjectorCommand.SyncOutEnabled3D:
                            {
                                _selectedProjector.SyncOutEnable3D = (bool)control.Value;
                                break;
                            }
                        case ProjectorCommand.SyncOutPolarity3D:
                            {
                                _selectedProjector.SyncOutPolarity3D = (SynchPolarity3D)control.Value;
                                break;
                            }
                        case ProjectorCommand.SyncInEnabled3D:
                            {
                                _selectedProjector.SyncInEnable3D = (bool)control.Value;
                                break;
                            }
                        case ProjectorCommand.SyncInPolarity3D:
                            {
                                _selectedProjector.SyncInPolarity3D = (SynchPolarity3D)control.Value;
                                break;
                            }
                        case ProjectorCommand.Dominance3D:
                            {
                                _selectedProjector.Dominance3D = (Dominance3D)control.Value;
                                break;
                            }
                        // Both lamp-mode commands feed the one LampMode property. Which command is
                        // written depends on which control fired.
                        case ProjectorCommand.Lamp2Mode:
                        case ProjectorCommand.Lamp4Mode:
                            {
                                _selectedProjector.LampMode = (int)control.Value;
                                break;
                            }
                        // Lamp power is raised to a floor that depends on the model: 60 for the
                        // two Lightning models and 85 for every other model, while values above
                        // the floor pass through. Example: 50 on a Lightning2D stores 60, 70 on
                        // any other model stores 85, and 90 stores 90 on both. The control itself
                        // is not updated here, so it can keep showing the lower number.
                        case ProjectorCommand.LampPower:
                            {
                                int a = (int)control.Value;
                                if (_selectedProjector.Information.ModelID == ModelType.Lightning2D || _selectedProjector.Information.ModelID == ModelType.Lightning3D)
                                {
                                    _selectedProjector.LampPower = Math.Max(a, 60);
                                }
                                else
                                {
                                    _selectedProjector.LampPower = Math.Max(a, 85);
                                }
                                break;
                            }
                        case ProjectorCommand.Orientation:
                            {
                                _selectedProjector.Orientation = (Orientation)control.Value;
                                break;
                            }
                        case ProjectorCommand.DviBoostEq:
                            {
                                _selectedProjector.DviBoostEq = (bool)control.Value;
                                break;
                            }
                        case ProjectorCommand.DigitalColorSpace:
                            {
                                _selectedProjector.DigitalColorSpace = (DigitalColorSpace)control.Value;
                                break;
                            }
                        case ProjectorCommand.DigitalRange:
                            {
                                _selectedProjector.DigitalRange = (DigitalRange)control.Value;
                                break;
                            }
                        case ProjectorCommand.DviPort:
                            {
                                _selectedProjector.DviPort = (DviPort)control.Value;
                                break;
                            }
                        case ProjectorCommand.ComponentColorSpace:
                            {
                                _selectedProjector.ComponentColorSpace = (ComponentColorSpace)control.Value;
                                break;
                            }
                        case ProjectorCommand.ComponentSyncType:
                            {
                                _selectedProjector.ComponentSyncType = (ComponentSyncType)control.Value;
                                break;
                            }
                        case ProjectorCommand.Stream3GSDI:
                            {
                                _selectedProjector.Stream3GSDI = (Stream3GSDI)control.Value;
                                break;
                            }
                        // Shutter is assigned only when it differs from what the projector object
                        // already holds, but writeParameter stays true, so the write below is sent in both
                        // cases. Power follows the same pattern.
                        case ProjectorCommand.Shutter:
                            {
                                bool shutter = (bool)control.Value;
                                if (shutter != _selectedProjector.Shutter)
                                {
                                    _selectedProjector.Shutter = shutter;
                                }
                                break;
                            }
                        case ProjectorCommand.Power:
                            {
                                bool power = (bool)control.Value;
                                if (power != _selectedProjector.Power)
                                {
                                    _selectedProjector.Power = power;
                                }
                                break;
                            }
                        // An Empty gamut counts as no selection: nothing is stored, writeParameter is
                        // cleared, and neither the write nor the follow-up table read below takes
                        // place.
                        case ProjectorCommand.Gamut:
                            {
                                if ((Gamut)control.Value != Gamut.Empty)
                                {
                                    _selectedProjector.GamutTable = (Gamut)control.Value;
                                }
                                else
                                {
                                    writeParameter = false;
                                }
                                break;
                            }
                        case ProjectorCommand.Freeze:
                            {
                                _selectedProjector.Freeze = (bool)control.Value;
                                break;
                            }
                        case ProjectorCommand.EdgeBlendLeft:
                            {
                                _selectedProjector.EdgeBlendL = (int)control.Value;
                                break;
                            }
                        case ProjectorCommand.EdgeBlendTop:
                            {
                                _selectedProjector.EdgeBlendT = (int)control.Value;
                                break;
                            }
                        case ProjectorCommand.EdgeBlendRight:
                            {
                                _selectedProjector.EdgeBlendR = (int)control.Value;
                                break;
                            }
                        case ProjectorCommand.EdgeBlendBottom:
                            {
                                _selectedProjector.EdgeBlendB = (int)control.Value;
                                break;
                            }
                        case ProjectorCommand.EdgeBlendBLUBottom:
                            {
                                _selectedProjector.EdgeBlendBluB = (int)control.Value;
                                break;
                            }
                        case ProjectorCommand.EdgeBlendBLUBottomLeft:
                            {
                                _selectedProjector.EdgeBlendBluBL = (int)control.Value;
                                break;
                            }
                        case ProjectorCommand.EdgeBlendBLUBottomRight:
                            {
                                _selectedProjector.EdgeBlendBluBR = (int)control.Value;
                                break;
                            }
                        case ProjectorCommand.EdgeBlendBLUUnBlended:
                            {
                                _selectedProjector.EdgeBlendBluUnblended = (int)control.Value;
                                break;
                            }
                        case ProjectorCommand.EdgeBlendBLUMiddleLeft:
                            {
                                _selectedProjector.EdgeBlendBluMiddleL = (int)control.Value;
                                break;
                            }
                        case ProjectorCommand.EdgeBlendBLUMiddleRight:
                            {
                                _selectedProjector.EdgeBlendBluMiddleR = (int)control.Value;
                                break;
                            }
                        case ProjectorCommand.EdgeBlendBLUTop:
                            {
                                _selectedProjector.EdgeBlendBluT = (int)control.Value;
                                break;
                            }
                        case ProjectorCommand.EdgeBlendBLUTopLeft:
                            {
                                _selectedProjector.EdgeBlendBluTL = (int)control.Value;
                                break;
                            }
                        case ProjectorCommand.EdgeBlendBLUTopRight:
                            {
                                _selectedProjector.EdgeBlendBluTR = (int)control.Value;
                                break;
                            }
                        // The reduced-area points of the bottom blending unit follow the same
                        // pairing as the geometry corners: each point is built from both its X and
                        // Y controls, whichever axis changed.
                        case ProjectorCommand.EdgeBlendBLUX1:
                        case ProjectorCommand.EdgeBlendBLUY1:
                            {
                                _selectedProjector.EdgeBlendBluReducedTLXY1 = new System.Drawing.Point(paramEBBLURTLX1.Value, paramEBBLURTLY1.Value);
                                break;
                            }
                        case ProjectorCommand.EdgeBlendBLUX2:
                        case ProjectorCommand.EdgeBlendBLUY2:
                            {
                                _selectedProjector.EdgeBlendBluReducedTRXY2 = new System.Drawing.Point(paramEBBLURTRX2.Value, paramEBBLURTRY2.Value);
                                break;
                            }
                        case ProjectorCommand.EdgeBlendBLUX3:
                        case ProjectorCommand.EdgeBlendBLUY3:
                            {
                                _selectedProjector.EdgeBlendBluReducedBLXY3 = new System.Drawing.Point(paramEBBLURBLX3.Value, paramEBBLURBLY3.Value);
                                break;
                            }
                        case ProjectorCommand.EdgeBlendBLUX4:
                        case ProjectorCommand.EdgeBlendBLUY4:
                            {
                                _selectedProjector.EdgeBlendBluReducedBRXY4 = new System.Drawing.Point(paramEBBLURBRX4.Value, paramEBBLURBRY4.Value);
                                break;
                            }
                        case ProjectorCommand.EdgeBlendBlending:
                            {
                                _selectedProjector.EdgeBlendBlending = (EdgeBlendBlending)control.Value;
                                break;
                            }
                        case ProjectorCommand.Segmentation:
                            {
                                _selectedProjector.Segmentation = (bool)control.Value;
                                break;
                            }
                        case ProjectorCommand.VGASamples:
                            {
                                _selectedProjector.VGASamples = (int)control.Value;
                                break;
                            }
                        case ProjectorCommand.VGAPhase:
                            {
                                _selectedProjector.VGAPhase = (int)control.Value;
                                break;
                            }
                        case ProjectorCommand.Overscan:
                            {
                                _selectedProjector.OverScan = (Overscan)control.Value;
                                break;
                            }
                        case ProjectorCommand.PipInput:
                            {
                                _selectedProjector.PipInput = (PipInput)control.Value;
                                break;
                            }
                        case ProjectorCommand.PipMode:
                            {
                                _selectedProjector.PipMode = (PipMode)control.Value;
                                break;
                            }
                        case ProjectorCommand.PipSize:
                            {
                                _selectedProjector.PipSize = (PipSize)control.Value;
                                break;
                            }
                        case ProjectorCommand.PipPosition:
                            {
                                _selectedProjector.PipPosition = (PipPosition)control.Value;
                                break;
                            }
                        case ProjectorCommand.PipHPosition:
                            {
                                _selectedProjector.PipHposition = (int)control.Value;
                                break;
                            }
                        case ProjectorCommand.PipVPosition:
                            {
                                _selectedProjector.PipVposition = (int)control.Value;
                                break;
                            }
                        case ProjectorCommand.Detail:
                            {
                                _selectedProjector.Detail = (int)control.Value;
                                break;
                            }
                        case ProjectorCommand.LumaSharpness:
                            {
                                _selectedProjector.LtiLevel = (LumaSharpness)control.Value;
                                break;
                            }
                        case ProjectorCommand.ChromaSharpness:
                            {
                                _selectedProjector.CtiLevel = (ChromaSharpness)control.Value;
                                break;
                            }
                        case ProjectorCommand.RecursiveNR:
                            {
                                _selectedProjector.TrnrLevel = (RecursiveNR)control.Value;
                                break;
                            }
                        case ProjectorCommand.MosquitoNR:
                            {
                                _selectedProjector.MnrLevel = (MosquitoNR)control.Value;
                                break;
                            }
                        case ProjectorCommand.CCSEnabled:
                            {
                                _selectedProjector.CcsEnabled = (bool)control.Value;
                                break;
                            }
                        case ProjectorCommand.Latency:
                            {
                                _selectedProjector.Latency = (Latency)control.Value;
                                break;
                            }
                        case ProjectorCommand.SCurvePower:
                            {
                                _selectedProjector.ScurvePower = (int)control.Value;
                                break;
                            }
                        // After a system-configuration change, the view gets the busy text
                        // Rebooting..., is locked, is given a LockInterval of 40 and is stamped
                        // with the current time. While Locked is true, UpdateStatus and
                        // SelectTaskView skip reading status into the controls.
                        case ProjectorCommand.SystemConfig:
                            {
                                _selectedProjector.SystemConfig = (SystemConfig)control.Value;
                                _selectedView.BusyText = "Rebooting...";
                                _selectedView.Locked = true;
                                _selectedView.LockInterval = 40;
                                _selectedView.TimeStamp = DateTime.Now;
                                // Only the Setup page is disabled, and only when it is the current
                                // page; an edit made from any other page leaves that page enabled.
                                if (_selectedcategory == CommandCategory.Setup)
                                {
                                    panelGroupContainer.SelectedPanel.Enabled = false;
                                }
                                break;
                            }
                        case ProjectorCommand.SizePosEnable:
                            {
                                _selectedProjector.SizePosistionEnable = (bool)control.Value;
                                break;
                            }
                        case ProjectorCommand.SizePosScope:
                            {
                                _selectedProjector.SizePositionScope = (SizePosScope)control.Value;
                                break;
                            }
                        case ProjectorCommand.SizePosAspectLock:
                            {
                                _selectedProjector.SizePositionAspectLock = (bool)control.Value;
                                break;
                            }
                        case ProjectorCommand.HSize:
                            {
                                _selectedProjector.HorzSize = (int)control.Value;
                                break;
                            }
                        case ProjectorCommand.VSize:
                            {
                                _selectedProjector.VertSize = (int)control.Value;
                                break;
                            }
                        case ProjectorCommand.BlankingEnable:
                            {
                                _selectedProjector.EnableBlanking = (bool)control.Value;
                                break;
                            }
                        case ProjectorCommand.BlankingTop:
                            {
                                _selectedProjector.BlankingT = (int)control.Value;
                                break;
                            }
                        case ProjectorCommand.BlankingBottom:
                            {
                                _selectedProjector.BlankingB = (int)control.Value;
                                break;
                            }
                        case ProjectorCommand.BlankingLeft:
                            {
                                _selectedProjector.BlankingL = (int)control.Value;
                                break;
                            }
                        case ProjectorCommand.BlankingRight:
                            {
                                _selectedProjector.BlankingR = (int)control.Value;
                                break;
                            }
                        case ProjectorCommand.IRAddress:
                            {
                                _selectedProjector.IrAddress = (int)control.Value;
                                break;
                            }
                        case ProjectorCommand.CompensationMode:
                            {
                                _selectedProjector.CompensationMode = (CompensationMode)control.Value;
                                break;
                            }
                        case ProjectorCommand.Compensation:
                            {
                                _selectedProjector.Compensation = (int)control.Value;
                                break;
                            }
                        case ProjectorCommand.Conditioning:
                            {
                                _selectedProjector.Conditioning = (bool)control.Value;
                                break;
                            }
                        // Commands without a case here, TODSetting among them, store nothing and
                        // clear writeParameter so no write is attempted.
                        default:
                            {
                                writeParameter = false;
                                break;
                            }
                    }
                    // The write is started with only the command, after the property was set
                    // above, so the value it sends has to be on the projector object already. The
                    // two steps cannot change order.
                    if (writeParameter)
                    {
                        _selectedProjector.BeginWriteParameter(control.Parameter);
                        // After a gamut table is chosen, a read of TCGD1Data is started. The state
                        // object carries the ColorMax category, the selected view and
                        // taskPaneColorMax, so Projector_ReadParameterAsyncCallback knows where
                        // the result belongs when it completes.
                        if (control.Parameter == ProjectorCommand.Gamut)
                        {
                            AsyncStateData state = new AsyncStateData(CommandCategory.ColorMax, _selectedView, taskPaneColorMax);
                            _selectedProjector.BeginReadParameter(ProjectorCommand.TCGD1Data, new AsyncCallback(Projector_ReadParameterAsyncCallback), state);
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
        /// The IP and subnet fields become read-only only when the DHCP switch is both enabled and
        /// on. If the switch is off or disabled, the fields stay editable.
        /// </summary>
        private void ParamLanDHCP_ValueChanged(object sender, EventArgs e)
        {
            // The conditional is equal to paramLanDHCP.Enabled && paramLanDHCP.Value. Example:
            // true and true gives true; any other pair gives false.
            bool dhcpActive = (!paramLanDHCP.Enabled || !paramLanDHCP.Value) ? false : true;
            paramLanIP.ReadOnly = dhcpActive;
            paramLanSubnet.ReadOnly = dhcpActive;
        }

        /// <summary>
        /// Changing contrast calls ResetCategorySettings for the Color category on the selected
        /// projector. There is no _internalChanging check, so this also runs when code sets the
        /// value, and it requires a projector to be selected.
        /// </summary>
        private void paramContrast_ValueChanged(object sender, EventArgs e)
        {
            _selectedProjector.ResetCategorySettings(CommandCategory.Color);
        }

        /// <summary>
        /// Same as the contrast handler: brightness changes reset the Color category settings, with
        /// the same precondition.
        /// </summary>
        private void paramBrightness_ValueChanged(object sender, EventArgs e)
        {
            _selectedProjector.ResetCategorySettings(CommandCategory.Color);
        }

        /// <summary>
        /// Maps the pattern control's index to a formatter pattern: 0 white, 1 black, 2 green, 3
        /// red, 4 blue, 5 off. Example: index 3 stores NativeRed. An index outside 0 to 5 leaves
        /// the stored pattern as it was, yet the write is still sent. This handler has no
        /// _internalChanging check.
        /// </summary>
        private void paramFormatterPattern_ValueChanged(object sender, EventArgs e)
        {
            if (_selectedProjector != null)
            {
                ParameterControl control = sender as ParameterControl;
                // The switch reads paramFormatterPattern directly while the write uses the
                // sender's command, so the two must refer to the same control.
                switch (paramFormatterPattern.Value)
                {
                    case 0:
                        {
                            _selectedProjector.FormatterPattern = FormatterPattern.NativeWhite;
                            break;
                        }
                    case 1:
                        {
                            _selectedProjector.FormatterPattern = FormatterPattern.NativeBlack;
                            break;
                        }
                    case 2:
                        {
                            _selectedProjector.FormatterPattern = FormatterPattern.NativeGreen;
                            break;
                        }
                    case 3:
                        {
                            _selectedProjector.FormatterPattern = FormatterPattern.NativeRed;
                            break;
                        }
                    case 4:
                        {
                            _selectedProjector.FormatterPattern = FormatterPattern.NativeBlue;
                            break;
                        }
                    case 5:
                        {
                            _selectedProjector.FormatterPattern = FormatterPattern.Off;
                            break;
                        }
                    default:
                        break;
                }
                _selectedProjector.BeginWriteParameter(control.Parameter);
            }
        }

        /// <summary>
        /// Each TOD handler stores one component (global, red, green, blue or IR) and then writes
        /// TODSetting. Every component goes out under that same command, whichever one changed.
        /// Values set while _internalChanging is raised are neither stored nor sent.
        /// </summary>
        private void paramTODGlobal_ValueChanged(object sender, EventArgs e)
        {
            if (!_internalChanging && (_selectedProjector != null))
            {
                ParameterControl control = sender as ParameterControl;
                _selectedProjector.TodGlobal = (int)control.Value;
                _selectedProjector.BeginWriteParameter(ProjectorCommand.TODSetting);
            }
        }

        private void paramTODBlue_ValueChanged(object sender, EventArgs e)
        {
            if (!_internalChanging && (_selectedProjector != null))
            {
                ParameterControl control = sender as ParameterControl;
                _selectedProjector.TodBlue = (int)control.Value;
                _selectedProjector.BeginWriteParameter(ProjectorCommand.TODSetting);
            }
        }

        private void paramTODGreen_ValueChanged(object sender, EventArgs e)
        {
            if (!_internalChanging && (_selectedProjector != null))
            {
                ParameterControl control = sender as ParameterControl;
                _selectedProjector.TodGreen = (int)control.Value;
                _selectedProjector.BeginWriteParameter(ProjectorCommand.TODSetting);
            }
        }

        private void paramTODRed_ValueChanged(object sender, EventArgs e)
        {
            if (!_internalChanging && (_selectedProjector != null))
            {
                ParameterControl control = sender as ParameterControl;
                _selectedProjector.TodRed = (int)control.Value;
                _selectedProjector.BeginWriteParameter(ProjectorCommand.TODSetting);
            }
        }

        private void paramTODIR_ValueChanged(object sender, EventArgs e)
        {
            if (!_internalChanging && (_selectedProjector != null))
            {
                ParameterControl control = sender as ParameterControl;
                _selectedProjector.TodIR = (int)control.Value;
                _selectedProjector.BeginWriteParameter(ProjectorCommand.TODSetting);
            }
        }

        /// <summary>
        /// The edge-blend position, array size and curve handlers send nothing to the projector.
        /// They only rebuild the EdgeBlend page through UpdateTaskPaneUI, and they run even when
        /// code sets these values.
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
        /// These internal handlers do the same for their own pages: they change only which controls
        /// a page shows and are not guarded by _internalChanging.
        /// </summary>
        internal void paramInput_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.Input);
        }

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

        /// <summary>
        /// The size and position, lamp compensation and picture-in-picture handlers likewise only
        /// refresh their page layout.
        /// </summary>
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
        /// The edge-blend mode and scaler switches use dedicated layout updates rather than the
        /// category-wide UpdateTaskPaneUI.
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
        /// Index 0 unlocks the matrix for manual entry and leaves its values in place. Indexes 1 to
        /// 4 load the matching stored preset into the fields and then lock the matrix. Example:
        /// choosing index 2 loads _cspreset2 and disables tableLayoutCSCMatrix. Any other index,
        /// including -1 when nothing is selected, does nothing.
        /// </summary>
        private void cboCSPresets_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Selection changes raised before the combo box has a window handle are ignored.
            if (cboCSPresets.IsHandleCreated)
            {
                switch (cboCSPresets.SelectedIndex)
                {
                    case 0:
                        {
                            tableLayoutCSCMatrix.Enabled = true;
                            return;
                        }
                    case 1:
                        {
                            LoadCSPreset(_cspreset1);
                            tableLayoutCSCMatrix.Enabled = false;
                            return;
                        }
                    case 2:
                        {
                            LoadCSPreset(_cspreset2);
                            tableLayoutCSCMatrix.Enabled = false;
                            return;
                        }
                    case 3:
                        {
                            LoadCSPreset(_cspreset3);
                            tableLayoutCSCMatrix.Enabled = false;
                            return;
                        }
                    case 4:
                        {
                            LoadCSPreset(_cspreset4);
                            tableLayoutCSCMatrix.Enabled = false;
                            break;
                        }
                    default:
                        {
                            return;
                        }
                }
            }
        }

        /// <summary>
        /// Fills the colour-space fields from a flat array. Entries 0 to 8 go to nudCSC1 through
        /// nudCSC9, entry 9 goes to nudCSy, and the entries at EBMASK_K and EBMASK_L go to nudCSCb
        /// and nudCSCr. The array must be long enough for every index used, or an
        /// IndexOutOfRangeException is thrown after some fields are already set.
        /// </summary>
        internal void LoadCSPreset(float[] csMatrix)
        {
            // Each float is converted to decimal. NumericUpDown.Value throws
            // ArgumentOutOfRangeException when the result lies outside the field's Minimum and
            // Maximum, and earlier fields stay changed.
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
            nudCSCb.Value = (decimal)csMatrix[EBMASK_K];
            nudCSCr.Value = (decimal)csMatrix[EBMASK_L];
        }

        /// <summary>
        /// Walks the control tree depth first and gives every ParameterControl, at any nesting
        /// level, the same ProjectorParameters.Parameters list. It recurses into every child that
        /// has children of its own, ParameterControls included, so nested parameter controls are
        /// bound too.
        /// </summary>
        internal void BindParameterControls(Control parent)
        {
            for (int i = 0; i < parent.Controls.Count; i++)
            {
                Control child = parent.Controls[i];
                if (child is ParameterControl)
                {
                    // set parameters dataset
                    ((ParameterControl)child).ParametersList = ProjectorParameters.Parameters;
                }
                if (child.Controls.Count > 0)
                {
                    BindParameterControls(child);
                }
            }
        }

        /// <summary>
        /// Drops the selected view, projector and category and returns to the home page. Enabled is
        /// set after the selection change, so home ends up disabled whatever the selection-changed
        /// handler computed.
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
        /// Reads the video software version and board id first. It then refreshes the visible
        /// page's parameters, but only when a page is shown and the current category is not None.
        /// </summary>
        public override void Refresh()
        {
            ReadVideoSoftwareVersionAndBoardId();

            if (panelGroupContainer.SelectedPanel != null)
            {
                if (_selectedcategory != CommandCategory.None)
                {
                    RefreshTaskPane(panelGroupContainer.SelectedPanel);
                }
            }
        }

        public void SelectHomeTaskPane()
        {
            panelGroupContainer.SelectedPanel = taskPaneHome;
        }

        /// <summary>
        /// Returns to the remembered page when there is one and it is not already shown; otherwise
        /// shows home. _previousTaskPane is cleared either way, so a second call always lands on
        /// home.
        /// </summary>
        public void SelectPreviousTaskPane()
        {
            if ((_previousTaskPane != null) &&
                (_previousTaskPane != panelGroupContainer.SelectedPanel))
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
        /// Looks up the panel for the category. A category with no case leaves panel null, and if
        /// IsTaskPaneEnabled reports it enabled, nothing is shown. Any category that is not enabled
        /// is sent to home instead; a disabled Lamps page, for example, shows home.
        /// </summary>
        public void SelectTaskPane(CommandCategory category)
        {
            Panel panel = null;
            switch (category)
            {
                case CommandCategory.None:
                    panel = taskPaneHome;
                    break;
                case CommandCategory.Input:
                    panel = taskPaneInput;
                    break;
                case CommandCategory.Lens:
                    panel = taskPaneLens;
                    break;
                case CommandCategory.Image:
                    panel = taskPaneImage;
                    break;
                case CommandCategory.Color:
                    panel = taskPaneColor;
                    break;
                case CommandCategory.ColorMax:
                    panel = taskPaneColorMax;
                    break;
                case CommandCategory.Geometry:
                    panel = taskPaneGeometry;
                    break;
                case CommandCategory.SizePosition:
                    panel = taskPaneSizePos;
                    break;
                case CommandCategory.Blanking:
                    panel = taskPaneBlanking;
                    break;
                case CommandCategory.EdgeBlend:
                    panel = taskPaneEB;
                    break;
                case CommandCategory.EdgeBlendWidth:
                    panel = taskPaneEBWidth;
                    break;
                case CommandCategory.EdgeBlendBLU:
                    panel = taskPaneEBBLU;
                    break;
                case CommandCategory.EdgeBlendBLUR:
                    panel = taskPaneEBBLUR;
                    break;
                case CommandCategory.Warp:
                    panel = taskPaneWarp;
                    break;
                case CommandCategory.PIP:
                    panel = taskPanePIP;
                    break;
                case CommandCategory.Settings3D:
                    panel = taskPane3D;
                    break;
                case CommandCategory.Lamps:
                    panel = taskPaneLamps;
                    break;
                case CommandCategory.VideoFilters:
                    panel = taskPaneVideoFilters;
                    break;
                case CommandCategory.InputConfig:
                    panel = taskPaneInputConfig;
                    break;
                case CommandCategory.Information:
                    panel = taskPaneInformation;
                    break;
                case CommandCategory.VGASetup:
                    panel = taskPaneVGASetup;
                    break;
                case CommandCategory.Diagnostics:
                    panel = taskPaneDiagnostics;
                    break;
                case CommandCategory.Setup:
                    panel = taskPaneSetup;
                    break;
                case CommandCategory.Network:
                    panel = taskPaneNetworkSetup;
                    break;
            }

            if (!IsTaskPaneEnabled(category))
            {
                panel = taskPaneHome;
            }

            // A direct selection forgets the remembered page before DisplayTaskPane, so a later
            // SelectPreviousTaskPane goes home unless _previousTaskPane is set again.
            if (panel != null)
            {
                _previousTaskPane = null;
                DisplayTaskPane(panel);
            }
        }

        /// <summary>
        /// Copies status from a view into the power and shutter controls. This happens only for the
        /// selected view, and only while its projector is connected and the view is not locked, as
        /// it is during the lock set for SystemConfig.
        /// </summary>
        public void UpdateStatus(ProjectorViewElement viewElement)
        {
            // check UI updates are for the selected view
            if (viewElement == _selectedView)
            {
                // networked projector
                if (viewElement.IsProjectorConnected && (!viewElement.Locked))
                {
                    // _internalChanging is held true around the two assignments, so
                    // Parameter_ValueChanged ignores them instead of sending the values back to
                    // the unit.
                    _internalChanging = true;
                    paramPower.Value = viewElement.Power;
                    paramPicMute.Value = viewElement.Shutter;
                    _internalChanging = false;
                }

                // The page's enabled state is recomputed on every status update for the selected
                // view, even when the controls were not synced.
                panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
            }
        }

        /// <summary>
        /// Repaints the lamp compensation level control whenever the lamp page is enabled or
        /// disabled.
        /// </summary>
        private void taskPaneLamps_EnabledChanged(object sender, EventArgs e)
        {
            paramLampCompLevel.Refresh();
        }

        /// <summary>
        /// A null view, or one without a projector, clears the selection. The version and board-id
        /// handlers are removed from the old projector first, then home is shown and disabled.
        /// </summary>
        internal void SelectTaskView(ProjectorViewElement viewElement)
        {
            // clear
            if ((viewElement == null) || (viewElement.Projector == null))
            {
                // unbind Projector events
                _selectedView = null;
                if (_selectedProjector != null)
                {
                    _selectedProjector.VideoSoftwareVersionChanged -= new Projector.VideoSoftwareVersionChangedEventHandler(_selectedProjector_VideoSoftwareVersionChanged);
                    _selectedProjector.VideoBoardIdChanged -= new Projector.VideoBoardIdChangedEventHandler(_selectedProjector_VideoBoardIdChanged);
                }
                _selectedProjector = null;

                panelGroupContainer.SelectedPanel = taskPaneHome;
                panelGroupContainer.SelectedPanel.Enabled = false;
            }
            else
            {
                // The view's projector is taken as this model's Projector with an as-cast, and the
                // two change events are subscribed on it each time a view is selected.
                _selectedView = viewElement;
                if (_selectedProjector != null)
                {
                    _selectedProjector.VideoSoftwareVersionChanged -= new Projector.VideoSoftwareVersionChangedEventHandler(_selectedProjector_VideoSoftwareVersionChanged);
                    _selectedProjector.VideoBoardIdChanged -= new Projector.VideoBoardIdChangedEventHandler(_selectedProjector_VideoBoardIdChanged);
                }
                _selectedProjector = viewElement.Projector as DRATEREX.Projector.Model.Insight4KLED.Projector;

                // bind Projector events
                _selectedProjector.VideoSoftwareVersionChanged += new Projector.VideoSoftwareVersionChangedEventHandler(_selectedProjector_VideoSoftwareVersionChanged);
                _selectedProjector.VideoBoardIdChanged += new Projector.VideoBoardIdChangedEventHandler(_selectedProjector_VideoBoardIdChanged);

                // Runs for every selected view, connected or not, so a disconnected or locked view
                // still gets the enabled state that IsTaskPaneEnabled reports.
                panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
                // networked projector
                if (viewElement.IsProjectorConnected && !viewElement.Locked)
                {
                    // Version data is read and the pages initialised only for a connected,
                    // unlocked view. The current page is then redisplayed so it shows the new
                    // projector's values, while home needs no reload.
                    ReadVideoSoftwareVersionAndBoardId();

                    InitializeTaskPanes(viewElement);

                    if (panelGroupContainer.SelectedPanel != taskPaneHome)
                    {
                        DisplayTaskPane(panelGroupContainer.SelectedPanel);
                    }
                }
            }
        }

        /// <summary>
        /// Records the category stored in the new panel's Tag. A panel with no Tag keeps the
        /// previous category, and the enabled state is then computed from whichever category is
        /// current.
        /// </summary>
        private void panelGroupContainer_SelectedPanelChanged(object sender, EventArgs e)
        {
            if (panelGroupContainer.SelectedPanel.Tag != null)
            {
                _selectedcategory = (CommandCategory)panelGroupContainer.SelectedPanel.Tag;
            }

            panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
        }

        /// <summary>
        /// Starts an asynchronous read of the SystemConfig category, with a state object that
        /// carries the selected view but no pane. Only when BeginReadCategorySettings returns true
        /// are that category's parameters displayed and its layout updated; values arriving later
        /// go to Projector_ReadCategoryAsyncCallback.
        /// </summary>
        internal void ReadProjectorConfiguration()
        {
            if (_selectedProjector == null)
            {
                return; // not selected
            }
            AsyncStateData state = new AsyncStateData(CommandCategory.SystemConfig, _selectedView, null);
            if (_selectedProjector.BeginReadCategorySettings(CommandCategory.SystemConfig, new AsyncCallback(Projector_ReadCategoryAsyncCallback), state))
            {
                DisplayTaskPaneParameters(CommandCategory.SystemConfig);
                UpdateTaskPaneUI(CommandCategory.SystemConfig);
            }
        }
    }
}
