using System;
using System.Drawing;
using System.Windows.Forms;
using DRATEREX.Controls;
using DRATEREX.Tools;
namespace DRATEREX.Projector.Model.MVisionLaser18K
{
	/// <summary>
	/// Task pane user control
	/// </summary>
	public partial class TasksControl : UserControl, ITasksControl
	{

		/// <summary>
		/// Parameter control Value_Changed event handler
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Parameter_ValueChanged(object sender, EventArgs e)
		{
			// Handlers below set _internalChanging while they push values into controls, so those
			// programmatic changes return here and are never written back to the projector.
			if (_internalChanging) return;
			if (_projector != null)
			{
				bool changed = true;
				// Every bound ParameterControl shares this handler, so the control's Parameter
				// command selects which projector property receives the new value.
				ParameterControl parameter = sender as ParameterControl;
				try
				{
					// Each case only stores the value on the projector object. The single
					// BeginWriteParameter call after the switch sends it to the device, so a new
					// case needs no write call of its own.
					switch (parameter.Parameter)
					{
						case ProjectorCommand.INPUT_SELECT:
							_projector.Input = (InputMV)parameter.Value;
							break;

						case ProjectorCommand.TEST_PATTERN_SELECT:
							_projector.TestPattern = (TestPattern1)parameter.Value;
							break;

						case ProjectorCommand.LENS_LOCK:
							_projector.LensLock = (bool)parameter.Value;
							// While the lens is locked, the focus, zoom, memory and shift controls
							// stay disabled so the operator cannot send lens moves.
							panelLensFocus.Enabled = !_projector.LensLock;
							panelLensSaveRecall.Enabled = !_projector.LensLock;
							panelLensZoom.Enabled = !_projector.LensLock;
							buttonLensCenter.Enabled = !_projector.LensLock;
							buttonLensDown.Enabled = !_projector.LensLock;
							buttonLensUp.Enabled = !_projector.LensLock;
							buttonLensLeft.Enabled = !_projector.LensLock;
							buttonLensRight.Enabled = !_projector.LensLock;
							break;

						case ProjectorCommand.COLOR_TEMPERATURE_SELECT:
							_projector.ColorTemp = (ColorTemp)parameter.Value;
							break;

						case ProjectorCommand.COLOR_MATRIX_SELECT:
							_projector.ColorSpace = (ColorSpace)parameter.Value;
							break;

						case ProjectorCommand.COLOR_MODE_SELECT:
							_projector.ColorMode = (ColorMode)parameter.Value;
							break;

						case ProjectorCommand.COLOR_MAXIMUM_SELECT:
							_projector.ColorMax = (ColorMax)parameter.Value;
							break;

						case ProjectorCommand.COLOR_RED_GAIN:
							_projector.RedGain = (int)parameter.Value;
							break;

						case ProjectorCommand.COLOR_GREEN_GAIN:
							_projector.GreenGain = (int)parameter.Value;
							break;

						case ProjectorCommand.COLOR_BLUE_GAIN:
							_projector.BlueGain = (int)parameter.Value;
							break;

						case ProjectorCommand.COLOR_RED_LIFT:
							_projector.RedLift = (int)parameter.Value;
							break;

						case ProjectorCommand.COLOR_GREEN_LIFT:
							_projector.GreenLift = (int)parameter.Value;
							break;

						case ProjectorCommand.COLOR_BLUE_LIFT:
							_projector.BlueLift = (int)parameter.Value;
							break;

						case ProjectorCommand.AUTO_TEST_PATTERN:
							_projector.AutoTestPattern = (bool)parameter.Value;
							break;

						case ProjectorCommand.HSG_HUE_RED:
							_projector.HSGHueRed = (int)parameter.Value;
							break;

						case ProjectorCommand.HSG_HUE_GREEN:
							_projector.HSGHueGreen = (int)parameter.Value;
							break;

						case ProjectorCommand.HSG_HUE_BLUE:
							_projector.HSGHueBlue = (int)parameter.Value;
							break;

						case ProjectorCommand.HSG_HUE_CYAN:
							_projector.HSGHueCyan = (int)parameter.Value;
							break;

						case ProjectorCommand.HSG_HUE_MAGENTA:
							_projector.HSGHueMagenta = (int)parameter.Value;
							break;

						case ProjectorCommand.HSG_HUE_YELLOW:
							_projector.HSGHueYellow = (int)parameter.Value;
							break;

						case ProjectorCommand.HSG_SATURATION_RED:
							_projector.HSGSaturationRed = (int)parameter.Value;
							break;

						case ProjectorCommand.HSG_SATURATION_GREEN:
							_projector.HSGSaturationGreen = (int)parameter.Value;
							break;

						case ProjectorCommand.HSG_SATURATION_BLUE:
							_projector.HSGSaturationBlue = (int)parameter.Value;
							break;

						case ProjectorCommand.HSG_SATURATION_CYAN:
							_projector.HSGSaturationCyan = (int)parameter.Value;
							break;

						case ProjectorCommand.HSG_SATURATION_MAGENTA:
							_projector.HSGSaturationMagenta = (int)parameter.Value;
							break;

						case ProjectorCommand.HSG_SATURATION_YELLOW:
							_projector.HSGSaturationYellow = (int)parameter.Value;
							break;

						case ProjectorCommand.HSG_GAIN_RED:
							_projector.HSGGainRed = (int)parameter.Value;
							break;

						case ProjectorCommand.HSG_GAIN_GREEN:
							_projector.HSGGainGreen = (int)parameter.Value;
							break;

						case ProjectorCommand.HSG_GAIN_BLUE:
							_projector.HSGGainBlue = (int)parameter.Value;
							break;

						case ProjectorCommand.HSG_GAIN_CYAN:
							_projector.HSGGainCyan = (int)parameter.Value;
							break;

						case ProjectorCommand.HSG_GAIN_MAGENTA:
							_projector.HSGGainMagenta = (int)parameter.Value;
							break;

						case ProjectorCommand.HSG_GAIN_YELLOW:
							_projector.HSGGainYellow = (int)parameter.Value;
							break;

						case ProjectorCommand.HSG_WHITE_BALANCE_RED:
							_projector.HSGWhiteBalanceRed = (int)parameter.Value;
							break;

						case ProjectorCommand.HSG_WHITE_BALANCE_GREEN:
							_projector.HSGWhiteBalanceGreen = (int)parameter.Value;
							break;

						case ProjectorCommand.HSG_WHITE_BALANCE_BLUE:
							_projector.HSGWhiteBalanceBlue = (int)parameter.Value;
							break;

						case ProjectorCommand.IMAGE_BRIGHTNESS:
							_projector.Brightness = (int)parameter.Value;
							break;

						case ProjectorCommand.IMAGE_CONTRAST:
							_projector.Contrast = (int)parameter.Value;
							break;

						case ProjectorCommand.IMAGE_GAMMA_SELECT:
							_projector.Gamma = (Gamma)parameter.Value;
							break;

						case ProjectorCommand.IMAGE_HUE:
							_projector.Hue = (int)parameter.Value;
							break;

						case ProjectorCommand.IMAGE_SATURATION:
							_projector.Saturation = (int)parameter.Value;
							break;

						case ProjectorCommand.IMAGE_FREEZE:
							_projector.Freeze = (bool)parameter.Value;
							break;

						case ProjectorCommand.PICTURE_MODE_SELECT:
							_projector.PictureMode = (PicMode)parameter.Value;
							break;

						case ProjectorCommand.DYNAMIC_BLACK:
							_projector.DynamicBlack = (bool)parameter.Value;
							break;

						case ProjectorCommand.LASER_MODE:
							_projector.LaserMode = (LaserMode)parameter.Value;
							break;

						case ProjectorCommand.LASER_POWER:
							_projector.LaserPower = (int)parameter.Value;
							break;

						case ProjectorCommand.CONSTANT_BRIGHTNESS:
							_projector.ConstantBrightness = (bool)parameter.Value;
							// Constant brightness changes which laser settings apply, so the light
							// source pane layout is rebuilt right after the value is stored.
							UpdateTaskPaneUI(CommandCategory.LIGHT_SOURCE_2);
							break;

						case ProjectorCommand.ASPECT_RATIO_SELECT:
							_projector.AspectRatio = (AspectRatio)parameter.Value;
							break;

						case ProjectorCommand.OVERSCAN_SELECT:
							_projector.OverScan = (Overscan)parameter.Value;
							break;

						case ProjectorCommand.DIGITAL_ZOOM:
							_projector.DigitalZoom = (int)parameter.Value;
							break;

						case ProjectorCommand.DIGITAL_ZOOM_PAN:
							_projector.DigitalZoomPan = (int)parameter.Value;
							break;

						case ProjectorCommand.DIGITAL_ZOOM_SCAN:
							_projector.DigitalZoomScan = (int)parameter.Value;
							break;

						case ProjectorCommand.SHARPNESS:
							_projector.Sharpness = (int)parameter.Value;
							break;

						case ProjectorCommand.NOISE_REDUCTION:
							_projector.NoiseReduction = (NoiseReduction)parameter.Value;
							break;

						case ProjectorCommand.VGA_TRACKING:
							_projector.VGATracking = (int)parameter.Value;
							break;

						case ProjectorCommand.VGA_SYNC_LEVEL:
							_projector.VGASyncLevel = (int)parameter.Value;
							break;

						case ProjectorCommand.VGA_PHASE:
							_projector.VGAPhase = (int)parameter.Value;
							break;

						case ProjectorCommand.ACTIVE_WARP:
							_projector.ActiveWarp = (WarpMode1)parameter.Value;
							break;

						case ProjectorCommand.KEYSTONE_HORIZONTAL:
							_projector.HorzKeystone = (int)parameter.Value;
							break;

						case ProjectorCommand.KEYSTONE_VERTICAL:
							_projector.VertKeystone = (int)parameter.Value;
							break;

						case ProjectorCommand.IMAGE_ROTATION:
							_projector.Rotation = (int)parameter.Value;
							break;

						case ProjectorCommand.PINCUSHION_HORIZONTAL:
							_projector.HorzPinBarrel = (int)parameter.Value;
							break;

						case ProjectorCommand.PINCUSHION_VERTICAL:
							_projector.VertPinBarrel = (int)parameter.Value;
							break;

						// The X and Y controls of a corner fire separately, but the projector
						// takes the whole corner as one Point. Both cases therefore read both
						// controls, so the unchanged axis is sent again with its current value.
						case ProjectorCommand.IMAGE_CORNER_POINT1_X:
						case ProjectorCommand.IMAGE_CORNER_POINT1_Y:
							_projector.Corner4UL = new Point(param4CornerULX.Value, param4CornerULY.Value);
							break;

						case ProjectorCommand.IMAGE_CORNER_POINT2_X:
						case ProjectorCommand.IMAGE_CORNER_POINT2_Y:
							_projector.Corner4UR = new Point(param4CornerURX.Value, param4CornerURY.Value);
							break;

						case ProjectorCommand.IMAGE_CORNER_POINT3_X:
						case ProjectorCommand.IMAGE_CORNER_POINT3_Y:
							_projector.Corner4LL = new Point(param4CornerLLX.Value, param4CornerLLY.Value);
							break;

						case ProjectorCommand.IMAGE_CORNER_POINT4_X:
						case ProjectorCommand.IMAGE_CORNER_POINT4_Y:
							_projector.Corner4LR = new Point(param4CornerLRX.Value, param4CornerLRY.Value);
							break;

						case ProjectorCommand.ARC_TOP:
							_projector.ArcTop = (int)parameter.Value;
							break;

						case ProjectorCommand.ARC_BOTTOM:
							_projector.ArcBottom = (int)parameter.Value;
							break;

						case ProjectorCommand.ARC_LEFT:
							_projector.ArcLeft = (int)parameter.Value;
							break;

						case ProjectorCommand.ARC_RIGHT:
							_projector.ArcRight = (int)parameter.Value;
							break;

						case ProjectorCommand.FORMAT_3D:
							_projector.Format3D = (Format3D)parameter.Value;
							break;

						case ProjectorCommand.D3D_DARK_TIME:
							_projector.DarkTime3D = (DarkTime3D)parameter.Value;
							break;

						case ProjectorCommand.DOMINANCE_3D:
							_projector.Dominance3D = (Dominance3D)parameter.Value;
							break;

						case ProjectorCommand.D3D_SYNCH_OFFSET:
							_projector.SynchOffset3D = (int)parameter.Value;
							break;

						case ProjectorCommand.SYNC_REFERENCE_3D:
							_projector.SyncRef3D = (SyncRef3D)parameter.Value;
							break;

						case ProjectorCommand.DLP_LINK_3D:
							_projector.DLPLink3D = (bool)parameter.Value;
							break;

						case ProjectorCommand.EDGEBLEND_STATUS:
							_projector.EdgeBlendStatus = (bool)parameter.Value;
							break;

						case ProjectorCommand.EDGEBLEND_ALIGN_PATTERN:
							_projector.EdgeBlendAlignPattern = (bool)parameter.Value;
							break;

						case ProjectorCommand.EDGEBLEND_WIDTH_TOP:
							// EB_WIDTH_OFF is the control value that means blending is off on this
							// edge, and it is sent to the projector as width 0. For example, if
							// the control holds EB_WIDTH_OFF the projector gets 0, and any other
							// value is passed on unchanged.
							_projector.EdgeBlendTop = ((int)parameter.Value == EB_WIDTH_OFF ? 0 : (int)parameter.Value);
							break;

						case ProjectorCommand.EDGEBLEND_WIDTH_BOTTOM:
							_projector.EdgeBlendBottom = ((int)parameter.Value == EB_WIDTH_OFF ? 0 : (int)parameter.Value);
							break;

						case ProjectorCommand.EDGEBLEND_WIDTH_LEFT:
							_projector.EdgeBlendLeft = ((int)parameter.Value == EB_WIDTH_OFF ? 0 : (int)parameter.Value);
							break;

						case ProjectorCommand.EDGEBLEND_WIDTH_RIGHT:
							_projector.EdgeBlendRight = ((int)parameter.Value == EB_WIDTH_OFF ? 0 : (int)parameter.Value);
							break;

						case ProjectorCommand.EDGEBLEND_BLUE_TOP:
							_projector.EdgeBlendBluTop = (int)parameter.Value;
							break;

						case ProjectorCommand.EDGEBLEND_BLUE_BOTTOM:
							_projector.EdgeBlendBluBottom = (int)parameter.Value;
							break;

						case ProjectorCommand.EDGEBLEND_BLUE_LEFT:
							_projector.EdgeBlendBluLeft = (int)parameter.Value;
							break;

						case ProjectorCommand.EDGEBLEND_BLUE_RIGHT:
							_projector.EdgeBlendBluRight = (int)parameter.Value;
							break;

						case ProjectorCommand.EDGEBLEND_BLUE_R:
							_projector.EdgeBlendBluRed = (int)parameter.Value;
							break;

						case ProjectorCommand.EDGEBLEND_BLUE_G:
							_projector.EdgeBlendBluGreen = (int)parameter.Value;
							break;

						case ProjectorCommand.EDGEBLEND_BLUE_B:
							_projector.EdgeBlendBluBlue = (int)parameter.Value;
							break;

						case ProjectorCommand.EDGEBLEND_BLUE_BALANCE:
							_projector.EdgeBlendBluAll = (int)parameter.Value;
							break;

						case ProjectorCommand.BLANKING_TOP:
							_projector.BlankingTop = (int)parameter.Value;
							break;

						case ProjectorCommand.BLANKING_BOTTOM:
							_projector.BlankingBottom = (int)parameter.Value;
							break;

						case ProjectorCommand.BLANKING_LEFT:
							_projector.BlankingLeft = (int)parameter.Value;
							break;

						case ProjectorCommand.BLANKING_RIGHT:
							_projector.BlankingRight = (int)parameter.Value;
							break;

						case ProjectorCommand.IMAGE_ORIENTATION_SELECT:
							_projector.Orientation = (DRATEREX.Tools.Orientation)parameter.Value;
							break;

						case ProjectorCommand.STARTUP_LOGO:
							_projector.StartupLogo = (bool)parameter.Value;
							break;

						case ProjectorCommand.BLANK_SCREEN_SELECT:
							_projector.BlankScreen = (BlankScreen1)parameter.Value;
							break;

						case ProjectorCommand.TRIGGER1:
							_projector.Trigger1 = (Trigger)parameter.Value;
							break;

						case ProjectorCommand.TRIGGER2:
							_projector.Trigger2 = (Trigger)parameter.Value;
							break;

						case ProjectorCommand.SELECT_AUTO_SOURCE:
							_projector.AutoSource = (bool)parameter.Value;
							break;

						case ProjectorCommand.COOLING_CONDITION:
							_projector.CoolingCondition = (CoolingCondition)parameter.Value;
							break;

						case ProjectorCommand.SCREEN_SETTING:
							_projector.ScreenSetting = (ScreenSetting1)parameter.Value;
							break;

						case ProjectorCommand.HIGH_ALTITUDE:
							_projector.HighAltitude = (Altitude2)parameter.Value;
							break;

						case ProjectorCommand.STANDBY_MODE:
							_projector.StandbyMode = (StandbyModeMV)parameter.Value;
							break;

						case ProjectorCommand.IMAGE_LATENCY:
							_projector.ImageLatency = (ImageLatency1)parameter.Value;
							break;

						case ProjectorCommand.OSD_LANGUAGE:
							_projector.OSDLanguage = (OSDLanguage1)parameter.Value;
							break;

						case ProjectorCommand.OSD_MENU_POSITION:
							_projector.OSDMenuPos = (OSDMenuPosition)parameter.Value;
							break;

						case ProjectorCommand.OSD_TRANSARENCY:
							_projector.OSDTransparency = (OSDTransparency)parameter.Value;
							break;

						case ProjectorCommand.OSD_TIMER:
							_projector.OSDTimer = (OSDTimer)parameter.Value;
							break;

						case ProjectorCommand.OSD_MESSAGE_BOX:
							_projector.OSDMessageBox = (bool)parameter.Value;
							break;

						case ProjectorCommand.NETWORK_MODE:
							_projector.NetworkMode = (NetworkMode)parameter.Value;
							break;

						case ProjectorCommand.LAN_IP:
							_projector.LanIP = (string)parameter.Value;
							break;

						case ProjectorCommand.LAN_SUBNET:
							_projector.LanSubnet = (string)parameter.Value;
							break;

						case ProjectorCommand.LAN_GATEWAY:
							_projector.LanGateway = (string)parameter.Value;
							break;

						case ProjectorCommand.LAN_DNS:
							_projector.LanDNS = (string)parameter.Value;
							break;

						case ProjectorCommand.LAN_DHCP:
							_projector.LanDHCP = (bool)parameter.Value;
							break;

						case ProjectorCommand.LAN_AMX_CONTROL:
							_projector.LanAmxControl = (bool)parameter.Value;
							break;

						case ProjectorCommand.LAN_POWER_ON:
							_projector.LanPower = (bool)parameter.Value;
							break;

						case ProjectorCommand.LAN_MAC:
							_projector.LanMac = (string)parameter.Value;
							break;

						case ProjectorCommand.SHUTTER:
							bool shutter = (bool)parameter.Value;
							// Shutter and power are set only when they differ from the projector's
							// current state, so a refresh that pushes the same state into the
							// control does not toggle the device. The write below still runs
							// either way.
							if (shutter != _projector.Shutter) _projector.Shutter = shutter;
							break;

						case ProjectorCommand.POWER:
							bool power = (bool)parameter.Value;
							if (power != _projector.Power) _projector.Power = power;
							break;

						case ProjectorCommand.IR_ENABLE:
							_projector.IREnable = (bool)parameter.Value;
							break;

						case ProjectorCommand.IR_CODE:
							_projector.IRCode = (int)parameter.Value;
							break;

						case ProjectorCommand.PIP_MODE:
							_projector.PipMode = (bool)parameter.Value;
							break;

						case ProjectorCommand.PIP_INPUT_SELECT:
							_projector.PipInput = (PipInputMV)parameter.Value;
							break;

						case ProjectorCommand.PIP_POSITION:
							_projector.PipPosition = (PipPosition)parameter.Value;
							break;

						case ProjectorCommand.AUTO_POWER_ON:
							_projector.AutoPowerOn = (bool)parameter.Value;
							break;

						case ProjectorCommand.AUTO_POWER_OFF:
							_projector.AutoPowerOff = (bool)parameter.Value;
							break;

						case ProjectorCommand.SCHEDULE_POWER:
							_projector.SchedulePower = (bool)parameter.Value;
							// Turning the schedule on or off enables or disables the day and time
							// controls, which is why they are refreshed here.
							UpdateSchedulePowerDayTime();
							break;

						case ProjectorCommand.SCHEDULE_1_ON_DAY:
							_projector.Schedule1OnDay = (string)parameter.Value;
							break;

						case ProjectorCommand.SCHEDULE_1_ON_TIME:
							_projector.Schedule1OnTime = (string)parameter.Value;
							break;

						case ProjectorCommand.SCHEDULE_1_OFF_DAY:
							_projector.Schedule1OffDay = (string)parameter.Value;
							break;

						case ProjectorCommand.SCHEDULE_1_OFF_TIME:
							_projector.Schedule1OffTime = (string)parameter.Value;
							break;

						case ProjectorCommand.SCHEDULE_2_ON_DAY:
							_projector.Schedule2OnDay = (string)parameter.Value;
							break;

						case ProjectorCommand.SCHEDULE_2_ON_TIME:
							_projector.Schedule2OnTime = (string)parameter.Value;
							break;

						case ProjectorCommand.SCHEDULE_2_OFF_DAY:
							_projector.Schedule2OffDay = (string)parameter.Value;
							break;

						case ProjectorCommand.SCHEDULE_2_OFF_TIME:
							_projector.Schedule2OffTime = (string)parameter.Value;
							break;

						case ProjectorCommand.DATE:
							_projector.Date = (string)parameter.Value;
							break;

						case ProjectorCommand.TIME:
							_projector.Time = (string)parameter.Value;
							break;

						case ProjectorCommand.TIME_ZONE:
							_projector.TimeZone = (int)parameter.Value;
							break;

						default:
							// Commands without a case are never written, so an unmapped control
							// never triggers a device write.
							changed = false;
							break;
					}
					// The write is started only after the property is set, because
					// BeginWriteParameter sends the value already stored on the projector.
					if (changed) {
						_projector.BeginWriteParameter(parameter.Parameter);
					}
				}
				catch {/* ignore parameter changing error*/}
			}
		}



