/*
 * Carries edits made in the task-pane parameter controls over to the selected projector model, and
 * switches which task pane is shown. Parameter_ValueChanged maps the sender's ProjectorCommand to
 * one typed property on _projector and then asks the projector to write that command; the smaller
 * handlers re-run UpdateTaskPaneUI or RefreshTaskPane so that controls depending on a mode follow
 * it. _projector, _selectedView, _selectedcategory, _previousTaskPane and _internalChanging are
 * shared by all handlers, and _internalChanging stops handlers from sending values back while the
 * code itself is filling controls. SelectTaskView and Reset attach and detach the StatusChanged
 * handler, so a projector must be selected through them before the parameter handlers can write
 * anything.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DRATEREX.Tools;
using DRATEREX.Controls;
using System.Drawing.Drawing2D;

namespace DRATEREX.Projector.Model.EVision4K11KUHD {
	public partial class TasksControl : UserControl, ITasksControl {

		#region Parameters
		/// <summary>
		/// Shared ValueChanged handler for the parameter controls. It casts param.Value to the type
		/// the matching projector property expects, assigns it, and then queues a write for the
		/// same command. An InvalidCastException from a mismatched cast, or any exception from a
		/// setter, ends in the catch block below instead of leaving the handler.
		/// </summary>
		void Parameter_ValueChanged(object sender, System.EventArgs e) {

			// While _internalChanging is true, nothing is assigned to the projector and no write
			// is queued.
			if (_internalChanging) return;

			if (_projector != null) {
				// Starts as true and is cleared only by the default branch, so any command that
				// has a case, even an empty one, reaches BeginWriteParameter.
				bool writeCommand = true;
				ParameterControl param = sender as ParameterControl;
				try {
					switch (param.Parameter) {

						case ProjectorCommand.Input: _projector.Input = (InputEV4K)param.Value; break;

						case ProjectorCommand.TestPattern: _projector.TestPattern = (TestPattern1)param.Value; break;

						// After the lock value is stored, every lens movement, zoom, focus,
						// save/recall and lens-type control is enabled exactly when the projector
						// reports the lens as unlocked.
						case ProjectorCommand.LensLock:
							_projector.LensLock = (bool)param.Value;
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

						case ProjectorCommand.LensType: _projector.LensType = (LensTypeEV)param.Value; break;

						// COLOR
						case ProjectorCommand.ColorTemp: _projector.ColorTemp = (ColorTemp)param.Value; break;
						case ProjectorCommand.ColorSpace: _projector.ColorSpace = (ColorSpace)param.Value; break;
						case ProjectorCommand.ColorMode: _projector.ColorMode = (ColorMode)param.Value; break;
						case ProjectorCommand.ColorMax: _projector.ColorMax = (ColorMax)param.Value; break;
						case ProjectorCommand.RedGain: _projector.RedGain = (int)param.Value; break;
						case ProjectorCommand.GreenGain: _projector.GreenGain = (int)param.Value; break;
						case ProjectorCommand.BlueGain: _projector.BlueGain = (int)param.Value; break;
						case ProjectorCommand.RedLift: _projector.RedLift = (int)param.Value; break;
						case ProjectorCommand.GreenLift: _projector.GreenLift = (int)param.Value; break;
						case ProjectorCommand.BlueLift: _projector.BlueLift = (int)param.Value; break;

						case ProjectorCommand.AutoTestPattern: _projector.AutoTestPattern = (bool)param.Value; break;
						case ProjectorCommand.HSGHueRed: _projector.HSGHueRed = (int)param.Value; break;
						case ProjectorCommand.HSGHueGreen: _projector.HSGHueGreen = (int)param.Value; break;
						case ProjectorCommand.HSGHueBlue: _projector.HSGHueBlue = (int)param.Value; break;
						case ProjectorCommand.HSGHueCyan: _projector.HSGHueCyan = (int)param.Value; break;
						case ProjectorCommand.HSGHueMagenta: _projector.HSGHueMagenta = (int)param.Value; break;
						case ProjectorCommand.HSGHueYellow: _projector.HSGHueYellow = (int)param.Value; break;
						case ProjectorCommand.HSGSaturationRed: _projector.HSGSaturationRed = (int)param.Value; break;
						case ProjectorCommand.HSGSaturationGreen: _projector.HSGSaturationGreen = (int)param.Value; break;
						case ProjectorCommand.HSGSaturationBlue: _projector.HSGSaturationBlue = (int)param.Value; break;
						case ProjectorCommand.HSGSaturationCyan: _projector.HSGSaturationCyan = (int)param.Value; break;
						case ProjectorCommand.HSGSaturationMagenta: _projector.HSGSaturationMagenta = (int)param.Value; break;
						case ProjectorCommand.HSGSaturationYellow: _projector.HSGSaturationYellow = (int)param.Value; break;
						case ProjectorCommand.HSGGainRed: _projector.HSGGainRed = (int)param.Value; break;
						case ProjectorCommand.HSGGainGreen: _projector.HSGGainGreen = (int)param.Value; break;
						case ProjectorCommand.HSGGainBlue: _projector.HSGGainBlue = (int)param.Value; break;
						case ProjectorCommand.HSGGainCyan: _projector.HSGGainCyan = (int)param.Value; break;
						case ProjectorCommand.HSGGainMagenta: _projector.HSGGainMagenta = (int)param.Value; break;
						case ProjectorCommand.HSGGainYellow: _projector.HSGGainYellow = (int)param.Value; break;
						case ProjectorCommand.HSGWhiteBalanceRed: _projector.HSGWhiteBalanceRed = (int)param.Value; break;
						case ProjectorCommand.HSGWhiteBalanceGreen: _projector.HSGWhiteBalanceGreen = (int)param.Value; break;
						case ProjectorCommand.HSGWhiteBalanceBlue: _projector.HSGWhiteBalanceBlue = (int)param.Value; break;

						// IMAGE
						case ProjectorCommand.Brightness: _projector.Brightness = (int)param.Value; break;
						case ProjectorCommand.Contrast: _projector.Contrast = (int)param.Value; break;
						case ProjectorCommand.Gamma: _projector.Gamma = (Gamma)param.Value; break;
						case ProjectorCommand.Hdr: _projector.Hdr = (Hdr)param.Value; break;
						case ProjectorCommand.Hue: _projector.Hue = (int)param.Value; break;
						case ProjectorCommand.Saturation: _projector.Saturation = (int)param.Value; break;
						case ProjectorCommand.Freeze: _projector.Freeze = (bool)param.Value; break;
						case ProjectorCommand.PictureMode: _projector.PictureMode = (PicMode)param.Value; break;
						case ProjectorCommand.DynamicBlack: _projector.DynamicBlack = (bool)param.Value; break;
						case ProjectorCommand.SmoothPicture: _projector.SmoothPicture = (SmoothPicture)param.Value; break;
						case ProjectorCommand.LightOffTimer: _projector.LightOffTimer = (LightOffTimer)param.Value; break;

						case ProjectorCommand.LaserMode: _projector.LaserMode = (LaserMode)param.Value; break;
						case ProjectorCommand.LaserPower: _projector.LaserPower = (int)param.Value; break;

						// After the value is stored, the Laser category UI is updated so the laser
						// pane shows the new setting.
						case ProjectorCommand.ConstantBrightness:
							_projector.ConstantBrightness = (bool)param.Value;
							UpdateTaskPaneUI(CommandCategory.Laser);
							break;

						// GEOMETRY
						case ProjectorCommand.AspectRatio: _projector.AspectRatio = (AspectRatio)param.Value; break;
						case ProjectorCommand.Overscan: _projector.OverScan = (Overscan)param.Value; break;
						case ProjectorCommand.DigitalZoom: _projector.DigitalZoom = (int)param.Value; break;
						case ProjectorCommand.DigitalPan: _projector.DigitalZoomPan = (int)param.Value; break;
						case ProjectorCommand.DigitalScan: _projector.DigitalZoomScan = (int)param.Value; break;
						case ProjectorCommand.Sharpness: _projector.Sharpness = (int)param.Value; break;
						case ProjectorCommand.NoiseReductionLevel: _projector.NoiseLevel = (NoiseReduction)param.Value; break;

						// V-GA
						case ProjectorCommand.VGATracking: _projector.VGATracking = (int)param.Value; break;
						case ProjectorCommand.VGASyncLevel: _projector.VGASyncLevel = (int)param.Value; break;
						case ProjectorCommand.VGAPhase: _projector.VGAPhase = (int)param.Value; break;

						// WARP
						case ProjectorCommand.ActiveWarp: _projector.ActiveWarp = (WarpMode1)param.Value; break;
						case ProjectorCommand.HKeyStone: _projector.HorzKeystone = (int)param.Value; break;
						case ProjectorCommand.VKeyStone: _projector.VertKeystone = (int)param.Value; break;
						case ProjectorCommand.Rotation: _projector.Rotation = (int)param.Value; break;
						case ProjectorCommand.HPinBarrel: _projector.HorzPinBarrel = (int)param.Value; break;
						case ProjectorCommand.VPinBarrel: _projector.VertPinBarrel = (int)param.Value; break;
						// The X and Y cases of a corner share one branch, and the Point is built
						// from both corner controls rather than from param.Value. For example,
						// moving UL X to 10 while UL Y shows 5 sends (10, 5) for the upper-left
						// corner.
						case ProjectorCommand.Corner4ULY:
						case ProjectorCommand.Corner4ULX:
							_projector.Corner4UL = new Point(param4CornerULX.Value, param4CornerULY.Value); break;
						case ProjectorCommand.Corner4URY:
						case ProjectorCommand.Corner4URX:
							_projector.Corner4UR = new Point(param4CornerURX.Value, param4CornerURY.Value); break;
						case ProjectorCommand.Corner4LLY:
						case ProjectorCommand.Corner4LLX:
							_projector.Corner4LL = new Point(param4CornerLLX.Value, param4CornerLLY.Value); break;
						case ProjectorCommand.Corner4LRY:
						case ProjectorCommand.Corner4LRX:
							_projector.Corner4LR = new Point(param4CornerLRX.Value, param4CornerLRY.Value); break;
						case ProjectorCommand.ArcTop: _projector.ArcTop = (int)param.Value; break;
						case ProjectorCommand.ArcBottom: _projector.ArcBottom = (int)param.Value; break;
						case ProjectorCommand.ArcLeft: _projector.ArcLeft = (int)param.Value; break;
						case ProjectorCommand.ArcRight: _projector.ArcRight = (int)param.Value; break;
						case ProjectorCommand.KeyStoneRotation: _projector.KeystoneRotation = (int)param.Value; break;
						case ProjectorCommand.PinBarrelKeystoneH: _projector.PinBarrelKeystoneH = (int)param.Value; break;
						case ProjectorCommand.PinBarrelKeystoneV: _projector.PinBarrelKeystoneV = (int)param.Value; break;
						case ProjectorCommand.PinBarrelRotation: _projector.PinBarrelRotation = (int)param.Value; break;

						// 3D
						case ProjectorCommand.Format3D: _projector.Format3D = (Format3D4K)param.Value; break;
						case ProjectorCommand.DarkTime3D: _projector.DarkTime3D = (DarkTime3D)param.Value; break;
						case ProjectorCommand.Dominance3D: _projector.Dominance3D = (Dominance3D)param.Value; break;
						case ProjectorCommand.SynchOffset3D: _projector.SynchOffset3D = (int)param.Value; break;
						case ProjectorCommand.SyncRef3D: _projector.SyncRef3D = (SyncRef3D)param.Value; break;
						case ProjectorCommand.DLPlink3D: _projector.DLPLink3D = (bool)param.Value; break;

						// EDGEBLEND
						case ProjectorCommand.EdgeBlendStatus: _projector.EdgeBlendStatus = (bool)param.Value; break;
						case ProjectorCommand.EdgeBlendAlignPattern: _projector.EdgeBlendAlignPattern = (bool)param.Value; break;
						// A width equal to EB_WIDTH_OFF is stored as 0; any other width is passed
						// on unchanged. The same mapping applies to the bottom, left and right
						// widths below.
						case ProjectorCommand.EdgeBlendTop: _projector.EdgeBlendTop = (int)param.Value == EB_WIDTH_OFF ? 0 : (int)param.Value; break;
						case ProjectorCommand.EdgeBlendBottom: _projector.EdgeBlendBottom = (int)param.Value == EB_WIDTH_OFF ? 0 : (int)param.Value; break;
						case ProjectorCommand.EdgeBlendLeft: _projector.EdgeBlendLeft = (int)param.Value == EB_WIDTH_OFF ? 0 : (int)param.Value; break;
						case ProjectorCommand.EdgeBlendRight: _projector.EdgeBlendRight = (int)param.Value == EB_WIDTH_OFF ? 0 : (int)param.Value; break;
						case ProjectorCommand.EdgeBlendBLUTop: _projector.EdgeBlendBluTop = (int)param.Value; break;
						case ProjectorCommand.EdgeBlendBLUBottom: _projector.EdgeBlendBluBottom = (int)param.Value; break;
						case ProjectorCommand.EdgeBlendBLULeft: _projector.EdgeBlendBluLeft = (int)param.Value; break;
						case ProjectorCommand.EdgeBlendBLURight: _projector.EdgeBlendBluRight = (int)param.Value; break;
						case ProjectorCommand.EdgeBlendBluRed: _projector.EdgeBlendBluRed = (int)param.Value; break;
						case ProjectorCommand.EdgeBlendBluGreen: _projector.EdgeBlendBluGreen = (int)param.Value; break;
						case ProjectorCommand.EdgeBlendBluBlue: _projector.EdgeBlendBluBlue = (int)param.Value; break;

						// BLANKING
						case ProjectorCommand.BlankingTop: _projector.BlankingTop = (int)param.Value; break;
						case ProjectorCommand.BlankingBottom: _projector.BlankingBottom = (int)param.Value; break;
						case ProjectorCommand.BlankingLeft: _projector.BlankingLeft = (int)param.Value; break;
						case ProjectorCommand.BlankingRight: _projector.BlankingRight = (int)param.Value; break;

						// SETUP
						case ProjectorCommand.Orientation: _projector.Orientation = (Orientation)param.Value; break;
						case ProjectorCommand.StartupLogo: _projector.StartupLogo = (bool)param.Value; break;
						case ProjectorCommand.BlankScreen: _projector.BlankScreen = (BlankScreen2)param.Value; break;
						case ProjectorCommand.Trigger1: _projector.Trigger1 = (Trigger)param.Value; break;
						case ProjectorCommand.Trigger2: _projector.Trigger2 = (Trigger)param.Value; break;
						case ProjectorCommand.AutoSource: _projector.AutoSource = (bool)param.Value; break;

						// Changing the custom warp mode also refreshes the warp pane through
						// UpdateWarpTaskPaneUI.
						case ProjectorCommand.WarpCustomMode:
							_projector.WarpCustomMode = (WarpCustomMode2)param.Value;
							UpdateWarpTaskPaneUI();
							break;

						case ProjectorCommand.CoolingCondition:
							_projector.CoolingCondition = (CoolingCondition)param.Value;
							break;
						case ProjectorCommand.ScreenSetting:
							_projector.ScreenSetting = (ScreenSetting1)param.Value;
							break;
						case ProjectorCommand.HighAltitude:
							_projector.HighAltitude = (Altitude2)param.Value;
							break;
						case ProjectorCommand.StandbyPower:
							_projector.StandbyPower = (StandbyPower)param.Value;
							break;
						case ProjectorCommand.StandbyPeriod:
							_projector.StandbyPeriod = (StandbyPeriod)param.Value;
							break;
						case ProjectorCommand.InstantStartup:
							_projector.InstantStartup = (bool)param.Value;
							break;

						// OSD
						case ProjectorCommand.OSDLanguage: _projector.OSDLanguage = (OSDLanguageUFT)param.Value; break;
						case ProjectorCommand.OSDMenuPos: _projector.OSDMenuPos = (OSDMenuPosition)param.Value; break;
						case ProjectorCommand.OSDTransparency: _projector.OSDTransparency = (OSDTransparency)param.Value; break;
						case ProjectorCommand.OSDTimer: _projector.OSDTimer = (OSDTimer)param.Value; break;
						case ProjectorCommand.OSDMessageBox: _projector.OSDMessageBox = (bool)param.Value; break;

						// Network
						case ProjectorCommand.LanIP: _projector.LanIP = (string)param.Value; break;
						case ProjectorCommand.LanSubnet: _projector.LanSubnet = (string)param.Value; break;
						case ProjectorCommand.LanGateway: _projector.LanGateway = (string)param.Value; break;
						case ProjectorCommand.LanDNS: _projector.LanDNS = (string)param.Value; break;
						case ProjectorCommand.LanDHCP: _projector.LanDHCP = (bool)param.Value; break;
						case ProjectorCommand.LanAmxControl: _projector.LanAmxControl = (bool)param.Value; break;
						// LanMac matches a case so that it does not fall into default; it sets no
						// property, yet writeCommand stays true.
						case ProjectorCommand.LanMac: break;

						// Shutter and Power are assigned only when the new value differs from the
						// projector's current value. The write below still runs in either case.
						case ProjectorCommand.Shutter:
							bool newShutterValue = (bool)param.Value;
							if (newShutterValue != _projector.Shutter)
								_projector.Shutter = newShutterValue;
							break;
						case ProjectorCommand.Power:
							bool newPowerValue = (bool)param.Value;
							if (newPowerValue != _projector.Power)
								_projector.Power = newPowerValue;
							break;
						case ProjectorCommand.IREnable: _projector.IREnable = (bool)param.Value; break;
						case ProjectorCommand.IRCode: _projector.IRCode = (int)param.Value; break;
						case ProjectorCommand.PipMode: _projector.PipMode = (bool)param.Value; break;
						case ProjectorCommand.PipInput: _projector.PipInput = (PipInputEV1)param.Value; break;
						case ProjectorCommand.PipPosition: _projector.PipPosition = (PipPosition)param.Value; break;

						case ProjectorCommand.AutoPowerOn: _projector.AutoPowerOn = (bool)param.Value; break;
						case ProjectorCommand.AutoPowerOff: _projector.AutoPowerOff = (bool)param.Value; break;
						// After the flag is stored, UpdateSchedulePowerDayTime runs so the
						// schedule controls follow it.
						case ProjectorCommand.SchedulePower: _projector.SchedulePower = (bool)param.Value; UpdateSchedulePowerDayTime(); break;
						case ProjectorCommand.Schedule1OnDay: _projector.Schedule1OnDay = (string)param.Value; break;
						case ProjectorCommand.Schedule1OnTime: _projector.Schedule1OnTime = (string)param.Value; break;
						case ProjectorCommand.Schedule1OffDay: _projector.Schedule1OffDay = (string)param.Value; break;
						case ProjectorCommand.Schedule1OffTime: _projector.Schedule1OffTime = (string)param.Value; break;
						case ProjectorCommand.Schedule2OnDay: _projector.Schedule2OnDay = (string)param.Value; break;
						case ProjectorCommand.Schedule2OnTime: _projector.Schedule2OnTime = (string)param.Value; break;
						case ProjectorCommand.Schedule2OffDay: _projector.Schedule2OffDay = (string)param.Value; break;
						case ProjectorCommand.Schedule2OffTime: _projector.Schedule2OffTime = (string)param.Value; break;
						case ProjectorCommand.Date: _projector.Date = (string)param.Value; break;
						case ProjectorCommand.Time: _projector.Time = (string)param.Value; break;
						case ProjectorCommand.TimeZone: _projector.TimeZone = (int)param.Value; break;

						default:
							writeCommand = false;
							break;

					}

					// The property is always assigned first, and the write for param.Parameter is
					// queued after it, once for each handled change.
					if (writeCommand) {
						_projector.BeginWriteParameter(param.Parameter);
					}

				} catch (Exception ex) {
					// The exception message is shown as a warning with this control's Text as
					// caption; the handler then returns normally.
					MessageBox.Show(this, ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}

			}

		}
		/// <summary>
		/// Re-runs the Laser category update whenever the laser mode control changes, including
		/// changes made by code.
		/// </summary>
		private void paramLaserMode_ValueChanged(object sender, EventArgs e) {
			UpdateTaskPaneUI(CommandCategory.Laser);
		}
		/// <summary>
		/// An input change first re-checks the 3D settings and updates the Input pane UI. It then
		/// resets the projector's category cache, so this handler needs a selected projector.
		/// </summary>
		internal void paramInput_ValueChanged(object sender, EventArgs e) {
			Check3DSettings();
			UpdateTaskPaneUI(CommandCategory.Input);
			_projector.ResetCategoryCache();
		}
		/// <summary>
		/// Updates the Color category UI whenever the color mode changes.
		/// </summary>
		private void paramColorMode_ValueChanged(object sender, EventArgs e) {
			UpdateTaskPaneUI(CommandCategory.Color);
		}
		/// <summary>
		/// Updates the ColorMax category UI whenever the ColorMax setting changes.
		/// </summary>
		private void paramColorMax_ValueChanged(object sender, EventArgs e) {
			UpdateTaskPaneUI(CommandCategory.ColorMax);
		}
		/// <summary>
		/// Updates the 3D settings pane whenever the 3D format changes.
		/// </summary>
		private void param3DFormat_ValueChanged(object sender, EventArgs e) {
			UpdateTaskPaneUI(CommandCategory.Settings3D);
		}
		/// <summary>
		/// Updates the EdgeBlend pane when the blend status changes; the four width handlers below
		/// do the same for each edge.
		/// </summary>
		private void paramEBStatus_ValueChanged(object sender, EventArgs e) {
			UpdateTaskPaneUI(CommandCategory.EdgeBlend);
		}
		private void paramEBWidthT_ValueChanged(object sender, EventArgs e) {
			UpdateTaskPaneUI(CommandCategory.EdgeBlend);
		}
		private void paramEBWidthB_ValueChanged(object sender, EventArgs e) {
			UpdateTaskPaneUI(CommandCategory.EdgeBlend);
		}
		private void paramEBWidthL_ValueChanged(object sender, EventArgs e) {
			UpdateTaskPaneUI(CommandCategory.EdgeBlend);
		}
		private void paramEBWidthR_ValueChanged(object sender, EventArgs e) {
			UpdateTaskPaneUI(CommandCategory.EdgeBlend);
		}
		/// <summary>
		/// Updates the Network Setup category UI whenever the LAN mode control changes.
		/// </summary>
		private void paramLanMode_ValueChanged(object sender, EventArgs e) {
			UpdateTaskPaneUI(CommandCategory.NetworkSetup);
		}
		/// <summary>
		/// The address fields and the MAC field become read-only only when the DHCP box is both
		/// enabled and checked. For example, a checked but disabled box leaves them editable. This
		/// runs before the _internalChanging check, so it also follows values loaded by code.
		/// </summary>
		private void ParamLanDHCP_ValueChanged(object sender, EventArgs e) {
			bool readOnly = paramLanDHCP.Enabled && paramLanDHCP.Value;
			paramLanIP.ReadOnly = readOnly;
			paramLanSubnet.ReadOnly = readOnly;
			paramLanGateway.ReadOnly = readOnly;
			paramLanDNS.ReadOnly = readOnly;
			paramLanMac.ReadOnly = readOnly;
			// A value that the pane's update sets came from the projector and is not written back.
			if (_internalChanging) return;
			// DHCP is written here with an extra true argument to BeginWriteParameter, unlike the
			// generic handler's single-argument call.
			_projector.LanDHCP = paramLanDHCP.Value;
			_projector.BeginWriteParameter(ProjectorCommand.LanDHCP, true);
		}
		/// <summary>
		/// Updates the PIP category UI whenever the PIP mode changes.
		/// </summary>
		private void paramPIPMode_ValueChanged(object sender, EventArgs e) {
			UpdateTaskPaneUI(CommandCategory.PIP);
		}
		/// <summary>
		/// Redraws the whole geometry pane after a digital zoom change.
		/// </summary>
		private void paramDigitalZoom_ValueChanged(object sender, EventArgs e) {
			RefreshTaskPane(taskPaneGeometry);
		}
		/// <summary>
		/// The network pane is refreshed only for changes not made by code. The DHCP and AMX
		/// controls are re-enabled in every case.
		/// </summary>
		private void ParamLanMode_ValueChanged(object sender, EventArgs e) {
			if (!_internalChanging) {
				RefreshTaskPane(taskPaneNetworkSetup);
			}
			paramLanDHCP.Enabled = true;
			paramLanAmxControl.Enabled = true;
		}
		/// <summary>
		/// The light-off timer control is enabled only while the dynamic-black box is checked, and
		/// the Image category UI is then updated. Senders that are not a ParameterCheckBox are
		/// ignored.
		/// </summary>
		private void ParamDynamicBlack_ValueChanged(object sender, EventArgs e) {
			if (sender is ParameterCheckBox) {
				paramLightOffTimer.Enabled = ((ParameterCheckBox)sender).Value;
				UpdateTaskPaneUI(CommandCategory.Image);
			}
		}
		/// <summary>
		/// Subscribed to the selected projector's StatusChanged event in SelectTaskView; it
		/// refreshes the power status view.
		/// </summary>
		void _selectedProjector_StatusChanged(object sender, EventArgs e) {
			PowerStatusViewUpdate();
		}
		/// <summary>
		/// Walks the control tree depth first and gives every ParameterControl at any depth the
		/// shared ProjectorParameters.Parameters list. A ParameterControl that has child controls
		/// is both assigned and searched.
		/// </summary>
		internal void BindParameterControls(Control parent) {

			for (int controlIndex = 0; controlIndex < parent.Controls.Count; controlIndex++) {
				Control control = parent.Controls[controlIndex];
				if (control is ParameterControl)
					((ParameterControl)control).ParametersList = ProjectorParameters.Parameters;
				if (control.Controls.Count > 0)
					BindParameterControls(control);
			}
		}
		#endregion

		// WARP
		private void cboWarpMode_SelectedIndexChanged(object sender, EventArgs e) {
			// Reacts only after the window handle exists and only to user changes, so no warp
			// write is sent during construction or while code fills the combo box.
			if (this.IsHandleCreated && !_internalChanging) {
				// The selected index is cast straight to WarpMode1, so the combo items must be in
				// the same order as the enum's numeric values.
				WarpMode1 mode = (WarpMode1)cboWarpMode.SelectedIndex;
				// Each mode enables only its own settings container, and Off passes null. Every
				// branch then calls ResetWarpSettings(false). An index that matches no case skips
				// this switch but is still sent below.
				switch (mode) {
					case WarpMode1.Keystone:
						EnableWarpSettings(expandableContainerKeystone, true, true);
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
						ResetWarpSettings(false);
						break;
					case WarpMode1.Arc:
						EnableWarpSettings(expandableContainerArc, true, true);
						ResetWarpSettings(false);
						break;
					case WarpMode1.Off:
						EnableWarpSettings(null, true, true);
						ResetWarpSettings(false);
						break;
				}
				// The mode is stored and written here directly, not through
				// Parameter_ValueChanged.
				_projector.ActiveWarp = mode;
				_projector.BeginWriteParameter(ProjectorCommand.ActiveWarp);
			}
		}


		#region Task Pane Commands

		/// <summary>
		/// Detaches from the current projector and clears the view and projector references. It
		/// resets the category to Home and shows the Home pane disabled, so no command can be
		/// issued until a projector is selected again.
		/// </summary>
		public void Reset() {
			_selectedView = null;
			if (_projector != null)
				_projector.StatusChanged -= new EventHandler(_selectedProjector_StatusChanged);
			_projector = null;
			_selectedcategory = CommandCategory.Home;

			Check3DSettings();

			panelGroupContainer.SelectedPanel = taskPaneHome;
			panelGroupContainer.SelectedPanel.Enabled = false;
		}

		/// <summary>
		/// Refreshes the visible pane only when one is selected and the current category is not
		/// Home.
		/// </summary>
		public override void Refresh() {
			if (panelGroupContainer.SelectedPanel != null && _selectedcategory != CommandCategory.Home)
				RefreshTaskPane(panelGroupContainer.SelectedPanel);
		}

		/// <summary>
		/// Re-checks the 3D settings before showing the Home pane, as the Home branch of
		/// SelectTaskPane does.
		/// </summary>
		public void SelectHomeTaskPane() {
			Check3DSettings();
			panelGroupContainer.SelectedPanel = taskPaneHome;
		}

		/// <summary>
		/// Goes back to the stored pane when it exists and differs from the current one; otherwise
		/// Home is shown. The stored pane is then cleared, so a second call always lands on Home.
		/// </summary>
		public void SelectPreviousTaskPane() {
			if (_previousTaskPane != null && _previousTaskPane != panelGroupContainer.SelectedPanel)
				panelGroupContainer.SelectedPanel = _previousTaskPane;
			else
				panelGroupContainer.SelectedPanel = taskPaneHome;

			_previousTaskPane = null;
		}

		/// <summary>
		/// Maps a category to its pane, with Lamp and Laser sharing the laser pane. A category that
		/// IsTaskPaneEnabled rejects is replaced by Home. A category with no case leaves pane null
		/// and shows nothing new, unless it is also rejected, in which case Home is shown.
		/// </summary>
		public void SelectTaskPane(CommandCategory category) {

			Panel pane = null;

			switch (category) {
				case CommandCategory.Home:
					Check3DSettings();
					pane = taskPaneHome;
					break;
				case CommandCategory.Input:
					pane = taskPaneInput;
					break;
				case CommandCategory.Lens:
					pane = taskPaneLens;
					break;
				case CommandCategory.Image:
					pane = taskPaneImage;
					break;
				case CommandCategory.Color:
					pane = taskPaneColor;
					break;
				case CommandCategory.ColorMax:
					pane = taskPaneColorMax;
					break;
				case CommandCategory.ManualColorMatching:
					pane = taskPaneManualColorMatching;
					break;
				case CommandCategory.Geometry:
					pane = taskPaneGeometry;
					break;
				case CommandCategory.SizePos:
					pane = taskPaneSizePos;
					break;
				case CommandCategory.Blanking:
					pane = taskPaneBlanking;
					break;
				case CommandCategory.EdgeBlend:
					pane = taskPaneEB;
					break;
				case CommandCategory.Warp:
					pane = taskPaneWarp;
					break;
				case CommandCategory.Settings3D:
					pane = taskPane3D;
					break;
				case CommandCategory.Lamp:
				case CommandCategory.Laser:
					pane = taskPaneLaser;
					break;
				case CommandCategory.VideoFilters:
					pane = taskPaneVideoFilters;
					break;
				case CommandCategory.Information:
					pane = taskPaneInformation;
					break;
				case CommandCategory.SystemInformation:
					pane = taskPaneSystemInformation;
					break;
				case CommandCategory.ThermalInformation:
					pane = taskPaneThermalInformation;
					break;
				case CommandCategory.ErrorInformation:
					pane = taskPaneErrorInformation;
					break;
				case CommandCategory.VGASetup:
					pane = taskPaneVGASetup;
					break;
				case CommandCategory.Setup:
					pane = taskPaneSetup;
					break;
				case CommandCategory.Presets:
					pane = taskPanePresets;
					break;
				case CommandCategory.NetworkSetup:
					pane = taskPaneNetworkSetup;
					break;
				case CommandCategory.IR:
					pane = taskPaneIR;
					break;
				case CommandCategory.PIP:
					pane = taskPanePIP;
					break;
				case CommandCategory.ClockAdjust:
					pane = taskPaneClockAdjust;
					break;
				case CommandCategory.Power:
					pane = taskPanePower;
					break;
			}
			if (!IsTaskPaneEnabled(category))
				pane = taskPaneHome;
			// A direct selection clears _previousTaskPane before the pane is displayed.
			if (pane != null) {
				_previousTaskPane = null;
				DisplayTaskPane(pane);
			}
		}

		/// <summary>
		/// Only a status change of the selected view re-evaluates whether the visible pane is
		/// enabled; changes to other views are ignored.
		/// </summary>
		public void UpdateStatus(ProjectorViewElement viewElement) {
			if (viewElement == _selectedView) {
				panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
			}
		}

		/// <summary>
		/// The old projector's handler is removed first. Delegate removal matches on target and
		/// method, so repeated selections do not stack StatusChanged subscriptions.
		/// </summary>
		internal void SelectTaskView(ProjectorViewElement viewElement) {
			if (_projector != null)
				_projector.StatusChanged -= new EventHandler(_selectedProjector_StatusChanged);

			// With no view or no projector, the control falls back to a disabled Home pane, as
			// Reset does.
			if (viewElement == null || viewElement.Projector == null) {
				_selectedView = null;
				_projector = null;

				panelGroupContainer.SelectedPanel = taskPaneHome;
				panelGroupContainer.SelectedPanel.Enabled = false;

			} else {
				_selectedView = viewElement;
				_projector = viewElement.Projector as Projector;
				_projector.StatusChanged += new EventHandler(_selectedProjector_StatusChanged);

				// Configuration is read and the panes are initialized only for a connected,
				// unlocked projector; a pane other than Home is then displayed again with the
				// fresh values.
				if (viewElement.IsProjectorConnected && !viewElement.Locked) {
					// Update projector cached values
					ReadProjectorConfiguration();
					InitializeTaskPanes(viewElement);

					if (panelGroupContainer.SelectedPanel != taskPaneHome)
						DisplayTaskPane(panelGroupContainer.SelectedPanel);
				}

				// The power status view is updated for every non-null selection, whether or not
				// the projector is connected.
				PowerStatusViewUpdate();
			}
		}

		#endregion

	}
}
