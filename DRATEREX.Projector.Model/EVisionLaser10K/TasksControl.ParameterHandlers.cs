/*
 * Turns edits made in the task-pane parameter controls into property writes on the selected
 * projector, then asks that projector to send the changed parameter with BeginWriteParameter.
 * Parameter_ValueChanged is the shared path: it reads the sending control's Parameter, unboxes its
 * Value to the type of the matching projector property, assigns it, and starts the write. The
 * _internalChanging flag is shared state that turns this path off while code fills controls
 * itself, so those values are not written back. The smaller handlers only rebuild or refresh a
 * task pane, and the rest handle warp mode selection, network field enabling, parameter-list
 * binding, and task pane navigation and reset.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DRATEREX.Tools;
using DRATEREX.Controls;

namespace DRATEREX.Projector.Model.EVisionLaser10K
{
	public partial class TasksControl : System.Windows.Forms.UserControl, ITasksControl
	{
        #region HandlePropertiesChanged

        /// <summary>
        /// Shared ValueChanged handler for the ParameterControls. It maps control.Parameter to one
        /// projector property, stores the control's value there, and then requests a write of that
        /// one parameter. If the sender is not a ParameterControl, the 'as' cast gives null and
        /// reading its Parameter throws inside the try, so the message box below shows it.
        /// </summary>
        private void Parameter_ValueChanged(object sender, EventArgs e)
        {
            // Code that sets control values itself raises _internalChanging first, as
            // ParamLanMode_ValueChanged does. This early return keeps those values from being
            // stored again and echoed back to the projector.
            if (_internalChanging) return;
            // With no projector selected, the edit stays in the control only and nothing is stored
            // or sent.
            if (_selectedProjector != null)
            {
                // Stays true for every listed case, including ones that assign nothing. Only the
                // default branch clears it.
                bool parameterChanged = true;
                ParameterControl control = sender as ParameterControl;
                // An exception from a cast or a property setter skips BeginWriteParameter and is
                // shown by the catch below. The projector then receives nothing for that
                // change.
                try
                {
                    // Each case unboxes control.Value to the exact property type. A boxed value of
                    // another type, such as a long or a string for an int property, throws
                    // InvalidCastException. That exception lands in the catch, so the setter and
                    // BeginWriteParameter are both skipped.
                    switch (control.Parameter)
                    {
                        #region Input
                        case ProjectorCommand.Input:
                            _selectedProjector.Input = (InputEV)control.Value;
                            break;
                        case ProjectorCommand.TestPattern:
                            _selectedProjector.TestPattern =(TestPattern1) control.Value;
                            break;
                        // Besides storing the lock, this case turns the lens movement panels, the
                        // direction and center buttons, and the lens type control on or off
                        // together. Each Enabled value is read back from the projector property,
                        // not from the control, so the UI follows what the property holds after
                        // the setter runs.
                        case ProjectorCommand.LensLock:
                            _selectedProjector.LensLock = (bool)control.Value;
                            panelLensFocus.Enabled = !_selectedProjector.LensLock;
                            panelLensSaveRecall.Enabled = !_selectedProjector.LensLock;
                            panelLensZoom.Enabled = !_selectedProjector.LensLock;
                            buttonLensCenter.Enabled = !_selectedProjector.LensLock;
                            buttonLensDown.Enabled = !_selectedProjector.LensLock;
                            buttonLensUp.Enabled = !_selectedProjector.LensLock;
                            buttonLensLeft.Enabled = !_selectedProjector.LensLock;
                            buttonLensRight.Enabled = !_selectedProjector.LensLock;
                            paramLensType.Enabled = !_selectedProjector.LensLock;
                            break;
						// Lens type is one of the controls that the LensLock case disables, so
						// while the lock is on this case is only reached by code, not by the user.
						case ProjectorCommand.LensType:
							_selectedProjector.LensType =(LensTypeEV)control.Value;
							break;
                        #endregion

                        #region Color
                        case ProjectorCommand.ColorTemp:
                            _selectedProjector.ColorTemp = (ColorTemp)control.Value;
                            break;
                        case ProjectorCommand.ColorSpace:
                            _selectedProjector.ColorSpace = (ColorSpace)control.Value;
                            break;
                        case ProjectorCommand.ColorMode:
                            _selectedProjector.ColorMode =(ColorMode) control.Value;
                            break;
                        case ProjectorCommand.ColorMax:
                            _selectedProjector.ColorMax =(ColorMax) control.Value;
                            break;
                        case ProjectorCommand.RedGain:
                            _selectedProjector.RedGain = (int)control.Value;
                            break;
                        case ProjectorCommand.GreenGain:
                            _selectedProjector.GreenGain = (int)control.Value;
                            break;
                        case ProjectorCommand.BlueGain:
                            _selectedProjector.BlueGain = (int)control.Value;
                            break;
                        case ProjectorCommand.RedLift:
                            _selectedProjector.RedLift = (int)control.Value;
                            break;
                        case ProjectorCommand.GreenLift:
                            _selectedProjector.GreenLift = (int)control.Value;
                            break;
                        case ProjectorCommand.BlueLift:
                            _selectedProjector.BlueLift = (int)control.Value;
                            break;
						// The hue, saturation, gain and white balance cases below each pass a
						// plain int straight to the matching property. Any range limits come from
						// the control or the property, not from this method.
						case ProjectorCommand.AutoTestPattern:
							_selectedProjector.AutoTestPattern = (bool)control.Value;
							break;
						case ProjectorCommand.HSGHueRed:
							_selectedProjector.HSGHueRed = (int)control.Value;
							break;
						case ProjectorCommand.HSGHueGreen:
							_selectedProjector.HSGHueGreen = (int)control.Value;
							break;
						case ProjectorCommand.HSGHueBlue:
							_selectedProjector.HSGHueBlue = (int)control.Value;
							break;
						case ProjectorCommand.HSGHueCyan:
							_selectedProjector.HSGHueCyan = (int)control.Value;
							break;
						case ProjectorCommand.HSGHueMagenta:
							_selectedProjector.HSGHueMagenta = (int)control.Value;
							break;
						case ProjectorCommand.HSGHueYellow:
							_selectedProjector.HSGHueYellow = (int)control.Value;
							break;
						case ProjectorCommand.HSGSaturationRed:
							_selectedProjector.HSGSaturationRed = (int)control.Value;
							break;
						case ProjectorCommand.HSGSaturationGreen:
							_selectedProjector.HSGSaturationGreen = (int)control.Value;
							break;
						case ProjectorCommand.HSGSaturationBlue:
							_selectedProjector.HSGSaturationBlue = (int)control.Value;
							break;
						case ProjectorCommand.HSGSaturationCyan:
							_selectedProjector.HSGSaturationCyan = (int)control.Value;
							break;
						case ProjectorCommand.HSGSaturationMagenta:
							_selectedProjector.HSGSaturationMagenta = (int)control.Value;
							break;
						case ProjectorCommand.HSGSaturationYellow:
							_selectedProjector.HSGSaturationYellow = (int)control.Value;
							break;
						case ProjectorCommand.HSGGainRed:
							_selectedProjector.HSGGainRed = (int)control.Value;
							break;
						case ProjectorCommand.HSGGainGreen:
							_selectedProjector.HSGGainGreen = (int)control.Value;
							break;
						case ProjectorCommand.HSGGainBlue:
							_selectedProjector.HSGGainBlue = (int)control.Value;
							break;
						case ProjectorCommand.HSGGainCyan:
							_selectedProjector.HSGGainCyan = (int)control.Value;
							break;
						case ProjectorCommand.HSGGainMagenta:
							_selectedProjector.HSGGainMagenta = (int)control.Value;
							break;
						case ProjectorCommand.HSGGainYellow:
							_selectedProjector.HSGGainYellow = (int)control.Value;
							break;
						case ProjectorCommand.HSGWhiteBalanceRed:
							_selectedProjector.HSGWhiteBalanceRed = (int)control.Value;
							break;
						case ProjectorCommand.HSGWhiteBalanceGreen:
							_selectedProjector.HSGWhiteBalanceGreen = (int)control.Value;
							break;
						case ProjectorCommand.HSGWhiteBalanceBlue:
							_selectedProjector.HSGWhiteBalanceBlue = (int)control.Value;
							break;

                        #endregion

                        #region Projector
                        case ProjectorCommand.Brightness:
                            _selectedProjector.Brightness = (int)control.Value;
                            break;
                        case ProjectorCommand.Contrast:
                            _selectedProjector.Contrast = (int)control.Value;
                            break;
                        case ProjectorCommand.Gamma:
                            // Enum-typed settings such as Gamma are unboxed straight to the enum.
                            // A boxed int of the same underlying type also unboxes here, so a
                            // control that keeps an index still works if the enum is int-based.
                            _selectedProjector.Gamma =(Gamma) control.Value;
                            break;
                        case ProjectorCommand.Hue:
                            _selectedProjector.Hue = (int)control.Value;
                            break;
                        case ProjectorCommand.Saturation:
                            _selectedProjector.Saturation = (int)control.Value;
                            break;
                        case ProjectorCommand.Freeze:
                            _selectedProjector.Freeze = (bool)control.Value;
                            break;
                        case ProjectorCommand.PictureMode:
                            _selectedProjector.PictureMode = (PicMode)control.Value;
                            break;
                        case ProjectorCommand.DynamicBlack :
                            _selectedProjector.DynamicBlack = (bool)control.Value;
                            break;
                        case ProjectorCommand.LaserMode:
                            _selectedProjector.LaserMode = (LaserMode)control.Value;
                            break;
                        case ProjectorCommand.LaserPower:
                            _selectedProjector.LaserPower =(int) control.Value;
                            break;
                        // Once ConstantBrightness is stored, the Projector pane is rebuilt so its
                        // other controls match the new setting. The write request only starts
                        // after that, at the end of the method.
                        case ProjectorCommand.ConstantBrightness:
                            _selectedProjector.ConstantBrightness = (bool)control.Value;
                            UpdateTaskPaneUI(CommandCategory.Projector);
                            break;
                            
                        #endregion

                        #region Scaling
                        // The ScreenFormat command feeds the AspectRatio property, and the
                        // DigitalPan and DigitalScan commands below feed DigitalZoomPan and
                        // DigitalZoomScan. Command names and property names differ for these
                        // cases.
                        case ProjectorCommand.ScreenFormat:
                             _selectedProjector.AspectRatio =(AspectRatio) control.Value;
                            break;
                        case ProjectorCommand.Overscan:
                            _selectedProjector.OverScan =(Overscan) control.Value;
                            break;
                        case ProjectorCommand.DigitalZoom:
                            _selectedProjector.DigitalZoom = (int)control.Value;
                            break;
                        case ProjectorCommand.DigitalPan:
                            _selectedProjector.DigitalZoomPan = (int)control.Value;
                            break;
                        case ProjectorCommand.DigitalScan:
                            _selectedProjector.DigitalZoomScan = (int)control.Value;
                            break;
                        case ProjectorCommand.Sharpness:
                            _selectedProjector.Sharpness = (int)control.Value;
                            break;
						case ProjectorCommand.TemporalNoiseReduction:
							_selectedProjector.TemporalNoiseReduction =(NoiseReduction) control.Value;
							break;
						case ProjectorCommand.BlockNoiseReduction:
							_selectedProjector.BlockNoiseReduction = (NoiseReduction)control.Value;
							break;
						case ProjectorCommand.MosquitoNoiseReduction:
							_selectedProjector.MosquitoNoiseReduction = (NoiseReduction)control.Value;
							break;
						case ProjectorCommand.HorizontalNoiseReduction:
							_selectedProjector.HorizontalNoiseReduction = (NoiseReduction)control.Value;
							break;
						case ProjectorCommand.VerticalNoiseReduction:
							_selectedProjector.VerticalNoiseReduction = (NoiseReduction)control.Value;
							break;
					    case ProjectorCommand.VGATracking:
							_selectedProjector.VGATracking = (int)control.Value;
							break;
						case ProjectorCommand.VGASyncLevel:
							_selectedProjector.VGASyncLevel = (int)control.Value;
							break;
						case ProjectorCommand.VGAPhase:
							_selectedProjector.VGAPhase = (int)control.Value;
							break;
                        #endregion

                        #region Geometry

                        case ProjectorCommand.VPosition:
                            _selectedProjector.VertPosition = (int)control.Value;
                            break;
                        case ProjectorCommand.HPosition:
                            _selectedProjector.HorzPosition = (int)control.Value;
                            break;
                        case ProjectorCommand.ActiveWarp:
                            _selectedProjector.ActiveWarp = (WarpMode1)control.Value;
                            break;
                        case ProjectorCommand.HKeyStone:
                            _selectedProjector.HorzKeystone = (int)control.Value;
                            break;
                        case ProjectorCommand.VKeyStone:
                            _selectedProjector.VertKeystone = (int)control.Value;
                            break;
                        case ProjectorCommand.Rotation:
                            _selectedProjector.Rotation = (int)control.Value;
                            break;
                        case ProjectorCommand.HPinBarrel:
                            _selectedProjector.HorzPinBarrel = (int)control.Value;
                            break;
                        case ProjectorCommand.VPinBarrel:
                            _selectedProjector.VertPinBarrel = (int)control.Value;
                            break;
                        // The X and Y commands of each corner share one case. Either axis builds a
                        // Point from both axis controls read directly, not from control.Value, so
                        // editing one coordinate also sends the current value of the other.
                        // Example: changing only ULY to 5 while ULX shows 12 stores Point(12, 5).
                        case ProjectorCommand.Corner4ULX :
                        case ProjectorCommand.Corner4ULY:
                            _selectedProjector.Corner4UL = new Point(param4CornerULX.Value, param4CornerULY.Value);
                            break;
                        case ProjectorCommand.Corner4URX:
                        case ProjectorCommand.Corner4URY:
                            _selectedProjector.Corner4UR = new Point(param4CornerURX.Value, param4CornerURY.Value);
                            break;
                        case ProjectorCommand.Corner4LLX:
                        case ProjectorCommand.Corner4LLY:
                            _selectedProjector.Corner4LL= new Point(param4CornerLLX.Value, param4CornerLLY.Value);
                            break;
                        case ProjectorCommand.Corner4LRX:
                        case ProjectorCommand.Corner4LRY:
                            _selectedProjector.Corner4LR = new Point(param4CornerLRX.Value, param4CornerLRY.Value);
                            break;
                        case ProjectorCommand.ArcTop:
                            _selectedProjector.ArcTop = (int)control.Value;
                            break;
                        case ProjectorCommand.ArcBottom:
                            _selectedProjector.ArcBottom = (int)control.Value;
                            break;
                        case ProjectorCommand.ArcLeft:
                            _selectedProjector.ArcLeft = (int)control.Value;
                            break;
                        case ProjectorCommand.ArcRight:
                            _selectedProjector.ArcRight = (int)control.Value;
                            break;
                        #endregion

                        #region 3D
                        case ProjectorCommand.Format3D:
                            _selectedProjector.Format3D =(Format3D) control.Value;
                            break;
                        case ProjectorCommand.DarkTime3D:
                            _selectedProjector.DarkTime3D =(DarkTime3D) control.Value;
                            break;
                        case ProjectorCommand.Dominance3D:
                            _selectedProjector.Dominance3D =(Dominance3D) control.Value;
                            break;
                        case ProjectorCommand.SynchOffset3D:
                            _selectedProjector.SynchOffset3D =(int) control.Value;
                            break;
                        case ProjectorCommand.SyncRef3D:
                            _selectedProjector.SyncRef3D =(SyncRef3D) control.Value;
                            break;
                        case ProjectorCommand.DLPlink3D:
                            _selectedProjector.DLPlink3D = (bool)control.Value;
                            break;
                        #endregion

                        #region Blending
                        case ProjectorCommand.EdgeBlendStatus:
                            _selectedProjector.EdgeBlendStatus = (bool)control.Value;
                            break;
                        case ProjectorCommand.EdgeBlendAlignPattern:
                            _selectedProjector.EdgeBlendAlignPattern= (bool)control.Value;
                            break;
                        case ProjectorCommand.EdgeBlendTop:
                            // EB_WIDTH_OFF is a marker value that the width controls can show. It
                            // is stored as 0, and any other value passes through unchanged. The
                            // same mapping is repeated for the bottom, left and right edges.
                            _selectedProjector.EdgeBlendTop = ((int)control.Value == EB_WIDTH_OFF) ? 0 : (int)control.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBottom:
                            _selectedProjector.EdgeBlendBottom = ((int)control.Value == EB_WIDTH_OFF) ? 0 : (int)control.Value;
                            break;
                        case ProjectorCommand.EdgeBlendLeft:
                            _selectedProjector.EdgeBlendLeft = ((int)control.Value == EB_WIDTH_OFF) ? 0 : (int)control.Value;
                            break;
                        case ProjectorCommand.EdgeBlendRight:
                            _selectedProjector.EdgeBlendRight = ((int)control.Value == EB_WIDTH_OFF) ? 0 : (int)control.Value;
                            break;
                        // The BLU values, unlike the widths above, have no off marker. Whatever
                        // the control holds is stored as is.
                        case ProjectorCommand.EdgeBlendBLUTop :
                            _selectedProjector.EdgeBlendBluTop = (int)control.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUBottom:
                            _selectedProjector.EdgeBlendBluBottom = (int)control.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLULeft:
                            _selectedProjector.EdgeBlendBluLeft = (int)control.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLURight:
                            _selectedProjector.EdgeBlendBluRight = (int)control.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLURed:
                            _selectedProjector.EdgeBlendBluRed = (int)control.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUGreen:
                            _selectedProjector.EdgeBlendBluGreen = (int)control.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUBlue:
                            _selectedProjector.EdgeBlendBluBlue = (int)control.Value;
                            break;
                        #endregion

                        #region Blanking
                        case ProjectorCommand.BlankingTop:
                            _selectedProjector.BlankingTop = (int)control.Value;
                            break;
                        case ProjectorCommand.BlankingBottom:
                            _selectedProjector.BlankingBottom= (int)control.Value;
                            break;
                        case ProjectorCommand.BlankingLeft:
                            _selectedProjector.BlankingLeft= (int)control.Value;
                            break;
                        case ProjectorCommand.BlankingRight:
                            _selectedProjector.BlankingRight = (int)control.Value;
                            break;
                        #endregion

                        #region Set-Up
                        
                        // The Orientation type is written out in full with its DRATEREX.Tools
                        // namespace here.
                        case ProjectorCommand.Orientation:
                            _selectedProjector.Orientation =(DRATEREX.Tools.Orientation) control.Value;
                            break;
                        case ProjectorCommand.Logo:
                            _selectedProjector.StartupLogo =(StartupLogo) control.Value;
                            break;
                        case ProjectorCommand.BlankScreen:
                            _selectedProjector.BlankScreen =(BlankScreen1) control.Value;
                            break;
                        case ProjectorCommand.Latency:
                            _selectedProjector.ImageLatency =(ImageLatency) control.Value;
                            break;
                        case ProjectorCommand.Trigger1:
                            _selectedProjector.Trigger1 =(Trigger) control.Value;
                            break;
                        case ProjectorCommand.Trigger2:
                            _selectedProjector.Trigger2 =(Trigger) control.Value;
                            break;
                        case ProjectorCommand.AutoSource:
                            _selectedProjector.AutoSource =(bool) control.Value;
                            break;
						// After the custom warp mode is stored, the warp pane layout is refreshed
						// before the write request starts.
						case ProjectorCommand.WarpCustomMode :
							_selectedProjector.WarpCustomMode=(WarpCustomMode2)control.Value;
							UpdateWarpTaskPaneUI();
							break;
                        #endregion

                        #region TroubleShooting
                        case ProjectorCommand.CoolingCondition :
                            _selectedProjector.CoolingCondition=(CoolingCondition)control.Value;
                            break;
                        case ProjectorCommand.ScreenSetting:
                            _selectedProjector.ScreenSetting=(ScreenSetting1)control.Value;
                            break;
                        case ProjectorCommand.HighAltitude:
                            _selectedProjector.HighAltitude=(Altitude) control.Value;
                            break;
                        #endregion

                        #region OSD
						case ProjectorCommand.OSDLanguage:
                            _selectedProjector.OSDLanguage=(OSDLanguage)control.Value;
                            break;
                        case ProjectorCommand.OSDMenuPos:
                            _selectedProjector.OSDMenuPos=(OSDMenuPosition)control.Value;
                            break;
                        case ProjectorCommand.OSDTransparency:
                            _selectedProjector.OSDTransparency = (OSDTransparency)control.Value;
                            break;
                        case ProjectorCommand.OSDTimer:
                            _selectedProjector.OSDTimer =(OSDTimer) control.Value;
                            break;
                        case ProjectorCommand.OSDMessageBox:
                            _selectedProjector.OSDMessageBox =(bool) control.Value;
                            break;
                        #endregion

                        #region Network
						// Network mode can also reach the projector through
						// ParamLanMode_ValueChanged, which stores and writes NetworkMode on its
						// own.
						case ProjectorCommand.NetworkMode:
							_selectedProjector.NetworkMode=(NetworkMode) control.Value;
							break;
						// The address fields are stored as strings exactly as the control gives
						// them. No parsing or format check happens in this method.
						case ProjectorCommand.LanIP:
							_selectedProjector.LanIP=(string)(control.Value);
							break;
						case ProjectorCommand.LanSubnet:
							_selectedProjector.LanSubnet=(string)(control.Value);
							break;
						case ProjectorCommand.LanGateway:
							_selectedProjector.LanGateway=(string)(control.Value);
							break;
						case ProjectorCommand.LanDNS:
							_selectedProjector.LanDNS=(string)(control.Value);
							break;
						case ProjectorCommand.LanDHCP:
							_selectedProjector.LanDHCP=(bool)(control.Value);
							break;
						case ProjectorCommand.LanAmxControl:
							_selectedProjector.LanAmxControl=(bool)(control.Value);
							break;
						case ProjectorCommand.LanPower:
							_selectedProjector.LanPower=(bool)(control.Value);
							break;
						// No property is assigned for LanMac. parameterChanged stays true, so
						// BeginWriteParameter is still called with LanMac.
						case ProjectorCommand.LanMac:
							break;

                        #endregion

                        #region PowerOnOff
                        // Shutter and power setters run only when the value differs from the
                        // current property. The write request is still made even when the value is
                        // unchanged.
                        case ProjectorCommand.Shutter :
                            bool shutter = (bool)(control.Value);
                            if (shutter != _selectedProjector.Shutter)
                                _selectedProjector.Shutter = shutter;
                            break;
                        case ProjectorCommand.PowerOnOff:
                            bool power = (bool)(control.Value);
                            if (power != _selectedProjector.Power)
                                _selectedProjector.Power = power;
                            break;
                        #endregion

                        #region RemoteControl
                        case ProjectorCommand.IREnable:
                            _selectedProjector.IREnable = (bool)(control.Value);
                            break;
                        case ProjectorCommand.IRCode:
                            _selectedProjector.IRCode =(int) (control.Value);
                            break;
                        #endregion

                        #region PIP
                        case ProjectorCommand.PipEnable:
                            _selectedProjector.PipMode = (bool)control.Value;
                            break;
                        case ProjectorCommand.PipInput:
                            _selectedProjector.PipInput =(PipInputEV) control.Value;
                            break;
                        case ProjectorCommand.PipPosition:
                            _selectedProjector.PipPosition =(PipPosition)control.Value;
                            break;

                        #endregion

                        #region Power Management
                        // The schedule, date and time values below are passed as strings. Only
                        // TimeZone is an int.
                        case ProjectorCommand.AutoPowerOn:
                            _selectedProjector.AutoPowerOn =(bool) control.Value;
                            break;
                        case ProjectorCommand.AutoPowerOff:
                            _selectedProjector.AutoPowerOff = (bool)control.Value;
                            break;
                        case ProjectorCommand.SchedulePower:
                            _selectedProjector.SchedulePower = (bool)control.Value;
                            break;
                        case ProjectorCommand.Schedule1OnDay:
                            _selectedProjector.Schedule1OnDay = (string)control.Value;
                            break;
                        case ProjectorCommand.Schedule1OnTime :
                            _selectedProjector.Schedule1OnTime = (string)control.Value;
                            break;
                        case ProjectorCommand.Schedule1OffDay:
                            _selectedProjector.Schedule1OffDay = (string)control.Value;
                            break;
                        case ProjectorCommand.Schedule1OffTime :
                            _selectedProjector.Schedule1OffTime = (string)control.Value;
                            break;
                        case ProjectorCommand.Schedule2OnDay:
                            _selectedProjector.Schedule2OnDay = (string)control.Value;
                            break;
                        case ProjectorCommand.Schedule2OnTime:
                            _selectedProjector.Schedule2OnTime = (string)control.Value;
                            break;
                        case ProjectorCommand.Schedule2OffDay:
                            _selectedProjector.Schedule2OffDay = (string)control.Value;
                            break;
                        case ProjectorCommand.Schedule2OffTime:
                            _selectedProjector.Schedule2OffTime = (string)control.Value;
                            break;
                        case ProjectorCommand.Date:
                            _selectedProjector.Date =(string) control.Value;
                            break;
                        case ProjectorCommand.Time:
                            _selectedProjector.Time =(string) control.Value;
                            break;
                        case ProjectorCommand.TimeZone:
                            _selectedProjector.TimeZone =(int) control.Value;
                            break;
                        #endregion
                        // Commands with no case here leave the projector untouched and start no
                        // write.
                        default:
                            parameterChanged =false;
                            break;
                    }
                    // Reached only when every cast and setter above finished without throwing.
                    // BeginWriteParameter then runs once per event, after the property has been
                    // assigned.
                    if (parameterChanged)
                    {
                        _selectedProjector.BeginWriteParameter(control.Parameter);
                    }
                }
                catch (Exception ex) { MessageBox.Show(this, ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning); }

            }

        }

        /// <summary>
        /// Only rebuilds the Projector pane. It stores and sends nothing, and it does not check
        /// _internalChanging, so it also runs when code sets the laser mode.
        /// </summary>
        private void paramLaserMode_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.Projector);
        }

        /// <summary>
        /// Rebuilds the Input pane and then clears the projector's category cache. This requires a
        /// selected projector, because ResetCategoryCache is called on _selectedProjector without a
        /// null check.
        /// </summary>
        internal void paramInput_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.Input);
            _selectedProjector.ResetCategoryCache();
        }

        /// <summary>
        /// Color mode and color max each rebuild their own category. ColorMax is its own
        /// CommandCategory, separate from Color.
        /// </summary>
        private void paramColorMode_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.Color);
        }

        private void paramColorMax_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.ColorMax);
        }

        /// <summary>
        /// Rebuilds the 3D pane whenever the 3D format changes, including changes made by code.
        /// </summary>
        private void param3DFormat_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.ThreeD);
        }


        /// <summary>
        /// The edge blend status and all four width handlers below rebuild the same EdgeBlend
        /// category, so a change to any of them lays out the whole pane again.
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
        /// Rebuilds the Network pane only. ParamLanMode_ValueChanged, whose name differs only in
        /// case, is the handler that stores and writes the mode.
        /// </summary>
        private void paramLanMode_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.Network);
        }

        /// <summary>
        /// Rebuilds the PIP pane when the PIP mode changes.
        /// </summary>
        private void paramPIPMode_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.PIP);
        }

        /// <summary>
        /// Refreshes the existing geometry pane directly instead of going through UpdateTaskPaneUI
        /// with a category.
        /// </summary>
        private void paramDigitalZoom_ValueChanged(object sender, EventArgs e)
        {
            RefreshTaskPane(taskPaneGeometry);
        }


        /// <summary>
        /// Stores and writes NetworkMode here, outside Parameter_ValueChanged, and refreshes the
        /// network pane, but only for user changes. The enabling steps after the if run in every
        /// case, so a pane filled by code also gets the right enabled state. A selected projector
        /// is required.
        /// </summary>
        private void ParamLanMode_ValueChanged(object sender, EventArgs e)
        {
            if (!_internalChanging)
            {
                _selectedProjector.NetworkMode =(NetworkMode) paramLanMode.Value;
                _selectedProjector.BeginWriteParameter(ProjectorCommand.NetworkMode);
                RefreshTaskPane(taskPaneNetworkSetup);
            }
            // DHCP and AMX control can be edited only in Control mode. Any other mode disables
            // them.
            paramLanDHCP.Enabled = _selectedProjector.NetworkMode == NetworkMode.Control;
            paramLanAmxControl.Enabled = _selectedProjector.NetworkMode == NetworkMode.Control;
            // In serial mode, DHCP and AMX are forced off in the UI. The flag is raised around the
            // assignments so Parameter_ValueChanged does not send them to the projector, and then
            // left as it was, so a pane update that had raised it stays unsent.
            if (_selectedProjector.NetworkMode == NetworkMode.Service)
            {
                bool internalChanging = _internalChanging;
                _internalChanging = true;
                paramLanDHCP.Value = false;
                paramLanAmxControl.Value = false;
                _internalChanging = internalChanging;
            }
        }

        /// <summary>
        /// Address fields are read-only only when DHCP is both enabled and checked. Example: in
        /// Control mode with DHCP checked, readOnly is true. In Service mode, DHCP is disabled
        /// first, so readOnly is false and the fields become editable again.
        /// </summary>
        private void ParamLanDHCP_ValueChanged(object sender, EventArgs e)
        {
            bool readOnly = paramLanDHCP.Enabled && paramLanDHCP.Value;
            paramLanIP.ReadOnly = readOnly;
            paramLanSubnet.ReadOnly = readOnly;
            paramLanGateway.ReadOnly = readOnly;
            paramLanDNS.ReadOnly = readOnly;
            paramLanMac.ReadOnly = readOnly;
        }

        /// <summary>
        /// Runs for each StatusChanged event of the selected projector. Reset detaches it before
        /// the projector reference is dropped.
        /// </summary>
        private void _selectedProjector_StatusChanged(object sender, EventArgs e)
        {
            PowerStatusViewUpdate();
        }
      
        #endregion

        /// <summary>
        /// Walks the control tree depth first from parent. Every ParameterControl at any depth
        /// receives the same ProjectorParameters.Parameters list. Children of a ParameterControl
        /// are visited too, because the recursion only checks whether a control has children.
        /// </summary>
        internal void BindParameterControls(Control parent)
        {
            for (int i = 0; i < parent.Controls.Count; i++)
            {
                Control c = (Control)parent.Controls[i];
                if (c is ParameterControl)
                    ((ParameterControl)c).ParametersList = ProjectorParameters.Parameters;
                // Recursion depth equals the nesting depth of the control tree.
                if (c.Controls.Count > 0)
                    BindParameterControls(c);
            }
        }

        /// <summary>
        /// Handles a user's pick of warp mode: it shows the settings container for that mode,
        /// resets the warp settings, and writes ActiveWarp to the projector. Events before the
        /// handle exists, or during internal changes, are ignored, so nothing is written while the
        /// form is being built or filled.
        /// </summary>
        private void cboWarpMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.IsHandleCreated)
            {
                if (!_internalChanging)
                {
                    // The combo's item order must match the WarpMode1 enum order, because the
                    // selected index is cast straight to the mode.
                    WarpMode1 warpMode = (WarpMode1)cboWarpMode.SelectedIndex;
                    _selectedWarp = warpMode;
                    // Each case passes the container for its mode to EnableWarpSettings. Keystone
                    // and Pincushion also pass other containers with false flags, and Off passes
                    // null. Every case calls ResetWarpSettings(false).
                    switch (warpMode)
                    {
                        case WarpMode1.Keystone:
                            EnableWarpSettings(expandableContainerKeystone, true, true);
                            EnableWarpSettings(expandableContainerRotation, false, false);
                            ResetWarpSettings(false);
                            break;
                        case WarpMode1.CustomWarp:
                            EnableWarpSettings(expandableContainerRotation, true, true);
                            ResetWarpSettings(false);
                            break;
                        case WarpMode1.Cornerstone:
                            EnableWarpSettings(expandableContainerCornerstone, true, true);
                            ResetWarpSettings(false);
                            break;
                        case WarpMode1.Pincushion:
                            EnableWarpSettings(expandableContainerPincushion, true, true);
                            EnableWarpSettings(expandableContainerKeystone, false, false);
                            EnableWarpSettings(expandableContainerRotation, false, false);
                            ResetWarpSettings(false);
                            break;
                        case WarpMode1.Arc:
                            EnableWarpSettings(expandableContainerArc, true, true);
                            ResetWarpSettings(false);
                            break;

                        case WarpMode1.Off:
                            EnableWarpSettings(null,true,true);
                            ResetWarpSettings(false);
                            break;

                    }
                    // Stored and written after the switch whether or not a case matched, so an
                    // index with no case is still sent as a mode.
                    _selectedProjector.ActiveWarp = warpMode;
                    _selectedProjector.BeginWriteParameter(ProjectorCommand.ActiveWarp);
                }
            }
        }

        /// <summary>
        /// Clears the selection state: view, projector and category. It detaches the status handler
        /// before dropping the projector reference, because after nulling there would be nothing
        /// left to unsubscribe from.
        /// </summary>
        public void Reset()
        {
            _selectedView = null;
            if (this._selectedProjector != null)
                this._selectedProjector.StatusChanged -= new EventHandler(_selectedProjector_StatusChanged);
            _selectedProjector = null;
            _selectedcategory = CommandCategory.None;
            // Returns to the home pane and disables it as part of the reset.
            panelGroupContainer.SelectedPanel = taskPaneHome;
            panelGroupContainer.SelectedPanel.Enabled = false;

        }

        /// <summary>
        /// Refreshes only the current pane, and only when a category is selected. After Reset sets
        /// the category to None, this does nothing.
        /// </summary>
        public override void Refresh()
        {
            if (panelGroupContainer.SelectedPanel != null && _selectedcategory != CommandCategory.None)
                RefreshTaskPane(panelGroupContainer.SelectedPanel);
        }

        /// <summary>
        /// Switches panes without touching _previousTaskPane.
        /// </summary>
        public void SelectHomeTaskPane()
        {
            panelGroupContainer.SelectedPanel = taskPaneHome;
        }

        /// <summary>
        /// Goes back one step at most. _previousTaskPane is cleared afterwards, so a second call
        /// goes to home. It also goes home when the saved pane is already the shown one. Example:
        /// from Color with Projector saved, the first call shows Projector and the second shows
        /// home.
        /// </summary>
        public void SelectPreviousTaskPane()
        {
            if (_previousTaskPane != null && _previousTaskPane != panelGroupContainer.SelectedPanel)
                panelGroupContainer.SelectedPanel = _previousTaskPane;
            else
                panelGroupContainer.SelectedPanel = taskPaneHome;
            _previousTaskPane = null;
        }
	}
}
