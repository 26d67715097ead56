/*
 * Emulates a projector head by keeping every setting in private fields and answering control
 * packets from those fields. OnCommandReceived works in two passes. When a packet carries data, it
 * first stores the value in the matching field. Then, for every packet, it builds a reply from the
 * stored value, so a set and a query both answer with the current state. Connect resets the fields
 * through ResetDefaults, copies MAC, model and serial from the connection details, and makes up
 * lamp serials, hours and starts. Power, shutter and lamp mode changes are handed to
 * UpdateProjectorStatus from both the packet path and the property setters.
 */
using System;
using System.Drawing;
using DRATEREX.Projector.Warp;
using DRATEREX.Tools;
using DRATEREX.Tools.Comms;

namespace DRATEREX.Projector.Model.Insight4KHead
{
	/// <summary>
	/// One instance holds the whole head state in fields shared by the packet handler, Connect,
	/// ResetDefaults and the public properties. Nothing in this class takes a lock, so packet
	/// handling and property setters write the same fields directly. The class also implements
	/// IGamutData alongside the shared host base.
	/// </summary>
	public sealed class ProjectorHost : DRATEREX.Projector.ProjectorHost, IGamutData
	{

		/// <summary>
		/// Seeds version strings, network addresses, temperatures, lamp power, array size and PIP
		/// position, and allocates the colour and TOD tables. Enums, most integers and all lamp
		/// fields stay at their CLR defaults (0, false or null) until Connect calls ResetDefaults.
		/// </summary>
		public ProjectorHost()
		{
            // initialize projector version information
            _modelName = String.Empty;
            // Version strings set here survive ResetDefaults, which only replaces nulls. A
            // connected client therefore reads these exact strings unless a packet has overwritten
            // them.
            _swVersion = "Version 49.43 sp6";
            _fwVersion = "D";
            _romVersion = "3";
            _lensVersion = "MR_NXP_E09";
            _boardID = "20";
            _seqVersion = "0.01(5120)";

            // default network settings
            _lanIP = "192.168.0.100";
            // The four network strings are written only here and by their own packets.
            // ResetDefaults never touches them, so addresses changed by a client persist across a
            // reconnect of the same instance.
            _lanSubnet = "255.255.255.0";
            _controlIP = "192.168.0.102";
            _controlSubnet = "255.255.255.0";

            // iniitalize projector settings
            _inletTemp = 21;
            // These temperatures and the lamp power of 100 are the same figures ResetDefaults
            // writes. A host read before Connect and one read after it report the same numbers.
            _dmdTemp = 33;
            _lampPower = 100;
            // Array width and height start at 1 by 1. ArrayHSet and ArrayVSet keep their field
            // default of 0.
            _arrayWidth = 1;
            _arrayHeight = 1;

            // PIP positioning
            _pipHposition = 50;
            // The PIP centre of 50 by 50 is the same value ResetDefaults later restores.
            _pipVposition = 50;
            
            // projector control
            _power = false;
            
            // default array sizes
            _cscMatrix = new float[CSC_TABLE_SIZE];
            // Table lengths come from the constants at the end of the class: CSC holds 12 floats,
            // MCGD 8 and each TCGD table 14. The reply code reads fixed indexes inside these
            // bounds, so the arrays must exist before the first query arrives.
            _mcgdData = new float[MCGD_TABLE_SIZE];
            _tcgd1Data = new float[TCGD_TABLE_SIZE];
            _tcgd2Data = new float[TCGD_TABLE_SIZE];
            // The TOD table has 10 rows of 5 integers, one row per TODPreset command.
            // ResetDefaults neither reallocates nor clears it, so rows persist for the life of the
            // instance.
            _todData = new int[TOD_PRESETS, TOD_TABLE_SIZE];
        }

		#region protected methods

