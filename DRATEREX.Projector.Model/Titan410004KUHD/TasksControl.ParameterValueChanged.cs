/*
 * Sends the user's edits in the Titan task panes to the selected projector. The shared
 * Parameter_ValueChanged handler reads the command in a ParameterControl's Parameter and casts the
 * control's Value to the type of the matching _projector property. It then starts a single
 * BeginWriteParameter for that command. Smaller per-control handlers refresh a CommandCategory of
 * the pane UI, enable or lock related controls, and in a few cases write their value themselves.
 * Button handlers fire one-shot commands with BeginSendCommand and then refresh a task pane. Every
 * writing path skips its write while _internalChanging is set. BindParameterControls gives each
 * ParameterControl in a control tree the shared ProjectorParameters.Parameters list.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DRATEREX.Controls;
using DRATEREX.Projector.Properties;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Titan410004KUHD
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region EB clearance controls

        /// <summary>
        /// Sends one brightness-increase command for all edge blend edges at once and then
        /// refreshes taskPaneEB. No control value or _projector property is involved, so nothing
        /// else is written.
        /// </summary>
        private void buttonEdgeBlendBluIncAll_Click(object sender, EventArgs e)
        {
            // Unlike Parameter_ValueChanged, this handler does not test _projector for null first,
            // so a projector must be selected before the button can be used.
            _projector.BeginSendCommand(ProjectorCommand.EDGE_BLEND_BRIGHTNESS_INCREASE_ALL);
            RefreshTaskPane(taskPaneEB);
        }

        /// <summary>
        /// Mirror of the increase handler. It sends the all-edges decrease command and refreshes
        /// the same edge blend pane.
        /// </summary>
        private void buttonEdgeBlendBluDecAll_Click(object sender, EventArgs e)
        {
            _projector.BeginSendCommand(ProjectorCommand.EDGE_BLEND_BRIGHTNESS_DECREASE_ALL);
            RefreshTaskPane(taskPaneEB);
        }

        /// <summary>
        /// Resets colour adjustment with a single command. It refreshes the lifts and gains pane,
        /// not the edge blend pane, because that pane shows the values the reset affects.
        /// </summary>
        private void buttonLiftsGainsReset_Clicked(object sender, EventArgs e)
        {
            _projector.BeginSendCommand(ProjectorCommand.COLOR_ADJUST_RESET);
            RefreshTaskPane(taskPaneLiftsAndGains);
        }

        #endregion

        /// <summary>
        /// Shared ValueChanged handler for every ParameterControl that uses it. It switches on the
        /// control's Parameter and casts Value to the target property's type. Each matched case
        /// then falls through to the one BeginWriteParameter call after the switch. A few cases
        /// also adjust the enabled state of other controls or refresh part of the UI. Commands not
        /// listed in the switch send nothing.
        /// </summary>
        private void Parameter_ValueChanged(object sender, EventArgs e)
        {
            // While _internalChanging is set, value changes come from code rather than the user
            // and must not be echoed back to the projector as writes.
            if (_internalChanging)
                return;

            // With no selected projector the edit stays only in the control; nothing is cast, so a
            // bad value is not reported either.
            if (_projector != null)
            {
                // Starts true so that every matched case gets written after the switch. Only the
                // default branch and the PipMode case, which writes by itself, clear it.
                var write = true;
                // 'as' gives null for a sender that is not a ParameterControl. The next line then
                // throws, and the catch below shows it, so such a sender sends nothing.
                var param = sender as ParameterControl;
                // Any failure in a cast or a property setter is shown by the catch. A value of the
                // wrong type therefore sends nothing and the user is told.
                try
                {
                    // The control's Parameter alone picks the projector property, so two controls
                    // bound to the same command write to the same property.
                    switch (param.Parameter)
                    {
                        case ProjectorCommand.INPUT_SOURCE:
                            // The control's integer value is passed through GetSourceInputIndex
                            // before it is stored. Input therefore receives the mapped value, not
                            // the raw control value.
                            _projector.Input = GetSourceInputIndex((int)param.Value);
                            break;
                        case ProjectorCommand.TestPattern:
                            // Casting the boxed Value to an enum unboxes it. This succeeds only
                            // when the box holds that enum or its underlying integer type;
                            // anything else throws InvalidCastException, which the catch reports.
                            _projector.TestPattern = (TestPattern1)param.Value;
                            break;
                        case ProjectorCommand.LensLock:
                            // After the setter runs, the lens controls below are driven from
                            // _projector.LensLock as read back, not from param.Value.
                            _projector.LensLock = (bool)param.Value;
                            // Locking disables focus, zoom, the centre and four direction buttons,
                            // the lens type and the throw controls; unlocking enables them all
                            // again. The ternary is a plain negation of LensLock.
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
                        case ProjectorCommand.LensType:
                            // The same property is also written by ParamLensType_ValueChanged,
                            // which additionally updates the throw ratio display.
                            _projector.LensType = (LensType1)param.Value;
                            break;
                        case ProjectorCommand.ColorTemp:
                            _projector.ColorTemp = (ColorTemp)param.Value;
                            break;
                        case ProjectorCommand.ColorSpace:
                            _projector.ColorSpace = (ColorSpace)param.Value;
                            break;
                        case ProjectorCommand.ColorMode:
                            _projector.ColorMode = (ColorMode)param.Value;
                            break;
                        case ProjectorCommand.ColorMax:
                            _projector.ColorMax = (ColorMax1)param.Value;
                            break;

                        // Gains, and the lifts below, are unboxed straight to int with no range
                        // check here. Any limit on them lies in the controls or in the property
                        // setters.
                        case ProjectorCommand.RedGain:
                            _projector.RedGain = (int)param.Value;
                            break;
                        case ProjectorCommand.GreenGain:
                            _projector.GreenGain = (int)param.Value;
                            break;
                        case ProjectorCommand.BlueGain:
                            _projector.BlueGain = (int)param.Value;
                            break;

                        case ProjectorCommand.RedLift:
                            _projector.RedLift = (int)param.Value;
                            break;
                        case ProjectorCommand.GreenLift:
                            _projector.GreenLift = (int)param.Value;
                            break;
                        case ProjectorCommand.BlueLift:
                            _projector.BlueLift = (int)param.Value;
                            break;
                        case ProjectorCommand.AutoTestPattern:
                            _projector.AutoTestPattern = (bool)param.Value;
                            break;

                        // The HSG block has one case per colour for hue, saturation and gain: red,
                        // green, blue, cyan, magenta and yellow. Each is a plain int write.
                        case ProjectorCommand.HSGHueRed:
                            _projector.HSGHueRed = (int)param.Value;
                            break;
                        case ProjectorCommand.HSGHueGreen:
                            _projector.HSGHueGreen = (int)param.Value;
                            break;
                        case ProjectorCommand.HSGHueBlue:
                            _projector.HSGHueBlue = (int)param.Value;
                            break;
                        case ProjectorCommand.HSGHueCyan:
                            _projector.HSGHueCyan = (int)param.Value;
                            break;
                        case ProjectorCommand.HSGHueMagenta:
                            _projector.HSGHueMagenta = (int)param.Value;
                            break;
                        case ProjectorCommand.HSGHueYellow:
                            _projector.HSGHueYellow = (int)param.Value;
                            break;

                        case ProjectorCommand.HSGSaturationRed:
                            _projector.HSGSaturationRed = (int)param.Value;
                            break;
                        case ProjectorCommand.HSGSaturationGreen:
                            _projector.HSGSaturationGreen = (int)param.Value;
                            break;
                        case ProjectorCommand.HSGSaturationBlue:
                            _projector.HSGSaturationBlue = (int)param.Value;
                            break;
                        case ProjectorCommand.HSGSaturationCyan:
                            _projector.HSGSaturationCyan = (int)param.Value;
                            break;
                        case ProjectorCommand.HSGSaturationMagenta:
                            _projector.HSGSaturationMagenta = (int)param.Value;
                            break;
                        case ProjectorCommand.HSGSaturationYellow:
                            _projector.HSGSaturationYellow = (int)param.Value;
                            break;

                        case ProjectorCommand.HSGGainRed:
                            _projector.HSGGainRed = (int)param.Value;
                            break;
                        case ProjectorCommand.HSGGainGreen:
                            _projector.HSGGainGreen = (int)param.Value;
                            break;
                        case ProjectorCommand.HSGGainBlue:
                            _projector.HSGGainBlue = (int)param.Value;
                            break;
                        case ProjectorCommand.HSGGainCyan:
                            _projector.HSGGainCyan = (int)param.Value;
                            break;
                        case ProjectorCommand.HSGGainMagenta:
                            _projector.HSGGainMagenta = (int)param.Value;
                            break;
                        case ProjectorCommand.HSGGainYellow:
                            _projector.HSGGainYellow = (int)param.Value;
                            break;

                        // White balance covers only the three primary colours, not the six used by
                        // hue, saturation and gain above.
                        case ProjectorCommand.HSGWhiteBalanceRed:
                            _projector.HSGWhiteBalanceRed = (int)param.Value;
                            break;
                        case ProjectorCommand.HSGWhiteBalanceGreen:
                            _projector.HSGWhiteBalanceGreen = (int)param.Value;
                            break;
                        case ProjectorCommand.HSGWhiteBalanceBlue:
                            _projector.HSGWhiteBalanceBlue = (int)param.Value;
                            break;

                        case ProjectorCommand.Brightness:
                            _projector.Brightness = (int)param.Value;
                            break;
                        case ProjectorCommand.Contrast:
                            _projector.Contrast = (int)param.Value;
                            break;
                        case ProjectorCommand.GAMMA:
                            _projector.Gamma = (Gamma2)param.Value;
                            break;
                        case ProjectorCommand.Hdr:
                            _projector.Hdr = (Hdr)param.Value;
                            break;
                        case ProjectorCommand.BrightnessCorrection:
                            _projector.BrightnessCorrection = (BrightnessCorrection)param.Value;
                            break;
                        case ProjectorCommand.Hue:
                            _projector.Hue = (int)param.Value;
                            break;
                        case ProjectorCommand.Saturation:
                            _projector.Saturation = (int)param.Value;
                            break;
                        case ProjectorCommand.Freeze:
                            // Freeze is a boolean toggle, so the control's Value must box a bool.
                            _projector.Freeze = (bool)param.Value;
                            break;
                        case ProjectorCommand.DynamicBlack:
                            // DynamicBlack is also written by ParamDynamicBlack_ValueChanged,
                            // which uses the checkbox control's value instead of param.Value.
                            _projector.DynamicBlack = (bool)param.Value;
                            break;
                        case ProjectorCommand.SmoothPicture:
                            _projector.SmoothPicture = (SmoothPicture)param.Value;
                            break;


                        case ProjectorCommand.LightOffTimer:
                            _projector.LightOffTimer = (LightOffTimer)param.Value;
                            break;
                        case ProjectorCommand.LaserMode:
                            _projector.LaserMode = (LaserMode)param.Value;
                            break;
                        case ProjectorCommand.LaserPower:
                            _projector.LaserPower = (int)param.Value;
                            break;
                        case ProjectorCommand.ConstantBrightness:
                            _projector.ConstantBrightness = (bool)param.Value;
                            // The laser UI category is refreshed right after the property is set.
                            // This happens before the write begins after the switch, so the
                            // refreshed UI sees the new local value.
                            UpdateTaskPaneUI(CommandCategory.POWER_LASER);
                            break;
                        // No property is set for this command, but write stays true, so
                        // BeginWriteParameter is still called with SET_FOLLOW_LASER_POWER.
                        case ProjectorCommand.SET_FOLLOW_LASER_POWER:
                            break;
                        case ProjectorCommand.SET_CONSTANT_BRIGHTNESS_TARGET:
                            _projector.ConstantBrightnessTarget = (int)param.Value;
                            break;
                        case ProjectorCommand.MubcEnable:
                            // The two enable lines below read paramMubcEnable.Value rather than
                            // param.Value, so they follow that specific control.
                            _projector.MubcEnable = (MubcEnable)param.Value;
                            // The group control is enabled for values 1 and 2 and the refresh-time
                            // control only for 1. For example, 2 enables the group and disables
                            // refresh time, while 0 disables both.
                            paramMubcGroup.Enabled = (paramMubcEnable.Value == 1 || paramMubcEnable.Value == 2) ? true : false;
                            paramMubcRefreshTime.Enabled = paramMubcEnable.Value == 1 ? true : false;
                            break;
                        case ProjectorCommand.MubcGroup:
                            _projector.MubcGroup = (int)param.Value;
                            break;
                        case ProjectorCommand.MubcRefreshTime:
                            _projector.MubcRefreshTime = (int)param.Value;
                            break;
                        case ProjectorCommand.AspectRatio:
                            _projector.AspectRatio = (AspectRatio)param.Value;
                            break;
                        case ProjectorCommand.Overscan:
                            _projector.OverScan = (Overscan)param.Value;
                            break;
                        case ProjectorCommand.DigitalZoom:
                            _projector.DigitalZoom = (int)param.Value;
                            break;
                        case ProjectorCommand.DigitalZoomPan:
                            _projector.DigitalZoomPan = (int)param.Value;
                            break;
                        case ProjectorCommand.DigitalZoomScan:
                            _projector.DigitalZoomScan = (int)param.Value;
                            break;

                        case ProjectorCommand.Sharpness:
                            _projector.Sharpness = (int)param.Value;
                            break;
                        case ProjectorCommand.NoiseReduction:
                            _projector.NoiseReductionLevel = (NoiseReduction)param.Value;
                            break;

                            
                        // The VGA tracking, sync level and phase values are plain int writes.
                        case ProjectorCommand.VGATracking:
                            _projector.VGATracking = (int)param.Value;
                            break;
                        case ProjectorCommand.VGASyncLevel:
                            _projector.VGASyncLevel = (int)param.Value;
                            break;
                        case ProjectorCommand.VGAPhase:
                            _projector.VGAPhase = (int)param.Value;
                            break;

                        case ProjectorCommand.ActiveWarp:
                            _projector.ActiveWarp = (WarpMode)param.Value;
                            break;
                        // Sets WarpCustomModeEx and then calls UpdateWarpTaskPaneUI before the
                        // write, so the warp pane is updated from the new local value.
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
                        case ProjectorCommand.Rotation:
                            _projector.Rotation = (int)param.Value;
                            break;
                        case ProjectorCommand.HORIZONTAL_PIN_BARREL:
                            _projector.HorzPinBarrel = (int)param.Value;
                            break;
                        case ProjectorCommand.VERTICAL_PIN_BARREL:
                            _projector.VertPinBarrel = (int)param.Value;
                            break;
                        // An edit to either the X or the Y coordinate of a corner rebuilds the
                        // whole Point from both corner controls. For example, changing ULY to 5
                        // while ULX shows 10 sets Corner4UL to (10, 5), and the command written is
                        // Corner4ULY, the one that fired.
                        case ProjectorCommand.Corner4ULX:
                        case ProjectorCommand.Corner4ULY:
                            _projector.Corner4UL = new Point(param4CornerULX.Value, param4CornerULY.Value);
                            break;
                        case ProjectorCommand.Corner4URX:
                        case ProjectorCommand.Corner4URY:
                            _projector.Corner4UR = new Point(param4CornerURX.Value, param4CornerURY.Value);
                            break;
                        case ProjectorCommand.Corner4LLX:
                        case ProjectorCommand.Corner4LLY:
                            _projector.Corner4LL = new Point(param4CornerLLX.Value, param4CornerLLY.Value);
                            break;
                        case ProjectorCommand.Corner4LRX:
                        case ProjectorCommand.Corner4LRY:
                            _projector.Corner4LR = new Point(param4CornerLRX.Value, param4CornerLRY.Value);
                            break;
                        case ProjectorCommand.ArcTop:
                            _projector.ArcTop = (int)param.Value;
                            break;
                        case ProjectorCommand.ArcBottom:
                            _projector.ArcBottom = (int)param.Value;
                            break;
                        case ProjectorCommand.ArcLeft:
                            _projector.ArcLeft = (int)param.Value;
                            break;
                        case ProjectorCommand.ArcRight:
                            _projector.ArcRight = (int)param.Value;
                            break;
                        #region keystone, pin barrel

                        // These keystone and pin-barrel values, including the two throw ratio
                        // settings, are plain int writes.
                        case ProjectorCommand.KeyStoneRotation:
                            _projector.KeystoneRotation = (int)param.Value;
                            break;
                        case ProjectorCommand.PinBarrelKeystoneH:
                            _projector.PinBarrelKeystoneH = (int)param.Value;
                            break;
                        case ProjectorCommand.PinBarrelKeystoneV:
                            _projector.PinBarrelKeystoneV = (int)param.Value;
                            break;
                        case ProjectorCommand.PinBarrelRotation:
                            _projector.PinBarrelRotation = (int)param.Value;
                            break;
                        case ProjectorCommand.KEYSTONE_LENS_THROW_RATIO:
                            _projector.KeystoneLensThrow = (int)param.Value;
                            break;
                        case ProjectorCommand.PIN_BARREL_LENS_THROW_RATIO:
                            _projector.PinBarrelLensThrow = (int)param.Value;
                            break;

                        #endregion
                            
                        case ProjectorCommand.Format_3D4K:
                            // Format3D takes the Format3D4K enum. The 3D dark time, dominance and
                            // sync reference below each take their own enum, and the sync offset
                            // is an int.
                            _projector.Format3D = (Format3D4K)param.Value;
                            break;
                            
                        case ProjectorCommand.DARK_TIME_3D:
                            _projector.DarkTime3D = (DarkTime3D)param.Value;
                            break;
                        case ProjectorCommand.DOMINANCE_3D:
                            _projector.Dominance3D = (Dominance3D)param.Value;
                            break;
                        case ProjectorCommand.SyncRef3D:
                            _projector.SyncRef3D = (SyncRef3D)param.Value;
                            break;
                        case ProjectorCommand.SyncOffset3D:
                            _projector.SynchOffset3D = (int)param.Value;
                            break;

                        #region edge blend status, alignment pattern

                        case ProjectorCommand.EdgeBlendStatus:
                            // Turns edge blending and its alignment pattern on or off. Both
                            // controls must box a bool.
                            _projector.EdgeBlendStatus = (bool)param.Value;
                            break;
                        case ProjectorCommand.EDGE_BLEND_ALIGNMENT_PATTERN:
                            _projector.EdgeBlendAlignPattern = (bool)param.Value;
                            break;

                        #endregion    

                        #region edge blend Geometry

                        case ProjectorCommand.EdgeBlendWidthTop:
                            // A width equal to EB_WIDTH_OFF is sent as 0, and any other width goes
                            // through unchanged. For example, a control showing EB_WIDTH_OFF
                            // stores 0 in EdgeBlendTop, while 40 stores 40. The three edges below
                            // follow the same rule.
                            _projector.EdgeBlendTop = (int)param.Value == EB_WIDTH_OFF ? 0 : (int)param.Value;
                            break;
                        case ProjectorCommand.EdgeBlendWidthBottom:
                            _projector.EdgeBlendBottom = (int)param.Value == EB_WIDTH_OFF ? 0 : (int)param.Value;
                            break;
                        case ProjectorCommand.EdgeBlendWidthLeft:
                            _projector.EdgeBlendLeft = (int)param.Value == EB_WIDTH_OFF ? 0 : (int)param.Value;
                            break;
                        case ProjectorCommand.EdgeBlendWidthRight:
                            _projector.EdgeBlendRight = (int)param.Value == EB_WIDTH_OFF ? 0 : (int)param.Value;
                            break;

                        #endregion

                        #region edge blend brightness

                        // Edge blend brightness has one value per edge, one per colour, and an All
                        // value. Each is set independently, and none of them clamps or derives the
                        // others here.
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

                        // Start positions for each edge are plain int writes, with no relation
                        // enforced to the widths set above.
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

                        // Blanking per edge is a plain int write.
                        case ProjectorCommand.BlankingTop:
                            _projector.BlankingTop = (int)param.Value;
                            break;
                        case ProjectorCommand.BlankingBottom:
                            _projector.BlankingBottom = (int)param.Value;
                            break;
                        case ProjectorCommand.BlankingLeft:
                            _projector.BlankingLeft = (int)param.Value;
                            break;
                        case ProjectorCommand.BlankingRight:
                            _projector.BlankingRight = (int)param.Value;
                            break;

                        case ProjectorCommand.Orientation:
                            // The type is fully qualified because System.Windows.Forms, imported
                            // above, also defines Orientation, so the short name would be
                            // ambiguous.
                            _projector.Orientation = (DRATEREX.Tools.Orientation)param.Value;
                            break;
                        case ProjectorCommand.StartupLogo:
                            _projector.StartupLogo = (StartupLogo)param.Value;
                            break;
                        case ProjectorCommand.BlankScreen:
                            _projector.BlankScreen = (BlankScreen1)param.Value;
                            break;
                        case ProjectorCommand.Trigger1:
                            _projector.Trigger1 = (Trigger)param.Value;
                            break;
                        case ProjectorCommand.Trigger2:
                            _projector.Trigger2 = (Trigger)param.Value;
                            break;

                        case ProjectorCommand.AutoSource:
                            _projector.AutoSource = (bool)param.Value;
                            break;
                        case ProjectorCommand.ScreenSetting:
                            _projector.ScreenSetting = (ScreenSetting1)param.Value;
                            break;
                        case ProjectorCommand.HighAltitude:
                            _projector.HighAltitude = (Altitude2)param.Value;
                            break;

                        case ProjectorCommand.StandbyPower:
                            _projector.StandbyPower = (StandbyPower)param.Value;
                            break;
                        case ProjectorCommand.StandbyPeriod:
                            _projector.StandbyPeriod = (StandbyPeriod)param.Value;
                            break;
                        case ProjectorCommand.InstantStartup:
                            _projector.InstantStartup = (bool)param.Value;
                            break;
                        case ProjectorCommand.KeyBacklight:
                            _projector.KeyBacklight = (bool)param.Value;
                            break;
                        case ProjectorCommand.SmearReduction:
                            _projector.SmearReduction = (SmearReduction)param.Value;
                            break;
                        case ProjectorCommand.OutputFramerate:
                            _projector.OutputFramerate = (OutputFramerate)param.Value;
                            break;
                        case ProjectorCommand.OSDLanguage:
                            _projector.OSDLanguage = (OSDLanguage)param.Value;
                            break;
                        case ProjectorCommand.OSDMenuPos:
                            _projector.OSDMenuPos = (OSDMenuPosition)param.Value;
                            break;

                        case ProjectorCommand.OSDTransparency:
                            _projector.OSDTransparency = (OSDTransparency)param.Value;
                            break;
                        case ProjectorCommand.OSDTimer:
                            _projector.OSDTimer = (OSDTimer)param.Value;
                            break;
                        case ProjectorCommand.OSDMessageBox:
                            _projector.OSDMessageBox = (bool)param.Value;
                            break;
                        case ProjectorCommand.OSDRotation:
                            _projector.OSDRotation = (OSDRotation)param.Value;
                            break;

                        // Lan settings
                        case ProjectorCommand.LanIP:
                            // Casting a boxed non-string throws, while a null Value casts to a
                            // null string without error. The string is passed on without any
                            // format check here.
                            _projector.LanIP = (string)param.Value;
                            break;
                        case ProjectorCommand.LanSubnet:
                            _projector.LanSubnet = (string)param.Value;
                            break;
                        case ProjectorCommand.LanGateway:
                            _projector.LanGateway = (string)param.Value;
                            break;
                        case ProjectorCommand.LanDNS:
                            _projector.LanDNS = (string)param.Value;
                            break;
                        case ProjectorCommand.LanDHCP:
                            // The DHCP flag is also written by ParamLanDHCP_ValueChanged, which
                            // additionally makes the address fields read-only.
                            _projector.LanDHCP = (bool)param.Value;
                            break;
                        case ProjectorCommand.AmxControl:
                            _projector.LanAmxControl = (bool)param.Value;
                            break;
                        case ProjectorCommand.LanMac:
                            _projector.LanMac = (string)param.Value;
                            break;

                        // Power
                        case ProjectorCommand.SHUTTER:
                            // The setter runs only when the requested state differs from the
                            // current one. Even when it is skipped, write stays true, so
                            // BeginWriteParameter(SHUTTER) is still called.
                            bool shutter = (bool)param.Value;
                            if(shutter != _projector.Shutter)
                                _projector.Shutter = shutter;
                            break;
                        case ProjectorCommand.POWER:
                            // Same rule as the shutter: the setter is skipped when the value is
                            // unchanged, but the write still begins.
                            bool power = (bool)param.Value;
                            if (power != _projector.Power)
                                _projector.Power = power;
                            break;

                        case ProjectorCommand.IREnable:
                            _projector.IREnable = (bool)param.Value;
                            break;
                        case ProjectorCommand.IRCode:
                            _projector.IRCode = (int)param.Value;
                            break;

                        // PIP
                        case ProjectorCommand.PipMode:
                            // PIP mode is written right away, and write is cleared so the call
                            // after the switch does not send it a second time. Only after that
                            // write has started does ResetDefaultPipInput run with the new mode.
                            _projector.PipMode = (bool)param.Value;
                            _projector.BeginWriteParameter(param.Parameter);
                            write = false;
                            ResetDefaultPipInput((bool)param.Value);
                            break;
                        case ProjectorCommand.PipInput:
                            // Like the main input, the control value is mapped through
                            // GetPipSourceInputIndex before it is stored.
                            _projector.PipInput = GetPipSourceInputIndex((int)param.Value);
                            break;
                        case ProjectorCommand.PipPosition:
                            _projector.PipPosition = (PipPosition)param.Value;
                            break;
                        case ProjectorCommand.AutoPowerOn:
                            _projector.AutoPowerOn = (bool)param.Value;
                            break;
                        case ProjectorCommand.AutoPowerOff:
                            _projector.AutoPowerOff = (bool)param.Value;
                            break;
                        case ProjectorCommand.SchedulePower:
                            _projector.SchedulePower = (bool)param.Value;
                            // After the flag is set, UpdateSchedulePowerDayTime refreshes the
                            // schedule day and time controls.
                            UpdateSchedulePowerDayTime();
                            break;
                        case ProjectorCommand.Schedule1OnDay:
                            // Schedule days and times are stored as the control's strings without
                            // parsing, and the same holds for Date and Time below.
                            _projector.Schedule1OnDay = (string)param.Value;
                            break;
                        case ProjectorCommand.Schedule1OnTime:
                            _projector.Schedule1OnTime = (string)param.Value;
                            break;
                        case ProjectorCommand.Schedule1OffDay:
                            _projector.Schedule1OffDay = (string)param.Value;
                            break;
                        case ProjectorCommand.Schedule1OffTime:
                            _projector.Schedule1OffTime = (string)param.Value;
                            break;
                        case ProjectorCommand.Schedule2OnDay:
                            _projector.Schedule2OnDay = (string)param.Value;
                            break;
                        case ProjectorCommand.Schedule2OnTime:
                            _projector.Schedule2OnTime = (string)param.Value;
                            break;
                        case ProjectorCommand.Schedule2OffDay:
                            _projector.Schedule2OffDay = (string)param.Value;
                            break;
                        case ProjectorCommand.Schedule2OffTime:
                            _projector.Schedule2OffTime = (string)param.Value;
                            break;
                        case ProjectorCommand.Date:
                            _projector.Date = (string)param.Value;
                            break;
                        case ProjectorCommand.Time:
                            _projector.Time = (string)param.Value;
                            break;
                        case ProjectorCommand.TimeZone:
                            // Unlike Date and Time, the time zone is an int.
                            _projector.TimeZone = (int)param.Value;
                            break;
                        case ProjectorCommand.FACTORY_HOT_KEY_1:
                            // All three hotkeys use the same HotKey1 enum type.
                            _projector.Hotkey1 = (HotKey1)param.Value;
                            break;
                        case ProjectorCommand.FACTORY_HOT_KEY_2:
                            _projector.Hotkey2 = (HotKey1)param.Value;
                            break;
                        case ProjectorCommand.FACTORY_HOT_KEY_3:
                            _projector.Hotkey3 = (HotKey1)param.Value;
                            break;
                        case ProjectorCommand.PicMute:
                            _projector.PicMuteConfig = (PicMuteConfig)param.Value;
                            break;
                        case ProjectorCommand.PicMuteFadeIn:
                            _projector.PicMuteFadeIn = (PicMuteFade)param.Value;
                            break;
                        case ProjectorCommand.PicMuteFadeOut:
                            _projector.PicMuteFadeOut = (PicMuteFade)param.Value;
                            break;

                        case ProjectorCommand.EdidModeHDMI1:
                            // HDMI 1, HDMI 2 and DisplayPort share the EdidModeHdmi type, HDMI 3
                            // and 4 use EdidModeHdmi3D, and HDBaseT has its own type, so each
                            // control must box the matching enum.
                            _projector.EdidModeHdmi1 = (EdidModeHdmi)param.Value; 
                            break;
                        case ProjectorCommand.EdidModeHdmi2:
                            _projector.EdidModeHdmi2 = (EdidModeHdmi)param.Value; 
                            break;
                        case ProjectorCommand.EdidModeHdmi3:
                            _projector.EdidModeHdmi3 = (EdidModeHdmi3D)param.Value; 
                            break;
                        case ProjectorCommand.EdidModeHdmi4:
                            _projector.EdidModeHdmi4 = (EdidModeHdmi3D)param.Value; 
                            break;
                        case ProjectorCommand.EdidModeHdbt:
                            _projector.EdidModeHdbt = (EdidModeHdbt)param.Value; 
                            break;
                        case ProjectorCommand.EdidModeDp:
                            _projector.EdidModeDp = (EdidModeHdmi)param.Value;
                            break;
                        default:
                            // Commands with no case here are neither stored nor written.
                            write = false;
                            break;
                    }

                    if (write)
                    {
                        // This is the single write point for most cases. It runs only after the
                        // property setter succeeded, because any exception above jumps straight to
                        // the catch.
                        _projector.BeginWriteParameter(param.Parameter);
                    }
                }
                catch (Exception ex)
                {
                    // Only the exception's message is shown, with this control as owner. If the
                    // exception comes from BeginWriteParameter, the property has already been set
                    // locally.
                    MessageBox.Show(this, ex.Message);
                }
            }
        }

        /// <summary>
        /// Only refreshes the laser power part of the UI; this handler sends nothing.
        /// </summary>
        private void paramLaserMode_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.POWER_LASER);
        }

        /// <summary>
        /// Marked internal, so code outside this class can call it. It refreshes the input category
        /// first and then clears the projector's category cache. It checks neither
        /// _internalChanging nor _projector for null.
        /// </summary>
        internal void paramInput_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.Input);
            _projector.ResetCategoryCache();
        }

        /// <summary>
        /// Refreshes the COLOR_2 category when the colour mode changes; it sends nothing.
        /// </summary>
        private void paramColorMode_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.COLOR_2);
        }

        /// <summary>
        /// Refreshes COLOR_3 when the colour max setting changes.
        /// </summary>
        private void paramColorMax_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.COLOR_3);
        }

        /// <summary>
        /// Refreshes the 3D category so its controls follow the selected format.
        /// </summary>
        private void param3DFormat_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory._3D);
        }


        /// <summary>
        /// Edge blend status and each of the four width handlers below refresh the same
        /// LampBlending category.
        /// </summary>
        private void paramEBStatus_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.LampBlending);
        }

        private void paramEBWidthT_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.LampBlending);
        }

        private void paramEBWidthB_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.LampBlending);
        }

        private void paramEBWidthL_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.LampBlending);
        }
        private void paramEBWidthR_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.LampBlending);
        }

        /// <summary>
        /// Refreshes the NETWORK_2 category. ParamLanMode_ValueChanged, with a capital P, is a
        /// separate handler.
        /// </summary>
        private void paramLanMode_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.NETWORK_2);
        }

        /// <summary>
        /// The five address fields become read-only only when the DHCP checkbox is both enabled and
        /// checked. For example, a disabled but checked box leaves them editable.
        /// </summary>
        private void ParamLanDHCP_ValueChanged(object sender, EventArgs e)
        {
            var readOnly = (paramLanDHCP.Enabled && paramLanDHCP.Value) ? true : false;
            // The read-only state is applied before the _internalChanging test, so it also follows
            // values set by code.
            paramLanIP.ReadOnly = readOnly;
            paramLanSubnet.ReadOnly = readOnly;
            paramLanGateway.ReadOnly = readOnly;
            paramLanDNS.ReadOnly = readOnly;
            paramLanMac.ReadOnly = readOnly;

            if (_internalChanging)
                return;
            // Writes the DHCP flag directly rather than through Parameter_ValueChanged, using the
            // two-argument form of BeginWriteParameter.
            _projector.LanDHCP = paramLanDHCP.Value;
            _projector.BeginWriteParameter(ProjectorCommand.LanDHCP, true);
        }

        private void paramPIPMode_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.PIP);
        }

        private void ParamLensType_ValueChanged(object sender, EventArgs e)
        {
            // The throw ratio display is updated even during internal changes; only the write
            // below is skipped then.
            UpdateLensThrowRatio((LensType1)paramLensType.Value);
            if (_internalChanging)
                return;
            _projector.LensType = (LensType1)paramLensType.Value;
            // The lens type is written directly here, in addition to its case in the shared
            // handler.
            _projector.BeginWriteParameter(ProjectorCommand.LensType);
        }

        private void paramDigitalZoom_ValueChanged(object sender, EventArgs e)
        {
            // Refreshes the geometry pane whenever digital zoom changes, whether the change came
            // from the user or from code.
            RefreshTaskPane(taskPaneGeometry);
        }

        private void ParamLanMode_ValueChanged(object sender, EventArgs e)
        {
            // The network setup pane is refreshed only for user changes.
            if(!_internalChanging)
            {
                RefreshTaskPane(taskPaneNetworkSetup);
            }

            // Runs on every change, internal or not, and enables both the DHCP and the AMX control
            // checkboxes.
            paramLanDHCP.Enabled = paramLanAmxControl.Enabled = true;
        }

        private void ParamDynamicBlack_ValueChanged(object sender, EventArgs e)
        {
            // A sender of any other type is ignored completely: no UI update and no write.
            if (sender is ParameterCheckBox)
            {
                // The light-off timer control is enabled exactly when dynamic black is checked.
                // This happens before the _internalChanging test, so it also follows values set by
                // code.
                paramLightOffTimer.Enabled = ((ParameterCheckBox)sender).Value;
                UpdateTaskPaneUI(CommandCategory.DYNAMIC_BLACK);
                if (_internalChanging)
                    return;
                // Reads paramDynamicBlack rather than the sender, then writes with the
                // two-argument BeginWriteParameter.
                _projector.DynamicBlack = paramDynamicBlack.Value;
                _projector.BeginWriteParameter(ProjectorCommand.DynamicBlack, true);
            }
        }


        /// <summary>
        /// Handles the projector's StatusChanged event by refreshing the power status view.
        /// </summary>
        void _selectedProjector_StatusChanged(object sender, EventArgs e)
        {
            PowerStatusViewUpdate();
        }

        #region setup/update parameter controls

        /// <summary>
        /// Recursively walks parent's controls depth first and assigns
        /// ProjectorParameters.Parameters to every ParameterControl it finds. It also descends into
        /// a ParameterControl's own children. Call it on a container before its controls need their
        /// parameter list.
        /// </summary>
        internal void BindParameterControls(Control parent)
        {
            for (int i = 0; i < parent.Controls.Count; i++)
            {
                var control = parent.Controls[i];

                if (control is ParameterControl)
                    ((ParameterControl)control).ParametersList = ProjectorParameters.Parameters;

                // Recursion depth equals the nesting depth of the control tree; a control with no
                // children ends that branch.
                if (control.Controls.Count > 0)
                    BindParameterControls(control);
            }
        }

        #endregion
    }
}