		/// <summary>
		/// LaserMode ValueChanged event handler
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void paramLaserMode_ValueChanged(object sender, EventArgs e)
		{
			UpdateTaskPaneUI(CommandCategory.LIGHT_SOURCE_2);
		}


		/// <summary>
		/// Input ValueChanged event handler
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		internal void paramInput_ValueChanged(object sender, EventArgs e)
		{
			// The input-dependent panes are laid out again first, then the category cache is
			// cleared so the next pane display reads its values fresh for the new input.
			UpdateTaskPaneUI(CommandCategory.INPUT);
			_projector.ResetCategoryCache();
		}


		/// <summary>
		/// ColorMode ValueChanged event handler
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void paramColorMode_ValueChanged(object sender, EventArgs e)
		{
			UpdateTaskPaneUI(CommandCategory.COLOR_MATCHING);
		}


		/// <summary>
		/// ColorMax ValueChanged event handler
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void paramColorMax_ValueChanged(object sender, EventArgs e)
		{
			UpdateTaskPaneUI(CommandCategory.COLOR_MAXIMIZATION);
		}


		/// <summary>
		/// 3D Format ValueChanged event handler
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void param3DFormat_ValueChanged(object sender, EventArgs e)
		{
			UpdateTaskPaneUI(CommandCategory.IMAGE_3D);
		}


