/*
 * Builds and queries a static table that maps each ProjectorCommand to a ParameterInfo entry.
 * Each entry holds a menu category, a ProjectorCommand, a value type, a display label, an optional
 * numeric range and access flags. The table is built once, when the Parameters property is first
 * read. The query methods then walk the same dictionary to filter it by category, by flag bits, or
 * by a projector's 3D support and lamp count. Separate switch-based helpers return option strings
 * for list-type settings and hold the fixed membership lists that those filters use.
 */
using System;
using System.Collections.Generic;
using DRATEREX.Tools;
using DRATEREX.Controls;

namespace DRATEREX.Projector.Model.Insight4KLaser
{
   /// <summary>
   /// Holds only static members and is sealed. Every caller shares one table and the lookup
   /// helpers, and no instances are made.
   /// </summary>
   public sealed class ProjectorParameters
   {

      /// <summary>
      /// Stays null until the Parameters getter fills it.
      /// </summary>
      private static Dictionary<ProjectorCommand, ParameterInfo>
         _parameters;

        /// <summary>
        /// Returns a new dictionary on every call, and Parameters caches only the first result.
        /// Entries are stored through the indexer, so if a key is assigned twice the later
        /// assignment silently replaces the earlier one and no exception is thrown. Four
        /// constructor shapes appear: the command alone; category, command, type, label and flags;
        /// the same plus two range bounds; and the same plus a third number placed after the
        /// bounds. Enum-typed entries take their bounds from enum casts, so reordering those enums
        /// moves the ranges with them.
        /// </summary>
        private static Dictionary<ProjectorCommand, ParameterInfo>
         CreateParameterTable()
      {
         Dictionary<ProjectorCommand, ParameterInfo>
            parameters;

         parameters = new Dictionary<ProjectorCommand, ParameterInfo>();

    // The None key gets the command-only constructor, so it carries no category, label or flags
    // argument from this table.
    parameters[ProjectorCommand.None] = new ParameterInfo(
        ProjectorCommand.None);

    // Filed under category None and flagged ReadOnly. It has no range arguments, and it is listed
    // again in IsReadOnlyParameter, so changes must be made in both places.
    parameters[ProjectorCommand.Discovery] = new ParameterInfo(
        CommandCategory.None, ProjectorCommand.Discovery,
        typeof(string), "Discovery",
        ParameterFlags.ReadOnly);

    // Also filed under category None. A category query only returns it when None is requested,
    // together with Identify and the None key. Its bounds come from the first and last ColorTemp
    // members used here, D55 and D93.
    parameters[ProjectorCommand.ColorTemp] = new ParameterInfo(
          CommandCategory.None, ProjectorCommand.ColorTemp,
          typeof(ColorTemp), "Colour temperature", (int)ColorTemp.C3200K,
          (int)ColorTemp.Native, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly);

    // Three entries share the InputSource command and the "Input source" label and differ only in
    // the enum that bounds them. Of the three, only InputSourceForPip appears in Is3DParameter, so
    // the projector-aware filters drop it for a non-3D projector and keep the other two.
    parameters[ProjectorCommand.Input] = new ParameterInfo(
       CommandCategory.Input, ProjectorCommand.Input,
       typeof(Input3D), "Input source", (int)Input3D.HDMIA,
       (int)Input3D.DisplayPortDualPipe, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly
           | ParameterFlags.Gui3D);

    // Takes its range from Input2D rather than Input3D, so the two entries can allow different
    // numbers of sources under the same command.
    parameters[ProjectorCommand.Input] = new ParameterInfo(
      CommandCategory.Input, ProjectorCommand.Input,
      typeof(Input2D), "Input source", (int)Input2D.HDMIA,
      (int)Input2D.DisplayPortDuelPipe, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly
          | ParameterFlags.Gui3D);

    parameters[ProjectorCommand.Input] = new ParameterInfo(
      CommandCategory.Input, ProjectorCommand.Input,
       typeof(Input3D), "Input source", (int)Input3D.HDMIA,
  (int)Input3D.DisplayPortDualPipe, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly
          | ParameterFlags.Gui3D);
     
    // The range here is written as the literals 0 and 13 rather than as enum casts, so it does not
    // follow changes to the TestPattern enum. The option strings for this entry come from
    // GetParameterValues and from GetCommandValues for SetPattern.
    parameters[ProjectorCommand.TestPattern] = new ParameterInfo(
      CommandCategory.Input, ProjectorCommand.TestPattern,
            typeof(TestPattern), "Test pattern", 0,
      13, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly
          | ParameterFlags.Gui3D);


    // Begins the AdvVideo group. Every entry in it carries HasAdmin, WriteOnly and Gui3D, so a
    // filter on all three bits returns the whole group.
    parameters[ProjectorCommand.ComponentColorSpace] = new ParameterInfo(
          CommandCategory.InputConfig, ProjectorCommand.ComponentColorSpace,
        typeof(ComponentColorSpace), "Comp Colour Space",
           (int)ComponentColorSpace.RGB, (int)ComponentColorSpace.YPrPb,
        ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);

    parameters[ProjectorCommand.ComponentSyncType] = new ParameterInfo(
      CommandCategory.InputConfig, ProjectorCommand.ComponentSyncType,
        typeof(ComponentSyncType), "Component Mode", (int)ComponentSyncType.ThreeWire,
        (int)ComponentSyncType.SyncOnGreen, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);

    // Boolean settings use the shorter constructor with no bounds. Any range check applied
    // elsewhere has no numbers from this table for these entries.
    parameters[ProjectorCommand.DviBoostEq] = new ParameterInfo(
       CommandCategory.InputConfig, ProjectorCommand.DviBoostEq, typeof(bool),
       "DVI Boost EQ", ParameterFlags.HasAdmin | ParameterFlags.WriteOnly |
       ParameterFlags.Gui3D);

    parameters[ProjectorCommand.DviPort] = new ParameterInfo(
        CommandCategory.InputConfig, ProjectorCommand.DviPort, typeof(DviPort),
        "DVI port", (int)DviPort.Digital, (int)DviPort.UltraBlack,
        ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);

    parameters[ProjectorCommand.DigitalColorSpace] = new ParameterInfo(
          CommandCategory.InputConfig, ProjectorCommand.DigitalColorSpace,
          typeof(DigitalColorSpace), "HDMI/DVI Colour space", (int)DigitalColorSpace.RGB,
          (int)DigitalColorSpace.YCbCr, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly |
          ParameterFlags.Gui3D);

    parameters[ProjectorCommand.DigitalRange] = new ParameterInfo(
          CommandCategory.InputConfig, ProjectorCommand.DigitalRange,
          typeof(DigitalRange), "HDMI/DVI Range", (int)DigitalRange.Full,
          (int)DigitalRange.Limited, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly |
          ParameterFlags.Gui3D);

    // Bounded by the literals 0 and 1 instead of Stream3GSDI enum members, like TestPattern above.
    parameters[ProjectorCommand.Stream3GSDI] = new ParameterInfo(
          CommandCategory.InputConfig, ProjectorCommand.Stream3GSDI,
          typeof(Stream3GSDI), "3G SDI Stream", 0,
          1, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly |
          ParameterFlags.Gui3D);

    // The Colour group's adjustments are signed and centred on zero (-50..50). Unlike most later
    // groups, they are flagged HasAdmin and WriteOnly without Gui3D.
    parameters[ProjectorCommand.Brightness] = new ParameterInfo(
        CommandCategory.Image, ProjectorCommand.Brightness,
        typeof(int), "Brightness", -50, 50, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly);

    parameters[ProjectorCommand.Contrast] = new ParameterInfo(
      CommandCategory.Image, ProjectorCommand.Contrast, typeof(int),
        "Contrast", -50, 50, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly);

    parameters[ProjectorCommand.Saturation] = new ParameterInfo(
    CommandCategory.Image, ProjectorCommand.Saturation, typeof(int), "Saturation", -50,
      50, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly);

    parameters[ProjectorCommand.Hue] = new ParameterInfo(
      CommandCategory.Image, ProjectorCommand.Hue, typeof(int), "Hue",
        -50, 50, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly);

    // Uses an enum whose bounds are Off and On instead of a bool, so it goes through the range
    // constructor.
    parameters[ProjectorCommand.BlackLevelOffset] = new ParameterInfo(
    CommandCategory.Image, ProjectorCommand.BlackLevelOffset,
        typeof(BlackLevelOffset), "Black level offset", (int)BlackLevelOffset.IRE,
        (int)BlackLevelOffset.Video, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly);

    // Bounded from Gamma.lnv up to Gamma.G27, using the enum member names as they stand.
    parameters[ProjectorCommand.Gamma] = new ParameterInfo(
    CommandCategory.Image, ProjectorCommand.Gamma, typeof(Gamma),
        "Gamma", (int)Gamma.G10, (int)Gamma.G28,
        ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);

    // Begins the ColourBalance group: gamut, a per-colour DMD status flag, and signed gain and
    // lift for red, blue and green.
    parameters[ProjectorCommand.Gamut] = new ParameterInfo(
          CommandCategory.Color, ProjectorCommand.Gamut, typeof(Gamut),
          "Gamut", (int)Gamut.Peak, (int)Gamut.User2,
          ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);

    // The three DMD status entries are bool with Gui3D. The gain and lift entries beside them are
    // int, -50..50, without Gui3D.
    parameters[ProjectorCommand.RedDmd] = new ParameterInfo(
    CommandCategory.Color, ProjectorCommand.RedDmd,
    typeof(bool), "Red DMD status", ParameterFlags.HasAdmin | ParameterFlags.WriteOnly |
        ParameterFlags.Gui3D);

    parameters[ProjectorCommand.RedGain] = new ParameterInfo(
        CommandCategory.Color, ProjectorCommand.RedGain, typeof(int),
        "Red gain", -50, 50, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly);

    parameters[ProjectorCommand.RedLift] = new ParameterInfo(
         CommandCategory.Color, ProjectorCommand.RedLift, typeof(int),
        "Red lift", -50, 50, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly);

    parameters[ProjectorCommand.BlueDmd] = new ParameterInfo(
        CommandCategory.Color, ProjectorCommand.BlueDmd,
        typeof(bool), "Blue DMD status", ParameterFlags.HasAdmin |
        ParameterFlags.WriteOnly | ParameterFlags.Gui3D);

    parameters[ProjectorCommand.BlueGain] = new ParameterInfo(
          CommandCategory.Color, ProjectorCommand.BlueGain, typeof(int),
        "Blue gain", -50, 50, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly);

    parameters[ProjectorCommand.BlueLift] = new ParameterInfo(
      CommandCategory.Color, ProjectorCommand.BlueLift, typeof(int),
        "Blue lift", -50, 50, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly);

    parameters[ProjectorCommand.GreenDmd] = new ParameterInfo(
        CommandCategory.Color, ProjectorCommand.GreenDmd,
        typeof(bool), "Green DMD status", ParameterFlags.HasAdmin |
        ParameterFlags.WriteOnly | ParameterFlags.Gui3D);

    parameters[ProjectorCommand.GreenGain] = new ParameterInfo(
    CommandCategory.Color, ProjectorCommand.GreenGain, typeof(int),
        "Green gain", -50, 50, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly);

    parameters[ProjectorCommand.GreenLift] = new ParameterInfo(
          CommandCategory.Color, ProjectorCommand.GreenLift, typeof(int),
        "Green lift", -50, 50, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly);

    // The V- and H-position entries carry the Lens flag and no Gui3D flag, so a filter asking for
    // Lens returns these two together with the aspect-lock and size entries further down.
    parameters[ProjectorCommand.VPosition] = new ParameterInfo(
        CommandCategory.SizePosition, ProjectorCommand.VPosition, typeof(int),
        "V-Position", -50, 50, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly |
        ParameterFlags.Lens);

    parameters[ProjectorCommand.HPosition] = new ParameterInfo(
    CommandCategory.SizePosition, ProjectorCommand.HPosition, typeof(int),
        "H-Position", -50, 50, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly |
        ParameterFlags.Lens);

    // The Geometry entries span enum ranges (4:3 to 16:9, overscan Zero to Five) and a narrower
    // signed pin-barrel range.
    parameters[ProjectorCommand.AspectRatio] = new ParameterInfo(
    CommandCategory.Geometry, ProjectorCommand.AspectRatio, typeof(AspectRatio),
        "Aspect ratio", (int)AspectRatio.Source, (int)AspectRatio.LB235,
        ParameterFlags.HasAdmin | ParameterFlags.WriteOnly);

    parameters[ProjectorCommand.Overscan] = new ParameterInfo(
          CommandCategory.Geometry, ProjectorCommand.Overscan,
          typeof(Overscan), "Overscan percentage", (int)Overscan.P0,
          (int)Overscan.P5, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly);

    // Pin barrel allows -20..20, narrower than the ±50 used by most signed adjustments in this
    // table.
    parameters[ProjectorCommand.PinBarrel] = new ParameterInfo(
    CommandCategory.Geometry, ProjectorCommand.PinBarrel, typeof(int),
        "Pin barrel", -20, 20, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly |
        ParameterFlags.Gui3D);

    // Detail enhancement runs 0..100 and starts at zero. The sharpness entry after it is signed
    // -50..50.
    parameters[ProjectorCommand.Detail] = new ParameterInfo(
      CommandCategory.VideoFilters, ProjectorCommand.Detail,
    typeof(int), "Detail Enhancement", 0, 100, ParameterFlags.HasAdmin |
        ParameterFlags.WriteOnly);

    parameters[ProjectorCommand.Sharpness] = new ParameterInfo(
    CommandCategory.VideoFilters, ProjectorCommand.Sharpness, typeof(int),
        "Sharpness", -50, 50, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly);

    // The luma, chroma, MPEG and TRNR filter levels all run from their enum's Off member to its
    // High member.
    parameters[ProjectorCommand.LumaSharpness] = new ParameterInfo(
    CommandCategory.VideoFilters, ProjectorCommand.LumaSharpness,
        typeof(LumaSharpness), "Luma Filter level",
        (int)LumaSharpness.Off, (int)LumaSharpness.High,
        ParameterFlags.HasAdmin | ParameterFlags.WriteOnly);

    parameters[ProjectorCommand.ChromaSharpness] = new ParameterInfo(
    CommandCategory.VideoFilters, ProjectorCommand.ChromaSharpness,
        typeof(ChromaSharpness), "Chroma Filter Level",
        (int)ChromaSharpness.Off, (int)ChromaSharpness.On,
        ParameterFlags.HasAdmin | ParameterFlags.WriteOnly);

    parameters[ProjectorCommand.MosquitoNoiseReduction] = new ParameterInfo(
          CommandCategory.VideoFilters, ProjectorCommand.MosquitoNoiseReduction,
          typeof(MosquitoNR), "MPEG Filter Level",
          (int)MosquitoNR.Off, (int)MosquitoNR.Max,
          ParameterFlags.HasAdmin | ParameterFlags.WriteOnly);

    // Typed bool but still given the OnOff bounds through the range constructor, unlike the other
    // bool entries, which pass no range.
    parameters[ProjectorCommand.CCSEnabled] = new ParameterInfo(
    CommandCategory.VideoFilters, ProjectorCommand.CCSEnabled,
        typeof(bool), "Cross Colour Suppression",
        (int)OnOff.Off, (int)OnOff.On, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly);

    parameters[ProjectorCommand.RecursiveNR] = new ParameterInfo(
    CommandCategory.VideoFilters, ProjectorCommand.RecursiveNR,
        typeof(RecursiveNR), "TRNR Filter Level",
        (int)RecursiveNR.Off, (int)RecursiveNR.Max,
        ParameterFlags.HasAdmin | ParameterFlags.WriteOnly);

    // The Input3D group. Enable3D, Format3D, FrameMultiplier3D, DarkTime3D, Dominance3D,
    // SyncOffset3D and SyncPolarity3D are all named in Is3DParameter, so non-3D projectors never
    // see them through the projector-aware queries.
    parameters[ProjectorCommand.Enable3D] = new ParameterInfo(
          CommandCategory.Settings3D, ProjectorCommand.Enable3D,
          typeof(bool), "Enables 3D", ParameterFlags.HasAdmin | ParameterFlags.WriteOnly);

    // The range runs Auto..SideBySide. GetParameterValues supplies five matching strings ("auto"
    // through "sbs") for this key, and GetCommandValues supplies the same five for InputFormat3D.
    parameters[ProjectorCommand.Format3D] = new ParameterInfo(
          CommandCategory.Settings3D, ProjectorCommand.Format3D,
          typeof(Format3D), "3D format", (int)Format3D.Auto, (int)Format3D.SideBySide,
          ParameterFlags.HasAdmin | ParameterFlags.WriteOnly);

    parameters[ProjectorCommand.FrameMultiplier3D] = new ParameterInfo(
    CommandCategory.Settings3D, ProjectorCommand.FrameMultiplier3D,
        typeof(FrameMultiplier3D), "3D Frame rate multiplier",
        (int)FrameMultiplier3D.X1, (int)FrameMultiplier3D.X3,
        ParameterFlags.HasAdmin | ParameterFlags.WriteOnly);

    parameters[ProjectorCommand.DarkTime3D] = new ParameterInfo(
    CommandCategory.Settings3D, ProjectorCommand.DarkTime3D,
        typeof(DarkTime3D), "3D Dark time", (int)DarkTime3D.t0us,
        (int)DarkTime3D.t7500us, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly |
        ParameterFlags.Gui3D);

    parameters[ProjectorCommand.Dominance3D] = new ParameterInfo(
          CommandCategory.Settings3D, ProjectorCommand.Dominance3D,
          typeof(Dominance3D), "3D Dominance", (int)Dominance3D.Left,
          (int)Dominance3D.Right, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly);

    // Declared as int, but its bounds come from the SynchOffset3D enum members m15 and p15. The
    // value is handled as a plain number, bounded by those members' underlying values.
    parameters[ProjectorCommand.SynchOffset3D] = new ParameterInfo(
    CommandCategory.Settings3D, ProjectorCommand.SynchOffset3D,
        typeof(int), "3D sync offset",
        -15, 15,
        ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);

    // The range Positive..Negative is paired with the two strings "pos" and "neg" in both
    // option-string methods.
    parameters[ProjectorCommand.SynchPolarity3D] = new ParameterInfo(
    CommandCategory.Settings3D, ProjectorCommand.SynchPolarity3D,
        typeof(SynchPolarity3D), "3D sync polarity",
        (int)SynchPolarity3D.Positive, (int)SynchPolarity3D.Negative,
        ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);

    // Begins the PiP group. Every entry carries HasAdmin, WriteOnly and Gui3D.
    parameters[ProjectorCommand.PipInput] = new ParameterInfo(
          CommandCategory.PIP, ProjectorCommand.PipInput,
          typeof(PipInput), "PIP Input", (int)PipInput.HDMI1,
          (int)PipInput.SVideo1, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly
          | ParameterFlags.Gui3D);

    parameters[ProjectorCommand.PipMode] = new ParameterInfo(
    CommandCategory.PIP, ProjectorCommand.PipMode, typeof(PipMode),
        "PIP Mode", (int)PipMode.Off,
        (int)PipMode.PBP, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly |
        ParameterFlags.Gui3D);

    parameters[ProjectorCommand.PipPosition] = new ParameterInfo(
    CommandCategory.PIP, ProjectorCommand.PipPosition, typeof(PipPosition),
        "PIP Position", (int)PipPosition.BottomLeft,
        (int)PipPosition.TopLeft, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly |
        ParameterFlags.Gui3D);

    parameters[ProjectorCommand.PipSize] = new ParameterInfo(
          CommandCategory.PIP, ProjectorCommand.PipSize, typeof(PipSize), "PIP Size",
          (int)PipSize.Small, (int)PipSize.Large,
          ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);

    // The PiP position entries pass a third number, 50, after the bounds 0..100, which is the
    // midpoint of that range. The H-position entry below does the same.
    parameters[ProjectorCommand.PipVPosition] = new ParameterInfo(
    CommandCategory.PIP, ProjectorCommand.PipVPosition, typeof(int),
        "PIP V-position", 0, 100, 50,
        ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);

    parameters[ProjectorCommand.PipHPosition] = new ParameterInfo(
    CommandCategory.PIP, ProjectorCommand.PipHPosition, typeof(int),
        "PIP H-position", 0, 100, 50,
        ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);

    // VGA samples allow 0..1444. This is the widest non-geometry integer range in the table.
    parameters[ProjectorCommand.VGASamples] = new ParameterInfo(
    CommandCategory.VGASetup, ProjectorCommand.VGASamples, typeof(int),
        "VGA Samples", 0, 1444, ParameterFlags.HasAdmin |
        ParameterFlags.WriteOnly);

    parameters[ProjectorCommand.VGAPhase] = new ParameterInfo(
    CommandCategory.VGASetup, ProjectorCommand.VGAPhase,
        typeof(int), "VGA Phase", -15, 15, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly);

    // The four lamp status entries are ReadOnly and filed under Lamp. None of them appears in
    // IsSingleLampParameter, IsDualLampParameter or IsQuadLampParameter, so the projector-aware
    // queries never return them for any lamp count.
    parameters[ProjectorCommand.Lamp1Status] = new ParameterInfo(
        CommandCategory.Lamp, ProjectorCommand.Lamp1Status, typeof(LampStage),
        "Lamp 1 Status", (int)LampStage.Off, (int)LampStage.Standby,
        ParameterFlags.ReadOnly);

    parameters[ProjectorCommand.Lamp2Status] = new ParameterInfo(
        CommandCategory.Lamp, ProjectorCommand.Lamp2Status, typeof(LampStage),
        "Lamp 2 Status", (int)LampStage.Off, (int)LampStage.Standby,
        ParameterFlags.ReadOnly);

    parameters[ProjectorCommand.Lamp3Status] = new ParameterInfo(
        CommandCategory.Lamp, ProjectorCommand.Lamp3Status, typeof(LampStage),
        "Lamp 3 Status", (int)LampStage.Off, (int)LampStage.Standby,
        ParameterFlags.ReadOnly);

    parameters[ProjectorCommand.Lamp4Status] = new ParameterInfo(
        CommandCategory.Lamp, ProjectorCommand.Lamp4Status, typeof(LampStage),
        "Lamp 4 Status", (int)LampStage.Off, (int)LampStage.Standby,
        ParameterFlags.ReadOnly);

    // Like the status entries, CompensationMode and CompensationValue are in the Lamp category but
    // in none of the lamp-count lists, so only the category and flag-only queries return them. Its
    // strings "auto" and "manual" come from the option-string methods.
    parameters[ProjectorCommand.CompensationMode] = new ParameterInfo(
        CommandCategory.Lamp, ProjectorCommand.CompensationMode,
        typeof(CompensationMode), "Compensation", (int)CompensationMode.Auto,
        (int)CompensationMode.Manual, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly);

    // Compensation runs 0..200 with 100 passed as the third number, which is the midpoint of that
    // range.
    parameters[ProjectorCommand.Compensation] = new ParameterInfo(
        CommandCategory.Lamp, ProjectorCommand.Compensation, typeof(int),
        "Compensation", 0, 200, 100, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly);

    // Typed bool, but it uses the range-plus-third-number constructor with bounds
    // OnOff.Off..OnOff.On and a third number of 1.
    parameters[ProjectorCommand.Conditioning] = new ParameterInfo(
        CommandCategory.Lamp, ProjectorCommand.Conditioning, typeof(bool),
        "Conditioning", (int)OnOff.Off, (int)OnOff.On, 1,
        ParameterFlags.HasAdmin | ParameterFlags.WriteOnly);

    // The hours and strikes counters are read-only and in the Lamp category. Which ones a
    // projector gets depends on the lamp-count lists. For example, a two-lamp projector gets Lamp1
    // and Lamp2 counters, and Lamp3 and Lamp4 are dropped.
    parameters[ProjectorCommand.Lamp1Hours] = new ParameterInfo(
        CommandCategory.Lamp, ProjectorCommand.Lamp1Hours, typeof(int),
        "Lamp1 hours",
        ParameterFlags.ReadOnly);

    parameters[ProjectorCommand.Lamp1Starts] = new ParameterInfo(
        CommandCategory.Lamp, ProjectorCommand.Lamp1Starts, typeof(int),
        "Lamp1 strikes",
        ParameterFlags.ReadOnly);

    parameters[ProjectorCommand.Lamp2Hours] = new ParameterInfo(
        CommandCategory.Lamp, ProjectorCommand.Lamp2Hours, typeof(int),
        "Lamp2 hours",
        ParameterFlags.ReadOnly);

    parameters[ProjectorCommand.Lamp2Starts] = new ParameterInfo(
        CommandCategory.Lamp, ProjectorCommand.Lamp2Starts, typeof(int),
        "Lamp2 strikes",
        ParameterFlags.ReadOnly);

    parameters[ProjectorCommand.Lamp3Hours] = new ParameterInfo(
        CommandCategory.Lamp, ProjectorCommand.Lamp3Hours, typeof(int),
        "Lamp3 hours",
        ParameterFlags.ReadOnly);

    parameters[ProjectorCommand.Lamp3Starts] = new ParameterInfo(
        CommandCategory.Lamp, ProjectorCommand.Lamp3Starts, typeof(int),
        "Lamp3 strikes",
        ParameterFlags.ReadOnly);

    parameters[ProjectorCommand.Lamp4Hours] = new ParameterInfo(
        CommandCategory.Lamp, ProjectorCommand.Lamp4Hours, typeof(int),
        "Lamp4 hours",
        ParameterFlags.ReadOnly);

    parameters[ProjectorCommand.Lamp4Starts] = new ParameterInfo(
        CommandCategory.Lamp, ProjectorCommand.Lamp4Starts, typeof(int),
        "Lamp4 strikes",
        ParameterFlags.ReadOnly);

    // Lamp2Mode and Lamp4Mode share the LampMode command. Only IsDualLampParameter lists Lamp2Mode
    // and only IsQuadLampParameter lists Lamp4Mode, so a projector sees at most one of them. A
    // single-lamp projector sees neither.
    parameters[ProjectorCommand.LampMode] = new ParameterInfo(
          CommandCategory.Lamp, ProjectorCommand.LampMode,
          typeof(Lamp2Mode), "Lamp mode", (int)Lamp2Mode.All, (int)Lamp2Mode.Auto1,
          ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);

    parameters[ProjectorCommand.LampMode] = new ParameterInfo(
          CommandCategory.Lamp, ProjectorCommand.LampMode,
          typeof(Lamp4Mode), "Lamp mode", (int)Lamp4Mode.All,
          (int)Lamp4Mode.Lamp4, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);

    // The range is 60..100 with 100 passed as the third number. LampPower is in all three
    // lamp-count lists, so it is returned for 1, 2 and 4 lamps.
    parameters[ProjectorCommand.LampPower] = new ParameterInfo(
          CommandCategory.Lamp, ProjectorCommand.LampPower, typeof(int),
          "Lamp power", 60, 100, 100, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);

    // The three ColourTfr entries are typed float[] and carry no range, so any numeric bounds for
    // them are not defined here.
    parameters[ProjectorCommand.TCGD1Data] = new ParameterInfo(
      CommandCategory.ColorMax, ProjectorCommand.TCGD1Data,
    typeof(float[]), "TCGD1 Data", ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);

    parameters[ProjectorCommand.TCGD2Data] = new ParameterInfo(
          CommandCategory.ColorMax, ProjectorCommand.TCGD2Data,
          typeof(float[]), "TCGD2 Data", ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);

    parameters[ProjectorCommand.MCGDData] = new ParameterInfo(
      CommandCategory.ColorMax, ProjectorCommand.MCGDData,
      typeof(float[]), "MCGD data", ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);

    // The warp types are written fully qualified from DRATEREX.Projector.Warp, and the range runs
    // GeometryEngine.Off..Pad.
    parameters[ProjectorCommand.GeometryEngine] = new ParameterInfo(
          CommandCategory.Warp, ProjectorCommand.GeometryEngine,
          typeof(DRATEREX.Projector.Warp.GeometryEngine), "Warp selection",
          (int)DRATEREX.Projector.Warp.GeometryEngine.Off,
          (int)DRATEREX.Projector.Warp.GeometryEngine.Warp,
          ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);

    // The rotation angle allows a full signed turn, -180..180.
    parameters[ProjectorCommand.Rotation] = new ParameterInfo(
        CommandCategory.Warp, ProjectorCommand.Rotation,
        typeof(int), "Rotation angle", -180, 180,
        ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);

    // The warp slot is typed as the WarpSlot enum, but its bounds are the literals 0 and 8.
    parameters[ProjectorCommand.WarpSlot] = new ParameterInfo(
          CommandCategory.Warp, ProjectorCommand.WarpSlot,
          typeof(DRATEREX.Projector.Warp.WarpSlot), "Warp slot",
          0, 8,
          ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);

    // The keystone entries are signed ±50. The eight corner entries that follow are signed ±500.
    parameters[ProjectorCommand.VKeyStone] = new ParameterInfo(
    CommandCategory.Warp, ProjectorCommand.VKeyStone, typeof(int),
        "V-Keystone", -50, 50, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);

    // Four-corner points (range as the Projector documents it), edge-blend widths and the MPEG filter, which the
    // Projector reads and writes.
    parameters[ProjectorCommand.Corner4ULX] = new ParameterInfo(
    CommandCategory.Warp, ProjectorCommand.Corner4ULX, typeof(int),
        "Up-Left X", -4096, 4095, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);

    parameters[ProjectorCommand.Corner4ULY] = new ParameterInfo(
    CommandCategory.Warp, ProjectorCommand.Corner4ULY, typeof(int),
        "Up-Left Y", -4096, 4095, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);

    parameters[ProjectorCommand.Corner4URX] = new ParameterInfo(
    CommandCategory.Warp, ProjectorCommand.Corner4URX, typeof(int),
        "Up-Right X", -4096, 4095, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);

    parameters[ProjectorCommand.Corner4URY] = new ParameterInfo(
    CommandCategory.Warp, ProjectorCommand.Corner4URY, typeof(int),
        "Up-Right Y", -4096, 4095, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);

    parameters[ProjectorCommand.Corner4LLX] = new ParameterInfo(
    CommandCategory.Warp, ProjectorCommand.Corner4LLX, typeof(int),
        "Lower-Left X", -4096, 4095, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);

    parameters[ProjectorCommand.Corner4LLY] = new ParameterInfo(
    CommandCategory.Warp, ProjectorCommand.Corner4LLY, typeof(int),
        "Lower-Left Y", -4096, 4095, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);

    parameters[ProjectorCommand.Corner4LRX] = new ParameterInfo(
    CommandCategory.Warp, ProjectorCommand.Corner4LRX, typeof(int),
        "Lower-Right X", -4096, 4095, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);

    parameters[ProjectorCommand.Corner4LRY] = new ParameterInfo(
    CommandCategory.Warp, ProjectorCommand.Corner4LRY, typeof(int),
        "Lower-Right Y", -4096, 4095, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);

    parameters[ProjectorCommand.EdgeBlendLeft] = new ParameterInfo(
    CommandCategory.EdgeBlendWidth, ProjectorCommand.EdgeBlendLeft, typeof(int),
        "Left blend width", 0, 1280, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);

    parameters[ProjectorCommand.EdgeBlendTop] = new ParameterInfo(
    CommandCategory.EdgeBlendWidth, ProjectorCommand.EdgeBlendTop, typeof(int),
        "Top blend width", 0, 720, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);

    parameters[ProjectorCommand.EdgeBlendRight] = new ParameterInfo(
    CommandCategory.EdgeBlendWidth, ProjectorCommand.EdgeBlendRight, typeof(int),
        "Right blend width", 0, 1280, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);

    parameters[ProjectorCommand.EdgeBlendBottom] = new ParameterInfo(
    CommandCategory.EdgeBlendWidth, ProjectorCommand.EdgeBlendBottom, typeof(int),
        "Bottom blend width", 0, 720, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);

    parameters[ProjectorCommand.MosquitoNR] = new ParameterInfo(
    CommandCategory.VideoFilters, ProjectorCommand.MosquitoNR, typeof(MosquitoNR),
        "MPEG Filter Level", (int)MosquitoNR.Off, (int)MosquitoNR.Max, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);

    parameters[ProjectorCommand.HKeyStone] = new ParameterInfo(
    CommandCategory.Warp, ProjectorCommand.HKeyStone, typeof(int),
        "H-Keystone", -50, 50, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);

    // Each corner has a separate X and Y entry with its own Urd command. All eight share the range
    // -500..500 and the same flags.
    parameters[ProjectorCommand.Lower_Left_X] = new ParameterInfo(
    CommandCategory.Warp, ProjectorCommand.Lower_Left_X, typeof(int),
        "Lower-Left X", -500, 500, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);

    parameters[ProjectorCommand.Lower_Left_Y] = new ParameterInfo(
          CommandCategory.Warp, ProjectorCommand.Lower_Left_Y,
        typeof(int), "Lower-Left Y", -500, 500, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);

    parameters[ProjectorCommand.Lower_Right_X] = new ParameterInfo(
          CommandCategory.Warp, ProjectorCommand.Lower_Right_X,
          typeof(int), "Lower-Right X", -500, 500, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);

    parameters[ProjectorCommand.Lower_Right_Y] = new ParameterInfo(
          CommandCategory.Warp, ProjectorCommand.Lower_Right_Y,
          typeof(int), "Lower-Right Y", -500, 500, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);

    parameters[ProjectorCommand.Up_Left_X] = new ParameterInfo(
    CommandCategory.Warp, ProjectorCommand.Up_Left_X, typeof(int),
        "Up-Left X", -500, 500, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);

    parameters[ProjectorCommand.Up_Left_Y] = new ParameterInfo(
    CommandCategory.Warp, ProjectorCommand.Up_Left_Y, typeof(int),
        "Up-Left Y", -500, 500, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);

    parameters[ProjectorCommand.Up_Right_X] = new ParameterInfo(
    CommandCategory.Warp, ProjectorCommand.Up_Right_X, typeof(int),
        "Up-Right X", -500, 500, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);

    parameters[ProjectorCommand.Up_Right_Y] = new ParameterInfo(
          CommandCategory.Warp, ProjectorCommand.Up_Right_Y,
        typeof(int), "Up-Right Y", -500, 500, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);

    // Begins the WarpMapping group. The overlay and freeze entries are bool, and the input entry
    // is an enum.
    parameters[ProjectorCommand.WarpOverlay] = new ParameterInfo(
          CommandCategory.WarpSlot, ProjectorCommand.WarpOverlay,
          typeof(bool), "Warp-Map Overlay", ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);

    // The range runs WarpInput.Main..Sub with 0 passed as the third number. The strings "main" and
    // "sub" come from both option-string methods.
    parameters[ProjectorCommand.WarpInput] = new ParameterInfo(
    CommandCategory.WarpSlot, ProjectorCommand.WarpInput,
    typeof(DRATEREX.Projector.Warp.WarpInput), "Warp-Map Input",
    (int)DRATEREX.Projector.Warp.WarpInput.MainDVI,
    (int)DRATEREX.Projector.Warp.WarpInput.SubHDMI, 0, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);

    parameters[ProjectorCommand.WarpFreeze] = new ParameterInfo(
    CommandCategory.WarpSlot, ProjectorCommand.WarpFreeze,
        typeof(bool), "Warp-Map Freeze", ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);

    // The EdgeBlend category is also used further down for the S-curve and laser-array entries, so
    // a category query for EdgeBlend returns them together.
    parameters[ProjectorCommand.EdgeBlendBlending] = new ParameterInfo(
    CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendBlending, typeof(EdgeBlendBlending),
        "EdgeBlendBlending", (int)EdgeBlendBlending.Off, (int)EdgeBlendBlending.High,
        ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);

    // Flagged only WriteOnly, without HasAdmin or Gui3D. Any flag query that includes HasAdmin
    // excludes it, while a query for WriteOnly alone returns it.
    parameters[ProjectorCommand.EdgeBlendReset] = new ParameterInfo(
    CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendReset, typeof(int),
        "Resets Edge Blend parameters",
        ParameterFlags.WriteOnly);

    // All nine BLU matrix cells share the range 0..63.
    parameters[ProjectorCommand.EdgeBlendBLUTop] = new ParameterInfo(
    CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUTop, typeof(int),
        "BLU Top", 0, 63, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);

    parameters[ProjectorCommand.EdgeBlendBLUTopLeft] = new ParameterInfo(
    CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUTopLeft,
        typeof(int), "BLU Top-Left", 0, 63, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);

    parameters[ProjectorCommand.EdgeBlendBLUTopRight] = new ParameterInfo(
          CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUTopRight,
          typeof(int), "BLU Top-Right", 0, 63, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);

    parameters[ProjectorCommand.EdgeBlendBLUBottom] = new ParameterInfo(
    CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUBottom,
        typeof(int), "BLU Bottom", 0, 63, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);

    parameters[ProjectorCommand.EdgeBlendBLUBottomLeft] = new ParameterInfo(
          CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUBottomLeft,
          typeof(int), "BLU Bottom-Left", 0, 63, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);

    parameters[ProjectorCommand.EdgeBlendBLUBottomRight] = new ParameterInfo(
          CommandCategory.EdgeBlendBLU,
          ProjectorCommand.EdgeBlendBLUBottomRight, typeof(int), "BLU Bottom-Right", 0, 63,
          ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);

    parameters[ProjectorCommand.EdgeBlendBLUUnBlended] = new ParameterInfo(
    CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUUnBlended,
        typeof(int), "BLU Middle", 0, 63, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);

    parameters[ProjectorCommand.EdgeBlendBLUMiddleLeft] = new ParameterInfo(
          CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUMiddleLeft,
          typeof(int), "BLU Middle-Left", 0, 63, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);

    parameters[ProjectorCommand.EdgeBlendBLUMiddleRight] = new ParameterInfo(
          CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUMiddleRight,
          typeof(int), "BLU Middle-Right", 0, 63, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);
    
    // The blur offsets take their sign from the side. Left-hand entries (TopLeft, BottomLeft) run
    // 0..100 and right-hand entries (TopRight, BottomRight) run -100..0, for both X and Y.
    parameters[ProjectorCommand.EdgeBlendBLUX1] = new ParameterInfo(
    CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX1,
        typeof(int), "BLUR TopLeft-X", 0, 100, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);

    parameters[ProjectorCommand.EdgeBlendBLUX2] = new ParameterInfo(
          CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX2,
          typeof(int), "BLUR TopRight-X", -100, 0, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);

    parameters[ProjectorCommand.EdgeBlendBLUX3] = new ParameterInfo(
          CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX3,
          typeof(int), "BLUR BottomLeft-X", 0, 100, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);

    parameters[ProjectorCommand.EdgeBlendBLUX4] = new ParameterInfo(
          CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX4,
          typeof(int), "BLUR BottomRight-X", -100, 0, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);

    parameters[ProjectorCommand.EdgeBlendBLUY1] = new ParameterInfo(
          CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY1,
          typeof(int), "BLUR TopLeft-Y", 0, 100, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);

    parameters[ProjectorCommand.EdgeBlendBLUY2] = new ParameterInfo(
          CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY2,
          typeof(int), "BLUR TopRight-Y", -100, 0, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);

    parameters[ProjectorCommand.EdgeBlendBLUY3] = new ParameterInfo(
          CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY3,
          typeof(int), "BLUR BottomLeft-Y", 0, 100, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);

    parameters[ProjectorCommand.EdgeBlendBLUY4] = new ParameterInfo(
          CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY4,
          typeof(int), "BLUR BottomRight-Y", -100, 0, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);

    // The top and bottom blanking limits are 0..720 and the left and right limits are 0..1280.
    // These differ from the ICP blanking entries further down, which use 0..100 and 0..255.
    parameters[ProjectorCommand.BlankingTop] = new ParameterInfo(
    CommandCategory.Blanking, ProjectorCommand.BlankingTop, typeof(int),
        "Top blanking", 0, 720, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);

    parameters[ProjectorCommand.BlankingBottom] = new ParameterInfo(
          CommandCategory.Blanking, ProjectorCommand.BlankingBottom, typeof(int),
          "Bottom blanking", 0, 720, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);

    parameters[ProjectorCommand.BlankingLeft] = new ParameterInfo(
          CommandCategory.Blanking, ProjectorCommand.BlankingLeft, typeof(int),
          "Left blanking", 0, 1280, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);

    parameters[ProjectorCommand.BlankingRight] = new ParameterInfo(
          CommandCategory.Blanking, ProjectorCommand.BlankingRight, typeof(int),
          "Right blanking", 0, 1280, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);

    // The OnOffStatus entries (power, shutter, freeze) are bool and writable, with HasAdmin,
    // WriteOnly and Gui3D.
    parameters[ProjectorCommand.Power] = new ParameterInfo(
    CommandCategory.Status, ProjectorCommand.Power, typeof(bool),
        "Power status", ParameterFlags.HasAdmin | ParameterFlags.WriteOnly |
        ParameterFlags.Gui3D);

    parameters[ProjectorCommand.Shutter] = new ParameterInfo(
          CommandCategory.Status, ProjectorCommand.Shutter,
          typeof(bool), "Shutter state", ParameterFlags.HasAdmin | ParameterFlags.WriteOnly |
          ParameterFlags.Gui3D);

    parameters[ProjectorCommand.Freeze] = new ParameterInfo(
          CommandCategory.Status, ProjectorCommand.Freeze,
          typeof(bool), "Freeze state", ParameterFlags.HasAdmin | ParameterFlags.WriteOnly |
          ParameterFlags.Gui3D);

    // The S-curve power runs 10..25 with the third number 10, equal to the lower bound.
    parameters[ProjectorCommand.SCurvePower] = new ParameterInfo(
    CommandCategory.EdgeBlend, ProjectorCommand.SCurvePower,
        typeof(int), "S-Curve Power",
        10, 25,
        10, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);
    
    // Filed under EdgeBlend although its command is LaserSegmentation. It is a bool with no range.
    parameters[ProjectorCommand.Segmentation] = new ParameterInfo(
    CommandCategory.EdgeBlend, ProjectorCommand.Segmentation,
        typeof(bool), "Segmentation",
        ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);

    // The array height and width each run 1..4 with the third number 1.
    parameters[ProjectorCommand.ArrayHeight] = new ParameterInfo(
    CommandCategory.EdgeBlend, ProjectorCommand.ArrayHeight,
        typeof(int), "Array height",
        1, 4, 1, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);

    parameters[ProjectorCommand.ArrayWidth] = new ParameterInfo(
    CommandCategory.EdgeBlend, ProjectorCommand.ArrayWidth,
        typeof(int), "Array width",
        1, 4, 1, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);
    
    // The array positions run 0..3, one less than the largest height or width of 4 allowed above.
    parameters[ProjectorCommand.ArrayHSet] = new ParameterInfo(
    CommandCategory.EdgeBlend, ProjectorCommand.ArrayHSet,
        typeof(int), "Array H-Position",
        0, 3, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);

    parameters[ProjectorCommand.ArrayVSet] = new ParameterInfo(
    CommandCategory.EdgeBlend, ProjectorCommand.ArrayVSet,
        typeof(int), "Array V-Position",
        0, 3, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);
    
    // The ICP size and position entries share the SizePosition category with V-Position and
    // H-Position, so a category query returns all of them together.
    parameters[ProjectorCommand.SizePosEnable] = new ParameterInfo(
    CommandCategory.SizePosition, ProjectorCommand.SizePosEnable,
        typeof(bool), "Enable", ParameterFlags.HasAdmin | ParameterFlags.WriteOnly);

    // Bounded 0..1 by literals. The matching strings "global" and "modal" come from
    // GetParameterValues and from GetCommandValues for SizePosScope.
    parameters[ProjectorCommand.SizePosScope] = new ParameterInfo(
    CommandCategory.SizePosition, ProjectorCommand.SizePosScope,
        typeof(SizePosScope), "Settings", 0, 1,
        ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);

    // A bool given bounds 0..1 and the third number 1. It is flagged Lens rather than Gui3D, like
    // the size entries below.
    parameters[ProjectorCommand.SizePosAspectLock] = new ParameterInfo(
    CommandCategory.SizePosition, ProjectorCommand.SizePosAspectLock,
        typeof(bool), "Aspect Lock",
        0, 1, 1, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Lens);

    // The H and V sizes each run 50..5000 with 1000 passed as the third number.
    parameters[ProjectorCommand.HSize] = new ParameterInfo(
    CommandCategory.SizePosition, ProjectorCommand.HSize,
        typeof(int), "H Size",
        50, 5000, 1000, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Lens);

    parameters[ProjectorCommand.VSize] = new ParameterInfo(
    CommandCategory.SizePosition, ProjectorCommand.VSize,
        typeof(int), "V Size",
        50, 5000, 1000, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Lens);
    
    // In the IcpBlanking group, the top and bottom entries run 0..100 and the left and right
    // entries run 0..255.
    parameters[ProjectorCommand.BlankingEnable] = new ParameterInfo(
    CommandCategory.Blanking, ProjectorCommand.BlankingEnable,
        typeof(bool), "Enable Blanking", ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);

    parameters[ProjectorCommand.BlankingTop] = new ParameterInfo(
    CommandCategory.Blanking, ProjectorCommand.BlankingTop,
        typeof(int), "Top Blanking", 0, 100, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);

    parameters[ProjectorCommand.BlankingBottom] = new ParameterInfo(
    CommandCategory.Blanking, ProjectorCommand.BlankingBottom,
        typeof(int), "Bottom Blanking", 0, 100, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);

    parameters[ProjectorCommand.BlankingLeft] = new ParameterInfo(
    CommandCategory.Blanking, ProjectorCommand.BlankingLeft,
        typeof(int), "Left Blanking", 0, 255, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);

    parameters[ProjectorCommand.BlankingRight] = new ParameterInfo(
    CommandCategory.Blanking, ProjectorCommand.BlankingRight,
        typeof(int), "Right Blanking", 0, 255, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);

    // The network entries are string or bool with no range and no Gui3D flag.
    parameters[ProjectorCommand.ControlIP] = new ParameterInfo(
    CommandCategory.Network, ProjectorCommand.ControlIP,
        typeof(string), "Control IP", ParameterFlags.HasAdmin | ParameterFlags.WriteOnly);

    parameters[ProjectorCommand.ControlSubnet] = new ParameterInfo(
    CommandCategory.Network, ProjectorCommand.ControlSubnet,
        typeof(string), "Control Subnet", ParameterFlags.HasAdmin | ParameterFlags.WriteOnly);

    parameters[ProjectorCommand.ControlDHCP] = new ParameterInfo(
    CommandCategory.Network, ProjectorCommand.ControlDHCP,
        typeof(bool), "Control DHCP", ParameterFlags.HasAdmin | ParameterFlags.WriteOnly);

    parameters[ProjectorCommand.LanIP] = new ParameterInfo(
    CommandCategory.Network, ProjectorCommand.LanIP,
        typeof(string), "Lan IP", ParameterFlags.HasAdmin | ParameterFlags.WriteOnly);

    parameters[ProjectorCommand.LanSubnet] = new ParameterInfo(
    CommandCategory.Network, ProjectorCommand.LanSubnet,
        typeof(string), "Lan Subnet", ParameterFlags.HasAdmin | ParameterFlags.WriteOnly);

    parameters[ProjectorCommand.LanDHCP] = new ParameterInfo(
    CommandCategory.Network, ProjectorCommand.LanDHCP,
        typeof(bool), "Lan DHCP", ParameterFlags.HasAdmin | ParameterFlags.WriteOnly);

    // The temperature readings are int, ReadOnly and carry no range.
    parameters[ProjectorCommand.DMDTemp] = new ParameterInfo(
      CommandCategory.Diagnostics, ProjectorCommand.DMDTemp,
    typeof(int), "DMD temperature", ParameterFlags.ReadOnly);

    parameters[ProjectorCommand.InLetTemp] = new ParameterInfo(
    CommandCategory.Diagnostics, ProjectorCommand.InLetTemp,
        typeof(int), "Inlet temperature", ParameterFlags.ReadOnly);

    // Bounded by the literals 0 and 1 rather than SystemConfig members.
    parameters[ProjectorCommand.SystemConfig] = new ParameterInfo(
    CommandCategory.Setup, ProjectorCommand.SystemConfig,
        typeof(SystemConfig), "Configuration", 0,
        1, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);

    // The display processing range runs Latency.Slow..Fast under the GeoCompMode command.
    parameters[ProjectorCommand.Latency] = new ParameterInfo(
        CommandCategory.Setup, ProjectorCommand.Latency,
    typeof(Latency), "Display processing", (int)Latency.LowLatency,
        (int)Latency.HighFidelity, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);

    // Bounded from Orientation.FrontDesktop to Orientation.RearCeiling.
    parameters[ProjectorCommand.Orientation] = new ParameterInfo(
    CommandCategory.Setup, ProjectorCommand.Orientation,
        typeof(Orientation), "Orientation", (int)Orientation.DesktopFront,
        (int)Orientation.CeilingRear,
        ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);
    
    // The IR address runs 0..255 and is sent through the RemoteIdEnable command.
    parameters[ProjectorCommand.IRAddress] = new ParameterInfo(
    CommandCategory.Setup, ProjectorCommand.IRAddress,
        typeof(int), "IR Address", 0, 255,
        ParameterFlags.HasAdmin | ParameterFlags.WriteOnly);

    // The range runs VerticalMode.Vertical..Normal with the third number 0. It pairs with the
    // strings "vertical" and "normal".
    parameters[ProjectorCommand.VerticalMode] = new ParameterInfo(
          CommandCategory.Setup, ProjectorCommand.VerticalMode,
        typeof(VerticalMode), "Vertical Mode", (int)VerticalMode.Vertical,
          (int)VerticalMode.VerticalBow, 0, ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);
    
    // The bounds 0..21 cover exactly the 22 strings that GetParameterValues returns for this key,
    // from "white" at index 0 to "off" at index 21.
    parameters[ProjectorCommand.FormatterPattern] = new ParameterInfo(
          CommandCategory.Setup, ProjectorCommand.FormatterPattern,
          typeof(FormatterPattern), "Formatter pattern",
          0, 21,
          ParameterFlags.HasAdmin | ParameterFlags.WriteOnly | ParameterFlags.Gui3D);

    // The Version entries are all ReadOnly and have no range. Those listed here are also named in
    // IsReadOnlyParameter.
    parameters[ProjectorCommand.ModelName] = new ParameterInfo(
    CommandCategory.Information, ProjectorCommand.ModelName,
        typeof(string), "Model name", ParameterFlags.ReadOnly);

    parameters[ProjectorCommand.LensVersion] = new ParameterInfo(
    CommandCategory.Information, ProjectorCommand.LensVersion,
        typeof(string), "Lens version", ParameterFlags.ReadOnly);

    // The lamp serial entries sit in the Version category, not Lamp. The lamp-count branch in the
    // projector-aware queries therefore never looks at them: they are returned on flags and the 3D
    // check alone, even though the lamp-count lists name them.
    parameters[ProjectorCommand.Lamp4Serial] = new ParameterInfo(
          CommandCategory.Information, ProjectorCommand.Lamp4Serial,
          typeof(string), "Lamp4 serial no", ParameterFlags.ReadOnly);

    parameters[ProjectorCommand.Lamp3Serial] = new ParameterInfo(
          CommandCategory.Information, ProjectorCommand.Lamp3Serial,
          typeof(string), "Lamp3 serial no", ParameterFlags.ReadOnly);

    parameters[ProjectorCommand.Lamp2Serial] = new ParameterInfo(
          CommandCategory.Information, ProjectorCommand.Lamp2Serial,
          typeof(string), "Lamp2 serial no", ParameterFlags.ReadOnly);

    // The board IDs are typed int and the other Version entries are string. BoardInfo3DID and
    // BoardInfo3DVER are also in Is3DParameter.
    parameters[ProjectorCommand.BoardID] = new ParameterInfo(
    CommandCategory.Information, ProjectorCommand.BoardID,
        typeof(int), "Board ID", ParameterFlags.ReadOnly);

    parameters[ProjectorCommand.BoardID3D] = new ParameterInfo(
    CommandCategory.Information, ProjectorCommand.BoardID3D,
        typeof(int), "3D board ID", ParameterFlags.ReadOnly);

    parameters[ProjectorCommand.SequenceVersion] = new ParameterInfo(
          CommandCategory.Information, ProjectorCommand.SequenceVersion,
          typeof(string), "Formatter seq version", ParameterFlags.ReadOnly);

    parameters[ProjectorCommand.Serial] = new ParameterInfo(
    CommandCategory.Information, ProjectorCommand.Serial,
        typeof(string), "Serial number", ParameterFlags.ReadOnly);

    parameters[ProjectorCommand.SoftwareVersion] = new ParameterInfo(
          CommandCategory.Information, ProjectorCommand.SoftwareVersion,
          typeof(string), "Software version", ParameterFlags.ReadOnly);

    parameters[ProjectorCommand.FactoryROMVersion] = new ParameterInfo(
          CommandCategory.Information, ProjectorCommand.FactoryROMVersion,
          typeof(string), "Factory ROM version", ParameterFlags.ReadOnly);

    parameters[ProjectorCommand.FirmwareVersion] = new ParameterInfo(
          CommandCategory.Information, ProjectorCommand.FirmwareVersion,
          typeof(string), "Firmware version", ParameterFlags.ReadOnly);

    parameters[ProjectorCommand.FirmwareVersion3D] = new ParameterInfo(
    CommandCategory.Information, ProjectorCommand.FirmwareVersion3D,
        typeof(string), "3D firmware version", ParameterFlags.ReadOnly);

    parameters[ProjectorCommand.Lamp1Serial] = new ParameterInfo(
          CommandCategory.Information,
          ProjectorCommand.Lamp1Serial,
          typeof(string), "Lamp1 serial no", ParameterFlags.ReadOnly);

         // The finished dictionary is handed to the Parameters getter, which stores it in
         // _parameters.
         return parameters;
      }

