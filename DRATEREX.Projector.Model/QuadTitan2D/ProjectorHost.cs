/*
 * Emulates a projector's remote-control side by keeping every adjustable setting in a private
 * field and answering each incoming command from those fields. OnCommandReceived works in two
 * passes. It first writes the value of a data packet into the matching field. It then builds a
 * reply from the stored field, so a set echoes the new value and a query returns the current one.
 * Connect runs the base connection, then ResetDefaults, then copies the identity and invents lamp
 * serials, hours and starts. The public properties and the warp members read and write the same
 * fields, so changes made through them show up in later replies.
 */
using System;
using System.Linq;
using DRATEREX.Projector;
using DRATEREX.Projector.Warp;
using System.Drawing;
using DRATEREX.Tools;
using DRATEREX.Tools.Comms;


namespace DRATEREX.Projector.Model.QuadTitan2D
{
    /// <summary>
    /// QuadTitan 2D projector domain logic.
    /// </summary>
    public sealed class ProjectorHost : DRATEREX.Projector.ProjectorHost, IGamutData, IReonVXWarpProjector
    {
        #region Member data

        /// <summary>
        /// Enum-typed settings. The store pass fills them from data packets and the reply pass
        /// returns them as their integer value, or as a text token for a few commands.
        /// ResetDefaults gives all of these a fixed starting value except _compensationMode, which
        /// keeps whatever it last held.
        /// </summary>
        FrameMultiplier3D _3dFrameMultiplier;
        FormatterPattern _formatterPattern;
        BlackLevelOffset _blackLevelOffset;
        DigitalColorSpace _digitalColorSpace;
        DigitalRange _digitalRange;
        ComponentColorSpace _componentColorSpace;
        /// <summary>
        /// Holds the ComponentSyncType setting. Both the ComponentSyncType command and the
        /// ComponentSyncType property read and write this field.
        /// </summary>
        ComponentSyncType _componentMode;
        SynchPolarity3D _3dSynchPolarity;
        /// <summary>
        /// Holds the Latency setting. The Latency command and the Latency property use this field,
        /// and ResetDefaults sets it to LowLatency.
        /// </summary>
        Latency _displayMode;
        EdgeBlendBlending _edgeBlendBlending;
        SizePosScope _sizePosScope;
        CompensationMode _compensationMode;
        Dominance3D _3dDominance;
        Format3D _3dFormat;
        DarkTime3D _3dDarkTime;
        GeometryEngine _geometryEngine;

        /// <summary>
        /// Second group of enum settings. Each one is cast from the packet's integer, or looked up
        /// from a value list, and is cast back to int in the reply.
        /// </summary>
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
        /// Gamut selection. The Gamut command and the GamutTable property share this field.
        /// </summary>
        Gamut _gamutTable;
        /// <summary>
        /// Sharpness and noise-reduction levels. They are reached through the LumaSharpness,
        /// ChromaSharpness, RecursiveNR and MosquitoNR commands and through the LtiLevel, CtiLevel,
        /// TrnrLevel and MnrLevel properties. All four start at Off after a reset.
        /// </summary>
        LumaSharpness _ltiLevel;
        ChromaSharpness _ctiLevel;
        RecursiveNR _trnrLevel;
        MosquitoNR _mnrLevel;
        VerticalMode _verticalMode;

        /// <summary>
        /// Warp selections. ResetDefaults sets _warpSlot to Off but leaves _warpInput untouched, so
        /// _warpInput holds the enum's zero value until a WarpInput command or property sets it.
        /// </summary>
        WarpInput _warpInput;
        WarpSlot _warpSlot;
        /// <summary>
        /// Per-lamp stage, one field for each of up to four lamps. Only the LampNStatus commands
        /// change these, and ResetDefaults puts all four back to Off.
        /// </summary>
        LampStage _lamp1Stage;
        LampStage _lamp2Stage;
        LampStage _lamp3Stage;
        LampStage _lamp4Stage;

        /// <summary>
        /// Copied from the projector information in Connect and returned by ModelID. No command
        /// writes it; the ModelName command changes only _modelName.
        /// </summary>
        ModelType _modelID;

        /// <summary>
        /// Identity and version text. The constructor seeds several of these, and commands may
        /// overwrite any of them. ResetDefaults only turns null into an empty string, so seeded or
        /// received text survives a reconnect.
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
        /// <summary>
        /// Lamp serials and hours are kept as text exactly as received or generated, and are echoed
        /// back without conversion. Serials, hours and starts for lamps 1, 2 or 4 are invented by
        /// Connect according to the lamp count.
        /// </summary>
        string _lamp1SerialNo;
        string _lamp2SerialNo;
        string _lamp3SerialNo;
        string _lamp4SerialNo;
        string _lamp1Hours;
        string _lamp2Hours;
        string _lamp3Hours;
        string _lamp4Hours;
        /// <summary>
        /// Network settings stored as plain text, with no format check. ResetDefaults never touches
        /// them, so they persist across connections. _lanIP also serves as the warp ConnectionIP.
        /// </summary>
        string _controlIP;
        string _controlSubnet;
        string _lanIP;
        string _lanSubnet;

        /// <summary>
        /// Corner positions for four-corner keystone. Point is a struct, and each command sets only
        /// X or only Y of one field in place. A full correction therefore takes eight commands.
        /// Point.Empty in ResetDefaults puts both coordinates back to 0.
        /// </summary>
        Point _4cornerUL;
        Point _4cornerUR;
        Point _4cornerLL;
        Point _4cornerLR;

        /// <summary>
        /// Four corner points for the reduced black-level area of the edge blend. As with the
        /// keystone corners, the EdgeBlendBLUXn and EdgeBlendBLUYn commands each update one
        /// coordinate.
        /// </summary>
        Point _edgeBlendBluReducedTLXY1;
        Point _edgeBlendBluReducedTRXY2;
        Point _edgeBlendBluReducedBLXY3;
        Point _edgeBlendBluReducedBRXY4;

        /// <summary>
        /// Plain integer settings. The code applies no range check: whatever integer
        /// GetIntegerValue returns is stored and echoed back, so limits must come from the client
        /// or the command layer.
        /// </summary>
        int _input;
        int _lampMode;
        int _3dSynchOffset;
        int _brightness;
        int _contrast;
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
        /// Sensor readings with fixed sample values (21 and 33) that the constructor and
        /// ResetDefaults restore. The InLetTemp and DMDTemp data packets replace them with the
        /// number that precedes a '?' in the packet text.
        /// </summary>
        int _inletTemp;
        int _dmdTemp;
        int _lampPower;
        int _lamp1Starts;
        int _lamp2Starts;
        int _lamp3Starts;
        int _lamp4Starts;

		/// <summary>
		/// Edge blend widths for the four sides. They are set and echoed by the EdgeBlendTop,
		/// EdgeBlendBottom, EdgeBlendLeft and EdgeBlendRight commands, and ResetDefaults sets them
		/// to 0.
		/// </summary>
		int _edgeBlendT;
		int _edgeBlendB;
		int _edgeBlendL;
		int _edgeBlendR;

		/// <summary>
		/// Black-level-uplift values for the edge blend regions (top, corners, middle sides and the
		/// unblended area). Each has its own set and query command, and all reset to 0.
		/// </summary>
		int _edgeBlendBluT;
		int _edgeBlendBluTL;
		int _edgeBlendBluTR;
		int _edgeBlendBluB;
		int _edgeBlendBluBL;
		int _edgeBlendBluBR;
		int _edgeBlendBluUnblended;
		int _edgeBlendBluML;
        int _edgeBlendBluMR;

        /// <summary>
        /// Array layout. Width and height start at 1, from both the constructor and ResetDefaults,
        /// and the H and V set values start at 0.
        /// </summary>
        int _arrayWidth;
        int _arrayHeight;
        int _arrayHSet;
        int _arrayVSet;

        /// <summary>
        /// Size values. They are 0 after construction and become 100 once ResetDefaults has run.
        /// </summary>
        int _horzSize;
        int _vertSize;

        /// <summary>
        /// Blanking edges, IR address and compensation. ResetDefaults leaves all of these alone, so
        /// values set in one session carry into the next.
        /// </summary>
        int _blankingT;
        int _blankingB;
        int _blankingL;
        int _blankingR;
        int _irAddress;
        int _compensation;

        /// <summary>
        /// On/off flags. _power is deliberately absent from ResetDefaults, so the power state
        /// survives a reconnect, as do _identify, _freeze, _enableBlanking, _conditioning, the DHCP
        /// flags and the warp freeze and overlay flags.
        /// </summary>
        bool _power;
        bool _ccsEnabled;
        bool _pictureMute;
        bool _dviBoostEq;
        bool _3dEnable;
        bool _redDMD;
        /// <summary>
        /// Colour-channel DMD flags. Unlike the other flags, ResetDefaults sets these three to
        /// true.
        /// </summary>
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
        /// Lengths of the colour tables. They bound every copy into the arrays, and they must match
        /// the number of placeholders in the reply format strings: eight, {0} to {7}, and fourteen,
        /// {0} to {13}. Changing a size therefore also means changing its format string and
        /// argument list.
        /// </summary>
        const int MCGD_TABLE_SIZE = 8;
        const int TCGD_TABLE_SIZE = 14;

