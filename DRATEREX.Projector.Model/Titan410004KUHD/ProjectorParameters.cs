/*
 * Keeps the settings table for this projector model and answers lookups against it. The table
 * holds one ParameterInfo per ProjectorCommand, with its CommandCategory, the .NET type of its
 * value, a text label, three integers in some rows, and ParameterFlags bits. The Parameters getter
 * builds the dictionary through CreateParameterTable on first access and returns that same
 * instance afterwards, so every query method scans one shared table. Queries select entries by
 * category, or by requiring every bit of a flag mask. The overloads that take a Projector also
 * drop 3D commands on a projector that does not report 3D, and keep Lamp-category commands only
 * when they fit its lamp count of one, two or four, using the fixed switch lists in Is3DParameter
 * and the three lamp predicates.
 */
using System;
using System.Collections.Generic;

using DRATEREX.Tools;


namespace DRATEREX.Projector.Model.Titan410004KUHD
{
    /// <summary>
    /// Every member is static and the class has no instance state. The only shared state is the
    /// _parameters table, and every query reaches it through the Parameters getter.
    /// </summary>
    public sealed class ProjectorParameters
    {
        #region Declarations

        /// <summary>
        /// Stays null until the Parameters getter first runs. Every GetParameters and
        /// GetParameterInfo overload reads the table through Parameters, so it is built on first
        /// use.
        /// </summary>
        private static Dictionary<ProjectorCommand, ParameterInfo> _parameters;

        #endregion

        #region Methods