		/// <summary>
		/// EBStatus ValueChanged event handler
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void paramEBStatus_ValueChanged(object sender, EventArgs e)
		{
			UpdateTaskPaneUI(CommandCategory.EDGE_BLENDING);
		}

		private void paramEBWidthT_ValueChanged(object sender, EventArgs e)
		{
			UpdateTaskPaneUI(CommandCategory.EDGE_BLENDING);
		}

		private void paramEBWidthB_ValueChanged(object sender, EventArgs e)
		{
			UpdateTaskPaneUI(CommandCategory.EDGE_BLENDING);
		}

		private void paramEBWidthL_ValueChanged(object sender, EventArgs e)
		{
			UpdateTaskPaneUI(CommandCategory.EDGE_BLENDING);
		}

		private void paramEBWidthR_ValueChanged(object sender, EventArgs e)
		{
			UpdateTaskPaneUI(CommandCategory.EDGE_BLENDING);
		}

		private void paramLanMode_ValueChanged(object sender, EventArgs e)
		{
			UpdateTaskPaneUI(CommandCategory.NETWORK_SETUP);
		}

		private void paramPIPMode_ValueChanged(object sender, EventArgs e)
		{
			UpdateTaskPaneUI(CommandCategory.PIP);
		}

		private void paramDigitalZoom_ValueChanged(object sender, EventArgs e)
		{
			// Digital zoom changes which geometry values apply, so the whole geometry pane is read
			// again from the projector, not just re-laid out.
			RefreshTaskPane(taskPaneGeometry);
		}

