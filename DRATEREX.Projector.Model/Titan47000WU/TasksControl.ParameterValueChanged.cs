using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;

using DRATEREX.Tools;
using Timer = System.Windows.Forms.Timer;
using Orientation = DRATEREX.Tools.Orientation;
using DRATEREX.Controls;

namespace DRATEREX.Projector.Model.Titan47000WU
{
	public partial class TasksControl : UserControl, ITasksControl
	{
		#region Edge Blend panel events

		/// <summary>
		/// Sends a single blend-level step for all edges, then refreshes the Edge Blend section to
		/// show the projector's new state.
		/// </summary>
		private void buttonEdgeBlendBluIncAll_Click(object sender, EventArgs e)
		{
			_projector.BeginSendCommand(ProjectorCommand.EdgeBlendBluInc);
			RefreshTaskPane(taskPaneEB);
		}

		private void buttonEdgeBlendBluDecAll_Click(object sender, EventArgs e)
		{
			_projector.BeginSendCommand(ProjectorCommand.EdgeBlendBluDec);
			RefreshTaskPane(taskPaneEB);
		}

		#endregion

		#region Lifts and Gain panel events
		void buttonLiftsGainsReset_Clicked(object sender, EventArgs e)
		{
			// Sends one reset for all lifts and gains, then refreshes that section so the controls
			// show the values after the reset.
			_projector.BeginSendCommand(ProjectorCommand.LiftGainReset);
			RefreshTaskPane(taskPaneLiftsAndGains);
		}
		#endregion

