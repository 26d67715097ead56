/*
 * Holds a projector's power, shutter, lamp count and the detailed stage of up to four lamps, and
 * converts them to and from the seven-character status field of a discovery reply: one lamp-count
 * digit, four lamp stage codes, then shutter and power as 0 or 1. The string constructor parses
 * that field. The other constructors set stages from booleans, from a model's usual lamp count or
 * from a lamp-mode value. ToString, also exposed as Flags, writes the field back. GetLampStatus
 * folds the detailed stages into on, off, warm-up, cool-down or error, and Equals compares the
 * written field plus IsActive.
 */
using DRATEREX.Tools;
namespace DRATEREX.Projector {
	using System;
	using System.Diagnostics;
	using DRATEREX.Projector.Logging;

	/// <summary>
	/// Class to maintain status information for a projector.
	/// </summary>
	public sealed class ProjectorStatus {
		private const string DEFAULT_STATUS_FLAGS = "0000000";
		/// <summary>
		/// Number of fields in the status flags string.
		/// </summary>
		private const Int32 STATUS_FIELD_WIDTH = 7;

		/// <summary>
		/// Stored as given and written back with int.ToString, so the field stays seven characters
		/// only for counts 0 to 9; the string constructor can only produce 0 to 9 because it reads
		/// one digit.
		/// </summary>
		private Int32 _lampCount;

		/// <summary>
		/// All four stages are always written to the status field, even for lamps beyond the lamp
		/// count; GetLampStatus reports those lamps as Off whatever their stage.
		/// </summary>
		private LampStage _lamp1Stage;
		private LampStage _lamp2Stage;
		private LampStage _lamp3Stage;
		private LampStage _lamp4Stage;

		/// <summary>
		/// Single-character stage codes used in the four lamp positions. Parsing lower-cases its
		/// input, so upper-case letters are accepted, while writing always emits these lower-case
		/// forms.
		/// </summary>
		private const string LAMP_STAGE_OFF = "0";	// Lamp Off
		private const string LAMP_STAGE_PRE_COOLING = "1";	// Lamp Pre-Cooling operation
		private const string LAMP_STAGE_IGNITION = "2";		// Lamp Ignition operation
		private const string LAMP_STAGE_IGNITION_CONFIRM = "3";	// Lamp Ignition verification operation
		private const string LAMP_STAGE_ENABLE_COMMUNICATION = "4"; // Enable communication after Igniton
		private const string LAMP_STAGE_DELAY_COOLING = "5";	// Cooling Process operation
		private const string LAMP_STAGE_WARMUP_ECOMODE = "6";	// Lamp Warm-up for Eco-Mode operation
		private const string LAMP_STAGE_WARMPUP = "7";	// Lamp Warm-up operation
		private const string LAMP_STAGE_COOLDOWN_NO_RESTRIKE = "8";	// Lamp Cooling Down operation (No restrike)
		private const string LAMP_STAGE_COOLDOWN_OK_RESTRIKE = "9";	// Lamp Cooling Down operation (Restrike OK)
		private const string LAMP_STAGE_NORMAL = "a";	// Lamp Normal Lighting operation
		private const string LAMP_STAGE_ERROR = "b";	// Lamp Error operation
		private const string LAMP_STAGE_IGNITION_RETRY = "c";	// Lamp Ignition Retry operation
		private const string LAMP_STAGE_RESTRIKE_DELAY = "d";	// Re-Strike Delay operation
		private const string LAMP_STAGE_ENABLE_SCI = "e";	// Enable SCI operation after Ignition
		private const string LAMP_STAGE_DEFERRED_SHUTDOWN = "f";	// Deferred Shutdown operation
		private const string LAMP_STAGE_SHUTDOWN_CONFIRM = "g";	// Lamp Shutdown Verification operation
		private const string LAMP_STAGE_ERROR_SHUTDOWN = "h";	// Lamp Error (Shutdown) operation
		private const string LAMP_STAGE_WARMUP_STAGE1 = "i";	// Lamp Warm-up Stage 1
		private const string LAMP_STAGE_WARMUP_STAGE2 = "j";	// Lamp Warm-up Stage 2