		/// <summary>
		/// Network mode ValueChanged event handler
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ParamLanMode_ValueChanged(object sender, EventArgs e)
		{
			// When the value came from code, nothing is written back, but the enable rules below
			// still run so the controls match the mode.
			if (!_internalChanging)
			{
				_projector.NetworkMode = (NetworkMode)paramLanMode.Value;
				_projector.BeginWriteParameter(ProjectorCommand.NETWORK_MODE);
				RefreshTaskPane(taskPaneNetworkSetup);
			}
			// This reads _projector without a null check, so it needs a selected projector even
			// when the value change came from code.
			paramLanDHCP.Enabled = _projector.NetworkMode == NetworkMode.STANDARD;
			paramLanAmxControl.Enabled = _projector.NetworkMode == NetworkMode.STANDARD;
			// In advanced mode DHCP and AMX control are forced off in the UI. _internalChanging
			// keeps those forced values from being written to the projector through
			// Parameter_ValueChanged.
			if (_projector.NetworkMode == NetworkMode.ADVANCED_MODE)
			{
				_internalChanging = true;
				paramLanDHCP.Value = false;
				paramLanAmxControl.Value = false;
				_internalChanging = false;
			}
		}


		/// <summary>
		/// Selected projector StatusChanged event handler
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void _selectedProjector_StatusChanged(object sender, System.EventArgs e)
		{
			PowerStatusViewUpdate();
		}


