/*
 * Turns edits made on the settings pages into property writes on the selected projector, and
 * switches and updates pages as the selection or values change. Every ParameterControl change goes
 * through Parameter_ValueChanged, which maps the control's ProjectorCommand to one projector
 * property, casts the boxed value and then calls BeginWriteParameter with that command. Smaller
 * handlers react to values that change what other controls may do: they call UpdateTaskPaneUI or
 * RefreshTaskPane, or toggle the network fields. The _internalChanging flag is shared by all
 * handlers, so values set from code are not written back to the projector. SelectTaskView must run
 * before edits can take effect, because it sets _selectedProjector and _selectedView and loads the
 * pages from a connected projector.
 */
#region Using
using DRATEREX.Controls;
using DRATEREX.Projector.Warp;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DRATEREX.Tools;
#endregion

namespace DRATEREX.Projector.Model.MercuryQuad
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region Callback Event Handlers
        /// <summary>
        /// Shared ValueChanged handler for every ParameterControl on every page. Each control's
        /// Parameter property picks one case, and that case sets the matching property on the
        /// selected projector. Most cases only assign a value. A few also adjust other controls or
        /// re-run a page update. After the switch, one BeginWriteParameter call is made with the
        /// same command, so each edit leads to exactly one write request.
        /// </summary>
        private void Parameter_ValueChanged(object sender, EventArgs e)
        {
            // Code that fills controls from projector values sets _internalChanging first. Without
            // this early return, each value loaded into a control would be written straight back
            // to the projector.
            if (_internalChanging)
                return;
            // With no projector selected, for example after Reset or SelectTaskView(null), edits
            // are dropped without any error.
            if (_selectedProjector != null)
            {
                // Set to false only by the default case. Commands with no case here therefore
                // never reach BeginWriteParameter.
                bool changed = true;
                // If the sender is not a ParameterControl, pc is null. The first access to
                // pc.Parameter then throws, the catch below shows it, and nothing is written.
                ParameterControl pc = sender as ParameterControl;
                // Every cast and setter inside this block is covered by the catch. If a
                // boxed Value has a different type than the cast expects, for example a long
                // unboxed as int, an InvalidCastException skips both the assignment and
                // BeginWriteParameter and is shown in a message.
                try
                {
                    // The cast in each case has to match the exact type boxed in pc.Value. Enum
                    // casts cannot succeed on a boxed int, and int casts cannot succeed on a boxed
                    // enum, so the control behind each command must produce exactly that type.
                    switch (pc.Parameter)
                    {
                        case ProjectorCommand.Input:
                            _selectedProjector.Input = (Input)pc.Value;
                            break;
                        case ProjectorCommand.TestPattern:
                            _selectedProjector.TestPattern = (TestPattern)pc.Value;
                            break;
                        // Besides writing the lock state, this case also enables or disables every
                        // lens movement control. It reads LensLock back from the projector rather
                        // than from pc.Value, so the panels follow whatever the property holds
                        // after the assignment.
                        case ProjectorCommand.LensLock:
                            _selectedProjector.LensLock = (bool)pc.Value;
                            panelLensFocus.Enabled = !_selectedProjector.LensLock;
                            panelLensSaveRecall.Enabled = !_selectedProjector.LensLock;
                            panelLensZoom.Enabled = !_selectedProjector.LensLock;
                            buttonLensCenter.Enabled = !_selectedProjector.LensLock;
                            buttonLensDown.Enabled = !_selectedProjector.LensLock;
                            buttonLensUp.Enabled = !_selectedProjector.LensLock;
                            buttonLensLeft.Enabled = !_selectedProjector.LensLock;
                            buttonLensRight.Enabled = !_selectedProjector.LensLock;
                            break;
                        case ProjectorCommand.ColorTemp:
                            _selectedProjector.ColorTemp = (ColorTemp)pc.Value;
                            break;
                        case ProjectorCommand.ColorSpace:
                            _selectedProjector.ColorSpace = (ColorSpace)pc.Value;
                            break;
                        case ProjectorCommand.ColorMode:
                            _selectedProjector.ColorMode = (ColorMode)pc.Value;
                            break;
                        case ProjectorCommand.ColorMax:
                            _selectedProjector.ColorMax = (ColorMax)pc.Value;
                            break;
                        // The RGB gain and lift cases, and the HSG hue, saturation, gain and
                        // white-balance cases below, each write one int property. Every one of
                        // them expects an int boxed in Value.
                        case ProjectorCommand.RedGain:
                            _selectedProjector.RedGain = (int)pc.Value;
                            break;
                        case ProjectorCommand.GreenGain:
                            _selectedProjector.GreenGain = (int)pc.Value;
                            break;
                        case ProjectorCommand.BlueGain:
                            _selectedProjector.BlueGain = (int)pc.Value;
                            break;
                        case ProjectorCommand.RedLift:
                            _selectedProjector.RedLift = (int)pc.Value;
                            break;
                        case ProjectorCommand.GreenLift:
                            _selectedProjector.GreenLift = (int)pc.Value;
                            break;
                        case ProjectorCommand.BlueLift:
                            _selectedProjector.BlueLift = (int)pc.Value;
                            break;
                        case ProjectorCommand.AutoTestPattern:
                            _selectedProjector.AutoTestPattern = (bool)pc.Value;
                            break;
                        case ProjectorCommand.HSGHueRed:
                            _selectedProjector.HSGHueRed = (int)pc.Value;
                            break;
                        case ProjectorCommand.HSGHueGreen:
                            _selectedProjector.HSGHueGreen = (int)pc.Value;
                            break;
                        case ProjectorCommand.HSGHueBlue:
                            _selectedProjector.HSGHueBlue = (int)pc.Value;
                            break;
                        case ProjectorCommand.HSGHueCyan:
                            _selectedProjector.HSGHueCyan = (int)pc.Value;
                            break;
                        case ProjectorCommand.HSGHueMagenta:
                            _selectedProjector.HSGHueMagenta = (int)pc.Value;
                            break;
                        case ProjectorCommand.HSGHueYellow:
                            _selectedProjector.HSGHueYellow = (int)pc.Value;
                            break;
                        case ProjectorCommand.HSGSaturationRed:
                            _selectedProjector.HSGSaturationRed = (int)pc.Value;
                            break;
                        case ProjectorCommand.HSGSaturationGreen:
                            _selectedProjector.HSGSaturationGreen = (int)pc.Value;
                            break;
                        case ProjectorCommand.HSGSaturationBlue:
                            _selectedProjector.HSGSaturationBlue = (int)pc.Value;
                            break;
                        case ProjectorCommand.HSGSaturationCyan:
                            _selectedProjector.HSGSaturationCyan = (int)pc.Value;
                            break;
                        case ProjectorCommand.HSGSaturationMagenta:
                            _selectedProjector.HSGSaturationMagenta = (int)pc.Value;
                            break;
                        case ProjectorCommand.HSGSaturationYellow:
                            _selectedProjector.HSGSaturationYellow = (int)pc.Value;
                            break;
                        case ProjectorCommand.HSGGainRed:
                            _selectedProjector.HSGGainRed = (int)pc.Value;
                            break;
                        case ProjectorCommand.HSGGainGreen:
                            _selectedProjector.HSGGainGreen = (int)pc.Value;
                            break;
                        case ProjectorCommand.HSGGainBlue:
                            _selectedProjector.HSGGainBlue = (int)pc.Value;
                            break;
                        case ProjectorCommand.HSGGainCyan:
                            _selectedProjector.HSGGainCyan = (int)pc.Value;
                            break;
                        case ProjectorCommand.HSGGainMagenta:
                            _selectedProjector.HSGGainMagenta = (int)pc.Value;
                            break;
                        case ProjectorCommand.HSGGainYellow:
                            _selectedProjector.HSGGainYellow = (int)pc.Value;
                            break;
                        case ProjectorCommand.HSGWhiteBalanceRed:
                            _selectedProjector.HSGWhiteBalanceRed = (int)pc.Value;
                            break;
                        case ProjectorCommand.HSGWhiteBalanceGreen:
                            _selectedProjector.HSGWhiteBalanceGreen = (int)pc.Value;
                            break;
                        case ProjectorCommand.HSGWhiteBalanceBlue:
                            _selectedProjector.HSGWhiteBalanceBlue = (int)pc.Value;
                            break;
                        case ProjectorCommand.Brightness:
                            _selectedProjector.Brightness = (int)pc.Value;
                            break;
                        case ProjectorCommand.Contrast:
                            _selectedProjector.Contrast = (int)pc.Value;
                            break;
                        case ProjectorCommand.Gamma:
                            _selectedProjector.Gamma = (int)pc.Value;
                            break;
                        case ProjectorCommand.Hue:
                            _selectedProjector.Hue = (int)pc.Value;
                            break;
                        case ProjectorCommand.Saturation:
                            _selectedProjector.Saturation = (int)pc.Value;
                            break;
                        case ProjectorCommand.Freeze:
                            _selectedProjector.Freeze = (bool)pc.Value;
                            break;
                        case ProjectorCommand.PictureMode:
                            _selectedProjector.PictureMode = (PictureMode)pc.Value;
                            break;
                        case ProjectorCommand.DynamicBlack:
                            _selectedProjector.DynamicBlack = (bool)pc.Value;
                            break;
                        case ProjectorCommand.LaserMode:
                            _selectedProjector.LaserMode = (LaserMode)pc.Value;
                            break;
                        case ProjectorCommand.LaserPower:
                            _selectedProjector.LaserPower = (int)pc.Value;
                            break;
                        // After the lamp mode is set, the Lamps page is re-evaluated, so controls
                        // that depend on the new mode follow it before the write is queued.
                        case ProjectorCommand.LampMode:
                            _selectedProjector.LampMode = (LampMode)pc.Value;
                            UpdateTaskPaneUI(CommandCategory.Lamps);
                            break;
                        // The LampCount command sets the LampCountEx property, not a property
                        // named after the command, and casts to the LampCount enum.
                        case ProjectorCommand.LampCount:
                            _selectedProjector.LampCountEx = (LampCount)pc.Value;
                            break;
                        case ProjectorCommand.LampPow:
                            _selectedProjector.LampPower = (int)pc.Value;
                            break;
                        case ProjectorCommand.AspectRatio:
                            _selectedProjector.AspectRatio = (AspectRatio)pc.Value;
                            break;
                        case ProjectorCommand.Overscan:
                            _selectedProjector.OverScan = (Overscan)pc.Value;
                            break;
                        // The pan and scan commands write the DigitalZoomPan and DigitalZoomScan
                        // properties. Geometry refresh after a zoom change is handled separately
                        // in paramDigitalZoom_ValueChanged.
                        case ProjectorCommand.DigitalZoom:
                            _selectedProjector.DigitalZoom = (int)pc.Value;
                            break;
                        case ProjectorCommand.DigitalPan:
                            _selectedProjector.DigitalZoomPan = (int)pc.Value;
                            break;
                        case ProjectorCommand.DigitalScan:
                            _selectedProjector.DigitalZoomScan = (int)pc.Value;
                            break;
                        case ProjectorCommand.Sharpness:
                            _selectedProjector.Sharpness = (int)pc.Value;
                            break;
                        case ProjectorCommand.TemporalNoiseReduction:
                            _selectedProjector.TemporalNoiseReduction = (NoiseReduction)pc.Value;
                            break;
                        case ProjectorCommand.BlockNoiseReduction:
                            _selectedProjector.BlockNoiseReduction = (NoiseReduction)pc.Value;
                            break;
                        case ProjectorCommand.MosquitoNoiseReduction:
                            _selectedProjector.MosquitoNoiseReduction = (NoiseReduction)pc.Value;
                            break;
                        case ProjectorCommand.HorizontalNoiseReduction:
                            _selectedProjector.HorizontalNoiseReduction = (NoiseReduction)pc.Value;
                            break;
                        case ProjectorCommand.VerticalNoiseReduction:
                            _selectedProjector.VerticalNoiseReduction = (NoiseReduction)pc.Value;
                            break;
                        case ProjectorCommand.VGATracking:
                            _selectedProjector.VGATracking = (int)pc.Value;
                            break;
                        case ProjectorCommand.VGASyncLevel:
                            _selectedProjector.VGASyncLevel = (int)pc.Value;
                            break;
                        case ProjectorCommand.VGAPhase:
                            _selectedProjector.VGAPhase = (int)pc.Value;
                            break;
                        case ProjectorCommand.VPosition:
                            _selectedProjector.VertPosition = (int)pc.Value;
                            break;
                        case ProjectorCommand.HPosition:
                            _selectedProjector.HorzPosition = (int)pc.Value;
                            break;
                        case ProjectorCommand.ActiveWarp:
                            _selectedProjector.ActiveWarp = (WarpMode)pc.Value;
                            break;
                        case ProjectorCommand.HKeyStone:
                            _selectedProjector.HorzKeystone = (int)pc.Value;
                            break;
                        case ProjectorCommand.VKeyStone:
                            _selectedProjector.VertKeystone = (int)pc.Value;
                            break;
                        case ProjectorCommand.Rotation:
                            _selectedProjector.Rotation = (int)pc.Value;
                            break;
                        case ProjectorCommand.HPinBarrel:
                            _selectedProjector.HorzPinBarrel = (int)pc.Value;
                            break;
                        case ProjectorCommand.VPinBarrel:
                            _selectedProjector.VertPinBarrel = (int)pc.Value;
                            break;
                        // The X and Y commands of a corner share one case. Both build the Point
                        // from the two corner controls' current values instead of from pc.Value.
                        // Changing only X therefore still sends the corner with the Y value
                        // already shown. For example, moving ULX to 5 while ULY shows 3 writes
                        // Corner4UL as (5, 3).
                        case ProjectorCommand.Corner4ULX:
                        case ProjectorCommand.Corner4ULY:
                            _selectedProjector.Corner4UL = new Point(param4CornerULX.Value, param4CornerULY.Value);
                            break;
                        case ProjectorCommand.Corner4URX:
                        case ProjectorCommand.Corner4URY:
                            _selectedProjector.Corner4UR = new Point(param4CornerURX.Value, param4CornerURY.Value);
                            break;
                        case ProjectorCommand.Corner4LLX:
                        case ProjectorCommand.Corner4LLY:
                            _selectedProjector.Corner4LL = new Point(param4CornerLLX.Value, param4CornerLLY.Value);
                            break;
                        case ProjectorCommand.Corner4LRX:
                        case ProjectorCommand.Corner4LRY:
                            _selectedProjector.Corner4LR = new Point(param4CornerLRX.Value, param4CornerLRY.Value);
                            break;
                        case ProjectorCommand.ArcTop:
                            _selectedProjector.ArcTop = (int)pc.Value;
                            break;
                        case ProjectorCommand.ArcBottom:
                            _selectedProjector.ArcBottom = (int)pc.Value;
                            break;
                        case ProjectorCommand.ArcLeft:
                            _selectedProjector.ArcLeft = (int)pc.Value;
                            break;
                        case ProjectorCommand.ArcRight:
                            _selectedProjector.ArcRight = (int)pc.Value;
                            break;
                        case ProjectorCommand.Format3D:
                            _selectedProjector.Format3D = (Format3D)pc.Value;
                            break;
                        case ProjectorCommand.DarkTime3D:
                            _selectedProjector.DarkTime3D = (DarkTime3D)pc.Value;
                            break;
                        case ProjectorCommand.Dominance3D:
                            _selectedProjector.Dominance3D = (Dominance3D)pc.Value;
                            break;
                        case ProjectorCommand.SynchOffset3D:
                            _selectedProjector.SynchOffset3D = (int)pc.Value;
                            break;
                        case ProjectorCommand.Mode24p3D:
                            _selectedProjector.Mode24p3D = (Display24P3DMode)pc.Value;
                            break;
                        case ProjectorCommand.SyncRef3D:
                            _selectedProjector.SyncRef3D = (EmitterOutControl3D)pc.Value;
                            break;
                        case ProjectorCommand.DLPlink3D:
                            _selectedProjector.DLPLink3D = (bool)pc.Value;
                            break;
                        // The status control supplies an int, and only the value 1 turns edge
                        // blending on. 0, 2 or any other number all store false.
                        case ProjectorCommand.EdgeBlendStatus:
                            _selectedProjector.EdgeBlendStatus = ((int)pc.Value) == 1;
                            break;
                        case ProjectorCommand.EdgeBlendAlignPattern:
                            _selectedProjector.EdgeBlendAlignPattern = (bool)pc.Value;
                            break;
                        // A width equal to EB_WIDTH_OFF is written as 0. Any other value is passed
                        // through unchanged. The same mapping is applied to all four sides.
                        case ProjectorCommand.EdgeBlendTop:
                            _selectedProjector.EdgeBlendTop = (((int)pc.Value == EB_WIDTH_OFF) ? 0 : (int)pc.Value);
                            break;
                        case ProjectorCommand.EdgeBlendBottom:
                            _selectedProjector.EdgeBlendBottom = (((int)pc.Value == EB_WIDTH_OFF) ? 0 : (int)pc.Value);
                            break;
                        case ProjectorCommand.EdgeBlendLeft:
                            _selectedProjector.EdgeBlendLeft = (((int)pc.Value == EB_WIDTH_OFF) ? 0 : (int)pc.Value);
                            break;
                        case ProjectorCommand.EdgeBlendRight:
                            _selectedProjector.EdgeBlendRight = (((int)pc.Value == EB_WIDTH_OFF) ? 0 : (int)pc.Value);
                            break;
                        case ProjectorCommand.EdgeBlendBLUTop:
                            _selectedProjector.EdgeBlendBluTop = (int)pc.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUBottom:
                            _selectedProjector.EdgeBlendBluBottom = (int)pc.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLULeft:
                            _selectedProjector.EdgeBlendBluLeft = (int)pc.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLURight:
                            _selectedProjector.EdgeBlendBluRight = (int)pc.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLURed:
                            _selectedProjector.EdgeBlendBluRed = (int)pc.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUGreen:
                            _selectedProjector.EdgeBlendBluGreen = (int)pc.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUBlue:
                            _selectedProjector.EdgeBlendBluBlue = (int)pc.Value;
                            break;
                        case ProjectorCommand.BlankingTop:
                            _selectedProjector.BlankingTop = (int)pc.Value;
                            break;
                        case ProjectorCommand.BlankingBottom:
                            _selectedProjector.BlankingBottom = (int)pc.Value;
                            break;
                        case ProjectorCommand.BlankingLeft:
                            _selectedProjector.BlankingLeft = (int)pc.Value;
                            break;
                        case ProjectorCommand.BlankingRight:
                            _selectedProjector.BlankingRight = (int)pc.Value;
                            break;
                        case ProjectorCommand.Orientation:
                            _selectedProjector.Orientation = (Orientation)pc.Value;
                            break;
                        case ProjectorCommand.StartupLogo:
                            _selectedProjector.StartupLogo = (bool)pc.Value;
                            break;
                        case ProjectorCommand.BlankScreen:
                            _selectedProjector.BlankScreen = (BlankScreen)pc.Value;
                            break;
                        case ProjectorCommand.Trigger1:
                            _selectedProjector.Trigger1 = (Trigger)pc.Value;
                            break;
                        case ProjectorCommand.Trigger2:
                            _selectedProjector.Trigger2 = (Trigger)pc.Value;
                            break;
                        case ProjectorCommand.AutoSource:
                            _selectedProjector.AutoSource = (bool)pc.Value;
                            break;
                        // After the custom warp mode changes, UpdateWarpTaskPaneUI runs right
                        // away. This happens before BeginWriteParameter, so the warp page reflects
                        // the new mode even if the write fails later.
                        case ProjectorCommand.WarpCustomMode:
                            _selectedProjector.WarpCustomModeEx = (WarpCustomMode2)pc.Value;
                            UpdateWarpTaskPaneUI();
                            break;
                        case ProjectorCommand.WarpDB9Mode:
                            _selectedProjector.WarpDB9Mode = (DRATEREX.Projector.Warp.WarpDB9Mode)pc.Value;
                            break;
                        case ProjectorCommand.CoolingCondition:
                            _selectedProjector.CoolingCondition = (CoolingCondition)pc.Value;
                            break;
                        case ProjectorCommand.ScreenSetting:
                            _selectedProjector.ScreenSetting = (ScreenSetting)pc.Value;
                            break;
                        case ProjectorCommand.HighAltitude:
                            _selectedProjector.HighAltitude = (Altitude)pc.Value;
                            break;
                        case ProjectorCommand.OSDLanguage:
                            _selectedProjector.OSDLanguage = (OSDLanguage)pc.Value;
                            break;
                        case ProjectorCommand.OSDMenuPos:
                            _selectedProjector.OSDMenuPos = (OSDMenuPosition)pc.Value;
                            break;
                        case ProjectorCommand.OSDTransparency:
                            _selectedProjector.OSDTransparency = (OSDTransparency)pc.Value;
                            break;
                        case ProjectorCommand.OSDTimer:
                            _selectedProjector.OSDTimer = (OSDTimer)pc.Value;
                            break;
                        case ProjectorCommand.OSDMessageBox:
                            _selectedProjector.OSDMessageBox = (bool)pc.Value;
                            break;
                        case ProjectorCommand.NetworkMode:
                            _selectedProjector.NetworkMode = (NetworkMode)pc.Value;
                            break;
                        // The IP, subnet, gateway, DNS and MAC cases pass the control's string
                        // through as is. No address format is checked here.
                        case ProjectorCommand.LanIP:
                            _selectedProjector.LanIP = (string)pc.Value;
                            break;
                        case ProjectorCommand.LanSubnet:
                            _selectedProjector.LanSubnet = (string)pc.Value;
                            break;
                        case ProjectorCommand.LanGateway:
                            _selectedProjector.LanGateway = (string)pc.Value;
                            break;
                        case ProjectorCommand.LanDNS:
                            _selectedProjector.LanDNS = (string)pc.Value;
                            break;
                        case ProjectorCommand.LanDHCP:
                            _selectedProjector.LanDHCP = (bool)pc.Value;
                            break;
                        case ProjectorCommand.LanAmxControl:
                            _selectedProjector.LanAmxControl = (bool)pc.Value;
                            break;
                        case ProjectorCommand.LanPower:
                            _selectedProjector.LanPower = (bool)pc.Value;
                            break;
                        case ProjectorCommand.LanMac:
                            _selectedProjector.LanMac = (string)pc.Value;
                            break;
                        // The Shutter property is assigned only when the requested state differs
                        // from the one the projector holds. changed stays true either way, so
                        // BeginWriteParameter still runs for Shutter even when no assignment
                        // happened.
                        case ProjectorCommand.Shutter:
                            bool shutterValue = (bool)pc.Value;
                            if (shutterValue != _selectedProjector.Shutter)
                            {
                                _selectedProjector.Shutter = shutterValue;
                            }
                            break;
                        // Same pattern as Shutter: Power is assigned only when it differs. A write
                        // of the Power command is still requested every time this case is hit.
                        case ProjectorCommand.Power:
                            bool powerValue = (bool)pc.Value;
                            if (powerValue != _selectedProjector.Power)
                            {
                                _selectedProjector.Power = powerValue;
                            }
                            break;
                        case ProjectorCommand.IREnable:
                            _selectedProjector.IREnable = (bool)pc.Value;
                            break;
                        case ProjectorCommand.IRCode:
                            _selectedProjector.IRCode = (int)pc.Value;
                            break;
                        case ProjectorCommand.PipMode:
                            _selectedProjector.PipMode = (bool)pc.Value;
                            break;
                        case ProjectorCommand.PipInput:
                            _selectedProjector.PipInput = (PipInput)pc.Value;
                            break;
                        case ProjectorCommand.PipPosition:
                            _selectedProjector.PipPosition = (PipPosition)pc.Value;
                            break;
                        case ProjectorCommand.AutoPowerOn:
                            _selectedProjector.AutoPowerOn = (bool)pc.Value;
                            break;
                        case ProjectorCommand.AutoPowerOff:
                            _selectedProjector.AutoPowerOff = (bool)pc.Value;
                            break;
                        // The control supplies an int, and Convert.ToBoolean maps any non-zero
                        // value to true. For example, 0 gives false, while 1 or 2 give true.
                        case ProjectorCommand.SchedulePower:
                            _selectedProjector.SchedulePower = Convert.ToBoolean((int)pc.Value);
                            break;
                        // The schedule day and time values, and the Date and Time values below,
                        // are stored as the control's strings. Their format is whatever the
                        // control produces. TimeZone is the only int in this group.
                        case ProjectorCommand.Schedule1OnDay:
                            _selectedProjector.Schedule1OnDay = (string)pc.Value;
                            break;
                        case ProjectorCommand.Schedule1OnTime:
                            _selectedProjector.Schedule1OnTime = (string)pc.Value;
                            break;
                        case ProjectorCommand.Schedule1OffDay:
                            _selectedProjector.Schedule1OffDay = (string)pc.Value;
                            break;
                        case ProjectorCommand.Schedule1OffTime:
                            _selectedProjector.Schedule1OffTime = (string)pc.Value;
                            break;
                        case ProjectorCommand.Schedule2OnDay:
                            _selectedProjector.Schedule2OnDay = (string)pc.Value;
                            break;
                        case ProjectorCommand.Schedule2OnTime:
                            _selectedProjector.Schedule2OnTime = (string)pc.Value;
                            break;
                        case ProjectorCommand.Schedule2OffDay:
                            _selectedProjector.Schedule2OffDay = (string)pc.Value;
                            break;
                        case ProjectorCommand.Schedule2OffTime:
                            _selectedProjector.Schedule2OffTime = (string)pc.Value;
                            break;
                        case ProjectorCommand.Date:
                            _selectedProjector.Date = (string)pc.Value;
                            break;
                        case ProjectorCommand.Time:
                            _selectedProjector.Time = (string)pc.Value;
                            break;
                        case ProjectorCommand.TimeZone:
                            _selectedProjector.TimeZone = (int)pc.Value;
                            break;
                        // Commands with no case here fall into the default, which stops the write.
                        // Adding a ProjectorCommand to a control therefore also needs a case here,
                        // or edits to it are silently ignored.
                        default:
                            changed = false;
                            break;
                    }
                    // The write request always comes after the property assignment, so
                    // BeginWriteParameter sees the new value already held on the projector object.
                    if (changed)
                    {
                        _selectedProjector.BeginWriteParameter(pc.Parameter);
                    }
                }
                catch (Exception ex)
                { MessageBox.Show(this, ex.Message); }
            }
        }

        /// <summary>
        /// Makes the address fields read-only only when the DHCP control is both enabled and on. If
        /// ParamLanMode_ValueChanged disables the DHCP control in Service mode, enabled becomes
        /// false and the fields become editable again. This handler does not check
        /// _internalChanging, so it also runs when code sets the DHCP value.
        /// </summary>
        private void ParamLanDHCP_ValueChanged(object sender, EventArgs e)
        {
            bool enabled = (paramLanDHCP.Enabled && paramLanDHCP.Value) ? true : false;
            paramLanIP.ReadOnly = enabled;
            paramLanSubnet.ReadOnly = enabled;
            paramLanGateway.ReadOnly = enabled;
            paramLanDNS.ReadOnly = enabled;
            paramLanMac.ReadOnly = enabled;
        }

        /// <summary>
        /// The Laser page is re-evaluated on every laser mode change, including changes made from
        /// code while _internalChanging is set, because there is no guard here.
        /// </summary>
        private void paramLaserMode_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.Laser);
        }

        /// <summary>
        /// First the Input page is updated. Then ResetCategoryCache is called on the selected
        /// projector. This handler is internal, unlike its siblings, and it uses _selectedProjector
        /// without checking it for null.
        /// </summary>
        internal void paramInput_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.Input);
            _selectedProjector.ResetCategoryCache();
        }

        /// <summary>
        /// Every colour mode change re-runs the Color page update, so it matches the mode now
        /// shown.
        /// </summary>
        private void paramColorMode_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.Color);
        }

        /// <summary>
        /// A ColorMax change re-evaluates the ColorMax page. This is separate from the Color page
        /// handled above.
        /// </summary>
        private void paramColorMax_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.ColorMax);
        }

        /// <summary>
        /// A change of 3D format makes the 3D settings page update itself again.
        /// </summary>
        private void param3DFormat_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.Settings3D);
        }

        /// <summary>
        /// The status handler and the four width handlers below all refresh the same EdgeBlend
        /// page. So a change to the blend status or to the width on any side re-evaluates the whole
        /// page.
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
        /// Re-evaluates the Network page when the LAN mode value changes. ParamLanMode_ValueChanged
        /// below is a separate handler that performs the actual mode write and field locking.
        /// </summary>
        private void paramLanMode_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.Network);
        }

        /// <summary>
        /// Re-runs the PIP page update, so that page follows the current PIP mode value.
        /// </summary>
        private void paramPIPMode_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.PIP);
        }

        /// <summary>
        /// Unlike the other handlers, this one calls RefreshTaskPane on the Geometry page rather
        /// than UpdateTaskPaneUI with a category.
        /// </summary>
        private void paramDigitalZoom_ValueChanged(object sender, EventArgs e)
        {
            RefreshTaskPane(taskPaneGeometry);
        }

        /// <summary>
        /// Writes the network mode itself, with its own BeginWriteParameter call, and then
        /// refreshes the network page. Even when the change came from code, the enabled state of
        /// the DHCP and AMX controls is still brought in line with the projector's mode.
        /// </summary>
        private void ParamLanMode_ValueChanged(object sender, EventArgs e)
        {
            if (!_internalChanging)
            {
                _selectedProjector.NetworkMode = (NetworkMode)paramLanMode.Value;
                _selectedProjector.BeginWriteParameter(ProjectorCommand.NetworkMode);
                RefreshTaskPane(taskPaneNetworkSetup);
            }
            // DHCP and AMX control can only be edited in Control mode. The enabled state is set
            // before the values below, so ParamLanDHCP_ValueChanged sees the control as disabled
            // and unlocks the address fields.
            paramLanDHCP.Enabled = (_selectedProjector.NetworkMode == NetworkMode.Control);
            paramLanAmxControl.Enabled = (_selectedProjector.NetworkMode == NetworkMode.Control);
            if (_selectedProjector.NetworkMode == NetworkMode.Service)
            {
                // In Service mode, DHCP and AMX are switched off on the page while the flag is
                // raised. Handlers that check _internalChanging, such as Parameter_ValueChanged,
                // therefore do not write these forced values to the projector. The flag is then
                // cleared so later user edits go through.
                _internalChanging = true;
                paramLanDHCP.Value = false;
                paramLanAmxControl.Value = false;
                _internalChanging = false;
            }
        }

        /// <summary>
        /// Raised by the selected projector. A status change only leads to a refresh of the power
        /// status display.
        /// </summary>
        private void _selectedProjector_StatusChanged(object sender, EventArgs e)
        {
            PowerStatusViewUpdate();
        }

        /// <summary>
        /// Walks the whole control tree depth first and gives every ParameterControl the shared
        /// ProjectorParameters.Parameters list. A ParameterControl that has children is bound and
        /// then searched too, so nested parameter controls are also reached.
        /// </summary>
        internal void BindParameterControls(Control parent)
        {
            for (int i = 0; i < parent.Controls.Count; i++)
            {
                Control control = parent.Controls[i];
                if (control is ParameterControl)
                {
                    (control as ParameterControl).ParametersList = ProjectorParameters.Parameters;
                }
                if (control.Controls.Count > 0)
                {
                    BindParameterControls(control);
                }
            }
        }

        /// <summary>
        /// Handles the warp mode combo box. The IsHandleCreated check skips changes made before the
        /// control exists on screen, and _internalChanging skips changes made by code.
        /// SelectedIndex is cast straight to WarpMode, so the combo's items must be in the same
        /// order as the WarpMode members.
        /// </summary>
        private void cboWarpMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (IsHandleCreated && !_internalChanging)
            {
                WarpMode value = (WarpMode)cboWarpMode.SelectedIndex;
                _selectedWarp = value;

                // Each mode enables its own settings container. Keystone also disables Rotation,
                // and Pincushion disables both Keystone and Rotation. Off passes null. Every case
                // ends with ResetWarpSettings(false). An index that matches no case, such as -1,
                // changes no container but is still written below.
                switch (value)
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
                        EnableWarpSettings(null, true, true);
                        ResetWarpSettings(false);
                        break;
                }

                // The chosen mode is written to the projector whichever branch was taken, and
                // _selectedWarp already holds it from above.
                _selectedProjector.ActiveWarp = value;
                _selectedProjector.BeginWriteParameter(ProjectorCommand.ActiveWarp);
            }
        }
        #endregion

        #region ITasksControl interface
        /// <summary>
        /// Forgets the current view, projector and category, then shows the home page disabled.
        /// Because _selectedProjector is now null, Parameter_ValueChanged ignores all edits until
        /// SelectTaskView runs again.
        /// </summary>
        public void Reset()
        {
            _selectedView = null;
            if (_selectedProjector != null)
                _selectedProjector.StatusChanged -= new EventHandler(_selectedProjector_StatusChanged);
            _selectedProjector = null;
            _selectedcategory = CommandCategory.None;
            panelGroupContainer.SelectedPanel = taskPaneHome;
            panelGroupContainer.SelectedPanel.Enabled = false;
        }

        /// <summary>
        /// Refreshes the visible page only when a category is selected. The base Control.Refresh is
        /// not called here, so this override replaces the usual redraw.
        /// </summary>
        public override void Refresh()
        {
            if (panelGroupContainer.SelectedPanel != null && _selectedcategory != CommandCategory.None)
            {
                RefreshTaskPane(panelGroupContainer.SelectedPanel);
            }
        }

        public void SelectHomeTaskPane()
        {
            panelGroupContainer.SelectedPanel = taskPaneHome;
        }

        /// <summary>
        /// Goes back to the stored page once. If no page is stored, or the stored page is already
        /// showing, the home page is shown instead. The stored page is cleared in both cases, so a
        /// second call always goes home.
        /// </summary>
        public void SelectPreviousTaskPane()
        {
            if (_previousTaskPane != null && _previousTaskPane != panelGroupContainer.SelectedPanel)
            {
                panelGroupContainer.SelectedPanel = _previousTaskPane;
            }
            else
            {
                panelGroupContainer.SelectedPanel = taskPaneHome;
            }
            _previousTaskPane = null;
        }

        /// <summary>
        /// Maps a category to its page, falling back to home when IsTaskPaneEnabled rejects the
        /// category. A category with no case that is still enabled leaves panel null, and then
        /// nothing changes. Each successful selection clears _previousTaskPane before
        /// DisplayTaskPane runs.
        /// </summary>
        public void SelectTaskPane(CommandCategory category)
        {
            Panel panel = null;
            switch (category)
            {
                case CommandCategory.None:
                    panel = taskPaneHome;
                    break;
                case CommandCategory.Input:
                    panel = taskPaneInput;
                    break;
                case CommandCategory.Lens:
                    panel = taskPaneLens;
                    break;
                case CommandCategory.Image:
                    panel = taskPaneImage;
                    break;
                case CommandCategory.Color:
                    panel = taskPaneColor;
                    break;
                case CommandCategory.ColorMax:
                    panel = taskPaneColorMax;
                    break;
                case CommandCategory.ManualColorMatching:
                    panel = taskPaneManualColorMatching;
                    break;
                case CommandCategory.Geometry:
                    panel = taskPaneGeometry;
                    break;
                case CommandCategory.SizePosition:
                    panel = taskPaneSizePos;
                    break;
                case CommandCategory.Blanking:
                    panel = taskPaneBlanking;
                    break;
                case CommandCategory.EdgeBlend:
                    panel = taskPaneEB;
                    break;
                case CommandCategory.Warp:
                    panel = taskPaneWarp;
                    break;
                case CommandCategory.Settings3D:
                    panel = taskPane3D;
                    break;
                case CommandCategory.Laser:
                    panel = taskPaneLaser;
                    break;
                case CommandCategory.Lamps:
                    panel = taskPaneLamps;
                    break;
                case CommandCategory.VideoFilters:
                    panel = taskPaneVideoFilters;
                    break;
                case CommandCategory.Information:
                    panel = taskPaneInformation;
                    break;
                case CommandCategory.SystemInformation:
                    panel = taskPaneSystemInformation;
                    break;
                case CommandCategory.ThermalInformation:
                    panel = taskPaneThermalInformation;
                    break;
                case CommandCategory.ErrorInformation:
                    panel = taskPaneErrorInformation;
                    break;
                case CommandCategory.VGASetup:
                    panel = taskPaneVGASetup;
                    break;
                case CommandCategory.Setup:
                    panel = taskPaneSetup;
                    break;
                case CommandCategory.Presets:
                    panel = taskPanePresets;
                    break;
                case CommandCategory.Network:
                    panel = taskPaneNetworkSetup;
                    break;
                case CommandCategory.IR:
                    panel = taskPaneIR;
                    break;
                case CommandCategory.PIP:
                    panel = taskPanePIP;
                    break;
                case CommandCategory.ClockAdjust:
                    panel = taskPaneClockAdjust;
                    break;
                case CommandCategory.Power:
                    panel = taskPanePower;
                    break;
            }
            if (!IsTaskPaneEnabled(category))
            {
                panel = taskPaneHome;
            }

            if (panel != null)
            {
                _previousTaskPane = null;
                DisplayTaskPane(panel);
            }
        }

        /// <summary>
        /// Status updates for views other than the selected one are ignored. For the selected view,
        /// only the enabled state of the visible page is re-evaluated for the current category.
        /// </summary>
        public void UpdateStatus(ProjectorViewElement viewElement)
        {
            if (viewElement == _selectedView)
            {
                panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
            }
        }
        #endregion

        /// <summary>
        /// Makes a view the target of all later edits. A null view, or a view without a projector,
        /// resets the page the same way Reset does, except that _selectedcategory keeps its value.
        /// </summary>
        internal void SelectTaskView(ProjectorViewElement viewElement)
        {
            if (_selectedProjector != null)
                _selectedProjector.StatusChanged -= new EventHandler(_selectedProjector_StatusChanged);

            if (viewElement == null || viewElement.Projector == null)
            {
                _selectedView = null;
                _selectedProjector = null;
                panelGroupContainer.SelectedPanel = taskPaneHome;
                panelGroupContainer.SelectedPanel.Enabled = false;
                return;
            }

            _selectedView = viewElement;
            // Because of the as-cast, a projector object that is not a Projector leaves
            // _selectedProjector null. The next line then uses it directly.
            _selectedProjector = viewElement.Projector as Projector;
            _selectedProjector.StatusChanged += new EventHandler(_selectedProjector_StatusChanged);
            // Configuration is read and the pages are set up only when the projector is connected
            // and not locked. Reading comes first so the pages are initialised from current
            // values. The visible page is shown again only if it is not the home page.
            if (viewElement.IsProjectorConnected && !viewElement.Locked)
            {
                ReadProjectorConfiguration();
                InitializeTaskPanes(viewElement);
                if (panelGroupContainer.SelectedPanel != taskPaneHome)
                {
                    DisplayTaskPane(panelGroupContainer.SelectedPanel);
                }
            }
            // The power status display is updated on every selection that gets this far, even when
            // the projector is disconnected or locked.
            PowerStatusViewUpdate();
        }
    }
}
