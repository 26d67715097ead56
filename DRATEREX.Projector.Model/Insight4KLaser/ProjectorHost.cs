/*
 * Emulates a projector by keeping every setting in private fields and answering control packets
 * from those fields. OnCommandReceived runs two switches in turn. The first runs only for data
 * packets and parses the packet's value into the matching field. The second runs for every packet
 * and builds the reply from the field, so a set is echoed back as stored and a plain packet is a
 * query. Connect resets the fields, copies identity data from ProjectorInformation and fills lamp
 * data by lamp count. Picture mute, power and lamp mode are pushed to UpdateProjectorStatus as one
 * triple, and the public properties read and write the same fields the packets use.
 */
using System;
using System.IO.Ports;
using System.IO;
using System.Drawing;
using DRATEREX.Projector;
using DRATEREX.Tools;
using DRATEREX.Tools.Comms;
using DRATEREX.Tools;
using DRATEREX.Tools.Comms;
using DRATEREX.Projector.Warp;

namespace DRATEREX.Projector.Model.Insight4KLaser
{
	///<summary>A plugin for the Insight 4K Laser projector</summary>
	public sealed class ProjectorHost : DRATEREX.Projector.ProjectorHost, IGamutData, IReonVXWarpProjector, IWarpProjector
	{
		#region Constructor/init
		// Constructor.
		public ProjectorHost()
		{
			#region InitVariables
			// Create variables and arrays
			this._modelName			= string.Empty;
			// Version and network strings get their first values here. ResetDefaults replaces a
			// string only when it is null, so these values survive every Connect unless a packet
			// overwrites them.
			this._swVersion			= "Version 49.43 sp6";
			this._fwVersion			= "D";
			this._romVersion		= "3";
			this._lensVersion		= "MR_NXP_E09";
			this._boardID			= "20";
			this._seqVersion		= "0.01(5120)";
			this._lanIP				= "192.168.0.100";
			this._lanSubnet			= "255.255.255.0";
			this._controlIP			= "192.168.0.102";
			this._controlSubnet		= "255.255.255.0";
			// Temperatures and lamp power start at the same numbers ResetDefaults restores on each
			// Connect, so a query before any temperature packet reports 21 and 33.
			this._inletTemp			= 21;
			this._dmdTemp			= 33;
			this._lampPower			= 100;
			// The array layout starts as one by one here and in ResetDefaults, while the set
			// indices start at zero.
			this._arrayWidth		= 1;
			this._arrayHeight		= 1;
			this._pipHposition		= 50;
			this._pipVposition		= 50;
			this._power				= false;
			// The three tables are sized by the constants below. ResetDefaults allocates a table
			// only when it is null, so uploaded table contents outlast a reconnect.
			this._mcgdData			= new float[MCGD_TABLE_SIZE];
			this._tcgd1Data			= new float[TCGD_TABLE_SIZE];
			this._tcgd2Data			= new float[TCGD_TABLE_SIZE];
			#endregion
		}
		#endregion

		#region Constants

		/// <summary>
		/// The MCGD table holds eight floats and its reply formats exactly eight. The TCGD tables
		/// hold fourteen, which is also the exact count that makes the upload handler swap two
		/// value pairs.
		/// </summary>
		private const int MCGD_TABLE_SIZE = 8;
		private const int TCGD_TABLE_SIZE = 14;

		#endregion Constants

		#region Event Handlers

		/// <summary>
		/// Fills e.Response for one incoming packet, then hands the event to the base handler. A
		/// data packet first has its value stored in the first switch. The reply switch then reads
		/// the stored field, so a set returns the value as now held and a non-data packet simply
		/// reports current state. Every reply carries _mac.
		/// </summary>
		protected override void OnCommandReceived(object sender, ConnectionDataEventArgs e)
		{
			// Only data packets carry a value to store. For any other packet this whole block is
			// skipped, and the reply switch below reports the fields unchanged.
			if(e.Command.IsDataPacket)
			{
			switch(e.Command.Command)
			{
				// Picture Mute
				case ProjectorCommand.Shutter:
				{
					// Picture mute, power and lamp mode form the triple sent to
					// UpdateProjectorStatus. Each of these three cases pushes the triple right
					// after storing, on every packet, even when the value has not changed. No
					// other setting touches the status.
					this._pictureMute = e.Command.GetBoolValue();
					this.UpdateProjectorStatus(_power, _pictureMute, _lampMode);
					break;
				}

				// Power
				case ProjectorCommand.Power:
				{
					this._power = e.Command.GetBoolValue();
					this.UpdateProjectorStatus(_power, _pictureMute, _lampMode);
					break;
				}

				// Input Source
				case ProjectorCommand.Input:
				{
					// Integer settings are stored exactly as received, with no range check, and
					// the reply switch returns the same number.
					this._input = e.Command.GetIntegerValue();
					break;
				}

				// Test Pattern No
				case ProjectorCommand.TestPattern:
				{
					// The accepted names for this command come from ProjectorParameters and are
					// passed to GetEnumValue. The result is cast to TestPattern, and the reply
					// sends it back as its integer, not as a name.
					this._testPattern = (TestPattern)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.TestPattern));
					break;
				}

				// Brightness
				case ProjectorCommand.Brightness:
				{
					this._brightness = e.Command.GetIntegerValue();
					break;
				}

				// Contrast
				case ProjectorCommand.Contrast:
				{
					this._contrast = e.Command.GetIntegerValue();
					break;
				}

				// Gamma
				case ProjectorCommand.Gamma:
				{
					this._degammaTable = e.Command.GetIntegerValue();
					break;
				}

				// Hue
				case ProjectorCommand.Hue:
				{
					this._hue = e.Command.GetIntegerValue();
					break;
				}

				// Saturation
				case ProjectorCommand.Saturation:
				{
					this._saturation = e.Command.GetIntegerValue();
					break;
				}

				// Black Level/Offset
				case ProjectorCommand.BlackLevelOffset:
				{
					// Casting an integer to an enum does no validation. A number outside the
					// enum's defined values is stored anyway and echoed back as the same integer.
					this._blackLevelOffset = (BlackLevelOffset)e.Command.GetIntegerValue();
					break;
				}

				// Sharpness
				case ProjectorCommand.Sharpness:
				{
					this._sharpness = e.Command.GetIntegerValue();
					break;
				}

				// Color Temp
				case ProjectorCommand.ColorTemp:
				{
					this._colorTemp = (ColorTemp)e.Command.GetIntegerValue();
					break;
				}

				// Red Lift
				case ProjectorCommand.RedLift:
				{
					this._redLift = e.Command.GetIntegerValue();
					break;
				}

				// Green Lift
				case ProjectorCommand.GreenLift:
				{
					this._greenLift = e.Command.GetIntegerValue();
					break;
				}

				// Blue Lift
				case ProjectorCommand.BlueLift:
				{
					this._blueLift = e.Command.GetIntegerValue();
					break;
				}

				// Red Gain
				case ProjectorCommand.RedGain:
				{
					this._redGain = e.Command.GetIntegerValue();
					break;
				}

				// Green Gain
				case ProjectorCommand.GreenGain:
				{
					this._greenGain = e.Command.GetIntegerValue();
					break;
				}

				// Blue Gain
				case ProjectorCommand.BlueGain:
				{
					this._blueGain = e.Command.GetIntegerValue();
					break;
				}

				// Aspect Ratio
				case ProjectorCommand.AspectRatio:
				{
					this._aspectRatio = (DRATEREX.Projector.Model.Insight4KLaser.AspectRatio)e.Command.GetIntegerValue();
					break;
				}

				// Horz Position
				case ProjectorCommand.HPosition:
				{
					this._horzPosition = e.Command.GetIntegerValue();
					break;
				}

				// Vert Position
				case ProjectorCommand.VPosition:
				{
					this._vertPosition = e.Command.GetIntegerValue();
					break;
				}

				// WarproCore
				case ProjectorCommand.GeometryEngine:
				{
					// The stored engine value is the same field the GeometryEngine property
					// exposes, so a packet and the property always agree.
					this._geometryEngine = (DRATEREX.Projector.Warp.GeometryEngine)e.Command.GetIntegerValue();
					break;
				}

				// Horz Keystone
				case ProjectorCommand.HKeyStone:
				{
					this._horzKeystone = e.Command.GetIntegerValue();
					break;
				}

				// Vert Keystone
				case ProjectorCommand.VKeyStone:
				{
					this._vertKeystone = e.Command.GetIntegerValue();
					break;
				}

				// Pin/Barrel
				case ProjectorCommand.PinBarrel:
				{
					this._pinBarrel = e.Command.GetIntegerValue();
					break;
				}

				// UL X
				case ProjectorCommand.Corner4ULX:
				{
					// Each corner point is changed one axis per command and the other axis keeps
					// its value. Moving a corner diagonally therefore takes two packets, one for X
					// and one for Y.
					this._4cornerUL.X = e.Command.GetIntegerValue();
					break;
				}

				// UL Y
				case ProjectorCommand.Corner4ULY:
				{
					this._4cornerUL.Y = e.Command.GetIntegerValue();
					break;
				}

				// UR X
				case ProjectorCommand.Corner4URX:
				{
					this._4cornerUR.X = e.Command.GetIntegerValue();
					break;
				}

				// UR Y
				case ProjectorCommand.Corner4URY:
				{
					this._4cornerUR.Y = e.Command.GetIntegerValue();
					break;
				}

				// LL X
				case ProjectorCommand.Corner4LLX:
				{
					this._4cornerLL.X = e.Command.GetIntegerValue();
					break;
				}

				// LL Y
				case ProjectorCommand.Corner4LLY:
				{
					this._4cornerLL.Y = e.Command.GetIntegerValue();
					break;
				}

				// LR X
				case ProjectorCommand.Corner4LRX:
				{
					this._4cornerLR.X = e.Command.GetIntegerValue();
					break;
				}

				// LR Y
				case ProjectorCommand.Corner4LRY:
				{
					this._4cornerLR.Y = e.Command.GetIntegerValue();
					break;
				}

				// Rotation
				case ProjectorCommand.Rotation:
				{
					this._rotation = e.Command.GetIntegerValue();
					break;
				}

				// Warp Save/Load Slot
				case ProjectorCommand.WarpSlot:
				{
					// Only the slot number is recorded here; no warp data is saved or loaded by
					// this case.
					this._warpSlot = (DRATEREX.Projector.Warp.WarpSlot)e.Command.GetIntegerValue();
					break;
				}

				// 3D Enable
				case ProjectorCommand.Enable3D:
				{
					this._3dEnable = e.Command.GetBoolValue();
					break;
				}

				// 3D Frame Multiplier
				case ProjectorCommand.FrameMultiplier3D:
				{
					this._3dFrameMultiplier = (FrameMultiplier3D)e.Command.GetIntegerValue();
					break;
				}

				// 3D Format
				case ProjectorCommand.Format3D:
				{
					// Set parses the 3D format from names, but the reply indexes its own
					// five-entry name array by this value. Format3D values must therefore stay
					// within 0 to 4 for a later query to succeed.
					this._3dFormat = (DRATEREX.Projector.Model.Insight4KLaser.Format3D)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.Format3D));
					break;
				}
				// 3D Dark Time
				case ProjectorCommand.DarkTime3D:
				{
					this._3dDarkTime = (DarkTime3D)e.Command.GetIntegerValue();
					break;
				}

				// 3D Sync Offset
				case ProjectorCommand.SynchOffset3D:
				{
					this._3dSynchOffset = e.Command.GetIntegerValue();
					break;
				}

