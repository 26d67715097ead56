/*
 * Pushes a user's edits from the setting controls to the selected projector, and chooses which
 * setting pane is shown. Value changes from ParameterControl instances are routed into one
 * handler. It casts each control's value to the type of the matching projector property, assigns
 * it, and then calls BeginWriteParameter for that parameter. A few control-specific handlers also
 * pass a category to UpdateTaskPaneUI so the current pane can react. The handlers and commands
 * share _selectedProjector, _internalChanging, _selectedcategory, _selectedView and
 * _previousTaskPane; Reset clears them, and SelectTaskPane and SelectPreviousTaskPane move between
 * panes.
 */
using System;
using System.Drawing;
using DRATEREX.Projector.EVision8500;
using DRATEREX.Projector;
using DRATEREX.Shared;
using System.Windows.Forms;
using DRATEREX.Plugin;

namespace DRATEREX.Controls.EVision8500
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region PARAMETER TOUCHED //======================================================

        /// <summary>
        /// Shared ValueChanged handler for every parameter control. It maps the control's Parameter
        /// id to one projector property and assigns the control's Value after casting it to that
        /// property's type. It then calls BeginWriteParameter with the same id. Parameter ids with
        /// no case fall to the default branch, which assigns nothing and writes nothing.
        /// </summary>
        private void Parameter_ValueChanged(object sender, EventArgs e)
        {
            // While _internalChanging is true, every value change is ignored. Changes made with
            // that flag raised never reach the projector and never start a write.
            if (_internalChanging)
            {
                return;
            }
            // With no projector selected, nothing happens. The edit stays only in the control.
            if (_selectedProjector != null)
            {
                // Starts true so that every matched case leads to a write. Only the default branch
                // clears it.
                bool isTouched = true;
                // The 'as' cast yields null when the sender is not a ParameterControl. Reading
                // Parameter on null then throws inside the try below, which ends the handler
                // and tells the user.
                ParameterControl paramControl = sender as ParameterControl;
                // The try covers the casts, the property setters and BeginWriteParameter. Any
                // exception from them is caught by the catch below, which tells the user, and
                // no write is started once a cast or setter has thrown.
                try
                {
                    // Each case unboxes Value to the exact type the property takes. Enum-typed
                    // settings cast to their enum; on/off settings cast to bool; numeric settings
                    // cast to int; network, schedule and clock settings cast to string.
                    switch (paramControl.Parameter)
                    {
                        // Input and TestPattern are enum values taken straight from the control.
                        case ProjectorParameter.Input:
                            _selectedProjector.Input = (Input)paramControl.Value;
                            break;
                        case ProjectorParameter.TestPattern:
                            _selectedProjector.TestPattern = (TestPattern)paramControl.Value;
                            break;
                        // Lens lock is an on/off value, so Value must hold a boxed bool here.
                        case ProjectorParameter.LensLock:
                            _selectedProjector.LensLock = (bool)paramControl.Value;
                            break;
                        case ProjectorParameter.LensType:
                            _selectedProjector.LensType = (LensType)paramControl.Value;
                            break;
                        // Colour temperature, space, mode and ColorMax are each set from their own
                        // enum type.
                        case ProjectorParameter.ColorTemp:
                            _selectedProjector.ColorTemp = (ColorTemp)paramControl.Value;
                            break;
                        case ProjectorParameter.ColorSpace:
                            _selectedProjector.ColorSpace = (ColorSpace)paramControl.Value;
                            break;
                        case ProjectorParameter.ColorMode:
                            _selectedProjector.ColorMode = (ColorMode)paramControl.Value;
                            break;
                        case ProjectorParameter.ColorMax:
                            _selectedProjector.ColorMax = (ColorMax)paramControl.Value;
                            break;
                        // Per-channel gain and lift values are plain ints. Unboxing needs the
                        // boxed type to be exactly int: a boxed long or decimal 5 throws
                        // InvalidCastException here, which the catch reports, so nothing is
                        // written.
                        case ProjectorParameter.RedGain:
                            _selectedProjector.RedGain = (int)paramControl.Value;
                            break;
                        case ProjectorParameter.GreenGain:
                            _selectedProjector.GreenGain = (int)paramControl.Value;
                            break;
                        case ProjectorParameter.BlueGain:
                            _selectedProjector.BlueGain = (int)paramControl.Value;
                            break;
                        case ProjectorParameter.RedLift:
                            _selectedProjector.RedLift = (int)paramControl.Value;
                            break;
                        case ProjectorParameter.GreenLift:
                            _selectedProjector.GreenLift = (int)paramControl.Value;
                            break;
                        case ProjectorParameter.BlueLift:
                            _selectedProjector.BlueLift = (int)paramControl.Value;
                            break;
                        // Auto test pattern is a bool switch, unlike TestPattern above, which
                        // picks an enum pattern.
                        case ProjectorParameter.AutoTestPattern:
                            _selectedProjector.AutoTestPattern = (bool)paramControl.Value;
                            break;
                        // The HSG cases set hue, saturation and gain for six colours, then white
                        // balance for red, green and blue. Each control maps to its own projector
                        // property, one to one.
                        case ProjectorParameter.HSGHueRed:
                            _selectedProjector.HSGHueRed = (int)paramControl.Value;
                            break;
                        case ProjectorParameter.HSGHueGreen:
                            _selectedProjector.HSGHueGreen = (int)paramControl.Value;
                            break;
                        case ProjectorParameter.HSGHueBlue:
                            _selectedProjector.HSGHueBlue = (int)paramControl.Value;
                            break;
                        case ProjectorParameter.HSGHueCyan:
                            _selectedProjector.HSGHueCyan = (int)paramControl.Value;
                            break;
                        case ProjectorParameter.HSGHueMagenta:
                            _selectedProjector.HSGHueMagenta = (int)paramControl.Value;
                            break;
                        case ProjectorParameter.HSGHueYellow:
                            _selectedProjector.HSGHueYellow = (int)paramControl.Value;
                            break;
                        case ProjectorParameter.HSGSaturationRed:
                            _selectedProjector.HSGSaturationRed = (int)paramControl.Value;
                            break;
                        case ProjectorParameter.HSGSaturationGreen:
                            _selectedProjector.HSGSaturationGreen = (int)paramControl.Value;
                            break;
                        case ProjectorParameter.HSGSaturationBlue:
                            _selectedProjector.HSGSaturationBlue = (int)paramControl.Value;
                            break;
                        case ProjectorParameter.HSGSaturationCyan:
                            _selectedProjector.HSGSaturationCyan = (int)paramControl.Value;
                            break;
                        case ProjectorParameter.HSGSaturationMagenta:
                            _selectedProjector.HSGSaturationMagenta = (int)paramControl.Value;
                            break;
                        case ProjectorParameter.HSGSaturationYellow:
                            _selectedProjector.HSGSaturationYellow = (int)paramControl.Value;
                            break;
                        case ProjectorParameter.HSGGainRed:
                            _selectedProjector.HSGGainRed = (int)paramControl.Value;
                            break;
                        case ProjectorParameter.HSGGainGreen:
                            _selectedProjector.HSGGainGreen = (int)paramControl.Value;
                            break;
                        case ProjectorParameter.HSGGainBlue:
                            _selectedProjector.HSGGainBlue = (int)paramControl.Value;
                            break;
                        case ProjectorParameter.HSGGainCyan:
                            _selectedProjector.HSGGainCyan = (int)paramControl.Value;
                            break;
                        case ProjectorParameter.HSGGainMagenta:
                            _selectedProjector.HSGGainMagenta = (int)paramControl.Value;
                            break;
                        case ProjectorParameter.HSGGainYellow:
                            _selectedProjector.HSGGainYellow = (int)paramControl.Value;
                            break;
                        case ProjectorParameter.HSGWhiteBalanceRed:
                            _selectedProjector.HSGWhiteBalanceRed = (int)paramControl.Value;
                            break;
                        case ProjectorParameter.HSGWhiteBalanceGreen:
                            _selectedProjector.HSGWhiteBalanceGreen = (int)paramControl.Value;
                            break;
                        case ProjectorParameter.HSGWhiteBalanceBlue:
                            _selectedProjector.HSGWhiteBalanceBlue = (int)paramControl.Value;
                            break;
                        // General picture adjustments: brightness, contrast, gamma, hue and
                        // saturation as ints; Freeze as a bool; and picture mode as an enum.
                        case ProjectorParameter.Brightness:
                            _selectedProjector.Brightness = (int)paramControl.Value;
                            break;
                        case ProjectorParameter.Contrast:
                            _selectedProjector.Contrast = (int)paramControl.Value;
                            break;
                        case ProjectorParameter.Gamma:
                            _selectedProjector.Gamma = (int)paramControl.Value;
                            break;
                        case ProjectorParameter.Hue:
                            _selectedProjector.Hue = (int)paramControl.Value;
                            break;
                        case ProjectorParameter.Saturation:
                            _selectedProjector.Saturation = (int)paramControl.Value;
                            break;
                        case ProjectorParameter.Freeze:
                            _selectedProjector.Freeze = (bool)paramControl.Value;
                            break;
                        case ProjectorParameter.PictureMode:
                            _selectedProjector.PictureMode = (PictureMode)paramControl.Value;
                            break;
                        case ProjectorParameter.DynamicBlack:
                            _selectedProjector.DynamicBlack = (bool)paramControl.Value;
                            break;
                        // Laser mode is an enum and laser power an int. The mode control also has
                        // its own handler, paramLaserMode_ValueChanged, further down.
                        case ProjectorParameter.LaserMode:
                            _selectedProjector.LaserMode = (LaserMode)paramControl.Value;
                            break;
                        case ProjectorParameter.LaserPower:
                            _selectedProjector.LaserPower = (int)paramControl.Value;
                            break;
                        // Aspect ratio and overscan are enums, while the digital zoom and its pan
                        // and scan offsets are ints. The zoom control also has its own handler
                        // that refreshes the geometry pane.
                        case ProjectorParameter.AspectRatio:
                            _selectedProjector.AspectRatio = (AspectRatio)paramControl.Value;
                            break;
                        case ProjectorParameter.OverScan:
                            _selectedProjector.OverScan = (Overscan)paramControl.Value;
                            break;
                        case ProjectorParameter.DigitalZoom:
                            _selectedProjector.DigitalZoom = (int)paramControl.Value;
                            break;
                        case ProjectorParameter.DigitalZoomPan:
                            _selectedProjector.DigitalZoomPan = (int)paramControl.Value;
                            break;
                        case ProjectorParameter.DigitalZoomScan:
                            _selectedProjector.DigitalZoomScan = (int)paramControl.Value;
                            break;
                        case ProjectorParameter.Sharpness:
                            _selectedProjector.Sharpness = (int)paramControl.Value;
                            break;
                        // All five noise-reduction filters share the NoiseReduction enum, so their
                        // controls must carry values of that same type.
                        case ProjectorParameter.TemporalNoiseReduction:
                            _selectedProjector.TemporalNoiseReduction = (NoiseReduction)paramControl.Value;
                            break;
                        case ProjectorParameter.BlockNoiseReduction:
                            _selectedProjector.BlockNoiseReduction = (NoiseReduction)paramControl.Value;
                            break;
                        case ProjectorParameter.MosquitoNoiseReduction:
                            _selectedProjector.MosquitoNoiseReduction = (NoiseReduction)paramControl.Value;
                            break;
                        case ProjectorParameter.HorizontalNoiseReduction:
                            _selectedProjector.HorizontalNoiseReduction = (NoiseReduction)paramControl.Value;
                            break;
                        case ProjectorParameter.VerticalNoiseReduction:
                            _selectedProjector.VerticalNoiseReduction = (NoiseReduction)paramControl.Value;
                            break;
                        // VGA tracking, sync level and phase, plus the vertical and horizontal
                        // image position, are all ints.
                        case ProjectorParameter.VGATracking:
                            _selectedProjector.VGATracking = (int)paramControl.Value;
                            break;
                        case ProjectorParameter.VGASyncLevel:
                            _selectedProjector.VGASyncLevel = (int)paramControl.Value;
                            break;
                        case ProjectorParameter.VGAPhase:
                            _selectedProjector.VGAPhase = (int)paramControl.Value;
                            break;
                        case ProjectorParameter.VertPosition:
                            _selectedProjector.VertPosition = (int)paramControl.Value;
                            break;
                        case ProjectorParameter.HorzPosition:
                            _selectedProjector.HorzPosition = (int)paramControl.Value;
                            break;
                        // ActiveWarp can be set here from a ParameterControl, and also from
                        // cboWarpMode_SelectedIndexChanged, which sets the same property and
                        // starts the same write.
                        case ProjectorParameter.ActiveWarp:
                            _selectedProjector.ActiveWarp = (WarpMode)paramControl.Value;
                            break;
                        // Keystone, rotation and pin/barrel settings are ints, one per axis.
                        case ProjectorParameter.HorzKeystone:
                            _selectedProjector.HorzKeystone = (int)paramControl.Value;
                            break;
                        case ProjectorParameter.VertKeystone:
                            _selectedProjector.VertKeystone = (int)paramControl.Value;
                            break;
                        case ProjectorParameter.Rotation:
                            _selectedProjector.Rotation = (int)paramControl.Value;
                            break;
                        case ProjectorParameter.HorzPinBarrel:
                            _selectedProjector.HorzPinBarrel = (int)paramControl.Value;
                            break;
                        case ProjectorParameter.VertPinBarrel:
                            _selectedProjector.VertPinBarrel = (int)paramControl.Value;
                            break;
                        // A corner id from either the 4-corner or the 3-corner set writes the same
                        // Corner4 property. The point is built from the X and Y param4Corner
                        // controls, not from the sender's Value, so it always carries both
                        // coordinates. For example, with param4CornerULX = 10 and param4CornerULY
                        // = -3, Corner4UL becomes (10, -3). The write below still uses the
                        // sender's own id, which may be a Corner3 id.
                        case ProjectorParameter.Corner4UL:
                        case ProjectorParameter.Corner3UL:
                            _selectedProjector.Corner4UL = new Point(this.param4CornerULX.Value,
                                this.param4CornerULY.Value);
                            break;
                        // Same pattern as the upper-left corner: both corner ids build the point
                        // from the param4CornerUR X and Y controls.
                        case ProjectorParameter.Corner4UR:
                        case ProjectorParameter.Corner3UR:
                            _selectedProjector.Corner4UR = new Point(this.param4CornerURX.Value,
                                this.param4CornerURY.Value);
                            break;
                        // Lower-left corner: the point comes from the param4CornerLL X and Y
                        // controls, whichever of the two ids fired.
                        case ProjectorParameter.Corner4LL:
                        case ProjectorParameter.Corner3LL:
                            _selectedProjector.Corner4LL = new Point(this.param4CornerLLX.Value,
                                this.param4CornerLLY.Value);
                            break;
                        // Lower-right corner: the point comes from the param4CornerLR X and Y
                        // controls, whichever of the two ids fired.
                        case ProjectorParameter.Corner4LR:
                        case ProjectorParameter.Corner3LR:
                            _selectedProjector.Corner4LR = new Point(this.param4CornerLRX.Value,
                                this.param4CornerLRY.Value);
                            break;
                        // The 3D settings are mostly enums. The sync offset is an int, and DLP
                        // Link is a bool switch.
                        case ProjectorParameter.Format3D:
                            _selectedProjector.Format3D = (Format3D)paramControl.Value;
                            break;
                        case ProjectorParameter.DarkTime3D:
                            _selectedProjector.DarkTime3D = (DarkTime3D)paramControl.Value;
                            break;
                        case ProjectorParameter.Dominance3D:
                            _selectedProjector.Dominance3D = (Dominance3D)paramControl.Value;
                            break;
                        case ProjectorParameter.SynchOffset3D:
                            _selectedProjector.SynchOffset3D = (int)paramControl.Value;
                            break;
                        case ProjectorParameter.Mode24p3D:
                            _selectedProjector.Mode24p3D = (Display24P3DMode)paramControl.Value;
                            break;
                        case ProjectorParameter.SyncRef3D:
                            _selectedProjector.SyncRef3D = (EmitterOutControl3D)paramControl.Value;
                            break;
                        case ProjectorParameter.DLPLink3D:
                            _selectedProjector.DLPLink3D = (bool)paramControl.Value;
                            break;
                        // The control reports edge-blend status as an int: exactly 1 sets the
                        // status true, and any other int, such as 0 or 2, sets it false.
                        case ProjectorParameter.EdgeBlendStatus:
                            _selectedProjector.EdgeBlendStatus = ((int)paramControl.Value == 1 ? true
                                : false);
                            break;
                        case ProjectorParameter.EdgeBlendAlignPattern:
                            _selectedProjector.EdgeBlendAlignPattern = (bool)paramControl.Value;
                            break;
                        // A width equal to EB_WIDTH_OFF is sent as 0, and any other int is passed
                        // through unchanged. For example, if the control reports EB_WIDTH_OFF,
                        // EdgeBlendTop becomes 0. The bottom, left and right edges below follow
                        // the same rule.
                        case ProjectorParameter.EdgeBlendTop:
                            _selectedProjector.EdgeBlendTop = ((int)paramControl.Value == EB_WIDTH_OFF ? 0
                                : (int)paramControl.Value);
                            break;
                        case ProjectorParameter.EdgeBlendBottom:
                            _selectedProjector.EdgeBlendBottom = ((int)paramControl.Value == EB_WIDTH_OFF ? 0
                                : (int)paramControl.Value);
                            break;
                        case ProjectorParameter.EdgeBlendLeft:
                            _selectedProjector.EdgeBlendLeft = ((int)paramControl.Value == EB_WIDTH_OFF ? 0
                                : (int)paramControl.Value);
                            break;
                        case ProjectorParameter.EdgeBlendRight:
                            _selectedProjector.EdgeBlendRight = ((int)paramControl.Value == EB_WIDTH_OFF ? 0
                                : (int)paramControl.Value);
                            break;
                        // The EdgeBlendBlu values are passed through as raw ints, with none of the
                        // EB_WIDTH_OFF mapping used for the blend widths.
                        case ProjectorParameter.EdgeBlendBluTop:
                            _selectedProjector.EdgeBlendBluTop = (int)paramControl.Value;
                            break;
                        case ProjectorParameter.EdgeBlendBluBottom:
                            _selectedProjector.EdgeBlendBluBottom = (int)paramControl.Value;
                            break;
                        case ProjectorParameter.EdgeBlendBluLeft:
                            _selectedProjector.EdgeBlendBluLeft = (int)paramControl.Value;
                            break;
                        case ProjectorParameter.EdgeBlendBluRight:
                            _selectedProjector.EdgeBlendBluRight = (int)paramControl.Value;
                            break;
                        case ProjectorParameter.EdgeBlendBluRed:
                            _selectedProjector.EdgeBlendBluRed = (int)paramControl.Value;
                            break;
                        case ProjectorParameter.EdgeBlendBluGreen:
                            _selectedProjector.EdgeBlendBluGreen = (int)paramControl.Value;
                            break;
                        case ProjectorParameter.EdgeBlendBluBlue:
                            _selectedProjector.EdgeBlendBluBlue = (int)paramControl.Value;
                            break;
                        // Blanking on each of the four edges is a plain int copied straight from
                        // the control.
                        case ProjectorParameter.BlankingTop:
                            _selectedProjector.BlankingTop = (int)paramControl.Value;
                            break;
                        case ProjectorParameter.BlankingBottom:
                            _selectedProjector.BlankingBottom = (int)paramControl.Value;
                            break;
                        case ProjectorParameter.BlankingLeft:
                            _selectedProjector.BlankingLeft = (int)paramControl.Value;
                            break;
                        case ProjectorParameter.BlankingRight:
                            _selectedProjector.BlankingRight = (int)paramControl.Value;
                            break;
                        case ProjectorParameter.Orientation:
                            // The type is fully qualified because System.Windows.Forms, imported
                            // above, also defines an Orientation type, so the bare name would be
                            // ambiguous.
                            _selectedProjector.Orientation = (Projector.EVision8500.Orientation)paramControl.Value;
                            break;
                        // Startup logo is a bool, while blank screen and the two trigger outputs
                        // are enums.
                        case ProjectorParameter.StartupLogo:
                            _selectedProjector.StartupLogo = (bool)paramControl.Value;
                            break;
                        case ProjectorParameter.BlankScreen:
                            _selectedProjector.BlankScreen = (BlankScreen)paramControl.Value;
                            break;
                        case ProjectorParameter.Trigger1:
                            _selectedProjector.Trigger1 = (Trigger)paramControl.Value;
                            break;
                        case ProjectorParameter.Trigger2:
                            _selectedProjector.Trigger2 = (Trigger)paramControl.Value;
                            break;
                        case ProjectorParameter.AutoSource:
                            _selectedProjector.AutoSource = (bool)paramControl.Value;
                            break;
                        // The WarpSetType parameter id writes the WarpCustomMode property, so the
                        // id and the property name differ. The write below is started under the
                        // WarpSetType id.
                        case ProjectorParameter.WarpSetType:
                            _selectedProjector.WarpCustomMode = (Projector.Warp.WarpCustomMode)paramControl.Value;
                            break;
                        case ProjectorParameter.WarpDB9Mode:
                            _selectedProjector.WarpDB9Mode = (Projector.Warp.WarpDB9Mode)paramControl.Value;
                            break;
                        // Cooling, screen setting and altitude are single enum choices.
                        case ProjectorParameter.CoolingCondition:
                            _selectedProjector.CoolingCondition = (CoolingCondition)paramControl.Value;
                            break;
                        case ProjectorParameter.ScreenSetting:
                            _selectedProjector.ScreenSetting = (ScreenSetting)paramControl.Value;
                            break;
                        case ProjectorParameter.HighAltitude:
                            _selectedProjector.HighAltitude = (Altitude)paramControl.Value;
                            break;
                        // The on-screen display settings: four enums and one bool for the message
                        // box.
                        case ProjectorParameter.OSDLanguage:
                            _selectedProjector.OSDLanguage = (OSDLanguage)paramControl.Value;
                            break;
                        case ProjectorParameter.OSDMenuPos:
                            _selectedProjector.OSDMenuPos = (OSDMenuPosition)paramControl.Value;
                            break;
                        case ProjectorParameter.OSDTransparency:
                            _selectedProjector.OSDTransparency = (OSDTransparency)paramControl.Value;
                            break;
                        case ProjectorParameter.OSDTimer:
                            _selectedProjector.OSDTimer = (OSDTimer)paramControl.Value;
                            break;
                        case ProjectorParameter.OSDMessageBox:
                            _selectedProjector.OSDMessageBox = (bool)paramControl.Value;
                            break;
                        // Network addresses and the MAC are cast to string. A null Value casts to
                        // null without throwing and is assigned as is.
                        case ProjectorParameter.LanMode:
                            _selectedProjector.LanMode = (LanMode)paramControl.Value;
                            break;
                        case ProjectorParameter.LanIP:
                            _selectedProjector.LanIP = (string)paramControl.Value;
                            break;
                        case ProjectorParameter.LanSubnet:
                            _selectedProjector.LanSubnet = (string)paramControl.Value;
                            break;
                        case ProjectorParameter.LanGateway:
                            _selectedProjector.LanGateway = (string)paramControl.Value;
                            break;
                        case ProjectorParameter.LanDNS:
                            _selectedProjector.LanDNS = (string)paramControl.Value;
                            break;
                        // DHCP, AMX control and LAN power are bool switches.
                        case ProjectorParameter.LanDHCP:
                            _selectedProjector.LanDHCP = (bool)paramControl.Value;
                            break;
                        case ProjectorParameter.LanAmxControl:
                            _selectedProjector.LanAmxControl = (bool)paramControl.Value;
                            break;
                        case ProjectorParameter.LanPower:
                            _selectedProjector.LanPower = (bool)paramControl.Value;
                            break;
                        case ProjectorParameter.LanMac:
                            _selectedProjector.LanMac = (string)paramControl.Value;
                            break;
                        // The shutter is assigned only when the requested state differs from the
                        // projector's current Shutter value. A matching value skips the
                        // assignment, but isTouched is still true, so the write below is still
                        // started.
                        case ProjectorParameter.Shutter:
                            bool isShutter = (bool)paramControl.Value;
                            if (isShutter != _selectedProjector.Shutter)
                            {
                                _selectedProjector.Shutter = isShutter;
                            }
                            break;
                        // Power follows the same compare-then-assign rule as the shutter. The
                        // write below is started even when no assignment happened.
                        case ProjectorParameter.Power:
                            bool isPower = (bool)paramControl.Value;
                            if (isPower != _selectedProjector.Power)
                            {
                                _selectedProjector.Power = isPower;
                            }
                            break;
                        // The IR receiver switch is a bool, and the IR code is an int.
                        case ProjectorParameter.IREnable:
                            _selectedProjector.IREnable = (bool)paramControl.Value;
                            break;
                        case ProjectorParameter.IRCode:
                            _selectedProjector.IRCode = (int)paramControl.Value;
                            break;
                        // Picture-in-picture mode is a bool, while its source and position are
                        // enums.
                        case ProjectorParameter.PipMode:
                            _selectedProjector.PipMode = (bool)paramControl.Value;
                            break;
                        case ProjectorParameter.PipInput:
                            _selectedProjector.PipInput = (PipInput)paramControl.Value;
                            break;
                        case ProjectorParameter.PipPosition:
                            _selectedProjector.PipPosition = (PipPosition)paramControl.Value;
                            break;
                        // Automatic power-on and power-off are bool switches.
                        case ProjectorParameter.AutoPowerOn:
                            _selectedProjector.AutoPowerOn = (bool)paramControl.Value;
                            break;
                        case ProjectorParameter.AutoPowerOff:
                            _selectedProjector.AutoPowerOff = (bool)paramControl.Value;
                            break;
                        // The control reports an int, and Convert.ToBoolean maps 0 to false and
                        // any other value to true. For example, 2 turns scheduled power on, and 0
                        // turns it off.
                        case ProjectorParameter.SchedulePower:
                            _selectedProjector.SchedulePower = Convert.ToBoolean((int)paramControl.Value);
                            break;
                        // Schedule days and times are passed as strings exactly as the control
                        // formats them. No parsing or validation happens here.
                        case ProjectorParameter.Schedule1OnDay:
                            _selectedProjector.Schedule1OnDay = (string)paramControl.Value;
                            break;
                        case ProjectorParameter.Schedule1OnTime:
                            _selectedProjector.Schedule1OnTime = (string)paramControl.Value;
                            break;
                        case ProjectorParameter.Schedule1OffDay:
                            _selectedProjector.Schedule1OffDay = (string)paramControl.Value;
                            break;
                        case ProjectorParameter.Schedule1OffTime:
                            _selectedProjector.Schedule1OffTime = (string)paramControl.Value;
                            break;
                        case ProjectorParameter.Schedule2OnDay:
                            _selectedProjector.Schedule2OnDay = (string)paramControl.Value;
                            break;
                        case ProjectorParameter.Schedule2OnTime:
                            _selectedProjector.Schedule2OnTime = (string)paramControl.Value;
                            break;
                        case ProjectorParameter.Schedule2OffDay:
                            _selectedProjector.Schedule2OffDay = (string)paramControl.Value;
                            break;
                        case ProjectorParameter.Schedule2OffTime:
                            _selectedProjector.Schedule2OffTime = (string)paramControl.Value;
                            break;
                        // Date and time are strings, and the time zone is an int, each copied
                        // straight from the control.
                        case ProjectorParameter.Date:
                            _selectedProjector.Date = (string)paramControl.Value;
                            break;
                        case ProjectorParameter.Time:
                            _selectedProjector.Time = (string)paramControl.Value;
                            break;
                        case ProjectorParameter.TimeZone:
                            _selectedProjector.TimeZone = (int)paramControl.Value;
                            break;
                        // An id with no case leaves the projector untouched and stops
                        // BeginWriteParameter from being called.
                        default:
                            isTouched = false;
                           break;
                    }
                    // The write is started only after the property has been assigned. It is keyed
                    // by the sender's id, so the id the control carries decides which parameter is
                    // written.
                    if (isTouched)
                    {
                        _selectedProjector.BeginWriteParameter(paramControl.Parameter);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, "The change could not be sent to the projector: " + ex.Message,
                        "Projector", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Extra handler for the laser mode control: it only passes the Laser category to
        /// UpdateTaskPaneUI.
        /// </summary>
        private void paramLaserMode_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(ProjectorParameterCategory.Laser);
        }

        /// <summary>
        /// It calls UpdateTaskPaneUI for the Input category and then the projector's
        /// ResetCategoryCache. The method reads _selectedProjector with no null check, and it is
        /// internal, so code outside this class can call it.
        /// </summary>
        internal void paramInput_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(ProjectorParameterCategory.Input);
            _selectedProjector.ResetCategoryCache();
        }

        /// <summary>
        /// It passes the Color category to UpdateTaskPaneUI.
        /// </summary>
        private void paramColorMode_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(ProjectorParameterCategory.Color);
        }

        /// <summary>
        /// It passes the ColorMax category to UpdateTaskPaneUI.
        /// </summary>
        private void paramColorMax_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(ProjectorParameterCategory.ColorMax);
        }

        /// <summary>
        /// It passes the ThreeD category to UpdateTaskPaneUI.
        /// </summary>
        private void param3DFormat_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(ProjectorParameterCategory.ThreeD);
        }

        /// <summary>
        /// The edge-blend status control and the four width controls below all pass the same
        /// EdgeBlend category to UpdateTaskPaneUI.
        /// </summary>
        private void paramEBStatus_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(ProjectorParameterCategory.EdgeBlend);
        }

        private void paramEBWidthT_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(ProjectorParameterCategory.EdgeBlend);
        }

        private void paramEBWidthB_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(ProjectorParameterCategory.EdgeBlend);
        }

        private void paramEBWidthL_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(ProjectorParameterCategory.EdgeBlend);
        }

        private void paramEBWidthR_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(ProjectorParameterCategory.EdgeBlend);
        }

        /// <summary>
        /// It passes the Network category to UpdateTaskPaneUI.
        /// </summary>
        private void paramLanMode_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(ProjectorParameterCategory.Network);
        }

        /// <summary>
        /// It passes the PIP category to UpdateTaskPaneUI.
        /// </summary>
        private void paramPIPMode_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(ProjectorParameterCategory.PIP);
        }

        /// <summary>
        /// It always targets taskPaneGeometry by name, whichever pane is selected at the time.
        /// </summary>
        private void paramDigitalZoom_ValueChanged(object sender, EventArgs e)
        {
            // force redraw of the zoom/scan/Pan/tilt panel
            RefreshTaskPane(taskPaneGeometry);
        }

        /// <summary>
        /// It forwards the projector's StatusChanged event to PowerStatusViewUpdate and ignores the
        /// event arguments.
        /// </summary>
        private void _selectedProjector_StatusChanged(object sender, EventArgs e)
        {
            PowerStatusViewUpdate();
        }

        /// <summary>
        /// Walks the control tree depth first and hands every ParameterControl found, at any depth,
        /// the shared ProjectorParameters.Parameters list. The parent passed in is not itself
        /// checked, only its descendants. A parent with no children does nothing.
        /// </summary>
        internal void BindParameterControls(Control parent)
        {
            for (int i = 0; i < parent.Controls.Count; i++)
            {
                Control curControl = parent.Controls[i];
                if (curControl is ParameterControl)
                {
                    (curControl as ParameterControl).ParametersList = ProjectorParameters.Parameters;
                }
                // The method recurses into any control that has children, including a
                // ParameterControl, so nested parameter controls inside panels or other parameter
                // controls are reached too.
                if (curControl.Controls.Count > 0) 
                {
                    BindParameterControls(curControl);
                }
            }
        }

        /// <summary>
        /// Applies a warp mode picked in cboWarpMode. It shows or hides the matching warp setting
        /// groups, resets the warp settings, then sets ActiveWarp on the projector and starts its
        /// write.
        /// </summary>
        private void cboWarpMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // It does nothing before the control's window handle exists or while _internalChanging
            // is raised, so combo changes made in either state never reach the projector.
            if (this.IsHandleCreated && (!_internalChanging))
            {
                // The combo index is cast straight to WarpMode, so the combo's item order must
                // match the enum's numeric values. For example, index 2 becomes the WarpMode whose
                // value is 2.
                WarpMode newWarp = (WarpMode)cboWarpMode.SelectedIndex;
                _selectedWarp = newWarp;
                switch (newWarp)
                {
                    // Keystone enables its own container and disables the rotation container.
                    case WarpMode.Keystone:
                        EnableWarpSettings(expandableContainerKeystone, true, true);
                        EnableWarpSettings(expandableContainerRotation, false, false);
                        ResetWarpSettings(false);
                        break;
                    // Rotation enables only its own container; it leaves the other containers to
                    // EnableWarpSettings.
                    case WarpMode.Rotation:
                        EnableWarpSettings(this.expandableContainerRotation, true, true);
                        ResetWarpSettings(false);
                        break;
                    // Cornerstone enables only its own container, in the same way as Rotation.
                    case WarpMode.Cornerstone:
                        EnableWarpSettings(this.expandableContainerCornerstone, true, true);
                        ResetWarpSettings(false);
                        break;
                    // Pincushion enables its own container and explicitly disables the keystone
                    // and rotation containers.
                    case WarpMode.Pincushion:
                        EnableWarpSettings(this.expandableContainerPincushion, true, true);
                        EnableWarpSettings(expandableContainerKeystone, false, false);
                        EnableWarpSettings(expandableContainerRotation, false, false);
                        ResetWarpSettings(false);
                        break;
                    // Off passes a null container to EnableWarpSettings.
                    case WarpMode.Off:
                        EnableWarpSettings(null, true, true);
                        // Every branch calls ResetWarpSettings(false) after changing which
                        // containers are enabled.
                        ResetWarpSettings(false);
                        break;
                }
                // The projector is updated after the switch, so a mode with no case above still
                // gets assigned and written.
                _selectedProjector.ActiveWarp = newWarp;
                _selectedProjector.BeginWriteParameter(ProjectorParameter.ActiveWarp);
            }
        }
        #endregion //=============================================================================

        #region Commands //=======================================================================

        /// <summary>
        /// Returns the control to its empty state: no view, no projector, no category. The home
        /// pane is shown disabled. Until a category is selected again, Refresh does nothing.
        /// </summary>
        public void Reset()
        {
            _selectedView = null;
            if (_selectedProjector != null)
                _selectedProjector.StatusChanged -= _selectedProjector_StatusChanged;
            _selectedProjector = null;
            _selectedcategory = ProjectorParameterCategory.None;
            // The home pane is selected first, so the Enabled change on the next line applies to
            // the home pane.
            this.panelGroupContainer.SelectedPanel = taskPaneHome;
            this.panelGroupContainer.SelectedPanel.Enabled = false;
        }

        /// <summary>
        /// Overrides Control.Refresh without calling the base method. It refreshes only the
        /// selected pane, and only when a pane is selected and a category other than None is set.
        /// </summary>
        public override void Refresh()
        {
            if ((this.panelGroupContainer.SelectedPanel != null)
                    && (_selectedcategory != ProjectorParameterCategory.None))
            {
                RefreshTaskPane(panelGroupContainer.SelectedPanel);
            }
        }

        /// <summary>
        /// Shows the home pane directly. It does not clear _previousTaskPane.
        /// </summary>
        public void SelectHomeTaskPane()
        {
            panelGroupContainer.SelectedPanel = taskPaneHome;
        }

        /// <summary>
        /// Goes back one step. It returns to _previousTaskPane only when one is stored and it is
        /// not the pane already showing; otherwise it shows the home pane.
        /// </summary>
        public void SelectPreviousTaskPane()
        {
            if ((_previousTaskPane != null)
                    && (_previousTaskPane != panelGroupContainer.SelectedPanel))
            {
                panelGroupContainer.SelectedPanel = _previousTaskPane;
            }
            else
            {
                this.panelGroupContainer.SelectedPanel = taskPaneHome;
            }
            // The stored pane is cleared on both paths, so going back works once. A second call in
            // a row always lands on the home pane.
            _previousTaskPane = null;
        }

        /// <summary>
        /// Maps a category to its pane and shows it through DisplayTaskPane. LampMode and Laser
        /// both map to taskPaneLaser, and None maps to the home pane.
        /// </summary>
        public void SelectTaskPane(ProjectorParameterCategory category)
        {
            Panel taskPane = null;
            switch (category)
            {
                case ProjectorParameterCategory.None:
                    taskPane = taskPaneHome;
                    break;
                case ProjectorParameterCategory.Input:
                    taskPane = taskPaneInput;
                    break;
                case ProjectorParameterCategory.Lens:
                    taskPane = taskPaneLens;
                    break;
                case ProjectorParameterCategory.Image:
                    taskPane = taskPaneImage;
                    break;
                case ProjectorParameterCategory.Color:
                    taskPane = taskPaneColor;
                    break;
                case ProjectorParameterCategory.ColorMax:
                    taskPane = taskPaneColorMax;
                    break;
                case ProjectorParameterCategory.HSG:
                    taskPane = taskPaneManualColorMatching;
                    break;
                case ProjectorParameterCategory.Geometry:
                    taskPane = taskPaneGeometry;
                    break;
                case ProjectorParameterCategory.SizePos:
                    taskPane = taskPaneSizePos;
                    break;
                case ProjectorParameterCategory.Blanking:
                    taskPane = taskPaneBlanking;
                    break;
                case ProjectorParameterCategory.EdgeBlend:
                    taskPane = taskPaneEB;
                    break;
                case ProjectorParameterCategory.Warp:
                    taskPane = taskPaneWarp;
                    break;
                case ProjectorParameterCategory.ThreeD:
                    taskPane = taskPane3D;
                    break;
                case ProjectorParameterCategory.LampMode:
                case ProjectorParameterCategory.Laser:
                    taskPane = taskPaneLaser;
                    break;
                case ProjectorParameterCategory.VideoFilters:
                    taskPane = taskPaneVideoFilters;
                    break;
                case ProjectorParameterCategory.Information:
                    taskPane = taskPaneInformation;
                    break;
                case ProjectorParameterCategory.SystemInformation:
                    taskPane = taskPaneSystemInformation;
                    break;
                case ProjectorParameterCategory.ThermalInformation:
                    taskPane = taskPaneThermalInformation;
                    break;
                case ProjectorParameterCategory.ErrorInformation:
                    taskPane = taskPaneErrorInformation;
                    break;
                case ProjectorParameterCategory.VGASetup:
                    taskPane = taskPaneVGASetup;
                    break;
                case ProjectorParameterCategory.Setup:
                    taskPane = taskPaneSetup;
                    break;
                case ProjectorParameterCategory.Presets:
                    taskPane = taskPanePresets;
                    break;
                case ProjectorParameterCategory.Network:
                    taskPane = taskPaneNetworkSetup;
                    break;
                case ProjectorParameterCategory.Control:
                    taskPane = taskPaneIR;
                    break;
                case ProjectorParameterCategory.PIP:
                    taskPane = taskPanePIP;
                    break;
                case ProjectorParameterCategory.ClockAdjust:
                    taskPane = taskPaneClockAdjust;
                    break;
                case ProjectorParameterCategory.PowerSettings:
                    taskPane = taskPanePower;
                    break;
            }
            // A category with no case leaves taskPane null, so the current pane stays and
            // _previousTaskPane is left untouched.
            if (taskPane != null)
            {
                // The back history is cleared before the new pane is displayed, so selecting by
                // category starts a fresh back step.
                _previousTaskPane = null;
                DisplayTaskPane(taskPane);
            }
        }

        /// <summary>
        /// It reacts only when the status update belongs to the currently selected view. It then
        /// sets the showing pane's Enabled flag from IsTaskPaneEnabled for the current category,
        /// and ignores updates for other views.
        /// </summary>
        public void UpdateStatus(ProjectorViewElement viewElement)
        {
            if (viewElement == _selectedView)
            {
                this.panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
            }
        }

        #endregion //=============================================================================
    }
}
