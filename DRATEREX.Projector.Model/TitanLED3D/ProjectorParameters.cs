/*
 * Keeps one table, built on first use, that maps each projector command to a ParameterInfo holding
 * its group, value type, label, numeric range, optional default and access flags, and answers
 * queries over that table. Every query method reads the table through the Parameters property, so
 * the first query of any kind builds it and later ones reuse the same dictionary. The
 * projector-aware queries filter entries in a fixed order: flag match first, then 3D support, then
 * the lamp count, which applies only to lamp-group entries. Separate switches give the text sent
 * for choice settings, where a value's array index equals its number. Fixed lists mark 3D,
 * per-lamp-count and read-only commands.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using DRATEREX.Projector.Warp;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.TitanLED3D
{
	/// <summary>
	/// Has only static members and no instance state, so the whole class acts as one shared lookup
	/// and every caller in the process sees the same table.
	/// </summary>
	public sealed class ProjectorParameters
	{
      #region Class Methods

      /// <summary>
      /// Stays null until the first read of Parameters, which fills it from CreateParameterTable.
      /// Nothing else here assigns it, so from then on it points at the same dictionary for the
      /// life of the process.
      /// </summary>
      private static Dictionary<ProjectorCommand, ParameterInfo> _parameters;

      /// <summary>
      /// Builds a new dictionary on each call; only the Parameters getter calls it, and only while
      /// the cached field is still null. In most pairs the key and the command passed to
      /// ParameterInfo are the same, but Input2D and Input3D are built with ProjectorCommand.Input,
      /// and Lamp2Mode and Lamp4Mode with ProjectorCommand.LampMode. There the key selects the
      /// value type (Input2D against Input3D, Lamp2Mode against Lamp4Mode) while the command stays
      /// shared. For choice types the range's top matches the last index of the text arrays below,
      /// e.g. TestPattern 0..13 against 14 strings.
      /// </summary>
      static Dictionary<ProjectorCommand, ParameterInfo> CreateParameterTable()
      {
         // A collection initializer calls Add for every pair, so two pairs with the same key throw
         // ArgumentException and the first read of Parameters fails. The constructor's shape shows
         // the kind of entry: with no numbers it has only type, label and flags; with two numbers
         // it has a minimum and maximum; with three, the third is the default. For example,
         // LampPower runs from 60 to 100 and starts at 100, HSize runs from 50 to 5000 starting at
         // 1000, and PipVPosition runs from 0 to 100 starting at 50. Categories are compared
         // exactly, so EdgeBlend, EdgeBlendBLU, EdgeBlendBLUR and EdgeBlendWidth are four separate
         // groups.
         return new Dictionary<ProjectorCommand, ParameterInfo> 
         {
            // Projector commands (non-titan)
            { ProjectorCommand.Invalid, new ParameterInfo(ProjectorCommand.Invalid) },
            { ProjectorCommand.DiscoveryStatus, new ParameterInfo(CommandCategory.None, ProjectorCommand.DiscoveryStatus, typeof(string), "Discovery", ParameterFlags.Read) },

            // Color Temp commands
            { ProjectorCommand.ColorTemp, new ParameterInfo(CommandCategory.None, ProjectorCommand.ColorTemp, typeof(ColorTemp), "Colour temperature", 0, 3, ParameterFlags.ReadWrite) },

            // Input commands
            { ProjectorCommand.Input, new ParameterInfo(CommandCategory.Input, ProjectorCommand.Input, typeof(Input3D), "Input source", 0, 11, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
            { ProjectorCommand.Input2D, new ParameterInfo(CommandCategory.Input, ProjectorCommand.Input, typeof(Input2D), "Input source", 0, 8, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
            { ProjectorCommand.Input3D, new ParameterInfo(CommandCategory.Input, ProjectorCommand.Input, typeof(Input3D), "Input source", 0, 11, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
            { ProjectorCommand.TestPattern, new ParameterInfo(CommandCategory.Input, ProjectorCommand.TestPattern, typeof(TestPattern), "Test pattern", 0, 13, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },

            // Advanced Input Commands
            { ProjectorCommand.ComponentColorSpace, new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.ComponentColorSpace, typeof(ComponentColorSpace), "Comp Colour Space", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
            { ProjectorCommand.ComponentSyncType, new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.ComponentSyncType, typeof(ComponentSyncType), "Component Mode", 0, 2, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
            { ProjectorCommand.DviBoostEq, new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.DviBoostEq, typeof(bool), "DVI Boost EQ", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
            { ProjectorCommand.DviPort, new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.DviPort, typeof(DviPort), "DVI port", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
            { ProjectorCommand.DigitalColorSpace, new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.DigitalColorSpace, typeof(DigitalColorSpace), "HDMI/DVI Colour space", 0, 2, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
            { ProjectorCommand.DigitalRange, new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.DigitalRange, typeof(DigitalRange), "HDMI/DVI Range", 0, 2, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
            { ProjectorCommand.Stream3GSDI, new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.Stream3GSDI, typeof(Stream3GSDI), "3G SDI Stream", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },

            // Image commands
            { ProjectorCommand.Brightness, new ParameterInfo(CommandCategory.Image, ProjectorCommand.Brightness, typeof(int), "Brightness", -50, 50, ParameterFlags.ReadWrite) },
            { ProjectorCommand.Contrast, new ParameterInfo(CommandCategory.Image, ProjectorCommand.Contrast, typeof(int), "Contrast", -50, 50, ParameterFlags.ReadWrite) },
            { ProjectorCommand.Saturation, new ParameterInfo(CommandCategory.Image, ProjectorCommand.Saturation, typeof(int), "Saturation", -50, 50, ParameterFlags.ReadWrite) },
            { ProjectorCommand.Hue, new ParameterInfo(CommandCategory.Image, ProjectorCommand.Hue, typeof(int), "Hue", -50, 50, ParameterFlags.ReadWrite) },
            { ProjectorCommand.BlackLevelOffset, new ParameterInfo(CommandCategory.Image, ProjectorCommand.BlackLevelOffset, typeof(BlackLevelOffset), "Black level offset", 0, 1, ParameterFlags.ReadWrite ) },
            { ProjectorCommand.Gamma, new ParameterInfo(CommandCategory.Image, ProjectorCommand.Gamma, typeof(Gamma), "Gamma", 0, 6, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },

            // Color Gamut commands 
            { ProjectorCommand.Gamut, new ParameterInfo(CommandCategory.Color, ProjectorCommand.Gamut, typeof(Gamut), "Gamut", 0, 9, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },

            // Color commands
            { ProjectorCommand.RedDmd, new ParameterInfo(CommandCategory.Color, ProjectorCommand.RedDmd, typeof(bool), "Red DMD status", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
            { ProjectorCommand.RedGain, new ParameterInfo(CommandCategory.Color, ProjectorCommand.RedGain, typeof(int), "Red gain", -50, 50, ParameterFlags.ReadWrite) },
            { ProjectorCommand.RedLift, new ParameterInfo(CommandCategory.Color, ProjectorCommand.RedLift, typeof(int), "Red lift", -50, 50, ParameterFlags.ReadWrite) },
            { ProjectorCommand.BlueDmd, new ParameterInfo(CommandCategory.Color, ProjectorCommand.BlueDmd, typeof(bool), "Blue DMD status", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
            { ProjectorCommand.BlueGain, new ParameterInfo(CommandCategory.Color, ProjectorCommand.BlueGain, typeof(int), "Blue gain", -50, 50, ParameterFlags.ReadWrite) },
            { ProjectorCommand.BlueLift, new ParameterInfo(CommandCategory.Color, ProjectorCommand.BlueLift, typeof(int), "Blue lift", -50, 50, ParameterFlags.ReadWrite) },
            { ProjectorCommand.GreenDmd, new ParameterInfo(CommandCategory.Color, ProjectorCommand.GreenDmd, typeof(bool), "Green DMD status", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
            { ProjectorCommand.GreenGain, new ParameterInfo(CommandCategory.Color, ProjectorCommand.GreenGain, typeof(int), "Green gain", -50, 50, ParameterFlags.ReadWrite) },
            { ProjectorCommand.GreenLift, new ParameterInfo(CommandCategory.Color, ProjectorCommand.GreenLift, typeof(int), "Green lift", -50, 50, ParameterFlags.ReadWrite) },

            // Size / Position commands
            { ProjectorCommand.VPosition, new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.VPosition, typeof(int), "V-Position", -50, 50, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting) },
            { ProjectorCommand.HPosition, new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.HPosition, typeof(int), "H-Position", -50, 50, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting) },

            // Geometry commands
            { ProjectorCommand.AspectRatio, new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.AspectRatio, typeof(AspectRatio), "Aspect ratio", 0, 4, ParameterFlags.ReadWrite ) },
            { ProjectorCommand.Overscan, new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.Overscan, typeof(Overscan), "Overscan percentage", 0, 3, ParameterFlags.ReadWrite ) },
            { ProjectorCommand.PinBarrel, new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.PinBarrel, typeof(int), "Pin barrel", -20, 20, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },

            // VFilter command
            { ProjectorCommand.Detail, new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.Detail, typeof(int), "Detail Enhancement", 0, 100, ParameterFlags.ReadWrite ) },
            { ProjectorCommand.Sharpness, new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.Sharpness, typeof(int), "Sharpness", -50, 50, ParameterFlags.ReadWrite ) },
            { ProjectorCommand.LumaSharpness, new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.LumaSharpness, typeof(LumaSharpness), "Luma Filter level", 0, 2, ParameterFlags.ReadWrite ) },
            { ProjectorCommand.ChromaSharpness, new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.ChromaSharpness, typeof(ChromaSharpness), "Chroma Filter Level", 0, 2, ParameterFlags.ReadWrite ) },
            { ProjectorCommand.MosquitoNR, new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.MosquitoNR, typeof(MosquitoNR), "MPEG Filter Level", 0, 3, ParameterFlags.ReadWrite ) },
            { ProjectorCommand.CCSEnabled, new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.CCSEnabled, typeof(bool), "Cross Colour Suppression", 0, 1, ParameterFlags.ReadWrite ) },
            { ProjectorCommand.RecursiveNR, new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.RecursiveNR, typeof(RecursiveNR), "TRNR Filter Level", 0, 3, ParameterFlags.ReadWrite ) },

            // 3D commands
            { ProjectorCommand.Enable3D, new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.Enable3D, typeof(bool), "Enables 3D", ParameterFlags.ReadWrite ) },
            { ProjectorCommand.Format3D, new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.Format3D, typeof(Format3D), "3D format", 0, 4, ParameterFlags.ReadWrite ) },
            { ProjectorCommand.FrameMultiplier3D, new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.FrameMultiplier3D, typeof(FrameMultiplier3D), "3D Frame rate multiplier", 1, 3, ParameterFlags.ReadWrite ) },
            { ProjectorCommand.DarkTime3D, new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.DarkTime3D, typeof(DarkTime3D), "3D Dark time", 0, 3, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
            { ProjectorCommand.Dominance3D, new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.Dominance3D, typeof(Dominance3D), "3D Dominance", 0, 1, ParameterFlags.ReadWrite ) },
            { ProjectorCommand.SynchOffset3D, new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.SynchOffset3D, typeof(int), "3D sync offset", -15, 15, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
            { ProjectorCommand.SynchPolarity3D, new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.SynchPolarity3D, typeof(SynchPolarity3D), "3D sync polarity", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },

            // PIP commands
            { ProjectorCommand.PipInput, new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipInput, typeof(PipInput), "PIP Input", 0, 7, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
            { ProjectorCommand.PipMode, new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipMode, typeof(PipMode), "PIP Mode", 0, 3, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
            { ProjectorCommand.PipPosition, new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipPosition, typeof(PipPosition), "PIP Position", 0, 4, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
            { ProjectorCommand.PipSize, new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipSize, typeof(PipSize), "PIP Size", 0, 2, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },

            // PIP u/v commands
            { ProjectorCommand.PipVPosition, new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipVPosition, typeof(int), "PIP V-position", 0, 100, 50, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
            { ProjectorCommand.PipHPosition, new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipHPosition, typeof(int), "PIP H-position", 0, 100, 50, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },

            // VGA commands
            { ProjectorCommand.VGASamples, new ParameterInfo(CommandCategory.VGASetup, ProjectorCommand.VGASamples, typeof(int), "VGA Samples", 0, 1444, ParameterFlags.ReadWrite ) },
            { ProjectorCommand.VGAPhase, new ParameterInfo(CommandCategory.VGASetup, ProjectorCommand.VGAPhase, typeof(int), "VGA Phase", -15, 15, ParameterFlags.ReadWrite ) },

            // Lamp commands
            { ProjectorCommand.Lamp1Status, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp1Status, typeof(LampStage), "Lamp 1 Status", 0, 19, ParameterFlags.Read) },
            { ProjectorCommand.Lamp2Status, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp2Status, typeof(LampStage), "Lamp 2 Status", 0, 19, ParameterFlags.Read) },
            { ProjectorCommand.Lamp3Status, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp3Status, typeof(LampStage), "Lamp 3 Status", 0, 19, ParameterFlags.Read) },
            { ProjectorCommand.Lamp4Status, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp4Status, typeof(LampStage), "Lamp 4 Status", 0, 19, ParameterFlags.Read) },
            { ProjectorCommand.CompensationMode, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.CompensationMode, typeof(CompensationMode), "Compensation", 0, 1, ParameterFlags.ReadWrite) },
            { ProjectorCommand.Compensation, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Compensation, typeof(int), "Compensation", 0, 200, 100, ParameterFlags.ReadWrite) },
            { ProjectorCommand.Conditioning, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Conditioning, typeof(bool), "Conditioning", 0, 1, 1, ParameterFlags.ReadWrite ) },
            { ProjectorCommand.Lamp1Hours, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp1Hours, typeof(int), "Lamp1 hours", ParameterFlags.Read) },
            { ProjectorCommand.Lamp1Starts, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp1Starts, typeof(int), "Lamp1 strikes", ParameterFlags.Read) },
            { ProjectorCommand.Lamp2Hours, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp2Hours, typeof(int), "Lamp2 hours", ParameterFlags.Read) },
            { ProjectorCommand.Lamp2Starts, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp2Starts, typeof(int), "Lamp2 strikes", ParameterFlags.Read) },
            { ProjectorCommand.Lamp3Hours, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp3Hours, typeof(int), "Lamp3 hours", ParameterFlags.Read) },
            { ProjectorCommand.Lamp3Starts, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp3Starts, typeof(int), "Lamp3 strikes", ParameterFlags.Read) },
            { ProjectorCommand.Lamp4Hours, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp4Hours, typeof(int), "Lamp4 hours", ParameterFlags.Read) },
            { ProjectorCommand.Lamp4Starts, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp4Starts, typeof(int), "Lamp4 strikes", ParameterFlags.Read) },
            { ProjectorCommand.Lamp2Mode, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.LampMode, typeof(Lamp2Mode), "Lamp mode", 0, 3, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
            { ProjectorCommand.Lamp4Mode, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.LampMode, typeof(Lamp4Mode), "Lamp mode", 0, 17, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
            { ProjectorCommand.LampPower, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.LampPower, typeof(int), "Lamp power", 60, 100, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },

            // ColorMax
            { ProjectorCommand.TCGD1Data, new ParameterInfo(CommandCategory.ColorMax, ProjectorCommand.TCGD1Data, typeof(Single[]), "TCGD1 Data", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
            { ProjectorCommand.TCGD2Data, new ParameterInfo(CommandCategory.ColorMax, ProjectorCommand.TCGD2Data, typeof(Single[]), "TCGD2 Data", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
            { ProjectorCommand.MCGDData, new ParameterInfo(CommandCategory.ColorMax, ProjectorCommand.MCGDData, typeof(Single[]), "MCGD data", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },

		      // Warp commands
            { ProjectorCommand.GeometryEngine, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.GeometryEngine, typeof(Warp.GeometryEngine), "Warp selection", 0, 4, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
            { ProjectorCommand.Rotation, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Rotation, typeof(int), "Rotation angle", -180, 180, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
            { ProjectorCommand.WarpSlot, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.WarpSlot, typeof(Warp.WarpSlot), "Warp slot", 0, 8, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },

            // Keystone commands
            { ProjectorCommand.VKeyStone, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.VKeyStone, typeof(int), "V-Keystone", -50, 50, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
            { ProjectorCommand.HKeyStone, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.HKeyStone, typeof(int), "H-Keystone", -50, 50, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },

            // Warp commands
            { ProjectorCommand.Corner4LLX, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LLX, typeof(int), "Lower-Left X", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
            { ProjectorCommand.Corner4LLY, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LLY, typeof(int), "Lower-Left Y", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
            { ProjectorCommand.Corner4LRX, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LRX, typeof(int), "Lower-Right X", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
            { ProjectorCommand.Corner4LRY, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LRY, typeof(int), "Lower-Right Y", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
            { ProjectorCommand.Corner4ULX, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4ULX, typeof(int), "Up-Left X", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
            { ProjectorCommand.Corner4ULY, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4ULY, typeof(int), "Up-Left Y", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
            { ProjectorCommand.Corner4URX, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4URX, typeof(int), "Up-Right X", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
            { ProjectorCommand.Corner4URY, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4URY, typeof(int), "Up-Right Y", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },

            // Warp slot commands
            { ProjectorCommand.WarpOverlay, new ParameterInfo(CommandCategory.WarpSlot, ProjectorCommand.WarpOverlay, typeof(bool), "Warp-Map Overlay", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
            { ProjectorCommand.WarpInput, new ParameterInfo(CommandCategory.WarpSlot, ProjectorCommand.WarpInput, typeof(Warp.WarpInput), "Warp-Map Input", 0, 1, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
            { ProjectorCommand.WarpFreeze, new ParameterInfo(CommandCategory.WarpSlot, ProjectorCommand.WarpFreeze, typeof(bool), "Warp-Map Freeze", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },

            // Edge blend commands
            { ProjectorCommand.EdgeBlendBlending, new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendBlending, typeof(EdgeBlendBlending), "EdgeBlendBlending", 0, 2, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
            { ProjectorCommand.EdgeBlendReset, new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendReset, typeof(int), "Resets Edge Blend parameters", 1, 7, ParameterFlags.Write ) },
            { ProjectorCommand.EdgeBlendBLUTop, new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUTop, typeof(int), "BLU Top", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
            { ProjectorCommand.EdgeBlendBLUTopLeft, new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUTopLeft, typeof(int), "BLU Top-Left", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
            { ProjectorCommand.EdgeBlendBLUTopRight, new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUTopRight, typeof(int), "BLU Top-Right", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
            { ProjectorCommand.EdgeBlendBLUBottom, new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUBottom, typeof(int), "BLU Bottom", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
            { ProjectorCommand.EdgeBlendBLUBottomLeft, new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUBottomLeft, typeof(int), "BLU Bottom-Left", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
            { ProjectorCommand.EdgeBlendBLUBottomRight, new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUBottomRight, typeof(int), "BLU Bottom-Right", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
            { ProjectorCommand.EdgeBlendBLUUnBlended, new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUUnBlended, typeof(int), "BLU Middle", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
            { ProjectorCommand.EdgeBlendBLUMiddleLeft, new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUMiddleLeft, typeof(int), "BLU Middle-Left", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
            { ProjectorCommand.EdgeBlendBLUMiddleRight, new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUMiddleRight, typeof(int), "BLU Middle-Right", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
            { ProjectorCommand.EdgeBlendBLUX1, new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX1, typeof(int), "BLUR TopLeft-X", 0, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
            { ProjectorCommand.EdgeBlendBLUX2, new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX2, typeof(int), "BLUR TopRight-X", -100, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
            { ProjectorCommand.EdgeBlendBLUX3, new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX3, typeof(int), "BLUR BottomLeft-X", 0, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
            { ProjectorCommand.EdgeBlendBLUX4, new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX4, typeof(int), "BLUR BottomRight-X", -100, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
            { ProjectorCommand.EdgeBlendBLUY1, new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY1, typeof(int), "BLUR TopLeft-Y", 0, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
            { ProjectorCommand.EdgeBlendBLUY2, new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY2, typeof(int), "BLUR TopRight-Y", -100, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
            { ProjectorCommand.EdgeBlendBLUY3, new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY3, typeof(int), "BLUR BottomLeft-Y", 0, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
            { ProjectorCommand.EdgeBlendBLUY4, new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY4, typeof(int), "BLUR BottomRight-Y", -100, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
            { ProjectorCommand.EdgeBlendTop, new ParameterInfo(CommandCategory.EdgeBlendWidth, ProjectorCommand.EdgeBlendTop, typeof(int), "Top blanking", 0, 720, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
            { ProjectorCommand.EdgeBlendBottom, new ParameterInfo(CommandCategory.EdgeBlendWidth, ProjectorCommand.EdgeBlendBottom, typeof(int), "Bottom blanking", 0, 720, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
            { ProjectorCommand.EdgeBlendLeft, new ParameterInfo(CommandCategory.EdgeBlendWidth, ProjectorCommand.EdgeBlendLeft, typeof(int), "Left blanking", 0, 1280, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
            { ProjectorCommand.EdgeBlendRight, new ParameterInfo(CommandCategory.EdgeBlendWidth, ProjectorCommand.EdgeBlendRight, typeof(int), "Right blanking", 0, 1280, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },

            // Status commands
            { ProjectorCommand.Power, new ParameterInfo(CommandCategory.Status, ProjectorCommand.Power, typeof(bool), "Power status", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
            { ProjectorCommand.Shutter, new ParameterInfo(CommandCategory.Status, ProjectorCommand.Shutter, typeof(bool), "Shutter state", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
            { ProjectorCommand.Freeze, new ParameterInfo(CommandCategory.Status, ProjectorCommand.Freeze, typeof(bool), "Freeze state", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },

			// Edgeblend
			{ ProjectorCommand.SCurvePower, new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.SCurvePower, typeof(int), "S-Curve Power", 10, 25, 10, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
            { ProjectorCommand.Segmentation, new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.Segmentation, typeof(bool), "Segmentation", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
            { ProjectorCommand.ArrayHeight, new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.ArrayHeight, typeof(int), "Array height", 1, 4, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
            { ProjectorCommand.ArrayWidth, new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.ArrayWidth, typeof(int), "Array width", 1, 4, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
            { ProjectorCommand.ArrayHSet, new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.ArrayHSet, typeof(int), "Array H-Position", 0, 3, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
            { ProjectorCommand.ArrayVSet, new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.ArrayVSet, typeof(int), "Array V-Position", 0, 3, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },

            //size / position extra
            { ProjectorCommand.SizePosEnable, new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.SizePosEnable, typeof(bool), "Enable", ParameterFlags.ReadWrite) },
            { ProjectorCommand.SizePosScope, new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.SizePosScope, typeof(SizePosScope), "Settings", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
            { ProjectorCommand.SizePosAspectLock, new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.SizePosAspectLock, typeof(bool), "Aspect Lock", 0, 1, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting) },
            { ProjectorCommand.HSize, new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.HSize, typeof(int), "H Size", 50, 5000, 1000, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting) },
            { ProjectorCommand.VSize, new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.VSize, typeof(int), "V Size", 50, 5000, 1000, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting) },

            // Blanking
            { ProjectorCommand.BlankingEnable, new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingEnable, typeof(bool), "Enable Blanking", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
            { ProjectorCommand.BlankingTop, new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingTop, typeof(int), "Top Blanking", 0, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
            { ProjectorCommand.BlankingBottom, new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingBottom, typeof(int), "Bottom Blanking", 0, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
            { ProjectorCommand.BlankingLeft, new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingLeft, typeof(int), "Left Blanking", 0, 255, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
            { ProjectorCommand.BlankingRight, new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingRight, typeof(int), "Right Blanking", 0, 255, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },

            // Network
            { ProjectorCommand.ControlIP, new ParameterInfo(CommandCategory.Network, ProjectorCommand.ControlIP, typeof(string), "Control IP", ParameterFlags.ReadWrite) },
            { ProjectorCommand.ControlSubnet, new ParameterInfo(CommandCategory.Network, ProjectorCommand.ControlSubnet, typeof(string), "Control Subnet", ParameterFlags.ReadWrite) },
            { ProjectorCommand.ControlDHCP, new ParameterInfo(CommandCategory.Network, ProjectorCommand.ControlDHCP, typeof(bool), "Control DHCP", ParameterFlags.ReadWrite) },
            { ProjectorCommand.LanIP, new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanIP, typeof(string), "Lan IP", ParameterFlags.ReadWrite) },
            { ProjectorCommand.LanSubnet, new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanSubnet, typeof(string), "Lan Subnet", ParameterFlags.ReadWrite) },
            { ProjectorCommand.LanDHCP, new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanDHCP, typeof(bool), "Lan DHCP", ParameterFlags.ReadWrite) },

            // Diagnostics
            { ProjectorCommand.DMDTemp, new ParameterInfo(CommandCategory.Diagnostics, ProjectorCommand.DMDTemp, typeof(int), "DMD temperature", ParameterFlags.Read ) },
            { ProjectorCommand.InLetTemp, new ParameterInfo(CommandCategory.Diagnostics, ProjectorCommand.InLetTemp, typeof(int), "Inlet temperature", ParameterFlags.Read ) },

            // Setup
            { ProjectorCommand.SystemConfig, new ParameterInfo(CommandCategory.Setup, ProjectorCommand.SystemConfig, typeof(SystemConfig), "Configuration", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
            { ProjectorCommand.Latency, new ParameterInfo(CommandCategory.Setup, ProjectorCommand.Latency, typeof(Latency), "Display processing", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
            { ProjectorCommand.Orientation, new ParameterInfo(CommandCategory.Setup, ProjectorCommand.Orientation, typeof(Orientation), "Orientation", 0, 3, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
            { ProjectorCommand.IRAddress, new ParameterInfo(CommandCategory.Setup, ProjectorCommand.IRAddress, typeof(int), "IR Address", 0, 255, ParameterFlags.ReadWrite ) },
            { ProjectorCommand.VerticalMode, new ParameterInfo(CommandCategory.Setup, ProjectorCommand.VerticalMode, typeof(VerticalMode), "Vertical Mode", 0, 1, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
            { ProjectorCommand.FormatterPattern, new ParameterInfo(CommandCategory.Setup, ProjectorCommand.FormatterPattern, typeof(FormatterPattern), "Formatter pattern", 0, 21, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },

            // Information
            { ProjectorCommand.ModelName, new ParameterInfo(CommandCategory.Information, ProjectorCommand.ModelName, typeof(string), "Model name", ParameterFlags.Read ) },
            { ProjectorCommand.LensVersion, new ParameterInfo(CommandCategory.Information, ProjectorCommand.LensVersion, typeof(string), "Lens version", ParameterFlags.Read ) },
            { ProjectorCommand.Lamp4Serial, new ParameterInfo(CommandCategory.Information, ProjectorCommand.Lamp4Serial, typeof(string), "Lamp4 serial no", ParameterFlags.Read ) },
            { ProjectorCommand.Lamp3Serial, new ParameterInfo(CommandCategory.Information, ProjectorCommand.Lamp3Serial, typeof(string), "Lamp3 serial no", ParameterFlags.Read ) },
            { ProjectorCommand.Lamp2Serial, new ParameterInfo(CommandCategory.Information, ProjectorCommand.Lamp2Serial, typeof(string), "Lamp2 serial no", ParameterFlags.Read ) },
            { ProjectorCommand.BoardID, new ParameterInfo(CommandCategory.Information, ProjectorCommand.BoardID, typeof(int), "Board ID", ParameterFlags.Read ) },
            { ProjectorCommand.BoardID3D, new ParameterInfo(CommandCategory.Information, ProjectorCommand.BoardID3D, typeof(int), "3D board ID", ParameterFlags.Read ) },
            { ProjectorCommand.SequenceVersion, new ParameterInfo(CommandCategory.Information, ProjectorCommand.SequenceVersion, typeof(string), "Formatter seq version", ParameterFlags.Read ) },
            { ProjectorCommand.Serial, new ParameterInfo(CommandCategory.Information, ProjectorCommand.Serial, typeof(string), "Serial number", ParameterFlags.Read ) },
            { ProjectorCommand.SoftwareVersion, new ParameterInfo(CommandCategory.Information, ProjectorCommand.SoftwareVersion, typeof(string), "Software version", ParameterFlags.Read ) },
            { ProjectorCommand.FactoryROMVersion, new ParameterInfo(CommandCategory.Information, ProjectorCommand.FactoryROMVersion, typeof(string), "Factory ROM version", ParameterFlags.Read ) },
            { ProjectorCommand.FirmwareVersion, new ParameterInfo(CommandCategory.Information, ProjectorCommand.FirmwareVersion, typeof(string), "Firmware version", ParameterFlags.Read ) },
            { ProjectorCommand.FirmwareVersion3D, new ParameterInfo(CommandCategory.Information, ProjectorCommand.FirmwareVersion3D, typeof(string), "3D firmware version", ParameterFlags.Read ) },
            { ProjectorCommand.Lamp1Serial, new ParameterInfo(CommandCategory.Information, ProjectorCommand.Lamp1Serial, typeof(string), "Lamp1 serial no", ParameterFlags.Read) },
         };
      }

      /// <summary>
      /// Turns a choice command into the list of words the projector takes, where the array index
      /// is the numeric value: TestPattern value 5 gives "smpte" and FormatterPattern value 21
      /// gives "off". A new array is built on every call, so a caller may change the result without
      /// affecting later calls. Every command without a case gets null, including ones whose table
      /// type is an enum, such as Gamma, Input or AspectRatio, so callers must check for null
      /// before indexing.
      /// </summary>
      public static string[] GetParameterValues(ProjectorCommand parameter)
      {

         // Each case returns its own array directly, so control never falls through from one case
         // into the next.
         switch (parameter)
         {
            // Fourteen patterns, indices 0 to 13, the same span as the 0..13 range in
            // TestPattern's table entry. A value above 13 would index past the end of this array.
            case ProjectorCommand.TestPattern: return new string[] { "greyvbars",      // 0
                                                                     "greyhbars",      // 1
                                                                     "aspecttest",     // 2
                                                                     "alignmentgrid",  // 3
                                                                     "warpadjust",     // 4
                                                                     "smpte",          // 5
                                                                     "checker",        // 6
                                                                     "whitefield",     // 7
                                                                     "blackfield",     // 8
                                                                     "custom1",        // 9
                                                                     "custom2",        // 10
                                                                     "custom3",        // 11
                                                                     "custom4",        // 12
                                                                     "convergence",    // 13
                                                                  };

            // Five formats at indices 0 to 4, matching the 0..4 range of Format3D in the table;
            // for example, value 4 gives "sbs".
            case ProjectorCommand.Format3D: return new string[] { "auto",        // 0
                                                                   "seq",         // 1
                                                                   "fpack",       // 2
                                                                   "tab",         // 3
                                                                   "sbs"          // 4
                                                                };

            // Twenty-two entries at indices 0 to 21, matching FormatterPattern's 0..21 range. The
            // "native_" names at 13 to 20 follow the colour order of 0 to 7, so for n from 0 to 7
            // value n+13 is the native form of value n: 3 is "red" and 16 is "native_red".
            case ProjectorCommand.FormatterPattern: return new string[] { "white",          // 0
                                                                          "black",          // 1
                                                                          "green",          // 2
                                                                          "red",            // 3
                                                                          "blue",           // 4
                                                                          "magenta",        // 5
                                                                          "cyan",           // 6
                                                                          "yellow",         // 7
                                                                          "checker",        // 8
                                                                          "align",          // 9
                                                                          "h-ramp",         // 10
                                                                          "v-ramp",         // 11
                                                                          "max_lumens",     // 12
                                                                          "native_white",   // 13
                                                                          "native_black",   // 14
                                                                          "native_green",   // 15
                                                                          "native_red",     // 16
                                                                          "native_blue",    // 17
                                                                          "native_magenta", // 18
                                                                          "native_cyan",    // 19
                                                                          "native_yellow",  // 20
                                                                          "off",            // 21
                                                                       };

            // Two words for Dominance3D's 0..1 range: 0 gives "left" and 1 gives "right".
            case ProjectorCommand.Dominance3D: return new string[] { "left",        // 0
                                                                     "right"        // 1
                                                                  };

            // Polarity for SynchPolarity3D's 0..1 range: 0 gives "pos" and 1 gives "neg".
            case ProjectorCommand.SynchPolarity3D: return new string[] { "pos",        // 0
                                                                         "neg"        // 1
                                                                      };
            // SizePosScope has a 0..1 range: 0 gives "global" and 1 gives "modal". Its own table
            // entry carries GlobalSetting.
            case ProjectorCommand.SizePosScope: return new string[] { "global",        // 0
                                                                      "modal"        // 1
                                                                   };
            // Covers only the auto/manual switch in CompensationMode's 0..1 range. The numeric
            // Compensation level, 0 to 200 with default 100, is a separate int entry with no word
            // list here.
            case ProjectorCommand.CompensationMode: return new String[] { "auto",        // 0
                                                                          "manual"       // 1
                                                                       };

            // Index 0 is "vertical", so VerticalMode's table default of 0 corresponds to
            // "vertical", not "normal".
            case ProjectorCommand.VerticalMode: return new String[] { "vertical",        // 0
                                                                      "normal"           // 1
                                                                   };
            // WarpInput's table default of 0 corresponds to "main"; 1 gives "sub".
            case ProjectorCommand.WarpInput: return new String[] { "main",                // 0
                                                                   "sub"                  // 1
                                                                   };
         }

         // Reached by every command without a case above; the result is null, not an empty array.
         return null;
      }

      /// <summary>
      /// Walks the whole table and collects the keys whose category equals the one asked for. No
      /// projector filtering is done, so 3D and lamp commands for every lamp count are all
      /// returned. For example, asking for CommandCategory.Lamps gives the status, hours and starts
      /// of all four lamps together with both lamp-mode keys.
      /// </summary>
      public static List<ProjectorCommand> GetParameters(CommandCategory category)
      {
         // A new list on each call, so callers own it and can change it freely.
         List<ProjectorCommand> pList = new List<ProjectorCommand>();
         // Reading Parameters here builds the table on the first call. Results come in the
         // dictionary's enumeration order, which Dictionary does not promise to match the order
         // the table is written in.
         foreach (KeyValuePair<ProjectorCommand, ParameterInfo> p in Parameters)
         {
            // Only exact equality counts, so a category has no parents: commands filed under
            // EdgeBlendBLU are not returned when asking for EdgeBlend.
            if (p.Value.Category == category)
            {
               // category match
               pList.Add(p.Key);
            }
         }
         // Never null; the list is empty when no entry has the category.
         return (pList);
      }

      /// <summary>
      /// Returns the keys whose flags include every bit of the requested flags, with no projector
      /// filtering. Enum.HasFlag checks that all requested bits are set, so combining flags narrows
      /// the result. Asking for ModalSetting gives the five entries built with it: VPosition,
      /// HPosition, SizePosAspectLock, HSize and VSize. A flags value of zero matches every entry.
      /// </summary>
      public static List<ProjectorCommand> GetParameters(ParameterFlags flags)
      {
         // A new list on each call; it is empty, not null, when nothing matches.
         List<ProjectorCommand> pList = new List<ProjectorCommand>();
         // Goes through Parameters, so this call alone is enough to build the table.
         foreach (KeyValuePair<ProjectorCommand, ParameterInfo> p in Parameters)
         {
            // Succeeds only if the entry has all the requested bits. For example, asking for Read
            // together with GlobalSetting leaves out the int Brightness entry, which is built with
            // ReadWrite alone.
            if (p.Value.Flags.HasFlag(flags))
            {
               // flags match
               pList.Add(p.Key);
            }
         }
         // Keys come in dictionary enumeration order.
         return (pList);
      }

      /// <summary>
      /// Lists the commands a given projector can use with the requested flags. An entry passes
      /// three tests in turn: its flags must contain the requested bits; the projector must be 3D,
      /// or the command must be neither in Is3DParameter's list nor Input; and if the entry is in the Lamps
      /// category, its command must be in the list for the projector's exact lamp count. Entries
      /// outside Lamps skip the third test. For example, on a projector that is not 3D, Format3D is
      /// dropped while Input2D and ColorTemp stay.
      /// </summary>
      public static List<ProjectorCommand> GetParameters(Projector projector, ParameterFlags flags)
      {
         // A new list on each call; it is empty when nothing passes.
         List<ProjectorCommand> pList = new List<ProjectorCommand>();
         // Goes through Parameters, so the table is built here if no earlier query has built it.
         foreach (KeyValuePair<ProjectorCommand, ParameterInfo> p in Parameters)
         {
            // The key, not the command held in ParameterInfo, is what the 3D and lamp lists test.
            // So Input3D is filtered as a 3D command even though its info carries
            // ProjectorCommand.Input.
            ProjectorCommand command = p.Key;
            // Flags are tested before the projector is read, so when no entry matches, the
            // projector argument is never touched. Once an entry matches, a null projector throws
            // NullReferenceException on the Is3DProjector read.
            if (p.Value.Flags.HasFlag(flags))
            {
               // flags match
               if (projector.Is3DProjector == true || (Is3DParameter(command) == false && command != ProjectorCommand.Input))
               {
                  // projector supports this command - check for additional limitations
                  if (p.Value.Category == CommandCategory.Lamps)
                  {
                     // lamp restricted commands
                     if (projector.LampCount == 1 && IsSingleLampParameter(command) == true)
                     {
                        // Single-lamp projectors keep only the Lamps entries in
                        // IsSingleLampParameter's list, such as Lamp1Status, Lamp1Hours and
                        // Lamp1Starts; Lamp2Hours fails here and is left out.
                        pList.Add(p.Key);
                     }
                     else if (projector.LampCount == 2 && IsDualLampParameter(command) == true)
                     {
                        // With LampCount 2, Lamp2Mode, LampPower and the status, hours and starts of lamps
                        // 1 and 2 pass. Lamp3Hours is not in the dual list, so it is dropped.
                        pList.Add(p.Key);
                     }
                     else if (projector.LampCount == 4 && IsQuadLampParameter(command) == true)
                     {
                        // With LampCount 4, the status, hours and starts of all four lamps pass.
                        // Any LampCount other than 1, 2 or 4 matches none of these branches, so
                        // every Lamps-category entry is dropped.
                        pList.Add(p.Key);
                     }
                  }
                  else
                  {
                     // no other limitations
                     pList.Add(p.Key);
                  }
               }
            }
         }
         // Keys come in dictionary enumeration order; an empty list means no entry passed all
         // three tests.
         return (pList);
      }
    
       /// <summary>
       /// Applies the same three tests as GetParameters(Projector, ParameterFlags) but collects the
       /// ParameterInfo values instead of the keys. The two loops are written out separately, so a
       /// change to the filter in one does not reach the other. For example, a two-lamp projector
       /// asked for Read gets the info for Lamp2Hours but not for Lamp3Hours.
       /// </summary>
       public static List<ParameterInfo> GetParameterInfo(Projector projector, ParameterFlags flags)
       {
           // A new list on each call, empty when nothing passes.
           List<ParameterInfo> pList = new List<ParameterInfo>();
           // Reading Parameters here builds the table on first use.
           foreach (KeyValuePair<ProjectorCommand, ParameterInfo> p in Parameters)
           {
               // The key drives the 3D and lamp checks, even when the ParameterInfo carries a
               // different command, as with Input2D, Input3D, Lamp2Mode and Lamp4Mode.
               ProjectorCommand command = p.Key;
               // All requested bits must be present in the entry's flags. The projector is read
               // only after this test passes, so a null projector throws only once some entry
               // matches.
               if (p.Value.Flags.HasFlag(flags))
               {
                   // flags match
                   if (projector.Is3DProjector == true || (Is3DParameter(command) == false && command != ProjectorCommand.Input))
                   {
                       // projector supports this command - check for additional limitations
                       if (p.Value.Category == CommandCategory.Lamps)
                       {
                           // lamp restricted commands
                           if (projector.LampCount == 1 && IsSingleLampParameter(command) == true)
                           {
                               // One lamp: only entries in IsSingleLampParameter's list are kept.
                               pList.Add(p.Value);
                           }
                           else if (projector.LampCount == 2 && IsDualLampParameter(command) == true)
                           {
                               // Two lamps: only entries in IsDualLampParameter's list are kept,
                               // such as Lamp2Mode and LampPower.
                               pList.Add(p.Value);
                           }
                           else if (projector.LampCount == 4 && IsQuadLampParameter(command) == true)
                           {
                               // Four lamps: only entries in IsQuadLampParameter's list are kept.
                               // Any other lamp count keeps no Lamps entry at all.
                               pList.Add(p.Value);
                           }
                       }
                       else
                       {
                           // no other limitations
                           pList.Add(p.Value);
                       }
                   }
               }
           }
           // The values come in dictionary enumeration order.
           return (pList);
       }

       /// <summary>
       /// Returns the ParameterInfo of every entry in the given category, with no flag or projector
       /// filter. It is the info counterpart of GetParameters(CommandCategory), which returns keys.
       /// For example, asking for CommandCategory.PIP gives the info for PipInput, PipMode,
       /// PipPosition, PipSize, PipVPosition and PipHPosition.
       /// </summary>
       public static ParameterInfo[] GetParameterInfo(CommandCategory category)
       {
           // This list is only a buffer for building the array; callers never see it.
           List<ParameterInfo> pList = new List<ParameterInfo>();
           // The table is built here on first use if no earlier query has built it.
           foreach (KeyValuePair<ProjectorCommand, ParameterInfo> p in Parameters)
           {
               // Only an exact category match counts, so EdgeBlendWidth entries are not returned
               // when asking for EdgeBlend.
               if (p.Value.Category == category)
               {
                   // category match
                   pList.Add(p.Value);
               }
           }
           // The explicit type argument binds this call to LINQ's Enumerable.ToArray. The array's
           // length equals the number of matches and is zero when none match.
           return (pList.ToArray<ParameterInfo>());
       }
    
      /// <summary>
      /// Returns the same word lists as GetParameterValues for the same nine commands and null for
      /// every other one. The lists are built in a separate switch, so editing a word in one method
      /// leaves the other unchanged. Index and numeric value coincide here too: Dominance3D value 1
      /// gives "right".
      /// </summary>
      public static string[] GetCommandValues(ProjectorCommand command)
      {

          // Each case returns at once, so cases never fall through to the next.
          switch (command)
          {
             // The TestPattern case is written across two lines but returns like the others.
             case ProjectorCommand.TestPattern:
                // Fourteen words at indices 0 to 13, the same span as TestPattern's table range.
                return (new string[] { "greyvbars",      // 0
                                       "greyhbars",      // 1
                                       "aspecttest",     // 2
                                       "alignmentgrid",  // 3
                                       "warpadjust",     // 4
                                       "smpte",          // 5
                                       "checker",        // 6
                                       "whitefield",     // 7
                                       "blackfield",     // 8
                                       "custom1",        // 9
                                       "custom2",        // 10
                                       "custom3",        // 11
                                       "custom4",        // 12
                                       "convergence",    // 13
                                       });

                // Indices 0 to 4 match Format3D's 0..4 range; 0 gives "auto".
                case ProjectorCommand.Format3D: return (new string[] {"auto",        // 0
                                                                      "seq",         // 1
                                                                      "fpack",       // 2
                                                                      "tab",         // 3
                                                                      "sbs"          // 4
                                                                   });

                // Twenty-two words at indices 0 to 21; for n from 0 to 7, value n+13 is the native
                // form of value n, so 7 is "yellow" and 20 is "native_yellow".
                case ProjectorCommand.FormatterPattern: return (new string[] { "white",          // 0
                                                                               "black",          // 1
                                                                               "green",          // 2
                                                                               "red",            // 3
                                                                               "blue",           // 4
                                                                               "magenta",        // 5
                                                                               "cyan",           // 6
                                                                               "yellow",         // 7
                                                                               "checker",        // 8
                                                                               "align",          // 9
                                                                               "h-ramp",         // 10
                                                                               "v-ramp",         // 11
                                                                               "max_lumens",     // 12
                                                                               "native_white",   // 13
                                                                               "native_black",   // 14
                                                                               "native_green",   // 15
                                                                               "native_red",     // 16
                                                                               "native_blue",    // 17
                                                                               "native_magenta", // 18
                                                                               "native_cyan",    // 19
                                                                               "native_yellow",  // 20
                                                                               "off",            // 21
                                                                             });

                // The 0..1 range of Dominance3D maps to "left" and "right".
                case ProjectorCommand.Dominance3D: return (new string[] { "left",        // 0
                                                                          "right"        // 1
                                                                        });

                // The 0..1 range of SynchPolarity3D maps to "pos" and "neg".
                case ProjectorCommand.SynchPolarity3D: return (new string[] { "pos",        // 0
                                                                              "neg"        // 1
                                                                            });
                // The 0..1 range of SizePosScope maps to "global" and "modal".
                case ProjectorCommand.SizePosScope: return (new string[] { "global",        // 0
                                                                          "modal"        // 1
                                                                          });
                // Only the auto/manual choice is listed; the numeric Compensation entry has no
                // words.
                case ProjectorCommand.CompensationMode: return (new String[] {"auto",        // 0
                                                                              "manual"       // 1
                                                                              });

                // Index 0 is "vertical", the word for VerticalMode's table default of 0.
                case ProjectorCommand.VerticalMode: return (new String[] { "vertical",        // 0
                                                                           "normal"           // 1
                                                                          });
                // Index 0 is "main", the word for WarpInput's table default of 0.
                case ProjectorCommand.WarpInput: return (new String[] { "main",                // 0
                                                                        "sub"                  // 1
                                                                      });
            }

            // Any other command yields null rather than an empty array.
            return null;
        }

      #endregion // Class Methods

      #region Class Properties

      /// <summary>
      /// The single way into the table. The first read builds it and stores it in the field, and
      /// every later read returns that same dictionary. Callers get the dictionary itself, so
      /// entries they add or remove through it are seen by every later query in the class.
      /// </summary>
      public static Dictionary<ProjectorCommand, ParameterInfo> Parameters
      {
         // Each read checks the cached field before doing any work.
         get
         {
            // True only before the first successful build; after that the check is skipped.
            if (_parameters == null)
            {
               // If CreateParameterTable throws, the field stays null and the next read tries the
               // build again.
               _parameters = CreateParameterTable();
            }
            // Returns the cached dictionary itself, so every caller shares one table.
            return _parameters;
         }
      }

      #endregion Class Properties

      /// <summary>
      /// Names the commands that only a 3D projector supports. Both projector-aware queries drop
      /// these whenever Is3DProjector is false. The list is checked against table keys and is not
      /// derived from categories: BoardID3D and FirmwareVersion3D are Information entries, yet they
      /// are still filtered here.
      /// </summary>
      public static bool Is3DParameter(ProjectorCommand parameter)
      {
         // Every listed case shares one return; anything else falls to the default.
         switch (parameter)
         {
            // Listed by key; Input and Input2D are absent from this list. The projector-aware
            // queries drop Input, typed Input3D, on their own, so a non-3D projector keeps Input2D.
            case ProjectorCommand.Input3D:
            // The Settings3D entries Enable3D, FrameMultiplier3D, Format3D, DarkTime3D,
            // SynchOffset3D, SynchPolarity3D and Dominance3D are all listed here, which covers
            // every entry in that category.
            case ProjectorCommand.Enable3D:
            case ProjectorCommand.FrameMultiplier3D:
            case ProjectorCommand.Format3D:
            case ProjectorCommand.DarkTime3D:
            case ProjectorCommand.SynchOffset3D:
            case ProjectorCommand.SynchPolarity3D:
            case ProjectorCommand.Dominance3D:
            // An Information entry, so on a non-3D projector this board ID is dropped while
            // BoardID stays.
            case ProjectorCommand.BoardID3D:
            // Another Information entry; on a non-3D projector only FirmwareVersion is kept, not
            // this one.
            case ProjectorCommand.FirmwareVersion3D: return (true);
            // Every other command, such as ColorTemp, Gamma or the lamp entries, counts as usable
            // on any projector.
            default: return (false);
         }
      }

      /// <summary>
      /// Lists the commands a single-lamp projector keeps. The projector-aware queries consult this
      /// list only for entries in the Lamps category, and only when LampCount is exactly 1.
      /// </summary>
      public static bool IsSingleLampParameter(ProjectorCommand parameter)
      {
         // All listed cases return true; the default returns false.
         switch (parameter)
         {
            // Lamp 1's status, hours and starts are the Lamps-category entries a single-lamp
            // projector keeps; LampPower and both lamp-mode keys are not in this list.
            case ProjectorCommand.Lamp1Status:
            case ProjectorCommand.Lamp1Hours:
            case ProjectorCommand.Lamp1Starts:
            // Lamp1Serial is filed under Information, not Lamps, so the projector queries never
            // test it against this list.
            case ProjectorCommand.Lamp1Serial: return (true);
            // Any other command counts as not belonging to a single-lamp projector, which drops it
            // only if its category is Lamps.
            default: return (false);
         }
      }

      /// <summary>
      /// Lists the commands a two-lamp projector keeps. It is consulted for Lamps-category entries
      /// when LampCount is exactly 2; lamp 3 and lamp 4 commands are not listed, so a two-lamp
      /// projector does not get them from the lamp branch.
      /// </summary>
      public static bool IsDualLampParameter(ProjectorCommand parameter)
      {
         // All listed cases return true; anything else returns false.
         switch (parameter)
         {
            // Lamp2Mode and LampPower appear only in this list, so among the lamp-count branches
            // only the two-lamp one keeps them.
            case ProjectorCommand.Lamp2Mode:
            case ProjectorCommand.LampPower:
            // The hours and starts of lamps 1 and 2 are kept for two-lamp projectors.
            case ProjectorCommand.Lamp1Hours:
            case ProjectorCommand.Lamp2Hours:
            case ProjectorCommand.Lamp1Starts:
            case ProjectorCommand.Lamp2Starts:
            // The serials are Information entries, so the projector queries never reach this list
            // for them.
            case ProjectorCommand.Lamp1Serial:
            case ProjectorCommand.Lamp2Serial:
            case ProjectorCommand.Lamp1Status:
            case ProjectorCommand.Lamp2Status: return (true);
            // Any other command is dropped by the two-lamp branch if it is in the Lamps category.
            default: return (false);
         }
      }

      /// <summary>
      /// Lists the commands a four-lamp projector keeps. It is consulted for Lamps-category entries
      /// when LampCount is exactly 4, and it covers hours, starts, status and serial for each of
      /// the four lamps.
      /// </summary>
      public static bool IsQuadLampParameter(ProjectorCommand parameter)
      {
         // All listed cases share one true result.
         switch (parameter)
         {
            // Hours for all four lamps pass the four-lamp check.
            case ProjectorCommand.Lamp1Hours:
            case ProjectorCommand.Lamp2Hours:
            case ProjectorCommand.Lamp3Hours:
            case ProjectorCommand.Lamp4Hours:
            // Start counts for all four lamps pass as well.
            case ProjectorCommand.Lamp1Starts:
            case ProjectorCommand.Lamp2Starts:
            case ProjectorCommand.Lamp3Starts:
            case ProjectorCommand.Lamp4Starts:
            // Status entries for all four lamps are kept on four-lamp projectors.
            case ProjectorCommand.Lamp1Status:
            case ProjectorCommand.Lamp2Status:
            case ProjectorCommand.Lamp3Status:
            case ProjectorCommand.Lamp4Status:
            // The serials are Information entries, so the lamp-count check is never applied to
            // them.
            case ProjectorCommand.Lamp1Serial:
            case ProjectorCommand.Lamp2Serial:
            case ProjectorCommand.Lamp3Serial:
            case ProjectorCommand.Lamp4Serial: return (true);
            // Everything else returns false, including LampPower and both lamp-mode keys.
            default: return (false);
         }
      }

      /// <summary>
      /// Decides from a fixed list and does not read the Flags held in the table. A command marked
      /// Read alone in the table is reported here only if it also appears in this list.
      /// </summary>
      public static bool IsReadOnlyParameter(ProjectorCommand parameter)
      {
         // All listed cases share one true result; the default is false.
         switch (parameter)
         {
            // Lamp hours and starts for all four lamps are reported read-only.
            case ProjectorCommand.Lamp1Hours:
            case ProjectorCommand.Lamp2Hours:
            case ProjectorCommand.Lamp3Hours:
            case ProjectorCommand.Lamp4Hours:
            case ProjectorCommand.Lamp1Starts:
            case ProjectorCommand.Lamp2Starts:
            case ProjectorCommand.Lamp3Starts:
            case ProjectorCommand.Lamp4Starts:
            // The version, board, model and serial entries from the Information group are all
            // listed, including the 3D board and firmware entries.
            case ProjectorCommand.SoftwareVersion:
            case ProjectorCommand.BoardID:
            case ProjectorCommand.FirmwareVersion:
            case ProjectorCommand.FactoryROMVersion:
            case ProjectorCommand.LensVersion:
            case ProjectorCommand.BoardID3D:
            case ProjectorCommand.FirmwareVersion3D:
            case ProjectorCommand.SequenceVersion:
            case ProjectorCommand.ModelName:
            case ProjectorCommand.Serial:
            case ProjectorCommand.Lamp1Serial:
            case ProjectorCommand.Lamp2Serial:
            case ProjectorCommand.Lamp3Serial:
            case ProjectorCommand.Lamp4Serial:
            // Both temperatures from the Diagnostics group are reported read-only.
            case ProjectorCommand.InLetTemp:
            case ProjectorCommand.DMDTemp:
            // The four lamp status entries, built with Read alone in the table, are listed here as
            // well.
            case ProjectorCommand.Lamp1Status:
            case ProjectorCommand.Lamp2Status:
            case ProjectorCommand.Lamp3Status:
            case ProjectorCommand.Lamp4Status:
            // DiscoveryStatus is reported read-only too; its table entry is built with Read alone.
            case ProjectorCommand.DiscoveryStatus: return (true);
            // Any command not listed, including every entry that has Write in the table, returns
            // false.
            default: return (false);
         }
      }
   }
}
