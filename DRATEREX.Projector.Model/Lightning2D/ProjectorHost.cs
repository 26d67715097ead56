/*
 * Emulates a networked projector. A command that carries data first overwrites the matching stored
 * setting. Every command, with or without data, is then answered with a packet holding the current
 * value, so a set is echoed straight back and a bare query only reads. Connect resets the
 * settings, takes identity from the supplied ProjectorInformation and makes up lamp serials, hours
 * and start counts to suit the lamp count. Power, shutter and lamp mode are the only settings that
 * also push a status update to the base host, both from the command path and from the property
 * setters. Gamut tables live in fixed-length float arrays exposed through IGamutData, and the warp
 * interface reports a fixed TCP endpoint built from the stored LAN address.
 */
using System;
using System.Drawing;
using DRATEREX.Projector.Warp;
using DRATEREX.Tools;
using DRATEREX.Tools.Comms;

namespace DRATEREX.Projector.Model.Lightning2D
{
    /// <summary>
    /// Provides a simulation of a projector
    /// </summary>
    public sealed class ProjectorHost : DRATEREX.Projector.ProjectorHost, IGamutData, IReonVXWarpProjector
    {
        #region Constructors

        /// <summary>
        /// Default constructor
        /// </summary>
        public ProjectorHost()
        {
            // Stays empty until Connect puts the model ID's text here or a ModelName command
            // overwrites it.
            _modelName = string.Empty;
            // The version, board, lens and sequence strings set here are only starting values.
            // ResetDefaults replaces only null strings, so these survive every Connect unless a
            // command changes them.
            _swVersion = "Version 49.43 sp6";
            _fwVersion = "D";
            _romVersion = "3";
            _lensVersion = "MR_NXP_E09";
            _boardID = "20";
            _seqVersion = "0.01(5120)";
            // Starting LAN address. ConnectionIP returns this field, so a later LanIP command also
            // moves the warp connection target.
            _lanIP = "192.168.0.100";
            _lanSubnet = "255.255.255.0";
            _controlIP = "192.168.0.102";
            _controlSubnet = "255.255.255.0";

            // The same temperature and lamp power baseline that ResetDefaults reapplies. The
            // temperatures change later only through InLetTemp and DMDTemp commands or a reset.
            _inletTemp = 21;
            _dmdTemp = 33;
            _lampPower = 100;
            // A 1 by 1 array, which ResetDefaults also restores.
            _arrayWidth = 1;
            _arrayHeight = 1;
            // The picture-in-picture offsets start at 50, matching ResetDefaults.
            _pipHposition = 50;
            _pipVposition = 50;
            // ResetDefaults never assigns _power, so the power state set before a reconnect
            // carries over into the next session.
            _power = false;

            // The gamut arrays are allocated once at full length. Incoming data is copied into
            // them rather than replacing them, so a reference obtained from McgdData, Tcgd1Data or
            // Tcgd2Data keeps seeing later updates.
            _mcgdData = new float[MCGD_TABLE_SIZE];
            _tcgd1Data = new float[TCGD_TABLE_SIZE];
            _tcgd2Data = new float[TCGD_TABLE_SIZE];
        }

        #endregion

        #region ProjectorHost Implementation

        /// <summary>
        /// Always reports warp as enabled; the setter discards whatever it is given.
        /// </summary>
        public bool WarpEnabled { get { return true; } set { } }

        /// <summary>
        /// The processor type is fixed for this model and cannot be changed by command.
        /// </summary>
        public WarpProcessor Processor { get { return WarpProcessor.ReonVX; } }

        /// <summary>
        /// Always reports a TCP connection, which is why ComPort below has nothing to return.
        /// </summary>
        public WarpConnectionType ConnectionType { get { return WarpConnectionType.TcpIP; } }

        /// <summary>
        /// Reads _lanIP live, so the warp endpoint follows LanIP commands and the LanIP property
        /// setter.
        /// </summary>
        public string ConnectionIP { get { return _lanIP; } }

        /// <summary>
        /// The warp port is a constant and does not follow any stored setting.
        /// </summary>
        public int ConnectionPort { get { return 30000; } }

        /// <summary>
        /// Returns an empty string because the connection is reported as TCP; values assigned are
        /// ignored.
        /// </summary>
        public string ComPort { get { return string.Empty; } set { } }

        /// <summary>
        /// Advertises overlay support. The overlay state itself is _warpOverlay, changed by
        /// WarpOverlay commands or the property.
        /// </summary>
        public bool SupportsOverlay { get { return true; } }