		/// <summary>
		/// Character positions in the field. Example "1ab0000": one lamp, lamp 1 'a' (Normal), lamp
		/// 2 'b' (Error), lamps 3 and 4 '0' (Off), shutter open and power off.
		/// </summary>
		private const Int32 FIELD_IDX_LAMPCOUNT = 0;
		private const Int32 FIELD_IDX_LAMP1 = 1;
		private const Int32 FIELD_IDX_LAMP2 = 2;
		private const Int32 FIELD_IDX_LAMP3 = 3;
		private const Int32 FIELD_IDX_LAMP4 = 4;
		private const Int32 FIELD_IDX_PICMUTE = 5;
		private const Int32 FIELD_IDX_POWER = 6;

		/// <summary>
		/// Constructor from a status flags string.
		/// e.g. 1ab0000
		/// </summary>
		/// <param name="flags">The 7-byte string containing the status flags.</param>
		public ProjectorStatus( string flags ) {
			Logger.WriteLine( LoggingCategories.COMMS, LoggingLevels.ONE, "ProjectorStatus::constructor - stringflags" );
			// A null string throws NullReferenceException here, and any length other than seven
			// throws InvalidOperationException before any field is read.
			if ( flags.Length != STATUS_FIELD_WIDTH ) {
				throw new InvalidOperationException( "Invalid status string length (ProjectorStatus)" );
			}

			// This parse sits outside the try block, so a non-digit lamp count such as 'x' throws
			// FormatException out of the constructor.
			_lampCount = Int32.Parse( flags.Substring( FIELD_IDX_LAMPCOUNT, 1 ) );

			// Codes not in the table map to Off instead of throwing, so unknown characters in
			// positions 1 to 4 are accepted. Any exception here is only logged, and the
			// constructor carries on with the stages assigned so far.
			try {
				_lamp1Stage = ToLampStage( flags.Substring( FIELD_IDX_LAMP1, 1 ) );
				_lamp2Stage = ToLampStage( flags.Substring( FIELD_IDX_LAMP2, 1 ) );
				_lamp3Stage = ToLampStage( flags.Substring( FIELD_IDX_LAMP3, 1 ) );
				_lamp4Stage = ToLampStage( flags.Substring( FIELD_IDX_LAMP4, 1 ) );
			} catch ( Exception e ) {
				Logger.WriteLine( LoggingCategories.COMMS, LoggingLevels.ONE, "ProjectorStatus::constructor - string flags exception: " + e.Message );
			}

			// Only the digit 1 counts as true: "0" and "2" to "9" all give false, and a non-digit
			// throws FormatException. Example: "2aa0001" gives shutter false and power true.
			Shutter = Int32.Parse( flags.Substring( FIELD_IDX_PICMUTE, 1 ) ) == 1;
			Power = Int32.Parse( flags.Substring( FIELD_IDX_POWER, 1 ) ) == 1;
			// Every constructor marks the status active; it stays true unless a caller sets
			// IsActive to false.
			IsActive = true;
		}

		/// <summary>
		/// Generate a default status, based on model ID.
		/// </summary>
		/// <param name="modelID">The model type ID for the projector.</param>
		public ProjectorStatus( ModelType modelID ) {
			Logger.WriteLine( LoggingCategories.COMMS, LoggingLevels.ONE, "ProjectorStatus::constructor - ModelType" );
			Power = false;
			Shutter = false;
			// The lamp count comes from the model table, which gives 0 for unlisted models.
			_lampCount = GetGenericLampCount( modelID );
			IsActive = true;

			// Only counts 1, 2 and 4 mark lamps Normal, starting from lamp 1. For any other count
			// no stage is assigned, and each keeps the enum default.
			switch ( _lampCount ) {
				case 1:
					_lamp1Stage = LampStage.Normal;
					break;

				case 2:
					_lamp1Stage = LampStage.Normal;
					_lamp2Stage = LampStage.Normal;
					break;

				case 3:
					break;

				case 4:
					_lamp1Stage = LampStage.Normal;
					_lamp2Stage = LampStage.Normal;
					_lamp3Stage = LampStage.Normal;
					_lamp4Stage = LampStage.Normal;
					break;

				default:
					break;
			}
		}

