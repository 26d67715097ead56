/*
 * Joined from the older copy of this model (OtherVersions/Insight4KLEDIR/Controls/TasksControl.ParameterHandlers.cs):
 * Paramater_ValueChanged, the shared edit handler this copy lacks. The original header follows.
 * Turns operator edits on the settings pages into projector writes and keeps the dependent pages
 * in step. Paramater_ValueChanged is the shared handler for ParameterControl edits: it maps the
 * control's Parameter to one property of _selectedProjector, assigns the converted value, then
 * calls BeginWriteParameter for that parameter. A few dedicated handlers do the same for the
 * formatter pattern and the test-pattern offset fields. Many small handlers only call
 * UpdateTaskPaneUI or a pane-specific update so that related controls follow an edit. State shared
 * across all of them is _selectedProjector, _selectedView, _selectedcategory, _previousTaskPane
 * and _internalChanging, and Reset, Refresh and the Select methods decide which pane
 * panelGroupContainer shows.
 */
using DRATEREX.Controls;
using DRATEREX.Projector;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Insight4KLEDIR
{
    public partial class TasksControl
        : UserControl, ITasksControl
    {
        /// <summary>
        /// Central edit handler for parameter controls. The switch assigns one projector property
        /// from the sender's value, a single BeginWriteParameter call after the switch pushes it,
        /// and for the gamut table a follow-up read refreshes the ColorMax pane.
        /// </summary>
        void Paramater_ValueChanged(object sender, EventArgs e)
        {
            // Edits are dropped while _internalChanging is set. Without this check, any value the
            // code puts into a control while that flag is raised would be written back to the
            // projector as if the operator had changed it.
            if (_internalChanging)
                return;
            
            // With no projector selected the new value stays only in the control and nothing is
            // sent.
            if (_selectedProjector != null)
            {
                // Starts true and is set false only by the default case and by an empty gamut; it
                // gates the write after the switch, so a false value means nothing is sent.
                bool isparaminvalid = true;
                // When the sender is not a ParameterControl, param is null and the first use of
                // param.Parameter throws; the catch below swallows it, so the edit is silently
                // dropped.
                var param = sender as ParameterControl;
                // Any exception in the switch or the write is caught and ignored. This includes an
                // InvalidCastException from unboxing param.Value to the wrong type, or a failing
                // property setter, and in each case the edit has no effect.
                try
                {
                    // Each case unboxes param.Value to the exact type the projector property
                    // expects (int, bool, string or an enum). A value boxed as another type throws
                    // rather than converts.
                    switch (param.Parameter)
                    {
                        // All three input parameter kinds feed the same Input property, so
                        // whichever control changed, the same numeric input value is assigned.
                        case DRATEREX.Tools.ProjectorCommand.Input:
                        case DRATEREX.Tools.ProjectorCommand.InputPort:
                        case DRATEREX.Tools.ProjectorCommand.InputSelect:
                            _selectedProjector.Input = ((int)param.Value);
                            break;
                        case DRATEREX.Tools.ProjectorCommand.TestPattern:
                            _selectedProjector.TestPattern = ((TestPattern)param.Value);
                            break;
                        case DRATEREX.Tools.ProjectorCommand.Brightness:
                            _selectedProjector.Brightness = ((int)param.Value);
                            break;
                        case DRATEREX.Tools.ProjectorCommand.Contrast:
                            _selectedProjector.Contrast = ((int)param.Value);
                            break;
                        case DRATEREX.Tools.ProjectorCommand.Gamma:
                            _selectedProjector.Gamma = ((int)param.Value);
                            break;
                        case DRATEREX.Tools.ProjectorCommand.Hue:
                            _selectedProjector.Hue = ((int)param.Value);
                            break;
                        case DRATEREX.Tools.ProjectorCommand.Saturation:
                            _selectedProjector.Saturation = ((int)param.Value);
                            break;
                        case DRATEREX.Tools.ProjectorCommand.BlackLevelOffset:
                            _selectedProjector.BlackLevelOffset = ((BlackLevelOffset)param.Value);
                            break;
                        case DRATEREX.Tools.ProjectorCommand.Sharpness:
                            _selectedProjector.Sharpness = ((int)param.Value);
                            break;
                        case DRATEREX.Tools.ProjectorCommand.ColorTemperature:
                            _selectedProjector.ColorTemp = ((ColorTemp)param.Value);
                            break;
                        case DRATEREX.Tools.ProjectorCommand.RedLift:
                            _selectedProjector.RedLift = ((int)param.Value);
                            break;
                        case DRATEREX.Tools.ProjectorCommand.GreenLift:
                            _selectedProjector.GreenLift = ((int)param.Value);
                            break;
                        case DRATEREX.Tools.ProjectorCommand.BlueLift:
                            _selectedProjector.BlueLift = ((int)param.Value);
                            break;
                        case DRATEREX.Tools.ProjectorCommand.RedGain:
                            _selectedProjector.RedGain = ((int)param.Value);
                            break;
                        case DRATEREX.Tools.ProjectorCommand.GreenGain:
                            _selectedProjector.GreenGain = ((int)param.Value);
                            break;
                        case DRATEREX.Tools.ProjectorCommand.BlueGain:
                            _selectedProjector.BlueGain = ((int)param.Value);
                            break;
                        case DRATEREX.Tools.ProjectorCommand.RedDMD:
                            _selectedProjector.RedDMD = ((bool)param.Value);
                            break;
                        case DRATEREX.Tools.ProjectorCommand.GreenDMD:
                            _selectedProjector.GreenDMD = ((bool)param.Value);
                            break;
                        case DRATEREX.Tools.ProjectorCommand.BlueDMD:
                            _selectedProjector.BlueDMD = ((bool)param.Value);
                            break;
                        case DRATEREX.Tools.ProjectorCommand.AspectRatio:
                            _selectedProjector.AspectRatio = ((AspectRatio)param.Value);
                            break;
                        case DRATEREX.Tools.ProjectorCommand.HorzPosition:
                            _selectedProjector.HorzPosition = ((int)param.Value);
                            break;
                        case DRATEREX.Tools.ProjectorCommand.VertPosition:
                            _selectedProjector.VertPosition = ((int)param.Value);
                            break;
                        case DRATEREX.Tools.ProjectorCommand.ScalerEnabled:
                            _selectedProjector.ScalerEnabled = ((bool)param.Value);
                            break;
                        case DRATEREX.Tools.ProjectorCommand.ScalerCoordinates:
                            _selectedProjector.ScalerCoordinates = ((string)param.Value);
                            break;
                        case DRATEREX.Tools.ProjectorCommand.HorzKeystone:
                            _selectedProjector.HorzKeystone = ((int)param.Value);
                            break;
                        case DRATEREX.Tools.ProjectorCommand.VertKeystone:
                            _selectedProjector.VertKeystone = ((int)param.Value);
                            break;
                        case DRATEREX.Tools.ProjectorCommand.PinBarrelDistortion:
                            _selectedProjector.PinBarrel = ((int)param.Value);
                            break;
                        // A corner is one Point, so an edit to either its X or its Y control
                        // rebuilds it from both named controls. The other axis is read from its
                        // control, not from the projector.
                        case DRATEREX.Tools.ProjectorCommand.Corner4FreeDistortionULX:
                        case DRATEREX.Tools.ProjectorCommand.Corner4FreeDistortionULY:
                            _selectedProjector.Corner4UL = new Point(param4CornerULX.Value, param4CornerULY.Value);
                            break;
                        case DRATEREX.Tools.ProjectorCommand.Corner4FreeDistortionURX:
                        case DRATEREX.Tools.ProjectorCommand.Corner4FreeDistortionURY:
                            _selectedProjector.Corner4UR = new Point(param4CornerURX.Value, param4CornerURY.Value);
                            break;
                        case DRATEREX.Tools.ProjectorCommand.Corner4FreeDistortionLLX:
                        case DRATEREX.Tools.ProjectorCommand.Corner4FreeDistortionLLY:
                            _selectedProjector.Corner4LL = new Point(param4CornerLLX.Value, param4CornerLLY.Value);
                            break;
                        case DRATEREX.Tools.ProjectorCommand.Corner4FreeDistortionLRX:
                        case DRATEREX.Tools.ProjectorCommand.Corner4FreeDistortionLRY:
                            _selectedProjector.Corner4LR = new Point(param4CornerLRX.Value, param4CornerLRY.Value);
                            break;
                        case DRATEREX.Tools.ProjectorCommand.Rotation:
                            _selectedProjector.Rotation = ((int)param.Value);
                            break;
                        case DRATEREX.Tools.ProjectorCommand.TDEnableDisable:
                            _selectedProjector.Enable3D = ((bool)param.Value);
                            break;
                        // The control's enum value is shifted up by one before it is stored. For
                        // example, a selection with underlying value 2 is sent as
                        // FrameMultiplier3D value 3.
                        case DRATEREX.Tools.ProjectorCommand.TDFrameMultiplier:
                            FrameMultiplier3D fm = (FrameMultiplier3D)param.Value;
                            _selectedProjector.FrameMultiplier3D = (FrameMultiplier3D)(((int)fm) + 1);
                            break;
                        case DRATEREX.Tools.ProjectorCommand.TDDarkTime:
                            _selectedProjector.DarkTime3D = ((int)param.Value);
                            break;
                        case DRATEREX.Tools.ProjectorCommand.TDSynchOffset:
                            _selectedProjector.SynchOffset3D = ((int)param.Value);
                            break;
                        case DRATEREX.Tools.ProjectorCommand.TDSynchPolarity:
                            _selectedProjector.SynchPolarity3D = ((SynchPolarity3D)param.Value);
                            break;
                        case DRATEREX.Tools.ProjectorCommand.TDDominance:
                            _selectedProjector.Dominance3D = ((Dominance3D)param.Value);
                            break;
                        case DRATEREX.Tools.ProjectorCommand.TDSequenceSet:
                            _selectedProjector.SequenceSet3D = ((int)param.Value);
                            break;
                        // Both lamp mode parameters write the same LampMode property from an int
                        // value.
                        case DRATEREX.Tools.ProjectorCommand.LampMode:
                        case DRATEREX.Tools.ProjectorCommand.LampCompensationMode:
                            _selectedProjector.LampMode = ((int)param.Value);
                            break;
                        // Lamp power has a model-dependent floor applied with Math.Max. For the
                        // two model IDs tested here the minimum is 60, and for every other model
                        // it is 85. For example, a requested 50 becomes 60 or 85, and 90 passes
                        // through unchanged.
                        case DRATEREX.Tools.ProjectorCommand.LampPower:
                            {
                                int lamppower = (int)param.Value;

                                // Reads the model from Information; if Information were null this
                                // throws, and the catch drops the edit.
                                if (_selectedProjector.Information.ModelID == ModelType.Insight6 || _selectedProjector.Information.ModelID == ModelType.Marquee7)
                                    _selectedProjector.LampPower = (Math.Max(lamppower, 60));
                                else
                                    _selectedProjector.LampPower = (Math.Max(lamppower, 85));
                            }
                            break;
                        case DRATEREX.Tools.ProjectorCommand.ImageOrientation:
                            _selectedProjector.Orientation = ((DRATEREX.Projector.Insight4KLEDIR.Orientation)param.Value);
                            break;
                        case DRATEREX.Tools.ProjectorCommand.DviBoostEqualizer:
                            _selectedProjector.DviBoostEq = ((bool)param.Value);
                            break;
                        case DRATEREX.Tools.ProjectorCommand.DigitalColorSpace:
                            _selectedProjector.DigitalColorSpace = ((DigitalColorSpace)param.Value);
                            break;
                        case DRATEREX.Tools.ProjectorCommand.DigitalRange:
                            _selectedProjector.DigitalRange = ((DigitalRange)param.Value);
                            break;
                        case DRATEREX.Tools.ProjectorCommand.DviPort:
                            _selectedProjector.DviPort = ((DviPort)param.Value);
                            break;
                        case DRATEREX.Tools.ProjectorCommand.ComponentColorSpace:
                            _selectedProjector.ComponentColorSpace = ((ComponentColorSpace)param.Value);
                            break;
                        case DRATEREX.Tools.ProjectorCommand.ComponentSyncType:
                            _selectedProjector.ComponentSyncType = ((ComponentSyncType)param.Value);
                            break;
                        case DRATEREX.Tools.ProjectorCommand.Stream3GSDI:
                            _selectedProjector.Stream3GSDI = ((Stream3GSDI)param.Value);
                            break;
                        // The shutter property is only assigned when the requested state differs
                        // from the projector's current Shutter value. BeginWriteParameter below is
                        // still called either way.
                        case DRATEREX.Tools.ProjectorCommand.Shutter:
                            {
                                bool shutter = ((bool)param.Value);
                                if (shutter != _selectedProjector.Shutter)
                                    _selectedProjector.Shutter = (shutter);
                            }
                            break;
                        // Power uses the same compare-then-assign pattern as the shutter. The
                        // write after the switch is still issued even when the requested state
                        // already matches.
                        case DRATEREX.Tools.ProjectorCommand.PowerControl:
                            {
                                bool power = ((bool)param.Value);
                                if (power != _selectedProjector.Power)
                                    _selectedProjector.Power = (power);
                            }
                            break;
                        // An empty gamut is treated as no selection. The property is left alone,
                        // isparaminvalid becomes false, and neither the write nor the ColorMax
                        // read-back happens.
                        case DRATEREX.Tools.ProjectorCommand.GamutTable:
                            Gamut g = ((Gamut)param.Value);
                            if (g != Gamut.Empty)
                            {
                                _selectedProjector.GamutTable = (g);
                            }
                            else
                                isparaminvalid = false;
                            break;
                        case DRATEREX.Tools.ProjectorCommand.Freeze:
                            _selectedProjector.Freeze = ((bool)param.Value);
                            break;
                        case DRATEREX.Tools.ProjectorCommand.EBLeft:
                            _selectedProjector.EdgeBlendL = ((int)param.Value);
                            break;
                        case DRATEREX.Tools.ProjectorCommand.EBTop:
                            _selectedProjector.EdgeBlendT = ((int)param.Value);
                            break;
                        case DRATEREX.Tools.ProjectorCommand.EBRight:
                            _selectedProjector.EdgeBlendR = ((int)param.Value);
                            break;
                        case DRATEREX.Tools.ProjectorCommand.EBBottom:
                            _selectedProjector.EdgeBlendB = ((int)param.Value);
                            break;
                        // The edge-blend black-level cases below each map one control to one int
                        // property. Several property names differ from their parameter names, for
                        // example EBBluLevelBluTL writes EdgeBlendBluUnblended, so match cases by
                        // the code and not by the names.
                        case DRATEREX.Tools.ProjectorCommand.EBBluBottom:
                            _selectedProjector.EdgeBlendBluB = ((int)param.Value);
                            break;
                        case DRATEREX.Tools.ProjectorCommand.EBBluLevelBluBL:
                            _selectedProjector.EdgeBlendBluBL = ((int)param.Value);
                            break;
                        case DRATEREX.Tools.ProjectorCommand.EBBluLevelBluBR:
                            _selectedProjector.EdgeBlendBluBR = ((int)param.Value);
                            break;
                        case DRATEREX.Tools.ProjectorCommand.EBBluLevelBluTL:
                            _selectedProjector.EdgeBlendBluUnblended = ((int)param.Value);
                            break;
                        case DRATEREX.Tools.ProjectorCommand.EBBluLevelBluTC:
                            _selectedProjector.EdgeBlendBluMiddleL = ((int)param.Value);
                            break;
                        case DRATEREX.Tools.ProjectorCommand.EBBluLevelBluTR:
                            _selectedProjector.EdgeBlendBluMiddleR = ((int)param.Value);
                            break;
                        case DRATEREX.Tools.ProjectorCommand.EBBluTop:
                            _selectedProjector.EdgeBlendBluT = ((int)param.Value);
                            break;
                        case DRATEREX.Tools.ProjectorCommand.EBBluTransLeft:
                            _selectedProjector.EdgeBlendBluTL = ((int)param.Value);
                            break;
                        case DRATEREX.Tools.ProjectorCommand.EBBluTransRight:
                            _selectedProjector.EdgeBlendBluTR = ((int)param.Value);
                            break;
                        // The four reduced-area points follow the corner pattern. Either axis
                        // rebuilds the Point from its paired X and Y controls.
                        case DRATEREX.Tools.ProjectorCommand.EBBluReducedTLX1:
                        case DRATEREX.Tools.ProjectorCommand.EBBluReducedTLY1:
                            _selectedProjector.EdgeBlendBluReducedTLXY1 = new Point(paramEBBLURTLX1.Value, paramEBBLURTLY1.Value);
                            break;
                        case DRATEREX.Tools.ProjectorCommand.EBBluReducedTRX2:
                        case DRATEREX.Tools.ProjectorCommand.EBBluReducedTRY2:
                            _selectedProjector.EdgeBlendBluReducedTRXY2 = new Point(paramEBBLURTRX2.Value, paramEBBLURTRY2.Value);
                            break;
                        case DRATEREX.Tools.ProjectorCommand.EBBluReducedBLX3:
                        case DRATEREX.Tools.ProjectorCommand.EBBluReducedBLY3:
                            _selectedProjector.EdgeBlendBluReducedBLXY3 = new Point(paramEBBLURBLX3.Value, paramEBBLURBLY3.Value);
                            break;
                        case DRATEREX.Tools.ProjectorCommand.EBBluReducedBRX4:
                        case DRATEREX.Tools.ProjectorCommand.EBBluReducedBRY4:
                            _selectedProjector.EdgeBlendBluReducedBRXY4 = new Point(paramEBBLURBRX4.Value, paramEBBLURBRY4.Value);
                            break;
                        case DRATEREX.Tools.ProjectorCommand.EBBlending:
                            _selectedProjector.EdgeBlendBlending = ((EdgeBlendBlending)param.Value);
                            break;
                        case DRATEREX.Tools.ProjectorCommand.MultiSegmentation:
                            _selectedProjector.Segmentation = ((bool)param.Value);
                            break;
                        case DRATEREX.Tools.ProjectorCommand.VGASetupSamples:
                            _selectedProjector.VGASamples = ((int)param.Value);
                            break;
                        case DRATEREX.Tools.ProjectorCommand.VGASetupPhase:
                            _selectedProjector.VGAPhase = ((int)param.Value);
                            break;
                        case DRATEREX.Tools.ProjectorCommand.Overscan:
                            _selectedProjector.OverScan = ((Overscan)param.Value);
                            break;
                        case DRATEREX.Tools.ProjectorCommand.PipInput:
                            _selectedProjector.PipInput = ((PipInput)param.Value);
                            break;
                        case DRATEREX.Tools.ProjectorCommand.PipMode:
                            _selectedProjector.PipMode = ((PipMode)param.Value);
                            break;
                        case DRATEREX.Tools.ProjectorCommand.PipSize:
                            _selectedProjector.PipSize = ((PipSize)param.Value);
                            break;
                        case DRATEREX.Tools.ProjectorCommand.PipPosition:
                            _selectedProjector.PipPosition = ((PipPosition)param.Value);
                            break;
                        case DRATEREX.Tools.ProjectorCommand.PIPHPosition:
                            _selectedProjector.PipHposition = ((int)param.Value);
                            break;
                        case DRATEREX.Tools.ProjectorCommand.PIPVPosition:
                            _selectedProjector.PipVposition = ((int)param.Value);
                            break;
                        case DRATEREX.Tools.ProjectorCommand.Detail:
                            _selectedProjector.Detail = ((int)param.Value);
                            break;
                        case DRATEREX.Tools.ProjectorCommand.VideoLTIProcessing:
                            _selectedProjector.LtiLevel = ((LumaSharpness)param.Value);
                            break;
                        case DRATEREX.Tools.ProjectorCommand.VideoCTIProcessing:
                            _selectedProjector.CtiLevel = ((ChromaSharpness)param.Value);
                            break;
                        case DRATEREX.Tools.ProjectorCommand.TnrProcessing:
                            _selectedProjector.TrnrLevel = ((RecursiveNR)param.Value);
                            break;
                        case DRATEREX.Tools.ProjectorCommand.MnrProcessing:
                            _selectedProjector.MnrLevel = ((MosquitoNR)param.Value);
                            break;
                        case DRATEREX.Tools.ProjectorCommand.ColorComponentSpace:
                            _selectedProjector.CcsEnabled = ((bool)param.Value);
                            break;
                        case DRATEREX.Tools.ProjectorCommand.LowLatency:
                            _selectedProjector.Latency = ((Latency)param.Value);
                            break;
                        case DRATEREX.Tools.ProjectorCommand.ScurvePower:
                            _selectedProjector.ScurvePower = ((int)param.Value);
                            break;
                        // Changing the system configuration is followed by locking the selected
                        // view. It gets busy text, Locked set to true, a LockInterval of 40 and a
                        // TimeStamp of now, which the view uses to measure its lock. This assumes
                        // _selectedView is set; if it is null the projector property has already
                        // been assigned, but the exception skips the write.
                        case DRATEREX.Tools.ProjectorCommand.SystemConfig:
                            _selectedProjector.SystemConfig = ((SystemConfig)param.Value);
                            _selectedView.BusyText = "Rebooting...";
                            _selectedView.Locked = (true);
                            _selectedView.LockInterval = (40);
                            _selectedView.TimeStamp = (DateTime.Now);
                            // When the Setup category is showing, its visible panel is also
                            // disabled so no further edits can be made while the view is locked.
                            // Panels in other categories are left enabled.
                            if (_selectedcategory == CommandCategory.Setup)
                                panelGroupContainer.SelectedPanel.Enabled = (false);
                            break;
                        case DRATEREX.Tools.ProjectorCommand.SizePosEnable:
                            _selectedProjector.SizePosistionEnable = ((bool)param.Value);
                            break;
                        case DRATEREX.Tools.ProjectorCommand.SizePosScope:
                            _selectedProjector.SizePositionScope = ((SizePosScope)param.Value);
                            break;
                        case DRATEREX.Tools.ProjectorCommand.SizePosAspectLock:
                            _selectedProjector.SizePositionAspectLock = ((bool)param.Value);
                            break;
                        case DRATEREX.Tools.ProjectorCommand.SizePosHorzSize:
                            _selectedProjector.HorzSize = ((int)param.Value);
                            break;
                        case DRATEREX.Tools.ProjectorCommand.SizePosVertSize:
                            _selectedProjector.VertSize = ((int)param.Value);
                            break;
                        case DRATEREX.Tools.ProjectorCommand.BlankingEnable:
                            _selectedProjector.EnableBlanking = ((bool)param.Value);
                            break;
                        case DRATEREX.Tools.ProjectorCommand.TopBlanking:
                            _selectedProjector.BlankingT = ((int)param.Value);
                            break;
                        case DRATEREX.Tools.ProjectorCommand.BottomBlanking:
                            _selectedProjector.BlankingB = ((int)param.Value);
                            break;
                        case DRATEREX.Tools.ProjectorCommand.LeftBlanking:
                            _selectedProjector.BlankingL = ((int)param.Value);
                            break;
                        case DRATEREX.Tools.ProjectorCommand.RightBlanking:
                            _selectedProjector.BlankingR = ((int)param.Value);
                            break;
                        case DRATEREX.Tools.ProjectorCommand.IRAddress:
                            _selectedProjector.IrAddress = ((int)param.Value);
                            break;
                        case DRATEREX.Tools.ProjectorCommand.CompensationMode:
                            _selectedProjector.CompensationMode = ((CompensationMode)param.Value);
                            break;
                        case DRATEREX.Tools.ProjectorCommand.Compensation:
                            _selectedProjector.Compensation = ((int)param.Value);
                            break;
                        case DRATEREX.Tools.ProjectorCommand.AGCFeedback:
                            _selectedProjector.Conditioning = ((bool)param.Value);
                            break;
                        // Parameters with no case here, such as the test-pattern offset fields
                        // handled elsewhere, fall through to no write.
                        default:
                            isparaminvalid = false;
                            break;
                    }

                    // Despite its name, isparaminvalid is true when a case assigned a value, and
                    // that is when the write goes out.
                    if (isparaminvalid)
                    {
                        // Writes the parameter of the control that raised the event. For a corner
                        // or reduced-area point this is the X or Y parameter that changed, even
                        // though the whole Point was assigned.
                        _selectedProjector.BeginWriteParameter(param.Parameter);

                        // After a gamut write, the color temperature group is read back
                        // asynchronously. The AsyncStateData carries the ColorMax category, the
                        // current view and that pane, so Projector_ReadParameterAsyncCallback can
                        // refresh the right controls when the read completes.
                        if (param.Parameter == DRATEREX.Tools.ProjectorCommand.GamutTable)
                        {
                            AsyncStateData data = new AsyncStateData(CommandCategory.ColorMax, _selectedView, taskPaneColorMax);
                            _selectedProjector.BeginReadParameter(ProjectorCommand.GroupColorTemp, new AsyncCallback(Projector_ReadParameterAsyncCallback), data);
                        }
                    }
                }
                catch {
                }
            }
        }

    }
}
