using System;
using System.Collections.Generic;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.TitanLaser260004KUHD
{
    /// <summary>
    /// Static catalogue for one projector model, keyed by ProjectorCommand. Each ParameterInfo
    /// holds the group, value type, label, optional numbers and access flags. The query methods
    /// filter this one shared table by group, by flags, or by flags plus what a given projector
    /// supports.
    /// </summary>
    public sealed class ProjectorParameters
    {
        /// <summary>
        /// Null until Parameters is first read, then shared by every query in the class.
        /// </summary>
        static Dictionary<ProjectorCommand, ParameterInfo> _parameters;

        /// <summary>
        /// Builds a new dictionary on each call. Entries go in through the indexer, so a second
        /// line for the same key replaces the first instead of throwing as Add would; each key must
        /// appear once. Labels are not unique ("Lens Throw", "TCGD RX", "Altitude" and "Top
        /// blanking" each appear more than once), so the key, not the label, identifies a setting.
        /// </summary>
        static Dictionary<ProjectorCommand, ParameterInfo> CreateParameterTable()
        {
            var parameters = new Dictionary<ProjectorCommand, ParameterInfo>();

            // NoCommand also gets an entry, built with the one-argument constructor. A lookup by
            // NoCommand therefore finds a value instead of throwing KeyNotFoundException.
            parameters[ProjectorCommand.NoCommand] = new ParameterInfo(ProjectorCommand.NoCommand);

            // An entry's category decides which category queries return it, and its flags decide
            // which flag queries return it. Entries without numbers use the shorter constructor,
            // with the flags as the last argument.
            parameters[ProjectorCommand.Disco] = new ParameterInfo(CommandCategory.Info, ProjectorCommand.Disco, typeof(String), "Discovery", ParameterFlags.Readable);
            parameters[ProjectorCommand.InputSource] = new ParameterInfo(CommandCategory.Input, ProjectorCommand.InputSource, typeof(InputTitan), "Input source", ParameterFlags.Readable | ParameterFlags.Writable | ParameterFlags.Direct);
            parameters[ProjectorCommand.Testpattern] = new ParameterInfo(CommandCategory.Input, ProjectorCommand.Testpattern, typeof(TestPattern1), "Test pattern", ParameterFlags.Readable | ParameterFlags.Writable | ParameterFlags.Direct);
            parameters[ProjectorCommand.LensLock] = new ParameterInfo(CommandCategory.Lens, ProjectorCommand.LensLock, typeof(bool), "Lens lock", ParameterFlags.Readable | ParameterFlags.Writable | ParameterFlags.Direct);
            parameters[ProjectorCommand.LensType] = new ParameterInfo(CommandCategory.Lens, ProjectorCommand.LensType, typeof(LensType1), "Lens type", ParameterFlags.Readable | ParameterFlags.Writable | ParameterFlags.Direct);
            parameters[ProjectorCommand.LensThrow] = new ParameterInfo(CommandCategory.Lens, ProjectorCommand.LensThrow, typeof(int), "Lens Throw", 0, 1000, 0, ParameterFlags.Readable | ParameterFlags.Writable | ParameterFlags.Direct);
            parameters[ProjectorCommand.ColorSpace] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.ColorSpace, typeof(ColorSpace), "Color Space", ParameterFlags.Readable | ParameterFlags.Writable | ParameterFlags.Direct);
            parameters[ProjectorCommand.ColorMode] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.ColorMode, typeof(ColorMode), "Colour Mode", ParameterFlags.Readable | ParameterFlags.Writable);
            parameters[ProjectorCommand.ColorTemp] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.ColorTemp, typeof(ColorTemp), "Colour Temperature", ParameterFlags.Readable | ParameterFlags.Writable);
            parameters[ProjectorCommand.ColorMaxmode] = new ParameterInfo(CommandCategory.ColorMax, ProjectorCommand.ColorMaxmode, typeof(ColorMax1), "ColorMax", ParameterFlags.Readable | ParameterFlags.Writable);
            // All eight MCGD entries take the same 0, 999, 0 numbers, as do the TCGD entries of
            // both groups. Changing one means changing them all to keep the groups consistent.
            parameters[ProjectorCommand.McgdRx] = new ParameterInfo(CommandCategory.MulticolorGainDecGr1, ProjectorCommand.McgdRx, typeof(int), "MCGD RX", 0, 999, 0, ParameterFlags.Readable | ParameterFlags.Writable);
            parameters[ProjectorCommand.McgdRy] = new ParameterInfo(CommandCategory.MulticolorGainDecGr1, ProjectorCommand.McgdRy, typeof(int), "MCGD RY", 0, 999, 0, ParameterFlags.Readable | ParameterFlags.Writable);
            parameters[ProjectorCommand.McgdGx] = new ParameterInfo(CommandCategory.MulticolorGainDecGr1, ProjectorCommand.McgdGx, typeof(int), "MCGD GX", 0, 999, 0, ParameterFlags.Readable | ParameterFlags.Writable);
            parameters[ProjectorCommand.McgdGy] = new ParameterInfo(CommandCategory.MulticolorGainDecGr1, ProjectorCommand.McgdGy, typeof(int), "MCGD GY", 0, 999, 0, ParameterFlags.Readable | ParameterFlags.Writable);
            parameters[ProjectorCommand.McgdBx] = new ParameterInfo(CommandCategory.MulticolorGainDecGr1, ProjectorCommand.McgdBx, typeof(int), "MCGD BX", 0, 999, 0, ParameterFlags.Readable | ParameterFlags.Writable);
            parameters[ProjectorCommand.McgdBy] = new ParameterInfo(CommandCategory.MulticolorGainDecGr1, ProjectorCommand.McgdBy, typeof(int), "MCGD BY", 0, 999, 0, ParameterFlags.Readable | ParameterFlags.Writable);
            parameters[ProjectorCommand.McgdWx] = new ParameterInfo(CommandCategory.MulticolorGainDecGr1, ProjectorCommand.McgdWx, typeof(int), "MCGD WX", 0, 999, 0, ParameterFlags.Readable | ParameterFlags.Writable);
            parameters[ProjectorCommand.McgdWy] = new ParameterInfo(CommandCategory.MulticolorGainDecGr1, ProjectorCommand.McgdWy, typeof(int), "MCGD WY", 0, 999, 0, ParameterFlags.Readable | ParameterFlags.Writable);
            // The Gr2 group and the Gr3 group below reuse the same labels (TCGD RX through TCGD
            // WY). Only the key and the category tell the two sets apart.
            parameters[ProjectorCommand.TCGDRX] = new ParameterInfo(CommandCategory.ColorMode3DvividDecGr2, ProjectorCommand.TCGDRX, typeof(int), "TCGD RX", 0, 999, 0, ParameterFlags.Readable | ParameterFlags.Writable);
            parameters[ProjectorCommand.TCGDRY] = new ParameterInfo(CommandCategory.ColorMode3DvividDecGr2, ProjectorCommand.TCGDRY, typeof(int), "TCGD RY", 0, 999, 0, ParameterFlags.Readable | ParameterFlags.Writable);
            parameters[ProjectorCommand.TCGDGX] = new ParameterInfo(CommandCategory.ColorMode3DvividDecGr2, ProjectorCommand.TCGDGX, typeof(int), "TCGD GX", 0, 999, 0, ParameterFlags.Readable | ParameterFlags.Writable);
            parameters[ProjectorCommand.TCGDGY] = new ParameterInfo(CommandCategory.ColorMode3DvividDecGr2, ProjectorCommand.TCGDGY, typeof(int), "TCGD GY", 0, 999, 0, ParameterFlags.Readable | ParameterFlags.Writable);
            parameters[ProjectorCommand.TCGDBX] = new ParameterInfo(CommandCategory.ColorMode3DvividDecGr2, ProjectorCommand.TCGDBX, typeof(int), "TCGD BX", 0, 999, 0, ParameterFlags.Readable | ParameterFlags.Writable);
            parameters[ProjectorCommand.TCGDBY] = new ParameterInfo(CommandCategory.ColorMode3DvividDecGr2, ProjectorCommand.TCGDBY, typeof(int), "TCGD BY", 0, 999, 0, ParameterFlags.Readable | ParameterFlags.Writable);
            parameters[ProjectorCommand.TCGDCX] = new ParameterInfo(CommandCategory.ColorMode3DvividDecGr2, ProjectorCommand.TCGDCX, typeof(int), "TCGD CX", 0, 999, 0, ParameterFlags.Readable | ParameterFlags.Writable);
            parameters[ProjectorCommand.TCGDCY] = new ParameterInfo(CommandCategory.ColorMode3DvividDecGr2, ProjectorCommand.TCGDCY, typeof(int), "TCGD CY", 0, 999, 0, ParameterFlags.Readable | ParameterFlags.Writable);
            parameters[ProjectorCommand.TCGDMX] = new ParameterInfo(CommandCategory.ColorMode3DvividDecGr2, ProjectorCommand.TCGDMX, typeof(int), "TCGD MX", 0, 999, 0, ParameterFlags.Readable | ParameterFlags.Writable);
            parameters[ProjectorCommand.TCGDMY] = new ParameterInfo(CommandCategory.ColorMode3DvividDecGr2, ProjectorCommand.TCGDMY, typeof(int), "TCGD MY", 0, 999, 0, ParameterFlags.Readable | ParameterFlags.Writable);
            parameters[ProjectorCommand.TCGDYX] = new ParameterInfo(CommandCategory.ColorMode3DvividDecGr2, ProjectorCommand.TCGDYX, typeof(int), "TCGD YX", 0, 999, 0, ParameterFlags.Readable | ParameterFlags.Writable);
            parameters[ProjectorCommand.TCGDYY] = new ParameterInfo(CommandCategory.ColorMode3DvividDecGr2, ProjectorCommand.TCGDYY, typeof(int), "TCGD YY", 0, 999, 0, ParameterFlags.Readable | ParameterFlags.Writable);
            parameters[ProjectorCommand.TCGDWX] = new ParameterInfo(CommandCategory.ColorMode3DvividDecGr2, ProjectorCommand.TCGDWX, typeof(int), "TCGD WX", 0, 999, 0, ParameterFlags.Readable | ParameterFlags.Writable);
            parameters[ProjectorCommand.TCGDWY] = new ParameterInfo(CommandCategory.ColorMode3DvividDecGr2, ProjectorCommand.TCGDWY, typeof(int), "TCGD WY", 0, 999, 0, ParameterFlags.Readable | ParameterFlags.Writable);
            parameters[ProjectorCommand.TCGDRXGr3] = new ParameterInfo(CommandCategory.ColorMode3DrealDecGr3, ProjectorCommand.TCGDRXGr3, typeof(int), "TCGD RX", 0, 999, 0, ParameterFlags.Readable | ParameterFlags.Writable);
            parameters[ProjectorCommand.TCGDRYGr3] = new ParameterInfo(CommandCategory.ColorMode3DrealDecGr3, ProjectorCommand.TCGDRYGr3, typeof(int), "TCGD RY", 0, 999, 0, ParameterFlags.Readable | ParameterFlags.Writable);
            parameters[ProjectorCommand.TCGDGXGr3] = new ParameterInfo(CommandCategory.ColorMode3DrealDecGr3, ProjectorCommand.TCGDGXGr3, typeof(int), "TCGD GX", 0, 999, 0, ParameterFlags.Readable | ParameterFlags.Writable);
            parameters[ProjectorCommand.TCGDGYGr3] = new ParameterInfo(CommandCategory.ColorMode3DrealDecGr3, ProjectorCommand.TCGDGYGr3, typeof(int), "TCGD GY", 0, 999, 0, ParameterFlags.Readable | ParameterFlags.Writable);
            parameters[ProjectorCommand.TCGDBXGr3] = new ParameterInfo(CommandCategory.ColorMode3DrealDecGr3, ProjectorCommand.TCGDBXGr3, typeof(int), "TCGD BX", 0, 999, 0, ParameterFlags.Readable | ParameterFlags.Writable);
            parameters[ProjectorCommand.TCGDBYGr3] = new ParameterInfo(CommandCategory.ColorMode3DrealDecGr3, ProjectorCommand.TCGDBYGr3, typeof(int), "TCGD BY", 0, 999, 0, ParameterFlags.Readable | ParameterFlags.Writable);
            parameters[ProjectorCommand.TCGDCXGr3] = new ParameterInfo(CommandCategory.ColorMode3DrealDecGr3, ProjectorCommand.TCGDCXGr3, typeof(int), "TCGD CX", 0, 999, 0, ParameterFlags.Readable | ParameterFlags.Writable);
            parameters[ProjectorCommand.TCGDCYGr3] = new ParameterInfo(CommandCategory.ColorMode3DrealDecGr3, ProjectorCommand.TCGDCYGr3, typeof(int), "TCGD CY", 0, 999, 0, ParameterFlags.Readable | ParameterFlags.Writable);
            parameters[ProjectorCommand.TCGDMXGr3] = new ParameterInfo(CommandCategory.ColorMode3DrealDecGr3, ProjectorCommand.TCGDMXGr3, typeof(int), "TCGD MX", 0, 999, 0, ParameterFlags.Readable | ParameterFlags.Writable);
            parameters[ProjectorCommand.TCGDMYGr3] = new ParameterInfo(CommandCategory.ColorMode3DrealDecGr3, ProjectorCommand.TCGDMYGr3, typeof(int), "TCGD MY", 0, 999, 0, ParameterFlags.Readable | ParameterFlags.Writable);
            parameters[ProjectorCommand.TCGDYXGr3] = new ParameterInfo(CommandCategory.ColorMode3DrealDecGr3, ProjectorCommand.TCGDYXGr3, typeof(int), "TCGD YX", 0, 999, 0, ParameterFlags.Readable | ParameterFlags.Writable);
            parameters[ProjectorCommand.TCGDYYGr3] = new ParameterInfo(CommandCategory.ColorMode3DrealDecGr3, ProjectorCommand.TCGDYYGr3, typeof(int), "TCGD YY", 0, 999, 0, ParameterFlags.Readable | ParameterFlags.Writable);
            parameters[ProjectorCommand.TCGDWXGr3] = new ParameterInfo(CommandCategory.ColorMode3DrealDecGr3, ProjectorCommand.TCGDWXGr3, typeof(int), "TCGD WX", 0, 999, 0, ParameterFlags.Readable | ParameterFlags.Writable);
            parameters[ProjectorCommand.TCGDWYGr3] = new ParameterInfo(CommandCategory.ColorMode3DrealDecGr3, ProjectorCommand.TCGDWYGr3, typeof(int), "TCGD WY", 0, 999, 0, ParameterFlags.Readable | ParameterFlags.Writable);
            parameters[ProjectorCommand.AutoTestPattern] = new ParameterInfo(CommandCategory.ColorAdjustmentDec7, ProjectorCommand.AutoTestPattern, typeof(bool), "Auto Test Pattern", ParameterFlags.Readable | ParameterFlags.Writable);
            // All 18 hue, saturation and gain entries and the three white balance entries share 0,
            // 500, 250. The third number, 250, is the midpoint of 0 and 500, so changing one bound
            // without the third moves it off centre.
            parameters[ProjectorCommand.RedHue] = new ParameterInfo(CommandCategory.ColorAdjustmentDec7, ProjectorCommand.RedHue, typeof(int), "Red Hue", 0, 500, 250, ParameterFlags.Readable | ParameterFlags.Writable);
            parameters[ProjectorCommand.GreenHue] = new ParameterInfo(CommandCategory.ColorAdjustmentDec7, ProjectorCommand.GreenHue, typeof(int), "Green Hue", 0, 500, 250, ParameterFlags.Readable | ParameterFlags.Writable);
            parameters[ProjectorCommand.BlueHue] = new ParameterInfo(CommandCategory.ColorAdjustmentDec7, ProjectorCommand.BlueHue, typeof(int), "Blue Hue", 0, 500, 250, ParameterFlags.Readable | ParameterFlags.Writable);
            parameters[ProjectorCommand.CyanHue] = new ParameterInfo(CommandCategory.ColorAdjustmentDec7, ProjectorCommand.CyanHue, typeof(int), "Cyan Hue", 0, 500, 250, ParameterFlags.Readable | ParameterFlags.Writable);
            parameters[ProjectorCommand.MagentaHue] = new ParameterInfo(CommandCategory.ColorAdjustmentDec7, ProjectorCommand.MagentaHue, typeof(int), "Magenta Hue", 0, 500, 250, ParameterFlags.Readable | ParameterFlags.Writable);
            parameters[ProjectorCommand.YellowHue] = new ParameterInfo(CommandCategory.ColorAdjustmentDec7, ProjectorCommand.YellowHue, typeof(int), "Yellow Hue", 0, 500, 250, ParameterFlags.Readable | ParameterFlags.Writable);
            parameters[ProjectorCommand.RedSaturation] = new ParameterInfo(CommandCategory.ColorAdjustmentDec7, ProjectorCommand.RedSaturation, typeof(int), "Red Saturation", 0, 500, 250, ParameterFlags.Readable | ParameterFlags.Writable);
            parameters[ProjectorCommand.GreenSaturation] = new ParameterInfo(CommandCategory.ColorAdjustmentDec7, ProjectorCommand.GreenSaturation, typeof(int), "Green Saturation", 0, 500, 250, ParameterFlags.Readable | ParameterFlags.Writable);
            parameters[ProjectorCommand.BlueSaturation] = new ParameterInfo(CommandCategory.ColorAdjustmentDec7, ProjectorCommand.BlueSaturation, typeof(int), "Blue Saturation", 0, 500, 250, ParameterFlags.Readable | ParameterFlags.Writable);
            parameters[ProjectorCommand.CyanSaturation] = new ParameterInfo(CommandCategory.ColorAdjustmentDec7, ProjectorCommand.CyanSaturation, typeof(int), "Cyan Saturation", 0, 500, 250, ParameterFlags.Readable | ParameterFlags.Writable);
            parameters[ProjectorCommand.MagentaSaturation] = new ParameterInfo(CommandCategory.ColorAdjustmentDec7, ProjectorCommand.MagentaSaturation, typeof(int), "Magenta Saturation", 0, 500, 250, ParameterFlags.Readable | ParameterFlags.Writable);
            parameters[ProjectorCommand.YellowSaturation] = new ParameterInfo(CommandCategory.ColorAdjustmentDec7, ProjectorCommand.YellowSaturation, typeof(int), "Yellow Saturation", 0, 500, 250, ParameterFlags.Readable | ParameterFlags.Writable);
            parameters[ProjectorCommand.RedGain] = new ParameterInfo(CommandCategory.ColorAdjustmentDec7, ProjectorCommand.RedGain, typeof(int), "Red Gain", 0, 500, 250, ParameterFlags.Readable | ParameterFlags.Writable);
            parameters[ProjectorCommand.GreenGain] = new ParameterInfo(CommandCategory.ColorAdjustmentDec7, ProjectorCommand.GreenGain, typeof(int), "Green Gain", 0, 500, 250, ParameterFlags.Readable | ParameterFlags.Writable);
            parameters[ProjectorCommand.BlueGain] = new ParameterInfo(CommandCategory.ColorAdjustmentDec7, ProjectorCommand.BlueGain, typeof(int), "Blue Gain", 0, 500, 250, ParameterFlags.Readable | ParameterFlags.Writable);
            parameters[ProjectorCommand.CyanGain] = new ParameterInfo(CommandCategory.ColorAdjustmentDec7, ProjectorCommand.CyanGain, typeof(int), "Cyan Gain", 0, 500, 250, ParameterFlags.Readable | ParameterFlags.Writable);
            parameters[ProjectorCommand.MagentaGain] = new ParameterInfo(CommandCategory.ColorAdjustmentDec7, ProjectorCommand.MagentaGain, typeof(int), "Magenta Gain", 0, 500, 250, ParameterFlags.Readable | ParameterFlags.Writable);
            parameters[ProjectorCommand.YellowGain] = new ParameterInfo(CommandCategory.ColorAdjustmentDec7, ProjectorCommand.YellowGain, typeof(int), "Yellow Gain", 0, 500, 250, ParameterFlags.Readable | ParameterFlags.Writable);
            parameters[ProjectorCommand.WhiteBalanceRed] = new ParameterInfo(CommandCategory.ColorAdjustmentDec7, ProjectorCommand.WhiteBalanceRed, typeof(int), "White Balance Red", 0, 500, 250, ParameterFlags.Readable | ParameterFlags.Writable);
            parameters[ProjectorCommand.WhiteBalanceGreen] = new ParameterInfo(CommandCategory.ColorAdjustmentDec7, ProjectorCommand.WhiteBalanceGreen, typeof(int), "White Balance Green", 0, 500, 250, ParameterFlags.Readable | ParameterFlags.Writable);
            parameters[ProjectorCommand.WhiteBalanceBlue] = new ParameterInfo(CommandCategory.ColorAdjustmentDec7, ProjectorCommand.WhiteBalanceBlue, typeof(int), "White Balance Blue", 0, 500, 250, ParameterFlags.Readable | ParameterFlags.Writable);
            // The same pattern at half the scale: 0, 200, 100 puts the third number at the
            // midpoint. It recurs for the picture, PC and 3D sync offset entries.
            parameters[ProjectorCommand.RedGainInputWhite] = new ParameterInfo(CommandCategory.WhiteBalanceDec40, ProjectorCommand.RedGainInputWhite, typeof(int), "Red gain", 0, 200, 100, ParameterFlags.Readable | ParameterFlags.Writable);
            parameters[ProjectorCommand.GreenGainInputWhite] = new ParameterInfo(CommandCategory.WhiteBalanceDec40, ProjectorCommand.GreenGainInputWhite, typeof(int), "Green gain", 0, 200, 100, ParameterFlags.Readable | ParameterFlags.Writable);
            parameters[ProjectorCommand.BlueGainInputWhite] = new ParameterInfo(CommandCategory.WhiteBalanceDec40, ProjectorCommand.BlueGainInputWhite, typeof(int), "Blue gain", 0, 200, 100, ParameterFlags.Readable | ParameterFlags.Writable);
            parameters[ProjectorCommand.RedLiftInputWhite] = new ParameterInfo(CommandCategory.WhiteBalanceDec40, ProjectorCommand.RedLiftInputWhite, typeof(int), "Red lift", 0, 200, 100, ParameterFlags.Readable | ParameterFlags.Writable);
            parameters[ProjectorCommand.GreenLiftInputWhite] = new ParameterInfo(CommandCategory.WhiteBalanceDec40, ProjectorCommand.GreenLiftInputWhite, typeof(int), "Green lift", 0, 200, 100, ParameterFlags.Readable | ParameterFlags.Writable);
            parameters[ProjectorCommand.BlueLiftInputWhite] = new ParameterInfo(CommandCategory.WhiteBalanceDec40, ProjectorCommand.BlueLiftInputWhite, typeof(int), "Blue lift", 0, 200, 100, ParameterFlags.Readable | ParameterFlags.Writable);
            parameters[ProjectorCommand.Brightness] = new ParameterInfo(CommandCategory.PictureRec709Dec3, ProjectorCommand.Brightness, typeof(int), "Brightness", 0, 200, 100, ParameterFlags.Readable | ParameterFlags.Writable);
            parameters[ProjectorCommand.Contrast] = new ParameterInfo(CommandCategory.PictureRec709Dec3, ProjectorCommand.Contrast, typeof(int), "Contrast", 0, 200, 100, ParameterFlags.Readable | ParameterFlags.Writable);
            parameters[ProjectorCommand.Gamma] = new ParameterInfo(CommandCategory.PictureRec709Dec3, ProjectorCommand.Gamma, typeof(Gamma2), "Gamma", ParameterFlags.Readable | ParameterFlags.Writable | ParameterFlags.Direct);
            parameters[ProjectorCommand.GammaHDR] = new ParameterInfo(CommandCategory.PictureRec709Dec3, ProjectorCommand.GammaHDR, typeof(Hdr), "Hdr", ParameterFlags.Readable | ParameterFlags.Writable | ParameterFlags.Direct);
            parameters[ProjectorCommand.Hue] = new ParameterInfo(CommandCategory.PictureRec709Dec3, ProjectorCommand.Hue, typeof(int), "Hue", 0, 200, 100, ParameterFlags.Readable | ParameterFlags.Writable);
            parameters[ProjectorCommand.Saturation] = new ParameterInfo(CommandCategory.PictureRec709Dec3, ProjectorCommand.Saturation, typeof(int), "Saturation", 0, 200, 100, ParameterFlags.Readable | ParameterFlags.Writable);
            parameters[ProjectorCommand.Freeze] = new ParameterInfo(CommandCategory.PictureRec709Dec3, ProjectorCommand.Freeze, typeof(bool), "Freeze", ParameterFlags.Readable | ParameterFlags.Writable | ParameterFlags.Direct);
            parameters[ProjectorCommand.DynamicBlack] = new ParameterInfo(CommandCategory.PictureRec709Dec3, ProjectorCommand.DynamicBlack_GR1, typeof(bool), "Dynamic black", ParameterFlags.Readable | ParameterFlags.Writable | ParameterFlags.Direct);
            parameters[ProjectorCommand.SmoothPicture] = new ParameterInfo(CommandCategory.PictureRec709Dec3, ProjectorCommand.SmoothPicture, typeof(SmoothPicture), "Smooth picture", ParameterFlags.Readable | ParameterFlags.Writable | ParameterFlags.Direct);
            parameters[ProjectorCommand.BrightnessCorrection] = new ParameterInfo(CommandCategory.PictureRec709Dec3, ProjectorCommand.BrightnessCorrection, typeof(BrightnessCorrection), "Brightness Correction", ParameterFlags.Readable | ParameterFlags.Writable);
            parameters[ProjectorCommand.LightOffTimer] = new ParameterInfo(CommandCategory.PictureRec709Dec3, ProjectorCommand.LightOffTimer, typeof(LightOffTimer), "Light Off Timer", ParameterFlags.Readable | ParameterFlags.Writable);
            parameters[ProjectorCommand.LaserMode] = new ParameterInfo(CommandCategory.Laser, ProjectorCommand.LaserMode, typeof(LaserMode), "Laser mode", 0, 2, 1, ParameterFlags.Readable | ParameterFlags.Writable | ParameterFlags.Direct);
            // Here the lower number is 30, not 0, and the third number equals the upper one.
            parameters[ProjectorCommand.LaserPower] = new ParameterInfo(CommandCategory.Laser, ProjectorCommand.LaserPower, typeof(int), "Laser power", 30, 100, 100, ParameterFlags.Readable | ParameterFlags.Writable | ParameterFlags.Direct);
            parameters[ProjectorCommand.LaserHours] = new ParameterInfo(CommandCategory.Laser, ProjectorCommand.LaserHours, typeof(int), "Laser Hours", ParameterFlags.Readable);
            parameters[ProjectorCommand.ConstantBrightnessOnOff] = new ParameterInfo(CommandCategory.Laser, ProjectorCommand.ConstantBrightnessOnOff, typeof(bool), "Constant brightness", ParameterFlags.Readable | ParameterFlags.Writable | ParameterFlags.Direct);
            parameters[ProjectorCommand.ConstantBrightnessTarget] = new ParameterInfo(CommandCategory.Laser, ProjectorCommand.ConstantBrightnessTarget, typeof(int), "Constant brightness target", 0, 65535, 0, ParameterFlags.Readable | ParameterFlags.Writable | ParameterFlags.Direct);
            // Readable and Direct but not Writable. A query for Readable | Direct returns it,
            // while any query that includes Writable does not.
            parameters[ProjectorCommand.ConstantBrightnessState] = new ParameterInfo(CommandCategory.Laser, ProjectorCommand.ConstantBrightnessState, typeof(bool), "Constant brightness state", ParameterFlags.Readable | ParameterFlags.Direct);
            parameters[ProjectorCommand.MUBCEnable] = new ParameterInfo(CommandCategory.Laser, ProjectorCommand.MUBCEnable, typeof(MubcEnable), "MUBC enable", ParameterFlags.Readable | ParameterFlags.Writable | ParameterFlags.Direct);
            parameters[ProjectorCommand.MUBCGroup] = new ParameterInfo(CommandCategory.Laser, ProjectorCommand.MUBCGroup, typeof(int), "MUBC group", 0, 2, 0, ParameterFlags.Readable | ParameterFlags.Writable | ParameterFlags.Direct);
            parameters[ProjectorCommand.MUBCRefreshTime] = new ParameterInfo(CommandCategory.Laser, ProjectorCommand.MUBCRefreshTime, typeof(int), "MUBC refresh time", 1, 60, 1, ParameterFlags.Readable | ParameterFlags.Writable | ParameterFlags.Direct);
            parameters[ProjectorCommand.Overscan] = new ParameterInfo(CommandCategory.ScreenDec8, ProjectorCommand.Overscan, typeof(Overscan), "Overscan percentage", ParameterFlags.Readable | ParameterFlags.Writable | ParameterFlags.Direct);
            parameters[ProjectorCommand.AspectRatio] = new ParameterInfo(CommandCategory.ScreenDec8, ProjectorCommand.AspectRatio, typeof(AspectRatio), "Aspect Ratio", ParameterFlags.Readable | ParameterFlags.Writable | ParameterFlags.Direct);
            parameters[ProjectorCommand.DigitalZoom] = new ParameterInfo(CommandCategory.ScreenDec8, ProjectorCommand.DigitalZoom, typeof(int), "Digital Zoom", 0, 100, 0, ParameterFlags.Readable | ParameterFlags.Writable);
            parameters[ProjectorCommand.DigitalPan] = new ParameterInfo(CommandCategory.ScreenDec8, ProjectorCommand.DigitalPan, typeof(int), "Digital Pan", -1280, 1280, 0, ParameterFlags.Readable | ParameterFlags.Writable);
            parameters[ProjectorCommand.DigitalShift] = new ParameterInfo(CommandCategory.ScreenDec8, ProjectorCommand.DigitalShift, typeof(int), "Digital Shift", -720, 720, 0, ParameterFlags.Readable | ParameterFlags.Writable);
            parameters[ProjectorCommand.PCTracking] = new ParameterInfo(CommandCategory.PCRGBDec24, ProjectorCommand.PCTracking, typeof(int), "Tracking", 0, 200, 100, ParameterFlags.Readable | ParameterFlags.Writable | ParameterFlags.Direct);
            parameters[ProjectorCommand.PCSyncLevel] = new ParameterInfo(CommandCategory.PCRGBDec24, ProjectorCommand.PCSyncLevel, typeof(int), "Sync Level", 0, 200, 100, ParameterFlags.Readable | ParameterFlags.Writable | ParameterFlags.Direct);
            parameters[ProjectorCommand.VGAPhase] = new ParameterInfo(CommandCategory.PCRGBDec24, ProjectorCommand.VGAPhase, typeof(int), "VGA Phase", 0, 200, 100, ParameterFlags.Readable | ParameterFlags.Writable);
            parameters[ProjectorCommand.WarpMode] = new ParameterInfo(CommandCategory.GeometricCorrectionDec13, ProjectorCommand.WarpMode, typeof(WarpMode), "Warp mode", ParameterFlags.Readable | ParameterFlags.Writable | ParameterFlags.Direct);
            parameters[ProjectorCommand.WarpCustomMode] = new ParameterInfo(CommandCategory.GeometricCorrectionDec13, ProjectorCommand.WarpCustomMode, typeof(WarpCustomMode2), "Warp custom", ParameterFlags.Readable | ParameterFlags.Writable | ParameterFlags.Direct);
            parameters[ProjectorCommand.HKeystone] = new ParameterInfo(CommandCategory.GeometricCorrectionDec13, ProjectorCommand.HKeystone, typeof(int), "H-Keystone", -360, 360, 0, ParameterFlags.Readable | ParameterFlags.Writable | ParameterFlags.Direct);
            parameters[ProjectorCommand.VKeystone] = new ParameterInfo(CommandCategory.GeometricCorrectionDec13, ProjectorCommand.VKeystone, typeof(int), "V-Keystone", -360, 360, 0, ParameterFlags.Readable | ParameterFlags.Writable | ParameterFlags.Direct);
            parameters[ProjectorCommand.KeystoneRotation] = new ParameterInfo(CommandCategory.GeometricCorrectionDec13, ProjectorCommand.KeystoneRotation, typeof(int), "Keystone Rotation", -10, 10, 0, ParameterFlags.Readable | ParameterFlags.Writable | ParameterFlags.Direct);
            parameters[ProjectorCommand.Rotation] = new ParameterInfo(CommandCategory.GeometricCorrectionDec13, ProjectorCommand.Rotation, typeof(int), "Rotation", -100, 100, 0, ParameterFlags.Readable | ParameterFlags.Writable | ParameterFlags.Direct);
            parameters[ProjectorCommand.HPinBarrel] = new ParameterInfo(CommandCategory.GeometricCorrectionDec13, ProjectorCommand.HPinBarrel, typeof(int), "Horizontal pin barrel", -150, 300, 0, ParameterFlags.Readable | ParameterFlags.Writable | ParameterFlags.Direct);
            parameters[ProjectorCommand.VPinBarrel] = new ParameterInfo(CommandCategory.GeometricCorrectionDec13, ProjectorCommand.VPinBarrel, typeof(int), "Vertical pin barrel", -150, 300, 0, ParameterFlags.Readable | ParameterFlags.Writable | ParameterFlags.Direct);
            parameters[ProjectorCommand.PinBarrelHKeystone] = new ParameterInfo(CommandCategory.GeometricCorrectionDec13, ProjectorCommand.PinBarrelHKeystone, typeof(int), "Pin Barrel H-Keystone", -30, 30, 0, ParameterFlags.Readable | ParameterFlags.Writable | ParameterFlags.Direct);
            parameters[ProjectorCommand.PinBarrelVKeystone] = new ParameterInfo(CommandCategory.GeometricCorrectionDec13, ProjectorCommand.PinBarrelVKeystone, typeof(int), "Pin Barrel V-keystone", -30, 30, 0, ParameterFlags.Readable | ParameterFlags.Writable | ParameterFlags.Direct);
            parameters[ProjectorCommand.PinBarrelRotation] = new ParameterInfo(CommandCategory.GeometricCorrectionDec13, ProjectorCommand.PinBarrelRotation, typeof(int), "Pin Barrel Rotation", -10, 10, 0, ParameterFlags.Readable | ParameterFlags.Writable | ParameterFlags.Direct);
            // Same label and numbers as LensThrow in the Lens group. Only the dictionary key and
            // the category set these two lines apart from it.
            parameters[ProjectorCommand.LensThrow1] = new ParameterInfo(CommandCategory.GeometricCorrectionDec13, ProjectorCommand.LensThrow, typeof(int), "Lens Throw", 0, 1000, 0, ParameterFlags.Readable | ParameterFlags.Writable | ParameterFlags.Direct);
            parameters[ProjectorCommand.LensThrowGr2] = new ParameterInfo(CommandCategory.GeometricCorrectionDec13, ProjectorCommand.LensThrow, typeof(int), "Lens Throw", 0, 1000, 0, ParameterFlags.Readable | ParameterFlags.Writable | ParameterFlags.Direct);
            parameters[ProjectorCommand.UpLeftX] = new ParameterInfo(CommandCategory.GeometricCorrectionDec13, ProjectorCommand.UpLeftX, typeof(int), "Up-Left X", -192, 192, 0, ParameterFlags.Readable | ParameterFlags.Writable | ParameterFlags.Direct);
            parameters[ProjectorCommand.UpLeftY] = new ParameterInfo(CommandCategory.GeometricCorrectionDec13, ProjectorCommand.UpLeftY, typeof(int), "Up-Left Y", -120, 120, 0, ParameterFlags.Readable | ParameterFlags.Writable | ParameterFlags.Direct);
            parameters[ProjectorCommand.UpRightX] = new ParameterInfo(CommandCategory.GeometricCorrectionDec13, ProjectorCommand.UpRightX, typeof(int), "Up-Right X", -192, 192, 0, ParameterFlags.Readable | ParameterFlags.Writable | ParameterFlags.Direct);
            parameters[ProjectorCommand.UpRightY] = new ParameterInfo(CommandCategory.GeometricCorrectionDec13, ProjectorCommand.UpRightY, typeof(int), "Up-Right Y", -120, 120, 0, ParameterFlags.Readable | ParameterFlags.Writable | ParameterFlags.Direct);
            parameters[ProjectorCommand.LowerLeftX] = new ParameterInfo(CommandCategory.GeometricCorrectionDec13, ProjectorCommand.LowerLeftX, typeof(int), "Lower-Left X", -192, 192, 0, ParameterFlags.Readable | ParameterFlags.Writable | ParameterFlags.Direct);
            parameters[ProjectorCommand.LowerLeftY] = new ParameterInfo(CommandCategory.GeometricCorrectionDec13, ProjectorCommand.LowerLeftY, typeof(int), "Lower-Left Y", -120, 120, 0, ParameterFlags.Readable | ParameterFlags.Writable | ParameterFlags.Direct);
            parameters[ProjectorCommand.LowerRightX] = new ParameterInfo(CommandCategory.GeometricCorrectionDec13, ProjectorCommand.LowerRightX, typeof(int), "Lower-Right X", -192, 192, 0, ParameterFlags.Readable | ParameterFlags.Writable | ParameterFlags.Direct);
            parameters[ProjectorCommand.LowerRightY] = new ParameterInfo(CommandCategory.GeometricCorrectionDec13, ProjectorCommand.LowerRightY, typeof(int), "Lower-Right Y", -120, 120, 0, ParameterFlags.Readable | ParameterFlags.Writable | ParameterFlags.Direct);
            parameters[ProjectorCommand.ArcTop] = new ParameterInfo(CommandCategory.GeometricCorrectionDec13, ProjectorCommand.ArcTop, typeof(int), "Arc Top", -150, 150, 0, ParameterFlags.Readable | ParameterFlags.Writable | ParameterFlags.Direct);
            parameters[ProjectorCommand.ArcBottom] = new ParameterInfo(CommandCategory.GeometricCorrectionDec13, ProjectorCommand.ArcBottom, typeof(int), "Arc Bottom", -150, 150, 0, ParameterFlags.Readable | ParameterFlags.Writable | ParameterFlags.Direct);
            parameters[ProjectorCommand.ArcLeft] = new ParameterInfo(CommandCategory.GeometricCorrectionDec13, ProjectorCommand.ArcLeft, typeof(int), "Arc Left", -150, 150, 0, ParameterFlags.Readable | ParameterFlags.Writable | ParameterFlags.Direct);
            parameters[ProjectorCommand.ArcRight] = new ParameterInfo(CommandCategory.GeometricCorrectionDec13, ProjectorCommand.ArcRight, typeof(int), "Arc Right", -150, 150, 0, ParameterFlags.Readable | ParameterFlags.Writable | ParameterFlags.Direct);
            // Listed in Is3DParameter, so projector-aware queries drop it for projectors without
            // 3D. The same holds for the dark time, dominance and sync offset entries below.
            parameters[ProjectorCommand.StereoscopicFormat] = new ParameterInfo(CommandCategory.Stereoscopic3dDec15, ProjectorCommand.StereoscopicFormat, typeof(Format3D4K), "3D format", ParameterFlags.Readable | ParameterFlags.Writable);
            parameters[ProjectorCommand.StereoscopicDarkTime] = new ParameterInfo(CommandCategory.Stereoscopic3dDec15, ProjectorCommand.StereoscopicDarkTime, typeof(DarkTime3D), "3D Dark time", ParameterFlags.Readable | ParameterFlags.Writable | ParameterFlags.Direct);
            parameters[ProjectorCommand.StereoscopicDominance] = new ParameterInfo(CommandCategory.Stereoscopic3dDec15, ProjectorCommand.StereoscopicDominance, typeof(Dominance3D), "3D Dominance", ParameterFlags.Readable | ParameterFlags.Writable);
            // Unlike the format, dark time, dominance and sync offset entries, this entry and
            // StereoscopicSyncRefGr3 are not listed in Is3DParameter. Projector-aware queries
            // therefore return them even when Is3DProjector is false.
            parameters[ProjectorCommand.StereoscopicSyncRef] = new ParameterInfo(CommandCategory.Stereoscopic3dDec15, ProjectorCommand.StereoscopicSyncRef, typeof(SyncRef3D), "3D Sync ref", ParameterFlags.Readable | ParameterFlags.Writable);
            parameters[ProjectorCommand.StereoscopicSyncOffset] = new ParameterInfo(CommandCategory.Stereoscopic3dDec15, ProjectorCommand.StereoscopicSyncOffset, typeof(int), "3D sync offset", 0, 200, 100, ParameterFlags.Readable | ParameterFlags.Writable | ParameterFlags.Direct);
            parameters[ProjectorCommand.StereoscopicSyncRefGr3] = new ParameterInfo(CommandCategory.Stereoscopic3dDec15, ProjectorCommand.StereoscopicSyncRefGr3, typeof(int), "3D Sync ref", 0, 1, 0, ParameterFlags.Readable);
            parameters[ProjectorCommand.EBEnabled] = new ParameterInfo(CommandCategory.EdgeBlendingDec9, ProjectorCommand.EBEnabled, typeof(bool), "EB Enabled", 0, 1, 0, ParameterFlags.Readable | ParameterFlags.Writable | ParameterFlags.Direct);
            parameters[ProjectorCommand.EBPattern] = new ParameterInfo(CommandCategory.EdgeBlendingDec9, ProjectorCommand.EBPattern, typeof(bool), "EB Pattern", 0, 1, 0, ParameterFlags.Readable | ParameterFlags.Writable | ParameterFlags.Direct);
            parameters[ProjectorCommand.EBTopBlankingLength] = new ParameterInfo(CommandCategory.EdgeBlendingDec9, ProjectorCommand.EBTopBlankingLength, typeof(int), "Top blanking", 100, 500, 0, ParameterFlags.Readable | ParameterFlags.Writable | ParameterFlags.Direct);
            parameters[ProjectorCommand.EBBottomBlankingLength] = new ParameterInfo(CommandCategory.EdgeBlendingDec9, ProjectorCommand.EBBottomBlankingLength, typeof(int), "Bottom blanking", 100, 500, 0, ParameterFlags.Readable | ParameterFlags.Writable | ParameterFlags.Direct);
            parameters[ProjectorCommand.EBLeftBlankingLength] = new ParameterInfo(CommandCategory.EdgeBlendingDec9, ProjectorCommand.EBLeftBlankingLength, typeof(int), "Left blanking", 100, 800, 0, ParameterFlags.Readable | ParameterFlags.Writable | ParameterFlags.Direct);
            parameters[ProjectorCommand.EBRightBlankingLength] = new ParameterInfo(CommandCategory.EdgeBlendingDec9, ProjectorCommand.EBRightBlankingLength, typeof(int), "Right blanking", 100, 800, 0, ParameterFlags.Readable | ParameterFlags.Writable | ParameterFlags.Direct);
            parameters[ProjectorCommand.BLTopThickness] = new ParameterInfo(CommandCategory.EdgeBlendingDec9, ProjectorCommand.BLTopThickness, typeof(int), "BLU Top", 0, 96, 0, ParameterFlags.Readable | ParameterFlags.Writable | ParameterFlags.Direct);
            parameters[ProjectorCommand.BLBottomThickness] = new ParameterInfo(CommandCategory.EdgeBlendingDec9, ProjectorCommand.BLBottomThickness, typeof(int), "BLU Bottom", 0, 96, 0, ParameterFlags.Readable | ParameterFlags.Writable | ParameterFlags.Direct);
            parameters[ProjectorCommand.BLLeftThickness] = new ParameterInfo(CommandCategory.EdgeBlendingDec9, ProjectorCommand.BLLeftThickness, typeof(int), "BLU Left", 0, 96, 0, ParameterFlags.Readable | ParameterFlags.Writable | ParameterFlags.Direct);
            parameters[ProjectorCommand.BLRightThickness] = new ParameterInfo(CommandCategory.EdgeBlendingDec9, ProjectorCommand.BLRightThickness, typeof(int), "BLU Right", 0, 96, 0, ParameterFlags.Readable | ParameterFlags.Writable | ParameterFlags.Direct);
            parameters[ProjectorCommand.EBRedGain] = new ParameterInfo(CommandCategory.EdgeBlendingDec9, ProjectorCommand.EBRedGain, typeof(int), "EB Red", 0, 32, 0, ParameterFlags.Readable | ParameterFlags.Writable | ParameterFlags.Direct);
            parameters[ProjectorCommand.EBGreenGain] = new ParameterInfo(CommandCategory.EdgeBlendingDec9, ProjectorCommand.EBGreenGain, typeof(int), "EB Green", 0, 32, 0, ParameterFlags.Readable | ParameterFlags.Writable | ParameterFlags.Direct);
            parameters[ProjectorCommand.EBBlueGain] = new ParameterInfo(CommandCategory.EdgeBlendingDec9, ProjectorCommand.EBBlueGain, typeof(int), "EB Blue", 0, 32, 0, ParameterFlags.Readable | ParameterFlags.Writable | ParameterFlags.Direct);
            parameters[ProjectorCommand.EBAll] = new ParameterInfo(CommandCategory.EdgeBlendingDec9, ProjectorCommand.EBAll, typeof(int), "EB All", 0, 0, 0, ParameterFlags.Readable | ParameterFlags.Writable | ParameterFlags.Direct);
            parameters[ProjectorCommand.EBTopBlankingLocation] = new ParameterInfo(CommandCategory.EdgeBlendingDec9, ProjectorCommand.EBTopBlankingLocation, typeof(int), "Top blanking", 0, 360, 0, ParameterFlags.Readable | ParameterFlags.Writable | ParameterFlags.Direct);
            parameters[ProjectorCommand.EBBottomBlankingLocation] = new ParameterInfo(CommandCategory.EdgeBlendingDec9, ProjectorCommand.EBBottomBlankingLocation, typeof(int), "Bottom blanking", 0, 360, 0, ParameterFlags.Readable | ParameterFlags.Writable | ParameterFlags.Direct);
            parameters[ProjectorCommand.EBLeftBlankingLocation] = new ParameterInfo(CommandCategory.EdgeBlendingDec9, ProjectorCommand.EBLeftBlankingLocation, typeof(int), "Left blanking", 0, 534, 0, ParameterFlags.Readable | ParameterFlags.Writable | ParameterFlags.Direct);
            parameters[ProjectorCommand.EBRightBlankingLocation] = new ParameterInfo(CommandCategory.EdgeBlendingDec9, ProjectorCommand.EBRightBlankingLocation, typeof(int), "Right blanking", 0, 534, 0, ParameterFlags.Readable | ParameterFlags.Writable | ParameterFlags.Direct);
            parameters[ProjectorCommand.Sharpness] = new ParameterInfo(CommandCategory.DetailEnhancementDec18, ProjectorCommand.Sharpness, typeof(int), "Sharpness", 0, 10, 10, ParameterFlags.Readable | ParameterFlags.Writable);
            parameters[ProjectorCommand.NoiseReductionLevel] = new ParameterInfo(CommandCategory.DetailEnhancementDec18, ProjectorCommand.NoiseReductionLevel, typeof(NoiseReduction), "Noise reduction level", ParameterFlags.Readable | ParameterFlags.Writable | ParameterFlags.Direct);
            parameters[ProjectorCommand.TopBlanking] = new ParameterInfo(CommandCategory.TestPattern2Dec26, ProjectorCommand.TopBlanking, typeof(int), "Top Blanking", 0, 360, 0, ParameterFlags.Readable | ParameterFlags.Writable | ParameterFlags.Direct);
            parameters[ProjectorCommand.BottomBlanking] = new ParameterInfo(CommandCategory.TestPattern2Dec26, ProjectorCommand.BottomBlanking, typeof(int), "Bottom Blanking", 0, 360, 0, ParameterFlags.Readable | ParameterFlags.Writable | ParameterFlags.Direct);
            parameters[ProjectorCommand.LeftBlanking] = new ParameterInfo(CommandCategory.TestPattern2Dec26, ProjectorCommand.LeftBlanking, typeof(int), "Left Blanking", 0, 534, 0, ParameterFlags.Readable | ParameterFlags.Writable | ParameterFlags.Direct);
            parameters[ProjectorCommand.RightBlanking] = new ParameterInfo(CommandCategory.TestPattern2Dec26, ProjectorCommand.RightBlanking, typeof(int), "Right Blanking", 0, 534, 0, ParameterFlags.Readable | ParameterFlags.Writable | ParameterFlags.Direct);
            parameters[ProjectorCommand.Orientation] = new ParameterInfo(CommandCategory.MiscellaneousDec27, ProjectorCommand.Orientation, typeof(Orientation), "Orientation", ParameterFlags.Readable | ParameterFlags.Writable | ParameterFlags.Direct);
            parameters[ProjectorCommand.StartupLogo] = new ParameterInfo(CommandCategory.MiscellaneousDec27, ProjectorCommand.StartupLogo, typeof(StartupLogo), "Startup Logo", ParameterFlags.Readable | ParameterFlags.Writable | ParameterFlags.Direct);
            parameters[ProjectorCommand.BlankScreen] = new ParameterInfo(CommandCategory.MiscellaneousDec27, ProjectorCommand.BlankScreen, typeof(BlankScreen1), "Blank Screen", ParameterFlags.Readable | ParameterFlags.Writable | ParameterFlags.Direct);
            parameters[ProjectorCommand.Trigger1] = new ParameterInfo(CommandCategory.MiscellaneousDec27, ProjectorCommand.Trigger1, typeof(Trigger), "Trigger 1", ParameterFlags.Readable | ParameterFlags.Writable | ParameterFlags.Direct);
            parameters[ProjectorCommand.Trigger2] = new ParameterInfo(CommandCategory.MiscellaneousDec27, ProjectorCommand.Trigger2, typeof(Trigger), "Trigger 2", ParameterFlags.Readable | ParameterFlags.Writable | ParameterFlags.Direct);
            parameters[ProjectorCommand.AutoSource] = new ParameterInfo(CommandCategory.MiscellaneousDec27, ProjectorCommand.AutoSource, typeof(bool), "Auto Source", ParameterFlags.Readable | ParameterFlags.Writable | ParameterFlags.Direct);
            parameters[ProjectorCommand.ScreenSetting] = new ParameterInfo(CommandCategory.MiscellaneousDec27, ProjectorCommand.ScreenSetting, typeof(ScreenSetting1), "Screen setting", ParameterFlags.Readable | ParameterFlags.Writable);
            parameters[ProjectorCommand.HighAltitude] = new ParameterInfo(CommandCategory.MiscellaneousDec27, ProjectorCommand.HighAltitude, typeof(Altitude2), "High Altitude", ParameterFlags.Readable | ParameterFlags.Writable | ParameterFlags.Direct);
            parameters[ProjectorCommand.StandbyPower] = new ParameterInfo(CommandCategory.MiscellaneousDec27, ProjectorCommand.StandbyPower, typeof(StandbyPower), "Standby power", ParameterFlags.Readable | ParameterFlags.Writable | ParameterFlags.Direct);
            parameters[ProjectorCommand.StandbyPeriod] = new ParameterInfo(CommandCategory.MiscellaneousDec27, ProjectorCommand.StandbyPeriod, typeof(StandbyPeriod), "Standby period", ParameterFlags.Readable | ParameterFlags.Writable | ParameterFlags.Direct);
            parameters[ProjectorCommand.InstantStartup] = new ParameterInfo(CommandCategory.MiscellaneousDec27, ProjectorCommand.InstantStartup, typeof(bool), "Instant startup", ParameterFlags.Readable | ParameterFlags.Writable | ParameterFlags.Direct);
            parameters[ProjectorCommand.KeyBacklight] = new ParameterInfo(CommandCategory.MiscellaneousDec27, ProjectorCommand.KeyBacklight, typeof(bool), "Key Backlight", ParameterFlags.Readable | ParameterFlags.Writable | ParameterFlags.Direct);
            parameters[ProjectorCommand.SmearReduction] = new ParameterInfo(CommandCategory.MiscellaneousDec27, ProjectorCommand.SmearReduction, typeof(SmearReduction), "Smear reduction", ParameterFlags.Readable | ParameterFlags.Writable | ParameterFlags.Direct);
            parameters[ProjectorCommand.OutputFramerate] = new ParameterInfo(CommandCategory.MiscellaneousDec27, ProjectorCommand.OutputFramerate, typeof(OutputFramerate), "Output framerate", ParameterFlags.Readable | ParameterFlags.Writable | ParameterFlags.Direct);
            parameters[ProjectorCommand.HotKey1] = new ParameterInfo(CommandCategory.OperationSettingsDec47, ProjectorCommand.HotKey1, typeof(HotKey1), "Hotkey 1", ParameterFlags.Readable | ParameterFlags.Writable | ParameterFlags.Direct);
            parameters[ProjectorCommand.HotKey2] = new ParameterInfo(CommandCategory.OperationSettingsDec47, ProjectorCommand.HotKey2, typeof(HotKey1), "Hotkey 2", ParameterFlags.Readable | ParameterFlags.Writable | ParameterFlags.Direct);
            parameters[ProjectorCommand.HotKey3] = new ParameterInfo(CommandCategory.OperationSettingsDec47, ProjectorCommand.HotKey3, typeof(HotKey1), "Hotkey 3", ParameterFlags.Readable | ParameterFlags.Writable | ParameterFlags.Direct);
            parameters[ProjectorCommand.OSDLanguage] = new ParameterInfo(CommandCategory.OSDDec28, ProjectorCommand.OSDLanguage, typeof(OSDLanguage), "OSD Language", ParameterFlags.Readable | ParameterFlags.Writable);
            parameters[ProjectorCommand.OSDMenuPosition] = new ParameterInfo(CommandCategory.OSDDec28, ProjectorCommand.OSDMenuPosition, typeof(OSDMenuPosition), "OSD Menu Position", ParameterFlags.Readable | ParameterFlags.Writable);
            parameters[ProjectorCommand.OSDTransparency] = new ParameterInfo(CommandCategory.OSDDec28, ProjectorCommand.OSDTransparency, typeof(OSDTransparency), "OSD Transparency", ParameterFlags.Readable | ParameterFlags.Writable);
            parameters[ProjectorCommand.OSDTimer] = new ParameterInfo(CommandCategory.OSDDec28, ProjectorCommand.OSDTimer, typeof(OSDTimer), "OSD Timer", ParameterFlags.Readable | ParameterFlags.Writable);
            parameters[ProjectorCommand.OSDMessages] = new ParameterInfo(CommandCategory.OSDDec28, ProjectorCommand.OSDMessages, typeof(bool), "OSD Messages", ParameterFlags.Readable | ParameterFlags.Writable);
            parameters[ProjectorCommand.OSDRotation] = new ParameterInfo(CommandCategory.OSDDec28, ProjectorCommand.OSDRotation, typeof(OSDRotation), "OSD Rotation", ParameterFlags.Readable | ParameterFlags.Writable);
            parameters[ProjectorCommand.MemoryRecall] = new ParameterInfo(CommandCategory.MemoryDec29, ProjectorCommand.MemoryRecall, typeof(MemoryPreset), "Recall Preset", ParameterFlags.Readable | ParameterFlags.Writable);
            // Writable only. Every query whose flags include Readable leaves this entry out,
            // including the projector-aware ones.
            parameters[ProjectorCommand.MemorySave] = new ParameterInfo(CommandCategory.MemoryDec29, ProjectorCommand.MemorySave, typeof(MemoryPreset), "Save Preset", ParameterFlags.Writable);
            parameters[ProjectorCommand.DHCP] = new ParameterInfo(CommandCategory.CommunicationDec22, ProjectorCommand.DHCP, typeof(bool), "DHCP", 0, 1, 0, ParameterFlags.Readable | ParameterFlags.Writable | ParameterFlags.Direct);
            parameters[ProjectorCommand.NetIP] = new ParameterInfo(CommandCategory.CommunicationDec22, ProjectorCommand.NetIP, typeof(string), "Net IP", ParameterFlags.Readable | ParameterFlags.Writable);
            parameters[ProjectorCommand.NetSubnet] = new ParameterInfo(CommandCategory.CommunicationDec22, ProjectorCommand.NetSubnet, typeof(string), "Net Subnet", ParameterFlags.Readable | ParameterFlags.Writable);
            parameters[ProjectorCommand.NetGateway] = new ParameterInfo(CommandCategory.CommunicationDec22, ProjectorCommand.NetGateway, typeof(string), "Net Gateway", ParameterFlags.Readable | ParameterFlags.Writable);
            parameters[ProjectorCommand.NetDns] = new ParameterInfo(CommandCategory.CommunicationDec22, ProjectorCommand.NetDns, typeof(string), "Net DNS", ParameterFlags.Readable | ParameterFlags.Writable);
            parameters[ProjectorCommand.AmxControlEnCode] = new ParameterInfo(CommandCategory.CommunicationDec22, ProjectorCommand.AmxControlEnCode, typeof(bool), "AMX Control", ParameterFlags.Readable | ParameterFlags.Writable | ParameterFlags.Direct);
            parameters[ProjectorCommand.NetMac] = new ParameterInfo(CommandCategory.CommunicationDec22, ProjectorCommand.NetMac, typeof(string), "Net MAC", ParameterFlags.Readable | ParameterFlags.Writable);
            parameters[ProjectorCommand.ShutterState] = new ParameterInfo(CommandCategory.ShutterDec20, ProjectorCommand.ShutterState, typeof(bool), "Shutter state", 0, 1, 0, ParameterFlags.Readable | ParameterFlags.Writable | ParameterFlags.Direct);
            parameters[ProjectorCommand.PowerState] = new ParameterInfo(CommandCategory.ShutterDec20, ProjectorCommand.PowerState, typeof(bool), "Power status", 0, 1, 0, ParameterFlags.Readable | ParameterFlags.Writable | ParameterFlags.Direct);
            parameters[ProjectorCommand.FirmwareVersion] = new ParameterInfo(CommandCategory.BasicinfoDec23, ProjectorCommand.FirmwareVersion, typeof(String), "S/W version", ParameterFlags.Readable);
            parameters[ProjectorCommand.SerialNumber] = new ParameterInfo(CommandCategory.BasicinfoDec23, ProjectorCommand.SerialNumber, typeof(String), "Serial number", ParameterFlags.Readable);
            parameters[ProjectorCommand.ProjectorName] = new ParameterInfo(CommandCategory.BasicinfoDec23, ProjectorCommand.ProjectorName, typeof(String), "Model name", ParameterFlags.Readable);
            parameters[ProjectorCommand.ActiveSource] = new ParameterInfo(CommandCategory.BasicinfoDec23, ProjectorCommand.ActiveSource, typeof(String), "Active Source", ParameterFlags.Readable);
            parameters[ProjectorCommand.Signal] = new ParameterInfo(CommandCategory.BasicinfoDec23, ProjectorCommand.Signal, typeof(String), "Signal", ParameterFlags.Readable);
            parameters[ProjectorCommand.HRefresh] = new ParameterInfo(CommandCategory.BasicinfoDec23, ProjectorCommand.HRefresh, typeof(String), "H-Refresh", ParameterFlags.Readable);
            parameters[ProjectorCommand.VRefresh] = new ParameterInfo(CommandCategory.BasicinfoDec23, ProjectorCommand.VRefresh, typeof(String), "V-Refresh", ParameterFlags.Readable);
            parameters[ProjectorCommand.PixelClock] = new ParameterInfo(CommandCategory.BasicinfoDec23, ProjectorCommand.PixelClock, typeof(String), "Pixel Clock", ParameterFlags.Readable);
            parameters[ProjectorCommand.TotalHours] = new ParameterInfo(CommandCategory.BasicinfoDec23, ProjectorCommand.TotalHours, typeof(String), "Total Hours", ParameterFlags.Readable);
            parameters[ProjectorCommand.ACVoltage] = new ParameterInfo(CommandCategory.InformationDec34, ProjectorCommand.ACVoltage, typeof(String), "AC Voltage", ParameterFlags.Readable);
            parameters[ProjectorCommand.Altitude] = new ParameterInfo(CommandCategory.InformationDec34, ProjectorCommand.Altitude, typeof(String), "Altitude", ParameterFlags.Readable);
            parameters[ProjectorCommand.Pressure] = new ParameterInfo(CommandCategory.InformationDec34, ProjectorCommand.Pressure, typeof(String), "Pressure", ParameterFlags.Readable);
            parameters[ProjectorCommand.AltitudeDisplay] = new ParameterInfo(CommandCategory.InformationDec34, ProjectorCommand.AltitudeDisplay, typeof(AltitudeInfo), "Altitude", ParameterFlags.Readable);
            // Filed under InformationDec34, not Lamp, so the lamp-count filter never removes it.
            // The same holds for the laser bank temperatures in InformationTemperatureDec35.
            parameters[ProjectorCommand.LampPower] = new ParameterInfo(CommandCategory.InformationDec34, ProjectorCommand.LampPower, typeof(int), "Laser Power", ParameterFlags.Readable);
            parameters[ProjectorCommand.TempPowerIn] = new ParameterInfo(CommandCategory.InformationTemperatureDec35, ProjectorCommand.TempPowerIn, typeof(int), "Power In Temp", ParameterFlags.Readable);
            parameters[ProjectorCommand.TempRadiatorIn] = new ParameterInfo(CommandCategory.InformationTemperatureDec35, ProjectorCommand.TempRadiatorIn, typeof(int), "Radiator In Temp", ParameterFlags.Readable);
            parameters[ProjectorCommand.TempDMD] = new ParameterInfo(CommandCategory.InformationTemperatureDec35, ProjectorCommand.TempDMD, typeof(int), "DMD Temp", ParameterFlags.Readable);
            parameters[ProjectorCommand.TempLaserBank1] = new ParameterInfo(CommandCategory.InformationTemperatureDec35, ProjectorCommand.TempLaserBank1, typeof(int), "Laser Bank 1 Temp", ParameterFlags.Readable);
            parameters[ProjectorCommand.TempLaserBank2] = new ParameterInfo(CommandCategory.InformationTemperatureDec35, ProjectorCommand.TempLaserBank2, typeof(int), "Laser Bank 2 Temp", ParameterFlags.Readable);
            parameters[ProjectorCommand.WaterPumpSpeed] = new ParameterInfo(CommandCategory.InformationTemperatureDec35, ProjectorCommand.WaterPumpSpeed, typeof(int), "Water Pump Speed", ParameterFlags.Readable);
            parameters[ProjectorCommand.FanSpeeds] = new ParameterInfo(CommandCategory.InformationTemperatureDec35, ProjectorCommand.FanSpeeds, typeof(string), "Fan Speeds", ParameterFlags.Readable);
            parameters[ProjectorCommand.ErrorStatus] = new ParameterInfo(CommandCategory.ErrorStatusDec36, ProjectorCommand.ErrorStatus, typeof(ErrorStatus), "Error Status", ParameterFlags.Readable);
            parameters[ProjectorCommand.ErrorCode] = new ParameterInfo(CommandCategory.ErrorStatusDec36, ProjectorCommand.ErrorCode, typeof(string), "Error Code", ParameterFlags.Readable);
            parameters[ProjectorCommand.IrEnable] = new ParameterInfo(CommandCategory.RemoteControlDec33, ProjectorCommand.IrEnable, typeof(bool), "IR Enable", ParameterFlags.Readable | ParameterFlags.Writable | ParameterFlags.Direct);
            parameters[ProjectorCommand.IrCode] = new ParameterInfo(CommandCategory.RemoteControlDec33, ProjectorCommand.IrCode, typeof(int), "IR Code", 0, 99, 0, ParameterFlags.Readable | ParameterFlags.Writable | ParameterFlags.Direct);
            parameters[ProjectorCommand.PIPMode] = new ParameterInfo(CommandCategory.PIPDec14, ProjectorCommand.PIPMode, typeof(bool), "PIP Mode", ParameterFlags.Readable | ParameterFlags.Writable | ParameterFlags.Direct);
            parameters[ProjectorCommand.PIPInput] = new ParameterInfo(CommandCategory.PIPDec14, ProjectorCommand.PIPInput, typeof(PipInput), "PIP Input", ParameterFlags.Readable | ParameterFlags.Writable | ParameterFlags.Direct);
            parameters[ProjectorCommand.PIPPosition] = new ParameterInfo(CommandCategory.PIPDec14, ProjectorCommand.PIPPosition, typeof(PipPosition), "PIP Position", ParameterFlags.Readable | ParameterFlags.Writable | ParameterFlags.Direct);
            parameters[ProjectorCommand.AutoPowerOff] = new ParameterInfo(CommandCategory.PowerControlDec39, ProjectorCommand.AutoPowerOff, typeof(bool), "Auto Power Off", ParameterFlags.Readable | ParameterFlags.Writable | ParameterFlags.Direct);
            parameters[ProjectorCommand.AutoPowerOn] = new ParameterInfo(CommandCategory.PowerControlDec39, ProjectorCommand.AutoPowerOn, typeof(bool), "Auto Power On", ParameterFlags.Readable | ParameterFlags.Writable | ParameterFlags.Direct);
            parameters[ProjectorCommand.SchedulePower] = new ParameterInfo(CommandCategory.PowerControlDec39, ProjectorCommand.SchedulePower, typeof(bool), "Schedule Power", ParameterFlags.Readable | ParameterFlags.Writable | ParameterFlags.Direct);
            parameters[ProjectorCommand.Schedule1OnDay] = new ParameterInfo(CommandCategory.PowerControlDec39, ProjectorCommand.Schedule1OnDay, typeof(string), "Schedule 1 On Day", ParameterFlags.Readable | ParameterFlags.Writable | ParameterFlags.Direct);
            parameters[ProjectorCommand.Schedule1OnTime] = new ParameterInfo(CommandCategory.PowerControlDec39, ProjectorCommand.Schedule1OnTime, typeof(string), "Schedule 1 On Time", ParameterFlags.Readable | ParameterFlags.Writable | ParameterFlags.Direct);
            parameters[ProjectorCommand.Schedule1OffDay] = new ParameterInfo(CommandCategory.PowerControlDec39, ProjectorCommand.Schedule1OffDay, typeof(string), "Schedule 1 Off Day", ParameterFlags.Readable | ParameterFlags.Writable | ParameterFlags.Direct);
            parameters[ProjectorCommand.Schedule1OffTime] = new ParameterInfo(CommandCategory.PowerControlDec39, ProjectorCommand.Schedule1OffTime, typeof(string), "Schedule 1 Off Time", ParameterFlags.Readable | ParameterFlags.Writable | ParameterFlags.Direct);
            parameters[ProjectorCommand.Schedule2OnDay] = new ParameterInfo(CommandCategory.PowerControlDec39, ProjectorCommand.Schedule2OnDay, typeof(string), "Schedule 2 On Day", ParameterFlags.Readable | ParameterFlags.Writable | ParameterFlags.Direct);
            parameters[ProjectorCommand.Schedule2OnTime] = new ParameterInfo(CommandCategory.PowerControlDec39, ProjectorCommand.Schedule2OnTime, typeof(string), "Schedule 2 On Time", ParameterFlags.Readable | ParameterFlags.Writable | ParameterFlags.Direct);
            parameters[ProjectorCommand.Schedule2OffDay] = new ParameterInfo(CommandCategory.PowerControlDec39, ProjectorCommand.Schedule2OffDay, typeof(string), "Schedule 2 Off Day", ParameterFlags.Readable | ParameterFlags.Writable | ParameterFlags.Direct);
            parameters[ProjectorCommand.Schedule2OffTime] = new ParameterInfo(CommandCategory.PowerControlDec39, ProjectorCommand.Schedule2OffTime, typeof(string), "Schedule 2 Off Time", ParameterFlags.Readable | ParameterFlags.Writable | ParameterFlags.Direct);
            parameters[ProjectorCommand.Date] = new ParameterInfo(CommandCategory.DeviceSetupDec38, ProjectorCommand.Date, typeof(string), "Date", ParameterFlags.Readable | ParameterFlags.Writable | ParameterFlags.Direct);
            parameters[ProjectorCommand.Time] = new ParameterInfo(CommandCategory.DeviceSetupDec38, ProjectorCommand.Time, typeof(string), "Time", ParameterFlags.Readable | ParameterFlags.Writable | ParameterFlags.Direct);
            parameters[ProjectorCommand.Timezone] = new ParameterInfo(CommandCategory.DeviceSetupDec38, ProjectorCommand.Timezone, typeof(int), "Timezone", -11, 12, 0, ParameterFlags.Readable | ParameterFlags.Writable | ParameterFlags.Direct);
            parameters[ProjectorCommand.PicMuteConfig] = new ParameterInfo(CommandCategory.PicMuteDec48, ProjectorCommand.PicMuteConfig, typeof(PicMuteConfig), "Pic mute config", ParameterFlags.Readable | ParameterFlags.Writable | ParameterFlags.Direct);
            parameters[ProjectorCommand.PicMuteFadeIn] = new ParameterInfo(CommandCategory.PicMuteDec48, ProjectorCommand.PicMuteFadeIn, typeof(PicMuteFade), "Pic mute fade in", ParameterFlags.Readable | ParameterFlags.Writable | ParameterFlags.Direct);
            parameters[ProjectorCommand.PicMuteFadeOut] = new ParameterInfo(CommandCategory.PicMuteDec48, ProjectorCommand.PicMuteFadeOut, typeof(PicMuteFade), "Pic mute fade out", ParameterFlags.Readable | ParameterFlags.Writable | ParameterFlags.Direct);
            parameters[ProjectorCommand.EdidModeHdmi1] = new ParameterInfo(CommandCategory.EdidSettingDec45, ProjectorCommand.EdidModeHdmi1, typeof(EdidModeHdmi), "Edid mode hdmi 1", ParameterFlags.Readable | ParameterFlags.Writable | ParameterFlags.Direct);
            parameters[ProjectorCommand.EdidModeHdmi2] = new ParameterInfo(CommandCategory.EdidSettingDec45, ProjectorCommand.EdidModeHdmi2, typeof(EdidModeHdmi), "Edid mode hdmi 2", ParameterFlags.Readable | ParameterFlags.Writable | ParameterFlags.Direct);
            parameters[ProjectorCommand.EdidModeHdmi3] = new ParameterInfo(CommandCategory.EdidSettingDec45, ProjectorCommand.EdidModeHdmi3, typeof(EdidModeHdmi3D), "Edid mode hdmi 3", ParameterFlags.Readable | ParameterFlags.Writable | ParameterFlags.Direct);
            parameters[ProjectorCommand.EdidModeHdmi4] = new ParameterInfo(CommandCategory.EdidSettingDec45, ProjectorCommand.EdidModeHdmi4, typeof(EdidModeHdmi3D), "Edid mode hdmi 4", ParameterFlags.Readable | ParameterFlags.Writable | ParameterFlags.Direct);
            parameters[ProjectorCommand.EdidModeHdbt] = new ParameterInfo(CommandCategory.EdidSettingDec45, ProjectorCommand.EdidModeHdbt, typeof(EdidModeHdbt), "Edid mode hdbt", ParameterFlags.Readable | ParameterFlags.Writable | ParameterFlags.Direct);
            parameters[ProjectorCommand.EdidModeDP] = new ParameterInfo(CommandCategory.EdidSettingDec45, ProjectorCommand.EdidModeDP, typeof(EdidModeHdmi), "Edid mode dp", ParameterFlags.Readable | ParameterFlags.Writable | ParameterFlags.Direct);

            return parameters;
        }

        /// <summary>
        /// Returns the keys of every entry whose Category equals category, in the dictionary's
        /// enumeration order. A new list is built on each call, so callers may change it freely. It
        /// is empty when no entry has that category.
        /// </summary>
        public static List<ProjectorCommand> GetParameters(CommandCategory category)
        {
            List<ProjectorCommand> parameters = new List<ProjectorCommand>();

            // Reads the field, not the Parameters property, so no table is built here.
            foreach (var kvp in _parameters)
            {
                if (kvp.Value.Category == category)
                {
                    parameters.Add(kvp.Key);
                }
            }

            return parameters;
        }

        /// <summary>
        /// Returns the keys of every entry that carries all of flags, whatever the projector model.
        /// 3D and lamp entries are not filtered here.
        /// </summary>
        public static List<ProjectorCommand> GetParameters(ParameterFlags flags)
        {
            List<ProjectorCommand> parameters = new List<ProjectorCommand>();

            foreach (var kvp in _parameters)
            {
                // An entry matches only when it carries every bit in flags; extra bits on the
                // entry do not matter. Asking for Readable | Writable keeps InputSource but drops
                // Disco (Readable only) and MemorySave (Writable only). An empty flags value
                // matches every entry, NoCommand included.
                if ((kvp.Value.Flags & flags) == flags)
                {
                    parameters.Add(kvp.Key);
                }
            }

            return parameters;
        }

        /// <summary>
        /// Applies the all-flags test, then narrows the result to what this projector supports: 3D
        /// commands are dropped when Is3DProjector is false, and Lamp entries are kept only when
        /// they fit LampCount. projector is read for each entry that passes the flag test, so it
        /// must not be null. Returns a new list, which is empty when nothing passes.
        /// </summary>
        public static List<ProjectorCommand> GetParameters(Projector projector, ParameterFlags flags)
        {
            List<ProjectorCommand> parameters = new List<ProjectorCommand>();

            foreach (var kvp in _parameters)
            {
                var command = kvp.Key;
                if ((kvp.Value.Flags & flags) == flags)
                {
                    // 3D filtering goes by command, not by category. Only the commands listed in
                    // Is3DParameter are dropped; any other entry in Stereoscopic3dDec15 still
                    // passes.
                    if (!projector.Is3DProjector && Is3DParameter(command))
                    {
                        continue;
                    }

                    // A Lamp entry is kept only when LampCount is exactly 1, 2 or 4 and the
                    // command is in the matching list. Any other count, 0 or 3 for instance, drops
                    // every Lamp entry. Entries of other categories skip this check and are always
                    // added.
                    if (kvp.Value.Category == CommandCategory.Lamp)
                    {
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

            return parameters;
        }

        /// <summary>
        /// Same filter as GetParameters(Projector, ParameterFlags), but it collects the
        /// ParameterInfo values instead of the keys. The two loops must stay in step, or the
        /// command list and the info list for the same projector will disagree.
        /// </summary>
        public static List<ParameterInfo> GetParameterInfo(Projector projector, ParameterFlags flags)
        {
            List<ParameterInfo> parameterinfo = new List<ParameterInfo>();

            foreach (var kvp in _parameters)
            {
                var command = kvp.Key;
                if ((kvp.Value.Flags & flags) == flags)
                {
                    if (!projector.Is3DProjector && Is3DParameter(command))
                    {
                        continue;
                    }

                    if (kvp.Value.Category == CommandCategory.Lamp)
                    {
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

            return parameterinfo;
        }

        /// <summary>
        /// Array counterpart of GetParameters(category). It uses the same category test but yields
        /// the ParameterInfo values instead of the keys.
        /// </summary>
        public static ParameterInfo[] GetParameterInfo(CommandCategory category)
        {
            var parameterinfo = new List<ParameterInfo>();

            foreach (var kvp in _parameters)
            {
                if (kvp.Value.Category == category)
                {
                    parameterinfo.Add(kvp.Value);
                }
            }

            return parameterinfo.ToArray();
        }
        #region helper methods
        /// <summary>
        /// A command counts as 3D only if it is listed here. A stereoscopic entry added to the
        /// table but not to this switch stays visible on projectors without 3D.
        /// </summary>
        public static bool Is3DParameter(ProjectorCommand parameter)
        {
            switch (parameter)
            {
                case ProjectorCommand.Stereoscopic3DMode:
                case ProjectorCommand.StereoscopicInvert:
                case ProjectorCommand.StereoscopicFormat:
                case ProjectorCommand.StereoscopicDarkTime:
                case ProjectorCommand.StereoscopicSyncOffset:
                case ProjectorCommand.StereoscopicFrameDelay:
                case ProjectorCommand.StereoscopicDominance:
                case ProjectorCommand.StereoscopicSyncOut:
                case ProjectorCommand.Stereoscopic3DFormatInfo:
                case ProjectorCommand.Stereoscopic3DStatus:
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Used when LampCount is 1. LampPowerMode and the Lamp1 commands also appear in the dual
        /// and quad lists, so the three lists overlap rather than split the lamp commands between
        /// them.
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
        /// Used when LampCount is 2. It holds the single-lamp set plus LampSelect and the Lamp2
        /// commands.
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
        /// Used when LampCount is 4. It holds the dual-lamp set plus the Lamp3 and Lamp4 commands.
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
        /// GetParameters and GetParameterInfo overload enumerates _parameters directly, not this
        /// property, so this property must have been read at least once before any of them is
        /// called; until then _parameters is null.
        /// </summary>
        public static Dictionary<ProjectorCommand, ParameterInfo> Parameters
        {
            get
            {
                // After the first build, the same dictionary instance is returned on every read.
                // An entry a caller adds, replaces or removes through this property therefore
                // changes the results of every later query.
                if (_parameters == null)
                    _parameters = CreateParameterTable();

                return _parameters;
            }
        }
    }
}
