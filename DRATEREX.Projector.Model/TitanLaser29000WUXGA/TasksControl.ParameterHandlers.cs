/*
 * Pushes edits made in the projector task panes into the projector model and keeps dependent panes
 * and controls in step. Parameter_ValueChanged is the shared handler: it reads the
 * ProjectorCommand of the ParameterControl that fired, casts its Value to the type of the matching
 * _projector property, assigns it, and then starts a write of that one parameter with
 * BeginWriteParameter. The _internalChanging flag is checked by the shared handler and by the
 * dedicated DHCP, lens type and dynamic black handlers, so values set by code while it is on are
 * not sent. The remaining handlers refresh a task pane category or enable, disable and lock
 * controls. BindParameterControls walks a control tree and gives every ParameterControl in it the
 * shared parameter list.
 */
#region Imports

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DRATEREX.Controls;
using DRATEREX.Tools;

#endregion

namespace DRATEREX.Projector.Model.TitanLaser29000WUXGA
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region Event Handlers

        /// <summary>
        /// Sends one edited parameter to the projector. The steps run in a fixed order: the switch
        /// assigns the typed property on _projector and runs any UI side effect tied to that
        /// parameter, and only after the switch is the write started. If an exception is thrown
        /// anywhere in the switch, the write is skipped.
        /// </summary>
        private void Parameter_ValueChanged(object sender, EventArgs e)
        {
            // While _internalChanging is set, a value change does nothing here: nothing is
            // assigned, no control is enabled or disabled and nothing is written.
            if (!_internalChanging)
            {
                // With no projector selected, the edit stays only in the control and is never
                // stored or sent.
                if (_projector != null)
                {
                    // dirty starts true, so each case that completes without throwing ends in a
                    // write. Only the default case clears it.
                    bool dirty = true;
                    // The as cast yields null for a sender that is not a ParameterControl. Reading
                    // Parameter then throws NullReferenceException inside the try, the catch shows
                    // its message, and nothing is written.
                    var parameterControl = sender as ParameterControl;
                    try
                    {
                        // Each case casts Value to the exact type of its target property. When
                        // Value holds a type the cast does not accept, the cast throws, and the
                        // catch reports the message. Because the exception leaves the try before
                        // the dirty check, no write is started for that edit.
                        switch (parameterControl.Parameter)
                        {
                            case ProjectorCommand.Input:
                                // Enum-typed settings cast straight to their enum. A boxed int
                                // also unboxes to an enum whose underlying type is int, so a
                                // control that stores the selection as an int still works here.
                                _projector.Input = (InputTitan)parameterControl.Value;
                                break;
                            case ProjectorCommand.TestPattern:
                                _projector.TestPattern = (TestPattern1)parameterControl.Value;
                                break;
                            case ProjectorCommand.LensLock:
                                // Each enable flag below is read back from _projector.LensLock
                                // after the assignment, so it follows what the property holds once
                                // set. For example, true disables the focus and zoom panels, the
                                // five lens move buttons, the lens type selector and the throw
                                // ratio label and field. False enables them all again.
                                _projector.LensLock = (bool)parameterControl.Value;
                                panelLensFocus.Enabled = !_projector.LensLock;
                                panelLensZoom.Enabled = !_projector.LensLock;
                                buttonLensCenter.Enabled = !_projector.LensLock;
                                buttonLensDown.Enabled = !_projector.LensLock;
                                buttonLensUp.Enabled = !_projector.LensLock;
                                buttonLensLeft.Enabled = !_projector.LensLock;
                                buttonLensRight.Enabled = !_projector.LensLock;
                                paramLensType.Enabled = !_projector.LensLock;
                                labelLensThrow.Enabled = !_projector.LensLock;
                                nudLensThrow.Enabled = !_projector.LensLock;
                                break;
                            case ProjectorCommand.LensType:
                                // ParamLensType_ValueChanged also assigns LensType and starts its
                                // own write. A lens type change that reaches both handlers is
                                // therefore written from each.
                                _projector.LensType = (LensType2)parameterControl.Value;
                                break;
                            case ProjectorCommand.ColorTemp:
                                // The color settings from here to AutoTestPattern each map one
                                // control to one property and start a write for that parameter
                                // alone.
                                _projector.ColorTemp = (ColorTemp)parameterControl.Value;
                                break;
                            case ProjectorCommand.ColorSpace:
                                _projector.ColorSpace = (ColorSpace)parameterControl.Value;
                                break;
                            case ProjectorCommand.ColorMode:
                                _projector.ColorMode = (ColorMode)parameterControl.Value;
                                break;
                            case ProjectorCommand.ColorMax:
                                _projector.ColorMax = (ColorMax1)parameterControl.Value;
                                break;
                            case ProjectorCommand.RedGain:
                                // Gains and lifts, like every integer case in this switch, pass
                                // the integer through unchanged. No range check is made here.
                                _projector.RedGain = (int)parameterControl.Value;
                                break;
                            case ProjectorCommand.GreenGain:
                                _projector.GreenGain = (int)parameterControl.Value;
                                break;
                            case ProjectorCommand.BlueGain:
                                _projector.BlueGain = (int)parameterControl.Value;
                                break;
                            case ProjectorCommand.RedLift:
                                _projector.RedLift = (int)parameterControl.Value;
                                break;
                            case ProjectorCommand.GreenLift:
                                _projector.GreenLift = (int)parameterControl.Value;
                                break;
                            case ProjectorCommand.BlueLift:
                                _projector.BlueLift = (int)parameterControl.Value;
                                break;
                            case ProjectorCommand.AutoTestPattern:
                                _projector.AutoTestPattern = (bool)parameterControl.Value;
                                break;
                            case ProjectorCommand.HSGHueRed:
                                // The HSG hue, saturation, gain and white balance cases each write
                                // a single channel. Changing red hue, for example, leaves the
                                // green and blue hue values untouched in the model.
                                _projector.HSGHueRed = (int)parameterControl.Value;
                                break;
                            case ProjectorCommand.HSGHueGreen:
                                _projector.HSGHueGreen = (int)parameterControl.Value;
                                break;
                            case ProjectorCommand.HSGHueBlue:
                                _projector.HSGHueBlue = (int)parameterControl.Value;
                                break;
                            case ProjectorCommand.HSGHueCyan:
                                _projector.HSGHueCyan = (int)parameterControl.Value;
                                break;
                            case ProjectorCommand.HSGHueMagenta:
                                _projector.HSGHueMagenta = (int)parameterControl.Value;
                                break;
                            case ProjectorCommand.HSGHueYellow:
                                _projector.HSGHueYellow = (int)parameterControl.Value;
                                break;
                            case ProjectorCommand.HSGSaturationRed:
                                _projector.HSGSaturationRed = (int)parameterControl.Value;
                                break;
                            case ProjectorCommand.HSGSaturationGreen:
                                _projector.HSGSaturationGreen = (int)parameterControl.Value;
                                break;
                            case ProjectorCommand.HSGSaturationBlue:
                                _projector.HSGSaturationBlue = (int)parameterControl.Value;
                                break;
                            case ProjectorCommand.HSGSaturationCyan:
                                _projector.HSGSaturationCyan = (int)parameterControl.Value;
                                break;
                            case ProjectorCommand.HSGSaturationMagenta:
                                _projector.HSGSaturationMagenta = (int)parameterControl.Value;
                                break;
                            case ProjectorCommand.HSGSaturationYellow:
                                _projector.HSGSaturationYellow = (int)parameterControl.Value;
                                break;
                            case ProjectorCommand.HSGGainRed:
                                _projector.HSGGainRed = (int)parameterControl.Value;
                                break;
                            case ProjectorCommand.HSGGainGreen:
                                _projector.HSGGainGreen = (int)parameterControl.Value;
                                break;
                            case ProjectorCommand.HSGGainBlue:
                                _projector.HSGGainBlue = (int)parameterControl.Value;
                                break;
                            case ProjectorCommand.HSGGainCyan:
                                _projector.HSGGainCyan = (int)parameterControl.Value;
                                break;
                            case ProjectorCommand.HSGGainMagenta:
                                _projector.HSGGainMagenta = (int)parameterControl.Value;
                                break;
                            case ProjectorCommand.HSGGainYellow:
                                _projector.HSGGainYellow = (int)parameterControl.Value;
                                break;
                            case ProjectorCommand.HSGWhiteBalanceRed:
                                _projector.HSGWhiteBalanceRed = (int)parameterControl.Value;
                                break;
                            case ProjectorCommand.HSGWhiteBalanceGreen:
                                _projector.HSGWhiteBalanceGreen = (int)parameterControl.Value;
                                break;
                            case ProjectorCommand.HSGWhiteBalanceBlue:
                                _projector.HSGWhiteBalanceBlue = (int)parameterControl.Value;
                                break;
                            case ProjectorCommand.Brightness:
                                // Brightness, contrast, hue and saturation are plain integers.
                                // Gamma, HDR and brightness correction are enum selections cast to
                                // their own types.
                                _projector.Brightness = (int)parameterControl.Value;
                                break;
                            case ProjectorCommand.Contrast:
                                _projector.Contrast = (int)parameterControl.Value;
                                break;
                            case ProjectorCommand.Gamma:
                                _projector.Gamma = (Gamma2)parameterControl.Value;
                                break;
                            case ProjectorCommand.Hdr:
                                _projector.Hdr = (Hdr)parameterControl.Value;
                                break;
                            case ProjectorCommand.BrightnessCorrection:
                                _projector.BrightnessCorrection = (BrightnessCorrection)parameterControl.Value;
                                break;
                            case ProjectorCommand.Hue:
                                _projector.Hue = (int)parameterControl.Value;
                                break;
                            case ProjectorCommand.Saturation:
                                _projector.Saturation = (int)parameterControl.Value;
                                break;
                            case ProjectorCommand.Freeze:
                                _projector.Freeze = (bool)parameterControl.Value;
                                break;
                            case ProjectorCommand.DynamicBlack:
                                // ParamDynamicBlack_ValueChanged also assigns DynamicBlack and
                                // starts a write with the second argument set to true. That
                                // handler also enables or disables the light-off timer, which this
                                // case does not do.
                                _projector.DynamicBlack = (bool)parameterControl.Value;
                                break;
                            case ProjectorCommand.SmoothPicture:
                                _projector.SmoothPicture = (SmoothPicture)parameterControl.Value;
                                break;
                            case ProjectorCommand.LightOffTimer:
                                _projector.LightOffTimer = (LightOffTimer)parameterControl.Value;
                                break;
                            case ProjectorCommand.LaserMode:
                                // Laser mode is stored and written here. The Configuration pane
                                // refresh for it comes from paramLaserMode_ValueChanged, not from
                                // this case.
                                _projector.LaserMode = (LaserMode)parameterControl.Value;
                                break;
                            case ProjectorCommand.LaserPower:
                                _projector.LaserPower = (int)parameterControl.Value;
                                break;
                            case ProjectorCommand.ConstantBrightness:
                                _projector.ConstantBrightness = (int)parameterControl.Value;
                                // The Configuration pane is refreshed right after the new value is
                                // stored and before the write below is started.
                                UpdateTaskPaneUI(CommandCategory.Configuration);
                                break;
                            case ProjectorCommand.ConstantBrightnessRemaining:
                                break;
                            case ProjectorCommand.ConstantBrightnessTarget:
                                _projector.ConstantBrightnessTarget = (int)parameterControl.Value;
                                break;
                            case ProjectorCommand.MubcEnable:
                                _projector.MubcEnable = (MubcEnable)parameterControl.Value;
                                // Enablement reads paramMubcEnable directly rather than the
                                // sender. A value of 1 enables both the group and the refresh time
                                // controls. A value of 2 enables only the group. Any other value,
                                // such as 0, disables both.
                                paramMubcGroup.Enabled = paramMubcEnable.Value == 1 || paramMubcEnable.Value == 2;
                                paramMubcRefreshTime.Enabled = paramMubcEnable.Value == 1;
                                break;
                            case ProjectorCommand.MubcGroup:
                                _projector.MubcGroup = (int)parameterControl.Value;
                                break;
                            case ProjectorCommand.MubcRefreshTime:
                                _projector.MubcRefreshTime = (int)parameterControl.Value;
                                break;
                            case ProjectorCommand.AspectRatio:
                                // Aspect ratio, overscan, digital zoom with its pan and scan,
                                // sharpness, noise reduction and the VGA settings are each written
                                // as a single parameter.
                                _projector.AspectRatio = (AspectRatio)parameterControl.Value;
                                break;
                            case ProjectorCommand.Overscan:
                                _projector.OverScan = (Overscan)parameterControl.Value;
                                break;
                            case ProjectorCommand.DigitalZoom:
                                _projector.DigitalZoom = (int)parameterControl.Value;
                                break;
                            case ProjectorCommand.DigitalZoomPan:
                                _projector.DigitalZoomPan = (int)parameterControl.Value;
                                break;
                            case ProjectorCommand.DigitalZoomScan:
                                _projector.DigitalZoomScan = (int)parameterControl.Value;
                                break;
                            case ProjectorCommand.Sharpness:
                                _projector.Sharpness = (int)parameterControl.Value;
                                break;
                            case ProjectorCommand.NoiseReductionLevel:
                                _projector.NoiseReductionLevel = (NoiseReduction)parameterControl.Value;
                                break;
                            case ProjectorCommand.VGATracking:
                                _projector.VGATracking = (int)parameterControl.Value;
                                break;
                            case ProjectorCommand.VGASyncLevel:
                                _projector.VGASyncLevel = (int)parameterControl.Value;
                                break;
                            case ProjectorCommand.VGAPhase:
                                _projector.VGAPhase = (int)parameterControl.Value;
                                break;
                            case ProjectorCommand.ActiveWarp:
                                // ActiveWarp selects the warp mode. The keystone, pin-barrel,
                                // corner and arc cases below each set a single geometry value.
                                _projector.ActiveWarp = (WarpMode)parameterControl.Value;
                                break;
                            case ProjectorCommand.WarpCustomModeEx:
                                _projector.WarpCustomModeEx = (WarpCustomMode2)parameterControl.Value;

                                // The warp pane is rebuilt after the custom warp mode is stored,
                                // and before the write is started.
                                UpdateWarpTaskPaneUI();
                                break;
                            case ProjectorCommand.HorzKeystone:
                                _projector.HorzKeystone = (int)parameterControl.Value;
                                break;
                            case ProjectorCommand.VertKeystone:
                                _projector.VertKeystone = (int)parameterControl.Value;
                                break;
                            case ProjectorCommand.Rotation:
                                _projector.Rotation = (int)parameterControl.Value;
                                break;
                            case ProjectorCommand.HorzPinBarrel:
                                _projector.HorzPinBarrel = (int)parameterControl.Value;
                                break;
                            case ProjectorCommand.VertPinBarrel:
                                _projector.VertPinBarrel = (int)parameterControl.Value;
                                break;
                            case ProjectorCommand.ImageCornerX1:
                            case ProjectorCommand.ImageCornerY1:
                                // The X and Y commands of a corner both rebuild the whole Point
                                // from its two controls, so changing one axis keeps the other as
                                // shown. For example, setting UL X to 10 while the UL Y control
                                // holds 20 stores Corner4UL as (10, 20).
                                _projector.Corner4UL = new Point(param4CornerULX.Value, param4CornerULY.Value);
                                break;
                            case ProjectorCommand.ImageCornerX2:
                            case ProjectorCommand.ImageCornerY2:
                                _projector.Corner4UR = new Point(param4CornerURX.Value, param4CornerURY.Value);
                                break;
                            case ProjectorCommand.ImageCornerX3:
                            case ProjectorCommand.ImageCornerY3:
                                _projector.Corner4LL = new Point(param4CornerLLX.Value, param4CornerLLY.Value);
                                break;
                            case ProjectorCommand.ImageCornerX4:
                            case ProjectorCommand.ImageCornerY4:
                                _projector.Corner4LR = new Point(param4CornerLRX.Value, param4CornerLRY.Value);
                                break;
                            case ProjectorCommand.ArcTop:
                                _projector.ArcTop = (int)parameterControl.Value;
                                break;
                            case ProjectorCommand.ArcBottom:
                                _projector.ArcBottom = (int)parameterControl.Value;
                                break;
                            case ProjectorCommand.ArcLeft:
                                _projector.ArcLeft = (int)parameterControl.Value;
                                break;
                            case ProjectorCommand.ArcRight:
                                _projector.ArcRight = (int)parameterControl.Value;
                                break;
                            case ProjectorCommand.KeyStoneRotation:
                                _projector.KeystoneRotation = (int)parameterControl.Value;
                                break;
                            case ProjectorCommand.PinBarrelKeystoneH:
                                _projector.PinBarrelKeystoneH = (int)parameterControl.Value;
                                break;
                            case ProjectorCommand.PinBarrelKeystoneV:
                                _projector.PinBarrelKeystoneV = (int)parameterControl.Value;
                                break;
                            case ProjectorCommand.PinBarrelRotation:
                                _projector.PinBarrelRotation = (int)parameterControl.Value;
                                break;
                            case ProjectorCommand.KeystoneLensThrow:
                                _projector.KeystoneLensThrow = (int)parameterControl.Value;
                                break;
                            case ProjectorCommand.PinBarrelLensThrow:
                                _projector.PinBarrelLensThrow = (int)parameterControl.Value;
                                break;
                            case ProjectorCommand.Format3D:
                                // The 3D format, dark time, dominance and sync reference settings
                                // are enum casts. The sync offset is an integer.
                                _projector.Format3D = (Format3D4K)parameterControl.Value;
                                break;
                            case ProjectorCommand.DarkTime3D:
                                _projector.DarkTime3D = (DarkTime3D)parameterControl.Value;
                                break;
                            case ProjectorCommand.Dominance3D:
                                _projector.Dominance3D = (Dominance3D)parameterControl.Value;
                                break;
                            case ProjectorCommand.SyncRef3D:
                                _projector.SyncRef3D = (SyncRef3D)parameterControl.Value;
                                break;
                            case ProjectorCommand.SynchOffset3D:
                                _projector.SynchOffset3D = (int)parameterControl.Value;
                                break;
                            case ProjectorCommand.EdgeBlendStatus:
                                // The edge blend status and alignment pattern are on/off flags.
                                // The widths, BLU levels, start positions and blanking below are
                                // integers.
                                _projector.EdgeBlendStatus = (bool)parameterControl.Value;
                                break;
                            case ProjectorCommand.EdgeBlendAlignPattern:
                                _projector.EdgeBlendAlignPattern = (bool)parameterControl.Value;
                                break;
                            case ProjectorCommand.EdgeBlendTop:
                                // The sentinel EB_WIDTH_OFF is stored as 0, and any other width is
                                // stored unchanged. For example, a control showing EB_WIDTH_OFF
                                // sends 0, while a width of 5 sends 5. The same rule applies to
                                // all four sides.
                                _projector.EdgeBlendTop = (int)parameterControl.Value == EB_WIDTH_OFF ? 0 : (int)parameterControl.Value;
                                break;
                            case ProjectorCommand.EdgeBlendBottom:
                                _projector.EdgeBlendBottom = (int)parameterControl.Value == EB_WIDTH_OFF ? 0 : (int)parameterControl.Value;
                                break;
                            case ProjectorCommand.EdgeBlendLeft:
                                _projector.EdgeBlendLeft = (int)parameterControl.Value == EB_WIDTH_OFF ? 0 : (int)parameterControl.Value;
                                break;
                            case ProjectorCommand.EdgeBlendRight:
                                _projector.EdgeBlendRight = (int)parameterControl.Value == EB_WIDTH_OFF ? 0 : (int)parameterControl.Value;
                                break;
                            case ProjectorCommand.EdgeBlendBLUTop:
                                // Unlike the widths, the BLU levels, blend start positions and
                                // blanking values have no off sentinel and pass through as-is.
                                _projector.EdgeBlendBluTop = (int)parameterControl.Value;
                                break;
                            case ProjectorCommand.EdgeBlendBLUBottom:
                                _projector.EdgeBlendBluBottom = (int)parameterControl.Value;
                                break;
                            case ProjectorCommand.EdgeBlendBLULeft:
                                _projector.EdgeBlendBluLeft = (int)parameterControl.Value;
                                break;
                            case ProjectorCommand.EdgeBlendBLURight:
                                _projector.EdgeBlendBluRight = (int)parameterControl.Value;
                                break;
                            case ProjectorCommand.EdgeBlendBluRed:
                                _projector.EdgeBlendBluRed = (int)parameterControl.Value;
                                break;
                            case ProjectorCommand.EdgeBlendBluGreen:
                                _projector.EdgeBlendBluGreen = (int)parameterControl.Value;
                                break;
                            case ProjectorCommand.EdgeBlendBluBlue:
                                _projector.EdgeBlendBluBlue = (int)parameterControl.Value;
                                break;
                            case ProjectorCommand.EdgeBlendBluAll:
                                _projector.EdgeBlendBluAll = (int)parameterControl.Value;
                                break;
                            case ProjectorCommand.EBLeftStart:
                                _projector.EdgeBlendLeftStart = (int)parameterControl.Value;
                                break;
                            case ProjectorCommand.EBRightStart:
                                _projector.EdgeBlendRightStart = (int)parameterControl.Value;
                                break;
                            case ProjectorCommand.EBTopStart:
                                _projector.EdgeBlendTopStart = (int)parameterControl.Value;
                                break;
                            case ProjectorCommand.EBBottomStart:
                                _projector.EdgeBlendBottomStart = (int)parameterControl.Value;
                                break;
                            case ProjectorCommand.BlankingTop:
                                _projector.BlankingTop = (int)parameterControl.Value;
                                break;
                            case ProjectorCommand.BlankingBottom:
                                _projector.BlankingBottom = (int)parameterControl.Value;
                                break;
                            case ProjectorCommand.BlankingLeft:
                                _projector.BlankingLeft = (int)parameterControl.Value;
                                break;
                            case ProjectorCommand.BlankingRight:
                                _projector.BlankingRight = (int)parameterControl.Value;
                                break;
                            case ProjectorCommand.Orientation:
                                // Orientation, startup logo, blank screen, triggers and the power
                                // and standby options are each written as one parameter.
                                _projector.Orientation = (Orientation)parameterControl.Value;
                                break;
                            case ProjectorCommand.StartupLogo:
                                _projector.StartupLogo = (StartupLogo)parameterControl.Value;
                                break;
                            case ProjectorCommand.BlankScreen:
                                _projector.BlankScreen = (BlankScreen1)parameterControl.Value;
                                break;
                            case ProjectorCommand.Trigger1:
                                _projector.Trigger1 = (Trigger)parameterControl.Value;
                                break;
                            case ProjectorCommand.Trigger2:
                                _projector.Trigger2 = (Trigger)parameterControl.Value;
                                break;
                            case ProjectorCommand.AutoSource:
                                _projector.AutoSource = (bool)parameterControl.Value;
                                break;
                            case ProjectorCommand.ScreenSetting:
                                _projector.ScreenSetting = (ScreenSetting1)parameterControl.Value;
                                break;
                            case ProjectorCommand.HighAltitude:
                                _projector.HighAltitude = (Altitude2)parameterControl.Value;
                                break;
                            case ProjectorCommand.StandbyPower:
                                _projector.StandbyPower = (StandbyPower)parameterControl.Value;
                                break;
                            case ProjectorCommand.StandbyPeriod:
                                _projector.StandbyPeriod = (StandbyPeriod)parameterControl.Value;
                                break;
                            case ProjectorCommand.InstantStartup:
                                _projector.InstantStartup = (bool)parameterControl.Value;
                                break;
                            case ProjectorCommand.KeyBacklight:
                                _projector.KeyBacklight = (bool)parameterControl.Value;
                                break;
                            case ProjectorCommand.SmearReduction:
                                _projector.SmearReduction = (SmearReduction)parameterControl.Value;
                                break;
                            case ProjectorCommand.OutputFramerate:
                                // The output frame rate and all OSD settings map one-to-one onto
                                // projector properties.
                                _projector.OutputFramerate = (OutputFramerate)parameterControl.Value;
                                break;
                            case ProjectorCommand.OSDLanguage:
                                _projector.OSDLanguage = (OSDLanguage)parameterControl.Value;
                                break;
                            case ProjectorCommand.OSDMenuPos:
                                _projector.OSDMenuPos = (OSDMenuPosition)parameterControl.Value;
                                break;
                            case ProjectorCommand.OSDTransparency:
                                _projector.OSDTransparency = (OSDTransparency)parameterControl.Value;
                                break;
                            case ProjectorCommand.OSDTimer:
                                _projector.OSDTimer = (OSDTimer)parameterControl.Value;
                                break;
                            case ProjectorCommand.OSDMessageBox:
                                _projector.OSDMessageBox = (bool)parameterControl.Value;
                                break;
                            case ProjectorCommand.OSDRotation:
                                _projector.OSDRotation = (OSDRotation)parameterControl.Value;
                                break;
                            case ProjectorCommand.LanIP:
                                // The network fields are cast to string. A null Value casts to a
                                // null string without an exception and is assigned as null.
                                _projector.LanIP = (string)parameterControl.Value;
                                break;
                            case ProjectorCommand.LanSubnet:
                                _projector.LanSubnet = (string)parameterControl.Value;
                                break;
                            case ProjectorCommand.LanGateway:
                                _projector.LanGateway = (string)parameterControl.Value;
                                break;
                            case ProjectorCommand.LanDNS:
                                _projector.LanDNS = (string)parameterControl.Value;
                                break;
                            case ProjectorCommand.LanDHCP:
                                // ParamLanDHCP_ValueChanged also assigns LanDHCP and starts its
                                // own write with the second argument set to true. It also sets the
                                // read-only state of the address fields, which this case does not
                                // do.
                                _projector.LanDHCP = (bool)parameterControl.Value;

                                break;
                            case ProjectorCommand.LanAmxControl:
                                _projector.LanAmxControl = (bool)parameterControl.Value;
                                break;
                            case ProjectorCommand.LanMac:
                                _projector.LanMac = (string)parameterControl.Value;
                                break;
                            case ProjectorCommand.Shutter:
                                bool newShutter = (bool)parameterControl.Value;
                                // Shutter is assigned only when the new state differs from the
                                // model's current one. dirty stays true, however, so the write
                                // below is started in both cases.
                                if (newShutter != _projector.Shutter)
                                {
                                    _projector.Shutter = newShutter;
                                }
                                break;
                            case ProjectorCommand.Power:
                                bool newPower = (bool)parameterControl.Value;
                                // Power follows the same rule as Shutter: the assignment is
                                // skipped when nothing changed, but the write is still started.
                                if (newPower != _projector.Power)
                                {
                                    _projector.Power = newPower;
                                }
                                break;
                            case ProjectorCommand.IREnable:
                                _projector.IREnable = (bool)parameterControl.Value;
                                break;
                            case ProjectorCommand.IRCode:
                                // IR enable is an on/off flag and the IR code is an integer. The
                                // picture-in-picture and auto power settings that follow are plain
                                // flags or enum selections.
                                _projector.IRCode = (int)parameterControl.Value;
                                break;
                            case ProjectorCommand.PipMode:
                                _projector.PipMode = (bool)parameterControl.Value;
                                break;
                            case ProjectorCommand.PipInput:
                                _projector.PipInput = (PipInput)parameterControl.Value;
                                break;
                            case ProjectorCommand.PipPosition:
                                _projector.PipPosition = (PipPosition)parameterControl.Value;
                                break;
                            case ProjectorCommand.AutoPowerOn:
                                _projector.AutoPowerOn = (bool)parameterControl.Value;
                                break;
                            case ProjectorCommand.AutoPowerOff:
                                _projector.AutoPowerOff = (bool)parameterControl.Value;
                                break;
                            case ProjectorCommand.SchedulePower:
                                _projector.SchedulePower = (bool)parameterControl.Value;
                                // The schedule day and time controls are refreshed after the
                                // schedule flag is stored, before the write starts.
                                UpdateSchedulePowerDayTime();
                                break;
                            case ProjectorCommand.Schedule1OnDayTime:
                                // Schedule entries are passed as text, with no parsing or format
                                // check here. Each ...DayTime command feeds the matching ...Day
                                // property.
                                _projector.Schedule1OnDay = (string)parameterControl.Value;
                                break;
                            case ProjectorCommand.Schedule1OnTime:
                                _projector.Schedule1OnTime = (string)parameterControl.Value;
                                break;
                            case ProjectorCommand.Schedule1OffDayTime:
                                _projector.Schedule1OffDay = (string)parameterControl.Value;
                                break;
                            case ProjectorCommand.Schedule1OffTime:
                                _projector.Schedule1OffTime = (string)parameterControl.Value;
                                break;
                            case ProjectorCommand.Schedule2OnDayTime:
                                _projector.Schedule2OnDay = (string)parameterControl.Value;
                                break;
                            case ProjectorCommand.Schedule2OnTime:
                                _projector.Schedule2OnTime = (string)parameterControl.Value;
                                break;
                            case ProjectorCommand.Schedule2OffDayTime:
                                _projector.Schedule2OffDay = (string)parameterControl.Value;
                                break;
                            case ProjectorCommand.Schedule2OffTime:
                                _projector.Schedule2OffTime = (string)parameterControl.Value;
                                break;
                            case ProjectorCommand.ClockDay:
                                // The clock date and time are sent as the text the control holds.
                                // The time zone is an integer.
                                _projector.Date = (string)parameterControl.Value;
                                break;
                            case ProjectorCommand.ClockTime:
                                _projector.Time = (string)parameterControl.Value;
                                break;
                            case ProjectorCommand.ClockTimeZone:
                                _projector.TimeZone = (int)parameterControl.Value;
                                break;
                            case ProjectorCommand.Hotkey1:
                                // All three hotkeys share the HotKey1 enum, so the same selection
                                // values are valid for each.
                                _projector.Hotkey1 = (HotKey1)parameterControl.Value;
                                break;
                            case ProjectorCommand.Hotkey2:
                                _projector.Hotkey2 = (HotKey1)parameterControl.Value;
                                break;
                            case ProjectorCommand.Hotkey3:
                                _projector.Hotkey3 = (HotKey1)parameterControl.Value;
                                break;
                            case ProjectorCommand.PicMuteConfig:
                                _projector.PicMuteConfig = (PicMuteConfig)parameterControl.Value;
                                break;
                            case ProjectorCommand.PicMuteFadeIn:
                                _projector.PicMuteFadeIn = (PicMuteFade)parameterControl.Value;
                                break;
                            case ProjectorCommand.PicMuteFadeOut:
                                _projector.PicMuteFadeOut = (PicMuteFade)parameterControl.Value;
                                break;
                            case ProjectorCommand.EdidModeHDMI1:
                                // HDMI 1, HDMI 2 and DP use EdidModeHdmi. HDMI 3 and HDMI 4 use
                                // EdidModeHdmi3D, and HDBT uses its own type, so a control bound
                                // to the wrong port fails its cast.
                                _projector.EdidModeHdmi1 = (EdidModeHdmi)parameterControl.Value;
                                break;
                            case ProjectorCommand.EdidModeHdmi2:
                                _projector.EdidModeHdmi2 = (EdidModeHdmi)parameterControl.Value;
                                break;
                            case ProjectorCommand.EdidModeHdmi3:
                                _projector.EdidModeHdmi3 = (EdidModeHdmi3D)parameterControl.Value;
                                break;
                            case ProjectorCommand.EdidModeHdmi4:
                                _projector.EdidModeHdmi4 = (EdidModeHdmi3D)parameterControl.Value;
                                break;
                            case ProjectorCommand.EdidModeHdbt:
                                _projector.EdidModeHdbt = (EdidModeHdbt)parameterControl.Value;
                                break;
                            case ProjectorCommand.EdidModeDp:
                                _projector.EdidModeDp = (EdidModeHdmi)parameterControl.Value;
                                break;

                            default:
                                // A command with no case here is neither stored nor written. A new
                                // parameter needs its own case before edits to it reach the
                                // projector.
                                dirty = false;
                                break;
                        }
                        // Only the command of the control that fired is written. A corner edit
                        // therefore writes ImageCornerX1 or ImageCornerY1 alone, even though the
                        // whole Point was stored.
                        if (dirty)
                        {
                            // send value change to projector
                            _projector.BeginWriteParameter(parameterControl.Parameter);
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any exception from a cast, a property setter or BeginWriteParameter is
                        // shown in a message box owned by this control, and the handler then
                        // returns normally.
                        MessageBox.Show(this, ex.Message);
                    }
                }
            }
        }

        /// <summary>
        /// This handler writes nothing itself and does not check _internalChanging. It refreshes
        /// the Configuration pane for values set by code as well as by the user.
        /// </summary>
        private void paramLaserMode_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.Configuration);
        }

        /// <summary>
        /// The Info pane is refreshed first. Then, when a projector is selected, its category cache
        /// is reset. With no projector, only the pane refresh happens.
        /// </summary>
        internal void paramInput_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.Info);

            if (_projector != null)
                _projector.ResetCategoryCache();
        }

        private void paramColorMode_ValueChanged(object sender, EventArgs e)
        {
            // Like the other category handlers below, this refresh runs even while
            // _internalChanging is set.
            UpdateTaskPaneUI(CommandCategory.Color);
        }

        private void paramColorMax_ValueChanged(object sender, EventArgs e)
        {
            // A ColorMax change refreshes the Constrasts category, not the Color category.
            UpdateTaskPaneUI(CommandCategory.Constrasts);
        }


        private void param3DFormat_ValueChanged(object sender, EventArgs e)
        {
            // The 3D pane is refreshed whenever the 3D format changes, whatever the new format is.
            UpdateTaskPaneUI(CommandCategory.ThreeD);
        }

        private void paramEBStatus_ValueChanged(object sender, EventArgs e)
        {
            // The status change and each of the four width changes below all refresh the whole
            // EdgeBlend category. The four width handlers differ only in the control they serve.
            UpdateTaskPaneUI(CommandCategory.EdgeBlend);
        }

        private void paramEBWidthT_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.EdgeBlend);
        }

        private void paramEBWidthB_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.EdgeBlend);
        }

        private void paramEBWidthL_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.EdgeBlend);
        }

        private void paramEBWidthR_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.EdgeBlend);
        }

        private void paramLanMode_ValueChanged(object sender, EventArgs e)
        {
            // This handler refreshes the Ethernet category. The differently cased
            // ParamLanMode_ValueChanged below refreshes taskPaneNetworkSetup instead.
            UpdateTaskPaneUI(CommandCategory.Ethernet);
        }

        private void ParamLanDHCP_ValueChanged(object sender, EventArgs e)
        {
            // The DHCP state counts only while the checkbox is enabled. For example, a disabled
            // checkbox holding true gives false, which leaves the address and MAC fields editable.
            bool dhcpChecked = paramLanDHCP.Enabled && paramLanDHCP.Value;
            paramLanIP.ReadOnly = dhcpChecked;
            paramLanSubnet.ReadOnly = dhcpChecked;
            paramLanGateway.ReadOnly = dhcpChecked;
            paramLanDNS.ReadOnly = dhcpChecked;
            paramLanMac.ReadOnly = dhcpChecked;

            // The value is sent here directly, with the second argument set to true, and not
            // through the shared handler. Programmatic changes made while _internalChanging is
            // set are not sent.
            if (!_internalChanging && _projector != null)
            {
                _projector.LanDHCP = paramLanDHCP.Value;
                _projector.BeginWriteParameter(ProjectorCommand.LanDHCP, true);
            }
        }

        private void paramPIPMode_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.PictureInPicture);
        }

        /// <summary>
        /// The throw ratio display is updated for the new lens type before the type is stored and
        /// sent. Nothing is sent while _internalChanging is set.
        /// </summary>
        private void ParamLensType_ValueChanged(object sender, EventArgs e)
        {
            UpdateLensThrowRatio((LensType2)paramLensType.Value);
            if (!_internalChanging && _projector != null)
            {
                _projector.LensType = (LensType2)paramLensType.Value;
                _projector.BeginWriteParameter(ProjectorCommand.LensType);
            }
        }

        private void paramDigitalZoom_ValueChanged(object sender, EventArgs e)
        {
            // A digital zoom change refreshes the geometry pane through RefreshTaskPane rather
            // than a category update, and it writes nothing itself.
            RefreshTaskPane(taskPaneGeometry);
        }

        private void ParamLanMode_ValueChanged(object sender, EventArgs e)
        {
            // The network setup pane is refreshed only for user changes. Code changes made while
            // _internalChanging is set skip the refresh.
            if (!_internalChanging)
            {
                RefreshTaskPane(taskPaneNetworkSetup);
            }
            // These two lines run in every case. Because ParamLanDHCP_ValueChanged counts the
            // checkbox only while it is enabled, enabling it here lets the next DHCP change set
            // the address fields read-only.
            paramLanDHCP.Enabled = true;
            paramLanAmxControl.Enabled = true;
        }

        /// <summary>
        /// Only a checkbox sender is acted on, and any other sender is ignored. The light-off timer
        /// is usable only while dynamic black is on. The Image pane is refreshed before the value
        /// is sent with the second argument set to true. Nothing is sent while _internalChanging
        /// is set.
        /// </summary>
        private void ParamDynamicBlack_ValueChanged(object sender, EventArgs e)
        {
            if (sender is ParameterCheckBox)
            {
                paramLightOffTimer.Enabled = ((ParameterCheckBox)sender).Value;
                UpdateTaskPaneUI(CommandCategory.Image);

                if (!_internalChanging && _projector != null)
                {
                    _projector.DynamicBlack = paramDynamicBlack.Value;
                    _projector.BeginWriteParameter(ProjectorCommand.DynamicBlack, true);
                }
            }
        }

        private void _selectedProjector_StatusChanged(object sender, EventArgs e)
        {
            // Any status change of the selected projector updates the power status view. No
            // parameter is written from here.
            PowerStatusViewUpdate();
        }

        #endregion

        #region Internal Methods

        /// <summary>
        /// Walks the tree depth first, starting below parent. Every ParameterControl at any depth
        /// gets the same ProjectorParameters.Parameters list, while parent itself is not assigned.
        /// </summary>
        internal void BindParameterControls(Control parent)
        {
            for (int i = 0; i < parent.Controls.Count; i++)
            {
                Control ctrl = parent.Controls[i];
                // Derived control types also pass this test and are given the list.
                if (ctrl is ParameterControl)
                    ((ParameterControl)ctrl).ParametersList = ProjectorParameters.Parameters;
                // The walk descends into every control that has children, including a
                // ParameterControl with child controls, so nested panels and group boxes are all
                // covered.
                if (ctrl.Controls.Count > 0)
                    BindParameterControls(ctrl);
            }
        }
        #endregion
    }
}