      /// <summary>
      /// Returns the option strings for list-type settings, keyed by ProjectorCommand. It builds
      /// a new array on each call, so callers may modify the result.
      /// </summary>
      public static string[] GetParameterValues(
            ProjectorCommand parameter)
      {
            // Each case here has a twin in GetCommandValues, keyed by the parameter's command,
            // holding the same strings in the same order. Editing one list without the other makes
            // the two lookups disagree.
            switch(parameter) {
            case ProjectorCommand.TestPattern:
            // Fourteen pattern names, from "greyvbars" to "convergence".
            return new string[] { "greyvbars", "greyhbars",
          "aspecttest", "alignmentgrid", "warpadjust", "smpte",
         "checker", "whitefield", "blackfield", "custom1", "custom2",
         "custom3", "custom4", "convergence" };
         case ProjectorCommand.Format3D:
            return new string[] { "auto", "seq", "fpack", "tab", "sbs" };
         case ProjectorCommand.FormatterPattern:
            // Twenty-two names, so index 21 is "off". This matches the FormatterPattern table
            // range of 0..21.
            return new string[] { "white", "black", "green", "red", "blue", "magenta",
         "cyan", "yellow", "checker", "align", "h-ramp", "v-ramp",
          "max_lumens", "native_white", "native_black", "native_green",
         "native_red", "native_blue", "native_magenta", "native_cyan",
         "native_yellow", "off" };
         case ProjectorCommand.Dominance3D:
            return new string[] { "left", "right" };
         case ProjectorCommand.SynchPolarity3D:
                return new string[] { "pos", "neg" };
            case ProjectorCommand.SizePosScope:
                return new string[] { "global", "modal"};
            case ProjectorCommand.CompensationMode:
                return new string[] { "auto", "manual" };
            case ProjectorCommand.VerticalMode:
                return new string[] { "vertical", "normal" };
            case ProjectorCommand.WarpInput:
                return new string[] { "main", "sub" };
        }

         // Any parameter without a case, including numeric, bool and most enum-typed entries, gets
         // null rather than an empty array.
         return null;
      }