		/// <summary>
		/// Constructor for a 1-lamp projector.
		/// </summary>
		/// <param name="power">True if projector is powered up, false if projector is powered down.</param>
		/// <param name="picMute">True if projector picture is muted (Shutter closed), false if projector picture has shutter open.</param>
		/// <param name="lampCount">The number of lamps powered up on the projector (Ignored on 1-lamp projectors)</param>
		/// <param name="lamp1On">True if lamp 1 is on, false if lamp 1 is off.</param>
		public ProjectorStatus( bool power, bool picMute, Int32 lampCount, bool lamp1On ) {
			Logger.WriteLine( LoggingCategories.COMMS, LoggingLevels.ONE, "ProjectorStatus::constructor - power, picMute, lampCount, lamp1On" );
			Power = power;
			Shutter = picMute;
			// The count is stored unchecked, so it may disagree with the single lamp flag; lamps 2
			// to 4 are always Off.
			_lampCount = lampCount;
			IsActive = true;

			_lamp1Stage = ( lamp1On ? LampStage.Normal : LampStage.Off );
			_lamp2Stage = LampStage.Off;
			_lamp3Stage = LampStage.Off;
			_lamp4Stage = LampStage.Off;
		}

		/// <summary>
		/// Constructor for a 1-lamp projector to report the error state.
		/// </summary>
		/// <param name="power"> True if projector is powered up, false if projector is powered down.</param>
		/// <param name="picMute">True if projector picture is muted (Shutter closed), false if projector picture has shutter open.</param>
		/// <param name="lampCount">The number of lamps powered up on the projector(Ignored on 1-lamp projectors)</param>
		public ProjectorStatus( bool power, bool picMute, Int32 lampCount ) {
			Logger.WriteLine( LoggingCategories.COMMS, LoggingLevels.ONE, "ProjectorStatus::constructor - power, picMute, lampCount" );
			Power = power;
			Shutter = picMute;
			_lampCount = lampCount;
			IsActive = true;
			// Every lamp is set to Off whatever the count, so GetLampStatus reports Off for all of
			// them.
			_lamp1Stage = LampStage.Off;
			_lamp2Stage = LampStage.Off;
			_lamp3Stage = LampStage.Off;
			_lamp4Stage = LampStage.Off;
		}

		/// <summary>
		/// Constructor for a 2-lamp projector.
		/// </summary>
		/// <param name="power">True if projector is powered up, false if projector is powered down.</param>
		/// <param name="picMute">True if projector picture is muted (Shutter closed), false if projector picture has shutter open.</param>
		/// <param name="lampCount">The number of lamps powered up on the projector.  Ignored on 1-lamp projectors.</param>
		/// <param name="lamp1On">True if lamp 1 is on, false if lamp 1 is off.</param>
		/// <param name="lamp2On">True if lamp 2 is on, false if lamp 2 is off.</param>
		public ProjectorStatus( bool power, bool picMute, Int32 lampCount, bool lamp1On, bool lamp2On ) {
			Logger.WriteLine( LoggingCategories.COMMS, LoggingLevels.ONE, "ProjectorStatus::constructor - power, picMute, lampCount, lamp1On, lamp2On" );
			Power = power;
			Shutter = picMute;
			_lampCount = lampCount;
			IsActive = true;

			_lamp1Stage = (lamp1On ? LampStage.Normal : LampStage.Off);
			_lamp2Stage = (lamp2On ? LampStage.Normal : LampStage.Off);
			// Lamps 3 and 4 are always Off here, and the count is stored without being checked
			// against the two flags.
			_lamp3Stage = LampStage.Off;
			_lamp4Stage = LampStage.Off;
		}

