/*
 * Holds one static table describing every setting of this projector model: its category, protocol
 * command, value type, display name, numeric range, default and flags. The Parameters property
 * builds the table on first read and reuses it afterwards. The lookup methods read the table
 * through Parameters, so it is built on demand whichever is called first.
 * Lookups filter the table by category or by requiring all requested flag bits. The
 * projector-aware overloads also drop 3D entries on projectors without 3D and keep lamp entries
 * only when they match the projector's lamp count.
 */
using System.Collections.Generic;

namespace DRATEREX.Projector.EVision68003D
{
	/// <summary>
	/// Utility class for looking up parameter information such as
	/// value ranges, categories and flags.
	/// </summary>
	public sealed class ProjectorParameters
	{
		/// <summary>
		/// Backing field for the table; null until the Parameters getter first fills it, then
		/// shared by every lookup.
		/// </summary>
		private static Dictionary<ProjectorParameter, ParameterInfo> _parameters;

		/// <summary>
		/// Creates table that associates protocol constants with value ranges
		/// </summary>
		/// <returns>Dictionary that contains parameter-data Key-Value structures</returns>
		private static Dictionary<ProjectorParameter, ParameterInfo> CreateParameterTable()
		{
			// Each entry is written with the indexer, so listing the same key twice replaces the
			// earlier entry instead of throwing.
			Dictionary<ProjectorParameter, ParameterInfo> parameters =
				new Dictionary<ProjectorParameter, ParameterInfo>();

			// Entry for the None key, built from a command alone, with no category, type, name,
			// range or flags given here.
			parameters[ProjectorParameter.None] = new ParameterInfo(ProjectorCommand.None);

			// Discovery paramaters
			parameters[ProjectorParameter.Discovery] = new ParameterInfo(ProjectorParameterCategory.Discovery, ProjectorCommand.DDNS, typeof(string), "Discovery", ParameterFlags.ReadOnly);

			// Source and test pattern parameters
			parameters[ProjectorParameter.Input]       = new ParameterInfo(ProjectorParameterCategory.Source, ProjectorCommand.SetInput,       typeof(Input),       "Input source", minValue: (int)Input.HDMI,          maxValue: (int)Input.Video, flags: ParameterFlags.Convertible|ParameterFlags.Control|ParameterFlags.Memorable);
			// The range comes from the enum's explicit values, ColorBar (0) to Off (10), not from
			// declaration order; no default is given for this entry.
			parameters[ProjectorParameter.TestPattern] = new ParameterInfo(ProjectorParameterCategory.Source, ProjectorCommand.SetTestPattern, typeof(TestPattern), "Test pattern", minValue: (int)TestPattern.ColorBar, maxValue: (int)TestPattern.Off, flags: ParameterFlags.Convertible|ParameterFlags.Control|ParameterFlags.Memorable);

			// Color module
			parameters[ProjectorParameter.ColorSpace]       = new ParameterInfo(ProjectorParameterCategory.Color, ProjectorCommand.SetColorSpace, typeof(ColorSpace), "Color Space",      minValue: (int)ColorSpace.Auto,   maxValue: (int)ColorSpace.RGBVideo,   defaultValue: (int)ColorSpace.Auto  , flags: ParameterFlags.Convertible|ParameterFlags.Control|ParameterFlags.Memorable);
			// Unlike ColorSpace above, this entry has no Convertible flag, and its default is
			// C5500K (1) rather than the first member Native (0).
			parameters[ProjectorParameter.ColorTemperature] = new ParameterInfo(ProjectorParameterCategory.Color, ProjectorCommand.SetColorTemp,  typeof(ColorTemp),  "Colour temperature", minValue: (int)ColorTemp.Native, maxValue: (int)ColorTemp.C9300K,    defaultValue: (int)ColorTemp.C5500K, flags: ParameterFlags.Control|ParameterFlags.Memorable);

			// Gains span 0 to 200 with the default of 100 at the midpoint; all three colour
			// channels share the same range and default.
			parameters[ProjectorParameter.RedGain]   = new ParameterInfo(ProjectorParameterCategory.Color, ProjectorCommand.SetRedGain,   typeof(int), "Red gain", minValue:0, maxValue:200, defaultValue:100, flags: ParameterFlags.Control|ParameterFlags.Memorable);
			parameters[ProjectorParameter.GreenGain] = new ParameterInfo(ProjectorParameterCategory.Color, ProjectorCommand.SetGreenGain, typeof(int), "Green gain", minValue:0, maxValue:200, defaultValue:100, flags: ParameterFlags.Control|ParameterFlags.Memorable);
			parameters[ProjectorParameter.BlueGain]  = new ParameterInfo(ProjectorParameterCategory.Color, ProjectorCommand.SetBlueGain,  typeof(int), "Blue gain",  minValue:0, maxValue:200, defaultValue:100, flags: ParameterFlags.Control|ParameterFlags.Memorable);

			// Lifts repeat the gain layout exactly: 0 to 200, default 100, Control and Memorable
			// only.
			parameters[ProjectorParameter.RedLift]   = new ParameterInfo(ProjectorParameterCategory.Color, ProjectorCommand.SetRedLift,   typeof(int), "Red lift",   minValue:0, maxValue:200, defaultValue:100, flags: ParameterFlags.Control|ParameterFlags.Memorable);
			parameters[ProjectorParameter.GreenLift] = new ParameterInfo(ProjectorParameterCategory.Color, ProjectorCommand.SetGreenLift, typeof(int), "Green lift", minValue:0, maxValue:200, defaultValue:100, flags: ParameterFlags.Control|ParameterFlags.Memorable);
			parameters[ProjectorParameter.BlueLift]  = new ParameterInfo(ProjectorParameterCategory.Color, ProjectorCommand.SetBlueLift,  typeof(int), "Blue lift",  minValue:0, maxValue:200, defaultValue:100, flags: ParameterFlags.Control|ParameterFlags.Memorable);

			// Image module
			parameters[ProjectorParameter.PictureMode]      = new ParameterInfo(ProjectorParameterCategory.Image, ProjectorCommand.SetPictureMode,  typeof(PictureMode), "Picture Mode",      minValue: (int)PictureMode.Bright, maxValue: (int)PictureMode.Video      , defaultValue: (int)PictureMode.Bright, flags: ParameterFlags.Convertible | ParameterFlags.Control | ParameterFlags.Memorable);
			// Brightness and Contrast use the same 0, 200, 100 numbers as the colour gains and
			// lifts.
			parameters[ProjectorParameter.Brightness]       = new ParameterInfo(ProjectorParameterCategory.Image, ProjectorCommand.SetBrightness,   typeof(int), "Brightness", 0, 200, 100, flags: ParameterFlags.Control|ParameterFlags.Memorable);

			parameters[ProjectorParameter.Contrast]         = new ParameterInfo(ProjectorParameterCategory.Image, ProjectorCommand.SetContrast,     typeof(int), "Contrast",   0, 200, 100, flags: ParameterFlags.Control|ParameterFlags.Memorable);
			// Gamma members are numbered G10 = 0 to G25 = 5, so the stored default G22 is 3.
			parameters[ProjectorParameter.Gamma]            = new ParameterInfo(ProjectorParameterCategory.Image, ProjectorCommand.SetGamma,        typeof(Gamma),      "Gamma",        minValue: (int)Gamma.G10,             maxValue: (int)Gamma.G25,               defaultValue: (int)Gamma.G22, flags: ParameterFlags.Convertible | ParameterFlags.Control | ParameterFlags.Memorable);
			// Boolean settings are described as an integer range of 0 to 1 plus a 0 or 1 default;
			// every typeof(bool) entry below follows this pattern.
			parameters[ProjectorParameter.DynamicBlack]     = new ParameterInfo(ProjectorParameterCategory.Image, ProjectorCommand.SetDynamicBlack, typeof(bool),   "Dynamic Black", 0, 1, 0, flags: ParameterFlags.Convertible | ParameterFlags.Control | ParameterFlags.Memorable);
			// Sharpness has no Convertible flag, unlike Noise Reduction on the next line, although
			// both are plain integer ranges starting at 0.
			parameters[ProjectorParameter.Sharpness]        = new ParameterInfo(ProjectorParameterCategory.Image, ProjectorCommand.SetSharpness,    typeof(int), "Sharpness",  0, 31,  0, flags: ParameterFlags.Control|ParameterFlags.Memorable);
			parameters[ProjectorParameter.NoiseReduction]   = new ParameterInfo(ProjectorParameterCategory.Image, ProjectorCommand.SetNoiseReduction, typeof(int), "Noise Reduction", 0, 15, 0, flags: ParameterFlags.Convertible|ParameterFlags.Control|ParameterFlags.Memorable);

			// Lamp module
			parameters[ProjectorParameter.LampMode]      = new ParameterInfo(ProjectorParameterCategory.Lamp, ProjectorCommand.SetLampMode,   typeof(LampMode),      "Lamp mode",  (int)LampMode.Auto1,     (int)LampMode.Lamp2,   (int)LampMode.Dual, flags: ParameterFlags.Convertible|ParameterFlags.Control|ParameterFlags.Memorable);
			// Range 0 to 20 with 13 as default; all three lamp-count helpers list this key, so it
			// appears for one-, two- and four-lamp projectors alike.
			parameters[ProjectorParameter.LampPower]     = new ParameterInfo(ProjectorParameterCategory.Lamp, ProjectorCommand.SetLampPower,  typeof(int),           "Lamp power", 0, 20, 13, flags: ParameterFlags.Convertible | ParameterFlags.Control | ParameterFlags.Memorable);
			// None of the lamp-count helpers list this key, and the same holds for HighAltitude
			// and both status entries. The projector-aware lookups therefore never return them
			// even though they are in the Lamp category; lookups by category or by flags alone
			// still do.
			parameters[ProjectorParameter.LampPowerMode] = new ParameterInfo(ProjectorParameterCategory.Lamp, ProjectorCommand.SetLampPowerMode, typeof(LampPowerMode), "Power mode",  (int)LampPowerMode.Eco,  (int)LampPowerMode.Custom,   (int)LampPowerMode.Normal, flags: ParameterFlags.Convertible | ParameterFlags.Control | ParameterFlags.Memorable);
			parameters[ProjectorParameter.HighAltitude]  = new ParameterInfo(ProjectorParameterCategory.Lamp, ProjectorCommand.HighAltitude,   typeof(bool),          "High  Altitude", minValue: 0, maxValue: 1, defaultValue: 0, flags: ParameterFlags.Convertible | ParameterFlags.Control | ParameterFlags.Memorable);
			// Read-only with no range; kept for every supported lamp count because all three
			// lamp-count helpers list Lamp1Hours.
			parameters[ProjectorParameter.Lamp1Hours]    = new ParameterInfo(ProjectorParameterCategory.Lamp, ProjectorCommand.Lamp1Hours,    typeof(int),           "Lamp1 hours", flags: ParameterFlags.ReadOnly);
			// Dropped for one-lamp projectors because only the dual and quad helpers list
			// Lamp2Hours.
			parameters[ProjectorParameter.Lamp2Hours]    = new ParameterInfo(ProjectorParameterCategory.Lamp, ProjectorCommand.Lamp2Hours,    typeof(int),           "Lamp2 hours", flags: ParameterFlags.ReadOnly);
			parameters[ProjectorParameter.Lamp1Status]   = new ParameterInfo(ProjectorParameterCategory.Lamp, ProjectorCommand.Lamp1Status,   typeof(LampStage),     "Lamp 1 Status", minValue: 0, maxValue: 19 /* number of stages*/, flags: ParameterFlags.ReadOnly);
			// Shares Lamp 1's 0 to 19 range and, like it, is excluded from the projector-aware
			// lookups.
			parameters[ProjectorParameter.Lamp2Status]   = new ParameterInfo(ProjectorParameterCategory.Lamp, ProjectorCommand.Lamp2Status,   typeof(LampStage),     "Lamp 2 Status", minValue: 0, maxValue: 19, flags: ParameterFlags.ReadOnly);

			// Geometry module
			parameters[ProjectorParameter.AspectRatio]    = new ParameterInfo(ProjectorParameterCategory.Geometry, ProjectorCommand.SetAspectRatio,    typeof(AspectRatio), "Aspect Ratio", (int)AspectRatio.A54,  (int)AspectRatio.Unscaled,     (int)AspectRatio.A1881, flags: ParameterFlags.Convertible|ParameterFlags.Control|ParameterFlags.Memorable);
			// Overscan uses its own two-member enum, Off = 0 and On = 1, rather than typeof(bool)
			// like the other on/off settings.
			parameters[ProjectorParameter.Overscan]       = new ParameterInfo(ProjectorParameterCategory.Geometry, ProjectorCommand.EnableOverscan,    typeof(Overscan),    "Overscan",     minValue: (int)Overscan.Off,    maxValue: (int)Overscan.On,    defaultValue: (int)Overscan.Off    , flags: ParameterFlags.Convertible|ParameterFlags.Control|ParameterFlags.Memorable);
			// Keystone is the only range here that goes negative: -30 to 30, centred on a default
			// of 0.
			parameters[ProjectorParameter.HorizKeystone]  = new ParameterInfo(ProjectorParameterCategory.Geometry, ProjectorCommand.SetHorizKeystone, typeof(int), "H-Keystone", -30, 30, 0, flags: ParameterFlags.Convertible|ParameterFlags.Control|ParameterFlags.Memorable);
			parameters[ProjectorParameter.VertKeystone]   = new ParameterInfo(ProjectorParameterCategory.Geometry, ProjectorCommand.SetVertKeystone,  typeof(int), "V-Keystone", -30, 30, 0, flags: ParameterFlags.Convertible|ParameterFlags.Control|ParameterFlags.Memorable);

			// 3D module
			parameters[ProjectorParameter.Format3D]       = new ParameterInfo(ProjectorParameterCategory.ThreeD, ProjectorCommand.Set3DFormat,     typeof(Format3D),    "3D format",   minValue: (int)Format3D.Off,    maxValue: (int)Format3D.FrameSequential,    defaultValue: (int)Format3D.Auto    , flags: ParameterFlags.Control|ParameterFlags.Memorable);
			parameters[ProjectorParameter.Dominance3D]    = new ParameterInfo(ProjectorParameterCategory.ThreeD, ProjectorCommand.Set3DDominance,  typeof(Dominance3D), "3D Dominance",  minValue: (int)Dominance3D.Normal, maxValue: (int)Dominance3D.Reverse,  defaultValue: (int)Dominance3D.Normal, flags: ParameterFlags.Control|ParameterFlags.Memorable);
			// Unlike Format3D and Dominance3D, this 3D entry carries the Convertible flag.
			parameters[ProjectorParameter.DLPLink]        = new ParameterInfo(ProjectorParameterCategory.ThreeD, ProjectorCommand.EnableDlpLink, typeof(bool),      "DLP Link",    minValue: 0, maxValue: 1, defaultValue: 0, flags: ParameterFlags.Convertible|ParameterFlags.Control|ParameterFlags.Memorable);

			// Setup module
			parameters[ProjectorParameter.Orientation]    = new ParameterInfo(ProjectorParameterCategory.Setup, ProjectorCommand.SetOrientation, typeof(Orientation), "Orientation",    minValue: (int)Orientation.DesktopFront, maxValue: (int)Orientation.CeilingRear, defaultValue: (int)Orientation.DesktopFront, flags: ParameterFlags.Convertible|ParameterFlags.Control|ParameterFlags.Memorable);
			// Defaults to 1, one of the few boolean settings here whose default is not 0; IR
			// Enable and LAN Standby do the same.
			parameters[ProjectorParameter.StartupLogo]    = new ParameterInfo(ProjectorParameterCategory.Setup, ProjectorCommand.SetStartupScreen, typeof(bool),        "Startup Logo", minValue: 0, maxValue: 1, defaultValue: 1, flags: ParameterFlags.Convertible|ParameterFlags.Control|ParameterFlags.Memorable);
			parameters[ProjectorParameter.BlankScreen]    = new ParameterInfo(ProjectorParameterCategory.Setup, ProjectorCommand.SetBlankScreen,   typeof(BlankScreen),  "Blank Screen", minValue: (int)BlankScreen.Blue, maxValue: 3, defaultValue: (int)BlankScreen.Blue, flags: ParameterFlags.Convertible|ParameterFlags.Control|ParameterFlags.Memorable);
			// Like Overscan, Trigger uses its own Off = 0, On = 1 enum instead of typeof(bool).
			parameters[ProjectorParameter.Trigger]        = new ParameterInfo(ProjectorParameterCategory.Setup, ProjectorCommand.SetTrigger,        typeof(Trigger),      "Trigger 1",    minValue: (int)Trigger.Off, maxValue: (int)Trigger.On, defaultValue: (int)Trigger.Off, flags: ParameterFlags.Convertible|ParameterFlags.Control|ParameterFlags.Memorable);
			parameters[ProjectorParameter.AutoPowerOff]   = new ParameterInfo(ProjectorParameterCategory.Setup, ProjectorCommand.SetAutoPowerOff,   typeof(bool),        "Auto Power Off", minValue: 0, maxValue: 1, defaultValue: 0, flags: ParameterFlags.Convertible|ParameterFlags.Control|ParameterFlags.Memorable);
			parameters[ProjectorParameter.AutoPowerOn]    = new ParameterInfo(ProjectorParameterCategory.Setup, ProjectorCommand.SetAutoPowerOn,    typeof(bool),        "Auto Power On",  minValue: 0, maxValue: 1, defaultValue: 0, flags: ParameterFlags.Convertible|ParameterFlags.Control|ParameterFlags.Memorable);
			parameters[ProjectorParameter.AutoSource]     = new ParameterInfo(ProjectorParameterCategory.Setup, ProjectorCommand.SetAutoSource,     typeof(bool),        "Auto Source",    minValue: 0, maxValue: 1, defaultValue: 0, flags: ParameterFlags.Convertible|ParameterFlags.Control|ParameterFlags.Memorable);
			parameters[ProjectorParameter.IrEnable]       = new ParameterInfo(ProjectorParameterCategory.Setup, ProjectorCommand.IREnable,         typeof(bool),        "IR Enable",    minValue: 0, maxValue: 1, defaultValue: 1, flags: ParameterFlags.Convertible|ParameterFlags.Control|ParameterFlags.Memorable);

			// NetConfig module
			parameters[ProjectorParameter.DHCP]       = new ParameterInfo(ProjectorParameterCategory.Network, ProjectorCommand.SetDHCP,         typeof(bool),   "DHCP",        minValue:0, maxValue:1, defaultValue:0, flags:ParameterFlags.Convertible|ParameterFlags.Control|ParameterFlags.Memorable);
			// Address settings are strings with no range or default and lack the Convertible flag,
			// so a flags filter that includes Convertible skips all four.
			parameters[ProjectorParameter.NetIP]      = new ParameterInfo(ProjectorParameterCategory.Network, ProjectorCommand.SetNetworkAddress, typeof(string), "Net IP",      flags:ParameterFlags.Control|ParameterFlags.Memorable);
			parameters[ProjectorParameter.NetSubnet]  = new ParameterInfo(ProjectorParameterCategory.Network, ProjectorCommand.SetSubnetMask,    typeof(string), "Net Subnet",  flags:ParameterFlags.Control|ParameterFlags.Memorable);
			parameters[ProjectorParameter.NetGateway] = new ParameterInfo(ProjectorParameterCategory.Network, ProjectorCommand.SetDefaultGateway, typeof(string), "Net Gateway", flags:ParameterFlags.Control|ParameterFlags.Memorable);
			parameters[ProjectorParameter.NetDNS]     = new ParameterInfo(ProjectorParameterCategory.Network, ProjectorCommand.SetDNS,            typeof(string), "Net DNS",     flags:ParameterFlags.Control|ParameterFlags.Memorable);
			parameters[ProjectorParameter.LanStandby] = new ParameterInfo(ProjectorParameterCategory.Network, ProjectorCommand.LanStandby, typeof(bool), "LAN Standby", minValue:0, maxValue:1, defaultValue:1, flags:ParameterFlags.Convertible|ParameterFlags.Control|ParameterFlags.Memorable);

			// general status flags
			parameters[ProjectorParameter.ShutterState] = new ParameterInfo(ProjectorParameterCategory.General, ProjectorCommand.ShutterOn,    typeof(bool), "Shutter state", minValue: 0, maxValue: 1, defaultValue: 0, flags: ParameterFlags.Convertible|ParameterFlags.Control|ParameterFlags.Memorable);
			// Power status carries Control and Memorable like the writable settings rather than
			// ReadOnly, so a ReadOnly filter does not return it.
			parameters[ProjectorParameter.PowerStatus]  = new ParameterInfo(ProjectorParameterCategory.General, ProjectorCommand.PowerStatus, typeof(bool), "Power status", minValue: 0, maxValue: 1, defaultValue: 0, flags: ParameterFlags.Convertible|ParameterFlags.Control|ParameterFlags.Memorable);

			// identification flags
			parameters[ProjectorParameter.ModelName]      = new ParameterInfo(ProjectorParameterCategory.Identification, ProjectorCommand.GetModelName,      typeof(string), "Model name",  flags:ParameterFlags.ReadOnly);
			parameters[ProjectorParameter.SerialNumber]   = new ParameterInfo(ProjectorParameterCategory.Identification, ProjectorCommand.SerialNumber,     typeof(string), "Serial number", flags:ParameterFlags.ReadOnly);
			parameters[ProjectorParameter.SoftwareVersion]= new ParameterInfo(ProjectorParameterCategory.Identification, ProjectorCommand.SoftwareVersion,  typeof(string), "Software version", flags:ParameterFlags.ReadOnly);

            // additional flags
            parameters[ProjectorParameter.ActiveSource]  = new ParameterInfo(ProjectorParameterCategory.Identification, ProjectorCommand.GetInput,      typeof(Input),  "Active Source", flags: ParameterFlags.ReadOnly);
            // These signal readings sit in the Identification category, so a lookup for that
            // category returns them alongside the model name and serial number. ActiveSource above
            // reads the input through GetInput as an Input value, separate from the writable Input
            // entry.
            parameters[ProjectorParameter.PixelClock]    = new ParameterInfo(ProjectorParameterCategory.Identification, ProjectorCommand.GetPixelClock, typeof(string), "Pixel Clock", flags: ParameterFlags.ReadOnly);
            parameters[ProjectorParameter.HRefresh]      = new ParameterInfo(ProjectorParameterCategory.Identification, ProjectorCommand.GetHRefresh,   typeof(string), "H-Refresh", flags: ParameterFlags.ReadOnly);
            parameters[ProjectorParameter.VRefresh]      = new ParameterInfo(ProjectorParameterCategory.Identification, ProjectorCommand.GetVRefresh,   typeof(string), "V-Refresh", flags: ParameterFlags.ReadOnly);


            // The finished table goes back to the Parameters getter, which caches it; nothing in
            // this class adds to it afterwards.
            return parameters;
		}