		/// <summary>
		/// Binds parameter controls to Parameters collection
		/// </summary>
		/// <param name="parent"></param>
		internal void BindParameterControls(Control parent)
		{
			for (int i = 0; i < parent.Controls.Count; i++)
			{
				Control control = parent.Controls[i];
				// Recursion reaches ParameterControls nested at any depth inside panels and
				// containers, so every one shares the same parameter list.
				if (control is ParameterControl) (control as ParameterControl).ParametersList = ProjectorParameters.Parameters;
				if (control.Controls.Count > 0) BindParameterControls(control);
			}
		}


		/// <summary>
		/// WarpMode combo-box SelectedIndexChanged event handler
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void cboWarpMode_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (this.IsHandleCreated && !_internalChanging)
			{
				// This cast needs the combo items to be in the same order as the WarpMode1 values.
				WarpMode1 mode = (WarpMode1)cboWarpMode.SelectedIndex;
				switch (mode)
				{
					case WarpMode1.KEYSTONE:
						EnableWarpSettings(expandableContainerKeystone, true, true);
						EnableWarpSettings(expandableContainerRotation, false, false);
						ResetWarpSettings(false);
						break;

					case WarpMode1.ATOP:
						EnableWarpSettings(expandableContainerRotation, true, true);
						ResetWarpSettings(false);
						break;

					case WarpMode1.CORNERSTONE:
						EnableWarpSettings(expandableContainerCornerstone, true, true);
						ResetWarpSettings(false);
						break;

					case WarpMode1.PINCUSHION:
						EnableWarpSettings(expandableContainerPincushion, true, true);
						EnableWarpSettings(expandableContainerKeystone, false, false);
						EnableWarpSettings(expandableContainerRotation, false, false);
						ResetWarpSettings(false);
						break;

					case WarpMode1.ARC:
						EnableWarpSettings(expandableContainerArc, true, true);
						ResetWarpSettings(false);
						break;

					case WarpMode1.OFF:
						EnableWarpSettings(null, true, true);
						ResetWarpSettings(false);
						break;
				}
				// The mode is sent after the UI is switched, so the projector ends up in the mode
				// the combo now shows.
				_projector.ActiveWarp = mode;
				_projector.BeginWriteParameter(ProjectorCommand.ACTIVE_WARP);
			}
		}


