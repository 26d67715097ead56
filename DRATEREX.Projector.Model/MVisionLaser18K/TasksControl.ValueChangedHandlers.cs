/*
 * Partial class of the task pane control that ties its parameter controls to the selected
 * projector and picks which pane is shown. A user edit lands in Parameter_ValueChanged, which
 * copies the control's value into the matching projector property and then queues that one command
 * with BeginWriteParameter. Smaller handlers only redraw a pane's UI after an edit that changes
 * which settings apply. The shared _internalChanging flag tells edits made by code apart from user
 * edits, so values the control sets on itself are not echoed to the projector. SelectTaskView must
 * run first to set _projector and its StatusChanged subscription, and DisplayTaskPane then reads a
 * category's settings before the pane is enabled.
 */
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
			// Values the control sets on its own widgets while filling a pane raise this event
			// too; returning here stops them from being sent back to the projector as if the user
			// had changed them.
			if (_internalChanging) return;
			// With no projector selected the edit is dropped: nothing is stored and nothing is
			// written.
			if (_projector != null)
			{
				// Stays true for every command listed below, so only the default branch skips the
				// write that follows the switch.
				bool changed = true;
				// Every control wired to this handler must be a ParameterControl, because its
				// Parameter command picks the case and its Value holds the new setting.
				ParameterControl parameter = sender as ParameterControl;
				try
				{
					// Each case casts Value to the exact type of the projector property, so a
					// control must hold that type (int, bool, string or the right enum). A
					// mismatch throws InvalidCastException, which the catch below reports.
					switch (parameter.Parameter)
					{
						case ProjectorCommand.Input:
							_projector.Input = (InputMV)parameter.Value;
							break;

						case ProjectorCommand.TestPattern:
							_projector.TestPattern = (TestPattern1)parameter.Value;
							break;

						case ProjectorCommand.LensLock:
							_projector.LensLock = (bool)parameter.Value;
							// The lens panels and move buttons follow the lock state read back
							// from the projector, so a locked lens leaves only the lock control
							// usable.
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

						case ProjectorCommand.ColorSpace:
							_projector.ColorSpace = (ColorSpace)parameter.Value;
							break;

						case ProjectorCommand.ColorMode:
							_projector.ColorMode = (ColorMode)parameter.Value;
							break;

						case ProjectorCommand.ColorMax:
							_projector.ColorMax = (ColorMax)parameter.Value;
							break;

						case ProjectorCommand.RedGain:
							_projector.RedGain = (int)parameter.Value;
							break;

						case ProjectorCommand.GreenGain:
							_projector.GreenGain = (int)parameter.Value;
							break;

						case ProjectorCommand.BlueGain:
							_projector.BlueGain = (int)parameter.Value;
							break;

						case ProjectorCommand.RedLift:
							_projector.RedLift = (int)parameter.Value;
							break;

						case ProjectorCommand.GreenLift:
							_projector.GreenLift = (int)parameter.Value;
							break;

						case ProjectorCommand.BlueLift:
							_projector.BlueLift = (int)parameter.Value;
							break;

						case ProjectorCommand.AutoTestPattern:
							_projector.AutoTestPattern = (bool)parameter.Value;
							break;

						case ProjectorCommand.HSGHueRed:
							_projector.HSGHueRed = (int)parameter.Value;
							break;

						case ProjectorCommand.HSGHueGreen:
							_projector.HSGHueGreen = (int)parameter.Value;
							break;

						case ProjectorCommand.HSGHueBlue:
							_projector.HSGHueBlue = (int)parameter.Value;
							break;

						case ProjectorCommand.HSGHueCyan:
							_projector.HSGHueCyan = (int)parameter.Value;
							break;

						case ProjectorCommand.HSGHueMagenta:
							_projector.HSGHueMagenta = (int)parameter.Value;
							break;

						case ProjectorCommand.HSGHueYellow:
							_projector.HSGHueYellow = (int)parameter.Value;
							break;

						case ProjectorCommand.HSGSaturationRed:
							_projector.HSGSaturationRed = (int)parameter.Value;
							break;

						case ProjectorCommand.HSGSaturationGreen:
							_projector.HSGSaturationGreen = (int)parameter.Value;
							break;

						case ProjectorCommand.HSGSaturationBlue:
							_projector.HSGSaturationBlue = (int)parameter.Value;
							break;

						case ProjectorCommand.HSGSaturationCyan:
							_projector.HSGSaturationCyan = (int)parameter.Value;
							break;

						case ProjectorCommand.HSGSaturationMagenta:
							_projector.HSGSaturationMagenta = (int)parameter.Value;
							break;

						case ProjectorCommand.HSGSaturationYellow:
							_projector.HSGSaturationYellow = (int)parameter.Value;
							break;

						case ProjectorCommand.HSGGainRed:
							_projector.HSGGainRed = (int)parameter.Value;
							break;

						case ProjectorCommand.HSGGainGreen:
							_projector.HSGGainGreen = (int)parameter.Value;
							break;

						case ProjectorCommand.HSGGainBlue:
							_projector.HSGGainBlue = (int)parameter.Value;
							break;

						case ProjectorCommand.HSGGainCyan:
							_projector.HSGGainCyan = (int)parameter.Value;
							break;

						case ProjectorCommand.HSGGainMagenta:
							_projector.HSGGainMagenta = (int)parameter.Value;
							break;

						case ProjectorCommand.HSGGainYellow:
							_projector.HSGGainYellow = (int)parameter.Value;
							break;

						case ProjectorCommand.HSGWhiteBalanceRed:
							_projector.HSGWhiteBalanceRed = (int)parameter.Value;
							break;

						case ProjectorCommand.HSGWhiteBalanceGreen:
							_projector.HSGWhiteBalanceGreen = (int)parameter.Value;
							break;

						case ProjectorCommand.HSGWhiteBalanceBlue:
							_projector.HSGWhiteBalanceBlue = (int)parameter.Value;
							break;

						case ProjectorCommand.Brightness:
							_projector.Brightness = (int)parameter.Value;
							break;

						case ProjectorCommand.Contrast:
							_projector.Contrast = (int)parameter.Value;
							break;

						case ProjectorCommand.Gamma:
							_projector.Gamma = (Gamma)parameter.Value;
							break;

						case ProjectorCommand.Hue:
							_projector.Hue = (int)parameter.Value;
							break;

						case ProjectorCommand.Saturation:
							_projector.Saturation = (int)parameter.Value;
							break;

						case ProjectorCommand.Freeze:
							_projector.Freeze = (bool)parameter.Value;
							break;

						case ProjectorCommand.PictureMode:
							_projector.PictureMode = (PicMode)parameter.Value;
							break;

						case ProjectorCommand.DynamicBlack:
							_projector.DynamicBlack = (bool)parameter.Value;
							break;

						case ProjectorCommand.LaserMode:
							_projector.LaserMode = (LaserMode)parameter.Value;
							break;

						case ProjectorCommand.LaserPower:
							_projector.LaserPower = (int)parameter.Value;
							break;

						case ProjectorCommand.ConstantBrightness:
							_projector.ConstantBrightness = (bool)parameter.Value;
							// Turning constant brightness on or off changes which laser settings
							// apply, so the laser pane UI is rebuilt right after the value is
							// stored.
							UpdateTaskPaneUI(CommandCategory.Laser);
							break;

						case ProjectorCommand.AspectRatio:
							_projector.AspectRatio = (AspectRatio)parameter.Value;
							break;

						case ProjectorCommand.Overscan:
							_projector.OverScan = (Overscan)parameter.Value;
							break;

						case ProjectorCommand.DigitalZoom:
							_projector.DigitalZoom = (int)parameter.Value;
							break;

						case ProjectorCommand.DigitalZoomPan:
							_projector.DigitalZoomPan = (int)parameter.Value;
							break;

						case ProjectorCommand.DigitalZoomScan:
							_projector.DigitalZoomScan = (int)parameter.Value;
							break;

						case ProjectorCommand.Sharpness:
							_projector.Sharpness = (int)parameter.Value;
							break;

						case ProjectorCommand.NoiseReduction:
							_projector.NoiseReduction = (NoiseReduction)parameter.Value;
							break;

						case ProjectorCommand.VGATracking:
							_projector.VGATracking = (int)parameter.Value;
							break;

						case ProjectorCommand.VGASyncLevel:
							_projector.VGASyncLevel = (int)parameter.Value;
							break;

						case ProjectorCommand.VGAPhase:
							_projector.VGAPhase = (int)parameter.Value;
							break;

						case ProjectorCommand.ActiveWarp:
							_projector.ActiveWarp = (WarpMode1)parameter.Value;
							break;

						case ProjectorCommand.HorzKeystone:
							_projector.HorzKeystone = (int)parameter.Value;
							break;

						case ProjectorCommand.VertKeystone:
							_projector.VertKeystone = (int)parameter.Value;
							break;

						case ProjectorCommand.Rotation:
							_projector.Rotation = (int)parameter.Value;
							break;

						case ProjectorCommand.HorzPinBarrel:
							_projector.HorzPinBarrel = (int)parameter.Value;
							break;

						case ProjectorCommand.VertPinBarrel:
							_projector.VertPinBarrel = (int)parameter.Value;
							break;

						case ProjectorCommand.Corner4ULX:
						case ProjectorCommand.Corner4ULY:
							// Either axis control of a corner sends a full Point built from both
							// the X and Y controls, so the axis that did not change is sent again
							// at its current value. The command passed to BeginWriteParameter is
							// still the one for the axis that changed.
							_projector.Corner4UL = new Point(param4CornerULX.Value, param4CornerULY.Value);
							break;

						case ProjectorCommand.Corner4URX:
						case ProjectorCommand.Corner4URY:
							_projector.Corner4UR = new Point(param4CornerURX.Value, param4CornerURY.Value);
							break;

						case ProjectorCommand.Corner4LLX:
						case ProjectorCommand.Corner4LLY:
							_projector.Corner4LL = new Point(param4CornerLLX.Value, param4CornerLLY.Value);
							break;

						case ProjectorCommand.Corner4LRX:
						case ProjectorCommand.Corner4LRY:
							_projector.Corner4LR = new Point(param4CornerLRX.Value, param4CornerLRY.Value);
							break;

						case ProjectorCommand.ArcTop:
							_projector.ArcTop = (int)parameter.Value;
							break;

						case ProjectorCommand.ArcBottom:
							_projector.ArcBottom = (int)parameter.Value;
							break;

						case ProjectorCommand.ArcLeft:
							_projector.ArcLeft = (int)parameter.Value;
							break;

						case ProjectorCommand.ArcRight:
							_projector.ArcRight = (int)parameter.Value;
							break;

						case ProjectorCommand.Format3D:
							_projector.Format3D = (Format3D)parameter.Value;
							break;

						case ProjectorCommand.DarkTime3D:
							_projector.DarkTime3D = (DarkTime3D)parameter.Value;
							break;

						case ProjectorCommand.Dominance3D:
							_projector.Dominance3D = (Dominance3D)parameter.Value;
							break;

						case ProjectorCommand.SynchOffset3D:
							_projector.SynchOffset3D = (int)parameter.Value;
							break;

						case ProjectorCommand.SyncRef3D:
							_projector.SyncRef3D = (SyncRef3D)parameter.Value;
							break;

						case ProjectorCommand.DLPlink3D:
							_projector.DLPLink3D = (bool)parameter.Value;
							break;

						case ProjectorCommand.EdgeBlendStatus:
							_projector.EdgeBlendStatus = (bool)parameter.Value;
							break;

						case ProjectorCommand.EdgeBlendAlignPattern:
							_projector.EdgeBlendAlignPattern = (bool)parameter.Value;
							break;

						case ProjectorCommand.EdgeBlendTop:
							// A control value equal to EB_WIDTH_OFF is stored as 0, and any other
							// width is passed through unchanged. The same mapping is used for all
							// four edges.
							_projector.EdgeBlendTop = ((int)parameter.Value == EB_WIDTH_OFF ? 0 : (int)parameter.Value);
							break;

						case ProjectorCommand.EdgeBlendBottom:
							_projector.EdgeBlendBottom = ((int)parameter.Value == EB_WIDTH_OFF ? 0 : (int)parameter.Value);
							break;

						case ProjectorCommand.EdgeBlendLeft:
							_projector.EdgeBlendLeft = ((int)parameter.Value == EB_WIDTH_OFF ? 0 : (int)parameter.Value);
							break;

						case ProjectorCommand.EdgeBlendRight:
							_projector.EdgeBlendRight = ((int)parameter.Value == EB_WIDTH_OFF ? 0 : (int)parameter.Value);
							break;

						case ProjectorCommand.EdgeBlendBLUTop:
							_projector.EdgeBlendBluTop = (int)parameter.Value;
							break;

						case ProjectorCommand.EdgeBlendBLUBottom:
							_projector.EdgeBlendBluBottom = (int)parameter.Value;
							break;

						case ProjectorCommand.EdgeBlendBLULeft:
							_projector.EdgeBlendBluLeft = (int)parameter.Value;
							break;

						case ProjectorCommand.EdgeBlendBLURight:
							_projector.EdgeBlendBluRight = (int)parameter.Value;
							break;

						case ProjectorCommand.EdgeBlendBLURed:
							_projector.EdgeBlendBluRed = (int)parameter.Value;
							break;

						case ProjectorCommand.EdgeBlendBLUGreen:
							_projector.EdgeBlendBluGreen = (int)parameter.Value;
							break;

						case ProjectorCommand.EdgeBlendBLUBlue:
							_projector.EdgeBlendBluBlue = (int)parameter.Value;
							break;

						case ProjectorCommand.EdgeBlendBLUAll:
							_projector.EdgeBlendBluAll = (int)parameter.Value;
							break;

						case ProjectorCommand.BlankingTop:
							_projector.BlankingTop = (int)parameter.Value;
							break;

						case ProjectorCommand.BlankingBottom:
							_projector.BlankingBottom = (int)parameter.Value;
							break;

						case ProjectorCommand.BlankingLeft:
							_projector.BlankingLeft = (int)parameter.Value;
							break;

						case ProjectorCommand.BlankingRight:
							_projector.BlankingRight = (int)parameter.Value;
							break;

						case ProjectorCommand.Orientation:
							_projector.Orientation = (Orientation)parameter.Value;
							break;

						case ProjectorCommand.StartupLogo:
							_projector.StartupLogo = (bool)parameter.Value;
							break;

						case ProjectorCommand.BlankScreen:
							_projector.BlankScreen = (BlankScreen1)parameter.Value;
							break;

						case ProjectorCommand.Trigger1:
							_projector.Trigger1 = (Trigger)parameter.Value;
							break;

						case ProjectorCommand.Trigger2:
							_projector.Trigger2 = (Trigger)parameter.Value;
							break;

						case ProjectorCommand.AutoSource:
							_projector.AutoSource = (bool)parameter.Value;
							break;

						case ProjectorCommand.CoolingCondition:
							_projector.CoolingCondition = (CoolingCondition)parameter.Value;
							break;

						case ProjectorCommand.ScreenSetting:
							_projector.ScreenSetting = (ScreenSetting1)parameter.Value;
							break;

						case ProjectorCommand.HighAltitude:
							_projector.HighAltitude = (Altitude2)parameter.Value;
							break;

						case ProjectorCommand.StandbyMode:
							_projector.StandbyMode = (StandbyModeMV)parameter.Value;
							break;

						case ProjectorCommand.Latency:
							_projector.ImageLatency = (ImageLatency1)parameter.Value;
							break;

						case ProjectorCommand.OSDLanguage:
							_projector.OSDLanguage = (OSDLanguage1)parameter.Value;
							break;

						case ProjectorCommand.OSDMenuPos:
							_projector.OSDMenuPos = (OSDMenuPosition)parameter.Value;
							break;

						case ProjectorCommand.OSDTransparency:
							_projector.OSDTransparency = (OSDTransparency)parameter.Value;
							break;

						case ProjectorCommand.OSDTimer:
							_projector.OSDTimer = (OSDTimer)parameter.Value;
							break;

						case ProjectorCommand.OSDMessageBox:
							_projector.OSDMessageBox = (bool)parameter.Value;
							break;

						case ProjectorCommand.LanMode:
							_projector.NetworkMode = (NetworkMode)parameter.Value;
							break;

						case ProjectorCommand.LanIP:
							_projector.LanIP = (string)parameter.Value;
							break;

						case ProjectorCommand.LanSubnet:
							_projector.LanSubnet = (string)parameter.Value;
							break;

						case ProjectorCommand.LanGateway:
							_projector.LanGateway = (string)parameter.Value;
							break;

						case ProjectorCommand.LanDNS:
							_projector.LanDNS = (string)parameter.Value;
							break;

						case ProjectorCommand.LanDHCP:
							_projector.LanDHCP = (bool)parameter.Value;
							break;

						case ProjectorCommand.LanAmxControl:
							_projector.LanAmxControl = (bool)parameter.Value;
							break;

						case ProjectorCommand.LanPower:
							_projector.LanPower = (bool)parameter.Value;
							break;

						case ProjectorCommand.LanMac:
							_projector.LanMac = (string)parameter.Value;
							break;

						case ProjectorCommand.SHUTTER:
							bool shutter = (bool)parameter.Value;
							// The property is only assigned when the requested shutter state
							// differs from the projector's current state. BeginWriteParameter
							// still runs afterwards, because changed stays true.
							if (shutter != _projector.Shutter) _projector.Shutter = shutter;
							break;

						case ProjectorCommand.POWER:
							bool power = (bool)parameter.Value;
							// Power uses the same check as the shutter: the setter is skipped when
							// the state already matches, but the command is still queued for
							// writing.
							if (power != _projector.Power) _projector.Power = power;
							break;

						case ProjectorCommand.IREnable:
							_projector.IREnable = (bool)parameter.Value;
							break;

						case ProjectorCommand.IRCode:
							_projector.IRCode = (int)parameter.Value;
							break;

						case ProjectorCommand.PipMode:
							_projector.PipMode = (bool)parameter.Value;
							break;

						case ProjectorCommand.PipInput:
							_projector.PipInput = (PipInputMV)parameter.Value;
							break;

						case ProjectorCommand.PipPosition:
							_projector.PipPosition = (PipPosition)parameter.Value;
							break;

						case ProjectorCommand.AutoPowerOn:
							_projector.AutoPowerOn = (bool)parameter.Value;
							break;

						case ProjectorCommand.AutoPowerOff:
							_projector.AutoPowerOff = (bool)parameter.Value;
							break;

						case ProjectorCommand.SchedulePower:
							_projector.SchedulePower = (bool)parameter.Value;
							// Turning the power schedule on or off also updates the schedule day
							// and time controls through UpdateSchedulePowerDayTime.
							UpdateSchedulePowerDayTime();
							break;

						case ProjectorCommand.Schedule1OnDay:
							_projector.Schedule1OnDay = (string)parameter.Value;
							break;

						case ProjectorCommand.Schedule1OnTime:
							_projector.Schedule1OnTime = (string)parameter.Value;
							break;

						case ProjectorCommand.Schedule1OffDay:
							_projector.Schedule1OffDay = (string)parameter.Value;
							break;

						case ProjectorCommand.Schedule1OffTime:
							_projector.Schedule1OffTime = (string)parameter.Value;
							break;

						case ProjectorCommand.Schedule2OnDay:
							_projector.Schedule2OnDay = (string)parameter.Value;
							break;

						case ProjectorCommand.Schedule2OnTime:
							_projector.Schedule2OnTime = (string)parameter.Value;
							break;

						case ProjectorCommand.Schedule2OffDay:
							_projector.Schedule2OffDay = (string)parameter.Value;
							break;

						case ProjectorCommand.Schedule2OffTime:
							_projector.Schedule2OffTime = (string)parameter.Value;
							break;

						case ProjectorCommand.ClockDate:
							_projector.Date = (string)parameter.Value;
							break;

						case ProjectorCommand.ClockTime:
							_projector.Time = (string)parameter.Value;
							break;

						case ProjectorCommand.TimeZone:
							_projector.TimeZone = (int)parameter.Value;
							break;

						default:
							// Commands with no case here are neither stored nor queued, so a
							// control bound to one of them has no effect on the projector.
							changed = false;
							break;
					}
					// The property is set first and the write is queued afterwards, so
					// BeginWriteParameter works from the value just stored for this command.
					if (changed) {
						_projector.BeginWriteParameter(parameter.Parameter);
					}
				}
				catch (Exception ex)
				{
					// A failed cast or a setter that throws is shown in a message box owned by
					// this control. Any exception before this point skips BeginWriteParameter, so
					// nothing is queued for that edit.
					MessageBox.Show(this, ex.Message);
				}
			}
		}



		/// <summary>
		/// LaserMode ValueChanged event handler
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void paramLaserMode_ValueChanged(object sender, EventArgs e)
		{
			// Only refreshes the laser pane's UI and writes nothing to the projector; the value
			// itself is sent through Parameter_ValueChanged.
			UpdateTaskPaneUI(CommandCategory.Laser);
		}


		/// <summary>
		/// Input ValueChanged event handler
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		internal void paramInput_ValueChanged(object sender, EventArgs e)
		{
			// The input pane UI is rebuilt first, and then the projector's category cache is
			// reset, since a new input can change the settings the other categories report.
			UpdateTaskPaneUI(CommandCategory.Input);
			// Unlike Parameter_ValueChanged, this does not check _projector for null before using
			// it.
			_projector.ResetCategoryCache();
		}


		/// <summary>
		/// ColorMode ValueChanged event handler
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void paramColorMode_ValueChanged(object sender, EventArgs e)
		{
			// Rebuilds only the color pane's UI for the new color mode; the projector is not
			// written here.
			UpdateTaskPaneUI(CommandCategory.Color);
		}


		/// <summary>
		/// ColorMax ValueChanged event handler
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void paramColorMax_ValueChanged(object sender, EventArgs e)
		{
			// Rebuilds the ColorMax pane's UI so its controls match the newly chosen ColorMax
			// setting.
			UpdateTaskPaneUI(CommandCategory.ColorMax);
		}


		/// <summary>
		/// 3D Format ValueChanged event handler
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void param3DFormat_ValueChanged(object sender, EventArgs e)
		{
			// A new 3D format rebuilds the 3D settings pane so its other controls match it.
			UpdateTaskPaneUI(CommandCategory.Settings3D);
		}


		/// <summary>
		/// EBStatus ValueChanged event handler
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void paramEBStatus_ValueChanged(object sender, EventArgs e)
		{
			// Turning edge blending on or off rebuilds the edge blend pane UI.
			UpdateTaskPaneUI(CommandCategory.EdgeBlend);
		}

		/// <summary>
		/// Each of the four edge width handlers does the same thing: it rebuilds the edge blend
		/// pane UI after a width edit and writes nothing itself.
		/// </summary>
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
		/// Rebuilds the network pane UI only; the capitalized ParamLanMode_ValueChanged below is
		/// the handler that writes the network mode.
		/// </summary>
		private void paramLanMode_ValueChanged(object sender, EventArgs e)
		{
			UpdateTaskPaneUI(CommandCategory.Network);
		}

		private void paramPIPMode_ValueChanged(object sender, EventArgs e)
		{
			// Rebuilds the picture-in-picture pane after PIP mode changes.
			UpdateTaskPaneUI(CommandCategory.PIP);
		}

		private void paramDigitalZoom_ValueChanged(object sender, EventArgs e)
		{
			// Unlike the handlers above, a digital zoom change refreshes the whole geometry pane
			// through RefreshTaskPane rather than only updating its UI.
			RefreshTaskPane(taskPaneGeometry);
		}

		/// <summary>
		/// Network mode ValueChanged event handler
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ParamLanMode_ValueChanged(object sender, EventArgs e)
		{
			// A user change stores the mode, queues the LanMode write and refreshes the network
			// setup pane. A change made by code skips all three but still reaches the enable and
			// reset logic below.
			if (!_internalChanging)
			{
				_projector.NetworkMode = (NetworkMode)paramLanMode.Value;
				_projector.BeginWriteParameter(ProjectorCommand.LanMode);
				RefreshTaskPane(taskPaneNetworkSetup);
			}
			// DHCP and AMX control can only be edited in Control mode. This runs on every call, so
			// the controls also follow mode changes made by code.
			paramLanDHCP.Enabled = _projector.NetworkMode == NetworkMode.Control;
			paramLanAmxControl.Enabled = _projector.NetworkMode == NetworkMode.Control;
			// In advanced mode DHCP and AMX control are forced off in the UI. _internalChanging
			// keeps those forced values from being written to the projector through
			// Parameter_ValueChanged, and is then left as it was, so a pane update that had raised
			// it stays unsent.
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
			// Walks the control tree depth first and gives every ParameterControl found, at any
			// nesting depth, the shared ProjectorParameters.Parameters list.
			for (int i = 0; i < parent.Controls.Count; i++)
			{
				Control control = parent.Controls[i];
				// The same list instance is assigned to every control; nothing is copied here.
				if (control is ParameterControl) (control as ParameterControl).ParametersList = ProjectorParameters.Parameters;
				// Recursion happens for any control that has children, including a
				// ParameterControl that contains other controls.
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
			// Ignored before the window handle exists and while code is setting the combo box, so
			// filling the pane does not switch the projector's warp mode.
			if (this.IsHandleCreated && !_internalChanging)
			{
				// The selected index is cast straight to WarpMode1, so the combo box items must be
				// in the same order as the enum values. For example, index 0 maps to the enum
				// member whose value is 0.
				WarpMode1 mode = (WarpMode1)cboWarpMode.SelectedIndex;
				switch (mode)
				{
					// Keystone opens its own settings and also turns off the rotation container.
					// Pincushion below turns off both keystone and rotation, while the other modes
					// only enable their own container.
					case WarpMode1.Keystone:
						EnableWarpSettings(expandableContainerKeystone, true, true);
						EnableWarpSettings(expandableContainerRotation, false, false);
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
						EnableWarpSettings(expandableContainerKeystone, false, false);
						EnableWarpSettings(expandableContainerRotation, false, false);
						ResetWarpSettings(false);
						break;

					case WarpMode1.Arc:
						EnableWarpSettings(expandableContainerArc, true, true);
						ResetWarpSettings(false);
						break;

					case WarpMode1.Off:
						// Off passes no container to EnableWarpSettings. Each mode, Off included,
						// then calls ResetWarpSettings(false).
						EnableWarpSettings(null, true, true);
						ResetWarpSettings(false);
						break;
				}
				// The chosen mode is stored and queued directly, without going through
				// Parameter_ValueChanged.
				_projector.ActiveWarp = mode;
				_projector.BeginWriteParameter(ProjectorCommand.ActiveWarp);
			}
		}


		/// <summary>
		/// Resets tasks pane (clears selected view)
		/// </summary>
		public void Reset()
		{
			_selectedView = null;
			// The handler is removed before _projector is cleared, because after that there is no
			// reference left to unsubscribe from. Without this, the old projector's status events
			// would still reach this control.
			if (_projector != null)
				_projector.StatusChanged -= new EventHandler(_selectedProjector_StatusChanged);
			_projector = null;
			// Returns to the Home category and shows the Home pane disabled until a projector is
			// selected again.
			_selectedcategory = CommandCategory.Home;
			panelGroupContainer.SelectedPanel = taskPaneHome;
			panelGroupContainer.SelectedPanel.Enabled = false;
		}


		/// <summary>
		/// Refreshes current task pane
		/// </summary>
		public override void Refresh()
		{
			// Overrides Control.Refresh so that only a non-Home pane is refreshed through
			// RefreshTaskPane; the Home pane is left as it is.
			if (panelGroupContainer.SelectedPanel != null && _selectedcategory != CommandCategory.Home) RefreshTaskPane(panelGroupContainer.SelectedPanel);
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
			// Goes back to the remembered pane only if one is stored and it is not already
			// showing; otherwise it falls back to Home.
			if (_previousTaskPane != null && _previousTaskPane != panelGroupContainer.SelectedPanel) panelGroupContainer.SelectedPanel = _previousTaskPane;
			else panelGroupContainer.SelectedPanel = taskPaneHome;
			// The remembered pane is cleared after one use, so a second call in a row shows Home.
			_previousTaskPane = null;
		}


		/// <summary>
		/// Displays task page for category
		/// </summary>
		/// <param name="category"></param>
		public void SelectTaskPane(CommandCategory category)
		{
			Panel selectedPanel = null;

			// Maps each category to its panel. Lamps and LaserPower both open the laser pane, and
			// a category not listed here leaves selectedPanel null.
			switch (category)
			{
				case CommandCategory.Home: selectedPanel = taskPaneHome; break;
				case CommandCategory.Input: selectedPanel = taskPaneInput; break;
				case CommandCategory.Lens: selectedPanel = taskPaneLens; break;
				case CommandCategory.Image: selectedPanel = taskPaneImage; break;
				case CommandCategory.Color: selectedPanel = taskPaneColor; break;
				case CommandCategory.ColorMax: selectedPanel = taskPaneColorMax; break;
				case CommandCategory.ManualColorMatching: selectedPanel = taskPaneManualColorMatching; break;
				case CommandCategory.Geometry: selectedPanel = taskPaneGeometry; break;
				case CommandCategory.SIZE_POSITION: selectedPanel = taskPaneSizePos; break;
				case CommandCategory.Blanking: selectedPanel = taskPaneBlanking; break;
				case CommandCategory.EB: selectedPanel = taskPaneEB; break;
				case CommandCategory.Warp: selectedPanel = taskPaneWarp; break;
				case CommandCategory.Settings3D: selectedPanel = taskPane3D; break;
				case CommandCategory.Lamps:
				case CommandCategory.LaserPower: selectedPanel = taskPaneLaser; break;
				case CommandCategory.VideoFilters: selectedPanel = taskPaneVideoFilters; break;
				case CommandCategory.Information: selectedPanel = taskPaneInformation; break;
				case CommandCategory.SystemInformation: selectedPanel = taskPaneSystemInformation; break;
				case CommandCategory.ThermalInformation: selectedPanel = taskPaneThermalInformation; break;
				case CommandCategory.ErrorInformation: selectedPanel = taskPaneErrorInformation; break;
				case CommandCategory.VGASetup: selectedPanel = taskPaneVGASetup; break;
				case CommandCategory.Setup: selectedPanel = taskPaneSetup; break;
				case CommandCategory.Preset: selectedPanel = taskPanePresets; break;
				case CommandCategory.TCPIP: selectedPanel = taskPaneNetworkSetup; break;
				case CommandCategory.IR: selectedPanel = taskPaneIR; break;
				case CommandCategory.PIP: selectedPanel = taskPanePIP; break;
				case CommandCategory.ClockAdjust: selectedPanel = taskPaneClockAdjust; break;
				case CommandCategory.POWER: selectedPanel = taskPanePower; break;
			}

			// A category that is not enabled for the current state opens Home instead, so a
			// blocked pane can never be selected.
			if (!IsTaskPaneEnabled(category)) selectedPanel = taskPaneHome;
			// An unlisted category that is enabled leaves selectedPanel null, so the call changes
			// nothing. Any real selection clears the remembered previous pane.
			if (selectedPanel != null)
			{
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
			// Status updates for projectors other than the selected one are ignored. For the
			// selected one, only the enabled state of the visible pane is checked again.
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
			// Unsubscribing first keeps a single StatusChanged handler in place when one projector
			// is swapped for another.
			if (_projector != null)
				_projector.StatusChanged -= new EventHandler(_selectedProjector_StatusChanged);

			// Selecting nothing, or a view element with no projector, clears the selection and
			// shows a disabled Home pane.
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
				// The handler is added on every selection; the one on the previously selected
				// projector is removed at the start of this method.
				_projector.StatusChanged += new EventHandler(_selectedProjector_StatusChanged);
				// Settings are read and the panes are built only when the projector is connected
				// and not locked. In any other state the panes keep their previous contents.
				if (viewElement.IsProjectorConnected && !viewElement.Locked)
				{
					ReadProjectorConfiguration();
					InitializeTaskPanes(viewElement);
					// If a non-Home pane was already open, it is displayed again so it reads its
					// category from the newly selected projector.
					if (panelGroupContainer.SelectedPanel != taskPaneHome) DisplayTaskPane(panelGroupContainer.SelectedPanel);
				}
				// The power status view is updated for every projector that is selected, even one
				// that is not connected.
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
			// A panel's Tag holds its CommandCategory. A panel with no Tag keeps the previous
			// category, and the enabled check below then uses that category.
			if (panelGroupContainer.SelectedPanel.Tag != null) _selectedcategory = (CommandCategory)panelGroupContainer.SelectedPanel.Tag;
			// The enabled state is checked again on every panel change, so switching panes can
			// never leave a disabled category usable.
			panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
		}


		/// <summary>
		/// Displays task pane
		/// </summary>
		/// <param name="taskPane"></param>
		internal void DisplayTaskPane(Panel taskPane)
		{
			// The unboxing cast requires every pane passed here to have a CommandCategory stored
			// in its Tag.
			CommandCategory category = (CommandCategory)taskPane.Tag;
			// The pane is shown before any read starts, so the user sees it, disabled, while its
			// data is being read.
			panelGroupContainer.SelectedPanel = taskPane;
			if (category != CommandCategory.Home && _projector != null)
			{
				AsyncStateData asyncData = new AsyncStateData(category, _selectedView, taskPane);
				// The AsyncStateData gives the callback the category, view and pane this read is
				// for, so a late result can be matched to where it came from. A false return is
				// treated as a read still in progress.
				if (!_projector.BeginReadCategorySettings(category, new AsyncCallback(Projector_ReadCategoryAsyncCallback), asyncData))
				{
					// While the read is pending, the view shows "Reading" plus the category name,
					// and the pane stays disabled until the callback runs.
					_selectedView.BusyText = "Reading " + category.ToString() + "...";
					taskPane.Enabled = false;
				}
				else
				{
					// On a true return the settings are shown at once, in this order: parameter
					// values first, then the category's UI state, then the pane's enabled state.
					DisplayTaskPaneParameters(category);
					UpdateTaskPaneUI(category);
					taskPane.Enabled = IsTaskPaneEnabled(category);
				}
			}
		}


	}
}
