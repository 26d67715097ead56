/*
 * Keeps one lazily built table that maps every ProjectorParameter to a ParameterInfo with its
 * category, device command, value type, label, optional numeric range and flag bits, and answers
 * queries against that table. The Parameters property builds the table on first read and caches it
 * in a static field. Every query method reads the table through that property, so no query
 * depends on an earlier read. The projector-aware queries apply three gates in turn: a flag-mask
 * test, then a 3D gate and a lamp-count gate built from the switch helpers at the end. Two
 * parallel switches return the accepted text tokens, one keyed by parameter and one by command.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DRATEREX.Projector.Warp;

namespace DRATEREX.Projector.Insight4KLEDIR
{
   /// <summary>
   /// Has only static members, so every caller shares the single cached table and the class holds
   /// no per-instance state.
   /// </summary>
   public sealed class ProjectorParameters
    {
        /// <summary>
        /// Null until the Parameters getter first runs. The query methods read the table through
        /// the property, so it is built before their first use. The only assignment is guarded by
        /// a null check, so once set it is never replaced, and every caller gets the same
        /// dictionary instance.
        /// </summary>
        private static Dictionary<ProjectorParameter, ParameterInfo> _parameters;

        /// <summary>
        /// Builds a new dictionary from a collection initializer each time it is called; only the
        /// Parameters getter calls it, and only while the cache is null. The initializer calls
        /// Dictionary.Add, so a key listed twice throws ArgumentException while the table is built;
        /// each key may appear once. Several keys may share one command: Input, Input2D and Input3D
        /// all use ProjectorCommand.Input, and Lamp2Mode and Lamp4Mode both use
        /// ProjectorCommand.Lamp2Mode. The 3D and lamp-count gates then decide which of these a
        /// given unit is offered.
        /// </summary>
        private static Dictionary<ProjectorParameter, ParameterInfo> CreateParameterTable()
        {
            // Entries use four ParameterInfo constructor shapes. NetworkProtocol takes the command
            // alone, given the command enum's zero value through default. Strings, bools, arrays
            // and counters such as Lamp1Hours have no range. Others take a min and max, such as
            // Brightness -50..50, Gamma 10..30 or DarkTime3D 0..8000. Some take a min, a max and
            // one further integer, such as LampPower 60, 100, 100 or PipVPosition 0, 100, 50.
            // Enum-typed ranges start at 0, except FrameMultiplier3D at 1..3.
            return new Dictionary<ProjectorParameter, ParameterInfo>
                       {
                           {ProjectorParameter.NetworkProtocol, new ParameterInfo(default(ProjectorCommand))},
                           {
                               ProjectorParameter.ProjectorModel,
                               new ParameterInfo(ProjectorParameterCategory.Picture, ProjectorCommand.ProjectorModel,
                                                 typeof (string), "Discovery",
                                                 ParameterFlags.ReadOnly)
                               },
                           {
                               ProjectorParameter.ColorTemp,
                               new ParameterInfo(ProjectorParameterCategory.Picture, ProjectorCommand.ColorTemp,
                                                 typeof (ColorTemp), "Colour temperature", 0, 3,
                                                 ParameterFlags.ReadOnly | ParameterFlags.WriteOnly)
                               },
                           {
                               ProjectorParameter.VideoSoftwareVersion,
                               new ParameterInfo(ProjectorParameterCategory.Information,
                                                 ProjectorCommand.VideoSoftwareVersion,
                                                 typeof (string), "Video Software Version",
                                                 ParameterFlags.ReadOnly)
                               },
                           {
                               ProjectorParameter.Input,
                               new ParameterInfo(ProjectorParameterCategory.Source, ProjectorCommand.Input,
                                                 typeof (Input), "Input source", 0, 7,
                                                 ParameterFlags.ReadOnly | ParameterFlags.WriteOnly | ParameterFlags.Control)
                               },
                           {
                               ProjectorParameter.Input2D,
                               new ParameterInfo(ProjectorParameterCategory.Source, ProjectorCommand.Input,
                                                 typeof (Input2D), "Input source", 0, 6,
                                                 ParameterFlags.ReadOnly | ParameterFlags.WriteOnly | ParameterFlags.Control)
                               },
                           {
                               ProjectorParameter.Input3D,
                               new ParameterInfo(ProjectorParameterCategory.Source, ProjectorCommand.Input,
                                                 typeof (Input3D), "Input source", 0, 6,
                                                 ParameterFlags.ReadOnly | ParameterFlags.WriteOnly | ParameterFlags.Control)
                               },
                           {
                               ProjectorParameter.TestPattern,
                               new ParameterInfo(ProjectorParameterCategory.Source, ProjectorCommand.TestPattern,
                                                 typeof (TestPattern), "Test pattern", 0, 13,
                                                 ParameterFlags.ReadOnly | ParameterFlags.WriteOnly | ParameterFlags.Control)
                               },
                           {
                               ProjectorParameter.FormatterPattern,
                               new ParameterInfo(ProjectorParameterCategory.Source, ProjectorCommand.FormatterPattern,
                                                 typeof (FormatterPattern), "Formatter pattern", 0, 21,
                                                 ParameterFlags.ReadOnly | ParameterFlags.WriteOnly | ParameterFlags.Control)
                               },
                           {
                               ProjectorParameter.ComponentColorSpace,
                               new ParameterInfo(ProjectorParameterCategory.Input, ProjectorCommand.ComponentColorSpace,
                                                 typeof (ComponentColorSpace), "Comp Colour Space", 0, 1,
                                                 ParameterFlags.ReadOnly | ParameterFlags.WriteOnly | ParameterFlags.Control)
                               },
                           {
                               ProjectorParameter.ComponentInterface,
                               new ParameterInfo(ProjectorParameterCategory.Input, ProjectorCommand.ComponentSyncType,
                                                 typeof (ComponentSyncType), "Component Mode", 0, 2,
                                                 ParameterFlags.ReadOnly | ParameterFlags.WriteOnly | ParameterFlags.Control)
                               },
                           {
                               ProjectorParameter.DviBoostEq,
                               new ParameterInfo(ProjectorParameterCategory.Input, ProjectorCommand.DviBoostEq,
                                                 typeof (bool), "DVI Boost EQ",
                                                 ParameterFlags.ReadOnly | ParameterFlags.WriteOnly | ParameterFlags.Control)
                               },
                           {
                               ProjectorParameter.DviPort,
                               new ParameterInfo(ProjectorParameterCategory.Input, ProjectorCommand.DviPort,
                                                 typeof (DviPort), "DVI port", 0, 1,
                                                 ParameterFlags.ReadOnly | ParameterFlags.WriteOnly | ParameterFlags.Control)
                               },
                           {
                               ProjectorParameter.DigitalColorSpace,
                               new ParameterInfo(ProjectorParameterCategory.Input, ProjectorCommand.DigitalColorSpace,
                                                 typeof (DigitalColorSpace), "HDMI/DVI Colour space", 0, 2,
                                                 ParameterFlags.ReadOnly | ParameterFlags.WriteOnly | ParameterFlags.Control)
                               },
                           {
                               ProjectorParameter.DigitalRange,
                               new ParameterInfo(ProjectorParameterCategory.Input, ProjectorCommand.DigitalRange,
                                                 typeof (DigitalRange), "HDMI/DVI Range", 0, 2,
                                                 ParameterFlags.ReadOnly | ParameterFlags.WriteOnly | ParameterFlags.Control)
                               },
                           {
                               ProjectorParameter.Stream3GSDI,
                               new ParameterInfo(ProjectorParameterCategory.Input, ProjectorCommand.Stream3GSDI,
                                                 typeof (Stream3GSDI), "3G SDI Stream", 0, 1,
                                                 ParameterFlags.ReadOnly | ParameterFlags.WriteOnly | ParameterFlags.Control)
                               },
                           {
                               ProjectorParameter.Brightness,
                               new ParameterInfo(ProjectorParameterCategory.Image, ProjectorCommand.Brightness,
                                                 typeof (int), "Brightness", -50, 50,
                                                 ParameterFlags.ReadOnly | ParameterFlags.WriteOnly)
                               },
                           {
                               ProjectorParameter.Contrast,
                               new ParameterInfo(ProjectorParameterCategory.Image, ProjectorCommand.Contrast,
                                                 typeof (int), "Contrast", -50, 50,
                                                 ParameterFlags.ReadOnly | ParameterFlags.WriteOnly)
                               },
                           {
                               ProjectorParameter.Gamma,
                               new ParameterInfo(ProjectorParameterCategory.Image, ProjectorCommand.Gamma,
                                                 typeof (int), "Gamma", 10, 30,
                                                 ParameterFlags.ReadOnly | ParameterFlags.WriteOnly | ParameterFlags.Control)
                               },
                           {
                               ProjectorParameter.Saturation,
                               new ParameterInfo(ProjectorParameterCategory.Image, ProjectorCommand.Saturation,
                                                 typeof (int), "Saturation", -50, 50,
                                                 ParameterFlags.ReadOnly | ParameterFlags.WriteOnly)
                               },
                           {
                               ProjectorParameter.Hue,
                               new ParameterInfo(ProjectorParameterCategory.Image, ProjectorCommand.Hue,
                                                 typeof (int), "Hue", -50, 50,
                                                 ParameterFlags.ReadOnly | ParameterFlags.WriteOnly)
                               },
                           {
                               ProjectorParameter.BlackLevelOffset,
                               new ParameterInfo(ProjectorParameterCategory.Image, ProjectorCommand.BlackLevelOffset,
                                                 typeof (BlackLevelOffset), "Black level offset", 0, 1,
                                                 ParameterFlags.ReadOnly | ParameterFlags.WriteOnly)
                               },
                           {
                               ProjectorParameter.MatrixXY,
                               new ParameterInfo(ProjectorParameterCategory.Colorspace_Matrix, ProjectorCommand.MatrixXY,
                                                 typeof (float[]), "Colorspace Matrix",
                                                 ParameterFlags.ReadOnly | ParameterFlags.WriteOnly | ParameterFlags.Control)
                               },
                           {
                               ProjectorParameter.RedDMD,
                               new ParameterInfo(ProjectorParameterCategory.Colorspace_Matrix, ProjectorCommand.RedDMD,
                                                 typeof (bool), "Red DMD status",
                                                 ParameterFlags.ReadOnly | ParameterFlags.WriteOnly | ParameterFlags.Control)
                               },
                           {
                               ProjectorParameter.RedGain,
                               new ParameterInfo(ProjectorParameterCategory.Colorspace_Matrix, ProjectorCommand.RedGain,
                                                 typeof (int), "Red gain", -50, 50,
                                                 ParameterFlags.ReadOnly | ParameterFlags.WriteOnly)
                               },
                           {
                               ProjectorParameter.RedLift,
                               new ParameterInfo(ProjectorParameterCategory.Colorspace_Matrix, ProjectorCommand.RedLift,
                                                 typeof (int), "Red lift", -50, 50,
                                                 ParameterFlags.ReadOnly | ParameterFlags.WriteOnly)
                               },
                           {
                               ProjectorParameter.BlueDMD,
                               new ParameterInfo(ProjectorParameterCategory.Colorspace_Matrix, ProjectorCommand.BlueDMD,
                                                 typeof (bool), "Blue DMD status",
                                                 ParameterFlags.ReadOnly | ParameterFlags.WriteOnly | ParameterFlags.Control)
                               },
                           {
                               ProjectorParameter.BlueGain,
                               new ParameterInfo(ProjectorParameterCategory.Colorspace_Matrix, ProjectorCommand.BlueGain,
                                                 typeof (int), "Blue gain", -50, 50,
                                                 ParameterFlags.ReadOnly | ParameterFlags.WriteOnly)
                               },
                           {
                               ProjectorParameter.BlueLift,
                               new ParameterInfo(ProjectorParameterCategory.Colorspace_Matrix, ProjectorCommand.BlueLift,
                                                 typeof (int), "Blue lift", -50, 50,
                                                 ParameterFlags.ReadOnly | ParameterFlags.WriteOnly)
                               },
                           {
                               ProjectorParameter.GreenDMD,
                               new ParameterInfo(ProjectorParameterCategory.Colorspace_Matrix, ProjectorCommand.GreenDMD,
                                                 typeof (bool), "Green DMD status",
                                                 ParameterFlags.ReadOnly | ParameterFlags.WriteOnly | ParameterFlags.Control)
                               },
                           {
                               ProjectorParameter.GreenGain,
                               new ParameterInfo(ProjectorParameterCategory.Colorspace_Matrix, ProjectorCommand.GreenGain,
                                                 typeof (int), "Green gain", -50, 50,
                                                 ParameterFlags.ReadOnly | ParameterFlags.WriteOnly)
                               },
                           {
                               ProjectorParameter.GreenLift,
                               new ParameterInfo(ProjectorParameterCategory.Colorspace_Matrix, ProjectorCommand.GreenLift,
                                                 typeof (int), "Green lift", -50, 50,
                                                 ParameterFlags.ReadOnly | ParameterFlags.WriteOnly)
                               },
                           {
                               ProjectorParameter.Gamut,
                               new ParameterInfo(ProjectorParameterCategory.Colorspace_Matrix, ProjectorCommand.Gamut,
                                                 typeof (Gamut), "Gamut", 0, 8,
                                                 ParameterFlags.ReadOnly | ParameterFlags.WriteOnly | ParameterFlags.Control)
                               },
                           {
                               ProjectorParameter.VPosition,
                               new ParameterInfo(ProjectorParameterCategory.BlankingOnOff, ProjectorCommand.VPosition,
                                                 typeof (int), "V-Position", -50, 50,
                                                 ParameterFlags.ReadOnly | ParameterFlags.WriteOnly | ParameterFlags.Self)
                               },
                           {
                               ProjectorParameter.HPosition,
                               new ParameterInfo(ProjectorParameterCategory.BlankingOnOff, ProjectorCommand.HPosition,
                                                 typeof (int), "H-Position", -50, 50,
                                                 ParameterFlags.ReadOnly | ParameterFlags.WriteOnly | ParameterFlags.Self)
                               },
                           {
                               ProjectorParameter.AspectRatio,
                               new ParameterInfo(ProjectorParameterCategory.Sizing, ProjectorCommand.AspectRatio,
                                                 typeof (AspectRatio), "Aspect ratio", 0, 4,
                                                 ParameterFlags.ReadOnly | ParameterFlags.WriteOnly)
                               },
                           {
                               ProjectorParameter.Overscan,
                               new ParameterInfo(ProjectorParameterCategory.Sizing, ProjectorCommand.Overscan,
                                                 typeof (Overscan), "Overscan percentage", 0, 3,
                                                 ParameterFlags.ReadOnly | ParameterFlags.WriteOnly)
                               },
                           {
                               ProjectorParameter.PinBarrel,
                               new ParameterInfo(ProjectorParameterCategory.Sizing, ProjectorCommand.PinBarrel,
                                                 typeof (int), "Pin barrel", -20, 20,
                                                 ParameterFlags.ReadOnly | ParameterFlags.WriteOnly | ParameterFlags.Control)
                               },
                           {
                               ProjectorParameter.ScalerEnable,
                               new ParameterInfo(ProjectorParameterCategory.Sizing, ProjectorCommand.ScalerEnable,
                                                 typeof (bool), "Enable Scaler",
                                                 ParameterFlags.ReadOnly | ParameterFlags.WriteOnly | ParameterFlags.Control)
                               },
                           {
                               ProjectorParameter.ScalerCoords,
                               new ParameterInfo(ProjectorParameterCategory.Sizing, ProjectorCommand.ScalerCoords,
                                                 typeof (string), "Scaler Coords",
                                                 ParameterFlags.ReadOnly | ParameterFlags.WriteOnly | ParameterFlags.Control)
                               },
                           {
                               ProjectorParameter.DetailEnhancement,
                               new ParameterInfo(ProjectorParameterCategory.Processing, ProjectorCommand.DetailEnhancement,
                                                 typeof (int), "Detail Enhancement", 0, 100,
                                                 ParameterFlags.ReadOnly | ParameterFlags.WriteOnly)
                               },
                           {
                               ProjectorParameter.Sharpness,
                               new ParameterInfo(ProjectorParameterCategory.Processing, ProjectorCommand.Sharpness,
                                                 typeof (int), "Sharpness", -50, 50,
                                                 ParameterFlags.ReadOnly | ParameterFlags.WriteOnly)
                               },
                           {
                               ProjectorParameter.LumaSharpness,
                               new ParameterInfo(ProjectorParameterCategory.Processing, ProjectorCommand.LumaSharpness,
                                                 typeof (LumaSharpness), "Luma Filter level", 0, 2,
                                                 ParameterFlags.ReadOnly | ParameterFlags.WriteOnly)
                               },
                           {
                               ProjectorParameter.ChromaSharpness,
                               new ParameterInfo(ProjectorParameterCategory.Processing, ProjectorCommand.ChromaSharpness,
                                                 typeof (ChromaSharpness), "Chroma Filter Level", 0, 2,
                                                 ParameterFlags.ReadOnly | ParameterFlags.WriteOnly)
                               },
                           {
                               ProjectorParameter.MosquitoNR,
                               new ParameterInfo(ProjectorParameterCategory.Processing, ProjectorCommand.MosquitoNR,
                                                 typeof (MosquitoNR), "MPEG Filter Level", 0, 3,
                                                 ParameterFlags.ReadOnly | ParameterFlags.WriteOnly)
                               },
                           {
                               ProjectorParameter.CrossColorSuppression,
                               new ParameterInfo(ProjectorParameterCategory.Processing,
                                                 ProjectorCommand.CrossColorSuppression,
                                                 typeof (bool), "Cross Colour Suppression", 0, 1,
                                                 ParameterFlags.ReadOnly | ParameterFlags.WriteOnly)
                               },
                           {
                               ProjectorParameter.RecursiveNR,
                               new ParameterInfo(ProjectorParameterCategory.Processing, ProjectorCommand.RecursiveNR,
                                                 typeof (RecursiveNR), "TRNR Filter Level", 0, 3,
                                                 ParameterFlags.ReadOnly | ParameterFlags.WriteOnly)
                               },
                           {
                               ProjectorParameter.Enable3D,
                               new ParameterInfo(ProjectorParameterCategory.Timing3D, ProjectorCommand.Enable3D,
                                                 typeof (bool), "Enables 3D",
                                                 ParameterFlags.ReadOnly | ParameterFlags.WriteOnly)
                               },
                           {
                               ProjectorParameter.FrameMultiplier3D,
                               new ParameterInfo(ProjectorParameterCategory.Timing3D, ProjectorCommand.FrameMultiplier3D,
                                                 typeof (FrameMultiplier3D), "3D Frame rate multiplier", 1, 3,
                                                 ParameterFlags.ReadOnly | ParameterFlags.WriteOnly)
                               },
                           {
                               ProjectorParameter.DarkTime3D,
                               new ParameterInfo(ProjectorParameterCategory.Timing3D, ProjectorCommand.DarkTime3D,
                                                 typeof (int), "3D Dark time", 0, 8000,
                                                 ParameterFlags.ReadOnly | ParameterFlags.WriteOnly | ParameterFlags.Control)
                               },
                           {
                               ProjectorParameter.Dominance3D,
                               new ParameterInfo(ProjectorParameterCategory.Timing3D, ProjectorCommand.Dominance3d,
                                                 typeof (Dominance3D), "3D Dominance", 0, 1,
                                                 ParameterFlags.ReadOnly | ParameterFlags.WriteOnly)
                               },
                           {
                               ProjectorParameter.SyncOffset3D,
                               new ParameterInfo(ProjectorParameterCategory.Timing3D, ProjectorCommand.SyncOffset3D,
                                                 typeof (int), "3D sync offset", -5000, 5000,
                                                 ParameterFlags.ReadOnly | ParameterFlags.WriteOnly | ParameterFlags.Control)
                               },
                           {
                               ProjectorParameter.SyncPolarity3D,
                               new ParameterInfo(ProjectorParameterCategory.Timing3D, ProjectorCommand.SyncPolarity3D,
                                                 typeof (SynchPolarity3D), "3D sync polarity", 0, 1,
                                                 ParameterFlags.ReadOnly | ParameterFlags.WriteOnly | ParameterFlags.Control)
                               },
                           {
                               ProjectorParameter.SequenceSet3D,
                               new ParameterInfo(ProjectorParameterCategory.Timing3D, ProjectorCommand.SequenceSet3D,
                                                 typeof (int), "Sequence Set", 0, 255,
                                                 ParameterFlags.ReadOnly | ParameterFlags.WriteOnly | ParameterFlags.Control)
                               },
                           {
                               ProjectorParameter.PipInput,
                               new ParameterInfo(ProjectorParameterCategory.Main_PIP, ProjectorCommand.PipInput,
                                                 typeof (PipInput), "PIP Input", 0, 7,
                                                 ParameterFlags.ReadOnly | ParameterFlags.WriteOnly | ParameterFlags.Control)
                               },
                           {
                               ProjectorParameter.PipMode,
                               new ParameterInfo(ProjectorParameterCategory.Main_PIP, ProjectorCommand.PipMode,
                                                 typeof (PipMode), "PIP Mode", 0, 3,
                                                 ParameterFlags.ReadOnly | ParameterFlags.WriteOnly | ParameterFlags.Control)
                               },
                           {
                               ProjectorParameter.PipPosition,
                               new ParameterInfo(ProjectorParameterCategory.Main_PIP, ProjectorCommand.PipPosition,
                                                 typeof (PipPosition), "PIP Position", 0, 4,
                                                 ParameterFlags.ReadOnly | ParameterFlags.WriteOnly | ParameterFlags.Control)
                               },
                           {
                               ProjectorParameter.PipSize,
                               new ParameterInfo(ProjectorParameterCategory.Main_PIP, ProjectorCommand.PipSize,
                                                 typeof (PipSize), "PIP Size", 0, 2,
                                                 ParameterFlags.ReadOnly | ParameterFlags.WriteOnly | ParameterFlags.Control)
                               },
                           {
                               ProjectorParameter.PipVPosition,
                               new ParameterInfo(ProjectorParameterCategory.Main_PIP, ProjectorCommand.PipVPosition,
                                                 typeof (int), "PIP V-position", 0, 100, 50,
                                                 ParameterFlags.ReadOnly | ParameterFlags.WriteOnly | ParameterFlags.Control)
                               },
                           {
                               ProjectorParameter.PipHPosition,
                               new ParameterInfo(ProjectorParameterCategory.Main_PIP, ProjectorCommand.PipHPosition,
                                                 typeof (int), "PIP H-position", 0, 100, 50,
                                                 ParameterFlags.ReadOnly | ParameterFlags.WriteOnly | ParameterFlags.Control)
                               },
                           {
                               ProjectorParameter.VgaSamples,
                               new ParameterInfo(ProjectorParameterCategory.Advanced, ProjectorCommand.VgaSamples,
                                                 typeof (int), "VGA Samples", 0, 1444,
                                                 ParameterFlags.ReadOnly | ParameterFlags.WriteOnly)
                               },
                           {
                               ProjectorParameter.VgaPhase,
                               new ParameterInfo(ProjectorParameterCategory.Advanced, ProjectorCommand.VgaPhase,
                                                 typeof (int), "VGA Phase", -15, 15,
                                                 ParameterFlags.ReadOnly | ParameterFlags.WriteOnly)
                               },
                           {
                               ProjectorParameter.Lamp2Mode,
                               new ParameterInfo(ProjectorParameterCategory.Lamp, ProjectorCommand.Lamp2Mode,
                                                 typeof (Lamp2Mode), "Lamp mode", 0, 3,
                                                 ParameterFlags.ReadOnly | ParameterFlags.WriteOnly | ParameterFlags.Control)
                               },
                           {
                               ProjectorParameter.Lamp4Mode,
                               new ParameterInfo(ProjectorParameterCategory.Lamp, ProjectorCommand.Lamp2Mode,
                                                 typeof (Lamp4Mode), "Lamp mode", 0, 17,
                                                 ParameterFlags.ReadOnly | ParameterFlags.WriteOnly | ParameterFlags.Control)
                               },
                           {
                               ProjectorParameter.LampPower,
                               new ParameterInfo(ProjectorParameterCategory.Lamp, ProjectorCommand.Lamp2Power,
                                                 typeof (int), "Lamp power", 60, 100, 100,
                                                 ParameterFlags.ReadOnly | ParameterFlags.WriteOnly | ParameterFlags.Control)
                               },
                           {
                               ProjectorParameter.LampComp,
                               new ParameterInfo(ProjectorParameterCategory.Lamp, ProjectorCommand.LampCompensation,
                                                 typeof (CompensationMode), "Compensation", 0, 1,
                                                 ParameterFlags.ReadOnly | ParameterFlags.WriteOnly)
                               },
                           {
                               ProjectorParameter.LampCompensation,
                               new ParameterInfo(ProjectorParameterCategory.Lamp, ProjectorCommand.LampCompValue,
                                                 typeof (int), "Compensation", 0, 200, 100,
                                                 ParameterFlags.ReadOnly | ParameterFlags.WriteOnly)
                               },
                           {
                               ProjectorParameter.LampConditioning,
                               new ParameterInfo(ProjectorParameterCategory.Lamp, ProjectorCommand.LampConditioning,
                                                 typeof (bool), "Conditioning", 0, 1, 1,
                                                 ParameterFlags.ReadOnly | ParameterFlags.WriteOnly)
                               },
                           {
                               ProjectorParameter.Lamp1Status,
                               new ParameterInfo(ProjectorParameterCategory.Lamp, ProjectorCommand.Lamp1Status,
                                                 typeof (LampStage), "Lamp 1 Status", 0, 19,
                                                 ParameterFlags.ReadOnly)
                               },
                           {
                               ProjectorParameter.Lamp2Status,
                               new ParameterInfo(ProjectorParameterCategory.Lamp, ProjectorCommand.Lamp2Status,
                                                 typeof (LampStage), "Lamp 2 Status", 0, 19,
                                                 ParameterFlags.ReadOnly)
                               },
                           {
                               ProjectorParameter.Lamp3Status,
                               new ParameterInfo(ProjectorParameterCategory.Lamp, ProjectorCommand.Lamp3Status,
                                                 typeof (LampStage), "Lamp 3 Status", 0, 19,
                                                 ParameterFlags.ReadOnly)
                               },
                           {
                               ProjectorParameter.Lamp4Status,
                               new ParameterInfo(ProjectorParameterCategory.Lamp, ProjectorCommand.Lamp4Status,
                                                 typeof (LampStage), "Lamp 4 Status", 0, 19,
                                                 ParameterFlags.ReadOnly)
                               },
                           {
                               ProjectorParameter.Lamp1Hours,
                               new ParameterInfo(ProjectorParameterCategory.Lamp, ProjectorCommand.Lamp1Hours,
                                                 typeof (int), "Lamp1 hours", ParameterFlags.ReadOnly)
                               },
                           {
                               ProjectorParameter.Lamp1Strikes,
                               new ParameterInfo(ProjectorParameterCategory.Lamp, ProjectorCommand.Lamp1Strikes,
                                                 typeof (int), "Lamp1 strikes", ParameterFlags.ReadOnly)
                               },
                           {
                               ProjectorParameter.Lamp2Hours,
                               new ParameterInfo(ProjectorParameterCategory.Lamp, ProjectorCommand.Lamp2Hours,
                                                 typeof (int), "Lamp2 hours", ParameterFlags.ReadOnly)
                               },
                           {
                               ProjectorParameter.Lamp2Strikes,
                               new ParameterInfo(ProjectorParameterCategory.Lamp, ProjectorCommand.Lamp2Strikes,
                                                 typeof (int), "Lamp2 strikes", ParameterFlags.ReadOnly)
                               },
                           {
                               ProjectorParameter.Lamp3Hours,
                               new ParameterInfo(ProjectorParameterCategory.Lamp, ProjectorCommand.Lamp3Hours,
                                                 typeof (int), "Lamp3 hours", ParameterFlags.ReadOnly)
                               },
                           {
                               ProjectorParameter.Lamp3Strikes,
                               new ParameterInfo(ProjectorParameterCategory.Lamp, ProjectorCommand.Lamp3Strikes,
                                                 typeof (int), "Lamp3 strikes", ParameterFlags.ReadOnly)
                               },
                           {
                               ProjectorParameter.Lamp4Hours,
                               new ParameterInfo(ProjectorParameterCategory.Lamp, ProjectorCommand.Lamp4Hours,
                                                 typeof (int), "Lamp4 hours", ParameterFlags.ReadOnly)
                               },
                           {
                               ProjectorParameter.Lamp4Strikes,
                               new ParameterInfo(ProjectorParameterCategory.Lamp, ProjectorCommand.Lamp4Strikes,
                                                 typeof (int), "Lamp4 strikes", ParameterFlags.ReadOnly)
                               },
                           {
                               ProjectorParameter.GammaData,
                               new ParameterInfo(ProjectorParameterCategory.Colour_Gamma, ProjectorCommand.GammaData,
                                                 typeof (float[]), "TCGD1 Data",
                                                 ParameterFlags.ReadOnly | ParameterFlags.WriteOnly | ParameterFlags.Control)
                               },
                           {
                               ProjectorParameter.GammaData2,
                               new ParameterInfo(ProjectorParameterCategory.Colour_Gamma, ProjectorCommand.GammaData2,
                                                 typeof (float[]), "TCGD2 Data",
                                                 ParameterFlags.ReadOnly | ParameterFlags.WriteOnly | ParameterFlags.Control)
                               },
                           {
                               ProjectorParameter.MCGDData,
                               new ParameterInfo(ProjectorParameterCategory.Colour_Gamma, ProjectorCommand.MCGDData,
                                                 typeof (float[]), "MCGD data",
                                                 ParameterFlags.ReadOnly | ParameterFlags.WriteOnly | ParameterFlags.Control)
                               },
                           {
                               ProjectorParameter.TODData,
                               new ParameterInfo(ProjectorParameterCategory.Time_of_Day, ProjectorCommand.TODData,
                                                 typeof (int[]), "TOD Data",
                                                 ParameterFlags.ReadOnly | ParameterFlags.WriteOnly | ParameterFlags.Control)
                               },
                           {
                               ProjectorParameter.TODEvent0,
                               new ParameterInfo(ProjectorParameterCategory.Time_of_Day, ProjectorCommand.TODEvent0,
                                                 typeof (int[]), "TOD Data",
                                                 ParameterFlags.ReadOnly | ParameterFlags.Control)
                               },
                           {
                               ProjectorParameter.TODEvent1,
                               new ParameterInfo(ProjectorParameterCategory.Time_of_Day, ProjectorCommand.TODEvent1,
                                                 typeof (int[]), "TOD Data",
                                                 ParameterFlags.ReadOnly | ParameterFlags.Control)
                               },
                           {
                               ProjectorParameter.TODEvent2,
                               new ParameterInfo(ProjectorParameterCategory.Time_of_Day, ProjectorCommand.TODEvent2,
                                                 typeof (int[]), "TOD Data",
                                                 ParameterFlags.ReadOnly | ParameterFlags.Control)
                               },
                           {
                               ProjectorParameter.TODEvent3,
                               new ParameterInfo(ProjectorParameterCategory.Time_of_Day, ProjectorCommand.TODEvent3,
                                                 typeof (int[]), "TOD Data",
                                                 ParameterFlags.ReadOnly | ParameterFlags.Control)
                               },
                           {
                               ProjectorParameter.TODEvent4,
                               new ParameterInfo(ProjectorParameterCategory.Time_of_Day, ProjectorCommand.TODEvent4,
                                                 typeof (int[]), "TOD Data",
                                                 ParameterFlags.ReadOnly | ParameterFlags.Control)
                               },
                           {
                               ProjectorParameter.TODEvent5,
                               new ParameterInfo(ProjectorParameterCategory.Time_of_Day, ProjectorCommand.TODEvent5,
                                                 typeof (int[]), "TOD Data",
                                                 ParameterFlags.ReadOnly | ParameterFlags.Control)
                               },
                           {
                               ProjectorParameter.TODEvent6,
                               new ParameterInfo(ProjectorParameterCategory.Time_of_Day, ProjectorCommand.TODEvent6,
                                                 typeof (int[]), "TOD Data",
                                                 ParameterFlags.ReadOnly | ParameterFlags.Control)
                               },
                           {
                               ProjectorParameter.TODEvent7,
                               new ParameterInfo(ProjectorParameterCategory.Time_of_Day, ProjectorCommand.TODEvent7,
                                                 typeof (int[]), "TOD Data",
                                                 ParameterFlags.ReadOnly | ParameterFlags.Control)
                               },
                           {
                               ProjectorParameter.TODEvent8,
                               new ParameterInfo(ProjectorParameterCategory.Time_of_Day, ProjectorCommand.TODEvent8,
                                                 typeof (int[]), "TOD Data",
                                                 ParameterFlags.ReadOnly | ParameterFlags.Control)
                               },
                           {
                               ProjectorParameter.TODEvent9,
                               new ParameterInfo(ProjectorParameterCategory.Time_of_Day, ProjectorCommand.TODEvent9,
                                                 typeof (int[]), "TOD Data",
                                                 ParameterFlags.ReadOnly | ParameterFlags.Control)
                               },
                           {
                               ProjectorParameter.GeometryEngine,
                               new ParameterInfo(ProjectorParameterCategory.Warp_2D, ProjectorCommand.GeometryEngine,
                                                 typeof (GeometryEngine), "Warp selection", 0, 4,
                                                 ParameterFlags.ReadOnly | ParameterFlags.WriteOnly | ParameterFlags.Control)
                               },
                           {
                               ProjectorParameter.Rotation,
                               new ParameterInfo(ProjectorParameterCategory.Warp_2D, ProjectorCommand.Rotation,
                                                 typeof (int), "Rotation angle", -180, 180,
                                                 ParameterFlags.ReadOnly | ParameterFlags.WriteOnly | ParameterFlags.Control)
                               },
                           {
                               ProjectorParameter.LayerMode,
                               new ParameterInfo(ProjectorParameterCategory.Warp_2D, ProjectorCommand.LayerMode,
                                                 typeof (WarpSlot), "Warp slot", 0, 8,
                                                 ParameterFlags.ReadOnly | ParameterFlags.WriteOnly | ParameterFlags.Control)
                               },
                           {
                               ProjectorParameter.VKeystone,
                               new ParameterInfo(ProjectorParameterCategory.Warp_2D, ProjectorCommand.VKeystone,
                                                 typeof (int), "V-Keystone", -50, 50,
                                                 ParameterFlags.ReadOnly | ParameterFlags.WriteOnly | ParameterFlags.Control)
                               },
                           {
                               ProjectorParameter.HKeystone,
                               new ParameterInfo(ProjectorParameterCategory.Warp_2D, ProjectorCommand.HKeystone,
                                                 typeof (int), "H-Keystone", -50, 50,
                                                 ParameterFlags.ReadOnly | ParameterFlags.WriteOnly | ParameterFlags.Control)
                               },
                           {
                               ProjectorParameter.LowerLeftX,
                               new ParameterInfo(ProjectorParameterCategory.Warp_2D, ProjectorCommand.LcornLeftX,
                                                 typeof (int), "Lower-Left X", -500, 500,
                                                 ParameterFlags.ReadOnly | ParameterFlags.WriteOnly | ParameterFlags.Control)
                               },
                           {
                               ProjectorParameter.LowerLeftY,
                               new ParameterInfo(ProjectorParameterCategory.Warp_2D, ProjectorCommand.LcornLeftY,
                                                 typeof (int), "Lower-Left Y", -500, 500,
                                                 ParameterFlags.ReadOnly | ParameterFlags.WriteOnly | ParameterFlags.Control)
                               },
                           {
                               ProjectorParameter.LowerRightX,
                               new ParameterInfo(ProjectorParameterCategory.Warp_2D, ProjectorCommand.LcornRightX,
                                                 typeof (int), "Lower-Right X", -500, 500,
                                                 ParameterFlags.ReadOnly | ParameterFlags.WriteOnly | ParameterFlags.Control)
                               },
                           {
                               ProjectorParameter.LowerRightY,
                               new ParameterInfo(ProjectorParameterCategory.Warp_2D, ProjectorCommand.LcornRightY,
                                                 typeof (int), "Lower-Right Y", -500, 500,
                                                 ParameterFlags.ReadOnly | ParameterFlags.WriteOnly | ParameterFlags.Control)
                               },
                           {
                               ProjectorParameter.UpperLeftX,
                               new ParameterInfo(ProjectorParameterCategory.Warp_2D, ProjectorCommand.UcornUpLeftX,
                                                 typeof (int), "Up-Left X", -500, 500,
                                                 ParameterFlags.ReadOnly | ParameterFlags.WriteOnly | ParameterFlags.Control)
                               },
                           {
                               ProjectorParameter.UpperLeftY,
                               new ParameterInfo(ProjectorParameterCategory.Warp_2D, ProjectorCommand.UcornUpLeftY,
                                                 typeof (int), "Up-Left Y", -500, 500,
                                                 ParameterFlags.ReadOnly | ParameterFlags.WriteOnly | ParameterFlags.Control)
                               },
                           {
                               ProjectorParameter.UpperRightX,
                               new ParameterInfo(ProjectorParameterCategory.Warp_2D, ProjectorCommand.UcornUpRightX,
                                                 typeof (int), "Up-Right X", -500, 500,
                                                 ParameterFlags.ReadOnly | ParameterFlags.WriteOnly | ParameterFlags.Control)
                               },
                           {
                               ProjectorParameter.UpperRightY,
                               new ParameterInfo(ProjectorParameterCategory.Warp_2D, ProjectorCommand.UcornUpRightY,
                                                 typeof (int), "Up-Right Y", -500, 500,
                                                 ParameterFlags.ReadOnly | ParameterFlags.WriteOnly | ParameterFlags.Control)
                               },
                           {
                               ProjectorParameter.WarpMapOverlay,
                               new ParameterInfo(ProjectorParameterCategory.WarpMap, ProjectorCommand.WarpMapOverlay,
                                                 typeof (bool), "Warp-Map Overlay",
                                                 ParameterFlags.ReadOnly | ParameterFlags.WriteOnly | ParameterFlags.Control)
                               },
                           {
                               ProjectorParameter.WarpMapInput,
                               new ParameterInfo(ProjectorParameterCategory.WarpMap, ProjectorCommand.WarpMapInput,
                                                 typeof (WarpInput), "Warp-Map Input", 0, 1, 0,
                                                 ParameterFlags.ReadOnly | ParameterFlags.WriteOnly | ParameterFlags.Control)
                               },
                           {
                               ProjectorParameter.WarpMapFreeze,
                               new ParameterInfo(ProjectorParameterCategory.WarpMap, ProjectorCommand.WarpMapFreeze,
                                                 typeof (bool), "Warp-Map Freeze",
                                                 ParameterFlags.ReadOnly | ParameterFlags.WriteOnly | ParameterFlags.Control)
                               },
                           {
                               ProjectorParameter.BlendingStage,
                               new ParameterInfo(ProjectorParameterCategory.Edge_Blend, ProjectorCommand.EdgeBlendBlending,
                                                 typeof (EdgeBlendBlending), "EdgeBlendBlending", 0, 2,
                                                 ParameterFlags.ReadOnly | ParameterFlags.WriteOnly | ParameterFlags.Control)
                               },
                           {
                               ProjectorParameter.EBResetLevel,
                               new ParameterInfo(ProjectorParameterCategory.Edge_Blend, ProjectorCommand.EBResetLevel,
                                                 typeof (int), "Resets Edge Blend parameters", 1, 7,
                                                 ParameterFlags.WriteOnly)
                               },
                           {
                               ProjectorParameter.SCurvePower,
                               new ParameterInfo(ProjectorParameterCategory.Edge_Blend, ProjectorCommand.OverlapPower,
                                                 typeof (int), "S-Curve Power", 10, 25, 10,
                                                 ParameterFlags.ReadOnly | ParameterFlags.WriteOnly | ParameterFlags.Control)
                               },
                           {
                               ProjectorParameter.Segmentation,
                               new ParameterInfo(ProjectorParameterCategory.Edge_Blend, ProjectorCommand.Segmentation,
                                                 typeof (bool), "Segmentation",
                                                 ParameterFlags.ReadOnly | ParameterFlags.WriteOnly | ParameterFlags.Control)
                               },
                           {
                               ProjectorParameter.ArrayHeight,
                               new ParameterInfo(ProjectorParameterCategory.Edge_Blend, ProjectorCommand.ArrayHeight,
                                                 typeof (int), "Array height", 1, 4, 1,
                                                 ParameterFlags.ReadOnly | ParameterFlags.WriteOnly | ParameterFlags.Control)
                               },
                           {
                               ProjectorParameter.ArrayWidth,
                               new ParameterInfo(ProjectorParameterCategory.Edge_Blend, ProjectorCommand.ArrayWidth,
                                                 typeof (int), "Array width", 1, 4, 1,
                                                 ParameterFlags.ReadOnly | ParameterFlags.WriteOnly | ParameterFlags.Control)
                               },
                           {
                               ProjectorParameter.ArrayX,
                               new ParameterInfo(ProjectorParameterCategory.Edge_Blend, ProjectorCommand.ArrayX,
                                                 typeof (int), "Array H-Position", 0, 3,
                                                 ParameterFlags.ReadOnly | ParameterFlags.WriteOnly | ParameterFlags.Control)
                               },
                           {
                               ProjectorParameter.ArrayY,
                               new ParameterInfo(ProjectorParameterCategory.Edge_Blend, ProjectorCommand.ArrayY,
                                                 typeof (int), "Array V-Position", 0, 3,
                                                 ParameterFlags.ReadOnly | ParameterFlags.WriteOnly | ParameterFlags.Control)
                               },
                           {
                               ProjectorParameter.EdgeBlendTopWidth,
                               new ParameterInfo(ProjectorParameterCategory.Black_Level, ProjectorCommand.EdgeBlendTopWidth,
                                                 typeof (int), "BLU Top", 0, 63,
                                                 ParameterFlags.ReadOnly | ParameterFlags.WriteOnly | ParameterFlags.Control)
                               },
                           {
                               ProjectorParameter.EdgeBlendTopRightWidth,
                               new ParameterInfo(ProjectorParameterCategory.Black_Level,
                                                 ProjectorCommand.EdgeBlendTopRightWidth,
                                                 typeof (int), "BLU Top-Left", 0, 63,
                                                 ParameterFlags.ReadOnly | ParameterFlags.WriteOnly | ParameterFlags.Control)
                               },
                           {
                               ProjectorParameter.EdgeBlendTopLeftWidth,
                               new ParameterInfo(ProjectorParameterCategory.Black_Level,
                                                 ProjectorCommand.EdgeBlendTopLeftWidth,
                                                 typeof (int), "BLU Top-Right", 0, 63,
                                                 ParameterFlags.ReadOnly | ParameterFlags.WriteOnly | ParameterFlags.Control)
                               },
                           {
                               ProjectorParameter.EdgeBlendBottomWidth,
                               new ParameterInfo(ProjectorParameterCategory.Black_Level,
                                                 ProjectorCommand.EdgeBlendBottomWidth,
                                                 typeof (int), "BLU Bottom", 0, 63,
                                                 ParameterFlags.ReadOnly | ParameterFlags.WriteOnly | ParameterFlags.Control)
                               },
                           {
                               ProjectorParameter.EdgeBlendBottomRightWidth,
                               new ParameterInfo(ProjectorParameterCategory.Black_Level,
                                                 ProjectorCommand.EdgeBlendBottomRightWidth,
                                                 typeof (int), "BLU Bottom-Left", 0, 63,
                                                 ParameterFlags.ReadOnly | ParameterFlags.WriteOnly | ParameterFlags.Control)
                               },
                           {
                               ProjectorParameter.EdgeBlendBottomLeftWidth,
                               new ParameterInfo(ProjectorParameterCategory.Black_Level,
                                                 ProjectorCommand.EdgeBlendBottomLeftWidth,
                                                 typeof (int), "BLU Bottom-Right", 0, 63,
                                                 ParameterFlags.ReadOnly | ParameterFlags.WriteOnly | ParameterFlags.Control)
                               },
                           {
                               ProjectorParameter.EdgeBlendLeftWidth,
                               new ParameterInfo(ProjectorParameterCategory.Black_Level,
                                                 ProjectorCommand.EdgeBlendLeftWidth,
                                                 typeof (int), "BLU Middle", 0, 63,
                                                 ParameterFlags.ReadOnly | ParameterFlags.WriteOnly | ParameterFlags.Control)
                               },
                           {
                               ProjectorParameter.EdgeBlendLeftTopWidth,
                               new ParameterInfo(ProjectorParameterCategory.Black_Level,
                                                 ProjectorCommand.EdgeBlendLeftTopWidth,
                                                 typeof (int), "BLU Middle-Left", 0, 63,
                                                 ParameterFlags.ReadOnly | ParameterFlags.WriteOnly | ParameterFlags.Control)
                               },
                           {
                               ProjectorParameter.EdgeBlendLeftBottomWidth,
                               new ParameterInfo(ProjectorParameterCategory.Black_Level,
                                                 ProjectorCommand.EdgeBlendLeftBottomWidth,
                                                 typeof (int), "BLU Middle-Right", 0, 63,
                                                 ParameterFlags.ReadOnly | ParameterFlags.WriteOnly | ParameterFlags.Control)
                               },
                           {
                               ProjectorParameter.BlurTopLeftX,
                               new ParameterInfo(ProjectorParameterCategory.Blur, ProjectorCommand.BlurTopLeftX,
                                                 typeof (int), "BLUR TopLeft-X", 0, 100,
                                                 ParameterFlags.ReadOnly | ParameterFlags.WriteOnly | ParameterFlags.Control)
                               },

                           {
                               ProjectorParameter.BlurTopRightX,
                               new ParameterInfo(ProjectorParameterCategory.Blur, ProjectorCommand.BlurTopRightX,
                                                 typeof (int), "BLUR TopRight-X", -100, 0,
                                                 ParameterFlags.ReadOnly | ParameterFlags.WriteOnly | ParameterFlags.Control)
                               },
                           {
                               ProjectorParameter.BlurBottomLeftX,
                               new ParameterInfo(ProjectorParameterCategory.Blur, ProjectorCommand.BlurBottomLeftX,
                                                 typeof (int), "BLUR BottomLeft-X", 0, 100,
                                                 ParameterFlags.ReadOnly | ParameterFlags.WriteOnly | ParameterFlags.Control)
                               },
                           {
                               ProjectorParameter.BlurBottomRightX,
                               new ParameterInfo(ProjectorParameterCategory.Blur, ProjectorCommand.BlurBottomRightX,
                                                 typeof (int), "BLUR BottomRight-X", -100, 0,
                                                 ParameterFlags.ReadOnly | ParameterFlags.WriteOnly | ParameterFlags.Control)
                               },
                           {
                               ProjectorParameter.BlurTopLeftY,
                               new ParameterInfo(ProjectorParameterCategory.Blur, ProjectorCommand.BlurTopLeftY,
                                                 typeof (int), "BLUR TopLeft-Y", 0, 100,
                                                 ParameterFlags.ReadOnly | ParameterFlags.WriteOnly | ParameterFlags.Control)
                               },
                           {
                               ProjectorParameter.BlurTopRightY,
                               new ParameterInfo(ProjectorParameterCategory.Blur, ProjectorCommand.BlurTopRightY,
                                                 typeof (int), "BLUR TopRight-Y", -100, 0,
                                                 ParameterFlags.ReadOnly | ParameterFlags.WriteOnly | ParameterFlags.Control)
                               },
                           {
                               ProjectorParameter.BlurBottomLeftY,
                               new ParameterInfo(ProjectorParameterCategory.Blur, ProjectorCommand.BlurBottomLeftY,
                                                 typeof (int), "BLUR BottomLeft-Y", 0, 100,
                                                 ParameterFlags.ReadOnly | ParameterFlags.WriteOnly | ParameterFlags.Control)
                               },
                           {
                               ProjectorParameter.BlurBottomRightY,
                               new ParameterInfo(ProjectorParameterCategory.Blur, ProjectorCommand.BlurBottomRightY,
                                                 typeof (int), "BLUR BottomRight-Y", -100, 0,
                                                 ParameterFlags.ReadOnly | ParameterFlags.WriteOnly | ParameterFlags.Control)
                               },
                           {
                               ProjectorParameter.BlankingTop,
                               new ParameterInfo(ProjectorParameterCategory.Blanking, ProjectorCommand.BlankingTop,
                                                 typeof (int), "Top blanking", 0, 720,
                                                 ParameterFlags.ReadOnly | ParameterFlags.WriteOnly | ParameterFlags.Control)
                               },
                           {
                               ProjectorParameter.BlankingBottom,
                               new ParameterInfo(ProjectorParameterCategory.Blanking, ProjectorCommand.BlankingBottom,
                                                 typeof (int), "Bottom blanking", 0, 720,
                                                 ParameterFlags.ReadOnly | ParameterFlags.WriteOnly | ParameterFlags.Control)
                               },
                           {
                               ProjectorParameter.BlankingLeft,
                               new ParameterInfo(ProjectorParameterCategory.Blanking, ProjectorCommand.BlankingLeft,
                                                 typeof (int), "Left blanking", 0, 1280,
                                                 ParameterFlags.ReadOnly | ParameterFlags.WriteOnly | ParameterFlags.Control)
                               },
                           {
                               ProjectorParameter.BlankingRight,
                               new ParameterInfo(ProjectorParameterCategory.Blanking, ProjectorCommand.BlankingRight,
                                                 typeof (int), "Right blanking", 0, 1280,
                                                 ParameterFlags.ReadOnly | ParameterFlags.WriteOnly | ParameterFlags.Control)
                               },
                           {
                               ProjectorParameter.Power,
                               new ParameterInfo(ProjectorParameterCategory.Status, ProjectorCommand.PowerStatus,
                                                 typeof (bool), "Power status",
                                                 ParameterFlags.ReadOnly | ParameterFlags.WriteOnly | ParameterFlags.Control)
                               },
                           {
                               ProjectorParameter.Shutter,
                               new ParameterInfo(ProjectorParameterCategory.Status, ProjectorCommand.ShutterState,
                                                 typeof (bool), "Shutter state",
                                                 ParameterFlags.ReadOnly | ParameterFlags.WriteOnly | ParameterFlags.Control)
                               },
                           {
                               ProjectorParameter.FreezeStatus,
                               new ParameterInfo(ProjectorParameterCategory.Status, ProjectorCommand.FreezeStatus,
                                                 typeof (bool), "Freeze state",
                                                 ParameterFlags.ReadOnly | ParameterFlags.WriteOnly | ParameterFlags.Control)
                               },
                           {
                               ProjectorParameter.AreaBlankingEnable,
                               new ParameterInfo(ProjectorParameterCategory.BlankingOnOff,
                                                 ProjectorCommand.AreaBlankingEnable,
                                                 typeof (bool), "Enable",
                                                 ParameterFlags.ReadOnly | ParameterFlags.WriteOnly)
                               },
                           {
                               ProjectorParameter.AreaBlankingScope,
                               new ParameterInfo(ProjectorParameterCategory.BlankingOnOff,
                                                 ProjectorCommand.AreaBlankingMode,
                                                 typeof (SizePosScope), "Settings", 0, 1,
                                                 ParameterFlags.ReadOnly | ParameterFlags.WriteOnly | ParameterFlags.Control)
                               },
                           {
                               ProjectorParameter.AreaBlankingAspectLock,
                               new ParameterInfo(ProjectorParameterCategory.BlankingOnOff,
                                                 ProjectorCommand.AreaBlankingPositionDelta,
                                                 typeof (bool), "Aspect Lock", 0, 1, 1,
                                                 ParameterFlags.ReadOnly | ParameterFlags.WriteOnly | ParameterFlags.Self)
                               },
                           {
                               ProjectorParameter.AreaBlankingHSize,
                               new ParameterInfo(ProjectorParameterCategory.BlankingOnOff,
                                                 ProjectorCommand.AreaBlankingHSize,
                                                 typeof (int), "H Size", 50, 5000, 1000,
                                                 ParameterFlags.ReadOnly | ParameterFlags.WriteOnly | ParameterFlags.Self)
                               },
                           {
                               ProjectorParameter.AreaBlankingVSize,
                               new ParameterInfo(ProjectorParameterCategory.BlankingOnOff,
                                                 ProjectorCommand.AreaBlankingVSize,
                                                 typeof (int), "V Size", 50, 5000, 1000,
                                                 ParameterFlags.ReadOnly | ParameterFlags.WriteOnly | ParameterFlags.Self)
                               },
                           {
                               ProjectorParameter.MaskingEnable,
                               new ParameterInfo(ProjectorParameterCategory.Masking, ProjectorCommand.MaskingEnable,
                                                 typeof (bool), "Enable Blanking",
                                                 ParameterFlags.ReadOnly | ParameterFlags.WriteOnly | ParameterFlags.Control)
                               },
                           {
                               ProjectorParameter.MaskingTop,
                               new ParameterInfo(ProjectorParameterCategory.Masking, ProjectorCommand.MaskingTop,
                                                 typeof (int), "Top Blanking", 0, 500,
                                                 ParameterFlags.ReadOnly | ParameterFlags.WriteOnly | ParameterFlags.Control)
                               },
                           {
                               ProjectorParameter.MaskingBottom,
                               new ParameterInfo(ProjectorParameterCategory.Masking, ProjectorCommand.MaskingBottom,
                                                 typeof (int), "Bottom Blanking", 0, 500,
                                                 ParameterFlags.ReadOnly | ParameterFlags.WriteOnly | ParameterFlags.Control)
                               },
                           {
                               ProjectorParameter.MaskingLeft,
                               new ParameterInfo(ProjectorParameterCategory.Masking, ProjectorCommand.MaskingLeft,
                                                 typeof (int), "Left Blanking", 0, 500,
                                                 ParameterFlags.ReadOnly | ParameterFlags.WriteOnly | ParameterFlags.Control)
                               },
                           {
                               ProjectorParameter.MaskingRight,
                               new ParameterInfo(ProjectorParameterCategory.Masking, ProjectorCommand.MaskingRight,
                                                 typeof (int), "Right Blanking", 0, 500,
                                                 ParameterFlags.ReadOnly | ParameterFlags.WriteOnly | ParameterFlags.Control)
                               },
                           {
                               ProjectorParameter.ControlIP,
                               new ParameterInfo(ProjectorParameterCategory.HardwareManagement, ProjectorCommand.ControlIP,
                                                 typeof (string), "Control IP",
                                                 ParameterFlags.ReadOnly | ParameterFlags.WriteOnly)
                               },
                           {
                               ProjectorParameter.ControlSubnet,
                               new ParameterInfo(ProjectorParameterCategory.HardwareManagement,
                                                 ProjectorCommand.ControlSubnet,
                                                 typeof (string), "Control Subnet",
                                                 ParameterFlags.ReadOnly | ParameterFlags.WriteOnly)
                               },
                           {
                               ProjectorParameter.ControlDhcp,
                               new ParameterInfo(ProjectorParameterCategory.HardwareManagement, ProjectorCommand.ControlDhcp,
                                                 typeof (bool), "Control DHCP",
                                                 ParameterFlags.ReadOnly | ParameterFlags.WriteOnly)
                               },
                           {
                               ProjectorParameter.LanIp,
                               new ParameterInfo(ProjectorParameterCategory.HardwareManagement, ProjectorCommand.LanIp,
                                                 typeof (string), "Lan IP",
                                                 ParameterFlags.ReadOnly | ParameterFlags.WriteOnly)
                               },
                           {
                               ProjectorParameter.LanSubnet,
                               new ParameterInfo(ProjectorParameterCategory.HardwareManagement, ProjectorCommand.LanSubnet,
                                                 typeof (string), "Lan Subnet",
                                                 ParameterFlags.ReadOnly | ParameterFlags.WriteOnly)
                               },
                           {
                               ProjectorParameter.LanDhcp,
                               new ParameterInfo(ProjectorParameterCategory.HardwareManagement, ProjectorCommand.LanDhcp,
                                                 typeof (bool), "Lan DHCP",
                                                 ParameterFlags.ReadOnly | ParameterFlags.WriteOnly)
                               },
                           {
                               ProjectorParameter.DMDTemperature,
                               new ParameterInfo(ProjectorParameterCategory.Temperature, ProjectorCommand.DMDTemperature,
                                                 typeof (int), "DMD temperature", ParameterFlags.ReadOnly)
                               },
                           {
                               ProjectorParameter.InletTemperature,
                               new ParameterInfo(ProjectorParameterCategory.Temperature, ProjectorCommand.InletTemperature,
                                                 typeof (int), "Inlet temperature", ParameterFlags.ReadOnly)
                               },
                           {
                               ProjectorParameter.SystemConfig,
                               new ParameterInfo(ProjectorParameterCategory.Set_up, ProjectorCommand.SystemConfig,
                                                 typeof (SystemConfig), "Configuration", 0, 1,
                                                 ParameterFlags.ReadOnly | ParameterFlags.WriteOnly | ParameterFlags.Control)
                               },
                           {
                               ProjectorParameter.Latency,
                               new ParameterInfo(ProjectorParameterCategory.Set_up, ProjectorCommand.Latency,
                                                 typeof (Latency), "Display processing", 0, 1,
                                                 ParameterFlags.ReadOnly | ParameterFlags.WriteOnly | ParameterFlags.Control)
                               },
                           {
                               ProjectorParameter.Orientation,
                               new ParameterInfo(ProjectorParameterCategory.Set_up, ProjectorCommand.Orientation,
                                                 typeof (Orientation), "Orientation", 0, 3,
                                                 ParameterFlags.ReadOnly | ParameterFlags.WriteOnly | ParameterFlags.Control)
                               },
                           {
                               ProjectorParameter.IRAddress,
                               new ParameterInfo(ProjectorParameterCategory.Set_up, ProjectorCommand.RemoteControlAddress,
                                                 typeof (int), "IR Address", 0, 255,
                                                 ParameterFlags.ReadOnly | ParameterFlags.WriteOnly)
                               },
                           {
                               ProjectorParameter.VMode,
                               new ParameterInfo(ProjectorParameterCategory.Set_up, ProjectorCommand.VMode,
                                                 typeof (VerticalMode), "Vertical Mode", 0, 1, 0,
                                                 ParameterFlags.ReadOnly | ParameterFlags.WriteOnly | ParameterFlags.Control)
                               },
                           {
                               ProjectorParameter.ModelName,
                               new ParameterInfo(ProjectorParameterCategory.Version_Information,
                                                 ProjectorCommand.ModelName,
                                                 typeof (string), "Model name", ParameterFlags.ReadOnly)
                               },
                           {
                               ProjectorParameter.LensVersion,
                               new ParameterInfo(ProjectorParameterCategory.Version_Information,
                                                 ProjectorCommand.LensVersion,
                                                 typeof (string), "Lens version", ParameterFlags.ReadOnly)
                               },
                           {
                               ProjectorParameter.Lamp4Serial,
                               new ParameterInfo(ProjectorParameterCategory.Version_Information,
                                                 ProjectorCommand.Lamp4Serial,
                                                 typeof (string), "Lamp4 serial no", ParameterFlags.ReadOnly)
                               },
                           {
                               ProjectorParameter.Lamp3Serial,
                               new ParameterInfo(ProjectorParameterCategory.Version_Information,
                                                 ProjectorCommand.Lamp3Serial,
                                                 typeof (string), "Lamp3 serial no", ParameterFlags.ReadOnly)
                               },
                           {
                               ProjectorParameter.Lamp2Serial,
                               new ParameterInfo(ProjectorParameterCategory.Version_Information,
                                                 ProjectorCommand.Lamp2Serial,
                                                 typeof (string), "Lamp2 serial no", ParameterFlags.ReadOnly)
                               },
                           {
                               ProjectorParameter.ProjectorID,
                               new ParameterInfo(ProjectorParameterCategory.Version_Information, ProjectorCommand.BoardId,
                                                 typeof (int), "Board ID", ParameterFlags.ReadOnly)
                               },
                           {
                               ProjectorParameter.ProjectorID3D,
                               new ParameterInfo(ProjectorParameterCategory.Version_Information,
                                                 ProjectorCommand.Board3DId,
                                                 typeof (int), "3D board ID", ParameterFlags.ReadOnly)
                               },
                           {
                               ProjectorParameter.VSCVersion,
                               new ParameterInfo(ProjectorParameterCategory.Version_Information,
                                                 ProjectorCommand.VersionFSeq,
                                                 typeof (string), "Formatter seq version", ParameterFlags.ReadOnly)
                               },
                           {
                               ProjectorParameter.SerialNumber,
                               new ParameterInfo(ProjectorParameterCategory.Version_Information,
                                                 ProjectorCommand.SerialNumber,
                                                 typeof (string), "Serial number", ParameterFlags.ReadOnly)
                               },
                           {
                               ProjectorParameter.SoftwareVersion,
                               new ParameterInfo(ProjectorParameterCategory.Version_Information,
                                                 ProjectorCommand.SsoftwareVersion,
                                                 typeof (string), "Software version", ParameterFlags.ReadOnly)
                               },
                           {
                               ProjectorParameter.FactoryRomVersion,
                               new ParameterInfo(ProjectorParameterCategory.Version_Information,
                                                 ProjectorCommand.FactoryRomVersion,
                                                 typeof (string), "Factory ROM version", ParameterFlags.ReadOnly)
                               },
                           {
                               ProjectorParameter.FirmwareVersion,
                               new ParameterInfo(ProjectorParameterCategory.Version_Information,
                                                 ProjectorCommand.FirmwareVersion,
                                                 typeof (string), "Firmware version", ParameterFlags.ReadOnly)
                               },
                           {
                               ProjectorParameter.FirmwareVersion3D,
                               new ParameterInfo(ProjectorParameterCategory.Version_Information,
                                                 ProjectorCommand.FirmwareVersion3d,
                                                 typeof (string), "3D firmware version", ParameterFlags.ReadOnly)
                               },
                           {
                               ProjectorParameter.Lamp1Serial,
                               new ParameterInfo(ProjectorParameterCategory.Version_Information,
                                                 ProjectorCommand.Lamp1Serial,
                                                 typeof (string), "Lamp1 serial no", ParameterFlags.ReadOnly)
                               }
                       };
        }

        /// <summary>
        /// Lazy accessor for the shared table. The first read builds it with CreateParameterTable
        /// and stores it in _parameters, and later reads return that same instance. The query
        /// methods also read the table through this property. The dictionary is handed out as is,
        /// so a caller that adds, removes or replaces entries changes what every later query
        /// returns.
        /// </summary>
        public static Dictionary<ProjectorParameter, ParameterInfo> Parameters
        {
            get
            {
                // Null is the only not-yet-built marker. Nothing in this class sets the field back
                // to null, so the build runs only on the first read that finds it empty.
                if (_parameters == null)
                {
                    // Stored before returning, so later reads skip rebuilding the whole
                    // initializer and return the cached instance.
                    _parameters = CreateParameterTable();
                }
                return _parameters;
            }
        }

        /// <summary>
        /// Maps a parameter to the fixed text tokens its command takes. It builds a new array on
        /// each call, so a caller may change the result without affecting later calls. Only the
        /// eight parameters that have a case get a list. Every other parameter returns null,
        /// including enum-typed ones such as Gamut or Input, so callers must test for null before
        /// indexing. GetCommandValues holds the same lists keyed by command; a list edited here has
        /// to be edited there too, or the two lookups answer differently.
        /// </summary>
        public static string[] GetParameterValues(ProjectorParameter parameter)
        {
            // Switches on the parameter key, not its command. For example, LampComp is the case
            // here, while the same tokens are reached in GetCommandValues through the command
            // LampCompensation.
            switch (parameter)
            {
                // Fourteen tokens, from greyvbars through convergence, returned as one flat array;
                // no index or range check is applied here.
                case ProjectorParameter.TestPattern:
                    return new[]
                               {
                                   "greyvbars", "greyhbars", "aspecttest", "alignmentgrid", "warpadjust", "smpte",
                                   "checker", "whitefield", "blackfield", "custom1", "custom2", "custom3", "custom4",
                                   "convergence"
                                   };
                // Twenty-two tokens, the same count as the values in this parameter's table range
                // 0..21 (21 - 0 + 1 = 22).
                case ProjectorParameter.FormatterPattern:
                    return new[]
                               {
                                   "white", "black", "green", "red", "blue", "magenta", "cyan", "yellow", "checker",
                                   "align", "h-ramp", "v-ramp", "max_lumens", "native_white", "native_black",
                                   "native_green", "native_red", "native_blue", "native_magenta", "native_cyan",
                                   "native_yellow", "off"
                                   };
                // Two tokens, matching the two values of its 0..1 range. The command-keyed twin in
                // GetCommandValues is spelled Dominance3d, with a lower-case d.
                case ProjectorParameter.Dominance3D:
                    return new[] {"left", "right"};
                // Two tokens for a 0..1 range. The table entry's value type is spelled
                // SynchPolarity3D, with an h, while the parameter and command names have none.
                case ProjectorParameter.SyncPolarity3D:
                    return new[] {"pos", "neg"};
                // This parameter's command is AreaBlankingMode, so the same two tokens appear
                // under that command name in GetCommandValues.
                case ProjectorParameter.AreaBlankingScope:
                    return new[] {"global", "modal"};
                // LampComp is the 0..1 CompensationMode entry on command LampCompensation. The
                // separate LampCompensation parameter is the 0..200 integer on command
                // LampCompValue, has no case here and so returns null.
                case ProjectorParameter.LampComp:
                    return new[] {"auto", "manual"};
                // Its table entry is typed VerticalMode, with range 0..1 and a further integer 0.
                case ProjectorParameter.VMode:
                    return new[] { "vertical", "normal" };
                // Two tokens for the 0..1 range of the WarpInput-typed entry.
                case ProjectorParameter.WarpMapInput:
                    return new[] { "main", "sub" };
                // Every parameter without a case ends here, enum-typed ones included, so a null
                // result does not mean the parameter is numeric.
                default:
                    return null;
            }
        }

        /// <summary>
        /// Collects the keys whose table category equals the given one. The order follows the
        /// dictionary's enumeration, which Dictionary does not promise to match the order of the
        /// initializer. It ignores flags, 3D support and lamp count, so asking for Lamp returns
        /// every lamp entry, including Lamp4Strikes and the four status entries. A category with no
        /// entries gives an empty list, never null.
        /// </summary>
        public static List<ProjectorParameter> GetParameters(ProjectorParameterCategory category)
        {
            // A new list on each call; the caller owns it, and changes to it do not reach the
            // table.
            var parameters = new List<ProjectorParameter>();
            // Enumerating the shared dictionary while another caller adds or removes entries
            // through Parameters makes the enumerator throw InvalidOperationException.
            foreach (var pair in Parameters)
            {
                // Plain equality on the category value, so categories with similar names stay
                // separate. Blanking, BlankingOnOff and Masking each return only their own
                // entries. For example, Blur yields the eight blur corner keys, whose left-side
                // ranges are 0..100 and right-side ranges are -100..0.
                if (pair.Value.Category == category)
                {
                    // Adds the key, not the ParameterInfo; GetParameterInfo(category) applies the
                    // same test and returns the values instead.
                    parameters.Add(pair.Key);
                }
            }
            return parameters;
        }

        /// <summary>
        /// Returns every key whose flags include all the requested bits, with no 3D or lamp
        /// filtering. Most entries carry ReadOnly|WriteOnly, often with Control. The version
        /// strings, temperatures and lamp hours, strikes and status carry ReadOnly alone.
        /// EBResetLevel carries WriteOnly alone. The TODEvent entries carry ReadOnly|Control
        /// without WriteOnly. Self is set on VPosition, HPosition and the area-blanking aspect lock
        /// and size entries.
        /// </summary>
        public static List<ProjectorParameter> GetParameters(ParameterFlags flags)
        {
            // A new list on each call; an empty result is an empty list, not null.
            var parameters = new List<ProjectorParameter>();
            foreach (var pair in Parameters)
            {
                // Every requested bit must be present. For an entry with
                // ReadOnly|WriteOnly|Control, a query of ReadOnly|Control gives (entry & query) ==
                // query and matches. A query of Self leaves 0, which differs from Self, so that
                // entry is skipped. Extra bits on the entry never exclude it, and a query with no
                // bits set matches every entry. For example, querying ReadOnly|WriteOnly excludes
                // Lamp1Hours, EBResetLevel and TODEvent0.
                if ((pair.Value.Flags & flags) == flags)
                {
                    parameters.Add(pair.Key);
                }
            }
            return parameters;
        }

        /// <summary>
        /// Returns an list of parameters supported by the projector.
        /// </summary>
        /// <param name="projector">Projector to check.</param>
        /// <param name="flags">Parameter flags to include.</param>
        /// <returns>List of parameters.</returns>
        public static List<ProjectorParameter> GetParameters(Projector projector, ParameterFlags flags)
        {
            // Applies three gates to each entry, in order: the flag mask, then 3D support, then,
            // for Lamp-category entries only, the lamp count. The result holds keys.
            // GetParameterInfo(projector, flags) applies the same gates and returns the values
            // instead, so a gate changed here must be changed there to keep the two results in
            // step.
            var parameters = new List<ProjectorParameter>();
            // The projector is first used only after an entry passes the flag test. A null
            // projector therefore throws NullReferenceException at the first match, but gives an
            // empty list without throwing when no entry matches the flags.
            foreach (var pair in Parameters)
            {
                // The key, not the entry's category or command, is what the 3D and lamp helpers
                // test; they are switches over ProjectorParameter.
                var parameter = pair.Key;
                if ((pair.Value.Flags & flags) == flags)
                {
                    // A 3D unit keeps every entry that passed the flags; a unit without 3D loses
                    // only the keys Is3DParameter lists. On a 2D unit, Input3D and DarkTime3D are
                    // dropped, while Input and Input2D, which share the Input command, both stay.
                    if (projector.Is3DProjector || !Is3DParameter(parameter))
                    {
                        // Only Lamp-category entries meet the lamp-count gate. The lamp serial
                        // numbers are filed under Version_Information, so they take the else
                        // branch and are listed whatever the lamp count.
                        if (pair.Value.Category == ProjectorParameterCategory.Lamp)
                        {
                            // With LampCount 1, only Lamp1Hours, Lamp1Strikes and LampPower
                            // survive from the Lamp category. Counts are tested only for 1, 2 and
                            // 4, so any other count, such as 0 or 3, adds no Lamp-category entry
                            // at all.
                            if (projector.LampCount == 1 && IsSingleLampParameter(parameter))
                            {
                                // Lamp-category entries named in none of the three helpers fail
                                // every branch and are never returned by this method, whatever the
                                // count: the four status entries, LampComp, LampCompensation and
                                // LampConditioning.
                                parameters.Add(pair.Key);
                            }
                            else if (projector.LampCount == 2 && IsDualLampParameter(parameter))
                            {
                                // With two lamps, the kept Lamp entries are the hours and strikes
                                // for lamps 1 and 2, Lamp2Mode and LampPower. Lamp4Mode, which
                                // shares Lamp2Mode's command, is left out.
                                parameters.Add(pair.Key);
                            }
                            else if (projector.LampCount == 4 && IsQuadLampParameter(parameter))
                            {
                                // With four lamps, hours and strikes for all four lamps, Lamp4Mode
                                // and LampPower are kept. Lamp2Mode is absent, so this unit sees
                                // the 0..17 mode entry and not the 0..3 one.
                                parameters.Add(pair.Key);
                            }
                        }
                        else
                        {
                            // Non-Lamp entries that passed the flag and 3D gates are added with no
                            // further check.
                            parameters.Add(pair.Key);
                        }
                    }
                }
            }
            // A new list, empty when nothing passes; never null.
            return parameters;
        }

        /// <summary>
        /// Mirrors GetParameters(projector, flags) branch for branch, but collects pair.Value
        /// rather than the key. Callers that need the ProjectorParameter for each item should use
        /// that overload, because this list holds only the table values. Like its twin, it throws
        /// NullReferenceException on a null projector only once some entry has passed the flag
        /// test.
        /// </summary>
        public static List<ParameterInfo> GetParameterInfo(Projector projector, ParameterFlags flags)
        {
            var parameters = new List<ParameterInfo>();
            foreach (var pair in Parameters)
            {
                var parameter = pair.Key;
                // Same all-bits-present test: an entry is kept only if its flags contain every bit
                // in the query.
                if ((pair.Value.Flags & flags) == flags)
                {
                    // The 3D gate tests the key, not the category. Every Timing3D key is in
                    // Is3DParameter's list, and that list also covers Input3D under Source and the
                    // 3D board ID and firmware version under Version_Information.
                    if (projector.Is3DProjector || !Is3DParameter(parameter))
                    {
                        // Same lamp gate as the key-returning overload; entries of other
                        // categories skip it.
                        if (pair.Value.Category == ProjectorParameterCategory.Lamp)
                        {
                            if (projector.LampCount == 1 && IsSingleLampParameter(parameter))
                            {
                                parameters.Add(pair.Value);
                            }
                            else if (projector.LampCount == 2 && IsDualLampParameter(parameter))
                            {
                                // For example, a two-lamp unit without 3D, queried with ReadOnly,
                                // gets Lamp1Hours, Lamp1Strikes, Lamp2Hours, Lamp2Strikes,
                                // Lamp2Mode and LampPower from the Lamp category. The last two
                                // pass because their flags also include ReadOnly.
                                parameters.Add(pair.Value);
                            }
                            else if (projector.LampCount == 4 && IsQuadLampParameter(parameter))
                            {
                                // Four-lamp case: Lamp4Mode passes here, while Lamp2Mode fails
                                // IsQuadLampParameter and is left out.
                                parameters.Add(pair.Value);
                            }
                        }
                        else
                        {
                            parameters.Add(pair.Value);
                        }
                    }
                }
            }
            // A new list owned by the caller, empty when nothing passes.
            return parameters;
        }

        /// <summary>
        /// Category-only lookup that returns an array, built by collecting into a List and copying
        /// it with ToArray. Like GetParameters(category), it applies no flag, 3D or lamp filtering,
        /// so Timing3D returns its seven entries even for a 2D unit. The EdgeBlend width entries
        /// are filed under Black_Level. Edge_Blend therefore returns the blending stage, reset
        /// level, S-curve power, segmentation and four array entries, but not those widths.
        /// </summary>
        public static ParameterInfo[] GetParameterInfo(ProjectorParameterCategory category)
        {
            var parameters = new List<ParameterInfo>();
            foreach (var pair in Parameters)
            {
                // Equality on category only. For example, Blanking yields four entries, with
                // ranges 0..720 for top and bottom and 0..1280 for left and right. Masking yields
                // five: MaskingEnable plus four 0..500 edges.
                if (pair.Value.Category == category)
                {
                    parameters.Add(pair.Value);
                }
            }
            // A category with no entries gives a zero-length array, not null.
            return parameters.ToArray();
        }

        /// <summary>
        /// Command-keyed twin of GetParameterValues, with the same eight token lists reached
        /// through the device command. Use it when only the command is at hand. Any command without
        /// a case returns null. Each call allocates a new array, so the caller may change it
        /// freely.
        /// </summary>
        public static string[] GetCommandValues(ProjectorCommand command)
        {
            // Case labels use command names, which differ from the parameter names in three
            // places: Dominance3d, AreaBlankingMode and LampCompensation.
            switch (command)
            {
                // Same fourteen tokens as the TestPattern case in GetParameterValues, kept as a
                // second literal array that must be edited together with the first.
                case ProjectorCommand.TestPattern:
                    return new[]
                               {
                                   "greyvbars", "greyhbars", "aspecttest", "alignmentgrid", "warpadjust", "smpte",
                                   "checker", "whitefield", "blackfield", "custom1", "custom2", "custom3", "custom4",
                                   "convergence"
                                   };
                // Same twenty-two tokens as the parameter-keyed lookup, ending with off.
                case ProjectorCommand.FormatterPattern:
                    return new[]
                               {
                                   "white", "black", "green", "red", "blue", "magenta", "cyan", "yellow", "checker",
                                   "align", "h-ramp", "v-ramp", "max_lumens", "native_white", "native_black",
                                   "native_green", "native_red", "native_blue", "native_magenta", "native_cyan",
                                   "native_yellow", "off"
                                   };
                // Command spelled with a lower-case d; the Dominance3D parameter's entry sends
                // this command.
                case ProjectorCommand.Dominance3d:
                    return new[] {"left", "right"};
                // Here the command and the parameter share the name SyncPolarity3D.
                case ProjectorCommand.SyncPolarity3D:
                    return new[] {"pos", "neg"};
                // The command behind the AreaBlankingScope parameter.
                case ProjectorCommand.AreaBlankingMode:
                    return new[] {"global", "modal"};
                // This is the command used by the LampComp parameter. The LampCompValue command,
                // used by the LampCompensation parameter, has no case and falls to the default.
                case ProjectorCommand.LampCompensation:
                    return new[] {"auto", "manual"};
                case ProjectorCommand.VMode:
                    return new[] { "vertical", "normal" };
                case ProjectorCommand.WarpMapInput:
                    return new[] { "main", "sub" };
                // Commands without a case return null, including Input, which three parameters
                // share.
                default:
                    return null;
            }
        }

        /// <summary>
        /// Fixed membership test used as the 3D gate by both projector-aware queries. It returns
        /// true for the ten listed keys and false for everything else, including Input and Input2D.
        /// A 3D-only parameter added to the table but not to this switch is offered to units
        /// without 3D.
        /// </summary>
        public static bool Is3DParameter(ProjectorParameter parameter)
        {
            switch (parameter)
            {
                // The 3D board ID and 3D firmware version are information entries, yet they are
                // hidden from units without 3D just like the timing settings.
                case ProjectorParameter.ProjectorID3D:
                case ProjectorParameter.DarkTime3D:
                case ProjectorParameter.SyncOffset3D:
                case ProjectorParameter.Dominance3D:
                case ProjectorParameter.SyncPolarity3D:
                case ProjectorParameter.Enable3D:
                case ProjectorParameter.FirmwareVersion3D:
                case ProjectorParameter.FrameMultiplier3D:
                // Input3D is listed but Input2D is not, so 2D units are offered Input and Input2D.
                case ProjectorParameter.Input3D:
                case ProjectorParameter.SequenceSet3D:
                    // All ten cases fall through to this single return.
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Keys kept for a one-lamp unit; the projector-aware queries consult it only for
        /// Lamp-category entries. It returns true for four keys and false for any other key,
        /// whatever its category.
        /// </summary>
        public static bool IsSingleLampParameter(ProjectorParameter parameter)
        {
            switch (parameter)
            {
                case ProjectorParameter.Lamp1Hours:
                case ProjectorParameter.Lamp1Strikes:
                case ProjectorParameter.Lamp1Serial:
                // LampPower, range 60..100, is in all three lamp lists, so every unit with 1, 2 or
                // 4 lamps is offered it.
                case ProjectorParameter.LampPower:
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Extends the single-lamp list with the lamp 2 hours, strikes and serial, and with
        /// Lamp2Mode, the 0..3 mode entry.
        /// </summary>
        public static bool IsDualLampParameter(ProjectorParameter parameter)
        {
            switch (parameter)
            {
                case ProjectorParameter.Lamp1Hours:
                case ProjectorParameter.Lamp1Strikes:
                case ProjectorParameter.Lamp1Serial:
                case ProjectorParameter.Lamp2Hours:
                case ProjectorParameter.Lamp2Strikes:
                case ProjectorParameter.Lamp2Serial:
                // Lamp2Mode appears only in this list, so only two-lamp units are offered it.
                case ProjectorParameter.Lamp2Mode:
                case ProjectorParameter.LampPower:
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Covers the hours, strikes and serial of lamps 1 to 4, plus Lamp4Mode and LampPower.
        /// Lamp2Mode is absent, so a four-lamp unit is offered one mode entry, not two for the same
        /// command.
        /// </summary>
        public static bool IsQuadLampParameter(ProjectorParameter parameter)
        {
            switch (parameter)
            {
                case ProjectorParameter.Lamp1Hours:
                case ProjectorParameter.Lamp1Strikes:
                case ProjectorParameter.Lamp1Serial:
                case ProjectorParameter.Lamp2Hours:
                case ProjectorParameter.Lamp2Strikes:
                case ProjectorParameter.Lamp2Serial:
                case ProjectorParameter.Lamp3Hours:
                case ProjectorParameter.Lamp3Strikes:
                case ProjectorParameter.Lamp3Serial:
                case ProjectorParameter.Lamp4Hours:
                case ProjectorParameter.Lamp4Strikes:
                // Lamp4Mode appears only in this list. It sends ProjectorCommand.Lamp2Mode like
                // the two-lamp mode entry, but with the wider range 0..17.
                case ProjectorParameter.Lamp4Mode:
                case ProjectorParameter.Lamp4Serial:
                case ProjectorParameter.LampPower:
                    return true;
            }
            return false;
        }

        /// <summary>
        /// A hard-coded list of keys that does not consult the table. The ReadOnly flag bit is set
        /// on most entries, including ones that also carry WriteOnly such as Brightness, so that
        /// bit cannot pick these out; this switch names them by key instead. An information-only
        /// entry added to the table must also be added here to be reported as read-only.
        /// </summary>
        public static bool IsReadOnlyParameter(ProjectorParameter parameter)
        {
            switch (parameter)
            {
                // These two keys send the commands BoardId and Board3DId.
                case ProjectorParameter.ProjectorID:
                case ProjectorParameter.ProjectorID3D:
                // Both temperature readings are listed, DMD and inlet.
                case ProjectorParameter.DMDTemperature:
                case ProjectorParameter.FactoryRomVersion:
                case ProjectorParameter.FirmwareVersion:
                case ProjectorParameter.FirmwareVersion3D:
                case ProjectorParameter.InletTemperature:
                // Hours, serial, status and strikes for all four lamps are listed regardless of
                // lamp count; lamp-count filtering happens only in the projector-aware queries.
                case ProjectorParameter.Lamp1Hours:
                case ProjectorParameter.Lamp1Serial:
                case ProjectorParameter.Lamp1Status:
                case ProjectorParameter.Lamp1Strikes:
                case ProjectorParameter.Lamp2Hours:
                case ProjectorParameter.Lamp2Serial:
                case ProjectorParameter.Lamp2Strikes:
                case ProjectorParameter.Lamp2Status:
                case ProjectorParameter.Lamp3Hours:
                case ProjectorParameter.Lamp3Serial:
                case ProjectorParameter.Lamp3Strikes:
                case ProjectorParameter.Lamp3Status:
                case ProjectorParameter.Lamp4Hours:
                case ProjectorParameter.Lamp4Serial:
                case ProjectorParameter.Lamp4Status:
                case ProjectorParameter.Lamp4Strikes:
                case ProjectorParameter.LensVersion:
                case ProjectorParameter.ModelName:
                // ProjectorModel is filed under the Picture category; category plays no part in
                // this test.
                case ProjectorParameter.ProjectorModel:
                case ProjectorParameter.SerialNumber:
                case ProjectorParameter.SoftwareVersion:
                case ProjectorParameter.VSCVersion:
                case ProjectorParameter.VideoSoftwareVersion:
                    // All thirty listed keys fall through to this single return.
                    return true;
            }
            // Any key not listed returns false.
            return false;
        }
    }
}
