using System;
using System.Collections.Generic;
using System.Linq;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.MVision21000WU
{
	public sealed class ProjectorParameters
	{
		/// <summary>
		/// Holds the single shared table. It stays null until the Parameters getter first builds
		/// it.
		/// </summary>
		static  Dictionary<ProjectorCommand, ParameterInfo> _parameters;

		/// <summary>
		/// Every caller gets the same dictionary instance, so adding, removing or replacing an
		/// entry through this property changes the table for all callers for the rest of the
		/// process.
		/// </summary>
		public static Dictionary<ProjectorCommand, ParameterInfo> Parameters
		{
			get
			{
				// The table is built only on first access. After that, the cached instance is
				// returned without being rebuilt.
				if( _parameters == null )
				{
					_parameters= CreateParameterTable();
				}

				return _parameters;
			}
		}

		/// <summary>
		/// Builds the table, keyed by ProjectorCommand. The key and the command passed into each
		/// ParameterInfo are written as the same number on every line. Keep them equal when
		/// editing, or a lookup by command will return the info of a different command. Each
		/// assignment goes through the indexer, so a repeated key silently replaces the earlier
		/// entry instead of throwing; the last line for a key wins.
		/// </summary>
		static Dictionary<ProjectorCommand, ParameterInfo> CreateParameterTable()
		{
			Dictionary<ProjectorCommand, ParameterInfo> parameters= new Dictionary<ProjectorCommand, ParameterInfo>();
			// Entry for command 0. It uses the one-argument constructor, so it carries no
			// category, type, label, range or flags from this table.
			parameters[( ProjectorCommand )0]=new ParameterInfo( ( ProjectorCommand )0 );
			parameters[( ProjectorCommand )288]=new ParameterInfo( ( CommandCategory )0, ( ProjectorCommand )288, ( typeof( string ) ), "Discovery", ParameterFlags.Read );
			// Two access patterns appear in this table: Read | ReadWrite | Write and Read | Write.
			// They are not interchangeable for filtering. GetParameters(ParameterFlags.ReadWrite)
			// returns only entries that include the ReadWrite bit, and so skips every Read | Write
			// entry.
			parameters[( ProjectorCommand )1]=new ParameterInfo( ( CommandCategory )1, ( ProjectorCommand )1, ( typeof( InputMV ) ), "Input source", (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[( ProjectorCommand )11]=new ParameterInfo( ( CommandCategory )1, ( ProjectorCommand )11, ( typeof( TestPattern2 ) ), "Test pattern", (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[( ProjectorCommand )195]=new ParameterInfo( ( CommandCategory )2, ( ProjectorCommand )195, ( typeof( Boolean ) ), "Lens lock", 0, 1, (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[( ProjectorCommand )182]=new ParameterInfo( ( CommandCategory )2, ( ProjectorCommand )182, ( typeof( LensTypeMV ) ), "Lens Type", (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[( ProjectorCommand )34]=new ParameterInfo( ( CommandCategory )4, ( ProjectorCommand )34, ( typeof( ColorSpace ) ), "Color Space", (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[( ProjectorCommand )35]=new ParameterInfo( ( CommandCategory )4, ( ProjectorCommand )35, ( typeof( ColorMode ) ), "Colour Mode", (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[( ProjectorCommand )40]=new ParameterInfo( ( CommandCategory )4, ( ProjectorCommand )40, ( typeof( ColorTemp ) ), "Colour Temperature", (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[( ProjectorCommand )36]=new ParameterInfo( ( CommandCategory )5, ( ProjectorCommand )36, ( typeof( ColorMax ) ), "ColorMax", (ParameterFlags.Read | ParameterFlags.Write) );
			// The MCGD entries share category 41 and all take 0 to 999 with a default of 0. The
			// seven-argument form takes the minimum, the maximum, then the default, before the
			// flags.
			parameters[( ProjectorCommand )362]=new ParameterInfo( ( CommandCategory )41, ( ProjectorCommand )362, ( typeof( int ) ), "MCGD RX", 0, 999, 0, (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[( ProjectorCommand )363]=new ParameterInfo( ( CommandCategory )41, ( ProjectorCommand )363, ( typeof( int ) ), "MCGD RY", 0, 999, 0, (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[( ProjectorCommand )364]=new ParameterInfo( ( CommandCategory )41, ( ProjectorCommand )364, ( typeof( int ) ), "MCGD GX", 0, 999, 0, (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[( ProjectorCommand )365]=new ParameterInfo( ( CommandCategory )41, ( ProjectorCommand )365, ( typeof( int ) ), "MCGD GY", 0, 999, 0, (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[( ProjectorCommand )366]=new ParameterInfo( ( CommandCategory )41, ( ProjectorCommand )366, ( typeof( int ) ), "MCGD BX", 0, 999, 0, (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[( ProjectorCommand )367]=new ParameterInfo( ( CommandCategory )41, ( ProjectorCommand )367, ( typeof( int ) ), "MCGD BY", 0, 999, 0, (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[( ProjectorCommand )368]=new ParameterInfo( ( CommandCategory )41, ( ProjectorCommand )368, ( typeof( int ) ), "MCGD WX", 0, 999, 0, (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[( ProjectorCommand )369]=new ParameterInfo( ( CommandCategory )41, ( ProjectorCommand )369, ( typeof( int ) ), "MCGD WY", 0, 999, 0, (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[( ProjectorCommand )371]=new ParameterInfo( ( CommandCategory )42, ( ProjectorCommand )371, ( typeof( int ) ), "TCGD RX", 0, 999, 0, (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[( ProjectorCommand )372]=new ParameterInfo( ( CommandCategory )42, ( ProjectorCommand )372, ( typeof( int ) ), "TCGD RY", 0, 999, 0, (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[( ProjectorCommand )373]=new ParameterInfo( ( CommandCategory )42, ( ProjectorCommand )373, ( typeof( int ) ), "TCGD GX", 0, 999, 0, (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[( ProjectorCommand )374]=new ParameterInfo( ( CommandCategory )42, ( ProjectorCommand )374, ( typeof( int ) ), "TCGD GY", 0, 999, 0, (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[( ProjectorCommand )375]=new ParameterInfo( ( CommandCategory )42, ( ProjectorCommand )375, ( typeof( int ) ), "TCGD BX", 0, 999, 0, (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[( ProjectorCommand )376]=new ParameterInfo( ( CommandCategory )42, ( ProjectorCommand )376, ( typeof( int ) ), "TCGD BY", 0, 999, 0, (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[( ProjectorCommand )377]=new ParameterInfo( ( CommandCategory )42, ( ProjectorCommand )377, ( typeof( int ) ), "TCGD CX", 0, 999, 0, (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[( ProjectorCommand )378]=new ParameterInfo( ( CommandCategory )42, ( ProjectorCommand )378, ( typeof( int ) ), "TCGD CY", 0, 999, 0, (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[( ProjectorCommand )379]=new ParameterInfo( ( CommandCategory )42, ( ProjectorCommand )379, ( typeof( int ) ), "TCGD MX", 0, 999, 0, (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[( ProjectorCommand )380]=new ParameterInfo( ( CommandCategory )42, ( ProjectorCommand )380, ( typeof( int ) ), "TCGD MY", 0, 999, 0, (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[( ProjectorCommand )381]=new ParameterInfo( ( CommandCategory )42, ( ProjectorCommand )381, ( typeof( int ) ), "TCGD YX", 0, 999, 0, (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[( ProjectorCommand )382]=new ParameterInfo( ( CommandCategory )42, ( ProjectorCommand )382, ( typeof( int ) ), "TCGD YY", 0, 999, 0, (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[( ProjectorCommand )383]=new ParameterInfo( ( CommandCategory )42, ( ProjectorCommand )383, ( typeof( int ) ), "TCGD WX", 0, 999, 0, (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[( ProjectorCommand )384]=new ParameterInfo( ( CommandCategory )42, ( ProjectorCommand )384, ( typeof( int ) ), "TCGD WY", 0, 999, 0, (ParameterFlags.Read | ParameterFlags.Write) );
			// Category 43 repeats the labels of category 42 ("TCGD RX" and so on) but uses
			// different commands, 386 to 399 instead of 371 to 384. Labels are therefore not
			// unique across the table, and lookups must go by command, never by label.
			parameters[( ProjectorCommand )386]=new ParameterInfo( ( CommandCategory )43, ( ProjectorCommand )386, ( typeof( int ) ), "TCGD RX", 0, 999, 0, (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[( ProjectorCommand )387]=new ParameterInfo( ( CommandCategory )43, ( ProjectorCommand )387, ( typeof( int ) ), "TCGD RY", 0, 999, 0, (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[( ProjectorCommand )388]=new ParameterInfo( ( CommandCategory )43, ( ProjectorCommand )388, ( typeof( int ) ), "TCGD GX", 0, 999, 0, (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[( ProjectorCommand )389]=new ParameterInfo( ( CommandCategory )43, ( ProjectorCommand )389, ( typeof( int ) ), "TCGD GY", 0, 999, 0, (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[( ProjectorCommand )390]=new ParameterInfo( ( CommandCategory )43, ( ProjectorCommand )390, ( typeof( int ) ), "TCGD BX", 0, 999, 0, (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[( ProjectorCommand )391]=new ParameterInfo( ( CommandCategory )43, ( ProjectorCommand )391, ( typeof( int ) ), "TCGD BY", 0, 999, 0, (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[( ProjectorCommand )392]=new ParameterInfo( ( CommandCategory )43, ( ProjectorCommand )392, ( typeof( int ) ), "TCGD CX", 0, 999, 0, (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[( ProjectorCommand )393]=new ParameterInfo( ( CommandCategory )43, ( ProjectorCommand )393, ( typeof( int ) ), "TCGD CY", 0, 999, 0, (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[( ProjectorCommand )394]=new ParameterInfo( ( CommandCategory )43, ( ProjectorCommand )394, ( typeof( int ) ), "TCGD MX", 0, 999, 0, (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[( ProjectorCommand )395]=new ParameterInfo( ( CommandCategory )43, ( ProjectorCommand )395, ( typeof( int ) ), "TCGD MY", 0, 999, 0, (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[( ProjectorCommand )396]=new ParameterInfo( ( CommandCategory )43, ( ProjectorCommand )396, ( typeof( int ) ), "TCGD YX", 0, 999, 0, (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[( ProjectorCommand )397]=new ParameterInfo( ( CommandCategory )43, ( ProjectorCommand )397, ( typeof( int ) ), "TCGD YY", 0, 999, 0, (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[( ProjectorCommand )398]=new ParameterInfo( ( CommandCategory )43, ( ProjectorCommand )398, ( typeof( int ) ), "TCGD WX", 0, 999, 0, (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[( ProjectorCommand )399]=new ParameterInfo( ( CommandCategory )43, ( ProjectorCommand )399, ( typeof( int ) ), "TCGD WY", 0, 999, 0, (ParameterFlags.Read | ParameterFlags.Write) );
			// A Boolean setting with an explicit 0 to 1 range and a default of 0. Some other
			// Boolean entries, such as Freeze, use the shorter form with no range.
			parameters[( ProjectorCommand )425]=new ParameterInfo( ( CommandCategory )7, ( ProjectorCommand )425, ( typeof( Boolean ) ), "Auto Test Pattern", 0, 1, 0, (ParameterFlags.Read | ParameterFlags.Write) );
			// The hue, saturation, gain and white-balance entries in category 7 all take 0 to 200
			// with a default of 100, the midpoint of the range.
			parameters[( ProjectorCommand )487]=new ParameterInfo( ( CommandCategory )7, ( ProjectorCommand )487, ( typeof( int ) ), "Red Hue", 0, 200, 100, (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[( ProjectorCommand )488]=new ParameterInfo( ( CommandCategory )7, ( ProjectorCommand )488, ( typeof( int ) ), "Green Hue", 0, 200, 100, (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[( ProjectorCommand )489]=new ParameterInfo( ( CommandCategory )7, ( ProjectorCommand )489, ( typeof( int ) ), "Blue Hue", 0, 200, 100, (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[( ProjectorCommand )490]=new ParameterInfo( ( CommandCategory )7, ( ProjectorCommand )490, ( typeof( int ) ), "Cyan Hue", 0, 200, 100, (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[( ProjectorCommand )491]=new ParameterInfo( ( CommandCategory )7, ( ProjectorCommand )491, ( typeof( int ) ), "Magenta Hue", 0, 200, 100, (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[( ProjectorCommand )492]=new ParameterInfo( ( CommandCategory )7, ( ProjectorCommand )492, ( typeof( int ) ), "Yellow Hue", 0, 200, 100, (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[( ProjectorCommand )493]=new ParameterInfo( ( CommandCategory )7, ( ProjectorCommand )493, ( typeof( int ) ), "Red Saturation", 0, 200, 100, (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[( ProjectorCommand )494]=new ParameterInfo( ( CommandCategory )7, ( ProjectorCommand )494, ( typeof( int ) ), "Green Saturation", 0, 200, 100, (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[( ProjectorCommand )495]=new ParameterInfo( ( CommandCategory )7, ( ProjectorCommand )495, ( typeof( int ) ), "Blue Saturation", 0, 200, 100, (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[( ProjectorCommand )496]=new ParameterInfo( ( CommandCategory )7, ( ProjectorCommand )496, ( typeof( int ) ), "Cyan Saturation", 0, 200, 100, (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[( ProjectorCommand )497]=new ParameterInfo( ( CommandCategory )7, ( ProjectorCommand )497, ( typeof( int ) ), "Magenta Saturation", 0, 200, 100, (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[( ProjectorCommand )498]=new ParameterInfo( ( CommandCategory )7, ( ProjectorCommand )498, ( typeof( int ) ), "Yellow Saturation", 0, 200, 100, (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[( ProjectorCommand )499]=new ParameterInfo( ( CommandCategory )7, ( ProjectorCommand )499, ( typeof( int ) ), "Red Gain", 0, 200, 100, (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[( ProjectorCommand )500]=new ParameterInfo( ( CommandCategory )7, ( ProjectorCommand )500, ( typeof( int ) ), "Green Gain", 0, 200, 100, (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[( ProjectorCommand )501]=new ParameterInfo( ( CommandCategory )7, ( ProjectorCommand )501, ( typeof( int ) ), "Blue Gain", 0, 200, 100, (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[( ProjectorCommand )502]=new ParameterInfo( ( CommandCategory )7, ( ProjectorCommand )502, ( typeof( int ) ), "Cyan Gain", 0, 200, 100, (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[( ProjectorCommand )503]=new ParameterInfo( ( CommandCategory )7, ( ProjectorCommand )503, ( typeof( int ) ), "Magenta Gain", 0, 200, 100, (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[( ProjectorCommand )504]=new ParameterInfo( ( CommandCategory )7, ( ProjectorCommand )504, ( typeof( int ) ), "Yellow Gain", 0, 200, 100, (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[( ProjectorCommand )505]=new ParameterInfo( ( CommandCategory )7, ( ProjectorCommand )505, ( typeof( int ) ), "White Balance Red", 0, 200, 100, (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[( ProjectorCommand )506]=new ParameterInfo( ( CommandCategory )7, ( ProjectorCommand )506, ( typeof( int ) ), "White Balance Green", 0, 200, 100, (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[( ProjectorCommand )507]=new ParameterInfo( ( CommandCategory )7, ( ProjectorCommand )507, ( typeof( int ) ), "White Balance Blue", 0, 200, 100, (ParameterFlags.Read | ParameterFlags.Write) );
			// Category 40 has its own gain and lift commands, 52 to 57. These are separate from
			// the category 7 gains at 499 to 501 and differ from them only by label case.
			parameters[( ProjectorCommand )55]=new ParameterInfo( ( CommandCategory )40, ( ProjectorCommand )55, ( typeof( int ) ), "Red gain", 0, 200, 100, (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[( ProjectorCommand )56]=new ParameterInfo( ( CommandCategory )40, ( ProjectorCommand )56, ( typeof( int ) ), "Green gain", 0, 200, 100, (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[( ProjectorCommand )57]=new ParameterInfo( ( CommandCategory )40, ( ProjectorCommand )57, ( typeof( int ) ), "Blue gain", 0, 200, 100, (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[( ProjectorCommand )52]=new ParameterInfo( ( CommandCategory )40, ( ProjectorCommand )52, ( typeof( int ) ), "Red lift", 0, 200, 100, (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[( ProjectorCommand )53]=new ParameterInfo( ( CommandCategory )40, ( ProjectorCommand )53, ( typeof( int ) ), "Green lift", 0, 200, 100, (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[( ProjectorCommand )54]=new ParameterInfo( ( CommandCategory )40, ( ProjectorCommand )54, ( typeof( int ) ), "Blue lift", 0, 200, 100, (ParameterFlags.Read | ParameterFlags.Write) );
			// Brightness, Contrast, Hue and Saturation also take 0 to 200 with a default of 100.
			parameters[( ProjectorCommand )15]=new ParameterInfo( ( CommandCategory )3, ( ProjectorCommand )15, ( typeof( int ) ), "Brightness", 0, 200, 100, (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[( ProjectorCommand )17]=new ParameterInfo( ( CommandCategory )3, ( ProjectorCommand )17, ( typeof( int ) ), "Contrast", 0, 200, 100, (ParameterFlags.Read | ParameterFlags.Write) );
			// An enum-typed entry with no numeric range. Its allowed values come from the Gamma
			// type.
			parameters[( ProjectorCommand )18]=new ParameterInfo( ( CommandCategory )3, ( ProjectorCommand )18, ( typeof( Gamma ) ), "Gamma", (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[( ProjectorCommand )28]=new ParameterInfo( ( CommandCategory )3, ( ProjectorCommand )28, ( typeof( int ) ), "Hue", 0, 200, 100, (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[( ProjectorCommand )29]=new ParameterInfo( ( CommandCategory )3, ( ProjectorCommand )29, ( typeof( int ) ), "Saturation", 0, 200, 100, (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[( ProjectorCommand )172]=new ParameterInfo( ( CommandCategory )3, ( ProjectorCommand )172, ( typeof( Boolean ) ), "Freeze", (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[( ProjectorCommand )315]=new ParameterInfo( ( CommandCategory )3, ( ProjectorCommand )315, ( typeof( PicMode ) ), "Picture mode", (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[( ProjectorCommand )317]=new ParameterInfo( ( CommandCategory )3, ( ProjectorCommand )317, ( typeof( Boolean ) ), "Dynamic black", (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[( ProjectorCommand )581]=new ParameterInfo( ( CommandCategory )3, ( ProjectorCommand )581, ( typeof( LightOffTimer ) ), "Light Off Timer", (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[( ProjectorCommand )108]=new ParameterInfo( ( CommandCategory )17, ( ProjectorCommand )108, ( typeof( LaserMode ) ), "Laser mode", (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			// Laser power has a minimum of 30, not 0. A control built from this range cannot go
			// below 30. The default, 100, equals the maximum.
			parameters[( ProjectorCommand )107]=new ParameterInfo( ( CommandCategory )17, ( ProjectorCommand )107, ( typeof( int ) ), "Laser power", 30, 100, 100, (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			// Laser Hours is read-only. It has no Write bit, so filtering by Write excludes it.
			parameters[( ProjectorCommand )112]=new ParameterInfo( ( CommandCategory )17, ( ProjectorCommand )112, ( typeof( int ) ), "Laser Hours", ParameterFlags.Read );
			parameters[( ProjectorCommand )568]=new ParameterInfo( ( CommandCategory )17, ( ProjectorCommand )568, ( typeof( Boolean ) ), "Constant brightness", (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[( ProjectorCommand )240]=new ParameterInfo( ( CommandCategory )8, ( ProjectorCommand )240, ( typeof( Overscan ) ), "Overscan percentage", (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[( ProjectorCommand )58]=new ParameterInfo( ( CommandCategory )8, ( ProjectorCommand )58, ( typeof( AspectRatio ) ), "Aspect Ratio", (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			// Digital Zoom runs from 0 to 100 with a default of 0, the bottom of its range.
			parameters[( ProjectorCommand )434]=new ParameterInfo( ( CommandCategory )8, ( ProjectorCommand )434, ( typeof( int ) ), "Digital Zoom", 0, 100, 0, (ParameterFlags.Read | ParameterFlags.Write) );
			// Digital Pan and Digital Shift are symmetric around 0 and default to 0. Pan spans
			// -320 to 320, which is 641 steps; Shift spans -200 to 200, which is 401 steps.
			parameters[( ProjectorCommand )430]=new ParameterInfo( ( CommandCategory )8, ( ProjectorCommand )430, ( typeof( int ) ), "Digital Pan", -320, 320, 0, (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[( ProjectorCommand )432]=new ParameterInfo( ( CommandCategory )8, ( ProjectorCommand )432, ( typeof( int ) ), "Digital Shift", -200, 200, 0, (ParameterFlags.Read | ParameterFlags.Write) );
			// The bounds entries take -1000 to 1000, wider than the values they sit beside. Their
			// defaults match the other entries' maximums: Pan Bounds defaults to 320, the Digital
			// Pan maximum, and Shift Bounds defaults to 200, the Digital Shift maximum.
			parameters[( ProjectorCommand )431]=new ParameterInfo( ( CommandCategory )8, ( ProjectorCommand )431, ( typeof( int ) ), "Digital Pan Bounds", -1000, 1000, 320, (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[( ProjectorCommand )433]=new ParameterInfo( ( CommandCategory )8, ( ProjectorCommand )433, ( typeof( int ) ), "Digital Shift Bounds", -1000, 1000, 200, (ParameterFlags.Read | ParameterFlags.Write) );
			// The four EDID mode entries share one enum type, EdidMode. They differ only by
			// command and label.
			parameters[( ProjectorCommand )561]=new ParameterInfo( ( CommandCategory )45, ( ProjectorCommand )561, ( typeof( EdidMode ) ), "Edid Mode HDMI", (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[( ProjectorCommand )562]=new ParameterInfo( ( CommandCategory )45, ( ProjectorCommand )562, ( typeof( EdidMode ) ), "Edid Mode HDMI2", (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[( ProjectorCommand )565]=new ParameterInfo( ( CommandCategory )45, ( ProjectorCommand )565, ( typeof( EdidMode ) ), "Edid Mode DRATEREX", (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[( ProjectorCommand )566]=new ParameterInfo( ( CommandCategory )45, ( ProjectorCommand )566, ( typeof( EdidMode ) ), "Edid Mode HDBT", (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[( ProjectorCommand )320]=new ParameterInfo( ( CommandCategory )24, ( ProjectorCommand )320, ( typeof( int ) ), "Tracking", 0, 200, 100, (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[( ProjectorCommand )321]=new ParameterInfo( ( CommandCategory )24, ( ProjectorCommand )321, ( typeof( int ) ), "Sync Level", 0, 200, 100, (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			// VGA Phase uses Read | Write, unlike Tracking and Sync Level just above, which also
			// carry ReadWrite.
			parameters[( ProjectorCommand )239]=new ParameterInfo( ( CommandCategory )24, ( ProjectorCommand )239, ( typeof( int ) ), "VGA Phase", 0, 200, 100, (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[( ProjectorCommand )437]=new ParameterInfo( ( CommandCategory )13, ( ProjectorCommand )437, ( typeof( WarpMode ) ), "Warp mode", (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			// Keystone ranges are asymmetric between axes: horizontal is -600 to 600 and vertical
			// is -400 to 400. Both default to 0.
			parameters[( ProjectorCommand )62]=new ParameterInfo( ( CommandCategory )13, ( ProjectorCommand )62, ( typeof( int ) ), "H-Keystone", -600, 600, 0, (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[( ProjectorCommand )63]=new ParameterInfo( ( CommandCategory )13, ( ProjectorCommand )63, ( typeof( int ) ), "V-Keystone", -400, 400, 0, (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[( ProjectorCommand )79]=new ParameterInfo( ( CommandCategory )13, ( ProjectorCommand )79, ( typeof( int ) ), "Rotation angle", -100, 100, 0, (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			// Pin and barrel ranges are not centred on 0. They run from -150 to 300, so the
			// default of 0 lies one third of the way up the range.
			parameters[( ProjectorCommand )66]=new ParameterInfo( ( CommandCategory )13, ( ProjectorCommand )66, ( typeof( int ) ), "Horizontal pin barrel", -150, 300, 0, (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[( ProjectorCommand )67]=new ParameterInfo( ( CommandCategory )13, ( ProjectorCommand )67, ( typeof( int ) ), "Vertical pin barrel", -150, 300, 0, (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			// The corner X entries take -192 to 192 and the corner Y entries take -120 to 120.
			// Every corner defaults to 0.
			parameters[( ProjectorCommand )71]=new ParameterInfo( ( CommandCategory )13, ( ProjectorCommand )71, ( typeof( int ) ), "Up-Left X", -192, 192, 0, (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[( ProjectorCommand )72]=new ParameterInfo( ( CommandCategory )13, ( ProjectorCommand )72, ( typeof( int ) ), "Up-Left Y", -120, 120, 0, (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[( ProjectorCommand )73]=new ParameterInfo( ( CommandCategory )13, ( ProjectorCommand )73, ( typeof( int ) ), "Up-Right X", -192, 192, 0, (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[( ProjectorCommand )74]=new ParameterInfo( ( CommandCategory )13, ( ProjectorCommand )74, ( typeof( int ) ), "Up-Right Y", -120, 120, 0, (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[( ProjectorCommand )75]=new ParameterInfo( ( CommandCategory )13, ( ProjectorCommand )75, ( typeof( int ) ), "Lower-Left X", -192, 192, 0, (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[( ProjectorCommand )76]=new ParameterInfo( ( CommandCategory )13, ( ProjectorCommand )76, ( typeof( int ) ), "Lower-Left Y", -120, 120, 0, (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[( ProjectorCommand )77]=new ParameterInfo( ( CommandCategory )13, ( ProjectorCommand )77, ( typeof( int ) ), "Lower-Right X", -192, 192, 0, (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[( ProjectorCommand )78]=new ParameterInfo( ( CommandCategory )13, ( ProjectorCommand )78, ( typeof( int ) ), "Lower-Right Y", -120, 120, 0, (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[( ProjectorCommand )528]=new ParameterInfo( ( CommandCategory )13, ( ProjectorCommand )528, ( typeof( int ) ), "Arc Top", -150, 150, 0, (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[( ProjectorCommand )529]=new ParameterInfo( ( CommandCategory )13, ( ProjectorCommand )529, ( typeof( int ) ), "Arc Bottom", -150, 150, 0, (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[( ProjectorCommand )530]=new ParameterInfo( ( CommandCategory )13, ( ProjectorCommand )530, ( typeof( int ) ), "Arc Left", -150, 150, 0, (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[( ProjectorCommand )531]=new ParameterInfo( ( CommandCategory )13, ( ProjectorCommand )531, ( typeof( int ) ), "Arc Right", -150, 150, 0, (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[( ProjectorCommand )337]=new ParameterInfo( ( CommandCategory )13, ( ProjectorCommand )337, ( typeof( WarpFilter ) ), "Warp Filter", (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			// Both warp filter strengths start at 1, not 0. They take 1 to 10 with a default of 1,
			// the minimum.
			parameters[( ProjectorCommand )338]=new ParameterInfo( ( CommandCategory )13, ( ProjectorCommand )338, ( typeof( int ) ), "Warp Horiz Filter", 1, 10, 1, (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[( ProjectorCommand )339]=new ParameterInfo( ( CommandCategory )13, ( ProjectorCommand )339, ( typeof( int ) ), "Warp Vert Filter", 1, 10, 1, (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[( ProjectorCommand )83]=new ParameterInfo( ( CommandCategory )15, ( ProjectorCommand )83, ( typeof( Format3D ) ), "3D format", (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[( ProjectorCommand )84]=new ParameterInfo( ( CommandCategory )15, ( ProjectorCommand )84, ( typeof( DarkTime3D ) ), "3D Dark time", (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[( ProjectorCommand )91]=new ParameterInfo( ( CommandCategory )15, ( ProjectorCommand )91, ( typeof( Dominance3D ) ), "3D Dominance", (ParameterFlags.Read | ParameterFlags.Write) );
			// The 3D sync offset takes 0 to 200 with a default of 100, the same midpoint pattern
			// as the picture settings.
			parameters[( ProjectorCommand )85]=new ParameterInfo( ( CommandCategory )15, ( ProjectorCommand )85, ( typeof( int ) ), "3D sync offset", 0, 200, 100, (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[( ProjectorCommand )94]=new ParameterInfo( ( CommandCategory )15, ( ProjectorCommand )94, ( typeof( SyncRef3D ) ), "3D Sync ref", (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[( ProjectorCommand )323]=new ParameterInfo( ( CommandCategory )15, ( ProjectorCommand )323, ( typeof( Boolean ) ), "3D DLP link", 0, 1, 0, (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[( ProjectorCommand )206]=new ParameterInfo( ( CommandCategory )9, ( ProjectorCommand )206, ( typeof( Boolean ) ), "EB Enabled", (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[( ProjectorCommand )207]=new ParameterInfo( ( CommandCategory )9, ( ProjectorCommand )207, ( typeof( Boolean ) ), "EB Pattern", (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			// Category 9 holds two sets of blanking entries labelled "Top blanking" and so on.
			// This set is commands 214 to 217, with a range of 0 to 500.
			parameters[( ProjectorCommand )214]=new ParameterInfo( ( CommandCategory )9, ( ProjectorCommand )214, ( typeof( int ) ), "Top blanking", 0, 500, 0, (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[( ProjectorCommand )215]=new ParameterInfo( ( CommandCategory )9, ( ProjectorCommand )215, ( typeof( int ) ), "Bottom blanking", 0, 500, 0, (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[( ProjectorCommand )216]=new ParameterInfo( ( CommandCategory )9, ( ProjectorCommand )216, ( typeof( int ) ), "Left blanking", 0, 500, 0, (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[( ProjectorCommand )217]=new ParameterInfo( ( CommandCategory )9, ( ProjectorCommand )217, ( typeof( int ) ), "Right blanking", 0, 500, 0, (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			// The BLU entries take 0 to 32 and default to 0.
			parameters[( ProjectorCommand )218]=new ParameterInfo( ( CommandCategory )9, ( ProjectorCommand )218, ( typeof( int ) ), "BLU Top", 0, 32, 0, (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[( ProjectorCommand )221]=new ParameterInfo( ( CommandCategory )9, ( ProjectorCommand )221, ( typeof( int ) ), "BLU Bottom", 0, 32, 0, (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[( ProjectorCommand )212]=new ParameterInfo( ( CommandCategory )9, ( ProjectorCommand )212, ( typeof( int ) ), "BLU Left", 0, 32, 0, (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[( ProjectorCommand )213]=new ParameterInfo( ( CommandCategory )9, ( ProjectorCommand )213, ( typeof( int ) ), "BLU Right", 0, 32, 0, (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			// The EB colour entries take 0 to 255, which is one byte per value.
			parameters[( ProjectorCommand )209]=new ParameterInfo( ( CommandCategory )9, ( ProjectorCommand )209, ( typeof( int ) ), "EB Red", 0, 255, 0, (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[( ProjectorCommand )210]=new ParameterInfo( ( CommandCategory )9, ( ProjectorCommand )210, ( typeof( int ) ), "EB Green", 0, 255, 0, (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[( ProjectorCommand )211]=new ParameterInfo( ( CommandCategory )9, ( ProjectorCommand )211, ( typeof( int ) ), "EB Blue", 0, 255, 0, (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[( ProjectorCommand )208]=new ParameterInfo( ( CommandCategory )9, ( ProjectorCommand )208, ( typeof( int ) ), "EB All", 0, 255, 0, (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			// The second set of blanking entries in category 9 uses commands 198 to 201. Top and
			// bottom take 0 to 390; left and right take 0 to 710.
			parameters[( ProjectorCommand )200]=new ParameterInfo( ( CommandCategory )9, ( ProjectorCommand )200, ( typeof( int ) ), "Top blanking", 0, 390, 0, (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[( ProjectorCommand )201]=new ParameterInfo( ( CommandCategory )9, ( ProjectorCommand )201, ( typeof( int ) ), "Bottom blanking", 0, 390, 0, (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[( ProjectorCommand )198]=new ParameterInfo( ( CommandCategory )9, ( ProjectorCommand )198, ( typeof( int ) ), "Left blanking", 0, 710, 0, (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[( ProjectorCommand )199]=new ParameterInfo( ( CommandCategory )9, ( ProjectorCommand )199, ( typeof( int ) ), "Right blanking", 0, 710, 0, (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			// Sharpness takes 0 to 15 with a default of 10, not the midpoint.
			parameters[( ProjectorCommand )31]=new ParameterInfo( ( CommandCategory )18, ( ProjectorCommand )31, ( typeof( int ) ), "Sharpness", 0, 15, 10, (ParameterFlags.Read | ParameterFlags.Write) );
			// Noise Reduction has only four steps, 0 to 3.
			parameters[( ProjectorCommand )319]=new ParameterInfo( ( CommandCategory )18, ( ProjectorCommand )319, ( typeof( int ) ), "Noise Reduction", 0, 3, 0, (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			// The category 26 blanking entries take 0 to 360 vertically and 0 to 534 horizontally,
			// narrower than both category 9 sets.
			parameters[( ProjectorCommand )274]=new ParameterInfo( ( CommandCategory )26, ( ProjectorCommand )274, ( typeof( int ) ), "Top Blanking", 0, 360, 0, (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[( ProjectorCommand )275]=new ParameterInfo( ( CommandCategory )26, ( ProjectorCommand )275, ( typeof( int ) ), "Bottom Blanking", 0, 360, 0, (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[( ProjectorCommand )276]=new ParameterInfo( ( CommandCategory )26, ( ProjectorCommand )276, ( typeof( int ) ), "Left Blanking", 0, 534, 0, (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[( ProjectorCommand )277]=new ParameterInfo( ( CommandCategory )26, ( ProjectorCommand )277, ( typeof( int ) ), "Right Blanking", 0, 534, 0, (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[( ProjectorCommand )116]=new ParameterInfo( ( CommandCategory )27, ( ProjectorCommand )116, ( typeof( Orientation ) ), "Orientation", (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[( ProjectorCommand )329]=new ParameterInfo( ( CommandCategory )27, ( ProjectorCommand )329, ( typeof( StartupLogo ) ), "Startup Logo", (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[( ProjectorCommand )330]=new ParameterInfo( ( CommandCategory )27, ( ProjectorCommand )330, ( typeof( BlankScreen ) ), "Blank Screen", (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[( ProjectorCommand )331]=new ParameterInfo( ( CommandCategory )27, ( ProjectorCommand )331, ( typeof( Trigger ) ), "Trigger 1", (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[( ProjectorCommand )332]=new ParameterInfo( ( CommandCategory )27, ( ProjectorCommand )332, ( typeof( Trigger ) ), "Trigger 2", (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[( ProjectorCommand )333]=new ParameterInfo( ( CommandCategory )27, ( ProjectorCommand )333, ( typeof( Boolean ) ), "Auto Source", 0, 1, 0, (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[( ProjectorCommand )447]=new ParameterInfo( ( CommandCategory )27, ( ProjectorCommand )447, ( typeof( ScreenSetting ) ), "Screen setting", (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[( ProjectorCommand )325]=new ParameterInfo( ( CommandCategory )27, ( ProjectorCommand )325, ( typeof( Altitude ) ), "High Altitude", (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[( ProjectorCommand )558]=new ParameterInfo( ( CommandCategory )27, ( ProjectorCommand )558, ( typeof( StandbyModeMV ) ), "Standby mode", (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[( ProjectorCommand )257]=new ParameterInfo( ( CommandCategory )27, ( ProjectorCommand )257, ( typeof( ImageLatency ) ), "Image latency", (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[( ProjectorCommand )340]=new ParameterInfo( ( CommandCategory )27, ( ProjectorCommand )340, ( typeof( WarpCustomMode2 ) ), "Warp custom", (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[( ProjectorCommand )131]=new ParameterInfo( ( CommandCategory )27, ( ProjectorCommand )131, ( typeof( PicMuteConfig ) ), "Pic mute config", (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[( ProjectorCommand )582]=new ParameterInfo( ( CommandCategory )27, ( ProjectorCommand )582, ( typeof( NoSignalLightOff ) ), "No Signal light off", (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[( ProjectorCommand )567]=new ParameterInfo( ( CommandCategory )46, ( ProjectorCommand )567, ( typeof( Boolean ) ), "ShutterActive", (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[( ProjectorCommand )347]=new ParameterInfo( ( CommandCategory )28, ( ProjectorCommand )347, ( typeof( OSDLanguage ) ), "OSD Language", (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[( ProjectorCommand )348]=new ParameterInfo( ( CommandCategory )28, ( ProjectorCommand )348, ( typeof( OSDMenuPosition ) ), "OSD Menu Position", (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[( ProjectorCommand )350]=new ParameterInfo( ( CommandCategory )28, ( ProjectorCommand )350, ( typeof( OSDTransparency ) ), "OSD Transparency", (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[( ProjectorCommand )351]=new ParameterInfo( ( CommandCategory )28, ( ProjectorCommand )351, ( typeof( OSDTimer ) ), "OSD Timer", (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[( ProjectorCommand )358]=new ParameterInfo( ( CommandCategory )28, ( ProjectorCommand )358, ( typeof( OSDRotation ) ), "OSD Rotation", (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[( ProjectorCommand )353]=new ParameterInfo( ( CommandCategory )28, ( ProjectorCommand )353, ( typeof( Boolean ) ), "OSD Messages", (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[( ProjectorCommand )335]=new ParameterInfo( ( CommandCategory )29, ( ProjectorCommand )335, ( typeof( MemoryPreset ) ), "Recall Preset", (ParameterFlags.Read | ParameterFlags.Write) );
			// Save Preset is the only entry here that is Write-only. Any filter that includes Read
			// leaves it out, while Recall Preset on the line above is Read | Write.
			parameters[( ProjectorCommand )336]=new ParameterInfo( ( CommandCategory )29, ( ProjectorCommand )336, ( typeof( MemoryPreset ) ), "Save Preset", ParameterFlags.Write );
			parameters[( ProjectorCommand )526]=new ParameterInfo( ( CommandCategory )22, ( ProjectorCommand )526, ( typeof( NetworkMode ) ), "Net Mode", (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[( ProjectorCommand )299]=new ParameterInfo( ( CommandCategory )22, ( ProjectorCommand )299, ( typeof( Boolean ) ), "DHCP", (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			// The network address entries are plain strings. This table defines no format or range
			// for them.
			parameters[( ProjectorCommand )300]=new ParameterInfo( ( CommandCategory )22, ( ProjectorCommand )300, ( typeof( string ) ), "Net IP", (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[( ProjectorCommand )301]=new ParameterInfo( ( CommandCategory )22, ( ProjectorCommand )301, ( typeof( string ) ), "Net Subnet", (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[( ProjectorCommand )302]=new ParameterInfo( ( CommandCategory )22, ( ProjectorCommand )302, ( typeof( string ) ), "Net Gateway", (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[( ProjectorCommand )303]=new ParameterInfo( ( CommandCategory )22, ( ProjectorCommand )303, ( typeof( string ) ), "Net DNS", (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[( ProjectorCommand )306]=new ParameterInfo( ( CommandCategory )22, ( ProjectorCommand )306, ( typeof( Boolean ) ), "AMX Control", (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[( ProjectorCommand )305]=new ParameterInfo( ( CommandCategory )22, ( ProjectorCommand )305, ( typeof( string ) ), "Net MAC", (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[( ProjectorCommand )130]=new ParameterInfo( ( CommandCategory )20, ( ProjectorCommand )130, ( typeof( Boolean ) ), "Shutter state", 0, 1, 0, (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[( ProjectorCommand )126]=new ParameterInfo( ( CommandCategory )20, ( ProjectorCommand )126, ( typeof( Boolean ) ), "Power status", 0, 1, 0, (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			// The device information entries in category 23 are read-only strings, so no write
			// filter returns them.
			parameters[( ProjectorCommand )137]=new ParameterInfo( ( CommandCategory )23, ( ProjectorCommand )137, ( typeof( string ) ), "S/W version", ParameterFlags.Read );
			parameters[( ProjectorCommand )136]=new ParameterInfo( ( CommandCategory )23, ( ProjectorCommand )136, ( typeof( string ) ), "Serial number", ParameterFlags.Read );
			parameters[( ProjectorCommand )135]=new ParameterInfo( ( CommandCategory )23, ( ProjectorCommand )135, ( typeof( string ) ), "Model name", ParameterFlags.Read );
			parameters[( ProjectorCommand )149]=new ParameterInfo( ( CommandCategory )23, ( ProjectorCommand )149, ( typeof( string ) ), "Active Source", ParameterFlags.Read );
			parameters[( ProjectorCommand )150]=new ParameterInfo( ( CommandCategory )23, ( ProjectorCommand )150, ( typeof( string ) ), "Signal", ParameterFlags.Read );
			parameters[( ProjectorCommand )152]=new ParameterInfo( ( CommandCategory )23, ( ProjectorCommand )152, ( typeof( string ) ), "H-Refresh", ParameterFlags.Read );
			parameters[( ProjectorCommand )153]=new ParameterInfo( ( CommandCategory )23, ( ProjectorCommand )153, ( typeof( string ) ), "V-Refresh", ParameterFlags.Read );
			parameters[( ProjectorCommand )154]=new ParameterInfo( ( CommandCategory )23, ( ProjectorCommand )154, ( typeof( string ) ), "Pixel Clock", ParameterFlags.Read );
			parameters[( ProjectorCommand )453]=new ParameterInfo( ( CommandCategory )23, ( ProjectorCommand )453, ( typeof( string ) ), "Total Hours", ParameterFlags.Read );
			parameters[( ProjectorCommand )452]=new ParameterInfo( ( CommandCategory )34, ( ProjectorCommand )452, ( typeof( string ) ), "AC Voltage", ParameterFlags.Read );
			parameters[( ProjectorCommand )449]=new ParameterInfo( ( CommandCategory )34, ( ProjectorCommand )449, ( typeof( string ) ), "Atmosphere Altitude", ParameterFlags.Read );
			parameters[( ProjectorCommand )450]=new ParameterInfo( ( CommandCategory )34, ( ProjectorCommand )450, ( typeof( string ) ), "Atmosphere Pressure", ParameterFlags.Read );
			// Tilt Degree and Portrait Degree are read-only ints with no range given.
			parameters[( ProjectorCommand )457]=new ParameterInfo( ( CommandCategory )34, ( ProjectorCommand )457, ( typeof( int ) ), "Tilt Degree", ParameterFlags.Read );
			parameters[( ProjectorCommand )458]=new ParameterInfo( ( CommandCategory )34, ( ProjectorCommand )458, ( typeof( int ) ), "Portrait Degree", ParameterFlags.Read );
			parameters[( ProjectorCommand )459]=new ParameterInfo( ( CommandCategory )34, ( ProjectorCommand )459, ( typeof( Tilt ) ), "Tilt", ParameterFlags.Read );
			parameters[( ProjectorCommand )464]=new ParameterInfo( ( CommandCategory )34, ( ProjectorCommand )464, ( typeof( AltitudeInfoMV ) ), "Altitude Info", ParameterFlags.Read );
			parameters[( ProjectorCommand )465]=new ParameterInfo( ( CommandCategory )34, ( ProjectorCommand )465, ( typeof( int ) ), "Laser Power Info", ParameterFlags.Read );
			// The category 35 sensor readings are read-only. They appear only in filters that ask
			// for Read alone.
			parameters[( ProjectorCommand )466]=new ParameterInfo( ( CommandCategory )35, ( ProjectorCommand )466, ( typeof( int ) ), "Power In Temp", ParameterFlags.Read );
			parameters[( ProjectorCommand )467]=new ParameterInfo( ( CommandCategory )35, ( ProjectorCommand )467, ( typeof( int ) ), "Radiator In Temp", ParameterFlags.Read );
			parameters[( ProjectorCommand )468]=new ParameterInfo( ( CommandCategory )35, ( ProjectorCommand )468, ( typeof( int ) ), "DMD Temp", ParameterFlags.Read );
			parameters[( ProjectorCommand )473]=new ParameterInfo( ( CommandCategory )35, ( ProjectorCommand )473, ( typeof( int ) ), "Laser Bank 1 Temp", ParameterFlags.Read );
			parameters[( ProjectorCommand )474]=new ParameterInfo( ( CommandCategory )35, ( ProjectorCommand )474, ( typeof( int ) ), "Laser Bank 2 Temp", ParameterFlags.Read );
			parameters[( ProjectorCommand )481]=new ParameterInfo( ( CommandCategory )35, ( ProjectorCommand )481, ( typeof( int ) ), "Water Pump Speed", ParameterFlags.Read );
			parameters[( ProjectorCommand )483]=new ParameterInfo( ( CommandCategory )35, ( ProjectorCommand )483, ( typeof( int ) ), "Water Pump Speed2", ParameterFlags.Read );
			parameters[( ProjectorCommand )544]=new ParameterInfo( ( CommandCategory )35, ( ProjectorCommand )544, ( typeof( string ) ), "Fan Speed 1-4", ParameterFlags.Read );
			parameters[( ProjectorCommand )545]=new ParameterInfo( ( CommandCategory )35, ( ProjectorCommand )545, ( typeof( string ) ), "Fan Speed 5-8", ParameterFlags.Read );
			parameters[( ProjectorCommand )546]=new ParameterInfo( ( CommandCategory )35, ( ProjectorCommand )546, ( typeof( string ) ), "Fan Speed 9-12", ParameterFlags.Read );
			parameters[( ProjectorCommand )547]=new ParameterInfo( ( CommandCategory )35, ( ProjectorCommand )547, ( typeof( string ) ), "Fan Speed 13-16", ParameterFlags.Read );
			parameters[( ProjectorCommand )548]=new ParameterInfo( ( CommandCategory )35, ( ProjectorCommand )548, ( typeof( string ) ), "Fan Speed 17-20", ParameterFlags.Read );
			parameters[( ProjectorCommand )549]=new ParameterInfo( ( CommandCategory )35, ( ProjectorCommand )549, ( typeof( string ) ), "Fan Speed 21-24", ParameterFlags.Read );
			parameters[( ProjectorCommand )477]=new ParameterInfo( ( CommandCategory )35, ( ProjectorCommand )477, ( typeof( string ) ), "DMD Temp Hot", ParameterFlags.Read );
			parameters[( ProjectorCommand )478]=new ParameterInfo( ( CommandCategory )35, ( ProjectorCommand )478, ( typeof( string ) ), "PW Nbr 1 Temp", ParameterFlags.Read );
			parameters[( ProjectorCommand )479]=new ParameterInfo( ( CommandCategory )35, ( ProjectorCommand )479, ( typeof( string ) ), "PW Nbr 2 Temp", ParameterFlags.Read );
			parameters[( ProjectorCommand )454]=new ParameterInfo( ( CommandCategory )36, ( ProjectorCommand )454, ( typeof( ErrorStatus ) ), "Error Status", ParameterFlags.Read );
			parameters[( ProjectorCommand )455]=new ParameterInfo( ( CommandCategory )36, ( ProjectorCommand )455, ( typeof( string ) ), "Error Code", ParameterFlags.Read );
			// IR Enable defaults to 1, unlike the other 0 to 1 Boolean entries here, which default
			// to 0.
			parameters[( ProjectorCommand )280]=new ParameterInfo( ( CommandCategory )33, ( ProjectorCommand )280, ( typeof( Boolean ) ), "IR Enable", 0, 1, 1, (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			// The IR Code takes 0 to 99.
			parameters[( ProjectorCommand )281]=new ParameterInfo( ( CommandCategory )33, ( ProjectorCommand )281, ( typeof( int ) ), "IR Code", 0, 99, 0, (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[( ProjectorCommand )242]=new ParameterInfo( ( CommandCategory )14, ( ProjectorCommand )242, ( typeof( Boolean ) ), "PIP Mode", (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[( ProjectorCommand )241]=new ParameterInfo( ( CommandCategory )14, ( ProjectorCommand )241, ( typeof( PipInputMV ) ), "PIP Input", (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[( ProjectorCommand )244]=new ParameterInfo( ( CommandCategory )14, ( ProjectorCommand )244, ( typeof( PipPosition ) ), "PIP Position", (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[( ProjectorCommand )327]=new ParameterInfo( ( CommandCategory )39, ( ProjectorCommand )327, ( typeof( Boolean ) ), "Auto Power Off", 0, 1, 0, (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[( ProjectorCommand )328]=new ParameterInfo( ( CommandCategory )39, ( ProjectorCommand )328, ( typeof( Boolean ) ), "Auto Power On", 0, 1, 0, (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[( ProjectorCommand )512]=new ParameterInfo( ( CommandCategory )39, ( ProjectorCommand )512, ( typeof( Boolean ) ), "Schedule Power", 0, 1, 0, (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			// The schedule day and time entries are strings with no range. Any format rules live
			// outside this table.
			parameters[( ProjectorCommand )513]=new ParameterInfo( ( CommandCategory )39, ( ProjectorCommand )513, ( typeof( string ) ), "Schedule 1 On Day", (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[( ProjectorCommand )514]=new ParameterInfo( ( CommandCategory )39, ( ProjectorCommand )514, ( typeof( string ) ), "Schedule 1 On Time", (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[( ProjectorCommand )515]=new ParameterInfo( ( CommandCategory )39, ( ProjectorCommand )515, ( typeof( string ) ), "Schedule 1 Off Day", (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[( ProjectorCommand )516]=new ParameterInfo( ( CommandCategory )39, ( ProjectorCommand )516, ( typeof( string ) ), "Schedule 1 Off Time", (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[( ProjectorCommand )517]=new ParameterInfo( ( CommandCategory )39, ( ProjectorCommand )517, ( typeof( string ) ), "Schedule 2 On Day", (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[( ProjectorCommand )518]=new ParameterInfo( ( CommandCategory )39, ( ProjectorCommand )518, ( typeof( string ) ), "Schedule 2 On Time", (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[( ProjectorCommand )519]=new ParameterInfo( ( CommandCategory )39, ( ProjectorCommand )519, ( typeof( string ) ), "Schedule 2 Off Day", (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[( ProjectorCommand )520]=new ParameterInfo( ( CommandCategory )39, ( ProjectorCommand )520, ( typeof( string ) ), "Schedule 2 Off Time", (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[( ProjectorCommand )509]=new ParameterInfo( ( CommandCategory )38, ( ProjectorCommand )509, ( typeof( string ) ), "Date", (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[( ProjectorCommand )510]=new ParameterInfo( ( CommandCategory )38, ( ProjectorCommand )510, ( typeof( string ) ), "Time", (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			// Timezone runs from -11 to 12 with a default of 0. That is 24 whole-number values.
			parameters[( ProjectorCommand )511]=new ParameterInfo( ( CommandCategory )38, ( ProjectorCommand )511, ( typeof( int ) ), "Timezone", -11, 12, 0, (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			return parameters;
		}

		/// <summary>
		/// Returns the commands whose entry has exactly this category. The list is new on each
		/// call, so callers may change it freely, and it is empty when no entry matches. Results
		/// follow the dictionary's enumeration order, which Dictionary does not promise to be
		/// insertion order.
		/// </summary>
		public static  List<ProjectorCommand> GetParameters( CommandCategory category )
		{
			List<ProjectorCommand> list= new List<ProjectorCommand>();

			foreach( KeyValuePair<ProjectorCommand, ParameterInfo> pair in Parameters )
			{
				// The category is compared for equality only. There is no grouping of related
				// categories, so category 42 and category 43 are returned separately.
				if( pair.Value.Category == category )
				{
					list.Add( pair.Key );
				}
			}

			return list;
		}

		/// <summary>
		/// Returns the commands whose flags contain every bit in the flags argument. Extra bits on
		/// an entry do not exclude it. For example, Read | Write matches both Read | Write entries
		/// and Read | ReadWrite | Write entries, but not the read-only sensor entries.
		/// </summary>
		public static  List<ProjectorCommand> GetParameters( ParameterFlags flags )
		{
			List<ProjectorCommand> list= new List<ProjectorCommand>();

			foreach( KeyValuePair<ProjectorCommand, ParameterInfo> pair in Parameters )
			{
				// With a zero argument, (x & 0) == 0 holds for every entry, so every command is
				// returned. Any entry whose flags are zero, such as one built without flags,
				// matches only a zero argument.
				if( (pair.Value.Flags & flags) == flags )
				{
					list.Add( pair.Key );
				}
			}

			return list;
		}

		/// <summary>
		/// Returns the same category selection as GetParameters(CommandCategory), but as
		/// ParameterInfo values instead of keys. The array is a fresh copy of the references, and
		/// it is empty when nothing matches. The ParameterInfo objects inside it are the shared
		/// ones held in the table.
		/// </summary>
		public static ParameterInfo[] GetParameterInfo( CommandCategory category )
		{
			List<ParameterInfo> list= new List<ParameterInfo>();

			foreach( KeyValuePair<ProjectorCommand, ParameterInfo> pair in Parameters )
			{
				if( pair.Value.Category == category )
				{
					list.Add( pair.Value );
				}
			}

			return list.ToArray();
		 }
	}
}
