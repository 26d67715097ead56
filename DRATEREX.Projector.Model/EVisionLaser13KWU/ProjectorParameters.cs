/*
 * Builds a fixed catalogue that maps each projector command to a ParameterInfo record, then
 * answers queries over it. Each record holds a category, a value type, a display label, an
 * optional triple of integers and a set of access flags. The catalogue is created on the first
 * read of Parameters, and every query method below enumerates that same dictionary. Queries filter
 * by category, by required flags, or by flags plus the capabilities of a given Projector, where
 * 3D-only and lamp-specific commands are screened by the static membership tests at the end. Each
 * query builds and returns a new collection rather than a view of the table.
 */
using System;
using System.Collections.Generic;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.EVisionLaser13KWU
{
	/// <summary>
	/// Holds only static members; the one piece of shared state is the _parameters dictionary that
	/// every query reads.
	/// </summary>
	public sealed class ProjectorParameters
	{
		/// <summary>
		/// Backing field for the catalogue. It stays null until Parameters is first read, and
		/// afterwards holds the dictionary that GetParameters and GetParameterInfo enumerate.
		/// </summary>
		private static Dictionary<ProjectorCommand, ParameterInfo> _parameters;
		/// <summary>
		/// Returns the dictionary itself, not a copy. Any caller that adds, removes or replaces an
		/// entry therefore changes what every later query in this class returns, so treat the
		/// result as read-only unless that shared effect is intended.
		/// </summary>
		public static Dictionary<ProjectorCommand, ParameterInfo> Parameters
		{
			get
			{
                // The null test is the only trigger for CreateParameterTable. Nothing in this
                // class clears the field again, so later reads skip the build and return the
                // stored table.
                if (_parameters == null)
                    _parameters = CreateParameterTable();
				return _parameters;
			}
		}
        /// <summary>
        /// Fills a new dictionary keyed by ProjectorCommand. Each line passes the same command both
        /// as the key and as the constructor's second argument, so keep the two identical when
        /// adding entries. Entries built with the longer constructor pass three integers between
        /// the label and the flags, and entries without them use the shorter overload. Assignment
        /// goes through the indexer, so writing the same key twice replaces the earlier record
        /// instead of throwing.
        /// </summary>
        private static Dictionary<ProjectorCommand, ParameterInfo> CreateParameterTable()
		{
            // Local until returned; the Parameters getter is what stores it in _parameters.
            Dictionary<ProjectorCommand, ParameterInfo> parameters = new Dictionary<ProjectorCommand, ParameterInfo>();
			// The None entry uses the one-argument constructor, so its category and flags come
			// from whatever ParameterInfo assigns by default rather than from this table. It is
			// still enumerated by every query below and appears in their results whenever those
			// defaults satisfy the requested filter.
			parameters[ProjectorCommand.None] = new ParameterInfo(ProjectorCommand.None);
			// Discovery carries CanRead only. Any flag query that also requires CanWrite or
			// Command skips it.
			parameters[ProjectorCommand.Discovery] = new ParameterInfo(CommandCategory.Control, ProjectorCommand.Discovery, typeof(string), "Discovery", ParameterFlags.CanRead);
			// Input and TestPattern use their own types as value types and carry Command on top of
			// read and write. GetParameters(ParameterFlags.Command) includes them, while ColorMode
			// and ColorTemp below do not.
			parameters[ProjectorCommand.Input] = new ParameterInfo(CommandCategory.Basic, ProjectorCommand.Input, typeof(InputEV), "Input source", ParameterFlags.CanRead | ParameterFlags.CanWrite | ParameterFlags.Command);
			parameters[ProjectorCommand.TestPattern] = new ParameterInfo(CommandCategory.Basic, ProjectorCommand.TestPattern, typeof(TestPattern2), "Test pattern", ParameterFlags.CanRead | ParameterFlags.CanWrite | ParameterFlags.Command);

			// LensLock is a bool with no numeric triple. These two lines are the only Lens
			// entries, so GetParameters(CommandCategory.Lens) returns exactly LensLock and
			// LensType.
			parameters[ProjectorCommand.LensLock] = new ParameterInfo(CommandCategory.Lens, ProjectorCommand.LensLock, typeof(bool), "Lens lock", ParameterFlags.CanRead | ParameterFlags.CanWrite | ParameterFlags.Command);
			parameters[ProjectorCommand.LensType] = new ParameterInfo(CommandCategory.Lens, ProjectorCommand.LensType, typeof(LensTypeEV), "Lens type", ParameterFlags.CanRead | ParameterFlags.CanWrite | ParameterFlags.Command);

			// Among the colour entries, only ColorSpace carries the Command flag.
			parameters[ProjectorCommand.ColorSpace] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.ColorSpace, typeof(ColorSpace), "Color Space", ParameterFlags.CanRead | ParameterFlags.CanWrite | ParameterFlags.Command);
			parameters[ProjectorCommand.ColorMode] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.ColorMode, typeof(ColorMode), "Colour Mode", ParameterFlags.CanRead | ParameterFlags.CanWrite);
			parameters[ProjectorCommand.ColorTemp] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.ColorTemp, typeof(ColorTemp), "Colour Temperature", ParameterFlags.CanRead | ParameterFlags.CanWrite);
			// ColorMax is filed under CommandCategory.Colors, not Color. A query for Color returns
			// ColorSpace, ColorMode and ColorTemp but not ColorMax, and a query for Colors returns
			// ColorMax alone.
			parameters[ProjectorCommand.ColorMax] = new ParameterInfo(CommandCategory.Colors, ProjectorCommand.ColorMax, typeof(ColorMax), "ColorMax", ParameterFlags.CanRead | ParameterFlags.CanWrite);



            ////MCGD
            parameters[ProjectorCommand.UserMCGDRX] = new ParameterInfo(CommandCategory.MCGDF_Phosphor, ProjectorCommand.UserMCGDRX, typeof(int), "MCGD RX", 0, 999, 0, ParameterFlags.CanRead | ParameterFlags.CanWrite);
            // The eight MCGD entries pair an X and a Y for each of R, G, B and W. They share the
            // MCGDF_Phosphor category, the int type and the triple 0, 999, 0. None has the Command
            // flag, so they appear in read or write queries but never in a Command query.
            parameters[ProjectorCommand.UserMCGDRY] = new ParameterInfo(CommandCategory.MCGDF_Phosphor, ProjectorCommand.UserMCGDRY, typeof(int), "MCGD RY", 0, 999, 0, ParameterFlags.CanRead | ParameterFlags.CanWrite);

            parameters[ProjectorCommand.UserMCGDGX] = new ParameterInfo(CommandCategory.MCGDF_Phosphor, ProjectorCommand.UserMCGDGX, typeof(int), "MCGD GX", 0, 999, 0, ParameterFlags.CanRead | ParameterFlags.CanWrite);
            parameters[ProjectorCommand.UserMCGDGY] = new ParameterInfo(CommandCategory.MCGDF_Phosphor, ProjectorCommand.UserMCGDGY, typeof(int), "MCGD GY", 0, 999, 0, ParameterFlags.CanRead | ParameterFlags.CanWrite);

            parameters[ProjectorCommand.UserMCGDBX] = new ParameterInfo(CommandCategory.MCGDF_Phosphor, ProjectorCommand.UserMCGDBX, typeof(int), "MCGD BX", 0, 999, 0, ParameterFlags.CanRead | ParameterFlags.CanWrite);
            parameters[ProjectorCommand.UserMCGDBY] = new ParameterInfo(CommandCategory.MCGDF_Phosphor, ProjectorCommand.UserMCGDBY, typeof(int), "MCGD BY", 0, 999, 0, ParameterFlags.CanRead | ParameterFlags.CanWrite);

            parameters[ProjectorCommand.UserMCGDWX] = new ParameterInfo(CommandCategory.MCGDF_Phosphor, ProjectorCommand.UserMCGDWX, typeof(int), "MCGD WX", 0, 999, 0, ParameterFlags.CanRead | ParameterFlags.CanWrite);
            parameters[ProjectorCommand.UserMCGDWY] = new ParameterInfo(CommandCategory.MCGDF_Phosphor, ProjectorCommand.UserMCGDWY, typeof(int), "MCGD WY", 0, 999, 0, ParameterFlags.CanRead | ParameterFlags.CanWrite);


            ////TCGD
            parameters[ProjectorCommand.UserTCGDRX] = new ParameterInfo(CommandCategory.TCGD_Lamp_Phosphor, ProjectorCommand.UserTCGDRX, typeof(int), "TCGD RX", 0, 999, 0, ParameterFlags.CanRead | ParameterFlags.CanWrite);
            // The TCGD block holds fourteen entries, an X and a Y for each of the seven letters R,
            // G, B, C, M, Y and W. They share the TCGD_Lamp_Phosphor category and the triple 0,
            // 999, 0, and like the MCGD set they carry read and write only.
            parameters[ProjectorCommand.UserTCGDRY] = new ParameterInfo(CommandCategory.TCGD_Lamp_Phosphor, ProjectorCommand.UserTCGDRY, typeof(int), "TCGD RY", 0, 999, 0, ParameterFlags.CanRead | ParameterFlags.CanWrite);

            parameters[ProjectorCommand.UserTCGDGX] = new ParameterInfo(CommandCategory.TCGD_Lamp_Phosphor, ProjectorCommand.UserTCGDGX, typeof(int), "TCGD GX", 0, 999, 0, ParameterFlags.CanRead | ParameterFlags.CanWrite);
            parameters[ProjectorCommand.UserTCGDGY] = new ParameterInfo(CommandCategory.TCGD_Lamp_Phosphor, ProjectorCommand.UserTCGDGY, typeof(int), "TCGD GY", 0, 999, 0, ParameterFlags.CanRead | ParameterFlags.CanWrite);

            parameters[ProjectorCommand.UserTCGDBX] = new ParameterInfo(CommandCategory.TCGD_Lamp_Phosphor, ProjectorCommand.UserTCGDBX, typeof(int), "TCGD BX", 0, 999, 0, ParameterFlags.CanRead | ParameterFlags.CanWrite);
            parameters[ProjectorCommand.UserTCGDBY] = new ParameterInfo(CommandCategory.TCGD_Lamp_Phosphor, ProjectorCommand.UserTCGDBY, typeof(int), "TCGD BY", 0, 999, 0, ParameterFlags.CanRead | ParameterFlags.CanWrite);

            parameters[ProjectorCommand.UserTCGDCX] = new ParameterInfo(CommandCategory.TCGD_Lamp_Phosphor, ProjectorCommand.UserTCGDCX, typeof(int), "TCGD CX", 0, 999, 0, ParameterFlags.CanRead | ParameterFlags.CanWrite);
            parameters[ProjectorCommand.UserTCGDCY] = new ParameterInfo(CommandCategory.TCGD_Lamp_Phosphor, ProjectorCommand.UserTCGDCY, typeof(int), "TCGD CY", 0, 999, 0, ParameterFlags.CanRead | ParameterFlags.CanWrite);

            parameters[ProjectorCommand.UserTCGDMX] = new ParameterInfo(CommandCategory.TCGD_Lamp_Phosphor, ProjectorCommand.UserTCGDMX, typeof(int), "TCGD MX", 0, 999, 0, ParameterFlags.CanRead | ParameterFlags.CanWrite);
            parameters[ProjectorCommand.UserTCGDMY] = new ParameterInfo(CommandCategory.TCGD_Lamp_Phosphor, ProjectorCommand.UserTCGDMY, typeof(int), "TCGD MY", 0, 999, 0, ParameterFlags.CanRead | ParameterFlags.CanWrite);

            parameters[ProjectorCommand.UserTCGDYX] = new ParameterInfo(CommandCategory.TCGD_Lamp_Phosphor, ProjectorCommand.UserTCGDYX, typeof(int), "TCGD YX", 0, 999, 0, ParameterFlags.CanRead | ParameterFlags.CanWrite);
            parameters[ProjectorCommand.UserTCGDYY] = new ParameterInfo(CommandCategory.TCGD_Lamp_Phosphor, ProjectorCommand.UserTCGDYY, typeof(int), "TCGD YY", 0, 999, 0, ParameterFlags.CanRead | ParameterFlags.CanWrite);

            parameters[ProjectorCommand.UserTCGDWX] = new ParameterInfo(CommandCategory.TCGD_Lamp_Phosphor, ProjectorCommand.UserTCGDWX, typeof(int), "TCGD WX", 0, 999, 0, ParameterFlags.CanRead | ParameterFlags.CanWrite);
            parameters[ProjectorCommand.UserTCGDWY] = new ParameterInfo(CommandCategory.TCGD_Lamp_Phosphor, ProjectorCommand.UserTCGDWY, typeof(int), "TCGD WY", 0, 999, 0, ParameterFlags.CanRead | ParameterFlags.CanWrite);


            ////DCGD
            parameters[ProjectorCommand.UserTCGDRX2] = new ParameterInfo(CommandCategory.TCGD_WideGamut_Phosphor, ProjectorCommand.UserTCGDRX2, typeof(int), "TCGD RX", 0, 999, 0, ParameterFlags.CanRead | ParameterFlags.CanWrite);
            parameters[ProjectorCommand.UserTCGDRY2] = new ParameterInfo(CommandCategory.TCGD_WideGamut_Phosphor, ProjectorCommand.UserTCGDRY2, typeof(int), "TCGD RY", 0, 999, 0, ParameterFlags.CanRead | ParameterFlags.CanWrite);

            parameters[ProjectorCommand.UserTCGDGX2] = new ParameterInfo(CommandCategory.TCGD_WideGamut_Phosphor, ProjectorCommand.UserTCGDGX2, typeof(int), "TCGD GX", 0, 999, 0, ParameterFlags.CanRead | ParameterFlags.CanWrite);
            parameters[ProjectorCommand.UserTCGDGY2] = new ParameterInfo(CommandCategory.TCGD_WideGamut_Phosphor, ProjectorCommand.UserTCGDGY2, typeof(int), "TCGD GY", 0, 999, 0, ParameterFlags.CanRead | ParameterFlags.CanWrite);

            parameters[ProjectorCommand.UserTCGDBX2] = new ParameterInfo(CommandCategory.TCGD_WideGamut_Phosphor, ProjectorCommand.UserTCGDBX2, typeof(int), "TCGD BX", 0, 999, 0, ParameterFlags.CanRead | ParameterFlags.CanWrite);
            parameters[ProjectorCommand.UserTCGDBY2] = new ParameterInfo(CommandCategory.TCGD_WideGamut_Phosphor, ProjectorCommand.UserTCGDBY2, typeof(int), "TCGD BY", 0, 999, 0, ParameterFlags.CanRead | ParameterFlags.CanWrite);

            parameters[ProjectorCommand.UserTCGDCX2] = new ParameterInfo(CommandCategory.TCGD_WideGamut_Phosphor, ProjectorCommand.UserTCGDCX2, typeof(int), "TCGD CX", 0, 999, 0, ParameterFlags.CanRead | ParameterFlags.CanWrite);
            parameters[ProjectorCommand.UserTCGDCY2] = new ParameterInfo(CommandCategory.TCGD_WideGamut_Phosphor, ProjectorCommand.UserTCGDCY2, typeof(int), "TCGD CY", 0, 999, 0, ParameterFlags.CanRead | ParameterFlags.CanWrite);

            parameters[ProjectorCommand.UserTCGDMX2] = new ParameterInfo(CommandCategory.TCGD_WideGamut_Phosphor, ProjectorCommand.UserTCGDMX2, typeof(int), "TCGD MX", 0, 999, 0, ParameterFlags.CanRead | ParameterFlags.CanWrite);
            parameters[ProjectorCommand.UserTCGDMY2] = new ParameterInfo(CommandCategory.TCGD_WideGamut_Phosphor, ProjectorCommand.UserTCGDMY2, typeof(int), "TCGD MY", 0, 999, 0, ParameterFlags.CanRead | ParameterFlags.CanWrite);

            parameters[ProjectorCommand.UserTCGDYX2] = new ParameterInfo(CommandCategory.TCGD_WideGamut_Phosphor, ProjectorCommand.UserTCGDYX2, typeof(int), "TCGD YX", 0, 999, 0, ParameterFlags.CanRead | ParameterFlags.CanWrite);
            parameters[ProjectorCommand.UserTCGDYY2] = new ParameterInfo(CommandCategory.TCGD_WideGamut_Phosphor, ProjectorCommand.UserTCGDYY2, typeof(int), "TCGD YY", 0, 999, 0, ParameterFlags.CanRead | ParameterFlags.CanWrite);

            parameters[ProjectorCommand.UserTCGDWX2] = new ParameterInfo(CommandCategory.TCGD_WideGamut_Phosphor, ProjectorCommand.UserTCGDWX2, typeof(int), "TCGD WX", 0, 999, 0, ParameterFlags.CanRead | ParameterFlags.CanWrite);
            parameters[ProjectorCommand.UserTCGDWY2] = new ParameterInfo(CommandCategory.TCGD_WideGamut_Phosphor, ProjectorCommand.UserTCGDWY2, typeof(int), "TCGD WY", 0, 999, 0, ParameterFlags.CanRead | ParameterFlags.CanWrite);


			// AutoTestPattern is a bool in AutoColor. With the eighteen hue, saturation and gain
			// entries and the three white-balance entries that follow,
			// GetParameters(CommandCategory.AutoColor) returns twenty-two commands.
			parameters[ProjectorCommand.AutoTestPattern] = new ParameterInfo(CommandCategory.AutoColor, ProjectorCommand.AutoTestPattern, typeof(bool), "Auto Test Pattern", ParameterFlags.CanRead | ParameterFlags.CanWrite);
            // Every HSG hue, saturation and gain entry uses the triple 0, 200, 100. The ColorCal
            // and most Picture sliders use the same triple, and none of the HSG entries carries
            // Command.
            parameters[ProjectorCommand.HSGHueRed] = new ParameterInfo(CommandCategory.AutoColor, ProjectorCommand.HSGHueRed, typeof(int), "Red Hue", 0, 200, 100, ParameterFlags.CanRead | ParameterFlags.CanWrite);
            parameters[ProjectorCommand.HSGHueGreen] = new ParameterInfo(CommandCategory.AutoColor, ProjectorCommand.HSGHueGreen, typeof(int), "Green Hue", 0, 200, 100, ParameterFlags.CanRead | ParameterFlags.CanWrite);
            parameters[ProjectorCommand.HSGHueBlue] = new ParameterInfo(CommandCategory.AutoColor, ProjectorCommand.HSGHueBlue, typeof(int), "Blue Hue", 0, 200, 100, ParameterFlags.CanRead | ParameterFlags.CanWrite);
            parameters[ProjectorCommand.HSGHueCyan] = new ParameterInfo(CommandCategory.AutoColor, ProjectorCommand.HSGHueCyan, typeof(int), "Cyan Hue", 0, 200, 100, ParameterFlags.CanRead | ParameterFlags.CanWrite);
            parameters[ProjectorCommand.HSGHueMagenta] = new ParameterInfo(CommandCategory.AutoColor, ProjectorCommand.HSGHueMagenta, typeof(int), "Magenta Hue", 0, 200, 100, ParameterFlags.CanRead | ParameterFlags.CanWrite);
            parameters[ProjectorCommand.HSGHueYellow] = new ParameterInfo(CommandCategory.AutoColor, ProjectorCommand.HSGHueYellow, typeof(int), "Yellow Hue", 0, 200, 100, ParameterFlags.CanRead | ParameterFlags.CanWrite);
            parameters[ProjectorCommand.HSGSaturationRed] = new ParameterInfo(CommandCategory.AutoColor, ProjectorCommand.HSGSaturationRed, typeof(int), "Red Saturation", 0, 200, 100, ParameterFlags.CanRead | ParameterFlags.CanWrite);
            parameters[ProjectorCommand.HSGSaturationGreen] = new ParameterInfo(CommandCategory.AutoColor, ProjectorCommand.HSGSaturationGreen, typeof(int), "Green Saturation", 0, 200, 100, ParameterFlags.CanRead | ParameterFlags.CanWrite);
            parameters[ProjectorCommand.HSGSaturationBlue] = new ParameterInfo(CommandCategory.AutoColor, ProjectorCommand.HSGSaturationBlue, typeof(int), "Blue Saturation", 0, 200, 100, ParameterFlags.CanRead | ParameterFlags.CanWrite);
            parameters[ProjectorCommand.HSGSaturationCyan] = new ParameterInfo(CommandCategory.AutoColor, ProjectorCommand.HSGSaturationCyan, typeof(int), "Cyan Saturation", 0, 200, 100, ParameterFlags.CanRead | ParameterFlags.CanWrite);
            parameters[ProjectorCommand.HSGSaturationMagenta] = new ParameterInfo(CommandCategory.AutoColor, ProjectorCommand.HSGSaturationMagenta, typeof(int), "Magenta Saturation", 0, 200, 100, ParameterFlags.CanRead | ParameterFlags.CanWrite);
            parameters[ProjectorCommand.HSGSaturationYellow] = new ParameterInfo(CommandCategory.AutoColor, ProjectorCommand.HSGSaturationYellow, typeof(int), "Yellow Saturation", 0, 200, 100, ParameterFlags.CanRead | ParameterFlags.CanWrite);
            parameters[ProjectorCommand.HSGGainRed] = new ParameterInfo(CommandCategory.AutoColor, ProjectorCommand.HSGGainRed, typeof(int), "Red Gain", 0, 200, 100, ParameterFlags.CanRead | ParameterFlags.CanWrite);
            parameters[ProjectorCommand.HSGGainGreen] = new ParameterInfo(CommandCategory.AutoColor, ProjectorCommand.HSGGainGreen, typeof(int), "Green Gain", 0, 200, 100, ParameterFlags.CanRead | ParameterFlags.CanWrite);
            parameters[ProjectorCommand.HSGGainBlue] = new ParameterInfo(CommandCategory.AutoColor, ProjectorCommand.HSGGainBlue, typeof(int), "Blue Gain", 0, 200, 100, ParameterFlags.CanRead | ParameterFlags.CanWrite);
            parameters[ProjectorCommand.HSGGainCyan] = new ParameterInfo(CommandCategory.AutoColor, ProjectorCommand.HSGGainCyan, typeof(int), "Cyan Gain", 0, 200, 100, ParameterFlags.CanRead | ParameterFlags.CanWrite);
            parameters[ProjectorCommand.HSGGainMagenta] = new ParameterInfo(CommandCategory.AutoColor, ProjectorCommand.HSGGainMagenta, typeof(int), "Magenta Gain", 0, 200, 100, ParameterFlags.CanRead | ParameterFlags.CanWrite);
            parameters[ProjectorCommand.HSGGainYellow] = new ParameterInfo(CommandCategory.AutoColor, ProjectorCommand.HSGGainYellow, typeof(int), "Yellow Gain", 0, 200, 100, ParameterFlags.CanRead | ParameterFlags.CanWrite);
            // White balance exists for red, green and blue only; the table has no cyan, magenta or
            // yellow counterpart.
            parameters[ProjectorCommand.HSGWhiteBalanceRed] = new ParameterInfo(CommandCategory.AutoColor, ProjectorCommand.HSGWhiteBalanceRed, typeof(int), "White Balance Red", 0, 200, 100, ParameterFlags.CanRead | ParameterFlags.CanWrite);
            parameters[ProjectorCommand.HSGWhiteBalanceGreen] = new ParameterInfo(CommandCategory.AutoColor, ProjectorCommand.HSGWhiteBalanceGreen, typeof(int), "White Balance Green", 0, 200, 100, ParameterFlags.CanRead | ParameterFlags.CanWrite);
            parameters[ProjectorCommand.HSGWhiteBalanceBlue] = new ParameterInfo(CommandCategory.AutoColor, ProjectorCommand.HSGWhiteBalanceBlue, typeof(int), "White Balance Blue", 0, 200, 100, ParameterFlags.CanRead | ParameterFlags.CanWrite);
            



            // The six ColorCal entries (gain and lift per primary) use 0, 200, 100. RedGain here
            // and HSGGainRed in AutoColor are separate commands with nearly identical labels ("Red
            // gain" versus "Red Gain"), so search by command when tracing one of them.
            parameters[ProjectorCommand.RedGain] = new ParameterInfo(CommandCategory.ColorCal, ProjectorCommand.RedGain, typeof(int), "Red gain", 0, 200, 100, ParameterFlags.CanRead | ParameterFlags.CanWrite);
			parameters[ProjectorCommand.GreenGain] = new ParameterInfo(CommandCategory.ColorCal, ProjectorCommand.GreenGain, typeof(int), "Green gain", 0, 200, 100, ParameterFlags.CanRead | ParameterFlags.CanWrite);
			parameters[ProjectorCommand.BlueGain] = new ParameterInfo(CommandCategory.ColorCal, ProjectorCommand.BlueGain, typeof(int), "Blue gain", 0, 200, 100, ParameterFlags.CanRead | ParameterFlags.CanWrite);
			parameters[ProjectorCommand.RedLift] = new ParameterInfo(CommandCategory.ColorCal, ProjectorCommand.RedLift, typeof(int), "Red lift", 0, 200, 100, ParameterFlags.CanRead | ParameterFlags.CanWrite);
			parameters[ProjectorCommand.GreenLift] = new ParameterInfo(CommandCategory.ColorCal, ProjectorCommand.GreenLift, typeof(int), "Green lift", 0, 200, 100, ParameterFlags.CanRead | ParameterFlags.CanWrite);
			parameters[ProjectorCommand.BlueLift] = new ParameterInfo(CommandCategory.ColorCal, ProjectorCommand.BlueLift, typeof(int), "Blue lift", 0, 200, 100, ParameterFlags.CanRead | ParameterFlags.CanWrite);
			// Brightness and Contrast sit right after the ColorCal lines but are filed under
			// Picture, so a ColorCal query does not return them.
			parameters[ProjectorCommand.Brightness] = new ParameterInfo(CommandCategory.Picture, ProjectorCommand.Brightness, typeof(int), "Brightness", 0, 200, 100, ParameterFlags.CanRead | ParameterFlags.CanWrite);
            parameters[ProjectorCommand.Contrast] = new ParameterInfo(CommandCategory.Picture, ProjectorCommand.Contrast, typeof(int), "Contrast", 0, 200, 100, ParameterFlags.CanRead | ParameterFlags.CanWrite);
			// Gamma uses its own type and carries Command, unlike the Brightness, Contrast, Hue
			// and Saturation sliders around it, which have read and write only.
			parameters[ProjectorCommand.Gamma] = new ParameterInfo(CommandCategory.Picture, ProjectorCommand.Gamma, typeof(Gamma), "Gamma", ParameterFlags.CanRead | ParameterFlags.CanWrite | ParameterFlags.Command);
			parameters[ProjectorCommand.Hue] = new ParameterInfo(CommandCategory.Picture, ProjectorCommand.Hue, typeof(int), "Hue", 0, 200, 100, ParameterFlags.CanRead | ParameterFlags.CanWrite);
			parameters[ProjectorCommand.Saturation] = new ParameterInfo(CommandCategory.Picture, ProjectorCommand.Saturation, typeof(int), "Saturation", 0, 200, 100, ParameterFlags.CanRead | ParameterFlags.CanWrite);
            // Freeze is a bool Picture entry that carries Command.
            parameters[ProjectorCommand.Freeze] = new ParameterInfo(CommandCategory.Picture, ProjectorCommand.Freeze, typeof(bool), "Freeze", ParameterFlags.CanRead | ParameterFlags.CanWrite | ParameterFlags.Command);

            // PictureMode and DynamicBlack also carry Command, while LightOffTimer has read and
            // write only. A Picture query with Command set returns Gamma, Freeze, PictureMode and
            // DynamicBlack.
            parameters[ProjectorCommand.PictureMode] = new ParameterInfo(CommandCategory.Picture, ProjectorCommand.PictureMode, typeof(PicMode), "Picture mode", ParameterFlags.CanRead | ParameterFlags.CanWrite | ParameterFlags.Command);
			parameters[ProjectorCommand.DynamicBlack] = new ParameterInfo(CommandCategory.Picture, ProjectorCommand.DynamicBlack, typeof(bool), "Dynamic black", ParameterFlags.CanRead | ParameterFlags.CanWrite | ParameterFlags.Command);
			parameters[ProjectorCommand.LightOffTimer] = new ParameterInfo(CommandCategory.Picture, ProjectorCommand.LightOffTimer, typeof(LightOffTimer), "Light Off Timer", ParameterFlags.CanRead | ParameterFlags.CanWrite);

            //laser
            parameters[ProjectorCommand.LaserMode] = new ParameterInfo(CommandCategory.Laser, ProjectorCommand.LaserMode, typeof(LaserMode), "Laser mode", ParameterFlags.CanRead | ParameterFlags.CanWrite | ParameterFlags.Command);
            // LaserPower is the only entry whose first number is above zero. Its triple is 30,
            // 100, 100, so the second and third numbers are equal. It is read, write and Command.
            parameters[ProjectorCommand.LaserPower] = new ParameterInfo(CommandCategory.Laser, ProjectorCommand.LaserPower, typeof(int), "Laser power", 30, 100, 100, ParameterFlags.CanRead | ParameterFlags.CanWrite | ParameterFlags.Command);
            // LaserHours is an int with no numeric triple and read access only. The sensor and
            // temperature readings further down have the same shape.
            parameters[ProjectorCommand.LaserHours] = new ParameterInfo(CommandCategory.Laser, ProjectorCommand.LaserHours, typeof(int), "Laser Hours", ParameterFlags.CanRead);
            // ConstantBrightness is the second Laser switch with Command; with LaserMode and
            // LaserPower, a Laser query with Command returns three commands, and LaserHours is
            // left out.
            parameters[ProjectorCommand.ConstantBrightness] = new ParameterInfo(CommandCategory.Laser, ProjectorCommand.ConstantBrightness, typeof(bool), "Constant brightness", ParameterFlags.CanRead | ParameterFlags.CanWrite | ParameterFlags.Command);


            // The bounds entries pass -1000, 1000 and then 320 or 200. Those last numbers equal
            // the outer numbers of DigitalPan (-320, 320) and DigitalScan (-200, 200) below.
            // DigitalScan is labelled "Digital Shift" on both its own entry and its bounds entry.
            parameters[ProjectorCommand.DigitalPanBounds] = new ParameterInfo(CommandCategory.Installation, ProjectorCommand.DigitalPanBounds, typeof(int), "Digital Pan Bounds", -1000, 1000, 320, ParameterFlags.CanRead | ParameterFlags.CanWrite);
            parameters[ProjectorCommand.DigitalScanBounds] = new ParameterInfo(CommandCategory.Installation, ProjectorCommand.DigitalScanBounds, typeof(int), "Digital Shift Bounds", -1000, 1000, 200, ParameterFlags.CanRead | ParameterFlags.CanWrite);
            // Overscan uses its own type rather than int, even though its label speaks of a
            // percentage.
            parameters[ProjectorCommand.Overscan] = new ParameterInfo(CommandCategory.Installation, ProjectorCommand.Overscan, typeof(Overscan), "Overscan percentage", ParameterFlags.CanRead | ParameterFlags.CanWrite | ParameterFlags.Command);


			parameters[ProjectorCommand.AspectRatio] = new ParameterInfo(CommandCategory.Installation, ProjectorCommand.AspectRatio, typeof(AspectRatio), "Aspect Ratio", ParameterFlags.CanRead | ParameterFlags.CanWrite | ParameterFlags.Command);
			// DigitalZoom uses 0, 100, 0. Here the third number equals the first, whereas in the
			// 0, 200, 100 sliders it lies at the midpoint.
			parameters[ProjectorCommand.DigitalZoom] = new ParameterInfo(CommandCategory.Installation, ProjectorCommand.DigitalZoom, typeof(int), "Digital Zoom", 0, 100, 0, ParameterFlags.CanRead | ParameterFlags.CanWrite);
			// DigitalPan and DigitalScan are symmetric about zero with a third number of 0. Like
			// DigitalZoom and the two bounds entries, they have read and write but no Command.
			parameters[ProjectorCommand.DigitalPan] = new ParameterInfo(CommandCategory.Installation, ProjectorCommand.DigitalPan, typeof(int), "Digital Pan", -320, 320, 0, ParameterFlags.CanRead | ParameterFlags.CanWrite);
			parameters[ProjectorCommand.DigitalScan] = new ParameterInfo(CommandCategory.Installation, ProjectorCommand.DigitalScan, typeof(int), "Digital Shift", -200, 200, 0, ParameterFlags.CanRead | ParameterFlags.CanWrite);
			// Tracking and VGASyncLevel carry Command; VGAPhase, also in Signal, has read and
			// write only. All three use 0, 200, 100.
			parameters[ProjectorCommand.Tracking] = new ParameterInfo(CommandCategory.Signal, ProjectorCommand.Tracking, typeof(int), "Tracking", 0, 200, 100, ParameterFlags.CanRead | ParameterFlags.CanWrite | ParameterFlags.Command);
			parameters[ProjectorCommand.VGASyncLevel] = new ParameterInfo(CommandCategory.Signal, ProjectorCommand.VGASyncLevel, typeof(int), "Sync Level", 0, 200, 100, ParameterFlags.CanRead | ParameterFlags.CanWrite | ParameterFlags.Command);
			parameters[ProjectorCommand.VGAPhase] = new ParameterInfo(CommandCategory.Signal, ProjectorCommand.VGAPhase, typeof(int), "VGA Phase", 0, 200, 100, ParameterFlags.CanRead | ParameterFlags.CanWrite);
			// VPosition and HPosition are the only entries given Write7SegmentRequest. Among the
			// entries with explicit flags, GetParameters(ParameterFlags.Write7SegmentRequest)
			// returns just these two.
			parameters[ProjectorCommand.VPosition] = new ParameterInfo(CommandCategory.Format, ProjectorCommand.VPosition, typeof(int), "V-Position", 0, 200, 100, ParameterFlags.CanRead | ParameterFlags.CanWrite | ParameterFlags.Write7SegmentRequest);
			parameters[ProjectorCommand.HPosition] = new ParameterInfo(CommandCategory.Format, ProjectorCommand.HPosition, typeof(int), "H-Position", 0, 200, 100, ParameterFlags.CanRead | ParameterFlags.CanWrite | ParameterFlags.Write7SegmentRequest);
			
			// WarpCustomMode uses the WarpCustomMode2 type and ActiveWarp uses WarpMode. Every
			// Warp entry in this group carries Command, so a Warp query adds no filtering when
			// Command is requested.
			parameters[ProjectorCommand.WarpCustomMode] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.WarpCustomMode, typeof(WarpCustomMode2), "Warp custom", ParameterFlags.CanRead | ParameterFlags.CanWrite | ParameterFlags.Command);
			parameters[ProjectorCommand.ActiveWarp] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.ActiveWarp, typeof(WarpMode), "Warp mode", ParameterFlags.CanRead | ParameterFlags.CanWrite | ParameterFlags.Command);
			// The keystone numbers differ by axis: horizontal uses -600, 600 and vertical uses
			// -400, 400, both with 0 as the third number.
			parameters[ProjectorCommand.HKeyStone] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.HKeyStone, typeof(int), "H-Keystone", -600, 600, 0, ParameterFlags.CanRead | ParameterFlags.CanWrite | ParameterFlags.Command);
			parameters[ProjectorCommand.VKeyStone] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.VKeyStone, typeof(int), "V-Keystone", -400, 400, 0, ParameterFlags.CanRead | ParameterFlags.CanWrite | ParameterFlags.Command);
			// Rotation uses -100, 100, 0, the smallest of the symmetric Warp spans.
			parameters[ProjectorCommand.Rotation] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Rotation, typeof(int), "Rotation angle", -100, 100, 0, ParameterFlags.CanRead | ParameterFlags.CanWrite | ParameterFlags.Command);
			// The pin-barrel entries are the only Warp entries not centred on zero. Their first
			// two numbers are -150 and 300, so the positive side is twice the negative one, and
			// the third number is 0.
			parameters[ProjectorCommand.HPinBarrel] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.HPinBarrel, typeof(int), "Horizontal pin barrel", -150, 300, 0, ParameterFlags.CanRead | ParameterFlags.CanWrite | ParameterFlags.Command);
			parameters[ProjectorCommand.VPinBarrel] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.VPinBarrel, typeof(int), "Vertical pin barrel", -150, 300, 0, ParameterFlags.CanRead | ParameterFlags.CanWrite | ParameterFlags.Command);
			// The eight Corner4 entries give an X and a Y for each corner. Every X entry uses
			// -192, 192 and every Y entry uses -120, 120, all with a third number of 0.
			parameters[ProjectorCommand.Corner4ULX] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4ULX, typeof(int), "Up-Left X", -192, 192, 0, ParameterFlags.CanRead | ParameterFlags.CanWrite | ParameterFlags.Command);
			parameters[ProjectorCommand.Corner4ULY] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4ULY, typeof(int), "Up-Left Y", -120, 120, 0, ParameterFlags.CanRead | ParameterFlags.CanWrite | ParameterFlags.Command);
			parameters[ProjectorCommand.Corner4URX] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4URX, typeof(int), "Up-Right X", -192, 192, 0, ParameterFlags.CanRead | ParameterFlags.CanWrite | ParameterFlags.Command);
			parameters[ProjectorCommand.Corner4URY] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4URY, typeof(int), "Up-Right Y", -120, 120, 0, ParameterFlags.CanRead | ParameterFlags.CanWrite | ParameterFlags.Command);
			parameters[ProjectorCommand.Corner4LLX] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LLX, typeof(int), "Lower-Left X", -192, 192, 0, ParameterFlags.CanRead | ParameterFlags.CanWrite | ParameterFlags.Command);
			parameters[ProjectorCommand.Corner4LLY] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LLY, typeof(int), "Lower-Left Y", -120, 120, 0, ParameterFlags.CanRead | ParameterFlags.CanWrite | ParameterFlags.Command);
			parameters[ProjectorCommand.Corner4LRX] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LRX, typeof(int), "Lower-Right X", -192, 192, 0, ParameterFlags.CanRead | ParameterFlags.CanWrite | ParameterFlags.Command);
			parameters[ProjectorCommand.Corner4LRY] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LRY, typeof(int), "Lower-Right Y", -120, 120, 0, ParameterFlags.CanRead | ParameterFlags.CanWrite | ParameterFlags.Command);
			// All four arc edges share -150, 150, 0 and carry Command.
			parameters[ProjectorCommand.ArcTop] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.ArcTop, typeof(int), "Arc Top", -150, 150, 0, ParameterFlags.CanRead | ParameterFlags.CanWrite | ParameterFlags.Command);
			parameters[ProjectorCommand.ArcBottom] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.ArcBottom, typeof(int), "Arc Bottom", -150, 150, 0, ParameterFlags.CanRead | ParameterFlags.CanWrite | ParameterFlags.Command);
			parameters[ProjectorCommand.ArcLeft] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.ArcLeft, typeof(int), "Arc Left", -150, 150, 0, ParameterFlags.CanRead | ParameterFlags.CanWrite | ParameterFlags.Command);
			parameters[ProjectorCommand.ArcRight] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.ArcRight, typeof(int), "Arc Right", -150, 150, 0, ParameterFlags.CanRead | ParameterFlags.CanWrite | ParameterFlags.Command);

			// Format3D, DarkTime3D, Dominance3D, SyncOffset3D, SyncRef and DLP3DLink are hidden on
			// projectors without 3D support by the Is3DParameter check.
			parameters[ProjectorCommand.Format3D] = new ParameterInfo(CommandCategory.S3D, ProjectorCommand.Format3D, typeof(Format3D), "3D format", ParameterFlags.CanRead | ParameterFlags.CanWrite);
			// DarkTime3D and SynchOffset3D are the two S3D entries with Command; Format3D,
			// Dominance3D, SyncRef and DLPlink3D have read and write only. SynchOffset3D is the
			// only S3D entry with a numeric triple (0, 200, 100), and its command name is spelled
			// SynchOffset3D.
			parameters[ProjectorCommand.DarkTime3D] = new ParameterInfo(CommandCategory.S3D, ProjectorCommand.DarkTime3D, typeof(DarkTime3D), "3D Dark time", ParameterFlags.CanRead | ParameterFlags.CanWrite | ParameterFlags.Command);
			parameters[ProjectorCommand.Dominance3D] = new ParameterInfo(CommandCategory.S3D, ProjectorCommand.Dominance3D, typeof(Dominance3D), "3D Dominance", ParameterFlags.CanRead | ParameterFlags.CanWrite);
			parameters[ProjectorCommand.SynchOffset3D] = new ParameterInfo(CommandCategory.S3D, ProjectorCommand.SynchOffset3D, typeof(int), "3D sync offset", 0, 200, 100, ParameterFlags.CanRead | ParameterFlags.CanWrite | ParameterFlags.Command);
			parameters[ProjectorCommand.SyncRef] = new ParameterInfo(CommandCategory.S3D, ProjectorCommand.SyncRef, typeof(SyncRef3D), "3D Sync ref", ParameterFlags.CanRead | ParameterFlags.CanWrite);
			parameters[ProjectorCommand.DLPlink3D] = new ParameterInfo(CommandCategory.S3D, ProjectorCommand.DLPlink3D, typeof(bool), "3D DLP link", ParameterFlags.CanRead | ParameterFlags.CanWrite);
			// EdgeBlendStatus and EdgeBlendAlignPattern are bool switches. Every BlankingEB entry
			// carries Command.
			parameters[ProjectorCommand.EdgeBlendStatus] = new ParameterInfo(CommandCategory.BlankingEB, ProjectorCommand.EdgeBlendStatus, typeof(bool), "EB Enabled", ParameterFlags.CanRead | ParameterFlags.CanWrite | ParameterFlags.Command);
			parameters[ProjectorCommand.EdgeBlendAlignPattern] = new ParameterInfo(CommandCategory.BlankingEB, ProjectorCommand.EdgeBlendAlignPattern, typeof(bool), "EB Pattern", ParameterFlags.CanRead | ParameterFlags.CanWrite | ParameterFlags.Command);
			// The four Start entries use 0, 500, 0. Their labels ("Top blanking", "Bottom
			// blanking" and so on) are shared with the EdgeBlendTop, Bottom, Left and Right
			// entries further down, so a label does not identify which command a row belongs to.
			parameters[ProjectorCommand.EdgeBlendTopStart] = new ParameterInfo(CommandCategory.BlankingEB, ProjectorCommand.EdgeBlendTopStart, typeof(int), "Top blanking", 0, 500, 0, ParameterFlags.CanRead | ParameterFlags.CanWrite | ParameterFlags.Command);
			parameters[ProjectorCommand.EdgeBlendBottomStart] = new ParameterInfo(CommandCategory.BlankingEB, ProjectorCommand.EdgeBlendBottomStart, typeof(int), "Bottom blanking", 0, 500, 0, ParameterFlags.CanRead | ParameterFlags.CanWrite | ParameterFlags.Command);
			parameters[ProjectorCommand.EdgeBlendLeftStart] = new ParameterInfo(CommandCategory.BlankingEB, ProjectorCommand.EdgeBlendLeftStart, typeof(int), "Left blanking", 0, 500, 0, ParameterFlags.CanRead | ParameterFlags.CanWrite | ParameterFlags.Command);
			parameters[ProjectorCommand.EdgeBlendRightStart] = new ParameterInfo(CommandCategory.BlankingEB, ProjectorCommand.EdgeBlendRightStart, typeof(int), "Right blanking", 0, 500, 0, ParameterFlags.CanRead | ParameterFlags.CanWrite | ParameterFlags.Command);
			// The four BLU side entries use 0, 32, 0.
			parameters[ProjectorCommand.EdgeBlendBLUTop] = new ParameterInfo(CommandCategory.BlankingEB, ProjectorCommand.EdgeBlendBLUTop, typeof(int), "BLU Top", 0, 32, 0, ParameterFlags.CanRead | ParameterFlags.CanWrite | ParameterFlags.Command);
			parameters[ProjectorCommand.EdgeBlendBLUBottom] = new ParameterInfo(CommandCategory.BlankingEB, ProjectorCommand.EdgeBlendBLUBottom, typeof(int), "BLU Bottom", 0, 32, 0, ParameterFlags.CanRead | ParameterFlags.CanWrite | ParameterFlags.Command);
			parameters[ProjectorCommand.EdgeBlendBLULeft] = new ParameterInfo(CommandCategory.BlankingEB, ProjectorCommand.EdgeBlendBLULeft, typeof(int), "BLU Left", 0, 32, 0, ParameterFlags.CanRead | ParameterFlags.CanWrite | ParameterFlags.Command);
			parameters[ProjectorCommand.EdgeBlendBLURight] = new ParameterInfo(CommandCategory.BlankingEB, ProjectorCommand.EdgeBlendBLURight, typeof(int), "BLU Right", 0, 32, 0, ParameterFlags.CanRead | ParameterFlags.CanWrite | ParameterFlags.Command);
			// The red, green, blue and all-channel entries use 0, 255, 0. That span fits exactly
			// in one unsigned byte.
			parameters[ProjectorCommand.EdgeBlendBLURed] = new ParameterInfo(CommandCategory.BlankingEB, ProjectorCommand.EdgeBlendBLURed, typeof(int), "EB Red", 0, 255, 0, ParameterFlags.CanRead | ParameterFlags.CanWrite | ParameterFlags.Command);
			parameters[ProjectorCommand.EdgeBlendBLUGreen] = new ParameterInfo(CommandCategory.BlankingEB, ProjectorCommand.EdgeBlendBLUGreen, typeof(int), "EB Green", 0, 255, 0, ParameterFlags.CanRead | ParameterFlags.CanWrite | ParameterFlags.Command);
			parameters[ProjectorCommand.EdgeBlendBLUBlue] = new ParameterInfo(CommandCategory.BlankingEB, ProjectorCommand.EdgeBlendBLUBlue, typeof(int), "EB Blue", 0, 255, 0, ParameterFlags.CanRead | ParameterFlags.CanWrite | ParameterFlags.Command);
			parameters[ProjectorCommand.EdgeBlendBLUAll] = new ParameterInfo(CommandCategory.BlankingEB, ProjectorCommand.EdgeBlendBLUAll, typeof(int), "EB All", 0, 255, 0, ParameterFlags.CanRead | ParameterFlags.CanWrite | ParameterFlags.Command);
			// EdgeBlendTop and EdgeBlendBottom go up to 390, while EdgeBlendLeft and
			// EdgeBlendRight below go up to 710. All four start at 0 with a third number of 0.
			parameters[ProjectorCommand.EdgeBlendTop] = new ParameterInfo(CommandCategory.BlankingEB, ProjectorCommand.EdgeBlendTop, typeof(int), "Top blanking", 0, 390, 0, ParameterFlags.CanRead | ParameterFlags.CanWrite | ParameterFlags.Command);
			parameters[ProjectorCommand.EdgeBlendBottom] = new ParameterInfo(CommandCategory.BlankingEB, ProjectorCommand.EdgeBlendBottom, typeof(int), "Bottom blanking", 0, 390, 0, ParameterFlags.CanRead | ParameterFlags.CanWrite | ParameterFlags.Command);
			parameters[ProjectorCommand.EdgeBlendLeft] = new ParameterInfo(CommandCategory.BlankingEB, ProjectorCommand.EdgeBlendLeft, typeof(int), "Left blanking", 0, 710, 0, ParameterFlags.CanRead | ParameterFlags.CanWrite | ParameterFlags.Command);
			parameters[ProjectorCommand.EdgeBlendRight] = new ParameterInfo(CommandCategory.BlankingEB, ProjectorCommand.EdgeBlendRight, typeof(int), "Right blanking", 0, 710, 0, ParameterFlags.CanRead | ParameterFlags.CanWrite | ParameterFlags.Command);

			// Sharpness uses 0, 15, 10, so its third number is neither an end nor the midpoint.
			parameters[ProjectorCommand.Sharpness] = new ParameterInfo(CommandCategory.PictureAdvanced, ProjectorCommand.Sharpness, typeof(int), "Sharpness", 0, 15, 10, ParameterFlags.CanRead | ParameterFlags.CanWrite);
			// NoiseReduction and its four sub-kinds all use 0, 3, 0, but only NoiseReduction
			// carries Command. A PictureAdvanced query with Command therefore returns just this
			// one command.
			parameters[ProjectorCommand.NoiseReduction] = new ParameterInfo(CommandCategory.PictureAdvanced, ProjectorCommand.NoiseReduction, typeof(int), "Noise Reduction", 0, 3, 0, ParameterFlags.CanRead | ParameterFlags.CanWrite | ParameterFlags.Command);
			parameters[ProjectorCommand.TemporalNoiseReduction] = new ParameterInfo(CommandCategory.PictureAdvanced, ProjectorCommand.TemporalNoiseReduction, typeof(int), "Temporal", 0, 3, 0, ParameterFlags.CanRead | ParameterFlags.CanWrite);
			parameters[ProjectorCommand.BlockNoiseReduction] = new ParameterInfo(CommandCategory.PictureAdvanced, ProjectorCommand.BlockNoiseReduction, typeof(int), "Block", 0, 3, 0, ParameterFlags.CanRead | ParameterFlags.CanWrite);
			parameters[ProjectorCommand.MosquitoNoiseReduction] = new ParameterInfo(CommandCategory.PictureAdvanced, ProjectorCommand.MosquitoNoiseReduction, typeof(int), "Mosquito", 0, 3, 0, ParameterFlags.CanRead | ParameterFlags.CanWrite);
			parameters[ProjectorCommand.HorizontalNoiseReduction] = new ParameterInfo(CommandCategory.PictureAdvanced, ProjectorCommand.HorizontalNoiseReduction, typeof(int), "Horizontal", 0, 3, 0, ParameterFlags.CanRead | ParameterFlags.CanWrite);

			// These LensMasking entries are separate commands from the BlankingEB ones, though
			// their labels differ only in the capital B. Top and bottom go up to 360, and left and
			// right go up to 534.
			parameters[ProjectorCommand.BlankingTop] = new ParameterInfo(CommandCategory.LensMasking, ProjectorCommand.BlankingTop, typeof(int), "Top Blanking", 0, 360, 0, ParameterFlags.CanRead | ParameterFlags.CanWrite | ParameterFlags.Command);
			parameters[ProjectorCommand.BlankingBottom] = new ParameterInfo(CommandCategory.LensMasking, ProjectorCommand.BlankingBottom, typeof(int), "Bottom Blanking", 0, 360, 0, ParameterFlags.CanRead | ParameterFlags.CanWrite | ParameterFlags.Command);
			parameters[ProjectorCommand.BlankingLeft] = new ParameterInfo(CommandCategory.LensMasking, ProjectorCommand.BlankingLeft, typeof(int), "Left Blanking", 0, 534, 0, ParameterFlags.CanRead | ParameterFlags.CanWrite | ParameterFlags.Command);
			parameters[ProjectorCommand.BlankingRight] = new ParameterInfo(CommandCategory.LensMasking, ProjectorCommand.BlankingRight, typeof(int), "Right Blanking", 0, 534, 0, ParameterFlags.CanRead | ParameterFlags.CanWrite | ParameterFlags.Command);


			// Every Setup entry carries Command except ScreenSetting.
			parameters[ProjectorCommand.Orientation] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.Orientation, typeof(Orientation), "Orientation", ParameterFlags.CanRead | ParameterFlags.CanWrite | ParameterFlags.Command);
			parameters[ProjectorCommand.StartupLogo] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.StartupLogo, typeof(StartupLogo), "Startup Logo", ParameterFlags.CanRead | ParameterFlags.CanWrite | ParameterFlags.Command);
            parameters[ProjectorCommand.BlankScreen] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.BlankScreen, typeof(BlankScreen), "Blank Screen", ParameterFlags.CanRead | ParameterFlags.CanWrite | ParameterFlags.Command);
            parameters[ProjectorCommand.StandbyMode] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.StandbyMode, typeof(StandbyModeEV), "Standby mode", ParameterFlags.CanRead | ParameterFlags.CanWrite | ParameterFlags.Command);
            parameters[ProjectorCommand.Latency] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.Latency, typeof(ImageLatency), "Image latency", ParameterFlags.CanRead | ParameterFlags.CanWrite | ParameterFlags.Command);
            // Trigger1 and Trigger2 share the Trigger type and differ only in command and label.
            parameters[ProjectorCommand.Trigger1] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.Trigger1, typeof(Trigger), "Trigger 1", ParameterFlags.CanRead | ParameterFlags.CanWrite | ParameterFlags.Command);
			parameters[ProjectorCommand.Trigger2] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.Trigger2, typeof(Trigger), "Trigger 2", ParameterFlags.CanRead | ParameterFlags.CanWrite | ParameterFlags.Command);
			parameters[ProjectorCommand.AutoSource] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.AutoSource, typeof(bool), "Auto Source", ParameterFlags.CanRead | ParameterFlags.CanWrite | ParameterFlags.Command);
			parameters[ProjectorCommand.ScreenSetting] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.ScreenSetting, typeof(ScreenSetting), "Screen setting", ParameterFlags.CanRead | ParameterFlags.CanWrite);
			// The HighAltitude label has a double space between its words, so compare labels
			// exactly as written.
			parameters[ProjectorCommand.HighAltitude] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.HighAltitude, typeof(Altitude), "High  Altitude", ParameterFlags.CanRead | ParameterFlags.CanWrite | ParameterFlags.Command);
            parameters[ProjectorCommand.PicMuteConfig] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.PicMuteConfig, typeof(PicMuteConfig), "Pic mute config", ParameterFlags.CanRead | ParameterFlags.CanWrite | ParameterFlags.Command);
            

			// None of the OSD entries carries Command.
			parameters[ProjectorCommand.OSDLanguage] = new ParameterInfo(CommandCategory.OSD, ProjectorCommand.OSDLanguage, typeof(OSDLanguage), "OSD Language", ParameterFlags.CanRead | ParameterFlags.CanWrite);
			parameters[ProjectorCommand.OSDMenuPos] = new ParameterInfo(CommandCategory.OSD, ProjectorCommand.OSDMenuPos, typeof(OSDMenuPosition), "OSD Menu Position", ParameterFlags.CanRead | ParameterFlags.CanWrite);
			parameters[ProjectorCommand.OSDTransparency] = new ParameterInfo(CommandCategory.OSD, ProjectorCommand.OSDTransparency, typeof(OSDTransparency), "OSD Transparency", ParameterFlags.CanRead | ParameterFlags.CanWrite);
			parameters[ProjectorCommand.OSDTimer] = new ParameterInfo(CommandCategory.OSD, ProjectorCommand.OSDTimer, typeof(OSDTimer), "OSD Timer", ParameterFlags.CanRead | ParameterFlags.CanWrite);
			// OSDMessageBox is typed bool yet passes the triple 0, 1, 1. DHCP and IREnable below
			// follow the same pattern with 0, 1, 0 and 0, 1, 1.
			parameters[ProjectorCommand.OSDMessageBox] = new ParameterInfo(CommandCategory.OSD, ProjectorCommand.OSDMessageBox, typeof(bool), "OSD Messages", 0, 1, 1, ParameterFlags.CanRead | ParameterFlags.CanWrite);

            // RecallPreset and SavePreset share the MemoryPreset type. SavePreset is the only
            // entry here given CanWrite without CanRead, so any flag query that includes CanRead
            // omits it.
            parameters[ProjectorCommand.RecallPreset] = new ParameterInfo(CommandCategory.MemoryPreset, ProjectorCommand.RecallPreset, typeof(MemoryPreset), "Recall Preset", ParameterFlags.CanRead | ParameterFlags.CanWrite);
			parameters[ProjectorCommand.SavePreset] = new ParameterInfo(CommandCategory.MemoryPreset, ProjectorCommand.SavePreset, typeof(MemoryPreset), "Save Preset", ParameterFlags.CanWrite);
			// In the Network group, NetworkMode, DHCP and LanAmxControl carry Command, while the
			// IP, subnet, gateway, DNS and MAC fields have read and write only.
			parameters[ProjectorCommand.NetworkMode] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.NetworkMode, typeof(NetworkMode), "Net Mode", ParameterFlags.CanRead | ParameterFlags.CanWrite | ParameterFlags.Command);
			parameters[ProjectorCommand.DHCP] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.DHCP, typeof(bool), "DHCP", 0, 1, 0, ParameterFlags.CanRead | ParameterFlags.CanWrite | ParameterFlags.Command);
			// The address fields are plain strings with no numeric triple; nothing in this table
			// constrains their format.
			parameters[ProjectorCommand.LanIP] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanIP, typeof(string), "Net IP", ParameterFlags.CanRead | ParameterFlags.CanWrite);
			parameters[ProjectorCommand.LanSubnet] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanSubnet, typeof(string), "Net Subnet", ParameterFlags.CanRead | ParameterFlags.CanWrite);
			parameters[ProjectorCommand.LanGateway] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanGateway, typeof(string), "Net Gateway", ParameterFlags.CanRead | ParameterFlags.CanWrite);
			parameters[ProjectorCommand.LanDNS] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanDNS, typeof(string), "Net DNS", ParameterFlags.CanRead | ParameterFlags.CanWrite);
			parameters[ProjectorCommand.LanAmxControl] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanAmxControl, typeof(bool), "AMX Control", ParameterFlags.CanRead | ParameterFlags.CanWrite | ParameterFlags.Command);
            parameters[ProjectorCommand.LanMac] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanMac, typeof(string), "Net MAC", ParameterFlags.CanRead | ParameterFlags.CanWrite);

			// Shutter and Power make up the Status category. Both are bools with read, write and
			// Command.
			parameters[ProjectorCommand.Shutter] = new ParameterInfo(CommandCategory.Status, ProjectorCommand.Shutter, typeof(bool), "Shutter state", ParameterFlags.CanRead | ParameterFlags.CanWrite | ParameterFlags.Command);
            parameters[ProjectorCommand.Power] = new ParameterInfo(CommandCategory.Status, ProjectorCommand.Power, typeof(bool), "Power status", ParameterFlags.CanRead | ParameterFlags.CanWrite | ParameterFlags.Command);
			// Every Misc entry is a read-only string. That includes TotalHours, which is a string
			// here while LaserHours is an int.
			parameters[ProjectorCommand.SwVersion] = new ParameterInfo(CommandCategory.Misc, ProjectorCommand.SwVersion, typeof(string), "S/W version", ParameterFlags.CanRead);
			parameters[ProjectorCommand.SerialNumber] = new ParameterInfo(CommandCategory.Misc, ProjectorCommand.SerialNumber, typeof(string), "Serial number", ParameterFlags.CanRead);
			parameters[ProjectorCommand.ModelName] = new ParameterInfo(CommandCategory.Misc, ProjectorCommand.ModelName, typeof(string), "Model name", ParameterFlags.CanRead);
			parameters[ProjectorCommand.ActiveSource] = new ParameterInfo(CommandCategory.Misc, ProjectorCommand.ActiveSource, typeof(string), "Active Source", ParameterFlags.CanRead);
			parameters[ProjectorCommand.Signal] = new ParameterInfo(CommandCategory.Misc, ProjectorCommand.Signal, typeof(string), "Signal", ParameterFlags.CanRead);
			parameters[ProjectorCommand.HRefresh] = new ParameterInfo(CommandCategory.Misc, ProjectorCommand.HRefresh, typeof(string), "H-Refresh", ParameterFlags.CanRead);
			parameters[ProjectorCommand.VRefresh] = new ParameterInfo(CommandCategory.Misc, ProjectorCommand.VRefresh, typeof(string), "V-Refresh", ParameterFlags.CanRead);
			parameters[ProjectorCommand.PixelClock] = new ParameterInfo(CommandCategory.Misc, ProjectorCommand.PixelClock, typeof(string), "Pixel Clock", ParameterFlags.CanRead);
			parameters[ProjectorCommand.TotalHours] = new ParameterInfo(CommandCategory.Misc, ProjectorCommand.TotalHours, typeof(string), "Total Hours", ParameterFlags.CanRead);

			// The Sensor entries are all read-only. Voltage, altitude and pressure are strings,
			// the two degree readings are ints, and Tilt and AltitudeInfo use their own types.
			parameters[ProjectorCommand.ACVoltage] = new ParameterInfo(CommandCategory.Sensor, ProjectorCommand.ACVoltage, typeof(string), "AC Voltage", ParameterFlags.CanRead);
			parameters[ProjectorCommand.AtmosphereAltitude] = new ParameterInfo(CommandCategory.Sensor, ProjectorCommand.AtmosphereAltitude, typeof(string), "Altitude", ParameterFlags.CanRead);
			parameters[ProjectorCommand.AtmospherePressure] = new ParameterInfo(CommandCategory.Sensor, ProjectorCommand.AtmospherePressure, typeof(string), "Pressure", ParameterFlags.CanRead);
			parameters[ProjectorCommand.TiltDegree] = new ParameterInfo(CommandCategory.Sensor, ProjectorCommand.TiltDegree, typeof(int), "Tilt Degree", ParameterFlags.CanRead);
			parameters[ProjectorCommand.PortraitDegree] = new ParameterInfo(CommandCategory.Sensor, ProjectorCommand.PortraitDegree, typeof(int), "Portrait Degree", ParameterFlags.CanRead);
			parameters[ProjectorCommand.Tilt] = new ParameterInfo(CommandCategory.Sensor, ProjectorCommand.Tilt, typeof(Tilt), "Tilt", ParameterFlags.CanRead);
            // AltitudeInfo and AtmosphereAltitude both carry the label "Altitude", so a sensor
            // display keyed on labels would show two identical rows.
            parameters[ProjectorCommand.AltitudeInfo] = new ParameterInfo(CommandCategory.Sensor, ProjectorCommand.AltitudeInfo, typeof(AltitudeInfo), "Altitude", ParameterFlags.CanRead);
            // LaserPowerInfo is a read-only int under Sensor. It is distinct from the writable
            // LaserPower under Laser, whose label differs only in the case of "power".
            parameters[ProjectorCommand.LaserPowerInfo] = new ParameterInfo(CommandCategory.Sensor, ProjectorCommand.LaserPowerInfo, typeof(int), "Laser Power", ParameterFlags.CanRead);
            // The category name here is spelled temperature in lower case. Its eleven entries are
            // read-only ints with no numeric triple: five temperature or pump readings and six
            // fan-speed readings.
            parameters[ProjectorCommand.PowerInTemperature] = new ParameterInfo(CommandCategory.temperature, ProjectorCommand.PowerInTemperature, typeof(int), "Power In Temp", ParameterFlags.CanRead);
            parameters[ProjectorCommand.DMDTemp] = new ParameterInfo(CommandCategory.temperature, ProjectorCommand.DMDTemp, typeof(int), "DMD Temp", ParameterFlags.CanRead);
            parameters[ProjectorCommand.LaserBank1Temperature] = new ParameterInfo(CommandCategory.temperature, ProjectorCommand.LaserBank1Temperature, typeof(int), "Laser Bank 1 Temp", ParameterFlags.CanRead);
            parameters[ProjectorCommand.LaserBank2Temperature] = new ParameterInfo(CommandCategory.temperature, ProjectorCommand.LaserBank2Temperature, typeof(int), "Laser Bank 2 Temp", ParameterFlags.CanRead);
            parameters[ProjectorCommand.WaterPumpSpeed] = new ParameterInfo(CommandCategory.temperature, ProjectorCommand.WaterPumpSpeed, typeof(int), "Water Pump Speed", ParameterFlags.CanRead);
            parameters[ProjectorCommand.FanSpeed1_3] = new ParameterInfo(CommandCategory.temperature, ProjectorCommand.FanSpeed1_3, typeof(int), "Fan Speed 1-3", ParameterFlags.CanRead);
            parameters[ProjectorCommand.FanSpeed4_6] = new ParameterInfo(CommandCategory.temperature, ProjectorCommand.FanSpeed4_6, typeof(int), "Fan Speed 4-6", ParameterFlags.CanRead);
            parameters[ProjectorCommand.FanSpeed7_9] = new ParameterInfo(CommandCategory.temperature, ProjectorCommand.FanSpeed7_9, typeof(int), "Fan Speed 7-9", ParameterFlags.CanRead);
            parameters[ProjectorCommand.FanSpeed10_12] = new ParameterInfo(CommandCategory.temperature, ProjectorCommand.FanSpeed10_12, typeof(int), "Fan Speed 10-12", ParameterFlags.CanRead);
            parameters[ProjectorCommand.FanSpeed13_15] = new ParameterInfo(CommandCategory.temperature, ProjectorCommand.FanSpeed13_15, typeof(int), "Fan Speed 13-15", ParameterFlags.CanRead);
            parameters[ProjectorCommand.FanSpeed16_18] = new ParameterInfo(CommandCategory.temperature, ProjectorCommand.FanSpeed16_18, typeof(int), "Fan Speed 16-18", ParameterFlags.CanRead);

			// ErrorStatus uses its own type while ErrorCode is a string. Both are read-only under
			// Report.
			parameters[ProjectorCommand.ErrorStatus] = new ParameterInfo(CommandCategory.Report, ProjectorCommand.ErrorStatus, typeof(ErrorStatus), "Error Status", ParameterFlags.CanRead);
			parameters[ProjectorCommand.ErrorCode] = new ParameterInfo(CommandCategory.Report, ProjectorCommand.ErrorCode, typeof(string), "Error Code", ParameterFlags.CanRead);

            
            // IREnable is a bool with 0, 1, 1. IRCode is an int from 0 to 99 with 0 as the third
            // number, which spans one hundred values.
            parameters[ProjectorCommand.IREnable] = new ParameterInfo(CommandCategory.Remote, ProjectorCommand.IREnable, typeof(bool), "IR Enable", 0, 1, 1, ParameterFlags.CanRead | ParameterFlags.CanWrite | ParameterFlags.Command);
			parameters[ProjectorCommand.IRCode] = new ParameterInfo(CommandCategory.Remote, ProjectorCommand.IRCode, typeof(int), "IR Code", 0, 99, 0, ParameterFlags.CanRead | ParameterFlags.CanWrite | ParameterFlags.Command);
			// The three PIP entries (mode, input and position) all carry read, write and Command.
			parameters[ProjectorCommand.PipMode] = new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipMode, typeof(bool), "PIP Mode", ParameterFlags.CanRead | ParameterFlags.CanWrite | ParameterFlags.Command);
			parameters[ProjectorCommand.PipInput] = new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipInput, typeof(PipInputEV), "PIP Input", ParameterFlags.CanRead | ParameterFlags.CanWrite | ParameterFlags.Command);
			parameters[ProjectorCommand.PipPosition] = new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipPosition, typeof(PipPosition), "PIP Position", ParameterFlags.CanRead | ParameterFlags.CanWrite | ParameterFlags.Command);
			// Scheduling holds three bool switches and eight string fields: an on and an off day
			// and time for each of two schedules. All of them carry Command.
			parameters[ProjectorCommand.AutoPowerOff] = new ParameterInfo(CommandCategory.Scheduling, ProjectorCommand.AutoPowerOff, typeof(bool), "Auto Power Off", ParameterFlags.CanRead | ParameterFlags.CanWrite | ParameterFlags.Command);
			parameters[ProjectorCommand.AutoPowerOn] = new ParameterInfo(CommandCategory.Scheduling, ProjectorCommand.AutoPowerOn, typeof(bool), "Auto Power On", ParameterFlags.CanRead | ParameterFlags.CanWrite | ParameterFlags.Command);
			parameters[ProjectorCommand.PowerSchedule] = new ParameterInfo(CommandCategory.Scheduling, ProjectorCommand.PowerSchedule, typeof(bool), "Schedule Power", ParameterFlags.CanRead | ParameterFlags.CanWrite | ParameterFlags.Command);
			parameters[ProjectorCommand.Schedule1OnDay] = new ParameterInfo(CommandCategory.Scheduling, ProjectorCommand.Schedule1OnDay, typeof(string), "Schedule 1 On Day", ParameterFlags.CanRead | ParameterFlags.CanWrite | ParameterFlags.Command);
			parameters[ProjectorCommand.Schedule1OnTime] = new ParameterInfo(CommandCategory.Scheduling, ProjectorCommand.Schedule1OnTime, typeof(string), "Schedule 1 On Time", ParameterFlags.CanRead | ParameterFlags.CanWrite | ParameterFlags.Command);
			parameters[ProjectorCommand.Schedule1OffDay] = new ParameterInfo(CommandCategory.Scheduling, ProjectorCommand.Schedule1OffDay, typeof(string), "Schedule 1 Off Day", ParameterFlags.CanRead | ParameterFlags.CanWrite | ParameterFlags.Command);
			parameters[ProjectorCommand.Schedule1OffTime] = new ParameterInfo(CommandCategory.Scheduling, ProjectorCommand.Schedule1OffTime, typeof(string), "Schedule 1 Off Time", ParameterFlags.CanRead | ParameterFlags.CanWrite | ParameterFlags.Command);
			parameters[ProjectorCommand.Schedule2OnDay] = new ParameterInfo(CommandCategory.Scheduling, ProjectorCommand.Schedule2OnDay, typeof(string), "Schedule 2 On Day", ParameterFlags.CanRead | ParameterFlags.CanWrite | ParameterFlags.Command);
			parameters[ProjectorCommand.Schedule2OnTime] = new ParameterInfo(CommandCategory.Scheduling, ProjectorCommand.Schedule2OnTime, typeof(string), "Schedule 2 On Time", ParameterFlags.CanRead | ParameterFlags.CanWrite | ParameterFlags.Command);
			parameters[ProjectorCommand.Schedule2OffDay] = new ParameterInfo(CommandCategory.Scheduling, ProjectorCommand.Schedule2OffDay, typeof(string), "Schedule 2 Off Day", ParameterFlags.CanRead | ParameterFlags.CanWrite | ParameterFlags.Command);
			parameters[ProjectorCommand.Schedule2OffTime] = new ParameterInfo(CommandCategory.Scheduling, ProjectorCommand.Schedule2OffTime, typeof(string), "Schedule 2 Off Time", ParameterFlags.CanRead | ParameterFlags.CanWrite | ParameterFlags.Command);
			// Date and Time are strings, so no numeric triple applies to them.
			parameters[ProjectorCommand.Date] = new ParameterInfo(CommandCategory.DateTime, ProjectorCommand.Date, typeof(string), "Date", ParameterFlags.CanRead | ParameterFlags.CanWrite | ParameterFlags.Command);
			parameters[ProjectorCommand.Time] = new ParameterInfo(CommandCategory.DateTime, ProjectorCommand.Time, typeof(string), "Time", ParameterFlags.CanRead | ParameterFlags.CanWrite | ParameterFlags.Command);
			// TimeZone uses -11, 12, 0, which covers twenty-four integer values with 0 as the
			// third number.
			parameters[ProjectorCommand.TimeZone] = new ParameterInfo(CommandCategory.DateTime, ProjectorCommand.TimeZone, typeof(int), "Timezone", -11, 12, 0, ParameterFlags.CanRead | ParameterFlags.CanWrite | ParameterFlags.Command);
			
            // The Parameters getter stores this result, and from then on every query works against
            // it.
            return parameters;
		}

		/// <summary>
		/// Returns, in the dictionary's enumeration order, the commands whose record's Category
		/// equals category. An unused category gives an empty list. No projector is consulted, so
		/// S3D entries are returned even for projectors without 3D. Example: CommandCategory.Lens
		/// gives LensLock and LensType.
		/// </summary>
		public static List<ProjectorCommand> GetParameters(CommandCategory category)
		{
			List<ProjectorCommand> parameters = new List<ProjectorCommand>();
			foreach (KeyValuePair<ProjectorCommand, ParameterInfo> param in Parameters)
			{
				// Uses plain equality on the category value, so related categories such as Color
				// and Colors are never merged.
				if (param.Value.Category == category)
				{
					parameters.Add(param.Key);
				}
			}
			return parameters;
		}

		/// <summary>
		/// Keeps an entry only when its flags contain every bit in flags. This is a superset test,
		/// not an any-bit test. Example: for CanRead | Command, Input is kept, ColorMode is dropped
		/// for lacking Command, and SavePreset is dropped for lacking CanRead. If flags has no bits
		/// set, the mask test is always true and every entry is returned, including None.
		/// </summary>
		public static List<ProjectorCommand> GetParameters(ParameterFlags flags)
		{
			List<ProjectorCommand> parameters = new List<ProjectorCommand>();
			foreach (KeyValuePair<ProjectorCommand, ParameterInfo> param in Parameters)
			{
				// Masking first and then comparing with flags is what makes all requested bits
				// required. Comparing the masked value against zero would instead accept any
				// single matching bit.
				if ((param.Value.Flags & flags) == flags)
				{
					parameters.Add(param.Key);
				}
			}
			return parameters;
		}

		/// <summary>
		/// Applies the same superset flag test and then filters by projector. Entries that
		/// Is3DParameter names are dropped when Is3DProjector is false, and Lamp-category entries
		/// are kept only when the lamp count matches a membership set. All other matching entries
		/// are added as they are. The projector is read for every entry that passes the flag test,
		/// so a null projector throws as soon as one entry matches.
		/// </summary>
		public static List<ProjectorCommand> GetParameters(Projector projector, ParameterFlags flags)
		{
			List<ProjectorCommand> parameters = new List<ProjectorCommand>();
			foreach (KeyValuePair<ProjectorCommand, ParameterInfo> param in Parameters)
			{
				ProjectorCommand parameter = param.Key;
				if ((param.Value.Flags & flags) == flags)
				{
					//1.Only list 3D parameters for 3D projectors
					if (!projector.Is3DProjector && Is3DParameter(parameter))
					{
						// Skipping here means a 3D entry on a non-3D projector never reaches the
						// lamp check. On a 3D projector the same entry falls through to the
						// branches below and, since it is not in the Lamp category, is added by
						// the final else.
						continue;
					}
					else if (param.Value.Category == CommandCategory.Lamp)
					{
						// Lamp entries are kept only when LampCount is exactly 1, 2 or 4 and the
						// command belongs to the matching set; any other count, such as 0 or 3,
						// drops every Lamp entry. Example: with LampCount 2, Lamp2Mode passes
						// IsDualLampParameter and is kept, while Lamp3Mode fails and is dropped.
						if (projector.LampCount == 1 && IsSingleLampParameter(parameter))
							parameters.Add(param.Key);
						else if (projector.LampCount == 2 && IsDualLampParameter(parameter))
							parameters.Add(param.Key);
						else if (projector.LampCount == 4 && IsQuadLampParameter(parameter))
							parameters.Add(param.Key);
					}
					else
						parameters.Add(param.Key);
				}
			}
			return parameters;
		}

		/// <summary>
		/// Mirrors the projector-aware GetParameters step for step but collects the ParameterInfo
		/// records instead of their commands. A change to either filter should be copied to the
		/// other, or the list of commands and the list of records will disagree for the same
		/// projector and flags.
		/// </summary>
		public static List<ParameterInfo> GetParameterInfo(Projector projector, ParameterFlags flags)
		{
			List<ParameterInfo> parameters = new List<ParameterInfo>();
			foreach (KeyValuePair<ProjectorCommand, ParameterInfo> param in Parameters)
			{
				ProjectorCommand parameter = param.Key;
				if ((param.Value.Flags & flags) == flags)
				{
					//1.Only list 3D parameters for 3D projectors
					if (!projector.Is3DProjector && Is3DParameter(parameter))
					{
						continue;
					}
					else if (param.Value.Category == CommandCategory.Lamp)
					{
                        // Same lamp-count choice as in GetParameters: counts other than 1, 2 and 4
                        // match no branch, so the record is silently left out.
                        if (projector.LampCount == 1 && IsSingleLampParameter(parameter))
                            parameters.Add(param.Value);
                        else if (projector.LampCount == 2 && IsDualLampParameter(parameter))
							parameters.Add(param.Value);
                        else if (projector.LampCount == 4 && IsQuadLampParameter(parameter))
							parameters.Add(param.Value);
					}
					else
						parameters.Add(param.Value);
				}
			}
			return parameters;
		}

		/// <summary>
		/// Category counterpart of GetParameterInfo, returning records rather than commands. The
		/// list is converted with ToArray, so the caller gets a new array, and a category with no
		/// entries yields a zero-length array rather than null.
		/// </summary>
		public static ParameterInfo[] GetParameterInfo(CommandCategory category)
		{
			List<ParameterInfo> parameters = new List<ParameterInfo>();
			foreach (KeyValuePair<ProjectorCommand, ParameterInfo> param in Parameters)
			{
				if (param.Value.Category == category)
				{
					parameters.Add(param.Value);
				}
			}
			return parameters.ToArray();
		}

		/// <summary>
		/// The test looks only at the command value, not at the record's category. All six S3D
		/// entries in the table are in this list, so for a projector without 3D the projector-aware
		/// queries drop every one of them. An entry filed under S3D but absent from this list would
		/// not be hidden.
		/// </summary>
		public static bool Is3DParameter(ProjectorCommand parameter)
		{
			switch (parameter)
			{
				// Twelve commands return true; every other command, including None, falls through
				// to false.
				case ProjectorCommand.Enable3D:
				case ProjectorCommand.Input3D:
				case ProjectorCommand.Format3D:
				case ProjectorCommand.DarkTime3D:
				case ProjectorCommand.SynchOffset3D:
				case ProjectorCommand.SyncRef:
				case ProjectorCommand.SyncOutEnabled3D:
				case ProjectorCommand.Dominance3D:
				case ProjectorCommand._3d_Reverse:
				case ProjectorCommand._3d_Status:
				case ProjectorCommand.Signal3D:
				case ProjectorCommand.DLPlink3D:
					return true;
			}
			return false;
		}

		/// <summary>
		/// The single-lamp set has four commands. LampPower is not among them, so a projector with
		/// LampCount 1 never lists LampPower even when it is in the Lamp category and passes the
		/// flag test.
		/// </summary>
		public static bool IsSingleLampParameter(ProjectorCommand parameter)
		{
			switch (parameter)
			{
				case ProjectorCommand.LampMode:
				case ProjectorCommand.Lamp1Status:
				case ProjectorCommand.Lamp1Mode:
				case ProjectorCommand.LaserRuntimeClearLamp1:
					return true;
			}
			return false;
		}

		/// <summary>
		/// The dual set contains all four single-lamp commands plus LampPower and the lamp 2
		/// status, mode and runtime-clear commands, eight in total.
		/// </summary>
		public static bool IsDualLampParameter(ProjectorCommand parameter)
		{
			switch (parameter)
			{
				case ProjectorCommand.LampPower:
				case ProjectorCommand.LampMode:
				case ProjectorCommand.Lamp1Status:
				case ProjectorCommand.Lamp2Status:
				case ProjectorCommand.Lamp1Mode:
				case ProjectorCommand.Lamp2Mode:
				case ProjectorCommand.LaserRuntimeClearLamp1:
				case ProjectorCommand.LaserRuntimeClearLamp2:
					return true;
			}
			return false;
		}

		/// <summary>
		/// The quad set contains the whole dual set plus the lamp 3 and lamp 4 status, mode and
		/// runtime-clear commands, fourteen in total. No set is defined for three lamps, so a
		/// LampCount of 3 matches none of the caller's branches.
		/// </summary>
		public static bool IsQuadLampParameter(ProjectorCommand parameter)
		{
			switch (parameter)
			{
				case ProjectorCommand.LampPower:
				case ProjectorCommand.LampMode:
				case ProjectorCommand.Lamp1Status:
				case ProjectorCommand.Lamp2Status:
				case ProjectorCommand.Lamp3Status:
				case ProjectorCommand.Lamp4Status:
				case ProjectorCommand.Lamp1Mode:
				case ProjectorCommand.Lamp2Mode:
				case ProjectorCommand.Lamp3Mode:
				case ProjectorCommand.Lamp4Mode:
				case ProjectorCommand.LaserRuntimeClearLamp1:
				case ProjectorCommand.LaserRuntimeClearLamp2:
				case ProjectorCommand.LaserRuntimeClearLamp3:
				case ProjectorCommand.LaserRuntimeClearLamp4:
					return true;
			}
			return false;
		}
	}
}
