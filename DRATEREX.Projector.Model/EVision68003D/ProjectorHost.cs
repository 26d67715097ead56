/*
 * Stands in for one projector on a control link by answering every incoming command from an
 * in-memory copy of its settings. OnCommandReceived works in two passes: it first stores the value
 * carried by a data packet, then builds the reply from the stored fields. A set command is
 * therefore echoed back with its new value, and a query returns the current one. Connect resets
 * the settings through ResetDefaults and then fills in identity values from the search result. The
 * public properties read and write the same fields, and Power and Shutter changes are passed on
 * through UpdateProjectorStatus.
 */
using System;
using System.Drawing;
using DRATEREX.Tools;
using DRATEREX.Tools.Comms;

namespace DRATEREX.Projector.Model.EVision68003D
{
    /// <summary>
    /// Derives from the shared ProjectorHost base. The private fields below are the only state, and
    /// the command handler, the three partial reset branches, ResetDefaults and the properties all
    /// read and write them directly, with no locking or copying between them.
    /// </summary>
    public sealed class ProjectorHost : DRATEREX.Projector.ProjectorHost
    {
        /// <summary>
        /// Enum-typed settings are filled by casting the integer a command carries, and are
        /// answered by casting back to int. C# allows a cast to an integer the enum does not name,
        /// so any value that arrives is kept and echoed unchanged. For example, an Input packet
        /// carrying 99 stores (Input)99, and the next Input query answers 99.
        /// </summary>
        Dominance3D _3dDominance;
        Format3D _3dFormat;
        DarkTime3D _3dDarkTime;
        TestPattern _testPattern;
        ColorTemp _colorTemp;
        AspectRatio _aspectRatio;
        Orientation _orientation;
        Overscan _overScan;
        PictureMode _pictureMode;
        ColorSpace _colorSpace;
        ColorGamut _colorGamut;
        Display24P3DMode _mode24p3D;
        BlankScreen _blankScreen;
        /// <summary>
        /// Read back by the RecallMemory reply and by the RecallPreset property. No case in the
        /// handler's store pass assigns it, so it changes only through the property.
        /// </summary>
        MemoryPreset _recallPreset;
        MemoryPreset _savePreset;
        Trigger _trigger1;
        Trigger _trigger2;
        /// <summary>
        /// _activeSource and _input are separate fields, set by the ActiveSource and Input commands
        /// respectively. Changing one never moves the other, so a client can see an Input reply and
        /// an ActiveSource reply that disagree.
        /// </summary>
        Input _activeSource;
        Input _input;
        LampMode _lampMode;
        LampStage _lamp1Status;
        LampStage _lamp2Status;

        /// <summary>
        /// Set only in Connect, from the search result. A later ModelName command changes
        /// _modelName but leaves this enum value as it was.
        /// </summary>
        ModelType _modelID;
        DRATEREX.Projector.Warp.WarpCustomMode _warpCustomMode;
        DRATEREX.Projector.Warp.WarpDB9Mode _warpDB9Mode;
        /// <summary>
        /// Backs both the LampPowerMode and the PowerMode commands. Writing through either command
        /// name is visible through the other: a PowerMode packet carrying 2 makes the next
        /// LampPowerMode query answer 2.
        /// </summary>
        LampPowerMode _powerMode;

        /// <summary>
        /// Version, model and serial strings are returned exactly as stored. ResetDefaults only
        /// replaces them when they are null, so the constructor's version strings, and any sent
        /// later by command, survive both Connect and a factory reset.
        /// </summary>
        string _swVersion1;
        string _swVersion2;
        string _modelName;
        string _serialNo;
        /// <summary>
        /// Lamp hours are kept as text, not numbers. Connect sets both to "20", and the Lamp1Hours
        /// and Lamp2Hours commands replace them with whatever string arrives.
        /// </summary>
        string _lamp1Hours;
        string _lamp2Hours;

        /// <summary>
        /// Network settings are held as plain strings with no parsing or format check.
        /// ResetDefaults only turns null into an empty string, so a LanIP value sent by a client is
        /// still reported after a FactoryReset.
        /// </summary>
        string _netIP;
        string _netSubnet;
        string _netGateway;
        string _netDNS;

        /// <summary>
        /// Signal-timing text is reported through the Signal, HRefresh, VRefresh and PixelClock
        /// replies. The constructor gives _signal its starting text; the other three become empty
        /// strings on the first ResetDefaults.
        /// </summary>
        string _signal;
        string _hRefresh;
        string _vRefresh;
        string _pixelClock;

