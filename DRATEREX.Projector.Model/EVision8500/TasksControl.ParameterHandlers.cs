/*
 * Pushes edits made in the task panes' parameter controls onto the selected projector, and keeps
 * the panes in step with that projector. Parameter_ValueChanged maps each changed ParameterControl
 * to one property on _projector and then calls BeginWriteParameter for that command. The smaller
 * handlers re-run UpdateTaskPaneUI or RefreshTaskPane so dependent controls are shown, hidden or
 * enabled. The ITasksControl members choose which pane is visible and attach the control to a
 * projector view. The _internalChanging flag is shared by all of these: while it is set, value
 * changes made by code do not produce writes, so pane refreshes do not echo values back to the
 * device.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using DRATEREX.Controls;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.EVision8500
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        /// <summary>
        /// Common ValueChanged handler for the parameter controls. It stores the control's value on
        /// the matching _projector property and then begins a write of that one command, so each
        /// user edit reaches the projector as a single parameter write.
        /// </summary>
        private void Parameter_ValueChanged(object sender, System.EventArgs e)
        {
            // Set while code is filling the controls from the projector, so loading values into
            // the UI does not send them back as writes.
            if (_internalChanging)
                return;
            // With no projector selected, edits change only the UI and nothing is stored or
            // written.
            if (_projector != null)
            {
                bool valid = true;
                // A sender that is not a ParameterControl leaves p null, and the p.Parameter read
                // below then throws inside the try block.
                ParameterControl p = sender as ParameterControl;

                // Any exception from the casts or setters below is shown by the catch. A value
                // of an unexpected type is dropped without a write, and the UI keeps what the
                // user entered.
                try
                {
                    // The command carried by the control selects the target property. Each case
                    // reads p.Value, which is boxed as object, so the cast must match the boxed
                    // type exactly.
                    switch (p.Parameter)
                    {
                        case ProjectorCommand.Input:
                            // Enum parameters are unboxed straight to their enum type. A boxed
                            // enum with the same underlying type unboxes without error, but a
                            // boxed value of any other type throws InvalidCastException.
                            _projector.Input = (InputEV)p.Value;
                            break;

                        case ProjectorCommand.TestPattern:
                            _projector.TestPattern = (TestPattern1)p.Value;
                            break;

                        case ProjectorCommand.LensLock:
                            _projector.LensLock = (bool)p.Value;
                            // A locked lens disables every lens movement, zoom, focus, save/recall
                            // and lens-type control. The enabled state is read back from
                            // _projector.LensLock after the set, so the UI follows whatever value
                            // the projector object keeps.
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
                            _projector.LensType = (LensTypeEV)p.Value;
                            break;

                        case ProjectorCommand.ColorTemp:
                            _projector.ColorTemp = (ColorTemp)p.Value;
                            break;

                        case ProjectorCommand.ColorSpace:
                            _projector.ColorSpace = (ColorSpace)p.Value;
                            break;

                        case ProjectorCommand.ColorMode:
                            _projector.ColorMode = (ColorMode)p.Value;
                            break;

                        case ProjectorCommand.ColorMax:
                            _projector.ColorMax = (ColorMax)p.Value;
                            break;

                        case ProjectorCommand.RedGain:
                            // Numeric parameters are unboxed as int. A boxed long, short or
                            // decimal would throw here, even when the number itself would fit.
                            _projector.RedGain = (int)p.Value;
                            break;

                        case ProjectorCommand.GreenGain:
                            _projector.GreenGain = (int)p.Value;
                            break;

                        case ProjectorCommand.BlueGain:
                            _projector.BlueGain = (int)p.Value;
                            break;

                        case ProjectorCommand.RedLift:
                            _projector.RedLift = (int)p.Value;
                            break;

                        case ProjectorCommand.GreenLift:
                            _projector.GreenLift = (int)p.Value;
                            break;

                        case ProjectorCommand.BlueLift:
                            _projector.BlueLift = (int)p.Value;
                            break;

                        case ProjectorCommand.AutoTestPattern:
                            _projector.AutoTestPattern = (bool)p.Value;
                            break;

                        case ProjectorCommand.HSGHueRed:
                            _projector.HSGHueRed = (int)p.Value;
                            break;

                        case ProjectorCommand.HSGHueGreen:
                            _projector.HSGHueGreen = (int)p.Value;
                            break;

                        case ProjectorCommand.HSGHueBlue:
                            _projector.HSGHueBlue = (int)p.Value;
                            break;

                        case ProjectorCommand.HSGHueCyan:
                            _projector.HSGHueCyan = (int)p.Value;
                            break;

                        case ProjectorCommand.HSGHueMagenta:
                            _projector.HSGHueMagenta = (int)p.Value;
                            break;

                        case ProjectorCommand.HSGHueYellow:
                            _projector.HSGHueYellow = (int)p.Value;
                            break;

                        case ProjectorCommand.HSGSaturationRed:
                            _projector.HSGSaturationRed = (int)p.Value;
                            break;

                        case ProjectorCommand.HSGSaturationGreen:
                            _projector.HSGSaturationGreen = (int)p.Value;
                            break;

                        case ProjectorCommand.HSGSaturationBlue:
                            _projector.HSGSaturationBlue = (int)p.Value;
                            break;

                        case ProjectorCommand.HSGSaturationCyan:
                            _projector.HSGSaturationCyan = (int)p.Value;
                            break;

                        case ProjectorCommand.HSGSaturationMagenta:
                            _projector.HSGSaturationMagenta = (int)p.Value;
                            break;

                        case ProjectorCommand.HSGSaturationYellow:
                            _projector.HSGSaturationYellow = (int)p.Value;
                            break;

                        case ProjectorCommand.HSGGainRed:
                            _projector.HSGGainRed = (int)p.Value;
                            break;

                        case ProjectorCommand.HSGGainGreen:
                            _projector.HSGGainGreen = (int)p.Value;
                            break;

                        case ProjectorCommand.HSGGainBlue:
                            _projector.HSGGainBlue = (int)p.Value;
                            break;

                        case ProjectorCommand.HSGGainCyan:
                            _projector.HSGGainCyan = (int)p.Value;
                            break;

                        case ProjectorCommand.HSGGainMagenta:
                            _projector.HSGGainMagenta = (int)p.Value;
                            break;

                        case ProjectorCommand.HSGGainYellow:
                            _projector.HSGGainYellow = (int)p.Value;
                            break;

                        case ProjectorCommand.HSGWhiteBalanceRed:
                            _projector.HSGWhiteBalanceRed = (int)p.Value;
                            break;

                        case ProjectorCommand.HSGWhiteBalanceGreen:
                            _projector.HSGWhiteBalanceGreen = (int)p.Value;
                            break;

                        case ProjectorCommand.HSGWhiteBalanceBlue:
                            _projector.HSGWhiteBalanceBlue = (int)p.Value;
                            break;

                        case ProjectorCommand.Brightness:
                            _projector.Brightness = (int)p.Value;
                            break;

                        case ProjectorCommand.Contrast:
                            _projector.Contrast = (int)p.Value;
                            break;

                        case ProjectorCommand.Gamma:
                            _projector.Gamma = (Gamma)p.Value;
                            break;

                        case ProjectorCommand.Hue:
                            _projector.Hue = (int)p.Value;
                            break;

                        case ProjectorCommand.Saturation:
                            _projector.Saturation = (int)p.Value;
                            break;

                        case ProjectorCommand.Freeze:
                            _projector.Freeze = (bool)p.Value;
                            break;

                        case ProjectorCommand.PictureMode:
                            _projector.PictureMode = (PicMode)p.Value;
                            break;

                        case ProjectorCommand.DynamicBlack:
                            _projector.DynamicBlack = (bool)p.Value;
                            break;

                        case ProjectorCommand.LaserMode:
                            _projector.LaserMode = (LaserMode)p.Value;
                            break;

                        case ProjectorCommand.LaserPower:
                            _projector.LaserPower = (int)p.Value;
                            break;

                        case ProjectorCommand.AspectRatio:
                            _projector.AspectRatio = (AspectRatio)p.Value;
                            break;

                        case ProjectorCommand.Overscan:
                            _projector.OverScan = (Overscan)p.Value;
                            break;

                        case ProjectorCommand.DigitalZoom:
                            _projector.DigitalZoom = (int)p.Value;
                            break;

                        case ProjectorCommand.DigitalPan:
                            _projector.DigitalZoomPan = (int)p.Value;
                            break;

                        case ProjectorCommand.DigitalScan:
                            _projector.DigitalZoomScan = (int)p.Value;
                            break;

                        case ProjectorCommand.Sharpness:
                            _projector.Sharpness = (int)p.Value;
                            break;

                        case ProjectorCommand.TemporalNoiseReduction:
                            _projector.TemporalNoiseReduction = (NoiseReduction)p.Value;
                            break;

                        case ProjectorCommand.BlockNoiseReduction:
                            _projector.BlockNoiseReduction = (NoiseReduction)p.Value;
                            break;

                        case ProjectorCommand.MosquitoNoiseReduction:
                            _projector.MosquitoNoiseReduction = (NoiseReduction)p.Value;
                            break;

                        case ProjectorCommand.HorizontalNoiseReduction:
                            _projector.HorizontalNoiseReduction = (NoiseReduction)p.Value;
                            break;

                        case ProjectorCommand.VerticalNoiseReduction:
                            _projector.VerticalNoiseReduction = (NoiseReduction)p.Value;
                            break;

                        case ProjectorCommand.VGAPhase:
                            _projector.VGATracking = (int)p.Value;
                            break;

                        case ProjectorCommand.VGASyncLevel:
                            _projector.VGASyncLevel = (int)p.Value;
                            break;

                        case ProjectorCommand.VGATracking:
                            _projector.VGAPhase = (int)p.Value;
                            break;

                        case ProjectorCommand.VPosition:
                            _projector.VertPosition = (int)p.Value;
                            break;

                        case ProjectorCommand.HPosition:
                            _projector.HorzPosition = (int)p.Value;
                            break;

                        case ProjectorCommand.WarpCustomMode:
                            _projector.WarpCustomModeEx = (WarpCustomMode2)p.Value;
                            break;

                        case ProjectorCommand.ActiveWarp:
                            _projector.ActiveWarp = (WarpMode)p.Value;
                            break;

                        case ProjectorCommand.HKeyStone:
                            _projector.HorzKeystone = (int)p.Value;
                            break;

                        case ProjectorCommand.VKeyStone:
                            _projector.VertKeystone = (int)p.Value;
                            break;

                        case ProjectorCommand.Rotation:
                            _projector.Rotation = (int)p.Value;
                            break;

                        case ProjectorCommand.HPinBarrel:
                            _projector.HorzPinBarrel = (int)p.Value;
                            break;

                        case ProjectorCommand.VPinBarrel:
                            _projector.VertPinBarrel = (int)p.Value;
                            break;

                        case ProjectorCommand.Corner4ULX:
                        case ProjectorCommand.Corner4ULY:
                            // Each corner is one point built from its X and Y controls, so a
                            // change to either axis writes both current values. For example, if
                            // ULX changes to 12 while ULY shows 5, Corner4UL becomes (12, 5).
                            _projector.Corner4UL = new Point(this.param4CornerULX.Value, this.param4CornerULY.Value);
                            break;

                        case ProjectorCommand.Corner4URX:
                        case ProjectorCommand.Corner4URY:
                            _projector.Corner4UR = new Point(this.param4CornerURX.Value, this.param4CornerURY.Value);
                            break;

                        case ProjectorCommand.Corner4LLX:
                        case ProjectorCommand.Corner4LLY:
                            _projector.Corner4LL = new Point(this.param4CornerLLX.Value, this.param4CornerLLY.Value);
                            break;

                        case ProjectorCommand.Corner4LRX:
                        case ProjectorCommand.Corner4LRY:
                            _projector.Corner4LR = new Point(this.param4CornerLRX.Value, this.param4CornerLRY.Value);
                            break;

                        case ProjectorCommand.ArcTop:
                            _projector.ArcTop = (int)p.Value;
                            break;

                        case ProjectorCommand.ArcBottom:
                            _projector.ArcBottom = (int)p.Value;
                            break;

                        case ProjectorCommand.ArcLeft:
                            _projector.ArcLeft = (int)p.Value;
                            break;

                        case ProjectorCommand.ArcRight:
                            _projector.ArcRight = (int)p.Value;
                            break;

                        case ProjectorCommand.Format3D:
                            _projector.Format3D = (Format3D)p.Value;
                            break;

                        case ProjectorCommand.DarkTime3D:
                            _projector.DarkTime3D = (DarkTime3D)p.Value;
                            break;

                        case ProjectorCommand.Dominance3D:
                            _projector.Dominance3D = (Dominance3D)p.Value;
                            break;

                        case ProjectorCommand.SynchOffset3D:
                            _projector.SynchOffset3D = (int)p.Value;
                            break;

                        case ProjectorCommand.SyncRef3D:
                            _projector.SyncRef3D = (SyncRef3D)p.Value;
                            break;

                        case ProjectorCommand.DLPlink3D:
                            _projector.DLPlink3D = (bool)p.Value;
                            break;

                        case ProjectorCommand.EdgeBlendStatus:
                            _projector.EdgeBlendStatus = (bool)p.Value;
                            break;

                        case ProjectorCommand.EdgeBlendAlignPattern:
                            _projector.EdgeBlendAlignPattern = (bool)p.Value;
                            break;

                        case ProjectorCommand.EdgeBlendTop:
                            // EB_WIDTH_OFF is the control value that stands for "off", and it is
                            // stored as width 0. Every other value is stored as it is. The same
                            // rule applies to all four edges.
                            _projector.EdgeBlendTop = ((int)p.Value == EB_WIDTH_OFF) ? 0 : (int)p.Value;
                            break;

                        case ProjectorCommand.EdgeBlendBottom:
                            _projector.EdgeBlendBottom = ((int)p.Value == EB_WIDTH_OFF) ? 0 : (int)p.Value;
                            break;

                        case ProjectorCommand.EdgeBlendLeft:
                            _projector.EdgeBlendLeft = ((int)p.Value == EB_WIDTH_OFF) ? 0 : (int)p.Value;
                            break;

                        case ProjectorCommand.EdgeBlendRight:
                            _projector.EdgeBlendRight = ((int)p.Value == EB_WIDTH_OFF) ? 0 : (int)p.Value;
                            break;

                        case ProjectorCommand.EdgeBlendBLUTop:
                            _projector.EdgeBlendBluTop = (int)p.Value;
                            break;

                        case ProjectorCommand.EdgeBlendBLUBottom:
                            _projector.EdgeBlendBluBottom = (int)p.Value;
                            break;

                        case ProjectorCommand.EdgeBlendBLULeft:
                            _projector.EdgeBlendBluLeft = (int)p.Value;
                            break;

                        case ProjectorCommand.EdgeBlendBLURight:
                            _projector.EdgeBlendBluRight = (int)p.Value;
                            break;

                        case ProjectorCommand.EdgeBlendBLURed:
                            _projector.EdgeBlendBluRed = (int)p.Value;
                            break;

                        case ProjectorCommand.EdgeBlendBLUGreen:
                            _projector.EdgeBlendBluGreen = (int)p.Value;
                            break;

                        case ProjectorCommand.EdgeBlendBLUBlue:
                            _projector.EdgeBlendBluBlue = (int)p.Value;
                            break;

                        case ProjectorCommand.BlankingTop:
                            _projector.BlankingTop = (int)p.Value;
                            break;

                        case ProjectorCommand.BlankingBottom:
                            _projector.BlankingBottom = (int)p.Value;
                            break;

                        case ProjectorCommand.BlankingLeft:
                            _projector.BlankingLeft = (int)p.Value;
                            break;

                        case ProjectorCommand.BlankingRight:
                            _projector.BlankingRight = (int)p.Value;
                            break;

                        case ProjectorCommand.Orientation:
                            _projector.Orientation = (Orientation)p.Value;
                            break;

                        case ProjectorCommand.StartupLogo:
                            _projector.StartupLogo = (bool)p.Value;
                            break;

                        case ProjectorCommand.BlankScreen:
                            _projector.BlankScreen = (BlankScreen1)p.Value;
                            break;

                        case ProjectorCommand.Trigger1:
                            _projector.Trigger1 = (Trigger)p.Value;
                            break;

                        case ProjectorCommand.Trigger2:
                            _projector.Trigger2 = (Trigger)p.Value;
                            break;

                        case ProjectorCommand.AutoSource:
                            _projector.AutoSource = (bool)p.Value;
                            break;

                        case ProjectorCommand.CoolingCondition:
                            _projector.CoolingCondition = (CoolingCondition)p.Value;
                            break;

                        case ProjectorCommand.ScreenSetting:
                            _projector.ScreenSetting = (ScreenSetting1)p.Value;
                            break;

                        case ProjectorCommand.HighAltitude:
                            _projector.HighAltitude = (Altitude3)p.Value;
                            break;

                        case ProjectorCommand.OSDLanguage:
                            _projector.OSDLanguage = (OSDLanguage1)p.Value;
                            break;

                        case ProjectorCommand.OSDMenuPos:
                            _projector.OSDMenuPos = (OSDMenuPosition)p.Value;
                            break;

                        case ProjectorCommand.OSDTransparency:
                            _projector.OSDTransparency = (OSDTransparency)p.Value;
                            break;

                        case ProjectorCommand.OSDTimer:
                            _projector.OSDTimer = (OSDTimer)p.Value;
                            break;

                        case ProjectorCommand.OSDMessageBox:
                            _projector.OSDMessageBox = (bool)p.Value;
                            break;

                        case ProjectorCommand.NetworkMode:
                            _projector.NetworkMode = (NetworkMode)p.Value;
                            break;

                        case ProjectorCommand.LanIP:
                            // LAN address fields are passed on as strings. Their format is not
                            // checked here, so any checking happens in the control or in the
                            // property setter.
                            _projector.LanIP = (string)p.Value;
                            break;

                        case ProjectorCommand.LanSubnet:
                            _projector.LanSubnet = (string)p.Value;
                            break;

                        case ProjectorCommand.LanGateway:
                            _projector.LanGateway = (string)p.Value;
                            break;

                        case ProjectorCommand.LanDNS:
                            _projector.LanDNS = (string)p.Value;
                            break;

                        case ProjectorCommand.LanDHCP:
                            _projector.LanDHCP = (bool)p.Value;
                            break;

                        case ProjectorCommand.LanAmxControl:
                            _projector.LanAmxControl = (bool)p.Value;
                            break;

                        case ProjectorCommand.LanPower:
                            _projector.LanPower = (bool)p.Value;
                            break;

                        case ProjectorCommand.LanMac:
                            break;

                        case ProjectorCommand.Shutter:
                            // The property is set only when the value differs from what the
                            // projector object already holds. The write below is begun either way,
                            // because valid stays true.
                            bool shutter = (bool)p.Value;
                            if (shutter != _projector.Shutter)
                                _projector.Shutter = shutter;
                            break;

                        case ProjectorCommand.Power:
                            bool power = (bool)p.Value;
                            // As with the shutter, the Power setter runs only on a real change,
                            // and BeginWriteParameter still follows.
                            if (power != _projector.Power)
                                _projector.Power = power;
                            break;

                        case ProjectorCommand.IREnable:
                            _projector.IREnable = (bool)p.Value;
                            break;

                        case ProjectorCommand.IRCode:
                            _projector.IRCode = (int)p.Value;
                            break;

                        case ProjectorCommand.PipMode:
                            _projector.PipMode = (bool)p.Value;
                            break;

                        case ProjectorCommand.PipInput:
                            _projector.PipInput = (PipInputEV)p.Value;
                            break;

                        case ProjectorCommand.PipPosition:
                            _projector.PipPosition = (PipPosition)p.Value;
                            break;

                        case ProjectorCommand.AutoPowerOn:
                            _projector.AutoPowerOn = (bool)p.Value;
                            break;

                        case ProjectorCommand.AutoPowerOff:
                            _projector.AutoPowerOff = (bool)p.Value;
                            break;

                        case ProjectorCommand.SchedulePower:
                            _projector.SchedulePower = (bool)p.Value;
                            break;

                        case ProjectorCommand.Schedule1OnDay:
                            // Schedule day and time values are strings, passed through with no
                            // parsing here.
                            _projector.Schedule1OnDay = (string)p.Value;
                            break;

                        case ProjectorCommand.Schedule1OnTime:
                            _projector.Schedule1OnTime = (string)p.Value;
                            break;

                        case ProjectorCommand.Schedule1OffDay:
                            _projector.Schedule1OffDay = (string)p.Value;
                            break;

                        case ProjectorCommand.Schedule1OffTime:
                            _projector.Schedule1OffTime = (string)p.Value;
                            break;

                        case ProjectorCommand.Schedule2OnDay:
                            _projector.Schedule2OnDay = (string)p.Value;
                            break;

                        case ProjectorCommand.Schedule2OnTime:
                            _projector.Schedule2OnTime = (string)p.Value;
                            break;

                        case ProjectorCommand.Schedule2OffDay:
                            _projector.Schedule2OffDay = (string)p.Value;
                            break;

                        case ProjectorCommand.Schedule2OffTime:
                            _projector.Schedule2OffTime = (string)p.Value;
                            break;

                        case ProjectorCommand.Date:
                            _projector.Date = (string)p.Value;
                            break;

                        case ProjectorCommand.Time:
                            _projector.Time = (string)p.Value;
                            break;

                        case ProjectorCommand.TimeZone:
                            _projector.TimeZone = (int)p.Value;
                            break;

                        // Commands without a case leave the projector untouched and begin no
                        // write.
                        default:
                            valid = false;
                            break;
                    }
                    // Runs only after a case has stored the value, so the write is begun for a
                    // property that has already been updated.
                    if (valid)
                    {
                        _projector.BeginWriteParameter(p.Parameter);
                    }

                }
                catch (Exception ex)
                {
                    // Any failure, such as a bad cast, a setter exception or an exception from
                    // BeginWriteParameter, is shown as a warning with this control as owner and
                    // its Text as caption. The failed edit is then dropped.
                    MessageBox.Show(this, ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }
        /// <summary>
        /// Re-evaluates the Laser pane when the laser mode changes. It does not check
        /// _internalChanging, so it also runs when code loads the value.
        /// </summary>
        private void paramLaserMode_ValueChanged(object sender, EventArgs e)
        {
            this.UpdateTaskPaneUI(CommandCategory.Laser);
        }    
        /// <summary>
        /// When the input changes, the Input pane controls are updated first and then the
        /// projector's category cache is reset. Values cached for the previous input are then not
        /// reused. _projector is used without a null check.
        /// </summary>
        internal void paramInput_ValueChanged(object sender, System.EventArgs e)
        {
            this.UpdateTaskPaneUI(CommandCategory.Input);
            _projector.ResetCategoryCache();
        }
        /// <summary>
        /// The color mode decides which Color pane controls apply, so that pane is re-evaluated.
        /// </summary>
        private void paramColorMode_ValueChanged(object sender, System.EventArgs e)
        {
            this.UpdateTaskPaneUI(CommandCategory.Color);
        }
        /// <summary>
        /// Re-evaluates the ColorMax pane whenever its mode value changes.
        /// </summary>
        private void paramColorMax_ValueChanged(object sender, System.EventArgs e)
        {
            this.UpdateTaskPaneUI(CommandCategory.ColorMax);
        }
        /// <summary>
        /// The 3D format decides which 3D controls apply, so the 3D pane is re-evaluated.
        /// </summary>
        private void param3DFormat_ValueChanged(object sender, System.EventArgs e)
        {
            this.UpdateTaskPaneUI(CommandCategory._3D);
        }
        /// <summary>
        /// Edge blend status and the four width handlers below all re-evaluate the EdgeBlend pane.
        /// A change to one edge can affect which other controls are usable.
        /// </summary>
        private void paramEBStatus_ValueChanged(object sender, System.EventArgs e)
        {
            this.UpdateTaskPaneUI(CommandCategory.EdgeBlend);
        }

        /// <summary>
        /// Top width change, for which the whole EdgeBlend pane is re-evaluated.
        /// </summary>
        private void paramEBWidthT_ValueChanged(object sender, System.EventArgs e)
        {
            this.UpdateTaskPaneUI(CommandCategory.EdgeBlend);
        }

        /// <summary>
        /// Bottom width change, for which the whole EdgeBlend pane is re-evaluated.
        /// </summary>
        private void paramEBWidthB_ValueChanged(object sender, System.EventArgs e)
        {
            this.UpdateTaskPaneUI(CommandCategory.EdgeBlend);
        }

        /// <summary>
        /// Left width change, for which the whole EdgeBlend pane is re-evaluated.
        /// </summary>
        private void paramEBWidthL_ValueChanged(object sender, System.EventArgs e)
        {
            this.UpdateTaskPaneUI(CommandCategory.EdgeBlend);
        }

        /// <summary>
        /// Right width change, for which the whole EdgeBlend pane is re-evaluated.
        /// </summary>
        private void paramEBWidthR_ValueChanged(object sender, System.EventArgs e)
        {
            this.UpdateTaskPaneUI(CommandCategory.EdgeBlend);
        }
        /// <summary>
        /// Re-evaluates the Network pane for the newly chosen LAN mode.
        /// </summary>
        private void paramLanMode_ValueChanged(object sender, System.EventArgs e)
        {
            this.UpdateTaskPaneUI(CommandCategory.Network);
        }
        /// <summary>
        /// Locks the manual address fields while DHCP is in effect, so values handed out by DHCP
        /// are not edited by hand.
        /// </summary>
        private void ParamLanDHCP_ValueChanged(object sender, System.EventArgs e)
        {
            // Both conditions are needed. If the DHCP control is disabled, as in any mode other
            // than Control, the fields stay editable even when DHCP is checked. For example,
            // Enabled=false with Value=true gives ReadOnly=false.
            bool readOnly = paramLanDHCP.Enabled && paramLanDHCP.Value;
            paramLanIP.ReadOnly = readOnly;
            paramLanSubnet.ReadOnly = readOnly;
            paramLanGateway.ReadOnly = readOnly;
            paramLanDNS.ReadOnly = readOnly;
            paramLanMac.ReadOnly = readOnly;
        }
        /// <summary>
        /// Re-evaluates the PIP pane so the input and position controls follow the PIP mode.
        /// </summary>
        private void paramPIPMode_ValueChanged(object sender, System.EventArgs e)
        {
            this.UpdateTaskPaneUI(CommandCategory.PIP);
        }
        /// <summary>
        /// Digital zoom affects pan and scan in the geometry pane, so the whole pane is reloaded
        /// rather than only re-evaluated.
        /// </summary>
        private void paramDigitalZoom_ValueChanged(object sender, EventArgs e)
        {
            RefreshTaskPane(taskPaneGeometry);
        }
        /// <summary>
        /// Handles the LAN mode selector on its own. It writes NetworkMode straight away and then
        /// sets the dependent DHCP and AMX controls to match.
        /// </summary>
        private void ParamLanMode_ValueChanged(object sender, EventArgs e)
        {
            // A user change writes the mode and reloads the Network pane. A change made by code
            // skips both, but the enabling below still runs so the controls match the current
            // mode.
            if (!_internalChanging)
            {
                _projector.NetworkMode = (NetworkMode)paramLanMode.Value;
                _projector.BeginWriteParameter(ProjectorCommand.NetworkMode);
                this.RefreshTaskPane(taskPaneNetworkSetup);
            }
            // DHCP and AMX control can be edited only in Control mode. The mode is read from
            // _projector, so after a refresh the controls follow the stored mode, not the
            // selector.
            paramLanDHCP.Enabled = _projector.NetworkMode == NetworkMode.Control;
            paramLanAmxControl.Enabled = _projector.NetworkMode == NetworkMode.Control;
            // In DHCP mode both options are cleared. _internalChanging is raised around the change
            // so that clearing them does not send two more writes to the projector, and then left
            // as it was, so a pane update that had raised it stays unsent.
            if (_projector.NetworkMode == NetworkMode.Service)
            {
                bool internalChanging = _internalChanging;
                _internalChanging = true;
                paramLanDHCP.Value = false;
                paramLanAmxControl.Value = false;
                _internalChanging = internalChanging;
            }
        }
        
        /// <summary>
        /// Projector status events only refresh the power status view, not the parameter panes.
        /// </summary>
        private void _selectedProjector_StatusChanged(object sender, EventArgs e)
        {
            this.PowerStatusViewUpdate();
        }

        /// <summary>
        /// Depth-first walk of the whole control tree under parent. Every ParameterControl at any
        /// depth is given the shared ProjectorParameters list.
        /// </summary>
        internal void BindParameterControls(Control parent)
        {
            for (int i = 0; i < parent.Controls.Count; i++)
            {
                Control child = parent.Controls[i];
                // A ParameterControl that has child controls is also walked, so nested parameter
                // controls are reached too.
                if (child is ParameterControl)
                    (child as ParameterControl).ParametersList = ProjectorParameters.Parameters;
                if (child.Controls.Count > 0)
                    this.BindParameterControls(child);
            }
        }
        
        /// <summary>
        /// Switches the active warp mode from the combo box. It enables the settings group for that
        /// mode and then writes ActiveWarp to the projector.
        /// </summary>
        private void cboWarpMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_projector == null) return;
            // No write is sent before the handle exists or while code is setting the selection, so
            // filling the combo does not change the projector.
            if (this.IsHandleCreated && !_internalChanging)
            {
                // The selected index is cast straight to WarpMode, so the combo items must stay in
                // the same order as the enum values.
                WarpMode mode = (WarpMode)cboWarpMode.SelectedIndex;
                paramCustomWarp.Enabled = (mode == WarpMode.CustomWarp);
                buttonResetWarp.Enabled = !(mode == WarpMode.CustomWarp);  // Can only reset if in a non-custom mode

                // Keystone also switches the Rotation group off, and Pincushion switches off both
                // Keystone and Rotation. The other modes name only their own group.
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
                    default:
                        // Any mode without its own case, CustomWarp included, passes null as the
                        // group.
                        EnableWarpSettings(null, true, true);
                        break;
                }
                // Stored on the projector and written after the UI is set up, in the same order
                // Parameter_ValueChanged uses.
                _projector.ActiveWarp = mode;
                _projector.BeginWriteParameter(ProjectorCommand.ActiveWarp);
            }
        }
        #region ITasksControl Members
        /// <summary>
        /// Detaches from the current projector and returns to a disabled Home pane. After this,
        /// edits change no device until a view is selected again.
        /// </summary>
        public void Reset()
        {
            _selectedView = null;
            if (_projector != null)
                _projector.StatusChanged -= new EventHandler(_selectedProjector_StatusChanged);
            _projector = null;
            // Reset to Home before selecting the pane, so the enabled check uses the Home
            // category.
            _selectedcategory = CommandCategory.Home;
            this.panelGroupContainer.SelectedPanel = taskPaneHome;
            this.panelGroupContainer.SelectedPanel.Enabled = false;
        }
        /// <summary>
        /// Reloads the visible pane from the projector. The Home pane is never reloaded, and with
        /// no selected panel nothing happens.
        /// </summary>
        public override void Refresh()
        {
            if (panelGroupContainer.SelectedPanel != null && _selectedcategory != CommandCategory.Home)
                this.RefreshTaskPane(panelGroupContainer.SelectedPanel);
        }
        /// <summary>
        /// Shows Home without touching _previousTaskPane.
        /// </summary>
        public void SelectHomeTaskPane()
        {
            this.panelGroupContainer.SelectedPanel = this.taskPaneHome;
        }
        /// <summary>
        /// Returns to the remembered pane, or to Home when none is remembered or it is already
        /// shown. Clearing it afterwards means a second call always goes to Home.
        /// </summary>
        public void SelectPreviousTaskPane()
        {
            if (_previousTaskPane == null || _previousTaskPane == panelGroupContainer.SelectedPanel)
                this.panelGroupContainer.SelectedPanel = this.taskPaneHome;
            else
                this.panelGroupContainer.SelectedPanel = _previousTaskPane;

            _previousTaskPane = null;
        }
        /// <summary>
        /// Maps a category to its pane and shows it. Categories the current projector state does
        /// not allow are sent to Home instead.
        /// </summary>
        public void SelectTaskPane(CommandCategory category)
        {
            // Stays null for a category that has no case here. If that category is enabled,
            // nothing changes on screen.
            Panel selTaskPane = null;
            switch (category)
            {
                case CommandCategory.Home:
                    selTaskPane = taskPaneHome;
                    break;
                case CommandCategory.Input:
                    selTaskPane = taskPaneInput;
                    break;
                case CommandCategory.Lens:
                    selTaskPane = taskPaneLens;
                    break;
                case CommandCategory.Image:
                    selTaskPane = taskPaneImage;
                    break;
                case CommandCategory.Color:
                    selTaskPane = taskPaneColor;
                    break;
                case CommandCategory.ColorMax:
                    selTaskPane = taskPaneColorMax;
                    break;
                case CommandCategory.ColorPoints:
                    selTaskPane = taskPaneManualColorMatching;
                    break;
                case CommandCategory.Geometry:
                    selTaskPane = taskPaneGeometry;
                    break;
                case CommandCategory.SizePosition:
                    selTaskPane = taskPaneSizePos;
                    break;
                case CommandCategory.Blanking:
                    selTaskPane = taskPaneBlanking;
                    break;
                case CommandCategory.EdgeBlend:
                    selTaskPane = taskPaneEB;
                    break;
                case CommandCategory.Warp:
                    selTaskPane = taskPaneWarp;
                    break;
                case CommandCategory._3D:
                    selTaskPane = taskPane3D;
                    break;
                // Laser and Lamp share one pane, so either category opens taskPaneLaser.
                case CommandCategory.Laser:
                case CommandCategory.Lamp:
                    selTaskPane = taskPaneLaser;
                    break;
                case CommandCategory.VideoFilters:
                    selTaskPane = taskPaneVideoFilters;
                    break;
                case CommandCategory.Information:
                    selTaskPane = taskPaneInformation;
                    break;
                case CommandCategory.SysInfo:
                    selTaskPane = taskPaneSystemInformation;
                    break;
                case CommandCategory.ThermalInfo:
                    selTaskPane = taskPaneThermalInformation;
                    break;
                case CommandCategory.ErrorInfo:
                    selTaskPane = taskPaneErrorInformation;
                    break;
                case CommandCategory.VGA:
                    selTaskPane = taskPaneVGASetup;
                    break;
                case CommandCategory.Setup:
                    selTaskPane = taskPaneSetup;
                    break;
                case CommandCategory.Presets:
                    selTaskPane = taskPanePresets;
                    break;
                case CommandCategory.Network:
                    selTaskPane = taskPaneNetworkSetup;
                    break;
                case CommandCategory.IR:
                    selTaskPane = taskPaneIR;
                    break;
                case CommandCategory.PIP:
                    selTaskPane = taskPanePIP;
                    break;
                case CommandCategory.ClockAdjust:
                    selTaskPane = taskPaneClockAdjust;
                    break;
                case CommandCategory.Power:
                    selTaskPane = taskPanePower;
                    break;
            }

            // Check if the new pane requested is enabled
            if (!IsTaskPaneEnabled(category))
            {
                // For example, asking for an unmapped category that is not enabled still shows
                // Home, because this replaces the null.
                selTaskPane = taskPaneHome;
            }

            if (selTaskPane != null)
            {
                // Remove the "previous" task pane since we are moving to somewhere new
                _previousTaskPane = null;
                // DisplayTaskPane shows the pane, and that in turn updates _selectedcategory
                // through SelectedPanelChanged for panels whose Tag is set.
                this.DisplayTaskPane(selTaskPane);
            }
        }
        /// <summary>
        /// Updates the current pane's enabled state only when the status belongs to the view shown
        /// here. Updates for other views are ignored.
        /// </summary>
        public void UpdateStatus(ProjectorViewElement viewElement)
        {
            if (viewElement == _selectedView)
            {
                panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
            }
        }
        /// <summary>
        /// Attaches the control to a projector view. It moves the StatusChanged subscription, loads
        /// the configuration when that is possible, and redisplays the current pane with the new
        /// values.
        /// </summary>
        internal void SelectTaskView(ProjectorViewElement viewElement)
        {
            // Unsubscribing from the old projector first keeps this control from handling status
            // events from two projectors, or the same one twice.
            if (_projector != null)
                _projector.StatusChanged -= new EventHandler(_selectedProjector_StatusChanged);
            // A missing view or projector puts the control in the same disabled Home state as
            // Reset.
            if (viewElement == null || viewElement.Projector == null)
            {
                _selectedView = null;
                _projector = null;
                this.panelGroupContainer.SelectedPanel = this.taskPaneHome;
                this.panelGroupContainer.SelectedPanel.Enabled = false;
            }
            else
            {
                _selectedView = viewElement;
                // A projector that is not a Projector becomes null here, and the subscription on
                // the next line then throws.
                _projector = viewElement.Projector as Projector;

                _projector.StatusChanged += new EventHandler(_selectedProjector_StatusChanged);
                // Configuration is read and panes initialised only for a connected, unlocked
                // projector. Otherwise the panes keep their old contents while the status view
                // still updates.
                if (viewElement.IsProjectorConnected && !viewElement.Locked)
                {
                    this.ReadProjectorConfiguration();
                    this.InitializeTaskPanes(viewElement);
                    // A non-Home pane stays selected and is redisplayed, so it shows the newly
                    // loaded projector's values.
                    if (!(panelGroupContainer.SelectedPanel == taskPaneHome))
                        this.DisplayTaskPane(panelGroupContainer.SelectedPanel);
                }
                // Runs in every case where a projector is attached, connected or not.
                this.PowerStatusViewUpdate();
            }
        }
        #endregion

        /// <summary>
        /// Keeps _selectedcategory in step with the visible panel and enables the panel only when
        /// that category is allowed.
        /// </summary>
        private void panelGroupContainer_SelectedPanelChanged(object sender, EventArgs e)
        {
            // Each pane's Tag holds its CommandCategory. A panel with no Tag keeps the previous
            // category, so the enabled check below uses that older value.
            if (panelGroupContainer.SelectedPanel.Tag != null)
                _selectedcategory = (CommandCategory)panelGroupContainer.SelectedPanel.Tag;

            panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
        }
    }
}