		/// <summary>
		/// Collects the keys whose category equals the argument, with no projector filtering; a
		/// category with no entries gives an empty list, never null.
		/// </summary>
		public static List<ProjectorParameter> GetParameters(ProjectorParameterCategory category)
		{
			List<ProjectorParameter> list = new List<ProjectorParameter>();

			foreach (KeyValuePair<ProjectorParameter, ParameterInfo> item in Parameters)
			{
				if (item.Value.Category == category)
				{
					list.Add(item.Key);
				}
			}
			return list;
		}

		/// <summary>
		/// An entry matches only when it has every requested bit; extra bits on the entry do not
		/// matter. Asking for Control alone returns ColorTemperature, which has Control and
		/// Memorable, but asking for Convertible plus Control skips it. A flags value with no bits
		/// set matches every entry, since any value ANDed with zero is zero.
		/// </summary>
		public static List<ProjectorParameter> GetParameters(ParameterFlags flags)
		{
			List<ProjectorParameter> list = new List<ProjectorParameter>();

			foreach (KeyValuePair<ProjectorParameter, ParameterInfo> item in Parameters)
			{
				if ((item.Value.Flags & flags) == flags)
				{
					list.Add(item.Key);
				}
			}
			return list;
		}

		/// <summary>
		/// Applies the flag test first, then the 3D rule, then the lamp-count rule for
		/// Lamp-category entries; non-lamp entries that pass are added directly. With LampCount 2
		/// and ReadOnly flags, Lamp1Hours and Lamp2Hours pass IsDualLampParameter and are kept,
		/// while Lamp1Status and Lamp2Status are dropped. A LampCount other than 1, 2 or 4 drops
		/// every Lamp entry.
		/// </summary>
		public static List<ProjectorParameter> GetParameters(Projector projector, ParameterFlags flags)
		{
			List<ProjectorParameter> list = new List<ProjectorParameter>();

			foreach (KeyValuePair<ProjectorParameter, ParameterInfo> item in Parameters)
			{
				ProjectorParameter parameter = item.Key;

				if ((item.Value.Flags & flags) == flags)
				{
					// The 3D check runs for every category, so a projector without 3D loses any
					// listed key wherever it sits, including ColorGamut and the warp and edge
					// blend modes.
					if (!projector.Is3DProjector && Is3DParameter(parameter))
					{
						continue;
					}

					// A lamp entry needs a positive match from the helper for the exact lamp
					// count; there is no fallback branch, so an unmatched entry is not added.
					if (item.Value.Category == ProjectorParameterCategory.Lamp)
					{
						if (projector.LampCount == 1 && IsSingleLampParameter(parameter))
						{
							list.Add(item.Key);
						}
						else if (projector.LampCount == 2 && IsDualLampParameter(parameter))
						{
							list.Add(item.Key);
						}
						else if (projector.LampCount == 4 && IsQuadLampParameter(parameter))
						{
							list.Add(item.Key);
						}
					}
					else
					{
						list.Add(item.Key);
					}
				}
			}
			return list;
		}

