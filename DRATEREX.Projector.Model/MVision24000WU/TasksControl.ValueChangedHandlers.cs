/*
 * Handles value changes from the projector task pane controls and turns them into updates on the
 * selected projector object. The shared handler, Parameter_ValueChanged, copies the edited value
 * onto the matching property of _selectedProjector and then starts a write for that one command.
 * The smaller handlers re-run UpdateTaskPaneUI or RefreshTaskPane so that dependent controls
 * follow the change. The _internalChanging flag is shared state: while it is set, the shared
 * handler and the warp selection send nothing, so code can fill controls without writing back.
 * Reset detaches and clears the projector, and the other members walk controls, refresh panes and
 * switch panes.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;

using DRATEREX.Controls;
using DRATEREX.Tools;

using System.Drawing.Design;

namespace DRATEREX.Projector.Model.MVision24000WU
{
    [System.ComponentModel.ToolboxItem(false)] 
    public partial class TasksControl : UserControl, ITasksControl
    {
        /// <summary>
        /// Shared ValueChanged handler for parameter controls. It picks a case from the control's
        /// ProjectorCommand and assigns the boxed Value, cast to that property's type, to
        /// _selectedProjector. It then calls BeginWriteParameter with the same command. Because the
        /// assignment comes first, the projector object already holds the new value when the write
        /// starts.
        /// </summary>
        private void Parameter_ValueChanged(object sender, EventArgs e)
        {
            // This flag is set while code changes controls itself, as ParamLanMode_ValueChanged
            // does. Returning here keeps those changes from being stored on the projector or
            // written to it.
            if (_internalChanging)
                return;

            // With no projector selected, an edit is ignored: nothing is stored, nothing is
            // written and no message is shown.
            if (_selectedProjector != null)
            {
                // Only the default branch clears this flag, so every listed command goes on to
                // BeginWriteParameter and an unlisted command is dropped without a message.
                bool validParameter = true;
                // The as cast gives null when sender is not a ParameterControl. Reading
                // param.Parameter then throws NullReferenceException inside the try, and the catch
                // below shows it as a warning.
                ParameterControl param = sender as ParameterControl;
                try
                {
                    // Each case casts param.Value to the type of the target property. For ints,
                    // bools and enums these are unboxing casts, so the boxed value must have a
                    // matching runtime type. If it does not, InvalidCastException is thrown before
                    // anything is assigned, and the catch reports it.
                    switch (param.Parameter)
                    {
                        case ProjectorCommand.Input:
                            _selectedProjector.Input = (InputMV)param.Value;
                            break;
                        case ProjectorCommand.TestPattern:
                            _selectedProjector.TestPattern = (TestPattern2)param.Value;
                            break;
                        case ProjectorCommand.LensLock:
                            _selectedProjector.LensLock = (bool)param.Value;
                            // Need to enable/disable all lens control task pane controls except the Lens Lock control.
                            panelLensFocus.Enabled = ! _selectedProjector.LensLock;
                            // Every Enabled flag here is read back from
                            // _selectedProjector.LensLock after the assignment, so the controls
                            // follow the value the projector object stored. Turning the lock on
                            // disables all nine controls together, and turning it off enables them
                            // all again.
                            panelLensSaveRecall.Enabled = ! _selectedProjector.LensLock;
                            panelLensZoom.Enabled = ! _selectedProjector.LensLock;
                            buttonLensCenter.Enabled = ! _selectedProjector.LensLock;
                            buttonLensDown.Enabled = ! _selectedProjector.LensLock;
                            buttonLensUp.Enabled = ! _selectedProjector.LensLock;
                            buttonLensLeft.Enabled = ! _selectedProjector.LensLock;
                            buttonLensRight.Enabled = ! _selectedProjector.LensLock;
                            break;
                        case ProjectorCommand.LensType:
                            _selectedProjector.LensType = (LensTypeMV)param.Value;
                            break;
                        case ProjectorCommand.ColorTemperature:
                            _selectedProjector.ColorTemp = (ColorTemp)param.Value;
                            break;
                        case ProjectorCommand.ColorSpace:
                            _selectedProjector.ColorSpace = (ColorSpace)param.Value;
                            break;
                        case ProjectorCommand.ColorMode:
                            _selectedProjector.ColorMode = (ColorMode)param.Value;
                            break;
                        case ProjectorCommand.ColorMax:
                            _selectedProjector.ColorMax = (ColorMax)param.Value;
                            break;
                        case ProjectorCommand.RedGain:
                            // The gain, lift and HSG cases below unbox straight to int and pass
                            // the number through unchanged. Any range checks on the number are
                            // left to the control and the property setter, not to this handler.
                            _selectedProjector.RedGain = (int)param.Value;
                            break;
                        case ProjectorCommand.GreenGain:
                            _selectedProjector.GreenGain = (int)param.Value;
                            break;
                        case ProjectorCommand.BlueGain:
                            _selectedProjector.BlueGain = (int)param.Value;
                            break;
                        case ProjectorCommand.RedLift:
                            _selectedProjector.RedLift = (int)param.Value;
                            break;
                        case ProjectorCommand.GreenLift:
                            _selectedProjector.GreenLift = (int)param.Value;
                            break;
                        case ProjectorCommand.BlueLift:
                            _selectedProjector.BlueLift = (int)param.Value;
                            break;
                        case ProjectorCommand.AutoTestPattern:
                            _selectedProjector.AutoTestPattern = (bool)param.Value;
                            break;
                        case ProjectorCommand.HSGHueRed:
                            _selectedProjector.HSGHueRed = (int)param.Value;
                            break;
                        case ProjectorCommand.HSGHueGreen:
                            _selectedProjector.HSGHueGreen = (int)param.Value;
                            break;
                        case ProjectorCommand.HSGHueBlue:
                            _selectedProjector.HSGHueBlue = (int)param.Value;
                            break;
                        case ProjectorCommand.HSGHueCyan:
                            _selectedProjector.HSGHueCyan = (int)param.Value;
                            break;
                        case ProjectorCommand.HSGHueMagenta:
                            _selectedProjector.HSGHueMagenta = (int)param.Value;
                            break;
                        case ProjectorCommand.HSGHueYellow:
                            _selectedProjector.HSGHueYellow = (int)param.Value;
                            break;
                        case ProjectorCommand.HSGSaturationRed:
                            _selectedProjector.HSGSaturationRed = (int)param.Value;
                            break;
                        case ProjectorCommand.HSGSaturationGreen:
                            _selectedProjector.HSGSaturationGreen = (int)param.Value;
                            break;
                        case ProjectorCommand.HSGSaturationBlue:
                            _selectedProjector.HSGSaturationBlue = (int)param.Value;
                            break;
                        case ProjectorCommand.HSGSaturationCyan:
                            _selectedProjector.HSGSaturationCyan = (int)param.Value;
                            break;
                        case ProjectorCommand.HSGSaturationMagenta:
                            _selectedProjector.HSGSaturationMagenta = (int)param.Value;
                            break;
                        case ProjectorCommand.HSGSaturationYellow:
                            _selectedProjector.HSGSaturationYellow = (int)param.Value;
                            break;
                        case ProjectorCommand.HSGGainRed:
                            _selectedProjector.HSGGainRed = (int)param.Value;
                            break;
                        case ProjectorCommand.HSGGainGreen:
                            _selectedProjector.HSGGainGreen = (int)param.Value;
                            break;
                        case ProjectorCommand.HSGGainBlue:
                            _selectedProjector.HSGGainBlue = (int)param.Value;
                            break;
                        case ProjectorCommand.HSGGainCyan:
                            _selectedProjector.HSGGainCyan = (int)param.Value;
                            break;
                        case ProjectorCommand.HSGGainMagenta:
                            _selectedProjector.HSGGainMagenta = (int)param.Value;
                            break;
                        case ProjectorCommand.HSGGainYellow:
                            _selectedProjector.HSGGainYellow = (int)param.Value;
                            break;
                        case ProjectorCommand.HSGWhiteBalanceRed:
                            _selectedProjector.HSGWhiteBalanceRed = (int)param.Value;
                            break;
                        case ProjectorCommand.HSGWhiteBalanceGreen:
                            _selectedProjector.HSGWhiteBalanceGreen = (int)param.Value;
                            break;
                        case ProjectorCommand.HSGWhiteBalanceBlue:
                            _selectedProjector.HSGWhiteBalanceBlue = (int)param.Value;
                            break;
                        case ProjectorCommand.Brightness:
                            _selectedProjector.Brightness = (int)param.Value;
                            break;
                        case ProjectorCommand.Contrast:
                            _selectedProjector.Contrast = (int)param.Value;
                            break;
                        case ProjectorCommand.Gamma:
                            _selectedProjector.Gamma = (Gamma)param.Value;
                            break;
                        case ProjectorCommand.Hue:
                            _selectedProjector.Hue = (int)param.Value;
                            break;
                        case ProjectorCommand.Saturation:
                            _selectedProjector.Saturation = (int)param.Value;
                            break;
                        case ProjectorCommand.Freeze:
                            _selectedProjector.Freeze = (bool)param.Value;
                            break;
                        case ProjectorCommand.PictureMode:
                            _selectedProjector.PictureMode = (PicMode)param.Value;
                            break;
                        case ProjectorCommand.DynamicBlack:
                            _selectedProjector.DynamicBlack = (bool)param.Value;
                            break;
                        case ProjectorCommand.LightOffTimer:
                            _selectedProjector.LightOffTimer = (LightOffTimer)param.Value;
                            break;
                        case ProjectorCommand.LaserMode:
                            _selectedProjector.LaserMode = (LaserMode)param.Value;
                            break;
                        case ProjectorCommand.LaserPower:
                            _selectedProjector.LaserPower = (int)param.Value;
                            break;
                        case ProjectorCommand.ConstantBrightness:
                            _selectedProjector.ConstantBrightness = (bool)param.Value;
                            // Runs after the assignment, so when the light source pane is
                            // re-evaluated it sees the new ConstantBrightness value on the
                            // projector.
                            UpdateTaskPaneUI(CommandCategory.LightSource);
                            break;
                        case ProjectorCommand.AspectRatio:
                            _selectedProjector.AspectRatio = (AspectRatio)param.Value;
                            break;
                        case ProjectorCommand.Overscan:
                            _selectedProjector.OverScan = (Overscan)param.Value;
                            break;
                        case ProjectorCommand.DigitalZoom:
                            _selectedProjector.DigitalZoom = (int)param.Value;
                            break;
                        case ProjectorCommand.DigitalZoomPan:
                            _selectedProjector.DigitalZoomPan = (int)param.Value;
                            break;
                        case ProjectorCommand.DigitalZoomScan:
                            _selectedProjector.DigitalZoomScan = (int)param.Value;
                            break;
                        case ProjectorCommand.Sharpness:
                            _selectedProjector.Sharpness = (int)param.Value;
                            break;
                        case ProjectorCommand.NoiseReduction:
                            _selectedProjector.NoiseReduction = (int)param.Value;
                            break;
                        case ProjectorCommand.VGATracking:
                            _selectedProjector.VGATracking = (int)param.Value;
                            break;
                        case ProjectorCommand.VGASyncLevel:
                            _selectedProjector.VGASyncLevel = (int)param.Value;
                            break;
                        case ProjectorCommand.VGAPhase:
                            _selectedProjector.VGAPhase = (int)param.Value;
                            break;
                        case ProjectorCommand.ActiveWarp:
                            _selectedProjector.ActiveWarp = (WarpMode)param.Value;
                            break;
                        case ProjectorCommand.WarpCustomMode:
                            _selectedProjector.WarpCustomMode = (WarpCustomMode2)param.Value;
                            break;
                        case ProjectorCommand.HorzKeystone:
                            _selectedProjector.HorzKeystone = (int)param.Value;
                            break;
                        case ProjectorCommand.VertKeystone:
                            _selectedProjector.VertKeystone = (int)param.Value;
                            break;
                        case ProjectorCommand.Rotation:
                            _selectedProjector.Rotation = (int)param.Value;
                            break;
                        case ProjectorCommand.HorzPinBarrel:
                            _selectedProjector.HorzPinBarrel = (int)param.Value;
                            break;
                        case ProjectorCommand.VertPinBarrel:
                            _selectedProjector.VertPinBarrel = (int)param.Value;
                            break;
                        case ProjectorCommand.Corner4ULX:
                        case ProjectorCommand.Corner4ULY:
                            // Both the X and the Y control of a corner lead to this case. Both
                            // sibling controls are read instead of param.Value, so the point
                            // always pairs the new coordinate with the other one's current value.
                            // For example, setting ULX to 10 while ULY shows 4 stores the point
                            // (10, 4).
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
                        case ProjectorCommand.ArcTop:
                            _selectedProjector.ArcTop = (int)param.Value;
                            break;
                        case ProjectorCommand.ArcBottom:
                            _selectedProjector.ArcBottom = (int)param.Value;
                            break;
                        case ProjectorCommand.ArcLeft:
                            _selectedProjector.ArcLeft = (int)param.Value;
                            break;
                        case ProjectorCommand.ArcRight:
                            _selectedProjector.ArcRight = (int)param.Value;
                            break;
                        case ProjectorCommand.WarpFilter:
                            _selectedProjector.WarpFilter = (WarpFilter)param.Value;
                            break;
                        case ProjectorCommand.WarpHFilter:
                            _selectedProjector.WarpHFilter = (int)param.Value;
                            break;
                        case ProjectorCommand.WarpVFilter:
                            _selectedProjector.WarpVFilter = (int)param.Value;
                            break;
                        case ProjectorCommand.Format3D:
                            _selectedProjector.Format3D = (Format3D)param.Value;
                            break;
                        case ProjectorCommand.DarkTime3D:
                            _selectedProjector.DarkTime3D = (DarkTime3D)param.Value;
                            break;
                        case ProjectorCommand.Dominance3D:
                            _selectedProjector.Dominance3D = (Dominance3D)param.Value;
                            break;
                        case ProjectorCommand.SynchOffset3D:
                            _selectedProjector.SynchOffset3D = (int)param.Value;
                            break;
                        case ProjectorCommand.SyncRef3D:
                            _selectedProjector.SyncRef3D = (SyncRef3D)param.Value;
                            break;
                        case ProjectorCommand.DLPlink3D:
                            _selectedProjector.DLPlink3D = (bool)param.Value;
                            break;
                        case ProjectorCommand.EdgeBlendStatus:
                            _selectedProjector.EdgeBlendStatus = (bool)param.Value;
                            break;
                        case ProjectorCommand.EdgeBlendAlignPattern:
                            _selectedProjector.EdgeBlendAlignPattern = (bool)param.Value;
                            break;
                        case ProjectorCommand.EdgeBlendTop:
                            // A width equal to EB_WIDTH_OFF is stored as 0, and any other width
                            // passes through unchanged. The Bottom, Left and Right cases below
                            // apply the same mapping to their own sides.
                            _selectedProjector.EdgeBlendTop = ((int)param.Value == EB_WIDTH_OFF ? 0 : (int)param.Value);
                            break;
                        case ProjectorCommand.EdgeBlendBottom:
                            _selectedProjector.EdgeBlendBottom = ((int)param.Value == EB_WIDTH_OFF ? 0 : (int)param.Value);
                            break;
                        case ProjectorCommand.EdgeBlendLeft:
                            _selectedProjector.EdgeBlendLeft = ((int)param.Value == EB_WIDTH_OFF ? 0 : (int)param.Value);
                            break;
                        case ProjectorCommand.EdgeBlendRight:
                            _selectedProjector.EdgeBlendRight = ((int)param.Value == EB_WIDTH_OFF ? 0 : (int)param.Value);
                            break;
                        case ProjectorCommand.EdgeBlendBLUTop:
                            // Unlike the four widths above, the BLU values and the start positions
                            // are stored exactly as the control holds them, with no special value
                            // mapped.
                            _selectedProjector.EdgeBlendBluTop = (int)param.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUBottom:
                            _selectedProjector.EdgeBlendBluBottom = (int)param.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLULeft:
                            _selectedProjector.EdgeBlendBluLeft = (int)param.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLURight:
                            _selectedProjector.EdgeBlendBluRight = (int)param.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLURed:
                            _selectedProjector.EdgeBlendBluRed = (int)param.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUGreen:
                            _selectedProjector.EdgeBlendBluGreen = (int)param.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUBlue:
                            _selectedProjector.EdgeBlendBluBlue = (int)param.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUAll:
                            _selectedProjector.EdgeBlendBluAll = (int)param.Value;
                            break;
                        case ProjectorCommand.EdgeBlendLeftStart:
                            _selectedProjector.EdgeBlendLeftStart = (int)param.Value;
                            break;
                        case ProjectorCommand.EdgeBlendRightStart:
                            _selectedProjector.EdgeBlendRightStart = (int)param.Value;
                            break;
                        case ProjectorCommand.EdgeBlendTopStart:
                            _selectedProjector.EdgeBlendTopStart = (int)param.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBottomStart:
                            _selectedProjector.EdgeBlendBottomStart = (int)param.Value;
                            break;
                        case ProjectorCommand.BlankingTop:
                            _selectedProjector.BlankingTop = (int)param.Value;
                            break;
                        case ProjectorCommand.BlankingBottom:
                            _selectedProjector.BlankingBottom = (int)param.Value;
                            break;
                        case ProjectorCommand.BlankingLeft:
                            _selectedProjector.BlankingLeft = (int)param.Value;
                            break;
                        case ProjectorCommand.BlankingRight:
                            _selectedProjector.BlankingRight = (int)param.Value;
                            break;
                        case ProjectorCommand.Orientation:
                            // The type is written in full because both System.Windows.Forms and
                            // DRATEREX.Tools are imported. A bare Orientation could otherwise bind
                            // to the Windows Forms enum.
                            _selectedProjector.Orientation = (DRATEREX.Tools.Orientation)param.Value;
                            break;
                        case ProjectorCommand.StartupLogo:
                            _selectedProjector.StartupLogo = (StartupLogo)param.Value;
                            break;
                        case ProjectorCommand.NoSignalLightOff:
                            _selectedProjector.NoSignalLightOff = (NoSignalLightOff)param.Value;
                            break;
                        case ProjectorCommand.BlankScreen:
                            _selectedProjector.BlankScreen = (BlankScreen)param.Value;
                            break;
                        case ProjectorCommand.Trigger1:
                            _selectedProjector.Trigger1 = (Trigger)param.Value;
                            break;
                        case ProjectorCommand.Trigger2:
                            _selectedProjector.Trigger2 = (Trigger)param.Value;
                            break;
                        case ProjectorCommand.AutoSource:
                            _selectedProjector.AutoSource = (bool)param.Value;
                            break;
                        case ProjectorCommand.ScreenSetting:
                            _selectedProjector.ScreenSetting = (ScreenSetting)param.Value;
                            break;
                        case ProjectorCommand.HighAltitude:
                            _selectedProjector.HighAltitude = (Altitude)param.Value;
                            break;
                        case ProjectorCommand.StandbyMode:
                            _selectedProjector.StandbyMode = (StandbyModeMV)param.Value;
                            break;
                        case ProjectorCommand.Latency:
                            _selectedProjector.ImageLatency = (ImageLatency)param.Value;
                            break;
                        case ProjectorCommand.PicMuteConfig:
                            _selectedProjector.PicMuteConfig = (PicMuteConfig)param.Value;
                            break;
                        case ProjectorCommand.CustomMask:
                            _selectedProjector.CustomMask = (CustomMask)param.Value;
                            break;
                        case ProjectorCommand.OSDLanguage:
                            _selectedProjector.OSDLanguage = (OSDLanguage)param.Value;
                            break;
                        case ProjectorCommand.OSDMenuPos:
                            _selectedProjector.OSDMenuPos = (OSDMenuPosition)param.Value;
                            break;
                        case ProjectorCommand.OSDTransparency:
                            _selectedProjector.OSDTransparency = (OSDTransparency)param.Value;
                            break;
                        case ProjectorCommand.OSDTimer:
                            _selectedProjector.OSDTimer = (OSDTimer)param.Value;
                            break;
                        case ProjectorCommand.OSDRotation:
                            _selectedProjector.OSDRotation = (OSDRotation)param.Value;
                            break;
                        case ProjectorCommand.OSDMessageBox:
                            _selectedProjector.OSDMessageBox = (bool)param.Value;
                            break;
                        case ProjectorCommand.LanMode:
                            _selectedProjector.NetworkMode = (NetworkMode)param.Value;
                            break;
                        case ProjectorCommand.LanIP:
                            // The address fields are stored as raw strings. This handler does no
                            // parsing, and a null Value stays null after the string cast.
                            _selectedProjector.LanIP = (string)param.Value;
                            break;
                        case ProjectorCommand.LanSubnet:
                            _selectedProjector.LanSubnet = (string)param.Value;
                            break;
                        case ProjectorCommand.LanGateway:
                            _selectedProjector.LanGateway = (string)param.Value;
                            break;
                        case ProjectorCommand.LanDNS:
                            _selectedProjector.LanDNS = (string)param.Value;
                            break;
                        case ProjectorCommand.LanDHCP:
                            _selectedProjector.LanDHCP = (bool)param.Value;
                            break;
                        case ProjectorCommand.LanAmxControl:
                            _selectedProjector.LanAmxControl = (bool)param.Value;
                            break;
                        case ProjectorCommand.LanMac:
                            var newShutterState = (bool)param.Value;

                            if (newShutterState == _selectedProjector.Shutter)
                                break;

                            _selectedProjector.Shutter = newShutterState;
                            break;
                        case ProjectorCommand.Power:
                            var newPowerState = (bool)param.Value;

                            // The Power setter is skipped when the projector already reports the
                            // requested state. The break leaves validParameter true, so the
                            // BeginWriteParameter call after the switch is still reached.
                            if(newPowerState == _selectedProjector.Power)
                                break;

                            _selectedProjector.Power = newPowerState;
                            break;
                        case ProjectorCommand.IREnable:
                            _selectedProjector.IREnable = (bool)param.Value;
                            break;
                        case ProjectorCommand.IRCode:
                            _selectedProjector.IRCode = (int)param.Value;
                            break;
                        case ProjectorCommand.PipMode:
                            _selectedProjector.PipMode = (bool)param.Value;
                            break;
                        case ProjectorCommand.PipInput:
                            _selectedProjector.PipInput = (PipInputMV)param.Value;
                            break;
                        case ProjectorCommand.PipPosition:
                            _selectedProjector.PipPosition = (PipPosition)param.Value;
                            break;
                        case ProjectorCommand.AutoPowerOn:
                            _selectedProjector.AutoPowerOn = (bool)param.Value;
                            break;
                        case ProjectorCommand.AutoPowerOff:
                            _selectedProjector.AutoPowerOff = (bool)param.Value;
                            break;
                        case ProjectorCommand.SchedulePower:
                            _selectedProjector.SchedulePower = (bool)param.Value;
                            // Runs after SchedulePower is stored, so the schedule day and time
                            // controls are updated against the new setting.
                            UpdateSchedulePowerDayTime();
                            break;
                        case ProjectorCommand.Schedule1OnDay:
                            // The schedule day and time strings are passed on as the control holds
                            // them, with no format check in this handler.
                            _selectedProjector.Schedule1OnDay = (string)param.Value;
                            break;
                        case ProjectorCommand.Schedule1OnTime:
                            _selectedProjector.Schedule1OnTime = (string)param.Value;
                            break;
                        case ProjectorCommand.Schedule1OffDay:
                            _selectedProjector.Schedule1OffDay = (string)param.Value;
                            break;
                        case ProjectorCommand.Schedule1OffTime:
                            _selectedProjector.Schedule1OffTime = (string)param.Value;
                            break;
                        case ProjectorCommand.Schedule2OnDay:
                            _selectedProjector.Schedule2OnDay = (string)param.Value;
                            break;
                        case ProjectorCommand.Schedule2OnTime:
                            _selectedProjector.Schedule2OnTime = (string)param.Value;
                            break;
                        case ProjectorCommand.Schedule2OffDay:
                            _selectedProjector.Schedule2OffDay = (string)param.Value;
                            break;
                        case ProjectorCommand.Schedule2OffTime:
                            _selectedProjector.Schedule2OffTime = (string)param.Value;
                            break;
                        case ProjectorCommand.ClockDate:
                            _selectedProjector.Date = (string)param.Value;
                            break;
                        case ProjectorCommand.ClockTime:
                            _selectedProjector.Time = (string)param.Value;
                            break;
                        case ProjectorCommand.TimeZone:
                            _selectedProjector.TimeZone = (int)param.Value;
                            break;
                        case ProjectorCommand.EdidModeHdmi:
                            _selectedProjector.EdidModeHdmi = (EdidMode)param.Value;
                            break;
                        case ProjectorCommand.EdidModeHdmi2:
                            _selectedProjector.EdidModeHdmi2 = (EdidMode)param.Value;
                            break;
                        case ProjectorCommand.EdidModeDp:
                            _selectedProjector.EdidModeDp = (EdidMode)param.Value;
                            break;
                        case ProjectorCommand.EdidModeHdbt:
                            _selectedProjector.EdidModeHdbt = (EdidMode)param.Value;
                            break;
                        case ProjectorCommand.ShutterActive:
                            _selectedProjector.ShutterActive = (bool)param.Value;
                            break;

                        case ProjectorCommand.BaseTimerValue:
                            // This is never user set
                            break;

                        default:
                            // A command with no case here never reaches BeginWriteParameter, and
                            // the user sees no error for it.
                            validParameter = false;
                            break;
                    }

                    if (validParameter)
                    {
                        // Called only after the matching property was assigned, with the same
                        // command, so the write uses the value just stored.
                        _selectedProjector.BeginWriteParameter(param.Parameter);
                    }
                }
                catch (Exception ex)
                {
                    // Catches failures from the casts, the property setters and
                    // BeginWriteParameter alike, and shows them as a warning with this control's
                    // Text as the caption. If BeginWriteParameter is what throws, the property was
                    // already assigned, so the new value stays on the projector object.
                    MessageBox.Show(this, ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Makes the address fields read-only while DHCP is in effect. DHCP counts as in effect
        /// only when its control is both enabled and checked.
        /// </summary>
        private void ParamLanDHCP_ValueChanged(object sender, EventArgs e)
        {
            // ParamLanMode_ValueChanged disables the DHCP control outside Control mode. So in
            // Service mode, for example, useDhcp is false even if the box still shows checked, and
            // the address fields stay editable.
            var useDhcp = paramLanDHCP.Enabled && paramLanDHCP.Value;
            paramLanIP.ReadOnly = useDhcp;
            paramLanSubnet.ReadOnly = useDhcp;
            paramLanGateway.ReadOnly = useDhcp;
            paramLanDNS.ReadOnly = useDhcp;
            // The MAC field follows the same read-only rule as the four address fields.
            paramLanMac.ReadOnly = useDhcp;
        }

        private void paramLaserMode_ValueChanged(object sender, EventArgs e)
        {
            // A laser mode change only rebuilds the light source pane here. Storing and writing
            // the value is left to other handlers.
            UpdateTaskPaneUI(CommandCategory.LightSource);
        }

        /// <summary>
        /// This method is internal, unlike the other handlers, and it reads _selectedProjector
        /// without a null check. So it must only run while a projector is selected, or it throws
        /// NullReferenceException.
        /// </summary>
        internal void paramInput_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.Source);
            // The category cache is cleared after the source pane has been updated for the new
            // input.
            _selectedProjector.ResetCategoryCache();
        }

        private void paramColorMode_ValueChanged(object sender, EventArgs e)
        {
            // A colour mode change rebuilds the whole Image category pane.
            UpdateTaskPaneUI(CommandCategory.Image);
        }

        private void paramColorMax_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.Color);
        }

        private void param3DFormat_ValueChanged(object sender, EventArgs e)
        {
            // A 3D format change rebuilds the 3D settings pane.
            UpdateTaskPaneUI(CommandCategory.Settings3D);
        }

        private void paramEBStatus_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.EdgeBlending);
        }

        /// <summary>
        /// The top, bottom, left and right width handlers all rebuild the whole edge blending pane,
        /// so a change on any side refreshes the controls of every side.
        /// </summary>
        private void paramEBWidthT_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.EdgeBlending);
        }

        private void paramEBWidthB_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.EdgeBlending);
        }

        private void paramEBWidthL_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.EdgeBlending);
        }

        private void paramEBWidthR_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.EdgeBlending);
        }

        private void paramLanMode_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.Networking);
        }

        private void paramPIPMode_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.PictureInPicture);
        }

        private void paramDigitalZoom_ValueChanged(object sender, EventArgs e)
        {
            // Unlike its neighbours, this handler refreshes one specific pane object, the geometry
            // pane, instead of a command category.
            RefreshTaskPane(taskPaneGeometry);
        }

        /// <summary>
        /// Handles a network mode change. When the change comes from the user, it stores and writes
        /// the mode at once. It then sets which LAN options are allowed, whoever made the change.
        /// </summary>
        private void ParamLanMode_ValueChanged(object sender, EventArgs e)
        {
            // Programmatic changes skip the write and the refresh but still reach the enabling
            // code below. So loading a projector's settings also sets the LAN options correctly.
            if (_internalChanging == false)
            {
                // The mode is read straight from paramLanMode instead of the event sender. The
                // value is stored before BeginWriteParameter(LanMode) so that the write carries
                // it.
                _selectedProjector.NetworkMode = (NetworkMode)paramLanMode.Value;
                _selectedProjector.BeginWriteParameter(ProjectorCommand.LanMode);
                RefreshTaskPane(taskPaneNetworkSetup);
            }

            // Enabling follows the projector's stored NetworkMode and not the control value.
            // During a programmatic change this is the mode already on the projector object.
            paramLanDHCP.Enabled = (_selectedProjector.NetworkMode == NetworkMode.Control);
            paramLanAmxControl.Enabled = (_selectedProjector.NetworkMode == NetworkMode.Control);

            // In Service mode, DHCP and AMX are also forced off in the controls, beyond being
            // disabled.
            if (_selectedProjector.NetworkMode == NetworkMode.Service)
            {
                // Setting _internalChanging makes Parameter_ValueChanged return early. Forcing
                // DHCP and AMX off therefore updates only the controls, and no LanDHCP or
                // LanAmxControl write is sent. The flag is set back to its earlier value
                // afterwards.
                var wasInternalChanging = _internalChanging;
                _internalChanging = true;
                paramLanDHCP.Value = false;
                paramLanAmxControl.Value = false; // AMX mode should only work in wired modes
                _internalChanging = wasInternalChanging;
            }
        }

        private void _selectedProjector_StatusChanged(object sender, EventArgs e)
        {
            // Raised by the selected projector; Reset detaches this handler. Each status change
            // refreshes the power status view.
            PowerStatusViewUpdate();
        }

        /// <summary>
        /// Walks the control tree under parent depth first and gives every ParameterControl it
        /// finds the shared ProjectorParameters.Parameters list. A control with no children ends
        /// that branch of the recursion.
        /// </summary>
        internal void BindParameterControls(Control parent)
        {
            for (var i = 0; i < parent.Controls.Count; i++)
            {
                var ctrl = parent.Controls[i];
                var control = ctrl as ParameterControl;
                // Controls of other types are not changed, but their children are still searched
                // below.
                if (control != null)
                {
                    control.ParametersList = ProjectorParameters.Parameters;
                }

                // Recursion depth equals the nesting depth of the controls. For example, a
                // ParameterControl inside a group box inside a panel is reached two calls below
                // the panel. The check is done for ParameterControls too, so one nested in another
                // is also bound.
                if (ctrl.Controls.Count > 0)
                {
                    BindParameterControls(ctrl);
                }
            }
        }

        private void cboWarpMode_ValueChanged(object sender, EventArgs e)
        {
            // The warp combo box only triggers WarpModeSelection, which does all of the UI and
            // write work.
            WarpModeSelection();
        }

        /// <summary>
        /// Adjusts the warp panels for the mode chosen in cboWarpMode and then writes that mode as
        /// ActiveWarp. It does nothing before the window handle exists or while controls are being
        /// changed internally, so loading values never sends a warp write.
        /// </summary>
        private void WarpModeSelection()
        {
            // Make sure we update the panel accordingly to the warp mode the user selected

            if (IsHandleCreated && !_internalChanging)
            {
                // Unboxing cast: cboWarpMode.Value must hold a WarpMode at runtime.
                var mode = (WarpMode)cboWarpMode.Value;

                // Custom Warp Only
                paramCustomWarp.Enabled = mode == WarpMode.Custom; //custom mesh
                // The custom warp parameter and the reset button are never enabled together:
                // Custom enables only the first, and every other mode enables only the second.
                buttonResetWarp.Enabled = mode != WarpMode.Custom; //different from custom mesh

                // Every listed mode enables one container, or none for Off and Custom, and calls
                // ResetWarpSettings(false). A mode with no case skips this block but is still
                // stored and written below.
                switch (mode)
                {
                    case WarpMode.Keystone:
                        EnableWarpSettings(expandableContainerKeystone);
                        // Keystone also passes the rotation container to EnableWarpSettings with
                        // two false flags. Pincushion does the same for both the keystone and
                        // rotation containers.
                        EnableWarpSettings(expandableContainerRotation, false, false);
                        ResetWarpSettings(false);
                        break;
                    case WarpMode.Rotation:
                        EnableWarpSettings(expandableContainerRotation);
                        ResetWarpSettings(false);
                        break;
                    case WarpMode.Cornerstone:
                        EnableWarpSettings(expandableContainerCornerstone);
                        ResetWarpSettings(false);
                        break;
                    case WarpMode.Pincushion:
                        EnableWarpSettings(expandableContainerPincushion);
                                                
                        EnableWarpSettings(expandableContainerKeystone, false, false);
                        EnableWarpSettings(expandableContainerRotation, false, false);

                        ResetWarpSettings(false);
                        break;
                    case WarpMode.Arc:
                        EnableWarpSettings(expandableContainerArc);
                        ResetWarpSettings(false);
                        break;
                    case WarpMode.Off:
                    case WarpMode.Custom:
                        // Passing null selects no container for Off and Custom.
                        EnableWarpSettings(null);
                        ResetWarpSettings(false);
                        break;
                }

                // This write happens for every mode that passed the guard, including ones the
                // switch has no case for.
                _selectedProjector.ActiveWarp = mode;
                _selectedProjector.BeginWriteParameter(ProjectorCommand.ActiveWarp);
            }
        }

        /// <summary>
        /// Returns the control to its empty state: no view, no projector, no category, and the home
        /// pane shown but disabled.
        /// </summary>
        public void Reset()
        {
            _selectedView = null;
            // The event is detached before the reference is dropped, since there is no way to
            // detach it once the reference is null. This also stops the old projector from calling
            // PowerStatusViewUpdate here afterwards.
            if (this._selectedProjector != null)
                this._selectedProjector.StatusChanged -= _selectedProjector_StatusChanged;
            _selectedProjector = null;
            // With the category set to None, Refresh does nothing until a category is selected
            // again.
            _selectedcategory = CommandCategory.None;
            panelGroupContainer.SelectedPanel = taskPaneHome;
            // The home pane is disabled after it is selected, so the pane is not usable while no
            // projector is selected.
            panelGroupContainer.SelectedPanel.Enabled = false;

            log.Debug("Reset");
        }

        /// <summary>
        /// Overrides Control.Refresh without calling base.Refresh. It only refreshes the selected
        /// pane, and only when a category is active.
        /// </summary>
        public override void Refresh()
        {
            if (panelGroupContainer.SelectedPanel != null && _selectedcategory != CommandCategory.None)
            {
                RefreshTaskPane(panelGroupContainer.SelectedPanel);
            }
        }

        public void SelectHomeTaskPane()
        {
            panelGroupContainer.SelectedPanel = taskPaneHome;
        }

        public void SelectPreviousTaskPane()
        {
            // The previous pane is used only when one is recorded and it is not the pane already
            // shown. Otherwise the home pane is shown.
            if (_previousTaskPane != null
                && _previousTaskPane != panelGroupContainer.SelectedPanel)
            {
                panelGroupContainer.SelectedPanel = _previousTaskPane;
            }
            else
            {
                panelGroupContainer.SelectedPanel = taskPaneHome;
            }

            // The recorded pane is cleared after each use. For example, going back from home to
            // the network pane and then calling again lands on home.
            _previousTaskPane = null;
        }
    }
}
