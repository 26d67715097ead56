namespace DRATEREX.Projector.Model.TitanLaser260004KUHD
{
    using System;

    using System.Drawing;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Net.Sockets;

    using DRATEREX.Controls;
    using DRATEREX.Tools;

    public partial class TasksControl : System.Windows.Forms.UserControl, ITasksControl
    {
        private void Parameter_ValueChanged(object sender, EventArgs e)
        {
            if (_internalChanging)
                return;

            if (_projector != null)
            {
                bool processed = true;
                ParameterControl pc = sender as ParameterControl;

                try
                {
                    switch (pc.Parameter)
                    {
                        /**********************************
                         * Source
                         * *******************************/
                        case ProjectorCommand.Input:
                            _projector.Input = (InputTitan)pc.Value;
                            break;

                        case ProjectorCommand.TestPattern:
                            _projector.TestPattern = (TestPattern1)pc.Value;
                            break;

                        /**********************************
                         * Image
                         * *******************************/
                        case ProjectorCommand.LensLock:
                            _projector.LensLock = (bool)pc.Value;
                            panelLensFocus.Enabled = !_projector.LensLock;
                            panelLensZoom.Enabled = !_projector.LensLock;
                            buttonLensCenter.Enabled = !_projector.LensLock;
                            buttonLensDown.Enabled = !_projector.LensLock;
                            buttonLensUp.Enabled = !_projector.LensLock;
                            buttonLensLeft.Enabled = !_projector.LensLock;
                            buttonLensRight.Enabled = !_projector.LensLock;
                            paramLensType.Enabled = !_projector.LensLock;
                            this.labelLensThrow.Enabled = !_projector.LensLock;
                            this.nudLensThrow.Enabled = !_projector.LensLock;
                            break;
                        case ProjectorCommand.LensType:
                            _projector.LensType = (LensType1)pc.Value;
                            break;

                        case ProjectorCommand.ColorTemp:
                            _projector.ColorTemp = (ColorTemp)pc.Value;
                            break;
                        case ProjectorCommand.ColorSpace:
                            _projector.ColorSpace = (ColorSpace)pc.Value;
                            break;
                        case ProjectorCommand.ColorMode:
                            _projector.ColorMode = (ColorMode)pc.Value;
                            break;
                        case ProjectorCommand.ColorMax:
                            _projector.ColorMax = (ColorMax1)pc.Value;
                            break;
                        case ProjectorCommand.RedGain:
                            _projector.RedGain = (int)pc.Value;
                            break;
                        case ProjectorCommand.GreenGain:
                            _projector.GreenGain = (int)pc.Value;
                            break;
                        case ProjectorCommand.BlueGain:
                            _projector.BlueGain = (int)pc.Value;
                            break;
                        case ProjectorCommand.RedLift:
                            _projector.RedLift = (int)pc.Value;
                            break;
                        case ProjectorCommand.GreenLift:
                            _projector.GreenLift = (int)pc.Value;
                            break;
                        case ProjectorCommand.BlueLift:
                            _projector.BlueLift = (int)pc.Value;
                            break;
                        case ProjectorCommand.AutoTestPattern:
                            _projector.AutoTestPattern = (bool)pc.Value;
                            break;
                        case ProjectorCommand.HSGHueRed:
                            _projector.HSGHueRed = (int)pc.Value;
                            break;
                        case ProjectorCommand.HSGHueGreen:
                            _projector.HSGHueGreen = (int)pc.Value;
                            break;
                        case ProjectorCommand.HSGHueBlue:
                            _projector.HSGHueBlue = (int)pc.Value;
                            break;
                        case ProjectorCommand.HSGHueCyan:
                            _projector.HSGHueCyan = (int)pc.Value;
                            break;
                        case ProjectorCommand.HSGHueMagenta:
                            _projector.HSGHueMagenta = (int)pc.Value;
                            break;
                        case ProjectorCommand.HSGHueYellow:
                            _projector.HSGHueYellow = (int)pc.Value;
                            break;
                        case ProjectorCommand.HSGSaturationRed:
                            _projector.HSGSaturationRed = (int)pc.Value;
                            break;
                        case ProjectorCommand.HSGSaturationGreen:
                            _projector.HSGSaturationGreen = (int)pc.Value;
                            break;
                        case ProjectorCommand.HSGSaturationBlue:
                            _projector.HSGSaturationBlue = (int)pc.Value;
                            break;
                        case ProjectorCommand.HSGSaturationCyan:
                            _projector.HSGSaturationCyan = (int)pc.Value;
                            break;
                        case ProjectorCommand.HSGSaturationMagenta:
                            _projector.HSGSaturationMagenta = (int)pc.Value;
                            break;
                        case ProjectorCommand.HSGSaturationYellow:
                            _projector.HSGSaturationYellow = (int)pc.Value;
                            break;
                        case ProjectorCommand.HSGGainRed:
                            _projector.HSGGainRed = (int)pc.Value;
                            break;
                        case ProjectorCommand.HSGGainGreen:
                            _projector.HSGGainGreen = (int)pc.Value;
                            break;
                        case ProjectorCommand.HSGGainBlue:
                            _projector.HSGGainBlue = (int)pc.Value;
                            break;
                        case ProjectorCommand.HSGGainCyan:
                            _projector.HSGGainCyan = (int)pc.Value;
                            break;
                        case ProjectorCommand.HSGGainMagenta:
                            _projector.HSGGainMagenta = (int)pc.Value;
                            break;
                        case ProjectorCommand.HSGGainYellow:
                            _projector.HSGGainYellow = (int)pc.Value;
                            break;
                        case ProjectorCommand.HSGWhiteBalanceRed:
                            _projector.HSGWhiteBalanceRed = (int)pc.Value;
                            break;
                        case ProjectorCommand.HSGWhiteBalanceGreen:
                            _projector.HSGWhiteBalanceGreen = (int)pc.Value;
                            break;
                        case ProjectorCommand.HSGWhiteBalanceBlue:
                            _projector.HSGWhiteBalanceBlue = (int)pc.Value;
                            break;
                        case ProjectorCommand.Brightness:
                            _projector.Brightness = (int)pc.Value;
                            break;
                        case ProjectorCommand.Contrast:
                            _projector.Contrast = (int)pc.Value;
                            break;
                        case ProjectorCommand.Gamma:
                            _projector.Gamma = (Gamma2)pc.Value;
                            break;
                        case ProjectorCommand.Hdr:
                            _projector.Hdr = (Hdr)pc.Value;
                            break;
                        case ProjectorCommand.BrightnessCorrection:
                            _projector.BrightnessCorrection = (BrightnessCorrection)pc.Value;
                            break;
                        case ProjectorCommand.Hue:
                            _projector.Hue = (int)pc.Value;
                            break;
                        case ProjectorCommand.Saturation:
                            _projector.Saturation = (int)pc.Value;
                            break;
                        case ProjectorCommand.Freeze:
                            _projector.Freeze = (bool)pc.Value;
                            break;
                        case ProjectorCommand.DynamicBlack:
                            _projector.DynamicBlack = (bool)pc.Value;
                            break;
                        case ProjectorCommand.SmoothPicture:
                            _projector.SmoothPicture = (SmoothPicture)pc.Value;
                            break;
                        case ProjectorCommand.LightOffTimer:
                            _projector.LightOffTimer = (LightOffTimer)pc.Value;
                            break;
						case ProjectorCommand.LaserMode:
							_projector.LaserMode = (LaserMode)pc.Value;
							break;
						case ProjectorCommand.LaserPower:
							_projector.LaserPower = (int)pc.Value;
							break;
						case ProjectorCommand.ConstantBrightness:
                            _projector.ConstantBrightness = (int)pc.Value;
                            UpdateTaskPaneUI(CommandCategory.Light);
                            break;
                        case ProjectorCommand.ConstantBrightnessTarget1:
                            break;
                        case ProjectorCommand.ConstantBrightnessTarget:
                            _projector.ConstantBrightnessTarget = (int)pc.Value;
                            break;
                        case ProjectorCommand.MubcEnable:
                            _projector.MubcEnable = (MubcEnable)pc.Value;
                            paramMubcGroup.Enabled = paramMubcEnable.Value == 1 || paramMubcEnable.Value == 2 ? true : false;
                            paramMubcRefreshTime.Enabled = paramMubcEnable.Value == 1 ? true : false;
                            break;
                        case ProjectorCommand.MubcGroup:
                            _projector.MubcGroup = (int)pc.Value;
                            break;
                        case ProjectorCommand.MubcRefreshTime:
                            _projector.MubcRefreshTime = (int)pc.Value;
                            break;

                        /**********************************
                         * Geometry
                         * *******************************/
                        case ProjectorCommand.AspectRatio:
                            _projector.AspectRatio = (AspectRatio)pc.Value;
                            break;
                        case ProjectorCommand.Overscan:
                            _projector.OverScan = (Overscan)pc.Value;
                            break;
                        case ProjectorCommand.DigitalZoom:
                            _projector.DigitalZoom = (int)pc.Value;
                            break;
                        case ProjectorCommand.DigitalZoomPan:
                            _projector.DigitalZoomPan = (int)pc.Value;
                            break;
                        case ProjectorCommand.DigitalZoomScan:
                            _projector.DigitalZoomScan = (int)pc.Value;
                            break;
                        case ProjectorCommand.Sharpness:
                            _projector.Sharpness = (int)pc.Value;
                            break;
                        case ProjectorCommand.NoiseReductionLevel:
                            _projector.NoiseReductionLevel = (NoiseReduction)pc.Value;
                            break;
                        case ProjectorCommand.VGATracking:
                            _projector.VGATracking = (int)pc.Value;
                            break;
                        case ProjectorCommand.VGASyncLevel:
                            _projector.VGASyncLevel = (int)pc.Value;
                            break;
                        case ProjectorCommand.VGAPhase:
                            _projector.VGAPhase = (int)pc.Value;
                            break;
                        case ProjectorCommand.ActiveWarp:
                            _projector.ActiveWarp = (WarpMode)pc.Value;
                            break;
                        case ProjectorCommand.WarpCustomModeEx:
                            _projector.WarpCustomModeEx = (WarpCustomMode2)pc.Value;
                            UpdateWarpTaskPaneUI();
                            break;

                        case ProjectorCommand.HorzKeystone:
                            _projector.HorzKeystone = (int)pc.Value;
                            break;
                        case ProjectorCommand.VertKeystone:
                            _projector.VertKeystone = (int)pc.Value;
                            break;
                        case ProjectorCommand.Rotation:
                            _projector.Rotation = (int)pc.Value;
                            break;
                        case ProjectorCommand.HorzPinBarrel:
                            _projector.HorzPinBarrel = (int)pc.Value;
                            break;
                        case ProjectorCommand.VertPinBarrel:
                            _projector.VertPinBarrel = (int)pc.Value;
                            break;

                        case ProjectorCommand.Corner4UL1:
                        case ProjectorCommand.Corner4ULY:
                            _projector.Corner4UL = new Point(param4CornerULX.Value, param4CornerULY.Value);
                            break;
                        case ProjectorCommand.Corner4UR1:
                        case ProjectorCommand.Corner4URY:
                            _projector.Corner4UR = new Point(param4CornerURX.Value, param4CornerURY.Value);
                            break;
                        case ProjectorCommand.Corner4LL1:
                        case ProjectorCommand.Corner4LLY:
                            _projector.Corner4LL = new Point(param4CornerLLX.Value, param4CornerLLY.Value);
                            break;
                        case ProjectorCommand.Corner4LR1:
                        case ProjectorCommand.Corner4LRY:
                            _projector.Corner4LR = new Point(param4CornerLRX.Value, param4CornerLRY.Value);
                            break;
                        case ProjectorCommand.ArcTop:
                            _projector.ArcTop = (int)pc.Value;
                            break;
                        case ProjectorCommand.ArcBottom:
                            _projector.ArcBottom = (int)pc.Value;
                            break;
                        case ProjectorCommand.ArcLeft:
                            _projector.ArcLeft = (int)pc.Value;
                            break;
                        case ProjectorCommand.ArcRight:
                            _projector.ArcRight = (int)pc.Value;
                            break;
                        case ProjectorCommand.KeyStoneRotation:
                            _projector.KeystoneRotation = (int)pc.Value;
                            break;
                        case ProjectorCommand.PinBarrelKeystoneH:
                            _projector.PinBarrelKeystoneH = (int)pc.Value;
                            break;
                        case ProjectorCommand.PinBarrelKeystoneV:
                            _projector.PinBarrelKeystoneV = (int)pc.Value;
                            break;
                        case ProjectorCommand.PinBarrelRotation:
                            _projector.PinBarrelRotation = (int)pc.Value;
                            break;
                        case ProjectorCommand.KeystoneLensThrow:
                            _projector.KeystoneLensThrow = (int)pc.Value;
                            break;
                        case ProjectorCommand.PinBarrelLensThrow:
                            _projector.PinBarrelLensThrow = (int)pc.Value;
                            break;

                        /**********************************
                         * 3D
                         * *******************************/
                        case ProjectorCommand.Format3D:
                            _projector.Format3D = (Format3D4K)pc.Value;
                            break;
                        case ProjectorCommand.DarkTime3D:
                            _projector.DarkTime3D = (DarkTime3D)pc.Value;
                            break;
                        case ProjectorCommand.Dominance3D:
                            _projector.Dominance3D = (Dominance3D)pc.Value;
                            break;
                        case ProjectorCommand.SyncRef3D:
                            _projector.SyncRef3D = (SyncRef3D)pc.Value;
                            break;
                        case ProjectorCommand.SynchOffset3D:
                            _projector.SynchOffset3D = (int)pc.Value;
                            break;

                        /********************************
                         * Installation
                         * ******************************/
                        case ProjectorCommand.EdgeBlendStatus:
                            _projector.EdgeBlendStatus = (bool)pc.Value;
                            break;
                        case ProjectorCommand.EdgeBlendAlignPattern:
                            _projector.EdgeBlendAlignPattern = (bool)pc.Value;
                            break;
                        case ProjectorCommand.EdgeBlendTop:
                            _projector.EdgeBlendTop = ((int)pc.Value == EB_WIDTH_OFF) ? 0 : (int)pc.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBottom:
                            _projector.EdgeBlendBottom = ((int)pc.Value == EB_WIDTH_OFF) ? 0 : (int)pc.Value;
                            break;
                        case ProjectorCommand.EdgeBlendLeft:
                            _projector.EdgeBlendLeft = ((int)pc.Value == EB_WIDTH_OFF) ? 0 : (int)pc.Value;
                            break;
                        case ProjectorCommand.EdgeBlendRight:
                            _projector.EdgeBlendRight = ((int)pc.Value == EB_WIDTH_OFF) ? 0 : (int)pc.Value;
                            break;

                        case ProjectorCommand.EdgeBlendBLUTop:
                            _projector.EdgeBlendBluTop = (int)pc.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUBottom:
                            _projector.EdgeBlendBluBottom = (int)pc.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLULeft:
                            _projector.EdgeBlendBluLeft = (int)pc.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLURight:
                            _projector.EdgeBlendBluRight = (int)pc.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBluRed:
                            _projector.EdgeBlendBluRed = (int)pc.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBluGreen:
                            _projector.EdgeBlendBluGreen = (int)pc.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBluBlue:
                            _projector.EdgeBlendBluBlue = (int)pc.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBluAll:
                            _projector.EdgeBlendBluAll = (int)pc.Value;
                            break;
                        case ProjectorCommand.EdgeBlendLeftStart:
                            _projector.EdgeBlendLeftStart = (int)pc.Value;
                            break;
                        case ProjectorCommand.EdgeBlendRightStart:
                            _projector.EdgeBlendRightStart = (int)pc.Value;
                            break;
                        case ProjectorCommand.EdgeBlendTopStart:
                            _projector.EdgeBlendTopStart = (int)pc.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBottomStart:
                            _projector.EdgeBlendBottomStart = (int)pc.Value;
                            break;

                        /**********************
                         * Blanking
                         * ********************/

                        case ProjectorCommand.BlankingTop:
                            _projector.BlankingTop = (int)pc.Value;
                            break;
                        case ProjectorCommand.BlankingBottom:
                            _projector.BlankingBottom = (int)pc.Value;
                            break;
                        case ProjectorCommand.BlankingLeft:
                            _projector.BlankingLeft = (int)pc.Value;
                            break;
                        case ProjectorCommand.BlankingRight:
                            _projector.BlankingRight = (int)pc.Value;
                            break;
                        case ProjectorCommand.Orientation:
                            _projector.Orientation = (Orientation)pc.Value;
                            break;
                        case ProjectorCommand.StartupLogo:
                            _projector.StartupLogo = (StartupLogo)pc.Value;
                            break;
                        case ProjectorCommand.BlankScreen:
                            _projector.BlankScreen = (BlankScreen1)pc.Value;
                            break;
                        case ProjectorCommand.Trigger1:
                            _projector.Trigger1 = (Trigger)pc.Value;
                            break;
                        case ProjectorCommand.Trigger2:
                            _projector.Trigger2 = (Trigger)pc.Value;
                            break;
                        case ProjectorCommand.AutoSource:
                            _projector.AutoSource = (bool)pc.Value;
                            break;
                        case ProjectorCommand.ScreenSetting:
                            _projector.ScreenSetting = (ScreenSetting1)pc.Value;
                            break;
                        case ProjectorCommand.HighAltitude:
                            _projector.HighAltitude = (Altitude2)pc.Value;
                            break;
                        case ProjectorCommand.StandbyPower:
                            _projector.StandbyPower = (StandbyPower)pc.Value;
                            break;
                        case ProjectorCommand.StandbyPeriod:
                            _projector.StandbyPeriod = (StandbyPeriod)pc.Value;
                            break;
                        case ProjectorCommand.InstantStartup:
                            _projector.InstantStartup = (bool)pc.Value;
                            break;
                        case ProjectorCommand.KeyBacklight:
                            _projector.KeyBacklight = (bool)pc.Value;
                            break;
                        case ProjectorCommand.SmearReduction:
                            _projector.SmearReduction = (SmearReduction)pc.Value;
                            break;
						case ProjectorCommand.OutputFramerate:
							_projector.OutputFramerate = (OutputFramerate)pc.Value;
							break;

						/******************************
                         * Projector Control
                         * ***************************/
                        case ProjectorCommand.OSDLanguage:
                            _projector.OSDLanguage = (OSDLanguage)pc.Value;
                            break;
                        case ProjectorCommand.OSDMenuPos:
                            _projector.OSDMenuPos = (OSDMenuPosition)pc.Value;
                            break;
                        case ProjectorCommand.OSDTransparency:
                            _projector.OSDTransparency = (OSDTransparency)pc.Value;
                            break;
                        case ProjectorCommand.OSDTimer:
                            _projector.OSDTimer = (OSDTimer)pc.Value;
                            break;
                        case ProjectorCommand.OSDMessageBox:
                            _projector.OSDMessageBox = (bool)pc.Value;
                            break;
                        case ProjectorCommand.OSDRotation:
                            _projector.OSDRotation = (OSDRotation)pc.Value;
                            break;

						/*************************
                        * Network
                        ***************************/
                        case ProjectorCommand.LanIP:
                            _projector.LanIP = (string)pc.Value;
                            break;
                        case ProjectorCommand.LanSubnet:
                            _projector.LanSubnet = (string)pc.Value;
                            break;
                        case ProjectorCommand.LanGateway:
                            _projector.LanGateway = (string)pc.Value;
                            break;
                        case ProjectorCommand.LanDNS:
                            _projector.LanDNS = (string)pc.Value;
                            break;
                        case ProjectorCommand.LanDHCP:
                            _projector.LanDHCP = (bool)pc.Value;
                            break;
                        case ProjectorCommand.LanAmxControl:
                            _projector.LanAmxControl = (bool)pc.Value;
                            break;
                        case ProjectorCommand.LanMac:
                            _projector.LanMac = (string)pc.Value;
                            break;

                        /*****************************
                          * System
                          * *************************/
                        case ProjectorCommand.Shutter:
                            bool shut = (bool)pc.Value;
                            if (shut != _projector.Shutter)
                                _projector.Shutter = shut;
                            break;
                        case ProjectorCommand.Power:
                            bool pow = (bool)pc.Value;
                            if (pow != _projector.Power)
                                _projector.Power = pow;
                            break;
                        case ProjectorCommand.IREnable:
                            _projector.IREnable = (bool)pc.Value;
                            break;
                        case ProjectorCommand.IRCode:
                            _projector.IRCode = (int)pc.Value;
                            break;
                        case ProjectorCommand.PipMode:
                            _projector.PipMode = (bool)pc.Value;
                            break;
                        case ProjectorCommand.PipInput:
                            _projector.PipInput = (PipInput)pc.Value;
                            break;
                        case ProjectorCommand.PipPosition:
                            _projector.PipPosition = (PipPosition)pc.Value;
                            break;
                        case ProjectorCommand.AutoPowerOn:
                            _projector.AutoPowerOn = (bool)pc.Value;
                            break;
                        case ProjectorCommand.AutoPowerOff:
                            _projector.AutoPowerOff = (bool)pc.Value;
                            break;
                        case ProjectorCommand.SchedulePower:
							_projector.SchedulePower = (bool)pc.Value;
							UpdateSchedulePowerDayTime();
                            break;
                        case ProjectorCommand.Schedule1OnDay:
                            _projector.Schedule1OnDay = (string)pc.Value;
                            break;
                        case ProjectorCommand.Schedule1OnTime:
                            _projector.Schedule1OnTime = (string)pc.Value;
                            break;
                        case ProjectorCommand.Schedule1OffDay:
                            _projector.Schedule1OffDay = (string)pc.Value;
                            break;
                        case ProjectorCommand.Schedule1OffTime:
                            _projector.Schedule1OffTime = (string)pc.Value;
                            break;
                        case ProjectorCommand.Schedule2OnDay:
                            _projector.Schedule2OnDay = (string)pc.Value;
                            break;
                        case ProjectorCommand.Schedule2OnTime:
                            _projector.Schedule2OnTime = (string)pc.Value;
                            break;
                        case ProjectorCommand.Schedule2OffDay:
                            _projector.Schedule2OffDay = (string)pc.Value;
                            break;
                        case ProjectorCommand.Schedule2OffTime:
                            _projector.Schedule2OffTime = (string)pc.Value;
                            break;
                        case ProjectorCommand.Date:
                            _projector.Date = (string)pc.Value;
                            break;
                        case ProjectorCommand.Time:
                            _projector.Time = (string)pc.Value;
                            break;
                        case ProjectorCommand.TimeZone:
                            _projector.TimeZone = (int)pc.Value;
                            break;
                        case ProjectorCommand.Hotkey1:
                            _projector.Hotkey1 = (HotKey1)pc.Value;
                            break;
                        case ProjectorCommand.Hotkey2:
                            _projector.Hotkey2 = (HotKey1)pc.Value;
                            break;
                        case ProjectorCommand.Hotkey3:
                            _projector.Hotkey3 = (HotKey1)pc.Value;
                            break;
                        case ProjectorCommand.PicMuteConfig:
                            _projector.PicMuteConfig = (PicMuteConfig)pc.Value;
                            break;
                        case ProjectorCommand.PicMuteFadeIn:
                            _projector.PicMuteFadeIn = (PicMuteFade)pc.Value;
                            break;
                        case ProjectorCommand.PicMuteFadeOut:
                            _projector.PicMuteFadeOut = (PicMuteFade)pc.Value;
                            break;
                        case ProjectorCommand.EdidModeHDMI1:
                            _projector.EdidModeHdmi1 = (EdidModeHdmi)pc.Value;
                            break;
                        case ProjectorCommand.EdidModeHdmi2:
                            _projector.EdidModeHdmi2 = (EdidModeHdmi)pc.Value;
                            break;
                        case ProjectorCommand.EdidModeHdmi3:
                            _projector.EdidModeHdmi3 = (EdidModeHdmi3D)pc.Value;
                            break;
                        case ProjectorCommand.EdidModeHdmi4:
                            _projector.EdidModeHdmi4 = (EdidModeHdmi3D)pc.Value;
                            break;
                        case ProjectorCommand.EdidModeHdbt:
                            _projector.EdidModeHdbt = (EdidModeHdbt)pc.Value;
                            break;
                        case ProjectorCommand.EdidModeDp:
                            _projector.EdidModeDp = (EdidModeHdmi)pc.Value;
                            break;

                        default:
                            processed = false;
                            break;
                    }

                    // aby nie wysyłać dwukrotnie tego samego.
                    // np. w przypadku parametru niewystępującego w danym modelu - ignorujemy
                    if(processed){
                        _projector.BeginWriteParameter(pc.Parameter);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, ex.Message);
                }
            }
        }

        private void paramLaserMode_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.Light);
        }

        internal void paramInput_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.Source);
            _projector.ResetCategoryCache();
        }

        private void paramColorMode_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.Image);
        }

        /// <summary>
        /// Zmiana poziomu kontrastu
        /// </summary>
        private void paramColorMax_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.ImageAdvanced);
        }

        private void param3DFormat_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.ThreeD);
        }

        private void paramEBStatus_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.Installation);
        }

        private void paramEBWidthT_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.Installation);
        }

        private void paramEBWidthB_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.Installation);
        }

        private void paramEBWidthL_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.Installation);
        }

        private void paramEBWidthR_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.Installation);
        }

        private void paramLanMode_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.Network);
        }

        private void ParamLanDHCP_ValueChanged(object sender, EventArgs e)
        {
            bool dhcpOn = (paramLanDHCP.Enabled == true && paramLanDHCP.Value == true);
            paramLanIP.ReadOnly = dhcpOn;
            paramLanSubnet.ReadOnly = dhcpOn;
            paramLanGateway.ReadOnly = dhcpOn;
            paramLanDNS.ReadOnly = dhcpOn;
            paramLanMac.ReadOnly = dhcpOn;

            if (_internalChanging)
                return;

            _projector.LanDHCP = paramLanDHCP.Value;
            _projector.BeginWriteParameter(ProjectorCommand.LanDHCP, true);
        }

        private void paramPIPMode_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.PiP);
        }

        private void ParamLensType_ValueChanged(object sender, EventArgs e)
        {
            UpdateLensThrowRatio((LensType1)paramLensType.Value);
            if (_internalChanging)
                return;
            _projector.LensType = (LensType1)paramLensType.Value;
            _projector.BeginWriteParameter(ProjectorCommand.LensType);
        }

        private void paramDigitalZoom_ValueChanged(object sender, EventArgs e)
        {
            RefreshTaskPane(taskPaneGeometry);
        }

        /// <summary>
        /// Zmiana w trybie sieciowym, odświeżenia panelu zadań sieci
        /// </summary>
        private void ParamLanMode_ValueChanged(object sender, EventArgs e)
        {
            if (!_internalChanging) // jeśli to nie aktualizacja z projektora to od razu refresh panelu
            {
                RefreshTaskPane(taskPaneNetworkSetup);
            }
            paramLanDHCP.Enabled = true;

            paramLanAmxControl.Enabled = true;
        }

        /// <summary>
        /// Zmiana w trybie dynamicznej czerni
        /// </summary>
        private void ParamDynamicBlack_ValueChanged(object sender, EventArgs e)
        {
            if (sender is ParameterCheckBox)
            {
                paramLightOffTimer.Enabled = ((ParameterCheckBox)sender).Value;
                UpdateTaskPaneUI(CommandCategory.Lamp);

                if (_internalChanging)
                    return;

                _projector.DynamicBlack = paramDynamicBlack.Value;
                _projector.BeginWriteParameter(ProjectorCommand.DynamicBlack, true);
            }
        }

        private void _selectedProjector_StatusChanged(object sender, EventArgs e)
        {
            PowerStatusViewUpdate();
        }

        internal void BindParameterControls(Control parent)
        {
            for (int i = 0; i < parent.Controls.Count; i++)
            {
                Control c = parent.Controls[i];
                if (c is ParameterControl) ((ParameterControl)(object)c).ParametersList = ProjectorParameters.Parameters;
                if (c.Controls.Count > 0) BindParameterControls(c);
            }
        }

    }
}