		/// <summary>
		/// Constructor for a 4-lamp projector.
		/// </summary>
		/// <param name="power">True if projector is powered up, false if projector is powered down.</param>
		/// <param name="picMute">True if projector picture is muted (Shutter closed), false if projector picture has shutter open.</param>
		/// <param name="lampCount">The number of lamps powered up on the projector.  Ignored on 1-lamp projectors.</param>
		/// <param name="lamp1On">True if lamp 1 is on, false if lamp 1 is off.</param>
		/// <param name="lamp2On">True if lamp 2 is on, false if lamp 2 is off.</param>
		/// <param name="lamp3On">True if lamp 3 is on, false if lamp 3 is off.</param>
		/// <param name="lamp4On">True if lamp 4 is on, false if lamp 4 is off.</param>
		public ProjectorStatus( bool power, bool picMute, Int32 lampCount, bool lamp1On, bool lamp2On, bool lamp3On, bool lamp4On ) {
			Logger.WriteLine( LoggingCategories.COMMS, LoggingLevels.ONE, "ProjectorStatus::constructor - power, picMute, lampCount, lamp1On, lamp2On, lamp3On, lamp4On" );
			Power = power;
			Shutter = picMute;
			_lampCount = lampCount;
			IsActive = true;

			// Each flag maps directly to Normal or Off; the count is not compared with how many
			// flags are true.
			_lamp1Stage = ( lamp1On ? LampStage.Normal : LampStage.Off );
			_lamp2Stage = ( lamp2On ? LampStage.Normal : LampStage.Off );
			_lamp3Stage = ( lamp3On ? LampStage.Normal : LampStage.Off );
			_lamp4Stage = ( lamp4On ? LampStage.Normal : LampStage.Off );
		}

		/// <summary>
		/// Constructor from generic lamp count.
		/// </summary>
		/// <param name="power">True if the projector is powered on</param>
		/// <param name="picMute">True if the projector image is mutes.</param>
		/// <param name="modelID">The model type of the projector.</param>
		public ProjectorStatus( bool power, bool picMute, ModelType modelID ) {
			Logger.WriteLine( LoggingCategories.COMMS, LoggingLevels.ONE, "ProjectorStatus::constructor - power, picMute, modelID" );
			Power = power;
			Shutter = picMute;
			_lampCount = GetGenericLampCount( modelID );
			IsActive = true;
			// Lamp 1 is Normal even when the model's usual count is 0. Example: a two-lamp model
			// gives lamps 1 and 2 Normal and lamps 3 and 4 Off, while a four-lamp model gives all
			// four Normal.
			_lamp1Stage = LampStage.Normal;

			// lamp 2,3 and 4 might be available
			_lamp2Stage = ( _lampCount > 1 ? LampStage.Normal : LampStage.Off );
			_lamp3Stage = ( _lampCount > 2 ? LampStage.Normal : LampStage.Off );
			_lamp4Stage = ( _lampCount > 2 ? LampStage.Normal : LampStage.Off );
		}

