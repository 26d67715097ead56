using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DRATEREX.Controls;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.MVision21000WU
{
	/// <summary> Summary description for TasksControl. </summary>
	public partial class TasksControl : UserControl, ITasksControl
	{
		#region Event Handlers

		private void Parameter_ValueChanged(object sender, EventArgs e)
		{
			if (this._internalChanging) return;

			if (this._selectedProjector != null)
			{
				var changed = true;
				var item = sender as ParameterControl;

				try
				{
					switch (item.Parameter)
					{
						case ProjectorCommand.Input:
							this._selectedProjector.Input = (InputMV)item.Value;
							break;
						case ProjectorCommand.TestPattern:
							this._selectedProjector.TestPattern = (TestPattern2)item.Value;
							break;
						case ProjectorCommand.LensLock:
							this._selectedProjector.LensLock = (bool)item.Value;
							this.panelLensFocus.Enabled = !this._selectedProjector.LensLock;
							this.panelLensSaveRecall.Enabled = !this._selectedProjector.LensLock;
							this.panelLensZoom.Enabled = !this._selectedProjector.LensLock;
							this.buttonLensCenter.Enabled = !this._selectedProjector.LensLock;
							this.buttonLensDown.Enabled = !this._selectedProjector.LensLock;
							this.buttonLensUp.Enabled = !this._selectedProjector.LensLock;
							this.buttonLensLeft.Enabled = !this._selectedProjector.LensLock;
							this.buttonLensRight.Enabled = !this._selectedProjector.LensLock;
							break;
						case ProjectorCommand.LensType:
							this._selectedProjector.LensType = (LensTypeMV)item.Value;
							break;
						case ProjectorCommand.ColorTemperature:
							this._selectedProjector.ColorTemp = (ColorTemp)item.Value;
							break;
						case ProjectorCommand.ColorSpace:
							this._selectedProjector.ColorSpace = (ColorSpace)item.Value;
							break;
						case ProjectorCommand.ColorMode:
							this._selectedProjector.ColorMode = (ColorMode)item.Value;
							break;
						case ProjectorCommand.ColorMax:
							this._selectedProjector.ColorMax = (ColorMax)item.Value;
							break;
						case ProjectorCommand.RedGain:
							this._selectedProjector.RedGain = (int)item.Value;
							break;
						case ProjectorCommand.GreenGain:
							this._selectedProjector.GreenGain = (int)item.Value;
							break;
						case ProjectorCommand.BlueGain:
							this._selectedProjector.BlueGain = (int)item.Value;
							break;
						case ProjectorCommand.RedLift:
							this._selectedProjector.RedLift = (int)item.Value;
							break;
						case ProjectorCommand.GreenLift:
							this._selectedProjector.GreenLift = (int)item.Value;
							break;
						case ProjectorCommand.BlueLift:
							this._selectedProjector.BlueLift = (int)item.Value;
							break;
						case ProjectorCommand.AutoTestPattern:
							this._selectedProjector.AutoTestPattern = (bool)item.Value;
							break;
						case ProjectorCommand.HSGHueRed:
							this._selectedProjector.HSGHueRed = (int)item.Value;
							break;
						case ProjectorCommand.HSGHueGreen:
							this._selectedProjector.HSGHueGreen = (int)item.Value;
							break;
						case ProjectorCommand.HSGHueBlue:
							this._selectedProjector.HSGHueBlue = (int)item.Value;
							break;
						case ProjectorCommand.HSGHueCyan:
							this._selectedProjector.HSGHueCyan = (int)item.Value;
							break;
						case ProjectorCommand.HSGHueMagenta:
							this._selectedProjector.HSGHueMagenta = (int)item.Value;
							break;
						case ProjectorCommand.HSGHueYellow:
							this._selectedProjector.HSGHueYellow = (int)item.Value;
							break;
						case ProjectorCommand.HSGSaturationRed:
							this._selectedProjector.HSGSaturationRed = (int)item.Value;
							break;
						case ProjectorCommand.HSGSaturationGreen:
							this._selectedProjector.HSGSaturationGreen = (int)item.Value;
							break;
						case ProjectorCommand.HSGSaturationBlue:
							this._selectedProjector.HSGSaturationBlue = (int)item.Value;
							break;
						case ProjectorCommand.HSGSaturationCyan:
							this._selectedProjector.HSGSaturationCyan = (int)item.Value;
							break;
						case ProjectorCommand.HSGSaturationMagenta:
							this._selectedProjector.HSGSaturationMagenta = (int)item.Value;
							break;
						case ProjectorCommand.HSGSaturationYellow:
							this._selectedProjector.HSGSaturationYellow = (int)item.Value;
							break;
						case ProjectorCommand.HSGGainRed:
							this._selectedProjector.HSGGainRed = (int)item.Value;
							break;
						case ProjectorCommand.HSGGainGreen:
							this._selectedProjector.HSGGainGreen = (int)item.Value;
							break;
						case ProjectorCommand.HSGGainBlue:
							this._selectedProjector.HSGGainBlue = (int)item.Value;
							break;
						case ProjectorCommand.HSGGainCyan:
							this._selectedProjector.HSGGainCyan = (int)item.Value;
							break;
						case ProjectorCommand.HSGGainMagenta:
							this._selectedProjector.HSGGainMagenta = (int)item.Value;
							break;
						case ProjectorCommand.HSGGainYellow:
							this._selectedProjector.HSGGainYellow = (int)item.Value;
							break;
						case ProjectorCommand.HSGWhiteBalanceRed:
							this._selectedProjector.HSGWhiteBalanceRed = (int)item.Value;
							break;
						case ProjectorCommand.HSGWhiteBalanceGreen:
							this._selectedProjector.HSGWhiteBalanceGreen = (int)item.Value;
							break;
						case ProjectorCommand.HSGWhiteBalanceBlue:
							this._selectedProjector.HSGWhiteBalanceBlue = (int)item.Value;
							break;
						case ProjectorCommand.Brightness:
							this._selectedProjector.Brightness = (int)item.Value;
							break;
						case ProjectorCommand.Contrast:
							this._selectedProjector.Contrast = (int)item.Value;
							break;
						case ProjectorCommand.Gamma:
							this._selectedProjector.Gamma = (Gamma)item.Value;
							break;
						case ProjectorCommand.Hue:
							this._selectedProjector.Hue = (int)item.Value;
							break;
						case ProjectorCommand.Saturation:
							this._selectedProjector.Saturation = (int)item.Value;
							break;
						case ProjectorCommand.Freeze:
							this._selectedProjector.Freeze = (bool)item.Value;
							break;
						case ProjectorCommand.PictureMode:
							this._selectedProjector.PictureMode = (PicMode)item.Value;
							break;
						case ProjectorCommand.DynamicBlack:
							this._selectedProjector.DynamicBlack = (bool)item.Value;
							break;
						case ProjectorCommand.LightOffTimer:
							this._selectedProjector.LightOffTimer = (LightOffTimer)item.Value;
							break;
						case ProjectorCommand.LaserMode:
							this._selectedProjector.LaserMode = (LaserMode)item.Value;
							break;
						case ProjectorCommand.LaserPower:
							this._selectedProjector.LaserPower = (int)item.Value;
							break;
						case ProjectorCommand.ConstantBrightness:
							this._selectedProjector.ConstantBrightness = (bool)item.Value;
							UpdateTaskPaneUI(CommandCategory.System);
							break;
						case ProjectorCommand.AspectRatio:
							this._selectedProjector.AspectRatio = (AspectRatio)item.Value;
							break;
						case ProjectorCommand.Overscan:
							this._selectedProjector.OverScan = (Overscan)item.Value;
							break;
						case ProjectorCommand.DigitalZoom:
							this._selectedProjector.DigitalZoom = (int)item.Value;
							break;
						case ProjectorCommand.DigitalZoomPan:
							this._selectedProjector.DigitalZoomPan = (int)item.Value;
							break;
						case ProjectorCommand.DigitalZoomScan:
							this._selectedProjector.DigitalZoomScan = (int)item.Value;
							break;
						case ProjectorCommand.Sharpness:
							this._selectedProjector.Sharpness = (int)item.Value;
							break;
						case ProjectorCommand.NoiseReduction:
							this._selectedProjector.NoiseReduction = (int)item.Value;
							break;
						case ProjectorCommand.VGATracking:
							this._selectedProjector.VGATracking = (int)item.Value;
							break;
						case ProjectorCommand.VGASyncLevel:
							this._selectedProjector.VGASyncLevel = (int)item.Value;
							break;
						case ProjectorCommand.VGAPhase:
							this._selectedProjector.VGAPhase = (int)item.Value;
							break;
						case ProjectorCommand.ActiveWarp:
							this._selectedProjector.ActiveWarp = (WarpMode)item.Value;
							break;
						case ProjectorCommand.WarpCustomMode:
							this._selectedProjector.WarpCustomMode = (WarpCustomMode2)item.Value;
							break;
						case ProjectorCommand.HorzKeystone:
							this._selectedProjector.HorzKeystone = (int)item.Value;
							break;
						case ProjectorCommand.VertKeystone:
							this._selectedProjector.VertKeystone = (int)item.Value;
							break;
						case ProjectorCommand.Rotation:
							this._selectedProjector.Rotation = (int)item.Value;
							break;
						case ProjectorCommand.HorzPinBarrel:
							this._selectedProjector.HorzPinBarrel = (int)item.Value;
							break;
						case ProjectorCommand.VertPinBarrel:
							this._selectedProjector.VertPinBarrel = (int)item.Value;
							break;
						case ProjectorCommand.Corner4ULX:
						case ProjectorCommand.Corner4ULY:
							this._selectedProjector.Corner4UL = new Point(param4CornerULX.Value, param4CornerULY.Value);
							break;
						case ProjectorCommand.Corner4URX:
						case ProjectorCommand.Corner4URY:
							this._selectedProjector.Corner4UR = new Point(param4CornerURX.Value, param4CornerURY.Value);
							break;
						case ProjectorCommand.Corner4LLX:
						case ProjectorCommand.Corner4LLY:
							this._selectedProjector.Corner4LL = new Point(param4CornerLLX.Value, param4CornerLLY.Value);
							break;
						case ProjectorCommand.Corner4LRX:
						case ProjectorCommand.Corner4LRY:
							this._selectedProjector.Corner4LR = new Point(param4CornerLRX.Value, param4CornerLRY.Value);
							break;
						case ProjectorCommand.ArcTop:
							this._selectedProjector.ArcTop = (int)item.Value;
							break;
						case ProjectorCommand.ArcBottom:
							this._selectedProjector.ArcBottom = (int)item.Value;
							break;
						case ProjectorCommand.ArcLeft:
							this._selectedProjector.ArcLeft = (int)item.Value;
							break;
						case ProjectorCommand.ArcRight:
							this._selectedProjector.ArcRight = (int)item.Value;
							break;
						case ProjectorCommand.WarpFilter:
							this._selectedProjector.WarpFilter = (WarpFilter)item.Value;
							break;
						case ProjectorCommand.WarpHFilter:
							this._selectedProjector.WarpHFilter = (int)item.Value;
							break;
						case ProjectorCommand.WarpVFilter:
							this._selectedProjector.WarpVFilter = (int)item.Value;
							break;
						case ProjectorCommand.Format3D:
							this._selectedProjector.Format3D = (Format3D)item.Value;
							break;
						case ProjectorCommand.DarkTime3D:
							this._selectedProjector.DarkTime3D = (DarkTime3D)item.Value;
							break;
						case ProjectorCommand.Dominance3D:
							this._selectedProjector.Dominance3D = (Dominance3D)item.Value;
							break;
						case ProjectorCommand.SynchOffset3D:
							this._selectedProjector.SynchOffset3D = (int)item.Value;
							break;
						case ProjectorCommand.SyncRef3D:
							this._selectedProjector.SyncRef3D = (SyncRef3D)item.Value;
							break;
						case ProjectorCommand.DLPlink3D:
							this._selectedProjector.DLPlink3D = (bool)item.Value;
							break;
						case ProjectorCommand.EdgeBlendStatus:
							this._selectedProjector.EdgeBlendStatus = (bool)item.Value;
							break;
						case ProjectorCommand.EdgeBlendAlignPattern:
							this._selectedProjector.EdgeBlendAlignPattern = (bool)item.Value;
							break;
						case ProjectorCommand.EdgeBlendTop:
							this._selectedProjector.EdgeBlendTop = ((int)item.Value == EB_WIDTH_OFF) ? 0 : (int)item.Value;
							break;
						case ProjectorCommand.EdgeBlendBottom:
							this._selectedProjector.EdgeBlendBottom = ((int)item.Value == EB_WIDTH_OFF) ? 0 : (int)item.Value;
							break;
						case ProjectorCommand.EdgeBlendLeft:
							this._selectedProjector.EdgeBlendLeft = ((int)item.Value == EB_WIDTH_OFF) ? 0 : (int)item.Value;
							break;
						case ProjectorCommand.EdgeBlendRight:
							this._selectedProjector.EdgeBlendRight = ((int)item.Value == EB_WIDTH_OFF) ? 0 : (int)item.Value;
							break;
						case ProjectorCommand.EdgeBlendBLUTop:
							this._selectedProjector.EdgeBlendBluTop = (int)item.Value;
							break;
						case ProjectorCommand.EdgeBlendBLUBottom:
							this._selectedProjector.EdgeBlendBluBottom = (int)item.Value;
							break;
						case ProjectorCommand.EdgeBlendBLULeft:
							this._selectedProjector.EdgeBlendBluLeft = (int)item.Value;
							break;
						case ProjectorCommand.EdgeBlendBLURight:
							this._selectedProjector.EdgeBlendBluRight = (int)item.Value;
							break;
						case ProjectorCommand.EdgeBlendBLURed:
							this._selectedProjector.EdgeBlendBluRed = (int)item.Value;
							break;
						case ProjectorCommand.EdgeBlendBLUGreen:
							this._selectedProjector.EdgeBlendBluGreen = (int)item.Value;
							break;
						case ProjectorCommand.EdgeBlendBLUBlue:
							this._selectedProjector.EdgeBlendBluBlue = (int)item.Value;
							break;
						case ProjectorCommand.EdgeBlendBLUAll:
							this._selectedProjector.EdgeBlendBluAll = (int)item.Value;
							break;
						case ProjectorCommand.EdgeBlendLeftStart:
							this._selectedProjector.EdgeBlendLeftStart = (int)item.Value;
							break;
						case ProjectorCommand.EdgeBlendRightStart:
							this._selectedProjector.EdgeBlendRightStart = (int)item.Value;
							break;
						case ProjectorCommand.EdgeBlendTopStart:
							this._selectedProjector.EdgeBlendTopStart = (int)item.Value;
							break;
						case ProjectorCommand.EdgeBlendBottomStart:
							this._selectedProjector.EdgeBlendBottomStart = (int)item.Value;
							break;
						case ProjectorCommand.BlankingTop:
							this._selectedProjector.BlankingTop = (int)item.Value;
							break;
						case ProjectorCommand.BlankingBottom:
							this._selectedProjector.BlankingBottom = (int)item.Value;
							break;
						case ProjectorCommand.BlankingLeft:
							this._selectedProjector.BlankingLeft = (int)item.Value;
							break;
						case ProjectorCommand.BlankingRight:
							this._selectedProjector.BlankingRight = (int)item.Value;
							break;
						case ProjectorCommand.Orientation:
							this._selectedProjector.Orientation = (DRATEREX.Tools.Orientation)item.Value;
							break;
						case ProjectorCommand.StartupLogo:
							this._selectedProjector.StartupLogo = (StartupLogo)item.Value;
							break;
						case ProjectorCommand.NoSignalLightOff:
							this._selectedProjector.NoSignalLightOff = (NoSignalLightOff)item.Value;
							break;
						case ProjectorCommand.BlankScreen:
							this._selectedProjector.BlankScreen = (BlankScreen)item.Value;
							break;
						case ProjectorCommand.Trigger1:
							this._selectedProjector.Trigger1 = (Trigger)item.Value;
							break;
						case ProjectorCommand.Trigger2:
							this._selectedProjector.Trigger2 = (Trigger)item.Value;
							break;
						case ProjectorCommand.AutoSource:
							this._selectedProjector.AutoSource = (bool)item.Value;
							break;
						case ProjectorCommand.ScreenSetting:
							this._selectedProjector.ScreenSetting = (ScreenSetting)item.Value;
							break;
						case ProjectorCommand.HighAltitude:
							this._selectedProjector.HighAltitude = (Altitude)item.Value;
							break;
						case ProjectorCommand.StandbyMode:
							this._selectedProjector.StandbyMode = (StandbyModeMV)item.Value;
							break;
						case ProjectorCommand.Latency:
							this._selectedProjector.ImageLatency = (ImageLatency)item.Value;
							break;
						case ProjectorCommand.PicMuteConfig:
							this._selectedProjector.PicMuteConfig = (PicMuteConfig)item.Value;
							break;
						case ProjectorCommand.CustomMask:
							this._selectedProjector.CustomMask = (CustomMask)item.Value;
							break;
						case ProjectorCommand.OSDLanguage:
							this._selectedProjector.OSDLanguage = (OSDLanguage)item.Value;
							break;
						case ProjectorCommand.OSDMenuPos:
							this._selectedProjector.OSDMenuPos = (OSDMenuPosition)item.Value;
							break;
						case ProjectorCommand.OSDTransparency:
							this._selectedProjector.OSDTransparency = (OSDTransparency)item.Value;
							break;
						case ProjectorCommand.OSDTimer:
							this._selectedProjector.OSDTimer = (OSDTimer)item.Value;
							break;
						case ProjectorCommand.OSDRotation:
							this._selectedProjector.OSDRotation = (OSDRotation)item.Value;
							break;
						case ProjectorCommand.OSDMessageBox:
							this._selectedProjector.OSDMessageBox = (bool)item.Value;
							break;
						case ProjectorCommand.LanMode:
							this._selectedProjector.NetworkMode = (NetworkMode)item.Value;
							break;
						case ProjectorCommand.LanIP:
							this._selectedProjector.LanIP = (string)item.Value;
							break;
						case ProjectorCommand.LanSubnet:
							this._selectedProjector.LanSubnet = (string)item.Value;
							break;
						case ProjectorCommand.LanGateway:
							this._selectedProjector.LanGateway = (string)item.Value;
							break;
						case ProjectorCommand.LanDNS:
							this._selectedProjector.LanDNS = (string)item.Value;
							break;
						case ProjectorCommand.LanDHCP:
							this._selectedProjector.LanDHCP = (bool)item.Value;
							break;
						case ProjectorCommand.LanAmxControl:
							this._selectedProjector.LanAmxControl = (bool)item.Value;
							break;
						case ProjectorCommand.LanMac:
							changed = false;
							break;
						case ProjectorCommand.Shutter:
							bool shutter = (bool)item.Value;
							if (shutter != this._selectedProjector.Shutter) this._selectedProjector.Shutter = shutter;
							break;
						case ProjectorCommand.POWER_STATUS:
							bool power = (bool)item.Value;
							if (power != this._selectedProjector.Power) this._selectedProjector.Power = power;
							break;
						case ProjectorCommand.IREnable:
							this._selectedProjector.IREnable = (bool)item.Value;
							break;
						case ProjectorCommand.IRCode:
							this._selectedProjector.IRCode = (int)item.Value;
							break;
						case ProjectorCommand.PipMode:
							this._selectedProjector.PipMode = (bool)item.Value;
							break;
						case ProjectorCommand.PipInput:
							this._selectedProjector.PipInput = (PipInputMV)item.Value;
							break;
						case ProjectorCommand.PipPosition:
							this._selectedProjector.PipPosition = (PipPosition)item.Value;
							break;
						case ProjectorCommand.AutoPowerOn:
							this._selectedProjector.AutoPowerOn = (bool)item.Value;
							break;
						case ProjectorCommand.AutoPowerOff:
							this._selectedProjector.AutoPowerOff = (bool)item.Value;
							break;
						case ProjectorCommand.SchedulePower:
							this._selectedProjector.SchedulePower = (bool)item.Value;
							UpdateSchedulePowerDayTime();
							break;
						case ProjectorCommand.Schedule1OnDay:
							this._selectedProjector.Schedule1OnDay = (string)item.Value;
							break;
						case ProjectorCommand.Schedule1OnTime:
							this._selectedProjector.Schedule1OnTime = (string)item.Value;
							break;
						case ProjectorCommand.Schedule1OffDay:
							this._selectedProjector.Schedule1OffDay = (string)item.Value;
							break;
						case ProjectorCommand.Schedule1OffTime:
							this._selectedProjector.Schedule1OffTime = (string)item.Value;
							break;
						case ProjectorCommand.Schedule2OnDay:
							this._selectedProjector.Schedule2OnDay = (string)item.Value;
							break;
						case ProjectorCommand.Schedule2OnTime:
							this._selectedProjector.Schedule2OnTime = (string)item.Value;
							break;
						case ProjectorCommand.Schedule2OffDay:
							this._selectedProjector.Schedule2OffDay = (string)item.Value;
							break;
						case ProjectorCommand.Schedule2OffTime:
							this._selectedProjector.Schedule2OffTime = (string)item.Value;
							break;
						case ProjectorCommand.ClockDate:
							this._selectedProjector.Date = (string)item.Value;
							break;
						case ProjectorCommand.ClockTime:
							this._selectedProjector.Time = (string)item.Value;
							break;
						case ProjectorCommand.TimeZone:
							this._selectedProjector.TimeZone = (int)item.Value;
							break;
						case ProjectorCommand.EdidModeHdmi:
							this._selectedProjector.EdidModeHdmi = (EdidMode)item.Value;
							break;
						case ProjectorCommand.EdidModeHdmi2:
							this._selectedProjector.EdidModeHdmi2 = (EdidMode)item.Value;
							break;
						case ProjectorCommand.EdidModeDp:
							this._selectedProjector.EdidModeDp = (EdidMode)item.Value;
							break;
						case ProjectorCommand.EdidModeHdbt:
							this._selectedProjector.EdidModeHdbt = (EdidMode)item.Value;
							break;
						case ProjectorCommand.ShutterActive:
							this._selectedProjector.ShutterActive = (bool)item.Value;
							break;
						default:
							changed = false;
							break;
					}

					if (changed)
					{
						this._selectedProjector.BeginWriteParameter(item.Parameter);
					}
				}
				catch (Exception ex) { MessageBox.Show(this, ex.Message); }
			}
		}

		private void ParamLanDHCP_ValueChanged(object sender, EventArgs e)
		{
			var dhcp = paramLanDHCP.Enabled && paramLanDHCP.Value;
			paramLanIP.ReadOnly = dhcp;
			paramLanSubnet.ReadOnly = dhcp;
			paramLanGateway.ReadOnly = dhcp;
			paramLanDNS.ReadOnly = dhcp;
			paramLanMac.ReadOnly = dhcp;
		}

		private void paramLaserMode_ValueChanged(object sender, EventArgs e)
		{
			UpdateTaskPaneUI(CommandCategory.System);
		}

		internal void paramInput_ValueChanged(object sender, EventArgs e)
		{
			UpdateTaskPaneUI(CommandCategory.Input);
			this._selectedProjector.ResetCategoryCache();
		}

		private void paramColorMode_ValueChanged(object sender, EventArgs e)
		{
			UpdateTaskPaneUI(CommandCategory.Color);
		}

		private void paramColorMax_ValueChanged(object sender, EventArgs e)
		{
			UpdateTaskPaneUI(CommandCategory.ColorManagement);
		}

		private void param3DFormat_ValueChanged(object sender, EventArgs e)
		{
			UpdateTaskPaneUI(CommandCategory.Settings3D);
		}

		private void paramEBStatus_ValueChanged(object sender, EventArgs e)
		{
			UpdateTaskPaneUI(CommandCategory.EdgeBlending);
		}

		private void paramEBWidthT_ValueChanged(object sender, EventArgs e)
		{
			UpdateTaskPaneUI(CommandCategory.EdgeBlending);
		}

		private void paramEBWidthB_ValueChanged(object sender, EventArgs e)
		{
			UpdateTaskPaneUI(CommandCategory.EdgeBlending);
		}

		private void paramEBWidthL_ValueChanged(object sender, EventArgs e)
		{
			UpdateTaskPaneUI(CommandCategory.EdgeBlending);
		}

		private void paramEBWidthR_ValueChanged(object sender, EventArgs e)
		{
			UpdateTaskPaneUI(CommandCategory.EdgeBlending);
		}

		private void paramLanMode_ValueChanged(object sender, EventArgs e)
		{
			UpdateTaskPaneUI(CommandCategory.Network);
		}

		private void paramPIPMode_ValueChanged(object sender, EventArgs e)
		{
			UpdateTaskPaneUI(CommandCategory.PIP);
		}

		private void paramDigitalZoom_ValueChanged(object sender, EventArgs e)
		{
			RefreshTaskPane(this.taskPaneGeometry);
		}

		private void ParamLanMode_ValueChanged(object sender, EventArgs e)
		{
			if (!_internalChanging)
			{
				this._selectedProjector.NetworkMode = (NetworkMode)paramLanMode.Value;
				this._selectedProjector.BeginWriteParameter(ProjectorCommand.LanMode);

				RefreshTaskPane(taskPaneNetworkSetup);
			}

			paramLanDHCP.Enabled = (_selectedProjector.NetworkMode == NetworkMode.Control);
			paramLanAmxControl.Enabled = (_selectedProjector.NetworkMode == NetworkMode.Control);

			if (_selectedProjector.NetworkMode == NetworkMode.Service) // disable dhcp and amx. does not work in Service mode
			{
				bool internalChanging = _internalChanging;
				_internalChanging = true;
				paramLanDHCP.Value = false;
				paramLanAmxControl.Value = false;
				_internalChanging = internalChanging;
			}
		}

		private void _selectedProjector_StatusChanged(object sender, EventArgs e)
		{
			PowerStatusViewUpdate();
		}

		#endregion

		#region Methods

		internal void BindParameterControls(Control parent)
		{
			for (int i = 0; i < parent.Controls.Count; i++)
			{
				var ctrl = parent.Controls[i];
				if (ctrl is ParameterControl) ((ParameterControl)ctrl).ParametersList = ProjectorParameters.Parameters;
				if (ctrl.Controls.Count > 0) BindParameterControls(ctrl);
			}
		}

		private void cboWarpMode_ValueChanged(object sender, EventArgs e)
		{
			WarpModeSelection();
		}

		private void WarpModeSelection()
		{
			if (this.IsHandleCreated && !_internalChanging)
			{
				var mode = (WarpMode)cboWarpMode.Value;
				paramCustomWarp.Enabled = (mode == WarpMode.Custom);
				buttonResetWarp.Enabled = (mode != WarpMode.Custom);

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

				this._selectedProjector.ActiveWarp = mode;
				this._selectedProjector.BeginWriteParameter(ProjectorCommand.ActiveWarp);
			}
		}

		/// <summary>
		/// ITasksControl.Reset
		/// </summary>
		public void Reset()
		{
			this._selectedView = null;
			if (this._selectedProjector != null)
				this._selectedProjector.StatusChanged -= new EventHandler(_selectedProjector_StatusChanged);
			this._selectedProjector = null;
			this._selectedcategory = CommandCategory.None;
			this.panelGroupContainer.SelectedPanel = this.taskPaneHome;
			this.panelGroupContainer.SelectedPanel.Enabled = false;

			log.Debug("Reset");
		}

		/// <summary>
		/// ITasksControl.Refresh
		/// </summary>
		public override void Refresh()
		{
			if (this.panelGroupContainer.SelectedPanel != null && this._selectedcategory != CommandCategory.None) RefreshTaskPane(this.panelGroupContainer.SelectedPanel);
		}

		/// <summary>
		/// ITasksControl.SelectHomeTaskPane
		/// </summary>
		public void SelectHomeTaskPane()
		{
			this.panelGroupContainer.SelectedPanel = this.taskPaneHome;
		}

		/// <summary>
		/// ITasksControl.SelectPreviousTaskPane
		/// </summary>
		public void SelectPreviousTaskPane()
		{
			if (this._previousTaskPane != null && this._previousTaskPane != this.panelGroupContainer.SelectedPanel) this.panelGroupContainer.SelectedPanel = this._previousTaskPane;
			else this.panelGroupContainer.SelectedPanel = this.taskPaneHome;
			this._previousTaskPane = null;
		}
		#endregion
	}
}