		void Parameter_ValueChanged(object sender, EventArgs e)
		{
			// While the panel itself is loading values into its controls, this flag is set, so
			// those changes are not sent back to the projector as if the user had made them.
			if (_internalChanging) return;

			if (_projector != null)
			{
				// Every handled setting is written once after the switch. Cases that write on
				// their own, and commands with no case, clear this flag so nothing is sent twice
				// or sent unmapped.
				bool hasToSend = true;
				// The sender is expected to be a ParameterControl. Its Parameter picks the
				// projector property, and its Value is cast to that property's type in each case.
				ParameterControl pControl = sender as ParameterControl;
				
				try
				{
					// Each cast below must match the value type the control really holds. A
					// mismatch throws, and it lands in the catch at the end, so that change is not
					// written and the error is shown.
					switch (pControl.Parameter)
					{
						case ProjectorCommand.INPUT_SOURCE: //S01: Input
							// The control holds a list position. GetSourceInputIndex maps it to
							// the projector's input value.
							_projector.Input = GetSourceInputIndex((int)pControl.Value);
							break;
						case ProjectorCommand.TestPattern: //S11: Test Pattern
							_projector.TestPattern = (TestPattern1)pControl.Value;
							break;
						case ProjectorCommand.LensLock: //S195: Lens lock
							_projector.LensLock = (bool)pControl.Value;
							// The enabled state comes from the projector's value after the
							// assignment, so the lens controls always follow what was stored
							// rather than the raw control value.
							panelLensFocus.Enabled = !_projector.LensLock;
							panelLensZoom.Enabled = !_projector.LensLock;
							buttonLensCenter.Enabled = !_projector.LensLock;
							buttonLensDown.Enabled = !_projector.LensLock;
							buttonLensUp.Enabled = !_projector.LensLock;
							buttonLensLeft.Enabled = !_projector.LensLock;
							buttonLensRight.Enabled = !_projector.LensLock;
							paramLensType.Enabled = !_projector.LensLock;
							labelLensThrow.Enabled = !_projector.LensLock;
							nudLensThrow.Enabled = !_projector.LensLock;
							break;
						case ProjectorCommand.LensType:	//S182: Lens type
							_projector.LensType = (LensType1)pControl.Value;
							break;
						// Picture
						case ProjectorCommand.ColorTemp: //S40: Color temperature
							_projector.ColorTemp = (ColorTemp)pControl.Value;
							break;
						case ProjectorCommand.ColorSpace: //S34: Color space
							_projector.ColorSpace = (ColorSpace)pControl.Value;
							break;
						case ProjectorCommand.ColorMode: //S35: Color mode
							_projector.ColorMode = (ColorMode)pControl.Value;
							break;
						case ProjectorCommand.ColorMax: //S36: Max color		
							_projector.ColorMax = (ColorMax1)pControl.Value;
							break;
						case ProjectorCommand.RedGain: //S55: Red gain
							_projector.RedGain = (int)pControl.Value;
							break;
						case ProjectorCommand.GreenGain: //S56: Green gain
							_projector.GreenGain = (int)pControl.Value;
							break;
						case ProjectorCommand.BlueGain: //S57: Blue gain
							_projector.BlueGain = (int)pControl.Value;
							break;
						case ProjectorCommand.RedLift: //S52: Red lift
							_projector.RedLift = (int)pControl.Value;
							break;
						case ProjectorCommand.GreenLift: //S53: Green lift
							_projector.GreenLift = (int)pControl.Value;
							break;
						case ProjectorCommand.BlueLift: //S54: Blue lift
							_projector.BlueLift = (int)pControl.Value;
							break;
						case ProjectorCommand.TestPatternAutoRun: //S189: Test Pattern Auto Run
							_projector.AutoTestPattern = (bool)pControl.Value;
							break;
						case ProjectorCommand.HueRed: //S487: Hue Red
							_projector.HSGHueRed = (int)pControl.Value;
							break;
						case ProjectorCommand.HueGreen: //S488: Hue Green
							_projector.HSGHueGreen = (int)pControl.Value;
							break;
						case ProjectorCommand.HueBlue: //S489: Hue Blue
							_projector.HSGHueBlue = (int)pControl.Value;
							break;
						case ProjectorCommand.HueCyan: //S490: Hue Cyan
							_projector.HSGHueCyan = (int)pControl.Value;
							break;
						case ProjectorCommand.HueMagenta: //S491: Hue Magenta
							_projector.HSGHueMagenta = (int)pControl.Value;
							break;
						case ProjectorCommand.HueYellow: //S492: Hue Yellow
							_projector.HSGHueYellow = (int)pControl.Value;
							break;
						case ProjectorCommand.SaturationRed: //S493: Saturation Red
							_projector.HSGSaturationRed = (int)pControl.Value;
							break;
						case ProjectorCommand.SaturationGreen: //S494: Saturation Green
							_projector.HSGSaturationGreen = (int)pControl.Value;
							break;
						case ProjectorCommand.SaturationBlue: //S495: Saturation Blue
							_projector.HSGSaturationBlue = (int)pControl.Value;
							break;
						case ProjectorCommand.SaturationCyan: //S496: Saturation Cyan
							_projector.HSGSaturationCyan = (int)pControl.Value;
							break;
						case ProjectorCommand.SaturationMagenta: //S497: Saturation Magenta
							_projector.HSGSaturationMagenta = (int)pControl.Value;
							break;
						case ProjectorCommand.SaturationYellow: //S498: Saturation Yellow
							_projector.HSGSaturationYellow = (int)pControl.Value;
							break;
						case ProjectorCommand.GainRed: //S499: Gain Red
							_projector.HSGGainRed = (int)pControl.Value;
							break;
						case ProjectorCommand.GainGreen: //S500: Gain Green
							_projector.HSGGainGreen = (int)pControl.Value;
							break;
						case ProjectorCommand.GainBlue: //S501: Gain Blue
							_projector.HSGGainBlue = (int)pControl.Value;
							break;
						case ProjectorCommand.GainCyan: //S502: Gain Cyan
							_projector.HSGGainCyan = (int)pControl.Value;
							break;
						case ProjectorCommand.GainMagenta: //S503: Gain Magenta
							_projector.HSGGainMagenta = (int)pControl.Value;
							break;
						case ProjectorCommand.GainYellow: //S504: Gain Yellow
							_projector.HSGGainYellow = (int)pControl.Value;
							break;
						case ProjectorCommand.WhiteBalanceRed: //S505: White Balance Red
							_projector.HSGWhiteBalanceRed = (int)pControl.Value;
							break;
						case ProjectorCommand.WhiteBalanceGreen: //S506: White Balance Green
							_projector.HSGWhiteBalanceGreen = (int)pControl.Value;
							break;
						case ProjectorCommand.WhiteBalanceBlue: //S507: White Balance Blue
							_projector.HSGWhiteBalanceBlue = (int)pControl.Value;
							break;
						case ProjectorCommand.Brightness: //S15: Brightness
							_projector.Brightness = (int)pControl.Value;
							break;
						case ProjectorCommand.Contrast: //S17: Contrast
							_projector.Contrast = (int)pControl.Value;
							break;
						case ProjectorCommand.Gamma: //S18: Gamma
							_projector.Gamma = (Gamma2)pControl.Value;
							break;
						case ProjectorCommand.HDR10: //S157: HDR10
							_projector.Hdr = (Hdr)pControl.Value;
							break;
						case ProjectorCommand.BrightnessCorrection: //S16: Brightness Correction
							_projector.BrightnessCorrection = (BrightnessCorrection)pControl.Value;
							break;
						case ProjectorCommand.Hue: //S28: Hue
							_projector.Hue = (int)pControl.Value;
							break;
						case ProjectorCommand.Saturation: //S29: Saturation
							_projector.Saturation = (int)pControl.Value;
							break;
						case ProjectorCommand.Freeze: //S172: Freeze
							_projector.Freeze = (bool)pControl.Value;
							break;
						case ProjectorCommand.DynamicBlack: //S316: Dynamic Black
							_projector.DynamicBlack = (bool)pControl.Value;
							break;
						case ProjectorCommand.SmoothPicture: //S550: Smooth Picture
							_projector.SmoothPicture = (SmoothPicture)pControl.Value;
							break;
						case ProjectorCommand.LightOffTimer: //S581: Light Off Timer
							_projector.LightOffTimer = (LightOffTimer)pControl.Value;
							break;
						case ProjectorCommand.LaserMode: //S108: Laser Mode
							_projector.LaserMode = (LaserMode)pControl.Value;
							break;
						case ProjectorCommand.LaserPower: //S107: Laser Power
							_projector.LaserPower = (int)pControl.Value;
							break;
						case ProjectorCommand.ConstantBrightness: //S568: Constant Brightness
							_projector.ConstantBrightness = (bool)pControl.Value;
							// Turning constant brightness on or off changes which Installation
							// settings apply, so that section is rebuilt right after the new value
							// is stored.
							UpdateTaskPaneUI(CommandCategory.Installation);
							break;
						case ProjectorCommand.ConstantBrightnessHysteresis: //S570: Constant Brightness Hysteresis
							// This command can't be set
							hasToSend = false;
							break;
						case ProjectorCommand.ConstantBrightnessTarget: //S569: Constant Brightness Target
							_projector.ConstantBrightnessTarget = (int)pControl.Value;
							break;
						case ProjectorCommand.MubcEnable: //S571: MUBC Enable
							_projector.MubcEnable = (MubcEnable)pControl.Value;
							// The group control is enabled for MUBC values 1 and 2. The refresh
							// time is enabled only for value 1. Both read the enable control
							// directly, not pControl.
							paramMubcGroup.Enabled = (paramMubcEnable.Value == 1 || paramMubcEnable.Value == 2) ? true : false;
							paramMubcRefreshTime.Enabled = (paramMubcEnable.Value == 1) ? true : false;
							break;
						case ProjectorCommand.MubcGroup: //S572: MUBC Group
							_projector.MubcGroup = (int)pControl.Value;
							break;
						case ProjectorCommand.MubcRefreshTime: //S573: MUBC Refresh Time
							_projector.MubcRefreshTime = (int)pControl.Value;
							break;
						// Geometry
						case ProjectorCommand.AspectRatio: //S58: Aspect ratio
							_projector.AspectRatio = (AspectRatio)pControl.Value;
							break;
						case ProjectorCommand.Overscan: //S240: Overscan
							_projector.OverScan = (Overscan)pControl.Value;
							break;
						case ProjectorCommand.DigitalZoom: //S434: Digital zoom
							_projector.DigitalZoom = (int)pControl.Value;
							break;
						case ProjectorCommand.DigitalZoomPan: // S430: Digital zoom pan
							_projector.DigitalZoomPan = (int)pControl.Value;
							break;
						case ProjectorCommand.DigitalZoomScan: //S432: Digital zoom scan
							_projector.DigitalZoomScan = (int)pControl.Value;
							break;
						case ProjectorCommand.Sharpness: //S31: Sharpness
							_projector.Sharpness = (int)pControl.Value;
							break;
						case ProjectorCommand.NoiseReduction: //S446: Noise reduction
							_projector.NoiseReductionLevel = (NoiseReduction)pControl.Value;
							break;
						case ProjectorCommand.VGATracking: // S320: PC Input COM/HV-Tracking
							_projector.VGATracking = (int)pControl.Value;
							break;
						case ProjectorCommand.VGASyncLevel: //S321: PC Input COM/HV-Sync Level
							_projector.VGASyncLevel = (int)pControl.Value;
							break;
						case ProjectorCommand.VGAPhase: //S239: PC Input COM/HV-Phase
							_projector.VGAPhase = (int)pControl.Value;
							break;
						case ProjectorCommand.ActiveWarp: //S437: Active Warp
							_projector.ActiveWarp = (WarpMode)pControl.Value;
							break;
						case ProjectorCommand.WarpCustomModeEx: //S340: Warp Custom Mode EX
							_projector.WarpCustomModeEx = (WarpCustomMode2)pControl.Value;
							// The warp section layout depends on the custom mode, so it is
							// refreshed once the new mode is stored.
							UpdateWarpTaskPaneUI();
							break;
						case ProjectorCommand.HorzKeystoneCorrection: //S62: Horz. Keystone Correction
							_projector.HorzKeystone = (int)pControl.Value;
							break;
						case ProjectorCommand.VertKeystoneCorrection: //S63: Vert. Keystone Correction
							_projector.VertKeystone = (int)pControl.Value;
							break;
						case ProjectorCommand.ROTATION_ANGLE: //S79: Rotation Angle
							_projector.Rotation = (int)pControl.Value;
							break;
						case ProjectorCommand.HorzPinBarrel: //S66: Horz. Pin Barrel
							_projector.HorzPinBarrel = (int)pControl.Value;
							break;
						case ProjectorCommand.VertPinBarrel: //S67: Vert. Pin Barrel
							_projector.VertPinBarrel = (int)pControl.Value;
							break;
						// X and Y share one corner point. Both controls are read, so the axis that
						// did not change keeps its shown value. Only the changed axis command is
						// then written.
						case ProjectorCommand.Corner4ULX: //S71
						case ProjectorCommand.Corner4ULY: //S72
							_projector.Corner4UL = new Point(param4CornerULX.Value, param4CornerULY.Value);
							break;
						case ProjectorCommand.Corner4URX: //S73
						case ProjectorCommand.Corner4URY: //S74
							_projector.Corner4UR = new Point(param4CornerURX.Value, param4CornerURY.Value);
							break;
						case ProjectorCommand.Corner4LLX: //S75
						case ProjectorCommand.Corner4LLY: //S76
							_projector.Corner4LL = new Point(param4CornerLLX.Value, param4CornerLLY.Value);
							break;
						case ProjectorCommand.Corner4LRX: //S77
						case ProjectorCommand.Corner4LRY: //S78
							_projector.Corner4LR = new Point(param4CornerLRX.Value, param4CornerLRY.Value);
							break;
						case ProjectorCommand.ArcTop: //S528
							_projector.ArcTop = (int)pControl.Value;
							break;
						case ProjectorCommand.ArcBottom: //S529
							_projector.ArcBottom = (int)pControl.Value;
							break;
						case ProjectorCommand.ArcLeft: //S530
							_projector.ArcLeft = (int)pControl.Value;
							break;
						case ProjectorCommand.ArcRight: //S531
							_projector.ArcRight = (int)pControl.Value;
							break;
						case ProjectorCommand.KeyStoneRotation: //S64: Keystone rotation
							_projector.KeystoneRotation = (int)pControl.Value;
							break;
						case ProjectorCommand.PinBarrelKeystoneH: //S68: Pin Barrel Keystone H
							_projector.PinBarrelKeystoneH = (int)pControl.Value;
							break;
						case ProjectorCommand.PinBarrelKeystoneV: //S69: Pin Barrel Keystone V
							_projector.PinBarrelKeystoneV = (int)pControl.Value;
							break;
						case ProjectorCommand.PinBarrelRotation: //S70: Pin Barrel Rotation
							_projector.PinBarrelRotation = (int)pControl.Value;
							break;
						case ProjectorCommand.KeystoneLensThrow: //S584: KeystoneLensThrow
							_projector.KeystoneLensThrow = (int)pControl.Value;
							break;
						case ProjectorCommand.PinBarrelLensThrow: //S585: PinBarrelLensThrow
							_projector.PinBarrelLensThrow = (int)pControl.Value;
							break;
						// 3D
						case ProjectorCommand.Format3D: //S83: 3D Format
							_projector.Format3D = (Format3D4K)pControl.Value;
							break;
						case ProjectorCommand.DarkTime3D: //S84: 3D Dark Time
							_projector.DarkTime3D = (DarkTime3D)pControl.Value;
							break;
						case ProjectorCommand.Dominance3D: //S91: 3D Dominance
							_projector.Dominance3D = (Dominance3D)pControl.Value;
							break;
						case ProjectorCommand.SyncRef3D: //S94: 3D Sync.Ref
							_projector.SyncRef3D = (SyncRef3D)pControl.Value;
							break;
						case ProjectorCommand.SyncOffset3D: //S85: 3D Sync-Offset
							_projector.SynchOffset3D = (int)pControl.Value;
							break;
						// Edge Blend
						case ProjectorCommand.EdgeBlendStatus: //S206: Edge Blend Status
							_projector.EdgeBlendStatus = (bool)pControl.Value;
							break;
						case ProjectorCommand.EdgeBlendAlignPattern: //S207: Edge Blend AlignPattern
							_projector.EdgeBlendAlignPattern = (bool)pControl.Value;
							break;
						case ProjectorCommand.EdgeBlendTop: //S214: Edge Blend Top
							// EB_WIDTH_OFF is the control value that means the blend edge is off.
							// It is stored as width 0, and any other value is stored as it is. For
							// example, a control showing EB_WIDTH_OFF sends 0.
							_projector.EdgeBlendTop = (int)pControl.Value == EB_WIDTH_OFF ? 0 : (int)pControl.Value;
							break;
						case ProjectorCommand.EdgeBlendBottom: //S215: Edge Blend Bottom
							_projector.EdgeBlendBottom = (int)pControl.Value == EB_WIDTH_OFF ? 0 : (int)pControl.Value;
							break;
						case ProjectorCommand.EdgeBlendLeft: //S216: Edge Blend Left
							_projector.EdgeBlendLeft = (int)pControl.Value == EB_WIDTH_OFF ? 0 : (int)pControl.Value;
							break;
						case ProjectorCommand.EdgeBlendRight: //S217: Edge Blend Right
							_projector.EdgeBlendRight = (int)pControl.Value == EB_WIDTH_OFF ? 0 : (int)pControl.Value;
							break;
						case ProjectorCommand.EdgeBlendBLUTop: //S218: Edge Blend Blu Top
							_projector.EdgeBlendBluTop = (int)pControl.Value;
							break;
						case ProjectorCommand.EdgeBlendBLUBottom: //S221: Edge Blend Blu Bottom
							_projector.EdgeBlendBluBottom = (int)pControl.Value;
							break;
						case ProjectorCommand.EdgeBlendBLULeft: //S212: Edge Blend Blu Left
							_projector.EdgeBlendBluLeft = (int)pControl.Value;
							break;
						case ProjectorCommand.EdgeBlendBLURight: //S213: Edge Blend Blu Right
							_projector.EdgeBlendBluRight = (int)pControl.Value;
							break;
						case ProjectorCommand.EdgeBlendBluRed: //S209: Edge Blend Blu Red
							_projector.EdgeBlendBluRed = (int)pControl.Value;
							break;
						case ProjectorCommand.EdgeBlendBluGreen: //S210: Edge Blend Blu Green
							_projector.EdgeBlendBluGreen = (int)pControl.Value;
							break;
						case ProjectorCommand.EdgeBlendBluBlue: //S211: Edge Blend Blu Blue
							_projector.EdgeBlendBluBlue = (int)pControl.Value;
							break;
						case ProjectorCommand.EdgeBlendBluAll: //S208: Edge Blend Blu All
							_projector.EdgeBlendBluAll = (int)pControl.Value;
							break;
						case ProjectorCommand.EdgeBlendLeftStart: //S198: Edge Blend Left Start
							_projector.EdgeBlendLeftStart = (int)pControl.Value;
							break;
						case ProjectorCommand.EdgeBlendRightStart: //S199: Edge Blend Right Start
							_projector.EdgeBlendRightStart = (int)pControl.Value;
							break;
						case ProjectorCommand.EdgeBlendTopStart: //S200: Edge Blend Top Start
							_projector.EdgeBlendTopStart = (int)pControl.Value;
							break;
						case ProjectorCommand.EdgeBlendBottomStart: //S201: Edge Blend Bottom Start
							_projector.EdgeBlendBottomStart = (int)pControl.Value;
							break;
						// LCD Panel
						case ProjectorCommand.BlankingTop: //S274: Blanking Top
							_projector.BlankingTop = (int)pControl.Value;
							break;
						case ProjectorCommand.BlankingBottom: //S275: Blanking Bottom
							_projector.BlankingBottom = (int)pControl.Value;
							break;
						case ProjectorCommand.BlankingLeft: //S276: Blanking Left
							_projector.BlankingLeft = (int)pControl.Value;
							break;
						case ProjectorCommand.BlankingRight: //S277: Blanking Right
							_projector.BlankingRight = (int)pControl.Value;
							break;
						// Installation
						case ProjectorCommand.Orientation: //S116: Orientation
							_projector.Orientation = (Orientation)pControl.Value;
							break;
						case ProjectorCommand.StartupLogo: //S329: StartupLogo
							_projector.StartupLogo = (StartupLogo)pControl.Value;
							break;
						case ProjectorCommand.BlankScreen: //S330: BlankScreen
							_projector.BlankScreen = (BlankScreen1)pControl.Value;
							break;
						case ProjectorCommand.Trigger1: //S331: Trigger1
							_projector.Trigger1 = (Trigger)pControl.Value;
							break;
						case ProjectorCommand.Trigger2: //S332: Trigger2
							_projector.Trigger2 = (Trigger)pControl.Value;
							break;
						case ProjectorCommand.AutoSource: //S333: AutoSource
							_projector.AutoSource = (bool)pControl.Value;
							break;
						case ProjectorCommand.ScreenSetting: //S447: Screen Setting
							_projector.ScreenSetting = (ScreenSetting1)pControl.Value;
							break;
						case ProjectorCommand.HighAltitude: //HighAltitude
							_projector.HighAltitude = (Altitude2)pControl.Value;
							break;
						case ProjectorCommand.StandbyPower: //S554: StandbyPower
							_projector.StandbyPower = (StandbyPower)pControl.Value;
							break;
						case ProjectorCommand.StandbyPeriod: //S552: StandbyPeriod
							_projector.StandbyPeriod = (StandbyPeriod)pControl.Value;
							break;
						case ProjectorCommand.InstantStartup: //S551: InstantStartUp
							_projector.InstantStartup = (bool)pControl.Value;
							break;
						case ProjectorCommand.KeyBacklight: //S575: Key Backlight
							_projector.KeyBacklight = (bool)pControl.Value;
							break;
						case ProjectorCommand.SmearReduction: //S576: Smear Reduction
							_projector.SmearReduction = (SmearReduction)pControl.Value;
							break;
						case ProjectorCommand.OutputFramerate: //S577: Output Framerate
							_projector.OutputFramerate = (OutputFramerate)pControl.Value;
							break;
						case ProjectorCommand.OSDLanguage: //S347: OSD Language
							_projector.OSDLanguage = (OSDLanguage)pControl.Value;
							break;
						case ProjectorCommand.OSD_Position: //S348: OSD Position
							_projector.OSDMenuPos = (OSDMenuPosition)pControl.Value;
							break;
						case ProjectorCommand.OSDTransparency: //S350: OSD Transparency
							_projector.OSDTransparency = (OSDTransparency)pControl.Value;
							break;
						case ProjectorCommand.OSDTimer: //S351: OSDTimer
							_projector.OSDTimer = (OSDTimer)pControl.Value;
							break;
						case ProjectorCommand.OSDMessageBox: //S353: OSDMessageBox
							_projector.OSDMessageBox = (bool)pControl.Value;
							break;
						case ProjectorCommand.OSDRotation: //S358: OSDRotation
							_projector.OSDRotation = (OSDRotation)pControl.Value;
							break;
						// Network Setup
						case ProjectorCommand.LanIP: //S300: LAN_IP
							_projector.LanIP = (string)pControl.Value;
							break;
						case ProjectorCommand.LanSubnet: //S301: LAN_SUBNET
							_projector.LanSubnet = (string)pControl.Value;
							break;
						case ProjectorCommand.LanGateway: //S302: LAN_GATEWAY
							_projector.LanGateway = (string)pControl.Value;
							break;
						case ProjectorCommand.LanDNS: //S303: LAN_DNS
							_projector.LanDNS = (string)pControl.Value;
							break;
						case ProjectorCommand.LanDHCP: //S299: LAN_DHCP
							_projector.LanDHCP = (bool)pControl.Value;
							break;
						case ProjectorCommand.LanAmxControl: //S306: LAN_AMXCONTROL
							_projector.LanAmxControl = (bool)pControl.Value;
							break;
						case ProjectorCommand.LanMac: //S305: LAN_MAC
							_projector.LanMac = (string)pControl.Value;
							break;
						// Power
						case ProjectorCommand.PowerShutter: //S124: Power shutter
							// The shutter property is assigned only when the value differs from
							// the stored one. The write after the switch still runs either way.
							bool psValue = (bool)pControl.Value;
							if (psValue != _projector.Shutter)
								_projector.Shutter = psValue;
							break;

						case ProjectorCommand.Power: //S126: Power
							// The same rule applies to power: the property is assigned only on a
							// real change, but the write below is still issued.
							bool pValue = (bool)pControl.Value;
							if (pValue != _projector.Power)
								_projector.Power = pValue;
							break;
						// IR Remote
						case ProjectorCommand.IREnable: //S280: IREnable
							_projector.IREnable = (bool)pControl.Value;
							break;
						case ProjectorCommand.IRCode: //S281: IRCode
							_projector.IRCode = (int)pControl.Value;
							break;
						// PIP/PAP/Split
						case ProjectorCommand.PIPStatus: //S242: PIPStatus
							// PIP status is written here, before the default PIP input is reset.
							// Clearing hasToSend keeps the shared write below from sending it
							// again.
							_projector.PipMode = (bool)pControl.Value;
							_projector.BeginWriteParameter(pControl.Parameter);
							hasToSend = false;
							ResetDefaultPipInput((bool)pControl.Value);
							break;
						case ProjectorCommand.PIPSubSource: //S241: PIPSubSource
							// The control holds a list position, not an input number.
							// GetPipSourceInputIndex maps it to the projector's PIP input.
							_projector.PipInput = GetPipSourceInputIndex((int)pControl.Value);
							break;
						case ProjectorCommand.PipPosition: //S244: PIPPosition
							_projector.PipPosition = (PipPosition)pControl.Value;
							break;
						// Scheduler
						case ProjectorCommand.AutoPowerOn: //S328: AutoPowerOn
							_projector.AutoPowerOn = (bool)pControl.Value;
							break;
						case ProjectorCommand.AutoPowerOff: //S327: AutoPowerOff
							_projector.AutoPowerOff = (bool)pControl.Value;
							break;
						case ProjectorCommand.SchedulePower: //S512: Schedule Power
							_projector.SchedulePower = (bool)pControl.Value;
							// The schedule day and time controls depend on this switch, so they
							// are refreshed after it is stored.
							UpdateSchedulePowerDayTime();
							break;
						case ProjectorCommand.Schedule1OnDay: //S513: Schedule 1 On Day
							_projector.Schedule1OnDay = (string)pControl.Value;
							break;
						case ProjectorCommand.Schedule1OnTime: //S514: Schedule 1 On Time
							_projector.Schedule1OnTime = (string)pControl.Value;
							break;
						case ProjectorCommand.Schedule1OffDay: //S515: Schedule 1 Off Day
							_projector.Schedule1OffDay = (string)pControl.Value;
							break;
						case ProjectorCommand.Schedule1OffTime: //S516: Schedule 1 Off Time
							_projector.Schedule1OffTime = (string)pControl.Value;
							break;
						case ProjectorCommand.Schedule2OnDay: //S517: Schedule 2 On Day
							_projector.Schedule2OnDay = (string)pControl.Value;
							break;
						case ProjectorCommand.Schedule2OnTime: //S518: Schedule 2 On Time
							_projector.Schedule2OnTime = (string)pControl.Value;
							break;
						case ProjectorCommand.Schedule2OffDay: //S519: Schedule 2 Off Day
							_projector.Schedule2OffDay = (string)pControl.Value;
							break;
						case ProjectorCommand.Schedule2OffTime: //S520: Schedule 2 Off Time
							_projector.Schedule2OffTime = (string)pControl.Value;
							break;
						case ProjectorCommand.Date: //S509: Date
							_projector.Date = (string)pControl.Value;
							break;
						case ProjectorCommand.Time: //S510: Time
							_projector.Time = (string)pControl.Value;
							break;
						case ProjectorCommand.TimeZone: //S511: Time Zone
							_projector.TimeZone = (int)pControl.Value;
							break;
						// HotKey
						case ProjectorCommand.Hotkey1: //S578: HotKey 1
							_projector.Hotkey1 = (HotKey1)pControl.Value;
							break;
						case ProjectorCommand.Hotkey2: //S579: HotKey 2
							_projector.Hotkey2 = (HotKey1)pControl.Value;
							break;
						case ProjectorCommand.Hotkey3: //S580: HotKey 3
							_projector.Hotkey3 = (HotKey1)pControl.Value;
							break;
						// PictureMute
						case ProjectorCommand.PicMuteConfig: //S131: Picture Mute
							_projector.PicMuteConfig = (PicMuteConfig)pControl.Value;
							break;
						case ProjectorCommand.PicMuteFadeIn: //S132: Picture Mute FadeIn
							_projector.PicMuteFadeIn = (PicMuteFade)pControl.Value;
							break;
						case ProjectorCommand.PicMuteFadeOut: //S133: Picture Mute FadeOut
							_projector.PicMuteFadeOut = (PicMuteFade)pControl.Value;
							break;
						//EDID
						case ProjectorCommand.EdidModeHDMI1: //S561: EDID Mode HDMI1
							_projector.EdidModeHdmi1 = (EdidModeHdmi)pControl.Value;
							break;
						case ProjectorCommand.EdidModeHdmi2: //S562: EDID Mode HDMI2
							_projector.EdidModeHdmi2 = (EdidModeHdmi)pControl.Value;
							break;
						case ProjectorCommand.EdidModeHdmi3: //S563: EDID Mode HDMI3
							_projector.EdidModeHdmi3 = (EdidModeHdmi3D)pControl.Value;
							break;
						case ProjectorCommand.EdidModeHdmi4: //S564: EDID Mode HDMI4
							_projector.EdidModeHdmi4 = (EdidModeHdmi3D)pControl.Value;
							break;
						case ProjectorCommand.EdidModeHdbt: //S566: EDID Mode HDBT
							_projector.EdidModeHdbt = (EdidModeHdbt)pControl.Value;
							break;
						case ProjectorCommand.EdidModeDp: //S565: EDID Mode DRATEREX
							_projector.EdidModeDp = (EdidModeHdmi)pControl.Value;
							break;						
						default:
							hasToSend = false;
							break;
					}
					// At most one write is issued per change, always for the command of the
					// control that raised the event.
					if (hasToSend)
					{
						_projector.BeginWriteParameter(pControl.Parameter);
					}
				}
				catch (Exception ex)
				{
					MessageBox.Show(this, ex.Message);
				}
			}
		}