		/// <summary>
		/// Constructor for a 2- or 4-lamp projector.
		/// </summary>
		/// <param name="power">True if projector is powered up, false if projector is powered down.</param>
		/// <param name="picMute">True if projector picture is muted (Shutter closed), false if projector picture has shutter open.</param>
		/// <param name="lampCount">The number of lamps powered up on the projector. Ignored on 1-lamp projectors.</param>
		/// <param name="lampMode">
		/// If 2-lamp projector, the bitfield value from Lamp2Mode enumeration.  
		/// If 4-lamp projector, the bitfield value from Lamp4Mode enumeration.  
		/// Ignored if not a 2-lamp or 4-lamp projector.
		/// </param>
		public ProjectorStatus( bool power, bool picMute, Int32 lampCount, Int32 lampMode ) {
			Logger.WriteLine( LoggingCategories.COMMS, LoggingLevels.ONE, "ProjectorStatus::constructor - power, picMute, lampCount, lampMode" );
			Power = power;
			Shutter = picMute;
			_lampCount = lampCount;
			IsActive = true;

			// lampMode is read as Lamp2Mode only when lampCount is exactly 2, and as Lamp4Mode
			// only when it is 4. Any other count ignores lampMode and turns on lamp 1 alone. A
			// value that matches no case leaves every stage at its enum default.
			if ( lampCount == 2 ) { // use 2-lamp mode
				switch ( (Lamp2Mode)lampMode ) {
					// All and Auto1 are both treated as both lamps lit.
					case Lamp2Mode.All:
					case Lamp2Mode.Auto1:
						_lamp1Stage = LampStage.Normal;
						_lamp2Stage = LampStage.Normal;
						break;

					case Lamp2Mode.Lamp1:
						_lamp1Stage = LampStage.Normal;
						_lamp2Stage = LampStage.Off;
						break;

					case Lamp2Mode.Lamp2:
						_lamp1Stage = LampStage.Off;
						_lamp2Stage = LampStage.Normal;
						break;
				}
			} else if ( lampCount == 4 ) { // use 4-lamp mode
				switch ( (Lamp4Mode)lampMode ) {
					// The automatic modes are treated the same as all four lamps lit.
					case Lamp4Mode.All:
					case Lamp4Mode.Auto1:
					case Lamp4Mode.Auto2:
					case Lamp4Mode.Auto3:
						_lamp1Stage = LampStage.Normal;
						_lamp2Stage = LampStage.Normal;
						_lamp3Stage = LampStage.Normal;
						_lamp4Stage = LampStage.Normal;
						break;

					// In the single and partial cases only the named lamps are assigned, and the
					// rest keep their enum default. Example: Lamp13 sets lamps 1 and 3 to Normal
					// and leaves lamps 2 and 4 unassigned.
					case Lamp4Mode.Lamp1:
						_lamp1Stage = LampStage.Normal;
						break;

					case Lamp4Mode.Lamp12:
						_lamp1Stage = LampStage.Normal;
						_lamp2Stage = LampStage.Normal;
						break;

					case Lamp4Mode.Lamp123:
						_lamp1Stage = LampStage.Normal;
						_lamp2Stage = LampStage.Normal;
						_lamp3Stage = LampStage.Normal;
						break;

					case Lamp4Mode.Lamp124:
						_lamp1Stage = LampStage.Normal;
						_lamp2Stage = LampStage.Normal;
						_lamp4Stage = LampStage.Normal;
						break;

					case Lamp4Mode.Lamp13:
						_lamp1Stage = LampStage.Normal;
						_lamp3Stage = LampStage.Normal;
						break;

					case Lamp4Mode.Lamp134:
						_lamp1Stage = LampStage.Normal;
						_lamp3Stage = LampStage.Normal;
						_lamp4Stage = LampStage.Normal;
						break;

					case Lamp4Mode.Lamp14:
						_lamp1Stage = LampStage.Normal;
						_lamp4Stage = LampStage.Normal;
						break;

					case Lamp4Mode.Lamp2:
						_lamp2Stage = LampStage.Normal;
						break;

					case Lamp4Mode.Lamp23:
						_lamp2Stage = LampStage.Normal;
						_lamp3Stage = LampStage.Normal;
						break;

					case Lamp4Mode.Lamp234:
						_lamp2Stage = LampStage.Normal;
						_lamp3Stage = LampStage.Normal;
						_lamp4Stage = LampStage.Normal;
						break;

					case Lamp4Mode.Lamp24:
						_lamp2Stage = LampStage.Normal;
						_lamp4Stage = LampStage.Normal;
						break;

					case Lamp4Mode.Lamp3:
						_lamp3Stage = LampStage.Normal;
						break;

					case Lamp4Mode.Lamp34:
						_lamp3Stage = LampStage.Normal;
						_lamp4Stage = LampStage.Normal;
						break;

					case Lamp4Mode.Lamp4:
						_lamp4Stage = LampStage.Normal;
						break;
				}
			} else {
				// default to 1 lamp
				_lamp1Stage = LampStage.Normal;
			}
		}

		/// <summary>
		/// Convert the status information back to a string.
		/// </summary>
		/// <returns>The status information from this object as the bytes sent by the projector.</returns>
		public override string ToString() {
			// Concatenates in the same order as the field indices, so the result can be fed back
			// to the string constructor. Example: count 2, lamps 1 and 2 Normal, lamps 3 and 4
			// Off, shutter open and power on gives "2aa0001".
			return
			( _lampCount.ToString()
			+ ToLampStage( _lamp1Stage )
			+ ToLampStage( _lamp2Stage )
			+ ToLampStage( _lamp3Stage )
			+ ToLampStage( _lamp4Stage )
			+ ( Shutter ? "1" : "0" )
			+ ( Power ? "1" : "0" )
			);
		}

