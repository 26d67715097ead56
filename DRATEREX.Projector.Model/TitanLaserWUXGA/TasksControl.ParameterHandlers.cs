/*
 * Turns edits made in the task pane's parameter controls into projector writes and keeps dependent
 * controls in step. Parameter_ValueChanged is the shared handler: it maps the sender's Parameter
 * to one property of _projector, converts the control's value to that property's type, and then
 * calls BeginWriteParameter for that same parameter. The smaller handlers below mostly re-lay out
 * a pane through UpdateTaskPaneUI or RefreshTaskPane, and a few store and write their own value
 * directly. Writes are skipped while _internalChanging is set or when _projector is null, so
 * values set under that flag are not sent back. BindParameterControls walks a control tree and
 * gives each parameter control it finds the shared ProjectorParameters list.
 */
using DRATEREX.Tools;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace DRATEREX.Projector.Model.TitanLaserWUXGA
{
    /// <summary>
    /// TasksControl UserControl
    /// <para/>contains Task parameters controls:
    /// <para/>- Projector function
    /// <para/>- Input source function
    /// <para/>- etc.
    /// </summary>
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region ParameterControl.ValueChanged Events
        /// <summary>
        /// Shared ValueChanged handler for parameter controls. It stores the control's value in the
        /// matching _projector property and, when the parameter has a case below, starts a write of
        /// that one parameter. Some cases also re-enable controls or rebuild a pane before the
        /// write begins. Any exception from a cast, a setter, a UI update or the write start is
        /// caught and shown in a message box, and the steps after the failing one do not run in
        /// that call.
        /// </summary>
        private void Parameter_ValueChanged(object sender, EventArgs e)
        {
            // While _internalChanging is set, value changes are ignored here, so no projector
            // property is touched and no write is started for them.
            if (_internalChanging) return;
            // _projector is checked once here; every case below uses it without checking it again.
            if (_projector != null)
            {
                // isRead stays true for every case that has its own branch, including one that
                // assigns nothing; only the default branch clears it, so a parameter with no case
                // here is never written from this handler.
                Boolean isRead = true;
                // If the sender is not a ParameterControl, paramC is null. The switch then throws,
                // the catch below shows it in a message box, and nothing is written.
                Controls.ParameterControl paramC = sender as Controls.ParameterControl;
                // The switch and BeginWriteParameter share one try block, so a cast that throws
                // stops before the property is set and before any write is started for this
                // change.
                try
                {
                    // Each case casts paramC.Value or paramC.ValueEnum to the type of the target
                    // property, so a control must return a value that converts to that type; a
                    // cast that fails throws and is reported by the catch.
                    switch (paramC.Parameter)
                    {
                        case ProjectorCommand.Input:
                            _projector.Input = (InputTitan)paramC.Value;
                            break;
                        #region Pattern Generator
                        case ProjectorCommand.TestPattern:
                            _projector.TestPattern = (TestPattern1)paramC.Value;
                            break;
                        #endregion Pattern Generator
                        #region Lens Adjust
                        case ProjectorCommand.LensLock:
                            // The lens controls are enabled from the value read back from
                            // _projector.LensLock, not from the control, so they follow what the
                            // projector property reports after the set. Example: locking makes
                            // LensLock true and every listed lens control, including the lens type
                            // selector and the throw ratio label and field, becomes disabled;
                            // unlocking enables them all again.
                            _projector.LensLock = (bool)paramC.Value;
                            // get state of controls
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
                        // The same property is also set by ParamLensType_ValueChanged, which
                        // additionally updates the throw ratio display from the chosen lens type.
                        case ProjectorCommand.LensType:
                            _projector.LensType = (LensType2)paramC.Value;
                            break;
                        #endregion Lens Adjust
                        #region Color
                        case ProjectorCommand.ColorTemperature:
                            // Color temperature, color space and color mode read ValueEnum before
                            // casting, while the Color Max case below reads Value.
                            _projector.ColorTemp = (ColorTemp)paramC.ValueEnum;
                            break;
                        case ProjectorCommand.ColorSpace:
                            _projector.ColorSpace = (ColorSpace)paramC.ValueEnum;
                            break;
                        case ProjectorCommand.ColorMode:
                            _projector.ColorMode = (ColorMode)paramC.ValueEnum;
                            break;
                        case ProjectorCommand.ColorMax:
                            _projector.ColorMax = (ColorMax1)paramC.Value;
                            break;
                        #endregion Color
                        #region White Balance
                        case ProjectorCommand.WhiteBalanceRedGain:
                            // White balance gains and lifts are passed through unchanged as Int32;
                            // this handler applies no range check to them.
                            _projector.RedGain = (Int32)paramC.Value;
                            break;
                        case ProjectorCommand.WhiteBalanceGreenGain:
                            _projector.GreenGain = (Int32)paramC.Value;
                            break;
                        case ProjectorCommand.WhiteBalanceBlueGain:
                            _projector.BlueGain = (Int32)paramC.Value;
                            break;
                        case ProjectorCommand.WhiteBalanceRedLift:
                            _projector.RedLift = (Int32)paramC.Value;
                            break;
                        case ProjectorCommand.WhiteBalanceGreenLift:
                            _projector.GreenLift = (Int32)paramC.Value;
                            break;
                        case ProjectorCommand.WhiteBalanceBlueLift:
                            _projector.BlueLift = (Int32)paramC.Value;
                            break;
                        // AutoTestPattern sits in the white balance region but is written like any
                        // other on/off flag.
                        case ProjectorCommand.AutoTestPattern:
                            _projector.AutoTestPattern = (Boolean)paramC.Value;
                            break;
                        #endregion White Balance
                        #region HSG
                        case ProjectorCommand.HSGHueRed:
                            // The HSG region holds twenty-one cases with one pattern: hue,
                            // saturation and gain for six colors each, then three white balance
                            // values, each cast to Int32 and stored in the property of the same
                            // name.
                            _projector.HSGHueRed = (Int32)paramC.Value;
                            break;
                        case ProjectorCommand.HSGHueGreen:
                            _projector.HSGHueGreen = (Int32)paramC.Value;
                            break;
                        case ProjectorCommand.HSGHueBlue:
                            _projector.HSGHueBlue = (Int32)paramC.Value;
                            break;
                        case ProjectorCommand.HSGHueCyan:
                            _projector.HSGHueCyan = (Int32)paramC.Value;
                            break;
                        case ProjectorCommand.HSGHueMagenta:
                            _projector.HSGHueMagenta = (Int32)paramC.Value;
                            break;
                        case ProjectorCommand.HSGHueYellow:
                            _projector.HSGHueYellow = (Int32)paramC.Value;
                            break;

                        // Saturation cases follow the same color order as hue: red, green, blue,
                        // cyan, magenta, yellow.
                        case ProjectorCommand.HSGSaturationRed:
                            _projector.HSGSaturationRed = (Int32)paramC.Value;
                            break;
                        case ProjectorCommand.HSGSaturationGreen:
                            _projector.HSGSaturationGreen = (Int32)paramC.Value;
                            break;
                        case ProjectorCommand.HSGSaturationBlue:
                            _projector.HSGSaturationBlue = (Int32)paramC.Value;
                            break;
                        case ProjectorCommand.HSGSaturationCyan:
                            _projector.HSGSaturationCyan = (Int32)paramC.Value;
                            break;
                        case ProjectorCommand.HSGSaturationMagenta:
                            _projector.HSGSaturationMagenta = (Int32)paramC.Value;
                            break;
                        case ProjectorCommand.HSGSaturationYellow:
                            _projector.HSGSaturationYellow = (Int32)paramC.Value;
                            break;

                        // Gain cases repeat that color order, so a new color must be added to all
                        // three groups to stay aligned.
                        case ProjectorCommand.HSGGainRed:
                            _projector.HSGGainRed = (Int32)paramC.Value;
                            break;
                        case ProjectorCommand.HSGGainGreen:
                            _projector.HSGGainGreen = (Int32)paramC.Value;
                            break;
                        case ProjectorCommand.HSGGainBlue:
                            _projector.HSGGainBlue = (Int32)paramC.Value;
                            break;
                        case ProjectorCommand.HSGGainCyan:
                            _projector.HSGGainCyan = (Int32)paramC.Value;
                            break;
                        case ProjectorCommand.HSGGainMagenta:
                            _projector.HSGGainMagenta = (Int32)paramC.Value;
                            break;
                        case ProjectorCommand.HSGGainYellow:
                            _projector.HSGGainYellow = (Int32)paramC.Value;
                            break;

                        // Only red, green and blue have an HSG white balance value, unlike the six
                        // colors above.
                        case ProjectorCommand.HSGWhiteBalanceRed:
                            _projector.HSGWhiteBalanceRed = (Int32)paramC.Value;
                            break;
                        case ProjectorCommand.HSGWhiteBalanceGreen:
                            _projector.HSGWhiteBalanceGreen = (Int32)paramC.Value;
                            break;
                        case ProjectorCommand.HSGWhiteBalanceBlue:
                            _projector.HSGWhiteBalanceBlue = (Int32)paramC.Value;
                            break;
                        #endregion HSG
                        #region Image Adjust
                        // Brightness, contrast, hue and saturation use Value as Int32, while
                        // gamma, HDR mode, brightness correction, smooth picture and light-off
                        // timer use ValueEnum.
                        case ProjectorCommand.Brightness:
                            _projector.Brightness = (Int32)paramC.Value;
                            break;
                        case ProjectorCommand.Contrast:
                            _projector.Contrast = (Int32)paramC.Value;
                            break;
                        case ProjectorCommand.Gamma:
                            _projector.Gamma = (Gamma2)paramC.ValueEnum;
                            break;
                        // The RequestHDRMode command is stored in the Hdr property, and the write
                        // started afterwards uses RequestHDRMode as its parameter id.
                        case ProjectorCommand.RequestHDRMode:
                            _projector.Hdr = (Hdr)paramC.ValueEnum;
                            break;
                        case ProjectorCommand.BrightnessCorrection:
                            _projector.BrightnessCorrection = (BrightnessCorrection)paramC.ValueEnum;
                            break;
                        case ProjectorCommand.Hue:
                            _projector.Hue = (Int32)paramC.Value;
                            break;
                        case ProjectorCommand.Saturation:
                            _projector.Saturation = (Int32)paramC.Value;
                            break;
                        case ProjectorCommand.Freeze:
                            _projector.Freeze = (Boolean)paramC.Value;
                            break;
                        // DynamicBlack is also written by ParamDynamicBlack_ValueChanged with an
                        // extra true argument; this case starts the write with the one-argument
                        // call.
                        case ProjectorCommand.DynamicBlack:
                            _projector.DynamicBlack = (Boolean)paramC.Value;
                            break;
                        case ProjectorCommand.SmoothPicture:
                            _projector.SmoothPicture = (SmoothPicture)paramC.ValueEnum;
                            break;
                        case ProjectorCommand.LightOffTimer:
                            _projector.LightOffTimer = (LightOffTimer)paramC.ValueEnum;
                            break;
                        #endregion Image Adjust
                        #region Laser Source
                        case ProjectorCommand.LaserMode:
                            _projector.LaserMode = (LaserMode)paramC.ValueEnum;
                            break;
                        case ProjectorCommand.LaserPower:
                            _projector.LaserPower = (Int32)paramC.Value;
                            break;
                        // The LightEngine pane is rebuilt right after the value is stored and
                        // before the write starts, so if that rebuild throws, no write is started
                        // for this change.
                        case ProjectorCommand.ConstantBrightness:
                            _projector.ConstantBrightness = (Int32)paramC.Value;
                            UpdateTaskPaneUI(CommandCategory.LightEngine);
                            break;
                        case ProjectorCommand.ConstantBrightnessTarget:
                            _projector.ConstantBrightnessTarget = (Int32)paramC.Value;
                            break;
                        #endregion Laser Source
                        #region Multi Frame Dimming
                        // The enable states come from paramMubcEnable.Value, not from paramC, and
                        // compare the raw values 1 and 2. Example: value 1 enables both the group
                        // and refresh time controls; value 2 enables only the group control; any
                        // other value, such as 0, disables both.
                        case ProjectorCommand.MubcEnable:
                            _projector.MubcEnable = (MubcEnable)paramC.Value;
                            paramMubcGroup.Enabled = (this.paramMubcEnable.Value == 1
                                                          || this.paramMubcEnable.Value == 2) ? true : false;
                            paramMubcRefreshTime.Enabled = 
                                (this.paramMubcEnable.Value == 1) ? true : false;
                            break;
                        case ProjectorCommand.MubcGroup:
                            _projector.MubcGroup = (Int32)paramC.Value;
                            break;
                        case ProjectorCommand.MubcRefreshTime:
                            _projector.MubcRefreshTime = (Int32)paramC.Value;
                            break;
                        #endregion  Multi Frame Dimming
                        #region Digital Zoom
                        // Aspect ratio and overscan are cast from Value to their enum types; zoom,
                        // pan and scan below are plain Int32 values.
                        case ProjectorCommand.AspectRatio:
                            _projector.AspectRatio = (AspectRatio)paramC.Value;
                            break;
                        case ProjectorCommand.Overscan:
                            _projector.OverScan = (Overscan)paramC.Value;
                            break;
                        case ProjectorCommand.DigitalZoom:
                            _projector.DigitalZoom = (Int32)paramC.Value;
                            break;
                        case ProjectorCommand.DigitalZoomPan:
                            _projector.DigitalZoomPan = (Int32)paramC.Value;
                            break;
                        case ProjectorCommand.DigitalZoomScan:
                            _projector.DigitalZoomScan = (Int32)paramC.Value;
                            break;
                        #endregion Digital Zoom
                        #region Signal Process
                        // Sharpness is an integer, while noise reduction level is cast from Value
                        // to the NoiseReduction enum.
                        case ProjectorCommand.Sharpness:
                            _projector.Sharpness = (Int32)paramC.Value;
                            break;
                        case ProjectorCommand.NoiseReductionLevel:
                            _projector.NoiseReductionLevel = (NoiseReduction)paramC.Value;
                            break;
                        #endregion Signal Process
                        #region VGA Tracking
                        // VGA tracking, sync level and phase are each sent as Int32 with no range
                        // check here.
                        case ProjectorCommand.VGATracking:
                            _projector.VGATracking = (Int32)paramC.Value;
                            break;
                        case ProjectorCommand.VGASyncLevel:
                            _projector.VGASyncLevel = (Int32)paramC.Value;
                            break;
                        case ProjectorCommand.VGAPhase:
                            _projector.VGAPhase = (Int32)paramC.Value;
                            break;
                        #endregion VGA Tracking
                        #region Warp
                        // ActiveWarp is cast from Value to WarpMode and written with no UI update.
                        case ProjectorCommand.ActiveWarp:
                            _projector.ActiveWarp = (WarpMode)paramC.Value;
                            break;
                        // The custom warp mode is stored through WarpCustomModeEx, and
                        // UpdateWarpTaskPaneUI redraws the warp pane before the write begins.
                        case ProjectorCommand.WarpCustomMode:
                            _projector.WarpCustomModeEx = (WarpCustomMode2)paramC.Value;
                            UpdateWarpTaskPaneUI();
                            break;
                        #endregion Warp
                        #region Electrical Geometry
                        #region Keystone
                        case ProjectorCommand.HorzKeystone:
                            _projector.HorzKeystone = (Int32)paramC.Value;
                            break;
                        case ProjectorCommand.VertKeystone:
                            _projector.VertKeystone = (Int32)paramC.Value;
                            break;
                        // HorzVertRatio assigns nothing, but isRead stays true, so
                        // BeginWriteParameter is still called for HorzVertRatio even though no
                        // projector property changed in this call.
                        case ProjectorCommand.HorzVertRatio:
                            break;
                        case ProjectorCommand.Rotation:
                            _projector.Rotation = (Int32)paramC.Value;
                            break;
                        #endregion Keystone
                        #region Pincushion-Barrel
                        case ProjectorCommand.HorzPinBarrel:
                            _projector.HorzPinBarrel = (Int32)paramC.Value;
                            break;
                        case ProjectorCommand.VertPinBarrel:
                            _projector.VertPinBarrel = (Int32)paramC.Value;
                            break;
                        #endregion Pincushion-Barrel
                        #region 4 Corner
                        // Both axis controls of a corner share one case: a change to either builds
                        // a Point from the X and Y controls together, so the projector property
                        // always gets the current pair. The write then starts with the sender's
                        // own command, such as Corner4ULY when only Y moved. Example: ULX at 10
                        // and ULY at -5 give Point(10, -5).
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
                        #endregion 4 Corner
                        #region Arc
                        // Each arc side is sent as its own Int32 property with no link to the
                        // other sides.
                        case ProjectorCommand.ArcTop:
                            _projector.ArcTop = (Int32)paramC.Value;
                            break;
                        case ProjectorCommand.ArcBottom:
                            _projector.ArcBottom = (Int32)paramC.Value;
                            break;
                        case ProjectorCommand.ArcLeft:
                            _projector.ArcLeft = (Int32)paramC.Value;
                            break;
                        case ProjectorCommand.ArcRight:
                            _projector.ArcRight = (Int32)paramC.Value;
                            break;
                        #endregion Arc
                        #region Keystone_PinBarrel Advance
                        // Keystone and pin-barrel rotation and the pin-barrel keystone values are
                        // plain Int32 settings, independent of the basic keystone cases above.
                        case ProjectorCommand.KeyStoneRotation:
                            _projector.KeystoneRotation = (Int32)paramC.Value;
                            break;
                        case ProjectorCommand.PinBarrelKeystoneH:
                            _projector.PinBarrelKeystoneH = (Int32)paramC.Value;
                            break;
                        case ProjectorCommand.PinBarrelKeystoneV:
                            _projector.PinBarrelKeystoneV = (Int32)paramC.Value;
                            break;
                        case ProjectorCommand.PinBarrelRotation:
                            _projector.PinBarrelRotation = (Int32)paramC.Value;
                            break;
                        #endregion Keystone_PinBarrel Advance
                        // Lens throw values for keystone and pin barrel sit outside the named
                        // sub-regions but inside Electrical Geometry.
                        case ProjectorCommand.KeystoneLensThrow:
                            _projector.KeystoneLensThrow = (Int32)paramC.Value;
                            break;
                        case ProjectorCommand.PinBarrelLensThrow:
                            _projector.PinBarrelLensThrow = (Int32)paramC.Value;
                            break;
                        #endregion Electrical Geometry
                        #region HDMI 3D
                        // The 3D format, dark time, dominance and sync reference are enum casts
                        // from Value; only the sync offset is an integer.
                        case ProjectorCommand.Format3D:
                            _projector.Format3D = (Format3D4K)paramC.Value;
                            break;
                        case ProjectorCommand.DarkTime3D:
                            _projector.DarkTime3D = (DarkTime3D)paramC.Value;
                            break;
                        case ProjectorCommand.Dominance3D:
                            _projector.Dominance3D = (Dominance3D)paramC.Value;
                            break;
                        case ProjectorCommand.SyncRef3D:
                            _projector.SyncRef3D = (SyncRef3D)paramC.Value;
                            break;
                        case ProjectorCommand.SynchOffset3D:
                            _projector.SynchOffset3D = (Int32)paramC.Value;
                            break;
                        #endregion HDMI 3D
                        #region Edge Blend
                        // Edge blend status and align pattern are cast to Boolean and written as
                        // on/off flags.
                        case ProjectorCommand.EdgeBlendStatus:
                            _projector.EdgeBlendStatus = (Boolean)paramC.Value;
                            break;
                        case ProjectorCommand.EdgeBlendAlignPattern:
                            _projector.EdgeBlendAlignPattern = (Boolean)paramC.Value;
                            break;
                        // A width equal to EB_WIDTH_OFF is sent as 0, and any other width W is
                        // sent as W. Example: with the top width control set to EB_WIDTH_OFF,
                        // EdgeBlendTop becomes 0. The same mapping is used for all four sides.
                        case ProjectorCommand.EdgeBlendTop:
                            _projector.EdgeBlendTop = ((Int32)paramC.Value == EB_WIDTH_OFF) ? 0 : (Int32)paramC.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBottom:
                            _projector.EdgeBlendBottom = ((Int32)paramC.Value == EB_WIDTH_OFF) ? 0 : (Int32)paramC.Value;
                            break;
                        case ProjectorCommand.EdgeBlendLeft:
                            _projector.EdgeBlendLeft = ((Int32)paramC.Value == EB_WIDTH_OFF) ? 0 : (Int32)paramC.Value;
                            break;
                        case ProjectorCommand.EdgeBlendRight:
                            _projector.EdgeBlendRight = ((Int32)paramC.Value == EB_WIDTH_OFF) ? 0 : (Int32)paramC.Value;
                            break;
                        // The BLU side and color values are sent as Int32 without the EB_WIDTH_OFF
                        // mapping used for the widths above.
                        case ProjectorCommand.EdgeBlendBLUTop:
                            _projector.EdgeBlendBluTop = (Int32)paramC.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUBottom:
                            _projector.EdgeBlendBluBottom = (Int32)paramC.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLULeft:
                            _projector.EdgeBlendBluLeft = (Int32)paramC.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLURight:
                            _projector.EdgeBlendBluRight = (Int32)paramC.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBluRed:
                            _projector.EdgeBlendBluRed = (Int32)paramC.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBluGreen:
                            _projector.EdgeBlendBluGreen = (Int32)paramC.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBluBlue:
                            _projector.EdgeBlendBluBlue = (Int32)paramC.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBluAll:
                            _projector.EdgeBlendBluAll = (Int32)paramC.Value;
                            break;
                        // Start offsets for each side are also sent unchanged as Int32.
                        case ProjectorCommand.EdgeBlendLeftStart:
                            _projector.EdgeBlendLeftStart = (Int32)paramC.Value;
                            break;
                        case ProjectorCommand.EdgeBlendRightStart:
                            _projector.EdgeBlendRightStart = (Int32)paramC.Value;
                            break;
                        case ProjectorCommand.EdgeBlendTopStart:
                            _projector.EdgeBlendTopStart = (Int32)paramC.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBottomStart:
                            _projector.EdgeBlendBottomStart = (Int32)paramC.Value;
                            break;
                        #endregion Edge Blend
                        #region Blanking
                        // Blanking values for the four sides are sent as Int32, each as its own
                        // property.
                        case ProjectorCommand.BlankingTop:
                            _projector.BlankingTop = (Int32)paramC.Value;
                            break;
                        case ProjectorCommand.BlankingBottom:
                            _projector.BlankingBottom = (Int32)paramC.Value;
                            break;
                        case ProjectorCommand.BlankingLeft:
                            _projector.BlankingLeft = (Int32)paramC.Value;
                            break;
                        case ProjectorCommand.BlankingRight:
                            _projector.BlankingRight = (Int32)paramC.Value;
                            break;
                        #endregion Blanking
                        #region Options
                        // Orientation, startup logo, blank screen and both triggers are enum casts
                        // from Value; Trigger1 and Trigger2 share the Trigger enum.
                        case ProjectorCommand.Orientation:
                            _projector.Orientation = (Orientation)paramC.Value;
                            break;
                        case ProjectorCommand.StartupLogo:
                            _projector.StartupLogo = (StartupLogo)paramC.Value;
                            break;
                        case ProjectorCommand.BlankScreen:
                            _projector.BlankScreen = (BlankScreen1)paramC.Value;
                            break;
                        case ProjectorCommand.Trigger1:
                            _projector.Trigger1 = (Trigger)paramC.Value;
                            break;
                        case ProjectorCommand.Trigger2:
                            _projector.Trigger2 = (Trigger)paramC.Value;
                            break;
                        case ProjectorCommand.AutoSource:
                            _projector.AutoSource = (Boolean)paramC.Value;
                            break;
                        // Screen setting, altitude, standby power and standby period are enum
                        // casts; instant startup and key backlight below are on/off flags.
                        case ProjectorCommand.ScreenSetting:
                            _projector.ScreenSetting = (ScreenSetting1)paramC.Value;
                            break;
                        case ProjectorCommand.HighAltitude:
                            _projector.HighAltitude = (Altitude2)paramC.Value;
                            break;
                        case ProjectorCommand.StandbyPower:
                            _projector.StandbyPower = (StandbyPower)paramC.Value;
                            break;
                        case ProjectorCommand.StandbyPeriod:
                            _projector.StandbyPeriod = (StandbyPeriod)paramC.Value;
                            break;
                        case ProjectorCommand.InstantStartup:
                            _projector.InstantStartup = (Boolean)paramC.Value;
                            break;
                        case ProjectorCommand.KeyBacklight:
                            _projector.KeyBacklight = (Boolean)paramC.Value;
                            break;
                        case ProjectorCommand.SmearReduction:
                            _projector.SmearReduction = (SmearReduction)paramC.Value;
                            break;
                        case ProjectorCommand.OutputFramerate:
                            _projector.OutputFramerate = (OutputFramerate)paramC.Value;
                            break;
                        #endregion Options
                        #region OnScreen
                        // OSD language, position, transparency, timer and rotation are enum casts,
                        // and the message box setting is an on/off flag.
                        case ProjectorCommand.OSDLanguage:
                            _projector.OSDLanguage = (OSDLanguage)paramC.Value;
                            break;
                        case ProjectorCommand.OSDMenuPos:
                            _projector.OSDMenuPos = (OSDMenuPosition)paramC.Value;
                            break;
                        case ProjectorCommand.OSDTransparency:
                            _projector.OSDTransparency = (OSDTransparency)paramC.Value;
                            break;
                        case ProjectorCommand.OSDTimer:
                            _projector.OSDTimer = (OSDTimer)paramC.Value;
                            break;
                        case ProjectorCommand.OSDMessageBox:
                            _projector.OSDMessageBox = (Boolean)paramC.Value;
                            break;
                        case ProjectorCommand.OSDRotation:
                            _projector.OSDRotation = (OSDRotation)paramC.Value;
                            break;
                        #endregion OnScreen
                        #region Network
                        // Network addresses are passed as the strings the controls hold; this
                        // handler does no format check on them.
                        case ProjectorCommand.LanIP:
                            _projector.LanIP = (String)paramC.Value;
                            break;
                        case ProjectorCommand.LanSubnet:
                            _projector.LanSubnet = (String)paramC.Value;
                            break;
                        case ProjectorCommand.LanGateway:
                            _projector.LanGateway = (String)paramC.Value;
                            break;
                        case ProjectorCommand.LanDNS:
                            _projector.LanDNS = (String)paramC.Value;
                            break;
                        // LanDHCP is also written by ParamLanDHCP_ValueChanged with an extra true
                        // argument; this case uses the one-argument write.
                        case ProjectorCommand.LanDHCP:
                            _projector.LanDHCP = (Boolean)paramC.Value;
                            break;
                        case ProjectorCommand.LanAmxControl:
                            _projector.LanAmxControl = (Boolean)paramC.Value;
                            break;
                        case ProjectorCommand.LanMac:
                            _projector.LanMac = (String)paramC.Value;
                            break;
                        #endregion Network
                        #region Power
                        // Shutter and power are assigned only when they differ from the
                        // projector's current value, but isRead stays true either way, so
                        // BeginWriteParameter still runs. Example: with Power already true, a
                        // control value of true skips the setter and still starts a Power write.
                        case ProjectorCommand.Shutter:
                            // The locals shutter and power live in the scope of the whole switch
                            // block, so no other case can declare a local with either name.
                            Boolean shutter = (Boolean)paramC.Value;
                            if (shutter != _projector.Shutter)
                                _projector.Shutter = shutter;
                            break;
                        case ProjectorCommand.Power:
                            Boolean power = (Boolean)paramC.Value;
                            if (power != _projector.Power)
                                _projector.Power = power;
                            break;
                        #endregion Power
                        #region IR
                        case ProjectorCommand.IREnable:
                            _projector.IREnable = (Boolean)paramC.Value;
                            break;
                        case ProjectorCommand.IRCode:
                            _projector.IRCode = (Int32)paramC.Value;
                            break;
                        #endregion IR
                        #region PIP
                        case ProjectorCommand.PipMode:
                            _projector.PipMode = (Boolean)paramC.Value;
                            break;
                        case ProjectorCommand.PipInput:
                            _projector.PipInput = (PipInput)paramC.Value;
                            break;
                        case ProjectorCommand.PipPosition:
                            _projector.PipPosition = (PipPosition)paramC.Value;
                            break;
                        #endregion PIP
                        #region Schedule
                        // Auto power on and off are plain flags, written without any UI update.
                        case ProjectorCommand.AutoPowerOn:
                            _projector.AutoPowerOn = (Boolean)paramC.Value;
                            break;
                        case ProjectorCommand.AutoPowerOff:
                            _projector.AutoPowerOff = (Boolean)paramC.Value;
                            break;
                        // Turning the power schedule on or off refreshes the schedule day and time
                        // controls through UpdateSchedulePowerDayTime before the write starts.
                        case ProjectorCommand.SchedulePower:
                            _projector.SchedulePower = (Boolean)paramC.Value;
                            UpdateSchedulePowerDayTime();
                            break;
                        // Schedule days and times, the date and the time are handed over as
                        // strings exactly as the controls hold them; TimeZone is the only integer
                        // in this group.
                        case ProjectorCommand.Schedule1OnDay:
                            _projector.Schedule1OnDay = (String)paramC.Value;
                            break;
                        case ProjectorCommand.Schedule1OnTime:
                            _projector.Schedule1OnTime = (String)paramC.Value;
                            break;
                        case ProjectorCommand.Schedule1OffDay:
                            _projector.Schedule1OffDay = (String)paramC.Value;
                            break;
                        case ProjectorCommand.Schedule1OffTime:
                            _projector.Schedule1OffTime = (String)paramC.Value;
                            break;
                        case ProjectorCommand.Schedule2OnDay:
                            _projector.Schedule2OnDay = (String)paramC.Value;
                            break;
                        case ProjectorCommand.Schedule2OnTime:
                            _projector.Schedule2OnTime = (String)paramC.Value;
                            break;
                        case ProjectorCommand.Schedule2OffDay:
                            _projector.Schedule2OffDay = (String)paramC.Value;
                            break;
                        case ProjectorCommand.Schedule2OffTime:
                            _projector.Schedule2OffTime = (String)paramC.Value;
                            break;
                        case ProjectorCommand.Date:
                            _projector.Date = (String)paramC.Value;
                            break;
                        case ProjectorCommand.Time:
                            _projector.Time = (String)paramC.Value;
                            break;
                        case ProjectorCommand.TimeZone:
                            _projector.TimeZone = (Int32)paramC.Value;
                            break;
                        #endregion Schedule
                        #region HotKey
                        // All three hotkeys take the same HotKey1 enum.
                        case ProjectorCommand.Hotkey1:
                            _projector.Hotkey1 = (HotKey1)paramC.Value;
                            break;
                        case ProjectorCommand.Hotkey2:
                            _projector.Hotkey2 = (HotKey1)paramC.Value;
                            break;
                        case ProjectorCommand.Hotkey3:
                            _projector.Hotkey3 = (HotKey1)paramC.Value;
                            break;
                        #endregion HotKey
                        #region PicMute
                        case ProjectorCommand.PicMuteConfig:
                            _projector.PicMuteConfig = (PicMuteConfig)paramC.Value;
                            break;
                        case ProjectorCommand.PicMuteFadeIn:
                            _projector.PicMuteFadeIn = (PicMuteFade)paramC.Value;
                            break;
                        case ProjectorCommand.PicMuteFadeOut:
                            _projector.PicMuteFadeOut = (PicMuteFade)paramC.Value;
                            break;
                        #endregion PicMute
                        #region EDID
                        // The EDID modes use three enum types: EdidModeHdmi for HDMI 1, HDMI 2 and
                        // DP, EdidModeHdmi3D for HDMI 3 and 4, and EdidModeHdbt for HDBT.
                        case ProjectorCommand.EdidModeHDMI1:
                            _projector.EdidModeHdmi1 = (EdidModeHdmi)paramC.Value;
                            break;
                        case ProjectorCommand.EdidModeHdmi2:
                            _projector.EdidModeHdmi2 = (EdidModeHdmi)paramC.Value;
                            break;
                        case ProjectorCommand.EdidModeHdmi3:
                            _projector.EdidModeHdmi3 = (EdidModeHdmi3D)paramC.Value;
                            break;
                        case ProjectorCommand.EdidModeHdmi4:
                            _projector.EdidModeHdmi4 = (EdidModeHdmi3D)paramC.Value;
                            break;
                        case ProjectorCommand.EdidModeHdbt:
                            _projector.EdidModeHdbt = (EdidModeHdbt)paramC.Value;
                            break;
                        case ProjectorCommand.EdidModeDp:
                            _projector.EdidModeDp = (EdidModeHdmi)paramC.Value;
                            break;
                        #endregion EDID
                        // Any command without a case here clears isRead, so no write is started
                        // for it.
                        default:
                            isRead = false;
                            break;
                    }
                    // The write starts only after the setter and any UI update in the case have
                    // finished, and it uses the sender's own parameter id.
                    if (isRead)
                        _projector.BeginWriteParameter(paramC.Parameter);
                }
                catch (Exception ex) { MessageBox.Show(this, ex.Message); }
            }
        }
        #endregion ParameterControl.ValueChanged Events

        #region ValueChanged handlers
        /// <summary>
        /// Rebuilds the LightEngine pane on a laser mode change; this handler does not write to the
        /// projector.
        /// </summary>
        private void paramLaserMode_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.LightEngine);
        }
        /// <summary>
        /// Rebuilds the input source pane and then calls ResetCategoryCache on _projector. There is
        /// no null check first, so a projector must be selected when it runs. It is internal, so
        /// code elsewhere in the assembly can call it.
        /// </summary>
        internal void paramInput_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.InputSource);
            _projector.ResetCategoryCache();
        }
        /// <summary>
        /// Rebuilds the Color pane on any color mode change, including changes made while
        /// _internalChanging is set.
        /// </summary>
        private void paramColorMode_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.Color);
        }
        /// <summary>
        /// Rebuilds the ColorConsistency pane whenever color max changes.
        /// </summary>
        private void paramColorMax_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.ColorConsistency);
        }
        /// <summary>
        /// Rebuilds the Threed pane whenever the 3D format changes.
        /// </summary>
        private void param3DFormat_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.Threed);
        }
        /// <summary>
        /// This handler and the four width handlers below all rebuild the EdgeBlend_Blanking pane
        /// on any change, with no _internalChanging check.
        /// </summary>
        private void paramEBStatus_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.EdgeBlend_Blanking);
        }
        private void paramEBWidthT_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.EdgeBlend_Blanking);
        }
        private void paramEBWidthB_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.EdgeBlend_Blanking);
        }
        private void paramEBWidthL_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.EdgeBlend_Blanking);
        }
        private void paramEBWidthR_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.EdgeBlend_Blanking);
        }
        /// <summary>
        /// Rebuilds the Network pane. ParamLanMode_ValueChanged, whose name differs only in letter
        /// case, refreshes taskPaneNetworkSetup instead.
        /// </summary>
        private void paramLanMode_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.Network);
        }
        /// <summary>
        /// Locks or unlocks the address fields from the DHCP checkbox, and sends the DHCP value
        /// itself for user changes.
        /// </summary>
        private void ParamLanDHCP_ValueChanged(object sender, EventArgs e)
        {
            // The address fields are read-only only when the DHCP checkbox is both enabled and
            // checked. Example: enabled and checked locks IP, subnet, gateway, DNS and MAC;
            // enabled but unchecked, or disabled while checked, leaves them editable.
            bool readOnly = (paramLanDHCP.Enabled && paramLanDHCP.Value) ? true : false;
            paramLanIP.ReadOnly = readOnly;
            paramLanSubnet.ReadOnly = readOnly;
            paramLanGateway.ReadOnly = readOnly;
            paramLanDNS.ReadOnly = readOnly;
            paramLanMac.ReadOnly = readOnly;
            // This handler sends the DHCP value itself instead of going through
            // Parameter_ValueChanged. It passes true as the second argument of
            // BeginWriteParameter. Nothing is sent for values set by code while _internalChanging
            // is set, or with no projector selected.
            if (!_internalChanging && _projector != null)
            {
                _projector.LanDHCP = paramLanDHCP.Value;
                _projector.BeginWriteParameter(ProjectorCommand.LanDHCP, true);
            }
        }
        /// <summary>
        /// Rebuilds the PIP pane whenever the PIP mode changes.
        /// </summary>
        private void paramPIPMode_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.PIP);
        }
        /// <summary>
        /// The throw ratio display is updated from the new lens type on every change, including
        /// changes made while _internalChanging is set; only the projector write is limited to user
        /// changes with a projector selected.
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
        /// <summary>
        /// Refreshes the geometry pane whenever the digital zoom control changes, with no
        /// _internalChanging check.
        /// </summary>
        private void paramDigitalZoom_ValueChanged(object sender, EventArgs e)
        {
            RefreshTaskPane(taskPaneGeometry);
        }
        /// <summary>
        /// The network setup pane is refreshed only for user changes, but the DHCP and
        /// LanAmxControl controls are re-enabled on every call, including changes made while
        /// _internalChanging is set.
        /// </summary>
        private void ParamLanMode_ValueChanged(object sender, EventArgs e)
        {
            if (!_internalChanging)
            {
                RefreshTaskPane(taskPaneNetworkSetup);
            }
            paramLanDHCP.Enabled = true;
            paramLanAmxControl.Enabled = true;
        }
        /// <summary>
        /// Runs only when the sender is a ParameterCheckBox; any other sender is ignored.
        /// </summary>
        private void ParamDynamicBlack_ValueChanged(object sender, EventArgs e)
        {
            // The light-off timer control is enabled exactly when the sender is checked, and the
            // Image pane is rebuilt, both even while _internalChanging is set.
            if (sender is Controls.ParameterCheckBox)
            {
                paramLightOffTimer.Enabled = ((Controls.ParameterCheckBox)sender).Value;
                UpdateTaskPaneUI(CommandCategory.Image);
                // The projector value is taken from paramDynamicBlack, not from the sender. The
                // two are the same only when this handler is wired to paramDynamicBlack.
                // Like DHCP, dynamic black is written directly with the true flag. It does not go
                // through the isRead path in Parameter_ValueChanged.
                if (!_internalChanging && _projector != null)
                {
                    _projector.DynamicBlack = paramDynamicBlack.Value;
                    _projector.BeginWriteParameter(ProjectorCommand.DynamicBlack, true);
                }
            }
        }
        /// <summary>
        /// Each status change handled here refreshes the power status view; the event arguments are
        /// not used.
        /// </summary>
        private void _selectedProjector_StatusChanged(object sender, EventArgs e)
        {
            PowerStatusViewUpdate();
        }

        #endregion ValueChanged handlers

        /// <summary>
        /// Depth-first walk over the children of parent. Each ParameterControl found at any depth
        /// gets ProjectorParameters.Parameters as its list, and each child that has children of its
        /// own is searched in turn. The parent itself is not checked. Example: for a panel holding
        /// a group box that holds a parameter control, the control is bound on the second level of
        /// recursion.
        /// </summary>
        internal void BindParameterControls(Control parent)
        {
            for (int i = 0; i < parent.Controls.Count; i++)
            {
                Control ctrl = parent.Controls[i];
                if (ctrl is Controls.ParameterControl)
                    (ctrl as Controls.ParameterControl).ParametersList = ProjectorParameters.Parameters;
                // This check is separate from the one above, so a ParameterControl with child
                // controls of its own is bound first and then searched as well.
                if (ctrl.Controls.Count > 0)
                    BindParameterControls(ctrl);
            }
        }
    }
}