        /// <summary>
        /// Returns a newly filled dictionary on each call. Inside this class only the Parameters
        /// getter calls it, so in normal use it runs once. Rows are stored with the indexer, so a
        /// second row with the same key silently replaces the first instead of throwing as Add
        /// would. Three ParameterInfo constructor shapes appear: the command alone for None;
        /// category, command, type, label and flags for most rows; and the same with three integers
        /// inserted before the flags for rows such as LensThrow.
        /// </summary>
        private static Dictionary<ProjectorCommand, ParameterInfo> CreateParameterTable()
        {
            // create return dictionary
            var parameters = new Dictionary<ProjectorCommand, ParameterInfo>();

            // no info
            parameters[ProjectorCommand.None] =
                new ParameterInfo(ProjectorCommand.None);

            // general
            parameters[ProjectorCommand.Discovery] =
                new ParameterInfo(CommandCategory.General,
                    ProjectorCommand.Discovery, typeof(string), "Discovery",
                    ParameterFlags.Get);
            
            // input
            parameters[ProjectorCommand.Input] =
                new ParameterInfo(CommandCategory.Input,
                    ProjectorCommand.Input, typeof(InputTitan),
                    "Input source",
                    ParameterFlags.System | ParameterFlags.Get |
                    ParameterFlags.Set);
            // TestPattern has the same System, Get and Set bits and the same CommandCategory.Input
            // as Input. Any mask built from those three bits returns both commands, and an Input
            // category query returns exactly these two.
            parameters[ProjectorCommand.TestPattern] =
                new ParameterInfo(CommandCategory.Input,
                    ProjectorCommand.TestPattern, typeof(TestPattern1),
                    "Test pattern",
                    ParameterFlags.System | ParameterFlags.Get |
                    ParameterFlags.Set);
			
            // lens
            parameters[ProjectorCommand.LensLockEnable] =
                new ParameterInfo(CommandCategory.Lens,
                    ProjectorCommand.LensLockEnable, typeof(Boolean),
                    "Lens lock",
                    ParameterFlags.System | ParameterFlags.Get |
                    ParameterFlags.Set);
            // LensType1 is the value type of this row, and it uses the constructor without
            // integers, as LensLockEnable above does. LensThrow below passes three integers.
            parameters[ProjectorCommand.LensType] =
                new ParameterInfo(CommandCategory.Lens,
                    ProjectorCommand.LensType, typeof(LensType1),
                    "Lens type",
                    ParameterFlags.System | ParameterFlags.Get |
                    ParameterFlags.Set);
            // LensThrow passes 0, 1000 and 0 between the label and the flags, which selects the
            // eight-argument constructor. In that overload the three integers always sit after the
            // label and before the flags, so they cannot be confused with the flag mask.
            parameters[ProjectorCommand.LensThrow] =
				new ParameterInfo(CommandCategory.Lens,
					ProjectorCommand.LensThrow, typeof(int),
					"Lens Throw", 0, 1000, 0,
					ParameterFlags.System | ParameterFlags.Get | 
						   ParameterFlags.Set);
			
			// color management
			parameters[ProjectorCommand.ColorSpace] =
				new ParameterInfo(CommandCategory.ColorManagement, 
					ProjectorCommand.ColorSpace, typeof(ColorSpace), 
					"Color Space", 
					ParameterFlags.System | ParameterFlags.Get | 
						   ParameterFlags.Set);
			// ColorMode has Get and Preset but neither System nor Set.
			// GetParameters(ParameterFlags.Set) therefore leaves it out, while a Preset mask or a
			// Get mask keeps it. Many colour, EasyMatch, lift and gain, and image-level rows below
			// share this Get and Preset pairing.
			parameters[ProjectorCommand.ColorMode] =
				new ParameterInfo(CommandCategory.ColorManagement, 
					ProjectorCommand.ColorMode, typeof(ColorMode), 
					"Colour Mode", ParameterFlags.Get | 
					ParameterFlags.Preset);
			// ColorTemp is the value type here, and the row sits in
			// CommandCategory.ColorManagement next to ColorSpace and ColorMode.
			parameters[ProjectorCommand.ColorTemperature] =
				new ParameterInfo(CommandCategory.ColorManagement, 
					ProjectorCommand.ColorTemperature, typeof(ColorTemp), 
					"Colour Temperature", 
					ParameterFlags.Get | ParameterFlags.Preset);
			// FunctionFilter is filed under CommandCategory.ColorMax, not ColorManagement. A
			// ColorManagement category query therefore returns exactly ColorSpace, ColorMode and
			// ColorTemperature, and a ColorMax query returns only this row. The MCGD block (eight
			// rows) and the two TCGD blocks (fourteen rows each) that follow each have their own
			// category. The second TCGD block reuses the first block's labels under keys ending in
			// 2, so a label alone does not identify an entry.
			parameters[ProjectorCommand.FunctionFilter] =
				new ParameterInfo(CommandCategory.ColorMax, 
					ProjectorCommand.FunctionFilter, typeof(ColorMax1), 
					"ColorMax", 
					ParameterFlags.Get | ParameterFlags.Preset);
			
			// ColorMaxManual
			// mcgd rx
			parameters[ProjectorCommand.MCGD_RX] =
				new ParameterInfo(CommandCategory.ColorMaxManualMcgd, 
					ProjectorCommand.MCGD_RX, typeof(Int32), 
					"MCGD RX", 0, 999, 0,
					ParameterFlags.Get | ParameterFlags.Preset);
			// mcgd ry
			parameters[ProjectorCommand.MCGD_RY] =
				new ParameterInfo(CommandCategory.ColorMaxManualMcgd, 
					ProjectorCommand.MCGD_RY, typeof(Int32), 
					"MCGD RY", 0, 999, 0,
					ParameterFlags.Get | ParameterFlags.Preset);
			// mcgd gx
			parameters[ProjectorCommand.MCGD_GX] =
				new ParameterInfo(CommandCategory.ColorMaxManualMcgd, 
					ProjectorCommand.MCGD_GX, typeof(Int32), 
					"MCGD GX", 0, 999, 0,
					ParameterFlags.Get | ParameterFlags.Preset);
			// mcgd gy
			parameters[ProjectorCommand.MCGD_GY] =
				new ParameterInfo(CommandCategory.ColorMaxManualMcgd, 
					ProjectorCommand.MCGD_GY, typeof(Int32), 
					"MCGD GY", 0, 999, 0,
					ParameterFlags.Get | ParameterFlags.Preset);
			// mcgd bx
			parameters[ProjectorCommand.MCGD_BX] =
				new ParameterInfo(CommandCategory.ColorMaxManualMcgd, 
					ProjectorCommand.MCGD_BX, typeof(Int32), 
					"MCGD BX", 0, 999, 0,
					ParameterFlags.Get | ParameterFlags.Preset);
			// mcgd by
			parameters[ProjectorCommand.MCGD_BY] =
				new ParameterInfo(CommandCategory.ColorMaxManualMcgd, 
					ProjectorCommand.MCGD_BY, typeof(Int32), 
					"MCGD BY", 0, 999, 0,
					ParameterFlags.Get | ParameterFlags.Preset);
			// mcgd wx
			parameters[ProjectorCommand.MCGD_WX] =
				new ParameterInfo(CommandCategory.ColorMaxManualMcgd, 
					ProjectorCommand.MCGD_WX, typeof(Int32), 
					"MCGD WX", 0, 999, 0,
					ParameterFlags.Get | ParameterFlags.Preset);
			// mcgd wy
			parameters[ProjectorCommand.MCGD_WY] =
				new ParameterInfo(CommandCategory.ColorMaxManualMcgd, 
					ProjectorCommand.MCGD_WY, typeof(Int32), 
					"MCGD WY", 0, 999, 0,
					ParameterFlags.Get | ParameterFlags.Preset);

			// TintCorrection
			// tcgd rx
			parameters[ProjectorCommand.TcgdRx] =
				new ParameterInfo(CommandCategory.ColorMaxManualTcgd, 
					ProjectorCommand.TcgdRx, typeof(Int32), 
					"TCGD RX", 0, 999, 0,
					ParameterFlags.Get | ParameterFlags.Preset);
			// tcgd ry
			parameters[ProjectorCommand.TcgdRy] =
				new ParameterInfo(CommandCategory.ColorMaxManualTcgd, 
					ProjectorCommand.TcgdRy, typeof(Int32), 
					"TCGD RY", 0, 999, 0,
					ParameterFlags.Get | ParameterFlags.Preset);
			// tcgd gx
			parameters[ProjectorCommand.TcgdGx] =
				new ParameterInfo(CommandCategory.ColorMaxManualTcgd, 
					ProjectorCommand.TcgdGx, typeof(Int32), 
					"TCGD GX", 0, 999, 0,
					ParameterFlags.Get | ParameterFlags.Preset);
			// tcgd gy
			parameters[ProjectorCommand.TcgdGy] =
				new ParameterInfo(CommandCategory.ColorMaxManualTcgd, 
					ProjectorCommand.TcgdGy, typeof(Int32), 
					"TCGD GY", 0, 999, 0,
					ParameterFlags.Get | ParameterFlags.Preset);
			// tcgd bx
			parameters[ProjectorCommand.TcgdBx] =
				new ParameterInfo(CommandCategory.ColorMaxManualTcgd, 
					ProjectorCommand.TcgdBx, typeof(Int32), 
					"TCGD BX", 0, 999, 0,
					ParameterFlags.Get | ParameterFlags.Preset);
			// tcgd by
			parameters[ProjectorCommand.TcgdBy] =
				new ParameterInfo(CommandCategory.ColorMaxManualTcgd, 
					ProjectorCommand.TcgdBy, typeof(Int32), 
					"TCGD BY", 0, 999, 0,
					ParameterFlags.Get | ParameterFlags.Preset);
			// tcgd cx
			parameters[ProjectorCommand.TcgdCx] =
				new ParameterInfo(CommandCategory.ColorMaxManualTcgd, 
					ProjectorCommand.TcgdCx, typeof(Int32), 
					"TCGD CX", 0, 999, 0,
					ParameterFlags.Get | ParameterFlags.Preset);
			// tcgd cy
			parameters[ProjectorCommand.TcgdCy] =
				new ParameterInfo(CommandCategory.ColorMaxManualTcgd, 
					ProjectorCommand.TcgdCy, typeof(Int32), 
					"TCGD CY", 0, 999, 0,
					ParameterFlags.Get | ParameterFlags.Preset);
			// tcgd mx
			parameters[ProjectorCommand.TcgdMx] =
				new ParameterInfo(CommandCategory.ColorMaxManualTcgd, 
					ProjectorCommand.TcgdMx, typeof(Int32), 
					"TCGD MX", 0, 999, 0,
					ParameterFlags.Get | ParameterFlags.Preset);
			// tcgd my
			parameters[ProjectorCommand.TcgdMy] =
				new ParameterInfo(CommandCategory.ColorMaxManualTcgd, 
					ProjectorCommand.TcgdMy, typeof(Int32), 
					"TCGD MY", 0, 999, 0,
					ParameterFlags.Get | ParameterFlags.Preset);
			// tcgd yx
			parameters[ProjectorCommand.TcgdYx] =
				new ParameterInfo(CommandCategory.ColorMaxManualTcgd, 
					ProjectorCommand.TcgdYx, typeof(Int32), 
					"TCGD YX", 0, 999, 0,
					ParameterFlags.Get | ParameterFlags.Preset);
			// tcgd yy
			parameters[ProjectorCommand.TcgdYy] =
				new ParameterInfo(CommandCategory.ColorMaxManualTcgd, 
					ProjectorCommand.TcgdYy, typeof(Int32), 
					"TCGD YY", 0, 999, 0,
					ParameterFlags.Get | ParameterFlags.Preset);
			// tcgd wx
			parameters[ProjectorCommand.TcgdWx] =
				new ParameterInfo(CommandCategory.ColorMaxManualTcgd, 
					ProjectorCommand.TcgdWx, typeof(Int32), 
					"TCGD WX", 0, 999, 0,
					ParameterFlags.Get | ParameterFlags.Preset);
			// tcgd wy
			parameters[ProjectorCommand.TcgdWy] =
				new ParameterInfo(CommandCategory.ColorMaxManualTcgd, 
					ProjectorCommand.TcgdWy, typeof(Int32), 
					"TCGD WY", 0, 999, 0,
					ParameterFlags.Get | ParameterFlags.Preset);

			// ColorMaxManual
			// tcgd rx
			parameters[ProjectorCommand.TcgdRx2] =
				new ParameterInfo(CommandCategory.ColorMaxTcgd, 
					ProjectorCommand.TcgdRx2, typeof(Int32), 
					"TCGD RX", 0, 999, 0,
					ParameterFlags.Get | ParameterFlags.Preset);
			// tcgd ry
			parameters[ProjectorCommand.TcgdRy2] =
				new ParameterInfo(CommandCategory.ColorMaxTcgd, 
					ProjectorCommand.TcgdRy2, typeof(Int32), 
					"TCGD RY", 0, 999, 0,
					ParameterFlags.Get | ParameterFlags.Preset);
			// tcgd gx
			parameters[ProjectorCommand.TcgdGx2] =
				new ParameterInfo(CommandCategory.ColorMaxTcgd, 
					ProjectorCommand.TcgdGx2, typeof(Int32), 
					"TCGD GX", 0, 999, 0,
					ParameterFlags.Get | ParameterFlags.Preset);
			// tcgd gy
			parameters[ProjectorCommand.TcgdGy2] =
				new ParameterInfo(CommandCategory.ColorMaxTcgd, 
					ProjectorCommand.TcgdGy2, typeof(Int32), 
					"TCGD GY", 0, 999, 0,
					ParameterFlags.Get | ParameterFlags.Preset);
			// tcgd bx
			parameters[ProjectorCommand.TcgdBx2] =
				new ParameterInfo(CommandCategory.ColorMaxTcgd, 
					ProjectorCommand.TcgdBx2, typeof(Int32), 
					"TCGD BX", 0, 999, 0,
					ParameterFlags.Get | ParameterFlags.Preset);
			// tcgd by
			parameters[ProjectorCommand.TcgdBy2] =
				new ParameterInfo(CommandCategory.ColorMaxTcgd, 
					ProjectorCommand.TcgdBy2, typeof(Int32), 
					"TCGD BY", 0, 999, 0,
					ParameterFlags.Get | ParameterFlags.Preset);
			// tcgd cx
			parameters[ProjectorCommand.TcgdCx2] =
				new ParameterInfo(CommandCategory.ColorMaxTcgd, 
					ProjectorCommand.TcgdCx2, typeof(Int32), 
					"TCGD CX", 0, 999, 0,
					ParameterFlags.Get | ParameterFlags.Preset);
			// tcgd cy
			parameters[ProjectorCommand.TcgdCy2] =
				new ParameterInfo(CommandCategory.ColorMaxTcgd, 
					ProjectorCommand.TcgdCy2, typeof(Int32), 
					"TCGD CY", 0, 999, 0,
					ParameterFlags.Get | ParameterFlags.Preset);
			// tcgd mx
			parameters[ProjectorCommand.TcgdMx2] =
				new ParameterInfo(CommandCategory.ColorMaxTcgd, 
					ProjectorCommand.TcgdMx2, typeof(Int32), 
					"TCGD MX", 0, 999, 0,
					ParameterFlags.Get | ParameterFlags.Preset);
			// tcgd my
			parameters[ProjectorCommand.TcgdMy2] =
				new ParameterInfo(CommandCategory.ColorMaxTcgd, 
					ProjectorCommand.TcgdMy2, typeof(Int32), 
					"TCGD MY", 0, 999, 0,
					ParameterFlags.Get | ParameterFlags.Preset);
			// tcgd yx
			parameters[ProjectorCommand.TcgdYx2] =
				new ParameterInfo(CommandCategory.ColorMaxTcgd, 
					ProjectorCommand.TcgdYx2, typeof(Int32), 
					"TCGD YX", 0, 999, 0,
					ParameterFlags.Get | ParameterFlags.Preset);
			// tcgd yy
			parameters[ProjectorCommand.TcgdYy2] =
				new ParameterInfo(CommandCategory.ColorMaxTcgd, 
					ProjectorCommand.TcgdYy2, typeof(Int32), 
					"TCGD YY", 0, 999, 0,
					ParameterFlags.Get | ParameterFlags.Preset);
			// tcgd wx
			parameters[ProjectorCommand.TcgdWx2] =
				new ParameterInfo(CommandCategory.ColorMaxTcgd, 
					ProjectorCommand.TcgdWx2, typeof(Int32), 
					"TCGD WX", 0, 999, 0,
					ParameterFlags.Get | ParameterFlags.Preset);
			// tcgd wy
			parameters[ProjectorCommand.TcgdWy2] =
				new ParameterInfo(CommandCategory.ColorMaxTcgd, 
					ProjectorCommand.TcgdWy2, typeof(Int32), 
					"TCGD WY", 0, 999, 0,
					ParameterFlags.Get | ParameterFlags.Preset);

			// EasyMatch functions
			// auto test pattern
			parameters[ProjectorCommand.EmAutoTestPattern] =
				new ParameterInfo(CommandCategory.EasyMatch, 
					ProjectorCommand.EmAutoTestPattern, typeof(Boolean), 
					"Auto Test Pattern", 
					ParameterFlags.Get | ParameterFlags.Preset);
			// red hue
			parameters[ProjectorCommand.EmRedHue] =
				new ParameterInfo(CommandCategory.EasyMatch, 
					ProjectorCommand.EmRedHue, typeof(Int32), 
					"Red Hue", 0, 500, 250,
					ParameterFlags.Get | ParameterFlags.Preset);
			// green hue
			parameters[ProjectorCommand.EmGreenHue] =
				new ParameterInfo(CommandCategory.EasyMatch, 
					ProjectorCommand.EmGreenHue, typeof(Int32), 
					"Green Hue", 0, 500, 250,
					ParameterFlags.Get | ParameterFlags.Preset);
			// blue hue
			parameters[ProjectorCommand.EmBlueHue] =
				new ParameterInfo(CommandCategory.EasyMatch, 
					ProjectorCommand.EmBlueHue, typeof(Int32), 
					"Blue Hue", 0, 500, 250,
					ParameterFlags.Get | ParameterFlags.Preset);
			// cyan hue
			parameters[ProjectorCommand.EmCyanHue] =
				new ParameterInfo(CommandCategory.EasyMatch, 
					ProjectorCommand.EmCyanHue, typeof(Int32), 
					"Cyan Hue", 0, 500, 250,
					ParameterFlags.Get | ParameterFlags.Preset);
			// magenta hue
			parameters[ProjectorCommand.EmMagentaHue] =
				new ParameterInfo(CommandCategory.EasyMatch, 
					ProjectorCommand.EmMagentaHue, typeof(Int32), 
					"Magenta Hue", 0, 500, 250,
					ParameterFlags.Get | ParameterFlags.Preset);
			// yellow hue
			parameters[ProjectorCommand.EmYellowHue] =
				new ParameterInfo(CommandCategory.EasyMatch, 
					ProjectorCommand.EmYellowHue, typeof(Int32), 
					"Yellow Hue", 0, 500, 250,
					ParameterFlags.Get | ParameterFlags.Preset);
			// red sat
			parameters[ProjectorCommand.EmRedSat] =
				new ParameterInfo(CommandCategory.EasyMatch, 
					ProjectorCommand.EmRedSat, typeof(Int32), 
					"Red Saturation", 0, 500, 250,
					ParameterFlags.Get | ParameterFlags.Preset);
			// green sat
			parameters[ProjectorCommand.EmGreenSat] =
				new ParameterInfo(CommandCategory.EasyMatch, 
					ProjectorCommand.EmGreenSat, typeof(Int32), 
					"Green Saturation", 0, 500, 250,
					ParameterFlags.Get | ParameterFlags.Preset);
			// blue sat
			parameters[ProjectorCommand.EmBlueSat] =
				new ParameterInfo(CommandCategory.EasyMatch, 
					ProjectorCommand.EmBlueSat, typeof(Int32), 
					"Blue Saturation", 0, 500, 250,
					ParameterFlags.Get | ParameterFlags.Preset);
			// cyan sat
			parameters[ProjectorCommand.EmCyanSat] =
				new ParameterInfo(CommandCategory.EasyMatch, 
					ProjectorCommand.EmCyanSat, typeof(Int32), 
					"Cyan Saturation", 0, 500, 250,
					ParameterFlags.Get | ParameterFlags.Preset);
			// magenta sat
			parameters[ProjectorCommand.EmMagentaSat] =
				new ParameterInfo(CommandCategory.EasyMatch, 
					ProjectorCommand.EmMagentaSat, typeof(Int32), 
					"Magenta Saturation", 0, 500, 250,
					ParameterFlags.Get | ParameterFlags.Preset);
			// yellow sat
			parameters[ProjectorCommand.EmYellowSat] =
				new ParameterInfo(CommandCategory.EasyMatch, 
					ProjectorCommand.EmYellowSat, typeof(Int32), 
					"Yellow Saturation", 0, 500, 250,
					ParameterFlags.Get | ParameterFlags.Preset);
			// red gain
			parameters[ProjectorCommand.EmRedGain] =
				new ParameterInfo(CommandCategory.EasyMatch, 
					ProjectorCommand.EmRedGain, typeof(Int32), 
					"Red Gain", 0, 500, 250,
					ParameterFlags.Get | ParameterFlags.Preset);
			// green gain
			parameters[ProjectorCommand.EmGreenGain] =
				new ParameterInfo(CommandCategory.EasyMatch, 
					ProjectorCommand.EmGreenGain, typeof(Int32), 
					"Green Gain", 0, 500, 250,
					ParameterFlags.Get | ParameterFlags.Preset);
			// blue gain
			parameters[ProjectorCommand.EmBlueGain] =
				new ParameterInfo(CommandCategory.EasyMatch, 
					ProjectorCommand.EmBlueGain, typeof(Int32), 
					"Blue Gain", 0, 500, 250,
					ParameterFlags.Get | ParameterFlags.Preset);
			// cyan gain
			parameters[ProjectorCommand.EmCyanGain] =
				new ParameterInfo(CommandCategory.EasyMatch, 
					ProjectorCommand.EmCyanGain, typeof(Int32), 
					"Cyan Gain", 0, 500, 250,
					ParameterFlags.Get | ParameterFlags.Preset);
			// magenta gain
			parameters[ProjectorCommand.EmMagentaGain] =
				new ParameterInfo(CommandCategory.EasyMatch, 
					ProjectorCommand.EmMagentaGain, typeof(Int32), 
					"Magenta Gain", 0, 500, 250,
					ParameterFlags.Get | ParameterFlags.Preset);
			// yellow gain
			parameters[ProjectorCommand.EmYellowGain] =
				new ParameterInfo(CommandCategory.EasyMatch, 
					ProjectorCommand.EmYellowGain, typeof(Int32), 
					"Yellow Gain", 0, 500, 250,
					ParameterFlags.Get | ParameterFlags.Preset);
			//white balance red
			parameters[ProjectorCommand.WhiteBalanceRed] =
				new ParameterInfo(CommandCategory.EasyMatch, 
					ProjectorCommand.WhiteBalanceRed, typeof(Int32), 
					"White Balance Red", 0, 500, 250,
					ParameterFlags.Get | ParameterFlags.Preset);
			//white balance green
			parameters[ProjectorCommand.WhiteBalanceGreen] =
				new ParameterInfo(CommandCategory.EasyMatch, 
					ProjectorCommand.WhiteBalanceGreen, typeof(Int32), 
					"White Balance Green", 0, 500, 250,
					ParameterFlags.Get | ParameterFlags.Preset);
			//white balance blue
			parameters[ProjectorCommand.WhiteBalanceBlue] =
				new ParameterInfo(CommandCategory.EasyMatch, 
					ProjectorCommand.WhiteBalanceBlue, typeof(Int32), 
					"White Balance Blue", 0, 500, 250,
					ParameterFlags.Get | ParameterFlags.Preset);

			// CMPoint
			// red gain
			parameters[ProjectorCommand.RedGain] =
				new ParameterInfo(CommandCategory.LiftsAndGains, 
					ProjectorCommand.RedGain, typeof(Int32), 
					"Red gain", 0, 200, 100,
					ParameterFlags.Get | ParameterFlags.Preset);
			// green gain
			parameters[ProjectorCommand.GreenGain] =
				new ParameterInfo(CommandCategory.LiftsAndGains, 
					ProjectorCommand.GreenGain, typeof(Int32), 
					"Green gain", 0, 200, 100,
					ParameterFlags.Get | ParameterFlags.Preset);
			// blue gain
			parameters[ProjectorCommand.BlueGain] =
				new ParameterInfo(CommandCategory.LiftsAndGains, 
					ProjectorCommand.BlueGain, typeof(Int32), 
					"Blue gain", 0, 200, 100,
					ParameterFlags.Get | ParameterFlags.Preset);
			// red lift
			parameters[ProjectorCommand.RedLift] =
				new ParameterInfo(CommandCategory.LiftsAndGains, 
					ProjectorCommand.RedLift, typeof(Int32), 
					"Red lift", 0, 200, 100,
					ParameterFlags.Get | ParameterFlags.Preset);
			// green lift
			parameters[ProjectorCommand.GreenLift] =
				new ParameterInfo(CommandCategory.LiftsAndGains, 
					ProjectorCommand.GreenLift, typeof(Int32), 
					"Green lift", 0, 200, 100,
					ParameterFlags.Get | ParameterFlags.Preset);
			// blue lift
			parameters[ProjectorCommand.BlueLift] =
				new ParameterInfo(CommandCategory.LiftsAndGains, 
					ProjectorCommand.BlueLift, typeof(Int32), 
					"Blue lift", 0, 200, 100,
					ParameterFlags.Get | ParameterFlags.Preset);
			
			// image
			// brightness
			parameters[ProjectorCommand.Brightness] =
				new ParameterInfo(CommandCategory.Image, 
					ProjectorCommand.Brightness, typeof(Int32), 
					"Brightness", 0, 200, 100,
					ParameterFlags.Get | ParameterFlags.Preset);
			// contrast
			parameters[ProjectorCommand.Contrast] =
				new ParameterInfo(CommandCategory.Image, 
					ProjectorCommand.Contrast, typeof(Int32), 
					"Contrast", 0, 200, 100,
					ParameterFlags.Get | ParameterFlags.Preset);
			// gamma
			parameters[ProjectorCommand.Gamma] =
				new ParameterInfo(CommandCategory.Image, 
					ProjectorCommand.Gamma, typeof(Gamma2), 
					"Gamma", 
					ParameterFlags.System | ParameterFlags.Get | ParameterFlags.Set);
			// hdr
			parameters[ProjectorCommand.Hdr] =
				new ParameterInfo(CommandCategory.Image, 
					ProjectorCommand.Hdr, typeof(Hdr), 
					"Hdr", 
					ParameterFlags.System | ParameterFlags.Get | ParameterFlags.Set);
			// hue
			parameters[ProjectorCommand.Hue] =
				new ParameterInfo(CommandCategory.Image, 
					ProjectorCommand.Hue, typeof(Int32), 
					"Hue", 0, 200, 100,
					ParameterFlags.Get | ParameterFlags.Preset);
			// sat
			parameters[ProjectorCommand.Saturation] =
				new ParameterInfo(CommandCategory.Image, 
					ProjectorCommand.Saturation, typeof(Int32), 
					"Saturation", 0, 200, 100,
					ParameterFlags.Get | ParameterFlags.Preset);
			// freeze
			parameters[ProjectorCommand.Freeze] =
				new ParameterInfo(CommandCategory.Image, 
					ProjectorCommand.Freeze, typeof(Boolean), 
					"Freeze", 
					ParameterFlags.System | ParameterFlags.Get | ParameterFlags.Set);
			// dynamic black
			parameters[ProjectorCommand.DynamicBlack] =
				new ParameterInfo(CommandCategory.Image, 
					ProjectorCommand.DynamicBlack, typeof(Boolean), 
					"Dynamic black", 
					ParameterFlags.System | ParameterFlags.Get | ParameterFlags.Set);
			// smooth picture
			parameters[ProjectorCommand.SmoothPicture] =
				new ParameterInfo(CommandCategory.Image, 
					ProjectorCommand.SmoothPicture, typeof(SmoothPicture), 
					"Smooth picture",
					ParameterFlags.System | ParameterFlags.Get | ParameterFlags.Set);
			// brightness correction
			parameters[ProjectorCommand.BrightnessCorrection] =
				new ParameterInfo(CommandCategory.Image, 
					ProjectorCommand.BrightnessCorrection, typeof(BrightnessCorrection), 
					"Brightness Correction", 
					ParameterFlags.Get | ParameterFlags.Preset);
			// light off timer
			parameters[ProjectorCommand.LightOffTimer] =
				new ParameterInfo(CommandCategory.Image, 
					ProjectorCommand.LightOffTimer, typeof(LightOffTimer), 
					"Light Off Timer", 
					ParameterFlags.Get | ParameterFlags.Preset);

			// laser
			// laser mode
			parameters[ProjectorCommand.LaserMode] =
				new ParameterInfo(CommandCategory.Laser,
					ProjectorCommand.LaserMode, typeof(LaserMode), "Laser mode",
					0, 2, 1, ParameterFlags.System | ParameterFlags.Get | 
						ParameterFlags.Set);
			// laser power
			parameters[ProjectorCommand.LaserPower] =
				new ParameterInfo(CommandCategory.Laser,
					ProjectorCommand.LaserPower, typeof(Int32), "Laser power",
					30, 100, 100, ParameterFlags.System | ParameterFlags.Get | 
						ParameterFlags.Set);
			// laser hours
			parameters[ProjectorCommand.LaserHours] =
				new ParameterInfo(CommandCategory.Laser,
					ProjectorCommand.LaserHours, typeof(Int32), "Laser Hours",
					ParameterFlags.Get);
				
			// constant brightness
			parameters[ProjectorCommand.ConstantBrightness] =
				new ParameterInfo(CommandCategory.Laser,
					ProjectorCommand.ConstantBrightness, typeof(Boolean),
					"Constant brightness",
					ParameterFlags.System | ParameterFlags.Get |
						ParameterFlags.Set);
			// ConstantBrightnessTarget
			parameters[ProjectorCommand.ConstantBrightnessTarget] =
				new ParameterInfo(CommandCategory.Laser,
					ProjectorCommand.ConstantBrightnessTarget, typeof(Int32),
					"Constant brightness target", 0, 65535, 0,
					ParameterFlags.System | ParameterFlags.Get |
						ParameterFlags.Set);
			// ConstantBrightnessState
			parameters[ProjectorCommand.ConstantBrightnessState] =
				new ParameterInfo(CommandCategory.Laser,
					ProjectorCommand.ConstantBrightnessState, 
					typeof(Boolean), "Constant brightness state", 
					ParameterFlags.System | ParameterFlags.Get);
			// MUBC Enable
			parameters[ProjectorCommand.MubcEnable] =
				new ParameterInfo(CommandCategory.Laser,
					ProjectorCommand.MubcEnable, typeof(MubcEnable), "MUBC enable",
					ParameterFlags.System | ParameterFlags.Get | 
						ParameterFlags.Set);
			// MUBC Group
			parameters[ProjectorCommand.MubcGroup] =
				new ParameterInfo(CommandCategory.Laser,
					ProjectorCommand.MubcGroup, typeof(Int32), "MUBC group",
					0, 2, 0, ParameterFlags.System | ParameterFlags.Get | 
						ParameterFlags.Set);
			// MUBC RefreshTime
			parameters[ProjectorCommand.MubcRefreshTime] =
				new ParameterInfo(CommandCategory.Laser,
					ProjectorCommand.MubcRefreshTime, typeof(Int32), "MUBC refresh time",
					1, 60, 1, ParameterFlags.System | ParameterFlags.Get | 
						ParameterFlags.Set);

			// ImageAdjustment
			// overscan
			parameters[ProjectorCommand.Overscan] =
				new ParameterInfo(CommandCategory.ImageAdjustment, 
					ProjectorCommand.Overscan, typeof(Overscan), 
					"Overscan percentage", 
					ParameterFlags.System | ParameterFlags.Get | ParameterFlags.Set);
			// aspect ratio
			parameters[ProjectorCommand.AspectRatio] =
				new ParameterInfo(CommandCategory.ImageAdjustment, 
					ProjectorCommand.AspectRatio, typeof(AspectRatio), 
					"Aspect Ratio", 
					ParameterFlags.System | ParameterFlags.Get | ParameterFlags.Set);
			// digital zoom
			parameters[ProjectorCommand.DigitalZoom] =
				new ParameterInfo(CommandCategory.ImageAdjustment, 
					ProjectorCommand.DigitalZoom, typeof(Int32), 
					"Digital Zoom", 0, 100, 0, ParameterFlags.Get | 
					ParameterFlags.Preset);
			// digital pan
			parameters[ProjectorCommand.DigitalPan] =
				new ParameterInfo(CommandCategory.ImageAdjustment, 
					ProjectorCommand.DigitalPan, typeof(Int32), 
					"Digital Pan", -1280, 1280, 0, ParameterFlags.Get | 
					ParameterFlags.Preset);
			// digital shift
			parameters[ProjectorCommand.Digital_shift] =
				new ParameterInfo(CommandCategory.ImageAdjustment, 
					ProjectorCommand.Digital_shift, typeof(Int32), 
					"Digital Shift", -720, 720, 0, ParameterFlags.Get | 
					ParameterFlags.Preset);

			// VGAadjust
			// tracking
			parameters[ProjectorCommand.TrackingAdjust] =
				new ParameterInfo(CommandCategory.VgaAdjust, 
					ProjectorCommand.TrackingAdjust, typeof(Int32), 
					"Tracking", 0, 200, 100,
					ParameterFlags.System | ParameterFlags.Get | ParameterFlags.Set);
			// syncLevel
			parameters[ProjectorCommand.Sync_Level] =
				new ParameterInfo(CommandCategory.VgaAdjust, 
					ProjectorCommand.Sync_Level, typeof(Int32), 
					"Sync Level", 0, 200, 100, 
					ParameterFlags.System | ParameterFlags.Get | ParameterFlags.Set);
			// phase
			parameters[ProjectorCommand.VGAPhase] =
				new ParameterInfo(CommandCategory.VgaAdjust, 
					ProjectorCommand.VGAPhase, typeof(Int32), 
					"VGA Phase", 0, 200, 100,
					ParameterFlags.Get | ParameterFlags.Preset);
			
			// warp
			// warp mode
			parameters[ProjectorCommand.Warp_Mode] =
				new ParameterInfo(CommandCategory.Warp, 
					ProjectorCommand.Warp_Mode, typeof(WarpMode), 
					"Warp mode", ParameterFlags.System | ParameterFlags.Get | ParameterFlags.Set);
			// warp custom mode
			parameters[ProjectorCommand.WarpCustomMode] =
				new ParameterInfo(CommandCategory.Warp, 
					ProjectorCommand.WarpCustomMode, typeof(WarpCustomMode2), 
					"Warp custom", ParameterFlags.System | ParameterFlags.Get | ParameterFlags.Set);
			// h keystone
			parameters[ProjectorCommand.HKeyStone] =
				new ParameterInfo(CommandCategory.Warp, 
					ProjectorCommand.HKeyStone, typeof(Int32), 
					"H-Keystone", -360, 360, 0, ParameterFlags.System | ParameterFlags.Get | 
					                                      ParameterFlags.Set);
			// v keystone
			parameters[ProjectorCommand.VKeyStone] =
				new ParameterInfo(CommandCategory.Warp, 
					ProjectorCommand.VKeyStone, typeof(Int32), 
					"V-Keystone", -360, 360, 0, ParameterFlags.System | ParameterFlags.Get | 
					                                      ParameterFlags.Set);
			// keystone rotation
			parameters[ProjectorCommand.KeyStoneRotation] =
				new ParameterInfo(CommandCategory.Warp, 
					ProjectorCommand.KeyStoneRotation, typeof(Int32), 
					"Keystone Rotation", -10, 10, 0, ParameterFlags.System | ParameterFlags.Get | 
					                              ParameterFlags.Set);
			// rotation
			parameters[ProjectorCommand.Rotation] =
				new ParameterInfo(CommandCategory.Warp, 
					ProjectorCommand.Rotation, typeof(Int32), 
					"Rotation", -100, 100, 0, ParameterFlags.System | ParameterFlags.Get | 
					                                ParameterFlags.Set);
			// pinBarrelH
			parameters[ProjectorCommand.Pin_Barrel_H] =
				new ParameterInfo(CommandCategory.Warp, 
					ProjectorCommand.Pin_Barrel_H, typeof(Int32), 
					"Horizontal pin barrel", -150, 300, 0, 
					ParameterFlags.System | ParameterFlags.Get | ParameterFlags.Set);
			// pinBarrelV
			parameters[ProjectorCommand.Pin_Barrel_V] =
				new ParameterInfo(CommandCategory.Warp, 
					ProjectorCommand.Pin_Barrel_V, typeof(Int32), 
					"Vertical pin barrel", -150, 300, 0, 
					ParameterFlags.System | ParameterFlags.Get | ParameterFlags.Set);
			// pincushionHKeystone
			parameters[ProjectorCommand.PincushionHKeystone] =
				new ParameterInfo(CommandCategory.Warp, 
					ProjectorCommand.PincushionHKeystone, typeof(Int32), 
					"Pin Barrel H-Keystone", -30, 30, 0, 
					ParameterFlags.System | ParameterFlags.Get | ParameterFlags.Set);
			// pincusionVKeystone
			parameters[ProjectorCommand.PincushionVKeystone] =
				new ParameterInfo(CommandCategory.Warp, 
					ProjectorCommand.PincushionVKeystone, typeof(Int32), 
					"Pin Barrel V-keystone", -30, 30, 0, 
					ParameterFlags.System | ParameterFlags.Get | ParameterFlags.Set);
			// pincushionRotation
			parameters[ProjectorCommand.PincushionRotation] =
				new ParameterInfo(CommandCategory.Warp, 
					ProjectorCommand.PincushionRotation, typeof(Int32), 
					"Pin Barrel Rotation", -10, 10, 0, 
					ParameterFlags.System | ParameterFlags.Get | ParameterFlags.Set);
			// lens throw
			parameters[ProjectorCommand.WarpLensThrow] =
				new ParameterInfo(CommandCategory.Warp, 
					ProjectorCommand.LensThrow, typeof(Int32), 
					"Lens Throw", 0, 1000, 0, 
					ParameterFlags.System | ParameterFlags.Get | ParameterFlags.Set);
			// lens throw ratio
			parameters[ProjectorCommand.LensThrowRatio] =
				new ParameterInfo(CommandCategory.Warp, 
					ProjectorCommand.LensThrow, typeof(Int32), 
					"Lens Throw", 0, 1000, 0, 
					ParameterFlags.System | ParameterFlags.Get | ParameterFlags.Set);
			// up left x
			parameters[ProjectorCommand.Up_Left_X] =
				new ParameterInfo(CommandCategory.Warp, 
					ProjectorCommand.Up_Left_X, typeof(Int32), 
					"Up-Left X", -192, 192, 0, 
					ParameterFlags.System | ParameterFlags.Get | ParameterFlags.Set);
			// up left y
			parameters[ProjectorCommand.Up_Left_Y] =
				new ParameterInfo(CommandCategory.Warp, 
					ProjectorCommand.Up_Left_Y, typeof(Int32), 
					"Up-Left Y", -120, 120, 0, 
					ParameterFlags.System | ParameterFlags.Get | ParameterFlags.Set);
			// up right x
			parameters[ProjectorCommand.Up_Right_X] =
				new ParameterInfo(CommandCategory.Warp, 
					ProjectorCommand.Up_Right_X, typeof(Int32), 
					"Up-Right X", -192, 192, 0, 
					ParameterFlags.System | ParameterFlags.Get | ParameterFlags.Set);
			// up right y
			parameters[ProjectorCommand.Up_Right_Y] =
				new ParameterInfo(CommandCategory.Warp, 
					ProjectorCommand.Up_Right_Y, typeof(Int32), 
					"Up-Right Y", -120, 120, 0, 
					ParameterFlags.System | ParameterFlags.Get | ParameterFlags.Set);
			// lower left x
			parameters[ProjectorCommand.Lower_Left_X] =
				new ParameterInfo(CommandCategory.Warp, 
					ProjectorCommand.Lower_Left_X, typeof(Int32), 
					"Lower-Left X", -192, 192, 0, 
					ParameterFlags.System | ParameterFlags.Get | ParameterFlags.Set);
			// lower left y
			parameters[ProjectorCommand.Lower_Left_Y] =
				new ParameterInfo(CommandCategory.Warp, 
					ProjectorCommand.Lower_Left_Y, typeof(Int32), 
					"Lower-Left Y", -120, 120, 0, 
					ParameterFlags.System | ParameterFlags.Get | ParameterFlags.Set);
			// lower right x
			parameters[ProjectorCommand.Lower_Right_X] =
				new ParameterInfo(CommandCategory.Warp, 
					ProjectorCommand.Lower_Right_X, typeof(Int32), 
					"Lower-Right X", -192, 192, 0, 
					ParameterFlags.System | ParameterFlags.Get | ParameterFlags.Set);
			// lower right y
			parameters[ProjectorCommand.Lower_Right_Y] =
				new ParameterInfo(CommandCategory.Warp, 
					ProjectorCommand.Lower_Right_Y, typeof(Int32), 
					"Lower-Right Y", -120, 120, 0, 
					ParameterFlags.System | ParameterFlags.Get | ParameterFlags.Set);
			// arc top
			parameters[ProjectorCommand.ArcTop] =
				new ParameterInfo(CommandCategory.Warp, 
					ProjectorCommand.ArcTop, typeof(Int32), 
					"Arc Top", -150, 150, 0, 
					ParameterFlags.System | ParameterFlags.Get | ParameterFlags.Set);
			// arc bottom
			parameters[ProjectorCommand.ArcBottom] =
				new ParameterInfo(CommandCategory.Warp, 
					ProjectorCommand.ArcBottom, typeof(Int32), 
					"Arc Bottom", -150, 150, 0, 
					ParameterFlags.System | ParameterFlags.Get | ParameterFlags.Set);
			// arc left
			parameters[ProjectorCommand.ArcLeft] =
				new ParameterInfo(CommandCategory.Warp, 
					ProjectorCommand.ArcLeft, typeof(Int32), 
					"Arc Left", -150, 150, 0, 
					ParameterFlags.System | ParameterFlags.Get | ParameterFlags.Set);
			// arc right
			parameters[ProjectorCommand.ArcRight] =
				new ParameterInfo(CommandCategory.Warp, 
					ProjectorCommand.ArcRight, typeof(Int32), 
					"Arc Right", -150, 150, 0, 
					ParameterFlags.System | ParameterFlags.Get | ParameterFlags.Set);
			
			// 3d
			// 3d format
			parameters[ProjectorCommand.Format3D] =
				new ParameterInfo(CommandCategory.D3, 
					ProjectorCommand.Format3D, typeof(Format3D4K),
					"3D format", 
					ParameterFlags.Get | ParameterFlags.Preset);
			// 3d dark time
			parameters[ProjectorCommand.DarkTime3D] =
				new ParameterInfo(CommandCategory.D3, 
					ProjectorCommand.DarkTime3D, typeof(DarkTime3D),
					"3D Dark time", 
					ParameterFlags.System | ParameterFlags.Get | ParameterFlags.Set);
			// 3d dominance
			parameters[ProjectorCommand.Dominance3D] =
				new ParameterInfo(CommandCategory.D3, 
					ProjectorCommand.Dominance3D, typeof(Dominance3D),
					"3D Dominance", 
					ParameterFlags.Get | ParameterFlags.Preset);
			// 3d sync ref
			parameters[ProjectorCommand.SyncRef3D] =
				new ParameterInfo(CommandCategory.D3, 
					ProjectorCommand.SyncRef3D, typeof(SyncRef3D),
					"3D Sync ref", 
					ParameterFlags.Get | ParameterFlags.Preset);
			// sync_offset
			parameters[ProjectorCommand.Sync3DOffset] =
				new ParameterInfo(CommandCategory.D3, 
					ProjectorCommand.Sync3DOffset, typeof(Int32), 
					"3D sync offset", 0, 200, 100, 
					ParameterFlags.System | ParameterFlags.Get | ParameterFlags.Set);
			// 3d sync ref
			parameters[ProjectorCommand.Sync3DRef2] =
				new ParameterInfo(CommandCategory.D3, 
					ProjectorCommand.Sync3DRef2, typeof(Int32), 
					"3D Sync ref", 0, 1, 0, 
					ParameterFlags.Get);

			// edge blending
			// eb enable
			parameters[ProjectorCommand.EbEnabled] =
				new ParameterInfo(CommandCategory.LampBlending,
					ProjectorCommand.EbEnabled, typeof(Boolean), "EB Enabled",
					ParameterFlags.System | ParameterFlags.Get | ParameterFlags.Set);
			// eb pattern
			parameters[ProjectorCommand.EB_Pattern] =
				new ParameterInfo(CommandCategory.LampBlending,
					ProjectorCommand.EB_Pattern, typeof(Boolean), "EB Pattern",
					ParameterFlags.System | ParameterFlags.Get | ParameterFlags.Set);
			// eb top vsw
			parameters[ProjectorCommand.EbTopVsw] =
				new ParameterInfo(CommandCategory.LampBlending, 
					ProjectorCommand.EbTopVsw, typeof(Int32), 
					"Top blanking", 100, 500, 0, 
					ParameterFlags.System | ParameterFlags.Get | ParameterFlags.Set);
			// eb bottom vsw
			parameters[ProjectorCommand.EbBottomVsw] =
				new ParameterInfo(CommandCategory.LampBlending, 
					ProjectorCommand.EbBottomVsw, typeof(Int32), 
					"Bottom blanking", 100, 500, 0, 
					ParameterFlags.System | ParameterFlags.Get | ParameterFlags.Set);
			// eb left hsw
			parameters[ProjectorCommand.EbLeftHsw] =
				new ParameterInfo(CommandCategory.LampBlending, 
					ProjectorCommand.EbLeftHsw, typeof(Int32), 
					"Left blanking", 100, 800, 0, 
					ParameterFlags.System | ParameterFlags.Get | ParameterFlags.Set);
			// eb right hsw
			parameters[ProjectorCommand.EbRightHsw] =
				new ParameterInfo(CommandCategory.LampBlending, 
					ProjectorCommand.EbRightHsw, typeof(Int32), 
					"Right blanking", 100, 800, 0, 
					ParameterFlags.System | ParameterFlags.Get | ParameterFlags.Set);
			// eb blu top vsw
			parameters[ProjectorCommand.EbBluTopVsw] =
				new ParameterInfo(CommandCategory.LampBlending, 
					ProjectorCommand.EbBluTopVsw, typeof(Int32), 
					"BLU Top", 0, 96, 0, 
					ParameterFlags.System | ParameterFlags.Get | ParameterFlags.Set);
			// eb blu bottom vsw
			parameters[ProjectorCommand.EbBluBottomVsw] =
				new ParameterInfo(CommandCategory.LampBlending, 
					ProjectorCommand.EbBluBottomVsw, typeof(Int32), 
					"BLU Bottom", 0, 96, 0, 
					ParameterFlags.System | ParameterFlags.Get | ParameterFlags.Set);
			// eb blu left hsw
			parameters[ProjectorCommand.EbBluLeftHsw] =
				new ParameterInfo(CommandCategory.LampBlending, 
					ProjectorCommand.EbBluLeftHsw, typeof(Int32), 
					"BLU Left", 0, 96, 0, 
					ParameterFlags.System | ParameterFlags.Get | ParameterFlags.Set);
			// eb blu right hsw
			parameters[ProjectorCommand.EbBluRightHsw] =
				new ParameterInfo(CommandCategory.LampBlending, 
					ProjectorCommand.EbBluRightHsw, typeof(Int32), 
					"BLU Right", 0, 96, 0, 
					ParameterFlags.System | ParameterFlags.Get | ParameterFlags.Set);
			// eb red gain color
			parameters[ProjectorCommand.EbRedGainColor] =
				new ParameterInfo(CommandCategory.LampBlending, 
					ProjectorCommand.EbRedGainColor, typeof(Int32), 
					"EB Red", 0, 32, 0, 
					ParameterFlags.System | ParameterFlags.Get | ParameterFlags.Set);
			// eb green gain color
			parameters[ProjectorCommand.EbGreenGainColor] =
				new ParameterInfo(CommandCategory.LampBlending, 
					ProjectorCommand.EbGreenGainColor, typeof(Int32), 
					"EB Green", 0, 32, 0, 
					ParameterFlags.System | ParameterFlags.Get | ParameterFlags.Set);
			// eb blue gain color
			parameters[ProjectorCommand.EbBlueGainColor] =
				new ParameterInfo(CommandCategory.LampBlending, 
					ProjectorCommand.EbBlueGainColor, typeof(Int32), 
					"EB Blue", 0, 32, 0, 
					ParameterFlags.System | ParameterFlags.Get | ParameterFlags.Set);
			// eb all color
			parameters[ProjectorCommand.EbAllColor] =
				new ParameterInfo(CommandCategory.LampBlending, 
					ProjectorCommand.EbAllColor, typeof(Int32), 
					"EB All", 0, 0, 0, 
					ParameterFlags.System | ParameterFlags.Get | ParameterFlags.Set);
			// blu top vsw
			parameters[ProjectorCommand.BluTopVsw] =
				new ParameterInfo(CommandCategory.LampBlending, 
					ProjectorCommand.BluTopVsw, typeof(Int32), 
					"Top blanking", 0, 360, 0, 
					ParameterFlags.System | ParameterFlags.Get | ParameterFlags.Set);
			// blu bottom vsw
			parameters[ProjectorCommand.BluBottomVsw] =
				new ParameterInfo(CommandCategory.LampBlending, 
					ProjectorCommand.BluBottomVsw, typeof(Int32), 
					"Bottom blanking", 0, 360, 0, 
					ParameterFlags.System | ParameterFlags.Get | ParameterFlags.Set);
			// blu left hsw
			parameters[ProjectorCommand.BluLeftHsw] =
				new ParameterInfo(CommandCategory.LampBlending, 
					ProjectorCommand.BluLeftHsw, typeof(Int32), 
					"Left blanking", 0, 534, 0, 
					ParameterFlags.System | ParameterFlags.Get | ParameterFlags.Set);
			// blu right hsw
			parameters[ProjectorCommand.BluRightHsw] =
				new ParameterInfo(CommandCategory.LampBlending, 
					ProjectorCommand.BluRightHsw, typeof(Int32), 
					"Right blanking", 0, 534, 0, 
					ParameterFlags.System | ParameterFlags.Get | ParameterFlags.Set);

			// Projector Parameters
			// sharpness
			parameters[ProjectorCommand.Sharpness] =
				new ParameterInfo(CommandCategory.ProjectorParameters,
					ProjectorCommand.Sharpness, typeof(Int32), "Sharpness",
					0, 10, 10, ParameterFlags.Get | ParameterFlags.Preset);
			// noise reduction
			parameters[ProjectorCommand.NoiseReductionLevel] =
				new ParameterInfo(CommandCategory.ProjectorParameters,
					ProjectorCommand.NoiseReductionLevel, typeof(NoiseReduction),
					"Noise reduction level",
					ParameterFlags.System | ParameterFlags.Get | ParameterFlags.Set);

			// service
			// top vsw
			parameters[ProjectorCommand.ServiceTopVsw] =
				new ParameterInfo(CommandCategory.Service, 
					ProjectorCommand.ServiceTopVsw, typeof(Int32), 
					"Top Blanking", 0, 360, 0, 
					ParameterFlags.System | ParameterFlags.Get | ParameterFlags.Set);
			// bottom vsw
			parameters[ProjectorCommand.ServiceBottomVsw] =
				new ParameterInfo(CommandCategory.Service, 
					ProjectorCommand.ServiceBottomVsw, typeof(Int32), 
					"Bottom Blanking", 0, 360, 0, 
					ParameterFlags.System | ParameterFlags.Get | ParameterFlags.Set);
			// left hsw
			parameters[ProjectorCommand.ServiceLeftHsw] =
				new ParameterInfo(CommandCategory.Service, 
					ProjectorCommand.ServiceLeftHsw, typeof(Int32), 
					"Left Blanking", 0, 534, 0, 
					ParameterFlags.System | ParameterFlags.Get | ParameterFlags.Set);
			// right hsw
			parameters[ProjectorCommand.ServiceRightHsw] =
				new ParameterInfo(CommandCategory.Service,
					ProjectorCommand.ServiceRightHsw, typeof(Int32), "Right Blanking",
					0, 534, 0, ParameterFlags.System | ParameterFlags.Get | ParameterFlags.Set);

			// setup
			// orientation
			parameters[ProjectorCommand.Orientation] =
				new ParameterInfo(CommandCategory.Setup, 
					ProjectorCommand.Orientation, typeof(Orientation), 
					"Orientation", ParameterFlags.System | ParameterFlags.Get | ParameterFlags.Set);

			// SetupMenu
			// LogoMode
			parameters[ProjectorCommand.StartupLogo] =
				new ParameterInfo(CommandCategory.Setup,
					ProjectorCommand.StartupLogo, typeof(StartupLogo),
					"Startup Logo",
					ParameterFlags.System | ParameterFlags.Get | ParameterFlags.Set);
			// blank
			parameters[ProjectorCommand.BlankScreen] =
				new ParameterInfo(CommandCategory.Setup,
					ProjectorCommand.BlankScreen, typeof(BlankScreen1),
					"Blank Screen",
					ParameterFlags.System | ParameterFlags.Get | ParameterFlags.Set);
			// trigger1
			parameters[ProjectorCommand.Trigger1] =
				new ParameterInfo(CommandCategory.Setup,
					ProjectorCommand.Trigger1, typeof(Trigger),
					"Trigger 1",
					ParameterFlags.System | ParameterFlags.Get | ParameterFlags.Set);
			// trigger2
			parameters[ProjectorCommand.Trigger2] =
				new ParameterInfo(CommandCategory.Setup,
					ProjectorCommand.Trigger2, typeof(Trigger),
					"Trigger 2",
					ParameterFlags.System | ParameterFlags.Get | ParameterFlags.Set);
			//auto source
			parameters[ProjectorCommand.AutoSource] =
				new ParameterInfo(CommandCategory.Setup,
					ProjectorCommand.AutoSource,
					typeof(Boolean), "Auto Source",
					ParameterFlags.System | ParameterFlags.Get | ParameterFlags.Set);
			// screen setting
			parameters[ProjectorCommand.ScreenSetting] =
				new ParameterInfo(CommandCategory.Setup,
					ProjectorCommand.ScreenSetting, typeof(ScreenSetting1),
					"Screen setting", ParameterFlags.Get | ParameterFlags.Preset);
			// high altitude mode
			parameters[ProjectorCommand.HighAltitude] =
				new ParameterInfo(CommandCategory.Setup,
					ProjectorCommand.HighAltitude, typeof(Altitude2),
					"High Altitude",
					ParameterFlags.System | ParameterFlags.Get | ParameterFlags.Set);
			//standby power
			parameters[ProjectorCommand.StandbyPower] =
				new ParameterInfo(CommandCategory.Setup,
					ProjectorCommand.StandbyPower, typeof(StandbyPower),
					"Standby power", ParameterFlags.System | ParameterFlags.Get | ParameterFlags.Set);
			//standby period
			parameters[ProjectorCommand.StandbyPeriod] =
				new ParameterInfo(CommandCategory.Setup, 
					ProjectorCommand.StandbyPeriod, typeof(StandbyPeriod),
					"Standby period", ParameterFlags.System | ParameterFlags.Get | ParameterFlags.Set);
			//instant startup
			parameters[ProjectorCommand.InstantStartup] =
				new ParameterInfo(CommandCategory.Setup, 
					ProjectorCommand.InstantStartup, typeof(Boolean),
					"Instant startup", ParameterFlags.System | ParameterFlags.Get | ParameterFlags.Set);
			//key backlight
			parameters[ProjectorCommand.KeyBacklight] =
				new ParameterInfo(CommandCategory.Setup, 
					ProjectorCommand.KeyBacklight, typeof(Boolean),
					"Key Backlight", ParameterFlags.System | ParameterFlags.Get | ParameterFlags.Set);
			//smear reduction
			parameters[ProjectorCommand.SmearReduction] =
				new ParameterInfo(CommandCategory.Setup, 
					ProjectorCommand.SmearReduction, typeof(SmearReduction),
					"Smear reduction", ParameterFlags.System | ParameterFlags.Get | ParameterFlags.Set);
			//framerate
			parameters[ProjectorCommand.Framerate] =
				new ParameterInfo(CommandCategory.Setup, 
					ProjectorCommand.Framerate, typeof(OutputFramerate),
					"Output framerate", ParameterFlags.System | ParameterFlags.Get | ParameterFlags.Set);
				
			//hotkeys
			//HotKey1
			parameters[ProjectorCommand.Hotkey1] =
				new ParameterInfo(CommandCategory.HotKeys,
					ProjectorCommand.Hotkey1, typeof(HotKey1),
					"Hotkey 1", 
					ParameterFlags.System | ParameterFlags.Get | ParameterFlags.Set);
			//HotKey2
			parameters[ProjectorCommand.Hotkey2] =
				new ParameterInfo(CommandCategory.HotKeys,
					ProjectorCommand.Hotkey2, typeof(HotKey1),
					"Hotkey 2", 
					ParameterFlags.System | ParameterFlags.Get | ParameterFlags.Set);
			//HotKey3
			parameters[ProjectorCommand.Hotkey3] =
				new ParameterInfo(CommandCategory.HotKeys,
					ProjectorCommand.Hotkey3, typeof(HotKey1),
					"Hotkey 3", 
					ParameterFlags.System | ParameterFlags.Get | ParameterFlags.Set);

			// system options
			// language
			parameters[ProjectorCommand.OSDLanguage] =
				new ParameterInfo(CommandCategory.Options, 
					ProjectorCommand.OSDLanguage, typeof(OSDLanguage), 
					"OSD Language", 
					ParameterFlags.Get | ParameterFlags.Set);
			// osd menu position
			parameters[ProjectorCommand.OSDMenuPos] =
				new ParameterInfo(CommandCategory.Options, 
					ProjectorCommand.OSDMenuPos, typeof(OSDMenuPosition), 
					"OSD Menu Position", 
					ParameterFlags.Get | ParameterFlags.Set);
			// osd transparency
			parameters[ProjectorCommand.OSDTransparency] =
				new ParameterInfo(CommandCategory.Options, 
					ProjectorCommand.OSDTransparency, typeof(OSDTransparency), 
					"OSD Transparency", ParameterFlags.Get | ParameterFlags.Set);
			// osd timer
			parameters[ProjectorCommand.OSDTimer] =
				new ParameterInfo(CommandCategory.Options, 
					ProjectorCommand.OSDTimer, typeof(OSDTimer), 
					"OSD Timer", ParameterFlags.Get | ParameterFlags.Set);
			// osd messages
			parameters[ProjectorCommand.OsdMessages] =
				new ParameterInfo(CommandCategory.Options, 
					ProjectorCommand.OsdMessages, typeof(Boolean), 
					"OSD Messages", ParameterFlags.Get | ParameterFlags.Set);
			//OSD Rotation 
			parameters[ProjectorCommand.OSDRotation] =
				new ParameterInfo(CommandCategory.Options, 
					ProjectorCommand.OSDRotation, typeof(OSDRotation), 
					"OSD Rotation", ParameterFlags.Get | ParameterFlags.Set);
			

			// settings 2
			parameters[ProjectorCommand.LoadSetting] =
				new ParameterInfo(CommandCategory.Settings, 
					ProjectorCommand.LoadSetting, typeof(MemoryPreset), 
					"Recall Preset", ParameterFlags.Get | ParameterFlags.Set);
			// SaveSetting has only the Preset bit. A Get or Set mask returns LoadSetting but not
			// SaveSetting, and a Preset mask returns SaveSetting but not LoadSetting. No
			// single-bit query returns both preset commands together; only an empty mask does.
			parameters[ProjectorCommand.SaveSetting] =
				new ParameterInfo(CommandCategory.Settings, 
					ProjectorCommand.SaveSetting, typeof(MemoryPreset), 
					"Save Preset", ParameterFlags.Preset);

			// Network
			parameters[ProjectorCommand.DHCP] =
				new ParameterInfo(CommandCategory.Network,
					ProjectorCommand.DHCP, typeof(Boolean), "DHCP",
					0, 1, 0, ParameterFlags.System | ParameterFlags.Get | ParameterFlags.Set);
			// LanIP is a String with Get and Set but without System. A System mask therefore
			// returns DHCP and AmxControl from the network block and none of the address rows.
			parameters[ProjectorCommand.LanIP] =
				new ParameterInfo(CommandCategory.Network,
					ProjectorCommand.LanIP, typeof(String), "Net IP",
					ParameterFlags.Get | ParameterFlags.Set);
			// The subnet row has the same String, Get and Set shape as the IP row, and the table
			// records no format for the text.
			parameters[ProjectorCommand.LanSubnet] =
				new ParameterInfo(CommandCategory.Network,
					ProjectorCommand.LanSubnet, typeof(String), "Net Subnet",
					ParameterFlags.Get | ParameterFlags.Set);
			// The gateway is stored as plain text, like the other address rows, with no integer
			// bounds.
			parameters[ProjectorCommand.Gateway] =
				new ParameterInfo(CommandCategory.Network,
					ProjectorCommand.Gateway, typeof(String), "Net Gateway",
					ParameterFlags.Get | ParameterFlags.Set);
			// The DNS row follows the same address-row pattern: String value, Get and Set,
			// CommandCategory.Network.
			parameters[ProjectorCommand.Dns] =
				new ParameterInfo(CommandCategory.Network,
					ProjectorCommand.Dns, typeof(String), "Net DNS",
					ParameterFlags.Get | ParameterFlags.Set);
			// AmxControl is a Boolean that also has System, so it is one of the two network rows a
			// System mask returns.
			parameters[ProjectorCommand.AmxControl] =
				new ParameterInfo(CommandCategory.Network,
					ProjectorCommand.AmxControl, typeof(Boolean), "AMX Control",
                    ParameterFlags.System | ParameterFlags.Get | ParameterFlags.Set);
			// Mac has Set as well as Get, so a Set mask includes it together with the other
			// address rows.
			parameters[ProjectorCommand.Mac] =
				new ParameterInfo(CommandCategory.Network,
					ProjectorCommand.Mac, typeof(String), "Net MAC",
					ParameterFlags.Get | ParameterFlags.Set);

			// status
			// shutter status
			parameters[ProjectorCommand.SHUTTER_STATUS] =
				new ParameterInfo(CommandCategory.Status, 
					ProjectorCommand.SHUTTER_STATUS, typeof(Boolean), 
					"Shutter state", 0, 1, 0, ParameterFlags.System | ParameterFlags.Get | ParameterFlags.Set);
			// power status
			parameters[ProjectorCommand.POWER_STATUS] =
				new ParameterInfo(CommandCategory.Status, 
					ProjectorCommand.POWER_STATUS, typeof(Boolean), 
					"Power status", 0, 1, 0, ParameterFlags.System | ParameterFlags.Get | ParameterFlags.Set);


		 // details
			// software version
		 parameters[ProjectorCommand.FirmwareBe] =
			 new ParameterInfo(CommandCategory.Details,
				 ProjectorCommand.FirmwareBe, typeof(String), 
				 "S/W version", ParameterFlags.Get);
		 // serial number
		 parameters[ProjectorCommand.Serial] =
			 new ParameterInfo(CommandCategory.Details,
				 ProjectorCommand.Serial, typeof(String), "Serial number", 
				 ParameterFlags.Get);
		 // model name
		 parameters[ProjectorCommand.ProjectorId] =
			 new ParameterInfo(CommandCategory.Details,
				 ProjectorCommand.ProjectorId, typeof(String), "Model name", 
				 ParameterFlags.Get);
			// source information
		 parameters[ProjectorCommand.Is_Input] =
			 new ParameterInfo(CommandCategory.Details,
				 ProjectorCommand.Is_Input, typeof(String), "Active Source", 
				 ParameterFlags.Get);
		 // Signal, like every row in the details block, has only Get. A mask containing Set,
		 // Preset or System never returns it, and any Get mask does.
		 parameters[ProjectorCommand.Is_Signal] =
			 new ParameterInfo(CommandCategory.Details,
				 ProjectorCommand.Is_Signal, typeof(String), "Signal", 
				 ParameterFlags.Get);
		 // The horizontal refresh is typed String rather than a number, so it gets no integer
		 // bounds. The other source-information rows share this shape.
		 parameters[ProjectorCommand.Is_HFreq] =
			 new ParameterInfo(CommandCategory.Details,
				 ProjectorCommand.Is_HFreq, typeof(String), "H-Refresh", 
				 ParameterFlags.Get);
		 // The vertical refresh matches the horizontal row: String value, Get only,
		 // CommandCategory.Details.
		 parameters[ProjectorCommand.Is_VFreq] =
			 new ParameterInfo(CommandCategory.Details,
				 ProjectorCommand.Is_VFreq, typeof(String), "V-Refresh", 
				 ParameterFlags.Get);
		 // Pixel clock is the last source row held as text. TotalHours after it is also String,
		 // while LaserHours in the laser section is Int32.
		 parameters[ProjectorCommand.Is_Pixel] =
			 new ParameterInfo(CommandCategory.Details,
				 ProjectorCommand.Is_Pixel, typeof(String), "Pixel Clock", 
				 ParameterFlags.Get);
		 // performance hours
		 parameters[ProjectorCommand.TotalHours] =
			 new ParameterInfo(CommandCategory.Details,
				 ProjectorCommand.TotalHours, typeof(String), "Total Hours", 
				 ParameterFlags.Get);

			// sensors
			// ac voltage
			parameters[ProjectorCommand.ACVoltage] =
				new ParameterInfo(CommandCategory.Sensors, 
					ProjectorCommand.ACVoltage, typeof(String), "AC Voltage", ParameterFlags.Get);
			// altitude
			parameters[ProjectorCommand.SensorAltitude] =
				new ParameterInfo(CommandCategory.Sensors, 
					ProjectorCommand.SensorAltitude, typeof(String), "Altitude", ParameterFlags.Get);
			// pressure
			parameters[ProjectorCommand.SensorPressure] =
				new ParameterInfo(CommandCategory.Sensors, 
					ProjectorCommand.SensorPressure, typeof(String), "Pressure", ParameterFlags.Get);
			// This row and SensorAltitude above both carry the label Altitude in
			// CommandCategory.Sensors, but their types differ: AltitudeInfo here, String there.
			// Code that must tell them apart has to use the key, not the label.
			parameters[ProjectorCommand.SensorSensorAltitude] =
				new ParameterInfo(CommandCategory.Sensors,
					ProjectorCommand.SensorSensorAltitude, typeof(AltitudeInfo), "Altitude", 
					ParameterFlags.Get);
			// SensorLaserPower is a read-only Int32 with no integers passed. It is a separate key
			// from the settable LaserPower row in the laser section, which passes 30, 100 and 100.
			parameters[ProjectorCommand.SensorLaserPower] =
				new ParameterInfo(CommandCategory.Sensors,
					ProjectorCommand.SensorLaserPower, typeof(Int32), "Laser Power", 
					ParameterFlags.Get);

			//temperature
			parameters[ProjectorCommand.SensorPowerIn] =
				new ParameterInfo(CommandCategory.Temperature,
					ProjectorCommand.SensorPowerIn, typeof(Int32), "Power In Temp", 
					ParameterFlags.Get);
			// Like the power-in row, the radiator reading is Int32, has only Get, and is filed
			// under CommandCategory.Temperature.
			parameters[ProjectorCommand.SensorRadiatorIn] =
				new ParameterInfo(CommandCategory.Temperature,
					ProjectorCommand.SensorRadiatorIn, typeof(Int32), "Radiator In Temp", 
					ParameterFlags.Get);
			// The DMD temperature has the same read-only Int32 shape as the rows around it.
			parameters[ProjectorCommand.SensorDmd] =
				new ParameterInfo(CommandCategory.Temperature,
					ProjectorCommand.SensorDmd, typeof(Int32), "DMD Temp", 
					ParameterFlags.Get);
			// Bank 1 and bank 2 temperatures are separate keys with parallel rows, so each is
			// selected and returned on its own.
			parameters[ProjectorCommand.SensorBank1] =
				new ParameterInfo(CommandCategory.Temperature,
					ProjectorCommand.SensorBank1, typeof(Int32), "Laser Bank 1 Temp", 
					ParameterFlags.Get);
			// The second bank row differs from the first only in key and label.
			parameters[ProjectorCommand.SensorBank2] =
				new ParameterInfo(CommandCategory.Temperature,
					ProjectorCommand.SensorBank2, typeof(Int32), "Laser Bank 2 Temp", 
					ParameterFlags.Get);
			// Pump speed is filed under CommandCategory.Temperature, so a Temperature query
			// returns it together with the temperature readings.
			parameters[ProjectorCommand.SensorPumpSpeed] =
				new ParameterInfo(CommandCategory.Temperature,
					ProjectorCommand.SensorPumpSpeed, typeof(Int32), "Water Pump Speed", 
					ParameterFlags.Get);
			// Fan speeds are one String row, unlike the Int32 readings above, and the table holds
			// no per-fan entries.
			parameters[ProjectorCommand.SensorFanSpeeds] =
				new ParameterInfo(CommandCategory.Temperature,
					ProjectorCommand.SensorFanSpeeds, typeof(String), "Fan Speeds", 
					ParameterFlags.Get);

			// error list
			parameters[ProjectorCommand.SensorErrorStatus] =
				new ParameterInfo(CommandCategory.ErrorList,
					ProjectorCommand.SensorErrorStatus, typeof(ErrorStatus), "Error Status", 
					ParameterFlags.Get);
			// The error code is text, while the error status above has its own ErrorStatus type.
			// Both have only Get and sit under CommandCategory.ErrorList.
			parameters[ProjectorCommand.SensorErrorCode] =
				new ParameterInfo(CommandCategory.ErrorList,
					ProjectorCommand.SensorErrorCode, typeof(String), "Error Code", 
					ParameterFlags.Get);

			// IR
			parameters[ProjectorCommand.IREnable] =
				new ParameterInfo(CommandCategory.IR,
					ProjectorCommand.IREnable, typeof(Boolean), "IR Enable",
					0, 1, 1, ParameterFlags.System |
						ParameterFlags.Get | ParameterFlags.Set);
			// IRCode passes 0, 99 and 0. Together with IREnable it makes up CommandCategory.IR,
			// and both rows carry System, Get and Set.
			parameters[ProjectorCommand.IRCode] =
				new ParameterInfo(CommandCategory.IR,
					ProjectorCommand.IRCode, typeof(Int32), "IR Code",
					0, 99, 0, ParameterFlags.System |
						ParameterFlags.Get | ParameterFlags.Set);

			// pip
			// pip mode
			parameters[ProjectorCommand.PipEnable] =
				new ParameterInfo(CommandCategory.Pip, 
					ProjectorCommand.PipEnable, typeof(Boolean), "PIP Mode", 
					ParameterFlags.System | ParameterFlags.Get | ParameterFlags.Set);
			// pip input
			parameters[ProjectorCommand.PipSource] =
				new ParameterInfo(CommandCategory.Pip, 
					ProjectorCommand.PipSource, typeof(PipInput), 
					"PIP Input", 
					ParameterFlags.System | ParameterFlags.Get | ParameterFlags.Set);
			// pip position
			parameters[ProjectorCommand.PipPosition] =
				new ParameterInfo(CommandCategory.Pip, 
					ProjectorCommand.PipPosition, typeof(PipPosition), 
					"PIP Position", 
					ParameterFlags.System | ParameterFlags.Get | ParameterFlags.Set);

			// Schedule
			// auto power off
			parameters[ProjectorCommand.AutoPowerOff] =
				new ParameterInfo(CommandCategory.Schedule, ProjectorCommand.AutoPowerOff,
                    typeof(Boolean), "Auto Power Off", ParameterFlags.System | ParameterFlags.Get | ParameterFlags.Set);
			// auto power on
			parameters[ProjectorCommand.AutoPowerOn] =
				new ParameterInfo(CommandCategory.Schedule, ProjectorCommand.AutoPowerOn,
					typeof(Boolean), "Auto Power On", ParameterFlags.System | ParameterFlags.Get | ParameterFlags.Set);
			// schedule power
			parameters[ProjectorCommand.SchedulePower] =
				new ParameterInfo(CommandCategory.Schedule, 
					ProjectorCommand.SchedulePower, typeof(Boolean), 
					"Schedule Power", 
					ParameterFlags.System | ParameterFlags.Get | ParameterFlags.Set);
			// Schedule day and time values are held as String with System, Get and Set, and the
			// table records no format for them.
			parameters[ProjectorCommand.OnDay] =
				new ParameterInfo(CommandCategory.Schedule, 
					ProjectorCommand.OnDay, typeof(String), 
					"Schedule 1 On Day", 
					ParameterFlags.System | ParameterFlags.Get | ParameterFlags.Set);
			// The schedule 1 on-time pairs with the on-day row above and has the same shape.
			parameters[ProjectorCommand.OnTime] =
				new ParameterInfo(CommandCategory.Schedule, 
					ProjectorCommand.OnTime, typeof(String), 
					"Schedule 1 On Time", 
					ParameterFlags.System | ParameterFlags.Get | ParameterFlags.Set);
			// The schedule 1 off-day follows the same String shape.
			parameters[ProjectorCommand.OffDay] =
				new ParameterInfo(CommandCategory.Schedule, 
					ProjectorCommand.OffDay, typeof(String), 
					"Schedule 1 Off Day", 
					ParameterFlags.System | ParameterFlags.Get | ParameterFlags.Set);
			// The schedule 1 off-time closes the first schedule's four rows.
			parameters[ProjectorCommand.OffTime] =
				new ParameterInfo(CommandCategory.Schedule, 
					ProjectorCommand.OffTime, typeof(String), 
					"Schedule 1 Off Time", 
					ParameterFlags.System | ParameterFlags.Get | ParameterFlags.Set);
			// The second schedule repeats the four rows with keys ending in 2 and labels naming
			// Schedule 2. A CommandCategory.Schedule query returns both schedules plus the three
			// Boolean power rows.
			parameters[ProjectorCommand.OnDay2] =
				new ParameterInfo(CommandCategory.Schedule, 
					ProjectorCommand.OnDay2, typeof(String), 
					"Schedule 2 On Day", 
					ParameterFlags.System | ParameterFlags.Get | ParameterFlags.Set);
			// Schedule 2 on-time, paired with the on-day row above.
			parameters[ProjectorCommand.OnTime2] =
				new ParameterInfo(CommandCategory.Schedule, 
					ProjectorCommand.OnTime2, typeof(String), 
					"Schedule 2 On Time", 
					ParameterFlags.System | ParameterFlags.Get | ParameterFlags.Set);
			// Schedule 2 off-day, same String and flag shape.
			parameters[ProjectorCommand.OffDay2] =
				new ParameterInfo(CommandCategory.Schedule, 
					ProjectorCommand.OffDay2, typeof(String), 
					"Schedule 2 Off Day", 
					ParameterFlags.System | ParameterFlags.Get | ParameterFlags.Set);
			// Schedule 2 off-time is the last schedule row.
			parameters[ProjectorCommand.OffTime2] =
				new ParameterInfo(CommandCategory.Schedule, 
					ProjectorCommand.OffTime2, typeof(String), 
					"Schedule 2 Off Time", 
					ParameterFlags.System | ParameterFlags.Get | ParameterFlags.Set);

			// clock
			parameters[ProjectorCommand.SystemDate] =
				new ParameterInfo(CommandCategory.DateTime, 
					ProjectorCommand.SystemDate, typeof(String), "Date", 
					ParameterFlags.System | ParameterFlags.Get | ParameterFlags.Set);
			// Time, like Date, is a String in CommandCategory.DateTime with System, Get and Set.
			parameters[ProjectorCommand.SystemTime] =
				new ParameterInfo(CommandCategory.DateTime, 
					ProjectorCommand.SystemTime, typeof(String), "Time", 
					ParameterFlags.System | ParameterFlags.Get | ParameterFlags.Set);
			// TimeZone is the only Int32 row in CommandCategory.DateTime and passes -11, 12 and 0.
			// Date and Time are text.
			parameters[ProjectorCommand.TimeZone] =
				new ParameterInfo(CommandCategory.DateTime, 
					ProjectorCommand.TimeZone, typeof(Int32), "Timezone", 
					-11, 12, 0, ParameterFlags.System | ParameterFlags.Get | ParameterFlags.Set);

			// black mute settings
			// pic_mute_config
			parameters[ProjectorCommand.PicMuteConfig] =
				new ParameterInfo(CommandCategory.Conceal, 
					ProjectorCommand.PicMuteConfig, typeof(PicMuteConfig), 
					"Pic mute config", 
					ParameterFlags.System | ParameterFlags.Get | ParameterFlags.Set);
			// pic_mute_fade_in
			parameters[ProjectorCommand.PicMuteFadeIn] =
				new ParameterInfo(CommandCategory.Conceal, 
					ProjectorCommand.PicMuteFadeIn, typeof(PicMuteFade), 
					"Pic mute fade in", 
					ParameterFlags.System | ParameterFlags.Get | ParameterFlags.Set);
			// pic_mute_fade_out
			parameters[ProjectorCommand.PicMuteFadeOut] =
				new ParameterInfo(CommandCategory.Conceal, 
					ProjectorCommand.PicMuteFadeOut, typeof(PicMuteFade), 
					"Pic mute fade out", 
					ParameterFlags.System | ParameterFlags.Get | ParameterFlags.Set);

				
			// EDID
			parameters[ProjectorCommand.EdidModeHdmi] =
				new ParameterInfo(CommandCategory.Edid,
					ProjectorCommand.EdidModeHdmi, typeof(EdidModeHdmi), 
					"Edid mode hdmi 1", 
					ParameterFlags.System | ParameterFlags.Get | ParameterFlags.Set);
			// HDMI 2 uses the same EdidModeHdmi type as HDMI 1.
			parameters[ProjectorCommand.EdidModeHdmi2] =
				new ParameterInfo(CommandCategory.Edid,
					ProjectorCommand.EdidModeHdmi2, typeof(EdidModeHdmi), 
					"Edid mode hdmi 2", 
					ParameterFlags.System | ParameterFlags.Get | ParameterFlags.Set);
			// The two 3D HDMI EDID entries use a different enum type than HDMI 1, HDMI 2 and
			// DRATEREX. A UI that builds choices from the value type will offer different options
			// for them.
			parameters[ProjectorCommand.EdidModeHdmi3d] =
				new ParameterInfo(CommandCategory.Edid,
					ProjectorCommand.EdidModeHdmi3d, typeof(EdidModeHdmi3D), 
					"Edid mode hdmi 3", 
					ParameterFlags.System | ParameterFlags.Get | ParameterFlags.Set);
			// The label reads hdmi 4 while the key is EdidModeHdmi3d2. Code that matches on labels
			// and code that matches on keys see different names for the same row.
			parameters[ProjectorCommand.EdidModeHdmi3d2] =
				new ParameterInfo(CommandCategory.Edid,
					ProjectorCommand.EdidModeHdmi3d2, typeof(EdidModeHdmi3D), 
					"Edid mode hdmi 4", 
					ParameterFlags.System | ParameterFlags.Get | ParameterFlags.Set);
			// HDBT has its own EdidModeHdbt type.
			parameters[ProjectorCommand.EdidModeHdbt] =
				new ParameterInfo(CommandCategory.Edid,
					ProjectorCommand.EdidModeHdbt, typeof(EdidModeHdbt), 
					"Edid mode hdbt", 
					ParameterFlags.System | ParameterFlags.Get | ParameterFlags.Set);
			// The DP row reuses EdidModeHdmi, so its value type is the same as the two plain HDMI
			// rows.
			parameters[ProjectorCommand.EdidModeDp] =
				new ParameterInfo(CommandCategory.Edid,
					ProjectorCommand.EdidModeDp, typeof(EdidModeHdmi), 
					"Edid mode dp", 
					ParameterFlags.System | ParameterFlags.Get | ParameterFlags.Set);

            // The finished dictionary is returned unwrapped. Parameters stores it in _parameters
            // and hands that same object to every caller, so a change any caller makes is seen by
            // all later queries.
            return parameters;
		}
			