		/// <summary>
		/// Filters exactly like the projector-aware GetParameters but returns the ParameterInfo
		/// values instead of their keys. Both methods carry their own copy of the rules, so a
		/// change to one has to be made in the other to keep keys and infos in step.
		/// </summary>
		public static List<ParameterInfo> GetParameterInfo(Projector projector, ParameterFlags flags)
		{
			List<ParameterInfo> parameters = new List<ParameterInfo>();
			foreach (KeyValuePair<ProjectorParameter, ParameterInfo> kvp in Parameters )
			{
				ProjectorParameter parameter = kvp.Key;

				if ((kvp.Value.Flags & flags) == flags)
				{
					if (!projector.Is3DProjector && Is3DParameter(parameter))
					{
						continue;
					}

					if (kvp.Value.Category == ProjectorParameterCategory.Lamp)
					{
						if (projector.LampCount == 1 && IsSingleLampParameter(parameter))
						{
							parameters.Add(kvp.Value);
						}
						else if (projector.LampCount == 2 && IsDualLampParameter(parameter))
						{
							parameters.Add(kvp.Value);
						}
						else if (projector.LampCount == 4 && IsQuadLampParameter(parameter))
						{
							parameters.Add(kvp.Value);
						}
					}
					else
					{
						parameters.Add(kvp.Value);
					}
				}
			}
			return parameters;
		}

