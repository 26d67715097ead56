/*
 * Copies value changes from the projector task pane's parameter controls into the selected
 * projector model, asks the model to write each change out, and keeps dependent parts of the pane
 * in step. Parameter_ValueChanged is the shared handler: it reads the sender's Parameter and picks
 * one case, unboxes the sender's Value into the matching property of _selectedProjector, and then
 * calls BeginWriteParameter with that same command. Smaller handlers react to single controls by
 * updating one category of the pane, toggling enabled or read-only states, or, for network mode
 * and warp mode, writing a setting themselves. The _internalChanging flag is shared state that
 * stops writes while the control sets values itself. Reset, Refresh and the pane selection methods
 * manage which task pane is shown, and Reset detaches from the projector's StatusChanged event.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using DRATEREX.Controls;
using DRATEREX.Projector.Model;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.MVisionLaser23000
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region Private Methods

        /// <summary>
        /// Shared handler for the parameter controls. It returns at once while _internalChanging is
        /// set, and otherwise one case below stores the new value in the model before the write at
        /// the end sends that same command. For example, a RedGain control holding 40 sets RedGain
        /// to 40 and then calls BeginWriteParameter(ProjectorCommand.RedGain). Cases that also
        /// adjust the UI do so between the store and the write.
        /// </summary>
        private void Parameter_ValueChanged(object sender, EventArgs e)
        {
            //Ignore internal changes
            if (_internalChanging)
                return;

            // Without a selected projector the change is dropped entirely: nothing is stored,
            // nothing is written and no message is shown.
            if (_selectedProjector != null)
            {
                //If a command is handled, we'll write it out
                var commandWritten = true;

                // Parameter names the projector command, and Value holds the new value as an
                // object, which each case unboxes to the type its property expects.
                var parameterControl = sender as ParameterControl;

                // A failing cast or setter ends the handling here and is shown in a message box, so
                // nothing is written for that change.
                try
                {
                    //Switched: update projector settings and write it out
                    switch (parameterControl.Parameter)
                    {
                        // Enum cases unbox Value straight to the enum type, so the control must
                        // hold a value of exactly that enum; a boxed value of any other type
                        // throws InvalidCastException, which the catch at the end reports.
                        case ProjectorCommand.Input:
                            _selectedProjector.Input = (InputMV) parameterControl.Value;
                            break;
                        case ProjectorCommand.TestPattern:
                            _selectedProjector.TestPattern = (TestPattern3) parameterControl.Value;
                            break;
                        case ProjectorCommand.LensLock:
                            _selectedProjector.LensLock = (bool) parameterControl.Value;
                            // Locking the lens disables every lens focus, zoom, memory, centre and
                            // direction control, and unlocking enables them again. The state is
                            // read back from the model's LensLock rather than from the control,
                            // and it is set before the write starts.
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
                            _selectedProjector.LensType = (LensTypeMV) parameterControl.Value;
                            break;
                        case ProjectorCommand.ColorTemp:
                            _selectedProjector.ColorTemp = (ColorTemp) parameterControl.Value;
                            break;
                        case ProjectorCommand.ColorSpace:
                            _selectedProjector.ColorSpace = (ColorSpace) parameterControl.Value;
                            break;
                        case ProjectorCommand.ColorMode:
                            _selectedProjector.ColorMode = (ColorMode) parameterControl.Value;
                            break;
                        case ProjectorCommand.ColorMax:
                            _selectedProjector.ColorMax = (ColorMax) parameterControl.Value;
                            break;
                        // Numeric cases unbox to int, which succeeds only when the control boxes
                        // an Int32; a boxed decimal, long or double throws instead of being
                        // converted, and the value is then reported rather than stored.
                        case ProjectorCommand.RedGain:
                            _selectedProjector.RedGain = (int) parameterControl.Value;
                            break;
                        case ProjectorCommand.GreenGain:
                            _selectedProjector.GreenGain = (int) parameterControl.Value;
                            break;
                        case ProjectorCommand.BlueGain:
                            _selectedProjector.BlueGain = (int) parameterControl.Value;
                            break;
                        case ProjectorCommand.RedLift:
                            _selectedProjector.RedLift = (int) parameterControl.Value;
                            break;
                        case ProjectorCommand.GreenLift:
                            _selectedProjector.GreenLift = (int) parameterControl.Value;
                            break;
                        case ProjectorCommand.BlueLift:
                            _selectedProjector.BlueLift = (int) parameterControl.Value;
                            break;
                        case ProjectorCommand.AutoTestPattern:
                            _selectedProjector.AutoTestPattern = (bool) parameterControl.Value;
                            break;
                        // Each hue, saturation, gain and white-balance setting has its own
                        // command, so changing one of them writes only that single command and
                        // leaves the others untouched.
                        case ProjectorCommand.HSGHueRed:
                            _selectedProjector.HSGHueRed = (int) parameterControl.Value;
                            break;
                        case ProjectorCommand.HSGHueGreen:
                            _selectedProjector.HSGHueGreen = (int) parameterControl.Value;
                            break;
                        case ProjectorCommand.HSGHueBlue:
                            _selectedProjector.HSGHueBlue = (int) parameterControl.Value;
                            break;
                        case ProjectorCommand.HSGHueCyan:
                            _selectedProjector.HSGHueCyan = (int) parameterControl.Value;
                            break;
                        case ProjectorCommand.HSGHueMagenta:
                            _selectedProjector.HSGHueMagenta = (int) parameterControl.Value;
                            break;
                        case ProjectorCommand.HSGHueYellow:
                            _selectedProjector.HSGHueYellow = (int) parameterControl.Value;
                            break;
                        case ProjectorCommand.HSGSaturationRed:
                            _selectedProjector.HSGSaturationRed = (int) parameterControl.Value;
                            break;
                        case ProjectorCommand.HSGSaturationGreen:
                            _selectedProjector.HSGSaturationGreen = (int) parameterControl.Value;
                            break;
                        case ProjectorCommand.HSGSaturationBlue:
                            _selectedProjector.HSGSaturationBlue = (int) parameterControl.Value;
                            break;
                        case ProjectorCommand.HSGSaturationCyan:
                            _selectedProjector.HSGSaturationCyan = (int) parameterControl.Value;
                            break;
                        case ProjectorCommand.HSGSaturationMagenta:
                            _selectedProjector.HSGSaturationMagenta = (int) parameterControl.Value;
                            break;
                        case ProjectorCommand.HSGSaturationYellow:
                            _selectedProjector.HSGSaturationYellow = (int) parameterControl.Value;
                            break;
                        case ProjectorCommand.HSGGainRed:
                            _selectedProjector.HSGGainRed = (int) parameterControl.Value;
                            break;
                        case ProjectorCommand.HSGGainGreen:
                            _selectedProjector.HSGGainGreen = (int) parameterControl.Value;
                            break;
                        case ProjectorCommand.HSGGainBlue:
                            _selectedProjector.HSGGainBlue = (int) parameterControl.Value;
                            break;
                        case ProjectorCommand.HSGGainCyan:
                            _selectedProjector.HSGGainCyan = (int) parameterControl.Value;
                            break;
                        case ProjectorCommand.HSGGainMagenta:
                            _selectedProjector.HSGGainMagenta = (int) parameterControl.Value;
                            break;
                        case ProjectorCommand.HSGGainYellow:
                            _selectedProjector.HSGGainYellow = (int) parameterControl.Value;
                            break;
                        case ProjectorCommand.HSGWhiteBalanceRed:
                            _selectedProjector.HSGWhiteBalanceRed = (int) parameterControl.Value;
                            break;
                        case ProjectorCommand.HSGWhiteBalanceGreen:
                            _selectedProjector.HSGWhiteBalanceGreen = (int) parameterControl.Value;
                            break;
                        case ProjectorCommand.HSGWhiteBalanceBlue:
                            _selectedProjector.HSGWhiteBalanceBlue = (int) parameterControl.Value;
                            break;
                        case ProjectorCommand.Brightness:
                            _selectedProjector.Brightness = (int) parameterControl.Value;
                            break;
                        case ProjectorCommand.Contrast:
                            _selectedProjector.Contrast = (int) parameterControl.Value;
                            break;
                        case ProjectorCommand.Gamma:
                            _selectedProjector.Gamma = (Gamma) parameterControl.Value;
                            break;
                        case ProjectorCommand.Hue:
                            _selectedProjector.Hue = (int) parameterControl.Value;
                            break;
                        case ProjectorCommand.Saturation:
                            _selectedProjector.Saturation = (int) parameterControl.Value;
                            break;
                        case ProjectorCommand.Freeze:
                            _selectedProjector.Freeze = (bool) parameterControl.Value;
                            break;
                        case ProjectorCommand.PictureMode:
                            _selectedProjector.PictureMode = (PicMode) parameterControl.Value;
                            break;
                        case ProjectorCommand.DynamicBlack:
                            _selectedProjector.DynamicBlack = (bool) parameterControl.Value;
                            break;
                        case ProjectorCommand.LightOffTimer:
                            _selectedProjector.LightOffTimer = (LightOffTimer) parameterControl.Value;
                            break;
                        case ProjectorCommand.LaserMode:
                            _selectedProjector.LaserMode = (LaserMode) parameterControl.Value;
                            break;
                        case ProjectorCommand.LaserPower:
                            _selectedProjector.LaserPower = (int) parameterControl.Value;
                            break;
                        // After the flag is stored, UpdateTaskPaneUI runs for the System category
                        // before the write starts, so that category is refreshed from the model's
                        // new value.
                        case ProjectorCommand.ConstantBrightness:
                            _selectedProjector.ConstantBrightness = (bool) parameterControl.Value;
                            UpdateTaskPaneUI(CommandCategory.System);
                            break;
                        case ProjectorCommand.AspectRatio:
                            _selectedProjector.AspectRatio = (AspectRatio) parameterControl.Value;
                            break;
                        case ProjectorCommand.Overscan:
                            // Here and in the Latency case below, the model property name differs
                            // from the command name: Overscan stores OverScan and Latency stores
                            // ImageLatency, but the write still uses the command from the control.
                            _selectedProjector.OverScan = (Overscan) parameterControl.Value;
                            break;
                        case ProjectorCommand.DigitalZoom:
                            _selectedProjector.DigitalZoom = (int) parameterControl.Value;
                            break;
                        case ProjectorCommand.DigitalZoomPan:
                            _selectedProjector.DigitalZoomPan = (int) parameterControl.Value;
                            break;
                        case ProjectorCommand.DigitalZoomScan:
                            _selectedProjector.DigitalZoomScan = (int) parameterControl.Value;
                            break;
                        case ProjectorCommand.Sharpness:
                            _selectedProjector.Sharpness = (int) parameterControl.Value;
                            break;
                        case ProjectorCommand.NoiseReduction:
                            _selectedProjector.NoiseReduction = (int) parameterControl.Value;
                            break;
                        case ProjectorCommand.VGATracking:
                            _selectedProjector.VGATracking = (int) parameterControl.Value;
                            break;
                        case ProjectorCommand.VGASyncLevel:
                            _selectedProjector.VGASyncLevel = (int) parameterControl.Value;
                            break;
                        case ProjectorCommand.VGAPhase:
                            _selectedProjector.VGAPhase = (int) parameterControl.Value;
                            break;
                        case ProjectorCommand.ActiveWarp:
                            _selectedProjector.ActiveWarp = (WarpMode) parameterControl.Value;
                            break;
                        case ProjectorCommand.WarpCustomMode:
                            _selectedProjector.WarpCustomMode = (WarpCustomMode2) parameterControl.Value;
                            break;
                        case ProjectorCommand.HorzKeystone:
                            _selectedProjector.HorzKeystone = (int) parameterControl.Value;
                            break;
                        case ProjectorCommand.VertKeystone:
                            _selectedProjector.VertKeystone = (int) parameterControl.Value;
                            break;
                        case ProjectorCommand.Rotation:
                            _selectedProjector.Rotation = (int) parameterControl.Value;
                            break;
                        case ProjectorCommand.HorzPinBarrel:
                            _selectedProjector.HorzPinBarrel = (int) parameterControl.Value;
                            break;
                        case ProjectorCommand.VertPinBarrel:
                            _selectedProjector.VertPinBarrel = (int) parameterControl.Value;
                            break;
                        // The X and Y controls of one corner share a case: the point is rebuilt
                        // from both controls' current values, so changing either axis stores the
                        // whole corner. The write still uses the sender's own command. For
                        // example, a change on the upper-left Y control with X at 10 and Y at 25
                        // stores Point(10, 25) and writes Corner4ULY.
                        case ProjectorCommand.Corner4ULX:
                        case ProjectorCommand.Corner4ULY:
                            _selectedProjector.Corner4UL = new System.Drawing.Point(param4CornerULX.Value,
                                param4CornerULY.Value);
                            break;
                        case ProjectorCommand.Corner4URX:
                        case ProjectorCommand.Corner4URY:
                            _selectedProjector.Corner4UR = new System.Drawing.Point(param4CornerURX.Value,
                                param4CornerURY.Value);
                            break;
                        case ProjectorCommand.Corner4LLX:
                        case ProjectorCommand.Corner4LLY:
                            _selectedProjector.Corner4LL = new System.Drawing.Point(param4CornerLLX.Value,
                                param4CornerLLY.Value);
                            break;
                        case ProjectorCommand.Corner4LRX:
                        case ProjectorCommand.Corner4LRY:
                            _selectedProjector.Corner4LR = new System.Drawing.Point(param4CornerLRX.Value,
                                param4CornerLRY.Value);
                            break;
                        case ProjectorCommand.ArcTop:
                            _selectedProjector.ArcTop = (int) parameterControl.Value;
                            break;
                        case ProjectorCommand.ArcBottom:
                            _selectedProjector.ArcBottom = (int) parameterControl.Value;
                            break;
                        case ProjectorCommand.ArcLeft:
                            _selectedProjector.ArcLeft = (int) parameterControl.Value;
                            break;
                        case ProjectorCommand.ArcRight:
                            _selectedProjector.ArcRight = (int) parameterControl.Value;
                            break;
                        case ProjectorCommand.WarpFilter:
                            _selectedProjector.WarpFilter = (WarpFilter) parameterControl.Value;
                            break;
                        case ProjectorCommand.WarpHFilter:
                            _selectedProjector.WarpHFilter = (int) parameterControl.Value;
                            break;
                        case ProjectorCommand.WarpVFilter:
                            _selectedProjector.WarpVFilter = (int) parameterControl.Value;
                            break;
                        case ProjectorCommand.Format3D:
                            _selectedProjector.Format3D = (Format3D) parameterControl.Value;
                            break;
                        case ProjectorCommand.DarkTime3D:
                            _selectedProjector.DarkTime3D = (DarkTime3D) parameterControl.Value;
                            break;
                        case ProjectorCommand.Dominance3D:
                            _selectedProjector.Dominance3D = (Dominance3D) parameterControl.Value;
                            break;
                        case ProjectorCommand.SynchOffset3D:
                            _selectedProjector.SynchOffset3D = (int) parameterControl.Value;
                            break;
                        case ProjectorCommand.SyncRef3D:
                            _selectedProjector.SyncRef3D = (SyncRef3D) parameterControl.Value;
                            break;
                        case ProjectorCommand.DLPlink3D:
                            _selectedProjector.DLPlink3D = (bool) parameterControl.Value;
                            break;
                        case ProjectorCommand.EdgeBlendStatus:
                            _selectedProjector.EdgeBlendStatus = (bool) parameterControl.Value;
                            break;
                        case ProjectorCommand.EdgeBlendAlignPattern:
                            _selectedProjector.EdgeBlendAlignPattern = (bool) parameterControl.Value;
                            break;
                        // A width equal to EB_WIDTH_OFF is stored as 0, and any other width is
                        // stored unchanged. With the control at EB_WIDTH_OFF EdgeBlendTop becomes
                        // 0, and at 12 it becomes 12. The same rule holds for the bottom, left and
                        // right widths below.
                        case ProjectorCommand.EdgeBlendTop:
                            _selectedProjector.EdgeBlendTop =
                                (int) parameterControl.Value == EB_WIDTH_OFF ? 0 : (int) parameterControl.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBottom:
                            _selectedProjector.EdgeBlendBottom =
                                (int) parameterControl.Value == EB_WIDTH_OFF ? 0 : (int) parameterControl.Value;
                            break;
                        case ProjectorCommand.EdgeBlendLeft:
                            _selectedProjector.EdgeBlendLeft =
                                (int) parameterControl.Value == EB_WIDTH_OFF ? 0 : (int) parameterControl.Value;
                            break;
                        case ProjectorCommand.EdgeBlendRight:
                            _selectedProjector.EdgeBlendRight =
                                (int) parameterControl.Value == EB_WIDTH_OFF ? 0 : (int) parameterControl.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUTop:
                            // Blend level values, unlike the widths above, are stored exactly as
                            // the control gives them, with no mapping to 0.
                            _selectedProjector.EdgeBlendBluTop = (int) parameterControl.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUBottom:
                            _selectedProjector.EdgeBlendBluBottom = (int) parameterControl.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLULeft:
                            _selectedProjector.EdgeBlendBluLeft = (int) parameterControl.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLURight:
                            _selectedProjector.EdgeBlendBluRight = (int) parameterControl.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLURed:
                            _selectedProjector.EdgeBlendBluRed = (int) parameterControl.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUGreen:
                            _selectedProjector.EdgeBlendBluGreen = (int) parameterControl.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUBlue:
                            _selectedProjector.EdgeBlendBluBlue = (int) parameterControl.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUAll:
                            _selectedProjector.EdgeBlendBluAll = (int) parameterControl.Value;
                            break;
                        case ProjectorCommand.EdgeBlendLeftStart:
                            _selectedProjector.EdgeBlendLeftStart = (int) parameterControl.Value;
                            break;
                        case ProjectorCommand.EdgeBlendRightStart:
                            _selectedProjector.EdgeBlendRightStart = (int) parameterControl.Value;
                            break;
                        case ProjectorCommand.EdgeBlendTopStart:
                            _selectedProjector.EdgeBlendTopStart = (int) parameterControl.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBottomStart:
                            _selectedProjector.EdgeBlendBottomStart = (int) parameterControl.Value;
                            break;
                        // Blanking amounts are stored as given, and no range check happens in this
                        // handler.
                        case ProjectorCommand.BlankingTop:
                            _selectedProjector.BlankingTop = (int) parameterControl.Value;
                            break;
                        case ProjectorCommand.BlankingBottom:
                            _selectedProjector.BlankingBottom = (int) parameterControl.Value;
                            break;
                        case ProjectorCommand.BlankingLeft:
                            _selectedProjector.BlankingLeft = (int) parameterControl.Value;
                            break;
                        case ProjectorCommand.BlankingRight:
                            _selectedProjector.BlankingRight = (int) parameterControl.Value;
                            break;
                        case ProjectorCommand.Orientation:
                            // The type is qualified because System.Windows.Forms, also imported,
                            // has its own Orientation type, and the bare name would be ambiguous.
                            _selectedProjector.Orientation = (DRATEREX.Tools.Orientation) parameterControl.Value;
                            break;
                        case ProjectorCommand.StartupLogo:
                            _selectedProjector.StartupLogo = (StartupLogo) parameterControl.Value;
                            break;
                        case ProjectorCommand.NoSignalLightOff:
                            _selectedProjector.NoSignalLightOff = (NoSignalLightOff) parameterControl.Value;
                            break;
                        case ProjectorCommand.BlankScreen:
                            _selectedProjector.BlankScreen = (BlankScreen) parameterControl.Value;
                            break;
                        case ProjectorCommand.Trigger1:
                            _selectedProjector.Trigger1 = (Trigger) parameterControl.Value;
                            break;
                        case ProjectorCommand.Trigger2:
                            _selectedProjector.Trigger2 = (Trigger) parameterControl.Value;
                            break;
                        case ProjectorCommand.AutoSource:
                            _selectedProjector.AutoSource = (bool) parameterControl.Value;
                            break;
                        case ProjectorCommand.ScreenSetting:
                            _selectedProjector.ScreenSetting = (ScreenSetting) parameterControl.Value;
                            break;
                        case ProjectorCommand.HighAltitude:
                            _selectedProjector.HighAltitude = (Altitude) parameterControl.Value;
                            break;
                        case ProjectorCommand.StandbyMode:
                            _selectedProjector.StandbyMode = (StandbyModeMV) parameterControl.Value;
                            break;
                        case ProjectorCommand.Latency:
                            _selectedProjector.ImageLatency = (ImageLatency) parameterControl.Value;
                            break;
                        case ProjectorCommand.PicMuteConfig:
                            _selectedProjector.PicMuteConfig = (PicMuteConfig) parameterControl.Value;
                            break;
                        case ProjectorCommand.CustomMask:
                            _selectedProjector.CustomMask = (CustomMask) parameterControl.Value;
                            break;
                        case ProjectorCommand.OSDLanguage:
                            _selectedProjector.OSDLanguage = (OSDLanguage) parameterControl.Value;
                            break;
                        case ProjectorCommand.OSDMenuPos:
                            _selectedProjector.OSDMenuPos = (OSDMenuPosition) parameterControl.Value;
                            break;
                        case ProjectorCommand.OSDTransparency:
                            _selectedProjector.OSDTransparency = (OSDTransparency) parameterControl.Value;
                            break;
                        case ProjectorCommand.OSDTimer:
                            _selectedProjector.OSDTimer = (OSDTimer) parameterControl.Value;
                            break;
                        case ProjectorCommand.OSDRotation:
                            _selectedProjector.OSDRotation = (OSDRotation) parameterControl.Value;
                            break;
                        case ProjectorCommand.OSDMessageBox:
                            _selectedProjector.OSDMessageBox = (bool) parameterControl.Value;
                            break;
                        case ProjectorCommand.LanMode:
                            // The network mode is stored here and written under the LanMode
                            // command. ParamLanMode_ValueChanged below sets the same property but
                            // writes it under NetworkMode.
                            _selectedProjector.NetworkMode = (NetworkMode) parameterControl.Value;
                            break;
                        case ProjectorCommand.LanIP:
                            // A null Value passes the string cast and is stored as null, while any
                            // non-string value throws. The same holds for the subnet, gateway,
                            // DNS, schedule, date and time cases.
                            _selectedProjector.LanIP = (string) parameterControl.Value;
                            break;
                        case ProjectorCommand.LanSubnet:
                            _selectedProjector.LanSubnet = (string) parameterControl.Value;
                            break;
                        case ProjectorCommand.LanGateway:
                            _selectedProjector.LanGateway = (string) parameterControl.Value;
                            break;
                        case ProjectorCommand.LanDNS:
                            _selectedProjector.LanDNS = (string) parameterControl.Value;
                            break;
                        case ProjectorCommand.LanDHCP:
                            // Storing DHCP here does not change the address fields' read-only
                            // state; ParamLanDHCP_ValueChanged handles that separately.
                            _selectedProjector.LanDHCP = (bool) parameterControl.Value;
                            break;
                        case ProjectorCommand.LanAmxControl:
                            _selectedProjector.LanAmxControl = (bool) parameterControl.Value;
                            break;
                        // The MAC address is shown but never written: this case clears
                        // commandWritten, so no write request is sent for it.
                        case ProjectorCommand.LanMac:
                            //Ignore write
                            commandWritten = false;
                            break;
                        case ProjectorCommand.Shutter:
                        {
                            // Shutter and Power are assigned only when they differ from the
                            // model's current state. commandWritten stays true either way, so
                            // BeginWriteParameter still runs when the value is unchanged.
                            var shutter = (bool) parameterControl.Value;
                            if (shutter != _selectedProjector.Shutter)
                                _selectedProjector.Shutter = shutter;
                            break;
                        }
                        case ProjectorCommand.Power:
                        {
                            var power = (bool) parameterControl.Value;
                            if (power != _selectedProjector.Power)
                                _selectedProjector.Power = power;
                            break;
                        }
                        case ProjectorCommand.IREnable:
                            _selectedProjector.IREnable = (bool) parameterControl.Value;
                            break;
                        case ProjectorCommand.IRCode:
                            _selectedProjector.IRCode = (int) parameterControl.Value;
                            break;
                        case ProjectorCommand.PipMode:
                            _selectedProjector.PipMode = (bool) parameterControl.Value;
                            break;
                        case ProjectorCommand.PipInput:
                            _selectedProjector.PipInput = (PipInputMV) parameterControl.Value;
                            break;
                        case ProjectorCommand.PipPosition:
                            _selectedProjector.PipPosition = (PipPosition) parameterControl.Value;
                            break;
                        case ProjectorCommand.AutoPowerOn:
                            _selectedProjector.AutoPowerOn = (bool) parameterControl.Value;
                            break;
                        case ProjectorCommand.AutoPowerOff:
                            _selectedProjector.AutoPowerOff = (bool) parameterControl.Value;
                            break;
                        case ProjectorCommand.SchedulePower:
                            _selectedProjector.SchedulePower = (bool) parameterControl.Value;
                            // UpdateSchedulePowerDayTime runs after the flag is stored and before
                            // the write starts, so it sees the new SchedulePower value.
                            UpdateSchedulePowerDayTime();
                            break;
                        case ProjectorCommand.Schedule1OnDay:
                            // The schedule day and time strings are passed on exactly as the
                            // control holds them, and no parsing or format check happens here.
                            _selectedProjector.Schedule1OnDay = (string) parameterControl.Value;
                            break;
                        case ProjectorCommand.Schedule1OnTime:
                            _selectedProjector.Schedule1OnTime = (string) parameterControl.Value;
                            break;
                        case ProjectorCommand.Schedule1OffDay:
                            _selectedProjector.Schedule1OffDay = (string) parameterControl.Value;
                            break;
                        case ProjectorCommand.Schedule1OffTime:
                            _selectedProjector.Schedule1OffTime = (string) parameterControl.Value;
                            break;
                        case ProjectorCommand.Schedule2OnDay:
                            _selectedProjector.Schedule2OnDay = (string) parameterControl.Value;
                            break;
                        case ProjectorCommand.Schedule2OnTime:
                            _selectedProjector.Schedule2OnTime = (string) parameterControl.Value;
                            break;
                        case ProjectorCommand.Schedule2OffDay:
                            _selectedProjector.Schedule2OffDay = (string) parameterControl.Value;
                            break;
                        case ProjectorCommand.Schedule2OffTime:
                            _selectedProjector.Schedule2OffTime = (string) parameterControl.Value;
                            break;
                        case ProjectorCommand.ClockDate:
                            _selectedProjector.Date = (string) parameterControl.Value;
                            break;
                        case ProjectorCommand.ClockTime:
                            _selectedProjector.Time = (string) parameterControl.Value;
                            break;
                        case ProjectorCommand.TimeZone:
                            _selectedProjector.TimeZone = (int) parameterControl.Value;
                            break;
                        case ProjectorCommand.EdidModeHdmi:
                            _selectedProjector.EdidModeHdmi = (EdidMode) parameterControl.Value;
                            break;
                        case ProjectorCommand.EdidModeHdmi2:
                            _selectedProjector.EdidModeHdmi2 = (EdidMode) parameterControl.Value;
                            break;
                        case ProjectorCommand.EdidModeDp:
                            _selectedProjector.EdidModeDp = (EdidMode) parameterControl.Value;
                            break;
                        case ProjectorCommand.EdidModeHdbt:
                            _selectedProjector.EdidModeHdbt = (EdidMode) parameterControl.Value;
                            break;
                        case ProjectorCommand.ShutterActive:
                            _selectedProjector.ShutterActive = (bool) parameterControl.Value;
                            break;
                        // Any command without a case stores nothing and, with commandWritten
                        // cleared, writes nothing either.
                        default:
                            commandWritten = false;
                            break;
                    }

                    //Write parameter
                    if (commandWritten)
                    {
                        // The write comes after the setter, so the model already holds the new
                        // value when BeginWriteParameter is called with the sender's command.
                        _selectedProjector.BeginWriteParameter(parameterControl.Parameter);
                    }
                }
                catch (Exception ex)
                {
                    // Exceptions from a cast, a setter or BeginWriteParameter are shown in a
                    // message box owned by this control and then swallowed, so the handler returns
                    // normally.
                    MessageBox.Show(this, ex.Message);
                }
            }
        }

        /// <summary>
        /// The address fields become read-only only when DHCP is both enabled and checked. With
        /// DHCP checked but disabled, as ParamLanMode_ValueChanged leaves it outside Control mode,
        /// the IP, subnet, gateway, DNS and MAC fields stay editable. The MAC field follows the
        /// same rule even though its changes are never written.
        /// </summary>
        private void ParamLanDHCP_ValueChanged(object sender, EventArgs e)
        {
            var readonlySettings = paramLanDHCP.Enabled && paramLanDHCP.Value;
            paramLanIP.ReadOnly = readonlySettings;
            paramLanSubnet.ReadOnly = readonlySettings;
            paramLanGateway.ReadOnly = readonlySettings;
            paramLanDNS.ReadOnly = readonlySettings;
            paramLanMac.ReadOnly = readonlySettings;
        }

        private void paramLaserMode_ValueChanged(object sender, EventArgs e)
        {
            // Changing the laser mode only updates the System category of the pane through
            // UpdateTaskPaneUI, and this handler stores and writes nothing itself.
            UpdateTaskPaneUI(CommandCategory.System);
        }

        internal void paramInput_ValueChanged(object sender, EventArgs e)
        {
            // The method is internal, so code outside this class in the assembly can call it too.
            // It updates the INPUT category first and then calls ResetCategoryCache. It
            // dereferences _selectedProjector, so a projector must be selected when it runs.
            UpdateTaskPaneUI(CommandCategory.INPUT);

            //Reset cached parameters updated on input change
            _selectedProjector.ResetCategoryCache();
        }

        private void paramColorMode_ValueChanged(object sender, EventArgs e)
        {
            // Like the color max, 3D, edge-blend, LAN and PIP handlers below, this only refreshes
            // one category of the pane, and the value itself is handled elsewhere.
            UpdateTaskPaneUI(CommandCategory.ColorMode);
        }

        private void paramColorMax_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.ColorMax);
        }

        private void param3DFormat_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.Settings3D);
        }

        private void paramEBStatus_ValueChanged(object sender, EventArgs e)
        {
            // All five edge-blend handlers refresh the same EdgeBlend category, so toggling blend
            // status or changing any one width updates that whole category.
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
            // Refreshes the COMMUNICATION category only. ParamLanMode_ValueChanged below differs
            // from this name only in letter case, and it also writes the mode.
            UpdateTaskPaneUI(CommandCategory.COMMUNICATION);
        }

        private void paramPIPMode_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.PIP);
        }

        private void paramDigitalZoom_ValueChanged(object sender, EventArgs e)
        {
            // A digital zoom change refreshes the whole geometry pane through RefreshTaskPane
            // rather than updating a category.
            RefreshTaskPane(taskPaneGeometry);
        }

        /// <summary>
        /// The network mode is written only for user changes, but the DHCP and AMX control states
        /// are updated for every change and taken from the model's NetworkMode, not from the
        /// control. In Control mode both boxes are enabled; in any other mode both are disabled,
        /// and Service mode also sets both to false. For example, switching to Service writes
        /// NetworkMode, disables both boxes and clears them without writing DHCP or AMX. A
        /// projector must be selected even during internal changes, because the model is read there
        /// too.
        /// </summary>
        private void ParamLanMode_ValueChanged(object sender, EventArgs e)
        {
            //Write network mode setting
            if (!_internalChanging)
            {
                // The model is updated before the write, and the write uses the NetworkMode
                // command rather than LanMode. The network setup pane is refreshed only after the
                // write has been started.
                _selectedProjector.NetworkMode = (NetworkMode) paramLanMode.Value;
                _selectedProjector.BeginWriteParameter(ProjectorCommand.NetworkMode);

                //Refresh view
                RefreshTaskPane(taskPaneNetworkSetup);
            }

            //Disable DHCP writing on wireless LAN
            paramLanDHCP.Enabled = _selectedProjector.NetworkMode == NetworkMode.Control;

            //Disable Amx Control on wireless LAN
            paramLanAmxControl.Enabled = _selectedProjector.NetworkMode == NetworkMode.Control;

            //Clear DHCP and Amx Control on wireless network
            if (_selectedProjector.NetworkMode == NetworkMode.Service)
            {
                // The flag makes Parameter_ValueChanged ignore these two programmatic changes, so
                // clearing the boxes sends no DHCP or AMX write to the device. It is set back to
                // its earlier value afterwards.
                var wasInternalChanging = _internalChanging;
                _internalChanging = true;
                paramLanDHCP.Value = false;
                paramLanAmxControl.Value = false;
                _internalChanging = wasInternalChanging;
            }
        }

        /// <summary>
        /// Each StatusChanged event from the selected projector refreshes the power status view;
        /// Reset removes this handler.
        /// </summary>
        private void _selectedProjector_StatusChanged(object sender, EventArgs e)
        {
            PowerStatusViewUpdate();
        }

        /// <summary>
        /// Walks the control tree depth first and gives every ParameterControl, at any nesting
        /// depth, the same ProjectorParameters.Parameters list. Children of a ParameterControl are
        /// visited as well. For a panel holding a group box with two parameter controls, the first
        /// level reaches the box and the recursion binds both controls inside it.
        /// </summary>
        internal void BindParameterControls(Control parent)
        {
            for (var i = 0; i < parent.Controls.Count; i++)
            {
                var child = parent.Controls[i];
                if (child is ParameterControl)
                    ((ParameterControl) child).ParametersList = ProjectorParameters.Parameters;

                // The recursion follows the child's own binding and runs only for children that
                // contain controls, so leaf controls end the descent.
                if (child.Controls.Count > 0)
                    BindParameterControls(child);
            }
        }

        private void cboWarpMode_ValueChanged(object sender, EventArgs e)
        {
            // Delegates to WarpModeSelection, which applies and writes the chosen mode.
            WarpModeSelection();
        }

        private void WarpModeSelection()
        {
            // Nothing happens before the window handle exists or during internal changes, so
            // loading a value into cboWarpMode sends no write. Otherwise custom warp is enabled
            // only in Custom mode, and the reset button in every other mode.
            if (IsHandleCreated && !_internalChanging)
            {
                var warpMode = (WarpMode) cboWarpMode.Value;
                paramCustomWarp.Enabled = warpMode == WarpMode.Custom;
                buttonResetWarp.Enabled = warpMode != WarpMode.Custom;

                // Each mode enables its own container with both flags true. Keystone also disables
                // rotation, Pincushion disables keystone and rotation, and Off and Custom pass
                // null. Every listed mode calls ResetWarpSettings(false), while a mode without a
                // case skips both steps but is still written below.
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
                    case WarpMode.Off:
                    case WarpMode.Custom:
                        EnableWarpSettings(null, true, true);
                        ResetWarpSettings(false);
                        break;
                }

                // The mode is stored and written even when it equals the current one, because
                // nothing compares it first. It uses the ActiveWarp command, the same one the
                // ActiveWarp case in Parameter_ValueChanged writes.
                _selectedProjector.ActiveWarp = warpMode;
                _selectedProjector.BeginWriteParameter(ProjectorCommand.ActiveWarp);
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Returns the control to its empty state: it clears the view and the projector, sets the
        /// category to None, shows the home pane and disables it. StatusChanged is unsubscribed
        /// before the reference is dropped. Otherwise the old projector's event would keep holding
        /// this control and go on calling PowerStatusViewUpdate.
        /// </summary>
        public void Reset()
        {
            _selectedView = null;
            if (_selectedProjector != null)
            {
                // Removing with a new delegate works because delegates compare equal by target and
                // method, so it matches a handler added for the same method on this instance.
                _selectedProjector.StatusChanged -= new EventHandler(_selectedProjector_StatusChanged);
            }
            _selectedProjector = null;
            _selectedcategory = CommandCategory.None;
            // Home is selected first, so that the Enabled change on the next line applies to the
            // home pane.
            panelGroupContainer.SelectedPanel = taskPaneHome;
            panelGroupContainer.SelectedPanel.Enabled = false;
            log.Debug("Reset");
        }

        public override void Refresh()
        {
            // The visible pane is refreshed only when one is selected and a category is active.
            // After Reset the category is None, so Refresh does nothing until _selectedcategory
            // takes another value.
            if (panelGroupContainer.SelectedPanel != null && _selectedcategory != CommandCategory.None)
                RefreshTaskPane(panelGroupContainer.SelectedPanel);
        }

        /// <summary>
        ///     Select home taskpane
        /// </summary>
        public void SelectHomeTaskPane()
        {
            // Unlike SelectPreviousTaskPane, this leaves _previousTaskPane as it is.
            panelGroupContainer.SelectedPanel = taskPaneHome;
        }

        /// <summary>
        ///     Select previous taskpane or home
        /// </summary>
        public void SelectPreviousTaskPane()
        {
            // Goes back to _previousTaskPane only when one is stored and it is not already shown,
            // and otherwise to home. The stored pane is cleared in both cases, so a second call
            // with no new previous pane goes home.
            if (_previousTaskPane != null && _previousTaskPane != panelGroupContainer.SelectedPanel)
                panelGroupContainer.SelectedPanel = _previousTaskPane;
            else
                panelGroupContainer.SelectedPanel = taskPaneHome;

            _previousTaskPane = null;
        }

        #endregion
    }
}