		/// <summary>
		/// Scans the whole table and collects the keys whose entry is in the given category. A
		/// category with no rows, such as CommandCategory.Lamp for the table as built, gives an
		/// empty list, not null. Keys come in the dictionary's enumeration order, and Dictionary
		/// does not promise that order matches insertion order.
		/// </summary>
		public static List<ProjectorCommand> GetParameters(CommandCategory category)
		{
			// Each call creates a new list, so callers can change it without affecting the table.
			var parameterList = new List<ProjectorCommand>();
			// Reading Parameters here builds the table if it does not exist yet, so this method
			// works even when nothing has touched the table before.
			foreach (KeyValuePair<ProjectorCommand, ParameterInfo> parameter in
				Parameters)
			{
				// Category equality is the only test and flags are ignored, so read-only and
				// settable rows come back together.
				if (parameter.Value.Category == category)
                {
					// The key is added, not the ParameterInfo; callers that need the info use
					// GetParameterInfo or index Parameters with the key.
					parameterList.Add(parameter.Key);
                }
			}
			// The list is empty, not null, when nothing matches.
			return parameterList;
		}

		/// <summary>
		/// Keeps a key when its entry has every bit of flags set. Extra bits on the entry do not
		/// matter.
		/// </summary>
		public static List<ProjectorCommand> GetParameters(ParameterFlags flags)
		{
			// Each call creates a new list of keys.
			var parameterList = new List<ProjectorCommand>();
			// The Parameters access here also triggers the first build when needed.
			foreach (KeyValuePair<ProjectorCommand, ParameterInfo> parameter in
				Parameters)
			{
				// Example: with flags = Get | Preset, Brightness (Get | Preset) passes because the
				// AND gives Get | Preset back. Input (System | Get | Set) gives only Get and
				// fails, and SaveSetting (Preset) gives only Preset and fails. A mask with no bits
				// set passes every entry, None included, because anything ANDed with zero equals
				// zero.
				if ((parameter.Value.Flags & flags) == flags)
				{
					// Keys are added in enumeration order.
					parameterList.Add(parameter.Key);
				}
			}
			// The list may be empty, for example when the mask combines bits that no row has
			// together.
			return parameterList;
		}