		/// <summary>
		/// Same category match as GetParameters by category, but returns the ParameterInfo values
		/// as an array; empty when no entry matches.
		/// </summary>
		public static ParameterInfo[] GetParameterInfo(ProjectorParameterCategory category)
		{
			List<ParameterInfo> parameters = new List<ParameterInfo>();

			foreach (KeyValuePair<ProjectorParameter, ParameterInfo> item in Parameters)
			{
				if (item.Value.Category == category)
				{
					parameters.Add(item.Value);
				}
			}
			return parameters.ToArray();
		}

		/// <summary>
		/// Returns true for the listed keys, which include ColorGamut, WarpMode and EdgeBlendMode
		/// as well as the 3D settings. On a projector without 3D, the projector-aware lookups hide
		/// every key listed here.
		/// </summary>
		public static bool Is3DParameter(ProjectorParameter parameter)
		{
			switch (parameter)
			{
				case ProjectorParameter.ColorGamut:

				case ProjectorParameter.Format3D:
				case ProjectorParameter.FreeImageFilter:
				case ProjectorParameter.Dominance3D:
				case ProjectorParameter.DarkTime3D:
				case ProjectorParameter.DLPLink:
				case ProjectorParameter.Display24P3DMode:
				case ProjectorParameter.Sync3DInvert:
				case ProjectorParameter.Sync3DDelay:

				case ProjectorParameter.WarpMode:
				case ProjectorParameter.EdgeBlendMode:

					return true;
			}

			return false;
		}