				// 3D Sync Polarity
				case ProjectorCommand.SynchPolarity3D:
				{
					// Set parses against the command value list, while the reply indexes
					// ProjectorParameters.GetParameterValues for SynchPolarity3D. Both lists must
					// keep the same order for a set to echo back the same name it received.
					this._3dSynchPolarity = (SynchPolarity3D)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.SynchPolarity3D));
					break;
				}

				// 3D Dominance
				case ProjectorCommand.Dominance3D:
				{
					// Dominance uses the same pairing as sync polarity: command values are parsed
					// on set and parameter values are indexed on reply, so the two lists must stay
					// aligned.
					this._3dDominance = (Dominance3D)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.Dominance3D));
					break;
				}

				// Lamp Mode
				case ProjectorCommand.LampMode:
				{
					// Lamp mode is the third value of the status triple. The reply switch below
					// pushes status again, so a lamp-mode data packet triggers two identical
					// updates.
					this._lampMode = e.Command.GetIntegerValue();
					this.UpdateProjectorStatus(_power, _pictureMute, _lampMode);
					break;
				}

				// Lamp Power
				case ProjectorCommand.LampPower:
				{
					// Lamp power starts at 100 in both the constructor and ResetDefaults and is
					// stored here without bounds.
					this._lampPower = e.Command.GetIntegerValue();
					break;
				}

				// Lamp 1 Hours
				case ProjectorCommand.Lamp1Hours:
				{
					// Lamp hours are kept as the text received, whereas lamp starts are parsed to
					// integers. A query returns the hours string unchanged.
					this._lamp1Hours = e.Command.GetStringValue();
					break;
				}

				// Lamp 2 Hours
				case ProjectorCommand.Lamp2Hours:
				{
					this._lamp2Hours = e.Command.GetStringValue();
					break;
				}

				// Lamp 3 Hours
				case ProjectorCommand.Lamp3Hours:
				{
					this._lamp3Hours = e.Command.GetStringValue();
					break;
				}

				// Lamp 4 Hours
				case ProjectorCommand.Lamp4Hours:
				{
					this._lamp4Hours = e.Command.GetStringValue();
					break;
				}

				// Lamp 1 Starts
				case ProjectorCommand.Lamp1Starts:
				{
					// A received start count replaces the value Connect assigned for this lamp
					// until the next Connect overwrites it again.
					this._lamp1Starts = e.Command.GetIntegerValue();
					break;
				}

				// Lamp 2 Starts
				case ProjectorCommand.Lamp2Starts:
				{
					this._lamp2Starts = e.Command.GetIntegerValue();
					break;
				}

				// Lamp 3 Starts
				case ProjectorCommand.Lamp3Starts:
				{
					this._lamp3Starts = e.Command.GetIntegerValue();
					break;
				}

				// Lamp 4 Starts
				case ProjectorCommand.Lamp4Starts:
				{
					this._lamp4Starts = e.Command.GetIntegerValue();
					break;
				}

				// Lamp 1 Serial
				case ProjectorCommand.Lamp1Serial:
				{
					// A serial sent here replaces the random one Connect generated, and the
					// Lamp1SerialNo property reports the new text.
					this._lamp1SerialNo = e.Command.GetStringValue();
					break;
				}

				// Lamp Serial 2
				case ProjectorCommand.Lamp2Serial:
				{
					this._lamp2SerialNo = e.Command.GetStringValue();
					break;
				}

				// Lamp Serial 3
				case ProjectorCommand.Lamp3Serial:
				{
					this._lamp3SerialNo = e.Command.GetStringValue();
					break;
				}

				// Lamp Serial 4
				case ProjectorCommand.Lamp4Serial:
				{
					this._lamp4SerialNo = e.Command.GetStringValue();
					break;
				}

				// Orientation
				case ProjectorCommand.Orientation:
				{
					this._orientation = (Orientation)e.Command.GetIntegerValue();
					break;
				}

				// DVI Boost Equalization
				case ProjectorCommand.DviBoostEq:
				{
					this._dviBoostEq = e.Command.GetBoolValue();
					break;
				}

				// Digital Color Space
				case ProjectorCommand.DigitalColorSpace:
				{
					this._digitalColorSpace = (DigitalColorSpace)e.Command.GetIntegerValue();
					break;
				}

				// Digital Range
				case ProjectorCommand.DigitalRange:
				{
					this._digitalRange = (DigitalRange)e.Command.GetIntegerValue();
					break;
				}

				// DVI Port
				case ProjectorCommand.DviPort:
				{
					this._dviPort = (DviPort)e.Command.GetIntegerValue();
					break;
				}

				// Component Color Space
				case ProjectorCommand.ComponentColorSpace:
				{
					this._componentColorSpace = (ComponentColorSpace)e.Command.GetIntegerValue();
					break;
				}

				// Component Mode
				case ProjectorCommand.ComponentSyncType:
				{
					this._componentMode = (ComponentSyncType)e.Command.GetIntegerValue();
					break;
				}

				// 3GSDI Stream
				case ProjectorCommand.Stream3GSDI:
				{
					this._3gsdiStream = (Stream3GSDI)e.Command.GetIntegerValue();
					break;
				}

				// Software Version
				case ProjectorCommand.SoftwareVersion:
				{
					// Version and identity strings can be overwritten by packets. The read-only
					// properties such as SoftwareVersion and BoardID then report the new text.
					this._swVersion = e.Command.GetStringValue();
					break;
				}

				// Board ID
				case ProjectorCommand.BoardID:
				{
					this._boardID = e.Command.GetStringValue();
					break;
				}

				// FW Version
				case ProjectorCommand.FirmwareVersion:
				{
					this._fwVersion = e.Command.GetStringValue();
					break;
				}

				// ROM Version
				case ProjectorCommand.FactoryROMVersion:
				{
					this._romVersion = e.Command.GetStringValue();
					break;
				}

				// Lens Version
				case ProjectorCommand.LensVersion:
				{
					this._lensVersion = e.Command.GetStringValue();
					break;
				}

				// 3D BoardID
				case ProjectorCommand.BoardID3D:
				{
					// The 3D board and firmware strings are also set by Connect, which runs
					// whenever Is3DProjector is true; a packet replaces them until the next
					// Connect.
					this._boardID3d = e.Command.GetStringValue();
					break;
				}

				// 3D FW Version
				case ProjectorCommand.FirmwareVersion3D:
				{
					this._fwVersion3d = e.Command.GetStringValue();
					break;
				}

				// Sequence Version
				case ProjectorCommand.SequenceVersion:
				{
					this._seqVersion = e.Command.GetStringValue();
					break;
				}

				// Model Name
				case ProjectorCommand.ModelName:
				{
					// A received model name replaces the text Connect derived from ModelID, but
					// _modelID itself stays unchanged.
					this._modelName = e.Command.GetStringValue();
					break;
				}

				// Serial No
				case ProjectorCommand.Serial:
				{
					this._serialNo = e.Command.GetStringValue();
					break;
				}

				// Red DMD
				case ProjectorCommand.RedDmd:
				{
					// The three DMD flags reset to true, so after Connect a query reports each
					// colour as on until a packet clears it.
					this._redDMD = e.Command.GetBoolValue();
					break;
				}

				// Green DMD
				case ProjectorCommand.GreenDmd:
				{
					this._greenDMD = e.Command.GetBoolValue();
					break;
				}

				// Blue DMD
				case ProjectorCommand.BlueDmd:
				{
					this._blueDMD = e.Command.GetBoolValue();
					break;
				}

				// MCGD
				case ProjectorCommand.MCGDData:
				{
					// Math.Min bounds the copy. A short list overwrites only the leading entries
					// and keeps the rest, and values past the eighth are dropped. For example,
					// uploading 1,2,3 into a table of zeros leaves 1,2,3,0,0,0,0,0.
					float[] floats = e.Command.GetFloatValues(',');
					Array.Copy(floats, this._mcgdData, Math.Min(floats.Length, MCGD_TABLE_SIZE));
					break;
				}

				// TCGD1
				case ProjectorCommand.TCGD1Data:
				{
					float[] floats = e.Command.GetFloatValues(',');
					// Only a full fourteen-value upload has its pairs at positions 6,7 and 12,13
					// exchanged before storing; shorter lists are copied in the order received.
					// For example, values v0 to v13 are stored as v0 to v5, v12, v13, v8 to v11,
					// v6, v7.
					if(floats.Length == TCGD_TABLE_SIZE)
					{
						// tmp0 and tmp1 hold the last pair so it is not lost when positions 12 and
						// 13 are overwritten with the pair from 6 and 7.
						float tmp0 = floats[12];
						float tmp1 = floats[13];
						floats[12] = floats[6];
						floats[13] = floats[7];
						floats[6] = tmp0;
						floats[7] = tmp1;
					}
					Array.Copy(floats, this._tcgd1Data, Math.Min(floats.Length, TCGD_TABLE_SIZE));
					break;
				}

				// TCGD2
				case ProjectorCommand.TCGD2Data:
				{
					// Same swap and bounded copy as TCGD1, but into the second table. A shorter
					// list leaves the trailing entries of _tcgd2Data as they were.
					float[] floats = e.Command.GetFloatValues(',');
					if(floats.Length == TCGD_TABLE_SIZE)
					{
						float tmp0 = floats[12];
						float tmp1 = floats[13];
						floats[12] = floats[6];
						floats[13] = floats[7];
						floats[6] = tmp0;
						floats[7] = tmp1;
					}
					Array.Copy(floats, this._tcgd2Data, Math.Min(floats.Length, TCGD_TABLE_SIZE));
					break;
				}

				// Gamut Table
				case ProjectorCommand.Gamut:
				{
					// The Gamut and GamutTable properties both read and write this one field, so a
					// packet changes what each of them reports.
					this._gamutTable = (Gamut)e.Command.GetIntegerValue();
					break;
				}

				// Pattern Select
				case ProjectorCommand.FormatterPattern:
				{
					this._formatterPattern = (FormatterPattern)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.FormatterPattern));
					break;
				}

				// Identify
				case ProjectorCommand.Indentify:
				{
					// Identify and freeze are never touched by ResetDefaults, so they keep their
					// values across reconnects.
					this._identify = e.Command.GetBoolValue();
					break;
				}

				// Freeze
				case ProjectorCommand.Freeze:
				{
					this._freeze = e.Command.GetBoolValue();
					break;
				}

				// Inlet Temperature
				case ProjectorCommand.InLetTemp:
				{
					// Everything before the first '?' (or the whole text without one) is
					// parsed as the integer. For example, "27?" stores
					// 27; non-numeric text before it makes int.Parse
					// throw FormatException.
					string temp = e.Command.GetStringValue();
					this._inletTemp = int.Parse(temp.Split('?')[0]);
					break;
				}

				// DMD Temperature
				case ProjectorCommand.DMDTemp:
				{
					string temp = e.Command.GetStringValue();
					this._dmdTemp = int.Parse(temp.Split('?')[0]);
					break;
				}
				// Edge-blend widths for each side and region are plain integers kept in separate
				// fields, stored with no range check.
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
				case ProjectorCommand.EdgeBlendBLUBottom:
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
				// Each reduced blend corner is a Point split into separate X and Y commands,
				// following the same one-axis-per-packet pattern as the corner shift values.
				case ProjectorCommand.EdgeBlendBLUX1:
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
					this._edgeBlendBlending = (EdgeBlendBlending)e.Command.GetIntegerValue();
					break;
				// Segmentation and the array size and set indices are independent fields. Nothing
				// here checks that a set index stays below the array width or height.
				case ProjectorCommand.Segmentation:
					this._segmentation = e.Command.GetBoolValue();
					break;
				case ProjectorCommand.ArrayHeight:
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
					this._vgaSamples = e.Command.GetIntegerValue();
					break;
				case ProjectorCommand.VGAPhase:
					this._vgaPhase = e.Command.GetIntegerValue();
					break;
				case ProjectorCommand.Overscan:
					this._overScan = (Overscan)e.Command.GetIntegerValue();
					break;
				// The PIP enums are cast from integers without validation, and each reply returns
				// the stored integer.
				case ProjectorCommand.PipInput:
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
				// PIP positions start at 50 in both the constructor and ResetDefaults, and any
				// integer is accepted here.
				case ProjectorCommand.PipHPosition:
					this._pipHposition = e.Command.GetIntegerValue();
					break;
				case ProjectorCommand.PipVPosition:
					this._pipVposition = e.Command.GetIntegerValue();
					break;
				case ProjectorCommand.SystemConfig:
					this._systemConfig = (SystemConfig)e.Command.GetIntegerValue();
					break;
				case ProjectorCommand.Detail:
					this._detail = e.Command.GetIntegerValue();
					break;
				case ProjectorCommand.LumaSharpness:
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
					// Only exactly 1 enables CCS; 0, 2 or any other integer stores false. The
					// reply maps back to 1 or 0, so sending 2 is echoed as 0.
					this._ccsEnabled = (1 == e.Command.GetIntegerValue());
					break;
				case ProjectorCommand.Latency:
					this._displayMode = (Latency)e.Command.GetIntegerValue();
					break;
				case ProjectorCommand.SCurvePower:
					this._scurvePower = e.Command.GetIntegerValue();
					break;
				// Lamp stages can only be changed by these packets, because the Lamp1Stage to
				// Lamp4Stage properties are read-only. ResetDefaults returns every stage to
				// Off.
				case ProjectorCommand.Lamp1Status:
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

				// Size Position Enable
				case ProjectorCommand.SizePosEnable:
				{
					// Size-position values start from ResetDefaults: disabled, global scope,
					// aspect lock on and both sizes at 100.
					this._sizeposEnable = e.Command.GetBoolValue();
					break;
				}

				// Size Position Scope
				case ProjectorCommand.SizePosScope:
				{
					this._sizePosScope = (SizePosScope)e.Command.GetIntegerValue();
					break;
				}

				// Size Position Aspect Lock
				case ProjectorCommand.SizePosAspectLock:
				{
					this._sizePosAspectLock = e.Command.GetBoolValue();
					break;
				}

				// Horz Size
				case ProjectorCommand.HSize:
				{
					this._horzSize = e.Command.GetIntegerValue();
					break;
				}

				// Vert Size
				case ProjectorCommand.VSize:
				{
					this._vertSize = e.Command.GetIntegerValue();
					break;
				}

				// Blanking, IR address, luminance, vertical mode, network and warp fields are not
				// touched by ResetDefaults. After a reconnect they still hold whatever was last
				// set, or their field defaults if nothing was.
				case ProjectorCommand.BlankingEnable:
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
				case ProjectorCommand.VerticalMode:
					// Vertical mode is parsed by name from the command's value list, and the reply
					// indexes the same list, so a set echoes back the name it received.
					this._verticalMode = (VerticalMode)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.VerticalMode));
					break;
				// Network strings are stored without any format check. NetworkIP also changes
				// ConnectionIP, which returns _lanIP.
				case ProjectorCommand.LanIP:
					this._lanIP = e.Command.GetStringValue();
					break;
				case ProjectorCommand.LanSubnet:
					this._lanSubnet = e.Command.GetStringValue();
					break;
				case ProjectorCommand.LanDHCP:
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
				// Warp input is parsed by name, and the reply looks the name up by index in the
				// same list, so the WarpInput enum's order must match that list.
				case ProjectorCommand.WarpInput:
					this._warpInput = (WarpInput)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.WarpInput));
					break;
				case ProjectorCommand.WarpFreeze:
					this._warpFreeze = e.Command.GetBoolValue();
					break;
				case ProjectorCommand.WarpOverlay:
					this._warpOverlay = e.Command.GetBoolValue();
					break;
			}
			}

			// Handle returning values
			switch(e.Command.Command)
			{
				// Input
				case ProjectorCommand.Input:
				{
					// The reply switch runs for every packet. Most cases send the field's integer,
					// bool or string with the command and _mac. Cases whose value is a name look
					// that name up by the enum's index instead.
					e.Response = new DataPacket(e.Command.Command, this._input, this._mac);
					break;
				}

				// Test Pattern
				case ProjectorCommand.TestPattern:
				{
					// Enum settings go out as their integer, which is the same number a set
					// stored, even when the set path parsed a name.
					e.Response = new DataPacket(e.Command.Command, (int)this._testPattern, this._mac);
					break;
				}

				// Brightness
				case ProjectorCommand.Brightness:
				{
					e.Response = new DataPacket(e.Command.Command, this._brightness, this._mac);
					break;
				}

				// Contrast
				case ProjectorCommand.Contrast:
				{
					e.Response = new DataPacket(e.Command.Command, this._contrast, this._mac);
					break;
				}

				// Gamma
				case ProjectorCommand.Gamma:
				{
					e.Response = new DataPacket(e.Command.Command, this._degammaTable, this._mac);
					break;
				}

				// Hue
				case ProjectorCommand.Hue:
				{
					e.Response = new DataPacket(e.Command.Command, this._hue, this._mac);
					break;
				}

				// Saturation
				case ProjectorCommand.Saturation:
				{
					e.Response = new DataPacket(e.Command.Command, this._saturation, this._mac);
					break;
				}

				// Black Level/Offset
				case ProjectorCommand.BlackLevelOffset:
				{
					e.Response = new DataPacket(e.Command.Command, (int)this._blackLevelOffset, this._mac);
					break;
				}

				// Sharpness
				case ProjectorCommand.Sharpness:
				{
					e.Response = new DataPacket(e.Command.Command, this._sharpness, this._mac);
					break;
				}

				// Color Temp
				case ProjectorCommand.ColorTemp:
				{
					e.Response = new DataPacket(e.Command.Command, (int)this._colorTemp, this._mac);
					break;
				}

				// Red Lift
				case ProjectorCommand.RedLift:
				{
					e.Response = new DataPacket(e.Command.Command, this._redLift, this._mac);
					break;
				}

				// Green Lift
				case ProjectorCommand.GreenLift:
				{
					e.Response = new DataPacket(e.Command.Command, this._greenLift, this._mac);
					break;
				}

				// Blue Lift
				case ProjectorCommand.BlueLift:
				{
					e.Response = new DataPacket(e.Command.Command, this._blueLift, this._mac);
					break;
				}

				// Red Gain
				case ProjectorCommand.RedGain:
				{
					e.Response = new DataPacket(e.Command.Command, this._redGain, this._mac);
					break;
				}

				// Green Gain
				case ProjectorCommand.GreenGain:
				{
					e.Response = new DataPacket(e.Command.Command, this._greenGain, this._mac);
					break;
				}

				// Blue Gain
				case ProjectorCommand.BlueGain:
				{
					e.Response = new DataPacket(e.Command.Command, this._blueGain, this._mac);
					break;
				}

				// Aspect Ratio
				case ProjectorCommand.AspectRatio:
				{
					e.Response = new DataPacket(e.Command.Command, (int)this._aspectRatio, this._mac);
					break;
				}

				// Horz Position
				case ProjectorCommand.HPosition:
				{
					e.Response = new DataPacket(e.Command.Command, this._horzPosition, this._mac);
					break;
				}

				// Vert Position
				case ProjectorCommand.VPosition:
				{
					e.Response = new DataPacket(e.Command.Command, this._vertPosition, this._mac);
					break;
				}

				// Warp Engine
				case ProjectorCommand.GeometryEngine:
				{
					e.Response = new DataPacket(e.Command.Command, (int)this._geometryEngine, this._mac);
					break;
				}

				// Horz Keystone
				case ProjectorCommand.HKeyStone:
				{
					e.Response = new DataPacket(e.Command.Command, this._horzKeystone, this._mac);
					break;
				}

				// Vert Keystone
				case ProjectorCommand.VKeyStone:
				{
					e.Response = new DataPacket(e.Command.Command, this._vertKeystone, this._mac);
					break;
				}

				// Pin/Barrel
				case ProjectorCommand.PinBarrel:
				{
					e.Response = new DataPacket(e.Command.Command, this._pinBarrel, this._mac);
					break;
				}

				// UL X
				case ProjectorCommand.Corner4ULX:
				{
					e.Response = new DataPacket(e.Command.Command, this._4cornerUL.X, this._mac);
					break;
				}

				// UL Y
				case ProjectorCommand.Corner4ULY:
				{
					e.Response = new DataPacket(e.Command.Command, this._4cornerUL.Y, this._mac);
					break;
				}

				// UR X
				case ProjectorCommand.Corner4URX:
				{
					e.Response = new DataPacket(e.Command.Command, this._4cornerUR.X, this._mac);
					break;
				}

				// UR Y
				case ProjectorCommand.Corner4URY:
				{
					e.Response = new DataPacket(e.Command.Command, this._4cornerUR.Y, this._mac);
					break;
				}

				// LL X
				case ProjectorCommand.Corner4LLX:
				{
					e.Response = new DataPacket(e.Command.Command, this._4cornerLL.X, this._mac);
					break;
				}

				// LL Y
				case ProjectorCommand.Corner4LLY:
				{
					e.Response = new DataPacket(e.Command.Command, this._4cornerLL.Y, this._mac);
					break;
				}

				// LR X
				case ProjectorCommand.Corner4LRX:
				{
					e.Response = new DataPacket(e.Command.Command, this._4cornerLR.X, this._mac);
					break;
				}

				// LR Y
				case ProjectorCommand.Corner4LRY:
				{
					e.Response = new DataPacket(e.Command.Command, this._4cornerLR.Y, this._mac);
					break;
				}

				// Rotation
				case ProjectorCommand.Rotation:
				{
					e.Response = new DataPacket(e.Command.Command, this._rotation, this._mac);
					break;
				}

				// Warp Save/Load Slot
				case ProjectorCommand.WarpSlot:
				{
					e.Response = new DataPacket(e.Command.Command, (int)this._warpSlot, this._mac);
					break;
				}

				// 3D Enable
				case ProjectorCommand.Enable3D:
				{
					// Bool fields are passed to DataPacket as bool. Power below is the exception:
					// it is sent as a lowercase string.
					e.Response = new DataPacket(e.Command.Command, this._3dEnable, this._mac);
					break;
				}

				// 3D Frame Multiplier
				case ProjectorCommand.FrameMultiplier3D:
				{
					e.Response = new DataPacket(e.Command.Command, (int)this._3dFrameMultiplier, this._mac);
					break;
				}

				// 3D Format
				case ProjectorCommand.Format3D:
				{
					// The lookup is by position, so "auto" is sent only when the stored value is
					// 0. A value outside 0 to 4 makes the index throw IndexOutOfRangeException, so
					// this array and the enum must grow together.
					string[] fmts = new[] { "auto", "seq", "fpack", "tab", "sbs" };
					e.Response = new DataPacket(e.Command.Command, fmts[(int)this._3dFormat], this._mac);
					break;
				}
				// 3D Dark Time
				case ProjectorCommand.DarkTime3D:
				{
					e.Response = new DataPacket(e.Command.Command, (int)this._3dDarkTime, this._mac);
					break;
				}

				// 3D Sync Offset
				case ProjectorCommand.SynchOffset3D:
				{
					e.Response = new DataPacket(e.Command.Command, this._3dSynchOffset, this._mac);
					break;
				}

				// 3D Sync Polarity
				case ProjectorCommand.SynchPolarity3D:
				{
					// The stored enum value is used as an index into the parameter list. A value
					// past the list's end throws instead of producing a reply.
					string[] polarityValues = ProjectorParameters.GetParameterValues(ProjectorCommand.SynchPolarity3D);
					e.Response = new DataPacket(e.Command.Command, polarityValues[(int)this._3dSynchPolarity], this._mac);
					break;
				}

				// 3D Dominance
				case ProjectorCommand.Dominance3D:
				{
					string[] dominanceValues = ProjectorParameters.GetParameterValues(ProjectorCommand.Dominance3D);
					e.Response = new DataPacket(e.Command.Command, dominanceValues[(int)this._3dDominance], this._mac);
					break;
				}

				// Picture Mute
				case ProjectorCommand.Shutter:
				{
					e.Response = new DataPacket(e.Command.Command, this._pictureMute, this._mac);
					break;
				}

				// Power
				case ProjectorCommand.Power:
				{
					// bool.ToString gives "True" or "False", and ToLowerInvariant turns that into
					// "true" or "false" without depending on culture.
					e.Response = new DataPacket(e.Command.Command, this._power.ToString().ToLowerInvariant(), this._mac);
					break;
				}

				// Lamp Mode
				case ProjectorCommand.LampMode:
				{
					e.Response = new DataPacket(e.Command.Command, this._lampMode, this._mac);
					// This runs for plain queries as well, because the reply switch does not check
					// IsDataPacket. Any lamp-mode packet therefore re-sends the current status
					// triple.
					this.UpdateProjectorStatus(_power, _pictureMute, _lampMode);
					break;
				}

				// Lamp Power
				case ProjectorCommand.LampPower:
				{
					e.Response = new DataPacket(e.Command.Command, this._lampPower, this._mac);
					break;
				}

				// Orientation
				case ProjectorCommand.Orientation:
				{
					e.Response = new DataPacket(e.Command.Command, (int)this._orientation, this._mac);
					break;
				}

				// DVI Boost Equalization
				case ProjectorCommand.DviBoostEq:
				{
					e.Response = new DataPacket(e.Command.Command, this._dviBoostEq, this._mac);
					break;
				}

				// Digital Color Space
				case ProjectorCommand.DigitalColorSpace:
				{
					e.Response = new DataPacket(e.Command.Command, (int)this._digitalColorSpace, this._mac);
					break;
				}

				// Digital Range
				case ProjectorCommand.DigitalRange:
				{
					e.Response = new DataPacket(e.Command.Command, (int)this._digitalRange, this._mac);
					break;
				}

				// DVI Port
				case ProjectorCommand.DviPort:
				{
					e.Response = new DataPacket(e.Command.Command, (int)this._dviPort, this._mac);
					break;
				}

				// Component Color Space
				case ProjectorCommand.ComponentColorSpace:
				{
					e.Response = new DataPacket(e.Command.Command, (int)this._componentColorSpace, this._mac);
					break;
				}

				// Component Mode
				case ProjectorCommand.ComponentSyncType:
				{
					e.Response = new DataPacket(e.Command.Command, (int)this._componentMode, this._mac);
					break;
				}

				// 3GSDI Stream
				case ProjectorCommand.Stream3GSDI:
				{
					e.Response = new DataPacket(e.Command.Command, (int)this._3gsdiStream, this._mac);
					break;
				}

				// Red DMD
				case ProjectorCommand.RedDmd:
				{
					e.Response = new DataPacket(e.Command.Command, this._redDMD, this._mac);
					break;
				}

				// Green DMD
				case ProjectorCommand.GreenDmd:
				{
					e.Response = new DataPacket(e.Command.Command, this._greenDMD, this._mac);
					break;
				}

				// Blue DMD
				case ProjectorCommand.BlueDmd:
				{
					e.Response = new DataPacket(e.Command.Command, this._blueDMD, this._mac);
					break;
				}

				// Gamut Table
				case ProjectorCommand.Gamut:
				{
					e.Response = new DataPacket(e.Command.Command, (int)this._gamutTable, this._mac);
					break;
				}

				// Pattern Select
				case ProjectorCommand.FormatterPattern:
				{
					e.Response = new DataPacket(e.Command.Command, (int)this._formatterPattern, this._mac);
					break;
				}

				// Identify
				case ProjectorCommand.Indentify:
				{
					e.Response = new DataPacket(e.Command.Command, this._identify, this._mac);
					break;
				}
				
				// Freeze
				case ProjectorCommand.Freeze:
				{
					e.Response = new DataPacket(e.Command.Command, this._freeze, this._mac);
					break;
				}

				// Software Version
				case ProjectorCommand.SoftwareVersion:
				{
					e.Response = new DataPacket(e.Command.Command, this._swVersion, this._mac);
					break;
				}

				// Board ID
				case ProjectorCommand.BoardID:
				{
					e.Response = new DataPacket(e.Command.Command, this._boardID, this._mac);
					break;
				}

				// FW Version
				case ProjectorCommand.FirmwareVersion:
				{
					e.Response = new DataPacket(e.Command.Command, this._fwVersion, this._mac);
					break;
				}

				// ROM Version
				case ProjectorCommand.FactoryROMVersion:
				{
					e.Response = new DataPacket(e.Command.Command, this._romVersion, this._mac);
					break;
				}

				// Lens Version
				case ProjectorCommand.LensVersion:
				{
					e.Response = new DataPacket(e.Command.Command, this._lensVersion, this._mac);
					break;
				}

				// 3D Board ID
				case ProjectorCommand.BoardID3D:
				{
					e.Response = new DataPacket(e.Command.Command, this._boardID3d, this._mac);
					break;
				}

				// 3D FW Version
				case ProjectorCommand.FirmwareVersion3D:
				{
					e.Response = new DataPacket(e.Command.Command, this._fwVersion3d, this._mac);
					break;
				}

				// Sequence Version
				case ProjectorCommand.SequenceVersion:
				{
					e.Response = new DataPacket(e.Command.Command, this._seqVersion, this._mac);
					break;
				}

				// Model Name
				case ProjectorCommand.ModelName:
				{
					e.Response = new DataPacket(e.Command.Command, this._modelName, this._mac);
					break;
				}

				// Serial No
				case ProjectorCommand.Serial:
				{
					e.Response = new DataPacket(e.Command.Command, this._serialNo, this._mac);
					break;
				}

				// Lamp Serial No 1
				case ProjectorCommand.Lamp1Serial:
				{
					e.Response = new DataPacket(e.Command.Command, this._lamp1SerialNo, this._mac);
					break;
				}

				// Lamp Serial No 2
				case ProjectorCommand.Lamp2Serial:
				{
					e.Response = new DataPacket(e.Command.Command, this._lamp2SerialNo, this._mac);
					break;
				}

				// Lamp Serial No 3
				case ProjectorCommand.Lamp3Serial:
				{
					e.Response = new DataPacket(e.Command.Command, this._lamp3SerialNo, this._mac);
					break;
				}

				// Lamp Serial No 4
				case ProjectorCommand.Lamp4Serial:
				{
					e.Response = new DataPacket(e.Command.Command, this._lamp4SerialNo, this._mac);
					break;
				}

				// Lamp Hours 1
				case ProjectorCommand.Lamp1Hours:
				{
					e.Response = new DataPacket(e.Command.Command, this._lamp1Hours, this._mac);
					break;
				}

				// Lamp Hours 2
				case ProjectorCommand.Lamp2Hours:
				{
					e.Response = new DataPacket(e.Command.Command, this._lamp2Hours, this._mac);
					break;
				}

				// Lamp Hours 3
				case ProjectorCommand.Lamp3Hours:
				{
					e.Response = new DataPacket(e.Command.Command, this._lamp3Hours, this._mac);
					break;
				}

				// Lamp Hours 4
				case ProjectorCommand.Lamp4Hours:
				{
					e.Response = new DataPacket(e.Command.Command, this._lamp4Hours, this._mac);
					break;
				}

				// Lamp Starts 1
				case ProjectorCommand.Lamp1Starts:
				{
					e.Response = new DataPacket(e.Command.Command, this._lamp1Starts, this._mac);
					break;
				}

				// Lamp Starts 2
				case ProjectorCommand.Lamp2Starts:
				{
					e.Response = new DataPacket(e.Command.Command, this._lamp2Starts, this._mac);
					break;
				}

				// Lamp Starts 3
				case ProjectorCommand.Lamp3Starts:
				{
					e.Response = new DataPacket(e.Command.Command, this._lamp3Starts, this._mac);
					break;
				}

				// Lamp Starts 4
				case ProjectorCommand.Lamp4Starts:
				{
					e.Response = new DataPacket(e.Command.Command, this._lamp4Starts, this._mac);
					break;
				}

				// Inlet Temp
				case ProjectorCommand.InLetTemp:
				{
					// Temperature replies send the parsed integer, not the text received, so a set
					// of "27?" comes back as 27.
					e.Response = new DataPacket(e.Command.Command, this._inletTemp, this._mac);
					break;
				}

				// DMD Temp
				case ProjectorCommand.DMDTemp:
				{
					e.Response = new DataPacket(e.Command.Command, this._dmdTemp, this._mac);
					break;
				}

                // Edge Blend Left
                case ProjectorCommand.EdgeBlendLeft:
                    {
                        e.Response = new DataPacket(e.Command.Command, this._edgeBlendL, this._mac);
                        break;
                    }

                // Edge Blend Top
                case ProjectorCommand.EdgeBlendTop:
                    {
                        e.Response = new DataPacket(e.Command.Command, this._edgeBlendT, this._mac);
                        break;
                    }

                // Edge Blend Right
                case ProjectorCommand.EdgeBlendRight:
                    {
                        e.Response = new DataPacket(e.Command.Command, this._edgeBlendR, this._mac);
                        break;
                    }

                // Edge Blend Bottom
                case ProjectorCommand.EdgeBlendBottom:
                    {
                        e.Response = new DataPacket(e.Command.Command, this._edgeBlendB, this._mac);
                        break;
                    }

                // Edge Blend Blu Bottom
                case ProjectorCommand.EdgeBlendBLUBottom:
                    {
                        e.Response = new DataPacket(e.Command.Command, this._edgeBlendBluB, this._mac);
                        break;
                    }
                // Edge Blend Blu Bottom Left
                case ProjectorCommand.EdgeBlendBLUBottomLeft:
                    {
                        e.Response = new DataPacket(e.Command.Command, this._edgeBlendBluBL, this._mac);
                        break;
                    }
                // Edge Blend Blu Bottom Right
                case ProjectorCommand.EdgeBlendBLUBottomRight:
                    {
                        e.Response = new DataPacket(e.Command.Command, this._edgeBlendBluBR, this._mac);
                        break;
                    }
                // Edge Blend Blu Unblended
                case ProjectorCommand.EdgeBlendBLUUnBlended:
                    {
                        e.Response = new DataPacket(e.Command.Command, this._edgeBlendBluUnblended, this._mac);
                        break;
                    }
                // Edge Blend Blu Middle Left
                case ProjectorCommand.EdgeBlendBLUMiddleLeft:
                    {
                        e.Response = new DataPacket(e.Command.Command, this._edgeBlendBluML, this._mac);
                        break;
                    }
                // Edge Blend Blu Middle Right
                case ProjectorCommand.EdgeBlendBLUMiddleRight:
                    {
                        e.Response = new DataPacket(e.Command.Command, this._edgeBlendBluMR, this._mac);
                        break;
                    }

                // Edge Blend Blu Top
                case ProjectorCommand.EdgeBlendBLUTop:
                    {
                        e.Response = new DataPacket(e.Command.Command, this._edgeBlendBluT, this._mac);
                        break;
                    }
                // Edge Blend Blu Top Left
                case ProjectorCommand.EdgeBlendBLUTopLeft:
                    {
                        e.Response = new DataPacket(e.Command.Command, this._edgeBlendBluTL, this._mac);
                        break;
                    }
                // Edge Blend Blu Top Right
                case ProjectorCommand.EdgeBlendBLUTopRight:
                    {
                        e.Response = new DataPacket(e.Command.Command, this._edgeBlendBluTR, this._mac);
                        break;
                    }

                // Edge Blend Blu Reduced Top Left X
                case ProjectorCommand.EdgeBlendBLUX1:
                    {
                        e.Response = new DataPacket(e.Command.Command, this._edgeBlendBluReducedTLXY1.X, this._mac);
                        break;
                    }
                // Edge Blend Blu Reduced Top Left Y
                case ProjectorCommand.EdgeBlendBLUY1:
                    {
                        e.Response = new DataPacket(e.Command.Command, this._edgeBlendBluReducedTLXY1.Y, this._mac);
                        break;
                    }
                // Edge Blend Blu Reduced Top Right X
                case ProjectorCommand.EdgeBlendBLUX2:
                    {
                        e.Response = new DataPacket(e.Command.Command, this._edgeBlendBluReducedTRXY2.X, this._mac);
                        break;
                    }
                // Edge Blend Blu Reduced Top Right Y
                case ProjectorCommand.EdgeBlendBLUY2:
                    {
                        e.Response = new DataPacket(e.Command.Command, this._edgeBlendBluReducedTRXY2.Y, this._mac);
                        break;
                    }
                // Edge Blend Blu Reduced Bottom Left X
                case ProjectorCommand.EdgeBlendBLUX3:
                    {
                        e.Response = new DataPacket(e.Command.Command, this._edgeBlendBluReducedBLXY3.X, this._mac);
                        break;
                    }
                // Edge Blend Blu Reduced Bottom Left Y
                case ProjectorCommand.EdgeBlendBLUY3:
                    {
                        e.Response = new DataPacket(e.Command.Command, this._edgeBlendBluReducedBLXY3.Y, this._mac);
                        break;
                    }
                // Edge Blend Blu Reduced Bottom Right X
                case ProjectorCommand.EdgeBlendBLUX4:
                    {
                        e.Response = new DataPacket(e.Command.Command, this._edgeBlendBluReducedBRXY4.X, this._mac);
                        break;
                    }
                // Edge Blend Blu Reduced Bottom Right Y
                case ProjectorCommand.EdgeBlendBLUY4:
                    {
                        e.Response = new DataPacket(e.Command.Command, this._edgeBlendBluReducedBRXY4.Y, this._mac);
                        break;
                    }
                case ProjectorCommand.EdgeBlendBlending:
                    {
                        // Edge blending was set from an integer, so the reply returns that same
                        // integer.
                        e.Response = new DataPacket(e.Command.Command, (int)this._edgeBlendBlending, this._mac);
                        break;
                    }
                case ProjectorCommand.Segmentation:
                    {
                        e.Response = new DataPacket(e.Command.Command, this._segmentation, this._mac);
                        break;
                    }
                case ProjectorCommand.ArrayHeight:
                    {
                        e.Response = new DataPacket(e.Command.Command, this._arrayHeight, this._mac);
                        break;
                    }
                case ProjectorCommand.ArrayWidth:
                    {
                        e.Response = new DataPacket(e.Command.Command, this._arrayWidth, this._mac);
                        break;
                    }
                case ProjectorCommand.ArrayHSet:
                    {
                        e.Response = new DataPacket(e.Command.Command, this._arrayHSet, this._mac);
                        break;
                    }
                case ProjectorCommand.ArrayVSet:
                    {
                        e.Response = new DataPacket(e.Command.Command, this._arrayVSet, this._mac);
                        break;
                    }
                case ProjectorCommand.VGASamples:
                    {
                        e.Response = new DataPacket(e.Command.Command, this._vgaSamples, this._mac);
                        break;
                    }
                case ProjectorCommand.VGAPhase:
                    {
                        e.Response = new DataPacket(e.Command.Command, this._vgaPhase, this._mac);
                        break;
                    }
                case ProjectorCommand.Overscan:
                    {
                        e.Response = new DataPacket(e.Command.Command, (int)this._overScan, this._mac);
                        break;
                    }
                case ProjectorCommand.PipInput:
                    {
                        e.Response = new DataPacket(e.Command.Command, (int)this._pipInput, this._mac);
                        break;
                    }
                case ProjectorCommand.PipMode:
                    {
                        e.Response = new DataPacket(e.Command.Command, (int)this._pipMode, this._mac);
                        break;
                    }
                case ProjectorCommand.PipSize:
                    {
                        e.Response = new DataPacket(e.Command.Command, (int)this._pipSize, this._mac);
                        break;
                    }
                case ProjectorCommand.PipPosition:
                    {
                        e.Response = new DataPacket(e.Command.Command, (int)this._pipPosition, this._mac);
                        break;
                    }
                case ProjectorCommand.PipHPosition:
                    {
                        e.Response = new DataPacket(e.Command.Command, this._pipHposition, this._mac);
                        break;
                    }
                case ProjectorCommand.PipVPosition:
                    {
                        e.Response = new DataPacket(e.Command.Command, this._pipVposition, this._mac);
                        break;
                    }
                case ProjectorCommand.SystemConfig:
                    {
                        e.Response = new DataPacket(e.Command.Command, (int)this._systemConfig, this._mac);
                        break;
                    }
                case ProjectorCommand.Detail:
                    {
                        e.Response = new DataPacket(e.Command.Command, this._detail, this._mac);
                        break;
                    }
                case ProjectorCommand.LumaSharpness:
                    {
                        e.Response = new DataPacket(e.Command.Command, (int)this._ltiLevel, this._mac);
                        break;
                    }
                case ProjectorCommand.ChromaSharpness:
                    {
                        e.Response = new DataPacket(e.Command.Command, (int)this._ctiLevel, this._mac);
                        break;
                    }
                case ProjectorCommand.RecursiveNR:
                    {
                        e.Response = new DataPacket(e.Command.Command, (int)this._trnrLevel, this._mac);
                        break;
                    }
                case ProjectorCommand.MosquitoNR:
                    {
                        e.Response = new DataPacket(e.Command.Command, (int)this._mnrLevel, this._mac);
                        break;
                    }
                case ProjectorCommand.CCSEnabled:
                    {
                        // The bool is converted back to 1 or 0 to mirror the integer accepted on
                        // set.
                        e.Response = new DataPacket(e.Command.Command, (_ccsEnabled ? 1 : 0), this._mac);
                        break;
                    }
                case ProjectorCommand.Latency:
                    {
                        e.Response = new DataPacket(e.Command.Command, (int)this._displayMode, this._mac);
                        break;
                    }
                case ProjectorCommand.SCurvePower:
                    {
                        e.Response = new DataPacket(e.Command.Command, this._scurvePower, this._mac);
                        break;
                    }                
				// Size Position Enable
				case ProjectorCommand.SizePosEnable:
				{
					e.Response = new DataPacket(e.Command.Command, this._sizeposEnable, this._mac);
					break;
				}

				// Size Position Scope
				case ProjectorCommand.SizePosScope:
				{
					// The set path stores an integer, but the reply sends the name at that
					// position in the command's value list. A stored 0 goes out as the list's
					// first entry, and an index past the list's end throws.
					string[] sizeposSource = ProjectorParameters.GetCommandValues(e.Command.Command);
					e.Response = new DataPacket(e.Command.Command, sizeposSource[(int)this._sizePosScope], this._mac);
					break;
				}

				// Size Position Aspect Lock
				case ProjectorCommand.SizePosAspectLock:
				{
					e.Response = new DataPacket(e.Command.Command, this._sizePosAspectLock, this._mac);
					break;
				}

				// Horz Size
				case ProjectorCommand.HSize:
				{
					e.Response = new DataPacket(e.Command.Command, this._horzSize, this._mac);
					break;
				}

				// Vert Size
				case ProjectorCommand.VSize:
				{
					e.Response = new DataPacket(e.Command.Command, this._vertSize, this._mac);
					break;
				}

				case ProjectorCommand.BlankingEnable:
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
					e.Response = new DataPacket(e.Command.Command, this._irAddress, this._mac);
					break;
				case ProjectorCommand.CompensationMode:
				{
					// Compensation mode is also stored from an integer and answered with the name
					// at that index in the command's value list.
					string[] sources = ProjectorParameters.GetCommandValues(e.Command.Command);
					e.Response = new DataPacket(e.Command.Command, sources[(int)this._compensationMode], this._mac);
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
					string[] sources = ProjectorParameters.GetCommandValues(e.Command.Command);
					e.Response = new DataPacket(e.Command.Command, sources[(int)this._verticalMode], this._mac);
					break;
				}
				case ProjectorCommand.Lamp1Status:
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
					e.Response = new DataPacket(e.Command.Command, this._lanIP, this._mac);
					break;
				case ProjectorCommand.LanSubnet:
					e.Response = new DataPacket(e.Command.Command, this._lanSubnet, this._mac);
					break;
				case ProjectorCommand.LanDHCP:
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
				case ProjectorCommand.WarpInput:
				{
					// The reply indexes the same list GetEnumValue used on set, so a round trip
					// returns the name that was sent.
					string[] sources = ProjectorParameters.GetCommandValues(e.Command.Command);
					e.Response = new DataPacket(e.Command.Command, sources[(int)this._warpInput], this._mac);
					break;
				}
				case ProjectorCommand.WarpFreeze:
					e.Response = new DataPacket(e.Command.Command, this._warpFreeze, this._mac);
					break;
				case ProjectorCommand.WarpOverlay:
					e.Response = new DataPacket(e.Command.Command, this._warpOverlay, this._mac);
					break;

#if false
				// Unsupported commands
				case ProjectorCommand.SourceDestTransfer:
				case ProjectorCommand.SourceDestTransferTarg:
				case ProjectorCommand.EngineeringModeEnterCode:
				case ProjectorCommand.EngineeringModeLevel1:
				case ProjectorCommand.EngineeringModeLevel2:
				case ProjectorCommand.FrozenBlack:
				case ProjectorCommand.FrozenBrightness:
				case ProjectorCommand.FrozenContrast:
				case ProjectorCommand.FrozenHue:
				case ProjectorCommand.FrozenSaturation:
				case ProjectorCommand.FrozenSharpness:
				case ProjectorCommand.FrozenRedLift:
				case ProjectorCommand.FrozenGreenLift:
				case ProjectorCommand.FrozenBlueLift:
				case ProjectorCommand.FrozenRedGain:
				case ProjectorCommand.FrozenGreenGain:
				case ProjectorCommand.FrozenBlueGain:
				case ProjectorCommand.LpcProgramName:
				case InsightCommand.Reserved:
				case InsightCommand.OemPrefs:
				{
					e.Response = new DataPacket(e.Command.Command, this._mac);
					break;
				}
				 
				// Testing, used to set the value of the command
				case ProjectorCommand.Testing:
				{
					// Testing echoes back the value it was sent and stores nothing.
					e.Response = new DataPacket(e.Command.Command, e.Command.Value, this._mac);
					break;
				}
#endif
				case ProjectorCommand.MCGDData:
				{
					// F3 writes each float with three decimals, so 1.5 becomes "1.500".
					// The invariant culture keeps the decimal point, so the values never collide
					// with the comma list separator.
					string strTemplate = "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}";
					string mcgdData = string.Format(System.Globalization.CultureInfo.InvariantCulture, strTemplate,
						this._mcgdData[0],
						this._mcgdData[1],
						this._mcgdData[2],
						this._mcgdData[3],
						this._mcgdData[4],
						this._mcgdData[5],
						this._mcgdData[6],
						this._mcgdData[7]);
					e.Response = new DataPacket(e.Command.Command, mcgdData, this._mac);
					break;
				}
				case ProjectorCommand.TCGD1Data:
				{
					// Only the first eight of the fourteen stored values go into the reply. After
					// a full upload, positions 6 and 7 hold the values received at 12 and 13.
					string strTemplate = "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}";
					string tcgdData1 = string.Format(System.Globalization.CultureInfo.InvariantCulture, strTemplate,
						this._tcgd1Data[0],
						this._tcgd1Data[1],
						this._tcgd1Data[2],
						this._tcgd1Data[3],
						this._tcgd1Data[4],
						this._tcgd1Data[5],
						this._tcgd1Data[6],
						this._tcgd1Data[7]);
					e.Response = new DataPacket(e.Command.Command, tcgdData1, this._mac);
					break;
				}
				case ProjectorCommand.TCGD2Data:
				{
					string strTemplate = "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}";
					string tcgdData2 = string.Format(System.Globalization.CultureInfo.InvariantCulture, strTemplate,
						this._tcgd2Data[0],
						this._tcgd2Data[1],
						this._tcgd2Data[2],
						this._tcgd2Data[3],
						this._tcgd2Data[4],
						this._tcgd2Data[5],
						this._tcgd2Data[6],
						this._tcgd2Data[7]);
					e.Response = new DataPacket(e.Command.Command, tcgdData2, this._mac);
					break;
				}
				// Unrecognized commands
				default:
				{
					// Any command without a case above gets this text plus an UnrecognizedCommand
					// error. A command that the set switch stores still needs its own case here,
					// or a query for it falls to this error.
					e.Response = new DataPacket(e.Command.Command, "Unknown command", this._mac);
					e.Response.SetPacketError(DataPacket.PacketError.UnrecognizedCommand);
					break;
				}
			}
			// The base handler is called only after e.Response is filled, so anything it does with
			// the event sees the reply built above.
			base.OnCommandReceived(sender, e);
		}

		/// <summary>
		/// Connects through the base class and, only when that leaves IsConnected true, rebuilds
		/// state from projectorInfo. It returns whether the host is connected.
		/// </summary>
		public override bool Connect(ProjectorInformation projectorInfo)
		{
			base.Connect(projectorInfo);
			if(base.IsConnected)
			{
				// ResetDefaults runs first so the identity, lamp data and 3D strings assigned
				// after it are not reset. It leaves _power alone, so the status update below
				// reports the earlier power state with mute off and lamp mode 0.
				this.ResetDefaults();
				this._mac = projectorInfo.MAC;
				// The model name is the text form of ModelID, and a later ModelName packet can
				// replace it without changing _modelID.
				this._modelName = projectorInfo.ModelID.ToString();
				this._modelID = projectorInfo.ModelID;
				this._serialNo = projectorInfo.SerialNo;
				this.UpdateProjectorStatus(_power, _pictureMute, _lampMode);

				// Setting hours
				System.Random rh = new Random();
				// Only 1, 2 or 4 lamps get data here. Any other count leaves the lamp fields as
				// ResetDefaults left them: zero starts and any earlier strings. Hours are the lamp
				// count times ten, and starts are that number plus the lamp's index; for example,
				// two lamps get hours "20" and starts 21 and 22.
				switch(projectorInfo.LampCount)
				{
					case 1:
						// Next returns a value from 1111111 up to 9999998, always seven digits,
						// and Substring keeps the first six. For example, 4823917 gives "482391",
						// so the serial is "WXG1482391". A new Random on each Connect means the
						// serials change on every connect.
						this._lamp1SerialNo = "WXG1" + rh.Next(1111111, 9999999).ToString().Substring(0,6);
						this._lamp1Hours = "10";
						this._lamp1Starts = 11;
						break;
					case 2:
						this._lamp1SerialNo = "WXG1" + rh.Next(1111111, 9999999).ToString().Substring(0,6);
						this._lamp2SerialNo = "WXG2" + rh.Next(1111111, 9999999).ToString().Substring(0,6);
						this._lamp1Hours = "20";
						this._lamp2Hours = "20";
						this._lamp1Starts = 21;
						this._lamp2Starts = 22;
						break;
					case 4:
						this._lamp1SerialNo = "WXG1" + rh.Next(1111111, 9999999).ToString().Substring(0,6);
						this._lamp2SerialNo = "WXG2" + rh.Next(1111111, 9999999).ToString().Substring(0,6);
						this._lamp3SerialNo = "WXG3" + rh.Next(1111111, 9999999).ToString().Substring(0,6);
						this._lamp4SerialNo = "WXG4" + rh.Next(1111111, 9999999).ToString().Substring(0,6);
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
				// Is3DProjector always returns true, so these 3D identity strings are set on every
				// successful connect.
				if(this.Is3DProjector)
				{
					// Set 3D
					this._fwVersion3d = "F 3D";
					this._boardID3d = "20 3D";
				}
			}
			return IsConnected;
		}

		/// <summary>Resets Internal values to their projector defaults.</summary>
		public void ResetDefaults()
		{
			// Enum settings are set to named members rather than zero, so each query after Connect
			// returns that member's integer.
			this._3dFrameMultiplier = FrameMultiplier3D.X2;
			this._formatterPattern = Insight4KLaser.FormatterPattern.White;
			this._blackLevelOffset = Insight4KLaser.BlackLevelOffset.IRE;
			this._digitalColorSpace = Insight4KLaser.DigitalColorSpace.RGB;
			this._digitalRange = Insight4KLaser.DigitalRange.Full;
			this._componentColorSpace = Insight4KLaser.ComponentColorSpace.RGB;
			this._componentMode = Insight4KLaser.ComponentSyncType.ThreeWire;
			this._3dSynchPolarity = Insight4KLaser.SynchPolarity3D.Positive;
			this._displayMode = Insight4KLaser.Latency.LowLatency;
			this._edgeBlendBlending = Insight4KLaser.EdgeBlendBlending.Off;
			this._3dDominance = Insight4KLaser.Dominance3D.Left;
			this._3dFormat = Insight4KLaser.Format3D.Auto;
			this._3dDarkTime = Insight4KLaser.DarkTime3D.t0us;
			this._geometryEngine = DRATEREX.Projector.Warp.GeometryEngine.Off;
			this._testPattern = Insight4KLaser.TestPattern.GreyVBars;
			this._colorTemp = Insight4KLaser.ColorTemp.C5500K;
			this._aspectRatio = Insight4KLaser.AspectRatio.Source;
			this._orientation = Insight4KLaser.Orientation.DesktopFront;
			this._dviPort = Insight4KLaser.DviPort.Digital;
			this._overScan = Insight4KLaser.Overscan.P0;
			this._pipInput = Insight4KLaser.PipInput.Composite1;
			this._pipMode = Insight4KLaser.PipMode.Off;
			this._pipSize = Insight4KLaser.PipSize.Small;
			this._pipPosition = Insight4KLaser.PipPosition.TopLeft;
			this._systemConfig = Insight4KLaser.SystemConfig.PIP;
			this._3gsdiStream = Insight4KLaser.Stream3GSDI.Stream1;
			this._gamutTable = DRATEREX.Projector.Model.Insight4KLaser.Gamut.Peak;
			this._ltiLevel = LumaSharpness.Off;
			this._ctiLevel = ChromaSharpness.Off;
			this._trnrLevel = RecursiveNR.Off;
			this._mnrLevel = MosquitoNR.Off;

			// Strings
			this._swVersion			= null == this._swVersion			? string.Empty : this._swVersion;
			this._fwVersion			= null == this._fwVersion			? string.Empty : this._fwVersion;
			this._fwVersion3d		= null == this._fwVersion3d			? string.Empty : this._fwVersion3d;
			this._romVersion		= null == this._romVersion			? string.Empty : this._romVersion;
			this._lensVersion		= null == this._lensVersion			? string.Empty : this._lensVersion;
			this._boardID			= null == this._boardID				? string.Empty : this._boardID;
			this._boardID3d			= null == this._boardID3d			? string.Empty : this._boardID3d;
			this._seqVersion		= null == this._seqVersion			? string.Empty : this._seqVersion;
			this._modelName			= null == this._modelName			? string.Empty : this._modelName;
			this._serialNo			= null == this._serialNo			? string.Empty : this._serialNo;
			this._lamp1SerialNo		= null == this._lamp1SerialNo		? string.Empty : this._lamp1SerialNo;
			this._lamp2SerialNo		= null == this._lamp2SerialNo		? string.Empty : this._lamp2SerialNo;
			this._lamp3SerialNo		= null == this._lamp3SerialNo		? string.Empty : this._lamp3SerialNo;
			this._lamp4SerialNo		= null == this._lamp4SerialNo		? string.Empty : this._lamp4SerialNo;
			this._lamp1Hours		= null == this._lamp1Hours			? string.Empty : this._lamp1Hours;
			this._lamp2Hours		= null == this._lamp2Hours			? string.Empty : this._lamp2Hours;
			this._lamp3Hours		= null == this._lamp3Hours			? string.Empty : this._lamp3Hours;
			this._lamp4Hours		= null == this._lamp4Hours			? string.Empty : this._lamp4Hours;

			// Points
			this._4cornerUL = Point.Empty;
			this._4cornerUR = Point.Empty;
			this._4cornerLL = Point.Empty;
			this._4cornerLR = Point.Empty;
			this._edgeBlendBluReducedTLXY1 = Point.Empty;
			this._edgeBlendBluReducedTRXY2 = Point.Empty;
			this._edgeBlendBluReducedBLXY3 = Point.Empty;
			this._edgeBlendBluReducedBRXY4 = Point.Empty;

			// Integers
			this._input				= 0;
			this._lampMode			= 0;
			this._3dSynchOffset		= 0;
			this._brightness		= 0;
			this._contrast			= 0;
			this._degammaTable		= 0;
			this._hue				= 0;
			this._saturation		= 0;
			this._sharpness			= 0;
			this._redLift			= 0;
			this._greenLift			= 0;
			this._blueLift			= 0;
			this._redGain			= 0;
			this._greenGain			= 0;
			this._blueGain			= 0;
			this._horzPosition		= 0;
			this._vertPosition		= 0;
			this._horzKeystone		= 0;
			this._vertKeystone		= 0;
			this._pinBarrel			= 0;
			this._rotation			= 0;
			this._vgaSamples		= 0;
			this._vgaPhase			= 0;
			this._pipHposition		= 50;
			this._pipVposition		= 50;
			this._detail			= 0;
			this._scurvePower		= 0;
			this._warpSlot			= DRATEREX.Projector.Warp.WarpSlot.Map1;
			this._inletTemp			= 21;
			this._dmdTemp			= 33;
			this._lampPower			= 100;
			// Starts are zeroed here and then set again by Connect for lamp counts of 1, 2 or 4.
			// For other counts they stay zero.
			this._lamp1Starts		= 0;
			this._lamp2Starts		= 0;
			this._lamp3Starts		= 0;
			this._lamp4Starts		= 0;
			this._edgeBlendT		= 0;
			this._edgeBlendB		= 0;
			this._edgeBlendL		= 0;
			this._edgeBlendR		= 0;
			this._edgeBlendBluT		= 0;
			this._edgeBlendBluTL	= 0;
			this._edgeBlendBluTR	= 0;
			this._edgeBlendBluB		= 0;
			this._edgeBlendBluBL	= 0;
			this._edgeBlendBluBR	= 0;
			this._edgeBlendBluUnblended = 0;
			this._edgeBlendBluML	= 0;
			this._edgeBlendBluMR	= 0;
			this._arrayWidth		= 1;
			this._arrayHeight		= 1;
			this._arrayHSet			= 0;
			this._arrayVSet			= 0;

			// Booleans
			this._ccsEnabled		= false;
			this._pictureMute		= false;
			this._dviBoostEq		= false;
			this._3dEnable			= false;
			// The three DMD flags reset to true, while the other booleans reset to false.
			this._redDMD			= true;
			this._greenDMD			= true;
			this._blueDMD			= true;
			this._segmentation		= false;

			// LampStages
			this._lamp1Stage		= LampStage.Off;
			this._lamp2Stage		= LampStage.Off;
			this._lamp3Stage		= LampStage.Off;
			this._lamp4Stage		= LampStage.Off;
			// Size position resets to disabled with aspect lock on and both sizes at 100.
			this._sizeposEnable		= false;
			this._sizePosScope		= SizePosScope.Global;
			this._sizePosAspectLock	= true;
			this._horzSize			= 100;
			this._vertSize			= 100;

			// Arrays
			if(this._mcgdData == null)
			{
				this._mcgdData = new float[MCGD_TABLE_SIZE];
			}

			if(this._tcgd1Data == null)
			{
				this._tcgd1Data = new float[TCGD_TABLE_SIZE];
			}

			if(this._tcgd2Data == null)
			{
				this._tcgd2Data = new float[TCGD_TABLE_SIZE];
			}
		}
		#endregion

		#region Interface Properties
		///<summary>Gets whether this projector supports 3D commands.</summary>
		public override bool Is3DProjector
		{
			// A constant true makes Connect always assign the 3D board and firmware strings.
			get	{ return(true); }
		}

		///<summary> The model name of the connected projector.</summary>
		public override string ModelName
		{
			// ModelName starts empty in the constructor and is filled by Connect or by a ModelName
			// packet.
			get	{ return(this._modelName); }
		}

		///<summary> The model ID of the connected projector.</summary>
		public override ModelType ModelID
		{
			get	{ return(this._modelID); }
		}

		///<summary> A text string containing the serial number of the connected projector.</summary>
		public override string SerialNo
		{
			get	{ return(this._serialNo); }
		}

		/// <summary> Sets or Gets whether the projector panels are in a state of picture mute </summary>
		public override bool Shutter
		{
			get { return this._pictureMute; }
			// Status is pushed only on an actual change. The command path, by contrast, pushes
			// status on every packet, even when the value is the same.
			set
			{
				if(value != this._pictureMute)
				{
					this._pictureMute = value;
					this.UpdateProjectorStatus(this._power, this._pictureMute, this._lampMode);
				}
			}
		}

		/// <summary> Sets or Gets whether the projector is currently powered on </summary>
		public override bool Power
		{
			get { return this._power; }
			// Like Shutter, this pushes the full triple only when the power value actually flips.
			set
			{
				if(value != this._power)
				{
					this._power = value;
					this.UpdateProjectorStatus(this._power, this._pictureMute, this._lampMode);
				}
			}
		}

		/// <summary> Sets or Gets the current lamp mode </summary>
		public int LampMode
		{
			get { return this._lampMode; }
			// Lamp mode is the third member of the status triple, and this setter updates status
			// only when the new value differs.
			set
			{
				if(value != this._lampMode)
				{
					this._lampMode = value;
					this.UpdateProjectorStatus(this._power, this._pictureMute, this._lampMode);
				}
			}
		}
		#endregion

		#region Instance Variables
		private FrameMultiplier3D	_3dFrameMultiplier;
		private FormatterPattern	_formatterPattern;
		private BlackLevelOffset	_blackLevelOffset;
		private DigitalColorSpace	_digitalColorSpace;
		private DigitalRange		_digitalRange;
		private ComponentColorSpace	_componentColorSpace;
		/// <summary>
		/// Holds the ComponentSyncType setting behind the ComponentSynchType command and the
		/// ComponentSyncType property.
		/// </summary>
		private ComponentSyncType	_componentMode;
		private SynchPolarity3D		_3dSynchPolarity;
		/// <summary>
		/// Holds the Latency value. It is read and written by the Latency property and the Latency
		/// command, and reset to LowLatency.
		/// </summary>
		private Latency				_displayMode;
		private EdgeBlendBlending	_edgeBlendBlending;
		private SizePosScope		_sizePosScope;
		private CompensationMode	_compensationMode;
		private Dominance3D			_3dDominance;
		private Format3D			_3dFormat;
		private DarkTime3D			_3dDarkTime;
		private DRATEREX.Projector.Warp.GeometryEngine _geometryEngine;
		private TestPattern			_testPattern;
		private ColorTemp			_colorTemp;
		private AspectRatio			_aspectRatio;
		private Orientation			_orientation;
		private DviPort				_dviPort;
		private Overscan			_overScan;
		private PipInput			_pipInput;
		private PipMode				_pipMode;
		private PipSize				_pipSize;
		private PipPosition			_pipPosition;
		private SystemConfig		_systemConfig;
		private Stream3GSDI			_3gsdiStream;
		private Gamut				_gamutTable;
		private LumaSharpness		_ltiLevel;
		private ChromaSharpness		_ctiLevel;
		private RecursiveNR			_trnrLevel;
		private MosquitoNR			_mnrLevel;
		private VerticalMode		_verticalMode;
		private WarpInput			_warpInput;
		private DRATEREX.Projector.Warp.WarpSlot _warpSlot;
		private LampStage			_lamp1Stage;
		private LampStage			_lamp2Stage;
		private LampStage			_lamp3Stage;
		private LampStage			_lamp4Stage;
		/// <summary>
		/// Set only in Connect and read by ModelID; a ModelName packet leaves it unchanged.
		/// </summary>
		private ModelType			_modelID;
		private string				_swVersion;
		private string				_fwVersion;
		private string				_fwVersion3d;
		private string				_romVersion;
		private string				_lensVersion;
		private string				_boardID;
		private string				_boardID3d;
		private string				_seqVersion;
		private string				_modelName;
		private string				_serialNo;
		private string				_lamp1SerialNo;
		private string				_lamp2SerialNo;
		private string				_lamp3SerialNo;
		private string				_lamp4SerialNo;
		/// <summary>
		/// Lamp hours are kept as text exactly as received or as assigned by Connect; only the
		/// starts are integers.
		/// </summary>
		private string				_lamp1Hours;
		private string				_lamp2Hours;
		private string				_lamp3Hours;
		private string				_lamp4Hours;
		/// <summary>
		/// The control and LAN addresses are not part of ResetDefaults. They change only through
		/// packets or the matching properties.
		/// </summary>
		private string				_controlIP;
		private string				_controlSubnet;
		private string				_lanIP;
		private string				_lanSubnet;
		private Point				_4cornerUL;
		private Point				_4cornerUR;
		private Point				_4cornerLL;
		private Point				_4cornerLR;
		private Point				_edgeBlendBluReducedTLXY1;
		private Point				_edgeBlendBluReducedTRXY2;
		private Point				_edgeBlendBluReducedBLXY3;
		private Point				_edgeBlendBluReducedBRXY4;

		private int					_input;
		private int					_lampMode;
		private int					_3dSynchOffset;
		private int					_brightness;
		private int					_contrast;
		/// <summary>
		/// This one field is behind both the Gamma command and the Gamma property.
		/// </summary>
		private int					_degammaTable;
		private int					_hue;
		private int					_saturation;
		private int					_sharpness;
		private int					_redLift;
		private int					_greenLift;
		private int					_blueLift;
		private int					_redGain;
		private int					_greenGain;
		private int					_blueGain;
		private int					_horzPosition;
		private int					_vertPosition;
		private int					_horzKeystone;
		private int					_vertKeystone;
		private int					_pinBarrel;
		private int					_rotation;
		private int					_vgaSamples;
		private int					_vgaPhase;
		private int					_pipHposition;
		private int					_pipVposition;
		private int					_detail;
		private int					_scurvePower;
		/// <summary>
		/// Temperatures change only through temperature packets and ResetDefaults; the InletTemp
		/// and DmdTemp properties are read-only.
		/// </summary>
		private int					_inletTemp;
		private int					_dmdTemp;
		private int					_lampPower;
		private int					_lamp1Starts;
		private int					_lamp2Starts;
		private int					_lamp3Starts;
		private int					_lamp4Starts;
		private int					_edgeBlendT;
		private int					_edgeBlendB;
		private int					_edgeBlendL;
		private int					_edgeBlendR;
		private int					_edgeBlendBluT;
		private int					_edgeBlendBluTL;
		private int					_edgeBlendBluTR;
		private int					_edgeBlendBluB;
		private int					_edgeBlendBluBL;
		private int					_edgeBlendBluBR;
		private int					_edgeBlendBluUnblended;
		private int					_edgeBlendBluML;
		private int					_edgeBlendBluMR;
		private int					_arrayWidth;
		private int					_arrayHeight;
		private int					_arrayHSet;
		private int					_arrayVSet;
		private int					_horzSize;
		private int					_vertSize;
		private int					_blankingT;
		private int					_blankingB;
		private int					_blankingL;
		private int					_blankingR;
		private int					_irAddress;
		/// <summary>
		/// Holds the LuminanceMaintainRange integer, which has no default beyond the field's zero.
		/// </summary>
		private int					_compensation;

		private bool				_power;
		private bool				_ccsEnabled;
		private bool				_pictureMute;
		private bool				_dviBoostEq;
		private bool				_3dEnable;
		private bool				_redDMD;
		private bool				_greenDMD;
		private bool				_blueDMD;
		private bool				_identify;
		private bool				_freeze;
		private bool				_segmentation;
		private bool				_sizeposEnable;
		private bool				_sizePosAspectLock;
		private bool				_enableBlanking;
		/// <summary>
		/// Holds the LuminanceMaintainSwitch flag, exposed through the Conditioning property.
		/// </summary>
		private bool				_conditioning;
		private bool				_controlDHCP;
		private bool				_lanDHCP;
		private bool				_warpFreeze;
		private bool				_warpOverlay;

		/// <summary>
		/// The tables are fixed-length arrays of MCGD_TABLE_SIZE and TCGD_TABLE_SIZE entries that
		/// uploads copy into rather than replace.
		/// </summary>
		private float[]				_mcgdData;
		private float[]				_tcgd1Data;
		private float[]				_tcgd2Data;

		/// <summary>
		/// Set from projectorInfo.MAC in Connect and attached to every reply. Before a successful
		/// Connect it is null.
		/// </summary>
		private string				_mac;
		#endregion Instance Variables

		#region WarpBuilder Proporties

		/// <summary> Set or Get whether the Warp engine is enabled or disabled </summary>
		public bool WarpEnabled
		{
			// Always reports enabled, and the setter ignores its value.
			get { return(true); }
			set {  }
		}

		/// <summary> Describes the warp capabilities of the connected device (None, Interior Warp, or Exterior Warp)</summary>
		public WarpProcessor Processor
		{
			get { return(WarpProcessor.ReonVX); }
		}

		/// <summary> The connection type this projector is using</summary>
		public WarpConnectionType ConnectionType
		{
			get { return(WarpConnectionType.LAN); }
		}

		/// <summary> What IP address the warp device resides on</summary>
		public string ConnectionIP
		{
			// Returns the LAN address field, so a NetworkIP packet or the LanIP setter changes the
			// address this reports.
			get { return(this._lanIP); }
		}

		/// <summary> What IP port the warp device resides on</summary>
		public int ConnectionPort
		{
			// Returns a fixed number that no field or command changes.
			get { return(30000); }
		}

		/// <summary> COM port the warp engine is connected to ("COM1", "COM2"...)</summary>
		public string ComPort
		{
			// Always returns an empty string, and the setter ignores its value.
			get { return(string.Empty); }
			set {  }
		}

		/// <summary>Sets or gets the src to use with "layer" numbers (Defaults to "source=warphdnnn")</summary>
		public WarpInput WarpInput
		{
			// Shares _warpInput with the WarpingSwitchingInput command, so a value set here is
			// what the next query names.
			get	{ return(this._warpInput); }
			set { this._warpInput = value; }
		}

		/// <summary>Sets or gets whether the overlay is on</summary>
		public bool WarpOverlay
		{
			// Shares _warpOverlay with the WarpingOverlay command.
			get	{ return(this._warpOverlay); }
			set { this._warpOverlay = value; }
		}

		public bool WarpFreeze
		{
			get { return (this._warpFreeze); }
			set { this._warpFreeze = value; }
		}

		// Whether the warp device requires a src change, or if it overlays
		public bool SupportsOverlay
		{
			get { return(true); }
		}
		#endregion WarpBuilder Proporties

		#region IReonVXWarpProjector Properties

		#region ROM version 4 Implementation
		/// <summary>
		/// Shares _3dFrameMultiplier with the FrameMultiplier3D command, which resets to X2.
		/// </summary>
		public FrameMultiplier3D FrameMult1iplier3D
		{
			get { return this._3dFrameMultiplier; }
			set { this._3dFrameMultiplier = value; }
		}
		public int SynchOffset3D
		{
			get { return this._3dSynchOffset; }
			set { this._3dSynchOffset = value; }
		}
		public FormatterPattern FormatterPattern
		{
			get { return this._formatterPattern; }
			set { this._formatterPattern = value; }
		}
		public BlackLevelOffset BlackLevelOffset
		{
			get { return this._blackLevelOffset; }
			set { this._blackLevelOffset = value; }
		}
		public DigitalColorSpace DigitalColorSpace
		{
			get { return this._digitalColorSpace; }
			set { this._digitalColorSpace = value; }
		}
		public DigitalRange DigitalRange
		{
			get { return this._digitalRange; }
			set { this._digitalRange = value; }
		}
		public ComponentColorSpace ComponentColorSpace
		{
			get { return this._componentColorSpace; }
			set { this._componentColorSpace = value; }
		}
		public ComponentSyncType ComponentSyncType
		{
			get { return this._componentMode; }
			set { this._componentMode = value; }
		}
		public SynchPolarity3D SynchPolarity3D
		{
			get { return this._3dSynchPolarity; }
			set { this._3dSynchPolarity = value; }
		}
		public Dominance3D Dominance3D
		{
			get { return this._3dDominance; }
			set { this._3dDominance = value; }
		}
		public Format3D Format3D
		{
			get { return this._3dFormat; }
			set { this._3dFormat = value; }
		}
		public DarkTime3D DarkTime3D
		{
			get { return this._3dDarkTime; }
			set { this._3dDarkTime = value; }
		}
		/// <summary>
		/// Shares _input with the InputSource command; any integer is accepted, with no source list
		/// check.
		/// </summary>
		public int Input
		{
			get { return this._input; }
			set { this._input = value; }
		}
		public TestPattern TestPattern
		{
			get { return (this._testPattern); }
			set { this._testPattern = value; }
		}
		public ColorTemp ColorTemp
		{
			get { return (this._colorTemp); }
			set { this._colorTemp = value; }
		}
		public DRATEREX.Projector.Model.Insight4KLaser.AspectRatio AspectRatio
		{
			get { return (this._aspectRatio); }
			set { this._aspectRatio = value; }
		}
		public DRATEREX.Projector.Model.Insight4KLaser.Orientation Orientation
		{
			get { return (this._orientation); }
			set { this._orientation = value; }
		}
		public DviPort DviPort
		{
			get { return (this._dviPort); }
			set { this._dviPort = value; }
		}
		public Stream3GSDI Stream3GSDI
		{
			get { return (this._3gsdiStream); }
			set { this._3gsdiStream = value; }
		}
		/// <summary>
		/// Reads and writes the same field as the Gamut property.
		/// </summary>
		public Gamut GamutTable
		{
			get { return this._gamutTable; }
			set { this._gamutTable = value; }
		}
		/// <summary>
		/// Read-only; the serial changes only through Connect or a LampSerialNo packet.
		/// </summary>
		public string Lamp1SerialNo
		{
			get { return (this._lamp1SerialNo); }
		}
		public string Lamp2SerialNo
		{
			get { return (this._lamp2SerialNo); }
		}
		public string Lamp3SerialNo
		{
			get { return (this._lamp3SerialNo); }
		}
		public string Lamp4SerialNo
		{
			get { return (this._lamp4SerialNo); }
		}
		public Point Corner4UL
		{
			get { return this._4cornerUL; }
			set { this._4cornerUL = value; }
		}
		public Point Corner4UR
		{
			get { return this._4cornerUR; }
			set { this._4cornerUR = value; }
		}
		public Point Corner4LL
		{
			get { return this._4cornerLL; }
			set { this._4cornerLL = value; }
		}
		public Point Corner4LR
		{
			get { return this._4cornerLR; }
			set { this._4cornerLR = value; }
		}
		public int Brightness
		{
			get { return this._brightness; }
			set { this._brightness = value; }
		}
		public int Contrast
		{
			get { return this._contrast; }
			set { this._contrast = value; }
		}
		public int Gamma
		{
			get { return this._degammaTable; }
			set { this._degammaTable = value; }
		}
		public int Hue
		{
			get { return this._hue; }
			set { this._hue = value; }
		}
		public int Saturation
		{
			get { return this._saturation; }
			set { this._saturation = value; }
		}
		public int Sharpness
		{
			get { return this._sharpness; }
			set { this._sharpness = value; }
		}
		public int RedLift
		{
			get { return this._redLift; }
			set { this._redLift = value; }
		}
		public int GreenLift
		{
			get { return this._greenLift; }
			set { this._greenLift = value; }
		}
		public int BlueLift
		{
			get { return this._blueLift; }
			set { this._blueLift = value; }
		}
		public int RedGain
		{
			get { return this._redGain; }
			set { this._redGain = value; }
		}
		public int GreenGain
		{
			get { return this._greenGain; }
			set { this._greenGain = value; }
		}
		public int BlueGain
		{
			get { return this._blueGain; }
			set { this._blueGain = value; }
		}
		public int HorzPosition
		{
			get { return this._horzPosition; }
			set { this._horzPosition = value; }
		}
		public int VertPosition
		{
			get { return this._vertPosition; }
			set { this._vertPosition = value; }
		}
		public DRATEREX.Projector.Warp.GeometryEngine GeometryEngine
		{
			get { return this._geometryEngine; }
			set { this._geometryEngine = value; }
		}
		public int HorzKeystone
		{
			get { return this._horzKeystone; }
			set { this._horzKeystone = value; }
		}
		public int VertKeystone
		{
			get { return this._vertKeystone; }
			set { this._vertKeystone = value; }
		}
		public int PinBarrel
		{
			get { return this._pinBarrel; }
			set { this._pinBarrel = value; }
		}
		public int Rotation
		{
			get { return this._rotation; }
			set { this._rotation = value; }
		}
		public int LampPower
		{
			get { return this._lampPower; }
			set { this._lampPower = value; }
		}
		/// <summary>
		/// Read-only; the hours text changes only through Connect or a LampHours packet.
		/// </summary>
		public string Lamp1Hours
		{
			get { return this._lamp1Hours; }
		}
		public string Lamp2Hours
		{
			get { return this._lamp2Hours; }
		}
		public string Lamp3Hours
		{
			get { return this._lamp3Hours; }
		}
		public string Lamp4Hours
		{
			get { return this._lamp4Hours; }
		}
		public int Lamp1Starts
		{
			get { return this._lamp1Starts; }
		}
		public int Lamp2Starts
		{
			get { return this._lamp2Starts; }
		}
		public int Lamp3Starts
		{
			get { return this._lamp3Starts; }
		}
		public int Lamp4Starts
		{
			get { return this._lamp4Starts; }
		}
		public bool DviBoostEq
		{
			get { return this._dviBoostEq; }
			set { this._dviBoostEq = value; }
		}
		public bool Enable3D
		{
			get { return this._3dEnable; }
			set { this._3dEnable = value; }
		}
		public bool RedDMD
		{
			get { return this._redDMD; }
			set { this._redDMD = value; }
		}
		public bool GreenDMD
		{
			get { return this._greenDMD; }
			set { this._greenDMD = value; }
		}
		public bool BlueDMD
		{
			get { return this._blueDMD; }
			set { this._blueDMD = value; }
		}
		public int TcgdCount
		{
			get { return 1; }
		}
		/// <summary>
		/// Returns the stored array itself, so a caller that changes its elements changes what the
		/// next MCGD reply reports.
		/// </summary>
		public float[] McgdData
		{
			get { return (this._mcgdData); }
		}
		/// <summary>
		/// Returns the values in stored order, which has the pairs at 6,7 and 12,13 swapped after a
		/// full fourteen-value upload.
		/// </summary>
		public float[] Tcgd1Data
		{
			get { return (this._tcgd1Data); }
		}
		public float[] Tcgd2Data
		{
			get { return (this._tcgd2Data); }
		}
		public int InletTemp
		{
			get { return (this._inletTemp); }
		}
		public int DmdTemp
		{
			get { return (this._dmdTemp); }
		}
		/// <summary>
		/// Read-only; the version text changes only through a SoftwareVersion packet.
		/// </summary>
		public string SoftwareVersion
		{
			get { return (this._swVersion); }
		}
		public string FirmwareVersion
		{
			get { return (this._fwVersion); }
		}
		public string FirmwareVersion3D
		{
			get { return (this._fwVersion3d); }
		}
		public string ROMVersion
		{
			get { return (this._romVersion); }
		}
		public string BoardID
		{
			get { return (this._boardID); }
		}
		public string BoardID3D
		{
			get { return (this._boardID3d); }
		}
		public string LensVersion
		{
			get { return (this._lensVersion); }
		}
		public string SequenceVersion
		{
			get { return (this._seqVersion); }
		}
		#endregion ROM version 4 Implementation

		#region ROM version 3 Implementation
		/// <summary>
		/// The reduced blend corners are also set axis by axis by the RedBlu commands; this setter
		/// replaces both axes at once.
		/// </summary>
		public Point EdgeBlendBluReducedTLXY1
		{
			get { return (this._edgeBlendBluReducedTLXY1); }
			set { this._edgeBlendBluReducedTLXY1 = value; }
		}
		public Point EdgeBlendBluReducedTRXY2
		{
			get { return (this._edgeBlendBluReducedTRXY2); }
			set { this._edgeBlendBluReducedTRXY2 = value; }
		}
		public Point EdgeBlendBluReducedBLXY3
		{
			get { return (this._edgeBlendBluReducedBLXY3); }
			set { this._edgeBlendBluReducedBLXY3 = value; }
		}
		public Point EdgeBlendBluReducedBRXY4
		{
			get { return (this._edgeBlendBluReducedBRXY4); }
			set { this._edgeBlendBluReducedBRXY4 = value; }
		}
		public int EdgeBlendT
		{
			get { return this._edgeBlendT; }
			set { this._edgeBlendT = value; }
		}
		public int EdgeBlendB
		{
			get { return this._edgeBlendB; }
			set { this._edgeBlendB = value; }
		}
		public int EdgeBlendL
		{
			get { return this._edgeBlendL; }
			set { this._edgeBlendL = value; }
		}
		public int EdgeBlendR
		{
			get { return this._edgeBlendR; }
			set { this._edgeBlendR = value; }
		}
		public int EdgeBlendBluT
		{
			get { return this._edgeBlendBluT; }
			set { this._edgeBlendBluT = value; }
		}
		public int EdgeBlendBluTL
		{
			get { return this._edgeBlendBluTL; }
			set { this._edgeBlendBluTL = value; }
		}
		public int EdgeBlendBluTR
		{
			get { return this._edgeBlendBluTR; }
			set { this._edgeBlendBluTR = value; }
		}
		public int EdgeBlendBluB
		{
			get { return this._edgeBlendBluB; }
			set { this._edgeBlendBluB = value; }
		}
		public int EdgeBlendBluBL
		{
			get { return this._edgeBlendBluBL; }
			set { this._edgeBlendBluBL = value; }
		}
		public int EdgeBlendBluBR
		{
			get { return this._edgeBlendBluBR; }
			set { this._edgeBlendBluBR = value; }
		}
		public int EdgeBlendBluUnblended
		{
			get { return this._edgeBlendBluUnblended; }
			set { this._edgeBlendBluUnblended = value; }
		}
		public int EdgeBlendBluMiddleL
		{
			get { return this._edgeBlendBluML; }
			set { this._edgeBlendBluML = value; }
		}
		public int EdgeBlendBluMiddleR
		{
			get { return this._edgeBlendBluMR; }
			set { this._edgeBlendBluMR = value; }
		}
		public bool Segmentation
		{
			get { return this._segmentation; }
			set { this._segmentation = value; }
		}
		/// <summary>
		/// Starts at 1 and is stored without checking it against ArrayHSet or ArrayVSet.
		/// </summary>
		public int ArrayHeight
		{
			get { return this._arrayHeight; }
			set { this._arrayHeight = value; }
		}
		public int ArrayWidth
		{
			get { return this._arrayWidth; }
			set { this._arrayWidth = value; }
		}
		public int ArrayHSet
		{
			get { return this._arrayHSet; }
			set { this._arrayHSet = value; }
		}
		public int ArrayVSet
		{
			get { return this._arrayVSet; }
			set { this._arrayVSet = value; }
		}
		/// <summary>
		/// Shares _displayMode with the Latency command.
		/// </summary>
		public Latency Latency
		{
			get { return (this._displayMode); }
			set { this._displayMode = value; }
		}
		public EdgeBlendBlending EdgeBlendBlending
		{
			get { return (this._edgeBlendBlending); }
			set { this._edgeBlendBlending = value; }
		}
		public Overscan OverScan
		{
			get { return this._overScan; }
			set { this._overScan = value; }
		}
		public PipInput PipInput
		{
			get { return this._pipInput; }
			set { this._pipInput = value; }
		}
		public PipMode PipMode
		{
			get { return this._pipMode; }
			set { this._pipMode = value; }
		}
		public PipSize PipSize
		{
			get { return this._pipSize; }
			set { this._pipSize = value; }
		}
		public PipPosition PipPosition
		{
			get { return this._pipPosition; }
			set { this._pipPosition = value; }
		}
		public int PipHposition
		{
			get { return this._pipHposition; }
			set { this._pipHposition = value; }
		}
		public int PipVposition
		{
			get { return this._pipVposition; }
			set { this._pipVposition = value; }
		}
		public SystemConfig SystemConfig
		{
			get { return this._systemConfig; }
			set { this._systemConfig = value; }
		}
		public LumaSharpness LtiLevel
		{
			get { return (this._ltiLevel); }
			set { this._ltiLevel = value; }
		}
		public ChromaSharpness CtiLevel
		{
			get { return (this._ctiLevel); }
			set { this._ctiLevel = value; }
		}
		public RecursiveNR TrnrLevel
		{
			get { return (this._trnrLevel); }
			set { this._trnrLevel = value; }
		}
		public MosquitoNR MnrLevel
		{
			get { return (this._mnrLevel); }
			set { this._mnrLevel = value; }
		}
		public int VGASamples
		{
			get { return (this._vgaSamples); }
			set { this._vgaSamples = value; }
		}
		public int VGAPhase
		{
			get { return (this._vgaPhase); }
			set { this._vgaPhase = value; }
		}
		public int Detail
		{
			get { return (this._detail); }
			set { this._detail = value; }
		}
		public int ScurvePower
		{
			get { return (this._scurvePower); }
			set { this._scurvePower = value; }
		}
		/// <summary>
		/// Any bool set here is answered as 1 or 0 by the CCS query.
		/// </summary>
		public bool CcsEnabled
		{
			get { return (this._ccsEnabled); }
			set { this._ccsEnabled = value; }
		}
		/// <summary>
		/// Read-only; the stage changes only through a LampStage packet or ResetDefaults.
		/// </summary>
		public LampStage Lamp1Stage
		{
			get { return this._lamp1Stage; }
		}
		public LampStage Lamp2Stage
		{
			get { return this._lamp2Stage; }
		}
		public LampStage Lamp3Stage
		{
			get { return this._lamp3Stage; }
		}
		public LampStage Lamp4Stage
		{
			get { return this._lamp4Stage; }
		}

		/// <summary>Sets or gets whether the Size Position is enabled</summary>
		public bool SizePositionEnable
		{
			get { return this._sizeposEnable; }
			set { this._sizeposEnable = value; }
		}

		/// <summary>Sets or gets the Size Position Scope</summary>
		public SizePosScope SizePositionScope
		{
			get { return this._sizePosScope; }
			set { this._sizePosScope = value; }
		}

		/// <summary>Sets or gets the Size Position Aspect Lock</summary>
		public bool SizePositionAspectLock
		{
			get { return this._sizePosAspectLock; }
			set { this._sizePosAspectLock = value; }
		}

		public bool EnableBlanking
		{
			get { return this._enableBlanking; }
			set { this._enableBlanking = value; }
		}

		/// <summary>Sets or gets the Size Position Horizontal Size</summary>
		public int HorzSize
		{
			get { return this._horzSize; }
			set { this._horzSize = value; }
		}

		/// <summary>Sets or gets the Size Position Vertical Size</summary>
		public int VertSize
		{
			get { return this._vertSize; }
			set { this._vertSize = value; }
		}
		public int BlankingT
		{
			get { return this._blankingT; }
			set { this._blankingT = value; }
		}
		public int BlankingB
		{
			get { return this._blankingB; }
			set { this._blankingB = value; }
		}
		public int BlankingL
		{
			get { return this._blankingL; }
			set { this._blankingL = value; }
		}
		public int BlankingR
		{
			get { return this._blankingR; }
			set { this._blankingR = value; }
		}
		public int IrAddress
		{
			get { return this._irAddress; }
			set { this._irAddress = value; }
		}
		/// <summary>
		/// The LuminanceMaintain query sends the name at this value's index, so an out-of-range
		/// value makes that query throw.
		/// </summary>
		public CompensationMode CompensationMode
		{
			get { return this._compensationMode; }
			set { this._compensationMode = value; }
		}
		public int Compensation
		{
			get { return this._compensation; }
			set { this._compensation = value; }
		}
		public bool Conditioning
		{
			get { return this._conditioning; }
			set { this._conditioning = value; }
		}
		public VerticalMode VerticalMode
		{
			get { return this._verticalMode; }
			set { this._verticalMode = value; }
		}
		/// <summary>
		/// Not reset by ResetDefaults, so the value set here persists across reconnects.
		/// </summary>
		public string ControlIP
		{
			get { return (this._controlIP); }
			set { this._controlIP = value; }
		}
		public string ControlSubnet
		{
			get { return (this._controlSubnet); }
			set { this._controlSubnet = value; }
		}
		public bool ControlDHCP
		{
			get { return (this._controlDHCP); }
			set { this._controlDHCP = value; }
		}
		/// <summary>
		/// Changing this also changes ConnectionIP, which reads the same field.
		/// </summary>
		public string LanIP
		{
			get { return (this._lanIP); }
			set { this._lanIP = value; }
		}
		public string LanSubnet
		{
			get { return (this._lanSubnet); }
			set { this._lanSubnet = value; }
		}
		public bool LanDHCP
		{
			get { return (this._lanDHCP); }
			set { this._lanDHCP = value; }
		}
		/// <summary>
		/// Only the slot number is held; the GeometryCorrectionSaveLoad command reads and writes
		/// the same field.
		/// </summary>
		public DRATEREX.Projector.Warp.WarpSlot WarpSlot
		{
			get { return (this._warpSlot); }
			set { this._warpSlot = value; }
		}
		#endregion ROM version 3 Implementation
		#endregion IReonVXWarpProjector Properties

		#region IGamutData Members

		/// <summary>
		/// Reads and writes the same field as GamutTable and the GamutTable command.
		/// </summary>
		public Gamut Gamut
		{
			get { return (this._gamutTable); }
			set { this._gamutTable = value; }
		}

		#endregion
	}
}
