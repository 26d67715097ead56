/*
 * Turns edits made in the task-pane controls into changes on the selected projector model. A
 * shared handler stores each parameter control's value on `_selectedProjector` and then calls
 * `BeginWriteParameter` for that command. Smaller handlers rebuild one category pane when a value
 * changes how other controls should appear. The `_internalChanging` flag is shared across these
 * handlers: code that sets control values itself raises the flag, so those changes are neither
 * stored again nor written back. The remaining members bind the parameter list into nested
 * controls, drive the hand-built warp combo box, and manage which task pane is shown, along with
 * reset and refresh.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DRATEREX.Tools;
using DRATEREX.Controls;

namespace DRATEREX.Projector.Model.MVisionLaser21K
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        /// <summary>
        /// Shared handler for parameter controls: stores the control's value on the selected
        /// projector, then starts a write for that command. Assumes the sender is a
        /// ParameterControl whose Value has the type each case casts to. A wrong type or a failing
        /// setter lands in the catch, which shows the error, and the write is skipped.
        /// </summary>
        void Parameter_ValueChanged(object sender, EventArgs e)
        {
            // When `_internalChanging` is raised, the value came from code rather than the user.
            // Examples are the save-and-restore in `ParamLanMode_ValueChanged` or a pane being
            // filled from the model. Returning here keeps such values from being stored again and
            // sent back to the projector.
            if (_internalChanging) return;

            // With no projector selected the change is dropped: the control keeps showing the new
            // value, but nothing is stored and nothing is written.
            if (_selectedProjector != null)
            {
                // Only the `LanMac` case and the default case clear this flag. Every other case
                // that finishes without throwing leads to a `BeginWriteParameter` call.
                bool writeToProjector = true;
                // The control's `Parameter` names the `ProjectorCommand` it edits. That one value
                // both picks the case below and is the command passed to `BeginWriteParameter`.
                ParameterControl ctrl = sender as ParameterControl;
                try
                {
                    // The switch is keyed on the command, not on which control fired. Any two
                    // controls with the same `Parameter` therefore go through the same case.
                    switch (ctrl.Parameter)
                    {
                        case ProjectorCommand.Input:
                            // Enum-typed cases unbox `Value` straight to the target enum, so the
                            // control must hold that enum (or its underlying type). A boxed value
                            // of any other type makes the cast throw, and the catch reports it.
                            _selectedProjector.Input = (InputMV)ctrl.Value;
                            break;

                        case ProjectorCommand.TestPattern:
                            _selectedProjector.TestPattern = (TestPattern1)ctrl.Value;
                            break;

                        case ProjectorCommand.LensLock:
                            _selectedProjector.LensLock = (bool)ctrl.Value;
                            // `LensLock` is read back from the model after the assignment, so the
                            // enabled state follows the stored value. While locked, the focus,
                            // save/recall and zoom panels and all five lens shift buttons are
                            // disabled; unlocking re-enables all eight.
                            panelLensFocus.Enabled = !_selectedProjector.LensLock;
                            panelLensSaveRecall.Enabled = !_selectedProjector.LensLock;
                            panelLensZoom.Enabled = !_selectedProjector.LensLock;
                            buttonLensCenter.Enabled = !_selectedProjector.LensLock;
                            buttonLensDown.Enabled = !_selectedProjector.LensLock;
                            buttonLensUp.Enabled = !_selectedProjector.LensLock;
                            buttonLensLeft.Enabled = !_selectedProjector.LensLock;
                            buttonLensRight.Enabled = !_selectedProjector.LensLock;
                            break;

                        case ProjectorCommand.LensType:
                            _selectedProjector.LensType = (LensTypeMV)ctrl.Value;
                            break;

                        case ProjectorCommand.ColorTemperature:
                            _selectedProjector.ColorTemp = (ColorTemp)ctrl.Value;
                            break;

                        case ProjectorCommand.ColorSpace:
                            _selectedProjector.ColorSpace = (ColorSpace)ctrl.Value;
                            break;

                        case ProjectorCommand.ColorMode:
                            _selectedProjector.ColorMode = (ColorMode)ctrl.Value;
                            break;

                        case ProjectorCommand.ColorMax:
                            _selectedProjector.ColorMax = (ColorMax)ctrl.Value;
                            break;

                        case ProjectorCommand.RedGain:
                            // Integer cases unbox to `int` and pass the number on unchanged. No
                            // range check is made here, so any limits come from the control or
                            // from the model's setter.
                            _selectedProjector.RedGain = (int)ctrl.Value;
                            break;

                        case ProjectorCommand.GreenGain:
                            _selectedProjector.GreenGain = (int)ctrl.Value;
                            break;

                        case ProjectorCommand.BlueGain:
                            _selectedProjector.BlueGain = (int)ctrl.Value;
                            break;

                        case ProjectorCommand.RedLift:
                            _selectedProjector.RedLift = (int)ctrl.Value;
                            break;

                        case ProjectorCommand.GreenLift:
                            _selectedProjector.GreenLift = (int)ctrl.Value;
                            break;

                        case ProjectorCommand.BlueLift:
                            _selectedProjector.BlueLift = (int)ctrl.Value;
                            break;

                        case ProjectorCommand.AutoTestPattern:
                            _selectedProjector.AutoTestPattern = (bool)ctrl.Value;
                            break;

                        case ProjectorCommand.HSGHueRed:
                            _selectedProjector.HSGHueRed = (int)ctrl.Value;
                            break;

                        case ProjectorCommand.HSGHueGreen:
                            _selectedProjector.HSGHueGreen = (int)ctrl.Value;
                            break;

                        case ProjectorCommand.HSGHueBlue:
                            _selectedProjector.HSGHueBlue = (int)ctrl.Value;
                            break;

                        case ProjectorCommand.HSGHueCyan:
                            _selectedProjector.HSGHueCyan = (int)ctrl.Value;
                            break;

                        case ProjectorCommand.HSGHueMagenta:
                            _selectedProjector.HSGHueMagenta = (int)ctrl.Value;
                            break;

                        case ProjectorCommand.HSGHueYellow:
                            _selectedProjector.HSGHueYellow = (int)ctrl.Value;
                            break;

                        case ProjectorCommand.HSGSaturationRed:
                            _selectedProjector.HSGSaturationRed = (int)ctrl.Value;
                            break;

                        case ProjectorCommand.HSGSaturationGreen:
                            _selectedProjector.HSGSaturationGreen = (int)ctrl.Value;
                            break;

                        case ProjectorCommand.HSGSaturationBlue:
                            _selectedProjector.HSGSaturationBlue = (int)ctrl.Value;
                            break;

                        case ProjectorCommand.HSGSaturationCyan:
                            _selectedProjector.HSGSaturationCyan = (int)ctrl.Value;
                            break;

                        case ProjectorCommand.HSGSaturationMagenta:
                            _selectedProjector.HSGSaturationMagenta = (int)ctrl.Value;
                            break;

                        case ProjectorCommand.HSGSaturationYellow:
                            _selectedProjector.HSGSaturationYellow = (int)ctrl.Value;
                            break;

                        case ProjectorCommand.HSGGainRed:
                            _selectedProjector.HSGGainRed = (int)ctrl.Value;
                            break;

                        case ProjectorCommand.HSGGainGreen:
                            _selectedProjector.HSGGainGreen = (int)ctrl.Value;
                            break;

                        case ProjectorCommand.HSGGainBlue:
                            _selectedProjector.HSGGainBlue = (int)ctrl.Value;
                            break;

                        case ProjectorCommand.HSGGainCyan:
                            _selectedProjector.HSGGainCyan = (int)ctrl.Value;
                            break;

                        case ProjectorCommand.HSGGainMagenta:
                            _selectedProjector.HSGGainMagenta = (int)ctrl.Value;
                            break;

                        case ProjectorCommand.HSGGainYellow:
                            _selectedProjector.HSGGainYellow = (int)ctrl.Value;
                            break;

                        case ProjectorCommand.HSGWhiteBalanceRed:
                            _selectedProjector.HSGWhiteBalanceRed = (int)ctrl.Value;
                            break;

                        case ProjectorCommand.HSGWhiteBalanceGreen:
                            _selectedProjector.HSGWhiteBalanceGreen = (int)ctrl.Value;
                            break;

                        case ProjectorCommand.HSGWhiteBalanceBlue:
                            _selectedProjector.HSGWhiteBalanceBlue = (int)ctrl.Value;
                            break;

                        case ProjectorCommand.Brightness:
                            _selectedProjector.Brightness = (int)ctrl.Value;
                            break;

                        case ProjectorCommand.Contrast:
                            _selectedProjector.Contrast = (int)ctrl.Value;
                            break;

                        case ProjectorCommand.Gamma:
                            _selectedProjector.Gamma = (Gamma)ctrl.Value;
                            break;

                        case ProjectorCommand.Hue:
                            _selectedProjector.Hue = (int)ctrl.Value;
                            break;

                        case ProjectorCommand.Saturation:
                            _selectedProjector.Saturation = (int)ctrl.Value;
                            break;

                        case ProjectorCommand.Freeze:
                            _selectedProjector.Freeze = (bool)ctrl.Value;
                            break;

                        case ProjectorCommand.PictureMode:
                            _selectedProjector.PictureMode = (PicMode)ctrl.Value;
                            break;

                        case ProjectorCommand.DynamicBlack:
                            _selectedProjector.DynamicBlack = (bool)ctrl.Value;
                            break;

                        case ProjectorCommand.LightOffTimer:
                            _selectedProjector.LightOffTimer = (LightOffTimer)ctrl.Value;
                            break;

                        case ProjectorCommand.LaserMode:
                            _selectedProjector.LaserMode = (LaserMode)ctrl.Value;
                            break;

                        case ProjectorCommand.LaserPower:
                            _selectedProjector.LaserPower = (int)ctrl.Value;
                            break;

                        case ProjectorCommand.ConstantBrightness:
                            _selectedProjector.ConstantBrightness = (bool)ctrl.Value;
                            // After storing, the System category pane is rebuilt with the new
                            // `ConstantBrightness` already on the model. The write request for
                            // this command is sent only after that UI update returns.
                            UpdateTaskPaneUI(CommandCategory.System);
                            break;

                        case ProjectorCommand.AspectRatio:
                            _selectedProjector.AspectRatio = (AspectRatio)ctrl.Value;
                            break;

                        case ProjectorCommand.Overscan:
                            _selectedProjector.OverScan = (Overscan)ctrl.Value;
                            break;

                        case ProjectorCommand.DigitalZoom:
                            _selectedProjector.DigitalZoom = (int)ctrl.Value;
                            break;

                        case ProjectorCommand.DigitalZoomPan:
                            _selectedProjector.DigitalZoomPan = (int)ctrl.Value;
                            break;

                        case ProjectorCommand.DigitalZoomScan:
                            _selectedProjector.DigitalZoomScan = (int)ctrl.Value;
                            break;

                        case ProjectorCommand.Sharpness:
                            _selectedProjector.Sharpness = (int)ctrl.Value;
                            break;

                        case ProjectorCommand.NoiseReduction:
                            _selectedProjector.NoiseReduction = (int)ctrl.Value;
                            break;

                        case ProjectorCommand.VGATracking:
                            _selectedProjector.VGATracking = (int)ctrl.Value;
                            break;

                        case ProjectorCommand.VGASyncLevel:
                            _selectedProjector.VGASyncLevel = (int)ctrl.Value;
                            break;

                        case ProjectorCommand.VGAPhase:
                            _selectedProjector.VGAPhase = (int)ctrl.Value;
                            break;

                        case ProjectorCommand.ActiveWarp:
                            _selectedProjector.ActiveWarp = (WarpMode)ctrl.Value;
                            break;

                        case ProjectorCommand.WarpCustomMode:
                            _selectedProjector.WarpCustomMode = (WarpCustomMode2)ctrl.Value;
                            // Same pattern as `ConstantBrightness`: the warp pane is updated after
                            // the custom mode is stored and before the write is started.
                            UpdateWarpTaskPaneUI();
                            break;

                        case ProjectorCommand.HorzKeystone:
                            _selectedProjector.HorzKeystone = (int)ctrl.Value;
                            break;

                        case ProjectorCommand.VertKeystone:
                            _selectedProjector.VertKeystone = (int)ctrl.Value;
                            break;

                        case ProjectorCommand.Rotation:
                            _selectedProjector.Rotation = (int)ctrl.Value;
                            break;

                        case ProjectorCommand.HorzPinBarrel:
                            _selectedProjector.HorzPinBarrel = (int)ctrl.Value;
                            break;

                        case ProjectorCommand.VertPinBarrel:
                            _selectedProjector.VertPinBarrel = (int)ctrl.Value;
                            break;

                        case ProjectorCommand.Corner4ULX:
                        case ProjectorCommand.Corner4ULY:
                            // Each corner's X and Y are separate controls backing one `Point`
                            // property. Either one firing rebuilds the point from both controls'
                            // current values. For example, if `ULX` changes to 10 while `ULY`
                            // shows 4, `Corner4UL` becomes (10, 4), and the write sent is for
                            // `Corner4ULX`, the command that fired.
                            _selectedProjector.Corner4UL = new System.Drawing.Point(param4CornerULX.Value, param4CornerULY.Value);
                            break;

                        case ProjectorCommand.Corner4URX:
                        case ProjectorCommand.Corner4URY:
                            _selectedProjector.Corner4UR = new System.Drawing.Point(param4CornerURX.Value, param4CornerURY.Value);
                            break;

                        case ProjectorCommand.Corner4LLX:
                        case ProjectorCommand.Corner4LLY:
                            _selectedProjector.Corner4LL = new System.Drawing.Point(param4CornerLLX.Value, param4CornerLLY.Value);
                            break;

                        case ProjectorCommand.Corner4LRX:
                        case ProjectorCommand.Corner4LRY:
                            _selectedProjector.Corner4LR = new System.Drawing.Point(param4CornerLRX.Value, param4CornerLRY.Value);
                            break;

                        case ProjectorCommand.ArcTop:
                            _selectedProjector.ArcTop = (int)ctrl.Value;
                            break;

                        case ProjectorCommand.ArcBottom:
                            _selectedProjector.ArcBottom = (int)ctrl.Value;
                            break;

                        case ProjectorCommand.ArcLeft:
                            _selectedProjector.ArcLeft = (int)ctrl.Value;
                            break;

                        case ProjectorCommand.ArcRight:
                            _selectedProjector.ArcRight = (int)ctrl.Value;
                            break;

                        case ProjectorCommand.Format3D:
                            _selectedProjector.Format3D = (Format3D)ctrl.Value;
                            break;

                        case ProjectorCommand.DarkTime3D:
                            _selectedProjector.DarkTime3D = (DarkTime3D)ctrl.Value;
                            break;

                        case ProjectorCommand.Dominance3D:
                            _selectedProjector.Dominance3D = (Dominance3D)ctrl.Value;
                            break;

                        case ProjectorCommand.SynchOffset3D:
                            _selectedProjector.SynchOffset3D = (int)ctrl.Value;
                            break;

                        case ProjectorCommand.SyncRef3D:
                            _selectedProjector.SyncRef3D = (SyncRef3D)ctrl.Value;
                            break;

                        case ProjectorCommand.DLPlink3D:
                            _selectedProjector.DLPlink3D = (bool)ctrl.Value;
                            break;

                        case ProjectorCommand.EdgeBlendStatus:
                            _selectedProjector.EdgeBlendStatus = (bool)ctrl.Value;
                            break;

                        case ProjectorCommand.EdgeBlendAlignPattern:
                            _selectedProjector.EdgeBlendAlignPattern = (bool)ctrl.Value;
                            break;

                        case ProjectorCommand.EdgeBlendTop:
                            // The control value `EB_WIDTH_OFF` is stored as 0; any other width is
                            // stored as is. So a top width equal to `EB_WIDTH_OFF` leaves
                            // `EdgeBlendTop` at 0, while a width of 5 stores 5. The same mapping
                            // is used for all four sides.
                            _selectedProjector.EdgeBlendTop = (int)ctrl.Value == EB_WIDTH_OFF ? 0 : (int)ctrl.Value;
                            break;

                        case ProjectorCommand.EdgeBlendBottom:
                            _selectedProjector.EdgeBlendBottom = (int)ctrl.Value == EB_WIDTH_OFF ? 0 : (int)ctrl.Value;
                            break;

                        case ProjectorCommand.EdgeBlendLeft:
                            _selectedProjector.EdgeBlendLeft = (int)ctrl.Value == EB_WIDTH_OFF ? 0 : (int)ctrl.Value;
                            break;

                        case ProjectorCommand.EdgeBlendRight:
                            _selectedProjector.EdgeBlendRight = (int)ctrl.Value == EB_WIDTH_OFF ? 0 : (int)ctrl.Value;
                            break;

                        case ProjectorCommand.EdgeBlendBLUTop:
                            // The BLU values, unlike the four widths above, are stored without any
                            // `EB_WIDTH_OFF` translation.
                            _selectedProjector.EdgeBlendBluTop = (int)ctrl.Value;
                            break;

                        case ProjectorCommand.EdgeBlendBLUBottom:
                            _selectedProjector.EdgeBlendBluBottom = (int)ctrl.Value;
                            break;

                        case ProjectorCommand.EdgeBlendBLULeft:
                            _selectedProjector.EdgeBlendBluLeft = (int)ctrl.Value;
                            break;

                        case ProjectorCommand.EdgeBlendBLURight:
                            _selectedProjector.EdgeBlendBluRight = (int)ctrl.Value;
                            break;

                        case ProjectorCommand.EdgeBlendBLURed:
                            _selectedProjector.EdgeBlendBluRed = (int)ctrl.Value;
                            break;

                        case ProjectorCommand.EdgeBlendBLUGreen:
                            _selectedProjector.EdgeBlendBluGreen = (int)ctrl.Value;
                            break;

                        case ProjectorCommand.EdgeBlendBLUBlue:
                            _selectedProjector.EdgeBlendBluBlue = (int)ctrl.Value;
                            break;

                        case ProjectorCommand.EdgeBlendBLUAll:
                            _selectedProjector.EdgeBlendBluAll = (int)ctrl.Value;
                            break;

                        case ProjectorCommand.EdgeBlendLeftStart:
                            _selectedProjector.EdgeBlendLeftStart = (int)ctrl.Value;
                            break;

                        case ProjectorCommand.EdgeBlendRightStart:
                            _selectedProjector.EdgeBlendRightStart = (int)ctrl.Value;
                            break;

                        case ProjectorCommand.EdgeBlendTopStart:
                            _selectedProjector.EdgeBlendTopStart = (int)ctrl.Value;
                            break;

                        case ProjectorCommand.EdgeBlendBottomStart:
                            _selectedProjector.EdgeBlendBottomStart = (int)ctrl.Value;
                            break;

                        case ProjectorCommand.EdgeBlendGammaAdjust:
                            _selectedProjector.EdgeBlendGammaAdjust = (int)ctrl.Value;
                            break;

                        case ProjectorCommand.EdgeBlendBLUGammaAdjust:
                            _selectedProjector.EdgeBlendBluGammaAdjust = (int)ctrl.Value;
                            break;

                        case ProjectorCommand.BlankingTop:
                            _selectedProjector.BlankingTop = (int)ctrl.Value;
                            break;

                        case ProjectorCommand.BlankingBottom:
                            _selectedProjector.BlankingBottom = (int)ctrl.Value;
                            break;

                        case ProjectorCommand.BlankingLeft:
                            _selectedProjector.BlankingLeft = (int)ctrl.Value;
                            break;

                        case ProjectorCommand.BlankingRight:
                            _selectedProjector.BlankingRight = (int)ctrl.Value;
                            break;

                        case ProjectorCommand.Orientation:
                            // The cast is written with the full `DRATEREX.Tools` name so that
                            // `Orientation` refers to that enum and not to another type of the
                            // same name.
                            _selectedProjector.Orientation = (DRATEREX.Tools.Orientation)ctrl.Value;
                            break;

                        case ProjectorCommand.StartupLogo:
                            _selectedProjector.StartupLogo = (StartupLogo)ctrl.Value;
                            break;

                        case ProjectorCommand.BlankScreen:
                            _selectedProjector.BlankScreen = (BlankScreen)ctrl.Value;
                            break;

                        case ProjectorCommand.Trigger1:
                            _selectedProjector.Trigger1 = (Trigger)ctrl.Value;
                            break;

                        case ProjectorCommand.Trigger2:
                            _selectedProjector.Trigger2 = (Trigger)ctrl.Value;
                            break;

                        case ProjectorCommand.AutoSource:
                            _selectedProjector.AutoSource = (bool)ctrl.Value;
                            break;

                        case ProjectorCommand.ScreenSetting:
                            _selectedProjector.ScreenSetting = (ScreenSetting)ctrl.Value;
                            break;

                        case ProjectorCommand.HighAltitude:
                            // The control's value is shifted up by one before it is stored:
                            // position n becomes the `Altitude` member whose underlying value is
                            // n+1. For example, a control value of `(Altitude)0` stores
                            // `(Altitude)1`. The inner cast still requires the boxed value to be
                            // an `Altitude` or its underlying type.
                            _selectedProjector.HighAltitude = (Altitude)((int)(Altitude)ctrl.Value + 1);
                            break;

                        case ProjectorCommand.StandbyMode:
                            _selectedProjector.StandbyMode = (StandbyModeMV)ctrl.Value;
                            break;

                        case ProjectorCommand.Latency:
                            _selectedProjector.ImageLatency = (ImageLatency1)ctrl.Value;
                            break;

                        case ProjectorCommand.PicMuteConfig:
                            _selectedProjector.PicMuteConfig = (PicMuteConfig)ctrl.Value;
                            break;

                        case ProjectorCommand.ProjectorColor:
                            _selectedProjector.ProjectorColor = (ProjectorColor)ctrl.Value;
                            break;

                        case ProjectorCommand.CustomMask:
                            _selectedProjector.CustomMask = (CustomMask)ctrl.Value;
                            break;

                        case ProjectorCommand.OSDLanguage:
                            _selectedProjector.OSDLanguage = (OSDLanguage)ctrl.Value;
                            break;

                        case ProjectorCommand.OSDMenuPos:
                            _selectedProjector.OSDMenuPos = (OSDMenuPosition)ctrl.Value;
                            break;

                        case ProjectorCommand.OSDTransparency:
                            _selectedProjector.OSDTransparency = (OSDTransparency)ctrl.Value;
                            break;

                        case ProjectorCommand.OSDTimer:
                            _selectedProjector.OSDTimer = (OSDTimer)ctrl.Value;
                            break;

                        case ProjectorCommand.OSDRotation:
                            _selectedProjector.OSDRotation = (OSDRotation)ctrl.Value;
                            break;

                        case ProjectorCommand.OSDMessageBox:
                            _selectedProjector.OSDMessageBox = (bool)ctrl.Value;
                            break;

                        case ProjectorCommand.LanMode:
                            // The `LanMode` command is stored in the model's `NetworkMode`
                            // property; `ParamLanMode_ValueChanged` writes this same command on
                            // its own path.
                            _selectedProjector.NetworkMode = (NetworkMode)ctrl.Value;
                            break;

                        case ProjectorCommand.LanIP:
                            // Network address strings are stored exactly as the control returns
                            // them; no format check is made at this level.
                            _selectedProjector.LanIP = (string)ctrl.Value;
                            break;

                        case ProjectorCommand.LanSubnet:
                            _selectedProjector.LanSubnet = (string)ctrl.Value;
                            break;

                        case ProjectorCommand.LanGateway:
                            _selectedProjector.LanGateway = (string)ctrl.Value;
                            break;

                        case ProjectorCommand.LanDNS:
                            _selectedProjector.LanDNS = (string)ctrl.Value;
                            break;

                        case ProjectorCommand.LanDHCP:
                            _selectedProjector.LanDHCP = (bool)ctrl.Value;
                            break;

                        case ProjectorCommand.LanAmxControl:
                            _selectedProjector.LanAmxControl = (bool)ctrl.Value;
                            break;

                        // The MAC address is read-only: it is never stored here, and this case
                        // clears writeToProjector, so no write request is sent for LanMac.
                        case ProjectorCommand.LanMac:
                            writeToProjector = false;
                            break;

                        case ProjectorCommand.Shutter:
                            // The `Shutter` setter runs only when the new value differs from the
                            // model. `writeToProjector` stays true either way, so a write is still
                            // requested. For example, if the model already says open and the
                            // control reports open, nothing is assigned but
                            // `BeginWriteParameter(Shutter)` still runs.
                            bool shutter = (bool)ctrl.Value;
                            if (shutter != _selectedProjector.Shutter) _selectedProjector.Shutter = shutter;
                            break;

                        case ProjectorCommand.Power:
                            bool power = (bool)ctrl.Value;
                            // Same rule as `Shutter`: the setter is skipped when the model already
                            // holds this power state, but the write for `Power` is still started.
                            if (power != _selectedProjector.Power) _selectedProjector.Power = power;
                            break;

                        case ProjectorCommand.IREnable:
                            _selectedProjector.IREnable = (bool)ctrl.Value;
                            break;

                        case ProjectorCommand.IRCode:
                            _selectedProjector.IRCode = (int)ctrl.Value;
                            break;

                        case ProjectorCommand.PipMode:
                            _selectedProjector.PipMode = (bool)ctrl.Value;
                            break;

                        case ProjectorCommand.PipInput:
                            _selectedProjector.PipInput = (PipInputMV)ctrl.Value;
                            break;

                        case ProjectorCommand.PipPosition:
                            _selectedProjector.PipPosition = (PipPosition)ctrl.Value;
                            break;

                        case ProjectorCommand.AutoPowerOn:
                            _selectedProjector.AutoPowerOn = (bool)ctrl.Value;
                            break;

                        case ProjectorCommand.AutoPowerOff:
                            _selectedProjector.AutoPowerOff = (bool)ctrl.Value;
                            break;

                        case ProjectorCommand.SchedulePower:
                            _selectedProjector.SchedulePower = (bool)ctrl.Value;
                            // `UpdateSchedulePowerDayTime` runs after the flag is stored, so the
                            // schedule day and time controls are updated against the new value.
                            UpdateSchedulePowerDayTime();
                            break;

                        case ProjectorCommand.Schedule1OnDay:
                            // Schedule days and times travel as strings and are stored unparsed.
                            // Each of the eight day/time commands has its own property.
                            _selectedProjector.Schedule1OnDay = (string)ctrl.Value;
                            break;

                        case ProjectorCommand.Schedule1OnTime:
                            _selectedProjector.Schedule1OnTime = (string)ctrl.Value;
                            break;

                        case ProjectorCommand.Schedule1OffDay:
                            _selectedProjector.Schedule1OffDay = (string)ctrl.Value;
                            break;

                        case ProjectorCommand.Schedule1OffTime:
                            _selectedProjector.Schedule1OffTime = (string)ctrl.Value;
                            break;

                        case ProjectorCommand.Schedule2OnDay:
                            _selectedProjector.Schedule2OnDay = (string)ctrl.Value;
                            break;

                        case ProjectorCommand.Schedule2OnTime:
                            _selectedProjector.Schedule2OnTime = (string)ctrl.Value;
                            break;

                        case ProjectorCommand.Schedule2OffDay:
                            _selectedProjector.Schedule2OffDay = (string)ctrl.Value;
                            break;

                        case ProjectorCommand.Schedule2OffTime:
                            _selectedProjector.Schedule2OffTime = (string)ctrl.Value;
                            break;

                        case ProjectorCommand.ClockDate:
                            // The clock commands map to the model's `Date` and `Time` properties;
                            // like the schedule fields, they are passed on as strings.
                            _selectedProjector.Date = (string)ctrl.Value;
                            break;

                        case ProjectorCommand.ClockTime:
                            _selectedProjector.Time = (string)ctrl.Value;
                            break;

                        case ProjectorCommand.TimeZone:
                            _selectedProjector.TimeZone = (int)ctrl.Value;
                            break;

                        case ProjectorCommand.EdidModeHdmi:
                            _selectedProjector.EdidModeHdmi = (EdidMode)ctrl.Value;
                            break;

                        case ProjectorCommand.EdidModeHdmi2:
                            _selectedProjector.EdidModeHdmi2 = (EdidMode)ctrl.Value;
                            break;

                        case ProjectorCommand.EdidModeDp:
                            _selectedProjector.EdidModeDp = (EdidMode)ctrl.Value;
                            break;

                        case ProjectorCommand.EdidModeHdbt:
                            _selectedProjector.EdidModeHdbt = (EdidMode)ctrl.Value;
                            break;

                        case ProjectorCommand.ShutterActive:
                            _selectedProjector.ShutterActive = (bool)ctrl.Value;
                            break;

                        default:
                            // Any command without a case above leaves the model untouched and
                            // sends no write.
                            writeToProjector = false;
                            break;
                    }

                    // Reached only when the case finished without throwing. A failed cast or
                    // setter jumps to the catch first, so no write is started for a value that
                    // could not be stored.
                    if (writeToProjector)
                    {
                        // Called after the property is set, so the model already holds the new
                        // value when the write for this command begins.
                        _selectedProjector.BeginWriteParameter(ctrl.Parameter);
                    }
                }
                catch (Exception ex)
                {
                    // Any exception from a cast, a setter or `BeginWriteParameter` is shown in a
                    // message box owned by this control and is not rethrown. The event handler
                    // therefore always returns to the control that raised it.
                    MessageBox.Show(this, ex.Message);
                }
            }
        }

        void ParamLanDHCP_ValueChanged(object sender, EventArgs e)
        {
            // The address fields become read-only only when the DHCP control is both enabled and
            // switched on. For example, in Service mode `ParamLanMode_ValueChanged` disables DHCP,
            // so Enabled false with Value true still gives false and the fields stay editable. The
            // MAC field follows the same flag.
            var disableControl = (paramLanDHCP.Enabled && paramLanDHCP.Value);

            paramLanIP.ReadOnly = disableControl;
            paramLanSubnet.ReadOnly = disableControl;
            paramLanGateway.ReadOnly = disableControl;
            paramLanDNS.ReadOnly = disableControl;
            paramLanMac.ReadOnly = disableControl;
        }

        void paramLaserMode_ValueChanged(object sender, EventArgs e)
        {
            // Only rebuilds the System pane for the new laser mode; storing and writing the value
            // is the shared handler's job.
            UpdateTaskPaneUI(CommandCategory.System);
        }

        internal void paramInput_ValueChanged(object sender, EventArgs e)
        {
            // Rebuilds the Input pane first, then clears the projector's per-category cache.
            // `_selectedProjector` is used directly here, so a projector must already be selected
            // when this runs.
            UpdateTaskPaneUI(CommandCategory.Input);
            _selectedProjector.ResetCategoryCache();
        }

        void paramColorMode_ValueChanged(object sender, EventArgs e)
        {
            // A colour mode change rebuilds the `ColorManagement` pane so that the controls there
            // follow the new mode.
            UpdateTaskPaneUI(CommandCategory.ColorManagement);
        }

        void paramColorMax_ValueChanged(object sender, EventArgs e)
        {
            // A `ColorMax` change rebuilds the `_3D` category pane, not the colour management
            // pane.
            UpdateTaskPaneUI(CommandCategory._3D);
        }

        void param3DFormat_ValueChanged(object sender, EventArgs e)
        {
            // Rebuilds the 3D settings pane whenever the 3D format changes.
            UpdateTaskPaneUI(CommandCategory.Settings3D);
        }

        void paramEBStatus_ValueChanged(object sender, EventArgs e)
        {
            // Rebuilds the edge blend pane when blending is switched on or off.
            UpdateTaskPaneUI(CommandCategory.EdgeBlend);
        }

        void paramEBWidthT_ValueChanged(object sender, EventArgs e)
        {
            // Each width handler rebuilds the whole edge blend pane, not just its own side.
            UpdateTaskPaneUI(CommandCategory.EdgeBlend);
        }

        void paramEBWidthB_ValueChanged(object sender, EventArgs e)
        {
            // Same as the top width handler: the whole edge blend pane is rebuilt.
            UpdateTaskPaneUI(CommandCategory.EdgeBlend);
        }

        void paramEBWidthL_ValueChanged(object sender, EventArgs e)
        {
            // Same as the top width handler: the whole edge blend pane is rebuilt.
            UpdateTaskPaneUI(CommandCategory.EdgeBlend);
        }

        void paramEBWidthR_ValueChanged(object sender, EventArgs e)
        {
            // Same as the top width handler: the whole edge blend pane is rebuilt.
            UpdateTaskPaneUI(CommandCategory.EdgeBlend);
        }

        private void paramLanMode_ValueChanged(object sender, EventArgs e)
        {
            // This lower-case handler only rebuilds the Network category pane. Storing and writing
            // the mode is done in `ParamLanMode_ValueChanged` further down.
            UpdateTaskPaneUI(CommandCategory.Network);
        }

        private void paramPIPMode_ValueChanged(object sender, EventArgs e)
        {
            // Rebuilds the PIP pane so the input and position controls follow the PIP mode.
            UpdateTaskPaneUI(CommandCategory.PIP);
        }

        private void paramDigitalZoom_ValueChanged(object sender, EventArgs e)
        {
            // Refreshes the geometry pane object directly, rather than going through
            // `UpdateTaskPaneUI` by category.
            RefreshTaskPane(taskPaneGeometry);
        }

        private void ParamLanMode_ValueChanged(object sender, EventArgs e)
        {
            // For user changes only, the mode is stored, written and the network setup pane
            // refreshed here, using the same `LanMode` command as the shared switch. The lines
            // after this block run even during internal changes, so the enabled states also follow
            // a mode loaded from the model.
            if (!_internalChanging)
            {
                _selectedProjector.NetworkMode = (NetworkMode)paramLanMode.Value;
                _selectedProjector.BeginWriteParameter(ProjectorCommand.LanMode);
                RefreshTaskPane(taskPaneNetworkSetup);
            }

            // DHCP and AMX control can only be changed in Control mode; in every other network
            // mode both controls are disabled.
            paramLanDHCP.Enabled = _selectedProjector.NetworkMode == NetworkMode.Control;
            paramLanAmxControl.Enabled = _selectedProjector.NetworkMode == NetworkMode.Control;

            if (_selectedProjector.NetworkMode == NetworkMode.Service)
            {
                // Setting these two values raises their own `ValueChanged` events. With the flag
                // raised, `Parameter_ValueChanged` returns early, so forcing DHCP and AMX off in
                // Service mode changes only the display and sends no writes. The earlier flag
                // value is put back, rather than plain false, so an outer internal update stays
                // guarded.
                bool internalChanging = _internalChanging;
                _internalChanging = true;
                paramLanDHCP.Value = false;
                paramLanAmxControl.Value = false;
                _internalChanging = internalChanging;
            }
        }

        #region Projector changed events

        void _selectedProjector_StatusChanged(object sender, System.EventArgs e)
        {
            // Raised by the selected projector through the subscription that `Reset` removes; its
            // only effect is to redraw the power status view.
            PowerStatusViewUpdate();
        }
        #endregion

        internal void BindParameterControls(Control parent)
        {
            // Walks the control tree depth first and gives every `ParameterControl`, at any depth,
            // the shared `ProjectorParameters.Parameters` list. Any control with children is
            // entered, including parameter controls themselves. Pass the root container so that
            // nested panes are covered too.
            for (int i = 0; i < parent.Controls.Count; i++)
            {
                Control c = parent.Controls[i];
                if (c is ParameterControl) ((ParameterControl)c).ParametersList = ProjectorParameters.Parameters;
                if (c.Controls.Count > 0) BindParameterControls(c);
            }
        }

        private void cboWarpMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            //this is a hand-made parameter control

            if (this.IsHandleCreated && !_internalChanging)
            {
                // The combo box index is cast directly, so the item order in the box must match
                // `WarpMode`'s underlying values.
                WarpMode wm = (WarpMode)cboWarpMode.SelectedIndex;
                // The custom warp picker is usable only in Custom mode. The reset button is usable
                // in every other mode.
                paramCustomWarp.Enabled = (wm == WarpMode.Custom);
                buttonResetWarp.Enabled = (wm != WarpMode.Custom);
                // Each named mode opens its own expandable container; Off and Custom pass null.
                // Every case then calls `ResetWarpSettings(false)` before the mode is stored.
                switch (wm)
                {
                    case WarpMode.Keystone:
                        EnableWarpSettings(expandableContainerKeystone, true, true);
                        ResetWarpSettings(false);
                        break;
                    case WarpMode.Rotation:
                        EnableWarpSettings(expandableContainerRotation, true, true);
                        ResetWarpSettings(false);
                        break;
                    case WarpMode.Cornerstone:
                        EnableWarpSettings(expandableContainerCornerstone, true, true);
                        ResetWarpSettings(false);
                        break;
                    case WarpMode.Pincushion:
                        EnableWarpSettings(expandableContainerPincushion, true, true);
                        ResetWarpSettings(false);
                        break;
                    case WarpMode.Arc:
                        EnableWarpSettings(expandableContainerArc, true, true);
                        ResetWarpSettings(false);
                        break;
                    case WarpMode.Off:
                    case WarpMode.Custom:
                        EnableWarpSettings(null, true, true);
                        ResetWarpSettings(false);
                        break;
                }
                // Because this combo box is not a `ParameterControl`, it stores and writes
                // `ActiveWarp` itself, mirroring what the shared handler does.
                _selectedProjector.ActiveWarp = wm;
                _selectedProjector.BeginWriteParameter(ProjectorCommand.ActiveWarp);
            }
        }

        public void Reset()
        {
            // Puts the control back to an empty state. The `StatusChanged` handler is removed
            // before the reference is dropped, so the old projector stops calling into this
            // control. The home pane is then selected and disabled.
            _selectedView = null;
            if (_selectedProjector != null)
            {
                // Removing with a new delegate works because delegates with the same target and
                // method compare equal, so this detaches the handler that was added earlier.
                _selectedProjector.StatusChanged -= new EventHandler(_selectedProjector_StatusChanged);
            }
            _selectedProjector = null;
            // A category of 0 makes `Refresh` do nothing until a category is selected again.
            _selectedcategory = 0;
            panelGroupContainer.SelectedPanel = taskPaneHome;
            panelGroupContainer.SelectedPanel.Enabled = false;

        }

        public override void Refresh()
        {
            // Overrides `Control.Refresh` without calling the base version. It only re-fills the
            // selected pane, and only when a category other than 0 is active, so after `Reset` it
            // does nothing.
            if (panelGroupContainer.SelectedPanel != null && _selectedcategory != 0)
                RefreshTaskPane(panelGroupContainer.SelectedPanel);
        }

        public void SelectHomeTaskPane()
        {
            // Jumps home without touching `_previousTaskPane`, so a later `SelectPreviousTaskPane`
            // can still return to the remembered pane.
            panelGroupContainer.SelectedPanel = taskPaneHome;
        }

        public void SelectPreviousTaskPane()
        {
            // Goes back to the remembered pane only if one is set and it is not already shown;
            // otherwise it falls back to the home pane.
            if (_previousTaskPane != null && _previousTaskPane != panelGroupContainer.SelectedPanel)
                panelGroupContainer.SelectedPanel = _previousTaskPane;
            else panelGroupContainer.SelectedPanel = taskPaneHome;
            // The remembered pane is used once. For example, two calls in a row go first to the
            // remembered pane and then to home.
            _previousTaskPane = null;
        }
    }
}
