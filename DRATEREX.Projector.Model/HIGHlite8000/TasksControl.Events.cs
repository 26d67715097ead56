/*
 * Routes the pane's button and parameter-control events to the selected projector. Lens buttons
 * send single motion, stop or calibration commands, with press-and-hold buttons pairing a
 * MouseDown start and a MouseUp LensStop. The shared Paramater_ValueChanged handler copies one
 * ParameterControl's value into the matching projector property and then asks the projector to
 * write that parameter. Apply buttons for blend array size, network addresses and gamut data first
 * fill projector properties from their controls and then write them as one batch. Other handlers
 * only call UpdateTaskPaneUI for a category so dependent controls refresh, and only
 * Paramater_ValueChanged checks that _selectedProjector is non-null.
 */
using DRATEREX.Controls;
using DRATEREX.Projector.Warp;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Net;
using System.Windows.Forms;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.HIGHlite8000
{
    public partial class TasksControl : UserControl, ITasksControl
    {

        #region Movement Panel Events

        /// <summary>
        /// Press-and-hold focus: MouseDown sends FocusNear with no speed or step argument, and the
        /// release handler buttonFocus_MouseUp sends LensStop, so the two events have to stay wired
        /// to the same button.
        /// </summary>
        private void buttonFocusNear_MouseDown(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.FocusNear);
        }

        /// <summary>
        /// Same press-and-hold pattern as buttonFocusNear_MouseDown, in the far direction; release
        /// is handled by buttonFocus_MouseUp.
        /// </summary>
        private void buttonFocusFar_MouseDown(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.FocusFar);
        }

        /// <summary>
        /// Sends the same generic LensStop command used by every stop and release handler in this
        /// region; there is no focus-specific stop command.
        /// </summary>
        private void buttonFocusStop_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }
        /// <summary>
        /// Release half of the focus press-and-hold pair; ends the motion begun on MouseDown by
        /// sending LensStop.
        /// </summary>
        private void buttonFocus_MouseUp(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        /// <summary>
        /// Zoom stop and zoom release both send the generic LensStop rather than a zoom-specific
        /// command.
        /// </summary>
        private void buttonZoomStop_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        private void buttonZoom_MouseUp(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        /// <summary>
        /// Sends one zoom calibration with SendCommand, whereas buttonLensCalibrate_Click sends the
        /// same command through BeginSendCommand.
        /// </summary>
        private void buttonZoomCalibrate_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.CalibrateZoom);
        }

        /// <summary>
        /// Single focus calibration; the combined calibration below can send this same command
        /// along with others.
        /// </summary>
        private void buttonFocusCalibrate_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.CalibrateFocus);
        }

        /// <summary>
        /// Nudges are single clicks, not press-and-hold: each sends one step sized by
        /// _appSettings.LensNudgeSize, read at click time, so a changed setting applies to the next
        /// nudge without reloading the pane.
        /// </summary>
        private void buttonNudgeUp_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.NudgeUp, _appSettings.LensNudgeSize);
        }

        /// <summary>
        /// Same nudge step as the other directions, taken from _appSettings.LensNudgeSize.
        /// </summary>
        private void buttonNudgeLeft_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.NudgeLeft, _appSettings.LensNudgeSize);
        }

        private void buttonNudgeRight_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.NudgeRight, _appSettings.LensNudgeSize);
        }

        private void buttonNudgeDown_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.NudgeDown, _appSettings.LensNudgeSize);
        }

        /// <summary>
        /// Centres the lens with one command and no argument.
        /// </summary>
        private void buttonLensCentre_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensCentre);
        }

        private void buttonLensStop_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        /// <summary>
        /// Continuous lens shift: MouseDown sends the direction with _appSettings.LensMoveSpeed as
        /// its argument, and the matching _MouseUp handler further down sends LensStop on release.
        /// </summary>
        private void buttonLensUp_MouseDown(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensUp, _appSettings.LensMoveSpeed);
        }

        /// <summary>
        /// Left shift at _appSettings.LensMoveSpeed; stopped by buttonLensLeft_MouseUp.
        /// </summary>
        private void buttonLensLeft_MouseDown(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensLeft, _appSettings.LensMoveSpeed);
        }

        private void buttonLensRight_MouseDown(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensRight, _appSettings.LensMoveSpeed);
        }

        private void buttonLensDown_MouseDown(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensDown, _appSettings.LensMoveSpeed);
        }

        /// <summary>
        /// Explicit stop button for the shift controls, sending the same LensStop as the release
        /// handlers.
        /// </summary>
        private void buttonLensMoveStop_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        /// <summary>
        /// Each direction has its own release handler, all sending LensStop; a direction whose
        /// MouseUp is not wired gets no stop on release.
        /// </summary>
        private void buttonLensUp_MouseUp(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        private void buttonLensLeft_MouseUp(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        private void buttonLensRight_MouseUp(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        private void buttonLensDown_MouseUp(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        /// <summary>
        /// Delegates to _appSettings.DisplayLensSettings; the nudge size, move speed and
        /// calibration flags read by the other handlers here all come from _appSettings.
        /// </summary>
        private void buttonLensSettings_Click(object sender, EventArgs e)
        {
            _appSettings.DisplayLensSettings();
        }

        /// <summary>
        /// Builds a combined calibration from three independent _appSettings flags, sending focus,
        /// then zoom, then centre with BeginSendCommand in that fixed order. Any subset can be
        /// sent, for example only zoom and centre when LensCalibrateFocus is false, and nothing is
        /// sent when all three flags are false.
        /// </summary>
        private void buttonLensCalibrate_Click(object sender, EventArgs e)
        {
            if (_appSettings.LensCalibrateFocus)
            {
                _selectedProjector.BeginSendCommand(ProjectorCommand.CalibrateFocus);
            }
            if (_appSettings.LensCalibrateZoom)
            {
                _selectedProjector.BeginSendCommand(ProjectorCommand.CalibrateZoom);
            }
            if (_appSettings.LensCalibrateCentre)
            {
                _selectedProjector.BeginSendCommand(ProjectorCommand.LensCenter);
            }
        }

        /// <summary>
        /// The memory slot comes from the nudLensMemory NumericUpDown, whose decimal Value is cast
        /// to int, so a fractional value such as 2.7 becomes 2; recall below reads the same
        /// control, so save and recall always target the same slot.
        /// </summary>
        private void buttonLensSave_Click(object sender, EventArgs e)
        {
            int lensNumber = (int)nudLensMemory.Value;
            _selectedProjector.SendCommand(ProjectorCommand.LensSave, lensNumber);
        }

        /// <summary>
        /// Recalls the slot shown in nudLensMemory, truncated to int the same way as in
        /// buttonLensSave_Click.
        /// </summary>
        private void buttonLensRecall_Click(object sender, EventArgs e)
        {
            int lensNumber = (int)nudLensMemory.Value;
            _selectedProjector.SendCommand(ProjectorCommand.LensRecall, lensNumber);
        }

        /// <summary>
        /// Shared ValueChanged handler for parameter controls. It switches on the control's
        /// Parameter to pick one projector property, assigns the control's Value cast to that
        /// property's type, then calls BeginWriteParameter for that single parameter. Each cast
        /// assumes the control's Value already holds the matching int, bool or enum type; a
        /// mismatch throws inside the try and is caught below, so that change is neither stored nor
        /// written.
        /// </summary>
        private void Paramater_ValueChanged(object sender, EventArgs e)
        {
            // While _internalChanging is set, value changes are ignored here, so changes made with
            // the flag set are not sent back to the projector.
            if (_internalChanging)
            {
                return;
            }
            // With no projector selected the change is dropped without any message.
            if (_selectedProjector != null)
            {
                // Every handled case leaves isParam true; only the default branch clears it, so a
                // Parameter with no case here is never written.
                bool isParam = true;
                // If the sender is not a ParameterControl, p is null and reading p.Parameter
                // throws inside the try, so nothing is written.
                ParameterControl p = sender as ParameterControl;

                try
                {
                    switch (p.Parameter)
                    {
                        // 2D and 3D input selectors share one projector property, Input; the
                        // projector's write of whichever Parameter fired decides the command sent.
                        case ProjectorCommand.Input2D:
                        case ProjectorCommand.Input3D:
                            {
                                _selectedProjector.Input = (int)p.Value;
                                break;
                            }
                        case ProjectorCommand.TestPattern:
                            {
                                //send command to projector  
                                _selectedProjector.TestPattern = (TestPattern)p.Value;
                                break;
                            }
                        // Numeric picture settings are cast straight to int with no range check
                        // here; any limits rest with the control or the projector property.
                        case ProjectorCommand.Brightness:
                            {
                                _selectedProjector.Brightness = (int)p.Value;
                                break;
                            }
                        case ProjectorCommand.Contrast:
                            {
                                _selectedProjector.Contrast = (int)p.Value;
                                break;
                            }
                        case ProjectorCommand.Gamma:
                            {
                                // Enum-valued settings such as Gamma rely on the control's Value
                                // being the enum itself, since the cast is a direct unboxing.
                                _selectedProjector.Gamma = (Gamma)p.Value;
                                break;
                            }
                        case ProjectorCommand.Hue:
                            {
                                _selectedProjector.Hue = (int)p.Value;
                                break;
                            }
                        case ProjectorCommand.Saturation:
                            {
                                _selectedProjector.Saturation = (int)p.Value;
                                break;
                            }
                        case ProjectorCommand.BlackLevelOffset:
                            {
                                _selectedProjector.BlackLevelOffset = (BlackLevelOffset)p.Value;
                                break;
                            }
                        case ProjectorCommand.Sharpness:
                            {
                                _selectedProjector.Sharpness = (int)p.Value;
                                break;
                            }
                        case ProjectorCommand.ColorTemp:
                            {
                                _selectedProjector.ColorTemp = (ColorTemp)p.Value;
                                break;
                            }
                        case ProjectorCommand.RedLift:
                            {
                                _selectedProjector.RedLift = (int)p.Value;
                                break;
                            }
                        case ProjectorCommand.GreenLift:
                            {
                                _selectedProjector.GreenLift = (int)p.Value;
                                break;
                            }
                        case ProjectorCommand.BlueLift:
                            {
                                _selectedProjector.BlueLift = (int)p.Value;
                                break;
                            }
                        case ProjectorCommand.RedGain:
                            {
                                _selectedProjector.RedGain = (int)p.Value;
                                break;
                            }
                        case ProjectorCommand.GreenGain:
                            {
                                _selectedProjector.GreenGain = (int)p.Value;
                                break;
                            }
                        case ProjectorCommand.BlueGain:
                            {
                                _selectedProjector.BlueGain = (int)p.Value;
                                break;
                            }
                        // DMD enables are bool values, so these controls must hand back a boxed
                        // bool, not an int.
                        case ProjectorCommand.RedDmd:
                            {
                                _selectedProjector.RedDMD = (bool)p.Value;
                                break;
                            }
                        case ProjectorCommand.GreenDmd:
                            {
                                _selectedProjector.GreenDMD = (bool)p.Value;
                                break;
                            }
                        case ProjectorCommand.BlueDmd:
                            {
                                _selectedProjector.BlueDMD = (bool)p.Value;
                                break;
                            }
                        case ProjectorCommand.AspectRatio:
                            {
                                _selectedProjector.AspectRatio = (AspectRatio)p.Value;
                                break;
                            }
                        case ProjectorCommand.HPosition:
                            {
                                _selectedProjector.HorzPosition = (int)p.Value;
                                break;
                            }
                        case ProjectorCommand.VPosition:
                            {
                                _selectedProjector.VertPosition = (int)p.Value;
                                break;
                            }
                        case ProjectorCommand.GeometryEngine:
                            {
                                _selectedProjector.GeometryEngine = (GeometryEngine)p.Value;
                                break;
                            }
                        case ProjectorCommand.HKeyStone:
                            {
                                _selectedProjector.HorzKeystone = (int)p.Value;
                                break;
                            }
                        case ProjectorCommand.VKeyStone:
                            {
                                _selectedProjector.VertKeystone = (int)p.Value;
                                break;
                            }
                        case ProjectorCommand.PinBarrel:
                            {
                                _selectedProjector.PinBarrel = (int)p.Value;
                                break;
                            }
                        // X and Y of a corner share one case and build the Point from both named
                        // controls rather than from p.Value, so changing either axis writes the
                        // full corner, e.g. moving only UL X to 10 with UL Y at 5 sends (10, 5).
                        case ProjectorCommand.Corner4ULX:
                        case ProjectorCommand.Corner4ULY:
                            {
                                _selectedProjector.Corner4UL = new Point(param4CornerULX.Value, param4CornerULY.Value);
                                break;
                            }
                        case ProjectorCommand.Corner4URX:
                        case ProjectorCommand.Corner4URY:
                            {
                                _selectedProjector.Corner4UR = new Point(param4CornerURX.Value, param4CornerURY.Value);
                                break;
                            }
                        case ProjectorCommand.Corner4LLX:
                        case ProjectorCommand.Corner4LLY:
                            {
                                _selectedProjector.Corner4LL = new Point(param4CornerLLX.Value, param4CornerLLY.Value);
                                break;
                            }
                        case ProjectorCommand.Corner4LRX:
                        case ProjectorCommand.Corner4LRY:
                            {
                                _selectedProjector.Corner4LR = new Point(param4CornerLRX.Value, param4CornerLRY.Value);
                                break;
                            }
                        // Rotation is passed as an int from the control's Value.
                        case ProjectorCommand.Rotation:
                            {
                                _selectedProjector.Rotation = (int)p.Value;
                                break;
                            }
                        case ProjectorCommand.WarpSlot:
                            {
                                _selectedProjector.WarpSlot = (WarpSlot)p.Value;
                                break;
                            }
                        case ProjectorCommand.Enable3D:
                            {
                                _selectedProjector.Enable3D = (bool)p.Value;
                                break;
                            }
                        // The control's value is shifted up by one before it is stored: a control
                        // value whose underlying number is 0 is stored as the FrameMultiplier3D
                        // member with underlying value 1, and 2 becomes 3.
                        case ProjectorCommand.FrameMultiplier3D:
                            {
                                FrameMultiplier3D value = (FrameMultiplier3D)p.Value;

                                _selectedProjector.FrameMultiplier3D = (FrameMultiplier3D)((int)value + 1);
                                break;
                            }
                        case ProjectorCommand.Format3D:
                            {
                                _selectedProjector.Format3D = (Format3D)p.Value;
                                break;
                            }
                        case ProjectorCommand.DarkTime3D:
                            {
                                _selectedProjector.DarkTime3D = (DarkTime3D)p.Value;
                                break;
                            }
                        case ProjectorCommand.SynchOffset3D:
                            {
                                _selectedProjector.SynchOffset3D = (int)p.Value;
                                break;
                            }
                        case ProjectorCommand.SynchPolarity3D:
                            {
                                _selectedProjector.SynchPolarity3D = (SynchPolarity3D)p.Value;
                                break;
                            }
                        case ProjectorCommand.Dominance3D:
                            {
                                _selectedProjector.Dominance3D = (Dominance3D)p.Value;
                                break;
                            }
                        // Both lamp-mode controls write the single LampMode property, so only the
                        // Parameter of the control that fired tells the two apart when the value
                        // is written.
                        case ProjectorCommand.Lamp2Mode:
                        case ProjectorCommand.Lamp4Mode:
                            {
                                _selectedProjector.LampMode = (int)p.Value;
                                break;
                            }
                        // The requested power has a floor that depends on the model: Lightning2D
                        // and Lightning3D use 60, every other model uses 85. With power 40 a
                        // Lightning model stores 60, another model stores 85, and 95 is kept as 95
                        // on both; there is no upper clamp here.
                        case ProjectorCommand.LampPower:
                            {
                                int power = (int)p.Value;

                                if (_selectedProjector.Information.ModelID == ModelType.Lightning2D || _selectedProjector.Information.ModelID == ModelType.Lightning3D)
                                {
                                    _selectedProjector.LampPower = Math.Max(power, 60);
                                }
                                else
                                {
                                    _selectedProjector.LampPower = Math.Max(power, 85);
                                }
                                break;
                            }
                        case ProjectorCommand.Orientation:
                            {
                                _selectedProjector.Orientation = (Orientation)p.Value;
                                break;
                            }
                        case ProjectorCommand.DviBoostEq:
                            {
                                _selectedProjector.DviBoostEq = (bool)p.Value;
                                break;
                            }
                        case ProjectorCommand.DigitalColorSpace:
                            {
                                _selectedProjector.DigitalColorSpace = (DigitalColorSpace)p.Value;
                                break;
                            }
                        case ProjectorCommand.DigitalRange:
                            {
                                _selectedProjector.DigitalRange = (DigitalRange)p.Value;
                                break;
                            }
                        case ProjectorCommand.DviPort:
                            {
                                _selectedProjector.DviPort = (DviPort)p.Value;
                                break;
                            }
                        case ProjectorCommand.ComponentColorSpace:
                            {
                                _selectedProjector.ComponentColorSpace = (ComponentColorSpace)p.Value;
                                break;
                            }
                        case ProjectorCommand.ComponentSyncType:
                            {
                                _selectedProjector.ComponentSyncType = (ComponentSyncType)p.Value;
                                break;
                            }
                        case ProjectorCommand.Stream3GSDI:
                            {
                                _selectedProjector.Stream3GSDI = (Stream3GSDI)p.Value;
                                break;
                            }
                        // The property is only assigned when the new state differs from the
                        // current one, but isParam stays true, so BeginWriteParameter still runs
                        // even when the state is unchanged.
                        case ProjectorCommand.Shutter:
                            {
                                bool b = (bool)p.Value;

                                if (b != _selectedProjector.Shutter)
                                {
                                    _selectedProjector.Shutter = b;
                                }
                                break;
                            }
                        // Same compare-then-assign rule as Shutter: an unchanged power state
                        // leaves the property alone but still reaches BeginWriteParameter.
                        case ProjectorCommand.Power:
                            {
                                bool b = (bool)p.Value;

                                if (b != _selectedProjector.Power)
                                {
                                    _selectedProjector.Power = b;
                                }
                                break;
                            }
                        case ProjectorCommand.Gamut:
                            {
                                _selectedProjector.GamutTable = (Gamut)p.Value;
                                break;
                            }
                        case ProjectorCommand.FormatterPattern:
                            {
                                _selectedProjector.FormatterPattern = (FormatterPattern)p.Value;
                                break;
                            }
                        case ProjectorCommand.Freeze:
                            {
                                _selectedProjector.Freeze = (bool)p.Value;
                                break;
                            }
                        // Plain edge-blend widths for each side are single ints from p.Value.
                        case ProjectorCommand.EdgeBlendLeft:
                            {
                                _selectedProjector.EdgeBlendL = (int)p.Value;
                                break;
                            }
                        case ProjectorCommand.EdgeBlendTop:
                            {
                                _selectedProjector.EdgeBlendT = (int)p.Value;
                                break;
                            }
                        case ProjectorCommand.EdgeBlendRight:
                            {
                                _selectedProjector.EdgeBlendR = (int)p.Value;
                                break;
                            }
                        case ProjectorCommand.EdgeBlendBottom:
                            {
                                _selectedProjector.EdgeBlendB = (int)p.Value;
                                break;
                            }
                        // BLU blend values are single ints per region; each fires its own write.
                        case ProjectorCommand.EdgeBlendBLUBottom:
                            {
                                _selectedProjector.EdgeBlendBluB = (int)p.Value;
                                break;
                            }
                        case ProjectorCommand.EdgeBlendBLUBottomLeft:
                            {
                                _selectedProjector.EdgeBlendBluBL = (int)p.Value;
                                break;
                            }
                        case ProjectorCommand.EdgeBlendBLUBottomRight:
                            {
                                _selectedProjector.EdgeBlendBluBR = (int)p.Value;
                                break;
                            }
                        case ProjectorCommand.EdgeBlendBLUUnBlended:
                            {
                                _selectedProjector.EdgeBlendBluUnblended = (int)p.Value;
                                break;
                            }
                        case ProjectorCommand.EdgeBlendBLUMiddleLeft:
                            {
                                _selectedProjector.EdgeBlendBluMiddleL = (int)p.Value;
                                break;
                            }
                        case ProjectorCommand.EdgeBlendBLUMiddleRight:
                            {
                                _selectedProjector.EdgeBlendBluMiddleR = (int)p.Value;
                                break;
                            }
                        case ProjectorCommand.EdgeBlendBLUTop:
                            {
                                _selectedProjector.EdgeBlendBluT = (int)p.Value;
                                break;
                            }
                        case ProjectorCommand.EdgeBlendBLUTopLeft:
                            {
                                _selectedProjector.EdgeBlendBluTL = (int)p.Value;
                                break;
                            }
                        case ProjectorCommand.EdgeBlendBLUTopRight:
                            {
                                _selectedProjector.EdgeBlendBluTR = (int)p.Value;
                                break;
                            }
                        // Reduced-area corner points pair X and Y like the 4-corner cases, reading
                        // both named controls so either axis change writes the whole point.
                        case ProjectorCommand.EdgeBlendBLUX1:
                        case ProjectorCommand.EdgeBlendBLUY1:
                            {
                                _selectedProjector.EdgeBlendBluReducedTLXY1 = new Point(paramEBBLURTLX1.Value, paramEBBLURTLY1.Value);
                                break;
                            }
                        case ProjectorCommand.EdgeBlendBLUX2:
                        case ProjectorCommand.EdgeBlendBLUY2:
                            {
                                _selectedProjector.EdgeBlendBluReducedTRXY2 = new Point(paramEBBLURTRX2.Value, paramEBBLURTRY2.Value);
                                break;
                            }
                        case ProjectorCommand.EdgeBlendBLUX3:
                        case ProjectorCommand.EdgeBlendBLUY3:
                            {
                                _selectedProjector.EdgeBlendBluReducedBLXY3 = new Point(paramEBBLURBLX3.Value, paramEBBLURBLY3.Value);
                                break;
                            }
                        case ProjectorCommand.EdgeBlendBLUX4:
                        case ProjectorCommand.EdgeBlendBLUY4:
                            {
                                _selectedProjector.EdgeBlendBluReducedBRXY4 = new Point(paramEBBLURBRX4.Value, paramEBBLURBRY4.Value);
                                break;
                            }
                        // Blending mode is an enum chosen from the control's value.
                        case ProjectorCommand.EdgeBlendBlending:
                            {
                                _selectedProjector.EdgeBlendBlending = (EdgeBlendBlending)p.Value;
                                break;
                            }
                        case ProjectorCommand.Segmentation:
                            {
                                _selectedProjector.Segmentation = (bool)p.Value;
                                break;
                            }
                        case ProjectorCommand.VGASamples:
                            {
                                _selectedProjector.VGASamples = (int)p.Value;
                                break;
                            }
                        case ProjectorCommand.VGAPhase:
                            {
                                _selectedProjector.VGAPhase = (int)p.Value;
                                break;
                            }
                        case ProjectorCommand.Overscan:
                            {
                                _selectedProjector.OverScan = (Overscan)p.Value;
                                break;
                            }
                        case ProjectorCommand.PipInput:
                            {
                                _selectedProjector.PipInput = (PipInput)p.Value;
                                break;
                            }
                        case ProjectorCommand.PipMode:
                            {
                                _selectedProjector.PipMode = (PipMode)p.Value;
                                break;
                            }
                        case ProjectorCommand.PipSize:
                            {
                                _selectedProjector.PipSize = (PipSize)p.Value;
                                break;
                            }
                        case ProjectorCommand.PipPosition:
                            {
                                _selectedProjector.PipPosition = (PipPosition)p.Value;
                                break;
                            }
                        case ProjectorCommand.PipHPosition:
                            {
                                _selectedProjector.PipHposition = (int)p.Value;
                                break;
                            }
                        case ProjectorCommand.PipVPosition:
                            {
                                _selectedProjector.PipVposition = (int)p.Value;
                                break;
                            }
                        case ProjectorCommand.Detail:
                            {
                                _selectedProjector.Detail = (int)p.Value;
                                break;
                            }
                        // Luma, chroma and noise-reduction controls map to differently named
                        // projector properties (LtiLevel, CtiLevel, TrnrLevel, MnrLevel) holding
                        // the enum values.
                        case ProjectorCommand.LumaSharpness:
                            {
                                _selectedProjector.LtiLevel = (LumaSharpness)p.Value;
                                break;
                            }
                        case ProjectorCommand.ChromaSharpness:
                            {
                                _selectedProjector.CtiLevel = (ChromaSharpness)p.Value;
                                break;
                            }
                        case ProjectorCommand.RecursiveNR:
                            {
                                _selectedProjector.TrnrLevel = (RecursiveNR)p.Value;
                                break;
                            }
                        case ProjectorCommand.MosquitoNR:
                            {
                                _selectedProjector.MnrLevel = (MosquitoNR)p.Value;
                                break;
                            }
                        case ProjectorCommand.CCSEnabled:
                            {
                                _selectedProjector.CcsEnabled = (bool)p.Value;
                                break;
                            }
                        case ProjectorCommand.Latency:
                            {
                                _selectedProjector.Latency = (Latency)p.Value;
                                break;
                            }
                        case ProjectorCommand.SCurvePower:
                            {
                                _selectedProjector.ScurvePower = (int)p.Value;
                                break;
                            }
                        // A system configuration change also locks the selected view with busy
                        // text "Rebooting...", LockInterval 40 and TimeStamp set to now; the
                        // property is set before the lock and the write happens after the switch,
                        // so the view is already locked when the write starts.
                        case ProjectorCommand.SystemConfig:
                            {
                                _selectedProjector.SystemConfig = (SystemConfig)p.Value;
                                
                                _selectedView.BusyText = "Rebooting...";
                                _selectedView.Locked = true;
                                _selectedView.LockInterval = 40;
                                _selectedView.TimeStamp = DateTime.Now;

                                // The selected panel is disabled only when the Setup category is
                                // showing; in any other category the panel stays enabled while the
                                // view is locked.
                                if (_selectedcategory == CommandCategory.Setup)
                                {
                                    panelGroupContainer.SelectedPanel.Enabled = false;
                                }
                                break;
                            }
                        case ProjectorCommand.SizePosEnable:
                            {
                                _selectedProjector.SizePosistionEnable = (bool)p.Value;
                                break;
                            }
                        case ProjectorCommand.SizePosScope:
                            {
                                _selectedProjector.SizePositionScope = (SizePosScope)p.Value;
                                break;
                            }
                        case ProjectorCommand.SizePosAspectLock:
                            {
                                _selectedProjector.SizePositionAspectLock = (bool)p.Value;
                                break;
                            }
                        // Horizontal and vertical size are written separately; the aspect-lock
                        // control only triggers a UI refresh through paramAspectLock_ValueChanged
                        // and does not change these values here.
                        case ProjectorCommand.HSize:
                            {
                                _selectedProjector.HorzSize = (int)p.Value;
                                break;
                            }
                        case ProjectorCommand.VSize:
                            {
                                _selectedProjector.VertSize = (int)p.Value;
                                break;
                            }
                        case ProjectorCommand.BlankingEnable:
                            {
                                _selectedProjector.EnableBlanking = (bool)p.Value;
                                break;
                            }
                        case ProjectorCommand.BlankingTop:
                            {
                                _selectedProjector.BlankingT = (int)p.Value;
                                break;
                            }
                        case ProjectorCommand.BlankingBottom:
                            {
                                _selectedProjector.BlankingB = (int)p.Value;
                                break;
                            }
                        case ProjectorCommand.BlankingLeft:
                            {
                                _selectedProjector.BlankingL = (int)p.Value;
                                break;
                            }
                        case ProjectorCommand.BlankingRight:
                            {
                                _selectedProjector.BlankingR = (int)p.Value;
                                break;
                            }
                        // The IR address is taken as an int and written like any other setting.
                        case ProjectorCommand.IRAddress:
                            {
                                _selectedProjector.IrAddress = (int)p.Value;
                                break;
                            }
                        case ProjectorCommand.CompensationMode:
                            {
                                _selectedProjector.CompensationMode = (CompensationMode)p.Value;
                                break;
                            }
                        case ProjectorCommand.Compensation:
                            {
                                _selectedProjector.Compensation = (int)p.Value;
                                break;
                            }
                        case ProjectorCommand.Conditioning:
                            {
                                _selectedProjector.Conditioning = (bool)p.Value;
                                break;
                            }
                        // Unlisted parameters fall here and clear isParam, so the write step below
                        // is skipped for them.
                        default:
                            {
                                isParam = false;
                                break;
                            }
                    }

                    // One write per change, for the parameter that fired, after the matching
                    // property has been set so the write sees the new value.
                    if (isParam)
                    {
                        _selectedProjector.BeginWriteParameter(p.Parameter);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, ex.Message);
                }
            }
        }

        #endregion

        #region EdgeBlend Manual Panel Events

        /// <summary>
        /// Applies blend array size and position in one batch: each of the four values is compared
        /// with the projector's current value, and only those that differ are stored and collected
        /// into updated. For example, if only width changed from 2 to 3, updated holds just
        /// ArrayWidth.
        /// </summary>
        private void buttonEBApplyDimensions_Clicked(object sender, EventArgs e)
        {
            List<ProjectorCommand> updated = new List<ProjectorCommand>();

            // Each comparison reads the control's Value directly, so the four checks are
            // independent and any combination of them can be written.
            if (_selectedProjector.ArrayHeight != paramEBArrayHeight.Value)
            {
                _selectedProjector.ArrayHeight = paramEBArrayHeight.Value;
                updated.Add(ProjectorCommand.ArrayHeight);
            }

            if (_selectedProjector.ArrayWidth != paramEBArrayWidth.Value)
            {
                _selectedProjector.ArrayWidth = paramEBArrayWidth.Value;
                updated.Add(ProjectorCommand.ArrayWidth);
            }

            if (_selectedProjector.ArrayHSet != paramEBHPosition.Value)
            {
                _selectedProjector.ArrayHSet = paramEBHPosition.Value;
                updated.Add(ProjectorCommand.ArrayHSet);
            }

            if (_selectedProjector.ArrayVSet != paramEBVPosition.Value)
            {
                _selectedProjector.ArrayVSet = paramEBVPosition.Value;
                updated.Add(ProjectorCommand.ArrayVSet);
            }

            // When nothing changed no command is sent at all; otherwise the batched write is
            // placed between BlankLock "on" and BlankLock "off" commands, and removing either end
            // leaves the blank lock in only one state.
            if (updated.Count > 0)
            {
                _selectedProjector.SendCommand(ProjectorCommand.BlankLock, "on");
                _selectedProjector.BeginWriteParameter(updated.ToArray());
                _selectedProjector.SendCommand(ProjectorCommand.BlankLock, "off");
            }
        }

        /// <summary>
        /// Position and size controls only refresh the edge-blend UI as they change; nothing
        /// reaches the projector until buttonEBApplyDimensions_Clicked runs.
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
        #endregion

        /// <summary>
        /// Checks the LAN address and subnet text, stores the three LAN values on the projector and
        /// writes them as one batch. Each failed check shows a message and returns before any
        /// property is set, so a bad subnet leaves the previous address in place as well.
        /// </summary>
        private void buttonApplyLan_Clicked(object sender, EventArgs e)
        {
            IPAddress addressIp;
            IPAddress subnetIp;

            // IPAddress.TryParse also accepts short forms such as "10.1", so the text must also
            // have four dotted parts; the parsed value is only a format check and the original
            // string is what gets stored.
            if (!IPAddress.TryParse(paramLanIP.Value, out addressIp) || paramLanIP.Value.Split('.').Length != 4)
            {
                MessageBox.Show("Lan IP address is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            if (!IPAddress.TryParse(paramLanSubnet.Value, out subnetIp) || paramLanSubnet.Value.Split('.').Length != 4)
            {
                MessageBox.Show("Lan Subnet is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // The DHCP value is stored as read and is not validated; the address and subnet are
            // stored even when DHCP is selected.
            _selectedProjector.LanIP     = paramLanIP.Value;
            _selectedProjector.LanSubnet = paramLanSubnet.Value;
            _selectedProjector.LanDHCP   = paramLanDHCP.Value;

            ProjectorCommand[] commands = new ProjectorCommand[]
            {
                ProjectorCommand.LanIP, 
                ProjectorCommand.LanSubnet,
                ProjectorCommand.LanDHCP
            };

            // All three LAN parameters are written in one call after the properties are set, so
            // the write sees the new values.
            _selectedProjector.BeginWriteParameter(commands);
        }

        /// <summary>
        /// Same validate-store-write sequence as buttonApplyLan_Clicked, for the separate control
        /// interface and its own three parameters.
        /// </summary>
        private void buttonApplyControl_Clicked(object sender, EventArgs e)
        {
              IPAddress addressIp;
              IPAddress subnetIp;

            // A failed control address check returns before anything is stored or written.
            if (!IPAddress.TryParse(paramControlIP.Value, out addressIp))
            {
                MessageBox.Show("Control IP address is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            if (!IPAddress.TryParse(paramControlSubnet.Value, out subnetIp))
            {
                MessageBox.Show("Control Subnet is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            _selectedProjector.ControlIP     = paramControlIP.Value;
            _selectedProjector.ControlSubnet = paramControlSubnet.Value;
            _selectedProjector.ControlDHCP   = paramControlDHCP.Value;

            ProjectorCommand[] commands = new ProjectorCommand[]
            {
                ProjectorCommand.ControlIP, 
                ProjectorCommand.ControlSubnet,
                ProjectorCommand.ControlDHCP
            };

            // Writes ControlIP, ControlSubnet and ControlDHCP together as one batch.
            _selectedProjector.BeginWriteParameter(commands);
        }

        /// <summary>
        /// Fills the first TCGD table in place and writes it. The eight slots follow the control
        /// names in order G x, G y, R x, R y, B x, B y, W x, W y, so Tcgd1Data must already hold at
        /// least eight entries.
        /// </summary>
        private void btnSendTCGD1_Click(object sender, EventArgs e)
        {
            // The NumericUpDown decimals are cast to float, which can drop digits beyond float
            // precision.
            _selectedProjector.Tcgd1Data[0] = (float)nudTCGDGX1.Value;
            _selectedProjector.Tcgd1Data[1] = (float)nudTCGDGY1.Value;
            _selectedProjector.Tcgd1Data[2] = (float)nudTCGDRX1.Value;
            _selectedProjector.Tcgd1Data[3] = (float)nudTCGDRY1.Value;
            _selectedProjector.Tcgd1Data[4] = (float)nudTCGDBX1.Value;
            _selectedProjector.Tcgd1Data[5] = (float)nudTCGDBY1.Value;
            _selectedProjector.Tcgd1Data[6] = (float)nudTCGDWX1.Value;
            _selectedProjector.Tcgd1Data[7] = (float)nudTCGDWY1.Value;
            // One write sends the whole array after all eight slots are filled, so the order of
            // the assignments above does not affect what is sent.
            _selectedProjector.BeginWriteParameter(ProjectorCommand.TCGD1Data);
        }

        /// <summary>
        /// Same slot layout as btnSendTCGD1_Click, stored in Tcgd2Data and written as TCGD2Data.
        /// </summary>
        private void btnSendTCGD2_Click(object sender, EventArgs e)
        {
            _selectedProjector.Tcgd2Data[0] = (float)nudTCGDGX2.Value;
            _selectedProjector.Tcgd2Data[1] = (float)nudTCGDGY2.Value;
            _selectedProjector.Tcgd2Data[2] = (float)nudTCGDRX2.Value;
            _selectedProjector.Tcgd2Data[3] = (float)nudTCGDRY2.Value;
            _selectedProjector.Tcgd2Data[4] = (float)nudTCGDBX2.Value;
            _selectedProjector.Tcgd2Data[5] = (float)nudTCGDBY2.Value;
            _selectedProjector.Tcgd2Data[6] = (float)nudTCGDWX2.Value;
            _selectedProjector.Tcgd2Data[7] = (float)nudTCGDWY2.Value;
            _selectedProjector.BeginWriteParameter(ProjectorCommand.TCGD2Data);
        }

        /// <summary>
        /// Unlike the TCGD tables, MCGD data asks for confirmation first; any answer other than Yes
        /// returns before the array is touched.
        /// </summary>
        private void btnSendMCGD_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Are you sure you want to modify the MCGD for this projector?", "Modify MCGD", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
            {
                return;
            }

            // Same eight-slot G, R, B, W x/y layout as the TCGD handlers, cast from decimal to
            // float.
            _selectedProjector.McgdData[0] = (float)nudMCGDGX.Value;
            _selectedProjector.McgdData[1] = (float)nudMCGDGY.Value;
            _selectedProjector.McgdData[2] = (float)nudMCGDRX.Value;
            _selectedProjector.McgdData[3] = (float)nudMCGDRY.Value;
            _selectedProjector.McgdData[4] = (float)nudMCGDBX.Value;
            _selectedProjector.McgdData[5] = (float)nudMCGDBY.Value;
            _selectedProjector.McgdData[6] = (float)nudMCGDWX.Value;
            _selectedProjector.McgdData[7] = (float)nudMCGDWY.Value;
            _selectedProjector.BeginWriteParameter(ProjectorCommand.MCGDData);
        }

        /// <summary>
        /// Factory reset locks the selected view with "Factory Reset..." busy text and the same
        /// LockInterval of 40 and TimeStamp used by the SystemConfig case, then sends FactoryReset.
        /// </summary>
        private void buttonResetDefaults_Clicked(object sender, EventArgs e)
        {
            // The dialog offers Yes, No and Cancel; only Yes proceeds, and No and Cancel both
            // leave the projector untouched.
            if (MessageBox.Show("Proceed to reset projector factory defaults, are you sure?", "Reset Defaults", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Information) == DialogResult.Yes)
            {
                _selectedView.BusyText = "Factory Reset...";
                _selectedView.Locked = true;
                _selectedView.LockInterval = 40;
                _selectedView.TimeStamp = System.DateTime.Now;

                // As with SystemConfig, the panel is disabled only while the Setup category is
                // selected.
                if (_selectedcategory == CommandCategory.Setup)
                {
                    panelGroupContainer.SelectedPanel.Enabled = false;
                }

                // The reset command is sent last, after the view is already locked, through
                // BeginSendCommand rather than SendCommand.
                _selectedProjector.BeginSendCommand(ProjectorCommand.FactoryReset);
            }
        }

        /// <summary>
        /// Compensation mode changes only refresh the Lamps category; the value itself is written
        /// through Paramater_ValueChanged when that control is wired to it.
        /// </summary>
        private void paramLampCompMode_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.Lamps);
        }

        /// <summary>
        /// Aspect lock changes refresh the size and position controls that depend on it.
        /// </summary>
        private void paramAspectLock_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.SizePosition);
        }

        /// <summary>
        /// Refreshes the input UI, clears the projector's category cache, then on 3D projectors
        /// warns about the three inputs under which edge blend and PIP are unavailable. This
        /// handler does not write the input; it only refreshes and warns.
        /// </summary>
        internal void paramInput_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.Input);

            // The cache is cleared on every input change, on 2D and 3D projectors alike, before
            // the 3D check runs.
            _selectedProjector.ResetCategoryCache();
            if (_selectedProjector.Is3DProjector)
            {
                // Casting paramInput.Value to Input3D assumes the control holds a 3D input value
                // whenever Is3DProjector is true.
                Input3D input = (Input3D)paramInput.Value;

                // MainDVI, SubHDMI and DualPipe show the warning; every other input passes
                // silently, and the input change itself is not blocked.
                if (input == Input3D.MainDVI || input == Input3D.SubHDMI || input == Input3D.DualPipe)
                {
                    MessageBox.Show("Warning: Edge blend and PIP mode are not available using this input.", "Input", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// Warp mode changes only refresh the Warp category controls.
        /// </summary>
        internal void paramWarpMode_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.Warp);
        }

        /// <summary>
        /// Refreshes the SystemConfig category; the view lock for a configuration change is set in
        /// Paramater_ValueChanged, not here.
        /// </summary>
        internal void paramSystemConfig_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.SystemConfig);
        }

        /// <summary>
        /// Gamut changes refresh the Color category so the controls that depend on the chosen table
        /// update.
        /// </summary>
        internal void paramGamut_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.Color);
        }

        /// <summary>
        /// Curve type changes only refresh the edge-blend controls.
        /// </summary>
        internal void paramEBCurveType_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.EdgeBlend);
        }

        /// <summary>
        /// Enabling or disabling size and position refreshes that category so dependent controls
        /// update.
        /// </summary>
        private void paramSizePosEnable_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.SizePosition);
        }
    }
}