      /// <summary>
      /// Category filter. It compares each entry's Category for equality and returns the matching
      /// keys in the dictionary's enumeration order.
      /// </summary>
      public static List<ProjectorCommand> GetParameters(
            CommandCategory category)
      {
         List<ProjectorCommand>
            parameters;

         parameters = new List<ProjectorCommand>();

         foreach(KeyValuePair<ProjectorCommand, ParameterInfo> pair in Parameters)
         {
            if(pair.Value.Category == category)
            {
               parameters.Add(pair.Key);
            }
         }

         return parameters;
      }

      /// <summary>
      /// Returns all parameters matching given flags.
      /// </summary>
      public static List<ProjectorCommand> GetParameters(
            ParameterFlags flags)
      {
         // Every requested bit must be set on the entry. For example, asking for HasAdmin | Gui3D
         // keeps PipSize (HasAdmin | WriteOnly | Gui3D) and drops Brightness (HasAdmin |
         // WriteOnly).
         List<ProjectorCommand>
            parameters;

         parameters = new List<ProjectorCommand>();

         foreach(KeyValuePair<ProjectorCommand, ParameterInfo> pair in Parameters)
         {
            // The masked value must equal the whole request, not just be non-zero. A request with
            // no bits set therefore matches every entry, because (x & 0) == 0 always holds.
            if((pair.Value.Flags & flags) == flags)
            {
               parameters.Add(pair.Key);
            }
         }

         return parameters;
      }