		/// <summary>
		/// These handlers only rebuild the affected section. The value itself is sent by
		/// Parameter_ValueChanged.
		/// </summary>
		private void paramLaserMode_ValueChanged(object sender, EventArgs e)
		{
			UpdateTaskPaneUI(CommandCategory.Installation);
		}

		internal void paramInput_ValueChanged(object sender, EventArgs e)
		{
			UpdateTaskPaneUI(CommandCategory.InputSource);
			// The category cache is cleared only after the Input Source section has been refreshed
			// for the new input.
			_projector.ResetCategoryCache();
		}

		private void paramColorMode_ValueChanged(object sender, EventArgs e)
		{
			UpdateTaskPaneUI(CommandCategory.ColourAndWhiteBalance);
		}

		private void paramColorMax_ValueChanged(object sender, EventArgs e)
		{
			UpdateTaskPaneUI(CommandCategory.WhiteBalancePresets);
		}

		private void param3DFormat_ValueChanged(object sender, EventArgs e)
		{
			UpdateTaskPaneUI(CommandCategory.Image3D);
		}

		private void paramEBStatus_ValueChanged(object sender, EventArgs e)
		{
			UpdateTaskPaneUI(CommandCategory.EdgeBlendCalibration);
		}

		private void paramEBWidthT_ValueChanged(object sender, EventArgs e)
		{
			UpdateTaskPaneUI(CommandCategory.EdgeBlendCalibration);
		}
		private void paramEBWidthB_ValueChanged(object sender, EventArgs e)
		{
			UpdateTaskPaneUI(CommandCategory.EdgeBlendCalibration);
		}
		private void paramEBWidthL_ValueChanged(object sender, EventArgs e)
		{
			UpdateTaskPaneUI(CommandCategory.EdgeBlendCalibration);
		}
		private void paramEBWidthR_ValueChanged(object sender, EventArgs e)
		{
			UpdateTaskPaneUI(CommandCategory.EdgeBlendCalibration);
		}

