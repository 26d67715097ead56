using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DRATEREX.Controls;
using DRATEREX.Projector.Properties;
using DRATEREX.Tools;
using DRATEREX.Tools.Utility.Control;

namespace DRATEREX.Projector.Model.Titan410004KUHD
{
    [ToolboxItem(false)]
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region EB clearance controls

        private void buttonEdgeBlendBluIncAll_Click(object sender, EventArgs e)
        {
            _projector.BeginSendCommand(ProjectorCommand.EDGE_BLEND_BRIGHTNESS_INCREASE_ALL);
            RefreshTaskPane(taskPaneEB);
        }

        private void buttonEdgeBlendBluDecAll_Click(object sender, EventArgs e)
        {
            _projector.BeginSendCommand(ProjectorCommand.EDGE_BLEND_BRIGHTNESS_DECREASE_ALL);
            RefreshTaskPane(taskPaneEB);
        }

        private void buttonLiftsGainsReset_Clicked(object sender, EventArgs e)
        {
            _projector.BeginSendCommand(ProjectorCommand.COLOR_ADJUST_RESET);
            RefreshTaskPane(taskPaneLiftsAndGains);
        }

        #endregion

        /// <summary>
        /// Single handler for every ParameterControl on the panel. It maps the control's Parameter
        /// to the matching projector property, then queues one write for that command. Cases that
        /// manage their own write, or that have no mapping, clear 'write' so nothing extra is sent.
        /// </summary>
        private void Parameter_ValueChanged(object sender, EventArgs e)
        {
            // Values are set from code while the panel is loaded from the projector. Without this
            // guard, every refreshed control would send its value straight back to the projector.
            if (_internalChanging)
                return;

            if (_projector != null)
            {
                // Stays true unless a case clears it. Only commands that a case assigns reach
                // BeginWriteParameter.
                var write = true;
                // 'as' gives null for a sender that is not a ParameterControl. The next line then
                // throws, and the empty catch below swallows it, so such a sender sends nothing.
                var param = sender as ParameterControl;
                // Any failure in a cast or a property setter is swallowed by the empty catch. A
                // value of the wrong type therefore sends nothing and shows no error.
                try
                {
                    switch (param.Parameter)
                    {
                        case ProjectorCommand.INPUT_SOURCE:
                            // The control holds a list position, not a source id.
                            // GetSourceInputIndex turns the position into the value the projector
                            // expects.
                            _projector.Input = GetSourceInputIndex((int)param.Value);
                            break;
                        case ProjectorCommand.TEST_PATTERN:
                            _projector.TestPattern = (TestPattern1)param.Value;
                            break;
                        case ProjectorCommand.LENS_LOCK:
                            _projector.LensLock = (bool)param.Value;
                            // All lens movement and lens type controls follow the lock. They are
                            // enabled only while the lock is off. The value is read back from
                            // _projector after the assignment, so the UI matches whatever the
                            // property now holds.
                            panelLensFocus.Enabled =
                            panelLensZoom.Enabled =
                            buttonLensCenter.Enabled =
                            buttonLensDown.Enabled =
                            buttonLensUp.Enabled =
                            buttonLensLeft.Enabled =
                            buttonLensRight.Enabled =
                            paramLensType.Enabled =
                            labelLensThrow.Enabled =
                            nudLensThrow.Enabled = _projector.LensLock ? false : true;
                            break;
                        case ProjectorCommand.LENS_TYPE:
                            _projector.LensType = (LensType1)param.Value;
                            break;
                        case ProjectorCommand.COLOR_TEMP:
                            _projector.ColorTemp = (ColorTemp)param.Value;
                            break;
                        case ProjectorCommand.COLOR_SPACE:
                            _projector.ColorSpace = (ColorSpace)param.Value;
                            break;
                        case ProjectorCommand.COLOR_MODE:
                            _projector.ColorMode = (ColorMode)param.Value;
                            break;
                        case ProjectorCommand.COLOR_MAX:
                            _projector.ColorMax = (ColorMax1)param.Value;
                            break;

                        case ProjectorCommand.RED_GAIN:
                            _projector.RedGain = (int)param.Value;
                            break;
                        case ProjectorCommand.GREEN_GAIN:
                            _projector.GreenGain = (int)param.Value;
                            break;
                        case ProjectorCommand.BLUE_GAIN:
                            _projector.BlueGain = (int)param.Value;
                            break;

                        case ProjectorCommand.RED_LIFT:
                            _projector.RedLift = (int)param.Value;
                            break;
                        case ProjectorCommand.GREEN_LIFT:
                            _projector.GreenLift = (int)param.Value;
                            break;
                        case ProjectorCommand.BLUE_LIFT:
                            _projector.BlueLift = (int)param.Value;
                            break;
                        case ProjectorCommand.AUTO_TEST_PATTERN:
                            _projector.AutoTestPattern = (bool)param.Value;
                            break;

                        case ProjectorCommand.HSG_HUE_RED:
                            _projector.HSGHueRed = (int)param.Value;
                            break;
                        case ProjectorCommand.HSG_HUE_GREEN:
                            _projector.HSGHueGreen = (int)param.Value;
                            break;
                        case ProjectorCommand.HSG_HUE_BLUE:
                            _projector.HSGHueBlue = (int)param.Value;
                            break;
                        case ProjectorCommand.HSG_HUE_CYAN:
                            _projector.HSGHueCyan = (int)param.Value;
                            break;
                        case ProjectorCommand.HSG_HUE_MAGENTA:
                            _projector.HSGHueMagenta = (int)param.Value;
                            break;
                        case ProjectorCommand.HSG_HUE_YELLOW:
                            _projector.HSGHueYellow = (int)param.Value;
                            break;

                        case ProjectorCommand.HSG_SATURATION_RED:
                            _projector.HSGSaturationRed = (int)param.Value;
                            break;
                        case ProjectorCommand.HSG_SATURATION_GREEN:
                            _projector.HSGSaturationGreen = (int)param.Value;
                            break;
                        case ProjectorCommand.HSG_SATURATION_BLUE:
                            _projector.HSGSaturationBlue = (int)param.Value;
                            break;
                        case ProjectorCommand.HSG_SATURATION_CYAN:
                            _projector.HSGSaturationCyan = (int)param.Value;
                            break;
                        case ProjectorCommand.HSG_SATURATION_MAGENTA:
                            _projector.HSGSaturationMagenta = (int)param.Value;
                            break;
                        case ProjectorCommand.HSG_SATURATION_YELLOW:
                            _projector.HSGSaturationYellow = (int)param.Value;
                            break;

                        case ProjectorCommand.HSG_GAIN_RED:
                            _projector.HSGGainRed = (int)param.Value;
                            break;
                        case ProjectorCommand.HSG_GAIN_GREEN:
                            _projector.HSGGainGreen = (int)param.Value;
                            break;
                        case ProjectorCommand.HSG_GAIN_BLUE:
                            _projector.HSGGainBlue = (int)param.Value;
                            break;
                        case ProjectorCommand.HSG_GAIN_CYAN:
                            _projector.HSGGainCyan = (int)param.Value;
                            break;
                        case ProjectorCommand.HSG_GAIN_MAGENTA:
                            _projector.HSGGainMagenta = (int)param.Value;
                            break;
                        case ProjectorCommand.HSG_GAIN_YELLOW:
                            _projector.HSGGainYellow = (int)param.Value;
                            break;

                        case ProjectorCommand.HSG_WHITEBALANCE_RED:
                            _projector.HSGWhiteBalanceRed = (int)param.Value;
                            break;
                        case ProjectorCommand.HSG_WHITEBALANCE_GREEN:
                            _projector.HSGWhiteBalanceGreen = (int)param.Value;
                            break;
                        case ProjectorCommand.HSG_WHITEBALANCE_BLUE:
                            _projector.HSGWhiteBalanceBlue = (int)param.Value;
                            break;

                        case ProjectorCommand.BRIGHTNESS:
                            _projector.Brightness = (int)param.Value;
                            break;
                        case ProjectorCommand.CONTRAST:
                            _projector.Contrast = (int)param.Value;
                            break;
                        case ProjectorCommand.GAMMA:
                            _projector.Gamma = (Gamma2)param.Value;
                            break;
                        case ProjectorCommand.HDR:
                            _projector.Hdr = (Hdr)param.Value;
                            break;
                        case ProjectorCommand.BRIGHTNESS_CORRECTION:
                            _projector.BrightnessCorrection = (BrightnessCorrection)param.Value;
                            break;
                        case ProjectorCommand.HUE:
                            _projector.Hue = (int)param.Value;
                            break;
                        case ProjectorCommand.SATURATION:
                            _projector.Saturation = (int)param.Value;
                            break;
                        case ProjectorCommand.FREEZE:
                            _projector.Freeze = (bool)param.Value;
                            break;
                        case ProjectorCommand.DYNAMIC_BLACK:
                            _projector.DynamicBlack = (bool)param.Value;
                            break;
                        case ProjectorCommand.SMOOTH_PICTURE:
                            _projector.SmoothPicture = (SmoothPicture)param.Value;
                            break;


                        case ProjectorCommand.LIGHT_OFF_TIMER:
                            _projector.LightOffTimer = (LightOffTimer)param.Value;
                            break;
                        case ProjectorCommand.LASER_MODE:
                            _projector.LaserMode = (LaserMode)param.Value;
                            break;
                        case ProjectorCommand.LASER_POWER:
                            _projector.LaserPower = (int)param.Value;
                            break;
                        case ProjectorCommand.CONSTANT_BRIGHTNESS:
                            _projector.ConstantBrightness = (bool)param.Value;
                            // The laser pane is rebuilt because the options that depend on
                            // constant brightness must be re-enabled or disabled right after the
                            // flag changes.
                            UpdateTaskPaneUI(CommandCategory.POWER_LASER);
                            break;
                        case ProjectorCommand.SET_FOLLOW_LASER_POWER:
                            // No property is assigned here, but 'write' is still true. The command
                            // is therefore sent with whatever value _projector already holds.
                            break;
                        case ProjectorCommand.SET_CONSTANT_BRIGHTNESS_TARGET:
                            _projector.ConstantBrightnessTarget = (int)param.Value;
                            break;
                        case ProjectorCommand.MUBC_ENABLE:
                            _projector.MubcEnable = (MubcEnable)param.Value;
                            // The group selector is enabled only for enable values 1 and 2. The
                            // refresh time is enabled only for value 1. These read the
                            // paramMubcEnable control, not _projector.
                            paramMubcGroup.Enabled = (paramMubcEnable.Value == 1 || paramMubcEnable.Value == 2) ? true : false;
                            paramMubcRefreshTime.Enabled = paramMubcEnable.Value == 1 ? true : false;
                            break;
                        case ProjectorCommand.MUBC_GROUP:
                            _projector.MubcGroup = (int)param.Value;
                            break;
                        case ProjectorCommand.MUBC_REFRESH_TIME:
                            _projector.MubcRefreshTime = (int)param.Value;
                            break;
                        case ProjectorCommand.ASPECT_RATIO:
                            _projector.AspectRatio = (AspectRatio)param.Value;
                            break;
                        case ProjectorCommand.OVERSCAN:
                            _projector.OverScan = (Overscan)param.Value;
                            break;
                        case ProjectorCommand.DIGITAL_ZOOM:
                            _projector.DigitalZoom = (int)param.Value;
                            break;
                        case ProjectorCommand.DIGITAL_ZOOM_PAN:
                            _projector.DigitalZoomPan = (int)param.Value;
                            break;
                        case ProjectorCommand.DIGITAL_ZOOM_SCAN:
                            _projector.DigitalZoomScan = (int)param.Value;
                            break;

                        case ProjectorCommand.SHARPNESS:
                            _projector.Sharpness = (int)param.Value;
                            break;
                        case ProjectorCommand.NOISE_REDUCTION:
                            _projector.NoiseReductionLevel = (NoiseReduction)param.Value;
                            break;

                            
                        case ProjectorCommand.VGA_TRACKING:
                            _projector.VGATracking = (int)param.Value;
                            break;
                        case ProjectorCommand.VGA_SYNC_LEVEL:
                            _projector.VGASyncLevel = (int)param.Value;
                            break;
                        case ProjectorCommand.VGA_PHASE:
                            _projector.VGAPhase = (int)param.Value;
                            break;

                        case ProjectorCommand.ACTIVE_WARP:
                            _projector.ActiveWarp = (WarpMode)param.Value;
                            break;
                        // Changing the custom warp mode changes which warp controls apply, so the
                        // warp pane is updated straight away.
                        case ProjectorCommand.EX_27:
                            _projector.WarpCustomModeEx = (WarpCustomMode2)param.Value;
                            UpdateWarpTaskPaneUI();
                            break;
                        case ProjectorCommand.HORIZONTAL_KEYSTONE:
                            _projector.HorzKeystone = (int)param.Value;
                            break;
                        case ProjectorCommand.VERTICAL_KEYSTONE:
                            _projector.VertKeystone = (int)param.Value;
                            break;
                        case ProjectorCommand.ROTATION:
                            _projector.Rotation = (int)param.Value;
                            break;
                        case ProjectorCommand.HORIZONTAL_PIN_BARREL:
                            _projector.HorzPinBarrel = (int)param.Value;
                            break;
                        case ProjectorCommand.VERTICAL_PIN_BARREL:
                            _projector.VertPinBarrel = (int)param.Value;
                            break;
                        // X and Y of a corner share one projector property. Both coordinates are
                        // read from their controls, so changing either one sends the whole point.
                        case ProjectorCommand.CORNER_4_UL_X:
                        case ProjectorCommand.CORNER_4_UL_Y:
                            _projector.Corner4UL = new Point(param4CornerULX.Value, param4CornerULY.Value);
                            break;
                        case ProjectorCommand.CORNER_4_UR_X:
                        case ProjectorCommand.CORNER_4_UR_Y:
                            _projector.Corner4UR = new Point(param4CornerURX.Value, param4CornerURY.Value);
                            break;
                        case ProjectorCommand.CORNER_4_LL_X:
                        case ProjectorCommand.CORNER_4_LL_Y:
                            _projector.Corner4LL = new Point(param4CornerLLX.Value, param4CornerLLY.Value);
                            break;
                        case ProjectorCommand.CORNER_4_LR_X:
                        case ProjectorCommand.CORNER_4_LR_Y:
                            _projector.Corner4LR = new Point(param4CornerLRX.Value, param4CornerLRY.Value);
                            break;
                        case ProjectorCommand.ARC_TOP:
                            _projector.ArcTop = (int)param.Value;
                            break;
                        case ProjectorCommand.ARC_BOTTOM:
                            _projector.ArcBottom = (int)param.Value;
                            break;
                        case ProjectorCommand.ARC_LEFT:
                            _projector.ArcLeft = (int)param.Value;
                            break;
                        case ProjectorCommand.ARC_RIGHT:
                            _projector.ArcRight = (int)param.Value;
                            break;
                        #region keystone, pin barrel

                        case ProjectorCommand.KEYSTONE_ROTATION:
                            _projector.KeystoneRotation = (int)param.Value;
                            break;
                        case ProjectorCommand.PIN_BARREL_KEYSTONE_H:
                            _projector.PinBarrelKeystoneH = (int)param.Value;
                            break;
                        case ProjectorCommand.PIN_BARREL_KEYSTONE_V:
                            _projector.PinBarrelKeystoneV = (int)param.Value;
                            break;
                        case ProjectorCommand.PIN_BARREL_ROTATION:
                            _projector.PinBarrelRotation = (int)param.Value;
                            break;
                        case ProjectorCommand.KEYSTONE_LENS_THROW_RATIO:
                            _projector.KeystoneLensThrow = (int)param.Value;
                            break;
                        case ProjectorCommand.PIN_BARREL_LENS_THROW_RATIO:
                            _projector.PinBarrelLensThrow = (int)param.Value;
                            break;

                        #endregion
                            
                        case ProjectorCommand.FORMAT_3D__4K:
                            _projector.Format3D = (Format3D4K)param.Value;
                            break;
                            
                        case ProjectorCommand.DARK_TIME_3D:
                            _projector.DarkTime3D = (DarkTime3D)param.Value;
                            break;
                        case ProjectorCommand.DOMINANCE_3D:
                            _projector.Dominance3D = (Dominance3D)param.Value;
                            break;
                        case ProjectorCommand.SYNC_REF_3D:
                            _projector.SyncRef3D = (SyncRef3D)param.Value;
                            break;
                        case ProjectorCommand.SYNC_OFFSET_3D:
                            _projector.SynchOffset3D = (int)param.Value;
                            break;

                        #region edge blend status, alignment pattern

                        case ProjectorCommand.EDGE_BLEND_STATUS:
                            _projector.EdgeBlendStatus = (bool)param.Value;
                            break;
                        case ProjectorCommand.EDGE_BLEND_ALIGNMENT_PATTERN:
                            _projector.EdgeBlendAlignPattern = (bool)param.Value;
                            break;

                        #endregion    

                        #region edge blend Geometry

                        // The sentinel EB_WIDTH_OFF is sent as a width of 0, so the control's off
                        // setting becomes a zero width on the projector. The same rule applies to
                        // the other three edges.
                        case ProjectorCommand.EDGE_BLEND_WIDTH_TOP:
                            _projector.EdgeBlendTop = (int)param.Value == EB_WIDTH_OFF ? 0 : (int)param.Value;
                            break;
                        case ProjectorCommand.EDGE_BLEND_WIDTH_BOTTOM:
                            _projector.EdgeBlendBottom = (int)param.Value == EB_WIDTH_OFF ? 0 : (int)param.Value;
                            break;
                        case ProjectorCommand.EDGE_BLEND_WIDTH_LEFT:
                            _projector.EdgeBlendLeft = (int)param.Value == EB_WIDTH_OFF ? 0 : (int)param.Value;
                            break;
                        case ProjectorCommand.EDGE_BLEND_WIDTH_RIGHT:
                            _projector.EdgeBlendRight = (int)param.Value == EB_WIDTH_OFF ? 0 : (int)param.Value;
                            break;

                        #endregion

                        #region edge blend brightness

                        case ProjectorCommand.EDGE_BLEND_BRIGHTNESS_TOP:
                            _projector.EdgeBlendBluTop = (int)param.Value;
                            break;
                        case ProjectorCommand.EDGE_BLEND_BRIGHTNESS_BOTTOM:
                            _projector.EdgeBlendBluBottom = (int)param.Value;
                            break;
                        case ProjectorCommand.EDGE_BLEND_BRIGHTNESS_LEFT:
                            _projector.EdgeBlendBluLeft = (int)param.Value;
                            break;
                        case ProjectorCommand.EDGE_BLEND_BRIGHTNESS_RIGHT:
                            _projector.EdgeBlendBluRight = (int)param.Value;
                            break;
                            
                        case ProjectorCommand.EDGE_BLEND_BRIGHTNESS_RED:
                            _projector.EdgeBlendBluRed = (int)param.Value;
                            break;
                        case ProjectorCommand.EDGE_BLEND_BRIGHTNESS_GREEN:
                            _projector.EdgeBlendBluGreen = (int)param.Value;
                            break;
                        case ProjectorCommand.EDGE_BLEND_BRIGHTNESS_BLUE:
                            _projector.EdgeBlendBluBlue = (int)param.Value;
                            break;
                        case ProjectorCommand.EDGE_BLEND_BRIGHTNESS_ALL:
                            _projector.EdgeBlendBluAll = (int)param.Value;
                            break;

                        #endregion

                        #region edge blend start

                        case ProjectorCommand.EDGE_BLEND_START_LEFT:
                            _projector.EdgeBlendLeftStart = (int)param.Value;
                            break;
                        case ProjectorCommand.EDGE_BLEND_START_RIGHT:
                            _projector.EdgeBlendRightStart = (int)param.Value;
                            break;

                        case ProjectorCommand.EDGE_BLEND_START_TOP:
                            _projector.EdgeBlendTopStart = (int)param.Value;
                            break;
                        case ProjectorCommand.EDGE_BLEND_START_BOTTOM:
                            _projector.EdgeBlendBottomStart = (int)param.Value;
                            break;
                            #endregion

                        case ProjectorCommand.BLANKING_TOP:
                            _projector.BlankingTop = (int)param.Value;
                            break;
                        case ProjectorCommand.BLANKING_BOTTOM:
                            _projector.BlankingBottom = (int)param.Value;
                            break;
                        case ProjectorCommand.BLANKING_LEFT:
                            _projector.BlankingLeft = (int)param.Value;
                            break;
                        case ProjectorCommand.BLANKING_RIGHT:
                            _projector.BlankingRight = (int)param.Value;
                            break;

                        case ProjectorCommand.ORIENTATION:
                            _projector.Orientation = (DRATEREX.Tools.Orientation)param.Value;
                            break;
                        case ProjectorCommand.STARTUP_LOGO:
                            _projector.StartupLogo = (StartupLogo)param.Value;
                            break;
                        case ProjectorCommand.BLANK_SCREEN:
                            _projector.BlankScreen = (BlankScreen1)param.Value;
                            break;
                        case ProjectorCommand.TRIGGER_1:
                            _projector.Trigger1 = (Trigger)param.Value;
                            break;
                        case ProjectorCommand.TRIGGER_2:
                            _projector.Trigger2 = (Trigger)param.Value;
                            break;

                        case ProjectorCommand.AUTO_SOURCE:
                            _projector.AutoSource = (bool)param.Value;
                            break;
                        case ProjectorCommand.SCREEN_SETTING:
                            _projector.ScreenSetting = (ScreenSetting1)param.Value;
                            break;
                        case ProjectorCommand.HIGH_ALTITUDE:
                            _projector.HighAltitude = (Altitude2)param.Value;
                            break;

                        case ProjectorCommand.STANDBY_POWER:
                            _projector.StandbyPower = (StandbyPower)param.Value;
                            break;
                        case ProjectorCommand.STANDBY_PERIOD:
                            _projector.StandbyPeriod = (StandbyPeriod)param.Value;
                            break;
                        case ProjectorCommand.INSTANT_STARTUP:
                            _projector.InstantStartup = (bool)param.Value;
                            break;
                        case ProjectorCommand.KEY_BACKLIGHT:
                            _projector.KeyBacklight = (bool)param.Value;
                            break;
                        case ProjectorCommand.SMEAR_REDUCTION:
                            _projector.SmearReduction = (SmearReduction)param.Value;
                            break;
                        case ProjectorCommand.OUTPUT_FRAMERATE:
                            _projector.OutputFramerate = (OutputFramerate)param.Value;
                            break;
                        case ProjectorCommand.OSD_LANGUAGE:
                            _projector.OSDLanguage = (OSDLanguage)param.Value;
                            break;
                        case ProjectorCommand.OSD_MENU_POSITION:
                            _projector.OSDMenuPos = (OSDMenuPosition)param.Value;
                            break;

                        case ProjectorCommand.OSD_TRANSPARENCY:
                            _projector.OSDTransparency = (OSDTransparency)param.Value;
                            break;
                        case ProjectorCommand.OSD_TIMER:
                            _projector.OSDTimer = (OSDTimer)param.Value;
                            break;
                        case ProjectorCommand.OSD_MESSAGE_BOX:
                            _projector.OSDMessageBox = (bool)param.Value;
                            break;
                        case ProjectorCommand.OSD_ROTATION:
                            _projector.OSDRotation = (OSDRotation)param.Value;
                            break;

                        // Lan settings
                        case ProjectorCommand.LAN_IP:
                            _projector.LanIP = (string)param.Value;
                            break;
                        case ProjectorCommand.LAN_SUBNET:
                            _projector.LanSubnet = (string)param.Value;
                            break;
                        case ProjectorCommand.LAN_GATEWAY:
                            _projector.LanGateway = (string)param.Value;
                            break;
                        case ProjectorCommand.LAN_DNS:
                            _projector.LanDNS = (string)param.Value;
                            break;
                        case ProjectorCommand.LAN_DHCP:
                            _projector.LanDHCP = (bool)param.Value;
                            break;
                        case ProjectorCommand.AMX_CONTROL:
                            _projector.LanAmxControl = (bool)param.Value;
                            break;
                        case ProjectorCommand.LAN_MAC:
                            _projector.LanMac = (string)param.Value;
                            break;

                        // Power
                        case ProjectorCommand.SHUTTER:
                            // The setter is skipped when the value already matches. The command is
                            // still queued below, because 'write' stays true.
                            bool shutter = (bool)param.Value;
                            if(shutter != _projector.Shutter)
                                _projector.Shutter = shutter;
                            break;
                        case ProjectorCommand.POWER:
                            // Power is compared first in the same way, so an unchanged value does
                            // not reassign the property.
                            bool power = (bool)param.Value;
                            if (power != _projector.Power)
                                _projector.Power = power;
                            break;

                        case ProjectorCommand.IR_ENABLE:
                            _projector.IREnable = (bool)param.Value;
                            break;
                        case ProjectorCommand.IR_CODE:
                            _projector.IRCode = (int)param.Value;
                            break;

                        // PIP
                        case ProjectorCommand.PIP_MODE:
                            // PIP mode is written here, before ResetDefaultPipInput runs. 'write'
                            // is cleared so the command is not sent a second time after the
                            // switch.
                            _projector.PipMode = (bool)param.Value;
                            _projector.BeginWriteParameter(param.Parameter);
                            write = false;
                            ResetDefaultPipInput((bool)param.Value);
                            break;
                        case ProjectorCommand.PIP_INPUT:
                            // As with the main input, the list position is turned into a PIP
                            // source value.
                            _projector.PipInput = GetPipSourceInputIndex((int)param.Value);
                            break;
                        case ProjectorCommand.PIP_POSITION:
                            _projector.PipPosition = (PipPosition)param.Value;
                            break;
                        case ProjectorCommand.AUTO_POWER_ON:
                            _projector.AutoPowerOn = (bool)param.Value;
                            break;
                        case ProjectorCommand.AUTO_POWER_OFF:
                            _projector.AutoPowerOff = (bool)param.Value;
                            break;
                        case ProjectorCommand.SCHEDULE_POWER:
                            _projector.SchedulePower = (bool)param.Value;
                            // The schedule day and time controls depend on this flag, so they are
                            // updated right after it changes.
                            UpdateSchedulePowerDayTime();
                            break;
                        case ProjectorCommand.SCHEDULE_1_ON_DAY:
                            _projector.Schedule1OnDay = (string)param.Value;
                            break;
                        case ProjectorCommand.SCHEDULE_1_ON_TIME:
                            _projector.Schedule1OnTime = (string)param.Value;
                            break;
                        case ProjectorCommand.SCHEDULE_1_OFF_DAY:
                            _projector.Schedule1OffDay = (string)param.Value;
                            break;
                        case ProjectorCommand.SCHEDULE_1_OFF_TIME:
                            _projector.Schedule1OffTime = (string)param.Value;
                            break;
                        case ProjectorCommand.SCHEDULE_2_ON_DAY:
                            _projector.Schedule2OnDay = (string)param.Value;
                            break;
                        case ProjectorCommand.SCHEDULE_2_ON_TIME:
                            _projector.Schedule2OnTime = (string)param.Value;
                            break;
                        case ProjectorCommand.SCHEDULE_2_OFF_DAY:
                            _projector.Schedule2OffDay = (string)param.Value;
                            break;
                        case ProjectorCommand.SCHEDULE_2_OFF_TIME:
                            _projector.Schedule2OffTime = (string)param.Value;
                            break;
                        case ProjectorCommand.DATE:
                            _projector.Date = (string)param.Value;
                            break;
                        case ProjectorCommand.TIME:
                            _projector.Time = (string)param.Value;
                            break;
                        case ProjectorCommand.TIME_ZONE:
                            _projector.TimeZone = (int)param.Value;
                            break;
                        case ProjectorCommand.FACTORY_HOT_KEY_1:
                            _projector.Hotkey1 = (HotKey1)param.Value;
                            break;
                        case ProjectorCommand.FACTORY_HOT_KEY_2:
                            _projector.Hotkey2 = (HotKey1)param.Value;
                            break;
                        case ProjectorCommand.FACTORY_HOT_KEY_3:
                            _projector.Hotkey3 = (HotKey1)param.Value;
                            break;
                        case ProjectorCommand.PIC_MUTE:
                            _projector.PicMuteConfig = (PicMuteConfig)param.Value;
                            break;
                        case ProjectorCommand.PIC_MUTE_FADE_IN:
                            _projector.PicMuteFadeIn = (PicMuteFade)param.Value;
                            break;
                        case ProjectorCommand.PIC_MUTE_FADE_OUT:
                            _projector.PicMuteFadeOut = (PicMuteFade)param.Value;
                            break;

                        case ProjectorCommand.EDID_MODE_HDMI_1:
                            _projector.EdidModeHdmi1 = (EdidModeHdmi)param.Value; 
                            break;
                        case ProjectorCommand.EDID_MODE_HDMI_2:
                            _projector.EdidModeHdmi2 = (EdidModeHdmi)param.Value; 
                            break;
                        case ProjectorCommand.EDID_MODE_HDMI_3:
                            _projector.EdidModeHdmi3 = (EdidModeHdmi3D)param.Value; 
                            break;
                        case ProjectorCommand.EDID_MODE_HDMI_4:
                            _projector.EdidModeHdmi4 = (EdidModeHdmi3D)param.Value; 
                            break;
                        case ProjectorCommand.EDID_MODE_HDBT:
                            _projector.EdidModeHdbt = (EdidModeHdbt)param.Value; 
                            break;
                        case ProjectorCommand.EDID_MODE_DP:
                            _projector.EdidModeDp = (EdidModeHdmi)param.Value;
                            break;
                        // Commands with no mapping here are not sent.
                        default:
                            write = false;
                            break;
                    }

                    // One write per change, sent after the property holds its new value.
                    if (write)
                    {
                        _projector.BeginWriteParameter(param.Parameter);
                    }
                }
                catch
                {
                    // ignored
                }
            }
        }