      /// <summary>
      /// Returns all parameters supporte by given projector.
      /// </summary>
      public static List<ProjectorCommand> GetParameters(
            Projector    projector,
            ParameterFlags flags)
      {
         // Applies the same all-bits flag test, then two projector checks: 3D-only parameters are
         // skipped for a non-3D projector, and Lamp-category parameters must appear in the list
         // for the projector's lamp count.
         List<ProjectorCommand>
            parameters;
         ProjectorCommand
            ppIndex;

         parameters = new List<ProjectorCommand>();

         foreach(KeyValuePair<ProjectorCommand, ParameterInfo> pair in Parameters)
         {
            ppIndex = pair.Key;

            if((pair.Value.Flags & flags) == flags)
            {
               // Is3DParameter decides membership, not the Gui3D flag. Many entries carry Gui3D
               // but are not in that list and so pass this check.
               if(!projector.Is3DProjector && Is3DParameter(ppIndex))
               {
                  continue;
               }

               // Only entries whose Category is Lamp reach the lamp-count lists. Every other
               // category is added once it passes the flag and 3D checks.
               if(pair.Value.Category == CommandCategory.Lamp)
               {   // check lamp parameters are valid for lamp count in projector
                  // Only the counts 1, 2 and 4 have lists. For any other count (0 or 3, say) no
                  // Lamp-category entry is added. For example, with LampCount 4 and HasAdmin
                  // requested, Lamp4Mode and LampPower are kept while Lamp2Mode and
                  // CompensationMode are dropped.
                  if(projector.LampCount == 1 && IsSingleLampParameter(ppIndex))
                     parameters.Add(pair.Key);
                  else if(projector.LampCount == 2 && IsDualLampParameter(ppIndex))
                     parameters.Add(pair.Key);
                  else if(projector.LampCount == 4 && IsQuadLampParameter(ppIndex))
                     parameters.Add(pair.Key);
               }
               else
               {
                  // A non-lamp entry passes straight through once the flag and 3D checks allow it.
                  parameters.Add(pair.Key);
               }
            }
         }

         return parameters;
      }

