/*
 * Simulates a networked projector for exercising control software, keeping every adjustable
 * setting in private fields. OnCommandReceived is the single entry point. A data packet first has
 * its value written into the matching field; then every command, data or query, gets a DataPacket
 * reply holding the field's current value and the MAC captured at connect time. Connect calls
 * ResetDefaults, copies identity from ProjectorInformation and invents lamp serials, hours and
 * starts, so replies carry a MAC only after it has run. Power, picture mute and lamp mode changes
 * reach the base class through UpdateProjectorStatus, from commands and properties alike.
 */
using System;
using System.Globalization;
using System.Net.Sockets;
using System.Windows.Forms;
using DRATEREX.Projector;
using DRATEREX.Connection;
using DRATEREX.Utils;
using DRATEREX.Projector.Warp;
using DRATEREX.Connection.SonyAD.RS232;
using DRATEREX.Custom.Controls.Projector;
using DRATEREX.Connection.SonyAD;
using System.Drawing;

namespace DRATEREX.Projector.QuadTitan2D
{
	/// <summary>
	/// Adds the fixed warp endpoint of IReonVXWarpProjector and the gamut tables of IGamutData to
	/// the shared host. Being sealed, its overrides of OnCommandReceived, Connect and the identity
	/// properties are final.
	/// </summary>
	public sealed class ProjectorHost : DRATEREX.Projector.ProjectorHost, IGamutData, IReonVXWarpProjector
	{
		/// <summary>
		/// Enum-typed settings. Each one is stored either from an integer cast or from a
		/// string-table lookup in OnCommandReceived. It is answered either as an integer or as a
		/// string from a table, depending on the command.
		/// </summary>
		private FrameMultiplier3D _3dFrameMultiplier;
		private FormatterPattern _formatterPattern;
		private BlackLevelOffset _blackLevelOffset;
		private DigitalColorSpace _digitalColorSpace;
		private DigitalRange _digitalRange;
		private ComponentColorSpace _componentColorSpace;
		/// <summary>
		/// Holds the ComponentSync command value; the public face is the ComponentSyncType
		/// property.
		/// </summary>
		private ComponentSyncType _componentMode;
		private SynchPolarity3D _3dSynchPolarity;
		/// <summary>
		/// Holds the Latency setting; the Latency command and the Latency property both read and
		/// write this field.
		/// </summary>
		private Latency _displayMode;
		private EdgeBlendBlending _edgeBlendBlending;
		private SizePosScope _sizePosScope;
		private CompensationMode _compensationMode;
		private Dominance3D _3dDominance;
		private Format3D _3dFormat;
		private DarkTime3D _3dDarkTime;
		private GeometryEngine _geometryEngine;
		private TestPattern _testPattern;
		private ColorTemp _colorTemp;
		private AspectRatio _aspectRatio;
		private Orientation _orientation;
		private DviPort _dviPort;
		private Overscan _overScan;
		private PipInput _pipInput;
		private PipMode _pipMode;
		private PipSize _pipSize;
		private PipPosition _pipPosition;
		private SystemConfig _systemConfig;
		private Stream3GSDI _3gsdiStream;
		private Gamut _gamutTable;
		private LumaSharpness _ltiLevel;
		private ChromaSharpness _ctiLevel;
		private RecursiveNR _trnrLevel;
		private MosquitoNR _mnrLevel;
		private VerticalMode _verticalMode;
		private WarpInput _warpInput;
		private WarpSlot _warpSlot;
		/// <summary>
		/// Per-lamp stage values. Only the Lamp1Stage1 to Lamp4Stage4 commands and ResetDefaults
		/// change them, since the matching properties are read-only.
		/// </summary>
		private LampStage _lamp1Stage;
		private LampStage _lamp2Stage;
		private LampStage _lamp3Stage;
		private LampStage _lamp4Stage;
		/// <summary>
		/// Set from ProjectorInformation.ModelID in Connect, where _modelName receives the same
		/// value as text.
		/// </summary>
		private ModelType _modelID;
		/// <summary>
		/// The constructor seeds most version strings and the matching commands overwrite them.
		/// ResetDefaults replaces only the ones that are null, so values set before a reconnect
		/// survive it.
		/// </summary>
		private string _swVersion;
		private string _fwVersion;
		private string _fwVersion3d;
		private string _romVersion;
		private string _lensVersion;
		private string _boardID;
		/// <summary>
		/// The 3D board and firmware strings start null. They get text from Connect on a 3D
		/// projector, from their commands, or as empty strings from ResetDefaults.
		/// </summary>
		private string _boardID3d;
		private string _seqVersion;
		private string _modelName;
		private string _serialNo;
		/// <summary>
		/// Lamp serials and hours are kept as text and filled by Connect according to lamp count.
		/// Hour values are stored and returned verbatim with no numeric check.
		/// </summary>
		private string _lamp1SerialNo;
		private string _lamp2SerialNo;
		private string _lamp3SerialNo;
		private string _lamp4SerialNo;
		private string _lamp1Hours;
		private string _lamp2Hours;
		private string _lamp3Hours;
		private string _lamp4Hours;
		/// <summary>
		/// There are two network pairs. The control pair answers the DhcpLanSer commands and the
		/// LAN pair answers the DhcpLan commands. The LAN address is also what ConnectionIP hands
		/// to warp clients.
		/// </summary>
		private string _controlIP;
		private string _controlSubnet;
		private string _lanIP;
		private string _lanSubnet;
		/// <summary>
		/// Corner points are System.Drawing.Point structs held in fields, which lets the command
		/// handler assign .X and .Y in place. The same assignment through a property would not
		/// compile, because a property getter returns a copy of the struct.
		/// </summary>
		private Point _4cornerUL;
		private Point _4cornerUR;
		private Point _4cornerLL;
		private Point _4cornerLR;
		private Point _edgeBlendBluReducedTLXY1;
		private Point _edgeBlendBluReducedTRXY2;
		private Point _edgeBlendBluReducedBLXY3;
		private Point _edgeBlendBluReducedBRXY4;
		/// <summary>
		/// Plain integer settings are stored exactly as parsed with no range checks, so any value a
		/// client sends comes back on the next query.
		/// </summary>
		private int _input;
		private int _lampMode;
		private int _3dSynchOffset;
		private int _brightness;
		private int _contrast;
		/// <summary>
		/// Fed and read by the Gamma command and the Gamma property.
		/// </summary>
		private int _degammaTable;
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
		/// <summary>
		/// _pinBarrel is driven by the Lens command and _rotation by the Picture command.
		/// </summary>
		private int _pinBarrel;
		private int _rotation;
		private int _vgaSamples;
		private int _vgaPhase;
		private int _pipHposition;
		private int _pipVposition;
		private int _detail;
		private int _scurvePower;
		/// <summary>
		/// Temperatures start at 21 and 33. After that they change only through the TempInlet and
		/// TempMain commands, which parse the number before a '?'.
		/// </summary>
		private int _inletTemp;
		private int _dmdTemp;
		/// <summary>
		/// Lamp power starts at 100 in both the constructor and ResetDefaults.
		/// </summary>
		private int _lampPower;
		private int _lamp1Starts;
		private int _lamp2Starts;
		private int _lamp3Starts;
		private int _lamp4Starts;
		/// <summary>
		/// Edge-blend widths for the four sides plus the blend-level grid values.
		/// _edgeBlendBluUnblended is written by the EdgeBlendBlendLevel command.
		/// </summary>
		private int _edgeBlendT;
		private int _edgeBlendB;
		private int _edgeBlendL;
		private int _edgeBlendR;
		private int _edgeBlendBluT;
		private int _edgeBlendBluTL;
		private int _edgeBlendBluTR;
		private int _edgeBlendBluB;
		private int _edgeBlendBluBL;
		private int _edgeBlendBluBR;
		private int _edgeBlendBluUnblended;
		private int _edgeBlendBluML;
		private int _edgeBlendBluMR;
		/// <summary>
		/// Array size defaults to 1 by 1 in both the constructor and ResetDefaults.
		/// </summary>
		private int _arrayWidth;
		private int _arrayHeight;
		private int _arrayHSet;
		private int _arrayVSet;
		private int _horzSize;
		private int _vertSize;
		private int _blankingT;
		private int _blankingB;
		private int _blankingL;
		private int _blankingR;
		private int _irAddress;
		private int _compensation;
		/// <summary>
		/// _power, _pictureMute and _lampMode are the three values passed to UpdateProjectorStatus.
		/// Every path that changes one of them reports all three together.
		/// </summary>
		private bool _power;
		/// <summary>
		/// Carried on the wire as an integer: 1 means true and any other value false. Replies send
		/// 1 or 0.
		/// </summary>
		private bool _ccsEnabled;
		private bool _pictureMute;
		private bool _dviBoostEq;
		private bool _3dEnable;
		private bool _redDMD;
		private bool _greenDMD;
		private bool _blueDMD;
		private bool _identify;
		private bool _freeze;
		private bool _segmentation;
		private bool _sizeposEnable;
		private bool _sizePosAspectLock;
		private bool _enableBlanking;
		private bool _conditioning;
		private bool _controlDHCP;
		private bool _lanDHCP;
		/// <summary>
		/// Set by the WarpEnable command. It is separate from the WarpEnabled property, which
		/// always reports true.
		/// </summary>
		private bool _warpFreeze;
		private bool _warpOverlay;
		/// <summary>
		/// Gamut tables: one MCGD table of 8 floats and two TCGD tables of 14 floats. The TCGD
		/// tables are kept with entries 6 to 7 and 12 to 13 exchanged relative to the order the
		/// command carries.
		/// </summary>
		private float[] _mcgdData;
		private float[] _tcgd1Data;
		private float[] _tcgd2Data;
		/// <summary>
		/// Copied from ProjectorInformation in Connect and attached to every reply; it is null
		/// until the first successful connect.
		/// </summary>
		private string _mac;
		/// <summary>
		/// Element counts of the gamut tables. The constructor, ResetDefaults and the command
		/// handler also write 8 and 14 directly, so all of them need to change together.
		/// </summary>
		private const int MCGD_TABLE_SIZE = 8;
		private const int TCGD_TABLE_SIZE = 14;

		/// <summary>
		/// Always reports warp as enabled. The setter discards its value, so a client cannot switch
		/// warp off through this property.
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
		/// Fixed warp identity: a ReonVX processor reached over a TCP socket.
		/// </summary>
		public WarpProcessor Processor
		{
			get
			{
				return WarpProcessor.ReonVX;
			}
		}

		public WarpConnectionType ConnectionType
		{
			get
			{
				return WarpConnectionType.SocketTCP;
			}
		}

		/// <summary>
		/// Returns the current LAN address. A DhcpLanIpAddress command or a LanIP assignment
		/// therefore immediately changes where warp clients connect.
		/// </summary>
		public string ConnectionIP
		{
			get
			{
				return this._lanIP;
			}
		}

		/// <summary>
		/// Fixed warp port; no command or property alters it.
		/// </summary>
		public int ConnectionPort
		{
			get
			{
				return 30000;
			}
		}

		/// <summary>
		/// No serial port is offered for warp. The getter returns an empty string and the setter
		/// ignores its value.
		/// </summary>
		public string ComPort
		{
			get
			{
				return string.Empty;
			}
			set
			{
			}
		}

		/// <summary>
		/// Declares overlay support; the actual overlay on/off state is kept in _warpOverlay.
		/// </summary>
		public bool SupportsOverlay
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		/// Seeds the values that ResetDefaults does not cover, or fills only when null, such as
		/// versions and network addresses. The remaining settings keep language defaults until
		/// Connect calls ResetDefaults.
		/// </summary>
		public ProjectorHost()
		{
			// Starting empty means ModelName does not return null before Connect.
			this._modelName = string.Empty;
			this._swVersion = "Version 49.43 sp6";
			this._fwVersion = "D";
			this._romVersion = "3";
			this._lensVersion = "MR_NXP_E09";
			this._boardID = "20";
			this._seqVersion = "0.01(5120)";
			// Network addresses are set only here and by their commands. ResetDefaults leaves them
			// alone, so they survive reconnects.
			this._lanIP = "192.168.0.100";
			this._lanSubnet = "255.255.255.0";
			this._controlIP = "192.168.0.102";
			this._controlSubnet = "255.255.255.0";
			// These temperature, lamp power, array size and PiP position values match the ones
			// ResetDefaults applies, so an unconnected host answers those queries like a freshly
			// reset one.
			this._inletTemp = 21;
			this._dmdTemp = 33;
			this._lampPower = 100;
			this._arrayWidth = 1;
			this._arrayHeight = 1;
			this._pipHposition = 50;
			this._pipVposition = 50;
			// Power starts off. ResetDefaults does not touch it, so the last power state persists
			// across reconnects.
			this._power = false;
			// The arrays are sized to the table lengths so that Array.Copy and the formatted
			// replies can reach every slot before any data arrives.
			this._mcgdData = new float[8];
			this._tcgd1Data = new float[14];
			this._tcgd2Data = new float[14];
		}