        /// <summary>
        /// Colour table storage. The constructor allocates these arrays once, and later data is
        /// copied into them rather than replacing them. The references handed out by McgdData,
        /// Tcgd1Data and Tcgd2Data therefore keep showing the current contents.
        /// </summary>
        float[] _mcgdData;
        float[] _tcgd1Data;
        float[] _tcgd2Data;

        /// <summary>
        /// MAC text stamped into every reply packet. Connect sets it from the projector
        /// information, so before the first connection replies carry null here.
        /// </summary>
        string _mac;

        #endregion

        #region Construction/initialisation

        /// <summary>
        /// Seeds the sample identity, network and sensor values and allocates the colour tables.
        /// Most other settings stay at their type defaults until Connect calls ResetDefaults.
        /// </summary>
        public ProjectorHost()
        {
            // Starts as an empty string so that ModelName never returns null before Connect copies
            // the real model.
            _modelName = string.Empty;
            // Fixed sample version strings. Queries return them until a data packet overwrites
            // them, and ResetDefaults keeps them because they are not null.
            _swVersion = "Version 49.43 sp6";
            _fwVersion = "D";
            _romVersion = "3";
            _lensVersion = "MR_NXP_E09";
            _boardID = "20";
            _seqVersion = "0.01(5120)";
            // Default LAN and control addresses and masks. No reset path restores them, so a
            // changed address persists until another command sets it again.
            _lanIP = "192.168.0.100";
            _lanSubnet = "255.255.255.0";
            _controlIP = "192.168.0.102";
            _controlSubnet = "255.255.255.0";
            // Same sample sensor and lamp-power values that ResetDefaults later restores, so
            // queries answer identically before and after a reset.
            _inletTemp = 21;
            _dmdTemp = 33;
            _lampPower = 100;
            // A one-by-one array, the same as after ResetDefaults.
            _arrayWidth = 1;
            _arrayHeight = 1;
            // Initial picture-in-picture offsets, the same 50 that ResetDefaults applies.
            _pipHposition = 50;
            _pipVposition = 50;

            // Power starts off. Connect reports this to UpdateProjectorStatus together with the
            // reset mute and lamp mode.
            _power = false;

            // Zero-filled tables of fixed length. ResetDefaults only allocates them if they are
            // null, so these same arrays are kept for the object's lifetime.
            _mcgdData = new float[MCGD_TABLE_SIZE];
            _tcgd1Data = new float[TCGD_TABLE_SIZE];
            _tcgd2Data = new float[TCGD_TABLE_SIZE];
        }

        /// <summary>
        /// Called when the command has been received so a projector can custom-handle the command
        /// and compose the projector response, if any.
        /// </summary>
        protected override void OnCommandReceived(object sender, ConnectionDataEventArgs e)
        {
            // Only a data packet carries a new value. Any other packet, such as a plain query,
            // skips the store pass and goes straight to the reply pass, which reports the current
            // field.
            if (e.Command.IsDataPacket)
            {
                // Store pass: maps each settable command to its field. Commands without a case
                // here, such as the lens moves, UserData or FactoryReset, change no state.
                switch (e.Command.Command)
                {
                    // Shutter, Power and LampMode are the three values passed to
                    // UpdateProjectorStatus. Each of these packets pushes all three again even
                    // when the value is unchanged, whereas the matching property setters push only
                    // on a change.
                    case ProjectorCommand.Shutter:
                        _pictureMute = e.Command.GetBoolValue();
                        UpdateProjectorStatus(_power, _pictureMute, _lampMode);
                        break;

                    case ProjectorCommand.Power:
                        _power = e.Command.GetBoolValue();
                        UpdateProjectorStatus(_power, _pictureMute, _lampMode);
                        break;

                    case ProjectorCommand.LampMode:
                        _lampMode = e.Command.GetIntegerValue();
                        UpdateProjectorStatus(_power, _pictureMute, _lampMode);
                        break;

                    // The input is kept as a raw integer, with no mapping to a named source.
                    case ProjectorCommand.Input:
                        _input = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.TestPattern:
                        // The projector sends the test pattern as its integer code, which is cast
                        // to the enum. The reply returns the plain integer too.
                        _testPattern = (TestPattern)e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.Brightness:
                        _brightness = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.Contrast:
                        _contrast = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.Gamma:
                        _degammaTable = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.Hue:
                        _hue = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.Saturation:
                        _saturation = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.BlackLevelOffset:
                        // A C# cast from int to an enum accepts any integer, so a number outside
                        // the defined BlackLevelOffset members is stored as it is and echoed back
                        // unchanged.
                        _blackLevelOffset = (BlackLevelOffset)e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.Sharpness:
                        _sharpness = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.ColorTemp:
                        _colorTemp = (ColorTemp)e.Command.GetIntegerValue();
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
                        _aspectRatio = (AspectRatio)e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.HPosition:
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
                        // Each corner command writes one coordinate of the Point field in place
                        // and leaves the other coordinate as it was. For example, with UL at
                        // (0,0), Corner4ULX carrying 12 gives (12,0), and a later Corner4ULY
                        // carrying 5 gives (12,5).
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
                        // The warp slot integer is cast straight to WarpSlot. The same field backs
                        // the WarpSlot property.
                        _warpSlot = (WarpSlot)e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.Enable3D:
                        // Only the flag is stored; no other 3D setting depends on it.
                        _3dEnable = e.Command.GetBoolValue();
                        break;

                    case ProjectorCommand.FrameMultiplier3D:
                        _3dFrameMultiplier = (FrameMultiplier3D)e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.Format3D:
                        // The value is converted through the Format3D value list. The reply
                        // renders it from a fixed five-entry array, so the stored enum must be 0
                        // to 4 for a query to succeed.
                        _3dFormat = (Format3D)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.Format3D));
                        break;

                    case ProjectorCommand.DarkTime3D:
                        _3dDarkTime = (DarkTime3D)e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.SynchOffset3D:
                        _3dSynchOffset = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.SynchPolarity3D:
                        // Polarity and dominance are converted through their parameter value lists,
                        // and their replies look the text up again there by the enum's integer value.
                        _3dSynchPolarity = (SynchPolarity3D)e.Command.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.SynchPolarity3D));
                        break;