      /// <summary>
      /// Filters exactly like GetParameters(projector, flags) but collects the ParameterInfo values
      /// instead of the keys. Any change to one filter must be copied to the other.
      /// </summary>
      public static List<ParameterInfo> GetParameterInfo(
          Projector projector, ParameterFlags flags)
      {
          List<ParameterInfo>
             info;
          ProjectorCommand
             ppIndex;

          info = new List<ParameterInfo>();

          foreach (KeyValuePair<ProjectorCommand, ParameterInfo> pair in Parameters)
          {
              ppIndex = pair.Key;

              // Same all-bits test as the key-returning overload.
              if ((pair.Value.Flags & flags) == flags)
              {
                  if (!projector.Is3DProjector && Is3DParameter(ppIndex))
                  {
                      continue;
                  }

                  // Same lamp rule as above: only the counts 1, 2 and 4 admit Lamp-category
                  // entries, and each admits only the entries in its own list.
                  if (pair.Value.Category == CommandCategory.Lamp)
                  {   // check lamp parameters are valid for lamp count in projector
                      if (projector.LampCount == 1 && IsSingleLampParameter(ppIndex))
                          info.Add(pair.Value);
                      else if (projector.LampCount == 2 && IsDualLampParameter(ppIndex))
                          info.Add(pair.Value);
                      else if (projector.LampCount == 4 && IsQuadLampParameter(ppIndex))
                          info.Add(pair.Value);
                  }
                  else
                  {
                      info.Add(pair.Value);
                  }
              }
          }

          return info;
      }

