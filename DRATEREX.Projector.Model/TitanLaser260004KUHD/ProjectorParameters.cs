/*
 * Builds a static lookup table that pairs each projector command with a ParameterInfo, and answers
 * queries against it. The Parameters property builds the table on its first read by calling
 * CreateParameterTable, and every query method walks that one shared dictionary. Queries can
 * filter by command category, by a required set of ParameterFlags, or by the capabilities of a
 * given Projector. The projector-aware queries call the helper predicates in the helper region to
 * drop 3D entries on projectors without 3D, and to keep only the lamp entries that suit the
 * projector's lamp count. Callers need no setup step, because the first query builds the table.
 */
using System;
using System.Collections.Generic;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.TitanLaser260004KUHD
{
    /// <summary>
    /// Holds only static members, so the type is used through its class name and the table is
    /// shared across the whole process rather than held per projector.
    /// </summary>
    public sealed class ProjectorParameters
    {
        /// <summary>
        /// Stays null until the Parameters getter first runs. From then on it refers to the one
        /// dictionary that every query reads.
        /// </summary>
        static Dictionary<ProjectorCommand, ParameterInfo> _parameters;

        /// <summary>
        /// Returns a new dictionary on each call; only the Parameters getter calls it, and it keeps
        /// the result. Entries are stored with the indexer rather than Add. If the same key is
        /// assigned twice, the later line quietly replaces the earlier one instead of throwing, so
        /// a key repeated by mistake leaves no error and the first definition is lost.
        /// </summary>
        static Dictionary<ProjectorCommand, ParameterInfo> CreateParameterTable()
        {
            // Local until returned, so no caller can see a half-filled table while the lines below
            // run.
            var parameters = new Dictionary<ProjectorCommand, ParameterInfo>();

            // Uses the one-argument constructor, so its category and flags are whatever that
            // constructor sets. Whether any category or flag query returns NoCommand therefore
            // depends on that constructor, not on this line. A direct lookup of NoCommand in
            // Parameters still finds an entry.
            parameters[ProjectorCommand.NoCommand] = new ParameterInfo(ProjectorCommand.NoCommand);

            // Read-only string entry. A query that asks for Write never returns it, because its
            // flags lack that bit.
            parameters[ProjectorCommand.Disco] = new ParameterInfo(CommandCategory.Info, ProjectorCommand.Disco, typeof(String), "Discovery", ParameterFlags.Read);
            // Enum-typed entries like this one pass no integer triple after the label; the set of
            // allowed values comes from the enum type given as the third argument.
            parameters[ProjectorCommand.INPUT_SOURCE] = new ParameterInfo(CommandCategory.Input, ProjectorCommand.INPUT_SOURCE, typeof(InputTitan), "Input source", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Direct);
            parameters[ProjectorCommand.TestPattern] = new ParameterInfo(CommandCategory.Input, ProjectorCommand.TestPattern, typeof(TestPattern1), "Test pattern", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Direct);
            // A bool entry with no integer triple. Compare DHCP, ShutterState and the edge-blend
            // switches below, which are also bool but pass 0, 1, 0 as well.
            parameters[ProjectorCommand.LensLock] = new ParameterInfo(CommandCategory.Lens, ProjectorCommand.LensLock, typeof(bool), "Lens lock", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Direct);
            parameters[ProjectorCommand.LensType] = new ParameterInfo(CommandCategory.Lens, ProjectorCommand.LensType, typeof(LensType1), "Lens type", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Direct);
            // Int entries pass three integers after the label. Here they are 0, 1000, 0. The same
            // label "Lens Throw" appears again in the geometric correction group, under other keys
            // and another category, so labels alone do not identify an entry.
            parameters[ProjectorCommand.LensThrow] = new ParameterInfo(CommandCategory.Lens, ProjectorCommand.LensThrow, typeof(int), "Lens Throw", 0, 1000, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Direct);
            // ColorSpace carries Direct, while the three colour entries that follow do not.
            parameters[ProjectorCommand.ColorSpace] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.ColorSpace, typeof(ColorSpace), "Color Space", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Direct);
            // No Direct flag here. A query for Read | Write | Direct leaves out ColorMode,
            // ColorTemp and ColorMaxmode, but a query for Read | Write includes them.
            parameters[ProjectorCommand.ColorMode] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.ColorMode, typeof(ColorMode), "Colour Mode", ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.ColorTemp] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.ColorTemp, typeof(ColorTemp), "Colour Temperature", ParameterFlags.Read | ParameterFlags.Write);
            // The only entry in the ColorMax category, so GetParameters(CommandCategory.ColorMax)
            // returns a one-item list.
            parameters[ProjectorCommand.ColorMaxmode] = new ParameterInfo(CommandCategory.ColorMax, ProjectorCommand.ColorMaxmode, typeof(ColorMax1), "ColorMax", ParameterFlags.Read | ParameterFlags.Write);
            // Starts the MulticolorGainDecGr1 block of eight int entries, red, green, blue and
            // white in X and Y, each with the triple 0, 999, 0 and flags Read | Write. No other
            // line uses this category, so a category query returns exactly these eight.
            parameters[ProjectorCommand.MCGD_RX] = new ParameterInfo(CommandCategory.MulticolorGainDecGr1, ProjectorCommand.MCGD_RX, typeof(int), "MCGD RX", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.MCGD_RY] = new ParameterInfo(CommandCategory.MulticolorGainDecGr1, ProjectorCommand.MCGD_RY, typeof(int), "MCGD RY", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.MCGD_GX] = new ParameterInfo(CommandCategory.MulticolorGainDecGr1, ProjectorCommand.MCGD_GX, typeof(int), "MCGD GX", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.MCGD_GY] = new ParameterInfo(CommandCategory.MulticolorGainDecGr1, ProjectorCommand.MCGD_GY, typeof(int), "MCGD GY", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.MCGD_BX] = new ParameterInfo(CommandCategory.MulticolorGainDecGr1, ProjectorCommand.MCGD_BX, typeof(int), "MCGD BX", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.MCGD_BY] = new ParameterInfo(CommandCategory.MulticolorGainDecGr1, ProjectorCommand.MCGD_BY, typeof(int), "MCGD BY", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.MCGD_WX] = new ParameterInfo(CommandCategory.MulticolorGainDecGr1, ProjectorCommand.MCGD_WX, typeof(int), "MCGD WX", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.MCGD_WY] = new ParameterInfo(CommandCategory.MulticolorGainDecGr1, ProjectorCommand.MCGD_WY, typeof(int), "MCGD WY", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
            // Starts the ColorMode3DvividDecGr2 block. It has fourteen entries, for R, G, B, C, M,
            // Y and W in X and Y, each with 0, 999, 0 and Read | Write.
            parameters[ProjectorCommand.TcgdRx] = new ParameterInfo(CommandCategory.ColorMode3DvividDecGr2, ProjectorCommand.TcgdRx, typeof(int), "TCGD RX", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.TcgdRy] = new ParameterInfo(CommandCategory.ColorMode3DvividDecGr2, ProjectorCommand.TcgdRy, typeof(int), "TCGD RY", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.TcgdGx] = new ParameterInfo(CommandCategory.ColorMode3DvividDecGr2, ProjectorCommand.TcgdGx, typeof(int), "TCGD GX", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.TcgdGy] = new ParameterInfo(CommandCategory.ColorMode3DvividDecGr2, ProjectorCommand.TcgdGy, typeof(int), "TCGD GY", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.TcgdBx] = new ParameterInfo(CommandCategory.ColorMode3DvividDecGr2, ProjectorCommand.TcgdBx, typeof(int), "TCGD BX", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.TcgdBy] = new ParameterInfo(CommandCategory.ColorMode3DvividDecGr2, ProjectorCommand.TcgdBy, typeof(int), "TCGD BY", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.TcgdCx] = new ParameterInfo(CommandCategory.ColorMode3DvividDecGr2, ProjectorCommand.TcgdCx, typeof(int), "TCGD CX", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.TcgdCy] = new ParameterInfo(CommandCategory.ColorMode3DvividDecGr2, ProjectorCommand.TcgdCy, typeof(int), "TCGD CY", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.TcgdMx] = new ParameterInfo(CommandCategory.ColorMode3DvividDecGr2, ProjectorCommand.TcgdMx, typeof(int), "TCGD MX", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.TcgdMy] = new ParameterInfo(CommandCategory.ColorMode3DvividDecGr2, ProjectorCommand.TcgdMy, typeof(int), "TCGD MY", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.TcgdYx] = new ParameterInfo(CommandCategory.ColorMode3DvividDecGr2, ProjectorCommand.TcgdYx, typeof(int), "TCGD YX", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.TcgdYy] = new ParameterInfo(CommandCategory.ColorMode3DvividDecGr2, ProjectorCommand.TcgdYy, typeof(int), "TCGD YY", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.TcgdWx] = new ParameterInfo(CommandCategory.ColorMode3DvividDecGr2, ProjectorCommand.TcgdWx, typeof(int), "TCGD WX", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.TcgdWy] = new ParameterInfo(CommandCategory.ColorMode3DvividDecGr2, ProjectorCommand.TcgdWy, typeof(int), "TCGD WY", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
            // Starts the ColorMode3DrealDecGr3 block. It has fourteen entries whose labels match
            // the Gr2 block one for one ("TCGD RX" and so on). Only the key and the category tell
            // the two blocks apart, so any code that groups or looks up by label would merge them.
            parameters[ProjectorCommand.TCGDRXGr3] = new ParameterInfo(CommandCategory.ColorMode3DrealDecGr3, ProjectorCommand.TCGDRXGr3, typeof(int), "TCGD RX", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.TCGDRYGr3] = new ParameterInfo(CommandCategory.ColorMode3DrealDecGr3, ProjectorCommand.TCGDRYGr3, typeof(int), "TCGD RY", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.TCGDGXGr3] = new ParameterInfo(CommandCategory.ColorMode3DrealDecGr3, ProjectorCommand.TCGDGXGr3, typeof(int), "TCGD GX", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.TCGDGYGr3] = new ParameterInfo(CommandCategory.ColorMode3DrealDecGr3, ProjectorCommand.TCGDGYGr3, typeof(int), "TCGD GY", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.TCGDBXGr3] = new ParameterInfo(CommandCategory.ColorMode3DrealDecGr3, ProjectorCommand.TCGDBXGr3, typeof(int), "TCGD BX", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.TCGDBYGr3] = new ParameterInfo(CommandCategory.ColorMode3DrealDecGr3, ProjectorCommand.TCGDBYGr3, typeof(int), "TCGD BY", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.TCGDCXGr3] = new ParameterInfo(CommandCategory.ColorMode3DrealDecGr3, ProjectorCommand.TCGDCXGr3, typeof(int), "TCGD CX", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.TCGDCYGr3] = new ParameterInfo(CommandCategory.ColorMode3DrealDecGr3, ProjectorCommand.TCGDCYGr3, typeof(int), "TCGD CY", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.TCGDMXGr3] = new ParameterInfo(CommandCategory.ColorMode3DrealDecGr3, ProjectorCommand.TCGDMXGr3, typeof(int), "TCGD MX", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.TCGDMYGr3] = new ParameterInfo(CommandCategory.ColorMode3DrealDecGr3, ProjectorCommand.TCGDMYGr3, typeof(int), "TCGD MY", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.TCGDYXGr3] = new ParameterInfo(CommandCategory.ColorMode3DrealDecGr3, ProjectorCommand.TCGDYXGr3, typeof(int), "TCGD YX", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.TCGDYYGr3] = new ParameterInfo(CommandCategory.ColorMode3DrealDecGr3, ProjectorCommand.TCGDYYGr3, typeof(int), "TCGD YY", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.TCGDWXGr3] = new ParameterInfo(CommandCategory.ColorMode3DrealDecGr3, ProjectorCommand.TCGDWXGr3, typeof(int), "TCGD WX", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.TCGDWYGr3] = new ParameterInfo(CommandCategory.ColorMode3DrealDecGr3, ProjectorCommand.TCGDWYGr3, typeof(int), "TCGD WY", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
            // Opens the ColorAdjustmentDec7 group with a bool entry. The entries up to White
            // Balance Blue are ints that all use 0, 500, 250.
            parameters[ProjectorCommand.AutoTestPattern] = new ParameterInfo(CommandCategory.ColorAdjustmentDec7, ProjectorCommand.AutoTestPattern, typeof(bool), "Auto Test Pattern", ParameterFlags.Read | ParameterFlags.Write);
            // In the triple 0, 500, 250 the third value is exactly halfway between the first two
            // (500 / 2 = 250). The same pattern with 0, 200, 100 recurs in the picture and
            // white-balance groups.
            parameters[ProjectorCommand.Red_Hue] = new ParameterInfo(CommandCategory.ColorAdjustmentDec7, ProjectorCommand.Red_Hue, typeof(int), "Red Hue", 0, 500, 250, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.Green_Hue] = new ParameterInfo(CommandCategory.ColorAdjustmentDec7, ProjectorCommand.Green_Hue, typeof(int), "Green Hue", 0, 500, 250, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.Blue_Hue] = new ParameterInfo(CommandCategory.ColorAdjustmentDec7, ProjectorCommand.Blue_Hue, typeof(int), "Blue Hue", 0, 500, 250, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.Cyan_Hue] = new ParameterInfo(CommandCategory.ColorAdjustmentDec7, ProjectorCommand.Cyan_Hue, typeof(int), "Cyan Hue", 0, 500, 250, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.Magenta_Hue] = new ParameterInfo(CommandCategory.ColorAdjustmentDec7, ProjectorCommand.Magenta_Hue, typeof(int), "Magenta Hue", 0, 500, 250, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.Yellow_Hue] = new ParameterInfo(CommandCategory.ColorAdjustmentDec7, ProjectorCommand.Yellow_Hue, typeof(int), "Yellow Hue", 0, 500, 250, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.Red_Saturation] = new ParameterInfo(CommandCategory.ColorAdjustmentDec7, ProjectorCommand.Red_Saturation, typeof(int), "Red Saturation", 0, 500, 250, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.Green_Saturation] = new ParameterInfo(CommandCategory.ColorAdjustmentDec7, ProjectorCommand.Green_Saturation, typeof(int), "Green Saturation", 0, 500, 250, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.Blue_Saturation] = new ParameterInfo(CommandCategory.ColorAdjustmentDec7, ProjectorCommand.Blue_Saturation, typeof(int), "Blue Saturation", 0, 500, 250, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.Cyan_Saturation] = new ParameterInfo(CommandCategory.ColorAdjustmentDec7, ProjectorCommand.Cyan_Saturation, typeof(int), "Cyan Saturation", 0, 500, 250, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.Magenta_Saturation] = new ParameterInfo(CommandCategory.ColorAdjustmentDec7, ProjectorCommand.Magenta_Saturation, typeof(int), "Magenta Saturation", 0, 500, 250, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.Yellow_Saturation] = new ParameterInfo(CommandCategory.ColorAdjustmentDec7, ProjectorCommand.Yellow_Saturation, typeof(int), "Yellow Saturation", 0, 500, 250, ParameterFlags.Read | ParameterFlags.Write);
            // Keys in this run mix naming styles (RedGain beside Cyan_Gain). The table uses each
            // key exactly as spelled in ProjectorCommand, so any rename must match that enum.
            parameters[ProjectorCommand.RedGain] = new ParameterInfo(CommandCategory.ColorAdjustmentDec7, ProjectorCommand.RedGain, typeof(int), "Red Gain", 0, 500, 250, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.GreenGain] = new ParameterInfo(CommandCategory.ColorAdjustmentDec7, ProjectorCommand.GreenGain, typeof(int), "Green Gain", 0, 500, 250, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.BlueGain] = new ParameterInfo(CommandCategory.ColorAdjustmentDec7, ProjectorCommand.BlueGain, typeof(int), "Blue Gain", 0, 500, 250, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.Cyan_Gain] = new ParameterInfo(CommandCategory.ColorAdjustmentDec7, ProjectorCommand.Cyan_Gain, typeof(int), "Cyan Gain", 0, 500, 250, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.Magenta_Gain] = new ParameterInfo(CommandCategory.ColorAdjustmentDec7, ProjectorCommand.Magenta_Gain, typeof(int), "Magenta Gain", 0, 500, 250, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.Yellow_Gain] = new ParameterInfo(CommandCategory.ColorAdjustmentDec7, ProjectorCommand.Yellow_Gain, typeof(int), "Yellow Gain", 0, 500, 250, ParameterFlags.Read | ParameterFlags.Write);
            // The three white-balance entries stay in the ColorAdjustmentDec7 category, separate
            // from the WhiteBalanceDec40 gain and lift entries that follow.
            parameters[ProjectorCommand.WhiteBalanceRed] = new ParameterInfo(CommandCategory.ColorAdjustmentDec7, ProjectorCommand.WhiteBalanceRed, typeof(int), "White Balance Red", 0, 500, 250, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.WhiteBalanceGreen] = new ParameterInfo(CommandCategory.ColorAdjustmentDec7, ProjectorCommand.WhiteBalanceGreen, typeof(int), "White Balance Green", 0, 500, 250, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.WhiteBalanceBlue] = new ParameterInfo(CommandCategory.ColorAdjustmentDec7, ProjectorCommand.WhiteBalanceBlue, typeof(int), "White Balance Blue", 0, 500, 250, ParameterFlags.Read | ParameterFlags.Write);
            // Starts the WhiteBalanceDec40 group of six int entries, gain and lift for red, green
            // and blue, each with 0, 200, 100 and Read | Write. The label "Red gain" differs from
            // the "Red Gain" above only in letter case.
            parameters[ProjectorCommand.RedGainInputWhite] = new ParameterInfo(CommandCategory.WhiteBalanceDec40, ProjectorCommand.RedGainInputWhite, typeof(int), "Red gain", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.GreenGainInputWhite] = new ParameterInfo(CommandCategory.WhiteBalanceDec40, ProjectorCommand.GreenGainInputWhite, typeof(int), "Green gain", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.BlueGainInputWhite] = new ParameterInfo(CommandCategory.WhiteBalanceDec40, ProjectorCommand.BlueGainInputWhite, typeof(int), "Blue gain", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.RedLiftInputWhite] = new ParameterInfo(CommandCategory.WhiteBalanceDec40, ProjectorCommand.RedLiftInputWhite, typeof(int), "Red lift", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.GreenLiftInputWhite] = new ParameterInfo(CommandCategory.WhiteBalanceDec40, ProjectorCommand.GreenLiftInputWhite, typeof(int), "Green lift", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.BlueLiftInputWhite] = new ParameterInfo(CommandCategory.WhiteBalanceDec40, ProjectorCommand.BlueLiftInputWhite, typeof(int), "Blue lift", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write);
            // The PictureRec709Dec3 group mixes int, enum and bool entries. Brightness, Contrast,
            // Hue, Saturation, BrightnessCorrection and LightOffTimer lack Direct. Gamma,
            // GammaHDR, Freeze, the dynamic black entry and SmoothPicture carry it.
            parameters[ProjectorCommand.Brightness] = new ParameterInfo(CommandCategory.PictureRec709Dec3, ProjectorCommand.Brightness, typeof(int), "Brightness", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.Contrast] = new ParameterInfo(CommandCategory.PictureRec709Dec3, ProjectorCommand.Contrast, typeof(int), "Contrast", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write);
            // An enum entry typed Gamma2. The next line types its HDR counterpart with the Hdr
            // enum and labels it "Hdr".
            parameters[ProjectorCommand.Gamma] = new ParameterInfo(CommandCategory.PictureRec709Dec3, ProjectorCommand.Gamma, typeof(Gamma2), "Gamma", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Direct);
            parameters[ProjectorCommand.GammaHDR] = new ParameterInfo(CommandCategory.PictureRec709Dec3, ProjectorCommand.GammaHDR, typeof(Hdr), "Hdr", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Direct);
            parameters[ProjectorCommand.Hue] = new ParameterInfo(CommandCategory.PictureRec709Dec3, ProjectorCommand.Hue, typeof(int), "Hue", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.Saturation] = new ParameterInfo(CommandCategory.PictureRec709Dec3, ProjectorCommand.Saturation, typeof(int), "Saturation", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write);
            // A bool entry with Direct and no integer triple, so a Read | Direct query returns it.
            parameters[ProjectorCommand.Freeze] = new ParameterInfo(CommandCategory.PictureRec709Dec3, ProjectorCommand.Freeze, typeof(bool), "Freeze", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Direct);
            parameters[ProjectorCommand.DynamicBlack] = new ParameterInfo(CommandCategory.PictureRec709Dec3, ProjectorCommand.DynamicBlack_GR1, typeof(bool), "Dynamic black", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Direct);
            // SmoothPicture is typed with an enum of the same name and carries Direct.
            parameters[ProjectorCommand.SmoothPicture] = new ParameterInfo(CommandCategory.PictureRec709Dec3, ProjectorCommand.SmoothPicture, typeof(SmoothPicture), "Smooth picture", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Direct);
            // This entry and LightOffTimer are enum-typed without Direct, so Direct queries skip
            // them.
            parameters[ProjectorCommand.BrightnessCorrection] = new ParameterInfo(CommandCategory.PictureRec709Dec3, ProjectorCommand.BrightnessCorrection, typeof(BrightnessCorrection), "Brightness Correction", ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.LightOffTimer] = new ParameterInfo(CommandCategory.PictureRec709Dec3, ProjectorCommand.LightOffTimer, typeof(LightOffTimer), "Light Off Timer", ParameterFlags.Read | ParameterFlags.Write);
            // The Laser group. LaserMode is enum-typed yet also passes a triple, 0, 2, 1. No other
            // enum entry in the table does both.
            parameters[ProjectorCommand.LaserMode] = new ParameterInfo(CommandCategory.Laser, ProjectorCommand.LaserMode, typeof(LaserMode), "Laser mode", 0, 2, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Direct);
            // The triple 30, 100, 100 has a non-zero first value, and the third equals the second.
            // Most int entries here start from zero and use zero or the midpoint as the third
            // value.
            parameters[ProjectorCommand.LaserPower] = new ParameterInfo(CommandCategory.Laser, ProjectorCommand.LaserPower, typeof(int), "Laser power", 30, 100, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Direct);
            // Typed int but read-only and with no triple, like the temperature readings further
            // down.
            parameters[ProjectorCommand.LaserHours] = new ParameterInfo(CommandCategory.Laser, ProjectorCommand.LaserHours, typeof(int), "Laser Hours", ParameterFlags.Read);
            parameters[ProjectorCommand.ConstantBrightnessOnOff] = new ParameterInfo(CommandCategory.Laser, ProjectorCommand.ConstantBrightnessOnOff, typeof(bool), "Constant brightness", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Direct);
            // The widest triple in the table, 0 to 65535 with a third value of 0.
            parameters[ProjectorCommand.ConstantBrightnessTarget] = new ParameterInfo(CommandCategory.Laser, ProjectorCommand.ConstantBrightnessTarget, typeof(int), "Constant brightness target", 0, 65535, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Direct);
            // Carries Read and Direct but not Write, the only entry with that combination. A Read
            // | Write query leaves it out, while Read | Direct includes it.
            parameters[ProjectorCommand.ConstantBrightnessState] = new ParameterInfo(CommandCategory.Laser, ProjectorCommand.ConstantBrightnessState, typeof(bool), "Constant brightness state", ParameterFlags.Read | ParameterFlags.Direct);
            // MubcEnable is enum-typed, while the MUBC group and refresh time below are ints with
            // Direct.
            parameters[ProjectorCommand.MubcEnable] = new ParameterInfo(CommandCategory.Laser, ProjectorCommand.MubcEnable, typeof(MubcEnable), "MUBC enable", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Direct);
            parameters[ProjectorCommand.MubcGroup] = new ParameterInfo(CommandCategory.Laser, ProjectorCommand.MubcGroup, typeof(int), "MUBC group", 0, 2, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Direct);
            // The triple 1, 60, 1 starts at one instead of zero, and its third value equals its
            // first.
            parameters[ProjectorCommand.MubcRefreshTime] = new ParameterInfo(CommandCategory.Laser, ProjectorCommand.MubcRefreshTime, typeof(int), "MUBC refresh time", 1, 60, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Direct);
            // Starts the ScreenDec8 group. Overscan and AspectRatio are enum-typed with Direct.
            parameters[ProjectorCommand.Overscan] = new ParameterInfo(CommandCategory.ScreenDec8, ProjectorCommand.Overscan, typeof(Overscan), "Overscan percentage", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Direct);
            parameters[ProjectorCommand.AspectRatio] = new ParameterInfo(CommandCategory.ScreenDec8, ProjectorCommand.AspectRatio, typeof(AspectRatio), "Aspect Ratio", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Direct);
            // Digital zoom, pan and shift are ints without Direct.
            parameters[ProjectorCommand.DigitalZoom] = new ParameterInfo(CommandCategory.ScreenDec8, ProjectorCommand.DigitalZoom, typeof(int), "Digital Zoom", 0, 100, 0, ParameterFlags.Read | ParameterFlags.Write);
            // Pan and shift triples are symmetric about zero (-1280 to 1280, -720 to 720), with 0
            // as the third value.
            parameters[ProjectorCommand.DigitalPan] = new ParameterInfo(CommandCategory.ScreenDec8, ProjectorCommand.DigitalPan, typeof(int), "Digital Pan", -1280, 1280, 0, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.Digital_shift] = new ParameterInfo(CommandCategory.ScreenDec8, ProjectorCommand.Digital_shift, typeof(int), "Digital Shift", -720, 720, 0, ParameterFlags.Read | ParameterFlags.Write);
            // In the PCRGBDec24 group, Tracking and SyncLevel carry Direct, but VGAPhase on the
            // line after them does not, although all three share 0, 200, 100.
            parameters[ProjectorCommand.PCTracking] = new ParameterInfo(CommandCategory.PCRGBDec24, ProjectorCommand.PCTracking, typeof(int), "Tracking", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Direct);
            parameters[ProjectorCommand.PCSyncLevel] = new ParameterInfo(CommandCategory.PCRGBDec24, ProjectorCommand.PCSyncLevel, typeof(int), "Sync Level", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Direct);
            parameters[ProjectorCommand.VGAPhase] = new ParameterInfo(CommandCategory.PCRGBDec24, ProjectorCommand.VGAPhase, typeof(int), "VGA Phase", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write);
            // Starts the GeometricCorrectionDec13 group. Each of its 25 entries, up to ArcRight,
            // carries Read | Write | Direct, so every one passes any query asking for those flags.
            parameters[ProjectorCommand.Warp_Mode] = new ParameterInfo(CommandCategory.GeometricCorrectionDec13, ProjectorCommand.Warp_Mode, typeof(WarpMode), "Warp mode", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Direct);
            // The warp custom mode is typed with the WarpCustomMode2 enum.
            parameters[ProjectorCommand.WarpCustomMode] = new ParameterInfo(CommandCategory.GeometricCorrectionDec13, ProjectorCommand.WarpCustomMode, typeof(WarpCustomMode2), "Warp custom", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Direct);
            // Keystone triples are symmetric about zero, with 0 as the third value: -360 to 360
            // here, and -10 to 10 for the keystone rotation.
            parameters[ProjectorCommand.HKeyStone] = new ParameterInfo(CommandCategory.GeometricCorrectionDec13, ProjectorCommand.HKeyStone, typeof(int), "H-Keystone", -360, 360, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Direct);
            parameters[ProjectorCommand.VKeyStone] = new ParameterInfo(CommandCategory.GeometricCorrectionDec13, ProjectorCommand.VKeyStone, typeof(int), "V-Keystone", -360, 360, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Direct);
            parameters[ProjectorCommand.KeyStoneRotation] = new ParameterInfo(CommandCategory.GeometricCorrectionDec13, ProjectorCommand.KeyStoneRotation, typeof(int), "Keystone Rotation", -10, 10, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Direct);
            parameters[ProjectorCommand.Rotation] = new ParameterInfo(CommandCategory.GeometricCorrectionDec13, ProjectorCommand.Rotation, typeof(int), "Rotation", -100, 100, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Direct);
            // Pin-barrel triples run -150 to 300, so unlike the other geometric ranges they are
            // not symmetric about zero.
            parameters[ProjectorCommand.HPinBarrel] = new ParameterInfo(CommandCategory.GeometricCorrectionDec13, ProjectorCommand.HPinBarrel, typeof(int), "Horizontal pin barrel", -150, 300, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Direct);
            parameters[ProjectorCommand.VPinBarrel] = new ParameterInfo(CommandCategory.GeometricCorrectionDec13, ProjectorCommand.VPinBarrel, typeof(int), "Vertical pin barrel", -150, 300, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Direct);
            // The pin-barrel keystone entries use -30 to 30, and the pin-barrel rotation uses -10
            // to 10.
            parameters[ProjectorCommand.PinBarrelHKeystone] = new ParameterInfo(CommandCategory.GeometricCorrectionDec13, ProjectorCommand.PinBarrelHKeystone, typeof(int), "Pin Barrel H-Keystone", -30, 30, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Direct);
            parameters[ProjectorCommand.PinBarrelVKeystone] = new ParameterInfo(CommandCategory.GeometricCorrectionDec13, ProjectorCommand.PinBarrelVKeystone, typeof(int), "Pin Barrel V-keystone", -30, 30, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Direct);
            parameters[ProjectorCommand.PinBarrelRotation] = new ParameterInfo(CommandCategory.GeometricCorrectionDec13, ProjectorCommand.PinBarrelRotation, typeof(int), "Pin Barrel Rotation", -10, 10, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Direct);
            parameters[ProjectorCommand.LensThrow1] = new ParameterInfo(CommandCategory.GeometricCorrectionDec13, ProjectorCommand.LensThrow, typeof(int), "Lens Throw", 0, 1000, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Direct);
            parameters[ProjectorCommand.LensThrowGr2] = new ParameterInfo(CommandCategory.GeometricCorrectionDec13, ProjectorCommand.LensThrow, typeof(int), "Lens Throw", 0, 1000, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Direct);
            // The eight corner entries pair an X range of -192 to 192 with a Y range of -120 to
            // 120, each with third value 0.
            parameters[ProjectorCommand.Up_Left_X] = new ParameterInfo(CommandCategory.GeometricCorrectionDec13, ProjectorCommand.Up_Left_X, typeof(int), "Up-Left X", -192, 192, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Direct);
            parameters[ProjectorCommand.Up_Left_Y] = new ParameterInfo(CommandCategory.GeometricCorrectionDec13, ProjectorCommand.Up_Left_Y, typeof(int), "Up-Left Y", -120, 120, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Direct);
            parameters[ProjectorCommand.Up_Right_X] = new ParameterInfo(CommandCategory.GeometricCorrectionDec13, ProjectorCommand.Up_Right_X, typeof(int), "Up-Right X", -192, 192, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Direct);
            parameters[ProjectorCommand.Up_Right_Y] = new ParameterInfo(CommandCategory.GeometricCorrectionDec13, ProjectorCommand.Up_Right_Y, typeof(int), "Up-Right Y", -120, 120, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Direct);
            parameters[ProjectorCommand.Lower_Left_X] = new ParameterInfo(CommandCategory.GeometricCorrectionDec13, ProjectorCommand.Lower_Left_X, typeof(int), "Lower-Left X", -192, 192, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Direct);
            parameters[ProjectorCommand.Lower_Left_Y] = new ParameterInfo(CommandCategory.GeometricCorrectionDec13, ProjectorCommand.Lower_Left_Y, typeof(int), "Lower-Left Y", -120, 120, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Direct);
            parameters[ProjectorCommand.Lower_Right_X] = new ParameterInfo(CommandCategory.GeometricCorrectionDec13, ProjectorCommand.Lower_Right_X, typeof(int), "Lower-Right X", -192, 192, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Direct);
            parameters[ProjectorCommand.Lower_Right_Y] = new ParameterInfo(CommandCategory.GeometricCorrectionDec13, ProjectorCommand.Lower_Right_Y, typeof(int), "Lower-Right Y", -120, 120, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Direct);
            // The four arc entries share -150 to 150 with 0 as the third value.
            parameters[ProjectorCommand.ArcTop] = new ParameterInfo(CommandCategory.GeometricCorrectionDec13, ProjectorCommand.ArcTop, typeof(int), "Arc Top", -150, 150, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Direct);
            parameters[ProjectorCommand.ArcBottom] = new ParameterInfo(CommandCategory.GeometricCorrectionDec13, ProjectorCommand.ArcBottom, typeof(int), "Arc Bottom", -150, 150, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Direct);
            parameters[ProjectorCommand.ArcLeft] = new ParameterInfo(CommandCategory.GeometricCorrectionDec13, ProjectorCommand.ArcLeft, typeof(int), "Arc Left", -150, 150, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Direct);
            parameters[ProjectorCommand.ArcRight] = new ParameterInfo(CommandCategory.GeometricCorrectionDec13, ProjectorCommand.ArcRight, typeof(int), "Arc Right", -150, 150, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Direct);
            // Listed in Is3DParameter, so projector-aware queries drop it for projectors without
            // 3D. The same holds for the dark time, dominance, sync ref and sync offset entries below.
            parameters[ProjectorCommand.StereoscopicFormat] = new ParameterInfo(CommandCategory.Stereoscopic3dDec15, ProjectorCommand.StereoscopicFormat, typeof(Format3D4K), "3D format", ParameterFlags.Read | ParameterFlags.Write);
            // Carries Direct, unlike the format, dominance and sync-ref entries around it. On a 3D
            // projector a Direct query returns the dark time and sync offset but not those three.
            parameters[ProjectorCommand.StereoscopicDarkTime] = new ParameterInfo(CommandCategory.Stereoscopic3dDec15, ProjectorCommand.StereoscopicDarkTime, typeof(DarkTime3D), "3D Dark time", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Direct);
            parameters[ProjectorCommand.StereoscopicDominance] = new ParameterInfo(CommandCategory.Stereoscopic3dDec15, ProjectorCommand.StereoscopicDominance, typeof(Dominance3D), "3D Dominance", ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.StereoscopicSyncRef] = new ParameterInfo(CommandCategory.Stereoscopic3dDec15, ProjectorCommand.StereoscopicSyncRef, typeof(SyncRef3D), "3D Sync ref", ParameterFlags.Read | ParameterFlags.Write);
            // The only int entry among the first five 3D entries, with 0, 200, 100.
            parameters[ProjectorCommand.StereoscopicSyncOffset] = new ParameterInfo(CommandCategory.Stereoscopic3dDec15, ProjectorCommand.StereoscopicSyncOffset, typeof(int), "3D sync offset", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Direct);
            // Read-only, so only queries that ask for no more than Read (and optionally nothing
            // else it lacks) return it. Its triple is 0, 1, 0.
            parameters[ProjectorCommand.StereoscopicSyncRefGr3] = new ParameterInfo(CommandCategory.Stereoscopic3dDec15, ProjectorCommand.StereoscopicSyncRefGr3, typeof(int), "3D Sync ref", 0, 1, 0, ParameterFlags.Read);
            // Starts the EdgeBlendingDec9 group. The two bool switches pass the triple 0, 1, 0 as
            // well as their type.
            parameters[ProjectorCommand.EbEnabled] = new ParameterInfo(CommandCategory.EdgeBlendingDec9, ProjectorCommand.EbEnabled, typeof(bool), "EB Enabled", 0, 1, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Direct);
            parameters[ProjectorCommand.EB_Pattern] = new ParameterInfo(CommandCategory.EdgeBlendingDec9, ProjectorCommand.EB_Pattern, typeof(bool), "EB Pattern", 0, 1, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Direct);
            // The four blanking-length entries use 100 to 500 for top and bottom and 100 to 800
            // for left and right.
            parameters[ProjectorCommand.EBTopBlankingLength] = new ParameterInfo(CommandCategory.EdgeBlendingDec9, ProjectorCommand.EBTopBlankingLength, typeof(int), "Top blanking", 100, 500, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Direct);
            parameters[ProjectorCommand.EBBottomBlankingLength] = new ParameterInfo(CommandCategory.EdgeBlendingDec9, ProjectorCommand.EBBottomBlankingLength, typeof(int), "Bottom blanking", 100, 500, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Direct);
            parameters[ProjectorCommand.EBLeftBlankingLength] = new ParameterInfo(CommandCategory.EdgeBlendingDec9, ProjectorCommand.EBLeftBlankingLength, typeof(int), "Left blanking", 100, 800, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Direct);
            parameters[ProjectorCommand.EBRightBlankingLength] = new ParameterInfo(CommandCategory.EdgeBlendingDec9, ProjectorCommand.EBRightBlankingLength, typeof(int), "Right blanking", 100, 800, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Direct);
            // The four thickness entries share 0 to 96, with 0 as the third value.
            parameters[ProjectorCommand.BLTopThickness] = new ParameterInfo(CommandCategory.EdgeBlendingDec9, ProjectorCommand.BLTopThickness, typeof(int), "BLU Top", 0, 96, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Direct);
            parameters[ProjectorCommand.BLBottomThickness] = new ParameterInfo(CommandCategory.EdgeBlendingDec9, ProjectorCommand.BLBottomThickness, typeof(int), "BLU Bottom", 0, 96, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Direct);
            parameters[ProjectorCommand.BLLeftThickness] = new ParameterInfo(CommandCategory.EdgeBlendingDec9, ProjectorCommand.BLLeftThickness, typeof(int), "BLU Left", 0, 96, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Direct);
            parameters[ProjectorCommand.BLRightThickness] = new ParameterInfo(CommandCategory.EdgeBlendingDec9, ProjectorCommand.BLRightThickness, typeof(int), "BLU Right", 0, 96, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Direct);
            // The three colour gains share 0 to 32, with 0 as the third value.
            parameters[ProjectorCommand.EBRedGain] = new ParameterInfo(CommandCategory.EdgeBlendingDec9, ProjectorCommand.EBRedGain, typeof(int), "EB Red", 0, 32, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Direct);
            parameters[ProjectorCommand.EBGreenGain] = new ParameterInfo(CommandCategory.EdgeBlendingDec9, ProjectorCommand.EBGreenGain, typeof(int), "EB Green", 0, 32, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Direct);
            parameters[ProjectorCommand.EBBlueGain] = new ParameterInfo(CommandCategory.EdgeBlendingDec9, ProjectorCommand.EBBlueGain, typeof(int), "EB Blue", 0, 32, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Direct);
            parameters[ProjectorCommand.EBAll] = new ParameterInfo(CommandCategory.EdgeBlendingDec9, ProjectorCommand.EBAll, typeof(int), "EB All", 0, 0, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Direct);
            // The location entries reuse the labels "Top blanking" and so on from the length
            // entries above, in the same category. Only the key tells a length from a location.
            parameters[ProjectorCommand.EBTopBlankingLocation] = new ParameterInfo(CommandCategory.EdgeBlendingDec9, ProjectorCommand.EBTopBlankingLocation, typeof(int), "Top blanking", 0, 360, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Direct);
            parameters[ProjectorCommand.EBBottomBlankingLocation] = new ParameterInfo(CommandCategory.EdgeBlendingDec9, ProjectorCommand.EBBottomBlankingLocation, typeof(int), "Bottom blanking", 0, 360, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Direct);
            parameters[ProjectorCommand.EBLeftBlankingLocation] = new ParameterInfo(CommandCategory.EdgeBlendingDec9, ProjectorCommand.EBLeftBlankingLocation, typeof(int), "Left blanking", 0, 534, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Direct);
            parameters[ProjectorCommand.EBRightBlankingLocation] = new ParameterInfo(CommandCategory.EdgeBlendingDec9, ProjectorCommand.EBRightBlankingLocation, typeof(int), "Right blanking", 0, 534, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Direct);
            // The triple 0, 10, 10 puts the third value at the top of the range, as LaserPower
            // does.
            parameters[ProjectorCommand.Sharpness] = new ParameterInfo(CommandCategory.DetailEnhancementDec18, ProjectorCommand.Sharpness, typeof(int), "Sharpness", 0, 10, 10, ParameterFlags.Read | ParameterFlags.Write);
            // NoiseReductionLevel carries Direct, while Sharpness above it does not.
            parameters[ProjectorCommand.NoiseReductionLevel] = new ParameterInfo(CommandCategory.DetailEnhancementDec18, ProjectorCommand.NoiseReductionLevel, typeof(NoiseReduction), "Noise reduction level", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Direct);
            // The TestPattern2Dec26 blanking entries use the same ranges as the edge-blend
            // locations, 0 to 360 vertically and 0 to 534 horizontally, under a different category
            // and different keys.
            parameters[ProjectorCommand.Top_Blanking] = new ParameterInfo(CommandCategory.TestPattern2Dec26, ProjectorCommand.Top_Blanking, typeof(int), "Top Blanking", 0, 360, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Direct);
            parameters[ProjectorCommand.Bottom_Blanking] = new ParameterInfo(CommandCategory.TestPattern2Dec26, ProjectorCommand.Bottom_Blanking, typeof(int), "Bottom Blanking", 0, 360, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Direct);
            parameters[ProjectorCommand.Left_Blanking] = new ParameterInfo(CommandCategory.TestPattern2Dec26, ProjectorCommand.Left_Blanking, typeof(int), "Left Blanking", 0, 534, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Direct);
            parameters[ProjectorCommand.Right_Blanking] = new ParameterInfo(CommandCategory.TestPattern2Dec26, ProjectorCommand.Right_Blanking, typeof(int), "Right Blanking", 0, 534, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Direct);
            // In the MiscellaneousDec27 group every entry carries Direct except ScreenSetting.
            parameters[ProjectorCommand.Orientation] = new ParameterInfo(CommandCategory.MiscellaneousDec27, ProjectorCommand.Orientation, typeof(Orientation), "Orientation", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Direct);
            parameters[ProjectorCommand.StartupLogo] = new ParameterInfo(CommandCategory.MiscellaneousDec27, ProjectorCommand.StartupLogo, typeof(StartupLogo), "Startup Logo", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Direct);
            parameters[ProjectorCommand.BlankScreen] = new ParameterInfo(CommandCategory.MiscellaneousDec27, ProjectorCommand.BlankScreen, typeof(BlankScreen1), "Blank Screen", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Direct);
            // Both trigger entries share the Trigger enum and differ only by key and label.
            parameters[ProjectorCommand.Trigger1] = new ParameterInfo(CommandCategory.MiscellaneousDec27, ProjectorCommand.Trigger1, typeof(Trigger), "Trigger 1", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Direct);
            parameters[ProjectorCommand.Trigger2] = new ParameterInfo(CommandCategory.MiscellaneousDec27, ProjectorCommand.Trigger2, typeof(Trigger), "Trigger 2", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Direct);
            parameters[ProjectorCommand.AutoSource] = new ParameterInfo(CommandCategory.MiscellaneousDec27, ProjectorCommand.AutoSource, typeof(bool), "Auto Source", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Direct);
            // The one MiscellaneousDec27 entry without Direct, so Direct queries skip it.
            parameters[ProjectorCommand.ScreenSetting] = new ParameterInfo(CommandCategory.MiscellaneousDec27, ProjectorCommand.ScreenSetting, typeof(ScreenSetting1), "Screen setting", ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.HighAltitude] = new ParameterInfo(CommandCategory.MiscellaneousDec27, ProjectorCommand.HighAltitude, typeof(Altitude2), "High Altitude", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Direct);
            parameters[ProjectorCommand.StandbyPower] = new ParameterInfo(CommandCategory.MiscellaneousDec27, ProjectorCommand.StandbyPower, typeof(StandbyPower), "Standby power", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Direct);
            parameters[ProjectorCommand.StandbyPeriod] = new ParameterInfo(CommandCategory.MiscellaneousDec27, ProjectorCommand.StandbyPeriod, typeof(StandbyPeriod), "Standby period", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Direct);
            parameters[ProjectorCommand.InstantStartup] = new ParameterInfo(CommandCategory.MiscellaneousDec27, ProjectorCommand.InstantStartup, typeof(bool), "Instant startup", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Direct);
            parameters[ProjectorCommand.KeyBacklight] = new ParameterInfo(CommandCategory.MiscellaneousDec27, ProjectorCommand.KeyBacklight, typeof(bool), "Key Backlight", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Direct);
            parameters[ProjectorCommand.SmearReduction] = new ParameterInfo(CommandCategory.MiscellaneousDec27, ProjectorCommand.SmearReduction, typeof(SmearReduction), "Smear reduction", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Direct);
            parameters[ProjectorCommand.OutputFramerate] = new ParameterInfo(CommandCategory.MiscellaneousDec27, ProjectorCommand.OutputFramerate, typeof(OutputFramerate), "Output framerate", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Direct);
            // The three hotkeys share the HotKey1 enum type.
            parameters[ProjectorCommand.Hotkey1] = new ParameterInfo(CommandCategory.OperationSettingsDec47, ProjectorCommand.Hotkey1, typeof(HotKey1), "Hotkey 1", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Direct);
            parameters[ProjectorCommand.Hotkey2] = new ParameterInfo(CommandCategory.OperationSettingsDec47, ProjectorCommand.Hotkey2, typeof(HotKey1), "Hotkey 2", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Direct);
            parameters[ProjectorCommand.Hotkey3] = new ParameterInfo(CommandCategory.OperationSettingsDec47, ProjectorCommand.Hotkey3, typeof(HotKey1), "Hotkey 3", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Direct);
            // None of the six OSDDec28 entries carries Direct.
            parameters[ProjectorCommand.OSDLanguage] = new ParameterInfo(CommandCategory.OSDDec28, ProjectorCommand.OSDLanguage, typeof(OSDLanguage), "OSD Language", ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.OSDMenuPos] = new ParameterInfo(CommandCategory.OSDDec28, ProjectorCommand.OSDMenuPos, typeof(OSDMenuPosition), "OSD Menu Position", ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.OSDTransparency] = new ParameterInfo(CommandCategory.OSDDec28, ProjectorCommand.OSDTransparency, typeof(OSDTransparency), "OSD Transparency", ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.OSDTimer] = new ParameterInfo(CommandCategory.OSDDec28, ProjectorCommand.OSDTimer, typeof(OSDTimer), "OSD Timer", ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.OsdMessages] = new ParameterInfo(CommandCategory.OSDDec28, ProjectorCommand.OsdMessages, typeof(bool), "OSD Messages", ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.OSDRotation] = new ParameterInfo(CommandCategory.OSDDec28, ProjectorCommand.OSDRotation, typeof(OSDRotation), "OSD Rotation", ParameterFlags.Read | ParameterFlags.Write);
            // Recall carries Read and Write.
            parameters[ProjectorCommand.MemoryRecall] = new ParameterInfo(CommandCategory.MemoryDec29, ProjectorCommand.MemoryRecall, typeof(MemoryPreset), "Recall Preset", ParameterFlags.Read | ParameterFlags.Write);
            // Write only, the only entry with no Read flag. Any query that includes Read leaves it
            // out, so a read sweep never asks for it.
            parameters[ProjectorCommand.MemorySave] = new ParameterInfo(CommandCategory.MemoryDec29, ProjectorCommand.MemorySave, typeof(MemoryPreset), "Save Preset", ParameterFlags.Write);
            // DHCP is a bool with the triple 0, 1, 0. The address entries that follow are strings
            // without Direct.
            parameters[ProjectorCommand.DHCP] = new ParameterInfo(CommandCategory.CommunicationDec22, ProjectorCommand.DHCP, typeof(bool), "DHCP", 0, 1, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Direct);
            parameters[ProjectorCommand.LanIP] = new ParameterInfo(CommandCategory.CommunicationDec22, ProjectorCommand.LanIP, typeof(string), "Net IP", ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.LanSubnet] = new ParameterInfo(CommandCategory.CommunicationDec22, ProjectorCommand.LanSubnet, typeof(string), "Net Subnet", ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.NetGateway] = new ParameterInfo(CommandCategory.CommunicationDec22, ProjectorCommand.NetGateway, typeof(string), "Net Gateway", ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.NetDNS] = new ParameterInfo(CommandCategory.CommunicationDec22, ProjectorCommand.NetDNS, typeof(string), "Net DNS", ParameterFlags.Read | ParameterFlags.Write);
            // AMX control is the one Direct entry in the communication group besides DHCP.
            parameters[ProjectorCommand.AmxControlEnCode] = new ParameterInfo(CommandCategory.CommunicationDec22, ProjectorCommand.AmxControlEnCode, typeof(bool), "AMX Control", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Direct);
            // The MAC entry carries Write like the other address strings, not Read alone.
            parameters[ProjectorCommand.Net_MAC] = new ParameterInfo(CommandCategory.CommunicationDec22, ProjectorCommand.Net_MAC, typeof(string), "Net MAC", ParameterFlags.Read | ParameterFlags.Write);
            // Shutter and power state sit together in ShutterDec20 as bools with 0, 1, 0 and
            // Direct.
            parameters[ProjectorCommand.ShutterState] = new ParameterInfo(CommandCategory.ShutterDec20, ProjectorCommand.ShutterState, typeof(bool), "Shutter state", 0, 1, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Direct);
            parameters[ProjectorCommand.PowerState] = new ParameterInfo(CommandCategory.ShutterDec20, ProjectorCommand.PowerState, typeof(bool), "Power status", 0, 1, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Direct);
            // Starts nine read-only string entries in BasicinfoDec23. Total Hours is a string
            // here, while LaserHours in the Laser group is an int.
            parameters[ProjectorCommand.FirmwareVersion] = new ParameterInfo(CommandCategory.BasicinfoDec23, ProjectorCommand.FirmwareVersion, typeof(String), "S/W version", ParameterFlags.Read);
            parameters[ProjectorCommand.SerialNumber] = new ParameterInfo(CommandCategory.BasicinfoDec23, ProjectorCommand.SerialNumber, typeof(String), "Serial number", ParameterFlags.Read);
            parameters[ProjectorCommand.ProjectorName] = new ParameterInfo(CommandCategory.BasicinfoDec23, ProjectorCommand.ProjectorName, typeof(String), "Model name", ParameterFlags.Read);
            parameters[ProjectorCommand.ActiveSource] = new ParameterInfo(CommandCategory.BasicinfoDec23, ProjectorCommand.ActiveSource, typeof(String), "Active Source", ParameterFlags.Read);
            parameters[ProjectorCommand.Signal] = new ParameterInfo(CommandCategory.BasicinfoDec23, ProjectorCommand.Signal, typeof(String), "Signal", ParameterFlags.Read);
            parameters[ProjectorCommand.HRefresh] = new ParameterInfo(CommandCategory.BasicinfoDec23, ProjectorCommand.HRefresh, typeof(String), "H-Refresh", ParameterFlags.Read);
            parameters[ProjectorCommand.VRefresh] = new ParameterInfo(CommandCategory.BasicinfoDec23, ProjectorCommand.VRefresh, typeof(String), "V-Refresh", ParameterFlags.Read);
            parameters[ProjectorCommand.PixelClock] = new ParameterInfo(CommandCategory.BasicinfoDec23, ProjectorCommand.PixelClock, typeof(String), "Pixel Clock", ParameterFlags.Read);
            parameters[ProjectorCommand.TotalHours] = new ParameterInfo(CommandCategory.BasicinfoDec23, ProjectorCommand.TotalHours, typeof(String), "Total Hours", ParameterFlags.Read);
            // InformationDec34 holds read-only strings plus an AltitudeInfo enum entry and an int
            // entry.
            parameters[ProjectorCommand.ACVoltage] = new ParameterInfo(CommandCategory.InformationDec34, ProjectorCommand.ACVoltage, typeof(String), "AC Voltage", ParameterFlags.Read);
            parameters[ProjectorCommand.RequestAltitude] = new ParameterInfo(CommandCategory.InformationDec34, ProjectorCommand.RequestAltitude, typeof(String), "Altitude", ParameterFlags.Read);
            parameters[ProjectorCommand.Pressure] = new ParameterInfo(CommandCategory.InformationDec34, ProjectorCommand.Pressure, typeof(String), "Pressure", ParameterFlags.Read);
            parameters[ProjectorCommand.AltitudeDisplay] = new ParameterInfo(CommandCategory.InformationDec34, ProjectorCommand.AltitudeDisplay, typeof(AltitudeInfo), "Altitude", ParameterFlags.Read);
            // The key is LampPower, but the category is InformationDec34 and not Lamp. The
            // lamp-count filter in the projector-aware queries tests the category, so it never
            // drops this entry.
            parameters[ProjectorCommand.LampPower] = new ParameterInfo(CommandCategory.InformationDec34, ProjectorCommand.LampPower, typeof(int), "Laser Power", ParameterFlags.Read);
            // Starts seven read-only entries in InformationTemperatureDec35: six ints and, last, a
            // string for fan speeds.
            parameters[ProjectorCommand.TempPowerIn] = new ParameterInfo(CommandCategory.InformationTemperatureDec35, ProjectorCommand.TempPowerIn, typeof(int), "Power In Temp", ParameterFlags.Read);
            parameters[ProjectorCommand.TempRadiatorIn] = new ParameterInfo(CommandCategory.InformationTemperatureDec35, ProjectorCommand.TempRadiatorIn, typeof(int), "Radiator In Temp", ParameterFlags.Read);
            parameters[ProjectorCommand.TempDMD] = new ParameterInfo(CommandCategory.InformationTemperatureDec35, ProjectorCommand.TempDMD, typeof(int), "DMD Temp", ParameterFlags.Read);
            parameters[ProjectorCommand.TempLaserBank1] = new ParameterInfo(CommandCategory.InformationTemperatureDec35, ProjectorCommand.TempLaserBank1, typeof(int), "Laser Bank 1 Temp", ParameterFlags.Read);
            parameters[ProjectorCommand.TempLaserBank2] = new ParameterInfo(CommandCategory.InformationTemperatureDec35, ProjectorCommand.TempLaserBank2, typeof(int), "Laser Bank 2 Temp", ParameterFlags.Read);
            parameters[ProjectorCommand.WaterPumpSpeed] = new ParameterInfo(CommandCategory.InformationTemperatureDec35, ProjectorCommand.WaterPumpSpeed, typeof(int), "Water Pump Speed", ParameterFlags.Read);
            parameters[ProjectorCommand.FAN_SPEEDS] = new ParameterInfo(CommandCategory.InformationTemperatureDec35, ProjectorCommand.FAN_SPEEDS, typeof(string), "Fan Speeds", ParameterFlags.Read);
            // The error status is enum-typed and the error code is a string, both read-only.
            parameters[ProjectorCommand.ErrorStatus] = new ParameterInfo(CommandCategory.ErrorStatusDec36, ProjectorCommand.ErrorStatus, typeof(ErrorStatus), "Error Status", ParameterFlags.Read);
            parameters[ProjectorCommand.ErrorCode] = new ParameterInfo(CommandCategory.ErrorStatusDec36, ProjectorCommand.ErrorCode, typeof(string), "Error Code", ParameterFlags.Read);
            // IR enable is a bool, and the IR code is an int with 0 to 99, both with Direct.
            parameters[ProjectorCommand.IREnable] = new ParameterInfo(CommandCategory.RemoteControlDec33, ProjectorCommand.IREnable, typeof(bool), "IR Enable", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Direct);
            parameters[ProjectorCommand.IRCode] = new ParameterInfo(CommandCategory.RemoteControlDec33, ProjectorCommand.IRCode, typeof(int), "IR Code", 0, 99, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Direct);
            // The PIP mode is a bool, and the input and position entries are enum-typed, all with
            // Direct.
            parameters[ProjectorCommand.PipMode] = new ParameterInfo(CommandCategory.PIPDec14, ProjectorCommand.PipMode, typeof(bool), "PIP Mode", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Direct);
            parameters[ProjectorCommand.PipInput] = new ParameterInfo(CommandCategory.PIPDec14, ProjectorCommand.PipInput, typeof(PipInput), "PIP Input", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Direct);
            parameters[ProjectorCommand.PipPosition] = new ParameterInfo(CommandCategory.PIPDec14, ProjectorCommand.PipPosition, typeof(PipPosition), "PIP Position", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Direct);
            // In PowerControlDec39, the schedule day and time entries are plain strings with
            // Direct. Nothing in this table constrains their text format.
            parameters[ProjectorCommand.AutoPowerOff] = new ParameterInfo(CommandCategory.PowerControlDec39, ProjectorCommand.AutoPowerOff, typeof(bool), "Auto Power Off", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Direct);
            parameters[ProjectorCommand.AutoPowerOn] = new ParameterInfo(CommandCategory.PowerControlDec39, ProjectorCommand.AutoPowerOn, typeof(bool), "Auto Power On", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Direct);
            parameters[ProjectorCommand.SchedulePower] = new ParameterInfo(CommandCategory.PowerControlDec39, ProjectorCommand.SchedulePower, typeof(bool), "Schedule Power", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Direct);
            parameters[ProjectorCommand.Schedule1OnDay] = new ParameterInfo(CommandCategory.PowerControlDec39, ProjectorCommand.Schedule1OnDay, typeof(string), "Schedule 1 On Day", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Direct);
            parameters[ProjectorCommand.Schedule1OnTime] = new ParameterInfo(CommandCategory.PowerControlDec39, ProjectorCommand.Schedule1OnTime, typeof(string), "Schedule 1 On Time", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Direct);
            parameters[ProjectorCommand.Schedule1OffDay] = new ParameterInfo(CommandCategory.PowerControlDec39, ProjectorCommand.Schedule1OffDay, typeof(string), "Schedule 1 Off Day", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Direct);
            parameters[ProjectorCommand.Schedule1OffTime] = new ParameterInfo(CommandCategory.PowerControlDec39, ProjectorCommand.Schedule1OffTime, typeof(string), "Schedule 1 Off Time", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Direct);
            parameters[ProjectorCommand.Schedule2OnDay] = new ParameterInfo(CommandCategory.PowerControlDec39, ProjectorCommand.Schedule2OnDay, typeof(string), "Schedule 2 On Day", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Direct);
            parameters[ProjectorCommand.Schedule2OnTime] = new ParameterInfo(CommandCategory.PowerControlDec39, ProjectorCommand.Schedule2OnTime, typeof(string), "Schedule 2 On Time", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Direct);
            parameters[ProjectorCommand.Schedule2OffDay] = new ParameterInfo(CommandCategory.PowerControlDec39, ProjectorCommand.Schedule2OffDay, typeof(string), "Schedule 2 Off Day", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Direct);
            parameters[ProjectorCommand.Schedule2OffTime] = new ParameterInfo(CommandCategory.PowerControlDec39, ProjectorCommand.Schedule2OffTime, typeof(string), "Schedule 2 Off Time", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Direct);
            // Date and time are strings with Direct in DeviceSetupDec38.
            parameters[ProjectorCommand.Date] = new ParameterInfo(CommandCategory.DeviceSetupDec38, ProjectorCommand.Date, typeof(string), "Date", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Direct);
            parameters[ProjectorCommand.Time] = new ParameterInfo(CommandCategory.DeviceSetupDec38, ProjectorCommand.Time, typeof(string), "Time", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Direct);
            // The triple -11, 12, 0 is not symmetric: it reaches one step further on the positive
            // side.
            parameters[ProjectorCommand.TimeZone] = new ParameterInfo(CommandCategory.DeviceSetupDec38, ProjectorCommand.TimeZone, typeof(int), "Timezone", -11, 12, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Direct);
            // The picture-mute fade in and fade out entries share the PicMuteFade enum.
            parameters[ProjectorCommand.PicMuteConfig] = new ParameterInfo(CommandCategory.PicMuteDec48, ProjectorCommand.PicMuteConfig, typeof(PicMuteConfig), "Pic mute config", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Direct);
            parameters[ProjectorCommand.PicMuteFadeIn] = new ParameterInfo(CommandCategory.PicMuteDec48, ProjectorCommand.PicMuteFadeIn, typeof(PicMuteFade), "Pic mute fade in", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Direct);
            parameters[ProjectorCommand.PicMuteFadeOut] = new ParameterInfo(CommandCategory.PicMuteDec48, ProjectorCommand.PicMuteFadeOut, typeof(PicMuteFade), "Pic mute fade out", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Direct);
            // HDMI 1, HDMI 2 and DP use EdidModeHdmi, HDMI 3 and 4 use EdidModeHdmi3D, and HDBT
            // uses EdidModeHdbt.
            parameters[ProjectorCommand.EdidModeHDMI1] = new ParameterInfo(CommandCategory.EdidSettingDec45, ProjectorCommand.EdidModeHDMI1, typeof(EdidModeHdmi), "Edid mode hdmi 1", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Direct);
            parameters[ProjectorCommand.EdidModeHdmi2] = new ParameterInfo(CommandCategory.EdidSettingDec45, ProjectorCommand.EdidModeHdmi2, typeof(EdidModeHdmi), "Edid mode hdmi 2", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Direct);
            parameters[ProjectorCommand.EdidModeHdmi3] = new ParameterInfo(CommandCategory.EdidSettingDec45, ProjectorCommand.EdidModeHdmi3, typeof(EdidModeHdmi3D), "Edid mode hdmi 3", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Direct);
            parameters[ProjectorCommand.EdidModeHdmi4] = new ParameterInfo(CommandCategory.EdidSettingDec45, ProjectorCommand.EdidModeHdmi4, typeof(EdidModeHdmi3D), "Edid mode hdmi 4", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Direct);
            parameters[ProjectorCommand.EdidModeHdbt] = new ParameterInfo(CommandCategory.EdidSettingDec45, ProjectorCommand.EdidModeHdbt, typeof(EdidModeHdbt), "Edid mode hdbt", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Direct);
            parameters[ProjectorCommand.EdidModeDp] = new ParameterInfo(CommandCategory.EdidSettingDec45, ProjectorCommand.EdidModeDp, typeof(EdidModeHdmi), "Edid mode dp", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Direct);

            // The caller (the Parameters getter) stores this instance, so later queries see
            // exactly these entries.
            return parameters;
        }

        /// <summary>
        /// Returns the commands whose entry has exactly the given category, in the dictionary's
        /// enumeration order. Dictionary does not promise that this order matches the order of the
        /// lines above.
        /// </summary>
        public static List<ProjectorCommand> GetParameters(CommandCategory category)
        {
            // A new list on every call, so callers may change it without touching the table.
            List<ProjectorCommand> parameters = new List<ProjectorCommand>();

            // Reads the Parameters property, so the table is built here if it does not exist yet.
            foreach (var kvp in Parameters)
            {
                // Plain equality on the category. For CommandCategory.MulticolorGainDecGr1 this
                // yields the eight MCGD commands.
                if (kvp.Value.Category == category)
                {
                    parameters.Add(kvp.Key);
                }
            }

            // A category with no entries gives an empty list, not null.
            return parameters;
        }

        /// <summary>
        /// Returns every command whose flags contain all the requested bits. Extra bits on an entry
        /// do not exclude it.
        /// </summary>
        public static List<ProjectorCommand> GetParameters(ParameterFlags flags)
        {
            List<ProjectorCommand> parameters = new List<ProjectorCommand>();

            foreach (var kvp in Parameters)
            {
                // The masked value must equal the whole request. With flags = Read | Write,
                // LensLock (Read | Write | Direct) and ColorMode (Read | Write) match, but Disco
                // (Read) and MemorySave (Write) do not. A request of no flags at all masks to zero
                // and matches every entry.
                if ((kvp.Value.Flags & flags) == flags)
                {
                    parameters.Add(kvp.Key);
                }
            }

            // Not filtered by projector, so 3D and lamp entries come back regardless of hardware.
            // Use the projector overload for that.
            return parameters;
        }

        /// <summary>
        /// Applies the same all-bits flag test, then drops entries the given projector cannot use.
        /// The projector is read for each entry that passes the flag test.
        /// </summary>
        public static List<ProjectorCommand> GetParameters(Projector projector, ParameterFlags flags)
        {
            List<ProjectorCommand> parameters = new List<ProjectorCommand>();

            foreach (var kvp in Parameters)
            {
                // Kept in a local so the helper predicates below test the key, not the value's own
                // command field.
                var command = kvp.Key;
                // The flag test comes first. Entries that fail it never reach the projector
                // checks.
                if ((kvp.Value.Flags & flags) == flags)
                {
                    // On a projector whose Is3DProjector is false, any key listed in Is3DParameter
                    // is skipped. When Is3DProjector is true, this check lets every entry through.
                    if (!projector.Is3DProjector && Is3DParameter(command))
                    {
                        continue;
                    }

                    // Only Lamp-category entries go through the lamp-count checks. Every other
                    // entry that reached here is added unchanged.
                    if (kvp.Value.Category == CommandCategory.Lamp)
                    {
                        // Each lamp count has its own allowed set. For LampCount 2, Lamp2Hours is
                        // kept but Lamp3Hours is dropped, because IsDualLampParameter is false for
                        // it. A count other than 1, 2 or 4, such as 0 or 3, matches no branch, so
                        // every Lamp-category entry is dropped.
                        if (projector.LampCount == 1 && IsSingleLampParameter(command))
                            parameters.Add(kvp.Key);
                        else if (projector.LampCount == 2 && IsDualLampParameter(command))
                            parameters.Add(kvp.Key);
                        else if (projector.LampCount == 4 && IsQuadLampParameter(command))
                            parameters.Add(kvp.Key);
                    }
                    else
                        parameters.Add(kvp.Key);
                }
            }

            // A new list per call, in dictionary enumeration order.
            return parameters;
        }

        /// <summary>
        /// Runs the same filters as the projector overload of GetParameters but collects the
        /// ParameterInfo values. The two must change together, or the command list and the info
        /// list for one projector stop agreeing.
        /// </summary>
        public static List<ParameterInfo> GetParameterInfo(Projector projector, ParameterFlags flags)
        {
            List<ParameterInfo> parameterinfo = new List<ParameterInfo>();

            foreach (var kvp in Parameters)
            {
                var command = kvp.Key;
                // Same all-bits test: the entry is kept only if it has every requested flag.
                if ((kvp.Value.Flags & flags) == flags)
                {
                    // The 3D check uses the key, so it matches the commands listed in
                    // Is3DParameter.
                    if (!projector.Is3DProjector && Is3DParameter(command))
                    {
                        continue;
                    }

                    // The category, not the key name, decides whether the lamp-count rules apply.
                    if (kvp.Value.Category == CommandCategory.Lamp)
                    {
                        // Same branches as in GetParameters: counts 1, 2 and 4 each use their own
                        // predicate, and any other count keeps no Lamp-category entry.
                        if (projector.LampCount == 1 && IsSingleLampParameter(command))
                            parameterinfo.Add(kvp.Value);
                        else if (projector.LampCount == 2 && IsDualLampParameter(command))
                            parameterinfo.Add(kvp.Value);
                        else if (projector.LampCount == 4 && IsQuadLampParameter(command))
                            parameterinfo.Add(kvp.Value);
                    }
                    else
                        parameterinfo.Add(kvp.Value);
                }
            }

            // Returns a List, while the category overload below returns an array.
            return parameterinfo;
        }

        /// <summary>
        /// The category filter of GetParameters, but it returns the ParameterInfo values as an
        /// array. An unused category gives an empty array.
        /// </summary>
        public static ParameterInfo[] GetParameterInfo(CommandCategory category)
        {
            var parameterinfo = new List<ParameterInfo>();

            foreach (var kvp in Parameters)
            {
                // Exact category match, the same test as the command-list overload.
                if (kvp.Value.Category == category)
                {
                    parameterinfo.Add(kvp.Value);
                }
            }

            // ToArray copies the list, so the array is independent of the working list. The
            // ParameterInfo objects inside it are the same instances the table holds.
            return parameterinfo.ToArray();
        }
        #region helper methods
        /// <summary>
        /// Lists the commands that projector-aware queries hide on projectors without 3D. A case
        /// here has an effect only once its command is a key in the table. Adding a new 3D entry to
        /// the table without adding it here leaves it visible on every projector.
        /// </summary>
        public static bool Is3DParameter(ProjectorCommand parameter)
        {
            switch (parameter)
            {
                // The stacked case labels share one return, so any listed command yields true.
                case ProjectorCommand.Stereoscopic3DMode:
                case ProjectorCommand.StereoscopicInvert:
                case ProjectorCommand.StereoscopicFormat:
                case ProjectorCommand.StereoscopicDarkTime:
                case ProjectorCommand.StereoscopicSyncOffset:
                case ProjectorCommand.StereoscopicFrameDelay:
                case ProjectorCommand.StereoscopicDominance:
                case ProjectorCommand.StereoscopicSyncRef:
                case ProjectorCommand.StereoscopicSyncRefGr3:
                case ProjectorCommand.StereoscopicSyncOut:
                case ProjectorCommand.Stereoscopic3DFormatInfo:
                case ProjectorCommand.Stereoscopic3DStatus:
                    return true;
            }

            // Any command not listed, including NoCommand, is treated as usable on every
            // projector.
            return false;
        }

        /// <summary>
        /// The set used when LampCount is 1: power mode plus lamp 1 hours, status and temperature.
        /// LampSelect is not in it, so a single-lamp projector never gets a lamp-select entry.
        /// </summary>
        public static bool IsSingleLampParameter(ProjectorCommand parameter)
        {
            switch (parameter)
            {
                case ProjectorCommand.LampPowerMode:
                case ProjectorCommand.Lamp1Hours:
                case ProjectorCommand.Lamp1Status:
                case ProjectorCommand.Lamp1Temperature:
                    return true;
            }

            return false;
        }

        /// <summary>
        /// The set used when LampCount is 2: LampSelect, power mode, and hours, status and
        /// temperature for lamps 1 and 2, eight commands in all.
        /// </summary>
        public static bool IsDualLampParameter(ProjectorCommand parameter)
        {
            switch (parameter)
            {
                case ProjectorCommand.LampSelect:
                case ProjectorCommand.LampPowerMode:
                case ProjectorCommand.Lamp1Hours:
                case ProjectorCommand.Lamp2Hours:
                case ProjectorCommand.Lamp1Status:
                case ProjectorCommand.Lamp2Status:
                case ProjectorCommand.Lamp1Temperature:
                case ProjectorCommand.Lamp2Temperature:
                    return true;
            }

            return false;
        }

        /// <summary>
        /// The set used when LampCount is 4: LampSelect, power mode, and hours, status and
        /// temperature for lamps 1 to 4, fourteen commands in all.
        /// </summary>
        public static bool IsQuadLampParameter(ProjectorCommand parameter)
        {
            switch (parameter)
            {
                case ProjectorCommand.LampSelect:
                case ProjectorCommand.LampPowerMode:
                case ProjectorCommand.Lamp1Hours:
                case ProjectorCommand.Lamp2Hours:
                case ProjectorCommand.Lamp3Hours:
                case ProjectorCommand.Lamp4Hours:
                case ProjectorCommand.Lamp1Status:
                case ProjectorCommand.Lamp2Status:
                case ProjectorCommand.Lamp3Status:
                case ProjectorCommand.Lamp4Status:
                case ProjectorCommand.Lamp1Temperature:
                case ProjectorCommand.Lamp2Temperature:
                case ProjectorCommand.Lamp3Temperature:
                case ProjectorCommand.Lamp4Temperature:
                    return true;
            }

            return false;
        }
        #endregion

        /// <summary>
        /// The table is built on the first read of this property and kept in _parameters. Every
        /// GetParameters and GetParameterInfo overload enumerates the table through this property.
        /// </summary>
        public static Dictionary<ProjectorCommand, ParameterInfo> Parameters
        {
            // Returns the stored dictionary itself, not a copy. Any change a caller makes to it is
            // seen by every later query.
            get
            {
                // Builds the table only while the field is null, so CreateParameterTable runs on
                // the first read and the stored instance is reused after that.
                if (_parameters == null)
                    _parameters = CreateParameterTable();

                // Every later read returns this same instance.
                return _parameters;
            }
        }
    }
}