		/// <summary>
		/// Applies the same flag test as the single-argument overload, then two projector checks.
		/// 3D commands are dropped when Is3DProjector is false, and Lamp-category commands survive
		/// only if the lamp predicate chosen by LampCount accepts them. The projector is read only
		/// after an entry passes the flag test, so a null projector throws NullReferenceException
		/// as soon as any entry matches.
		/// </summary>
		public static List<ProjectorCommand> GetParameters(Projector projector, ParameterFlags flags)
		{
			// Each call creates a new key list.
			var parameterList = new List<ProjectorCommand>();
			// Going through Parameters guarantees the table exists before the scan.
			foreach (KeyValuePair<ProjectorCommand, ParameterInfo> parameter in
				Parameters)
			{
				// par is the key, and it is passed to the predicates below.
				ProjectorCommand par = parameter.Key;
				// All requested bits must be present, as in GetParameters(ParameterFlags).
				if ((parameter.Value.Flags & flags) == flags)
				{
					// A 3D projector skips this filter entirely. For any other projector, continue
					// moves on to the next entry before the lamp check runs. Which commands count
					// as 3D comes from the switch in Is3DParameter, not from CommandCategory.D3.
					if (!projector.Is3DProjector && Is3DParameter(par)) continue;
					// Entries outside the Lamp category go to the else branch and are always added
					// once they pass the flag and 3D tests.
					if (parameter.Value.Category == CommandCategory.Lamp)
                    {
						// Exactly one predicate is tried, chosen by LampCount. A count other than
						// 1, 2 or 4, such as 0 or 3, matches no branch and drops every lamp entry.
						// For example, with LampCount 2, Lamp2Hours passes IsDualLampParameter and
						// is kept, while Lamp3Hours fails it and is dropped.
						if (projector.LampCount == 1 && IsSingleLampParameter(par))
							parameterList.Add(parameter.Key);
						else if (projector.LampCount == 2 && IsDualLampParameter(par))
							parameterList.Add(parameter.Key);
						else if (projector.LampCount == 4 && IsQuadLampParameter(par))
							parameterList.Add(parameter.Key);
                    }
					else
						parameterList.Add(parameter.Key);
				}
			}
			// Returns the keys in dictionary enumeration order; the list may be empty.
			return parameterList;
		}