		/// <summary>
		/// The lamp-count helpers build on each other: each larger count's list holds the smaller
		/// one's keys plus the next lamps' hours, serial numbers and strikes. LampMode joins only
		/// from two lamps up.
		/// </summary>
		public static bool IsSingleLampParameter(ProjectorParameter parameter)
		{
			switch (parameter)
			{
				case ProjectorParameter.Lamp1Hours:
				case ProjectorParameter.Lamp1SerialNumber:
				case ProjectorParameter.Lamp1Strikes:
					
				case ProjectorParameter.LampPower:

					return true;
			}

			return false;
		}

		/// <summary>
		/// Adds lamp 2's keys and LampMode to the single-lamp set.
		/// </summary>
		public static bool IsDualLampParameter(ProjectorParameter parameter)
		{
			switch (parameter)
			{
				case ProjectorParameter.Lamp1Hours:
				case ProjectorParameter.Lamp1SerialNumber:
				case ProjectorParameter.Lamp1Strikes:
				case ProjectorParameter.Lamp2Hours:
				case ProjectorParameter.Lamp2SerialNumber:
				case ProjectorParameter.Lamp2Strikes:
					
				case ProjectorParameter.LampMode:
				case ProjectorParameter.LampPower:

					return true;
			}

			return false;
		}