		/// <summary>
		/// Resets tasks pane (clears selected view)
		/// </summary>
		public void Reset()
		{
			_selectedView = null;
			// Dropping the projector makes Parameter_ValueChanged ignore control events until a
			// new view is selected.
			_projector = null;
			_selectedcategory = CommandCategory.HOME;
			panelGroupContainer.SelectedPanel = taskPaneHome;
			panelGroupContainer.SelectedPanel.Enabled = false;
		}


		/// <summary>
		/// Refreshes current task pane
		/// </summary>
		public override void Refresh()
		{
			// The home pane has no projector settings, so it is never re-read.
			if (panelGroupContainer.SelectedPanel != null && _selectedcategory != CommandCategory.HOME) RefreshTaskPane(panelGroupContainer.SelectedPanel);
		}


		/// <summary>
		/// Displays home task pane
		/// </summary>
		public void SelectHomeTaskPane()
		{
			panelGroupContainer.SelectedPanel = taskPaneHome;
		}


		/// <summary>
		/// Displays previous task pane
		/// </summary>
		public void SelectPreviousTaskPane()
		{
			// The previous pane is used only once. After a return, or when it is already shown,
			// the next call goes to home.
			if (_previousTaskPane != null && _previousTaskPane != panelGroupContainer.SelectedPanel) panelGroupContainer.SelectedPanel = _previousTaskPane;
			else panelGroupContainer.SelectedPanel = taskPaneHome;
			_previousTaskPane = null;
		}