        /// <summary>
        /// Extra handler on the laser mode control. It only refreshes which laser options apply;
        /// the value itself is sent by Parameter_ValueChanged.
        /// </summary>
        private void paramLaserMode_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.POWER_LASER);
        }

        /// <summary>
        /// After an input change, the input pane is updated and the category cache is reset. This
        /// makes later reads fetch values that belong to the new source.
        /// </summary>
        internal void paramInput_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.INPUT);
            _projector.ResetCategoryCache();
        }

        private void paramColorMode_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.COLOR_2);
        }

        private void paramColorMax_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.COLOR_3);
        }

        private void param3DFormat_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory._3D);
        }


        /// <summary>
        /// The edge blend status and the four width handlers all rebuild the edge blend pane,
        /// because which blend controls apply depends on all of them.
        /// </summary>
        private void paramEBStatus_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.EDGE_BLEND);
        }

        private void paramEBWidthT_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.EDGE_BLEND);
        }

        private void paramEBWidthB_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.EDGE_BLEND);
        }

        private void paramEBWidthL_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.EDGE_BLEND);
        }
        private void paramEBWidthR_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.EDGE_BLEND);
        }

        private void paramLanMode_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.NETWORK_2);
        }

        /// <summary>
        /// When DHCP is on and its box is enabled, the address fields become read-only, because the
        /// projector assigns them. The flag is then written with the extra 'true' argument, which
        /// the other writes in the switch do not pass.
        /// </summary>
        private void ParamLanDHCP_ValueChanged(object sender, EventArgs e)
        {
            var readOnly = (paramLanDHCP.Enabled && paramLanDHCP.Value) ? true : false;
            paramLanIP.ReadOnly = readOnly;
            paramLanSubnet.ReadOnly = readOnly;
            paramLanGateway.ReadOnly = readOnly;
            paramLanDNS.ReadOnly = readOnly;
            paramLanMac.ReadOnly = readOnly;

            _projector.LanDHCP = paramLanDHCP.Value;
            _projector.BeginWriteParameter(ProjectorCommand.LAN_DHCP, true);
        }

        private void paramPIPMode_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.PIP);
        }

        /// <summary>
        /// The throw ratio choices are updated before the lens type is sent, so the UI shows the
        /// ratios that fit the new lens.
        /// </summary>
        private void ParamLensType_ValueChanged(object sender, EventArgs e)
        {
            UpdateLensThrowRatio((LensType1)paramLensType.Value);
            _projector.LensType = (LensType1)paramLensType.Value;
            _projector.BeginWriteParameter(ProjectorCommand.LENS_TYPE);
        }

        private void paramDigitalZoom_ValueChanged(object sender, EventArgs e)
        {
            RefreshTaskPane(taskPaneGeometry);
        }

        /// <summary>
        /// The pane is refreshed only for changes made by the user. The DHCP and AMX boxes are
        /// enabled in both cases, including while the panel is being loaded.
        /// </summary>
        private void ParamLanMode_ValueChanged(object sender, EventArgs e)
        {
            if(!_internalChanging)
            {
                RefreshTaskPane(taskPaneNetworkSetup);
            }

            paramLanDHCP.Enabled = paramLanAmxControl.Enabled = true;
        }

        /// <summary>
        /// This runs only for a checkbox sender. The light-off timer is usable only while dynamic
        /// black is on. The value is sent here with the extra 'true' argument.
        /// </summary>
        private void ParamDynamicBlack_ValueChanged(object sender, EventArgs e)
        {
            if (sender is ParameterCheckBox)
            {
                paramLightOffTimer.Enabled = ((ParameterCheckBox)sender).Value;
                UpdateTaskPaneUI(CommandCategory.DYNAMIC_BLACK);
                _projector.DynamicBlack = paramDynamicBlack.Value;
                _projector.BeginWriteParameter(ProjectorCommand.DYNAMIC_BLACK, true);
            }
        }


        /// <summary>
        /// Called when the projector's status changes; the power status view is redrawn to match.
        /// </summary>
        void _selectedProjector_StatusChanged(object sender, EventArgs e)
        {
            PowerStatusViewUpdate();
        }

        #region setup/update parameter controls

        /// <summary>
        /// Walks the whole control tree depth-first and gives every ParameterControl the shared
        /// parameter list. Controls nested inside containers need the list too, which is why the
        /// walk recurses.
        /// </summary>
        internal void BindParameterControls(Control parent)
        {
            for (int i = 0; i < parent.Controls.Count; i++)
            {
                var control = parent.Controls[i];

                if (control is ParameterControl)
                    ((ParameterControl)control).ParametersList = ProjectorParameters.Parameters;

                // Recurses only into controls that have children, so the depth of recursion
                // matches the depth of the control tree.
                if (control.Controls.Count > 0)
                    BindParameterControls(control);
            }
        }

        #endregion
    }
}