		/// <summary>
		/// Override custom definition of equals.
		/// </summary>
		/// <param name="obj">Object to compare against.</param>
		/// <returns>True if the objects are equal, false otherwise.</returns>
		public override bool Equals( object obj ) {
			// Two statuses are equal when their written fields match and their IsActive values
			// match, so statuses built by different constructors compare equal if they serialize
			// alike. Any other type falls back to reference equality, which also makes a null
			// argument unequal.
			if ( obj is ProjectorStatus ) {
				ProjectorStatus status = obj as ProjectorStatus;
				return ( Flags == status.Flags && IsActive == status.IsActive );
			}
			return base.Equals( obj );
		}

		/// <summary>
		/// Get the hash code of this object.
		/// </summary>
		/// <returns>Hash code (int) of this object</returns>
		public override int GetHashCode() {
			return Flags.GetHashCode() ^ IsActive.GetHashCode();
		}

		#region Public Properties

		/// <summary>
		/// The status flags sent by the projector.
		/// </summary>
		public string Flags { get { return ToString(); } }

		/// <summary>
		/// True if the power state of the projector is communicating, false if the projector is disconnected.
		/// </summary>
		public bool IsActive { get; set; } = false;

		/// <summary>
		/// The number of lamps for this projector.
		/// </summary>
		public Int32 LampCount { get { return _lampCount; } }

		/// <summary>
		/// The current lamp1 state flags
		/// </summary>
		public LampStage Lamp1Stage { get { return _lamp1Stage; } }

		/// <summary>
		/// The current lamp2 state flags
		/// </summary>
		public LampStage Lamp2Stage { get { return _lamp2Stage; } }

		/// <summary>
		/// The current lamp3 state flags
		/// </summary>
		public LampStage Lamp3Stage { get { return _lamp3Stage; } }

		/// <summary>
		/// The current lamp4 state flags
		/// </summary>
		public LampStage Lamp4Stage { get { return _lamp4Stage; } }

		/// <summary>
		/// True if the projector shutter is closed, false if the shutter is open (projector light is on).
		/// </summary>
		public bool Shutter { get; set; }  // picMute

		/// <summary>
		/// True if the projector power is on, false if the projector power is off.
		/// </summary>
		public bool Power { get; set; }

		#endregion // Public Properties

		#region Utility methods

		/// <summary>
		/// Get the generic lamp count for the specified model. (Best guess for old style lamp count).
		/// </summary>
		/// <param name="model">The model to check</param>
		/// <returns>The 'best guess' number of lamps for the model.</returns>
		internal Int32 GetGenericLampCount( ModelType model ) {
			// Any model not listed, and every model in the last group, gets 0 lamps.
			var rval = 0; // if in doubt, say no lamp :)

			// The groups return 2, 1 or 4. The last group lists its models explicitly but still
			// returns 0, the same as the default branch.
			switch ( model ) {
				case ModelType.HIGHlite8000:
				case ModelType.HIGHlite8000c:
				case ModelType.HIGHlite8000c3D:
				case ModelType.HIGHlite660:
				case ModelType.HIGHlite6603D:
				case ModelType.HIGHlite7402D:
				case ModelType.HIGHlite7403D:
				case ModelType.HIGHlite8000Quaralin:
				case ModelType.MVision930:
					rval = 2;
					break;

				case ModelType.Mercury8002D:
				case ModelType.Titan8002D:
				case ModelType.Titan8003D:
				case ModelType.Titan6602D:
				case ModelType.Titan6603D:
				case ModelType.Titan9303D:
				case ModelType.Mercury8003D:
				case ModelType.Mercury9302D:
				case ModelType.Mercury9303D:
					rval = 2;
					break;

				case ModelType.EVision68003D:
					rval = 2;
					break;

				case ModelType.Lightning2D:
				case ModelType.Lightning3D:
				case ModelType.Titan3302DLandscape:
				case ModelType.Titan3302DPortrait:
				case ModelType.Titan3303DLandscape:
				case ModelType.Titan3303DPortrait:
				case ModelType.HIGHliteLaser:
				case ModelType.HIGHliteLaser2:
				case ModelType.TitanLED2D:
				case ModelType.TitanLED3D:
				case ModelType.TitanLED3DDemo:
				case ModelType.EVision8500:
				case ModelType.Insight4KLEDIR:
				case ModelType.Insight4KLED:
					rval = 1;
					break;

				case ModelType.QuadTitan2D:
				case ModelType.QuadTitan3D:
				case ModelType.SuperQuad:
				case ModelType.Insight4KQuad:
					rval = 4;
					break;

				case ModelType.Insight4KDualLaser:
					rval = 2;
					break;

				case ModelType.TitanLEDIR2D:
				case ModelType.TitanLEDIR3D:
				case ModelType.MercuryLED2D:
				case ModelType.MercuryLED3D:
				case ModelType.MercuryLEDIR2D:
				case ModelType.MercuryLEDIR3D:
				case ModelType.Titan930Quaralin:
				case ModelType.SuperQuadQuaralin:
				case ModelType.TitanLED3DRevD:
				case ModelType.QuadVL:
				case ModelType.QuadTitan3DHDBaseT:
				case ModelType.Titan9303DHDBaseT:
				case ModelType.TitanLED3DHDBaseT:
					break;

				default:
					break;
			}

			return rval;
		}