		/// <summary>
		/// Displays task page for category
		/// </summary>
		/// <param name="category"></param>
		public void SelectTaskPane(CommandCategory category)
		{
			Panel selectedPanel = null;

			switch (category)
			{
				case CommandCategory.HOME: selectedPanel = taskPaneHome; break;
				case CommandCategory.INPUT: selectedPanel = taskPaneInput; break;
				case CommandCategory.LENS: selectedPanel = taskPaneLens; break;
				case CommandCategory.IMAGE_ADJUSTMENT: selectedPanel = taskPaneImage; break;
				case CommandCategory.COLOR_MATCHING: selectedPanel = taskPaneColor; break;
				case CommandCategory.COLOR_MAXIMIZATION: selectedPanel = taskPaneColorMax; break;
				case CommandCategory.MANUAL_COLOR_MATCHING: selectedPanel = taskPaneManualColorMatching; break;
				case CommandCategory.IMAGE_GEOMETRY: selectedPanel = taskPaneGeometry; break;
				case CommandCategory.SIZE_POSITION: selectedPanel = taskPaneSizePos; break;
				case CommandCategory.BLANKING: selectedPanel = taskPaneBlanking; break;
				case CommandCategory.EDGE_BLENDING: selectedPanel = taskPaneEB; break;
				case CommandCategory.WARP_SETTINGS: selectedPanel = taskPaneWarp; break;
				case CommandCategory.IMAGE_3D: selectedPanel = taskPane3D; break;
				case CommandCategory.LIGHT_SOURCE:
				case CommandCategory.LIGHT_SOURCE_2: selectedPanel = taskPaneLaser; break;
				case CommandCategory.VIDEO_FILTERS: selectedPanel = taskPaneVideoFilters; break;
				case CommandCategory.INFORMATION: selectedPanel = taskPaneInformation; break;
				case CommandCategory.INFORMATION_SYSTEM: selectedPanel = taskPaneSystemInformation; break;
				case CommandCategory.INFORMATION_THERMAL: selectedPanel = taskPaneThermalInformation; break;
				case CommandCategory.INFORMATION_ERROR: selectedPanel = taskPaneErrorInformation; break;
				case CommandCategory.VGA_SETUP: selectedPanel = taskPaneVGASetup; break;
				case CommandCategory.SETUP: selectedPanel = taskPaneSetup; break;
				case CommandCategory.PRESETS: selectedPanel = taskPanePresets; break;
				case CommandCategory.NETWORK_SETUP: selectedPanel = taskPaneNetworkSetup; break;
				case CommandCategory.IR_CONTROL: selectedPanel = taskPaneIR; break;
				case CommandCategory.PIP: selectedPanel = taskPanePIP; break;
				case CommandCategory.CLOCK_ADJUST: selectedPanel = taskPaneClockAdjust; break;
				case CommandCategory.POWER: selectedPanel = taskPanePower; break;
			}

			// A category that is not available in the projector's current state falls back to home
			// instead of showing a disabled pane.
			if (!IsTaskPaneEnabled(category)) selectedPanel = taskPaneHome;
			if (selectedPanel != null)
			{
				// Choosing a pane directly clears the return target, so SelectPreviousTaskPane
				// then goes to home.
				_previousTaskPane = null;
				DisplayTaskPane(selectedPanel);
			}
		}


