/*
 * Carries edits made in the projector task panes into the projector model and keeps the panes
 * consistent with those edits. Parameter_ValueChanged is the shared entry point: it casts the
 * edited value, stores it in the matching projector property and then queues a write with
 * BeginWriteParameter. Some edits also re-enable or refresh related panes through the per-control
 * handlers. The _internalChanging flag is shared state: values the code sets itself are ignored,
 * so they are not written back. The ITasksControl members choose the visible task pane, remember a
 * previous one, and detach from the projector's StatusChanged event on Reset.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DRATEREX.Controls;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.EVision13000WU
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region Parameter control event handlers

        /// <summary>
        /// Shared ValueChanged handler for the parameter controls. The sender's Parameter property
        /// selects which projector property receives the value. Any cast, setter or write runs
        /// inside the try, so a failing value ends in a warning box instead of an unhandled
        /// exception on the UI thread.
        /// </summary>
        private void Parameter_ValueChanged(object sender, EventArgs e)
        {
            // While _internalChanging is set, values are being loaded into the controls by code,
            // for example the DHCP and control resets in ParamLanMode_ValueChanged. Returning here
            // keeps those values from being sent back to the projector as if the user had changed
            // them.
            if (_internalChanging) return;
            // With no projector attached, the edit stays only in the control and nothing is stored
            // or sent.
            if (_projector != null)
            {
                // Only the default branch clears this flag. Every listed command therefore reaches
                // BeginWriteParameter, including LanMac, whose case stores nothing.
                bool commandSend = true;
                // The "as" cast gives null for a sender that is not a ParameterControl; the switch
                // below then throws inside the try, and the catch reports it.
                ParameterControl control = sender as ParameterControl;
                try
                {
                    // Every case first stores the new value on the projector object, and the
                    // single BeginWriteParameter call after the switch then sends it. A new
                    // parameter needs both a case here and a setter on the projector class. Any
                    // exception from a cast, a setter or the write is shown by the catch below,
                    // and the change is then not applied.
                    switch (control.Parameter)
                    {
                        // control.Value is an object, so each case unboxes it to the exact type of
                        // its property. A control that carries a different type throws
                        // InvalidCastException before anything is stored.
                        case ProjectorCommand.Input:
                            _projector.Input = (InputEV)control.Value;
                            break;

                        case ProjectorCommand.TestPattern:
                            _projector.TestPattern = (TestPattern2)control.Value;
                            break;

                        // Besides storing the lock state, this case disables every lens movement
                        // control while the lock is on and enables them again when it is off: the
                        // focus, zoom and save/recall panels, the four shift buttons, the center
                        // button and the lens type selector. The property is read back, so the
                        // panels follow whatever value the setter kept.
                        case ProjectorCommand.LensLock:
                            _projector.LensLock = (bool)control.Value;
                            panelLensFocus.Enabled = !_projector.LensLock;
                            panelLensSaveRecall.Enabled = !_projector.LensLock;
                            panelLensZoom.Enabled = !_projector.LensLock;
                            buttonLensCenter.Enabled = !_projector.LensLock;
                            buttonLensDown.Enabled = !_projector.LensLock;
                            buttonLensUp.Enabled = !_projector.LensLock;
                            buttonLensLeft.Enabled = !_projector.LensLock;
                            buttonLensRight.Enabled = !_projector.LensLock;
                            paramLensType.Enabled = !_projector.LensLock;
                            break;

                        case ProjectorCommand.LensType:
                            _projector.LensType = (LensTypeEV)control.Value;
                            break;

                        case ProjectorCommand.ColorTemp:
                            _projector.ColorTemp = (ColorTemp)control.Value;
                            break;

                        case ProjectorCommand.ColorSpace:
                            _projector.ColorSpace = (ColorSpace)control.Value;
                            break;

                        case ProjectorCommand.ColorMode:
                            _projector.ColorMode = (ColorMode)control.Value;
                            break;

                        case ProjectorCommand.ColorMax:
                            _projector.ColorMax = (ColorMax)control.Value;
                            break;

                        // The gain and lift cases store plain integers; any range limit is left to
                        // the control and the projector setter.
                        case ProjectorCommand.ColorGainRed:
                            _projector.RedGain = (int)control.Value;
                            break;

                        case ProjectorCommand.ColorGainGreen:
                            _projector.GreenGain = (int)control.Value;
                            break;

                        case ProjectorCommand.ColorGainBlue:
                            _projector.BlueGain = (int)control.Value;
                            break;

                        case ProjectorCommand.ColorLiftRed:
                            _projector.RedLift = (int)control.Value;
                            break;

                        case ProjectorCommand.ColorLiftGreen:
                            _projector.GreenLift = (int)control.Value;
                            break;

                        case ProjectorCommand.ColorLiftBlue:
                            _projector.BlueLift = (int)control.Value;
                            break;

                        case ProjectorCommand.AutoTestPattern:
                            _projector.AutoTestPattern = (bool)control.Value;
                            break;

                        // The HSG cases map each hue, saturation, gain and white balance control
                        // one-to-one onto a projector property of the same name.
                        case ProjectorCommand.HSGHueRed:
                            _projector.HSGHueRed = (int)control.Value;
                            break;

                        case ProjectorCommand.HSGHueGreen:
                            _projector.HSGHueGreen = (int)control.Value;
                            break;

                        case ProjectorCommand.HSGHueBlue:
                            _projector.HSGHueBlue = (int)control.Value;
                            break;

                        case ProjectorCommand.HSGHueCyan:
                            _projector.HSGHueCyan = (int)control.Value;
                            break;

                        case ProjectorCommand.HSGHueMagenta:
                            _projector.HSGHueMagenta = (int)control.Value;
                            break;

                        case ProjectorCommand.HSGHueYellow:
                            _projector.HSGHueYellow = (int)control.Value;
                            break;

                        case ProjectorCommand.HSGSaturationRed:
                            _projector.HSGSaturationRed = (int)control.Value;
                            break;

                        case ProjectorCommand.HSGSaturationGreen:
                            _projector.HSGSaturationGreen = (int)control.Value;
                            break;

                        case ProjectorCommand.HSGSaturationBlue:
                            _projector.HSGSaturationBlue = (int)control.Value;
                            break;

                        case ProjectorCommand.HSGSaturationCyan:
                            _projector.HSGSaturationCyan = (int)control.Value;
                            break;

                        case ProjectorCommand.HSGSaturationMagenta:
                            _projector.HSGSaturationMagenta = (int)control.Value;
                            break;

                        case ProjectorCommand.HSGSaturationYellow:
                            _projector.HSGSaturationYellow = (int)control.Value;
                            break;

                        case ProjectorCommand.HSGGainRed:
                            _projector.HSGGainRed = (int)control.Value;
                            break;

                        case ProjectorCommand.HSGGainGreen:
                            _projector.HSGGainGreen = (int)control.Value;
                            break;

                        case ProjectorCommand.HSGGainBlue:
                            _projector.HSGGainBlue = (int)control.Value;
                            break;

                        case ProjectorCommand.HSGGainCyan:
                            _projector.HSGGainCyan = (int)control.Value;
                            break;

                        case ProjectorCommand.HSGGainMagenta:
                            _projector.HSGGainMagenta = (int)control.Value;
                            break;

                        case ProjectorCommand.HSGGainYellow:
                            _projector.HSGGainYellow = (int)control.Value;
                            break;

                        case ProjectorCommand.HSGWhiteBalanceRed:
                            _projector.HSGWhiteBalanceRed = (int)control.Value;
                            break;

                        case ProjectorCommand.HSGWhiteBalanceGreen:
                            _projector.HSGWhiteBalanceGreen = (int)control.Value;
                            break;

                        case ProjectorCommand.HSGWhiteBalanceBlue:
                            _projector.HSGWhiteBalanceBlue = (int)control.Value;
                            break;

                        // Brightness, Contrast, Hue and Saturation are integers, while Gamma below
                        // is an enum, so their controls must box different types.
                        case ProjectorCommand.Brightness:
                            _projector.Brightness = (int)control.Value;
                            break;

                        case ProjectorCommand.Contrast:
                            _projector.Contrast = (int)control.Value;
                            break;

                        case ProjectorCommand.Gamma:
                            _projector.Gamma = (Gamma)control.Value;
                            break;

                        case ProjectorCommand.Hue:
                            _projector.Hue = (int)control.Value;
                            break;

                        case ProjectorCommand.Saturation:
                            _projector.Saturation = (int)control.Value;
                            break;

                        case ProjectorCommand.Freeze:
                            _projector.Freeze = (bool)control.Value;
                            break;

                        case ProjectorCommand.PictureMode:
                            _projector.PictureMode = (PicMode)control.Value;
                            break;

                        case ProjectorCommand.DynamicBlack:
                            _projector.DynamicBlack = (bool)control.Value;
                            break;

                        // Constant brightness changes which laser settings apply. After storing
                        // it, the Laser category is updated so the dependent controls reflect the
                        // new state before the value is written.
                        case ProjectorCommand.ConstantBrightness:
                            _projector.ConstantBrightness = (bool)control.Value;
                            UpdateTaskPaneUI(CommandCategory.Laser);
                            break;

                        case ProjectorCommand.LightOffTimer:
                            _projector.LightOffTimer = (LightOffTimer)control.Value;
                            break;

                        case ProjectorCommand.LaserMode:
                            _projector.LaserMode = (LaserMode)control.Value;
                            break;

                        case ProjectorCommand.LaserPower:
                            _projector.LaserPower = (int)control.Value;
                            break;

                        case ProjectorCommand.AspectRatio:
                            _projector.AspectRatio = (AspectRatio)control.Value;
                            break;

                        case ProjectorCommand.Overscan:
                            _projector.OverScan = (Overscan)control.Value;
                            break;

                        case ProjectorCommand.DigitalZoom:
                            _projector.DigitalZoom = (int)control.Value;
                            break;

                        case ProjectorCommand.DigitalZoomPan:
                            _projector.DigitalZoomPan = (int)control.Value;
                            break;

                        case ProjectorCommand.DigitalZoomScan:
                            _projector.DigitalZoomScan = (int)control.Value;
                            break;

                        case ProjectorCommand.Sharpness:
                            _projector.Sharpness = (int)control.Value;
                            break;

                        case ProjectorCommand.NoiseReduction:
                            _projector.NoiseReduction = (int)control.Value;
                            break;

                        case ProjectorCommand.VGATracking:
                            _projector.VGATracking = (int)control.Value;
                            break;

                        case ProjectorCommand.VGASyncLevel:
                            _projector.VGASyncLevel = (int)control.Value;
                            break;

                        case ProjectorCommand.VGAPhase:
                            _projector.VGAPhase = (int)control.Value;
                            break;

                        // VSize is stored in VertPosition and HSize in HorzPosition; the command
                        // names and property names differ here.
                        case ProjectorCommand.VSize:
                            _projector.VertPosition = (int)control.Value;
                            break;

                        case ProjectorCommand.HSize:
                            _projector.HorzPosition = (int)control.Value;
                            break;

                        case ProjectorCommand.WarpCustomMode:
                            _projector.WarpCustomMode = (WarpCustomMode2)control.Value;
                            break;

                        // ActiveWarp is also written by WarpModeSelection from cboWarpMode, so two
                        // controls can set the same property.
                        case ProjectorCommand.ActiveWarp:
                            _projector.ActiveWarp = (WarpMode)control.Value;
                            break;

                        case ProjectorCommand.HorzKeystone:
                            _projector.HorzKeystone = (int)control.Value;
                            break;

                        case ProjectorCommand.VertKeystone:
                            _projector.VertKeystone = (int)control.Value;
                            break;

                        case ProjectorCommand.Rotation:
                            _projector.Rotation = (int)control.Value;
                            break;

                        case ProjectorCommand.HorzPinBarrel:
                            _projector.HorzPinBarrel = (int)control.Value;
                            break;

                        case ProjectorCommand.VertPinBarrel:
                            _projector.VertPinBarrel = (int)control.Value;
                            break;

                        // A corner is one Point on the projector, so a change to either coordinate
                        // rebuilds the Point from both controls. It reads the partner control
                        // directly instead of using control.Value. For example, changing ULX to 12
                        // while ULY shows 5 stores (12, 5). The write after the switch still uses
                        // the X or Y command that fired.
                        case ProjectorCommand.Corner4ULY:
                        case ProjectorCommand.Corner4ULX:
                            _projector.Corner4UL = new Point(param4CornerULX.Value, param4CornerULY.Value);
                            break;

                        case ProjectorCommand.Corner4URY:
                        case ProjectorCommand.Corner4URX:
                            _projector.Corner4UR = new Point(param4CornerURX.Value, param4CornerURY.Value);
                            break;

                        case ProjectorCommand.Corner4LLY:
                        case ProjectorCommand.Corner4LLX:
                            _projector.Corner4LL = new Point(param4CornerLLX.Value, param4CornerLLY.Value);
                            break;

                        case ProjectorCommand.Corner4LRY:
                        case ProjectorCommand.Corner4LRX:
                            _projector.Corner4LR = new Point(param4CornerLRX.Value, param4CornerLRY.Value);
                            break;


                        case ProjectorCommand.ArcTop:
                            _projector.ArcTop = (int)control.Value;
                            break;

                        case ProjectorCommand.ArcBottom:
                            _projector.ArcBottom = (int)control.Value;
                            break;

                        case ProjectorCommand.ArcLeft:
                            _projector.ArcLeft = (int)control.Value;
                            break;

                        case ProjectorCommand.ArcRight:
                            _projector.ArcRight = (int)control.Value;
                            break;

                        case ProjectorCommand.WarpFilter:
                            _projector.WarpFilter = (WarpFilter)control.Value;
                            break;

                        case ProjectorCommand.WarpHFilter:
                            _projector.WarpHFilter = (int)control.Value;
                            break;

                        case ProjectorCommand.WarpVFilter:
                            _projector.WarpVFilter = (int)control.Value;
                            break;

                        case ProjectorCommand.Format3D:
                            _projector.Format3D = (Format3D)control.Value;
                            break;

                        case ProjectorCommand.DarkTime3D:
                            _projector.DarkTime3D = (DarkTime3D)control.Value;
                            break;

                        case ProjectorCommand.Dominance3D:
                            _projector.Dominance3D = (Dominance3D)control.Value;
                            break;

                        case ProjectorCommand.SynchOffset3D:
                            _projector.SynchOffset3D = (Int32)control.Value;
                            break;

                        case ProjectorCommand.SyncRef3D:
                            _projector.SyncRef3D = (SyncRef3D)control.Value;
                            break;

                        case ProjectorCommand.DLPlink3D:
                            _projector.DLPlink3D = (bool)control.Value;
                            break;

                        case ProjectorCommand.EdgeBlendStatus:
                            _projector.EdgeBlendStatus = (bool)control.Value;
                            break;

                        case ProjectorCommand.EdgeBlendAlignPattern:
                            _projector.EdgeBlendAlignPattern = (bool)control.Value;
                            break;

                        // A width equal to EB_WIDTH_OFF is stored as 0; any other width is stored
                        // unchanged. The same mapping applies to all four edge widths. The BLU and
                        // start values below are passed through without it.
                        case ProjectorCommand.EdgeBlendTop:
                            _projector.EdgeBlendTop = (int)control.Value == EB_WIDTH_OFF ? 0 : (int)control.Value;
                            break;

                        case ProjectorCommand.EdgeBlendBottom:
                            _projector.EdgeBlendBottom = (int)control.Value == EB_WIDTH_OFF ? 0 : (int)control.Value;
                            break;

                        case ProjectorCommand.EdgeBlendLeft:
                            _projector.EdgeBlendLeft = (int)control.Value == EB_WIDTH_OFF ? 0 : (int)control.Value;
                            break;

                        case ProjectorCommand.EdgeBlendRight:
                            _projector.EdgeBlendRight = (int)control.Value == EB_WIDTH_OFF ? 0 : (int)control.Value;
                            break;

                        case ProjectorCommand.EdgeBlendBLUTop:
                            _projector.EdgeBlendBluTop = (int)control.Value;
                            break;

                        case ProjectorCommand.EdgeBlendBLUBottom:
                            _projector.EdgeBlendBluBottom = (int)control.Value;
                            break;

                        case ProjectorCommand.EdgeBlendBLULeft:
                            _projector.EdgeBlendBluLeft = (int)control.Value;
                            break;

                        case ProjectorCommand.EdgeBlendBLURight:
                            _projector.EdgeBlendBluRight = (int)control.Value;
                            break;

                        case ProjectorCommand.EdgeBlendBluRed:
                            _projector.EdgeBlendBluRed = (int)control.Value;
                            break;

                        case ProjectorCommand.EdgeBlendBluGreen:
                            _projector.EdgeBlendBluGreen = (int)control.Value;
                            break;

                        case ProjectorCommand.EdgeBlendBluBlue:
                            _projector.EdgeBlendBluBlue = (int)control.Value;
                            break;

                        case ProjectorCommand.EdgeBlendBluAll:
                            _projector.EdgeBlendBluAll = (int)control.Value;
                            break;

                        case ProjectorCommand.EdgeBlendLeftStart:
                            _projector.EdgeBlendLeftStart = (int)control.Value;
                            break;

                        case ProjectorCommand.EdgeBlendRightStart:
                            _projector.EdgeBlendRightStart = (int)control.Value;
                            break;

                        case ProjectorCommand.EdgeBlendTopStart:
                            _projector.EdgeBlendTopStart = (int)control.Value;
                            break;

                        case ProjectorCommand.EdgeBlendBottomStart:
                            _projector.EdgeBlendBottomStart = (int)control.Value;
                            break;

                        case ProjectorCommand.BlankingTop:
                            _projector.BlankingTop = (int)control.Value;
                            break;

                        case ProjectorCommand.BlankingBottom:
                            _projector.BlankingBottom = (int)control.Value;
                            break;

                        case ProjectorCommand.BlankingLeft:
                            _projector.BlankingLeft = (int)control.Value;
                            break;

                        case ProjectorCommand.BlankingRight:
                            _projector.BlankingRight = (int)control.Value;
                            break;

                        // The type is written with its full namespace, which keeps Orientation
                        // bound to the Tools enum and not to another type with the same name.
                        case ProjectorCommand.Orientation:
                            _projector.Orientation = (DRATEREX.Tools.Orientation)control.Value;
                            break;

                        case ProjectorCommand.StartupLogo:
                            _projector.StartupLogo = (StartupLogo)control.Value;
                            break;

                        case ProjectorCommand.NoSignalLightOff:
                            _projector.NoSignalLightOff = (NoSignalLightOff)control.Value;
                            break;

                        case ProjectorCommand.BlankScreen:
                            _projector.BlankScreen = (BlankScreen)control.Value;
                            break;

                        case ProjectorCommand.StandbyMode:
                            _projector.StandbyMode = (StandbyModeEV)control.Value;
                            break;

                        case ProjectorCommand.Latency:
                            _projector.ImageLatency = (ImageLatency)control.Value;
                            break;

                        case ProjectorCommand.Trigger1:
                            _projector.Trigger1 = (Trigger)control.Value;
                            break;

                        case ProjectorCommand.AutoSource:
                            _projector.AutoSource = (bool)control.Value;
                            break;

                        case ProjectorCommand.ScreenSetting:
                            _projector.ScreenSetting = (ScreenSetting)control.Value;
                            break;

                        case ProjectorCommand.HighAltitude:
                            _projector.HighAltitude = (Altitude)control.Value;
                            break;

                        case ProjectorCommand.PicMuteConfig:
                            _projector.PicMuteConfig = (PicMuteConfig)control.Value;
                            break;

                        case ProjectorCommand.OSDLanguage:
                            _projector.OSDLanguage = (OSDLanguage)control.Value;
                            break;

                        case ProjectorCommand.OSDMenuPos:
                            _projector.OSDMenuPos = (OSDMenuPosition)control.Value;
                            break;

                        case ProjectorCommand.OSDTransparency:
                            _projector.OSDTransparency = (OSDTransparency)control.Value;
                            break;

                        case ProjectorCommand.OSDTimer:
                            _projector.OSDTimer = (OSDTimer)control.Value;
                            break;

                        case ProjectorCommand.OSDMessageBox:
                            _projector.OSDMessageBox = (bool)control.Value;
                            break;

                        case ProjectorCommand.NetworkMode:
                            _projector.NetworkMode = (NetworkMode)control.Value;
                            break;

                        // The LAN address fields are stored as the strings typed into the
                        // controls. No format check happens here; a rejected string surfaces only
                        // through an exception shown by the catch.
                        case ProjectorCommand.LanIP:
                            _projector.LanIP = (string)control.Value;
                            break;

                        case ProjectorCommand.LanSubnet:
                            _projector.LanSubnet = (string)control.Value;
                            break;

                        case ProjectorCommand.LanGateway:
                            _projector.LanGateway = (string)control.Value;
                            break;

                        case ProjectorCommand.LanDNS:
                            _projector.LanDNS = (string)control.Value;
                            break;

                        case ProjectorCommand.LanDHCP:
                            _projector.LanDHCP = (bool)control.Value;
                            break;

                        case ProjectorCommand.LanAmxControl:
                            _projector.LanAmxControl = (bool)control.Value;
                            break;

                        // No property is stored for the MAC address, but commandSend stays true,
                        // so BeginWriteParameter(LanMac) is still called.
                        case ProjectorCommand.LanMac:
                            break;

                        // The setter runs only when the requested shutter state differs from the
                        // current one; a repeated value skips it. The write after the switch is
                        // still issued either way. PowerOnOff below follows the same pattern.
                        case ProjectorCommand.PowerShutter:
                            bool shutter = (bool)control.Value;
                            if (shutter != _projector.Shutter)
                                _projector.Shutter = shutter;
                            break;

                        case ProjectorCommand.PowerOnOff:
                            bool power = (bool)control.Value;
                            if (power != _projector.Power)
                                _projector.Power = power;
                            break;

                        case ProjectorCommand.IREnable:
                            _projector.IREnable = (bool)control.Value;
                            break;

                        case ProjectorCommand.IRCode:
                            _projector.IRCode = (int)control.Value;
                            break;

                        case ProjectorCommand.PipMode:
                            _projector.PipMode = (bool)control.Value;
                            break;

                        case ProjectorCommand.PipInput:
                            _projector.PipInput = (PipInputEV)control.Value;
                            break;

                        case ProjectorCommand.PipPosition:
                            _projector.PipPosition = (PipPosition)control.Value;
                            break;

                        case ProjectorCommand.AutoPowerOn:
                            _projector.AutoPowerOn = (bool)control.Value;
                            break;

                        case ProjectorCommand.AutoPowerOff:
                            _projector.AutoPowerOff = (bool)control.Value;
                            break;

                        // After the flag is stored, UpdateSchedulePowerDayTime is called so the
                        // schedule day and time controls follow the new setting.
                        case ProjectorCommand.SchedulePower:
                            _projector.SchedulePower = (bool)control.Value;
                            UpdateSchedulePowerDayTime();
                            break;

                        // Schedule days and times, Date and Time are passed on as strings in
                        // whatever form the controls supply. TimeZone is the only integer in this
                        // group.
                        case ProjectorCommand.Schedule1OnDay:
                            _projector.Schedule1OnDay = (string)control.Value;
                            break;

                        case ProjectorCommand.Schedule1OnTime:
                            _projector.Schedule1OnTime = (string)control.Value;
                            break;

                        case ProjectorCommand.Schedule1OffDay:
                            _projector.Schedule1OffDay = (string)control.Value;
                            break;

                        case ProjectorCommand.Schedule1OffTime:
                            _projector.Schedule1OffTime = (string)control.Value;
                            break;

                        case ProjectorCommand.Schedule2OnDay:
                            _projector.Schedule2OnDay = (string)control.Value;
                            break;

                        case ProjectorCommand.Schedule2OnTime:
                            _projector.Schedule2OnTime = (string)control.Value;
                            break;

                        case ProjectorCommand.Schedule2OffDay:
                            _projector.Schedule2OffDay = (string)control.Value;
                            break;

                        case ProjectorCommand.Schedule2OffTime:
                            _projector.Schedule2OffTime = (string)control.Value;
                            break;

                        case ProjectorCommand.Date:
                            _projector.Date = (string)control.Value;
                            break;

                        case ProjectorCommand.Time:
                            _projector.Time = (string)control.Value;
                            break;

                        case ProjectorCommand.TimeZone:
                            _projector.TimeZone = (int)control.Value;
                            break;

                        // A command with no case here, for example from a control wired to this
                        // handler for display only, stores and sends nothing.
                        default:
                            commandSend = false;
                            break;
                    }

                    if (commandSend)
                    {
                        // The write uses control.Parameter, not a command derived from the
                        // property set. For the corner cases this is the single X or Y command,
                        // even though the whole Point was stored.
                        _projector.BeginWriteParameter(control.Parameter);
                    }
                }
                catch (Exception ex)
                {
                    // The exception message is shown with the control's Text as caption and a
                    // warning icon, and the handler returns normally.
                    MessageBox.Show(this, ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// This handler only updates the Laser category view; it stores and sends nothing itself.
        /// </summary>
        private void paramLaserMode_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.Laser);
        }

        /// <summary>
        /// The Input category view is updated first, and then the projector's category cache is
        /// reset, so later reads are not answered from values cached for the previous input. It
        /// uses _projector without the null check Parameter_ValueChanged makes.
        /// </summary>
        internal void paramInput_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.Input);
            _projector.ResetCategoryCache();
        }

        /// <summary>
        /// The color mode handler, like the ColorMax and 3D format handlers below, only updates its
        /// own category view and writes nothing.
        /// </summary>
        private void paramColorMode_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.Color);
        }

        private void paramColorMax_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.ColorMax);
        }

        private void param3DFormat_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.ThreeD);
        }

        /// <summary>
        /// Edge blend status and each of the four edge widths share one effect: the EdgeAndBlend
        /// view is updated after any of them changes.
        /// </summary>
        private void paramEBStatus_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.EdgeAndBlend);
        }

        private void paramEBWidthT_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.EdgeAndBlend);
        }

        private void paramEBWidthB_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.EdgeAndBlend);
        }

        private void paramEBWidthL_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.EdgeAndBlend);
        }

        private void paramEBWidthR_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.EdgeAndBlend);
        }

        /// <summary>
        /// Updates the Network view only. It is a separate method from ParamLanMode_ValueChanged
        /// below, whose name differs only in its first letter.
        /// </summary>
        private void paramLanMode_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.Network);
        }

        private void paramPIPMode_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.PIP);
        }

        /// <summary>
        /// A digital zoom change reloads the whole Geometry pane through RefreshTaskPane, rather
        /// than the category update used by the other handlers.
        /// </summary>
        private void paramDigitalZoom_ValueChanged(object sender, EventArgs e)
        {
            RefreshTaskPane(taskPaneGeometry);
        }

        /// <summary>
        /// Handles the network mode selector. It writes NetworkMode itself instead of going through
        /// Parameter_ValueChanged, then applies that mode's rules to the DHCP and
        /// paramLanAmxControl controls.
        /// </summary>
        private void ParamLanMode_ValueChanged(object sender, EventArgs e)
        {
            // Only a user change is stored and written, followed by a reload of the network pane.
            // An internal change skips all three steps but still applies the enable rules below.
            if (_internalChanging == false)
            {
                _projector.NetworkMode = (NetworkMode)paramLanMode.Value;
                _projector.BeginWriteParameter(ProjectorCommand.NetworkMode);
                RefreshTaskPane(taskPaneNetworkSetup);

            }

            // These lines run even for internal changes, so the enabled state follows a mode
            // loaded from the projector as well as one chosen by the user. DHCP and
            // paramLanAmxControl are editable only in Control mode.
            paramLanDHCP.Enabled = _projector.NetworkMode == NetworkMode.Control;
            paramLanAmxControl.Enabled = _projector.NetworkMode == NetworkMode.Control;

            // In Service mode both options are forced off. The flag is saved and then set, so
            // handlers that check it, such as Parameter_ValueChanged, do not send these two
            // values. Restoring the saved value, rather than writing false, keeps the flag on when
            // this runs inside another internal change.
            if (_projector.NetworkMode == NetworkMode.Service)
            {
                bool internalChanging = _internalChanging;
                _internalChanging = true;
                paramLanDHCP.Value = false;
                paramLanAmxControl.Value = false;
                _internalChanging = internalChanging;
            }
        }

        /// <summary>
        /// The address fields are read-only only when DHCP is both enabled and switched on. For
        /// example, Control mode with DHCP on makes them read-only. In Service mode DHCP is
        /// disabled, so the fields stay editable even if its value is still true. The MAC field
        /// follows the same rule. This handler does not check _internalChanging.
        /// </summary>
        private void ParamLanDHCP_ValueChanged(object sender, EventArgs e)
        {
            bool readOnly = (paramLanDHCP.Enabled && paramLanDHCP.Value);
            paramLanIP.ReadOnly = readOnly;
            paramLanSubnet.ReadOnly = readOnly;
            paramLanGateway.ReadOnly = readOnly;
            paramLanDNS.ReadOnly = readOnly;
            paramLanMac.ReadOnly = readOnly;
        }

        #endregion

        /// <summary>
        /// Forwards projector status changes to the power status view. Reset removes this handler
        /// from the projector's StatusChanged event.
        /// </summary>
        private void _selectedProjector_StatusChanged(object sender, EventArgs e)
        {
            PowerStatusViewUpdate();
        }

        #region Parameters

        /// <summary>
        /// Walks the control tree depth first and gives every ParameterControl found at any depth
        /// the shared ProjectorParameters.Parameters list. It also recurses into a
        /// ParameterControl's own children when it has some. It must run before the controls need
        /// their parameter definitions.
        /// </summary>
        internal void BindParameterControls(Control parent)
        {
            for (int n = 0; n < parent.Controls.Count; n++)
            {
                Control childControl = parent.Controls[n];
                if (childControl is ParameterControl)
                    ((ParameterControl)childControl).ParametersList = ProjectorParameters.Parameters;

                if (childControl.Controls.Count > 0)
                    BindParameterControls(childControl);
            }
        }

        #endregion

        #region Warp Settings

        private void cboWarpMode_ValueChanged(object sender, EventArgs e)
        {
            WarpModeSelection();
        }

        /// <summary>
        /// Applies a warp mode chosen in cboWarpMode. Nothing happens before the window handle
        /// exists or while values are being loaded internally, so populating the selector does not
        /// send a mode to the projector.
        /// </summary>
        private void WarpModeSelection()
        {
            if (_projector != null)
            {
                if (IsHandleCreated && !_internalChanging)
                {
                    var newWarpMode = (WarpMode)cboWarpMode.Value;

                    // Custom mode enables the custom warp selector and disables the reset button;
                    // every other mode does the reverse.
                    paramCustomWarp.Enabled = newWarpMode == WarpMode.Custom;
                    buttonResetWarp.Enabled = newWarpMode != WarpMode.Custom;

                    // Each mode passes its own settings container to EnableWarpSettings. Keystone
                    // also calls it for the rotation container with both flags false, and
                    // Pincushion does the same for the keystone and rotation containers. Any other
                    // mode passes null.
                    switch (newWarpMode)
                    {
                        case WarpMode.Keystone:
                            EnableWarpSettings(expandableContainerKeystone, true, true);
                            EnableWarpSettings(expandableContainerRotation, false, false);
                            break;

                        case WarpMode.Rotation:
                            EnableWarpSettings(expandableContainerRotation, true, true);
                            break;

                        case WarpMode.Cornerstone:
                            EnableWarpSettings(expandableContainerCornerstone, true, true);
                            break;

                        case WarpMode.Pincushion:
                            EnableWarpSettings(expandableContainerPincushion, true, true);
                            EnableWarpSettings(expandableContainerKeystone, false, false);
                            EnableWarpSettings(expandableContainerRotation, false, false);
                            break;

                        case WarpMode.Arc:
                            EnableWarpSettings(expandableContainerArc, true, true);
                            break;

                        default:
                            EnableWarpSettings(null, true, true);
                            break;
                    }

                    // Save the active warp mode only
                    _projector.ActiveWarp = newWarpMode;
                    // The write is queued right after the property is set, so the projector
                    // receives the mode just chosen.
                    _projector.BeginWriteParameter(ProjectorCommand.ActiveWarp);
                }
            }
        }
        #endregion


        #region ITasksControl Interface implementation

        #region Public members

        /// <summary>
        /// The StatusChanged handler is removed before _projector is cleared, because the reference
        /// is needed to unsubscribe. Without this, the old projector would keep calling into this
        /// control. The home pane is then shown disabled until a projector is selected again.
        /// </summary>
        public void Reset()
        {
            _selectedView = null;
            if (this._projector != null)
                this._projector.StatusChanged -= new EventHandler(this._selectedProjector_StatusChanged);
            _projector = null;
            _selectedcategory = CommandCategory.None;
            panelGroupContainer.SelectedPanel = taskPaneHome;
            panelGroupContainer.SelectedPanel.Enabled = false;
        }

        /// <summary>
        /// Replaces Control.Refresh without calling the base method. It reloads only the currently
        /// selected pane, and does nothing until a category other than None has been selected.
        /// </summary>
        public override void Refresh()
        {
            if (panelGroupContainer.SelectedPanel != null && _selectedcategory != CommandCategory.None)
                RefreshTaskPane(panelGroupContainer.SelectedPanel);
        }

        public void SelectHomeTaskPane()
        {
            panelGroupContainer.SelectedPanel = taskPaneHome;
        }

        /// <summary>
        /// Returns to the remembered pane if there is one and it is not already shown; otherwise it
        /// shows home. The remembered pane is cleared either way, so a second call in a row goes to
        /// home.
        /// </summary>
        public void SelectPreviousTaskPane()
        {
            if (_previousTaskPane != null && _previousTaskPane != panelGroupContainer.SelectedPanel)
                panelGroupContainer.SelectedPanel = _previousTaskPane;
            else
                panelGroupContainer.SelectedPanel = taskPaneHome;

            _previousTaskPane = null;
        }

        /// <summary>
        /// Maps a category to its pane; CineBlack and Laser share the laser pane. A category with
        /// no mapping leaves the pane null. A disabled category is sent to home, and an enabled
        /// unmapped one leaves the display unchanged. The remembered previous pane is cleared
        /// before a pane is displayed.
        /// </summary>
        public void SelectTaskPane(CommandCategory category)
        {
            Panel taskPaneToDisplay = null;

            switch (category)
            {
                case CommandCategory.HomeTabView:
                    taskPaneToDisplay = taskPaneHome;
                    break;
                case CommandCategory.Input:
                    taskPaneToDisplay = taskPaneInput;
                    break;
                case CommandCategory.Lens:
                    taskPaneToDisplay = taskPaneLens;
                    break;
                case CommandCategory.Image:
                    taskPaneToDisplay = taskPaneImage;
                    break;
                case CommandCategory.Color:
                    taskPaneToDisplay = taskPaneColor;
                    break;
                case CommandCategory.ColorMax:
                    taskPaneToDisplay = taskPaneColorMax;
                    break;
                case CommandCategory.ColorMatching:
                    taskPaneToDisplay = taskPaneManualColorMatching;
                    break;
                case CommandCategory.Geometry:
                    taskPaneToDisplay = taskPaneGeometry;
                    break;
                case CommandCategory.SizePos:
                    taskPaneToDisplay = taskPaneSizePos;
                    break;
                case CommandCategory.Blanking:
                    taskPaneToDisplay = taskPaneBlanking;
                    break;
                case CommandCategory.EdgeAndBlend:
                    taskPaneToDisplay = taskPaneEB;
                    break;
                case CommandCategory.Warp:
                    taskPaneToDisplay = taskPaneWarp;
                    break;
                case CommandCategory.ThreeD:
                    taskPaneToDisplay = taskPane3D;
                    break;
                case CommandCategory.CineBlack:
                case CommandCategory.Laser:
                    taskPaneToDisplay = taskPaneLaser;
                    break;
                case CommandCategory.VideoFilters:
                    taskPaneToDisplay = taskPaneVideoFilters;
                    break;
                case CommandCategory.Information:
                    taskPaneToDisplay = taskPaneInformation;
                    break;
                case CommandCategory.SystemInformation:
                    taskPaneToDisplay = taskPaneSystemInformation;
                    break;
                case CommandCategory.ThermalInformation:
                    taskPaneToDisplay = taskPaneThermalInformation;
                    break;
                case CommandCategory.ErrorInformation:
                    taskPaneToDisplay = taskPaneErrorInformation;
                    break;
                case CommandCategory.VGASetup:
                    taskPaneToDisplay = taskPaneVGASetup;
                    break;
                case CommandCategory.Setup:
                    taskPaneToDisplay = taskPaneSetup;
                    break;
                case CommandCategory.Presets:
                    taskPaneToDisplay = taskPanePresets;
                    break;
                case CommandCategory.Network:
                    taskPaneToDisplay = taskPaneNetworkSetup;
                    break;
                case CommandCategory.IR:
                    taskPaneToDisplay = taskPaneIR;
                    break;
                case CommandCategory.PIP:
                    taskPaneToDisplay = taskPanePIP;
                    break;
                case CommandCategory.ClockAdjust:
                    taskPaneToDisplay = taskPaneClockAdjust;
                    break;
                case CommandCategory.Power:
                    taskPaneToDisplay = taskPanePower;
                    break;
                default:
                    break;
            }
            // The enable check also covers categories missing from the switch: if such a category
            // is not enabled, it still leads to the home pane.
            if (IsTaskPaneEnabled(category) == false)
                taskPaneToDisplay = taskPaneHome;

            if (taskPaneToDisplay != null)
            {
                _previousTaskPane = null;
                DisplayTaskPane(taskPaneToDisplay);
            }
        }

        /// <summary>
        /// Only a status change for the view currently selected matters. The visible pane's enabled
        /// state is then re-evaluated from the stored category, not from whichever pane is shown.
        /// </summary>
        public void UpdateStatus(ProjectorViewElement viewElement)
        {
            if (viewElement == _selectedView)
            {
                panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
            }
        }

        #endregion

        #endregion
    }
}