		private void paramLanMode_ValueChanged(object sender, EventArgs e)
		{
			UpdateTaskPaneUI(CommandCategory.NetworkStatus);
		}

		private void ParamLanDHCP_ValueChanged(object sender, EventArgs e)
		{
			// DHCP counts as on only when its control is both enabled and checked. While it is on,
			// the address fields are read-only, so they cannot be edited alongside it.
			bool dhcp = paramLanDHCP.Enabled && paramLanDHCP.Value ? true : false;

			paramLanIP.ReadOnly = dhcp;
			paramLanSubnet.ReadOnly = dhcp;
			paramLanGateway.ReadOnly = dhcp;
			paramLanDNS.ReadOnly = dhcp;
			paramLanMac.ReadOnly = dhcp;

			if (_internalChanging) return;
			// This stores the checkbox value even when the control is disabled, which can differ
			// from the dhcp flag used for the read-only state above.
			_projector.LanDHCP = paramLanDHCP.Value;
			_projector.BeginWriteParameter(ProjectorCommand.LanDHCP, true);
		}

		private void paramPIPMode_ValueChanged(object sender, EventArgs e)
		{
			UpdateTaskPaneUI(CommandCategory.PIP);
		}

		private void ParamLensType_ValueChanged(object sender, EventArgs e)
		{
			// The throw ratio display is updated first, then the lens type is stored and written.
			UpdateLensThrowRatio((LensType1)paramLensType.Value);
			if (_internalChanging) return;
			_projector.LensType = (LensType1)paramLensType.Value;
			_projector.BeginWriteParameter(ProjectorCommand.LensType);
		}