		/// <summary>
		/// Get the status for a single lamp.
		/// </summary>
		/// <param name="lampNo">The lamp number to get the status for.</param>
		/// <returns>
		/// LampStatus.On, if the lamp is on, 
		/// LampStatus.WarmUp if the lamp is in the warm up phase 
		/// LampStatus.CoolDown if the lamp is in the cool down phase
		/// LampStatus.Error if the lamp is in the error phase, or 
		/// LampStatus.Off if the lamp is off, or if lampNo is greater than the total number of lamps.</returns>
		public LampStatus GetLampStatus( int lampNo ) {

			// Lamp numbers above the count report Off whatever their stored stage, so a count of 0
			// makes every positive lamp number Off. Any number that passes this check and is not
			// 2, 3 or 4, including 0 or a negative one, reads lamp 1's stage.
			if ( lampNo > _lampCount ) {
				return LampStatus.Off;
			}

			var lampStage = _lamp1Stage;
			if ( lampNo == 2 ) {
				lampStage = _lamp2Stage;
			} else if ( lampNo == 3 ) {
				lampStage = _lamp3Stage;
			} else if ( lampNo == 4 ) {
				lampStage = _lamp4Stage;
			}

			// Collapses the twenty stages into five statuses, and a stage outside the switch falls
			// to Off. Example: with flags "2ab0001", lamp 2 is Error, while lamp 3 is Off because
			// 3 exceeds the count of 2.
			LampStatus rval = LampStatus.Off;
			switch ( lampStage ) {
				case LampStage.Normal:
					rval = LampStatus.On;
					break;

				case LampStage.Off:
					rval = LampStatus.Off;
					break;

				case LampStage.PreCooling:
				case LampStage.Ignition:
				case LampStage.IgnitionConfirm:
				case LampStage.EnableCommunication:
				case LampStage.DelayCooling:
				case LampStage.WarmUpEcoMode:
				case LampStage.WarmUp:
				case LampStage.IgnitionRetry:
				case LampStage.ReStrikeDelay:
				case LampStage.EnableSCI:
				case LampStage.LampWarmUpStage1:
				case LampStage.LampWarmUpStage2:
					rval = LampStatus.WarmUp;
					break;

				case LampStage.CoolDownNoRestrike:
				case LampStage.CoolDownOkRestrike:
				case LampStage.DeferredShutdown:
				case LampStage.ShutdownConfirm:
					rval = LampStatus.CoolDown;
					break;

				case LampStage.Error:
				case LampStage.ErrorShutdown:
					rval = LampStatus.Error;
					break;

				default: break;
			}

			return rval;
		}