		/// <summary>
		/// Handles one command in two passes over the same ProjectorCommand value: the first stores
		/// a data packet's payload, the second builds e.Response from stored state. Because storing
		/// comes first, a set command is answered with the value just stored, which lets a client
		/// confirm the write. An exception from parsing, such as int.Parse on the temperature
		/// commands, leaves e.Response unset and skips the base call.
		/// </summary>
		protected override void OnCommandReceived(object sender, ConnectionDataEventArgs e)
		{
			// Only data packets change state; query commands skip straight to the reply pass.
			if (e.Command.IsDataPacket)
			{
				switch (e.Command.Command)
				{
				// Mute, power and lamp mode report the full status triple after every store. The
				// property setters, by contrast, report only when the value actually changes.
				case ProjectorCommand.PictureMute:
					this._pictureMute = e.Command.GetBoolValue();
					base.UpdateProjectorStatus(this._power, this._pictureMute, this._lampMode);
					break;

				case ProjectorCommand.Power:
					this._power = e.Command.GetBoolValue();
					base.UpdateProjectorStatus(this._power, this._pictureMute, this._lampMode);
					break;

				case ProjectorCommand.LampMode:
					this._lampMode = e.Command.GetIntegerValue();
					base.UpdateProjectorStatus(this._power, this._pictureMute, this._lampMode);
					break;

				case ProjectorCommand.Input:
					this._input = e.Command.GetIntegerValue();
					break;

				// Test arrives as text and is mapped to an enum through the command's value table,
				// yet its reply sends the integer.
				case ProjectorCommand.Test:
					this._testPattern = (TestPattern)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.Test));
					break;

				case ProjectorCommand.Brightness:
					this._brightness = e.Command.GetIntegerValue();
					break;

				case ProjectorCommand.Contrast:
					this._contrast = e.Command.GetIntegerValue();
					break;

				case ProjectorCommand.Gamma:
					this._degammaTable = e.Command.GetIntegerValue();
					break;

				case ProjectorCommand.ColorHue:
					this._hue = e.Command.GetIntegerValue();
					break;

				case ProjectorCommand.Saturation:
					this._saturation = e.Command.GetIntegerValue();
					break;

				// Direct casts accept any integer, including one with no named enum member. The
				// reply casts back and returns the same number.
				case ProjectorCommand.BlackLevel:
					this._blackLevelOffset = (BlackLevelOffset)e.Command.GetIntegerValue();
					break;

				case ProjectorCommand.Sharpness:
					this._sharpness = e.Command.GetIntegerValue();
					break;

				case ProjectorCommand.ColorTemp:
					this._colorTemp = (ColorTemp)e.Command.GetIntegerValue();
					break;

				case ProjectorCommand.RedLift:
					this._redLift = e.Command.GetIntegerValue();
					break;

				case ProjectorCommand.GreenLift:
					this._greenLift = e.Command.GetIntegerValue();
					break;

				case ProjectorCommand.BlueLift:
					this._blueLift = e.Command.GetIntegerValue();
					break;

				case ProjectorCommand.RedGain:
					this._redGain = e.Command.GetIntegerValue();
					break;

				case ProjectorCommand.GreenGain:
					this._greenGain = e.Command.GetIntegerValue();
					break;

				case ProjectorCommand.BlueGain:
					this._blueGain = e.Command.GetIntegerValue();
					break;

				case ProjectorCommand.AspectRatio:
					this._aspectRatio = (AspectRatio)e.Command.GetIntegerValue();
					break;

				case ProjectorCommand.HorzPosition:
					this._horzPosition = e.Command.GetIntegerValue();
					break;

				case ProjectorCommand.VertPosition:
					this._vertPosition = e.Command.GetIntegerValue();
					break;

				case ProjectorCommand.GeometryEngine:
					this._geometryEngine = (GeometryEngine)e.Command.GetIntegerValue();
					break;

				case ProjectorCommand.HorzKeystone:
					this._horzKeystone = e.Command.GetIntegerValue();
					break;

				case ProjectorCommand.VertKeystone:
					this._vertKeystone = e.Command.GetIntegerValue();
					break;

				case ProjectorCommand.Lens:
					this._pinBarrel = e.Command.GetIntegerValue();
					break;

				// Each corner coordinate has its own command, so moving a corner takes two
				// commands; the axis not sent keeps its value.
				case ProjectorCommand.WarpUpperLeftX:
					this._4cornerUL.X = e.Command.GetIntegerValue();
					break;

				case ProjectorCommand.WarpUpperLeftY:
					this._4cornerUL.Y = e.Command.GetIntegerValue();
					break;

				case ProjectorCommand.WarpUpperRightX:
					this._4cornerUR.X = e.Command.GetIntegerValue();
					break;

				case ProjectorCommand.WarpUpperRightY:
					this._4cornerUR.Y = e.Command.GetIntegerValue();
					break;

				case ProjectorCommand.WarpLowerLeftX:
					this._4cornerLL.X = e.Command.GetIntegerValue();
					break;

				case ProjectorCommand.WarpLowerLeftY:
					this._4cornerLL.Y = e.Command.GetIntegerValue();
					break;

				case ProjectorCommand.WarpLowerRightX:
					this._4cornerLR.X = e.Command.GetIntegerValue();
					break;

				case ProjectorCommand.WarpLowerRightY:
					this._4cornerLR.Y = e.Command.GetIntegerValue();
					break;

				case ProjectorCommand.Picture:
					this._rotation = e.Command.GetIntegerValue();
					break;

				case ProjectorCommand.WarpSlot:
					this._warpSlot = (WarpSlot)e.Command.GetIntegerValue();
					break;

				// Synchro3D toggles _3dEnable, which is exposed as Enable3D.
				case ProjectorCommand.Synchro3D:
					this._3dEnable = e.Command.GetBoolValue();
					break;

				case ProjectorCommand.FrameMultiplier3D:
					this._3dFrameMultiplier = (FrameMultiplier3D)e.Command.GetIntegerValue();
					break;

				case ProjectorCommand.Format3D:
					// The text payload is resolved through the Format3D command table, and the
					// index found becomes the enum value. The reply names it from its own fixed
					// list rather than this table.
					this._3dFormat = (Format3D)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.Format3D));
					break;

				case ProjectorCommand.DarkTime3D:
					this._3dDarkTime = (DarkTime3D)e.Command.GetIntegerValue();
					break;

				case ProjectorCommand.SynchroOffset3D:
					this._3dSynchOffset = e.Command.GetIntegerValue();
					break;