		private void paramDigitalZoom_ValueChanged(object sender, EventArgs e)
		{
			RefreshTaskPane(taskPaneGeometry);
		}

		private void ParamLanMode_ValueChanged(object sender, EventArgs e)
		{
			// Refreshing the network section is skipped while the panel is loading values. The
			// DHCP and AMX controls are still enabled in every case.
			if (!_internalChanging)
			{
				RefreshTaskPane(taskPaneNetworkSetup);
			}
			paramLanDHCP.Enabled = true;
			paramLanAmxControl.Enabled = true;
		}

		private void ParamDynamicBlack_ValueChanged(object sender, EventArgs e)
		{
			// Only a checkbox sender is handled. The light-off timer can be changed only while
			// dynamic black is checked.
			if (sender is ParameterCheckBox)
			{
				paramLightOffTimer.Enabled = ((ParameterCheckBox)sender).Value;
				UpdateTaskPaneUI(CommandCategory.Presentation);

				if (_internalChanging) return;
				// The value is taken from paramDynamicBlack, not from the sender, so this handler
				// assumes the sender is that checkbox.
				_projector.DynamicBlack = paramDynamicBlack.Value;
				_projector.BeginWriteParameter(ProjectorCommand.DynamicBlack, true);
			}
		}

		/// <summary>
		/// Any projector status change redraws the power status view.
		/// </summary>
		private void _selectedProjector_StatusChanged(object sender, EventArgs e)
		{
			PowerStatusViewUpdate();
		}

		/// <summary>
		/// Walks the control tree depth-first. Every ParameterControl at any depth gets the shared
		/// parameter list, so nested panels are covered too.
		/// </summary>
		internal void BindParameterControls(Control parent)
		{
			for (int i = 0; i < parent.Controls.Count; i++)
			{
				Control control = parent.Controls[i];

				if (control is ParameterControl)
					((ParameterControl)control).ParametersList = ProjectorParameters.Parameters;

				if (control.Controls.Count > 0)
					BindParameterControls(control);
			}
		}
	}
}