		/// <summary>
		/// Applies the same flag, 3D and lamp-count filters as GetParameters(Projector,
		/// ParameterFlags) but collects the ParameterInfo values, so the caller gets category, type
		/// and label without a second lookup. The two methods repeat this logic line for line. A
		/// change to one filter must be made in both, or the key list and the info list will no
		/// longer match.
		/// </summary>
		public static List<ParameterInfo> GetParameterInfo(Projector projector, ParameterFlags flags)
		{
			// Each call creates a new list of info entries.
			var parameterList = new List<ParameterInfo>();
			// Going through Parameters builds the table on first use.
			foreach (KeyValuePair<ProjectorCommand, ParameterInfo> parameter in
				Parameters)
			{
				// The key is still needed because the 3D and lamp predicates take a
				// ProjectorCommand, not a ParameterInfo.
				ProjectorCommand par = parameter.Key;
				// The flag rule is identical to the key-returning overloads: every requested bit
				// must be set.
				if ((parameter.Value.Flags & flags) == flags)
				{
					// Same 3D skip as in the key-returning overload, with the same null-projector
					// precondition.
					if (!projector.Is3DProjector && Is3DParameter(par)) continue;
					// Entries outside Lamp take the else branch and are added unconditionally at
					// this point.
					if (parameter.Value.Category == CommandCategory.Lamp)
                    {
						// Same LampCount branching as the key-returning overload. An unmatched
						// count adds no lamp rows, and each accepted row is added exactly once.
						if (projector.LampCount == 1 && IsSingleLampParameter(par))
							parameterList.Add(parameter.Value);
                        else if (projector.LampCount == 2 && IsDualLampParameter(par))
							parameterList.Add(parameter.Value);
						else if (projector.LampCount == 4 && IsQuadLampParameter(par))
							parameterList.Add(parameter.Value);
                    }
					else
						parameterList.Add(parameter.Value);
				}
			}
			// Returns the values in enumeration order, or an empty list when nothing passes.
			return parameterList;
		}

