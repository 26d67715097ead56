/*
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
using DRATEREX.Projector.Insight4KLEDIR;
using DRATEREX.Shared;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;

namespace DRATEREX.Controls.Insight4KLEDIR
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
                // param.Parameter throws; the catch below reports it to the operator, and the edit
                // is dropped.
                var param = sender as ParameterControl;
                // Any exception in the switch or the write is caught and shown. This includes an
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
                        case DRATEREX.Projector.ProjectorParameter.Input:
                        case DRATEREX.Projector.ProjectorParameter.InputPort:
                        case DRATEREX.Projector.ProjectorParameter.InputSelect:
                            _selectedProjector.Input = ((int)param.Value);
                            break;
                        case DRATEREX.Projector.ProjectorParameter.TestPattern:
                            _selectedProjector.TestPattern = ((TestPattern)param.Value);
                            break;
                        case DRATEREX.Projector.ProjectorParameter.Brightness:
                            _selectedProjector.Brightness = ((int)param.Value);
                            break;
                        case DRATEREX.Projector.ProjectorParameter.Contrast:
                            _selectedProjector.Contrast = ((int)param.Value);
                            break;
                        case DRATEREX.Projector.ProjectorParameter.Gamma:
                            _selectedProjector.Gamma = ((int)param.Value);
                            break;
                        case DRATEREX.Projector.ProjectorParameter.Hue:
                            _selectedProjector.Hue = ((int)param.Value);
                            break;
                        case DRATEREX.Projector.ProjectorParameter.Saturation:
                            _selectedProjector.Saturation = ((int)param.Value);
                            break;
                        case DRATEREX.Projector.ProjectorParameter.BlackLevelOffset:
                            _selectedProjector.BlackLevelOffset = ((BlackLevelOffset)param.Value);
                            break;
                        case DRATEREX.Projector.ProjectorParameter.Sharpness:
                            _selectedProjector.Sharpness = ((int)param.Value);
                            break;
                        case DRATEREX.Projector.ProjectorParameter.ColorTemperature:
                            _selectedProjector.ColorTemp = ((ColorTemp)param.Value);
                            break;
                        case DRATEREX.Projector.ProjectorParameter.RedLift:
                            _selectedProjector.RedLift = ((int)param.Value);
                            break;
                        case DRATEREX.Projector.ProjectorParameter.GreenLift:
                            _selectedProjector.GreenLift = ((int)param.Value);
                            break;
                        case DRATEREX.Projector.ProjectorParameter.BlueLift:
                            _selectedProjector.BlueLift = ((int)param.Value);
                            break;
                        case DRATEREX.Projector.ProjectorParameter.RedGain:
                            _selectedProjector.RedGain = ((int)param.Value);
                            break;
                        case DRATEREX.Projector.ProjectorParameter.GreenGain:
                            _selectedProjector.GreenGain = ((int)param.Value);
                            break;
                        case DRATEREX.Projector.ProjectorParameter.BlueGain:
                            _selectedProjector.BlueGain = ((int)param.Value);
                            break;
                        case DRATEREX.Projector.ProjectorParameter.RedDMD:
                            _selectedProjector.RedDMD = ((bool)param.Value);
                            break;
                        case DRATEREX.Projector.ProjectorParameter.GreenDMD:
                            _selectedProjector.GreenDMD = ((bool)param.Value);
                            break;
                        case DRATEREX.Projector.ProjectorParameter.BlueDMD:
                            _selectedProjector.BlueDMD = ((bool)param.Value);
                            break;
                        case DRATEREX.Projector.ProjectorParameter.AspectRatio:
                            _selectedProjector.AspectRatio = ((AspectRatio)param.Value);
                            break;
                        case DRATEREX.Projector.ProjectorParameter.HorzPosition:
                            _selectedProjector.HorzPosition = ((int)param.Value);
                            break;
                        case DRATEREX.Projector.ProjectorParameter.VertPosition:
                            _selectedProjector.VertPosition = ((int)param.Value);
                            break;
                        case DRATEREX.Projector.ProjectorParameter.ScalerEnabled:
                            _selectedProjector.ScalerEnabled = ((bool)param.Value);
                            break;
                        case DRATEREX.Projector.ProjectorParameter.ScalerCoordinates:
                            _selectedProjector.ScalerCoordinates = ((string)param.Value);
                            break;
                        case DRATEREX.Projector.ProjectorParameter.HorzKeystone:
                            _selectedProjector.HorzKeystone = ((int)param.Value);
                            break;
                        case DRATEREX.Projector.ProjectorParameter.VertKeystone:
                            _selectedProjector.VertKeystone = ((int)param.Value);
                            break;
                        case DRATEREX.Projector.ProjectorParameter.PinBarrelDistortion:
                            _selectedProjector.PinBarrel = ((int)param.Value);
                            break;
                        // A corner is one Point, so an edit to either its X or its Y control
                        // rebuilds it from both named controls. The other axis is read from its
                        // control, not from the projector.
                        case DRATEREX.Projector.ProjectorParameter.Corner4FreeDistortionULX:
                        case DRATEREX.Projector.ProjectorParameter.Corner4FreeDistortionULY:
                            _selectedProjector.Corner4UL = new Point(param4CornerULX.Value, param4CornerULY.Value);
                            break;
                        case DRATEREX.Projector.ProjectorParameter.Corner4FreeDistortionURX:
                        case DRATEREX.Projector.ProjectorParameter.Corner4FreeDistortionURY:
                            _selectedProjector.Corner4UR = new Point(param4CornerURX.Value, param4CornerURY.Value);
                            break;
                        case DRATEREX.Projector.ProjectorParameter.Corner4FreeDistortionLLX:
                        case DRATEREX.Projector.ProjectorParameter.Corner4FreeDistortionLLY:
                            _selectedProjector.Corner4LL = new Point(param4CornerLLX.Value, param4CornerLLY.Value);
                            break;
                        case DRATEREX.Projector.ProjectorParameter.Corner4FreeDistortionLRX:
                        case DRATEREX.Projector.ProjectorParameter.Corner4FreeDistortionLRY:
                            _selectedProjector.Corner4LR = new Point(param4CornerLRX.Value, param4CornerLRY.Value);
                            break;
                        case DRATEREX.Projector.ProjectorParameter.Rotation:
                            _selectedProjector.Rotation = ((int)param.Value);
                            break;
                        case DRATEREX.Projector.ProjectorParameter.TDEnableDisable:
                            _selectedProjector.Enable3D = ((bool)param.Value);
                            break;
                        // The control's enum value is shifted up by one before it is stored. For
                        // example, a selection with underlying value 2 is sent as
                        // FrameMultiplier3D value 3.
                        case DRATEREX.Projector.ProjectorParameter.TDFrameMultiplier:
                            FrameMultiplier3D fm = (FrameMultiplier3D)param.Value;
                            _selectedProjector.FrameMultiplier3D = (FrameMultiplier3D)(((int)fm) + 1);
                            break;
                        case DRATEREX.Projector.ProjectorParameter.TDDarkTime:
                            _selectedProjector.DarkTime3D = ((int)param.Value);
                            break;
                        case DRATEREX.Projector.ProjectorParameter.TDSynchOffset:
                            _selectedProjector.SynchOffset3D = ((int)param.Value);
                            break;
                        case DRATEREX.Projector.ProjectorParameter.TDSynchPolarity:
                            _selectedProjector.SynchPolarity3D = ((SynchPolarity3D)param.Value);
                            break;
                        case DRATEREX.Projector.ProjectorParameter.TDDominance:
                            _selectedProjector.Dominance3D = ((Dominance3D)param.Value);
                            break;
                        case DRATEREX.Projector.ProjectorParameter.TDSequenceSet:
                            _selectedProjector.SequenceSet3D = ((int)param.Value);
                            break;
                        // Both lamp mode parameters write the same LampMode property from an int
                        // value.
                        case DRATEREX.Projector.ProjectorParameter.LampMode:
                        case DRATEREX.Projector.ProjectorParameter.LampCompensationMode:
                            _selectedProjector.LampMode = ((int)param.Value);
                            break;
                        // Lamp power has a model-dependent floor applied with Math.Max. For the
                        // two model IDs tested here the minimum is 60, and for every other model
                        // it is 85. For example, a requested 50 becomes 60 or 85, and 90 passes
                        // through unchanged.
                        case DRATEREX.Projector.ProjectorParameter.LampPower:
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
                        case DRATEREX.Projector.ProjectorParameter.ImageOrientation:
                            _selectedProjector.Orientation = ((DRATEREX.Projector.Insight4KLEDIR.Orientation)param.Value);
                            break;
                        case DRATEREX.Projector.ProjectorParameter.DviBoostEqualizer:
                            _selectedProjector.DviBoostEq = ((bool)param.Value);
                            break;
                        case DRATEREX.Projector.ProjectorParameter.DigitalColorSpace:
                            _selectedProjector.DigitalColorSpace = ((DigitalColorSpace)param.Value);
                            break;
                        case DRATEREX.Projector.ProjectorParameter.DigitalRange:
                            _selectedProjector.DigitalRange = ((DigitalRange)param.Value);
                            break;
                        case DRATEREX.Projector.ProjectorParameter.DviPort:
                            _selectedProjector.DviPort = ((DviPort)param.Value);
                            break;
                        case DRATEREX.Projector.ProjectorParameter.ComponentColorSpace:
                            _selectedProjector.ComponentColorSpace = ((ComponentColorSpace)param.Value);
                            break;
                        case DRATEREX.Projector.ProjectorParameter.ComponentSyncType:
                            _selectedProjector.ComponentSyncType = ((ComponentSyncType)param.Value);
                            break;
                        case DRATEREX.Projector.ProjectorParameter.Stream3GSDI:
                            _selectedProjector.Stream3GSDI = ((Stream3GSDI)param.Value);
                            break;
                        // The shutter property is only assigned when the requested state differs
                        // from the projector's current Shutter value. BeginWriteParameter below is
                        // still called either way.
                        case DRATEREX.Projector.ProjectorParameter.Shutter:
                            {
                                bool b = ((bool)param.Value);
                                if (b != _selectedProjector.Shutter)
                                    _selectedProjector.Shutter = (b);
                            }
                            break;
                        // Power uses the same compare-then-assign pattern as the shutter. The
                        // write after the switch is still issued even when the requested state
                        // already matches.
                        case DRATEREX.Projector.ProjectorParameter.PowerControl:
                            {
                                bool b = ((bool)param.Value);
                                if (b != _selectedProjector.Power)
                                    _selectedProjector.Power = (b);
                            }
                            break;
                        // An empty gamut is treated as no selection. The property is left alone,
                        // isparaminvalid becomes false, and neither the write nor the ColorMax
                        // read-back happens.
                        case DRATEREX.Projector.ProjectorParameter.GamutTable:
                            Gamut g = ((Gamut)param.Value);
                            if (g != Gamut.Empty)
                            {
                                _selectedProjector.GamutTable = (g);
                            }
                            else
                                isparaminvalid = false;
                            break;
                        case DRATEREX.Projector.ProjectorParameter.Freeze:
                            _selectedProjector.Freeze = ((bool)param.Value);
                            break;
                        case DRATEREX.Projector.ProjectorParameter.EBLeft:
                            _selectedProjector.EdgeBlendL = ((int)param.Value);
                            break;
                        case DRATEREX.Projector.ProjectorParameter.EBTop:
                            _selectedProjector.EdgeBlendT = ((int)param.Value);
                            break;
                        case DRATEREX.Projector.ProjectorParameter.EBRight:
                            _selectedProjector.EdgeBlendR = ((int)param.Value);
                            break;
                        case DRATEREX.Projector.ProjectorParameter.EBBottom:
                            _selectedProjector.EdgeBlendB = ((int)param.Value);
                            break;
                        // The edge-blend black-level cases below each map one control to one int
                        // property. Several property names differ from their parameter names, for
                        // example EBBluLevelBluTL writes EdgeBlendBluUnblended, so match cases by
                        // the code and not by the names.
                        case DRATEREX.Projector.ProjectorParameter.EBBluBottom:
                            _selectedProjector.EdgeBlendBluB = ((int)param.Value);
                            break;
                        case DRATEREX.Projector.ProjectorParameter.EBBluLevelBluBL:
                            _selectedProjector.EdgeBlendBluBL = ((int)param.Value);
                            break;
                        case DRATEREX.Projector.ProjectorParameter.EBBluLevelBluBR:
                            _selectedProjector.EdgeBlendBluBR = ((int)param.Value);
                            break;
                        case DRATEREX.Projector.ProjectorParameter.EBBluLevelBluTL:
                            _selectedProjector.EdgeBlendBluUnblended = ((int)param.Value);
                            break;
                        case DRATEREX.Projector.ProjectorParameter.EBBluLevelBluTC:
                            _selectedProjector.EdgeBlendBluMiddleL = ((int)param.Value);
                            break;
                        case DRATEREX.Projector.ProjectorParameter.EBBluLevelBluTR:
                            _selectedProjector.EdgeBlendBluMiddleR = ((int)param.Value);
                            break;
                        case DRATEREX.Projector.ProjectorParameter.EBBluTop:
                            _selectedProjector.EdgeBlendBluT = ((int)param.Value);
                            break;
                        case DRATEREX.Projector.ProjectorParameter.EBBluTransLeft:
                            _selectedProjector.EdgeBlendBluTL = ((int)param.Value);
                            break;
                        case DRATEREX.Projector.ProjectorParameter.EBBluTransRight:
                            _selectedProjector.EdgeBlendBluTR = ((int)param.Value);
                            break;
                        // The four reduced-area points follow the corner pattern. Either axis
                        // rebuilds the Point from its paired X and Y controls.
                        case DRATEREX.Projector.ProjectorParameter.EBBluReducedTLX1:
                        case DRATEREX.Projector.ProjectorParameter.EBBluReducedTLY1:
                            _selectedProjector.EdgeBlendBluReducedTLXY1 = new Point(paramEBBLURTLX1.Value, paramEBBLURTLY1.Value);
                            break;
                        case DRATEREX.Projector.ProjectorParameter.EBBluReducedTRX2:
                        case DRATEREX.Projector.ProjectorParameter.EBBluReducedTRY2:
                            _selectedProjector.EdgeBlendBluReducedTRXY2 = new Point(paramEBBLURTRX2.Value, paramEBBLURTRY2.Value);
                            break;
                        case DRATEREX.Projector.ProjectorParameter.EBBluReducedBLX3:
                        case DRATEREX.Projector.ProjectorParameter.EBBluReducedBLY3:
                            _selectedProjector.EdgeBlendBluReducedBLXY3 = new Point(paramEBBLURBLX3.Value, paramEBBLURBLY3.Value);
                            break;
                        case DRATEREX.Projector.ProjectorParameter.EBBluReducedBRX4:
                        case DRATEREX.Projector.ProjectorParameter.EBBluReducedBRY4:
                            _selectedProjector.EdgeBlendBluReducedBRXY4 = new Point(paramEBBLURBRX4.Value, paramEBBLURBRY4.Value);
                            break;
                        case DRATEREX.Projector.ProjectorParameter.EBBlending:
                            _selectedProjector.EdgeBlendBlending = ((EdgeBlendBlending)param.Value);
                            break;
                        case DRATEREX.Projector.ProjectorParameter.MultiSegmentation:
                            _selectedProjector.Segmentation = ((bool)param.Value);
                            break;
                        case DRATEREX.Projector.ProjectorParameter.VGASetupSamples:
                            _selectedProjector.VGASamples = ((int)param.Value);
                            break;
                        case DRATEREX.Projector.ProjectorParameter.VGASetupPhase:
                            _selectedProjector.VGAPhase = ((int)param.Value);
                            break;
                        case DRATEREX.Projector.ProjectorParameter.Overscan:
                            _selectedProjector.OverScan = ((Overscan)param.Value);
                            break;
                        case DRATEREX.Projector.ProjectorParameter.PipInput:
                            _selectedProjector.PipInput = ((PipInput)param.Value);
                            break;
                        case DRATEREX.Projector.ProjectorParameter.PipMode:
                            _selectedProjector.PipMode = ((PipMode)param.Value);
                            break;
                        case DRATEREX.Projector.ProjectorParameter.PipSize:
                            _selectedProjector.PipSize = ((PipSize)param.Value);
                            break;
                        case DRATEREX.Projector.ProjectorParameter.PipPosition:
                            _selectedProjector.PipPosition = ((PipPosition)param.Value);
                            break;
                        case DRATEREX.Projector.ProjectorParameter.PIPHPosition:
                            _selectedProjector.PipHposition = ((int)param.Value);
                            break;
                        case DRATEREX.Projector.ProjectorParameter.PIPVPosition:
                            _selectedProjector.PipVposition = ((int)param.Value);
                            break;
                        case DRATEREX.Projector.ProjectorParameter.Detail:
                            _selectedProjector.Detail = ((int)param.Value);
                            break;
                        case DRATEREX.Projector.ProjectorParameter.VideoLTIProcessing:
                            _selectedProjector.LtiLevel = ((LumaSharpness)param.Value);
                            break;
                        case DRATEREX.Projector.ProjectorParameter.VideoCTIProcessing:
                            _selectedProjector.CtiLevel = ((ChromaSharpness)param.Value);
                            break;
                        case DRATEREX.Projector.ProjectorParameter.TnrProcessing:
                            _selectedProjector.TrnrLevel = ((RecursiveNR)param.Value);
                            break;
                        case DRATEREX.Projector.ProjectorParameter.MnrProcessing:
                            _selectedProjector.MnrLevel = ((MosquitoNR)param.Value);
                            break;
                        case DRATEREX.Projector.ProjectorParameter.ColorComponentSpace:
                            _selectedProjector.CcsEnabled = ((bool)param.Value);
                            break;
                        case DRATEREX.Projector.ProjectorParameter.LowLatency:
                            _selectedProjector.Latency = ((Latency)param.Value);
                            break;
                        case DRATEREX.Projector.ProjectorParameter.ScurvePower:
                            _selectedProjector.ScurvePower = ((int)param.Value);
                            break;
                        // Changing the system configuration is followed by locking the selected
                        // view. It gets busy text, Locked set to true, a LockInterval of 40 and a
                        // TimeStamp of now, which the view uses to measure its lock. This assumes
                        // _selectedView is set; if it is null the projector property has already
                        // been assigned, but the exception skips the write.
                        case DRATEREX.Projector.ProjectorParameter.SystemConfig:
                            _selectedProjector.SystemConfig = ((SystemConfig)param.Value);
                            _selectedView.BusyText = "Rebooting...";
                            _selectedView.Locked = (true);
                            _selectedView.LockInterval = (40);
                            _selectedView.TimeStamp = (DateTime.Now);
                            // When the Setup category is showing, its visible panel is also
                            // disabled so no further edits can be made while the view is locked.
                            // Panels in other categories are left enabled.
                            if (_selectedcategory == ProjectorParameterCategory.Setup)
                                panelGroupContainer.SelectedPanel.Enabled = (false);
                            break;
                        case DRATEREX.Projector.ProjectorParameter.SizePosEnable:
                            _selectedProjector.SizePosistionEnable = ((bool)param.Value);
                            break;
                        case DRATEREX.Projector.ProjectorParameter.SizePosScope:
                            _selectedProjector.SizePositionScope = ((SizePosScope)param.Value);
                            break;
                        case DRATEREX.Projector.ProjectorParameter.SizePosAspectLock:
                            _selectedProjector.SizePositionAspectLock = ((bool)param.Value);
                            break;
                        case DRATEREX.Projector.ProjectorParameter.SizePosHorzSize:
                            _selectedProjector.HorzSize = ((int)param.Value);
                            break;
                        case DRATEREX.Projector.ProjectorParameter.SizePosVertSize:
                            _selectedProjector.VertSize = ((int)param.Value);
                            break;
                        case DRATEREX.Projector.ProjectorParameter.BlankingEnable:
                            _selectedProjector.EnableBlanking = ((bool)param.Value);
                            break;
                        case DRATEREX.Projector.ProjectorParameter.TopBlanking:
                            _selectedProjector.BlankingT = ((int)param.Value);
                            break;
                        case DRATEREX.Projector.ProjectorParameter.BottomBlanking:
                            _selectedProjector.BlankingB = ((int)param.Value);
                            break;
                        case DRATEREX.Projector.ProjectorParameter.LeftBlanking:
                            _selectedProjector.BlankingL = ((int)param.Value);
                            break;
                        case DRATEREX.Projector.ProjectorParameter.RightBlanking:
                            _selectedProjector.BlankingR = ((int)param.Value);
                            break;
                        case DRATEREX.Projector.ProjectorParameter.IRAddress:
                            _selectedProjector.IrAddress = ((int)param.Value);
                            break;
                        case DRATEREX.Projector.ProjectorParameter.CompensationMode:
                            _selectedProjector.CompensationMode = ((CompensationMode)param.Value);
                            break;
                        case DRATEREX.Projector.ProjectorParameter.Compensation:
                            _selectedProjector.Compensation = ((int)param.Value);
                            break;
                        case DRATEREX.Projector.ProjectorParameter.AGCFeedback:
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
                        if (param.Parameter == DRATEREX.Projector.ProjectorParameter.GamutTable)
                        {
                            AsyncStateData data = new AsyncStateData(ProjectorParameterCategory.ColorMax, _selectedView, taskPaneColorMax);
                            _selectedProjector.BeginReadParameter(ProjectorParameter.GroupColorTemp, new AsyncCallback(Projector_ReadParameterAsyncCallback), data);
                        }
                    }
                }
                catch (Exception ex) {
                    MessageBox.Show(this, ex.Message);
                }
            }
        }

        /// <summary>
        /// On a contrast change, the Color category settings of the selected projector are reset.
        /// This handler has neither the _internalChanging check nor the null projector check that
        /// Paramater_ValueChanged uses.
        /// </summary>
        void paramContrast_ValueChanged(object sender, EventArgs e)
        {
            _selectedProjector.ResetCategorySettings(ProjectorParameterCategory.Color);
        }

        /// <summary>
        /// Brightness triggers the same Color category reset as contrast.
        /// </summary>
        void paramBrightness_ValueChanged(object sender, EventArgs e)
        {
            _selectedProjector.ResetCategorySettings(ProjectorParameterCategory.Color);
        }

        /// <summary>
        /// Maps the pattern control's numeric value to a FormatterPattern: 0 to 5 run through
        /// NativeWhite, NativeBlack, NativeGreen, NativeRed, NativeBlue and Off. Unlike the main
        /// handler it does not check _internalChanging and has no try/catch.
        /// </summary>
        void paramFormatterPattern_ValueChanged(object sender, EventArgs e)
        {
            if (_selectedProjector != null)
            {
                // If the sender is not a ParameterControl, param is null and the param.Parameter
                // call below throws out of the handler.
                var param = sender as ParameterControl;
                // A value outside 0 to 5 matches no case, so the previous pattern is kept, but the
                // write below is still issued.
                switch (paramFormatterPattern.Value)
                {
                    case 0:
                        _selectedProjector.FormatterPattern = DRATEREX.Projector.Insight4KLEDIR.FormatterPattern.NativeWhite;
                        break;
                    case 1:
                        _selectedProjector.FormatterPattern = DRATEREX.Projector.Insight4KLEDIR.FormatterPattern.NativeBlack;
                        break;
                    case 2:
                        _selectedProjector.FormatterPattern = DRATEREX.Projector.Insight4KLEDIR.FormatterPattern.NativeGreen;
                        break;
                    case 3: _selectedProjector.FormatterPattern = DRATEREX.Projector.Insight4KLEDIR.FormatterPattern.NativeRed;
                        break;
                    case 4: _selectedProjector.FormatterPattern = DRATEREX.Projector.Insight4KLEDIR.FormatterPattern.NativeBlue;
                        break;
                    case 5: _selectedProjector.FormatterPattern = DRATEREX.Projector.Insight4KLEDIR.FormatterPattern.Off;
                        break;
                }
                // Writes under the sender's Parameter, not under a fixed FormatterPattern
                // parameter.
                _selectedProjector.BeginWriteParameter(param.Parameter);
            }
        }
        /// <summary>
        /// The test-pattern offset handlers share one scheme. Each stores its own field on the
        /// projector and then writes the single TestPatternOffsetDLP parameter, so every write
        /// carries whatever all the other offset fields currently hold.
        /// </summary>
        void paramTODGlobal_ValueChanged(object sender, EventArgs e)
        {
            // Skipped while _internalChanging is set, so values loaded by code are not written
            // back.
            if (!_internalChanging)
            {
                if (_selectedProjector != null)
                {
                    var param = sender as ParameterControl;
                    _selectedProjector.TodGlobal = ((int)param.Value);
                    _selectedProjector.BeginWriteParameter(ProjectorParameter.TestPatternOffsetDLP);
                }
            }
        }

        /// <summary>
        /// Same scheme as the global offset, applied to TodBlue.
        /// </summary>
        void paramTODBlue_ValueChanged(object sender, EventArgs e)
        {
            if (!_internalChanging)
            {
                if (_selectedProjector != null)
                {
                    var param = sender as ParameterControl;
                    _selectedProjector.TodBlue = ((int)param.Value);
                    _selectedProjector.BeginWriteParameter(ProjectorParameter.TestPatternOffsetDLP);
                }
            }
        }

        /// <summary>
        /// Same scheme, applied to TodGreen.
        /// </summary>
        void paramTODGreen_ValueChanged(object sender, EventArgs e)
        {
            if (!_internalChanging)
            {
                if (_selectedProjector != null)
                {
                    var param = sender as ParameterControl;
                    _selectedProjector.TodGreen = ((int)param.Value);
                    _selectedProjector.BeginWriteParameter(ProjectorParameter.TestPatternOffsetDLP);
                }
            }
        }

        /// <summary>
        /// Same scheme, applied to TodRed.
        /// </summary>
        void paramTODRed_ValueChanged(object sender, EventArgs e)
        {
            if (!_internalChanging)
            {
                if (_selectedProjector != null)
                {
                    var param = sender as ParameterControl;
                    _selectedProjector.TodRed = ((int)param.Value);
                    _selectedProjector.BeginWriteParameter(ProjectorParameter.TestPatternOffsetDLP);
                }
            }
        }

        /// <summary>
        /// Before storing the IR value, this handler also copies the slider control's current value
        /// into TodSlider. The combined write therefore carries the slider position shown on
        /// screen, even if the projector held an older one.
        /// </summary>
        void paramTODIR_ValueChanged(object sender, EventArgs e)
        {
            if (!_internalChanging)
            {
                if (_selectedProjector != null)
                {
                    var param = sender as ParameterControl;
                    // paramTODSlider.Value is assigned directly, with no cast, unlike the other
                    // offset fields.
                    _selectedProjector.TodSlider = (paramTODSlider.Value);
                    _selectedProjector.TodIR = ((int)param.Value);
                    _selectedProjector.BeginWriteParameter(ProjectorParameter.TestPatternOffsetDLP);
                }
            }
        }

        /// <summary>
        /// Updates only TodSlider, then sends the combined offset parameter.
        /// </summary>
        void paramTODSlider_ValueChanged(object sender, EventArgs e)
        {
            if (!_internalChanging)
            {
                if (_selectedProjector != null)
                {
                    var param = sender as ParameterControl;
                    _selectedProjector.TodSlider = ((int)param.Value);
                    _selectedProjector.BeginWriteParameter(ProjectorParameter.TestPatternOffsetDLP);
                }
            }
        }
        /// <summary>
        /// The edge-blend position and array-size handlers write nothing to the projector. They
        /// only ask UpdateTaskPaneUI to rework the Blending pane so that dependent controls follow
        /// the new layout.
        /// </summary>
        void paramEBHPosition_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(ProjectorParameterCategory.Blending);

        }

        void paramEBVPosition_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(ProjectorParameterCategory.Blending);
        }

        void paramEBArrayHeight_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(ProjectorParameterCategory.Blending);
        }

        void paramEBArrayWidth_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(ProjectorParameterCategory.Blending);
        }

        /// <summary>
        /// Input, warp mode, system configuration, gamut and curve type changes each refresh the
        /// pane of their own category, and these handlers are internal so other classes of the
        /// plugin can call them.
        /// </summary>
        internal void paramInput_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(ProjectorParameterCategory.Input);
        }

        internal void paramWarpMode_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(ProjectorParameterCategory.Warp);
        }

        internal void paramSystemConfig_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(ProjectorParameterCategory.SystemConfiguration);
        }
        internal void paramGamut_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(ProjectorParameterCategory.Color);
        }

        internal void paramEBCurveType_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(ProjectorParameterCategory.Blending);
        }
        /// <summary>
        /// Size and position enable and aspect lock both refresh the SizeAndPosition pane, and lamp
        /// compensation mode refreshes the Lamps pane.
        /// </summary>
        void paramSizePosEnable_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(ProjectorParameterCategory.SizeAndPosition);
        }
        void paramLampCompMode_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(ProjectorParameterCategory.Lamps);
        }
        void paramAspectLock_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(ProjectorParameterCategory.SizeAndPosition);
        }

        /// <summary>
        /// Both PIP mode and PIP position changes refresh the PIP pane.
        /// </summary>
        void paramPIPMode_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(ProjectorParameterCategory.PIP);
        }

        void paramPIPPosition_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(ProjectorParameterCategory.PIP);
        }

        /// <summary>
        /// Edge-blend mode uses its own pane update instead of the category-based UpdateTaskPaneUI.
        /// </summary>
        void paramEBMode_ValueChanged(object sender, EventArgs e)
        {
            UpdateEdgeBlendTaskPaneUI();
        }

        /// <summary>
        /// Scaler enable refreshes the geometry configuration pane through its dedicated update
        /// method.
        /// </summary>
        void paramScalerEnabled_ValueChanged(object sender, EventArgs e)
        {
            UpdateGeometryConfigTaskPaneUI();
        }

        /// <summary>
        /// Selects how the color-space matrix is edited. Index 0 unlocks the matrix grid for manual
        /// entry, while indexes 1 to 4 load the matching stored preset into the grid and lock it.
        /// Any other index, such as -1 when nothing is selected, changes nothing.
        /// </summary>
        void cboCSPresets_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changes raised before the combo box has a window handle, such as during form setup,
            // are ignored, so no preset is loaded then.
            if (cboCSPresets.IsHandleCreated)
                switch (cboCSPresets.SelectedIndex)
                {
                    // Manual mode leaves the current numbers in place and only enables editing.
                    case 0:
                        tableLayoutCSCMatrix.Enabled = true;
                        break;
                    case 1:
                        // The preset is loaded before the grid is disabled, so the fields show its
                        // numbers even though they cannot be edited.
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
                    case 4: LoadCSPreset(_cspreset4);
                        tableLayoutCSCMatrix.Enabled = false;
                        break;
                }
        }

        /// <summary>
        /// Copies a preset into the twelve numeric fields: the first nine values are the matrix
        /// coefficients, in control order nudCSC1 to nudCSC9, and values 9 to 11 go to the y, Cb
        /// and Cr offsets. The array must hold at least twelve values or an
        /// IndexOutOfRangeException is thrown part way through, leaving the earlier fields already
        /// changed. Each float is cast to decimal, and a value outside a NumericUpDown's Minimum
        /// and Maximum throws ArgumentOutOfRangeException.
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
        /// Walks the control tree depth first and gives every ParameterControl it finds the shared
        /// ProjectorParameters.Parameters list. It recurses into any control with children, so
        /// parameter controls nested in panels or group boxes are reached too. Call it once with
        /// the root container before the controls are used.
        /// </summary>
        internal void BindParameterControls(Control parent)
        {
            for (int i = 0; i < parent.Controls.Count; i++)
            {
                Control control = parent.Controls[i];

                if (control is ParameterControl)
                    ((ParameterControl)control).ParametersList = ProjectorParameters.Parameters;

                if (control.Controls.Count > 0)
                    BindParameterControls(control);
            }
        }

        /// <summary>
        /// Drops the current view and projector selection and shows the home pane disabled, so no
        /// edits can be made until a projector is selected again.
        /// </summary>
        public void Reset()
        {
            // With these null, later edits in Paramater_ValueChanged are ignored.
            _selectedView = null;
            if (_selectedProjector != null)
                _selectedProjector.VideoSoftwareVersionChanged -= _selectedProjector_VideoSoftwareVersionChanged;
            _selectedProjector = null;
            // A category of 0 is the no-selection state; Refresh checks for it and then skips the
            // pane refresh.
            _selectedcategory = 0;
            panelGroupContainer.SelectedPanel = taskPaneHome;
            panelGroupContainer.SelectedPanel.Enabled = (false);
        }

        /// <summary>
        /// Reads the video software version first, then re-reads the visible pane, but only when a
        /// pane is showing and a category is selected.
        /// </summary>
        public override void Refresh()
        {
            ReadVideoSoftwareVersion();

            // After Reset the category is 0, so only the version read happens.
            if (panelGroupContainer.SelectedPanel != null && _selectedcategory != 0)
            {
                RefreshTaskPane(panelGroupContainer.SelectedPanel);
            }
        }

        /// <summary>
        /// Shows the home pane and leaves _previousTaskPane untouched.
        /// </summary>
        public void SelectHomeTaskPane()
        {
            panelGroupContainer.SelectedPanel = taskPaneHome;
        }

        /// <summary>
        /// Returns to the remembered pane when there is one that is not already showing; otherwise
        /// it falls back to home.
        /// </summary>
        public void SelectPreviousTaskPane()
        {
            if (_previousTaskPane != null && _previousTaskPane != panelGroupContainer.SelectedPanel)
                panelGroupContainer.SelectedPanel = _previousTaskPane;
            else
                panelGroupContainer.SelectedPanel = taskPaneHome;
            // The memory is cleared after each use, so a second call without a new pane being
            // remembered always goes to home.
            _previousTaskPane = null;
        }

        /// <summary>
        /// Maps a category to its pane and shows it through DisplayTaskPane. None maps to the home
        /// pane, and a category without a case here leaves taskpane null, so nothing changes.
        /// </summary>
        public void SelectTaskPane(ProjectorParameterCategory category)
        {
            Panel taskpane = null;
            switch (category)
            {
                case ProjectorParameterCategory.None:
                    taskpane = taskPaneHome;
                    break;
                case ProjectorParameterCategory.Input:
                    taskpane = taskPaneInput;
                    break;
                case ProjectorParameterCategory.Lens:
                    taskpane = taskPaneLens;
                    break;
                case ProjectorParameterCategory.Image:
                    taskpane = taskPaneImage;
                    break;
                case ProjectorParameterCategory.Color:
                    taskpane = taskPaneColor;
                    break;
                case ProjectorParameterCategory.ColorMax:
                    taskpane = taskPaneColorMax;
                    break;
                case ProjectorParameterCategory.Geometry:
                    taskpane = taskPaneGeometry;
                    break;
                case ProjectorParameterCategory.SizeAndPosition:
                    taskpane = taskPaneSizePos;
                    break;
                case ProjectorParameterCategory.Blanking:
                    taskpane = taskPaneBlanking;
                    break;
                case ProjectorParameterCategory.Blending:
                    taskpane = taskPaneEB;
                    break;
                case ProjectorParameterCategory.Warp:
                    taskpane = taskPaneWarp;
                    break;
                case ProjectorParameterCategory.PIP:
                    taskpane = taskPanePIP;
                    break;
                case ProjectorParameterCategory._3D:
                    taskpane = taskPane3D;
                    break;
                case ProjectorParameterCategory.Lamps:
                    taskpane = taskPaneLamps;
                    break;
                case ProjectorParameterCategory.VideoFilters:
                    taskpane = taskPaneVideoFilters;
                    break;
                case ProjectorParameterCategory.InputConfiguration:
                    taskpane = taskPaneInputConfig;
                    break;
                case ProjectorParameterCategory.Information:
                    taskpane = taskPaneInformation;
                    break;
                case ProjectorParameterCategory.VGASetup:
                    taskpane = taskPaneVGASetup;
                    break;
                case ProjectorParameterCategory.Diagnostics:
                    taskpane = taskPaneDiagnostics;
                    break;
                case ProjectorParameterCategory.Setup:
                    taskpane = taskPaneSetup;
                    break;
                case ProjectorParameterCategory.Network:
                    taskpane = taskPaneNetworkSetup;
                    break;
            }

            // Only a mapped category reaches DisplayTaskPane.
            if (taskpane != null)
            {
                // Selecting a pane directly clears any remembered previous pane before
                // DisplayTaskPane runs.
                _previousTaskPane = null;
                DisplayTaskPane(taskpane);
            }
        }
    }
}
