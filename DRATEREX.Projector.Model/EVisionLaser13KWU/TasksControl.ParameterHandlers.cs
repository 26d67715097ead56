/*
 * Copies each value the user changes in the task pane controls into the matching property of the
 * current projector object, then asks that projector to begin writing the parameter. A set of
 * smaller handlers refreshes a category's pane when a value changes that other controls depend on.
 * The network mode handler also writes directly and forces the DHCP and AMX options off in Service
 * mode. The ITasksControl members switch between panes, restore a remembered previous pane, and
 * disable the shown pane when its category is not enabled. _internalChanging is the shared flag
 * that lets code set control values without sending them back to the projector, while _projector,
 * _selectedcategory and _previousTaskPane hold the selection state.
 */
using System;
using System.Windows.Forms;
using DRATEREX.Controls;
using DRATEREX.Tools;
using System.ComponentModel;
using System.Drawing;

namespace DRATEREX.Projector.Model.EVisionLaser13KWU
{
    public partial class TasksControl : UserControl , ITasksControl
    {
        /// <summary>
        /// Shared ValueChanged handler for the parameter controls. It maps param.Parameter to one
        /// projector property, casts param.Value to that property's type and assigns it. After the
        /// switch it makes a single BeginWriteParameter call for the command that fired. Commands
        /// with no case land in default, which clears projectorUpdated, so nothing is written for
        /// them.
        /// </summary>
        void Parameter_ValueChanged(object sender, System.EventArgs e)
        {
            // Set while code, not the user, pushes values into the controls. Returning here keeps
            // a pane refresh from echoing every refreshed value back to the projector as a write.
            if (_internalChanging)
                return;

            // With no projector selected the change is dropped, but the control keeps the value
            // the user gave it.
            if (_projector != null)
            {
                // Starts true so that every case that falls through to the write needs no extra
                // line. Only default clears it.
                bool projectorUpdated=true;
                // The sender must be a ParameterControl. With any other sender, param is null, the
                // switch throws, and the catch below shows the error without writing.
                ParameterControl param = sender as ParameterControl;
                
                try
                {
                    // Each case casts param.Value to the property's type. If the control holds a
                    // value of another type, the cast throws and ends the whole switch.
                    switch (param.Parameter)
                    {
                        // Most cases below follow this pattern: cast and assign. The matching
                        // write to the device is begun only after the switch, not inside the case.
                        case ProjectorCommand.Input:
                            _projector.Input = (InputEV)param.Value;
                            break;

                        case ProjectorCommand.TestPattern:
                            _projector.TestPattern = (TestPattern2)param.Value;
                            break;

                        case ProjectorCommand.LensLock:
                            // The lens controls below read _projector.LensLock back after the
                            // assignment, so they follow whatever the setter stored rather than
                            // param.Value itself.
                            _projector.LensLock = (bool)param.Value;

                            // Locking disables focus, zoom, save/recall, the centre and four shift
                            // buttons, and the lens type choice. Unlocking enables them all again.
                            // Only this case changes other controls inside Parameter_ValueChanged.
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
                            _projector.LensType = (LensTypeEV)param.Value;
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
                            _projector.ColorMax = (ColorMax)param.Value;
                            break;

                        // The gain and lift values are plain ints, passed through with no range
                        // check in this method.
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
                        // The HSG block below sets hue, saturation and gain for six colours and
                        // white balance for three. Each is a straight int assignment tied to its
                        // own command.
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
                        case ProjectorCommand.HSGWhiteBalanceRed:
                            _projector.HSGWhiteBalanceRed = (int)param.Value;
                            break;
                        case ProjectorCommand.HSGWhiteBalanceGreen:
                            _projector.HSGWhiteBalanceGreen = (int)param.Value;
                            break;
                        case ProjectorCommand.HSGWhiteBalanceBlue:
                            _projector.HSGWhiteBalanceBlue = (int)param.Value;
                            break;
                        // Brightness, Contrast, Hue and Saturation are ints, while Gamma is an
                        // enum. This follows the casts each case uses.
                        case ProjectorCommand.Brightness:
                            _projector.Brightness = (int)param.Value;
                            break;

                        case ProjectorCommand.Contrast:
                            _projector.Contrast = (int)param.Value;
                            break;

                        case ProjectorCommand.Gamma:
                            _projector.Gamma = (Gamma)param.Value;
                            break;

                        case ProjectorCommand.Hue:
                            _projector.Hue = (int)param.Value;
                            break;

                        case ProjectorCommand.Saturation:
                            _projector.Saturation = (int)param.Value;
                            break;
                        case ProjectorCommand.Freeze:
                            _projector.Freeze = (bool)param.Value;
                            break;
                        case ProjectorCommand.PictureMode:
                            _projector.PictureMode = (PicMode)param.Value;
                            break;
                        case ProjectorCommand.LightOffTimer:
                            _projector.LightOffTimer = (LightOffTimer)param.Value;
                            break;

                        case ProjectorCommand.DynamicBlack:
                            _projector.DynamicBlack = (bool)param.Value;
                            break;

                        case ProjectorCommand.LaserMode:
                            _projector.LaserMode = (LaserMode)param.Value;
                            break;

                        case ProjectorCommand.LaserPower:
                            _projector.LaserPower = (int)param.Value;
                            break;

                        case ProjectorCommand.ConstantBrightness:
                            _projector.ConstantBrightness = (bool)param.Value;
                            // Redraws the Laser pane from the new state before the write to the
                            // device is begun, because the pane update comes before the
                            // BeginWriteParameter call after the switch.
                            UpdateTaskPaneUI(CommandCategory.Laser);
                            break;

                        // The command and property names differ in several places from here on:
                        // Overscan sets OverScan, DigitalPan sets DigitalZoomPan, DigitalScan sets
                        // DigitalZoomScan, Tracking sets VGATracking, and VPosition and HPosition
                        // set VertPosition and HorzPosition. Search by case label, not property
                        // name.
                        case ProjectorCommand.AspectRatio:
                            _projector.AspectRatio = (AspectRatio)param.Value;
                            break;

                        case ProjectorCommand.Overscan:
                            _projector.OverScan = (Overscan)param.Value;

                            break;
                        case ProjectorCommand.DigitalZoom:
                            _projector.DigitalZoom = (int)param.Value;
                            break;
                        case ProjectorCommand.DigitalPan:
                            _projector.DigitalZoomPan = (int)param.Value;
                            break;
                        case ProjectorCommand.DigitalScan:
                            _projector.DigitalZoomScan = (int)param.Value;
                            break;

                        case ProjectorCommand.Sharpness:
                            _projector.Sharpness = (int)param.Value;
                            break;

                        case ProjectorCommand.NoiseReduction:
                            _projector.NoiseReduction = (int)param.Value;
                            break;
                        case ProjectorCommand.Tracking:
                            _projector.VGATracking = (int)param.Value;
                            break;
                        case ProjectorCommand.VGASyncLevel:
                            _projector.VGASyncLevel = (int)param.Value;
                            break;
                        case ProjectorCommand.VGAPhase:
                            _projector.VGAPhase = (int)param.Value;
                            break;

                        case ProjectorCommand.VPosition:
                            _projector.VertPosition = (int)param.Value;
                            break;
                        case ProjectorCommand.HPosition:
                            _projector.HorzPosition = (int)param.Value;
                            break;

                        // WarpCustomMode and ActiveWarp take enums. ActiveWarp is also written by
                        // cboWarpMode_SelectedIndexChanged, which casts the combo box index.
                        case ProjectorCommand.WarpCustomMode:
                            _projector.WarpCustomMode = (WarpCustomMode2)param.Value;
                            break;
                        case ProjectorCommand.ActiveWarp:
                            _projector.ActiveWarp = (WarpMode)param.Value;
                            break;
                        // The keystone, rotation and pin/barrel values are ints passed straight
                        // through. No warp mode check is made here.
                        case ProjectorCommand.HKeyStone:
                            _projector.HorzKeystone = (int)param.Value;
                            break;

                        case ProjectorCommand.VKeyStone:
                            _projector.VertKeystone = (int)param.Value;
                            break;
                        case ProjectorCommand.Rotation:
                            _projector.Rotation= (int)param.Value;
                            break;

                        case ProjectorCommand.HPinBarrel:

                            _projector.HorzPinBarrel = (int)param.Value;
                            break;

                        case ProjectorCommand.VPinBarrel:
                            _projector.VertPinBarrel = (int)param.Value;

                            break;

                        // Either axis control of a corner lands here. The Point is built from both
                        // controls' current values, not from param.Value. For example, if ULX
                        // changes to 10 while ULY shows -5, Corner4UL becomes (10, -5), and the
                        // write is begun with Corner4ULX as the command.
                        case ProjectorCommand.Corner4ULX:
                        case ProjectorCommand.Corner4ULY:

                            _projector.Corner4UL = new Point(param4CornerULX.Value, param4CornerULY.Value);
                            break;

                        // Same as the upper-left corner, built from the pair of upper-right
                        // controls.
                        case ProjectorCommand.Corner4URX:
                        case ProjectorCommand.Corner4URY:

                            _projector.Corner4UR = new Point(param4CornerURX.Value, param4CornerURY.Value);
                            break;

                        // Same pattern, using the lower-left X and Y controls.
                        case ProjectorCommand.Corner4LLX:
                        case ProjectorCommand.Corner4LLY:

                            _projector.Corner4LL = new Point(param4CornerLLX.Value, param4CornerLLY.Value);
                            break;

                        // Same pattern, using the lower-right X and Y controls.
                        case ProjectorCommand.Corner4LRX:
                        case ProjectorCommand.Corner4LRY:

                            _projector.Corner4LR = new Point(param4CornerLRX.Value, param4CornerLRY.Value);
                            break;

                        // The four arc values are single ints, one per edge. Unlike the corners,
                        // each is taken from param.Value.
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

                        // In the 3D settings below, SyncRef sets SyncRef3D and SynchOffset3D is an
                        // int. The rest are enums or flags.
                        case ProjectorCommand.Format3D:
                            _projector.Format3D = (Format3D)param.Value;
                            break;

                        case ProjectorCommand.DarkTime3D:
                            _projector.DarkTime3D = (DarkTime3D)param.Value;
                            break;

                        case ProjectorCommand.Dominance3D:
                            _projector.Dominance3D = (Dominance3D)param.Value;
                            break;

                        case ProjectorCommand.SynchOffset3D:
                            _projector.SynchOffset3D = (int)param.Value;
                            break;

                        case ProjectorCommand.SyncRef:
                            _projector.SyncRef3D = (SyncRef3D)param.Value;
                            break;

                        case ProjectorCommand.DLPlink3D:
                            _projector.DLPlink3D = (bool)param.Value;
                            break;

                        // EdgeBlendStatus and EdgeBlendAlignPattern are flags. Refreshing the edge
                        // blending pane is left to paramEBStatus_ValueChanged.
                        case ProjectorCommand.EdgeBlendStatus:
                            _projector.EdgeBlendStatus = (bool)param.Value;
                            break;

                        case ProjectorCommand.EdgeBlendAlignPattern:
                            _projector.EdgeBlendAlignPattern = (bool)param.Value;
                            break;

                        // zero value 'Off' for Edge Blending Top/Bottom/Left/Right
                        case ProjectorCommand.EdgeBlendTop:
                            // If the control holds EB_WIDTH_OFF, the projector gets 0. Any other
                            // width passes through unchanged. For example, a width of 50 that is
                            // not EB_WIDTH_OFF is sent as 50.
                            _projector.EdgeBlendTop = (((int)param.Value) == EB_WIDTH_OFF ? 0 : (int) param.Value);
                            break;

                        case ProjectorCommand.EdgeBlendBottom:
                            // Same mapping as the top width: EB_WIDTH_OFF becomes 0.
                            _projector.EdgeBlendBottom = (((int)param.Value) == EB_WIDTH_OFF ? 0 : (int)param.Value);
                            break;

                        case ProjectorCommand.EdgeBlendLeft:
                            _projector.EdgeBlendLeft = (((int)param.Value) == EB_WIDTH_OFF ? 0 : (int)param.Value);
                            break;

                        case ProjectorCommand.EdgeBlendRight:
                            _projector.EdgeBlendRight = (((int)param.Value) == EB_WIDTH_OFF ? 0 : (int)param.Value);
                            break;

                        // The BLU values are ints with no off mapping. Their command names use
                        // BLU, while the properties use Blu.
                        case ProjectorCommand.EdgeBlendBLUTop:
                            _projector.EdgeBlendBluTop = (int) param.Value;
                            break;

                        case ProjectorCommand.EdgeBlendBLUBottom:
                            _projector.EdgeBlendBluBottom = (int)param.Value;
                            break;

                        case ProjectorCommand.EdgeBlendBLULeft:
                            _projector.EdgeBlendBluLeft = (int)param.Value;
                            break;

                        case ProjectorCommand.EdgeBlendBLURight:
                            _projector.EdgeBlendBluRight = (int)param.Value;
                            break;

                        case ProjectorCommand.EdgeBlendBLURed:
                            _projector.EdgeBlendBluRed = (int)param.Value;
                            break;

                        case ProjectorCommand.EdgeBlendBLUGreen:
                            _projector.EdgeBlendBluGreen = (int)param.Value;
                            break;

                        case ProjectorCommand.EdgeBlendBLUBlue:
                            _projector.EdgeBlendBluBlue = (int)param.Value;
                            break;

                        // EdgeBlendBluAll is its own command and property. This handler does not
                        // copy it into the per-colour values.
                        case ProjectorCommand.EdgeBlendBLUAll:
                            _projector.EdgeBlendBluAll = (int)param.Value;
                            break;

                        // The four start positions are plain ints, separate from the width values
                        // above.
                        case ProjectorCommand.EdgeBlendLeftStart:
                            _projector.EdgeBlendLeftStart = (int)param.Value;
                            break;

                        case ProjectorCommand.EdgeBlendRightStart:
                            _projector.EdgeBlendRightStart = (int)param.Value;
                            break;

                        case ProjectorCommand.EdgeBlendTopStart:
                            _projector.EdgeBlendTopStart = (int)param.Value;
                            break;

                        case ProjectorCommand.EdgeBlendBottomStart:
                            _projector.EdgeBlendBottomStart = (int)param.Value;
                            break;

                        // The blanking values per edge are plain ints.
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

                        // The cast is qualified with DRATEREX.Tools to pick that Orientation type
                        // by name.
                        case ProjectorCommand.Orientation:
                            _projector.Orientation = (DRATEREX.Tools.Orientation)param.Value;
                            break;

                        case ProjectorCommand.StartupLogo:
                            _projector.StartupLogo = (StartupLogo)param.Value;
                            break;

                        case ProjectorCommand.BlankScreen:
                            _projector.BlankScreen = (BlankScreen)param.Value;
                            break;

                        case ProjectorCommand.StandbyMode:
                            _projector.StandbyMode = (StandbyModeEV)param.Value;
                            break;

                        // The Latency command sets the ImageLatency property.
                        case ProjectorCommand.Latency:
                            _projector.ImageLatency = (ImageLatency)param.Value;
                            break;

                        // Both trigger commands use the same Trigger enum.
                        case ProjectorCommand.Trigger1:
                            _projector.Trigger1 = (Trigger)param.Value;
                            break;

                        case ProjectorCommand.Trigger2:
                            _projector.Trigger2 = (Trigger)param.Value;
                            break;

                        case ProjectorCommand.AutoSource:
                            _projector.AutoSource = (bool)param.Value;
                            break;

                        // The setup enums below are each assigned as cast. Nothing else in the
                        // pane is updated from here.
                        case ProjectorCommand.ScreenSetting:
                            _projector.ScreenSetting = (ScreenSetting)param.Value;
                            break;

                        case ProjectorCommand.HighAltitude:
                            _projector.HighAltitude = (Altitude)param.Value;
                            break;

                        case ProjectorCommand.PicMuteConfig:
                            _projector.PicMuteConfig = (PicMuteConfig)param.Value;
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

                        // Only the projector property changes here. ParamLanMode_ValueChanged also
                        // writes NetworkMode and handles the DHCP and AMX controls.
                        case ProjectorCommand.NetworkMode:
                            _projector.NetworkMode = (NetworkMode)param.Value;
                            break;

                        // The address fields are passed as the control's string, with no format
                        // check in this method.
                        case ProjectorCommand.LanIP:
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

                        // The DHCP command sets LanDHCP. Locking the address fields is done in
                        // ParamLanDHCP_ValueChanged.
                        case ProjectorCommand.DHCP:
                            _projector.LanDHCP = (bool)param.Value;
                            break;

                        case ProjectorCommand.LanAmxControl:
                            _projector.LanAmxControl = (bool)param.Value;
                            break;

                        // LanMac sets no property, but unlike default it leaves projectorUpdated
                        // true, so a write of LanMac is still begun after the switch.
                        case ProjectorCommand.LanMac:
                            break;

                        // Assigns only when the value differs from the projector's current
                        // Shutter. projectorUpdated stays true either way, so the write is begun
                        // even when the value matched.
                        case ProjectorCommand.Shutter:
                            bool shut = (bool)param.Value;
                            if (shut != _projector.Shutter)
                                _projector.Shutter = shut;
                            break;

                        // Same guard as Shutter: Power is assigned only on a real change, but
                        // BeginWriteParameter(Power) still runs when it matched.
                        case ProjectorCommand.Power:
                            bool pwr = (bool)param.Value;
                            if (pwr != _projector.Power)
                                _projector.Power = pwr;
                            break;

                        // The IR code is an int passed through as-is.
                        case ProjectorCommand.IREnable:
                            _projector.IREnable = (bool)param.Value;
                            break;

                        case ProjectorCommand.IRCode:
                            _projector.IRCode = (int)param.Value;
                            break;

                        // PipMode is a flag. Refreshing the PIP pane is done in
                        // paramPIPMode_ValueChanged.
                        case ProjectorCommand.PipMode:
                            _projector.PipMode = (bool)param.Value;
                            break;

                        case ProjectorCommand.PipInput:
                            _projector.PipInput = (PipInputEV)param.Value;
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

                        // The PowerSchedule command sets the SchedulePower property.
                        case ProjectorCommand.PowerSchedule:
                            _projector.SchedulePower = (bool)param.Value;
                            break;

                        // The schedule day and time values are strings, set one field per command.
                        // The two schedules are never combined here.
                        case ProjectorCommand.Schedule1OnDay:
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

                        // Date and Time are sent as the control's strings. TimeZone is an int.
                        case ProjectorCommand.Date:
                            _projector.Date = (string)param.Value;
                            break;

                        case ProjectorCommand.Time:
                            _projector.Time = (string)param.Value;
                            break;

                        case ProjectorCommand.TimeZone:
                            _projector.TimeZone =(int)param.Value;
                            break;

                        // Commands not listed above, for example read-only information values,
                        // skip the write.
                        default:
                            projectorUpdated = false;
                            break;
                    }

                    // Reached only when no cast or setter threw above. Any exception lands in the
                    // catch, and the write is never begun.
                    if (projectorUpdated)
                    {
                        // Takes the command that fired, not the property name. A change to
                        // Corner4ULY therefore begins a write for Corner4ULY after Corner4UL has
                        // been set.
                        _projector.BeginWriteParameter(param.Parameter);
                    }
                }
                catch (Exception ex)
                {
                    // The owner is this control and the caption is the control's Text. A setter
                    // that already ran before the exception is not undone.
                    MessageBox.Show(this, ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Only redraws the Laser pane. This handler writes nothing to the projector.
        /// </summary>
        void paramLaserMode_ValueChanged(object sender, System.EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.Laser);
        }

        /// <summary>
        /// Internal, so other classes in the assembly can call it directly. It redraws the Input
        /// pane first and then resets the projector's category cache.
        /// </summary>
        internal void paramInput_ValueChanged(object sender, System.EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.Input);

            // Runs after the pane update, so the cache is reset once the pane has been redrawn.
            _projector.ResetCategoryCache();
        }

        /// <summary>
        /// Redraws the colour processing pane. No value is written here.
        /// </summary>
        void paramColorMode_ValueChanged(object sender, System.EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.ColorProcessing);
        }

        /// <summary>
        /// Redraws the ColorMax pane. No value is written here.
        /// </summary>
        void paramColorMax_ValueChanged(object sender, System.EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.ColorMax);
        }

