/*
 * Emulates one projector model as a command host. Each incoming packet passes through
 * OnCommandReceived in two phases. First, a data packet's value is stored in the private field for
 * its command. Then, for every packet, e.Response is built from that field, so a set is echoed
 * with the value just stored and a query gets the current value. Connect clears most settings
 * through ResetDefaults, then copies MAC, model and serial from the supplied ProjectorInformation
 * and makes up lamp serials, hours and start counts from the lamp count. The public properties
 * read and write the same fields, so code holding the object and the command path share one state.
 */
using System;
using System.Drawing;
using DRATEREX.Tools;
using DRATEREX.Tools.Comms;

namespace DRATEREX.Projector.Model.Insight4K3D360 {
    #region -  Projector Host -  

    /// <summary>
    /// Insight4K3D360 projector host.
    /// </summary>
    public sealed class ProjectorHost : DRATEREX.Projector.ProjectorHost, IGamutData {
        #region - Constants -  

        /// <summary>
        /// Number of floats in the CSC matrix. A CSCMatrix set copies exactly this many values, and
        /// the CSCMatrix reply formats all twelve, so a set carrying fewer than twelve values makes
        /// Array.Copy throw an ArgumentException.
        /// </summary>
        private const int CSC_TABLE_SIZE = 12;
        /// <summary>
        /// Length of the MCGD table. A set copies at most this many values, so extra values are
        /// dropped and a short list leaves the trailing entries unchanged; the reply always prints
        /// all eight.
        /// </summary>
        private const int MCGD_TABLE_SIZE = 8;
        /// <summary>
        /// Length of each TCGD table. Only a set carrying exactly this many values has its entries
        /// 6-7 and 12-13 swapped before storing. A longer list is cut to this length, and the reply
        /// prints only the first eight entries.
        /// </summary>
        private const int TCGD_TABLE_SIZE = 14;
        /// <summary>
        /// Columns in one TOD preset row: global, red, green, blue and IR in that order, the same
        /// order as the five comma-separated values of a TODSetting packet.
        /// </summary>
        private const int TOD_TABLE_SIZE = 5;
        /// <summary>
        /// Number of TOD preset rows, one for each command from TODPreset1 to TODPreset10, which
        /// map to rows 0 to 9. ResetDefaults also assigns this constant to the gamma setting, so
        /// gamma starts at 10.
        /// </summary>
        private const int TOD_PRESETS = 10;

        #endregion

        #region - Public methods -  
        /// <summary>
        /// Initializes a new instance of the ProjectorHost class.
        /// </summary>
        public ProjectorHost() {
            // setup unused defaults
            this._modelName = string.Empty;
            // Identity strings get fixed text here. ResetDefaults only replaces them when they are
            // null, so they survive every Connect unless a data packet for the same command
            // overwrites them.
            this._swVersion = "Version 49.43 sp6";
            this._fwVersion = "D";
            this._romVersion = "3";
            this._lensVersion = "MR_NXP_E09";
            this._boardID = "20";
            this._seqVersion = "0.01(5120)";
            // Network settings are set only here and by their own data packets or properties.
            // Neither ResetDefaults nor Connect touches them, so they keep their last values
            // across reconnects.
            this._lanIP = "192.168.0.100";
            this._lanSubnet = "255.255.255.0";
            this._controlIP = "192.168.0.102";
            this._controlSubnet = "255.255.255.0";
            // Temperatures start at 21 and 33, the same values ResetDefaults assigns on every
            // Connect. InLetTemp and DMDTemp packets replace them with a number parsed from text.
            this._inletTemp = 21;
            this._dmdTemp = 33;
            // Lamp power starts at 100, matching ResetDefaults, and changes only through LampPower
            // packets or the property.
            this._lampPower = 100;
            // The array starts as one by one, matching what ResetDefaults assigns, while ArrayHSet
            // and ArrayVSet start at the integer default of 0.
            this._arrayWidth = 1;
            this._arrayHeight = 1;
            // Picture-in-picture offsets start at 50, the same values ResetDefaults writes back on
            // every reset.
            this._pipHposition = 50;
            this._pipVposition = 50;
            // Power starts off. ResetDefaults never resets it, so after the first Connect it keeps
            // whatever the last Power packet or Power property set left.
            this._power = false;

            // create table values
            this._cscMatrix = new float[CSC_TABLE_SIZE];
            // The tables are allocated once here at their fixed sizes. ResetDefaults only
            // allocates them when the field is null, so their contents are not cleared by a
            // reconnect, and CSC, MCGD and TCGD sets copy into these same arrays.
            this._mcgdData = new float[MCGD_TABLE_SIZE];
            this._tcgd1Data = new float[TCGD_TABLE_SIZE];
            this._tcgd2Data = new float[TCGD_TABLE_SIZE];
            // Ten preset rows by five columns, zero-filled by the runtime. A row only gets values
            // when a TODPresetN packet copies the current working TOD values into it.
            this._todData = new int[TOD_PRESETS, TOD_TABLE_SIZE];
        }

        /// <summary>
        /// Override default command received event.
        /// </summary>
        /// <param name="sender">Event originator.</param>
        /// <param name="e">UART data event parameters.</param>
        protected override void OnCommandReceived(object sender, ConnectionDataEventArgs e) {
            // check for data packet
            if(e.Command.IsDataPacket) {
                // process command
                switch (e.Command.Command) {
                    // Set phase: runs only for data packets and stores the packet's value for its
                    // command, read as bool, integer, string, float list or an enum looked up in a
                    // ProjectorParameters table. Commands without a case here change no state but
                    // still get a reply below. Shutter, Power and LampMode also pass the full
                    // power, mute and lamp-mode triple to UpdateProjectorStatus on every such
                    // packet, even when the value did not change, unlike the matching property
                    // setters.
                    case ProjectorCommand.Shutter:
                        this._pictureMute = e.Command.GetBoolValue();
                        this.UpdateProjectorStatus(this._power, this._pictureMute, this._lampMode);
                        break;

                    case ProjectorCommand.Power:
                        // Power is stored as a bool here, but the reply phase sends it back as
                        // lowercase text rather than as a bool.
                        this._power = e.Command.GetBoolValue();
                        this.UpdateProjectorStatus(this._power, this._pictureMute, this._lampMode);
                        break;

                    case ProjectorCommand.LampMode:
                        // Lamp mode is a plain integer with no range check. The reply phase for
                        // LampMode calls UpdateProjectorStatus once more, so a LampMode set
                        // reports the status twice, once in each phase.
                        this._lampMode = e.Command.GetIntegerValue();
                        this.UpdateProjectorStatus(this._power, this._pictureMute, this._lampMode);
                        break;

                    case ProjectorCommand.Input:
                        // Input is stored as a plain integer with no range check and echoed back
                        // as the same integer.
                        this._input = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.TestPattern:
                        // The projector sends the test pattern as its integer code, which is cast
                        // to TestPattern. The reply sends the enum as its integer too.
                        this._testPattern = (TestPattern)e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.Brightness:
                        // Picture adjustments such as brightness, contrast, gamma, hue, saturation
                        // and sharpness are stored exactly as received, with no clamping, and
                        // echoed back unchanged.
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

                    case ProjectorCommand.BlackLevelOffset:
                        // Integer-coded enums like this one are cast straight from the received
                        // integer. C# does not check that the number names a defined member, and
                        // the reply casts it back to int, so any integer round-trips unchanged.
                        this._blackLevelOffset = (BlackLevelOffset)e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.Sharpness:
                        this._sharpness = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.ColorTemp:
                        this._colorTemp = (ColorTemp)e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.RedLift:
                        // Lift and gain values for each colour are independent integers; setting
                        // one colour never touches the others.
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
                        // Aspect ratio is cast from an integer like the other integer-coded enums,
                        // so an undefined number is kept and echoed as sent.
                        this._aspectRatio = (AspectRatio)e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.HPosition:
                        // Position offsets are stored as plain integers and returned as they were
                        // received.
                        this._horzPosition = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.VPosition:
                        this._vertPosition = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.ScalerEnabled:
                        // The scaler flag and the scaler coordinates are stored separately;
                        // setting one does not change the other.
                        this._scalerEnabled = e.Command.GetBoolValue();
                        break;

                    case ProjectorCommand.ScalerCoordinates:
                        // Scaler coordinates are kept as the raw string received, without parsing,
                        // and the reply sends the same text back. A null only gets replaced with
                        // the default coordinates on the next ResetDefaults.
                        this._scalerCoords = e.Command.GetStringValue();
                        break;

                    case ProjectorCommand.BlankingCoordinates:
                        // Blanking coordinates are, like the scaler coordinates, free text stored
                        // and echoed without parsing, separate from the four integer blanking
                        // margins.
                        this._blankingCoords = e.Command.GetStringValue();
                        break;

                    case ProjectorCommand.GeometryEngine:
                        // The geometry engine is cast from an integer to the Warp.GeometryEngine
                        // enum with no membership check.
                        this._geometryEngine = (Warp.GeometryEngine)e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.HKeyStone:
                        // Keystone and pin/barrel values are plain integers with no range check.
                        this._horzKeystone = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.VKeyStone:
                        this._vertKeystone = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.PinBarrel:
                        this._pinBarrel = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.Corner4ULX:
                        // Each corner is set one axis per packet. Point is a struct held directly
                        // in the field, so assigning X here changes the stored point in place and
                        // its Y keeps its earlier value.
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

                    case ProjectorCommand.Rotation:
                        // Rotation is a plain integer with no range check.
                        this._rotation = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.Enable3D:
                        // The 3D enable flag is stored independently of the other 3D settings;
                        // none of them check it.
                        this._3dEnable = e.Command.GetBoolValue();
                        break;

                    case ProjectorCommand.Format3D:
                        // Format3D is looked up through the parameter value table, and the
                        // Format3D reply indexes that same table with the enum's integer. The
                        // table order must therefore match the enum order, or the reply names a
                        // different entry than the one set.
                        this._3dFormat = (Format3D)e.Command.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.Format3D));
                        break;

                    case ProjectorCommand.FrameMultiplier3D:
                        // The frame multiplier is cast from an integer, unlike format and
                        // polarity, which go through value tables.
                        this._3dFrameMultiplier = (FrameMultiplier3D)e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.DarkTime3D:
                        // Dark time and sync offset are plain integers with no range check.
                        this._3dDarkTime = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.SynchOffset3D:
                        this._3dSynchOffset = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.SyncOutEnabled3D:
                        this._3dSyncOutEnable = e.Command.GetBoolValue();
                        break;

                    case ProjectorCommand.SyncOutPolarity3D:
                        // Both sync polarities share the SynchPolarity3D enum but each reads its
                        // own parameter value table, and the reply indexes the same table by the
                        // stored enum's integer.
                        this._3dSyncOutPolarity = (SynchPolarity3D)e.Command.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.SyncOutPolarity3D));
                        break;

                    case ProjectorCommand.SyncInEnabled3D:
                        this._3dSyncInEnable = e.Command.GetBoolValue();
                        break;