		/// <summary>
		/// Handles each packet from the connection: it stores any data, sets e.Response, and only
		/// then calls the base handler. The base call comes last so that anything listening to the
		/// command event sees the finished reply.
		/// </summary>
		protected override void OnCommandReceived(object sender, ConnectionDataEventArgs e)
		{
			// Only packets flagged IsDataPacket change state. A plain query skips this whole
			// switch and goes straight to the reply switch, which answers from whatever the fields
			// hold.
			if (e.Command.IsDataPacket) // process command if command sent with data
			{
				// Each case reads the value with the getter matching the field type. Enum fields
				// are cast straight from the integer, and a C# cast keeps any number, even one
				// with no named enum member; the reply casts it back, so the number round-trips
				// unchanged.
				switch (e.Command.Command)
				{
					// basic commands
					case ProjectorCommand.Shutter:
					{
                        // Shutter, power and lamp mode each hand all three values to
                        // UpdateProjectorStatus after storing. This happens on every set packet,
                        // even when the value is unchanged, whereas the property setters further
                        // down only do so on an actual change.
                        _pictureMute = e.Command.GetBoolValue();
                        UpdateProjectorStatus(_power, _pictureMute, _lampMode);
						break;
					}
					case ProjectorCommand.Power:
					{
                        // A power packet writes _power directly and does not go through the Power
                        // property setter.
                        _power = e.Command.GetBoolValue();
                        UpdateProjectorStatus(_power, _pictureMute, _lampMode);
						break;
					}
                    case ProjectorCommand.LampMode:
                    {
                        // Lamp mode is a plain integer with no range applied. It is reported back
                        // as stored.
                        _lampMode = e.Command.GetIntegerValue();
                        UpdateProjectorStatus(_power, _pictureMute, _lampMode);
                        break;
                    }
                    case ProjectorCommand.Input:
                    {
                        // Input is kept as a raw integer; ResetDefaults returns it to 0.
                        _input = e.Command.GetIntegerValue();
                        break;
                    }
                    case ProjectorCommand.TestPattern:
					{
						// The projector sends the test pattern as its integer code. The reply case
						// sends the stored enum as an integer too.
						_testPattern = (TestPattern) e.Command.GetIntegerValue();
						break;
					}

					// picture commands
					case ProjectorCommand.Brightness:
					{
						// The picture settings from here to BlueGain are stored as received, with
						// no bounds, and echoed by the reply switch. ResetDefaults sets all of
						// them to 0 except gamma, which it sets to 10.
						_brightness = e.Command.GetIntegerValue();
						break;
					}
					case ProjectorCommand.Contrast:
					{
						_contrast = e.Command.GetIntegerValue();
						break;
					}
					case ProjectorCommand.Gamma:
					{
						_gamma = e.Command.GetIntegerValue();
						break;
					}
					case ProjectorCommand.Hue:
					{
						_hue = e.Command.GetIntegerValue();
						break;
					}
					case ProjectorCommand.Saturation:
					{
						_saturation = e.Command.GetIntegerValue();
						break;
					}
					case ProjectorCommand.BlackLevelOffset:
					{
                        // The integer is cast to BlackLevelOffset and cast back to int in the
                        // reply, so a client reads back exactly the number it sent.
                        _blackLevelOffset = (BlackLevelOffset)e.Command.GetIntegerValue();
						break;
					}
					case ProjectorCommand.Sharpness:
					{
						_sharpness = e.Command.GetIntegerValue();
						break;
					}
					case ProjectorCommand.ColorTemp:
					{
						// Colour temperature is taken as an integer here. ResetDefaults restores
						// C5500K.
						_colorTemp = (ColorTemp) e.Command.GetIntegerValue();
						break;
					}
					case ProjectorCommand.RedLift:
					{
						_redLift = e.Command.GetIntegerValue();
						break;
					}
					case ProjectorCommand.GreenLift:
					{
						_greenLift = e.Command.GetIntegerValue();
						break;
					}
					case ProjectorCommand.BlueLift:
					{
						_blueLift = e.Command.GetIntegerValue();
						break;
					}
					case ProjectorCommand.RedGain:
					{
						_redGain = e.Command.GetIntegerValue();
						break;
					}
					case ProjectorCommand.GreenGain:
					{
						_greenGain = e.Command.GetIntegerValue();
						break;
					}
					case ProjectorCommand.BlueGain:
					{
						_blueGain = e.Command.GetIntegerValue();
						break;
					}

                    // aspect commands
                    case ProjectorCommand.AspectRatio:
                    {
                        // Aspect ratio arrives and leaves as the enum's integer value;
                        // ResetDefaults restores Source.
                        _aspectRatio = (AspectRatio)e.Command.GetIntegerValue();
                        break;
                    }
                    
                    // positioning
                    case ProjectorCommand.HPosition:
                    {
                        // Horizontal and vertical position are signed integers with no limits.
                        // Both return to 0 in ResetDefaults.
                        _horzPosition = e.Command.GetIntegerValue();
                        break;
                    }
                    case ProjectorCommand.VPosition:
                    {
                        _vertPosition = e.Command.GetIntegerValue();
                        break;
                    }
                    case ProjectorCommand.ScalerEnabled:
                    {
                        // The scaler enable flag and the scaler coordinate text are independent.
                        // Enabling the scaler does not check or change the coordinates.
                        _scalerEnabled = e.Command.GetBoolValue();
                        break;
                    }
                    case ProjectorCommand.ScalerCoordinates:
                    {
                        // Coordinates are kept exactly as sent and never parsed. A badly formed
                        // string is stored and echoed as is.
                        _scalerCoords = e.Command.GetStringValue();
                        break;
                    }
                    case ProjectorCommand.BlankingCoordinates:
                    {
                        // Blanking coordinates are text, separate from the four integer blanking
                        // edges handled further down. Setting one does not update the other.
                        _blankingCoords = e.Command.GetStringValue();
                        break;
                    }

                    // correction commands
                    case ProjectorCommand.GeometryEngine:
                    {
                        // The stored mode is reported as its integer by the reply switch.
                        // ResetDefaults sets it to Off.
                        _geometryEngine = (DRATEREX.Projector.Warp.GeometryEngine)e.Command.GetIntegerValue();
                        break;
                    }
                    case ProjectorCommand.HKeyStone:
                    {
                        // Keystone and pin/barrel values are plain integers reset to 0 by
                        // ResetDefaults.
                        _horzKeystone = e.Command.GetIntegerValue();
                        break;
                    }
                    case ProjectorCommand.VKeyStone:
                    {
                        _vertKeystone = e.Command.GetIntegerValue();
                        break;
                    }
                    case ProjectorCommand.PinBarrel:
                    {
                        _pinBarrel = e.Command.GetIntegerValue(); 
                        break;
                    }
                    case ProjectorCommand.Corner4ULX:
                    {
                        // _4cornerUL is a Point field, so assigning .X changes the stored struct
                        // in place. The same assignment through the Corner4UL property would
                        // target a returned copy and does not compile.
                        _4cornerUL.X = e.Command.GetIntegerValue();
                        break;
                    }
                    case ProjectorCommand.Corner4ULY:
                    {
                        // Each corner takes X and Y in separate packets. Between the two commands
                        // the stored corner holds the new value on one axis and the old value on
                        // the other.
                        _4cornerUL.Y = e.Command.GetIntegerValue();
                        break;
                    }
                    case ProjectorCommand.Corner4URX:
                    {
                        _4cornerUR.X = e.Command.GetIntegerValue();
                        break;
                    }
                    case ProjectorCommand.Corner4URY:
                    {
                        _4cornerUR.Y= e.Command.GetIntegerValue();
                        break;
                    }
                    case ProjectorCommand.Corner4LLX:
                    {
                        _4cornerLL.X = e.Command.GetIntegerValue();
                        break;
                    }
                    case ProjectorCommand.Corner4LLY:
                    {
                        _4cornerLL.Y = e.Command.GetIntegerValue();
                        break;
                    }
                    case ProjectorCommand.Corner4LRX:
                    {
                        _4cornerLR.X = e.Command.GetIntegerValue();
                        break;
                    }
                    case ProjectorCommand.Corner4LRY:
                    {
                        _4cornerLR.Y = e.Command.GetIntegerValue();
                        break;
                    }
                    case ProjectorCommand.Rotation:
					{
						// Rotation is an unbounded integer returned to 0 by ResetDefaults.
						_rotation = e.Command.GetIntegerValue();
						break;
					}

					// 3D commands
					case ProjectorCommand.Enable3D:
					{
						// 3D settings are stored and answered for this head even though
						// Is3DProjector is always false here.
						_3dEnable = e.Command.GetBoolValue();
						break;
					}
					case ProjectorCommand.Format3D:
					{
						// The text is resolved against the Format3D parameter list. The reply
						// turns the stored enum back into text by indexing the same list, so each
						// list position must equal the integer value of its enum member; for
						// example, a stored value of 2 replies with the list's third entry.
						_3dFormat = (Format3D) e.Command.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.Format3D));
						break;
					}
					case ProjectorCommand.FrameMultiplier3D:
					{
						// Frame multiplier is cast from an integer. ResetDefaults sets X1.
						_3dFrameMultiplier = (FrameMultiplier3D) e.Command.GetIntegerValue();
						break;
					}
					case ProjectorCommand.DarkTime3D:
					{
						// Dark time and sync offset are plain integers; ResetDefaults zeroes both.
						_3dDarkTime = e.Command.GetIntegerValue();
						break;
					}
					case ProjectorCommand.SynchOffset3D:
					{
						_3dSynchOffset = e.Command.GetIntegerValue();
						break;
					}
					case ProjectorCommand.SyncOutEnabled3D:
					{
						// The sync out enable flag is independent of its polarity. Each is stored
						// on its own.
						_3dSyncOutEnable = e.Command.GetBoolValue();
						break;
					}
					case ProjectorCommand.SyncOutPolarity3D:
					{
						// Polarity text is resolved against the SyncOutPolarity3D parameter list.
						// The reply indexes that same list with the stored enum value.
						_3dSyncOutPolarity = (SynchPolarity3D) e.Command.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.SyncOutPolarity3D));
						break;
					}
					case ProjectorCommand.SyncInEnabled3D:
					{
						// The sync in flag and polarity mirror sync out. ResetDefaults sets the
						// flag false and the polarity Positive.
						_3dSyncInEnable = e.Command.GetBoolValue();
						break;
					}
					case ProjectorCommand.SyncInPolarity3D:
					{
						// Uses the SyncInPolarity3D list for both the lookup here and the reply
						// text.
						_3dSyncInPolarity = (SynchPolarity3D) e.Command.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.SyncInPolarity3D));
						break;
					}
					case ProjectorCommand.Dominance3D:
					{
						// Dominance text is resolved against the parameter value list for
						// Dominance3D, from which the reply is taken. ResetDefaults sets Left.
						_3dDominance = (Dominance3D) e.Command.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.Dominance3D));
						break;
					}
                    
                    // status
                    case ProjectorCommand.LampPower:
                    {
                        // Lamp power is an integer set to 100 by the constructor and by
                        // ResetDefaults.
                        _lampPower = e.Command.GetIntegerValue();
                        break;
                    }
                    case ProjectorCommand.Lamp1Hours:
                    {
                        // Lamp hours are strings stored exactly as sent, while starts further down
                        // are integers. Connect overwrites both with made-up figures for the lamps
                        // it knows about.
                        _lamp1Hours = e.Command.GetStringValue();
                        break;
                    }
                    case ProjectorCommand.Lamp2Hours:
                    {
                        _lamp2Hours = e.Command.GetStringValue();
                        break;
                    }
                    case ProjectorCommand.Lamp3Hours:
                    {
                        _lamp3Hours = e.Command.GetStringValue();
                        break;
                    }
                    case ProjectorCommand.Lamp4Hours:
                    {
                        _lamp4Hours = e.Command.GetStringValue();
                        break;
                    }
                    case ProjectorCommand.Lamp1Starts:
                    {
                        // Lamp starts are integers. ResetDefaults zeroes all four before Connect
                        // refills those for the lamps present.
                        _lamp1Starts = e.Command.GetIntegerValue();
                        break;
                    }
                    case ProjectorCommand.Lamp2Starts:
                    {
                        _lamp2Starts = e.Command.GetIntegerValue();
                        break;
                    }
                    case ProjectorCommand.Lamp3Starts:
                    {
                        _lamp3Starts = e.Command.GetIntegerValue();
                        break;
                    }
                    case ProjectorCommand.Lamp4Starts:
                    {
                        _lamp4Starts = e.Command.GetIntegerValue();
                        break;
                    }
                    case ProjectorCommand.Lamp1Serial:
                    {
                        // A serial sent by a client replaces the random one Connect generated. It
                        // stays until the next Connect with a matching lamp count overwrites it.
                        _lamp1SerialNo = e.Command.GetStringValue();
                        break;
                    }
                    case ProjectorCommand.Lamp2Serial:
                    {
                        _lamp2SerialNo = e.Command.GetStringValue();
                        break;
                    }
                    case ProjectorCommand.Lamp3Serial:
                    {
                        _lamp3SerialNo = e.Command.GetStringValue();
                        break;
                    }
                    case ProjectorCommand.Lamp4Serial:
                    {
                        _lamp4SerialNo = e.Command.GetStringValue();
                        break;
                    }

                    case ProjectorCommand.Orientation:
                    {
                        // Orientation is cast from an integer; ResetDefaults restores
                        // DesktopFront.
                        _orientation = (Orientation)e.Command.GetIntegerValue();
                        break;
                    }
                    case ProjectorCommand.DviBoostEq:
                    {
                        // DVI boost is a bool reset to false by ResetDefaults.
                        _dviBoostEq = e.Command.GetBoolValue();
                        break;
                    }
                    case ProjectorCommand.DigitalColorSpace:
                    {
                        // Digital colour space and range default to RGB and Full after
                        // ResetDefaults.
                        _digitalColorSpace = (DigitalColorSpace)e.Command.GetIntegerValue();
                        break;
                    }
                    case ProjectorCommand.DigitalRange:
                    {
                        _digitalRange = (DigitalRange)e.Command.GetIntegerValue();
                        break;
                    }
                    case ProjectorCommand.DviPort:
                    {
                        // DVI port is cast from an integer; ResetDefaults restores Digital.
                        _dviPort = (DviPort)e.Command.GetIntegerValue();
                        break;
                    }
                    case ProjectorCommand.ComponentColorSpace:
                    {
                        // Component colour space defaults to RGB after ResetDefaults.
                        _componentColorSpace = (ComponentColorSpace)e.Command.GetIntegerValue();
                        break;
                    }
                    case ProjectorCommand.ComponentSyncType:
                    {
                        // The component sync type is held in _componentMode, which the
                        // ComponentSyncType property also reads. ResetDefaults sets ThreeWire.
                        _componentMode = (ComponentSyncType)e.Command.GetIntegerValue();
                        break;
                    }
                    case ProjectorCommand.Stream3GSDI:
                    {
                        // The 3G-SDI stream choice defaults to Stream1 after ResetDefaults.
                        _3gsdiStream = (Stream3GSDI)e.Command.GetIntegerValue();
                        break;
                    }

                    // version
                    case ProjectorCommand.SoftwareVersion:
                    {
                        // Version strings can be overwritten by a client. Because ResetDefaults
                        // only fills nulls, a value set here persists across later connects of the
                        // same instance.
                        _swVersion = e.Command.GetStringValue();
                        break;
                    }
                    case ProjectorCommand.BoardID:
                    {
                        _boardID = e.Command.GetStringValue();
                        break;
                    }
                    case ProjectorCommand.FirmwareVersion:
                    {
                        _fwVersion = e.Command.GetStringValue();
                        break;
                    }
                    case ProjectorCommand.FactoryROMVersion:
                    {
                        _romVersion = e.Command.GetStringValue();
                        break;
                    }
                    case ProjectorCommand.LensVersion:
                    {
                        _lensVersion = e.Command.GetStringValue();
                        break;
                    }
                    case ProjectorCommand.BoardID3D:
                    {
                        // The 3D board id and 3D firmware strings start as null. ResetDefaults
                        // turns them into empty strings, so the replies never carry null after a
                        // connect.
                        _boardID3d = e.Command.GetStringValue();
                        break;
                    }
                    case ProjectorCommand.FirmwareVersion3D:
                    {
                        _fwVersion3d = e.Command.GetStringValue();
                        break;
                    }
                    case ProjectorCommand.SequenceVersion:
                    {
                        _seqVersion = e.Command.GetStringValue();
                        break;
                    }
                    case ProjectorCommand.ModelName:
                    {
                        // A model name set by packet is replaced on the next Connect by the text
                        // of projectorInfo.ModelID.
                        _modelName = e.Command.GetStringValue();
                        break;
                    }
                    case ProjectorCommand.Serial:
                    {
                        // The serial number is likewise replaced by projectorInfo.SerialNo on the
                        // next Connect.
                        _serialNo = e.Command.GetStringValue();
                        break;
                    }

                    case ProjectorCommand.RedDmd:
                    {
                        // Per-colour DMD flags. ResetDefaults sets all three true, and each flag
                        // is stored on its own.
                        _redDMD = e.Command.GetBoolValue();
                        break;
                    }
                    case ProjectorCommand.GreenDmd:
                    {
                        _greenDMD = e.Command.GetBoolValue();
                        break;
                    }
                    case ProjectorCommand.BlueDmd:
                    {
                        _blueDMD = e.Command.GetBoolValue();
                        break;
                    }
                    case ProjectorCommand.CSCMatrix:
                    {
                        // Copies exactly 12 parsed floats into the existing matrix. A list with
                        // fewer than 12 numbers makes Array.Copy throw ArgumentException, and
                        // numbers beyond the twelfth are ignored; for example,
                        // 1,0,0,0,0,1,0,0,0,0,1,0 fills indexes 0 to 11.
                        Array.Copy(e.Command.GetFloatValues(','), _cscMatrix, CSC_TABLE_SIZE);
                        break;
                    }
                    case ProjectorCommand.TODSetting:
                    {
                        // Expects at least five integers in the order global, red, green, blue,
                        // IR. With fewer, the indexing throws IndexOutOfRangeException. For
                        // example, 50,1,2,3,4 sets _todGlobal to 50, _todRed to 1, _todGreen to 2,
                        // _todBlue to 3 and _todIR to 4.
                        int[] todvalues = e.Command.GetIntegerValues(',');
                        _todGlobal = todvalues[0];
                        _todRed = todvalues[1];
                        _todGreen = todvalues[2];
                        _todBlue = todvalues[3];
                        _todIR = todvalues[4];
                        break;
                    }
                    case ProjectorCommand.MCGDData:
                    {
                        // Parses the comma list into floats. The reply later formats only indexes
                        // 0 to 7 of _mcgdData.
                        float[] mcgdvalues = e.Command.GetFloatValues(',');
                        Array.Copy(mcgdvalues, _mcgdData, Math.Min(mcgdvalues.Length, MCGD_TABLE_SIZE));
                        break;
                    }
                    case ProjectorCommand.TCGD1Data:
                    {
                        float[] tcgdvalues = e.Command.GetFloatValues(',');
                        // A table of exactly 14 values has its pairs at indexes 6-7 and 12-13
                        // exchanged before storing. Incoming values a0..a13 are stored as a0..a5,
                        // a12, a13, a8..a11, a6, a7. Any other length is copied without the
                        // exchange.
                        if (tcgdvalues.Length == 14) {
                            float tmp1 = tcgdvalues[12];
                            float tmp2 = tcgdvalues[13];
                            tcgdvalues[12] = tcgdvalues[6];
                            tcgdvalues[13] = tcgdvalues[7];
                            tcgdvalues[6] = tmp1;
                            tcgdvalues[7] = tmp2;
                        }
                        // Copies at most 14 values into the existing array. Entries past the
                        // received count keep what an earlier packet left; for example, 8 values
                        // overwrite indexes 0 to 7 and leave 8 to 13 unchanged.
                        Array.Copy(tcgdvalues, _tcgd1Data, Math.Min(tcgdvalues.Length, TCGD_TABLE_SIZE));
                        break;
                    }
                    case ProjectorCommand.TCGD2Data:
                    {
                        float[] tcgdvalues = e.Command.GetFloatValues(',');
                        // The same pair exchange as TCGD1, applied to the second table.
                        if (tcgdvalues.Length == 14) {
                            float tmp1 = tcgdvalues[12];
                            float tmp2 = tcgdvalues[13];
                            tcgdvalues[12] = tcgdvalues[6];
                            tcgdvalues[13] = tcgdvalues[7];
                            tcgdvalues[6] = tmp1;
                            tcgdvalues[7] = tmp2;
                        }
                        // Copies into _tcgd2Data with the same 14-value cap and the same partial
                        // overwrite on shorter lists.
                        Array.Copy(tcgdvalues, _tcgd2Data, Math.Min(tcgdvalues.Length, TCGD_TABLE_SIZE));
                        break;
                    }

                    case ProjectorCommand.Gamut:
                    {
                        // The gamut table is cast from an integer; ResetDefaults restores Peak.
                        _gamutTable = (Gamut)e.Command.GetIntegerValue();
                        break;
                    }

                    case ProjectorCommand.FormatterPattern:
                    {
                        // Formatter pattern text is resolved against its command value list. The
                        // reply sends the enum as an integer; ResetDefaults restores White.
                        _formatterPattern = (FormatterPattern)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.FormatterPattern));
                        break;
                    }
                    case ProjectorCommand.Indentify:
                    {
                        // Identify and freeze are stored and echoed only. ResetDefaults leaves
                        // them alone, so they keep their value across a reconnect.
                        _identify = e.Command.GetBoolValue();
                        break;
                    }
                    case ProjectorCommand.Freeze:
                    {
                        // The freeze flag has no public property, so only packets read or write
                        // it.
                        _freeze = e.Command.GetBoolValue();
                        break;
                    }

                    case ProjectorCommand.InLetTemp:
                    {
                        String valstr = e.Command.GetStringValue();
                        // Keeps the text before the first '?' and parses it as an integer, so
                        // "24?" stores 24. Text without '?' is parsed whole; a non-numeric prefix makes
                        // Int32.Parse throw FormatException.
                        _inletTemp = Int32.Parse(valstr.Split('?')[0]);
                        break;
                    }
                    case ProjectorCommand.DMDTemp:
                    {
                        String valstr = e.Command.GetStringValue();
                        // Parsed the same way as the inlet temperature: "40?" stores 40.
                        _dmdTemp = Int32.Parse(valstr.Split('?')[0]);
                        break;
                    }

                    case ProjectorCommand.EdgeBlendLeft:
                    {
                        // The four edge blend widths are plain integers, all zeroed by
                        // ResetDefaults.
                        _edgeBlendL = e.Command.GetIntegerValue();
                        break;
                    }
                    case ProjectorCommand.EdgeBlendTop:
                    {
                        _edgeBlendT = e.Command.GetIntegerValue();
                        break;
                    }
                    case ProjectorCommand.EdgeBlendRight:
                    {
                        _edgeBlendR = e.Command.GetIntegerValue();
                        break;
                    }
                    case ProjectorCommand.EdgeBlendBottom:
                    {
                        _edgeBlendB = e.Command.GetIntegerValue();
                        break;
                    }
                    case ProjectorCommand.EdgeBlendBLUBottom:
                    {
                        // The BLU region levels from here to TopRight are independent integers,
                        // all reset to 0 by ResetDefaults.
                        _edgeBlendBluB = e.Command.GetIntegerValue();
                        break;
                    }
                    case ProjectorCommand.EdgeBlendBLUBottomLeft:
                    {
                        _edgeBlendBluBL = e.Command.GetIntegerValue();
                        break;
                    }
                    case ProjectorCommand.EdgeBlendBLUBottomRight:
                    {
                        _edgeBlendBluBR = e.Command.GetIntegerValue();
                        break;
                    }
                    case ProjectorCommand.EdgeBlendBLUUnBlended:
                    {
                        // The unblended BLU level is stored separately from the region levels and
                        // reset to 0 with them.
                        _edgeBlendBluUnblended = e.Command.GetIntegerValue();
                        break;
                    }
                    case ProjectorCommand.EdgeBlendBLUMiddleLeft:
                    {
                        _edgeBlendBluML = e.Command.GetIntegerValue();
                        break;
                    }
                    case ProjectorCommand.EdgeBlendBLUMiddleRight:
                    {
                        _edgeBlendBluMR = e.Command.GetIntegerValue();
                        break;
                    }
                    case ProjectorCommand.EdgeBlendBLUTop:
                    {
                        _edgeBlendBluT = e.Command.GetIntegerValue();
                        break;
                    }
                    case ProjectorCommand.EdgeBlendBLUTopLeft:
                    {
                        _edgeBlendBluTL = e.Command.GetIntegerValue();
                        break;
                    }
                    case ProjectorCommand.EdgeBlendBLUTopRight:
                    {
                        _edgeBlendBluTR = e.Command.GetIntegerValue();
                        break;
                    }
                    case ProjectorCommand.EdgeBlendBLUX1:
                    {
                        // The four reduced BLU corners are Point fields updated one axis per
                        // packet, like the four-corner geometry. ResetDefaults sets all four to
                        // (0,0).
                        _edgeBlendBluReducedTLXY1.X = e.Command.GetIntegerValue();
                        break;
                    }
                    case ProjectorCommand.EdgeBlendBLUY1:
                    {
                        _edgeBlendBluReducedTLXY1.Y = e.Command.GetIntegerValue();
                        break;
                    }
                    case ProjectorCommand.EdgeBlendBLUX2:
                    {
                        _edgeBlendBluReducedTRXY2.X = e.Command.GetIntegerValue();
                        break;
                    }
                    case ProjectorCommand.EdgeBlendBLUY2:
                    {
                        _edgeBlendBluReducedTRXY2.Y = e.Command.GetIntegerValue();
                        break;
                    }
                    case ProjectorCommand.EdgeBlendBLUX3:
                    {
                        _edgeBlendBluReducedBLXY3.X = e.Command.GetIntegerValue();
                        break;
                    }
                    case ProjectorCommand.EdgeBlendBLUY3:
                    {
                        _edgeBlendBluReducedBLXY3.Y = e.Command.GetIntegerValue();
                        break;
                    }
                    case ProjectorCommand.EdgeBlendBLUX4:
                    {
                        _edgeBlendBluReducedBRXY4.X = e.Command.GetIntegerValue();
                        break;
                    }
                    case ProjectorCommand.EdgeBlendBLUY4:
                    {
                        _edgeBlendBluReducedBRXY4.Y = e.Command.GetIntegerValue();
                        break;
                    }
                    case ProjectorCommand.EdgeBlendBlending:
                    {
                        // Blending mode is cast from an integer; ResetDefaults sets Off.
                        _edgeBlendBlending = (EdgeBlendBlending)e.Command.GetIntegerValue();
                        break;
                    }
                    case ProjectorCommand.Segmentation:
                    {
                        // Segmentation is a bool reset to false.
                        _segmentation = e.Command.GetBoolValue();
                        break;
                    }
                    case ProjectorCommand.ArrayHeight:
                    {
                        // Array height and width describe the tile grid and return to 1 in
                        // ResetDefaults. The H and V set positions return to 0.
                        _arrayHeight = e.Command.GetIntegerValue();
                        break;
                    }
                    case ProjectorCommand.ArrayWidth:
                    {
                        _arrayWidth = e.Command.GetIntegerValue();
                        break;
                    }
                    case ProjectorCommand.ArrayHSet:
                    {
                        // The H and V set values are stored with no check against the array width
                        // or height.
                        _arrayHSet = e.Command.GetIntegerValue();
                        break;
                    }
                    case ProjectorCommand.ArrayVSet:
                    {
                        _arrayVSet = e.Command.GetIntegerValue();
                        break;
                    }
                    case ProjectorCommand.VGASamples:
                    {
                        // VGA samples and phase are plain integers zeroed by ResetDefaults.
                        _vgaSamples = e.Command.GetIntegerValue();
                        break;
                    }
                    case ProjectorCommand.VGAPhase:
                    {
                        // Phase is stored independently of samples; neither value limits the
                        // other.
                        _vgaPhase = e.Command.GetIntegerValue();
                        break;
                    }
                    case ProjectorCommand.Overscan:
                    {
                        // Overscan is cast from an integer; ResetDefaults restores P0.
                        _overScan = (Overscan)e.Command.GetIntegerValue();
                        break;
                    }
                    case ProjectorCommand.PipInput:
                    {
                        // PIP input, mode, size and position are enums cast from integers. Their
                        // defaults are Composite1, Off, Small and TopLeft.
                        _pipInput = (PipInput)e.Command.GetIntegerValue();
                        break;
                    }
                    case ProjectorCommand.PipMode:
                    {
                        _pipMode = (PipMode)e.Command.GetIntegerValue();
                        break;
                    }
                    case ProjectorCommand.PipSize:
                    {
                        _pipSize = (PipSize)e.Command.GetIntegerValue();
                        break;
                    }
                    case ProjectorCommand.PipPosition:
                    {
                        _pipPosition = (PipPosition)e.Command.GetIntegerValue();
                        break;
                    }
                    case ProjectorCommand.PipHPosition:
                    {
                        // The PIP horizontal and vertical positions are integers that both the
                        // constructor and ResetDefaults set to 50.
                        _pipHposition = e.Command.GetIntegerValue();
                        break;
                    }
                    case ProjectorCommand.PipVPosition:
                    {
                        _pipVposition = e.Command.GetIntegerValue();
                        break;
                    }
                    case ProjectorCommand.SystemConfig:
                    {
                        // System configuration defaults to PIP after ResetDefaults.
                        _systemConfig = (SystemConfig)e.Command.GetIntegerValue();
                        break;
                    }

                    case ProjectorCommand.Detail:
                    {
                        // Detail is a plain integer reset to 0.
                        _detail = e.Command.GetIntegerValue();
                        break;
                    }
                    case ProjectorCommand.LumaSharpness:
                    {
                        // Luma, chroma and both noise reduction levels are enums cast from
                        // integers, all Off after ResetDefaults.
                        _ltiLevel = (LumaSharpness)e.Command.GetIntegerValue();
                        break;
                    }
                    case ProjectorCommand.ChromaSharpness:
                    {
                        _ctiLevel = (ChromaSharpness)e.Command.GetIntegerValue();
                        break;
                    }
                    case ProjectorCommand.RecursiveNR:
                    {
                        _trnrLevel = (RecursiveNR)e.Command.GetIntegerValue();
                        break;
                    }
                    case ProjectorCommand.MosquitoNR:
                    {
                        _mnrLevel = (MosquitoNR)e.Command.GetIntegerValue();
                        break;
                    }
                    case ProjectorCommand.CCSEnabled:
                    {
                        // Only the integer 1 turns CCS on; 0, 2 or any other number stores false.
                        // The reply sends back 1 or 0.
                        _ccsEnabled = e.Command.GetIntegerValue() == 1;
                        break;
                    }
                    case ProjectorCommand.Latency:
                    {
                        // The latency setting is held in _displayMode, which the Latency property
                        // also wraps. ResetDefaults sets LowLatency.
                        _displayMode = (Latency)e.Command.GetIntegerValue();
                        break;
                    }
                    case ProjectorCommand.SCurvePower:
                    {
                        // S-curve power is a plain integer reset to 0.
                        _scurvePower = e.Command.GetIntegerValue();
                        break;
                    }
                    case ProjectorCommand.Lamp1Status:
                    {
                        // Lamp stages are cast from integers. They are read-only through the
                        // properties, so only these packets and ResetDefaults (Off) change them.
                        _lamp1Stage = (LampStage)e.Command.GetIntegerValue();
                        break;
                    }
                    case ProjectorCommand.Lamp2Status:
                    {
                        _lamp2Stage = (LampStage)e.Command.GetIntegerValue();
                        break;
                    }
                    case ProjectorCommand.Lamp3Status:
                    {
                        _lamp3Stage = (LampStage)e.Command.GetIntegerValue();
                        break;
                    }
                    case ProjectorCommand.Lamp4Status:
                    {
                        _lamp4Stage = (LampStage)e.Command.GetIntegerValue();
                        break;
                    }
                    case ProjectorCommand.SizePosEnable:
                    {
                        // Size and position enable defaults to false, and the aspect lock to true.
                        _sizeposEnable = e.Command.GetBoolValue();
                        break;
                    }
                    case ProjectorCommand.SizePosScope:
                    {
                        // Scope is stored from, and replied as, the text in the command value
                        // list.
                        _sizePosScope = (SizePosScope)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.SizePosScope));
                        break;
                    }
                    case ProjectorCommand.SizePosAspectLock:
                    {
                        // The aspect lock flag is stored but does not tie HSize to VSize here;
                        // each size is set on its own.
                        _sizePosAspectLock = e.Command.GetBoolValue();
                        break;
                    }
                    case ProjectorCommand.HSize:
                    {
                        // Horizontal and vertical size start at 100 after ResetDefaults and are
                        // stored without bounds.
                        _horzSize = e.Command.GetIntegerValue();
                        break;
                    }
                    case ProjectorCommand.VSize:
                    {
                        _vertSize = e.Command.GetIntegerValue();
                        break;
                    }
                    case ProjectorCommand.BlankingEnable:
                    {
                        // Blanking enable and the four edges below are not touched by
                        // ResetDefaults. They keep their values across reconnects and start at 0
                        // or false from field defaults.
                        _enableBlanking = e.Command.GetBoolValue();
                        break;
                    }
                    case ProjectorCommand.BlankingTop:
                    {
                        // Each blanking edge is independent of the blanking coordinate text above.
                        _blankingT = e.Command.GetIntegerValue();
                        break;
                    }
                    case ProjectorCommand.BlankingBottom:
                    {
                        _blankingB = e.Command.GetIntegerValue();
                        break;
                    }
                    case ProjectorCommand.BlankingLeft:
                    {
                        _blankingL = e.Command.GetIntegerValue();
                        break;
                    }
                    case ProjectorCommand.BlankingRight:
                    {
                        _blankingR = e.Command.GetIntegerValue();
                        break;
                    }
                    case ProjectorCommand.IRAddress:
                    {
                        // The IR address is an integer kept across ResetDefaults.
                        _irAddress = e.Command.GetIntegerValue();
                        break;
                    }
                    case ProjectorCommand.CompensationMode:
                    {
                        // Compensation mode is stored from, and replied as, the text in the
                        // command value list.
                        _compensationMode = (CompensationMode)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.CompensationMode));
	                       break;
                    }
                    case ProjectorCommand.Compensation:
                    {
                        // The compensation amount and the conditioning flag below are also left
                        // untouched by ResetDefaults.
                        _compensation = e.Command.GetIntegerValue();
	                       break;
                    }
                    case ProjectorCommand.Conditioning:
                    {
                        // Conditioning is a bool stored and echoed only.
                        _conditioning = e.Command.GetBoolValue();
	                       break;
                    }

                    case ProjectorCommand.VerticalMode:
                    {
                        // Vertical mode text is resolved against the command value list. The reply
                        // indexes the same list with the stored enum, so the text round-trips.
                        _verticalMode = (VerticalMode)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.VerticalMode));
                        break;
                    }
                    case ProjectorCommand.LanIP:
                    {
                        // IP and subnet values are stored as text without parsing, so any string
                        // is accepted and echoed.
                        _lanIP =  e.Command.GetStringValue();
                        break;
                    }
                    case ProjectorCommand.LanSubnet:
                    {
                        _lanSubnet = e.Command.GetStringValue();
                        break;
                    }
                    case ProjectorCommand.LanDHCP:
                    {
                        // The DHCP flags are independent of the address strings; enabling DHCP
                        // leaves the stored IP as it was.
                        _lanDHCP = e.Command.GetBoolValue();
                        break;
                    }
                    case ProjectorCommand.ControlIP:
                    {
                        _controlIP = e.Command.GetStringValue();
                        break;
                    }
                    case ProjectorCommand.ControlSubnet:
                    {
                        _controlSubnet = e.Command.GetStringValue();
                        break;
                    }
                    case ProjectorCommand.ControlDHCP:
                    {
                        _controlDHCP = e.Command.GetBoolValue();
                        break;
                    }

                    case ProjectorCommand.VideoSoftwareVersion:
                    {
                        // The video software version and board id start null and are given their
                        // default text by ResetDefaults.
                        _videoSoftwareVersion = e.Command.GetStringValue();
                        break;
                    }
                    case ProjectorCommand.VideoBoardId:
                    {
                        _videoBoardId = e.Command.GetStringValue();
                        break;
                    }
				}
			}

            // respond to command
            switch (e.Command.Command)
			{
                // basic commands
                case ProjectorCommand.Input:
                {
                    // From here, every case answers from the stored fields whether or not the
                    // packet carried data, so a set is acknowledged with the value actually kept.
                    // Each reply carries the command, the value and the MAC copied at Connect.
                    e.Response = new DataPacket(e.Command.Command, _input, _mac);
					break;
				}
                case ProjectorCommand.TestPattern:
				{
					// Replies with the enum's integer, even though the set path accepted text for
					// this command.
					e.Response = new DataPacket(e.Command.Command, (int) _testPattern, _mac);
					break;
				}

				// picture commands
				case ProjectorCommand.Brightness:
				{
					// Picture replies send the stored integer straight back, so a set of 30 is
					// answered with 30.
					e.Response = new DataPacket(e.Command.Command, _brightness, _mac);
					break;
				}
				case ProjectorCommand.Contrast:
				{
					e.Response = new DataPacket(e.Command.Command, _contrast, _mac);
					break;
				}
				case ProjectorCommand.Gamma:
				{
					e.Response = new DataPacket(e.Command.Command, _gamma, _mac);
					break;
				}
				case ProjectorCommand.Hue:
				{
					e.Response = new DataPacket(e.Command.Command, _hue, _mac);
					break;
				}
				case ProjectorCommand.Saturation:
				{
					e.Response = new DataPacket(e.Command.Command, _saturation, _mac);
					break;
				}
				case ProjectorCommand.BlackLevelOffset:
				{
					// Enum-backed settings are sent as their integer value by casting the field.
					e.Response = new DataPacket(e.Command.Command, (int) _blackLevelOffset, _mac);
					break;
				}
				case ProjectorCommand.Sharpness:
				{
					e.Response = new DataPacket(e.Command.Command, _sharpness, _mac);
					break;
				}
				case ProjectorCommand.ColorTemp:
				{
					// Colour temperature goes out as its integer, matching how the set path read
					// it.
					e.Response = new DataPacket(e.Command.Command, (int) _colorTemp, _mac);
					break;
				}
				case ProjectorCommand.RedLift:
				{
					e.Response = new DataPacket(e.Command.Command, _redLift, _mac);
					break;
				}
				case ProjectorCommand.GreenLift:
				{
					e.Response = new DataPacket(e.Command.Command, _greenLift, _mac);
					break;
				}
				case ProjectorCommand.BlueLift:
				{
					e.Response = new DataPacket(e.Command.Command, _blueLift, _mac);
					break;
				}
				case ProjectorCommand.RedGain:
				{
					e.Response = new DataPacket(e.Command.Command, _redGain, _mac);
					break;
				}
				case ProjectorCommand.GreenGain:
				{
					e.Response = new DataPacket(e.Command.Command, _greenGain, _mac);
					break;
				}
				case ProjectorCommand.BlueGain:
				{
					e.Response = new DataPacket(e.Command.Command, _blueGain, _mac);
					break;
				}

                // aspect commands
                case ProjectorCommand.AspectRatio:
                {
                    // Aspect ratio replies as an integer.
                    e.Response = new DataPacket(e.Command.Command, ((int)_aspectRatio), _mac);
                    break;
                }

                case ProjectorCommand.HPosition:
				{
					e.Response = new DataPacket(e.Command.Command, _horzPosition, _mac);
					break;
				}
				case ProjectorCommand.VPosition:
				{
					e.Response = new DataPacket(e.Command.Command, _vertPosition, _mac);
					break;
				}
                case ProjectorCommand.ScalerEnabled:
                {
                    // Bool fields go to the DataPacket overload that takes a bool.
                    e.Response = new DataPacket(e.Command.Command, _scalerEnabled, _mac);
                    break;
                }
                case ProjectorCommand.ScalerCoordinates:
                {
                    // Returns the coordinate string exactly as stored, or the default text set by
                    // ResetDefaults.
                    e.Response = new DataPacket(e.Command.Command, _scalerCoords, _mac);
                    break;
                }
                case ProjectorCommand.BlankingCoordinates:
                {
                    // Blanking coordinates are echoed as text in the same way.
                    e.Response = new DataPacket(e.Command.Command, _blankingCoords, _mac);
                    break;
                }

                case ProjectorCommand.GeometryEngine:
				{
					// Geometry engine mode replies as an integer.
					e.Response = new DataPacket(e.Command.Command, (int) _geometryEngine, _mac);
					break;
				}
				case ProjectorCommand.HKeyStone:
				{
					e.Response = new DataPacket(e.Command.Command, _horzKeystone, _mac);
					break;
				}
				case ProjectorCommand.VKeyStone:
				{
					e.Response = new DataPacket(e.Command.Command, _vertKeystone, _mac);
					break;
				}
				case ProjectorCommand.PinBarrel:
				{
					e.Response = new DataPacket(e.Command.Command, _pinBarrel, _mac);
					break;
				}
                case ProjectorCommand.Corner4ULX:
                {
                    // Each corner axis is answered separately, mirroring the one-axis-per-packet
                    // set path.
                    e.Response = new DataPacket(e.Command.Command, _4cornerUL.X, _mac);
                    break;
                }
                case ProjectorCommand.Corner4ULY:
                {
                    // Reads the Y of the stored upper-left corner; the other corners follow the
                    // same pattern.
                    e.Response = new DataPacket(e.Command.Command, _4cornerUL.Y, _mac);
                    break;
                }
                case ProjectorCommand.Corner4URX:
                {
                    e.Response = new DataPacket(e.Command.Command, _4cornerUR.X, _mac);
                    break;
                }
                case ProjectorCommand.Corner4URY:
                {
                    e.Response = new DataPacket(e.Command.Command, _4cornerUR.Y, _mac);
                    break;
                }
                case ProjectorCommand.Corner4LLX:
                {
                    e.Response = new DataPacket(e.Command.Command, _4cornerLL.X, _mac);
                    break;
                }
                case ProjectorCommand.Corner4LLY:
                {
                    e.Response = new DataPacket(e.Command.Command, _4cornerLL.Y, _mac);
                    break;
                }
                case ProjectorCommand.Corner4LRX:
                {
                    e.Response = new DataPacket(e.Command.Command, _4cornerLR.X, _mac);
                    break;
                }
                case ProjectorCommand.Corner4LRY:
                {
                    e.Response = new DataPacket(e.Command.Command, _4cornerLR.Y, _mac);
                    break;
                }
                case ProjectorCommand.Rotation:
				{
					e.Response = new DataPacket(e.Command.Command, _rotation, _mac);
					break;
				}

				// 3D commands
				case ProjectorCommand.Enable3D:
				{
					// The 3D enable flag replies as a bool.
					e.Response = new DataPacket(e.Command.Command, _3dEnable, _mac);
					break;
				}
				case ProjectorCommand.Format3D:
				{
					String[] commandArr = ProjectorParameters.GetParameterValues(ProjectorCommand.Format3D);
					// Turns the stored enum back into text by indexing the Format3D parameter
					// list. An enum value at or beyond the list length makes the indexer throw
					// IndexOutOfRangeException.
					e.Response = new DataPacket(e.Command.Command, commandArr[(int) _3dFormat], _mac);
					break;
				}
				case ProjectorCommand.FrameMultiplier3D:
				{
					// The frame multiplier replies as an integer.
					e.Response = new DataPacket(e.Command.Command, (int) _3dFrameMultiplier, _mac);
					break;
				}
				case ProjectorCommand.DarkTime3D:
				{
					// Dark time and sync offset reply as plain integers.
					e.Response = new DataPacket(e.Command.Command, _3dDarkTime, _mac);
					break;
				}
				case ProjectorCommand.SynchOffset3D:
				{
					e.Response = new DataPacket(e.Command.Command, _3dSynchOffset, _mac);
					break;
				}
				case ProjectorCommand.SyncOutEnabled3D:
				{
					// Sync out enable replies as a bool.
					e.Response = new DataPacket(e.Command.Command, _3dSyncOutEnable, _mac);
					break;
				}
				case ProjectorCommand.SyncOutPolarity3D:
				{
					String[] commandArr = ProjectorParameters.GetParameterValues(ProjectorCommand.SyncOutPolarity3D);
					// Sync out polarity is answered with text from the parameter list, indexed by
					// the stored enum.
					e.Response = new DataPacket(e.Command.Command, commandArr[(int) _3dSyncOutPolarity], _mac);
					break;
				}
				case ProjectorCommand.SyncInEnabled3D:
				{
					e.Response = new DataPacket(e.Command.Command, _3dSyncInEnable, _mac);
					break;
				}
				case ProjectorCommand.SyncInPolarity3D:
				{
					String[] commandArr = ProjectorParameters.GetParameterValues(ProjectorCommand.SyncInPolarity3D);
					// Sync in polarity uses its own parameter list for the reply text.
					e.Response = new DataPacket(e.Command.Command, commandArr[(int) _3dSyncInPolarity], _mac);
					break;
				}
				case ProjectorCommand.Dominance3D:
				{
					String[] commandArr = ProjectorParameters.GetParameterValues(ProjectorCommand.Dominance3D);
					// Dominance is answered with text taken from the Dominance3D parameter list at
					// the stored enum's position.
					e.Response = new DataPacket(e.Command.Command, commandArr[(int) _3dDominance], _mac);
					break;
				}

                // misc commands
                case ProjectorCommand.LampMode:
                {
                    // A lamp mode query also calls UpdateProjectorStatus again, so polling lamp
                    // mode re-sends power, shutter and lamp mode each time.
                    e.Response = new DataPacket(e.Command.Command, _lampMode, _mac);
                    UpdateProjectorStatus(_power, _pictureMute, _lampMode);
                    break;
				}
                case ProjectorCommand.LampPower:
                {
                    // Lamp power replies as an integer.
                    e.Response = new DataPacket(e.Command.Command, _lampPower, _mac);
                    break;
				}
				case ProjectorCommand.Orientation:
				{
					// Orientation replies as an integer.
					e.Response = new DataPacket(e.Command.Command, (int) _orientation, _mac);
					break;
				}
				case ProjectorCommand.DviBoostEq:
				{
					// DVI boost replies as a bool.
					e.Response = new DataPacket(e.Command.Command, _dviBoostEq, _mac);
					break;
				}
                case ProjectorCommand.DigitalColorSpace:
                {
                    // Digital colour space, range and DVI port reply as integers.
                    e.Response = new DataPacket(e.Command.Command, (int) _digitalColorSpace, _mac);
                    break;
                }
                case ProjectorCommand.DigitalRange:
                {
                    e.Response = new DataPacket(e.Command.Command, (int) _digitalRange, _mac);
                    break;
                }
                case ProjectorCommand.DviPort:
                {
                    e.Response = new DataPacket(e.Command.Command, (int) _dviPort, _mac);
                    break;
                }
				case ProjectorCommand.ComponentColorSpace:
				{
					e.Response = new DataPacket(e.Command.Command, (int) _componentColorSpace, _mac);
					break;
				}
				case ProjectorCommand.ComponentSyncType:
				{
					e.Response = new DataPacket(e.Command.Command, (int) _componentMode, _mac);
					break;
				}
				case ProjectorCommand.Stream3GSDI:
				{
					e.Response = new DataPacket(e.Command.Command, (int) _3gsdiStream, _mac);
					break;
				}
				case ProjectorCommand.Shutter:
				{
					// Shutter replies with the bool overload, reporting the _pictureMute field.
					e.Response = new DataPacket(e.Command.Command, _pictureMute, _mac);
					break;
				}
				case ProjectorCommand.Power:
				{
					// Power goes out as the lowercase text "true" or "false", built from
					// bool.ToString, instead of through the bool overload used for Shutter.
					e.Response = new DataPacket(e.Command.Command, _power.ToString().ToLowerInvariant(), _mac);
					break;
                }
                case ProjectorCommand.RedDmd:
                {
                    // The DMD flags reply as bools, one per colour.
                    e.Response = new DataPacket(e.Command.Command, _redDMD, _mac);
                    break;
                }
                case ProjectorCommand.GreenDmd:
                {
                    e.Response = new DataPacket(e.Command.Command, _greenDMD, _mac);
                    break;
                }
                case ProjectorCommand.BlueDmd:
                {
                    e.Response = new DataPacket(e.Command.Command, _blueDMD, _mac);
                    break;
                }

                // version commands
                case ProjectorCommand.SoftwareVersion:
                {
                    // Version replies send the stored strings, which ResetDefaults has turned from
                    // null into text.
                    e.Response = new DataPacket(e.Command.Command, _swVersion, _mac);
                    break;
                }
                case ProjectorCommand.BoardID:
                {
                    e.Response = new DataPacket(e.Command.Command, _boardID, _mac);
                    break;
                }
                case ProjectorCommand.FirmwareVersion:
				{
					e.Response = new DataPacket(e.Command.Command, _fwVersion, _mac);
					break;
				}
                case ProjectorCommand.FactoryROMVersion:
                {
                    e.Response = new DataPacket(e.Command.Command, _romVersion, _mac);
                    break;
                }
                case ProjectorCommand.LensVersion:
                {
                    e.Response = new DataPacket(e.Command.Command, _lensVersion, _mac);
                    break;
                }
				case ProjectorCommand.BoardID3D:
				{
			    	// 3D board and firmware replies are empty strings unless a packet or Connect
			    	// set them.
			    	e.Response = new DataPacket(e.Command.Command, _boardID3d, _mac);
					break;
				}
				case ProjectorCommand.FirmwareVersion3D:
				{
					e.Response = new DataPacket(e.Command.Command, _fwVersion3d, _mac);
					break;
				}
				case ProjectorCommand.SequenceVersion:
				{
					e.Response = new DataPacket(e.Command.Command, _seqVersion, _mac);
					break;
				}
                case ProjectorCommand.ModelName:
                {
                    // The model name reply is the ModelID text copied at Connect, unless a later
                    // packet replaced it.
                    e.Response = new DataPacket(e.Command.Command, _modelName, _mac);
                    break;
                }
                case ProjectorCommand.Serial:
                {
                    // The serial reply is the projectorInfo serial unless a later packet replaced
                    // it.
                    e.Response = new DataPacket(e.Command.Command, _serialNo, _mac);
                    break;
                }
                case ProjectorCommand.Lamp1Serial:
                {
                    // A lamp slot that Connect did not fill answers with an empty string, because
                    // ResetDefaults turns null serials into empty strings.
                    e.Response = new DataPacket(e.Command.Command, _lamp1SerialNo, _mac);
                    break;
                }
                case ProjectorCommand.Lamp2Serial:
                {
                    e.Response = new DataPacket(e.Command.Command, _lamp2SerialNo, _mac);
                    break;
                }
                case ProjectorCommand.Lamp3Serial:
                {
                    e.Response = new DataPacket(e.Command.Command, _lamp3SerialNo, _mac);
                    break;
                }
                case ProjectorCommand.Lamp4Serial:
                {
                    e.Response = new DataPacket(e.Command.Command, _lamp4SerialNo, _mac);
                    break;
                }
                case ProjectorCommand.Lamp1Hours:
                {
                    // Hours are returned as the stored text, for example "20" for each lamp of a
                    // two-lamp head.
                    e.Response = new DataPacket(e.Command.Command, _lamp1Hours, _mac);
                    break;
                }
				case ProjectorCommand.Lamp2Hours:
				{
					e.Response = new DataPacket(e.Command.Command, _lamp2Hours, _mac);
					break;
				}
				case ProjectorCommand.Lamp3Hours:
				{
					e.Response = new DataPacket(e.Command.Command, _lamp3Hours, _mac);
					break;
				}
				case ProjectorCommand.Lamp4Hours:
				{
					e.Response = new DataPacket(e.Command.Command, _lamp4Hours, _mac);
					break;
				}
				case ProjectorCommand.Lamp1Starts:
				{
					// Starts reply as integers; unused lamp slots report 0.
					e.Response = new DataPacket(e.Command.Command, _lamp1Starts, _mac);
					break;
				}
				case ProjectorCommand.Lamp2Starts:
				{
					e.Response = new DataPacket(e.Command.Command, _lamp2Starts, _mac);
					break;
				}
				case ProjectorCommand.Lamp3Starts:
				{
					e.Response = new DataPacket(e.Command.Command, _lamp3Starts, _mac);
					break;
				}
				case ProjectorCommand.Lamp4Starts:
				{
					e.Response = new DataPacket(e.Command.Command, _lamp4Starts, _mac);
					break;
				}
                case ProjectorCommand.InLetTemp:
                {
                    // Temperatures reply as plain integers, without the '?' part the set path
                    // strips off.
                    e.Response = new DataPacket(e.Command.Command, _inletTemp, _mac);
                    break;
                }
                case ProjectorCommand.DMDTemp:
                {
                    e.Response = new DataPacket(e.Command.Command, _dmdTemp, _mac);
                    break;
                }
                case ProjectorCommand.EdgeBlendLeft:
                {
                    // The edge blend widths reply one side per command.
                    e.Response = new DataPacket(e.Command.Command, _edgeBlendL, _mac);
                    break;
                }
                case ProjectorCommand.EdgeBlendTop:
                {
                    e.Response = new DataPacket(e.Command.Command, _edgeBlendT, _mac);
                    break;
                }

                case ProjectorCommand.EdgeBlendRight:
                {
                    e.Response = new DataPacket(e.Command.Command, _edgeBlendR, _mac);
                    break;
                }
                case ProjectorCommand.EdgeBlendBottom:
                {
                    e.Response = new DataPacket(e.Command.Command, _edgeBlendB, _mac);
                    break;
                }
                case ProjectorCommand.EdgeBlendBLUBottom:
                {
                    // BLU region levels reply as integers, one region per command.
                    e.Response = new DataPacket(e.Command.Command, _edgeBlendBluB, _mac);
                    break;
                }
                case ProjectorCommand.EdgeBlendBLUBottomLeft:
                {
                    e.Response = new DataPacket(e.Command.Command, _edgeBlendBluBL, _mac);
                    break;
                }
                case ProjectorCommand.EdgeBlendBLUBottomRight:
                {
                    e.Response = new DataPacket(e.Command.Command, _edgeBlendBluBR, _mac);
                    break;
                }
                case ProjectorCommand.EdgeBlendBLUUnBlended:
                {
                    // The unblended level replies like the region levels.
                    e.Response = new DataPacket(e.Command.Command, _edgeBlendBluUnblended, _mac);
                    break;
                }
                case ProjectorCommand.EdgeBlendBLUMiddleLeft:
                {
                    e.Response = new DataPacket(e.Command.Command, _edgeBlendBluML, _mac);
                    break;
                }
                case ProjectorCommand.EdgeBlendBLUMiddleRight:
                {
                    e.Response = new DataPacket(e.Command.Command, _edgeBlendBluMR, _mac);
                    break;
                }
                case ProjectorCommand.EdgeBlendBLUTop:
                {
                    e.Response = new DataPacket(e.Command.Command, _edgeBlendBluT, _mac);
                    break;
                }
                case ProjectorCommand.EdgeBlendBLUTopLeft:
                {
                    e.Response = new DataPacket(e.Command.Command, _edgeBlendBluTL, _mac);
                    break;
                }
                case ProjectorCommand.EdgeBlendBLUTopRight:
                {
                    e.Response = new DataPacket(e.Command.Command, _edgeBlendBluTR, _mac);
                    break;
                }
                case ProjectorCommand.EdgeBlendBLUX1:
                {
                    // Reduced BLU corners reply one axis per command, like the four-corner
                    // geometry.
                    e.Response = new DataPacket(e.Command.Command, _edgeBlendBluReducedTLXY1.X, _mac);
                    break;
                }
                case ProjectorCommand.EdgeBlendBLUY1:
                {
                    e.Response = new DataPacket(e.Command.Command, _edgeBlendBluReducedTLXY1.Y, _mac);
                    break;
                }
                case ProjectorCommand.EdgeBlendBLUX2:
                {
                    e.Response = new DataPacket(e.Command.Command, _edgeBlendBluReducedTRXY2.X, _mac);
                    break;
                }
                case ProjectorCommand.EdgeBlendBLUY2:
                {
                    e.Response = new DataPacket(e.Command.Command, _edgeBlendBluReducedTRXY2.Y, _mac);
                    break;
                }
                case ProjectorCommand.EdgeBlendBLUX3:
                {
                    e.Response = new DataPacket(e.Command.Command, _edgeBlendBluReducedBLXY3.X, _mac);
                    break;
                }
                case ProjectorCommand.EdgeBlendBLUY3:
                {
                    e.Response = new DataPacket(e.Command.Command, _edgeBlendBluReducedBLXY3.Y, _mac);
                    break;
                }
                case ProjectorCommand.EdgeBlendBLUX4:
                {
                    e.Response = new DataPacket(e.Command.Command, _edgeBlendBluReducedBRXY4.X, _mac);
                    break;
                }
                case ProjectorCommand.EdgeBlendBLUY4:
                {
                    e.Response = new DataPacket(e.Command.Command, _edgeBlendBluReducedBRXY4.Y, _mac);
                    break;
                }
                case ProjectorCommand.EdgeBlendBlending:
                {
                    // Blending mode replies as an integer.
                    e.Response = new DataPacket(e.Command.Command, (int)_edgeBlendBlending, _mac);
                    break;
                }
                case ProjectorCommand.Segmentation:
                {
                    // Segmentation replies as a bool.
                    e.Response = new DataPacket(e.Command.Command, _segmentation, _mac);
                    break;
                }
                case ProjectorCommand.ArrayHeight:
                {
                    // Array size and set positions reply as plain integers.
                    e.Response = new DataPacket(e.Command.Command, _arrayHeight, _mac);
                    break;
                }
                case ProjectorCommand.ArrayWidth:
                {
                    e.Response = new DataPacket(e.Command.Command, _arrayWidth, _mac);
                    break;
                }
                case ProjectorCommand.ArrayHSet:
                {
                    // The H and V set replies report the stored values, 0 after ResetDefaults.
                    e.Response = new DataPacket(e.Command.Command, _arrayHSet, _mac);
                    break;
                }
                case ProjectorCommand.ArrayVSet:
                {
                    e.Response = new DataPacket(e.Command.Command, _arrayVSet, _mac);
                    break;
                }
                case ProjectorCommand.VGASamples:
                {
                    // VGA samples and phase reply as integers.
                    e.Response = new DataPacket(e.Command.Command, _vgaSamples, _mac);
                    break;
                }
                case ProjectorCommand.VGAPhase:
                {
                    e.Response = new DataPacket(e.Command.Command, _vgaPhase, _mac);
                    break;
                }
                case ProjectorCommand.Overscan:
                {
                    // Overscan replies as an integer.
                    e.Response = new DataPacket(e.Command.Command, (int)_overScan, _mac);
                    break;
                }
                case ProjectorCommand.PipInput:
                    {
                        // PIP enums reply as integers.
                        e.Response = new DataPacket(e.Command.Command, (int)_pipInput, _mac);
                        break;
                    }
                case ProjectorCommand.PipMode:
                    {
                        e.Response = new DataPacket(e.Command.Command, (int)_pipMode, _mac);
                        break;
                    }
                case ProjectorCommand.PipSize:
                    {
                        e.Response = new DataPacket(e.Command.Command, (int)_pipSize, _mac);
                        break;
                    }
                case ProjectorCommand.PipPosition:
                    {
                        e.Response = new DataPacket(e.Command.Command, (int)_pipPosition, _mac);
                        break;
                    }
                case ProjectorCommand.PipHPosition:
                    {
                        // PIP positions reply as integers, 50 after reset.
                        e.Response = new DataPacket(e.Command.Command, _pipHposition, _mac);
                        break;
                    }
                case ProjectorCommand.PipVPosition:
                    {
                        e.Response = new DataPacket(e.Command.Command, _pipVposition, _mac);
                        break;
                    }
                case ProjectorCommand.SystemConfig:
                    {
                        // System configuration replies as an integer.
                        e.Response = new DataPacket(e.Command.Command, (int)_systemConfig, _mac);
                        break;
                    }
                case ProjectorCommand.Detail:
                    {
                        // Detail replies as an integer.
                        e.Response = new DataPacket(e.Command.Command, _detail, _mac);
                        break;
                    }
                case ProjectorCommand.LumaSharpness:
                    {
                        // Sharpness and noise reduction levels reply as integers.
                        e.Response = new DataPacket(e.Command.Command, (int)_ltiLevel, _mac);
                        break;
                    }
                case ProjectorCommand.ChromaSharpness:
                    {
                        e.Response = new DataPacket(e.Command.Command, (int)_ctiLevel, _mac);
                        break;
                    }
                case ProjectorCommand.RecursiveNR:
                    {
                        e.Response = new DataPacket(e.Command.Command, (int)_trnrLevel, _mac);
                        break;
                    }
                case ProjectorCommand.MosquitoNR:
                    {
                        e.Response = new DataPacket(e.Command.Command, (int)_mnrLevel, _mac);
                        break;
                    }
                case ProjectorCommand.CSCMatrix:
                {
                    // Formats all twelve CSC entries with four decimals, separated by commas; a
                    // matrix of 1 followed by eleven zeros gives 1.0000,0.0000 and so on.
                    // String.Format uses the invariant culture, so the decimal mark is always a
                    // point.
                    String cscString = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F4},{1:F4},{2:F4},{3:F4},{4:F4},{5:F4},{6:F4},{7:F4},{8:F4}," +
                             "{9:F4},{10:F4},{11:F4}", _cscMatrix[0], _cscMatrix[1], _cscMatrix[2], _cscMatrix[3],
                             _cscMatrix[4], _cscMatrix[5], _cscMatrix[6], _cscMatrix[7], _cscMatrix[8], _cscMatrix[9],
                             _cscMatrix[10], _cscMatrix[11]);

                    // The formatted matrix is sent as a single string value.
                    e.Response = new DataPacket(e.Command.Command, cscString, _mac);
                    break;
                }
                case ProjectorCommand.TODSetting:
                {
                    // Returns the five TOD integers in the order the set path reads them. The G
                    // format on an int gives its plain digits, so stored values 50,1,2,3,4 reply
                    // as "50,1,2,3,4".
                    String todStr = String.Format("{0:G},{1:G},{2:G},{3:G},{4:G}", _todGlobal, _todRed, _todGreen, _todBlue, _todIR);
                    e.Response = new DataPacket(e.Command.Command, todStr, _mac);
                    break;
                }
                case ProjectorCommand.TODPreset1:
                {
                    // A preset set copies the current TOD values into row 0 of _todData. The
                    // columns come from casting ProjectorTod members, so those members must map to
                    // 0 to 4 to stay inside TOD_TABLE_SIZE.
                    // A query replies with that row, so a preset reads back as it was last saved.
                    // Any other packet gets a reply with no value.
                    if (e.Command.IsGetData)
                    {
                        String todStr = String.Format("{0:G},{1:G},{2:G},{3:G},{4:G}",
                            _todData[0, (int)ProjectorTod.Gain],
                            _todData[0, (int)ProjectorTod.Red],
                            _todData[0, (int)ProjectorTod.Green],
                            _todData[0, (int)ProjectorTod.Blue],
                            _todData[0, (int)ProjectorTod.IR]);
                        // The row is formatted in the same order as the TODSetting reply.
                        e.Response = new DataPacket(e.Command.Command, todStr, _mac);
                    }
                    else
                    {
                        _todData[0, (int)ProjectorTod.Gain] = _todGlobal;
                        _todData[0, (int)ProjectorTod.Red] = _todRed;
                        _todData[0, (int)ProjectorTod.Green] = _todGreen;
                        _todData[0, (int)ProjectorTod.Blue] = _todBlue;
                        _todData[0, (int)ProjectorTod.IR] = _todIR;
                        // The two-argument DataPacket builds a reply carrying no value.
                        e.Response = new DataPacket(e.Command.Command, _mac);
                    }
                    break;
                }
                case ProjectorCommand.TODPreset2:
                {
                    // Preset 2 uses row 1; each preset N uses row N-1.
                    if (e.Command.IsGetData)
                    {
                        String todStr = String.Format("{0:G},{1:G},{2:G},{3:G},{4:G}",
                            _todData[1, (int)ProjectorTod.Gain],
                            _todData[1, (int)ProjectorTod.Red],
                            _todData[1, (int)ProjectorTod.Green],
                            _todData[1, (int)ProjectorTod.Blue],
                            _todData[1, (int)ProjectorTod.IR]);
                        e.Response = new DataPacket(e.Command.Command, todStr, _mac);
                    }
                    else
                    {
                        _todData[1, (int)ProjectorTod.Gain] = _todGlobal;
                        _todData[1, (int)ProjectorTod.Red] = _todRed;
                        _todData[1, (int)ProjectorTod.Green] = _todGreen;
                        _todData[1, (int)ProjectorTod.Blue] = _todBlue;
                        _todData[1, (int)ProjectorTod.IR] = _todIR;
                        e.Response = new DataPacket(e.Command.Command, _mac);
                    }
                    break;
                }
                case ProjectorCommand.TODPreset3:
                {
                    // Preset 3 writes and reads row 2 in the same way.
                    if (e.Command.IsGetData)
                    {
                        String todStr = String.Format("{0:G},{1:G},{2:G},{3:G},{4:G}",
                            _todData[2, (int)ProjectorTod.Gain],
                            _todData[2, (int)ProjectorTod.Red],
                            _todData[2, (int)ProjectorTod.Green],
                            _todData[2, (int)ProjectorTod.Blue],
                            _todData[2, (int)ProjectorTod.IR]);
                        e.Response = new DataPacket(e.Command.Command, todStr, _mac);
                    }
                    else
                    {
                        _todData[2, (int)ProjectorTod.Gain] = _todGlobal;
                        _todData[2, (int)ProjectorTod.Red] = _todRed;
                        _todData[2, (int)ProjectorTod.Green] = _todGreen;
                        _todData[2, (int)ProjectorTod.Blue] = _todBlue;
                        _todData[2, (int)ProjectorTod.IR] = _todIR;
                        e.Response = new DataPacket(e.Command.Command, _mac);
                    }
                    break;
                }
                case ProjectorCommand.TODPreset4:
                {
                    // Preset 4 uses row 3.
                    if (e.Command.IsGetData)
                    {
                        String todStr = String.Format("{0:G},{1:G},{2:G},{3:G},{4:G}",
                            _todData[3, (int)ProjectorTod.Gain],
                            _todData[3, (int)ProjectorTod.Red],
                            _todData[3, (int)ProjectorTod.Green],
                            _todData[3, (int)ProjectorTod.Blue],
                            _todData[3, (int)ProjectorTod.IR]);
                        e.Response = new DataPacket(e.Command.Command, todStr, _mac);
                    }
                    else
                    {
                        _todData[3, (int)ProjectorTod.Gain] = _todGlobal;
                        _todData[3, (int)ProjectorTod.Red] = _todRed;
                        _todData[3, (int)ProjectorTod.Green] = _todGreen;
                        _todData[3, (int)ProjectorTod.Blue] = _todBlue;
                        _todData[3, (int)ProjectorTod.IR] = _todIR;
                        e.Response = new DataPacket(e.Command.Command, _mac);
                    }
                    break;
                }
                case ProjectorCommand.TODPreset5:
                {
                    // Preset 5 uses row 4.
                    if (e.Command.IsGetData)
                    {
                        String todStr = String.Format("{0:G},{1:G},{2:G},{3:G},{4:G}",
                            _todData[4, (int)ProjectorTod.Gain],
                            _todData[4, (int)ProjectorTod.Red],
                            _todData[4, (int)ProjectorTod.Green],
                            _todData[4, (int)ProjectorTod.Blue],
                            _todData[4, (int)ProjectorTod.IR]);
                        e.Response = new DataPacket(e.Command.Command, todStr, _mac);
                    }
                    else
                    {
                        _todData[4, (int)ProjectorTod.Gain] = _todGlobal;
                        _todData[4, (int)ProjectorTod.Red] = _todRed;
                        _todData[4, (int)ProjectorTod.Green] = _todGreen;
                        _todData[4, (int)ProjectorTod.Blue] = _todBlue;
                        _todData[4, (int)ProjectorTod.IR] = _todIR;
                        e.Response = new DataPacket(e.Command.Command, _mac);
                    }
                    break;
                }
                case ProjectorCommand.TODPreset6:
                {
                    // Preset 6 uses row 5.
                    if (e.Command.IsGetData)
                    {
                        String todStr = String.Format("{0:G},{1:G},{2:G},{3:G},{4:G}",
                            _todData[5, (int)ProjectorTod.Gain],
                            _todData[5, (int)ProjectorTod.Red],
                            _todData[5, (int)ProjectorTod.Green],
                            _todData[5, (int)ProjectorTod.Blue],
                            _todData[5, (int)ProjectorTod.IR]);
                        e.Response = new DataPacket(e.Command.Command, todStr, _mac);
                    }
                    else
                    {
                        _todData[5,(int)ProjectorTod.Gain] = _todGlobal;
                        _todData[5,(int)ProjectorTod.Red] = _todRed;
                        _todData[5,(int)ProjectorTod.Green] = _todGreen;
                        _todData[5,(int)ProjectorTod.Blue] = _todBlue;
                        _todData[5,(int)ProjectorTod.IR] = _todIR;
                        e.Response = new DataPacket(e.Command.Command, _mac);
                    }
                    break;
                }
                case ProjectorCommand.TODPreset7:
                {
                    // Preset 7 uses row 6.
                    if (e.Command.IsGetData)
                    {
                        String todStr = String.Format("{0:G},{1:G},{2:G},{3:G},{4:G}",
                            _todData[6, (int)ProjectorTod.Gain],
                            _todData[6, (int)ProjectorTod.Red],
                            _todData[6, (int)ProjectorTod.Green],
                            _todData[6, (int)ProjectorTod.Blue],
                            _todData[6, (int)ProjectorTod.IR]);
                        e.Response = new DataPacket(e.Command.Command, todStr, _mac);
                    }
                    else
                    {
                        _todData[6, (int)ProjectorTod.Gain] = _todGlobal;
                        _todData[6, (int)ProjectorTod.Red] = _todRed;
                        _todData[6, (int)ProjectorTod.Green] = _todGreen;
                        _todData[6, (int)ProjectorTod.Blue] = _todBlue;
                        _todData[6, (int)ProjectorTod.IR] = _todIR;
                        e.Response = new DataPacket(e.Command.Command, _mac);
                    }
                    break;
                }
                case ProjectorCommand.TODPreset8:
                {
                    // Preset 8 uses row 7.
                    if (e.Command.IsGetData)
                    {
                        String todStr = String.Format("{0:G},{1:G},{2:G},{3:G},{4:G}",
                            _todData[7, (int)ProjectorTod.Gain],
                            _todData[7, (int)ProjectorTod.Red],
                            _todData[7, (int)ProjectorTod.Green],
                            _todData[7, (int)ProjectorTod.Blue],
                            _todData[7, (int)ProjectorTod.IR]);
                        e.Response = new DataPacket(e.Command.Command, todStr, _mac);
                    }
                    else
                    {
                        _todData[7, (int)ProjectorTod.Gain] = _todGlobal;
                        _todData[7, (int)ProjectorTod.Red] = _todRed;
                        _todData[7, (int)ProjectorTod.Green] = _todGreen;
                        _todData[7, (int)ProjectorTod.Blue] = _todBlue;
                        _todData[7, (int)ProjectorTod.IR] = _todIR;
                        e.Response = new DataPacket(e.Command.Command, _mac);
                    }
                    break;
                }
                case ProjectorCommand.TODPreset9:
                {
                    // Preset 9 uses row 8.
                    if (e.Command.IsGetData)
                    {
                        String todStr = String.Format("{0:G},{1:G},{2:G},{3:G},{4:G}",
                             _todData[8, (int)ProjectorTod.Gain],
                             _todData[8, (int)ProjectorTod.Red],
                             _todData[8, (int)ProjectorTod.Green],
                             _todData[8, (int)ProjectorTod.Blue],
                             _todData[8, (int)ProjectorTod.IR]);
                        e.Response = new DataPacket(e.Command.Command, todStr, _mac);
                    }
                    else
                    {
                        _todData[8, (int)ProjectorTod.Gain] = _todGlobal;
                        _todData[8, (int)ProjectorTod.Red] = _todRed;
                        _todData[8, (int)ProjectorTod.Green] = _todGreen;
                        _todData[8, (int)ProjectorTod.Blue] = _todBlue;
                        _todData[8, (int)ProjectorTod.IR] = _todIR;
                        e.Response = new DataPacket(e.Command.Command, _mac);
                    }
                    break;
                }
                case ProjectorCommand.TODPreset10:
                {
                    // Preset 10 uses row 9, the last of the TOD_PRESETS rows.
                    if (e.Command.IsGetData)
                    {
                        String todStr = String.Format("{0:G},{1:G},{2:G},{3:G},{4:G}",
                             _todData[9, (int)ProjectorTod.Gain],
                             _todData[9, (int)ProjectorTod.Red],
                             _todData[9, (int)ProjectorTod.Green],
                             _todData[9, (int)ProjectorTod.Blue],
                             _todData[9, (int)ProjectorTod.IR]);
                        e.Response = new DataPacket(e.Command.Command, todStr, _mac);
                    }
                    else
                    {
                        _todData[9, (int)ProjectorTod.Gain] = _todGlobal;
                        _todData[9, (int)ProjectorTod.Red] = _todRed;
                        _todData[9, (int)ProjectorTod.Green] = _todGreen;
                        _todData[9, (int)ProjectorTod.Blue] = _todBlue;
                        _todData[9, (int)ProjectorTod.IR] = _todIR;
                        e.Response = new DataPacket(e.Command.Command, _mac);
                    }
                    break;
                }
                case ProjectorCommand.UserData:
                {
                    // User data is never stored; the reply echoes the packet's own value straight
                    // back.
                    e.Response = new DataPacket(e.Command.Command, e.Command.Value, _mac);
                    break;
                }
                case ProjectorCommand.MCGDData:
                {
                    // Reports indexes 0 to 7 with three decimals, so 0.5 becomes 0.500. Like the
                    // CSC reply, it is formatted with the invariant culture.
                    String mcgdStr = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}", _mcgdData[0], _mcgdData[1],
                            _mcgdData[2], _mcgdData[3], _mcgdData[4], _mcgdData[5], _mcgdData[6], _mcgdData[7]);
                    e.Response = new DataPacket(e.Command.Command, mcgdStr, _mac);
                    break;
                }
                case ProjectorCommand.TCGD1Data:
                {
                    // Lists the first eight stored TCGD1 values. After the 14-value exchange,
                    // indexes 6 and 7 hold what arrived at positions 12 and 13.
                    String tcgdStr = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}", _tcgd1Data[0], _tcgd1Data[1],
                        _tcgd1Data[2], _tcgd1Data[3], _tcgd1Data[4], _tcgd1Data[5], _tcgd1Data[6], _tcgd1Data[7]);
                    e.Response = new DataPacket(e.Command.Command, tcgdStr, _mac);
                    break;
                }
                case ProjectorCommand.TCGD2Data:
                {
                    // The TCGD2 reply uses the same eight-value layout as TCGD1.
                    String tcgdStr = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}", _tcgd2Data[0], _tcgd2Data[1],
                        _tcgd2Data[2], _tcgd2Data[3], _tcgd2Data[4], _tcgd2Data[5], _tcgd2Data[6], _tcgd2Data[7]);
                    e.Response = new DataPacket(e.Command.Command, tcgdStr, _mac);
                    break;
                }
                case ProjectorCommand.CCSEnabled:
                {
                    // The CCS flag is turned back into 1 or 0 to match the integer form the set
                    // path expects.
                    e.Response = new DataPacket(e.Command.Command, _ccsEnabled ? 1 : 0, _mac);
                    break;
                }
                case ProjectorCommand.Gamut:
                {
                    // The gamut table replies as an integer.
                    e.Response = new DataPacket(e.Command.Command, (int)_gamutTable, _mac);
                    break;
                }
                case ProjectorCommand.FormatterPattern:
                {
                    // Formatter pattern replies as its integer, although the set path accepted
                    // text.
                    e.Response = new DataPacket(e.Command.Command, (int)_formatterPattern, _mac);
                    break;
                }
                case ProjectorCommand.Indentify:
                {
                    // Identify and freeze reply as bools.
                    e.Response = new DataPacket(e.Command.Command, _identify, _mac);
                    break;
                }
                case ProjectorCommand.Freeze:
                {
                    e.Response = new DataPacket(e.Command.Command, _freeze, _mac);
                    break;
                }
                case ProjectorCommand.Latency:
                {
                    // The latency reply reads _displayMode.
                    e.Response = new DataPacket(e.Command.Command, (int)_displayMode, _mac);
                    break;
                }
                case ProjectorCommand.SCurvePower:
                {
                    // S-curve power replies as an integer.
                    e.Response = new DataPacket(e.Command.Command, _scurvePower, _mac);
                    break;
                }
                case ProjectorCommand.SizePosEnable:
                {
                    e.Response = new DataPacket(e.Command.Command, _sizeposEnable, _mac);
                    break;
                }
                case ProjectorCommand.SizePosScope:
                {
                    // Scope is stored from and answered with the text at its position in the
                    // command value list; a stored value of 0 sends commandArr[0].
                    String[] commandArr = ProjectorParameters.GetCommandValues(e.Command.Command);
                    e.Response = new DataPacket(e.Command.Command, commandArr[(int)_sizePosScope], _mac);
                    break;
                }
                case ProjectorCommand.SizePosAspectLock:
                {
                    // The aspect lock replies as a bool.
                    e.Response = new DataPacket(e.Command.Command, _sizePosAspectLock, _mac);
                    break;
                }

                case ProjectorCommand.HSize:
                {
                    // Sizes reply as integers, 100 after reset.
                    e.Response = new DataPacket(e.Command.Command, _horzSize, _mac);
                    break;
                }
                case ProjectorCommand.VSize:
                {
                   e.Response = new DataPacket(e.Command.Command, _vertSize, _mac);
                    break;
                }
                case ProjectorCommand.BlankingEnable:
                {
                    // Blanking enable replies as a bool.
                    e.Response = new DataPacket(e.Command.Command, _enableBlanking, _mac);
                    break;
                }
                case ProjectorCommand.BlankingTop:
                {
                   // Blanking edges reply as integers, one side per command.
                   e.Response = new DataPacket(e.Command.Command, _blankingT, _mac);
                    break;
                }
                case ProjectorCommand.BlankingBottom:
                {
                   e.Response = new DataPacket(e.Command.Command, _blankingB, _mac);
                    break;
                }
                case ProjectorCommand.BlankingLeft:
                {
                   e.Response = new DataPacket(e.Command.Command, _blankingL, _mac);
                    break;
                }
                case ProjectorCommand.BlankingRight:
                {
                    e.Response = new DataPacket(e.Command.Command, _blankingR, _mac);
                    break;
                }
                case ProjectorCommand.IRAddress:
                {
                    // The IR address replies as an integer.
                    e.Response = new DataPacket(e.Command.Command, _irAddress, _mac);
                    break;
                }

                case ProjectorCommand.CompensationMode:
                {
                    // Compensation mode is stored from and answered with its text from the
                    // command value list.
                    String[] commandArr = ProjectorParameters.GetCommandValues(e.Command.Command);
                    e.Response = new DataPacket(e.Command.Command, commandArr[(int)_compensationMode], _mac);
                    break;
                }
                case ProjectorCommand.Compensation:
                {
                    // The compensation amount replies as an integer.
                    e.Response = new DataPacket(e.Command.Command, _compensation, _mac);
                    break;
                }
                case ProjectorCommand.Conditioning:
                {
                    // Conditioning replies as a bool.
                    e.Response = new DataPacket(e.Command.Command, _conditioning, _mac);
                    break;
                }
                case ProjectorCommand.VerticalMode:
                {
                    // Vertical mode reply text comes from the same list the set path resolved
                    // against, so the text round-trips.
                    String[] commandArr = ProjectorParameters.GetCommandValues(e.Command.Command);
                    e.Response = new DataPacket(e.Command.Command, commandArr[(int)_verticalMode], _mac);
                    break;
                }
                case ProjectorCommand.Lamp1Status:
                {
                    // Lamp stages reply as integers.
                    e.Response = new DataPacket(e.Command.Command, (int)_lamp1Stage, _mac);
                    break;
                }
                case ProjectorCommand.Lamp2Status:
                {
                    e.Response = new DataPacket(e.Command.Command, (int)_lamp2Stage, _mac);
                    break;
                }
                case ProjectorCommand.Lamp3Status:
                {
                    e.Response = new DataPacket(e.Command.Command, (int)_lamp3Stage, _mac);
                    break;
                }
                case ProjectorCommand.Lamp4Status:
                {
                    e.Response = new DataPacket(e.Command.Command, (int)_lamp4Stage, _mac);
                    break;
                }
                case ProjectorCommand.LanIP:
                {
                    // Network settings reply with the stored strings.
                    e.Response = new DataPacket(e.Command.Command, _lanIP, _mac);
                    break;
                }
                case ProjectorCommand.LanSubnet:
                {
                    e.Response = new DataPacket(e.Command.Command, _lanSubnet, _mac);
                    break;
                }
                case ProjectorCommand.LanDHCP:
                {
                    // DHCP flags reply as bools.
                    e.Response = new DataPacket(e.Command.Command, _lanDHCP, _mac);
                    break;
                }
                case ProjectorCommand.ControlIP:
                {
                    // Control network values reply like the LAN ones.
                    e.Response = new DataPacket(e.Command.Command, _controlIP, _mac);
                    break;
                }
                case ProjectorCommand.ControlSubnet:
                {
                    e.Response = new DataPacket(e.Command.Command, _controlSubnet, _mac);
                    break;
                }
                case ProjectorCommand.ControlDHCP:
                {
                    e.Response = new DataPacket(e.Command.Command, _controlDHCP, _mac);
                    break;
                }

                case ProjectorCommand.VideoSoftwareVersion:
                {
                    // The video version and board id reply as text.
                    e.Response = new DataPacket(e.Command.Command, _videoSoftwareVersion, _mac);
                    break;
                }
                case ProjectorCommand.VideoBoardId:
                {
                    e.Response = new DataPacket(e.Command.Command, _videoBoardId, _mac);
                    break;
                }

                // commands with no required response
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
                {
                    // The lens, nudge, calibration, AutoVGA and factory reset commands change no
                    // state here and get a reply with no value. FactoryReset does not call
                    // ResetDefaults.
                    e.Response = new DataPacket(e.Command.Command, _mac);
                    break;
                }
                default:
                {
                    // Any command without a case here gets the text "Unknown command" as its
                    // value.
                    e.Response = new DataPacket(e.Command.Command, "Unknown command", _mac);
                    // Marks the reply with the Invalid packet error so the client can tell it
                    // apart from a normal answer.
                    e.Response.SetPacketError(DataPacket.PacketError.Invalid);
                    break;
                }
            }

			// fire command received event
			base.OnCommandReceived(sender, e);
		}


		#endregion

		#region public methods
		/// <summary>
		/// Connects to a projector
		/// </summary>
		/// <param name="projectorInfo"></param>
		public override bool Connect(ProjectorInformation projectorInfo)
		{
			// The rest of the setup runs only if IsConnected is true after the base call.
			base.Connect(projectorInfo);

			if (this.IsConnected)
			{
				// ResetDefaults must come before the lamp block. It zeroes lamp starts, which the
				// switch below then refills; calling it afterwards would wipe the new starts.
				this.ResetDefaults();
                // _mac is attached to every reply built in OnCommandReceived, and it is null until
                // this line runs.
                _mac = projectorInfo.MAC;
                // The model name is the text of the ModelID enum member, and _modelID keeps the
                // enum itself.
                _modelName = projectorInfo.ModelID.ToString();
                // _modelID is written only here, so ModelID reads the enum default before the
                // first connect.
                _modelID = projectorInfo.ModelID;
                // The serial is taken from the connection details and replaces any value set
                // earlier by packet.
                _serialNo = projectorInfo.SerialNo;

                // report projector status on connect
                UpdateProjectorStatus(_power, _pictureMute, _lampMode);

                // initialize lamp serials
                Random rand = new Random();
                
                // Only 1, 2 and 4 lamps are handled. Any other count leaves serials and hours as
                // they were, and starts at 0 from ResetDefaults.
                switch (projectorInfo.LampCount)
                {
                    case 1:
                    {
                        // rand.Next(1111111, 9999999) returns a seven-digit number from 1111111 to
                        // 9999998. Substring(0, 6) keeps its first six digits, so 4821937 yields
                        // the serial WXG1482193.
                        _lamp1SerialNo = "WXG1" + rand.Next(1111111, 9999999).ToString().Substring(0, 6);
                        // A single lamp gets 10 hours and 11 starts.
                        _lamp1Hours = "10";
                        _lamp1Starts = 11;
                        break;
                    }
                    case 2:
                    {
                        // Each lamp draws its own random number, so the two serials normally
                        // differ after their fixed prefixes.
                        _lamp1SerialNo = "WXG1" + rand.Next(1111111, 9999999).ToString().Substring(0,6);
                        _lamp2SerialNo = "WXG2" + rand.Next(1111111, 9999999).ToString().Substring(0,6);
                        // Two lamps get 20 hours each.
                        _lamp1Hours = "20";
                        _lamp2Hours = "20";
                        // Starts are 21 and 22, one per lamp.
                        _lamp1Starts = 21;
                        _lamp2Starts = 22;
                        break;
                    }
                    case 4:
                    {
                        // Four lamps each get their own prefix and a separate six-digit draw.
                        _lamp1SerialNo = "WXG1" + rand.Next(1111111, 9999999).ToString().Substring(0,6);
                        _lamp2SerialNo = "WXG2" + rand.Next(1111111, 9999999).ToString().Substring(0,6);
                        _lamp3SerialNo = "WXG3" + rand.Next(1111111, 9999999).ToString().Substring(0,6);
                        _lamp4SerialNo = "WXG4" + rand.Next(1111111, 9999999).ToString().Substring(0,6);
                        // Four lamps get 40 hours each.
                        _lamp1Hours = "40";
                        _lamp2Hours = "40";
                        _lamp3Hours = "40";
                        _lamp4Hours = "40";
                        // Starts run 41 to 44, one per lamp.
                        _lamp1Starts = 41;
                        _lamp2Starts = 42;
                        _lamp3Starts = 43;
                        _lamp4Starts = 44;
                        break;
                    }
                }
				
				if(this.Is3DProjector)
				{
					_fwVersion3d = "F 3D";
					_boardID3d = "20 3D";
				}
			}
			return IsConnected;
		}

		/// <summary>
		/// Resets all the values back to their defaults
		/// </summary>
		public void ResetDefaults()
		{
			// DLP setting
            _3dFrameMultiplier = FrameMultiplier3D.X1;
			// Enum settings go back to fixed defaults, such as test pattern GreyVBars, colour
			// temperature C5500K and aspect Source. These are what a new connection reports.
			_formatterPattern = FormatterPattern.White;
			_blackLevelOffset = BlackLevelOffset.IRE;
            _digitalColorSpace = DigitalColorSpace.RGB;
            _digitalRange = DigitalRange.Full;
			_componentColorSpace = ComponentColorSpace.RGB;
			// Component sync resets to ThreeWire through _componentMode.
			_componentMode = ComponentSyncType.ThreeWire;
			_3dSyncOutEnable = false;
			_3dSyncOutPolarity = SynchPolarity3D.Positive;
			_3dSyncInEnable = false;
			_3dSyncInPolarity = SynchPolarity3D.Positive;
			// Latency resets to LowLatency through _displayMode.
			_displayMode = Latency.LowLatency;
			_edgeBlendBlending = EdgeBlendBlending.Off;
			_3dDominance = Dominance3D.Left;
			_3dFormat = Format3D.Auto;
			_3dDarkTime = 0;
			_geometryEngine = DRATEREX.Projector.Warp.GeometryEngine.Off;
			// Test pattern and the other picture enums reset here, but _verticalMode and
			// _compensationMode are not in this list and keep their values.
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
            // The stream, gamut and the four sharpness and noise reduction enums reset as well.
            _3gsdiStream = Stream3GSDI.Stream1;
            _gamutTable = Gamut.Peak;
            _ltiLevel = LumaSharpness.Off;
            _ctiLevel = ChromaSharpness.Off;
            _trnrLevel = RecursiveNR.Off;
            _mnrLevel = MosquitoNR.Off;
            // Version and identity strings are filled only when null. Values from the constructor,
            // Connect or earlier packets survive, and every string reply afterwards has a non-null
            // value.
            if (_swVersion == null) { _swVersion = String.Empty; }
            if (_fwVersion == null) { _fwVersion = String.Empty; }
            if (_fwVersion3d == null) { _fwVersion3d = String.Empty; }
            if (_romVersion == null) { _romVersion = String.Empty; }
            if (_lensVersion == null) { _lensVersion = String.Empty; }
            if (_boardID == null) { _boardID = String.Empty; }
            if (_boardID3d == null) { _boardID3d = String.Empty; }
            if (_seqVersion == null) { _seqVersion = String.Empty; }
            // Model name and serial are normally set again by Connect right after this call.
            if (_modelName == null) { _modelName = String.Empty; }
            if (_serialNo == null) { _serialNo = String.Empty; }
            // Lamp serials become empty only if never set. A serial from an earlier Connect stays
            // for lamp slots the new lamp count does not fill.
            if (_lamp1SerialNo == null) { _lamp1SerialNo = String.Empty; }
            if (_lamp2SerialNo == null) { _lamp2SerialNo = String.Empty; }
            if (_lamp3SerialNo == null) { _lamp3SerialNo = String.Empty; }
            if (_lamp4SerialNo == null) { _lamp4SerialNo = String.Empty; }
            // Lamp hours follow the same null-only rule as the serials.
            if (_lamp1Hours == null) { _lamp1Hours = String.Empty; }
            if (_lamp2Hours == null) { _lamp2Hours = String.Empty; }
            if (_lamp3Hours == null) { _lamp3Hours = String.Empty; }
            if (_lamp4Hours == null) { _lamp4Hours = String.Empty; }
            // Scaler and blanking coordinates get a text default rather than an empty string,
            // still only when null.
            if (_scalerCoords == null) { _scalerCoords = "0,0,4095,2159"; }
            // The video version and board id also get text defaults only when null.
            if (_videoSoftwareVersion == null) { _videoSoftwareVersion = "DEV30.00(1)+"; }
            if (_videoBoardId == null) { _videoBoardId = "ICP60 Rev D (2B)"; }
            if (_blankingCoords == null) { _blankingCoords = "0,0,4095,2159"; }
                 
            // All four corners go back to (0,0) on every reset.
            _4cornerUL = Point.Empty;
            _4cornerUR = Point.Empty;
            _4cornerLL = Point.Empty;
            _4cornerLR = Point.Empty;
            // The reduced BLU corners are also set back to (0,0).
            _edgeBlendBluReducedTLXY1 = Point.Empty;
            _edgeBlendBluReducedTRXY2 = Point.Empty;
            _edgeBlendBluReducedBLXY3 = Point.Empty;
            _edgeBlendBluReducedBRXY4 = Point.Empty;
			// Input and lamp mode return to 0.
			this._input = 0;
            this._lampMode = 0;
            this._3dSynchOffset = 0;
			this._brightness = 0;
			this._contrast = 0;
            // Gamma defaults to 10, while every other picture value defaults to 0.
            this._gamma = 10;
			this._hue = 0;
			this._saturation = 0;
			this._sharpness = 0;
			this._redLift = 0;
			this._greenLift = 0;
			this._blueLift = 0;
			this._redGain = 0;
			this._greenGain = 0;
			this._blueGain = 0;
			// The position, keystone, pin/barrel and rotation values all return to 0.
			this._horzPosition = 0;
			this._vertPosition = 0;
			this._horzKeystone = 0;
			this._vertKeystone = 0;
			this._pinBarrel = 0;
			this._rotation = 0;
            // VGA values return to 0.
            this._vgaSamples = 0;
			this._vgaPhase = 0;
            // The PIP centre returns to 50 by 50, the same as in the constructor.
            this._pipHposition = 50;
            this._pipVposition = 50;
            this._detail = 0;
            this._scurvePower = 0;
            // The temperatures and lamp power repeat the constructor values.
            this._inletTemp = 21;
            this._dmdTemp = 33;
            this._lampPower = 100;
            // Starts are zeroed, and Connect sets them again for the lamps present. Hours and
            // serials are not reset here.
            this._lamp1Starts = 0;
            this._lamp2Starts = 0;
            this._lamp3Starts = 0;
            this._lamp4Starts = 0;
            // All edge blend and BLU levels return to 0.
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
            // The array returns to a single 1 by 1 tile at set position 0,0.
            this._arrayWidth = 1;
            this._arrayHeight = 1;
            this._arrayHSet = 0;
            this._arrayVSet = 0;

            // Flags reset here. _power, the blanking edges, IR address, compensation,
            // conditioning, identify, freeze, the TOD values and both DHCP flags are not touched
            // and keep their values.
            this._ccsEnabled = false;
            this._pictureMute = false;
			this._dviBoostEq = false;
			this._3dEnable = false;
			// All three DMD flags are turned back on.
			this._redDMD = true;
			this._greenDMD = true;
			this._blueDMD = true;
            this._segmentation = false;
            // The scaler flag resets, but its coordinate text does not.
            this._scalerEnabled = false;
            // All four lamp stages go to Off.
            this._lamp1Stage = LampStage.Off;
            this._lamp2Stage = LampStage.Off;
            this._lamp3Stage = LampStage.Off;
            this._lamp4Stage = LampStage.Off;
            // Size and position are disabled and the scope is set to Global.
            this._sizeposEnable = false;
            this._sizePosScope = SizePosScope.Global;
            // The aspect lock defaults to on, and the size to 100 on both axes.
            this._sizePosAspectLock = true;
            this._horzSize = 100;
            this._vertSize = 100;
			
            // Tables are allocated only when null, so their contents from earlier packets stay.
            // The constructor has already allocated them, so a reset keeps the existing tables.
            if (this._cscMatrix == null) { this._cscMatrix = new float[CSC_TABLE_SIZE]; }
			if (this._mcgdData == null) { this._mcgdData = new float[MCGD_TABLE_SIZE]; }
			if (this._tcgd1Data == null) { this._tcgd1Data = new float[TCGD_TABLE_SIZE]; }
			if (this._tcgd2Data == null) { this._tcgd2Data = new float[TCGD_TABLE_SIZE]; }
		}

		#endregion

		#region DRATEREX.Projector.ProjectorHost implementation

		#region Is3DProjector

		public override bool Is3DProjector
		{
			// This head always reports itself as not 3D.
			get { return false; }
		}

		#endregion

        #region ModelName
        public override string ModelName
        {
            // Returns the model name field, which Connect sets from ModelID.
            get { return this._modelName; }
        }
        #endregion

        #region ModelID
        public override ModelType ModelID
        {
            // Returns the enum stored at Connect.
            get { return _modelID; }
        }
        #endregion

        #region SerialNo
        public override string SerialNo
        {
            // Returns the serial from Connect or from a later packet.
            get { return this._serialNo; }
        }
        #endregion

		#region Shutter

		/// <summary>
		/// The Shutter property reads and writes the _pictureMute field.
		/// </summary>
		public override bool Shutter
		{
            get { return _pictureMute; }
            set
            {
                // The setter calls UpdateProjectorStatus only on a real change, so assigning the
                // current value does nothing.
                if (value != _pictureMute)
                {
                    _pictureMute = value;
                    UpdateProjectorStatus(_power, _pictureMute, _lampMode);
                }
            }
		}
		#endregion

		#region Power

		/// <summary>
		/// Power follows the same change-only rule as Shutter, unlike the packet path, which calls
		/// UpdateProjectorStatus on every set.
		/// </summary>
		public override bool Power
		{
            get { return _power; }
            set
            {
                // The comparison guards against repeated status calls when the host writes the
                // same power value.
                if (value != _power)
                {
                    _power = value;
                    UpdateProjectorStatus(_power, _pictureMute, _lampMode);
                }
            }
		}

        
        #endregion

        #region LampMode
        /// <summary>
        /// Unlike Shutter and Power this is not an override, but it follows the same change-only
        /// status call.
        /// </summary>
        public int LampMode
        {
            get { return _lampMode; }
            set
            {
                // A lamp mode equal to the stored value sends nothing.
                if (value != _lampMode)
                {
                    _lampMode = value;
                    UpdateProjectorStatus(_power, _pictureMute, _lampMode);
                }
            }
        }
        #endregion
        
        #region FrameMult1iplier3D
        /// <summary>
        /// Wraps _3dFrameMultiplier; ResetDefaults sets X1.
        /// </summary>
        public FrameMultiplier3D FrameMult1iplier3D
		{
			get { return this._3dFrameMultiplier; }
			set { this._3dFrameMultiplier = value; }
		}
		#endregion

		#region SynchOffset3D

		/// <summary>
		/// The sync offset defaults to 0 after reset.
		/// </summary>
		public int SynchOffset3D
		{
			get { return this._3dSynchOffset; }
			set { this._3dSynchOffset = value; }
		}

		#endregion

		#region FormatterPattern

		/// <summary>
		/// The formatter pattern defaults to White.
		/// </summary>
		public FormatterPattern FormatterPattern
		{
			get { return this._formatterPattern; }
			set { this._formatterPattern = value; }
        }

        #endregion

		#region BlackLevelOffset

        /// <summary>
        /// The black level offset defaults to IRE.
        /// </summary>
        public BlackLevelOffset BlackLevelOffset
		{
            get { return this._blackLevelOffset; }
            set { this._blackLevelOffset = value; }
		}

		#endregion

        #region DigitalColorSpace

        /// <summary>
        /// Digital colour space defaults to RGB.
        /// </summary>
        public DigitalColorSpace DigitalColorSpace
        {
            get { return this._digitalColorSpace; }
            set { this._digitalColorSpace = value; }
        }

        #endregion

        #region DigitalRange

        /// <summary>
        /// Digital range defaults to Full.
        /// </summary>
        public DigitalRange DigitalRange
        {
            get { return this._digitalRange; }
            set { this._digitalRange = value; }
        }

        #endregion

        #region ComponentColorSpace
		/// <summary>
		/// Component colour space defaults to RGB.
		/// </summary>
		public ComponentColorSpace ComponentColorSpace
		{
			get { return this._componentColorSpace; }
			set { this._componentColorSpace = value; }
		}
		#endregion

		#region ComponentSyncType
		/// <summary>
		/// Reads and writes _componentMode, the same field the ComponentSyncType packet uses.
		/// </summary>
		public ComponentSyncType ComponentSyncType
		{
			get { return this._componentMode; }
			set { this._componentMode = value; }
        }
		#endregion

        #region SyncOutEnable3D
        /// <summary>
        /// Sync out enable defaults to false.
        /// </summary>
        public bool SyncOutEnable3D
        {
            get { return this._3dSyncOutEnable; }
            set { this._3dSyncOutEnable = value; }
        }
        #endregion

        #region SyncOutPolarity3D
        /// <summary>
        /// Sync out polarity defaults to Positive.
        /// </summary>
        public SynchPolarity3D SyncOutPolarity3D
        {
            get { return this._3dSyncOutPolarity; }
            set { this._3dSyncOutPolarity = value; }
        }
        #endregion

        #region SyncInEnable3D
        public bool SyncInEnable3D
        {
            get { return this._3dSyncInEnable; }
            set { this._3dSyncInEnable = value; }
        }
        #endregion

        #region SyncInPolarity
        /// <summary>
        /// Sync in polarity defaults to Positive.
        /// </summary>
        public SynchPolarity3D SyncInPolarity3D
        {
            get { return this._3dSyncInPolarity; }
            set { this._3dSyncInPolarity = value; }
        }
        #endregion

        #region Dominance3D
        /// <summary>
        /// Dominance defaults to Left.
        /// </summary>
        public Dominance3D Dominance3D
        {
            get { return this._3dDominance; }
            set { this._3dDominance = value; }
        }
        #endregion

        #region Format3D
        /// <summary>
        /// 3D format defaults to Auto.
        /// </summary>
        public Format3D Format3D
        {
            get { return this._3dFormat; }
            set { this._3dFormat = value; }
        }

        #endregion

        #region DarkTime3D
        /// <summary>
        /// Dark time defaults to 0.
        /// </summary>
        public int DarkTime3D
        {
            get { return this._3dDarkTime; }
            set { this._3dDarkTime = value; }
        }

        #endregion

        #region Input
        /// <summary>
        /// Input is the raw integer that the Input packet stores.
        /// </summary>
        public int Input
        {
            get { return _input; }
            set { _input = value; }
        }
        #endregion

        #region TestPattern
        /// <summary>
        /// The test pattern defaults to GreyVBars.
        /// </summary>
        public TestPattern TestPattern
        {
            get { return this._testPattern; }
            set { this._testPattern = value; }
        }
        #endregion

        #region ColorTemp
        /// <summary>
        /// Colour temperature defaults to C5500K.
        /// </summary>
        public ColorTemp ColorTemp
        {
            get { return this._colorTemp; }
            set { this._colorTemp = value; }
        }
        #endregion

        #region AspectRatio
        /// <summary>
        /// Aspect ratio defaults to Source.
        /// </summary>
        public AspectRatio AspectRatio
        {
            get { return this._aspectRatio; }
            set { this._aspectRatio = value; }
        }
        #endregion

        #region Orientation
        /// <summary>
        /// Orientation defaults to DesktopFront.
        /// </summary>
        public Orientation Orientation
        {
            get { return this._orientation; }
            set { this._orientation = value; }
        }
        #endregion

        #region DviPort
        /// <summary>
        /// DVI port defaults to Digital.
        /// </summary>
        public DviPort DviPort
        {
            get { return this._dviPort; }
            set { this._dviPort = value; }
        }
        #endregion

        #region Stream3GSDI
        /// <summary>
        /// The 3G-SDI stream defaults to Stream1.
        /// </summary>
        public Stream3GSDI Stream3GSDI
		{
			get { return _3gsdiStream; }
			set { _3gsdiStream = value; }
		}
		#endregion

		#region GamutTable
		/// <summary>
		/// The gamut table defaults to Peak.
		/// </summary>
		public Gamut GamutTable
		{
			get { return this._gamutTable; }
			set { this._gamutTable = value; }
        }
        #endregion


        #region Lamp1SerialNo
        /// <summary>
        /// Read-only here; the serial is set by Connect or by a Lamp1Serial packet.
        /// </summary>
        public string Lamp1SerialNo
        {
            get { return _lamp1SerialNo; }
        }
        #endregion

        #region Lamp2SerialNo
        public string Lamp2SerialNo
        {
            get { return _lamp2SerialNo; }
        }
        #endregion

        #region Lamp3SerialNo
        public string Lamp3SerialNo
        {
            get { return _lamp3SerialNo; }
        }
        #endregion

        #region Lamp4SerialNo
        public string Lamp4SerialNo
        {
            get { return _lamp4SerialNo; }
        }
        #endregion

        #region Corner4UL
        /// <summary>
        /// Returns a copy of the Point, so changing X on the result does not alter the stored
        /// corner. Assign a whole Point to change it.
        /// </summary>
        public Point Corner4UL
        {
            get { return this._4cornerUL; }
            set { this._4cornerUL = value; }
        }
        #endregion

        #region Corner4UR
        /// <summary>
        /// The other corners behave the same way, returning and taking whole Points.
        /// </summary>
        public Point Corner4UR
        {
            get { return this._4cornerUR; }
            set { this._4cornerUR = value; }
        }
        #endregion

        #region Corner4LL
        public Point Corner4LL
        {
            get { return this._4cornerLL; }
            set { this._4cornerLL = value; }
        }
        #endregion

        #region Corner4LR
        public Point Corner4LR
        {
            get { return this._4cornerLR; }
            set { this._4cornerLR = value; }
        }
        #endregion

		#region Brightness

		/// <summary>
		/// The picture accessors work on the same fields the packet handler echoes. A value set
		/// here is what the next query replies with.
		/// </summary>
		public int Brightness
		{
			get { return _brightness; }
			set { _brightness = value; }
		}

		#endregion

		#region Contrast

		public int Contrast
		{
			get { return _contrast; }
			set { _contrast = value; }
		}

		#endregion

		#region Gamma

        /// <summary>
        /// Gamma is 10 after reset, not 0.
        /// </summary>
        public int Gamma
		{
			get { return _gamma; }
			set { _gamma = value; }
		}

		#endregion

		#region Hue

		public int Hue
		{
			get { return _hue; }
			set { _hue = value; }
		}

		#endregion

		#region Saturation

		public int Saturation
		{
			get { return _saturation; }
			set { _saturation = value; }
		}

		#endregion

		#region Sharpness

		public int Sharpness
		{
			get { return _sharpness; }
			set { _sharpness = value; }
		}

		#endregion

		#region RedLift

		/// <summary>
		/// The lift and gain properties wrap the fields that ResetDefaults zeroes.
		/// </summary>
		public int RedLift
		{
			get { return _redLift; }
			set { _redLift = value; }
		}

		#endregion

		#region GreenLift

		public int GreenLift
		{
			get { return _greenLift; }
			set { _greenLift = value; }
		}

		#endregion

		#region BlueLift

		public int BlueLift
		{
			get { return _blueLift; }
			set { _blueLift = value; }
		}

		#endregion

		#region RedGain

		/// <summary>
		/// Gain values are unbounded integers.
		/// </summary>
		public int RedGain
		{
			get { return _redGain; }
			set { _redGain = value; }
		}

		#endregion

		#region GreenGain

		public int GreenGain
		{
			get { return _greenGain; }
			set { _greenGain = value; }
		}

		#endregion

		#region BlueGain

		public int BlueGain
		{
			get { return _blueGain; }
			set { _blueGain = value; }
		}

		#endregion

		#region HorzPosition

		/// <summary>
		/// Positions are unbounded signed integers.
		/// </summary>
		public int HorzPosition
		{
			get { return _horzPosition; }
			set { _horzPosition = value; }
		}

		#endregion

		#region VertPosition

		public int VertPosition
		{
			get { return _vertPosition; }
			set { _vertPosition = value; }
		}

		#endregion

		#region GeometryEngine

		/// <summary>
		/// Uses the Warp enum, the same type the GeometryEngine packet casts to.
		/// </summary>
		public DRATEREX.Projector.Warp.GeometryEngine GeometryEngine
		{
			get { return this._geometryEngine; }
			set { this._geometryEngine = value; }
		}

		#endregion

		#region HorzKeystone

		/// <summary>
		/// Keystone values are unbounded integers.
		/// </summary>
		public int HorzKeystone
		{
			get { return _horzKeystone; }
			set { _horzKeystone = value; }
		}

		#endregion

		#region VertKeystone

		public int VertKeystone
		{
			get { return _vertKeystone; }
			set { _vertKeystone = value; }
		}
		#endregion

		#region PinBarrel

		/// <summary>
		/// Pin/barrel is an unbounded integer.
		/// </summary>
		public int PinBarrel
		{
			get { return _pinBarrel; }
			set { _pinBarrel = value; }
		}

		#endregion

		#region Rotation

		/// <summary>
		/// Rotation is an unbounded integer.
		/// </summary>
		public int Rotation
		{
			get { return _rotation; }
			set { _rotation = value; }
        }
        #endregion

        #region LampPower
        /// <summary>
        /// Lamp power is writable here and by packet, and defaults to 100.
        /// </summary>
        public int LampPower
        {
            get { return _lampPower; }
            set { _lampPower = value; }
        }
        #endregion
        
        #region Lamp1Hours
        /// <summary>
        /// Hours are text, so the property returns exactly what Connect or a packet stored.
        /// </summary>
        public string Lamp1Hours
        {
            get { return _lamp1Hours; }
        }
        #endregion

        #region Lamp2Hours
        public string Lamp2Hours
        {
            get { return _lamp2Hours; }
        }
        #endregion

        #region Lamp3Hours
        public string Lamp3Hours
        {
            get { return _lamp3Hours; }
        }
        #endregion

        #region Lamp4Hours
        public string Lamp4Hours
        {
            get { return _lamp4Hours; }
        }
        #endregion

        #region Lamp1Starts
        /// <summary>
        /// Read-only starts; Connect writes 11, 21 to 22 or 41 to 44 depending on the lamp count.
        /// </summary>
        public int Lamp1Starts
        {
            get { return _lamp1Starts; }
        }
        #endregion

		#region Lamp2Starts
		public int Lamp2Starts
		{
            get { return _lamp2Starts; }
		}
		#endregion

		#region Lamp3Starts
		public int Lamp3Starts
		{
            get { return _lamp3Starts; }
		}
		#endregion

		#region Lamp4Starts
		public int Lamp4Starts
		{
            get { return _lamp4Starts; }
		}
		#endregion

		#region DviBoostEq
		
		/// <summary>
		/// DVI boost defaults to false.
		/// </summary>
		public bool DviBoostEq
		{
			get { return this._dviBoostEq; }
			set { this._dviBoostEq = value; }
		}

		#endregion

		#region Enable3D

		/// <summary>
		/// 3D enable defaults to false, although Is3DProjector is always false.
		/// </summary>
		public bool Enable3D
		{
			get { return this._3dEnable; }
			set { this._3dEnable = value; }
		}

		#endregion

		#region RedDMD

		/// <summary>
		/// The DMD flags default to true.
		/// </summary>
		public bool RedDMD
		{
			get { return this._redDMD; }
			set { this._redDMD = value; }
		}

		#endregion

		#region GreenDMD

		public bool GreenDMD
		{
			get { return this._greenDMD; }
			set { this._greenDMD = value; }
		}

		#endregion

		#region BlueDMD

		public bool BlueDMD
		{
			get { return this._blueDMD; }
			set { this._blueDMD = value; }
		}

		#endregion

		#region CscMatrix

		/// <summary>
		/// Returns the live array, not a copy, so a caller writing into it changes what the next
		/// CSCMatrix reply reports.
		/// </summary>
		public float[] CscMatrix
		{
			get { return this._cscMatrix; }
		}

		#endregion

		#region TcgdCount

		/// <summary>
		/// Reports a fixed count of 1.
		/// </summary>
		public int TcgdCount
		{
			get { return 1; }
		}
		#endregion

		#region McgdData

		/// <summary>
		/// Returns the live MCGD array; writes through it show up in the next reply.
		/// </summary>
		public float[] McgdData
		{
			get { return this._mcgdData; }
		}
		#endregion

		#region Tcgd1Data

		/// <summary>
		/// Returns the live TCGD1 array in its stored order, after any pair exchange.
		/// </summary>
		public float[] Tcgd1Data
		{
			get { return this._tcgd1Data; }
		}
		#endregion

		#region Tcgd2Data

		/// <summary>
		/// Returns the live TCGD2 array.
		/// </summary>
		public float[] Tcgd2Data
		{
			get { return this._tcgd2Data; }
		}
		#endregion

		#region InletTemp

		/// <summary>
		/// Read-only; changed only by the InLetTemp packet and by ResetDefaults.
		/// </summary>
		public int InletTemp
		{
			get { return _inletTemp; }
		}

		#endregion

		#region DmdTemp

		/// <summary>
		/// The DMD temperature has the same sources as the inlet temperature.
		/// </summary>
		public int DmdTemp
		{
			get { return _dmdTemp; }
		}

		#endregion

        #region SoftwareVersion
        /// <summary>
        /// Read-only; changed by packet or kept from the constructor.
        /// </summary>
        public string SoftwareVersion
        {
            get { return this._swVersion; }
        }
        #endregion

        #region FirmwareVersion

        public string FirmwareVersion
		{
            get { return this._fwVersion; }
        }
        #endregion

        #region FirmwareVersion3D
        /// <summary>
        /// An empty string after reset unless a packet supplied a value.
        /// </summary>
        public string FirmwareVersion3D
		{
		    get { return this._fwVersion3d; }
		}
        #endregion

        #region ROMVersion
        public string ROMVersion
        {
            get { return this._romVersion; }
        }
        #endregion

        #region BoardID
        public string BoardID
        {
            get { return this._boardID; }
        }
        #endregion

        #region BoardID3D
        /// <summary>
        /// Holds the 3D board id text, empty after reset unless set.
        /// </summary>
        public string BoardID3D
		{
		    get { return this._boardID3d; }
		}
        #endregion

        #region LensVersion
        /// <summary>
        /// Holds the lens version from the constructor unless overwritten.
        /// </summary>
        public string LensVersion
        {
            get { return this._lensVersion; }
        }
        #endregion

       	#region SequenceVersion
        public string SequenceVersion
		{
			get { return this._seqVersion; }
		}
		#endregion

		#region EdgeBlendBluReducedTLXY1
        /// <summary>
        /// Returns a copy of the reduced BLU point; assign a whole Point to change it.
        /// </summary>
        public Point EdgeBlendBluReducedTLXY1
		{
			get { return this._edgeBlendBluReducedTLXY1; }
			set { this._edgeBlendBluReducedTLXY1 = value; }
		}
		#endregion

        #region EdgeBlendBluReducedTRXY2
        public Point EdgeBlendBluReducedTRXY2
		{
			get { return this._edgeBlendBluReducedTRXY2; }
			set { this._edgeBlendBluReducedTRXY2 = value; }
		}
		#endregion

        #region EdgeBlendBluReducedBLXY3
        public Point EdgeBlendBluReducedBLXY3
		{
			get { return this._edgeBlendBluReducedBLXY3; }
			set { this._edgeBlendBluReducedBLXY3 = value; }
		}
		#endregion

        #region EdgeBlendBluReducedBRXY4
        public Point EdgeBlendBluReducedBRXY4
		{
			get { return this._edgeBlendBluReducedBRXY4; }
			set { this._edgeBlendBluReducedBRXY4 = value; }
		}
		#endregion

		#region EdgeBlendT
		/// <summary>
		/// The edge blend widths default to 0.
		/// </summary>
		public int EdgeBlendT
		{
			get { return this._edgeBlendT; }
			set { this._edgeBlendT = value; }
		}
		#endregion

        #region EdgeBlendB
        public int EdgeBlendB
		{
			get { return this._edgeBlendB; }
			set { this._edgeBlendB = value; }
		}
		#endregion

        #region EdgeBlendL
        public int EdgeBlendL
		{
			get { return this._edgeBlendL; }
			set { this._edgeBlendL = value; }
		}
		#endregion

		#region EdgeBlendR
		public int EdgeBlendR
		{
			get { return this._edgeBlendR; }
			set { this._edgeBlendR = value; }
		}
		#endregion

		#region EdgeBlendBluT
		/// <summary>
		/// BLU levels default to 0.
		/// </summary>
		public int EdgeBlendBluT
		{
			get { return this._edgeBlendBluT; }
			set { this._edgeBlendBluT = value; }
		}
		#endregion

		#region EdgeBlendBluTL
		public int EdgeBlendBluTL
		{
			get { return this._edgeBlendBluTL; }
			set { this._edgeBlendBluTL = value; }
		}
		#endregion

		#region EdgeBlendBluTR
		public int EdgeBlendBluTR
		{
			get { return this._edgeBlendBluTR; }
			set { this._edgeBlendBluTR = value; }
		}
		#endregion

		#region EdgeBlendBluB
		public int EdgeBlendBluB
		{
			get { return this._edgeBlendBluB; }
			set { this._edgeBlendBluB = value; }
		}
		#endregion

		#region EdgeBlendBluBL
		public int EdgeBlendBluBL
		{
			get { return this._edgeBlendBluBL; }
			set { this._edgeBlendBluBL = value; }
		}
		#endregion

		#region EdgeBlendBluBR
		public int EdgeBlendBluBR
		{
			get { return this._edgeBlendBluBR; }
			set { this._edgeBlendBluBR = value; }
		}
		#endregion

		#region EdgeBlendBluUnblended
		/// <summary>
		/// The unblended BLU level defaults to 0.
		/// </summary>
		public int EdgeBlendBluUnblended
		{
			get { return this._edgeBlendBluUnblended; }
			set { this._edgeBlendBluUnblended = value; }
		}
		#endregion

		#region EdgeBlendBluMiddleL
		public int EdgeBlendBluMiddleL
		{
			get { return this._edgeBlendBluML; }
			set { this._edgeBlendBluML = value; }
		}
		#endregion

		#region EdgeBlendBluMiddleR
		public int EdgeBlendBluMiddleR
		{
			get { return this._edgeBlendBluMR; }
			set { this._edgeBlendBluMR = value; }
		}
		#endregion

		#region Segmentation
		/// <summary>
		/// Segmentation defaults to false.
		/// </summary>
		public bool Segmentation
		{
			get { return this._segmentation; }
			set { this._segmentation = value; }
		}
		#endregion

		#region ArrayHeight
		/// <summary>
		/// Array height and width default to 1.
		/// </summary>
		public int ArrayHeight
		{
			get { return this._arrayHeight; }
			set { this._arrayHeight = value; }
		}
		#endregion

		#region ArrayWidth
		public int ArrayWidth
		{
			get { return this._arrayWidth; }
			set { this._arrayWidth = value; }
		}
		#endregion

		#region ArrayHSet
		/// <summary>
		/// The set positions default to 0.
		/// </summary>
		public int ArrayHSet
		{
			get { return this._arrayHSet; }
			set { this._arrayHSet = value; }
		}
		#endregion

		#region ArrayVSet
		public int ArrayVSet
		{
			get { return this._arrayVSet; }
			set { this._arrayVSet = value; }
        }
        #endregion

        #region Latency
        /// <summary>
        /// Wraps _displayMode, which defaults to LowLatency.
        /// </summary>
        public Latency Latency
        {
            get { return _displayMode; }
            set { _displayMode = value; }
        }
        #endregion

        #region EdgeBlendBlending
        /// <summary>
        /// Blending defaults to Off.
        /// </summary>
        public EdgeBlendBlending EdgeBlendBlending
        {
            get { return _edgeBlendBlending; }
            set { _edgeBlendBlending = value; }
        }
        #endregion
        #region Overscan
        /// <summary>
        /// The OverScan property wraps the same field as the Overscan command.
        /// </summary>
        public Overscan OverScan
		{
			get { return _overScan; }
			set { _overScan = value; }
		}
		#endregion

		#region PipInput
		/// <summary>
		/// PIP input defaults to Composite1.
		/// </summary>
		public PipInput PipInput
		{
			get { return _pipInput; }
			set { _pipInput = value; }
		}
		#endregion

		#region PipMode
		public PipMode PipMode
		{
			get { return _pipMode; }
			set { _pipMode = value; }
		}
		#endregion

		#region PipSize
		public PipSize PipSize
		{
			get { return _pipSize; }
			set { _pipSize = value; }
		}
		#endregion

		#region PipPosition
		public PipPosition PipPosition
		{
			get { return _pipPosition; }
			set { _pipPosition = value; }
		}
		#endregion
		
        #region PipHposition
		/// <summary>
		/// The PIP positions default to 50.
		/// </summary>
		public int PipHposition
		{
            get { return _pipHposition; }
            set { _pipHposition = value; }
		}
		#endregion

		#region PipVposition
		public int PipVposition
		{
            get { return _pipVposition; }
            set { _pipVposition = value; }
		}
		#endregion

		#region SystemConfig
		/// <summary>
		/// System configuration defaults to PIP.
		/// </summary>
		public SystemConfig SystemConfig
		{
			get { return this._systemConfig; }
			set { this._systemConfig = value; }
		}
		#endregion

        #region LtiLevel
        /// <summary>
        /// The luma and chroma levels default to Off.
        /// </summary>
        public LumaSharpness LtiLevel
        {
            get { return _ltiLevel; }
            set { _ltiLevel = value; }
        }
		#endregion

		#region CtiLevel
        public ChromaSharpness CtiLevel
		{
            get { return _ctiLevel; }
            set { _ctiLevel = value; }
		}
		#endregion

		#region TrnrLevel
        /// <summary>
        /// The noise reduction levels default to Off.
        /// </summary>
        public RecursiveNR TrnrLevel
		{
			get { return this._trnrLevel; }
			set { this._trnrLevel = value; }
		}
		#endregion

		#region MnrLevel
        public MosquitoNR MnrLevel
		{
            get { return _mnrLevel; }
            set { _mnrLevel = value; }
		}
        #endregion
        
        #region VGASamples
        /// <summary>
        /// VGA values default to 0.
        /// </summary>
        public int VGASamples
		{
			get { return _vgaSamples; }
			set { _vgaSamples = value; }
        }
        #endregion

        #region VGAPhase
        public int VGAPhase
		{
			get { return _vgaPhase; }
			set { _vgaPhase = value; }
        }
        #endregion
        
        #region Detail
		/// <summary>
		/// Detail defaults to 0.
		/// </summary>
		public int Detail
		{
		    get { return _detail; }
		    set { _detail = value; }
		}
		#endregion

		#region ScurvePower
		/// <summary>
		/// S-curve power defaults to 0.
		/// </summary>
		public int ScurvePower
		{
	        get { return _scurvePower; }
	        set { _scurvePower = value; }
		}
		#endregion

		#region CcsEnabled
		/// <summary>
		/// Stored as a bool here, but exchanged with clients as 1 or 0.
		/// </summary>
		public bool CcsEnabled
		{
	        get { return this._ccsEnabled; }
			set { this._ccsEnabled = value; }
		}
		#endregion

		#region Lamp1Stage
		/// <summary>
		/// Read-only; set only by the LampNStatus packets and by ResetDefaults.
		/// </summary>
		public LampStage Lamp1Stage
		{
			get { return _lamp1Stage; }
		}
		#endregion

		#region Lamp2Stage
		public LampStage Lamp2Stage
		{
			get { return _lamp2Stage; }
		}
		#endregion

		#region Lamp3Stage
		public LampStage Lamp3Stage
		{
			get { return _lamp3Stage; }
		}
		#endregion

		#region Lamp4Stage
		public LampStage Lamp4Stage
		{
			get { return _lamp4Stage; }
		}
		#endregion

		#region SizePositionEnable
		/// <summary>
		/// Size and position enable defaults to false.
		/// </summary>
		public bool SizePositionEnable
		{
			get { return this._sizeposEnable; }
			set { this._sizeposEnable = value; }
		}
		#endregion

		#region SizePositionScope
		/// <summary>
		/// The scope defaults to Global, and its reply uses list text.
		/// </summary>
		public SizePosScope SizePositionScope
		{
			get { return this._sizePosScope; }
			set { this._sizePosScope = value; }
		}
		#endregion

		#region SizePositionAspectLock
		/// <summary>
		/// The aspect lock defaults to true.
		/// </summary>
		public bool SizePositionAspectLock
		{
			get { return this._sizePosAspectLock; }
			set { this._sizePosAspectLock = value; }
		}
		#endregion

		#region EnableBlanking
		/// <summary>
		/// The blanking flag is not reset by ResetDefaults.
		/// </summary>
		public bool EnableBlanking
		{
			get { return this._enableBlanking; }
			set { this._enableBlanking = value; }
		}
		#endregion

		#region HorzSize
		/// <summary>
		/// Sizes default to 100.
		/// </summary>
		public int HorzSize
		{
			get { return _horzSize; }
			set { _horzSize = value; }
		}
		#endregion

		#region VertSize
		public int VertSize
		{
			get { return _vertSize; }
			set { _vertSize = value; }
		}
		#endregion

		#region BlankingT
		/// <summary>
		/// Blanking edges keep their values across resets.
		/// </summary>
		public int BlankingT
		{
			get { return _blankingT; }
			set { _blankingT = value; }
		}
		#endregion

		#region BlankingB
		public int BlankingB
		{
			get { return _blankingB; }
			set { _blankingB = value; }
		}
		#endregion

		#region BlankingL
		public int BlankingL
		{
			get { return _blankingL; }
			set { _blankingL = value; }
		}
		#endregion

		#region BlankingR
		public int BlankingR
		{
			get { return _blankingR; }
			set { _blankingR = value; }
		}
		#endregion

		#region TodGlobal
		/// <summary>
		/// Setting these changes what the next TODPreset set copies into its row.
		/// </summary>
		public int TodGlobal
		{
			get { return _todGlobal; }
			set { _todGlobal = value; }
		}
		#endregion

		#region TodRed
		public int TodRed
		{
			get { return _todRed; }
			set { _todRed = value; }
		}
		#endregion

		#region TodGreen
		public int TodGreen
		{
			get { return _todGreen; }
			set { _todGreen = value; }
		}
		#endregion

		#region TodBlue
		public int TodBlue
		{
			get { return _todBlue; }
			set { _todBlue = value; }
		}
		#endregion

		#region TodIR
		public int TodIR
		{
			get { return _todIR; }
			set { _todIR = value; }
		}
		#endregion

		#region IrAddress
		/// <summary>
		/// The IR address keeps its value across resets.
		/// </summary>
		public int IrAddress
		{
			get { return this._irAddress; }
			set { this._irAddress = value; }
		}
		#endregion

		#region CompensationMode
		/// <summary>
		/// Compensation mode keeps its value across resets, and its reply uses list text.
		/// </summary>
		public CompensationMode CompensationMode
		{
			get { return this._compensationMode; }
			set { this._compensationMode = value; }
		}
		#endregion

		#region Compensation
		/// <summary>
		/// The compensation amount keeps its value across resets.
		/// </summary>
		public int Compensation
		{
			get { return _compensation; }
			set { _compensation = value; }
		}
		#endregion

		#region Conditioning
		/// <summary>
		/// Conditioning keeps its value across resets.
		/// </summary>
		public bool Conditioning
		{
			get { return this._conditioning; }
			set { this._conditioning = value; }
		}
        #endregion

        #region VerticalMode
        /// <summary>
        /// Vertical mode keeps its value across resets.
        /// </summary>
        public VerticalMode VerticalMode
        {
            get { return this._verticalMode; }
            set { this._verticalMode = value; }
        }
        #endregion

        #region ControlIP
        /// <summary>
        /// The control address is set by the constructor and then only by packet or by this setter.
        /// </summary>
        public string ControlIP
        {
            get { return _controlIP; }
            set { _controlIP = value; }
        }
        #endregion

        #region ControlSubnet
        public string ControlSubnet
        {
            get { return _controlSubnet; }
            set { _controlSubnet = value; }
        }
        #endregion

        #region ControlDHCP
        public bool ControlDHCP
        {
            get { return _controlDHCP; }
            set { _controlDHCP = value; }
        }
        #endregion

        #region LanIP
        /// <summary>
        /// The LAN address follows the same rule as the control address.
        /// </summary>
        public string LanIP
        {
            get { return _lanIP; }
            set { _lanIP = value; }
        }
        #endregion

        #region LanSubnet
        public string LanSubnet
        {
            get { return _lanSubnet; }
            set { _lanSubnet = value; }
        }
        #endregion

        #region LanDHCP
        public bool LanDHCP
        {
            get { return _lanDHCP; }
            set { _lanDHCP = value; }
        }
        #endregion

        #region ScalerEnabled
        /// <summary>
        /// The scaler flag resets to false.
        /// </summary>
        public bool ScalerEnabled
        {
            get { return _scalerEnabled; }
            set { _scalerEnabled = value; }
        }
        #endregion

        #region ScalerCoordinates
        /// <summary>
        /// Coordinate text that is not reset once it has been set.
        /// </summary>
        public string ScalerCoordinates
        {
            get { return _scalerCoords; }
            set { _scalerCoords = value; }
        }
        #endregion

        #region VideoSoftwareVersion
        /// <summary>
        /// Set to its default text by ResetDefaults only when null.
        /// </summary>
        public string VideoSoftwareVersion
        {
            get { return _videoSoftwareVersion; }
            set { _videoSoftwareVersion = value; }
        }
        #endregion
       
        #region VideoBoardId
        public string VideoBoardId
        {
            get { return _videoBoardId; }
            set { _videoBoardId = value; }
        }
        #endregion
       
        #region BlankingCoordinates
        /// <summary>
        /// Blanking coordinate text, given a default only when null.
        /// </summary>
        public string BlankingCoordinates
        {
            get { return _blankingCoords; }
            set { _blankingCoords = value; }
        }
        #endregion

        #endregion

		#region Private fields
		/// <summary>
		/// Enum settings, each written by its packet case and, except for compensation and vertical
		/// mode, by ResetDefaults.
		/// </summary>
		private FrameMultiplier3D _3dFrameMultiplier;
		private FormatterPattern _formatterPattern;
		private BlackLevelOffset _blackLevelOffset;
        private DigitalColorSpace _digitalColorSpace;
        private DigitalRange _digitalRange;
		private ComponentColorSpace _componentColorSpace;
		private ComponentSyncType _componentMode;
		private SynchPolarity3D _3dSyncOutPolarity;
		private SynchPolarity3D _3dSyncInPolarity;
        /// <summary>
        /// Backs both the Latency command and the Latency property.
        /// </summary>
        private Latency _displayMode;
		private EdgeBlendBlending _edgeBlendBlending;
		/// <summary>
		/// Holds the scope as an enum but is replied to as list text.
		/// </summary>
		private SizePosScope _sizePosScope;
		private CompensationMode _compensationMode;
		private Dominance3D _3dDominance;
		private Format3D _3dFormat;
		private DRATEREX.Projector.Warp.GeometryEngine _geometryEngine;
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
        /// <summary>
        /// Lamp stages, read-only outside packets and ResetDefaults.
        /// </summary>
        private LampStage _lamp1Stage;
        private LampStage _lamp2Stage;
        private LampStage _lamp3Stage;
        private LampStage _lamp4Stage;
        /// <summary>
        /// Set only by Connect.
        /// </summary>
        private ModelType _modelID;
        
        /// <summary>
        /// Integer settings, mostly zeroed by ResetDefaults.
        /// </summary>
        private int _3dDarkTime;
        private int _input;
        private int _lampMode;
        private int _3dSynchOffset;
        private int _brightness;
        private int _contrast;
        private int _gamma;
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
        /// Temperatures and lamp power, set by the constructor and by ResetDefaults.
        /// </summary>
        private int _inletTemp;
        private int _dmdTemp;
        /// <summary>
        /// Lamp power is writable through both its property and its packet.
        /// </summary>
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
        /// The current TOD values; every TODPreset set copies them into its row of _todData.
        /// </summary>
        private int _todGlobal;
        private int _todRed;
        private int _todGreen;
        private int _todBlue;
        private int _todIR;
        
        /// <summary>
        /// _power is never changed by ResetDefaults, so the power state carries across reconnects.
        /// </summary>
        private bool _power;
        private bool _ccsEnabled;
        private bool _pictureMute;
        private bool _dviBoostEq;
        private bool _3dEnable;
        private bool _redDMD;
        private bool _greenDMD;
        private bool _blueDMD;
        /// <summary>
        /// _identify and _freeze are reachable only through packets; no property exposes them.
        /// </summary>
        private bool _identify;
        private bool _freeze;
        private bool _segmentation;
        private bool _sizeposEnable;
        private bool _sizePosAspectLock;
        private bool _enableBlanking;
        private bool _conditioning;
        private bool _controlDHCP;
        /// <summary>
        /// The DHCP flags start false from field defaults and are not reset.
        /// </summary>
        private bool _lanDHCP;
        private bool _scalerEnabled;
        private bool _3dSyncOutEnable;
        private bool _3dSyncInEnable;
        /// <summary>
        /// The tables are allocated once and then written in place by Array.Copy.
        /// </summary>
        private float[] _cscMatrix;
        private float[] _mcgdData;
        private float[] _tcgd1Data;
        private float[] _tcgd2Data;
        /// <summary>
        /// Ten preset rows of five columns, indexed by preset number minus one and by ProjectorTod.
        /// </summary>
        private int[,] _todData;

        /// <summary>
        /// Points are structs held as fields so that the packet cases can set X and Y directly.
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
        /// The MAC from the ProjectorInformation passed to Connect, added to every reply.
        /// </summary>
        private string _mac;

        // projector information
        private const int CSC_TABLE_SIZE = 12;
        /// <summary>
        /// These sizes bound the tables: CSC 12, MCGD 8, TCGD 14, TOD columns 5 and TOD presets 10,
        /// matching TODPreset1 to TODPreset10.
        /// </summary>
        private const int MCGD_TABLE_SIZE = 8;
        private const int TCGD_TABLE_SIZE = 14;
        private const int TOD_TABLE_SIZE = 5;
        private const int TOD_PRESETS = 10;
        
        /// <summary>
        /// Version strings; ResetDefaults turns any null into an empty string.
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
        /// <summary>
        /// Identity and lamp strings, filled by Connect and by packets.
        /// </summary>
        private String _serialNo;
        private String _lamp1SerialNo;
        private String _lamp2SerialNo;
        private String _lamp3SerialNo;
        private String _lamp4SerialNo;
        /// <summary>
        /// Lamp hours as text, exactly as stored.
        /// </summary>
        private String _lamp1Hours;
        private String _lamp2Hours;
        private String _lamp3Hours;
        private String _lamp4Hours;

        /// <summary>
        /// Network strings, seeded by the constructor.
        /// </summary>
        private String _controlIP;
        private String _controlSubnet;
        private String _lanIP;
        private String _lanSubnet;
        
        /// <summary>
        /// Coordinate and video strings, given text defaults only when null.
        /// </summary>
        private String _scalerCoords;
        private String _videoSoftwareVersion;
        private String _videoBoardId;
        private String _blankingCoords;

        #endregion
    }
}