		/// <summary>
		/// Convert the lamp stage code to the lamp stage enumeration.
		/// </summary>
		/// <param name="lampStage">The lamp stage code returned by the projector.</param>
		/// <returns>The matching LampStage enumeration.</returns>
		internal LampStage ToLampStage( string lampStage ) {
			// Matching is on the lower-cased code, so "A" also means Normal. Unknown codes, and
			// any code longer than one character, map to Off. A null argument throws.
			switch ( lampStage.ToLowerInvariant() ) {
				case LAMP_STAGE_OFF: return LampStage.Off;
				case LAMP_STAGE_PRE_COOLING: return LampStage.PreCooling;
				case LAMP_STAGE_IGNITION: return LampStage.Ignition;
				case LAMP_STAGE_IGNITION_CONFIRM: return LampStage.IgnitionConfirm;
				case LAMP_STAGE_ENABLE_COMMUNICATION: return LampStage.EnableCommunication;
				case LAMP_STAGE_DELAY_COOLING: return LampStage.DelayCooling;
				case LAMP_STAGE_WARMUP_ECOMODE: return LampStage.WarmUpEcoMode;
				case LAMP_STAGE_WARMPUP: return LampStage.WarmUp;
				case LAMP_STAGE_COOLDOWN_NO_RESTRIKE: return LampStage.CoolDownNoRestrike;
				case LAMP_STAGE_COOLDOWN_OK_RESTRIKE: return LampStage.CoolDownOkRestrike;
				case LAMP_STAGE_NORMAL: return LampStage.Normal;
				case LAMP_STAGE_ERROR: return LampStage.Error;
				case LAMP_STAGE_IGNITION_RETRY: return LampStage.IgnitionRetry;
				case LAMP_STAGE_RESTRIKE_DELAY: return LampStage.ReStrikeDelay;
				case LAMP_STAGE_ENABLE_SCI: return LampStage.EnableSCI;
				case LAMP_STAGE_DEFERRED_SHUTDOWN: return LampStage.DeferredShutdown;
				case LAMP_STAGE_SHUTDOWN_CONFIRM: return LampStage.ShutdownConfirm;
				case LAMP_STAGE_ERROR_SHUTDOWN: return LampStage.ErrorShutdown;
				case LAMP_STAGE_WARMUP_STAGE1: return LampStage.LampWarmUpStage1;
				case LAMP_STAGE_WARMUP_STAGE2: return LampStage.LampWarmUpStage2;
				default: return LampStage.Off;
			}
		}

		/// <summary>
		/// Convert the lamp stage enumeration to the lamp stage code.
		/// </summary>
		/// <param name="lampStage">The lamp stage enumeration.</param>
		/// <returns>The matching lamp stage code as sent by the projector.</returns>
		internal string ToLampStage( LampStage lampStage ) {
			// The inverse of the string overload for all twenty stages, so every listed code
			// survives a round trip through the enum; an undefined enum value is written as "0".
			switch ( lampStage ) {
				case LampStage.Off: return LAMP_STAGE_OFF;
				case LampStage.PreCooling: return LAMP_STAGE_PRE_COOLING;
				case LampStage.Ignition: return LAMP_STAGE_IGNITION;
				case LampStage.IgnitionConfirm: return LAMP_STAGE_IGNITION_CONFIRM;
				case LampStage.EnableCommunication: return LAMP_STAGE_ENABLE_COMMUNICATION;
				case LampStage.DelayCooling: return LAMP_STAGE_DELAY_COOLING;
				case LampStage.WarmUpEcoMode: return LAMP_STAGE_WARMUP_ECOMODE;
				case LampStage.WarmUp: return LAMP_STAGE_WARMPUP;
				case LampStage.CoolDownNoRestrike: return LAMP_STAGE_COOLDOWN_NO_RESTRIKE;
				case LampStage.CoolDownOkRestrike: return LAMP_STAGE_COOLDOWN_OK_RESTRIKE;
				case LampStage.Normal: return LAMP_STAGE_NORMAL;
				case LampStage.Error: return LAMP_STAGE_ERROR;
				case LampStage.IgnitionRetry: return LAMP_STAGE_IGNITION_RETRY;
				case LampStage.ReStrikeDelay: return LAMP_STAGE_RESTRIKE_DELAY;
				case LampStage.EnableSCI: return LAMP_STAGE_ENABLE_SCI;
				case LampStage.DeferredShutdown: return LAMP_STAGE_DEFERRED_SHUTDOWN;
				case LampStage.ShutdownConfirm: return LAMP_STAGE_SHUTDOWN_CONFIRM;
				case LampStage.ErrorShutdown: return LAMP_STAGE_ERROR_SHUTDOWN;
				case LampStage.LampWarmUpStage1: return LAMP_STAGE_WARMUP_STAGE1;
				case LampStage.LampWarmUpStage2: return LAMP_STAGE_WARMUP_STAGE2;
				default: return LAMP_STAGE_OFF;
			}
		}
		#endregion // Utility methods
	}
}
