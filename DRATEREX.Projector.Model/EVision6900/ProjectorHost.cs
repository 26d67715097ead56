/*
 * Stands in for one projector model by keeping every adjustable setting in private fields and
 * answering control commands against them. Each incoming command goes through OnCommandReceived,
 * which first stores the value when the packet carries data and then always builds a reply from
 * the stored field. A set therefore echoes the value it just stored, and a query reports the
 * current one. Connect and the FactoryReset command both run ResetDefaults, which reloads most
 * fields from the shared ProjectorParameters table and turns null strings into empty ones. Power
 * and shutter changes reach the host through UpdateProjectorStatus, whether they come from a
 * command or a property, while the many plain properties let the host read and edit the same
 * fields the commands report.
 */
using System;
using System.Drawing;
using DRATEREX.Tools;
using DRATEREX.Tools.Comms;

namespace DRATEREX.Projector.Model.EVision6900
{
	/// <summary>
	/// Sealed subclass of the base host. It overrides the command hook, Connect, the identity
	/// members and the power and shutter members; every other member is plain model state kept in
	/// the fields below.
	/// </summary>
	public sealed class ProjectorHost : DRATEREX.Projector.ProjectorHost
	{
		/// <summary>
		/// The 3D settings are stored and answered by command even though Is3DProjector reports
		/// false. ResetDefaults reloads format, dominance, sync reference and sync offset, but not
		/// dark time or the 24p 3D mode.
		/// </summary>
		private Dominance3D _3dDominance;

		private Format3D _3dFormat;

		private DarkTime3D _3dDarkTime;

		private SyncRef3D _3dSyncRef;

		private TestPattern _testPattern;

		private ColorTemp _colorTemp;

		private AspectRatio _aspectRatio;

		private Orientation _orientation;

		private Overscan _overScan;

		private PictureMode _pictureMode;

		private ColorSpace _colorSpace;

		private ColorGamut _colorGamut;

		private Display24P3DMode _mode24p3D;

		private BlankScreen _blankScreen;

		/// <summary>
		/// Only the RecallPreset property writes this field. The RecallMemory command reports it
		/// but never changes it.
		/// </summary>
		private MemoryPreset _recallPreset;

		private MemoryPreset _savePreset;

		/// <summary>
		/// Trigger 1 is reloaded by ResetDefaults, while trigger 2 keeps whatever value it last
		/// held.
		/// </summary>
		private Trigger _trigger1;

		private Trigger _trigger2;


		/// <summary>
		/// Kept apart from _input. The Input command changes only _input, and _activeSource changes
		/// only through the ActiveSource command or a reset, so the two can hold different sources.
		/// </summary>
		private Input _activeSource;

		private Input _input;

		/// <summary>
		/// A LampMode command also sends the power and shutter status to the host again. The lamp
		/// mode itself is not passed in that call.
		/// </summary>
		private LampMode _lampMode;

		/// <summary>
		/// Both lamp stages are set straight to LampStage.Off by every ResetDefaults call instead
		/// of being read from the parameter table.
		/// </summary>
		private LampStage _lamp1Status;

		private LampStage _lamp2Status;

		/// <summary>
		/// Set only in Connect from the connection info. The ModelID property exposes it, and no
		/// command changes it.
		/// </summary>
		private ModelType _modelID;

		private Warp.WarpCustomMode _warpCustomMode;

		private Warp.WarpDB9Mode _warpDB9Mode;

		/// <summary>
		/// Shared by the LampPowerMode and PowerMode commands, so setting either one changes what
		/// both report. ResetDefaults loads it from the PowerMode entry of the parameter table.
		/// </summary>
		private LampPowerMode _powerMode;

		private LensType _lensType;

		private CoolingCondition _coolingCondition;

		private ScreenFormat _screenFormat;

		private OSDLanguage _osdLanguage;

		private OSDPosition _osdPosition;

		private OSDTimer _osdTimer;

		/// <summary>
		/// Seeded here and kept across resets, because ResetDefaults replaces a string field only
		/// when it is null. The SoftwareVersion command can overwrite it.
		/// </summary>
		private string _swVersion1 = "MD08-GD08-8B08-011D";

		private string _swVersion2 = "LE03-RD07-3C3C";

		/// <summary>
		/// Starts empty. Connect fills it with the text form of the model ID enum value, and a
		/// later ModelName command can overwrite it.
		/// </summary>
		private string _modelName;

		private string _serialNo;

		/// <summary>
		/// Lamp hours are held as strings and returned exactly as stored. Connect sets both to "20"
		/// after its reset, and the Lamp1Hours and Lamp2Hours commands replace them without
		/// parsing.
		/// </summary>
		private string _lamp1Hours;

		private string _lamp2Hours;


		/// <summary>
		/// The network settings are plain strings with no format check. The LanIP, LanSubnet,
		/// LanGateway and LanDNS commands replace them as received, and the DHCP flag is stored
		/// separately without touching them.
		/// </summary>
		private string _netIP;

		private string _netSubnet;

		/// <summary>
		/// Gateway and DNS start as null and become empty strings on the first ResetDefaults call.
		/// </summary>
		private string _netGateway;

		private string _netDNS;

		/// <summary>
		/// The network MAC that the LanMac command reports. It is separate from _mac, which is
		/// attached to every reply.
		/// </summary>
		private string _netMac;

		/// <summary>
		/// The signal timing strings are read-only through the properties. Only the Signal,
		/// HRefresh, VRefresh and PixelClock commands change them. The constructor seeds _signal
		/// with "Searching", and the null check in ResetDefaults leaves that text in place.
		/// </summary>
		private string _signal;

		/// <summary>
		/// The refresh and pixel clock strings start as null and become empty strings on the first
		/// reset.
		/// </summary>
		private string _hRefresh;

		private string _vRefresh;

		private string _pixelClock;

		/// <summary>
		/// Each corner offset is a System.Drawing.Point that separate X and Y commands edit one
		/// axis at a time. Point is a struct, so assigning .X on the field changes the stored value
		/// in place. WarpReset and ResetDefaults both return all four corners to Point.Empty, which
		/// is (0, 0).
		/// </summary>
		private Point _4cornerUL;

		private Point _4cornerUR;

		private Point _4cornerLL;

		private Point _4cornerLR;

		private int _3dSyncOffset;

		private int _brightness;

		private int _contrast;

		private int _hue;

		private int _saturation;

		private int _sharpness;

		private int _redLift;

		private int _greenLift;

		private int _blueLift;

		private int _redGain;

		private int _greenGain;

		private int _blueGain;

		private int _horzPosition;

		private int _vertPosition;

		private int _horzKeystone;

		private int _vertKeystone;

		private int _pinBarrel;

		private int _rotation;

		private int _vgaPhase;

		/// <summary>
		/// Gamma is stored and reported, but ResetDefaults does not reload it, so it keeps its
		/// value through a factory reset.
		/// </summary>
		private int _gamma;

		/// <summary>
		/// The constructor seeds this with 20. Connect then runs ResetDefaults, which replaces it
		/// with the LampPower parameter default, so the seed only shows before the first
		/// connection.
		/// </summary>
		private int _lampPower;

		/// <summary>
		/// Edge-blend width for each side. ResetDefaults leaves the whole edge-blend group
		/// unchanged; only the EdgeBlendReset command reloads it.
		/// </summary>
		private int _edgeBlendT;

		private int _edgeBlendB;

		private int _edgeBlendL;

		private int _edgeBlendR;

		/// <summary>
		/// The per-side Blu values are stored apart from the widths above and are reset with them
		/// by EdgeBlendReset.
		/// </summary>
		private int _edgeBlendBluT;

		private int _edgeBlendBluB;

		private int _edgeBlendBluL;

		private int _edgeBlendBluR;

		/// <summary>
		/// Setting EdgeBlendBLUAll by command copies its value into the red, green and blue fields.
		/// Later per-colour sets do not update this field, so it can differ from them.
		/// </summary>
		private int _edgeBlendBluAll;

		private int _edgeBlendBluRed;

		private int _edgeBlendBluGreen;

		private int _edgeBlendBluBlue;

		/// <summary>
		/// The 21 HSG values are hue, saturation and gain for six colours plus three white-balance
		/// values. The HSGReset command and ResetDefaults both reload all of them together, each
		/// from its own parameter entry.
		/// </summary>
		private int _hsgHueRed;
		private int _hsgHueGreen;
		private int _hsgHueBlue;
		private int _hsgHueCyan;
		private int _hsgHueMagenta;
		private int _hsgHueYellow;
		private int _hsgSaturationRed;
		private int _hsgSaturationGreen;
		private int _hsgSaturationBlue;
		private int _hsgSaturationCyan;
		private int _hsgSaturationMagenta;
		private int _hsgSaturationYellow;
		private int _hsgGainRed;
		private int _hsgGainGreen;
		private int _hsgGainBlue;
		private int _hsgGainCyan;
		private int _hsgGainMagenta;
		private int _hsgGainYellow;
		private int _hsgWhiteBalanceRed;
		private int _hsgWhiteBalanceGreen;
		private int _hsgWhiteBalanceBlue;

		/// <summary>
		/// Both edge-blend flags come from integer parameter defaults through Convert.ToBoolean, so
		/// any non-zero default means on.
		/// </summary>
		private bool _edgeBlendStatus;

		private bool _edgeBlendAlignPattern;

		/// <summary>
		/// _power and _pictureMute are the pair passed to every UpdateProjectorStatus call.
		/// ResetDefaults does not touch them, so a factory reset keeps the current power and
		/// shutter state.
		/// </summary>
		private bool _power;

		private bool _pictureMute;

		private bool _dynamicBlack;

		/// <summary>
		/// Adaptive contrast is stored and reported but not reloaded by ResetDefaults.
		/// </summary>
		private bool _adaptiveContrast;

		private bool _dlpLink3D;

		private bool _autoPowerOff;

		private bool _autoPowerOn;

		private bool _startupLogo;

		private bool _autoSource;

		private bool _netDHCP;

		private bool _highAltitude;

		private bool _irEnable;

		private bool _lensLock;

		private bool _freeze;

		private bool _osdMessageBox;

		/// <summary>
		/// Passed as the last argument of every reply DataPacket. It stays null until Connect
		/// copies it from ProjectorInformation.MAC, and no command changes it.
		/// </summary>
		private string _mac;

