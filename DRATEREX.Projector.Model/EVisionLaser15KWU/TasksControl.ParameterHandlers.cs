/*
 * Passes edits from parameter controls to the attached projector object and keeps the task panes
 * of this user control in step with them. Parameter_ValueChanged is the shared handler: it uses
 * the sender's command to pick a projector property, casts the control's boxed value into it, and
 * then starts a write with BeginWriteParameter. Smaller handlers re-run UpdateTaskPaneUI or
 * RefreshTaskPane when one value changes what other controls in a pane should show. The
 * _internalChanging flag is shared state: while it is raised, values set by code are not written
 * back. Pane navigation goes through panelGroupContainer.SelectedPanel, with _previousTaskPane and
 * _selectedcategory tracking where the user is.
 */
namespace DRATEREX.Projector.Model.EVisionLaser15KWU
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;
	using DRATEREX.Tools; using DRATEREX.Controls;
	using DRATEREX.Projector;

	public partial class TasksControl : System.Windows.Forms.UserControl, ITasksControl
	{

		/// <summary>
		/// Shared ValueChanged handler for parameter controls. The sender is taken as a
		/// ParameterControl, whose Parameter picks the case and whose Value is unboxed to the
		/// property's type. Nothing happens while _internalChanging is raised or when no projector
		/// is attached.
		/// </summary>
		void Parameter_ValueChanged(object sender, System.EventArgs e)
		{
			// Values that code in this control sets under a raised _internalChanging, as
			// ParamLanMode_ValueChanged does, must not be echoed back to the projector as user
			// edits.
			if (_internalChanging) return;

			if (_projector != null)
			{
				// Records whether the command was handled, so that only handled commands start a
				// write. The default case clears it. The LanMac case sets no property but leaves
				// it true, so a write is still started for LanMac.
				bool flag = true;
				var param = sender as ParameterControl;
				// Any exception from a cast, a property setter or the start of the write is caught
				// and shown as a warning box owned by this control, with its Text as the caption.
				// It does not leave the event handler.
				try
				{
					// Each case unboxes param.Value with a direct cast. If the boxed value does
					// not match the cast, for example a string reaching an (int) case, an
					// InvalidCastException is thrown, and the catch reports it.
					switch (param.Parameter)
					{
						case ProjectorCommand.Input:
							_projector.Input = (InputEV)param.Value;
							break;
						case ProjectorCommand.TestPattern:
							_projector.TestPattern = (TestPattern3)param.Value;
							break;
						case ProjectorCommand.LensLock:
							_projector.LensLock = (bool)param.Value;
							// With the lens locked, every lens movement button and the focus,
							// zoom, save/recall and lens type controls are disabled. Their state
							// is read back from _projector.LensLock rather than from the local
							// value, so the UI follows what the property ends up holding.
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
							_projector.LensType = (LensTypeEV)param.Value;
							break;
						case ProjectorCommand.ColorTemp:
							_projector.ColorTemp = (ColorTemp)param.Value;
							break;
						case ProjectorCommand.ColorSpace:
							_projector.ColorSpace = (ColorSpace)param.Value;
							break;
						case ProjectorCommand.ColorMode:
							_projector.ColorMode = (ColorMode)param.Value;
							break;
						case ProjectorCommand.ColorMax:
							_projector.ColorMax = (ColorMax)param.Value;
							break;
						case ProjectorCommand.RedGain:
							_projector.RedGain = (int)param.Value;
							break;
						case ProjectorCommand.GreenGain:
							_projector.GreenGain = (int)param.Value;
							break;
						case ProjectorCommand.BlueGain:
							_projector.BlueGain = (int)param.Value;
							break;
						case ProjectorCommand.RedLift:
							_projector.RedLift = (int)param.Value;
							break;
						case ProjectorCommand.GreenLift:
							_projector.GreenLift = (int)param.Value;
							break;
						case ProjectorCommand.BlueLift:
							_projector.BlueLift = (int)param.Value;
							break;													
						case ProjectorCommand.AutoTestPattern:
							_projector.AutoTestPattern = (bool)param.Value;
							break;
						case ProjectorCommand.HSGHueRed:
							_projector.HSGHueRed = (int)param.Value;
							break;
						case ProjectorCommand.HSGHueGreen:
							_projector.HSGHueGreen = (int)param.Value;
							break;
						case ProjectorCommand.HSGHueBlue:
							_projector.HSGHueBlue = (int)param.Value;
							break;
						case ProjectorCommand.HSGHueCyan:
							_projector.HSGHueCyan = (int)param.Value;
							break;
						case ProjectorCommand.HSGHueMagenta:
							_projector.HSGHueMagenta = (int)param.Value;
							break;
						case ProjectorCommand.HSGHueYellow:
							_projector.HSGHueYellow = (int)param.Value;
							break;
						case ProjectorCommand.HSGSaturationRed:
							_projector.HSGSaturationRed = (int)param.Value;
							break;
						case ProjectorCommand.HSGSaturationGreen:
							_projector.HSGSaturationGreen = (int)param.Value;
							break;
						case ProjectorCommand.HSGSaturationBlue:
							_projector.HSGSaturationBlue = (int)param.Value;
							break;
						case ProjectorCommand.HSGSaturationCyan:
							_projector.HSGSaturationCyan = (int)param.Value;
							break;
						case ProjectorCommand.HSGSaturationMagenta:
							_projector.HSGSaturationMagenta = (int)param.Value;
							break;
						case ProjectorCommand.HSGSaturationYellow:
							_projector.HSGSaturationYellow = (int)param.Value;
							break;
						case ProjectorCommand.HSGGainRed:
							_projector.HSGGainRed = (int)param.Value;
							break;
						case ProjectorCommand.HSGGainGreen:
							_projector.HSGGainGreen = (int)param.Value;
							break;
						case ProjectorCommand.HSGGainBlue:
							_projector.HSGGainBlue = (int)param.Value;
							break;
						case ProjectorCommand.HSGGainCyan:
							_projector.HSGGainCyan = (int)param.Value;
							break;
						case ProjectorCommand.HSGGainMagenta:
							_projector.HSGGainMagenta = (int)param.Value;
							break;
						case ProjectorCommand.HSGGainYellow:
							_projector.HSGGainYellow = (int)param.Value;
							break;
						case ProjectorCommand.HSGWhiteBalanceRed:
							_projector.HSGWhiteBalanceRed = (int)param.Value;
							break;
						case ProjectorCommand.HSGWhiteBalanceGreen:
							_projector.HSGWhiteBalanceGreen = (int)param.Value;
							break;
						case ProjectorCommand.HSGWhiteBalanceBlue:
							_projector.HSGWhiteBalanceBlue = (int)param.Value;
							break;
						case ProjectorCommand.Brightness:
							_projector.Brightness = (int)param.Value;
							break;
						case ProjectorCommand.Contrast:
							_projector.Contrast = (int)param.Value;
							break;
						case ProjectorCommand.Gamma:
							_projector.Gamma = (Gamma)param.Value;
							break;
						case ProjectorCommand.Hue:
							_projector.Hue = (int)param.Value;
							break;
						case ProjectorCommand.Saturation:
							_projector.Saturation = (int)param.Value;
							break;
						case ProjectorCommand.Freeze:
							_projector.Freeze = (bool)param.Value;
							break;
						case ProjectorCommand.PictureMode:
							_projector.PictureMode = (PicMode)param.Value;
							break;
						case ProjectorCommand.DynamicBlack:
							_projector.DynamicBlack = (bool)param.Value;
							break;						
						case ProjectorCommand.LightOffTimer:
							_projector.LightOffTimer = (LightOffTimer)param.Value;
							break;
						case ProjectorCommand.LaserMode:
							_projector.LaserMode = (LaserMode)param.Value;
							break;
						case ProjectorCommand.LaserPower:
							_projector.LaserPower = (int)param.Value;
							break;
						case ProjectorCommand.ConstantBrightness:
							_projector.ConstantBrightness = (bool)param.Value;
							// After the change the laser pane is re-evaluated, the same way
							// paramLaserMode_ValueChanged does when the laser mode changes.
							UpdateTaskPaneUI(CommandCategory.Laser);
							break;
						case ProjectorCommand.AspectRatio:
							_projector.AspectRatio = (AspectRatio)param.Value;
							break;
						case ProjectorCommand.Overscan:
							_projector.OverScan = (Overscan)param.Value;
							break;
						case ProjectorCommand.DigitalZoom:
							_projector.DigitalZoom = (int)param.Value;
							break;
						case ProjectorCommand.DigitalZoomPan:
							_projector.DigitalZoomPan = (int)param.Value;
							break;
						case ProjectorCommand.DigitalZoomScan:
							_projector.DigitalZoomScan = (int)param.Value;
							break;
						case ProjectorCommand.Sharpness:
							_projector.Sharpness = (int)param.Value;
							break;
						case ProjectorCommand.NoiseReduction:
							_projector.NoiseReduction = (int)param.Value;
							break;
						case ProjectorCommand.VGATracking:
							_projector.VGATracking = (int)param.Value;
							break;
						case ProjectorCommand.VGASyncLevel:
							_projector.VGASyncLevel = (int)param.Value;
							break;
						case ProjectorCommand.VGAPhase:
							_projector.VGAPhase = (int)param.Value;
							break;
						case ProjectorCommand.VPosition:
							_projector.VertPosition = (int)param.Value;
							break;
						case ProjectorCommand.HPosition:
							_projector.HorzPosition = (int)param.Value;
							break;
						case ProjectorCommand.WarpCustomMode:
							_projector.WarpCustomMode = (WarpCustomMode2)param.Value;
							break;
						case ProjectorCommand.ActiveWarp:
							_projector.ActiveWarp = ( WarpMode)param.Value;
							break;
						case ProjectorCommand.HorzKeystone:
							_projector.HorzKeystone = (int)param.Value;
							break;
						case ProjectorCommand.VertKeystone:
							_projector.VertKeystone = (int)param.Value;
							break;
						case ProjectorCommand.Rotation:
							_projector.Rotation = (int)param.Value;
							break;
						case ProjectorCommand.HorzPinBarrel:
							_projector.HorzPinBarrel = (int)param.Value;
							break;
						case ProjectorCommand.VertPinBarrel:
							_projector.VertPinBarrel = (int)param.Value;
							break;
						// The X and Y commands of a corner share one case. Whichever axis fired,
						// both axis controls are read to build one Point, so the corner is always
						// stored as a pair. For example, a change to UL-X of 5 while UL-Y shows 3
						// stores (5, 3). The write below still receives the axis command that
						// fired.
						case ProjectorCommand.Corner4ULY:
						case ProjectorCommand.Corner4ULX:
							_projector.Corner4UL = new Point(param4CornerULX.Value, param4CornerULY.Value);
							break;
						case ProjectorCommand.Corner4URY:
						case ProjectorCommand.Corner4URX:
							_projector.Corner4UR = new Point(param4CornerURX.Value, param4CornerURY.Value);
							break;
						case ProjectorCommand.Corner4LLY:
						case ProjectorCommand.Corner4LLX:
							_projector.Corner4LL = new Point(param4CornerLLX.Value, param4CornerLLY.Value);
							break;
						case ProjectorCommand.Corner4LRY:
						case ProjectorCommand.Corner4LRX:
							_projector.Corner4LR = new Point(param4CornerLRX.Value, param4CornerLRY.Value);
							break;
						case ProjectorCommand.ArcTop:
							_projector.ArcTop = (int)param.Value;
							break;
						case ProjectorCommand.ArcBottom:
							_projector.ArcBottom = (int)param.Value;
							break;
						case ProjectorCommand.ArcLeft:
							_projector.ArcLeft = (int)param.Value;
							break;
						case ProjectorCommand.ArcRight:
							_projector.ArcRight = (int)param.Value;
							break;
						case ProjectorCommand.WarpFilter:
							_projector.WarpFilter = (WarpFilter)param.Value;
							break;
						case ProjectorCommand.WarpHFilter:
							_projector.WarpHFilter = (int)param.Value;
							break;
						case ProjectorCommand.WarpVFilter:
							_projector.WarpVFilter = (int)param.Value;
							break;
						case ProjectorCommand.Format3D:
							_projector.Format3D = (Format3D)param.Value;
							break;
						case ProjectorCommand.DarkTime3D:
							_projector.DarkTime3D = (DarkTime3D)param.Value;
							break;
						case ProjectorCommand.Dominance3D:
							_projector.Dominance3D = (Dominance3D)param.Value;
							break;
						case ProjectorCommand.SynchOffset3D:
							_projector.SynchOffset3D = (int)param.Value;
							break;
						case ProjectorCommand.SyncRef3D:
							_projector.SyncRef3D = (SyncRef3D)param.Value;
							break;
						case ProjectorCommand.DLPlink3D:
							_projector.DLPlink3D = (bool)param.Value;
							break;
						case ProjectorCommand.EdgeBlendStatus:
							_projector.EdgeBlendStatus = (bool)param.Value;
							break;
						case ProjectorCommand.EdgeBlendAlignPattern:
							_projector.EdgeBlendAlignPattern = (bool)param.Value;
							break;
						case ProjectorCommand.EdgeBlendTop:
							// The EB_WIDTH_OFF value of the control is turned into a width of 0
							// before it is stored. Any other value passes through unchanged. The
							// same mapping applies to all four edges.
							_projector.EdgeBlendTop = ((int)param.Value == EB_WIDTH_OFF) ? 0 : (int)param.Value;
							break;
						case ProjectorCommand.EdgeBlendBottom:
							_projector.EdgeBlendBottom = ((int)param.Value == EB_WIDTH_OFF) ? 0 : (int)param.Value;
							break;
						case ProjectorCommand.EdgeBlendLeft:
							_projector.EdgeBlendLeft = ((int)param.Value == EB_WIDTH_OFF) ? 0 : (int)param.Value;
							break;
						case ProjectorCommand.EdgeBlendRight:
							_projector.EdgeBlendRight = ((int)param.Value == EB_WIDTH_OFF) ? 0 : (int)param.Value;
							break;
						case ProjectorCommand.EdgeBlendBLUTop:
							_projector.EdgeBlendBluTop = (int)param.Value;
							break;
						case ProjectorCommand.EdgeBlendBLUBottom:
							_projector.EdgeBlendBluBottom = (int)param.Value;
							break;
						case ProjectorCommand.EdgeBlendBLULeft:
							_projector.EdgeBlendBluLeft = (int)param.Value;
							break;
						case ProjectorCommand.EdgeBlendBLURight:
							_projector.EdgeBlendBluRight = (int)param.Value;
							break;
						case ProjectorCommand.EdgeBlendBluRed:
							_projector.EdgeBlendBluRed = (int)param.Value;
							break;
						case ProjectorCommand.EdgeBlendBluGreen:
							_projector.EdgeBlendBluGreen = (int)param.Value;
							break;
						case ProjectorCommand.EdgeBlendBluBlue:
							_projector.EdgeBlendBluBlue = (int)param.Value;
							break;
						case ProjectorCommand.EdgeBlendBluAll:
							_projector.EdgeBlendBluAll = (int)param.Value;
							break;
						case ProjectorCommand.EdgeBlendLeftStart:
							_projector.EdgeBlendLeftStart = (int)param.Value;
							break;
						case ProjectorCommand.EdgeBlendRightStart:
							_projector.EdgeBlendRightStart = (int)param.Value;
							break;
						case ProjectorCommand.EdgeBlendTopStart:
							_projector.EdgeBlendTopStart = (int)param.Value;
							break;
						case ProjectorCommand.EdgeBlendBottomStart:
							_projector.EdgeBlendBottomStart = (int)param.Value;
							break;
						case ProjectorCommand.BlankingTop:
							_projector.BlankingTop = (int)param.Value;
							break;
						case ProjectorCommand.BlankingBottom:
							_projector.BlankingBottom = (int)param.Value;
							break;
						case ProjectorCommand.BlankingLeft:
							_projector.BlankingLeft = (int)param.Value;
							break;
						case ProjectorCommand.BlankingRight:
							_projector.BlankingRight = (int)param.Value;
							break;
						case ProjectorCommand.Orientation:
							_projector.Orientation = (DRATEREX.Tools.Orientation)param.Value;
							break;
						case ProjectorCommand.StartupLogo:
							_projector.StartupLogo = (StartupLogo)param.Value;
							break;
						case ProjectorCommand.NoSignalLightOff:
							_projector.NoSignalLightOff = (NoSignalLightOff)param.Value;
							break;
						case ProjectorCommand.BlankScreen:
							_projector.BlankScreen = (DRATEREX.Tools.BlankScreen)param.Value;
							break;
						case ProjectorCommand.StandbyMode:
							_projector.StandbyMode = (StandbyModeEV)param.Value;
							break;
						case ProjectorCommand.Latency:
							_projector.ImageLatency = (ImageLatency)param.Value;
							break;
						case ProjectorCommand.Trigger1:
							_projector.Trigger1 = (Trigger)param.Value;
							break;
						case ProjectorCommand.AutoSource:
							_projector.AutoSource = (bool)param.Value;
							break;
						case ProjectorCommand.ScreenSetting:
							_projector.ScreenSetting = (ScreenSetting)param.Value;
							break;
						case ProjectorCommand.HighAltitude:
							_projector.HighAltitude = (DRATEREX.Tools.Altitude)param.Value;
							break;
						case ProjectorCommand.PicMuteConfig:
							_projector.PicMuteConfig = (PicMuteConfig)param.Value;
							break;
						case ProjectorCommand.OSDLanguage:
							_projector.OSDLanguage = (OSDLanguage)param.Value;
							break;
						case ProjectorCommand.OSDMenuPos:
							_projector.OSDMenuPos = (OSDMenuPosition)param.Value;
							break;
						case ProjectorCommand.OSDTransparency:
							_projector.OSDTransparency = (OSDTransparency)param.Value;
							break;
						case ProjectorCommand.OSDTimer:
							_projector.OSDTimer = (OSDTimer)param.Value;
							break;
						case ProjectorCommand.OSDMessageBox:
							_projector.OSDMessageBox = (bool)param.Value;
							break;
						case ProjectorCommand.NetworkMode:
							_projector.NetworkMode = (NetworkMode)param.Value;
							break;
						case ProjectorCommand.LanIP:
							_projector.LanIP = (string)param.Value;
							break;
						case ProjectorCommand.LanSubnet:
							_projector.LanSubnet = (string)param.Value;
							break;
						case ProjectorCommand.LanGateway:
							_projector.LanGateway = (string)param.Value;
							break;
						case ProjectorCommand.LanDNS:
							_projector.LanDNS = (string)param.Value;
							break;
						case ProjectorCommand.LanDHCP:
							_projector.LanDHCP = (bool)param.Value;
							break;
						case ProjectorCommand.LanAmxControl:
							_projector.LanAmxControl = (bool)param.Value;
							break;
						// No property is set for LanMac, but flag stays true, so
						// BeginWriteParameter is still called with LanMac.
						case ProjectorCommand.LanMac:
							break;
						case ProjectorCommand.Shutter:
							// The property is assigned only when the requested state differs from
							// the current one. For example, ticking an already-open shutter leaves
							// Shutter untouched. The write below is started in either case.
							bool shutter = (bool)param.Value;
							if (shutter != _projector.Shutter) _projector.Shutter = shutter;
							break;
						case ProjectorCommand.Power:
							// Same guard as for the shutter: power is only assigned when it
							// differs from the projector's current Power value.
							bool power = (bool)param.Value;
							if (power != _projector.Power) _projector.Power = power;
							break;
						case ProjectorCommand.IREnable:
							_projector.IREnable = (bool)param.Value;
							break;
						case ProjectorCommand.IRCode:
							_projector.IRCode = (int)param.Value;
							break;
						case ProjectorCommand.PipMode:
							_projector.PipMode = (bool)param.Value;
							break;
						case ProjectorCommand.PipInput:
							_projector.PipInput = (PipInputEV)param.Value;
							break;
						case ProjectorCommand.PipPosition:
							_projector.PipPosition = (PipPosition)param.Value;
							break;
						case ProjectorCommand.AutoPowerOn:
							_projector.AutoPowerOn = (bool)param.Value;
							break;
						case ProjectorCommand.AutoPowerOff:
							_projector.AutoPowerOff = (bool)param.Value;
							break;
						case ProjectorCommand.SchedulePower:
							_projector.SchedulePower = (bool)param.Value;
							// Once scheduled power is toggled, UpdateSchedulePowerDayTime brings
							// the schedule day and time controls in line with the new setting.
							UpdateSchedulePowerDayTime();
							break;
						case ProjectorCommand.Schedule1OnDay:
							_projector.Schedule1OnDay = (string)param.Value;
							break;
						case ProjectorCommand.Schedule1OnTime:
							_projector.Schedule1OnTime = (string)param.Value;
							break;
						case ProjectorCommand.Schedule1OffDay:
							_projector.Schedule1OffDay = (string)param.Value;
							break;
						case ProjectorCommand.Schedule1OffTime:
							_projector.Schedule1OffTime = (string)param.Value;
							break;
						case ProjectorCommand.Schedule2OnDay:
							_projector.Schedule2OnDay = (string)param.Value;
							break;
						case ProjectorCommand.Schedule2OnTime:
							_projector.Schedule2OnTime = (string)param.Value;
							break;
						case ProjectorCommand.Schedule2OffDay:
							_projector.Schedule2OffDay = (string)param.Value;
							break;
						case ProjectorCommand.Schedule2OffTime:
							_projector.Schedule2OffTime = (string)param.Value;
							break;
						case ProjectorCommand.Date:
							_projector.Date = (string)param.Value;
							break;
						case ProjectorCommand.Time:
							_projector.Time = (string)param.Value;
							break;
						case ProjectorCommand.TimeZone:
							_projector.TimeZone = (int)param.Value;
							break;
						default:
							// Commands without a case leave the projector untouched and, because
							// flag is cleared, start no write.
							flag = false;
							break;
					}
					if (flag)
					{
						// Runs after the property assignment, so the write is started only once
						// the projector object holds the new value.
						_projector.BeginWriteParameter(param.Parameter);
					}
				}
				catch (Exception ex) { MessageBox.Show(this, ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning); }
			}
		}
		/// <summary>
		/// Laser mode changes which laser controls the pane should offer, so the laser pane UI is
		/// re-run.
		/// </summary>
		void paramLaserMode_ValueChanged(object sender, EventArgs e)
		{
			UpdateTaskPaneUI(DRATEREX.Tools.CommandCategory.Laser);
		}
		/// <summary>
		/// Updates the input pane first and then clears the projector's category cache, in that
		/// order. Unlike Parameter_ValueChanged, it does not check _internalChanging.
		/// </summary>
		internal void paramInput_ValueChanged(object sender, EventArgs e)
		{
			UpdateTaskPaneUI(CommandCategory.Input);
			_projector.ResetCategoryCache();
		}
		/// <summary>
		/// Color mode and ColorMax each re-run their own category's pane, so dependent controls
		/// follow the selection.
		/// </summary>
		void paramColorMode_ValueChanged(object sender, EventArgs e)
		{
			UpdateTaskPaneUI(CommandCategory.ColorProcessing);
		}
		void paramColorMax_ValueChanged(object sender, EventArgs e)
		{
			UpdateTaskPaneUI(CommandCategory.ColorMatching);
		}
		/// <summary>
		/// The 3D format selection re-runs the 3D pane.
		/// </summary>
		void param3DFormat_ValueChanged(object sender, EventArgs e)
		{
			UpdateTaskPaneUI(CommandCategory._3D);
		}
		/// <summary>
		/// Edge-blend status and each of the four edge widths re-run the whole edge-blending pane,
		/// so every change there is reflected across the pane.
		/// </summary>
		void paramEBStatus_ValueChanged(object sender, EventArgs e)
		{
			UpdateTaskPaneUI(CommandCategory.Edgeblending);
		}
		void paramEBWidthT_ValueChanged(object sender, EventArgs e)
		{
			UpdateTaskPaneUI(CommandCategory.Edgeblending);
		}
		void paramEBWidthB_ValueChanged(object sender, EventArgs e)
		{
			UpdateTaskPaneUI(CommandCategory.Edgeblending);
		}
		void paramEBWidthL_ValueChanged(object sender, EventArgs e)
		{
			UpdateTaskPaneUI(CommandCategory.Edgeblending);
		}
		void paramEBWidthR_ValueChanged(object sender, EventArgs e)
		{
			UpdateTaskPaneUI(CommandCategory.Edgeblending);
		}
		/// <summary>
		/// The lowercase handler re-runs the network setup pane. The writing and enabling logic is
		/// in ParamLanMode_ValueChanged below.
		/// </summary>
		void paramLanMode_ValueChanged(object sender, EventArgs e)
		{
			UpdateTaskPaneUI(CommandCategory.NetworkSetup);
		}
		/// <summary>
		/// The PIP mode selection re-runs the PIP pane.
		/// </summary>
		void paramPIPMode_ValueChanged(object sender, EventArgs e)
		{
			UpdateTaskPaneUI(CommandCategory.PIP);
		}

		#region Calculate

		/// <summary>
		/// Digital zoom refreshes the whole geometry pane through RefreshTaskPane, rather than
		/// re-running its UI by category.
		/// </summary>
		void paramDigitalZoom_ValueChanged(object sender, EventArgs e)
		{
			RefreshTaskPane(taskPaneGeometry);
		}
		#endregion Calculate
		#region NetworkSetup Handlers

		/// <summary>
		/// Writes the network mode straight from paramLanMode and then syncs the DHCP and AMX
		/// controls with the mode.
		/// </summary>
		void ParamLanMode_ValueChanged(object sender, EventArgs e)
		{
			// Only changes that come from the user are written and followed by a pane refresh. The
			// enabling and resetting below run in every case, so the controls track the mode even
			// while values are loaded by code.
			if (!_internalChanging)
			{
				_projector.NetworkMode = (NetworkMode)paramLanMode.Value;
				_projector.BeginWriteParameter(ProjectorCommand.NetworkMode);
				RefreshTaskPane(taskPaneNetworkSetup);
			}
			// DHCP and AMX control can only be used when the projector's NetworkMode is Control.
			// In every other mode both are disabled.
			paramLanDHCP.Enabled = _projector.NetworkMode == NetworkMode.Control;
			paramLanAmxControl.Enabled = _projector.NetworkMode == NetworkMode.Control;
			// In Service mode both options are forced off. The flag is saved and raised so that
			// these assignments are not treated as user edits by handlers that check it. It is
			// then restored to its earlier value, not simply cleared, so a caller that is already
			// inside an internal change stays guarded.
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
		/// With DHCP in effect, the address, subnet, gateway, DNS and MAC fields become read-only.
		/// A disabled DHCP control counts as off, so a ticked but disabled box leaves the fields
		/// editable.
		/// </summary>
		void ParamLanDHCP_ValueChanged(object sender, EventArgs e)
		{
			bool dhcp = paramLanDHCP.Enabled && paramLanDHCP.Value;
			paramLanIP.ReadOnly = dhcp;
			paramLanSubnet.ReadOnly = dhcp;
			paramLanGateway.ReadOnly = dhcp;
			paramLanDNS.ReadOnly = dhcp;
			paramLanMac.ReadOnly = dhcp;
		}

		#endregion NetworkSetup Handlers

		/// <summary>
		/// Any status change of the attached projector redraws the power status view.
		/// </summary>
		void _selectedProjector_StatusChanged(object sender, EventArgs e)
		{
			PowerStatusViewUpdate();
		}

		/// <summary>
		/// Walks the control tree depth-first and gives every ParameterControl found the shared
		/// ProjectorParameters.Parameters list. Any child that has children of its own is recursed
		/// into, so parameter controls nested at any depth inside containers are reached. A control
		/// with no children does nothing.
		/// </summary>
		internal void BindParameterControls(Control parent)
		{
			for (int i = 0; i < parent.Controls.Count; i++)
			{
				var c = parent.Controls[i];
				if (c is ParameterControl) ((ParameterControl)c).ParametersList = ProjectorParameters.Parameters;

				if(c.Controls.Count > 0) BindParameterControls(c);
			}
		}

		/// <summary>
		/// The warp mode selector hands its change to WarpModeSelection.
		/// </summary>
		void cboWarpMode_ValueChanged(object sender, System.EventArgs e)
		{
			WarpModeSelection();
		}

		#region Warp handlers

		/// <summary>
		/// Applies the selected warp mode: it enables the matching settings container, then stores
		/// the mode on the projector and starts its write.
		/// </summary>
		void WarpModeSelection()
		{
			if (_projector == null) return;
			// It is skipped before the window handle exists and during internal changes, so
			// loading values into the selector does not write ActiveWarp back.
			if (IsHandleCreated && !_internalChanging)
			{
				WarpMode mode = (WarpMode)cboWarpMode.Value;

				// Custom warp options can only be used in Custom mode. The reset button works the
				// other way round and is disabled in Custom mode.
				paramCustomWarp.Enabled = mode == WarpMode.Custom;
				buttonResetWarp.Enabled = mode != WarpMode.Custom;

				// Each mode enables its own container. Keystone also passes Rotation with false,
				// false, and Pincushion passes both Keystone and Rotation that way. Rotation,
				// Cornerstone and Arc pass only their own container. Any other mode passes null
				// with true, true.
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
						EnableWarpSettings(null, true, true);
						break;
				}

				// Stored and written after the UI has been adjusted, even when the mode equals the
				// current ActiveWarp.
				_projector.ActiveWarp = mode;
				_projector.BeginWriteParameter(ProjectorCommand.ActiveWarp);
			}
		}
		#endregion Warp handlers

		/// <summary>
		/// Detaches this control from the projector: the status handler is removed before the
		/// reference is dropped, so the old projector no longer calls PowerStatusViewUpdate here.
		/// The category returns to Home, and the home pane is shown disabled.
		/// </summary>
		public void Reset()
		{
			_selectedView = null;
			if (_projector != null)
				_projector.StatusChanged -= new EventHandler(_selectedProjector_StatusChanged);
			_projector = null;
			_selectedcategory = CommandCategory.Home;
			panelGroupContainer.SelectedPanel = taskPaneHome;
			panelGroupContainer.SelectedPanel.Enabled = false;
		}
		/// <summary>
		/// Refreshes the content of the current pane only when a pane is selected and the category
		/// is not Home. In all other cases the call does nothing.
		/// </summary>
		public override void Refresh()
		{
			if (panelGroupContainer.SelectedPanel != null && _selectedcategory != CommandCategory.Home)
				RefreshTaskPane(panelGroupContainer.SelectedPanel);
		}
		public void SelectHomeTaskPane()
		{
			panelGroupContainer.SelectedPanel = taskPaneHome;
		}

		/// <summary>
		/// Returns to the recorded previous pane if there is one and it is not already showing.
		/// Otherwise it goes to the home pane. The record is cleared afterwards, so a second call
		/// in a row always lands on home.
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
		/// Maps a category to its pane and shows it. LightManagement and Laser share the laser
		/// pane.
		/// </summary>
		public void SelectTaskPane(CommandCategory category)
		{
			Panel p = null;
			switch (category)
			{
				case CommandCategory.Home:
					p = taskPaneHome;
					break;
				case CommandCategory.Input:
					p = taskPaneInput;
					break;
				case CommandCategory.Lens:
					p = taskPaneLens;
					break;
				case CommandCategory.Image:
					p = taskPaneImage;
					break;
				case CommandCategory.ColorProcessing:
					p = taskPaneColor;
					break;
				case CommandCategory.ColorMatching:
					p = taskPaneColorMax;
					break;
				case CommandCategory.ManualColorMatching:
					p = taskPaneManualColorMatching;
					break;
				case CommandCategory.Geometry:
					p = taskPaneGeometry;
					break;
				case CommandCategory.SizePosition:
					p = taskPaneSizePos;
					break;
				case CommandCategory.Blanking:
					p = taskPaneBlanking;
					break;
				case CommandCategory.Edgeblending:
					p = taskPaneEB;
					break;
				case CommandCategory.Warp:
					p = taskPaneWarp;
					break;
				case CommandCategory._3D:
					p = taskPane3D;
					break;
				case CommandCategory.LightManagement:
				case CommandCategory.Laser:
					p = taskPaneLaser;
					break;

				case CommandCategory.VideoFilters:
					p = taskPaneVideoFilters;
					break;
				case CommandCategory.Information:
					p = taskPaneInformation;
					break;
				case CommandCategory.SystemInformation:
					p = taskPaneSystemInformation;
					break;
				case CommandCategory.ThermalInformation:
					p = taskPaneThermalInformation;
					break;
				case CommandCategory.ErrorInformation:
					p = taskPaneErrorInformation;
					break;
				case CommandCategory.VGASetup:
					p = taskPaneVGASetup;
					break;
				case CommandCategory.Setup:
					p = taskPaneSetup;
					break;
				case CommandCategory.Preset:
					p = taskPanePresets;
					break;
				case CommandCategory.NetworkSetup:
					p = taskPaneNetworkSetup;
					break;
				case CommandCategory.IR:
					p = taskPaneIR;
					break;
				case CommandCategory.PIP:
					p = taskPanePIP;
					break;
				case CommandCategory.ClockAdjust:
					p = taskPaneClockAdjust;
					break;
				case CommandCategory.Power:
					p = taskPanePower;
					break;
			}
			// A category that is not enabled falls back to the home pane. For a category without a
			// case, p stays null when that category is enabled, so nothing is shown. When it is
			// disabled, home is shown.
			if (!IsTaskPaneEnabled(category)) p = taskPaneHome;

			if (p != null)
			{
				// The previous-pane record is cleared before the pane is displayed, so an explicit
				// selection is not undone by SelectPreviousTaskPane.
				_previousTaskPane = null;
				DisplayTaskPane(p);
			}
		}

		/// <summary>
		/// Only the view that is currently selected affects this control. Its current pane is
		/// enabled or disabled according to IsTaskPaneEnabled for the selected category, so status
		/// changes can lock the pane or unlock it.
		/// </summary>
		public void UpdateStatus(ProjectorViewElement viewElement)
		{
			if (viewElement == _selectedView)
			{
				panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
			}
		}
	}
}