		/// <summary>
		/// Filters the values by category, not the keys, and returns an array. Unlike the Projector
		/// overloads it applies neither the 3D nor the lamp filter, so asking for
		/// CommandCategory.D3 returns all six 3D rows whatever the projector supports.
		/// </summary>
		public static ParameterInfo[] GetParameterInfo(CommandCategory category)
		{
			// Results are gathered in a list first because the number of matches is not known in
			// advance.
			var parameterList = new List<ParameterInfo>();
			// This read of Parameters also creates the table if needed.
			foreach (KeyValuePair<ProjectorCommand, ParameterInfo> parameter in
				Parameters)
			{
				// Only the category is compared; flags play no part.
				if (parameter.Value.Category == category)
                {
					// The matching ParameterInfo is added as stored in the table.
					parameterList.Add(parameter.Value);
                }
			}
			// ToArray yields an array of exactly the match count, and a zero-length array when
			// nothing matched.
			return parameterList.ToArray();
		}

		/// <summary>
		/// Returns true for a fixed set of twelve commands and false for every other value,
		/// including None. Every CommandCategory.D3 row built in this table is in the set, so a new
		/// D3 row must also be added here if it should be hidden on projectors without 3D.
		/// </summary>
		public static bool Is3DParameter(ProjectorCommand parameter)
		{
			// The stacked case labels all fall through to a single return true; any value not
			// listed leaves the switch and reaches return false.
			switch (parameter)
            {
				// Format3D is the first D3 row in the table and is the first command listed.
				case ProjectorCommand.Format3D:
				// DarkTime3D carries System, Get and Set, so it is the 3D row most often reached
				// by a System mask.
				case ProjectorCommand.DarkTime3D:
				// Sync3DOffset passes 0, 200 and 100 in the table and is hidden like the others.
				case ProjectorCommand.Sync3DOffset:
				case ProjectorCommand.Sync3DType:
				// Dominance3D has Get and Preset, so this list is what removes it from a Preset
				// query on a 2D projector.
				case ProjectorCommand.Dominance3D:
				case ProjectorCommand.Invert_3D:
				case ProjectorCommand.Sync3DRef:
				// SyncRef3D and Sync3DRef are distinct keys, and both appear in this list.
				case ProjectorCommand.SyncRef3D:
				// Sync3DRef2 has only Get, so it reaches this check only for masks that ask for
				// Get alone or nothing.
				case ProjectorCommand.Sync3DRef2:
				case ProjectorCommand.Brightness3DOffset:
				case ProjectorCommand.Brightness3DOffsetType:
				case ProjectorCommand.Brightness3DInvert:
                    // One return serves all twelve labels above.
                    return true;
            }
			// Reached for every command not named above.
			return false;
		}

