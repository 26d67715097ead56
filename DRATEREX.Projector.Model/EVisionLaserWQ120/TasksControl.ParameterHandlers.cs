/*
 * Takes edits from ParameterControl instances, stores each value on the selected projector object
 * and then calls BeginWriteParameter with the command that fired. It also switches the visible
 * task pane by CommandCategory and tracks which projector view is selected. Parameter_ValueChanged
 * is the shared handler for all edits; the per-control handlers mostly call UpdateTaskPaneUI or
 * RefreshTaskPane so that dependent controls are laid out again. _selectedProjector,
 * _selectedView, _selectedcategory, _previousTaskPane and _internalChanging are shared by all
 * methods. SelectTaskView must set _selectedProjector before any edit can be stored, and nothing
 * is forwarded while _internalChanging is set.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Design;
using DRATEREX.Controls;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.EVisionLaserWQ120
{
	using Warp;

	/// <summary>
	/// Task pane screens control.
	/// </summary>
	public partial class TasksControl : UserControl, ITasksControl
	{
		#region Parameter Events

		/// <summary>
		/// Occurs when parameter value changed
		/// </summary>
		/// <param name="sender">ParameterControl instance</param>
		/// <param name="e">.Net default event arguments</param>
		private void Parameter_ValueChanged(object sender, EventArgs e)
		{
			// While _internalChanging is true, any control change returns here, so it never
			// reaches the projector object and never triggers a write.
			if (_internalChanging)
				return;

			// When no projector is selected, as after Reset or SelectTaskView with a null view,
			// the edit is dropped without any message.
			if (this._selectedProjector != null)
			{
				// needResend stays true for every handled command, and only the default branch
				// clears it, so an unknown parameter is neither stored nor written.
				var needResend = true;
				// When the sender is not a ParameterControl, parameter is null, and the exception
				// thrown when it is used below ends in the catch, which shows it in a message box.
				var parameter = sender as ParameterControl;
				// An exception from an unboxing cast, a property setter or BeginWriteParameter is
				// shown in a message box by the catch below; the control keeps showing its new
				// value whether or not the projector object accepted it.
				try
				{
					// Each case unboxes Value to the exact type of the matching property, and
					// unboxing needs that exact boxed type: a boxed long cast with (int) throws
					// InvalidCastException here.
					switch (parameter.Parameter)
					{
						case ProjectorCommand.Input:
							this._selectedProjector.Input = (Input)parameter.Value;
							break;
						case ProjectorCommand.TestPattern:
							this._selectedProjector.TestPattern = (TestPattern)parameter.Value;
							break;
						case ProjectorCommand.LensLock:
							this._selectedProjector.LensLock = (bool)parameter.Value;
							// Lens controls are enabled from the LensLock value read back from the
							// projector, not from the local value, so locking disables focus,
							// zoom, save/recall, every move button and the lens type control
							// together.
							this.panelLensFocus.Enabled
								= this.panelLensSaveRecall.Enabled
								= this.panelLensZoom.Enabled
								= this.buttonLensCenter.Enabled
								= this.buttonLensDown.Enabled
								= this.buttonLensUp.Enabled
								= this.buttonLensLeft.Enabled
								= this.buttonLensRight.Enabled
								= this.paramLensType.Enabled
								= !_selectedProjector.LensLock;
							break;
						case ProjectorCommand.LensType:
							this._selectedProjector.LensType = (LensType)parameter.Value;
							break;
						case ProjectorCommand.ColorTemp:
							this._selectedProjector.ColorTemp = (ColorTemp)parameter.Value;
							break;
						case ProjectorCommand.ColorSpace:
							this._selectedProjector.ColorSpace = (ColorSpace)parameter.Value;
							break;
						case ProjectorCommand.ColorMode:
							this._selectedProjector.ColorMode = (ColorMode)parameter.Value;
							break;
						case ProjectorCommand.ColorMax:
							this._selectedProjector.ColorMax = (ColorMax)parameter.Value;
							break;
						case ProjectorCommand.RedGain:
							this._selectedProjector.RedGain = (int)parameter.Value;
							break;
						case ProjectorCommand.GreenGain:
							this._selectedProjector.GreenGain = (int)parameter.Value;
							break;
						case ProjectorCommand.BlueGain:
							this._selectedProjector.BlueGain = (int)parameter.Value;
							break;
						case ProjectorCommand.RedLift:
							this._selectedProjector.RedLift = (int)parameter.Value;
							break;
						case ProjectorCommand.GreenLift:
							this._selectedProjector.GreenLift = (int)parameter.Value;
							break;
						case ProjectorCommand.BlueLift:
							this._selectedProjector.BlueLift = (int)parameter.Value;
							break;
						case ProjectorCommand.AutoTestPattern:
							this._selectedProjector.AutoTestPattern = (bool)parameter.Value;
							break;
						case ProjectorCommand.HSGHueRed:
							this._selectedProjector.HSGHueRed = (int)parameter.Value;
							break;
						case ProjectorCommand.HSGHueGreen:
							this._selectedProjector.HSGHueGreen = (int)parameter.Value;
							break;
						case ProjectorCommand.HSGHueBlue:
							this._selectedProjector.HSGHueBlue = (int)parameter.Value;
							break;
						case ProjectorCommand.HSGHueCyan:
							this._selectedProjector.HSGHueCyan = (int)parameter.Value;
							break;
						case ProjectorCommand.HSGHueMagenta:
							this._selectedProjector.HSGHueMagenta = (int)parameter.Value;
							break;
						case ProjectorCommand.HSGHueYellow:
							this._selectedProjector.HSGHueYellow = (int)parameter.Value;
							break;
						case ProjectorCommand.HSGSaturationRed:
							this._selectedProjector.HSGSaturationRed = (int)parameter.Value;
							break;
						case ProjectorCommand.HSGSaturationGreen:
							this._selectedProjector.HSGSaturationGreen = (int)parameter.Value;
							break;
						case ProjectorCommand.HSGSaturationBlue:
							this._selectedProjector.HSGSaturationBlue = (int)parameter.Value;
							break;
						case ProjectorCommand.HSGSaturationCyan:
							this._selectedProjector.HSGSaturationCyan = (int)parameter.Value;
							break;
						case ProjectorCommand.HSGSaturationMagenta:
							this._selectedProjector.HSGSaturationMagenta = (int)parameter.Value;
							break;
						case ProjectorCommand.HSGSaturationYellow:
							this._selectedProjector.HSGSaturationYellow = (int)parameter.Value;
							break;
						case ProjectorCommand.HSGGainRed:
							this._selectedProjector.HSGGainRed = (int)parameter.Value;
							break;
						case ProjectorCommand.HSGGainGreen:
							this._selectedProjector.HSGGainGreen = (int)parameter.Value;
							break;
						case ProjectorCommand.HSGGainBlue:
							this._selectedProjector.HSGGainBlue = (int)parameter.Value;
							break;
						case ProjectorCommand.HSGGainCyan:
							this._selectedProjector.HSGGainCyan = (int)parameter.Value;
							break;
						case ProjectorCommand.HSGGainMagenta:
							this._selectedProjector.HSGGainMagenta = (int)parameter.Value;
							break;
						case ProjectorCommand.HSGGainYellow:
							this._selectedProjector.HSGGainYellow = (int)parameter.Value;
							break;
						case ProjectorCommand.HSGWhiteBalanceRed:
							this._selectedProjector.HSGWhiteBalanceRed = (int)parameter.Value;
							break;
						case ProjectorCommand.HSGWhiteBalanceGreen:
							this._selectedProjector.HSGWhiteBalanceGreen = (int)parameter.Value;
							break;
						case ProjectorCommand.HSGWhiteBalanceBlue:
							this._selectedProjector.HSGWhiteBalanceBlue = (int)parameter.Value;
							break;
						case ProjectorCommand.Brightness:
							this._selectedProjector.Brightness = (int)parameter.Value;
							break;
						case ProjectorCommand.Contrast:
							this._selectedProjector.Contrast = (int)parameter.Value;
							break;
						case ProjectorCommand.Gamma:
							this._selectedProjector.Gamma = (int)parameter.Value;
							break;
						case ProjectorCommand.Hue:
							this._selectedProjector.Hue = (int)parameter.Value;
							break;
						case ProjectorCommand.Saturation:
							this._selectedProjector.Saturation = (int)parameter.Value;
							break;
						case ProjectorCommand.Freeze:
							this._selectedProjector.Freeze = (bool)parameter.Value;
							break;
						case ProjectorCommand.DarkTime:
							this._selectedProjector.DarkTime = (bool)parameter.Value;
							break;
						case ProjectorCommand.PictureMode:
							this._selectedProjector.PictureMode = (PictureMode)parameter.Value;
							break;
						case ProjectorCommand.DynamicBlack:
							this._selectedProjector.DynamicBlack = (bool)parameter.Value;
							break;
						case ProjectorCommand.SmoothPicture:
							this._selectedProjector.SmoothPicture = (SmoothPicture)parameter.Value;
							break;
						case ProjectorCommand.LaserMode:
							this._selectedProjector.LaserMode = (LaserMode)parameter.Value;
							break;
						case ProjectorCommand.LaserPower:
							this._selectedProjector.LaserPower = (int)parameter.Value;
							break;
						case ProjectorCommand.ConstantBrightness:
							this._selectedProjector.ConstantBrightness = (bool)parameter.Value;
							// The Laser category is laid out again right after ConstantBrightness
							// is stored, so controls that depend on it are re-evaluated before the
							// write is issued.
							UpdateTaskPaneUI(CommandCategory.Laser);
							break;
						case ProjectorCommand.AspectRatio:
							this._selectedProjector.AspectRatio = (AspectRatio)parameter.Value;
							break;
						case ProjectorCommand.Overscan:
							// Some command and property names differ: Overscan sets OverScan, and
							// further down DigitalPan sets DigitalZoomPan and DigitalScan sets
							// DigitalZoomScan.
							this._selectedProjector.OverScan = (Overscan)parameter.Value;
							break;
						case ProjectorCommand.DigitalZoom:
							this._selectedProjector.DigitalZoom = (int)parameter.Value;
							break;
						case ProjectorCommand.DigitalPan:
							this._selectedProjector.DigitalZoomPan = (int)parameter.Value;
							break;
						case ProjectorCommand.DigitalScan:
							this._selectedProjector.DigitalZoomScan = (int)parameter.Value;
							break;
						case ProjectorCommand.Sharpness:
							this._selectedProjector.Sharpness = (int)parameter.Value;
							break;
						case ProjectorCommand.NoiseReductionLevel:
							this._selectedProjector.NoiseReductionLevel = (NoiseReduction)parameter.Value;
							break;
						case ProjectorCommand.VGATracking:
							this._selectedProjector.VGATracking = (int)parameter.Value;
							break;
						case ProjectorCommand.VGASyncLevel:
							this._selectedProjector.VGASyncLevel = (int)parameter.Value;
							break;
						case ProjectorCommand.VGAPhase:
							this._selectedProjector.VGAPhase = (int)parameter.Value;
							break;
						case ProjectorCommand.ActiveWarp:
							this._selectedProjector.ActiveWarp = (WarpMode)parameter.Value;
							break;
						case ProjectorCommand.HKeyStone:
							// The keystone and pin/barrel commands map to properties with Horz and
							// Vert prefixes rather than H and V.
							this._selectedProjector.HorzKeystone = (int)parameter.Value;
							break;
						case ProjectorCommand.VKeyStone:
							this._selectedProjector.VertKeystone = (int)parameter.Value;
							break;
						case ProjectorCommand.Rotation:
							this._selectedProjector.Rotation = (int)parameter.Value;
							break;
						case ProjectorCommand.HPinBarrel:
							this._selectedProjector.HorzPinBarrel = (int)parameter.Value;
							break;
						case ProjectorCommand.VPinBarrel:
							this._selectedProjector.VertPinBarrel = (int)parameter.Value;
							break;
						case ProjectorCommand.Corner4ULX:
						case ProjectorCommand.Corner4ULY:
							// Either axis command rebuilds the whole corner Point from both X and
							// Y controls, so editing ULY to 12 while ULX shows 5 stores Point(5,
							// 12); the write then uses whichever X or Y command fired.
							this._selectedProjector.Corner4UL
								= new Point(this.param4CornerULX.Value, this.param4CornerULY.Value);
							break;
						case ProjectorCommand.Corner4URX:
						case ProjectorCommand.Corner4URY:
							this._selectedProjector.Corner4UR
								= new Point(this.param4CornerURX.Value, this.param4CornerURY.Value);
							break;
						case ProjectorCommand.Corner4LLX:
						case ProjectorCommand.Corner4LLY:
							this._selectedProjector.Corner4LL
								= new Point(this.param4CornerLLX.Value, this.param4CornerLLY.Value);
							break;
						case ProjectorCommand.Corner4LRX:
						case ProjectorCommand.Corner4LRY:
							this._selectedProjector.Corner4LR
								= new Point(this.param4CornerLRX.Value, this.param4CornerLRY.Value);
							break;
						case ProjectorCommand.ArcTop:
							this._selectedProjector.ArcTop = (int)parameter.Value;
							break;
						case ProjectorCommand.ArcBottom:
							this._selectedProjector.ArcBottom = (int)parameter.Value;
							break;
						case ProjectorCommand.ArcLeft:
							this._selectedProjector.ArcLeft = (int)parameter.Value;
							break;
						case ProjectorCommand.ArcRight:
							this._selectedProjector.ArcRight = (int)parameter.Value;
							break;
						case ProjectorCommand.KeyStoneRotation:
							this._selectedProjector.KeystoneRotation = (int)parameter.Value;
							break;
						case ProjectorCommand.PinBarrelKeystoneH:
							this._selectedProjector.PinBarrelKeystoneH = (int)parameter.Value;
							break;
						case ProjectorCommand.PinBarrelKeystoneV:
							this._selectedProjector.PinBarrelKeystoneV = (int)parameter.Value;
							break;
						case ProjectorCommand.PinBarrelRotation:
							this._selectedProjector.PinBarrelRotation = (int)parameter.Value;
							break;
						case ProjectorCommand.Format3D:
							this._selectedProjector.Format3D = (Format3D)parameter.Value;
							break;
						case ProjectorCommand.DarkTime3D:
							this._selectedProjector.DarkTime3D = (DarkTime3D)parameter.Value;
							break;
						case ProjectorCommand.Dominance3D:
							this._selectedProjector.Dominance3D = (Dominance3D)parameter.Value;
							break;
						case ProjectorCommand.SynchOffset3D:
							this._selectedProjector.SynchOffset3D = (int)parameter.Value;
							break;
						case ProjectorCommand.Mode24p3D:
							this._selectedProjector.Mode24p3D = (Display24P3DMode)parameter.Value;
							break;
						case ProjectorCommand.SyncRef3D:
							this._selectedProjector.SyncRef3D = (EmitterOutControl3D)parameter.Value;
							break;
						case ProjectorCommand.DLPlink3D:
							this._selectedProjector.DLPLink3D = (bool)parameter.Value;
							break;
						case ProjectorCommand.EdgeBlendStatus:
							// The boolean is true only when the value is exactly 1; 0 and every
							// other integer give false.
							this._selectedProjector.EdgeBlendStatus = (int)parameter.Value == 1;
							break;
						case ProjectorCommand.EdgeBlendAlignPattern:
							this._selectedProjector.EdgeBlendAlignPattern = (bool)parameter.Value;
							break;
						case ProjectorCommand.EdgeBlendTop:
							// A width equal to EB_WIDTH_OFF is stored as 0 and every other width
							// passes through unchanged; the same mapping applies to all four
							// edges.
							this._selectedProjector.EdgeBlendTop = ((int)parameter.Value == EB_WIDTH_OFF) ? 0 : (int)parameter.Value;
							break;
						case ProjectorCommand.EdgeBlendBottom:
							this._selectedProjector.EdgeBlendBottom = ((int)parameter.Value == EB_WIDTH_OFF) ? 0 : (int)parameter.Value;
							break;
						case ProjectorCommand.EdgeBlendLeft:
							this._selectedProjector.EdgeBlendLeft = ((int)parameter.Value == EB_WIDTH_OFF) ? 0 : (int)parameter.Value;
							break;
						case ProjectorCommand.EdgeBlendRight:
							this._selectedProjector.EdgeBlendRight = ((int)parameter.Value == EB_WIDTH_OFF) ? 0 : (int)parameter.Value;
							break;
						case ProjectorCommand.EdgeBlendBLUTop:
							// The BLU values pass through as they are, without the EB_WIDTH_OFF
							// mapping.
							this._selectedProjector.EdgeBlendBluTop = (int)parameter.Value;
							break;
						case ProjectorCommand.EdgeBlendBLUBottom:
							this._selectedProjector.EdgeBlendBluBottom = (int)parameter.Value;
							break;
						case ProjectorCommand.EdgeBlendBLULeft:
							this._selectedProjector.EdgeBlendBluLeft = (int)parameter.Value;
							break;
						case ProjectorCommand.EdgeBlendBLURight:
							this._selectedProjector.EdgeBlendBluRight = (int)parameter.Value;
							break;
						case ProjectorCommand.EdgeBlendBLURed:
							this._selectedProjector.EdgeBlendBluRed = (int)parameter.Value;
							break;
						case ProjectorCommand.EdgeBlendBLUGreen:
							this._selectedProjector.EdgeBlendBluGreen = (int)parameter.Value;
							break;
						case ProjectorCommand.EdgeBlendBLUBlue:
							this._selectedProjector.EdgeBlendBluBlue = (int)parameter.Value;
							break;
						case ProjectorCommand.BlankingTop:
							this._selectedProjector.BlankingTop = (int)parameter.Value;
							break;
						case ProjectorCommand.BlankingBottom:
							this._selectedProjector.BlankingBottom = (int)parameter.Value;
							break;
						case ProjectorCommand.BlankingLeft:
							this._selectedProjector.BlankingLeft = (int)parameter.Value;
							break;
						case ProjectorCommand.BlankingRight:
							this._selectedProjector.BlankingRight = (int)parameter.Value;
							break;
						case ProjectorCommand.Orientation:
							this._selectedProjector.Orientation = (Orientation)parameter.Value;
							break;
						case ProjectorCommand.StartupLogo:
							this._selectedProjector.StartupLogo = (bool)parameter.Value;
							break;
						case ProjectorCommand.BlankScreen:
							this._selectedProjector.BlankScreen = (BlankScreen)parameter.Value;
							break;
						case ProjectorCommand.Trigger1:
							this._selectedProjector.Trigger1 = (Trigger)parameter.Value;
							break;
						case ProjectorCommand.Trigger2:
							this._selectedProjector.Trigger2 = (Trigger)parameter.Value;
							break;
						case ProjectorCommand.AutoSource:
							this._selectedProjector.AutoSource = (bool)parameter.Value;
							break;
						case ProjectorCommand.WarpCustomMode:
							// The value goes to WarpCustomModeEx, and the warp pane is laid out
							// again before the write below runs.
							this._selectedProjector.WarpCustomModeEx = (WarpCustomMode2)parameter.Value;
							UpdateWarpTaskPaneUI();
							break;
						case ProjectorCommand.WarpDB9Mode:
							this._selectedProjector.WarpDB9Mode = (Warp.WarpDB9Mode)parameter.Value;
							break;
						case ProjectorCommand.CoolingCondition:
							this._selectedProjector.CoolingCondition = (CoolingCondition)parameter.Value;
							break;
						case ProjectorCommand.ScreenSetting:
							this._selectedProjector.ScreenSetting = (ScreenSetting)parameter.Value;
							break;
						case ProjectorCommand.HighAltitude:
							this._selectedProjector.HighAltitude = (Altitude)parameter.Value;
							break;
						case ProjectorCommand.StandbyPower:
							this._selectedProjector.StandbyPower = (StandbyPower)parameter.Value;
							break;
						case ProjectorCommand.StandbyPeriod:
							this._selectedProjector.StandbyPeriod = (StandbyPeriod)parameter.Value;
							break;
						case ProjectorCommand.InstantStartup:
							this._selectedProjector.InstantStartup = (bool)parameter.Value;
							break;
						case ProjectorCommand.OSDLanguage:
							this._selectedProjector.OSDLanguage = (OSDLanguage)parameter.Value;
							break;
						case ProjectorCommand.OSDMenuPos:
							this._selectedProjector.OSDMenuPos = (OSDMenuPosition)parameter.Value;
							break;
						case ProjectorCommand.OSDTransparency:
							this._selectedProjector.OSDTransparency = (OSDTransparency)parameter.Value;
							break;
						case ProjectorCommand.OSDTimer:
							this._selectedProjector.OSDTimer = (OSDTimer)parameter.Value;
							break;
						case ProjectorCommand.OSDMessageBox:
							this._selectedProjector.OSDMessageBox = (bool)parameter.Value;
							break;
						case ProjectorCommand.LanIP:
							this._selectedProjector.LanIP = (string)parameter.Value;
							break;
						case ProjectorCommand.LanSubnet:
							this._selectedProjector.LanSubnet = (string)parameter.Value;
							break;
						case ProjectorCommand.LanGateway:
							this._selectedProjector.LanGateway = (string)parameter.Value;
							break;
						case ProjectorCommand.LanDNS:
							this._selectedProjector.LanDNS = (string)parameter.Value;
							break;
						case ProjectorCommand.LanDHCP:
							this._selectedProjector.LanDHCP = (bool)parameter.Value;
							break;
						case ProjectorCommand.LanAmxControl:
							this._selectedProjector.LanAmxControl = (bool)parameter.Value;
							break;
						case ProjectorCommand.LanMac:
							this._selectedProjector.LanMac = (string)parameter.Value;
							break;
						case ProjectorCommand.Shutter:
							var shutter = (bool)parameter.Value;
							// The property is assigned only when the value differs from the
							// current state, but needResend stays true, so BeginWriteParameter is
							// still called when the two are equal.
							if (shutter != _selectedProjector.Shutter)
								this._selectedProjector.Shutter = shutter;
							break;
						case ProjectorCommand.Power:
							var power = (bool)parameter.Value;
							// As with Shutter, the assignment is skipped when nothing changes, yet
							// the Power write is still issued.
							if (power != _selectedProjector.Power)
								this._selectedProjector.Power = power;
							break;
						case ProjectorCommand.IREnable:
							this._selectedProjector.IREnable = (bool)parameter.Value;
							break;
						case ProjectorCommand.IRCode:
							this._selectedProjector.IRCode = (int)parameter.Value;
							break;
						case ProjectorCommand.PipMode:
							this._selectedProjector.PipMode = (bool)parameter.Value;
							break;
						case ProjectorCommand.PipInput:
							this._selectedProjector.PipInput = (PipInput)parameter.Value;
							break;
						case ProjectorCommand.PipPosition:
							this._selectedProjector.PipPosition = (PipPosition)parameter.Value;
							break;
						case ProjectorCommand.AutoPowerOn:
							this._selectedProjector.AutoPowerOn = (bool)parameter.Value;
							break;
						case ProjectorCommand.AutoPowerOff:
							this._selectedProjector.AutoPowerOff = (bool)parameter.Value;
							break;
						case ProjectorCommand.SchedulePower:
							// Convert.ToBoolean maps 0 to false and any non-zero value to true, so
							// 2 means on here, whereas EdgeBlendStatus treats 2 as false.
							this._selectedProjector.SchedulePower = Convert.ToBoolean((int)parameter.Value);
							break;
						case ProjectorCommand.Schedule1OnDay:
							this._selectedProjector.Schedule1OnDay = (string)parameter.Value;
							break;
						case ProjectorCommand.Schedule1OnTime:
							this._selectedProjector.Schedule1OnTime = (string)parameter.Value;
							break;
						case ProjectorCommand.Schedule1OffDay:
							this._selectedProjector.Schedule1OffDay = (string)parameter.Value;
							break;
						case ProjectorCommand.Schedule1OffTime:
							this._selectedProjector.Schedule1OffTime = (string)parameter.Value;
							break;
						case ProjectorCommand.Schedule2OnDay:
							this._selectedProjector.Schedule2OnDay = (string)parameter.Value;
							break;
						case ProjectorCommand.Schedule2OnTime:
							this._selectedProjector.Schedule2OnTime = (string)parameter.Value;
							break;
						case ProjectorCommand.Schedule2OffDay:
							this._selectedProjector.Schedule2OffDay = (string)parameter.Value;
							break;
						case ProjectorCommand.Schedule2OffTime:
							this._selectedProjector.Schedule2OffTime = (string)parameter.Value;
							break;
						case ProjectorCommand.Date:
							this._selectedProjector.Date = (string)parameter.Value;
							break;
						case ProjectorCommand.Time:
							this._selectedProjector.Time = (string)parameter.Value;
							break;
						case ProjectorCommand.TimeZone:
							this._selectedProjector.TimeZone = (int)parameter.Value;
							break;
						default:
							// Commands without a case are neither stored nor written.
							needResend = false;
							break;
					}

					// The write runs after the switch, so the property already holds the new value
					// when BeginWriteParameter receives the same command that fired.
					if(needResend)
						this._selectedProjector.BeginWriteParameter(parameter.Parameter);
				}
				catch (Exception ex) { MessageBox.Show(this, ex.Message); }
			}
		}

		#endregion

		#region UI Event Handler

		/// <summary>
		/// The whole Laser category is laid out again whenever the laser mode changes.
		/// </summary>
		private void paramLaserMode_ValueChanged(object sender, EventArgs e)
		{
			UpdateTaskPaneUI(CommandCategory.Laser);
		}

		/// <summary>
		/// A projector must be selected, because _selectedProjector is used here without a null
		/// check. The Input pane is updated first and the projector's category cache is reset after
		/// that.
		/// </summary>
		internal void paramInput_ValueChanged(object sender, EventArgs e)
		{
			// change input current
			UpdateTaskPaneUI(CommandCategory.Input);
			_selectedProjector.ResetCategoryCache();
		}

		/// <summary>
		/// Colour mode changes lay out the Color category again.
		/// </summary>
		private void paramColorMode_ValueChanged(object sender, EventArgs e)
		{
			UpdateTaskPaneUI(CommandCategory.Color);
		}

		/// <summary>
		/// ColorMax changes lay out the ColorMax category again.
		/// </summary>
		private void paramColorMax_ValueChanged(object sender, EventArgs e)
		{
			UpdateTaskPaneUI(CommandCategory.ColorMax);
		}

		/// <summary>
		/// 3D format changes lay out the Settings3D category again.
		/// </summary>
		private void param3DFormat_ValueChanged(object sender, EventArgs e)
		{
			UpdateTaskPaneUI(CommandCategory.Settings3D);
		}

		/// <summary>
		/// This handler and the four width handlers below all lay out the whole EdgeBlend category
		/// again, not just the edge that changed.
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
		/// Lays out the Network category again; a second handler, ParamLanMode_ValueChanged, is
		/// defined further down.
		/// </summary>
		private void paramLanMode_ValueChanged(object sender, EventArgs e)
		{
			UpdateTaskPaneUI(CommandCategory.Network);
		}

		/// <summary>
		/// PIP mode changes lay out the PIP category again.
		/// </summary>
		private void paramPIPMode_ValueChanged(object sender, EventArgs e)
		{
			UpdateTaskPaneUI(CommandCategory.PIP);
		}

		private void paramDigitalZoom_ValueChanged(object sender, EventArgs e)
		{
			// Refreshes the whole geometry task pane by its panel, rather than by category.
			this.RefreshTaskPane(this.taskPaneGeometry);
		}

		private void ParamLanMode_ValueChanged(object sender, EventArgs e)
		{
			// The network pane is refreshed only for changes that are not internal, but the DHCP
			// and AMX controls are enabled again in every case.
			if (_internalChanging == false)
				this.RefreshTaskPane(this.taskPaneNetworkSetup);

			this.paramLanDHCP.Enabled = true;
			this.paramLanAmxControl.Enabled = true;
		}

		private void ParamLanDHCP_ValueChanged(object sender, EventArgs e)
		{
			// isDhcp is true only when the DHCP control is enabled and its value is true; a
			// disabled DHCP control leaves every address field editable, whatever its value.
			bool isDhcp = this.paramLanDHCP.Enabled && this.paramLanDHCP.Value;
			// When DHCP is on, the IP, subnet, gateway, DNS and MAC fields all become read-only
			// together, and they become editable again as soon as it is off.
			this.paramLanIP.ReadOnly = isDhcp;
			this.paramLanSubnet.ReadOnly = isDhcp;
			this.paramLanGateway.ReadOnly = isDhcp;
			this.paramLanDNS.ReadOnly = isDhcp;
			this.paramLanMac.ReadOnly = isDhcp;
		}

		/// <summary>
		/// Subscribed in SelectTaskView; runs PowerStatusViewUpdate on every status change of the
		/// projector.
		/// </summary>
		private void _selectedProjector_StatusChanged(object sender, EventArgs e)
		{
			PowerStatusViewUpdate();
		}

		#endregion

		#region Warp UI Events

		/// <summary>
		/// Walks the control tree depth first and gives every ParameterControl, at any nesting
		/// depth, the shared ProjectorParameters.Parameters list. Containers that are not
		/// ParameterControls are still walked, and so are the children of ParameterControls.
		/// </summary>
		internal void BindParameterControls(Control parent)
		{
			for (var i = 0; i < parent.Controls.Count; ++i)
			{
				var ctl = parent.Controls[i];
				var pc = ctl as ParameterControl;
				if (pc != null)
				{
					(ctl as ParameterControl).ParametersList = ProjectorParameters.Parameters;
				}

				// rescursive
				if (ctl.Controls.Count > 0)
				{
					this.BindParameterControls(ctl);
				}
			}
		}

		private void cboWarpMode_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Does nothing before the window handle exists or while _internalChanging is set, so
			// loading the combo from code does not write a warp mode.
			if (!IsHandleCreated || _internalChanging)
				return;

			// The mode is the combo's SelectedIndex cast to WarpMode, so the item order must match
			// the enum values; an index of -1 matches no case below, but the assignment and write
			// after the switch still run.
			var mode = (WarpMode)this.cboWarpMode.SelectedIndex;
			this._selectedWarp = mode;
			// Each mode enables its own container, with Off passing null, and calls
			// ResetWarpSettings(false). _selectedWarp has already been updated by the time this
			// runs.
			switch (mode)
			{
				case WarpMode.Keystone:
					EnableWarpSettings(this.expandableContainerKeystone, true, true);
					ResetWarpSettings(false);
					break;
				case WarpMode.Rotation:
					EnableWarpSettings(this.expandableContainerRotation, true, true);
					ResetWarpSettings(false);
					break;
				case WarpMode.Cornerstone:
					EnableWarpSettings(this.expandableContainerCornerstone, true, true);
					ResetWarpSettings(false);
					break;
				case WarpMode.Pincushion:
					EnableWarpSettings(this.expandableContainerPincushion, true, true);
					ResetWarpSettings(false);
					break;
				case WarpMode.Arc:
					EnableWarpSettings(this.expandableContainerArc, true, true);
					ResetWarpSettings(false);
					break;
				case WarpMode.Off:
					EnableWarpSettings(null, true, true);
					ResetWarpSettings(false);
					break;
			}
			// Unlike Parameter_ValueChanged, this path has no try/catch and no null check on
			// _selectedProjector before assigning and writing ActiveWarp.
			_selectedProjector.ActiveWarp = mode;
			_selectedProjector.BeginWriteParameter(ProjectorCommand.ActiveWarp);
		}
		#endregion
		#region ITasksControl Members

		public void Reset()
		{
			// Clears the selection and leaves the home pane showing but disabled;
			// _previousTaskPane is left as it is.
			this._selectedView = null;
			if (this._selectedProjector != null)
				this._selectedProjector.StatusChanged -= new EventHandler(_selectedProjector_StatusChanged);
			this._selectedProjector = null;
			// With the category set to None, Refresh does nothing until a panel change sets a
			// category again.
			this._selectedcategory = CommandCategory.None;
			this.panelGroupContainer.SelectedPanel = this.taskPaneHome;
			this.panelGroupContainer.SelectedPanel.Enabled = false;
		}

		/// <summary>
		/// Forces the control to invalidate its client area and immediately redraw itself and any child controls.
		/// </summary>
		public override void Refresh()
		{
			// Only RefreshTaskPane runs for the selected panel; base.Refresh is not called in this
			// override.
			if (this.panelGroupContainer.SelectedPanel != null)
			{
				//need to know what command category read from projector before refresh UI
				if (this._selectedcategory == CommandCategory.None)
					return;
				this.RefreshTaskPane(this.panelGroupContainer.SelectedPanel);
			}
		}

		public void SelectHomeTaskPane()
		{
			// Shows the home pane without touching _previousTaskPane or _selectedcategory.
			this.panelGroupContainer.SelectedPanel = this.taskPaneHome;
		}

		public void SelectPreviousTaskPane()
		{
			// Returns to the stored pane only when one exists and differs from the current one;
			// otherwise the home pane is shown.
			if (_previousTaskPane != null && _previousTaskPane != this.panelGroupContainer.SelectedPanel)
				this.panelGroupContainer.SelectedPanel = _previousTaskPane;
			else
				this.panelGroupContainer.SelectedPanel = this.taskPaneHome;

			// The stored pane is cleared after use, so a second call without a new record always
			// goes home.
			_previousTaskPane = null;
		}

		/// <summary>
		/// Select the task pane view by ProjectorCommandCategory and activate it.
		/// </summary>
		/// <param name="category">ProjectorCommandCategory need to activate task pane view.</param>
		/// <remarks>CommandCategory.Lamps and CommandCategory.Laser share the same task pane.</remarks>
		public void SelectTaskPane(CommandCategory category)
		{
			// A category with no case below leaves taskPane null.
			Panel taskPane = null;
			switch (category)
			{
				case CommandCategory.None:
					taskPane = this.taskPaneHome;
					break;
				case CommandCategory.Input:
					taskPane = this.taskPaneInput;
					break;
				case CommandCategory.Lens:
					taskPane = this.taskPaneLens;
					break;
				case CommandCategory.Image:
					taskPane = this.taskPaneImage;
					break;
				case CommandCategory.Color:
					taskPane = this.taskPaneColor;
					break;
				case CommandCategory.ColorMax:
					taskPane = this.taskPaneColorMax;
					break;
				case CommandCategory.ManualColorMatching:
					taskPane = this.taskPaneManualColorMatching;
					break;
				case CommandCategory.Geometry:
					taskPane = this.taskPaneGeometry;
					break;
				case CommandCategory.SizePosition:
					taskPane = this.taskPaneSizePos;
					break;
				case CommandCategory.Blanking:
					taskPane = this.taskPaneBlanking;
					break;
				case CommandCategory.EdgeBlend:
					taskPane = this.taskPaneEB;
					break;
				case CommandCategory.Warp:
					taskPane = this.taskPaneWarp;
					break;
				case CommandCategory.Settings3D:
					taskPane = this.taskPane3D;
					break;
				case CommandCategory.Lamps:
				case CommandCategory.Laser:
					taskPane = this.taskPaneLaser;
					break;
				case CommandCategory.VideoFilters:
					taskPane = this.taskPaneVideoFilters;
					break;
				case CommandCategory.Information:
					taskPane = this.taskPaneInformation;
					break;
				case CommandCategory.SystemInformation:
					taskPane = this.taskPaneSystemInformation;
					break;
				case CommandCategory.ThermalInformation:
					taskPane = this.taskPaneThermalInformation;
					break;
				case CommandCategory.ErrorInformation:
					taskPane = this.taskPaneErrorInformation;
					break;
				case CommandCategory.VGASetup:
					taskPane = this.taskPaneVGASetup;
					break;
				case CommandCategory.Setup:
					taskPane = this.taskPaneSetup;
					break;
				case CommandCategory.Presets:
					taskPane = this.taskPanePresets;
					break;
				case CommandCategory.Network:
					taskPane = this.taskPaneNetworkSetup;
					break;
				case CommandCategory.IR:
					taskPane = this.taskPaneIR;
					break;
				case CommandCategory.PIP:
					taskPane = this.taskPanePIP;
					break;
				case CommandCategory.ClockAdjust:
					taskPane = this.taskPaneClockAdjust;
					break;
				case CommandCategory.Power:
					taskPane = this.taskPanePower;
					break;
			}
			// A disabled category is replaced by the home pane, so even a disabled unmatched
			// category ends on home; an enabled unmatched category leaves taskPane null and
			// nothing changes.
			if (!IsTaskPaneEnabled(category))
				taskPane = this.taskPaneHome;

			if (taskPane != null)
			{
				// The stored previous pane is cleared before DisplayTaskPane runs whenever a pane
				// is chosen explicitly by category.
				this._previousTaskPane = null;
				this.DisplayTaskPane(taskPane);
			}
		}

		/// <summary>
		/// Update the enabled state of the current task pane if the view element is the selected one.
		/// </summary>
		/// <param name="viewElement">Current selected projector ProjectorViewElement.</param>
		public void UpdateStatus(ProjectorViewElement viewElement)
		{
			// Compares by reference and acts only for the selected view; Enabled is computed from
			// _selectedcategory, which can still be None.
			if (viewElement == _selectedView)
				this.panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
		}

		internal void SelectTaskView(ProjectorViewElement viewElement)
		{
			if (this._selectedProjector != null)
				this._selectedProjector.StatusChanged -= new EventHandler(_selectedProjector_StatusChanged);

			// A null view, or a view with no projector, clears the selection and leaves the home
			// pane disabled.
			if (viewElement == null || viewElement.Projector == null)
			{
				this._selectedView = null;
				this._selectedProjector = null;
				this.panelGroupContainer.SelectedPanel = this.taskPaneHome;
				this.panelGroupContainer.SelectedPanel.Enabled = false;
			}
			else
			{
				_selectedView = viewElement;
				// The as cast gives null when the view holds another projector type, and the event
				// subscription on the next line then throws, so the view must hold this model's
				// Projector.
				_selectedProjector = viewElement.Projector as Projector;
				// The handler on the previously selected projector was removed above, so only the
				// current projector runs PowerStatusViewUpdate on a status change.
				_selectedProjector.StatusChanged += new EventHandler(_selectedProjector_StatusChanged);

				// Panes are set up only for a connected, unlocked projector: the configuration is
				// read first, then the panes are initialized, and the current pane is displayed
				// again only when it is not the home pane.
				if (viewElement.IsProjectorConnected && !viewElement.Locked)
				{
					this.ReadProjectorConfiguration();
					this.InitializeTaskPanes(viewElement);
					if (panelGroupContainer.SelectedPanel != this.taskPaneHome)
						this.DisplayTaskPane(panelGroupContainer.SelectedPanel);
				}
			}
			// Runs in both branches, so the power status view also updates after the selection is
			// cleared.
			PowerStatusViewUpdate();
		}

		private void panelGroupContainer_SelectedPanelChanged(object sender, EventArgs e)
		{
			// A panel's Tag must hold a boxed CommandCategory, or the cast throws; a panel without
			// a Tag keeps the previous category.
			if (this.panelGroupContainer.SelectedPanel.Tag != null)
				this._selectedcategory = (CommandCategory)this.panelGroupContainer.SelectedPanel.Tag;
			// Enabled is worked out from _selectedcategory, which for an untagged panel is
			// whatever category was selected before.
			this.panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
		}
		#endregion		
	}
}
