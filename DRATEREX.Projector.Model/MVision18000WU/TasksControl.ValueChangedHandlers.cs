/*
 * Handles value changes from the parameter controls on this projector's task panes and turns each
 * edit into a model update followed by a write request. The shared Parameter_ValueChanged handler
 * ignores edits while _internalChanging is set. Otherwise it reads the sending control's command,
 * copies its value into the matching property of _selectedProjector, and calls BeginWriteParameter
 * for that command unless the command fell through to default. The smaller per-control handlers
 * call UpdateTaskPaneUI or RefreshTaskPane, so controls that depend on the changed setting are
 * enabled, disabled or reloaded. The rest of the file covers LAN mode and DHCP rules, warp mode
 * selection, recursive binding of the parameter list, and task pane navigation and Reset, all
 * sharing _selectedProjector, _selectedcategory, _previousTaskPane and the _internalChanging flag.
 */
using DRATEREX.Controls;
using DRATEREX.Tools;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace DRATEREX.Projector.Model.MVision18000WU
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        /// <summary>
        /// Shared ValueChanged handler for the parameter controls. One switch maps each
        /// ProjectorCommand to a model property, and a single write call after the switch sends the
        /// change, so a new control needs only a new case here. Any exception thrown from the cast,
        /// a property setter or the write is caught at the bottom and shown to the operator, so
        /// this handler never lets an exception escape to the event source.
        /// </summary>
        private void Parameter_ValueChanged(object sender, EventArgs e)
        {
            //ignore changes made internally
            if (_internalChanging)
            {
                // Edits made while the flag is set are dropped before the model is touched, so
                // filling controls from projector data doesn't send those same values back as
                // writes.
                return;
            }
            // With no projector selected, the edit is dropped silently, with no message and no
            // write.
            if (_selectedProjector != null)
            {
                // Starts true, and only the default case clears it. Every listed case therefore
                // ends in a write, including cases that assign nothing or return early from their
                // own branch.
                var sendWrite = true;

                // A sender that isn't a ParameterControl gives null here; the member access on the
                // next lines then throws, and the catch below reports it.
                var param = sender as ParameterControl;
                try
                {
                    // Each case casts param.Value straight to the target property's type. A value
                    // whose runtime type doesn't fit the cast throws, and the catch reports it
                    // instead of assigning anything.
                    switch (param.Parameter)
                    {
                        //Source
                        case ProjectorCommand.Input:
                            // The cast selects this model's own input enumeration. The device
                            // write happens once, after the switch, and not inside the case.
                            _selectedProjector.Input = (InputMV)param.Value;
                            break;

                        //Test Pattern
                        case ProjectorCommand.TestPattern:
                            // Uses the TestPattern2 enumeration; a value of another pattern enum
                            // type would fail the cast.
                            _selectedProjector.TestPattern = (TestPattern2)param.Value;
                            break;

                        //Lens Lock
                        case ProjectorCommand.LensLock:
                            // The remaining lines of this case read LensLock back from the model
                            // and do not reuse the cast value. The focus, save/recall and zoom
                            // panels then follow whatever the property holds after assignment; for
                            // example, locked = true disables all three panels.
                            _selectedProjector.LensLock = (bool)param.Value;

                            //Lens Keypad, Lens Zoom
                            panelLensFocus.Enabled = !_selectedProjector.LensLock;
                            panelLensSaveRecall.Enabled = !_selectedProjector.LensLock;
                            panelLensZoom.Enabled = !_selectedProjector.LensLock;

                            // The five lens movement buttons follow the same rule as the panels:
                            // all disabled while locked, all enabled when unlocked.
                            buttonLensCenter.Enabled = !_selectedProjector.LensLock;
                            buttonLensDown.Enabled = !_selectedProjector.LensLock;
                            buttonLensUp.Enabled = !_selectedProjector.LensLock;
                            buttonLensLeft.Enabled = !_selectedProjector.LensLock;
                            buttonLensRight.Enabled = !_selectedProjector.LensLock;

                            break;

                        //Lens Type
                        case ProjectorCommand.LensType:
                            // Lens type uses this model's LensTypeMV enumeration.
                            _selectedProjector.LensType = (LensTypeMV)param.Value;
                            break;

                        //Color Temperature
                        case ProjectorCommand.ColorTemperature:
                            // The color settings below each pass an enum value unchanged to the
                            // matching model property.
                            _selectedProjector.ColorTemp = (ColorTemp)param.Value;
                            break;

                        //Color Space
                        case ProjectorCommand.ColorSpace:
                            _selectedProjector.ColorSpace = (ColorSpace)param.Value;
                            break;

                        //Color Mode
                        case ProjectorCommand.ColorMode:
                            _selectedProjector.ColorMode = (ColorMode)param.Value;
                            break;

                        //Color Max
                        case ProjectorCommand.ColorMax:
                            _selectedProjector.ColorMax = (ColorMax)param.Value;
                            break;

                        //Color RGB Gain
                        case ProjectorCommand.RedGain:
                            // The RGB gain cases pass the integer through as it is; any range
                            // limits come from the control or the model, not from this handler.
                            _selectedProjector.RedGain = (int)param.Value;
                            break;
                        case ProjectorCommand.GreenGain:
                            _selectedProjector.GreenGain = (int)param.Value;
                            break;
                        case ProjectorCommand.BlueGain:
                            _selectedProjector.BlueGain = (int)param.Value;
                            break;

                        //Color RGB Lift
                        case ProjectorCommand.RedLift:
                            // The lift cases follow the same integer pass-through pattern as the
                            // gain cases above.
                            _selectedProjector.RedLift = (int)param.Value;
                            break;
                        case ProjectorCommand.GreenLift:
                            _selectedProjector.GreenLift = (int)param.Value;
                            break;
                        case ProjectorCommand.BlueLift:
                            _selectedProjector.BlueLift = (int)param.Value;
                            break;

                        //HSG Auto Color
                        case ProjectorCommand.AutoTestPattern:
                            // The HSG auto color control maps to the AutoTestPattern property and
                            // command, not to a color property.
                            _selectedProjector.AutoTestPattern = (bool)param.Value;
                            break;

                        //HSG Hue
                        case ProjectorCommand.HSGHueRed:
                            // The six HSG hue cases, one per primary and secondary color, each
                            // copy one integer into its own property and write only that command.
                            _selectedProjector.HSGHueRed = (int)param.Value;
                            break;
                        case ProjectorCommand.HSGHueGreen:
                            _selectedProjector.HSGHueGreen = (int)param.Value;
                            break;
                        case ProjectorCommand.HSGHueBlue:
                            _selectedProjector.HSGHueBlue = (int)param.Value;
                            break;
                        case ProjectorCommand.HSGHueCyan:
                            _selectedProjector.HSGHueCyan = (int)param.Value;
                            break;
                        case ProjectorCommand.HSGHueMagenta:
                            _selectedProjector.HSGHueMagenta = (int)param.Value;
                            break;
                        case ProjectorCommand.HSGHueYellow:
                            _selectedProjector.HSGHueYellow = (int)param.Value;
                            break;

                        //HSG Saturation
                        case ProjectorCommand.HSGSaturationRed:
                            // The saturation cases mirror the hue cases: six colors, six
                            // independent properties and commands.
                            _selectedProjector.HSGSaturationRed = (int)param.Value;
                            break;
                        case ProjectorCommand.HSGSaturationGreen:
                            _selectedProjector.HSGSaturationGreen = (int)param.Value;
                            break;
                        case ProjectorCommand.HSGSaturationBlue:
                            _selectedProjector.HSGSaturationBlue = (int)param.Value;
                            break;
                        case ProjectorCommand.HSGSaturationCyan:
                            _selectedProjector.HSGSaturationCyan = (int)param.Value;
                            break;
                        case ProjectorCommand.HSGSaturationMagenta:
                            _selectedProjector.HSGSaturationMagenta = (int)param.Value;
                            break;
                        case ProjectorCommand.HSGSaturationYellow:
                            _selectedProjector.HSGSaturationYellow = (int)param.Value;
                            break;

                        //HSG Gain
                        case ProjectorCommand.HSGGainRed:
                            // The gain cases follow the same six-color layout as hue and
                            // saturation.
                            _selectedProjector.HSGGainRed = (int)param.Value;
                            break;
                        case ProjectorCommand.HSGGainGreen:
                            _selectedProjector.HSGGainGreen = (int)param.Value;
                            break;
                        case ProjectorCommand.HSGGainBlue:
                            _selectedProjector.HSGGainBlue = (int)param.Value;
                            break;
                        case ProjectorCommand.HSGGainCyan:
                            _selectedProjector.HSGGainCyan = (int)param.Value;
                            break;
                        case ProjectorCommand.HSGGainMagenta:
                            _selectedProjector.HSGGainMagenta = (int)param.Value;
                            break;
                        case ProjectorCommand.HSGGainYellow:
                            _selectedProjector.HSGGainYellow = (int)param.Value;
                            break;

                        //HSG White Balance
                        case ProjectorCommand.HSGWhiteBalanceRed:
                            // White balance has only red, green and blue entries, unlike the
                            // six-color HSG groups above.
                            _selectedProjector.HSGWhiteBalanceRed = (int)param.Value;
                            break;
                        case ProjectorCommand.HSGWhiteBalanceGreen:
                            _selectedProjector.HSGWhiteBalanceGreen = (int)param.Value;
                            break;
                        case ProjectorCommand.HSGWhiteBalanceBlue:
                            _selectedProjector.HSGWhiteBalanceBlue = (int)param.Value;
                            break;

                        //Brightness
                        case ProjectorCommand.Brightness:
                            // Brightness and contrast are plain integers; gamma below is an
                            // enumeration.
                            _selectedProjector.Brightness = (int)param.Value;
                            break;

                        //Contrast
                        case ProjectorCommand.Contrast:
                            _selectedProjector.Contrast = (int)param.Value;
                            break;

                        //Gamma
                        case ProjectorCommand.Gamma:
                            _selectedProjector.Gamma = (Gamma)param.Value;
                            break;

                        //Hue
                        case ProjectorCommand.Hue:
                            _selectedProjector.Hue = (int)param.Value;
                            break;

                        //Saturation
                        case ProjectorCommand.Saturation:
                            _selectedProjector.Saturation = (int)param.Value;
                            break;

                        //Freeze
                        case ProjectorCommand.Freeze:
                            // Freeze is a boolean toggle sent as its own command.
                            _selectedProjector.Freeze = (bool)param.Value;
                            break;

                        //Picture Mode
                        case ProjectorCommand.PictureMode:
                            // The picture mode cast targets the PicMode enumeration.
                            _selectedProjector.PictureMode = (PicMode)param.Value;
                            break;

                        //Dynamic Black
                        case ProjectorCommand.DynamicBlack:
                            _selectedProjector.DynamicBlack = (bool)param.Value;
                            break;

                        //Light Off Timer
                        case ProjectorCommand.LightOffTimer:
                            _selectedProjector.LightOffTimer = (LightOffTimer)param.Value;
                            break;

                        //Laser Mode
                        case ProjectorCommand.LaserMode:
                            _selectedProjector.LaserMode = (LaserMode)param.Value;
                            break;

                        //Laser Power
                        case ProjectorCommand.LaserPower:
                            // Laser power is an integer; laser mode above is an enumeration with
                            // its own UI refresh handler further down.
                            _selectedProjector.LaserPower = (int)param.Value;
                            break;

                        //  Constant Brightness
                        case ProjectorCommand.ConstantBrightness:
                            _selectedProjector.ConstantBrightness = (bool)param.Value;
                            // Changing constant brightness can change which System settings apply,
                            // so that category's UI is re-evaluated after the model is updated.
                            UpdateTaskPaneUI(CommandCategory.System);
                            break;

                        //Aspect Ratio
                        case ProjectorCommand.AspectRatio:
                            _selectedProjector.AspectRatio = (AspectRatio)param.Value;
                            break;

                        //Overscan
                        case ProjectorCommand.Overscan:
                            _selectedProjector.OverScan = (Overscan)param.Value;
                            break;

                        //Digital Zoom
                        case ProjectorCommand.DigitalZoom:
                            // The three digital zoom values are independent integers, each written
                            // as its own command.
                            _selectedProjector.DigitalZoom = (int)param.Value;
                            break;

                        //Digital Zoom Pan
                        case ProjectorCommand.DigitalZoomPan:
                            _selectedProjector.DigitalZoomPan = (int)param.Value;
                            break;

                        //Digital Zoom Scan
                        case ProjectorCommand.DigitalZoomScan:
                            _selectedProjector.DigitalZoomScan = (int)param.Value;
                            break;

                        //Sharpness
                        case ProjectorCommand.Sharpness:
                            _selectedProjector.Sharpness = (int)param.Value;
                            break;

                        //Noise Reduction
                        case ProjectorCommand.NoiseReduction:
                            _selectedProjector.NoiseReduction = (int)param.Value;
                            break;

                        //VGA Tracking
                        case ProjectorCommand.VGATracking:
                            // The VGA tracking, sync level and phase cases are integer
                            // pass-throughs.
                            _selectedProjector.VGATracking = (int)param.Value;
                            break;

                        //VGA Sync Level
                        case ProjectorCommand.VGASyncLevel:
                            _selectedProjector.VGASyncLevel = (int)param.Value;
                            break;

                        //VGA Phase
                        case ProjectorCommand.VGAPhase:
                            _selectedProjector.VGAPhase = (int)param.Value;
                            break;

                        //Warp
                        case ProjectorCommand.ActiveWarp:
                            // The active warp selected here writes ProjectorCommand.ActiveWarp.
                            // WarpModeSelection further down sets the same property but writes
                            // ProjectorCommand.Warp.
                            _selectedProjector.ActiveWarp = (WarpMode)param.Value;
                            break;

                        //Custom Warp
                        case ProjectorCommand.WarpCustomMode:
                            // Custom warp mode uses the WarpCustomMode2 enumeration.
                            _selectedProjector.WarpCustomMode = (WarpCustomMode2)param.Value;
                            break;

                        //Keystone: Horizontal
                        case ProjectorCommand.HorzKeystone:
                            // Keystone, rotation and pincushion values are plain integers, one
                            // command each.
                            _selectedProjector.HorzKeystone = (int)param.Value;
                            break;

                        //Keystone: Vertical
                        case ProjectorCommand.VertKeystone:
                            _selectedProjector.VertKeystone = (int)param.Value;
                            break;

                        //Rotation
                        case ProjectorCommand.Rotation:
                            _selectedProjector.Rotation = (int)param.Value;
                            break;

                        //Pincushion: Horizontal
                        case ProjectorCommand.HorzPinBarrel:
                            _selectedProjector.HorzPinBarrel = (int)param.Value;
                            break;

                        //Pincushion: Vertical
                        case ProjectorCommand.VertPinBarrel:
                            _selectedProjector.VertPinBarrel = (int)param.Value;
                            break;

                        //Cornerstone: UL
                        case ProjectorCommand.Corner4ULX:
                        case ProjectorCommand.Corner4ULY:
                            // The X and Y commands share one case. The point is rebuilt from both
                            // corner controls, so editing X alone still sends the current Y. For
                            // example, X edited to 5 with Y showing 3 gives Point(5, 3).
                            _selectedProjector.Corner4UL = new Point(param4CornerULX.Value, param4CornerULY.Value);
                            break;

                        //Cornerstone: UR
                        case ProjectorCommand.Corner4URX:
                        case ProjectorCommand.Corner4URY:
                            // Same pairing for the upper-right corner: both of its controls are
                            // read whichever one changed.
                            _selectedProjector.Corner4UR = new Point(param4CornerURX.Value, param4CornerURY.Value);
                            break;

                        //Cornerstone: LL
                        case ProjectorCommand.Corner4LLX:
                        case ProjectorCommand.Corner4LLY:
                            // The lower-left corner is rebuilt from its own X and Y controls.
                            _selectedProjector.Corner4LL = new Point(param4CornerLLX.Value, param4CornerLLY.Value);
                            break;

                        //Cornerstone: LR
                        case ProjectorCommand.Corner4LRX:
                        case ProjectorCommand.Corner4LRY:
                            // The lower-right corner is rebuilt from its own X and Y controls.
                            _selectedProjector.Corner4LR = new Point(param4CornerLRX.Value, param4CornerLRY.Value);
                            break;

                        //Arc Top
                        case ProjectorCommand.ArcTop:
                            // The four arc edges are separate integers, each written as its own
                            // command.
                            _selectedProjector.ArcTop = (int)param.Value;
                            break;

                        //Arc Bottom
                        case ProjectorCommand.ArcBottom:
                            _selectedProjector.ArcBottom = (int)param.Value;
                            break;

                        //Arc Left
                        case ProjectorCommand.ArcLeft:
                            _selectedProjector.ArcLeft = (int)param.Value;
                            break;

                        //Arc Right
                        case ProjectorCommand.ArcRight:
                            _selectedProjector.ArcRight = (int)param.Value;
                            break;

                        //Warp Filter
                        case ProjectorCommand.WarpFilter:
                            // Warp filter is an enumeration; the horizontal and vertical filter
                            // cases below are integers.
                            _selectedProjector.WarpFilter = (WarpFilter)param.Value;
                            break;

                        //Warp H Filter
                        case ProjectorCommand.WarpHFilter:
                            _selectedProjector.WarpHFilter = (int)param.Value;
                            break;

                        //Warp V Filter
                        case ProjectorCommand.WarpVFilter:
                            _selectedProjector.WarpVFilter = (int)param.Value;
                            break;

                        //3D Format
                        case ProjectorCommand.Format3D:
                            // The 3D settings mix enumerations and integers; each case casts to
                            // the property's own type.
                            _selectedProjector.Format3D = (Format3D)param.Value;
                            break;

                        //3D Dark Time
                        case ProjectorCommand.DarkTime3D:
                            _selectedProjector.DarkTime3D = (DarkTime3D)param.Value;
                            break;

                        //3D Field Sequential Color
                        case ProjectorCommand.Dominance3D:
                            _selectedProjector.Dominance3D = (Dominance3D)param.Value;
                            break;

                        //3D Synch Offset
                        case ProjectorCommand.SynchOffset3D:
                            _selectedProjector.SynchOffset3D = (int)param.Value;
                            break;

                        //3D Sync 
                        case ProjectorCommand.SyncRef3D:
                            _selectedProjector.SyncRef3D = (SyncRef3D)param.Value;
                            break;

                        //3D DLP Link
                        case ProjectorCommand.DLPlink3D:
                            // DLP link is a boolean, unlike the enumeration-based 3D settings
                            // above it.
                            _selectedProjector.DLPlink3D = (bool)param.Value;
                            break;

                        //Edge Blending Status
                        case ProjectorCommand.EdgeBlendStatus:
                            // The edge blend status and alignment pattern cases are booleans.
                            _selectedProjector.EdgeBlendStatus = (bool)param.Value;
                            break;

                        //Edge Blending Alignment Pattern
                        case ProjectorCommand.EdgeBlendAlignPattern:
                            _selectedProjector.EdgeBlendAlignPattern = (bool)param.Value;
                            break;

                        //Edge Blending Widths
                        case ProjectorCommand.EdgeBlendTop:
                            // A control value equal to EB_WIDTH_OFF is stored as width 0; any
                            // other value is stored unchanged. The same mapping is repeated for
                            // all four edges.
                            _selectedProjector.EdgeBlendTop = ((int)param.Value == EB_WIDTH_OFF) ? 0 : (int)param.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBottom:
                            _selectedProjector.EdgeBlendBottom = ((int)param.Value == EB_WIDTH_OFF) ? 0 : (int)param.Value;
                            break;
                        case ProjectorCommand.EdgeBlendLeft:
                            _selectedProjector.EdgeBlendLeft = ((int)param.Value == EB_WIDTH_OFF) ? 0 : (int)param.Value;
                            break;
                        case ProjectorCommand.EdgeBlendRight:
                            _selectedProjector.EdgeBlendRight = ((int)param.Value == EB_WIDTH_OFF) ? 0 : (int)param.Value;
                            break;

                        //Edge Blending Blu-light Top
                        case ProjectorCommand.EdgeBlendBLUTop:
                            // The blu-light, blu-tone and start-width cases are integer
                            // pass-throughs with no EB_WIDTH_OFF mapping, unlike the widths above.
                            _selectedProjector.EdgeBlendBluTop = (int)param.Value;
                            break;

                        //Edge Blending Blu-light Bottom
                        case ProjectorCommand.EdgeBlendBLUBottom:
                            _selectedProjector.EdgeBlendBluBottom = (int)param.Value;
                            break;

                        //Edge Blending Blu-light Left
                        case ProjectorCommand.EdgeBlendBLULeft:
                            _selectedProjector.EdgeBlendBluLeft = (int)param.Value;
                            break;

                        //Edge Blending Blu-light Right
                        case ProjectorCommand.EdgeBlendBLURight:
                            _selectedProjector.EdgeBlendBluRight = (int)param.Value;
                            break;

                        //Edge Blending Blu-tone Red
                        case ProjectorCommand.EdgeBlendBLURed:
                            _selectedProjector.EdgeBlendBluRed = (int)param.Value;
                            break;

                        //Edge Blending Blu-tone Green
                        case ProjectorCommand.EdgeBlendBLUGreen:
                            _selectedProjector.EdgeBlendBluGreen = (int)param.Value;
                            break;

                        //Edge Blending Blu-tone Bluea
                        case ProjectorCommand.EdgeBlendBLUBlue:
                            _selectedProjector.EdgeBlendBluBlue = (int)param.Value;
                            break;

                        //Edge Blending Blu-tone All
                        case ProjectorCommand.EdgeBlendBLUAll:
                            _selectedProjector.EdgeBlendBluAll = (int)param.Value;
                            break;

                        //Edge Blending Width Start - Left
                        case ProjectorCommand.EdgeBlendLeftStart:
                            // Edge blend start positions are set per edge and written
                            // independently.
                            _selectedProjector.EdgeBlendLeftStart = (int)param.Value;
                            break;

                        //Edge Blending Width Start - Right
                        case ProjectorCommand.EdgeBlendRightStart:
                            _selectedProjector.EdgeBlendRightStart = (int)param.Value;
                            break;

                        //Edge Blending Width Start - Top
                        case ProjectorCommand.EdgeBlendTopStart:
                            _selectedProjector.EdgeBlendTopStart = (int)param.Value;
                            break;

                        //Edge Blending Width Start - Bottom
                        case ProjectorCommand.EdgeBlendBottomStart:
                            _selectedProjector.EdgeBlendBottomStart = (int)param.Value;
                            break;

                        //Blanking Width - Top
                        case ProjectorCommand.BlankingTop:
                            // The four blanking widths are integers, each written as its own
                            // command.
                            _selectedProjector.BlankingTop = (int)param.Value;
                            break;

                        //Blanking Width - Bottom
                        case ProjectorCommand.BlankingBottom:
                            _selectedProjector.BlankingBottom = (int)param.Value;
                            break;

                        //Blanking Width - Left
                        case ProjectorCommand.BlankingLeft:
                            _selectedProjector.BlankingLeft = (int)param.Value;
                            break;

                        //Blanking Width - Right
                        case ProjectorCommand.BlankingRight:
                            _selectedProjector.BlankingRight = (int)param.Value;
                            break;

                        //Rear Projection
                        case ProjectorCommand.Orientation:
                            // Fully qualified because System.Windows.Forms, also imported here,
                            // has its own Orientation type; the bare name would be ambiguous.
                            _selectedProjector.Orientation = (DRATEREX.Tools.Orientation)param.Value;
                            break;

                        //Startup Logo
                        case ProjectorCommand.StartupLogo:
                            // The startup, no-signal and blank screen settings are enumerations
                            // passed straight through.
                            _selectedProjector.StartupLogo = (StartupLogo)param.Value;
                            break;

                        //No Signal Light Off
                        case ProjectorCommand.NoSignalLightOff:
                            _selectedProjector.NoSignalLightOff = (NoSignalLightOff)param.Value;
                            break;

                        //Blank Screen
                        case ProjectorCommand.BlankScreen:
                            _selectedProjector.BlankScreen = (BlankScreen)param.Value;
                            break;

                        //Program Trigger 1
                        case ProjectorCommand.Trigger1:
                            // Both program triggers use the same Trigger enumeration but separate
                            // properties and commands.
                            _selectedProjector.Trigger1 = (Trigger)param.Value;
                            break;

                        //Program Trigger 2
                        case ProjectorCommand.Trigger2:
                            _selectedProjector.Trigger2 = (Trigger)param.Value;
                            break;

                        //Auto Source
                        case ProjectorCommand.AutoSource:
                            _selectedProjector.AutoSource = (bool)param.Value;
                            break;

                        //Screen Setting
                        case ProjectorCommand.ScreenSetting:
                            // Screen setting, altitude and standby mode each use their own
                            // enumeration.
                            _selectedProjector.ScreenSetting = (ScreenSetting)param.Value;
                            break;

                        //High Altitude
                        case ProjectorCommand.HighAltitude:
                            _selectedProjector.HighAltitude = (Altitude)param.Value;
                            break;

                        //Standby Mode
                        case ProjectorCommand.StandbyMode:
                            _selectedProjector.StandbyMode = (StandbyModeMV)param.Value;
                            break;

                        //Image Latency
                        case ProjectorCommand.Latency:
                            // The Latency command maps to the ImageLatency property.
                            _selectedProjector.ImageLatency = (ImageLatency)param.Value;
                            break;

                        //Picture Mute Config
                        case ProjectorCommand.PicMuteConfig:
                            _selectedProjector.PicMuteConfig = (PicMuteConfig)param.Value;
                            break;

                        //Custom Mask
                        case ProjectorCommand.CustomMask:
                            _selectedProjector.CustomMask = (CustomMask)param.Value;
                            break;

                        //OSD Language
                        case ProjectorCommand.OSDLanguage:
                            // The OSD settings below are enumerations, except for the message box
                            // case, which is a boolean.
                            _selectedProjector.OSDLanguage = (OSDLanguage)param.Value;
                            break;

                        //OSD Menu Position
                        case ProjectorCommand.OSDMenuPos:
                            _selectedProjector.OSDMenuPos = (OSDMenuPosition)param.Value;
                            break;

                        //OSD Transparency
                        case ProjectorCommand.OSDTransparency:
                            _selectedProjector.OSDTransparency = (OSDTransparency)param.Value;
                            break;

                        //OSD Timer
                        case ProjectorCommand.OSDTimer:
                            _selectedProjector.OSDTimer = (OSDTimer)param.Value;
                            break;

                        //OSD Rotation
                        case ProjectorCommand.OSDRotation:
                            _selectedProjector.OSDRotation = (OSDRotation)param.Value;
                            break;

                        //OSD Message Box
                        case ProjectorCommand.OSDMessageBox:
                            _selectedProjector.OSDMessageBox = (bool)param.Value;
                            break;

                        //LAN Mode
                        case ProjectorCommand.LanMode:
                            // The LanMode command sets the NetworkMode property.
                            // ParamLanMode_ValueChanged further down also sets this property and
                            // writes the same command.
                            _selectedProjector.NetworkMode = (NetworkMode)param.Value;
                            break;

                        //LAN IP
                        case ProjectorCommand.LanIP:
                            // The IP, subnet, gateway and DNS values are passed on as strings; no
                            // address parsing or checking happens here.
                            _selectedProjector.LanIP = (string)param.Value;
                            break;

                        //LAN Subnet
                        case ProjectorCommand.LanSubnet:
                            _selectedProjector.LanSubnet = (string)param.Value;
                            break;

                        //LAN Gateway
                        case ProjectorCommand.LanGateway:
                            _selectedProjector.LanGateway = (string)param.Value;
                            break;

                        //LAN DNS
                        case ProjectorCommand.LanDNS:
                            _selectedProjector.LanDNS = (string)param.Value;
                            break;

                        //LAN DHCP
                        case ProjectorCommand.LanDHCP:
                            // This case only updates and writes DHCP. Making the address fields
                            // read-only is done in ParamLanDHCP_ValueChanged.
                            _selectedProjector.LanDHCP = (bool)param.Value;
                            break;

                        //LAN AMX Control
                        case ProjectorCommand.LanAmxControl:
                            _selectedProjector.LanAmxControl = (bool)param.Value;
                            break;

                        //Shutter
                        case ProjectorCommand.Shutter:
                            // When the requested state equals the model's current state, the
                            // property is not reassigned. The break leaves sendWrite true, so the
                            // write below is still requested.
                            bool isShutterClosed = (bool)param.Value;
                            if (isShutterClosed == _selectedProjector.Shutter)
                            {
                                break;
                            }

                            _selectedProjector.Shutter = isShutterClosed;
                            break;

                        //Power
                        case ProjectorCommand.Power:
                            // Same pattern as the shutter: an unchanged value skips only the
                            // assignment, not the write.
                            bool isStandby = (bool)param.Value;
                            if (isStandby == _selectedProjector.Power)
                            {
                                break;
                            }

                            _selectedProjector.Power = isStandby;
                            break;

                        //IR Enable
                        case ProjectorCommand.IREnable:
                            _selectedProjector.IREnable = (bool)param.Value;
                            break;

                        //IR Code
                        case ProjectorCommand.IRCode:
                            // IR code is an integer; IR enable above is a boolean.
                            _selectedProjector.IRCode = (int)param.Value;
                            break;

                        //PIP Mode
                        case ProjectorCommand.PipMode:
                            // PIP mode, input and position are written as three separate commands.
                            _selectedProjector.PipMode = (bool)param.Value;
                            break;

                        //PIP Input
                        case ProjectorCommand.PipInput:
                            _selectedProjector.PipInput = (PipInputMV)param.Value;
                            break;

                        //PIP Position
                        case ProjectorCommand.PipPosition:
                            _selectedProjector.PipPosition = (PipPosition)param.Value;
                            break;

                        //Auto Power On
                        case ProjectorCommand.AutoPowerOn:
                            // The auto power on and off cases are booleans.
                            _selectedProjector.AutoPowerOn = (bool)param.Value;
                            break;

                        //Auto Power Off
                        case ProjectorCommand.AutoPowerOff:
                            _selectedProjector.AutoPowerOff = (bool)param.Value;
                            break;

                        //Scheduled Power
                        case ProjectorCommand.SchedulePower:
                            _selectedProjector.SchedulePower = (bool)param.Value;
                            // After the flag changes, the schedule day and time controls are
                            // updated, in that order, so they reflect the new value.
                            UpdateSchedulePowerDayTime();
                            break;

                        //Schedule 1 On Day
                        case ProjectorCommand.Schedule1OnDay:
                            // The schedule day and time values are stored as strings in whatever
                            // format the control produces; this handler does not parse them.
                            _selectedProjector.Schedule1OnDay = (string)param.Value;
                            break;

                        //Schedule 1 On Time
                        case ProjectorCommand.Schedule1OnTime:
                            _selectedProjector.Schedule1OnTime = (string)param.Value;
                            break;

                        //Schedule 1 Off Day
                        case ProjectorCommand.Schedule1OffDay:
                            _selectedProjector.Schedule1OffDay = (string)param.Value;
                            break;

                        //Schedule 1 Off Time
                        case ProjectorCommand.Schedule1OffTime:
                            _selectedProjector.Schedule1OffTime = (string)param.Value;
                            break;

                        //Schedule 2 On Day
                        case ProjectorCommand.Schedule2OnDay:
                            _selectedProjector.Schedule2OnDay = (string)param.Value;
                            break;

                        //Schedule 2 On Time
                        case ProjectorCommand.Schedule2OnTime:
                            _selectedProjector.Schedule2OnTime = (string)param.Value;
                            break;

                        //Schedule 2 Off Day
                        case ProjectorCommand.Schedule2OffDay:
                            _selectedProjector.Schedule2OffDay = (string)param.Value;
                            break;

                        //Schedule 2 Off Time
                        case ProjectorCommand.Schedule2OffTime:
                            _selectedProjector.Schedule2OffTime = (string)param.Value;
                            break;

                        //Date
                        case ProjectorCommand.ClockDate:
                            // Date and time are passed as strings; the time zone below is an
                            // integer.
                            _selectedProjector.Date = (string)param.Value;
                            break;

                        //Time
                        case ProjectorCommand.ClockTime:
                            _selectedProjector.Time = (string)param.Value;
                            break;

                        //Time Zone
                        case ProjectorCommand.TimeZone:
                            _selectedProjector.TimeZone = (int)param.Value;
                            break;
                        //EDID Mode
                        case ProjectorCommand.EdidModeHdmi:
                            // Each video input has its own EDID mode property and command, all
                            // using the same EdidMode enumeration.
                            _selectedProjector.EdidModeHdmi = (EdidMode)param.Value;
                            break;
                        case ProjectorCommand.EdidModeHdmi2:
                            _selectedProjector.EdidModeHdmi2 = (EdidMode)param.Value;
                            break;
                        case ProjectorCommand.EdidModeDp:
                            _selectedProjector.EdidModeDp = (EdidMode)param.Value;
                            break;
                        case ProjectorCommand.EdidModeHdbt:
                            _selectedProjector.EdidModeHdbt = (EdidMode)param.Value;
                            break;

                        // Shutter
                        case ProjectorCommand.ShutterActive:
                            // ShutterActive is set directly, with none of the equal-value check
                            // used by the Shutter case.
                            _selectedProjector.ShutterActive = (bool)param.Value;
                            break;

                        //Unhandled UI Control
                        case ProjectorCommand.Amxddc:
                            // Nothing is assigned, but the case is listed, so the write below is
                            // still requested for this command.
                            break;

                        default:
                            // Unlisted commands are neither stored nor written, so a control
                            // without a case here has its edits ignored with no message.
                            sendWrite = false;
                            break;
                    }

                    //send value to projector
                    if (sendWrite)
                    {
                        // Only the command is passed, so the model property for it has to be set
                        // first; that is why every assignment happens before this call.
                        _selectedProjector.BeginWriteParameter(param.Parameter);
                    }
                }
                catch (Exception ex)
                {
                    // The log entry holds the exception's full text, including its stack trace,
                    // while the warning dialog shows only the message. A model property assigned
                    // before the failure stays changed.
                    log.Debug("Parameter_ValueChanged failed: " + ex);
                    MessageBox.Show(this, ex.Message, "Parameter", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }
        /// <summary>
        /// The address fields become read-only only when the DHCP control is both enabled and
        /// checked. A checked but disabled DHCP control, as in Service mode, leaves them editable.
        /// The MAC field follows the same rule.
        /// </summary>
        private void ParamLanDHCP_ValueChanged(object sender, EventArgs e)
        {
            bool enabled = paramLanDHCP.Enabled && paramLanDHCP.Value;
            paramLanIP.ReadOnly = enabled;
            paramLanSubnet.ReadOnly = enabled;
            paramLanGateway.ReadOnly = enabled;
            paramLanDNS.ReadOnly = enabled;
            paramLanMac.ReadOnly = enabled;
        }

        /// <summary>
        /// A laser mode change re-evaluates the System category, so settings that depend on the
        /// mode are updated.
        /// </summary>
        private void paramLaserMode_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.System);
        }
        /// <summary>
        /// Internal, unlike the other small handlers, so code outside this class in the same
        /// assembly can call it. It also relies on _selectedProjector being set.
        /// </summary>
        internal void paramInput_ValueChanged(object sender, EventArgs e)
        {
            //refresh image to show latest changes in source aspect ratio
            UpdateTaskPaneUI(CommandCategory.Source);
            //make sure categories of next source is not still cached
            _selectedProjector.ResetCategoryCache();
        }

        /// <summary>
        /// A color mode change re-evaluates the color control category.
        /// </summary>
        private void paramColorMode_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.ColorControl);
        }

        /// <summary>
        /// A color max change re-evaluates its own ColorMax category.
        /// </summary>
        private void paramColorMax_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.ColorMax);
        }

        /// <summary>
        /// A 3D format change re-evaluates the 3D settings category.
        /// </summary>
        private void param3DFormat_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.Settings3D);
        }

        /// <summary>
        /// The edge blend status and all four width handlers re-evaluate the Blanking category, not
        /// a separate edge blend category.
        /// </summary>
        private void paramEBStatus_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.Blanking);
        }

        /// <summary>
        /// Top width change; same Blanking refresh as the other edges.
        /// </summary>
        private void paramEBWidthT_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.Blanking);
        }

        /// <summary>
        /// Bottom width change; same Blanking refresh.
        /// </summary>
        private void paramEBWidthB_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.Blanking);
        }

        /// <summary>
        /// Left width change; same Blanking refresh.
        /// </summary>
        private void paramEBWidthL_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.Blanking);
        }

        /// <summary>
        /// Right width change; same Blanking refresh.
        /// </summary>
        private void paramEBWidthR_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.Blanking);
        }

        /// <summary>
        /// This handler only refreshes the LAN category's UI; it does not write anything.
        /// ParamLanMode_ValueChanged below, whose name differs only in case, does the write.
        /// </summary>
        private void paramLanMode_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.LAN);
        }

        private void paramPIPMode_ValueChanged(object sender, EventArgs e)
        {
            //  update UI to enable/disable the "Position" control if "PIP Mode" is on or off
            UpdateTaskPaneUI(CommandCategory.PiP);
        }

        /// <summary>
        /// Reloads the whole geometry pane rather than re-evaluating one category.
        /// </summary>
        private void paramDigitalZoom_ValueChanged(object sender, EventArgs e)
        {
            RefreshTaskPane(taskPaneGeometry);
        }

        /// <summary>
        /// change selected LAN mode 
        /// </summary>
        private void ParamLanMode_ValueChanged(object sender, EventArgs e)
        {
            // Writes the LAN mode directly instead of through Parameter_ValueChanged, and then
            // reloads the network pane. Only this block is skipped during internal changes; the
            // enable rules after it run either way, so filling values from the projector still
            // sets which controls are enabled.
            if (!_internalChanging)
            {
                _selectedProjector.NetworkMode = (NetworkMode)paramLanMode.Value;
                _selectedProjector.BeginWriteParameter(ProjectorCommand.LanMode);

                //refresh network settings as some fields will become read-only
                RefreshTaskPane(taskPaneNetworkSetup);
            }

            //DHCP should be disabled when LAN mode = Standby Network
            paramLanDHCP.Enabled = _selectedProjector.NetworkMode == NetworkMode.Control;
            // DHCP and AMX control are enabled only in Control mode; any other mode disables both.
            paramLanAmxControl.Enabled = _selectedProjector.NetworkMode == NetworkMode.Control;

            //disable DHCP param control events when updating a value if LAN mode = Standby Network
            if (_selectedProjector.NetworkMode == NetworkMode.Service)
            {
                // The flag keeps these forced values from being sent as operator edits. It is
                // set back to its earlier value right after both assignments.
                var wasInternalChanging = _internalChanging;
                _internalChanging = true;
                paramLanDHCP.Value = false;
                paramLanAmxControl.Value = false;
                // Restoring the saved value instead of clearing the flag keeps a caller that had
                // already set it from having it turned off partway through its own update.
                _internalChanging = wasInternalChanging;
            }
        }
        /// <summary>
        /// StatusChanged handler for the selected projector. It only updates the power status view,
        /// and Reset detaches it.
        /// </summary>
        void _selectedProjector_StatusChanged(object sender, EventArgs e)
        {
            PowerStatusViewUpdate();
        }
        /// <summary>
        /// Bind all parameter controls on this form recursively.
        /// Binding is necessary to all parameter values are set
        /// </summary>
        /// <param name="parent"></param>
        internal void BindParameterControls(Control parent)
        {
            // Walks depth first over every child. Each ParameterControl at any depth gets the same
            // ProjectorParameters.Parameters list, so nested panels need no separate binding call.
            for (int i = 0; i < parent.Controls.Count; i++)
            {
                var control = parent.Controls[i];
                if (control is ParameterControl)
                {
                    ((ParameterControl)control).ParametersList = ProjectorParameters.Parameters;
                }
                // A ParameterControl that has child controls is searched too, so the recursion
                // goes as deep as the nesting.
                if (control.Controls.Count > 0)
                {
                    BindParameterControls(control);
                }
            }
        }

        /// <summary>
        /// The warp mode combo has its own handler, so choosing a mode also changes which warp
        /// groups are usable.
        /// </summary>
        private void cboWarpMode_ValueChanged(object sender, EventArgs e)
        {
            WarpModeSelection();
        }
        /// <summary>
        /// handler when warp selection changing
        /// </summary>
        private void WarpModeSelection()
        {
            // Skipped before the control's window handle exists and while values are set
            // internally, so loading the form or filling values doesn't write a warp mode.
            if (this.IsHandleCreated && !_internalChanging)
            {
                var mode = (WarpMode)cboWarpMode.Value;
                // The custom warp selector is enabled only in Custom mode and the reset button
                // only outside it. For example, Keystone gives a disabled selector and an enabled
                // reset button.
                paramCustomWarp.Enabled = (mode == WarpMode.Custom);
                buttonResetWarp.Enabled = !(mode == WarpMode.Custom);

                // Each mode enables its own container. Keystone also disables Rotation, and
                // Pincushion disables both Keystone and Rotation; Off and Custom pass null. Every
                // listed case calls ResetWarpSettings(false). A mode not listed skips all of this
                // but is still stored and written below.
                switch (mode)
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
                // Stored and written after the UI changes, with ProjectorCommand.Warp, for every
                // mode including unlisted ones.
                _selectedProjector.ActiveWarp = mode;
                _selectedProjector.BeginWriteParameter(ProjectorCommand.Warp);
            }
        }
        /// <summary>
        ///clear task pane and settings
        /// </summary>
        public void Reset()
        {
            // The handler is detached before the projector reference is cleared. Clearing it first
            // would leave the old projector still calling PowerStatusViewUpdate with no way to
            // unsubscribe.
            _selectedView = null;
            if (_selectedProjector != null)
                _selectedProjector.StatusChanged -= _selectedProjector_StatusChanged;
            _selectedProjector = null;
            // With the category Unknown, Refresh does nothing until a category is selected again.
            _selectedcategory = CommandCategory.Unknown;
            panelGroupContainer.SelectedPanel = taskPaneHome;
            // The home pane is shown but disabled, so nothing on it can be used until a projector
            // is selected again.
            panelGroupContainer.SelectedPanel.Enabled = false;
            log.Debug("Reset");
        }
        /// <summary>
        /// refresh current category of project
        /// </summary>
        public override void Refresh()
        {
            //refresh panel but not "home"...that is static UI
            if (panelGroupContainer.SelectedPanel != null && _selectedcategory != CommandCategory.Unknown)
            {
                // The pane is reloaded only when a category is known; the static home pane and the
                // state after Reset are skipped. base.Refresh isn't called here, so this replaces
                // the standard repaint with a reload of the pane.
                RefreshTaskPane(panelGroupContainer.SelectedPanel);
            }
        }
        public void SelectHomeTaskPane()
        {
            // Shows the home pane without changing _previousTaskPane or the pane's Enabled state.
            panelGroupContainer.SelectedPanel = taskPaneHome;
        }
        public void SelectPreviousTaskPane()
        {
            // Goes back only when a previous pane is stored and differs from the current one;
            // otherwise it shows home. The stored pane is cleared either way, so a second call in
            // a row always lands on home.
            if (_previousTaskPane != null && !ReferenceEquals(_previousTaskPane, panelGroupContainer.SelectedPanel))
            {
                panelGroupContainer.SelectedPanel = _previousTaskPane;
            }
            else
            {
                panelGroupContainer.SelectedPanel = taskPaneHome;
            }
            _previousTaskPane = null;
        }
    }
}