		/// <summary>
		/// Accepts the four Lamp1 commands: power setting, hours, reset and mode. Every other
		/// command returns false.
		/// </summary>
		public static bool IsSingleLampParameter(ProjectorCommand parameter)
		{
			switch (parameter)
            {
				// Lamp1
				case ProjectorCommand.Lamp1PowerSetting:
				// Lamp1Hours is also accepted by the dual and quad predicates, as are all four
				// Lamp1 commands.
				case ProjectorCommand.Lamp1Hours:
				case ProjectorCommand.Lamp1Reset:
				case ProjectorCommand.Lamp1Mode:
					// A single return covers all four labels.
					return true;
            }
			// Any other lamp command, Lamp2Hours for example, is refused, so a one-lamp projector
			// never lists it.
			return false;
		}

		/// <summary>
		/// Accepts the Lamp1 and Lamp2 commands, eight in all. Its set contains the whole
		/// single-lamp set, so going from one lamp to two only adds entries.
		/// </summary>
		public static bool IsDualLampParameter(ProjectorCommand parameter)
		{
			switch (parameter)
            {
				// Lamp1
				case ProjectorCommand.Lamp1PowerSetting:
				// The first four labels repeat IsSingleLampParameter exactly.
				case ProjectorCommand.Lamp1Hours:
				case ProjectorCommand.Lamp1Reset:
				case ProjectorCommand.Lamp1Mode:
				// Lamp2
				case ProjectorCommand.Lamp2PowerSetting:
				// Lamp2Hours is where this set goes beyond the single-lamp one.
				case ProjectorCommand.Lamp2Hours:
				case ProjectorCommand.Lamp2Reset:
				case ProjectorCommand.Lamp2Mode:
                    // All eight labels fall through to this return.
                    return true;
            }
			// Lamp3 and Lamp4 commands reach this line and are refused for a two-lamp projector.
			return false;
		}

