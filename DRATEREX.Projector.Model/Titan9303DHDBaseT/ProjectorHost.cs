/*
 * Simulates a projector that keeps every settable value in private fields and turns each incoming
 * command into a stored change and a reply. OnCommandReceived works in two passes: when the
 * command carries data, the first switch writes the value into the matching field. The second
 * switch then runs for every command, set or query, and builds the reply from the current field,
 * so a set is answered with the value just stored. Connect clears the settings through
 * ResetDefaults, copies identity data and the MAC from the supplied information, and fills in lamp
 * details by lamp count. Only power, shutter and lamp mode are also passed on to
 * UpdateProjectorStatus. The warp members report a fixed TCP endpoint whose address follows the
 * LAN IP setting.
 */
using DRATEREX.Projector.Warp;
using System;
using System.IO.Ports;
using System.Windows.Forms;
using System.Drawing;
using DRATEREX.Tools;
using DRATEREX.Tools.Comms;

namespace DRATEREX.Projector.Model.Titan9303DHDBaseT
{
    /// <summary>
    /// The public properties below read and write the same fields as the command handler. A value
    /// set through a property is what the next query over the connection returns, and a value set
    /// by a command is what the property returns. Apart from Shutter, Power and LampMode, the
    /// setters only assign and do no checking.
    /// </summary>
    public sealed class ProjectorHost : DRATEREX.Projector.ProjectorHost,IGamutData,IReonVXWarpProjector
    {

        #region WarpProjector

        /// <summary>
        /// Always reports true. The setter discards its value, so warping cannot be turned off
        /// through this property.
        /// </summary>
        public bool WarpEnabled
        {
            get { return true; }
            set { /* Not Implemented */ }
        }

        /// <summary>
        /// Fixed processor type. It does not depend on any stored setting.
        /// </summary>
        public WarpProcessor Processor
        {
            get { return WarpProcessor.ReonVX; }
        }

        /// <summary>
        /// Always TCP/IP. ComPort is therefore unused for this model and returns an empty string.
        /// </summary>
        public WarpConnectionType ConnectionType
        {
            get { return WarpConnectionType.TcpIP; }
        }

        /// <summary>
        /// Returns _lanIP, so the warp connection address follows the LAN address. A LanIP set
        /// command or the LanIP property changes it at once; until then the constructor's default
        /// applies. ResetDefaults does not touch it.
        /// </summary>
        public string ConnectionIP
        {
            get { return _lanIP; }
        }

        /// <summary>
        /// Fixed port, whatever the LAN or control network settings hold.
        /// </summary>
        public int ConnectionPort
        {
            get { return 30000; }
        }
        /// <summary>
        /// Empty because the connection type is TCP/IP. Any assigned value is dropped and not
        /// stored.
        /// </summary>
        public string ComPort
        {
            get { return string.Empty; }
            set { /* Not Implemented */ }
        }

        public bool SupportsOverlay
        {
            get { return true; }
        }

        #endregion WarpProjector

        #region ProjectorHost-Derived

        /// <summary>
        /// Seeds the identity strings, network addresses, sensor readings, lamp power, array size,
        /// picture-in-picture position and the colour tables. ResetDefaults replaces version
        /// strings only when they are null, so the values set here stay the reported versions until
        /// a set command changes them. _modelName stays empty until Connect replaces it with the
        /// model ID text.
        /// </summary>
        public ProjectorHost()
        {
            _modelName = string.Empty;
            // The version, board and sequence strings are sent back unchanged by the matching
            // queries. Like all the string fields, they can be overwritten by a set command
            // carrying a new string.
            _swVersion = "Version 49.43 sp6";
            _fwVersion = "D";   // Main Version
            _romVersion = "3";  // Factory Version
            _lensVersion = "MR_NXP_E09";
            _boardID = "20";
            _seqVersion = "0.01(5120)";
            // The LAN and control networks have separate address and subnet fields. Only the LAN
            // address also feeds ConnectionIP.
            _lanIP = "192.168.0.100";
            _lanSubnet = "255.255.255.0";
            _controlIP = "192.168.0.102";
            _controlSubnet = "255.255.255.0";
            // Initial sensor values. ResetDefaults restores the same 21 and 33, and the InLetTemp
            // and DMDTemp set commands overwrite them.
            _inletTemp = 21;
            _dmdTemp = 33;
            _lampPower = 100;
            // An array of one by one is the smallest size. ResetDefaults sets the same values
            // again.
            _arrayWidth = 1;
            _arrayHeight = 1;
            _pipHposition = 50;
            _pipVposition = 50;
            _power = false;
            // The MCGD table holds eight entries, the same count as MCGD_TABLE_SIZE. Both TCGD
            // tables hold TCGD_TABLE_SIZE (fourteen) entries. These arrays are reused for the life
            // of the object; sets copy into them in place.
            _mcgdData = new float[8];
            _tcgd1Data = new float[TCGD_TABLE_SIZE];
            _tcgd2Data = new float[TCGD_TABLE_SIZE];
        }