		/// <summary>
		/// The blanking values are reloaded only by the BlankingReset command, never by
		/// ResetDefaults.
		/// </summary>
		private int _blankingT;

		private int _blankingB;

		private int _blankingL;

		private int _blankingR;

		private int _noiseReduction;

		/// <summary>
		/// VGA tracking, sync level and phase are stored and reported by their commands, and none
		/// of them is reloaded by ResetDefaults.
		/// </summary>
		private int _vgaTracking;

		private int _vgaSyncLevel;

		private int _virtualComPort;

		/// <summary>
		/// Always reports true. The setter discards the assigned value, so assigning false changes
		/// nothing.
		/// </summary>
		public bool WarpEnabled
		{
			get
			{
				return true;
			}
			set
			{
			}
		}

		/// <summary>
		/// The warp processor, connection type and overlay support are fixed constants and do not
		/// depend on the connected model or on any command.
		/// </summary>
		public Warp.WarpProcessor Processor
		{
			get
			{
				return Warp.WarpProcessor.Geo;
			}
		}

		public Warp.WarpConnectionType ConnectionType
		{
			get
			{
				return Warp.WarpConnectionType.VirtualSerial;
			}
		}

		public bool SupportsOverlay
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		/// Seeds a few values for use before any connection. Every other field keeps its CLR
		/// default (zero, false, the zero enum value or null) until Connect runs ResetDefaults.
		/// </summary>
		public ProjectorHost()
		{
			_modelName = string.Empty;
			_netIP = "192.168.0.100";
			_netSubnet = "255.255.255.0";
			_netMac = "0A:8F:23:EA:19:2C";
			_signal = "Searching";
			_lampPower = 20;
			_power = false;
		}