		/// <summary>
		/// Accepts fourteen commands: four each for lamps 1 and 2, and power setting, hours and
		/// mode for lamps 3 and 4. It contains the whole dual-lamp set, so going from two lamps to
		/// four only adds entries.
		/// </summary>
		public static bool IsQuadLampParameter(ProjectorCommand parameter)
		{
			// The labels are stacked so that any listed command falls through to one return true.
			switch (parameter)
            {
				// Lamp1
				case ProjectorCommand.Lamp1PowerSetting:
				// The Lamp1 and Lamp2 labels repeat IsDualLampParameter.
				case ProjectorCommand.Lamp1Hours:
				case ProjectorCommand.Lamp1Reset:
				case ProjectorCommand.Lamp1Mode:
				// Lamp2
				case ProjectorCommand.Lamp2PowerSetting:
				case ProjectorCommand.Lamp2Hours:
				case ProjectorCommand.Lamp2Reset:
				case ProjectorCommand.Lamp2Mode:
				// Lamp3
				case ProjectorCommand.Lamp3PowerSetting:
				// Lamp3 has three labels here: power setting, hours and mode.
				case ProjectorCommand.Lamp3Hours:
				case ProjectorCommand.Lamp3Mode:
				// Lamp4
				case ProjectorCommand.Lamp4PowerSetting:
				// Lamp4 has the same three labels as Lamp3.
				case ProjectorCommand.Lamp4Hours:
				case ProjectorCommand.Lamp4Mode:
                    // All fourteen labels share this return.
                    return true;
            }
			// Anything else, including non-lamp commands, returns false, although the callers only
			// ask about Lamp-category entries.
			return false;
		}

		#endregion

		#region Properties

		// Parameters
		public static Dictionary<ProjectorCommand, ParameterInfo> Parameters
		{
			// Builds the table on the first read and returns the same dictionary on every later
			// read. The field is checked and assigned in two separate steps.
			get
			{
				// A null field means the table has not been built yet. CreateParameterTable always
				// returns a new non-null dictionary, and no member of this class sets the field
				// back to null, so once assigned it stays set.
				if (_parameters == null)
					_parameters = CreateParameterTable();
				// Returns the live dictionary, not a read-only wrapper. A caller that adds or
				// removes a row changes the results of every later GetParameters and
				// GetParameterInfo call.
				return _parameters;
			}
		}

		#endregion
	}
}