      /// <summary>
      /// Category filter that returns ParameterInfo values as an array. When nothing matches, the
      /// result is an empty array, not null.
      /// </summary>
      public static ParameterInfo[] GetParameterInfo(
            CommandCategory category)
      {
         List<ParameterInfo>
            parameters;

         parameters = new List<ParameterInfo>();

         foreach(KeyValuePair<ProjectorCommand, ParameterInfo> pair in Parameters)
         {
            if(pair.Value.Category == category)
            {
               parameters.Add(pair.Value);
            }
         }

         return parameters.ToArray();
      }

      /// <summary>
      /// Command-keyed counterpart of GetParameterValues. Entries that share a command, such as the
      /// three input-source keys, would share one answer here, and commands without a case return
      /// null.
      /// </summary>
      public static string[] GetCommandValues(
            ProjectorCommand command)
      {
         switch (command)
         {
            // The SetPattern strings match the TestPattern case in GetParameterValues one for one.
            case ProjectorCommand.TestPattern:
                return new string[] { "greyvbars", "greyhbars", "aspecttest",
               "alignmentgrid", "warpadjust", "smpte", "checker", "whitefield",
               "blackfield", "custom1", "custom2", "custom3", "custom4",
               "convergence" };
            case ProjectorCommand.Format3D:
                return new string[] { "auto", "seq", "fpack", "tab", "sbs" };
            case ProjectorCommand.FormatterPattern:
                return new string[] { "white", "black", "green", "red", "blue", "magenta",
               "cyan", "yellow", "checker", "align", "h-ramp", "v-ramp",
                "max_lumens", "native_white", "native_black", "native_green",
               "native_red", "native_blue", "native_magenta", "native_cyan",
               "native_yellow", "off" };
            case ProjectorCommand.Dominance3D:
                return new string[] { "left", "right" };
            case ProjectorCommand.SynchPolarity3D:
                return new string[] { "pos", "neg" };
            case ProjectorCommand.SizePosScope:
                return new string[] { "global", "modal"};
            case ProjectorCommand.CompensationMode:
                return new string[] { "auto", "manual" };
            case ProjectorCommand.VerticalMode:
                return new string[] { "vertical", "normal" };
            case ProjectorCommand.WarpInput:
                return new string[] { "main", "sub" };
      }

         // Reached for every command without a case. The result is null, so callers must check
         // before indexing.
         return null;
      }