		/// <summary>
		/// Handles one command in two passes over the same command id. The first switch runs only
		/// for data packets and stores the decoded value; the second always builds e.Response from
		/// the stored fields. Example: a Brightness packet carrying 30 stores 30 and replies with
		/// 30, and a later Brightness query also replies with 30. Commands with no setter, such as
		/// the resets, act only in the second pass.
		/// </summary>
		protected override void OnCommandReceived(object sender, ConnectionDataEventArgs e)
		{
			// Only packets that carry a value change state. A query for the same command skips
			// this block and goes straight to the reply pass.
			if (e.Command.IsDataPacket)
			{
				ProjectorCommand command = e.Command.Command;
				// There is no default case here. Ids with no setter, such as the reset, lens
				// motion and user-data commands, change nothing in this pass and are handled in
				// the reply switch below.
				switch (command)
				{
					// Shutter and Power notify the host on every set, even when the value is
					// unchanged. The Shutter and Power property setters notify only when the value
					// changes.
					case ProjectorCommand.Shutter:
						_pictureMute = e.Command.GetBoolValue();
						// Both flags are always passed together, so the host receives the full
						// power and shutter state each time, not just the one that changed.
						UpdateProjectorStatus(_power, _pictureMute);
						break;
					case ProjectorCommand.Power:
						_power = e.Command.GetBoolValue();
						UpdateProjectorStatus(_power, _pictureMute);
						break;
					// Integer values are cast straight to the enum with no range check. An
					// undefined number is stored as is and echoed back unchanged in the reply.
					case ProjectorCommand.Input:
						_input = (Input)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.TestPattern:
						_testPattern = (TestPattern)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.LensLock:
						_lensLock = e.Command.GetBoolValue();
						break;
					case ProjectorCommand.LensType:
						_lensType = (LensType)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.ColorSpace:
						_colorSpace = (ColorSpace)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.ColorGamut:
						_colorGamut = (ColorGamut)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.ColorTemp:
						_colorTemp = (ColorTemp)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.RedGain:
						_redGain = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.GreenGain:
						_greenGain = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.BlueGain:
						_blueGain = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.RedLift:
						_redLift = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.GreenLift:
						_greenLift = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.BlueLift:
						_blueLift = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.HSGHueRed:
						_hsgHueRed = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.HSGHueGreen:
						_hsgHueGreen = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.HSGHueBlue:
						_hsgHueBlue = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.HSGHueCyan:
						_hsgHueCyan = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.HSGHueMagenta:
						_hsgHueMagenta = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.HSGHueYellow:
						_hsgHueYellow = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.HSGSaturationRed:
						_hsgSaturationRed = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.HSGSaturationGreen:
						_hsgSaturationGreen = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.HSGSaturationBlue:
						_hsgSaturationBlue = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.HSGSaturationCyan:
						_hsgSaturationCyan = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.HSGSaturationMagenta:
						_hsgSaturationMagenta = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.HSGSaturationYellow:
						_hsgSaturationYellow = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.HSGGainRed:
						_hsgGainRed = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.HSGGainGreen:
						_hsgGainGreen = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.HSGGainBlue:
						_hsgGainBlue = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.HSGGainCyan:
						_hsgGainCyan = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.HSGGainMagenta:
						_hsgGainMagenta = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.HSGGainYellow:
						_hsgGainYellow = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.HSGWhiteBalanceRed:
						_hsgWhiteBalanceRed = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.HSGWhiteBalanceGreen:
						_hsgWhiteBalanceGreen = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.HSGWhiteBalanceBlue:
						_hsgWhiteBalanceBlue = e.Command.GetIntegerValue();
						break;
					// Commands address picture mode as PictureModeShort. ResetDefaults reads its
					// default from the PictureMode entry of the parameter table instead.
					case ProjectorCommand.PictureModeShort:
						_pictureMode = (PictureMode)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.Brightness:
						_brightness = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.Contrast:
						_contrast = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.Gamma:
						_gamma = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.Hue:
						_hue = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.Saturation:
						_saturation = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.DynamicBlack:
						_dynamicBlack = e.Command.GetBoolValue();
						break;
					case ProjectorCommand.Freeze:
						_freeze = e.Command.GetBoolValue();
						break;
					case ProjectorCommand.AdaptiveContrast:
						_adaptiveContrast = e.Command.GetBoolValue();
						break;
					// Stores the lamp mode and then sends the status again. That call carries only
					// power and shutter, not the lamp mode.
					case ProjectorCommand.LampMode:
						_lampMode = (LampMode)e.Command.GetIntegerValue();
						UpdateProjectorStatus(_power, _pictureMute);
						break;
					case ProjectorCommand.LampPower:
						_lampPower = e.Command.GetIntegerValue();
						break;
					// Both command ids write the same field, so they act as aliases of one
					// setting.
					case ProjectorCommand.LampPowerMode:
					case ProjectorCommand.PowerMode:
						_powerMode = (LampPowerMode)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.HighAltitude:
						_highAltitude = e.Command.GetBoolValue();
						break;
					// Lamp hours arrive as strings and are stored without parsing or checking that
					// they are numbers.
					case ProjectorCommand.Lamp1Hours:
						_lamp1Hours = e.Command.GetStringValue();
						break;
					case ProjectorCommand.Lamp2Hours:
						_lamp2Hours = e.Command.GetStringValue();
						break;
					case ProjectorCommand.Lamp1Status:
						_lamp1Status = (LampStage)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.Lamp2Status:
						_lamp2Status = (LampStage)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.Overscan:
						_overScan = (Overscan)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.AspectRatio:
						_aspectRatio = (AspectRatio)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.VGATracking:
						_vgaTracking = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.VGASyncLevel:
						_vgaSyncLevel = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.VGAPhase:
						_vgaPhase = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.HPosition:
						_horzPosition = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.VPosition:
						_vertPosition = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.HKeyStone:
						_horzKeystone = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.VKeyStone:
						_vertKeystone = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.PinBarrel:
						_pinBarrel = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.Rotation:
						_rotation = e.Command.GetIntegerValue();
						break;
					// Each corner axis has its own command, so setting X leaves Y unchanged.
					// Example: Corner4ULX = 5 on a reset corner gives (5, 0).
					case ProjectorCommand.Corner4ULX:
						_4cornerUL.X = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.Corner4ULY:
						_4cornerUL.Y = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.Corner4URX:
						_4cornerUR.X = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.Corner4URY:
						_4cornerUR.Y = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.Corner4LLX:
						_4cornerLL.X = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.Corner4LLY:
						_4cornerLL.Y = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.Corner4LRX:
						_4cornerLR.X = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.Corner4LRY:
						_4cornerLR.Y = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.Format3D:
						_3dFormat = (Format3D)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.DarkTime3D:
						_3dDarkTime = (DarkTime3D)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.Dominance3D:
						_3dDominance = (Dominance3D)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.SynchOffset3D:
						_3dSyncOffset = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.DLPlink3D:
						_dlpLink3D = e.Command.GetBoolValue();
						break;
					case ProjectorCommand.Mode24p3D:
						_mode24p3D = (Display24P3DMode)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.SyncRef3D:
						_3dSyncRef = (SyncRef3D)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.EdgeBlendStatus:
						_edgeBlendStatus = e.Command.GetBoolValue();
						break;
					case ProjectorCommand.EdgeBlendAlignPattern:
						_edgeBlendAlignPattern = e.Command.GetBoolValue();
						break;
					case ProjectorCommand.EdgeBlendLeft:
						_edgeBlendL = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.EdgeBlendTop:
						_edgeBlendT = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.EdgeBlendRight:
						_edgeBlendR = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.EdgeBlendBottom:
						_edgeBlendB = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.EdgeBlendBLUTop:
						_edgeBlendBluT = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.EdgeBlendBLUBottom:
						_edgeBlendBluB = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.EdgeBlendBLULeft:
						_edgeBlendBluL = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.EdgeBlendBLURight:
						_edgeBlendBluR = e.Command.GetIntegerValue();
						break;
					// The combined Blu value is copied to all three colour fields in the same
					// step. Example: All = 40 makes red, green and blue 40; a following
					// EdgeBlendBLURed = 10 makes red 10 and leaves All at 40.
					case ProjectorCommand.EdgeBlendBLUAll:
						_edgeBlendBluAll = e.Command.GetIntegerValue();
						_edgeBlendBluRed = _edgeBlendBluAll;
						_edgeBlendBluGreen = _edgeBlendBluAll;
						_edgeBlendBluBlue = _edgeBlendBluAll;
						break;
					case ProjectorCommand.EdgeBlendBLURed:
						_edgeBlendBluRed = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.EdgeBlendBLUGreen:
						_edgeBlendBluGreen = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.EdgeBlendBLUBlue:
						_edgeBlendBluBlue = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.Sharpness:
						_sharpness = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.NoiseReduction:
						_noiseReduction = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.BlankingTop:
						_blankingT = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.BlankingBottom:
						_blankingB = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.BlankingLeft:
						_blankingL = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.BlankingRight:
						_blankingR = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.Orientation:
						_orientation = (Orientation)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.StartupLogo:
						_startupLogo = e.Command.GetBoolValue();
						break;
					case ProjectorCommand.BlankScreen:
						_blankScreen = (BlankScreen)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.Trigger1:
						_trigger1 = (Trigger)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.Trigger2:
						_trigger2 = (Trigger)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.AutoPowerOn:
						_autoPowerOn = e.Command.GetBoolValue();
						break;
					case ProjectorCommand.AutoPowerOff:
						_autoPowerOff = e.Command.GetBoolValue();
						break;
					case ProjectorCommand.AutoSource:
						_autoSource = e.Command.GetBoolValue();
						break;
					case ProjectorCommand.IREnable:
						_irEnable = e.Command.GetBoolValue();
						break;
					case ProjectorCommand.CoolingCondition:
						_coolingCondition = (CoolingCondition)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.ScreenFormat:
						_screenFormat = (ScreenFormat)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.OSDLanguage:
						_osdLanguage = (OSDLanguage)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.OSDMenuPos:
						_osdPosition = (OSDPosition)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.OSDTimer:
						_osdTimer = (OSDTimer)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.OSDMessageBox:
						_osdMessageBox = e.Command.GetBoolValue();
						break;
					// No address validation takes place; whatever string arrives is stored and
					// later echoed back.
					case ProjectorCommand.LanIP:
						_netIP = e.Command.GetStringValue();
						break;
					case ProjectorCommand.LanSubnet:
						_netSubnet = e.Command.GetStringValue();
						break;
					case ProjectorCommand.LanGateway:
						_netGateway = e.Command.GetStringValue();
						break;
					case ProjectorCommand.LanDNS:
						_netDNS = e.Command.GetStringValue();
						break;
					case ProjectorCommand.LanDHCP:
						_netDHCP = e.Command.GetBoolValue();
						break;
					case ProjectorCommand.LanMac:
						_netMac = e.Command.GetStringValue();
						break;
					// Commands can overwrite identity strings such as the software versions, model
					// name and serial number, which otherwise come from the constructor or from
					// Connect.
					case ProjectorCommand.SoftwareVersion:
						_swVersion1 = e.Command.GetStringValue();
						break;
					case ProjectorCommand.SoftwareVersion2:
						_swVersion2 = e.Command.GetStringValue();
						break;
					case ProjectorCommand.ModelName:
						_modelName = e.Command.GetStringValue();
						break;
					case ProjectorCommand.Serial:
						_serialNo = e.Command.GetStringValue();
						break;
					case ProjectorCommand.ActiveSource:
						_activeSource = (Input)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.Signal:
						_signal = e.Command.GetStringValue();
						break;
					case ProjectorCommand.HRefresh:
						_hRefresh = e.Command.GetStringValue();
						break;
					case ProjectorCommand.VRefresh:
						_vRefresh = e.Command.GetStringValue();
						break;
					case ProjectorCommand.PixelClock:
						_pixelClock = e.Command.GetStringValue();
						break;

				}
			}
			// This reply pass runs for every command, set or query. Booleans are sent as 1 or 0
			// through Convert.ToInt32, and enums as their underlying integer. Every reply carries
			// the command id, the value and _mac.
			switch (e.Command.Command)
			{
				case ProjectorCommand.Input:
					e.Response = new DataPacket(e.Command.Command, (int)_input, _mac);
					break;
				case ProjectorCommand.TestPattern:
					e.Response = new DataPacket(e.Command.Command, (int)_testPattern, _mac);
					break;
				case ProjectorCommand.LensLock:
					e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_lensLock), _mac);
					break;
				case ProjectorCommand.LensType:
					// Convert.ToInt32 on an enum gives its underlying integer, the same result the
					// plain casts give in the other cases.
					e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_lensType), _mac);
					break;
				case ProjectorCommand.PictureModeShort:
					e.Response = new DataPacket(e.Command.Command, (int)_pictureMode, _mac);
					break;
				case ProjectorCommand.Brightness:
					e.Response = new DataPacket(e.Command.Command, _brightness, _mac);
					break;
				case ProjectorCommand.Contrast:
					e.Response = new DataPacket(e.Command.Command, _contrast, _mac);
					break;
				case ProjectorCommand.Gamma:
					e.Response = new DataPacket(e.Command.Command, _gamma, _mac);
					break;
				case ProjectorCommand.Hue:
					e.Response = new DataPacket(e.Command.Command, _hue, _mac);
					break;
				case ProjectorCommand.Saturation:
					e.Response = new DataPacket(e.Command.Command, _saturation, _mac);
					break;
				case ProjectorCommand.DynamicBlack:
					e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_dynamicBlack), _mac);
					break;
				case ProjectorCommand.Freeze:
					e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_freeze), _mac);
					break;
				case ProjectorCommand.AdaptiveContrast:
					e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_adaptiveContrast), _mac);
					break;
				case ProjectorCommand.ColorSpace:
					e.Response = new DataPacket(e.Command.Command, (int)_colorSpace, _mac);
					break;
				case ProjectorCommand.ColorGamut:
					e.Response = new DataPacket(e.Command.Command, (int)_colorGamut, _mac);
					break;
				case ProjectorCommand.ColorTemp:
					e.Response = new DataPacket(e.Command.Command, (int)_colorTemp, _mac);
					break;
				case ProjectorCommand.RedLift:
					e.Response = new DataPacket(e.Command.Command, _redLift, _mac);
					break;
				case ProjectorCommand.GreenLift:
					e.Response = new DataPacket(e.Command.Command, _greenLift, _mac);
					break;
				case ProjectorCommand.BlueLift:
					e.Response = new DataPacket(e.Command.Command, _blueLift, _mac);
					break;
				case ProjectorCommand.RedGain:
					e.Response = new DataPacket(e.Command.Command, _redGain, _mac);
					break;
				case ProjectorCommand.GreenGain:
					e.Response = new DataPacket(e.Command.Command, _greenGain, _mac);
					break;
				case ProjectorCommand.BlueGain:
					e.Response = new DataPacket(e.Command.Command, _blueGain, _mac);
					break;
				case ProjectorCommand.HSGHueRed:
					e.Response = new DataPacket(e.Command.Command, _hsgHueRed, _mac);
					break;
				case ProjectorCommand.HSGHueGreen:
					e.Response = new DataPacket(e.Command.Command, _hsgHueGreen, _mac);
					break;
				case ProjectorCommand.HSGHueBlue:
					e.Response = new DataPacket(e.Command.Command, _hsgHueBlue, _mac);
					break;
				case ProjectorCommand.HSGHueCyan:
					e.Response = new DataPacket(e.Command.Command, _hsgHueCyan, _mac);
					break;
				case ProjectorCommand.HSGHueMagenta:
					e.Response = new DataPacket(e.Command.Command, _hsgHueMagenta, _mac);
					break;
				case ProjectorCommand.HSGHueYellow:
					e.Response = new DataPacket(e.Command.Command, _hsgHueYellow, _mac);
					break;
				case ProjectorCommand.HSGSaturationRed:
					e.Response = new DataPacket(e.Command.Command, _hsgSaturationRed, _mac);
					break;
				case ProjectorCommand.HSGSaturationGreen:
					e.Response = new DataPacket(e.Command.Command, _hsgSaturationGreen, _mac);
					break;
				case ProjectorCommand.HSGSaturationBlue:
					e.Response = new DataPacket(e.Command.Command, _hsgSaturationBlue, _mac);
					break;
				case ProjectorCommand.HSGSaturationCyan:
					e.Response = new DataPacket(e.Command.Command, _hsgSaturationCyan, _mac);
					break;
				case ProjectorCommand.HSGSaturationMagenta:
					e.Response = new DataPacket(e.Command.Command, _hsgSaturationMagenta, _mac);
					break;
				case ProjectorCommand.HSGSaturationYellow:
					e.Response = new DataPacket(e.Command.Command, _hsgSaturationYellow, _mac);
					break;
				case ProjectorCommand.HSGGainRed:
					e.Response = new DataPacket(e.Command.Command, _hsgGainRed, _mac);
					break;
				case ProjectorCommand.HSGGainGreen:
					e.Response = new DataPacket(e.Command.Command, _hsgGainGreen, _mac);
					break;
				case ProjectorCommand.HSGGainBlue:
					e.Response = new DataPacket(e.Command.Command, _hsgGainBlue, _mac);
					break;
				case ProjectorCommand.HSGGainCyan:
					e.Response = new DataPacket(e.Command.Command, _hsgGainCyan, _mac);
					break;
				case ProjectorCommand.HSGGainMagenta:
					e.Response = new DataPacket(e.Command.Command, _hsgGainMagenta, _mac);
					break;
				case ProjectorCommand.HSGGainYellow:
					e.Response = new DataPacket(e.Command.Command, _hsgGainYellow, _mac);
					break;
				case ProjectorCommand.HSGWhiteBalanceRed:
					e.Response = new DataPacket(e.Command.Command, _hsgWhiteBalanceRed, _mac);
					break;
				case ProjectorCommand.HSGWhiteBalanceGreen:
					e.Response = new DataPacket(e.Command.Command, _hsgWhiteBalanceGreen, _mac);
					break;
				case ProjectorCommand.HSGWhiteBalanceBlue:
					e.Response = new DataPacket(e.Command.Command, _hsgWhiteBalanceBlue, _mac);
					break;
				// Resets all 21 HSG values to their parameter defaults whether or not the packet
				// carried data. The reply carries no value and only confirms the reset.
				case ProjectorCommand.HSGReset:
					_hsgHueRed = ProjectorParameters.Parameters[ProjectorCommand.HSGHueRed].Default;
					_hsgHueGreen = ProjectorParameters.Parameters[ProjectorCommand.HSGHueGreen].Default;
					_hsgHueBlue = ProjectorParameters.Parameters[ProjectorCommand.HSGHueBlue].Default;
					_hsgHueCyan = ProjectorParameters.Parameters[ProjectorCommand.HSGHueCyan].Default;
					_hsgHueMagenta = ProjectorParameters.Parameters[ProjectorCommand.HSGHueMagenta].Default;
					_hsgHueYellow = ProjectorParameters.Parameters[ProjectorCommand.HSGHueYellow].Default;
					_hsgSaturationRed = ProjectorParameters.Parameters[ProjectorCommand.HSGSaturationRed].Default;
					_hsgSaturationGreen = ProjectorParameters.Parameters[ProjectorCommand.HSGSaturationGreen].Default;
					_hsgSaturationBlue = ProjectorParameters.Parameters[ProjectorCommand.HSGSaturationBlue].Default;
					_hsgSaturationCyan = ProjectorParameters.Parameters[ProjectorCommand.HSGSaturationCyan].Default;
					_hsgSaturationMagenta = ProjectorParameters.Parameters[ProjectorCommand.HSGSaturationMagenta].Default;
					_hsgSaturationYellow = ProjectorParameters.Parameters[ProjectorCommand.HSGSaturationYellow].Default;
					_hsgGainRed = ProjectorParameters.Parameters[ProjectorCommand.HSGGainRed].Default;
					_hsgGainGreen = ProjectorParameters.Parameters[ProjectorCommand.HSGGainGreen].Default;
					_hsgGainBlue = ProjectorParameters.Parameters[ProjectorCommand.HSGGainBlue].Default;
					_hsgGainCyan = ProjectorParameters.Parameters[ProjectorCommand.HSGGainCyan].Default;
					_hsgGainMagenta = ProjectorParameters.Parameters[ProjectorCommand.HSGGainMagenta].Default;
					_hsgGainYellow = ProjectorParameters.Parameters[ProjectorCommand.HSGGainYellow].Default;
					_hsgWhiteBalanceRed = ProjectorParameters.Parameters[ProjectorCommand.HSGWhiteBalanceRed].Default;
					_hsgWhiteBalanceGreen = ProjectorParameters.Parameters[ProjectorCommand.HSGWhiteBalanceGreen].Default;
					_hsgWhiteBalanceBlue = ProjectorParameters.Parameters[ProjectorCommand.HSGWhiteBalanceBlue].Default;
					e.Response = new DataPacket(e.Command.Command, _mac);
					break;
				case ProjectorCommand.AspectRatio:
					e.Response = new DataPacket(e.Command.Command, (int)_aspectRatio, _mac);
					break;
				case ProjectorCommand.Overscan:
					e.Response = new DataPacket(e.Command.Command, (int)_overScan, _mac);
					break;
				// Returns keystone, rotation, pin-barrel and all four corners to their defaults.
				// Horizontal and vertical position are not part of this reset.
				case ProjectorCommand.WarpReset:
					_horzKeystone = ProjectorParameters.Parameters[ProjectorCommand.HKeyStone].Default;
					_vertKeystone = ProjectorParameters.Parameters[ProjectorCommand.VKeyStone].Default;
					_rotation = ProjectorParameters.Parameters[ProjectorCommand.Rotation].Default;
					_pinBarrel = ProjectorParameters.Parameters[ProjectorCommand.PinBarrel].Default;
					// Point.Empty is (0, 0), the same value a corner has before any command sets
					// it.
					_4cornerUL = Point.Empty;
					_4cornerUR = Point.Empty;
					_4cornerLL = Point.Empty;
					_4cornerLR = Point.Empty;
					e.Response = new DataPacket(e.Command.Command, _mac);
					break;
				case ProjectorCommand.HKeyStone:
					e.Response = new DataPacket(e.Command.Command, _horzKeystone, _mac);
					break;
				case ProjectorCommand.VKeyStone:
					e.Response = new DataPacket(e.Command.Command, _vertKeystone, _mac);
					break;
				case ProjectorCommand.PinBarrel:
					e.Response = new DataPacket(e.Command.Command, _pinBarrel, _mac);
					break;
				case ProjectorCommand.Corner4ULX:
					e.Response = new DataPacket(e.Command.Command, _4cornerUL.X, _mac);
					break;
				case ProjectorCommand.Corner4ULY:
					e.Response = new DataPacket(e.Command.Command, _4cornerUL.Y, _mac);
					break;
				case ProjectorCommand.Corner4URX:
					e.Response = new DataPacket(e.Command.Command, _4cornerUR.X, _mac);
					break;
				case ProjectorCommand.Corner4URY:
					e.Response = new DataPacket(e.Command.Command, _4cornerUR.Y, _mac);
					break;
				case ProjectorCommand.Corner4LLX:
					e.Response = new DataPacket(e.Command.Command, _4cornerLL.X, _mac);
					break;
				case ProjectorCommand.Corner4LLY:
					e.Response = new DataPacket(e.Command.Command, _4cornerLL.Y, _mac);
					break;
				case ProjectorCommand.Corner4LRX:
					e.Response = new DataPacket(e.Command.Command, _4cornerLR.X, _mac);
					break;
				case ProjectorCommand.Corner4LRY:
					e.Response = new DataPacket(e.Command.Command, _4cornerLR.Y, _mac);
					break;
				case ProjectorCommand.Rotation:
					e.Response = new DataPacket(e.Command.Command, _rotation, _mac);
					break;
				case ProjectorCommand.Sharpness:
					e.Response = new DataPacket(e.Command.Command, _sharpness, _mac);
					break;
				case ProjectorCommand.NoiseReduction:
					e.Response = new DataPacket(e.Command.Command, _noiseReduction, _mac);
					break;
				case ProjectorCommand.HPosition:
					e.Response = new DataPacket(e.Command.Command, _horzPosition, _mac);
					break;
				case ProjectorCommand.VPosition:
					e.Response = new DataPacket(e.Command.Command, _vertPosition, _mac);
					break;
				case ProjectorCommand.Format3D:
					e.Response = new DataPacket(e.Command.Command, (int)_3dFormat, _mac);
					break;
				case ProjectorCommand.DarkTime3D:
					e.Response = new DataPacket(e.Command.Command, (int)_3dDarkTime, _mac);
					break;
				case ProjectorCommand.SynchOffset3D:
					e.Response = new DataPacket(e.Command.Command, _3dSyncOffset, _mac);
					break;
				case ProjectorCommand.Dominance3D:
					e.Response = new DataPacket(e.Command.Command, (int)_3dDominance, _mac);
					break;
				case ProjectorCommand.DLPlink3D:
					e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_dlpLink3D), _mac);
					break;
				case ProjectorCommand.Mode24p3D:
					e.Response = new DataPacket(e.Command.Command, (int)_mode24p3D, _mac);
					break;
				case ProjectorCommand.SyncRef3D:
					e.Response = new DataPacket(e.Command.Command, (int)_3dSyncRef, _mac);
					break;
				case ProjectorCommand.LampMode:
					e.Response = new DataPacket(e.Command.Command, (int)_lampMode, _mac);
					break;
				case ProjectorCommand.LampPower:
					e.Response = new DataPacket(e.Command.Command, _lampPower, _mac);
					break;
				// Both aliases report the one shared _powerMode value, so a set through either id
				// shows up in both.
				case ProjectorCommand.LampPowerMode:
				case ProjectorCommand.PowerMode:
					e.Response = new DataPacket(e.Command.Command, (int)_powerMode, _mac);
					break;
				case ProjectorCommand.Lamp1Status:
					e.Response = new DataPacket(e.Command.Command, (int)_lamp1Status, _mac);
					break;
				case ProjectorCommand.Lamp2Status:
					e.Response = new DataPacket(e.Command.Command, (int)_lamp2Status, _mac);
					break;
				case ProjectorCommand.Lamp1Hours:
					e.Response = new DataPacket(e.Command.Command, _lamp1Hours, _mac);
					break;
				case ProjectorCommand.Lamp2Hours:
					e.Response = new DataPacket(e.Command.Command, _lamp2Hours, _mac);
					break;
				case ProjectorCommand.HighAltitude:
					e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_highAltitude), _mac);
					break;
				// Reloads every edge-blend field. The per-colour Blu values take their own
				// defaults here and are assigned before BluAll, so BluAll's default is not copied
				// into them, unlike the EdgeBlendBLUAll set command.
				case ProjectorCommand.EdgeBlendReset:
					_edgeBlendStatus = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendStatus].Default);
					_edgeBlendAlignPattern = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendAlignPattern].Default);
					_edgeBlendT = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendTop].Default;
					_edgeBlendB = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendBottom].Default;
					_edgeBlendL = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendLeft].Default;
					_edgeBlendR = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendRight].Default;
					_edgeBlendBluT = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendBLUTop].Default;
					_edgeBlendBluB = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendBLUBottom].Default;
					_edgeBlendBluL = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendBLULeft].Default;
					_edgeBlendBluR = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendBLURight].Default;
					_edgeBlendBluRed = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendBLURed].Default;
					_edgeBlendBluGreen = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendBLUGreen].Default;
					_edgeBlendBluBlue = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendBLUBlue].Default;
					_edgeBlendBluAll = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendBLUAll].Default;
					e.Response = new DataPacket(e.Command.Command, _mac);
					break;
				case ProjectorCommand.EdgeBlendStatus:
					e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_edgeBlendStatus), _mac);
					break;
				case ProjectorCommand.EdgeBlendAlignPattern:
					e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_edgeBlendAlignPattern), _mac);
					break;
				case ProjectorCommand.EdgeBlendLeft:
					e.Response = new DataPacket(e.Command.Command, _edgeBlendL, _mac);
					break;
				case ProjectorCommand.EdgeBlendTop:
					e.Response = new DataPacket(e.Command.Command, _edgeBlendT, _mac);
					break;
				case ProjectorCommand.EdgeBlendRight:
					e.Response = new DataPacket(e.Command.Command, _edgeBlendR, _mac);
					break;
				case ProjectorCommand.EdgeBlendBottom:
					e.Response = new DataPacket(e.Command.Command, _edgeBlendB, _mac);
					break;
				case ProjectorCommand.EdgeBlendBLUTop:
					e.Response = new DataPacket(e.Command.Command, _edgeBlendBluT, _mac);
					break;
				case ProjectorCommand.EdgeBlendBLUBottom:
					e.Response = new DataPacket(e.Command.Command, _edgeBlendBluB, _mac);
					break;
				case ProjectorCommand.EdgeBlendBLULeft:
					e.Response = new DataPacket(e.Command.Command, _edgeBlendBluL, _mac);
					break;
				case ProjectorCommand.EdgeBlendBLURight:
					e.Response = new DataPacket(e.Command.Command, _edgeBlendBluR, _mac);
					break;
				case ProjectorCommand.EdgeBlendBLURed:
					e.Response = new DataPacket(e.Command.Command, _edgeBlendBluRed, _mac);
					break;
				case ProjectorCommand.EdgeBlendBLUGreen:
					e.Response = new DataPacket(e.Command.Command, _edgeBlendBluGreen, _mac);
					break;
				case ProjectorCommand.EdgeBlendBLUBlue:
					e.Response = new DataPacket(e.Command.Command, _edgeBlendBluBlue, _mac);
					break;
				case ProjectorCommand.EdgeBlendBLUAll:
					e.Response = new DataPacket(e.Command.Command, _edgeBlendBluAll, _mac);
					break;
				// Reports the stored flag, so after a Power set the reply confirms the new state
				// as 1 or 0.
				case ProjectorCommand.Power:
					e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_power), _mac);
					break;
				case ProjectorCommand.Shutter:
					e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_pictureMute), _mac);
					break;
				case ProjectorCommand.VGATracking:
					e.Response = new DataPacket(e.Command.Command, _vgaTracking, _mac);
					break;
				case ProjectorCommand.VGASyncLevel:
					e.Response = new DataPacket(e.Command.Command, _vgaSyncLevel, _mac);
					break;
				case ProjectorCommand.VGAPhase:
					e.Response = new DataPacket(e.Command.Command, _vgaPhase, _mac);
					break;
				// Clears only the four blanking values and acknowledges without a value.
				case ProjectorCommand.BlankingReset:
					_blankingT = ProjectorParameters.Parameters[ProjectorCommand.BlankingTop].Default;
					_blankingB = ProjectorParameters.Parameters[ProjectorCommand.BlankingBottom].Default;
					_blankingL = ProjectorParameters.Parameters[ProjectorCommand.BlankingLeft].Default;
					_blankingR = ProjectorParameters.Parameters[ProjectorCommand.BlankingRight].Default;
					e.Response = new DataPacket(e.Command.Command, _mac);
					break;
				case ProjectorCommand.BlankingTop:
					e.Response = new DataPacket(e.Command.Command, _blankingT, _mac);
					break;
				case ProjectorCommand.BlankingBottom:
					e.Response = new DataPacket(e.Command.Command, _blankingB, _mac);
					break;
				case ProjectorCommand.BlankingLeft:
					e.Response = new DataPacket(e.Command.Command, _blankingL, _mac);
					break;
				case ProjectorCommand.BlankingRight:
					e.Response = new DataPacket(e.Command.Command, _blankingR, _mac);
					break;
				// Runs the same ResetDefaults that Connect uses. The MAC, model ID, power and
				// shutter are left as they are, and no status update is sent to the host.
				case ProjectorCommand.FactoryReset:
					ResetDefaults();
					e.Response = new DataPacket(e.Command.Command, _mac);
					break;
				case ProjectorCommand.Orientation:
					e.Response = new DataPacket(e.Command.Command, (int)_orientation, _mac);
					break;
				case ProjectorCommand.AutoPowerOn:
					e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_autoPowerOn), _mac);
					break;
				case ProjectorCommand.AutoPowerOff:
					e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_autoPowerOff), _mac);
					break;
				case ProjectorCommand.StartupLogo:
					e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_startupLogo), _mac);
					break;
				case ProjectorCommand.BlankScreen:
					e.Response = new DataPacket(e.Command.Command, (int)_blankScreen, _mac);
					break;
				case ProjectorCommand.Trigger1:
					e.Response = new DataPacket(e.Command.Command, (int)_trigger1, _mac);
					break;
				case ProjectorCommand.Trigger2:
					e.Response = new DataPacket(e.Command.Command, (int)_trigger2, _mac);
					break;
				case ProjectorCommand.AutoSource:
					e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_autoSource), _mac);
					break;
				case ProjectorCommand.IREnable:
					e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_irEnable), _mac);
					break;
				case ProjectorCommand.CoolingCondition:
					e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_coolingCondition), _mac);
					break;
				case ProjectorCommand.ScreenFormat:
					e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_screenFormat), _mac);
					break;
				case ProjectorCommand.OSDLanguage:
					e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_osdLanguage), _mac);
					break;
				case ProjectorCommand.OSDMenuPos:
					e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_osdPosition), _mac);
					break;
				case ProjectorCommand.OSDTimer:
					e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_osdTimer), _mac);
					break;
				case ProjectorCommand.OSDMessageBox:
					e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_osdMessageBox), _mac);
					break;
				case ProjectorCommand.LanDHCP:
					e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_netDHCP), _mac);
					break;
				case ProjectorCommand.LanIP:
					e.Response = new DataPacket(e.Command.Command, _netIP, _mac);
					break;
				case ProjectorCommand.LanSubnet:
					e.Response = new DataPacket(e.Command.Command, _netSubnet, _mac);
					break;
				case ProjectorCommand.LanGateway:
					e.Response = new DataPacket(e.Command.Command, _netGateway, _mac);
					break;
				case ProjectorCommand.LanDNS:
					e.Response = new DataPacket(e.Command.Command, _netDNS, _mac);
					break;
				case ProjectorCommand.LanMac:
					e.Response = new DataPacket(e.Command.Command, _netMac, _mac);
					break;
				// Reports the preset last assigned through the RecallPreset property; this command
				// never changes it.
				case ProjectorCommand.RecallMemory:
					e.Response = new DataPacket(e.Command.Command, (int)_recallPreset, _mac);
					break;
				case ProjectorCommand.SoftwareVersion:
					e.Response = new DataPacket(e.Command.Command, _swVersion1, _mac);
					break;
				case ProjectorCommand.SoftwareVersion2:
					e.Response = new DataPacket(e.Command.Command, _swVersion2, _mac);
					break;
				case ProjectorCommand.ModelName:
					e.Response = new DataPacket(e.Command.Command, _modelName, _mac);
					break;
				case ProjectorCommand.Serial:
					e.Response = new DataPacket(e.Command.Command, _serialNo, _mac);
					break;
				case ProjectorCommand.ActiveSource:
					e.Response = new DataPacket(e.Command.Command, (int)_activeSource, _mac);
					break;
				case ProjectorCommand.Signal:
					e.Response = new DataPacket(e.Command.Command, _signal, _mac);
					break;
				case ProjectorCommand.HRefresh:
					e.Response = new DataPacket(e.Command.Command, _hRefresh, _mac);
					break;
				case ProjectorCommand.VRefresh:
					e.Response = new DataPacket(e.Command.Command, _vRefresh, _mac);
					break;
				case ProjectorCommand.PixelClock:
					e.Response = new DataPacket(e.Command.Command, _pixelClock, _mac);
					break;
				// Lens motion, calibration, auto-VGA and resync commands are acknowledged with a
				// reply that carries no value and change no stored state.
				case ProjectorCommand.ZoomIn:
				case ProjectorCommand.ZoomOut:
				case ProjectorCommand.FocusNear:
				case ProjectorCommand.FocusFar:
				case ProjectorCommand.LensUp:
				case ProjectorCommand.LensDown:
				case ProjectorCommand.LensLeft:
				case ProjectorCommand.LensRight:
				case ProjectorCommand.LensStop:
				case ProjectorCommand.LensCentre:
				case ProjectorCommand.LensCenter:
				case ProjectorCommand.CalibrateZoom:
				case ProjectorCommand.CalibrateFocus:
				case ProjectorCommand.LensSave:
				case ProjectorCommand.LensRecall:
				case ProjectorCommand.AutoVGA:
				case ProjectorCommand.Resync:
					e.Response = new DataPacket(e.Command.Command, _mac);
					break;
				// Echoes back whatever value the command carried without storing it.
				case ProjectorCommand.UserData:
					e.Response = new DataPacket(e.Command.Command, e.Command.Value, _mac);
					break;
				// Any id not listed above gets a reply carrying the text "Unknown command",
				// flagged with PacketError.Invalid, so the sender receives an error reply.
				default:
					e.Response = new DataPacket(e.Command.Command, "Unknown command", _mac);
					e.Response.SetPacketError(DataPacket.PacketError.Invalid);
					break;
			}
			// Called last, after e.Response has been filled, so the base handler runs with the
			// reply already in place.
			base.OnCommandReceived(sender, e);
		}

		/// <summary>
		/// Connects through the base class. Only if IsConnected is then true does it reload
		/// defaults, copy the identity fields from projectorInfo and push the status. The method
		/// returns the resulting IsConnected value.
		/// </summary>
		public override bool Connect(ProjectorInformation projectorInfo)
		{
			base.Connect(projectorInfo);
			if (IsConnected)
			{
				// The reset comes before the identity and lamp-hour assignments, so those values
				// are the ones left in place once Connect finishes.
				ResetDefaults();
				_mac = projectorInfo.MAC;
				// The model name becomes the enum value's name through ToString, while _modelID
				// keeps the enum itself.
				_modelName = projectorInfo.ModelID.ToString();
				_modelID = projectorInfo.ModelID;
				_serialNo = projectorInfo.SerialNo;
				_lamp1Hours = "20";
				_lamp2Hours = "20";
				// Tells the host the current power and shutter state right after connecting. A
				// reset leaves both unchanged, so this reports whatever they held before.
				UpdateProjectorStatus(_power, _pictureMute);
			}
			return IsConnected;
		}

		/// <summary>
		/// Reloads most settings from ProjectorParameters.Parameters, looked up by command id,
		/// casting or converting each entry's Default to the field's type. It is public and is also
		/// called by Connect and by the FactoryReset command. Gamma, hue, saturation, colour gamut,
		/// 3D dark time, the 24p 3D mode, trigger 2, adaptive contrast, VGA tracking, phase and
		/// sync level, rotation, pin-barrel, and the edge-blend and blanking groups keep their
		/// current values.
		/// </summary>
		public void ResetDefaults()
		{
			// The lamp stages are set directly to Off instead of coming from the table.
			_lamp1Status = LampStage.Off;
			_lamp2Status = LampStage.Off;
			_4cornerUL = Point.Empty;
			_4cornerUR = Point.Empty;
			_4cornerLL = Point.Empty;
			_4cornerLR = Point.Empty;
			// Enum fields are filled by casting the integer default straight to the enum type,
			// with no check that it names a defined member.
			_3dDominance = (Dominance3D)ProjectorParameters.Parameters[ProjectorCommand.Dominance3D].Default;
			_3dFormat = (Format3D)ProjectorParameters.Parameters[ProjectorCommand.Format3D].Default;
			_testPattern = (TestPattern)ProjectorParameters.Parameters[ProjectorCommand.TestPattern].Default;
			_colorTemp = (ColorTemp)ProjectorParameters.Parameters[ProjectorCommand.ColorTemp].Default;
			_aspectRatio = (AspectRatio)ProjectorParameters.Parameters[ProjectorCommand.AspectRatio].Default;
			_orientation = (Orientation)ProjectorParameters.Parameters[ProjectorCommand.Orientation].Default;
			_overScan = (Overscan)ProjectorParameters.Parameters[ProjectorCommand.Overscan].Default;
			_input = (Input)ProjectorParameters.Parameters[ProjectorCommand.Input].Default;
			_lampMode = (LampMode)ProjectorParameters.Parameters[ProjectorCommand.LampMode].Default;
			_brightness = ProjectorParameters.Parameters[ProjectorCommand.Brightness].Default;
			_contrast = ProjectorParameters.Parameters[ProjectorCommand.Contrast].Default;
			_sharpness = ProjectorParameters.Parameters[ProjectorCommand.Sharpness].Default;
			_redLift = ProjectorParameters.Parameters[ProjectorCommand.RedLift].Default;
			_greenLift = ProjectorParameters.Parameters[ProjectorCommand.GreenLift].Default;
			_blueLift = ProjectorParameters.Parameters[ProjectorCommand.BlueLift].Default;
			_redGain = ProjectorParameters.Parameters[ProjectorCommand.RedGain].Default;
			_greenGain = ProjectorParameters.Parameters[ProjectorCommand.GreenGain].Default;
			_blueGain = ProjectorParameters.Parameters[ProjectorCommand.BlueGain].Default;
			_horzKeystone = ProjectorParameters.Parameters[ProjectorCommand.HKeyStone].Default;
			_vertKeystone = ProjectorParameters.Parameters[ProjectorCommand.VKeyStone].Default;
			_lampPower = ProjectorParameters.Parameters[ProjectorCommand.LampPower].Default;
			// The power mode default comes from the PowerMode entry, and the LampPowerMode and
			// PowerMode commands share this one field.
			_powerMode = (LampPowerMode)ProjectorParameters.Parameters[ProjectorCommand.PowerMode].Default;
			_pictureMode = (PictureMode)ProjectorParameters.Parameters[ProjectorCommand.PictureMode].Default;
			// Boolean settings come from integer defaults. Convert.ToBoolean turns 0 into false
			// and any other value into true.
			_dynamicBlack = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.DynamicBlack].Default);
			_noiseReduction = ProjectorParameters.Parameters[ProjectorCommand.NoiseReduction].Default;
			_colorSpace = (ColorSpace)ProjectorParameters.Parameters[ProjectorCommand.ColorSpace].Default;
			_dlpLink3D = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.DLPlink3D].Default);
			_highAltitude = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.HighAltitude].Default);
			_autoPowerOn = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.AutoPowerOn].Default);
			_autoPowerOff = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.AutoPowerOff].Default);
			_startupLogo = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.StartupLogo].Default);
			_blankScreen = (BlankScreen)ProjectorParameters.Parameters[ProjectorCommand.BlankScreen].Default;
			_trigger1 = (Trigger)ProjectorParameters.Parameters[ProjectorCommand.Trigger1].Default;
			_autoSource = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.AutoSource].Default);
			_netDHCP = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.LanDHCP].Default);
			_activeSource = (Input)ProjectorParameters.Parameters[ProjectorCommand.ActiveSource].Default;
			_lensLock = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.LensLock].Default);
			_lensType = (LensType)ProjectorParameters.Parameters[ProjectorCommand.LensType].Default;
			_freeze = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.Freeze].Default);
			_horzPosition = ProjectorParameters.Parameters[ProjectorCommand.HPosition].Default;
			_vertPosition = ProjectorParameters.Parameters[ProjectorCommand.VPosition].Default;
			_3dSyncRef = (SyncRef3D)ProjectorParameters.Parameters[ProjectorCommand.SyncRef3D].Default;
			_3dSyncOffset = ProjectorParameters.Parameters[ProjectorCommand.SynchOffset3D].Default;
			_coolingCondition = (CoolingCondition)ProjectorParameters.Parameters[ProjectorCommand.CoolingCondition].Default;
			_screenFormat = (ScreenFormat)ProjectorParameters.Parameters[ProjectorCommand.ScreenFormat].Default;
			_osdLanguage = (OSDLanguage)ProjectorParameters.Parameters[ProjectorCommand.OSDLanguage].Default;
			_osdPosition = (OSDPosition)ProjectorParameters.Parameters[ProjectorCommand.OSDMenuPos].Default;
			_osdTimer = (OSDTimer)ProjectorParameters.Parameters[ProjectorCommand.OSDTimer].Default;
			_osdMessageBox = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.OSDMessageBox].Default);
			_hsgHueRed = ProjectorParameters.Parameters[ProjectorCommand.HSGHueRed].Default;
			_hsgHueGreen = ProjectorParameters.Parameters[ProjectorCommand.HSGHueGreen].Default;
			_hsgHueBlue = ProjectorParameters.Parameters[ProjectorCommand.HSGHueBlue].Default;
			_hsgHueCyan = ProjectorParameters.Parameters[ProjectorCommand.HSGHueCyan].Default;
			_hsgHueMagenta = ProjectorParameters.Parameters[ProjectorCommand.HSGHueMagenta].Default;
			_hsgHueYellow = ProjectorParameters.Parameters[ProjectorCommand.HSGHueYellow].Default;
			_hsgSaturationRed = ProjectorParameters.Parameters[ProjectorCommand.HSGSaturationRed].Default;
			_hsgSaturationGreen = ProjectorParameters.Parameters[ProjectorCommand.HSGSaturationGreen].Default;
			_hsgSaturationBlue = ProjectorParameters.Parameters[ProjectorCommand.HSGSaturationBlue].Default;
			_hsgSaturationCyan = ProjectorParameters.Parameters[ProjectorCommand.HSGSaturationCyan].Default;
			_hsgSaturationMagenta = ProjectorParameters.Parameters[ProjectorCommand.HSGSaturationMagenta].Default;
			_hsgSaturationYellow = ProjectorParameters.Parameters[ProjectorCommand.HSGSaturationYellow].Default;
			_hsgGainRed = ProjectorParameters.Parameters[ProjectorCommand.HSGGainRed].Default;
			_hsgGainGreen = ProjectorParameters.Parameters[ProjectorCommand.HSGGainGreen].Default;
			_hsgGainBlue = ProjectorParameters.Parameters[ProjectorCommand.HSGGainBlue].Default;
			_hsgGainCyan = ProjectorParameters.Parameters[ProjectorCommand.HSGGainCyan].Default;
			_hsgGainMagenta = ProjectorParameters.Parameters[ProjectorCommand.HSGGainMagenta].Default;
			_hsgGainYellow = ProjectorParameters.Parameters[ProjectorCommand.HSGGainYellow].Default;
			_hsgWhiteBalanceRed = ProjectorParameters.Parameters[ProjectorCommand.HSGWhiteBalanceRed].Default;
			_hsgWhiteBalanceGreen = ProjectorParameters.Parameters[ProjectorCommand.HSGWhiteBalanceGreen].Default;
			_hsgWhiteBalanceBlue = ProjectorParameters.Parameters[ProjectorCommand.HSGWhiteBalanceBlue].Default;
			// String fields are replaced only when null, so values set by the constructor, Connect
			// or earlier commands survive a reset. After the first reset none of these replies
			// carries null.
			if (_signal == null)
			{
				_signal = string.Empty;
			}
			if (_hRefresh == null)
			{
				_hRefresh = string.Empty;
			}
			if (_vRefresh == null)
			{
				_vRefresh = string.Empty;
			}
			if (_pixelClock == null)
			{
				_pixelClock = string.Empty;
			}
			if (_netIP == null)
			{
				_netIP = string.Empty;
			}
			if (_netSubnet == null)
			{
				_netSubnet = string.Empty;
			}
			if (_netGateway == null)
			{
				_netGateway = string.Empty;
			}
			if (_netDNS == null)
			{
				_netDNS = string.Empty;
			}
			if (_netMac == null)
			{
				_netMac = string.Empty;
			}
			if (_swVersion1 == null)
			{
				_swVersion1 = string.Empty;
			}
			if (_swVersion2 == null)
			{
				_swVersion2 = string.Empty;
			}
			if (_modelName == null)
			{
				_modelName = string.Empty;
			}
			if (_serialNo == null)
			{
				_serialNo = string.Empty;
			}
			if (_lamp1Hours == null)
			{
				_lamp1Hours = string.Empty;
			}
			if (_lamp2Hours == null)
			{
				_lamp2Hours = string.Empty;
			}
		}

		/// <summary>
		/// Reports false even though the 3D settings are stored and answered by command.
		/// </summary>
		public override bool Is3DProjector
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Returns the name set by Connect or by the last ModelName command. It is empty before the
		/// first connection.
		/// </summary>
		public override string ModelName
		{
			get
			{
				return _modelName;
			}
		}

		public override ModelType ModelID
		{
			get
			{
				return _modelID;
			}
		}

		public override string SerialNo
		{
			get
			{
				return _serialNo;
			}
		}

		/// <summary>
		/// Notifies the host only when the value changes, so assigning the current value does
		/// nothing.
		/// </summary>
		public override bool Shutter
		{
			get
			{
				return _pictureMute;
			}
			set
			{
				if (value != _pictureMute)
				{
					_pictureMute = value;
					UpdateProjectorStatus(_power, _pictureMute);
				}
			}
		}

		/// <summary>
		/// Works like Shutter: a change sends both flags to the host, and assigning the same value
		/// sends nothing.
		/// </summary>
		public override bool Power
		{
			get
			{
				return _power;
			}
			set
			{
				if (value != _power)
				{
					_power = value;
					UpdateProjectorStatus(_power, _pictureMute);
				}
			}
		}

		/// <summary>
		/// Unlike the LampMode command, assigning here sends no status update to the host.
		/// </summary>
		public LampMode LampMode
		{
			get
			{
				return _lampMode;
			}
			set
			{
				_lampMode = value;
			}
		}

		/// <summary>
		/// The lamp stages are read-only here. Only the Lamp1Status and Lamp2Status commands and
		/// ResetDefaults change them.
		/// </summary>
		public LampStage Lamp1Stage
		{
			get
			{
				return _lamp1Status;
			}
		}

		public LampStage Lamp2Stage
		{
			get
			{
				return _lamp2Status;
			}
		}

		public int LampPower
		{
			get
			{
				return _lampPower;
			}
			set
			{
				_lampPower = value;
			}
		}

		public LampPowerMode LampPowerMode
		{
			get
			{
				return _powerMode;
			}
			set
			{
				_powerMode = value;
			}
		}

		/// <summary>
		/// Read-only. Only Connect and the lamp-hour commands change these strings; a reset keeps
		/// them unless they are null.
		/// </summary>
		public string Lamp1Hours
		{
			get
			{
				return _lamp1Hours;
			}
		}

		public string Lamp2Hours
		{
			get
			{
				return _lamp2Hours;
			}
		}

		/// <summary>
		/// These 3D properties edit the same fields the 3D commands report, so a host edit shows up
		/// in the next query reply.
		/// </summary>
		public int SynchOffset3D
		{
			get
			{
				return _3dSyncOffset;
			}
			set
			{
				_3dSyncOffset = value;
			}
		}

		public SyncRef3D SyncRef3D
		{
			get
			{
				return _3dSyncRef;
			}
			set
			{
				_3dSyncRef = value;
			}
		}

		public Dominance3D Dominance3D
		{
			get
			{
				return _3dDominance;
			}
			set
			{
				_3dDominance = value;
			}
		}

		public Format3D Format3D
		{
			get
			{
				return _3dFormat;
			}
			set
			{
				_3dFormat = value;
			}
		}

		public DarkTime3D DarkTime3D
		{
			get
			{
				return _3dDarkTime;
			}
			set
			{
				_3dDarkTime = value;
			}
		}

		/// <summary>
		/// Sets only _input. The separately stored active source is not updated.
		/// </summary>
		public Input Input
		{
			get
			{
				return _input;
			}
			set
			{
				_input = value;
			}
		}

		public TestPattern TestPattern
		{
			get
			{
				return _testPattern;
			}
			set
			{
				_testPattern = value;
			}
		}

		public ColorTemp ColorTemp
		{
			get
			{
				return _colorTemp;
			}
			set
			{
				_colorTemp = value;
			}
		}

		public AspectRatio AspectRatio
		{
			get
			{
				return _aspectRatio;
			}
			set
			{
				_aspectRatio = value;
			}
		}

		public Orientation Orientation
		{
			get
			{
				return _orientation;
			}
			set
			{
				_orientation = value;
			}
		}

		/// <summary>
		/// Replaces both axes at once, unlike the per-axis commands. Reading returns a copy of the
		/// Point struct, so changing X on the returned value does not change the stored corner.
		/// </summary>
		public Point Corner4UL
		{
			get
			{
				return _4cornerUL;
			}
			set
			{
				_4cornerUL = value;
			}
		}

		public Point Corner4UR
		{
			get
			{
				return _4cornerUR;
			}
			set
			{
				_4cornerUR = value;
			}
		}

		public Point Corner4LL
		{
			get
			{
				return _4cornerLL;
			}
			set
			{
				_4cornerLL = value;
			}
		}

		public Point Corner4LR
		{
			get
			{
				return _4cornerLR;
			}
			set
			{
				_4cornerLR = value;
			}
		}

		/// <summary>
		/// Like the other picture properties below, this is plain storage with no range check and
		/// no notification. The value is what the next Brightness query returns.
		/// </summary>
		public int Brightness
		{
			get
			{
				return _brightness;
			}
			set
			{
				_brightness = value;
			}
		}

		public int Contrast
		{
			get
			{
				return _contrast;
			}
			set
			{
				_contrast = value;
			}
		}

		public int Gamma
		{
			get
			{
				return _gamma;
			}
			set
			{
				_gamma = value;
			}
		}

		public int Hue
		{
			get
			{
				return _hue;
			}
			set
			{
				_hue = value;
			}
		}

		public int Saturation
		{
			get
			{
				return _saturation;
			}
			set
			{
				_saturation = value;
			}
		}

		public int Sharpness
		{
			get
			{
				return _sharpness;
			}
			set
			{
				_sharpness = value;
			}
		}

		public int RedLift
		{
			get
			{
				return _redLift;
			}
			set
			{
				_redLift = value;
			}
		}

		public int GreenLift
		{
			get
			{
				return _greenLift;
			}
			set
			{
				_greenLift = value;
			}
		}

		public int BlueLift
		{
			get
			{
				return _blueLift;
			}
			set
			{
				_blueLift = value;
			}
		}

		public int RedGain
		{
			get
			{
				return _redGain;
			}
			set
			{
				_redGain = value;
			}
		}

		public int GreenGain
		{
			get
			{
				return _greenGain;
			}
			set
			{
				_greenGain = value;
			}
		}

		public int BlueGain
		{
			get
			{
				return _blueGain;
			}
			set
			{
				_blueGain = value;
			}
		}

		public int HorzPosition
		{
			get
			{
				return _horzPosition;
			}
			set
			{
				_horzPosition = value;
			}
		}

		public int VertPosition
		{
			get
			{
				return _vertPosition;
			}
			set
			{
				_vertPosition = value;
			}
		}

		/// <summary>
		/// Keystone values are cleared by both WarpReset and ResetDefaults. Pin-barrel and rotation
		/// are cleared only by WarpReset.
		/// </summary>
		public int HorzKeystone
		{
			get
			{
				return _horzKeystone;
			}
			set
			{
				_horzKeystone = value;
			}
		}

		public int VertKeystone
		{
			get
			{
				return _vertKeystone;
			}
			set
			{
				_vertKeystone = value;
			}
		}

		public int PinBarrel
		{
			get
			{
				return _pinBarrel;
			}
			set
			{
				_pinBarrel = value;
			}
		}

		public int Rotation
		{
			get
			{
				return _rotation;
			}
			set
			{
				_rotation = value;
			}
		}

		/// <summary>
		/// Read-only. It keeps the constructor seed unless a SoftwareVersion command replaced it.
		/// </summary>
		public string SoftwareVersion1
		{
			get
			{
				return _swVersion1;
			}
		}

		public string SoftwareVersion2
		{
			get
			{
				return _swVersion2;
			}
		}

		public int EdgeBlendTop
		{
			get
			{
				return _edgeBlendT;
			}
			set
			{
				_edgeBlendT = value;
			}
		}

		public int EdgeBlendBottom
		{
			get
			{
				return _edgeBlendB;
			}
			set
			{
				_edgeBlendB = value;
			}
		}

		public int EdgeBlendLeft
		{
			get
			{
				return _edgeBlendL;
			}
			set
			{
				_edgeBlendL = value;
			}
		}

		public int EdgeBlendRight
		{
			get
			{
				return _edgeBlendR;
			}
			set
			{
				_edgeBlendR = value;
			}
		}

		public int EdgeBlendBluTop
		{
			get
			{
				return _edgeBlendBluT;
			}
			set
			{
				_edgeBlendBluT = value;
			}
		}

		public int EdgeBlendBluBottom
		{
			get
			{
				return _edgeBlendBluB;
			}
			set
			{
				_edgeBlendBluB = value;
			}
		}

		public int EdgeBlendBluLeft
		{
			get
			{
				return _edgeBlendBluL;
			}
			set
			{
				_edgeBlendBluL = value;
			}
		}

		public int EdgeBlendBluRight
		{
			get
			{
				return _edgeBlendBluR;
			}
			set
			{
				_edgeBlendBluR = value;
			}
		}

		/// <summary>
		/// Unlike the EdgeBlendBLUAll command, assigning here does not copy the value into the red,
		/// green and blue fields.
		/// </summary>
		public int EdgeBlendBluAll
		{
			get
			{
				return _edgeBlendBluAll;
			}
			set
			{
				_edgeBlendBluAll = value;
			}
		}

		public int EdgeBlendBluRed
		{
			get
			{
				return _edgeBlendBluRed;
			}
			set
			{
				_edgeBlendBluRed = value;
			}
		}

		public int EdgeBlendBluBlue
		{
			get
			{
				return _edgeBlendBluBlue;
			}
			set
			{
				_edgeBlendBluBlue = value;
			}
		}

		public int EdgeBlendBluGreen
		{
			get
			{
				return _edgeBlendBluGreen;
			}
			set
			{
				_edgeBlendBluGreen = value;
			}
		}

		public Overscan OverScan
		{
			get
			{
				return _overScan;
			}
			set
			{
				_overScan = value;
			}
		}

		public int VGAPhase
		{
			get
			{
				return _vgaPhase;
			}
			set
			{
				_vgaPhase = value;
			}
		}

		/// <summary>
		/// Blanking values set here survive ResetDefaults and are cleared only by the BlankingReset
		/// command.
		/// </summary>
		public int BlankingTop
		{
			get
			{
				return _blankingT;
			}
			set
			{
				_blankingT = value;
			}
		}

		public int BlankingBottom
		{
			get
			{
				return _blankingB;
			}
			set
			{
				_blankingB = value;
			}
		}

		public int BlankingLeft
		{
			get
			{
				return _blankingL;
			}
			set
			{
				_blankingL = value;
			}
		}

		public int BlankingRight
		{
			get
			{
				return _blankingR;
			}
			set
			{
				_blankingR = value;
			}
		}

		/// <summary>
		/// Queried and set by command through the PictureModeShort id.
		/// </summary>
		public PictureMode PictureMode
		{
			get
			{
				return _pictureMode;
			}
			set
			{
				_pictureMode = value;
			}
		}

		public bool DynamicBlack
		{
			get
			{
				return _dynamicBlack;
			}
			set
			{
				_dynamicBlack = value;
			}
		}

		public bool AdaptiveContrast
		{
			get
			{
				return _adaptiveContrast;
			}
			set
			{
				_adaptiveContrast = value;
			}
		}

		public int NoiseReduction
		{
			get
			{
				return _noiseReduction;
			}
			set
			{
				_noiseReduction = value;
			}
		}

		public int VGATracking
		{
			get
			{
				return _vgaTracking;
			}
			set
			{
				_vgaTracking = value;
			}
		}

		public int VGASyncLevel
		{
			get
			{
				return _vgaSyncLevel;
			}
			set
			{
				_vgaSyncLevel = value;
			}
		}

		public ColorSpace ColorSpace
		{
			get
			{
				return _colorSpace;
			}
			set
			{
				_colorSpace = value;
			}
		}

		public ColorGamut ColorGamut
		{
			get
			{
				return _colorGamut;
			}
			set
			{
				_colorGamut = value;
			}
		}

		public bool EdgeBlendStatus
		{
			get
			{
				return _edgeBlendStatus;
			}
			set
			{
				_edgeBlendStatus = value;
			}
		}

		public bool EdgeBlendAlignPattern
		{
			get
			{
				return _edgeBlendAlignPattern;
			}
			set
			{
				_edgeBlendAlignPattern = value;
			}
		}

		public bool DLPLink3D
		{
			get
			{
				return _dlpLink3D;
			}
			set
			{
				_dlpLink3D = value;
			}
		}

		public Display24P3DMode Mode24p3D
		{
			get
			{
				return _mode24p3D;
			}
			set
			{
				_mode24p3D = value;
			}
		}

		public bool HighAltitude
		{
			get
			{
				return _highAltitude;
			}
			set
			{
				_highAltitude = value;
			}
		}

		public bool AutoPowerOn
		{
			get
			{
				return _autoPowerOn;
			}
			set
			{
				_autoPowerOn = value;
			}
		}

		public bool AutoPowerOff
		{
			get
			{
				return _autoPowerOff;
			}
			set
			{
				_autoPowerOff = value;
			}
		}

		public bool StartupLogo
		{
			get
			{
				return _startupLogo;
			}
			set
			{
				_startupLogo = value;
			}
		}

		public BlankScreen BlankScreen
		{
			get
			{
				return _blankScreen;
			}
			set
			{
				_blankScreen = value;
			}
		}

		public Trigger Trigger1
		{
			get
			{
				return _trigger1;
			}
			set
			{
				_trigger1 = value;
			}
		}

		public Trigger Trigger2
		{
			get
			{
				return _trigger2;
			}
			set
			{
				_trigger2 = value;
			}
		}

		public bool AutoSource
		{
			get
			{
				return _autoSource;
			}
			set
			{
				_autoSource = value;
			}
		}

		public bool IREnable
		{
			get
			{
				return _irEnable;
			}
			set
			{
				_irEnable = value;
			}
		}

		/// <summary>
		/// Only a flag. Turning it on does not clear or change the static address fields.
		/// </summary>
		public bool LanDHCP
		{
			get
			{
				return _netDHCP;
			}
			set
			{
				_netDHCP = value;
			}
		}

		/// <summary>
		/// Accepts any string, including null. A null stays until the next ResetDefaults, which
		/// turns it into an empty string.
		/// </summary>
		public string LanIP
		{
			get
			{
				return _netIP;
			}
			set
			{
				_netIP = value;
			}
		}

		public string LanSubnet
		{
			get
			{
				return _netSubnet;
			}
			set
			{
				_netSubnet = value;
			}
		}

		public string LanGateway
		{
			get
			{
				return _netGateway;
			}
			set
			{
				_netGateway = value;
			}
		}

		public string LanDNS
		{
			get
			{
				return _netDNS;
			}
			set
			{
				_netDNS = value;
			}
		}

		/// <summary>
		/// This is the reported network MAC, not the _mac value attached to each reply packet.
		/// </summary>
		public string LanMac
		{
			get
			{
				return _netMac;
			}
			set
			{
				_netMac = value;
			}
		}

		/// <summary>
		/// The only way to change what the RecallMemory command reports.
		/// </summary>
		public MemoryPreset RecallPreset
		{
			get
			{
				return _recallPreset;
			}
			set
			{
				_recallPreset = value;
			}
		}

		public MemoryPreset SavePreset
		{
			set
			{
				_savePreset = value;
			}
		}

		/// <summary>
		/// Read-only. It changes only through the ActiveSource command or ResetDefaults.
		/// </summary>
		public Input ActiveSource
		{
			get
			{
				return _activeSource;
			}
		}

		/// <summary>
		/// The timing strings are read-only and are empty rather than null after the first reset,
		/// except Signal, which keeps its constructor text until a Signal command replaces it.
		/// </summary>
		public string Signal
		{
			get
			{
				return _signal;
			}
		}

		public string HRefresh
		{
			get
			{
				return _hRefresh;
			}
		}

		public string VRefresh
		{
			get
			{
				return _vRefresh;
			}
		}

		public string PixelClock
		{
			get
			{
				return _pixelClock;
			}
		}

		public Warp.WarpDB9Mode WarpDB9Mode
		{
			get
			{
				return _warpDB9Mode;
			}
			set
			{
				_warpDB9Mode = value;
			}
		}

		public Warp.WarpCustomMode WarpCustomMode
		{
			get
			{
				return _warpCustomMode;
			}
			set
			{
				_warpCustomMode = value;
			}
		}

		public int VirtualComPort
		{
			get
			{
				return _virtualComPort;
			}
			set
			{
				_virtualComPort = value;
			}
		}

		/// <summary>
		/// The lens motion commands are acknowledged whatever this flag holds.
		/// </summary>
		public bool LensLock
		{
			get
			{
				return _lensLock;
			}
			set
			{
				_lensLock = value;
			}
		}

		public LensType LensType
		{
			get
			{
				return _lensType;
			}
			set
			{
				_lensType = value;
			}
		}

		public bool Freeze
		{
			get
			{
				return _freeze;
			}
			set
			{
				_freeze = value;
			}
		}

		/// <summary>
		/// CoolingCondition through OSDMessageBox are reloaded from parameter defaults on every
		/// reset and reported by their matching commands.
		/// </summary>
		public CoolingCondition CoolingCondition
		{
			get
			{
				return _coolingCondition;
			}
			set
			{
				_coolingCondition = value;
			}
		}

		public ScreenFormat ScreenFormat
		{
			get
			{
				return _screenFormat;
			}
			set
			{
				_screenFormat = value;
			}
		}

		public OSDLanguage OSDLanguage
		{
			get
			{
				return _osdLanguage;
			}
			set
			{
				_osdLanguage = value;
			}
		}

		public OSDPosition OSDPosition
		{
			get
			{
				return _osdPosition;
			}
			set
			{
				_osdPosition = value;
			}
		}

		public OSDTimer OSDTimer
		{
			get
			{
				return _osdTimer;
			}
			set
			{
				_osdTimer = value;
			}
		}

		public bool OSDMessageBox
		{
			get
			{
				return _osdMessageBox;
			}
			set
			{
				_osdMessageBox = value;
			}
		}

		/// <summary>
		/// The HSG properties write the same fields that HSGReset and ResetDefaults reload, so host
		/// edits are replaced by defaults on either reset.
		/// </summary>
		public int HSGHueRed
		{
			get
			{
				return _hsgHueRed;
			}
			set
			{
				_hsgHueRed = value;
			}
		}

		public int HSGHueGreen
		{
			get
			{
				return _hsgHueGreen;
			}
			set
			{
				_hsgHueGreen = value;
			}
		}

		public int HSGHueBlue
		{
			get
			{
				return _hsgHueBlue;
			}
			set
			{
				_hsgHueBlue = value;
			}
		}

		public int HSGHueCyan
		{
			get
			{
				return _hsgHueCyan;
			}
			set
			{
				_hsgHueCyan = value;
			}
		}

		public int HSGHueMagenta
		{
			get
			{
				return _hsgHueMagenta;
			}
			set
			{
				_hsgHueMagenta = value;
			}
		}

		public int HSGHueYellow
		{
			get
			{
				return _hsgHueYellow;
			}
			set
			{
				_hsgHueYellow = value;
			}
		}

		public int HSGSaturationRed
		{
			get
			{
				return _hsgSaturationRed;
			}
			set
			{
				_hsgSaturationRed = value;
			}
		}

		public int HSGSaturationGreen
		{
			get
			{
				return _hsgSaturationGreen;
			}
			set
			{
				_hsgSaturationGreen = value;
			}
		}

		public int HSGSaturationBlue
		{
			get
			{
				return _hsgSaturationBlue;
			}
			set
			{
				_hsgSaturationBlue = value;
			}
		}

		public int HSGSaturationCyan
		{
			get
			{
				return _hsgSaturationCyan;
			}
			set
			{
				_hsgSaturationCyan = value;
			}
		}

		public int HSGSaturationMagenta
		{
			get
			{
				return _hsgSaturationMagenta;
			}
			set
			{
				_hsgSaturationMagenta = value;
			}
		}

		public int HSGSaturationYellow
		{
			get
			{
				return _hsgSaturationYellow;
			}
			set
			{
				_hsgSaturationYellow = value;
			}
		}

		public int HSGGainRed
		{
			get
			{
				return _hsgGainRed;
			}
			set
			{
				_hsgGainRed = value;
			}
		}

		public int HSGGainGreen
		{
			get
			{
				return _hsgGainGreen;
			}
			set
			{
				_hsgGainGreen = value;
			}
		}

		public int HSGGainBlue
		{
			get
			{
				return _hsgGainBlue;
			}
			set
			{
				_hsgGainBlue = value;
			}
		}

		public int HSGGainCyan
		{
			get
			{
				return _hsgGainCyan;
			}
			set
			{
				_hsgGainCyan = value;
			}
		}

		public int HSGGainMagenta
		{
			get
			{
				return _hsgGainMagenta;
			}
			set
			{
				_hsgGainMagenta = value;
			}
		}

		public int HSGGainYellow
		{
			get
			{
				return _hsgGainYellow;
			}
			set
			{
				_hsgGainYellow = value;
			}
		}

		/// <summary>
		/// The three white-balance values belong to the HSG group and are reset with it, though
		/// they have no cyan, magenta or yellow counterparts.
		/// </summary>
		public int HSGWhiteBalanceRed
		{
			get
			{
				return _hsgWhiteBalanceRed;
			}
			set
			{
				_hsgWhiteBalanceRed = value;
			}
		}

		public int HSGWhiteBalanceGreen
		{
			get
			{
				return _hsgWhiteBalanceGreen;
			}
			set
			{
				_hsgWhiteBalanceGreen = value;
			}
		}

		public int HSGWhiteBalanceBlue
		{
			get
			{
				return _hsgWhiteBalanceBlue;
			}
			set
			{
				_hsgWhiteBalanceBlue = value;
			}
		}
	}
}