				// Polarity and dominance are looked up in GetCommandValues here but answered from
				// GetParameterValues tables. Both tables need the same order for a value to
				// round-trip.
				case ProjectorCommand.SynchroPol3D:
					this._3dSynchPolarity = (SynchPolarity3D)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.SynchroPol3D));
					break;

				case ProjectorCommand.Dominance3D:
					this._3dDominance = (Dominance3D)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.Dominance3D));
					break;

				case ProjectorCommand.LampPower:
					this._lampPower = e.Command.GetIntegerValue();
					break;

				// Lamp hours and serials are stored as the raw string, while LampStarts values are
				// parsed as integers.
				case ProjectorCommand.LampHours1:
					this._lamp1Hours = e.Command.GetStringValue();
					break;

				case ProjectorCommand.LampHours2:
					this._lamp2Hours = e.Command.GetStringValue();
					break;

				case ProjectorCommand.LampHours3:
					this._lamp3Hours = e.Command.GetStringValue();
					break;

				case ProjectorCommand.LampHours4:
					this._lamp4Hours = e.Command.GetStringValue();
					break;

				case ProjectorCommand.LampStarts1:
					this._lamp1Starts = e.Command.GetIntegerValue();
					break;

				case ProjectorCommand.LampStarts2:
					this._lamp2Starts = e.Command.GetIntegerValue();
					break;

				case ProjectorCommand.LampStarts3:
					this._lamp3Starts = e.Command.GetIntegerValue();
					break;

				case ProjectorCommand.LampStarts4:
					this._lamp4Starts = e.Command.GetIntegerValue();
					break;

				case ProjectorCommand.SerialNo1:
					this._lamp1SerialNo = e.Command.GetStringValue();
					break;

				case ProjectorCommand.SerialNo2:
					this._lamp2SerialNo = e.Command.GetStringValue();
					break;

				case ProjectorCommand.SerialNo3:
					this._lamp3SerialNo = e.Command.GetStringValue();
					break;

				case ProjectorCommand.SerialNo4:
					this._lamp4SerialNo = e.Command.GetStringValue();
					break;

				case ProjectorCommand.Projection:
					this._orientation = (Orientation)e.Command.GetIntegerValue();
					break;

				case ProjectorCommand.BoostEq:
					this._dviBoostEq = e.Command.GetBoolValue();
					break;

				case ProjectorCommand.DigitalColorSpace:
					this._digitalColorSpace = (DigitalColorSpace)e.Command.GetIntegerValue();
					break;

				case ProjectorCommand.DigitalRange:
					this._digitalRange = (DigitalRange)e.Command.GetIntegerValue();
					break;

				case ProjectorCommand.DviPort:
					this._dviPort = (DviPort)e.Command.GetIntegerValue();
					break;

				case ProjectorCommand.ComponentColorSpace:
					this._componentColorSpace = (ComponentColorSpace)e.Command.GetIntegerValue();
					break;

				case ProjectorCommand.ComponentSync:
					this._componentMode = (ComponentSyncType)e.Command.GetIntegerValue();
					break;

				case ProjectorCommand.Stream3GSDI:
					this._3gsdiStream = (Stream3GSDI)e.Command.GetIntegerValue();
					break;

				// Version and identity strings are writable through commands, so a client can
				// replace what the constructor or Connect set.
				case ProjectorCommand.SoftVersion:
					this._swVersion = e.Command.GetStringValue();
					break;

				case ProjectorCommand.BoardIDVersion:
					this._boardID = e.Command.GetStringValue();
					break;

				case ProjectorCommand.FwVersion:
					this._fwVersion = e.Command.GetStringValue();
					break;

				case ProjectorCommand.RomVersion:
					this._romVersion = e.Command.GetStringValue();
					break;

				case ProjectorCommand.LensVersion:
					this._lensVersion = e.Command.GetStringValue();
					break;

				case ProjectorCommand.BoardIDVersion3d:
					this._boardID3d = e.Command.GetStringValue();
					break;

				case ProjectorCommand.FwVersion3d:
					this._fwVersion3d = e.Command.GetStringValue();
					break;

				case ProjectorCommand.SeqVersion:
					this._seqVersion = e.Command.GetStringValue();
					break;

				case ProjectorCommand.ModelName:
					this._modelName = e.Command.GetStringValue();
					break;

				case ProjectorCommand.SerialNo:
					this._serialNo = e.Command.GetStringValue();
					break;

				// DMD channel flags default to true after a reset, so a false here is the only way
				// to disable a channel.
				case ProjectorCommand.DmdRedEnable:
					this._redDMD = e.Command.GetBoolValue();
					break;

				case ProjectorCommand.DmdGreenEnable:
					this._greenDMD = e.Command.GetBoolValue();
					break;

				case ProjectorCommand.DmdBlueEnable:
					this._blueDMD = e.Command.GetBoolValue();
					break;

				// Up to 8 comma-separated floats are copied into the MCGD table. Extra values are
				// dropped, and with fewer values the remaining slots keep their earlier contents.
				// For example, '1,2,3' updates slots 0 to 2 only.
				case ProjectorCommand.McgdData:
				{
					float[] values = e.Command.GetFloatValues(',');
					Array.Copy(values, this._mcgdData, Math.Min(values.Length, 8));
					break;
				}

				// A full 14-value list has values 6 to 7 exchanged with 12 to 13 before storing,
				// and the reply applies the same exchange, so a client reading back sees its own
				// order. For example, incoming a6 and a7 land in slots 12 and 13, and the reply
				// prints slots 12 and 13 at positions 6 and 7, giving a6 and a7 back.
				case ProjectorCommand.Table1CgdData:
				{
					float[] values2 = e.Command.GetFloatValues(',');
					bool flag = values2.Length == 14;
					if (flag)
					{
						float num = values2[12];
						float num2 = values2[13];
						values2[12] = values2[6];
						values2[13] = values2[7];
						values2[6] = num;
						values2[7] = num2;
					}
					Array.Copy(values2, this._tcgd1Data, Math.Min(values2.Length, 14));
					break;
				}

				// The second TCGD table follows the same exchange and copy rules as the first.
				case ProjectorCommand.Table2CgdData:
				{
					float[] values3 = e.Command.GetFloatValues(',');
					bool flag = values3.Length == 14;
					if (flag)
					{
						float num = values3[12];
						float num2 = values3[13];
						values3[12] = values3[6];
						values3[13] = values3[7];
						values3[6] = num;
						values3[7] = num2;
					}
					Array.Copy(values3, this._tcgd2Data, Math.Min(values3.Length, 14));
					break;
				}

				case ProjectorCommand.GamutTable:
					this._gamutTable = (Gamut)e.Command.GetIntegerValue();
					break;

				case ProjectorCommand.FormatterPattern:
					this._formatterPattern = (FormatterPattern)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.FormatterPattern));
					break;

				case ProjectorCommand.Identification:
					this._identify = e.Command.GetBoolValue();
					break;

				case ProjectorCommand.Freeze:
					this._freeze = e.Command.GetBoolValue();
					break;

				// The payload must contain '?', and the text before the first '?' is parsed as an
				// integer, so '24?' stores 24. Without '?', IndexOf returns -1 and Substring
				// throws ArgumentOutOfRangeException. Non-numeric text makes int.Parse throw
				// FormatException.
				case ProjectorCommand.TempInlet:
				{
					string stringValue = e.Command.GetStringValue();
					this._inletTemp = int.Parse(stringValue.Substring(0, stringValue.IndexOf('?')));
					break;
				}

				// Same parsing rule as TempInlet, stored in the DMD temperature field.
				case ProjectorCommand.TempMain:
				{
					string stringValue2 = e.Command.GetStringValue();
					this._dmdTemp = int.Parse(stringValue2.Substring(0, stringValue2.IndexOf('?')));
					break;
				}

				case ProjectorCommand.EdgeBlendLeft:
					this._edgeBlendL = e.Command.GetIntegerValue();
					break;

				case ProjectorCommand.EdgeBlendTop:
					this._edgeBlendT = e.Command.GetIntegerValue();
					break;

				case ProjectorCommand.EdgeBlendRight:
					this._edgeBlendR = e.Command.GetIntegerValue();
					break;

				case ProjectorCommand.EdgeBlendBottom:
					this._edgeBlendB = e.Command.GetIntegerValue();
					break;

				case ProjectorCommand.EdgeBlendBluBottomMiddle:
					this._edgeBlendBluB = e.Command.GetIntegerValue();
					break;

				case ProjectorCommand.EdgeBlendBluBottomLeft:
					this._edgeBlendBluBL = e.Command.GetIntegerValue();
					break;

				case ProjectorCommand.EdgeBlendBluBottomRight:
					this._edgeBlendBluBR = e.Command.GetIntegerValue();
					break;

				// The blend-level command shares its storage with the EdgeBlendBluUnblended
				// property.
				case ProjectorCommand.EdgeBlendBlendLevel:
					this._edgeBlendBluUnblended = e.Command.GetIntegerValue();
					break;

				case ProjectorCommand.EdgeBlendBluMiddleLeft:
					this._edgeBlendBluML = e.Command.GetIntegerValue();
					break;

				case ProjectorCommand.EdgeBlendBluMiddleRight:
					this._edgeBlendBluMR = e.Command.GetIntegerValue();
					break;

				case ProjectorCommand.EdgeBlendBluTopMiddle:
					this._edgeBlendBluT = e.Command.GetIntegerValue();
					break;

				case ProjectorCommand.EdgeBlendBluTopLeft:
					this._edgeBlendBluTL = e.Command.GetIntegerValue();
					break;

				case ProjectorCommand.EdgeBlendBluTopRight:
					this._edgeBlendBluTR = e.Command.GetIntegerValue();
					break;

				// Reduced-blend corner points are set one axis per command, like the warp corners.
				case ProjectorCommand.EdgeBlendBluReducedTLX1:
					this._edgeBlendBluReducedTLXY1.X = e.Command.GetIntegerValue();
					break;

				case ProjectorCommand.EdgeBlendBluReducedTLY1:
					this._edgeBlendBluReducedTLXY1.Y = e.Command.GetIntegerValue();
					break;

				case ProjectorCommand.EdgeBlendBluReducedTRX2:
					this._edgeBlendBluReducedTRXY2.X = e.Command.GetIntegerValue();
					break;

				case ProjectorCommand.EdgeBlendBluReducedTRY2:
					this._edgeBlendBluReducedTRXY2.Y = e.Command.GetIntegerValue();
					break;

				case ProjectorCommand.EdgeBlendBluReducedBLX3:
					this._edgeBlendBluReducedBLXY3.X = e.Command.GetIntegerValue();
					break;

				case ProjectorCommand.EdgeBlendBluReducedBLY3:
					this._edgeBlendBluReducedBLXY3.Y = e.Command.GetIntegerValue();
					break;

				case ProjectorCommand.EdgeBlendBluReducedBRX4:
					this._edgeBlendBluReducedBRXY4.X = e.Command.GetIntegerValue();
					break;

				case ProjectorCommand.EdgeBlendBluReducedBRY4:
					this._edgeBlendBluReducedBRXY4.Y = e.Command.GetIntegerValue();
					break;

				case ProjectorCommand.EdgeBlendBlending:
					this._edgeBlendBlending = (EdgeBlendBlending)e.Command.GetIntegerValue();
					break;

				case ProjectorCommand.Segmentation:
					this._segmentation = e.Command.GetBoolValue();
					break;

				// Array size commands store the integer as given, so a width or height of 0 is
				// accepted.
				case ProjectorCommand.ArrayHeight:
					this._arrayHeight = e.Command.GetIntegerValue();
					break;

				case ProjectorCommand.ArrayWidth:
					this._arrayWidth = e.Command.GetIntegerValue();
					break;

				case ProjectorCommand.ArrayHeightSet:
					this._arrayHSet = e.Command.GetIntegerValue();
					break;

				case ProjectorCommand.ArrayWidthSet:
					this._arrayVSet = e.Command.GetIntegerValue();
					break;

				case ProjectorCommand.VgaSamples:
					this._vgaSamples = e.Command.GetIntegerValue();
					break;

				case ProjectorCommand.VgaPhase:
					this._vgaPhase = e.Command.GetIntegerValue();
					break;

				case ProjectorCommand.OverScan:
					this._overScan = (Overscan)e.Command.GetIntegerValue();
					break;

				case ProjectorCommand.PipInput:
					this._pipInput = (PipInput)e.Command.GetIntegerValue();
					break;

				case ProjectorCommand.PipMode:
					this._pipMode = (PipMode)e.Command.GetIntegerValue();
					break;

				case ProjectorCommand.PipSize:
					this._pipSize = (PipSize)e.Command.GetIntegerValue();
					break;

				case ProjectorCommand.PipPos:
					this._pipPosition = (PipPosition)e.Command.GetIntegerValue();
					break;

				case ProjectorCommand.PipHpos:
					this._pipHposition = e.Command.GetIntegerValue();
					break;

				case ProjectorCommand.PipVpos:
					this._pipVposition = e.Command.GetIntegerValue();
					break;

				case ProjectorCommand.SystemConfig:
					this._systemConfig = (SystemConfig)e.Command.GetIntegerValue();
					break;

				case ProjectorCommand.Detail:
					this._detail = e.Command.GetIntegerValue();
					break;

				case ProjectorCommand.LTI:
					this._ltiLevel = (LumaSharpness)e.Command.GetIntegerValue();
					break;

				case ProjectorCommand.CTI:
					this._ctiLevel = (ChromaSharpness)e.Command.GetIntegerValue();
					break;

				case ProjectorCommand.TRNR:
					this._trnrLevel = (RecursiveNR)e.Command.GetIntegerValue();
					break;

				case ProjectorCommand.MNR:
					this._mnrLevel = (MosquitoNR)e.Command.GetIntegerValue();
					break;

				// Compares to 1 rather than calling GetBoolValue, so 1 enables, while 0, 2 or any
				// other integer disables.
				case ProjectorCommand.CCS:
					this._ccsEnabled = (e.Command.GetIntegerValue() == 1);
					break;

				case ProjectorCommand.Latency:
					this._displayMode = (Latency)e.Command.GetIntegerValue();
					break;

				case ProjectorCommand.Scurve:
					this._scurvePower = e.Command.GetIntegerValue();
					break;

				case ProjectorCommand.Lamp1Stage1:
					this._lamp1Stage = (LampStage)e.Command.GetIntegerValue();
					break;

				case ProjectorCommand.Lamp2Stage2:
					this._lamp2Stage = (LampStage)e.Command.GetIntegerValue();
					break;

				case ProjectorCommand.Lamp3Stage3:
					this._lamp3Stage = (LampStage)e.Command.GetIntegerValue();
					break;

				case ProjectorCommand.Lamp4Stage4:
					this._lamp4Stage = (LampStage)e.Command.GetIntegerValue();
					break;

				case ProjectorCommand.SizePosEnable:
					this._sizeposEnable = e.Command.GetBoolValue();
					break;

				case ProjectorCommand.SizePosScope:
					this._sizePosScope = (SizePosScope)e.Command.GetIntegerValue();
					break;

				case ProjectorCommand.SizePosAspectLock:
					this._sizePosAspectLock = e.Command.GetBoolValue();
					break;

				case ProjectorCommand.ImageSizeH:
					this._horzSize = e.Command.GetIntegerValue();
					break;

				case ProjectorCommand.ImageSizeV:
					this._vertSize = e.Command.GetIntegerValue();
					break;

				case ProjectorCommand.BlankingEnable:
					this._enableBlanking = e.Command.GetBoolValue();
					break;

				case ProjectorCommand.BlankingT:
					this._blankingT = e.Command.GetIntegerValue();
					break;

				case ProjectorCommand.BlankingB:
					this._blankingB = e.Command.GetIntegerValue();
					break;

				case ProjectorCommand.BlankingL:
					this._blankingL = e.Command.GetIntegerValue();
					break;

				case ProjectorCommand.BlankingR:
					this._blankingR = e.Command.GetIntegerValue();
					break;

				case ProjectorCommand.IrAddress:
					this._irAddress = e.Command.GetIntegerValue();
					break;

				case ProjectorCommand.CompensationMode:
					this._compensationMode = (CompensationMode)e.Command.GetIntegerValue();
					break;

				case ProjectorCommand.Compensation:
					this._compensation = e.Command.GetIntegerValue();
					break;

				case ProjectorCommand.Conditioning:
					this._conditioning = e.Command.GetBoolValue();
					break;

				// Vertical mode is resolved through the same GetCommandValues table that its reply
				// indexes, so it round-trips as text.
				case ProjectorCommand.VerticalMode:
					this._verticalMode = (VerticalMode)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.VerticalMode));
					break;

				// Changing the LAN address here also changes ConnectionIP. The string is stored
				// without any address format check.
				case ProjectorCommand.DhcpLanIpAddress:
					this._lanIP = e.Command.GetStringValue();
					break;

				case ProjectorCommand.DhcpLanSubnetMask:
					this._lanSubnet = e.Command.GetStringValue();
					break;

				case ProjectorCommand.DhcpLanEnable:
					this._lanDHCP = e.Command.GetBoolValue();
					break;

				case ProjectorCommand.DhcpLanSerIPAddress:
					this._controlIP = e.Command.GetStringValue();
					break;

				case ProjectorCommand.DhcpLanSerSubnetMask:
					this._controlSubnet = e.Command.GetStringValue();
					break;

				case ProjectorCommand.DhcpLanSerEnable:
					this._controlDHCP = e.Command.GetBoolValue();
					break;

				case ProjectorCommand.WarpInput:
					this._warpInput = (WarpInput)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.WarpInput));
					break;

				case ProjectorCommand.WarpFreeze:
					this._warpFreeze = e.Command.GetBoolValue();
					break;

				// WarpEnable drives _warpOverlay, not the always-true WarpEnabled.
				case ProjectorCommand.WarpEnable:
					this._warpOverlay = e.Command.GetBoolValue();
					break;
				}
			}
			// Reply pass. It runs for queries and data packets alike, and every recognised command
			// gets a DataPacket built from the command code, its stored field and _mac.
			switch (e.Command.Command)
			{
			case ProjectorCommand.Input:
				e.Response = new DataPacket(e.Command.Command, this._input, this._mac);
				break;

			case ProjectorCommand.Test:
				e.Response = new DataPacket(e.Command.Command, (int)this._testPattern, this._mac);
				break;

			case ProjectorCommand.Brightness:
				e.Response = new DataPacket(e.Command.Command, this._brightness, this._mac);
				break;

			case ProjectorCommand.Contrast:
				e.Response = new DataPacket(e.Command.Command, this._contrast, this._mac);
				break;

			case ProjectorCommand.Gamma:
				e.Response = new DataPacket(e.Command.Command, this._degammaTable, this._mac);
				break;

			case ProjectorCommand.ColorHue:
				e.Response = new DataPacket(e.Command.Command, this._hue, this._mac);
				break;

			case ProjectorCommand.Saturation:
				e.Response = new DataPacket(e.Command.Command, this._saturation, this._mac);
				break;

			case ProjectorCommand.BlackLevel:
				e.Response = new DataPacket(e.Command.Command, (int)this._blackLevelOffset, this._mac);
				break;

			case ProjectorCommand.Sharpness:
				e.Response = new DataPacket(e.Command.Command, this._sharpness, this._mac);
				break;

			case ProjectorCommand.ColorTemp:
				e.Response = new DataPacket(e.Command.Command, (int)this._colorTemp, this._mac);
				break;

			case ProjectorCommand.RedLift:
				e.Response = new DataPacket(e.Command.Command, this._redLift, this._mac);
				break;

			case ProjectorCommand.GreenLift:
				e.Response = new DataPacket(e.Command.Command, this._greenLift, this._mac);
				break;

			case ProjectorCommand.BlueLift:
				e.Response = new DataPacket(e.Command.Command, this._blueLift, this._mac);
				break;

			case ProjectorCommand.RedGain:
				e.Response = new DataPacket(e.Command.Command, this._redGain, this._mac);
				break;

			case ProjectorCommand.GreenGain:
				e.Response = new DataPacket(e.Command.Command, this._greenGain, this._mac);
				break;

			case ProjectorCommand.BlueGain:
				e.Response = new DataPacket(e.Command.Command, this._blueGain, this._mac);
				break;

			case ProjectorCommand.AspectRatio:
				e.Response = new DataPacket(e.Command.Command, (int)this._aspectRatio, this._mac);
				break;

			case ProjectorCommand.HorzPosition:
				e.Response = new DataPacket(e.Command.Command, this._horzPosition, this._mac);
				break;

			case ProjectorCommand.VertPosition:
				e.Response = new DataPacket(e.Command.Command, this._vertPosition, this._mac);
				break;

			case ProjectorCommand.GeometryEngine:
				e.Response = new DataPacket(e.Command.Command, (int)this._geometryEngine, this._mac);
				break;

			case ProjectorCommand.HorzKeystone:
				e.Response = new DataPacket(e.Command.Command, this._horzKeystone, this._mac);
				break;

			case ProjectorCommand.VertKeystone:
				e.Response = new DataPacket(e.Command.Command, this._vertKeystone, this._mac);
				break;

			case ProjectorCommand.Lens:
				e.Response = new DataPacket(e.Command.Command, this._pinBarrel, this._mac);
				break;

			case ProjectorCommand.WarpUpperLeftX:
				e.Response = new DataPacket(e.Command.Command, this._4cornerUL.X, this._mac);
				break;

			case ProjectorCommand.WarpUpperLeftY:
				e.Response = new DataPacket(e.Command.Command, this._4cornerUL.Y, this._mac);
				break;

			case ProjectorCommand.WarpUpperRightX:
				e.Response = new DataPacket(e.Command.Command, this._4cornerUR.X, this._mac);
				break;

			case ProjectorCommand.WarpUpperRightY:
				e.Response = new DataPacket(e.Command.Command, this._4cornerUR.Y, this._mac);
				break;

			case ProjectorCommand.WarpLowerLeftX:
				e.Response = new DataPacket(e.Command.Command, this._4cornerLL.X, this._mac);
				break;

			case ProjectorCommand.WarpLowerLeftY:
				e.Response = new DataPacket(e.Command.Command, this._4cornerLL.Y, this._mac);
				break;

			case ProjectorCommand.WarpLowerRightX:
				e.Response = new DataPacket(e.Command.Command, this._4cornerLR.X, this._mac);
				break;

			case ProjectorCommand.WarpLowerRightY:
				e.Response = new DataPacket(e.Command.Command, this._4cornerLR.Y, this._mac);
				break;

			case ProjectorCommand.Picture:
				e.Response = new DataPacket(e.Command.Command, this._rotation, this._mac);
				break;

			case ProjectorCommand.WarpSlot:
				e.Response = new DataPacket(e.Command.Command, (int)this._warpSlot, this._mac);
				break;

			case ProjectorCommand.Synchro3D:
				e.Response = new DataPacket(e.Command.Command, this._3dEnable, this._mac);
				break;

			case ProjectorCommand.FrameMultiplier3D:
				e.Response = new DataPacket(e.Command.Command, (int)this._3dFrameMultiplier, this._mac);
				break;

			case ProjectorCommand.Format3D:
			{
				// These names must stay in the same order as the Format3D command table used when
				// storing, or a stored value is answered with a different name.
				string[] parameterValues = new string[]
				{
					"auto",
					"seq",
					"fpack",
					"tab",
					"sbs"
				};
				// Indexes the five-name list by the enum's integer value. _3dFormat must therefore
				// stay within 0 to 4, or this line throws IndexOutOfRangeException.
				e.Response = new DataPacket(e.Command.Command, parameterValues[(int)this._3dFormat], this._mac);
				break;
			}

			case ProjectorCommand.DarkTime3D:
				e.Response = new DataPacket(e.Command.Command, (int)this._3dDarkTime, this._mac);
				break;

			case ProjectorCommand.SynchroOffset3D:
				e.Response = new DataPacket(e.Command.Command, this._3dSynchOffset, this._mac);
				break;

			// The reply text comes from the ThreeDSyncPol parameter table, indexed by the enum's
			// integer value.
			case ProjectorCommand.SynchroPol3D:
			{
				string[] parameterValues = ProjectorParameters.GetParameterValues(ProjectorParameter.ThreeDSyncPol);
				e.Response = new DataPacket(e.Command.Command, parameterValues[(int)this._3dSynchPolarity], this._mac);
				break;
			}

			case ProjectorCommand.Dominance3D:
			{
				// The dominance reply uses the ThreeDDominance parameter table, indexed the same
				// way.
				string[] parameterValues = ProjectorParameters.GetParameterValues(ProjectorParameter.ThreeDDominance);
				e.Response = new DataPacket(e.Command.Command, parameterValues[(int)this._3dDominance], this._mac);
				break;
			}

			// Querying lamp mode also re-sends the status triple to the base class, even when
			// nothing changed.
			case ProjectorCommand.LampMode:
				e.Response = new DataPacket(e.Command.Command, this._lampMode, this._mac);
				base.UpdateProjectorStatus(this._power, this._pictureMute, this._lampMode);
				break;

			case ProjectorCommand.LampPower:
				e.Response = new DataPacket(e.Command.Command, this._lampPower, this._mac);
				break;

			case ProjectorCommand.Projection:
				e.Response = new DataPacket(e.Command.Command, (int)this._orientation, this._mac);
				break;

			case ProjectorCommand.BoostEq:
				e.Response = new DataPacket(e.Command.Command, this._dviBoostEq, this._mac);
				break;

			case ProjectorCommand.DigitalColorSpace:
				e.Response = new DataPacket(e.Command.Command, (int)this._digitalColorSpace, this._mac);
				break;

			case ProjectorCommand.DigitalRange:
				e.Response = new DataPacket(e.Command.Command, (int)this._digitalRange, this._mac);
				break;

			case ProjectorCommand.DviPort:
				e.Response = new DataPacket(e.Command.Command, (int)this._dviPort, this._mac);
				break;

			case ProjectorCommand.ComponentColorSpace:
				e.Response = new DataPacket(e.Command.Command, (int)this._componentColorSpace, this._mac);
				break;

			case ProjectorCommand.ComponentSync:
				e.Response = new DataPacket(e.Command.Command, (int)this._componentMode, this._mac);
				break;

			case ProjectorCommand.Stream3GSDI:
				e.Response = new DataPacket(e.Command.Command, (int)this._3gsdiStream, this._mac);
				break;

			case ProjectorCommand.PictureMute:
				e.Response = new DataPacket(e.Command.Command, this._pictureMute, this._mac);
				break;

			// Power is sent as lower-case text, so true becomes 'true'. Picture mute above sends a
			// bool, so the two status values reach the client in different forms.
			case ProjectorCommand.Power:
				e.Response = new DataPacket(e.Command.Command, this._power.ToString().ToLowerInvariant(), this._mac);
				break;

			case ProjectorCommand.DmdRedEnable:
				e.Response = new DataPacket(e.Command.Command, this._redDMD, this._mac);
				break;

			case ProjectorCommand.DmdGreenEnable:
				e.Response = new DataPacket(e.Command.Command, this._greenDMD, this._mac);
				break;

			case ProjectorCommand.DmdBlueEnable:
				e.Response = new DataPacket(e.Command.Command, this._blueDMD, this._mac);
				break;

			case ProjectorCommand.GamutTable:
				e.Response = new DataPacket(e.Command.Command, (int)this._gamutTable, this._mac);
				break;

			case ProjectorCommand.FormatterPattern:
				e.Response = new DataPacket(e.Command.Command, (int)this._formatterPattern, this._mac);
				break;

			case ProjectorCommand.Identification:
				e.Response = new DataPacket(e.Command.Command, this._identify, this._mac);
				break;

			case ProjectorCommand.Freeze:
				e.Response = new DataPacket(e.Command.Command, this._freeze, this._mac);
				break;

			case ProjectorCommand.SoftVersion:
				e.Response = new DataPacket(e.Command.Command, this._swVersion, this._mac);
				break;

			case ProjectorCommand.BoardIDVersion:
				e.Response = new DataPacket(e.Command.Command, this._boardID, this._mac);
				break;

			case ProjectorCommand.FwVersion:
				e.Response = new DataPacket(e.Command.Command, this._fwVersion, this._mac);
				break;

			case ProjectorCommand.RomVersion:
				e.Response = new DataPacket(e.Command.Command, this._romVersion, this._mac);
				break;

			case ProjectorCommand.LensVersion:
				e.Response = new DataPacket(e.Command.Command, this._lensVersion, this._mac);
				break;

			case ProjectorCommand.BoardIDVersion3d:
				e.Response = new DataPacket(e.Command.Command, this._boardID3d, this._mac);
				break;

			case ProjectorCommand.FwVersion3d:
				e.Response = new DataPacket(e.Command.Command, this._fwVersion3d, this._mac);
				break;

			case ProjectorCommand.SeqVersion:
				e.Response = new DataPacket(e.Command.Command, this._seqVersion, this._mac);
				break;

			case ProjectorCommand.ModelName:
				e.Response = new DataPacket(e.Command.Command, this._modelName, this._mac);
				break;

			case ProjectorCommand.SerialNo:
				e.Response = new DataPacket(e.Command.Command, this._serialNo, this._mac);
				break;

			case ProjectorCommand.SerialNo1:
				e.Response = new DataPacket(e.Command.Command, this._lamp1SerialNo, this._mac);
				break;

			case ProjectorCommand.SerialNo2:
				e.Response = new DataPacket(e.Command.Command, this._lamp2SerialNo, this._mac);
				break;

			case ProjectorCommand.SerialNo3:
				e.Response = new DataPacket(e.Command.Command, this._lamp3SerialNo, this._mac);
				break;

			case ProjectorCommand.SerialNo4:
				e.Response = new DataPacket(e.Command.Command, this._lamp4SerialNo, this._mac);
				break;

			case ProjectorCommand.LampHours1:
				e.Response = new DataPacket(e.Command.Command, this._lamp1Hours, this._mac);
				break;

			case ProjectorCommand.LampHours2:
				e.Response = new DataPacket(e.Command.Command, this._lamp2Hours, this._mac);
				break;

			case ProjectorCommand.LampHours3:
				e.Response = new DataPacket(e.Command.Command, this._lamp3Hours, this._mac);
				break;

			case ProjectorCommand.LampHours4:
				e.Response = new DataPacket(e.Command.Command, this._lamp4Hours, this._mac);
				break;

			case ProjectorCommand.LampStarts1:
				e.Response = new DataPacket(e.Command.Command, this._lamp1Starts, this._mac);
				break;

			case ProjectorCommand.LampStarts2:
				e.Response = new DataPacket(e.Command.Command, this._lamp2Starts, this._mac);
				break;

			case ProjectorCommand.LampStarts3:
				e.Response = new DataPacket(e.Command.Command, this._lamp3Starts, this._mac);
				break;

			case ProjectorCommand.LampStarts4:
				e.Response = new DataPacket(e.Command.Command, this._lamp4Starts, this._mac);
				break;

			// Temperatures are answered as integers even though they are set from '?'-terminated
			// text.
			case ProjectorCommand.TempInlet:
				e.Response = new DataPacket(e.Command.Command, this._inletTemp, this._mac);
				break;

			case ProjectorCommand.TempMain:
				e.Response = new DataPacket(e.Command.Command, this._dmdTemp, this._mac);
				break;

			case ProjectorCommand.EdgeBlendLeft:
				e.Response = new DataPacket(e.Command.Command, this._edgeBlendL, this._mac);
				break;

			case ProjectorCommand.EdgeBlendTop:
				e.Response = new DataPacket(e.Command.Command, this._edgeBlendT, this._mac);
				break;

			case ProjectorCommand.EdgeBlendRight:
				e.Response = new DataPacket(e.Command.Command, this._edgeBlendR, this._mac);
				break;

			case ProjectorCommand.EdgeBlendBottom:
				e.Response = new DataPacket(e.Command.Command, this._edgeBlendB, this._mac);
				break;

			case ProjectorCommand.EdgeBlendBluBottomMiddle:
				e.Response = new DataPacket(e.Command.Command, this._edgeBlendBluB, this._mac);
				break;

			case ProjectorCommand.EdgeBlendBluBottomLeft:
				e.Response = new DataPacket(e.Command.Command, this._edgeBlendBluBL, this._mac);
				break;

			case ProjectorCommand.EdgeBlendBluBottomRight:
				e.Response = new DataPacket(e.Command.Command, this._edgeBlendBluBR, this._mac);
				break;

			case ProjectorCommand.EdgeBlendBlendLevel:
				e.Response = new DataPacket(e.Command.Command, this._edgeBlendBluUnblended, this._mac);
				break;

			case ProjectorCommand.EdgeBlendBluMiddleLeft:
				e.Response = new DataPacket(e.Command.Command, this._edgeBlendBluML, this._mac);
				break;

			case ProjectorCommand.EdgeBlendBluMiddleRight:
				e.Response = new DataPacket(e.Command.Command, this._edgeBlendBluMR, this._mac);
				break;

			case ProjectorCommand.EdgeBlendBluTopMiddle:
				e.Response = new DataPacket(e.Command.Command, this._edgeBlendBluT, this._mac);
				break;

			case ProjectorCommand.EdgeBlendBluTopLeft:
				e.Response = new DataPacket(e.Command.Command, this._edgeBlendBluTL, this._mac);
				break;

			case ProjectorCommand.EdgeBlendBluTopRight:
				e.Response = new DataPacket(e.Command.Command, this._edgeBlendBluTR, this._mac);
				break;

			case ProjectorCommand.EdgeBlendBluReducedTLX1:
				e.Response = new DataPacket(e.Command.Command, this._edgeBlendBluReducedTLXY1.X, this._mac);
				break;

			case ProjectorCommand.EdgeBlendBluReducedTLY1:
				e.Response = new DataPacket(e.Command.Command, this._edgeBlendBluReducedTLXY1.Y, this._mac);
				break;

			case ProjectorCommand.EdgeBlendBluReducedTRX2:
				e.Response = new DataPacket(e.Command.Command, this._edgeBlendBluReducedTRXY2.X, this._mac);
				break;

			case ProjectorCommand.EdgeBlendBluReducedTRY2:
				e.Response = new DataPacket(e.Command.Command, this._edgeBlendBluReducedTRXY2.Y, this._mac);
				break;

			case ProjectorCommand.EdgeBlendBluReducedBLX3:
				e.Response = new DataPacket(e.Command.Command, this._edgeBlendBluReducedBLXY3.X, this._mac);
				break;

			case ProjectorCommand.EdgeBlendBluReducedBLY3:
				e.Response = new DataPacket(e.Command.Command, this._edgeBlendBluReducedBLXY3.Y, this._mac);
				break;

			case ProjectorCommand.EdgeBlendBluReducedBRX4:
				e.Response = new DataPacket(e.Command.Command, this._edgeBlendBluReducedBRXY4.X, this._mac);
				break;

			case ProjectorCommand.EdgeBlendBluReducedBRY4:
				e.Response = new DataPacket(e.Command.Command, this._edgeBlendBluReducedBRXY4.Y, this._mac);
				break;

			case ProjectorCommand.EdgeBlendBlending:
				e.Response = new DataPacket(e.Command.Command, (int)this._edgeBlendBlending, this._mac);
				break;

			case ProjectorCommand.Segmentation:
				e.Response = new DataPacket(e.Command.Command, this._segmentation, this._mac);
				break;

			case ProjectorCommand.ArrayHeight:
				e.Response = new DataPacket(e.Command.Command, this._arrayHeight, this._mac);
				break;

			case ProjectorCommand.ArrayWidth:
				e.Response = new DataPacket(e.Command.Command, this._arrayWidth, this._mac);
				break;

			case ProjectorCommand.ArrayHeightSet:
				e.Response = new DataPacket(e.Command.Command, this._arrayHSet, this._mac);
				break;

			case ProjectorCommand.ArrayWidthSet:
				e.Response = new DataPacket(e.Command.Command, this._arrayVSet, this._mac);
				break;

			case ProjectorCommand.VgaSamples:
				e.Response = new DataPacket(e.Command.Command, this._vgaSamples, this._mac);
				break;

			case ProjectorCommand.VgaPhase:
				e.Response = new DataPacket(e.Command.Command, this._vgaPhase, this._mac);
				break;

			case ProjectorCommand.OverScan:
				e.Response = new DataPacket(e.Command.Command, (int)this._overScan, this._mac);
				break;

			case ProjectorCommand.PipInput:
				e.Response = new DataPacket(e.Command.Command, (int)this._pipInput, this._mac);
				break;

			case ProjectorCommand.PipMode:
				e.Response = new DataPacket(e.Command.Command, (int)this._pipMode, this._mac);
				break;

			case ProjectorCommand.PipSize:
				e.Response = new DataPacket(e.Command.Command, (int)this._pipSize, this._mac);
				break;

			case ProjectorCommand.PipPos:
				e.Response = new DataPacket(e.Command.Command, (int)this._pipPosition, this._mac);
				break;

			case ProjectorCommand.PipHpos:
				e.Response = new DataPacket(e.Command.Command, this._pipHposition, this._mac);
				break;

			case ProjectorCommand.PipVpos:
				e.Response = new DataPacket(e.Command.Command, this._pipVposition, this._mac);
				break;

			case ProjectorCommand.SystemConfig:
				e.Response = new DataPacket(e.Command.Command, (int)this._systemConfig, this._mac);
				break;

			case ProjectorCommand.Detail:
				e.Response = new DataPacket(e.Command.Command, this._detail, this._mac);
				break;

			case ProjectorCommand.LTI:
				e.Response = new DataPacket(e.Command.Command, (int)this._ltiLevel, this._mac);
				break;

			case ProjectorCommand.CTI:
				e.Response = new DataPacket(e.Command.Command, (int)this._ctiLevel, this._mac);
				break;

			case ProjectorCommand.TRNR:
				e.Response = new DataPacket(e.Command.Command, (int)this._trnrLevel, this._mac);
				break;

			case ProjectorCommand.MNR:
				e.Response = new DataPacket(e.Command.Command, (int)this._mnrLevel, this._mac);
				break;

			case ProjectorCommand.CCS:
				e.Response = new DataPacket(e.Command.Command, this._ccsEnabled ? 1 : 0, this._mac);
				break;

			case ProjectorCommand.Latency:
				e.Response = new DataPacket(e.Command.Command, (int)this._displayMode, this._mac);
				break;

			case ProjectorCommand.Scurve:
				e.Response = new DataPacket(e.Command.Command, this._scurvePower, this._mac);
				break;

			case ProjectorCommand.SizePosEnable:
				e.Response = new DataPacket(e.Command.Command, this._sizeposEnable, this._mac);
				break;

			// The scope reply is text: the enum's integer indexes the command's own value table.
			// The set path stores an integer cast, so any stored integer must be a valid index
			// here, or this lookup throws.
			case ProjectorCommand.SizePosScope:
			{
				string[] commandValues = ProjectorParameters.GetCommandValues(e.Command.Command);
				e.Response = new DataPacket(e.Command.Command, commandValues[(int)this._sizePosScope], this._mac);
				break;
			}

			case ProjectorCommand.SizePosAspectLock:
				e.Response = new DataPacket(e.Command.Command, this._sizePosAspectLock, this._mac);
				break;

			case ProjectorCommand.ImageSizeH:
				e.Response = new DataPacket(e.Command.Command, this._horzSize, this._mac);
				break;

			case ProjectorCommand.ImageSizeV:
				e.Response = new DataPacket(e.Command.Command, this._vertSize, this._mac);
				break;

			case ProjectorCommand.BlankingEnable:
				e.Response = new DataPacket(e.Command.Command, this._enableBlanking, this._mac);
				break;

			case ProjectorCommand.BlankingT:
				e.Response = new DataPacket(e.Command.Command, this._blankingT, this._mac);
				break;

			case ProjectorCommand.BlankingB:
				e.Response = new DataPacket(e.Command.Command, this._blankingB, this._mac);
				break;

			case ProjectorCommand.BlankingL:
				e.Response = new DataPacket(e.Command.Command, this._blankingL, this._mac);
				break;

			case ProjectorCommand.BlankingR:
				e.Response = new DataPacket(e.Command.Command, this._blankingR, this._mac);
				break;

			case ProjectorCommand.IrAddress:
				e.Response = new DataPacket(e.Command.Command, this._irAddress, this._mac);
				break;

			// Same table lookup as SizePosScope, so the stored CompensationMode integer must be a
			// valid index into the CompensationMode table.
			case ProjectorCommand.CompensationMode:
			{
				string[] commandValues = ProjectorParameters.GetCommandValues(e.Command.Command);
				e.Response = new DataPacket(e.Command.Command, commandValues[(int)this._compensationMode], this._mac);
				break;
			}

			case ProjectorCommand.Compensation:
				e.Response = new DataPacket(e.Command.Command, this._compensation, this._mac);
				break;

			case ProjectorCommand.Conditioning:
				e.Response = new DataPacket(e.Command.Command, this._conditioning, this._mac);
				break;

			case ProjectorCommand.VerticalMode:
			{
				string[] commandValues = ProjectorParameters.GetCommandValues(e.Command.Command);
				e.Response = new DataPacket(e.Command.Command, commandValues[(int)this._verticalMode], this._mac);
				break;
			}

			case ProjectorCommand.Lamp1Stage1:
				e.Response = new DataPacket(e.Command.Command, (int)this._lamp1Stage, this._mac);
				break;

			case ProjectorCommand.Lamp2Stage2:
				e.Response = new DataPacket(e.Command.Command, (int)this._lamp2Stage, this._mac);
				break;

			case ProjectorCommand.Lamp3Stage3:
				e.Response = new DataPacket(e.Command.Command, (int)this._lamp3Stage, this._mac);
				break;

			case ProjectorCommand.Lamp4Stage4:
				e.Response = new DataPacket(e.Command.Command, (int)this._lamp4Stage, this._mac);
				break;

			case ProjectorCommand.DhcpLanIpAddress:
				e.Response = new DataPacket(e.Command.Command, this._lanIP, this._mac);
				break;

			case ProjectorCommand.DhcpLanSubnetMask:
				e.Response = new DataPacket(e.Command.Command, this._lanSubnet, this._mac);
				break;

			case ProjectorCommand.DhcpLanEnable:
				e.Response = new DataPacket(e.Command.Command, this._lanDHCP, this._mac);
				break;

			case ProjectorCommand.DhcpLanSerIPAddress:
				e.Response = new DataPacket(e.Command.Command, this._controlIP, this._mac);
				break;

			case ProjectorCommand.DhcpLanSerSubnetMask:
				e.Response = new DataPacket(e.Command.Command, this._controlSubnet, this._mac);
				break;

			case ProjectorCommand.DhcpLanSerEnable:
				e.Response = new DataPacket(e.Command.Command, this._controlDHCP, this._mac);
				break;

			// Warp input was stored through this same table, so it round-trips as text.
			case ProjectorCommand.WarpInput:
			{
				string[] commandValues = ProjectorParameters.GetCommandValues(e.Command.Command);
				e.Response = new DataPacket(e.Command.Command, commandValues[(int)this._warpInput], this._mac);
				break;
			}

			case ProjectorCommand.WarpFreeze:
				e.Response = new DataPacket(e.Command.Command, this._warpFreeze, this._mac);
				break;

			case ProjectorCommand.WarpEnable:
				e.Response = new DataPacket(e.Command.Command, this._warpOverlay, this._mac);
				break;

			// Recognised commands with no simulated state. The reply carries only the command and
			// MAC, so they are answered without the unknown-command error.
			case ProjectorCommand.DynamicRange:
			case ProjectorCommand.ExtColorTemp:
			case ProjectorCommand.EdgeBlendBluUniformSet:
			case ProjectorCommand.EdgeBlendBluReducedUniformDataSet:
			case ProjectorCommand.Cursor:
			case ProjectorCommand.UserPattern:
			case ProjectorCommand.PinCubic:
			case ProjectorCommand.HdmiBoardInfo:
			case ProjectorCommand.LensVertShiftIndex:
			case ProjectorCommand.LensHorzShiftIndex:
			case ProjectorCommand.LensFocusIndex:
			case ProjectorCommand.LensZoomIndex:
			case ProjectorCommand.LensInitZFIndex:
			case ProjectorCommand.FuncSpecialVersion:
			case ProjectorCommand.HlgCorrection:
			case ProjectorCommand.BlackGap:
			case ProjectorCommand.EdgeDark:
			case ProjectorCommand.DhcpLanSerializeIpAddress:
				e.Response = new DataPacket(e.Command.Command, this._mac);
				break;

			// Formats all 8 MCGD values with three decimals, separated by commas; 1.5 becomes
			// '1.500'. string.Format here uses the invariant culture's decimal separator.
			case ProjectorCommand.McgdData:
			{
				string s = string.Format(CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}", new object[]
				{
					this._mcgdData[0],
					this._mcgdData[1],
					this._mcgdData[2],
					this._mcgdData[3],
					this._mcgdData[4],
					this._mcgdData[5],
					this._mcgdData[6],
					this._mcgdData[7]
				});
				e.Response = new DataPacket(e.Command.Command, s, this._mac);
				break;
			}

			// Writes slots in the order 0 to 5, 12, 13, 8 to 11, 6, 7, which undoes the exchange
			// made when the table was stored. With a fresh table the reply is fourteen '0.000'
			// entries.
			case ProjectorCommand.Table1CgdData:
			{
				string s2 = string.Format(CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3},{8:F3},{9:F3},{10:F3},{11:F3},{12:F3},{13:F3}", new object[]
				{
					this._tcgd1Data[0],
					this._tcgd1Data[1],
					this._tcgd1Data[2],
					this._tcgd1Data[3],
					this._tcgd1Data[4],
					this._tcgd1Data[5],
					this._tcgd1Data[12],
					this._tcgd1Data[13],
					this._tcgd1Data[8],
					this._tcgd1Data[9],
					this._tcgd1Data[10],
					this._tcgd1Data[11],
					this._tcgd1Data[6],
					this._tcgd1Data[7]
				});
				e.Response = new DataPacket(e.Command.Command, s2, this._mac);
				break;
			}

			case ProjectorCommand.Table2CgdData:
			{
				// Same slot order as Table1CgdData, applied to the second table.
				string s3 = string.Format(CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3},{8:F3},{9:F3},{10:F3},{11:F3},{12:F3},{13:F3}", new object[]
				{
					this._tcgd2Data[0],
					this._tcgd2Data[1],
					this._tcgd2Data[2],
					this._tcgd2Data[3],
					this._tcgd2Data[4],
					this._tcgd2Data[5],
					this._tcgd2Data[12],
					this._tcgd2Data[13],
					this._tcgd2Data[8],
					this._tcgd2Data[9],
					this._tcgd2Data[10],
					this._tcgd2Data[11],
					this._tcgd2Data[6],
					this._tcgd2Data[7]
				});
				e.Response = new DataPacket(e.Command.Command, s3, this._mac);
				break;
			}

			// Null echoes the incoming value unchanged, giving clients a simple round-trip check.
			case ProjectorCommand.Null:
				e.Response = new DataPacket(e.Command.Command, e.Command.Value, this._mac);
				break;

			// Any command not listed here gets an error packet flagged UnknownControlCommand, with
			// its text as the value.
			default:
				e.Response = new DataPacket(e.Command.Command, "Unknown command", this._mac);
				e.Response.SetPacketError(DataPacket.PacketError.UnknownControlCommand);
				break;
			}
			// The base handler runs after e.Response is assigned, so it sees the reply built here.
			base.OnCommandReceived(sender, e);
		}

		/// <summary>
		/// Connects through the base class and, only when IsConnected is true, rebuilds the
		/// simulated state for the given projector. It returns what IsConnected reports.
		/// </summary>
		public override bool Connect(ProjectorInformation projectorInfo)
		{
			base.Connect(projectorInfo);
			bool isConnected = base.IsConnected;
			if (isConnected)
			{
				// Reset runs before identity is copied, so model, serial and MAC come from
				// projectorInfo rather than from earlier commands. The lamp values that
				// ResetDefaults set are then overwritten according to lamp count.
				this.ResetDefaults();
				this._mac = projectorInfo.MAC;
				// ModelName becomes the enum's name as text, replacing any value sent by a
				// ModelName command.
				this._modelName = projectorInfo.ModelID.ToString();
				this._modelID = projectorInfo.ModelID;
				this._serialNo = projectorInfo.SerialNo;
				// Reports the status triple right after the reset: power as it was, mute now false
				// and lamp mode 0.
				base.UpdateProjectorStatus(this._power, this._pictureMute, this._lampMode);
				Random random = new Random();
				// A lamp count of 1, 2 or 4 fills that many lamps. Any other count leaves the
				// serials and hours as they were, because ResetDefaults only replaces nulls, and
				// leaves the start counts at 0.
				switch (projectorInfo.LampCount)
				{
				case 1:
					// The serial is the prefix plus the first six digits of a seven-digit random
					// number; for example, 4823917 gives 'WXG1482391'. Next's upper bound is
					// exclusive, so 9999999 itself never occurs.
					this._lamp1SerialNo = "WXG1" + random.Next(1111111, 9999999).ToString().Substring(0, 6);
					// Hours and starts are fixed per lamp count: 10 and 11 for one lamp, 20 and 21
					// to 22 for two, 40 and 41 to 44 for four.
					this._lamp1Hours = "10";
					this._lamp1Starts = 11;
					break;

				case 2:
					this._lamp1SerialNo = "WXG1" + random.Next(1111111, 9999999).ToString().Substring(0, 6);
					this._lamp2SerialNo = "WXG2" + random.Next(1111111, 9999999).ToString().Substring(0, 6);
					this._lamp1Hours = "20";
					this._lamp2Hours = "20";
					this._lamp1Starts = 21;
					this._lamp2Starts = 22;
					break;

				case 4:
					this._lamp1SerialNo = "WXG1" + random.Next(1111111, 9999999).ToString().Substring(0, 6);
					this._lamp2SerialNo = "WXG2" + random.Next(1111111, 9999999).ToString().Substring(0, 6);
					this._lamp3SerialNo = "WXG3" + random.Next(1111111, 9999999).ToString().Substring(0, 6);
					this._lamp4SerialNo = "WXG4" + random.Next(1111111, 9999999).ToString().Substring(0, 6);
					this._lamp1Hours = "40";
					this._lamp2Hours = "40";
					this._lamp3Hours = "40";
					this._lamp4Hours = "40";
					this._lamp1Starts = 41;
					this._lamp2Starts = 42;
					this._lamp3Starts = 43;
					this._lamp4Starts = 44;
					break;
				}
				// The 3D board and firmware strings are filled only when Is3DProjector is true.
				// Otherwise they keep whatever ResetDefaults or earlier commands left.
				bool is3DProjector = this.Is3DProjector;
				if (is3DProjector)
				{
					this._fwVersion3d = "F 3D";
					this._boardID3d = "20 3D";
				}
			}
			return isConnected;
		}

		/// <summary>
		/// Returns picture, geometry, lamp, 3D, edge-blend and PiP settings to fixed defaults.
		/// Strings and gamut arrays are filled only when null, so versions, serials, lamp hours and
		/// table contents survive a reset. Power, network addresses, DHCP flags, blanking, IR
		/// address, compensation, conditioning, vertical mode, warp input, warp freeze, overlay,
		/// identify and freeze are left untouched.
		/// </summary>
		public void ResetDefaults()
		{
			// Enum settings return to named defaults. SizePosScope is set further down, while
			// CompensationMode, VerticalMode and WarpInput keep their current values.
			this._3dFrameMultiplier = FrameMultiplier3D.X2;
			this._formatterPattern = FormatterPattern.White;
			this._blackLevelOffset = BlackLevelOffset.IRE;
			this._digitalColorSpace = DigitalColorSpace.RGB;
			this._digitalRange = DigitalRange.Full;
			this._componentColorSpace = ComponentColorSpace.RGB;
			this._componentMode = ComponentSyncType.ThreeWire;
			this._3dSynchPolarity = SynchPolarity3D.Positive;
			this._displayMode = Latency.LowLatency;
			this._edgeBlendBlending = EdgeBlendBlending.Off;
			this._3dDominance = Dominance3D.Left;
			this._3dFormat = Format3D.Auto;
			this._3dDarkTime = DarkTime3D.t0us;
			this._geometryEngine = GeometryEngine.Off;
			this._testPattern = TestPattern.GreyVBars;
			this._colorTemp = ColorTemp.C5500K;
			this._aspectRatio = AspectRatio.Source;
			this._orientation = Orientation.DesktopFront;
			this._dviPort = DviPort.Digital;
			this._overScan = Overscan.P0;
			this._pipInput = PipInput.Composite1;
			this._pipMode = PipMode.Off;
			this._pipSize = PipSize.Small;
			this._pipPosition = PipPosition.TopLeft;
			this._systemConfig = SystemConfig.PIP;
			this._3gsdiStream = Stream3GSDI.Stream1;
			this._gamutTable = Gamut.Peak;
			this._ltiLevel = LumaSharpness.Off;
			this._ctiLevel = ChromaSharpness.Off;
			this._trnrLevel = RecursiveNR.Off;
			this._mnrLevel = MosquitoNR.Off;
			// A string already set by the constructor, a command or an earlier Connect is kept.
			// Only never-set strings become empty, so no reply is built from a null string.
			bool flag = this._swVersion == null;
			if (flag)
			{
				this._swVersion = string.Empty;
			}
			bool flag2 = this._fwVersion == null;
			if (flag2)
			{
				this._fwVersion = string.Empty;
			}
			bool flag3 = this._fwVersion3d == null;
			if (flag3)
			{
				this._fwVersion3d = string.Empty;
			}
			bool flag4 = this._romVersion == null;
			if (flag4)
			{
				this._romVersion = string.Empty;
			}
			bool flag5 = this._lensVersion == null;
			if (flag5)
			{
				this._lensVersion = string.Empty;
			}
			bool flag6 = this._boardID == null;
			if (flag6)
			{
				this._boardID = string.Empty;
			}
			bool flag7 = this._boardID3d == null;
			if (flag7)
			{
				this._boardID3d = string.Empty;
			}
			bool flag8 = this._seqVersion == null;
			if (flag8)
			{
				this._seqVersion = string.Empty;
			}
			bool flag9 = this._modelName == null;
			if (flag9)
			{
				this._modelName = string.Empty;
			}
			bool flag10 = this._serialNo == null;
			if (flag10)
			{
				this._serialNo = string.Empty;
			}
			bool flag11 = this._lamp1SerialNo == null;
			if (flag11)
			{
				this._lamp1SerialNo = string.Empty;
			}
			bool flag12 = this._lamp2SerialNo == null;
			if (flag12)
			{
				this._lamp2SerialNo = string.Empty;
			}
			bool flag13 = this._lamp3SerialNo == null;
			if (flag13)
			{
				this._lamp3SerialNo = string.Empty;
			}
			bool flag14 = this._lamp4SerialNo == null;
			if (flag14)
			{
				this._lamp4SerialNo = string.Empty;
			}
			bool flag15 = this._lamp1Hours == null;
			if (flag15)
			{
				this._lamp1Hours = string.Empty;
			}
			bool flag16 = this._lamp2Hours == null;
			if (flag16)
			{
				this._lamp2Hours = string.Empty;
			}
			bool flag17 = this._lamp3Hours == null;
			if (flag17)
			{
				this._lamp3Hours = string.Empty;
			}
			bool flag18 = this._lamp4Hours == null;
			if (flag18)
			{
				this._lamp4Hours = string.Empty;
			}
			// Corner and reduced-blend points return to the origin.
			this._4cornerUL = Point.Empty;
			this._4cornerUR = Point.Empty;
			this._4cornerLL = Point.Empty;
			this._4cornerLR = Point.Empty;
			this._edgeBlendBluReducedTLXY1 = Point.Empty;
			this._edgeBlendBluReducedTRXY2 = Point.Empty;
			this._edgeBlendBluReducedBLXY3 = Point.Empty;
			this._edgeBlendBluReducedBRXY4 = Point.Empty;
			// Numeric picture and geometry values return to 0. The exceptions are PiP position at
			// 50, temperatures at 21 and 33, lamp power at 100 and image size at 100.
			this._input = 0;
			this._lampMode = 0;
			this._3dSynchOffset = 0;
			this._brightness = 0;
			this._contrast = 0;
			this._degammaTable = 0;
			this._hue = 0;
			this._saturation = 0;
			this._sharpness = 0;
			this._redLift = 0;
			this._greenLift = 0;
			this._blueLift = 0;
			this._redGain = 0;
			this._greenGain = 0;
			this._blueGain = 0;
			this._horzPosition = 0;
			this._vertPosition = 0;
			this._horzKeystone = 0;
			this._vertKeystone = 0;
			this._pinBarrel = 0;
			this._rotation = 0;
			this._vgaSamples = 0;
			this._vgaPhase = 0;
			this._pipHposition = 50;
			this._pipVposition = 50;
			this._detail = 0;
			this._scurvePower = 0;
			// The warp slot returns to Orig here, while the warp input and overlay flags stay as
			// they are.
			this._warpSlot = WarpSlot.Orig;
			this._inletTemp = 21;
			this._dmdTemp = 33;
			this._lampPower = 100;
			// Start counts go to 0; Connect then applies its per-lamp-count values.
			this._lamp1Starts = 0;
			this._lamp2Starts = 0;
			this._lamp3Starts = 0;
			this._lamp4Starts = 0;
			this._edgeBlendT = 0;
			this._edgeBlendB = 0;
			this._edgeBlendL = 0;
			this._edgeBlendR = 0;
			this._edgeBlendBluT = 0;
			this._edgeBlendBluTL = 0;
			this._edgeBlendBluTR = 0;
			this._edgeBlendBluB = 0;
			this._edgeBlendBluBL = 0;
			this._edgeBlendBluBR = 0;
			this._edgeBlendBluUnblended = 0;
			this._edgeBlendBluML = 0;
			this._edgeBlendBluMR = 0;
			// The array returns to a single 1 by 1 unit with position 0.
			this._arrayWidth = 1;
			this._arrayHeight = 1;
			this._arrayHSet = 0;
			this._arrayVSet = 0;
			this._ccsEnabled = false;
			// Mute is cleared here without a status report. Connect sends one afterwards, but a
			// direct call needs a following status update for the base class to see the new mute
			// and lamp mode.
			this._pictureMute = false;
			this._dviBoostEq = false;
			this._3dEnable = false;
			this._redDMD = true;
			this._greenDMD = true;
			this._blueDMD = true;
			this._segmentation = false;
			this._lamp1Stage = LampStage.Normal;
			this._lamp2Stage = LampStage.Normal;
			this._lamp3Stage = LampStage.Normal;
			this._lamp4Stage = LampStage.Normal;
			this._sizeposEnable = false;
			this._sizePosScope = SizePosScope.Global;
			// Aspect lock defaults on, and image size is set to 100 in both directions.
			this._sizePosAspectLock = true;
			this._horzSize = 100;
			this._vertSize = 100;
			// Arrays are reallocated only when missing, so gamut data loaded before a reset stays.
			bool flag19 = this._mcgdData == null;
			if (flag19)
			{
				this._mcgdData = new float[8];
			}
			bool flag20 = this._tcgd1Data == null;
			if (flag20)
			{
				this._tcgd1Data = new float[14];
			}
			bool flag21 = this._tcgd2Data == null;
			if (flag21)
			{
				this._tcgd2Data = new float[14];
			}
		}

		/// <summary>
		/// Fixed to false for this model. Connect reads it to decide whether to fill the 3D version
		/// strings.
		/// </summary>
		public override bool Is3DProjector
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Reflects the last ModelName command value or, after Connect, the ModelID enum name.
		/// </summary>
		public override string ModelName
		{
			get
			{
				return this._modelName;
			}
		}

		public override ModelType ModelID
		{
			get
			{
				return this._modelID;
			}
		}

		/// <summary>
		/// Taken from projectorInfo in Connect, or replaced by a SerialNo command.
		/// </summary>
		public override string SerialNo
		{
			get
			{
				return this._serialNo;
			}
		}

		/// <summary>
		/// Shutter maps to picture mute. The setter reports status only on a real change, so
		/// assigning the current value does nothing.
		/// </summary>
		public override bool Shutter
		{
			get
			{
				return this._pictureMute;
			}
			set
			{
				bool flag = value != this._pictureMute;
				if (flag)
				{
					this._pictureMute = value;
					base.UpdateProjectorStatus(this._power, this._pictureMute, this._lampMode);
				}
			}
		}

		/// <summary>
		/// Same change-only reporting as Shutter; the reported triple carries the new power value.
		/// </summary>
		public override bool Power
		{
			get
			{
				return this._power;
			}
			set
			{
				bool flag = value != this._power;
				if (flag)
				{
					this._power = value;
					base.UpdateProjectorStatus(this._power, this._pictureMute, this._lampMode);
				}
			}
		}

		/// <summary>
		/// A change is reported together with the power and mute values in one
		/// UpdateProjectorStatus call.
		/// </summary>
		public int LampMode
		{
			get
			{
				return this._lampMode;
			}
			set
			{
				bool flag = value != this._lampMode;
				if (flag)
				{
					this._lampMode = value;
					base.UpdateProjectorStatus(this._power, this._pictureMute, this._lampMode);
				}
			}
		}

		/// <summary>
		/// Direct access to the 3D frame multiplier. Like the settings below, it has no side
		/// effects and no range check.
		/// </summary>
		public FrameMultiplier3D FrameMult1iplier3D
		{
			get
			{
				return this._3dFrameMultiplier;
			}
			set
			{
				this._3dFrameMultiplier = value;
			}
		}

		public int SynchOffset3D
		{
			get
			{
				return this._3dSynchOffset;
			}
			set
			{
				this._3dSynchOffset = value;
			}
		}

		public FormatterPattern FormatterPattern
		{
			get
			{
				return this._formatterPattern;
			}
			set
			{
				this._formatterPattern = value;
			}
		}

		public BlackLevelOffset BlackLevelOffset
		{
			get
			{
				return this._blackLevelOffset;
			}
			set
			{
				this._blackLevelOffset = value;
			}
		}

		public DigitalColorSpace DigitalColorSpace
		{
			get
			{
				return this._digitalColorSpace;
			}
			set
			{
				this._digitalColorSpace = value;
			}
		}

		public DigitalRange DigitalRange
		{
			get
			{
				return this._digitalRange;
			}
			set
			{
				this._digitalRange = value;
			}
		}

		public ComponentColorSpace ComponentColorSpace
		{
			get
			{
				return this._componentColorSpace;
			}
			set
			{
				this._componentColorSpace = value;
			}
		}

		public ComponentSyncType ComponentSyncType
		{
			get
			{
				return this._componentMode;
			}
			set
			{
				this._componentMode = value;
			}
		}

		/// <summary>
		/// The enum value must be a valid index into the ThreeDSyncPol parameter table, because the
		/// SynchroPol3D reply looks it up there.
		/// </summary>
		public SynchPolarity3D SynchPolarity3D
		{
			get
			{
				return this._3dSynchPolarity;
			}
			set
			{
				this._3dSynchPolarity = value;
			}
		}

		/// <summary>
		/// Must be a valid index into the ThreeDDominance parameter table for the Dominance3D
		/// reply.
		/// </summary>
		public Dominance3D Dominance3D
		{
			get
			{
				return this._3dDominance;
			}
			set
			{
				this._3dDominance = value;
			}
		}

		/// <summary>
		/// Assign only values from 0 to 4, or the Format3D query throws when it indexes its
		/// five-name list.
		/// </summary>
		public Format3D Format3D
		{
			get
			{
				return this._3dFormat;
			}
			set
			{
				this._3dFormat = value;
			}
		}

		public DarkTime3D DarkTime3D
		{
			get
			{
				return this._3dDarkTime;
			}
			set
			{
				this._3dDarkTime = value;
			}
		}

		/// <summary>
		/// A plain integer index with no validation; the Input command stores and answers the same
		/// field.
		/// </summary>
		public int Input
		{
			get
			{
				return this._input;
			}
			set
			{
				this._input = value;
			}
		}

		public TestPattern TestPattern
		{
			get
			{
				return this._testPattern;
			}
			set
			{
				this._testPattern = value;
			}
		}

		public ColorTemp ColorTemp
		{
			get
			{
				return this._colorTemp;
			}
			set
			{
				this._colorTemp = value;
			}
		}

		public AspectRatio AspectRatio
		{
			get
			{
				return this._aspectRatio;
			}
			set
			{
				this._aspectRatio = value;
			}
		}

		public Orientation Orientation
		{
			get
			{
				return this._orientation;
			}
			set
			{
				this._orientation = value;
			}
		}

		public DviPort DviPort
		{
			get
			{
				return this._dviPort;
			}
			set
			{
				this._dviPort = value;
			}
		}

		public Stream3GSDI Stream3GSDI
		{
			get
			{
				return this._3gsdiStream;
			}
			set
			{
				this._3gsdiStream = value;
			}
		}

		public Gamut GamutTable
		{
			get
			{
				return this._gamutTable;
			}
			set
			{
				this._gamutTable = value;
			}
		}

		/// <summary>
		/// Lamp serials are read-only here. They change only through Connect, the SerialNo1 to
		/// SerialNo4 commands, or ResetDefaults when null.
		/// </summary>
		public string Lamp1SerialNo
		{
			get
			{
				return this._lamp1SerialNo;
			}
		}

		public string Lamp2SerialNo
		{
			get
			{
				return this._lamp2SerialNo;
			}
		}

		public string Lamp3SerialNo
		{
			get
			{
				return this._lamp3SerialNo;
			}
		}

		public string Lamp4SerialNo
		{
			get
			{
				return this._lamp4SerialNo;
			}
		}

		/// <summary>
		/// Returns a copy of the struct. To move one axis, read the point, modify it and assign the
		/// whole point back.
		/// </summary>
		public Point Corner4UL
		{
			get
			{
				return this._4cornerUL;
			}
			set
			{
				this._4cornerUL = value;
			}
		}

		public Point Corner4UR
		{
			get
			{
				return this._4cornerUR;
			}
			set
			{
				this._4cornerUR = value;
			}
		}

		public Point Corner4LL
		{
			get
			{
				return this._4cornerLL;
			}
			set
			{
				this._4cornerLL = value;
			}
		}

		public Point Corner4LR
		{
			get
			{
				return this._4cornerLR;
			}
			set
			{
				this._4cornerLR = value;
			}
		}

		/// <summary>
		/// Picture levels are stored with no range clamp and return to 0 on reset.
		/// </summary>
		public int Brightness
		{
			get
			{
				return this._brightness;
			}
			set
			{
				this._brightness = value;
			}
		}

		public int Contrast
		{
			get
			{
				return this._contrast;
			}
			set
			{
				this._contrast = value;
			}
		}

		/// <summary>
		/// Reads the de-gamma table index that the Gamma command stores.
		/// </summary>
		public int Gamma
		{
			get
			{
				return this._degammaTable;
			}
			set
			{
				this._degammaTable = value;
			}
		}

		public int Hue
		{
			get
			{
				return this._hue;
			}
			set
			{
				this._hue = value;
			}
		}

		public int Saturation
		{
			get
			{
				return this._saturation;
			}
			set
			{
				this._saturation = value;
			}
		}

		public int Sharpness
		{
			get
			{
				return this._sharpness;
			}
			set
			{
				this._sharpness = value;
			}
		}

		public int RedLift
		{
			get
			{
				return this._redLift;
			}
			set
			{
				this._redLift = value;
			}
		}

		public int GreenLift
		{
			get
			{
				return this._greenLift;
			}
			set
			{
				this._greenLift = value;
			}
		}

		public int BlueLift
		{
			get
			{
				return this._blueLift;
			}
			set
			{
				this._blueLift = value;
			}
		}

		public int RedGain
		{
			get
			{
				return this._redGain;
			}
			set
			{
				this._redGain = value;
			}
		}

		public int GreenGain
		{
			get
			{
				return this._greenGain;
			}
			set
			{
				this._greenGain = value;
			}
		}

		public int BlueGain
		{
			get
			{
				return this._blueGain;
			}
			set
			{
				this._blueGain = value;
			}
		}

		public int HorzPosition
		{
			get
			{
				return this._horzPosition;
			}
			set
			{
				this._horzPosition = value;
			}
		}

		public int VertPosition
		{
			get
			{
				return this._vertPosition;
			}
			set
			{
				this._vertPosition = value;
			}
		}

		public GeometryEngine GeometryEngine
		{
			get
			{
				return this._geometryEngine;
			}
			set
			{
				this._geometryEngine = value;
			}
		}

		public int HorzKeystone
		{
			get
			{
				return this._horzKeystone;
			}
			set
			{
				this._horzKeystone = value;
			}
		}

		public int VertKeystone
		{
			get
			{
				return this._vertKeystone;
			}
			set
			{
				this._vertKeystone = value;
			}
		}

		/// <summary>
		/// The value carried by the Lens command.
		/// </summary>
		public int PinBarrel
		{
			get
			{
				return this._pinBarrel;
			}
			set
			{
				this._pinBarrel = value;
			}
		}

		/// <summary>
		/// The value carried by the Picture command.
		/// </summary>
		public int Rotation
		{
			get
			{
				return this._rotation;
			}
			set
			{
				this._rotation = value;
			}
		}

		/// <summary>
		/// Defaults to 100 and is answered as an integer by the LampPower command.
		/// </summary>
		public int LampPower
		{
			get
			{
				return this._lampPower;
			}
			set
			{
				this._lampPower = value;
			}
		}

		/// <summary>
		/// Lamp hours are text as received or generated, with no numeric parsing.
		/// </summary>
		public string Lamp1Hours
		{
			get
			{
				return this._lamp1Hours;
			}
		}

		public string Lamp2Hours
		{
			get
			{
				return this._lamp2Hours;
			}
		}

		public string Lamp3Hours
		{
			get
			{
				return this._lamp3Hours;
			}
		}

		public string Lamp4Hours
		{
			get
			{
				return this._lamp4Hours;
			}
		}

		/// <summary>
		/// Read-only. Connect sets start counts per lamp count and the LampStarts commands
		/// overwrite them.
		/// </summary>
		public int Lamp1Starts
		{
			get
			{
				return this._lamp1Starts;
			}
		}

		public int Lamp2Starts
		{
			get
			{
				return this._lamp2Starts;
			}
		}

		public int Lamp3Starts
		{
			get
			{
				return this._lamp3Starts;
			}
		}

		public int Lamp4Starts
		{
			get
			{
				return this._lamp4Starts;
			}
		}

		public bool DviBoostEq
		{
			get
			{
				return this._dviBoostEq;
			}
			set
			{
				this._dviBoostEq = value;
			}
		}

		public bool Enable3D
		{
			get
			{
				return this._3dEnable;
			}
			set
			{
				this._3dEnable = value;
			}
		}

		/// <summary>
		/// Channel enables default to true after a reset.
		/// </summary>
		public bool RedDMD
		{
			get
			{
				return this._redDMD;
			}
			set
			{
				this._redDMD = value;
			}
		}

		public bool GreenDMD
		{
			get
			{
				return this._greenDMD;
			}
			set
			{
				this._greenDMD = value;
			}
		}

		public bool BlueDMD
		{
			get
			{
				return this._blueDMD;
			}
			set
			{
				this._blueDMD = value;
			}
		}

		/// <summary>
		/// Two TCGD tables exist, matching Tcgd1Data and Tcgd2Data.
		/// </summary>
		public int TcgdCount
		{
			get
			{
				return 2;
			}
		}

		/// <summary>
		/// Returns the live array, not a copy, so a caller writing into it changes what the next
		/// McgdData reply formats.
		/// </summary>
		public float[] McgdData
		{
			get
			{
				return this._mcgdData;
			}
		}

		/// <summary>
		/// Also the live array, held in storage order with entries 6 to 7 and 12 to 13 exchanged
		/// relative to what the command carried.
		/// </summary>
		public float[] Tcgd1Data
		{
			get
			{
				return this._tcgd1Data;
			}
		}

		public float[] Tcgd2Data
		{
			get
			{
				return this._tcgd2Data;
			}
		}

		/// <summary>
		/// Read-only. The TempInlet command changes it, and ResetDefaults returns it to 21.
		/// </summary>
		public int InletTemp
		{
			get
			{
				return this._inletTemp;
			}
		}

		public int DmdTemp
		{
			get
			{
				return this._dmdTemp;
			}
		}

		/// <summary>
		/// Read-only to callers; the SoftVersion command is the only way to change it after
		/// construction.
		/// </summary>
		public string SoftwareVersion
		{
			get
			{
				return this._swVersion;
			}
		}

		public string FirmwareVersion
		{
			get
			{
				return this._fwVersion;
			}
		}

		public string FirmwareVersion3D
		{
			get
			{
				return this._fwVersion3d;
			}
		}

		public string ROMVersion
		{
			get
			{
				return this._romVersion;
			}
		}

		public string BoardID
		{
			get
			{
				return this._boardID;
			}
		}

		public string BoardID3D
		{
			get
			{
				return this._boardID3d;
			}
		}

		public string LensVersion
		{
			get
			{
				return this._lensVersion;
			}
		}

		public string SequenceVersion
		{
			get
			{
				return this._seqVersion;
			}
		}

		/// <summary>
		/// Reduced-blend corner. Like the warp corners, a copy is returned, so assign a whole point
		/// to change it.
		/// </summary>
		public Point EdgeBlendBluReducedTLXY1
		{
			get
			{
				return this._edgeBlendBluReducedTLXY1;
			}
			set
			{
				this._edgeBlendBluReducedTLXY1 = value;
			}
		}

		public Point EdgeBlendBluReducedTRXY2
		{
			get
			{
				return this._edgeBlendBluReducedTRXY2;
			}
			set
			{
				this._edgeBlendBluReducedTRXY2 = value;
			}
		}

		public Point EdgeBlendBluReducedBLXY3
		{
			get
			{
				return this._edgeBlendBluReducedBLXY3;
			}
			set
			{
				this._edgeBlendBluReducedBLXY3 = value;
			}
		}

		public Point EdgeBlendBluReducedBRXY4
		{
			get
			{
				return this._edgeBlendBluReducedBRXY4;
			}
			set
			{
				this._edgeBlendBluReducedBRXY4 = value;
			}
		}

		public int EdgeBlendT
		{
			get
			{
				return this._edgeBlendT;
			}
			set
			{
				this._edgeBlendT = value;
			}
		}

		public int EdgeBlendB
		{
			get
			{
				return this._edgeBlendB;
			}
			set
			{
				this._edgeBlendB = value;
			}
		}

		public int EdgeBlendL
		{
			get
			{
				return this._edgeBlendL;
			}
			set
			{
				this._edgeBlendL = value;
			}
		}

		public int EdgeBlendR
		{
			get
			{
				return this._edgeBlendR;
			}
			set
			{
				this._edgeBlendR = value;
			}
		}

		public int EdgeBlendBluT
		{
			get
			{
				return this._edgeBlendBluT;
			}
			set
			{
				this._edgeBlendBluT = value;
			}
		}

		public int EdgeBlendBluTL
		{
			get
			{
				return this._edgeBlendBluTL;
			}
			set
			{
				this._edgeBlendBluTL = value;
			}
		}

		public int EdgeBlendBluTR
		{
			get
			{
				return this._edgeBlendBluTR;
			}
			set
			{
				this._edgeBlendBluTR = value;
			}
		}

		public int EdgeBlendBluB
		{
			get
			{
				return this._edgeBlendBluB;
			}
			set
			{
				this._edgeBlendBluB = value;
			}
		}

		public int EdgeBlendBluBL
		{
			get
			{
				return this._edgeBlendBluBL;
			}
			set
			{
				this._edgeBlendBluBL = value;
			}
		}

		public int EdgeBlendBluBR
		{
			get
			{
				return this._edgeBlendBluBR;
			}
			set
			{
				this._edgeBlendBluBR = value;
			}
		}

		/// <summary>
		/// Backed by the value that the EdgeBlendBlendLevel command sets.
		/// </summary>
		public int EdgeBlendBluUnblended
		{
			get
			{
				return this._edgeBlendBluUnblended;
			}
			set
			{
				this._edgeBlendBluUnblended = value;
			}
		}

		public int EdgeBlendBluMiddleL
		{
			get
			{
				return this._edgeBlendBluML;
			}
			set
			{
				this._edgeBlendBluML = value;
			}
		}

		public int EdgeBlendBluMiddleR
		{
			get
			{
				return this._edgeBlendBluMR;
			}
			set
			{
				this._edgeBlendBluMR = value;
			}
		}

		public bool Segmentation
		{
			get
			{
				return this._segmentation;
			}
			set
			{
				this._segmentation = value;
			}
		}

		/// <summary>
		/// No lower bound is enforced here; ResetDefaults sets both dimensions to 1.
		/// </summary>
		public int ArrayHeight
		{
			get
			{
				return this._arrayHeight;
			}
			set
			{
				this._arrayHeight = value;
			}
		}

		public int ArrayWidth
		{
			get
			{
				return this._arrayWidth;
			}
			set
			{
				this._arrayWidth = value;
			}
		}

		/// <summary>
		/// ResetDefaults sets this value and ArrayVSet to 0.
		/// </summary>
		public int ArrayHSet
		{
			get
			{
				return this._arrayHSet;
			}
			set
			{
				this._arrayHSet = value;
			}
		}

		public int ArrayVSet
		{
			get
			{
				return this._arrayVSet;
			}
			set
			{
				this._arrayVSet = value;
			}
		}

		/// <summary>
		/// Stored in _displayMode and round-trips as an integer through the Latency command.
		/// </summary>
		public Latency Latency
		{
			get
			{
				return this._displayMode;
			}
			set
			{
				this._displayMode = value;
			}
		}

		/// <summary>
		/// Blending returns to Off on reset and round-trips as an integer.
		/// </summary>
		public EdgeBlendBlending EdgeBlendBlending
		{
			get
			{
				return this._edgeBlendBlending;
			}
			set
			{
				this._edgeBlendBlending = value;
			}
		}

		public Overscan OverScan
		{
			get
			{
				return this._overScan;
			}
			set
			{
				this._overScan = value;
			}
		}

		public PipInput PipInput
		{
			get
			{
				return this._pipInput;
			}
			set
			{
				this._pipInput = value;
			}
		}

		public PipMode PipMode
		{
			get
			{
				return this._pipMode;
			}
			set
			{
				this._pipMode = value;
			}
		}

		public PipSize PipSize
		{
			get
			{
				return this._pipSize;
			}
			set
			{
				this._pipSize = value;
			}
		}

		public PipPosition PipPosition
		{
			get
			{
				return this._pipPosition;
			}
			set
			{
				this._pipPosition = value;
			}
		}

		/// <summary>
		/// PiP position defaults to 50 in the constructor and after a reset.
		/// </summary>
		public int PipHposition
		{
			get
			{
				return this._pipHposition;
			}
			set
			{
				this._pipHposition = value;
			}
		}

		public int PipVposition
		{
			get
			{
				return this._pipVposition;
			}
			set
			{
				this._pipVposition = value;
			}
		}

		public SystemConfig SystemConfig
		{
			get
			{
				return this._systemConfig;
			}
			set
			{
				this._systemConfig = value;
			}
		}

		public LumaSharpness LtiLevel
		{
			get
			{
				return this._ltiLevel;
			}
			set
			{
				this._ltiLevel = value;
			}
		}

		public ChromaSharpness CtiLevel
		{
			get
			{
				return this._ctiLevel;
			}
			set
			{
				this._ctiLevel = value;
			}
		}

		public RecursiveNR TrnrLevel
		{
			get
			{
				return this._trnrLevel;
			}
			set
			{
				this._trnrLevel = value;
			}
		}

		public MosquitoNR MnrLevel
		{
			get
			{
				return this._mnrLevel;
			}
			set
			{
				this._mnrLevel = value;
			}
		}

		public int VGASamples
		{
			get
			{
				return this._vgaSamples;
			}
			set
			{
				this._vgaSamples = value;
			}
		}

		public int VGAPhase
		{
			get
			{
				return this._vgaPhase;
			}
			set
			{
				this._vgaPhase = value;
			}
		}

		public int Detail
		{
			get
			{
				return this._detail;
			}
			set
			{
				this._detail = value;
			}
		}

		public int ScurvePower
		{
			get
			{
				return this._scurvePower;
			}
			set
			{
				this._scurvePower = value;
			}
		}

		/// <summary>
		/// Stored as a bool but carried as 1 or 0 by the CCS command.
		/// </summary>
		public bool CcsEnabled
		{
			get
			{
				return this._ccsEnabled;
			}
			set
			{
				this._ccsEnabled = value;
			}
		}

		/// <summary>
		/// Read-only here. Stages are set through their stage commands and return to Normal on
		/// reset.
		/// </summary>
		public LampStage Lamp1Stage
		{
			get
			{
				return this._lamp1Stage;
			}
		}

		public LampStage Lamp2Stage
		{
			get
			{
				return this._lamp2Stage;
			}
		}

		public LampStage Lamp3Stage
		{
			get
			{
				return this._lamp3Stage;
			}
		}

		public LampStage Lamp4Stage
		{
			get
			{
				return this._lamp4Stage;
			}
		}

		public bool SizePositionEnable
		{
			get
			{
				return this._sizeposEnable;
			}
			set
			{
				this._sizeposEnable = value;
			}
		}

		/// <summary>
		/// The enum value must index the SizePosScope command table, because the query reply looks
		/// it up there.
		/// </summary>
		public SizePosScope SizePositionScope
		{
			get
			{
				return this._sizePosScope;
			}
			set
			{
				this._sizePosScope = value;
			}
		}

		public bool SizePositionAspectLock
		{
			get
			{
				return this._sizePosAspectLock;
			}
			set
			{
				this._sizePosAspectLock = value;
			}
		}

		/// <summary>
		/// Blanking settings are not touched by ResetDefaults, so they persist across reconnects.
		/// </summary>
		public bool EnableBlanking
		{
			get
			{
				return this._enableBlanking;
			}
			set
			{
				this._enableBlanking = value;
			}
		}

		/// <summary>
		/// Defaults to 100 after a reset, the same as VertSize.
		/// </summary>
		public int HorzSize
		{
			get
			{
				return this._horzSize;
			}
			set
			{
				this._horzSize = value;
			}
		}

		public int VertSize
		{
			get
			{
				return this._vertSize;
			}
			set
			{
				this._vertSize = value;
			}
		}

		public int BlankingT
		{
			get
			{
				return this._blankingT;
			}
			set
			{
				this._blankingT = value;
			}
		}

		public int BlankingB
		{
			get
			{
				return this._blankingB;
			}
			set
			{
				this._blankingB = value;
			}
		}

		public int BlankingL
		{
			get
			{
				return this._blankingL;
			}
			set
			{
				this._blankingL = value;
			}
		}

		public int BlankingR
		{
			get
			{
				return this._blankingR;
			}
			set
			{
				this._blankingR = value;
			}
		}

		/// <summary>
		/// Stored and answered as an integer; a reset leaves it unchanged.
		/// </summary>
		public int IrAddress
		{
			get
			{
				return this._irAddress;
			}
			set
			{
				this._irAddress = value;
			}
		}

		/// <summary>
		/// The stored integer must index the CompensationMode command table for the query reply to
		/// succeed.
		/// </summary>
		public CompensationMode CompensationMode
		{
			get
			{
				return this._compensationMode;
			}
			set
			{
				this._compensationMode = value;
			}
		}

		public int Compensation
		{
			get
			{
				return this._compensation;
			}
			set
			{
				this._compensation = value;
			}
		}

		public bool Conditioning
		{
			get
			{
				return this._conditioning;
			}
			set
			{
				this._conditioning = value;
			}
		}

		/// <summary>
		/// Round-trips through the VerticalMode command table for both set and reply; ResetDefaults
		/// does not touch it.
		/// </summary>
		public VerticalMode VerticalMode
		{
			get
			{
				return this._verticalMode;
			}
			set
			{
				this._verticalMode = value;
			}
		}

		/// <summary>
		/// Control network address, answered by DhcpLanSerIPAddress. It is independent of the LAN
		/// pair used for warp.
		/// </summary>
		public string ControlIP
		{
			get
			{
				return this._controlIP;
			}
			set
			{
				this._controlIP = value;
			}
		}

		public string ControlSubnet
		{
			get
			{
				return this._controlSubnet;
			}
			set
			{
				this._controlSubnet = value;
			}
		}

		public bool ControlDHCP
		{
			get
			{
				return this._controlDHCP;
			}
			set
			{
				this._controlDHCP = value;
			}
		}

		/// <summary>
		/// Assigning here changes ConnectionIP too, since both read _lanIP.
		/// </summary>
		public string LanIP
		{
			get
			{
				return this._lanIP;
			}
			set
			{
				this._lanIP = value;
			}
		}

		public string LanSubnet
		{
			get
			{
				return this._lanSubnet;
			}
			set
			{
				this._lanSubnet = value;
			}
		}

		public bool LanDHCP
		{
			get
			{
				return this._lanDHCP;
			}
			set
			{
				this._lanDHCP = value;
			}
		}

		/// <summary>
		/// The slot is set and reported as an integer; ResetDefaults returns it to Orig.
		/// </summary>
		public WarpSlot WarpSlot
		{
			get
			{
				return this._warpSlot;
			}
			set
			{
				this._warpSlot = value;
			}
		}

		/// <summary>
		/// The warp input round-trips as text through its command value table.
		/// </summary>
		public WarpInput WarpInput
		{
			get
			{
				return this._warpInput;
			}
			set
			{
				this._warpInput = value;
			}
		}

		/// <summary>
		/// Reported by the WarpEnable command. It is separate from WarpEnabled, which stays true.
		/// </summary>
		public bool WarpOverlay
		{
			get
			{
				return this._warpOverlay;
			}
			set
			{
				this._warpOverlay = value;
			}
		}

		/// <summary>
		/// The frozen state is stored and echoed; ResetDefaults leaves it unchanged.
		/// </summary>
		public bool WarpFreeze
		{
			get
			{
				return this._warpFreeze;
			}
			set
			{
				this._warpFreeze = value;
			}
		}
	}
}