		/// <summary>
		/// Updates current projector's status
		/// </summary>
		/// <param name="viewElement"></param>
		public void UpdateStatus(ProjectorViewElement viewElement)
		{
			if (viewElement == _selectedView)
			{
				panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
			}
		}


		/// <summary>
		/// Selects projector view element for task panes
		/// </summary>
		/// <param name="viewElement"></param>
		internal void SelectTaskView(ProjectorViewElement viewElement)
		{
			if (viewElement == null || viewElement.Projector == null)
			{
				_selectedView = null;
				_projector = null;
				panelGroupContainer.SelectedPanel = taskPaneHome;
				panelGroupContainer.SelectedPanel.Enabled = false;
			}
			else
			{
				_selectedView = viewElement;
				_projector = viewElement.Projector as Projector;
				// The handler is added on every selection and is never removed here. Selecting the
				// same projector again adds it again, and each copy runs PowerStatusViewUpdate.
				_projector.StatusChanged += new EventHandler(_selectedProjector_StatusChanged);
				// Settings are read only from a projector that is connected and not locked.
				// Otherwise only the power status view is updated.
				if (viewElement.IsProjectorConnected && !viewElement.Locked)
				{
					ReadProjectorConfiguration();
					InitializeTaskPanes(viewElement);
					// The currently shown pane is displayed again so its values come from the
					// newly selected projector. Home has nothing to read.
					if (panelGroupContainer.SelectedPanel != taskPaneHome) DisplayTaskPane(panelGroupContainer.SelectedPanel);
				}
				PowerStatusViewUpdate();
			}
		}


		/// <summary>
		/// panelGroupContainer.SelectedPanelChanged event handler
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void panelGroupContainer_SelectedPanelChanged(object sender, EventArgs e)
		{
			// A pane without a Tag keeps the previous category, and its Enabled state is still set
			// from that category.
			if (panelGroupContainer.SelectedPanel.Tag != null) _selectedcategory = (CommandCategory)panelGroupContainer.SelectedPanel.Tag;
			panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
		}


		/// <summary>
		/// Displays task pane
		/// </summary>
		/// <param name="taskPane"></param>
		internal void DisplayTaskPane(Panel taskPane)
		{
			// Every pane passed in must have a CommandCategory in its Tag, or this cast throws.
			CommandCategory category = (CommandCategory)taskPane.Tag;
			panelGroupContainer.SelectedPanel = taskPane;
			if (category != CommandCategory.HOME)
			{
				AsyncStateData asyncData = new AsyncStateData(category, _selectedView, taskPane);
				// When BeginReadCategorySettings returns false, the read is still running. The
				// pane stays disabled with a busy text until Projector_ReadCategoryAsyncCallback
				// fills it. When it returns true, the values are already available and are shown
				// at once.
				if (!_projector.BeginReadCategorySettings(category, new AsyncCallback(Projector_ReadCategoryAsyncCallback), asyncData))
				{
					_selectedView.BusyText = "Reading " + category.ToString() + "...";
					taskPane.Enabled = false;
				}
				else
				{
					DisplayTaskPaneParameters(category);
					UpdateTaskPaneUI(category);
					taskPane.Enabled = IsTaskPaneEnabled(category);
				}
			}
		}


	}
}