        /// <summary>
        /// These are fields rather than properties because Point is a struct. The handler writes X
        /// and Y one at a time directly on the field; through a property getter that returns a
        /// copy, that assignment would not compile. Point.Empty, meaning (0, 0), is the value both
        /// WarpReset and ResetDefaults restore.
        /// </summary>
        Point _4cornerUL;
        Point _4cornerUR;
        Point _4cornerLL;
        Point _4cornerLR;

        /// <summary>
        /// Integer settings start at 0 as field defaults. ResetDefaults loads many of them from the
        /// parameter table but not all: _gamma, _hue, _saturation, _3dSynchOffset, positions,
        /// rotation, pin-barrel, VGA and edge-blend values keep their current value through a
        /// factory reset.
        /// </summary>
        int _3dSynchOffset;
        int _brightness;
        int _contrast;
        int _hue;
        int _saturation;
        int _sharpness;
        int _redLift;
        int _greenLift;
        int _blueLift;
        int _redGain;
        int _greenGain;
        int _blueGain;

        int _horzPosition;
        int _vertPosition;
        int _horzKeystone;
        int _vertKeystone;
        int _pinBarrel;
        int _rotation;
        int _vgaPhase;
        int _gamma;

        int _lampPower;
        int _edgeBlendT;
        int _edgeBlendB;
        int _edgeBlendL;
        int _edgeBlendR;
        int _edgeBlendBluT;
        int _edgeBlendBluB;
        int _edgeBlendBluL;
        int _edgeBlendBluR;
        /// <summary>
        /// Master black-level value for the blended edge. The EdgeBlendBLUAll command copies it
        /// into the red, green and blue fields below, but a later per-channel command changes only
        /// its own field, so these four fields need not agree.
        /// </summary>
        int _edgeBlendBluAll;
        int _edgeBlendBluRed;
        int _edgeBlendBluGreen;
        int _edgeBlendBluBlue;

        /// <summary>
        /// Boolean settings are sent back as 1 for true and 0 for false through Convert.ToInt32 in
        /// the reply pass.
        /// </summary>
        bool _edgeBlendStatus;
        bool _edgeBlendAlignPattern;
        /// <summary>
        /// _power and _pictureMute are the two values always handed to UpdateProjectorStatus,
        /// whichever path changes power, shutter or lamp mode.
        /// </summary>
        bool _power;
        bool _pictureMute;
        bool _dynamicBlack;
        bool _adaptiveContrast;
        bool _dlpLink3D;
        bool _autoPowerOff;
        bool _autoPowerOn;
        bool _startupLogo;
        bool _autoSource;
        bool _netDHCP;
        bool _highAltitude;
        bool _irEnable;
        /// <summary>
        /// Copied from the search result in Connect and attached to every reply packet. Until
        /// Connect runs it keeps the field default of null.
        /// </summary>
        string _mac;
        int _blankingT;
        int _blankingB;
        int _blankingL;
        int _blankingR;
        int _noiseReduction;
        int _vgaTracking;
        int _vgaSyncLevel;
        /// <summary>
        /// Touched only by the VirtualComPort property; no command reads or writes it.
        /// </summary>
        int _virtualComPort;

        #region Properties
        /// <summary>
        /// Reports true in every case, whatever is assigned to it.
        /// </summary>
        public bool WarpEnabled
        {
            get { return true; }
            set { }
        }

        /// <summary>
        /// Fixed answers describing the warp hardware of this model; they do not depend on any
        /// stored setting.
        /// </summary>
        public DRATEREX.Projector.Warp.WarpProcessor Processor
        {
            get { return DRATEREX.Projector.Warp.WarpProcessor.Geo; }
        }

        public DRATEREX.Projector.Warp.WarpConnectionType ConnectionType
        {
            get { return DRATEREX.Projector.Warp.WarpConnectionType.VirtualSerial; }
        }

        public bool SupportsOverlay
        {
            get { return true; }
        }
        #endregion

        /// <summary>
        /// Seeds a few fields before any connection. Connect later calls ResetDefaults, which
        /// reloads _lampPower from the parameter table but keeps the non-null strings set here, so
        /// the version strings, network strings and signal text given here remain after connecting.
        /// </summary>
        public ProjectorHost()
        {
            _modelName = String.Empty;
            _swVersion1 = "MD08-GD08-8B08-011D";
            _swVersion2 = "LE03-RD07-3C3C";
            _netIP = "192.168.0.100";
            _netSubnet = "255.255.255.0";
            _signal = "Searching";
            _lampPower = 20;
            _power = false;
        }