        /// <summary>
        /// Handles one received command: the first switch stores a value if the packet carries one,
        /// and the second switch always sets e.Response. The two switches must be kept in step. A
        /// command that is stored but has no reply case falls into the default branch and is
        /// answered as an unknown command, even though its value was kept. base.OnCommandReceived
        /// is called last, after e.Response has been assigned.
        /// </summary>
        protected override void OnCommandReceived(object sender, ConnectionDataEventArgs e)
        {
            // Only data packets change state. A query skips this block and goes straight to the
            // reply switch, which reports the current field.
            if (e.Command.IsDataPacket)
            {
                #region Command

                // Each case reads the value in the form its field needs: GetBoolValue,
                // GetIntegerValue, GetStringValue, GetFloatValues, or GetEnumValue with the
                // command's list of value texts. No case checks ranges; the value is stored as
                // received.
                switch (e.Command.Command)
                {
                   
                    // Shutter, Power and LampMode pass the full status to UpdateProjectorStatus on
                    // every set, even when the value has not changed. The Shutter, Power and
                    // LampMode property setters only do so when the value differs.
                    case ProjectorCommand.Shutter:
                        _pictureMute = e.Command.GetBoolValue();
                        UpdateProjectorStatus(_power, _pictureMute, (int)_lampMode);
                        break;
                    case ProjectorCommand.Power:
                        _power = e.Command.GetBoolValue();
                        UpdateProjectorStatus(_power, _pictureMute, (int)_lampMode);
                        break;
                    case ProjectorCommand.LampMode:
                        // _lampMode is a plain int, so any integer is accepted and later sent back
                        // unchanged by the LampMode reply.
                        _lampMode = e.Command.GetIntegerValue();
                        UpdateProjectorStatus(_power, _pictureMute, (int)_lampMode);
                        break;
                    case ProjectorCommand.Input:
                        _input = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.TestPattern:
                        // The projector sends the test pattern as its integer code, cast straight
                        // to TestPattern; the reply sends the number back as an integer.
                        _testPattern = (TestPattern)(e.Command.GetIntegerValue());
                        break;
                    case ProjectorCommand.Brightness:
                        _brightness = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Contrast:
                        _contrast = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Gamma:
                        // The Gamma command is kept in _degammaTable. The Gamma property and the
                        // Gamma reply both read that field.
                        _degammaTable = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Hue:
                        _hue = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Saturation:
                        _saturation = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.BlackLevelOffset:
                        // The integer is cast directly to the enum. C# accepts numbers outside the
                        // declared members, so a value such as 7 is stored as 7 and sent back as 7
                        // by the reply.
                        _blackLevelOffset = (BlackLevelOffset)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Sharpness:
                        _sharpness = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.ColorTemp:
                        // Colour temperature follows the same pattern as the other integer-coded
                        // enums: cast on set, cast back to int on reply.
                        _colorTemp = (ColorTemp)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.RedLift:
                        // The lift and gain values for red, green and blue are independent plain
                        // integers with no range or link between them.
                        _redLift = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.GreenLift:
                        _greenLift = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.BlueLift:
                        _blueLift = e.Command.GetIntegerValue();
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
                    case ProjectorCommand.AspectRatio:
                        // Aspect ratio, geometry engine, warp slot and the other integer-coded
                        // enums below all store whatever number arrives.
                        _aspectRatio = (AspectRatio)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.HPosition:
                        // Position and keystone values may be negative or positive; the code
                        // places no limit on either.
                        _horzPosition = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.VPosition:
                        _vertPosition = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.GeometryEngine:
                        _geometryEngine = (GeometryEngine)e.Command.GetIntegerValue();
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
                    case ProjectorCommand.Corner4ULX:
                        // The X and Y halves of each corner arrive as separate commands and are
                        // written into the Point field in place. This works because _4cornerUL is
                        // a field; going through the Corner4UL property would change a copy
                        // instead.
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
                    case ProjectorCommand.Rotation:
                        _rotation = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.WarpSlot:
                        // WarpSlot is integer-coded on the wire. ResetDefaults puts it back to
                        // WarpSlot.Off.
                        _warpSlot = (WarpSlot)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Enable3D:
                        // Stored and echoed as a bool, unlike Power, whose reply is sent as text.
                        _3dEnable = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.FrameMultiplier3D:
                        // The 3D frame multiplier is integer-coded. Format3D, SynchPolarity3D and
                        // Dominance3D below are text-coded and resolved through GetEnumValue.
                        _3dFrameMultiplier = (FrameMultiplier3D)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Format3D:
                        // The stored enum is whatever GetEnumValue finds in the command's value
                        // list. The reply then looks up text in its own five-entry array by the
                        // enum's integer, so the two lists must keep the same order for a set to
                        // round-trip.
                        _3dFormat = (Format3D)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.Format3D));
                        break;
                    case ProjectorCommand.DarkTime3D:
                        _3dDarkTime = (DarkTime3D)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.SynchOffset3D:
                        // The 3D sync offset is a plain integer, reset to zero by ResetDefaults.
                        _3dSynchOffset = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.SynchPolarity3D:
                        // The polarity text is resolved against GetCommandValues here. The reply
                        // indexes GetParameterValues for the same command, so both lists need
                        // matching positions.
                        _3dSynchPolarity = (SynchPolarity3D)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.SynchPolarity3D));
                        break;
                    case ProjectorCommand.Dominance3D:
                        _3dDominance = (Dominance3D)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.Dominance3D));
                        break;
                    case ProjectorCommand.LampPower:
                        // Lamp power starts at 100 in both the constructor and ResetDefaults. Here
                        // it takes any integer that arrives.
                        _lampPower = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Lamp1Hours:
                        // Lamp hours are kept as text, exactly as received. Connect fills them
                        // with fixed numbers in text form, depending on the lamp count.
                        _lamp1Hours = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.Lamp2Hours:
                        _lamp2Hours = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.Lamp3Hours:
                        _lamp3Hours = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.Lamp4Hours:
                        _lamp4Hours = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.Lamp1Starts:
                        // A set overwrites the start counts that Connect generated. The
                        // LampNStarts properties have no setter, so commands and Connect are the
                        // only ways to change them.
                        _lamp1Starts = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Lamp2Starts:
                        _lamp2Starts = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Lamp3Starts:
                        _lamp3Starts = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Lamp4Starts:
                        _lamp4Starts = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Lamp1Serial:
                        // Lamp serials can be replaced here. Otherwise they keep the random values
                        // Connect produced or stay empty for lamps the model does not have.
                        _lamp1SerialNo = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.Lamp2Serial:
                        _lamp2SerialNo = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.Lamp3Serial:
                        _lamp3SerialNo = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.Lamp4Serial:
                        _lamp4SerialNo = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.Orientation:
                        _orientation = (Orientation)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.DviBoostEq:
                        _dviBoostEq = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.DigitalColorSpace:
                        _digitalColorSpace = (DigitalColorSpace)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.DigitalRange:
                        _digitalRange = (DigitalRange)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.DviPort:
                        _dviPort = (DviPort)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.ComponentColorSpace:
                        _componentColorSpace = (ComponentColorSpace)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.ComponentSyncType:
                        _componentMode = (ComponentSyncType)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Stream3GSDI:
                        _3gsdiStream = (Stream3GSDI)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.SoftwareVersion:
                        // The identity strings below are read-only as properties but writable by
                        // command, and the next query returns the new text.
                        _swVersion = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.BoardID:
                        _boardID = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.FirmwareVersion:
                        _fwVersion = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.FactoryROMVersion:
                        _romVersion = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.LensVersion:
                        _lensVersion = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.BoardID3D:
                        _boardID3d = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.FirmwareVersion3D:
                        _fwVersion3d = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.SequenceVersion:
                        _seqVersion = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.ModelName:
                        // Changes only the reported name. _modelID, which the ModelID property
                        // returns, is still the value Connect copied.
                        _modelName = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.Serial:
                        // Replaces the serial that Connect copied from the projector information.
                        // Both the SerialNo property and the Serial reply follow the change.
                        _serialNo = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.RedDmd:
                        // The three DMD flags are independent. ResetDefaults sets all three back
                        // to true.
                        _redDMD = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.GreenDmd:
                        _greenDMD = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.BlueDmd:
                        _blueDMD = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.MCGDData:
                        // The value is split on commas into floats.
                        float[] mcgd = e.Command.GetFloatValues(',');
                        // Copies at most MCGD_TABLE_SIZE entries into the existing array. A list
                        // of five values, for example, overwrites entries 0 to 4 and leaves 5 to 7
                        // as they were. Longer lists are cut at eight.
                        Array.Copy(mcgd, _mcgdData, Math.Min(mcgd.Length, MCGD_TABLE_SIZE));
                        break;
                    case ProjectorCommand.TCGD1Data:
                        // The incoming TCGD list is split on commas. Only a full fourteen-entry
                        // list is reordered before storing.
                        float[] tcgd1 = e.Command.GetFloatValues(',');

                        // Entries 6,7 and 12,13 trade places, so the stored array keeps that pair
                        // of values in swapped slots. For input a0..a13, the array ends up holding
                        // a12,a13 at 6,7 and a6,a7 at 12,13, and every other position keeps its
                        // own value.
                        if (tcgd1.Length == TCGD_TABLE_SIZE)
                        {
                            // The first pair is saved in locals before being overwritten, so that
                            // it can then be moved to slots 6 and 7.
                            float prim = tcgd1[12];
                            float sec = tcgd1[13];

                            tcgd1[12] = tcgd1[6];
                            tcgd1[13] = tcgd1[7];

                            tcgd1[6] = prim;
                            tcgd1[7] = sec;
                        }

                        // Copies up to fourteen entries in place. A shorter list skips the swap
                        // above and fills only the leading slots; the reply still reads slots
                        // 12,13 and 6,7 in swapped order.
                        Array.Copy(tcgd1, _tcgd1Data, Math.Min(tcgd1.Length, TCGD_TABLE_SIZE));
                        break;
                    case ProjectorCommand.TCGD2Data:
                        // The second TCGD table is handled exactly like the first, with the same
                        // swap of 6,7 and 12,13 on a full fourteen-entry list.
                        float[] tcgd2 = e.Command.GetFloatValues(',');

                        if (tcgd2.Length == TCGD_TABLE_SIZE)
                        {
                            float prim = tcgd2[12];
                            float sec = tcgd2[13];

                            tcgd2[12] = tcgd2[6];
                            tcgd2[13] = tcgd2[7];

                            tcgd2[6] = prim;
                            tcgd2[7] = sec;
                        }

                        // Writes into _tcgd2Data in place, so any caller holding the array from
                        // Tcgd2Data sees the new values at once.
                        Array.Copy(tcgd2, _tcgd2Data, Math.Min(tcgd2.Length, TCGD_TABLE_SIZE));
                        break;
                    case ProjectorCommand.Gamut:
                        // The gamut table is integer-coded. ResetDefaults returns it to
                        // Gamut.Peak.
                        _gamutTable = (Gamut)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.FormatterPattern:
                        // Although the reply sends this value back as an integer, the set resolves
                        // it as text through GetEnumValue.
                        _formatterPattern = (FormatterPattern)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.FormatterPattern));
                        break;
                    case ProjectorCommand.Indentify:
                        // The identify flag is only stored and echoed. No property exposes it, and
                        // ResetDefaults does not clear it.
                        _identify = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.Freeze:
                        _freeze = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.InLetTemp:
                        // This is returned as String with '?' character for returning to Free Run Mode after Query
                        string inLet = e.Command.GetStringValue();
                        // Only the digits before the first '?' are parsed: "25?" stores 25.
                        // Without a '?', the whole text is parsed. The reply sends the number
                        // without the '?'.
                        _inletTemp = int.Parse(inLet.Split('?')[0]);
                        break;
                    case ProjectorCommand.DMDTemp:
                        string dmd = e.Command.GetStringValue();
                        // Uses the same text rule as the inlet temperature: "40?" stores 40 in
                        // _dmdTemp. The DmdTemp property has no setter, so this command is the
                        // only way the reading changes after construction or reset.
                        _dmdTemp = int.Parse(dmd.Split('?')[0]);
                        break;
                    case ProjectorCommand.EdgeBlendLeft:
                        // The four edge blend widths are plain integers. None of them is checked
                        // against the others or against the array size.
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
                    case ProjectorCommand.EdgeBlendBLUBottom:
                        // The BLU values for the eight border regions and the unblended region are
                        // stored separately and echoed as received.
                        _edgeBlendBluB = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUBottomLeft:
                        _edgeBlendBluBL = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUBottomRight:
                        _edgeBlendBluBR = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUUnBlended:
                        _edgeBlendBluUnblended = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUMiddleLeft:
                        _edgeBlendBluML = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUMiddleRight:
                        _edgeBlendBluMR = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUTop:
                        _edgeBlendBluT = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUTopLeft:
                        _edgeBlendBluTL = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUTopRight:
                        _edgeBlendBluTR = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUX1:
                        // Each reduced-area corner arrives as separate X and Y commands. Like the
                        // four-corner points, it is written into the Point field in place.
                        _edgeBlendBluReducedTLXY1.X = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUY1:
                        _edgeBlendBluReducedTLXY1.Y = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUX2:
                        _edgeBlendBluReducedTRXY2.X = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUY2:
                        _edgeBlendBluReducedTRXY2.Y = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUX3:
                        _edgeBlendBluReducedBLXY3.X = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUY3:
                        _edgeBlendBluReducedBLXY3.Y = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUX4:
                        _edgeBlendBluReducedBRXY4.X = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUY4:
                        _edgeBlendBluReducedBRXY4.Y = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBlending:
                        // The blending mode is integer-coded. ResetDefaults turns it off.
                        _edgeBlendBlending = (EdgeBlendBlending)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Segmentation:
                        _segmentation = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.ArrayHeight:
                        // Array height and width replace the minimum of one. Zero or negative
                        // numbers are stored as given.
                        _arrayHeight = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.ArrayWidth:
                        _arrayWidth = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.ArrayHSet:
                        // The H and V set values are stored on their own and not compared with the
                        // array width or height.
                        _arrayHSet = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.ArrayVSet:
                        _arrayVSet = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.VGASamples:
                        // The VGA sample and phase counts are plain integers. The AutoVGA command
                        // below does not change them.
                        _vgaSamples = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.VGAPhase:
                        _vgaPhase = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Overscan:
                        _overScan = (Overscan)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.PipInput:
                        // The picture-in-picture input, mode, size and position are integer-coded
                        // enums. The H and V positions are plain integers that start at 50.
                        _pipInput = (PipInput)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.PipMode:
                        _pipMode = (PipMode)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.PipSize:
                        _pipSize = (PipSize)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.PipPosition:
                        _pipPosition = (PipPosition)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.PipHPosition:
                        _pipHposition = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.PipVPosition:
                        _pipVposition = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.SystemConfig:
                        // The system configuration is integer-coded, with SystemConfig.PIP as the
                        // reset value.
                        _systemConfig = (SystemConfig)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Detail:
                        _detail = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.LumaSharpness:
                        // The luma/chroma sharpness and noise-reduction enums are stored in the
                        // lti, cti, trnr and mnr fields. The properties use those shorter names.
                        _ltiLevel = (LumaSharpness)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.ChromaSharpness:
                        _ctiLevel = (ChromaSharpness)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.RecursiveNR:
                        _trnrLevel = (RecursiveNR)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.MosquitoNR:
                        _mnrLevel = (MosquitoNR)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.CCSEnabled:
                        // Only the integer 1 turns CCS on; 0, 2 or any other number turns it off.
                        // The reply sends 1 or 0.
                        _ccsEnabled = e.Command.GetIntegerValue() == 1 ? true : false;
                        break;
                    case ProjectorCommand.Latency:
                        // The Latency command is kept in _displayMode.
                        _displayMode = (Latency)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.SCurvePower:
                        _scurvePower = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Lamp1Status:
                        // The lamp stages are integer-coded and reset to LampStage.Off. Their
                        // properties are read-only.
                        _lamp1Stage = (LampStage)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Lamp2Status:
                        _lamp2Stage = (LampStage)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Lamp3Status:
                        _lamp3Stage = (LampStage)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Lamp4Status:
                        _lamp4Stage = (LampStage)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.SizePosEnable:
                        // The size/position enable and aspect lock are bools. ResetDefaults sets
                        // the lock to true and both sizes to 100.
                        _sizeposEnable = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.SizePosScope:
                        // The scope is set and answered as text from the command's value list.
                        _sizePosScope = (SizePosScope)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.SizePosScope));
                        break;
                    case ProjectorCommand.SizePosAspectLock:
                        _sizePosAspectLock = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.HSize:
                        _horzSize = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.VSize:
                        _vertSize = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.BlankingEnable:
                        // The blanking enable and the four blanking margins are not touched by
                        // ResetDefaults and keep their values across Connect.
                        _enableBlanking = e.Command.GetBoolValue();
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
                    case ProjectorCommand.IRAddress:
                        // The IR address is a plain integer kept across resets.
                        _irAddress = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.CompensationMode:
                        // Set and answered with the text in the command's value list.
                        _compensationMode = (CompensationMode)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.CompensationMode));
                        break;
                    case ProjectorCommand.Compensation:
                        _compensation = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Conditioning:
                        _conditioning = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.VerticalMode:
                        // Resolved from text against the command's value list. The reply indexes
                        // the same list, so a set text round-trips.
                        _verticalMode = (VerticalMode)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.VerticalMode));
                        break;
                    case ProjectorCommand.LanIP:
                        // Changing the LAN address also changes ConnectionIP, because that
                        // property returns this field.
                        _lanIP = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.LanSubnet:
                        _lanSubnet = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.LanDHCP:
                        // The DHCP flags are stored and echoed only; the address strings do not
                        // change when they are set.
                        _lanDHCP = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.ControlIP:
                        _controlIP = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.ControlSubnet:
                        _controlSubnet = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.ControlDHCP:
                        _controlDHCP = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.WarpFreeze:
                        // The warp freeze and overlay flags survive ResetDefaults.
                        _warpFreeze = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.WarpOverlay:
                        _warpOverlay = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.WarpInput:
                        // The warp input text is resolved against the command's value list. The
                        // reply indexes the same list.
                        _warpInput = (WarpInput)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.WarpInput));
                        break;
                }

                #endregion
            }

            #region Response

            // Runs for every command, whether a query or a set that was just stored, so each set
            // is answered with the value now held.
            switch (e.Command.Command)
            {
               
                case ProjectorCommand.Input:
                    // Every reply carries _mac, which Connect copies from the projector
                    // information. Before the first Connect it is null.
                    e.Response = new DataPacket(e.Command.Command, _input, _mac);
                    break;
                case ProjectorCommand.TestPattern:
                    // Enum settings are sent back as their integer values unless a case below
                    // turns them into text.
                    e.Response = new DataPacket(e.Command.Command, (int)_testPattern, _mac);
                    break;
                case ProjectorCommand.Brightness:
                    e.Response = new DataPacket(e.Command.Command, _brightness, _mac);
                    break;
                case ProjectorCommand.Contrast:
                    e.Response = new DataPacket(e.Command.Command, _contrast, _mac);
                    break;
                case ProjectorCommand.Gamma:
                    e.Response = new DataPacket(e.Command.Command, _degammaTable, _mac);
                    break;
                case ProjectorCommand.Hue:
                    e.Response = new DataPacket(e.Command.Command, _hue, _mac);
                    break;
                case ProjectorCommand.Saturation:
                    e.Response = new DataPacket(e.Command.Command, _saturation, _mac);
                    break;
                case ProjectorCommand.BlackLevelOffset:
                    e.Response = new DataPacket(e.Command.Command, (int)_blackLevelOffset, _mac);
                    break;
                case ProjectorCommand.Sharpness:
                    e.Response = new DataPacket(e.Command.Command, _sharpness, _mac);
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
                case ProjectorCommand.HPosition:
                    e.Response = new DataPacket(e.Command.Command, _horzPosition, _mac);
                    break;
                case ProjectorCommand.VPosition:
                    e.Response = new DataPacket(e.Command.Command, _vertPosition, _mac);
                    break;
                case ProjectorCommand.GeometryEngine:
                    e.Response = new DataPacket(e.Command.Command, (int)_geometryEngine, _mac);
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
                    // Each corner coordinate is reported on its own, matching the separate X and Y
                    // set commands.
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
                case ProjectorCommand.WarpSlot:
                    e.Response = new DataPacket(e.Command.Command, (int)_warpSlot, _mac);
                    break;
                case ProjectorCommand.Enable3D:
                    // Boolean settings are handed to DataPacket as bools. Power, further down, is
                    // the exception and is sent as text.
                    e.Response = new DataPacket(e.Command.Command, _3dEnable, _mac);
                    break;
                case ProjectorCommand.FrameMultiplier3D:
                    e.Response = new DataPacket(e.Command.Command, (int)_3dFrameMultiplier, _mac);
                    break;
                case ProjectorCommand.Format3D:
                    // The text sent is chosen by the enum's integer. A stored value of 2 is sent
                    // as the third entry of this array.
                    string[] values = new string[] { "auto", "seq", "fpack", "tab", "sbs" };
                    e.Response = new DataPacket(e.Command.Command, values[(int)_3dFormat], _mac);
                    break;
                case ProjectorCommand.DarkTime3D:
                    e.Response = new DataPacket(e.Command.Command, (int)_3dDarkTime, _mac);
                    break;
                case ProjectorCommand.SynchOffset3D:
                    e.Response = new DataPacket(e.Command.Command, _3dSynchOffset, _mac);
                    break;
                case ProjectorCommand.SynchPolarity3D:
                    // Here the text list comes from GetParameterValues, while the set case
                    // resolves text through GetCommandValues.
                    string[] values1 = ProjectorParameters.GetParameterValues(ProjectorCommand.SynchPolarity3D);
                    e.Response = new DataPacket(e.Command.Command, values1[(int)_3dSynchPolarity], _mac);
                    break;
                case ProjectorCommand.Dominance3D:
                    string[] values2 = ProjectorParameters.GetParameterValues(ProjectorCommand.Dominance3D);
                    e.Response = new DataPacket(e.Command.Command, values2[(int)_3dDominance], _mac);
                    break;
                case ProjectorCommand.LampMode:
                    // A LampMode query also passes the status to UpdateProjectorStatus, even
                    // though nothing has changed.
                    e.Response = new DataPacket(e.Command.Command, _lampMode, _mac);
                    UpdateProjectorStatus(_power, _pictureMute, (int)_lampMode);
                    break;
                case ProjectorCommand.LampPower:
                    e.Response = new DataPacket(e.Command.Command, _lampPower, _mac);
                    break;
                case ProjectorCommand.Orientation:
                    e.Response = new DataPacket(e.Command.Command, (int)_orientation, _mac);
                    break;
                case ProjectorCommand.DviBoostEq:
                    e.Response = new DataPacket(e.Command.Command, _dviBoostEq, _mac);
                    break;
                case ProjectorCommand.DigitalColorSpace:
                    e.Response = new DataPacket(e.Command.Command, (int)_digitalColorSpace, _mac);
                    break;
                case ProjectorCommand.DigitalRange:
                    e.Response = new DataPacket(e.Command.Command, (int)_digitalRange, _mac);
                    break;
                case ProjectorCommand.DviPort:
                    e.Response = new DataPacket(e.Command.Command, (int)_dviPort, _mac);
                    break;
                case ProjectorCommand.ComponentColorSpace:
                    e.Response = new DataPacket(e.Command.Command, (int)_componentColorSpace, _mac);
                    break;
                case ProjectorCommand.ComponentSyncType:
                    e.Response = new DataPacket(e.Command.Command, (int)_componentMode, _mac);
                    break;
                case ProjectorCommand.Stream3GSDI:
                    e.Response = new DataPacket(e.Command.Command, (int)_3gsdiStream, _mac);
                    break;
                case ProjectorCommand.Shutter:
                    e.Response = new DataPacket(e.Command.Command, _pictureMute, _mac);
                    break;
                case ProjectorCommand.Power:
                    // Power is sent as lower-case text: true becomes "True" from ToString and then
                    // "true".
                    e.Response = new DataPacket(e.Command.Command, _power.ToString().ToLowerInvariant(), _mac);
                    break;
                case ProjectorCommand.RedDmd:
                    e.Response = new DataPacket(e.Command.Command, _redDMD, _mac);
                    break;
                case ProjectorCommand.GreenDmd:
                    e.Response = new DataPacket(e.Command.Command, _greenDMD, _mac);
                    break;
                case ProjectorCommand.BlueDmd:
                    e.Response = new DataPacket(e.Command.Command, _blueDMD, _mac);
                    break;
                case ProjectorCommand.Gamut:
                    e.Response = new DataPacket(e.Command.Command, (int)_gamutTable, _mac);
                    break;
                case ProjectorCommand.FormatterPattern:
                    e.Response = new DataPacket(e.Command.Command, (int)_formatterPattern, _mac);
                    break;
                case ProjectorCommand.Indentify:
                    e.Response = new DataPacket(e.Command.Command, _identify, _mac);
                    break;
                case ProjectorCommand.Freeze:
                    e.Response = new DataPacket(e.Command.Command, _freeze, _mac);
                    break;
                case ProjectorCommand.SoftwareVersion:
                    e.Response = new DataPacket(e.Command.Command, _swVersion, _mac);
                    break;
                case ProjectorCommand.BoardID:
                    e.Response = new DataPacket(e.Command.Command, _boardID, _mac);
                    break;
                case ProjectorCommand.FirmwareVersion:
                    e.Response = new DataPacket(e.Command.Command, _fwVersion, _mac);
                    break;
                case ProjectorCommand.FactoryROMVersion:
                    e.Response = new DataPacket(e.Command.Command, _romVersion, _mac);
                    break;
                case ProjectorCommand.LensVersion:
                    e.Response = new DataPacket(e.Command.Command, _lensVersion, _mac);
                    break;
                case ProjectorCommand.BoardID3D:
                    e.Response = new DataPacket(e.Command.Command, _boardID3d, _mac);
                    break;
                case ProjectorCommand.FirmwareVersion3D:
                    e.Response = new DataPacket(e.Command.Command, _fwVersion3d, _mac);
                    break;
                case ProjectorCommand.SequenceVersion:
                    e.Response = new DataPacket(e.Command.Command, _seqVersion, _mac);
                    break;
                case ProjectorCommand.ModelName:
                    e.Response = new DataPacket(e.Command.Command, _modelName, _mac);
                    break;
                case ProjectorCommand.Serial:
                    e.Response = new DataPacket(e.Command.Command, _serialNo, _mac);
                    break;
                case ProjectorCommand.Lamp1Serial:
                    e.Response = new DataPacket(e.Command.Command, _lamp1SerialNo, _mac);
                    break;
                case ProjectorCommand.Lamp2Serial:
                    e.Response = new DataPacket(e.Command.Command, _lamp2SerialNo, _mac);
                    break;
                case ProjectorCommand.Lamp3Serial:
                    e.Response = new DataPacket(e.Command.Command, _lamp3SerialNo, _mac);
                    break;
                case ProjectorCommand.Lamp4Serial:
                    e.Response = new DataPacket(e.Command.Command, _lamp4SerialNo, _mac);
                    break;
                case ProjectorCommand.Lamp1Hours:
                    // Lamp hours are returned as the stored text, for example "40" after Connect
                    // with four lamps.
                    e.Response = new DataPacket(e.Command.Command, _lamp1Hours, _mac);
                    break;
                case ProjectorCommand.Lamp2Hours:
                    e.Response = new DataPacket(e.Command.Command, _lamp2Hours, _mac);
                    break;
                case ProjectorCommand.Lamp3Hours:
                    e.Response = new DataPacket(e.Command.Command, _lamp3Hours, _mac);
                    break;
                case ProjectorCommand.Lamp4Hours:
                    e.Response = new DataPacket(e.Command.Command, _lamp4Hours, _mac);
                    break;
                case ProjectorCommand.Lamp1Starts:
                    e.Response = new DataPacket(e.Command.Command, _lamp1Starts, _mac);
                    break;
                case ProjectorCommand.Lamp2Starts:
                    e.Response = new DataPacket(e.Command.Command, _lamp2Starts, _mac);
                    break;
                case ProjectorCommand.Lamp3Starts:
                    e.Response = new DataPacket(e.Command.Command, _lamp3Starts, _mac);
                    break;
                case ProjectorCommand.Lamp4Starts:
                    e.Response = new DataPacket(e.Command.Command, _lamp4Starts, _mac);
                    break;
                case ProjectorCommand.InLetTemp:
                    // The temperatures are sent as integers, without the '?' that the set form
                    // carries.
                    e.Response = new DataPacket(e.Command.Command, _inletTemp, _mac);
                    break;
                case ProjectorCommand.DMDTemp:
                    e.Response = new DataPacket(e.Command.Command, _dmdTemp, _mac);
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
                case ProjectorCommand.EdgeBlendBLUBottom:
                    e.Response = new DataPacket(e.Command.Command, _edgeBlendBluB, _mac);
                    break;
                case ProjectorCommand.EdgeBlendBLUBottomLeft:
                    e.Response = new DataPacket(e.Command.Command, _edgeBlendBluBL, _mac);
                    break;
                case ProjectorCommand.EdgeBlendBLUBottomRight:
                    e.Response = new DataPacket(e.Command.Command, _edgeBlendBluBR, _mac);
                    break;
                case ProjectorCommand.EdgeBlendBLUUnBlended:
                    e.Response = new DataPacket(e.Command.Command, _edgeBlendBluUnblended, _mac);
                    break;
                case ProjectorCommand.EdgeBlendBLUMiddleLeft:
                    e.Response = new DataPacket(e.Command.Command, _edgeBlendBluML, _mac);
                    break;
                case ProjectorCommand.EdgeBlendBLUMiddleRight:
                    e.Response = new DataPacket(e.Command.Command, _edgeBlendBluMR, _mac);
                    break;
                case ProjectorCommand.EdgeBlendBLUTop:
                    e.Response = new DataPacket(e.Command.Command, _edgeBlendBluT, _mac);
                    break;
                case ProjectorCommand.EdgeBlendBLUTopLeft:
                    e.Response = new DataPacket(e.Command.Command, _edgeBlendBluTL, _mac);
                    break;
                case ProjectorCommand.EdgeBlendBLUTopRight:
                    e.Response = new DataPacket(e.Command.Command, _edgeBlendBluTR, _mac);
                    break;
                case ProjectorCommand.EdgeBlendBLUX1:
                    e.Response = new DataPacket(e.Command.Command, _edgeBlendBluReducedTLXY1.X, _mac);
                    break;
                case ProjectorCommand.EdgeBlendBLUY1:
                    e.Response = new DataPacket(e.Command.Command, _edgeBlendBluReducedTLXY1.Y, _mac);
                    break;
                case ProjectorCommand.EdgeBlendBLUX2:
                    e.Response = new DataPacket(e.Command.Command, _edgeBlendBluReducedTRXY2.X, _mac);
                    break;
                case ProjectorCommand.EdgeBlendBLUY2:
                    e.Response = new DataPacket(e.Command.Command, _edgeBlendBluReducedTRXY2.Y, _mac);
                    break;
                case ProjectorCommand.EdgeBlendBLUX3:
                    e.Response = new DataPacket(e.Command.Command, _edgeBlendBluReducedBLXY3.X, _mac);
                    break;
                case ProjectorCommand.EdgeBlendBLUY3:
                    e.Response = new DataPacket(e.Command.Command, _edgeBlendBluReducedBLXY3.Y, _mac);
                    break;
                case ProjectorCommand.EdgeBlendBLUX4:
                    e.Response = new DataPacket(e.Command.Command, _edgeBlendBluReducedBRXY4.X, _mac);
                    break;
                case ProjectorCommand.EdgeBlendBLUY4:
                    e.Response = new DataPacket(e.Command.Command, _edgeBlendBluReducedBRXY4.Y, _mac);
                    break;
                case ProjectorCommand.EdgeBlendBlending:
                    e.Response = new DataPacket(e.Command.Command, (int)_edgeBlendBlending, _mac);
                    break;
                case ProjectorCommand.Segmentation:
                    e.Response = new DataPacket(e.Command.Command, _segmentation, _mac);
                    break;
                case ProjectorCommand.ArrayHeight:
                    e.Response = new DataPacket(e.Command.Command, _arrayHeight, _mac);
                    break;
                case ProjectorCommand.ArrayWidth:
                    e.Response = new DataPacket(e.Command.Command, _arrayWidth, _mac);
                    break;
                case ProjectorCommand.ArrayHSet:
                    e.Response = new DataPacket(e.Command.Command, _arrayHSet, _mac);
                    break;
                case ProjectorCommand.ArrayVSet:
                    e.Response = new DataPacket(e.Command.Command, _arrayVSet, _mac);
                    break;
                case ProjectorCommand.VGASamples:
                    e.Response = new DataPacket(e.Command.Command, _vgaSamples, _mac);
                    break;
                case ProjectorCommand.VGAPhase:
                    e.Response = new DataPacket(e.Command.Command, _vgaPhase, _mac);
                    break;
                case ProjectorCommand.Overscan:
                    e.Response = new DataPacket(e.Command.Command, (int)_overScan, _mac);
                    break;
                case ProjectorCommand.PipInput:
                    e.Response = new DataPacket(e.Command.Command, (int)_pipInput, _mac);
                    break;
                case ProjectorCommand.PipMode:
                    e.Response = new DataPacket(e.Command.Command, (int)_pipMode, _mac);
                    break;
                case ProjectorCommand.PipSize:
                    e.Response = new DataPacket(e.Command.Command, (int)_pipSize, _mac);
                    break;
                case ProjectorCommand.PipPosition:
                    e.Response = new DataPacket(e.Command.Command, (int)_pipPosition, _mac);
                    break;
                case ProjectorCommand.PipHPosition:
                    e.Response = new DataPacket(e.Command.Command, _pipHposition, _mac);
                    break;
                case ProjectorCommand.PipVPosition:
                    e.Response = new DataPacket(e.Command.Command, _pipVposition, _mac);
                    break;
                case ProjectorCommand.SystemConfig:
                    e.Response = new DataPacket(e.Command.Command, (int)_systemConfig, _mac);
                    break;
                case ProjectorCommand.Detail:
                    e.Response = new DataPacket(e.Command.Command, _detail, _mac);
                    break;
                case ProjectorCommand.LumaSharpness:
                    e.Response = new DataPacket(e.Command.Command, (int)_ltiLevel, _mac);
                    break;
                case ProjectorCommand.ChromaSharpness:
                    e.Response = new DataPacket(e.Command.Command, (int)_ctiLevel, _mac);
                    break;
                case ProjectorCommand.RecursiveNR:
                    e.Response = new DataPacket(e.Command.Command, (int)_trnrLevel, _mac);
                    break;
                case ProjectorCommand.MosquitoNR:
                    e.Response = new DataPacket(e.Command.Command, (int)_mnrLevel, _mac);
                    break;
                case ProjectorCommand.CCSEnabled:
                    // Maps the stored bool back to the same 1 or 0 used by the set case.
                    e.Response = new DataPacket(e.Command.Command, _ccsEnabled ? 1 : 0, _mac);
                    break;
                case ProjectorCommand.Latency:
                    e.Response = new DataPacket(e.Command.Command, (int)_displayMode, _mac);
                    break;
                case ProjectorCommand.SCurvePower:
                    e.Response = new DataPacket(e.Command.Command, _scurvePower, _mac);
                    break;
                case ProjectorCommand.SizePosEnable:
                    e.Response = new DataPacket(e.Command.Command, _sizeposEnable, _mac);
                    break;
                case ProjectorCommand.SizePosScope:
                    // Converts the stored scope back to text by indexing the command's value list
                    // with the enum's integer.
                    string[] sizePosScopeValues = ProjectorParameters.GetCommandValues(e.Command.Command);
                    e.Response = new DataPacket(e.Command.Command, sizePosScopeValues[(int)_sizePosScope], _mac);
                    break;
                case ProjectorCommand.SizePosAspectLock:
                    e.Response = new DataPacket(e.Command.Command, _sizePosAspectLock, _mac);
                    break;
                case ProjectorCommand.HSize:
                    e.Response = new DataPacket(e.Command.Command, _horzSize, _mac);
                    break;
                case ProjectorCommand.VSize:
                    e.Response = new DataPacket(e.Command.Command, _vertSize, _mac);
                    break;
                case ProjectorCommand.BlankingEnable:
                    e.Response = new DataPacket(e.Command.Command, _enableBlanking, _mac);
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
                case ProjectorCommand.IRAddress:
                    e.Response = new DataPacket(e.Command.Command, _irAddress, _mac);
                    break;
                case ProjectorCommand.CompensationMode:
                    // The compensation mode is answered as text, as its set case reads it. Both
                    // rely on the same positions in the value list.
                    string[] compensationModeValues = ProjectorParameters.GetCommandValues(e.Command.Command);
                    e.Response = new DataPacket(e.Command.Command, compensationModeValues[(int)_compensationMode], _mac);
                    break;
                case ProjectorCommand.Compensation:
                    e.Response = new DataPacket(e.Command.Command, _compensation, _mac);
                    break;
                case ProjectorCommand.Conditioning:
                    e.Response = new DataPacket(e.Command.Command, _conditioning, _mac);
                    break;
                case ProjectorCommand.VerticalMode:
                    string[] verticalValues = ProjectorParameters.GetCommandValues(e.Command.Command);
                    e.Response = new DataPacket(e.Command.Command, verticalValues[(int)_verticalMode], _mac);
                    break;
                case ProjectorCommand.Lamp1Status:
                    e.Response = new DataPacket(e.Command.Command, (int)_lamp1Stage, _mac);
                    break;
                case ProjectorCommand.Lamp2Status:
                    e.Response = new DataPacket(e.Command.Command, (int)_lamp2Stage, _mac);
                    break;
                case ProjectorCommand.Lamp3Status:
                    e.Response = new DataPacket(e.Command.Command, (int)_lamp3Stage, _mac);
                    break;
                case ProjectorCommand.Lamp4Status:
                    e.Response = new DataPacket(e.Command.Command, (int)_lamp4Stage, _mac);
                    break;
                case ProjectorCommand.LanIP:
                    e.Response = new DataPacket(e.Command.Command, _lanIP, _mac);
                    break;
                case ProjectorCommand.LanSubnet:
                    e.Response = new DataPacket(e.Command.Command, _lanSubnet, _mac);
                    break;
                case ProjectorCommand.LanDHCP:
                    e.Response = new DataPacket(e.Command.Command, _lanDHCP, _mac);
                    break;
                case ProjectorCommand.ControlIP:
                    e.Response = new DataPacket(e.Command.Command, _controlIP, _mac);
                    break;
                case ProjectorCommand.ControlSubnet:
                    e.Response = new DataPacket(e.Command.Command, _controlSubnet, _mac);
                    break;
                case ProjectorCommand.ControlDHCP:
                    e.Response = new DataPacket(e.Command.Command, _controlDHCP, _mac);
                    break;
                case ProjectorCommand.WarpInput:
                    // The stored warp input is turned back into the text at its position in the
                    // command's value list.
                    string[] warpInputValues = ProjectorParameters.GetCommandValues(e.Command.Command);
                    e.Response = new DataPacket(e.Command.Command, warpInputValues[(int)_warpInput], _mac);
                    break;
                case ProjectorCommand.WarpFreeze:
                    e.Response = new DataPacket(e.Command.Command, _warpFreeze, _mac);
                    break;
                case ProjectorCommand.WarpOverlay:
                    e.Response = new DataPacket(e.Command.Command, _warpOverlay, _mac);
                    break;
                // These action commands store nothing and change no field. Each one is only
                // acknowledged, whether or not it carries data.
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
                case ProjectorCommand.FactoryReset:
                    // This reply carries only the command and the MAC, with no value.
                    e.Response = new DataPacket(e.Command.Command, _mac);
                    break;
                case ProjectorCommand.UserData:
                    // User data is sent back exactly as received and is not stored, so a later
                    // query without a value returns that query's own value.
                    e.Response = new DataPacket(e.Command.Command, e.Command.Value, _mac);
                    break;
                case ProjectorCommand.MCGDData:
                    // The eight MCGD entries are written as comma-separated numbers with three
                    // decimals each, using the invariant culture: 0.5 becomes "0.500".
                    string mcgd = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
                        _mcgdData[0], _mcgdData[1], _mcgdData[2], _mcgdData[3], _mcgdData[4], _mcgdData[5], _mcgdData[6], _mcgdData[7]);

                    e.Response = new DataPacket(e.Command.Command, mcgd, _mac);
                    break;
                case ProjectorCommand.TCGD1Data:
                    // Slots 12,13 are written into positions 6,7 and slots 6,7 into positions
                    // 12,13. This undoes the swap made on set, so a full list that was sent comes
                    // back in its original order.
                    string tcgd1 = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3},{8:F3},{9:F3},{10:F3},{11:F3},{12:F3},{13:F3}",
                        _tcgd1Data[0], _tcgd1Data[1], _tcgd1Data[2], _tcgd1Data[3],_tcgd1Data[4],_tcgd1Data[5],_tcgd1Data[12],_tcgd1Data[13],_tcgd1Data[8],
                        _tcgd1Data[9], _tcgd1Data[10], _tcgd1Data[11],_tcgd1Data[6],_tcgd1Data[7]);

                    e.Response = new DataPacket(e.Command.Command, tcgd1, _mac);
                    break;
                case ProjectorCommand.TCGD2Data:
                    // The second table uses the same order, reversing the same swap.
                    string tcgd2 = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3},{8:F3},{9:F3},{10:F3},{11:F3},{12:F3},{13:F3}",
                        _tcgd2Data[0], _tcgd2Data[1], _tcgd2Data[2], _tcgd2Data[3],_tcgd2Data[4],_tcgd2Data[5],_tcgd2Data[12],_tcgd2Data[13],_tcgd2Data[8],
                        _tcgd2Data[9], _tcgd2Data[10], _tcgd2Data[11],_tcgd2Data[6],_tcgd2Data[7]);

                    e.Response = new DataPacket(e.Command.Command, tcgd2, _mac);
                    break;
                default:
                    // Any command without a case gets the text "Unknown command" and is marked as
                    // an invalid packet. This includes stored commands that lack a reply case.
                    e.Response = new DataPacket(e.Command.Command, "Unknown command", _mac);
                    e.Response.SetPacketError(DataPacket.PacketError.Invalid);
                    break;
            }

            #endregion

            // The base handler runs after e.Response is set, so whatever it does with the reply
            // sees the final packet.
            base.OnCommandReceived(sender, e);
        }

        /// <summary>
        /// Connects through the base class and, if that succeeded, rebuilds the simulated device
        /// state for the given projector. It returns IsConnected, so callers learn whether the
        /// setup ran.
        /// </summary>
        public override bool Connect(ProjectorInformation projectorInfo)
        {
            base.Connect(projectorInfo);

            // Settings are only reset and identity copied on a successful connection. Otherwise
            // the fields keep their previous values.
            if (IsConnected)
            {
                // The reset must come first. It zeroes the lamp start counts and settings before
                // the identity and lamp values below are filled in, so they are not overwritten.
                ResetDefaults();

                // The MAC is set here and then attached to every reply from this point on.
                _mac = projectorInfo.MAC;
                // The model name becomes the text of the model ID, replacing the empty name set by
                // the constructor.
                _modelName = projectorInfo.ModelID.ToString();
                _modelID = projectorInfo.ModelID;
                _serialNo = projectorInfo.SerialNo;

                // Passes the freshly reset power, shutter and lamp mode to the status update.
                // Power itself is not reset, so it keeps its last value.
                UpdateProjectorStatus(_power, _pictureMute, _lampMode);

                // One generator serves all the lamp serials in a single call, so lamps in the same
                // call get different values from one sequence.
                Random random = new Random();

                // Only lamp counts of 1, 2 and 4 fill lamp data. Any other count leaves serials
                // and hours as they were and start counts at zero.
                switch (projectorInfo.LampCount)
                {
                    case 1:
                        // Next returns a number from 1111111 to 9999998, always seven digits, and
                        // the first six digits are kept. For 4829163 the serial is "WXG1482916".
                        _lamp1SerialNo = "WXG1" + random.Next(1111111, 9999999).ToString().Substring(0, 6);

                        // Hours are fixed text: "10" for one lamp, "20" for two, "40" for four.
                        _lamp1Hours = "10";

                        // Start counts are fixed per configuration: 11 for one lamp, 21 and 22 for
                        // two, 41 to 44 for four.
                        _lamp1Starts = 11;

                        break;
                    case 2:
                        // With two lamps, lamps 3 and 4 keep any serials and hours left over from
                        // an earlier connection, because ResetDefaults only replaces null strings.
                        _lamp1SerialNo = "WXG1" + random.Next(1111111, 9999999).ToString().Substring(0, 6);
                        _lamp2SerialNo = "WXG2" + random.Next(1111111, 9999999).ToString().Substring(0, 6);

                        _lamp1Hours = "20";
                        _lamp2Hours = "20";

                        _lamp1Starts = 21;
                        _lamp2Starts = 22;
                        break;
                    case 4:
                        // All four lamps get separate random serials with their own prefix number.
                        _lamp1SerialNo = "WXG1" + random.Next(1111111, 9999999).ToString().Substring(0, 6);
                        _lamp2SerialNo = "WXG2" + random.Next(1111111, 9999999).ToString().Substring(0, 6);
                        _lamp3SerialNo = "WXG3" + random.Next(1111111, 9999999).ToString().Substring(0, 6);
                        _lamp4SerialNo = "WXG4" + random.Next(1111111, 9999999).ToString().Substring(0, 6);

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

                if (Is3DProjector)
                {
                    _fwVersion3d = "F 3D";
                    _boardID3d = "20 3D";
                }
            }


            return IsConnected;
        }

        /// <summary>
        /// Returns the settings to their power-up values. Identity and lamp strings are only filled
        /// when null, so versions, serials and lamp hours survive. The colour tables keep their
        /// contents because arrays are only created when missing. Fields this method does not
        /// assign keep their values, including power, network addresses and DHCP flags, blanking,
        /// IR address, compensation, conditioning, vertical mode, warp input, freeze and overlay,
        /// identify and freeze.
        /// </summary>
        public void ResetDefaults()
        {
            // The enum defaults are set explicitly. Values that are integer-coded on the wire are
            // reported by these members' numbers until a set arrives.
            _3dFrameMultiplier = FrameMultiplier3D.X2;
            _formatterPattern = FormatterPattern.White;
            _blackLevelOffset = BlackLevelOffset.IRE;
            _digitalColorSpace = DigitalColorSpace.RGB;
            _digitalRange = DigitalRange.Full;
            _componentColorSpace = ComponentColorSpace.RGB;
            _componentMode = ComponentSyncType.ThreeWire;

            _3dSynchPolarity = SynchPolarity3D.Positive;
            _displayMode = Latency.LowLatency;
            _edgeBlendBlending = EdgeBlendBlending.Off;        // Power up at Off
            _3dDominance = Dominance3D.Left;
            _3dFormat = Format3D.Auto;
            _3dDarkTime = DarkTime3D.t0us;
            _geometryEngine = GeometryEngine.Off;

            // The picture-related enums go back to fixed choices, for example the test pattern to
            // GreyVBars and the colour temperature to C5500K.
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
            // The gamut is reset to Peak, and the four sharpness and noise-reduction levels are
            // all reset to Off.
            _gamutTable = Gamut.Peak;
            _ltiLevel = LumaSharpness.Off;
            _ctiLevel = ChromaSharpness.Off;
            _trnrLevel = RecursiveNR.Off;
            _mnrLevel = MosquitoNR.Off;

            // Each string guard turns only a null into an empty string, so queries never send
            // null. A string that already holds a value, from the constructor, Connect or a set,
            // is left alone.
            if (_swVersion == null)
            {
                _swVersion = string.Empty;
            }

            if (_fwVersion == null)
            {
                _fwVersion = string.Empty;
            }

            if (_fwVersion3d == null)
            {
                _fwVersion3d = string.Empty;
            }

            if (_romVersion == null)
            {
                _romVersion = string.Empty;
            }

            if (_lensVersion == null)
            {
                _lensVersion = string.Empty;
            }

            if (_boardID == null)
            {
                _boardID = string.Empty;
            }

            if (_boardID3d == null)
            {
                _boardID3d = string.Empty;
            }

            if (_seqVersion == null)
            {
                _seqVersion = string.Empty;
            }

            if (_modelName == null)
            {
                _modelName = string.Empty;
            }

            if (_serialNo == null)
            {
                _serialNo = string.Empty;
            }

            // Lamp serials for lamps the model does not have stay empty after the first reset,
            // since Connect only fills as many lamps as LampCount gives.
            if (_lamp1SerialNo == null)
            {
                _lamp1SerialNo = string.Empty;
            }

            if (_lamp2SerialNo == null)
            {
                _lamp2SerialNo = string.Empty;
            }

            if (_lamp3SerialNo == null)
            {
                _lamp3SerialNo = string.Empty;
            }

            if (_lamp4SerialNo == null)
            {
                _lamp4SerialNo = string.Empty;
            }

            if (_lamp1Hours == null)
            {
                _lamp1Hours = string.Empty;
            }

            if (_lamp2Hours == null)
            {
                _lamp2Hours = string.Empty;
            }

            if (_lamp3Hours == null)
            {
                _lamp3Hours = string.Empty;
            }

            if (_lamp4Hours == null)
            {
                _lamp4Hours = string.Empty;
            }

            // All corner and reduced-area points go back to (0,0).
            _4cornerUL = Point.Empty;
            _4cornerUR = Point.Empty;
            _4cornerLL = Point.Empty;
            _4cornerLR = Point.Empty;
            _edgeBlendBluReducedTLXY1 = Point.Empty;
            _edgeBlendBluReducedTRXY2 = Point.Empty;
            _edgeBlendBluReducedBLXY3 = Point.Empty;
            _edgeBlendBluReducedBRXY4 = Point.Empty;

            // LampMode goes back to 0 here, but UpdateProjectorStatus is not called. Connect makes
            // that call right after the reset.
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

            // The picture-in-picture position returns to 50,50, the same values the constructor
            // uses.
            _pipHposition = 50;
            _pipVposition = 50;
            _detail = 0;
            _scurvePower = 0;
            _warpSlot = WarpSlot.Off;

            // The sensor readings and lamp power go back to the constructor's values.
            _inletTemp = 21;
            _dmdTemp = 33;
            _lampPower = 100;

            // Start counts are cleared so that Connect can assign fresh ones for its lamp count.
            // Counts for lamps it does not fill stay zero.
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

            // The array returns to its minimum of one by one, with both set indexes at zero.
            _arrayWidth = 1;
            _arrayHeight = 1;
            _arrayHSet = 0;
            _arrayVSet = 0;

            _ccsEnabled = false;
            _pictureMute = false;
            _dviBoostEq = false;
            _3dEnable = false;
            // All three DMDs are on after a reset, while the other flags in this group are off.
            _redDMD = true;
            _greenDMD = true;
            _blueDMD = true;
            _segmentation = false;

            _lamp1Stage = LampStage.Off;
            _lamp2Stage = LampStage.Off;
            _lamp3Stage = LampStage.Off;
            _lamp4Stage = LampStage.Off;

            _sizeposEnable = false;
            _sizePosScope = SizePosScope.Global;
            // Size/position is off but aspect-locked, with both sizes at 100.
            _sizePosAspectLock = true;
            _horzSize = 100;
            _vertSize = 100;

            // The tables are only created if missing. Existing contents are kept, so MCGD and TCGD
            // data survive both ResetDefaults and Connect.
            if(_mcgdData == null)
            {
                _mcgdData = new float[8];
            }

            if (_tcgd1Data == null)
            {
                _tcgd1Data = new float[TCGD_TABLE_SIZE];
            }

            if (_tcgd2Data == null)
            {
                _tcgd2Data = new float[TCGD_TABLE_SIZE];
            }
        }

        /// <summary>
        /// Always false for this model.
        /// </summary>
        public override bool Is3DProjector
        {
            get { return false; }
        }

        /// <summary>
        /// Empty until Connect sets it from the model ID. A ModelName set command can replace it
        /// later.
        /// </summary>
        public override string ModelName
        {
            get { return _modelName; }
        }

        /// <summary>
        /// Set only by Connect; no command changes it.
        /// </summary>
        public override ModelType ModelID
        {
            get { return _modelID; }
        }

        /// <summary>
        /// Copied in Connect, and can be replaced by a Serial set command.
        /// </summary>
        public override string SerialNo
        {
            get { return _serialNo; }
        }
        /// <summary>
        /// Unlike the Shutter command, this setter passes the status to UpdateProjectorStatus only
        /// when the value actually changes.
        /// </summary>
        public override bool Shutter
        {
            get { return _pictureMute; }
            set
            {
                if (value != _pictureMute)
                {
                    _pictureMute = value;
                    UpdateProjectorStatus(_power, _pictureMute, _lampMode);
                }
            }
        }
        /// <summary>
        /// Only a real change of power is passed on to UpdateProjectorStatus, together with the
        /// current shutter and lamp mode.
        /// </summary>
        public override bool Power
        {
            get { return _power; }
            set
            {
                if (value != _power)
                {
                    _power = value;
                    UpdateProjectorStatus(_power, _pictureMute, _lampMode);
                }
            }
        }
        /// <summary>
        /// Any integer is accepted. As with Power, the status is passed on only when the value
        /// changes.
        /// </summary>
        public int LampMode
        {
            get { return _lampMode; }
            set
            {
                if (value != _lampMode)
                {
                    _lampMode = value;
                    UpdateProjectorStatus(_power, _pictureMute, _lampMode);
                }
            }
        }

        #endregion ProjectorHost-Derived

        #region Input-Video

        /// <summary>
        /// The properties in this region read and write the same 3D and input fields as the command
        /// handler, with no checks and no status update.
        /// </summary>
        public FrameMultiplier3D FrameMult1iplier3D
        {
            get { return _3dFrameMultiplier; }
            set { _3dFrameMultiplier = value; }
        }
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

        #endregion

        #region Image-Settings
        /// <summary>
        /// The image-settings properties below mirror the command fields one to one. Setting one
        /// through a property changes what the next query over the connection returns.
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
        public Gamut GamutTable
        {
            get { return _gamutTable; }
            set { _gamutTable = value; }
        }
        /// <summary>
        /// Read-only here. The value comes from Connect's random serial or from a Lamp1Serial set
        /// command.
        /// </summary>
        public string Lamp1SerialNo
        {
            get { return _lamp1SerialNo; }
        }
        public string Lamp2SerialNo
        {
            get { return _lamp2SerialNo; }
        }
        public string Lamp3SerialNo
        {
            get { return _lamp3SerialNo; }
        }
        public string Lamp4SerialNo
        {
            get { return _lamp4SerialNo; }
        }

        /// <summary>
        /// Point is a value type, so the getter returns a copy. Changing X on it does not touch the
        /// stored corner; the whole point has to be assigned back.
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
        /// Backed by _degammaTable, the same field the Gamma command uses.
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
        public GeometryEngine GeometryEngine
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
        /// Lamp power starts at 100 and is written freely by both this setter and the LampPower
        /// command.
        /// </summary>
        public int LampPower
        {
            get { return _lampPower; }
            set { _lampPower = value; }
        }
        /// <summary>
        /// Read-only here. Hours come from Connect or from the LampNHours set commands, as text.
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
        /// The start counts can only change through Connect or the LampNStarts commands.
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
        /// Always two, matching the two TCGD tables kept by this class.
        /// </summary>
        public int TcgdCount
        {
            get { return 2; }
        }

        /// <summary>
        /// Returns the live array, not a copy, so changes made by the caller appear in the next
        /// MCGD reply, and later sets appear in the caller's array.
        /// </summary>
        public float[] McgdData
        {
            get { return _mcgdData; }
        }

        /// <summary>
        /// Returns the stored array, in which a full fourteen-entry list has entries 6,7 and 12,13
        /// swapped compared with the order sent and answered over the connection.
        /// </summary>
        public float[] Tcgd1Data
        {
            get { return _tcgd1Data; }
        }

        /// <summary>
        /// Returns the second table's live array, with the same swapped slot order as Tcgd1Data.
        /// </summary>
        public float[] Tcgd2Data
        {
            get { return _tcgd2Data; }
        }
        #endregion

        #region General
        /// <summary>
        /// Changed only by the constructor, ResetDefaults and the InLetTemp set command.
        /// </summary>
        public int InletTemp
        {
            get { return _inletTemp; }
        }
        /// <summary>
        /// Changed only by the constructor, ResetDefaults and the DMDTemp set command.
        /// </summary>
        public int DmdTemp
        {
            get { return _dmdTemp; }
        }
        /// <summary>
        /// The version strings here are read-only as properties, but set commands can overwrite
        /// them and ResetDefaults never does.
        /// </summary>
        public string SoftwareVersion
        {
            get { return _swVersion; }
        }
        public string FirmwareVersion
        {
            get { return _fwVersion; }
        }
        /// <summary>
        /// Empty unless a FirmwareVersion3D set command supplies a value.
        /// </summary>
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
        #endregion

        #region Edge-Blending

        /// <summary>
        /// Gets or sets the BLU reduced physical area TL.
        /// </summary>
        /// <value>The BLU reduced area top left point.</value>
        public Point EdgeBlendBluReducedTLXY1
        {
            get { return _edgeBlendBluReducedTLXY1; }
            set { _edgeBlendBluReducedTLXY1 = value; }
        }

        /// <summary>
        /// Gets or sets the BLU reduced physical area TR.
        /// </summary>
        /// <value>The BLU reduced area top right point.</value>
        public Point EdgeBlendBluReducedTRXY2
        {
            get { return _edgeBlendBluReducedTRXY2; }
            set { _edgeBlendBluReducedTRXY2 = value; }
        }

        /// <summary>
        /// Gets or sets the BLU reduced physical area BL.
        /// </summary>
        /// <value>The BLU reduced area bottom left point.</value>
        public Point EdgeBlendBluReducedBLXY3
        {
            get { return _edgeBlendBluReducedBLXY3; }
            set { _edgeBlendBluReducedBLXY3 = value; }
        }
        /// <summary>
        /// Gets or sets the BLU reduced physical area BR.
        /// </summary>
        /// <value>The BLU reduced area bottom right point.</value>
        public Point EdgeBlendBluReducedBRXY4
        {
            get { return _edgeBlendBluReducedBRXY4; }
            set { _edgeBlendBluReducedBRXY4 = value; }
        }
        /// <summary>
        /// The edge blend and array properties below are plain pass-throughs to the fields used by
        /// the matching commands.
        /// </summary>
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
        /// <summary>
        /// Starts at the minimum of one, but any integer can be assigned.
        /// </summary>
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
        #endregion

        #region Misc-Setting

        /// <summary>
        /// Backed by _displayMode, the field the Latency command writes.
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
        /// Backed by the field for the LumaSharpness command. The three properties after it map the
        /// same way to ChromaSharpness, RecursiveNR and MosquitoNR.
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
        /// Reported over the connection as 1 or 0 and stored here as a bool.
        /// </summary>
        public bool CcsEnabled
        {
            get { return _ccsEnabled; }
            set { _ccsEnabled = value; }
        }
        /// <summary>
        /// Read-only here. A stage changes only through the Lamp1Status command or ResetDefaults.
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
        /// Set and answered over the connection as text; this property works with
        /// the enum directly.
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
        /// Uses the same enum whose position in the command's value list gives the text sent in
        /// replies.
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
        public VerticalMode VerticalMode
        {
            get { return _verticalMode; }
            set { _verticalMode = value; }
        }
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
        /// Assigning here also moves the warp ConnectionIP, which returns this field.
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
        /// Reset to WarpSlot.Off by ResetDefaults. The other warp settings below keep their values
        /// across resets.
        /// </summary>
        public WarpSlot WarpSlot
        {
            get { return _warpSlot; }
            set { _warpSlot = value; }
        }
        public WarpInput WarpInput
        {
            get { return _warpInput; }
            set { _warpInput = value; }
        }
        public bool WarpOverlay
        {
            get { return _warpOverlay; }
            set { _warpOverlay = value; }
        }
        public bool WarpFreeze
        {
            get { return _warpFreeze; }
            set { _warpFreeze = value; }
        }
        #endregion

        #region Fields

        /// <summary>
        /// These enum fields get their start values from ResetDefaults, which Connect calls. Before
        /// the first successful Connect, each holds the enum member numbered zero.
        /// </summary>
        private FrameMultiplier3D _3dFrameMultiplier;
        private FormatterPattern _formatterPattern;
        private BlackLevelOffset _blackLevelOffset;
        private DigitalColorSpace _digitalColorSpace;
        private DigitalRange _digitalRange;
        private ComponentColorSpace _componentColorSpace;
        /// <summary>
        /// Holds the ComponentSyncType setting, despite the name.
        /// </summary>
        private ComponentSyncType _componentMode;
        private SynchPolarity3D _3dSynchPolarity;       // Power up default to Positive to fit standard 3D glasses
        /// <summary>
        /// Holds the Latency setting, despite the name.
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
        private Gamut _gamutTable;              // Power-up value is set to Peak Mode as default
        /// <summary>
        /// The lti, cti, trnr and mnr fields hold the LumaSharpness, ChromaSharpness, RecursiveNR
        /// and MosquitoNR settings.
        /// </summary>
        private LumaSharpness _ltiLevel;
        private ChromaSharpness _ctiLevel;
        private RecursiveNR _trnrLevel;
        private MosquitoNR _mnrLevel;
        private VerticalMode _verticalMode;
        /// <summary>
        /// Not reset by ResetDefaults. It only changes through a WarpInput command or the WarpInput
        /// property.
        /// </summary>
        private WarpInput _warpInput;
        private WarpSlot _warpSlot;
        private LampStage _lamp1Stage;
        private LampStage _lamp2Stage;
        private LampStage _lamp3Stage;
        private LampStage _lamp4Stage;

        // Read only
        private ModelType _modelID;
        /// <summary>
        /// These strings are sent as replies. ResetDefaults turns any null into an empty string but
        /// leaves set values in place.
        /// </summary>
        private string _swVersion;
        private string _fwVersion;
        private string _fwVersion3d;
        private string _romVersion;
        private string _lensVersion;
        private string _boardID;
        private string _boardID3d;
        private string _seqVersion;
        private string _modelName;
        private string _serialNo;
        private string _lamp1SerialNo;
        private string _lamp2SerialNo;
        private string _lamp3SerialNo;
        private string _lamp4SerialNo;
        /// <summary>
        /// Lamp hours are held as text, exactly as received or as Connect's fixed numbers.
        /// </summary>
        private string _lamp1Hours;
        private string _lamp2Hours;
        private string _lamp3Hours;
        private string _lamp4Hours;

        /// <summary>
        /// The network strings start with the constructor's addresses and are never reset. _lanIP
        /// also serves as the warp ConnectionIP.
        /// </summary>
        private string _controlIP;
        private string _controlSubnet;
        private string _lanIP;
        private string _lanSubnet;


        /// <summary>
        /// The four-corner and reduced-area points are updated one coordinate at a time by the
        /// command handler, writing directly into these fields.
        /// </summary>
        private Point _4cornerUL;
        private Point _4cornerUR;
        private Point _4cornerLL;
        private Point _4cornerLR;
        private Point _edgeBlendBluReducedTLXY1;
        private Point _edgeBlendBluReducedTRXY2;
        private Point _edgeBlendBluReducedBLXY3;
        private Point _edgeBlendBluReducedBRXY4;

        private int _input;
        /// <summary>
        /// An int rather than an enum, so any number is accepted and passed to
        /// UpdateProjectorStatus as is.
        /// </summary>
        private int _lampMode;
        private int _3dSynchOffset;

        private int _brightness;
        private int _contrast;
        /// <summary>
        /// Holds the Gamma setting.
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
        private int _pinBarrel;
        private int _rotation;

        private int _vgaSamples;
        private int _vgaPhase;

        private int _pipHposition;
        private int _pipVposition;
        private int _detail;
        private int _scurvePower;

        /// <summary>
        /// Held as integers. Their set commands take text ending in '?', and only the part before
        /// it is kept.
        /// </summary>
        private int _inletTemp;
        private int _dmdTemp;
        private int _lampPower;
        private int _lamp1Starts;
        private int _lamp2Starts;
        private int _lamp3Starts;
        private int _lamp4Starts;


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
        private int _arrayWidth;        // Minimum value
        private int _arrayHeight;       // Minimum value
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
        /// Not reset by ResetDefaults, so power survives a reconnect. It changes only through the
        /// Power command or property.
        /// </summary>
        private bool _power;

        private bool _ccsEnabled;
        /// <summary>
        /// Holds the Shutter setting, exposed by the Shutter property and command.
        /// </summary>
        private bool _pictureMute;

        private bool _dviBoostEq;
        private bool _3dEnable;
        private bool _redDMD;
        private bool _greenDMD;
        private bool _blueDMD;
        /// <summary>
        /// Identify and freeze are only stored and echoed. No property reads them, and resets leave
        /// them as they are.
        /// </summary>
        private bool _identify;
        private bool _freeze;
        private bool _segmentation;
        private bool _sizeposEnable;
        private bool _sizePosAspectLock;
        private bool _enableBlanking;
        private bool _conditioning;

        private bool _controlDHCP;
        private bool _lanDHCP;

        private bool _warpFreeze;
        private bool _warpOverlay;

        /// <summary>
        /// The set cases use these constants to limit how many values they copy, and the TCGD swap
        /// runs only when a list has exactly fourteen values.
        /// </summary>
        private const int MCGD_TABLE_SIZE = 8;
        private const int TCGD_TABLE_SIZE = 14;

        /// <summary>
        /// The three tables are created by the constructor, reused in place by every set, and
        /// shared with callers through the data properties.
        /// </summary>
        private float[] _mcgdData;
        private float[] _tcgd1Data;
        private float[] _tcgd2Data;
        /// <summary>
        /// Copied from the projector information in Connect and passed into every reply packet.
        /// </summary>
        private string _mac;
        #endregion
    }
}
