/*
 * Routes edits from the parameter controls to the selected projector, and manages which task pane
 * is shown and whether it is enabled. A shared handler maps each control's ProjectorCommand to the
 * matching projector property, then asks the projector to begin writing that command. The category
 * handlers only re-run UpdateTaskPaneUI or re-read a pane. Pane changes go through
 * DisplayTaskPane, which either fills the pane at once or disables it, shows busy text and waits
 * for Projector_ReadCategoryAsyncCallback. All of this shares _projector, _selectedView,
 * _selectedcategory and _previousTaskPane, which SelectTaskView and Reset set; _internalChanging
 * suppresses writes while it is true.
 */
using System;
using System.Windows.Forms;
using DRATEREX.Tools;
using DRATEREX.Tools.Warp;
using System.Drawing;
using DRATEREX.Controls;

namespace DRATEREX.Projector.Model.HIGHliteLaser4K
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        /// <summary>
        /// Shared ValueChanged handler for the parameter controls. It turns one control's new value
        /// into one property set on _projector, followed by one BeginWriteParameter call for that
        /// control's command.
        /// </summary>
        private void Parameter_ValueChanged(object sender, EventArgs e)
        {
            // While _internalChanging is true, value changes are ignored, so nothing is set on the
            // projector and no write is started.
            if (_internalChanging) return;
            // With no projector selected the edit is dropped silently: no property is set and no
            // message is shown.
            if (_projector != null)
            {
                // Starts true, and only the default branch clears it, so every command listed in
                // the switch leads to a write request.
                bool changed = true;
                ParameterControl ctl = sender as ParameterControl;
                // Any exception from a cast or from a property setter jumps straight to the catch.
                // The write request below is then skipped, so a failed set never reaches
                // BeginWriteParameter.
                try
                {
                    // Each branch casts ctl.Value to the type its property expects. The control
                    // bound to that command must therefore hold a value of exactly that type, or
                    // the cast throws, the change is dropped and the catch below shows the error.
                    switch (ctl.Parameter)
                    {
                        #region "Source"
                        case ProjectorCommand.Input:
                            _projector.Input = (InputHL4K)ctl.Value;
                            break;
                        #endregion

                        #region "Lens Controls"
                        case ProjectorCommand.TestPattern :
                            _projector.TestPattern = (TestPattern1)ctl.Value;
                            break;
                        #endregion

                        #region "Color Temperature"

                        // LensLock both sets the projector and gates the lens movement controls.
                        // The enabled state is read back from _projector.LensLock rather than from
                        // ctl.Value, so the UI follows whatever the getter reports after the set.
                        // For example, a lock of true disables the focus, save/recall and zoom
                        // panels and the five move buttons.
                        case ProjectorCommand.LensLock:
                            _projector.LensLock = (bool)ctl.Value;
                            panelLensFocus.Enabled = !_projector.LensLock;
                            panelLensSaveRecall.Enabled = !_projector.LensLock;
                            panelLensZoom.Enabled = !_projector.LensLock;
                            buttonLensCenter.Enabled = !_projector.LensLock;
                            buttonLensDown.Enabled = !_projector.LensLock;
                            buttonLensUp.Enabled = !_projector.LensLock;
                            buttonLensLeft.Enabled = !_projector.LensLock;
                            buttonLensRight.Enabled = !_projector.LensLock;
                            break;



                        case ProjectorCommand.ColorTemp:
                            _projector.ColorTemp = (ColorTemp)ctl.Value;
                            break;
                        case ProjectorCommand.ColorSpace:
                            _projector.ColorSpace = (ColorSpace)ctl.Value;
                            break;


                        // color Matching
                        case ProjectorCommand.ColorMode:
                            _projector.ColorMode = (ColorMode)ctl.Value;
                            break;
                        case ProjectorCommand.ColorMax:
                            _projector.ColorMax = (ColorMax1)ctl.Value;
                            break;
                        // Unboxing with (int) needs a boxed int exactly. A null value or a boxed
                        // value of any other numeric type throws, and the catch below reports it.
                        case ProjectorCommand.RedGain:
                            _projector.RedGain = (int)ctl.Value;
                            break;
                        case ProjectorCommand.GreenGain:
                            _projector.GreenGain = (int)ctl.Value;
                            break;
                        case ProjectorCommand.BlueGain:
                            _projector.BlueGain = (int)ctl.Value;
                            break;
                        case ProjectorCommand.RedLift :
                            _projector.RedLift = (int)ctl.Value;
                            break;
                        case ProjectorCommand.GreenLift :
                            _projector.GreenLift = (int)ctl.Value;
                            break;
                        case ProjectorCommand.BlueLift :
                            _projector.BlueLift = (int)ctl.Value;
                            break;

                        // manual color matching
                        case ProjectorCommand.AutoTestPattern:
                            _projector.AutoTestPattern = (bool)ctl.Value;
                            break;


                        case ProjectorCommand.HueRed:
                            _projector.HSGHueRed = (int)ctl.Value;
                            break;
                        case ProjectorCommand.HueGreen:
                            _projector.HSGHueGreen = (int)ctl.Value;
                            break;
                        case ProjectorCommand.HueBlue:
                            _projector.HSGHueBlue = (int)ctl.Value;
                            break;
                        case ProjectorCommand.HueCyan:
                            _projector.HSGHueCyan = (int)ctl.Value;
                            break;
                        case ProjectorCommand.HueMagenta:
                            _projector.HSGHueMagenta = (int)ctl.Value;
                            break;
                        case ProjectorCommand.HueYellow:
                            _projector.HSGHueYellow = (int)ctl.Value;
                            break;

                        case ProjectorCommand.SaturationRed:
                            _projector.HSGSaturationRed = (int)ctl.Value;
                            break;
                        case ProjectorCommand.SaturationGreen:
                            _projector.HSGSaturationGreen = (int)ctl.Value;
                            break;
                        case ProjectorCommand.SaturationBlue:
                            _projector.HSGSaturationBlue = (int)ctl.Value;
                            break;
                        case ProjectorCommand.SaturationCyan:
                            _projector.HSGSaturationCyan = (int)ctl.Value;
                            break;
                        case ProjectorCommand.SaturationMagenta:
                            _projector.HSGSaturationMagenta = (int)ctl.Value;
                            break;
                        case ProjectorCommand.SaturationYellow:
                            _projector.HSGSaturationYellow = (int)ctl.Value;
                            break;

                        // These HSG gain cases write to the HSGGain properties. They are separate
                        // from RedGain, GreenGain and BlueGain above, which set other properties.
                        case ProjectorCommand.GainRed:
                            _projector.HSGGainRed = (int)ctl.Value;
                            break;
                        case ProjectorCommand.GainGreen:
                            _projector.HSGGainGreen = (int)ctl.Value;
                            break;
                        case ProjectorCommand.GainBlue:
                            _projector.HSGGainBlue = (int)ctl.Value;
                            break;
                        case ProjectorCommand.GainCyan:
                            _projector.HSGGainCyan = (int)ctl.Value;
                            break;
                        case ProjectorCommand.GainMagenta:
                            _projector.HSGGainMagenta = (int)ctl.Value;
                            break;
                        case ProjectorCommand.GainYellow:
                            _projector.HSGGainYellow = (int)ctl.Value;
                            break;

                        case ProjectorCommand.WhiteBalanceRed:
                            _projector.HSGWhiteBalanceRed = (int)ctl.Value;
                            break;
                        case ProjectorCommand.WhiteBalanceGreen:
                            _projector.HSGWhiteBalanceGreen = (int)ctl.Value;
                            break;
                        case ProjectorCommand.WhiteBalanceBlue:
                            _projector.HSGWhiteBalanceBlue = (int)ctl.Value;
                            break;
                        #endregion

                        #region "Image"
                        //Image Setings 
                        case ProjectorCommand.Brightness:
                            _projector.Brightness = (int)ctl.Value;
                            break;
                        case ProjectorCommand.Contrast:
                            _projector.Contrast = (int)ctl.Value;
                            break;
                        case ProjectorCommand.GAMMA:
                            _projector.Gamma = (Gamma3)ctl.Value;
                            break;
                        case ProjectorCommand.Hue:
                            _projector.Hue = (int)ctl.Value;
                            break;
                        case ProjectorCommand.Saturation:
                            _projector.Saturation = (int)ctl.Value;
                            break;

                        // Global Settings  
                        case ProjectorCommand.Freeze:
                            _projector.Freeze = (bool)ctl.Value;
                            break;
                        case ProjectorCommand.DynamicBlack:
                            _projector.DynamicBlack = (bool)ctl.Value;
                            break;
                        case ProjectorCommand.LightOffTimer:
                            _projector.LightOffTimer = (LightOffTimer)ctl.Value;
                            break;

                        // Laser
                        case ProjectorCommand.LaserMode:
                            _projector.LaserMode = (LaserMode)ctl.Value;
                            break;
                        case ProjectorCommand.LaserPower:
                            _projector.LaserPower = (int)ctl.Value;
                            break;
                        //IMAGE SETTINGS
                        case ProjectorCommand.AspectRatio:
                            _projector.AspectRatio = (AspectRatio)ctl.Value;
                            break;
                        case ProjectorCommand.Overscan:
                            _projector.OverScan = (Overscan)ctl.Value;
                            break;
                        case ProjectorCommand.DigitalZoom:
                            _projector.DigitalZoom = (int)ctl.Value;
                            break;
                        case ProjectorCommand.DigitalZoomPan:
                            _projector.DigitalZoomPan = (int)ctl.Value;
                            break;
                        case ProjectorCommand.DigitalZoomScan:
                            _projector.DigitalZoomScan = (int)ctl.Value;
                            break;
                        case ProjectorCommand.Sharpness:
                            _projector.Sharpness = (int)ctl.Value;
                            break;
                        case ProjectorCommand.NoiseReductionLevel:
                            _projector.NoiseReductionLevel = (NoiseReduction)ctl.Value;
                            break;

                        //VGA Setttings
                        case ProjectorCommand.VGATracking:
                            _projector.VGATracking = (int)ctl.Value;
                            break;
                        case ProjectorCommand.VGASyncLevel:
                            _projector.VGASyncLevel = (int)ctl.Value;
                            break;
                        case ProjectorCommand.VGAPhase:
                            _projector.VGAPhase = (int)ctl.Value;
                            break;

                        // Geometry
                        case ProjectorCommand.ActiveWarp:
                            // The same ActiveWarp property is also set by
                            // cboWarpMode_SelectedIndexChanged. This path only sets the property
                            // and requests the write; it does not enable or reset any warp
                            // containers.
                            _projector.ActiveWarp = (WarpMode1)ctl.Value;
                            break;

                        //  Keystone Correction
                        case ProjectorCommand.HKeyStone:
                            _projector.HorzKeystone = (int)ctl.Value;
                            break;
                        case ProjectorCommand.VKeyStone:
                            _projector.VertKeystone = (int)ctl.Value;
                            break;
                        case ProjectorCommand.Rotation:
                            _projector.Rotation = (int)ctl.Value;
                            break;

                        case ProjectorCommand.HPinBarrel:
                            _projector.HorzPinBarrel = (int)ctl.Value;
                            break;
                        case ProjectorCommand.VPinBarrel:
                            _projector.VertPinBarrel = (int)ctl.Value;
                            break;

                        // Cornerstone
                        case ProjectorCommand.Corner4ULY :
                        // The X and Y commands of a corner share one body. The point is built from
                        // both corner controls' current values rather than from ctl.Value, so a
                        // change to either coordinate sends the full point. For example, if the
                        // upper-left X control shows 3 and Y changes to 5, Corner4UL becomes (3,
                        // 5). BeginWriteParameter then receives whichever of the two commands
                        // changed.
                        case ProjectorCommand.Corner4ULX:
                            _projector.Corner4UL = new Point(param4CornerULX.Value, param4CornerULY.Value);
                            break;
                        case ProjectorCommand.Corner4URY :
                        case ProjectorCommand.Corner4URX:
                            _projector.Corner4UR = new Point(param4CornerURX.Value, param4CornerURY.Value);
                            break;
                        case ProjectorCommand.Corner4LLY :
                        case ProjectorCommand.Corner4LLX:
                            _projector.Corner4LL = new Point(param4CornerLLX.Value, param4CornerLLY.Value);
                            break;
                        case ProjectorCommand.Corner4LRY :
                        case ProjectorCommand.Corner4LRX:
                            _projector.Corner4LR = new Point(param4CornerLRX.Value, param4CornerLRY.Value);
                            break;

                        // ARC
                        case ProjectorCommand.ArcTop:
                            _projector.ArcTop = (int)ctl.Value;
                            break;
                        case ProjectorCommand.ArcBottom:
                            _projector.ArcBottom = (int)ctl.Value;
                            break;
                        case ProjectorCommand.ArcLeft:
                            _projector.ArcLeft = (int)ctl.Value;
                            break;
                        case ProjectorCommand.ArcRight:
                            _projector.ArcRight = (int)ctl.Value;
                            break;


                        // Control 4
                        case ProjectorCommand.KeyStoneRotation:
                            _projector.KeystoneRotation = (int)ctl.Value;
                            break;
                        case ProjectorCommand.PinBarrelKeystoneH:
                            _projector.PinBarrelKeystoneH = (int)ctl.Value;
                            break;
                        case ProjectorCommand.PinBarrelKeystoneV:
                            _projector.PinBarrelKeystoneV = (int)ctl.Value;
                            break;
                        case ProjectorCommand.PinBarrelRotation:
                            _projector.PinBarrelRotation = (int)ctl.Value;
                            break;

                        // Edge Blend
                        case ProjectorCommand.EdgeBlendStatus :
                            _projector.EdgeBlendStatus = (bool)ctl.Value;
                            break;
                        case ProjectorCommand.EdgeBlendAlign :
                            _projector.EdgeBlendAlignPattern = (bool)ctl.Value;
                            break;

                        case ProjectorCommand.EdgeBlendTop :
                            // A width equal to EB_WIDTH_OFF is sent as 0; any other width is
                            // passed through unchanged. The same mapping is repeated for the
                            // bottom, left and right edges.
                            _projector.EdgeBlendTop = (int)ctl.Value == EB_WIDTH_OFF ? 0 : (int)ctl.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBottom:
                            _projector.EdgeBlendBottom = (int)ctl.Value == EB_WIDTH_OFF ? 0 : (int)ctl.Value;
                            break;
                        case ProjectorCommand.EdgeBlendLeft:
                            _projector.EdgeBlendLeft = (int)ctl.Value == EB_WIDTH_OFF ? 0 : (int)ctl.Value;
                            break;
                        case ProjectorCommand.EdgeBlendRight:
                            _projector.EdgeBlendRight = (int)ctl.Value == EB_WIDTH_OFF ? 0 : (int)ctl.Value;
                            break;
                        // The BLU settings have no EB_WIDTH_OFF mapping; their values are passed
                        // through as read.
                        case ProjectorCommand.EdgeBlendBLUTop:
                            _projector.EdgeBlendBluTop = (int)ctl.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUBottom :
                            _projector.EdgeBlendBluBottom = (int)ctl.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLULeft :
                            _projector.EdgeBlendBluLeft = (int)ctl.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLURight:
                            _projector.EdgeBlendBluRight = (int)ctl.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLURed :
                            _projector.EdgeBlendBluRed = (int)ctl.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUGreen :
                            _projector.EdgeBlendBluGreen = (int)ctl.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUBlue :
                            _projector.EdgeBlendBluBlue = (int)ctl.Value;
                            break;

                        // Blanking

                        case ProjectorCommand.BLANK_TOP:
                            // The four blanking edges are set independently, with one write
                            // request per edge.
                            _projector.BlankingTop = (int)ctl.Value;
                            break;
                        case ProjectorCommand.BlankingBottom:
                            _projector.BlankingBottom = (int)ctl.Value;
                            break;
                        case ProjectorCommand.BLANK_LEFT:
                            _projector.BlankingLeft = (int)ctl.Value;
                            break;
                        case ProjectorCommand.BLANK_RIGHT:
                            _projector.BlankingRight = (int)ctl.Value;
                            break;

                        // Sizing & Positioning
                        case ProjectorCommand.Orientation:
                            _projector.Orientation = (Orientation1)ctl.Value;
                            break;

                        //High Altitude 
                        case ProjectorCommand.AtmosphereAltitude:
                            // The altitude command is stored in the HighAltitude property.
                            _projector.HighAltitude = (Altitude4)ctl.Value;
                            break;

                        // setup
                        case ProjectorCommand.StartupLogo:
                            _projector.StartupLogo = (bool)ctl.Value;
                            break;
                        case ProjectorCommand.BlankScreen:
                            _projector.BlankScreen = (BlankScreen1)ctl.Value;
                            break;
                        case ProjectorCommand.Trigger1:
                            _projector.Trigger1 = (Trigger)ctl.Value;
                            break;
                        case ProjectorCommand.Trigger2:
                            _projector.Trigger2 = (Trigger)ctl.Value;
                            break;
                        case ProjectorCommand.AutoSource:
                            _projector.AutoSource = (bool)ctl.Value;
                            break;
                        // standby
                        case ProjectorCommand.StandbyPeriod:
                            _projector.StandbyPeriod = (StandbyPeriod)ctl.Value;
                            break;
                        case ProjectorCommand.StandbyPower:
                            _projector.StandbyPower = (StandbyPower)ctl.Value;
                            break;
                        case ProjectorCommand.InstantStartup:
                            _projector.InstantStartup = (bool)ctl.Value;
                            break;

                        case ProjectorCommand.OSDLanguage:
                            _projector.OSDLanguage = (OSDLanguageUFT1)ctl.Value;
                            break;
                        case ProjectorCommand.OSDMenuPos:
                            _projector.OSDMenuPos = (OSDMenuPosition)ctl.Value;
                            break;
                        case ProjectorCommand.OSDTransparency:
                            _projector.OSDTransparency = (OSDTransparency)ctl.Value;
                            break;
                        case ProjectorCommand.OSDTimer:
                            _projector.OSDTimer = (OSDTimer)ctl.Value;
                            break;
                        case ProjectorCommand.OSDMessageBox:
                            _projector.OSDMessageBox = (bool)ctl.Value;
                            break;
                        // After the custom warp mode is set, UpdateWarpTaskPaneUI runs before the
                        // write request is started, so the warp pane reflects the new mode
                        // straight away.
                        case ProjectorCommand.WarpCustomMode :
                            _projector.WarpCustomModeEx = (WarpCustomMode2)ctl.Value;
                            UpdateWarpTaskPaneUI();
                            break;
                        case ProjectorCommand.WarpDB9Mode:
                            // The enum type is fully qualified here, unlike the others, so it is
                            // taken from the DRATEREX.Projector.Warp namespace.
                            _projector.WarpDB9Mode = (DRATEREX.Projector.Warp.WarpDB9Mode)ctl.Value;
                            break;
                        case ProjectorCommand.ScreenSetting :
                            _projector.ScreenSetting = (ScreenSetting1)ctl.Value;
                            break;

                        // network
                        case ProjectorCommand.LanIpAddress :
                            // The network address fields are sent as strings. Casting a null value
                            // to string gives null rather than throwing.
                            _projector.LanIP = (string)ctl.Value;
                            break;
                        case ProjectorCommand.LanSubnet:
                            _projector.LanSubnet = (string)ctl.Value;
                            break;
                        case ProjectorCommand.LanGateway :
                            _projector.LanGateway = (string)ctl.Value;
                            break;
                        case ProjectorCommand.LanDNS :
                            _projector.LanDNS = (string)ctl.Value;
                            break;
                        case ProjectorCommand.LanDHCP :
                            _projector.LanDHCP = (bool)ctl.Value;
                            break;
                        case ProjectorCommand.LanMac :
                            _projector.LanMac = (string)ctl.Value;
                            break;
                        case ProjectorCommand.Amx :
                            _projector.LanAmxControl = (bool)ctl.Value;
                            break;
                        //IR

                        case ProjectorCommand.SHUTTER :
                            // Shutter and Power are only assigned when the new value differs from
                            // the property's current value, so the setter runs only on a real
                            // change. Because changed stays true, BeginWriteParameter is still
                            // called even when nothing was assigned.
                            bool shuttr = (bool)ctl.Value;
                            if (shuttr != _projector.Shutter) _projector.Shutter = shuttr;
                            break;
                        case ProjectorCommand.POWER:
                            bool pow = (bool)ctl.Value;
                            if (pow != _projector.Power) _projector.Power = pow;
                            break;
                        case ProjectorCommand.IREnable :
                            _projector.IREnable = (bool)ctl.Value;
                            break;
                        case ProjectorCommand.IRCode:
                            _projector.IRCode = (int)ctl.Value;
                            break;
                        //PIP
                        case ProjectorCommand.PipMode:
                            _projector.PipMode = (bool)ctl.Value;
                            break;
                        case ProjectorCommand.PipInput :
                            _projector.PipInput = (PipInputEV1)ctl.Value;
                            break;
                        case ProjectorCommand.PipPosition :
                            _projector.PipPosition = (PipPosition)ctl.Value;
                            break;
                        //power
                        case ProjectorCommand.AutoPowerOn:
                            _projector.AutoPowerOn = (bool)ctl.Value;
                            break;
                        case ProjectorCommand.AutoPowerOff:
                            _projector.AutoPowerOff = (bool)ctl.Value;
                            break;
                        case ProjectorCommand.SchedulePower:
                            _projector.SchedulePower = (bool)ctl.Value;
                            break;
                        // Schedule days and times, Date and Time are all passed as strings; only
                        // TimeZone is an int.
                        case ProjectorCommand.Schedule1OnDay:
                            _projector.Schedule1OnDay = (string)ctl.Value;
                            break;
                        case ProjectorCommand.Schedule1OnTime:
                            _projector.Schedule1OnTime = (string)ctl.Value;
                            break;
                        case ProjectorCommand.Schedule1OffDay :
                            _projector.Schedule1OffDay = (string)ctl.Value;
                            break;
                        case ProjectorCommand.Schedule1OffTime:
                            _projector.Schedule1OffTime = (string)ctl.Value;
                            break;
                        case ProjectorCommand.Schedule2OnDay:
                            _projector.Schedule2OnDay = (string)ctl.Value;
                            break;
                        case ProjectorCommand.Schedule2OnTime :
                            _projector.Schedule2OnTime = (string)ctl.Value;
                            break;
                        case ProjectorCommand.Schedule2OffDay:
                            _projector.Schedule2OffDay = (string)ctl.Value;
                            break;
                        case ProjectorCommand.Schedule2OffTime:
                            _projector.Schedule2OffTime = (string)ctl.Value;
                            break;
                        case ProjectorCommand.Date :
                            _projector.Date = (string)ctl.Value;
                            break;
                        case ProjectorCommand.Time :
                            _projector.Time = (string)ctl.Value;
                            break;
                        case ProjectorCommand.TimeZone :
                            _projector.TimeZone = (int)ctl.Value;
                            break;
                      

                        // A command not listed above leaves the projector untouched and starts no
                        // write, without showing any message.
                        default:
                            changed = false;
                            break;
                        #endregion
                    }
                    // BeginWriteParameter receives only the command. The value reaches the
                    // projector object through the property set above, so that set has to happen
                    // first.
                    if (changed) {
                        _projector.BeginWriteParameter(ctl.Parameter);
                    }
                }
                catch (Exception ex)
                {
                    // The warning is owned by this control and uses its Text as the caption. The
                    // exception message is the only detail the user sees.
                    MessageBox.Show(this, ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Re-runs the Laser pane UI update when the laser mode changes. Like most handlers below,
        /// it does not check _internalChanging.
        /// </summary>
        private void paramLaserMode_ValueChanged(object sender, EventArgs e) {
            UpdateTaskPaneUI(CommandCategory.Laser);
        }

        /// <summary>
        /// Refreshes the Input pane UI and then clears the projector's category cache. _projector
        /// is used without a null check, so this handler needs a projector to be selected whenever
        /// the input control changes.
        /// </summary>
        internal void paramInput_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.Input);
            _projector.ResetCategoryCache();
        }

        /// <summary>
        /// A color mode change refreshes the Image pane UI, not the Color pane.
        /// </summary>
        private void paramColorMode_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.Image);
        }
        /// <summary>
        /// A ColorMax change refreshes the Color category UI.
        /// </summary>
        private void paramColorMax_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.Color);
        }

        /// <summary>
        /// A 3D format change refreshes the Format3D pane UI.
        /// </summary>
        private void param3DFormat_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.Format3D);
        }
        /// <summary>
        /// The edge blend status handler and the four width handlers below share one body, each
        /// refreshing the EdgeBlend pane UI.
        /// </summary>
        private void paramEBStatus_ValueChanged(object sender, EventArgs e)
        {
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
        /// <summary>
        /// Differs only by letter case from ParamLanMode_ValueChanged below. This one refreshes the
        /// Network pane UI, while that one re-reads the network pane from the projector.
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
        /// A digital zoom change re-reads the whole geometry pane. RefreshTaskPane disables the
        /// pane and shows busy text until the read callback runs.
        /// </summary>
        private void paramDigitalZoom_ValueChanged(object sender, EventArgs e)
        {
            RefreshTaskPane(taskPaneGeometry);
        }

        /// <summary>
        /// The network pane is only re-read when the change did not come from code with
        /// _internalChanging set. The DHCP and AMX controls are enabled in both cases.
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
        /// Subscribed to the selected projector's StatusChanged in SelectTaskView, and removed
        /// again there and in Reset. It keeps the power status display in step with the projector.
        /// </summary>
        private void _selectedProjector_StatusChanged(object sender, EventArgs e)
        {
            PowerStatusViewUpdate();
        }

        /// <summary>
        /// Walks the control tree depth first and gives every ParameterControl, at any depth, the
        /// same ProjectorParameters.Parameters list. It recurses into every child that has
        /// children, including ParameterControls themselves, so nested parameter controls are bound
        /// too. A parent with no children does nothing.
        /// </summary>
        internal void BindParameterControls(Control parent)
        {
            for (int i = 0; i < parent.Controls.Count; i++)
            {
                Control child = parent.Controls[i];
                if (child is ParameterControl)
                    ((ParameterControl)child).ParametersList = ProjectorParameters.Parameters;

                if (child.Controls.Count > 0)
                    BindParameterControls(child);
            }
        }

        /// <summary>
        /// Changes made from code with _internalChanging set, and changes made before the handle
        /// exists, are ignored.
        /// </summary>
        private void cboWarpMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.IsHandleCreated && !_internalChanging)
            {
                // The combo index is cast directly to WarpMode1, so the combo items must be in the
                // enum's numeric order. For example, index 2 becomes (WarpMode1)2.
                WarpMode1 mode = (WarpMode1)cboWarpMode.SelectedIndex;
                _selectedWarp = mode;
                // Each mode enables its own expandable container, and Off passes null. Every
                // listed mode then calls ResetWarpSettings(false). An index matching no case skips
                // the switch.
                switch (mode)
                {
                    case WarpMode1.Keystone:
                        EnableWarpSettings(expandableContainerKeystone, true, true);
                        ResetWarpSettings(false);
                        break;
                    case WarpMode1.Rotation:
                        EnableWarpSettings(expandableContainerRotation, true, true);
                        ResetWarpSettings(false);
                        break;
                    case WarpMode1.Cornerstone:
                        EnableWarpSettings(expandableContainerCornerstone, true, true);
                        ResetWarpSettings(false);
                        break;
                    case WarpMode1.Pincushion:
                        EnableWarpSettings(expandableContainerPincushion, true, true);
                        ResetWarpSettings(false);
                        break;
                    case WarpMode1.Arc:
                        EnableWarpSettings(expandableContainerArc, true, true);
                        ResetWarpSettings(false);
                        break;
                    case WarpMode1.Off:
                        EnableWarpSettings(null, true, true);
                        ResetWarpSettings(false);
                        break;

                }
                // The new mode is stored and a write is requested whether or not a case matched.
                // _projector is used here without a null check.
                _projector.ActiveWarp = mode;
                _projector.BeginWriteParameter(ProjectorCommand.ActiveWarp);
            }
        }
        
        /// <summary>
        /// Detaches from the current projector before dropping it, so its StatusChanged no longer
        /// reaches this control. Removing a newly created EventHandler works because delegates with
        /// the same target and method compare equal.
        /// </summary>
        public void Reset()
        {
            _selectedView = null;
            if (_projector != null) _projector.StatusChanged -= new EventHandler(_selectedProjector_StatusChanged);
            _projector = null;
            // The category is cleared before the home pane is selected. After that the home pane
            // is disabled outright, because no view or projector remains.
            _selectedcategory = CommandCategory.None;
            panelGroupContainer.SelectedPanel = taskPaneHome;
            panelGroupContainer.SelectedPanel.Enabled = false;
        }

        /// <summary>
        /// Re-reads the visible pane only when a category is selected. RefreshTaskPane itself also
        /// returns early when no projector is set.
        /// </summary>
        public override void Refresh()
        {

            if (panelGroupContainer.SelectedPanel != null && _selectedcategory != CommandCategory.None)
                RefreshTaskPane(panelGroupContainer.SelectedPanel);
        }

        /// <summary>
        /// Switches to the home pane without reading any settings or changing which pane is
        /// enabled.
        /// </summary>
        public void SelectHomeTaskPane()
        {
            panelGroupContainer.SelectedPanel = taskPaneHome;
        }

        /// <summary>
        /// Returns to the remembered pane if there is one and it is not already shown; otherwise it
        /// goes home. _previousTaskPane is cleared in both cases, so a second call always lands on
        /// the home pane.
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
        /// Maps a category to its page. Laser, Lamps and Control share one page. Categories not listed
        /// leave taskPane null.
        /// </summary>
        public void SelectTaskPane(CommandCategory category)
        {
            Panel taskPane = null;
            switch (category)
            {
                case CommandCategory.None: taskPane = taskPaneHome; break;
                case CommandCategory.Input: taskPane = taskPaneInput; break;
                case CommandCategory.Lens: taskPane = taskPaneLens; break;
                case CommandCategory.Image: taskPane = taskPaneImage; break;
                case CommandCategory.Color: taskPane = taskPaneColor; break;
                case CommandCategory.ColorMax: taskPane = taskPaneColorMax; break;
                case CommandCategory.ManColorMatching: taskPane = taskPaneManualColorMatching; break;
                case CommandCategory.Geometry: taskPane = taskPaneGeometry; break;
                case CommandCategory.SizePosition: taskPane = taskPaneSizePos; break;
                case CommandCategory.Blanking: taskPane = taskPaneBlanking; break;
                case CommandCategory.EdgeBlend: taskPane = taskPaneEB; break;
                case CommandCategory.Warp: taskPane = taskPaneWarp; break;
                case CommandCategory.Format3D: taskPane = taskPane3D; break;
                case CommandCategory.Laser:
                case CommandCategory.Lamps:
                case CommandCategory.Control: taskPane = taskPaneLaser; break;
                case CommandCategory.ChipFilter: taskPane = taskPaneVideoFilters; break;
                case CommandCategory.Information: taskPane = taskPaneInformation; break;
                case CommandCategory.SystemInformation: taskPane = taskPaneSystemInformation; break;
                case CommandCategory.ThermalInformation: taskPane = taskPaneThermalInformation; break;
                case CommandCategory.ErrorInformation: taskPane = taskPaneErrorInformation; break;
                case CommandCategory.VGASetup: taskPane = taskPaneVGASetup; break;
                case CommandCategory.Setup: taskPane = taskPaneSetup; break;
                case CommandCategory.Presets: taskPane = taskPanePresets; break;
                case CommandCategory.Network: taskPane = taskPaneNetworkSetup; break;
                case CommandCategory.IR: taskPane = taskPaneIR; break;
                case CommandCategory.PIP: taskPane = taskPanePIP; break;
                case CommandCategory.ClockAdjust: taskPane = taskPaneClockAdjust; break;
                case CommandCategory.Power: taskPane = taskPanePower; break;
            }
            // A category that is not enabled (no projector, disconnected, locked, or Format3D on a
            // projector without 3D) falls back to the home pane. A null pane can therefore only
            // remain for an enabled category that has no mapping.
            if (!IsTaskPaneEnabled(category)) taskPane = taskPaneHome;

            // With no pane the call does nothing and the current pane stays. Otherwise the
            // remembered previous pane is cleared before the new pane is displayed.
            if (taskPane != null)
            {
                _previousTaskPane = null;
                // DisplayTaskPane unboxes taskPane.Tag, so every pane that reaches this point,
                // including the home pane, needs a CommandCategory in its Tag.
                DisplayTaskPane(taskPane);
            }
        }
        
        /// <summary>
        /// Status updates for views other than the selected one are ignored; the comparison is by
        /// reference. For the selected view, the visible pane's enabled state is recomputed from
        /// _selectedcategory.
        /// </summary>
        public void UpdateStatus(ProjectorViewElement viewElement)
        {
            if (viewElement == _selectedView)
            {
                panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
            }
        }

        /// <summary>
        /// The old projector's StatusChanged subscription is removed first, so at most one
        /// projector's events reach this control at a time.
        /// </summary>
        internal void SelectTaskView(ProjectorViewElement viewElement) {
            if (_projector != null)
                _projector.StatusChanged -= new EventHandler(_selectedProjector_StatusChanged);

            // With no view, or a view without a projector, the control returns to a disabled home
            // pane, as Reset does.
            if (viewElement == null || viewElement.Projector == null) {
                _selectedView = null;
                _projector = null;
                panelGroupContainer.SelectedPanel = taskPaneHome;
                panelGroupContainer.SelectedPanel.Enabled = false;
            } else {
                _selectedView = viewElement;
                _projector = viewElement.Projector as Projector;
                _projector.StatusChanged += new EventHandler(_selectedProjector_StatusChanged);
                // Configuration is read and panes are initialised only for a connected, unlocked
                // view. A pane other than home is then displayed again, which re-reads its
                // category for the new projector.
                if (viewElement.IsProjectorConnected && !viewElement.Locked) {
                    ReadProjectorConfiguration();
                    InitializeTaskPanes(viewElement);
                    if (panelGroupContainer.SelectedPanel != taskPaneHome && _projector != null)
                        DisplayTaskPane(panelGroupContainer.SelectedPanel);
                }

                // Runs for every non-null view, connected or not, so the power status always
                // reflects the newly selected projector.
                PowerStatusViewUpdate();
            }
        }

        
        /// <summary>
        /// A pane with a null Tag leaves _selectedcategory unchanged. The enabled state is still
        /// recomputed from whatever category was selected before.
        /// </summary>
        private void panelGroupContainer_SelectedPanelChanged(object sender, EventArgs e) {
            if (panelGroupContainer.SelectedPanel.Tag != null)
                _selectedcategory = (CommandCategory)panelGroupContainer.SelectedPanel.Tag;
            panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
        }

        /// <summary>
        /// Selecting a pane tagged None only shows it; no settings are read. For any other
        /// category, BeginReadCategorySettings decides the path. On false, the pane is disabled
        /// with busy text until Projector_ReadCategoryAsyncCallback receives the state data. On
        /// true, the pane is filled and enabled here at once.
        /// </summary>
        internal void DisplayTaskPane(Panel taskPane) {
            CommandCategory newCategory = (CommandCategory)taskPane.Tag;
            panelGroupContainer.SelectedPanel = taskPane;

            if (newCategory != CommandCategory.None) {
                // The state data bundles the category, the view and the pane for the callback.
                AsyncStateData args = new AsyncStateData(newCategory, _selectedView, taskPane);
                if (!_projector.BeginReadCategorySettings(newCategory,new AsyncCallback(Projector_ReadCategoryAsyncCallback),args)) {
                    _selectedView.BusyText = "Reading " + newCategory.ToString() + "...";
                    taskPane.Enabled = false;
                } else {
                    DisplayTaskPaneParameters(newCategory);
                    UpdateTaskPaneUI(newCategory);
                    taskPane.Enabled = IsTaskPaneEnabled(newCategory);
                }
            }
        }

        /// <summary>
        /// Unlike DisplayTaskPane, this always takes the asynchronous path. The pane is disabled
        /// and the busy text is set before RefreshCategorySettings is called, so the callback is
        /// left to fill the pane and decide its enabled state.
        /// </summary>
        internal void RefreshTaskPane(Panel taskPane) {
            if ( _projector == null) return;
            CommandCategory newCategory = (CommandCategory)taskPane.Tag;
            panelGroupContainer.SelectedPanel = taskPane;
            
            _selectedView.BusyText = "Reading " + newCategory.ToString() + "...";
            taskPane.Enabled = false;
            AsyncStateData args = new AsyncStateData(newCategory, _selectedView, taskPane);
            _projector.RefreshCategorySettings(newCategory,new AsyncCallback(Projector_ReadCategoryAsyncCallback),args);
        }

        /// <summary>
        /// The only setup done here is enabling the 3D pane according to whether the projector
        /// supports 3D.
        /// </summary>
        private void InitializeTaskPanes(ProjectorViewElement viewElement) {
            bool threeD = viewElement.Projector.Is3DProjector;
            taskPane3D.Enabled = threeD;
        }
        
        /// <summary>
        /// A pane with no Tag is judged as the None category. That still requires a connected,
        /// unlocked view with a projector.
        /// </summary>
        internal bool IsTaskPaneEnabled(Panel taskPane) {
            if (taskPane.Tag == null) {
                return IsTaskPaneEnabled(CommandCategory.None);
            } else {
                CommandCategory category = (CommandCategory)taskPane.Tag;
                return IsTaskPaneEnabled(category);
            }
        }
     
        /// <summary>
        /// Returns false when no view or projector is selected, when the view is disconnected or
        /// when it is locked. Beyond that, only Format3D has an extra rule: it is false on a
        /// projector that is not 3D. For example, Color on a connected, unlocked projector returns
        /// true.
        /// </summary>
        public bool IsTaskPaneEnabled(CommandCategory category) {
            if (_selectedView == null || _projector == null) return false;
            else if (!_selectedView.IsProjectorConnected || _selectedView.Locked) return false;
            else {
                switch (category) {
                    case CommandCategory.Format3D :
                        if (!_projector.Is3DProjector) return false;
                        break;
                    case CommandCategory.EdgeBlend:
                        // Edge blend should be accessible any time.
                        break;
                }
                return true;
            }
        }



    }
}