      /// <summary>
      /// Fixed membership list used by both projector-aware filters to hide 3D-only settings. It is
      /// independent of the Gui3D flag, so adding a new 3D parameter to the table means adding a
      /// case here as well.
      /// </summary>
      public static bool Is3DParameter(ProjectorCommand parameter)
      {
         switch(parameter)
         {
            case ProjectorCommand.BoardID3D:
            case ProjectorCommand.DarkTime3D:
            case ProjectorCommand.Dominance3D:
            case ProjectorCommand.Enable3D:
            case ProjectorCommand.FirmwareVersion3D:
            case ProjectorCommand.Format3D:
            case ProjectorCommand.FrameMultiplier3D:
            case ProjectorCommand.Input:
            case ProjectorCommand.SynchOffset3D:
            case ProjectorCommand.SynchPolarity3D:
               // The ten cases are the Input3D-group entries, the two 3D board version entries,
               // and InputSourceForPip.
               return(true);
         }

         return(false);
      }

      /// <summary>
      /// The Lamp-category keys kept for a one-lamp projector are Lamp1Hours, Lamp1Strikes and
      /// LampPower. Lamp1Serial is listed, but its category is Version, so the lamp branch never
      /// asks about it.
      /// </summary>
      public static bool IsSingleLampParameter(ProjectorCommand parameter)
      {
         switch(parameter)
         {
            case ProjectorCommand.Lamp1Hours:
            case ProjectorCommand.Lamp1Serial:
            case ProjectorCommand.Lamp1Starts:
            case ProjectorCommand.LampPower:
               return(true);
         }

         return(false);
      }

