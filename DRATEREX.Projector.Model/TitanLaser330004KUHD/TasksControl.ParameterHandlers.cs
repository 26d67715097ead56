/*
 * Event handlers for the task panes turn edits in parameter controls into stored projector
 * settings and queued writes. Parameter_ValueChanged does most of this work: it maps the sending
 * control's Parameter command to one projector property, casts the control's Value into it, and
 * then makes one BeginWriteParameter call for that command. The _internalChanging flag is shared
 * by these handlers; while it is set they skip every write, although several still adjust which
 * controls are enabled or read-only. The smaller per-control handlers mostly call UpdateTaskPaneUI
 * or RefreshTaskPane, and a few (DHCP, lens type, dynamic black) also store and write their own
 * value. BindParameterControls walks the control tree and gives each parameter control the shared
 * parameter list.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using DRATEREX.Controls;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.TitanLaser330004KUHD
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        /// <summary>
        /// Sends a one-shot command that takes no value through BeginSendCommand, then calls
        /// RefreshTaskPane on the edge-blend pane. Nothing is stored on the projector object first,
        /// unlike the parameter writes further down.
        /// </summary>
        private void buttonEdgeBlendBluIncAll_Click(object sender, EventArgs e)
        {
            _projector.BeginSendCommand(ProjectorCommand.SendEdgeBlendBluIncAll);
            RefreshTaskPane(taskPaneEB);
        }

        /// <summary>
        /// Counterpart of the increment button: it sends the decrement-all command and then
        /// refreshes the same edge-blend pane.
        /// </summary>
        private void buttonEdgeBlendBluDecAll_Click(object sender, EventArgs e)
        {
            _projector.BeginSendCommand(ProjectorCommand.SendEdgeBlendBluDecAll);
            RefreshTaskPane(taskPaneEB);
        }

        /// <summary>
        /// Sends the reset command for lifts and gains as a single command with no value, then
        /// refreshes the lifts-and-gains pane through RefreshTaskPane.
        /// </summary>
        private void buttonLiftsGainsReset_Clicked(object sender, EventArgs e)
        {
            _projector.BeginSendCommand(ProjectorCommand.SendLiftsGainsReset);
            RefreshTaskPane(taskPaneLiftsAndGains);
        }

        /// <summary>
        /// Shared ValueChanged handler for parameter controls. The sender's Parameter picks one
        /// case, the case stores the cast Value in the matching projector property, and the common
        /// write after the switch then issues BeginWriteParameter with that same command. Some
        /// cases also change which controls are enabled or update a pane.
        /// </summary>
        private void Parameter_ValueChanged(object sender, EventArgs e)
        {
            // While _internalChanging is set the handler returns at once, so value changes made
            // during that time reach neither the projector object nor the device.
            if (_internalChanging) return;
            // With no projector assigned the handler does nothing at all, and no message box is
            // shown.
            if (this._projector != null)
            {
                // doWrite starts true, so every case that leaves it alone ends in the common write
                // after the switch. The PiP mode case clears it because it writes on its own, and
                // the default case clears it for commands that have no case.
                bool doWrite = true;
                // The handler is only wired to ParameterControl senders, so current is not
                // null-checked. If another sender is wired, the null reference lands in the catch,
                // which shows it in a message box, and the change is dropped.
                ParameterControl current = sender as ParameterControl;
                // Any failure here is shown in a message box by the catch, including a bad cast
                // from a Value of the wrong type and an exception thrown by a property setter or
                // the write call.
                try
                {
                    // Each case casts current.Value to the type that the property expects: int,
                    // bool, string or one of the enum types. The control bound to a command must
                    // therefore produce a Value of exactly that type, or the cast throws and the
                    // catch below handles it.
                    switch (current.Parameter)
                    {
                        #region Source

                        case ProjectorCommand.ReadInput:
                            // The control's int value goes through GetSourceInputIndex and is not
                            // stored directly. The case label is ReadInput, and the common write
                            // below is issued with that same command.
                            _projector.Input = GetSourceInputIndex((int)current.Value);
                            break;

                        case ProjectorCommand.WriteTestPattern:
                            _projector.TestPattern = (TestPattern1)current.Value;
                            break;

                        // The property is set first and then read back. The lens controls are
                        // enabled only while the lock is off. When LensLock is true, ten controls
                        // are disabled: the focus and zoom panels, the center and four direction
                        // buttons, the lens type selector, and the throw label and up-down. When
                        // it is false, all ten are enabled again.
                        case ProjectorCommand.WriteLensLock:
                            _projector.LensLock = (bool)current.Value;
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

                        // ParamLensType_ValueChanged also stores and writes LensType by itself,
                        // and it updates the throw ratio as well.
                        case ProjectorCommand.WriteLensType:
                            _projector.LensType = (LensType1)current.Value;
                            break;

                        #endregion

                        #region Image

                        case ProjectorCommand.WriteColorTemp:
                            _projector.ColorTemp = (ColorTemp)current.Value;
                            break;

                        case ProjectorCommand.WriteColorSpace:
                            _projector.ColorSpace = (ColorSpace)current.Value;
                            break;

                        case ProjectorCommand.WriteColorMode:
                            _projector.ColorMode = (ColorMode)current.Value;
                            break;

                        case ProjectorCommand.WriteColorMax:
                            _projector.ColorMax = (ColorMax1)current.Value;
                            break;

                        // Gain and lift cases copy the int straight across. No range check is made
                        // here, so any limits come from the control or the projector side.
                        case ProjectorCommand.WriteRedGain:
                            _projector.RedGain = (int)current.Value;
                            break;

                        case ProjectorCommand.WriteGreenGain:
                            _projector.GreenGain = (int)current.Value;
                            break;

                        case ProjectorCommand.WriteBlueGain:
                            _projector.BlueGain = (int)current.Value;
                            break;

                        case ProjectorCommand.WriteRedLift:
                            _projector.RedLift = (int)current.Value;
                            break;

                        case ProjectorCommand.WriteGreenLift:
                            _projector.GreenLift = (int)current.Value;
                            break;

                        case ProjectorCommand.WriteBlueLift:
                            _projector.BlueLift = (int)current.Value;
                            break;

                        case ProjectorCommand.WriteAutoTestPattern:
                            _projector.AutoTestPattern = (bool)current.Value;
                            break;

                        // The HSG cases cover hue, saturation and gain for six colors, plus a
                        // white balance for red, green and blue. That makes twenty-one int
                        // properties, and each one is a plain cast and store.
                        case ProjectorCommand.WriteHSGHueRed:
                            _projector.HSGHueRed = (int)current.Value;
                            break;

                        case ProjectorCommand.WriteHSGHueGreen:
                            _projector.HSGHueGreen = (int)current.Value;
                            break;

                        case ProjectorCommand.WriteHSGHueBlue:
                            _projector.HSGHueBlue = (int)current.Value;
                            break;

                        case ProjectorCommand.WriteHSGHueCyan:
                            _projector.HSGHueCyan = (int)current.Value;
                            break;

                        case ProjectorCommand.WriteHSGHueMagenta:
                            _projector.HSGHueMagenta = (int)current.Value;
                            break;

                        case ProjectorCommand.WriteHSGHueYellow:
                            _projector.HSGHueYellow = (int)current.Value;
                            break;

                        case ProjectorCommand.WriteHSGSaturationRed:
                            _projector.HSGSaturationRed = (int)current.Value;
                            break;

                        case ProjectorCommand.WriteHSGSaturationGreen:
                            _projector.HSGSaturationGreen = (int)current.Value;
                            break;

                        case ProjectorCommand.WriteHSGSaturationBlue:
                            _projector.HSGSaturationBlue = (int)current.Value;
                            break;

                        case ProjectorCommand.WriteHSGSaturationCyan:
                            _projector.HSGSaturationCyan = (int)current.Value;
                            break;

                        case ProjectorCommand.WriteHSGSaturationMagenta:
                            _projector.HSGSaturationMagenta = (int)current.Value;
                            break;

                        case ProjectorCommand.WriteHSGSaturationYellow:
                            _projector.HSGSaturationYellow = (int)current.Value;
                            break;

                        case ProjectorCommand.WriteHSGGainRed:
                            _projector.HSGGainRed = (int)current.Value;
                            break;

                        case ProjectorCommand.WriteHSGGainGreen:
                            _projector.HSGGainGreen = (int)current.Value;
                            break;

                        case ProjectorCommand.WriteHSGGainBlue:
                            _projector.HSGGainBlue = (int)current.Value;
                            break;

                        case ProjectorCommand.WriteHSGGainCyan:
                            _projector.HSGGainCyan = (int)current.Value;
                            break;

                        case ProjectorCommand.WriteHSGGainMagenta:
                            _projector.HSGGainMagenta = (int)current.Value;
                            break;

                        case ProjectorCommand.WriteHSGGainYellow:
                            _projector.HSGGainYellow = (int)current.Value;
                            break;

                        case ProjectorCommand.WriteHSGWhiteBalanceRed:
                            _projector.HSGWhiteBalanceRed = (int)current.Value;
                            break;

                        case ProjectorCommand.WriteHSGWhiteBalanceGreen:
                            _projector.HSGWhiteBalanceGreen = (int)current.Value;
                            break;

                        case ProjectorCommand.WriteHSGWhiteBalanceBlue:
                            _projector.HSGWhiteBalanceBlue = (int)current.Value;
                            break;

                        // Brightness and contrast are stored as plain ints, while gamma, HDR and
                        // brightness correction below take enum values.
                        case ProjectorCommand.WriteBrightness:
                            _projector.Brightness = (int)current.Value;
                            break;

                        case ProjectorCommand.WriteContrast:
                            _projector.Contrast = (int)current.Value;
                            break;

                        case ProjectorCommand.WriteGamma:
                            _projector.Gamma = (Gamma2)current.Value;
                            break;

                        case ProjectorCommand.WriteHdr:
                            _projector.Hdr = (Hdr)current.Value;
                            break;

                        case ProjectorCommand.WriteBrightnessCorrection:
                            _projector.BrightnessCorrection = (BrightnessCorrection)current.Value;
                            break;

                        case ProjectorCommand.WriteHue:
                            _projector.Hue = (int)current.Value;
                            break;

                        case ProjectorCommand.WriteSaturation:
                            _projector.Saturation = (int)current.Value;
                            break;

                        case ProjectorCommand.WriteFreeze:
                            _projector.Freeze = (bool)current.Value;
                            break;

                        // The WriteDynamicBlackting command sets the DynamicBlack property.
                        // ParamDynamicBlack_ValueChanged stores and writes this same command too.
                        case ProjectorCommand.WriteDynamicBlackting:
                            _projector.DynamicBlack = (bool)current.Value;
                            break;

                        // Here the command name and the property name differ: WriteMotionPicture
                        // sets SmoothPicture.
                        case ProjectorCommand.WriteMotionPicture:
                            _projector.SmoothPicture = (SmoothPicture)current.Value;
                            break;

                        case ProjectorCommand.WriteLightOffTimer:
                            _projector.LightOffTimer = (LightOffTimer)current.Value;
                            break;

                        #endregion

                        #region Light Modulator

                        case ProjectorCommand.WriteLaserMode:
                            _projector.LaserMode = (LaserMode)current.Value;
                            break;

                        case ProjectorCommand.WriteLaserPower:
                            _projector.LaserPower = (int)current.Value;
                            break;

                        // After ConstantBrightness is stored, UpdateTaskPaneUI is called for the
                        // light modulator category before the common write is queued.
                        case ProjectorCommand.WriteConstantBrightness:
                            _projector.ConstantBrightness = (int)current.Value;
                            UpdateTaskPaneUI(CommandCategory.LightModulator);
                            break;

                        // No property is set in this case, but doWrite stays true, so
                        // BeginWriteParameter is still called with this command.
                        case ProjectorCommand.WriteConstantBrightnessCurrent:
                            break;

                        case ProjectorCommand.WriteConstantBrightnessTarget:
                            _projector.ConstantBrightnessTarget = (int)current.Value;
                            break;

                        // Enabling is decided from paramMubcEnable.Value, not from current.Value.
                        // The group selector is enabled for values 1 and 2, and the refresh time
                        // only for 1. For example, 2 enables the group and disables the refresh
                        // time, while 0 disables both.
                        case ProjectorCommand.WriteMubcEnable:
                            _projector.MubcEnable = (MubcEnable)current.Value;
                            paramMubcGroup.Enabled = (paramMubcEnable.Value == 1 || paramMubcEnable.Value == 2 ? true : false);
                            paramMubcRefreshTime.Enabled = (paramMubcEnable.Value == 1 ? true : false);
                            break;

                        case ProjectorCommand.WriteMubcGroup:
                            _projector.MubcGroup = (int)current.Value;
                            break;

                        case ProjectorCommand.WriteMubcRefreshTime:
                            _projector.MubcRefreshTime = (int)current.Value;
                            break;

                        #endregion

                        #region Geometry

                        case ProjectorCommand.WriteAspectRatio:
                            _projector.AspectRatio = (AspectRatio)current.Value;
                            break;

                        // The property is spelled OverScan, although the command and the enum use
                        // Overscan.
                        case ProjectorCommand.WriteOverscan:
                            _projector.OverScan = (Overscan)current.Value;
                            break;

                        case ProjectorCommand.WriteDigitalZoom:
                            _projector.DigitalZoom = (int)current.Value;
                            break;

                        case ProjectorCommand.WriteDigitalZoomPan:
                            _projector.DigitalZoomPan = (int)current.Value;
                            break;

                        case ProjectorCommand.WriteDigitalZoomScan:
                            _projector.DigitalZoomScan = (int)current.Value;
                            break;

                        case ProjectorCommand.WriteSharpness:
                            _projector.Sharpness = (int)current.Value;
                            break;

                        case ProjectorCommand.WriteNoiseReductionLevel:
                            _projector.NoiseReductionLevel = (NoiseReduction)current.Value;
                            break;

                        case ProjectorCommand.WriteVGATracking:
                            _projector.VGATracking = (int)current.Value;
                            break;

                        case ProjectorCommand.WriteVGASyncLevel:
                            _projector.VGASyncLevel = (int)current.Value;
                            break;

                        case ProjectorCommand.WriteVGAPhase:
                            _projector.VGAPhase = (int)current.Value;
                            break;

                        // Selecting a warp sets ActiveWarp. The custom warp mode below sets
                        // WarpCustomModeEx and then calls UpdateWarpTaskPaneUI before the write is
                        // queued.
                        case ProjectorCommand.WriteSelectWarp:
                            _projector.ActiveWarp = (WarpMode)current.Value;
                            break;

                        case ProjectorCommand.WriteWarpCustomMode:
                            _projector.WarpCustomModeEx = (WarpCustomMode2)current.Value;
                            UpdateWarpTaskPaneUI();
                            break;

                        case ProjectorCommand.WriteHorizontalKeystone:
                            _projector.HorzKeystone = (int)current.Value;
                            break;

                        case ProjectorCommand.WriteVerticalKeystone:
                            _projector.VertKeystone = (int)current.Value;
                            break;

                        case ProjectorCommand.WriteRotation:
                            _projector.Rotation = (int)current.Value;
                            break;

                        case ProjectorCommand.WriteHorizontalPinBarrel:
                            _projector.HorzPinBarrel = (int)current.Value;
                            break;

                        case ProjectorCommand.WriteVerticalPinBarrel:
                            _projector.VertPinBarrel = (int)current.Value;
                            break;

                        // The position and adjust commands for one corner share a case. The point
                        // is built from that corner's X and Y controls rather than from
                        // current.Value, so an edit to either coordinate stores both. For example,
                        // X at 12 and Y at -5 give Corner4UL = (12, -5), and the write uses
                        // whichever command the sender carried.
                        case ProjectorCommand.WriteCorner4PointPosUL:
                        case ProjectorCommand.WriteCorner4PointAdjUL:
                            _projector.Corner4UL = new Point(param4CornerULX.Value, param4CornerULY.Value);
                            break;

                        case ProjectorCommand.WriteCorner4PointPosUR:
                        case ProjectorCommand.WriteCorner4PointAdjUR:
                            _projector.Corner4UR = new Point(param4CornerURX.Value, param4CornerURY.Value);
                            break;

                        case ProjectorCommand.WriteCorner4PointPosLL:
                        case ProjectorCommand.WriteCorner4PointAdjLL:
                            _projector.Corner4LL = new Point(param4CornerLLX.Value, param4CornerLLY.Value);
                            break;

                        case ProjectorCommand.WriteCorner4PointPosLR:
                        case ProjectorCommand.WriteCorner4PointAdjLR:
                            _projector.Corner4LR = new Point(param4CornerLRX.Value, param4CornerLRY.Value);
                            break;

                        // Arc, keystone rotation, pin-barrel and lens throw values are all stored
                        // as plain ints with no extra processing here.
                        case ProjectorCommand.WriteArcTop:
                            _projector.ArcTop = (int)current.Value;
                            break;

                        case ProjectorCommand.WriteArcBottom:
                            _projector.ArcBottom = (int)current.Value;
                            break;

                        case ProjectorCommand.WriteArcLeft:
                            _projector.ArcLeft = (int)current.Value;
                            break;

                        case ProjectorCommand.WriteArcRight:
                            _projector.ArcRight = (int)current.Value;
                            break;

                        case ProjectorCommand.WriteKeystoneRotation:
                            _projector.KeystoneRotation = (int)current.Value;
                            break;

                        case ProjectorCommand.WritePinBarrelKeystoneH:
                            _projector.PinBarrelKeystoneH = (int)current.Value;
                            break;

                        case ProjectorCommand.WritePinBarrelKeystoneV:
                            _projector.PinBarrelKeystoneV = (int)current.Value;
                            break;

                        case ProjectorCommand.WritePinBarrelRotation:
                            _projector.PinBarrelRotation = (int)current.Value;
                            break;

                        case ProjectorCommand.WriteKeystoneLensThrow:
                            _projector.KeystoneLensThrow = (int)current.Value;
                            break;

                        case ProjectorCommand.WritePinBarrelLensThrow:
                            _projector.PinBarrelLensThrow = (int)current.Value;
                            break;

                        #endregion

                        #region 3D

                        // The 3D format uses the Format3D4K enum. The other 3D settings are enums
                        // too, except the sync offset, which is an int.
                        case ProjectorCommand.Write3DFormat:
                            _projector.Format3D = (Format3D4K)current.Value;
                            break;

                        case ProjectorCommand.Write3DDarkTime:
                            _projector.DarkTime3D = (DarkTime3D)current.Value;
                            break;

                        case ProjectorCommand.Write3DDominance:
                            _projector.Dominance3D = (Dominance3D)current.Value;
                            break;

                        case ProjectorCommand.Write3DSyncRef:
                            _projector.SyncRef3D = (SyncRef3D)current.Value;
                            break;

                        case ProjectorCommand.Write3DSynchOffset:
                            _projector.SynchOffset3D = (int)current.Value;
                            break;

                        #endregion

                        #region Edge Blend

                        // Edge-blend status and the alignment pattern are bool toggles that are
                        // stored directly.
                        case ProjectorCommand.WriteEdgeBlendStatus:
                            _projector.EdgeBlendStatus = (bool)current.Value;
                            break;

                        case ProjectorCommand.WriteEdgeBlendAlignPattern:
                            _projector.EdgeBlendAlignPattern = (bool)current.Value;
                            break;


                        // If the width equals EB_WIDTH_OFF, 0 is stored in its place, and any
                        // other value passes through unchanged. The same mapping is used for the
                        // bottom, left and right widths below.
                        case ProjectorCommand.WriteEdgeBlendWidthT:
                            _projector.EdgeBlendTop = ((int)current.Value == EB_WIDTH_OFF ? 0 : (int)current.Value);
                            break;

                        case ProjectorCommand.WriteEdgeBlendWidthB:
                            _projector.EdgeBlendBottom = ((int)current.Value == EB_WIDTH_OFF ? 0 : (int)current.Value);
                            break;

                        case ProjectorCommand.WriteEdgeBlendWidthL:
                            _projector.EdgeBlendLeft = ((int)current.Value == EB_WIDTH_OFF ? 0 : (int)current.Value);
                            break;

                        case ProjectorCommand.WriteEdgeBlendWidthR:
                            _projector.EdgeBlendRight = ((int)current.Value == EB_WIDTH_OFF ? 0 : (int)current.Value);
                            break;

                        // The Blu widths have no EB_WIDTH_OFF mapping, so the int from the control
                        // is stored exactly as received.
                        case ProjectorCommand.WriteEdgeBlendBluWidthT:
                            _projector.EdgeBlendBluTop = (int)current.Value;
                            break;

                        case ProjectorCommand.WriteEdgeBlendBluWidthB:
                            _projector.EdgeBlendBluBottom = (int)current.Value;
                            break;

                        case ProjectorCommand.WriteEdgeBlendBluWidthL:
                            _projector.EdgeBlendBluLeft = (int)current.Value;
                            break;

                        case ProjectorCommand.WriteEdgeBlendBluWidthR:
                            _projector.EdgeBlendBluRight = (int)current.Value;
                            break;


                        case ProjectorCommand.WriteEdgeBlendBluRed:
                            _projector.EdgeBlendBluRed = (int)current.Value;
                            break;

                        case ProjectorCommand.WriteEdgeBlendBluGreen:
                            _projector.EdgeBlendBluGreen = (int)current.Value;
                            break;

                        case ProjectorCommand.WriteEdgeBlendBluBlue:
                            _projector.EdgeBlendBluBlue = (int)current.Value;
                            break;

                        // The WriteEdgeBlendBlueDecIncAll command sets EdgeBlendBluAll. This is
                        // separate from the increment and decrement buttons at the top, which send
                        // their own commands.
                        case ProjectorCommand.WriteEdgeBlendBlueDecIncAll:
                            _projector.EdgeBlendBluAll = (int)current.Value;
                            break;


                        // The start offsets for each side are stored as ints. The cases here run
                        // in the order left, right, top, bottom.
                        case ProjectorCommand.WriteEdgeBlendStartL:
                            _projector.EdgeBlendLeftStart = (int)current.Value;
                            break;

                        case ProjectorCommand.WriteEdgeBlendStartR:
                            _projector.EdgeBlendRightStart = (int)current.Value;
                            break;

                        case ProjectorCommand.WriteEdgeBlendStartT:
                            _projector.EdgeBlendTopStart = (int)current.Value;
                            break;

                        case ProjectorCommand.WriteEdgeBlendStartB:
                            _projector.EdgeBlendBottomStart = (int)current.Value;
                            break;

                        #endregion

                        #region Blanking

                        // The blanking amount for each edge is copied across as an int with no
                        // check here.
                        case ProjectorCommand.WriteBlankingTop:
                            _projector.BlankingTop = (int)current.Value;
                            break;

                        case ProjectorCommand.WriteBlankingBottom:
                            _projector.BlankingBottom = (int)current.Value;
                            break;

                        case ProjectorCommand.WriteBlankingLeft:
                            _projector.BlankingLeft = (int)current.Value;
                            break;

                        case ProjectorCommand.WriteBlankingRight:
                            _projector.BlankingRight = (int)current.Value;
                            break;

                        #endregion

                        #region Advanced - Setup

                        // Setup options are mostly enums. Auto source and instant startup are
                        // bools, and Trigger1 and Trigger2 share the Trigger enum.
                        case ProjectorCommand.WriteOrientation:
                            _projector.Orientation = (Orientation)current.Value;
                            break;

                        case ProjectorCommand.WriteStartUpLogo:
                            _projector.StartupLogo = (StartupLogo)current.Value;
                            break;

                        case ProjectorCommand.WriteBlankScreen:
                            _projector.BlankScreen = (BlankScreen1)current.Value;
                            break;

                        case ProjectorCommand.WriteTrigger1:
                            _projector.Trigger1 = (Trigger)current.Value;
                            break;

                        case ProjectorCommand.WriteTrigger2:
                            _projector.Trigger2 = (Trigger)current.Value;
                            break;

                        case ProjectorCommand.WriteAutoSource:
                            _projector.AutoSource = (bool)current.Value;
                            break;

                        case ProjectorCommand.WriteScreenSetting:
                            _projector.ScreenSetting = (ScreenSetting1)current.Value;
                            break;

                        case ProjectorCommand.WriteHighAltitude:
                            _projector.HighAltitude = (Altitude2)current.Value;
                            break;

                        case ProjectorCommand.WriteStandbyPower:
                            _projector.StandbyPower = (StandbyPower)current.Value;
                            break;

                        case ProjectorCommand.WriteStandbyPeriod:
                            _projector.StandbyPeriod = (StandbyPeriod)current.Value;
                            break;

                        case ProjectorCommand.WriteInstantStartUp:
                            _projector.InstantStartup = (bool)current.Value;
                            break;

                        case ProjectorCommand.WriteKeyBacklight:
                            _projector.KeyBacklight = (bool)current.Value;
                            break;

                        case ProjectorCommand.WriteSmearReduction:
                            _projector.SmearReduction = (SmearReduction)current.Value;
                            break;

                        case ProjectorCommand.WriteOutputFramerate:
                            _projector.OutputFramerate = (OutputFramerate)current.Value;
                            break;

                        #endregion

                        #region Advanced - OSD

                        // OSD settings are enums, except the message box, which is a bool.
                        case ProjectorCommand.WriteOSDLanguage:
                            _projector.OSDLanguage = (OSDLanguage)current.Value;
                            break;

                        case ProjectorCommand.WriteOSDMenuPosition:
                            _projector.OSDMenuPos = (OSDMenuPosition)current.Value;
                            break;

                        case ProjectorCommand.WriteOSDTransparency:
                            _projector.OSDTransparency = (OSDTransparency)current.Value;
                            break;

                        case ProjectorCommand.WriteOSDTimer:
                            _projector.OSDTimer = (OSDTimer)current.Value;
                            break;

                        case ProjectorCommand.WriteOSDMessageBox:
                            _projector.OSDMessageBox = (bool)current.Value;
                            break;

                        case ProjectorCommand.WriteOSDRotation:
                            _projector.OSDRotation = (OSDRotation)current.Value;
                            break;

                        #endregion

                        #region Advanced - Network

                        // The network address strings are stored as given. No format check is made
                        // in this handler.
                        case ProjectorCommand.WriteLANIP:
                            _projector.LanIP = (string)current.Value;
                            break;

                        case ProjectorCommand.WriteLANSubnetMask:
                            _projector.LanSubnet = (string)current.Value;
                            break;

                        case ProjectorCommand.WriteLANGateway:
                            _projector.LanGateway = (string)current.Value;
                            break;

                        case ProjectorCommand.WriteLANDNS:
                            _projector.LanDNS = (string)current.Value;
                            break;

                        // The DHCP flag is also written by ParamLanDHCP_ValueChanged, and that
                        // handler sets the address fields' read-only state.
                        case ProjectorCommand.WriteLANDHCP:
                            _projector.LanDHCP = (bool)current.Value;
                            break;

                        case ProjectorCommand.WriteLANAmxControl:
                            _projector.LanAmxControl = (bool)current.Value;
                            break;

                        case ProjectorCommand.WriteLANMac:
                            _projector.LanMac = (string)current.Value;
                            break;

                        #endregion

                        #region Power Control

                        // The property is assigned only when the value differs from the current
                        // Shutter. doWrite stays true, though, so BeginWriteParameter runs even
                        // when the value is unchanged.
                        case ProjectorCommand.WriteShutter:
                            bool newShutter = (bool)current.Value;
                            if (newShutter != _projector.Shutter)
                                _projector.Shutter = newShutter;
                            break;

                        // Power follows the same pattern: it is assigned only on a change, but the
                        // common write is always issued for this command.
                        case ProjectorCommand.WritePower:
                            bool newPower = (bool)current.Value;
                            if (newPower != _projector.Power)
                                _projector.Power = newPower;
                            break;

                        case ProjectorCommand.WriteIRTransmissionEnable:
                            _projector.IREnable = (bool)current.Value;
                            break;

                        case ProjectorCommand.WriteIRRemoteCodeset:
                            _projector.IRCode = (int)current.Value;
                            break;

                        #endregion

                        #region

                        // PipMode is written here and doWrite is cleared, so the common write is
                        // skipped. ResetDefaultPipInput is called only after this write has been
                        // queued, and it gets the new mode.
                        case ProjectorCommand.WritePipMode:
                            _projector.PipMode = ((bool)current.Value);
                            _projector.BeginWriteParameter(current.Parameter);
                            doWrite = false;
                            ResetDefaultPipInput((bool)current.Value);
                            break;

                        // Like the main input, the PiP input index is converted by
                        // GetPipSourceInputIndex before it is stored.
                        case ProjectorCommand.WritePipInput:
                            _projector.PipInput = GetPipSourceInputIndex((int)current.Value);
                            break;

                        case ProjectorCommand.WritePipPosition:
                            _projector.PipPosition = (PipPosition)current.Value;
                            break;

                        case ProjectorCommand.WriteAutoPowerOn:
                            _projector.AutoPowerOn = ((bool)current.Value);
                            break;

                        case ProjectorCommand.WriteAutoPowerOff:
                            _projector.AutoPowerOff = (bool)current.Value;
                            break;

                        // After the schedule flag is stored, UpdateSchedulePowerDayTime is called,
                        // and then the common write is queued.
                        case ProjectorCommand.WriteSchedulePowerMode:
                            _projector.SchedulePower = (bool)current.Value;
                            UpdateSchedulePowerDayTime();
                            break;

                        // Commands 1 to 4 set schedule 1's on day, on time, off day and off time
                        // as strings, and commands 5 to 8 set the same four fields for schedule 2.
                        case ProjectorCommand.WriteSchedulePowerMode1:
                            _projector.Schedule1OnDay = (String)current.Value;
                            break;

                        case ProjectorCommand.WriteSchedulePowerMode2:
                            _projector.Schedule1OnTime = (String)current.Value;
                            break;

                        case ProjectorCommand.WriteSchedulePowerMode3:
                            _projector.Schedule1OffDay = (String)current.Value;
                            break;

                        case ProjectorCommand.WriteSchedulePowerMode4:
                            _projector.Schedule1OffTime = (String)current.Value;
                            break;

                        case ProjectorCommand.WriteSchedulePowerMode5:
                            _projector.Schedule2OnDay = (String)current.Value;
                            break;

                        case ProjectorCommand.WriteSchedulePowerMode6:
                            _projector.Schedule2OnTime = (String)current.Value;
                            break;

                        case ProjectorCommand.WriteSchedulePowerMode7:
                            _projector.Schedule2OffDay = (String)current.Value;
                            break;

                        case ProjectorCommand.WriteSchedulePowerMode8:
                            _projector.Schedule2OffTime = (String)current.Value;
                            break;

                        // Date and time are stored as strings, and the time zone as an int. No
                        // parsing is done here.
                        case ProjectorCommand.WriteDate:
                            _projector.Date = (String)current.Value;
                            break;

                        case ProjectorCommand.WriteTime:
                            _projector.Time = (String)current.Value;
                            break;

                        case ProjectorCommand.WriteTimeZone:
                            _projector.TimeZone = (int)current.Value;
                            break;

                        // All three hotkeys use the HotKey1 enum type.
                        case ProjectorCommand.WriteHotKey1:
                            _projector.Hotkey1 = (HotKey1)current.Value;
                            break;

                        case ProjectorCommand.WriteHotKey2:
                            _projector.Hotkey2 = (HotKey1)current.Value;
                            break;

                        case ProjectorCommand.WriteHotKey3:
                            _projector.Hotkey3 = (HotKey1)current.Value;
                            break;

                        // The picture-mute configuration and both fade settings are enums. The
                        // fade in and fade out share the PicMuteFade type.
                        case ProjectorCommand.WritePicMutueConfiguration:
                            _projector.PicMuteConfig = (PicMuteConfig)current.Value;
                            break;

                        case ProjectorCommand.WritePicMuteFadeIn:
                            _projector.PicMuteFadeIn = (PicMuteFade)current.Value;
                            break;

                        case ProjectorCommand.WritePicMuteFadeOut:
                            _projector.PicMuteFadeOut = (PicMuteFade)current.Value;
                            break;

                        // HDMI1, HDMI2 and DP use EdidModeHdmi, HDMI3 and HDMI4 use
                        // EdidModeHdmi3D, and HDBT has its own enum.
                        case ProjectorCommand.Write_EDIDMode_HDMI1:
                            _projector.EdidModeHdmi1 = (EdidModeHdmi)current.Value;
                            break;

                        case ProjectorCommand.Write_EDIDMode_HDMI2:
                            _projector.EdidModeHdmi2 = (EdidModeHdmi)current.Value;
                            break;

                        case ProjectorCommand.Write_EDIDMode_HDMI3:
                            _projector.EdidModeHdmi3 = (EdidModeHdmi3D)current.Value;
                            break;

                        case ProjectorCommand.Write_EDIDMode_HDMI4:
                            _projector.EdidModeHdmi4 = (EdidModeHdmi3D)current.Value;
                            break;

                        case ProjectorCommand.Write_EDIDMode_HDBT:
                            _projector.EdidModeHdbt = (EdidModeHdbt)current.Value;
                            break;

                        case ProjectorCommand.Write_EDIDMode_DP:
                            _projector.EdidModeDp = (EdidModeHdmi)current.Value;
                            break;

                        #endregion

                        // Commands that have no case are ignored: nothing is stored, and clearing
                        // doWrite means nothing is written.
                        default:
                            doWrite = false;
                            break;
                    }
                    if (doWrite)
                    {
                        // The write call receives only the command, so the new value is carried by
                        // the property that was set just above it.
                        _projector.BeginWriteParameter(current.Parameter);
                    }
                }
                catch (Exception ex)
                {
                    // Only the message text is shown, with this control as the owner. If
                    // BeginWriteParameter is what throws, the property set above has already taken
                    // effect on the projector object.
                    MessageBox.Show(this, ex.Message);
                }
            }
        }

        /// <summary>
        /// Only the light modulator pane's UI is updated here, and no value is written by this
        /// handler.
        /// </summary>
        private void paramLaserMode_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.LightModulator);
        }

        /// <summary>
        /// The Setup pane UI is updated first, and then the projector's category cache is reset.
        /// _projector is used here without a null guard.
        /// </summary>
        internal void paramInput_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.Setup);
            _projector.ResetCategoryCache();
        }

        /// <summary>
        /// A color mode change updates the CMS category UI, while the color max handler below
        /// updates the gain and bias category.
        /// </summary>
        private void paramColorMode_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.CMS);
        }

        private void paramColorMax_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.GainBias);
        }

        /// <summary>
        /// A 3D format change updates the UI for the three-D category only.
        /// </summary>
        private void param3DFormat_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.ThreeD);
        }

        /// <summary>
        /// The edge-blend status and all four width handlers update the OSD category, as the code
        /// passes CommandCategory.OSD.
        /// </summary>
        private void paramEBStatus_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.OSD);
        }

        private void paramEBWidthT_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.OSD);
        }

        private void paramEBWidthB_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.OSD);
        }

        private void paramEBWidthL_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.OSD);
        }

        private void paramEBWidthR_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.OSD);
        }

        /// <summary>
        /// A LAN mode change here updates the Network category. The separate
        /// ParamLanMode_ValueChanged below refreshes the network setup pane instead.
        /// </summary>
        private void paramLanMode_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.Network);
        }

        /// <summary>
        /// The address fields, including the MAC, become read-only only when the DHCP control is
        /// both enabled and checked. For example, checked but disabled leaves them editable. This
        /// update runs even while _internalChanging is set.
        /// </summary>
        private void ParamLanDHCP_ValueChanged(object sender, EventArgs e)
        {
            bool ReadOnly = (paramLanDHCP.Enabled && paramLanDHCP.Value ? true : false);
            paramLanIP.ReadOnly = ReadOnly;
            paramLanSubnet.ReadOnly = ReadOnly;
            paramLanGateway.ReadOnly = ReadOnly;
            paramLanDNS.ReadOnly = ReadOnly;
            paramLanMac.ReadOnly = ReadOnly;

            // This handler writes DHCP itself, but not while _internalChanging is set. If this
            // control is also wired to Parameter_ValueChanged, the same command is sent twice.
            if (!_internalChanging && _projector != null)
            {
                _projector.LanDHCP = paramLanDHCP.Value;
                _projector.BeginWriteParameter(ProjectorCommand.WriteLANDHCP, true);
            }
        }

        /// <summary>
        /// A PiP mode change updates the PowerControl category UI. Storing and writing the mode
        /// happens in Parameter_ValueChanged.
        /// </summary>
        private void paramPIPMode_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.PowerControl);
        }

        /// <summary>
        /// The throw ratio display is updated on every change, including internal ones. The lens
        /// type is stored and written only when the change is not internal and a projector is
        /// present.
        /// </summary>
        private void ParamLensType_ValueChanged(object sender, EventArgs e)
        {
            UpdateLensThrowRatio((LensType1)paramLensType.Value);
            if (!_internalChanging && _projector != null)
            {
                _projector.LensType = (LensType1)paramLensType.Value;
                _projector.BeginWriteParameter(ProjectorCommand.WriteLensType);
            }
        }

        /// <summary>
        /// A digital zoom change refreshes the whole geometry pane.
        /// </summary>
        private void paramDigitalZoom_ValueChanged(object sender, EventArgs e)
        {
            RefreshTaskPane(taskPaneGeometry);
        }

        /// <summary>
        /// The network setup pane is refreshed only for changes that are not internal. However, the
        /// DHCP and AMX control selectors are enabled on every call.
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
        /// This handler only acts for ParameterCheckBox senders. The light-off timer is enabled to
        /// match the sender's check state, and then the Processing UI is updated. The write reads
        /// paramDynamicBlack.Value rather than the sender.
        /// </summary>
        private void ParamDynamicBlack_ValueChanged(object sender, EventArgs e)
        {
            if (sender is ParameterCheckBox)
            {
                paramLightOffTimer.Enabled = ((ParameterCheckBox)sender).Value;
                UpdateTaskPaneUI(CommandCategory.Processing);

                if (!_internalChanging && _projector != null)
                {
                    _projector.DynamicBlack = paramDynamicBlack.Value;
                    _projector.BeginWriteParameter(ProjectorCommand.WriteDynamicBlackting, true);
                }
            }
        }

        /// <summary>
        /// A status change from the selected projector updates the power status view.
        /// </summary>
        private void _selectedProjector_StatusChanged(object sender, EventArgs e)
        {
            PowerStatusViewUpdate();
        }

        #region Hook up all param controls on the panels 

        /// <summary>
        /// Visits the children depth first and recurses into any control that has children,
        /// including parameter controls that contain others. Every parameter control at any depth
        /// under the parent gets ProjectorParameters.Parameters. A parent with no children returns
        /// at once.
        /// </summary>
        internal void BindParameterControls(Control parent)
        {
            for (int i = 0; i < parent.Controls.Count; i++)
            {
                Control ctrl = parent.Controls[i];
                if (ctrl is ParameterControl) ((ParameterControl)ctrl).ParametersList = ProjectorParameters.Parameters;

                if (ctrl.Controls.Count > 0) BindParameterControls(ctrl);
            }
        }

        #endregion
    }
}
