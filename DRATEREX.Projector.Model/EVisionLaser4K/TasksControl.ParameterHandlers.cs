/*
 * Turns edits in a projector's parameter controls into property writes on the selected projector,
 * and keeps the task panes' selection, enabled and read-only state in step. Parameter_ValueChanged
 * is the shared handler. Unless _internalChanging is set, it maps the sender's command to one
 * projector property and then queues that parameter with BeginWriteParameter. The smaller
 * ValueChanged handlers only refresh a category or pane, or toggle related controls.
 * SelectTaskView and Reset swap the shared _projector field and move the StatusChanged
 * subscription with it. SelectTaskPane, SelectPreviousTaskPane and
 * panelGroupContainer_SelectedPanelChanged choose the visible pane and set whether it is enabled.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DRATEREX.Controls;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.EVisionLaser4K
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region parameter control
        /// <summary>
        /// Shared ValueChanged handler for the parameter controls. The sender's Parameter command
        /// picks one projector property, and the control's value is unboxed and assigned to it.
        /// When the command has a case, the same command is then passed to BeginWriteParameter.
        /// </summary>
        private void Parameter_ValueChanged(object sender, EventArgs e)
        {
            //check if changed internally
            if (_internalChanging)
                return;

            // With no projector selected, an edit stays in the control only; no property is set
            // and nothing is queued.
            if (_projector != null)
            {
                // Only the default case clears this. A command with no case of its own therefore
                // queues no write, while every command listed below, even one whose case does
                // nothing, does.
                bool IsHandled = true;
                //update projector
                ParameterControl ctrl = sender as ParameterControl;
                // Any exception in a cast or a property setter is shown in a message box by the
                // catch below, so a bad value leaves the projector unchanged and no write is queued.
                try
                {
                    // ctrl comes from an "as" cast; a sender that is not a ParameterControl makes
                    // ctrl null, and the resulting exception here is caught and shown below.
                    switch (ctrl.Parameter)
                    {
                        #region panel Main
                        case (ProjectorCommand.Input):
                            // Enum-backed settings read ValueEnum while numeric, bool and string
                            // settings read Value; the cast must match what the control holds or
                            // the case throws and is skipped with a message box.
                            _projector.Input = (InputEV4K)ctrl.ValueEnum;
                            break;
                        case (ProjectorCommand.TestPattern):
                            // This reads Value, not ValueEnum. The unboxing cast only succeeds
                            // when Value is boxed as this enum or as its underlying integer type;
                            // anything else throws and ends up in the message box.
                            _projector.TestPattern = (TestPattern1)ctrl.Value;
                            break;
                        case (ProjectorCommand.LensLock):
                            _projector.LensLock = (bool)ctrl.Value;
                            // The enabled state is read back from _projector after the write
                            // rather than from the control. Every lens move, zoom, focus,
                            // save/recall and lens-type control is disabled while the lock is on
                            // and enabled again when it is off.
                            panelLensFocus.Enabled = _projector.LensLock ? false : true;
                            panelLensSaveRecall.Enabled = _projector.LensLock ? false : true;
                            panelLensZoom.Enabled = _projector.LensLock ? false : true;
                            buttonLensCenter.Enabled = _projector.LensLock ? false : true;
                            buttonLensDown.Enabled = _projector.LensLock ? false : true;
                            buttonLensUp.Enabled = _projector.LensLock ? false : true;
                            buttonLensLeft.Enabled = _projector.LensLock ? false : true;
                            buttonLensRight.Enabled = _projector.LensLock ? false : true;
                            paramLensType.Enabled = _projector.LensLock ? false : true;
                            break;
                        
                        // LensType reads Value rather than ValueEnum, so the same unboxing rule as
                        // TestPattern applies.
                        case (ProjectorCommand.LensType):
                            _projector.LensType = (LensTypeEV)ctrl.Value;
                            break;
                        #endregion
                        #region panel Color
                        // The colour temperature, space, mode and max settings in this panel are
                        // enum-backed and read ValueEnum. The gains, lifts and HSG adjustments
                        // below read Value.
                        case (ProjectorCommand.ColorTemp):
                            _projector.ColorTemp = (ColorTemp)ctrl.ValueEnum;
                            break;
                        case (ProjectorCommand.ColorSpace):
                            _projector.ColorSpace = (ColorSpace)ctrl.ValueEnum;
                            break;
                        case (ProjectorCommand.ColorMode):
                            _projector.ColorMode = (ColorMode)ctrl.ValueEnum;
                            break;
                        case (ProjectorCommand.ColorMax):
                            _projector.ColorMax = (ColorMax)ctrl.ValueEnum;
                            break;
                        // Gains and lifts are unboxed straight to int. A Value boxed as any other
                        // numeric type, such as long or decimal, throws InvalidCastException
                        // instead of being converted.
                        case (ProjectorCommand.RedGain):
                            _projector.RedGain = (int)ctrl.Value;
                            break;
                        case (ProjectorCommand.GreenGain):
                            _projector.GreenGain = (int)ctrl.Value;
                            break;
                        case (ProjectorCommand.BlueGain):
                            _projector.BlueGain = (int)ctrl.Value;
                            break;
                        case (ProjectorCommand.RedLift):
                            _projector.RedLift = (int)ctrl.Value;
                            break;
                        case (ProjectorCommand.GreenLift):
                            _projector.GreenLift = (int)ctrl.Value;
                            break;
                        case (ProjectorCommand.BlueLift):
                            _projector.BlueLift = (int)ctrl.Value;
                            break;
                        case (ProjectorCommand.AutoTestPattern):
                            _projector.AutoTestPattern = (bool)ctrl.Value;
                            break;
                        // Each hue, saturation, gain and white balance entry for the six colours
                        // maps one-to-one to its own projector property, with no range check here.
                        // Limits, if any, come from the control or the property setter.
                        case (ProjectorCommand.HSGHueRed):
                            _projector.HSGHueRed = (int)ctrl.Value;
                            break;
                        case (ProjectorCommand.HSGHueGreen):
                            _projector.HSGHueGreen = (int)ctrl.Value;
                            break;
                        case (ProjectorCommand.HSGHueBlue):
                            _projector.HSGHueBlue = (int)ctrl.Value;
                            break;
                        case (ProjectorCommand.HSGHueCyan):
                            _projector.HSGHueCyan = (int)ctrl.Value;
                            break;
                        case (ProjectorCommand.HSGHueMagenta):
                            _projector.HSGHueMagenta = (int)ctrl.Value;
                            break;
                        case (ProjectorCommand.HSGHueYellow):
                            _projector.HSGHueYellow = (int)ctrl.Value;
                            break;
                        case (ProjectorCommand.HSGSaturationRed):
                            _projector.HSGSaturationRed = (int)ctrl.Value;
                            break;
                        case (ProjectorCommand.HSGSaturationGreen):
                            _projector.HSGSaturationGreen = (int)ctrl.Value;
                            break;
                        case (ProjectorCommand.HSGSaturationBlue):
                            _projector.HSGSaturationBlue = (int)ctrl.Value;
                            break;
                        case (ProjectorCommand.HSGSaturationCyan):
                            _projector.HSGSaturationCyan = (int)ctrl.Value;
                            break;
                        case (ProjectorCommand.HSGSaturationMagenta):
                            _projector.HSGSaturationMagenta = (int)ctrl.Value;
                            break;
                        case (ProjectorCommand.HSGSaturationYellow):
                            _projector.HSGSaturationYellow = (int)ctrl.Value;
                            break;
                        case (ProjectorCommand.HSGGainRed):
                            _projector.HSGGainRed = (int)ctrl.Value;
                            break;
                        case (ProjectorCommand.HSGGainGreen):
                            _projector.HSGGainGreen = (int)ctrl.Value;
                            break;
                        case (ProjectorCommand.HSGGainBlue):
                            _projector.HSGGainBlue = (int)ctrl.Value;
                            break;
                        case (ProjectorCommand.HSGGainCyan):
                            _projector.HSGGainCyan = (int)ctrl.Value;
                            break;
                        case (ProjectorCommand.HSGGainMagenta):
                            _projector.HSGGainMagenta = (int)ctrl.Value;
                            break;
                        case (ProjectorCommand.HSGGainYellow):
                            _projector.HSGGainYellow = (int)ctrl.Value;
                            break;
                        case (ProjectorCommand.HSGWhiteBalanceRed):
                            _projector.HSGWhiteBalanceRed = (int)ctrl.Value;
                            break;
                        case (ProjectorCommand.HSGWhiteBalanceGreen):
                            _projector.HSGWhiteBalanceGreen = (int)ctrl.Value;
                            break;
                        case (ProjectorCommand.HSGWhiteBalanceBlue):
                            _projector.HSGWhiteBalanceBlue = (int)ctrl.Value;
                            break;
                        #endregion
                        #region panel Image
                        case (ProjectorCommand.Brightness):
                            _projector.Brightness = (int)ctrl.Value;
                            break;
                        case (ProjectorCommand.Contrast):
                            _projector.Contrast = (int)ctrl.Value;
                            break;
                        case (ProjectorCommand.Gamma):
                            _projector.Gamma = (Gamma)ctrl.ValueEnum;
                            break;
                        case (ProjectorCommand.Hdr):
                            _projector.Hdr = (Hdr)ctrl.ValueEnum;
                            break;
                        case (ProjectorCommand.Hue):
                            _projector.Hue = (int)ctrl.Value;
                            break;
                        case (ProjectorCommand.Saturation):
                            _projector.Saturation = (int)ctrl.Value;
                            break;
                        case (ProjectorCommand.Freeze):
                            _projector.Freeze = (bool)ctrl.Value;
                            break;
                        case (ProjectorCommand.PictureMode):
                            // PictureMode reads Value, not ValueEnum, so the control's Value must
                            // be boxed as PicMode or its underlying integer type.
                            _projector.PictureMode = (PicMode)ctrl.Value;                           
                            break;
                        case (ProjectorCommand.DynamicBlack):
                            _projector.DynamicBlack = (bool)ctrl.Value;
                            break;
                        case (ProjectorCommand.SmoothPicture):
                            _projector.SmoothPicture = (SmoothPicture)ctrl.ValueEnum;
                            break;
                        case (ProjectorCommand.LaserMode):
                            // LaserMode reads Value here. The category UI refresh for a laser mode
                            // change runs in paramLaserMode_ValueChanged, not in this case.
                            _projector.LaserMode = (LaserMode)ctrl.Value;
                            break;
                        case (ProjectorCommand.LaserPower):
                            _projector.LaserPower = (int)ctrl.Value;
                            break;
                       // After the write, the same LaserMode category update that
                       // paramLaserMode_ValueChanged runs is applied. The laser pane's controls
                       // are re-evaluated once the new ConstantBrightness value is on the
                       // projector.
                       case (ProjectorCommand.ConstantBrightness):
                            _projector.ConstantBrightness = (bool)ctrl.Value;
                            UpdateTaskPaneUI(CommandCategory.LaserMode);
                            break;
                        #endregion
                        #region panel Geometry
                        case (ProjectorCommand.AspectRatio):
                            _projector.AspectRatio = (AspectRatio)ctrl.ValueEnum;
                            break;
                        case (ProjectorCommand.Overscan):
                            // The projector properties named here differ from their commands:
                            // Overscan writes OverScan, DigitalPan writes DigitalZoomPan,
                            // DigitalScan writes DigitalZoomScan, and NoiseReductionLevel writes
                            // NoiseLevel.
                            _projector.OverScan = (Overscan)ctrl.ValueEnum;
                            break;
                        case (ProjectorCommand.DigitalZoom):
                            _projector.DigitalZoom = (int)ctrl.Value;
                            break;
                        case (ProjectorCommand.DigitalPan):
                            _projector.DigitalZoomPan = (int)ctrl.Value;
                            break;
                        case (ProjectorCommand.DigitalScan):
                            _projector.DigitalZoomScan = (int)ctrl.Value;
                            break;
                        case (ProjectorCommand.Sharpness):
                            _projector.Sharpness = (int)ctrl.Value;
                            break;
                        case (ProjectorCommand.NoiseReductionLevel):
                            _projector.NoiseLevel = (NoiseReduction)ctrl.ValueEnum;
                            break;
                        case (ProjectorCommand.VGATracking):
                            _projector.VGATracking = (int)ctrl.Value;
                            break;
                        case (ProjectorCommand.VGASyncLevel):
                            _projector.VGASyncLevel = (int)ctrl.Value;
                            break;
                        case (ProjectorCommand.VGAPhase):
                            _projector.VGAPhase = (int)ctrl.Value;
                            break;

                        // cboWarpMode_SelectedIndexChanged also assigns ActiveWarp and queues the
                        // same command. Both paths end at the same projector property.
                        case (ProjectorCommand.ActiveWarp):
                            _projector.ActiveWarp = (WarpMode1)ctrl.Value;
                            break;
                        case (ProjectorCommand.HorzKeystone):
                            _projector.HorzKeystone = (int)ctrl.Value;
                            break;
                        case (ProjectorCommand.VertKeystone):
                            _projector.VertKeystone = (int)ctrl.Value;
                            break;
                        case (ProjectorCommand.Rotation):
                            _projector.Rotation = (int)ctrl.Value;
                            break;
                        case (ProjectorCommand.HorzPinBarrel):
                            _projector.HorzPinBarrel = (int)ctrl.Value;
                            break;
                        case (ProjectorCommand.VertPinBarrel):
                            _projector.VertPinBarrel = (int)ctrl.Value;
                            break;
                        // Either axis of a corner writes the whole point. X and Y are read from
                        // the two named corner controls, not from ctrl, so the point pairs the
                        // current values of both. For example, setting ULY to 10 while ULX shows 5
                        // writes Point(5, 10). BeginWriteParameter then gets the axis command that
                        // fired.
                        case (ProjectorCommand.Corner4ULY):
                        case (ProjectorCommand.Corner4ULX):
                            _projector.Corner4UL = new Point(param4CornerULX.Value, param4CornerULY.Value);
                            break;
                        case (ProjectorCommand.Corner4URX):
                        case (ProjectorCommand.Corner4URY):
                            _projector.Corner4UR = new Point(param4CornerURX.Value, param4CornerURY.Value);
                            break;
                        case (ProjectorCommand.Corner4LLY):
                        case (ProjectorCommand.Corner4LLX):
                            _projector.Corner4LL = new Point(param4CornerLLX.Value, param4CornerLLY.Value);
                            break;
                        case (ProjectorCommand.Corner4LRY):
                        case (ProjectorCommand.Corner4LRX):
                            _projector.Corner4LR = new Point(param4CornerLRX.Value, param4CornerLRY.Value);
                            break;
                        case (ProjectorCommand.ArcTop):
                            _projector.ArcTop = (int)ctrl.Value;
                            break;
                        case (ProjectorCommand.ArcBottom):
                            _projector.ArcBottom = (int)ctrl.Value;
                            break;
                        case (ProjectorCommand.ArcLeft):
                            _projector.ArcLeft = (int)ctrl.Value;
                            break;
                        case (ProjectorCommand.ArcRight):
                            _projector.ArcRight = (int)ctrl.Value;
                            break;
                        // The keystone-rotation and pin/barrel keystone entries are plain int
                        // writes like the other warp adjustments. They are not tied to the active
                        // warp mode here.
                        case (ProjectorCommand.KeyStoneRotation):
                            _projector.KeystoneRotation = (int)ctrl.Value;
                            break;
                        case (ProjectorCommand.PinBarrelKeystoneH):
                            _projector.PinBarrelKeystoneH = (int)ctrl.Value;
                            break;
                        case (ProjectorCommand.PinBarrelKeystoneV):
                            _projector.PinBarrelKeystoneV = (int)ctrl.Value;
                            break;
                        case (ProjectorCommand.PinBarrelRotation):
                            _projector.PinBarrelRotation = (int)ctrl.Value;
                            break;
                        #endregion
                        #region panel 3D
                        // Format3D and DarkTime read ValueEnum. Dominance and SyncRef read Value,
                        // so each cast must match how its control stores the value.
                        case (ProjectorCommand.Format3D):
                            _projector.Format3D = (Format3D4K)ctrl.ValueEnum;
                            break;
                        case (ProjectorCommand.DarkTime):
                            _projector.DarkTime3D = (DarkTime3D)ctrl.ValueEnum;
                            break;
                        case (ProjectorCommand.Dominance):
                            _projector.Dominance3D = (Dominance3D)ctrl.Value;
                            break;
                        case (ProjectorCommand.SynchOffset3D):
                            _projector.SynchOffset3D = (int)ctrl.Value;
                            break;
                        case (ProjectorCommand.SyncRef):
                            _projector.SyncRef3D = (SyncRef3D)ctrl.Value;
                            break;
                        case (ProjectorCommand.DLPlink3D):
                            _projector.DLPLink3D = (bool)ctrl.Value;
                            break;
                        #endregion
                        #region panel EdgeBlending
                        case (ProjectorCommand.EdgeBlendStatus):
                            _projector.EdgeBlendStatus = (bool)ctrl.Value;
                            break;
                        case (ProjectorCommand.EdgeBlendAlignPattern):
                            _projector.EdgeBlendAlignPattern = (bool)ctrl.Value;
                            break;
                        case (ProjectorCommand.EdgeBlendTop):
                            // A width equal to EB_WIDTH_OFF is sent as 0, and any other width
                            // passes through unchanged. If the control holds EB_WIDTH_OFF the
                            // projector gets 0; if it holds 40 it gets 40. The same mapping is
                            // used for all four edges.
                            _projector.EdgeBlendTop = (int)ctrl.Value == EB_WIDTH_OFF ? 0 : (int)ctrl.Value;
                            break;
                        case (ProjectorCommand.EdgeBlendBottom):
                            _projector.EdgeBlendBottom = (int)ctrl.Value == EB_WIDTH_OFF ? 0 : (int)ctrl.Value;
                            break;
                        case (ProjectorCommand.EdgeBlendLeft):
                            _projector.EdgeBlendLeft = (int)ctrl.Value == EB_WIDTH_OFF ? 0 : (int)ctrl.Value;
                            break;
                        case (ProjectorCommand.EdgeBlendRight):
                            _projector.EdgeBlendRight = (int)ctrl.Value == EB_WIDTH_OFF ? 0 : (int)ctrl.Value;
                            break;
                        // The BLU edge and colour levels get no EB_WIDTH_OFF mapping; the
                        // control's integer goes to the projector as it is.
                        case (ProjectorCommand.EdgeBlendBLUTop):
                            _projector.EdgeBlendBluTop = (int)ctrl.Value;
                            break;
                        case (ProjectorCommand.EdgeBlendBLUBottom):
                            _projector.EdgeBlendBluBottom = (int)ctrl.Value;
                            break;
                        case (ProjectorCommand.EdgeBlendBLULeft):
                            _projector.EdgeBlendBluLeft = (int)ctrl.Value;
                            break;
                        case (ProjectorCommand.EdgeBlendBLURight):
                            _projector.EdgeBlendBluRight = (int)ctrl.Value;
                            break;
                        case (ProjectorCommand.EdgeBlendBLURed):
                            _projector.EdgeBlendBluRed = (int)ctrl.Value;
                            break;
                        case (ProjectorCommand.EdgeBlendBLUGreen):
                            _projector.EdgeBlendBluGreen = (int)ctrl.Value;
                            break;
                        case (ProjectorCommand.EdgeBlendBLUBlue):
                            _projector.EdgeBlendBluBlue = (int)ctrl.Value;
                            break;
                        #endregion
                        #region panel Blanking
                        // Blanking for each edge is a direct int write. Top, bottom, left and
                        // right are independent, and none of them changes another control.
                        case (ProjectorCommand.BlankingT):
                            _projector.BlankingTop = (int)ctrl.Value;
                            break;
                        case (ProjectorCommand.BlankingB):
                            _projector.BlankingBottom = (int)ctrl.Value;
                            break;
                        case (ProjectorCommand.BlankingL):
                            _projector.BlankingLeft = (int)ctrl.Value;
                            break;
                        case (ProjectorCommand.BlankingR):
                            _projector.BlankingRight = (int)ctrl.Value;
                            break;
                        #endregion
                        #region panel Setup
                        case (ProjectorCommand.Orientation):
                           _projector.Orientation = (Orientation)ctrl.Value;
                           break;
                        case (ProjectorCommand.StartupLogo):
                            _projector.StartupLogo = (bool)ctrl.Value;
                            break;
                        case (ProjectorCommand.BlankScreen):
                            _projector.BlankScreen = (BlankScreen2)ctrl.Value;
                            break;
                        case (ProjectorCommand.Trigger1):
                            _projector.Trigger1 = (Trigger)ctrl.Value;
                            break;
                        case (ProjectorCommand.Trigger2):
                            _projector.Trigger2 = (Trigger)ctrl.Value;
                            break;
                        case (ProjectorCommand.AutoSource):
                            _projector.AutoSource = (bool)ctrl.Value;
                            break;
                        // After the custom warp mode is set, UpdateWarpTaskPaneUI is called, so it
                        // runs against the new WarpCustomMode value.
                        case (ProjectorCommand.WarpCustomMode):
                            _projector.WarpCustomMode = (WarpCustomMode2)ctrl.Value;
                            UpdateWarpTaskPaneUI();
                            break;

                        // The cooling, screen, altitude, standby period and OSD settings read
                        // ValueEnum. StandbyPower reads Value, so its cast follows the unboxing
                        // rule for Value.
                        case (ProjectorCommand.CoolingCondition):
                            _projector.CoolingCondition = (CoolingCondition)ctrl.ValueEnum;
                            break;
                        case (ProjectorCommand.ScreenSetting):
                            _projector.ScreenSetting = (ScreenSetting1)ctrl.ValueEnum;
                            break;
                        case (ProjectorCommand.HighAltitude):
                            _projector.HighAltitude = (Altitude2)ctrl.ValueEnum;
                            break;
                        case (ProjectorCommand.StandbyPower):
                            _projector.StandbyPower = (StandbyPower)ctrl.Value;
                            break;
                        case (ProjectorCommand.StandbyPeriod):
                            _projector.StandbyPeriod = (StandbyPeriod)ctrl.ValueEnum;
                            break;
                        case (ProjectorCommand.InstantStartup):
                            _projector.InstantStartup = (bool)ctrl.Value;
                            break;
                        case (ProjectorCommand.OSDLanguage):
                            _projector.OSDLanguage = (OSDLanguageUFT1)ctrl.ValueEnum;
                            break;
                        case (ProjectorCommand.OSDMenuPos):
                            _projector.OSDMenuPos = (OSDMenuPosition)ctrl.ValueEnum;
                            break;
                        case (ProjectorCommand.OSDTransparency):
                            _projector.OSDTransparency = (OSDTransparency)ctrl.ValueEnum;
                            break;
                        case (ProjectorCommand.OSDTimer):
                            _projector.OSDTimer = (OSDTimer)ctrl.ValueEnum;
                            break;
                        case (ProjectorCommand.OSDMessageBox):
                            _projector.OSDMessageBox = (bool)ctrl.Value;
                            break;
                        #endregion
                        #region panel Network
                        // The address strings are assigned without any format check in this
                        // handler. Whatever text the control holds reaches the property setter,
                        // and a setter exception is reported through the message box.
                        case (ProjectorCommand.LanIP):
                            _projector.LanIP = (string)ctrl.Value;
                            break;
                        case (ProjectorCommand.LanSubnetMask):
                            _projector.LanSubnet = (string)ctrl.Value;
                            break;
                        case (ProjectorCommand.LanGateway):
                            _projector.LanGateway = (string)ctrl.Value;
                            break;
                        case (ProjectorCommand.LanDNS):
                            _projector.LanDNS = (string)ctrl.Value;
                            break;
                        case (ProjectorCommand.LanDHCP):
                            _projector.LanDHCP = (bool)ctrl.Value;
                            break;
                        case (ProjectorCommand.LanAmxControl):
                            _projector.LanAmxControl = (bool)ctrl.Value;
                            break;
                        // No property is written for LanMac, but IsHandled stays true.
                        // BeginWriteParameter(LanMac) is still queued after this empty case.
                        case (ProjectorCommand.LanMac):
                            break;
                        #endregion
                        #region panel Remote & RS232
                        case (ProjectorCommand.Shutter):
                            bool blankAV = (bool)ctrl.Value;
                            // The shutter is only assigned when the requested state differs from
                            // the projector's current one. Because IsHandled stays true, the
                            // Shutter write is queued either way.
                            if (blankAV != _projector.Shutter)
                                _projector.Shutter = blankAV;
                            break;
                        case (ProjectorCommand.Power):
                            bool sendOnOff = (bool)ctrl.Value;
                            // Power follows the same compare-then-assign pattern as the shutter,
                            // and BeginWriteParameter(Power) still runs when the state already
                            // matches.
                            if (sendOnOff != _projector.Power)
                                _projector.Power = sendOnOff;
                            break;
                        case (ProjectorCommand.IREnable):
                            _projector.IREnable = (bool)ctrl.Value;
                            break;
                        // The IR code is unboxed to int like the other numeric settings.
                        case (ProjectorCommand.IRCode):
                            _projector.IRCode = (int)ctrl.Value;
                            break;
                        #endregion
                        #region panel PIP
                        // PipMode reads Value as bool, while the PIP input and position read
                        // ValueEnum.
                        case (ProjectorCommand.PipMode):
                            _projector.PipMode = (bool)ctrl.Value;
                            break;
                        case (ProjectorCommand.PipInput):
                            _projector.PipInput = (PipInputEV1)ctrl.ValueEnum;
                            break;
                        case (ProjectorCommand.PipPosition):
                            _projector.PipPosition = (PipPosition)ctrl.ValueEnum;
                            break;
                        #endregion
                        #region panel Annual Clock
                        case (ProjectorCommand.AutoPowerOn):
                            _projector.AutoPowerOn = (bool)ctrl.Value;
                            break;
                        case (ProjectorCommand.AutoPowerOff):
                            _projector.AutoPowerOff = (bool)ctrl.Value;
                            break;
                        case (ProjectorCommand.SchedulePower):
                            _projector.SchedulePower = (bool)ctrl.Value;
                            // UpdateSchedulePowerDayTime runs after the new SchedulePower flag is
                            // assigned, so it sees the updated value.
                            UpdateSchedulePowerDayTime();
                            break;
                      
                        //schedule
                        case (ProjectorCommand.Schedule1OnDay):
                            // Schedule days and times are passed as strings. Four slots exist, on
                            // and off for each of the two schedules, and each writes only its own
                            // property.
                            _projector.Schedule1OnDay = (string)ctrl.Value;
                            break;
                        case (ProjectorCommand.Schedule1OnTime):
                            _projector.Schedule1OnTime = (string)ctrl.Value;
                            break;
                        case (ProjectorCommand.Schedule1OffDay):
                            _projector.Schedule1OffDay = (string)ctrl.Value;
                            break;
                        case (ProjectorCommand.Schedule1OffTime):
                            _projector.Schedule1OffTime = (string)ctrl.Value;
                            break;
                        case (ProjectorCommand.Schedule2OnDay):
                            _projector.Schedule2OnDay = (string)ctrl.Value;
                            break;
                        case (ProjectorCommand.Schedule2OnTime):
                            _projector.Schedule2OnTime = (string)ctrl.Value;
                            break;
                        case (ProjectorCommand.Schedule2OffDay):
                            _projector.Schedule2OffDay = (string)ctrl.Value;
                            break;
                        case (ProjectorCommand.Schedule2OffTime):
                            _projector.Schedule2OffTime = (string)ctrl.Value;
                            break;
                        // Date and Time are strings, while TimeZone is unboxed to int.
                        case (ProjectorCommand.Date):
                            _projector.Date = (string)ctrl.Value;
                            break;
                        case (ProjectorCommand.Time):
                            _projector.Time = (string)ctrl.Value;
                            break;
                        case (ProjectorCommand.TimeZone):
                            _projector.TimeZone = (int)ctrl.Value;
                            break;
                        #endregion
                        // Commands with no case here change nothing and queue no write.
                        default:
                            IsHandled = false;
                            break;
                    }
                    // Reached only when neither the cast nor the property setter threw.
                    if (IsHandled)
                    {
                        //save update to projector
                        _projector.BeginWriteParameter(ctrl.Parameter);
                    }
                }
                catch (Exception ex)
                {
                    // The exception is shown with this control as owner and is not rethrown. The
                    // control keeps the edited value even though no write was queued.
                    MessageBox.Show(this, ex.Message);
                }
            }
        }

        /// <summary>
        /// Refreshes the LaserMode category's UI only. Nothing is written to the projector in this
        /// handler.
        /// </summary>
        void paramLaserMode_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.LaserMode);
        }

        /// <summary>
        /// Requires a selected projector, because _projector is used without a null check and
        /// _internalChanging is not consulted. The Input category UI is updated first, then the
        /// projector's category cache is reset.
        /// </summary>
        internal void paramInput_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.Input);
            _projector.ResetCategoryCache();
        }

        /// <summary>
        /// Re-runs the Color category update, without any projector write.
        /// </summary>
        void paramColorMode_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.Color);
        }

        /// <summary>
        /// Re-runs the ColorMax category update, without any projector write.
        /// </summary>
        void paramColorMax_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.ColorMax);
        }

        /// <summary>
        /// Re-runs the Format3D category update when the 3D format changes.
        /// </summary>
        void param3DFormat_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.Format3D);
        }

        /// <summary>
        /// The edge-blend status and each of the four width handlers below all re-run the same EB
        /// category update.
        /// </summary>
        void paramEBStatus_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.EB);
        }

        void paramEBWidthT_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.EB);
        }

        private void paramEBWidthB_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.EB);
        }

        private void paramEBWidthL_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.EB);
        }

        private void paramEBWidthR_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.EB);
        }

        /// <summary>
        /// Refreshes the LAN category UI. This is a separate handler from
        /// ParamLanMode_ValueChanged, which refreshes the network pane instead.
        /// </summary>
        private void paramLanMode_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.LAN);
        }

        void ParamLanDHCP_ValueChanged(object sender, EventArgs e)
        {
            // The address fields, the MAC field included, become read-only only when the DHCP
            // control is both enabled and on. A disabled DHCP control leaves them editable even if
            // its value is true.
            bool bReadOnly = paramLanDHCP.Enabled && paramLanDHCP.Value;
            paramLanIP.ReadOnly = bReadOnly;
            paramLanSubnet.ReadOnly = bReadOnly;
            paramLanGateway.ReadOnly = bReadOnly;
            paramLanDNS.ReadOnly = bReadOnly;
            paramLanMac.ReadOnly = bReadOnly;
        }

        private void paramPIPMode_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.PIP);
        }

        /// <summary>
        /// A digital zoom change refreshes the whole geometry pane rather than a single category.
        /// </summary>
        private void paramDigitalZoom_ValueChanged(object sender, EventArgs e)
        {
            RefreshTaskPane(taskPaneGeometry);
        }

        void ParamLanMode_ValueChanged(object sender, EventArgs e)
        {
            // The network pane refresh is skipped during internal updates.
            if (!_internalChanging)
            {
                RefreshTaskPane(taskPaneNetworkSetup);
            }
            // These two are re-enabled on every call, including internal updates.
            paramLanDHCP.Enabled = true;
            paramLanAmxControl.Enabled = true;
        }

        #endregion

        /// <summary>
        /// Subscribed only on the selected projector by SelectTaskView, and removed by
        /// SelectTaskView and Reset. Each status change updates the power status view.
        /// </summary>
        private void _selectedProjector_StatusChanged(object sender, EventArgs e)
        {
            PowerStatusViewUpdate();
        }

        #region ITasksControl

        /// <summary>
        /// Depth-first walk over the control tree. Every ParameterControl at any depth under parent
        /// gets ProjectorParameters.Parameters, but parent itself is not assigned. A
        /// ParameterControl that has children of its own is also descended into.
        /// </summary>
        internal void BindParameterControls(Control parent)
        {
            for (int i = 0; i < parent.Controls.Count; i++)
            {
                Control ctrl = parent.Controls[i];
                if (ctrl is ParameterControl)
                    (ctrl as ParameterControl).ParametersList = ProjectorParameters.Parameters;
                if (ctrl.Controls.Count > 0)
                    BindParameterControls(ctrl);
            }
        }

        private void cboWarpMode_SelectedIndexChanged(object sender, EventArgs e)
        {
                        // Ignored before the window handle exists and during internal updates. In
                        // those cases the projector's ActiveWarp is neither changed nor queued.
                        if (this.IsHandleCreated && !_internalChanging)
            {
                // The selected index is cast straight to WarpMode1, so the combo's item order must
                // match the enum values. oldMode holds the mode just selected.
                WarpMode1 oldMode = (WarpMode1)cboWarpMode.SelectedIndex;
                switch (oldMode)
                {
                    case (WarpMode1.Cornerstone):
                        // Each known mode enables its own container. Off passes null, and every
                        // case resets the warp settings with false.
                        EnableWarpSettings(expandableContainerCornerstone, true, true);
                        ResetWarpSettings(false);
                        break;
                    case (WarpMode1.Rotation):
                        EnableWarpSettings(expandableContainerRotation, true, true);
                        ResetWarpSettings(false);
                        break;
                    case (WarpMode1.Keystone):
                        EnableWarpSettings(expandableContainerKeystone, true, true);
                        ResetWarpSettings(false);
                        break;
                    case (WarpMode1.Pincushion):
                        EnableWarpSettings(expandableContainerPincushion, true, true);
                        ResetWarpSettings(false);
                        break;
                    case (WarpMode1.Arc):
                        EnableWarpSettings(expandableContainerArc, true, true);
                        ResetWarpSettings(false);
                        break;
                    case (WarpMode1.Off):
                        EnableWarpSettings(null, true, true);
                        ResetWarpSettings(false);
                        break;
                }
                // Runs after the switch even when the index matched no case, for example -1 with
                // no selection. The cast value is written and queued regardless. _projector is
                // used without a null check.
                _projector.ActiveWarp = oldMode;
                _projector.BeginWriteParameter(ProjectorCommand.ActiveWarp);
            }
                }

        #region ITasksControl Implementation


        /// <summary>
        /// The handler is removed before the reference is dropped, so the old projector no longer
        /// calls back into this control. The category returns to Home.
        /// </summary>
        public void Reset()
        {
            _selectedView = null;
            if (_projector != null)
                _projector.StatusChanged -= _selectedProjector_StatusChanged;
            _projector = null;
            _selectedcategory = CommandCategory.Home;
            panelGroupContainer.SelectedPanel = taskPaneHome;
            // Set after the home pane is selected, so the home pane ends up disabled whatever the
            // selection step did.
            panelGroupContainer.SelectedPanel.Enabled = false;
        }

        /// <summary>
        /// Refreshes only the current pane, and only when one is selected and the category is not
        /// Home. The home pane is never refreshed by this override.
        /// </summary>
        public override void Refresh()
        {
            if (panelGroupContainer.SelectedPanel != null && _selectedcategory != CommandCategory.Home )
                RefreshTaskPane(panelGroupContainer.SelectedPanel);
        }

        /// <summary>
        /// Shows the home pane without clearing _previousTaskPane, so a later
        /// SelectPreviousTaskPane can still return to the remembered pane.
        /// </summary>
        public void SelectHomeTaskPane()
        {
            panelGroupContainer.SelectedPanel = taskPaneHome;
        }

        /// <summary>
        /// Returns to the remembered pane when it differs from the current one, otherwise shows
        /// home. The memory is cleared either way, so a second call in a row always lands on home.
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
        /// Maps a category to its pane. LaserPower and LaserMode share taskPaneLaser. A category
        /// with no case leaves pane null; if that category is also enabled, nothing is shown.
        /// </summary>
        public void SelectTaskPane(CommandCategory category)
        {
            Panel pane = null;

            switch (category)
            {
                case CommandCategory.Home: pane = taskPaneHome; break;
                case CommandCategory.Input: pane = taskPaneInput; break;
                case CommandCategory.Lens: pane = taskPaneLens; break;
                case CommandCategory.Image: pane = taskPaneImage; break;
                case CommandCategory.Color: pane = taskPaneColor; break;
                case CommandCategory.ColorMax: pane = taskPaneColorMax; break;
                case CommandCategory.MCM: pane = taskPaneManualColorMatching; break;
                case CommandCategory.Geometry: pane = taskPaneGeometry; break;
                case CommandCategory.SizePos: pane = taskPaneSizePos; break;
                case CommandCategory.Blanking: pane = taskPaneBlanking; break;
                case CommandCategory.EB: pane = taskPaneEB; break;
                case CommandCategory.Warp: pane = taskPaneWarp; break;
                case CommandCategory.Format3D: pane = taskPane3D; break;
                case CommandCategory.LaserPower:
                case CommandCategory.LaserMode: pane = taskPaneLaser; break;
                case CommandCategory.VideoFilters: pane = taskPaneVideoFilters; break;
                case CommandCategory.Info: pane = taskPaneInformation; break;
                case CommandCategory.SysInfo: pane = taskPaneSystemInformation; break;
                case CommandCategory.ThermalInfo: pane = taskPaneThermalInformation; break;
                case CommandCategory.ErrorInfo: pane = taskPaneErrorInformation; break;
                case CommandCategory.VGASetup: pane = taskPaneVGASetup; break;
                case CommandCategory.Setup: pane = taskPaneSetup; break;
                case CommandCategory.Presets: pane = taskPanePresets; break;
                case CommandCategory.LAN: pane = taskPaneNetworkSetup; break;
                case CommandCategory.IRRS232: pane = taskPaneIR; break;
                case CommandCategory.PIP: pane = taskPanePIP; break;
                case CommandCategory.AnnualClock: pane = taskPaneClockAdjust; break;
                case CommandCategory.PowerMgmt: pane = taskPanePower; break;
            }

            // A disabled category falls back to the home pane. This also applies to a category
            // with no case, so it shows home instead of doing nothing.
            if (!IsTaskPaneEnabled(category))
                pane = taskPaneHome;

            if (pane != null)
            {
                // Direct selection clears the remembered pane before the new one is displayed.
                _previousTaskPane = null;
                DisplayTaskPane(pane);
            }
        }

        /// <summary>
        /// Only the currently selected view element re-evaluates the visible pane's enabled state;
        /// updates for any other element are ignored.
        /// </summary>
        public void UpdateStatus(ProjectorViewElement viewElement)
        {
            if (viewElement == _selectedView)
            {
                panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
            }
        }

        /// <summary>
        /// A null view, or a view with no projector, clears the selection like Reset but leaves
        /// _selectedcategory as it was. Otherwise the view's projector must be a Projector, because
        /// the "as" cast yields null for any other type and the subscription below would then
        /// throw.
        /// </summary>
        internal void SelectTaskView(ProjectorViewElement viewElement)
        {
            if (viewElement == null || viewElement.Projector == null)
            {
                _selectedView = null;
                if (_projector != null)
                    _projector.StatusChanged -= _selectedProjector_StatusChanged;
                _projector = null;
                panelGroupContainer.SelectedPanel = taskPaneHome;
                panelGroupContainer.SelectedPanel.Enabled = false;
            }
            else
            {
                _selectedView = viewElement;
                if (_projector != null)
                    _projector.StatusChanged -= _selectedProjector_StatusChanged;
                _projector = _selectedView.Projector as Projector;
                // The previous projector's handler is removed first, so only the selected
                // projector holds one handler.
                _projector.StatusChanged += _selectedProjector_StatusChanged;
                // Configuration is read and the panes are initialized only for a connected,
                // unlocked projector. Otherwise the panes keep whatever they showed before, and
                // only the power status is refreshed.
                if (viewElement.IsProjectorConnected && !viewElement.Locked)
                {
                    ReadProjectorConfiguration();

                    InitializeTaskPanes(viewElement);
                    // Any pane other than home is redisplayed so it shows the newly selected
                    // projector's values.
                    if (panelGroupContainer.SelectedPanel != taskPaneHome)
                        DisplayTaskPane(panelGroupContainer.SelectedPanel);
                }
                // Runs for every non-null selection, whether the projector is connected or not.
                PowerStatusViewUpdate();
            }
        }



        #endregion

        #endregion

        /// <summary>
        /// A pane's Tag holds its CommandCategory, and the cast requires it to be boxed as one. A
        /// pane with a null Tag keeps the previous category, so its enabled state then follows that
        /// earlier category.
        /// </summary>
        private void panelGroupContainer_SelectedPanelChanged(object sender, EventArgs e)
        {
            if (panelGroupContainer.SelectedPanel.Tag != null)
                _selectedcategory = (CommandCategory)panelGroupContainer.SelectedPanel.Tag;
            panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
        }
    }
}