        /// <summary>
        /// Handles one command in two passes. For data packets, the first switch stores the payload
        /// in the matching field, converting it to int, bool, string, float array or enum. The
        /// second switch then runs for every command and builds e.Response from the stored value,
        /// so a set is immediately reflected in its reply. Commands with no branch in the second
        /// switch get an error reply. The base handler runs last, after the response is in place.
        /// </summary>
        protected override void OnCommandReceived(object sender, ConnectionDataEventArgs e)
        {
            //
            // process incoming data /////////////////////////////////////////////
            //

            if (e.Command.IsDataPacket)
            {
                #region Set Parameters
                // Only packets that carry data reach this switch. A data command with no case here
                // falls to default and leaves every field unchanged.
                switch (e.Command.Command)
                {
                    // On the command path, Shutter, Power and LampMode push status on every
                    // packet, even when the value is unchanged. The property setters push only on
                    // a real change.
                    case ProjectorCommand.Shutter: _pictureMute = e.Command.GetBoolValue(); UpdateProjectorStatus(_power, _pictureMute, _lampMode); break;
                    case ProjectorCommand.Power: _power = e.Command.GetBoolValue(); UpdateProjectorStatus(_power, _pictureMute, _lampMode); break;
                    case ProjectorCommand.LampMode: _lampMode = e.Command.GetIntegerValue(); UpdateProjectorStatus(_power, _pictureMute, _lampMode); break;
                    case ProjectorCommand.Input: _input = e.Command.GetIntegerValue(); break;
                    // Text-valued enums pass the command's allowed-value list to GetEnumValue and
                    // cast the result. Integer-valued enums, the test pattern among them (the
                    // projector sends it as its integer code), are cast from GetIntegerValue.
                    case ProjectorCommand.TestPattern: _testPattern = (TestPattern)e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.Brightness: _brightness = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.Contrast: _contrast = e.Command.GetIntegerValue(); break;
                    // The Gamma command is stored in _degammaTable, which the Gamma property also
                    // reads.
                    case ProjectorCommand.Gamma: _degammaTable = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.Hue: _hue = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.Saturation: _saturation = e.Command.GetIntegerValue(); break;
                    // Integer-to-enum casts are unchecked in C#. An integer with no matching
                    // member is stored as is and echoed back as the same integer.
                    case ProjectorCommand.BlackLevelOffset: _blackLevelOffset = (BlackLevelOffset)e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.Sharpness: _sharpness = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.ColorTemp: _colorTemp = (ColorTemp)e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.RedLift: _redLift = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.GreenLift: _greenLift = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.BlueLift: _blueLift = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.RedGain: _redGain = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.GreenGain: _greenGain = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.BlueGain: _blueGain = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.AspectRatio: _aspectRatio = (AspectRatio)e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.HPosition: _horzPosition = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.VPosition: _vertPosition = e.Command.GetIntegerValue(); break;
                    // The geometry engine enum is fully qualified because the class also has a
                    // property named GeometryEngine.
                    case ProjectorCommand.GeometryEngine: _geometryEngine = (DRATEREX.Projector.Warp.GeometryEngine)e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.HKeyStone: _horzKeystone = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.VKeyStone: _vertKeystone = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.PinBarrel: _pinBarrel = e.Command.GetIntegerValue(); break;
                    // Each corner arrives as separate X and Y commands. Assigning .X or .Y on the
                    // Point field changes the field in place, and the other coordinate keeps its
                    // earlier value.
                    case ProjectorCommand.Corner4ULX: _4cornerUL.X = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.Corner4ULY: _4cornerUL.Y = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.Corner4URX: _4cornerUR.X = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.Corner4URY: _4cornerUR.Y = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.Corner4LLX: _4cornerLL.X = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.Corner4LLY: _4cornerLL.Y = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.Corner4LRX: _4cornerLR.X = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.Corner4LRY: _4cornerLR.Y = e.Command.GetIntegerValue(); break;
                    // Rotation is a plain integer, stored and echoed without any range check.
                    case ProjectorCommand.Rotation: _rotation = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.WarpSlot: _warpSlot = (DRATEREX.Projector.Warp.WarpSlot)e.Command.GetIntegerValue(); break;
                    // The 3D settings are stored and reported the same way whatever Is3DProjector
                    // returns.
                    case ProjectorCommand.Enable3D: _3dEnable = e.Command.GetBoolValue(); break;
                    case ProjectorCommand.FrameMultiplier3D: _3dFrameMultiplier = (FrameMultiplier3D)e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.Format3D: _3dFormat = (Format3D)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.Format3D)); break;
                    case ProjectorCommand.DarkTime3D: _3dDarkTime = (DarkTime3D)e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.SynchOffset3D: _3dSynchOffset = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.SynchPolarity3D: _3dSynchPolarity = (SynchPolarity3D)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.SynchPolarity3D)); break;
                    case ProjectorCommand.Dominance3D: _3dDominance = (Dominance3D)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.Dominance3D)); break;
                    case ProjectorCommand.LampPower: _lampPower = e.Command.GetIntegerValue(); break;
                    // Lamp hours are kept as text, while start counts below are integers. Either
                    // is echoed exactly as received.
                    case ProjectorCommand.Lamp1Hours: _lamp1Hours = e.Command.GetStringValue(); break;
                    case ProjectorCommand.Lamp2Hours: _lamp2Hours = e.Command.GetStringValue(); break;
                    case ProjectorCommand.Lamp3Hours: _lamp3Hours = e.Command.GetStringValue(); break;
                    case ProjectorCommand.Lamp4Hours: _lamp4Hours = e.Command.GetStringValue(); break;
                    case ProjectorCommand.Lamp1Starts: _lamp1Starts = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.Lamp2Starts: _lamp2Starts = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.Lamp3Starts: _lamp3Starts = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.Lamp4Starts: _lamp4Starts = e.Command.GetIntegerValue(); break;
                    // Lamp serials can be overwritten by command, replacing the ones Connect
                    // generated.
                    case ProjectorCommand.Lamp1Serial: _lamp1SerialNo = e.Command.GetStringValue(); break;
                    case ProjectorCommand.Lamp2Serial: _lamp2SerialNo = e.Command.GetStringValue(); break;
                    case ProjectorCommand.Lamp3Serial: _lamp3SerialNo = e.Command.GetStringValue(); break;
                    case ProjectorCommand.Lamp4Serial: _lamp4SerialNo = e.Command.GetStringValue(); break;
                    case ProjectorCommand.Orientation: _orientation = (Orientation)e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.DviBoostEq: _dviBoostEq = e.Command.GetBoolValue(); break;
                    case ProjectorCommand.DigitalColorSpace: _digitalColorSpace = (DigitalColorSpace)e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.DigitalRange: _digitalRange = (DigitalRange)e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.DviPort: _dviPort = (DviPort)e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.ComponentColorSpace: _componentColorSpace = (ComponentColorSpace)e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.ComponentSyncType: _componentMode = (ComponentSyncType)e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.Stream3GSDI: _3gsdiStream = (Stream3GSDI)e.Command.GetIntegerValue(); break;
                    // Version and identity strings can be written by command, so a test can change
                    // what later queries and the read-only properties report.
                    case ProjectorCommand.SoftwareVersion: _swVersion = e.Command.GetStringValue(); break;
                    case ProjectorCommand.BoardID: _boardID = e.Command.GetStringValue(); break;
                    case ProjectorCommand.FirmwareVersion: _fwVersion = e.Command.GetStringValue(); break;
                    case ProjectorCommand.FactoryROMVersion: _romVersion = e.Command.GetStringValue(); break;
                    case ProjectorCommand.LensVersion: _lensVersion = e.Command.GetStringValue(); break;
                    case ProjectorCommand.BoardID3D: _boardID3d = e.Command.GetStringValue(); break;
                    case ProjectorCommand.FirmwareVersion3D: _fwVersion3d = e.Command.GetStringValue(); break;
                    case ProjectorCommand.SequenceVersion: _seqVersion = e.Command.GetStringValue(); break;
                    // This also changes what the ModelName property returns, until the next
                    // Connect replaces it with the model ID text.
                    case ProjectorCommand.ModelName: _modelName = e.Command.GetStringValue(); break;
                    case ProjectorCommand.Serial: _serialNo = e.Command.GetStringValue(); break;
                    // The three DMD flags start true after ResetDefaults, so a false value only
                    // comes from a command or the property setters.
                    case ProjectorCommand.RedDmd: _redDMD = e.Command.GetBoolValue(); break;
                    case ProjectorCommand.GreenDmd: _greenDMD = e.Command.GetBoolValue(); break;
                    case ProjectorCommand.BlueDmd: _blueDMD = e.Command.GetBoolValue(); break;
                    case ProjectorCommand.MCGDData:
                        {
                            // GetFloatValues splits the payload on commas into floats.
                            float[] data = e.Command.GetFloatValues(',');
                            // Copies at most 8 values into the existing array. Extra values are
                            // dropped, and a short list leaves the tail unchanged: five values
                            // replace entries 0 to 4, and entries 5 to 7 keep their previous
                            // contents.
                            Array.Copy(data, _mcgdData, Math.Min(data.Length, MCGD_TABLE_SIZE));
                        } break;
                    case ProjectorCommand.TCGD1Data:
                        {
                            float[] data = e.Command.GetFloatValues(',');
                            // The reorder below runs only when exactly 14 values arrive. Any other
                            // count is copied in the order received, up to 14, with no swap.
                            if (data.Length == TCGD_TABLE_SIZE)
                            {
                                //swap indices 6 & 12 and 7 & 13
                                float temp = data[12];
                                float temp2 = data[13];
                                data[12] = data[6];
                                data[13] = data[7];
                                data[6] = temp;
                                data[7] = temp2;
                            }
                            // Like MCGD, this writes into the existing array, so missing trailing
                            // values keep their older contents.
                            Array.Copy(data, _tcgd1Data, Math.Min(data.Length, TCGD_TABLE_SIZE));
                        } break;
                    case ProjectorCommand.TCGD2Data:
                        {
                            float[] data = e.Command.GetFloatValues(',');
                            // The second table uses the same exact-length check and the same swap
                            // of pairs 6,7 and 12,13 as TCGD1. The TCGD2Data reply undoes that
                            // swap in the same way.
                            if (data.Length == TCGD_TABLE_SIZE)
                            {
                                //swap indices 6 & 12 and 7 & 13
                                float temp = data[12];
                                float temp2 = data[13];
                                data[12] = data[6];
                                data[13] = data[7];
                                data[6] = temp;
                                data[7] = temp2;
                            }
                            // Copies at most 14 values into the existing second table, in place.
                            Array.Copy(data, _tcgd2Data, Math.Min(data.Length, TCGD_TABLE_SIZE));
                        } break;
                    // The gamut selection is only an index stored as the Gamut enum; it does not
                    // select which data array is reported.
                    case ProjectorCommand.Gamut: _gamutTable = (Gamut)e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.FormatterPattern: _formatterPattern = (FormatterPattern)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.FormatterPattern)); break;
                    // The enum member is spelled Indentify and is used as it stands.
                    case ProjectorCommand.Indentify: _identify = e.Command.GetBoolValue(); break;
                    case ProjectorCommand.Freeze: _freeze = e.Command.GetBoolValue(); break;
                    case ProjectorCommand.InLetTemp:
                        {
                            // The payload is read as text rather than as an integer.
                            string str = e.Command.GetStringValue();
                            // Only the digits before the first '?' are parsed: "27?x" gives 27.
                            // With no '?', the whole text is parsed, and a
                            // non-numeric prefix makes int.Parse throw.
                            _inletTemp = int.Parse(str.Split('?')[0]);
                        } break;
                    case ProjectorCommand.DMDTemp:
                        {
                            string str = e.Command.GetStringValue();
                            _dmdTemp = int.Parse(str.Split('?')[0]);
                        } break;
                    // The four plain edge blend widths are stored without a range check.
                    case ProjectorCommand.EdgeBlendLeft: _edgeBlendL = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendTop: _edgeBlendT = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendRight: _edgeBlendR = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBottom: _edgeBlendB = e.Command.GetIntegerValue(); break;
                    // The BLU blend values are nine independent integers, each with its own
                    // command, and nothing here links them to one another.
                    case ProjectorCommand.EdgeBlendBLUBottom: _edgeBlendBluB = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBLUBottomLeft: _edgeBlendBluBL = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBLUBottomRight: _edgeBlendBluBR = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBLUUnBlended: _edgeBlendBluUnblended = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBLUMiddleLeft: _edgeBlendBluML = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBLUMiddleRight: _edgeBlendBluMR = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBLUTop: _edgeBlendBluT = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBLUTopLeft: _edgeBlendBluTL = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBLUTopRight: _edgeBlendBluTR = e.Command.GetIntegerValue(); break;
                    // The four reduced BLU points are each built from separate X and Y commands,
                    // updated in place like the four corners.
                    case ProjectorCommand.EdgeBlendBLUX1: _edgeBlendBluReducedTLXY1.X = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBLUY1: _edgeBlendBluReducedTLXY1.Y = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBLUX2: _edgeBlendBluReducedTRXY2.X = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBLUY2: _edgeBlendBluReducedTRXY2.Y = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBLUX3: _edgeBlendBluReducedBLXY3.X = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBLUY3: _edgeBlendBluReducedBLXY3.Y = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBLUX4: _edgeBlendBluReducedBRXY4.X = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBLUY4: _edgeBlendBluReducedBRXY4.Y = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBlending: _edgeBlendBlending = (EdgeBlendBlending)e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.Segmentation: _segmentation = e.Command.GetBoolValue(); break;
                    // The array height and width start at 1 after a reset. The HSet and VSet
                    // values are stored without checking them against those sizes.
                    case ProjectorCommand.ArrayHeight: _arrayHeight = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.ArrayWidth: _arrayWidth = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.ArrayHSet: _arrayHSet = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.ArrayVSet: _arrayVSet = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.VGASamples: _vgaSamples = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.VGAPhase: _vgaPhase = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.Overscan: _overScan = (Overscan)e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.PipInput: _pipInput = (PipInput)e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.PipMode: _pipMode = (PipMode)e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.PipSize: _pipSize = (PipSize)e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.PipPosition: _pipPosition = (PipPosition)e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.PipHPosition: _pipHposition = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.PipVPosition: _pipVposition = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.SystemConfig: _systemConfig = (SystemConfig)e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.Detail: _detail = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.LumaSharpness: _ltiLevel = (LumaSharpness)e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.ChromaSharpness: _ctiLevel = (ChromaSharpness)e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.RecursiveNR: _trnrLevel = (RecursiveNR)e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.MosquitoNR: _mnrLevel = (MosquitoNR)e.Command.GetIntegerValue(); break;
                    // Any integer other than exactly 1 stores false, so 2 turns CCS off. The reply
                    // maps the flag back to 1 or 0.
                    case ProjectorCommand.CCSEnabled: _ccsEnabled = (e.Command.GetIntegerValue() == 1); break;
                    // The Latency command is stored in _displayMode, which the Latency property
                    // also uses.
                    case ProjectorCommand.Latency: _displayMode = (Latency)e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.SCurvePower: _scurvePower = e.Command.GetIntegerValue(); break;
                    // Lamp status commands are the only way to change the lamp stages, because the
                    // LampNStage properties have no setters.
                    case ProjectorCommand.Lamp1Status: _lamp1Stage = (LampStage)e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.Lamp2Status: _lamp2Stage = (LampStage)e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.Lamp3Status: _lamp3Stage = (LampStage)e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.Lamp4Status: _lamp4Stage = (LampStage)e.Command.GetIntegerValue(); break;
                    // The size and position flags are stored only; horizontal and vertical size
                    // start at 100 after a reset.
                    case ProjectorCommand.SizePosEnable: _sizeposEnable = e.Command.GetBoolValue(); break;
                    case ProjectorCommand.SizePosScope: _sizePosScope = (SizePosScope)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.SizePosScope)); break;
                    case ProjectorCommand.SizePosAspectLock: _sizePosAspectLock = e.Command.GetBoolValue(); break;
                    case ProjectorCommand.HSize: _horzSize = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.VSize: _vertSize = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.BlankingEnable: _enableBlanking = e.Command.GetBoolValue(); break;
                    case ProjectorCommand.BlankingTop: _blankingT = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.BlankingBottom: _blankingB = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.BlankingLeft: _blankingL = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.BlankingRight: _blankingR = e.Command.GetIntegerValue(); break;
                    // The IR address is kept as a plain integer, and ResetDefaults does not change
                    // it.
                    case ProjectorCommand.IRAddress: _irAddress = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.CompensationMode: _compensationMode = (CompensationMode)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.CompensationMode)); break;
                    case ProjectorCommand.Compensation: _compensation = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.Conditioning: _conditioning = e.Command.GetBoolValue(); break;
                    // VerticalMode arrives as text from its allowed-value list. Its reply, further
                    // down, turns the stored index back into text from the same kind of list.
                    case ProjectorCommand.VerticalMode: _verticalMode = (VerticalMode)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.VerticalMode)); break;
                    // Changing the LAN address also changes ConnectionIP, which the warp interface
                    // reports.
                    case ProjectorCommand.LanIP: _lanIP = e.Command.GetStringValue(); break;
                    case ProjectorCommand.LanSubnet: _lanSubnet = e.Command.GetStringValue(); break;
                    // The DHCP flags are stored only and do not clear or change the stored
                    // addresses.
                    case ProjectorCommand.LanDHCP: _lanDHCP = e.Command.GetBoolValue(); break;
                    case ProjectorCommand.ControlIP: _controlIP = e.Command.GetStringValue(); break;
                    case ProjectorCommand.ControlSubnet: _controlSubnet = e.Command.GetStringValue(); break;
                    case ProjectorCommand.ControlDHCP: _controlDHCP = e.Command.GetBoolValue(); break;
                    // The warp input arrives as text and is stored as an enum. The reply converts
                    // it back through the command's value list.
                    case ProjectorCommand.WarpInput: _warpInput = (DRATEREX.Projector.Warp.WarpInput)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.WarpInput)); break;
                    // The warp freeze and overlay flags are simple booleans, and ResetDefaults
                    // leaves both untouched.
                    case ProjectorCommand.WarpFreeze: _warpFreeze = e.Command.GetBoolValue(); break;
                    case ProjectorCommand.WarpOverlay: _warpOverlay = e.Command.GetBoolValue(); break;
                    // Unrecognised data commands change nothing here. The reply switch below
                    // decides whether they get an error.
                    default: break;
                }
                #endregion
            }

            //
            // build return data /////////////////////////////////////////////////
            //

            #region Get Parameters
            switch (e.Command.Command)
            {
                // Every reply carries the command, the current value and _mac, which Connect fills
                // in.
                case ProjectorCommand.Input: e.Response = new DataPacket(e.Command.Command, _input, _mac); break;
                // Enum settings are sent as their integer value unless a case below converts them
                // to text.
                case ProjectorCommand.TestPattern: e.Response = new DataPacket(e.Command.Command, (int)_testPattern, _mac); break;
                case ProjectorCommand.Brightness: e.Response = new DataPacket(e.Command.Command, _brightness, _mac); break;
                case ProjectorCommand.Contrast: e.Response = new DataPacket(e.Command.Command, _contrast, _mac); break;
                case ProjectorCommand.Gamma: e.Response = new DataPacket(e.Command.Command, _degammaTable, _mac); break;
                case ProjectorCommand.Hue: e.Response = new DataPacket(e.Command.Command, _hue, _mac); break;
                case ProjectorCommand.Saturation: e.Response = new DataPacket(e.Command.Command, _saturation, _mac); break;
                case ProjectorCommand.BlackLevelOffset: e.Response = new DataPacket(e.Command.Command, (int)_blackLevelOffset, _mac); break;
                case ProjectorCommand.Sharpness: e.Response = new DataPacket(e.Command.Command, _sharpness, _mac); break;
                case ProjectorCommand.ColorTemp: e.Response = new DataPacket(e.Command.Command, (int)_colorTemp, _mac); break;
                case ProjectorCommand.RedLift: e.Response = new DataPacket(e.Command.Command, _redLift, _mac); break;
                case ProjectorCommand.GreenLift: e.Response = new DataPacket(e.Command.Command, _greenLift, _mac); break;
                case ProjectorCommand.BlueLift: e.Response = new DataPacket(e.Command.Command, _blueLift, _mac); break;
                case ProjectorCommand.RedGain: e.Response = new DataPacket(e.Command.Command, _redGain, _mac); break;
                case ProjectorCommand.GreenGain: e.Response = new DataPacket(e.Command.Command, _greenGain, _mac); break;
                case ProjectorCommand.BlueGain: e.Response = new DataPacket(e.Command.Command, _blueGain, _mac); break;
                case ProjectorCommand.AspectRatio: e.Response = new DataPacket(e.Command.Command, (int)_aspectRatio, _mac); break;
                case ProjectorCommand.HPosition: e.Response = new DataPacket(e.Command.Command, _horzPosition, _mac); break;
                case ProjectorCommand.VPosition: e.Response = new DataPacket(e.Command.Command, _vertPosition, _mac); break;
                case ProjectorCommand.GeometryEngine: e.Response = new DataPacket(e.Command.Command, (int)_geometryEngine, _mac); break; //Corner adjust
                case ProjectorCommand.HKeyStone: e.Response = new DataPacket(e.Command.Command, _horzKeystone, _mac); break;
                case ProjectorCommand.VKeyStone: e.Response = new DataPacket(e.Command.Command, _vertKeystone, _mac); break;
                case ProjectorCommand.PinBarrel: e.Response = new DataPacket(e.Command.Command, _pinBarrel, _mac); break;
                case ProjectorCommand.Corner4ULX: e.Response = new DataPacket(e.Command.Command, _4cornerUL.X, _mac); break;
                case ProjectorCommand.Corner4ULY: e.Response = new DataPacket(e.Command.Command, _4cornerUL.Y, _mac); break;
                case ProjectorCommand.Corner4URX: e.Response = new DataPacket(e.Command.Command, _4cornerUR.X, _mac); break;
                case ProjectorCommand.Corner4URY: e.Response = new DataPacket(e.Command.Command, _4cornerUR.Y, _mac); break;
                case ProjectorCommand.Corner4LLX: e.Response = new DataPacket(e.Command.Command, _4cornerLL.X, _mac); break;
                case ProjectorCommand.Corner4LLY: e.Response = new DataPacket(e.Command.Command, _4cornerLL.Y, _mac); break;
                case ProjectorCommand.Corner4LRX: e.Response = new DataPacket(e.Command.Command, _4cornerLR.X, _mac); break;
                case ProjectorCommand.Corner4LRY: e.Response = new DataPacket(e.Command.Command, _4cornerLR.Y, _mac); break;
                case ProjectorCommand.Rotation: e.Response = new DataPacket(e.Command.Command, _rotation, _mac); break;
                case ProjectorCommand.WarpSlot: e.Response = new DataPacket(e.Command.Command, (int)_warpSlot, _mac); break; //Warp/Memory
                case ProjectorCommand.Enable3D: e.Response = new DataPacket(e.Command.Command, _3dEnable, _mac); break; //Stereo
                case ProjectorCommand.FrameMultiplier3D: e.Response = new DataPacket(e.Command.Command, (int)_3dFrameMultiplier, _mac); break;
                // The Format3D reply is one of the five literal names, looked up by the enum's
                // integer value.
                case ProjectorCommand.Format3D:
                    {
                        // The list order must match the Format3D members: Auto, value 0, maps to
                        // "auto". A stored value of 5 or more makes the lookup throw
                        // IndexOutOfRangeException.
                        string[] dpStereofmt3DList = { "auto", "seq", "fpack", "tab", "sbs" };
                        e.Response = new DataPacket(e.Command.Command, dpStereofmt3DList[(int)_3dFormat], _mac);
                    } break;
                case ProjectorCommand.DarkTime3D: e.Response = new DataPacket(e.Command.Command, (int)_3dDarkTime, _mac); break;
                case ProjectorCommand.SynchOffset3D: e.Response = new DataPacket(e.Command.Command, _3dSynchOffset, _mac); break;
                case ProjectorCommand.SynchPolarity3D:
                    {
                        // Sync polarity is replied as text, using the enum's integer value as an
                        // index into the parameter value list.
                        string[] dpStereofmt3DList = ProjectorParameters.GetParameterValues(ProjectorCommand.SynchPolarity3D);
                        e.Response = new DataPacket(e.Command.Command, dpStereofmt3DList[(int)_3dSynchPolarity], _mac);
                    } break;
                case ProjectorCommand.Dominance3D:
                    {
                        // Dominance is handled the same way. The Dominance3D members must keep the
                        // same order as the names in the list.
                        string[] dpStereofmt3DList = ProjectorParameters.GetParameterValues(ProjectorCommand.Dominance3D);
                        e.Response = new DataPacket(e.Command.Command, dpStereofmt3DList[(int)_3dDominance], _mac);
                    } break;
                case ProjectorCommand.LampMode:
                    e.Response = new DataPacket(e.Command.Command, _lampMode, _mac);
                    // A LampMode query also pushes the current status to the base host, even when
                    // nothing changed.
                    UpdateProjectorStatus(_power, _pictureMute, _lampMode); break;
                case ProjectorCommand.LampPower: e.Response = new DataPacket(e.Command.Command, _lampPower, _mac); break;
                case ProjectorCommand.Orientation: e.Response = new DataPacket(e.Command.Command, (int)_orientation, _mac); break;
                // Digital Input
                case ProjectorCommand.DviBoostEq: e.Response = new DataPacket(e.Command.Command, _dviBoostEq, _mac); break;
                case ProjectorCommand.DigitalColorSpace: e.Response = new DataPacket(e.Command.Command, (int)_digitalColorSpace, _mac); break;
                case ProjectorCommand.DigitalRange: e.Response = new DataPacket(e.Command.Command, (int)_digitalRange, _mac); break;
                case ProjectorCommand.DviPort: e.Response = new DataPacket(e.Command.Command, (int)_dviPort, _mac); break;
                case ProjectorCommand.ComponentColorSpace: e.Response = new DataPacket(e.Command.Command, (int)_componentColorSpace, _mac); break;
                case ProjectorCommand.ComponentSyncType: e.Response = new DataPacket(e.Command.Command, (int)_componentMode, _mac); break; //3/5wire
                case ProjectorCommand.Stream3GSDI: e.Response = new DataPacket(e.Command.Command, (int)_3gsdiStream, _mac); break; //3GSDI
                // Display Settings
                case ProjectorCommand.Shutter: e.Response = new DataPacket(e.Command.Command, _pictureMute, _mac); break; //Blank
                // Power is replied as the text "true" or "false", lower-cased from bool.ToString.
                // The other flags are passed to DataPacket as bools.
                case ProjectorCommand.Power: e.Response = new DataPacket(e.Command.Command, _power.ToString().ToLowerInvariant(), _mac); break;
                case ProjectorCommand.RedDmd: e.Response = new DataPacket(e.Command.Command, _redDMD, _mac); break;
                case ProjectorCommand.GreenDmd: e.Response = new DataPacket(e.Command.Command, _greenDMD, _mac); break;
                case ProjectorCommand.BlueDmd: e.Response = new DataPacket(e.Command.Command, _blueDMD, _mac); break;
                // Only the selected gamut index is returned here. The gamut tables themselves come
                // back through MCGDData and TCGD1Data or TCGD2Data.
                case ProjectorCommand.Gamut: e.Response = new DataPacket(e.Command.Command, (int)_gamutTable, _mac); break; //Gamut
                case ProjectorCommand.FormatterPattern: e.Response = new DataPacket(e.Command.Command, (int)_formatterPattern, _mac); break;
                case ProjectorCommand.Indentify: e.Response = new DataPacket(e.Command.Command, _identify, _mac); break;
                case ProjectorCommand.Freeze: e.Response = new DataPacket(e.Command.Command, _freeze, _mac); break;
                // Status
                case ProjectorCommand.SoftwareVersion: e.Response = new DataPacket(e.Command.Command, _swVersion, _mac); break;
                case ProjectorCommand.BoardID: e.Response = new DataPacket(e.Command.Command, _boardID, _mac); break;
                case ProjectorCommand.FirmwareVersion: e.Response = new DataPacket(e.Command.Command, _fwVersion, _mac); break;
                case ProjectorCommand.FactoryROMVersion: e.Response = new DataPacket(e.Command.Command, _romVersion, _mac); break;
                case ProjectorCommand.LensVersion: e.Response = new DataPacket(e.Command.Command, _lensVersion, _mac); break; //LensVer
                case ProjectorCommand.BoardID3D: e.Response = new DataPacket(e.Command.Command, _boardID3d, _mac); break; //gvBID3D
                case ProjectorCommand.FirmwareVersion3D: e.Response = new DataPacket(e.Command.Command, _fwVersion3d, _mac); break; //FirmVer3D
                case ProjectorCommand.SequenceVersion: e.Response = new DataPacket(e.Command.Command, _seqVersion, _mac); break;
                case ProjectorCommand.ModelName: e.Response = new DataPacket(e.Command.Command, _modelName, _mac); break;
                case ProjectorCommand.Serial: e.Response = new DataPacket(e.Command.Command, _serialNo, _mac); break;
                // A lamp serial or hours reply is an empty string for lamps that Connect did not
                // fill for this lamp count.
                case ProjectorCommand.Lamp1Serial: e.Response = new DataPacket(e.Command.Command, _lamp1SerialNo, _mac); break;
                case ProjectorCommand.Lamp2Serial: e.Response = new DataPacket(e.Command.Command, _lamp2SerialNo, _mac); break;
                case ProjectorCommand.Lamp3Serial: e.Response = new DataPacket(e.Command.Command, _lamp3SerialNo, _mac); break;
                case ProjectorCommand.Lamp4Serial: e.Response = new DataPacket(e.Command.Command, _lamp4SerialNo, _mac); break;
                case ProjectorCommand.Lamp1Hours: e.Response = new DataPacket(e.Command.Command, _lamp1Hours, _mac); break;
                case ProjectorCommand.Lamp2Hours: e.Response = new DataPacket(e.Command.Command, _lamp2Hours, _mac); break;
                case ProjectorCommand.Lamp3Hours: e.Response = new DataPacket(e.Command.Command, _lamp3Hours, _mac); break;
                case ProjectorCommand.Lamp4Hours: e.Response = new DataPacket(e.Command.Command, _lamp4Hours, _mac); break;
                case ProjectorCommand.Lamp1Starts: e.Response = new DataPacket(e.Command.Command, _lamp1Starts, _mac); break;
                case ProjectorCommand.Lamp2Starts: e.Response = new DataPacket(e.Command.Command, _lamp2Starts, _mac); break;
                case ProjectorCommand.Lamp3Starts: e.Response = new DataPacket(e.Command.Command, _lamp3Starts, _mac); break;
                case ProjectorCommand.Lamp4Starts: e.Response = new DataPacket(e.Command.Command, _lamp4Starts, _mac); break;
                // Temperatures are replied as integers, even though the set path accepts them as
                // text with a '?' suffix.
                case ProjectorCommand.InLetTemp: e.Response = new DataPacket(e.Command.Command, _inletTemp, _mac); break;
                case ProjectorCommand.DMDTemp: e.Response = new DataPacket(e.Command.Command, _dmdTemp, _mac); break;
                case ProjectorCommand.EdgeBlendLeft: e.Response = new DataPacket(e.Command.Command, _edgeBlendL, _mac); break;
                case ProjectorCommand.EdgeBlendTop: e.Response = new DataPacket(e.Command.Command, _edgeBlendT, _mac); break;
                case ProjectorCommand.EdgeBlendRight: e.Response = new DataPacket(e.Command.Command, _edgeBlendR, _mac); break;
                case ProjectorCommand.EdgeBlendBottom: e.Response = new DataPacket(e.Command.Command, _edgeBlendB, _mac); break;
                case ProjectorCommand.EdgeBlendBLUBottom: e.Response = new DataPacket(e.Command.Command, _edgeBlendBluB, _mac); break;
                case ProjectorCommand.EdgeBlendBLUBottomLeft: e.Response = new DataPacket(e.Command.Command, _edgeBlendBluBL, _mac); break;
                case ProjectorCommand.EdgeBlendBLUBottomRight: e.Response = new DataPacket(e.Command.Command, _edgeBlendBluBR, _mac); break;
                case ProjectorCommand.EdgeBlendBLUUnBlended: e.Response = new DataPacket(e.Command.Command, _edgeBlendBluUnblended, _mac); break;
                case ProjectorCommand.EdgeBlendBLUMiddleLeft: e.Response = new DataPacket(e.Command.Command, _edgeBlendBluML, _mac); break;
                case ProjectorCommand.EdgeBlendBLUMiddleRight: e.Response = new DataPacket(e.Command.Command, _edgeBlendBluMR, _mac); break;
                case ProjectorCommand.EdgeBlendBLUTop: e.Response = new DataPacket(e.Command.Command, _edgeBlendBluT, _mac); break;
                case ProjectorCommand.EdgeBlendBLUTopLeft: e.Response = new DataPacket(e.Command.Command, _edgeBlendBluTL, _mac); break;
                case ProjectorCommand.EdgeBlendBLUTopRight: e.Response = new DataPacket(e.Command.Command, _edgeBlendBluTR, _mac); break;
                // Each reduced BLU point is read back one coordinate per command, matching how it
                // was set.
                case ProjectorCommand.EdgeBlendBLUX1: e.Response = new DataPacket(e.Command.Command, _edgeBlendBluReducedTLXY1.X, _mac); break;
                case ProjectorCommand.EdgeBlendBLUY1: e.Response = new DataPacket(e.Command.Command, _edgeBlendBluReducedTLXY1.Y, _mac); break;
                case ProjectorCommand.EdgeBlendBLUX2: e.Response = new DataPacket(e.Command.Command, _edgeBlendBluReducedTRXY2.X, _mac); break;
                case ProjectorCommand.EdgeBlendBLUY2: e.Response = new DataPacket(e.Command.Command, _edgeBlendBluReducedTRXY2.Y, _mac); break;
                case ProjectorCommand.EdgeBlendBLUX3: e.Response = new DataPacket(e.Command.Command, _edgeBlendBluReducedBLXY3.X, _mac); break;
                case ProjectorCommand.EdgeBlendBLUY3: e.Response = new DataPacket(e.Command.Command, _edgeBlendBluReducedBLXY3.Y, _mac); break;
                case ProjectorCommand.EdgeBlendBLUX4: e.Response = new DataPacket(e.Command.Command, _edgeBlendBluReducedBRXY4.X, _mac); break;
                case ProjectorCommand.EdgeBlendBLUY4: e.Response = new DataPacket(e.Command.Command, _edgeBlendBluReducedBRXY4.Y, _mac); break;
                case ProjectorCommand.EdgeBlendBlending: e.Response = new DataPacket(e.Command.Command, (int)_edgeBlendBlending, _mac); break;
                case ProjectorCommand.Segmentation: e.Response = new DataPacket(e.Command.Command, _segmentation, _mac); break;
                case ProjectorCommand.ArrayHeight: e.Response = new DataPacket(e.Command.Command, _arrayHeight, _mac); break;
                case ProjectorCommand.ArrayWidth: e.Response = new DataPacket(e.Command.Command, _arrayWidth, _mac); break;
                case ProjectorCommand.ArrayHSet: e.Response = new DataPacket(e.Command.Command, _arrayHSet, _mac); break;
                case ProjectorCommand.ArrayVSet: e.Response = new DataPacket(e.Command.Command, _arrayVSet, _mac); break;
                case ProjectorCommand.VGASamples: e.Response = new DataPacket(e.Command.Command, _vgaSamples, _mac); break;
                case ProjectorCommand.VGAPhase: e.Response = new DataPacket(e.Command.Command, _vgaPhase, _mac); break;
                case ProjectorCommand.Overscan: e.Response = new DataPacket(e.Command.Command, (int)_overScan, _mac); break;
                case ProjectorCommand.PipInput: e.Response = new DataPacket(e.Command.Command, (int)_pipInput, _mac); break;
                case ProjectorCommand.PipMode: e.Response = new DataPacket(e.Command.Command, (int)_pipMode, _mac); break;
                case ProjectorCommand.PipSize: e.Response = new DataPacket(e.Command.Command, (int)_pipSize, _mac); break;
                case ProjectorCommand.PipPosition: e.Response = new DataPacket(e.Command.Command, (int)_pipPosition, _mac); break;
                case ProjectorCommand.PipHPosition: e.Response = new DataPacket(e.Command.Command, _pipHposition, _mac); break;
                case ProjectorCommand.PipVPosition: e.Response = new DataPacket(e.Command.Command, _pipVposition, _mac); break;
                case ProjectorCommand.SystemConfig: e.Response = new DataPacket(e.Command.Command, (int)_systemConfig, _mac); break;
                case ProjectorCommand.Detail: e.Response = new DataPacket(e.Command.Command, _detail, _mac); break;
                case ProjectorCommand.LumaSharpness: e.Response = new DataPacket(e.Command.Command, (int)_ltiLevel, _mac); break;
                case ProjectorCommand.ChromaSharpness: e.Response = new DataPacket(e.Command.Command, (int)_ctiLevel, _mac); break;
                case ProjectorCommand.RecursiveNR: e.Response = new DataPacket(e.Command.Command, (int)_trnrLevel, _mac); break;
                case ProjectorCommand.MosquitoNR: e.Response = new DataPacket(e.Command.Command, (int)_mnrLevel, _mac); break;
                // The stored bool goes out as 1 or 0, matching the integer form the set path
                // accepts.
                case ProjectorCommand.CCSEnabled: e.Response = new DataPacket(e.Command.Command, _ccsEnabled ? 1 : 0, _mac); break;
                case ProjectorCommand.Latency: e.Response = new DataPacket(e.Command.Command, (int)_displayMode, _mac); break; //DisplayMode
                case ProjectorCommand.SCurvePower: e.Response = new DataPacket(e.Command.Command, _scurvePower, _mac); break;
                case ProjectorCommand.SizePosEnable: e.Response = new DataPacket(e.Command.Command, _sizeposEnable, _mac); break;
                case ProjectorCommand.SizePosScope:
                    {
                        // Scope is replied as text from the command's value list, indexed by the
                        // enum's integer value. The enum order must match that list, or the index
                        // falls outside it.
                        string[] tmpList = ProjectorParameters.GetCommandValues(e.Command.Command);
                        e.Response = new DataPacket(e.Command.Command, tmpList[(int)_sizePosScope], _mac);
                    }
                    break;
                case ProjectorCommand.SizePosAspectLock: e.Response = new DataPacket(e.Command.Command, _sizePosAspectLock, _mac); break;
                case ProjectorCommand.HSize: e.Response = new DataPacket(e.Command.Command, _horzSize, _mac); break;
                case ProjectorCommand.VSize: e.Response = new DataPacket(e.Command.Command, _vertSize, _mac); break;
                case ProjectorCommand.BlankingEnable: e.Response = new DataPacket(e.Command.Command, _enableBlanking, _mac); break;
                case ProjectorCommand.BlankingTop: e.Response = new DataPacket(e.Command.Command, _blankingT, _mac); break;
                case ProjectorCommand.BlankingBottom: e.Response = new DataPacket(e.Command.Command, _blankingB, _mac); break;
                case ProjectorCommand.BlankingLeft: e.Response = new DataPacket(e.Command.Command, _blankingL, _mac); break;
                case ProjectorCommand.BlankingRight: e.Response = new DataPacket(e.Command.Command, _blankingR, _mac); break;
                case ProjectorCommand.IRAddress: e.Response = new DataPacket(e.Command.Command, _irAddress, _mac); break;
                case ProjectorCommand.CompensationMode:
                    {
                        // Same lookup for compensation mode. ResetDefaults never assigns this
                        // field, so it stays at value 0 until a command arrives.
                        string[] tmpList = ProjectorParameters.GetCommandValues(e.Command.Command);
                        e.Response = new DataPacket(e.Command.Command, tmpList[(int)_compensationMode], _mac);
                    } break;
                case ProjectorCommand.Compensation: e.Response = new DataPacket(e.Command.Command, _compensation, _mac); break;
                case ProjectorCommand.Conditioning: e.Response = new DataPacket(e.Command.Command, _conditioning, _mac); break;
                case ProjectorCommand.VerticalMode:
                    {
                        // Vertical mode uses the same value-list lookup. ResetDefaults does not
                        // assign this field either.
                        string[] tmpList = ProjectorParameters.GetCommandValues(e.Command.Command);
                        e.Response = new DataPacket(e.Command.Command, tmpList[(int)_verticalMode], _mac);
                    } break;
                case ProjectorCommand.Lamp1Status: e.Response = new DataPacket(e.Command.Command, (int)_lamp1Stage, _mac); break;
                case ProjectorCommand.Lamp2Status: e.Response = new DataPacket(e.Command.Command, (int)_lamp2Stage, _mac); break;
                case ProjectorCommand.Lamp3Status: e.Response = new DataPacket(e.Command.Command, (int)_lamp3Stage, _mac); break;
                case ProjectorCommand.Lamp4Status: e.Response = new DataPacket(e.Command.Command, (int)_lamp4Stage, _mac); break;
                case ProjectorCommand.LanIP: e.Response = new DataPacket(e.Command.Command, _lanIP, _mac); break;
                case ProjectorCommand.LanSubnet: e.Response = new DataPacket(e.Command.Command, _lanSubnet, _mac); break;
                case ProjectorCommand.LanDHCP: e.Response = new DataPacket(e.Command.Command, _lanDHCP, _mac); break;
                case ProjectorCommand.ControlIP: e.Response = new DataPacket(e.Command.Command, _controlIP, _mac); break;
                case ProjectorCommand.ControlSubnet: e.Response = new DataPacket(e.Command.Command, _controlSubnet, _mac); break;
                case ProjectorCommand.ControlDHCP: e.Response = new DataPacket(e.Command.Command, _controlDHCP, _mac); break;
                case ProjectorCommand.WarpInput: {
                    // The warp input is replied as text from its value list, using the same
                    // index-must-match rule.
                    string[] tmpList = ProjectorParameters.GetCommandValues(e.Command.Command);
                    e.Response = new DataPacket(e.Command.Command, tmpList[(int)_warpInput], _mac);
                } break;
                case ProjectorCommand.WarpFreeze: e.Response = new DataPacket(e.Command.Command, _warpFreeze, _mac); break;
                case ProjectorCommand.WarpOverlay: e.Response = new DataPacket(e.Command.Command, _warpOverlay, _mac); break;
                // Lens, zoom, focus, nudge, calibration, VGA auto and factory reset commands keep
                // no state. Each is acknowledged with a reply holding only the command and MAC.
                case ProjectorCommand.ZoomIn:
                case ProjectorCommand.ZoomOut:
                case ProjectorCommand.FocusNear:
                case ProjectorCommand.FocusFar:
                case ProjectorCommand.NudgeUp:
                case ProjectorCommand.NudgeDown:
                case ProjectorCommand.NudgeLeft:
                case ProjectorCommand.NudgeRight:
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
                case ProjectorCommand.FactoryReset: e.Response = new DataPacket(e.Command.Command, _mac); break; //zStop
                // User data is echoed back exactly as received and is never stored.
                case ProjectorCommand.UserData: e.Response = new DataPacket(e.Command.Command, e.Command.Value, _mac); break;
                case ProjectorCommand.MCGDData:
                    // The MCGD reply always lists all 8 stored values, in stored order, with three
                    // decimals. Entries never sent read back as 0.000.
                    string mcgdVal = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
                                                                 _mcgdData[0], _mcgdData[1], _mcgdData[2], _mcgdData[3],
                                                                 _mcgdData[4], _mcgdData[5], _mcgdData[6], _mcgdData[7]);
                    e.Response = new DataPacket(e.Command.Command, mcgdVal, _mac);
                    break;
                case ProjectorCommand.TCGD1Data:
                    // Slots 6 and 7 take stored entries 12 and 13, and slots 12 and 13 take stored
                    // entries 6 and 7, reversing the swap done on receipt.
                    string tcgd1_val = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3},{8:F3},{9:F3},{10:F3},{11:F3},{12:F3},{13:F3}",
                                                                 _tcgd1Data[0], _tcgd1Data[1], _tcgd1Data[2], _tcgd1Data[3],
                                                                 _tcgd1Data[4], _tcgd1Data[5], //Left goes from x=0.00 to x=0.50, CW around the circle from (0,-1) to (0,+1)
                                                                 _tcgd1Data[12], _tcgd1Data[13], //North middle is x=0.50 to x=1.00, CW around the circle, from (0,+1) to (0,-1)
                                                                 _tcgd1Data[8], _tcgd1Data[9], _tcgd1Data[10], _tcgd1Data[11],
                                                                 _tcgd1Data[6], _tcgd1Data[7]); //right goes from x=1.00 to x=1.50, CW around the circle, from (0,-1) to (0,+1)
                    e.Response = new DataPacket(e.Command.Command, tcgd1_val, _mac);
                    break;
                case ProjectorCommand.TCGD2Data:
                    // This uses the same reordered layout as TCGD1, applied to the second table.
                    string tcgd2_val = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3},{8:F3},{9:F3},{10:F3},{11:F3},{12:F3},{13:F3}",
                                                                 _tcgd2Data[0], _tcgd2Data[1], _tcgd2Data[2], _tcgd2Data[3],
                                                                 _tcgd2Data[4], _tcgd2Data[5], //Left goes from x=0.00 to x=0.50, CW around the circle from (0,-1) to (0,+1)
                                                                 _tcgd2Data[12], _tcgd2Data[13], //North middle is x=0.50 to x=1.00, CW around the circle, from (0,+1) to (0,-1)
                                                                 _tcgd2Data[8], _tcgd2Data[9], _tcgd2Data[10], _tcgd2Data[11],
                                                                 _tcgd2Data[6], _tcgd2Data[7]); //right goes from x=1.00 to x=1.50, CW around the circle, from (0,-1) to (0,+1)
                    e.Response = new DataPacket(e.Command.Command, tcgd2_val, _mac);
                    break;
                default:
                    // A command handled by neither switch gets this text back, flagged Invalid
                    // through SetPacketError, and changes no stored value.
                    e.Response = new DataPacket(e.Command.Command, "Unknown command", _mac);
                    e.Response.SetPacketError(DataPacket.PacketError.Invalid);
                    break;
            }
            #endregion

            // The base handler runs after e.Response has been filled in, so it always sees the
            // finished reply.
            base.OnCommandReceived(sender, e);
        }

        /// <summary>
        /// Brings the emulator into a known state for one projector identity. It resets settings,
        /// copies identity from projectorInfo, pushes status and makes up lamp data. It returns
        /// whether the base connection came up.
        /// </summary>
        public override bool Connect(ProjectorInformation projectorInfo)
        {
            // The result of base.Connect is discarded; the IsConnected check below decides whether
            // to initialise.
            base.Connect(projectorInfo);

            // When the base connection failed, every field keeps its previous value.
            if (IsConnected)
            {
                // reset to defaults
                ResetDefaults();

                // Identity is applied after the reset, so the MAC used in every reply is the one
                // for this connection.
                _mac = projectorInfo.MAC;
                // The model name becomes the ModelID enum's text and replaces any value set by an
                // earlier ModelName command.
                _modelName = projectorInfo.ModelID.ToString();
                _modelID = projectorInfo.ModelID;
                _serialNo = projectorInfo.SerialNo;

                // Pushes status with the reset shutter and lamp mode. Power keeps whatever state
                // it had before, because the reset does not touch it.
                UpdateProjectorStatus(_power, _pictureMute, _lampMode);

                // generate randoms
                Random rnd = new Random();
                // Only lamp counts of 1, 2 and 4 are filled in. Any other count leaves serials and
                // hours as they were, which is empty strings on the first connect, and leaves all
                // start counts at the 0 the reset gave them.
                switch (projectorInfo.LampCount)
                {
                    case 1:
                        // Next returns a seven-digit number, and the first six digits are
                        // appended: 4821937 gives "WXG1482193". A new Random is created on every
                        // Connect, so two connects in quick succession can produce the same
                        // serials.
                        _lamp1SerialNo = "WXG1" + rnd.Next(1111111, 9999999).ToString().Substring(0, 6);

                        // Hours are set to 10 times the lamp count, as text: one lamp gives "10",
                        // two give "20" and four give "40".
                        _lamp1Hours = "10";

                        // Start counts are the lamp count times 10 plus the lamp number, so the
                        // two-lamp case gives 21 and 22.
                        _lamp1Starts = 11;
                        break;
                    case 2:
                        // Each lamp's serial starts with WXG plus its lamp number, followed by six
                        // fresh random digits.
                        _lamp1SerialNo = "WXG1" + rnd.Next(1111111, 9999999).ToString().Substring(0, 6);
                        _lamp2SerialNo = "WXG2" + rnd.Next(1111111, 9999999).ToString().Substring(0, 6);

                        _lamp1Hours = "20";
                        _lamp2Hours = "20";

                        _lamp1Starts = 21;
                        _lamp2Starts = 22;
                        break;
                    case 4:
                        // The four-lamp case fills all four serials, hours and start counts. Lamp
                        // 3 and 4 replies are empty only for models with fewer lamps.
                        _lamp1SerialNo = "WXG1" + rnd.Next(1111111, 9999999).ToString().Substring(0, 6);
                        _lamp2SerialNo = "WXG2" + rnd.Next(1111111, 9999999).ToString().Substring(0, 6);
                        _lamp3SerialNo = "WXG3" + rnd.Next(1111111, 9999999).ToString().Substring(0, 6);
                        _lamp4SerialNo = "WXG4" + rnd.Next(1111111, 9999999).ToString().Substring(0, 6);

                        _lamp1Hours = "40";
                        _lamp2Hours = "40";
                        _lamp3Hours = "40";
                        _lamp4Hours = "40";

                        _lamp1Starts = 41;
                        _lamp2Starts = 42;
                        _lamp3Starts = 43;
                        _lamp4Starts = 44;
                        break;
                }

                // 3d projector?
                if (Is3DProjector)
                {
                    _fwVersion3d = "F 3D";
                    _boardID3d = "20 3D";
                }
            }

            // True only when the base connection came up and initialisation ran.
            return IsConnected;
        }

        #endregion

        #region Private Variables

        /// <summary>
        /// The enum-typed settings. Most are assigned by ResetDefaults. _compensationMode,
        /// _verticalMode and _warpInput are not, so they hold value 0 until a command sets them.
        /// </summary>
        FrameMultiplier3D _3dFrameMultiplier;
        FormatterPattern _formatterPattern;
        BlackLevelOffset _blackLevelOffset;
        DigitalColorSpace _digitalColorSpace;
        DigitalRange _digitalRange;
        ComponentColorSpace _componentColorSpace;
        ComponentSyncType _componentMode;
        SynchPolarity3D _3dSynchPolarity;
        /// <summary>
        /// Backs the Latency command and property, despite the field's name.
        /// </summary>
        Latency _displayMode;
        EdgeBlendBlending _edgeBlendBlending;
        SizePosScope _sizePosScope;
        CompensationMode _compensationMode;
        Dominance3D _3dDominance;
        Format3D _3dFormat;
        DarkTime3D _3dDarkTime;
        DRATEREX.Projector.Warp.GeometryEngine _geometryEngine;
        TestPattern _testPattern;
        ColorTemp _colorTemp;
        AspectRatio _aspectRatio;
        Orientation _orientation;
        DviPort _dviPort;
        Overscan _overScan;
        PipInput _pipInput;
        PipMode _pipMode;
        PipSize _pipSize;
        PipPosition _pipPosition;
        SystemConfig _systemConfig;
        Stream3GSDI _3gsdiStream;
        /// <summary>
        /// Holds only the selected gamut index; the gamut numbers themselves are in the float
        /// arrays below.
        /// </summary>
        Gamut _gamutTable;
        LumaSharpness _ltiLevel;
        ChromaSharpness _ctiLevel;
        RecursiveNR _trnrLevel;
        MosquitoNR _mnrLevel;
        VerticalMode _verticalMode;
        DRATEREX.Projector.Warp.WarpInput _warpInput;
        DRATEREX.Projector.Warp.WarpSlot _warpSlot;
        LampStage _lamp1Stage;
        LampStage _lamp2Stage;
        LampStage _lamp3Stage;
        LampStage _lamp4Stage;

        /// <summary>
        /// Set only by Connect and returned by ModelID.
        /// </summary>
        ModelType _modelID;
        /// <summary>
        /// The identity strings. The reset replaces only nulls, so values set by command or by the
        /// constructor survive reconnects.
        /// </summary>
        string _swVersion;
        string _fwVersion;
        string _fwVersion3d;
        string _romVersion;
        string _lensVersion;
        string _boardID;
        string _boardID3d;
        string _seqVersion;
        string _modelName;
        string _serialNo;
        string _lamp1SerialNo;
        string _lamp2SerialNo;
        string _lamp3SerialNo;
        string _lamp4SerialNo;
        /// <summary>
        /// Lamp hours are kept as text, exactly as received or as generated by Connect.
        /// </summary>
        string _lamp1Hours;
        string _lamp2Hours;
        string _lamp3Hours;
        string _lamp4Hours;
        /// <summary>
        /// The network address strings. ResetDefaults never touches them, so changes persist across
        /// reconnects.
        /// </summary>
        string _controlIP;
        string _controlSubnet;
        string _lanIP;
        string _lanSubnet;

        /// <summary>
        /// Point is a value type, so these start at (0,0) and are changed one coordinate at a time
        /// by the commands.
        /// </summary>
        Point _4cornerUL;
        Point _4cornerUR;
        Point _4cornerLL;
        Point _4cornerLR;
        Point _edgeBlendBluReducedTLXY1;
        Point _edgeBlendBluReducedTRXY2;
        Point _edgeBlendBluReducedBLXY3;
        Point _edgeBlendBluReducedBRXY4;

        /// <summary>
        /// Plain integer settings, stored and echoed without range checks.
        /// </summary>
        int _input;
        int _lampMode;
        int _3dSynchOffset;
        int _brightness;
        int _contrast;
        /// <summary>
        /// Backs both the Gamma command and the Gamma property.
        /// </summary>
        int _degammaTable;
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
        int _vgaSamples;
        int _vgaPhase;
        int _pipHposition;
        int _pipVposition;
        int _detail;
        int _scurvePower;
        /// <summary>
        /// Changed only by the temperature commands, and restored to the baseline by ResetDefaults.
        /// </summary>
        int _inletTemp;
        int _dmdTemp;
        int _lampPower;
        int _lamp1Starts;
        int _lamp2Starts;
        int _lamp3Starts;
        int _lamp4Starts;
        int _edgeBlendT;
        int _edgeBlendB;
        int _edgeBlendL;
        int _edgeBlendR;
        int _edgeBlendBluT;
        int _edgeBlendBluTL;
        int _edgeBlendBluTR;
        int _edgeBlendBluB;
        int _edgeBlendBluBL;
        int _edgeBlendBluBR;
        int _edgeBlendBluUnblended;
        int _edgeBlendBluML;
        int _edgeBlendBluMR;
        int _arrayWidth;
        int _arrayHeight;
        int _arrayHSet;
        int _arrayVSet;
        int _horzSize;
        int _vertSize;
        int _blankingT;
        int _blankingB;
        int _blankingL;
        int _blankingR;
        int _irAddress;
        int _compensation;

        /// <summary>
        /// Pushed to the base host through UpdateProjectorStatus together with _pictureMute and
        /// _lampMode.
        /// </summary>
        bool _power;
        bool _ccsEnabled;
        /// <summary>
        /// Backs the Shutter command and property.
        /// </summary>
        bool _pictureMute;
        bool _dviBoostEq;
        bool _3dEnable;
        bool _redDMD;
        bool _greenDMD;
        bool _blueDMD;
        bool _identify;
        bool _freeze;
        bool _segmentation;
        bool _sizeposEnable;
        bool _sizePosAspectLock;
        bool _enableBlanking;
        bool _conditioning;
        bool _controlDHCP;
        bool _lanDHCP;
        bool _warpFreeze;
        bool _warpOverlay;

        /// <summary>
        /// Fixed-length gamut tables (8, 14 and 14 values), filled in place and handed out by
        /// reference through the IGamutData properties.
        /// </summary>
        float[] _mcgdData;
        float[] _tcgd1Data;
        float[] _tcgd2Data;

        /// <summary>
        /// Filled by Connect and attached to every reply. It stays unassigned until the first
        /// successful Connect.
        /// </summary>
        string _mac;
        #endregion

        #region Other Implementation

        /// <summary>
        /// Both array lengths and the number of values the replies format. Changing either one also
        /// means changing the reply format strings and the TCGD swap indices.
        /// </summary>
        private const int MCGD_TABLE_SIZE = 8;
        private const int TCGD_TABLE_SIZE = 14;

        /// <summary>
        /// This model reports itself as not 3D.
        /// </summary>
        public override bool Is3DProjector { get { return false; } }

        /// <summary>
        /// Returns the name set by Connect or by the latest ModelName command.
        /// </summary>
        public override string ModelName { get { return _modelName; } }

        public override ModelType ModelID { get { return _modelID; } }

        /// <summary>
        /// The serial comes from projectorInfo on Connect, or from a later Serial command.
        /// </summary>
        public override string SerialNo { get { return _serialNo; } }

        /// <summary>
        /// Restores picture, geometry, blending, lamp and size settings to a fixed baseline. It
        /// replaces only null strings and arrays, so identity text and gamut data survive. Fields
        /// it does not assign, such as power, blanking, IR address, compensation, conditioning,
        /// network settings and the warp input, freeze and overlay flags, keep their current
        /// values. Connect calls it before applying the new identity.
        /// </summary>
        public void ResetDefaults()
        {
            _3dFrameMultiplier = FrameMultiplier3D.X2;
            _formatterPattern = FormatterPattern.White;
            _blackLevelOffset = BlackLevelOffset.IRE;
            _digitalColorSpace = DigitalColorSpace.RGB;
            _digitalRange = DigitalRange.Full;
            _componentColorSpace = ComponentColorSpace.RGB;
            _componentMode = ComponentSyncType.ThreeWire;
            _3dSynchPolarity = SynchPolarity3D.Positive;
            _displayMode = Latency.LowLatency;
            _edgeBlendBlending = EdgeBlendBlending.Off;
            _3dDominance = Dominance3D.Left;
            _3dFormat = Format3D.Auto;
            _3dDarkTime = DarkTime3D.t0us;
            _geometryEngine = DRATEREX.Projector.Warp.GeometryEngine.Off;
            _testPattern = TestPattern.GreyVBars;
            _colorTemp = ColorTemp.C5500K;
            _aspectRatio = AspectRatio.Source;
            _orientation = Orientation.DesktopFront;
            _dviPort = DviPort.Digital;
            _overScan = Overscan.P0;
            _pipInput = PipInput.Composite1;
            _pipMode = PipMode.Off;
            _pipSize = PipSize.Small;
            _pipPosition = PipPosition.TopLeft;
            _systemConfig = SystemConfig.PIP;
            _3gsdiStream = Stream3GSDI.Stream1;
            _gamutTable = Gamut.Peak;
            _ltiLevel = LumaSharpness.Off;
            _ctiLevel = ChromaSharpness.Off;
            _trnrLevel = RecursiveNR.Off;
            _mnrLevel = MosquitoNR.Off;

            // Only missing strings become empty, so no reply ever carries a null string. Existing
            // text is left unchanged.
            if (_swVersion == null) { _swVersion = string.Empty; }
            if (_fwVersion == null) { _fwVersion = string.Empty; }
            if (_fwVersion3d == null) { _fwVersion3d = string.Empty; }
            if (_romVersion == null) { _romVersion = string.Empty; }
            if (_lensVersion == null) { _lensVersion = string.Empty; }
            if (_boardID == null) { _boardID = string.Empty; }
            if (_boardID3d == null) { _boardID3d = string.Empty; }
            if (_seqVersion == null) { _seqVersion = string.Empty; }
            if (_modelName == null) { _modelName = string.Empty; }
            if (_serialNo == null) { _serialNo = string.Empty; }
            if (_lamp1SerialNo == null) { _lamp1SerialNo = string.Empty; }
            if (_lamp2SerialNo == null) { _lamp2SerialNo = string.Empty; }
            if (_lamp3SerialNo == null) { _lamp3SerialNo = string.Empty; }
            if (_lamp4SerialNo == null) { _lamp4SerialNo = string.Empty; }
            if (_lamp1Hours == null) { _lamp1Hours = string.Empty; }
            if (_lamp2Hours == null) { _lamp2Hours = string.Empty; }
            if (_lamp3Hours == null) { _lamp3Hours = string.Empty; }
            if (_lamp4Hours == null) { _lamp4Hours = string.Empty; }

            // Point.Empty is (0,0), the same as the struct default.
            _4cornerUL = Point.Empty;
            _4cornerUR = Point.Empty;
            _4cornerLL = Point.Empty;
            _4cornerLR = Point.Empty;
            _edgeBlendBluReducedTLXY1 = Point.Empty;
            _edgeBlendBluReducedTRXY2 = Point.Empty;
            _edgeBlendBluReducedBLXY3 = Point.Empty;
            _edgeBlendBluReducedBRXY4 = Point.Empty;

            _input = 0;
            _lampMode = 0;
            _3dSynchOffset = 0;
            _brightness = 0;
            _contrast = 0;
            _degammaTable = 0;
            _hue = 0;
            _saturation = 0;
            _sharpness = 0;
            _redLift = 0;
            _greenLift = 0;
            _blueLift = 0;
            _redGain = 0;
            _greenGain = 0;
            _blueGain = 0;
            _horzPosition = 0;
            _vertPosition = 0;
            _horzKeystone = 0;
            _vertKeystone = 0;
            _pinBarrel = 0;
            _rotation = 0;
            _vgaSamples = 0;
            _vgaPhase = 0;
            // The picture-in-picture offsets return to 50, matching the constructor.
            _pipHposition = 50;
            _pipVposition = 50;
            _detail = 0;
            _scurvePower = 0;
            // The warp slot goes back to Off, while the warp input is left as it is.
            _warpSlot = DRATEREX.Projector.Warp.WarpSlot.Off;

            // Temperatures and lamp power go back to the constructor's baseline. Values received
            // through temperature commands are lost.
            _inletTemp = 21;
            _dmdTemp = 33;
            _lampPower = 100;
            // Start counts are zeroed here, and Connect then overwrites them for 1, 2 or 4 lamps.
            _lamp1Starts = 0;
            _lamp2Starts = 0;
            _lamp3Starts = 0;
            _lamp4Starts = 0;
            _edgeBlendT = 0;
            _edgeBlendB = 0;
            _edgeBlendL = 0;
            _edgeBlendR = 0;
            _edgeBlendBluT = 0;
            _edgeBlendBluTL = 0;
            _edgeBlendBluTR = 0;
            _edgeBlendBluB = 0;
            _edgeBlendBluBL = 0;
            _edgeBlendBluBR = 0;
            _edgeBlendBluUnblended = 0;
            _edgeBlendBluML = 0;
            _edgeBlendBluMR = 0;
            // The array goes back to a single 1 by 1 unit, and the set positions return to 0.
            _arrayWidth = 1;
            _arrayHeight = 1;
            _arrayHSet = 0;
            _arrayVSet = 0;

            _ccsEnabled = false;
            _pictureMute = false;
            _dviBoostEq = false;
            _3dEnable = false;
            // All three DMDs are enabled by default.
            _redDMD = true;
            _greenDMD = true;
            _blueDMD = true;
            _segmentation = false;
            // Every lamp stage goes back to Off; only Lamp status commands change them afterwards.
            _lamp1Stage = LampStage.Off;
            _lamp2Stage = LampStage.Off;
            _lamp3Stage = LampStage.Off;
            _lamp4Stage = LampStage.Off;
            _sizeposEnable = false;
            _sizePosScope = SizePosScope.Global;
            // The aspect lock is on and both sizes are 100 after a reset.
            _sizePosAspectLock = true;
            _horzSize = 100;
            _vertSize = 100;

            // Arrays are allocated only if missing. Existing gamut data is kept, and references
            // already handed out stay valid.
            if (_mcgdData == null) { _mcgdData = new float[MCGD_TABLE_SIZE]; }
            if (_tcgd1Data == null) { _tcgd1Data = new float[TCGD_TABLE_SIZE]; }
            if (_tcgd2Data == null) { _tcgd2Data = new float[TCGD_TABLE_SIZE]; }
        }

        // Parameters ////////////////////////////////////

        public override bool Shutter
        {
            get { return _pictureMute; }
            // Unlike the Shutter command, this pushes status only when the value really changes.
            set { if (value != _pictureMute) { _pictureMute = value; UpdateProjectorStatus(_power, _pictureMute, _lampMode); } }
        }

        public override bool Power
        {
            get { return _power; }
            // The same change-only status push, for power.
            set { if (value != _power) { _power = value; UpdateProjectorStatus(_power, _pictureMute, _lampMode); } }
        }

        public int LampMode
        {
            get { return _lampMode; }
            // The same change-only status push, for lamp mode.
            set { if (value != _lampMode) { _lampMode = value; UpdateProjectorStatus(_power, _pictureMute, _lampMode); } }
        }

        /// <summary>
        /// The property name is spelled FrameMult1iplier3D, and callers must use it as it stands.
        /// </summary>
        public FrameMultiplier3D FrameMult1iplier3D
        {
            get { return _3dFrameMultiplier; }
            set { _3dFrameMultiplier = value; }
        }

        /// <summary>
        /// The 3D sync offset is a plain integer, stored without a range check.
        /// </summary>
        public int SynchOffset3D
        {
            get { return _3dSynchOffset; }
            set { _3dSynchOffset = value; }
        }

        public FormatterPattern FormatterPattern
        {
            get { return _formatterPattern; }
            set { _formatterPattern = value; }
        }

        public BlackLevelOffset BlackLevelOffset
        {
            get { return _blackLevelOffset; }
            set { _blackLevelOffset = value; }
        }

        public DigitalColorSpace DigitalColorSpace
        {
            get { return _digitalColorSpace; }
            set { _digitalColorSpace = value; }
        }

        public DigitalRange DigitalRange
        {
            get { return _digitalRange; }
            set { _digitalRange = value; }
        }

        public ComponentColorSpace ComponentColorSpace
        {
            get { return _componentColorSpace; }
            set { _componentColorSpace = value; }
        }

        public ComponentSyncType ComponentSyncType
        {
            get { return _componentMode; }
            set { _componentMode = value; }
        }

        public SynchPolarity3D SynchPolarity3D
        {
            get { return _3dSynchPolarity; }
            set { _3dSynchPolarity = value; }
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
        /// The input is stored as a plain integer index, with no enum.
        /// </summary>
        public int Input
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

        public DviPort DviPort
        {
            get { return _dviPort; }
            set { _dviPort = value; }
        }

        public Stream3GSDI Stream3GSDI
        {
            get { return _3gsdiStream; }
            set { _3gsdiStream = value; }
        }

        /// <summary>
        /// Holds the gamut index only, not the IGamutData arrays.
        /// </summary>
        public Gamut GamutTable
        {
            get { return _gamutTable; }
            set { _gamutTable = value; }
        }

        /// <summary>
        /// The lamp serials are read-only here; Connect or the lamp serial commands set them.
        /// </summary>
        public string Lamp1SerialNo { get { return _lamp1SerialNo; } }

        public string Lamp2SerialNo { get { return _lamp2SerialNo; } }

        public string Lamp3SerialNo { get { return _lamp3SerialNo; } }

        public string Lamp4SerialNo { get { return _lamp4SerialNo; } }

        /// <summary>
        /// Assigning a whole Point replaces both coordinates at once, unlike the per-coordinate
        /// commands.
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

        /// <summary>
        /// Reads and writes _degammaTable, the same field the Gamma command uses.
        /// </summary>
        public int Gamma
        {
            get { return _degammaTable; }
            set { _degammaTable = value; }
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

        public DRATEREX.Projector.Warp.GeometryEngine GeometryEngine
        {
            get { return _geometryEngine; }
            set { _geometryEngine = value; }
        }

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
        /// Lamp power starts at 100 after construction or reset.
        /// </summary>
        public int LampPower
        {
            get { return _lampPower; }
            set { _lampPower = value; }
        }

        /// <summary>
        /// The lamp hours are read-only here and may be empty for lamps this model does not have.
        /// </summary>
        public string Lamp1Hours
        {
            get { return _lamp1Hours; }
        }

        public string Lamp2Hours
        {
            get { return _lamp2Hours; }
        }

        public string Lamp3Hours
        {
            get { return _lamp3Hours; }
        }

        public string Lamp4Hours
        {
            get { return _lamp4Hours; }
        }

        /// <summary>
        /// The start counts are read-only here; Connect or the lamp start commands set them.
        /// </summary>
        public int Lamp1Starts
        {
            get { return _lamp1Starts; }
        }

        public int Lamp2Starts
        {
            get { return _lamp2Starts; }
        }

        public int Lamp3Starts
        {
            get { return _lamp3Starts; }
        }

        public int Lamp4Starts
        {
            get { return _lamp4Starts; }
        }

        public bool DviBoostEq
        {
            get { return _dviBoostEq; }
            set { _dviBoostEq = value; }
        }

        public bool Enable3D
        {
            get { return _3dEnable; }
            set { _3dEnable = value; }
        }

        public bool RedDMD
        {
            get { return _redDMD; }
            set { _redDMD = value; }
        }

        public bool GreenDMD
        {
            get { return _greenDMD; }
            set { _greenDMD = value; }
        }

        public bool BlueDMD
        {
            get { return _blueDMD; }
            set { _blueDMD = value; }
        }

        /// <summary>
        /// Fixed at 2, matching the two TCGD tables this class holds.
        /// </summary>
        public int TcgdCount
        {
            get { return 2; }
        }

        /// <summary>
        /// Returns the live array rather than a copy, so a caller that writes into it changes what
        /// MCGDData queries report.
        /// </summary>
        public float[] McgdData
        {
            get { return _mcgdData; }
        }

        /// <summary>
        /// Returns the stored array, in its internal order with pairs 6,7 and 12,13 swapped
        /// compared with the wire order.
        /// </summary>
        public float[] Tcgd1Data
        {
            get { return _tcgd1Data; }
        }

        /// <summary>
        /// This is the live second table, stored in the same swapped order as Tcgd1Data.
        /// </summary>
        public float[] Tcgd2Data
        {
            get { return _tcgd2Data; }
        }

        /// <summary>
        /// The temperatures are read-only; only the temperature commands and ResetDefaults change
        /// them.
        /// </summary>
        public int InletTemp
        {
            get { return _inletTemp; }
        }

        public int DmdTemp
        {
            get { return _dmdTemp; }
        }

        /// <summary>
        /// The version and board strings are read-only here; commands are the only way to change
        /// them after construction.
        /// </summary>
        public string SoftwareVersion
        {
            get { return _swVersion; }
        }

        public string FirmwareVersion
        {
            get { return _fwVersion; }
        }

        public string FirmwareVersion3D
        {
            get { return _fwVersion3d; }
        }

        public string ROMVersion
        {
            get { return _romVersion; }
        }

        public string BoardID
        {
            get { return _boardID; }
        }

        public string BoardID3D
        {
            get { return _boardID3d; }
        }

        public string LensVersion
        {
            get { return _lensVersion; }
        }

        public string SequenceVersion
        {
            get { return _seqVersion; }
        }

        /// <summary>
        /// These points back the EdgeBlendBLUX and Y commands, in order 1 to 4.
        /// </summary>
        public Point EdgeBlendBluReducedTLXY1
        {
            get { return _edgeBlendBluReducedTLXY1; }
            set { _edgeBlendBluReducedTLXY1 = value; }
        }

        public Point EdgeBlendBluReducedTRXY2
        {
            get { return _edgeBlendBluReducedTRXY2; }
            set { _edgeBlendBluReducedTRXY2 = value; }
        }

        public Point EdgeBlendBluReducedBLXY3
        {
            get { return _edgeBlendBluReducedBLXY3; }
            set { _edgeBlendBluReducedBLXY3 = value; }
        }

        public Point EdgeBlendBluReducedBRXY4
        {
            get { return _edgeBlendBluReducedBRXY4; }
            set { _edgeBlendBluReducedBRXY4 = value; }
        }

        public int EdgeBlendT
        {
            get { return _edgeBlendT; }
            set { _edgeBlendT = value; }
        }

        public int EdgeBlendB
        {
            get { return _edgeBlendB; }
            set { _edgeBlendB = value; }
        }

        public int EdgeBlendL
        {
            get { return _edgeBlendL; }
            set { _edgeBlendL = value; }
        }

        public int EdgeBlendR
        {
            get { return _edgeBlendR; }
            set { _edgeBlendR = value; }
        }

        public int EdgeBlendBluT
        {
            get { return _edgeBlendBluT; }
            set { _edgeBlendBluT = value; }
        }

        public int EdgeBlendBluTL
        {
            get { return _edgeBlendBluTL; }
            set { _edgeBlendBluTL = value; }
        }

        public int EdgeBlendBluTR
        {
            get { return _edgeBlendBluTR; }
            set { _edgeBlendBluTR = value; }
        }

        public int EdgeBlendBluB
        {
            get { return _edgeBlendBluB; }
            set { _edgeBlendBluB = value; }
        }

        public int EdgeBlendBluBL
        {
            get { return _edgeBlendBluBL; }
            set { _edgeBlendBluBL = value; }
        }

        public int EdgeBlendBluBR
        {
            get { return _edgeBlendBluBR; }
            set { _edgeBlendBluBR = value; }
        }

        public int EdgeBlendBluUnblended
        {
            get { return _edgeBlendBluUnblended; }
            set { _edgeBlendBluUnblended = value; }
        }

        /// <summary>
        /// The Middle properties read and write the ML and MR fields.
        /// </summary>
        public int EdgeBlendBluMiddleL
        {
            get { return _edgeBlendBluML; }
            set { _edgeBlendBluML = value; }
        }

        public int EdgeBlendBluMiddleR
        {
            get { return _edgeBlendBluMR; }
            set { _edgeBlendBluMR = value; }
        }

        public bool Segmentation
        {
            get { return _segmentation; }
            set { _segmentation = value; }
        }

        public int ArrayHeight
        {
            get { return _arrayHeight; }
            set { _arrayHeight = value; }
        }

        public int ArrayWidth
        {
            get { return _arrayWidth; }
            set { _arrayWidth = value; }
        }

        public int ArrayHSet
        {
            get { return _arrayHSet; }
            set { _arrayHSet = value; }
        }

        public int ArrayVSet
        {
            get { return _arrayVSet; }
            set { _arrayVSet = value; }
        }

        /// <summary>
        /// Reads and writes _displayMode.
        /// </summary>
        public Latency Latency
        {
            get { return _displayMode; }
            set { _displayMode = value; }
        }

        public EdgeBlendBlending EdgeBlendBlending
        {
            get { return _edgeBlendBlending; }
            set { _edgeBlendBlending = value; }
        }

        /// <summary>
        /// The property is spelled OverScan, while the command and enum are Overscan.
        /// </summary>
        public Overscan OverScan
        {
            get { return _overScan; }
            set { _overScan = value; }
        }

        public PipInput PipInput
        {
            get { return _pipInput; }
            set { _pipInput = value; }
        }

        public PipMode PipMode
        {
            get { return _pipMode; }
            set { _pipMode = value; }
        }

        public PipSize PipSize
        {
            get { return _pipSize; }
            set { _pipSize = value; }
        }

        public PipPosition PipPosition
        {
            get { return _pipPosition; }
            set { _pipPosition = value; }
        }

        public int PipHposition
        {
            get { return _pipHposition; }
            set { _pipHposition = value; }
        }

        public int PipVposition
        {
            get { return _pipVposition; }
            set { _pipVposition = value; }
        }

        public SystemConfig SystemConfig
        {
            get { return _systemConfig; }
            set { _systemConfig = value; }
        }

        /// <summary>
        /// Reads and writes _ltiLevel, the field behind the LumaSharpness command; CtiLevel does
        /// the same for ChromaSharpness.
        /// </summary>
        public LumaSharpness LtiLevel
        {
            get { return _ltiLevel; }
            set { _ltiLevel = value; }
        }

        public ChromaSharpness CtiLevel
        {
            get { return _ctiLevel; }
            set { _ctiLevel = value; }
        }

        /// <summary>
        /// Backs the RecursiveNR command; MnrLevel below backs MosquitoNR.
        /// </summary>
        public RecursiveNR TrnrLevel
        {
            get { return _trnrLevel; }
            set { _trnrLevel = value; }
        }

        public MosquitoNR MnrLevel
        {
            get { return _mnrLevel; }
            set { _mnrLevel = value; }
        }

        public int VGASamples
        {
            get { return _vgaSamples; }
            set { _vgaSamples = value; }
        }

        public int VGAPhase
        {
            get { return _vgaPhase; }
            set { _vgaPhase = value; }
        }

        public int Detail
        {
            get { return _detail; }
            set { _detail = value; }
        }

        public int ScurvePower
        {
            get { return _scurvePower; }
            set { _scurvePower = value; }
        }

        /// <summary>
        /// A bool here, but sent and received as 1 or 0 over the network.
        /// </summary>
        public bool CcsEnabled
        {
            get { return _ccsEnabled; }
            set { _ccsEnabled = value; }
        }

        /// <summary>
        /// The lamp stages are read-only; only the Lamp status commands or ResetDefaults change
        /// them.
        /// </summary>
        public LampStage Lamp1Stage
        {
            get { return _lamp1Stage; }
        }

        public LampStage Lamp2Stage
        {
            get { return _lamp2Stage; }
        }

        public LampStage Lamp3Stage
        {
            get { return _lamp3Stage; }
        }

        public LampStage Lamp4Stage
        {
            get { return _lamp4Stage; }
        }

        public bool SizePositionEnable
        {
            get { return _sizeposEnable; }
            set { _sizeposEnable = value; }
        }

        /// <summary>
        /// Changing the scope also changes which text its reply shows, because the reply looks up
        /// the value list at this enum's integer value.
        /// </summary>
        public SizePosScope SizePositionScope
        {
            get { return _sizePosScope; }
            set { _sizePosScope = value; }
        }

        public bool SizePositionAspectLock
        {
            get { return _sizePosAspectLock; }
            set { _sizePosAspectLock = value; }
        }

        /// <summary>
        /// Blanking on or off and the four margins are never reset, so they keep their values
        /// across reconnects.
        /// </summary>
        public bool EnableBlanking
        {
            get { return _enableBlanking; }
            set { _enableBlanking = value; }
        }

        public int HorzSize
        {
            get { return _horzSize; }
            set { _horzSize = value; }
        }

        public int VertSize
        {
            get { return _vertSize; }
            set { _vertSize = value; }
        }

        public int BlankingT
        {
            get { return _blankingT; }
            set { _blankingT = value; }
        }

        public int BlankingB
        {
            get { return _blankingB; }
            set { _blankingB = value; }
        }

        public int BlankingL
        {
            get { return _blankingL; }
            set { _blankingL = value; }
        }

        public int BlankingR
        {
            get { return _blankingR; }
            set { _blankingR = value; }
        }

        public int IrAddress
        {
            get { return _irAddress; }
            set { _irAddress = value; }
        }

        /// <summary>
        /// ResetDefaults does not assign this field, so it stays at value 0 until it is set.
        /// </summary>
        public CompensationMode CompensationMode
        {
            get { return _compensationMode; }
            set { _compensationMode = value; }
        }

        public int Compensation
        {
            get { return _compensation; }
            set { _compensation = value; }
        }

        public bool Conditioning
        {
            get { return _conditioning; }
            set { _conditioning = value; }
        }

        /// <summary>
        /// Not reset either. Its reply looks the value up in the command's value list.
        /// </summary>
        public VerticalMode VerticalMode
        {
            get { return _verticalMode; }
            set { _verticalMode = value; }
        }

        /// <summary>
        /// The control network settings are stored and reported only; nothing else in this class
        /// reads them.
        /// </summary>
        public string ControlIP
        {
            get { return _controlIP; }
            set { _controlIP = value; }
        }

        public string ControlSubnet
        {
            get { return _controlSubnet; }
            set { _controlSubnet = value; }
        }

        public bool ControlDHCP
        {
            get { return _controlDHCP; }
            set { _controlDHCP = value; }
        }

        /// <summary>
        /// Assigning this also changes ConnectionIP, which the warp interface reports.
        /// </summary>
        public string LanIP
        {
            get { return _lanIP; }
            set { _lanIP = value; }
        }

        public string LanSubnet
        {
            get { return _lanSubnet; }
            set { _lanSubnet = value; }
        }

        public bool LanDHCP
        {
            get { return _lanDHCP; }
            set { _lanDHCP = value; }
        }

        /// <summary>
        /// Reset to Off by ResetDefaults and echoed as an integer.
        /// </summary>
        public DRATEREX.Projector.Warp.WarpSlot WarpSlot
        {
            get { return _warpSlot; }
            set { _warpSlot = value; }
        }

        /// <summary>
        /// Not reset by ResetDefaults, and replied as text from the command's value list.
        /// </summary>
        public DRATEREX.Projector.Warp.WarpInput WarpInput
        {
            get { return _warpInput; }
            set { _warpInput = value; }
        }

        /// <summary>
        /// The state behind SupportsOverlay. It is not reset on reconnect.
        /// </summary>
        public bool WarpOverlay {
            get { return _warpOverlay; }
            set { _warpOverlay = value; }
        }

        /// <summary>
        /// Not reset on reconnect; only commands or this setter change it.
        /// </summary>
        public bool WarpFreeze {
            get { return _warpFreeze; }
            set { _warpFreeze = value; }
        }
        #endregion
    }
}