      /// <summary>
      /// For two lamps, the lamp 1 and lamp 2 counters, LampPower and Lamp2Mode are kept. Lamp4Mode
      /// is absent, so only one lamp-mode entry appears.
      /// </summary>
      public static bool IsDualLampParameter(ProjectorCommand parameter)
      {
         switch(parameter)
         {
            case ProjectorCommand.LampPower:
            case ProjectorCommand.Lamp1Hours:
            case ProjectorCommand.Lamp1Serial:
            case ProjectorCommand.Lamp1Starts:
            case ProjectorCommand.Lamp2Hours:
            case ProjectorCommand.Lamp2Serial:
            case ProjectorCommand.Lamp2Starts:
            case ProjectorCommand.LampMode:
                return (true);
        }

         return(false);
      }

      /// <summary>
      /// For four lamps, the counters for all four lamps, LampPower and Lamp4Mode are kept.
      /// Lamp2Mode is not listed, so a quad projector gets only the Lamp4Mode variant of the shared
      /// LampMode command.
      /// </summary>
      public static bool IsQuadLampParameter(ProjectorCommand parameter)
      {
         switch(parameter)
         {
            case ProjectorCommand.LampPower:
            case ProjectorCommand.Lamp2Hours:
            case ProjectorCommand.Lamp2Serial:
            case ProjectorCommand.Lamp2Starts:
            case ProjectorCommand.Lamp3Hours:
            case ProjectorCommand.Lamp3Starts:
            case ProjectorCommand.Lamp3Serial:
            case ProjectorCommand.Lamp4Hours:
            case ProjectorCommand.Lamp4Starts:
            case ProjectorCommand.Lamp4Serial:
            case ProjectorCommand.LampMode:
            case ProjectorCommand.Lamp1Hours:
            case ProjectorCommand.Lamp1Starts:
            case ProjectorCommand.Lamp1Serial:
                return(true);
         }
         return(false);
      }

      /// <summary>
      /// A hand-kept list that, as the table stands, names exactly the entries built with
      /// ParameterFlags.ReadOnly. It does not read the flags, so a new read-only entry must be
      /// added both to the table and here.
      /// </summary>
      public static bool IsReadOnlyParameter(ProjectorCommand parameter)
      {
         switch(parameter)
         {
            case ProjectorCommand.SoftwareVersion:
            case ProjectorCommand.BoardID:
            case ProjectorCommand.FactoryROMVersion:
            case ProjectorCommand.BoardID3D:
            case ProjectorCommand.FirmwareVersion3D:
            case ProjectorCommand.SequenceVersion:
            case ProjectorCommand.FirmwareVersion:
            case ProjectorCommand.Serial:
            case ProjectorCommand.LensVersion:
            case ProjectorCommand.Lamp1Hours:
            case ProjectorCommand.Lamp1Serial:
            case ProjectorCommand.Lamp1Starts:
            case ProjectorCommand.Lamp2Hours:
            case ProjectorCommand.Lamp2Serial:
            case ProjectorCommand.Lamp2Starts:
            case ProjectorCommand.Lamp3Hours:
            case ProjectorCommand.Lamp3Serial:
            case ProjectorCommand.Lamp3Starts:
            case ProjectorCommand.Lamp4Hours:
            case ProjectorCommand.Lamp4Serial:
            case ProjectorCommand.Lamp4Starts:
            case ProjectorCommand.Lamp1Status:
            case ProjectorCommand.Lamp2Status:
            case ProjectorCommand.Lamp3Status:
            case ProjectorCommand.Lamp4Status:
            case ProjectorCommand.DMDTemp:
            case ProjectorCommand.InLetTemp:
            case ProjectorCommand.Discovery:
            case ProjectorCommand.ModelName:
                return (true);
        }
         return(false);
      }

      /// <summary>
      /// The lazily built public view of the table. Its first read triggers CreateParameterTable,
      /// and every later read returns the same dictionary instance, so changes made through it are
      /// seen by all the static queries.
      /// </summary>
      public static Dictionary<ProjectorCommand, ParameterInfo> Parameters
      {
         get
         {
            // The table is built only while the field is null. After that the same dictionary is
            // returned, and the check takes no lock.
            if(_parameters == null)
               _parameters = CreateParameterTable();

            return(_parameters);
         }
      }
   }

}
