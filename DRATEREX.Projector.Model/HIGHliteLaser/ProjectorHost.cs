/*
 * Keeps every setting of one simulated projector in private fields and answers each incoming
 * command from those fields. OnCommandReceived works in two passes: a data packet first has its
 * value written to the matching field, then a second switch, which every command reaches, applies
 * any reset and builds e.Response from the current fields, so a set is answered with the value it
 * just stored. Connect asks the base class to connect, seeds the fields through ResetDefaults,
 * then loads identity from the ProjectorInformation it is given. The public properties read and
 * write the same fields the handler uses, so a change made through a property shows up in the next
 * query reply, and a command's change shows up in the properties.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using DRATEREX.Tools;
using DRATEREX.Tools.Comms;
using Encoding = System.Text.Encoding;

namespace DRATEREX.Projector.Model.HIGHliteLaser {
    /// <summary>
    /// The base class supplies Connect, IsConnected, UpdateProjectorStatus and OnCommandReceived,
    /// which this class overrides or calls; everything the projector reports lives in the fields
    /// below, and nothing is read back from the base class except IsConnected.
    /// </summary>
    public sealed class ProjectorHost : DRATEREX.Projector.ProjectorHost, IGamutData, IEdgeBlendData {
        /// <summary>
        /// Set only by Connect from ProjectorInformation.ModelID, and returned by both ModelID and
        /// ModelType; a ModelName command changes the text name but never this value.
        /// </summary>
        private ModelType _modelID;
        private Dominance3D _3dDominance;
        private Format3D _3dFormat;
        private DarkTime3D _3dDarkTime;
        private TestPattern _testPattern;
        private ColorTemp _colorTemp;
        private ColorGamut _colorGamut;
        private AspectRatio _aspectRatio;
        private Orientation _orientation;
        private Overscan _overScan;
        private ColorSpace _colorSpace;
        private Display24P3DMode _mode24p3D;
        private BlankScreen _blankScreen;
        private MemoryPreset _recallPreset;
        private MemoryPreset _savePreset;
        private Trigger _trigger1;
        private Trigger _trigger2;
        /// <summary>
        /// Reset from its own ActiveSource entry in ProjectorParameters, not from the Input
        /// default, so after a reset the two can hold different values.
        /// </summary>
        private Input _activeSource;
        private Input _input;
        private LaserMode _laserMode;
        private Warp.WarpCustomMode _warpCustomMode;
        private Warp.WarpDB9Mode _warpDB9Mode;
        private OSDMenuPosition _osdMenuPos;
        private OSDTransparency _osdTransparency;
        private OSDTimer _osdTimer;
        /// <summary>
        /// Set only in the constructor and read only by the SoftVersion property; SoftVersion and
        /// SoftwareVersion commands store into and report _swVersion1 instead, so after a set the
        /// property and the command reply can differ.
        /// </summary>
        private string _softVersion;
        private string _swVersion1;
        private string _swVersion2;
        private string _modelName;
        private string _serialNo;
        private string _laserHours;
        private string _lanIP;
        private string _lanSubnet;
        private string _lanGateway;
        private string _lanDNS;
        private string _signal;
        private string _hRefresh;
        private string _vRefresh;
        private string _pixelClock;
        /// <summary>
        /// Point is a value type, so the handler writes X and Y straight into these fields, one
        /// coordinate per command; Point.Empty, that is (0,0), is the value both WarpReset and
        /// ResetDefaults put back.
        /// </summary>
        private Point _4cornerUL;
        private Point _4cornerUR;
        private Point _4cornerLL;
        private Point _4cornerLR;
        /// <summary>
        /// Only ResetDefaults, which sets 1, and a LaserStatus data packet change this; the
        /// LaserStatus property has no setter.
        /// </summary>
        private int _laserStatus;
        private int _3dSynchOffset;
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
        private int _gamma;
        private int _laserPower;
        private int _edgeBlendT;
        private int _edgeBlendB;
        private int _edgeBlendL;
        private int _edgeBlendR;
        private int _edgeBlendBluT;
        private int _edgeBlendBluB;
        private int _edgeBlendBluL;
        private int _edgeBlendBluR;
        /// <summary>
        /// A set of EdgeBlendBLUAll copies its value into the red, green and blue fields below, but
        /// setting one colour never updates this field, so after per-colour sets it still reports
        /// the last All value rather than anything derived from the three.
        /// </summary>
        private int _edgeBlendBluAll;
        private int _edgeBlendBluRed;
        private int _edgeBlendBluGreen;
        private int _edgeBlendBluBlue;
        /// <summary>
        /// Reached only through the VirtualComPort property; no command reads or writes it and no
        /// reset changes it.
        /// </summary>
        private int _virtualComPort;
        private bool _edgeBlendStatus;
        private bool _edgeBlendAlignPattern;
        private bool _power;
        /// <summary>
        /// Backs both the Shutter command and the Shutter property; both paths pass it together
        /// with _power to UpdateProjectorStatus.
        /// </summary>
        private bool _pictureMute;
        private bool _adaptiveContrast;
        private bool _autoPowerOff;
        private bool _autoPowerOn;
        private bool _startupLogo;
        private bool _autoSource;
        private bool _lanDHCP;
        private bool _highAltitude;
        private bool _irEnable;
        private bool _osdMessageBox;
        /// <summary>
        /// Gamut coordinates travel as integers scaled by this factor and are stored as fractions:
        /// a set of 640 is kept as 0.64, and a query multiplies by 1000 again and casts to Int32,
        /// which truncates toward zero instead of rounding.
        /// </summary>
        private const int P7_SCALE_FACTOR = 1000;
        /// <summary>
        /// Slot count of _mcgdData; the eight slots hold, in index order, the values of UserMCGDGX,
        /// GY, RX, RY, BX, BY, WX and WY.
        /// </summary>
        private const int MCGD_TABLE_SIZE = 8;
        /// <summary>
        /// Slot count of each TCGD table: the same first eight slots as the MCGD table, then MX,
        /// MY, YX, YY, CX and CY at indices 8 to 13.
        /// </summary>
        private const int TCGD_TABLE_SIZE = 14;
        /// <summary>
        /// Copied from ProjectorInformation.MAC in Connect and passed into every DataPacket the
        /// handler builds, error replies included; until Connect runs it holds the field's default.
        /// </summary>
        private string _mac;
        /// <summary>
        /// The four blanking edges are returned to defaults by BlankingReset only; ResetDefaults,
        /// and so FactoryReset, leaves them as they are.
        /// </summary>
        private int _blankingT;
        private int _blankingB;
        private int _blankingL;
        private int _blankingR;
        private int _noiseReduction;
        private int _vgaTracking;
        private int _vgaSyncLevel;
        /// <summary>
        /// Allocated in the constructor and kept for the object's life; ResetDefaults reallocates
        /// only when null, so stored gamut values survive both a factory reset and a reconnect.
        /// </summary>
        private float[] _mcgdData;
        private float[] _tcgd1Data;
        /// <summary>
        /// No command writes this table; it is only exposed through Tcgd2Data, while TcgdCount
        /// reports a single table.
        /// </summary>
        private float[] _tcgd2Data;

        /// <summary>
        /// Fixed answers about warp handling for this model: a Geo processor, reached over a
        /// virtual serial connection, with no overlay support; none of them depend on stored state.
        /// </summary>
        public Warp.WarpProcessor Processor => Warp.WarpProcessor.Geo;

        public Warp.WarpConnectionType ConnectionType => Warp.WarpConnectionType.VirtualSerial;

        public Boolean SupportsOverlay => false;

        /// <summary>
        /// Sets only what must exist before Connect: the version strings, the starting network
        /// address and subnet, a Searching signal, laser power 28 with power off, and zeroed gamut
        /// tables of the declared sizes. All other fields keep their type defaults until Connect
        /// calls ResetDefaults, which replaces laser power from the parameter table but keeps these
        /// strings, because it only fills strings that are still null.
        /// </summary>
        public ProjectorHost() {
            this._modelName = String.Empty;
            this._softVersion = "MD08-GD08-8B08-011D";
            this._swVersion1 = "MD08-GD08-8B08-011D";
            this._swVersion2 = "LED-9.04DLG";
            this._lanIP = "192.168.0.100";
            this._lanSubnet = "255.255.255.0";
            this._signal = "Searching";
            this._laserPower = 28;
            this._power = false;
            this._mcgdData = new Single[MCGD_TABLE_SIZE];
            this._tcgd1Data = new Single[TCGD_TABLE_SIZE];
            this._tcgd2Data = new Single[TCGD_TABLE_SIZE];
        }

        /// <summary>
        /// Runs for every command the connection delivers. The first switch is guarded by
        /// IsDataPacket and only stores values; the second switch runs unconditionally, so a query
        /// and a set of the same setting both end in a reply carrying the current field. Reset
        /// commands do their work in the second switch, so they apply whether or not they carry
        /// data. Every path through the second switch assigns e.Response before
        /// base.OnCommandReceived is called at the end.
        /// </summary>
        protected override void OnCommandReceived(Object sender, ConnectionDataEventArgs e) {

            // Each case reads the packet's value with the getter that fits the field: GetBoolValue
            // for flags, GetIntegerValue for numbers and enum choices, GetStringValue for text,
            // GetFloatValue for gamut coordinates. Commands with no case here, such as the resets,
            // skip this pass entirely.
            if (e.Command.IsDataPacket) {

                switch (e.Command.Command) {

                    // Shutter and Power also pass the new pair of power and mute flags to
                    // UpdateProjectorStatus; unlike the property setters, the handler does this on
                    // every set, even when the value is unchanged.
                    case ProjectorCommand.Shutter:
                        this._pictureMute = e.Command.GetBoolValue();
                        this.UpdateProjectorStatus(this._power, this._pictureMute);
                        break;

                    case ProjectorCommand.Power:
                        this._power = e.Command.GetBoolValue();
                        this.UpdateProjectorStatus(this._power, this._pictureMute);
                        break;

                    // Changing the input does not move ActiveSource or Signal; those keep whatever
                    // their own commands or ResetDefaults last put there.
                    case ProjectorCommand.Input:
                        this._input = (Input)e.Command.GetIntegerValue();
                        break;

                    // Enum settings are stored by casting the integer, and C# enum casts do not
                    // range-check: a value of 3 becomes (TestPattern)3 and a later query casts it
                    // back to 3, so any integer round-trips even when the enum has no member for
                    // it.
                    case ProjectorCommand.TestPattern:
                        this._testPattern = (TestPattern)e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.ColorSpace:
                        this._colorSpace = (ColorSpace)e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.ColorTemp:
                        this._colorTemp = (ColorTemp)e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.ColorGamut:
                        this._colorGamut = (ColorGamut)e.Command.GetIntegerValue();
                        break;

                    // Colour gains and lifts are stored exactly as sent; no clamping happens here,
                    // so whatever number arrives is echoed back by the next query.
                    case ProjectorCommand.RedGain:
                        this._redGain = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.GreenGain:
                        this._greenGain = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.BlueGain:
                        this._blueGain = e.Command.GetIntegerValue();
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

                    // Each UserMCGD command owns one fixed slot of _mcgdData, and the wire value
                    // is divided by P7_SCALE_FACTOR, so 320 is stored as 0.32. The query cases in
                    // the second switch read the same indices back, so adding or moving a
                    // coordinate means changing both switches together.
                    case ProjectorCommand.UserMCGDGX:
                        this._mcgdData[0] = e.Command.GetFloatValue() / P7_SCALE_FACTOR;
                        break;

                    case ProjectorCommand.UserMCGDGY:
                        this._mcgdData[1] = e.Command.GetFloatValue() / P7_SCALE_FACTOR;
                        break;

                    case ProjectorCommand.UserMCGDRX:
                        this._mcgdData[2] = e.Command.GetFloatValue() / P7_SCALE_FACTOR;
                        break;

                    case ProjectorCommand.UserMCGDRY:
                        this._mcgdData[3] = e.Command.GetFloatValue() / P7_SCALE_FACTOR;
                        break;

                    case ProjectorCommand.UserMCGDBX:
                        this._mcgdData[4] = e.Command.GetFloatValue() / P7_SCALE_FACTOR;
                        break;

                    case ProjectorCommand.UserMCGDBY:
                        this._mcgdData[5] = e.Command.GetFloatValue() / P7_SCALE_FACTOR;
                        break;

                    case ProjectorCommand.UserMCGDWX:
                        this._mcgdData[6] = e.Command.GetFloatValue() / P7_SCALE_FACTOR;
                        break;

                    case ProjectorCommand.UserMCGDWY:
                        this._mcgdData[7] = e.Command.GetFloatValue() / P7_SCALE_FACTOR;
                        break;

                    // UserTCGD commands fill _tcgd1Data only, indices 0 to 13 in the order of the
                    // case labels; _tcgd2Data is never written by the handler.
                    case ProjectorCommand.UserTCGDGX:
                        this._tcgd1Data[0] = e.Command.GetFloatValue() / P7_SCALE_FACTOR;
                        break;

                    case ProjectorCommand.UserTCGDGY:
                        this._tcgd1Data[1] = e.Command.GetFloatValue() / P7_SCALE_FACTOR;
                        break;

                    case ProjectorCommand.UserTCGDRX:
                        this._tcgd1Data[2] = e.Command.GetFloatValue() / P7_SCALE_FACTOR;
                        break;

                    case ProjectorCommand.UserTCGDRY:
                        this._tcgd1Data[3] = e.Command.GetFloatValue() / P7_SCALE_FACTOR;
                        break;

                    case ProjectorCommand.UserTCGDBX:
                        this._tcgd1Data[4] = e.Command.GetFloatValue() / P7_SCALE_FACTOR;
                        break;

                    case ProjectorCommand.UserTCGDBY:
                        this._tcgd1Data[5] = e.Command.GetFloatValue() / P7_SCALE_FACTOR;
                        break;

                    case ProjectorCommand.UserTCGDWX:
                        this._tcgd1Data[6] = e.Command.GetFloatValue() / P7_SCALE_FACTOR;
                        break;

                    case ProjectorCommand.UserTCGDWY:
                        this._tcgd1Data[7] = e.Command.GetFloatValue() / P7_SCALE_FACTOR;
                        break;

                    case ProjectorCommand.UserTCGDMX:
                        this._tcgd1Data[8] = e.Command.GetFloatValue() / P7_SCALE_FACTOR;
                        break;

                    case ProjectorCommand.UserTCGDMY:
                        this._tcgd1Data[9] = e.Command.GetFloatValue() / P7_SCALE_FACTOR;
                        break;

                    case ProjectorCommand.UserTCGDYX:
                        this._tcgd1Data[10] = e.Command.GetFloatValue() / P7_SCALE_FACTOR;
                        break;

                    case ProjectorCommand.UserTCGDYY:
                        this._tcgd1Data[11] = e.Command.GetFloatValue() / P7_SCALE_FACTOR;
                        break;

                    case ProjectorCommand.UserTCGDCX:
                        this._tcgd1Data[12] = e.Command.GetFloatValue() / P7_SCALE_FACTOR;
                        break;

                    case ProjectorCommand.UserTCGDCY:
                        this._tcgd1Data[13] = e.Command.GetFloatValue() / P7_SCALE_FACTOR;
                        break;

                    // Picture values like brightness are restored from ProjectorParameters
                    // defaults by FactoryReset; Gamma, two cases below, is the exception and keeps
                    // its last value through a reset.
                    case ProjectorCommand.Brightness:
                        this._brightness = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.Contrast:
                        this._contrast = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.Gamma:
                        this._gamma = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.Hue:
                        this._hue = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.Saturation:
                        this._saturation = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.AdaptiveContrast:
                        this._adaptiveContrast = e.Command.GetBoolValue();
                        break;

                    // A LaserMode set calls UpdateProjectorStatus with the unchanged power and
                    // mute flags, so the reported status is refreshed after the mode change even
                    // though neither flag moved.
                    case ProjectorCommand.LaserMode:
                        this._laserMode = (LaserMode)e.Command.GetIntegerValue();
                        this.UpdateProjectorStatus(this._power, this._pictureMute);
                        break;

                    // The constructor starts this at 28, but Connect's ResetDefaults replaces it
                    // with the LaserPower parameter default, so 28 is only seen before the first
                    // connection.
                    case ProjectorCommand.LaserPower:
                        this._laserPower = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.HighAltitude:
                        this._highAltitude = e.Command.GetBoolValue();
                        break;

                    // Laser hours is text, so any string is accepted and queried back unchanged;
                    // Connect overwrites it with "20" on every connection.
                    case ProjectorCommand.LaserHours:
                        this._laserHours = e.Command.GetStringValue();
                        break;

                    case ProjectorCommand.LaserStatus:
                        this._laserStatus = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.Overscan:
                        this._overScan = (Overscan)e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.AspectRatio:
                        this._aspectRatio = (AspectRatio)e.Command.GetIntegerValue();
                        break;

                    // VGA tracking, sync level and phase are independent numbers; none is derived
                    // from another, and the AutoVGA command further down only acknowledges without
                    // changing them.
                    case ProjectorCommand.VGATracking:
                        this._vgaTracking = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.VGASyncLevel:
                        this._vgaSyncLevel = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.VGAPhase:
                        this._vgaPhase = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.HPosition:
                        this._horzPosition = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.VPosition:
                        this._vertPosition = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.HKeyStone:
                        this._horzKeystone = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.VKeyStone:
                        this._vertKeystone = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.PinBarrel:
                        this._pinBarrel = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.Rotation:
                        this._rotation = e.Command.GetIntegerValue();
                        break;

                    // Each corner coordinate has its own command; setting X of a corner leaves its
                    // Y as it was.
                    case ProjectorCommand.Corner4ULX:
                        this._4cornerUL.X = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.Corner4ULY:
                        this._4cornerUL.Y = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.Corner4URX:
                        this._4cornerUR.X = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.Corner4URY:
                        this._4cornerUR.Y = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.Corner4LLX:
                        this._4cornerLL.X = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.Corner4LLY:
                        this._4cornerLL.Y = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.Corner4LRX:
                        this._4cornerLR.X = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.Corner4LRY:
                        this._4cornerLR.Y = e.Command.GetIntegerValue();
                        break;

                    // 3D settings are stored and reported like any other value; nothing here
                    // consults Is3DProjector before accepting them.
                    case ProjectorCommand.Format3D:
                        this._3dFormat = (Format3D)e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.DarkTime3D:
                        this._3dDarkTime = (DarkTime3D)e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.Dominance3D:
                        this._3dDominance = (Dominance3D)e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.SynchOffset3D:
                        this._3dSynchOffset = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.Mode24p3D:
                        this._mode24p3D = (Display24P3DMode)e.Command.GetIntegerValue();
                        break;

                    // Turning edge blending off does not clear the blend widths or BLU levels;
                    // they are kept and still reported by their own queries.
                    case ProjectorCommand.EdgeBlendStatus:
                        this._edgeBlendStatus = e.Command.GetBoolValue();
                        break;

                    case ProjectorCommand.EdgeBlendAlignPattern:
                        this._edgeBlendAlignPattern = e.Command.GetBoolValue();
                        break;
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

                    // The BLU edges are separate from the plain blend widths above; setting one
                    // never changes the other.
                    case ProjectorCommand.EdgeBlendBLUTop:
                        this._edgeBlendBluT = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.EdgeBlendBLUBottom:
                        this._edgeBlendBluB = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.EdgeBlendBLULeft:
                        this._edgeBlendBluL = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.EdgeBlendBLURight:
                        this._edgeBlendBluR = e.Command.GetIntegerValue();
                        break;

                    // Setting All overwrites the three colour levels with the same number; for
                    // example, All = 5 after Red = 2 leaves red, green and blue all at 5.
                    case ProjectorCommand.EdgeBlendBLUAll:
                        this._edgeBlendBluAll = e.Command.GetIntegerValue();
                        this._edgeBlendBluRed = this._edgeBlendBluAll;
                        this._edgeBlendBluGreen = this._edgeBlendBluAll;
                        this._edgeBlendBluBlue = this._edgeBlendBluAll;
                        break;

                    // A single-colour set changes only that colour; _edgeBlendBluAll keeps its
                    // last value, so it no longer matches the three levels.
                    case ProjectorCommand.EdgeBlendBLURed:
                        this._edgeBlendBluRed = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.EdgeBlendBLUGreen:
                        this._edgeBlendBluGreen = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.EdgeBlendBLUBlue:
                        this._edgeBlendBluBlue = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.Sharpness:
                        this._sharpness = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.NoiseReduction:
                        this._noiseReduction = e.Command.GetIntegerValue();
                        break;

                    // Each blanking edge is independent: setting one leaves the other three alone.
                    case ProjectorCommand.BlankingTop:
                        this._blankingT = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.BlankingBottom:
                        this._blankingB = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.BlankingLeft:
                        this._blankingL = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.BlankingRight:
                        this._blankingR = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.Orientation:
                        this._orientation = (Orientation)e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.StartupLogo:
                        this._startupLogo = e.Command.GetBoolValue();
                        break;

                    case ProjectorCommand.BlankScreen:
                        this._blankScreen = (BlankScreen)e.Command.GetIntegerValue();
                        break;

                    // The two triggers are separate settings sharing the Trigger enum; setting one
                    // never affects the other.
                    case ProjectorCommand.Trigger1:
                        this._trigger1 = (Trigger)e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.Trigger2:
                        this._trigger2 = (Trigger)e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.AutoPowerOn:
                        this._autoPowerOn = e.Command.GetBoolValue();
                        break;

                    case ProjectorCommand.AutoPowerOff:
                        this._autoPowerOff = e.Command.GetBoolValue();
                        break;

                    case ProjectorCommand.AutoSource:
                        this._autoSource = e.Command.GetBoolValue();
                        break;

                    case ProjectorCommand.IREnable:
                        this._irEnable = e.Command.GetBoolValue();
                        break;

                    case ProjectorCommand.OSDMenuPos:
                        this._osdMenuPos = (OSDMenuPosition)e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.OSDTransparency:
                        this._osdTransparency = (OSDTransparency)e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.OSDTimer:
                        this._osdTimer = (OSDTimer)e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.OSDMessageBox:
                        this._osdMessageBox = e.Command.GetBoolValue();
                        break;

                    // Network values are free text with no format check, and setting LanDHCP does
                    // not blank or change any of them.
                    case ProjectorCommand.LanIP:
                        this._lanIP = e.Command.GetStringValue();
                        break;

                    case ProjectorCommand.LanSubnet:
                        this._lanSubnet = e.Command.GetStringValue();
                        break;

                    case ProjectorCommand.LanGateway:
                        this._lanGateway = e.Command.GetStringValue();
                        break;

                    case ProjectorCommand.LanDNS:
                        this._lanDNS = e.Command.GetStringValue();
                        break;

                    case ProjectorCommand.LanDHCP:
                        this._lanDHCP = e.Command.GetBoolValue();
                        break;

                    // Both version commands share _swVersion1; the separate _softVersion behind
                    // the SoftVersion property is not changed here.
                    case ProjectorCommand.SoftwareVersion:
                    case ProjectorCommand.SoftVersion:
                        this._swVersion1 = e.Command.GetStringValue();
                        break;

                    case ProjectorCommand.SoftwareVersion2:
                        this._swVersion2 = e.Command.GetStringValue();
                        break;

                    // Replaces the name Connect derived from ModelID until the next Connect sets
                    // it again; ModelID itself stays as it was.
                    case ProjectorCommand.ModelName:
                        this._modelName = e.Command.GetStringValue();
                        break;

                    // Serial text set here replaces the one from ProjectorInformation until the
                    // next Connect.
                    case ProjectorCommand.Serial:
                        this._serialNo = e.Command.GetStringValue();
                        break;

                    case ProjectorCommand.ActiveSource:
                        this._activeSource = (Input)e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.Signal:
                        this._signal = e.Command.GetStringValue();
                        break;

                    // Timing readings are settable text; nothing derives them from the selected
                    // input or from Signal.
                    case ProjectorCommand.HRefresh:
                        this._hRefresh = e.Command.GetStringValue();
                        break;

                    case ProjectorCommand.VRefresh:
                        this._vRefresh = e.Command.GetStringValue();
                        break;

                    case ProjectorCommand.PixelClock:
                        this._pixelClock = e.Command.GetStringValue();
                        break;
               }
            }

            // Reply pass, reached by every command, data packet or not. Each case echoes the
            // command with the current field and _mac; flags go out as 1 or 0 through
            // Convert.ToInt32, enums as their underlying integer, and text as stored.
            switch (e.Command.Command) {

                case ProjectorCommand.Input:
                    e.Response = new DataPacket(e.Command.Command, (Int32)this._input, this._mac);
                    break;

                case ProjectorCommand.TestPattern:
                    e.Response = new DataPacket(e.Command.Command, (Int32)this._testPattern, this._mac);
                    break;

                case ProjectorCommand.Brightness:
                    e.Response = new DataPacket(e.Command.Command, this._brightness, this._mac);
                    break;

                case ProjectorCommand.Contrast:
                    e.Response = new DataPacket(e.Command.Command, this._contrast, this._mac);
                    break;

                case ProjectorCommand.AdaptiveContrast:
                    e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(this._adaptiveContrast), this._mac);
                    break;

                case ProjectorCommand.Gamma:
                    e.Response = new DataPacket(e.Command.Command, this._gamma, this._mac);
                    break;

                case ProjectorCommand.Hue:
                    e.Response = new DataPacket(e.Command.Command, this._hue, this._mac);
                    break;

                case ProjectorCommand.Saturation:
                    e.Response = new DataPacket(e.Command.Command, this._saturation, this._mac);
                    break;

                case ProjectorCommand.ColorSpace:
                    e.Response = new DataPacket(e.Command.Command, (Int32)this._colorSpace, this._mac);
                    break;

                case ProjectorCommand.ColorTemp:
                    e.Response = new DataPacket(e.Command.Command, (Int32)this._colorTemp, this._mac);
                    break;

                case ProjectorCommand.ColorGamut:
                    e.Response = new DataPacket(e.Command.Command, (Int32)this._colorGamut, this._mac);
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
                    e.Response = new DataPacket(e.Command.Command, (Int32)this._aspectRatio, this._mac);
                    break;

                case ProjectorCommand.Overscan:
                    e.Response = new DataPacket(e.Command.Command, (Int32)this._overScan, this._mac);
                    break;

                // Returns the warp-related geometry to defaults: keystones, rotation and
                // pin-barrel from their ProjectorParameters entries, and all four corners to
                // (0,0). H and V position are outside this reset; only ResetDefaults restores
                // them.
                case ProjectorCommand.WarpReset:
                    this._horzKeystone = ProjectorParameters.Parameters[ProjectorCommand.HKeyStone].Default;
                    this._vertKeystone = ProjectorParameters.Parameters[ProjectorCommand.VKeyStone].Default;
                    this._rotation = ProjectorParameters.Parameters[ProjectorCommand.Rotation].Default;
                    this._pinBarrel = ProjectorParameters.Parameters[ProjectorCommand.PinBarrel].Default;
                    this._4cornerUL = Point.Empty;
                    this._4cornerUR = Point.Empty;
                    this._4cornerLL = Point.Empty;
                    this._4cornerLR = Point.Empty;
                    // Reset and action replies use the DataPacket overload without a value, so
                    // they acknowledge the command without reporting state.
                    e.Response = new DataPacket(e.Command.Command, this._mac);
                    break;

                case ProjectorCommand.HKeyStone:
                    e.Response = new DataPacket(e.Command.Command, this._horzKeystone, this._mac);
                    break;

                case ProjectorCommand.VKeyStone:
                    e.Response = new DataPacket(e.Command.Command, this._vertKeystone, this._mac);
                    break;

                case ProjectorCommand.PinBarrel:
                    e.Response = new DataPacket(e.Command.Command, this._pinBarrel, this._mac);
                    break;

                // Before any corner set, or after WarpReset, each coordinate reports 0.
                case ProjectorCommand.Corner4ULX:
                    e.Response = new DataPacket(e.Command.Command, this._4cornerUL.X, this._mac);
                    break;

                case ProjectorCommand.Corner4ULY:
                    e.Response = new DataPacket(e.Command.Command, this._4cornerUL.Y, this._mac);
                    break;

                case ProjectorCommand.Corner4URX:
                    e.Response = new DataPacket(e.Command.Command, this._4cornerUR.X, this._mac);
                    break;

                case ProjectorCommand.Corner4URY:
                    e.Response = new DataPacket(e.Command.Command, this._4cornerUR.Y, this._mac);
                    break;

                case ProjectorCommand.Corner4LLX:
                    e.Response = new DataPacket(e.Command.Command, this._4cornerLL.X, this._mac);
                    break;

                case ProjectorCommand.Corner4LLY:
                    e.Response = new DataPacket(e.Command.Command, this._4cornerLL.Y, this._mac);
                    break;

                case ProjectorCommand.Corner4LRX:
                    e.Response = new DataPacket(e.Command.Command, this._4cornerLR.X, this._mac);
                    break;

                case ProjectorCommand.Corner4LRY:
                    e.Response = new DataPacket(e.Command.Command, this._4cornerLR.Y, this._mac);
                    break;

                case ProjectorCommand.Rotation:
                    e.Response = new DataPacket(e.Command.Command, this._rotation, this._mac);
                    break;

                case ProjectorCommand.Sharpness:
                    e.Response = new DataPacket(e.Command.Command, this._sharpness, this._mac);
                    break;

                case ProjectorCommand.NoiseReduction:
                    e.Response = new DataPacket(e.Command.Command, this._noiseReduction, this._mac);
                    break;

                case ProjectorCommand.HPosition:
                    e.Response = new DataPacket(e.Command.Command, this._horzPosition, this._mac);
                    break;

                case ProjectorCommand.VPosition:
                    e.Response = new DataPacket(e.Command.Command, this._vertPosition, this._mac);
                    break;

                case ProjectorCommand.Format3D:
                    e.Response = new DataPacket(e.Command.Command, (Int32)this._3dFormat, this._mac);
                    break;

                case ProjectorCommand.DarkTime3D:
                    e.Response = new DataPacket(e.Command.Command, (Int32)this._3dDarkTime, this._mac);
                    break;

                case ProjectorCommand.SynchOffset3D:
                    e.Response = new DataPacket(e.Command.Command, this._3dSynchOffset, this._mac);
                    break;

                case ProjectorCommand.Dominance3D:
                    e.Response = new DataPacket(e.Command.Command, (Int32)this._3dDominance, this._mac);
                    break;

                case ProjectorCommand.Mode24p3D:
                    e.Response = new DataPacket(e.Command.Command, (Int32)this._mode24p3D, this._mac);
                    break;

                case ProjectorCommand.LaserMode:
                    e.Response = new DataPacket(e.Command.Command, (Int32)this._laserMode, this._mac);
                    break;

                case ProjectorCommand.LaserPower:
                    e.Response = new DataPacket(e.Command.Command, this._laserPower, this._mac);
                    break;

                case ProjectorCommand.LaserStatus:
                    e.Response = new DataPacket(e.Command.Command, this._laserStatus, this._mac);
                    break;

                case ProjectorCommand.LaserHours:
                    e.Response = new DataPacket(e.Command.Command, this._laserHours, this._mac);
                    break;

                case ProjectorCommand.HighAltitude:
                    e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(this._highAltitude), this._mac);
                    break;

                // Restores every edge-blend field, including the BLU All and per-colour levels,
                // from ProjectorParameters. The colour levels and All each take their own default,
                // so there is no copying from All here as there is for an EdgeBlendBLUAll set.
                case ProjectorCommand.EdgeBlendReset:
                    // Flag defaults sit in the parameter table as numbers; Convert.ToBoolean maps
                    // 0 to false and any other value to true.
                    this._edgeBlendStatus = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendStatus].Default);
                    this._edgeBlendAlignPattern = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendAlignPattern].Default);
                    this._edgeBlendT = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendTop].Default;
                    this._edgeBlendB = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendBottom].Default;
                    this._edgeBlendL = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendLeft].Default;
                    this._edgeBlendR = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendRight].Default;
                    this._edgeBlendBluT = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendBLUTop].Default;
                    this._edgeBlendBluB = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendBLUBottom].Default;
                    this._edgeBlendBluL = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendBLULeft].Default;
                    this._edgeBlendBluR = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendBLURight].Default;
                    this._edgeBlendBluRed = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendBLURed].Default;
                    this._edgeBlendBluGreen = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendBLUGreen].Default;
                    this._edgeBlendBluBlue = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendBLUBlue].Default;
                    this._edgeBlendBluAll = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendBLUAll].Default;
                    e.Response = new DataPacket(e.Command.Command, this._mac);
                    break;

                case ProjectorCommand.EdgeBlendStatus:
                    e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(this._edgeBlendStatus), this._mac);
                    break;

                case ProjectorCommand.EdgeBlendAlignPattern:
                    e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(this._edgeBlendAlignPattern), this._mac);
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

                case ProjectorCommand.EdgeBlendBLUTop:
                    e.Response = new DataPacket(e.Command.Command, this._edgeBlendBluT, this._mac);
                    break;

                case ProjectorCommand.EdgeBlendBLUBottom:
                    e.Response = new DataPacket(e.Command.Command, this._edgeBlendBluB, this._mac);
                    break;

                case ProjectorCommand.EdgeBlendBLULeft:
                    e.Response = new DataPacket(e.Command.Command, this._edgeBlendBluL, this._mac);
                    break;

                case ProjectorCommand.EdgeBlendBLURight:
                    e.Response = new DataPacket(e.Command.Command, this._edgeBlendBluR, this._mac);
                    break;

                case ProjectorCommand.EdgeBlendBLURed:
                    e.Response = new DataPacket(e.Command.Command, this._edgeBlendBluRed, this._mac);
                    break;

                case ProjectorCommand.EdgeBlendBLUGreen:
                    e.Response = new DataPacket(e.Command.Command, this._edgeBlendBluGreen, this._mac);
                    break;

                case ProjectorCommand.EdgeBlendBLUBlue:
                    e.Response = new DataPacket(e.Command.Command, this._edgeBlendBluBlue, this._mac);
                    break;

                case ProjectorCommand.EdgeBlendBLUAll:
                    e.Response = new DataPacket(e.Command.Command, this._edgeBlendBluAll, this._mac);
                    break;

                case ProjectorCommand.Power:
                    e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(this._power), this._mac);
                    break;

                case ProjectorCommand.Shutter:
                    e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(this._pictureMute), this._mac);
                    break;

                case ProjectorCommand.VGATracking:
                    e.Response = new DataPacket(e.Command.Command, this._vgaTracking, this._mac);
                    break;

                case ProjectorCommand.VGASyncLevel:
                    e.Response = new DataPacket(e.Command.Command, this._vgaSyncLevel, this._mac);
                    break;

                case ProjectorCommand.VGAPhase:
                    e.Response = new DataPacket(e.Command.Command, this._vgaPhase, this._mac);
                    break;

                // The only path that returns the four blanking edges to their defaults.
                case ProjectorCommand.BlankingReset:
                    this._blankingT = ProjectorParameters.Parameters[ProjectorCommand.BlankingTop].Default;
                    this._blankingB = ProjectorParameters.Parameters[ProjectorCommand.BlankingBottom].Default;
                    this._blankingL = ProjectorParameters.Parameters[ProjectorCommand.BlankingLeft].Default;
                    this._blankingR = ProjectorParameters.Parameters[ProjectorCommand.BlankingRight].Default;
                    e.Response = new DataPacket(e.Command.Command, this._mac);
                    break;

                case ProjectorCommand.BlankingTop:
                    e.Response = new DataPacket(e.Command.Command, this._blankingT, this._mac);
                    break;

                case ProjectorCommand.BlankingBottom:
                    e.Response = new DataPacket(e.Command.Command, this._blankingB, this._mac);
                    break;

                case ProjectorCommand.BlankingLeft:
                    e.Response = new DataPacket(e.Command.Command, this._blankingL, this._mac);
                    break;

                case ProjectorCommand.BlankingRight:
                    e.Response = new DataPacket(e.Command.Command, this._blankingR, this._mac);
                    break;

                // Runs the same ResetDefaults that Connect uses, then acknowledges with no value.
                // Identity set by Connect, such as MAC, model name, serial and laser hours, is
                // left alone, since ResetDefaults only fills those when null.
                case ProjectorCommand.FactoryReset:
                    this.ResetDefaults();
                    e.Response = new DataPacket(e.Command.Command, this._mac);
                    break;

                case ProjectorCommand.Orientation:
                    e.Response = new DataPacket(e.Command.Command, (Int32)this._orientation, this._mac);
                    break;

                case ProjectorCommand.AutoPowerOn:
                    e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(this._autoPowerOn), this._mac);
                    break;

                case ProjectorCommand.AutoPowerOff:
                    e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(this._autoPowerOff), this._mac);
                    break;

                case ProjectorCommand.StartupLogo:
                    e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(this._startupLogo), this._mac);
                    break;

                case ProjectorCommand.BlankScreen:
                    e.Response = new DataPacket(e.Command.Command, (Int32)this._blankScreen, this._mac);
                    break;

                case ProjectorCommand.Trigger1:
                    e.Response = new DataPacket(e.Command.Command, (Int32)this._trigger1, this._mac);
                    break;

                case ProjectorCommand.Trigger2:
                    e.Response = new DataPacket(e.Command.Command, (Int32)this._trigger2, this._mac);
                    break;

                case ProjectorCommand.AutoSource:
                    e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(this._autoSource), this._mac);
                    break;

                case ProjectorCommand.IREnable:
                    e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(this._irEnable), this._mac);
                    break;

                case ProjectorCommand.OSDMenuPos:
                    e.Response = new DataPacket(e.Command.Command, (Int32)this._osdMenuPos, this._mac);
                    break;

                case ProjectorCommand.OSDTransparency:
                    e.Response = new DataPacket(e.Command.Command, (Int32)this._osdTransparency, this._mac);
                    break;

                case ProjectorCommand.OSDTimer:
                    e.Response = new DataPacket(e.Command.Command, (Int32)this._osdTimer, this._mac);
                    break;

                case ProjectorCommand.OSDMessageBox:
                    e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(this._osdMessageBox), this._mac);
                    break;

                case ProjectorCommand.LanDHCP:
                    e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(this._lanDHCP), this._mac);
                    break;

                case ProjectorCommand.LanIP:
                    e.Response = new DataPacket(e.Command.Command, this._lanIP, this._mac);
                    break;

                case ProjectorCommand.LanSubnet:
                    e.Response = new DataPacket(e.Command.Command, this._lanSubnet, this._mac);
                    break;

                case ProjectorCommand.LanGateway:
                    e.Response = new DataPacket(e.Command.Command, this._lanGateway, this._mac);
                    break;

                case ProjectorCommand.LanDNS:
                    e.Response = new DataPacket(e.Command.Command, this._lanDNS, this._mac);
                    break;

                case ProjectorCommand.RecallMemory:
                    e.Response = new DataPacket(e.Command.Command, (Int32)this._recallPreset, this._mac);
                    break;

                case ProjectorCommand.SoftwareVersion:
                case ProjectorCommand.SoftVersion:
                    e.Response = new DataPacket(e.Command.Command, this._swVersion1, this._mac);
                    break;

                case ProjectorCommand.SoftwareVersion2:
                    e.Response = new DataPacket(e.Command.Command, this._swVersion2, this._mac);
                    break;

                case ProjectorCommand.ModelName:
                    // Empty until the first Connect, because the constructor sets String.Empty and
                    // Connect then writes the ModelID name.
                    e.Response = new DataPacket(e.Command.Command, this._modelName, this._mac);
                    break;

                case ProjectorCommand.Serial:
                    e.Response = new DataPacket(e.Command.Command, this._serialNo, this._mac);
                    break;

                case ProjectorCommand.ActiveSource:
                    e.Response = new DataPacket(e.Command.Command, (Int32)this._activeSource, this._mac);
                    break;

                case ProjectorCommand.Signal:
                    e.Response = new DataPacket(e.Command.Command, this._signal, this._mac);
                    break;

                case ProjectorCommand.HRefresh:
                    e.Response = new DataPacket(e.Command.Command, this._hRefresh, this._mac);
                    break;

                case ProjectorCommand.VRefresh:
                    e.Response = new DataPacket(e.Command.Command, this._vRefresh, this._mac);
                    break;

                case ProjectorCommand.PixelClock:
                    e.Response = new DataPacket(e.Command.Command, this._pixelClock, this._mac);
                    break;

                case ProjectorCommand.UserMCGDGX:
                    // Uses the same index order as the set cases above, so slot 0 here is the
                    // value UserMCGDGX stored; a slot never written reports 0 because the array
                    // starts zeroed.
                    e.Response = new DataPacket(e.Command.Command, (Int32)(this._mcgdData[0] * P7_SCALE_FACTOR),
                       this._mac);
                    break;

                case ProjectorCommand.UserMCGDGY:
                    e.Response = new DataPacket(e.Command.Command, (Int32)(this._mcgdData[1] * P7_SCALE_FACTOR),
                       this._mac);
                    break;

                case ProjectorCommand.UserMCGDRX:
                    e.Response = new DataPacket(e.Command.Command, (Int32)(this._mcgdData[2] * P7_SCALE_FACTOR),
                       this._mac);
                    break;

                case ProjectorCommand.UserMCGDRY:
                    e.Response = new DataPacket(e.Command.Command, (Int32)(this._mcgdData[3] * P7_SCALE_FACTOR),
                       this._mac);
                    break;

                case ProjectorCommand.UserMCGDBX:
                    e.Response = new DataPacket(e.Command.Command, (Int32)(this._mcgdData[4] * P7_SCALE_FACTOR),
                       this._mac);
                    break;

                case ProjectorCommand.UserMCGDBY:
                    e.Response = new DataPacket(e.Command.Command, (Int32)(this._mcgdData[5] * P7_SCALE_FACTOR),
                       this._mac);
                    break;

                case ProjectorCommand.UserMCGDWX:
                    e.Response = new DataPacket(e.Command.Command, (Int32)(this._mcgdData[6] * P7_SCALE_FACTOR),
                       this._mac);
                    break;

                case ProjectorCommand.UserMCGDWY:
                    e.Response = new DataPacket(e.Command.Command, (Int32)(this._mcgdData[7] * P7_SCALE_FACTOR),
                       this._mac);
                    break;

                // Indices 8 to 13 exist only in the TCGD table; MCGD queries stop at index 7.
                case ProjectorCommand.UserTCGDGX:
                    e.Response = new DataPacket(e.Command.Command, (Int32)(this._tcgd1Data[0] * P7_SCALE_FACTOR),
                       this._mac);
                    break;

                case ProjectorCommand.UserTCGDGY:
                    e.Response = new DataPacket(e.Command.Command, (Int32)(this._tcgd1Data[1] * P7_SCALE_FACTOR),
                       this._mac);
                    break;

                case ProjectorCommand.UserTCGDRX:
                    e.Response = new DataPacket(e.Command.Command, (Int32)(this._tcgd1Data[2] * P7_SCALE_FACTOR),
                       this._mac);
                    break;

                case ProjectorCommand.UserTCGDRY:
                    e.Response = new DataPacket(e.Command.Command, (Int32)(this._tcgd1Data[3] * P7_SCALE_FACTOR),
                       this._mac);
                    break;

                case ProjectorCommand.UserTCGDBX:
                    e.Response = new DataPacket(e.Command.Command, (Int32)(this._tcgd1Data[4] * P7_SCALE_FACTOR),
                       this._mac);
                    break;

                case ProjectorCommand.UserTCGDBY:
                    e.Response = new DataPacket(e.Command.Command, (Int32)(this._tcgd1Data[5] * P7_SCALE_FACTOR),
                       this._mac);
                    break;

                case ProjectorCommand.UserTCGDWX:
                    e.Response = new DataPacket(e.Command.Command, (Int32)(this._tcgd1Data[6] * P7_SCALE_FACTOR),
                       this._mac);
                    break;

                case ProjectorCommand.UserTCGDWY:
                    e.Response = new DataPacket(e.Command.Command, (Int32)(this._tcgd1Data[7] * P7_SCALE_FACTOR),
                       this._mac);
                    break;

                case ProjectorCommand.UserTCGDMX:
                    e.Response = new DataPacket(e.Command.Command, (Int32)(this._tcgd1Data[8] * P7_SCALE_FACTOR),
                       this._mac);
                    break;

                case ProjectorCommand.UserTCGDMY:
                    e.Response = new DataPacket(e.Command.Command, (Int32)(this._tcgd1Data[9] * P7_SCALE_FACTOR),
                       this._mac);
                    break;

                case ProjectorCommand.UserTCGDYX:
                    e.Response = new DataPacket(e.Command.Command, (Int32)(this._tcgd1Data[10] * P7_SCALE_FACTOR),
                       this._mac);
                    break;

                case ProjectorCommand.UserTCGDYY:
                    e.Response = new DataPacket(e.Command.Command, (Int32)(this._tcgd1Data[11] * P7_SCALE_FACTOR),
                       this._mac);
                    break;

                case ProjectorCommand.UserTCGDCX:
                    e.Response = new DataPacket(e.Command.Command, (Int32)(this._tcgd1Data[12] * P7_SCALE_FACTOR),
                       this._mac);
                    break;

                case ProjectorCommand.UserTCGDCY:
                    e.Response = new DataPacket(e.Command.Command, (Int32)(this._tcgd1Data[13] * P7_SCALE_FACTOR),
                       this._mac);
                    break;

                // Lens, focus, zoom, calibration, AutoVGA and resync actions are acknowledged with
                // an empty reply and change no stored state.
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
                case ProjectorCommand.CalibrateZoom:
                case ProjectorCommand.CalibrateFocus:
                case ProjectorCommand.LensSave:
                case ProjectorCommand.LensRecall:
                case ProjectorCommand.AutoVGA:
                case ProjectorCommand.Resync:
                    e.Response = new DataPacket(e.Command.Command, this._mac);
                    break;

                // UserData is echoed back with the same value it carried and is not stored
                // anywhere.
                case ProjectorCommand.UserData:
                    e.Response = new DataPacket(e.Command.Command, e.Command.Value, this._mac);
                    break;

                // Every command not named above gets the text Unknown command flagged
                // PacketError.Invalid, still stamped with _mac.
                default:
                    e.Response = new DataPacket(e.Command.Command, "Unknown command", this._mac);
                    e.Response.SetPacketError(DataPacket.PacketError.Invalid);
                    break;
            }

            // Called after e.Response is filled, so the base class sees this class's reply and the
            // already updated fields.
            base.OnCommandReceived(sender, e);
        }

        /// <summary>
        /// Lets the base class connect first, and only when IsConnected is then true resets every
        /// setting and loads identity from projectorInfo. A reconnect therefore discards earlier
        /// settings, apart from those ResetDefaults leaves alone. The model name becomes the
        /// ModelID enum name, replacing any ModelName set earlier, and laser hours is forced to
        /// "20". The method returns the value of IsConnected, so a failed base connection
        /// reports false.
        /// </summary>
        public override Boolean Connect(ProjectorInformation projectorInfo) {

            base.Connect(projectorInfo);

            if (this.IsConnected) {

                this.ResetDefaults();

                this._mac = projectorInfo.MAC;
                this._modelName = projectorInfo.ModelID.ToString();
                this._modelID = projectorInfo.ModelID;
                this._serialNo = projectorInfo.SerialNo;
                this._laserHours = "20";

                // ResetDefaults does not touch power or mute, so this passes on whatever they held
                // before; on a first connect that is power off from the constructor and mute
                // false.
                this.UpdateProjectorStatus(this._power, this._pictureMute);
            }

            return this.IsConnected;
        }

        /// <summary>
        /// Called by Connect and by the FactoryReset command. Most settings come from
        /// ProjectorParameters.Parameters[command].Default, cast to the field's enum or converted
        /// to bool; _laserStatus becomes 1 and the corners (0,0). Gamma, the 24p 3D mode, IR
        /// enable, blanking, power, shutter, the warp modes and the network and version text keep
        /// their values. The closing block only replaces null strings with empty text and null
        /// tables with zeroed ones, so existing text and gamut data survive.
        /// </summary>
        public void ResetDefaults() {
            this._laserStatus = 1;
            this._4cornerUL = Point.Empty;
            this._4cornerUR = Point.Empty;
            this._4cornerLL = Point.Empty;
            this._4cornerLR = Point.Empty;
            this._3dDominance = (Dominance3D)ProjectorParameters.Parameters[ProjectorCommand.Dominance3D].Default;
            this._3dFormat = (Format3D)ProjectorParameters.Parameters[ProjectorCommand.Format3D].Default;
            this._3dDarkTime = (DarkTime3D)ProjectorParameters.Parameters[ProjectorCommand.DarkTime3D].Default;
            this._testPattern = (TestPattern)ProjectorParameters.Parameters[ProjectorCommand.TestPattern].Default;
            this._colorTemp = (ColorTemp)ProjectorParameters.Parameters[ProjectorCommand.ColorTemp].Default;
            this._colorGamut = (ColorGamut)ProjectorParameters.Parameters[ProjectorCommand.ColorGamut].Default;
            this._aspectRatio = (AspectRatio)ProjectorParameters.Parameters[ProjectorCommand.AspectRatio].Default;
            this._orientation = (Orientation)ProjectorParameters.Parameters[ProjectorCommand.Orientation].Default;
            this._overScan = (Overscan)ProjectorParameters.Parameters[ProjectorCommand.Overscan].Default;
            this._input = (Input)ProjectorParameters.Parameters[ProjectorCommand.Input].Default;
            this._laserMode = (LaserMode)ProjectorParameters.Parameters[ProjectorCommand.LaserMode].Default;
            this._3dSynchOffset = ProjectorParameters.Parameters[ProjectorCommand.SynchOffset3D].Default;
            this._brightness = ProjectorParameters.Parameters[ProjectorCommand.Brightness].Default;
            this._contrast = ProjectorParameters.Parameters[ProjectorCommand.Contrast].Default;
            this._hue = ProjectorParameters.Parameters[ProjectorCommand.Hue].Default;
            this._saturation = ProjectorParameters.Parameters[ProjectorCommand.Saturation].Default;
            this._sharpness = ProjectorParameters.Parameters[ProjectorCommand.Sharpness].Default;
            this._redLift = ProjectorParameters.Parameters[ProjectorCommand.RedLift].Default;
            this._greenLift = ProjectorParameters.Parameters[ProjectorCommand.GreenLift].Default;
            this._blueLift = ProjectorParameters.Parameters[ProjectorCommand.BlueLift].Default;
            this._redGain = ProjectorParameters.Parameters[ProjectorCommand.RedGain].Default;
            this._greenGain = ProjectorParameters.Parameters[ProjectorCommand.GreenGain].Default;
            this._blueGain = ProjectorParameters.Parameters[ProjectorCommand.BlueGain].Default;
            this._horzPosition = ProjectorParameters.Parameters[ProjectorCommand.HPosition].Default;
            this._vertPosition = ProjectorParameters.Parameters[ProjectorCommand.VPosition].Default;
            this._horzKeystone = ProjectorParameters.Parameters[ProjectorCommand.HKeyStone].Default;
            this._vertKeystone = ProjectorParameters.Parameters[ProjectorCommand.VKeyStone].Default;
            this._pinBarrel = ProjectorParameters.Parameters[ProjectorCommand.PinBarrel].Default;
            this._rotation = ProjectorParameters.Parameters[ProjectorCommand.Rotation].Default;
            this._vgaPhase = ProjectorParameters.Parameters[ProjectorCommand.VGAPhase].Default;
            this._laserPower = ProjectorParameters.Parameters[ProjectorCommand.LaserPower].Default;
            this._edgeBlendT = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendTop].Default;
            this._edgeBlendB = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendBottom].Default;
            this._edgeBlendL = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendLeft].Default;
            this._edgeBlendR = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendRight].Default;
            this._edgeBlendBluT = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendBLUTop].Default;
            this._edgeBlendBluL = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendBLULeft].Default;
            this._edgeBlendBluR = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendBLURight].Default;
            this._edgeBlendBluB = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendBLUBottom].Default;
            this._adaptiveContrast = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.AdaptiveContrast].Default);
            this._noiseReduction = ProjectorParameters.Parameters[ProjectorCommand.NoiseReduction].Default;
            this._vgaTracking = ProjectorParameters.Parameters[ProjectorCommand.VGATracking].Default;
            this._vgaSyncLevel = ProjectorParameters.Parameters[ProjectorCommand.VGASyncLevel].Default;
            this._colorSpace = (ColorSpace)ProjectorParameters.Parameters[ProjectorCommand.ColorSpace].Default;
            this._edgeBlendStatus = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendStatus].Default);
            this._edgeBlendAlignPattern = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendAlignPattern].Default);
            this._edgeBlendBluAll = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendBLUAll].Default;
            this._edgeBlendBluRed = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendBLURed].Default;
            this._edgeBlendBluGreen = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendBLUGreen].Default;
            this._edgeBlendBluBlue = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendBLUBlue].Default;
            this._highAltitude = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.HighAltitude].Default);
            this._autoPowerOn = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.AutoPowerOn].Default);
            this._autoPowerOff = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.AutoPowerOff].Default);
            this._startupLogo = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.StartupLogo].Default);
            this._blankScreen = (BlankScreen)ProjectorParameters.Parameters[ProjectorCommand.BlankScreen].Default;
            this._trigger1 = (Trigger)ProjectorParameters.Parameters[ProjectorCommand.Trigger1].Default;
            this._trigger2 = (Trigger)ProjectorParameters.Parameters[ProjectorCommand.Trigger2].Default;
            this._autoSource = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.AutoSource].Default);
            this._lanDHCP = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.LanDHCP].Default);
            this._recallPreset = (MemoryPreset)ProjectorParameters.Parameters[ProjectorCommand.RecallMemory].Default;
            this._activeSource = (Input)ProjectorParameters.Parameters[ProjectorCommand.ActiveSource].Default;
            this._osdMenuPos = (OSDMenuPosition)ProjectorParameters.Parameters[ProjectorCommand.OSDMenuPos].Default;
            this._osdTransparency = (OSDTransparency)ProjectorParameters.Parameters[ProjectorCommand.OSDTransparency].Default;
            this._osdTimer = (OSDTimer)ProjectorParameters.Parameters[ProjectorCommand.OSDTimer].Default;
            this._osdMessageBox = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.OSDMessageBox].Default);

            // Strings already holding text, such as the constructor's Searching signal, pass
            // through unchanged; only never-assigned ones become String.Empty, so queries of
            // gateway, DNS and timing fields then reply with empty text instead of null.
            if (this._signal == null)
                this._signal = String.Empty;
            if (this._hRefresh == null)
                this._hRefresh = String.Empty;
            if (this._vRefresh == null)
                this._vRefresh = String.Empty;
            if (this._pixelClock == null)
                this._pixelClock = String.Empty;
            if (this._lanIP == null)
                this._lanIP = String.Empty;
            if (this._lanSubnet == null)
                this._lanSubnet = String.Empty;
            if (this._lanGateway == null)
                this._lanGateway = String.Empty;
            if (this._lanDNS == null)
                this._lanDNS = String.Empty;
            if (this._swVersion1 == null)
                this._swVersion1 = String.Empty;
            if (this._swVersion2 == null)
                this._swVersion2 = String.Empty;
            if (this._modelName == null)
                this._modelName = String.Empty;
            if (this._serialNo == null)
                this._serialNo = String.Empty;
            if (this._laserHours == null)
                this._laserHours = String.Empty;
            // The constructor already created these arrays, so the checks leave them as they are
            // and any stored gamut coordinates are kept.
            if (this._mcgdData == null)
                this._mcgdData = new Single[MCGD_TABLE_SIZE];
            if (this._tcgd1Data == null)
                this._tcgd1Data = new Single[TCGD_TABLE_SIZE];
            if (this._tcgd2Data == null)
                this._tcgd2Data = new Single[TCGD_TABLE_SIZE];
        }

        #region Properties

        public override Boolean Is3DProjector => false;

        public override String ModelName => this._modelName;

        public override ModelType ModelID => this._modelID;

        public override String SerialNo => this._serialNo;

        /// <summary>
        /// Unlike the handler, the setter returns early when the value is unchanged, so
        /// UpdateProjectorStatus runs only on a real change.
        /// </summary>
        public override Boolean Shutter {
            get => this._pictureMute;
            set {
                if (value == this._pictureMute)
                    return;
                this._pictureMute = value;
                this.UpdateProjectorStatus(this._power, this._pictureMute);
            }
        }

        /// <summary>
        /// Same change-only rule as Shutter; both forward the current pair of flags, so a power
        /// change also resends the unchanged mute state.
        /// </summary>
        public override Boolean Power {
            get => this._power;
            set {
                if (value == this._power)
                    return;
                this._power = value;
                this.UpdateProjectorStatus(this._power, this._pictureMute);
            }
        }

        /// <summary>
        /// A property set stores the mode without calling UpdateProjectorStatus, whereas a
        /// LaserMode command does call it.
        /// </summary>
        public LaserMode LaserMode {
            get => this._laserMode;
            set => this._laserMode = value;
        }

        public Int32 LaserStatus => this._laserStatus;

        public Int32 LaserPower {
            get => this._laserPower;
            set => this._laserPower = value;
        }

        /// <summary>
        /// Text as last set by Connect, which writes "20", or by a LaserHours command.
        /// </summary>
        public String LaserHours => this._laserHours;

        public Int32 SynchOffset3D {
            get => this._3dSynchOffset;
            set => this._3dSynchOffset = value;
        }

        public Dominance3D Dominance3D {
            get => this._3dDominance;
            set => this._3dDominance = value;
        }

        public Format3D Format3D {
            get => this._3dFormat;
            set => this._3dFormat = value;
        }

        public DarkTime3D DarkTime3D {
            get => this._3dDarkTime;
            set => this._3dDarkTime = value;
        }

        public Input Input {
            get => this._input;
            set => this._input = value;
        }

        public TestPattern TestPattern {
            get => this._testPattern;
            set => this._testPattern = value;
        }

        public ColorTemp ColorTemp {
            get => this._colorTemp;
            set => this._colorTemp = value;
        }

        /// <summary>
        /// Fixed at one, matching the single TCGD table the handler fills.
        /// </summary>
        public Int32 TcgdCount => 1;

        /// <summary>
        /// Returns the live array, not a copy, so elements written through it are what the next
        /// UserMCGD query reports; values set by commands appear here as fractions, such as 0.32
        /// rather than 320.
        /// </summary>
        public Single[] McgdData => this._mcgdData;

        public Single[] Tcgd1Data => this._tcgd1Data;

        public Single[] Tcgd2Data => this._tcgd2Data;

        public ColorGamut ColorGamut {
            get => this._colorGamut;
            set => this._colorGamut = value;
        }

        public AspectRatio AspectRatio {
            get => this._aspectRatio;
            set => this._aspectRatio = value;
        }

        public Orientation Orientation {
            get => this._orientation;
            set => this._orientation = value;
        }

        /// <summary>
        /// Same field as ModelID; both come from Connect.
        /// </summary>
        public ModelType ModelType => this._modelID;

        /// <summary>
        /// Point is a value type, so callers must assign a whole Point here; changing X on the
        /// value returned by the property would only change a copy, and C# rejects it at compile
        /// time.
        /// </summary>
        public Point Corner4UL {
            get => this._4cornerUL;
            set => this._4cornerUL = value;
        }

        public Point Corner4UR {
            get => this._4cornerUR;
            set => this._4cornerUR = value;
        }

        public Point Corner4LL {
            get => this._4cornerLL;
            set => this._4cornerLL = value;
        }

        public Point Corner4LR {
            get => this._4cornerLR;
            set => this._4cornerLR = value;
        }

        public Int32 Brightness {
            get => this._brightness;
            set => this._brightness = value;
        }

        public Int32 Contrast {
            get => this._contrast;
            set => this._contrast = value;
        }

        public Int32 Gamma {
            get => this._gamma;
            set => this._gamma = value;
        }

        public Int32 Hue {
            get => this._hue;
            set => this._hue = value;
        }

        public Int32 Saturation {
            get => this._saturation;
            set => this._saturation = value;
        }

        public Int32 Sharpness {
            get => this._sharpness;
            set => this._sharpness = value;
        }

        public Int32 RedLift {
            get => this._redLift;
            set => this._redLift = value;
        }

        public Int32 GreenLift {
            get => this._greenLift;
            set => this._greenLift = value;
        }

        public Int32 BlueLift {
            get => this._blueLift;
            set => this._blueLift = value;
        }

        public Int32 RedGain {
            get => this._redGain;
            set => this._redGain = value;
        }

        public Int32 GreenGain {
            get => this._greenGain;
            set => this._greenGain = value;
        }

        public Int32 BlueGain {
            get => this._blueGain;
            set => this._blueGain = value;
        }

        public Int32 HorzPosition {
            get => this._horzPosition;
            set => this._horzPosition = value;
        }

        public Int32 VertPosition {
            get => this._vertPosition;
            set => this._vertPosition = value;
        }

        public Int32 HorzKeystone {
            get => this._horzKeystone;
            set => this._horzKeystone = value;
        }

        public Int32 VertKeystone {
            get => this._vertKeystone;
            set => this._vertKeystone = value;
        }

        public Int32 PinBarrel {
            get => this._pinBarrel;
            set => this._pinBarrel = value;
        }

        public Int32 Rotation {
            get => this._rotation;
            set => this._rotation = value;
        }

        public String SoftVersion => this._softVersion;

        public Int32 EdgeBlendTop {
            get => this._edgeBlendT;
            set => this._edgeBlendT = value;
        }

        public Int32 EdgeBlendBottom {
            get => this._edgeBlendB;
            set => this._edgeBlendB = value;
        }

        public Int32 EdgeBlendLeft {
            get => this._edgeBlendL;
            set => this._edgeBlendL = value;
        }

        public Int32 EdgeBlendRight {
            get => this._edgeBlendR;
            set => this._edgeBlendR = value;
        }

        public Int32 EdgeBlendBluTop {
            get => this._edgeBlendBluT;
            set => this._edgeBlendBluT = value;
        }

        public Int32 EdgeBlendBluBottom {
            get => this._edgeBlendBluB;
            set => this._edgeBlendBluB = value;
        }

        public Int32 EdgeBlendBluLeft {
            get => this._edgeBlendBluL;
            set => this._edgeBlendBluL = value;
        }

        public Int32 EdgeBlendBluRight {
            get => this._edgeBlendBluR;
            set => this._edgeBlendBluR = value;
        }

        /// <summary>
        /// Unlike the EdgeBlendBLUAll command, this setter stores All alone and leaves the red,
        /// green and blue levels unchanged.
        /// </summary>
        public Int32 EdgeBlendBluAll {
            get => this._edgeBlendBluAll;
            set => this._edgeBlendBluAll = value;
        }

        public Int32 EdgeBlendBluRed {
            get => this._edgeBlendBluRed;
            set => this._edgeBlendBluRed = value;
        }

        public Int32 EdgeBlendBluBlue {
            get => this._edgeBlendBluBlue;
            set => this._edgeBlendBluBlue = value;
        }

        public Int32 EdgeBlendBluGreen {
            get => this._edgeBlendBluGreen;
            set => this._edgeBlendBluGreen = value;
        }

        public Overscan OverScan {
            get => this._overScan;
            set => this._overScan = value;
        }

        public Int32 VGAPhase {
            get => this._vgaPhase;
            set => this._vgaPhase = value;
        }

        public Int32 BlankingTop {
            get => this._blankingT;
            set => this._blankingT = value;
        }

        public Int32 BlankingBottom {
            get => this._blankingB;
            set => this._blankingB = value;
        }

        public Int32 BlankingLeft {
            get => this._blankingL;
            set => this._blankingL = value;
        }

        public Int32 BlankingRight {
            get => this._blankingR;
            set => this._blankingR = value;
        }

        public Boolean AdaptiveContrast {
            get => this._adaptiveContrast;
            set => this._adaptiveContrast = value;
        }

        public Int32 NoiseReduction {
            get => this._noiseReduction;
            set => this._noiseReduction = value;
        }

        public Int32 VGATracking {
            get => this._vgaTracking;
            set => this._vgaTracking = value;
        }

        public Int32 VGASyncLevel {
            get => this._vgaSyncLevel;
            set => this._vgaSyncLevel = value;
        }

        public ColorSpace ColorSpace {
            get => this._colorSpace;
            set => this._colorSpace = value;
        }

        public Boolean EdgeBlendStatus {
            get => this._edgeBlendStatus;
            set => this._edgeBlendStatus = value;
        }

        public Boolean EdgeBlendAlignPattern {
            get => this._edgeBlendAlignPattern;
            set => this._edgeBlendAlignPattern = value;
        }

        public Display24P3DMode Mode24p3D {
            get => this._mode24p3D;
            set => this._mode24p3D = value;
        }

        public Boolean HighAltitude {
            get => this._highAltitude;
            set => this._highAltitude = value;
        }

        public Boolean AutoPowerOn {
            get => this._autoPowerOn;
            set => this._autoPowerOn = value;
        }

        public Boolean AutoPowerOff {
            get => this._autoPowerOff;
            set => this._autoPowerOff = value;
        }

        public Boolean StartupLogo {
            get => this._startupLogo;
            set => this._startupLogo = value;
        }

        public BlankScreen BlankScreen {
            get => this._blankScreen;
            set => this._blankScreen = value;
        }

        public Trigger Trigger1 {
            get => this._trigger1;
            set => this._trigger1 = value;
        }

        public Trigger Trigger2 {
            get => this._trigger2;
            set => this._trigger2 = value;
        }

        public Boolean AutoSource {
            get => this._autoSource;
            set => this._autoSource = value;
        }

        public Boolean IREnable {
            get => this._irEnable;
            set => this._irEnable = value;
        }

        /// <summary>
        /// The warp modes are reached only through these properties; no command reads or writes
        /// them and no reset changes them.
        /// </summary>
        public Warp.WarpCustomMode WarpCustomMode {
            get => this._warpCustomMode;
            set => this._warpCustomMode = value;
        }

        public Warp.WarpDB9Mode WarpDB9Mode {
            get => this._warpDB9Mode;
            set => this._warpDB9Mode = value;
        }

        public Int32 VirtualComPort {
            get => this._virtualComPort;
            set => this._virtualComPort = value;
        }

        public OSDMenuPosition OSDMenuPos {
            get => this._osdMenuPos;
            set => this._osdMenuPos = value;
        }

        public OSDTransparency OSDTransparency {
            get => this._osdTransparency;
            set => this._osdTransparency = value;
        }

        public OSDTimer OSDTimer {
            get => this._osdTimer;
            set => this._osdTimer = value;
        }

        public Boolean OSDMessageBox {
            get => this._osdMessageBox;
            set => this._osdMessageBox = value;
        }

        public Boolean LanDHCP {
            get => this._lanDHCP;
            set => this._lanDHCP = value;
        }

        /// <summary>
        /// Reads and writes the field the LanIP command uses, so the constructor's starting address
        /// is what a query reports until either path changes it.
        /// </summary>
        public String LanIP {
            get => this._lanIP;
            set => this._lanIP = value;
        }

        public String LanSubnet {
            get => this._lanSubnet;
            set => this._lanSubnet = value;
        }

        public String LanGateway {
            get => this._lanGateway;
            set => this._lanGateway = value;
        }

        public String LanDNS {
            get => this._lanDNS;
            set => this._lanDNS = value;
        }

        /// <summary>
        /// Setting this changes only what a RecallMemory query reports; no other setting is loaded
        /// from the preset.
        /// </summary>
        public MemoryPreset RecallPreset {
            get => this._recallPreset;
            set => this._recallPreset = value;
        }

        public MemoryPreset SavePreset {
            set => this._savePreset = value;
        }

        /// <summary>
        /// Read-only here; only the ActiveSource command and ResetDefaults change it.
        /// </summary>
        public Input ActiveSource => this._activeSource;

        /// <summary>
        /// Starts as Searching from the constructor and changes only through a Signal command,
        /// since resets keep non-null text.
        /// </summary>
        public String Signal => this._signal;

        public String HRefresh => this._hRefresh;

        public String VRefresh => this._vRefresh;

        public String PixelClock => this._pixelClock;

        #region IEdgeBlendData

        /// <summary>
        /// The IEdgeBlendData start and gamma values are auto-properties with their own hidden
        /// storage, separate from the fields the handler updates; no command or reset changes them,
        /// so they stay 0 until set through these properties.
        /// </summary>
        public Int32 EdgeBlendTopStart { get; set; }

        public Int32 EdgeBlendBottomStart { get; set; }

        public Int32 EdgeBlendLeftStart { get; set; }

        public Int32 EdgeBlendRightStart { get; set; }

        public Int32 EdgeBlendGammaAdjust { get; set; }

        public Int32 EdgeBlendBluGammaAdjust { get; set; }

        public Dictionary<ProjectorCommand, ParameterInfo> EdgeBlendProjectorParameterInfoTable { get; }

        #endregion
        #endregion
    }
}