        /// <summary>
        /// Handles one command and always leaves a reply in e.Response before handing the event to
        /// the base class. A data packet first updates the matching field; then a second switch
        /// builds the reply from the stored state, performing the three partial resets along the
        /// way. Reset commands and queries skip the store pass entirely.
        /// </summary>
        protected override void OnCommandReceived(object sender, ConnectionDataEventArgs e)
        {
            // Only data packets carry a value to store. A query arrives without data, skips this
            // whole switch, and falls straight through to the reply pass, which reads the current
            // field.
            if (e.Command.IsDataPacket)
            {
                switch (e.Command.Command)
                {
                    // Shutter and Power report the pair of status values on every packet, even
                    // when the value sent equals the stored one. The properties below, by
                    // contrast, call UpdateProjectorStatus only when the value actually changes.
                    case ProjectorCommand.Shutter:
                        _pictureMute = e.Command.GetBoolValue();
                        UpdateProjectorStatus(_power, _pictureMute);
                        break;
                    case ProjectorCommand.Power:
                        _power = (e.Command.GetBoolValue());
                        UpdateProjectorStatus(_power, _pictureMute);
                        break;
                    // The integer is cast to the enum without a range check; see the note on the
                    // enum fields for how an unnamed value is kept.
                    case ProjectorCommand.Input:
                        _input = (Input)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.TestPattern:
                        _testPattern = (TestPattern)e.Command.GetIntegerValue();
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
                    case ProjectorCommand.PictureMode:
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
                    case ProjectorCommand.AdaptiveContrast:
                        _adaptiveContrast = e.Command.GetBoolValue();
                        break;
                    // LampMode is the only non-power setting that also calls
                    // UpdateProjectorStatus. It still passes just power and mute, so the new lamp
                    // mode is not itself part of that call.
                    case ProjectorCommand.LampMode:
                        _lampMode = (LampMode)e.Command.GetIntegerValue();
                        UpdateProjectorStatus(_power, _pictureMute);
                        break;
                    case ProjectorCommand.LampPower:
                        _lampPower = e.Command.GetIntegerValue();
                        break;
                    // Two command names share one field, so the case labels fall together. Keep
                    // the matching pair of labels in the reply pass below in step with these.
                    case ProjectorCommand.LampPowerMode:
                    case ProjectorCommand.PowerMode:
                        _powerMode = (LampPowerMode)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.HighAltitude:
                        _highAltitude = e.Command.GetBoolValue();
                        break;
                    // Hours and lamp status are writable by command here even though the public
                    // properties for them are read-only.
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
                    // Each corner coordinate arrives as its own command and is written in place on
                    // the struct field. Sending only Corner4ULX changes X and leaves Y as it was.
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
                        _3dSynchOffset = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.DLPlink3D:
                        _dlpLink3D = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.Mode24p3D:
                        _mode24p3D = (Display24P3DMode)e.Command.GetIntegerValue();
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
                    // Fans one value out to all three colour channels. For example, an All value
                    // of 40 sets Red, Green and Blue to 40. A later Red of 10 changes only Red, so
                    // All still answers 40 while Red answers 10.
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

                    // Blanking edges are stored independently of one another and with no bounds
                    // check. The only grouped change to them is the BlankingReset branch in the
                    // reply pass.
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
                    // Network strings are stored exactly as received. Nothing here parses them or
                    // links them to _netDHCP.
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
                    // Identity strings can be overwritten by command here. _modelID still comes
                    // only from Connect.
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
                    // ActiveSource and signal-timing values can be set by command. This gives a
                    // test a way to script what later queries report, since the public properties
                    // for them are read-only.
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

            //Construct Response.
            switch (e.Command.Command)
            {
                // This switch runs for every command, data packet or not, after the store pass.
                // For example, a Brightness packet carrying 55 first sets _brightness to 55, then
                // this case answers 55. A Brightness query with no data answers whatever value was
                // stored last.
                case ProjectorCommand.Input:
                    e.Response = new DataPacket(e.Command.Command, (int)_input, _mac);
                    break;
                case ProjectorCommand.TestPattern:
                    e.Response = new DataPacket(e.Command.Command, (int)_testPattern, _mac);
                    break;
                case ProjectorCommand.PictureMode:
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
                    // Convert.ToInt32 on a bool yields 1 for true and 0 for false, so flags travel
                    // as integers.
                    e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_dynamicBlack), _mac);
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
                case ProjectorCommand.AspectRatio:
                    e.Response = new DataPacket(e.Command.Command, (int)_aspectRatio, _mac);
                    break;
                case ProjectorCommand.Overscan:
                    e.Response = new DataPacket(e.Command.Command, (int)_overScan, _mac);
                    break;
                // WarpReset acts here in the reply pass rather than in the store pass, so it runs
                // whether or not the packet carries data. Keystone, rotation and pin-barrel reload
                // their table defaults and the four corners go back to (0, 0). Position is not
                // touched.
                case ProjectorCommand.WarpReset:
                    _horzKeystone = ProjectorParameters.Parameters[ProjectorCommand.HKeyStone].Default;
                    _vertKeystone = ProjectorParameters.Parameters[ProjectorCommand.VKeyStone].Default;
                    _rotation = ProjectorParameters.Parameters[ProjectorCommand.Rotation].Default;
                    _pinBarrel = ProjectorParameters.Parameters[ProjectorCommand.PinBarrel].Default;
                    _4cornerUL = Point.Empty;
                    _4cornerUR = Point.Empty;
                    _4cornerLL = Point.Empty;
                    _4cornerLR = Point.Empty;
                    // The two-argument DataPacket form is used as a plain acknowledgement: the
                    // reply names the command but carries no value.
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
                    e.Response = new DataPacket(e.Command.Command, _3dSynchOffset, _mac);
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
                case ProjectorCommand.LampMode:
                    e.Response = new DataPacket(e.Command.Command, (int)_lampMode, _mac);
                    break;
                case ProjectorCommand.LampPower:
                    e.Response = new DataPacket(e.Command.Command, _lampPower, _mac);
                    break;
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
                // EdgeBlendReset restores the blend state from the parameter table. Unlike the
                // EdgeBlendBLUAll command, the All entry does not fan out here: red, green and
                // blue are each read from their own table entries, and All is loaded last from its
                // own entry.
                case ProjectorCommand.EdgeBlendReset:
                    // The table holds integers, and Convert.ToBoolean maps 0 to false and any
                    // other value to true. A default of 0 therefore turns the status and the
                    // alignment pattern off.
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
                // Power and shutter are answered from the stored flags. A data packet has already
                // stored the new flag and reported it before this reply is built.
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
                // BlankingReset returns only the four blanking edges to their table defaults and
                // acknowledges without a value. No other setting is touched.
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
                // FactoryReset runs ResetDefaults and acknowledges without a value. Power, shutter
                // and _mac are not part of that reset, and UpdateProjectorStatus is not called
                // here.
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
                case ProjectorCommand.LanDHCP:
                    e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_netDHCP), _mac);
                    break;
                // Network replies carry the stored strings. A LanIP query after a FactoryReset
                // still returns the last address that was sent.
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
                // Answers with the preset held in _recallPreset, which only the RecallPreset
                // property changes.
                case ProjectorCommand.RecallMemory:
                    e.Response = new DataPacket(e.Command.Command, (int)_recallPreset, _mac);
                    break;
                case ProjectorCommand.SoftwareVersion:
                    e.Response = new DataPacket(e.Command.Command, _swVersion1, _mac);
                    break;
                case ProjectorCommand.SoftwareVersion2:
                    e.Response = new DataPacket(e.Command.Command, _swVersion2, _mac);
                    break;
                // Answers with _modelName. After Connect this is the model enum's name, unless a
                // later ModelName command replaced the text.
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
                // Motion, lens, calibration and resync commands are only acknowledged. No state is
                // kept for them, so repeating one has no effect beyond another bare reply.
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
                // UserData returns the command's own value unchanged, which lets a client check a
                // round trip.
                case ProjectorCommand.UserData:
                    e.Response = new DataPacket(e.Command.Command, e.Command.Value, _mac);
                    break;
                // Every command stored by the first switch also has a reply case above. The
                // Invalid error therefore comes back only for commands that neither switch
                // handles.
                default:
                    e.Response = new DataPacket(e.Command.Command, "Unknown command", _mac);
                    e.Response.SetPacketError(DataPacket.PacketError.Invalid);
                    break;
            }

