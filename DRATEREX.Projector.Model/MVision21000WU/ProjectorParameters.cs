/*
 * Builds and caches one process-wide lookup table that maps each ProjectorCommand to a
 * ParameterInfo holding a category value, the .NET type of its value, a display label, optional
 * numeric arguments and access flags. The Parameters property fills the static _parameters field
 * on its first read by calling CreateParameterTable, then returns that same dictionary on every
 * later read. The three query methods all read Parameters, so calling any of them first also
 * triggers the build. Each query scans the whole table and filters either by category equality or
 * by a flags superset test, returning a newly allocated list or array.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.MVision21000WU
{
	/// <summary>
	/// Every member is static, so the table is shared across the whole process; an instance of this
	/// class carries no state of its own and adds nothing to what the static members give.
	/// </summary>
	public sealed class ProjectorParameters
	{
		/// <summary>
		/// Backing store for Parameters: null until the first read of that property, after which it
		/// holds the one table instance that every query method reads.
		/// </summary>
		static  Dictionary<ProjectorCommand, ParameterInfo> _parameters;

		/// <summary>
		/// Returns the same Dictionary instance on every read after the first, so a caller that
		/// adds, replaces or removes entries changes what every other caller and every query method
		/// below will see from then on.
		/// </summary>
		public static Dictionary<ProjectorCommand, ParameterInfo> Parameters
		{
			get
			{
				// A null field is the only trigger for a build; nothing in this class sets it back
				// to null, so once built the table stays for the life of the process, and even an
				// empty table would count as built.
				if( _parameters == null )
				{
					// CreateParameterTable fills a local dictionary and returns it only after
					// every entry has been inserted, so the field goes straight from null to a
					// fully populated table.
					_parameters= CreateParameterTable();
				}

				return _parameters;
			}
		}

		/// <summary>
		/// Inserts one ParameterInfo per command through the dictionary indexer, which overwrites
		/// instead of throwing, so a command key written twice would silently keep only the later
		/// line. Entries use four constructor shapes: key alone; category, key, type, label and
		/// flags; the same with two numbers before the flags; or the same with three numbers before
		/// the flags. Each entry's own key is also passed as its second argument, so the key and
		/// the stored command stay in step only as long as both are edited together.
		/// </summary>
		static Dictionary<ProjectorCommand, ParameterInfo> CreateParameterTable()
		{
			// Starts empty and uses the default equality comparer for the enum key, since no
			// comparer is passed; entries go in the order written below, grouped by their category
			// value.
			Dictionary<ProjectorCommand, ParameterInfo> parameters= new Dictionary<ProjectorCommand, ParameterInfo>();
			// The only entry built from the key alone, so its Category, Flags and other fields are
			// whatever that single-argument constructor sets; it still takes part in the category
			// and flags filters below like any other entry.
			parameters[( ProjectorCommand )0]=new ParameterInfo( ( ProjectorCommand )0 );
			// A read-only string entry: with only the Read flag it is returned by a Read filter
			// but never by a filter that asks for Write.
			parameters[ProjectorCommand.Discovery]=new ParameterInfo( ( CommandCategory )0, ProjectorCommand.Discovery, ( typeof( string ) ), "Discovery", ParameterFlags.Read );
			// Input and TestPattern share category value 1 and carry all three flag members, so
			// they match a filter on any one or any combination of Read, ReadWrite and Write.
			parameters[ProjectorCommand.Input]=new ParameterInfo( ( CommandCategory )1, ProjectorCommand.Input, ( typeof( InputMV ) ), "Input source", (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[ProjectorCommand.TestPattern]=new ParameterInfo( ( CommandCategory )1, ProjectorCommand.TestPattern, ( typeof( TestPattern2 ) ), "Test pattern", (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			// The only entry that passes exactly two numbers, 0 and 1, before its flags, which
			// selects a different ParameterInfo overload from the three-number entries such as
			// AutoTestPattern further down.
			parameters[ProjectorCommand.LensLock]=new ParameterInfo( ( CommandCategory )2, ProjectorCommand.LensLock, ( typeof( Boolean ) ), "Lens lock", 0, 1, (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			// Shares category value 2 with LensLock, so GetParameters with that value returns
			// exactly these two keys.
			parameters[ProjectorCommand.LensType]=new ParameterInfo( ( CommandCategory )2, ProjectorCommand.LensType, ( typeof( LensTypeMV ) ), "Lens Type", (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			// ColorSpace carries ReadWrite, while ColorMode and ColorTemperature just below carry
			// only Read and Write, even though all three share category value 4.
			parameters[ProjectorCommand.ColorSpace]=new ParameterInfo( ( CommandCategory )4, ProjectorCommand.ColorSpace, ( typeof( ColorSpace ) ), "Color Space", (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[ProjectorCommand.ColorMode]=new ParameterInfo( ( CommandCategory )4, ProjectorCommand.ColorMode, ( typeof( ColorMode ) ), "Colour Mode", (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[ProjectorCommand.ColorTemperature]=new ParameterInfo( ( CommandCategory )4, ProjectorCommand.ColorTemperature, ( typeof( ColorTemp ) ), "Colour Temperature", (ParameterFlags.Read | ParameterFlags.Write) );
			// Stands alone under category value 5 in this table, so a category query for that
			// value yields a single-element result.
			parameters[ProjectorCommand.ColorMax]=new ParameterInfo( ( CommandCategory )5, ProjectorCommand.ColorMax, ( typeof( ColorMax ) ), "ColorMax", (ParameterFlags.Read | ParameterFlags.Write) );
			// The six entries from here share category value 41, type int and the numbers 0, 999
			// and 0; their labels pair a colour initial with an X or Y suffix.
			parameters[ProjectorCommand.McgdRedX]=new ParameterInfo( ( CommandCategory )41, ProjectorCommand.McgdRedX, ( typeof( int ) ), "MCGD RX", 0, 999, 0, (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[ProjectorCommand.McgdRedY]=new ParameterInfo( ( CommandCategory )41, ProjectorCommand.McgdRedY, ( typeof( int ) ), "MCGD RY", 0, 999, 0, (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[ProjectorCommand.McgdGreenX]=new ParameterInfo( ( CommandCategory )41, ProjectorCommand.McgdGreenX, ( typeof( int ) ), "MCGD GX", 0, 999, 0, (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[ProjectorCommand.McgdGreenY]=new ParameterInfo( ( CommandCategory )41, ProjectorCommand.McgdGreenY, ( typeof( int ) ), "MCGD GY", 0, 999, 0, (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[ProjectorCommand.McgdBlueX]=new ParameterInfo( ( CommandCategory )41, ProjectorCommand.McgdBlueX, ( typeof( int ) ), "MCGD BX", 0, 999, 0, (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[ProjectorCommand.McgdBlueY]=new ParameterInfo( ( CommandCategory )41, ProjectorCommand.McgdBlueY, ( typeof( int ) ), "MCGD BY", 0, 999, 0, (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[ProjectorCommand.McgdWhiteX]=new ParameterInfo( ( CommandCategory )41, ProjectorCommand.McgdWhiteX, ( typeof( int ) ), "MCGD WX", 0, 999, 0, (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[ProjectorCommand.McgdWhiteY]=new ParameterInfo( ( CommandCategory )41, ProjectorCommand.McgdWhiteY, ( typeof( int ) ), "MCGD WY", 0, 999, 0, (ParameterFlags.Read | ParameterFlags.Write) );
			// Ten entries under category value 42, again int with 0, 999 and 0; this block adds
			// cyan, magenta and yellow keys to the red, green, blue and white ones of the block
			// above.
			parameters[ProjectorCommand.TCGD1RedX]=new ParameterInfo( ( CommandCategory )42, ProjectorCommand.TCGD1RedX, ( typeof( int ) ), "TCGD RX", 0, 999, 0, (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[ProjectorCommand.TCGD1RedY]=new ParameterInfo( ( CommandCategory )42, ProjectorCommand.TCGD1RedY, ( typeof( int ) ), "TCGD RY", 0, 999, 0, (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[ProjectorCommand.TCGD1GreenX]=new ParameterInfo( ( CommandCategory )42, ProjectorCommand.TCGD1GreenX, ( typeof( int ) ), "TCGD GX", 0, 999, 0, (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[ProjectorCommand.TCGD1GreenY]=new ParameterInfo( ( CommandCategory )42, ProjectorCommand.TCGD1GreenY, ( typeof( int ) ), "TCGD GY", 0, 999, 0, (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[ProjectorCommand.TCGD1BlueX]=new ParameterInfo( ( CommandCategory )42, ProjectorCommand.TCGD1BlueX, ( typeof( int ) ), "TCGD BX", 0, 999, 0, (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[ProjectorCommand.TCGD1BlueY]=new ParameterInfo( ( CommandCategory )42, ProjectorCommand.TCGD1BlueY, ( typeof( int ) ), "TCGD BY", 0, 999, 0, (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[ProjectorCommand.TCGD1CyanX]=new ParameterInfo( ( CommandCategory )42, ProjectorCommand.TCGD1CyanX, ( typeof( int ) ), "TCGD CX", 0, 999, 0, (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[ProjectorCommand.TCGD1CyanY]=new ParameterInfo( ( CommandCategory )42, ProjectorCommand.TCGD1CyanY, ( typeof( int ) ), "TCGD CY", 0, 999, 0, (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[ProjectorCommand.TCGD1MagentaX]=new ParameterInfo( ( CommandCategory )42, ProjectorCommand.TCGD1MagentaX, ( typeof( int ) ), "TCGD MX", 0, 999, 0, (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[ProjectorCommand.TCGD1MagentaY]=new ParameterInfo( ( CommandCategory )42, ProjectorCommand.TCGD1MagentaY, ( typeof( int ) ), "TCGD MY", 0, 999, 0, (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[ProjectorCommand.TCGD1YellowX]=new ParameterInfo( ( CommandCategory )42, ProjectorCommand.TCGD1YellowX, ( typeof( int ) ), "TCGD YX", 0, 999, 0, (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[ProjectorCommand.TCGD1YellowY]=new ParameterInfo( ( CommandCategory )42, ProjectorCommand.TCGD1YellowY, ( typeof( int ) ), "TCGD YY", 0, 999, 0, (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[ProjectorCommand.TCGD1WhiteX]=new ParameterInfo( ( CommandCategory )42, ProjectorCommand.TCGD1WhiteX, ( typeof( int ) ), "TCGD WX", 0, 999, 0, (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[ProjectorCommand.TCGD1WhiteY]=new ParameterInfo( ( CommandCategory )42, ProjectorCommand.TCGD1WhiteY, ( typeof( int ) ), "TCGD WY", 0, 999, 0, (ParameterFlags.Read | ParameterFlags.Write) );
			// A second set of the same ten commands under category value 43. Its labels repeat the
			// strings of the category 42 block exactly, so only the command key and the category
			// value tell an entry here from its twin there.
			parameters[ProjectorCommand.TCGD2RedX]=new ParameterInfo( ( CommandCategory )43, ProjectorCommand.TCGD2RedX, ( typeof( int ) ), "TCGD RX", 0, 999, 0, (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[ProjectorCommand.TCGD2RedY]=new ParameterInfo( ( CommandCategory )43, ProjectorCommand.TCGD2RedY, ( typeof( int ) ), "TCGD RY", 0, 999, 0, (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[ProjectorCommand.TCGD2GreenX]=new ParameterInfo( ( CommandCategory )43, ProjectorCommand.TCGD2GreenX, ( typeof( int ) ), "TCGD GX", 0, 999, 0, (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[ProjectorCommand.TCGD2GreenY]=new ParameterInfo( ( CommandCategory )43, ProjectorCommand.TCGD2GreenY, ( typeof( int ) ), "TCGD GY", 0, 999, 0, (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[ProjectorCommand.TCGD2BlueX]=new ParameterInfo( ( CommandCategory )43, ProjectorCommand.TCGD2BlueX, ( typeof( int ) ), "TCGD BX", 0, 999, 0, (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[ProjectorCommand.TCGD2BlueY]=new ParameterInfo( ( CommandCategory )43, ProjectorCommand.TCGD2BlueY, ( typeof( int ) ), "TCGD BY", 0, 999, 0, (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[ProjectorCommand.TCGD2CyanX]=new ParameterInfo( ( CommandCategory )43, ProjectorCommand.TCGD2CyanX, ( typeof( int ) ), "TCGD CX", 0, 999, 0, (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[ProjectorCommand.TCGD2CyanY]=new ParameterInfo( ( CommandCategory )43, ProjectorCommand.TCGD2CyanY, ( typeof( int ) ), "TCGD CY", 0, 999, 0, (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[ProjectorCommand.TCGD2MagentaX]=new ParameterInfo( ( CommandCategory )43, ProjectorCommand.TCGD2MagentaX, ( typeof( int ) ), "TCGD MX", 0, 999, 0, (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[ProjectorCommand.TCGD2MagentaY]=new ParameterInfo( ( CommandCategory )43, ProjectorCommand.TCGD2MagentaY, ( typeof( int ) ), "TCGD MY", 0, 999, 0, (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[ProjectorCommand.TCGD2YellowX]=new ParameterInfo( ( CommandCategory )43, ProjectorCommand.TCGD2YellowX, ( typeof( int ) ), "TCGD YX", 0, 999, 0, (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[ProjectorCommand.TCGD2YellowY]=new ParameterInfo( ( CommandCategory )43, ProjectorCommand.TCGD2YellowY, ( typeof( int ) ), "TCGD YY", 0, 999, 0, (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[ProjectorCommand.TCGD2WhiteX]=new ParameterInfo( ( CommandCategory )43, ProjectorCommand.TCGD2WhiteX, ( typeof( int ) ), "TCGD WX", 0, 999, 0, (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[ProjectorCommand.TCGD2WhiteY]=new ParameterInfo( ( CommandCategory )43, ProjectorCommand.TCGD2WhiteY, ( typeof( int ) ), "TCGD WY", 0, 999, 0, (ParameterFlags.Read | ParameterFlags.Write) );
			// Opens category value 7 as a Boolean passed three numbers, 0, 1 and 0, unlike Freeze
			// or DynamicBlack, which are Boolean entries that pass no numbers at all.
			parameters[ProjectorCommand.AutoTestPattern]=new ParameterInfo( ( CommandCategory )7, ProjectorCommand.AutoTestPattern, ( typeof( Boolean ) ), "Auto Test Pattern", 0, 1, 0, (ParameterFlags.Read | ParameterFlags.Write) );
			// From here through HSGWhiteBalanceBlue, twenty-one int entries share category value 7
			// and the numbers 0, 200 and 100; the third number sits exactly halfway between the
			// first two.
			parameters[ProjectorCommand.HSGHueRed]=new ParameterInfo( ( CommandCategory )7, ProjectorCommand.HSGHueRed, ( typeof( int ) ), "Red Hue", 0, 200, 100, (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[ProjectorCommand.HSGHueGreen]=new ParameterInfo( ( CommandCategory )7, ProjectorCommand.HSGHueGreen, ( typeof( int ) ), "Green Hue", 0, 200, 100, (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[ProjectorCommand.HSGHueBlue]=new ParameterInfo( ( CommandCategory )7, ProjectorCommand.HSGHueBlue, ( typeof( int ) ), "Blue Hue", 0, 200, 100, (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[ProjectorCommand.HSGHueCyan]=new ParameterInfo( ( CommandCategory )7, ProjectorCommand.HSGHueCyan, ( typeof( int ) ), "Cyan Hue", 0, 200, 100, (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[ProjectorCommand.HSGHueMagenta]=new ParameterInfo( ( CommandCategory )7, ProjectorCommand.HSGHueMagenta, ( typeof( int ) ), "Magenta Hue", 0, 200, 100, (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[ProjectorCommand.HSGHueYellow]=new ParameterInfo( ( CommandCategory )7, ProjectorCommand.HSGHueYellow, ( typeof( int ) ), "Yellow Hue", 0, 200, 100, (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[ProjectorCommand.HSGSaturationRed]=new ParameterInfo( ( CommandCategory )7, ProjectorCommand.HSGSaturationRed, ( typeof( int ) ), "Red Saturation", 0, 200, 100, (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[ProjectorCommand.HSGSaturationGreen]=new ParameterInfo( ( CommandCategory )7, ProjectorCommand.HSGSaturationGreen, ( typeof( int ) ), "Green Saturation", 0, 200, 100, (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[ProjectorCommand.HSGSaturationBlue]=new ParameterInfo( ( CommandCategory )7, ProjectorCommand.HSGSaturationBlue, ( typeof( int ) ), "Blue Saturation", 0, 200, 100, (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[ProjectorCommand.HSGSaturationCyan]=new ParameterInfo( ( CommandCategory )7, ProjectorCommand.HSGSaturationCyan, ( typeof( int ) ), "Cyan Saturation", 0, 200, 100, (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[ProjectorCommand.HSGSaturationMagenta]=new ParameterInfo( ( CommandCategory )7, ProjectorCommand.HSGSaturationMagenta, ( typeof( int ) ), "Magenta Saturation", 0, 200, 100, (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[ProjectorCommand.HSGSaturationYellow]=new ParameterInfo( ( CommandCategory )7, ProjectorCommand.HSGSaturationYellow, ( typeof( int ) ), "Yellow Saturation", 0, 200, 100, (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[ProjectorCommand.HSGGainRed]=new ParameterInfo( ( CommandCategory )7, ProjectorCommand.HSGGainRed, ( typeof( int ) ), "Red Gain", 0, 200, 100, (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[ProjectorCommand.HSGGainGreen]=new ParameterInfo( ( CommandCategory )7, ProjectorCommand.HSGGainGreen, ( typeof( int ) ), "Green Gain", 0, 200, 100, (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[ProjectorCommand.HSGGainBlue]=new ParameterInfo( ( CommandCategory )7, ProjectorCommand.HSGGainBlue, ( typeof( int ) ), "Blue Gain", 0, 200, 100, (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[ProjectorCommand.HSGGainCyan]=new ParameterInfo( ( CommandCategory )7, ProjectorCommand.HSGGainCyan, ( typeof( int ) ), "Cyan Gain", 0, 200, 100, (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[ProjectorCommand.HSGGainMagenta]=new ParameterInfo( ( CommandCategory )7, ProjectorCommand.HSGGainMagenta, ( typeof( int ) ), "Magenta Gain", 0, 200, 100, (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[ProjectorCommand.HSGGainYellow]=new ParameterInfo( ( CommandCategory )7, ProjectorCommand.HSGGainYellow, ( typeof( int ) ), "Yellow Gain", 0, 200, 100, (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[ProjectorCommand.HSGWhiteBalanceRed]=new ParameterInfo( ( CommandCategory )7, ProjectorCommand.HSGWhiteBalanceRed, ( typeof( int ) ), "White Balance Red", 0, 200, 100, (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[ProjectorCommand.HSGWhiteBalanceGreen]=new ParameterInfo( ( CommandCategory )7, ProjectorCommand.HSGWhiteBalanceGreen, ( typeof( int ) ), "White Balance Green", 0, 200, 100, (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[ProjectorCommand.HSGWhiteBalanceBlue]=new ParameterInfo( ( CommandCategory )7, ProjectorCommand.HSGWhiteBalanceBlue, ( typeof( int ) ), "White Balance Blue", 0, 200, 100, (ParameterFlags.Read | ParameterFlags.Write) );
			// Six gain and lift entries under category value 40 reuse the 0, 200, 100 pattern;
			// their keys differ from the HSGGain keys above, so both sets sit side by side in the
			// table without overwriting each other.
			parameters[ProjectorCommand.RedGain]=new ParameterInfo( ( CommandCategory )40, ProjectorCommand.RedGain, ( typeof( int ) ), "Red gain", 0, 200, 100, (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[ProjectorCommand.GreenGain]=new ParameterInfo( ( CommandCategory )40, ProjectorCommand.GreenGain, ( typeof( int ) ), "Green gain", 0, 200, 100, (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[ProjectorCommand.BlueGain]=new ParameterInfo( ( CommandCategory )40, ProjectorCommand.BlueGain, ( typeof( int ) ), "Blue gain", 0, 200, 100, (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[ProjectorCommand.RedLift]=new ParameterInfo( ( CommandCategory )40, ProjectorCommand.RedLift, ( typeof( int ) ), "Red lift", 0, 200, 100, (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[ProjectorCommand.GreenLift]=new ParameterInfo( ( CommandCategory )40, ProjectorCommand.GreenLift, ( typeof( int ) ), "Green lift", 0, 200, 100, (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[ProjectorCommand.BlueLift]=new ParameterInfo( ( CommandCategory )40, ProjectorCommand.BlueLift, ( typeof( int ) ), "Blue lift", 0, 200, 100, (ParameterFlags.Read | ParameterFlags.Write) );
			// Category value 3 mixes shapes: Brightness, Contrast, Hue and Saturation are int
			// entries with numbers and only Read and Write, while Gamma, Freeze, PictureMode and
			// DynamicBlack pass no numbers and add ReadWrite.
			parameters[ProjectorCommand.Brightness]=new ParameterInfo( ( CommandCategory )3, ProjectorCommand.Brightness, ( typeof( int ) ), "Brightness", 0, 200, 100, (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[ProjectorCommand.Contrast]=new ParameterInfo( ( CommandCategory )3, ProjectorCommand.Contrast, ( typeof( int ) ), "Contrast", 0, 200, 100, (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[ProjectorCommand.Gamma]=new ParameterInfo( ( CommandCategory )3, ProjectorCommand.Gamma, ( typeof( Gamma ) ), "Gamma", (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[ProjectorCommand.Hue]=new ParameterInfo( ( CommandCategory )3, ProjectorCommand.Hue, ( typeof( int ) ), "Hue", 0, 200, 100, (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[ProjectorCommand.Saturation]=new ParameterInfo( ( CommandCategory )3, ProjectorCommand.Saturation, ( typeof( int ) ), "Saturation", 0, 200, 100, (ParameterFlags.Read | ParameterFlags.Write) );
			// Freeze is a Boolean with no numbers, whereas Shutter, Power and other Booleans
			// further down pass 0, 1 and 0, so code reading those numbers cannot count on them for
			// every Boolean.
			parameters[ProjectorCommand.Freeze]=new ParameterInfo( ( CommandCategory )3, ProjectorCommand.Freeze, ( typeof( Boolean ) ), "Freeze", (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[ProjectorCommand.PictureMode]=new ParameterInfo( ( CommandCategory )3, ProjectorCommand.PictureMode, ( typeof( PicMode ) ), "Picture mode", (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[ProjectorCommand.DynamicBlack]=new ParameterInfo( ( CommandCategory )3, ProjectorCommand.DynamicBlack, ( typeof( Boolean ) ), "Dynamic black", (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			// The only category 3 entry that is neither int nor Boolean and lacks ReadWrite, so
			// whether a ReadWrite query returns it depends on the bit values ParameterFlags gives
			// its members.
			parameters[ProjectorCommand.LightOffTimer]=new ParameterInfo( ( CommandCategory )3, ProjectorCommand.LightOffTimer, ( typeof( LightOffTimer ) ), "Light Off Timer", (ParameterFlags.Read | ParameterFlags.Write) );
			// Category value 17 groups LaserMode, LaserPower, LaserHours and ConstantBrightness.
			parameters[ProjectorCommand.LaserMode]=new ParameterInfo( ( CommandCategory )17, ProjectorCommand.LaserMode, ( typeof( LaserMode ) ), "Laser mode", (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			// Its first number, 30, is the largest first number in the table, and it is one of
			// just two entries, with IREnable, whose third number equals the second.
			parameters[ProjectorCommand.LaserPower]=new ParameterInfo( ( CommandCategory )17, ProjectorCommand.LaserPower, ( typeof( int ) ), "Laser power", 30, 100, 100, (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			// An int entry with neither numbers nor Write. Every writable int entry in this table
			// passes numbers; the int entries that pass none, such as this one and the sensor
			// readings under category values 34 and 35, are read-only.
			parameters[ProjectorCommand.LaserHours]=new ParameterInfo( ( CommandCategory )17, ProjectorCommand.LaserHours, ( typeof( int ) ), "Laser Hours", ParameterFlags.Read );
			parameters[ProjectorCommand.ConstantBrightness]=new ParameterInfo( ( CommandCategory )17, ProjectorCommand.ConstantBrightness, ( typeof( Boolean ) ), "Constant brightness", (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			// Category value 8: Overscan and AspectRatio carry ReadWrite, whereas the digital
			// zoom, pan, shift and bounds entries after them carry only Read and Write.
			parameters[ProjectorCommand.Overscan]=new ParameterInfo( ( CommandCategory )8, ProjectorCommand.Overscan, ( typeof( Overscan ) ), "Overscan percentage", (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[ProjectorCommand.AspectRatio]=new ParameterInfo( ( CommandCategory )8, ProjectorCommand.AspectRatio, ( typeof( AspectRatio ) ), "Aspect Ratio", (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			// DigitalZoom passes 0, 100 and 0, while the pan and shift entries below pass pairs
			// symmetric about zero, -320 with 320 and -200 with 200.
			parameters[ProjectorCommand.DigitalZoom]=new ParameterInfo( ( CommandCategory )8, ProjectorCommand.DigitalZoom, ( typeof( int ) ), "Digital Zoom", 0, 100, 0, (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[ProjectorCommand.DigitalZoomPan]=new ParameterInfo( ( CommandCategory )8, ProjectorCommand.DigitalZoomPan, ( typeof( int ) ), "Digital Pan", -320, 320, 0, (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[ProjectorCommand.DigitalZoomScan]=new ParameterInfo( ( CommandCategory )8, ProjectorCommand.DigitalZoomScan, ( typeof( int ) ), "Digital Shift", -200, 200, 0, (ParameterFlags.Read | ParameterFlags.Write) );
			// Both bounds entries pass -1000 and 1000, and their third numbers, 320 and 200, equal
			// the second numbers of DigitalZoomPan and DigitalZoomScan above.
			parameters[ProjectorCommand.DigitalPanBounds]=new ParameterInfo( ( CommandCategory )8, ProjectorCommand.DigitalPanBounds, ( typeof( int ) ), "Digital Pan Bounds", -1000, 1000, 320, (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[ProjectorCommand.DigitalScanBounds]=new ParameterInfo( ( CommandCategory )8, ProjectorCommand.DigitalScanBounds, ( typeof( int ) ), "Digital Shift Bounds", -1000, 1000, 200, (ParameterFlags.Read | ParameterFlags.Write) );
			// Four entries under category value 45 share typeof(EdidMode) and the same three
			// flags; they differ only in key and label.
			parameters[ProjectorCommand.EdidModeHdmi]=new ParameterInfo( ( CommandCategory )45, ProjectorCommand.EdidModeHdmi, ( typeof( EdidMode ) ), "Edid Mode HDMI", (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[ProjectorCommand.EdidModeHdmi2]=new ParameterInfo( ( CommandCategory )45, ProjectorCommand.EdidModeHdmi2, ( typeof( EdidMode ) ), "Edid Mode HDMI2", (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[ProjectorCommand.EdidModeDp]=new ParameterInfo( ( CommandCategory )45, ProjectorCommand.EdidModeDp, ( typeof( EdidMode ) ), "Edid Mode DRATEREX", (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[ProjectorCommand.EdidModeHdbt]=new ParameterInfo( ( CommandCategory )45, ProjectorCommand.EdidModeHdbt, ( typeof( EdidMode ) ), "Edid Mode HDBT", (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			// Category value 24 holds three int entries with 0, 200 and 100; Tracking and Sync
			// Level carry ReadWrite but VGAPhase does not.
			parameters[ProjectorCommand.VGATracking]=new ParameterInfo( ( CommandCategory )24, ProjectorCommand.VGATracking, ( typeof( int ) ), "Tracking", 0, 200, 100, (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[ProjectorCommand.VGASyncLevel]=new ParameterInfo( ( CommandCategory )24, ProjectorCommand.VGASyncLevel, ( typeof( int ) ), "Sync Level", 0, 200, 100, (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[ProjectorCommand.VGAPhase]=new ParameterInfo( ( CommandCategory )24, ProjectorCommand.VGAPhase, ( typeof( int ) ), "VGA Phase", 0, 200, 100, (ParameterFlags.Read | ParameterFlags.Write) );
			// Every one of the twenty-one entries under category value 13, from here through
			// WarpVFilter, carries Read, ReadWrite and Write, so a filter on any of those flags
			// returns the whole group.
			parameters[ProjectorCommand.ActiveWarp]=new ParameterInfo( ( CommandCategory )13, ProjectorCommand.ActiveWarp, ( typeof( WarpMode ) ), "Warp mode", (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			// Horizontal keystone passes -600 and 600, vertical -400 and 400, and rotation further
			// down -100 and 100; all three pass 0 as the third number.
			parameters[ProjectorCommand.HorzKeystone]=new ParameterInfo( ( CommandCategory )13, ProjectorCommand.HorzKeystone, ( typeof( int ) ), "H-Keystone", -600, 600, 0, (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[ProjectorCommand.VertKeystone]=new ParameterInfo( ( CommandCategory )13, ProjectorCommand.VertKeystone, ( typeof( int ) ), "V-Keystone", -400, 400, 0, (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[ProjectorCommand.Rotation]=new ParameterInfo( ( CommandCategory )13, ProjectorCommand.Rotation, ( typeof( int ) ), "Rotation angle", -100, 100, 0, (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			// The two pin-barrel entries pass -150 and 300 with 0, the only pairs in category 13
			// whose negative and positive numbers differ in size.
			parameters[ProjectorCommand.HorzPinBarrel]=new ParameterInfo( ( CommandCategory )13, ProjectorCommand.HorzPinBarrel, ( typeof( int ) ), "Horizontal pin barrel", -150, 300, 0, (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[ProjectorCommand.VertPinBarrel]=new ParameterInfo( ( CommandCategory )13, ProjectorCommand.VertPinBarrel, ( typeof( int ) ), "Vertical pin barrel", -150, 300, 0, (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			// Eight corner entries alternate X and Y for each corner; every X passes -192 and 192
			// and every Y passes -120 and 120, each with 0 as the third number.
			parameters[ProjectorCommand.Corner4ULX]=new ParameterInfo( ( CommandCategory )13, ProjectorCommand.Corner4ULX, ( typeof( int ) ), "Up-Left X", -192, 192, 0, (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[ProjectorCommand.Corner4ULY]=new ParameterInfo( ( CommandCategory )13, ProjectorCommand.Corner4ULY, ( typeof( int ) ), "Up-Left Y", -120, 120, 0, (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[ProjectorCommand.Corner4URX]=new ParameterInfo( ( CommandCategory )13, ProjectorCommand.Corner4URX, ( typeof( int ) ), "Up-Right X", -192, 192, 0, (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[ProjectorCommand.Corner4URY]=new ParameterInfo( ( CommandCategory )13, ProjectorCommand.Corner4URY, ( typeof( int ) ), "Up-Right Y", -120, 120, 0, (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[ProjectorCommand.Corner4LLX]=new ParameterInfo( ( CommandCategory )13, ProjectorCommand.Corner4LLX, ( typeof( int ) ), "Lower-Left X", -192, 192, 0, (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[ProjectorCommand.Corner4LLY]=new ParameterInfo( ( CommandCategory )13, ProjectorCommand.Corner4LLY, ( typeof( int ) ), "Lower-Left Y", -120, 120, 0, (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[ProjectorCommand.Corner4LRX]=new ParameterInfo( ( CommandCategory )13, ProjectorCommand.Corner4LRX, ( typeof( int ) ), "Lower-Right X", -192, 192, 0, (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[ProjectorCommand.Corner4LRY]=new ParameterInfo( ( CommandCategory )13, ProjectorCommand.Corner4LRY, ( typeof( int ) ), "Lower-Right Y", -120, 120, 0, (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			// Four arc entries, one per edge, each pass -150, 150 and 0.
			parameters[ProjectorCommand.ArcTop]=new ParameterInfo( ( CommandCategory )13, ProjectorCommand.ArcTop, ( typeof( int ) ), "Arc Top", -150, 150, 0, (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[ProjectorCommand.ArcBottom]=new ParameterInfo( ( CommandCategory )13, ProjectorCommand.ArcBottom, ( typeof( int ) ), "Arc Bottom", -150, 150, 0, (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[ProjectorCommand.ArcLeft]=new ParameterInfo( ( CommandCategory )13, ProjectorCommand.ArcLeft, ( typeof( int ) ), "Arc Left", -150, 150, 0, (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[ProjectorCommand.ArcRight]=new ParameterInfo( ( CommandCategory )13, ProjectorCommand.ArcRight, ( typeof( int ) ), "Arc Right", -150, 150, 0, (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			// WarpFilter stores typeof(WarpFilter) with no numbers, while the horizontal and
			// vertical filter entries after it are ints and the only entries whose first and third
			// numbers are both 1.
			parameters[ProjectorCommand.WarpFilter]=new ParameterInfo( ( CommandCategory )13, ProjectorCommand.WarpFilter, ( typeof( WarpFilter ) ), "Warp Filter", (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[ProjectorCommand.WarpHFilter]=new ParameterInfo( ( CommandCategory )13, ProjectorCommand.WarpHFilter, ( typeof( int ) ), "Warp Horiz Filter", 1, 10, 1, (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[ProjectorCommand.WarpVFilter]=new ParameterInfo( ( CommandCategory )13, ProjectorCommand.WarpVFilter, ( typeof( int ) ), "Warp Vert Filter", 1, 10, 1, (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			// Category value 15: Format3D, Dominance3D, SyncRef3D and DLPlink3D carry only Read
			// and Write, while DarkTime3D and SynchOffset3D also carry ReadWrite.
			parameters[ProjectorCommand.Format3D]=new ParameterInfo( ( CommandCategory )15, ProjectorCommand.Format3D, ( typeof( Format3D ) ), "3D format", (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[ProjectorCommand.DarkTime3D]=new ParameterInfo( ( CommandCategory )15, ProjectorCommand.DarkTime3D, ( typeof( DarkTime3D ) ), "3D Dark time", (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[ProjectorCommand.Dominance3D]=new ParameterInfo( ( CommandCategory )15, ProjectorCommand.Dominance3D, ( typeof( Dominance3D ) ), "3D Dominance", (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[ProjectorCommand.SynchOffset3D]=new ParameterInfo( ( CommandCategory )15, ProjectorCommand.SynchOffset3D, ( typeof( int ) ), "3D sync offset", 0, 200, 100, (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[ProjectorCommand.SyncRef3D]=new ParameterInfo( ( CommandCategory )15, ProjectorCommand.SyncRef3D, ( typeof( SyncRef3D ) ), "3D Sync ref", (ParameterFlags.Read | ParameterFlags.Write) );
			// A Boolean passed 0, 1 and 0, the same three numbers as AutoTestPattern and
			// AutoSource.
			parameters[ProjectorCommand.DLPlink3D]=new ParameterInfo( ( CommandCategory )15, ProjectorCommand.DLPlink3D, ( typeof( Boolean ) ), "3D DLP link", 0, 1, 0, (ParameterFlags.Read | ParameterFlags.Write) );
			// Category value 9 opens with two Boolean entries that pass no numbers, then sixteen
			// int entries, all eighteen carrying Read, ReadWrite and Write.
			parameters[ProjectorCommand.EdgeBlendStatus]=new ParameterInfo( ( CommandCategory )9, ProjectorCommand.EdgeBlendStatus, ( typeof( Boolean ) ), "EB Enabled", (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[ProjectorCommand.EdgeBlendAlignPattern]=new ParameterInfo( ( CommandCategory )9, ProjectorCommand.EdgeBlendAlignPattern, ( typeof( Boolean ) ), "EB Pattern", (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			// The four blanking-width entries each pass 0, 500 and 0.
			parameters[ProjectorCommand.EdgeBlendTop]=new ParameterInfo( ( CommandCategory )9, ProjectorCommand.EdgeBlendTop, ( typeof( int ) ), "Top blanking", 0, 500, 0, (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[ProjectorCommand.EdgeBlendBottom]=new ParameterInfo( ( CommandCategory )9, ProjectorCommand.EdgeBlendBottom, ( typeof( int ) ), "Bottom blanking", 0, 500, 0, (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[ProjectorCommand.EdgeBlendLeft]=new ParameterInfo( ( CommandCategory )9, ProjectorCommand.EdgeBlendLeft, ( typeof( int ) ), "Left blanking", 0, 500, 0, (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[ProjectorCommand.EdgeBlendRight]=new ParameterInfo( ( CommandCategory )9, ProjectorCommand.EdgeBlendRight, ( typeof( int ) ), "Right blanking", 0, 500, 0, (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			// Four BLU edge entries pass 0, 32 and 0; the four colour-level entries after them
			// pass 0, 255 and 0.
			parameters[ProjectorCommand.EdgeBlendBLUTop]=new ParameterInfo( ( CommandCategory )9, ProjectorCommand.EdgeBlendBLUTop, ( typeof( int ) ), "BLU Top", 0, 32, 0, (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[ProjectorCommand.EdgeBlendBLUBottom]=new ParameterInfo( ( CommandCategory )9, ProjectorCommand.EdgeBlendBLUBottom, ( typeof( int ) ), "BLU Bottom", 0, 32, 0, (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[ProjectorCommand.EdgeBlendBLULeft]=new ParameterInfo( ( CommandCategory )9, ProjectorCommand.EdgeBlendBLULeft, ( typeof( int ) ), "BLU Left", 0, 32, 0, (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[ProjectorCommand.EdgeBlendBLURight]=new ParameterInfo( ( CommandCategory )9, ProjectorCommand.EdgeBlendBLURight, ( typeof( int ) ), "BLU Right", 0, 32, 0, (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[ProjectorCommand.EdgeBlendBLURed]=new ParameterInfo( ( CommandCategory )9, ProjectorCommand.EdgeBlendBLURed, ( typeof( int ) ), "EB Red", 0, 255, 0, (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[ProjectorCommand.EdgeBlendBLUGreen]=new ParameterInfo( ( CommandCategory )9, ProjectorCommand.EdgeBlendBLUGreen, ( typeof( int ) ), "EB Green", 0, 255, 0, (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[ProjectorCommand.EdgeBlendBLUBlue]=new ParameterInfo( ( CommandCategory )9, ProjectorCommand.EdgeBlendBLUBlue, ( typeof( int ) ), "EB Blue", 0, 255, 0, (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[ProjectorCommand.EdgeBlendBLUAll]=new ParameterInfo( ( CommandCategory )9, ProjectorCommand.EdgeBlendBLUAll, ( typeof( int ) ), "EB All", 0, 255, 0, (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			// These start entries reuse the labels of EdgeBlendTop through EdgeBlendRight, so a
			// display that shows labels alone cannot tell each pair apart; top and bottom pass 0,
			// 390 and 0, left and right 0, 710 and 0.
			parameters[ProjectorCommand.EdgeBlendTopStart]=new ParameterInfo( ( CommandCategory )9, ProjectorCommand.EdgeBlendTopStart, ( typeof( int ) ), "Top blanking", 0, 390, 0, (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[ProjectorCommand.EdgeBlendBottomStart]=new ParameterInfo( ( CommandCategory )9, ProjectorCommand.EdgeBlendBottomStart, ( typeof( int ) ), "Bottom blanking", 0, 390, 0, (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[ProjectorCommand.EdgeBlendLeftStart]=new ParameterInfo( ( CommandCategory )9, ProjectorCommand.EdgeBlendLeftStart, ( typeof( int ) ), "Left blanking", 0, 710, 0, (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[ProjectorCommand.EdgeBlendRightStart]=new ParameterInfo( ( CommandCategory )9, ProjectorCommand.EdgeBlendRightStart, ( typeof( int ) ), "Right blanking", 0, 710, 0, (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			// Category value 18 holds Sharpness, whose third number 10 sits inside 0 and 15 rather
			// than at either end, and NoiseReduction with 0, 3 and 0; only NoiseReduction carries
			// ReadWrite.
			parameters[ProjectorCommand.Sharpness]=new ParameterInfo( ( CommandCategory )18, ProjectorCommand.Sharpness, ( typeof( int ) ), "Sharpness", 0, 15, 10, (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[ProjectorCommand.NoiseReduction]=new ParameterInfo( ( CommandCategory )18, ProjectorCommand.NoiseReduction, ( typeof( int ) ), "Noise Reduction", 0, 3, 0, (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			// Category value 26: top and bottom pass 0, 360 and 0, left and right 0, 534 and 0;
			// their labels differ from the edge-blend blanking labels only in letter case.
			parameters[ProjectorCommand.BlankingTop]=new ParameterInfo( ( CommandCategory )26, ProjectorCommand.BlankingTop, ( typeof( int ) ), "Top Blanking", 0, 360, 0, (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[ProjectorCommand.BlankingBottom]=new ParameterInfo( ( CommandCategory )26, ProjectorCommand.BlankingBottom, ( typeof( int ) ), "Bottom Blanking", 0, 360, 0, (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[ProjectorCommand.BlankingLeft]=new ParameterInfo( ( CommandCategory )26, ProjectorCommand.BlankingLeft, ( typeof( int ) ), "Left Blanking", 0, 534, 0, (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[ProjectorCommand.BlankingRight]=new ParameterInfo( ( CommandCategory )26, ProjectorCommand.BlankingRight, ( typeof( int ) ), "Right Blanking", 0, 534, 0, (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			// Category value 27 gathers thirteen settings; all carry Read, ReadWrite and Write
			// except ScreenSetting, which has only Read and Write.
			parameters[ProjectorCommand.Orientation]=new ParameterInfo( ( CommandCategory )27, ProjectorCommand.Orientation, ( typeof( Orientation ) ), "Orientation", (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[ProjectorCommand.StartupLogo]=new ParameterInfo( ( CommandCategory )27, ProjectorCommand.StartupLogo, ( typeof( StartupLogo ) ), "Startup Logo", (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[ProjectorCommand.BlankScreen]=new ParameterInfo( ( CommandCategory )27, ProjectorCommand.BlankScreen, ( typeof( BlankScreen ) ), "Blank Screen", (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			// Trigger1 and Trigger2 share typeof(Trigger) and differ only in key and label.
			parameters[ProjectorCommand.Trigger1]=new ParameterInfo( ( CommandCategory )27, ProjectorCommand.Trigger1, ( typeof( Trigger ) ), "Trigger 1", (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[ProjectorCommand.Trigger2]=new ParameterInfo( ( CommandCategory )27, ProjectorCommand.Trigger2, ( typeof( Trigger ) ), "Trigger 2", (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			// The only category 27 entry that passes numbers, 0, 1 and 0.
			parameters[ProjectorCommand.AutoSource]=new ParameterInfo( ( CommandCategory )27, ProjectorCommand.AutoSource, ( typeof( Boolean ) ), "Auto Source", 0, 1, 0, (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[ProjectorCommand.ScreenSetting]=new ParameterInfo( ( CommandCategory )27, ProjectorCommand.ScreenSetting, ( typeof( ScreenSetting ) ), "Screen setting", (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[ProjectorCommand.HighAltitude]=new ParameterInfo( ( CommandCategory )27, ProjectorCommand.HighAltitude, ( typeof( Altitude ) ), "High Altitude", (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[ProjectorCommand.StandbyMode]=new ParameterInfo( ( CommandCategory )27, ProjectorCommand.StandbyMode, ( typeof( StandbyModeMV ) ), "Standby mode", (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[ProjectorCommand.Latency]=new ParameterInfo( ( CommandCategory )27, ProjectorCommand.Latency, ( typeof( ImageLatency ) ), "Image latency", (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[ProjectorCommand.WarpCustomMode]=new ParameterInfo( ( CommandCategory )27, ProjectorCommand.WarpCustomMode, ( typeof( WarpCustomMode2 ) ), "Warp custom", (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[ProjectorCommand.PicMuteConfig]=new ParameterInfo( ( CommandCategory )27, ProjectorCommand.PicMuteConfig, ( typeof( PicMuteConfig ) ), "Pic mute config", (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[ProjectorCommand.NoSignalLightOff]=new ParameterInfo( ( CommandCategory )27, ProjectorCommand.NoSignalLightOff, ( typeof( NoSignalLightOff ) ), "No Signal light off", (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			// Alone under category value 46, a Boolean without numbers, unlike Shutter under
			// category value 20, which passes 0, 1 and 0.
			parameters[ProjectorCommand.ShutterActive]=new ParameterInfo( ( CommandCategory )46, ProjectorCommand.ShutterActive, ( typeof( Boolean ) ), "ShutterActive", (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			// The six category 28 entries carry only Read and Write; five store their own types
			// and OSDMessageBox is a Boolean with no numbers.
			parameters[ProjectorCommand.OSDLanguage]=new ParameterInfo( ( CommandCategory )28, ProjectorCommand.OSDLanguage, ( typeof( OSDLanguage ) ), "OSD Language", (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[ProjectorCommand.OSDMenuPos]=new ParameterInfo( ( CommandCategory )28, ProjectorCommand.OSDMenuPos, ( typeof( OSDMenuPosition ) ), "OSD Menu Position", (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[ProjectorCommand.OSDTransparency]=new ParameterInfo( ( CommandCategory )28, ProjectorCommand.OSDTransparency, ( typeof( OSDTransparency ) ), "OSD Transparency", (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[ProjectorCommand.OSDTimer]=new ParameterInfo( ( CommandCategory )28, ProjectorCommand.OSDTimer, ( typeof( OSDTimer ) ), "OSD Timer", (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[ProjectorCommand.OSDRotation]=new ParameterInfo( ( CommandCategory )28, ProjectorCommand.OSDRotation, ( typeof( OSDRotation ) ), "OSD Rotation", (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[ProjectorCommand.OSDMessageBox]=new ParameterInfo( ( CommandCategory )28, ProjectorCommand.OSDMessageBox, ( typeof( Boolean ) ), "OSD Messages", (ParameterFlags.Read | ParameterFlags.Write) );
			// RecallPreset and SavePreset share typeof(MemoryPreset) under category value 29.
			parameters[ProjectorCommand.RecallPreset]=new ParameterInfo( ( CommandCategory )29, ProjectorCommand.RecallPreset, ( typeof( MemoryPreset ) ), "Recall Preset", (ParameterFlags.Read | ParameterFlags.Write) );
			// The only write-only entry: a filter on Read leaves it out while a filter on Write
			// includes it, assuming those two members use separate bits.
			parameters[ProjectorCommand.SavePreset]=new ParameterInfo( ( CommandCategory )29, ProjectorCommand.SavePreset, ( typeof( MemoryPreset ) ), "Save Preset", ParameterFlags.Write );
			// Category value 22: LanMode, LanDHCP and LanAmxControl carry ReadWrite, while the
			// address strings and LanMac carry only Read and Write.
			parameters[ProjectorCommand.LanMode]=new ParameterInfo( ( CommandCategory )22, ProjectorCommand.LanMode, ( typeof( NetworkMode ) ), "Net Mode", (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[ProjectorCommand.LanDHCP]=new ParameterInfo( ( CommandCategory )22, ProjectorCommand.LanDHCP, ( typeof( Boolean ) ), "DHCP", (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			// The four address entries are strings with no numbers, so the table records no
			// pattern, range or length for their text.
			parameters[ProjectorCommand.LanIP]=new ParameterInfo( ( CommandCategory )22, ProjectorCommand.LanIP, ( typeof( string ) ), "Net IP", (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[ProjectorCommand.LanSubnet]=new ParameterInfo( ( CommandCategory )22, ProjectorCommand.LanSubnet, ( typeof( string ) ), "Net Subnet", (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[ProjectorCommand.LanGateway]=new ParameterInfo( ( CommandCategory )22, ProjectorCommand.LanGateway, ( typeof( string ) ), "Net Gateway", (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[ProjectorCommand.LanDNS]=new ParameterInfo( ( CommandCategory )22, ProjectorCommand.LanDNS, ( typeof( string ) ), "Net DNS", (ParameterFlags.Read | ParameterFlags.Write) );
			parameters[ProjectorCommand.LanAmxControl]=new ParameterInfo( ( CommandCategory )22, ProjectorCommand.LanAmxControl, ( typeof( Boolean ) ), "AMX Control", (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[ProjectorCommand.LanMac]=new ParameterInfo( ( CommandCategory )22, ProjectorCommand.LanMac, ( typeof( string ) ), "Net MAC", (ParameterFlags.Read | ParameterFlags.Write) );
			// Shutter and Power are Booleans under category value 20 passing 0, 1 and 0 with all
			// three flag members.
			parameters[ProjectorCommand.Shutter]=new ParameterInfo( ( CommandCategory )20, ProjectorCommand.Shutter, ( typeof( Boolean ) ), "Shutter state", 0, 1, 0, (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[ProjectorCommand.Power]=new ParameterInfo( ( CommandCategory )20, ProjectorCommand.Power, ( typeof( Boolean ) ), "Power status", 0, 1, 0, (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			// All nine category 23 entries are read-only strings, TotalHours included, so none of
			// them carries numbers.
			parameters[ProjectorCommand.SoftVersion]=new ParameterInfo( ( CommandCategory )23, ProjectorCommand.SoftVersion, ( typeof( string ) ), "S/W version", ParameterFlags.Read );
			parameters[ProjectorCommand.SerialNumber]=new ParameterInfo( ( CommandCategory )23, ProjectorCommand.SerialNumber, ( typeof( string ) ), "Serial number", ParameterFlags.Read );
			parameters[ProjectorCommand.ModelName]=new ParameterInfo( ( CommandCategory )23, ProjectorCommand.ModelName, ( typeof( string ) ), "Model name", ParameterFlags.Read );
			parameters[ProjectorCommand.ActiveSource]=new ParameterInfo( ( CommandCategory )23, ProjectorCommand.ActiveSource, ( typeof( string ) ), "Active Source", ParameterFlags.Read );
			parameters[ProjectorCommand.Signal]=new ParameterInfo( ( CommandCategory )23, ProjectorCommand.Signal, ( typeof( string ) ), "Signal", ParameterFlags.Read );
			parameters[ProjectorCommand.HRefreshRate]=new ParameterInfo( ( CommandCategory )23, ProjectorCommand.HRefreshRate, ( typeof( string ) ), "H-Refresh", ParameterFlags.Read );
			parameters[ProjectorCommand.VRefreshRate]=new ParameterInfo( ( CommandCategory )23, ProjectorCommand.VRefreshRate, ( typeof( string ) ), "V-Refresh", ParameterFlags.Read );
			parameters[ProjectorCommand.PixelClock]=new ParameterInfo( ( CommandCategory )23, ProjectorCommand.PixelClock, ( typeof( string ) ), "Pixel Clock", ParameterFlags.Read );
			parameters[ProjectorCommand.TotalHours]=new ParameterInfo( ( CommandCategory )23, ProjectorCommand.TotalHours, ( typeof( string ) ), "Total Hours", ParameterFlags.Read );
			// Category value 34 mixes string, int and two other types, all eight read-only and
			// without numbers.
			parameters[ProjectorCommand.ACVoltage]=new ParameterInfo( ( CommandCategory )34, ProjectorCommand.ACVoltage, ( typeof( string ) ), "AC Voltage", ParameterFlags.Read );
			parameters[ProjectorCommand.AtmosphereAltitude]=new ParameterInfo( ( CommandCategory )34, ProjectorCommand.AtmosphereAltitude, ( typeof( string ) ), "Atmosphere Altitude", ParameterFlags.Read );
			parameters[ProjectorCommand.AtmospherePressure]=new ParameterInfo( ( CommandCategory )34, ProjectorCommand.AtmospherePressure, ( typeof( string ) ), "Atmosphere Pressure", ParameterFlags.Read );
			// TiltDegree and PortraitDegree are typed int yet pass no numbers, in line with every
			// read-only int entry in this table.
			parameters[ProjectorCommand.TiltDegree]=new ParameterInfo( ( CommandCategory )34, ProjectorCommand.TiltDegree, ( typeof( int ) ), "Tilt Degree", ParameterFlags.Read );
			parameters[ProjectorCommand.PortraitDegree]=new ParameterInfo( ( CommandCategory )34, ProjectorCommand.PortraitDegree, ( typeof( int ) ), "Portrait Degree", ParameterFlags.Read );
			parameters[ProjectorCommand.Tilt]=new ParameterInfo( ( CommandCategory )34, ProjectorCommand.Tilt, ( typeof( Tilt ) ), "Tilt", ParameterFlags.Read );
			parameters[ProjectorCommand.AltitudeInfo]=new ParameterInfo( ( CommandCategory )34, ProjectorCommand.AltitudeInfo, ( typeof( AltitudeInfoMV ) ), "Altitude Info", ParameterFlags.Read );
			parameters[ProjectorCommand.LaserPowerInfo]=new ParameterInfo( ( CommandCategory )34, ProjectorCommand.LaserPowerInfo, ( typeof( int ) ), "Laser Power Info", ParameterFlags.Read );
			// Category value 35 holds sixteen read-only entries; the first seven are ints and the
			// other nine strings.
			parameters[ProjectorCommand.PowerInTemperature]=new ParameterInfo( ( CommandCategory )35, ProjectorCommand.PowerInTemperature, ( typeof( int ) ), "Power In Temp", ParameterFlags.Read );
			parameters[ProjectorCommand.RadiatorInTemperature]=new ParameterInfo( ( CommandCategory )35, ProjectorCommand.RadiatorInTemperature, ( typeof( int ) ), "Radiator In Temp", ParameterFlags.Read );
			parameters[ProjectorCommand.DMDTemp]=new ParameterInfo( ( CommandCategory )35, ProjectorCommand.DMDTemp, ( typeof( int ) ), "DMD Temp", ParameterFlags.Read );
			parameters[ProjectorCommand.LaserBank1Temperature]=new ParameterInfo( ( CommandCategory )35, ProjectorCommand.LaserBank1Temperature, ( typeof( int ) ), "Laser Bank 1 Temp", ParameterFlags.Read );
			parameters[ProjectorCommand.LaserBank2Temperature]=new ParameterInfo( ( CommandCategory )35, ProjectorCommand.LaserBank2Temperature, ( typeof( int ) ), "Laser Bank 2 Temp", ParameterFlags.Read );
			parameters[ProjectorCommand.WaterPumpSpeed]=new ParameterInfo( ( CommandCategory )35, ProjectorCommand.WaterPumpSpeed, ( typeof( int ) ), "Water Pump Speed", ParameterFlags.Read );
			parameters[ProjectorCommand.WaterPumpSpeed2]=new ParameterInfo( ( CommandCategory )35, ProjectorCommand.WaterPumpSpeed2, ( typeof( int ) ), "Water Pump Speed2", ParameterFlags.Read );
			// Each fan-speed entry covers a span of four numbered fans in its key and label, from
			// 1-4 up to 21-24, held as one string value.
			parameters[ProjectorCommand.FanSpeed1_4]=new ParameterInfo( ( CommandCategory )35, ProjectorCommand.FanSpeed1_4, ( typeof( string ) ), "Fan Speed 1-4", ParameterFlags.Read );
			parameters[ProjectorCommand.FanSpeed5_8]=new ParameterInfo( ( CommandCategory )35, ProjectorCommand.FanSpeed5_8, ( typeof( string ) ), "Fan Speed 5-8", ParameterFlags.Read );
			parameters[ProjectorCommand.FanSpeed9_12]=new ParameterInfo( ( CommandCategory )35, ProjectorCommand.FanSpeed9_12, ( typeof( string ) ), "Fan Speed 9-12", ParameterFlags.Read );
			parameters[ProjectorCommand.FanSpeed13_16]=new ParameterInfo( ( CommandCategory )35, ProjectorCommand.FanSpeed13_16, ( typeof( string ) ), "Fan Speed 13-16", ParameterFlags.Read );
			parameters[ProjectorCommand.FanSpeed17_20]=new ParameterInfo( ( CommandCategory )35, ProjectorCommand.FanSpeed17_20, ( typeof( string ) ), "Fan Speed 17-20", ParameterFlags.Read );
			parameters[ProjectorCommand.FanSpeed21_24]=new ParameterInfo( ( CommandCategory )35, ProjectorCommand.FanSpeed21_24, ( typeof( string ) ), "Fan Speed 21-24", ParameterFlags.Read );
			parameters[ProjectorCommand.DmdTemperatureHot]=new ParameterInfo( ( CommandCategory )35, ProjectorCommand.DmdTemperatureHot, ( typeof( string ) ), "DMD Temp Hot", ParameterFlags.Read );
			parameters[ProjectorCommand.PWNbr1Temperature]=new ParameterInfo( ( CommandCategory )35, ProjectorCommand.PWNbr1Temperature, ( typeof( string ) ), "PW Nbr 1 Temp", ParameterFlags.Read );
			parameters[ProjectorCommand.PWNbr2Temperature]=new ParameterInfo( ( CommandCategory )35, ProjectorCommand.PWNbr2Temperature, ( typeof( string ) ), "PW Nbr 2 Temp", ParameterFlags.Read );
			// Category value 36 pairs an ErrorStatus-typed entry with a string ErrorCode, both
			// read-only.
			parameters[ProjectorCommand.ErrorStatus]=new ParameterInfo( ( CommandCategory )36, ProjectorCommand.ErrorStatus, ( typeof( ErrorStatus ) ), "Error Status", ParameterFlags.Read );
			parameters[ProjectorCommand.ErrorCode]=new ParameterInfo( ( CommandCategory )36, ProjectorCommand.ErrorCode, ( typeof( string ) ), "Error Code", ParameterFlags.Read );
			// The only Boolean whose third number is 1 rather than 0; IRCode below passes 0, 99
			// and 0 under the same category value 33.
			parameters[ProjectorCommand.IREnable]=new ParameterInfo( ( CommandCategory )33, ProjectorCommand.IREnable, ( typeof( Boolean ) ), "IR Enable", 0, 1, 1, (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[ProjectorCommand.IRCode]=new ParameterInfo( ( CommandCategory )33, ProjectorCommand.IRCode, ( typeof( int ) ), "IR Code", 0, 99, 0, (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			// The three category 14 entries pass no numbers and all carry Read, ReadWrite and
			// Write.
			parameters[ProjectorCommand.PipMode]=new ParameterInfo( ( CommandCategory )14, ProjectorCommand.PipMode, ( typeof( Boolean ) ), "PIP Mode", (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[ProjectorCommand.PipInput]=new ParameterInfo( ( CommandCategory )14, ProjectorCommand.PipInput, ( typeof( PipInputMV ) ), "PIP Input", (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[ProjectorCommand.PipPosition]=new ParameterInfo( ( CommandCategory )14, ProjectorCommand.PipPosition, ( typeof( PipPosition ) ), "PIP Position", (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			// Category value 39: the three power Booleans pass 0, 1 and 0, and the eight schedule
			// entries after them are strings without numbers, all carrying Read, ReadWrite and
			// Write.
			parameters[ProjectorCommand.AutoPowerOff]=new ParameterInfo( ( CommandCategory )39, ProjectorCommand.AutoPowerOff, ( typeof( Boolean ) ), "Auto Power Off", 0, 1, 0, (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[ProjectorCommand.AutoPowerOn]=new ParameterInfo( ( CommandCategory )39, ProjectorCommand.AutoPowerOn, ( typeof( Boolean ) ), "Auto Power On", 0, 1, 0, (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[ProjectorCommand.SchedulePower]=new ParameterInfo( ( CommandCategory )39, ProjectorCommand.SchedulePower, ( typeof( Boolean ) ), "Schedule Power", 0, 1, 0, (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			// Schedule days and times are strings, so the two schedules are told apart only by key
			// and label.
			parameters[ProjectorCommand.Schedule1OnDay]=new ParameterInfo( ( CommandCategory )39, ProjectorCommand.Schedule1OnDay, ( typeof( string ) ), "Schedule 1 On Day", (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[ProjectorCommand.Schedule1OnTime]=new ParameterInfo( ( CommandCategory )39, ProjectorCommand.Schedule1OnTime, ( typeof( string ) ), "Schedule 1 On Time", (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[ProjectorCommand.Schedule1OffDay]=new ParameterInfo( ( CommandCategory )39, ProjectorCommand.Schedule1OffDay, ( typeof( string ) ), "Schedule 1 Off Day", (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[ProjectorCommand.Schedule1OffTime]=new ParameterInfo( ( CommandCategory )39, ProjectorCommand.Schedule1OffTime, ( typeof( string ) ), "Schedule 1 Off Time", (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[ProjectorCommand.Schedule2OnDay]=new ParameterInfo( ( CommandCategory )39, ProjectorCommand.Schedule2OnDay, ( typeof( string ) ), "Schedule 2 On Day", (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[ProjectorCommand.Schedule2OnTime]=new ParameterInfo( ( CommandCategory )39, ProjectorCommand.Schedule2OnTime, ( typeof( string ) ), "Schedule 2 On Time", (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[ProjectorCommand.Schedule2OffDay]=new ParameterInfo( ( CommandCategory )39, ProjectorCommand.Schedule2OffDay, ( typeof( string ) ), "Schedule 2 Off Day", (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[ProjectorCommand.Schedule2OffTime]=new ParameterInfo( ( CommandCategory )39, ProjectorCommand.Schedule2OffTime, ( typeof( string ) ), "Schedule 2 Off Time", (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			// Category value 38: date and time are strings without numbers, while TimeZone below
			// is an int.
			parameters[ProjectorCommand.ClockDate]=new ParameterInfo( ( CommandCategory )38, ProjectorCommand.ClockDate, ( typeof( string ) ), "Date", (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			parameters[ProjectorCommand.ClockTime]=new ParameterInfo( ( CommandCategory )38, ProjectorCommand.ClockTime, ( typeof( string ) ), "Time", (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			// The last entry; it passes -11, 12 and 0, the only pair outside category 13 whose
			// negative and positive numbers differ in size.
			parameters[ProjectorCommand.TimeZone]=new ParameterInfo( ( CommandCategory )38, ProjectorCommand.TimeZone, ( typeof( int ) ), "Timezone", -11, 12, 0, (ParameterFlags.Read | ParameterFlags.ReadWrite | ParameterFlags.Write) );
			// Returns the local dictionary, which Parameters then stores; this method keeps no
			// other reference to it.
			return parameters;
		}

		/// <summary>
		/// Returns the key of every entry whose Category equals the argument, by a linear scan of
		/// the whole table; reading Parameters here builds the table if needed. A category with no
		/// entries yields an empty list, never null, and each call allocates a new list, so
		/// changing it leaves the table untouched. Example: passing the category value 2 yields
		/// LensLock and LensType.
		/// </summary>
		public static  List<ProjectorCommand> GetParameters( CommandCategory category )
		{
			List<ProjectorCommand> list= new List<ProjectorCommand>();

			// The result order follows the dictionary's enumeration order, not any sort by key,
			// label or category.
			foreach( KeyValuePair<ProjectorCommand, ParameterInfo> pair in Parameters )
			{
				// Plain equality on the category, so one call matches exactly one category value.
				if( pair.Value.Category == category )
				{
					list.Add( pair.Key );
				}
			}

			return list;
		}

		/// <summary>
		/// Returns the key of every entry whose Flags contain all the bits of the argument, a
		/// superset test rather than an exact match. Example: asking for Write returns entries
		/// built with Read and Write and the write-only SavePreset, but no read-only entry such as
		/// SoftVersion, provided those members use separate bits. An argument with no bits set
		/// matches every entry, because any value masked with zero equals zero.
		/// </summary>
		public static  List<ProjectorCommand> GetParameters( ParameterFlags flags )
		{
			List<ProjectorCommand> list= new List<ProjectorCommand>();

			foreach( KeyValuePair<ProjectorCommand, ParameterInfo> pair in Parameters )
			{
				// Masking with the argument and comparing back to it requires every requested bit,
				// so asking for Read and Write together drops entries that carry only one of them,
				// such as SavePreset or Discovery, when those members use separate bits.
				if( (pair.Value.Flags & flags) == flags )
				{
					list.Add( pair.Key );
				}
			}

			return list;
		}

		/// <summary>
		/// Runs the same category equality scan as GetParameters with a category, but collects the
		/// ParameterInfo values rather than the keys and returns them as an array; a category with
		/// no entries gives an empty array. While the table is unchanged, both methods walk it in
		/// the same order, so for one category the keys from the other method and the infos from
		/// this one line up by index.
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

			// ToArray copies the collected values into a new fixed-size array, so later changes to
			// the table do not alter which entries the caller holds.
			return list.ToArray();
		 }
	}
}