                    case ProjectorCommand.SyncInPolarity3D:
                        this._3dSyncInPolarity = (SynchPolarity3D)e.Command.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.SyncInPolarity3D));
                        break;

                    case ProjectorCommand.Dominance3D:
                        this._3dDominance = (Dominance3D)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.Dominance3D));
                        break;

                    case ProjectorCommand.LampPower:
                        // Lamp power is a plain integer; ResetDefaults sets it back to 100.
                        this._lampPower = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.Lamp1Hours:
                        // Lamp hours are kept as strings exactly as received, while start counts
                        // are integers. A set replaces the value Connect generated for the lamp.
                        this._lamp1Hours = e.Command.GetStringValue();
                        break;

                    case ProjectorCommand.Lamp2Hours:
                        this._lamp2Hours = e.Command.GetStringValue();
                        break;

                    case ProjectorCommand.Lamp3Hours:
                        this._lamp3Hours = e.Command.GetStringValue();
                        break;

                    case ProjectorCommand.Lamp4Hours:
                        this._lamp4Hours = e.Command.GetStringValue();
                        break;

                    case ProjectorCommand.Lamp1Starts:
                        // Start counts set here are replaced again on the next Connect, which
                        // zeroes them in ResetDefaults and then fills them by lamp count.
                        this._lamp1Starts = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.Lamp2Starts:
                        this._lamp2Starts = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.Lamp3Starts:
                        this._lamp3Starts = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.Lamp4Starts:
                        this._lamp4Starts = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.Lamp1Serial:
                        // A serial set here is overwritten again by a new random serial on the
                        // next Connect whenever the lamp count covers this lamp.
                        this._lamp1SerialNo = e.Command.GetStringValue();
                        break;

                    case ProjectorCommand.Lamp2Serial:
                        this._lamp2SerialNo = e.Command.GetStringValue();
                        break;

                    case ProjectorCommand.Lamp3Serial:
                        this._lamp3SerialNo = e.Command.GetStringValue();
                        break;

                    case ProjectorCommand.Lamp4Serial:
                        this._lamp4SerialNo = e.Command.GetStringValue();
                        break;

                    case ProjectorCommand.Orientation:
                        // Orientation and the input-format settings that follow are integer-coded
                        // enums cast with no membership check.
                        this._orientation = (Orientation)e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.DviBoostEq:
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

                    case ProjectorCommand.ComponentSyncType:
                        this._componentMode = (ComponentSyncType)e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.Stream3GSDI:
                        // The 3G-SDI stream is another integer cast to an enum without a
                        // membership check.
                        this._3gsdiStream = (Stream3GSDI)e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.SoftwareVersion:
                        // Identity strings can also be set by data packets. Because ResetDefaults
                        // only fills nulls, a value set this way survives later Connect calls.
                        this._swVersion = e.Command.GetStringValue();
                        break;

                    case ProjectorCommand.BoardID:
                        this._boardID = e.Command.GetStringValue();
                        break;

                    case ProjectorCommand.FirmwareVersion:
                        this._fwVersion = e.Command.GetStringValue();
                        break;

                    case ProjectorCommand.FactoryROMVersion:
                        this._romVersion = e.Command.GetStringValue();
                        break;

                    case ProjectorCommand.LensVersion:
                        this._lensVersion = e.Command.GetStringValue();
                        break;

                    case ProjectorCommand.BoardID3D:
                        // The 3D board and firmware strings can be set by packet on any model,
                        // whatever Is3DProjector returns.
                        this._boardID3d = e.Command.GetStringValue();
                        break;

                    case ProjectorCommand.FirmwareVersion3D:
                        this._fwVersion3d = e.Command.GetStringValue();
                        break;

                    case ProjectorCommand.SequenceVersion:
                        this._seqVersion = e.Command.GetStringValue();
                        break;

                    case ProjectorCommand.ModelName:
                        // Only the reported name changes; _modelID and the ModelID property keep
                        // the value Connect copied from ProjectorInformation.
                        this._modelName = e.Command.GetStringValue();
                        break;

                    case ProjectorCommand.Serial:
                        // Replaces the serial copied from ProjectorInformation at Connect, and
                        // SerialNo reports this value until the next Connect copies the original
                        // back.
                        this._serialNo = e.Command.GetStringValue();
                        break;
                        
                    case ProjectorCommand.RedDmd:
                        // The three DMD flags are independent bools; ResetDefaults turns all three
                        // back on.
                        this._redDMD = e.Command.GetBoolValue();
                        break;

                    case ProjectorCommand.GreenDmd:
                        this._greenDMD = e.Command.GetBoolValue();
                        break;

                    case ProjectorCommand.BlueDmd:
                        this._blueDMD = e.Command.GetBoolValue();
                        break;

                    case ProjectorCommand.CSCMatrix:
                        // Parses a comma-separated float list and copies exactly twelve values
                        // into the existing array, so the array returned by CscMatrix stays the
                        // same object. Values past the twelfth are ignored; fewer than twelve
                        // makes Array.Copy throw an ArgumentException.
                        Array.Copy(e.Command.GetFloatValues(','), this._cscMatrix, CSC_TABLE_SIZE);
                        break;

                    case ProjectorCommand.TODSetting:
                        // The first five comma-separated integers become global, red, green, blue
                        // and IR. Extra values are ignored, and fewer than five makes the indexing
                        // throw an IndexOutOfRangeException. Nothing is written to _todData here;
                        // a later TODPresetN packet copies these values into a row.
                        int[] todSetting = e.Command.GetIntegerValues(',');
                        this._todGlobal = todSetting[0];
                        this._todRed = todSetting[1];
                        this._todGreen = todSetting[2];
                        this._todBlue = todSetting[3];
                        this._todIR = todSetting[4];
                        break;

                    case ProjectorCommand.MCGDData:
                        float[] mcgdData = e.Command.GetFloatValues(',');
                        // Copies the smaller of the value count and eight. Three values update
                        // entries 0 to 2 and leave 3 to 7 as they were; twelve values fill all
                        // eight and drop the last four.
                        Array.Copy(mcgdData, this._mcgdData, System.Math.Min(mcgdData.Length, MCGD_TABLE_SIZE));
                        break;

                    case ProjectorCommand.TCGD1Data:
                        float[] tcgd1Data = e.Command.GetFloatValues(',');
                        // Only a full 14-value table is reordered: entries 6 and 7 trade places
                        // with 12 and 13. Input a0..a13 is therefore stored as a0..a5, a12, a13,
                        // a8..a11, a6, a7. Shorter lists are copied in their received order.
                        if(tcgd1Data.Length == TCGD_TABLE_SIZE) {
                            // temp and temp2 hold entries 12 and 13 so they are not lost when 6
                            // and 7 are written over them.
                            float temp = tcgd1Data[12];
                            float temp2 = tcgd1Data[13];
                            tcgd1Data[12] = tcgd1Data[6];
                            tcgd1Data[13] = tcgd1Data[7];
                            tcgd1Data[6] = temp;
                            tcgd1Data[7] = temp2;
                        }
                        // Copying at most fourteen values stops a longer list from overrunning the
                        // array; a short list updates only the leading entries.
                        Array.Copy(tcgd1Data, this._tcgd1Data, System.Math.Min(tcgd1Data.Length, TCGD_TABLE_SIZE));
                        break;

                    case ProjectorCommand.TCGD2Data:
                        float[] tcgd2Data = e.Command.GetFloatValues(',');
                        // Same swap of entries 6-7 with 12-13 as for the first table, applied only
                        // when exactly fourteen values arrive.
                        if(tcgd2Data.Length == TCGD_TABLE_SIZE) {
                            float temp = tcgd2Data[12];
                            float temp2 = tcgd2Data[13];
                            tcgd2Data[12] = tcgd2Data[6];
                            tcgd2Data[13] = tcgd2Data[7];
                            tcgd2Data[6] = temp;
                            tcgd2Data[7] = temp2;
                        }
                        // As with the first table, the copy is capped at fourteen entries and a
                        // short list leaves the trailing entries unchanged.
                        Array.Copy(tcgd2Data, this._tcgd2Data, System.Math.Min(tcgd2Data.Length, TCGD_TABLE_SIZE));
                        break;

                    case ProjectorCommand.Gamut:
                        // The gamut selection is cast from an integer; ResetDefaults returns it to
                        // Gamut.Peak.
                        this._gamutTable = (Gamut)e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.FormatterPattern:
                        // The formatter pattern is an integer-coded enum, separate from the test
                        // pattern stored above.
                        this._formatterPattern = (FormatterPattern)e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.Indentify:
                        // Only stores the flag; apart from the reply, nothing in this class reads
                        // it, and ResetDefaults leaves it as it is.
                        this._identify = e.Command.GetBoolValue();
                        break;

                    case ProjectorCommand.Freeze:
                        // Freeze is stored and echoed only; ResetDefaults does not clear it.
                        this._freeze = e.Command.GetBoolValue();
                        break;

                    case ProjectorCommand.InLetTemp:
                        // Keeps the text before the first '?' and parses it as an integer, so
                        // "27?" gives 27. With no '?' in the text, the whole text is
                        // parsed; if the leading part is
                        // not a number, int.Parse throws a FormatException.
                        string infoBuf = e.Command.GetStringValue();
                        this._inletTemp = int.Parse(infoBuf.Split('?')[0]);
                        break;

                    case ProjectorCommand.DMDTemp:
                        // Same parsing as the inlet temperature: "40?" stores 40, and text without
                        // '?' is parsed whole.
                        string infoBufd = e.Command.GetStringValue();
                        this._dmdTemp = int.Parse(infoBufd.Split('?')[0]);
                        break;

                    case ProjectorCommand.EdgeBlendLeft:
                        // The four plain edge-blend widths are independent integers with no range
                        // check.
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

                    case ProjectorCommand.EdgeBlendBLUBottom:
                        // Blue-reduction blend values are stored independently of the plain
                        // edge-blend widths above.
                        this._edgeBlendBluB = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.EdgeBlendBLUBottomLeft:
                        this._edgeBlendBluBL = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.EdgeBlendBLUBottomRight:
                        this._edgeBlendBluBR = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.EdgeBlendBLUUnBlended:
                        this._edgeBlendBluUnblended = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.EdgeBlendBLUMiddleLeft:
                        this._edgeBlendBluML = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.EdgeBlendBLUMiddleRight:
                        this._edgeBlendBluMR = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.EdgeBlendBLUTop:
                        this._edgeBlendBluT = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.EdgeBlendBLUTopLeft:
                        this._edgeBlendBluTL = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.EdgeBlendBLUTopRight:
                        this._edgeBlendBluTR = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.EdgeBlendBLUX1:
                        // The reduced-blend points are set one axis per packet, as with the corner
                        // points, so changing both X1 and Y1 takes two packets.
                        this._edgeBlendBluReducedTLXY1.X = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.EdgeBlendBLUY1:
                        this._edgeBlendBluReducedTLXY1.Y = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.EdgeBlendBLUX2:
                        this._edgeBlendBluReducedTRXY2.X = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.EdgeBlendBLUY2:
                        this._edgeBlendBluReducedTRXY2.Y = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.EdgeBlendBLUX3:
                        this._edgeBlendBluReducedBLXY3.X = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.EdgeBlendBLUY3:
                        this._edgeBlendBluReducedBLXY3.Y = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.EdgeBlendBLUX4:
                        this._edgeBlendBluReducedBRXY4.X = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.EdgeBlendBLUY4:
                        this._edgeBlendBluReducedBRXY4.Y = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.EdgeBlendBlending:
                        // The blending mode is cast from an integer and does not affect any stored
                        // blend width.
                        this._edgeBlendBlending = (EdgeBlendBlending)e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.Segmentation:
                        // Segmentation is a plain flag; ResetDefaults turns it off.
                        this._segmentation = e.Command.GetBoolValue();
                        break;

                    case ProjectorCommand.ArrayHeight:
                        // Array height, width and the H and V sets are stored independently, with
                        // no check that the sets lie within the array size.
                        this._arrayHeight = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.ArrayWidth:
                        this._arrayWidth = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.ArrayHSet:
                        this._arrayHSet = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.ArrayVSet:
                        this._arrayVSet = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.VGASamples:
                        // VGA samples and phase are plain integers with no range check.
                        this._vgaSamples = e.Command.GetIntegerValue();
                        break;
                        
                    case ProjectorCommand.VGAPhase:
                        this._vgaPhase = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.Overscan:
                        // Overscan is another integer-coded enum with no membership check.
                        this._overScan = (Overscan)e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.PipInput:
                        // The PIP input, mode, size and preset position are integer-coded enums,
                        // while the H and V positions below are plain integers.
                        this._pipInput = (PipInput)e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.PipMode:
                        this._pipMode = (PipMode)e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.PipSize:
                        this._pipSize = (PipSize)e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.PipPosition:
                        this._pipPosition = (PipPosition)e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.PipHPosition:
                        // PIP offsets are plain integers; ResetDefaults puts both back to 50.
                        this._pipHposition = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.PipVPosition:
                        this._pipVposition = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.SystemConfig:
                        // The system configuration is cast from an integer; ResetDefaults sets it
                        // to SystemConfig.PIP.
                        this._systemConfig = (SystemConfig)e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.Detail:
                        this._detail = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.LumaSharpness:
                        // Luma and chroma sharpness and the two noise-reduction commands store
                        // into _ltiLevel, _ctiLevel, _trnrLevel and _mnrLevel, which back
                        // LtiLevel, CtiLevel, TrnrLevel and MnrLevel.
                        this._ltiLevel = (LumaSharpness)e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.ChromaSharpness:
                        this._ctiLevel = (ChromaSharpness)e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.RecursiveNR:
                        this._trnrLevel = (RecursiveNR)e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.MosquitoNR:
                        this._mnrLevel = (MosquitoNR)e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.CCSEnabled:
                        // An integer becomes a bool, and only 1 turns it on, so 0, 2 and -1 all
                        // store false. The reply sends 1 or 0, so a set of 2 is answered with 0.
                        this._ccsEnabled = e.Command.GetIntegerValue() == 1;
                        break;

                    case ProjectorCommand.Latency:
                        // Latency is stored in _displayMode, which also backs the Latency
                        // property.
                        this._displayMode = (Latency)e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.SCurvePower:
                        // The s-curve power is stored as a plain int without being limited to a
                        // byte.
                        this._scurvePower = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.Lamp1Status:
                        // Lamp stages can be set by packet; ResetDefaults turns all four back to
                        // LampStage.Off.
                        this._lamp1Stage = (LampStage)e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.Lamp2Status:
                        this._lamp2Stage = (LampStage)e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.Lamp3Status:
                        this._lamp3Stage = (LampStage)e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.Lamp4Status:
                        this._lamp4Stage = (LampStage)e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.SizePosEnable:
                        // The size/position enable, scope and aspect lock are stored
                        // independently; the aspect lock does not adjust HSize or VSize.
                        this._sizeposEnable = e.Command.GetBoolValue();
                        break;

                    case ProjectorCommand.SizePosScope:
                        this._sizePosScope = (SizePosScope)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.SizePosScope));
                        break;

                    case ProjectorCommand.SizePosAspectLock:
                        this._sizePosAspectLock = e.Command.GetBoolValue();
                        break;

                    case ProjectorCommand.HSize:
                        // Sizes are stored as received; the aspect lock does not tie one size to
                        // the other.
                        this._horzSize = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.VSize:
                        this._vertSize = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.BlankingEnable:
                        // The blanking enable and the four margins are not touched by
                        // ResetDefaults, so they persist across Connect calls.
                        this._enableBlanking = e.Command.GetBoolValue();
                        break;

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

                    case ProjectorCommand.IRAddress:
                        // The IR address is a plain integer that ResetDefaults does not reset.
                        this._irAddress = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.CompensationMode:
                        // Compensation mode is cast from an integer here, but the reply sends the
                        // command value table entry at that integer instead of the number.
                        this._compensationMode = (CompensationMode)e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.Compensation:
                        this._compensation = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.Conditioning:
                        // Conditioning, like compensation, is not reset by ResetDefaults.
                        this._conditioning = e.Command.GetBoolValue();
                        break;

                    case ProjectorCommand.VerticalMode:
                        // Vertical mode goes through GetEnumValue with the command value table,
                        // and the reply indexes that same table with the stored enum.
                        this._verticalMode = (VerticalMode)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.VerticalMode));
                        break;

                    case ProjectorCommand.LanIP:
                        // Addresses and subnets are stored as the strings received, with no format
                        // check.
                        this._lanIP = e.Command.GetStringValue();
                        break;

                    case ProjectorCommand.LanSubnet:
                        this._lanSubnet = e.Command.GetStringValue();
                        break;

                    case ProjectorCommand.LanDHCP:
                        // The DHCP flags are stored apart from the addresses; setting one does not
                        // clear the other.
                        this._lanDHCP = e.Command.GetBoolValue();
                        break;

                    case ProjectorCommand.ControlIP:
                        this._controlIP = e.Command.GetStringValue();
                        break;

                    case ProjectorCommand.ControlSubnet:
                        this._controlSubnet = e.Command.GetStringValue();
                        break;

                    case ProjectorCommand.ControlDHCP:
                        this._controlDHCP = e.Command.GetBoolValue();
                        break;

                    case ProjectorCommand.VideoSoftwareVersion:
                        // The video board strings get their defaults from ResetDefaults only while
                        // null, so a value set here persists.
                        this._videoSoftwareVersion = e.Command.GetStringValue();
                        break;

                    case ProjectorCommand.VideoBoardId:
                        this._videoBoardId = e.Command.GetStringValue();
                        break;
                }
            }

            // determine echo/response
            switch (e.Command.Command) {
            // Reply phase: runs for every packet, data or query, and reads the field after the set
            // phase, so a set is answered with the value just stored. Each reply passes _mac as
            // its last argument, which stays null until Connect runs. e.Response is always
            // assigned before the base handler is raised at the end of the method.
            case ProjectorCommand.Input:
                e.Response = new DataPacket(e.Command.Command, this._input, this._mac);
                break;

            case ProjectorCommand.TestPattern:
                // Enum-backed settings are sent as their integer value, so the reply matches the
                // integer form the set phase reads.
                e.Response = new DataPacket(e.Command.Command, (int)this._testPattern, this._mac);
                break;

            case ProjectorCommand.Brightness:
                // Plain integer settings reply with the stored number unchanged, which after
                // ResetDefaults is 0 for most of them.
                e.Response = new DataPacket(e.Command.Command, this._brightness, this._mac);
                break;

            case ProjectorCommand.Contrast:
                e.Response = new DataPacket(e.Command.Command, this._contrast, this._mac);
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

            case ProjectorCommand.BlackLevelOffset:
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

            case ProjectorCommand.HPosition:
                e.Response = new DataPacket(e.Command.Command, this._horzPosition, this._mac);
                break;

            case ProjectorCommand.VPosition:
                e.Response = new DataPacket(e.Command.Command, this._vertPosition, this._mac);
                break;

            case ProjectorCommand.ScalerEnabled:
                // Bool settings are handed to DataPacket as bool. Power is the one bool sent as
                // lowercase text instead.
                e.Response = new DataPacket(e.Command.Command, this._scalerEnabled, this._mac);
                break;

            case ProjectorCommand.ScalerCoordinates:
                // String settings are sent exactly as stored, without reformatting.
                e.Response = new DataPacket(e.Command.Command, this._scalerCoords, this._mac);
                break;

            case ProjectorCommand.BlankingCoordinates:
                e.Response = new DataPacket(e.Command.Command, this._blankingCoords, this._mac);
                break;

            case ProjectorCommand.GeometryEngine:
                e.Response = new DataPacket(e.Command.Command, (int)this._geometryEngine, this._mac);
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

            case ProjectorCommand.Corner4ULX:
                // Corner replies send one axis at a time, mirroring the per-axis sets.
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

            case ProjectorCommand.Enable3D:
                // The 3D enable flag is answered directly, whatever Is3DProjector reports.
                e.Response = new DataPacket(e.Command.Command, this._3dEnable, this._mac);
                break;

            case ProjectorCommand.Format3D:
                // The stored enum's integer indexes the parameter table, so a value of 2 sends the
                // table's third entry. A value past the end of the table throws an
                // IndexOutOfRangeException.
                string[] format3DTable = ProjectorParameters.GetParameterValues(ProjectorCommand.Format3D);
                e.Response = new DataPacket(e.Command.Command, format3DTable[(int)this._3dFormat], this._mac);
                break;
            
            case ProjectorCommand.FrameMultiplier3D:
                e.Response = new DataPacket(e.Command.Command, (int)this._3dFrameMultiplier, this._mac);
                break;

            case ProjectorCommand.DarkTime3D:
                e.Response = new DataPacket(e.Command.Command, this._3dDarkTime, this._mac);
                break;

            case ProjectorCommand.SynchOffset3D:
                e.Response = new DataPacket(e.Command.Command, this._3dSynchOffset, this._mac);
                break;

            case ProjectorCommand.SyncOutEnabled3D:
                e.Response = new DataPacket(e.Command.Command, this._3dSyncOutEnable, this._mac);
                break;

            case ProjectorCommand.SyncOutPolarity3D:
                // The out polarity reply indexes the parameter table by the stored enum's integer,
                // the same table the set phase searched.
                string[] syncOutTable = ProjectorParameters.GetParameterValues(ProjectorCommand.SyncOutPolarity3D);
                e.Response = new DataPacket(e.Command.Command, syncOutTable[(int)this._3dSyncOutPolarity], this._mac);
                break;

            case ProjectorCommand.SyncInEnabled3D:
                e.Response = new DataPacket(e.Command.Command, this._3dSyncInEnable, this._mac);
                break;

            case ProjectorCommand.SyncInPolarity3D:
                // The in polarity reply uses its own parameter table, indexed the same way.
                string[] syncInTable = ProjectorParameters.GetParameterValues(ProjectorCommand.SyncInPolarity3D);
                e.Response = new DataPacket(e.Command.Command, syncInTable[(int)this._3dSyncInPolarity], this._mac);
                break;

            case ProjectorCommand.Dominance3D:
                // Dominance is answered with the parameter table entry at the stored enum's
                // integer.
                string[] dominance3DTable = ProjectorParameters.GetParameterValues(ProjectorCommand.Dominance3D);
                e.Response = new DataPacket(e.Command.Command, dominance3DTable[(int)this._3dDominance], this._mac);
                break;

            case ProjectorCommand.LampMode:
                // This case also calls UpdateProjectorStatus, so a plain LampMode query refreshes
                // the status too, not only a set.
                e.Response = new DataPacket(e.Command.Command, this._lampMode, this._mac);
                this.UpdateProjectorStatus(this._power, this._pictureMute, this._lampMode);
                break;

            case ProjectorCommand.LampPower:
                // Lamp power replies with the stored integer; ResetDefaults sets it to 100.
                e.Response = new DataPacket(e.Command.Command, this._lampPower, this._mac);
                break;

            case ProjectorCommand.Orientation:
                e.Response = new DataPacket(e.Command.Command, (int)this._orientation, this._mac);
                break;

            case ProjectorCommand.DviBoostEq:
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

            case ProjectorCommand.ComponentSyncType:
                e.Response = new DataPacket(e.Command.Command, (int)this._componentMode, this._mac);
                break;

            case ProjectorCommand.Stream3GSDI:
                e.Response = new DataPacket(e.Command.Command, (int)this._3gsdiStream, this._mac);
                break;

            case ProjectorCommand.Shutter:
                // The shutter state comes from _pictureMute, the same field the Shutter property
                // reads and writes.
                e.Response = new DataPacket(e.Command.Command, this._pictureMute, this._mac);
                break;

            case ProjectorCommand.Power:
                // bool.ToString gives "True" or "False", and ToLowerInvariant turns that into
                // "true" or "false", so power is sent as text rather than as a bool.
                e.Response = new DataPacket(e.Command.Command, this._power.ToString().ToLowerInvariant(), this._mac);
                break;

            case ProjectorCommand.RedDmd:
                e.Response = new DataPacket(e.Command.Command, this._redDMD, this._mac);
                break;

            case ProjectorCommand.GreenDmd:
                e.Response = new DataPacket(e.Command.Command, this._greenDMD, this._mac);
                break;

            case ProjectorCommand.BlueDmd:
                e.Response = new DataPacket(e.Command.Command, this._blueDMD, this._mac);
                break;

            case ProjectorCommand.Gamut:
                // Gamut and formatter pattern reply as integers, like the other enums.
                e.Response = new DataPacket(e.Command.Command, (int)this._gamutTable, this._mac);
                break;

            case ProjectorCommand.FormatterPattern:
                e.Response = new DataPacket(e.Command.Command, (int)this._formatterPattern, this._mac);
                break;

            case ProjectorCommand.Indentify:
                e.Response = new DataPacket(e.Command.Command, this._identify, this._mac);
                break;

            case ProjectorCommand.Freeze:
                e.Response = new DataPacket(e.Command.Command, this._freeze, this._mac);
                break;

            case ProjectorCommand.SoftwareVersion:
                // ResetDefaults replaces null identity strings with empty ones, so after Connect a
                // field never set replies with an empty string rather than null.
                e.Response = new DataPacket(e.Command.Command, this._swVersion, this._mac);
                break;

            case ProjectorCommand.BoardID:
                e.Response = new DataPacket(e.Command.Command, this._boardID, this._mac);
                break;

            case ProjectorCommand.FirmwareVersion:
                e.Response = new DataPacket(e.Command.Command, this._fwVersion, this._mac);
                break;

            case ProjectorCommand.FactoryROMVersion:
                e.Response = new DataPacket(e.Command.Command, this._romVersion, this._mac);
                break;

            case ProjectorCommand.LensVersion:
                e.Response = new DataPacket(e.Command.Command, this._lensVersion, this._mac);
                break;

            case ProjectorCommand.BoardID3D:
                e.Response = new DataPacket(e.Command.Command, this._boardID3d, this._mac);
                break;

            case ProjectorCommand.FirmwareVersion3D:
                e.Response = new DataPacket(e.Command.Command, this._fwVersion3d, this._mac);
                break;

            case ProjectorCommand.SequenceVersion:
                e.Response = new DataPacket(e.Command.Command, this._seqVersion, this._mac);
                break;

            case ProjectorCommand.ModelName:
                // Replies with the current name, which a ModelName packet may have changed since
                // Connect.
                e.Response = new DataPacket(e.Command.Command, this._modelName, this._mac);
                break;

            case ProjectorCommand.Serial:
                // The serial reply carries whatever Connect copied in, or the last Serial packet.
                e.Response = new DataPacket(e.Command.Command, this._serialNo, this._mac);
                break;

            case ProjectorCommand.Lamp1Serial:
                // Lamp serials that Connect did not fill reply with whatever the field already
                // held, which is an empty string after the first Connect.
                e.Response = new DataPacket(e.Command.Command, this._lamp1SerialNo, this._mac);
                break;

            case ProjectorCommand.Lamp2Serial:
                e.Response = new DataPacket(e.Command.Command, this._lamp2SerialNo, this._mac);
                break;

            case ProjectorCommand.Lamp3Serial:
                e.Response = new DataPacket(e.Command.Command, this._lamp3SerialNo, this._mac);
                break;

            case ProjectorCommand.Lamp4Serial:
                e.Response = new DataPacket(e.Command.Command, this._lamp4SerialNo, this._mac);
                break;

            case ProjectorCommand.Lamp1Hours:
                // Hours are sent back as the stored string, such as "10" after Connect for a
                // one-lamp projector.
                e.Response = new DataPacket(e.Command.Command, this._lamp1Hours, this._mac);
                break;

            case ProjectorCommand.Lamp2Hours:
                e.Response = new DataPacket(e.Command.Command, this._lamp2Hours, this._mac);
                break;

            case ProjectorCommand.Lamp3Hours:
                e.Response = new DataPacket(e.Command.Command, this._lamp3Hours, this._mac);
                break;

            case ProjectorCommand.Lamp4Hours:
                e.Response = new DataPacket(e.Command.Command, this._lamp4Hours, this._mac);
                break;

            case ProjectorCommand.Lamp1Starts:
                // Start counts reply as integers, such as 11 for the only lamp of a one-lamp
                // projector after Connect.
                e.Response = new DataPacket(e.Command.Command, this._lamp1Starts, this._mac);
                break;

            case ProjectorCommand.Lamp2Starts:
                e.Response = new DataPacket(e.Command.Command, this._lamp2Starts, this._mac);
                break;

            case ProjectorCommand.Lamp3Starts:
                e.Response = new DataPacket(e.Command.Command, this._lamp3Starts, this._mac);
                break;

            case ProjectorCommand.Lamp4Starts:
                e.Response = new DataPacket(e.Command.Command, this._lamp4Starts, this._mac);
                break;

            case ProjectorCommand.InLetTemp:
                // Temperatures reply as integers, not in the "n?" text form that InLetTemp and
                // DMDTemp sets were parsed from.
                e.Response = new DataPacket(e.Command.Command, this._inletTemp, this._mac);
                break;

            case ProjectorCommand.DMDTemp:
                e.Response = new DataPacket(e.Command.Command, this._dmdTemp, this._mac);
                break;

            case ProjectorCommand.EdgeBlendLeft:
                // The edge-blend width replies send the stored integers, each reset to 0 by
                // ResetDefaults.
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

            case ProjectorCommand.EdgeBlendBLUBottom:
                // The blue-reduction blend values reply as the stored integers, independent of the
                // plain widths.
                e.Response = new DataPacket(e.Command.Command, this._edgeBlendBluB, this._mac);
                break;

            case ProjectorCommand.EdgeBlendBLUBottomLeft:
                e.Response = new DataPacket(e.Command.Command, this._edgeBlendBluBL, this._mac);
                break;

            case ProjectorCommand.EdgeBlendBLUBottomRight:
                e.Response = new DataPacket(e.Command.Command, this._edgeBlendBluBR, this._mac);
                break;

            case ProjectorCommand.EdgeBlendBLUUnBlended:
                e.Response = new DataPacket(e.Command.Command, this._edgeBlendBluUnblended, this._mac);
                break;

            case ProjectorCommand.EdgeBlendBLUMiddleLeft:
                e.Response = new DataPacket(e.Command.Command, this._edgeBlendBluML, this._mac);
                break;

            case ProjectorCommand.EdgeBlendBLUMiddleRight:
                e.Response = new DataPacket(e.Command.Command, this._edgeBlendBluMR, this._mac);
                break;

            case ProjectorCommand.EdgeBlendBLUTop:
                e.Response = new DataPacket(e.Command.Command, this._edgeBlendBluT, this._mac);
                break;

            case ProjectorCommand.EdgeBlendBLUTopLeft:
                e.Response = new DataPacket(e.Command.Command, this._edgeBlendBluTL, this._mac);
                break;

            case ProjectorCommand.EdgeBlendBLUTopRight:
                e.Response = new DataPacket(e.Command.Command, this._edgeBlendBluTR, this._mac);
                break;

            case ProjectorCommand.EdgeBlendBLUX1:
                // Reduced-blend point replies send one axis each, matching the per-axis sets.
                e.Response = new DataPacket(e.Command.Command, this._edgeBlendBluReducedTLXY1.X, this._mac);
                break;

            case ProjectorCommand.EdgeBlendBLUY1:
                e.Response = new DataPacket(e.Command.Command, this._edgeBlendBluReducedTLXY1.Y, this._mac);
                break;

            case ProjectorCommand.EdgeBlendBLUX2:
                e.Response = new DataPacket(e.Command.Command, this._edgeBlendBluReducedTRXY2.X, this._mac);
                break;

            case ProjectorCommand.EdgeBlendBLUY2:
                e.Response = new DataPacket(e.Command.Command, this._edgeBlendBluReducedTRXY2.Y, this._mac);
                break;

            case ProjectorCommand.EdgeBlendBLUX3:
                e.Response = new DataPacket(e.Command.Command, this._edgeBlendBluReducedBLXY3.X, this._mac);
                break;

            case ProjectorCommand.EdgeBlendBLUY3:
                e.Response = new DataPacket(e.Command.Command, this._edgeBlendBluReducedBLXY3.Y, this._mac);
                break;

            case ProjectorCommand.EdgeBlendBLUX4:
                e.Response = new DataPacket(e.Command.Command, this._edgeBlendBluReducedBRXY4.X, this._mac);
                break;

            case ProjectorCommand.EdgeBlendBLUY4:
                e.Response = new DataPacket(e.Command.Command, this._edgeBlendBluReducedBRXY4.Y, this._mac);
                break;

            case ProjectorCommand.EdgeBlendBlending:
                // The blending mode replies as its integer.
                e.Response = new DataPacket(e.Command.Command, (int)this._edgeBlendBlending, this._mac);
                break;

            case ProjectorCommand.Segmentation:
                e.Response = new DataPacket(e.Command.Command, this._segmentation, this._mac);
                break;

            case ProjectorCommand.ArrayHeight:
                // The array size replies with the stored integers, 1 by 1 after ResetDefaults.
                e.Response = new DataPacket(e.Command.Command, this._arrayHeight, this._mac);
                break;

            case ProjectorCommand.ArrayWidth:
                e.Response = new DataPacket(e.Command.Command, this._arrayWidth, this._mac);
                break;

            case ProjectorCommand.ArrayHSet:
                e.Response = new DataPacket(e.Command.Command, this._arrayHSet, this._mac);
                break;

            case ProjectorCommand.ArrayVSet:
                e.Response = new DataPacket(e.Command.Command, this._arrayVSet, this._mac);
                break;

            case ProjectorCommand.VGASamples:
                // VGA samples and phase reply as the stored integers.
                e.Response = new DataPacket(e.Command.Command, this._vgaSamples, this._mac);
                break;

            case ProjectorCommand.VGAPhase:
                e.Response = new DataPacket(e.Command.Command, this._vgaPhase, this._mac);
                break;

            case ProjectorCommand.Overscan:
                // Overscan and the PIP enums reply as their integers.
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

            case ProjectorCommand.PipPosition:
                e.Response = new DataPacket(e.Command.Command, (int)this._pipPosition, this._mac);
                break;

            case ProjectorCommand.PipHPosition:
                // PIP offsets reply as plain integers, 50 after ResetDefaults.
                e.Response = new DataPacket(e.Command.Command, this._pipHposition, this._mac);
                break;

            case ProjectorCommand.PipVPosition:
                e.Response = new DataPacket(e.Command.Command, this._pipVposition, this._mac);
                break;

            case ProjectorCommand.SystemConfig:
                // The system configuration replies as its integer.
                e.Response = new DataPacket(e.Command.Command, (int)this._systemConfig, this._mac);
                break;

            case ProjectorCommand.Detail:
                // Detail and s-curve power reply as plain integers.
                e.Response = new DataPacket(e.Command.Command, this._detail, this._mac);
                break;

            case ProjectorCommand.LumaSharpness:
                // The sharpness and noise-reduction levels reply as their integers.
                e.Response = new DataPacket(e.Command.Command, (int)this._ltiLevel, this._mac);
                break;

            case ProjectorCommand.ChromaSharpness:
                e.Response = new DataPacket(e.Command.Command, (int)this._ctiLevel, this._mac);
                break;

            case ProjectorCommand.RecursiveNR:
                e.Response = new DataPacket(e.Command.Command, (int)this._trnrLevel, this._mac);
                break;

            case ProjectorCommand.MosquitoNR:
                e.Response = new DataPacket(e.Command.Command, (int)this._mnrLevel, this._mac);
                break;

            case ProjectorCommand.CCSEnabled:
                // Converts the bool back to 1 or 0, the same form the set phase reads.
                e.Response = new DataPacket(e.Command.Command, this._ccsEnabled ? 1 : 0, this._mac);
                break;

            case ProjectorCommand.Latency:
                // Latency is answered from _displayMode as an integer.
                e.Response = new DataPacket(e.Command.Command, (int)this._displayMode, this._mac);
                break;

            case ProjectorCommand.SCurvePower:
                e.Response = new DataPacket(e.Command.Command, this._scurvePower, this._mac);
                break;

            case ProjectorCommand.SizePosEnable:
                // The size/position enable and aspect lock are answered as bools.
                e.Response = new DataPacket(e.Command.Command, this._sizeposEnable, this._mac);
                break;

            case ProjectorCommand.SizePosScope:
                // The set phase maps the text through the command value table, and the reply
                // sends the table entry at that index.
                string[] sizeposScopeTable = ProjectorParameters.GetCommandValues(e.Command.Command);
                e.Response = new DataPacket(e.Command.Command, sizeposScopeTable[(int)this._sizePosScope], this._mac);
                break;

            case ProjectorCommand.SizePosAspectLock:
                e.Response = new DataPacket(e.Command.Command, this._sizePosAspectLock, this._mac);
                break;

            case ProjectorCommand.HSize:
                // Sizes reply as plain integers, 100 after ResetDefaults.
                e.Response = new DataPacket(e.Command.Command, this._horzSize, this._mac);
                break;

            case ProjectorCommand.VSize:
                e.Response = new DataPacket(e.Command.Command, this._vertSize, this._mac);
                break;

            case ProjectorCommand.BlankingEnable:
                // Blanking values reply as stored; ResetDefaults never changes them.
                e.Response = new DataPacket(e.Command.Command, this._enableBlanking, this._mac);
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

            case ProjectorCommand.IRAddress:
                // The IR address replies as the stored integer.
                e.Response = new DataPacket(e.Command.Command, this._irAddress, this._mac);
                break;

            case ProjectorCommand.CompensationMode:
                string[] compModeTable = ProjectorParameters.GetCommandValues(e.Command.Command);
                // Like size/position scope, the reply names the command value table entry at the
                // stored enum's integer, and a value past the table end throws an
                // IndexOutOfRangeException.
                e.Response = new DataPacket(e.Command.Command, compModeTable[(int)this._compensationMode], this._mac);
                break;

            case ProjectorCommand.Compensation:
                // Compensation and conditioning reply as stored.
                e.Response = new DataPacket(e.Command.Command, this._compensation, this._mac);
                break;

            case ProjectorCommand.Conditioning:
                e.Response = new DataPacket(e.Command.Command, this._conditioning, this._mac);
                break;

            case ProjectorCommand.VerticalMode:
                string[] vModeTable = ProjectorParameters.GetCommandValues(e.Command.Command);
                // Answers with the command value table entry for the stored vertical mode.
                e.Response = new DataPacket(e.Command.Command, vModeTable[(int)this._verticalMode], this._mac);
                break;

            case ProjectorCommand.Lamp1Status:
                // Lamp stages reply as integers, LampStage.Off after ResetDefaults.
                e.Response = new DataPacket(e.Command.Command, (int)this._lamp1Stage, this._mac);
                break;

            case ProjectorCommand.Lamp2Status:
                e.Response = new DataPacket(e.Command.Command, (int)this._lamp2Stage, this._mac);
                break;

            case ProjectorCommand.Lamp3Status:
                e.Response = new DataPacket(e.Command.Command, (int)this._lamp3Stage, this._mac);
                break;

            case ProjectorCommand.Lamp4Status:
                e.Response = new DataPacket(e.Command.Command, (int)this._lamp4Stage, this._mac);
                break;

            case ProjectorCommand.LanIP:
                // Network strings are sent back as stored, starting from the constructor values.
                e.Response = new DataPacket(e.Command.Command, this._lanIP, this._mac);
                break;

            case ProjectorCommand.LanSubnet:
                e.Response = new DataPacket(e.Command.Command, this._lanSubnet, this._mac);
                break;

            case ProjectorCommand.LanDHCP:
                // DHCP flags reply as bools.
                e.Response = new DataPacket(e.Command.Command, this._lanDHCP, this._mac);
                break;

            case ProjectorCommand.ControlIP:
                e.Response = new DataPacket(e.Command.Command, this._controlIP, this._mac);
                break;

            case ProjectorCommand.ControlSubnet:
                e.Response = new DataPacket(e.Command.Command, this._controlSubnet, this._mac);
                break;

            case ProjectorCommand.ControlDHCP:
                e.Response = new DataPacket(e.Command.Command, this._controlDHCP, this._mac);
                break;

            case ProjectorCommand.TODSetting:
                // Builds "global,red,green,blue,IR" from the five working fields. The G format on
                // an int prints plain digits, so values 10, 20, 30, 40 and 50 give
                // "10,20,30,40,50".
                string preset = string.Format("{0:G},{1:G},{2:G},{3:G},{4:G}", this._todGlobal, this._todRed, this._todGreen, this._todBlue, this._todIR);
                e.Response = new DataPacket(e.Command.Command, preset, this._mac);
                break;

            // Each TODPresetN case answers a query with row N-1 of _todData in the TODSetting
            // text form. Any other packet copies the five working TOD values into that row and
            // gets an acknowledgement with no value, so a query returns the values last saved to
            // the preset.
            case ProjectorCommand.TODPreset1:
                // get requested
                if(e.Command.IsGetData) {
                    // create get data response
                    string presetRead = string.Format("{0:G},{1:G},{2:G},{3:G},{4:G}", this._todData[0, 0], this._todData[0, 1], this._todData[0, 2], this._todData[0, 3], this._todData[0, 4]);
                    // The reply text has the same layout as the TODSetting reply, read from the
                    // preset row instead of the working fields.
                    e.Response = new DataPacket(e.Command.Command, presetRead, this._mac);
                }
                else {
                    // store setting from first data packet
                    this._todData[0, 0] = this._todGlobal;
                    this._todData[0, 1] = this._todRed;
                    this._todData[0, 2] = this._todGreen;
                    this._todData[0, 3] = this._todBlue;
                    this._todData[0, 4] = this._todIR;
                    // set response
                    e.Response = new DataPacket(e.Command.Command, this._mac);
                }
                break;

            // Same as TODPreset1, using row 1 of _todData.
            case ProjectorCommand.TODPreset2:
                // get requested
                if(e.Command.IsGetData) {
                    // create get data response
                    string presetRead = string.Format("{0:G},{1:G},{2:G},{3:G},{4:G}", this._todData[1, 0], this._todData[1, 1], this._todData[1, 2], this._todData[1, 3], this._todData[1, 4]);
                    e.Response = new DataPacket(e.Command.Command, presetRead, this._mac);
                }
                else {
                    // store setting from first data packet
                    this._todData[1, 0] = this._todGlobal;
                    this._todData[1, 1] = this._todRed;
                    this._todData[1, 2] = this._todGreen;
                    this._todData[1, 3] = this._todBlue;
                    this._todData[1, 4] = this._todIR;
                    // set response
                    e.Response = new DataPacket(e.Command.Command, this._mac);
                }
                break;

            // Same as TODPreset1, using row 2 of _todData.
            case ProjectorCommand.TODPreset3:
                // get requested
                if(e.Command.IsGetData) {
                    // create get data response
                    string presetRead = string.Format("{0:G},{1:G},{2:G},{3:G},{4:G}", this._todData[2, 0], this._todData[2, 1], this._todData[2, 2], this._todData[2, 3], this._todData[2, 4]);
                    e.Response = new DataPacket(e.Command.Command, presetRead, this._mac);
                }
                else {
                    // store setting from first data packet
                    this._todData[2, 0] = this._todGlobal;
                    this._todData[2, 1] = this._todRed;
                    this._todData[2, 2] = this._todGreen;
                    this._todData[2, 3] = this._todBlue;
                    this._todData[2, 4] = this._todIR;
                    // set response
                    e.Response = new DataPacket(e.Command.Command, this._mac);
                }
                break;
                
            // Same as TODPreset1, using row 3 of _todData.
            case ProjectorCommand.TODPreset4:
                // get requested
                if(e.Command.IsGetData) {
                    // create get data response
                    string presetRead = string.Format("{0:G},{1:G},{2:G},{3:G},{4:G}", this._todData[3, 0], this._todData[3, 1], this._todData[3, 2], this._todData[3, 3], this._todData[3, 4]);
                    e.Response = new DataPacket(e.Command.Command, presetRead, this._mac);
                }
                else {
                    // store setting from first data packet
                    this._todData[3, 0] = this._todGlobal;
                    this._todData[3, 1] = this._todRed;
                    this._todData[3, 2] = this._todGreen;
                    this._todData[3, 3] = this._todBlue;
                    this._todData[3, 4] = this._todIR;
                    // set response
                    e.Response = new DataPacket(e.Command.Command, this._mac);
                }
                break;

            // Same as TODPreset1, using row 4 of _todData.
            case ProjectorCommand.TODPreset5:
                // get requested
                if(e.Command.IsGetData) {
                    // create get data response
                    string presetRead = string.Format("{0:G},{1:G},{2:G},{3:G},{4:G}", this._todData[4, 0], this._todData[4, 1], this._todData[4, 2], this._todData[4, 3], this._todData[4, 4]);
                    e.Response = new DataPacket(e.Command.Command, presetRead, this._mac);
                }
                else {
                    // store setting from first data packet
                    this._todData[4, 0] = this._todGlobal;
                    this._todData[4, 1] = this._todRed;
                    this._todData[4, 2] = this._todGreen;
                    this._todData[4, 3] = this._todBlue;
                    this._todData[4, 4] = this._todIR;
                    // set response
                    e.Response = new DataPacket(e.Command.Command, this._mac);
                }
                break;

            // Same as TODPreset1, using row 5 of _todData.
            case ProjectorCommand.TODPreset6:
                // get requested
                if(e.Command.IsGetData) {
                    // create get data response
                    string presetRead = string.Format("{0:G},{1:G},{2:G},{3:G},{4:G}", this._todData[5, 0], this._todData[5, 1], this._todData[5, 2], this._todData[5, 3], this._todData[5, 4]);
                    e.Response = new DataPacket(e.Command.Command, presetRead, this._mac);
                }
                else {
                    // store setting from first data packet
                    this._todData[5, 0] = this._todGlobal;
                    this._todData[5, 1] = this._todRed;
                    this._todData[5, 2] = this._todGreen;
                    this._todData[5, 3] = this._todBlue;
                    this._todData[5, 4] = this._todIR;
                    // set response
                    e.Response = new DataPacket(e.Command.Command, this._mac);
                }
                break;

            // Same as TODPreset1, using row 6 of _todData.
            case ProjectorCommand.TODPreset7:
                // get requested
                if(e.Command.IsGetData) {
                    // create get data response
                    string presetRead = string.Format("{0:G},{1:G},{2:G},{3:G},{4:G}", this._todData[6, 0], this._todData[6, 1], this._todData[6, 2], this._todData[6, 3], this._todData[6, 4]);
                    e.Response = new DataPacket(e.Command.Command, presetRead, this._mac);
                }
                else {
                    // store setting from first data packet
                    this._todData[6, 0] = this._todGlobal;
                    this._todData[6, 1] = this._todRed;
                    this._todData[6, 2] = this._todGreen;
                    this._todData[6, 3] = this._todBlue;
                    this._todData[6, 4] = this._todIR;
                    // set response
                    e.Response = new DataPacket(e.Command.Command, this._mac);
                }
                break;

            // Same as TODPreset1, using row 7 of _todData.
            case ProjectorCommand.TODPreset8:
                // get requested
                if(e.Command.IsGetData) {
                    // create get data response
                    string presetRead = string.Format("{0:G},{1:G},{2:G},{3:G},{4:G}", this._todData[7, 0], this._todData[7, 1], this._todData[7, 2], this._todData[7, 3], this._todData[7, 4]);
                    e.Response = new DataPacket(e.Command.Command, presetRead, this._mac);
                }
                else {
                    // store setting from first data packet
                    this._todData[7, 0] = this._todGlobal;
                    this._todData[7, 1] = this._todRed;
                    this._todData[7, 2] = this._todGreen;
                    this._todData[7, 3] = this._todBlue;
                    this._todData[7, 4] = this._todIR;
                    // set response
                    e.Response = new DataPacket(e.Command.Command, this._mac);
                }
                break;

            // Same as TODPreset1, using row 8 of _todData.
            case ProjectorCommand.TODPreset9:
                // get requested
                if(e.Command.IsGetData) {
                    // create get data response
                    string presetRead = string.Format("{0:G},{1:G},{2:G},{3:G},{4:G}", this._todData[8, 0], this._todData[8, 1], this._todData[8, 2], this._todData[8, 3], this._todData[8, 4]);
                    e.Response = new DataPacket(e.Command.Command, presetRead, this._mac);
                }
                else {
                    // store setting from first data packet
                    this._todData[8, 0] = this._todGlobal;
                    this._todData[8, 1] = this._todRed;
                    this._todData[8, 2] = this._todGreen;
                    this._todData[8, 3] = this._todBlue;
                    this._todData[8, 4] = this._todIR;
                    // set response
                    e.Response = new DataPacket(e.Command.Command, this._mac);
                }
                break;

            // TODPreset10 fills row 9, the last row that TOD_PRESETS allows.
            case ProjectorCommand.TODPreset10:
                // get requested
                if(e.Command.IsGetData) {
                    // create get data response
                    string presetRead = string.Format("{0:G},{1:G},{2:G},{3:G},{4:G}", this._todData[9, 0], this._todData[9, 1], this._todData[9, 2], this._todData[9, 3], this._todData[9, 4]);
                    e.Response = new DataPacket(e.Command.Command, presetRead, this._mac);
                }
                else {
                    // store setting from first data packet
                    this._todData[9, 0] = this._todGlobal;
                    this._todData[9, 1] = this._todRed;
                    this._todData[9, 2] = this._todGreen;
                    this._todData[9, 3] = this._todBlue;
                    this._todData[9, 4] = this._todIR;
                    // set response
                    e.Response = new DataPacket(e.Command.Command, this._mac);
                }
                break;

            case ProjectorCommand.UserData:
                // echo response
                e.Response = new DataPacket(e.Command.Command, e.Command.Value, this._mac);
                break;

            case ProjectorCommand.CSCMatrix:
                // Formats all twelve entries with four decimals, comma separated, so 1 becomes
                // 1.0000 and 0.25 becomes 0.2500.
                string strCSCMatrix = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F4},{1:F4},{2:F4},{3:F4},{4:F4},{5:F4},{6:F4},{7:F4},{8:F4},{9:F4},{10:F4},{11:F4}", 
                                    _cscMatrix[0], _cscMatrix[1], _cscMatrix[2], _cscMatrix[3], _cscMatrix[4], _cscMatrix[5], 
                                    _cscMatrix[6], _cscMatrix[7], _cscMatrix[8], _cscMatrix[9], _cscMatrix[10], _cscMatrix[11]);
                e.Response = new DataPacket(e.Command.Command, strCSCMatrix, this._mac);
                break;

            case ProjectorCommand.MCGDData:
                // The F3 format prints three decimals, so 0.5 becomes 0.500. All eight MCGD
                // entries are always sent.
                string strMCGD = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}", 
                                _mcgdData[0], _mcgdData[1], _mcgdData[2], _mcgdData[3], _mcgdData[4], _mcgdData[5], _mcgdData[6], _mcgdData[7]);
                e.Response = new DataPacket(e.Command.Command, strMCGD, this._mac);
                break;

            case ProjectorCommand.TCGD1Data:
                // Only entries 0 to 7 are sent. After a full fourteen-value set, entries 6 and 7
                // hold the values received at positions 12 and 13.
                string strTCGD1 = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}", 
                                _tcgd1Data[0], _tcgd1Data[1], _tcgd1Data[2], _tcgd1Data[3], _tcgd1Data[4], _tcgd1Data[5], _tcgd1Data[6], _tcgd1Data[7]);
                e.Response = new DataPacket(e.Command.Command, strTCGD1, this._mac);
                break;

            case ProjectorCommand.TCGD2Data:
                // The second table is sent the same way, entries 0 to 7 only, in the stored order.
                string strTCGD2 = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}", 
                                _tcgd2Data[0], _tcgd2Data[1], _tcgd2Data[2], _tcgd2Data[3], _tcgd2Data[4], _tcgd2Data[5], _tcgd2Data[6], _tcgd2Data[7]);
                e.Response = new DataPacket(e.Command.Command, strTCGD2, this._mac);
                break;

            case ProjectorCommand.VideoSoftwareVersion:
                // The video board strings are answered as stored, defaulted by ResetDefaults while
                // null.
                e.Response = new DataPacket(e.Command.Command, this._videoSoftwareVersion, this._mac);
                break;

            case ProjectorCommand.VideoBoardId:
                e.Response = new DataPacket(e.Command.Command, this._videoBoardId, this._mac);
                break;

            // Lens, nudge, calibration, save/recall, auto VGA and factory reset change no state
            // here. They are acknowledged with a packet that carries no value.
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
                e.Response = new DataPacket(e.Command.Command, this._mac);
                break;

            default:
                // Any command without a case in this switch is answered with "Unknown command" and
                // flagged PacketError.Invalid. A command added to the set phase therefore needs a
                // reply case here too.
                e.Response = new DataPacket(e.Command.Command, "Unknown command", this._mac);
                e.Response.SetPacketError(DataPacket.PacketError.Invalid);
                break;
            }

            // raise base event
            base.OnCommandReceived(sender, e);
        }

        /// <summary>
        /// Connects to the simulated projector.
        /// </summary>
        /// <param name="projectorInfo">Projector information.</param>
        /// <returns>True is connection successful.</returns>
        public override bool Connect(ProjectorInformation projectorInfo) {
            // base class
            base.Connect(projectorInfo);

            // set defaults
            if (this.IsConnected) {
                // The base Connect result is not checked; defaults are applied only when
                // IsConnected is true afterwards. ResetDefaults runs first because it zeroes the
                // lamp start counts that the LampCount switch below then fills.
                this.ResetDefaults();

                // Every reply packet carries _mac, so replies use the MAC from the
                // ProjectorInformation given here.
                this._mac = projectorInfo.MAC;
                // The model name is the ModelID enum's ToString text. A ModelName packet can later
                // change the name, but _modelID keeps this value.
                this._modelName = projectorInfo.ModelID.ToString();
                this._modelID = projectorInfo.ModelID;
                // The serial comes from ProjectorInformation on every Connect, replacing any value
                // a Serial packet set earlier.
                this._serialNo = projectorInfo.SerialNo;
                // Reports the status after the reset. Shutter and lamp mode are back to false and
                // 0, while power keeps any value set before, since ResetDefaults leaves it alone.
                this.UpdateProjectorStatus(this._power, this._pictureMute, this._lampMode);

                // rnd.Next(1111111, 9999999) returns a seven-digit number from 1111111 to 9999998,
                // and Substring(0, 6) keeps its first six digits. 4827361 gives 482736, so each
                // lamp serial is its fixed per-lamp prefix followed by six digits.
                Random rnd = new Random();
                // Only counts of 1, 2 and 4 are handled. Any other count leaves every lamp serial
                // and hours string as it was, and the start counts at the 0 ResetDefaults gave
                // them.
                switch (projectorInfo.LampCount) {
                    case 1:
                        // One lamp: lamp 1 gets hours "10" and 11 starts.
                        this._lamp1SerialNo = "WXG1" + rnd.Next(1111111, 9999999).ToString().Substring(0, 6);
                        this._lamp1Hours = "10";
                        this._lamp1Starts = 11;
                        break;

                    case 2:
                        // Two lamps: both get hours "20", with 21 and 22 starts.
                        this._lamp1SerialNo = "WXG1" + rnd.Next(1111111, 9999999).ToString().Substring(0, 6);
                        this._lamp2SerialNo = "WXG2" + rnd.Next(1111111, 9999999).ToString().Substring(0, 6);
                        this._lamp1Hours = "20";
                        this._lamp2Hours = "20";
                        this._lamp1Starts = 21;
                        this._lamp2Starts = 22;
                        break;

                    case 4:
                        // Four lamps: all get hours "40", with 41 to 44 starts in lamp order.
                        this._lamp1SerialNo = "WXG1" + rnd.Next(1111111, 9999999).ToString().Substring(0, 6);
                        this._lamp2SerialNo = "WXG2" + rnd.Next(1111111, 9999999).ToString().Substring(0, 6);
                        this._lamp3SerialNo = "WXG3" + rnd.Next(1111111, 9999999).ToString().Substring(0, 6);
                        this._lamp4SerialNo = "WXG4" + rnd.Next(1111111, 9999999).ToString().Substring(0, 6);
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

                // The 3D board and firmware strings are filled only when Is3DProjector reports a
                // 3D-capable model.
                if(this.Is3DProjector) {
                    this._fwVersion3d = "F 3D";
                    this._boardID3d = "20 3D";
                }
            }

            return IsConnected;
        }

        /// <summary>
        /// Resets all properties to their defaults.
        /// </summary>
        public void ResetDefaults() {
            // enumerations
            this._3dFrameMultiplier = FrameMultiplier3D.X1;
            // Resets picture, geometry, 3D, lamp, PIP and edge-blend settings to fixed values.
            // Power, network settings, blanking enable and margins, IR address, compensation and
            // its mode, conditioning, vertical mode, identify, freeze and the TOD values and rows
            // are left as they are. Connect calls it before copying in identity data, and it can
            // also be called on its own.
            this._formatterPattern = FormatterPattern.White;
            this._blackLevelOffset = BlackLevelOffset.IRE;
            this._digitalColorSpace = DigitalColorSpace.RGB;
            this._digitalRange = DigitalRange.Full;
            this._componentColorSpace = ComponentColorSpace.RGB;
            this._componentMode = ComponentSyncType.ThreeWire;
            // The 3D sync enable flags are reset here with the enums, both to false.
            this._3dSyncOutEnable = false;
            this._3dSyncOutPolarity = SynchPolarity3D.Positive;
            this._3dSyncInEnable = false;
            this._3dSyncInPolarity = SynchPolarity3D.Positive;
            this._displayMode = Latency.LowLatency;
            this._edgeBlendBlending = EdgeBlendBlending.Off;
            this._3dDominance = Dominance3D.Left;
            // 3D format goes to Format3D.Auto and dark time to 0, while Enable3D is cleared in the
            // bools below.
            this._3dFormat = Format3D.Auto;
            this._3dDarkTime = 0;
            // The geometry engine is reset to Off; the corner points are cleared further down.
            this._geometryEngine = DRATEREX.Projector.Warp.GeometryEngine.Off;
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

            // ensure version and information strings are not null
            if (this._swVersion == null) {
                // Null strings become empty so replies never carry null. Strings already set,
                // including constructor defaults and values from data packets, are kept.
                this._swVersion = string.Empty;
            }
            if (this._fwVersion == null) {
                this._fwVersion = string.Empty;
            }
            if (this._fwVersion3d == null) {
                this._fwVersion3d = string.Empty;
            }
            if (this._romVersion == null) {
                this._romVersion = string.Empty;
            }
            if (this._lensVersion == null) {
                this._lensVersion = string.Empty;
            }
            if (this._boardID == null) {
                this._boardID = string.Empty;
            }
            if (this._boardID3d == null) {
                this._boardID3d = string.Empty;
            }
            if (this._seqVersion == null) {
                this._seqVersion = string.Empty;
            }
            if (this._modelName == null) {
                this._modelName = string.Empty;
            }
            if (this._serialNo == null) {
                this._serialNo = string.Empty;
            }
            if (this._lamp1SerialNo == null) {
                this._lamp1SerialNo = string.Empty;
            }
            if (this._lamp2SerialNo == null) {
                this._lamp2SerialNo = string.Empty;
            }
            if (this._lamp3SerialNo == null) {
                this._lamp3SerialNo = string.Empty;
            }
            if (this._lamp4SerialNo == null) {
                this._lamp4SerialNo = string.Empty;
            }
            if (this._lamp1Hours == null) {
                this._lamp1Hours = string.Empty;
            }
            if (this._lamp2Hours == null) {
                this._lamp2Hours = string.Empty;
            }
            if (this._lamp3Hours == null) {
                this._lamp3Hours = string.Empty;
            }
            if (this._lamp4Hours == null) {
                this._lamp4Hours = string.Empty;
            }
            if (this._scalerCoords == null) {
                // The scaler and blanking coordinates get the same four comma-separated numbers,
                // and only while they are null.
                this._scalerCoords = "0,0,4095,2159";
            }
            if (this._videoSoftwareVersion == null) {
                // The video board strings get fixed text only while null, so values from packets
                // or properties survive a reset.
                this._videoSoftwareVersion = "DEV30.00(1)+";
            }
            if (this._videoBoardId == null) {
                this._videoBoardId = "ICP60 Rev D (2B)";
            }
            if (this._blankingCoords == null) {
                this._blankingCoords = "0,0,4095,2159";
            }

            // empty points
            this._4cornerUL = Point.Empty;
            // Point.Empty is (0,0), so every corner and reduced-blend point reads 0 on both axes
            // after a reset.
            this._4cornerUR = Point.Empty;
            this._4cornerLL = Point.Empty;
            this._4cornerLR = Point.Empty;
            this._edgeBlendBluReducedTLXY1 = Point.Empty;
            this._edgeBlendBluReducedTRXY2 = Point.Empty;
            this._edgeBlendBluReducedBLXY3 = Point.Empty;
            this._edgeBlendBluReducedBRXY4 = Point.Empty;

            // explicit integers
            this._input = 0;
            // Input and lamp mode go to 0, so the status Connect reports next has lamp mode 0.
            this._lampMode = 0;
            this._3dSynchOffset = 0;
            this._brightness = 0;
            this._contrast = 0;
            // Takes the value of TOD_PRESETS, so gamma reads 10 after a reset while the other
            // picture adjustments read 0.
            this._gamma = TOD_PRESETS;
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
            // PIP offsets return to 50, the same as the constructor sets.
            this._pipHposition = 50;
            this._pipVposition = 50;
            this._detail = 0;
            this._scurvePower = 0;
            // Temperatures return to 21 and 33 and lamp power to 100, overwriting any values
            // parsed from temperature packets.
            this._inletTemp = 21;
            this._dmdTemp = 33;
            this._lampPower = 100;
            // Start counts are zeroed here, and Connect then fills the ones covered by the lamp
            // count.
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
            // The array returns to 1 by 1 and the H and V sets to 0.
            this._arrayWidth = 1;
            this._arrayHeight = 1;
            this._arrayHSet = 0;
            this._arrayVSet = 0;

            // bools
            this._ccsEnabled = false;
            // Picture mute goes false here while power is left as it is.
            this._pictureMute = false;
            this._dviBoostEq = false;
            this._3dEnable = false;
            // All three DMD flags default on, unlike the other bools here.
            this._redDMD = true;
            this._greenDMD = true;
            this._blueDMD = true;
            this._segmentation = false;
            this._scalerEnabled = false;

            // lamps
            this._lamp1Stage = LampStage.Off;
            // All four lamp stages go to Off, whatever the lamp count.
            this._lamp2Stage = LampStage.Off;
            this._lamp3Stage = LampStage.Off;
            this._lamp4Stage = LampStage.Off;

            // size/position
            this._sizeposEnable = false;
            // Scope goes to Global and the aspect lock on.
            this._sizePosScope = SizePosScope.Global;
            this._sizePosAspectLock = true;
            // Sizes start at 100.
            this._horzSize = 100;
            this._vertSize = 100;

            // tables
            if (this._cscMatrix == null) {
                // Tables are only allocated when the field is null; existing contents are not
                // cleared, so CSC, MCGD and TCGD values from earlier packets survive a reset.
                this._cscMatrix = new float[CSC_TABLE_SIZE];
            }
            if (this._mcgdData == null) {
                this._mcgdData = new float[MCGD_TABLE_SIZE];
            }
            if (this._tcgd1Data == null) {
                this._tcgd1Data = new float[TCGD_TABLE_SIZE];
            }
            if (this._tcgd2Data == null) {
                this._tcgd2Data = new float[TCGD_TABLE_SIZE];
            }
        }

        #endregion

        #region - Public properties -  
        /// <summary>
        /// Gets whether the projector is a 3D-capable model.
        /// </summary>
        public override bool Is3DProjector {
            get {
                // Fixed at false. Connect reads it to decide whether to fill the 3D board and
                // firmware strings.
                return(false);
            }
        }

        /// <summary>
        /// Gets the model name.
        /// </summary>
        public override string ModelName {
            // Empty until Connect sets it from the model ID, and replaced by any later ModelName
            // packet.
            get {
                // model name
                return(this._modelName);
            }
        }

        /// <summary>
        /// Gets the panel ID.
        /// </summary>
        public override ModelType ModelID {
            // Set only in Connect; ModelName packets do not change it.
            get {
                // panel ID
                return(this._modelID);
            }
        }

        /// <summary>
        /// Gets the serial number.
        /// </summary>
        public override string SerialNo { 
            // Copied from ProjectorInformation in Connect, or from the last Serial packet.
            get {
                // serial number
                return(this._serialNo);
            }
        }

        /// <summary>
        /// Gets or sets the picture mute state.
        /// </summary>
        public override bool Shutter {
            get { 
                return(this._pictureMute); 
            }
            set { 
                // Calls UpdateProjectorStatus only on a real change, so setting true twice reports
                // once. The command path reports on every Shutter packet.
                if(value != this._pictureMute) {
                    this._pictureMute = value;
                    this.UpdateProjectorStatus(this._power, this._pictureMute, this._lampMode);
                }
            }
        }

        /// <summary>
        /// Gets or sets the power of the projector.
        /// </summary>
        public override bool Power {
            get { 
                return(this._power); 
            }
            set {
                // Like Shutter, the status is reported only when the value actually changes.
                if(value != this._power) {
                    this._power = value;
                    this.UpdateProjectorStatus(this._power, this._pictureMute, this._lampMode);
                }
            }
        }

        /// <summary>
        /// Gets or sets the lamp mode.
        /// </summary>
        public int LampMode {
            get { 
                return(this._lampMode); 
            }
            set { 
                // Reports the full power, mute and lamp-mode triple only when the mode changes.
                if(value != this._lampMode) {
                    this._lampMode = value;
                    this.UpdateProjectorStatus(this._power, this._pictureMute, this._lampMode);
                }
            }
        }

        /// <summary>
        /// Gets or sets the 3D frame multiplier.
        /// </summary>
        public FrameMultiplier3D FrameMult1iplier3D {
            get {
                // Reads the same field the FrameMultiplier3D command sets, so a value set here is
                // returned by the next query packet.
                return(this._3dFrameMultiplier);
            }
            set {
                this._3dFrameMultiplier = value;
            }
        }

        /// <summary>
        /// Gets or sets the 3D synchronization offset.
        /// </summary>
        public int SynchOffset3D {
            // The same field as the SynchOffset3D command, so property and packet values overwrite
            // each other.
            get {
                return(this._3dSynchOffset);
            }
            set {
                this._3dSynchOffset = value;
            }
        }

        /// <summary>
        /// Gets or sets the formatter test pattern.
        /// </summary>
        public FormatterPattern FormatterPattern {
            get {
                return(this._formatterPattern);
            }
            set {
                this._formatterPattern = value;
            }
        }

        /// <summary>
        /// Gets or sets the black level offset.
        /// </summary>
        public BlackLevelOffset BlackLevelOffset {
            get {
                return(this._blackLevelOffset);
            }
            set {
                this._blackLevelOffset = value;
            }
        }

        /// <summary>
        /// Gets or sets the digital color space.
        /// </summary>
        public DigitalColorSpace DigitalColorSpace {
            get {
                return(this._digitalColorSpace);
            }
            set {
                this._digitalColorSpace = value;
            }
        }

        /// <summary>
        /// Gets or sets the digital range.
        /// </summary>
        public DigitalRange DigitalRange {
            get {
                return(this._digitalRange);
            }
            set {
                this._digitalRange = value;
            }
        }

        /// <summary>
        /// Gets or sets the component color space.
        /// </summary>
        public ComponentColorSpace ComponentColorSpace {
            get {
                return(this._componentColorSpace);
            }
            set {
                this._componentColorSpace = value;
            }
        }

        /// <summary>
        /// Gets or sets the component mode.
        /// </summary>
        public ComponentSyncType ComponentSyncType {
            get {
                return(this._componentMode);
            }
            set {
                this._componentMode = value;
            }
        }

        /// <summary>
        /// Gets or sets the 3D sync out enable.
        /// </summary>
        public bool SyncOutEnable3D {
            get {
                return(this._3dSyncOutEnable);
            }
            set {
                this._3dSyncOutEnable = value;
            }
        }

        /// <summary>
        /// Gets or sets the 3D synchronization output polarity.
        /// </summary>
        public SynchPolarity3D SyncOutPolarity3D {
            get {
                return(this._3dSyncOutPolarity);
            }
            set {
                this._3dSyncOutPolarity = value;
            }
        }

        /// <summary>
        /// Gets or sets the 3D sync in enable.
        /// </summary>
        public bool SyncInEnable3D {
            get {
                return(this._3dSyncInEnable);
            }
            set {
                this._3dSyncInEnable = value;
            }
        }

        /// <summary>
        /// Gets or sets the 3D synchronization input polarity.
        /// </summary>
        public SynchPolarity3D SyncInPolarity3D {
            get {
                return(this._3dSyncInPolarity);
            }
            set {
                this._3dSyncInPolarity = value;
            }
        }

        /// <summary>
        /// Gets or sets the 3D dominance.
        /// </summary>
        public Dominance3D Dominance3D {
            // A value set here is answered by the Dominance3D reply as the parameter table entry
            // at its integer, so it has to lie within that table.
            get {
                return(this._3dDominance);
            }
            set {
                this._3dDominance = value;
            }
        }

        /// <summary>
        /// Gets or sets the 3D format.
        /// </summary>
        public Format3D Format3D {
            // A value set here is sent by the Format3D reply as the parameter table entry at its
            // integer index, so it has to lie within that table.
            get {
                return(this._3dFormat);
            }
            set {
                this._3dFormat = value;
            }
        }

        /// <summary>
        /// Gets or sets the 3D dark time.
        /// </summary>
        public int DarkTime3D {
            get {
                return(this._3dDarkTime);
            }
            set {
                this._3dDarkTime = value;
            }
        }

        /// <summary>
        /// Gets or sets the input.
        /// </summary>
        public int Input {
            // Shares _input with the Input command; no range is checked on either path.
            get {
                return(this._input);
            }
            set {
                this._input = value;
            }
        }

        /// <summary>
        /// Gets or sets the test pattern.
        /// </summary>
        public TestPattern TestPattern {
            get {
                return(this._testPattern);
            }
            set {
                this._testPattern = value;
            }
        }

        /// <summary>
        /// Gets or sets the color temperature.
        /// </summary>
        public ColorTemp ColorTemp {
            get {
                return(this._colorTemp);
            }
            set {
                this._colorTemp = value;
            }
        }

        /// <summary>
        /// Gets or sets the aspect ratio.
        /// </summary>
        public AspectRatio AspectRatio {
            get {
                return(this._aspectRatio);
            }
            set {
                this._aspectRatio = value;
            }
        }

        /// <summary>
        /// Gets or sets the orientation.
        /// </summary>
        public Orientation Orientation {
            get {
                return(this._orientation);
            }
            set {
                this._orientation = value;
            }
        }

        /// <summary>
        /// Gets or sets the DVI-I port.
        /// </summary>
        public DviPort DviPort {
            get {
                return(this._dviPort);
            }
            set {
                this._dviPort = value;
            }
        }

        /// <summary>
        /// Gets or sets the 3G-SDI stream.
        /// </summary>
        public Stream3GSDI Stream3GSDI {
            get {
                return(this._3gsdiStream);
            }
            set {
                this._3gsdiStream = value;
            }
        }

        /// <summary>
        /// Gets or sets the gamut table.
        /// </summary>
        public Gamut GamutTable {
            get {
                return(this._gamutTable);
            }
            set {
                this._gamutTable = value;
            }
        }

        /// <summary>
        /// Gets the serial number for lamp 1.
        /// </summary>
        public string Lamp1SerialNo {
            // Read-only here; only Connect and Lamp1Serial packets change it.
            get {
                return(this._lamp1SerialNo);
            }
        }

        /// <summary>
        /// Gets the serial number for lamp 2.
        /// </summary>
        public string Lamp2SerialNo {
            get {
                return(this._lamp2SerialNo);
            }
        }

        /// <summary>
        /// Gets the serial number for lamp 3.
        /// </summary>
        public string Lamp3SerialNo {
            get {
                return(this._lamp3SerialNo);
            }
        }

        /// <summary>
        /// Gets the serial number for lamp 4.
        /// </summary>
        public string Lamp4SerialNo {
            get {
                return(this._lamp4SerialNo);
            }
        }

        /// <summary>
        /// Gets or sets the 4 corner points UL.
        /// </summary>
        public Point Corner4UL {
            // Returns a copy of the stored point because Point is a struct. Changing X on the
            // result does not change the projector; assign a new point through the setter instead.
            get {
                return(this._4cornerUL);
            }
            set {
                this._4cornerUL = value;
            }
        }

        /// <summary>
        /// Gets or sets the 4 corner points UR.
        /// </summary>
        public Point Corner4UR {
            get {
                return(this._4cornerUR);
            }
            set {
                this._4cornerUR = value;
            }
        }

        /// <summary>
        /// Gets or sets the 4 corner points LL.
        /// </summary>
        public Point Corner4LL {
            get {
                return(this._4cornerLL);
            }
            set {
                this._4cornerLL = value;
            }
        }

        /// <summary>
        /// Gets or sets the 4 corner points LR.
        /// </summary>
        public Point Corner4LR {
            get {
                return(this._4cornerLR);
            }
            set {
                this._4cornerLR = value;
            }
        }

        /// <summary>
        /// Gets or sets brightness.
        /// </summary>
        public int Brightness {
            get {
                return(this._brightness);
            }
            set {
                this._brightness = value;
            }
        }

        /// <summary>
        /// Gets or sets the contrast.
        /// </summary>
        public int Contrast {
            get {
                return(this._contrast);
            }
            set {
                this._contrast = value;
            }
        }

        /// <summary>
        /// Gets or sets the gamma.
        /// </summary>
        public int Gamma {
            // 10 after ResetDefaults, because it takes the TOD_PRESETS constant.
            get {
                return(this._gamma);
            }
            set {
                this._gamma = value;
            }
        }

        /// <summary>
        /// Gets or sets the hue.
        /// </summary>
        public int Hue {
            get {
                return(this._hue);
            }
            set {
                this._hue = value;
            }
        }

        /// <summary>
        /// Gets or sets the saturation.
        /// </summary>
        public int Saturation {
            get {
                return(this._saturation);
            }
            set {
                this._saturation = value;
            }
        }

        /// <summary>
        /// Gets or sets the sharpness.
        /// </summary>
        public int Sharpness {
            get {
                return(this._sharpness);
            }
            set {
                this._sharpness = value;
            }
        }

        /// <summary>
        /// Gets or sets the red lift.
        /// </summary>
        public int RedLift {
            get {
                return(this._redLift);
            }
            set {
                this._redLift = value;
            }
        }

        /// <summary>
        /// Gets or sets the green lift.
        /// </summary>
        public int GreenLift {
            get {
                return(this._greenLift);
            }
            set {
                this._greenLift = value;
            }
        }

        /// <summary>
        /// Gets or sets the blue lift.
        /// </summary>
        public int BlueLift {
            get {
                return(this._blueLift);
            }
            set {
                this._blueLift = value;
            }
        }

        /// <summary>
        /// Gets or sets the red gain.
        /// </summary>
        public int RedGain {
            get {
                return(this._redGain);
            }
            set {
                this._redGain = value;
            }
        }

        /// <summary>
        /// Gets or sets the green gain.
        /// </summary>
        public int GreenGain {
            get {
                return(this._greenGain);
            }
            set {
                this._greenGain = value;
            }
        }


        /// <summary>
        /// Gets or sets the blue gain.
        /// </summary>
        public int BlueGain {
            get {
                return(this._blueGain);
            }
            set {
                this._blueGain = value;
            }
        }

        /// <summary>
        /// Gets or sets the horizontal position.
        /// </summary>
        public int HorzPosition {
            get {
                return(this._horzPosition);
            }
            set {
                this._horzPosition = value;
            }
        }

        /// <summary>
        /// Gets or sets the vertical position.
        /// </summary>
        public int VertPosition {
            get {
                return(this._vertPosition);
            }
            set {
                this._vertPosition = value;
            }
        }

        /// <summary>
        /// Gets or sets the geometry engine.
        /// </summary>
        public Warp.GeometryEngine GeometryEngine {
            get {
                return(this._geometryEngine);
            }
            set {
                this._geometryEngine = value;
            }
        }

        /// <summary>
        /// Gets or sets the horizontal keystone.
        /// </summary>
        public int HorzKeystone {
            get {
                return(this._horzKeystone);
            }
            set {
                this._horzKeystone = value;
            }
        }

        /// <summary>
        /// Gets or sets the vertical keystone.
        /// </summary>
        public int VertKeystone {
            get {
                return(this._vertKeystone);
            }
            set {
                this._vertKeystone = value;
            }
        }

        /// <summary>
        /// Gets or sets the pin barrel.
        /// </summary>
        public int PinBarrel {
            get {
                return(this._pinBarrel);
            }
            set {
                this._pinBarrel = value;
            }
        }

        /// <summary>
        /// Gets or sets the rotation.
        /// </summary>
        public int Rotation {
            get {
                return(this._rotation);
            }
            set {
                this._rotation = value;
            }
        }

        /// <summary>
        /// Gets or sets the lamp power.
        /// </summary>
        public int LampPower {
            // 100 after ResetDefaults and after construction.
            get {
                return(this._lampPower);
            }
            set {
                this._lampPower = value;
            }
        }

        /// <summary>
        /// Gets the lamp 1 hours.
        /// </summary>
        public string Lamp1Hours {
            // The hours string as set by Connect or the last Lamp1Hours packet, not a number.
            get {
                return(this._lamp1Hours);
            }
        }

        /// <summary>
        /// Gets the lamp 2 hours.
        /// </summary>
        public string Lamp2Hours {
            get {
                return(this._lamp2Hours);
            }
        }

        /// <summary>
        /// Gets the lamp 3 hours.
        /// </summary>
        public string Lamp3Hours {
            get {
                return(this._lamp3Hours);
            }
        }

        /// <summary>
        /// Gets the lamp 4 hours.
        /// </summary>
        public string Lamp4Hours {
            get {
                return(this._lamp4Hours);
            }
        }

        /// <summary>
        /// Gets the lamp 1 starts.
        /// </summary>
        public int Lamp1Starts {
            // 0 after ResetDefaults, then 11, 21 or 41 depending on the lamp count Connect sees.
            get {
                return(this._lamp1Starts);
            }
        }

        /// <summary>
        /// Gets the lamp 2 starts.
        /// </summary>
        public int Lamp2Starts {
            get {
                return(this._lamp2Starts);
            }
        }

        /// <summary>
        /// Gets the lamp 3 starts.
        /// </summary>
        public int Lamp3Starts {
            get {
                return(this._lamp3Starts);
            }
        }

        /// <summary>
        /// Gets the lamp 4 starts.
        /// </summary>
        public int Lamp4Starts {
            get {
                return(this._lamp4Starts);
            }
        }

        /// <summary>
        /// Gets or sets the DVI-I boost equalization.
        /// </summary>
        public bool DviBoostEq {
            get {
                return(this._dviBoostEq);
            }
            set {
                this._dviBoostEq = value;
            }
        }

        /// <summary>
        /// Gets or sets the 3D enable.
        /// </summary>
        public bool Enable3D {
            get {
                return(this._3dEnable);
            }
            set {
                this._3dEnable = value;
            }
        }

        /// <summary>
        /// Gets or sets the red DMD.
        /// </summary>
        public bool RedDMD {
            get {
                return(this._redDMD);
            }
            set {
                this._redDMD = value;
            }
        }

        /// <summary>
        /// Gets or sets the green DMD.
        /// </summary>
        public bool GreenDMD {
            get {
                return(this._greenDMD);
            }
            set {
                this._greenDMD = value;
            }
        }

        /// <summary>
        /// Gets or sets the blue DMD.
        /// </summary>
        public bool BlueDMD {
            get {
                return(this._blueDMD);
            }
            set {
                this._blueDMD = value;
            }
        }

        /// <summary>
        /// Gets the CSC matrix.
        /// </summary>
        public float[] CscMatrix {
            // Returns the stored array itself, not a copy, so writes into it change what the next
            // CSCMatrix reply sends; CSCMatrix packets copy into this same array.
            get {
                return(this._cscMatrix);
            }
        }

        /// <summary>
        /// Gets the number of active TCGD tables for this projector. Defaults to one.
        /// </summary>
        public int TcgdCount {
            // Fixed at one for this model, although two TCGD tables are stored.
            get {
                return(1);
            }
        }

        /// <summary>
        /// Gets the MCGD data.
        /// </summary>
        public float[] McgdData {
            // The live MCGD array; MCGDData packets copy into it, so callers see updates without
            // reading the property again.
            get {
                return _mcgdData;
            }
        }

        /// <summary>
        /// Gets the TCGD 1 data.
        /// </summary>
        public float[] Tcgd1Data {
            // Holds the stored layout, in which a full fourteen-value set has swapped entries 6-7
            // with 12-13.
            get {
                return(this._tcgd1Data);
            }
        }

        /// <summary>
        /// Gets the TCGD 2 data.
        /// </summary>
        public float[] Tcgd2Data {
            get {
                // Same live array behaviour as the first TCGD table.
                return _tcgd2Data;
            }
        }

        /// <summary>
        /// Gets the inlet temperature in C.
        /// </summary>
        public int InletTemp {
            // The integer parsed from the last InLetTemp packet, or 21 after a reset.
            get {
                return(this._inletTemp);
            }
        }

        /// <summary>
        /// Gets the DMD temperature in C.
        /// </summary>
        public int DmdTemp {
            // The integer parsed from the last DMDTemp packet, or 33 after a reset.
            get {
                return(this._dmdTemp);
            }
        }

        /// <summary>
        /// Gets the software version.
        /// </summary>
        public string SoftwareVersion {
            get  {
                // The constructor text unless a SoftwareVersion packet replaced it.
                return this._swVersion;
            }
        }

        /// <summary>
        /// Gets the primary firmware version.
        /// </summary>
        public string FirmwareVersion {
            get {
                return this._fwVersion;
            }
        }

        /// <summary>
        /// Gets the secondary (3D) firmware version.
        /// </summary>
        public string FirmwareVersion3D {
            get {
                // Null before the first Connect; ResetDefaults then makes it empty unless a packet
                // or Connect set it.
                return this._fwVersion3d;
            }
        }

        /// <summary>
        /// Gets the factory ROM version.
        /// </summary>
        public string ROMVersion {
            get {
                return _romVersion;
            }
        }

        /// <summary>
        /// Gets the board identification.
        /// </summary>
        public string BoardID {
            get {
                return _boardID;
            }
        }

        /// <summary>
        /// Gets the 3D board identification.
        /// </summary>
        public string BoardID3D {
            get {
                // Null before the first Connect, then empty unless a BoardID3D packet or Connect
                // set it.
                return _boardID3d;
            }
        }

        /// <summary>
        /// Gets the lens firmware version.
        /// </summary>
        public string LensVersion {
            get {
                return _lensVersion;
            }
        }

        /// <summary>
        /// Gets the sequence version.
        /// </summary>
        public string SequenceVersion {
            get {
                return _seqVersion;
            }
        }

        /// <summary>
        /// Gets or sets the EdgeBlend blue reduced TLXY1 point.
        /// </summary>
        public Point EdgeBlendBluReducedTLXY1 {
            // Returns a copy, so like the corner points it has to be assigned whole through the
            // setter.
            get {
                return(this._edgeBlendBluReducedTLXY1);
            }
            set {
                this._edgeBlendBluReducedTLXY1 = value;
            }
        }

        /// <summary>
        /// Gets or sets the EdgeBlend blue reduced TRXY2 point.
        /// </summary>
        public Point EdgeBlendBluReducedTRXY2 {
            get {
                return(this._edgeBlendBluReducedTRXY2);
            }
            set {
                this._edgeBlendBluReducedTRXY2 = value;
            }
        }

        /// <summary>
        /// Gets or sets the EdgeBlend blue reduced BLXY3 point.
        /// </summary>
        public Point EdgeBlendBluReducedBLXY3 {
            get {
                return(this._edgeBlendBluReducedBLXY3);
            }
            set {
                this._edgeBlendBluReducedBLXY3 = value;
            }
        }

        /// <summary>
        /// Gets or sets the EdgeBlend blue reduced BRXY4 point.
        /// </summary>
        public Point EdgeBlendBluReducedBRXY4 {
            get {
                return(this._edgeBlendBluReducedBRXY4);
            }
            set {
                this._edgeBlendBluReducedBRXY4 = value;
            }
        }

        /// <summary>
        /// Gets or sets the EdgeBlend top.
        /// </summary>
        public int EdgeBlendT {
            // Reset to 0 on every reset; the same field the EdgeBlendTop command reads and writes.
            get {
                return(this._edgeBlendT);
            }
            set {
                this._edgeBlendT = value;
            }
        }

        /// <summary>
        /// Gets or sets the EdgeBlend bottom.
        /// </summary>
        public int EdgeBlendB {
            get {
                return(this._edgeBlendB);
            }
            set {
                this._edgeBlendB = value;
            }
        }

        /// <summary>
        /// Gets or sets the EdgeBlend left.
        /// </summary>
        public int EdgeBlendL {
            get {
                return(this._edgeBlendL);
            }
            set {
                this._edgeBlendL = value;
            }
        }

        /// <summary>
        /// Gets or sets the EdgeBlend right.
        /// </summary>
        public int EdgeBlendR {
            get {
                return(this._edgeBlendR);
            }
            set {
                this._edgeBlendR = value;
            }
        }

        /// <summary>
        /// Gets or sets the EdgeBlend blue reduced top.
        /// </summary>
        public int EdgeBlendBluT {
            get {
                // Blue-reduction values share their fields with the EdgeBlendBLU commands.
                return(this._edgeBlendBluT);
            }
            set {
                this._edgeBlendBluT = value;
            }
        }

        /// <summary>
        /// Gets or sets the EdgeBlend blue reduced top left.
        /// </summary>
        public int EdgeBlendBluTL {
            get {
                return(this._edgeBlendBluTL);
            }
            set {
                this._edgeBlendBluTL = value;
            }
        }

        /// <summary>
        /// Gets or sets the EdgeBlend blue reduced top right.
        /// </summary>
        public int EdgeBlendBluTR {
            get {
                return(this._edgeBlendBluTR);
            }
            set {
                this._edgeBlendBluTR = value;
            }
        }

        /// <summary>
        /// Gets or sets the EdgeBlend blue reduced bottom.
        /// </summary>
        public int EdgeBlendBluB {
            get {
                return(this._edgeBlendBluB);
            }
            set {
                this._edgeBlendBluB = value;
            }
        }

        /// <summary>
        /// Gets or sets the EdgeBlend blue reduced bottom left.
        /// </summary>
        public int EdgeBlendBluBL {
            get {
                return(this._edgeBlendBluBL);
            }
            set {
                this._edgeBlendBluBL = value;
            }
        }

        /// <summary>
        /// Gets or sets the EdgeBlend blue reduced bottom right.
        /// </summary>
        public int EdgeBlendBluBR {
            get {
                return(this._edgeBlendBluBR);
            }
            set {
                this._edgeBlendBluBR = value;
            }
        }

        /// <summary>
        /// Gets or sets the EdgeBlend blue reduced unblended.
        /// </summary>
        public int EdgeBlendBluUnblended {
            get {
                return(this._edgeBlendBluUnblended);
            }
            set {
                this._edgeBlendBluUnblended = value;
            }
        }

        /// <summary>
        /// Gets or sets the EdgeBlend blue reduced middle left.
        /// </summary>
        public int EdgeBlendBluMiddleL {
            get {
                return(this._edgeBlendBluML);
            }
            set {
                this._edgeBlendBluML = value;
            }
        }

        /// <summary>
        /// Gets or sets the EdgeBlend blue reduced middle right.
        /// </summary>
        public int EdgeBlendBluMiddleR {
            get {
                return(this._edgeBlendBluMR);
            }
            set {
                this._edgeBlendBluMR = value;
            }
        }

        /// <summary>
        /// Gets or sets the segmentation state.
        /// </summary>
        public bool Segmentation  {
            // Off after a reset; the same flag the Segmentation command echoes.
            get {
                return(this._segmentation);
            }
            set {
                this._segmentation = value;
            }
        }

        /// <summary>
        /// Gets or sets the array height.
        /// </summary>
        public int ArrayHeight {
            // 1 after a reset; no check ties it to ArrayVSet.
            get {
                return(this._arrayHeight);
            }
            set {
                this._arrayHeight = value;
            }
        }

        /// <summary>
        /// Gets or sets the array width.
        /// </summary>
        public int ArrayWidth {
            get {
                return(this._arrayWidth);
            }
            set {
                this._arrayWidth = value;
            }
        }

        /// <summary>
        /// Gets or sets the array H set.
        /// </summary>
        public int ArrayHSet {
            get {
                return(this._arrayHSet);
            }
            set {
                this._arrayHSet = value;
            }
        }

        /// <summary>
        /// Gets or sets the array V set.
        /// </summary>
        public int ArrayVSet {
            get {
                return(this._arrayVSet);
            }
            set {
                this._arrayVSet = value;
            }
        }

        /// <summary>
        /// Gets or sets the display mode.
        /// </summary>
        public Latency Latency {
            // Backed by _displayMode; LowLatency after a reset.
            get {
                return(this._displayMode);
            }
            set {
                this._displayMode = value;
            }
        }

        /// <summary>
        /// Gets or sets the edge blend blending.
        /// </summary>
        public EdgeBlendBlending EdgeBlendBlending {
            get {
                return(this._edgeBlendBlending);
            }
            set {
                this._edgeBlendBlending = value;
            }
        }

        /// <summary>
        /// Gets or sets the overscan.
        /// </summary>
        public Overscan OverScan {
            get {
                return(this._overScan);
            }
            set {
                this._overScan = value;
            }
        }

        /// <summary>
        /// Gets or sets the pip input.
        /// </summary>
        public PipInput PipInput {
            get {
                return(this._pipInput);
            }
            set {
                this._pipInput = value;
            }
        }

        /// <summary>
        /// Gets or sets the PIP mode.
        /// </summary>
        public PipMode PipMode {
            get {
                return(this._pipMode);
            }
            set {
                this._pipMode = value;
            }
        }

        /// <summary>
        /// Gets or sets the PIP size.
        /// </summary>
        public PipSize PipSize {
            get {
                return(this._pipSize);
            }
            set {
                this._pipSize = value;
            }
        }

        /// <summary>
        /// Gets or sets the PIP position.
        /// </summary>
        public PipPosition PipPosition {
            get {
                return(this._pipPosition);
            }
            set {
                this._pipPosition = value;
            }
        }

        /// <summary>
        /// Gets or sets the PIP horizontal position.
        /// </summary>
        public int PipHposition {
            get {
                return this._pipHposition;
            }
            set {
                this._pipHposition = value;
            }
        }

        /// <summary>
        /// Gets or sets the PIP vertical position.
        /// </summary>
        public int PipVposition {
            get {
                return this._pipVposition;
            }
            set {
                this._pipVposition = value;
            }
        }

        /// <summary>
        /// Gets or sets the system configuration.
        /// </summary>
        public SystemConfig SystemConfig {
            get {
                return(this._systemConfig);
            }
            set {
                this._systemConfig = value;
            }
        }

        /// <summary>
        /// Gets or sets the LTI sharpness.
        /// </summary>
        public LumaSharpness LtiLevel {
            get {
                return(this._ltiLevel);
            }
            set {
                this._ltiLevel = value;
            }
        }

        /// <summary>
        /// Gets or sets the CTI sharpness.
        /// </summary>
        public ChromaSharpness CtiLevel {
            get {
                return(this._ctiLevel);
            }
            set {
                this._ctiLevel = value;
            }
        }

        /// <summary>
        /// Gets or sets the TRNR reduction.
        /// </summary>
        public RecursiveNR TrnrLevel {
            get {
                return(this._trnrLevel);
            }
            set {
                this._trnrLevel = value;
            }
        }

        /// <summary>
        /// Gets or sets the MNR reduction.
        /// </summary>
        public MosquitoNR MnrLevel {
            get {
                return(this._mnrLevel);
            }
            set {
                this._mnrLevel = value;
            }
        }

        /// <summary>
        /// Gets or sets the VGA samples.
        /// </summary>
        public int VGASamples {
            get {
                return(this._vgaSamples);
            }
            set {
                this._vgaSamples = value;
            }
        }

        /// <summary>
        /// Gets or sets the VGA phase.
        /// </summary>
        public int VGAPhase {
            get {
                return(this._vgaPhase);
            }
            set {
                this._vgaPhase = value;
            }
        }

        /// <summary>
        /// Gets or sets the detail.
        /// </summary>
        public int Detail {
            get {
                return(this._detail);
            }
            set {
                this._detail = value;
            }
        }

        /// <summary>
        /// Gets or sets the s-curve power. Unsigned byte.
        /// </summary>
        public int ScurvePower {
            get {
                return(this._scurvePower);
            }
            set {
                this._scurvePower = value;
            }
        }

        /// <summary>
        /// Gets or sets temperature control system.
        /// </summary>
        public bool CcsEnabled {
            // The command path maps 1 to true and every other integer to false, and replies with 1
            // or 0.
            get {
                return(this._ccsEnabled);
            }
            set {
                this._ccsEnabled = value;
            }
        }

        /// <summary>
        /// Gets the lamp 1 status.
        /// </summary>
        public LampStage Lamp1Stage {
            // Read-only here; Lamp1Status packets and ResetDefaults change it.
            get {
                return this._lamp1Stage;
            }
        }

        /// <summary>
        /// Gets the lamp 2 status.
        /// </summary>
        public LampStage Lamp2Stage {
            get {
                return this._lamp2Stage;
            }
        }

        /// <summary>
        /// Gets the lamp 3 status.
        /// </summary>
        public LampStage Lamp3Stage {
            get {
                return this._lamp3Stage;
            }
        }

        /// <summary>
        /// Gets the lamp 4 status.
        /// </summary>
        public LampStage Lamp4Stage {
            get {
                return this._lamp4Stage;
            }
        }

        /// <summary>
        /// Gets or sets the size/position enable.
        /// </summary>
        public bool SizePositionEnable {
            get {
                return(this._sizeposEnable);
            }
            set {
                this._sizeposEnable = value;
            }
        }

        /// <summary>
        /// Gets or sets the size/position scope.
        /// </summary>
        public SizePosScope SizePositionScope {
            // Written here as an enum, but the command reply sends the command value table entry
            // at its integer.
            get {
                return(this._sizePosScope);
            }
            set {
                this._sizePosScope = value;
            }
        }

        /// <summary>
        /// Gets or sets the size/position aspect lock.
        /// </summary>
        public bool SizePositionAspectLock {
            get {
                return(this._sizePosAspectLock);
            }
            set {
                this._sizePosAspectLock = value;
            }
        }

        /// <summary>
        /// Gets or sets the enable for blanking .
        /// </summary>
        public bool EnableBlanking {
            get {
                return(this._enableBlanking);
            }
            set {
                this._enableBlanking = value; 
            }
        }

        /// <summary>
        /// Gets or sets the displayed horizontal size expressed as a percentage in 1% steps, range 100% to Maximum Native
        /// </summary>
        public int HorzSize {
            // 100 after a reset; the aspect lock does not adjust the other size.
            get {
                return(this._horzSize);
            }
            set {
                this._horzSize = value;
            }
        }

        /// <summary>
        /// Gets or sets the displayed vertical size expressed as a percentage in 1% steps, range 100% to Maximum Native
        /// </summary>
        public int VertSize {
            get {
                return(this._vertSize);
            }
            set {
                this._vertSize = value;
            }
        }

        /// <summary>
        /// Gets or sets the number of pixels blocked (blanked) starting from the top.
        /// </summary>
        public int BlankingT {
            // Not reset by ResetDefaults, so it persists across Connect calls.
            get {
                return(this._blankingT);
            }
            set {
                this._blankingT = value;
            }
        }

        /// <summary>
        /// Gets or sets the number of pixels blocked (blanked) starting from the bottom.
        /// </summary>
        public int BlankingB {
            get {
                return(this._blankingB);
            }
            set {
                this._blankingB = value;
            }
        }

        /// <summary>
        /// Gets or sets the number of pixels blocked (blanked) starting from the left.
        /// </summary>
        public int BlankingL {
            get {
                return(this._blankingL);
            }
            set {
                this._blankingL = value;
            }
        }

        /// <summary>
        /// Gets or sets the number of pixels blocked (blanked) starting from the right.
        /// </summary>
        public int BlankingR {
            get {
                return(this._blankingR);
            }
            set {
                this._blankingR = value;
            }
        }

        /// <summary>
        /// Gets or sets the TOD global value.
        /// </summary>
        public int TodGlobal {
            // Setting these properties does not change _todData; the values reach a preset row
            // only when the next TODPresetN packet copies them.
            get {
                return(this._todGlobal);
            }
            set {
                this._todGlobal = value;
            }
        }

        /// <summary>
        /// Gets or sets the TOD red value.
        /// </summary>
        public int TodRed {
            get {
                return(this._todRed);
            }
            set {
                this._todRed = value;
            }
        }

        /// <summary>
        /// Gets or sets the TOD green value.
        /// </summary>
        public int TodGreen {
            get {
                return(this._todGreen);
            }
            set {
                this._todGreen = value;
            }
        }

        /// <summary>
        /// Gets or sets the TOD blue value.
        /// </summary>
        public int TodBlue {
            get {
                return(this._todBlue);
            }
            set {
                this._todBlue = value;
            }
        }

        /// <summary>
        /// Gets or sets the TOD IR value.
        /// </summary>
        public int TodIR {
            get {
                return(this._todIR);
            }
            set {
                this._todIR = value;
            }
        }

        /// <summary>
        /// Gets or sets the IR address.
        /// </summary>
        public int IrAddress {
            // Not reset by ResetDefaults.
            get {
                return(this._irAddress);
            }
            set {
                this._irAddress = value;
            }
        }

        /// <summary>
        /// Gets or sets the compensation mode.
        /// </summary>
        public CompensationMode CompensationMode {
            // Not reset by ResetDefaults; the command reply names the table entry at its integer.
            get {
                return(this._compensationMode);
            }
            set {
                this._compensationMode = value;
            }
        }

        /// <summary>
        /// Gets or sets the environmental compensation.
        /// </summary>
        public int Compensation {
            get {
                return(this._compensation);
            }
            set {
                this._compensation = value;
            }
        }

        /// <summary>
        /// Gets or sets the altitude conditioning state.
        /// </summary>
        public bool Conditioning {
            // Not reset by ResetDefaults, so the value persists across Connect calls.
            get {
                return(this._conditioning);
            }
            set {
                this._conditioning = value;
            }
        }

        /// <summary>
        /// Gets or sets the vertical shift mode.
        /// </summary>
        public VerticalMode VerticalMode {
            // Not reset by ResetDefaults; the reply sends the command value table entry for it.
            get {
                return(this._verticalMode);
            }
            set {
                this._verticalMode = value;
            }
        }

        /// <summary>
        /// Gets or sets the control IP address.
        /// </summary>
        public string ControlIP {
            // Stored as a plain string without a format check, and not reset by Connect.
            get {
                return(this._controlIP);
            }
            set {
                this._controlIP = value;
            }
        }

        /// <summary>
        /// Gets or sets the control subnet.
        /// </summary>
        public string ControlSubnet {
            get {
                return(this._controlSubnet);
            }
            set {
                this._controlSubnet = value;
            }
        }

        /// <summary>
        /// Gets or sets the control DHCP.
        /// </summary>
        public bool ControlDHCP {
            get {
                return(this._controlDHCP);
            }
            set {
                this._controlDHCP = value;
            }
        }

        /// <summary>
        /// Gets or sets the LAN IP address.
        /// </summary>
        public string LanIP {
            // Starts with the constructor text and persists across resets.
            get {
                return this._lanIP;
            }
            set {
                this._lanIP = value;
            }
        }

        /// <summary>
        /// Gets or sets the LAN subnet.
        /// </summary>
        public string LanSubnet {
            get {
                return this._lanSubnet;
            }
            set {
                this._lanSubnet = value;
            }
        }

        /// <summary>
        /// Gets or sets the LAN IP acquisition.
        /// </summary>
        public bool LanDHCP {
            get {
                return this._lanDHCP;
            }
            set {
                this._lanDHCP = value;
            }
        }

        /// <summary>
        /// Gets or sets the scaling state.
        /// </summary>
        public bool ScalerEnabled {
            get {
                return(this._scalerEnabled);
            }
            set {
                this._scalerEnabled = value;
            }
        }

        /// <summary>
        /// Gets or sets the scaler coordinates.
        /// </summary>
        public string ScalerCoordinates {
            // Free text; a null set here is replaced by the default coordinates on the next
            // ResetDefaults.
            get {
                return(this._scalerCoords);
            }
            set {
                this._scalerCoords = value;
            }
        }

        /// <summary>
        /// Gets or sets the video board software version.
        /// </summary>
        public string VideoSoftwareVersion {
            // A null set here is replaced by the default text on the next ResetDefaults.
            get {
                return this._videoSoftwareVersion;
            }
            set {
                this._videoSoftwareVersion = value;
            }
        }

        /// <summary>
        /// Gets or sets the video board identification.
        /// </summary>
        public string VideoBoardId {
            get {
                return this._videoBoardId;
            }
            set {
                this._videoBoardId = value;
            }
        }

        /// <summary>
        /// Gets or sets the blanking coordinates.
        /// </summary>
        public string BlankingCoordinates {
            // Free text, separate from the four integer blanking margins, and defaulted only while
            // null.
            get {
                return(this._blankingCoords);
            }
            set {
                this._blankingCoords = value;
            }
        }
        #endregion

        #region - Private variables -  
        // enumerations
        private FrameMultiplier3D _3dFrameMultiplier;
        /// <summary>
        /// Enum-valued settings, sent either as integers or as table entries by the reply phase;
        /// ResetDefaults resets all of them except _compensationMode and _verticalMode.
        /// </summary>
        private FormatterPattern _formatterPattern;
        private BlackLevelOffset _blackLevelOffset;
        private DigitalColorSpace _digitalColorSpace;
        private DigitalRange _digitalRange;
        private ComponentColorSpace _componentColorSpace;
        /// <summary>
        /// Backs ComponentSyncType and the ComponentSyncType command.
        /// </summary>
        private ComponentSyncType _componentMode;
        private SynchPolarity3D _3dSyncOutPolarity;
        private SynchPolarity3D _3dSyncInPolarity;
        /// <summary>
        /// Backs Latency and the Latency command.
        /// </summary>
        private Latency _displayMode;
        private EdgeBlendBlending _edgeBlendBlending;
        private SizePosScope _sizePosScope;
        private CompensationMode _compensationMode;
        private Dominance3D _3dDominance;
        private Format3D _3dFormat;
        private Warp.GeometryEngine _geometryEngine;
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
        /// Lamp stages, all Off after a reset.
        /// </summary>
        private LampStage _lamp1Stage;
        private LampStage _lamp2Stage;
        private LampStage _lamp3Stage;
        private LampStage _lamp4Stage;
        /// <summary>
        /// Set only by Connect and returned by ModelID.
        /// </summary>
        private ModelType _modelID;
        /// <summary>
        /// Identity and lamp strings: ResetDefaults turns null into empty but never overwrites a
        /// value that is already set.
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
        private string _lamp1Hours;
        private string _lamp2Hours;
        private string _lamp3Hours;
        private string _lamp4Hours;
        /// <summary>
        /// Network strings, set only in the constructor, by packets and through properties.
        /// </summary>
        private string _controlIP;
        private string _controlSubnet;
        private string _lanIP;
        private string _lanSubnet;
        /// <summary>
        /// Coordinate strings stored as received; null gets default text on reset.
        /// </summary>
        private string _scalerCoords;
        private string _videoSoftwareVersion;
        private string _videoBoardId;
        private string _blankingCoords;
        /// <summary>
        /// Corner and reduced-blend points, changed one axis at a time by commands.
        /// </summary>
        private Point _4cornerUL;
        private Point _4cornerUR;
        private Point _4cornerLL;
        private Point _4cornerLR;
        private Point _edgeBlendBluReducedTLXY1;
        private Point _edgeBlendBluReducedTRXY2;
        private Point _edgeBlendBluReducedBLXY3;
        private Point _edgeBlendBluReducedBRXY4;

        // integers
        private int _3dDarkTime;
        /// <summary>
        /// Integer settings stored as received with no range checks.
        /// </summary>
        private int _input;
        private int _lampMode;
        private int _3dSynchOffset;
        private int _brightness;
        private int _contrast;
        /// <summary>
        /// Starts at 10 after a reset, taken from TOD_PRESETS.
        /// </summary>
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
        /// Temperatures, parsed from the leading digits of InLetTemp and DMDTemp text.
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
        /// Working TOD values, written by TODSetting and copied into a _todData row by each
        /// TODPresetN packet. ResetDefaults leaves them alone.
        /// </summary>
        private int _todGlobal;
        private int _todRed;
        private int _todGreen;
        private int _todBlue;
        private int _todIR;

        // bool
        private bool _power;
        private bool _ccsEnabled;
        /// <summary>
        /// Backs Shutter, and is reported to UpdateProjectorStatus together with _power and
        /// _lampMode.
        /// </summary>
        private bool _pictureMute;
        private bool _dviBoostEq;
        private bool _3dEnable;
        private bool _redDMD;
        private bool _greenDMD;
        private bool _blueDMD;
        /// <summary>
        /// Identify and freeze are stored and echoed only, and are not reset.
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
        private bool _scalerEnabled;
        private bool _3dSyncOutEnable;
        private bool _3dSyncInEnable;
        
        // tables
        private float[] _cscMatrix;
        /// <summary>
        /// Fixed-size float tables that packets copy into, so the public properties always hand out
        /// the same arrays.
        /// </summary>
        private float[] _mcgdData;
        private float[] _tcgd1Data;
        private float[] _tcgd2Data;
        /// <summary>
        /// Ten TOD preset rows of five values, filled only by TODPresetN packets.
        /// </summary>
        private int[,] _todData;
        /// <summary>
        /// Attached to every reply; null until Connect copies it from ProjectorInformation.
        /// </summary>
        private string _mac;
        #endregion
    }
    #endregion
}