            // Called last, once e.Response holds the reply built above, so any handling in the
            // base class sees that reply.
            base.OnCommandReceived(sender, e);
        }

        #region public override bool Connect(ProjectorInformation projectorInfo)
/// <summary>
/// Connects to a projector based on the basic information return from a search.
/// </summary>
/// <param name="projectorInfo">The information used to connect to the 
/// projector.</param>
/// <returns>True if successful, False if not.</returns>
        public override bool Connect(ProjectorInformation projectorInfo)
        {
            // The base Connect runs first so that IsConnected reflects its outcome before any
            // state is set up here.
            base.Connect(projectorInfo);

            // When the connection did not come up, the settings and identity from any earlier
            // session are left as they were.
            if (IsConnected)
            {
                // Resetting first matters. ResetDefaults turns null strings into empty ones, and
                // the identity and lamp-hour values assigned next then replace those empty strings
                // instead of being overwritten by the reset.
                ResetDefaults();

                _mac = projectorInfo.MAC;
                // The model name is the enum's text form, while _modelID keeps the enum value
                // itself.
                _modelName = projectorInfo.ModelID.ToString();
                _modelID = projectorInfo.ModelID;
                _serialNo = projectorInfo.SerialNo;
                _lamp1Hours = "20";
                _lamp2Hours = "20";
                // Publishes the power and mute state once the connection is set up. _power starts
                // false from the constructor, and a reconnect keeps whatever value it last held.
                UpdateProjectorStatus(_power, _pictureMute);
            }

            return IsConnected;
        }

        #endregion

        #region public void ResetDefaults()
        //Reset all defualt values so program can change them.
        public void ResetDefaults()
        {
            // Returns most settings to their parameter-table defaults; any field not assigned
            // below keeps its current value. String fields are only replaced when null, which
            // keeps replies from carrying null. Both Connect and the FactoryReset command rely on
            // this.
            _lamp1Status = LampStage.Off;
            _lamp2Status = LampStage.Off;
            _4cornerUL = Point.Empty;
            _4cornerUR = Point.Empty;
            _4cornerLL = Point.Empty;
            _4cornerLR = Point.Empty;
            // Enum defaults are stored as integers in the table and are cast to the field's type.
            // Any integer in the table is accepted, because the cast cannot fail.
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
            // _powerMode is shared by the LampPowerMode and PowerMode commands but is reset from
            // the PowerMode entry only.
            _powerMode = (LampPowerMode)ProjectorParameters.Parameters[ProjectorCommand.PowerMode].Default;
            _pictureMode = (PictureMode)ProjectorParameters.Parameters[ProjectorCommand.PictureMode].Default;
            // Convert.ToBoolean on the table integer gives false for 0 and true for any non-zero
            // default.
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
            // _activeSource is reset here, but _signal and the timing strings keep their text
            // unless they are null.
            _activeSource = (Input)ProjectorParameters.Parameters[ProjectorCommand.ActiveSource].Default;
            // Null-to-empty guards. A string already holding text, such as the constructor's
            // _signal or a LanIP sent by command, is kept as it is, so these lines only matter the
            // first time through.
            if (_signal == null)
                _signal = String.Empty;
            if (_hRefresh == null)
                _hRefresh = String.Empty;
            if (_vRefresh == null)
                _vRefresh = String.Empty;
            if (_pixelClock == null)
                _pixelClock = String.Empty;
            if (_netIP == null)
                _netIP = String.Empty;
            if (_netSubnet == null)
                _netSubnet = String.Empty;
            if (_netGateway == null)
                _netGateway = String.Empty;
            if (_netDNS == null)
                _netDNS = String.Empty;
            if (_swVersion1 == null)
                _swVersion1 = String.Empty;
            if (_swVersion2 == null)
                _swVersion2 = String.Empty;
            if (_modelName == null)
                _modelName = String.Empty;
            if (_serialNo == null)
                _serialNo = String.Empty;
            if (_lamp1Hours == null)
                _lamp1Hours = String.Empty;
            if (_lamp2Hours == null)
                _lamp2Hours = String.Empty;
        }

        #endregion

        #region Public Methods Common

        public override bool Is3DProjector
        {
            get { return false; }
        }

        /// <summary>
        /// Reflects _modelName. Connect sets it from the model enum, and the ModelName command can
        /// change it afterwards.
        /// </summary>
        public override String ModelName
        {
            get { return _modelName; }
        }

        public override ModelType ModelID
        {
            get { return _modelID; }
        }

        public override String SerialNo
        {
            get { return _serialNo; }
        }

        /// <summary>
        /// Unlike the command path, which reports on every packet, this setter calls
        /// UpdateProjectorStatus only when the value changes. Assigning the current value does
        /// nothing.
        /// </summary>
        public override Boolean Shutter
        {
            get { return _pictureMute; }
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
        /// Same change-only rule as Shutter: assigning the current power state skips
        /// UpdateProjectorStatus.
        /// </summary>
        public override Boolean Power
        {
            get { return _power; }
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
        /// Setting the lamp mode here only stores it, whereas the LampMode command also calls
        /// UpdateProjectorStatus.
        /// </summary>
        public LampMode LampMode
        {
            get { return _lampMode; }
            set { _lampMode = value; }
        }

        /// <summary>
        /// Lamp stages and hours are read-only through properties. They change through the Lamp
        /// status and hours commands, through ResetDefaults (stages go Off) and through Connect
        /// (hours become "20").
        /// </summary>
        public LampStage Lamp1Stage
        {
            get { return _lamp1Status; }
        }

        public LampStage Lamp2Stage
        {
            get { return _lamp2Status; }
        }

        /// <summary>
        /// LampPower and LampPowerMode write the same fields the lamp commands use. A value set
        /// here is what the next matching query answers.
        /// </summary>
        public int LampPower
        {
            get { return _lampPower; }
            set { _lampPower = value; }
        }

        public LampPowerMode LampPowerMode
        {
            get { return _powerMode; }
            set { _powerMode = value; }
        }

        public String Lamp1Hours
        {
            get { return _lamp1Hours; }
        }

        public String Lamp2Hours
        {
            get { return _lamp2Hours; }
        }

        /// <summary>
        /// 3D settings are plain stored values. Only Dominance3D and Format3D are reloaded by
        /// ResetDefaults.
        /// </summary>
        public int SynchOffset3D
        {
            get { return _3dSynchOffset; }
            set { _3dSynchOffset = value; }
        }

        public Dominance3D Dominance3D
        {
            get { return _3dDominance; }
            set { _3dDominance = value; }
        }

        public Format3D Format3D
        {
            get { return _3dFormat; }
            set { _3dFormat = value; }
        }

        public DarkTime3D DarkTime3D
        {
            get { return _3dDarkTime; }
            set { _3dDarkTime = value; }
        }

        /// <summary>
        /// Sets the selected input without touching ActiveSource, which can only be changed by
        /// command.
        /// </summary>
        public Input Input
        {
            get { return _input; }
            set { _input = value; }
        }

        public TestPattern TestPattern
        {
            get { return _testPattern; }
            set { _testPattern = value; }
        }

        public ColorTemp ColorTemp
        {
            get { return _colorTemp; }
            set { _colorTemp = value; }
        }

        public AspectRatio AspectRatio
        {
            get { return _aspectRatio; }
            set { _aspectRatio = value; }
        }

        public Orientation Orientation
        {
            get { return _orientation; }
            set { _orientation = value; }
        }

        /// <summary>
        /// Point is a struct, so this getter returns a copy. Changing X on the result does not
        /// reach the field; assign a whole Point to change a corner.
        /// </summary>
        public Point Corner4UL
        {
            get { return _4cornerUL; }
            set { _4cornerUL = value; }
        }

        public Point Corner4UR
        {
            get { return _4cornerUR; }
            set { _4cornerUR = value; }
        }

        public Point Corner4LL
        {
            get { return _4cornerLL; }
            set { _4cornerLL = value; }
        }

        public Point Corner4LR
        {
            get { return _4cornerLR; }
            set { _4cornerLR = value; }
        }

        /// <summary>
        /// Picture settings share their fields with the command handler, so a value set here is
        /// what the next query answers. Gamma, hue and saturation are not reloaded by
        /// ResetDefaults.
        /// </summary>
        public int Brightness
        {
            get { return _brightness; }
            set { _brightness = value; }
        }

        public int Contrast
        {
            get { return _contrast; }
            set { _contrast = value; }
        }

        public int Gamma
        {
            get { return _gamma; }
            set { _gamma = value; }
        }

        public int Hue
        {
            get { return _hue; }
            set { _hue = value; }
        }

        public int Saturation
        {
            get { return _saturation; }
            set { _saturation = value; }
        }

        public int Sharpness
        {
            get { return _sharpness; }
            set { _sharpness = value; }
        }

        public int RedLift
        {
            get { return _redLift; }
            set { _redLift = value; }
        }

        public int GreenLift
        {
            get { return _greenLift; }
            set { _greenLift = value; }
        }

        public int BlueLift
        {
            get { return _blueLift; }
            set { _blueLift = value; }
        }

        public int RedGain
        {
            get { return _redGain; }
            set { _redGain = value; }
        }

        public int GreenGain
        {
            get { return _greenGain; }
            set { _greenGain = value; }
        }

        public int BlueGain
        {
            get { return _blueGain; }
            set { _blueGain = value; }
        }

        public int HorzPosition
        {
            get { return _horzPosition; }
            set { _horzPosition = value; }
        }

        public int VertPosition
        {
            get { return _vertPosition; }
            set { _vertPosition = value; }
        }

        /// <summary>
        /// Keystone, pin-barrel and rotation are the values WarpReset reloads from the table.
        /// HorzPosition and VertPosition above are not part of that reset.
        /// </summary>
        public int HorzKeystone
        {
            get { return _horzKeystone; }
            set { _horzKeystone = value; }
        }

        public int VertKeystone
        {
            get { return _vertKeystone; }
            set { _vertKeystone = value; }
        }

        public int PinBarrel
        {
            get { return _pinBarrel; }
            set { _pinBarrel = value; }
        }

        public int Rotation
        {
            get { return _rotation; }
            set { _rotation = value; }
        }

        /// <summary>
        /// Read-only here; the SoftwareVersion commands are the only way to change these strings
        /// after construction.
        /// </summary>
        public String SoftwareVersion1
        {
            get { return _swVersion1; }
        }

        public String SoftwareVersion2
        {
            get { return _swVersion2; }
        }

        /// <summary>
        /// Edge-blend fields are returned to their table defaults by the EdgeBlendReset command,
        /// not by ResetDefaults.
        /// </summary>
        public int EdgeBlendTop
        {
            get { return _edgeBlendT; }
            set { _edgeBlendT = value; }
        }

        public int EdgeBlendBottom
        {
            get { return _edgeBlendB; }
            set { _edgeBlendB = value; }
        }

        public int EdgeBlendLeft
        {
            get { return _edgeBlendL; }
            set { _edgeBlendL = value; }
        }

        public int EdgeBlendRight
        {
            get { return _edgeBlendR; }
            set { _edgeBlendR = value; }
        }

        public int EdgeBlendBluTop
        {
            get { return _edgeBlendBluT; }
            set { _edgeBlendBluT = value; }
        }

        public int EdgeBlendBluBottom
        {
            get { return _edgeBlendBluB; }
            set { _edgeBlendBluB = value; }
        }

        public int EdgeBlendBluLeft
        {
            get { return _edgeBlendBluL; }
            set { _edgeBlendBluL = value; }
        }

        public int EdgeBlendBluRight
        {
            get { return _edgeBlendBluR; }
            set { _edgeBlendBluR = value; }
        }

        /// <summary>
        /// Setting All here stores only the master value. Unlike the EdgeBlendBLUAll command, it
        /// does not copy the value to the red, green and blue fields.
        /// </summary>
        public int EdgeBlendBluAll
        {
            get { return _edgeBlendBluAll; }
            set { _edgeBlendBluAll = value; }
        }

        public int EdgeBlendBluRed
        {
            get { return _edgeBlendBluRed; }
            set { _edgeBlendBluRed = value; }
        }

        public int EdgeBlendBluBlue
        {
            get { return _edgeBlendBluBlue; }
            set { _edgeBlendBluBlue = value; }
        }

        public int EdgeBlendBluGreen
        {
            get { return _edgeBlendBluGreen; }
            set { _edgeBlendBluGreen = value; }
        }

        /// <summary>
        /// Overscan and VGAPhase are stored as given. Only OverScan is reloaded by ResetDefaults.
        /// </summary>
        public Overscan OverScan
        {
            get { return _overScan; }
            set { _overScan = value; }
        }

        public int VGAPhase
        {
            get { return _vgaPhase; }
            set { _vgaPhase = value; }
        }

        /// <summary>
        /// Blanking edges are returned to their table defaults by the BlankingReset command, not by
        /// ResetDefaults.
        /// </summary>
        public int BlankingTop
        {
            get { return _blankingT; }
            set { _blankingT = value; }
        }

        public int BlankingBottom
        {
            get { return _blankingB; }
            set { _blankingB = value; }
        }

        public int BlankingLeft
        {
            get { return _blankingL; }
            set { _blankingL = value; }
        }

        public int BlankingRight
        {
            get { return _blankingR; }
            set { _blankingR = value; }
        }

        public PictureMode PictureMode
        {
            get { return _pictureMode; }
            set { _pictureMode = value; }
        }

        public Boolean DynamicBlack
        {
            get { return _dynamicBlack; }
            set { _dynamicBlack = value; }
        }

        public Boolean AdaptiveContrast
        {
            get { return _adaptiveContrast; }
            set { _adaptiveContrast = value; }
        }

        public int NoiseReduction
        {
            get { return _noiseReduction; }
            set { _noiseReduction = value; }
        }

        public int VGATracking
        {
            get { return _vgaTracking; }
            set { _vgaTracking = value; }
        }

        public int VGASyncLevel
        {
            get { return _vgaSyncLevel; }
            set { _vgaSyncLevel = value; }
        }

        public ColorSpace ColorSpace
        {
            get { return _colorSpace; }
            set { _colorSpace = value; }
        }

        public ColorGamut ColorGamut
        {
            get { return _colorGamut; }
            set { _colorGamut = value; }
        }

        /// <summary>
        /// Flags here are answered as 1 or 0 by the matching query commands.
        /// </summary>
        public Boolean EdgeBlendStatus
        {
            get { return _edgeBlendStatus; }
            set { _edgeBlendStatus = value; }
        }

        public Boolean EdgeBlendAlignPattern
        {
            get { return _edgeBlendAlignPattern; }
            set { _edgeBlendAlignPattern = value; }
        }

        public Boolean DLPLink3D
        {
            get { return _dlpLink3D; }
            set { _dlpLink3D = value; }
        }

        public Display24P3DMode Mode24p3D
        {
            get { return _mode24p3D; }
            set { _mode24p3D = value; }
        }

        public Boolean HighAltitude
        {
            get { return _highAltitude; }
            set { _highAltitude = value; }
        }

        public Boolean AutoPowerOn
        {
            get { return _autoPowerOn; }
            set { _autoPowerOn = value; }
        }

        public Boolean AutoPowerOff
        {
            get { return _autoPowerOff; }
            set { _autoPowerOff = value; }
        }

        public Boolean StartupLogo
        {
            get { return _startupLogo; }
            set { _startupLogo = value; }
        }

        public BlankScreen BlankScreen
        {
            get { return _blankScreen; }
            set { _blankScreen = value; }
        }

        public Trigger Trigger1
        {
            get { return _trigger1; }
            set { _trigger1 = value; }
        }

        public Trigger Trigger2
        {
            get { return _trigger2; }
            set { _trigger2 = value; }
        }

        public Boolean AutoSource
        {
            get { return _autoSource; }
            set { _autoSource = value; }
        }

        public Boolean IREnable
        {
            get { return _irEnable; }
            set { _irEnable = value; }
        }
        
        /// <summary>
        /// DHCP is a stored flag only. The address strings below stay whatever was last set,
        /// whether the flag is on or off.
        /// </summary>
        public Boolean LanDHCP
        {
            get { return _netDHCP; }
            set { _netDHCP = value; }
        }

        /// <summary>
        /// Network strings set here are never checked or parsed, and a null assigned here stays
        /// null until the next ResetDefaults.
        /// </summary>
        public String LanIP
        {
            get { return _netIP; }
            set { _netIP = value; }
        }

        public String LanSubnet
        {
            get { return _netSubnet; }
            set { _netSubnet = value; }
        }

        public String LanGateway
        {
            get { return _netGateway; }
            set { _netGateway = value; }
        }

        public String LanDNS
        {
            get { return _netDNS; }
            set { _netDNS = value; }
        }

        /// <summary>
        /// The only writer of the preset that the RecallMemory reply reports.
        /// </summary>
        public MemoryPreset RecallPreset
        {
            get { return _recallPreset; }
            set { _recallPreset = value; }
        }

        public MemoryPreset SavePreset
        {
            set { _savePreset = value; }
        }

        /// <summary>
        /// Read-only here. The value comes from the ActiveSource command or from its table default
        /// in ResetDefaults.
        /// </summary>
        public Input ActiveSource
        {
            get { return _activeSource; }
        }

        /// <summary>
        /// Signal and timing text can only be changed by command. Each is an empty string or the
        /// constructor's text until one arrives.
        /// </summary>
        public String Signal
        {
            get { return _signal; }
        }

        public String HRefresh
        {
            get { return _hRefresh; }
        }

        public String VRefresh
        {
            get { return _vRefresh; }
        }

        public String PixelClock
        {
            get { return _pixelClock; }
        }

        /// <summary>
        /// Warp modes are held only for these properties; no command reads or changes them.
        /// </summary>
        public DRATEREX.Projector.Warp.WarpDB9Mode WarpDB9Mode
        {
            get { return _warpDB9Mode; }
            set { _warpDB9Mode = value; }
        }

        public DRATEREX.Projector.Warp.WarpCustomMode WarpCustomMode
        {
            get { return _warpCustomMode; }
            set { _warpCustomMode = value; }
        }

        /// <summary>
        /// Stored only through this property; the command handler never uses the port number.
        /// </summary>
        public int VirtualComPort
        {
            get { return _virtualComPort; }
            set { _virtualComPort = value; }
        }
        #endregion


    }
}