                    case ProjectorCommand.Dominance3D:
                        _3dDominance = (Dominance3D)e.Command.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.Dominance3D));
                        break;

                    case ProjectorCommand.LampPower:
                        // Lamp power is stored as given. ResetDefaults brings it back to 100.
                        _lampPower = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.Lamp1Hours:
                        // Lamp hours arrive and are kept as text, so a client can set any string
                        // and read the same string back.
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
                        // Lamp start counts. Connect overwrites them with sample numbers for one,
                        // two or four lamps, and these commands replace them afterwards.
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
                        // A received lamp serial replaces the one Connect generated, and it stays
                        // until the next Connect with a matching lamp count.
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
                        // Version and board strings can be overwritten by any data packet. No
                        // format is enforced, and ResetDefaults keeps the new text.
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
                        // Changes the name returned by ModelName and by the ModelName query, but
                        // not _modelID.
                        _modelName = e.Command.GetStringValue();
                        break;

                    case ProjectorCommand.Serial:
                        _serialNo = e.Command.GetStringValue();
                        break;

                    case ProjectorCommand.RedDmd:
                        // Each DMD channel flag is stored on its own, and ResetDefaults turns all
                        // three back on.
                        _redDMD = e.Command.GetBoolValue();
                        break;

                    case ProjectorCommand.GreenDmd:
                        _greenDMD = e.Command.GetBoolValue();
                        break;

                    case ProjectorCommand.BlueDmd:
                        _blueDMD = e.Command.GetBoolValue();
                        break;

                    case ProjectorCommand.MCGDData:
                        // Reads the packet as floats with ',' given as the separator and copies at
                        // most eight values. For example, three values replace slots 0 to 2 and
                        // leave slots 3 to 7 as they were, while a tenth value and beyond are
                        // ignored. The array itself is never replaced.
                        float[] mcgd = e.Command.GetFloatValues(',');
                        Array.Copy(mcgd, _mcgdData, Math.Min(mcgd.Length, MCGD_TABLE_SIZE));
	                    break;

                    case ProjectorCommand.TCGD1Data:
                        float[] tcgd1 = e.Command.GetFloatValues(',');
                        // When exactly fourteen values arrive, the pair at positions 12 and 13 is
                        // swapped with the pair at 6 and 7 before storing. Received v0..v13 are
                        // stored with slots 6 and 7 holding v12 and v13, and slots 12 and 13
                        // holding v6 and v7. Lists of any other length skip the swap.
                        if (tcgd1.Length == TCGD_TABLE_SIZE)
                        {
                            //There is a discrepancy with the external API
                            // so we hav to swap columns
                            float temp1 = tcgd1[12];
                            float temp2 = tcgd1[13];
    						tcgd1[12] = tcgd1[6];
	    					tcgd1[13] = tcgd1[7];
		    				tcgd1[6] = temp1;
			    			tcgd1[7] = temp2;
                        }
                        // Copies at most fourteen values into the existing table, so a short list
                        // overwrites only the leading slots.
                        Array.Copy(tcgd1, _tcgd1Data, Math.Min(tcgd1.Length, TCGD_TABLE_SIZE));
                        break;

                    case ProjectorCommand.TCGD2Data:
                        // Second table, with the same handling as the first: the 6/7 and 12/13
                        // swap applies only to a fourteen-value list, followed by a bounded copy.
                        float[] tcgd2 = e.Command.GetFloatValues(',');
                        if (tcgd2.Length == TCGD_TABLE_SIZE)
                        {
                            //There is a discrepancy with the external API
                            // so we hav to swap columns
                            float temp1 = tcgd2[12];
                            float temp2 = tcgd2[13];
                            tcgd2[12] = tcgd2[6];
                            tcgd2[13] = tcgd2[7];
                            tcgd2[6] = temp1;
                            tcgd2[7] = temp2;
                        }
                        Array.Copy(tcgd2, _tcgd2Data, Math.Min(tcgd2.Length, TCGD_TABLE_SIZE));
                        break;

                    case ProjectorCommand.Gamut:
                        // The gamut integer is cast straight to Gamut and echoed back as that
                        // integer.
                        _gamutTable = (Gamut)e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.FormatterPattern:
                        _formatterPattern = (FormatterPattern)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.FormatterPattern));
                        break;

                    case ProjectorCommand.Indentify:
                        // The identify flag is stored under the command name Indentify as it
                        // stands. ResetDefaults does not clear it.
                        _identify = e.Command.GetBoolValue();
                        break;

                    case ProjectorCommand.Freeze:
                        _freeze = e.Command.GetBoolValue();
                        break;

                    case ProjectorCommand.InLetTemp:
                        // Parses only the text before the first '?'. For example, "27?" stores 27.
                        string intake = e.Command.GetStringValue();
                        _inletTemp = Int32.Parse(intake.Split('?')[0]);
                        break;

                    case ProjectorCommand.DMDTemp:
                        // Same rule as the inlet reading: the digits before the first '?' become
                        // the DMD temperature, and the reply later sends that number as an
                        // integer.
                        string dmd = e.Command.GetStringValue();
                        _dmdTemp = Int32.Parse(dmd.Split('?')[0]);
                        break;

                    case ProjectorCommand.EdgeBlendLeft:
                        // The four edge blend widths are stored raw and each is echoed by its own
                        // command.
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
                        // The black-level-uplift region values are stored raw. There is one
                        // command per region, and the unblended and middle regions have their own
                        // fields.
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
                        // Reduced-area corners, numbered 1 to 4 (top-left, top-right, bottom-left,
                        // bottom-right). Each command updates only X or only Y of its Point.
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
                        // The blending mode integer is cast to EdgeBlendBlending. ResetDefaults
                        // sets it to Off.
                        _edgeBlendBlending = (EdgeBlendBlending)e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.Segmentation:
                        _segmentation = e.Command.GetBoolValue();
                        break;

                    case ProjectorCommand.ArrayHeight:
                        // Array size and position are stored without checking that the set values
                        // fit inside the width and height.
                        _arrayHeight = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.ArrayWidth:
                        _arrayWidth = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.ArrayHSet:
                        _arrayHSet = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.ArrayVSet:
                        _arrayVSet = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.VGASamples:
                        // VGA sampling and phase are kept as raw integers and reset to 0.
                        _vgaSamples = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.VGAPhase:
                        _vgaPhase = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.Overscan:
                        _overScan = (Overscan)e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.PipInput:
                        // Picture-in-picture selections are cast from integers. The H and V
                        // offsets that follow are plain integers that reset to 50.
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
                        // The system configuration integer is cast to SystemConfig. ResetDefaults
                        // sets it to PIP.
                        _systemConfig = (SystemConfig)e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.Detail:
                        _detail = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.LumaSharpness:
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
                        // Only the integer 1 enables the flag; 0, 2 or -1 all store false. The
                        // reply turns the flag back into 1 or 0, so a client that sends 2 reads
                        // back 0.
                        _ccsEnabled = (e.Command.GetIntegerValue() == 1);
                        break;

                    case ProjectorCommand.Latency:
                        // The Latency command's value is stored in _displayMode.
                        _displayMode = (Latency)e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.SCurvePower:
                        _scurvePower = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.Lamp1Status:
                        // Lamp stage integers are cast to LampStage. They are the only way to
                        // change the stages, which ResetDefaults sets back to Off.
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
                        // Size and position enable and aspect lock are flags. The scope text is
                        // matched in the command's value list, and the reply sends it back as text.
                        _sizeposEnable = e.Command.GetBoolValue();
                        break;

                    case ProjectorCommand.SizePosScope:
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
                        // Blanking enable and edges are stored raw, and ResetDefaults never clears
                        // them.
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
                        _irAddress = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.CompensationMode:
                        // The compensation mode is stored from its text token in the command's
                        // value list and answered with the token at that index.
                        _compensationMode = (CompensationMode)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.CompensationMode));
                        break;

                    case ProjectorCommand.Compensation:
                        _compensation = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.Conditioning:
                        _conditioning = e.Command.GetBoolValue();
                        break;

                    case ProjectorCommand.VerticalMode:
                        // The vertical mode is converted through its value list and answered by
                        // indexing the same list with the enum's integer.
                        _verticalMode = (VerticalMode)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.VerticalMode));
                        break;

                    case ProjectorCommand.LanIP:
                        // Network settings are stored as given, with no check of address format
                        // and no tie between the DHCP flags and the addresses.
                        _lanIP = e.Command.GetStringValue();
                        break;

                    case ProjectorCommand.LanSubnet:
                        _lanSubnet = e.Command.GetStringValue();
                        break;

                    case ProjectorCommand.LanDHCP:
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
                        // The warp freeze and overlay flags are stored as given and survive
                        // ResetDefaults.
                        _warpFreeze = e.Command.GetBoolValue();
                        break;

                    case ProjectorCommand.WarpOverlay:
                        _warpOverlay = e.Command.GetBoolValue();
                        break;

                    case ProjectorCommand.WarpInput:
                        // The warp input is converted through its value list and is answered as
                        // text by indexing that same list.
                        _warpInput = (WarpInput)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.WarpInput));
                        break;
                }
            }

            // Send back any query response and only errors for any other command

            switch (e.Command.Command)
            {
                // Reply pass. It runs for every packet, data or not, and wraps the current field
                // value together with the command and _mac. Because the store pass ran first, a
                // set is answered with the value it just stored.
                case ProjectorCommand.Input:
                    e.Response = new DataPacket(e.Command.Command, _input, _mac);
                    break;

                case ProjectorCommand.TestPattern:
                    // Enum settings go back as their integer value, so the numbering of each enum
                    // is part of the reply format.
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
                    // Flag settings use the DataPacket overload that takes a bool. Power is the
                    // one flag sent as text instead.
                    e.Response = new DataPacket(e.Command.Command, _3dEnable, _mac);
                    break;

                case ProjectorCommand.FrameMultiplier3D:
                    e.Response = new DataPacket(e.Command.Command, (int)_3dFrameMultiplier, _mac);
                    break;

                case ProjectorCommand.Format3D:
                    // Maps the stored enum's integer onto five fixed tokens in this order; for
                    // example, 0 gives "auto" and 4 gives "sbs". Format3D's members must therefore
                    // keep values 0 to 4 in this order, or the index goes out of range.
                    string[] format3dvalues = new string[] { "auto", "seq", "fpack", "tab", "sbs" };
                    e.Response = new DataPacket(e.Command.Command, format3dvalues[(int)_3dFormat], _mac);
                    break;

                case ProjectorCommand.DarkTime3D:
                    e.Response = new DataPacket(e.Command.Command, (int)_3dDarkTime, _mac);
                    break;

                case ProjectorCommand.SynchOffset3D:
                    e.Response = new DataPacket(e.Command.Command, _3dSynchOffset, _mac);
                    break;

                case ProjectorCommand.SynchPolarity3D:
                    // Looks up the text for polarity in the list from GetParameterValues, indexed
                    // by the enum's integer, so the enum order and the list order must agree.
                    string[] polarityValues = ProjectorParameters.GetParameterValues(ProjectorCommand.SynchPolarity3D);
                    e.Response = new DataPacket(e.Command.Command, polarityValues[(int)_3dSynchPolarity], _mac);
                    break;

                case ProjectorCommand.Dominance3D:
                    string[] dominanceValues = ProjectorParameters.GetParameterValues(ProjectorCommand.Dominance3D);
                    e.Response = new DataPacket(e.Command.Command, dominanceValues[(int)_3dDominance], _mac);
                    break;

                case ProjectorCommand.LampMode:
					// A LampMode query also pushes power, mute and lamp mode to
					// UpdateProjectorStatus, so even a plain query refreshes the status.
					e.Response = new DataPacket(e.Command.Command, _lampMode, _mac);
                    UpdateProjectorStatus(_power, _pictureMute, _lampMode);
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
                    // Shutter is answered with the bool overload, while Power below is sent as
                    // text.
                    e.Response = new DataPacket(e.Command.Command, _pictureMute, _mac);
                    break;

                case ProjectorCommand.Power:
                    // Power is sent as lowercase text. bool.ToString gives "True" or "False", and
                    // ToLowerInvariant turns that into "true" or "false".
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
                    // Temperatures go back as integers. A set packet such as "27?" is therefore
                    // answered with 27, not with the original text.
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
                    // The flag is turned back into 1 or 0 to match the integer form accepted by
                    // the store pass.
                    e.Response = new DataPacket(e.Command.Command, (_ccsEnabled ? 1 : 0), _mac);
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
                    // The scope is answered with the token at the enum's integer index in the
                    // command's value list, so SizePosScope values must be valid indexes into that
                    // list.
                    string[] sizePositionScopes = ProjectorParameters.GetCommandValues(e.Command.Command);
                    e.Response = new DataPacket(e.Command.Command, sizePositionScopes[(int)_sizePosScope], _mac);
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
                    // Same index-to-token mapping as the scope: the stored CompensationMode
                    // integer picks the text from the command's value list.
                    string[] compensationMode = ProjectorParameters.GetCommandValues(e.Command.Command);
                    e.Response = new DataPacket(e.Command.Command, compensationMode[(int)_compensationMode], _mac);
                    break;

                case ProjectorCommand.Compensation:
                    e.Response = new DataPacket(e.Command.Command, _compensation, _mac);
                    break;

                case ProjectorCommand.Conditioning:
                    e.Response = new DataPacket(e.Command.Command, _conditioning, _mac);
                    break;

                case ProjectorCommand.VerticalMode:
                    // The vertical mode text is taken from the same command value list that the
                    // store pass used to decode it.
                    string[] verticals = ProjectorParameters.GetCommandValues(e.Command.Command);
                    e.Response = new DataPacket(e.Command.Command, verticals[(int)_verticalMode], _mac);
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
                    // The warp input is answered as text from the WarpInput value list, indexed by
                    // the stored enum.
                    string[] warpInputs = ProjectorParameters.GetCommandValues(e.Command.Command);
                    e.Response = new DataPacket(e.Command.Command, warpInputs[(int)_warpInput], _mac);
                    break;

                case ProjectorCommand.WarpFreeze:
                    e.Response = new DataPacket(e.Command.Command, _warpFreeze, _mac);
                    break;

                case ProjectorCommand.WarpOverlay:
                    e.Response = new DataPacket(e.Command.Command, _warpOverlay, _mac);
                    break;

                // Motion, lens, auto-adjust and reset commands are acknowledged with a packet
                // holding only the command and _mac. No field changes, and FactoryReset does not
                // call ResetDefaults.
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
                    e.Response = new DataPacket(e.Command.Command, _mac);
                    break;

                case ProjectorCommand.UserData:
                    // UserData is echoed back with the incoming value unchanged; nothing is
                    // stored.
                    e.Response = new DataPacket(e.Command.Command, e.Command.Value, _mac);
                    break;

                case ProjectorCommand.MCGDData:
					// Formats all eight table values with three decimals, separated by commas,
					// whatever length was last received. For example, 1.23456 becomes "1.235" and
					// an untouched slot becomes "0.000".
					string mcgdValue = string.Format(System.Globalization.CultureInfo.InvariantCulture,
                        "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
						_mcgdData[0],
						_mcgdData[1],
						_mcgdData[2],
						_mcgdData[3],
						_mcgdData[4],
						_mcgdData[5],
						_mcgdData[6],
						_mcgdData[7]);
                    e.Response = new DataPacket(e.Command.Command, mcgdValue, _mac);
                    break;

                case ProjectorCommand.TCGD1Data:
					// Emits slots 12 and 13 in positions 6 and 7 and slots 6 and 7 in positions 12
					// and 13, undoing the swap made on receipt. For fourteen received values
					// v0..v13, the reply lists them back in the order v0..v13.
					string tcgd1Value = string.Format(System.Globalization.CultureInfo.InvariantCulture,
                        "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3},{8:F3},{9:F3},{10:F3},{11:F3},{12:F3},{13:F3}",
						_tcgd1Data[0],
						_tcgd1Data[1],
						_tcgd1Data[2],
						_tcgd1Data[3],
						_tcgd1Data[4],
						_tcgd1Data[5],
						_tcgd1Data[12],
						_tcgd1Data[13],
						_tcgd1Data[8],
						_tcgd1Data[9],
						_tcgd1Data[10],
						_tcgd1Data[11],
						_tcgd1Data[6],
						_tcgd1Data[7]);
                    e.Response = new DataPacket(e.Command.Command, tcgd1Value, _mac);
                    break;

                case ProjectorCommand.TCGD2Data:
					// Second table, with the same reordered output as the first, so a
					// fourteen-value set reads back in the order it was sent.
					string tcgd2Value = string.Format(System.Globalization.CultureInfo.InvariantCulture,
                        "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3},{8:F3},{9:F3},{10:F3},{11:F3},{12:F3},{13:F3}",
						_tcgd2Data[0],
						_tcgd2Data[1],
						_tcgd2Data[2],
						_tcgd2Data[3],
						_tcgd2Data[4],
						_tcgd2Data[5],
						_tcgd2Data[12],
						_tcgd2Data[13],
						_tcgd2Data[8],
						_tcgd2Data[9],
						_tcgd2Data[10],
						_tcgd2Data[11],
						_tcgd2Data[6],
						_tcgd2Data[7]);
                    e.Response = new DataPacket(e.Command.Command, tcgd2Value, _mac);
                    break;

                default:
                    // Any command without a reply case gets the text "Unknown command" and is
                    // marked Invalid. Every command handled in the store pass also has a reply
                    // case, so stored commands never land here.
                    e.Response = new DataPacket(e.Command.Command, "Unknown command", _mac);
                    e.Response.SetPacketError(DataPacket.PacketError.Invalid);
                    break;
            }

            // The base handler is called last, so it receives e with Response already filled in.
            base.OnCommandReceived(sender, e);
        }

        /// <summary>
        /// Connects to the specified projector. 
        /// </summary>
        public override bool Connect(ProjectorInformation projectorInfo)
        {
            // The base result is not used. Whether setup runs depends only on IsConnected after
            // the call.
            base.Connect(projectorInfo);

            if (IsConnected)
            {
                // The reset runs first so that the identity copied next is not disturbed. Power,
                // network and the other fields that the reset skips carry over from before.
                ResetDefaults();

                _mac            = projectorInfo.MAC;
                // The model name is the ModelID enum's text, so a ModelName query answers with the
                // enum member's name until a ModelName command replaces it.
                _modelName      = projectorInfo.ModelID.ToString();
                _modelID        = projectorInfo.ModelID;
                _serialNo       = projectorInfo.SerialNo;

                // Pushes the status right after the reset: mute off, lamp mode 0, and power as it
                // already was.
                UpdateProjectorStatus(_power, _pictureMute, _lampMode);

                // A new Random each connection gives fresh lamp serials on every Connect.
                Random rand = new Random();

                // Only lamp counts 1, 2 and 4 get sample data. Any other count leaves the lamp
                // fields as the reset left them: starts at 0, and strings empty or holding values
                // from earlier.
                switch (projectorInfo.LampCount)
                {
                    case 1:
                        // Next(1111111, 9999999) always yields a seven-digit number, and Substring
                        // keeps its first six digits. For example, 5038271 becomes "503827",
                        // giving serial "WXG1503827".
                        _lamp1SerialNo = "WXG1" + rand.Next(1111111, 9999999).ToString().Substring(0, 6);
                        // Sample hours and starts depend on the lamp count. One lamp gets 10 hours
                        // and 11 starts, two lamps get 20 hours and 21 or 22 starts, and four
                        // lamps get 40 hours and 41 to 44 starts.
                        _lamp1Hours = "10";
                        _lamp1Starts = 11;
                        break;
                    case 2:
                        _lamp1SerialNo = "WXG1" + rand.Next(1111111, 9999999).ToString().Substring(0, 6);
                        _lamp2SerialNo = "WXG2" + rand.Next(1111111, 9999999).ToString().Substring(0, 6);
                        _lamp1Hours = "20";
                        _lamp2Hours = "20";
                        _lamp1Starts = 21;
                        _lamp2Starts = 22;
                        break;
                    case 4:
                        _lamp1SerialNo = "WXG1" + rand.Next(1111111, 9999999).ToString().Substring(0, 6);
                        _lamp2SerialNo = "WXG2" + rand.Next(1111111, 9999999).ToString().Substring(0, 6);
                        _lamp3SerialNo = "WXG3" + rand.Next(1111111, 9999999).ToString().Substring(0, 6);
                        _lamp4SerialNo = "WXG4" + rand.Next(1111111, 9999999).ToString().Substring(0, 6);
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

                // The 3D firmware and board strings are set only when Is3DProjector reports true.
                // This class's override returns false, so they stay as the reset left them.
                if (Is3DProjector)
                {
                    _fwVersion3d = "F 3D";
                    _boardID3d = "20 3D";
                }
            }

            return IsConnected;
        }

        #endregion

        #region Housekeeping methods

        /// <summary>
        /// Reset the projector to some default values.
        /// </summary>
        public void ResetDefaults()
        {
            // Gives the enum settings fixed starting values. Not every field is reset: power,
            // identify, freeze, blanking, IR address, compensation and its mode, conditioning,
            // vertical mode, network settings, and warp input, freeze and overlay all keep their
            // values.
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
            _geometryEngine = GeometryEngine.Off;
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

            // Turns only null into an empty string, so queries never return null text while seeded
            // or received strings stay in place. Fields such as the 3D board ID start null and
            // become empty on the first reset.
            if (_swVersion == null)
                _swVersion = String.Empty;
            if (_fwVersion == null)
                _fwVersion = String.Empty;
            if (_fwVersion3d == null)
                _fwVersion3d = String.Empty;
            if (_romVersion == null)
                _romVersion = String.Empty;
            if (_lensVersion == null)
                _lensVersion = String.Empty;
            if (_boardID == null)
                _boardID = String.Empty;
            if (_boardID3d == null)
                _boardID3d = String.Empty;
            if (_seqVersion == null)
                _seqVersion = String.Empty;
            if (_modelName == null)
                _modelName = String.Empty;
            if (_serialNo == null)
                _serialNo = String.Empty;
            if (_lamp1SerialNo == null)
                _lamp1SerialNo = String.Empty;
            if (_lamp2SerialNo == null)
                _lamp2SerialNo = String.Empty;
            if (_lamp3SerialNo == null)
                _lamp3SerialNo = String.Empty;
            if (_lamp4SerialNo == null)
                _lamp4SerialNo = String.Empty;
            if (_lamp1Hours == null)
                _lamp1Hours = String.Empty;
            if (_lamp2Hours == null)
                _lamp2Hours = String.Empty;
            if (_lamp3Hours == null)
                _lamp3Hours = String.Empty;
            if (_lamp4Hours == null)
                _lamp4Hours = String.Empty;

            // Puts every keystone and reduced-area corner back at the origin (0,0).
            _4cornerUL = Point.Empty;
            _4cornerUR = Point.Empty;
            _4cornerLL = Point.Empty;
            _4cornerLR = Point.Empty;

            _edgeBlendBluReducedTLXY1 = Point.Empty;
            _edgeBlendBluReducedTRXY2 = Point.Empty;
            _edgeBlendBluReducedBLXY3 = Point.Empty;
            _edgeBlendBluReducedBRXY4 = Point.Empty;

            // Clears the raw picture and geometry integers to 0. The values that follow are the
            // exceptions.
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
            // The picture-in-picture offsets return to the constructor's 50 rather than 0.
            _pipHposition = 50;
            _pipVposition = 50;
            _detail = 0;
            _scurvePower = 0;
            _warpSlot = WarpSlot.Off;
            // The sensor and lamp-power sample values are restored to the constructor's figures.
            _inletTemp = 21;
            _dmdTemp = 33;
            _lampPower = 100;
            // Lamp starts go to 0. Connect then overwrites them for one, two or four lamps.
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

            // The array layout returns to a single one-by-one position at set 0,0.
            _arrayWidth = 1;
            _arrayHeight = 1;
            _arrayHSet = 0;
            _arrayVSet = 0;

            // Clears the picture and feature flags. Mute is included, so Connect reports the
            // shutter open.
            _ccsEnabled = false;
            _pictureMute = false;
            _dviBoostEq = false;
            _3dEnable = false;
            // All three DMD channels are switched on, unlike the other flags.
            _redDMD = true;
            _greenDMD = true;
            _blueDMD = true;
            _segmentation = false;
            // All lamp stages go to Off until LampNStatus commands change them.
            _lamp1Stage = LampStage.Off;
            _lamp2Stage = LampStage.Off;
            _lamp3Stage = LampStage.Off;
            _lamp4Stage = LampStage.Off;

            // Size and position are disabled, with aspect lock on and both sizes at 100.
            _sizeposEnable = false;
            _sizePosScope = SizePosScope.Global;
            _sizePosAspectLock = true;
            _horzSize = 100;
            _vertSize = 100;

            // Allocates only if missing, so existing table contents are kept rather than zeroed,
            // and the references already handed out stay valid.
            if (_mcgdData == null)
                _mcgdData = new float[MCGD_TABLE_SIZE];
            if (_tcgd1Data == null)
                _tcgd1Data = new float[TCGD_TABLE_SIZE];
            if (_tcgd2Data == null)
                _tcgd2Data = new float[TCGD_TABLE_SIZE];
        }

        #endregion

        #region Public projector state and property methods

        /// <summary>
        /// Gets whether this projector supports 3D.
        /// </summary>
        public override bool Is3DProjector { get { return false; } }

        /// <summary>
        /// Gets the projector model name.
        /// </summary>
        /// <returns></returns>
        public override string ModelName { get { return _modelName; } }

        /// <summary>
        /// Gets the projector model identifier.
        /// </summary>
        /// <returns></returns>
        public override ModelType ModelID { get { return _modelID; } }

        /// <summary>
        /// Gets the projector serial number.
        /// </summary>
        public override string SerialNo { get { return _serialNo; } }

        /// <summary>
        /// Turns picture mute on/off.
        /// </summary>
        public override bool Shutter
        {
            get { return _pictureMute; }
            set
            {
                // Pushes the status only when the value really changes. Assigning the current
                // value does nothing, unlike a Shutter data packet, which always pushes.
                if (value != _pictureMute)
                {
                    _pictureMute = value;
                    UpdateProjectorStatus(_power, _pictureMute, _lampMode);
                }
            }
        }

        /// <summary>
        /// Gets or sets projector power on/off.
        /// </summary>
        public override bool Power
        {
            get { return _power; }
            set
            {
                // As with Shutter, UpdateProjectorStatus is called only on an actual change of
                // power state.
                if (value != _power)
                {
                    _power = value;
                    UpdateProjectorStatus(_power, _pictureMute, _lampMode);
                }
            }
        }

        /// <summary>
        /// Gets or sets the lamp mode.
        /// </summary>
        public int LampMode
        {
            get { return _lampMode; }
            set
            {
                // The lamp mode is an untyped integer. A change triggers the same status push as
                // power and mute.
                if (value != _lampMode)
                {
                    _lampMode = value;
                    UpdateProjectorStatus(_power, _pictureMute, _lampMode);
                }
            }
        }

        /// <summary>
        /// Gets or sets the 3D frame multiplier.
        /// </summary>
        public FrameMultiplier3D FrameMult1iplier3D
        {
            // Reads and writes the same field as the FrameMultiplier3D command; the property name
            // FrameMult1iplier3D is used as it stands.
            get { return _3dFrameMultiplier; }
            set { _3dFrameMultiplier = value; }
        }

        /// <summary>
        /// Gets or sets the 3D syncronisation offset.
        /// </summary>
        public int SynchOffset3D
        {
            get { return _3dSynchOffset; }
            set { _3dSynchOffset = value; }
        }

        /// <summary>
        /// Gets the formatter pattern.
        /// </summary>
        public FormatterPattern FormatterPattern
        {
            // The setter writes the same field as the FormatterPattern command, so a value set
            // here is what the next query returns.
            get { return _formatterPattern; }
            set { _formatterPattern = value; }
        }

        /// <summary>
        /// Gets or sets the black level offset.
        /// </summary>
        public BlackLevelOffset BlackLevelOffset
        {
            get { return _blackLevelOffset; }
            set { _blackLevelOffset = value; }
        }

        /// <summary>
        /// Gets or sets the digital color space (DVI I input).
        /// </summary>
        public DigitalColorSpace DigitalColorSpace
        {
            get { return _digitalColorSpace; }
            set { _digitalColorSpace = value; }
        }

        /// <summary>
        /// Gets or sets the digital range (DVI I input).
        /// </summary>
        public DigitalRange DigitalRange
        {
            get { return _digitalRange; }
            set { _digitalRange = value; }
        }

        /// <summary>
        /// Gets or sets the component color space.
        /// </summary>
        public ComponentColorSpace ComponentColorSpace
        {
            get { return _componentColorSpace; }
            set { _componentColorSpace = value; }
        }

        /// <summary>
        /// Gets or sets the component sync. type.
        /// </summary>
        public ComponentSyncType ComponentSyncType
        {
            get { return _componentMode; }
            set { _componentMode = value; }
        }

        /// <summary>
        /// Gets or sets the 3D synch polarity.
        /// </summary>
        public SynchPolarity3D SynchPolarity3D
        {
            // A polarity set here must still index the parameter value list, or a later
            // SynchPolarity3D query fails.
            get { return _3dSynchPolarity; }
            set { _3dSynchPolarity = value; }
        }

        /// <summary>
        /// Gets or sets the 3D dominance.
        /// </summary>
        public Dominance3D Dominance3D
        {
            // A dominance set here is answered by indexing the dominance value list, so it must be
            // a valid position in that list.
            get { return _3dDominance; }
            set { _3dDominance = value; }
        }

        /// <summary>
        /// Gets or sets the 3D format.
        /// </summary>
        public Format3D Format3D
        {
            // Values set here must stay within 0 to 4, because the Format3D reply indexes a
            // five-entry array.
            get { return _3dFormat; }
            set { _3dFormat = value; }
        }

        /// <summary>
        /// Gets or sets the 3D darktime.
        /// </summary>
        public DarkTime3D DarkTime3D
        {
            get { return _3dDarkTime; }
            set { _3dDarkTime = value; }
        }

        /// <summary>
        /// Gets or sets the projector's input signal type.
        /// </summary>
        public int Input
        {
            // Gives the same raw input number that the Input command stores and echoes.
            get { return _input; }
            set { _input = value; }
        }

        /// <summary>
        /// Gets or sets the projector's test pattern type.
        /// </summary>
        public TestPattern TestPattern
        {
            // Shares the field with the TestPattern command. ResetDefaults sets it to GreyVBars.
            get { return _testPattern; }
            set { _testPattern = value; }
        }

        /// <summary>
        /// Gets or sets the projector's color temperature.
        /// </summary>
        public ColorTemp ColorTemp
        {
            get { return _colorTemp; }
            set { _colorTemp = value; }
        }

        /// <summary>
        /// Gets or sets the projector's aspect ratio.
        /// </summary>
        public AspectRatio AspectRatio
        {
            get { return _aspectRatio; }
            set { _aspectRatio = value; }
        }

        /// <summary>
        /// Gets or sets the projector's orientation.
        /// </summary>
        public Orientation Orientation
        {
            get { return _orientation; }
            set { _orientation = value; }
        }

        /// <summary>
        /// Gets or sets the DVI port.
        /// </summary>
        public DviPort DviPort
        {
            get { return _dviPort; }
            set { _dviPort = value; }
        }

        /// <summary>
        /// Gets or sets the 3G/SDI stream.
        /// </summary>
        public Stream3GSDI Stream3GSDI
        {
            get { return _3gsdiStream; }
            set { _3gsdiStream = value; }
        }

        /// <summary>
        /// Exposes the same gamut field that the Gamut command sets and queries.
        /// </summary>
        public Gamut GamutTable
        {
            get { return _gamutTable; }
            set { _gamutTable = value; }
        }

        /// <summary>
        /// Gets the 1st lamp serial number (projector must be 2D model).
        /// </summary>
        public string Lamp1SerialNo { get { return _lamp1SerialNo; } }

        /// <summary>
        /// Gets the 2nd lamp serial number (projector must be 2D model).
        /// </summary>
        public string Lamp2SerialNo { get { return _lamp2SerialNo; } }

        /// <summary>
        /// Gets the 3rd lamp serial number (projector must be 2D model).
        /// </summary>
        public string Lamp3SerialNo { get { return _lamp3SerialNo; } }

        /// <summary>
        /// Gets the 4th lamp serial number (projector must be 2D model).
        /// </summary>
        public string Lamp4SerialNo { get { return _lamp4SerialNo; } }

        /// <summary>
        /// Gets/Sets the Keystone corner 4 UL position.
        /// </summary>
        public Point Corner4UL
        {
            // Replaces the whole Point at once, whereas the command path changes one coordinate
            // per packet.
            get { return _4cornerUL; }
            set { _4cornerUL = value; }
        }

        /// <summary>
        /// Gets/Sets the keystone corner 4 UR position.
        /// </summary>
        public Point Corner4UR
        {
            get { return _4cornerUR; }
            set { _4cornerUR = value; }
        }

        /// <summary>
        /// Gets/Sets the Keystone corner 4 LL position.
        /// </summary>
        public Point Corner4LL
        {
            get { return _4cornerLL; }
            set { _4cornerLL = value; }
        }

        /// <summary>
        /// Gets/Sets the Keystone corner 4 LR position.
        /// </summary>
        public Point Corner4LR
        {
            get { return _4cornerLR; }
            set { _4cornerLR = value; }
        }

        /// <summary>
        /// Gets/Sets bright content setting.
        /// </summary>
        public int Brightness
        {
            get { return _brightness; }
            set { _brightness = value; }
        }

        /// <summary>
        /// Gets/Sets contrast setting.
        /// </summary>
        public int Contrast
        {
            get { return _contrast; }
            set { _contrast = value; }
        }

        /// <summary>
        /// Gets/Sets the degamma table index.
        /// </summary>
        public int Gamma
        {
            // Named Gamma but backed by _degammaTable, the same field the Gamma command uses.
            get { return _degammaTable; }
            set { _degammaTable = value; }
        }

        /// <summary>
        /// Gets/Sets the hue content setting.
        /// </summary>
        public int Hue
        {
            get { return _hue; }
            set { _hue = value; }
        }
        /// <summary>
        /// Gets/Sets the saturation content setting.
        /// </summary>
        public int Saturation
        {
            get { return _saturation; }
            set { _saturation = value; }
        }

        /// <summary>
        /// Gets/Sets the sharpness setting.
        /// </summary>
        public int Sharpness
        {
            get { return _sharpness; }
            set { _sharpness = value; }
        }

        /// <summary>
        /// Gets/Sets red shadow.
        /// </summary>
        public int RedLift
        {
            get { return _redLift; }
            set { _redLift = value; }
        }

        /// <summary>
        /// Gets/Sets the green image content shadow.
        /// </summary>
        public int GreenLift
        {
            get { return _greenLift; }
            set { _greenLift = value; }
        }

        /// <summary>
        /// Gets/Sets the blue image content shadow.
        /// </summary>
        public int BlueLift
        {
            get { return _blueLift; }
            set { _blueLift = value; }
        }

        /// <summary>
        /// Gets/Sets red peaking.
        /// </summary>
        public int RedGain
        {
            get { return _redGain; }
            set { _redGain = value; }
        }

        /// <summary>
        /// Gets/Sets green peaking.
        /// </summary>
        public int GreenGain
        {
            get { return _greenGain; }
            set { _greenGain = value; }
        }

        /// <summary>
        /// Gets/Sets blue peaking.
        /// </summary>
        public int BlueGain
        {
            get { return _blueGain; }
            set { _blueGain = value; }
        }

        /// <summary>
        /// Gets/Sets the lens horizontal position.
        /// </summary>
        public int HorzPosition
        {
            // Shares its field with the HPosition command and is cleared to 0 by ResetDefaults.
            get { return _horzPosition; }
            set { _horzPosition = value; }
        }

        /// <summary>
        /// Gets/Sets the lens vertical position.
        /// </summary>
        public int VertPosition
        {
            get { return _vertPosition; }
            set { _vertPosition = value; }
        }

        /// <summary>
        /// Gets or sets the geometry engine mode.
        /// </summary>
        public GeometryEngine GeometryEngine
        {
            get { return _geometryEngine; }
            set { _geometryEngine = value; }
        }

        /// <summary>
        /// Gets/Sets the keystone horizontal.
        /// </summary>
        public int HorzKeystone
        {
            get { return _horzKeystone; }
            set { _horzKeystone = value; }
        }

        /// <summary>
        /// Gets/Sets the keystone vertical.
        /// </summary>
        public int VertKeystone
        {
            get { return _vertKeystone; }
            set { _vertKeystone = value; }
        }

        /// <summary>
        /// Gets/Sets the pin barrel rotation.
        /// </summary>
        public int PinBarrel
        {
            get { return _pinBarrel; }
            set { _pinBarrel = value; }
        }

        /// <summary>
        /// Gets/Sets the content rotation.
        /// </summary>
        public int Rotation
        {
            get { return _rotation; }
            set { _rotation = value; }
        }

        /// <summary>
        /// Gets/Sets lamp power level.
        /// </summary>
        public int LampPower
        {
            // Shares its field with the LampPower command. Reset and construction both set it to
            // 100.
            get { return _lampPower; }
            set { _lampPower = value; }
        }

        /// <summary>
        /// Gets lamp 1 hours (retrieved from the projector).
        /// </summary>
        public string Lamp1Hours { get { return _lamp1Hours; } }

        /// <summary>
        /// Gets lamp 2 hours (retrieved from the projector).
        /// </summary>
        public string Lamp2Hours { get { return _lamp2Hours; } }

        /// <summary>
        /// Gets lamp 3 hours (retrieved from the projector).
        /// </summary>
        public string Lamp3Hours { get { return _lamp3Hours; } }

        /// <summary>
        /// Gets lamp 4 hours (retrieved from the projector).
        /// </summary>
        public string Lamp4Hours { get { return _lamp4Hours; } }

        /// <summary>
        /// Gets lamp 1 starts (retrieved from the projector).
        /// </summary>
        public int Lamp1Starts { get { return _lamp1Starts; } }

        /// <summary>
        /// Gets lamp 2 starts (retrieved from the projector).
        /// </summary>
        public int Lamp2Starts { get { return _lamp2Starts; } }

        /// <summary>
        /// Gets lamp 3 starts (retrieved from the projector).
        /// </summary>
        public int Lamp3Starts { get { return _lamp3Starts; } }

        /// <summary>
        /// Gets lamp 4 starts (retrieved from the projector).
        /// </summary>
        public int Lamp4Starts { get { return _lamp4Starts; } }

        /// <summary>
        /// Gets/Sets DVI boost-equalization.
        /// </summary>
        public bool DviBoostEq
        {
            // Shares its flag with the DviBoostEq command and is cleared by ResetDefaults.
            get { return _dviBoostEq; }
            set { _dviBoostEq = value; }
        }

        /// <summary>
        /// Gets/Sets the 3D flag.
        /// </summary>
        public bool Enable3D
        {
            get { return _3dEnable; }
            set { _3dEnable = value; }
        }

        /// <summary>
        /// Gets/Sets the red DMD chip.
        /// </summary>
        public bool RedDMD
        {
            // Shares its field with the RedDmd command. ResetDefaults turns it back on.
            get { return _redDMD; }
            set { _redDMD = value; }
        }

        /// <summary>
        /// Gets/Sets the green DMD chip.
        /// </summary>
        public bool GreenDMD
        {
            get { return _greenDMD; }
            set { _greenDMD = value; }
        }

        /// <summary>
        /// Gets/Sets the blue DMD chip.
        /// </summary>
        public bool BlueDMD
        {
            get { return _blueDMD; }
            set { _blueDMD = value; }
        }

        /// <summary>
        /// Gets the number of TCGD tables that this projector supports.
        /// If this projector doesn't support TCGD tables the value will be 0
        /// since in this case they are irrelevant.
        /// </summary>
        public int TcgdCount { get { return 2; } }

        /// <summary>
        ///  Gets the MCGD table data.
        /// </summary>
        public float[] McgdData { get { return _mcgdData; } }

        /// <summary>
        ///  Gets the TCGD 1 table data.
        /// </summary>
        public float[] Tcgd1Data { get { return _tcgd1Data; } }

        /// <summary>
        ///  Gets the TCGD 2 table data.
        /// </summary>
        public float[] Tcgd2Data { get { return _tcgd2Data; } }

        /// <summary>
        /// Gets inlet temperature.
        /// </summary>
        public int InletTemp { get { return _inletTemp; } }

        /// <summary>
        /// Gets DMD temperature.
        /// </summary>
        public int DmdTemp { get { return _dmdTemp; } }

        /// <summary>
        /// Gets the software version.
        /// </summary>
        public string SoftwareVersion { get { return _swVersion; } }

        /// <summary>
        /// Gets the firmware version.
        /// </summary>
        public string FirmwareVersion { get { return _fwVersion; } }

        /// <summary>
        /// Gets the firmware version (3D projector).
        /// </summary>
        public string FirmwareVersion3D { get { return _fwVersion3d; } }

        /// <summary>
        /// Gets the factory ROM version.
        /// </summary>
        public string ROMVersion { get { return _romVersion; } }

        /// <summary>
        /// Gets the board ID.
        /// </summary>
        public string BoardID { get { return _boardID; } }

        /// <summary>
        /// Gets the board ID (3D projector).
        /// </summary>
        public string BoardID3D { get { return _boardID3d; } }

        /// <summary>
        /// Gets the lens version.
        /// </summary>
        public string LensVersion { get { return _lensVersion; } }

        /// <summary>
        /// Gets the sequence version.
        /// </summary>
        public string SequenceVersion { get { return _seqVersion; } }

        /// <summary>
        /// Gets/Sets TL corner.
        /// </summary>
        public Point EdgeBlendBluReducedTLXY1
        {
            // Replaces the whole corner Point; the EdgeBlendBLUX1 and EdgeBlendBLUY1 commands set
            // its coordinates one at a time.
            get { return _edgeBlendBluReducedTLXY1; }
            set { _edgeBlendBluReducedTLXY1 = value; }
        }

        /// <summary>
        /// Gets/Sets TR corner.
        /// </summary>
        public Point EdgeBlendBluReducedTRXY2
        {
            get { return _edgeBlendBluReducedTRXY2; }
            set { _edgeBlendBluReducedTRXY2 = value; }
        }

        /// <summary>
        /// Gets/Sets BL corner.
        /// </summary>
        public Point EdgeBlendBluReducedBLXY3
        {
            get { return _edgeBlendBluReducedBLXY3; }
            set { _edgeBlendBluReducedBLXY3 = value; }
        }

        /// <summary>
        /// Gets/Sets BR corner.
        /// </summary>
        public Point EdgeBlendBluReducedBRXY4
        {
            get { return _edgeBlendBluReducedBRXY4; }
            set { _edgeBlendBluReducedBRXY4 = value; }
        }

        /// <summary>
        /// Get/Sets the edge blend top.
        /// </summary>
        public int EdgeBlendT
        {
            // Shares its field with the EdgeBlendTop command and is reset to 0.
            get { return _edgeBlendT; }
            set { _edgeBlendT = value; }
        }

        /// <summary>
        /// Get/Sets the edge blend bottom.
        /// </summary>
        public int EdgeBlendB
        {
            get { return _edgeBlendB; }
            set { _edgeBlendB = value; }
        }

        /// <summary>
        /// Get/Sets the edge blend left.
        /// </summary>
        public int EdgeBlendL
        {
            get { return _edgeBlendL; }
            set { _edgeBlendL = value; }
        }

        /// <summary>
        /// Get/Sets the edge blend right.
        /// </summary>
        public int EdgeBlendR
        {
            get { return _edgeBlendR; }
            set { _edgeBlendR = value; }
        }

        /// <summary>
        /// Get/Sets the edge blend BLU top.
        /// </summary>
        public int EdgeBlendBluT
        {
            get { return _edgeBlendBluT; }
            set { _edgeBlendBluT = value; }
        }

        /// <summary>
        /// Get/Sets the edge blend TL.
        /// </summary>
        public int EdgeBlendBluTL
        {
            get { return _edgeBlendBluTL; }
            set { _edgeBlendBluTL = value; }
        }

        /// <summary>
        /// Get/Sets the edge blend TR.
        /// </summary>
        public int EdgeBlendBluTR
        {
            get { return _edgeBlendBluTR; }
            set { _edgeBlendBluTR = value; }
        }

        /// <summary>
        /// Get/Sets the edge blend BLU bottom.
        /// </summary>
        public int EdgeBlendBluB
        {
            get { return _edgeBlendBluB; }
            set { _edgeBlendBluB = value; }
        }

        /// <summary>
        /// Get/Sets the edge blend BLU BL.
        /// </summary>
        public int EdgeBlendBluBL
        {
            get { return _edgeBlendBluBL; }
            set { _edgeBlendBluBL = value; }
        }

        /// <summary>
        /// Get/Sets the edge blend BLU BR.
        /// </summary>
        public int EdgeBlendBluBR
        {
            get { return _edgeBlendBluBR; }
            set { _edgeBlendBluBR = value; }
        }

        /// <summary>
        /// Get/Sets the edge blend BLU un-blended.
        /// </summary>
        public int EdgeBlendBluUnblended
        {
            get { return _edgeBlendBluUnblended; }
            set { _edgeBlendBluUnblended = value; }
        }

        /// <summary>
        /// Get/Sets the edge blend BLU middle left.
        /// </summary>
        public int EdgeBlendBluMiddleL
        {
            get { return _edgeBlendBluML; }
            set { _edgeBlendBluML = value; }
        }

        /// <summary>
        /// Get/Sets the edge blend BLU middle right.
        /// </summary>
        public int EdgeBlendBluMiddleR
        {
            get { return _edgeBlendBluMR; }
            set { _edgeBlendBluMR = value; }
        }

        /// <summary>
        /// Get/Sets the segmentation flag.
        /// </summary>
        public bool Segmentation
        {
            get { return _segmentation; }
            set { _segmentation = value; }
        }

        /// <summary>
        /// Get/Sets the edge array height.
        /// </summary>
        public int ArrayHeight
        {
            // Shares its field with the ArrayHeight command. Reset and construction both set it to
            // 1.
            get { return _arrayHeight; }
            set { _arrayHeight = value; }
        }

        /// <summary>
        /// Get/Sets the edge array width.
        /// </summary>
        public int ArrayWidth
        {
            get { return _arrayWidth; }
            set { _arrayWidth = value; }
        }

        /// <summary>
        /// Get/Sets array H.
        /// </summary>
        public int ArrayHSet
        {
            get { return _arrayHSet; }
            set { _arrayHSet = value; }
        }

        /// <summary>
        /// Get/Sets array V.
        /// </summary>
        public int ArrayVSet
        {
            get { return _arrayVSet; }
            set { _arrayVSet = value; }
        }

        /// <summary>
        /// Get/Sets the display mode.
        /// </summary>
        public Latency Latency
        {
            // Exposes _displayMode, the field the Latency command writes.
            get { return _displayMode; }
            set { _displayMode = value; }
        }

        /// <summary>
        /// Get/Sets the edge blend blending.
        /// </summary>
        public EdgeBlendBlending EdgeBlendBlending
        {
            get { return _edgeBlendBlending; }
            set { _edgeBlendBlending = value; }
        }

        /// <summary>
        /// Get/Sets the over scan.
        /// </summary>
        public Overscan OverScan
        {
            get { return _overScan; }
            set { _overScan = value; }
        }

        /// <summary>
        /// Get/Sets the PIP input.
        /// </summary>
        public PipInput PipInput
        {
            get { return _pipInput; }
            set { _pipInput = value; }
        }

        /// <summary>
        /// Get/Sets the PIP mode.
        /// </summary>
        public PipMode PipMode
        {
            get { return _pipMode; }
            set { _pipMode = value; }
        }

        /// <summary>
        /// Get/Sets the PIP size.
        /// </summary>
        public PipSize PipSize
        {
            get { return _pipSize; }
            set { _pipSize = value; }
        }

        /// <summary>
        /// Get/Sets the PIP position.
        /// </summary>
        public PipPosition PipPosition
        {
            get { return _pipPosition; }
            set { _pipPosition = value; }
        }

        /// <summary>
        /// Get/Sets the PIP horizontal position.
        /// </summary>
        public int PipHposition
        {
            get { return _pipHposition; }
            set { _pipHposition = value; }
        }

        /// <summary>
        /// Get/Sets the PIP vertical position.
        /// </summary>
        public int PipVposition
        {
            get { return _pipVposition; }
            set { _pipVposition = value; }
        }

        /// <summary>
        /// Get/Sets the system configuration.
        /// </summary>
        public SystemConfig SystemConfig
        {
            get { return _systemConfig; }
            set { _systemConfig = value; }
        }

        /// <summary>
        /// Get/Sets the LTI level
        /// </summary>
        public LumaSharpness LtiLevel
        {
            // Exposes the same field as the LumaSharpness command under the name LtiLevel.
            get { return _ltiLevel; }
            set { _ltiLevel = value; }
        }

        /// <summary>
        /// Get/Sets the CTI level
        /// </summary>
        public ChromaSharpness CtiLevel
        {
            get { return _ctiLevel; }
            set { _ctiLevel = value; }
        }

        /// <summary>
        /// Get/Sets the TRNR level
        /// </summary>
        public RecursiveNR TrnrLevel
        {
            get { return _trnrLevel; }
            set { _trnrLevel = value; }
        }

        /// <summary>
        /// Get/Sets the MNR level
        /// </summary>
        public MosquitoNR MnrLevel
        {
            get { return _mnrLevel; }
            set { _mnrLevel = value; }
        }

        /// <summary>
        /// Get/Sets VGA samples setting.
        /// </summary>
        public int VGASamples
        {
            get { return _vgaSamples; }
            set { _vgaSamples = value; }
        }

        /// <summary>
        /// Get/Sets VGA phase setting.
        /// </summary>
        public int VGAPhase
        {
            get { return _vgaPhase; }
            set { _vgaPhase = value; }
        }

        /// <summary>
        /// Get/Sets the detail control setting.
        /// </summary>
        public int Detail
        {
            get { return _detail; }
            set { _detail = value; }
        }

        /// <summary>
        /// Get/Sets the s-curve power.
        /// </summary>
        public int ScurvePower
        {
            get { return _scurvePower; }
            set { _scurvePower = value; }
        }

        /// <summary>
        /// Get/Sets flag to indicate if Cold Color Start is enabled.
        /// </summary>
        public bool CcsEnabled
        {
            // The property uses a bool, while the command path reads and writes 1 or 0 for the
            // same field.
            get { return _ccsEnabled; }
            set { _ccsEnabled = value; }
        }

        /// <summary>
        /// Gets the first lamp stage.
        /// </summary>
        public LampStage Lamp1Stage { get { return _lamp1Stage; } }

        /// <summary>
        /// Gets the second lamp stage.
        /// </summary>
        public LampStage Lamp2Stage { get { return _lamp2Stage; } }

        /// <summary>
        /// Gets the third lamp stage.
        /// </summary>
        public LampStage Lamp3Stage { get { return _lamp3Stage; } }

        /// <summary>
        /// Gets the forth lamp stage.
        /// </summary>
        public LampStage Lamp4Stage { get { return _lamp4Stage; } }

        /// <summary>
        /// Gets/Sets flag to indicate whether size and position is enabled or not.
        /// </summary>
        public bool SizePositionEnable
        {
            // Shares its flag with the SizePosEnable command. ResetDefaults turns it off.
            get { return _sizeposEnable; }
            set { _sizeposEnable = value; }
        }

        /// <summary>
        /// Gets/Sets projector size position scope.
        /// </summary>
        public SizePosScope SizePositionScope
        {
            // Stores the enum directly. The query reply turns its integer into text through the
            // command value list.
            get { return _sizePosScope; }
            set { _sizePosScope = value; }
        }

        /// <summary>
        /// Gets/Sets size position aspect lock flag.
        /// </summary>
        public bool SizePositionAspectLock
        {
            get { return _sizePosAspectLock; }
            set { _sizePosAspectLock = value; }
        }

        /// <summary>
        /// Gets/Sets enable blanking flag.
        /// </summary>
        public bool EnableBlanking
        {
            get { return _enableBlanking; }
            set { _enableBlanking = value; }
        }

        /// <summary>
        /// Gets/Sets currently selected horizontal size value.
        /// </summary>
        public int HorzSize
        {
            // Becomes 100 after ResetDefaults, and the HSize command can change it.
            get { return _horzSize; }
            set { _horzSize = value; }
        }

        /// <summary>
        /// Gets/Sets currently selected vertical size value.
        /// </summary>
        public int VertSize
        {
            get { return _vertSize; }
            set { _vertSize = value; }
        }

        /// <summary>
        /// Gets/Sets  blanking top value.
        /// </summary>
        public int BlankingT
        {
            get { return _blankingT; }
            set { _blankingT = value; }
        }

        /// <summary>
        /// Gets/Sets blanking bottom value.
        /// </summary>
        public int BlankingB
        {
            get { return _blankingB; }
            set { _blankingB = value; }
        }

        /// <summary>
        /// Gets/Sets blanking left value.
        /// </summary>
        public int BlankingL
        {
            get { return _blankingL; }
            set { _blankingL = value; }
        }

        /// <summary>
        /// Gets/Sets blanking right value.
        /// </summary>
        public int BlankingR
        {
            get { return _blankingR; }
            set { _blankingR = value; }
        }

        /// <summary>
        /// Gets/Sets IR address.
        /// </summary>
        public int IrAddress
        {
            // No reset path clears it, so it persists across connections.
            get { return _irAddress; }
            set { _irAddress = value; }
        }

        /// <summary>
        /// Gets/Sets compensation mode.
        /// </summary>
        public CompensationMode CompensationMode
        {
            // Must stay a valid index into the command value list, because the CompensationMode
            // query looks its text up by integer.
            get { return _compensationMode; }
            set { _compensationMode = value; }
        }

        /// <summary>
        /// Gets/Sets compensation value.
        /// </summary>
        public int Compensation
        {
            get { return _compensation; }
            set { _compensation = value; }
        }

        /// <summary>
        /// Gets/Sets conditioning flag.
        /// </summary>
        public bool Conditioning
        {
            get { return _conditioning; }
            set { _conditioning = value; }
        }

        /// <summary>
        /// Gets/Sets projector vertical mode.
        /// </summary>
        public VerticalMode VerticalMode
        {
            // Must stay a valid position in the VerticalMode value list, which the query reply
            // indexes.
            get { return _verticalMode; }
            set { _verticalMode = value; }
        }

        /// <summary>
        /// Gets/Sets the Control IP address.
        /// </summary>
        public string ControlIP
        {
            // Plain text with no format check. ResetDefaults never changes it.
            get { return _controlIP; }
            set { _controlIP = value; }
        }

        /// <summary>
        /// Gets/Sets the Control Subnet.
        /// </summary>
        public string ControlSubnet
        {
            get { return _controlSubnet; }
            set { _controlSubnet = value; }
        }

        /// <summary>
        /// Gets/Sets the Control DHCP.
        /// </summary>
        public bool ControlDHCP
        {
            get { return _controlDHCP; }
            set { _controlDHCP = value; }
        }

        /// <summary>
        /// Gets/Sets the LAN IP address.
        /// </summary>
        public string LanIP
        {
            // Also returned as ConnectionIP, so changing the LAN address moves the reported warp
            // connection target.
            get { return _lanIP; }
            set { _lanIP = value; }
        }

        /// <summary>
        /// Gets/Sets the LAN IP Subnet.
        /// </summary>
        public string LanSubnet
        {
            get { return _lanSubnet; }
            set { _lanSubnet = value; }
        }

        /// <summary>
        /// Gets/Sets the LAN IP DHCP.
        /// </summary>
        public bool LanDHCP
        {
            get { return _lanDHCP; }
            set { _lanDHCP = value; }
        }

		/// <summary>
		/// Shares its field with the WarpSlot command. ResetDefaults sets it to Off.
		/// </summary>
		public WarpSlot WarpSlot
		{
			get { return _warpSlot; }
			set { _warpSlot = value; }
		}

        /// <summary>
        /// Backs the WarpInput command. It must be a valid index into that command's value list for
        /// queries to succeed.
        /// </summary>
        public WarpInput WarpInput
        {
            get { return _warpInput; }
            set { _warpInput = value; }
        }

        /// <summary>
        /// Shares its flag with the WarpOverlay command, and the flag survives ResetDefaults.
        /// </summary>
        public bool WarpOverlay
        {
            get { return _warpOverlay; }
            set { _warpOverlay = value; }
        }

        /// <summary>
        /// Shares its flag with the WarpFreeze command, and the flag survives ResetDefaults.
        /// </summary>
        public bool WarpFreeze
        {
            get { return _warpFreeze; }
            set { _warpFreeze = value; }
        }

        #endregion

        #region Warp Processor Implementation

        /// <summary>
        /// Gets whether warping is enabled for this session; always enabled.
        /// </summary>
        public bool WarpEnabled
        {
            // Always reports true, and the setter discards any value assigned to it.
            get { return true; }
            set { }
        }

        /// <summary>
        /// Gets the type of warping processor available for this projector.
        /// </summary>
        public WarpProcessor Processor { get { return WarpProcessor.ReonVX; } }

        /// <summary>
        /// Gets the warp connection type.
        /// </summary>
        public WarpConnectionType ConnectionType { get { return WarpConnectionType.TcpIP; } }
        /// <summary>
        /// The warp connection port is a fixed number; no field or command changes it.
        /// </summary>
        public int ConnectionPort { get { return 30000; } }
        /// <summary>
        /// Returns the current LAN address, so it follows any LanIP command or property change.
        /// </summary>
        public string ConnectionIP { get { return _lanIP; } }
        public string ComPort
        {
            // Always empty, since the connection type is TCP/IP. Assigned values are discarded.
            get { return string.Empty; }
            set { }
        }
        /// <summary>
        /// Always reports overlay support. The overlay state itself lives in _warpOverlay.
        /// </summary>
        public bool SupportsOverlay { get { return true; } }

        #endregion
    }
}
