/*
 * Builds one static lookup from each ProjectorCommand key to a ParameterInfo record the first time
 * it is needed, then answers every query from that shared table. One set of overloads selects keys
 * or records by category or by flag bits. The projector-aware pair also drops 3D-only keys when
 * Is3DProjector is false, and keeps Lamps-category keys only if the list for the projector's
 * LampCount names them. Fixed switch statements, separate from the table, give the allowed text
 * values of enumerated settings and decide 3D, lamp-count and read-only membership. Adding or
 * changing a command can therefore need edits both in the table and in those switches.
 */
using System;
using System.Collections.Generic;
using DRATEREX.Projector.Warp;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Titan3302DPortrait {
   /// <summary>
   /// Entries come in three shapes. Some pass only a label and flags: the DMD status booleans, the
   /// version strings and the float[] data arrays. Most add a pair of bounds, such as -50, 50 or
   /// -500, 500. A few add a third number that lies inside that pair, as HSize does with 50, 5000
   /// and 1000, LampPower with 60, 100 and 100, and PipVPosition with 0, 100 and 50. Booleans
   /// appear in both forms: RedDmd has no bounds, while CCSEnabled passes 0, 1.
   /// </summary>
   public sealed class ProjectorParameters {

      /// <summary>
      /// Stays null until Parameters is first read. After that it refers to the single dictionary
      /// that every query in this class enumerates.
      /// </summary>
      private static Dictionary<ProjectorCommand, ParameterInfo> _parameters = null;
      /// <summary>
      /// Table of projector parameters.
      /// </summary>
      public static Dictionary<ProjectorCommand, ParameterInfo> Parameters {
         // Callers receive the stored dictionary itself, not a copy. An entry added or removed
         // through this property changes what every later GetParameters and GetParameterInfo call
         // returns.
         get {
            // Construction happens only on a read that finds the field null. Later reads skip
            // CreateParameterTable and hand back the table already built.
            if( _parameters == null ) {
               // If the initializer throws, for example on a duplicated key, the assignment never
               // happens and the field stays null. The next read then rebuilds and throws the same
               // exception again.
               _parameters = CreateParameterTable();
            }
            return _parameters;
         }
      }

      /// <summary>
      /// Creates a table of parameter types for this specific projector.
      /// </summary>
      /// <returns>table of parameters</returns>
      private static Dictionary<ProjectorCommand, ParameterInfo> CreateParameterTable() {
         // The collection initializer adds each entry through Dictionary.Add, so a key written
         // twice throws ArgumentException the first time Parameters is read. The key decides
         // lookup, and the second constructor argument can differ from it: Input2D and Input3D are
         // built with ProjectorCommand.Input, and Lamp2Mode and Lamp4Mode with LampMode. Grouping
         // comes from the CommandCategory argument, not from the comment blocks. SizePosEnable
         // therefore belongs to SizePosition, and both Edge Blend blocks feed EdgeBlend.
         return new Dictionary<ProjectorCommand, ParameterInfo>() {
              //
              // Category None
              //
              { ProjectorCommand.Invalid, new ParameterInfo(ProjectorCommand.Invalid) },
              { ProjectorCommand.DiscoveryStatus, new ParameterInfo(CommandCategory.None, ProjectorCommand.DiscoveryStatus, typeof(String), "Discovery", ParameterFlags.Read) },
              { ProjectorCommand.ColorTemp, new ParameterInfo(CommandCategory.None, ProjectorCommand.ColorTemp, typeof(ColorTemp), "Colour temperature", 0, 3, ParameterFlags.ReadWrite) },
              //
              // Category Input
              //
              { ProjectorCommand.Input,     new ParameterInfo(CommandCategory.Input, ProjectorCommand.Input, typeof(Input2D), "Input source", 0, 8, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
              { ProjectorCommand.Input2D,   new ParameterInfo(CommandCategory.Input, ProjectorCommand.Input, typeof(Input2D), "Input source", 0, 8, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
              { ProjectorCommand.Input3D,   new ParameterInfo(CommandCategory.Input, ProjectorCommand.Input, typeof(Input3D), "Input source", 0, 11, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
              { ProjectorCommand.TestPattern, new ParameterInfo(CommandCategory.Input, ProjectorCommand.TestPattern, typeof(TestPattern), "Test pattern", 0, 13, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
              //
              // Category InputConfig
              //
              { ProjectorCommand.ComponentColorSpace, new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.ComponentColorSpace, typeof(ComponentColorSpace), "Comp Colour Space", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
              { ProjectorCommand.ComponentSyncType, new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.ComponentSyncType, typeof(ComponentSyncType), "Component Mode", 0, 2, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
              { ProjectorCommand.DviBoostEq, new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.DviBoostEq, typeof(bool), "DVI Boost EQ", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
              { ProjectorCommand.DviPort, new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.DviPort, typeof(DviPort), "DVI port", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
              { ProjectorCommand.DigitalColorSpace, new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.DigitalColorSpace, typeof(DigitalColorSpace), "HDMI/DVI Colour space", 0, 2, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
              { ProjectorCommand.DigitalRange, new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.DigitalRange, typeof(DigitalRange), "HDMI/DVI Range", 0, 2, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
              { ProjectorCommand.Stream3GSDI, new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.Stream3GSDI, typeof(Stream3GSDI), "3G SDI Stream", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
              //
              // Category Image
              //
              { ProjectorCommand.Brightness,      new ParameterInfo(CommandCategory.Image, ProjectorCommand.Brightness,      typeof(Int32), "Brightness", -50, 50, ParameterFlags.ReadWrite) },
              { ProjectorCommand.Contrast,        new ParameterInfo(CommandCategory.Image, ProjectorCommand.Contrast,        typeof(Int32), "Contrast", -50, 50, ParameterFlags.ReadWrite) },
              { ProjectorCommand.Saturation,      new ParameterInfo(CommandCategory.Image, ProjectorCommand.Saturation,      typeof(Int32), "Saturation", -50, 50, ParameterFlags.ReadWrite) },
              { ProjectorCommand.Hue,             new ParameterInfo(CommandCategory.Image, ProjectorCommand.Hue,             typeof(Int32), "Hue", -50, 50, ParameterFlags.ReadWrite) },
              { ProjectorCommand.BlackLevelOffset, new ParameterInfo(CommandCategory.Image, ProjectorCommand.BlackLevelOffset, typeof(BlackLevelOffset), "Black level offset", 0, 1, ParameterFlags.ReadWrite) },
              { ProjectorCommand.Gamma,           new ParameterInfo(CommandCategory.Image, ProjectorCommand.Gamma, typeof(Gamma), "Gamma", 0, 6, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },

              //
              // Category Color
              //
              { ProjectorCommand.Gamut,     new ParameterInfo(CommandCategory.Color, ProjectorCommand.Gamut, typeof(Gamut), "Gamut", 0, 9, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
              { ProjectorCommand.RedDmd,    new ParameterInfo(CommandCategory.Color, ProjectorCommand.RedDmd, typeof(Boolean), "Red DMD status", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
              { ProjectorCommand.RedGain,   new ParameterInfo(CommandCategory.Color, ProjectorCommand.RedGain,   typeof(Int32), "Red gain", -50, 50, ParameterFlags.ReadWrite) },
              { ProjectorCommand.RedLift,   new ParameterInfo(CommandCategory.Color, ProjectorCommand.RedLift,   typeof(Int32), "Red lift", -50, 50, ParameterFlags.ReadWrite) },
              { ProjectorCommand.BlueDmd,   new ParameterInfo(CommandCategory.Color, ProjectorCommand.BlueDmd, typeof(Boolean), "Blue DMD status", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
              { ProjectorCommand.BlueGain,  new ParameterInfo(CommandCategory.Color, ProjectorCommand.BlueGain,  typeof(Int32), "Blue gain", -50, 50, ParameterFlags.ReadWrite) },
              { ProjectorCommand.BlueLift,  new ParameterInfo(CommandCategory.Color, ProjectorCommand.BlueLift,  typeof(Int32), "Blue lift", -50, 50, ParameterFlags.ReadWrite) },
              { ProjectorCommand.GreenDmd,  new ParameterInfo(CommandCategory.Color, ProjectorCommand.GreenDmd, typeof(Boolean), "Green DMD status", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
              { ProjectorCommand.GreenGain, new ParameterInfo(CommandCategory.Color, ProjectorCommand.GreenGain, typeof(Int32), "Green gain", -50, 50, ParameterFlags.ReadWrite) },
              { ProjectorCommand.GreenLift, new ParameterInfo(CommandCategory.Color, ProjectorCommand.GreenLift, typeof(Int32), "Green lift", -50, 50, ParameterFlags.ReadWrite) },

              //
              // Category SizePosition
              //
              { ProjectorCommand.VPosition, new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.VPosition, typeof(int), "V-Position", -50, 50, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting) },
              { ProjectorCommand.HPosition, new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.HPosition, typeof(int), "H-Position", -50, 50, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting) },
              //
              // Category Geometry
              //
              { ProjectorCommand.AspectRatio, new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.AspectRatio, typeof(AspectRatio), "Aspect ratio", 0, 4, ParameterFlags.ReadWrite) },
              { ProjectorCommand.Overscan,    new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.Overscan,    typeof(Overscan),    "Overscan percentage", 0, 3, ParameterFlags.ReadWrite) },
              { ProjectorCommand.PinBarrel,   new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.PinBarrel,   typeof(int), "Pin barrel", -20, 20, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
              // 
              // Category VideoFilters
              //
              { ProjectorCommand.Detail,          new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.Detail,          typeof(Int32),            "Detail Enhancement", 0, 100, ParameterFlags.ReadWrite) },
              { ProjectorCommand.Sharpness,       new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.Sharpness,       typeof(Int32),            "Sharpness", -50, 50, ParameterFlags.ReadWrite) },
              { ProjectorCommand.LumaSharpness,   new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.LumaSharpness,   typeof(LumaSharpness),   "Luma Filter level", 0, 2, ParameterFlags.ReadWrite) },
              { ProjectorCommand.ChromaSharpness, new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.ChromaSharpness, typeof(ChromaSharpness), "Chroma Filter Level", 0, 2,  ParameterFlags.ReadWrite) },
              { ProjectorCommand.MosquitoNR,      new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.MosquitoNR,      typeof(MosquitoNR),      "MPEG Filter Level", 0, 3, ParameterFlags.ReadWrite) },
              { ProjectorCommand.CCSEnabled,      new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.CCSEnabled,      typeof(Boolean),         "Cross Colour Suppression", 0, 1, ParameterFlags.ReadWrite) }, 
              { ProjectorCommand.RecursiveNR,     new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.RecursiveNR,     typeof(RecursiveNR),     "TRNR Filter Level", 0, 3, ParameterFlags.ReadWrite) },
              //
              // Category Settings3D
              //
              { ProjectorCommand.Enable3D,          new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.Enable3D,          typeof(Boolean),         "Enables 3D", ParameterFlags.ReadWrite) },
              { ProjectorCommand.Format3D,          new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.Format3D,          typeof(Format3D),        "3D format", 0, 4, ParameterFlags.ReadWrite) },
              { ProjectorCommand.FrameMultiplier3D, new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.FrameMultiplier3D, typeof(FrameMultiplier3D), "3D Frame rate multiplier", 1, 3, ParameterFlags.ReadWrite) },
              { ProjectorCommand.DarkTime3D,        new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.DarkTime3D,        typeof(DarkTime3D),      "3D Dark time", 0, 3, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
              { ProjectorCommand.Dominance3D,       new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.Dominance3D,       typeof(Dominance3D),     "3D Dominance", 0, 1, ParameterFlags.ReadWrite) },
              { ProjectorCommand.SynchOffset3D,     new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.SynchOffset3D,     typeof(Int32),           "3D sync offset", -15, 15, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
              { ProjectorCommand.SynchPolarity3D,   new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.SynchPolarity3D,   typeof(SynchPolarity3D), "3D sync polarity", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
              //
              // Category PIP
              //
              { ProjectorCommand.PipInput,    new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipInput,    typeof(PipInput),    "PIP Input", 0, 7, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) }, 
              { ProjectorCommand.PipMode,     new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipMode,     typeof(PipMode),     "PIP Mode", 0, 3, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) }, 
              { ProjectorCommand.PipPosition, new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipPosition, typeof(PipPosition), "PIP Position", 0, 4, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) }, 
              { ProjectorCommand.PipSize,     new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipSize,     typeof(PipSize),     "PIP Size", 0, 2, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) }, 
              { ProjectorCommand.PipVPosition,new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipVPosition,typeof(int),         "PIP V-position", 0, 100, 50, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) }, 
              { ProjectorCommand.PipHPosition,new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipHPosition,typeof(int),         "PIP H-position", 0, 100, 50, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) }, 
              //
              // Category VGASetup
              //
              { ProjectorCommand.VGASamples, new ParameterInfo(CommandCategory.VGASetup, ProjectorCommand.VGASamples, typeof(int), "VGA Samples", 0, 1444, ParameterFlags.ReadWrite) },
              { ProjectorCommand.VGAPhase, new ParameterInfo(CommandCategory.VGASetup, ProjectorCommand.VGAPhase, typeof(int), "VGA Phase", -15, 15, ParameterFlags.ReadWrite) },

              // Category Lamps
              { ProjectorCommand.Lamp1Status, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp1Status, typeof(LampStage), "Lamp 1 Status", 0, 19, ParameterFlags.Read) },
              { ProjectorCommand.Lamp2Status, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp2Status, typeof(LampStage), "Lamp 2 Status", 0, 19, ParameterFlags.Read) },
              { ProjectorCommand.Lamp3Status, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp3Status, typeof(LampStage), "Lamp 3 Status", 0, 19, ParameterFlags.Read) },
              { ProjectorCommand.Lamp4Status, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp4Status, typeof(LampStage), "Lamp 4 Status", 0, 19, ParameterFlags.Read) },

              { ProjectorCommand.CompensationMode, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.CompensationMode,   typeof(CompensationMode), "Compensation", 0, 1, ParameterFlags.ReadWrite) },
              { ProjectorCommand.Compensation, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Compensation, typeof(Int32),        "Compensation", 0, 200, 100, ParameterFlags.ReadWrite) },
              { ProjectorCommand.Conditioning, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Conditioning, typeof(Boolean),       "Conditioning", 0, 1, 1, ParameterFlags.ReadWrite) },

              { ProjectorCommand.Lamp1Hours,  new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp1Hours,  typeof(Int32), "Lamp1 hours", ParameterFlags.Read) },
              { ProjectorCommand.Lamp1Starts, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp1Starts, typeof(Int32), "Lamp1 strikes", ParameterFlags.Read) },

              { ProjectorCommand.Lamp2Hours,  new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp2Hours,  typeof(Int32), "Lamp2 hours", ParameterFlags.Read) },
              { ProjectorCommand.Lamp2Starts, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp2Starts, typeof(Int32), "Lamp2 strikes", ParameterFlags.Read) },

              { ProjectorCommand.Lamp3Hours,  new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp3Hours,  typeof(Int32), "Lamp3 hours", ParameterFlags.Read) },
              { ProjectorCommand.Lamp3Starts, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp3Starts, typeof(Int32), "Lamp3 strikes", ParameterFlags.Read) },

              { ProjectorCommand.Lamp4Hours,  new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp4Hours,  typeof(Int32), "Lamp4 hours", ParameterFlags.Read) },
              { ProjectorCommand.Lamp4Starts, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp4Starts, typeof(Int32), "Lamp4 strikes", ParameterFlags.Read) },

              { ProjectorCommand.Lamp2Mode, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.LampMode, typeof(Lamp2Mode),  "Lamp mode", 0, 3, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
              { ProjectorCommand.Lamp4Mode, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.LampMode, typeof(Lamp4Mode), "Lamp mode", 0, 17, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },

              { ProjectorCommand.LampPower, new ParameterInfo(CommandCategory.Lamps,    ProjectorCommand.LampPower, typeof(Int32), "Lamp power", 60, 100, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },

              // Category Color Management
              { ProjectorCommand.TCGD1Data, new ParameterInfo( CommandCategory.ColorMax, ProjectorCommand.TCGD1Data,    typeof(float[]), "TCGD1 Data", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting )},
              { ProjectorCommand.TCGD2Data, new ParameterInfo( CommandCategory.ColorMax, ProjectorCommand.TCGD2Data,    typeof(float[]), "TCGD2 Data", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting )},
              { ProjectorCommand.MCGDData, new ParameterInfo( CommandCategory.ColorMax, ProjectorCommand.MCGDData,    typeof(float[]), "MCGD data", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting )},

              // Category Warp
              { ProjectorCommand.GeometryEngine, new ParameterInfo( CommandCategory.Warp, ProjectorCommand.GeometryEngine, typeof(GeometryEngine), "Warp selection",  0, 4, ParameterFlags.Read |ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
              { ProjectorCommand.Rotation,       new ParameterInfo( CommandCategory.Warp, ProjectorCommand.Rotation,       typeof(int),            "Rotation angle",  -180, 180, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
              { ProjectorCommand.WarpSlot,       new ParameterInfo( CommandCategory.Warp, ProjectorCommand.WarpSlot,       typeof(WarpSlot),       "Warp slot",  0, 8, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
              { ProjectorCommand.VKeyStone,      new ParameterInfo( CommandCategory.Warp, ProjectorCommand.VKeyStone,      typeof(int),            "V-Keystone", -50, 50, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
              { ProjectorCommand.HKeyStone,      new ParameterInfo( CommandCategory.Warp, ProjectorCommand.HKeyStone,      typeof(int),            "H-Keystone", -50, 50, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
              { ProjectorCommand.Corner4LLX,     new ParameterInfo( CommandCategory.Warp, ProjectorCommand.Corner4LLX,     typeof(int),            "Lower-Left X", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
              { ProjectorCommand.Corner4LLY,     new ParameterInfo( CommandCategory.Warp, ProjectorCommand.Corner4LLY,     typeof(int),            "Lower-Left Y", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
              { ProjectorCommand.Corner4LRX,     new ParameterInfo( CommandCategory.Warp, ProjectorCommand.Corner4LRX,     typeof(int),            "Lower-Right X", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
              { ProjectorCommand.Corner4LRY,     new ParameterInfo( CommandCategory.Warp, ProjectorCommand.Corner4LRY,     typeof(int),            "Lower-Right Y", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
              { ProjectorCommand.Corner4ULX,     new ParameterInfo( CommandCategory.Warp, ProjectorCommand.Corner4ULX,     typeof(int),            "Up-Left X", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
              { ProjectorCommand.Corner4ULY,     new ParameterInfo( CommandCategory.Warp, ProjectorCommand.Corner4ULY,     typeof(int),            "Up-Left Y", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
              { ProjectorCommand.Corner4URX,     new ParameterInfo( CommandCategory.Warp, ProjectorCommand.Corner4URX,     typeof(int),            "Up-Right X", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
              { ProjectorCommand.Corner4URY,     new ParameterInfo( CommandCategory.Warp, ProjectorCommand.Corner4URY,     typeof(int),            "Up-Right Y", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },  

              // Category Warp Slot
              { ProjectorCommand.WarpOverlay,    new ParameterInfo( CommandCategory.WarpSlot, ProjectorCommand.WarpOverlay,    typeof(bool),           "Warp-Map Overlay", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
              { ProjectorCommand.WarpInput,      new ParameterInfo( CommandCategory.WarpSlot, ProjectorCommand.WarpInput,      typeof(WarpInput),      "Warp-Map Input", 0, 1, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
              { ProjectorCommand.WarpFreeze,     new ParameterInfo( CommandCategory.WarpSlot, ProjectorCommand.WarpFreeze,     typeof(bool),           "Warp-Map Freeze", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },  

              // Category Edge Blend
              { ProjectorCommand.EdgeBlendBlending,      new ParameterInfo( CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendBlending,      typeof(EdgeBlendBlending),      "EdgeBlendBlending", 0, 2, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
              { ProjectorCommand.EdgeBlendReset,         new ParameterInfo( CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendReset,         typeof(Int32),                  "Resets Edge Blend parameters", 1, 7, ParameterFlags.Write ) },

              { ProjectorCommand.EdgeBlendBLUTop,        new ParameterInfo( CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUTop,        typeof(int),                    "BLU Top", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
              { ProjectorCommand.EdgeBlendBLUTopLeft,    new ParameterInfo( CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUTopLeft,    typeof(int),                    "BLU Top-Left", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
              { ProjectorCommand.EdgeBlendBLUTopRight,   new ParameterInfo( CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUTopRight,   typeof(int),                    "BLU Top-Right", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
              { ProjectorCommand.EdgeBlendBLUBottom,     new ParameterInfo( CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUBottom,     typeof(int),                    "BLU Bottom", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
              { ProjectorCommand.EdgeBlendBLUBottomLeft, new ParameterInfo( CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUBottomLeft, typeof(int),                    "BLU Bottom-Left", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
              { ProjectorCommand.EdgeBlendBLUBottomRight,new ParameterInfo( CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUBottomRight,typeof(int),                    "BLU Bottom-Right", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
              { ProjectorCommand.EdgeBlendBLUUnBlended,  new ParameterInfo( CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUUnBlended,  typeof(int),                    "BLU Middle", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
              { ProjectorCommand.EdgeBlendBLUMiddleLeft, new ParameterInfo( CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUMiddleLeft, typeof(int),                    "BLU Middle-Left", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
              { ProjectorCommand.EdgeBlendBLUMiddleRight,new ParameterInfo( CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUMiddleRight,typeof(int),                    "BLU Middle-Right", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },

              { ProjectorCommand.EdgeBlendBLUX1,        new ParameterInfo( CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX1,        typeof(int),                   "BLUR TopLeft-X", 0, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
              { ProjectorCommand.EdgeBlendBLUX2,        new ParameterInfo( CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX2,        typeof(int),                   "BLUR TopRight-X", -100, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
              { ProjectorCommand.EdgeBlendBLUX3,        new ParameterInfo( CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX3,        typeof(int),                   "BLUR BottomLeft-X", 0, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
              { ProjectorCommand.EdgeBlendBLUX4,        new ParameterInfo( CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX4,        typeof(int),                   "BLUR BottomRight-X", -100, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },

              { ProjectorCommand.EdgeBlendBLUY1,        new ParameterInfo( CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY1,        typeof(int),                   "BLUR TopLeft-Y", 0, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
              { ProjectorCommand.EdgeBlendBLUY2,        new ParameterInfo( CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY2,        typeof(int),                   "BLUR TopRight-Y", -100, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
              { ProjectorCommand.EdgeBlendBLUY3,        new ParameterInfo( CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY3,        typeof(int),                   "BLUR BottomLeft-Y", 0, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
              { ProjectorCommand.EdgeBlendBLUY4,        new ParameterInfo( CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY4,        typeof(int),                   "BLUR BottomRight-Y", -100, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },

              { ProjectorCommand.EdgeBlendTop,           new ParameterInfo( CommandCategory.EdgeBlendWidth, ProjectorCommand.EdgeBlendTop,           typeof(Int32),                  "Top blanking", 0, 720, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting )}, 
              { ProjectorCommand.EdgeBlendBottom,        new ParameterInfo( CommandCategory.EdgeBlendWidth, ProjectorCommand.EdgeBlendBottom,        typeof(Int32),                  "Bottom blanking", 0, 720, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) }, 
              { ProjectorCommand.EdgeBlendLeft,          new ParameterInfo( CommandCategory.EdgeBlendWidth, ProjectorCommand.EdgeBlendLeft,          typeof(Int32),                  "Left blanking", 0, 1280, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting )}, 
              { ProjectorCommand.EdgeBlendRight,         new ParameterInfo( CommandCategory.EdgeBlendWidth, ProjectorCommand.EdgeBlendRight,         typeof(Int32),                  "Right blanking", 0, 1280, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting )}, 
              
              // Category Status
              { ProjectorCommand.Power,  new ParameterInfo( CommandCategory.Status, ProjectorCommand.Power,  typeof(Boolean), "Power status", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
              { ProjectorCommand.Shutter, new ParameterInfo( CommandCategory.Status, ProjectorCommand.Shutter, typeof(Boolean), "Shutter state", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
              { ProjectorCommand.Freeze, new ParameterInfo( CommandCategory.Status, ProjectorCommand.Freeze, typeof(Boolean), "Freeze state", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },

              // Category Edge Blend
              { ProjectorCommand.SCurvePower, new ParameterInfo( CommandCategory.EdgeBlend,    ProjectorCommand.SCurvePower, typeof(Int32), "S-Curve Power", 10, 25, 10, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
              { ProjectorCommand.Segmentation, new ParameterInfo( CommandCategory.EdgeBlend,    ProjectorCommand.Segmentation, typeof(Boolean), "Segmentation", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
              { ProjectorCommand.ArrayHeight, new ParameterInfo( CommandCategory.EdgeBlend,    ProjectorCommand.ArrayHeight, typeof(Int32), "Array height", 1, 4, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
              { ProjectorCommand.ArrayWidth, new ParameterInfo( CommandCategory.EdgeBlend,     ProjectorCommand.ArrayWidth,  typeof(Int32), "Array width", 1, 4, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
              { ProjectorCommand.ArrayHSet,   new ParameterInfo( CommandCategory.EdgeBlend,    ProjectorCommand.ArrayHSet,   typeof(Int32), "Array H-Position", 0, 3, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
              { ProjectorCommand.ArrayVSet,   new ParameterInfo( CommandCategory.EdgeBlend,    ProjectorCommand.ArrayVSet,   typeof(Int32), "Array V-Position", 0, 3, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
              
              { ProjectorCommand.SizePosEnable,  new ParameterInfo( CommandCategory.SizePosition,  ProjectorCommand.SizePosEnable,  typeof(Boolean), "Enable", ParameterFlags.ReadWrite ) },
              
              // Category SizePosition
              { ProjectorCommand.SizePosScope,  new ParameterInfo( CommandCategory.SizePosition,  ProjectorCommand.SizePosScope,  typeof(SizePosScope), "Settings", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
              { ProjectorCommand.SizePosAspectLock, new ParameterInfo( CommandCategory.SizePosition, ProjectorCommand.SizePosAspectLock, typeof( Boolean ), "Aspect Lock", 0, 1, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting ) },
              { ProjectorCommand.HSize, new ParameterInfo( CommandCategory.SizePosition, ProjectorCommand.HSize, typeof( Int32 ), "H Size", 50, 5000, 1000, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting ) },
              { ProjectorCommand.VSize, new ParameterInfo( CommandCategory.SizePosition, ProjectorCommand.VSize, typeof( Int32 ), "V Size", 50, 5000, 1000, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting ) },

              // Category Blanking
              { ProjectorCommand.BlankingEnable,  new ParameterInfo( CommandCategory.Blanking,  ProjectorCommand.BlankingEnable,  typeof(Boolean), "Enable Blanking", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
              { ProjectorCommand.BlankingTop,  new ParameterInfo( CommandCategory.Blanking,  ProjectorCommand.BlankingTop,  typeof(Int32), "Top Blanking", 0, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
              { ProjectorCommand.BlankingBottom,  new ParameterInfo( CommandCategory.Blanking,  ProjectorCommand.BlankingBottom,  typeof(Int32), "Bottom Blanking", 0, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
              { ProjectorCommand.BlankingLeft,  new ParameterInfo( CommandCategory.Blanking,  ProjectorCommand.BlankingLeft,  typeof(Int32), "Left Blanking", 0, 255, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
              { ProjectorCommand.BlankingRight,  new ParameterInfo( CommandCategory.Blanking,  ProjectorCommand.BlankingRight,  typeof(Int32), "Right Blanking", 0, 255, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
              
              // Category Network
              { ProjectorCommand.ControlIP,   new ParameterInfo( CommandCategory.Network, ProjectorCommand.ControlIP,   typeof( String ) , "Control IP", ParameterFlags.ReadWrite) },
              { ProjectorCommand.ControlSubnet, new ParameterInfo( CommandCategory.Network, ProjectorCommand.ControlSubnet, typeof( String ) , "Control Subnet", ParameterFlags.ReadWrite) },
              { ProjectorCommand.ControlDHCP, new ParameterInfo( CommandCategory.Network, ProjectorCommand.ControlDHCP , typeof( Boolean ) , "Control DHCP", ParameterFlags.ReadWrite) },
              { ProjectorCommand.LanIP,   new ParameterInfo( CommandCategory.Network, ProjectorCommand.LanIP,   typeof( String ) , "Lan IP", ParameterFlags.ReadWrite) },
              { ProjectorCommand.LanSubnet, new ParameterInfo( CommandCategory.Network, ProjectorCommand.LanSubnet, typeof( String ) , "Lan Subnet", ParameterFlags.ReadWrite) },
              { ProjectorCommand.LanDHCP, new ParameterInfo( CommandCategory.Network, ProjectorCommand.LanDHCP , typeof( Boolean ) , "Lan DHCP", ParameterFlags.ReadWrite) },
              //
              // Category Diagnostics
              //
              { ProjectorCommand.DMDTemp, new ParameterInfo( CommandCategory.Diagnostics, ProjectorCommand.DMDTemp, typeof(int), "DMD temperature", ParameterFlags.Read ) },
              { ProjectorCommand.InLetTemp, new ParameterInfo( CommandCategory.Diagnostics, ProjectorCommand.InLetTemp, typeof(int), "Inlet temperature", ParameterFlags.Read ) },
              //
              // Category Setup
              //
              { ProjectorCommand.SystemConfig, new ParameterInfo(CommandCategory.Setup, ProjectorCommand.SystemConfig, typeof(SystemConfig), "Configuration", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
              { ProjectorCommand.Latency, new ParameterInfo(CommandCategory.Setup, ProjectorCommand.Latency, typeof(Latency), "Display processing", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
              { ProjectorCommand.Orientation, new ParameterInfo(CommandCategory.Setup, ProjectorCommand.Orientation, typeof(Orientation), "Orientation", 0, 3, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
              { ProjectorCommand.IRAddress, new ParameterInfo(CommandCategory.Setup, ProjectorCommand.IRAddress, typeof(Int32), "IR Address", 0, 255, ParameterFlags.ReadWrite) },
              { ProjectorCommand.VerticalMode, new ParameterInfo(CommandCategory.Setup, ProjectorCommand.VerticalMode, typeof(VerticalMode), "Vertical Mode", 0, 1, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
              { ProjectorCommand.FormatterPattern, new ParameterInfo(CommandCategory.Setup, ProjectorCommand.FormatterPattern, typeof(FormatterPattern), "Formatter pattern", 0, 21, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
              //
              // Category Information
              //
              { ProjectorCommand.ModelName, new ParameterInfo(CommandCategory.Information, ProjectorCommand.ModelName, typeof(String), "Model name", ParameterFlags.Read ) },
              { ProjectorCommand.LensVersion, new ParameterInfo(CommandCategory.Information, ProjectorCommand.LensVersion, typeof(String), "Lens version", ParameterFlags.Read) },
              { ProjectorCommand.Lamp4Serial, new ParameterInfo(CommandCategory.Information, ProjectorCommand.Lamp4Serial, typeof(String), "Lamp4 serial no", ParameterFlags.Read) },
              { ProjectorCommand.Lamp3Serial, new ParameterInfo(CommandCategory.Information, ProjectorCommand.Lamp3Serial, typeof(String), "Lamp3 serial no", ParameterFlags.Read) },
              { ProjectorCommand.Lamp2Serial, new ParameterInfo(CommandCategory.Information, ProjectorCommand.Lamp2Serial, typeof(String), "Lamp2 serial no", ParameterFlags.Read) },
              { ProjectorCommand.BoardID, new ParameterInfo(CommandCategory.Information, ProjectorCommand.BoardID, typeof(Int32), "Board ID", ParameterFlags.Read) },
              { ProjectorCommand.BoardID3D, new ParameterInfo(CommandCategory.Information, ProjectorCommand.BoardID3D, typeof(Int32), "3D board ID", ParameterFlags.Read) },
              { ProjectorCommand.SequenceVersion, new ParameterInfo(CommandCategory.Information, ProjectorCommand.SequenceVersion, typeof(String), "Formatter seq version", ParameterFlags.Read) },
              { ProjectorCommand.Serial, new ParameterInfo(CommandCategory.Information, ProjectorCommand.Serial, typeof(String), "Serial number", ParameterFlags.Read) },
              { ProjectorCommand.SoftwareVersion, new ParameterInfo(CommandCategory.Information, ProjectorCommand.SoftwareVersion, typeof(String), "Software version", ParameterFlags.Read) },
              { ProjectorCommand.FactoryROMVersion, new ParameterInfo(CommandCategory.Information, ProjectorCommand.FactoryROMVersion, typeof(String), "Factory ROM version", ParameterFlags.Read) },
              { ProjectorCommand.FirmwareVersion, new ParameterInfo(CommandCategory.Information, ProjectorCommand.FirmwareVersion, typeof(String), "Firmware version", ParameterFlags.Read) },
              { ProjectorCommand.FirmwareVersion3D, new ParameterInfo(CommandCategory.Information, ProjectorCommand.FirmwareVersion3D, typeof(String), "3D firmware version", ParameterFlags.Read) },
              { ProjectorCommand.Lamp1Serial, new ParameterInfo(CommandCategory.Information, ProjectorCommand.Lamp1Serial, typeof(String), "Lamp1 serial no", ParameterFlags.Read) },
      };
      }

      /// <summary>
      /// Gets the list of parameter values that are valid for the designated parameter.
      /// </summary>
      /// <param name="parameter">the parameter to be queried</param>
      /// <returns>array of parameter values or null if no parameters exist</returns>
      public static string [] GetParameterValues( ProjectorCommand parameter ) {
         // Each case builds a new array on every call, so a caller may change the returned array
         // without affecting later calls. Any command without a case falls to default and gets
         // null. Most table entries have no case.
         switch( parameter ) {
            // The 14 names match in count the TestPattern entry's bounds 0 and 13, since 13 - 0 +
            // 1 = 14. Adding or removing a name without moving that bound leaves the list and the
            // table out of step.
            case ProjectorCommand.TestPattern:
               return new string[] {
               "greyvbars",
               "greyhbars",
               "aspecttest",
               "alignmentgrid",
               "warpadjust",
               "smpte",
               "checker",
               "whitefield",
               "blackfield",
               "custom1",
               "custom2",
               "custom3",
               "custom4",
               "convergence"
               };
            // Five names, matching the Format3D bounds 0 and 4. Format3D is also one of the keys
            // Is3DParameter reports, so the projector-aware queries hide it on a non-3D projector.
            // This list is still returned for any caller.
            case ProjectorCommand.Format3D:
               return new string[] {
               "auto",
               "seq",
               "fpack",
               "tab",
               "sbs"
               };
            // Twenty-two names, the width of the 0..21 bounds given to FormatterPattern in the
            // Setup category. It is the longest list in either value method.
            case ProjectorCommand.FormatterPattern:
               return new string[] {
               "white",
               "black",
               "green",
               "red",
               "blue",
               "magenta",
               "cyan",
               "yellow",
               "checker",
               "align",
               "h-ramp",
               "v-ramp",
               "max_lumens",
               "native_white",
               "native_black",
               "native_green",
               "native_red",
               "native_blue",
               "native_magenta",
               "native_cyan",
               "native_yellow",
               "off"
               };
            // Dominance3D, SynchPolarity3D, SizePosScope, CompensationMode, VerticalMode and
            // WarpInput each list two names against 0, 1 bounds in the table.
            case ProjectorCommand.Dominance3D:
               return new string[] {
               "left",
               "right"
               };
            // SynchPolarity3D is a Settings3D key with GlobalSetting in its flags. The 3D filter
            // in the projector-aware queries applies to it, but this method returns its names
            // without consulting any projector.
            case ProjectorCommand.SynchPolarity3D:
               return new string[] {
               "pos",
               "neg"
               };
            // SizePosScope carries GlobalSetting, while VPosition, HPosition, SizePosAspectLock,
            // HSize and VSize carry ModalSetting. Its two names here are the only text values
            // offered for the SizePosition category.
            case ProjectorCommand.SizePosScope:
               return new string[] {
               "global",
               "modal"
               };
            // CompensationMode sits in the Lamps category but in none of the three lamp-count
            // lists. These names are offered here, yet the projector-aware queries never return
            // CompensationMode itself.
            case ProjectorCommand.CompensationMode:
               return new string[] {
               "auto",
               "manual"
               };
            // VerticalMode is the one Setup entry given a third number, 0, next to its 0, 1
            // bounds.
            case ProjectorCommand.VerticalMode:
               return new string[] {
               "vertical",
               "normal"
               };
            // WarpInput, in the WarpSlot category, likewise passes a third number 0 beside its 0,
            // 1 bounds. The other two WarpSlot entries are booleans without bounds.
            case ProjectorCommand.WarpInput:
               return new string[] {
               "main",
               "sub"
               };
            // An unhandled command yields null rather than an empty array. Callers must test the
            // result before indexing or enumerating it.
            default:
               return null;
         }
      }


      /// <summary>
      /// Keeps the keys whose record has exactly the requested category, with no flag, 3D or lamp
      /// filtering. A 2D projector therefore still sees Settings3D keys through this overload.
      /// Example: CommandCategory.Status yields Power, Shutter and Freeze. A category with no
      /// entries gives an empty list, never null.
      /// </summary>
      public static List<ProjectorCommand> GetParameters( CommandCategory category ) {
         // A fresh list is built on each call and belongs to the caller, so changing it does not
         // touch the shared table.
         List<ProjectorCommand> parameters = new List<ProjectorCommand>();

         // Reading Parameters here creates the table if no earlier call has done so. The results
         // follow the dictionary's enumeration order, which this method does not sort.
         foreach( KeyValuePair<ProjectorCommand, ParameterInfo> pair in Parameters ) {
            // Matching uses the record's Category, so a key counts in whichever category its
            // constructor argument names, wherever it sits in the initializer.
            if( pair.Value.Category == category )
               parameters.Add( pair.Key );
         }

         return parameters;
      }

      /// <summary>
      /// Returns every key whose record carries all the requested flag bits. Nothing here depends
      /// on a projector, so 3D-only and lamp entries of every count are all candidates.
      /// </summary>
      public static List<ProjectorCommand> GetParameters( ParameterFlags flags ) {
         List<ProjectorCommand> parameters = new List<ProjectorCommand>();

         foreach( KeyValuePair<ProjectorCommand, ParameterInfo> pair in Parameters ) {
            // An entry must have every requested bit, not just one. Asking for Write keeps
            // EdgeBlendReset, flagged Write alone, and drops DiscoveryStatus, flagged Read alone.
            // Asking for Read | Write drops EdgeBlendReset too. Asking for ModalSetting keeps
            // VPosition, HPosition, SizePosAspectLock, HSize and VSize. A flags value of zero
            // passes every entry, because any value AND zero equals zero.
            if( ( pair.Value.Flags & flags ) == flags )
               parameters.Add( pair.Key );
         }

         return parameters;
      }

      /// <summary>
      /// Applies the same all-bits flag test as the flags-only overload, then two projector
      /// filters. 3D-only keys are skipped when Is3DProjector is false. Lamps-category keys are
      /// kept only if the list matching LampCount names them, and keys in other categories pass
      /// unchanged. A null projector throws NullReferenceException at the first entry that passes
      /// the flag test.
      /// </summary>
      public static List<ProjectorCommand> GetParameters( Projector projector, ParameterFlags flags ) {
         List<ProjectorCommand> parameters = new List<ProjectorCommand>();

         foreach( KeyValuePair<ProjectorCommand, ParameterInfo> pair in Parameters ) {
            // The key, not the command stored in the record, drives the 3D and lamp checks below.
            ProjectorCommand command = pair.Key;

            // The flag test comes first, so the projector's properties are read only for entries
            // that already match.
            if( ( pair.Value.Flags & flags ) == flags ) {
               // Is3DParameter checks keys, so Input3D disappears on a 2D projector while Input
               // and Input2D remain, although all three records were built with
               // ProjectorCommand.Input.
               if ( !projector.Is3DProjector && Is3DParameter( command ) )
                  continue;

               // The lamp filter applies only to the Lamps category. Lamp serial numbers sit in
               // Information, so they are returned whatever LampCount is. CompensationMode,
               // Compensation and Conditioning are in Lamps but in no lamp list, so they are never
               // returned.
               if ( pair.Value.Category == CommandCategory.Lamps ) {
                  // Only counts of 1, 2 or 4 select a list. Any other count, such as 0 or 3,
                  // matches none and drops the whole Lamps category. Example with LampCount 2 and
                  // Read: Lamp2Mode, LampPower, Lamp1Hours, Lamp2Hours, Lamp1Starts and
                  // Lamp2Starts are kept, while Lamp4Mode, Lamp3Hours and Lamp4Starts are dropped.
                  if ( projector.LampCount == 1 && IsSingleLampParameter( command ) )
                     parameters.Add( pair.Key );
                  else if ( projector.LampCount == 2 && IsDualLampParameter( command ) )
                     parameters.Add( pair.Key );
                  else if ( projector.LampCount == 4 && IsQuadLampParameter( command ) )
                     parameters.Add( pair.Key );
               }
               else
                  parameters.Add( pair.Key );
            }
         }

         return parameters;
      }

      /// <summary>
      /// Applies the same flag, 3D and lamp-count filters as GetParameters(Projector,
      /// ParameterFlags) but collects the ParameterInfo records instead of the keys. The two bodies
      /// are separate copies. A change to one filter rule must be made in both, or the key list and
      /// the record list will disagree.
      /// </summary>
      public static List<ParameterInfo> GetParameterInfo( Projector projector, ParameterFlags flags ) {
         List<ParameterInfo> parameters = new List<ParameterInfo>();

         foreach( KeyValuePair<ProjectorCommand, ParameterInfo> pair in Parameters ) {
            // The output loses the dictionary key. For Input2D and Input3D the only command given
            // to their records was ProjectorCommand.Input, and for Lamp2Mode and Lamp4Mode it was
            // LampMode.
            ProjectorCommand command = pair.Key;

            // The requested bits must all be present, exactly as in the key-returning overloads.
            if( ( pair.Value.Flags & flags ) == flags ) {
               // 3D exclusion runs before the category test, so a 3D-only key is dropped whatever
               // its category.
               if ( !projector.Is3DProjector && Is3DParameter( command ) )
                  continue;

               // The same lamp-count selection as in GetParameters. A LampCount other than 1, 2 or
               // 4 adds no Lamps record at all.
               if ( pair.Value.Category == CommandCategory.Lamps ) {
                  if ( projector.LampCount == 1 && IsSingleLampParameter( command ) )
                     parameters.Add( pair.Value );
                  else if ( projector.LampCount == 2 && IsDualLampParameter( command ) )
                     parameters.Add( pair.Value );
                  else if ( projector.LampCount == 4 && IsQuadLampParameter( command ) )
                     parameters.Add( pair.Value );
               }
               else
                  parameters.Add( pair.Value );
            }
         }

         return parameters;
      }

      /// <summary>
      /// Filters by category alone, like GetParameters(CommandCategory), but returns records.
      /// Example: CommandCategory.EdgeBlendBLUR yields the eight BLUR records. X1, X3, Y1 and Y3
      /// have bounds 0 and 100; X2, X4, Y2 and Y4 have -100 and 0.
      /// </summary>
      public static ParameterInfo[] GetParameterInfo( CommandCategory category ) {
         List<ParameterInfo> parameters = new List<ParameterInfo>();

         foreach( KeyValuePair<ProjectorCommand, ParameterInfo> pair in Parameters ) {
            // No flag or projector filtering is applied. For EdgeBlend the write-only
            // EdgeBlendReset appears beside readable entries such as SCurvePower, ArrayWidth and
            // Segmentation.
            if( pair.Value.Category == category )
               parameters.Add( pair.Value );
         }

         // Unlike the list-returning overloads, this returns an array. With no match the array is
         // empty, not null.
         return parameters.ToArray();
      }

      /// <summary>
      /// Gets the list of parameter values that are valid for the designated command.
      /// </summary>
      /// <param name="command">the command to be queried</param>
      /// <returns>array of parameter values or null if no parameters exist for the command</returns>
      public static string[] GetCommandValues( ProjectorCommand command ) {
         // Returns the same names, in the same order, as GetParameterValues for the same nine
         // commands. The lists are written out twice, so editing one without the other makes the
         // two methods give different answers.
         switch( command ) {
            // As in GetParameterValues, a new array is built per call. Its 14 entries match the
            // TestPattern bounds 0 and 13.
            case ProjectorCommand.TestPattern:
               return new string[] {
               "greyvbars",
               "greyhbars",
               "aspecttest",
               "alignmentgrid",
               "warpadjust",
               "smpte",
               "checker",
               "whitefield",
               "blackfield",
               "custom1",
               "custom2",
               "custom3",
               "custom4",
               "convergence"
               };
            // Format3D, Dominance3D and SynchPolarity3D get their names here whatever the
            // projector. Hiding 3D commands is left to the projector-aware queries.
            case ProjectorCommand.Format3D:
               return new string[] {
               "auto",
               "seq",
               "fpack",
               "tab",
               "sbs"
               };
            // The last name, off, brings the count to 22, the width of the 0..21 FormatterPattern
            // bounds in the table.
            case ProjectorCommand.FormatterPattern:
               return new string[] {
               "white",
               "black",
               "green",
               "red",
               "blue",
               "magenta",
               "cyan",
               "yellow",
               "checker",
               "align",
               "h-ramp",
               "v-ramp",
               "max_lumens",
               "native_white",
               "native_black",
               "native_green",
               "native_red",
               "native_blue",
               "native_magenta",
               "native_cyan",
               "native_yellow",
               "off"
               };
            // The left and right pair must stay identical to the Dominance3D case in
            // GetParameterValues.
            case ProjectorCommand.Dominance3D:
               return new string[] {
               "left",
               "right"
               };
            case ProjectorCommand.SynchPolarity3D:
               return new string[] {
               "pos",
               "neg"
               };
            case ProjectorCommand.SizePosScope:
               return new string[] {
               "global",
               "modal"
               };  
            // As in GetParameterValues, CompensationMode gets names here although the
            // projector-aware queries never return it.
            case ProjectorCommand.CompensationMode:
               return new string[] {
               "auto",
               "manual"
               };
            case ProjectorCommand.VerticalMode:
               return new string[] {
               "vertical",
               "normal"
               };
            case ProjectorCommand.WarpInput:
               return new string[] {
               "main",
               "sub"
               };
            // Unlisted commands yield null. These include every Int32, Boolean and String entry
            // and enumerated ones such as Gamma, Gamut, Input2D and PipMode.
            default:
               return null;
         }
      }

      /// <summary>
      /// Determines if a command is a 3D command that cannot be executed on a 2D projector.
      /// </summary>
      /// <param name="parameter">the command to be queried</param>
      /// <returns>true if a 3D command</returns>
      public static bool Is3DParameter( ProjectorCommand parameter ) {
         // Membership is fixed here rather than read from the table's Settings3D category. It
         // covers all seven Settings3D keys, plus Input3D from Input and BoardID3D and
         // FirmwareVersion3D from Information.
         switch( parameter ) {
            // Only the Input3D key is listed, not Input or Input2D, so a 2D projector still has an
            // input-source entry.
            case ProjectorCommand.Input3D:
            case ProjectorCommand.Enable3D:
            case ProjectorCommand.FrameMultiplier3D:
            case ProjectorCommand.Format3D:
            case ProjectorCommand.DarkTime3D:
            case ProjectorCommand.SynchOffset3D:
            case ProjectorCommand.SynchPolarity3D:
            case ProjectorCommand.Dominance3D:
            // The two Information keys are included so that a non-3D projector is offered no 3D
            // board ID or 3D firmware version.
            case ProjectorCommand.BoardID3D:
            case ProjectorCommand.FirmwareVersion3D:
               return true;
            // Every other key, including Invalid, counts as usable on a 2D projector.
            default:
               return false;
         }
      }

      /// <summary>
      /// Lists the lamp keys shown when LampCount is 1. LampPower is common to all three lists, and
      /// each larger count adds keys for its extra lamps. Only Lamps-category members affect the
      /// projector-aware queries, so listing Lamp1Serial, whose entry is in Information, changes
      /// nothing there.
      /// </summary>
      public static bool IsSingleLampParameter( ProjectorCommand parameter ) {
         switch( parameter ) {
            case ProjectorCommand.LampPower:
            // Only lamp 1 counters appear, and neither Lamp2Mode nor Lamp4Mode is listed. A
            // single-lamp projector therefore gets LampPower but no mode entry.
            case ProjectorCommand.Lamp1Hours:
            case ProjectorCommand.Lamp1Starts:
            case ProjectorCommand.Lamp1Serial:
            case ProjectorCommand.Lamp1Status:
               return true;
            default:
               return false;
         }
      }

      /// <summary>
      /// Adds the lamp 2 counters and Lamp2Mode to the single-lamp set. Lamp4Mode is absent, so a
      /// two-lamp projector sees only the mode entry with bounds 0 and 3.
      /// </summary>
      public static bool IsDualLampParameter( ProjectorCommand parameter ) {
         switch( parameter ) {
            // Lamp2Mode's record was built with ProjectorCommand.LampMode. The key decides
            // membership here.
            case ProjectorCommand.Lamp2Mode:
            case ProjectorCommand.LampPower:
            case ProjectorCommand.Lamp1Hours:
            case ProjectorCommand.Lamp2Hours:
            case ProjectorCommand.Lamp1Starts:
            case ProjectorCommand.Lamp2Starts:
            case ProjectorCommand.Lamp2Serial:
            case ProjectorCommand.Lamp1Serial:
            case ProjectorCommand.Lamp1Status:
            case ProjectorCommand.Lamp2Status:
               return true;
            default:
               return false;
         }
      }

      /// <summary>
      /// Covers the hours, starts and serials of all four lamps, plus Lamp4Mode with bounds 0 and
      /// 17. That mode entry is never given to a two-lamp projector.
      /// </summary>
      public static bool IsQuadLampParameter( ProjectorCommand parameter ) {
         switch( parameter ) {
            // Like Lamp2Mode, Lamp4Mode's record names LampMode. Only one of the two mode keys is
            // ever selected for a given LampCount.
            case ProjectorCommand.Lamp4Mode:
            case ProjectorCommand.LampPower:
            case ProjectorCommand.Lamp1Hours:
            case ProjectorCommand.Lamp2Hours:
            case ProjectorCommand.Lamp3Hours:
            case ProjectorCommand.Lamp4Hours:
            case ProjectorCommand.Lamp1Starts:
            case ProjectorCommand.Lamp2Starts:
            case ProjectorCommand.Lamp3Starts:
            case ProjectorCommand.Lamp4Starts:
            case ProjectorCommand.Lamp4Serial:
            case ProjectorCommand.Lamp3Serial:
            case ProjectorCommand.Lamp2Serial:
            case ProjectorCommand.Lamp1Serial:
            case ProjectorCommand.Lamp1Status:
            case ProjectorCommand.Lamp2Status:
            case ProjectorCommand.Lamp3Status:
            case ProjectorCommand.Lamp4Status:
               return true;
            default:
               return false;
         }
      }

      /// <summary>
      /// Decides read-only status from a hand-written list, not from each entry's ParameterFlags.
      /// Today it holds the 29 keys whose table entries are flagged Read alone. A new read-only
      /// entry must be added here too, or this method reports it as not read-only. EdgeBlendReset,
      /// flagged Write alone, is absent and returns false.
      /// </summary>
      public static bool IsReadOnlyParameter( ProjectorCommand parameter ) {
         switch( parameter ) {
            // Counters for all four lamps are listed whatever the lamp count. This method takes no
            // projector and applies no lamp filtering.
            case ProjectorCommand.Lamp1Hours:
            case ProjectorCommand.Lamp2Hours:
            case ProjectorCommand.Lamp3Hours:
            case ProjectorCommand.Lamp4Hours:
            case ProjectorCommand.Lamp1Starts:
            case ProjectorCommand.Lamp2Starts:
            case ProjectorCommand.Lamp3Starts:
            case ProjectorCommand.Lamp4Starts:
            // Version, board and identity strings from the Information category follow. All of
            // them are flagged Read alone in the table.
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
            // The two Diagnostics temperature readings are listed here as well.
            case ProjectorCommand.InLetTemp:
            case ProjectorCommand.DMDTemp:
            // Lamp status keys count as read-only here.
            case ProjectorCommand.Lamp1Status:
            case ProjectorCommand.Lamp2Status:
            case ProjectorCommand.Lamp3Status:
            case ProjectorCommand.Lamp4Status:
            // DiscoveryStatus is the String entry in the None category and is flagged Read alone.
            case ProjectorCommand.DiscoveryStatus:
               return true;
            // Everything else returns false, including the write-only EdgeBlendReset and keys with
            // no table entry.
            default:
               return false;
         }
      } // endmethod
   } // endclass
} // endnamespace