        /// <summary>
        /// Redraws the 3D pane when the 3D format changes.
        /// </summary>
        void param3DFormat_ValueChanged(object sender, System.EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.ThreeD);
        }

        /// <summary>
        /// Each of the edge blending handlers below redraws the whole edge blending pane. The
        /// widths themselves are written by Parameter_ValueChanged.
        /// </summary>
        void paramEBStatus_ValueChanged(object sender, System.EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.EdgeBlending);
        }

        /// <summary>
        /// Top width change: redraw only.
        /// </summary>
        void paramEBWidthT_ValueChanged(object sender, System.EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.EdgeBlending);
        }

        /// <summary>
        /// Bottom width change: redraw only.
        /// </summary>
        void paramEBWidthB_ValueChanged(object sender, System.EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.EdgeBlending);
        }

        /// <summary>
        /// Left width change: redraw only.
        /// </summary>
        void paramEBWidthL_ValueChanged(object sender, System.EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.EdgeBlending);
        }

        /// <summary>
        /// Right width change: redraw only.
        /// </summary>
        void paramEBWidthR_ValueChanged(object sender, System.EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.EdgeBlending);
        }

        /// <summary>
        /// Lower-case twin of ParamLanMode_ValueChanged. It only redraws the network setup pane.
        /// </summary>
        void paramLanMode_ValueChanged(object sender, System.EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.NetworkSetup);
        }

        /// <summary>
        /// Redraws the PIP pane when PIP mode changes.
        /// </summary>
        void paramPIPMode_ValueChanged(object sender, System.EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.PIP);   
        }

        /// <summary>
        /// Refreshes the whole Geometry pane rather than calling UpdateTaskPaneUI with a category.
        /// </summary>
        void paramDigitalZoom_ValueChanged(object sender, System.EventArgs e)
        {
            RefreshTaskPane(taskPaneGeometry);
        }

        /// <summary>
        /// Network mode handler that writes directly instead of going through
        /// Parameter_ValueChanged. The enabled-state logic after the guard runs even during
        /// internal changes, so a pane refresh also updates DHCP and AMX.
        /// </summary>
        void ParamLanMode_ValueChanged(object sender, System.EventArgs e)
        {
            // For a user change it sets the property, begins the write and refreshes the network
            // pane, in that order.
            if (!_internalChanging)
            {
                _projector.NetworkMode = (NetworkMode)paramLanMode.Value;
                _projector.BeginWriteParameter(ProjectorCommand.NetworkMode);
                RefreshTaskPane(taskPaneNetworkSetup);
            }

            // DHCP and AMX control can be changed only in Control mode. In every other mode both
            // controls are disabled.
            paramLanDHCP.Enabled = _projector.NetworkMode == NetworkMode.Control;
            paramLanAmxControl.Enabled = _projector.NetworkMode == NetworkMode.Control;
            // In Service mode both options are also forced off in the UI.
            if (_projector.NetworkMode == NetworkMode.Service)
            {
                // Saves the current flag rather than later clearing it to false, so a caller that
                // had already set _internalChanging stays covered after this block.
                bool internalChanging = _internalChanging;
                _internalChanging = true;
                // With _internalChanging true, Parameter_ValueChanged returns at once for these
                // two assignments, so clearing them sends nothing to the projector.
                paramLanDHCP.Value = false;
                paramLanAmxControl.Value = false;
                // Restores the saved flag so later user changes are handled normally again.
                _internalChanging = internalChanging;

            }
        }

        /// <summary>
        /// Locks the address fields only when the DHCP control is both enabled and on. In Service
        /// mode DHCP is disabled and cleared, so the fields stay editable.
        /// </summary>
        void ParamLanDHCP_ValueChanged(object sender, System.EventArgs e)
        {
            // For example, DHCP enabled and on gives read-only. DHCP enabled and off, or DHCP
            // disabled, gives editable.
            bool isReadOnly =(paramLanDHCP.Enabled && paramLanDHCP.Value) ;
            paramLanIP.ReadOnly = isReadOnly;
            paramLanSubnet.ReadOnly = isReadOnly;
            paramLanGateway.ReadOnly = isReadOnly;
            paramLanDNS.ReadOnly = isReadOnly;
            // The MAC field follows the same read-only state as the address fields.
            paramLanMac.ReadOnly = isReadOnly;
        }

        #region ISelectProjector Members

        /// <summary>
        /// Subscribed to the projector's StatusChanged event, and removed again in Reset. It
        /// redraws only the power status view.
        /// </summary>
        void _selectedProjector_StatusChanged(object sender, System.EventArgs e)
        {
            PowerStatusViewUpdate();
        }
        #endregion

        /// <summary>
        /// Walks the whole control tree under parent, depth first, and gives every ParameterControl
        /// found the shared parameter list. parent itself is not checked, only its descendants.
        /// </summary>
        internal void BindParameterControls(Control parent)
        {
            for (int i = 0; i < parent.Controls.Count; i++)
            {
                Control control = parent.Controls[i];
                // A ParameterControl that has children of its own is both given the list and
                // searched further.
                if (control is ParameterControl)
                    (control as ParameterControl).ParametersList = ProjectorParameters.Parameters;

                // The recursion depth equals the nesting depth of the panels.
                if (control.Controls.Count > 0)
                    BindParameterControls(control);
            }
        }

		/// <summary>
		/// Runs when the warp mode combo box changes. It enables the settings that fit the chosen
		/// mode and then sends ActiveWarp to the projector.
		/// </summary>
		void cboWarpMode_SelectedIndexChanged(object sender, EventArgs e)
		{
            // Without a projector there is nothing to write or enable.
            if (_projector == null)
                return;
            
            // Skipped before the handle exists and while code sets the combo box, so loading the
            // form or refreshing the pane does not write ActiveWarp.
            if (IsHandleCreated && !_internalChanging)
            {
                // The combo box index is cast straight to WarpMode, so the item order must match
                // the enum's order. For example, index 0 means the enum member with value 0.
                WarpMode mode = (WarpMode)cboWarpMode.SelectedIndex;
                // Only Custom enables the custom warp choice, and the reset button is enabled for
                // every mode except Custom.
                paramCustomWarp.Enabled = mode == WarpMode.Custom;
                buttonResetWarp.Enabled = mode != WarpMode.Custom;
                
                // Each mode enables its own container. Keystone also disables Rotation, and
                // Pincushion disables both Keystone and Rotation. Rotation, Cornerstone and Arc
                // turn no other container off here.
                switch (mode)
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
                    // Custom and any mode without its own case call EnableWarpSettings with a null
                    // container.
                    default:
                        EnableWarpSettings(null, true, true);
                        break;
                }

                // The write is begun after the UI changes, with the mode taken from the combo box
                // index.
                _projector.ActiveWarp= mode;
                _projector.BeginWriteParameter(ProjectorCommand.ActiveWarp);
          }
		}

        #region ITasksControl Members

        /// <summary>
        /// Reset all properties
        /// </summary>
        public void Reset()
        {
            // Clears the selected view and projector. It unsubscribes from StatusChanged before
            // the reference is dropped, so the old projector's events no longer reach this
            // control.
            _selectedView = null;
            if (_projector != null)
                _projector.StatusChanged -= _selectedProjector_StatusChanged;
            _projector = null;
            // Goes back to Home, and the Home pane is disabled until UpdateStatus works out the
            // enabled state again.
            _selectedcategory = CommandCategory.Home;
            panelGroupContainer.SelectedPanel = taskPaneHome;
            panelGroupContainer.SelectedPanel.Enabled = false;
        }


        /// <summary>
        /// Force the task panel refresh
        /// </summary>
        public override void Refresh()
        {
            // Refreshes only the selected pane's contents. Home is never refreshed here.
            if (panelGroupContainer.SelectedPanel != null && _selectedcategory != CommandCategory.Home)
                RefreshTaskPane(panelGroupContainer.SelectedPanel);
        }

        /// <summary>
        /// Changes only the shown pane. _selectedcategory and _previousTaskPane are left as they
        /// are.
        /// </summary>
        public void SelectHomeTaskPane()
        {
            panelGroupContainer.SelectedPanel = taskPaneHome;
        }

        /// <summary>
        /// Select pervious task panel
        /// </summary>
        public void SelectPreviousTaskPane()
        {
            // Goes back to the remembered pane only if one is set and differs from the one shown.
            // Otherwise it shows Home.
            if (_previousTaskPane != null && _previousTaskPane != panelGroupContainer.SelectedPanel)
                panelGroupContainer.SelectedPanel = _previousTaskPane;
            else
                panelGroupContainer.SelectedPanel = taskPaneHome;

            // Cleared in both cases, so a second call in a row always lands on Home.
            _previousTaskPane = null;
        }

        /// <summary>
        /// Maps a category to its pane. Lamp and Laser share taskPaneLaser. A category with no case
        /// leaves tasksPane null.
        /// </summary>
        public void SelectTaskPane(CommandCategory category)
        {
            Panel tasksPane = null;
            switch (category)
            {
                case CommandCategory.Home:
                    tasksPane = taskPaneHome;
                    break;
                case CommandCategory.Input:
                    tasksPane = taskPaneInput;
                    break;
                case CommandCategory.Lens:
                    tasksPane = taskPaneLens;
                    break;
                case CommandCategory.Image:
                    tasksPane = taskPaneImage;
                    break;
                case CommandCategory.ColorProcessing:
                    tasksPane = taskPaneColor;
                    break;
                case CommandCategory.ManualColorMatching:
                    tasksPane = taskPaneManualColorMatching;
                    break;
                case CommandCategory.ColorMax:
                    tasksPane = taskPaneColorMax;
                    break;
                case CommandCategory.Geometry:
                    tasksPane = taskPaneGeometry;
                    break;
                case CommandCategory.Sizing:
                    tasksPane = taskPaneSizePos;
                    break;
                case CommandCategory.Blanking:
                    tasksPane = taskPaneBlanking;
                    break;
                case CommandCategory.EdgeBlending:
                    tasksPane = taskPaneEB;
                    break;
                case CommandCategory.Warp:
                    tasksPane = taskPaneWarp;
                    break;
                case CommandCategory.ThreeD:
                    tasksPane = taskPane3D;
                    break;
                case CommandCategory.Lamp:
				case CommandCategory.Laser:
                    tasksPane = taskPaneLaser;
                    break;
                case CommandCategory.VideoFilters:
                    tasksPane = taskPaneVideoFilters;
                    break;
                case CommandCategory.Information:
                    tasksPane = taskPaneInformation;
                    break;
				case CommandCategory.SystemInformation:
                    tasksPane = taskPaneSystemInformation;
                    break;
				case CommandCategory.ThermalInformation:
                    tasksPane = taskPaneThermalInformation;
                    break;
				case CommandCategory.ErrorInformation:
                    tasksPane = taskPaneErrorInformation;
                    break;
                case CommandCategory.VGASetup:
                    tasksPane = taskPaneVGASetup;
                    break;
                case CommandCategory.Setup:
                    tasksPane = taskPaneSetup;
                    break;
                case CommandCategory.Presets:
                    tasksPane = taskPanePresets;
                    break;
                case CommandCategory.NetworkSetup:
                    tasksPane = taskPaneNetworkSetup;
                    break;
                
                case CommandCategory.IR:
                    tasksPane = taskPaneIR;
                    break;
                case CommandCategory.PIP:
                    tasksPane = taskPanePIP;
                    break;

                case CommandCategory.ClockAdjust:
                    tasksPane = taskPaneClockAdjust;
                    break;
                case CommandCategory.PowerOptions:
                    tasksPane = taskPanePower;
                    break;
            }

            // A category that is not enabled always ends on Home, even one with no pane of its
            // own.
            if (! IsTaskPaneEnabled(category))
                tasksPane = taskPaneHome;

            // A null pane here means a category with no case that is still enabled. Then nothing
            // changes and _previousTaskPane is kept.
            if (tasksPane != null)
            {
                // Cleared before the pane is shown, so a direct selection is not undone by
                // SelectPreviousTaskPane.
                _previousTaskPane = null;
                this.DisplayTaskPane(tasksPane);

            }
        }

        /// <summary>
        /// Acts only for the view this control currently shows. Status changes of other views are
        /// ignored.
        /// </summary>
        public void UpdateStatus(ProjectorViewElement viewElement)
        {
            if (viewElement == _selectedView )
            {
                // Works out again, from _selectedcategory, whether the shown pane should be
                // enabled. The pane stays shown either way.
                panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
            }
        }

        #endregion
    }
}
