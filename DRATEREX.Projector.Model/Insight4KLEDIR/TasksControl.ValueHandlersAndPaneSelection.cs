/*
 * Turns edits in the settings panes into writes to the selected projector, and keeps the panes in
 * step with the selected projector view. Most parameter controls share Parameter_ValueChanged,
 * which sets the matching projector property and then starts an asynchronous write of that one
 * command. Other handlers only recompute which controls are shown or enabled, through
 * UpdateTaskPaneUI. Navigation methods choose the visible pane and gate it with IsTaskPaneEnabled.
 * _selectedView, _selectedProjector and _selectedcategory are shared by every handler, and
 * _internalChanging is raised while the code itself sets control values so those changes are not
 * written back to the projector.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Insight4KLEDIR
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region "Parameter Box and DropDown Value Changed"
        /// <summary>
        /// Shared ValueChanged handler for most ParameterControls. It copies the control's value
        /// into the projector property named by the control's Parameter, then calls
        /// BeginWriteParameter for that same command. Nothing happens while _internalChanging is
        /// set or when no projector is selected. The sender must be a ParameterControl. Each case
        /// unboxes c.Value to the type of its property, so a control must supply a value of that
        /// type; otherwise the cast throws, the catch below ends the handler, and no write is sent.
        /// </summary>
        private void Parameter_ValueChanged( object sender, EventArgs e )
        {
            // Programmatic updates, such as the power and shutter refresh in UpdateStatus, raise
            // this flag so that loading a value into a control does not send it straight back to
            // the projector.
            if ( _internalChanging )
            {
                return;
            }

            if ( _selectedProjector != null )
            {
                // Starts true and is cleared only for commands with nothing to send: an Empty
                // gamut, or a parameter that has no case here. When it stays false, the write step
                // is skipped.
                bool dirty = true;
                Controls.ParameterControl c = sender as Controls.ParameterControl;
                try
                {
                    switch ( c.Parameter )
                    {
                        // All three input commands set the same Input property. The command
                        // written afterwards is still c.Parameter, so the projector receives the
                        // specific command that the edited control is bound to.
                        case ProjectorCommand.Input:
                        case ProjectorCommand.Input2D:
                        case ProjectorCommand.Input3D:
                            _selectedProjector.Input = (int)c.Value;
                            break;
                        case ProjectorCommand.TestPattern:
                            _selectedProjector.TestPattern = (TestPattern)c.Value;
                            break;
                        case ProjectorCommand.Brightness:
                            _selectedProjector.Brightness = (int)c.Value;
                            break;

                        case ProjectorCommand.Contrast:
                            _selectedProjector.Contrast = (int)c.Value;
                            break;

                        case ProjectorCommand.Gamma:
                            _selectedProjector.Gamma = (int)c.Value;
                            break;

                        case ProjectorCommand.Hue:
                            _selectedProjector.Hue = (int)c.Value;
                            break;

                        case ProjectorCommand.Saturation:
                            _selectedProjector.Saturation = (int)c.Value;
                            break;
                        case ProjectorCommand.BlackLevelOffset:
                            _selectedProjector.BlackLevelOffset = (BlackLevelOffset)c.Value;
                            break;
                        case ProjectorCommand.Sharpness:
                            _selectedProjector.Sharpness = (int)c.Value;
                            break;
                        case ProjectorCommand.ColorTemp:
                            _selectedProjector.ColorTemp = (ColorTemp)c.Value;
                            break;
                        case ProjectorCommand.RedLift:
                            _selectedProjector.RedLift = (int)c.Value;
                            break;
                        case ProjectorCommand.GreenLift:
                            _selectedProjector.GreenLift = (int)c.Value;
                            break;
                        case ProjectorCommand.BlueLift:
                            _selectedProjector.BlueLift = (int)c.Value;
                            break;
                        case ProjectorCommand.RedGain:
                            _selectedProjector.RedGain = (int)c.Value;
                            break;
                        case ProjectorCommand.GreenGain:
                            _selectedProjector.GreenGain = (int)c.Value;
                            break;
                        case ProjectorCommand.BlueGain:
                            _selectedProjector.BlueGain = (int)c.Value;
                            break;
                        case ProjectorCommand.RedDmd:
                            _selectedProjector.RedDMD = (bool)c.Value;
                            break;
                        case ProjectorCommand.GreenDmd:
                            _selectedProjector.GreenDMD = (bool)c.Value;
                            break;
                        case ProjectorCommand.BlueDmd:
                            _selectedProjector.BlueDMD = (bool)c.Value;
                            break;

                        case ProjectorCommand.AspectRatio:
                            _selectedProjector.AspectRatio = (AspectRatio)c.Value;
                            break;

                        case ProjectorCommand.HPosition:
                            _selectedProjector.HorzPosition = (int)c.Value;
                            break;

                        case ProjectorCommand.VPosition:
                            _selectedProjector.VertPosition = (int)c.Value;
                            break;
                        case ProjectorCommand.ScalerEnabled:
                            _selectedProjector.ScalerEnabled = (bool)c.Value;
                            break;

                        case ProjectorCommand.ScalerCoordinates:
                            _selectedProjector.ScalerCoordinates = (string)c.Value;
                            break;
                            
                        case ProjectorCommand.BlankingCoordinates:
                            _selectedProjector.BlankingCoordinates = (string)c.Value;
                            break;
                            
                        case ProjectorCommand.HKeyStone:
                            _selectedProjector.HorzKeystone = (int)c.Value;
                            break;

                        case ProjectorCommand.VKeyStone:
                            _selectedProjector.VertKeystone = (int)c.Value;
                            break;
                        case ProjectorCommand.PinBarrel:
                            _selectedProjector.PinBarrel = (int)c.Value;
                            break;
                        // Each corner is written as one Point built from both the X and Y
                        // controls. Editing either coordinate therefore resends the pair. For
                        // example, changing only the UL X control to 12 while UL Y shows 5 sends
                        // Corner4UL as (12, 5) under the Corner4ULX command.
                        case ProjectorCommand.Corner4ULX:
                        case ProjectorCommand.Corner4ULY:
                            _selectedProjector.Corner4UL = new Point( param4CornerULX.Value, param4CornerULY.Value );
                            break;
                        case ProjectorCommand.Corner4URX:
                        case ProjectorCommand.Corner4URY:
                            _selectedProjector.Corner4UR = new Point( param4CornerURX.Value, param4CornerURY.Value );
                            break;
                        case ProjectorCommand.Corner4LLX:
                        case ProjectorCommand.Corner4LLY:
                            _selectedProjector.Corner4LL = new Point( param4CornerLLX.Value, param4CornerLLY.Value );
                            break;
                        case ProjectorCommand.Corner4LRX:
                        case ProjectorCommand.Corner4LRY:
                            _selectedProjector.Corner4LR = new Point( param4CornerLRX.Value, param4CornerLRY.Value );
                            break;

                        case ProjectorCommand.Rotation:
                            _selectedProjector.Rotation = (int)c.Value;
                            break;

                        case ProjectorCommand.Enable3D:
                            _selectedProjector.Enable3D = (bool)c.Value;
                            break;

                        case ProjectorCommand.Format3D:
                            _selectedProjector.Format3D = (Format3D)c.Value;
                            break;
                        case ProjectorCommand.FrameMultiplier3D:
                            _selectedProjector.FrameMultiplier3D = (FrameMultiplier3D)c.Value;
                            break;
                        case ProjectorCommand.DarkTime3D:
                            _selectedProjector.DarkTime3D = (int)c.Value;
                            break;

                        case ProjectorCommand.SynchOffset3D:
                            _selectedProjector.SynchOffset3D = (int)c.Value;
                            break;
                        case ProjectorCommand.SyncOutEnabled3D:
                            _selectedProjector.SyncOutEnable3D = (bool)c.Value;
                            break;

                        case ProjectorCommand.SyncOutPolarity3D:
                            _selectedProjector.SyncOutPolarity3D = (SynchPolarity3D)c.Value;
                            break;
                        case ProjectorCommand.SyncInEnabled3D:
                            _selectedProjector.SyncInEnable3D = (bool)c.Value;
                            break;

                        case ProjectorCommand.SyncInPolarity3D:
                            _selectedProjector.SyncInPolarity3D = (SynchPolarity3D)c.Value;
                            break;

                        case ProjectorCommand.Dominance3D:
                            _selectedProjector.Dominance3D = (Dominance3D)c.Value;
                            break;

                        case ProjectorCommand.SequenceSet3D:
                            _selectedProjector.SequenceSet3D = (int)c.Value;
                            break;

                        // The 2-lamp and 4-lamp mode controls share the single LampMode property.
                        case ProjectorCommand.Lamp2Mode:
                        case ProjectorCommand.Lamp4Mode:
                            _selectedProjector.LampMode = (int)c.Value;
                            break;

                        case ProjectorCommand.LampPower:
                            // Lightning can be set from 60% while others start at 85%
                            int power = (int)c.Value;
                            // Values below the model's floor are raised to the floor, and higher
                            // values pass through unchanged. For example, 50 on a Lightning model
                            // becomes 60. On any other model, 70 becomes 85 and 90 stays 90.
                            if ( _selectedProjector.Information.ModelID == ModelType.Lightning2D
                                || _selectedProjector.Information.ModelID == ModelType.Lightning3D )
                            {
                                _selectedProjector.LampPower = Math.Max( power, 60 );
                            }
                            else
                            {
                                _selectedProjector.LampPower = Math.Max( power, 85 );
                            }
                            break;

                        case ProjectorCommand.Orientation:
                            _selectedProjector.Orientation = (Orientation)c.Value;
                            break;

                        case ProjectorCommand.DviBoostEq:
                            _selectedProjector.DviBoostEq = (bool)c.Value;
                            break;
                        case ProjectorCommand.DigitalColorSpace:
                            _selectedProjector.DigitalColorSpace = (DigitalColorSpace)c.Value;
                            break;
                        case ProjectorCommand.DigitalRange:
                            _selectedProjector.DigitalRange = (DigitalRange)c.Value;
                            break;
                        case ProjectorCommand.DviPort:
                            _selectedProjector.DviPort = (DviPort)c.Value;
                            break;
                        case ProjectorCommand.ComponentColorSpace:
                            _selectedProjector.ComponentColorSpace = (ComponentColorSpace)c.Value;
                            break;
                        case ProjectorCommand.ComponentSyncType:
                            _selectedProjector.ComponentSyncType = (ComponentSyncType)c.Value;
                            break;

                        case ProjectorCommand.Stream3GSDI:
                            _selectedProjector.Stream3GSDI = (Stream3GSDI)c.Value;
                            break;
                        case ProjectorCommand.Shutter:
                            bool shutter = (bool)c.Value;
                            // The property is assigned only when the value differs from the
                            // projector's current shutter state. dirty stays true, so
                            // BeginWriteParameter still runs even when the value is unchanged.
                            if ( shutter != _selectedProjector.Shutter )
                            {
                                _selectedProjector.Shutter = shutter;
                            }
                            break;
                        case ProjectorCommand.Power:
                            bool power2 = (bool)c.Value;
                            // Same pattern as the shutter: the setter runs only on a change, but
                            // the write step below still runs.
                            if ( power2 != _selectedProjector.Power )
                            {
                                _selectedProjector.Power = power2;
                            }
                            break;

                        case ProjectorCommand.Gamut:
                            // Gamut.Empty is a selectable entry that does not name a table.
                            // Picking it sets nothing and sends nothing.
                            if ( (Gamut)c.Value != Gamut.Empty )
                            {
                                _selectedProjector.GamutTable = (Gamut)c.Value;
                            }
                            else
                            {
                                dirty = false;
                            }
                            break;

                        case ProjectorCommand.Freeze:
                            _selectedProjector.Freeze = (bool)c.Value;
                            break;

                        case ProjectorCommand.EdgeBlendLeft:
                            _selectedProjector.EdgeBlendL = (int)c.Value;
                            break;

                        case ProjectorCommand.EdgeBlendTop:
                            _selectedProjector.EdgeBlendT = (int)c.Value;
                            break;

                        case ProjectorCommand.EdgeBlendRight:
                            _selectedProjector.EdgeBlendR = (int)c.Value;
                            break;

                        case ProjectorCommand.EdgeBlendBottom:
                            _selectedProjector.EdgeBlendB = (int)c.Value;
                            break;

                        case ProjectorCommand.EdgeBlendBLUBottom:
                            _selectedProjector.EdgeBlendBluB = (int)c.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUBottomLeft:
                            _selectedProjector.EdgeBlendBluBL = (int)c.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUBottomRight:
                            _selectedProjector.EdgeBlendBluBR = (int)c.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUUnBlended:
                            _selectedProjector.EdgeBlendBluUnblended = (int)c.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUMiddleLeft:
                            _selectedProjector.EdgeBlendBluMiddleL = (int)c.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUMiddleRight:
                            _selectedProjector.EdgeBlendBluMiddleR = (int)c.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUTop:
                            _selectedProjector.EdgeBlendBluT = (int)c.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUTopLeft:
                            _selectedProjector.EdgeBlendBluTL = (int)c.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUTopRight:
                            _selectedProjector.EdgeBlendBluTR = (int)c.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUX1:
                        case ProjectorCommand.EdgeBlendBLUY1:
                            _selectedProjector.EdgeBlendBluReducedTLXY1 = new Point( paramEBBLURTLX1.Value, paramEBBLURTLY1.Value );
                            break;
                        case ProjectorCommand.EdgeBlendBLUX2:
                        case ProjectorCommand.EdgeBlendBLUY2:
                            _selectedProjector.EdgeBlendBluReducedTRXY2 = new Point( paramEBBLURTRX2.Value, paramEBBLURTRY2.Value );
                            break;
                        case ProjectorCommand.EdgeBlendBLUX3:
                        case ProjectorCommand.EdgeBlendBLUY3:
                            _selectedProjector.EdgeBlendBluReducedBLXY3 = new Point( paramEBBLURBLX3.Value, paramEBBLURBLY3.Value );
                            break;
                        case ProjectorCommand.EdgeBlendBLUX4:
                        case ProjectorCommand.EdgeBlendBLUY4:
                            _selectedProjector.EdgeBlendBluReducedBRXY4 = new Point( paramEBBLURBRX4.Value, paramEBBLURBRY4.Value );
                            break;
                        case ProjectorCommand.EdgeBlendBlending:
                            _selectedProjector.EdgeBlendBlending = (EdgeBlendBlending)c.Value;
                            break;

                        // vga config

                        case ProjectorCommand.Segmentation:
                            _selectedProjector.Segmentation = (bool)c.Value;
                            break;
                        case ProjectorCommand.VGASamples:
                            _selectedProjector.VGASamples = (int)c.Value;
                            break;
                        case ProjectorCommand.VGAPhase:
                            _selectedProjector.VGAPhase = (int)c.Value;
                            break;
                        case ProjectorCommand.Overscan:
                            _selectedProjector.OverScan = (Overscan)c.Value;
                            break;

                        case ProjectorCommand.PipInput:
                            _selectedProjector.PipInput = (PipInput)c.Value;
                            break;
                        case ProjectorCommand.PipMode:
                            _selectedProjector.PipMode = (PipMode)c.Value;
                            break;
                        case ProjectorCommand.PipSize:
                            _selectedProjector.PipSize = (PipSize)c.Value;
                            break;
                        case ProjectorCommand.PipPosition:
                            _selectedProjector.PipPosition = (PipPosition)c.Value;
                            break;
                        case ProjectorCommand.PipHPosition:
                            _selectedProjector.PipHposition = (int)c.Value;
                            break;
                        case ProjectorCommand.PipVPosition:
                            _selectedProjector.PipVposition = (int)c.Value;
                            break;

                        case ProjectorCommand.Detail:
                            _selectedProjector.Detail = (int)c.Value;
                            break;
                        case ProjectorCommand.LumaSharpness:
                            _selectedProjector.LtiLevel = (LumaSharpness)c.Value;
                            break;
                        case ProjectorCommand.ChromaSharpness:
                            _selectedProjector.CtiLevel = (ChromaSharpness)c.Value;
                            break;
                        case ProjectorCommand.RecursiveNR:
                            _selectedProjector.TrnrLevel = (RecursiveNR)c.Value;
                            break;
                        case ProjectorCommand.MosquitoNR:
                            _selectedProjector.MnrLevel = (MosquitoNR)c.Value;
                            break;

                        case ProjectorCommand.CCSEnabled:
                            _selectedProjector.CcsEnabled = (bool)c.Value;
                            break;
                        case ProjectorCommand.Latency:
                            _selectedProjector.Latency = (Latency)c.Value;
                            break;
                        case ProjectorCommand.SCurvePower:
                            _selectedProjector.ScurvePower = (int)c.Value;
                            break;
                        // Changing the system configuration marks the view as busy and locked. The
                        // view records the time of the change along with LockInterval. While it is
                        // locked, UpdateStatus and SelectTaskView skip their refreshes.
                        case ProjectorCommand.SystemConfig:
                            _selectedProjector.SystemConfig = (SystemConfig)c.Value;
                            _selectedView.BusyText = "Rebooting...";
                            _selectedView.Locked = true;
                            _selectedView.LockInterval = 40;
                            _selectedView.TimeStamp = DateTime.Now;
                            // If the Setup pane is on screen, it is disabled directly so that no
                            // further edits can be made from it while the view is locked.
                            if ( _selectedcategory == CommandCategory.Setup )
                            {
                                panelGroupContainer.SelectedPanel.Enabled = false;
                            }
                            break;
                        case ProjectorCommand.SizePosEnable:
                            _selectedProjector.SizePosistionEnable = (bool)c.Value;
                            break;
                        case ProjectorCommand.SizePosScope:
                            _selectedProjector.SizePositionScope = (SizePosScope)c.Value;
                            break;
                        case ProjectorCommand.SizePosAspectLock:
                            _selectedProjector.SizePositionAspectLock = (bool)c.Value;
                            break;
                        case ProjectorCommand.HSize:
                            _selectedProjector.HorzSize = (int)c.Value;
                            break;
                        case ProjectorCommand.VSize:
                            _selectedProjector.VertSize = (int)c.Value;
                            break;
                        case ProjectorCommand.BlankingEnable:
                            _selectedProjector.EnableBlanking = (bool)c.Value;
                            break;
                        case ProjectorCommand.BlankingTop:
                            _selectedProjector.BlankingT = (int)c.Value;
                            break;
                        case ProjectorCommand.BlankingBottom:
                            _selectedProjector.BlankingB = (int)c.Value;
                            break;
                        case ProjectorCommand.BlankingLeft:
                            _selectedProjector.BlankingL = (int)c.Value;
                            break;
                        case ProjectorCommand.BlankingRight:
                            _selectedProjector.BlankingR = (int)c.Value;
                            break;
                        case ProjectorCommand.IRAddress:
                            _selectedProjector.IrAddress = (int)c.Value;
                            break;
                            case ProjectorCommand.CompensationMode:
                            _selectedProjector.CompensationMode = (CompensationMode)c.Value;
                            break;
                        case ProjectorCommand.Compensation:
                            _selectedProjector.Compensation = (int)c.Value;
                            break;
                        case ProjectorCommand.Conditioning:
                            _selectedProjector.Conditioning = (bool)c.Value;
                            break;
                        // Parameters without a case reach here, for example those whose controls
                        // have dedicated handlers such as the TOD and formatter-pattern controls.
                        // Clearing dirty prevents a write of an unchanged value.
                        default:
                            dirty = false;
                            break;
                    }

                    // Write Command
                    if ( dirty )
                    {
                        // Only the command named by the control is sent. The projector property
                        // set above supplies the value for that write.
                        _selectedProjector.BeginWriteParameter( c.Parameter );

                        // After a gamut table is written, the matching data is read back through
                        // TCGD1Data. The ColorMax category, the view and the ColorMax pane travel
                        // in the state object, for use by Projector_ReadParameterAsyncCallback
                        // when the read completes.
                        if ( c.Parameter == ProjectorCommand.Gamut )
                        {
                                // read command data
                                AsyncStateData stateData = new AsyncStateData( CommandCategory.ColorMax, _selectedView, taskPaneColorMax );
                                _selectedProjector.BeginReadParameter( ProjectorCommand.TCGD1Data, new AsyncCallback( Projector_ReadParameterAsyncCallback ), stateData );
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
        /// The IP and subnet fields become read-only only when the DHCP control is both enabled and
        /// switched on. A disabled DHCP control leaves them editable whatever its value.
        /// </summary>
        private void ParamLanDHCP_ValueChanged( object sender, EventArgs e )
        {
            bool dhcpIsOn = paramLanDHCP.Enabled && paramLanDHCP.Value == true;
            paramLanIP.ReadOnly = dhcpIsOn;
            paramLanSubnet.ReadOnly = dhcpIsOn;
        }

        /// <summary>
        /// In addition to any shared handling, a contrast change calls ResetCategorySettings for
        /// the Color category on the selected projector.
        /// </summary>
        private void paramContrast_ValueChanged( object sender, EventArgs e )
        {
            _selectedProjector.ResetCategorySettings( CommandCategory.Color );
        }

        /// <summary>
        /// Does the same as the contrast handler, for brightness changes.
        /// </summary>
        private void paramBrightness_ValueChanged( object sender, EventArgs e )
        {
            _selectedProjector.ResetCategorySettings( CommandCategory.Color );
        }

        /// <summary>
        /// Translates the pattern control's index into a FormatterPattern, then writes the command
        /// bound to the sending control. An index outside 0 to 5 matches no case, so the property
        /// keeps its previous value, but the write is still sent.
        /// </summary>
        private void paramFormatterPattern_ValueChanged( object sender, EventArgs e )
        {
            if

( _selectedProjector != null )
{
                Controls.ParameterControl c = sender as Controls.ParameterControl;
                switch ( paramFormatterPattern.Value )
                {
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
                _selectedProjector.BeginWriteParameter( c.Parameter );
            }
        }

        /// <summary>
        /// Every TOD handler updates one field and then writes the same TODSetting command, so each
        /// write sends whatever the projector currently holds for all the TOD fields.
        /// </summary>
        private void paramTODGlobal_ValueChanged( object sender, EventArgs e )
        {
            if ( !_internalChanging && _selectedProjector != null )
            {
                Controls.ParameterControl c = sender as Controls.ParameterControl;
                _selectedProjector.TodGlobal = (int)c.Value;
                _selectedProjector.BeginWriteParameter( ProjectorCommand.TODSetting );
            }
        }

        private void paramTODBlue_ValueChanged( object sender, EventArgs e )
        {
            if ( !_internalChanging && _selectedProjector != null )
            {
                Controls.ParameterControl c = sender as Controls.ParameterControl;
                _selectedProjector.TodBlue = (int)c.Value;
                _selectedProjector.BeginWriteParameter( ProjectorCommand.TODSetting );
            }
        }

        private void paramTODGreen_ValueChanged( object sender, EventArgs e )
        {
            if ( !_internalChanging && _selectedProjector != null )
            {
                Controls.ParameterControl c = sender as Controls.ParameterControl;
                _selectedProjector.TodGreen = (int)c.Value;
                _selectedProjector.BeginWriteParameter( ProjectorCommand.TODSetting );
            }
        }

        private void paramTODRed_ValueChanged( object sender, EventArgs e )
        {
            if ( !_internalChanging && _selectedProjector != null )
            {
                Controls.ParameterControl c = sender as Controls.ParameterControl;
                _selectedProjector.TodRed = (int)c.Value;
                _selectedProjector.BeginWriteParameter( ProjectorCommand.TODSetting );
            }
        }

        /// <summary>
        /// The slider value is copied alongside the IR value, so this write carries the slider's
        /// current position even if the slider's own handler has not run yet.
        /// </summary>
        private void paramTODIR_ValueChanged( object sender, EventArgs e )
        {
            if ( !_internalChanging && _selectedProjector != null )
            {
                Controls.ParameterControl c = sender as Controls.ParameterControl;
                _selectedProjector.TodSlider = paramTODSlider.Value;
                _selectedProjector.TodIR = (int)c.Value;
                _selectedProjector.BeginWriteParameter( ProjectorCommand.TODSetting );
            }
        }

        private void paramTODSlider_ValueChanged( object sender, EventArgs e )
        {
            if ( !_internalChanging && _selectedProjector != null )
            {
                Controls.ParameterControl c = sender as Controls.ParameterControl;
                _selectedProjector.TodSlider = (int)c.Value;
                _selectedProjector.BeginWriteParameter( ProjectorCommand.TODSetting );
            }
        }

        /// <summary>
        /// The edge-blend position, array-size and curve-type controls write nothing. They only
        /// rerun UpdateTaskPaneUI for EdgeBlend, so that dependent controls can be shown, hidden or
        /// limited for the new value.
        /// </summary>
        private void paramEBHPosition_ValueChanged( object sender, EventArgs e )
        {
            UpdateTaskPaneUI( CommandCategory.EdgeBlend );
        }

        private void paramEBVPosition_ValueChanged( object sender, EventArgs e )
        {
            UpdateTaskPaneUI( CommandCategory.EdgeBlend );
        }

        private void paramEBArrayHeight_ValueChanged( object sender, EventArgs e )
        {
            UpdateTaskPaneUI( CommandCategory.EdgeBlend );
        }

        private void paramEBArrayWidth_ValueChanged( object sender, EventArgs e )
        {
            UpdateTaskPaneUI( CommandCategory.EdgeBlend );
        }

        /// <summary>
        /// The handlers from here to paramPIPPosition_ValueChanged change only UI state: each one
        /// reruns UpdateTaskPaneUI for its own category.
        /// </summary>
        internal void paramInput_ValueChanged( object sender, EventArgs e )
        {
            UpdateTaskPaneUI( CommandCategory.Input );
        }

        internal void paramWarpMode_ValueChanged( object sender, EventArgs e )
        {
            UpdateTaskPaneUI( CommandCategory.Warp );
        }

        internal void paramSystemConfig_ValueChanged( object sender, EventArgs e )
        {
            UpdateTaskPaneUI( CommandCategory.SystemConfig );
        }

        internal void paramGamut_ValueChanged( object sender, EventArgs e )
        {
            UpdateTaskPaneUI( CommandCategory.Color );
        }

        internal void paramEBCurveType_ValueChanged( object sender, EventArgs e )
        {
            UpdateTaskPaneUI( CommandCategory.EdgeBlend );
        }

        private void paramSizePosEnable_ValueChanged( object sender, EventArgs e )
        {
            UpdateTaskPaneUI( CommandCategory.SizePosition );
        }

        private void paramLampCompMode_ValueChanged( object sender, EventArgs e )
        {
            UpdateTaskPaneUI( CommandCategory.Lamps );
        }

        private void paramAspectLock_ValueChanged( object sender, EventArgs e )
        {
            UpdateTaskPaneUI( CommandCategory.SizePosition );
        }

        private void paramPIPMode_ValueChanged( object sender, EventArgs e )
        {
            UpdateTaskPaneUI( CommandCategory.PIP );
        }

        private void paramPIPPosition_ValueChanged( object sender, EventArgs e )
        {
            UpdateTaskPaneUI( CommandCategory.PIP );
        }

        /// <summary>
        /// Edge-blend mode and scaler enable have dedicated UI updaters instead of the
        /// category-based UpdateTaskPaneUI.
        /// </summary>
        private void paramEBMode_ValueChanged( object sender, EventArgs e )
        {
            UpdateEdgeBlendTaskPaneUI();
        }

        private void paramScalerEnabled_ValueChanged( object sender, EventArgs e )
        {
            UpdateGeometryConfigTaskPaneUI();
        }

        /// <summary>
        /// Index 0 unlocks the matrix for manual entry. Indices 1 to 4 load a fixed preset into the
        /// matrix and lock it. Any other index, including -1 when nothing is selected, changes
        /// nothing. The IsHandleCreated check makes selection changes made before the combo box has
        /// a window handle, such as during initialisation, do nothing.
        /// </summary>
        private void cboCSPresets_SelectedIndexChanged( object sender, EventArgs e )
        {
            if ( cboCSPresets.IsHandleCreated )
            {
                switch ( cboCSPresets.SelectedIndex )
                {
                    default:
                        break;
                    case 0:
                        tableLayoutCSCMatrix.Enabled = true;
                        break;
                    case 1:
                        LoadCSPreset( _cspreset1 );
                        tableLayoutCSCMatrix.Enabled = false;
                        break;
                    case 2:
                        LoadCSPreset( _cspreset2 );
                        tableLayoutCSCMatrix.Enabled = false;
                        break;
                    case 3:
                        LoadCSPreset( _cspreset3 );
                        tableLayoutCSCMatrix.Enabled = false;
                        break;
                    case 4:
                        LoadCSPreset( _cspreset4 );
                        tableLayoutCSCMatrix.Enabled = false;
                        break;
                }
            }
        }

        /// <summary>
        /// Copies a preset array into the colour-space controls. Elements 0 to 8 fill nudCSC1 to
        /// nudCSC9 in order, element 9 fills nudCSy, and the elements at EBMASK_K and EBMASK_L fill
        /// nudCSCb and nudCSCr. The array must be long enough for all of these indices. Each float
        /// is converted to decimal, and NumericUpDown.Value throws if the value is outside the
        /// control's Minimum and Maximum.
        /// </summary>
        internal void LoadCSPreset( float []

csMatrix )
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
            nudCSCb.Value = (decimal)csMatrix[EBMASK_K];
            nudCSCr.Value = (decimal)csMatrix[EBMASK_L];
        }

        /// <summary>
        /// Walks the control tree depth first and gives every ParameterControl, at any depth, the
        /// shared ProjectorParameters.Parameters list. A ParameterControl with child controls is
        /// also searched.
        /// </summary>
        internal void BindParameterControls( Control parent )
        {
            for (int i = 0; i < parent.Controls.Count; i++ )
            {
                Control c = parent.Controls[i];
                if ( c is Controls.ParameterControl )
                {
                    ( (Controls.ParameterControl)c ).ParametersList = ProjectorParameters.Parameters;
                }
                if (  c.Controls.Count > 0 )
                {
                    BindParameterControls( c );
                }
            }
        }
        #endregion

        /// <summary>
        /// Clears the selection and returns to the home pane. Assigning SelectedPanel raises
        /// SelectedPanelChanged, which recomputes Enabled. The explicit disable after it therefore
        /// has to come last, so that the home pane ends up disabled.
        /// </summary>
        public void Reset()
        {
            _selectedView = null;        
            if ( _selectedProjector != null )
            {
                _selectedProjector.VideoSoftwareVersionChanged -= new Projector.VideoSoftwareVersionChangedEventHandler( _selectedProjector_VideoSoftwareVersionChanged );
                _selectedProjector.VideoBoardIdChanged -= new Projector.VideoBoardIdChangedEventHandler( _selectedProjector_VideoBoardIdChanged );
            }
            _selectedProjector = null;
            _selectedcategory = CommandCategory.None;
            panelGroupContainer.SelectedPanel = taskPaneHome;
            panelGroupContainer.SelectedPanel.Enabled = false;
       }

        /// <summary>
        /// Reads the video software version and board id first, then refreshes the visible pane
        /// only when a real category is selected. On the home pane with category None, only that
        /// read happens.
        /// </summary>
        public override void Refresh()
        {
            ReadVideoSoftwareVersionAndBoardId();
            if ( panelGroupContainer.SelectedPanel != null && _selectedcategory != CommandCategory.None )
            {
                RefreshTaskPane( panelGroupContainer.SelectedPanel );
            }
        }

        /// <summary>
        /// Changes only the visible pane. _selectedcategory is updated by
        /// panelGroupContainer_SelectedPanelChanged from the home pane's Tag.
        /// </summary>
        public void SelectHomeTaskPane()
        {
            panelGroupContainer.SelectedPanel = taskPaneHome;
        }

        /// <summary>
        /// One-step back navigation. When there is no stored pane, or it is already visible, the
        /// home pane is shown instead. The stored pane is cleared in either case, so a second call
        /// always leads home.
        /// </summary>
        public void SelectPreviousTaskPane()
        {
            if ( _previousTaskPane != null && _previousTaskPane != panelGroupContainer.SelectedPanel )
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
        /// Maps a category to its pane. Categories without a case, such as SystemConfig, leave
        /// taskPane null, and if IsTaskPaneEnabled allows them the call changes nothing.
        /// </summary>
        public void SelectTaskPane(CommandCategory category)
        {
            Panel taskPane = null;
            switch ( category )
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

                case CommandCategory.EdgeBlendWidth:
                    taskPane = taskPaneEBWidth;
                    break;

                case CommandCategory.EdgeBlendBLU:
                    taskPane = taskPaneEBBLU;
                    break;

                case CommandCategory.EdgeBlendBLUR:
                    taskPane = taskPaneEBBLUR;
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

            // check if task pane is available
            if ( !IsTaskPaneEnabled( category ) )
            {
                taskPane = taskPaneHome;
            }

            // select and display task pane
            if ( taskPane != null )
            {
                // Explicit selection discards the back-navigation target before the new pane is
                // displayed.
                _previousTaskPane = null;
                DisplayTaskPane( taskPane );
            }
        }

        /// <summary>
        /// Reports from views other than the selected one are ignored. The power and shutter
        /// controls are refreshed only while the projector is connected and unlocked.
        /// _internalChanging is raised around those assignments so that Parameter_ValueChanged does
        /// not send them back.
        /// </summary>
        public void UpdateStatus( ProjectorViewElement viewElement )
        {
            if ( viewElement == _selectedView )
            {
                // update current task pane
                if ( viewElement.IsProjectorConnected && !viewElement.Locked )
                {
                    // update the power, shutter button
                    _internalChanging = true;
                    paramPower.Value = viewElement.Power;
                    paramPicMute.Value = viewElement.Shutter;
                    _internalChanging = false;
                }

                // update the task pane availablity
                panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled( _selectedcategory );
            }
        }

        /// <summary>
        /// Repaints the lamp compensation level control whenever the Lamps pane is enabled or
        /// disabled, so it redraws to match.
        /// </summary>
        private void taskPaneLamps_EnabledChanged( object sender, EventArgs e )
        {
            paramLampCompLevel.Refresh();
        }


        /// <summary>
        /// Connects the panel to a view. A null view, or a view with no projector, clears the
        /// selection, detaches the version and board-id handlers from the previous projector, and
        /// leaves the home pane disabled. Otherwise the handlers are attached to the new projector.
        /// Pane data is loaded only when the projector is connected and unlocked; in every other
        /// case the current pane is just enabled or disabled.
        /// </summary>
        internal void SelectTaskView( ProjectorViewElement viewElement )
        {
            if ( viewElement == null || viewElement.Projector == null )
            {
                _selectedView = null;
                if ( _selectedProjector != null )
                {
                    _selectedProjector.VideoSoftwareVersionChanged -= new Projector.VideoSoftwareVersionChangedEventHandler( _selectedProjector_VideoSoftwareVersionChanged );
                    _selectedProjector.VideoBoardIdChanged -= new Projector.VideoBoardIdChangedEventHandler( _selectedProjector_VideoBoardIdChanged );
                }
                _selectedProjector = null;
                panelGroupContainer.SelectedPanel = taskPaneHome;
                panelGroupContainer.SelectedPanel.Enabled = false;
            }
            else
            {
                _selectedView = viewElement;
                if ( _selectedProjector != null )
                {
                    _selectedProjector.VideoSoftwareVersionChanged -= new Projector.VideoSoftwareVersionChangedEventHandler( _selectedProjector_VideoSoftwareVersionChanged );
                    _selectedProjector.VideoBoardIdChanged -= new Projector.VideoBoardIdChangedEventHandler( _selectedProjector_VideoBoardIdChanged );
                }
                _selectedProjector = viewElement.Projector as Projector;
                _selectedProjector.VideoSoftwareVersionChanged += new Projector.VideoSoftwareVersionChangedEventHandler( _selectedProjector_VideoSoftwareVersionChanged );
                _selectedProjector.VideoBoardIdChanged += new Projector.VideoBoardIdChangedEventHandler( _selectedProjector_VideoBoardIdChanged );

                // update the task pane availablity
                panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled( _selectedcategory );
                // only enable edit if active and unlocked view is selected
                if ( viewElement.IsProjectorConnected && !viewElement.Locked )
                {
                    // read current version and refresh dependent controls
                    ReadVideoSoftwareVersionAndBoardId();

                    // init selected view data
                    InitializeTaskPanes( viewElement );

                    // display selected task pane
                    if ( panelGroupContainer.SelectedPanel != taskPaneHome )
                    {
                        // Redisplaying the current pane reloads its controls from the newly
                        // selected projector. The home pane is skipped because it has no projector
                        // parameters to show.
                        DisplayTaskPane( panelGroupContainer.SelectedPanel );
                    }
                }
            }
        }

        /// <summary>
        /// Each pane's Tag holds its CommandCategory. A pane without a Tag keeps the previous
        /// category, and the pane's availability is then computed from that previous category.
        /// </summary>
        private void panelGroupContainer_SelectedPanelChanged( object sender, EventArgs e )
        {
            if ( panelGroupContainer.SelectedPanel.Tag != null )
            {
                _selectedcategory = (CommandCategory)panelGroupContainer.SelectedPanel.Tag;
            }
            // update the task pane availablity
            panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled( _selectedcategory );
        }

        /// <summary>
        /// Starts an asynchronous read of the SystemConfig category. The state object carries the
        /// category and view but no pane. The pane's parameters and UI are updated straight away
        /// only when BeginReadCategorySettings reports that the read started. The values read are
        /// delivered later through Projector_ReadCategoryAsyncCallback.
        /// </summary>
        internal void ReadProjectorConfiguration()
        {
            if ( _selectedProjector == null )
            {
                return;
            }

            AsyncStateData stateData = new AsyncStateData( CommandCategory.SystemConfig, _selectedView, null );

            if ( _selectedProjector.BeginReadCategorySettings( CommandCategory.SystemConfig,
                                                               new AsyncCallback( Projector_ReadCategoryAsyncCallback ),
                                                               stateData ) )
            {
                DisplayTaskPaneParameters( CommandCategory.SystemConfig );
                UpdateTaskPaneUI( CommandCategory.SystemConfig );
            }
        }
   }
}