		/// <summary>
		/// Adds lamps 3 and 4 to the dual-lamp set; LampMode and LampPower stay included.
		/// </summary>
		public static bool IsQuadLampParameter(ProjectorParameter parameter)
		{
			switch (parameter)
			{
				case ProjectorParameter.Lamp1Hours:
				case ProjectorParameter.Lamp1SerialNumber:
				case ProjectorParameter.Lamp1Strikes:
				case ProjectorParameter.Lamp2Hours:
				case ProjectorParameter.Lamp2SerialNumber:
				case ProjectorParameter.Lamp2Strikes:
				case ProjectorParameter.Lamp3Hours:
				case ProjectorParameter.Lamp3SerialNumber:
				case ProjectorParameter.Lamp3Strikes:
				case ProjectorParameter.Lamp4Hours:
				case ProjectorParameter.Lamp4SerialNumber:
				case ProjectorParameter.Lamp4Strikes:
					
				case ProjectorParameter.LampMode:
				case ProjectorParameter.LampPower:

					return true;
			}

			return false;
		}

		/// <summary>
		/// Callers get the dictionary instance itself, not a copy, so any change they make is seen
		/// by every lookup in this class.
		/// </summary>
		public static Dictionary<ProjectorParameter,ParameterInfo> Parameters
		{
			get
			{
				// The null check is the only guard: the table is built on the first read and the
				// same instance is returned on every later read.
				if (_parameters == null)
				{
					_parameters = CreateParameterTable();
				}
				return _parameters;
			}
		}
	} //Class ProjectorParameters
} //namespace
