/*
 * Sends edits made in this control's parameter controls to the selected projector and keeps the
 * dependent parts of the task panes in step. Parameter_ValueChanged is the main path: it casts the
 * sender's value, assigns it to the matching property of _selectedProjector, and then asks the
 * projector to write that one parameter with BeginWriteParameter. Smaller handlers redraw a
 * category's pane through UpdateTaskPaneUI or RefreshTaskPane so the other controls follow a new
 * mode, and a few of them write their parameter directly. The shared _internalChanging flag marks
 * values set by code rather than by the user, and the handlers that write check it so those values
 * are not sent back to the projector. Reset clears _selectedProjector, so handlers that use it
 * without a null check depend on a projector being selected; BindParameterControls and the pane
 * navigation methods handle the UI.
 */
using DRATEREX.Controls;
using DRATEREX.Tools;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DRATEREX.Projector.Model.MVision27000WU
{
    /// <summary>
    /// MVision
    /// </summary>
    public partial class TasksControl : UserControl, ITasksControl
    {
        /// <summary>
        /// Occurs when parameter value is changed
        /// Write the parameter to the projector
        /// </summary>
        /// <param name="sender">object that sent the message</param>
        /// <param name="e">arguments</param>
        private void Parameter_ValueChanged(object sender, EventArgs e)
        {
            // _internalChanging is raised while code fills controls, as ParamLanMode_ValueChanged
            // does below, so values loaded into the UI are not echoed to the projector as writes.
            if (_internalChanging)
            {
                // Leaving here also skips the try block, so no message box can appear for a change
                // made by code.
                return;
            }

            //send the parameter change to the projector
            //it must be currently selected if we are here
            if (_selectedProjector != null)
            {
                // Cleared by the default case, by read-only LanMac and by a Shutter or Power value
                // equal to the current one, so none of them is written.
                bool known = true;
                // Any exception from here on, including a null sender or a failed cast of Value,
                // is shown to the user by the catch below, and the change is not written.
                ParameterControl control = sender as ParameterControl;
                // The property assignments, the UI updates in some cases and the final
                // BeginWriteParameter call all run inside this try block.
                try
                {
                    // Each case casts Value to the type of the projector property it sets. For an
                    // enum-typed property, Value must hold that enum or its underlying type, or
                    // the cast throws.
                    switch (control.Parameter)
                    {
                        // This case only assigns the input. The pane redraw for a new input and
                        // the reset of the category cache are done in paramInput_ValueChanged.
                        case ProjectorCommand.Input:
                            _selectedProjector.Input = (InputMV)control.Value;
                            break;
                        case ProjectorCommand.TestPattern:
                            _selectedProjector.TestPattern = (TestPattern2)control.Value;
                            break;
                        case ProjectorCommand.LensLock:
                            _selectedProjector.LensLock = (bool)control.Value;
                            // The lens-lock state is read back from the projector property rather
                            // than from control.Value. Locking disables the focus, save/recall and
                            // zoom panels and the five lens-shift buttons, and unlocking enables
                            // them all again.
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
                            _selectedProjector.LensType = (LensTypeMV)control.Value;
                            break;
                        case ProjectorCommand.ColorTemp:
                            _selectedProjector.ColorTemp = (ColorTemp)control.Value;
                            break;
                        case ProjectorCommand.ColorSpace:
                            _selectedProjector.ColorSpace = (ColorSpace)control.Value;
                            break;
                        case ProjectorCommand.ColorMode:
                            _selectedProjector.ColorMode = (ColorMode)control.Value;
                            break;
                        case ProjectorCommand.ColorMax:
                            _selectedProjector.ColorMax = (ColorMax)control.Value;
                            break;
                        case ProjectorCommand.RedGain:
                            // (int) on an object is an unboxing conversion, so Value must hold a
                            // boxed int exactly. A boxed long, decimal or double throws
                            // InvalidCastException even when the number would fit. The same holds
                            // for every int and bool case below.
                            _selectedProjector.RedGain = (int)control.Value;
                            break;
                        case ProjectorCommand.GreenGain:
                            _selectedProjector.GreenGain = (int)control.Value;
                            break;
                        case ProjectorCommand.BlueGain:
                            _selectedProjector.BlueGain = (int)control.Value;
                            break;
                        case ProjectorCommand.RedLift:
                            _selectedProjector.RedLift = (int)control.Value;
                            break;
                        case ProjectorCommand.GreenLift:
                            _selectedProjector.GreenLift = (int)control.Value;
                            break;
                        case ProjectorCommand.BlueLift:
                            _selectedProjector.BlueLift = (int)control.Value;
                            break;
                        case ProjectorCommand.AutoTestPattern:
                            _selectedProjector.AutoTestPattern = (bool)control.Value;
                            break;
                        case ProjectorCommand.HSGHueRed:
                            _selectedProjector.HSGHueRed = (int)control.Value;
                            break;
                        case ProjectorCommand.HSGHueGreen:
                            _selectedProjector.HSGHueGreen = (int)control.Value;
                            break;
                        case ProjectorCommand.HSGHueBlue:
                            _selectedProjector.HSGHueBlue = (int)control.Value;
                            break;
                        case ProjectorCommand.HSGHueCyan:
                            _selectedProjector.HSGHueCyan = (int)control.Value;
                            break;
                        case ProjectorCommand.HSGHueMagenta:
                            _selectedProjector.HSGHueMagenta = (int)control.Value;
                            break;
                        case ProjectorCommand.HSGHueYellow:
                            _selectedProjector.HSGHueYellow = (int)control.Value;
                            break;
                        case ProjectorCommand.HSGSaturationRed:
                            _selectedProjector.HSGSaturationRed = (int)control.Value;
                            break;
                        case ProjectorCommand.HSGSaturationGreen:
                            _selectedProjector.HSGSaturationGreen = (int)control.Value;
                            break;
                        case ProjectorCommand.HSGSaturationBlue:
                            _selectedProjector.HSGSaturationBlue = (int)control.Value;
                            break;
                        case ProjectorCommand.HSGSaturationCyan:
                            _selectedProjector.HSGSaturationCyan = (int)control.Value;
                            break;
                        case ProjectorCommand.HSGSaturationMagenta:
                            _selectedProjector.HSGSaturationMagenta = (int)control.Value;
                            break;
                        case ProjectorCommand.HSGSaturationYellow:
                            _selectedProjector.HSGSaturationYellow = (int)control.Value;
                            break;
                        case ProjectorCommand.HSGGainRed:
                            _selectedProjector.HSGGainRed = (int)control.Value;
                            break;
                        case ProjectorCommand.HSGGainGreen:
                            _selectedProjector.HSGGainGreen = (int)control.Value;
                            break;
                        case ProjectorCommand.HSGGainBlue:
                            _selectedProjector.HSGGainBlue = (int)control.Value;
                            break;
                        case ProjectorCommand.HSGGainCyan:
                            _selectedProjector.HSGGainCyan = (int)control.Value;
                            break;
                        case ProjectorCommand.HSGGainMagenta:
                            _selectedProjector.HSGGainMagenta = (int)control.Value;
                            break;
                        case ProjectorCommand.HSGGainYellow:
                            _selectedProjector.HSGGainYellow = (int)control.Value;
                            break;
                        case ProjectorCommand.HSGWhiteBalanceRed:
                            _selectedProjector.HSGWhiteBalanceRed = (int)control.Value;
                            break;
                        case ProjectorCommand.HSGWhiteBalanceGreen:
                            _selectedProjector.HSGWhiteBalanceGreen = (int)control.Value;
                            break;
                        case ProjectorCommand.HSGWhiteBalanceBlue:
                            _selectedProjector.HSGWhiteBalanceBlue = (int)control.Value;
                            break;
                        case ProjectorCommand.Brightness:
                            _selectedProjector.Brightness = (int)control.Value;
                            break;
                        case ProjectorCommand.Contrast:
                            _selectedProjector.Contrast = (int)control.Value;
                            break;
                        case ProjectorCommand.Gamma:
                            _selectedProjector.Gamma = (Gamma)control.Value;
                            break;
                        case ProjectorCommand.Hue:
                            _selectedProjector.Hue = (int)control.Value;
                            break;
                        case ProjectorCommand.Saturation:
                            _selectedProjector.Saturation = (int)control.Value;
                            break;
                        case ProjectorCommand.Freeze:
                            _selectedProjector.Freeze = (bool)control.Value;
                            break;
                        case ProjectorCommand.PictureMode:
                            _selectedProjector.PictureMode = (PicMode)control.Value;
                            break;
                        case ProjectorCommand.DynamicBlack:
                            _selectedProjector.DynamicBlack = (bool)control.Value;
                            break;
                        case ProjectorCommand.LightOffTimer:
                            _selectedProjector.LightOffTimer = (LightOffTimer)control.Value;
                            break;
                        case ProjectorCommand.LaserMode:
                            // This case only assigns the laser mode. The Display pane redraw for a
                            // laser mode change is done in paramLaserMode_ValueChanged.
                            _selectedProjector.LaserMode = (LaserMode)control.Value;
                            break;
                        case ProjectorCommand.LaserPower:
                            _selectedProjector.LaserPower = (int)control.Value;
                            break;
                        case ProjectorCommand.ConstantBrightness:
                            _selectedProjector.ConstantBrightness = (bool)control.Value;
                            // The Display pane is redrawn right after the assignment so it shows
                            // the new flag. The write to the projector still follows through
                            // BeginWriteParameter after the switch.
                            UpdateTaskPaneUI(CommandCategory.Display);
                            break;
                        case ProjectorCommand.AspectRatio:
                            _selectedProjector.AspectRatio = (AspectRatio)control.Value;
                            break;
                        case ProjectorCommand.Overscan:
                            _selectedProjector.OverScan = (Overscan)control.Value;
                            break;
                        case ProjectorCommand.DigitalZoom:
                            _selectedProjector.DigitalZoom = (int)control.Value;
                            break;
                        case ProjectorCommand.DigitalZoomPan:
                            _selectedProjector.DigitalZoomPan = (int)control.Value;
                            break;
                        case ProjectorCommand.DigitalZoomScan:
                            _selectedProjector.DigitalZoomScan = (int)control.Value;
                            break;
                        case ProjectorCommand.Sharpness:
                            _selectedProjector.Sharpness = (int)control.Value;
                            break;
                        case ProjectorCommand.NoiseReduction:
                            _selectedProjector.NoiseReduction = (int)control.Value;
                            break;
                        case ProjectorCommand.VGATracking:
                            _selectedProjector.VGATracking = (int)control.Value;
                            break;
                        case ProjectorCommand.VGASyncLevel:
                            _selectedProjector.VGASyncLevel = (int)control.Value;
                            break;
                        case ProjectorCommand.VGAPhase:
                            _selectedProjector.VGAPhase = (int)control.Value;
                            break;
                        case ProjectorCommand.ActiveWarp:
                            // WarpModeSelection also assigns ActiveWarp and writes it, taking the
                            // value from cboWarpMode rather than from a sender.
                            _selectedProjector.ActiveWarp = (WarpMode)control.Value;
                            break;
                        case ProjectorCommand.WarpCustomMode:
                            _selectedProjector.WarpCustomMode = (WarpCustomMode2)control.Value;
                            break;
                        case ProjectorCommand.HorzKeystone:
                            _selectedProjector.HorzKeystone = (int)control.Value;
                            break;
                        case ProjectorCommand.VertKeystone:
                            _selectedProjector.VertKeystone = (int)control.Value;
                            break;
                        case ProjectorCommand.Rotation:
                            _selectedProjector.Rotation = (int)control.Value;
                            break;
                        case ProjectorCommand.HorzPinBarrel:
                            _selectedProjector.HorzPinBarrel = (int)control.Value;
                            break;
                        case ProjectorCommand.VertPinBarrel:
                            _selectedProjector.VertPinBarrel = (int)control.Value;
                            break;
                        case ProjectorCommand.Corner4ULX:
                        case ProjectorCommand.Corner4ULY:
                            // The X and Y commands of a corner share one Point property, so a
                            // change to either one rebuilds the point from both corner controls
                            // and ignores control.Value. For example, editing ULY to 12 while ULX
                            // shows 5 sets Corner4UL to (5, 12). The write below is then requested
                            // under the command of whichever coordinate changed.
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
                            _selectedProjector.ArcTop = (int)control.Value;
                            break;
                        case ProjectorCommand.ArcBottom:
                            _selectedProjector.ArcBottom = (int)control.Value;
                            break;
                        case ProjectorCommand.ArcLeft:
                            _selectedProjector.ArcLeft = (int)control.Value;
                            break;
                        case ProjectorCommand.ArcRight:
                            _selectedProjector.ArcRight = (int)control.Value;
                            break;
                        case ProjectorCommand.WarpFilter:
                            _selectedProjector.WarpFilter = (WarpFilter)control.Value;
                            break;
                        case ProjectorCommand.WarpHFilter:
                            _selectedProjector.WarpHFilter = (int)control.Value;
                            break;
                        case ProjectorCommand.WarpVFilter:
                            _selectedProjector.WarpVFilter = (int)control.Value;
                            break;
                        case ProjectorCommand.Format3D:
                            _selectedProjector.Format3D = (Format3D)control.Value;
                            break;
                        case ProjectorCommand.DarkTime3D:
                            _selectedProjector.DarkTime3D = (DarkTime3D)control.Value;
                            break;
                        case ProjectorCommand.Dominance3D:
                            _selectedProjector.Dominance3D = (Dominance3D)control.Value;
                            break;
                        case ProjectorCommand.SynchOffset3D:
                            _selectedProjector.SynchOffset3D = (int)control.Value;
                            break;
                        case ProjectorCommand.SyncRef3D:
                            _selectedProjector.SyncRef3D = (SyncRef3D)control.Value;
                            break;
                        case ProjectorCommand.DLPlink3D:
                            _selectedProjector.DLPlink3D = (bool)control.Value;
                            break;
                        case ProjectorCommand.EdgeBlendStatus:
                            _selectedProjector.EdgeBlendStatus = (bool)control.Value;
                            break;
                        case ProjectorCommand.EdgeBlendAlignPattern:
                            _selectedProjector.EdgeBlendAlignPattern = (bool)control.Value;
                            break;
                        case ProjectorCommand.EdgeBlendTop:
                            // A control value equal to EB_WIDTH_OFF is sent as width 0, and any
                            // other value is sent unchanged. The same mapping is used for all four
                            // sides.
                            _selectedProjector.EdgeBlendTop = ((int)control.Value == EB_WIDTH_OFF) ? 0 : (int)control.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBottom:
                            _selectedProjector.EdgeBlendBottom = ((int)control.Value == EB_WIDTH_OFF) ? 0 : (int)control.Value;
                            break;
                        case ProjectorCommand.EdgeBlendLeft:
                            _selectedProjector.EdgeBlendLeft = ((int)control.Value == EB_WIDTH_OFF) ? 0 : (int)control.Value;
                            break;
                        case ProjectorCommand.EdgeBlendRight:
                            _selectedProjector.EdgeBlendRight = ((int)control.Value == EB_WIDTH_OFF) ? 0 : (int)control.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUTop:
                            _selectedProjector.EdgeBlendBluTop = (int)control.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUBottom:
                            _selectedProjector.EdgeBlendBluBottom = (int)control.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLULeft:
                            _selectedProjector.EdgeBlendBluLeft = (int)control.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLURight:
                            _selectedProjector.EdgeBlendBluRight = (int)control.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLURed:
                            _selectedProjector.EdgeBlendBluRed = (int)control.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUGreen:
                            _selectedProjector.EdgeBlendBluGreen = (int)control.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUBlue:
                            _selectedProjector.EdgeBlendBluBlue = (int)control.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUAll:
                            _selectedProjector.EdgeBlendBluAll = (int)control.Value;
                            break;
                        case ProjectorCommand.EdgeBlendLeftStart:
                            _selectedProjector.EdgeBlendLeftStart = (int)control.Value;
                            break;
                        case ProjectorCommand.EdgeBlendRightStart:
                            _selectedProjector.EdgeBlendRightStart = (int)control.Value;
                            break;
                        case ProjectorCommand.EdgeBlendTopStart:
                            _selectedProjector.EdgeBlendTopStart = (int)control.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBottomStart:
                            _selectedProjector.EdgeBlendBottomStart = (int)control.Value;
                            break;
                        case ProjectorCommand.BlankingTop:
                            _selectedProjector.BlankingTop = (int)control.Value;
                            break;
                        case ProjectorCommand.BlankingBottom:
                            _selectedProjector.BlankingBottom = (int)control.Value;
                            break;
                        case ProjectorCommand.BlankingLeft:
                            _selectedProjector.BlankingLeft = (int)control.Value;
                            break;
                        case ProjectorCommand.BlankingRight:
                            _selectedProjector.BlankingRight = (int)control.Value;
                            break;
                        case ProjectorCommand.Orientation:
                            // The type name is fully qualified because System.Windows.Forms, which
                            // is imported here, also declares an Orientation type.
                            _selectedProjector.Orientation = (DRATEREX.Tools.Orientation)control.Value;
                            break;
                        case ProjectorCommand.StartupLogo:
                            _selectedProjector.StartupLogo = (StartupLogo)control.Value;
                            break;
                        case ProjectorCommand.NoSignalLightOff:
                            _selectedProjector.NoSignalLightOff = (NoSignalLightOff)control.Value;
                            break;
                        case ProjectorCommand.BlankScreen:
                            _selectedProjector.BlankScreen = (BlankScreen)control.Value;
                            break;
                        case ProjectorCommand.Trigger1:
                            _selectedProjector.Trigger1 = (Trigger)control.Value;
                            break;
                        case ProjectorCommand.Trigger2:
                            _selectedProjector.Trigger2 = (Trigger)control.Value;
                            break;
                        case ProjectorCommand.AutoSource:
                            _selectedProjector.AutoSource = (bool)control.Value;
                            break;
                        case ProjectorCommand.ScreenSetting:
                            _selectedProjector.ScreenSetting = (ScreenSetting)control.Value;
                            break;
                        case ProjectorCommand.HighAltitude:
                            _selectedProjector.HighAltitude = (Altitude)control.Value;
                            break;
                        case ProjectorCommand.StandbyMode:
                            _selectedProjector.StandbyMode = (StandbyModeMV)control.Value;
                            break;
                        case ProjectorCommand.Latency:
                            // Some command names differ from the property they set: Latency sets
                            // ImageLatency, LanMode sets NetworkMode, and ClockDate and ClockTime
                            // set Date and Time.
                            _selectedProjector.ImageLatency = (ImageLatency)control.Value;
                            break;
                        case ProjectorCommand.PicMuteConfig:
                            _selectedProjector.PicMuteConfig = (PicMuteConfig)control.Value;
                            break;
                        case ProjectorCommand.CustomMask:
                            _selectedProjector.CustomMask = (CustomMask)control.Value;
                            break;
                        case ProjectorCommand.OSDLanguage:
                            _selectedProjector.OSDLanguage = (OSDLanguage)control.Value;
                            break;
                        case ProjectorCommand.OSDMenuPos:
                            _selectedProjector.OSDMenuPos = (OSDMenuPosition)control.Value;
                            break;
                        case ProjectorCommand.OSDTransparency:
                            _selectedProjector.OSDTransparency = (OSDTransparency)control.Value;
                            break;
                        case ProjectorCommand.OSDTimer:
                            _selectedProjector.OSDTimer = (OSDTimer)control.Value;
                            break;
                        case ProjectorCommand.OSDRotation:
                            _selectedProjector.OSDRotation = (OSDRotation)control.Value;
                            break;
                        case ProjectorCommand.OSDMessageBox:
                            _selectedProjector.OSDMessageBox = (bool)control.Value;
                            break;
                        case ProjectorCommand.LanMode:
                            // ParamLanMode_ValueChanged assigns the same property and writes the
                            // same command from paramLanMode.
                            _selectedProjector.NetworkMode = (NetworkMode)control.Value;
                            break;
                        case ProjectorCommand.LanIP:
                            // The LAN address strings are passed on exactly as the control holds
                            // them. No parsing or format check is done in this handler.
                            _selectedProjector.LanIP = (string)control.Value;
                            break;
                        case ProjectorCommand.LanSubnet:
                            _selectedProjector.LanSubnet = (string)control.Value;
                            break;
                        case ProjectorCommand.LanGateway:
                            _selectedProjector.LanGateway = (string)control.Value;
                            break;
                        case ProjectorCommand.LanDNS:
                            _selectedProjector.LanDNS = (string)control.Value;
                            break;
                        case ProjectorCommand.LanDHCP:
                            _selectedProjector.LanDHCP = (bool)control.Value;
                            break;
                        case ProjectorCommand.LanAmxControl:
                            _selectedProjector.LanAmxControl = (bool)control.Value;
                            break;
                        case ProjectorCommand.Shutter:
                            //Ignore a command that would generate a blank
                            bool shutterValue = (bool)control.Value;
                            // When the value equals the current state, only known is cleared. The
                            // break leaves the switch, not the method, so the code after the
                            // switch still runs, finds known false and sends nothing.
                            if (shutterValue == _selectedProjector.Shutter)
                            {
                                known = false;
                                break;
                            }
                            _selectedProjector.Shutter = shutterValue;
                            break;
                        case ProjectorCommand.Power:
                            //Ignore a command that would generate a blank
                            bool powerValue = (bool)control.Value;
                            // This works the same as Shutter: a power value equal to the current
                            // Power state is not assigned and not written.
                            if (powerValue == _selectedProjector.Power)
                            {
                                known = false;
                                break;
                            }

                            _selectedProjector.Power = powerValue;
                            break;
                        case ProjectorCommand.IREnable:
                            _selectedProjector.IREnable = (bool)control.Value;
                            break;
                        case ProjectorCommand.IRCode:
                            _selectedProjector.IRCode = (int)control.Value;
                            break;
                        case ProjectorCommand.PipMode:
                            _selectedProjector.PipMode = (bool)control.Value;
                            break;
                        case ProjectorCommand.PipInput:
                            _selectedProjector.PipInput = (PipInputMV)control.Value;
                            break;
                        case ProjectorCommand.PipPosition:
                            _selectedProjector.PipPosition = (PipPosition)control.Value;
                            break;
                        case ProjectorCommand.AutoPowerOn:
                            _selectedProjector.AutoPowerOn = (bool)control.Value;
                            break;
                        case ProjectorCommand.AutoPowerOff:
                            _selectedProjector.AutoPowerOff = (bool)control.Value;
                            break;
                        case ProjectorCommand.SchedulePower:
                            _selectedProjector.SchedulePower = (bool)control.Value;
                            // After the flag is assigned, UpdateSchedulePowerDayTime runs before
                            // the parameter is written, still inside the try block.
                            UpdateSchedulePowerDayTime();
                            break;
                        case ProjectorCommand.Schedule1OnDay:
                            // The schedule day and time values are strings, passed on unchanged.
                            // Each of the eight schedule fields is written as its own command.
                            _selectedProjector.Schedule1OnDay = (string)control.Value;
                            break;
                        case ProjectorCommand.Schedule1OnTime:
                            _selectedProjector.Schedule1OnTime = (string)control.Value;
                            break;
                        case ProjectorCommand.Schedule1OffDay:
                            _selectedProjector.Schedule1OffDay = (string)control.Value;
                            break;
                        case ProjectorCommand.Schedule1OffTime:
                            _selectedProjector.Schedule1OffTime = (string)control.Value;
                            break;
                        case ProjectorCommand.Schedule2OnDay:
                            _selectedProjector.Schedule2OnDay = (string)control.Value;
                            break;
                        case ProjectorCommand.Schedule2OnTime:
                            _selectedProjector.Schedule2OnTime = (string)control.Value;
                            break;
                        case ProjectorCommand.Schedule2OffDay:
                            _selectedProjector.Schedule2OffDay = (string)control.Value;
                            break;
                        case ProjectorCommand.Schedule2OffTime:
                            _selectedProjector.Schedule2OffTime = (string)control.Value;
                            break;
                        case ProjectorCommand.ClockDate:
                            _selectedProjector.Date = (string)control.Value;
                            break;
                        case ProjectorCommand.ClockTime:
                            _selectedProjector.Time = (string)control.Value;
                            break;
                        case ProjectorCommand.TimeZone:
                            _selectedProjector.TimeZone = (int)control.Value;
                            break;
                        case ProjectorCommand.EdidModeHdmi:
                            _selectedProjector.EdidModeHdmi = (EdidMode)control.Value;
                            break;
                        case ProjectorCommand.EdidModeHdmi2:
                            _selectedProjector.EdidModeHdmi2 = (EdidMode)control.Value;
                            break;
                        case ProjectorCommand.EdidModeDp:
                            _selectedProjector.EdidModeDp = (EdidMode)control.Value;
                            break;
                        case ProjectorCommand.EdidModeHdbt:
                            _selectedProjector.EdidModeHdbt = (EdidMode)control.Value;
                            break;
                        case ProjectorCommand.ShutterActive:
                            _selectedProjector.ShutterActive = (bool)control.Value;
                            break;
                        // Read-only: nothing is assigned, and clearing known keeps
                        // BeginWriteParameter from being called for it.
                        case ProjectorCommand.LanMac:
                            known = false;
                            break;
                        default:
                            // Any command without a case here is neither assigned nor written, and
                            // no error is shown.
                            known = false;
                            break;
                    }

                    // known stays true only when a case assigned a property. Exactly one write is
                    // then requested, keyed by the sender's command; for a corner this is the
                    // coordinate command, not a combined one.
                    if (known)
                    {
                        _selectedProjector.BeginWriteParameter(control.Parameter);
                    }
                }
                catch (Exception ex)
                {
                    // The message box is owned by this control. If the exception came after an
                    // assignment, for example from BeginWriteParameter or a pane update, the
                    // projector property may already hold the new value.
                    MessageBox.Show(this, ex.Message);
                }
            }
        }

        private void ParamLanDHCP_ValueChanged(object sender, EventArgs e)
        {
            // The address fields, the MAC field included, become read only when paramLanDHCP is
            // both enabled and checked. For example, Enabled true and Value true gives ReadOnly
            // true, while Enabled false gives ReadOnly false even if Value is still true.
            bool isUserEditable = paramLanDHCP.Enabled && paramLanDHCP.Value;
            paramLanIP.ReadOnly = isUserEditable;
            paramLanSubnet.ReadOnly = isUserEditable;
            paramLanGateway.ReadOnly = isUserEditable;
            paramLanDNS.ReadOnly = isUserEditable;
            paramLanMac.ReadOnly = isUserEditable;
        }

        /// <summary>
        /// This handler writes nothing itself. It redraws the Display pane so controls that depend
        /// on the laser mode follow the new value.
        /// </summary>
        private void paramLaserMode_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.Display);
        }

        /// <summary>
        /// The Input pane is redrawn first, and then the projector's category cache is reset. This
        /// handler is internal, so other classes in the assembly can call it, and it uses
        /// _selectedProjector without a null check.
        /// </summary>
        internal void paramInput_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.Input);
            _selectedProjector.ResetCategoryCache();
        }

        /// <summary>
        /// Like most of the handlers below, this one only redraws one category's pane. It has no
        /// _internalChanging check, so it also runs when code sets the value.
        /// </summary>
        private void paramColorMode_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.Color);
        }

        /// <summary>
        /// A change to the ColorMax value redraws the ColorControl pane, which is a different
        /// category from the one the ColorMode handler redraws.
        /// </summary>
        private void paramColorMax_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.ColorControl);
        }

        /// <summary>
        /// The 3D format selection redraws the Settings3D pane.
        /// </summary>
        private void param3DFormat_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.Settings3D);
        }

        /// <summary>
        /// The edge-blend on/off switch redraws the whole EdgeBlending pane.
        /// </summary>
        private void paramEBStatus_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.EdgeBlending);
        }

        /// <summary>
        /// Each of the four edge-blend width handlers redraws the whole EdgeBlending pane, not only
        /// the side that changed.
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

        /// <summary>
        /// This lower-case handler only redraws the network pane. ParamLanMode_ValueChanged below
        /// also writes the mode and sets the DHCP and AMX controls.
        /// </summary>
        private void paramLanMode_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.NetworkSetup);
        }

        /// <summary>
        /// A change to PIP mode redraws the PIP pane.
        /// </summary>
        private void paramPIPMode_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.PIP);
        }

        private void paramDigitalZoom_ValueChanged(object sender, EventArgs e)
        {
            // This handler passes the geometry pane itself to RefreshTaskPane instead of naming a
            // category through UpdateTaskPaneUI.
            RefreshTaskPane(taskPaneGeometry);
        }

        /// <summary>
        /// The LanMode write happens here only for user changes. It assigns from paramLanMode,
        /// requests the write and then refreshes the network pane.
        /// </summary>
        private void ParamLanMode_ValueChanged(object sender, EventArgs e)
        {
            if (!_internalChanging)
            {
                _selectedProjector.NetworkMode = (NetworkMode)paramLanMode.Value;
                _selectedProjector.BeginWriteParameter(ProjectorCommand.LanMode);
                RefreshTaskPane(taskPaneNetworkSetup);
            }
            // Enabling is done even during internal changes and is based on the projector's
            // NetworkMode, not on the control. Loading a projector therefore also sets these two
            // controls' Enabled state: enabled only in Control mode.
            paramLanDHCP.Enabled = _selectedProjector.NetworkMode == NetworkMode.Control;
            paramLanAmxControl.Enabled = _selectedProjector.NetworkMode == NetworkMode.Control;
            if (_selectedProjector.NetworkMode == NetworkMode.Service)
            {
                // The previous flag is saved and restored rather than reset to false, so a change
                // that was already internal stays internal after this block. Any ValueChanged
                // raised by clearing DHCP and AMX here is ignored by the handlers that check the
                // flag, so neither value is written.
                bool internalChanging = _internalChanging;
                _internalChanging = true;
                paramLanDHCP.Value = false;
                paramLanAmxControl.Value = false;
                _internalChanging = internalChanging;
            }
        }

        /// <summary>
        /// Every StatusChanged from the projector updates the power status view. Reset removes this
        /// subscription.
        /// </summary>
        private void _selectedProjector_StatusChanged(object sender, EventArgs e)
        {
            PowerStatusViewUpdate();
        }

        /// <summary>
        /// This walks the whole control tree below parent and gives every ParameterControl, at any
        /// depth, the shared ProjectorParameters.Parameters list. A control with children is
        /// searched whether or not it is itself a ParameterControl, so a ParameterControl inside a
        /// panel inside a container is still reached.
        /// </summary>
        internal void BindParameterControls(Control parent)
        {
            // The child count is read once, before the loop starts.
            int count = parent.Controls.Count;
            for (int i = 0; i < count; ++i)
            {
                Control item = parent.Controls[i];
                if (item is ParameterControl)
                {
                    ((ParameterControl)item).ParametersList = ProjectorParameters.Parameters;
                }

                if (item.Controls.Count > 0)
                {
                    BindParameterControls(item);
                }
            }
        }

        /// <summary>
        /// This handler passes the work to WarpModeSelection, which holds the guard and the write.
        /// </summary>
        private void cboWarpMode_ValueChanged(object sender, EventArgs e)
        {
            WarpModeSelection();
        }

        /// <summary>
        /// Updates the panel when settings warp mode to match the projector warp mode
        /// </summary>
        private void WarpModeSelection()
        {
            // Nothing happens before the window handle exists or during an internal change.
            // Loading the projector's warp mode into cboWarpMode therefore neither rearranges the
            // panels nor writes ActiveWarp back.
            if (IsHandleCreated && !_internalChanging)
            {
                WarpMode warpMode = (WarpMode)cboWarpMode.Value;
                // The custom-warp parameter is enabled only in Custom mode. The reset button is
                // enabled in every mode except Custom.
                paramCustomWarp.Enabled = warpMode == WarpMode.Custom;
                if (warpMode == WarpMode.Custom)
                {
                    buttonResetWarp.Enabled = false;
                }
                else
                {
                    buttonResetWarp.Enabled = true;
                }
                // Each listed mode passes its own container to EnableWarpSettings with both flags
                // true. Keystone and Pincushion also pass false for other containers, and None and
                // Custom pass null. Every listed case calls ResetWarpSettings(false). A mode with
                // no case skips both calls but still reaches the write below.
                switch (warpMode)
                {
                    case WarpMode.Keystone:
                        EnableWarpSettings(expandableContainerKeystone, true, true);
                        EnableWarpSettings(expandableContainerRotation, false, false);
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
                        EnableWarpSettings(expandableContainerKeystone, false, false);
                        EnableWarpSettings(expandableContainerRotation, false, false);
                        ResetWarpSettings(false);
                        break;

                    case WarpMode.Arc:
                        EnableWarpSettings(expandableContainerArc, true, true);
                        ResetWarpSettings(false);
                        break;
                    case WarpMode.None:
                    case WarpMode.Custom:
                        EnableWarpSettings(null, true, true);
                        ResetWarpSettings(false);
                        break;
                }
                // The write is requested after the panel updates and is keyed by ActiveWarp, the
                // same command Parameter_ValueChanged uses for this property.
                _selectedProjector.ActiveWarp = warpMode;
                _selectedProjector.BeginWriteParameter(ProjectorCommand.ActiveWarp);
            }
        }

        /// <summary>
        /// Reset leaves the control with no projector, no category and a disabled home pane.
        /// </summary>
        public void Reset()
        {
            _selectedView = null;
            // The handler is removed before the reference is cleared, because the old projector is
            // no longer reachable once _selectedProjector is null. A new EventHandler for the same
            // target and method is equal to the subscribed one, so -= removes it.
            if (_selectedProjector != null)
                _selectedProjector.StatusChanged -= new EventHandler(_selectedProjector_StatusChanged);
            _selectedProjector = null;
            _selectedcategory = CommandCategory.None;
            panelGroupContainer.SelectedPanel = taskPaneHome;
            // The home pane stays disabled until other code enables it again.
            panelGroupContainer.SelectedPanel.Enabled = false;
            log.Debug("Reset");
        }

        /// <summary>
        /// A task pane is refreshed only when a panel is selected and a category has been chosen.
        /// After Reset the category is None, so this call then does nothing.
        /// </summary>
        public override void Refresh()
        {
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
        /// This goes back one step: to the stored pane if it differs from the current one, and
        /// otherwise to home. With no stored pane it also goes home.
        /// </summary>
        public void SelectPreviousTaskPane()
        {
            if (_previousTaskPane != null)
            {
                if (panelGroupContainer.SelectedPanel != _previousTaskPane)
                {
                    panelGroupContainer.SelectedPanel = _previousTaskPane;
                }
                else
                {
                    panelGroupContainer.SelectedPanel = taskPaneHome;
                }
            }
            else
            {
                panelGroupContainer.SelectedPanel = taskPaneHome;
            }

            // The stored pane is cleared in every branch, so a second call with no new pane stored
            // goes to home. For example, stored pane A with pane B showing selects A; calling
            // again selects home.
            _previousTaskPane = null;
        }
    }
}
